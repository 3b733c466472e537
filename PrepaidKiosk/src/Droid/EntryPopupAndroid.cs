using PrepaidKiosk.Common.Constants;
using PrepaidKiosk.Common.Controls;
using Xamarin.Forms;

[assembly: Dependency(typeof(PrepaidKiosk.Droid.EntryPopupAndroid))]
namespace PrepaidKiosk.Droid
{
    /// <summary>
    /// Shows the popup as a numeric prompt over the current page; OK closes it with the entered
    /// text, Cancel with none.
    /// </summary>
    public class EntryPopupAndroid : IEntryPopup
    {
        public async void ShowPopup(EntryPopup popup)
        {
            var text = await Application.Current.MainPage.DisplayPromptAsync(popup.Title, null, "OK", "Cancel",
                initialValue: popup.Text, keyboard: Keyboard.Numeric);

            popup.OnPopupClosed(new EntryPopupClosedArgs
            {
                Text = text,
                ButtonType = text == null ? PopupButtonType.Cancel : PopupButtonType.OK
            });
        }
    }
}
