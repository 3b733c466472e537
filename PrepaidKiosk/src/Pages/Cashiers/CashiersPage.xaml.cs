/*
 * Lists cashiers and lets an administrator add or delete them, with the page as its own binding
 * context. The three properties raise change notifications, so the bound list, number entry and
 * admin switch refresh. Delete and create each call the data factory and then reload the whole
 * list into Cashiers. Create first rejects an empty or already used number. ShowInput clears the
 * entry fields and shows or hides the add form.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using PrepaidKiosk.Common;
using PrepaidKiosk.Data.Models;

namespace PrepaidKiosk.Pages.Cashiers
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CashiersPage : ContentPage
    {
        IEnumerable<Cashier> _cashiers;
        string _cashierNumber;
        bool _isAdmin;

        public bool IsAdmin
        {
            get => _isAdmin;
            set
            {
                _isAdmin = value;
                OnPropertyChanged(nameof(IsAdmin));
            }
        }

        public string CashierNumber
        {
            get => _cashierNumber;
            set
            {
                _cashierNumber = value;
                OnPropertyChanged(nameof(CashierNumber));
            }
        }

        public IEnumerable<Cashier> Cashiers
        {
            get => _cashiers;
            set
            {
                _cashiers = value;
                OnPropertyChanged(nameof(Cashiers));
            }
        }

        public CashiersPage(IEnumerable<Cashier> cashiers)
        {
            InitializeComponent();
            // This is set before Cashiers is assigned, so the XAML bindings to this page's
            // properties pick up the initial list.
            BindingContext = this;
            Cashiers = cashiers;
        }

        async void Button_DeleteOnClicked(object sender, EventArgs e)
        {
            if (App.ActiveCashier?.IsAdmin == false)
            {
                await DisplayAlert("Error", "Only administrators can delete cashiers", "Ok");
                return;
            }

            var btn = sender as Button;
            // The delete button's ClassId carries the cashier's number, which is matched against
            // Number below.
            var cashierId = btn?.ClassId ?? string.Empty;
            var cashier = _cashiers.FirstOrDefault(x => x.Number.Equals(cashierId)) ?? new Cashier();

            if (cashier.IsAdmin)
            {
                // A count of one means the selected admin is the last one, so deleting it would
                // leave no administrator.
                if (_cashiers.Count(x => x.IsAdmin) == 1)
                {
                    await DisplayAlert("Error", "You cannot delete all administrators", "Ok");
                    return;
                }
            }

            await App.DataFactory.DeleteCashierAsync(cashier.Id);
            // The list is fetched again rather than edited in place, so the view shows what the
            // store now holds.
            Cashiers = await App.DataFactory.GetAllCashiersAsync();
        }

        void ShowInput(bool visible)
        {
            // The fields are reset on both show and hide, so a reopened form starts blank and
            // non-admin.
            IsAdmin = false;
            CashierNumber = string.Empty;

            AddCashierView.IsVisible = visible;
        }

        async void Button_CreateClicked(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(CashierNumber))
            {
                await DisplayAlert("Error", "Please enter a cashier number", "Ok");
                return;
            }

            // A lookup by number that finds any cashier counts as a duplicate.
            var duplicateCashier = await App.DataFactory.GetCashierAsync(CashierNumber);

            if (duplicateCashier != null)
            {
                await DisplayAlert("Error", "This cashier number already exists.", "Ok");
                return;
            }

            await App.DataFactory.AddCashierAsync(new Cashier { Number = CashierNumber, IsAdmin = IsAdmin });
            Cashiers = await App.DataFactory.GetAllCashiersAsync();

            ShowInput(false);
        }

        void Button_CancelClicked(object sender, EventArgs e)
        {
            ShowInput(false);
        }

        async void Handle_AddNewCashierClicked(object sender, EventArgs e)
        {
            if (App.ActiveCashier?.IsAdmin == false)
            {
                await DisplayAlert("Error", "Only administrators can create new cashiers", "Ok");
                return;
            }

            ShowInput(true);
        }
    }
}
