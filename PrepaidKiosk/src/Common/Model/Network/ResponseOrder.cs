/*
 * Describes one pending order as read from the order service JSON, and turns it into a CartProduct
 * for the cart.
 */
using System;
using Newtonsoft.Json;

namespace PrepaidKiosk.Common.Model.Network
{
	public class ResponseOrder
	{
        public int OrderId { get; set; }
        public decimal TotalAmount { get; set; }
        public string ProductName { get; set; }
        public DateTime OrderDate { get; set; }
        public decimal Amount { get; set; }
        public decimal Tax { get; set; }
        public decimal Fee { get; set; }
        public decimal E911 { get; set; }
        public string ProductMainCode { get; set; }
        public string Account { get; set; }

        /// <summary>
        /// Excluded from JSON, so it never appears in UserData or in request bodies. It is derived
        /// from OrderId and Account.
        /// </summary>
        [JsonIgnore]
		public string Details => $"Order: {OrderId} Account: {Account}";
        
        /// <summary>
        /// Price uses TotalAmount, not Amount, so tax and fee are included. IsTaxable is true only
        /// when Tax is above zero. UserData holds this whole order serialized as JSON, without
        /// Details.
        /// </summary>
        public CartProduct ToCartProduct()
        {
            return new CartProduct
            {
                ProductName = ProductName,
                ProductCode = ProductMainCode,
                Price = TotalAmount,
                IsTaxable = Tax > 0,
                UserData = JsonConvert.SerializeObject(this)
            };
        }
	}
}
