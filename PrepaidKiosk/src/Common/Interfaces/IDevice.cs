/*
 * Supplies the device serial number; DeviceAndroid returns Android's Build.Serial.
 */
namespace PrepaidKiosk.Common.Interfaces
{
    public interface IDevice
    {
        string SerialNumber { get; }
    }
}
