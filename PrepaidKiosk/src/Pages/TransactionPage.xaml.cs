/*
 * Shows a waiting page that, when it appears, runs one remote step chosen by its TransactionType
 * and then navigates on. OrderDetails fetches one order and replaces itself with a ProductPage.
 * OrderList fetches the cashier's orders and pushes an OrdersPage. OrderExecution reads prepaid
 * line items from the register, executes each one remotely and prints either a ticket or a refund
 * notice for it, then pops to root. Any exception in these steps is shown in an alert, after which
 * the navigation stack pops to root.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using PrepaidKiosk.Common.Constants;
using PrepaidKiosk.Common.Interfaces;
using Xamarin.Forms;

namespace PrepaidKiosk.Pages {
  public partial class TransactionPage : BasePage, IOrderPage {
    private string _description;

    public string Description
    {
      get => _description;
      set
      {
        _description = value;
        OnPropertyChanged ( "Description" );
      }
    }

    private bool _cancelButtonVisible;

    public bool CancelButtonVisible
    {
      get => _cancelButtonVisible;
      set
      {
        _cancelButtonVisible = value;
        OnPropertyChanged ( "CancelButtonVisible" );
      }
    }

    /// <summary>
    /// Set true while line items are being executed and reset only when processing ends normally,
    /// so it stays true if the method exits by an exception.
    /// </summary>
    public bool Ordering { get; private set; }

    private readonly string _value;
    private readonly TransactionType _type;
    private readonly string _uniqueProductName;

    public TransactionPage() : this ( string.Empty, string.Empty, TransactionType.OrderDetails ) { }

    /// <summary>
    /// The string constructor runs first, so _uniqueProductName is set after InitializeComponent;
    /// the other constructors leave it null.
    /// </summary>
    public TransactionPage( int value, string description, TransactionType type, string uniqueProductName = null ) : this ( value.ToString(), description, type )
    {
      _uniqueProductName = uniqueProductName;
    }

    private readonly IRegister _register = DependencyService.Get<IRegister> ( DependencyFetchTarget.GlobalInstance );

    public TransactionPage( string value, string description, TransactionType type )
    {
      _description = description;

      _value = value;

      _type = type;

      // The cancel button is shown for every type except OrderExecution.
      _cancelButtonVisible = type != TransactionType.OrderExecution;

      InitializeComponent();

      // The page binds to itself, which is why Description and CancelButtonVisible raise property
      // changes.
      BindingContext = this;
    }

    private async Task ProcessPaidOrder( string orderId )
    {
      try
      {
        // The finally block disconnects even if fetching or processing the items throws.
        _register.ConnectAccount( "#PPKIOSK#" );
        var items = await _register.GetPrepaidLineItems ( orderId );
        // A null or empty item list is skipped without any message.
        if ( items != null && items.Any() )
        {
          await ProcessOrderItems ( items );
        }

      }
      finally
      {
        _register.DisconnectAccount();
      }
    }

    private async Task ProcessOrderItems( IEnumerable<string> orderItems )
    {
      Ordering = true;
      try
      {
        foreach ( var item in orderItems )
        {
          // Each item is a pipe-separated record, for example "a|P42|Topup" gives product id P42
          // and name Topup; records with fewer than three fields are skipped.
          var details = item.Split ( '|' );
          if ( details.Length >= 3 )
          {
            var productId = details[ 1 ];
            var productName = details[ 2 ];

            try
            {
              var result = await DependencyService.Get<IRemote> ( DependencyFetchTarget.GlobalInstance ).ExecuteRemoteOrder ( productId, App.ActiveCashier?.Number );
              // Any status other than 200 becomes an exception, so it takes the same refund-notice
              // path as a failed call.
              if ( result.Status != (int)HttpStatusCode.OK )
              {
                throw new Exception ( result.ErrorMessage );
              }
              // The caret in ticket text marks line breaks for the printer.
              _register.PrintText ( result.Ticket.Replace ( "^", "\n" ) );
            }
            catch ( Exception ex )
            {
              // A failure on one item prints a refund notice and the loop continues with the next
              // item; the name passed to the constructor, when given, replaces the record's name.
              var message = $"*** PRODUCT REFUND REQUEST ***\n" +
                            $"Date: {DateTime.Now.ToShortDateString()} at {DateTime.Now.ToShortTimeString()}\n" +
                            $"There was an error purchasing the item:\n" +
                            $"{_uniqueProductName ?? productName}\n" +
                            $"Reason: {ex.Message}\n\n" +
                            $"ACTION: A refund must be issued for this item.";
              _register.PrintText ( message );
            }
          }
        }
      }
      finally
      {
        // Returning to the register runs even if the loop throws.
        _register.JumpBackToRegister();
      }
      Ordering = false;
    }

    private async void Handle_CancelClicked( object sender, EventArgs e )
    {
      //pop transaction page
      await Navigation.PopToRootAsync ( false );
    }

    protected override async void OnAppearing()
    {
      base.OnAppearing();
      try
      {
        switch ( _type )
        {
          case TransactionType.OrderDetails:
            var order = await DependencyService.Get<IRemote> 
              ( DependencyFetchTarget.GlobalInstance ).GetOrder ( _value, App.ActiveCashier?.Number );
            Animation.Pause();
            if ( order == null )
            {
              throw new Exception ( "There was an error retrieving your order. Please try again later." );
            }
            // Pushing first and then removing this page keeps it out of the back stack.
            await Navigation.PushAsync ( new ProductPage ( order ), false );
            Navigation.RemovePage ( this );
            break;
          case TransactionType.OrderExecution:
            await ProcessPaidOrder ( _value );
            Animation.Pause();
            Navigation.InsertPageBefore ( new MainPage(), this );
            await Navigation.PopToRootAsync ( false );
            break;
          case TransactionType.OrderList:
            var orders = await DependencyService.Get<IRemote> ( DependencyFetchTarget.GlobalInstance ).GetOrderList ( App.ActiveCashier?.Number );
            Animation.Pause();
            if ( orders == null )
            {
              throw new Exception ( "There was an error retrieving orders. Please try again later." );
            }

            if ( orders.Any() )
            {
              await Navigation.PushAsync ( new OrdersPage ( orders ), false );
            }
            else
            {
              // An empty list is treated as an error, so the user sees this message and returns to
              // root.
              throw new Exception ( "There are no orders available" );
            }
            break;
          default:
            throw new ArgumentOutOfRangeException();
        }

      }
      catch ( Exception ex )
      {
        // Every failure, including an unknown type, ends with this alert and a pop to root.
        await DisplayAlert ( "Error", ex.Message, "OK" );
        await Navigation.PopToRootAsync ( false );
      }
    }
  }
}
