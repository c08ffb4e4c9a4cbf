/*
 * Contract for saving an order queue entry and fetching one back by id.
 */
using MelriVik.Omni.Domain.DataModel.Loyalty.Hospitality.Orders;

namespace Domain.Orders
{
    public interface IOrderRepository
    {
        OrderQueue OrderSave(OrderQueue orderQueue);
        OrderQueue OrderGetById(string orderId);
    }
}
