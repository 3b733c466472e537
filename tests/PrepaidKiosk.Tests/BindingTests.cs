/*
 * Checks that the binding classes keep values set from C# and that calls through them reach the
 * device stubs. A price item and a tender payment read back what was set, including nulls, false
 * and a long beyond the int range. A Clover session run against a CloverDevice builds an order
 * whose total and prepaid lines come back. The printer stub's AsInterface returns a local service
 * as it was given, and null for null.
 */
using System.Collections.Generic;
using System.Linq;
using Com.Synelio.Cloversdk;
using Stubs.Device;
using Woyou.Aidlservice.Jiuiv5;
using Xunit;

namespace PrepaidKiosk.Tests
{
    public class BindingTests
    {
        [Fact]
        public void APriceItemKeepsItsValuesOnItsJavaSide()
        {
            var item = new VariablePriceItem
            {
                OrderId = "CLV0001",
                Price = new Java.Lang.Long("1250"),
                ProductCode = "#PPKIOSK#|1001",
                ProductName = "Card",
                Taxable = true,
                UserData = ""
            };

            Assert.Equal("CLV0001", item.OrderId);
            // The price was built from the string "1250", so this also checks that Long parses it
            // into the number 1250.
            Assert.Equal(1250L, item.Price.LongValue());
            Assert.Equal("#PPKIOSK#|1001", item.ProductCode);
            Assert.Equal("Card", item.ProductName);
            Assert.True(item.Taxable);
            Assert.Equal("", item.UserData);

            // Setting the fields back to null and false checks that the setters pass null and
            // false through, rather than ignoring them and keeping the earlier values.
            item.Price = null;
            item.Taxable = false;
            item.ProductName = null;
            Assert.Null(item.Price);
            Assert.False(item.Taxable);
            Assert.Null(item.ProductName);
        }

        [Fact]
        public void ATenderPaymentKeepsItsAmountsAndItemLists()
        {
            var first = new VariablePriceItem { ProductName = "First" };
            var payment = new TenderPayment
            {
                Amount = 5_000_000_000L,
                TaxAmount = 150L,
                TipAmount = 0L,
                OrderItemIds = new List<string> { "A", "B" },
                OrderItems = new List<VariablePriceItem> { first, new VariablePriceItem { ProductName = "Second" } }
            };

            Assert.Equal(5_000_000_000L, payment.Amount);
            Assert.Equal(150L, payment.TaxAmount);
            // ServiceCharge is never set, and an unset amount reads as 0.
            Assert.Equal(0L, payment.ServiceCharge);
            Assert.Equal(new[] { "A", "B" }, payment.OrderItemIds);
            var items = payment.OrderItems;
            // Same, not Equal: the list gives back the very object that was put in, not a new
            // wrapper around it.
            Assert.Same(first, items[0]);
            Assert.Equal("Second", items[1].ProductName);
            // A list that was never set reads as null, not as an empty list.
            Assert.Null(new TenderPayment().OrderItems);
        }

        [Fact]
        public void CloverCallsReachTheRegistersJavaSideAndComeBack()
        {
            // The Register on the other end of the connection; its Orders are read below to check
            // what the calls did.
            var register = new CloverDevice(_ => { });
            var clover = new Clover("com.ellafen.prepaidkiosk");

            Assert.Equal("Clover", Clover.TAG);
            Assert.True(clover.GetAccount(null));
            Assert.True(clover.CreateAllConnectors());
            Assert.Null(clover.LatestOrderId);
            // A new order becomes the latest one, which was null before any order existed, and it
            // has no payments yet.
            var orderId = clover.CreateNewOrder();
            Assert.Equal(orderId, clover.LatestOrderId);
            Assert.False(clover.HasPayments(orderId));

            Assert.True(clover.AddVariablePriceItem(new VariablePriceItem
            {
                OrderId = orderId, Price = new Java.Lang.Long(1000), ProductCode = "#PPKIOSK#|1001", ProductName = "Card", UserData = ""
            }));
            Assert.True(clover.AddVariablePriceItem(new VariablePriceItem
            {
                OrderId = orderId, Price = new Java.Lang.Long(300), ProductCode = "COFFEE", ProductName = "Coffee"
            }));
            // An item for an order id the Register does not have is refused with false.
            Assert.False(clover.AddVariablePriceItem(new VariablePriceItem { OrderId = "none", Price = new Java.Lang.Long(1) }));

            // Only items whose code starts with the prefix are listed, each as its code, '|' and
            // its name: "#PPKIOSK#|1001" with "Card" gives "#PPKIOSK#|1001|Card", and the coffee
            // is left out.
            Assert.Equal(new[] { "#PPKIOSK#|1001|Card" }, clover.GetPrepaidLineItems(orderId, "#PPKIOSK#"));
            // Both items count toward the total: 1000 + 300 = 1300.
            Assert.Equal(1300L, register.Orders.Single().Total);
            Assert.False(clover.IsPrepaidOrderFullyPaid(orderId, "#PPKIOSK#"));
            clover.DisconnectAllConnectors();
        }

        [Fact]
        public void AsInterfaceGivesALocalPrinterServiceBackUnchanged()
        {
            // Registers the Java stub class whose asInterface returns its argument, which the
            // assertions below rely on.
            SunmiPrinterService.RegisterJavaSide();
            var service = new SunmiPrinterService(_ => { });

            Assert.Same(service, WoyouServiceStub.AsInterface(service));
            Assert.Null(WoyouServiceStub.AsInterface(null));
        }
    }
}
