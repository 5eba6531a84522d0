/*
 * Groups configuration values, all kept as strings: connection, CPU, hard drive and MAC
 * identifiers, payment, license key, culture, receipt and report printer settings, drawer, main
 * screen, skin and button background. Enable flags such as PrinterReceiptEnable are strings, not
 * booleans.
 */
namespace LanviRix.Models.Entity
{
    public class DBConfig
    {
        public string Connection { get; set; }
        public string CPUID { get; set; }
        public string HardDriveID { get; set; }
        public string MacAddress { get; set; }
        public string Payment { get; set; }
        public string LicenseKey { get; set; }
        public string Culture { get; set; }
        public string PrinterReceipt { get; set; }
        public string PrinterReceiptEnable { get; set; }
        public string PrinterReceiptDrawCash { get; set; }
        public string PrinterReport { get; set; }
        public string PrinterReportEnable { get; set; }
        public string Drawer { get; set; }
        public string MainScreen { get; set; }
        public string SkinName { get; set; }
        public string ButtonBackground { get; set; }
    }
}
