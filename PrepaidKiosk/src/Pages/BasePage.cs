/*
 * Every kiosk page inherits this behavior: each appearance hides the navigation bar and resets the
 * shared App.Timeout, and back presses are filtered here.
 */
using PrepaidKiosk.Common.Interfaces;
using Xamarin.Forms;

namespace PrepaidKiosk.Pages
{
    public class BasePage : ContentPage
    {
        public BasePage() : base() { }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            NavigationPage.SetHasNavigationBar(this, false);
            App.Timeout.Reset();
        }
        protected override bool OnBackButtonPressed()
        {
            // Returning true consumes the back press, so back is ignored when the main page is not
            // a NavigationPage or when its top page reports Ordering.
            if(!(Application.Current.MainPage is NavigationPage navPage))
            {
                return true;
            }

            var curPage = navPage.CurrentPage;

            if (curPage is IOrderPage orderPage && orderPage.Ordering)
            {
                return true;
            }

            return base.OnBackButtonPressed();
        }
    }
}
