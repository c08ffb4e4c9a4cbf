// Stand-in for the Omniservice web service. Args: ADDRESS MENUFILE (from stubs/). Orders stay in memory.
#:sdk Microsoft.NET.Sdk.Web
#:property PublishAot=false
#:property Nullable=disable
using System.Collections.Concurrent;
using System.Text.Json.Nodes;

var app = WebApplication.Create();
var menu = JsonNode.Parse(File.ReadAllText(args[1]));
var orders = new ConcurrentDictionary<string, JsonNode>();
app.MapPost("/MenusGetAll", () => menu);
app.MapPost("/OrderQueueSave", (JsonObject p) =>
{
    var order = p["order"];
    if (string.IsNullOrEmpty((string)order["id"])) order["id"] = Guid.NewGuid().ToString();
    return orders[(string)order["id"]] = order;
});
app.MapPost("/OrderQueueGetById", (JsonObject p) => orders.GetValueOrDefault((string)p["orderId"]));
app.Run(args[0]);
