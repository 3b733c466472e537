/*
 * Forwards Clover barcode broadcasts into Xamarin.Forms by re-sending the scanned text through
 * MessagingCenter under the same action name; other intents are ignored.
 */
using Android.Content;
using Xamarin.Forms;

namespace PrepaidKiosk.Droid
{
    public class BarcodeReceiver : BroadcastReceiver
    {
        public override void OnReceive(Context context, Intent intent)
        {
            if (intent.Action != "com.clover.BarcodeBroadcast") return;

            MessagingCenter.Send<BroadcastReceiver, string>(this, "com.clover.BarcodeBroadcast", intent.GetStringExtra("Barcode"));
        }
    }
}
