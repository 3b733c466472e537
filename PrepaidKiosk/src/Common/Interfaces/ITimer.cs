/*
 * Resettable timer; IsExpired asks whether the given number of seconds has passed.
 */
namespace PrepaidKiosk.Common.Interfaces
{
    public interface ITimer
    {
        void Reset();

        bool IsExpired(int seconds);
    }
}
