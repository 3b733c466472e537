/*
 * Shows the orders it is given in a bound list. When the page appears, it removes the page beneath
 * it unless that is the root. Back returns to the root, and picking an order pushes a
 * TransactionPage for that order's details.
 */
using System;
using System.Collections.Generic;
using PrepaidKiosk.Common.Constants;
using PrepaidKiosk.Common.Model.Network;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PrepaidKiosk.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OrdersPage : BasePage
    {
        IEnumerable<ResponseOrder> _orders;

        public ResponseOrder SelectedOrder { get; set; }

        public IEnumerable<ResponseOrder> Orders
        {
            get { return _orders; }
            set { _orders = value; OnPropertyChanged(); }
        }

        public OrdersPage(IEnumerable<ResponseOrder> orders)
        {
            Title = "Select Order to Pay";
            _orders = orders;

            InitializeComponent();

            // Binding the page to itself exposes Orders and SelectedOrder to the XAML, and the
            // list fills from the field set above.
            BindingContext = this;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            NavigationPage.SetHasNavigationBar(this, true);
            // Drops the page just below this one, so a stack of Root, A, Orders becomes Root,
            // Orders. The root itself stays when the page appears again.
            if (Navigation.NavigationStack.Count > 2)
                Navigation.RemovePage(Navigation.NavigationStack[Navigation.NavigationStack.Count - 2]);
        }

        /// <summary>
        /// Safely navigate back to the root of the navigation stack.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            Navigation.PopToRootAsync(false);

            return base.OnBackButtonPressed();
        }

        public async void Handle_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            if (e.SelectedItem is ResponseOrder order)
            {
                // Each selection pushes a new TransactionPage keyed by OrderId with the
                // OrderDetails type.
                await Navigation.PushAsync(new TransactionPage(order.OrderId, "Retrieving Order", TransactionType.OrderDetails, null));
            }
        }
    }
}
