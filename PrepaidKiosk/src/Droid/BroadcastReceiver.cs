/*
 * Receives Clover's payment-processed broadcast and hands the intent to PaymentService, so the
 * order check runs in a background service instead of in the receiver.
 */
using Android.App;
using Android.Content;

namespace PrepaidKiosk.Droid
{
    [BroadcastReceiver]
    [IntentFilter(new[] {"com.clover.intent.action.PAYMENT_PROCESSED"})]
    public class BroadcastReceiver : Android.Content.BroadcastReceiver
    {
        public override void OnReceive(Context context, Intent intent)
        {
            switch (intent.Action)
            {
                case "com.clover.intent.action.PAYMENT_PROCESSED":
                {
                    PaymentService.StartPaymentService(context, intent);
                }
                    break;
            }
        }
    }
}
