/*
 * Shows one order's product on a kiosk page and lets the user either add it to a register order or
 * pay for it now. The page binds to itself and exposes values derived from the order. Add-to-cart
 * is hidden when the register uses direct payment. Paying picks the cashier automatically when
 * exactly one exists; otherwise it asks for a cashier number first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using PrepaidKiosk.Common.Controls;
using PrepaidKiosk.Common.Constants;
using PrepaidKiosk.Common.Interfaces;
using PrepaidKiosk.Common.Model.Network;
using PrepaidKiosk.Common.Extensions;

namespace PrepaidKiosk.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ProductPage : BasePage
    {
        private readonly ResponseOrder _order;
        private readonly IRegister _register = DependencyService.Get<IRegister>();

        public string ProductName => _order?.ProductName;
        public string TotalAmount => _order?.TotalAmount.ToString("C");
        public bool AddToCartVisible => !_register.IsDirectPayment;
        /// <summary>
        /// The image location is built from the product main code and is null when there is no
        /// order.
        /// </summary>
        public string ImageUrl => _order == null ? null : $"https://services.kiosk-vendor.example/transactionbroker/images/{_order.ProductMainCode}.png";

        /// <summary>
        /// Passes a null order, so the bound properties yield null, while the button handlers
        /// assume an order is present.
        /// </summary>
        public ProductPage() : this(null)
        {
        }

        public ProductPage(ResponseOrder order)
        {
            _order = order;
            InitializeComponent();
            // Binding to the page itself lets the XAML read these properties directly.
            BindingContext = this;
        }

        private async void ButtonCancel_Clicked(object sender, EventArgs e)
        {
            // Returns to the root page without animation.
            await Navigation.PopToRootAsync(false);
        }

        private async void ButtonAddToCart_Clicked(object sender, EventArgs e)
        {
            try
            {
                // The finally block disconnects the account even if placing the product or
                // navigation throws.
                _register.ConnectAccount("#PPKIOSK#");
                await _register.PlaceProductInOrder(_order.ToCartProduct(), _order.OrderId);
                await Navigation.PopToRootAsync(false);
            }
            finally
            {
                _register.DisconnectAccount();
            }
        }

        private async void ButtonPay_Clicked(object sender, EventArgs e)
        {
            // A null result counts as no cashiers, which leads to the prompt.
            var cashiers = await App.DataFactory.GetAllCashiersAsync() ?? new List<Data.Models.Cashier>();

            // Zero or several cashiers both fall through to the number prompt.
            if (cashiers.Count == 1)
            {
                App.ActiveCashier = cashiers.First();
                await Navigation.PushAsync(new TransactionPage(_order.OrderId, "Completing Sale", TransactionType.OrderExecution));
            }
            else
            {
                var popup = new EntryPopup("Enter Cashier Number", string.Empty);
                popup.PopupClosed += async (o, closedArgs) =>
                {
                    // Only the left button confirms; any other close does nothing.
                    if (closedArgs.ButtonType != PopupButtonType.LeftButton)
                    {
                        return;
                    }

                    App.ActiveCashier = await App.DataFactory.GetCashierAsync(closedArgs.Text);
                    // An unknown number leaves ActiveCashier null and stays on this page.
                    if (App.ActiveCashier == null)
                    {
                        await DisplayAlert("Error", "Invalid cashier number", "Ok");
                        return;
                    }

                    await Navigation.PushAsync(new TransactionPage(_order.OrderId, "Completing Sale", TransactionType.OrderExecution));
                };
                popup.Show();
            }
        }
    }
}
