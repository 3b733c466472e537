/*
 * Status and message start as InternalServerError and "Unknown Error", so a response counts as
 * failed until code sets it.
 */
using System.Net;

namespace PrepaidKiosk.Common.Model.Network
{
	public class ResponseBase
	{
        public int Status { get; set; } = (int)HttpStatusCode.InternalServerError;

        public string ErrorMessage { get; set; } = "Unknown Error";
    }
}
