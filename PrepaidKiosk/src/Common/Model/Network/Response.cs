/*
 * Pairs the status and error text of ResponseBase with the deserialized payload in Details.
 */
namespace PrepaidKiosk.Common.Model.Network
{
	public class Response<T> : ResponseBase
		where T : class, new()
	{
		public T Details { get; set; }
	}
}
