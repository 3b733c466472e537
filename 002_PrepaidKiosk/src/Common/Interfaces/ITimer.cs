using System;

namespace PrepaidKiosk.Common.Interfaces
{
    public interface ITimer
    {
        DateTime Current();

        void Reset();

        void Expire();

        bool IsExpired(int seconds);
    }
}
