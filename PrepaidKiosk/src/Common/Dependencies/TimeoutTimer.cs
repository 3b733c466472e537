/*
 * Keeps the time of the last reset so callers can ask whether more than a given number of seconds
 * has passed since. Reset restarts the count, and Expire makes any later IsExpired check true.
 */
using PrepaidKiosk.Common.Interfaces;
using System;

namespace PrepaidKiosk.Common.Dependencies
{
    public class TimeoutTimer : ITimer
    {
        private DateTime _timer;
       
        public TimeoutTimer()
        {
            _timer = DateTime.Now;
        }

        public TimeoutTimer(DateTime timer)
        {
            _timer = timer;
        }

        public System.DateTime Current()
        {
            return _timer;
        }

        public void Reset()
        {
            _timer = DateTime.Now;
        }

        public void Expire()
        {
            _timer = DateTime.MinValue;
        }

        public bool IsExpired(int seconds)
        {
            return (DateTime.Now - _timer).TotalSeconds > seconds;
        }
    }
}
