/*
 * Sends payment, refund, void, tip, lookup and screen commands to a card device over HTTPS and
 * turns each reply into a CloverAPIState. Every public device method takes the same path: show a
 * frmPayment window, set TLS 1.2 and a global certificate callback, build a request from a URL
 * template and a fixed header set with a bearer token, send it with a new HttpClient, close the
 * window, then either parse the 2xx body or pass the response to ErrorHanle. Money values go
 * through ToCents, so request bodies carry whole cents. Exceptions inside that path are caught and
 * returned as a failed state; GetAccessToken has no catch and lets them reach its caller. There is
 * no instance state; only the static URL table and the process-wide ServicePointManager settings
 * are shared.
 */
using LanviRix.Helpers.CloverApi.RestPay;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Globalization;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Threading.Tasks;
using Tai;
using static LanviRix.Forms.Modules.Clovers.frmPayment;

namespace LanviRix.Helpers.CloverApi
{
    /// <summary>
    /// Stateless static wrapper. Callers pass the device base address, access token, device ID and
    /// POS ID on every call. Each call returns a CloverAPIState whose success flag says how to read
    /// data: the reply body, or one field of it, on success, and an error text otherwise.
    /// </summary>
    public class CloverRestPayDisplayApi
    {
        #region Security with HttpsCertification
        /// <summary>
        /// Installs process-wide TLS and certificate settings, and every public device method calls
        /// it before sending. Because ServicePointManager is static, these settings stay in force
        /// for every later HTTP connection the process opens, not only for the calls in this class.
        /// </summary>
        private static void ByPassCertificate()
        {
            // Assigning rather than OR-ing replaces the allowed protocol set, so after this only
            // TLS 1.2 is offered.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            // Each call assigns a new delegate in place of the previous one, so repeated calls
            // leave a single handler installed.
            ServicePointManager.ServerCertificateValidationCallback = new RemoteCertificateValidationCallback(ValidateServerCertificate);
        }
        /// <summary>
        /// Accepts a server certificate only when the framework reports no policy errors. A name
        /// mismatch, chain error or missing certificate is rejected, which makes SendAsync throw
        /// and sends the calling method into its catch block.
        /// </summary>
        private static bool ValidateServerCertificate(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
        {
            if (sslPolicyErrors == SslPolicyErrors.None)
                return true;
            // The rejection reason goes only to the console; the caller instead gets the exception
            // text built by ErrorHanle(Exception).
            Console.WriteLine("Certificate Error: " + sslPolicyErrors);
            return false;
        }
        #endregion

        #region Entity Handle

        private static readonly CloverRestPayDisplayUrlApi realUrl = new CloverRestPayDisplayUrlApi
        {
            ping = "{restPayURL}/connect/v1/device/ping",
            credit = "{restPayURL}/connect/v1/credits",
            getCredit = "{restPayURL}/connect/v1/credits/{creditId}",
            refund = "{restPayURL}/connect/v1/payments/{paymentId}/refunds",
            voidPayment = "{restPayURL}/connect/v1/payments/{paymentId}/void",
            getMerchantDevices = "{restPayURL}/connect/v1/device/devices",
            displayMessage = "{restPayURL}/connect/v1/device/display",
            displayThankYou = "{restPayURL}/connect/v1/device/thank-you",
            displayWelcome = "{restPayURL}/connect/v1/device/welcome",
            payment = "{restPayURL}/connect/v1/payments",
            getPayment = "{restPayURL}/connect/v1/payments/{paymentId}",
            tipAdjust = "{restPayURL}/connect/v1/payments/{paymentId}/tip-adjust",

            signature = "{restPayURL}/connect/v1/device/read-signature",
        };
        #endregion


        #region Errorhandle
        /// <summary>
        /// Builds a failed state from a non-2xx reply as "ReasonPhrase: message". For example, a
        /// 400 reply with body {"message":"Invalid amount"} gives "Bad Request: Invalid amount".
        /// </summary>
        private static async Task<CloverAPIState> ErrorHanle(HttpResponseMessage response)
        {
            var responseData = await response.Content.ReadAsStringAsync();
            // The body must be a JSON object with a "message" field. Otherwise Parse throws, or
            // ToString is called on a missing token and throws. In the public methods that
            // exception is caught and reported through the Exception overload instead.
            var jsonResponse = JObject.Parse(responseData);
            var message = jsonResponse["message"].ToString();
            return new CloverAPIState
            {
                success = false,
                data = $"{response.ReasonPhrase}: {message}"
            };
        }
        /// <summary>
        /// Every catch block in the device methods ends here. Network failures, HttpClient
        /// timeouts, certificate rejections, URI errors and parse errors all come back with success
        /// false rather than as exceptions, with the text from ToAllMessages after "Error: ".
        /// </summary>
        private static CloverAPIState ErrorHanle(Exception ex)
        {
            return new CloverAPIState
            {
                success = false,
                data = $"Error: {ex.ToAllMessages()}"
            };
        }
        #endregion

        /// <summary>
        /// Formats an amount as a whole number of cents, independent of the current culture.
        /// </summary>
        private static string ToCents(decimal value)
        {
            // Scales to cents, then rounds halves away from zero: 12.345 becomes 1234.5 and then
            // 1235, and -1.005 becomes -100.5 and then -101. A long has no separators and is
            // formatted with the invariant culture, so the text can be placed straight into the
            // JSON bodies. An amount too large for a long makes the cast throw OverflowException,
            // which the callers' catch blocks report.
            return ((long)Math.Round(value * 100, MidpointRounding.AwayFromZero)).ToString(CultureInfo.InvariantCulture);
        }

        #region Methods
        /// <summary>
        /// Exchanges an authorization code for an access token
        /// </summary>
        /// <param name="client_id">Key: ID</param>
        /// <param name="client_secret">Token String</param>
        /// <param name="code">Token String</param>
        public static async Task<string> GetAccessToken(string client_id, string client_secret, string code)
        {
            // Only the protocol is set here, not the certificate callback. A callback installed by
            // an earlier device call stays active because the setting is process-wide.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            using (var client = new HttpClient())
            {
                // A 10-second limit. When it is exceeded, GetAsync throws TaskCanceledException,
                // and with no try/catch in this method that exception reaches the caller, as do
                // parse failures below.
                client.Timeout = TimeSpan.FromSeconds(10);
                // client_id, client_secret and code are inserted into the query string exactly as
                // given, and the exchange is made with a GET.
                var baseUrl = $"https://sandbox.dev.clover.com/oauth/token?client_id={client_id}&client_secret={client_secret}&code={code}";
                using (var response = await client.GetAsync(baseUrl))
                {
                    // Both branches return a plain string: access_token on a 2xx reply, otherwise
                    // the body's "message" text.
                    if (response.IsSuccessStatusCode)
                    {
                        var responseData = await response.Content.ReadAsStringAsync();
                        var jsonResponse = JObject.Parse(responseData);
                        // Reads only access_token. A 2xx body without that field makes ToString
                        // throw to the caller.
                        return jsonResponse["access_token"].ToString();
                    }
                    else
                    {
                        // The error body is expected to be JSON with a "message" field. Otherwise
                        // Parse or ToString throws to the caller, since nothing here catches it.
                        var responseData = await response.Content.ReadAsStringAsync();
                        var jsonResponse = JObject.Parse(responseData);
                        return jsonResponse["message"].ToString();
                    }
                }
            }
        }

        /// <summary>
        /// https://docs.clover.com/reference/ping
        /// for checking api connection
        /// </summary>
        public static async Task<CloverAPIState> Ping(string deviceIPOrHost, string accessToken, string xCloverDeviceID, string xPosID)
        {
            // The window is created and shown before the request and closed on each exit path
            // below: after any reply arrives, whatever its status, or in the catch block.
            var frmClover = new LanviRix.Forms.Modules.Clovers.frmPayment();
            frmClover.Show();
            try
            {
                // Runs before the request is sent because the certificate callback decides whether
                // SendAsync gets past the TLS handshake.
                ByPassCertificate();
                using (var client = new HttpClient())
                {
                    // Every device call sends this header set: accept JSON, the device and POS
                    // identifiers, a timeout header and the bearer token. Ping is the only call
                    // whose timeout header is 10; all the others send 0.
                    var request = new HttpRequestMessage
                    {
                        Method = HttpMethod.Post,
                        RequestUri = new Uri(realUrl.ping.Replace("{restPayURL}", deviceIPOrHost)),
                        Headers =
                        {
                            { "accept", "application/json" },
                            { "X-Clover-Device-Id", xCloverDeviceID },
                            { "X-POS-Id", xPosID },
                            { "X-Clover-Timeout", "10" },
                            { "authorization", $"Bearer {accessToken}" },
                        }
                    };
                    using (var response = await client.SendAsync(request))
                    {
                        // The window is closed before the status check, so it goes away on both
                        // the success branch and the error branch.
                        frmClover.Close();
                        if (response.IsSuccessStatusCode)
                        {
                            response.EnsureSuccessStatusCode();
                            var responseData = await response.Content.ReadAsStringAsync();
                            var jsonResponse = JObject.Parse(responseData);
                            // Only the "connected" field of the reply is returned, as its string
                            // form. A reply without that field makes ToString throw, and the catch
                            // reports a failure.
                            var connected = jsonResponse["connected"].ToString();
                            return new CloverAPIState
                            {
                                success = true,
                                data = connected
                            };
                        }
                        // For a non-2xx reply, the reply's message text becomes the failed state.
                        // The window has already been closed above, so no further cleanup is
                        // needed.
                        return await ErrorHanle(response);
                    }
                }
            }
            catch (Exception ex)
            {
                frmClover.Close();
                // Any exception raised inside the try ends here, so the caller receives a failed
                // state instead of an exception.
                return ErrorHanle(ex);
            }
        }

        /// <summary>
        /// https://docs.clover.com/reference/credits-create
        /// </summary>
        public static async Task<CloverAPIState> Credit(string deviceIPOrHost, string accessToken, string xCloverDeviceID, string xPosID, string idempotencyKey, decimal amount)
        {
            // Follows the same window, certificate and error sequence as Ping. Like RefundPayment,
            // VoidPayment, Payment and TipAdjust, it also sends the caller-supplied
            // Idempotency-Key, which lets the server treat a resend carrying the same key as the
            // same request.
            var frmClover = new LanviRix.Forms.Modules.Clovers.frmPayment();
            frmClover.Show();
            try
            {
                ByPassCertificate();
                using (var client = new HttpClient())
                {
                    // The body is built by string concatenation. An amount of 20.00 becomes
                    // "amount":2000, and the device options allow only swiped cards, require the
                    // card to be present and set disableRestartTransactionOnFail.
                    var request = new HttpRequestMessage
                    {
                        Method = HttpMethod.Post,
                        RequestUri = new Uri(realUrl.credit.Replace("{restPayURL}", deviceIPOrHost)),
                        Headers =
                        {
                            { "accept", "application/json" },
                            { "X-Clover-Device-Id", xCloverDeviceID },
                            { "X-POS-Id", xPosID },
                            { "X-Clover-Timeout", "0" },
                            { "Idempotency-Key", idempotencyKey },
                            { "authorization", $"Bearer {accessToken}" },
                        },
                        Content = new StringContent(
                            "{\"amount\":" +ToCents(amount)+ ",\"deviceOptions\":{\"cardEntryMethods\":[\"MAG_STRIPE\"],\"cardNotPresent\":false,\"disableRestartTransactionOnFail\":true}}"
                           )
                        {
                            Headers = { ContentType = new MediaTypeHeaderValue("application/json") }
                        },
                    };
                    using (var response = await client.SendAsync(request))
                    {
                        frmClover.Close();
                        if (response.IsSuccessStatusCode)
                        {
                            response.EnsureSuccessStatusCode();
                            var responseData = await response.Content.ReadAsStringAsync();

                            // On success the reply is returned twice: raw in data, and
                            // deserialized into CreditResponse in restPayCreditResponse. A body
                            // that fails to deserialize throws and is reported by the catch.
                            return new CloverAPIState
                            {
                                success = true,
                                data = responseData,
                                restPayCreditResponse = JsonConvert.DeserializeObject<CreditResponse>(responseData)
                            };
                        }
                        // Errors carry the reply's message text; the window is already closed at
                        // this point.
                        return await ErrorHanle(response);
                    }
                }
            }
            catch (Exception ex)
            {
                frmClover.Close();
                return ErrorHanle(ex);
            }
        }
        /// <summary>
        /// https://docs.clover.com/reference/credits-get
        /// </summary>
        public static async Task<CloverAPIState> GetCredit(string deviceIPOrHost, string accessToken, string creditID, string xCloverDeviceID, string xPosID, decimal amount)
        {
            // Looks up an existing credit with a GET, which carries no body and no
            // Idempotency-Key.
            var frmClover = new LanviRix.Forms.Modules.Clovers.frmPayment();
            frmClover.Show();
            try
            {
                ByPassCertificate();
                using (var client = new HttpClient())
                {
                    // creditID is placed into the {creditId} slot exactly as given, after the host
                    // has been substituted.
                    var request = new HttpRequestMessage
                    {
                        Method = HttpMethod.Get,
                        RequestUri = new Uri(realUrl.getCredit.Replace("{restPayURL}", deviceIPOrHost).Replace("{creditId}", creditID)),
                        Headers =
                        {
                            { "accept", "application/json" },
                            { "X-Clover-Device-Id", xCloverDeviceID },
                            { "X-POS-Id", xPosID },
                            { "X-Clover-Timeout", "0" },
                            { "authorization", $"Bearer {accessToken}" },
                        }
                    };
                    using (var response = await client.SendAsync(request))
                    {
                        frmClover.Close();
                        if (response.IsSuccessStatusCode)
                        {
                            response.EnsureSuccessStatusCode();
                            var responseData = await response.Content.ReadAsStringAsync();

                            // The lookup reply uses the same CreditResponse type and the same
                            // restPayCreditResponse field as Credit, so callers can handle both
                            // the same way.
                            return new CloverAPIState
                            {
                                success = true,
                                data = responseData,
                                restPayCreditResponse = JsonConvert.DeserializeObject<CreditResponse>(responseData)
                            };
                        }
                        return await ErrorHanle(response);
                    }
                }
            }
            catch (Exception ex)
            {
                // Same exception path as the other calls: close the window, then return the
                // exception text as a failed state.
                frmClover.Close();
                return ErrorHanle(ex);
            }
        }
        /// <summary>
        /// https://docs.clover.com/reference/refunds-create
        /// </summary>
        public static async Task<CloverAPIState> RefundPayment(string deviceIPOrHost, string accessToken, string paymentID, string xCloverDeviceID, string xPosID, string idempotencyKey, decimal amount)
        {
            // Refunds part or all of an existing payment by sending an explicit amount rather than
            // requesting a full refund.
            var frmClover = new LanviRix.Forms.Modules.Clovers.frmPayment();
            frmClover.Show();
            try
            {
                ByPassCertificate();
                using (var client = new HttpClient())
                {
                    // For example, paymentID "P1" with amount 5.5 gives a URL ending in
                    // /payments/P1/refunds and the body {"fullRefund":false,"amount":550}.
                    var request = new HttpRequestMessage
                    {
                        Method = HttpMethod.Post,
                        RequestUri = new Uri(realUrl.refund.Replace("{restPayURL}", deviceIPOrHost).Replace("{paymentId}", paymentID)),
                        Headers =
                        {
                            { "accept", "application/json" },
                            { "X-Clover-Device-Id", xCloverDeviceID },
                            { "X-POS-Id", xPosID },
                            { "X-Clover-Timeout", "0" },
                            { "Idempotency-Key", idempotencyKey },
                            { "authorization", $"Bearer {accessToken}" },
                        },
                        Content = new StringContent(
                            "{\"fullRefund\":false,\"amount\":" + ToCents(amount) + "}"
                        )
                        {
                            Headers = { ContentType = new MediaTypeHeaderValue("application/json") }
                        }
                    };
                    using (var response = await client.SendAsync(request))
                    {
                        frmClover.Close();
                        if (response.IsSuccessStatusCode)
                        {
                            response.EnsureSuccessStatusCode();
                            var responseData = await response.Content.ReadAsStringAsync();

                            // The refund reply is kept both raw and as a RefundResponse in
                            // restPayRefundResponse; the other typed fields stay unset.
                            return new CloverAPIState
                            {
                                success = true,
                                data = responseData,
                                restPayRefundResponse = JsonConvert.DeserializeObject<RefundResponse>(responseData)
                            };
                        }
                        return await ErrorHanle(response);
                    }
                }
            }
            catch (Exception ex)
            {
                frmClover.Close();
                return ErrorHanle(ex);
            }
        }
        /// <summary>
        /// https://docs.clover.com/reference/void
        /// </summary>
        public static async Task<CloverAPIState> VoidPayment(string deviceIPOrHost, string accessToken, string paymentID, string voidReason, string xCloverDeviceID, string xPosID, string idempotencyKey,decimal amount)
        {
            // Voids the payment named by paymentID. The request body always sends USER_CANCEL as
            // the void reason.
            var frmClover = new LanviRix.Forms.Modules.Clovers.frmPayment();
            frmClover.Show();
            try
            {
                ByPassCertificate();
                using (var client = new HttpClient())
                {
                    var request = new HttpRequestMessage
                    {
                        Method = HttpMethod.Post,
                        RequestUri = new Uri(realUrl.voidPayment.Replace("{restPayURL}", deviceIPOrHost).Replace("{paymentId}", paymentID)),
                        Headers =
                        {
                            { "accept", "application/json" },
                            { "X-Clover-Device-Id", xCloverDeviceID },
                            { "X-POS-Id", xPosID },
                            { "X-Clover-Timeout", "0" },
                            { "Idempotency-Key", idempotencyKey },
                            { "authorization", $"Bearer {accessToken}" },
                        },
                        Content = new StringContent(
                            "{\"voidReason\":\"USER_CANCEL\"}"
                        )
                        {
                            Headers = { ContentType = new MediaTypeHeaderValue("application/json") }
                        }
                    };
                    using (var response = await client.SendAsync(request))
                    {
                        frmClover.Close();
                        if (response.IsSuccessStatusCode)
                        {
                            response.EnsureSuccessStatusCode();
                            var responseData = await response.Content.ReadAsStringAsync();

                            // Void replies fill only restPayVoidResponse among the typed fields,
                            // alongside the raw text in data.
                            return new CloverAPIState
                            {
                                success = true,
                                data = responseData,
                                restPayVoidResponse = JsonConvert.DeserializeObject<VoidResponse>(responseData)
                            };
                        }
                        return await ErrorHanle(response);
                    }
                }
            }
            catch (Exception ex)
            {
                frmClover.Close();
                return ErrorHanle(ex);
            }
        }
        /// <summary>
        /// https://docs.clover.com/reference/getdevices
        /// </summary>
        public static async Task<CloverAPIState> GetDevices(string deviceIPOrHost, string accessToken, string xCloverDeviceID, string xPosID)
        {
            // Lists devices with a GET to the given host; the device and POS ID headers are still
            // sent, as on every call.
            var frmClover = new LanviRix.Forms.Modules.Clovers.frmPayment();
            frmClover.Show();
            try
            {
                ByPassCertificate();
                using (var client = new HttpClient())
                {
                    var request = new HttpRequestMessage
                    {
                        Method = HttpMethod.Get,
                        RequestUri = new Uri(realUrl.getMerchantDevices.Replace("{restPayURL}", deviceIPOrHost)),
                        Headers =
                        {
                            { "accept", "application/json" },
                            { "X-Clover-Device-Id", xCloverDeviceID },
                            { "X-POS-Id", xPosID },
                            { "X-Clover-Timeout", "0" },
                            { "authorization", $"Bearer {accessToken}" },
                        }
                    };
                    using (var response = await client.SendAsync(request))
                    {
                        frmClover.Close();
                        if (response.IsSuccessStatusCode)
                        {
                            response.EnsureSuccessStatusCode();
                            var responseData = await response.Content.ReadAsStringAsync();

                            // DeviceResponse is filled from the reply and returned together with
                            // the raw text.
                            return new CloverAPIState
                            {
                                success = true,
                                data = responseData,
                                restPayDeviceResponse = JsonConvert.DeserializeObject<DeviceResponse>(responseData)
                            };
                        }
                        return await ErrorHanle(response);
                    }
                }
            }
            catch (Exception ex)
            {
                frmClover.Close();
                return ErrorHanle(ex);
            }
        }
        /// <summary>
        /// https://docs.clover.com/reference/displaymessage
        /// </summary>
        public static async Task<CloverAPIState> DisplayMessage(string deviceIPOrHost, string accessToken, string xCloverDeviceID, string xPosID,string message)
        {
            // Shows text on the device screen. message is concatenated between the quotes of the
            // "text" value, and beep is always true.
            var frmClover = new LanviRix.Forms.Modules.Clovers.frmPayment();
            frmClover.Show();
            try
            {
                ByPassCertificate();
                using (var client = new HttpClient())
                {
                    var request = new HttpRequestMessage
                    {
                        Method = HttpMethod.Post,
                        RequestUri = new Uri(realUrl.displayMessage.Replace("{restPayURL}", deviceIPOrHost)),
                        Headers =
                        {
                            { "accept", "application/json" },
                            { "X-Clover-Device-Id", xCloverDeviceID },
                            { "X-POS-Id", xPosID },
                            { "X-Clover-Timeout", "0" },
                            { "authorization", $"Bearer {accessToken}" },
                        },
                        Content = new StringContent(
                           "{\"beep\":true,\"text\":\"" + message + "\"}"
                        )
                        {
                            Headers = { ContentType = new MediaTypeHeaderValue("application/json") }
                        }
                    };
                    using (var response = await client.SendAsync(request))
                    {
                        frmClover.Close();
                        if (response.IsSuccessStatusCode)
                        {
                            response.EnsureSuccessStatusCode();
                            var responseData = await response.Content.ReadAsStringAsync();

                            // Display calls return only the raw reply text; no typed response
                            // field is set.
                            return new CloverAPIState
                            {
                                success = true,
                                data = responseData,
                            };
                        }
                        return await ErrorHanle(response);
                    }
                }
            }
            catch (Exception ex)
            {
                frmClover.Close();
                return ErrorHanle(ex);
            }
        }
        /// <summary>
        /// https://docs.clover.com/reference/displaythank-you
        /// </summary>
        public static async Task<CloverAPIState> DisplayThankyou(string deviceIPOrHost, string accessToken, string xCloverDeviceID, string xPosID)
        {
            // A POST with no body, where the endpoint alone selects the screen. This method and
            // DisplayWelcome differ only in the URL template they use.
            var frmClover = new LanviRix.Forms.Modules.Clovers.frmPayment();
            frmClover.Show();
            try
            {
                ByPassCertificate();
                using (var client = new HttpClient())
                {
                    var request = new HttpRequestMessage
                    {
                        Method = HttpMethod.Post,
                        RequestUri = new Uri(realUrl.displayThankYou.Replace("{restPayURL}", deviceIPOrHost)),
                        Headers =
                        {
                            { "accept", "application/json" },
                            { "X-Clover-Device-Id", xCloverDeviceID },
                            { "X-POS-Id", xPosID },
                            { "X-Clover-Timeout", "0" },
                            { "authorization", $"Bearer {accessToken}" },
                        }
                    };
                    using (var response = await client.SendAsync(request))
                    {
                        frmClover.Close();
                        if (response.IsSuccessStatusCode)
                        {
                            response.EnsureSuccessStatusCode();
                            // Whatever the device returns for a 2xx reply is passed through
                            // unchanged in data.
                            var responseData = await response.Content.ReadAsStringAsync();

                            return new CloverAPIState
                            {
                                success = true,
                                data = responseData,
                            };
                        }
                        return await ErrorHanle(response);
                    }
                }
            }
            catch (Exception ex)
            {
                frmClover.Close();
                return ErrorHanle(ex);
            }
        }
        /// <summary>
        /// https://docs.clover.com/reference/displaywelcome
        /// </summary>
        public static async Task<CloverAPIState> DisplayWelcome(string deviceIPOrHost, string accessToken, string xCloverDeviceID, string xPosID)
        {
            var frmClover = new LanviRix.Forms.Modules.Clovers.frmPayment();
            frmClover.Show();
            try
            {
                ByPassCertificate();
                using (var client = new HttpClient())
                {
                    var request = new HttpRequestMessage
                    {
                        Method = HttpMethod.Post,
                        RequestUri = new Uri(realUrl.displayWelcome.Replace("{restPayURL}", deviceIPOrHost)),
                        Headers =
                        {
                            { "accept", "application/json" },
                            { "X-Clover-Device-Id", xCloverDeviceID },
                            { "X-POS-Id", xPosID },
                            { "X-Clover-Timeout", "0" },
                            { "authorization", $"Bearer {accessToken}" },
                        }
                    };
                    using (var response = await client.SendAsync(request))
                    {
                        // As in the other calls, the window closes as soon as any reply arrives,
                        // before success or failure is decided.
                        frmClover.Close();
                        if (response.IsSuccessStatusCode)
                        {
                            response.EnsureSuccessStatusCode();
                            var responseData = await response.Content.ReadAsStringAsync();

                            return new CloverAPIState
                            {
                                success = true,
                                data = responseData,
                            };
                        }
                        return await ErrorHanle(response);
                    }
                }
            }
            catch (Exception ex)
            {
                frmClover.Close();
                return ErrorHanle(ex);
            }
        }

        /// <summary>
        /// https://docs.clover.com/reference/payments-create
        /// </summary>
        public static async Task<CloverAPIState> Payment(string deviceIPOrHost, string accessToken, string xCloverDeviceID, string xPosID, string idempotencyKey, decimal amount,decimal taxAmount,decimal tipAmount)
        {
            // Starts a captured sale on the device. amount, taxAmount and tipAmount are each
            // converted to cents separately, so each is rounded on its own.
            var frmClover = new LanviRix.Forms.Modules.Clovers.frmPayment();
            frmClover.Show();
            try
            {
                ByPassCertificate();
                using (var client = new HttpClient())
                {
                    // For example, amount 10.00, taxAmount 0.825 and tipAmount 1.5 become
                    // "amount":1000, "taxAmount":83 and "tipAmount":150, since 82.5 rounds away
                    // from zero. The fixed options set capture true, final false, cashback
                    // allowed, every offline payment option off, and swipe, chip and contactless
                    // entry with the card present.
                    var request = new HttpRequestMessage
                    {
                        Method = HttpMethod.Post,
                        RequestUri = new Uri(realUrl.payment.Replace("{restPayURL}", deviceIPOrHost)),
                        Headers =
                        {
                            { "accept", "application/json" },
                            { "X-Clover-Device-Id", xCloverDeviceID },
                            { "X-POS-Id", xPosID },
                            { "X-Clover-Timeout", "0" },
                            { "Idempotency-Key", idempotencyKey },
                            { "authorization", $"Bearer {accessToken}" },
                        },
                        Content = new StringContent(
                            "{\"capture\":true,\"deviceOptions\":{\"disableCashback\":false,\"offlineOptions\":{\"allowOfflinePayment\":false,\"approveOfflinePaymentWithoutPrompt\":false,\"forceOfflinePayment\":false},\"cardEntryMethods\":[\"MAG_STRIPE\",\"EMV\",\"NFC\"],\"cardNotPresent\":false},\"final\":false,\"amount\":"+ ToCents(amount) + ",\"taxAmount\":"+ ToCents(taxAmount) + ",\"tipAmount\":" + ToCents(tipAmount) + "}"
                        )
                        {
                            Headers = { ContentType = new MediaTypeHeaderValue("application/json") }
                        }
                    };
                    using (var response = await client.SendAsync(request))
                    {
                        // Mono ignores a Close() while the ticket's modal form is the active one.
                        frmClover.Dispose();
                        if (response.IsSuccessStatusCode)
                        {
                            response.EnsureSuccessStatusCode();
                            var responseData = await response.Content.ReadAsStringAsync();

                            // The sale reply is returned raw and as a PaymentResponse in
                            // restPayPaymentResponse, the same field GetPayment fills.
                            return new CloverAPIState
                            {
                                success = true,
                                data = responseData,
                                restPayPaymentResponse = JsonConvert.DeserializeObject<PaymentResponse>(responseData)
                            };
                        }
                        return await ErrorHanle(response);
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception path calls Close, while the reply path above calls Dispose.
                frmClover.Close();
                return ErrorHanle(ex);
            }
        }
        /// <summary>
        /// https://docs.clover.com/reference/payments-get
        /// </summary>
        public static async Task<CloverAPIState> GetPayment(string deviceIPOrHost, string accessToken, string paymentID, string xCloverDeviceID, string xPosID, decimal amount )
        {
            // Fetches one payment by ID with a GET and returns it through restPayPaymentResponse,
            // like Payment.
            var frmClover = new LanviRix.Forms.Modules.Clovers.frmPayment();
            frmClover.Show();
            try
            {
                ByPassCertificate();
                using (var client = new HttpClient())
                {
                    var request = new HttpRequestMessage
                    {
                        Method = HttpMethod.Get,
                        RequestUri = new Uri(realUrl.getPayment.Replace("{restPayURL}", deviceIPOrHost).Replace("{paymentId}", paymentID)),
                        Headers =
                        {
                            { "accept", "application/json" },
                            { "X-Clover-Device-Id", xCloverDeviceID },
                            { "X-POS-Id", xPosID },
                            { "X-Clover-Timeout", "0" },
                            { "authorization", $"Bearer {accessToken}" },
                        }
                    };
                    using (var response = await client.SendAsync(request))
                    {
                        frmClover.Close();
                        if (response.IsSuccessStatusCode)
                        {
                            response.EnsureSuccessStatusCode();
                            var responseData = await response.Content.ReadAsStringAsync();

                            return new CloverAPIState
                            {
                                success = true,
                                data = responseData,
                                restPayPaymentResponse = JsonConvert.DeserializeObject<PaymentResponse>(responseData)
                            };
                        }
                        return await ErrorHanle(response);
                    }
                }
            }
            catch (Exception ex)
            {
                frmClover.Close();
                return ErrorHanle(ex);
            }
        }

        /// <summary>
        /// https://docs.clover.com/reference/tip-adjust
        /// </summary>
        public static async Task<CloverAPIState> TipAdjust(string deviceIPOrHost, string accessToken, string paymentID, string xCloverDeviceID, string xPosID, string idempotencyKey, decimal tipAmount)
        {
            // Changes the tip on an existing payment. tipAmount goes through ToCents, so 2.25 is
            // sent as {"tipAmount":225}.
            var frmClover = new LanviRix.Forms.Modules.Clovers.frmPayment();
            frmClover.Show();
            try
            {
                ByPassCertificate();
                using (var client = new HttpClient())
                {
                    var request = new HttpRequestMessage
                    {
                        Method = HttpMethod.Post,
                        RequestUri = new Uri(realUrl.tipAdjust.Replace("{restPayURL}", deviceIPOrHost).Replace("{paymentId}", paymentID)),
                        Headers =
                        {
                            { "accept", "application/json" },
                            { "X-Clover-Device-Id", xCloverDeviceID },
                            { "X-POS-Id", xPosID },
                            { "X-Clover-Timeout", "0" },
                            { "Idempotency-Key", idempotencyKey },
                            { "authorization", $"Bearer {accessToken}" },
                        },
                        Content = new StringContent(
                           "{\"tipAmount\":" + ToCents(tipAmount) + "}"
                        )
                        {
                            Headers = { ContentType = new MediaTypeHeaderValue("application/json") }
                        }
                    };
                    using (var response = await client.SendAsync(request))
                    {
                        frmClover.Close();
                        if (response.IsSuccessStatusCode)
                        {
                            response.EnsureSuccessStatusCode();
                            var responseData = await response.Content.ReadAsStringAsync();
                            
                            // Unlike the other calls, success returns only the reply's "tipAmount"
                            // value as text, not the whole body. A 2xx reply without that field
                            // makes ToString throw, and the catch then reports a failure.
                            var jsonResponse = JObject.Parse(responseData);
                            var message = jsonResponse["tipAmount"].ToString();
                            return new CloverAPIState
                            {
                                success = true,
                                data = $"{message}"
                            };
                        }
                        // Error replies go through the same ErrorHanle as every other call.
                        return await ErrorHanle(response);
                    }
                }
            }
            catch (Exception ex)
            {
                frmClover.Close();
                // The window is closed here as well, so it does not stay open after a failed tip
                // adjustment.
                return ErrorHanle(ex);
            }
        }
        #endregion
    }
}
