/*
 * Stand-in for ZXing.Net.Mobile.Forms' scanner page. The camera hands it frames (grey levels,
 * one byte a pixel); it decodes each off the main thread with ZXing.Net and raises OnScanResult
 * with what it read. A frame with no barcode raises nothing.
 */
using System.Threading.Tasks;
using Xamarin.Forms;
using ZXing.Common;

namespace ZXing.Net.Mobile.Forms
{
    public delegate void ScanResultDelegate(Result result);

    public class ZXingScannerPage : ContentPage
    {
        public ZXingScannerPage()
        {
            Content = new Label { Text = "(camera)" };
        }

        public event ScanResultDelegate OnScanResult;

        public bool IsScanning { get; set; } = true;

        public bool IsTorchOn { get; private set; }

        public void ToggleTorch() => IsTorchOn = !IsTorchOn;

        /// <summary>A frame from the camera; its result, if any, is raised off the main thread.</summary>
        public Task ProcessFrame(byte[] luminance, int width, int height) => Task.Run(() =>
        {
            if (!IsScanning) return;
            var reader = new BarcodeReaderGeneric { Options = new DecodingOptions { TryHarder = true } };
            var result = reader.Decode(new RGBLuminanceSource(luminance, width, height, RGBLuminanceSource.BitmapFormat.Gray8));
            if (result != null) OnScanResult?.Invoke(result);
        });
    }
}
