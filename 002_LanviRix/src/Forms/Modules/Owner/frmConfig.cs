/*
 * Holds the controls of a settings form and runs its startup sequence. The constructor builds the
 * form, creates a background worker with progress reporting and a DoWork handler, then calls
 * DisableFunction. The load handler clears the week-start combo box and calls LoadConfig between
 * SuspendTN and ResumeTN(0). It then calls DisableTurnSort, which disables the two turn-sorting
 * layout groups while any employee in Globals.EmployeeTodays has an open, unlocked, non-hourly
 * turn. Finally it starts timer1. The fields _licenseCurrent, _folderBackup and procedues are
 * instance state that other members of this partial class can share.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using Tai;

using Tai.Data.Models;
using Tai.Core.Domain;
using Tai.Core.Domain.Employees;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;

namespace LanviRix.Forms.Modules.Owner {
    public partial class frmConfig : Base.frmBaseSmall {
        /// <summary>
        /// Unlike the other controls, this worker is created and wired in the constructor rather
        /// than in InitializeComponent. Work assigned to its DoWork handler runs on a thread-pool
        /// thread once RunWorkerAsync is called, so that handler must not touch the form's controls
        /// directly.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bWorkerSync;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private System.Windows.Forms.RadioButton radMain3;
        private System.Windows.Forms.RadioButton radMain2;
        /// <summary>
        /// radMain1 to radMain3, together with radMain4 and radMain5 declared further down, are
        /// Windows Forms RadioButtons. Such buttons uncheck each other automatically only among
        /// siblings in the same parent container, so the one-of-many behavior depends on where
        /// InitializeComponent places them.
        /// </summary>
        private System.Windows.Forms.RadioButton radMain1;
        /// <summary>
        /// The three radTech options follow the same sibling rule as the radMain buttons. Only one
        /// can stay checked, and only if they share one parent container.
        /// </summary>
        private System.Windows.Forms.RadioButton radTechBirth;
        private System.Windows.Forms.RadioButton radTechName;
        private System.Windows.Forms.RadioButton radTechNameBirth;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraEditors.TextEdit txtTechRow;
        private DevExpress.XtraEditors.TextEdit txtTechCol;
        private DevExpress.XtraEditors.SimpleButton sbtnClose;
        private DevExpress.XtraEditors.SimpleButton sbtnSave;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.CheckEdit chkMainRequiredPassword;
        private DevExpress.XtraEditors.CheckEdit chkMainOnlyClockIn;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraEditors.SimpleButton sbtnSetupDatabase;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.SimpleButton sbtnTestOpenDrawer;
        private DevExpress.XtraEditors.TextEdit txtCasdDrawerDevice;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraEditors.CheckEdit chkCreditLast4CC;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraEditors.SimpleButton sbtnRestore;
        private DevExpress.XtraEditors.SimpleButton sbtnBackup;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private System.Windows.Forms.Label lblConnectionString;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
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
        private DevExpress.XtraEditors.CheckEdit chkCheckNumber;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraScheduler.UI.TimeZoneEdit timeZoneID;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.TextEdit txtRewardMoney;
        private DevExpress.XtraEditors.TextEdit txtRewardPoint;
        private DevExpress.XtraEditors.CheckEdit chkReward;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private DevExpress.XtraEditors.SimpleButton sbtnGiftCode;
        private DevExpress.XtraEditors.SimpleButton sbtnChangeStore;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private DevExpress.XtraEditors.CheckEdit chkVisit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private DevExpress.XtraEditors.TextEdit txtVisitPoint;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.TextEdit txtRewardVisit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup16;
        private DevExpress.XtraEditors.TextEdit txtPriceVirtual;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;
        private DevExpress.XtraEditors.TextEdit txtProductTax;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem46;
        private DevExpress.XtraEditors.TextEdit txtOrderMin;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem47;
        private DevExpress.XtraEditors.SimpleButton sbtnCheckLisence;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem48;
        private DevExpress.XtraEditors.SimpleButton sbtnPrinterJobs;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup17;
        private DevExpress.XtraEditors.CheckEdit chkDiscountPassword;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem50;
        /// <summary>
        /// The four radDiscount options are RadioButtons too. Selecting one clears the others only
        /// when they share a parent, and groupBox4 declared below is a container that could hold
        /// them.
        /// </summary>
        private System.Windows.Forms.RadioButton radDiscountOwnerTech;
        private System.Windows.Forms.RadioButton radDiscountTech;
        private System.Windows.Forms.RadioButton radDiscountOwner;
        private System.Windows.Forms.RadioButton radDiscountNone;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem51;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private DevExpress.XtraEditors.TimeEdit timeLogOut;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem53;
        private DevExpress.XtraEditors.SimpleButton sbtnDrawerEnable;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem55;
        private DevExpress.XtraEditors.CheckEdit chkRecriptDisable;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem59;
        private DevExpress.XtraEditors.CheckEdit chkReportDisable;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem60;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        /// <summary>
        /// This Monday open/close pair goes with chkOpenMon. The other six days each get a matching
        /// chkOpen check and a timeOpen/timeClose pair further down, so all seven days have one
        /// CheckEdit and two TimeEdits.
        /// </summary>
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
        private DevExpress.XtraEditors.SimpleButton sbtnOpen;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem65;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem68;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem67;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        /// <summary>
        /// The four payroll-period options are RadioButtons. At most one stays checked when they
        /// share a parent such as tableLayoutPanel3, which is declared just above them.
        /// </summary>
        private System.Windows.Forms.RadioButton radPayrollWeek;
        private System.Windows.Forms.RadioButton radPayrollBiWeek;
        private System.Windows.Forms.RadioButton radPayrollSemiMonth;
        private System.Windows.Forms.RadioButton radPayrollMonth;
        private DevExpress.XtraEditors.ComboBoxEdit cboWeekStart;
        private LanviRix.Helpers.MyGridControl gridRole;
        private LanviRix.Helpers.MyGridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem69;
        private DevExpress.XtraEditors.SimpleButton sbtnUpdate;
        /// <summary>
        /// This is a Windows Forms timer, so its Tick runs on the UI thread, and tick code can read
        /// and write controls without marshalling. Load starts it only after the configuration has
        /// been loaded and the turn-sort groups have been set.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private DevExpress.XtraEditors.CheckEdit chkDuplicate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.TextEdit txtSystemName;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup20;
        private DevExpress.XtraEditors.CheckEdit chkEnablePrintEmployee;
        private DevExpress.XtraEditors.CheckEdit chkEnablePrintOwner;
        private DevExpress.XtraEditors.CheckEdit chkEnablePrintCustomer;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem66;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem70;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem72;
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
        private DevExpress.XtraEditors.CheckEdit chkTicketSellProduct;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem79;
        private DevExpress.XtraEditors.CheckEdit chkTicketSoldOut;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem80;
        private DevExpress.XtraEditors.CheckEdit chkRefundOnOwner;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem81;
        /// <summary>
        /// The per-day open check boxes chkOpenMon through chkOpenSun pair with the timeOpen and
        /// timeClose editors of the same day. Any rule that a day's times count only when its box
        /// is checked would live in the code that reads these controls.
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
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup24;
        private DevExpress.XtraEditors.CheckEdit chkPaymentCash;
        private DevExpress.XtraEditors.CheckEdit chkPaymentCredit;
        private DevExpress.XtraEditors.CheckEdit chkPaymentGift;
        private DevExpress.XtraEditors.CheckEdit chkPaymentCheck;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem102;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem103;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem104;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem105;
        private DevExpress.XtraEditors.CheckEdit chkCompleteNext;
        private DevExpress.XtraEditors.CheckEdit chkCompleteBackToMain;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup25;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem106;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem107;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem108;
        private System.Windows.Forms.RadioButton radMain4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private DevExpress.XtraEditors.SimpleButton sbtnSwitchLanguage;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem109;
        private System.Windows.Forms.CheckBox chkBak;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.TextEdit txtTimerRefreshAppointment;
        private DevExpress.XtraEditors.TextEdit txtTimerRefreshMain;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup26;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraEditors.CheckEdit chkDisablePrintHold;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup27;
        private DevExpress.XtraEditors.CheckEdit chkAutoStartup;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private DevExpress.XtraEditors.CheckEdit chkDisableKeyboard;
        private DevExpress.XtraEditors.SimpleButton sbtnTurnValue;
        private DevExpress.XtraEditors.TextEdit txtRewardDiscountPoint;
        private DevExpress.XtraEditors.TextEdit txtRewardDiscountMoney;
        private DevExpress.XtraEditors.CheckEdit chkRewardDiscount;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem56;
        /// <summary>
        /// Despite its groupControl prefix, this is a LayoutControlGroup, not a GroupControl.
        /// DisableTurnSort sets its Enabled flag, and setting Enabled on a layout group disables
        /// every item laid out inside it.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup groupControlSortTurn;
        private DevExpress.XtraEditors.CheckEdit chkRewardDiscountType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem58;
        private DevExpress.XtraEditors.ComboBoxEdit cboCodeControlsCash;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem62;
        private DevExpress.XtraEditors.TextEdit txtVisitMin;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem49;
        private DevExpress.XtraEditors.CheckEdit chkRewardCashBack;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem76;
        private DevExpress.XtraEditors.CheckEdit chkRewardGiftCard;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem101;
        private DevExpress.XtraEditors.CheckEdit chkRewardProduct;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem110;
        private DevExpress.XtraEditors.CheckEdit chkCheckOutAppointment;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem111;
        private DevExpress.XtraEditors.CheckEdit chkPrintHolderAsk;
        private DevExpress.XtraEditors.CheckEdit chkPrintHolderAlway;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem113;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem114;
        private DevExpress.XtraEditors.TextEdit txtTechTurnMin;
        private DevExpress.XtraEditors.CheckEdit chkTechTurnTicket;
        private DevExpress.XtraEditors.CheckEdit chkTechTurnService;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem115;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem116;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem118;
        private System.Windows.Forms.RadioButton radMain5;
        private DevExpress.XtraEditors.TextEdit txtMinimumTurnStart;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMinumum;
        private DevExpress.XtraEditors.CheckEdit chkRoundTurn;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem112;
        private DevExpress.XtraEditors.CheckEdit chkSortByPoint;
        private DevExpress.XtraEditors.CheckEdit chkSortByDefault;
        /// <summary>
        /// This layout group is toggled together with groupControlSortTurn in one chained
        /// assignment, so the two groups always end up with the same Enabled value after
        /// DisableTurnSort runs.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup groupControlTurnByPoints;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem122;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem57;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtTurnForAppointment;
        private DevExpress.XtraEditors.CheckEdit chkTurnForAppointment;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem117;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem124;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem123;
        /// <summary>
        /// These radTurn fields are DevExpress CheckEdits despite the rad prefix. Unlike the
        /// WinForms RadioButtons above, they do not clear each other by sharing a container, so any
        /// one-of-many behavior among them depends on their editor settings.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit radTurnRequest12;
        private DevExpress.XtraEditors.CheckEdit radTurnRequest;
        private DevExpress.XtraEditors.CheckEdit radTurnComplete;
        private DevExpress.XtraEditors.CheckEdit radTurnMoney;
        private DevExpress.XtraEditors.CheckEdit radTurnDefault;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem125;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem126;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem127;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem119;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem120;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem71;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem75;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem121;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem128;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem129;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem130;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem132;
        /// <summary>
        /// radKeyboard and radKeyboardNumber are CheckEdits as well, so the same rule applies:
        /// their exclusivity, if any, comes from editor settings, not from container grouping.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit radKeyboard;
        private DevExpress.XtraEditors.CheckEdit radKeyboardNumber;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem133;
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
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup30;
        private DevExpress.XtraEditors.CheckEdit chkSignInStart;
        private DevExpress.XtraEditors.CheckEdit chkSignInCheckout;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem137;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem138;
        private DevExpress.XtraEditors.SimpleButton sbtnPostLinkComm;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.TextEdit txtRewardDiscountVIPPoint;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem140;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem141;
        private DevExpress.XtraEditors.CheckEdit chkShowTipLine;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem139;
        private DevExpress.XtraEditors.TextEdit txtRewardRefferal;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem142;
        private DevExpress.XtraEditors.SimpleButton sbtnBatchClose;
        private DevExpress.XtraEditors.SimpleButton sbtnChangeButton;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem143;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.LabelControl lblDeviceID;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem144;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraEditors.CheckEdit chkSignInNoTechnician;
        private DevExpress.XtraEditors.CheckEdit chkSignInNoService;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup31;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem145;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem146;
        private DevExpress.XtraEditors.CheckEdit chkSignInCheckIn;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem148;
        private DevExpress.XtraEditors.CheckEdit chkSignInCheckPoint;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem147;
        /// <summary>
        /// This starts as an empty string rather than null, so string comparisons or concatenations
        /// on it before it is assigned cannot throw a NullReferenceException.
        /// </summary>
        string _licenseCurrent = "";
        /// <summary>
        /// Like _licenseCurrent, this is initialized to an empty string rather than null. Code that
        /// reads it before a value is set sees an empty path, not a null reference.
        /// </summary>
        string _folderBackup = "";
        /// <summary>
        /// This list is created with the form and starts empty, so iterating it or calling Add
        /// never meets a null list. It lives for the lifetime of the form instance and is shared by
        /// every member of this partial class.
        /// </summary>
        List<StoreProcedueExecModel> procedues = new List<StoreProcedueExecModel>();
        /// <summary>
        /// This is the designer container for components that need disposing. It stays null unless
        /// InitializeComponent assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Builds the form, creates and wires the sync worker, then calls DisableFunction. The
        /// order matters: every control exists before anything configures it, and DisableFunction
        /// runs before the Load event, which fires only when the form is first shown.
        /// </summary>
        public frmConfig() {
            InitializeComponent();
            this.WindownState();
            // A fresh worker is assigned here, replacing whatever the field held after
            // InitializeComponent. Any handlers wired below attach to this instance.
            bWorkerSync = new BackgroundWorker();
            // Without this flag, a call to ReportProgress on the worker throws
            // InvalidOperationException. Setting it lets the DoWork handler report progress back
            // during a sync.
            this.bWorkerSync.WorkerReportsProgress = true;
            // Only DoWork is attached here. Nothing runs on the background thread until
            // RunWorkerAsync is called on bWorkerSync.
            this.bWorkerSync.DoWork += new DoWorkEventHandler(backgroundWorkerSync_DoWork);
            // This is the last step of construction, so it sees fully built controls and the wired
            // worker. It runs before frmConfig_Load, so anything LoadConfig or DisableTurnSort
            // sets later during load can override what it changes.
            DisableFunction();
        }
        /// <summary>
        /// Runs the startup sequence when the form loads. Loading and turn-sort checks happen
        /// between SuspendTN and ResumeTN(0), and the timer starts only after everything else has
        /// finished.
        /// </summary>
        private void frmConfig_Load(object sender, EventArgs e) {
            // SuspendTN and the ResumeTN(0) call below bracket the loading steps. Any control
            // updates made by LoadConfig and DisableTurnSort happen between the two calls.
            this.SuspendTN();

            // Clearing the selection first means the week-start box shows no choice unless
            // LoadConfig picks one. A stale or default index from the designer is not left behind.
            cboWeekStart.SelectedIndex = -1;
            // Fills the editors from stored settings. It runs before DisableTurnSort, so the
            // Enabled values that DisableTurnSort gives the two turn-sort groups are applied after
            // anything LoadConfig does to them.
            LoadConfig();
            // Runs after LoadConfig so that it has the final say on whether the turn-sort groups
            // can be edited during load. If it throws, the handler inside it closes the form and
            // the remaining steps still run on a form that is closing.
            DisableTurnSort();
            // Ends the bracket opened by SuspendTN. It is called after all load-time changes to
            // the controls have been made.
            this.ResumeTN(0);
            // Starting the timer last keeps its Tick from acting on half-loaded settings. Because
            // Tick is dispatched through the UI message loop, it cannot fire until this handler
            // returns.
            timer1.Start();
            
        }

        /// <summary>
        /// Locks the turn-ordering options while turns are in progress today. The check looks at
        /// Globals.EmployeeTodays, and both layout groups are disabled if any entry has a non-null
        /// TurnIn, ByHour false and Locked false. If nothing matches, both groups are enabled. Any
        /// exception is logged under Config/DisableTurnSort, and the form is then closed.
        /// </summary>
        void DisableTurnSort() {
            try {
                // Worked example: with three employees today, A with TurnIn set, ByHour false and
                // Locked false; B with TurnIn null; and C with ByHour true, only A matches. Any()
                // is then true and enableFunction is false, so both groups are disabled. Without
                // A, nothing matches and both groups are enabled. An empty list also enables both.
                // A null EmployeeTodays makes Where throw, which sends control to the catch block.
                bool enableFunction = !Globals.EmployeeTodays.Where(i => i.TurnIn != null && i.ByHour == false && i.Locked == false).Any();
                // The chained assignment gives groupControlTurnByPoints the value first and then
                // assigns that same value to groupControlSortTurn, so the two groups are always
                // enabled or disabled together.
                groupControlSortTurn.Enabled = groupControlTurnByPoints.Enabled = enableFunction;
            } catch (Exception e) {
                // The failure is logged with every message in the exception chain, tagged with the
                // form and method name so that the log entry identifies where it came from.
                WriteLog("Config", "DisableTurnSort", e.ToAllMessages());
                // Closing the form when the check fails means the turn-sort options are never left
                // editable on the basis of an unknown turn state. Because this is called from the
                // load sequence, the form closes right after it opens.
                Close();
            }
        }
    }
}
