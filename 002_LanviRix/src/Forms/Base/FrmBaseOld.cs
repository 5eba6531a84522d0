/*
 * Base form for the application's screens. Its constructor puts the store's week start and the
 * en-US number format on the current thread's culture and fills unset layout settings in Globals
 * with defaults, and a timer started on Load rereads all store settings from the database every
 * five seconds into Globals. The rest are shared helpers that read those Globals: technician
 * display names, on-screen keyboards, modal overlays, a color cache, and receipts for tickets and
 * refunds drawn both on a print page and as an HTML table. The receipt methods expect an Order
 * already filled with details, payments, histories and refunds, and they fold the first refund's
 * lines into the ticket's lines before totalling.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Data.SqlClient;
using System.IO;
using System.Globalization;
using System.Reflection;
using Tai.Core.Constants;
using Tai;
using Tai.Data;
using LanviRix.Localization;
using System.ComponentModel;
using LanviRix.Helpers;
using Tai.Core.Domain.Configs;
using LanviRix.DI;
using LanviRix.Attributes;
using LanviRix.Forms.Tools;
using Tai.Core.Domain.Employees;
using Tai.Core.Domain.Orders;
using DevExpress.XtraEditors;
using Tai.Core.Localization;
using Ninject;

namespace LanviRix.Forms.Base
{
    /// <summary>
    /// The constructor below runs before any derived form's constructor body, so culture and
    /// default settings are in place when derived forms build their controls.
    /// </summary>
    public class FrmBase : DevExpress.XtraEditors.XtraForm
    {
        public bool IsEdit { get; set; }

        public bool isAppointment = false;

        /// <summary>
        /// Resolved from the Ninject kernel on first use of T and then reused for the life of the
        /// form.
        /// </summary>
        private IText _text;

        /// <summary>
        /// Started by the Load handler; each tick reloads all store settings into Globals.
        /// </summary>
        private System.Windows.Forms.Timer timerReload;
        private System.ComponentModel.IContainer components;

        public FrmBase()
        {
            // Culture is set first so anything built later on this thread formats dates and
            // numbers with it; it uses the week start from the last settings reload.
            ChangeCulture();

            this.ShowInTaskbar = false;

            // Fills only settings that are still 0 or empty, so values already loaded into Globals
            // are kept.
            SetDefaultConfig();

            try
            {
                this.ShowIcon = true;

                // The icon path is built from the current working directory, not the executable's
                // folder; if the file cannot be read, the empty catch leaves the default icon in
                // place.
                this.Icon = System.Drawing.Icon.ExtractAssociatedIcon(Environment.CurrentDirectory + @"\Resources\nails-icon-large.ico");
            }
            catch { }
        }

        /// <summary>
        /// Applies the configured payroll week start to the shared Globals.Culture and makes it the
        /// current thread's culture and UI culture; other threads keep their own culture.
        /// </summary>
        public void ChangeCulture()
        {
            // The setting must match one of the seven English day names exactly; any other value,
            // or none, leaves FirstDayOfWeek as it was.
            if (Globals.Technician_Payroll_WeekStart.HasValue())
            {
                switch (Globals.Technician_Payroll_WeekStart)
                {
                    case "Monday":
                        Globals.Culture.DateTimeFormat.FirstDayOfWeek = DayOfWeek.Monday;
                        break;
                    case "Tuesday":
                        Globals.Culture.DateTimeFormat.FirstDayOfWeek = DayOfWeek.Tuesday;
                        break;
                    case "Wednesday":
                        Globals.Culture.DateTimeFormat.FirstDayOfWeek = DayOfWeek.Wednesday;
                        break;
                    case "Thursday":
                        Globals.Culture.DateTimeFormat.FirstDayOfWeek = DayOfWeek.Thursday;
                        break;
                    case "Friday":
                        Globals.Culture.DateTimeFormat.FirstDayOfWeek = DayOfWeek.Friday;
                        break;
                    case "Saturday":
                        Globals.Culture.DateTimeFormat.FirstDayOfWeek = DayOfWeek.Saturday;
                        break;
                    case "Sunday":
                        Globals.Culture.DateTimeFormat.FirstDayOfWeek = DayOfWeek.Sunday;
                        break;
                }
            }

            // Only the number format is taken from en-US, so decimal and group separators are
            // fixed while the date format of Globals.Culture, including the week start set above,
            // is kept.
            CultureInfo koCf = new CultureInfo("en-US");
            Globals.Culture.NumberFormat = koCf.NumberFormat;
            Thread.CurrentThread.CurrentCulture = Globals.Culture;
            Thread.CurrentThread.CurrentUICulture = Globals.Culture;
        }

        /// <summary>
        /// Same as ChangeCulture but always starts the week on Sunday, ignoring the payroll
        /// setting; a later ChangeCulture call puts the configured day back.
        /// </summary>
        public void ChangeCultureAppointment()
        {
            Globals.Culture.DateTimeFormat.FirstDayOfWeek = DayOfWeek.Sunday;
            CultureInfo koCf = new CultureInfo("en-US");
            Globals.Culture.NumberFormat = koCf.NumberFormat;
            Thread.CurrentThread.CurrentCulture = Globals.Culture;
            Thread.CurrentThread.CurrentUICulture = Globals.Culture;
        }

        /// <summary>
        /// Walks the control tree depth first, applying the resources keyed by each control's Name
        /// and then recursing into its children, so nested controls are covered too.
        /// </summary>
        public void ApplyResourceToControl(Control control, ComponentResourceManager cmp, CultureInfo cultureInfo)
        {
            cmp.ApplyResources(control, control.Name, cultureInfo);
            foreach (Control item in control.Controls)
            {
                ApplyResourceToControl(item, cmp, cultureInfo);
            }
        }

        /// <summary>
        /// A caption without a value is reported as a single space.
        /// </summary>
        public override string Text
        {
            get
            {
                return base.Text.HasValue() ? base.Text : " ";
            }
        }


        /// <summary>
        /// Returns the resolved IText's Get member as the Localizer that derived forms use for
        /// their text.
        /// </summary>
        public Localizer T
        {
            get
            {
                if (_text == null) _text = GetInstance<IText>();
                return _text.Get;
            }
        }

        /// <summary>
        /// Sets the reload timer to 5000 ms, so settings refresh every five seconds, and wires the
        /// Load handler that starts it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmBase));
            this.timerReload = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            this.timerReload.Interval = 5000;
            this.timerReload.Tick += new EventHandler(this.timerReload_Tick);
            resources.ApplyResources(this, "$this");
            this.Name = "FrmBase";
            this.Load += new EventHandler(this.FrmBase_Load);
            this.ResumeLayout(false);
        }

        #region Config
        /// <summary>
        /// Supplies layout defaults for values still 0 or empty: a 3 by 3 technician grid, 4 by 4
        /// sale items, 6 columns by 2 rows of categories, the main2 screen, full-name technician
        /// display and the standard keyboard. ReloadStoreSetting later overwrites these fields with
        /// whatever the database holds.
        /// </summary>
        protected void SetDefaultConfig()
        {
            #region
            if (Globals.ScreenMain_Employee_Column == 0)
            {
                Globals.ScreenMain_Employee_Column = 3;
            }

            if (Globals.ScreenMain_Employee_Row == 0)
            {
                Globals.ScreenMain_Employee_Row = 3;
            }

            if (Globals.Grid_SaleItem_Column == 0)
            {
                Globals.Grid_SaleItem_Column = 4;
            }

            if (Globals.Grid_SaleItem_Row == 0)
            {
                Globals.Grid_SaleItem_Row = 4;
            }

            if (Globals.Grid_Category_Column == 0)
            {
                Globals.Grid_Category_Column = 6;
            }

            if (Globals.Grid_Category_Row == 0)
            {
                Globals.Grid_Category_Row = 2;
            }

            if (Globals.ScreenMain_Display.IsEmpty())
            {
                Globals.ScreenMain_Display = "main2";
            }

            if (Globals.Technician_Display.IsEmpty())
            {
                Globals.Technician_Display = "fullname";
            }

            if (Globals.Keyboard.IsEmpty())
            {
                Globals.Keyboard = "keyboard";
            }
            #endregion
        }

        /// <summary>
        /// Resolves T from the application-wide Ninject kernel, so forms can reach registered
        /// services without constructor injection.
        /// </summary>
        protected static T GetInstance<T>() where T : class
        {
            return PublicVariables.NinjectKernel.Get<T>();
        }

        /// <summary>
        /// Reload store settings
        /// </summary>
        private void timerReload_Tick(object sender, EventArgs e)
        {
            // A Windows Forms timer raises Tick on the UI thread, so this database read runs
            // there; each open form has its own timer, so several open forms each run this reload.
            ReloadStoreSetting();
        }

        private void FrmBase_Load(object sender, EventArgs e)
        {
            // Starts the timer only if it is not already running.
            if (!this.timerReload.Enabled)
            {
                this.timerReload.Start();
            }
        }

        /// <summary>
        /// Reads every store setting for the current Globals.Site and Globals.Lang in one query and
        /// copies each into its Globals field, parsing booleans, numbers, colors and times on the
        /// way. A setting whose key is missing reads as an empty string through GetContent.
        /// </summary>
        private void ReloadStoreSetting()
        {
            // A fresh data context per reload, disposed at the end of the using block, so nothing
            // tracked carries over between ticks.
            using (var _db = new TaiDataContext())
            {
                // Only keys listed here are fetched; a key read below but missing from this list
                // would always come back empty. One entry is listed in encrypted form and is
                // matched only as such.
                string[] arrayConfig = new string[]{
                    "mainscreen",
                    "gridtechnician_col",
                    "gridtechnician_row",
                    "gridsaleitem_col",
                    "gridsaleitem_row",
                    "gridcategory_col",
                    "gridcategory_row",
                    "technician",
                    "technician_payroll",
                    "main_required_password",
                    "technician_payroll_week_start",
                    "main_only_clock_in",
                    "cashdrawer_device",
                    "payment_credit_last_4_cc",
                    "payment_check_number",
                    "forecolor_available",
                    "forecolor_working",
                    "forecolor_turnoff",
                    "owner_password",
                    "printer_receipt",
                    "printer_receipt_enable",
                    "printer_report",
                    "printer_report_enable",
                    "keyboard",
                    "required_login",
                    "timezoneid",
                    "appointment_color_new",
                    "appointment_color_old",
                    "appointment_color_checkin",
                    "appointment_color_noshow",
                    "appointment_color_offline",
                    "store_name",
                    "store_address",
                    "store_footer",
                    "reward_enable",
                    "reward_money",
                    "reward_point",
                    "reward_visit_enable",
                    "reward_visit_count",
                    "reward_visit_point",
                    "product_tax",
                    "virtual_price",
                    "order_min_amount",
                    "discount_required_password",
                    "discount_type",
                    "time_logout",

                    "time_enable_mon",
                    "time_enable_tue",
                    "time_enable_wed",
                    "time_enable_thur",
                    "time_enable_fri",
                    "time_enable_sat",
                    "time_enable_sun",

                    "time_open",
                    "time_close",

                    "time_open_mon",
                    "time_open_tue",
                    "time_open_wed",
                    "time_open_thur",
                    "time_open_fri",
                    "time_open_sat",
                    "time_open_sun",

                    "time_close_mon",
                    "time_close_tue",
                    "time_close_wed",
                    "time_close_thur",
                    "time_close_fri",
                    "time_close_sat",
                    "time_close_sun",

                    "permission_pass_code",

                    "sort_turn_employee",

                    "allow_duplicate_phone",

                    "code_lisence".EncryptBase64(),
                    "sort_turn_employee",

                    "enable_printer_receipt_customer",
                    "enable_printer_receipt_owner",
                    "enable_printer_receipt_employee",

                    "display_total_money_employee",
                    "hour_per_a_day",

                    "ticket_sell_product_default",
                    "ticket_sell_out_of_stock",
                    "refund_on_owner",

                    "web_url_api",
                    "time_app_close",

                    "perPageResourceAppointment",
                    "rowHeightAppointment",
                    "perPageResourceAppointmentEmployee",
                    "rowHeightAppointmentEmpoyee",

                    "complete_action"

                };

                // Filtering by key, site and language happens in the database; the rest of the
                // method only searches this in-memory list.
                List<Config> configsAll = _db.Configs.Where(i => arrayConfig.Contains(i.Key)
                    && i.Site.Equals(Globals.Site)
                    && i.Lang.Equals(Globals.Lang)
                    ).ToList();

                string TimeAppCloseStr = GetContent("time_app_close", Globals.Site, Globals.Lang, configsAll);
                // The stored close time is combined with today's date in the dd/MM/yyyy pattern,
                // so TimeAppClose is recomputed for the current day on every reload.
                Globals.TimeAppClose = DateTime.Today.ToString("dd/MM/yyyy").ToDate(TimeAppCloseStr).Value;

                Globals.UrlAPI = GetContent("web_url_api", Globals.Site, Globals.Lang, configsAll);


                // Numeric settings are parsed with ToInt, passing 0 as the default.
                Globals.PerPageResource = GetContent("perPageResourceAppointment", Globals.Site, Globals.Lang, configsAll).ToInt(0);
                Globals.RowHeight = GetContent("rowHeightAppointment", Globals.Site, Globals.Lang, configsAll).ToInt(0);

                Globals.PerPageResourceEmployee = GetContent("perPageResourceAppointmentEmployee", Globals.Site, Globals.Lang, configsAll).ToInt(0);
                Globals.RowHeightEmployee = GetContent("rowHeightAppointmentEmpoyee", Globals.Site, Globals.Lang, configsAll).ToInt(0);
                

                // Only the exact value next sets BackToMain to false; any other value, including a
                // missing key, leaves it true.
                Globals.BackToMain = GetContent("complete_action", Globals.Site, Globals.Lang, configsAll).Equals("next") ? false : true;


                // The week start takes effect only when ChangeCulture next runs, which happens
                // when a form is constructed.
                Globals.Technician_Payroll_WeekStart = GetContent("technician_payroll_week_start", Globals.Site, Globals.Lang, configsAll);
                // The pass-code roles are a comma-separated list split into Globals.RolesPassCode.
                Globals.RolesPassCode = GetContent("permission_pass_code", Globals.Site, Globals.Lang, configsAll).SplitSafe(",").ToList();

                Globals.ScreenMain_Display = GetContent("mainscreen", Globals.Site, Globals.Lang, configsAll);
                // Boolean settings are true only for the exact lowercase text true; True, 1 or a
                // missing key all give false, because string.Equals compares ordinally.
                Globals.ScreenMain_Required_Password = GetContent("main_required_password", Globals.Site, Globals.Lang, configsAll).Equals("true");
                Globals.ScreenMain_Only_Clock_In = GetContent("main_only_clock_in", Globals.Site, Globals.Lang, configsAll).Equals("true");
                // These assignments replace the defaults from SetDefaultConfig on every tick, with
                // whatever ToInt returns when the key is missing.
                Globals.ScreenMain_Employee_Column = GetContent("gridtechnician_col", Globals.Site, Globals.Lang, configsAll).ToInt(0);
                Globals.ScreenMain_Employee_Row = GetContent("gridtechnician_row", Globals.Site, Globals.Lang, configsAll).ToInt(0);
                Globals.Grid_SaleItem_Column = GetContent("gridsaleitem_col", Globals.Site, Globals.Lang, configsAll).ToInt(0);
                Globals.Grid_SaleItem_Row = GetContent("gridsaleitem_row", Globals.Site, Globals.Lang, configsAll).ToInt(0);
                Globals.Grid_Category_Column = GetContent("gridcategory_col", Globals.Site, Globals.Lang, configsAll).ToInt(0);
                Globals.Grid_Category_Row = GetContent("gridcategory_row", Globals.Site, Globals.Lang, configsAll).ToInt(0);
                Globals.Technician_Display = GetContent("technician", Globals.Site, Globals.Lang, configsAll);
                Globals.Technician_Payroll = GetContent("technician_payroll", Globals.Site, Globals.Lang, configsAll);

                Globals.CashDrawerDevice = GetContent("cashdrawer_device", Globals.Site, Globals.Lang, configsAll);
                Globals.PaymentCreditLast4CC = GetContent("payment_credit_last_4_cc", Globals.Site, Globals.Lang, configsAll).Equals("true");
                Globals.PaymentCheckNumber = GetContent("payment_check_number", Globals.Site, Globals.Lang, configsAll).Equals("true");

                Globals.SortTurn = GetContent("sort_turn_employee", Globals.Site, Globals.Lang, configsAll);

                Globals.DisplayTotalMoney = GetContent("display_total_money_employee", Globals.Site, Globals.Lang, configsAll).Equals("true");

                Globals.HourPerDay = GetContent("hour_per_a_day", Globals.Site, Globals.Lang, configsAll).ToInt(0);

                Globals.AllowDuplicatePhone = GetContent("allow_duplicate_phone", Globals.Site, Globals.Lang, configsAll).Equals("true");

                // Colors are read as text first so an empty setting can be skipped.
                string ForeColor_Available = GetContent("forecolor_available", Globals.Site, Globals.Lang, configsAll);
                string ForeColor_Working = GetContent("forecolor_working", Globals.Site, Globals.Lang, configsAll);
                string ForeColor_TurnOff = GetContent("forecolor_turnoff", Globals.Site, Globals.Lang, configsAll);

                // Only a non-empty color replaces the current one; an empty setting keeps whatever
                // color Globals already holds, unlike the other settings, which are always
                // overwritten.
                if (!ForeColor_Available.IsEmpty())
                {
                    Globals.ForeColorAvailable = Helper.SetColor(ForeColor_Available);
                }

                if (!ForeColor_Working.IsEmpty())
                {
                    Globals.ForeColorWorking = Helper.SetColor(ForeColor_Working);
                }

                if (!ForeColor_TurnOff.IsEmpty())
                {
                    Globals.ForeColorTurnOff = Helper.SetColor(ForeColor_TurnOff);
                }

                // Appointment colors stay as raw strings here; they are not converted like the
                // fore colors above.
                Globals.AppointmentColorNew = GetContent("appointment_color_new", Globals.Site, Globals.Lang, configsAll);
                Globals.AppointmentColorOld = GetContent("appointment_color_old", Globals.Site, Globals.Lang, configsAll);
                Globals.AppointmentColorCheckIn = GetContent("appointment_color_checkin", Globals.Site, Globals.Lang, configsAll);
                Globals.AppointmentColorNoShow = GetContent("appointment_color_noshow", Globals.Site, Globals.Lang, configsAll);
                Globals.AppointmentColorOffline = GetContent("appointment_color_offline", Globals.Site, Globals.Lang, configsAll);

                Globals.TimeZoneID = GetContent("timezoneid", Globals.Site, Globals.Lang, configsAll);

                Globals.StoreName = GetContent("store_name", Globals.Site, Globals.Lang, configsAll);
                Globals.StoreAddress = GetContent("store_address", Globals.Site, Globals.Lang, configsAll);
                Globals.PrintFooter = GetContent("store_footer", Globals.Site, Globals.Lang, configsAll);

                // Printer names are stored as text; PrintReceiptRefund passes the receipt printer
                // to myPrinters.SetDefaultPrinter before printing.
                Globals.PrinterReceipt = GetContent("printer_receipt", Globals.Site, Globals.Lang, configsAll);
                Globals.PrinterReport = GetContent("printer_report", Globals.Site, Globals.Lang, configsAll);

                Globals.PrinterReceiptEnable = GetContent("printer_receipt_enable", Globals.Site, Globals.Lang, configsAll).Equals("true");
                Globals.PrinterReportEnable = GetContent("printer_report_enable", Globals.Site, Globals.Lang, configsAll).Equals("true");


                // The owner password is stored encoded and kept in Globals as the result of
                // DecryptBase64.
                Globals.OwnerPassword = GetContent("owner_password", Globals.Site, Globals.Lang, configsAll).DecryptBase64();

                Globals.Keyboard = GetContent("keyboard", Globals.Site, Globals.Lang, configsAll);

                Globals.RequiredLogin = GetContent("required_login", Globals.Site, Globals.Lang, configsAll).Equals("true");

                Globals.TicketSellProduct = GetContent("ticket_sell_product_default", Globals.Site, Globals.Lang, configsAll).Equals("true");
                Globals.TicketSoldOut = GetContent("ticket_sell_out_of_stock", Globals.Site, Globals.Lang, configsAll).Equals("true");
                Globals.RefundOnOwner = GetContent("refund_on_owner", Globals.Site, Globals.Lang, configsAll).Equals("true");

                Globals.DiscountRequiredPassword = GetContent("discount_required_password", Globals.Site, Globals.Lang, configsAll).Equals("true");
                Globals.DiscountType = GetContent("discount_type", Globals.Site, Globals.Lang, configsAll);

                Globals.RewardEnable = GetContent("reward_enable", Globals.Site, Globals.Lang, configsAll).Equals("true");
                // Money and point values are parsed with ToDecimal; product_tax, read a few lines
                // below, is kept as a percent and divided by 100, so 8.25 becomes 0.0825.
                Globals.RewardMoney = GetContent("reward_money", Globals.Site, Globals.Lang, configsAll).ToDecimal();
                Globals.RewardPoint = GetContent("reward_point", Globals.Site, Globals.Lang, configsAll).ToDecimal();

                Globals.VisitEnable = GetContent("reward_visit_enable", Globals.Site, Globals.Lang, configsAll).Equals("true");
                Globals.VisitCount = GetContent("reward_visit_count", Globals.Site, Globals.Lang, configsAll).ToDecimal();
                Globals.VisitPoint = GetContent("reward_visit_point", Globals.Site, Globals.Lang, configsAll).ToDecimal();

                //Virtual
                Globals.VirtualPrice = GetContent("virtual_price", Globals.Site, Globals.Lang, configsAll).ToDecimal();

                //Tax
                Globals.ProductTax = GetContent("product_tax", Globals.Site, Globals.Lang, configsAll).ToDecimal() / 100;

                Globals.OrderMinAmount = GetContent("order_min_amount", Globals.Site, Globals.Lang, configsAll).ToDecimal();



                string TimeOpen = GetContent("time_open", Globals.Site, Globals.Lang, configsAll);
                string TimeClose = GetContent("time_close", Globals.Site, Globals.Lang, configsAll);

                // Each weekday has its own open and close time; a missing one becomes 00:00:00.
                string TimeOpenMon = GetContent("time_open_mon", Globals.Site, Globals.Lang, configsAll);
                string TimeCloseMon = GetContent("time_close_mon", Globals.Site, Globals.Lang, configsAll);

                string TimeOpenTue = GetContent("time_open_tue", Globals.Site, Globals.Lang, configsAll);
                string TimeCloseTue = GetContent("time_close_tue", Globals.Site, Globals.Lang, configsAll);

                string TimeOpenWed = GetContent("time_open_wed", Globals.Site, Globals.Lang, configsAll);
                string TimeCloseWed = GetContent("time_close_wed", Globals.Site, Globals.Lang, configsAll);

                string TimeOpenThur = GetContent("time_open_thur", Globals.Site, Globals.Lang, configsAll);
                string TimeCloseThur = GetContent("time_close_thur", Globals.Site, Globals.Lang, configsAll);

                string TimeOpenFri = GetContent("time_open_fri", Globals.Site, Globals.Lang, configsAll);
                string TimeCloseFri = GetContent("time_close_fri", Globals.Site, Globals.Lang, configsAll);

                string TimeOpenSat = GetContent("time_open_sat", Globals.Site, Globals.Lang, configsAll);
                string TimeCloseSat = GetContent("time_close_sat", Globals.Site, Globals.Lang, configsAll);

                string TimeOpenSun = GetContent("time_open_sun", Globals.Site, Globals.Lang, configsAll);
                string TimeCloseSun = GetContent("time_close_sun", Globals.Site, Globals.Lang, configsAll);

                // For each day, Open is the enable flag, and the hours are today's date in the
                // MM/dd/yyyy pattern joined with the stored time, so the hours always carry the
                // date of the latest reload. A missing Monday open time gives today at midnight.
                Globals.MonOpen = GetContent("time_enable_mon", Globals.Site, Globals.Lang, configsAll).Equals("true");
                Globals.MonHourOpen = string.Format("{0:MM/dd/yyyy}", DateTime.Now).ToDateEn(TimeOpenMon.HasValue() ? TimeOpenMon : "00:00:00").Value;
                Globals.MonHourClose = string.Format("{0:MM/dd/yyyy}", DateTime.Now).ToDateEn(TimeCloseMon.HasValue() ? TimeCloseMon : "00:00:00").Value;

                Globals.TueOpen = GetContent("time_enable_tue", Globals.Site, Globals.Lang, configsAll).Equals("true");
                Globals.TueHourOpen = string.Format("{0:MM/dd/yyyy}", DateTime.Now).ToDateEn(TimeOpenTue.HasValue() ? TimeOpenTue : "00:00:00").Value;
                Globals.TueHourClose = string.Format("{0:MM/dd/yyyy}", DateTime.Now).ToDateEn(TimeCloseTue.HasValue() ? TimeCloseTue : "00:00:00").Value;

                Globals.WedOpen = GetContent("time_enable_wed", Globals.Site, Globals.Lang, configsAll).Equals("true");
                Globals.WedHourOpen = string.Format("{0:MM/dd/yyyy}", DateTime.Now).ToDateEn(TimeOpenWed.HasValue() ? TimeOpenWed : "00:00:00").Value;
                Globals.WedHourClose = string.Format("{0:MM/dd/yyyy}", DateTime.Now).ToDateEn(TimeCloseWed.HasValue() ? TimeCloseWed : "00:00:00").Value;

                Globals.ThurOpen = GetContent("time_enable_thur", Globals.Site, Globals.Lang, configsAll).Equals("true");
                Globals.ThurHourOpen = string.Format("{0:MM/dd/yyyy}", DateTime.Now).ToDateEn(TimeOpenThur.HasValue() ? TimeOpenThur : "00:00:00").Value;
                Globals.ThurHourClose = string.Format("{0:MM/dd/yyyy}", DateTime.Now).ToDateEn(TimeCloseThur.HasValue() ? TimeCloseThur : "00:00:00").Value;

                Globals.FriOpen = GetContent("time_enable_fri", Globals.Site, Globals.Lang, configsAll).Equals("true");
                Globals.FriHourOpen = string.Format("{0:MM/dd/yyyy}", DateTime.Now).ToDateEn(TimeOpenFri.HasValue() ? TimeOpenFri : "00:00:00").Value;
                Globals.FriHourClose = string.Format("{0:MM/dd/yyyy}", DateTime.Now).ToDateEn(TimeCloseFri.HasValue() ? TimeCloseFri : "00:00:00").Value;

                Globals.SatOpen = GetContent("time_enable_sat", Globals.Site, Globals.Lang, configsAll).Equals("true");
                Globals.SatHourOpen = string.Format("{0:MM/dd/yyyy}", DateTime.Now).ToDateEn(TimeOpenSat.HasValue() ? TimeOpenSat : "00:00:00").Value;
                Globals.SatHourClose = string.Format("{0:MM/dd/yyyy}", DateTime.Now).ToDateEn(TimeCloseSat.HasValue() ? TimeCloseSat : "00:00:00").Value;

                Globals.SunOpen = GetContent("time_enable_sun", Globals.Site, Globals.Lang, configsAll).Equals("true");
                Globals.SunHourOpen = string.Format("{0:MM/dd/yyyy}", DateTime.Now).ToDateEn(TimeOpenSun.HasValue() ? TimeOpenSun : "00:00:00").Value;
                Globals.SunHourClose = string.Format("{0:MM/dd/yyyy}", DateTime.Now).ToDateEn(TimeCloseSun.HasValue() ? TimeCloseSun : "00:00:00").Value;


                // A URL without a trailing slash gets one, so callers can append a path straight
                // to it; an empty URL stays empty.
                if (Globals.UrlAPI.HasValue() && !Globals.UrlAPI.EndsWith("/"))
                {
                    Globals.UrlAPI = Globals.UrlAPI + "/";
                }

            }
        }

        /// <summary>
        /// Looks up one setting in the list already loaded for this reload.
        /// </summary>
        private string GetContent(string key, string site, string lang, List<Config> listAll)
        {

            // Take(1) keeps SingleOrDefault from throwing on duplicate rows, so the first match
            // wins; no match gives an empty string instead of null.
            Config config = listAll.Where(i => i.Key.Equals(key) && i.Site.Equals(site) && i.Lang.Equals(lang)).Take(1).SingleOrDefault();
            return config == null ? string.Empty : config.Content;
        }
        #endregion

        #region Public

        /// <summary>
        /// Closes the first open form whose Name equals formName; nothing happens if none is open.
        /// </summary>
        public void IsCloseForm(string formName)
        {
            Form formClose = null;
            foreach (Form f in Application.OpenForms)
            {
                // The formClose == null test keeps the first match, and closing only after the
                // loop avoids changing OpenForms while it is being enumerated.
                if (formClose == null && f.Name == formName)
                    formClose = f;
            }

            if (formClose == null)
                return;

            // Invoke runs the close on this form's UI thread, so the method can be called from a
            // worker thread as long as this form's handle exists.
            this.Invoke(new MethodInvoker(() =>
            {
                formClose.Close();
            }));


        } 

        /// <summary>
        /// True when any open form's Name equals formName; Keyboard and KeyboardNumpad use it to
        /// avoid opening a second keyboard.
        /// </summary>
        public bool IsFoundForm(string formName)
        {
            foreach (Control c in Application.OpenForms)
            {
                if (c.Name == formName)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Builds the technician caption from Globals.Technician_Display. In fullname mode, first
        /// X, last Y and nick Z give X Y, a line break, then (Z); with both names blank it gives
        /// only (Z). In name mode the nick wins over the first name, while birth and any other mode
        /// give first and last name.
        /// </summary>
        public string DisplayName(string firstname, string lastname, string nick)
        {
            if (Globals.Technician_Display == "fullname")
            {
                string displayname = firstname + " " + lastname;

                if (nick.HasValue())
                {
                    // The space-stripped check catches the case where both names are empty and the
                    // caption is only the joining space.
                    if (displayname.Replace(" ", "").HasValue())
                    {
                        displayname = displayname + "\n" + "(" + nick + ")";
                    }
                    else
                    {
                        displayname = "(" + nick + ")";
                    }
                }

                return displayname;

            }
            else if (Globals.Technician_Display == "name")
            {
                return nick.HasValue() ? nick : firstname;
            }
            else if(Globals.Technician_Display == "birth")
            {
                return firstname + " " + lastname;
            }
            else
                return firstname + " " + lastname;
            
        }

        /// <summary>
        /// Puts the nick on a second line in brackets after birth; with no nick, birth is returned
        /// unchanged. birth B and nick Z give B, a line break, (Z).
        /// </summary>
        public string DisplayFullName(string birth = "", string nick = "")
        {
            string displayname = birth;

            if (!nick.IsEmpty())
            {
                displayname = displayname + "\n" + "(" + nick + ")";
            }

            return displayname;
        }

        /// <summary>
        /// Shows the full on-screen keyboard as a modal dialog at the bottom of this form and
        /// returns the text entered, or text unchanged when the keyboard is not confirmed.
        /// </summary>
        public string KeyboardText(Control input, string text, string title = "")
        {
            frmKeyBoard newKeyboard = new frmKeyBoard
            {
                _textReturn = text,
                _title = title,
                _isOk = false,
            };

            // When input is a TextEdit, each data event from the keyboard is written straight into
            // it, so the field updates while typing; other controls only get the final value
            // through the return.
            if (input != null && input is TextEdit)
            {
                txtInput = (TextEdit)input;
                newKeyboard.OnDataAvailable += new EventHandler(frmKeyBoard_OnDataAvailable);
            }

            // Placed using this form's height so it sits along the bottom edge, and stretched to
            // this form's width.
            newKeyboard.Location = new Point(0, this.Height - newKeyboard.Height);
            newKeyboard.Width = this.Width;
            newKeyboard.ShowDialog();

            if (newKeyboard._isOk)
            {
                return newKeyboard._textReturn;
            }


            return text;
        }

        /// <summary>
        /// Remembers the TextEdit from the last KeyboardText call; it is never cleared, so it still
        /// points at that control after the dialog closes.
        /// </summary>
        TextEdit txtInput = null;

        /// <summary>
        /// Copies the keyboard's current text, taken from sender through GetString, into the
        /// remembered TextEdit.
        /// </summary>
        void frmKeyBoard_OnDataAvailable(object sender, EventArgs e)
        {
            if (txtInput != null)
            {
                txtInput.Text = sender.GetString();
            }
        }

        /// <summary>
        /// Same pattern as KeyboardText with the multi-line keyboard, without live updates to a
        /// field.
        /// </summary>
        public string KeyboardTextArea(string text)
        {

            frmKeyBoardArea newKeyboard = new frmKeyBoardArea
            {
                _textReturn = text
            };

            newKeyboard.Location = new Point(0, this.Height - newKeyboard.Height);
            newKeyboard.Width = this.Width;
            newKeyboard.ShowDialog();

            if (newKeyboard._isOk)
            {
                return newKeyboard._textReturn;
            }


            return text;
        }

        /// <summary>
        /// Shows the numeric pad titled Enter followed by mask, with mask as its starting _Value
        /// and text as its default; returns the pad's _Value when confirmed, otherwise text.
        /// </summary>
        public string KeyboardNumber(string mask, string text)
        {

            frmNumber1 newNumber = new frmNumber1
            {
                _Title = "Enter " + mask,
                _Value = mask,
                _ValueDefault = text
            };

            newNumber.ShowDialog();

            if (newNumber._IsOK)
            {
                return newNumber._Value;
            }


            return text;
        }

        /// <summary>
        /// Takes an object state, which fits a thread-pool or thread-start callback. It returns at
        /// once when a frmKeyBoard is already open; otherwise Application.Run starts a message loop
        /// on the calling thread and blocks until that keyboard closes.
        /// </summary>
        public void Keyboard(object state)
        {
            if (IsFoundForm("frmKeyBoard"))
            {
                return;
            }

            Application.Run(new frmKeyBoard());
        }

        /// <summary>
        /// Same as Keyboard for the number pad, keyed on the form name frmNumPad.
        /// </summary>
        public void KeyboardNumpad(object state)
        {
            if (IsFoundForm("frmNumPad"))
            {
                return;
            }

            Application.Run(new frmNumPad());
        }

        /// <summary>
        /// Covers the form from x = left to its right edge with a blank white label named lblModal
        /// and brings it to the front, so clicks on the covered area reach the label. On a form 800
        /// wide with left 200, the label starts at 200 and is 600 wide; its default anchoring means
        /// it keeps that size if the form is resized.
        /// </summary>
        public Label AddLabelModal(Form form, int left)
        {
            Label lbl = new Label();
            lbl.Height = form.Height;
            lbl.Width = form.Width - left;
            lbl.Name = "lblModal";
            lbl.Location = new Point(left, 0);
            lbl.AutoSize = false;
            lbl.TabIndex = 1;
            lbl.Text = "";
            lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lbl.BackColor = System.Drawing.Color.White;

            form.Controls.Add(lbl);
            lbl.BringToFront();

            return lbl;
        }

        /// <summary>
        /// Looks only at the direct children of parents and returns the first one named lblModal,
        /// or null when there is none.
        /// </summary>
        public Control FindControl(Control parents, string name)
        {
            foreach (Control ctrl in parents.Controls)
            {
                if (ctrl.Name == "lblModal")
                {
                    return ctrl;
                }
            }

            return null; // control not found   
        }

        /// <summary>
        /// Removes the label only when it carries the lblModal name, so other labels passed in are
        /// left alone.
        /// </summary>
        public void RemoveLabelModal(Form form, Label label)
        {
            if (label.Name == "lblModal")
            {
                form.Controls.Remove(label);
            }
        }

        /// <summary>
        /// Removes direct child labels named lblModal, as added by AddLabelModal.
        /// </summary>
        public void RemoveLabelModal(Form form)
        {
            foreach (Control ctrl in form.Controls)
            {
                if (ctrl is Label && ctrl.Name == "lblModal")
                {
                    form.Controls.Remove(ctrl);
                }
            }
        }

        /// <summary>
        /// Disposes an existing frmModal only when exactly one is open; then, when status is false,
        /// shows a new one, so status true just takes the overlay away.
        /// </summary>
        public void ToggleModal(bool status, Control control)
        {
            if (Application.OpenForms.OfType<LanviRix.Forms.Messages.frmModal>().Count() == 1)
                Application.OpenForms.OfType<LanviRix.Forms.Messages.frmModal>().First().Dispose();

            if (!status)
            {
                LanviRix.Forms.Messages.frmModal f = new LanviRix.Forms.Messages.frmModal();
                f.Show();
            }
        }

        /// <summary>
        /// Adds color to the shared Globals.ColorList once, converted by Helper.SetColor; a key
        /// already present is left as it is, so the list holds at most one entry per text.
        /// </summary>
        public void AddColor(string color)
        {
            if (!Globals.ColorList.Where(i => i.Key.Equals(color)).Any())
            {
                Globals.ColorList.Add(new KeyValuePair<string, Color>(color, Helper.SetColor(color)));
            }
        }

        /// <summary>
        /// Converts color text to a Color through the shared list. Empty text gives black for type
        /// fore and white for anything else; text not yet in the list is added first and then
        /// looked up again.
        /// </summary>
        public Color GetColor(string color, string type = "")
        {
            if (color.IsEmpty())
            {
                if (type == "fore")
                {
                    return Color.Black;
                }
                else
                    return Color.White;
            }
            else
            {
                if (Globals.ColorList.Where(i => i.Key.Equals(color)).Any())
                {
                    return Globals.ColorList.Where(i => i.Key.Equals(color)).Take(1).SingleOrDefault().Value;
                }
                else
                {
                    AddColor(color);
                    // The recursive call drops type, which matters only for empty text, and it
                    // ends after one step because AddColor has just added the key.
                    return GetColor(color);
                }
            }

        }

        #region Print
        /// <summary>
        /// The caller sets printFont and streamToPrint before printing; pd_PrintPage reads lines
        /// from the stream across successive pages.
        /// </summary>
        public System.Drawing.Font printFont;
        public StreamReader streamToPrint;

        /// <summary>
        /// Just for basic text
        /// </summary>
        public void pd_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs ev)
        {
            // Fits as many lines as the margin height allows: a margin 1000 units high and a font
            // 20 units high give 50 lines per page. Lines are drawn top down at the left margin,
            // each one font height below the previous.
            float linesPerPage = 0;
            float yPos = 0;
            int count = 0;
            float leftMargin = ev.MarginBounds.Left;
            float topMargin = ev.MarginBounds.Top;
            // line keeps the last value read. When the loop stops because the page is full, the
            // next line has not been read yet and line is still the last printed one, so
            // HasMorePages is set and the next call carries on from the stream's position;
            // printing ends only when ReadLine returns null.
            string line = null;

            // Calculate the number of lines per page.
            linesPerPage = ev.MarginBounds.Height / printFont.GetHeight(ev.Graphics);

            // Print each line of the file.
            while (count < linesPerPage && ((line = streamToPrint.ReadLine()) != null))
            {
                yPos = topMargin + (count * printFont.GetHeight(ev.Graphics));
                ev.Graphics.DrawString(line, printFont, System.Drawing.Brushes.Black,
                   leftMargin, yPos, new StringFormat());
                count++;
            }

            // If more lines exist, print another page.
            if (line != null)
                ev.HasMorePages = true;
            else
                ev.HasMorePages = false;
        }

        /// <summary>
        /// Draws a full ticket receipt on the print page: store name and address, customer and
        /// ticket id, lines grouped by technician and turn with refunds folded in, and totals. For
        /// status 4 it adds the payments, change and the staff who created, edited and closed the
        /// ticket, and the footer closes every receipt. order must already carry its details,
        /// payments, histories and refunds, as OrderService returns them.
        /// </summary>
        public void PrintReceiptBill(System.Drawing.Printing.PrintPageEventArgs e, Order order)
        {

            var orderDetails = order.OrderDetails;

            List<string> listCat = new List<string>();
            List<string> listEmp = new List<string>();

            // Lines of type C are kept separately for the Coupon Redemption row; they also stay in
            // the main list and its totals.
            List<OrderDetail> listOrderDetailB = orderDetails.Where(i => i.Type.Equals("C")).ToList();
            // A new list, but it holds the same OrderDetail objects as the order, so the refund
            // handling below changes Size and Qualtity on the order's own lines.
            List<OrderDetail> listOrderDetailG = orderDetails.ToList();

            // Only the first refund on the ticket is shown.
            Refund refund = order.Refunds.Take(1).SingleOrDefault();

            List<RefundPayment> listRefundPayment = new List<RefundPayment>();
            List<RefundDetail> listRefundDetail = new List<RefundDetail>();

            if (refund != null)
            {
                listRefundPayment = refund.RefundPayments.ToList();
                listRefundDetail = refund.RefundDetails.ToList();
            }

            // Folds the refund's lines into the ticket lines by status: transferto adds a line,
            // refund marks or splits the matching line, and transferfrom removes it.
            foreach (var item in listRefundDetail)
            {
                if (item.Status.Equals("transferto"))
                {
                    // The transfer note is appended after an HTML line-break tag, which the
                    // printed line shows as plain text.
                    var TransferFrom = item.TransferFrom.HasValue() ? "<br>(Transfer from " + item.TransferFrom + ")" : "";
                    listOrderDetailG.Add(new OrderDetail
                    {
                        OID = order.Id,
                        EmployeeID = item.EmployeeID,
                        Employee = item.Employee,
                        Type = item.Type,
                        PID = item.PID,
                        Name = item.Name + TransferFrom,
                        Price = item.Price,
                        Tax = item.Tax,
                        PC = item.PC,
                        Qualtity = item.Qualtity

                    });
                }
                else
                {
                    // Matches the first ticket line with the same PID and employee, treating a
                    // missing employee id as 0 on both sides; a refund line with no match is
                    // ignored.
                    OrderDetail orderDetail = listOrderDetailG.Where(i => i.PID.Equals(item.PID) && i.EmployeeID.GetValueOrDefault(0).Equals(item.EmployeeID.GetValueOrDefault(0))).Take(1).SingleOrDefault();

                    if (orderDetail != null)
                    {
                        if (item.Status.Equals("refund"))
                        {
                            // A refund of the whole quantity only marks the line, so it still
                            // prints, with a (refund) suffix.
                            if (item.Qualtity == orderDetail.Qualtity)
                            {
                                orderDetail.Size = "refund";
                            }
                            else
                            {
                                // A partial refund splits the line: a line of 3 with 1 refunded
                                // becomes 2 plus a new line of 1 marked refund. Both parts keep
                                // the price, so the totals below stay as they were before the
                                // refund.
                                orderDetail.Qualtity = orderDetail.Qualtity - item.Qualtity;
                                listOrderDetailG.Add(new OrderDetail
                                {
                                    OID = orderDetail.OID,
                                    EmployeeID = orderDetail.EmployeeID,
                                    Employee = orderDetail.Employee,
                                    Type = orderDetail.Type,
                                    PID = orderDetail.PID,
                                    Name = orderDetail.Name,
                                    Price = orderDetail.Price,
                                    Tax = orderDetail.Tax,
                                    PC = orderDetail.PC,
                                    Qualtity = item.Qualtity,
                                    Size = "refund"
                                });
                            }
                        }
                        else if (item.Status.Equals("transferfrom"))
                        {
                            // A line transferred away leaves this ticket's list and so drops out
                            // of its totals.
                            listOrderDetailG.Remove(orderDetail);
                        }
                    }
                }
            }

            // Groups by technician and turn, with the line's Url used as the turn; every line
            // needs its Employee loaded, because the key reads Employee.Id and FullName.
            var ListEmp = listOrderDetailG.GroupBy(i => new
            {
                Id = i.Employee.Id,
                FullName = i.Employee.FullName,
                Turn = i.Url
            }).ToList();

            // Totals run over every line left after the merge, refunded ones included: lines of 2
            // × 10.00 and 1 × 5.00 with unit tax 0.80 and 0.40 give a 25.00 subtotal, 2.00 tax and
            // 27.00 total.
            decimal SubTotal = listOrderDetailG.Sum(o => o.Qualtity * o.Price);
            decimal TaxValue = listOrderDetailG.Sum(o => o.Qualtity * o.Tax);
            decimal Total = (SubTotal + TaxValue);

            // Store name, address and footer may span several lines; both CRLF and LF split them,
            // and each piece is printed as its own line.
            var store = Globals.StoreName.Split(new string[] { "\r\n", "\n" }, StringSplitOptions.None);
            var address = Globals.StoreAddress.Split(new string[] { "\r\n", "\n" }, StringSplitOptions.None);
            var footer = Globals.PrintFooter.Split(new string[] { "\r\n", "\n" }, StringSplitOptions.None);

            Graphics g = e.Graphics;
            
            string di = "---------------------------------------------------------------------";

            // x and y are passed by reference to every RenderReceipt call so each call can move
            // the cursor; width 270 and height 18 are the line box, and the two-column calls give
            // 200 to the left text and 50 to the right.
            float x = 10;
            float y = 5;
            float width = 270; // max width I found through trial and error
            float height = 18;

            PrintText.RenderReceipt(g, ref x, ref y, width, height, PrintText.TextCenter, "", null);

            foreach (var value in store)
                PrintText.RenderReceipt(g, ref x, ref y, width, height, PrintText.TextCenter, value, new System.Drawing.Font("Terminal", 10, System.Drawing.FontStyle.Bold));

            foreach (var value in address)
                PrintText.RenderReceipt(g, ref x, ref y, width, height, PrintText.TextCenter, value, new System.Drawing.Font("Terminal", 10, System.Drawing.FontStyle.Bold));

            y += 10;
            // Without a customer id the receipt shows None, so Customer is read only when
            // CustomerID has a value.
            PrintText.RenderReceipt(g, ref x, ref y, 200, 50, height, "Customer: " + (order.CustomerID.HasValue ? order.Customer.FullName : "None"), "ID: " + order.Id);

            y += 10;

            foreach (var i in ListEmp)
            {
                // The turn is printed only for status 4 tickets.
                if (order.Status == 4)
                {
                    PrintText.RenderReceipt(g, ref x, ref y, 200, 50, height, "Technician: " + i.Key.FullName, "Turn: " + i.Key.Turn, new System.Drawing.Font("Terminal", 10, System.Drawing.FontStyle.Bold), null, PrintText.TextLeft, PrintText.TextRight);
                }
                else
                {
                    PrintText.RenderReceipt(g, ref x, ref y, 200, 50, height, "Technician: " + i.Key.FullName, "", new System.Drawing.Font("Terminal", 10, System.Drawing.FontStyle.Bold), null, PrintText.TextLeft, PrintText.TextRight);
                }

                // Selects the group's lines by employee id and turn; lines without an employee id
                // are not printed here.
                var items = listOrderDetailG.Where(j => j.EmployeeID.HasValue && j.EmployeeID.Value.Equals(i.Key.Id) && j.Url == i.Key.Turn).ToList();

                foreach (var ii in items)
                {
                    string cat = "";
                    System.Drawing.StringFormat alignment = PrintText.TextLeft;

                    if (ii.Size.GetString().Equals("refund"))
                    {
                        cat = "(refund)";
                    }

                    // Each row shows quantity and name, indented further when Weight is above 0,
                    // and the line amount Price × Qualtity with two decimals and group separators.
                    PrintText.RenderReceipt(g, ref x, ref y, 200, 50, height, "  " + ii.Qualtity + " " + (ii.Weight > 0 ? "   " : "") + ii.Name + cat, string.Format("{0:#,##0.00}", (ii.Price * ii.Qualtity)), null, null, PrintText.TextLeft, PrintText.TextRight);
                }
            }

            y += 10;
            PrintText.RenderReceipt(g, ref x, ref y, width, height, PrintText.TextLeft, di, null);
            PrintText.RenderReceipt(g, ref x, ref y, 200, 50, height, "Sub Total: ", string.Format("{0:#,##0.00}", SubTotal));
            PrintText.RenderReceipt(g, ref x, ref y, 200, 50, height, "Tax: ", string.Format("{0:#,##0.00}", TaxValue));
            PrintText.RenderReceipt(g, ref x, ref y, 200, 50, height, "Total: ", string.Format("{0:#,##0.00}", Total), new System.Drawing.Font("Terminal", 10, System.Drawing.FontStyle.Bold), new System.Drawing.Font("Terminal", 10, System.Drawing.FontStyle.Bold));


            // Payments, change and staff names are printed only for status 4; other tickets go
            // straight to the footer.
            if (order.Status.Equals(4))
            {
                List<OrderPayment> ListCredit = order.OrderPayments.Where(i => i.Type == "credit").ToList();
                List<OrderPayment> ListGift = order.OrderPayments.Where(i => i.Type == "giftcard").ToList();
                List<OrderPayment> ListCheck = order.OrderPayments.Where(i => i.Type == "check").ToList();
                List<OrderPayment> ListCash = order.OrderPayments.Where(i => i.Type == "cash").ToList();

                decimal TotalCredit = ListCredit.Sum(i => i.Value);
                decimal TotalGift = ListGift.Sum(i => i.Value);
                decimal TotalCheck = ListCheck.ToList().Sum(i => i.Value);
                decimal TotalCash = ListCash.Sum(i => i.Value);


                PrintText.RenderReceipt(g, ref x, ref y, width, height, PrintText.TextLeft, di, null);
                // The coupon amount is the sum of the C lines with its sign flipped.
                decimal TotalCoupon = listOrderDetailB.Sum(i => i.Price * i.Qualtity) * -1;

                if (listOrderDetailB.Count() > 0)
                {
                    PrintText.RenderReceipt(g, ref x, ref y, 170, 80, height, "Coupon Redemption", string.Format("{0:#,##0.00}", TotalCoupon), null, null, PrintText.TextLeft, PrintText.TextRight);
                }

                if (TotalGift > 0)
                {
                    foreach (var item in ListGift)
                    {
                        PrintText.RenderReceipt(g, ref x, ref y, 170, 80, height, "Gift Card Redeem", string.Format("{0:#,##0.00}", item.Value), null, null, PrintText.TextLeft, PrintText.TextRight);
                        // Only the last four characters of the gift card code are printed.
                        PrintText.RenderReceipt(g, ref x, ref y, 250, height, PrintText.TextLeft, "Gift Card #***" + item.Code.Right(4));
                    }
                }

                if (TotalCredit > 0)
                {
                    foreach (var item in ListCredit)
                    {
                        PrintText.RenderReceipt(g, ref x, ref y, 170, 80, height, "Credit Card Payment", string.Format("{0:#,##0.00}", item.Value), null, null, PrintText.TextLeft, PrintText.TextRight);

                        if (item.Code.HasValue())
                        {
                            PrintText.RenderReceipt(g, ref x, ref y, 250, height, PrintText.TextLeft, "CC#" + item.Code);
                        }
                    }
                }

                if (TotalCheck > 0)
                {
                    foreach (var item in ListCheck)
                    {
                        PrintText.RenderReceipt(g, ref x, ref y, 170, 80, height, "Check Payment " + (item.Code), string.Format("{0:#,##0.00}", item.Value), null, null, PrintText.TextLeft, PrintText.TextRight);
                    }
                }

                if (TotalCash > 0)
                {
                    decimal cashChange = Total - (TotalCredit + TotalGift + TotalCheck);
                    // Both the Cash Payment and Cash Tendered rows show the cash total.
                    PrintText.RenderReceipt(g, ref x, ref y, 170, 80, height, "Cash Payment: ", string.Format("{0:#,##0.00}", TotalCash), null, null, PrintText.TextLeft, PrintText.TextRight);
                    PrintText.RenderReceipt(g, ref x, ref y, 170, 80, height, "Cash Tendered", string.Format("{0:#,##0.00}", TotalCash), new System.Drawing.Font("Terminal", 10, System.Drawing.FontStyle.Bold), new System.Drawing.Font("Terminal", 10, System.Drawing.FontStyle.Bold), PrintText.TextLeft, PrintText.TextRight);
                }

                // Everything tendered across the four payment types, used to work out change.
                decimal TatalTenderd = TotalCash + TotalCredit + TotalGift + TotalCheck;
                decimal TotalRefund = listRefundPayment.Sum(i => i.Value);



                if (TotalRefund > 0)
                {
                    PrintText.RenderReceipt(g, ref x, ref y, 170, 80, height, "Refund", string.Format("{0:#,##0.00}", TotalRefund), null, null, PrintText.TextLeft, PrintText.TextRight);
                }

                // Change is tendered minus total minus refunded payments, never below 0: 50.00
                // tendered on 45.00 gives 5.00; with 10.00 refunded it would be -5.00 and prints
                // as 0.00.
                decimal Change = TatalTenderd - Total - TotalRefund;

                if (Change < 0)
                {
                    Change = 0;
                }

                PrintText.RenderReceipt(g, ref x, ref y, width, height, PrintText.TextLeft, di, null);

                PrintText.RenderReceipt(g, ref x, ref y, 170, 80, height, "Change", string.Format("{0:#,##0.00}", Change), new System.Drawing.Font("Terminal", 10, System.Drawing.FontStyle.Bold), new System.Drawing.Font("Terminal", 10, System.Drawing.FontStyle.Bold), PrintText.TextLeft, PrintText.TextRight);
                PrintText.RenderReceipt(g, ref x, ref y, width, height, PrintText.TextLeft, di, null);

                if (order.Status == 4)
                {
                    PrintText.RenderReceipt(g, ref x, ref y, width, height, PrintText.TextCenter, "Ticket #" + order.TicketNo);
                }

                if (refund != null)
                {
                    PrintText.RenderReceipt(g, ref x, ref y, width, height, PrintText.TextCenter, "Refund #" + refund.Id);
                }


                if (order.Status == 4)
                {
                    // Each employee who edited the ticket is listed once, taken from the history
                    // entries that carry an EmployeeFromID.
                    List<string> eDits = order.OrderHistories.Where(i => i.EmployeeFromID.HasValue).Select(i => i.EmployeeFrom.FullName).Distinct().ToList();

                    PrintText.RenderReceipt(g, ref x, ref y, width, height, PrintText.TextCenter, "Created By: " + (order.EmployeeOpenID.HasValue ? order.EmployeeOpen.FullName : "") + " " + string.Format("{0:G}", order.CreatedDate));

                    if (eDits.Count() > 0)
                    {
                        PrintText.RenderReceipt(g, ref x, ref y, width, height, PrintText.TextCenter, "Edited By: " + string.Join(", ", eDits));
                    }

                    PrintText.RenderReceipt(g, ref x, ref y, width, height, PrintText.TextCenter, "Closed By: " + (order.EmployeeCloseID.HasValue ? order.EmployeeClose.FullName : "") + " " + string.Format("{0:G}", order.CheckOut));
                }

                if (refund != null)
                {
                    PrintText.RenderReceipt(g, ref x, ref y, width, height, PrintText.TextCenter, "Refund By: " + (refund.EmployeeCreatedID.HasValue ? refund.EmployeeCreated.FullName : "") + " " + string.Format("{0:G}", refund.CreatedDate));
                }
            }



            // The footer is printed for every ticket, whatever its status.
            foreach (var value in footer)
                PrintText.RenderReceipt(g, ref x, ref y, width, height, PrintText.TextCenter, value, new System.Drawing.Font("Terminal", 10, System.Drawing.FontStyle.Bold));


            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.InterpolationMode = InterpolationMode.HighQualityBicubic;
            g.PixelOffsetMode = PixelOffsetMode.HighQuality;
        }

        /// <summary>
        /// Prints only one technician's part of a ticket: no store header, coupons or payments,
        /// just that technician's lines and, for status 4, the ticket, refund and staff lines.
        /// </summary>
        public void PrintReceiptBillByTech(System.Drawing.Printing.PrintPageEventArgs e, Order order, int employeePrintID)
        {

            var orderDetails = order.OrderDetails;

            List<string> listCat = new List<string>();
            List<string> listEmp = new List<string>();

            List<OrderDetail> listOrderDetailB = orderDetails.Where(i => i.Type.Equals("C")).ToList();
            
            // Coupon lines are left out here, unlike the full receipt.
            List<OrderDetail> listOrderDetailG = orderDetails.Where(i => !i.Type.Equals("C")).ToList();

            Refund refund = order.Refunds.Take(1).SingleOrDefault();

            List<RefundPayment> listRefundPayment = new List<RefundPayment>();
            List<RefundDetail> listRefundDetail = new List<RefundDetail>();

            if (refund != null)
            {
                listRefundPayment = refund.RefundPayments.ToList();
                listRefundDetail = refund.RefundDetails.ToList();
            }

            // Refund lines are folded in exactly as in PrintReceiptBill, changing the order's own
            // line objects in the same way.
            foreach (var item in listRefundDetail)
            {
                if (item.Status.Equals("transferto"))
                {
                    var TransferFrom = item.TransferFrom.HasValue() ? "<br>(Transfer from " + item.TransferFrom + ")" : "";
                    listOrderDetailG.Add(new OrderDetail
                    {
                        OID = order.Id,
                        EmployeeID = item.EmployeeID,
                        Employee = item.Employee,
                        Type = item.Type,
                        PID = item.PID,
                        Name = item.Name + TransferFrom,
                        Price = item.Price,
                        Tax = item.Tax,
                        PC = item.PC,
                        Qualtity = item.Qualtity

                    });
                }
                else
                {
                    OrderDetail orderDetail = listOrderDetailG.Where(i => i.PID.Equals(item.PID) && i.EmployeeID.GetValueOrDefault(0).Equals(item.EmployeeID.GetValueOrDefault(0))).Take(1).SingleOrDefault();

                    if (orderDetail != null)
                    {
                        if (item.Status.Equals("refund"))
                        {
                            if (item.Qualtity == orderDetail.Qualtity)
                            {
                                orderDetail.Size = "refund";
                            }
                            else
                            {
                                orderDetail.Qualtity = orderDetail.Qualtity - item.Qualtity;
                                listOrderDetailG.Add(new OrderDetail
                                {
                                    OID = orderDetail.OID,
                                    EmployeeID = orderDetail.EmployeeID,
                                    Employee = orderDetail.Employee,
                                    Type = orderDetail.Type,
                                    PID = orderDetail.PID,
                                    Name = orderDetail.Name,
                                    Price = orderDetail.Price,
                                    Tax = orderDetail.Tax,
                                    PC = orderDetail.PC,
                                    Qualtity = item.Qualtity,
                                    Size = "refund"
                                });
                            }
                        }
                        else if (item.Status.Equals("transferfrom"))
                        {
                            listOrderDetailG.Remove(orderDetail);
                        }
                    }
                }
            }

            // Only lines of employeePrintID are grouped, so the receipt lists just that
            // technician's turns.
            var ListEmp = listOrderDetailG.Where(i => i.EmployeeID.HasValue && i.EmployeeID.Value.Equals(employeePrintID)).GroupBy(i => new
            {
                Id = i.Employee.Id,
                FullName = i.Employee.FullName,
                Turn = i.Url
            }).ToList();

            decimal SubTotal = listOrderDetailG.Sum(o => o.Qualtity * o.Price);
            decimal TaxValue = listOrderDetailG.Sum(o => o.Qualtity * o.Tax);
            decimal Total = (SubTotal + TaxValue);

            Graphics g = e.Graphics;
            
            string di = "---------------------------------------------------------------------";

            float x = 10;
            float y = 5;
            float width = 270; // max width I found through trial and error
            float height = 18;

            PrintText.RenderReceipt(g, ref x, ref y, width, height, PrintText.TextCenter, "", null);

            y += 10;
            PrintText.RenderReceipt(g, ref x, ref y, 200, 50, height, "Customer: " + (order.CustomerID.HasValue ? order.Customer.FullName : "None"), "ID: " + order.Id);

            y += 10;

            foreach (var i in ListEmp)
            {
                PrintText.RenderReceipt(g, ref x, ref y, 200, 50, height, "Technician: " + i.Key.FullName, "Turn: " + i.Key.Turn, new System.Drawing.Font("Terminal", 10, System.Drawing.FontStyle.Bold), null, PrintText.TextLeft, PrintText.TextRight);
                
                var items = listOrderDetailG.Where(j => j.EmployeeID.HasValue && j.EmployeeID.Value.Equals(i.Key.Id) && j.Url == i.Key.Turn).ToList();

                foreach (var ii in items)
                {
                    string cat = "";
                    System.Drawing.StringFormat alignment = PrintText.TextLeft;

                    if (ii.Size.GetString().Equals("refund"))
                    {
                        cat = "(refund)";
                    }

                    // Lines with Weight above 0 get a + marker here instead of plain indentation.
                    PrintText.RenderReceipt(g, ref x, ref y, 200, 50, height, "  " + ii.Qualtity + " " + (ii.Weight > 0 ? "+  " : "") + ii.Name + cat, string.Format("{0:#,##0.00}", (ii.Price * ii.Qualtity)), null, null, PrintText.TextLeft, PrintText.TextRight);
                }
            }

            y += 10;
            PrintText.RenderReceipt(g, ref x, ref y, width, height, PrintText.TextLeft, di, null);


            // The ticket number and staff lines appear only for status 4.
            if (order.Status.Equals(4))
            {
                PrintText.RenderReceipt(g, ref x, ref y, width, height, PrintText.TextCenter, "Ticket #" + order.TicketNo);
                
                if (refund != null)
                {
                    PrintText.RenderReceipt(g, ref x, ref y, width, height, PrintText.TextCenter, "Refund #" + refund.Id);
                }

                PrintText.RenderReceipt(g, ref x, ref y, width, height, PrintText.TextCenter, "Created By: " + (order.EmployeeOpenID.HasValue ? order.EmployeeOpen.FullName : "") + " " + string.Format("{0:G}", order.CreatedDate));

                PrintText.RenderReceipt(g, ref x, ref y, width, height, PrintText.TextCenter, "Closed By: " + (order.EmployeeCloseID.HasValue ? order.EmployeeClose.FullName : "") + " " + string.Format("{0:G}", order.CheckOut));
            }


            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.InterpolationMode = InterpolationMode.HighQualityBicubic;
            g.PixelOffsetMode = PixelOffsetMode.HighQuality;
        }

        /// <summary>
        /// Prints a refund slip: only the refund's lines with status refund, grouped by technician,
        /// then totals, refunded payments by type, ticket and transaction ids and the creator.
        /// </summary>
        public void PrintReceiptRefund(System.Drawing.Printing.PrintPageEventArgs e, Refund refund)
        {
            // Calls myPrinters.SetDefaultPrinter with the configured receipt printer before
            // drawing.
            myPrinters.SetDefaultPrinter(Globals.PrinterReceipt);
            // Transfer lines are left out, so the totals cover only refunded items.
            List<RefundDetail> listRefundDetails = refund.RefundDetails.Where(i => i.Status.Equals("refund")).ToList();

            List<string> listCat = new List<string>();
            List<string> listEmp = new List<string>();

            // Groups by technician only, without a turn; every line needs its Employee loaded.
            var ListEmp = listRefundDetails.GroupBy(i => new
            {
                Id = i.Employee.Id,
                FullName = i.Employee.FullName
            }).ToList();

            decimal SubTotal = listRefundDetails.Sum(o => o.Qualtity * o.Price);
            decimal TaxValue = listRefundDetails.Sum(o => o.Qualtity * o.Tax);
            decimal Total = (SubTotal + TaxValue);

            var store = Globals.StoreName.Split(new string[] { "\r\n", "\n" }, StringSplitOptions.None);
            var address = Globals.StoreAddress.Split(new string[] { "\r\n", "\n" }, StringSplitOptions.None);
            var footer = Globals.PrintFooter.Split(new string[] { "\r\n", "\n" }, StringSplitOptions.None);

            Graphics g = e.Graphics;
            string di = "---------------------------------------------------------------------";

            float x = 10;
            float y = 5;
            float width = 270; // max width I found through trial and error
            float height = 18;


            foreach (var value in store)
                PrintText.RenderReceipt(g, ref x, ref y, width, height, PrintText.TextCenter, value, new System.Drawing.Font("Terminal", 10, System.Drawing.FontStyle.Bold));

            // Address and footer lines are left aligned on this slip, while the ticket receipt
            // centers them.
            foreach (var value in address)
                PrintText.RenderReceipt(g, ref x, ref y, width, height, PrintText.TextLeft, value, null);

            y += 10;
            // The header shows who created the refund as cashier, next to the refund id.
            PrintText.RenderReceipt(g, ref x, ref y, 200, 50, height, "Cashier: " + (refund.EmployeeCreatedID.HasValue ? refund.EmployeeCreated.FullName : ""), "ID: " + refund.Id);
            PrintText.RenderReceipt(g, ref x, ref y, width, height, PrintText.TextLeft, "Customer: " + refund.CustomerName + " (" + refund.CustomerPhone + ")", null);

            y += 10;

            foreach (var i in ListEmp)
            {
                PrintText.RenderReceipt(g, ref x, ref y, 200, 50, height, "Technician: " + i.Key.FullName, "", new System.Drawing.Font("Terminal", 10, System.Drawing.FontStyle.Bold), null, PrintText.TextLeft, PrintText.TextRight);

                var items = listRefundDetails.Where(j => j.EmployeeID.HasValue && j.EmployeeID.Value.Equals(i.Key.Id)).ToList();

                foreach (var ii in items)
                {
                    string cat = "";
                    System.Drawing.StringFormat alignment = PrintText.TextLeft;
                    PrintText.RenderReceipt(g, ref x, ref y, 200, 50, height, "  " + ii.Qualtity + " " + ii.Name + cat, string.Format("{0:#,##0.00}", ii.Price * ii.Qualtity), null, null, PrintText.TextLeft, PrintText.TextRight);
                }
            }

            PrintText.RenderReceipt(g, ref x, ref y, width, height, PrintText.TextLeft, di, null);
            // Totals on this slip carry a dollar sign; the payment rows below do not.
            PrintText.RenderReceipt(g, ref x, ref y, 200, 50, height, "Sub Total: ", string.Format("${0:#,##0.00}", SubTotal));
            PrintText.RenderReceipt(g, ref x, ref y, 200, 50, height, "Tax: ", string.Format("${0:#,##0.00}", TaxValue));
            PrintText.RenderReceipt(g, ref x, ref y, 200, 50, height, "Total: ", string.Format("${0:#,##0.00}", Total));

            var ListCredit = refund.RefundPayments.Where(i => i.Type == "credit").ToList();
            var ListGift = refund.RefundPayments.Where(i => i.Type == "giftcard").ToList();
            var ListCheck = refund.RefundPayments.Where(i => i.Type == "check").ToList();
            var ListCash = refund.RefundPayments.Where(i => i.Type == "cash").ToList();

            decimal cash = ListCash.Sum(i => i.Value);
            decimal credit = ListCredit.Sum(i => i.Value);
            decimal gift = ListGift.Sum(i => i.Value);
            decimal check = ListCheck.ToList().Sum(i => i.Value);

            PrintText.RenderReceipt(g, ref x, ref y, width, height, PrintText.TextLeft, di, null);

            // Each payment type prints only when its sum is above 0; cash prints as one total, the
            // others as one row per payment.
            if (cash > 0)
            {
                PrintText.RenderReceipt(g, ref x, ref y, 170, 80, height, "Cash Refund: ", string.Format("{0:#,##0.00}", cash));
            }

            if (credit > 0)
            {
                foreach (var item in ListCredit)
                {
                    PrintText.RenderReceipt(g, ref x, ref y, 170, 80, height, "Credit Card Auth Refund", string.Format("{0:#,##0.00}", item.Value));
                    PrintText.RenderReceipt(g, ref x, ref y, 250, height, PrintText.TextLeft, "CC#" + item.Code);
                }
            }

            if (gift > 0)
            {
                foreach (var item in ListGift)
                {
                    PrintText.RenderReceipt(g, ref x, ref y, 170, 80, height, "Gift Card Refund", string.Format("{0:#,##0.00}", item.Value));
                    PrintText.RenderReceipt(g, ref x, ref y, 250, height, PrintText.TextLeft, "Gift Card #***" + item.Code.Right(4));
                }
            }

            if (check > 0)
            {
                foreach (var item in ListCheck)
                {
                    PrintText.RenderReceipt(g, ref x, ref y, 170, 80, height, "Check Refund" + (item.Code), string.Format("{0:#,##0.00}", item.Value));
                }
            }

            PrintText.RenderReceipt(g, ref x, ref y, width, height, PrintText.TextLeft, di, null);
            PrintText.RenderReceipt(g, ref x, ref y, width, height, PrintText.TextCenter, "Ticket No " + refund.TicketNo);
            // refund.OID is printed as the transaction id.
            PrintText.RenderReceipt(g, ref x, ref y, width, height, PrintText.TextCenter, "Transaction ID No " + refund.OID);
            PrintText.RenderReceipt(g, ref x, ref y, width, height, PrintText.TextCenter, "Created By: " + (refund.EmployeeCreatedID.HasValue ? refund.EmployeeCreated.FullName : "") + " " + string.Format("{0:G}", refund.CreatedDate));

            foreach (var value in footer)
                PrintText.RenderReceipt(g, ref x, ref y, width, height, PrintText.TextLeft, value, null);


            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.InterpolationMode = InterpolationMode.HighQualityBicubic;
            g.PixelOffsetMode = PixelOffsetMode.HighQuality;
        }
        #endregion

        #region Content HTML

        /// <summary>
        /// Builds the ticket receipt as an HTML table for on-screen display, using the same refund
        /// merge, grouping and totals as PrintReceiptBill; values are concatenated into the markup
        /// as they are.
        /// </summary>
        public string ShowReceiptHTML(Order order)
        {
            // Any exception is turned into text by ToAllMessages and returned in place of the
            // HTML.
            try
            {
                var orderDetails = order.OrderDetails;

                List<OrderDetail> listOrderDetailB = orderDetails.Where(i => i.Type.Equals("C")).ToList();
                List<OrderDetail> listOrderDetailG = orderDetails.ToList();

                Refund refund = order.Refunds.Take(1).SingleOrDefault();

                List<RefundPayment> listRefundPayment = new List<RefundPayment>();
                List<RefundDetail> listRefundDetail = new List<RefundDetail>();

                if (refund != null)
                {
                    listRefundPayment = refund.RefundPayments.ToList();
                    listRefundDetail = refund.RefundDetails.ToList();
                }

                // Same merge as the printed receipt, and it changes Size and Qualtity on the
                // order's own line objects too.
                foreach (var item in listRefundDetail)
                {
                    if (item.Status.Equals("transferto"))
                    {
                        var TransferFrom = item.TransferFrom.HasValue() ? "<br>(Transfer from " + item.TransferFrom + ")" : "";
                        listOrderDetailG.Add(new OrderDetail
                        {
                            OID = order.Id,
                            EmployeeID = item.EmployeeID,
                            Employee = item.Employee,
                            Type = item.Type,
                            PID = item.PID,
                            Name = item.Name + TransferFrom,
                            Price = item.Price,
                            Tax = item.Tax,
                            PC = item.PC,
                            Qualtity = item.Qualtity

                        });
                    }
                    else
                    {
                        OrderDetail orderDetail = listOrderDetailG.Where(i => i.PID.Equals(item.PID) && i.EmployeeID.GetValueOrDefault(0).Equals(item.EmployeeID.GetValueOrDefault(0))).Take(1).SingleOrDefault();

                        if (orderDetail != null)
                        {
                            if (item.Status.Equals("refund"))
                            {
                                if (item.Qualtity == orderDetail.Qualtity)
                                {
                                    orderDetail.Size = "refund";
                                }
                                else
                                {
                                    orderDetail.Qualtity = orderDetail.Qualtity - item.Qualtity;
                                    listOrderDetailG.Add(new OrderDetail
                                    {
                                        OID = orderDetail.OID,
                                        EmployeeID = orderDetail.EmployeeID,
                                        Employee = orderDetail.Employee,
                                        Type = orderDetail.Type,
                                        PID = orderDetail.PID,
                                        Name = orderDetail.Name,
                                        Price = orderDetail.Price,
                                        Tax = orderDetail.Tax,
                                        PC = orderDetail.PC,
                                        Qualtity = item.Qualtity,
                                        Size = "refund"
                                    });
                                }
                            }
                            else if (item.Status.Equals("transferfrom"))
                            {
                                listOrderDetailG.Remove(orderDetail);
                            }
                        }
                    }

                }


                var ListEmp = listOrderDetailG.GroupBy(i => new
                {
                    Id = i.Employee.Id,
                    FullName = i.Employee.FullName,
                    Turn = i.Url
                }).ToList();

                decimal SubTotal = listOrderDetailG.Sum(o => o.Qualtity * o.Price);
                decimal TaxValue = listOrderDetailG.Sum(o => o.Qualtity * o.Tax);
                decimal Total = (SubTotal + TaxValue);

                List<OrderPayment> ListCredit = order.OrderPayments.Where(i => i.Type == "credit").ToList();
                List<OrderPayment> ListGift = order.OrderPayments.Where(i => i.Type == "giftcard").ToList();
                List<OrderPayment> ListCheck = order.OrderPayments.Where(i => i.Type == "check").ToList();
                List<OrderPayment> ListCash = order.OrderPayments.Where(i => i.Type == "cash").ToList();

                decimal TotalCredit = ListCredit.Sum(i => i.Value);
                decimal TotalGift = ListGift.Sum(i => i.Value);
                decimal TotalCheck = ListCheck.ToList().Sum(i => i.Value);
                decimal TotalCash = ListCash.Sum(i => i.Value);


                var store = Globals.StoreName.Split(new string[] { "\r\n", "\n" }, StringSplitOptions.None);
                var address = Globals.StoreAddress.Split(new string[] { "\r\n", "\n" }, StringSplitOptions.None);
                var footer = Globals.PrintFooter.Split(new string[] { "\r\n", "\n" }, StringSplitOptions.None);

                // resultS collects the store and address rows for the top and resultE the footer
                // rows for the bottom, one table row per text line.
                string resultS = "";
                string resultE = "";
                foreach (var value in store)
                {
                    resultS += @"<tr><td colspan=""2"" style=""text-align:center;font-size:17px;font-weight:bold;"">" + value + "</td></tr>";
                }
                foreach (var value in address)
                {
                    resultS += @"<tr><td colspan=""2"" style=""text-align:center;font-size:17px;font-weight:bold;"">" + value + "</td></tr>";
                }
                foreach (var value in footer)
                {
                    resultE += @"<tr><td colspan=""2"" style=""text-align:center;font-size:17px;font-weight:bold;"">" + value + "</td></tr>";
                }
                string di = "---------------------------------------------------------------";

                resultS += @"<tr><td colspan=""2"">&nbsp;</td></tr>";

                // The customer cell shows None when order.Company is empty and order.FullName
                // otherwise.
                string result = @"<table border=""0"" cellpadding=""2"" cellspacing=""0"" style=""width:100%;font-size:10pt;""><tbody>" + resultS + @"<tr><td style=""width:200px;"">Customer: " + (order.Company.IsEmpty() ? "None" : order.FullName) + @"</td><td style=""text-align:right"">ID:&nbsp;" + order.Id + @"</td></tr><tr><td colspan=""2"">" + di + @"</td></tr>";


                foreach (var i in ListEmp)
                {
                    // As on paper, only status 4 tickets show the turn.
                    if (order.Status == 4)
                    {
                        result += @"  <tr><td style=""text-align:left;font-size:17px;font-weight:bold;"">Technician: " + i.Key.FullName + @" </td><td style=""text-align:right;"">Turn: " + i.Key.Turn + @" </td></tr>";
                    }
                    else
                    {
                        result += @"  <tr><td style=""text-align:left;font-size:17px;font-weight:bold;"">Technician: " + i.Key.FullName + @" </td><td style=""text-align:right;""></td></tr>";
                    }



                    var items = listOrderDetailG.Where(j => j.EmployeeID.HasValue && j.EmployeeID.Value.Equals(i.Key.Id) && j.Url == i.Key.Turn).ToList();

                    foreach (var ii in items)
                    {
                        // Refunded lines are struck through instead of carrying a (refund) suffix.
                        string style = ii.Size.GetString().Equals("refund") ? "text-decoration: line-through;" : "";
                        result += @"<tr><td style=""text-align: left;width:220px;" + style + @""">&nbsp;&nbsp;" + ii.Qualtity + " " + (ii.Weight > 0 ? "&nbsp;&nbsp;&nbsp;" : "") + ii.Name + @"</td><td style=""text-align: right;"">" + string.Format("{0:#,##0.00}", ii.Price * ii.Qualtity) + @"</td></tr>";
                    }

                    result += @"  <tr><td colspan=""2""></td></tr>";
                }

                result += @"<tr><td>SUB TOTAL:</td><td style=""text-align: right;"">" + string.Format("{0:#,##0.00}", SubTotal) + @"</td></tr><tr><td>Tax:</td><td style=""text-align: right;"">" + string.Format("{0:#,##0.00}", TaxValue) + @"</td></tr><tr><td><strong>TOTAL:&nbsp;</strong></td><td style=""text-align: right;""><strong>" + string.Format("{0:#,##0.00}", Total) + @"</strong></td></tr><tr><td>&nbsp;</td><td>&nbsp;</td></tr>";

                
                // Unlike the printed receipt, coupon and payment rows appear for every status.
                decimal TotalCoupon = listOrderDetailB.Sum(i => i.Price * i.Qualtity) * -1;
                if (listOrderDetailB.Count() > 0)
                {
                    result += @"<tr><td>Coupon Redemption</td><td style=""text-align: right;"">" + string.Format("{0:#,##0.00}", TotalCoupon) + @"</td></tr>";
                }

                
                if (TotalGift > 0)
                {
                    foreach (var item in ListGift)
                    {
                        if (item.Code.HasValue())
                        {
                            result += @"<tr><td>Gift Card Redeem<br>Gift Card #***" + item.Code.Right(4) + @"</td><td style=""text-align: right;"">" + string.Format("{0:#,##0.00}", item.Value) + @"</td></tr>";
                        }
                        else
                        {
                            result += @"<tr><td>Gift Card Redeem</td><td style=""text-align: right;"">" + string.Format("{0:#,##0.00}", item.Value) + @"</td></tr>";
                        }
                    }
                }

                if (TotalCredit > 0)
                {
                    foreach (var item in ListCredit)
                    {
                        if (item.Code.HasValue())
                        {
                            result += @"<tr><td>Credit Card Payment<br>CC#" + item.Code + @"</td><td style=""text-align: right;"">" + string.Format("{0:#,##0.00}", item.Value) + @"</td></tr>";
                        }
                        else
                        {
                            result += @"<tr><td>Credit Card Payment</td><td style=""text-align: right;"">" + string.Format("{0:#,##0.00}", item.Value) + @"</td></tr>";
                        }
                    }
                }

                if (TotalCheck > 0)
                {
                    foreach (var item in ListCheck)
                    {
                        result += @"<tr><td>Check Payment " + (item.Code) + @"</td><td style=""text-align: right;"">" + string.Format("{0:#,##0.00}", item.Value) + @"</td></tr>";
                    }
                }

                if (TotalCash > 0)
                {
                    decimal cashChange = Total - (TotalCredit + TotalGift + TotalCheck);
                    // Cash Payment shows what cash had to cover, the total minus non-cash
                    // payments, while Cash Tendered shows the cash handed over: on 45.00 with
                    // 20.00 credit and 30.00 cash these are 25.00 and 30.00, and change is 5.00.
                    result += @"<tr><td>Cash Payment:</td><td style=""text-align: right;"">" + string.Format("{0:#,##0.00}", cashChange) + @"</td></tr>";
                    result += @"<tr><td>Cash Tendered</td><td style=""text-align: right;"">" + string.Format("{0:#,##0.00}", TotalCash) + @"</td></tr>";
                }

                decimal TatalTenderd = TotalCash + TotalCredit + TotalGift + TotalCheck;
                decimal TotalRefund = listRefundPayment.Sum(i => i.Value);

                if (TotalRefund > 0)
                {
                    result += @"<tr><td>Refund</td><td style=""text-align: right;"">" + string.Format("{0:#,##0.00}", TotalRefund) + @"</td></tr>";
                }

                // Change follows the same rule as the printed receipt and is floored at 0.
                decimal Change = TatalTenderd - Total - TotalRefund;

                if (Change < 0)
                {
                    Change = 0;
                }

                result += @"<tr><td>&nbsp;</td><td style=""text-align: right;"">======</td></tr>";
                result += @"<tr><td>Change</td><td style=""text-align: right;"">" + string.Format("{0:#,##0.00}", Change) + @"</td></tr>";
                result += @"<tr><td colspan=""2"">" + di + @"</td></tr>";

                if (order.Status == 4)
                {
                    result += @"<tr><td colspan=""2"" style=""text-align: center;""><span style=""font-size:22px;"">Ticket #" + order.TicketNo + @"</span></td></tr>";
                }

                if (refund != null)
                {
                    result += @"<tr><td colspan=""2"" style=""text-align: center;""><span style=""font-size:22px;"">Refund #" + refund.Id + @"</span></td></tr>";
                }

                result += @"<tr><td>&nbsp;</td><td style=""text-align: right;"">&nbsp;</td></tr>";



                string eDits = "";
                // Edited By is added only when some history entry names an employee.
                List<string> eDitList = order.OrderHistories.Where(i => i.EmployeeFromID.HasValue).Select(i => i.EmployeeFrom.FullName).Distinct().ToList();

                if (eDitList.Count() > 0)
                {
                    eDits = "Edited By: " + string.Join(", ", eDitList) + @"<br/>";
                }

                // Created By and Closed By are always written here, with an empty name when no
                // employee id is set.
                result += @"<tr><td colspan=""2"" style=""text-align: center;""><br />Created By: " + (order.EmployeeOpenID.HasValue ? order.EmployeeOpen.FullName : "") + " " + string.Format("{0:G}", order.CreatedDate) + @"<br />" + eDits + @"Closed By: " + (order.EmployeeCloseID.HasValue ? order.EmployeeClose.FullName : "") + " " + string.Format("{0:G}", order.CheckOut) + @"</td></tr>";

                if (refund != null)
                {
                    result += @"<tr><td colspan=""2"" style=""text-align: center;"">Refund By: " + (refund.EmployeeCreatedID.HasValue ? refund.EmployeeCreated.FullName : "") + " " + string.Format("{0:G}", refund.CreatedDate) + @"</td></tr>";
                }

                // The footer rows close the table.
                result += @"<tr><td>&nbsp;</td><td style=""text-align: right;"">&nbsp;</td></tr>" + resultE + "</tbody></table>";
                return result;
            }
            catch (Exception ex)
            {
                return ex.ToAllMessages();
            }

        }

        /// <summary>
        /// Builds the refund slip as an HTML table: only lines with status refund, grouped per
        /// technician, then totals, refunded payments and the refund and ticket ids. Any exception
        /// returns its ToAllMessages text instead.
        /// </summary>
        public string ShowRefundHTML(Refund refund)
        {
            try
            {
                List<RefundDetail> listRefundDetails = refund.RefundDetails.Where(i => i.Status.Equals("refund")).ToList();
                List<RefundDetail> listItems = listRefundDetails;
                // Grouped by technician only; every line needs its Employee loaded.
                var ListEmp = listItems.GroupBy(i => new
                {
                    Id = i.Employee.Id,
                    FullName = i.Employee.FullName
                }).ToList();

                decimal SubTotal = listRefundDetails.Sum(o => o.Qualtity * o.Price);
                decimal TaxValue = listRefundDetails.Sum(o => o.Qualtity * o.Tax);
                decimal Total = (SubTotal + TaxValue);

                var ListCredit = refund.RefundPayments.Where(i => i.Type == "credit").ToList();
                var ListGift = refund.RefundPayments.Where(i => i.Type == "giftcard").ToList();
                var ListCheck = refund.RefundPayments.Where(i => i.Type == "check").ToList();
                var ListCash = refund.RefundPayments.Where(i => i.Type == "cash").ToList();

                decimal cash = ListCash.Sum(i => i.Value);
                decimal credit = ListCredit.Sum(i => i.Value);
                decimal gift = ListGift.Sum(i => i.Value);
                decimal check = ListCheck.ToList().Sum(i => i.Value);

                var store = Globals.StoreName.Split(new string[] { "\r\n", "\n" }, StringSplitOptions.None);
                var address = Globals.StoreAddress.Split(new string[] { "\r\n", "\n" }, StringSplitOptions.None);
                var footer = Globals.PrintFooter.Split(new string[] { "\r\n", "\n" }, StringSplitOptions.None);

                string resultS = "";
                string resultE = "";
                foreach (var value in store)
                {
                    resultS += @"<tr><td colspan=""2"" style=""text-align:center;font-size:17px;font-weight:bold;"">" + value + "</td></tr>";
                }
                foreach (var value in address)
                {
                    resultS += @"<tr><td colspan=""2"" style=""text-align:center;font-size:17px;font-weight:bold;"">" + value + "</td></tr>";
                }
                foreach (var value in footer)
                {
                    resultE += @"<tr><td colspan=""2"" style=""text-align:center;font-size:17px;font-weight:bold;"">" + value + "</td></tr>";
                }
                string di = "---------------------------------------------------------------";

                resultS += @"<tr><td colspan=""2"">&nbsp;</td></tr>";

                string result = @"<table border=""0"" cellpadding=""2"" cellspacing=""0"" style=""width:100%;font-size:10pt;""><tbody>" + resultS + @"<tr><td colspan=""2"">" + di + @"</td></tr>";


                foreach (var i in ListEmp)
                {
                    result += @"  <tr><td style=""text-align:left;font-size:17px;font-weight:bold;"">Technician: " + i.Key.FullName + @" </td><td style=""text-align:right;""></td></tr>";

                    // Each group is enumerated directly, so its lines appear in the order they
                    // came from the refund.
                    foreach (var ii in i)
                    {
                        result += @"<tr><td style=""text-align: left;width:220px;"">&nbsp;&nbsp;" + ii.Qualtity + " " + ii.Name + @"</td><td style=""text-align: right;"">" + (ii.Price * ii.Qualtity) + @"</td></tr>";
                    }

                    result += @"  <tr><td colspan=""2""></td></tr>";
                }

                result += @"<tr><td>SUB TOTAL:</td><td style=""text-align: right;"">" + string.Format("{0:#,##0.00}", SubTotal) + @"</td></tr><tr><td>Tax:</td><td style=""text-align: right;"">" + string.Format("{0:#,##0.00}", TaxValue) + @"</td></tr><tr><td><strong>TOTAL:&nbsp;</strong></td><td style=""text-align: right;""><strong>" + string.Format("{0:#,##0.00}", Total) + @"</strong></td></tr><tr><td>&nbsp;</td><td>&nbsp;</td></tr>";


                if (gift > 0)
                {
                    foreach (var item in ListGift)
                    {
                        if (item.Code.HasValue())
                        {
                            result += @"<tr><td>Gift Card Refund<br>Gift Card #***" + item.Code.Right(4) + @"</td><td style=""text-align: right;"">" + string.Format("{0:#,##0.00}", item.Value) + @"</td></tr>";
                        }
                        else
                        {
                            result += @"<tr><td>Gift Card Refund</td><td style=""text-align: right;"">" + string.Format("{0:#,##0.00}", item.Value) + @"</td></tr>";
                        }
                    }
                }

                if (credit > 0)
                {
                    foreach (var item in ListCredit)
                    {
                        if (item.Code.HasValue())
                        {
                            result += @"<tr><td>Credit Card Auth Refund<br>CC#" + item.Code + @"</td><td style=""text-align: right;"">" + string.Format("{0:#,##0.00}", item.Value) + @"</td></tr>";
                        }
                        else
                        {
                            result += @"<tr><td>Credit Card Auth Refund</td><td style=""text-align: right;"">" + string.Format("{0:#,##0.00}", item.Value) + @"</td></tr>";
                        }
                    }
                }

                if (check > 0)
                {
                    foreach (var item in ListCheck)
                    {

                        result += @"<tr><td>Check Refund " + (item.Code) + @"</td><td style=""text-align: right;"">" + string.Format("{0:#,##0.00}", item.Value) + @"</td></tr>";
                    }
                }

                decimal TotalRefund = cash + credit + gift + check;

                // Cash is listed after the card, gift card and check rows in this layout.
                if (cash > 0)
                {
                    result += @"<tr><td>Cash Refund:</td><td style=""text-align: right;"">" + string.Format("{0:#,##0.00}", cash) + @"</td></tr>";
                }

                result += @"<tr><td colspan=""2"">" + di + @"</td></tr>";

                result += @"<tr><td colspan=""2"" style=""text-align: center;""><span style=""font-size:22px;"">Refund #" + refund.Id + @"</span></td></tr>";

                // The ticket id row is added only when the refund is tied to a ticket.
                if (refund.OrderID.HasValue)
                {
                    result += @"<tr><td colspan=""2"" style=""text-align: center;""><span style=""font-size:22px;"">Ticket ID #" + refund.OrderID.Value + @"</span></td></tr>";
                }


                result += @"<tr><td>&nbsp;</td><td style=""text-align: right;"">&nbsp;</td></tr>";
                result += @"<tr><td colspan=""2"" style=""text-align: center;""><br />Created By: " + (refund.EmployeeCreatedID.HasValue ? refund.EmployeeCreated.FullName : "") + " " + string.Format("{0:G}", refund.CreatedDate) + @"<br /></td></tr>";

                result += @"<tr><td>&nbsp;</td><td style=""text-align: right;"">&nbsp;</td></tr>" + resultE + "</tbody></table>";
                return result;
            }
            catch (Exception ex)
            {
                return ex.ToAllMessages();
            }
        }
        #endregion
        #endregion
    }
}
