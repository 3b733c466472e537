/*
 * Hosts the Xamarin.Forms app and can be started by explicit intents, including the one
 * PaymentService sends with an order id. It publishes itself through the static Context before
 * Forms starts, because the register and font helpers read that property. It then registers the
 * barcode receiver and passes the launching intent's action and order id into App.
 */
using System;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration.AndroidSpecific;
using Xamarin.Forms.Platform.Android;

namespace PrepaidKiosk.Droid
{
    [Activity(Label = "Prepaid Kiosk", Icon = "@mipmap/ic_launcher", Theme = "@style/MainTheme", Name = "com.ellafen.prepaidkiosk.MainActivity", Exported = true, MainLauncher = false, ScreenOrientation = ScreenOrientation.Portrait, ConfigurationChanges = (ConfigChanges.ScreenSize | ConfigChanges.Orientation))]
    [IntentFilter(new[] { "com.ellafen.prepaidkiosk" }, Categories = new[] { "android.intent.category.DEFAULT", "android.intent.category.BROWSABLE" })]
    public class MainActivity : FormsAppCompatActivity
    {
        public static MainActivity Context { get; private set; }

        private readonly BarcodeReceiver _barcodeReceiver = new BarcodeReceiver();
      
        protected override void OnCreate(Bundle savedInstanceState)
        {
            Context = this;

            ToolbarResource = Resource.Layout.toolbar;
            TabLayoutResource = Resource.Layout.tabs;

            base.OnCreate(savedInstanceState);

            Forms.Init(this, savedInstanceState);

            // register the receiver
            this.RegisterReceiver(_barcodeReceiver, new IntentFilter("com.clover.BarcodeBroadcast"));

            // A launch from PaymentService carries the register-transaction action and an order id
            // extra; other launches pass a null order id.
            LoadApplication(new App(this.Intent.Action, this.Intent.GetStringExtra("com.ellafen.prepaidkiosk.ORDER_ID")));
            
            global::Xamarin.Forms.Application.Current.On<Xamarin.Forms.PlatformConfiguration.Android>().UseWindowSoftInputModeAdjust(WindowSoftInputModeAdjust.Resize);
        }
    }
}
