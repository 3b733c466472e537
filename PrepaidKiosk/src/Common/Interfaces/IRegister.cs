/*
 * Contract for a payment register. It reports its model and payment mode, asks for payment for a
 * cart product, and authenticates employees. It links or unlinks an account, reads employee,
 * merchant and order information, places products in orders, prints text, and reads payment
 * results from Android intents. The employee and order lookups, the paid checks and product
 * placement run asynchronously.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.Content;
using PrepaidKiosk.Common.Model;

namespace PrepaidKiosk.Common.Interfaces
{
    public interface IRegister
    {
        string Model { get; }

        bool IsRegister { get; }

        bool IsDirectPayment { get; }

        bool AskForPayment(CartProduct cartProduct, bool cashOnly, string packageName);

        void AuthenticateEmployee();

        void ConnectAccount(string customItemPrefix);

        void DisconnectAccount();

        Task<List<Employee>> GetEmployeeInformation(string id = null);

        Merchant GetMerchantInformation();

        Task<List<string>> GetPrepaidLineItems(string orderId);

        Task<bool> IsOrderFullyPaid(string orderId);

        Task<bool> IsPrepaidOrderFullyPaid(string orderId);

        void JumpBackToRegister();

        Task<string> PlaceProductInOrder(CartProduct product, int orderNumber);

        bool PrintText(string textToPrint);

        object ProcessPayment(Intent intentPayment);

        void StartRegisterOrder(string orderId);

        bool WasPaymentSuccessful(Intent intentPayment);
    }
}
