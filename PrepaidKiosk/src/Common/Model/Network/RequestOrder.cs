/*
 * Base request body for order calls. SerialNumber is read from the IDevice service on every
 * access, and SystemType is always 6.
 */
using PrepaidKiosk.Common.Interfaces;
using Xamarin.Forms;

namespace PrepaidKiosk.Common.Model.Network
{
	public class RequestOrder
	{
        public string CashierNumber { get; set; }

        public string SerialNumber => DependencyService.Get<IDevice>().SerialNumber;

        public int SystemType => 6;
    }
}
