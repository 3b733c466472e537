/*
 * Shows an EntryPopup; EntryPopupAndroid displays it as a numeric prompt.
 */
namespace PrepaidKiosk.Common.Controls
{
    public interface IEntryPopup
    {
        void ShowPopup(EntryPopup popup);
    }
}
