/*
 * Prints on a Sunmi terminal's built-in printer. Connect() asks to bind the printer service and
 * returns; once the service is connected the printer keeps its AIDL interface, and PrintText
 * prints through it and feeds the paper. Printing while no service is connected fails.
 */
using System;
using Android.Content;
using Android.OS;
using Woyou.Aidlservice.Jiuiv5;

namespace Com.Synelio.Sunmisdk
{
    public class SunmiPrinter : Java.Lang.Object, IServiceConnection
    {
        private const string ServicePackage = "woyou.aidlservice.jiuiv5";
        private const string ServiceAction = "woyou.aidlservice.jiuiv5.IWoyouService";
        private const int FeedLines = 3;

        private readonly Context _context;
        private IWoyouService _service;

        public SunmiPrinter(Context context)
        {
            _context = context;
        }

        public void Connect()
        {
            var intent = new Intent(ServiceAction);
            intent.SetPackage(ServicePackage);
            _context.BindService(intent, this, Bind.AutoCreate);
        }

        public void OnServiceConnected(ComponentName name, IBinder service)
        {
            _service = WoyouServiceStub.AsInterface(service);
        }

        public void OnServiceDisconnected(ComponentName name)
        {
            _service = null;
        }

        public void PrintText(string text)
        {
            var service = _service ?? throw new InvalidOperationException("The printer service is not connected");
            service.PrintText(text, null);
            service.LineWrap(FeedLines, null);
        }
    }
}
