/*
 * Holds a merchant's contact details, id and plan flag, plus account name and email parsed by
 * MerchantAccount.
 */
namespace PrepaidKiosk.Common.Model
{
	public class Merchant
	{
		public string Name { get; set; }

		public string Address { get; set; }

		public string PhoneNumber { get; set; }

		public string EmailAddress { get; set; }

		public bool IsTerminalPlan { get; set; }

		public string Id { get; set; }

		public MerchantAccount AccountInfo { get; set; }
	}
}
