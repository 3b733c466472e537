namespace PrepaidKiosk.Common.Model.Network
{
	public class ResponseBase
	{
        public int Status { get; set; } = 500;

        public string ErrorMessage { get; set; } = "Unknown Error";
    }
}
