namespace LanviRix.Forms.Modules.Owner
{
    public partial class frmConfigMain :LanviRix.Forms.Base.frmBaseSmall
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConfigMain));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.chkOpenTicket = new DevExpress.XtraEditors.CheckEdit();
            this.txtAutoPassword = new DevExpress.XtraEditors.TextEdit();
            this.chkKeepLogin = new DevExpress.XtraEditors.CheckEdit();
            this.lblDeviceID = new DevExpress.XtraEditors.LabelControl();
            this.sbtnChangeButton = new DevExpress.XtraEditors.SimpleButton();
            this.cboSkinName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chkShowNoteForCustomer = new DevExpress.XtraEditors.CheckEdit();
            this.chkTabTurnTechnician = new DevExpress.XtraEditors.CheckEdit();
            this.chkTabWaitingList = new DevExpress.XtraEditors.CheckEdit();
            this.chkTabCalendar = new DevExpress.XtraEditors.CheckEdit();
            this.radKeyboard = new DevExpress.XtraEditors.CheckEdit();
            this.radKeyboardNumber = new DevExpress.XtraEditors.CheckEdit();
            this.chkDisableKeyboard = new DevExpress.XtraEditors.CheckEdit();
            this.radMain5 = new System.Windows.Forms.RadioButton();
            this.radMain4 = new System.Windows.Forms.RadioButton();
            this.radMain3 = new System.Windows.Forms.RadioButton();
            this.radMain2 = new System.Windows.Forms.RadioButton();
            this.chkMainOnlyClockIn = new DevExpress.XtraEditors.CheckEdit();
            this.radMain1 = new System.Windows.Forms.RadioButton();
            this.cboCodeControlsCash = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chkAutoStartup = new DevExpress.XtraEditors.CheckEdit();
            this.txtTimerRefreshAppointment = new DevExpress.XtraEditors.TextEdit();
            this.txtTimerRefreshMain = new DevExpress.XtraEditors.TextEdit();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.sbtnSave = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnUpdate = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnLog = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnClose = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnTemplate = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnConfigEmail = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnSwitchLanguage = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnPrinterJobs = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnGiftCode = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnTurnValue = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnPostLinkComm = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.timeCloseSun = new DevExpress.XtraEditors.TimeEdit();
            this.timeOpenSun = new DevExpress.XtraEditors.TimeEdit();
            this.timeCloseSat = new DevExpress.XtraEditors.TimeEdit();
            this.timeOpenSat = new DevExpress.XtraEditors.TimeEdit();
            this.timeCloseFri = new DevExpress.XtraEditors.TimeEdit();
            this.timeOpenFri = new DevExpress.XtraEditors.TimeEdit();
            this.timeCloseThur = new DevExpress.XtraEditors.TimeEdit();
            this.timeOpenThur = new DevExpress.XtraEditors.TimeEdit();
            this.timeCloseWed = new DevExpress.XtraEditors.TimeEdit();
            this.timeOpenWed = new DevExpress.XtraEditors.TimeEdit();
            this.timeCloseTue = new DevExpress.XtraEditors.TimeEdit();
            this.timeOpenTue = new DevExpress.XtraEditors.TimeEdit();
            this.chkOpenSun = new DevExpress.XtraEditors.CheckEdit();
            this.chkOpenSat = new DevExpress.XtraEditors.CheckEdit();
            this.chkOpenFri = new DevExpress.XtraEditors.CheckEdit();
            this.chkOpenThur = new DevExpress.XtraEditors.CheckEdit();
            this.chkOpenWed = new DevExpress.XtraEditors.CheckEdit();
            this.chkOpenTue = new DevExpress.XtraEditors.CheckEdit();
            this.chkOpenMon = new DevExpress.XtraEditors.CheckEdit();
            this.sbtnSyncData = new DevExpress.XtraEditors.SimpleButton();
            this.mmeUrlAPI = new DevExpress.XtraEditors.MemoEdit();
            this.txtHourPerDay = new DevExpress.XtraEditors.TextEdit();
            this.chkDisplayTotalMoney = new DevExpress.XtraEditors.CheckEdit();
            this.txtSystemName = new DevExpress.XtraEditors.TextEdit();
            this.gridRole = new LanviRix.Helpers.MyGridControl();
            this.gridView2 = new LanviRix.Helpers.MyGridView();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkReportDisable = new DevExpress.XtraEditors.CheckEdit();
            this.chkRecriptDisable = new DevExpress.XtraEditors.CheckEdit();
            this.sbtnDrawerEnable = new DevExpress.XtraEditors.SimpleButton();
            this.timeLogOut = new DevExpress.XtraEditors.TimeEdit();
            this.sbtnCheckLisence = new DevExpress.XtraEditors.SimpleButton();
            this.txtProductTax = new DevExpress.XtraEditors.TextEdit();
            this.txtPriceVirtual = new DevExpress.XtraEditors.TextEdit();
            this.sbtnChangeStore = new DevExpress.XtraEditors.SimpleButton();
            this.timeZoneID = new DevExpress.XtraScheduler.UI.TimeZoneEdit();
            this.txtLisenceNumber = new DevExpress.XtraEditors.TextEdit();
            this.chkRequiredLogin = new DevExpress.XtraEditors.CheckEdit();
            this.sbtnSetPrintReport = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnSetPrintReceipt = new DevExpress.XtraEditors.SimpleButton();
            this.txtPrinterReport = new DevExpress.XtraEditors.TextEdit();
            this.txtPrinterReceipt = new DevExpress.XtraEditors.TextEdit();
            this.txtOwnerPassword = new DevExpress.XtraEditors.TextEdit();
            this.colorOff = new DevExpress.XtraEditors.ColorEdit();
            this.colorWorking = new DevExpress.XtraEditors.ColorEdit();
            this.colorAvailable = new DevExpress.XtraEditors.ColorEdit();
            this.sbtnTestOpenDrawer = new DevExpress.XtraEditors.SimpleButton();
            this.txtCasdDrawerDevice = new DevExpress.XtraEditors.TextEdit();
            this.txtTechCol = new DevExpress.XtraEditors.TextEdit();
            this.txtTechRow = new DevExpress.XtraEditors.TextEdit();
            this.txtGridSaleItemRow = new DevExpress.XtraEditors.TextEdit();
            this.txtGridSaleItemCol = new DevExpress.XtraEditors.TextEdit();
            this.timeOpenMon = new DevExpress.XtraEditors.TimeEdit();
            this.timeCloseMon = new DevExpress.XtraEditors.TimeEdit();
            this.timeAppClose = new DevExpress.XtraEditors.TimeEdit();
            this.txtGridCatRow = new DevExpress.XtraEditors.TextEdit();
            this.txtGridCatCol = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup16 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem45 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem46 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem144 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup10 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup13 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem40 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem48 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem53 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup11 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem55 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem59 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem60 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem62 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem71 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem75 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem121 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem128 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem129 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem130 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup18 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem64 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem63 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup9 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem61 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup23 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem52 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem82 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem54 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem83 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem89 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem90 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem84 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem91 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem92 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem85 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem93 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem94 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem86 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem95 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem96 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem87 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem97 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem98 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem88 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem99 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem100 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup19 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem69 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem108 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem109 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup12 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem132 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem133 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup29 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem136 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem143 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup21 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem78 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem77 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup28 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem134 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem135 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem131 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup27 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem39 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem65 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup26 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup8 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem74 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem73 = new DevExpress.XtraLayout.LayoutControlItem();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkOpenTicket.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAutoPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkKeepLogin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSkinName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowNoteForCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTabTurnTechnician.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTabWaitingList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTabCalendar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radKeyboard.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radKeyboardNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDisableKeyboard.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMainOnlyClockIn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCodeControlsCash.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoStartup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTimerRefreshAppointment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTimerRefreshMain.Properties)).BeginInit();
            this.tableLayoutPanel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.timeCloseSun.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeOpenSun.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeCloseSat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeOpenSat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeCloseFri.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeOpenFri.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeCloseThur.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeOpenThur.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeCloseWed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeOpenWed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeCloseTue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeOpenTue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOpenSun.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOpenSat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOpenFri.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOpenThur.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOpenWed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOpenTue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOpenMon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmeUrlAPI.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHourPerDay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDisplayTotalMoney.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSystemName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridRole)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkReportDisable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRecriptDisable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeLogOut.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductTax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPriceVirtual.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeZoneID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLisenceNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRequiredLogin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrinterReport.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrinterReceipt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOwnerPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorOff.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorWorking.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorAvailable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCasdDrawerDevice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTechCol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTechRow.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGridSaleItemRow.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGridSaleItemCol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeOpenMon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeCloseMon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeAppClose.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGridCatRow.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGridCatCol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem46)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem144)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem48)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem53)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem55)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem59)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem60)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem62)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem71)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem75)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem121)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem128)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem129)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem130)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem64)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem63)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem61)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem52)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem82)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem54)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem83)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem89)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem90)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem84)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem91)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem92)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem85)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem93)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem94)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem86)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem95)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem96)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem87)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem97)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem98)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem88)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem99)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem100)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem69)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem108)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem109)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem132)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem133)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem136)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem143)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem78)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem77)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem134)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem135)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem131)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem65)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem74)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem73)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.chkOpenTicket);
            this.layoutControl1.Controls.Add(this.txtAutoPassword);
            this.layoutControl1.Controls.Add(this.chkKeepLogin);
            this.layoutControl1.Controls.Add(this.lblDeviceID);
            this.layoutControl1.Controls.Add(this.sbtnChangeButton);
            this.layoutControl1.Controls.Add(this.cboSkinName);
            this.layoutControl1.Controls.Add(this.chkShowNoteForCustomer);
            this.layoutControl1.Controls.Add(this.chkTabTurnTechnician);
            this.layoutControl1.Controls.Add(this.chkTabWaitingList);
            this.layoutControl1.Controls.Add(this.chkTabCalendar);
            this.layoutControl1.Controls.Add(this.radKeyboard);
            this.layoutControl1.Controls.Add(this.radKeyboardNumber);
            this.layoutControl1.Controls.Add(this.chkDisableKeyboard);
            this.layoutControl1.Controls.Add(this.radMain5);
            this.layoutControl1.Controls.Add(this.radMain4);
            this.layoutControl1.Controls.Add(this.radMain3);
            this.layoutControl1.Controls.Add(this.radMain2);
            this.layoutControl1.Controls.Add(this.chkMainOnlyClockIn);
            this.layoutControl1.Controls.Add(this.radMain1);
            this.layoutControl1.Controls.Add(this.cboCodeControlsCash);
            this.layoutControl1.Controls.Add(this.chkAutoStartup);
            this.layoutControl1.Controls.Add(this.txtTimerRefreshAppointment);
            this.layoutControl1.Controls.Add(this.txtTimerRefreshMain);
            this.layoutControl1.Controls.Add(this.tableLayoutPanel7);
            this.layoutControl1.Controls.Add(this.simpleButton1);
            this.layoutControl1.Controls.Add(this.timeCloseSun);
            this.layoutControl1.Controls.Add(this.timeOpenSun);
            this.layoutControl1.Controls.Add(this.timeCloseSat);
            this.layoutControl1.Controls.Add(this.timeOpenSat);
            this.layoutControl1.Controls.Add(this.timeCloseFri);
            this.layoutControl1.Controls.Add(this.timeOpenFri);
            this.layoutControl1.Controls.Add(this.timeCloseThur);
            this.layoutControl1.Controls.Add(this.timeOpenThur);
            this.layoutControl1.Controls.Add(this.timeCloseWed);
            this.layoutControl1.Controls.Add(this.timeOpenWed);
            this.layoutControl1.Controls.Add(this.timeCloseTue);
            this.layoutControl1.Controls.Add(this.timeOpenTue);
            this.layoutControl1.Controls.Add(this.chkOpenSun);
            this.layoutControl1.Controls.Add(this.chkOpenSat);
            this.layoutControl1.Controls.Add(this.chkOpenFri);
            this.layoutControl1.Controls.Add(this.chkOpenThur);
            this.layoutControl1.Controls.Add(this.chkOpenWed);
            this.layoutControl1.Controls.Add(this.chkOpenTue);
            this.layoutControl1.Controls.Add(this.chkOpenMon);
            this.layoutControl1.Controls.Add(this.sbtnSyncData);
            this.layoutControl1.Controls.Add(this.mmeUrlAPI);
            this.layoutControl1.Controls.Add(this.txtHourPerDay);
            this.layoutControl1.Controls.Add(this.chkDisplayTotalMoney);
            this.layoutControl1.Controls.Add(this.txtSystemName);
            this.layoutControl1.Controls.Add(this.gridRole);
            this.layoutControl1.Controls.Add(this.chkReportDisable);
            this.layoutControl1.Controls.Add(this.chkRecriptDisable);
            this.layoutControl1.Controls.Add(this.sbtnDrawerEnable);
            this.layoutControl1.Controls.Add(this.timeLogOut);
            this.layoutControl1.Controls.Add(this.sbtnCheckLisence);
            this.layoutControl1.Controls.Add(this.txtProductTax);
            this.layoutControl1.Controls.Add(this.txtPriceVirtual);
            this.layoutControl1.Controls.Add(this.sbtnChangeStore);
            this.layoutControl1.Controls.Add(this.timeZoneID);
            this.layoutControl1.Controls.Add(this.txtLisenceNumber);
            this.layoutControl1.Controls.Add(this.chkRequiredLogin);
            this.layoutControl1.Controls.Add(this.sbtnSetPrintReport);
            this.layoutControl1.Controls.Add(this.sbtnSetPrintReceipt);
            this.layoutControl1.Controls.Add(this.txtPrinterReport);
            this.layoutControl1.Controls.Add(this.txtPrinterReceipt);
            this.layoutControl1.Controls.Add(this.txtOwnerPassword);
            this.layoutControl1.Controls.Add(this.colorOff);
            this.layoutControl1.Controls.Add(this.colorWorking);
            this.layoutControl1.Controls.Add(this.colorAvailable);
            this.layoutControl1.Controls.Add(this.sbtnTestOpenDrawer);
            this.layoutControl1.Controls.Add(this.txtCasdDrawerDevice);
            this.layoutControl1.Controls.Add(this.txtTechCol);
            this.layoutControl1.Controls.Add(this.txtTechRow);
            this.layoutControl1.Controls.Add(this.txtGridSaleItemRow);
            this.layoutControl1.Controls.Add(this.txtGridSaleItemCol);
            this.layoutControl1.Controls.Add(this.timeOpenMon);
            this.layoutControl1.Controls.Add(this.timeCloseMon);
            this.layoutControl1.Controls.Add(this.timeAppClose);
            this.layoutControl1.Controls.Add(this.txtGridCatRow);
            this.layoutControl1.Controls.Add(this.txtGridCatCol);
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(148, 268, 250, 350);
            this.layoutControl1.OptionsFocus.EnableAutoTabOrder = false;
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // chkOpenTicket
            // 
            resources.ApplyResources(this.chkOpenTicket, "chkOpenTicket");
            this.chkOpenTicket.Name = "chkOpenTicket";
            this.chkOpenTicket.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("chkOpenTicket.Properties.Appearance.Font")));
            this.chkOpenTicket.Properties.Appearance.Options.UseFont = true;
            this.chkOpenTicket.Properties.AutoHeight = ((bool)(resources.GetObject("chkOpenTicket.Properties.AutoHeight")));
            this.chkOpenTicket.Properties.Caption = resources.GetString("chkOpenTicket.Properties.Caption");
            this.chkOpenTicket.StyleController = this.layoutControl1;
            // 
            // txtAutoPassword
            // 
            resources.ApplyResources(this.txtAutoPassword, "txtAutoPassword");
            this.txtAutoPassword.Name = "txtAutoPassword";
            this.txtAutoPassword.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtAutoPassword.Properties.Appearance.Font")));
            this.txtAutoPassword.Properties.Appearance.Options.UseFont = true;
            this.txtAutoPassword.Properties.Appearance.Options.UseTextOptions = true;
            this.txtAutoPassword.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtAutoPassword.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtAutoPassword.Properties.AutoHeight = ((bool)(resources.GetObject("txtAutoPassword.Properties.AutoHeight")));
            this.txtAutoPassword.StyleController = this.layoutControl1;
            this.txtAutoPassword.Click += new System.EventHandler(this.popupKBNumPad);
            // 
            // chkKeepLogin
            // 
            resources.ApplyResources(this.chkKeepLogin, "chkKeepLogin");
            this.chkKeepLogin.Name = "chkKeepLogin";
            this.chkKeepLogin.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("chkKeepLogin.Properties.Appearance.Font")));
            this.chkKeepLogin.Properties.Appearance.Options.UseFont = true;
            this.chkKeepLogin.Properties.AutoHeight = ((bool)(resources.GetObject("chkKeepLogin.Properties.AutoHeight")));
            this.chkKeepLogin.Properties.Caption = resources.GetString("chkKeepLogin.Properties.Caption");
            this.chkKeepLogin.StyleController = this.layoutControl1;
            // 
            // lblDeviceID
            // 
            resources.ApplyResources(this.lblDeviceID, "lblDeviceID");
            this.lblDeviceID.Name = "lblDeviceID";
            this.lblDeviceID.StyleController = this.layoutControl1;
            // 
            // sbtnChangeButton
            // 
            this.sbtnChangeButton.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("sbtnChangeButton.Appearance.BackColor")));
            this.sbtnChangeButton.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("sbtnChangeButton.Appearance.BackColor2")));
            this.sbtnChangeButton.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnChangeButton.Appearance.Font")));
            this.sbtnChangeButton.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("sbtnChangeButton.Appearance.ForeColor")));
            this.sbtnChangeButton.Appearance.Options.UseBackColor = true;
            this.sbtnChangeButton.Appearance.Options.UseFont = true;
            this.sbtnChangeButton.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.sbtnChangeButton, "sbtnChangeButton");
            this.sbtnChangeButton.ImageLocation = ((DevExpress.XtraEditors.ImageLocation)(2));
            this.sbtnChangeButton.Name = "sbtnChangeButton";
            this.sbtnChangeButton.StyleController = this.layoutControl1;
            this.sbtnChangeButton.Tag = "Change Button";
            this.sbtnChangeButton.Click += new System.EventHandler(this.sbtnChangeButton_Click);
            // 
            // cboSkinName
            // 
            resources.ApplyResources(this.cboSkinName, "cboSkinName");
            this.cboSkinName.Name = "cboSkinName";
            this.cboSkinName.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cboSkinName.Properties.Appearance.Font")));
            this.cboSkinName.Properties.Appearance.Options.UseFont = true;
            this.cboSkinName.Properties.AppearanceDropDown.Font = ((System.Drawing.Font)(resources.GetObject("cboSkinName.Properties.AppearanceDropDown.Font")));
            this.cboSkinName.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cboSkinName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cboSkinName.Properties.Buttons"))), resources.GetString("cboSkinName.Properties.Buttons1"), ((int)(resources.GetObject("cboSkinName.Properties.Buttons2"))), ((bool)(resources.GetObject("cboSkinName.Properties.Buttons3"))), ((bool)(resources.GetObject("cboSkinName.Properties.Buttons4"))), ((bool)(resources.GetObject("cboSkinName.Properties.Buttons5"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("cboSkinName.Properties.Buttons6"))), ((System.Drawing.Image)(resources.GetObject("cboSkinName.Properties.Buttons7"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, resources.GetString("cboSkinName.Properties.Buttons8"), resources.GetObject("cboSkinName.Properties.Buttons9"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("cboSkinName.Properties.Buttons10"))), ((bool)(resources.GetObject("cboSkinName.Properties.Buttons11"))))});
            this.cboSkinName.Properties.DropDownItemHeight = 34;
            this.cboSkinName.Properties.DropDownRows = 15;
            this.cboSkinName.Properties.Items.AddRange(new object[] {
            resources.GetString("cboSkinName.Properties.Items"),
            resources.GetString("cboSkinName.Properties.Items1"),
            resources.GetString("cboSkinName.Properties.Items2"),
            resources.GetString("cboSkinName.Properties.Items3"),
            resources.GetString("cboSkinName.Properties.Items4"),
            resources.GetString("cboSkinName.Properties.Items5"),
            resources.GetString("cboSkinName.Properties.Items6"),
            resources.GetString("cboSkinName.Properties.Items7"),
            resources.GetString("cboSkinName.Properties.Items8"),
            resources.GetString("cboSkinName.Properties.Items9"),
            resources.GetString("cboSkinName.Properties.Items10"),
            resources.GetString("cboSkinName.Properties.Items11"),
            resources.GetString("cboSkinName.Properties.Items12"),
            resources.GetString("cboSkinName.Properties.Items13"),
            resources.GetString("cboSkinName.Properties.Items14"),
            resources.GetString("cboSkinName.Properties.Items15"),
            resources.GetString("cboSkinName.Properties.Items16"),
            resources.GetString("cboSkinName.Properties.Items17"),
            resources.GetString("cboSkinName.Properties.Items18"),
            resources.GetString("cboSkinName.Properties.Items19"),
            resources.GetString("cboSkinName.Properties.Items20"),
            resources.GetString("cboSkinName.Properties.Items21"),
            resources.GetString("cboSkinName.Properties.Items22"),
            resources.GetString("cboSkinName.Properties.Items23"),
            resources.GetString("cboSkinName.Properties.Items24"),
            resources.GetString("cboSkinName.Properties.Items25"),
            resources.GetString("cboSkinName.Properties.Items26"),
            resources.GetString("cboSkinName.Properties.Items27"),
            resources.GetString("cboSkinName.Properties.Items28"),
            resources.GetString("cboSkinName.Properties.Items29"),
            resources.GetString("cboSkinName.Properties.Items30"),
            resources.GetString("cboSkinName.Properties.Items31"),
            resources.GetString("cboSkinName.Properties.Items32"),
            resources.GetString("cboSkinName.Properties.Items33"),
            resources.GetString("cboSkinName.Properties.Items34")});
            this.cboSkinName.StyleController = this.layoutControl1;
            this.cboSkinName.SelectedValueChanged += new System.EventHandler(this.cboSkinName_SelectedValueChanged);
            // 
            // chkShowNoteForCustomer
            // 
            resources.ApplyResources(this.chkShowNoteForCustomer, "chkShowNoteForCustomer");
            this.chkShowNoteForCustomer.Name = "chkShowNoteForCustomer";
            this.chkShowNoteForCustomer.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("chkShowNoteForCustomer.Properties.Appearance.Font")));
            this.chkShowNoteForCustomer.Properties.Appearance.Options.UseFont = true;
            this.chkShowNoteForCustomer.Properties.AutoHeight = ((bool)(resources.GetObject("chkShowNoteForCustomer.Properties.AutoHeight")));
            this.chkShowNoteForCustomer.Properties.Caption = resources.GetString("chkShowNoteForCustomer.Properties.Caption");
            this.chkShowNoteForCustomer.StyleController = this.layoutControl1;
            // 
            // chkTabTurnTechnician
            // 
            resources.ApplyResources(this.chkTabTurnTechnician, "chkTabTurnTechnician");
            this.chkTabTurnTechnician.Name = "chkTabTurnTechnician";
            this.chkTabTurnTechnician.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("chkTabTurnTechnician.Properties.Appearance.Font")));
            this.chkTabTurnTechnician.Properties.Appearance.Options.UseFont = true;
            this.chkTabTurnTechnician.Properties.AutoHeight = ((bool)(resources.GetObject("chkTabTurnTechnician.Properties.AutoHeight")));
            this.chkTabTurnTechnician.Properties.Caption = resources.GetString("chkTabTurnTechnician.Properties.Caption");
            this.chkTabTurnTechnician.Properties.CheckStyle = ((DevExpress.XtraEditors.Controls.CheckStyles)(-1));
            this.chkTabTurnTechnician.Properties.RadioGroupIndex = 450;
            this.chkTabTurnTechnician.StyleController = this.layoutControl1;
            this.chkTabTurnTechnician.TabStop = false;
            // 
            // chkTabWaitingList
            // 
            resources.ApplyResources(this.chkTabWaitingList, "chkTabWaitingList");
            this.chkTabWaitingList.Name = "chkTabWaitingList";
            this.chkTabWaitingList.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("chkTabWaitingList.Properties.Appearance.Font")));
            this.chkTabWaitingList.Properties.Appearance.Options.UseFont = true;
            this.chkTabWaitingList.Properties.AutoHeight = ((bool)(resources.GetObject("chkTabWaitingList.Properties.AutoHeight")));
            this.chkTabWaitingList.Properties.Caption = resources.GetString("chkTabWaitingList.Properties.Caption");
            this.chkTabWaitingList.Properties.CheckStyle = ((DevExpress.XtraEditors.Controls.CheckStyles)(-1));
            this.chkTabWaitingList.Properties.RadioGroupIndex = 450;
            this.chkTabWaitingList.StyleController = this.layoutControl1;
            this.chkTabWaitingList.TabStop = false;
            // 
            // chkTabCalendar
            // 
            resources.ApplyResources(this.chkTabCalendar, "chkTabCalendar");
            this.chkTabCalendar.Name = "chkTabCalendar";
            this.chkTabCalendar.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("chkTabCalendar.Properties.Appearance.Font")));
            this.chkTabCalendar.Properties.Appearance.Options.UseFont = true;
            this.chkTabCalendar.Properties.AutoHeight = ((bool)(resources.GetObject("chkTabCalendar.Properties.AutoHeight")));
            this.chkTabCalendar.Properties.Caption = resources.GetString("chkTabCalendar.Properties.Caption");
            this.chkTabCalendar.Properties.CheckStyle = ((DevExpress.XtraEditors.Controls.CheckStyles)(-1));
            this.chkTabCalendar.Properties.RadioGroupIndex = 450;
            this.chkTabCalendar.StyleController = this.layoutControl1;
            this.chkTabCalendar.TabStop = false;
            // 
            // radKeyboard
            // 
            resources.ApplyResources(this.radKeyboard, "radKeyboard");
            this.radKeyboard.Name = "radKeyboard";
            this.radKeyboard.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("radKeyboard.Properties.Appearance.Font")));
            this.radKeyboard.Properties.Appearance.Options.UseFont = true;
            this.radKeyboard.Properties.AutoHeight = ((bool)(resources.GetObject("radKeyboard.Properties.AutoHeight")));
            this.radKeyboard.Properties.Caption = resources.GetString("radKeyboard.Properties.Caption");
            this.radKeyboard.Properties.CheckStyle = ((DevExpress.XtraEditors.Controls.CheckStyles)(-1));
            this.radKeyboard.Properties.RadioGroupIndex = 300;
            this.radKeyboard.StyleController = this.layoutControl1;
            this.radKeyboard.TabStop = false;
            // 
            // radKeyboardNumber
            // 
            resources.ApplyResources(this.radKeyboardNumber, "radKeyboardNumber");
            this.radKeyboardNumber.Name = "radKeyboardNumber";
            this.radKeyboardNumber.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("radKeyboardNumber.Properties.Appearance.Font")));
            this.radKeyboardNumber.Properties.Appearance.Options.UseFont = true;
            this.radKeyboardNumber.Properties.AutoHeight = ((bool)(resources.GetObject("radKeyboardNumber.Properties.AutoHeight")));
            this.radKeyboardNumber.Properties.Caption = resources.GetString("radKeyboardNumber.Properties.Caption");
            this.radKeyboardNumber.Properties.CheckStyle = ((DevExpress.XtraEditors.Controls.CheckStyles)(-1));
            this.radKeyboardNumber.Properties.RadioGroupIndex = 300;
            this.radKeyboardNumber.StyleController = this.layoutControl1;
            this.radKeyboardNumber.TabStop = false;
            // 
            // chkDisableKeyboard
            // 
            resources.ApplyResources(this.chkDisableKeyboard, "chkDisableKeyboard");
            this.chkDisableKeyboard.Name = "chkDisableKeyboard";
            this.chkDisableKeyboard.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("chkDisableKeyboard.Properties.Appearance.Font")));
            this.chkDisableKeyboard.Properties.Appearance.Options.UseFont = true;
            this.chkDisableKeyboard.Properties.AutoHeight = ((bool)(resources.GetObject("chkDisableKeyboard.Properties.AutoHeight")));
            this.chkDisableKeyboard.Properties.Caption = resources.GetString("chkDisableKeyboard.Properties.Caption");
            this.chkDisableKeyboard.StyleController = this.layoutControl1;
            // 
            // radMain5
            // 
            resources.ApplyResources(this.radMain5, "radMain5");
            this.radMain5.Image = global::LanviRix.Properties.Resources.main5;
            this.radMain5.Name = "radMain5";
            this.radMain5.UseVisualStyleBackColor = true;
            this.radMain5.CheckedChanged += new System.EventHandler(this.radMain5_CheckedChanged);
            // 
            // radMain4
            // 
            resources.ApplyResources(this.radMain4, "radMain4");
            this.radMain4.Image = global::LanviRix.Properties.Resources.main4;
            this.radMain4.Name = "radMain4";
            this.radMain4.UseVisualStyleBackColor = true;
            this.radMain4.CheckedChanged += new System.EventHandler(this.radMain5_CheckedChanged);
            // 
            // radMain3
            // 
            resources.ApplyResources(this.radMain3, "radMain3");
            this.radMain3.Image = global::LanviRix.Properties.Resources.main3;
            this.radMain3.Name = "radMain3";
            this.radMain3.UseVisualStyleBackColor = true;
            this.radMain3.CheckedChanged += new System.EventHandler(this.radMain5_CheckedChanged);
            // 
            // radMain2
            // 
            resources.ApplyResources(this.radMain2, "radMain2");
            this.radMain2.Image = global::LanviRix.Properties.Resources.main2;
            this.radMain2.Name = "radMain2";
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
        }
    }
}
