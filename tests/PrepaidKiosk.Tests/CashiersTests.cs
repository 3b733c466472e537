/*
 * Drives the cashier list through the device's text commands: opening it with a cashier number,
 * adding cashiers in its form and deleting rows, then checking the alerts and rows on the screen.
 * The helpers find touch targets by parsing the screen text, so each step waits with Shows before
 * the next command reads the screen. Every test runs without the orders API and starts with 1234
 * as the only administrator.
 */
using System.Linq;
using Xunit;

namespace PrepaidKiosk.Tests
{
    public class CashiersTests
    {
        static void OpenCashiers(Kiosk kiosk, string number)
        {
            kiosk.Run("tap \uf007");
            kiosk.Shows("prompt Enter Cashier Number");
            kiosk.Run($"answer ok {number}");
        }

        /// <summary>
        /// Waits for the form's "Is Administrator" label before calling Touch, because the entry
        /// and the switch are only on the screen once the form is up. With admin false the switch
        /// is left untouched.
        /// </summary>
        static void Add(Kiosk kiosk, string number, bool admin = false)
        {
            kiosk.Run("tap Add New");
            kiosk.Shows("Is Administrator");
            kiosk.Run($"type {Touch(kiosk, "entry")} {number}");
            if (admin) kiosk.Run($"tap {Touch(kiosk, "switch")}");
            kiosk.Run("tap Create");
        }

        /// <summary>
        /// Returns the index in front of the first screen line that holds "] kind". For example,
        /// "[3] entry" gives "3". First throws if no such line is showing.
        /// </summary>
        static string Touch(Kiosk kiosk, string kind) =>
            kiosk.Device.Screen.Split('\n').First(l => l.Contains($"] {kind}")).Split(']')[0].TrimStart('[');

        [Fact]
        public void AnAdminAddsACashierWhoLastsAndIsNoAdmin()
        {
            using var kiosk = Kiosk.Start(api: false);

            OpenCashiers(kiosk, "1234");
            kiosk.Shows("toolbar Add New");
            Assert.Contains("row 1234", kiosk.Device.Screen);
            Add(kiosk, "5678");
            kiosk.Shows("row 5678");
            // The form has closed after Create.
            Assert.DoesNotContain("Is Administrator", kiosk.Device.Screen);

            // Restart keeps the data folder, so the new cashier has to come back from what was
            // saved.
            kiosk.Restart();
            OpenCashiers(kiosk, "1234");
            kiosk.Shows("row 5678");

            kiosk.Run("back");
            kiosk.Shows("button RETRIEVE");
            OpenCashiers(kiosk, "5678");
            // 5678 was added without the switch, so it may not open the list.
            kiosk.Shows("alert Error: Access is denied");
        }

        [Fact]
        public void AnUnknownNumberIsInvalid()
        {
            using var kiosk = Kiosk.Start(api: false);

            OpenCashiers(kiosk, "9999");

            kiosk.Shows("alert Error: Invalid cashier number");
        }

        [Fact]
        public void ANewNumberMustBeGivenAndNew()
        {
            using var kiosk = Kiosk.Start(api: false);
            OpenCashiers(kiosk, "1234");
            kiosk.Shows("toolbar Add New");

            // An empty number and an existing number each keep the form open behind the alert, so
            // the entry is looked up again for the second try.
            Add(kiosk, "");
            kiosk.Shows("alert Error: Please enter a cashier number");
            kiosk.Run("answer ok");

            kiosk.Run($"type {Touch(kiosk, "entry")} 1234", "tap Create");
            kiosk.Shows("alert Error: This cashier number already exists.");
            kiosk.Run("answer ok", "tap Cancel");

            kiosk.Hides("Is Administrator");
            // Cancel leaves only the 1234 row.
            Assert.Single(kiosk.Device.Screen.Split('\n'), l => l.Contains("] row"));
        }

        [Fact]
        public void TheLastAdminStaysAndOthersAreDeleted()
        {
            using var kiosk = Kiosk.Start(api: false);
            OpenCashiers(kiosk, "1234");
            kiosk.Shows("toolbar Add New");
            Add(kiosk, "5678");
            kiosk.Shows("row 5678");

            // Touch 2 acts on the 1234 row, the only administrator, so the delete is refused.
            // Touch 4 then deletes 5678.
            kiosk.Run("tap 2");
            kiosk.Shows("alert Error: You cannot delete all administrators");
            kiosk.Run("answer ok");

            kiosk.Run("tap 4");
            kiosk.Hides("row 5678");
            Assert.Contains("row 1234", kiosk.Device.Screen);
        }

        [Fact]
        public void AnAdminMayBeDeletedWhileAnotherStays()
        {
            using var kiosk = Kiosk.Start(api: false);
            OpenCashiers(kiosk, "1234");
            kiosk.Shows("toolbar Add New");
            Add(kiosk, "4321", admin: true);
            kiosk.Shows("row 4321");

            // With 4321 also an administrator, the same touch now deletes 1234 without an alert.
            kiosk.Run("tap 2");

            kiosk.Hides("row 1234");
            Assert.DoesNotContain("alert", kiosk.Device.Screen);
        }
    }
}
