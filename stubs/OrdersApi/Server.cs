/*
 * Stand-in for the orders API that the app's Remote calls. Every call is a POST with a JSON body
 * and answers JSON:
 *   /api/v2/orders/pending            the pending orders
 *   /api/v2/orders/pending/{number}   that pending order; 404 when it is not pending
 *   /api/orders/executeorder          executes the order: {Status:200, Ticket} and it is no longer
 *                                     pending, or {Status:409, ErrorMessage} when it is not pending
 * The pending orders and the merchant come from a JSON file (orders.json beside the server unless
 * --data names another); what is executed is kept in memory while the server runs.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text.Json;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;

namespace OrdersApi
{
    public sealed class Merchant
    {
        public string Name { get; set; }
        public string Address { get; set; }
        public string Mid { get; set; }
        public string Phone { get; set; }
        public string Support { get; set; }
    }

    public sealed class Order
    {
        public int OrderId { get; set; }
        public decimal TotalAmount { get; set; }
        public string ProductName { get; set; }
        public DateTime OrderDate { get; set; }
        public decimal Amount { get; set; }
        public decimal Tax { get; set; }
        public decimal Fee { get; set; }
        public decimal E911 { get; set; }
        public string ProductMainCode { get; set; }
        public string Account { get; set; }
    }

    public sealed class Store
    {
        public Merchant Merchant { get; set; } = new Merchant();
        public List<Order> Orders { get; set; } = new List<Order>();

        public static Store Load(string path) =>
            JsonSerializer.Deserialize<Store>(File.ReadAllText(path), new JsonSerializerOptions { PropertyNameCaseInsensitive = true });
    }

    public sealed class ExecuteRequest
    {
        public string OrderNumber { get; set; }
        public string CashierNumber { get; set; }
        public string SerialNumber { get; set; }
    }

    public static class Server
    {
        /// <summary>The server for <paramref name="args"/> (--urls, --data), not yet started.</summary>
        public static WebApplication Create(string[] args)
        {
            var builder = WebApplication.CreateBuilder(args);
            builder.Logging.ClearProviders();
            var app = builder.Build();
            var store = Store.Load(app.Configuration["data"] ?? Path.Combine(AppContext.BaseDirectory, "orders.json"));
            var gate = new object();
            long control = 0;

            app.MapPost("/api/v2/orders/pending", () =>
            {
                lock (gate) return Results.Json(store.Orders.ToList(), Json);
            });

            app.MapPost("/api/v2/orders/pending/{number}", (string number) =>
            {
                lock (gate)
                {
                    var order = store.Orders.FirstOrDefault(o => o.OrderId.ToString(CultureInfo.InvariantCulture) == number);
                    return order == null ? Results.NotFound() : Results.Json(order, Json);
                }
            });

            app.MapPost("/api/orders/executeorder", (ExecuteRequest request) =>
            {
                lock (gate)
                {
                    var order = store.Orders.FirstOrDefault(o => o.OrderId.ToString(CultureInfo.InvariantCulture) == request.OrderNumber);
                    if (order == null)
                        return Results.Json(new { Status = 409, ErrorMessage = $"Order {request.OrderNumber} is not pending" }, Json);
                    store.Orders.Remove(order);
                    return Results.Json(new { Status = 200, Ticket = Ticket(store.Merchant, order, request, ++control) }, Json);
                }
            });

            return app;
        }

        static readonly JsonSerializerOptions Json = new JsonSerializerOptions { PropertyNamingPolicy = null };

        /// <summary>The ticket of an executed order, its lines joined by '^' as the app expects.</summary>
        static string Ticket(Merchant merchant, Order order, ExecuteRequest request, long control)
        {
            var us = CultureInfo.GetCultureInfo("en-US");
            var line = new string('-', 26);
            var lines = new List<string>
            {
                merchant.Name, merchant.Address, $"MID:{merchant.Mid}", merchant.Phone, line, "",
                $"Product : {order.ProductName}",
                $"Amount  : {order.Amount.ToString("C", us)}",
                $"Tax     : {order.Tax.ToString("C", us)}",
                $"Fee     : {order.Fee.ToString("C", us)}",
                $"Total   : {order.TotalAmount.ToString("C", us)}",
                $"Date    : {DateTime.Now.ToString("M/d/yyyy HH:mm", us)}",
                line, "", "Enter PIN:", Pin(), "",
                $"Control Number: {order.OrderId}/{control:D10}",
                $"Cashier: {request.CashierNumber}",
                $"Cust. Serv. : {merchant.Support}", line,
            };
            return string.Join("^", lines);
        }

        static string Pin() =>
            string.Join("-", Enumerable.Range(0, 3).Select(_ => RandomNumberGenerator.GetInt32(0, 1000000).ToString("D6")));
    }

    public static class Program
    {
        public static void Main(string[] args) => Server.Create(args).Run();
    }
}
