/*
 * Registered with the Xamarin.Forms dependency service; reports Android's Build.Serial as the
 * device serial number.
 */
using Android.OS;
using PrepaidKiosk.Common.Interfaces;

[assembly: Xamarin.Forms.Dependency(typeof(PrepaidKiosk.Droid.DeviceAndroid))]
namespace PrepaidKiosk.Droid
{
    public class DeviceAndroid : IDevice
    {
        public string SerialNumber => Build.Serial;
    }
}
