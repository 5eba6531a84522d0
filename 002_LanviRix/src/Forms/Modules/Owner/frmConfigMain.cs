/*
 * A settings form loads the application's stored settings from Globals into its editors, shows a
 * device identifier, and hands saving off to backgroundWorker_DoWork. The constructor builds the
 * controls, calls WindownState and DisableFunction, and prepares a BackgroundWorker whose DoWork
 * handler is backgroundWorker_DoWork's sync counterpart. On Load, LoadConfig fills every editor
 * while the form's redraw is suspended, then timer1 starts. ExecStore turns one key/value pair
 * into a set of SQL parameters and appends it to the shared parameters list. Save disables Save
 * and Close before handing off, and any failure while loading is logged, shown to the user, and
 * closes the form.
 */
using LanviRix.Helpers;
using LanviRix.Models;
using LanviRix.Models.Entity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.IO.Compression;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using Tai;
using Tai.Core.Consts;
using Tai.Core.Domain.Appoinments;
using Tai.Core.Domain.Categories;
using Tai.Core.Domain.Configs;
using Tai.Core.Domain.Contacts;
using Tai.Core.Domain.Employees;
using Tai.Core.Domain.Giftcards;
using Tai.Core.Domain.Languages;
using Tai.Core.Domain.License;
using Tai.Core.Domain.LogDatabases;
using Tai.Core.Domain.Logins;
using Tai.Core.Domain.Payments;
using Tai.Core.Domain.Printerjobs;
using Tai.Core.Domain.Products;
using Tai.Core.Domain.Transactions;
using Tai.Services.Products;
using Tai.Core.Entities;
using Tai.Core.JsonModel;
using Tai.Core.Utilities;
using Tai.Services.Appointments;
using Tai.Services.Appointments.Dto;
using Tai.Services.Configs;
using Tai.Services.Configs.Dto;
using Tai.Services.Employees;
using Tai.Services.Employees.Dto;
using Tai.Services.Messages;
using Tai.Services.Products.Dto;
using Tai.Core.Helpers;
using Newtonsoft.Json;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using System.ComponentModel;
using Tai.Services.Licenses;
using Tai.Services.Categories;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Tai.Services.Integrations.Twilio;
using System.Net.Http;
using DevExpress.Printing.Native;
using Tai.Services.Logdatabases;
using Tai.Core.Helpers.Logs;
using Tai.Services.Licenses.Dto;
using Tai.Services.Localization;
using Tai.Core.Resources;

namespace LanviRix.Forms.Modules.Owner
{
    public partial class frmConfigMain : LanviRix.Forms.Base.frmBaseSmall
    {
        /// <summary>
        /// Each service is taken from the _Di container when the form instance is constructed,
        /// before the constructor body runs, so all of them are assigned by the time
        /// InitializeComponent is called.
        /// </summary>
        readonly IConfigService _configService = _Di.ConfigService;
        readonly IEmployeeService _employeeService = _Di.EmployeeService;
        readonly IMessageService _messageService = _Di.MessageService;
        readonly ILicenseService _licenseService = _Di.LicenseService;
        readonly IProductService _productService = _Di.ProductService;
        readonly ICategoryService _categoryService = _Di.CategoryService;
        readonly IAppointmentService _appointmentService = _Di.AppointmentService;
        readonly IAppointmentDetailService _appointmentDetailService = _Di.AppointmentDetailService;
        readonly ILanguageService _languageService = _Di.LanguageService;

        /// <summary>
        /// Reset to empty at the start of every LoadConfig, then set to the license text shown in
        /// txtLisenceNumber when a license record is found, so it keeps a copy of the value as it
        /// was loaded.
        /// </summary>
        string _licenseCurrent = "";
        /// <summary>
        /// Starts as an empty string; nothing in this part of the class assigns it.
        /// </summary>
        string _folderBackup = "";
        /// <summary>
        /// Filled by ExecStore, one inner list per call; the list is never cleared here, so
        /// repeated calls keep adding entries in call order.
        /// </summary>
        List<List<SqlParameter>> parameters = new List<List<SqlParameter>>();
        /// <summary>
        /// Created in the constructor with progress reporting switched on; only its DoWork event
        /// gets a handler there.
        /// </summary>
        private BackgroundWorker bWorkerSync;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        /// <summary>
        /// radMain1 to radMain5 each stand for one value of Globals.ScreenMain_Display, from
        /// "main1" to "main5", and at most one of them is checked by LoadConfig.
        /// </summary>
        private System.Windows.Forms.RadioButton radMain3;
        private System.Windows.Forms.RadioButton radMain2;
        private System.Windows.Forms.RadioButton radMain1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraEditors.TextEdit txtTechRow;
        private DevExpress.XtraEditors.TextEdit txtTechCol;
        private DevExpress.XtraEditors.SimpleButton sbtnClose;
        private DevExpress.XtraEditors.SimpleButton sbtnSave;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        /// <summary>
        /// Enabled at load only while radMain1 is checked, so the option can be edited only for the
        /// "main1" screen layout.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkMainOnlyClockIn;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraEditors.SimpleButton sbtnTestOpenDrawer;
        /// <summary>
        /// Holds Globals.CashDrawerDevice; when that value is exactly "None", LoadConfig disables
        /// cboCodeControlsCash.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtCasdDrawerDevice;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.TextEdit txtGridSaleItemRow;
        private DevExpress.XtraEditors.TextEdit txtGridSaleItemCol;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private DevExpress.XtraEditors.ColorEdit colorOff;
        private DevExpress.XtraEditors.ColorEdit colorWorking;
        private DevExpress.XtraEditors.ColorEdit colorAvailable;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraEditors.TextEdit txtOwnerPassword;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup11;
        private DevExpress.XtraEditors.SimpleButton sbtnSetPrintReport;
        private DevExpress.XtraEditors.SimpleButton sbtnSetPrintReceipt;
        private DevExpress.XtraEditors.TextEdit txtPrinterReport;
        private DevExpress.XtraEditors.TextEdit txtPrinterReceipt;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraEditors.CheckEdit chkRequiredLogin;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup12;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup13;
        private DevExpress.XtraEditors.TextEdit txtLisenceNumber;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraScheduler.UI.TimeZoneEdit timeZoneID;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraEditors.SimpleButton sbtnGiftCode;
        private DevExpress.XtraEditors.SimpleButton sbtnChangeStore;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup16;
        /// <summary>
        /// Shows Globals.VirtualPrice as currency text such as "$1,234.50", not as a bare number.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtPriceVirtual;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;
        /// <summary>
        /// Shows Globals.ProductTax scaled by 100 with a percent sign, so a stored 0.0825 reads
        /// "8.25%".
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtProductTax;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem46;
        private DevExpress.XtraEditors.SimpleButton sbtnCheckLisence;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem48;
        private DevExpress.XtraEditors.SimpleButton sbtnPrinterJobs;
        private DevExpress.XtraEditors.TimeEdit timeLogOut;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem53;
        private DevExpress.XtraEditors.SimpleButton sbtnDrawerEnable;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem55;
        /// <summary>
        /// Checked means receipt printing is off: it is loaded as the inverse of
        /// Globals.PrinterReceiptEnable.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkRecriptDisable;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem59;
        /// <summary>
        /// Checked means report printing is off: it is loaded as the inverse of
        /// Globals.PrinterReportEnable.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkReportDisable;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem60;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraEditors.TimeEdit timeOpenMon;
        private DevExpress.XtraEditors.TimeEdit timeCloseMon;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem52;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem54;
        private DevExpress.XtraEditors.TimeEdit timeAppClose;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem61;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup18;
        private DevExpress.XtraEditors.TextEdit txtGridCatRow;
        private DevExpress.XtraEditors.TextEdit txtGridCatCol;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem64;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem63;
        /// <summary>
        /// Bound to PermissionRole.DropDownPermission() in LoadConfig; rows whose first-column
        /// value is in Globals.RolesPassCode are selected in gridView2.
        /// </summary>
        private LanviRix.Helpers.MyGridControl gridRole;
        private LanviRix.Helpers.MyGridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem69;
        private DevExpress.XtraEditors.SimpleButton sbtnUpdate;
        private System.Windows.Forms.Timer timer1;
        private DevExpress.XtraEditors.TextEdit txtSystemName;
        private DevExpress.XtraEditors.CheckEdit chkDisplayTotalMoney;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem73;
        private DevExpress.XtraEditors.TextEdit txtHourPerDay;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem74;
        private DevExpress.XtraEditors.SimpleButton sbtnTemplate;
        private DevExpress.XtraEditors.SimpleButton sbtnConfigEmail;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup21;
        private DevExpress.XtraEditors.SimpleButton sbtnSyncData;
        private DevExpress.XtraEditors.MemoEdit mmeUrlAPI;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem78;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem77;
        /// <summary>
        /// Each day's check box decides whether that day's open and close time editors are enabled
        /// at load.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkOpenMon;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem82;
        private DevExpress.XtraEditors.CheckEdit chkOpenTue;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem83;
        private DevExpress.XtraEditors.CheckEdit chkOpenWed;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem84;
        private DevExpress.XtraEditors.CheckEdit chkOpenThur;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem85;
        private DevExpress.XtraEditors.CheckEdit chkOpenFri;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem86;
        private DevExpress.XtraEditors.CheckEdit chkOpenSat;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem87;
        private DevExpress.XtraEditors.CheckEdit chkOpenSun;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem88;
        private DevExpress.XtraEditors.TimeEdit timeCloseSun;
        private DevExpress.XtraEditors.TimeEdit timeOpenSun;
        private DevExpress.XtraEditors.TimeEdit timeCloseSat;
        private DevExpress.XtraEditors.TimeEdit timeOpenSat;
        private DevExpress.XtraEditors.TimeEdit timeCloseFri;
        private DevExpress.XtraEditors.TimeEdit timeOpenFri;
        private DevExpress.XtraEditors.TimeEdit timeCloseThur;
        private DevExpress.XtraEditors.TimeEdit timeOpenThur;
        private DevExpress.XtraEditors.TimeEdit timeCloseWed;
        private DevExpress.XtraEditors.TimeEdit timeOpenWed;
        private DevExpress.XtraEditors.TimeEdit timeCloseTue;
        private DevExpress.XtraEditors.TimeEdit timeOpenTue;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem89;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem90;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem91;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem92;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem93;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem94;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem95;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem96;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem97;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem98;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem99;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem100;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.SimpleButton sbtnLog;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem108;
        private System.Windows.Forms.RadioButton radMain4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private DevExpress.XtraEditors.SimpleButton sbtnSwitchLanguage;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem109;
        private DevExpress.XtraEditors.TextEdit txtTimerRefreshAppointment;
        private DevExpress.XtraEditors.TextEdit txtTimerRefreshMain;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup26;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup27;
        private DevExpress.XtraEditors.CheckEdit chkAutoStartup;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private DevExpress.XtraEditors.CheckEdit chkDisableKeyboard;
        private DevExpress.XtraEditors.SimpleButton sbtnTurnValue;
        private DevExpress.XtraEditors.ComboBoxEdit cboCodeControlsCash;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem62;
        private System.Windows.Forms.RadioButton radMain5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem71;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem75;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem121;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem128;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem129;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem130;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem132;
        /// <summary>
        /// Checked at load only when Globals.Keyboard is exactly "keyboard".
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit radKeyboard;
        /// <summary>
        /// Checked at load only when Globals.Keyboard is exactly "keyboard_full".
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit radKeyboardNumber;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem133;
        /// <summary>
        /// chkTabCalendar, chkTabWaitingList and chkTabTurnTechnician map to
        /// Globals.TabAppointmentDefault values 0, 1 and 2.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkTabTurnTechnician;
        private DevExpress.XtraEditors.CheckEdit chkTabWaitingList;
        private DevExpress.XtraEditors.CheckEdit chkTabCalendar;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup28;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem134;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem135;
        private DevExpress.XtraEditors.ComboBoxEdit cboSkinName;
        private DevExpress.XtraEditors.CheckEdit chkShowNoteForCustomer;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem131;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup29;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem136;
        private DevExpress.XtraEditors.SimpleButton sbtnPostLinkComm;
        private DevExpress.XtraEditors.SimpleButton sbtnChangeButton;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem143;
        /// <summary>
        /// Filled on Load with the CPU identifier and the hard-drive identifier joined by a hyphen.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblDeviceID;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem144;
        private DevExpress.XtraEditors.CheckEdit chkKeepLogin;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraEditors.TextEdit txtAutoPassword;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraEditors.CheckEdit chkOpenTicket;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem65;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;

        public frmConfigMain()
        {
            // InitializeComponent must run first: the designer fields are null until it assigns
            // them, and every later step here uses the form's controls.
            InitializeComponent();

            WindownState();

            // The worker gets only a DoWork handler and WorkerReportsProgress; no completion or
            // progress handler is attached in the constructor.
            bWorkerSync = new BackgroundWorker();
            bWorkerSync.WorkerReportsProgress = true;
            bWorkerSync.DoWork += backgroundWorkerSync_DoWork;

            DisableFunction();
        }

        private void frmConfigMain_Load(object sender, EventArgs e)
        {
            // Redraw is suspended around LoadConfig so that dozens of editor assignments don't
            // each repaint the form; ResumeTN after the device label brings drawing back in one
            // pass.
            SuspendUpdate.SuspendTN(this);
            LoadConfig();
            // The device ID is built as CPUID, then "-", then HardDriveID; if either part is empty
            // the label still shows the hyphen.
            var deviceID = CommonHelper.CPUID() + "-" + CommonHelper.HardDriveID();
            lblDeviceID.Text = $"DeviceID: {deviceID}";
            SuspendUpdate.ResumeTN(this, 0);
            // The timer starts only after the controls hold their loaded values, so its ticks
            // never see a half-filled form.
            timer1.Start();
        }

        #region Config
        /// <summary>
        /// Copies each setting from Globals into its editor, one section at a time, and derives the
        /// enabled state of dependent controls from the loaded values. Every step sits inside one
        /// try block: if any step throws, the steps that already ran keep their values, the full
        /// exception text is logged and shown in a modal frmOK, and the form closes.
        /// </summary>
        public void LoadConfig()
        {
            try
            {
                WriteLog("Config", "LoadConfig", "LicenseKey");
                // Both license fields are cleared first, so when there is no config, no key, or no
                // matching license, the box stays empty and _licenseCurrent stays "".
                txtLisenceNumber.Text = "";
                _licenseCurrent = "";

                // The license is looked up only when Globals.dbConfig exists and its LicenseKey
                // passes HasValue; the text box then shows the result of DecryptBase64 on the
                // record's Key3.
                if (Globals.dbConfig != null && Globals.dbConfig.LicenseKey.HasValue())
                {
                    var licenseKey = Globals.dbConfig.LicenseKey;
                    var license = _licenseService.Find(licenseKey);
                    if (license != null)
                    {
                        txtLisenceNumber.Text = license.Key3.DecryptBase64();
                        _licenseCurrent = txtLisenceNumber.Text;
                    }
                }
                WriteLog("Config", "LoadConfig", "PaymentMethod");
                timeZoneID.TimeZoneId = Globals.TimeZoneID;

                //Admin
                txtOwnerPassword.Text = Globals.OwnerPassword;
                // When Globals.System is null, a new Employee stands in, so the box gets that
                // employee's FullName instead of throwing.
                txtSystemName.Text = (Globals.System ?? new Employee()).FullName;
                chkOpenTicket.Checked = Globals.StartUpOpenTicket;
                chkKeepLogin.Checked = Globals.AutoSignIn;
                txtAutoPassword.Text = Globals.AutoLoginPassCode;
                chkAutoStartup.Checked = Globals.AutoStart;
                chkDisableKeyboard.Checked = Globals.DisableKeyboard;

                //Clock In
                radMain1.Checked = (Globals.ScreenMain_Display ?? "").Equals("main1");
                radMain2.Checked = (Globals.ScreenMain_Display ?? "").Equals("main2");
                radMain3.Checked = (Globals.ScreenMain_Display ?? "").Equals("main3");
                radMain4.Checked = (Globals.ScreenMain_Display ?? "").Equals("main4");
                radMain5.Checked = (Globals.ScreenMain_Display ?? "").Equals("main5");
                chkMainOnlyClockIn.Checked = Globals.ScreenMain_Only_Clock_In;
                // Enablement is read from radMain1 just after the radios are set, so it matches
                // the stored layout and not the designer default.
                this.chkMainOnlyClockIn.Enabled = this.radMain1.Checked;
                // Numeric settings are shown through GetString so each text box gets the value's
                // string form.
                txtTechCol.Text = Globals.ScreenMain_Employee_Column.GetString();
                txtTechRow.Text = Globals.ScreenMain_Employee_Row.GetString();

                txtGridSaleItemCol.Text = Globals.Grid_SaleItem_Column.GetString();
                txtGridSaleItemRow.Text = Globals.Grid_SaleItem_Row.GetString();
                txtGridCatCol.Text = Globals.Grid_Category_Column.GetString();
                txtGridCatRow.Text = Globals.Grid_Category_Row.GetString();
                txtCasdDrawerDevice.Text = Globals.CashDrawerDevice;
                // Only an exact "None" disables the code combo; a null device is treated as "" and
                // leaves it enabled.
                cboCodeControlsCash.Enabled = (Globals.CashDrawerDevice ?? "").Equals("None") ? false : true;
                txtTimerRefreshMain.Text = Globals.Timer_Refresh_ScreenMain.GetString();
                txtTimerRefreshAppointment.Text = Globals.Timer_Refresh_ScreenAppointment.GetString();

                //time management
                timeLogOut.Time = Globals.TimeLogout;
                timeAppClose.Time = Globals.TimeAppClose;

                //monday
                chkOpenMon.Checked = Globals.MonOpen;
                timeOpenMon.Time = Globals.MonHourOpen;
                timeCloseMon.Time = Globals.MonHourClose;
                // The time values are loaded even for closed days, so a disabled pair still shows
                // the stored hours and keeps them if the day is checked again.
                this.timeOpenMon.Enabled = this.timeCloseMon.Enabled = this.chkOpenMon.Checked;

                //tuesday
                chkOpenTue.Checked = Globals.TueOpen;
                timeOpenTue.Time = Globals.TueHourOpen;
                timeCloseTue.Time = Globals.TueHourClose;
                this.timeOpenTue.Enabled = this.timeCloseTue.Enabled = this.chkOpenTue.Checked;

                //wednesday
                chkOpenWed.Checked = Globals.WedOpen;
                timeOpenWed.Time = Globals.WedHourOpen;
                timeCloseWed.Time = Globals.WedHourClose;
                this.timeOpenWed.Enabled = this.timeCloseWed.Enabled = this.chkOpenWed.Checked;

                //thursday
                chkOpenThur.Checked = Globals.ThurOpen;
                timeOpenThur.Time = Globals.ThurHourOpen;
                timeCloseThur.Time = Globals.ThurHourClose;
                this.timeOpenThur.Enabled = this.timeCloseThur.Enabled = this.chkOpenThur.Checked;

                //friday
                chkOpenFri.Checked = Globals.FriOpen;
                timeOpenFri.Time = Globals.FriHourOpen;
                timeCloseFri.Time = Globals.FriHourClose;
                this.timeOpenFri.Enabled = this.timeCloseFri.Enabled = this.chkOpenFri.Checked;

                //saturday
                chkOpenSat.Checked = Globals.SatOpen;
                timeOpenSat.Time = Globals.SatHourOpen;
                timeCloseSat.Time = Globals.SatHourClose;
                this.timeOpenSat.Enabled = this.timeCloseSat.Enabled = this.chkOpenSat.Checked;

                //sunday
                chkOpenSun.Checked = Globals.SunOpen;
                timeOpenSun.Time = Globals.SunHourOpen;
                timeCloseSun.Time = Globals.SunHourClose;
                this.timeOpenSun.Enabled = this.timeCloseSun.Enabled = this.chkOpenSun.Checked;

                //keyboard
                this.radKeyboardNumber.Checked = Globals.Keyboard.GetString().Equals("keyboard_full");
                this.radKeyboard.Checked = Globals.Keyboard.GetString().Equals("keyboard");

                chkRequiredLogin.Checked = Globals.RequiredLogin;
                chkDisplayTotalMoney.Checked = Globals.DisplayTotalMoney;
                txtHourPerDay.Text = Globals.HourPerDay.GetString();

                colorAvailable.Color = Globals.ForeColorAvailable;
                colorWorking.Color = Globals.ForeColorWorking;
                colorOff.Color = Globals.ForeColorTurnOff;

                txtPrinterReceipt.Text = Globals.PrinterReceipt;
                // The disable boxes hold the opposite of the stored flags: PrinterReceiptEnable
                // true leaves chkRecriptDisable unchecked.
                this.chkRecriptDisable.Checked = !Globals.PrinterReceiptEnable;
                txtPrinterReport.Text = Globals.PrinterReport;
                this.chkReportDisable.Checked = !Globals.PrinterReportEnable;

                // The "#,##0.00" pattern groups thousands and keeps two decimals, so 1234.5
                // becomes "$1,234.50" under a culture that groups with commas.
                txtPriceVirtual.Text = string.Format("${0:#,##0.00}", Globals.VirtualPrice);
                // The fraction is multiplied by 100 before formatting: 0.07 gives "7.00%".
                txtProductTax.Text = string.Format("{0:0.00}%", Globals.ProductTax * 100);

                mmeUrlAPI.Text = Globals.UrlAPI;

                //Appointment_ScreenMain default
                if (Globals.TabAppointmentDefault == 0)
                {
                    chkTabCalendar.Checked = true;
                }
                else if (Globals.TabAppointmentDefault == 1)
                {
                    chkTabWaitingList.Checked = true;
                }
                else if (Globals.TabAppointmentDefault == 2)
                {
                    chkTabTurnTechnician.Checked = true;
                }

                chkShowNoteForCustomer.Checked = Globals.ShowNoteCustomer;

                var rolesPass = Globals.RolesPassCode;
                // The data source is assigned before the loop so that DataRowCount and
                // GetRowCellValue read the freshly bound role rows.
                gridRole.DataSource = PermissionRole.DropDownPermission();
                // With no stored role codes the grid is bound but no row is selected.
                if (rolesPass.Count > 0)
                {
                    for (int i = 0; i < gridView2.DataRowCount; i++)
                    {
                        // The first grid column is compared as a string; every row whose value is
                        // in RolesPassCode gets selected, so two rows with the same code are both
                        // selected.
                        string password = gridView2.GetRowCellValue(i, gridView2.Columns[0]).GetString();
                        if (rolesPass.Contains(password))
                        {
                            gridView2.SelectRow(i);
                        }
                    }

                }
                // Items are appended rather than replaced, so each call of LoadConfig adds the
                // CashDrawCodes keys to the list again.
                this.cboCodeControlsCash.Properties.Items.AddRange(Globals.CashDrawCodes.Select(i => i.Key).ToList());
                this.cboCodeControlsCash.SelectedText = Globals.PrinterToCash;
                // Unlike the license check above, this reads Globals.dbConfig without a null test;
                // any exception it raises is handled by the catch block below.
                this.cboSkinName.SelectedText = Globals.dbConfig.SkinName;
            }
            catch (Exception ex)
            {
                // The log gets the full message chain from ToAllMessages, the same text the user
                // sees in frmOK.
                WriteLog("Config", "LoadConfig", ex.ToAllMessages());
                new frmOK(ex.ToAllMessages(), "").ShowDialog();
                // Close runs after the modal dialog returns, so the user must dismiss the error
                // before the form goes away.
                this.Close();
            }

        }

        private void ExecStore(string key, string value)
        {
            List<SqlParameter> paraUpdate = new List<SqlParameter>();
            paraUpdate.Add(new SqlParameter("@Key", key));
            paraUpdate.Add(new SqlParameter("@Content", value));
            paraUpdate.Add(new SqlParameter("@Site", Globals.Site));
            paraUpdate.Add(new SqlParameter("@Lang", Globals.Lang));
            paraUpdate.Add(new SqlParameter("@CreatedByID", ""));
            paraUpdate.Add(new SqlParameter("@UpdatedByID", ""));
            parameters.Add(paraUpdate);
        }
        #endregion

        private void sbtnSave_Click(object sender, EventArgs e)
        {
            // Both buttons are disabled before the save starts, so the user can neither click Save
            // again nor close the form while the save runs; nothing in this handler turns them
            // back on.
            sbtnSave.Enabled = sbtnClose.Enabled = false;
            // backgroundWorker_DoWork is called as a plain method on the UI thread, not started
            // through bWorkerSync.
            backgroundWorker_DoWork();
        }
    }
}
