/*
 * Lets the user supply a ticket number by typing, by a hardware barcode broadcast or by the camera
 * scanner, then opens a transaction page for that ticket's order details or order list. Ticket
 * values arrive through MessagingCenter under one message key. The page's own scanner sends as
 * MainPage, which also triggers retrieval, while broadcasts only fill the field. The page binds to
 * itself, so changes to TicketNumber update the entry. The cashiers button opens the cashier list
 * only for admin cashiers.
 */
using System;
using System.Collections.Generic;
using PrepaidKiosk.Common.Controls;
using PrepaidKiosk.Common.Constants;
using PrepaidKiosk.Common.Interfaces;
using Xamarin.Forms;
using ZXing.Net.Mobile.Forms;

namespace PrepaidKiosk.Pages
{
	public partial class MainPage : BasePage, IOrderPage
	{
		public string RegistrationInfo
		{
			get
			{
				return $"Serial Number: {DependencyService.Get<IDevice>().SerialNumber}\n" +
							"Customer Support: 1-800-555-0199\n" +
							$"Version: {DependencyService.Get<IApp>().Version}";
			}
		}

		public string TicketNumber
		{
			get
			{
				// Trimmed on read so that stray whitespace from a scan never reaches the lookup; a
				// null backing value gives null, which the retrieve check treats as empty.
				return _ticketNumber?.Trim();
			}
			set
			{
				_ticketNumber = value;
				OnPropertyChanged(nameof(TicketNumber));
			}
		}

		public bool Ordering => true;

		string _ticketNumber = "";

		public MainPage()
		{
			InitializeComponent();

			BindingContext = this;

			MessagingCenter.Subscribe<Droid.BroadcastReceiver, string>(this, "com.clover.BarcodeBroadcast", (sender, value) =>
			{
				TicketNumber = value;
			}, null);

			// The source filter of this means only messages sent by this page, from a camera scan,
			// match here, so a camera scan retrieves the order at once.
			MessagingCenter.Subscribe<MainPage, string>(this, "com.clover.BarcodeBroadcast", (sender, value) =>
			{
				TicketNumber = value;
				OnButtonRetrieveClicked(this, null);

			}, this);
		}

		async void OnCashiersButtonClicked(object sender, EventArgs e)
		{
			var popup = new EntryPopup("Enter Cashier Number", "");

			popup.PopupClosed += async (o, closedArgs) =>
			{
				if (closedArgs.ButtonType != PopupButtonType.OK)
					return;

				App.ActiveCashier = await App.DataFactory.GetCashierAsync(closedArgs.Text);

				if(App.ActiveCashier == null)
				{
					await DisplayAlert("Error", "Invalid cashier number", "Ok");
					return;
				}
				if (!App.ActiveCashier.IsAdmin)
				{
					await DisplayAlert("Error", "Access is denied", "Ok");
					return;
				}

				var cashiers = await App.DataFactory.GetAllCashiersAsync();

				await Navigation.PushAsync(new Cashiers.CashiersPage(cashiers));
			};

			popup.Show();
		}

		async void OnScanButtonClicked(object sender, EventArgs e)
		{
			var scanner = new ZXingScannerPage() { Title="Scan Ticket" };

			scanner.ToggleTorch();

			scanner.OnScanResult += (result) => {

				Device.BeginInvokeOnMainThread(async () => {

					// The scanner page is popped before the message is sent, so retrieval pushes
					// its transaction page on top of this page.
					await Navigation.PopAsync();

					MessagingCenter.Send<MainPage, string>(this, "com.clover.BarcodeBroadcast", result.Text);

				});
			};

			await Navigation.PushAsync(scanner);
		}

		async void OnListButtonClicked(object sender, EventArgs e)
		{
			await Navigation.PushAsync(new TransactionPage(this.TicketNumber, "Retrieving List", TransactionType.OrderList), false);
			// Cleared after navigation so the field is empty when the user returns.
			this.TicketNumber = string.Empty;
		}

		async void OnButtonRetrieveClicked(object sender, EventArgs e)
		{
			if (string.IsNullOrEmpty(TicketNumber))
			{
				await DisplayAlert("Invalid Ticket Number", "You need to scan, or manually enter, the barcode number printed on the Prepaid Kiosk ticket.", "OK");
				return;
			}

			await Navigation.PushAsync(new TransactionPage(this.TicketNumber, "Retrieving Order", TransactionType.OrderDetails), false);
			this.TicketNumber = string.Empty;
		}

		protected override void OnAppearing()
		{
			base.OnAppearing();

			TicketInput.Unfocus();
		}
	}
}
