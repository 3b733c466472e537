/*
 * Result of executing an order: the base status and error plus the ticket text.
 */
namespace PrepaidKiosk.Common.Model.Network
{
	public class ResponseExecute : ResponseBase
	{
		public string Ticket { get; set; }
	}
}
