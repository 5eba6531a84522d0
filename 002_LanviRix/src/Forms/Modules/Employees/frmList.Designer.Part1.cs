/*
 * Builds the employee list form's designer-generated control tree and keeps references to every
 * control and layout item as private fields. InitializeComponent runs in a fixed order. First it
 * creates every control and layout item. Then it calls BeginInit on each ISupportInitialize object
 * and suspends layout, so property changes are batched rather than applied one at a time. Next it
 * adds every editor to LayoutControl's Controls collection and configures the buttons, masked and
 * numeric text editors, radio buttons, color pickers and role grid. It then hands the rest of the
 * setup to InitializeComponentPart2, Part3 and Part4, which run in that order on the same fields.
 */
namespace LanviRix.Forms.Modules.Employees
{
    public partial class frmList
    {
        /// <summary>
        /// Part 1 of the designer code: creates the controls and layout items that Parts 2 to 4
        /// configure, hosts the controls in the layout control, sets up the controls the other
        /// parts leave alone (paging, role, import/export and pay-type editors), then runs the
        /// other parts in order.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.LayoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.sbtnTechPrev = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnTechNext = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnRecovery = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnSetOptions = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnExport = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnImport = new DevExpress.XtraEditors.SimpleButton();
            this.btnRemoveRole = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddRole = new DevExpress.XtraEditors.SimpleButton();
            this.chkOwner = new DevExpress.XtraEditors.CheckEdit();
            this.mTxtSSN = new DevExpress.XtraEditors.TextEdit();
            this.txtSalaryCash = new DevExpress.XtraEditors.TextEdit();
            this.txtSalaryCheck = new DevExpress.XtraEditors.TextEdit();
            this.txtSalaryBonus = new DevExpress.XtraEditors.TextEdit();
            this.radCash = new System.Windows.Forms.RadioButton();
            this.radCheck = new System.Windows.Forms.RadioButton();
            this.radBonus = new System.Windows.Forms.RadioButton();
            this.radSalaryDefault = new System.Windows.Forms.RadioButton();
            this.colorFore = new DevExpress.XtraEditors.ColorPickEdit();
            this.colorBackground = new DevExpress.XtraEditors.ColorPickEdit();
            this.gridRole = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridService = new DevExpress.XtraGrid.GridControl();
            this.gridVService = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tableLayoutEmployee = new System.Windows.Forms.TableLayoutPanel();
            this.chkWorkDaySun = new DevExpress.XtraEditors.CheckEdit();
            this.chkWorkDaySat = new DevExpress.XtraEditors.CheckEdit();
            this.chkWorkDayFri = new DevExpress.XtraEditors.CheckEdit();
            this.chkWorkDayThur = new DevExpress.XtraEditors.CheckEdit();
            this.chkWorkDayWeb = new DevExpress.XtraEditors.CheckEdit();
            this.chkWorkDayTues = new DevExpress.XtraEditors.CheckEdit();
            this.chkWorkDayMon = new DevExpress.XtraEditors.CheckEdit();
            this.btnEveryDay = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnAddNewClone = new DevExpress.XtraEditors.SimpleButton();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.chkDisable = new DevExpress.XtraEditors.CheckEdit();
            this.sbtnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.lblLastYear = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.lblThisYear = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.chkByHour = new DevExpress.XtraEditors.CheckEdit();
            this.chkDayComission = new DevExpress.XtraEditors.CheckEdit();
            this.chkHourComission = new DevExpress.XtraEditors.CheckEdit();
            this.txtDay = new DevExpress.XtraEditors.TextEdit();
            this.txtHour = new DevExpress.XtraEditors.TextEdit();
            this.chkTipCheck = new DevExpress.XtraEditors.CheckEdit();
            this.chkTipCash = new DevExpress.XtraEditors.CheckEdit();
            this.txtTip = new DevExpress.XtraEditors.TextEdit();
            this.txtSalaryPercent = new DevExpress.XtraEditors.TextEdit();
            this.ptAvatar = new System.Windows.Forms.PictureBox();
            this.sbtnSave = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnAddNew = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnClose = new DevExpress.XtraEditors.SimpleButton();
            this.label9 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtPassword = new DevExpress.XtraEditors.TextEdit();
            this.dtSatEnd = new DevExpress.XtraEditors.TextEdit();
            this.dtSatStart = new DevExpress.XtraEditors.TextEdit();
            this.dtWedEnd = new DevExpress.XtraEditors.TextEdit();
            this.dtWedStart = new DevExpress.XtraEditors.TextEdit();
            this.dtFriEnd = new DevExpress.XtraEditors.TextEdit();
            this.dtFriStart = new DevExpress.XtraEditors.TextEdit();
            this.dtTuesdayEnd = new DevExpress.XtraEditors.TextEdit();
            this.dtTuesdayStart = new DevExpress.XtraEditors.TextEdit();
            this.dtSunEnd = new DevExpress.XtraEditors.TextEdit();
            this.dtSunStart = new DevExpress.XtraEditors.TextEdit();
            this.dtThursEnd = new DevExpress.XtraEditors.TextEdit();
            this.dtThursStart = new DevExpress.XtraEditors.TextEdit();
            this.dtMonDayEnd = new DevExpress.XtraEditors.TextEdit();
            this.dtMonDayStart = new DevExpress.XtraEditors.TextEdit();
            this.btnSetDefaultHours = new DevExpress.XtraEditors.SimpleButton();
            this.dtDateStart = new DevExpress.XtraEditors.DateEdit();
            this.btnXAvatar = new DevExpress.XtraEditors.SimpleButton();
            this.chkRoleManager = new DevExpress.XtraEditors.CheckEdit();
            this.mTxtPhone = new DevExpress.XtraEditors.TextEdit();
            this.mTxtZip = new DevExpress.XtraEditors.TextEdit();
            this.txtState = new DevExpress.XtraEditors.TextEdit();
            this.txtCity = new DevExpress.XtraEditors.TextEdit();
            this.txtAddress = new DevExpress.XtraEditors.TextEdit();
            this.txtFirstName = new DevExpress.XtraEditors.TextEdit();
            this.txtNickName = new DevExpress.XtraEditors.TextEdit();
            this.dtDOB = new DevExpress.XtraEditors.DateEdit();
            this.txtLastName = new DevExpress.XtraEditors.TextEdit();
            this.txtProductBonus = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem37 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem52 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem38 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem35 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemExport = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemImport = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem50 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem53 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabInfo = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutControlName = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem39 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem45 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem51 = new DevExpress.XtraLayout.LayoutControlItem();
            this.SSN = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlWorkTime = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem59 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem60 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem65 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem66 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem69 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem70 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem61 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem62 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem67 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem68 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem71 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem72 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem44 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem63 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem64 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.tabContract = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutControlOption = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlContract = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup8 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem75 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem78 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem79 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem80 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem81 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem41 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem43 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem42 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem73 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem54 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem76 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem74 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem57 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem77 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem48 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem46 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem49 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem47 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem56 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem58 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlService = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem55 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOwner.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTxtSSN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalaryCash.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalaryCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalaryBonus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorFore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorBackground.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridRole)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridService)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridVService)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWorkDaySun.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWorkDaySat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWorkDayFri.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWorkDayThur.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWorkDayWeb.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWorkDayTues.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWorkDayMon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDisable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkByHour.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDayComission.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHourComission.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHour.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTipCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTipCash.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalaryPercent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptAvatar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSatEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSatStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtWedEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtWedStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFriEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFriStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTuesdayEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTuesdayStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSunEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSunStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtThursEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtThursStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtMonDayEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtMonDayStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDateStart.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDateStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRoleManager.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTxtPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTxtZip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFirstName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNickName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDOB.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDOB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductBonus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem52)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem53)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem51)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SSN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlWorkTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem59)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem60)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem65)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem66)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem69)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem70)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem61)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem62)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem67)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem68)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem71)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem72)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem63)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem64)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabContract)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlOption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlContract)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem75)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem78)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem79)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem80)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem81)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem73)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem54)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem76)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem74)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem57)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem77)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem48)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem46)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem49)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem47)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem56)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem58)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlService)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem55)).BeginInit();
            this.LayoutControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // LayoutControl
            // 
            this.LayoutControl.Controls.Add(this.sbtnTechPrev);
            this.LayoutControl.Controls.Add(this.sbtnTechNext);
            this.LayoutControl.Controls.Add(this.sbtnRecovery);
            this.LayoutControl.Controls.Add(this.sbtnSetOptions);
            this.LayoutControl.Controls.Add(this.sbtnExport);
            this.LayoutControl.Controls.Add(this.sbtnImport);
            this.LayoutControl.Controls.Add(this.btnRemoveRole);
            this.LayoutControl.Controls.Add(this.btnAddRole);
            this.LayoutControl.Controls.Add(this.chkOwner);
            this.LayoutControl.Controls.Add(this.mTxtSSN);
            this.LayoutControl.Controls.Add(this.txtSalaryCash);
            this.LayoutControl.Controls.Add(this.txtSalaryCheck);
            this.LayoutControl.Controls.Add(this.txtSalaryBonus);
            this.LayoutControl.Controls.Add(this.radCash);
            this.LayoutControl.Controls.Add(this.radCheck);
            this.LayoutControl.Controls.Add(this.radBonus);
            this.LayoutControl.Controls.Add(this.radSalaryDefault);
            this.LayoutControl.Controls.Add(this.colorFore);
            this.LayoutControl.Controls.Add(this.colorBackground);
            this.LayoutControl.Controls.Add(this.gridRole);
            this.LayoutControl.Controls.Add(this.gridService);
            this.LayoutControl.Controls.Add(this.tableLayoutEmployee);
            this.LayoutControl.Controls.Add(this.chkWorkDaySun);
            this.LayoutControl.Controls.Add(this.chkWorkDaySat);
            this.LayoutControl.Controls.Add(this.chkWorkDayFri);
            this.LayoutControl.Controls.Add(this.chkWorkDayThur);
            this.LayoutControl.Controls.Add(this.chkWorkDayWeb);
            this.LayoutControl.Controls.Add(this.chkWorkDayTues);
            this.LayoutControl.Controls.Add(this.chkWorkDayMon);
            this.LayoutControl.Controls.Add(this.btnEveryDay);
            this.LayoutControl.Controls.Add(this.sbtnAddNewClone);
            this.LayoutControl.Controls.Add(this.label11);
            this.LayoutControl.Controls.Add(this.label10);
            this.LayoutControl.Controls.Add(this.chkDisable);
            this.LayoutControl.Controls.Add(this.sbtnDelete);
            this.LayoutControl.Controls.Add(this.lblLastYear);
            this.LayoutControl.Controls.Add(this.labelControl4);
            this.LayoutControl.Controls.Add(this.lblThisYear);
            this.LayoutControl.Controls.Add(this.labelControl2);
            this.LayoutControl.Controls.Add(this.chkByHour);
            this.LayoutControl.Controls.Add(this.chkDayComission);
            this.LayoutControl.Controls.Add(this.chkHourComission);
            this.LayoutControl.Controls.Add(this.txtDay);
            this.LayoutControl.Controls.Add(this.txtHour);
            this.LayoutControl.Controls.Add(this.chkTipCheck);
            this.LayoutControl.Controls.Add(this.chkTipCash);
            this.LayoutControl.Controls.Add(this.txtTip);
            this.LayoutControl.Controls.Add(this.txtSalaryPercent);
            this.LayoutControl.Controls.Add(this.ptAvatar);
            this.LayoutControl.Controls.Add(this.sbtnSave);
            this.LayoutControl.Controls.Add(this.sbtnAddNew);
            this.LayoutControl.Controls.Add(this.sbtnClose);
            this.LayoutControl.Controls.Add(this.label9);
            this.LayoutControl.Controls.Add(this.label1);
            this.LayoutControl.Controls.Add(this.txtPassword);
            this.LayoutControl.Controls.Add(this.dtSatEnd);
            this.LayoutControl.Controls.Add(this.dtSatStart);
            this.LayoutControl.Controls.Add(this.dtWedEnd);
            this.LayoutControl.Controls.Add(this.dtWedStart);
            this.LayoutControl.Controls.Add(this.dtFriEnd);
            this.LayoutControl.Controls.Add(this.dtFriStart);
            this.LayoutControl.Controls.Add(this.dtTuesdayEnd);
            this.LayoutControl.Controls.Add(this.dtTuesdayStart);
            this.LayoutControl.Controls.Add(this.dtSunEnd);
            this.LayoutControl.Controls.Add(this.dtSunStart);
            this.LayoutControl.Controls.Add(this.dtThursEnd);
            this.LayoutControl.Controls.Add(this.dtThursStart);
            this.LayoutControl.Controls.Add(this.dtMonDayEnd);
            this.LayoutControl.Controls.Add(this.dtMonDayStart);
            this.LayoutControl.Controls.Add(this.btnSetDefaultHours);
            this.LayoutControl.Controls.Add(this.dtDateStart);
            this.LayoutControl.Controls.Add(this.btnXAvatar);
            this.LayoutControl.Controls.Add(this.chkRoleManager);
            this.LayoutControl.Controls.Add(this.mTxtPhone);
            this.LayoutControl.Controls.Add(this.mTxtZip);
            this.LayoutControl.Controls.Add(this.txtState);
            this.LayoutControl.Controls.Add(this.txtCity);
            this.LayoutControl.Controls.Add(this.txtAddress);
            this.LayoutControl.Controls.Add(this.txtFirstName);
            this.LayoutControl.Controls.Add(this.txtNickName);
            this.LayoutControl.Controls.Add(this.dtDOB);
            this.LayoutControl.Controls.Add(this.txtLastName);
            this.LayoutControl.Controls.Add(this.txtProductBonus);
            this.LayoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LayoutControl.Location = new System.Drawing.Point(0, 0);
            this.LayoutControl.Name = "LayoutControl";
            this.LayoutControl.Root = this.layoutControlGroup1;
            this.LayoutControl.Size = new System.Drawing.Size(1339, 913);
            this.LayoutControl.TabIndex = 0;
            // 
            // sbtnTechPrev
            // 
            this.sbtnTechPrev.Image = global::LanviRix.Properties.Resources.button_up;
            this.sbtnTechPrev.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sbtnTechPrev.Name = "sbtnTechPrev";
            this.sbtnTechPrev.StyleController = this.LayoutControl;
            this.sbtnTechPrev.Click += new System.EventHandler(this.sbtnTechPrev_Click);
            // 
            // sbtnTechNext
            // 
            this.sbtnTechNext.Image = global::LanviRix.Properties.Resources.button_down;
            this.sbtnTechNext.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sbtnTechNext.Name = "sbtnTechNext";
            this.sbtnTechNext.StyleController = this.LayoutControl;
            this.sbtnTechNext.Click += new System.EventHandler(this.sbtnTechNext_Click);
            // 
            // sbtnRecovery
            // 
            this.sbtnRecovery.Name = "sbtnRecovery";
            this.sbtnRecovery.StyleController = this.LayoutControl;
            this.sbtnRecovery.Text = "Recovery";
            this.sbtnRecovery.Click += new System.EventHandler(this.sbtnRecovery_Click);
            // 
            // sbtnSetOptions
            // 
            this.sbtnSetOptions.Name = "sbtnSetOptions";
            this.sbtnSetOptions.StyleController = this.LayoutControl;
            this.sbtnSetOptions.Text = "All Options";
            this.sbtnSetOptions.Click += new System.EventHandler(this.sbtnSetOptions_Click);
            // 
            // sbtnExport
            // 
            this.sbtnExport.Name = "sbtnExport";
            this.sbtnExport.StyleController = this.LayoutControl;
            this.sbtnExport.Text = "Export";
            this.sbtnExport.Click += new System.EventHandler(this.sbtnExport_Click);
            // 
            // sbtnImport
            // 
            this.sbtnImport.Name = "sbtnImport";
            this.sbtnImport.StyleController = this.LayoutControl;
            this.sbtnImport.Text = "Import";
            this.sbtnImport.Click += new System.EventHandler(this.sbtnImport_Click);
            // 
            // btnRemoveRole
            // 
            this.btnRemoveRole.Name = "btnRemoveRole";
            this.btnRemoveRole.StyleController = this.LayoutControl;
            this.btnRemoveRole.Text = "Remove roles from all";
            this.btnRemoveRole.Click += new System.EventHandler(this.btnRemoveRole_Click);
            // 
            // btnAddRole
            // 
            this.btnAddRole.Name = "btnAddRole";
            this.btnAddRole.StyleController = this.LayoutControl;
            this.btnAddRole.Text = "Add roles to all";
            this.btnAddRole.Click += new System.EventHandler(this.btnAddRole_Click);
            // 
            // chkOwner
            // 
            this.chkOwner.Name = "chkOwner";
            this.chkOwner.Properties.Caption = "Owner";
            this.chkOwner.StyleController = this.LayoutControl;
            this.chkOwner.TabStop = false;
            // 
            // mTxtSSN
            // 
            this.mTxtSSN.Name = "mTxtSSN";
            this.mTxtSSN.Properties.Mask.EditMask = "000-00-0000";
            this.mTxtSSN.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            this.mTxtSSN.StyleController = this.LayoutControl;
            this.mTxtSSN.TabStop = false;
            this.mTxtSSN.Tag = "ssn";
            this.mTxtSSN.Click += new System.EventHandler(this.popupKBNumPad);
            // 
            // txtSalaryCash
            // 
            this.txtSalaryCash.Name = "txtSalaryCash";
            this.txtSalaryCash.StyleController = this.LayoutControl;
            this.txtSalaryCash.TabStop = false;
            this.txtSalaryCash.Click += new System.EventHandler(this.popupKBMoney);
            this.txtSalaryCash.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtValue_KeyPress);
            // 
            // txtSalaryCheck
            // 
            this.txtSalaryCheck.Name = "txtSalaryCheck";
            this.txtSalaryCheck.StyleController = this.LayoutControl;
            this.txtSalaryCheck.TabStop = false;
            this.txtSalaryCheck.Click += new System.EventHandler(this.popupKBPercent);
            this.txtSalaryCheck.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPercent_KeyPress);
            // 
            // txtSalaryBonus
            // 
            this.txtSalaryBonus.Name = "txtSalaryBonus";
            this.txtSalaryBonus.StyleController = this.LayoutControl;
            this.txtSalaryBonus.TabStop = false;
            this.txtSalaryBonus.Click += new System.EventHandler(this.popupKBMoney);
            this.txtSalaryBonus.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtValue_KeyPress);
            // 
            // radCash
            // 
            this.radCash.Name = "radCash";
            this.radCash.Text = "By cash";
            this.radCash.UseVisualStyleBackColor = true;
            this.radCash.CheckedChanged += new System.EventHandler(this.radCash_CheckedChanged);
            // 
            // radCheck
            // 
            this.radCheck.Name = "radCheck";
            this.radCheck.Text = "By check";
            this.radCheck.UseVisualStyleBackColor = true;
            this.radCheck.CheckedChanged += new System.EventHandler(this.radCheck_CheckedChanged);
            // 
            // radBonus
            // 
            this.radBonus.Name = "radBonus";
            this.radBonus.Text = "By bonus";
            this.radBonus.UseVisualStyleBackColor = true;
            this.radBonus.CheckedChanged += new System.EventHandler(this.radBonus_CheckedChanged);
            // 
            // radSalaryDefault
            // 
            this.radSalaryDefault.Checked = true;
            this.radSalaryDefault.Name = "radSalaryDefault";
            this.radSalaryDefault.TabStop = true;
            this.radSalaryDefault.Text = "Default";
            this.radSalaryDefault.UseVisualStyleBackColor = true;
            this.radSalaryDefault.CheckedChanged += new System.EventHandler(this.radSalaryDefault_CheckedChanged);
            // 
            // colorFore
            // 
            this.colorFore.Name = "colorFore";
            this.colorFore.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.colorFore.Properties.ShowSystemColors = false;
            this.colorFore.Properties.ShowWebColors = false;
            this.colorFore.StyleController = this.LayoutControl;
            // 
            // colorBackground
            // 
            this.colorBackground.Name = "colorBackground";
            this.colorBackground.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.colorBackground.Properties.ShowSystemColors = false;
            this.colorBackground.Properties.ShowWebColors = false;
            this.colorBackground.StyleController = this.LayoutControl;
            // 
            // gridRole
            // 
            this.gridRole.MainView = this.gridView2;
            this.gridRole.Name = "gridRole";
            this.gridRole.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn6,
            this.gridColumn9});
            this.gridView2.GridControl = this.gridRole;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
        }

        /// <summary>
        /// Assigned a new Container as the very first statement of InitializeComponent, so it stays
        /// null until that method has run.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Docked to fill the form at an initial 1339 by 913 pixels, with layoutControlGroup1 as
        /// its Root. Every editor is added to its Controls, and most name it as their
        /// StyleController, so appearance settings made on it reach those editors as well.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl LayoutControl;
        /// <summary>
        /// Shows only the button_up resource image, centered, with no caption text. Clicks go to
        /// sbtnTechPrev_Click; sbtnTechNext below is the mirror pair with button_down and
        /// sbtnTechNext_Click.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton sbtnTechPrev;
        private DevExpress.XtraEditors.SimpleButton sbtnTechNext;
        private DevExpress.XtraEditors.SimpleButton sbtnRecovery;
        private DevExpress.XtraEditors.SimpleButton sbtnSetOptions;
        private DevExpress.XtraEditors.SimpleButton sbtnExport;
        private DevExpress.XtraEditors.SimpleButton sbtnImport;
        /// <summary>
        /// Captioned "Remove roles from all". Clicks go to btnRemoveRole_Click, while btnAddRole's
        /// "Add roles to all" goes to btnAddRole_Click.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnRemoveRole;
        private DevExpress.XtraEditors.SimpleButton btnAddRole;
        /// <summary>
        /// TabStop is false, so Tab key navigation skips this check box; the salary and SSN text
        /// editors are set the same way.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkOwner;
        /// <summary>
        /// Uses a Simple mask of 000-00-0000, where each 0 accepts one digit and the dashes are
        /// fixed. Typing 123456789 therefore displays as 123-45-6789. Tag is "ssn", and a click
        /// opens popupKBNumPad instead of the money or percent keypads.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit mTxtSSN;
        /// <summary>
        /// Click opens popupKBMoney and KeyPress goes to txtValue_KeyPress. txtSalaryBonus is wired
        /// with the same pair of handlers.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtSalaryCash;
        /// <summary>
        /// Unlike the cash and bonus editors on either side, this one uses the percent handlers:
        /// popupKBPercent on click and txtPercent_KeyPress on key press.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtSalaryCheck;
        private DevExpress.XtraEditors.TextEdit txtSalaryBonus;
        /// <summary>
        /// radCash, radCheck, radBonus and radSalaryDefault are plain WinForms radio buttons that
        /// share one parent, LayoutControl, so checking one clears the others. Each has its own
        /// CheckedChanged handler.
        /// </summary>
        private System.Windows.Forms.RadioButton radCash;
        private System.Windows.Forms.RadioButton radCheck;
        private System.Windows.Forms.RadioButton radBonus;
        /// <summary>
        /// Checked is set to true before its CheckedChanged handler is attached, so the starting
        /// default selection does not call radSalaryDefault_CheckedChanged during initialization.
        /// </summary>
        private System.Windows.Forms.RadioButton radSalaryDefault;
        /// <summary>
        /// Both color pickers set ShowSystemColors and ShowWebColors to false, so only the picker's
        /// custom palette is offered. Each has a single Combo drop-down button.
        /// </summary>
        private DevExpress.XtraEditors.ColorPickEdit colorFore;
        private DevExpress.XtraEditors.ColorPickEdit colorBackground;
        /// <summary>
        /// Its MainView is gridView2, which is also the only view in its ViewCollection.
        /// gridView2.GridControl points back at this grid, so the link is set in both directions.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridRole;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        /// <summary>
        /// gridColumn6 and gridColumn9 are the only columns added to gridView2, in that order.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        /// <summary>
        /// Created, and BeginInit is called on it and on gridVService before it is added to
        /// LayoutControl. Neither it nor its columns gridColumn1 to gridColumn5 are configured in
        /// InitializeComponent itself.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridService;
        private DevExpress.XtraGrid.Views.Grid.GridView gridVService;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        /// <summary>
        /// A WinForms TableLayoutPanel hosted inside the DevExpress LayoutControl alongside the
        /// editors.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLayoutEmployee;
        /// <summary>
        /// One check box for each weekday, from Sun to Mon. Their Properties objects are put into
        /// BeginInit like the other editors.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkWorkDaySun;
        private DevExpress.XtraEditors.CheckEdit chkWorkDaySat;
        private DevExpress.XtraEditors.CheckEdit chkWorkDayFri;
        private DevExpress.XtraEditors.CheckEdit chkWorkDayThur;
        private DevExpress.XtraEditors.CheckEdit chkWorkDayWeb;
        private DevExpress.XtraEditors.CheckEdit chkWorkDayTues;
        private DevExpress.XtraEditors.CheckEdit chkWorkDayMon;
        private DevExpress.XtraEditors.SimpleButton btnEveryDay;
        private DevExpress.XtraEditors.SimpleButton sbtnAddNewClone;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private DevExpress.XtraEditors.CheckEdit chkDisable;
        private DevExpress.XtraEditors.SimpleButton sbtnDelete;
        private DevExpress.XtraEditors.LabelControl lblLastYear;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl lblThisYear;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.CheckEdit chkByHour;
        private DevExpress.XtraEditors.CheckEdit chkDayComission;
        private DevExpress.XtraEditors.CheckEdit chkHourComission;
        private DevExpress.XtraEditors.TextEdit txtDay;
        private DevExpress.XtraEditors.TextEdit txtHour;
        private DevExpress.XtraEditors.CheckEdit chkTipCheck;
        private DevExpress.XtraEditors.CheckEdit chkTipCash;
        private DevExpress.XtraEditors.TextEdit txtTip;
        private DevExpress.XtraEditors.TextEdit txtSalaryPercent;
        private System.Windows.Forms.PictureBox ptAvatar;
        private DevExpress.XtraEditors.SimpleButton sbtnSave;
        private DevExpress.XtraEditors.SimpleButton sbtnAddNew;
        private DevExpress.XtraEditors.SimpleButton sbtnClose;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.TextEdit txtPassword;
        /// <summary>
        /// All fourteen dt...Start/End fields are TextEdit, not DateEdit, so each holds a start and
        /// end value as text in a pair for one weekday. Only dtDateStart and dtDOB are date
        /// editors.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit dtSatEnd;
        private DevExpress.XtraEditors.TextEdit dtSatStart;
        private DevExpress.XtraEditors.TextEdit dtWedEnd;
        private DevExpress.XtraEditors.TextEdit dtWedStart;
        private DevExpress.XtraEditors.TextEdit dtFriEnd;
        private DevExpress.XtraEditors.TextEdit dtFriStart;
        private DevExpress.XtraEditors.TextEdit dtTuesdayEnd;
        private DevExpress.XtraEditors.TextEdit dtTuesdayStart;
        private DevExpress.XtraEditors.TextEdit dtSunEnd;
        private DevExpress.XtraEditors.TextEdit dtSunStart;
        private DevExpress.XtraEditors.TextEdit dtThursEnd;
        private DevExpress.XtraEditors.TextEdit dtThursStart;
        private DevExpress.XtraEditors.TextEdit dtMonDayEnd;
        private DevExpress.XtraEditors.TextEdit dtMonDayStart;
        private DevExpress.XtraEditors.SimpleButton btnSetDefaultHours;
        /// <summary>
        /// For a DateEdit, BeginInit is called on Properties.CalendarTimeProperties before
        /// Properties itself; dtDOB follows the same order.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit dtDateStart;
        private DevExpress.XtraEditors.SimpleButton btnXAvatar;
        private DevExpress.XtraEditors.CheckEdit chkRoleManager;
        private DevExpress.XtraEditors.TextEdit mTxtPhone;
        private DevExpress.XtraEditors.TextEdit mTxtZip;
        private DevExpress.XtraEditors.TextEdit txtState;
        private DevExpress.XtraEditors.TextEdit txtCity;
        private DevExpress.XtraEditors.TextEdit txtAddress;
        private DevExpress.XtraEditors.TextEdit txtFirstName;
        private DevExpress.XtraEditors.TextEdit txtNickName;
        private DevExpress.XtraEditors.DateEdit dtDOB;
        private DevExpress.XtraEditors.TextEdit txtLastName;
        private DevExpress.XtraEditors.TextEdit txtProductBonus;
        /// <summary>
        /// The Root group of LayoutControl. All other layout groups, tabbed groups, items and
        /// empty-space items are arranged under it.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem52;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemExport;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemImport;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem50;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem53;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        /// <summary>
        /// tabInfo and tabContract are TabbedControlGroups. Each holds several LayoutControlGroups
        /// shown as tabs, such as layoutControlName and layoutControlWorkTime.
        /// </summary>
        private DevExpress.XtraLayout.TabbedControlGroup tabInfo;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlName;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem51;
        /// <summary>
        /// A LayoutControlItem named SSN that sits in the layout tree, separate from the mTxtSSN
        /// editor control.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem SSN;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlWorkTime;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem59;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem60;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem65;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem66;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem69;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem70;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem61;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem62;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem67;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem68;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem71;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem72;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem63;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem64;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.TabbedControlGroup tabContract;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlOption;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlContract;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem75;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem78;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem79;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem80;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem81;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem73;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem54;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem76;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem74;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem57;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem77;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem48;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem46;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem49;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem47;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem56;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem58;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlService;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem55;
    }
}
