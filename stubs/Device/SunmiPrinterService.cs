/*
 * Stand-in for a Sunmi terminal's printer service: the AIDL service the app binds by its intent,
 * printing each line as "printer: ...". It registers the Java side of the AIDL stub, whose
 * asInterface gives a local service its own object back. Members nobody calls throw.
 */
using System;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Com.Sunmi.Trans;
using Java.Interop;
using Woyou.Aidlservice.Jiuiv5;

namespace Stubs.Device
{
    public sealed class SunmiPrinterService : WoyouServiceStub
    {
        public const string PackageName = "woyou.aidlservice.jiuiv5";

        readonly Action<string> _paper;

        public SunmiPrinterService(Action<string> paper)
        {
            _paper = paper;
        }

        /// <summary>The Java side of the AIDL stub class, as the app's Java code has it.</summary>
        public sealed class JavaStub
        {
            /// <summary>
            /// Generated AIDL code gives null for a null binder and the local object for a local
            /// one, but wraps any other binder in a proxy; this stub returns whatever it is given,
            /// unchanged.
            /// </summary>
            public static object asInterface(object binder) => binder;
        }

        public static void RegisterJavaSide() =>
            JavaSide.RegisterClass("woyou/aidlservice/jiuiv5/IWoyouService$Stub", typeof(JavaStub));

        /// <summary>The printer's app on the device: binds the service for the printer's intent.</summary>
        public sealed class App : DeviceApp
        {
            readonly SunmiPrinterService _service;

            public App(SunmiPrinterService service)
            {
                _service = service;
            }

            public override string PackageName => SunmiPrinterService.PackageName;

            public override bool Handles(Intent intent) => false;

            public override IBinder Bind(Intent intent) => intent.Package == PackageName ? _service : null;
        }

        public override void PrintText(string text, ICallback callback)
        {
            foreach (var line in (text ?? "").TrimEnd('\n').Split('\n')) _paper($"printer: {line}");
        }

        public override void LineWrap(int lines, ICallback callback)
        {
            for (int i = 0; i < lines; i++) _paper("printer:");
        }

        /// <summary>
        /// These calls all throw here, where the Sunmi service would carry them out, for example by
        /// printing a barcode, a QR code or a bitmap.
        /// </summary>
        public override void CommitPrint(TransBean[] p0, ICallback p1) => throw new NotSupportedException();
        public override void CommitPrinterBuffer() => throw new NotSupportedException();
        public override void EnterPrinterBuffer(bool p0) => throw new NotSupportedException();
        public override void ExitPrinterBuffer(bool p0) => throw new NotSupportedException();
        public override void GetPrintedLength(ICallback p0) => throw new NotSupportedException();
        public override void PrintBarCode(string p0, int p1, int p2, int p3, int p4, ICallback p5) => throw new NotSupportedException();
        public override void PrintBitmap(Bitmap p0, ICallback p1) => throw new NotSupportedException();
        public override void PrintBitmapCustom(Bitmap p0, int p1, ICallback p2) => throw new NotSupportedException();
        public override void PrintColumnsString(string[] p0, int[] p1, int[] p2, ICallback p3) => throw new NotSupportedException();
        public override void PrintColumnsText(string[] p0, int[] p1, int[] p2, ICallback p3) => throw new NotSupportedException();
        public override void PrintOriginalText(string p0, ICallback p1) => throw new NotSupportedException();
        public override void PrintQRCode(string p0, int p1, int p2, ICallback p3) => throw new NotSupportedException();
        public override void PrintTextWithFont(string p0, string p1, float p2, ICallback p3) => throw new NotSupportedException();
        public override void PrinterInit(ICallback p0) => throw new NotSupportedException();
        public override void PrinterSelfChecking(ICallback p0) => throw new NotSupportedException();
        public override void SendRAWData(byte[] p0, ICallback p1) => throw new NotSupportedException();
        public override void SetAlignment(int p0, ICallback p1) => throw new NotSupportedException();
        public override void SetFontName(string p0, ICallback p1) => throw new NotSupportedException();
        public override void SetFontSize(float p0, ICallback p1) => throw new NotSupportedException();
        public override void UpdateFirmware() => throw new NotSupportedException();
        /// <summary>
        /// A fixed "T2" here, even on a Clover setup, whereas the Sunmi service reports the printer
        /// that is fitted.
        /// </summary>
        public override string PrinterModal => "T2";
        public override string PrinterSerialNo => throw new NotSupportedException();
        public override string PrinterVersion => throw new NotSupportedException();
        public override string ServiceVersion => throw new NotSupportedException();
        public override int FirmwareStatus => throw new NotSupportedException();
    }
}
