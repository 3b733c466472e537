/*
 * Request body for executing an order: the order number plus the inherited cashier, serial number
 * and system type.
 */
namespace PrepaidKiosk.Common.Model.Network
{
	public class RequestExecute : RequestOrder
	{
		public string OrderNumber { get; set; }

        public RequestExecute(string orderNumber, string cashierNumber)
        {
            OrderNumber = orderNumber;
            CashierNumber = cashierNumber;
        }
	}
}
