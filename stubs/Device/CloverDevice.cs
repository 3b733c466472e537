/*
 * Stand-in for a Clover register: its merchant account, its orders with their items and
 * payments, its printer, and the Register app. The Java side of the SDK wrapper's Clover class
 * (com/synelio/cloversdk/Clover) is registered here and works on these. The Register answers
 * START_REGISTER by showing the order ("register: ..." lines) and comes to the front on its
 * launch intent; Pay takes full payment for an order and broadcasts PAYMENT_PROCESSED.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Runtime;
using CloverSdk;
using Java.Interop;

namespace Stubs.Device
{
    public sealed class CloverDevice : DeviceApp
    {
        public const string RegisterPackage = "com.clover.register";

        public sealed class LineItem
        {
            public string Code { get; set; }
            public string Name { get; set; }
            public long Price { get; set; }
        }

        public sealed class Order
        {
            public string Id { get; set; }
            public List<LineItem> Items { get; } = new List<LineItem>();
            public long Paid { get; set; }
            public long Total => Items.Sum(i => i.Price);
        }

        static CloverDevice _current;
        readonly object _gate = new object();
        readonly Action<string> _output;
        int _next;

        public CloverDevice(Action<string> output)
        {
            _output = output;
            _current = this;
            JavaSide.RegisterClass("com/synelio/cloversdk/Clover", typeof(Clover));
        }

        public List<Order> Orders { get; } = new List<Order>();

        public string MerchantAccount { get; } = "kiosk@merchant.example";

        public override string PackageName => RegisterPackage;

        public override bool Handles(Intent intent) => intent.Action == Intents.ACTION_START_REGISTER || intent.Package == RegisterPackage;

        public override void Start(Intent intent)
        {
            var id = intent.GetStringExtra(Intents.EXTRA_ORDER_ID);
            if (intent.Action != Intents.ACTION_START_REGISTER || id == null)
            {
                _output("register: Register in front");
                return;
            }
            var order = Find(id);
            _output($"register: order {id}");
            lock (_gate)
                foreach (var item in order?.Items ?? new List<LineItem>())
                    _output($"register:   {item.Name}  {Money(item.Price)}  [{item.Code}]");
            _output($"register: total {Money(order?.Total ?? 0)}");
        }

        /// <summary>The Register takes full payment for the order, and Clover broadcasts it.</summary>
        public void Pay(string orderId)
        {
            var order = Find(orderId) ?? throw new ArgumentException($"no Clover order {orderId}");
            lock (_gate) order.Paid = order.Total;
            _output($"register: order {orderId} paid {Money(order.Paid)}");
            var intent = new Intent("com.clover.intent.action.PAYMENT_PROCESSED");
            intent.PutExtra(Intents.EXTRA_ORDER_ID, orderId);
            AndroidSystem.SendBroadcast(intent);
        }

        Order Find(string id)
        {
            lock (_gate) return Orders.FirstOrDefault(o => o.Id == id);
        }

        static string Money(long cents) => (cents / 100m).ToString("C", CultureInfo.GetCultureInfo("en-US"));

        /// <summary>The Java side of com.synelio.cloversdk.Clover on this register.</summary>
        public sealed class Clover
        {
            public static readonly string TAG = nameof(Clover);

            readonly CloverDevice _device = _current;
            bool _account;
            bool _connected;

            public Clover()
            {
            }

            public Clover(string tag)
            {
            }

            public bool getAccount(object context) => _account = _device.MerchantAccount != null;

            public bool createAllConnectors() => _connected = _account;

            public void disconnectAllConnectors() => _connected = false;

            public string getLatestOrderId()
            {
                Connected();
                lock (_device._gate) return _device.Orders.LastOrDefault()?.Id;
            }

            public bool hasPayments(string orderId)
            {
                Connected();
                lock (_device._gate) return (_device.Find(orderId)?.Paid ?? 0) > 0;
            }

            public string createNewOrder()
            {
                Connected();
                lock (_device._gate)
                {
                    var order = new Order { Id = $"CLV{++_device._next:D4}" };
                    _device.Orders.Add(order);
                    return order.Id;
                }
            }

            public bool addVariablePriceItem(object priceItem)
            {
                Connected();
                var item = (JavaBean)priceItem;
                var order = _device.Find((string)item["OrderId"]);
                if (order == null || !(item["Price"] is long price)) return false;
                lock (_device._gate)
                    order.Items.Add(new LineItem { Code = (string)item["ProductCode"], Name = (string)item["ProductName"], Price = price });
                return true;
            }

            /// <summary>One "code|name" string for each item whose code starts with the prefix.</summary>
            public List<object> getPrepaidLineItems(string orderId, string customItemPrefix)
            {
                Connected();
                var order = _device.Find(orderId);
                if (order == null) return null;
                lock (_device._gate)
                    return order.Items.Where(i => i.Code != null && i.Code.StartsWith(customItemPrefix))
                        .Select(i => (object)$"{i.Code}|{i.Name}").ToList();
            }

            public bool isPrepaidOrderFullyPaid(string orderId, string customItemPrefix)
            {
                Connected();
                var order = _device.Find(orderId);
                if (order == null) return false;
                lock (_device._gate)
                    return order.Items.Any(i => i.Code != null && i.Code.StartsWith(customItemPrefix)) && order.Paid >= order.Total;
            }

            public void printText(string textToPrint)
            {
                Connected();
                foreach (var line in (textToPrint ?? "").TrimEnd('\n').Split('\n')) _device._output($"printer: {line}");
            }

            void Connected()
            {
                if (!_connected) throw new InvalidOperationException("Clover connectors are not connected");
            }
        }
    }
}
