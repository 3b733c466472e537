namespace PrepaidKiosk.Common.Constants
{
    /// <summary>
    /// Which button closed the entry popup. Its left button confirms, so LeftButton and OK are the
    /// same value.
    /// </summary>
    public enum PopupButtonType
    {
        OK,
        Cancel,
        LeftButton = OK
    }
}
