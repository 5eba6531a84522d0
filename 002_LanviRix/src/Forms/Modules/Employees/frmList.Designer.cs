namespace LanviRix.Forms.Modules.Employees
{
    public partial class frmList : Base.frmBaseSmall
    {
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmList));
            resources.ApplyResources(this.gridView2, "gridView2");
            this.gridView2.GroupRowHeight = 45;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsBehavior.AllowPixelScrolling = DevExpress.Utils.DefaultBoolean.True;
            this.gridView2.OptionsBehavior.Editable = false;
            this.gridView2.OptionsDetail.DetailMode = DevExpress.XtraGrid.Views.Grid.DetailMode.Classic;
            this.gridView2.OptionsDetail.EnableMasterViewMode = false;
            this.gridView2.OptionsSelection.MultiSelect = true;
            this.gridView2.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridView2.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.True;
            this.gridView2.OptionsSelection.ShowCheckBoxSelectorInGroupRow = DevExpress.Utils.DefaultBoolean.True;
            this.gridView2.OptionsView.AllowHtmlDrawHeaders = true;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            this.gridView2.RowHeight = 45;
            this.gridView2.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridView2_SelectionChanged);
            // 
            // gridColumn6
            // 
            resources.ApplyResources(this.gridColumn6, "gridColumn6");
            this.gridColumn6.FieldName = "Value";
            this.gridColumn6.Name = "gridColumn6";
            // 
            // gridColumn9
            // 
            resources.ApplyResources(this.gridColumn9, "gridColumn9");
            this.gridColumn9.FieldName = "Key";
            this.gridColumn9.Name = "gridColumn9";
            // 
            // gridService
            // 
            resources.ApplyResources(this.gridService, "gridService");
            this.gridService.MainView = this.gridVService;
            this.gridService.Name = "gridService";
            this.gridService.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridVService});
            // 
            // gridVService
            // 
            this.gridVService.Appearance.GroupRow.Font = ((System.Drawing.Font)(resources.GetObject("gridVService.Appearance.GroupRow.Font")));
            this.gridVService.Appearance.GroupRow.Options.UseFont = true;
            this.gridVService.Appearance.HeaderPanel.Font = ((System.Drawing.Font)(resources.GetObject("gridVService.Appearance.HeaderPanel.Font")));
            this.gridVService.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridVService.Appearance.Row.Font = ((System.Drawing.Font)(resources.GetObject("gridVService.Appearance.Row.Font")));
            this.gridVService.Appearance.Row.Options.UseFont = true;
            this.gridVService.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridVService.Appearance.SelectedRow.BackColor")));
            this.gridVService.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridVService.ColumnPanelRowHeight = 40;
            this.gridVService.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn3,
            this.gridColumn1,
            this.gridColumn4,
            this.gridColumn2,
            this.gridColumn5});
            this.gridVService.GridControl = this.gridService;
            this.gridVService.GroupCount = 1;
            resources.ApplyResources(this.gridVService, "gridVService");
            this.gridVService.GroupRowHeight = 45;
            this.gridVService.Name = "gridVService";
            this.gridVService.OptionsBehavior.AllowPixelScrolling = DevExpress.Utils.DefaultBoolean.True;
            this.gridVService.OptionsBehavior.Editable = false;
            this.gridVService.OptionsDetail.DetailMode = DevExpress.XtraGrid.Views.Grid.DetailMode.Classic;
            this.gridVService.OptionsDetail.EnableMasterViewMode = false;
            this.gridVService.OptionsSelection.MultiSelect = true;
            this.gridVService.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridVService.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.True;
            this.gridVService.OptionsSelection.ShowCheckBoxSelectorInGroupRow = DevExpress.Utils.DefaultBoolean.True;
            this.gridVService.OptionsView.AllowHtmlDrawHeaders = true;
            this.gridVService.OptionsView.ShowGroupPanel = false;
            this.gridVService.RowHeight = 45;
            this.gridVService.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn1, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridVService.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
            // 
            // gridColumn3
            // 
            resources.ApplyResources(this.gridColumn3, "gridColumn3");
            this.gridColumn3.FieldName = "ID";
            this.gridColumn3.Name = "gridColumn3";
            // 
            // gridColumn1
            // 
            resources.ApplyResources(this.gridColumn1, "gridColumn1");
            this.gridColumn1.FieldName = "Category";
            this.gridColumn1.Name = "gridColumn1";
            // 
            // gridColumn4
            // 
            resources.ApplyResources(this.gridColumn4, "gridColumn4");
            this.gridColumn4.FieldName = "CatID";
            this.gridColumn4.Name = "gridColumn4";
            // 
            // gridColumn2
            // 
            resources.ApplyResources(this.gridColumn2, "gridColumn2");
            this.gridColumn2.FieldName = "Name";
            this.gridColumn2.Name = "gridColumn2";
            // 
            // gridColumn5
            // 
            resources.ApplyResources(this.gridColumn5, "gridColumn5");
            this.gridColumn5.FieldName = "Selected";
            this.gridColumn5.Name = "gridColumn5";
            // 
            // tableLayoutEmployee
            // 
            this.tableLayoutEmployee.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            resources.ApplyResources(this.tableLayoutEmployee, "tableLayoutEmployee");
            this.tableLayoutEmployee.Name = "tableLayoutEmployee";
            // 
            // chkWorkDaySun
            // 
            resources.ApplyResources(this.chkWorkDaySun, "chkWorkDaySun");
            this.chkWorkDaySun.Name = "chkWorkDaySun";
            this.chkWorkDaySun.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("chkWorkDaySun.Properties.Appearance.Font")));
            this.chkWorkDaySun.Properties.Appearance.Options.UseFont = true;
            this.chkWorkDaySun.Properties.Caption = resources.GetString("chkWorkDaySun.Properties.Caption");
            // 
            // chkWorkDaySat
            // 
            resources.ApplyResources(this.chkWorkDaySat, "chkWorkDaySat");
            this.chkWorkDaySat.Name = "chkWorkDaySat";
            this.chkWorkDaySat.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("chkWorkDaySat.Properties.Appearance.Font")));
            this.chkWorkDaySat.Properties.Appearance.Options.UseFont = true;
            this.chkWorkDaySat.Properties.Caption = resources.GetString("chkWorkDaySat.Properties.Caption");
            // 
            // chkWorkDayFri
            // 
            resources.ApplyResources(this.chkWorkDayFri, "chkWorkDayFri");
            this.chkWorkDayFri.Name = "chkWorkDayFri";
            this.chkWorkDayFri.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("chkWorkDayFri.Properties.Appearance.Font")));
            this.chkWorkDayFri.Properties.Appearance.Options.UseFont = true;
            this.chkWorkDayFri.Properties.Caption = resources.GetString("chkWorkDayFri.Properties.Caption");
            // 
            // chkWorkDayThur
            // 
            resources.ApplyResources(this.chkWorkDayThur, "chkWorkDayThur");
            this.chkWorkDayThur.Name = "chkWorkDayThur";
            this.chkWorkDayThur.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("chkWorkDayThur.Properties.Appearance.Font")));
            this.chkWorkDayThur.Properties.Appearance.Options.UseFont = true;
            this.chkWorkDayThur.Properties.Caption = resources.GetString("chkWorkDayThur.Properties.Caption");
            // 
            // chkWorkDayWeb
            // 
            resources.ApplyResources(this.chkWorkDayWeb, "chkWorkDayWeb");
            this.chkWorkDayWeb.Name = "chkWorkDayWeb";
            this.chkWorkDayWeb.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("chkWorkDayWeb.Properties.Appearance.Font")));
            this.chkWorkDayWeb.Properties.Appearance.Options.UseFont = true;
            this.chkWorkDayWeb.Properties.Caption = resources.GetString("chkWorkDayWeb.Properties.Caption");
            // 
            // chkWorkDayTues
            // 
            resources.ApplyResources(this.chkWorkDayTues, "chkWorkDayTues");
            this.chkWorkDayTues.Name = "chkWorkDayTues";
            this.chkWorkDayTues.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("chkWorkDayTues.Properties.Appearance.Font")));
            this.chkWorkDayTues.Properties.Appearance.Options.UseFont = true;
            this.chkWorkDayTues.Properties.Caption = resources.GetString("chkWorkDayTues.Properties.Caption");
            // 
            // chkWorkDayMon
            // 
            resources.ApplyResources(this.chkWorkDayMon, "chkWorkDayMon");
            this.chkWorkDayMon.Name = "chkWorkDayMon";
            this.chkWorkDayMon.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("chkWorkDayMon.Properties.Appearance.Font")));
            this.chkWorkDayMon.Properties.Appearance.Options.UseFont = true;
            this.chkWorkDayMon.Properties.Caption = resources.GetString("chkWorkDayMon.Properties.Caption");
            // 
            // btnEveryDay
            // 
            this.btnEveryDay.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnEveryDay.Appearance.Font")));
            this.btnEveryDay.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.btnEveryDay, "btnEveryDay");
            this.btnEveryDay.Name = "btnEveryDay";
            this.btnEveryDay.Tag = "false";
            this.btnEveryDay.Click += new System.EventHandler(this.btnEveryDay_Click);
            // 
            // sbtnAddNewClone
            // 
            this.sbtnAddNewClone.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("sbtnAddNewClone.Appearance.BackColor")));
            this.sbtnAddNewClone.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("sbtnAddNewClone.Appearance.BackColor2")));
            this.sbtnAddNewClone.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnAddNewClone.Appearance.Font")));
            this.sbtnAddNewClone.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("sbtnAddNewClone.Appearance.ForeColor")));
            this.sbtnAddNewClone.Appearance.Options.UseBackColor = true;
            this.sbtnAddNewClone.Appearance.Options.UseFont = true;
            this.sbtnAddNewClone.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.sbtnAddNewClone, "sbtnAddNewClone");
            this.sbtnAddNewClone.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sbtnAddNewClone.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Style3D;
            this.sbtnAddNewClone.Name = "sbtnAddNewClone";
            this.sbtnAddNewClone.Click += new System.EventHandler(this.sbtnAddNewClone_Click);
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // chkDisable
            // 
            resources.ApplyResources(this.chkDisable, "chkDisable");
            this.chkDisable.Name = "chkDisable";
            this.chkDisable.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("chkDisable.Properties.Appearance.Font")));
            this.chkDisable.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("chkDisable.Properties.Appearance.ForeColor")));
            this.chkDisable.Properties.Appearance.Options.UseFont = true;
            this.chkDisable.Properties.Appearance.Options.UseForeColor = true;
            this.chkDisable.Properties.AutoHeight = ((bool)(resources.GetObject("chkDisable.Properties.AutoHeight")));
            this.chkDisable.Properties.Caption = resources.GetString("chkDisable.Properties.Caption");
            this.chkDisable.TabStop = false;
            // 
            // sbtnDelete
            // 
            this.sbtnDelete.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("sbtnDelete.Appearance.BackColor")));
            this.sbtnDelete.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("sbtnDelete.Appearance.BackColor2")));
            this.sbtnDelete.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnDelete.Appearance.Font")));
            this.sbtnDelete.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("sbtnDelete.Appearance.ForeColor")));
            this.sbtnDelete.Appearance.Options.UseBackColor = true;
            this.sbtnDelete.Appearance.Options.UseFont = true;
            this.sbtnDelete.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.sbtnDelete, "sbtnDelete");
            this.sbtnDelete.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sbtnDelete.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Style3D;
            this.sbtnDelete.Name = "sbtnDelete";
            this.sbtnDelete.Click += new System.EventHandler(this.sbtnDelete_Click);
            // 
            // lblLastYear
            // 
            this.lblLastYear.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblLastYear.Appearance.Font")));
            resources.ApplyResources(this.lblLastYear, "lblLastYear");
            this.lblLastYear.Name = "lblLastYear";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl4.Appearance.Font")));
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.Name = "labelControl4";
            // 
            // lblThisYear
            // 
            this.lblThisYear.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblThisYear.Appearance.Font")));
            resources.ApplyResources(this.lblThisYear, "lblThisYear");
            this.lblThisYear.Name = "lblThisYear";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl2.Appearance.Font")));
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // chkByHour
            // 
            resources.ApplyResources(this.chkByHour, "chkByHour");
            this.chkByHour.Name = "chkByHour";
            this.chkByHour.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("chkByHour.Properties.Appearance.Font")));
            this.chkByHour.Properties.Appearance.Options.UseFont = true;
            this.chkByHour.Properties.AutoHeight = ((bool)(resources.GetObject("chkByHour.Properties.AutoHeight")));
            this.chkByHour.Properties.Caption = resources.GetString("chkByHour.Properties.Caption");
            this.chkByHour.TabStop = false;
            // 
            // chkDayComission
            // 
            resources.ApplyResources(this.chkDayComission, "chkDayComission");
            this.chkDayComission.Name = "chkDayComission";
            this.chkDayComission.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("chkDayComission.Properties.Appearance.Font")));
            this.chkDayComission.Properties.Appearance.Options.UseFont = true;
            this.chkDayComission.Properties.AutoHeight = ((bool)(resources.GetObject("chkDayComission.Properties.AutoHeight")));
            this.chkDayComission.Properties.AutoWidth = true;
            this.chkDayComission.Properties.Caption = resources.GetString("chkDayComission.Properties.Caption");
            this.chkDayComission.TabStop = false;
            // 
            // chkHourComission
            // 
            resources.ApplyResources(this.chkHourComission, "chkHourComission");
            this.chkHourComission.Name = "chkHourComission";
            this.chkHourComission.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("chkHourComission.Properties.Appearance.Font")));
            this.chkHourComission.Properties.Appearance.Options.UseFont = true;
            this.chkHourComission.Properties.AutoHeight = ((bool)(resources.GetObject("chkHourComission.Properties.AutoHeight")));
            this.chkHourComission.Properties.AutoWidth = true;
            this.chkHourComission.Properties.Caption = resources.GetString("chkHourComission.Properties.Caption");
            this.chkHourComission.TabStop = false;
            // 
            // txtDay
            // 
            resources.ApplyResources(this.txtDay, "txtDay");
            this.txtDay.Name = "txtDay";
            this.txtDay.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtDay.Properties.Appearance.Font")));
            this.txtDay.Properties.Appearance.Options.UseFont = true;
            this.txtDay.Properties.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("txtDay.Properties.AppearanceReadOnly.BackColor")));
            this.txtDay.Properties.AppearanceReadOnly.Font = ((System.Drawing.Font)(resources.GetObject("txtDay.Properties.AppearanceReadOnly.Font")));
            this.txtDay.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtDay.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtDay.TabStop = false;
            this.txtDay.Click += new System.EventHandler(this.popupKBMoney);
            this.txtDay.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtValue_KeyPress);
            // 
            // txtHour
            // 
            resources.ApplyResources(this.txtHour, "txtHour");
            this.txtHour.Name = "txtHour";
            this.txtHour.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtHour.Properties.Appearance.Font")));
            this.txtHour.Properties.Appearance.Options.UseFont = true;
            this.txtHour.Properties.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("txtHour.Properties.AppearanceReadOnly.BackColor")));
            this.txtHour.Properties.AppearanceReadOnly.Font = ((System.Drawing.Font)(resources.GetObject("txtHour.Properties.AppearanceReadOnly.Font")));
            this.txtHour.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtHour.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtHour.TabStop = false;
            this.txtHour.Click += new System.EventHandler(this.popupKBMoney);
            this.txtHour.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtValue_KeyPress);
            // 
            // chkTipCheck
            // 
            resources.ApplyResources(this.chkTipCheck, "chkTipCheck");
            this.chkTipCheck.Name = "chkTipCheck";
            this.chkTipCheck.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("chkTipCheck.Properties.Appearance.Font")));
            this.chkTipCheck.Properties.Appearance.Options.UseFont = true;
            this.chkTipCheck.Properties.AutoHeight = ((bool)(resources.GetObject("chkTipCheck.Properties.AutoHeight")));
            this.chkTipCheck.Properties.AutoWidth = true;
            this.chkTipCheck.Properties.Caption = resources.GetString("chkTipCheck.Properties.Caption");
            this.chkTipCheck.TabStop = false;
            // 
            // chkTipCash
            // 
            resources.ApplyResources(this.chkTipCash, "chkTipCash");
            this.chkTipCash.Name = "chkTipCash";
            this.chkTipCash.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("chkTipCash.Properties.Appearance.Font")));
            this.chkTipCash.Properties.Appearance.Options.UseFont = true;
            this.chkTipCash.Properties.AutoHeight = ((bool)(resources.GetObject("chkTipCash.Properties.AutoHeight")));
            this.chkTipCash.Properties.AutoWidth = true;
            this.chkTipCash.Properties.Caption = resources.GetString("chkTipCash.Properties.Caption");
            this.chkTipCash.TabStop = false;
            // 
            // txtTip
            // 
            resources.ApplyResources(this.txtTip, "txtTip");
            this.txtTip.Name = "txtTip";
            this.txtTip.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtTip.Properties.Appearance.Font")));
            this.txtTip.Properties.Appearance.Options.UseFont = true;
            this.txtTip.Properties.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("txtTip.Properties.AppearanceReadOnly.BackColor")));
            this.txtTip.Properties.AppearanceReadOnly.Font = ((System.Drawing.Font)(resources.GetObject("txtTip.Properties.AppearanceReadOnly.Font")));
            this.txtTip.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtTip.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtTip.TabStop = false;
            this.txtTip.Click += new System.EventHandler(this.popupKBPercent);
            this.txtTip.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPercent_KeyPress);
            // 
            // txtSalaryPercent
            // 
            resources.ApplyResources(this.txtSalaryPercent, "txtSalaryPercent");
            this.txtSalaryPercent.Name = "txtSalaryPercent";
            this.txtSalaryPercent.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtSalaryPercent.Properties.Appearance.Font")));
            this.txtSalaryPercent.Properties.Appearance.Options.UseFont = true;
            this.txtSalaryPercent.Properties.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("txtSalaryPercent.Properties.AppearanceReadOnly.BackColor")));
            this.txtSalaryPercent.Properties.AppearanceReadOnly.Font = ((System.Drawing.Font)(resources.GetObject("txtSalaryPercent.Properties.AppearanceReadOnly.Font")));
            this.txtSalaryPercent.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtSalaryPercent.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtSalaryPercent.TabStop = false;
            this.txtSalaryPercent.Click += new System.EventHandler(this.popupKBPercent);
            this.txtSalaryPercent.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPercent_KeyPress);
            // 
            // ptAvatar
            // 
            resources.ApplyResources(this.ptAvatar, "ptAvatar");
            this.ptAvatar.Name = "ptAvatar";
            this.ptAvatar.TabStop = false;
            // 
            // sbtnSave
            // 
            this.sbtnSave.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("sbtnSave.Appearance.BackColor")));
            this.sbtnSave.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("sbtnSave.Appearance.BackColor2")));
            this.sbtnSave.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnSave.Appearance.Font")));
            this.sbtnSave.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("sbtnSave.Appearance.ForeColor")));
            this.sbtnSave.Appearance.Options.UseBackColor = true;
            this.sbtnSave.Appearance.Options.UseFont = true;
            this.sbtnSave.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.sbtnSave, "sbtnSave");
            this.sbtnSave.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sbtnSave.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Style3D;
            this.sbtnSave.Name = "sbtnSave";
            this.sbtnSave.Click += new System.EventHandler(this.sbtnSave_Click);
            // 
            // sbtnAddNew
            // 
            this.sbtnAddNew.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("sbtnAddNew.Appearance.BackColor")));
            this.sbtnAddNew.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("sbtnAddNew.Appearance.BackColor2")));
            this.sbtnAddNew.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnAddNew.Appearance.Font")));
            this.sbtnAddNew.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("sbtnAddNew.Appearance.ForeColor")));
            this.sbtnAddNew.Appearance.Options.UseBackColor = true;
            this.sbtnAddNew.Appearance.Options.UseFont = true;
            this.sbtnAddNew.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.sbtnAddNew, "sbtnAddNew");
            this.sbtnAddNew.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sbtnAddNew.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Style3D;
            this.sbtnAddNew.Name = "sbtnAddNew";
            this.sbtnAddNew.Click += new System.EventHandler(this.sbtnAddNew_Click);
            // 
            // sbtnClose
            // 
            this.sbtnClose.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("sbtnClose.Appearance.BackColor")));
            this.sbtnClose.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("sbtnClose.Appearance.BackColor2")));
            this.sbtnClose.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("sbtnClose.Appearance.BorderColor")));
            this.sbtnClose.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnClose.Appearance.Font")));
            this.sbtnClose.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("sbtnClose.Appearance.ForeColor")));
            this.sbtnClose.Appearance.Options.UseBackColor = true;
            this.sbtnClose.Appearance.Options.UseBorderColor = true;
            this.sbtnClose.Appearance.Options.UseFont = true;
            this.sbtnClose.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.sbtnClose, "sbtnClose");
            this.sbtnClose.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sbtnClose.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Style3D;
            this.sbtnClose.Name = "sbtnClose";
            this.sbtnClose.Click += new System.EventHandler(this.sbtnClose_Click);
            // 
            // label9
            // 
            this.label9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // txtPassword
            // 
            resources.ApplyResources(this.txtPassword, "txtPassword");
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtPassword.Properties.Appearance.Font")));
            this.txtPassword.Properties.Appearance.Options.UseFont = true;
            this.txtPassword.Properties.Appearance.Options.UseTextOptions = true;
            this.txtPassword.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtPassword.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtPassword.TabStop = false;
            this.txtPassword.Click += new System.EventHandler(this.popupKBNumPad);
            this.txtPassword.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtPassword_KeyUp);
            // 
            // dtSatEnd
            // 
            resources.ApplyResources(this.dtSatEnd, "dtSatEnd");
            this.dtSatEnd.Name = "dtSatEnd";
            this.dtSatEnd.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("dtSatEnd.Properties.Appearance.Font")));
            this.dtSatEnd.Properties.Appearance.Options.UseFont = true;
            this.dtSatEnd.Properties.Appearance.Options.UseTextOptions = true;
            this.dtSatEnd.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dtSatEnd.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dtSatEnd.Properties.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("dtSatEnd.Properties.AppearanceReadOnly.BackColor")));
            this.dtSatEnd.Properties.AppearanceReadOnly.BackColor2 = ((System.Drawing.Color)(resources.GetObject("dtSatEnd.Properties.AppearanceReadOnly.BackColor2")));
            this.dtSatEnd.Properties.AppearanceReadOnly.Font = ((System.Drawing.Font)(resources.GetObject("dtSatEnd.Properties.AppearanceReadOnly.Font")));
            this.dtSatEnd.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.dtSatEnd.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.dtSatEnd.Properties.ReadOnly = true;
            this.dtSatEnd.Click += new System.EventHandler(this.popupKBTime);
            // 
            // dtSatStart
            // 
            resources.ApplyResources(this.dtSatStart, "dtSatStart");
            this.dtSatStart.Name = "dtSatStart";
            this.dtSatStart.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("dtSatStart.Properties.Appearance.Font")));
            this.dtSatStart.Properties.Appearance.Options.UseFont = true;
            this.dtSatStart.Properties.Appearance.Options.UseTextOptions = true;
            this.dtSatStart.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dtSatStart.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dtSatStart.Properties.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("dtSatStart.Properties.AppearanceReadOnly.BackColor")));
            this.dtSatStart.Properties.AppearanceReadOnly.BackColor2 = ((System.Drawing.Color)(resources.GetObject("dtSatStart.Properties.AppearanceReadOnly.BackColor2")));
            this.dtSatStart.Properties.AppearanceReadOnly.Font = ((System.Drawing.Font)(resources.GetObject("dtSatStart.Properties.AppearanceReadOnly.Font")));
            this.dtSatStart.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.dtSatStart.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.dtSatStart.Properties.ReadOnly = true;
            this.dtSatStart.Click += new System.EventHandler(this.popupKBTime);
            // 
            // dtWedEnd
            // 
            resources.ApplyResources(this.dtWedEnd, "dtWedEnd");
            this.dtWedEnd.Name = "dtWedEnd";
            this.dtWedEnd.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("dtWedEnd.Properties.Appearance.Font")));
            this.dtWedEnd.Properties.Appearance.Options.UseFont = true;
            this.dtWedEnd.Properties.Appearance.Options.UseTextOptions = true;
            this.dtWedEnd.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dtWedEnd.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dtWedEnd.Properties.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("dtWedEnd.Properties.AppearanceReadOnly.BackColor")));
            this.dtWedEnd.Properties.AppearanceReadOnly.BackColor2 = ((System.Drawing.Color)(resources.GetObject("dtWedEnd.Properties.AppearanceReadOnly.BackColor2")));
            this.dtWedEnd.Properties.AppearanceReadOnly.Font = ((System.Drawing.Font)(resources.GetObject("dtWedEnd.Properties.AppearanceReadOnly.Font")));
            this.dtWedEnd.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.dtWedEnd.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.dtWedEnd.Properties.ReadOnly = true;
            this.dtWedEnd.Click += new System.EventHandler(this.popupKBTime);
            // 
            // dtWedStart
            // 
            resources.ApplyResources(this.dtWedStart, "dtWedStart");
            this.dtWedStart.Name = "dtWedStart";
            this.dtWedStart.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("dtWedStart.Properties.Appearance.Font")));
            this.dtWedStart.Properties.Appearance.Options.UseFont = true;
            this.dtWedStart.Properties.Appearance.Options.UseTextOptions = true;
            this.dtWedStart.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dtWedStart.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dtWedStart.Properties.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("dtWedStart.Properties.AppearanceReadOnly.BackColor")));
            this.dtWedStart.Properties.AppearanceReadOnly.BackColor2 = ((System.Drawing.Color)(resources.GetObject("dtWedStart.Properties.AppearanceReadOnly.BackColor2")));
            this.dtWedStart.Properties.AppearanceReadOnly.Font = ((System.Drawing.Font)(resources.GetObject("dtWedStart.Properties.AppearanceReadOnly.Font")));
            this.dtWedStart.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.dtWedStart.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.dtWedStart.Properties.ReadOnly = true;
            this.dtWedStart.Click += new System.EventHandler(this.popupKBTime);
            // 
            // dtFriEnd
            // 
            resources.ApplyResources(this.dtFriEnd, "dtFriEnd");
            this.dtFriEnd.Name = "dtFriEnd";
            this.dtFriEnd.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("dtFriEnd.Properties.Appearance.Font")));
            this.dtFriEnd.Properties.Appearance.Options.UseFont = true;
            this.dtFriEnd.Properties.Appearance.Options.UseTextOptions = true;
            this.dtFriEnd.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dtFriEnd.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dtFriEnd.Properties.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("dtFriEnd.Properties.AppearanceReadOnly.BackColor")));
            this.dtFriEnd.Properties.AppearanceReadOnly.BackColor2 = ((System.Drawing.Color)(resources.GetObject("dtFriEnd.Properties.AppearanceReadOnly.BackColor2")));
            this.dtFriEnd.Properties.AppearanceReadOnly.Font = ((System.Drawing.Font)(resources.GetObject("dtFriEnd.Properties.AppearanceReadOnly.Font")));
            this.dtFriEnd.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.dtFriEnd.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.dtFriEnd.Properties.ReadOnly = true;
            this.dtFriEnd.Click += new System.EventHandler(this.popupKBTime);
            // 
            // dtFriStart
            // 
            resources.ApplyResources(this.dtFriStart, "dtFriStart");
            this.dtFriStart.Name = "dtFriStart";
            this.dtFriStart.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("dtFriStart.Properties.Appearance.Font")));
            this.dtFriStart.Properties.Appearance.Options.UseFont = true;
            this.dtFriStart.Properties.Appearance.Options.UseTextOptions = true;
            this.dtFriStart.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dtFriStart.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dtFriStart.Properties.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("dtFriStart.Properties.AppearanceReadOnly.BackColor")));
            this.dtFriStart.Properties.AppearanceReadOnly.BackColor2 = ((System.Drawing.Color)(resources.GetObject("dtFriStart.Properties.AppearanceReadOnly.BackColor2")));
            this.dtFriStart.Properties.AppearanceReadOnly.Font = ((System.Drawing.Font)(resources.GetObject("dtFriStart.Properties.AppearanceReadOnly.Font")));
            this.dtFriStart.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.dtFriStart.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.dtFriStart.Properties.ReadOnly = true;
            this.dtFriStart.Click += new System.EventHandler(this.popupKBTime);
            // 
            // dtTuesdayEnd
            // 
            resources.ApplyResources(this.dtTuesdayEnd, "dtTuesdayEnd");
            this.dtTuesdayEnd.Name = "dtTuesdayEnd";
            this.dtTuesdayEnd.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("dtTuesdayEnd.Properties.Appearance.Font")));
            this.dtTuesdayEnd.Properties.Appearance.Options.UseFont = true;
            this.dtTuesdayEnd.Properties.Appearance.Options.UseTextOptions = true;
            this.dtTuesdayEnd.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dtTuesdayEnd.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dtTuesdayEnd.Properties.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("dtTuesdayEnd.Properties.AppearanceReadOnly.BackColor")));
            this.dtTuesdayEnd.Properties.AppearanceReadOnly.BackColor2 = ((System.Drawing.Color)(resources.GetObject("dtTuesdayEnd.Properties.AppearanceReadOnly.BackColor2")));
            this.dtTuesdayEnd.Properties.AppearanceReadOnly.Font = ((System.Drawing.Font)(resources.GetObject("dtTuesdayEnd.Properties.AppearanceReadOnly.Font")));
            this.dtTuesdayEnd.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.dtTuesdayEnd.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.dtTuesdayEnd.Properties.ReadOnly = true;
            this.dtTuesdayEnd.Click += new System.EventHandler(this.popupKBTime);
            // 
            // dtTuesdayStart
            // 
            resources.ApplyResources(this.dtTuesdayStart, "dtTuesdayStart");
            this.dtTuesdayStart.Name = "dtTuesdayStart";
            this.dtTuesdayStart.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("dtTuesdayStart.Properties.Appearance.Font")));
            this.dtTuesdayStart.Properties.Appearance.Options.UseFont = true;
            this.dtTuesdayStart.Properties.Appearance.Options.UseTextOptions = true;
            this.dtTuesdayStart.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dtTuesdayStart.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dtTuesdayStart.Properties.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("dtTuesdayStart.Properties.AppearanceReadOnly.BackColor")));
            this.dtTuesdayStart.Properties.AppearanceReadOnly.BackColor2 = ((System.Drawing.Color)(resources.GetObject("dtTuesdayStart.Properties.AppearanceReadOnly.BackColor2")));
            this.dtTuesdayStart.Properties.AppearanceReadOnly.Font = ((System.Drawing.Font)(resources.GetObject("dtTuesdayStart.Properties.AppearanceReadOnly.Font")));
            this.dtTuesdayStart.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.dtTuesdayStart.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.dtTuesdayStart.Properties.ReadOnly = true;
            this.dtTuesdayStart.Click += new System.EventHandler(this.popupKBTime);
            // 
            // dtSunEnd
            // 
            resources.ApplyResources(this.dtSunEnd, "dtSunEnd");
            this.dtSunEnd.Name = "dtSunEnd";
            this.dtSunEnd.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("dtSunEnd.Properties.Appearance.Font")));
            this.dtSunEnd.Properties.Appearance.Options.UseFont = true;
            this.dtSunEnd.Properties.Appearance.Options.UseTextOptions = true;
            this.dtSunEnd.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dtSunEnd.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dtSunEnd.Properties.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("dtSunEnd.Properties.AppearanceReadOnly.BackColor")));
            this.dtSunEnd.Properties.AppearanceReadOnly.BackColor2 = ((System.Drawing.Color)(resources.GetObject("dtSunEnd.Properties.AppearanceReadOnly.BackColor2")));
            this.dtSunEnd.Properties.AppearanceReadOnly.Font = ((System.Drawing.Font)(resources.GetObject("dtSunEnd.Properties.AppearanceReadOnly.Font")));
            this.dtSunEnd.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.dtSunEnd.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.dtSunEnd.Properties.ReadOnly = true;
            this.dtSunEnd.Click += new System.EventHandler(this.popupKBTime);
            // 
            // dtSunStart
            // 
            resources.ApplyResources(this.dtSunStart, "dtSunStart");
            this.dtSunStart.Name = "dtSunStart";
            this.dtSunStart.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("dtSunStart.Properties.Appearance.Font")));
            this.dtSunStart.Properties.Appearance.Options.UseFont = true;
            this.dtSunStart.Properties.Appearance.Options.UseTextOptions = true;
            this.dtSunStart.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dtSunStart.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dtSunStart.Properties.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("dtSunStart.Properties.AppearanceReadOnly.BackColor")));
            this.dtSunStart.Properties.AppearanceReadOnly.BackColor2 = ((System.Drawing.Color)(resources.GetObject("dtSunStart.Properties.AppearanceReadOnly.BackColor2")));
            this.dtSunStart.Properties.AppearanceReadOnly.Font = ((System.Drawing.Font)(resources.GetObject("dtSunStart.Properties.AppearanceReadOnly.Font")));
            this.dtSunStart.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.dtSunStart.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.dtSunStart.Properties.ReadOnly = true;
            this.dtSunStart.Click += new System.EventHandler(this.popupKBTime);
            // 
            // dtThursEnd
            // 
            resources.ApplyResources(this.dtThursEnd, "dtThursEnd");
            this.dtThursEnd.Name = "dtThursEnd";
            this.dtThursEnd.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("dtThursEnd.Properties.Appearance.Font")));
            this.dtThursEnd.Properties.Appearance.Options.UseFont = true;
            this.dtThursEnd.Properties.Appearance.Options.UseTextOptions = true;
            this.dtThursEnd.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dtThursEnd.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dtThursEnd.Properties.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("dtThursEnd.Properties.AppearanceReadOnly.BackColor")));
            this.dtThursEnd.Properties.AppearanceReadOnly.BackColor2 = ((System.Drawing.Color)(resources.GetObject("dtThursEnd.Properties.AppearanceReadOnly.BackColor2")));
            this.dtThursEnd.Properties.AppearanceReadOnly.Font = ((System.Drawing.Font)(resources.GetObject("dtThursEnd.Properties.AppearanceReadOnly.Font")));
            this.dtThursEnd.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.dtThursEnd.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.dtThursEnd.Properties.ReadOnly = true;
            this.dtThursEnd.Click += new System.EventHandler(this.popupKBTime);
            // 
            // dtThursStart
            // 
            resources.ApplyResources(this.dtThursStart, "dtThursStart");
            this.dtThursStart.Name = "dtThursStart";
            this.dtThursStart.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("dtThursStart.Properties.Appearance.Font")));
            this.dtThursStart.Properties.Appearance.Options.UseFont = true;
            this.dtThursStart.Properties.Appearance.Options.UseTextOptions = true;
            this.dtThursStart.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dtThursStart.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dtThursStart.Properties.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("dtThursStart.Properties.AppearanceReadOnly.BackColor")));
            this.dtThursStart.Properties.AppearanceReadOnly.BackColor2 = ((System.Drawing.Color)(resources.GetObject("dtThursStart.Properties.AppearanceReadOnly.BackColor2")));
            this.dtThursStart.Properties.AppearanceReadOnly.Font = ((System.Drawing.Font)(resources.GetObject("dtThursStart.Properties.AppearanceReadOnly.Font")));
            this.dtThursStart.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.dtThursStart.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.dtThursStart.Properties.ReadOnly = true;
            this.dtThursStart.Click += new System.EventHandler(this.popupKBTime);
            // 
            // dtMonDayEnd
            // 
            resources.ApplyResources(this.dtMonDayEnd, "dtMonDayEnd");
            this.dtMonDayEnd.Name = "dtMonDayEnd";
            this.dtMonDayEnd.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("dtMonDayEnd.Properties.Appearance.Font")));
            this.dtMonDayEnd.Properties.Appearance.Options.UseFont = true;
            this.dtMonDayEnd.Properties.Appearance.Options.UseTextOptions = true;
            this.dtMonDayEnd.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dtMonDayEnd.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dtMonDayEnd.Properties.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("dtMonDayEnd.Properties.AppearanceReadOnly.BackColor")));
            this.dtMonDayEnd.Properties.AppearanceReadOnly.BackColor2 = ((System.Drawing.Color)(resources.GetObject("dtMonDayEnd.Properties.AppearanceReadOnly.BackColor2")));
            this.dtMonDayEnd.Properties.AppearanceReadOnly.Font = ((System.Drawing.Font)(resources.GetObject("dtMonDayEnd.Properties.AppearanceReadOnly.Font")));
            this.dtMonDayEnd.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.dtMonDayEnd.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.dtMonDayEnd.Properties.ReadOnly = true;
            this.dtMonDayEnd.Click += new System.EventHandler(this.popupKBTime);
            // 
            // dtMonDayStart
            // 
            resources.ApplyResources(this.dtMonDayStart, "dtMonDayStart");
            this.dtMonDayStart.Name = "dtMonDayStart";
            this.dtMonDayStart.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("dtMonDayStart.Properties.Appearance.Font")));
            this.dtMonDayStart.Properties.Appearance.Options.UseFont = true;
            this.dtMonDayStart.Properties.Appearance.Options.UseTextOptions = true;
            this.dtMonDayStart.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dtMonDayStart.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dtMonDayStart.Properties.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("dtMonDayStart.Properties.AppearanceReadOnly.BackColor")));
            this.dtMonDayStart.Properties.AppearanceReadOnly.BackColor2 = ((System.Drawing.Color)(resources.GetObject("dtMonDayStart.Properties.AppearanceReadOnly.BackColor2")));
            this.dtMonDayStart.Properties.AppearanceReadOnly.Font = ((System.Drawing.Font)(resources.GetObject("dtMonDayStart.Properties.AppearanceReadOnly.Font")));
        }
    }
}
