/*
 * Checks how a retrieved order is turned into a cart product for the register.
 */
using Newtonsoft.Json.Linq;
using PrepaidKiosk.Common.Model.Network;
using Xunit;

namespace PrepaidKiosk.Tests
{
    public class ModelTests
    {
        [Fact]
        public void CartProductIsPricedAtTheTotalAndTaxableOnlyWithTax()
        {
            // Price comes from TotalAmount (27), not Amount (25), and the code comes from
            // ProductMainCode. UserData is JSON that holds the OrderId and no Details.
            var order = new ResponseOrder { OrderId = 7, ProductName = "Card", ProductMainCode = "305675", Amount = 25m, Tax = 1.5m, TotalAmount = 27m, Account = "305" };

            var product = order.ToCartProduct();

            Assert.Equal(27m, product.Price);
            Assert.Equal("Card", product.ProductName);
            Assert.Equal("305675", product.ProductCode);
            Assert.True(product.IsTaxable);
            var data = JObject.Parse(product.UserData);
            Assert.Equal(7, (int)data["OrderId"]);
            Assert.Null(data["Details"]);

            // Only a zero Tax makes the product not taxable.
            order.Tax = 0m;
            Assert.False(order.ToCartProduct().IsTaxable);
        }
    }
}
