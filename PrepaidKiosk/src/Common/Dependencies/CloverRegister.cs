/*
 * Implements IRegister on Clover hardware by wrapping a Clover SDK object and launching Clover
 * register screens through Android intents. ConnectAccount must run before the order and line-item
 * calls, because it opens the SDK connectors and stores the custom item prefix those calls pass
 * on; DisconnectAccount closes the connectors. Blocking SDK calls are moved onto thread-pool
 * tasks. PlaceProductInOrder reuses the latest unpaid order or creates one, adds the product as a
 * variable-price item tagged with the prefix, then opens that order in the register app.
 */
using Android.App;
using Android.Content;
using CloverSdk;
using Com.Synelio.Cloversdk;
using PrepaidKiosk.Common.Extensions;
using PrepaidKiosk.Common.Interfaces;
using PrepaidKiosk.Common.Model;
using PrepaidKiosk.Common.Exceptions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using Android.OS;
using Android.Util;

namespace PrepaidKiosk.Common.Dependencies
{
    public class CloverRegister : IRegister
    {
        /// <summary>
        /// Set only by ConnectAccount and used both to tag new items and as the filter given to the
        /// prepaid SDK queries.
        /// </summary>
        private string _customItemPrefix;
        /// <summary>
        /// Activity used to start intents and resolve packages; the parameterless constructor reads
        /// MainActivity.Context, so MainActivity must have been created first.
        /// </summary>
        private readonly Activity _context;

        /// <summary>
        /// Compares the manufacturer case-insensitively through IsEqual.
        /// </summary>
        public bool IsRegister { get { return Build.Manufacturer.IsEqual("CLOVER"); } }
        public bool IsDirectPayment { get { return false; } }

        private readonly Clover _clover = new Clover("com.ellafen.prepaidkiosk");

        public CloverRegister()
        {
            _context = Droid.MainActivity.Context;
        }

        public CloverRegister(Activity context)
        {
            _context = context;
        }

        public string Model
        {
            get
            {
                // Maps Clover model codes to display names; any code not listed gives "Unknow".
                switch (Build.Model)
                {
                    case "C100":
                        return "Clover Station";
                    case "C201":
                        return "Clover Mobile";
                    case "C300":
                        return "Clover Mini WiFi";
                    case "C301":
                        return "Clover Mini WiFi + 3G";
                    case "C401U":
                        return "Clover Flex";
                    case "C500":
                        return "Clover Station 2018";
                    default:
                        return "Unknow";
                }
            }
        }

        public void ConnectAccount(string customItemPrefix)
        {
            _customItemPrefix = customItemPrefix;

            // Failures are logged and rethrown, so callers get either this ApiException or the
            // SDK's own exception.
            try
            {
                if (!_clover.GetAccount(_context)) throw new ApiException("Cannot connect to account");
                if (!_clover.CreateAllConnectors()) throw new ApiException("Cannot create connectors");
            }
            catch (Exception e)
            {
                Log.Error("com.ellafen.prepaidkiosk", $"Clovery exception: {e.Message}");
                throw;
            }
        }
        
        public void DisconnectAccount()
        {
            _clover.DisconnectAllConnectors();
        }

        public async Task<List<string>> GetPrepaidLineItems(string orderId)
        {
            return await Task.Run(() =>
            {
                var items = _clover.GetPrepaidLineItems(orderId, _customItemPrefix);
                // A null result from the SDK is returned as null, not as an empty list.
                return items?.ToList();
            });
        }

        public async Task<bool> IsOrderFullyPaid(string orderId)
        {
            return await Task.Run(() =>
            {
                return _clover.IsOrderFullyPaid(orderId);
            });
        }

        public async Task<bool> IsPrepaidOrderFullyPaid(string orderId)
        {
            return await Task.Run(() =>
            {
                return _clover.IsPrepaidOrderFullyPaid(orderId, _customItemPrefix);
            });
        }

        public Merchant GetMerchantInformation()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// The PIN result is not returned here; it arrives later as an activity result for request
        /// code 1 on _context.
        /// </summary>
        public void AuthenticateEmployee()
        {
            var intent = new Intent(Intents.ACTION_AUTHENTICATE_EMPLOYEE);
            intent.PutExtra(Intents.EXTRA_REASON, "Enter Employee PIN");
            intent.PutExtra(Intents.EXTRA_SHOW_CANCEL_BUTTON, true);
            intent.PutExtra("clover.intent.extra.CHECK_ROLE", true);
            intent.PutExtra(Intents.EXTRA_PERMISSIONS, "employee");
            _context.StartActivityForResult(intent, 1);
        }
        
        /// <summary>
        /// Never throws: failures, including a null employee list, are logged, and the list is
        /// returned as it stands, empty when the SDK gave null.
        /// </summary>
        public async Task<List<Employee>> GetEmployeeInformation(string id = null)
        {
            List<Employee> result = new List<Employee>();
            try
            {
                await Task.Run(() =>
                {
                    var employees = _clover.GetEmployeesDetails(id);
                    if (employees == null) throw new ApiException("Could not retrieve employees.");

                    result.AddRange(employees.Select(x => new Employee
                    {
                        Id = x.Id,
                        Name = x.Name,
                        Pin = x.Pin,
                        UnHashedPin = x.UnHashedPin
                    }));
                });

                result.ForEach(x => Log.Info("com.ellafen.prepaidkiosk", $"Sold by: {x.ToString(true)}"));
            }
            catch (Exception e)
            {
                Log.Error("com.ellafen.prepaidkiosk", $"GetEmployeeInformation exception: {e.Message}");
            }

            return result;
        }

        public async Task<string> PlaceProductInOrder(CartProduct product, int orderNumber)
        {
            return await Task.Run(() =>
            {
                try
                {
                    var orderId = _clover.LatestOrderId;
                    // An order that already has payments is never reused, so a product added after
                    // a payment always starts a new order.
                    if (orderId == null || _clover.HasPayments(orderId))
                    {
                        orderId = _clover.CreateNewOrder();
                        if (orderId == null) throw new ApiException("Could not create order");
                    }

                    var item = new VariablePriceItem
                    {
                        OrderId = orderId,
                        Price = new Java.Lang.Long($"{(int)(product.Price * 100)}"),
                        ProductCode = $"{_customItemPrefix}|{orderNumber}",
                        ProductName = product.ProductName,
                        Taxable = product.IsTaxable,
                        UserData = ""
                    };

                    if (!_clover.AddVariablePriceItem(item)) throw new ApiException("Could not add product to order");
                    // Opens the order in the register app before the id is returned.
                    StartRegisterOrder(orderId);

                    return orderId;
                }
                catch (Exception e)
                {
                    Log.Error("com.ellafen.prepaidkiosk", $"PlaceProductInOrder exception: {e.Message}");
                }
                // Any failure is logged and reported as a null order id.
                return null;
            });
        }

        /// <summary>
        /// Reports print failures as false instead of throwing.
        /// </summary>
        public bool PrintText(string textToPrint)
        {
            try
            {
                _clover.PrintText(textToPrint);
                return true;
            }
            catch (Exception e)
            {
                Log.Error("com.ellafen.prepaidkiosk", $"PrintText exception: {e.Message}");
            }
            return false;
        }

        public void StartRegisterOrder(string orderId)
        {
            var intent = new Intent(Intents.ACTION_START_REGISTER);
            intent.PutExtra(Intents.EXTRA_ORDER_ID, orderId);
            // NewTask and ClearTask start the register in a fresh task; the ResolveActivity check
            // skips the launch silently when no app handles the action.
            intent.AddFlags(ActivityFlags.NewTask | ActivityFlags.ClearTask);

            if (intent.ResolveActivity(_context.PackageManager) != null) _context.StartActivity(intent);
        }

        public void JumpBackToRegister()
        {
            // Relaunches the Clover register app's launch entry in a fresh task.
            var intent = _context.PackageManager.GetLaunchIntentForPackage("com.clover.register");
            intent.AddFlags(ActivityFlags.NewTask | ActivityFlags.ClearTask);
            _context.StartActivity(intent);
        }

        public object ProcessPayment(Intent intentPayment)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// The success decision is left entirely to the SDK.
        /// </summary>
        public bool WasPaymentSuccessful(Intent intentPayment)
        {
            return _clover.SuccessfulPayment(intentPayment);
        }

        public bool AskForPayment(CartProduct cartProduct, bool cashOnly, string packageName)
        {
            throw new NotImplementedException();
        }
    }
}
