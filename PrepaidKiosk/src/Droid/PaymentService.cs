/*
 * Handles Clover payment-processed intents in the background. For each one it connects a
 * CloverRegister with the kiosk's item prefix, asks whether the order's prepaid items are fully
 * paid, and disconnects. If they are paid, it launches MainActivity with the order id to finish
 * the transaction. Errors are logged, and the service always stops itself afterwards.
 */
using System;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Util;
using PrepaidKiosk.Common.Dependencies;
using PrepaidKiosk.Common.Interfaces;
using Xamarin.Forms;

namespace PrepaidKiosk.Droid
{
    [Service(Exported = false)]
    public class PaymentService : IntentService
    {
        public PaymentService() : base("PaymentService")
        {
            // Makes DependencyService.Get<IRegister> below resolve to CloverRegister.
            DependencyService.Register<IRegister, CloverRegister>();
        }

        public static void StartPaymentService(Context context, Intent intent)
        {
            // Retargets the received broadcast intent at this service, keeping its action and
            // extras.
            intent.SetClass(context, typeof(PaymentService));
            context.StartService(intent);
        }

        protected override void OnHandleIntent(Intent intent)
        {
            if (intent?.Action == "com.clover.intent.action.PAYMENT_PROCESSED")
            {
                var orderId = intent.GetStringExtra("com.clover.intent.extra.ORDER_ID");

                // check if transaction is a prepaid item
                try
                {
                    // Blocks the IntentService worker thread on the async check; a missing order
                    // id skips processing.
                    if (orderId != null && IsPrepaidOrderFullyPaid(orderId).GetAwaiter().GetResult())
                    {
                        ProcessOrder(orderId);
                    }
                }
                catch (Exception e)
                {
                    Log.Error("Prepaid.Kiosk", $"Error checking order: {orderId}\n{e.Message}");
                }
            }

            StopSelf();
        }

        private async Task<bool> IsPrepaidOrderFullyPaid(string orderId)
        {
            var register = DependencyService.Get<IRegister>();

            try
            {
                // If connecting throws, the finally block still disconnects and the exception
                // reaches the catch in OnHandleIntent.
                register.ConnectAccount("#PPKIOSK#");
                return await register.IsPrepaidOrderFullyPaid(orderId);
            }
            finally
            {
                register.DisconnectAccount();
            }
        }

        private void ProcessOrder(string orderId)
        {
            Log.Info("Prepaid.Kiosk", $"Processing order: {orderId}");
            try
            {
                var intent = new Intent(this, typeof(MainActivity));
                intent.SetAction("com.ellafen.prepaidkiosk.REGISTER_TRANSACTION");
                intent.PutExtra("com.ellafen.prepaidkiosk.ORDER_ID", orderId);
                // NewTask is required to start an activity from a service context.
                intent.AddFlags(ActivityFlags.NewTask);
                intent.AddFlags(ActivityFlags.ExcludeFromRecents);
                StartActivity(intent);
            }
            catch (Exception e)
            {
                Log.Error("Prepaid.Kiosk", $"Error processing order: {orderId}\n{e.Message}");
            }
        }
    }
}
