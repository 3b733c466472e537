/*
 * Stored cashier, keyed by Id, looked up by Number, with an admin flag.
 */
namespace PrepaidKiosk.Data.Models
{
    public class Cashier
    {
        public int Id { get; set; }

        public string Number { get; set; }

        public bool IsAdmin { get; set; }
    }
}
