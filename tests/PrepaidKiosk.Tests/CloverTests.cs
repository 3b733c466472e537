/*
 * Checks the app on a device made as CLOVER, where a retrieved ticket is added to the register's
 * order instead of being paid at the kiosk. Payments come from the "pay" command and from raw
 * broadcasts. The tests read the register's orders, the printed output in Device.Log and the
 * activity in front. AddToCart has to finish, which means waiting for the register's total, before
 * a payment for order CLV0001 is sent.
 */
using System.Linq;
using Android.Runtime;
using Xunit;

namespace PrepaidKiosk.Tests
{
    public class CloverTests
    {
        /// <summary>
        /// Touch 1 is the ticket entry on the main page.
        /// </summary>
        static void AddToCart(Kiosk kiosk, string ticket)
        {
            kiosk.Run($"type 1 {ticket}", "tap RETRIEVE");
            kiosk.Shows("button ADD TO CART");
            kiosk.Run("tap ADD TO CART");
            kiosk.Shows("register: total");
        }

        [Fact]
        public void AddToCartPutsTheProductIntoAnOrderOfTheRegister()
        {
            using var kiosk = Kiosk.Start("CLOVER");

            AddToCart(kiosk, "1002");

            // 2700 is the $27.00 total of ticket 1002, in cents. The code joins "#PPKIOSK#" and
            // the order number with '|'.
            var item = kiosk.Device.Clover.Orders.Single().Items.Single();
            Assert.Equal("#PPKIOSK#|1002", item.Code);
            Assert.Equal("International Calling $25", item.Name);
            Assert.Equal(2700L, item.Price);
            Assert.Contains("register: order CLV0001", kiosk.Device.Log);
            Assert.Equal("com.clover.register", AndroidSystem.InFront);
            kiosk.Shows("button RETRIEVE");
        }

        [Fact]
        public void APaymentAtTheRegisterExecutesTheOrderAndPrintsItsTicket()
        {
            using var kiosk = Kiosk.Start("CLOVER");
            AddToCart(kiosk, "1001");

            kiosk.Run("pay CLV0001");

            kiosk.Shows("register: Register in front");
            var paper = kiosk.Device.Log;
            Assert.Contains("printer: Product : Prepaid Wireless $10", paper);
            Assert.Matches(@"printer: Enter PIN:\nprinter: \d{6}-\d{6}-\d{6}", paper);
            Assert.Equal("com.clover.register", AndroidSystem.InFront);
        }

        [Fact]
        public void AFailedExecutionPrintsARefundRequest()
        {
            using var kiosk = Kiosk.Start("CLOVER");
            AddToCart(kiosk, "1003");
            // Executing 1003 at the API beforehand means the order is no longer pending when the
            // register pays.
            kiosk.ExecuteElsewhere("1003");

            kiosk.Run("pay CLV0001");

            kiosk.Shows("register: Register in front");
            var paper = kiosk.Device.Log;
            Assert.Contains("printer: *** PRODUCT REFUND REQUEST ***", paper);
            Assert.Contains("printer: Prepaid Wireless $40", paper);
            Assert.Contains("printer: Reason: Order 1003 is not pending", paper);
            Assert.DoesNotContain("Enter PIN:", paper);
        }

        [Fact]
        public void AnOrderThatIsNotFullyPaidStartsNothing()
        {
            using var kiosk = Kiosk.Start("CLOVER");
            AddToCart(kiosk, "1001");

            // A bare broadcast, not sent through the "pay" command, carries only the order id. The
            // app must start no activity and print nothing.
            kiosk.Run("broadcast com.clover.intent.action.PAYMENT_PROCESSED com.clover.intent.extra.ORDER_ID=CLV0001", "wait 2");

            Assert.Single(AndroidSystem.Activities);
            Assert.DoesNotContain("printer:", kiosk.Device.Log);
            Assert.Equal("com.clover.register", AndroidSystem.InFront);
        }

        [Fact]
        public void APaymentBroadcastWithoutCloversServicesLeavesTheAppRunning()
        {
            using var kiosk = Kiosk.Start();

            // On the default SUNMI device the same broadcast must not stop the app, so a retrieve
            // still works afterwards.
            kiosk.Run("broadcast com.clover.intent.action.PAYMENT_PROCESSED com.clover.intent.extra.ORDER_ID=CLV0001", "wait 2");

            kiosk.Run("type 1 1001", "tap RETRIEVE");
            kiosk.Shows("Prepaid Wireless $10");
        }

        [Fact]
        public void TheBarcodeScannerFillsTheTicket()
        {
            using var kiosk = Kiosk.Start("CLOVER", api: false);

            // Needs no API, because the scanned code only fills entry 1.
            kiosk.Run("broadcast com.clover.BarcodeBroadcast Barcode=1002");

            kiosk.Shows("[1] entry 1002");
        }
    }
}
