/*
 * Posts an object as JSON to a named service operation and returns the reply read as T.
 */
using System.Net.Http;
using System.Net.Http.Json;

namespace MelriVik.Omni.Infrastructure.Data.Omniservice.Base
{
    public abstract class BaseRepository
    {
        // The service's address, set by the caller, ending in "/".
        public static string Url;

        private static readonly HttpClient client = new HttpClient();

        protected T PostData<T>(object data, string service)
        {
            // Blocks until the reply arrives; a non-success status throws before the body is read.
            var response = client.PostAsJsonAsync(Url + service, data).Result;
            response.EnsureSuccessStatusCode();
            return response.Content.ReadFromJsonAsync<T>().Result;
        }
    }
}
