/*
 * Three transaction kinds: order details, order execution and order list.
 */
namespace PrepaidKiosk.Common.Constants
{
    public enum TransactionType
    {
        OrderDetails,
        OrderExecution,
        OrderList
    }
}
