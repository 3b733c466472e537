/*
 * Passes this popup's title and initial text to the platform IEntryPopup found through
 * Xamarin.Forms DependencyService. The platform side reports the result back through OnPopupClosed
 * as EntryPopupClosedArgs, carrying the final text and the pressed button.
 */
using System;
using PrepaidKiosk.Common.Constants;
using Xamarin.Forms;

namespace PrepaidKiosk.Common.Controls
{
    public class EntryPopup
    {
        public string Text { get; set; }

        public string Title { get; set; }

        public EntryPopup(string title, string text)
        {
            Title = title;
            Text = text;
        }

        public event EventHandler<EntryPopupClosedArgs> PopupClosed;

        /// <summary>
        /// Called from the platform popup when it closes; does nothing if no handler is attached.
        /// </summary>
        public void OnPopupClosed(EntryPopupClosedArgs e)
        {
            PopupClosed?.Invoke(this, e);
        }

        public void Show()
        {
            DependencyService.Get<IEntryPopup>().ShowPopup(this);
        }
    }

    public class EntryPopupClosedArgs
    {
        public string Text { get; set; }

        public PopupButtonType ButtonType { get; set; }

        public EntryPopupClosedArgs() { }
    }    
}
