/*
 * Checks what the main page shows after launch and how the back key, the idle timer and a start
 * through an intent action move between pages. Only the last test uses the orders API.
 */
using System.Collections.Generic;
using Xunit;

namespace PrepaidKiosk.Tests
{
    public class LaunchTests
    {
        [Fact]
        public void LaunchShowsTheMainPageWithTheDevicesSerialAndTheVersion()
        {
            using var kiosk = Kiosk.Start(api: false);

            var screen = kiosk.Device.Screen;
            foreach (var text in new[] { "Prepaid Kiosk", "Orders", "(Scan or Enter Ticket Code)", "button SCAN", "button LIST", "button RETRIEVE",
                                         "button \uf007", "Serial Number: T213D90S40001", "Customer Support: 1-800-555-0199", "Version: 1.0" })
                Assert.Contains(text, screen);
        }

        [Fact]
        public void RetrieveWithoutATicketShowsItsAlertUntilAnswered()
        {
            using var kiosk = Kiosk.Start(api: false);

            kiosk.Run("tap RETRIEVE");
            kiosk.Shows("alert Invalid Ticket Number");

            // Answering clears the alert and leaves the main page in place.
            kiosk.Run("answer ok");
            Assert.DoesNotContain("alert", kiosk.Device.Screen);
            Assert.Contains("button RETRIEVE", kiosk.Device.Screen);
        }

        [Fact]
        public void BackIsIgnoredOnTheMainPageAndLeavesTheScanner()
        {
            using var kiosk = Kiosk.Start(api: false);

            // Back on the main page must not close the app.
            kiosk.Run("back");
            Assert.Contains("button RETRIEVE", kiosk.Device.Screen);

            kiosk.Run("tap SCAN");
            kiosk.Shows("== Scan Ticket ==");
            kiosk.Run("back");
            kiosk.Shows("button RETRIEVE");
        }

        [Fact]
        public void AnIdleAppReturnsToTheMainPage()
        {
            using var kiosk = Kiosk.Start(api: false);

            kiosk.Run("tap SCAN");
            kiosk.Shows("== Scan Ticket ==");

            // The scanner page is left idle, and the main page has to return within the 65 seconds
            // this wait allows.
            kiosk.Shows("button RETRIEVE", 65);
        }

        [Fact]
        public void AnAppStartedByAnActionStaysWhereItIs()
        {
            // Starting with this action and an order id pays order 1001 at launch, which prints
            // its PIN, and then shows the main page.
            using var kiosk = Kiosk.Start(action: "com.ellafen.prepaidkiosk.REGISTER_TRANSACTION",
                extras: new Dictionary<string, string> { ["com.ellafen.prepaidkiosk.ORDER_ID"] = "1001" });
            kiosk.Shows("printer: Enter PIN:");
            kiosk.Shows("button RETRIEVE");

            // Waiting 62 seconds on the scanner page would trigger the idle return seen in the
            // previous test, yet after this start the page stays.
            kiosk.Run("tap SCAN", "wait 62");

            Assert.Contains("== Scan Ticket ==", kiosk.Device.Screen);
        }
    }
}
