// Stand-in for the Clover device's REST Pay Display API (what Helpers/CloverApi/CloverRestPayDisplayApi
// calls), which needs a real device: a small HTTP server on 127.0.0.1 answering from the requests.
// Every call needs `authorization: Bearer <token>` and `X-Clover-Device-Id`, else 401.
//   POST /connect/v1/device/ping                      {"connected":true}
//   POST /connect/v1/payments                         approves the amount asked, issues a payment id
//   GET  /connect/v1/payments/{id}                    the payment as it now stands (tip, refunds, void)
//   POST /connect/v1/payments/{id}/refunds            refunds the amount asked (or the rest if fullRefund)
//   POST /connect/v1/payments/{id}/void               voids the payment
//   POST /connect/v1/payments/{id}/tip-adjust         sets the payment's tipAmount
//   POST /connect/v1/credits                          approves the credit asked, issues a credit id
//   GET  /connect/v1/credits/{id}                     the credit it issued
//   GET  /connect/v1/device/devices                   the devices that called it (their X-Clover-Device-Id)
//   POST /connect/v1/device/display, /thank-you, /welcome   shows it (printed) and answers what it shows
// Amounts are cents as sent. A write repeated with the same Idempotency-Key gets the first answer again.
// Errors answer {"message": ...} with 400/401/404.
// Usage: mono CloverStandIn.exe [port]   (port 5090; point the device address at http://127.0.0.1:5090)
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace CloverStandIn
{
    public static class Program
    {
        static readonly Dictionary<string, JObject> payments = new Dictionary<string, JObject>();
        static readonly Dictionary<string, JObject> credits = new Dictionary<string, JObject>();
        static readonly Dictionary<string, string> answered = new Dictionary<string, string>();
        static readonly Dictionary<string, string> devices = new Dictionary<string, string>();

        class Refusal : Exception
        {
            public readonly int Status;
            public Refusal(int status, string message) : base(message) { Status = status; }
        }

        public static void Main(string[] args)
        {
            var port = args.Length > 0 ? int.Parse(args[0]) : 5090;
            var listener = new HttpListener();
            listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            listener.Start();
            Console.WriteLine($"Clover device stand-in on http://127.0.0.1:{port}/");
            while (true)
            {
                var context = listener.GetContext();
                int status;
                string answer;
                try
                {
                    lock (payments) answer = Handle(context.Request);
                    status = 200;
                }
                catch (Refusal ex) { status = ex.Status; answer = new JObject { ["message"] = ex.Message }.ToString(Formatting.None); }
                catch (JsonException ex) { status = 400; answer = new JObject { ["message"] = "Unreadable request: " + ex.Message }.ToString(Formatting.None); }
                catch (Exception ex) { status = 500; answer = new JObject { ["message"] = ex.Message }.ToString(Formatting.None); }
                Console.WriteLine($"{context.Request.HttpMethod} {context.Request.Url.AbsolutePath} -> {status} {answer}");
                var bytes = Encoding.UTF8.GetBytes(answer);
                context.Response.StatusCode = status;
                context.Response.ContentType = "application/json; charset=utf-8";
                context.Response.ContentLength64 = bytes.Length;
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.OutputStream.Close();
            }
        }

        static string Handle(HttpListenerRequest request)
        {
            var token = request.Headers["Authorization"] ?? "";
            var deviceId = request.Headers["X-Clover-Device-Id"];
            if (!token.StartsWith("Bearer ") || token.Substring(7).Trim() == "")
                throw new Refusal(401, "Missing bearer token");
            if (string.IsNullOrWhiteSpace(deviceId))
                throw new Refusal(401, "Missing X-Clover-Device-Id");
            devices[deviceId] = request.Headers["X-POS-Id"];

            var parts = request.Url.AbsolutePath.Trim('/').Split('/');
            if (parts.Length < 3 || parts[0] != "connect" || parts[1] != "v1")
                throw new Refusal(404, "Not found");
            var route = string.Join("/", parts.Skip(2));
            string body;
            using (var reader = new StreamReader(request.InputStream, Encoding.UTF8))
                body = reader.ReadToEnd();
            var sent = body.Trim() == "" ? new JObject() : JsonConvert.DeserializeObject<JObject>(body, new JsonSerializerSettings { FloatParseHandling = FloatParseHandling.Decimal });

            var key = request.Headers["Idempotency-Key"];
            if (request.HttpMethod == "POST" && !string.IsNullOrEmpty(key) && answered.TryGetValue(route + " " + key, out var earlier))
                return earlier;
            var answer = Answer(request.HttpMethod, parts.Skip(2).ToArray(), sent);
            if (request.HttpMethod == "POST" && !string.IsNullOrEmpty(key))
                answered[route + " " + key] = answer;
            return answer;
        }

        static string Answer(string method, string[] path, JObject sent)
        {
            var route = method + " " + string.Join("/", path.Select((p, i) => i == 1 && path[0] != "device" ? "{id}" : p));
            switch (route)
            {
                case "POST device/ping":
                    return new JObject { ["connected"] = true }.ToString(Formatting.None);
                case "GET device/devices":
                    return new JObject { ["devices"] = new JArray(devices.Select(d => new JObject { ["id"] = d.Key, ["posId"] = d.Value })) }.ToString(Formatting.None);
                case "POST device/display":
                    return Show((string)sent["text"] ?? "");
                case "POST device/thank-you":
                    return Show("thank-you");
                case "POST device/welcome":
                    return Show("welcome");
                case "POST payments":
                    {
                        var payment = new JObject
                        {
                            ["id"] = NewId(),
                            ["amount"] = Amount(sent, "amount"),
                            ["taxAmount"] = (decimal?)sent["taxAmount"] ?? 0m,
                            ["tipAmount"] = (decimal?)sent["tipAmount"] ?? 0m,
                            ["result"] = "SUCCESS",
                            ["createdTime"] = DateTimeOffset.Now.ToUnixTimeMilliseconds(),
                            ["refunds"] = new JArray(),
                            ["voided"] = false
                        };
                        payments[(string)payment["id"]] = payment;
                        return payment.ToString(Formatting.None);
                    }
                case "GET payments/{id}":
                    return Payment(path[1]).ToString(Formatting.None);
                case "POST payments/{id}/refunds":
                    {
                        var payment = Open(path[1]);
                        var refunds = (JArray)payment["refunds"];
                        var left = (decimal)payment["amount"] - refunds.Sum(r => (decimal)r["amount"]);
                        var amount = (bool?)sent["fullRefund"] == true ? left : Amount(sent, "amount");
                        if (amount > left)
                            throw new Refusal(400, $"Refund {amount} exceeds the {left} left on payment {path[1]}");
                        var refund = new JObject { ["id"] = NewId(), ["paymentId"] = path[1], ["amount"] = amount, ["result"] = "SUCCESS" };
                        refunds.Add(refund);
                        return refund.ToString(Formatting.None);
                    }
                case "POST payments/{id}/void":
                    {
                        var payment = Open(path[1]);
                        payment["voided"] = true;
                        payment["voidReason"] = sent["voidReason"];
                        return new JObject { ["paymentId"] = path[1], ["voidReason"] = sent["voidReason"], ["result"] = "SUCCESS" }.ToString(Formatting.None);
                    }
                case "POST payments/{id}/tip-adjust":
                    {
                        var payment = Open(path[1]);
                        payment["tipAmount"] = (decimal?)sent["tipAmount"] ?? throw new Refusal(400, "tipAmount is required");
                        return new JObject { ["paymentId"] = path[1], ["tipAmount"] = payment["tipAmount"] }.ToString(Formatting.None);
                    }
                case "POST credits":
                    {
                        var credit = new JObject
                        {
                            ["id"] = NewId(),
                            ["amount"] = Amount(sent, "amount"),
                            ["result"] = "SUCCESS",
                            ["createdTime"] = DateTimeOffset.Now.ToUnixTimeMilliseconds()
                        };
                        credits[(string)credit["id"]] = credit;
                        return credit.ToString(Formatting.None);
                    }
                case "GET credits/{id}":
                    if (!credits.TryGetValue(path[1], out var held))
                        throw new Refusal(404, $"Credit {path[1]} not found");
                    return held.ToString(Formatting.None);
                default:
                    throw new Refusal(404, $"No route {route}");
            }
        }

        static string Show(string text)
        {
            Console.WriteLine($"[screen] {text}");
            return new JObject { ["display"] = text }.ToString(Formatting.None);
        }

        static string NewId() => Guid.NewGuid().ToString("N").Substring(0, 13).ToUpperInvariant();

        static decimal Amount(JObject sent, string name)
        {
            var amount = (decimal?)sent[name] ?? throw new Refusal(400, $"{name} is required");
            if (amount <= 0)
                throw new Refusal(400, $"{name} must be greater than zero");
            return amount;
        }

        static JObject Payment(string id)
        {
            if (!payments.TryGetValue(id, out var payment))
                throw new Refusal(404, $"Payment {id} not found");
            return payment;
        }

        // A payment that can still be refunded, voided or tip-adjusted.
        static JObject Open(string id)
        {
            var payment = Payment(id);
            if ((bool)payment["voided"])
                throw new Refusal(400, $"Payment {id} is voided");
            return payment;
        }
    }
}
