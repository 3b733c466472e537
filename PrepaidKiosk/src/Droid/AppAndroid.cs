/*
 * On Android, returns the app's version name, registered with the Xamarin.Forms dependency
 * service.
 */
using Android.Content.PM;
using PrepaidKiosk.Common.Interfaces;

[assembly: Xamarin.Forms.Dependency(typeof(PrepaidKiosk.Droid.AppAndroid))]
namespace PrepaidKiosk.Droid
{
    public class AppAndroid : IApp
    {
        public string Version
        {
            get
            {
                var context = Android.App.Application.Context;
                // Looks up this app's own package with flags 0, the basic info only, and returns
                // its VersionName.
                return context.PackageManager.GetPackageInfo(context.PackageName, 0).VersionName;
            }
        }
    }
}
