/*
 * Walks orders through the default SUNMI kiosk against the orders API and its sample orders 1001
 * to 1003. The steps covered are retrieving a ticket, picking from the list, paying with one or
 * several cashiers, and paying an order already executed elsewhere. Printed tickets are read from
 * Device.Log, while errors and refund requests are read from alerts on the screen.
 */
using System.Linq;
using Xunit;

namespace PrepaidKiosk.Tests
{
    public class OrdersTests
    {
        /// <summary>
        /// Touch 1 is the main page's ticket entry. Callers wait for the result themselves.
        /// </summary>
        static void Retrieve(Kiosk kiosk, string ticket)
        {
            kiosk.Run($"type 1 {ticket}", "tap RETRIEVE");
        }

        /// <summary>
        /// Opens the list as administrator 1234 and types into touch 3 as the new cashier's entry,
        /// without looking it up, then goes back to the main page.
        /// </summary>
        static void AddCashier(Kiosk kiosk, string number)
        {
            kiosk.Run("tap \uf007");
            kiosk.Shows("prompt Enter Cashier Number");
            kiosk.Run("answer ok 1234");
            kiosk.Shows("toolbar Add New");
            kiosk.Run("tap Add New", $"type 3 {number}", "tap Create");
            kiosk.Shows($"row {number}");
            kiosk.Run("back");
            kiosk.Shows("button RETRIEVE");
        }

        [Fact]
        public void RetrieveShowsTheProductAndItsTotal()
        {
            using var kiosk = Kiosk.Start();

            Retrieve(kiosk, "1002");

            kiosk.Shows("== ProductPage ==");
            // The page shows the product name and its total with tax, $27.00, which differs from
            // the $25 in the name.
            Assert.Contains("International Calling $25\n$27.00", kiosk.Device.Screen);
            Assert.Contains("button PAY", kiosk.Device.Screen);
            // On this maker the product page pays at the kiosk and offers no cart.
            Assert.DoesNotContain("ADD TO CART", kiosk.Device.Screen);
        }

        [Fact]
        public void AnUnknownTicketEndsInItsAlertOnTheMainPage()
        {
            using var kiosk = Kiosk.Start();

            Retrieve(kiosk, "999");

            kiosk.Shows("alert Error: Could not find order");
            kiosk.Run("answer ok");
            kiosk.Shows("button RETRIEVE");
        }

        [Fact]
        public void ListShowsThePendingOrdersAndOpensThePickedOne()
        {
            using var kiosk = Kiosk.Start();

            kiosk.Run("tap LIST");
            kiosk.Shows("== Select Order to Pay ==");
            Assert.Contains("row Prepaid Wireless $40 | Order: 1003 Account: 5615550133 | $40.00", kiosk.Device.Screen);
            // Only pending orders are listed, and the sample data has three.
            Assert.Equal(3, kiosk.Device.Screen.Split('\n').Count(l => l.Contains("] row")));

            kiosk.Run("back");
            kiosk.Shows("button RETRIEVE");

            kiosk.Run("tap LIST");
            kiosk.Shows("== Select Order to Pay ==");
            // Tapping the row's text opens that order. Back then returns to the list, not to the
            // main page.
            kiosk.Run("tap Order: 1003");
            kiosk.Shows("== ProductPage ==");
            Assert.Contains("Prepaid Wireless $40\n$40.00", kiosk.Device.Screen);

            kiosk.Run("back");
            kiosk.Shows("== Select Order to Pay ==");
            kiosk.Run("back");
            kiosk.Shows("button RETRIEVE");
        }

        [Fact]
        public void ListWithNoPendingOrdersEndsInItsAlert()
        {
            using var kiosk = Kiosk.Start();
            // Executing every sample order leaves none pending.
            foreach (var order in new[] { "1001", "1002", "1003" }) kiosk.ExecuteElsewhere(order);

            kiosk.Run("tap LIST");

            kiosk.Shows("alert Error: There are no orders available");
            kiosk.Run("answer ok");
            kiosk.Shows("button RETRIEVE");
        }

        [Fact]
        public void PayWithTheOnlyCashierPrintsTheTicketAndReturnsToTheMainPage()
        {
            using var kiosk = Kiosk.Start();
            Retrieve(kiosk, "1001");
            kiosk.Shows("button PAY");

            // With a single cashier no number is asked for, and the print names cashier 1234.
            kiosk.Run("tap PAY");

            kiosk.Shows("printer: Cashier: 1234");
            var paper = kiosk.Device.Log;
            Assert.Contains("printer: Product : Prepaid Wireless $10", paper);
            Assert.Matches(@"printer: Enter PIN:\nprinter: \d{6}-\d{6}-\d{6}", paper);
            kiosk.Shows("button RETRIEVE");

            // After payment the order is no longer found.
            Retrieve(kiosk, "1001");
            kiosk.Shows("alert Error: Could not find order");
        }

        [Fact]
        public void PayWithSeveralCashiersAsksForTheNumber()
        {
            using var kiosk = Kiosk.Start();
            AddCashier(kiosk, "5678");
            Retrieve(kiosk, "1003");
            kiosk.Shows("button PAY");

            kiosk.Run("tap PAY");
            kiosk.Shows("prompt Enter Cashier Number");
            // 4444 is not a cashier, so an alert shows and nothing is printed.
            kiosk.Run("answer ok 4444");
            kiosk.Shows("alert Error: Invalid cashier number");
            kiosk.Run("answer ok");
            Assert.DoesNotContain("printer:", kiosk.Device.Log);

            kiosk.Run("tap PAY");
            kiosk.Shows("prompt Enter Cashier Number");
            kiosk.Run("answer cancel");
            // Settle lets the canceled prompt close before the screen is read. The product page
            // stays.
            kiosk.Device.Settle();
            Assert.Contains("button PAY", kiosk.Device.Screen);

            kiosk.Run("tap PAY");
            kiosk.Shows("prompt Enter Cashier Number");
            kiosk.Run("answer ok 5678");
            kiosk.Shows("printer: Cashier: 5678");
            kiosk.Shows("button RETRIEVE");
        }

        [Fact]
        public void PayingAnOrderExecutedElsewhereAsksForARefund()
        {
            using var kiosk = Kiosk.Start();
            Retrieve(kiosk, "1002");
            kiosk.Shows("button PAY");
            // The order was retrieved while it was pending and is executed before PAY is tapped.
            kiosk.ExecuteElsewhere("1002");

            kiosk.Run("tap PAY");

            // The refund request shows as an alert on the screen and is not printed, unlike on the
            // register.
            kiosk.Shows("*** PRODUCT REFUND REQUEST ***");
            Assert.Contains("Reason: Order 1002 is not pending", kiosk.Device.Screen);
            Assert.DoesNotContain("printer:", kiosk.Device.Log);
            kiosk.Run("answer ok");
            kiosk.Shows("button RETRIEVE");
        }

        [Fact]
        public void CancelOnTheProductPageReturnsToTheMainPage()
        {
            using var kiosk = Kiosk.Start();
            Retrieve(kiosk, "1001");
            kiosk.Shows("button PAY");

            kiosk.Run("tap CANCEL");

            kiosk.Shows("button RETRIEVE");
        }
    }
}
