/*
 * Supplies the app version string; AppAndroid reads it from package info.
 */
namespace PrepaidKiosk.Common.Interfaces
{
    public interface IApp
    {
        string Version { get; }
    }
}
