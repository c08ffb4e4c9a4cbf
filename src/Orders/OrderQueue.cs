/*
 * An order queue entry: an id string plus the order as XML text.
 */
namespace MelriVik.Omni.Domain.DataModel.Loyalty.Hospitality.Orders
{
    public class OrderQueue
    {
        public string Id { get; set; }
        public string OrderXml { get; set; }
    }
}
