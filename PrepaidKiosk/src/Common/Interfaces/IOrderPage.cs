namespace PrepaidKiosk.Common.Interfaces
{
    /// <summary>
    /// A page that reports whether an order is in progress on it; the idle return and the back
    /// button leave such a page alone.
    /// </summary>
    public interface IOrderPage
    {
        bool Ordering { get; }
    }
}
