// Stand-in for the PAX POSLink .NET SDK (a card terminal's SDK, not served by any registry): the
// members LanviRix calls. No terminal is reached: INIT, SALE, RETURN, ADJUST and BATCHCLOSE are
// answered from the request itself (approved amount = requested amount, result code "000000"); a
// request it can't read is declined with another code, and a transaction without a connection
// setting fails as the SDK does when it can't reach a terminal. BATCHCLOSE totals what this stand-in
// approved since the last close, each sale with its latest tip (an ADJUST of a sale's reference sets its tip).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace POSLink
{
    public class CommSetting
    {
        public string CommType { get; set; }
        public string DestIP { get; set; }
        public string DestPort { get; set; }
        public string SerialPort { get; set; }
        public string BaudRate { get; set; }
        public string TimeOut { get; set; }
    }

    public class CommercialCard
    {
    }

    public enum ProcessTransResultCode
    {
        OK,
        TimeOut,
        ERROR
    }

    public class ProcessTransResult
    {
        public ProcessTransResultCode Code { get; set; }
        public string Msg { get; set; }
    }

    public abstract class RequestBase
    {
        private static readonly string[] TransTypes = { "UNKNOWN", "INIT", "SALE", "RETURN", "ADJUST", "BATCHCLOSE" };

        public int TransType { get; set; }

        public int ParseTransType(string name)
        {
            // Only these five names are known here; any other gives 0 (UNKNOWN), which is then
            // declined, whereas the SDK parses many more transaction types.
            var index = Array.IndexOf(TransTypes, (name ?? "").ToUpperInvariant());
            return index < 0 ? 0 : index;
        }

        internal string TransTypeName => TransType >= 0 && TransType < TransTypes.Length ? TransTypes[TransType] : "UNKNOWN";
    }

    public class ManageRequest : RequestBase
    {
        public int Trans { get; set; }

        public int ParseTrans(string name) => ParseTransType(name);
    }

    public class ManageResponse
    {
        public string ResultCode { get; set; }
        public string ResultTxt { get; set; }
        public string ModelName { get; set; }
        public string SN { get; set; }
        public string MacAddress { get; set; }
    }

    public class PaymentRequest : RequestBase
    {
        public int TenderType { get; set; }
        public string Amount { get; set; }
        public string TipAmt { get; set; }
        public string OrigRefNum { get; set; }
        public string InvNum { get; set; }
        public string UserID { get; set; }
        public string PassWord { get; set; }
        public string ClerkID { get; set; }
        public string ServerID { get; set; }
        public string TaxAmt { get; set; }
        public string CashBackAmt { get; set; }
        public string Misc1Amt { get; set; }
        public string Misc2Amt { get; set; }
        public string Misc3Amt { get; set; }
        public string FuelAmt { get; set; }
        public string ECRRefNum { get; set; }
        public string ECRTransID { get; set; }
        public string SurchargeAmt { get; set; }
        public string Street { get; set; }
        public string Street2 { get; set; }
        public string Zip { get; set; }
        public string CssPath { get; set; }
        public string ExtData { get; set; }
        public string AuthCode { get; set; }
        public string PONum { get; set; }
        public string ContinuousScreen { get; set; }
        public string SigSavePath { get; set; }
        public CommercialCard CommercialCard { get; set; }

        /// <summary>
        /// Only CREDIT is recognized, giving 1; any other tender name gives 0, which Pay declines,
        /// while the SDK parses each tender it supports.
        /// </summary>
        public int ParseTenderType(string name) => (name ?? "").ToUpperInvariant() == "CREDIT" ? 1 : 0;
    }

    public class PaymentResponse
    {
        public string ResultCode { get; set; }
        public string ResultTxt { get; set; }
        public string Message { get; set; }
        public string ApprovedAmount { get; set; }
        public string AuthCode { get; set; }
        public string BogusAccountNum { get; set; }
        public string CardType { get; set; }
        public string HostCode { get; set; }
        public string HostResponse { get; set; }
        public string RefNum { get; set; }
        public string InvNum { get; set; }
        public string Timestamp { get; set; }
        public string SigFileName { get; set; }
        public string ExtData { get; set; }
    }

    public class BatchRequest : RequestBase
    {
        public string Timestamp { get; set; }
        public string SAFIndicator { get; set; }
        public string ExtData { get; set; }
        public string RecordNum { get; set; }
        public string RefNum { get; set; }
        public string AuthCode { get; set; }
        public string ECRRefNum { get; set; }
    }

    public class BatchResponse
    {
        public string ResultCode { get; set; }
        public string ResultTxt { get; set; }
        public string CreditCount { get; set; }
        public string CreditAmount { get; set; }
        public string DebitCount { get; set; }
        public string DebitAmount { get; set; }
        public string EBTCount { get; set; }
        public string EBTAmount { get; set; }
        public string GiftCount { get; set; }
        public string GiftAmount { get; set; }
        public string LoyaltyCount { get; set; }
        public string LoyaltyAmount { get; set; }
        public string CashCount { get; set; }
        public string CashAmount { get; set; }
        public string CHECKCount { get; set; }
        public string CHECKAmount { get; set; }
        public string Timestamp { get; set; }
        public string TID { get; set; }
        public string MID { get; set; }
        public string HostTraceNum { get; set; }
        public string BatchNum { get; set; }
        public string AuthCode { get; set; }
        public string HostCode { get; set; }
        public string HostResponse { get; set; }
        public string Message { get; set; }
        public string ExtData { get; set; }
    }

    public class PosLink
    {
        private const string Approved = "000000";
        private const string Declined = "100023";

        private static readonly object Sync = new object();
        private static readonly List<long> ApprovedSinceClose = new List<long>();
        private static readonly Dictionary<string, long> SaleTipsSinceClose = new Dictionary<string, long>();
        private static int _nextRef = 1;
        private static int _batchNum = 1;

        public CommSetting CommSetting { get; set; }
        public ManageRequest ManageRequest { get; set; }
        public ManageResponse ManageResponse { get; private set; }
        public PaymentRequest PaymentRequest { get; set; }
        public PaymentResponse PaymentResponse { get; private set; }
        public BatchRequest BatchRequest { get; set; }
        public BatchResponse BatchResponse { get; private set; }

        /// <summary>No terminal reports progress here: -1 is neither of the states 0-6.</summary>
        public int GetReportedStatus() => -1;

        /// <summary>
        /// Only a non-empty CommType is checked here; the address, port and TimeOut are never read,
        /// and the TimeOut result is never returned, unlike the SDK when the terminal doesn't
        /// answer in time.
        /// </summary>
        public ProcessTransResult ProcessTrans()
        {
            if (CommSetting == null || string.IsNullOrEmpty(CommSetting.CommType))
                return new ProcessTransResult { Code = ProcessTransResultCode.ERROR, Msg = "No communication setting." };
            var stamp = DateTime.Now.ToString("yyyyMMddHHmmss");
            lock (Sync)
            {
                if (PaymentRequest != null)
                {
                    PaymentResponse = Pay(PaymentRequest, stamp);
                    PaymentRequest = null;
                }
                else if (BatchRequest != null)
                {
                    BatchResponse = Close(BatchRequest, stamp);
                    BatchRequest = null;
                }
                else if (ManageRequest != null)
                {
                    // Only INIT succeeds here, with fixed model, serial and MAC values; every
                    // other manage command is declined as UNSUPPORTED, where the SDK runs it on
                    // the terminal and reports the terminal's own details.
                    var init = ManageRequest.TransTypeName == "INIT";
                    ManageResponse = new ManageResponse
                    {
                        ResultCode = init ? Approved : Declined,
                        ResultTxt = init ? "OK" : "UNSUPPORTED",
                        ModelName = init ? "STAND-IN" : "",
                        SN = init ? "0000000000" : "",
                        MacAddress = init ? "00:00:00:00:00:00" : ""
                    };
                    ManageRequest = null;
                }
                else
                {
                    return new ProcessTransResult { Code = ProcessTransResultCode.ERROR, Msg = "No request." };
                }
            }
            return new ProcessTransResult { Code = ProcessTransResultCode.OK, Msg = "OK" };
        }

        private static bool TryCents(string text, out long cents)
        {
            cents = 0;
            return !string.IsNullOrEmpty(text) && long.TryParse(text, NumberStyles.None, CultureInfo.InvariantCulture, out cents);
        }

        private static PaymentResponse Pay(PaymentRequest request, string stamp)
        {
            var kind = request.TransTypeName;
            long amount, tip = 0;
            var readable = (kind == "SALE" || kind == "RETURN" || kind == "ADJUST") && request.TenderType == 1
                && TryCents(request.Amount, out amount)
                && (string.IsNullOrEmpty(request.TipAmt) || TryCents(request.TipAmt, out tip))
                && (kind != "ADJUST" || !string.IsNullOrEmpty(request.OrigRefNum));
            if (!readable)
                return new PaymentResponse { ResultCode = Declined, ResultTxt = "DECLINE", Message = "Request not accepted", Timestamp = stamp };
            TryCents(request.Amount, out amount);
            var signed = kind == "RETURN" ? -(amount + tip) : amount;
            if (kind != "ADJUST") ApprovedSinceClose.Add(signed);
            var reference = (_nextRef++).ToString("D6");
            // A sale's tip is kept by its reference: an ADJUST of that reference replaces it with the amount it approves.
            if (kind == "SALE") SaleTipsSinceClose[reference] = tip;
            else if (kind == "ADJUST" && SaleTipsSinceClose.ContainsKey(request.OrigRefNum)) SaleTipsSinceClose[request.OrigRefNum] = amount + tip;
            // Card type and masked account are fixed values here, not read from a card as the SDK
            // reports them.
            return new PaymentResponse
            {
                ResultCode = Approved,
                ResultTxt = "OK",
                Message = "APPROVED",
                ApprovedAmount = (amount + tip).ToString(CultureInfo.InvariantCulture),
                AuthCode = reference,
                BogusAccountNum = "0000",
                CardType = "VISA",
                HostCode = reference,
                HostResponse = "APPROVAL",
                RefNum = kind == "ADJUST" ? request.OrigRefNum : reference,
                InvNum = request.InvNum ?? "",
                Timestamp = stamp,
                SigFileName = "",
                ExtData = ""
            };
        }

        private static BatchResponse Close(BatchRequest request, string stamp)
        {
            if (request.TransTypeName != "BATCHCLOSE")
                return new BatchResponse { ResultCode = Declined, ResultTxt = "DECLINE", Message = "Request not accepted", Timestamp = stamp };
            var count = ApprovedSinceClose.Count.ToString(CultureInfo.InvariantCulture);
            var amount = (ApprovedSinceClose.Sum() + SaleTipsSinceClose.Values.Sum()).ToString(CultureInfo.InvariantCulture);
            ApprovedSinceClose.Clear();
            SaleTipsSinceClose.Clear();
            return new BatchResponse
            {
                ResultCode = Approved,
                ResultTxt = "OK",
                Message = "BATCH CLOSED",
                CreditCount = count,
                CreditAmount = amount,
                DebitCount = "0", DebitAmount = "0", EBTCount = "0", EBTAmount = "0", GiftCount = "0", GiftAmount = "0",
                LoyaltyCount = "0", LoyaltyAmount = "0", CashCount = "0", CashAmount = "0", CHECKCount = "0", CHECKAmount = "0",
                Timestamp = stamp,
                TID = "00000001",
                MID = "000000000001",
                HostTraceNum = stamp,
                BatchNum = (_batchNum++).ToString(CultureInfo.InvariantCulture),
                AuthCode = "",
                HostCode = "",
                HostResponse = "",
                ExtData = ""
            };
        }
    }
}

namespace POSLink.CreditCard { internal static class CreditCardAnchor { } }
namespace POSLink.Constant { internal static class ConstantAnchor { } }
namespace POSLink.Printer { internal static class PrinterAnchor { } }
namespace POSLink.Exceptions { internal static class ExceptionsAnchor { } }
namespace POSLink.Exceptions.Base { internal static class ExceptionsBaseAnchor { } }
namespace POSLink.POS { internal static class POSAnchor { } }
namespace POSLink.SemiIntegration { internal static class SemiIntegrationAnchor { } }
namespace POSLink.Result { public static class PrintResult { } }
