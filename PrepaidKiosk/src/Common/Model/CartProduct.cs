/*
 * One product line for the cart. ResponseOrder.ToCartProduct fills it and puts the whole order as
 * JSON in UserData.
 */
namespace PrepaidKiosk.Common.Model
{
    public class CartProduct
    {
        public string ProductName { get; set; }
        public string ProductCode { get; set; }
        public decimal Price { get; set; }
        public bool IsTaxable { get; set; }
        public string UserData { get; set; }
    }
}
