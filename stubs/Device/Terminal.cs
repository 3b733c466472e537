/*
 * Stand-in for the point-of-sale device: it installs the app on the Android stand-in with the
 * device's settings (maker, model, serial, display), carries the maker's own services (Sunmi's
 * printer service, or Clover's order, payment and printer services with the Register app),
 * starts the app by an intent, and delivers touches, keys, broadcasts and camera pictures.
 * Every change of the screen, the printer's paper and the Register's display goes to the output.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Java.Interop;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using ZXing.Net.Mobile.Forms;

namespace Stubs.Device
{
    public sealed class TerminalOptions
    {
        public string Maker { get; set; } = "SUNMI";
        public string Action { get; set; }
        public Dictionary<string, string> Extras { get; } = new Dictionary<string, string>();
        public string DataDirectory { get; set; }
        public string Locale { get; set; } = "en-US";
    }

    public sealed class Terminal
    {
        public const string LauncherAction = "com.ellafen.prepaidkiosk";

        readonly Action<string> _output;
        readonly Action<string> _show;
        readonly List<string> _log = new List<string>();

        Terminal(Action<string> output)
        {
            _show = output ?? (_ => { });
            _output = line =>
            {
                lock (_log) _log.Add(line);
                _show(line);
            };
        }

        /// <summary>What the device printed so far (paper, Register), a line each; screens aside.</summary>
        public string Log
        {
            get { lock (_log) return string.Join("\n", _log); }
        }

        public CloverDevice Clover { get; private set; }

        public string Screen => TextPlatform.Screen;

        /// <summary>Installs the app and starts it as <paramref name="options"/> say.</summary>
        public static Terminal Start(TerminalOptions options, Action<string> output = null)
        {
            var terminal = new Terminal(output);
            CultureInfo.DefaultThreadCurrentCulture = CultureInfo.DefaultThreadCurrentUICulture = CultureInfo.GetCultureInfo(options.Locale);
            CultureInfo.CurrentCulture = CultureInfo.DefaultThreadCurrentCulture;
            var clover = string.Equals(options.Maker, "CLOVER", StringComparison.OrdinalIgnoreCase);
            // On Android, Build's values are read-only and come from the device; here they are
            // set, so the maker option picks one of two fixed model and serial pairs.
            Build.Manufacturer = clover ? "CLOVER" : "SUNMI";
            Build.Model = clover ? "C300" : "T2";
            Build.Serial = clover ? "C030UQ71230001" : "T213D90S40001";
            var data = options.DataDirectory ?? Path.Combine(Path.GetTempPath(), "prepaidkiosk-device");
            AndroidSystem.Boot(typeof(PrepaidKiosk.Droid.MainActivity).Assembly, data);
            AndroidSystem.Resources.DisplayMetrics.ScaledDensity = 1.5f;
            AndroidSystem.Resources.DisplayMetrics.DensityDpi = DisplayMetricsDensity.High;
            AndroidSystem.Resources.Configuration.SmallestScreenWidthDp = 600;
            TextPlatform.ScreenChanged += terminal.OnScreen;
            SunmiPrinterService.RegisterJavaSide();
            if (clover)
            {
                terminal.Clover = new CloverDevice(terminal._output);
                AndroidSystem.OtherApps.Add(terminal.Clover);
            }
            else
            {
                JavaSide.UnregisterClass("com/synelio/cloversdk/Clover");
                AndroidSystem.OtherApps.Add(new SunmiPrinterService.App(new SunmiPrinterService(terminal._output)));
            }

            // As the launcher does; an action of the app's own is sent to its activity by name.
            var intent = new Intent(options.Action ?? LauncherAction);
            if (options.Action != null) intent.SetClass(null, typeof(PrepaidKiosk.Droid.MainActivity));
            foreach (var extra in options.Extras) intent.PutExtra(extra.Key, extra.Value);
            AndroidSystem.StartActivity(intent);
            terminal.Settle();
            return terminal;
        }

        void OnScreen(string screen)
        {
            if (AndroidSystem.InFront == AndroidSystem.PackageName) _show(screen);
        }

        /// <summary>Stops the app's main thread.</summary>
        public void Stop()
        {
            TextPlatform.ScreenChanged -= OnScreen;
            AndroidSystem.MainThread.Quit();
        }

        /// <summary>Waits until the main thread has nothing left to do.</summary>
        public void Settle()
        {
            var until = DateTime.UtcNow.AddSeconds(5);
            do Thread.Sleep(50);
            while (!AndroidSystem.MainThread.IsIdle && DateTime.UtcNow < until);
        }

        /// <summary>Waits, at most <paramref name="seconds"/>, until the screen or the printed output shows <paramref name="text"/>.</summary>
        public bool WaitFor(string text, double seconds = 30)
        {
            var until = DateTime.UtcNow.AddSeconds(seconds);
            while (DateTime.UtcNow < until)
            {
                if (Screen.Contains(text) || Log.Contains(text)) return true;
                Thread.Sleep(50);
            }
            return false;
        }

        public void Tap(string numberOrText) => TextPlatform.Tap(numberOrText);

        public void Type(string number, string text) => TextPlatform.Type(number, text);

        public void Answer(bool ok, string text = null) => TextPlatform.Answer(ok, text);

        public void Back() => TextPlatform.Back();

        public void Broadcast(string action, IDictionary<string, string> extras = null)
        {
            var intent = new Intent(action);
            foreach (var extra in extras ?? new Dictionary<string, string>()) intent.PutExtra(extra.Key, extra.Value);
            AndroidSystem.SendBroadcast(intent);
        }

        /// <summary>Holds a binary PGM picture before the camera of the scanner page in front.</summary>
        public void Scan(string file)
        {
            var (pixels, width, height) = ReadPgm(File.ReadAllBytes(file));
            ZXingScannerPage scanner = null;
            AndroidSystem.MainThread.Send(() =>
                scanner = (Application.Current?.MainPage as NavigationPage)?.CurrentPage as ZXingScannerPage);
            if (scanner == null) throw new InvalidOperationException("the camera is not open");
            // ZXing.Net.Mobile's scanner page takes its frames from the camera by itself; this
            // stub needs each picture handed in here, and the Wait blocks until decoding, and any
            // OnScanResult handler, has finished.
            scanner.ProcessFrame(pixels, width, height).Wait();
        }

        static (byte[] pixels, int width, int height) ReadPgm(byte[] data)
        {
            int pos = 0;
            string Token()
            {
                while (true)
                {
                    while (char.IsWhiteSpace((char)data[pos])) pos++;
                    if (data[pos] != '#') break;
                    while (data[pos] != '\n') pos++;
                }
                int start = pos;
                while (!char.IsWhiteSpace((char)data[pos])) pos++;
                return Encoding.ASCII.GetString(data, start, pos - start);
            }
            if (Token() != "P5") throw new InvalidDataException("not a binary PGM picture");
            int width = int.Parse(Token()), height = int.Parse(Token()), max = int.Parse(Token());
            pos++;
            if (max > 255) throw new InvalidDataException("only 8-bit PGM pictures");
            return (data.Skip(pos).Take(width * height).ToArray(), width, height);
        }

        /// <summary>The Clover Register takes full payment for the order.</summary>
        public void Pay(string orderId) =>
            (Clover ?? throw new InvalidOperationException("this device has no Register")).Pay(orderId);

        /// <summary>Runs one command line of the device program; false for quit.</summary>
        public bool Execute(string line)
        {
            var words = line.Trim().Split(' ', 2);
            var rest = words.Length > 1 ? words[1].Trim() : "";
            switch (words[0])
            {
                case "":
                    break;
                case "screen":
                    _show(AndroidSystem.InFront == AndroidSystem.PackageName ? Screen : $"({AndroidSystem.InFront ?? "home screen"} in front)");
                    break;
                case "tap":
                    Tap(rest);
                    break;
                case "type":
                    var parts = rest.Split(' ', 2);
                    Type(parts[0], parts.Length > 1 ? parts[1] : "");
                    break;
                case "answer":
                    var answer = rest.Split(' ', 2);
                    Answer(answer[0] == "ok", answer.Length > 1 ? answer[1] : null);
                    break;
                case "back":
                    Back();
                    break;
                case "broadcast":
                    var items = rest.Split(' ', StringSplitOptions.RemoveEmptyEntries);
                    Broadcast(items[0], items.Skip(1).Select(i => i.Split('=', 2)).ToDictionary(i => i[0], i => i.Length > 1 ? i[1] : ""));
                    break;
                case "scan":
                    Scan(rest);
                    break;
                case "pay":
                    Pay(rest);
                    break;
                case "wait":
                    if (double.TryParse(rest, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out var seconds))
                        Thread.Sleep(TimeSpan.FromSeconds(seconds));
                    else if (!WaitFor(rest)) _show($"wait: \"{rest}\" did not show within 30 s");
                    break;
                case "quit":
                    return false;
                default:
                    throw new ArgumentException($"unknown command: {words[0]}");
            }
            Settle();
            return true;
        }
    }
}
