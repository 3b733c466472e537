using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text;
using Microsoft.AspNetCore.Builder;
using Stubs.Device;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PrepaidKiosk.Tests
{
    /// <summary>
    /// The app installed on a device stand-in, on a data folder of its own, against the orders API
    /// stand-in on loopback with the sample orders.
    /// </summary>
    public sealed class Kiosk : IDisposable
    {
        readonly WebApplication _api;
        readonly bool _ownData;

        public Terminal Device { get; private set; }

        public string Data { get; }

        Kiosk(string data, bool api)
        {
            _ownData = data == null;
            Data = data ?? Path.Combine(Path.GetTempPath(), "pk-test-" + Guid.NewGuid().ToString("N"));
            if (!api) return;
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var url = $"http://127.0.0.1:{((IPEndPoint)listener.LocalEndpoint).Port}";
            listener.Stop();
            _api = OrdersApi.Server.Create(new[] { "--urls", url });
            _api.StartAsync().GetAwaiter().GetResult();
            Environment.SetEnvironmentVariable("ORDERS_API_URL", url);
        }

        public static Kiosk Start(string maker = "SUNMI", string action = null, Dictionary<string, string> extras = null,
            string data = null, bool api = true)
        {
            var kiosk = new Kiosk(data, api);
            kiosk.Restart(maker, action, extras);
            return kiosk;
        }

        /// <summary>Starts the device again, on the same data folder.</summary>
        public void Restart(string maker = "SUNMI", string action = null, Dictionary<string, string> extras = null)
        {
            Device?.Stop();
            var options = new TerminalOptions { Maker = maker, Action = action, DataDirectory = Data };
            foreach (var extra in extras ?? new Dictionary<string, string>()) options.Extras[extra.Key] = extra.Value;
            Device = Terminal.Start(options);
            Shows("== ");
        }

        /// <summary>Waits until the screen or the output shows the text, and fails if it does not.</summary>
        public void Shows(string text, double seconds = 30) =>
            Assert.True(Device.WaitFor(text, seconds), $"\"{text}\" did not show; the screen:\n{Device.Screen}\n--- output:\n{Device.Log}");

        /// <summary>Waits until the screen no longer shows the text, and fails if it still does.</summary>
        public void Hides(string text, double seconds = 10)
        {
            var until = DateTime.UtcNow.AddSeconds(seconds);
            while (Device.Screen.Contains(text) && DateTime.UtcNow < until) System.Threading.Thread.Sleep(50);
            Assert.DoesNotContain(text, Device.Screen);
        }

        public void Run(params string[] commands)
        {
            foreach (var command in commands) Device.Execute(command);
        }

        /// <summary>Executes the order at the orders API, as another kiosk would.</summary>
        public void ExecuteElsewhere(string order)
        {
            using var client = new HttpClient();
            var body = new StringContent($"{{\"OrderNumber\":\"{order}\"}}", Encoding.UTF8, "application/json");
            var answer = client.PostAsync($"{Environment.GetEnvironmentVariable("ORDERS_API_URL")}/api/orders/executeorder", body).Result;
            Assert.Contains("\"Status\":200", answer.Content.ReadAsStringAsync().Result);
        }

        public void Dispose()
        {
            Device?.Stop();
            _api?.StopAsync().GetAwaiter().GetResult();
            _api?.DisposeAsync().AsTask().GetAwaiter().GetResult();
            if (_ownData)
            {
                try { Directory.Delete(Data, true); } catch (IOException) { }
            }
        }
    }
}
