/*
 * Checks the scanner page by handing it picture files. Picture renders a code with ZXing into a
 * grayscale PGM file, and the "scan" command feeds that file to the scanner, which retrieves the
 * ticket it reads. Covered cases are CODE_128 and QR codes, a blank picture, and a scan after a
 * finished sale.
 */
using System.IO;
using System.Text;
using Xunit;
using ZXing;
using ZXing.Common;

namespace PrepaidKiosk.Tests
{
    public class ScanTests
    {
        /// <summary>A binary PGM picture of <paramref name="text"/> as a barcode, or blank.</summary>
        static string Picture(string text, BarcodeFormat format = BarcodeFormat.CODE_128)
        {
            // Binary PGM format: the header is "P5", a comment line, the width and height, and the
            // maximum gray of 255, followed by one byte per pixel, row by row.
            const int width = 400, height = 200;
            var gray = new byte[width * height];
            // A blank picture is all white (255), so it holds no code to read.
            if (text == null)
                for (int i = 0; i < gray.Length; i++) gray[i] = 255;
            else
            {
                var writer = new BarcodeWriterPixelData { Format = format, Options = new EncodingOptions { Width = width, Height = height, Margin = 10 } };
                var pixels = writer.Write(text);
                // The pixel data holds four bytes per pixel, and the first byte of each four
                // becomes the gray value. This assumes the rendered size is exactly 400 by 200.
                for (int i = 0; i < gray.Length; i++) gray[i] = pixels.Pixels[i * 4];
            }
            // The file stays in the temp folder, and its path is what the scan command receives.
            var file = Path.GetTempFileName();
            using (var stream = File.Create(file))
            {
                var header = Encoding.ASCII.GetBytes($"P5\n# ticket\n{width} {height}\n255\n");
                stream.Write(header, 0, header.Length);
                stream.Write(gray, 0, gray.Length);
            }
            return file;
        }

        [Fact]
        public void AScannedTicketIsRetrieved()
        {
            using var kiosk = Kiosk.Start();
            kiosk.Run("tap SCAN");
            kiosk.Shows("== Scan Ticket ==");

            kiosk.Run($"scan {Picture("1003")}");

            kiosk.Shows("== ProductPage ==");
            Assert.Contains("Prepaid Wireless $40\n$40.00", kiosk.Device.Screen);
        }

        [Fact]
        public void AQrCodeIsReadAndABlankPictureLeavesTheScannerOpen()
        {
            using var kiosk = Kiosk.Start();
            kiosk.Run("tap SCAN");
            kiosk.Shows("== Scan Ticket ==");

            // A blank picture must leave the scanner page as it is.
            kiosk.Run($"scan {Picture(null)}");
            Assert.Contains("== Scan Ticket ==", kiosk.Device.Screen);

            // A QR code is read as well as CODE_128.
            kiosk.Run($"scan {Picture("1001", BarcodeFormat.QR_CODE)}");
            kiosk.Shows("Prepaid Wireless $10");
        }

        [Fact]
        public void AfterASaleAScanOpensTheTicketOnce()
        {
            using var kiosk = Kiosk.Start();
            kiosk.Run("type 1 1001", "tap RETRIEVE");
            kiosk.Shows("button PAY");
            kiosk.Run("tap PAY");
            kiosk.Shows("printer: Enter PIN:");
            kiosk.Shows("button RETRIEVE");

            kiosk.Run("tap SCAN");
            kiosk.Shows("== Scan Ticket ==");
            // After a paid sale the scanner still retrieves tickets. Back from the product page
            // goes straight to the main page, so the scan opened the ticket only once.
            kiosk.Run($"scan {Picture("1003")}");
            kiosk.Shows("Prepaid Wireless $40");
            kiosk.Run("back");

            kiosk.Shows("button RETRIEVE");
        }
    }
}
