/*
 * Saves and fetches queued orders by posting named services with anonymous parameters through the
 * inherited PostData helper.
 */
using Domain.Orders;
using MelriVik.Omni.Domain.DataModel.Loyalty.Hospitality.Orders;
using MelriVik.Omni.Infrastructure.Data.Omniservice.Base;

namespace MelriVik.Omni.Infrastructure.Data.Omniservice.Loyalty.Hospitality.Orders
{
    public class OrderRepository : BaseRepository, IOrderRepository
    {
        public OrderQueue OrderSave(OrderQueue orderQueue)
        {
            // Changes the caller's object in place and throws if OrderXml is null; "a\r\nb"
            // becomes "ab", but a lone carriage return stays.
            orderQueue.OrderXml = orderQueue.OrderXml.Replace("\r\n", "");
            orderQueue.OrderXml = orderQueue.OrderXml.Replace("\n", "");
            // Double quotes become single quotes, so id="1" is sent as id='1'.
            orderQueue.OrderXml = orderQueue.OrderXml.Replace("\"", "'");
            var service = "OrderQueueSave";
            var parameters = new
            {
                order = orderQueue
            };
            return PostData<OrderQueue>(parameters, service);
        }

        public OrderQueue OrderGetById(string orderId)
        {
            var service = "OrderQueueGetById";
            var parameters = new
            {
                orderId = orderId
            };
            return PostData<OrderQueue>(parameters, service);
        }
    }
}
