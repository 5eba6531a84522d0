using System.Collections.Generic;

namespace LanviRix.Helpers.CloverApi.RestPay
{
    /// <summary>
    /// Endpoint templates of the device's REST Pay Display API, set once by CloverRestPayDisplayApi.
    /// </summary>
    public class CloverRestPayDisplayUrlApi
    {
        public string ping { get; set; }
        public string credit { get; set; }
        public string getCredit { get; set; }
        public string refund { get; set; }
        public string voidPayment { get; set; }
        public string getMerchantDevices { get; set; }
        public string displayMessage { get; set; }
        public string displayThankYou { get; set; }
        public string displayWelcome { get; set; }
        public string payment { get; set; }
        public string getPayment { get; set; }
        public string tipAdjust { get; set; }
        public string signature { get; set; }
    }

    /// <summary>
    /// Answer of POST /connect/v1/credits and GET /connect/v1/credits/{creditId}. Amounts are cents.
    /// </summary>
    public class CreditResponse
    {
        public string id { get; set; }
        public decimal amount { get; set; }
        public string result { get; set; }
        public long createdTime { get; set; }
    }

    /// <summary>
    /// Answer of POST /connect/v1/payments and GET /connect/v1/payments/{paymentId}. Amounts are cents.
    /// </summary>
    public class PaymentResponse
    {
        public string id { get; set; }
        public decimal amount { get; set; }
        public decimal taxAmount { get; set; }
        public decimal tipAmount { get; set; }
        public string result { get; set; }
        public long createdTime { get; set; }
        public bool voided { get; set; }
        public List<RefundResponse> refunds { get; set; }
    }

    /// <summary>
    /// Answer of POST /connect/v1/payments/{paymentId}/refunds.
    /// </summary>
    public class RefundResponse
    {
        public string id { get; set; }
        public string paymentId { get; set; }
        public decimal amount { get; set; }
        public string result { get; set; }
    }

    /// <summary>
    /// Answer of POST /connect/v1/payments/{paymentId}/void.
    /// </summary>
    public class VoidResponse
    {
        public string paymentId { get; set; }
        public string voidReason { get; set; }
        public string result { get; set; }
    }

    /// <summary>
    /// Answer of GET /connect/v1/device/devices.
    /// </summary>
    public class DeviceResponse
    {
        public List<Device> devices { get; set; }

        public class Device
        {
            public string id { get; set; }
            public string posId { get; set; }
        }
    }
}
