/*
 * Extends WebClient so each HTTP request carries a user agent built from app version and register
 * model, and a timeout given in seconds.
 */
using System;
using System.Net;
using PrepaidKiosk.Common.Interfaces;
using Xamarin.Forms;

namespace PrepaidKiosk.Common.Network
{
    public class WebClientTimeout : WebClient
    {
        private const int Millisecond = 1000;

        private readonly int _timeout;
        /// <summary>
        /// Field initializers run on construction, so both IApp and IRegister must be registered in
        /// DependencyService before any client is created.
        /// </summary>
        private readonly string _agent = $"Prepaid.Kiosk/{DependencyService.Get<IApp>().Version}-{DependencyService.Get<IRegister>().Model}";

        public WebClientTimeout(int timeout)
        {
            _timeout = timeout;
        }

        /// <summary>
        /// WebClient calls this for each request, and non-HTTP requests pass through unchanged.
        /// With a timeout of 60, both Timeout and ReadWriteTimeout become 60000 ms.
        /// </summary>
        protected override WebRequest GetWebRequest(Uri address)
        {
            var w = base.GetWebRequest(address);

            switch (w)
            {
                case HttpWebRequest r:
                    r.UserAgent = _agent;
                    r.Timeout = _timeout * Millisecond;
                    r.ReadWriteTimeout = _timeout * Millisecond;
                    break;
            }

            return w;
        }
    }
}
