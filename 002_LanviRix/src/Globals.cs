/*
 * Holds the application's process-wide state as static fields: settings read from the config
 * store, grid sizes, reward and turn rules, weekly opening hours, printer and payment options, and
 * the signed-in user. LoadConfig fills most of them in one pass. It fetches every listed key for
 * the current Site and Lang with a single query and converts each text value to a bool, int,
 * decimal, color or time. It then replaces zero or empty results with fallbacks, merges printer
 * settings with the local dbConfig file (saving the file if it filled a gap), and calls InitClover
 * for the payment settings. The ChangeCulture methods all edit the one shared Culture object and
 * install it on the calling thread, so the last one to run decides the first day of the week. The
 * remaining helpers look up cash drawer byte codes by printer model name and use WMI Win32_Printer
 * and Win32_PrintJob to inspect printers and delete queued jobs, swallowing exceptions and
 * reporting false instead.
 */
using LanviRix.Models.Entity;
using DevExpress.XtraPrinting;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Management;
using System.Net.NetworkInformation;
using System.Printing;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using Tai;
using Tai.Core.Domain.Categories;
using Tai.Core.Domain.Configs;
using Tai.Core.Domain.Customers;
using Tai.Core.Domain.Employees;
using Tai.Core.Domain.Products;
using Tai.Core.Utilities;
using Tai.Services;

namespace LanviRix
{
    /// <summary>
    /// Every member shown here is static, so each value is shared by all forms and threads in the
    /// process, and a write from anywhere is seen everywhere without any locking.
    /// </summary>
    public class Globals
    {

        /// <summary>
        /// A single instance created at type initialisation and shared by every caller that reads
        /// Globals.PaxDevice.
        /// </summary>
        public static PaxDeviceParam PaxDevice = new PaxDeviceParam();
        public static string HeaderTopADS = "";
        public static string VersionNumber = "";
        /// <summary>
        /// Plain int counters shared across the process; nothing in this class reads or changes
        /// them.
        /// </summary>
        public static int RefreshConfig = 0;
        public static int RefreshAppointment = 0;
        public static int RefreshEmployee = 0;
        public static int RefreshCustomer = 0;
        public static int RefreshSignIn = 0;
        public static int RefreshProduct = 0;
        public static int RefreshTicket = 0;

        /// <summary>
        /// Per-machine settings object; LoadConfig reads its printer, drawer, screen and skin
        /// fields, fills any empty ones from the server values, and writes it back to
        /// currentFilePath when at least one was filled.
        /// </summary>
        public static DBConfig dbConfig = new DBConfig();

        /// <summary>
        /// Captured once, when Globals is first touched, like every other field initializer in this
        /// class.
        /// </summary>
        public static string StartupPath = Application.StartupPath;
        public static string LogFilePath = "Logs";
        /// <summary>
        /// Relative file name handed to Helpers.FileSerializer.Serialize in LoadConfig when
        /// dbConfig has changed.
        /// </summary>
        public static string currentFilePath = "dbconfig.dat";

        /// <summary>
        /// Per-user Run key under HKEY_CURRENT_USER; LoadConfig writes StartupValue there with the
        /// executable path when AutoStart is on, which makes Windows launch the program at logon.
        /// </summary>
        public static string StartupKey = "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run";
        public static string StartupValue = "ProSalonPOSAutoRun";
        public static bool AutoStart = false;
        /// <summary>
        /// Set during type initialisation, so it records when Globals was first used rather than
        /// when any particular form opened.
        /// </summary>
        public static DateTime TimeOpen = DateTime.Now;
        /// <summary>
        /// Shared culture object that the ChangeCulture methods edit in place and assign to the
        /// current thread; its FirstDayOfWeek depends on which of those methods ran last.
        /// </summary>
        public static System.Globalization.CultureInfo Culture = new System.Globalization.CultureInfo("en-US");
        /// <summary>
        /// Base address for web calls; LoadConfig appends a trailing slash when it is non-empty so
        /// callers can concatenate relative paths onto it.
        /// </summary>
        public static string UrlAPI = "";
        public static string FormAlert = "ELLATRA.Alert.exe";
        public static string ApplicationName = "LanviRix.exe";
        public static string UpdateName = "VD.Update.exe";
        public static string ApplicationRestartName = "ELLATRA.ReStart.exe";
        public static string RestoreName = "VD.Restore.exe";

        /// <summary>
        /// Site and Lang choose which config rows LoadConfig reads; they are placed into its SQL
        /// filter, so both must be set before it runs.
        /// </summary>
        public static string Site = "main";
        public static string Lang = "vn";
        public static int LangID = 0;
        public static ResourceManager LangRes;

        /// <summary>
        /// Filled by LoadConfig with one entry per comma-separated part of the permission_pass_code
        /// setting.
        /// </summary>
        public static List<string> RolesPassCode = new List<string>();
        public static string UserID = null;
        public static bool FlagEditEmployee = false;
        public static bool FlagEditService = false;

        #region [- Variable -]

        public static Color BackgroundSignIn = ColorTranslator.FromHtml("#F7E38F");
        public static Color ButtonForeText = ColorTranslator.FromHtml("#2EA3F1");
        public static Image ButtonBackgroundImage = null;
        /// <summary>
        /// Base64 text of the default avatar image, decoded by ImgDefault on each read.
        /// </summary>
        public static string AVATAR64 = "iVBORw0KGgoAAAANSUhEUgAAADAAAAAwCAYAAABXAvmHAAACl0lEQVRoQ+2YT27aQBTGvxd7X67QE9Q5QWFTCRTUcALMDZoFVGqTNm1QF1ApvUGcE5AKlEjdxDlByQlyBXePeZUHLJI0xva8IciqvfX8+X7fezPzZggF/6jg+lECbDuCZQQeR4Cv9qoAtcHsgMhR/5mnIJoCfE71iW8yasYiwL8aDsKdU4Cq6wWyD2t+QG8upyZAjAAo15lGIFQyiWIEsMOaCQgxgHJ+Zl1nFh8TGoKQA1w2fRBeZ3L+n0bsU31S0+u76CUCWC7Ya4kAgGuShS0EaHoA2jIAnFN97OqOIQTYmwL0SnfyeIulxmRXdwwhQJN1J77fj+pjbR3aHdX5dFV4AAMpBL6l+mRxYmt80ggUfhFHdU9xt1G1DiQHGeOGGuOU2ml9XolSSAGoIs6KKswXOVP4D6ywKq2HxACL3UiV0Bc5IIyIF5cS9x1fFnU/Uusixg3s8J3U+XhuIxF4ALKIhguwszql+RZQFxpPUvc8laLGAXKuA3HzEkBsoXAAYxHofBq+5TmikmC5r3PlwaUeFCy1+rSD6dnX7k+hdtVdBND5+L3NNN8HqYt8tvvwSnUAZj96qfD676MtWOvTAnAPh5Hgz6DYba25V50Y0UH4xet3cz+55AJwj08rmM2i1wfR8Z+IG4HYdss7PojTLdWZzADKdcJII1VSRTxqEIDRyhqNTADu0cAF6CyvEll77ngnvahcX/ulAmxHfKw5HWItgPth4MCi32kubPR/yLvet17iM2QigFqw4ezuGXI+jT+AZb9MWtjJAIeDEYj200Z/lv/MF16/18pVzLlHQyNPJqYAvZPuk2YnR6AEMOX9YpwyAmb9zD/a/xeB/B5tp0dqKbEdWdlnLQGye7WZlmUENuNr9lH/AieV6jH9+YyqAAAAAElFTkSuQmCC";

        public static bool ScreenMain_Required_Password = false;
        public static bool ScreenMain_Only_Clock_In = false;
        public static string ScreenMain_Display = "main1";
        /// <summary>
        /// Initial values here are replaced by LoadConfig; a stored zero then falls back to 3 for
        /// the employee grid and to 4 for the sale item grid.
        /// </summary>
        public static int ScreenMain_Employee_Column = 2;
        public static int ScreenMain_Employee_Row = 2;
        public static int Grid_SaleItem_Column = 2;
        public static int Grid_SaleItem_Row = 2;
        /// <summary>
        /// Overwritten by LoadConfig with the stored numbers; unlike the grid sizes, no zero
        /// fallback is applied to these two intervals.
        /// </summary>
        public static int Timer_Refresh_ScreenMain = 5;
        public static int Timer_Refresh_ScreenAppointment = 15;
        public static int Grid_Category_Column = 0;
        public static int Grid_Category_Row = 0;
        public static int Grid_Employee_Column = 8;
        public static int Grid_Employee_Row = 8;
        /// <summary>
        /// Paging and row height for the appointment views, taken as stored by LoadConfig with no
        /// fallback for zero.
        /// </summary>
        public static int PerPageResourceEmployee = 0;

        public static int RowHeightEmployee = 0;
        public static int PerPageResource = 0;
        public static int RowHeight = 0;

        public static bool POSLinkEnable = false;
        /// <summary>
        /// Replaced with a new object each time InitClover runs, so a reference taken earlier keeps
        /// the previous settings.
        /// </summary>
        public static Helpers.CloverApi.CloverSetting CloverConfig = new Helpers.CloverApi.CloverSetting();
        public static bool CloverPaymentEnable = false;
        public static bool IsOwner = false;
        /// <summary>
        /// Null until assigned; nothing in this class sets it.
        /// </summary>
        public static Employee IsEmployeeLogin = null;
        /// <summary>
        /// LoadConfig falls back to "fullname" when the stored value is empty.
        /// </summary>
        public static string Technician_Display = "fullname";
        public static string Technician_Payroll = "week";
        /// <summary>
        /// Read by ChangeCultureReport; only the seven English day names change FirstDayOfWeek, and
        /// any other text leaves it as it was.
        /// </summary>
        public static string Technician_Payroll_WeekStart = "Monday";
        // The time of day the daily summary mail (Schedules/ScheduleSumary) is meant to go out.
        public static DateTime ScheduleSumaryTime = DateTime.MinValue;
        /// <summary>
        /// These defaults survive only when LoadConfig finds an empty color string; otherwise
        /// Helpers.Helper.SetColor parses the stored text.
        /// </summary>
        public static Color ForeColorAvailable = Color.Blue;
        public static Color ForeColorWorking = Color.Red;
        public static Color ForeColorTurnOff = Color.Silver;
        /// <summary>
        /// Copied from dbConfig.Drawer, which takes the server's cashdrawer_device only when the
        /// local file had no value.
        /// </summary>
        public static string CashDrawerDevice = "";
        /// <summary>
        /// Holds the decrypted owner password after LoadConfig, since the stored text is passed
        /// through DecryptBase64.
        /// </summary>
        public static string OwnerPassword = "";
        public static string MasterPassword = "MASTER_PASSWORD_PLACEHOLDER";
        public static string PaymentMethod = "";
        /// <summary>
        /// PrinterReceipt and PrinterReport come from dbConfig, so a printer chosen locally takes
        /// priority over the server setting.
        /// </summary>
        public static string PrinterReceipt = "";
        public static string PrinterReport = "";
        public static bool PrinterReceiptEnable = false;
        public static bool PrinterReportEnable = false;
        public static int HourPerDay = 0;
        public static bool DisplayTotalMoney = true;
        public static string Keyboard = "";
        /// <summary>
        /// Boolean settings become true only when the stored text equals "true" exactly
        /// (string.Equals is case-sensitive), so "True" or "1" yields false and this default of
        /// true does not survive LoadConfig unless the store says "true".
        /// </summary>
        public static bool RequiredLogin = true;
        public static bool PaymentCreditLast4CC = false;
        public static bool PaymentCheckNumber = false;
        public static bool TicketSellProduct = false;
        public static bool TicketSoldOut = false;

        public static string TimeZoneID = "";
        public static string StoreName = "";
        public static string StoreAddress = "";
        public static string PrintFooter = "";

        public static bool RewardEnable = false;
        /// <summary>
        /// Reward amounts are parsed with ToDecimal and used as stored, with no fallback for zero.
        /// </summary>
        public static decimal RewardMoney = 0;
        public static decimal RewardPoint = 0;
        public static bool RewardCashBackBonus = false;

        public static bool RewardDiscountEnable = false;
        public static bool RewardDiscountPercent = false;
        public static decimal RewardDiscountMoney = 0;
        public static decimal RewardDiscountPoint = 0;
        public static decimal RewardDiscountPointVIP = 0;

        /// <summary>
        /// Read from the reward_refferal_point key, spelled that way in the key list.
        /// </summary>
        public static decimal RewardRefferPoint = 0;

        public static bool VisitEnable = false;
        public static decimal VisitCount = 0;
        public static decimal VisitPoint = 0;
        public static decimal VisitMinAmount = 0;

        public static bool RewardGiftCardEnable = false;
        public static bool RewardProductEnable = false;

        public static bool TechnicianTurnSortDefault = true;
        /// <summary>
        /// LoadConfig forces this to 1 when the stored value is zero, and that same case also
        /// forces TechnicianTurnSortDefault to true.
        /// </summary>
        public static int TechnicianTurnPer = 0;
        public static decimal TechnicianTurnMin = 0;
        public static bool RoundTurn = false;

        public static decimal VirtualPrice = 0;
        /// <summary>
        /// Kept as a fraction rather than a percentage: LoadConfig divides the stored number by
        /// 100, so "8.25" becomes 0.0825.
        /// </summary>
        public static decimal ProductTax = 0;

        public static decimal TechnicianTurnPerAppointmentDollar = 0;
        public static bool TechnicianTurnPerAppointment = false;

        public static List<KeyValuePair<string, Color>> ColorList = new List<KeyValuePair<string, Color>>();
        public static decimal OrderMinAmount = 0;
        public static string UserLoginName = "";
        public static string UserLoginID = "";

        public static bool DiscountRequiredPassword = false;
        public static string DiscountType = "";

        /// <summary>
        /// Must stay declared above RegCUser, because static initializers run in text order and
        /// RegCUser reads this field while it is being built.
        /// </summary>
        public static string RegCCorp = "DRAVIRO.COM";
        /// <summary>
        /// Registry sub-key of the form corp\product, combining RegCCorp and
        /// Application.ProductName; RegisterPrinterReceipt and RegisterPrinterReport write under it
        /// through QuickRegistry.
        /// </summary>
        public static string RegCUser = string.Format("{0}\\{1}", RegCCorp, Application.ProductName);

        public static int SyncAppointment = 0;

        /// <summary>
        /// LoadConfig reads this with ToInt(-1) and maps a result of -1 back to 2.
        /// </summary>
        public static int TabAppointmentDefault = 2;

        /// <summary>
        /// Raw text of sort_turn_employee, stored as read with no fallback.
        /// </summary>
        public static string SortTurn = "";
        public static int TurnRequest = 0;
        public static decimal TurnStartMinimum = 0;

        public static bool bStarPrinter = false;
        public static bool bLCashDrawer = false;
        public static bool bHasPole = false;
        public static bool DisableKeyboard = false;
        public static bool TimerBaseEnable = true;
        public static bool DisableFunction = true;

        public static bool DisablePrintHold = false;
        /// <summary>
        /// Both print-hold flags are true only for the exact stored text "true".
        /// </summary>
        public static bool PrintHoldAlway = true;
        public static bool PrintHoldShowTipLine = true;

        public static bool CheckOutAppointmentComplete = false;
        public static bool EnablePrinterReceiptCustomer = false;
        public static bool EnablePrinterReceiptOwner = false;
        public static bool EnablePrinterReceiptEmployee = false;

        public static List<string> LisenceRoleFunction = new List<string>();

        public static List<Employee> EmployeeTodays = new List<Employee>();


        public static bool AllowDuplicatePhone = false;
        public static int SystemID = 0;
        public static Employee System = null;
        public static string LicenseKey = "";
        public static bool RefundOnOwner = false;

        public static bool BackToMain = true;


        public static bool SignInCheckOut = true;
        public static bool SignInStart = true;
        public static bool QuickSignInNoService = false;
        public static bool QuickSignInNoEmployee = false;
        public static bool QuickSignInCheckPoint = false;
        public static bool QuickSignInCheckIn = false;

        /// <summary>
        /// Raw time text of time_logout; unlike TimeAppClose it is not converted to a DateTime
        /// here.
        /// </summary>
        public static string TimeLogoutSalary = "";
        public static DateTime TimeLogout;
        /// <summary>
        /// Today's date combined with time_app_close, computed only when LoadConfig runs; if the
        /// program stays open past midnight, the date part stays on the day of loading.
        /// </summary>
        public static DateTime TimeAppClose;

        public static string PrinterToCash = "";
        public static bool ShowNoteCustomer = false;

        /// <summary>
        /// Each day has an enabled flag plus open and close times. LoadConfig stamps all fourteen
        /// times onto the date on which it runs, so only their time of day is meaningful.
        /// </summary>
        public static bool MonOpen = false;
        public static DateTime MonHourOpen;
        public static DateTime MonHourClose;
        public static bool TueOpen = false;
        public static DateTime TueHourOpen;
        public static DateTime TueHourClose;
        public static bool WedOpen = false;
        public static DateTime WedHourOpen;
        public static DateTime WedHourClose;
        public static bool ThurOpen = false;
        public static DateTime ThurHourOpen;
        public static DateTime ThurHourClose;
        public static bool FriOpen = false;
        public static DateTime FriHourOpen;
        public static DateTime FriHourClose;
        public static bool SatOpen = false;
        public static DateTime SatHourOpen;
        public static DateTime SatHourClose;
        public static bool SunOpen = false;
        public static DateTime SunHourOpen;
        public static DateTime SunHourClose;
        #endregion [- Variable -]




        #region [- HumanReader -]

        /// <summary>
        /// These lists have no initializer, so they stay null until assigned; nothing in this class
        /// fills them.
        /// </summary>
        public static List<Employee> Employees;
        public static List<Customer> Customers;
        public static List<Category> ServiceCats;
        public static List<Product> Services;
        public static List<Category> ProductCats;
        public static List<Product> Products;
        #endregion [- HumanReader -]




        #region [- Init Code -]

        /// <summary>
        /// Calls ImageFromBase64 on AVATAR64 on every read instead of caching the result.
        /// </summary>
        public static Image ImgDefault
        {
            get { return AVATAR64.ImageFromBase64(); }
        }

        /// <summary>
        /// Builds the table that maps printer model names to the byte sequences sent to open a cash
        /// drawer; the byte values are used exactly as listed.
        /// </summary>
        private static List<KeyValuePair<string, byte[]>> InitCashDrawCodes()
        {
            var CashDrawCodes = new List<KeyValuePair<string, byte[]>>
            {
                new KeyValuePair<string, byte[]>("Epson M51PD", new byte[] {27, 112, 0, 25, 250}),
                new KeyValuePair<string, byte[]>("Epson TM-T80P", new byte[] {27, 112, 0, 25, 250}),
                new KeyValuePair<string, byte[]>("Epson T88iii / TM-U200D", new byte[] {27, 112, 0, 25, 250}),
                new KeyValuePair<string, byte[]>("Epson T88iiiP / TM-U200D", new byte[] {27, 112, 0, 64, 240}),
                new KeyValuePair<string, byte[]>("Epson TM-88IV", new byte[] {27, 112, 48, 55, 121}),
                new KeyValuePair<string, byte[]>("Epson TM-88V", new byte[] {27, 112, 48, 55, 121}),
                new KeyValuePair<string, byte[]>("Epson M188D", new byte[] {27, 112, 48, 55, 121}),
                new KeyValuePair<string, byte[]>("Epson TM-T20", new byte[] {27, 112, 48, 55, 121}),
                new KeyValuePair<string, byte[]>("Epson TM-T60", new byte[] {27, 112, 32, 25}),
                new KeyValuePair<string, byte[]>("Epson TM-T70", new byte[] {27, 112, 48, 55, 121}),
                new KeyValuePair<string, byte[]>("Epson TM-T90", new byte[] {27, 112, 0, 25, 250}),
                new KeyValuePair<string, byte[]>("Epson TM-U200", new byte[] {27, 112, 0, 25, 250}),
                new KeyValuePair<string, byte[]>("Epson TM-U200B", new byte[] {27, 112, 48, 25, 250}),
                new KeyValuePair<string, byte[]>("Epson TM-U210PD", new byte[] {27, 112, 0, 25, 250}),
                new KeyValuePair<string, byte[]>("Epson TM-U220A ", new byte[] {27, 112, 0, 25, 250}),
                new KeyValuePair<string, byte[]>("Epson TM-U295", new byte[] {27, 112, 48, 55, 121}),
                new KeyValuePair<string, byte[]>("Epson ADP 300", new byte[] {27, 112, 0, 25, 250}),
                new KeyValuePair<string, byte[]>("Epson TM-U950P", new byte[] {27, 112, 0, 50, 250}),
                new KeyValuePair<string, byte[]>("Epson LX-300+", new byte[] {27, 112, 0, 25, 250}),
                new KeyValuePair<string, byte[]>("Epson TM-U300PD", new byte[] {27, 112, 0, 25, 250}),
                new KeyValuePair<string, byte[]>("Epson TM-U375", new byte[] {27, 112, 0, 25, 250}),
                new KeyValuePair<string, byte[]>("Epson M665A", new byte[] {27, 112, 48, 55, 121}),
                new KeyValuePair<string, byte[]>("Epson TM-T883P", new byte[] {27, 112, 0, 50, 250}),
                new KeyValuePair<string, byte[]>("Epson TM-H6000", new byte[] {27, 112, 48, 55, 121}),
                new KeyValuePair<string, byte[]>("Citizen CBM-230", new byte[] {27, 112, 0, 50, 250}),
                new KeyValuePair<string, byte[]>("Citizen CBM-231", new byte[] {27, 112, 0, 50, 250}),
                new KeyValuePair<string, byte[]>("Citizen CBM-232", new byte[] {27, 112, 0, 50, 250}),
                new KeyValuePair<string, byte[]>("Citizen CBM-233", new byte[] {27, 112, 0, 50, 250}),
                new KeyValuePair<string, byte[]>("Citizen CBM-253", new byte[] {27, 112, 0, 50, 250}),
                new KeyValuePair<string, byte[]>("Citizen CBM-262", new byte[] {27, 112, 0, 50, 250}),
                new KeyValuePair<string, byte[]>("Citizen CBM-1000", new byte[] {27, 112, 0, 50, 250}),
                new KeyValuePair<string, byte[]>("Citizen iDP-3210", new byte[] {27, 112, 0, 50, 250}),
                new KeyValuePair<string, byte[]>("Citizen iDP-3240", new byte[] {27, 112, 0, 50, 250}),
                new KeyValuePair<string, byte[]>("Citizen iDP-3310", new byte[] {7}),
                new KeyValuePair<string, byte[]>("Citizen CBM-1000 / CBM-1000 II", new byte[] {27, 112, 0, 50, 250}),
                new KeyValuePair<string, byte[]>("IBM 4610", new byte[] {7}),
                new KeyValuePair<string, byte[]>("IBM 4610", new byte[] {27, 112, 0, 50, 250}),
                new KeyValuePair<string, byte[]>("Ithaca PcOS 51", new byte[] {27, 112, 0, 25, 250}),
                new KeyValuePair<string, byte[]>("Ithaca PcOS 52", new byte[] {27, 112, 0, 25, 250}),
                new KeyValuePair<string, byte[]>("Ithaca 150", new byte[] {27, 120, 1}),
                new KeyValuePair<string, byte[]>("NCR 7167", new byte[] {27, 112, 0, 55}),
                new KeyValuePair<string, byte[]>("NCR 7167", new byte[] {27, 112, 1, 55}),
                new KeyValuePair<string, byte[]>("Posiflex PP6000", new byte[] {27, 112, 0, 25, 250}),
                new KeyValuePair<string, byte[]>("Samsung 220", new byte[] {27, 112, 48, 55, 121}),
                new KeyValuePair<string, byte[]>("Samsung SRP 270", new byte[] {27, 112, 0, 25, 250}),
                new KeyValuePair<string, byte[]>("Samsung SRP 270A", new byte[] {27, 112, 0, 64, 240}),
                new KeyValuePair<string, byte[]>("Samsung SRP 270AP", new byte[] {27, 112, 48, 55, 121}),
                new KeyValuePair<string, byte[]>("Samsung SRP 350", new byte[] {27, 110, 0, 25, 250}),
                new KeyValuePair<string, byte[]>("Star", new byte[] {27, 7, 11, 55, 7}),
                new KeyValuePair<string, byte[]>("Star TSP-100", new byte[] {7}),
                new KeyValuePair<string, byte[]>("Star TSP-600", new byte[] {7}),
                new KeyValuePair<string, byte[]>("Star TSP-700", new byte[] {27, 7, 11, 55, 7}),
                new KeyValuePair<string, byte[]>("TEC RKP300", new byte[] {27, 112, 0, 100, 250}),
                new KeyValuePair<string, byte[]>("Toshiba SX2100", new byte[] {27, 112, 32, 55, 255}),
                new KeyValuePair<string, byte[]>("Toshiba TEC DRJST-51", new byte[] {27, 112, 0, 100, 250}),
                new KeyValuePair<string, byte[]>("Wasp WPT-100", new byte[] {27, 112, 49, 48, 48})
            };

            // OrderBy is a stable sort. Entries that share a name, such as the two for "IBM 4610"
            // and the two for "NCR 7167", therefore keep their listed order, and GetCodeCashDraw
            // returns the first of each pair.
            return CashDrawCodes.OrderBy(i => i.Key).ToList();
        }

        /// <summary>
        /// Built once at type initialisation; it depends on no other static field, so its position
        /// among the initializers does not matter.
        /// </summary>
        public static List<KeyValuePair<string, byte[]>> CashDrawCodes = InitCashDrawCodes();

        /// <summary>
        /// Returns the cash drawer bytes for a printer model name, or a fixed fallback sequence
        /// when the name is not in the table.
        /// </summary>
        public static byte[] GetCodeCashDraw(string printerName)
        {
            // The match is exact and case-sensitive, so a name with different casing or
            // surrounding spaces misses. The key "Epson TM-U220A " ends in a space and matches
            // only a name that does too. A null printerName matches nothing.
            KeyValuePair<string, byte[]> codes = CashDrawCodes.Where(i => i.Key.Equals(printerName)).Take(1).SingleOrDefault();

            // A miss yields default(KeyValuePair), whose Key and Value are both null; comparing
            // against a fresh default detects that case. A hit returns the table's own array
            // reference, so writing into it changes the table, while the fallback is a new array
            // on each call.
            if (!(codes).Equals(new KeyValuePair<string, byte[]>()))
                return codes.Value;
            else
                return new byte[] { 27, 112, 0, 64, 240};
        }


        #endregion [- Init Code -]

        #region Config
        public static void InitRegistryDb()
        {



        }

        #endregion

        #region printer

        /// <summary>
        /// These fields start empty. InitClover passes DeviceID as the second argument of every
        /// GetContent call, where LoadConfig passes Site, so its value when LoadConfig runs decides
        /// which payment rows are picked.
        /// </summary>
        public static string DeviceID = "";
        public static string CPUID = "";
        public static string HardDriveID = "";
        public static string MacAddressID = "";
        
        /// <summary>
        /// Reads the Clover settings saved by Owner/Clover/frmColverConfig (keys clover_setting_*,
        /// stored for this device, DeviceID, and Lang) into CloverConfig and CloverPaymentEnable.
        /// </summary>
        public static void InitClover()
        {
            // A separate query from LoadConfig's batched read: it fetches every row whose key
            // starts with clover_setting_, with no Site or Lang filter, and lets GetContent choose
            // among them.
            List<Config> configs = _Di._configService.GetList(c => c.Key != null && c.Key.StartsWith("clover_setting_")).ToList();
            // These flags are exact string matches: only "enable" turns card payments on, and only
            // "real" sets IsProduct below; "true" turns on IsUSBPayDisplay.
            CloverPaymentEnable = _Di._configService.GetContent("clover_setting_enable", DeviceID, Lang, configs).Equals("enable");
            // A new settings object replaces the old one wholesale, so any field missing from this
            // initializer goes back to the class default.
            CloverConfig = new Helpers.CloverApi.CloverSetting
            {
                IsProduct = _Di._configService.GetContent("clover_setting_environment", DeviceID, Lang, configs).Equals("real"),
                MerchantID = _Di._configService.GetContent("clover_setting_merchant_id", DeviceID, Lang, configs),
                AccessToken = _Di._configService.GetContent("clover_setting_access_token", DeviceID, Lang, configs),
                DeviceID = _Di._configService.GetContent("clover_setting_device_id", DeviceID, Lang, configs),
                TenderID = _Di._configService.GetContent("clover_setting_tender_id", DeviceID, Lang, configs),
                IsUSBPayDisplay = _Di._configService.GetContent("clover_setting_spnd_usd_pay_display", DeviceID, Lang, configs).Equals("true"),
                WsEndpoint = _Di._configService.GetContent("clover_setting_spnd_endpoind", DeviceID, Lang, configs),
                WsRaid = _Di._configService.GetContent("clover_setting_spnd_raid", DeviceID, Lang, configs),
                WsAppID = _Di._configService.GetContent("clover_setting_spnd_app_id", DeviceID, Lang, configs),
                WsPosName = _Di._configService.GetContent("clover_setting_spnd_posname", DeviceID, Lang, configs),
                WsSerialNumber = _Di._configService.GetContent("clover_setting_spnd_serial", DeviceID, Lang, configs)
            };
        }

        /// <summary>
        /// Reads all store settings for the current Site and Lang into the static fields. It must
        /// run after Site, Lang and dbConfig are set. Besides the batched read, it calls InitClover
        /// and may write to the local dbConfig file, to the config store when seeding weekly hours,
        /// and to the Run registry key.
        /// </summary>
        public static void LoadConfig()
        {
            // dbConfigs holds only rows whose Key is in this list, so a new setting read through
            // dbConfigs needs its key added here as well. The license key is listed in its
            // EncryptBase64 form, which is how it is stored, and the trailing numbers count
            // positions in the list.
            string[] sKeys = new string[]
            {

                "mainscreen", //1
                "gridtechnician_col",
                "gridtechnician_row",
                "gridsaleitem_col",
                "gridsaleitem_row", //5
                "gridcategory_col",
                "gridcategory_row",
                "technician",
                "technician_payroll",
                "main_required_password", //10
                "technician_payroll_week_start",
                "main_only_clock_in",
                "cashdrawer_device",
                "payment_credit_last_4_cc",
                "payment_check_number", //15
                "forecolor_available",
                "forecolor_working",
                "forecolor_turnoff",
                "owner_password",
                "printer_receipt", //20
                "printer_receipt_enable",
                "printer_report",
                "printer_report_enable",
                "keyboard", //24
                "required_login", //25
                "timezoneid",
                "appointment_color_new",
                "appointment_color_old",
                "appointment_color_checkin", //29
                "appointment_color_noshow",
                "appointment_color_offline",
                "store_name",
                "store_address",
                "store_footer", //34
                "reward_enable",
                "reward_money",
                "reward_point",
                "reward_refferal_point",
                "reward_cash_back_bonus", //39
                "reward_discount_enable",
                "reward_discount_type",
                "reward_discount_money",
                "reward_discount_point",
                "reward_discount_vip_money", //44
                "reward_discount_vip_point",
                "reward_visit_enable",
                "reward_visit_count",
                "reward_visit_point",
                "reward_visit_min_amount", //49
                "reward_giftcard_enable",
                "reward_product_enable",
                "product_tax",
                "virtual_price",
                "order_min_amount", //54
                "discount_required_password",
                "discount_type",
                "time_logout",
                "time_enable_mon",
                "time_enable_tue", //59
                "time_enable_wed",
                "time_enable_thur",
                "time_enable_fri",
                "time_enable_sat",
                "time_enable_sun", //64
                "time_open",
                "time_close",
                "time_open_mon",
                "time_open_tue",
                "time_open_wed", //69
                "time_open_thur",
                "time_open_fri",
                "time_open_sat",
                "time_open_sun",
                "time_close_mon", //74
                "time_close_tue",
                "time_close_wed",
                "time_close_thur",
                "time_close_fri",
                "time_close_sat", //79
                "time_close_sun",
                "permission_pass_code",
                "sort_turn_employee",
                "sort_turn_request_employee",
                "allow_duplicate_phone", //84
                EncryptionExtensions.EncryptBase64("code_lisence"),
                "enable_printer_receipt_customer",
                "enable_printer_receipt_owner",
                "enable_printer_receipt_employee",
                "display_total_money_employee", //89
                "hour_per_a_day",
                "ticket_sell_product_default",
                "ticket_sell_out_of_stock",
                "refund_on_owner",
                "web_url_api", //94
                "time_app_close",
                "perPageResourceAppointment",
                "rowHeightAppointment",
                "perPageResourceAppointmentEmployee",
                "rowHeightAppointmentEmpoyee", //99
                "complete_action",
                "timer_refresh_main",
                "timer_refresh_appointment",
                "disable_print_hold",
                "print_hold_alway", //104
                "print_hold_show_tip_line",
                "disable_keyboard", //106
                "printer_code_control_open_draw",
                "auto_startup_software",
                "technician_turn_min",
                "technician_turn_per",
                "checkout_appointment_complete",
                "sort_turn_start_minimum_dollar",
                "technician_turn_round",
                "technician_turn_per_appointment",
                "technician_turn_per_appointment_dollar",
                "sort_turn_by_default",
                "appointment_tab_show_default",
                "appointment_show_note_customer",
                "poslink_pax_enable",
                "config_header_ads",
                "quicksignin_no_technician",
                "quicksignin_no_service",
                "quicksignin_no_checkpoint",
                "quicksignin_no_checkin"

				
            };

            // Wraps each key in single quotes and joins the results with commas for the SQL IN
            // clause; for example, keys a and b become 'a','b'.
            string sKeys_in = string.Join(",", sKeys.Select(i => string.Format("'{0}'", i)));

            // One batched read of every listed key for this Site and Lang; all GetContent calls
            // below reuse this list instead of querying again.
            List<Config> dbConfigs = _Di._configService.GetList(string.Format(@" WHERE [Key] IN ( {0} ) 
                                                            AND [Site] = '{1}' AND [Lang] = '{2}' ", sKeys_in, Site, Lang)).ToList();


            HeaderTopADS = _Di._configService.GetContent("config_header_ads", Site, Lang, dbConfigs);

            string hourPerDayAppClose = _Di._configService.GetContent("time_app_close", Site, Lang, dbConfigs);
            // Formats today's date as dd/MM/yyyy and passes it to ToDate together with the stored
            // time. If ToDate returns null, .Value throws InvalidOperationException and the rest
            // of LoadConfig does not run.
            TimeAppClose = string.Format("{0:dd/MM/yyyy}", DateTime.Today).ToDate(hourPerDayAppClose).Value;
            TimeLogoutSalary = _Di._configService.GetContent("time_logout", Site, Lang, dbConfigs);
            UrlAPI = _Di._configService.GetContent("web_url_api", Site, Lang, dbConfigs);
            // Only a non-empty address gets the slash, so "base" becomes "base/" while an empty
            // UrlAPI stays empty.
            if ((UrlAPI).HasValue())
            {
                if (!UrlAPI.EndsWith("/")) UrlAPI += "/";
            }

            string perPageResourceStr = _Di._configService.GetContent("perPageResourceAppointment", Site, Lang, dbConfigs);
            string rowHeightStr = _Di._configService.GetContent("rowHeightAppointment", Site, Lang, dbConfigs);

            string perPageResourceStrEmployee = _Di._configService.GetContent("perPageResourceAppointmentEmployee", Site, Lang, dbConfigs);
            string rowHeightStrEmpoyee = _Di._configService.GetContent("rowHeightAppointmentEmpoyee", Site, Lang, dbConfigs);

            PerPageResource = perPageResourceStr.ToInt();
            RowHeight = rowHeightStr.ToInt();

            PerPageResourceEmployee = perPageResourceStrEmployee.ToInt();
            RowHeightEmployee = rowHeightStrEmpoyee.ToInt();

            string completeAction = _Di._configService.GetContent("complete_action", Site, Lang, dbConfigs);
            // Any value other than exactly "backtomain" sets BackToMain to false.
            BackToMain = completeAction.Equals("backtomain");

            Technician_Payroll_WeekStart = _Di._configService.GetContent("technician_payroll_week_start", Site, Lang, dbConfigs);


            RolesPassCode = _Di._configService.GetContent("permission_pass_code", Site, Lang, dbConfigs).SplitSafe(",").ToList();
            // This server value is provisional. It seeds dbConfig.MainScreen below when the local
            // file has none, is then replaced by dbConfig.MainScreen, and falls back to "main2" at
            // the end if still empty, so it has to be read before the dbConfig block.
            ScreenMain_Display = _Di._configService.GetContent("mainscreen", Site, Lang, dbConfigs);
            ScreenMain_Required_Password = _Di._configService.GetContent("main_required_password", Site, Lang, dbConfigs).Equals("true");
            ScreenMain_Only_Clock_In = _Di._configService.GetContent("main_only_clock_in", Site, Lang, dbConfigs).Equals("true");
            // A zero in any of these grid sizes is replaced with a default at the end of the
            // method.
            ScreenMain_Employee_Column = _Di._configService.GetContent("gridtechnician_col", Site, Lang, dbConfigs).ToInt();
            ScreenMain_Employee_Row = _Di._configService.GetContent("gridtechnician_row", Site, Lang, dbConfigs).ToInt();
            Grid_SaleItem_Column = _Di._configService.GetContent("gridsaleitem_col", Site, Lang, dbConfigs).ToInt();
            Grid_SaleItem_Row = _Di._configService.GetContent("gridsaleitem_row", Site, Lang, dbConfigs).ToInt();


            Grid_Category_Column = _Di._configService.GetContent("gridcategory_col", Site, Lang, dbConfigs).ToInt();
            Grid_Category_Row = _Di._configService.GetContent("gridcategory_row", Site, Lang, dbConfigs).ToInt();

            Timer_Refresh_ScreenMain = _Di._configService.GetContent("timer_refresh_main", Site, Lang, dbConfigs).ToInt();
            Timer_Refresh_ScreenAppointment = _Di._configService.GetContent("timer_refresh_appointment", Site, Lang, dbConfigs).ToInt();



            Technician_Display = _Di._configService.GetContent("technician", Site, Lang, dbConfigs);
            Technician_Payroll = _Di._configService.GetContent("technician_payroll", Site, Lang, dbConfigs);
            PaymentCreditLast4CC = _Di._configService.GetContent("payment_credit_last_4_cc", Site, Lang, dbConfigs).Equals("true");
            PaymentCheckNumber = _Di._configService.GetContent("payment_check_number", Site, Lang, dbConfigs).Equals("true");

            SortTurn = _Di._configService.GetContent("sort_turn_employee", Site, Lang, dbConfigs);
            TurnRequest = _Di._configService.GetContent("sort_turn_request_employee", Site, Lang, dbConfigs).ToInt();
            TurnStartMinimum = _Di._configService.GetContent("sort_turn_start_minimum_dollar", Site, Lang, dbConfigs).ToDecimal();
            // Turn settings: the request and per-appointment flags are exact "true" matches, and
            // the dollar thresholds are parsed as decimals with no fallback.
            TechnicianTurnPerAppointment = _Di._configService.GetContent("technician_turn_per_appointment", Site, Lang, dbConfigs).Equals("true");
            TechnicianTurnPerAppointmentDollar = _Di._configService.GetContent("technician_turn_per_appointment_dollar", Site, Lang, dbConfigs).ToDecimal();

            CheckOutAppointmentComplete = _Di._configService.GetContent("checkout_appointment_complete", Site, Lang, dbConfigs).Equals("true");

            DisplayTotalMoney = _Di._configService.GetContent("display_total_money_employee", Site, Lang, dbConfigs).Equals("true");
            HourPerDay = _Di._configService.GetContent("hour_per_a_day", Site, Lang, dbConfigs).ToInt();

            AllowDuplicatePhone = _Di._configService.GetContent("allow_duplicate_phone", Site, Lang, dbConfigs).Equals("true");

            DisablePrintHold = _Di._configService.GetContent("disable_print_hold", Site, Lang, dbConfigs).Equals("true");
            PrintHoldAlway = _Di._configService.GetContent("print_hold_alway", Site, Lang, dbConfigs).Equals("true");
            PrintHoldShowTipLine = _Di._configService.GetContent("print_hold_show_tip_line", Site, Lang, dbConfigs).Equals("true");

            TechnicianTurnPer = _Di._configService.GetContent("technician_turn_per", Site, Lang, dbConfigs).ToInt();
            TechnicianTurnMin = _Di._configService.GetContent("technician_turn_min", Site, Lang, dbConfigs).ToDecimal();
            TechnicianTurnSortDefault = _Di._configService.GetContent("sort_turn_by_default", Site, Lang, dbConfigs).Equals("true");
            // A per-turn value of zero is not allowed to stand: it becomes 1, and the default sort
            // is switched on with it.
            if (TechnicianTurnPer == 0)
            {
                TechnicianTurnPer = 1;
                TechnicianTurnSortDefault = true;
            }

            EnablePrinterReceiptCustomer = _Di._configService.GetContent("enable_printer_receipt_customer", Site, Lang, dbConfigs).Equals("true");
            EnablePrinterReceiptOwner = _Di._configService.GetContent("enable_printer_receipt_owner", Site, Lang, dbConfigs).Equals("true");
            EnablePrinterReceiptEmployee = _Di._configService.GetContent("enable_printer_receipt_employee", Site, Lang, dbConfigs).Equals("true");

            ShowNoteCustomer = _Di._configService.GetContent("appointment_show_note_customer", Site, Lang, dbConfigs).Equals("true");

            QuickSignInNoService = _Di._configService.GetContent("quicksignin_no_service", Site, Lang, dbConfigs).Equals("true");
            QuickSignInNoEmployee = _Di._configService.GetContent("quicksignin_no_technician", Site, Lang, dbConfigs).Equals("true");
            QuickSignInCheckPoint = _Di._configService.GetContent("quicksignin_no_checkpoint", Site, Lang, dbConfigs).Equals("true");
            QuickSignInCheckIn = _Di._configService.GetContent("quicksignin_no_checkin", Site, Lang, dbConfigs).Equals("true");

            string sForecolorAvailable = _Di._configService.GetContent("forecolor_available", Site, Lang, dbConfigs);
            string sForecolorWorking = _Di._configService.GetContent("forecolor_working", Site, Lang, dbConfigs);
            string sForecolorTurnoff = _Di._configService.GetContent("forecolor_turnoff", Site, Lang, dbConfigs);

            // A color string is parsed only when non-empty; otherwise the field keeps its earlier
            // value, which is the initializer default on the first load.
            if (!sForecolorAvailable.IsEmpty()) ForeColorAvailable = Helpers.Helper.SetColor(sForecolorAvailable);
            if (!sForecolorWorking.IsEmpty()) ForeColorWorking = Helpers.Helper.SetColor(sForecolorWorking);
            if (!sForecolorTurnoff.IsEmpty()) ForeColorTurnOff = Helpers.Helper.SetColor(sForecolorTurnoff);

            // Unlike most flags here, this one tests for the text "enable" rather than "true".
            POSLinkEnable = _Di._configService.GetContent("poslink_pax_enable", Site, Lang, dbConfigs).Equals("enable");
            // Runs its own query and overwrites CloverConfig and CloverPaymentEnable, choosing
            // rows by DeviceID and Lang rather than Site.
            InitClover();

            TimeZoneID = _Di._configService.GetContent("timezoneid", Site, Lang, dbConfigs);
            StoreName = _Di._configService.GetContent("store_name", Site, Lang, dbConfigs);
            StoreAddress = _Di._configService.GetContent("store_address", Site, Lang, dbConfigs);
            PrintFooter = _Di._configService.GetContent("store_footer", Site, Lang, dbConfigs);

            // Local file values win. Each empty local field is filled once from the server, and
            // hasChange ensures the file is rewritten only when at least one field was filled.
            bool hasChange = false;
            if (dbConfig.PrinterReceipt.IsEmpty()) // Deafult server when not exists in Client.
            {
                hasChange = true;
                dbConfig.PrinterReceipt = _Di._configService.GetContent("printer_receipt", Site, Lang, dbConfigs);
            }
            if (dbConfig.PrinterReceiptEnable.IsEmpty()) // Deafult server when not exists in Client.
            {
                hasChange = true;
                dbConfig.PrinterReceiptEnable = _Di._configService.GetContent("printer_receipt_enable", Site, Lang, dbConfigs);
            }
            if (dbConfig.PrinterReceiptDrawCash.IsEmpty()) // Deafult server when not exists in Client.
            {
                hasChange = true;
                dbConfig.PrinterReceiptDrawCash = _Di._configService.GetContent("printer_code_control_open_draw", Site, Lang, dbConfigs);
            }

            if (dbConfig.PrinterReport.IsEmpty()) // Deafult server when not exists in Client.
            {
                hasChange = true;
                dbConfig.PrinterReport = _Di._configService.GetContent("printer_report", Site, Lang, dbConfigs);
            }
            if (dbConfig.PrinterReportEnable.IsEmpty()) // Deafult server when not exists in Client.
            {
                hasChange = true;
                dbConfig.PrinterReportEnable = _Di._configService.GetContent("printer_report_enable", Site, Lang, dbConfigs);
            }
            if (dbConfig.Drawer.IsEmpty()) // Deafult server when not exists in Client.
            {
                hasChange = true;
                dbConfig.Drawer = _Di._configService.GetContent("cashdrawer_device", Site, Lang, dbConfigs);
            }

            // Uses ScreenMain_Display as read from the server above, so that assignment has to
            // stay earlier in the method.
            if (dbConfig.MainScreen.IsEmpty())
            {
                hasChange = true;
                dbConfig.MainScreen = ScreenMain_Display;
            }

            // An empty skin name gets a fixed default that is saved with the rest of dbConfig.
            if (dbConfig.SkinName.IsEmpty())
            {
                hasChange = true;
                dbConfig.SkinName = "McSkin";
            }

            // From here on, the effective printer, drawer and main-screen settings come from
            // dbConfig; its enable fields are strings and count as on only when they equal "true".
            PrinterReceipt = dbConfig.PrinterReceipt;
            PrinterReceiptEnable = dbConfig.PrinterReceiptEnable.Equals("true");
            PrinterToCash = dbConfig.PrinterReceiptDrawCash;
            PrinterReport = dbConfig.PrinterReport;
            PrinterReportEnable = dbConfig.PrinterReportEnable.Equals("true");
            CashDrawerDevice = dbConfig.Drawer;
            ScreenMain_Display = dbConfig.MainScreen;
            // Looks the image up by name in the project's resources. ResourceManager.GetObject
            // returns null for an unknown name, so a name that is set but not found clears
            // ButtonBackgroundImage.
            if (!dbConfig.ButtonBackground.IsEmpty()) ButtonBackgroundImage = (Image)Properties.Resources.ResourceManager.GetObject(dbConfig.ButtonBackground);

            if (hasChange)
            {
                // Persists the merged settings so that the next start finds the filled values
                // locally and does not need the server defaults.
                Helpers.FileSerializer.Serialize(currentFilePath, dbConfig);
            }

            OwnerPassword = _Di._configService.GetContent("owner_password", Site, Lang, dbConfigs).DecryptBase64();
            Keyboard = _Di._configService.GetContent("keyboard", Site, Lang, dbConfigs);
            RequiredLogin = _Di._configService.GetContent("required_login", Site, Lang, dbConfigs).Equals("true");
            TicketSellProduct = _Di._configService.GetContent("ticket_sell_product_default", Site, Lang, dbConfigs).Equals("true");
            TicketSoldOut = _Di._configService.GetContent("ticket_sell_out_of_stock", Site, Lang, dbConfigs).Equals("true");
            RefundOnOwner = _Di._configService.GetContent("refund_on_owner", Site, Lang, dbConfigs).Equals("true");


            DiscountRequiredPassword = _Di._configService.GetContent("discount_required_password", Site, Lang, dbConfigs).Equals("true");
            DiscountType = _Di._configService.GetContent("discount_type", Site, Lang, dbConfigs);

            RewardEnable = _Di._configService.GetContent("reward_enable", Site, Lang, dbConfigs).Equals("true");
            RewardMoney = _Di._configService.GetContent("reward_money", Site, Lang, dbConfigs).ToDecimal();
            RewardPoint = _Di._configService.GetContent("reward_point", Site, Lang, dbConfigs).ToDecimal();
            RewardCashBackBonus = _Di._configService.GetContent("reward_cash_back_bonus", Site, Lang, dbConfigs).Equals("true");

            RewardRefferPoint = _Di._configService.GetContent("reward_refferal_point", Site, Lang, dbConfigs).ToDecimal();

            RewardDiscountEnable = _Di._configService.GetContent("reward_discount_enable", Site, Lang, dbConfigs).Equals("true");
            // The percent flag is taken from reward_discount_type and is true only for the text
            // "true".
            RewardDiscountPercent = _Di._configService.GetContent("reward_discount_type", Site, Lang, dbConfigs).Equals("true");
            RewardDiscountMoney = _Di._configService.GetContent("reward_discount_money", Site, Lang, dbConfigs).ToDecimal();
            RewardDiscountPoint = _Di._configService.GetContent("reward_discount_point", Site, Lang, dbConfigs).ToDecimal();
            RewardDiscountPointVIP = _Di._configService.GetContent("reward_discount_vip_point", Site, Lang, dbConfigs).ToDecimal();


            VisitEnable = _Di._configService.GetContent("reward_visit_enable", Site, Lang, dbConfigs).Equals("true");
            VisitCount = _Di._configService.GetContent("reward_visit_count", Site, Lang, dbConfigs).ToDecimal();
            VisitPoint = _Di._configService.GetContent("reward_visit_point", Site, Lang, dbConfigs).ToDecimal();
            VisitMinAmount = _Di._configService.GetContent("reward_visit_min_amount", Site, Lang, dbConfigs).ToDecimal();

            RewardGiftCardEnable = _Di._configService.GetContent("reward_giftcard_enable", Site, Lang, dbConfigs).Equals("true");
            RewardProductEnable = _Di._configService.GetContent("reward_product_enable", Site, Lang, dbConfigs).Equals("true");

            VirtualPrice = _Di._configService.GetContent("virtual_price", Site, Lang, dbConfigs).ToDecimal();
            // Stored as a percentage and divided by 100 here; for example, "10" gives 0.10.
            ProductTax = _Di._configService.GetContent("product_tax", Site, Lang, dbConfigs).ToDecimal() / 100;


            AutoStart = _Di._configService.GetContent("auto_startup_software", Site, Lang, dbConfigs).Equals("true");


            OrderMinAmount = _Di._configService.GetContent("order_min_amount", Site, Lang, dbConfigs).ToDecimal();




            // This only ever adds the Run entry; when AutoStart is false, nothing is removed here.
            // Any registry failure, including OpenSubKey returning null for a missing key, is
            // caught and ignored.
            try
            {
                if (AutoStart)
                {
                    Microsoft.Win32.RegistryKey rkApp = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(StartupKey, true);
                    rkApp.SetValue(StartupValue, Application.ExecutablePath.ToString());

                }

            }
            catch
            {
            }

            string timeOpen = _Di._configService.GetContent("time_open", Site, Lang, dbConfigs);
            string timeClose = _Di._configService.GetContent("time_close", Site, Lang, dbConfigs);
            string timeOpenMon = _Di._configService.GetContent("time_open_mon", Site, Lang, dbConfigs);
            string timeCloseMon = _Di._configService.GetContent("time_close_mon", Site, Lang, dbConfigs);
            string timeOpenTue = _Di._configService.GetContent("time_open_tue", Site, Lang, dbConfigs);
            string timeCloseTue = _Di._configService.GetContent("time_close_tue", Site, Lang, dbConfigs);
            string timeOpenWed = _Di._configService.GetContent("time_open_wed", Site, Lang, dbConfigs);
            string timeCloseWed = _Di._configService.GetContent("time_close_wed", Site, Lang, dbConfigs);
            string timeOpenThur = _Di._configService.GetContent("time_open_thur", Site, Lang, dbConfigs);
            string timeCloseThur = _Di._configService.GetContent("time_close_thur", Site, Lang, dbConfigs);
            string timeOpenFri = _Di._configService.GetContent("time_open_fri", Site, Lang, dbConfigs);
            string timeCloseFri = _Di._configService.GetContent("time_close_fri", Site, Lang, dbConfigs);
            string timeOpenSat = _Di._configService.GetContent("time_open_sat", Site, Lang, dbConfigs);
            string timeCloseSat = _Di._configService.GetContent("time_close_sat", Site, Lang, dbConfigs);
            string timeOpenSun = _Di._configService.GetContent("time_open_sun", Site, Lang, dbConfigs);
            string timeCloseSun = _Di._configService.GetContent("time_close_sun", Site, Lang, dbConfigs);

            // When no row keyed time_open_mon exists, the weekly schedule is seeded from the
            // single time_open and time_close pair. Every day is stored as enabled with those
            // hours, and the local strings are switched to them for this run. The lookup passes
            // only the key, not Site or Lang.
            if (_Di._configService.FindByKey("Key", "time_open_mon") == null)
            {
                // The chained assignment gives all seven days the same value; for example,
                // time_open "09:00" makes every day open at 09:00.
                timeOpenSun = timeOpenSat = timeOpenFri = timeOpenThur = timeOpenWed = timeOpenTue = timeOpenMon = timeOpen;
                timeCloseSun = timeCloseSat = timeCloseFri = timeCloseThur = timeCloseWed = timeCloseTue = timeCloseMon = timeClose;
                _Di._configService.InsertOrUpdate("time_enable_mon", Site, Lang, "true");
                _Di._configService.InsertOrUpdate("time_open_mon", Site, Lang, timeOpen);
                _Di._configService.InsertOrUpdate("time_close_mon", Site, Lang, timeClose);

                _Di._configService.InsertOrUpdate("time_enable_tue", Site, Lang, "true");
                _Di._configService.InsertOrUpdate("time_open_tue", Site, Lang, timeOpen);
                _Di._configService.InsertOrUpdate("time_close_tue", Site, Lang, timeClose);

                _Di._configService.InsertOrUpdate("time_enable_wed", Site, Lang, "true");
                _Di._configService.InsertOrUpdate("time_open_wed", Site, Lang, timeOpen);
                _Di._configService.InsertOrUpdate("time_close_wed", Site, Lang, timeClose);

                _Di._configService.InsertOrUpdate("time_enable_thur", Site, Lang, "true");
                _Di._configService.InsertOrUpdate("time_open_thur", Site, Lang, timeOpen);
                _Di._configService.InsertOrUpdate("time_close_thur", Site, Lang, timeClose);

                _Di._configService.InsertOrUpdate("time_enable_fri", Site, Lang, "true");
                _Di._configService.InsertOrUpdate("time_open_fri", Site, Lang, timeOpen);
                _Di._configService.InsertOrUpdate("time_close_fri", Site, Lang, timeClose);

                _Di._configService.InsertOrUpdate("time_enable_sat", Site, Lang, "true");
                _Di._configService.InsertOrUpdate("time_open_sat", Site, Lang, timeOpen);
                _Di._configService.InsertOrUpdate("time_close_sat", Site, Lang, timeClose);

                _Di._configService.InsertOrUpdate("time_enable_sun", Site, Lang, "true");
                _Di._configService.InsertOrUpdate("time_open_sun", Site, Lang, timeOpen);
                _Di._configService.InsertOrUpdate("time_close_sun", Site, Lang, timeClose);
            }

            // The enabled flags come from dbConfigs, which was read before any seeding above,
            // while the hour strings are the local variables that the seeding may have replaced.
            MonOpen = _Di._configService.GetContent("time_enable_mon", Site, Lang, dbConfigs).Equals("true");
            // An empty time becomes midnight. The time is then stamped onto today's date in
            // MM/dd/yyyy form for ToDateEn, so "10:00" gives today at 10:00 whatever weekday it
            // is. Each day below follows the same pattern.
            string monOpen = timeOpenMon.HasValue() ? timeOpenMon : "00:00:00";
            // .Value throws if ToDateEn returns null for the date and time pair, which would stop
            // the method before the later days and settings are read.
            MonHourOpen = string.Format("{0:MM/dd/yyyy}", DateTime.Now).ToDateEn(monOpen).Value;

            string monClose = timeCloseMon.HasValue() ? timeCloseMon : "00:00:00";
            MonHourClose = string.Format("{0:MM/dd/yyyy}", DateTime.Now).ToDateEn(monClose).Value;

            TueOpen = _Di._configService.GetContent("time_enable_tue", Site, Lang, dbConfigs).Equals("true");
            string tOpen = timeOpenTue.HasValue() ? timeOpenTue : "00:00:00";
            TueHourOpen = string.Format("{0:MM/dd/yyyy}", DateTime.Now).ToDateEn(tOpen).Value;

            string tClose = timeCloseTue.HasValue() ? timeCloseTue : "00:00:00";
            TueHourClose = string.Format("{0:MM/dd/yyyy}", DateTime.Now).ToDateEn(tClose).Value;

            WedOpen = _Di._configService.GetContent("time_enable_wed", Site, Lang, dbConfigs).Equals("true");
            string wedOpen = timeOpenWed.HasValue() ? timeOpenWed : "00:00:00";
            WedHourOpen = string.Format("{0:MM/dd/yyyy}", DateTime.Now).ToDateEn(wedOpen).Value;

            string wedClose = timeCloseWed.HasValue() ? timeCloseWed : "00:00:00";
            WedHourClose = string.Format("{0:MM/dd/yyyy}", DateTime.Now).ToDateEn(wedClose).Value;

            ThurOpen = _Di._configService.GetContent("time_enable_thur", Site, Lang, dbConfigs).Equals("true");
            string thurOpen = timeOpenThur.HasValue() ? timeOpenThur : "00:00:00";
            ThurHourOpen = string.Format("{0:MM/dd/yyyy}", DateTime.Now).ToDateEn(thurOpen).Value;

            string thurClose = timeCloseThur.HasValue() ? timeCloseThur : "00:00:00";
            ThurHourClose = string.Format("{0:MM/dd/yyyy}", DateTime.Now).ToDateEn(thurClose).Value;

            FriOpen = _Di._configService.GetContent("time_enable_fri", Site, Lang, dbConfigs).Equals("true");

            string friOpen = timeOpenFri.HasValue() ? timeOpenFri : "00:00:00";
            FriHourOpen = string.Format("{0:MM/dd/yyyy}", DateTime.Now).ToDateEn(friOpen).Value;

            string friClose = timeCloseFri.HasValue() ? timeCloseFri : "00:00:00";
            FriHourClose = string.Format("{0:MM/dd/yyyy}", DateTime.Now).ToDateEn(friClose).Value;

            SatOpen = _Di._configService.GetContent("time_enable_sat", Site, Lang, dbConfigs).Equals("true");
            string satOpen = timeOpenSat.HasValue() ? timeOpenSat : "00:00:00";
            SatHourOpen = string.Format("{0:MM/dd/yyyy}", DateTime.Now).ToDateEn(satOpen).Value;

            string satClose = timeCloseSat.HasValue() ? timeCloseSat : "00:00:00";
            SatHourClose = string.Format("{0:MM/dd/yyyy}", DateTime.Now).ToDateEn(satClose).Value;

            SunOpen = _Di._configService.GetContent("time_enable_sun", Site, Lang, dbConfigs).Equals("true");

            string sunOpen = timeOpenSun.HasValue() ? timeOpenSun : "00:00:00";
            SunHourOpen = string.Format("{0:MM/dd/yyyy}", DateTime.Now).ToDateEn(sunOpen).Value;

            string sunClose = timeCloseSun.HasValue() ? timeCloseSun : "00:00:00";
            SunHourClose = string.Format("{0:MM/dd/yyyy}", DateTime.Now).ToDateEn(sunClose).Value;

            DisableKeyboard = _Di._configService.GetContent("disable_keyboard", Site, Lang, dbConfigs).Equals("true");

            RoundTurn = _Di._configService.GetContent("technician_turn_round", Site, Lang, dbConfigs).Equals("true");

            // A result of -1, the value passed to ToInt as its default, is treated as unset and
            // mapped back to 2.
            TabAppointmentDefault = _Di._configService.GetContent("appointment_tab_show_default", Site, Lang, dbConfigs).ToInt(-1);

            if (TabAppointmentDefault == -1)
            {
                TabAppointmentDefault = 2;
            }

            // Fallback sizes for grids whose stored size came out as zero: the employee grid
            // becomes 3 by 3, sale items 4 by 4, and categories 6 columns by 2 rows.
            if (ScreenMain_Employee_Column == 0)
            {
                ScreenMain_Employee_Column = 3;
            }
            if (ScreenMain_Employee_Row == 0)
            {
                ScreenMain_Employee_Row = 3;
            }
            if (Grid_SaleItem_Column == 0)
            {
                Grid_SaleItem_Column = 4;
            }
            if (Grid_SaleItem_Row == 0)
            {
                Grid_SaleItem_Row = 4;
            }
            if (Grid_Category_Column == 0)
            {
                Grid_Category_Column = 6;
            }
            if (Grid_Category_Row == 0)
            {
                Grid_Category_Row = 2;
            }

            // These fallbacks run last, so they also cover ScreenMain_Display after it was taken
            // from dbConfig.MainScreen above.
            if (ScreenMain_Display.IsEmpty())
            {
                ScreenMain_Display = "main2";
            }
            if (Technician_Display.IsEmpty())
            {
                Technician_Display = "fullname";
            }
            if (Keyboard.IsEmpty())
            {
                Keyboard = "keyboard";
            }
        }


        /// <summary>
        /// Sets Sunday as the first day of the week on the shared Culture and installs it on the
        /// calling thread only; other threads keep their own culture.
        /// </summary>
        public static void ChangeCulture()
        {
            Culture.DateTimeFormat.FirstDayOfWeek = DayOfWeek.Sunday;
            System.Globalization.CultureInfo tn = new System.Globalization.CultureInfo("en-US");
            // Replaces NumberFormat with one from a fresh en-US culture, so number and currency
            // formatting are reset on every call.
            Culture.NumberFormat = tn.NumberFormat;
            Thread.CurrentThread.CurrentCulture = Culture;
            Thread.CurrentThread.CurrentUICulture = Culture;

        }

        /// <summary>
        /// Sets the first day of the week from Technician_Payroll_WeekStart; an empty or
        /// unrecognised value keeps whatever FirstDayOfWeek an earlier call left on the shared
        /// Culture.
        /// </summary>
        public static void ChangeCultureReport()
        {
            if ((Technician_Payroll_WeekStart).HasValue())
            {
                switch (Technician_Payroll_WeekStart)
                {
                    case "Monday":
                        Culture.DateTimeFormat.FirstDayOfWeek = DayOfWeek.Monday;
                        break;
                    case "Tuesday":
                        Culture.DateTimeFormat.FirstDayOfWeek = DayOfWeek.Tuesday;
                        break;
                    case "Wednesday":
                        Culture.DateTimeFormat.FirstDayOfWeek = DayOfWeek.Wednesday;
                        break;
                    case "Thursday":
                        Culture.DateTimeFormat.FirstDayOfWeek = DayOfWeek.Thursday;
                        break;
                    case "Friday":
                        Culture.DateTimeFormat.FirstDayOfWeek = DayOfWeek.Friday;
                        break;
                    case "Saturday":
                        Culture.DateTimeFormat.FirstDayOfWeek = DayOfWeek.Saturday;
                        break;
                    case "Sunday":
                        Culture.DateTimeFormat.FirstDayOfWeek = DayOfWeek.Sunday;
                        break;

                }
            }

            System.Globalization.CultureInfo tn = new System.Globalization.CultureInfo("en-US");
            Culture.NumberFormat = tn.NumberFormat;
            Thread.CurrentThread.CurrentCulture = Culture;
            Thread.CurrentThread.CurrentUICulture = Culture;

        }

        /// <summary>
        /// Same as ChangeCulture, but with Monday as the first day of the week; because Culture is
        /// shared, it overrides a previous ChangeCulture or ChangeCultureReport.
        /// </summary>
        public static void ChangeCultureAppointment()
        {
            Culture.DateTimeFormat.FirstDayOfWeek = DayOfWeek.Monday;
            System.Globalization.CultureInfo tn = new System.Globalization.CultureInfo("en-US");
            Culture.NumberFormat = tn.NumberFormat;
            Thread.CurrentThread.CurrentCulture = Culture;
            Thread.CurrentThread.CurrentUICulture = Culture;
        }
        #endregion

        /// <summary>
        /// Lists every print job on the machine through WMI and deletes the first one whose printer
        /// name matches case-insensitively and whose job id equals printJobID. Returns true once a
        /// job is deleted; no match, or any exception, returns false.
        /// </summary>
        public static bool CancelPrintJob(string printerName, int printJobID)
        {
            bool isSucceed = false;
            try
            {
                ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM Win32_PrintJob");
                ManagementObjectCollection objects = searcher.Get();

                foreach (ManagementObject mo in objects)
                {
                    // Win32_PrintJob Name has the form "printer, id": the part before the comma is
                    // the printer and the part after it is the job id. For example, "Receipt, 12"
                    // gives "Receipt" and 12, since Convert.ToInt32 accepts the leading space.
                    string name = mo.Properties["Name"].Value.ToString();
                    string printer = name.Split(Convert.ToChar(","))[0];
                    int jobid = Convert.ToInt32(name.Split(Convert.ToChar(","))[1]);
                    string filename = mo.Properties["Document"].Value.ToString();

                    if (string.Compare(printer, printerName, true) == 0 && jobid == printJobID)
                    {
                        mo.Delete(); // remove the job from queue

                        isSucceed = true;
                        break;
                    }
                }

                return isSucceed;
            }
            catch
            {
            }

            return isSucceed;
        }

        /// <summary>
        /// Deletes every queued job for the named printer, matched case-insensitively, and returns
        /// true if at least one was deleted. An exception ends the loop, but the result still
        /// reports whether any deletion happened before it.
        /// </summary>
        public static bool CancelPrintJobAll(string printerName)
        {
            bool isSucceed = false;
            try
            {
                ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM Win32_PrintJob");
                ManagementObjectCollection objects = searcher.Get();

                foreach (ManagementObject mo in objects)
                {
                    string name = mo.Properties["Name"].Value.ToString();
                    string printer = name.Split(Convert.ToChar(","))[0];
                    int jobid = Convert.ToInt32(name.Split(Convert.ToChar(","))[1]);
                    string filename = mo.Properties["Document"].Value.ToString();

                    if (string.Compare(printer, printerName, true) == 0)
                    {
                        mo.Delete(); // remove the job from queue
                        isSucceed = true;
                    }
                }

                return isSucceed;
            }
            catch
            {
            }

            return isSucceed;
        }

        /// <summary>
        /// Deletes only the named printer's jobs whose WMI Status text is "error" in any letter
        /// case, and returns true if at least one was deleted.
        /// </summary>
        public static bool CancelPrintJobError(string printerName)
        {
            bool isSucceed = false;
            try
            {
                ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM Win32_PrintJob");
                ManagementObjectCollection objects = searcher.Get();

                foreach (ManagementObject mo in objects)
                {
                    string name = mo.Properties["Name"].Value.ToString();
                    string printer = name.Split(Convert.ToChar(","))[0];
                    int jobid = Convert.ToInt32(name.Split(Convert.ToChar(","))[1]);
                    string filename = mo.Properties["Document"].Value.ToString();

                    if (string.Compare(printer, printerName, true) == 0 && mo.Properties["Status"].Value.ToString().ToLower().Equals("error"))
                    {
                        mo.Delete(); // remove the job from queue

                        isSucceed = true;
                    }
                }

                return isSucceed;
            }
            catch
            {
            }

            return isSucceed;
        }

        /// <summary>
        /// Stores the current PrinterReceipt under the value name sType in the RegCUser registry
        /// key, then empties that printer's whole queue with CancelPrintJobAll and ignores its
        /// result; PrinterReceipt therefore has to be loaded first.
        /// </summary>
        public static void RegisterPrinterReceipt(string sType)
        {
            QuickRegistry quickRegistry = new QuickRegistry(RegCUser);
            quickRegistry.SetValue(sType, PrinterReceipt);

            quickRegistry.Close(false);

            CancelPrintJobAll(PrinterReceipt);

        }

        /// <summary>
        /// Same sequence as RegisterPrinterReceipt, but for PrinterReport: it writes the name under
        /// sType, then empties that printer's queue.
        /// </summary>
        public static void RegisterPrinterReport(string sType)
        {
            QuickRegistry quickRegistry = new QuickRegistry(RegCUser);

            quickRegistry.SetValue(sType, PrinterReport);

            quickRegistry.Close(false);

            CancelPrintJobAll(PrinterReport);

        }

        /// <summary>
        /// Writes the named printer's WMI properties to the console and returns nothing. A null
        /// property value makes ToString throw, which silently ends the output for the remaining
        /// properties.
        /// </summary>
        public static void GetPrintersStatus(string printerName)
        {
            ArrayList listPrinters = new ArrayList();
            try
            {
                ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM Win32_Printer");
                foreach (ManagementObject printer in searcher.Get())
                {
                    if (string.Compare(printer.Properties["Name"].Value.ToString(), printerName, true) == 0)
                    {
                        Console.WriteLine("Name: " + printer.Properties["Name"].Value.ToString());
                        Console.WriteLine("Network: " + printer.Properties["Network"].Value.ToString());
                        Console.WriteLine("PrinterStatus: " + printer.Properties["PrinterStatus"].Value.ToString());
                        Console.WriteLine("Status: " + printer.Properties["Status"].Value.ToString());
                        Console.WriteLine("PrinterState: " + printer.Properties["PrinterState"].Value.ToString());
                        Console.WriteLine("#Queued: " + printer.Properties["Queued"].Value.ToString());
                        Console.WriteLine("DriverName: " + printer.Properties["DriverName"].Value.ToString());
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Checks the printer object rather than its jobs: returns true when a printer with this
        /// name, compared case-insensitively, has WMI Status "error". An unknown printer or any
        /// exception gives false.
        /// </summary>
        public static bool IsHasErrorJob(string printerName)
        {
            bool isSucceed = false;
            try
            {
                ArrayList listPrinters = new ArrayList();
                ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM Win32_Printer");
                foreach (ManagementObject printer in searcher.Get())
                {
                    if (string.Compare(printer.Properties["Name"].Value.ToString(), printerName, true) == 0
                                && printer.Properties["Status"].Value.ToString().ToLower().Equals("error"))
                    {
                        isSucceed = true;
                        break;
                    }
                }

            }
            catch
            {
            }

            return isSucceed;
        }

        /// <summary>
        /// Returns true only when the named printer reports neither Status "error" nor WorkOffline.
        /// A printer that is not found, or any exception, returns false.
        /// </summary>
        public static bool IsPrinterReady(string printerName)
        {
            bool isSucceed = false;
            try
            {
                ArrayList listPrinters = new ArrayList();
                ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM Win32_Printer");
                foreach (ManagementObject printer in searcher.Get())
                {
                    // WorkOffline is a boolean property whose ToString gives "True" or "False",
                    // hence the lowercase comparison; a null value throws and ends in the false
                    // result.
                    if (string.Compare(printer.Properties["Name"].Value.ToString(), printerName, true) == 0
                                && !(printer.Properties["Status"].Value.ToString().ToLower().Equals("error")
                                || printer["WorkOffline"].ToString().ToLower().Equals("true")))
                    {
                        isSucceed = true;
                        break;
                    }
                }

            }
            catch
            {
            }

            return isSucceed;
        }

    }
}
