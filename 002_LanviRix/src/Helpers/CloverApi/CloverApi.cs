/*
 * Builds authorized JSON requests to the Clover v3 merchant endpoints and turns each answer into a
 * CloverAPIState. Each public method forms its URL from BaseUrl and the merchant ID, makes the
 * request with Request, and hands it to Send with a reader that deserializes the body into one
 * typed field of the state. Send sets success and data itself, so a reader only fills its typed
 * response. The small classes at the end receive what Json.NET reads from the answers; JSON
 * properties they lack are ignored.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using Tai;
using static LanviRix.Forms.Modules.Clovers.frmPayment;

namespace LanviRix.Helpers.CloverApi
{
    /// <summary>
    /// Calls of the merchant's Clover REST API (devices, tenders, orders and payments) used by the
    /// Clover setup. isProd picks the production host, otherwise the sandbox host; amounts are sent
    /// in cents. Each call returns a CloverAPIState: success only for a 2xx answer that was read.
    /// </summary>
    public class CloverApi
    {
        private static string BaseUrl(bool isProd)
        {
            return isProd ? "https://api.clover.com" : "https://apisandbox.dev.clover.com";
        }

        /// <summary>
        /// Math.Round on a decimal rounds halves to the even neighbour: 12.345 gives 1234.5 and
        /// then 1234 cents, while 12.355 gives 1235.5 and then 1236.
        /// </summary>
        private static long Cents(decimal amount)
        {
            return (long)Math.Round(amount * 100);
        }

        private static HttpRequestMessage Request(HttpMethod method, string url, string token, object body = null)
        {
            var request = new HttpRequestMessage(method, url);
            request.Headers.Add("accept", "application/json");
            request.Headers.Add("authorization", $"Bearer {token}");
            // GET calls pass no body and so send no content. StringContent with an encoding starts
            // as text/plain, so the content type is replaced with application/json.
            if (body != null)
            {
                request.Content = new StringContent(JsonConvert.SerializeObject(body), Encoding.UTF8);
                request.Content.Headers.ContentType = new MediaTypeHeaderValue("application/json");
            }
            return request;
        }

        /// <summary>
        /// Sends the request; a 2xx answer is handed to read, anything else becomes a failure whose
        /// data is the reason and the answer's "message".
        /// </summary>
        private static async Task<CloverAPIState> Send(HttpRequestMessage request, Func<string, CloverAPIState> read)
        {
            // Failures of the network and exceptions thrown by read, such as a body that does not
            // deserialize, both end here as a failed state whose data starts with "Error:".
            try
            {
                // This setting is process-wide; every later connection made through
                // ServicePointManager in the program also uses only TLS 1.2.
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                // The client, the request and the response are all disposed once the answer has
                // been read, so a request object cannot be sent twice.
                using (var client = new HttpClient())
                using (request)
                using (var response = await client.SendAsync(request))
                {
                    var responseData = await response.Content.ReadAsStringAsync();
                    if (response.IsSuccessStatusCode)
                    {
                        // Whatever success and data the reader set are overwritten, so data always
                        // carries the raw JSON next to the typed object.
                        var state = read(responseData);
                        state.success = true;
                        state.data = responseData;
                        return state;
                    }
                    string message = responseData;
                    try
                    {
                        // A JSON object with a "message" property gives that text. A body that is
                        // not a JSON object throws JsonException and keeps the raw text. Example:
                        // a 401 answer of {"message":"Bad token"} becomes "Unauthorized: Bad
                        // token".
                        message = JObject.Parse(responseData)["message"]?.ToString() ?? responseData;
                    }
                    catch (JsonException)
                    {
                    }
                    return new CloverAPIState { success = false, data = $"{response.ReasonPhrase}: {message}" };
                }
            }
            catch (Exception ex)
            {
                return new CloverAPIState { success = false, data = $"Error: {ex.ToAllMessages()}" };
            }
        }

        /// <summary>
        /// GET /v3/merchants/{merchantId}/devices: the merchant's devices (id, model).
        /// </summary>
        public static Task<CloverAPIState> GetDevices(bool isProd, string merchantId, string token)
        {
            var url = $"{BaseUrl(isProd)}/v3/merchants/{merchantId}/devices";
            return Send(Request(HttpMethod.Get, url, token),
                data => new CloverAPIState { deviceResponse = JsonConvert.DeserializeObject<CloverDevices>(data) });
        }

        /// <summary>
        /// GET /v3/merchants/{merchantId}/tenders: the merchant's tenders (id, label).
        /// </summary>
        public static Task<CloverAPIState> GetTenders(bool isProd, string merchantId, string token)
        {
            var url = $"{BaseUrl(isProd)}/v3/merchants/{merchantId}/tenders";
            return Send(Request(HttpMethod.Get, url, token),
                data => new CloverAPIState { tenderResponse = JsonConvert.DeserializeObject<CloverTenders>(data) });
        }

        /// <summary>
        /// POST /v3/merchants/{merchantId}/orders: an open order for amount plus tax; the tip is
        /// carried by the payment.
        /// </summary>
        public static Task<CloverAPIState> CreateOrder(bool isProd, string deviceId, string merchantId, string token, string note, decimal amount, decimal tip, decimal tax)
        {
            var url = $"{BaseUrl(isProd)}/v3/merchants/{merchantId}/orders";
            // The order total is amount plus tax in cents and leaves out the tip: an amount of
            // 20.00 with 1.60 tax gives a total of 2160.
            var body = new
            {
                state = "open",
                total = Cents(amount + tax),
                note = note,
                device = new { id = deviceId }
            };
            return Send(Request(HttpMethod.Post, url, token, body),
                data => new CloverAPIState { orderResponse = JsonConvert.DeserializeObject<CloverOrder>(data) });
        }

        /// <summary>
        /// POST /v3/merchants/{merchantId}/orders/{orderId}/payments: pays the order with the
        /// tender, the ticket ID as the external payment ID.
        /// </summary>
        public static Task<CloverAPIState> ProcessPayment(bool isProd, string deviceId, string merchantId, string token, string orderId, string tenderId, string ticketId, decimal amount, decimal tip, decimal tax)
        {
            var url = $"{BaseUrl(isProd)}/v3/merchants/{merchantId}/orders/{orderId}/payments";
            // Amount, tip and tax go as three separate cent values and are not added together. An
            // amount of 20.00, a tip of 1.50 and tax of 1.60 are sent as 2000, 150 and 160.
            var body = new
            {
                order = new { id = orderId },
                tender = new { id = tenderId },
                device = new { id = deviceId },
                amount = Cents(amount),
                tipAmount = Cents(tip),
                taxAmount = Cents(tax),
                externalPaymentId = ticketId
            };
            return Send(Request(HttpMethod.Post, url, token, body),
                data => new CloverAPIState { paymentResponse = JsonConvert.DeserializeObject<CloverPayment>(data) });
        }
    }

    /// <summary>
    /// The list starts empty, so an answer without an "elements" property deserializes to an empty
    /// list rather than null.
    /// </summary>
    public class CloverDevices
    {
        public List<CloverDevice> elements { get; set; } = new List<CloverDevice>();
    }

    public class CloverDevice
    {
        public string id { get; set; }
        public string model { get; set; }
        public string serial { get; set; }
    }

    public class CloverTenders
    {
        public List<CloverTender> elements { get; set; } = new List<CloverTender>();
    }

    public class CloverTender
    {
        public string id { get; set; }
        public string label { get; set; }
    }

    public class CloverOrder
    {
        public string id { get; set; }
        public string state { get; set; }
        /// <summary>
        /// The total is in cents, as sent by CreateOrder.
        /// </summary>
        public long total { get; set; }
    }

    public class CloverPayment
    {
        public string id { get; set; }
        /// <summary>
        /// amount, tipAmount and taxAmount are cent values, matching what ProcessPayment sends.
        /// </summary>
        public long amount { get; set; }
        public long tipAmount { get; set; }
        public long taxAmount { get; set; }
        public string result { get; set; }
        public string externalPaymentId { get; set; }
    }
}
