global using PopupButtonType = PrepaidKiosk.Common.Constants.ButtonType;

namespace PrepaidKiosk.Common.Constants
{
    /// <summary>
    /// Which button closed the entry popup. Its left button confirms, so LeftButton and OK are the
    /// same value.
    /// </summary>
    public enum ButtonType
    {
        OK,
        Cancel,
        LeftButton = OK
    }
}
