/*
 * Implements IRegister for direct sales with no register: most calls do nothing, every payment
 * check reports success, and the kiosk's own order number serves as the order id. Printing goes to
 * a Sunmi printer that is connected when the object is built, using
 * MainApplication.ActivityContext.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.Content;
using Android.Util;
using Com.Synelio.Sunmisdk;
using PrepaidKiosk.Common.Model;
using PrepaidKiosk.Droid;

namespace PrepaidKiosk.Common.Dependencies
{
    public class NoRegister : Interfaces.IRegister
    {
        public string Model => "DirectSales";

        public bool IsRegister => false;
        public bool IsDirectPayment => true;

        private readonly SunmiPrinter _printer = new SunmiPrinter(MainApplication.ActivityContext);

        public NoRegister()
        {
            _printer.Connect();
        }

        public bool AskForPayment(CartProduct cartProduct, bool cashOnly, string packageName)
        {
            return true;
        }

        public void AuthenticateEmployee()
        {
            
        }

        public void ConnectAccount(string customItemPrefix)
        {
            
        }

        public void DisconnectAccount()
        {
            
        }

        public Task<List<Employee>> GetEmployeeInformation(string id = null)
        {
            return null;
        }

        public Merchant GetMerchantInformation()
        {
            return null;
        }

        public Task<List<string>> GetPrepaidLineItems(string orderId)
        {
            List<string> result = new List<string>();
            // Wraps the id in pipes, e.g. "42" gives a one-item list holding "|42|".
            result.Add($"|{orderId}|");
            return Task.FromResult(result);
        }

        public Task<bool> IsOrderFullyPaid(string orderId)
        {
            return Task.FromResult(true);
        }

        public Task<bool> IsPrepaidOrderFullyPaid(string orderId)
        {
            return Task.FromResult(true);
        }

        public void JumpBackToRegister()
        {
            
        }

        public async Task<string> PlaceProductInOrder(CartProduct product, int orderNumber)
        {
            // The order id is the order number as text, e.g. 42 becomes "42".
            return await Task.FromResult(orderNumber.ToString());
        }

        public bool PrintText(string textToPrint)
        {
            // Refund request text is never printed here; it is thrown, with the full text as the
            // exception message.
            if (textToPrint.Contains("PRODUCT REFUND REQUEST")) throw new Exception(textToPrint);

            try
            {
                // A caret marks a line break, so "A^B" prints two lines; printer errors are logged
                // and give false.
                _printer.PrintText(textToPrint.Replace("^", "\n"));
                return true;
            }
            catch (Exception e)
            {
                Log.Error("com.ellafen.prepaidkiosk", $"PrintText exception: {e.Message}");
            }
            return false;
        }

        public Object ProcessPayment(Intent intentPayment)
        {
            return null;
        }

        public void StartRegisterOrder(string orderId)
        {
            
        }

        public bool WasPaymentSuccessful(Intent intentPayment)
        {
            return true;
        }
    }
}
