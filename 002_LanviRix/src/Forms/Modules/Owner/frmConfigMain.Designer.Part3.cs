namespace LanviRix.Forms.Modules.Owner {
    partial class frmConfigMain {
        private void InitializeComponentPart3() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConfigMain));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
            this.timeOpenTue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("timeOpenTue.Properties.Buttons"))), resources.GetString("timeOpenTue.Properties.Buttons1"), ((int)(resources.GetObject("timeOpenTue.Properties.Buttons2"))), ((bool)(resources.GetObject("timeOpenTue.Properties.Buttons3"))), ((bool)(resources.GetObject("timeOpenTue.Properties.Buttons4"))), ((bool)(resources.GetObject("timeOpenTue.Properties.Buttons5"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("timeOpenTue.Properties.Buttons6"))), ((System.Drawing.Image)(resources.GetObject("timeOpenTue.Properties.Buttons7"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject15, resources.GetString("timeOpenTue.Properties.Buttons8"), resources.GetObject("timeOpenTue.Properties.Buttons9"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("timeOpenTue.Properties.Buttons10"))), ((bool)(resources.GetObject("timeOpenTue.Properties.Buttons11"))))});
            this.timeOpenTue.Properties.Mask.EditMask = resources.GetString("timeOpenTue.Properties.Mask.EditMask");
            this.timeOpenTue.Properties.TimeEditStyle = DevExpress.XtraEditors.Repository.TimeEditStyle.TouchUI;
            this.timeOpenTue.Properties.TouchUIMinuteIncrement = 5;
            this.timeOpenTue.Properties.TouchUISecondIncrement = 60;
            this.timeOpenTue.StyleController = this.layoutControl1;
            // 
            // chkOpenSun
            // 
            resources.ApplyResources(this.chkOpenSun, "chkOpenSun");
            this.chkOpenSun.Name = "chkOpenSun";
            this.chkOpenSun.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("chkOpenSun.Properties.Appearance.Font")));
            this.chkOpenSun.Properties.Appearance.Options.UseFont = true;
            this.chkOpenSun.Properties.AutoHeight = ((bool)(resources.GetObject("chkOpenSun.Properties.AutoHeight")));
            this.chkOpenSun.Properties.AutoWidth = true;
            this.chkOpenSun.Properties.Caption = resources.GetString("chkOpenSun.Properties.Caption");
            this.chkOpenSun.StyleController = this.layoutControl1;
            this.chkOpenSun.CheckedChanged += new System.EventHandler(this.chkOpenSun_CheckedChanged);
            // 
            // chkOpenSat
            // 
            resources.ApplyResources(this.chkOpenSat, "chkOpenSat");
            this.chkOpenSat.Name = "chkOpenSat";
            this.chkOpenSat.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("chkOpenSat.Properties.Appearance.Font")));
            this.chkOpenSat.Properties.Appearance.Options.UseFont = true;
            this.chkOpenSat.Properties.AutoHeight = ((bool)(resources.GetObject("chkOpenSat.Properties.AutoHeight")));
            this.chkOpenSat.Properties.AutoWidth = true;
            this.chkOpenSat.Properties.Caption = resources.GetString("chkOpenSat.Properties.Caption");
            this.chkOpenSat.StyleController = this.layoutControl1;
            this.chkOpenSat.CheckedChanged += new System.EventHandler(this.chkOpenSat_CheckedChanged);
            // 
            // chkOpenFri
            // 
            resources.ApplyResources(this.chkOpenFri, "chkOpenFri");
            this.chkOpenFri.Name = "chkOpenFri";
            this.chkOpenFri.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("chkOpenFri.Properties.Appearance.Font")));
            this.chkOpenFri.Properties.Appearance.Options.UseFont = true;
            this.chkOpenFri.Properties.AutoHeight = ((bool)(resources.GetObject("chkOpenFri.Properties.AutoHeight")));
            this.chkOpenFri.Properties.AutoWidth = true;
            this.chkOpenFri.Properties.Caption = resources.GetString("chkOpenFri.Properties.Caption");
            this.chkOpenFri.StyleController = this.layoutControl1;
            this.chkOpenFri.CheckedChanged += new System.EventHandler(this.chkOpenFri_CheckedChanged);
            // 
            // chkOpenThur
            // 
            resources.ApplyResources(this.chkOpenThur, "chkOpenThur");
            this.chkOpenThur.Name = "chkOpenThur";
            this.chkOpenThur.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("chkOpenThur.Properties.Appearance.Font")));
            this.chkOpenThur.Properties.Appearance.Options.UseFont = true;
            this.chkOpenThur.Properties.AutoHeight = ((bool)(resources.GetObject("chkOpenThur.Properties.AutoHeight")));
            this.chkOpenThur.Properties.AutoWidth = true;
            this.chkOpenThur.Properties.Caption = resources.GetString("chkOpenThur.Properties.Caption");
            this.chkOpenThur.StyleController = this.layoutControl1;
            this.chkOpenThur.CheckedChanged += new System.EventHandler(this.chkOpenThur_CheckedChanged);
            // 
            // chkOpenWed
            // 
            resources.ApplyResources(this.chkOpenWed, "chkOpenWed");
            this.chkOpenWed.Name = "chkOpenWed";
            this.chkOpenWed.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("chkOpenWed.Properties.Appearance.Font")));
            this.chkOpenWed.Properties.Appearance.Options.UseFont = true;
            this.chkOpenWed.Properties.AutoHeight = ((bool)(resources.GetObject("chkOpenWed.Properties.AutoHeight")));
            this.chkOpenWed.Properties.AutoWidth = true;
            this.chkOpenWed.Properties.Caption = resources.GetString("chkOpenWed.Properties.Caption");
            this.chkOpenWed.StyleController = this.layoutControl1;
            this.chkOpenWed.CheckedChanged += new System.EventHandler(this.chkOpenWed_CheckedChanged);
            // 
            // chkOpenTue
            // 
            resources.ApplyResources(this.chkOpenTue, "chkOpenTue");
            this.chkOpenTue.Name = "chkOpenTue";
            this.chkOpenTue.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("chkOpenTue.Properties.Appearance.Font")));
            this.chkOpenTue.Properties.Appearance.Options.UseFont = true;
            this.chkOpenTue.Properties.AutoHeight = ((bool)(resources.GetObject("chkOpenTue.Properties.AutoHeight")));
            this.chkOpenTue.Properties.AutoWidth = true;
            this.chkOpenTue.Properties.Caption = resources.GetString("chkOpenTue.Properties.Caption");
            this.chkOpenTue.StyleController = this.layoutControl1;
            this.chkOpenTue.CheckedChanged += new System.EventHandler(this.chkOpenTue_CheckedChanged);
            // 
            // chkOpenMon
            // 
            resources.ApplyResources(this.chkOpenMon, "chkOpenMon");
            this.chkOpenMon.Name = "chkOpenMon";
            this.chkOpenMon.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("chkOpenMon.Properties.Appearance.Font")));
            this.chkOpenMon.Properties.Appearance.Options.UseFont = true;
            this.chkOpenMon.Properties.AutoHeight = ((bool)(resources.GetObject("chkOpenMon.Properties.AutoHeight")));
            this.chkOpenMon.Properties.AutoWidth = true;
            this.chkOpenMon.Properties.Caption = resources.GetString("chkOpenMon.Properties.Caption");
            this.chkOpenMon.StyleController = this.layoutControl1;
            this.chkOpenMon.CheckedChanged += new System.EventHandler(this.chkOpenMon_CheckedChanged);
            // 
            // sbtnSyncData
            // 
            this.sbtnSyncData.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("sbtnSyncData.Appearance.BackColor")));
            this.sbtnSyncData.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("sbtnSyncData.Appearance.BackColor2")));
            this.sbtnSyncData.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnSyncData.Appearance.Font")));
            this.sbtnSyncData.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("sbtnSyncData.Appearance.ForeColor")));
            this.sbtnSyncData.Appearance.Options.UseBackColor = true;
            this.sbtnSyncData.Appearance.Options.UseFont = true;
            this.sbtnSyncData.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.sbtnSyncData, "sbtnSyncData");
            this.sbtnSyncData.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sbtnSyncData.Name = "sbtnSyncData";
            this.sbtnSyncData.StyleController = this.layoutControl1;
            this.sbtnSyncData.Tag = "";
            this.sbtnSyncData.Click += new System.EventHandler(this.sbtnSyncData_Click);
            // 
            // mmeUrlAPI
            // 
            resources.ApplyResources(this.mmeUrlAPI, "mmeUrlAPI");
            this.mmeUrlAPI.Name = "mmeUrlAPI";
            this.mmeUrlAPI.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("mmeUrlAPI.Properties.Appearance.Font")));
            this.mmeUrlAPI.Properties.Appearance.Options.UseFont = true;
            this.mmeUrlAPI.StyleController = this.layoutControl1;
            // 
            // txtHourPerDay
            // 
            resources.ApplyResources(this.txtHourPerDay, "txtHourPerDay");
            this.txtHourPerDay.Name = "txtHourPerDay";
            this.txtHourPerDay.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtHourPerDay.Properties.Appearance.Font")));
            this.txtHourPerDay.Properties.Appearance.Options.UseFont = true;
            this.txtHourPerDay.Properties.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("txtHourPerDay.Properties.AppearanceReadOnly.BackColor")));
            this.txtHourPerDay.Properties.AppearanceReadOnly.Font = ((System.Drawing.Font)(resources.GetObject("txtHourPerDay.Properties.AppearanceReadOnly.Font")));
            this.txtHourPerDay.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtHourPerDay.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtHourPerDay.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtHourPerDay.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtHourPerDay.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtHourPerDay.Properties.ReadOnly = true;
            this.txtHourPerDay.StyleController = this.layoutControl1;
            this.txtHourPerDay.Tag = "hour per a day";
            this.txtHourPerDay.Click += new System.EventHandler(this.popupKBNumPad);
            // 
            // chkDisplayTotalMoney
            // 
            resources.ApplyResources(this.chkDisplayTotalMoney, "chkDisplayTotalMoney");
            this.chkDisplayTotalMoney.Name = "chkDisplayTotalMoney";
            this.chkDisplayTotalMoney.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("chkDisplayTotalMoney.Properties.Appearance.Font")));
            this.chkDisplayTotalMoney.Properties.Appearance.Options.UseFont = true;
            this.chkDisplayTotalMoney.Properties.AutoHeight = ((bool)(resources.GetObject("chkDisplayTotalMoney.Properties.AutoHeight")));
            this.chkDisplayTotalMoney.Properties.Caption = resources.GetString("chkDisplayTotalMoney.Properties.Caption");
            this.chkDisplayTotalMoney.StyleController = this.layoutControl1;
            // 
            // txtSystemName
            // 
            resources.ApplyResources(this.txtSystemName, "txtSystemName");
            this.txtSystemName.Name = "txtSystemName";
            this.txtSystemName.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtSystemName.Properties.Appearance.Font")));
            this.txtSystemName.Properties.Appearance.Options.UseFont = true;
            this.txtSystemName.Properties.AutoHeight = ((bool)(resources.GetObject("txtSystemName.Properties.AutoHeight")));
            this.txtSystemName.StyleController = this.layoutControl1;
            // 
            // gridRole
            // 
            this.gridRole.AllowRestoreSelectionAndFocusedRow = DevExpress.Utils.DefaultBoolean.False;
            resources.ApplyResources(this.gridRole, "gridRole");
            this.gridRole.MainView = this.gridView2;
            this.gridRole.Name = "gridRole";
            this.gridRole.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            this.gridRole.Click += new System.EventHandler(this.gridRole_Click);
            // 
            // gridView2
            // 
            this.gridView2.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView2.Appearance.FocusedRow.BackColor")));
            this.gridView2.Appearance.FocusedRow.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridView2.Appearance.FocusedRow.BackColor2")));
            this.gridView2.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView2.Appearance.GroupRow.Font = ((System.Drawing.Font)(resources.GetObject("gridView2.Appearance.GroupRow.Font")));
            this.gridView2.Appearance.GroupRow.Options.UseFont = true;
            this.gridView2.Appearance.HeaderPanel.Font = ((System.Drawing.Font)(resources.GetObject("gridView2.Appearance.HeaderPanel.Font")));
            this.gridView2.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView2.Appearance.Row.Font = ((System.Drawing.Font)(resources.GetObject("gridView2.Appearance.Row.Font")));
            this.gridView2.Appearance.Row.Options.UseFont = true;
            this.gridView2.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView2.Appearance.SelectedRow.BackColor")));
            this.gridView2.Appearance.SelectedRow.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridView2.Appearance.SelectedRow.BackColor2")));
            this.gridView2.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView2.Appearance.SelectedRow.ForeColor")));
            this.gridView2.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView2.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridView2.ColumnPanelRowHeight = 40;
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn6,
            this.gridColumn9});
            this.gridView2.GridControl = this.gridRole;
            resources.ApplyResources(this.gridView2, "gridView2");
            this.gridView2.GroupRowHeight = 45;
            this.gridView2.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsBehavior.AllowPixelScrolling = DevExpress.Utils.DefaultBoolean.True;
            this.gridView2.OptionsBehavior.Editable = false;
            this.gridView2.OptionsDetail.DetailMode = DevExpress.XtraGrid.Views.Grid.DetailMode.Classic;
            this.gridView2.OptionsDetail.EnableMasterViewMode = false;
            this.gridView2.OptionsSelection.CheckBoxSelectorColumnWidth = 35;
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridView2.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridView2.OptionsSelection.MultiSelect = true;
            this.gridView2.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridView2.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.True;
            this.gridView2.OptionsSelection.ShowCheckBoxSelectorInGroupRow = DevExpress.Utils.DefaultBoolean.True;
            this.gridView2.OptionsView.AllowHtmlDrawHeaders = true;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            this.gridView2.RowHeight = 45;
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
            this.gridColumn9.MinWidth = 270;
            this.gridColumn9.Name = "gridColumn9";
            // 
            // chkReportDisable
            // 
            resources.ApplyResources(this.chkReportDisable, "chkReportDisable");
            this.chkReportDisable.Name = "chkReportDisable";
            this.chkReportDisable.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("chkReportDisable.Properties.Appearance.Font")));
            this.chkReportDisable.Properties.Appearance.Options.UseFont = true;
            this.chkReportDisable.Properties.AutoHeight = ((bool)(resources.GetObject("chkReportDisable.Properties.AutoHeight")));
            this.chkReportDisable.Properties.Caption = resources.GetString("chkReportDisable.Properties.Caption");
            this.chkReportDisable.StyleController = this.layoutControl1;
            // 
            // chkRecriptDisable
            // 
            resources.ApplyResources(this.chkRecriptDisable, "chkRecriptDisable");
            this.chkRecriptDisable.Name = "chkRecriptDisable";
            this.chkRecriptDisable.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("chkRecriptDisable.Properties.Appearance.Font")));
            this.chkRecriptDisable.Properties.Appearance.Options.UseFont = true;
            this.chkRecriptDisable.Properties.AutoHeight = ((bool)(resources.GetObject("chkRecriptDisable.Properties.AutoHeight")));
            this.chkRecriptDisable.Properties.Caption = resources.GetString("chkRecriptDisable.Properties.Caption");
            this.chkRecriptDisable.StyleController = this.layoutControl1;
            // 
            // sbtnDrawerEnable
            // 
            this.sbtnDrawerEnable.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnDrawerEnable.Appearance.Font")));
            this.sbtnDrawerEnable.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnDrawerEnable, "sbtnDrawerEnable");
            this.sbtnDrawerEnable.Name = "sbtnDrawerEnable";
            this.sbtnDrawerEnable.StyleController = this.layoutControl1;
            this.sbtnDrawerEnable.Click += new System.EventHandler(this.sbtnDrawerEnable_Click);
            // 
            // timeLogOut
            // 
            resources.ApplyResources(this.timeLogOut, "timeLogOut");
            this.timeLogOut.Name = "timeLogOut";
            this.timeLogOut.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.timeLogOut.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("timeLogOut.Properties.Appearance.Font")));
            this.timeLogOut.Properties.Appearance.Options.UseFont = true;
            this.timeLogOut.Properties.Appearance.Options.UseTextOptions = true;
            this.timeLogOut.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeLogOut.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.timeLogOut.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("timeLogOut.Properties.Buttons"))), resources.GetString("timeLogOut.Properties.Buttons1"), ((int)(resources.GetObject("timeLogOut.Properties.Buttons2"))), ((bool)(resources.GetObject("timeLogOut.Properties.Buttons3"))), ((bool)(resources.GetObject("timeLogOut.Properties.Buttons4"))), ((bool)(resources.GetObject("timeLogOut.Properties.Buttons5"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("timeLogOut.Properties.Buttons6"))), ((System.Drawing.Image)(resources.GetObject("timeLogOut.Properties.Buttons7"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject16, resources.GetString("timeLogOut.Properties.Buttons8"), resources.GetObject("timeLogOut.Properties.Buttons9"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("timeLogOut.Properties.Buttons10"))), ((bool)(resources.GetObject("timeLogOut.Properties.Buttons11"))))});
            this.timeLogOut.Properties.TimeEditStyle = DevExpress.XtraEditors.Repository.TimeEditStyle.TouchUI;
            this.timeLogOut.Properties.TouchUISecondIncrement = 60;
            this.timeLogOut.StyleController = this.layoutControl1;
            // 
            // sbtnCheckLisence
            // 
            this.sbtnCheckLisence.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnCheckLisence.Appearance.Font")));
            this.sbtnCheckLisence.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("sbtnCheckLisence.Appearance.ForeColor")));
            this.sbtnCheckLisence.Appearance.Options.UseFont = true;
            this.sbtnCheckLisence.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.sbtnCheckLisence, "sbtnCheckLisence");
            this.sbtnCheckLisence.Name = "sbtnCheckLisence";
            this.sbtnCheckLisence.StyleController = this.layoutControl1;
            this.sbtnCheckLisence.Click += new System.EventHandler(this.sbtnCheckLisence_Click);
            // 
            // txtProductTax
            // 
            resources.ApplyResources(this.txtProductTax, "txtProductTax");
            this.txtProductTax.Name = "txtProductTax";
            this.txtProductTax.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtProductTax.Properties.Appearance.Font")));
            this.txtProductTax.Properties.Appearance.Options.UseFont = true;
            this.txtProductTax.Properties.Appearance.Options.UseTextOptions = true;
            this.txtProductTax.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtProductTax.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtProductTax.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.txtProductTax.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtProductTax.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtProductTax.Properties.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("txtProductTax.Properties.AppearanceReadOnly.BackColor")));
            this.txtProductTax.Properties.AppearanceReadOnly.Font = ((System.Drawing.Font)(resources.GetObject("txtProductTax.Properties.AppearanceReadOnly.Font")));
            this.txtProductTax.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtProductTax.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtProductTax.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtProductTax.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtProductTax.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtProductTax.Properties.ReadOnly = true;
            this.txtProductTax.StyleController = this.layoutControl1;
            this.txtProductTax.Click += new System.EventHandler(this.popupKBTax);
            // 
            // txtPriceVirtual
            // 
            resources.ApplyResources(this.txtPriceVirtual, "txtPriceVirtual");
            this.txtPriceVirtual.Name = "txtPriceVirtual";
            this.txtPriceVirtual.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtPriceVirtual.Properties.Appearance.Font")));
            this.txtPriceVirtual.Properties.Appearance.Options.UseFont = true;
            this.txtPriceVirtual.Properties.Appearance.Options.UseTextOptions = true;
            this.txtPriceVirtual.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtPriceVirtual.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtPriceVirtual.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.txtPriceVirtual.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtPriceVirtual.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtPriceVirtual.Properties.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("txtPriceVirtual.Properties.AppearanceReadOnly.BackColor")));
            this.txtPriceVirtual.Properties.AppearanceReadOnly.Font = ((System.Drawing.Font)(resources.GetObject("txtPriceVirtual.Properties.AppearanceReadOnly.Font")));
            this.txtPriceVirtual.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtPriceVirtual.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtPriceVirtual.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtPriceVirtual.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtPriceVirtual.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtPriceVirtual.Properties.ReadOnly = true;
            this.txtPriceVirtual.StyleController = this.layoutControl1;
            this.txtPriceVirtual.Click += new System.EventHandler(this.popupKBPrice);
            // 
            // sbtnChangeStore
            // 
            this.sbtnChangeStore.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnChangeStore.Appearance.Font")));
            this.sbtnChangeStore.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnChangeStore, "sbtnChangeStore");
            this.sbtnChangeStore.Name = "sbtnChangeStore";
            this.sbtnChangeStore.StyleController = this.layoutControl1;
            this.sbtnChangeStore.Click += new System.EventHandler(this.sbtnChangeStore_Click);
            // 
            // timeZoneID
            // 
            resources.ApplyResources(this.timeZoneID, "timeZoneID");
            this.timeZoneID.Name = "timeZoneID";
            this.timeZoneID.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("timeZoneID.Properties.Appearance.Font")));
            this.timeZoneID.Properties.Appearance.Options.UseFont = true;
            this.timeZoneID.Properties.AppearanceDropDown.Font = ((System.Drawing.Font)(resources.GetObject("timeZoneID.Properties.AppearanceDropDown.Font")));
            this.timeZoneID.Properties.AppearanceDropDown.Options.UseFont = true;
            this.timeZoneID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("timeZoneID.Properties.Buttons"))), resources.GetString("timeZoneID.Properties.Buttons1"), ((int)(resources.GetObject("timeZoneID.Properties.Buttons2"))), ((bool)(resources.GetObject("timeZoneID.Properties.Buttons3"))), ((bool)(resources.GetObject("timeZoneID.Properties.Buttons4"))), ((bool)(resources.GetObject("timeZoneID.Properties.Buttons5"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("timeZoneID.Properties.Buttons6"))), ((System.Drawing.Image)(resources.GetObject("timeZoneID.Properties.Buttons7"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject19, resources.GetString("timeZoneID.Properties.Buttons8"), resources.GetObject("timeZoneID.Properties.Buttons9"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("timeZoneID.Properties.Buttons10"))), ((bool)(resources.GetObject("timeZoneID.Properties.Buttons11"))))});
            this.timeZoneID.StyleController = this.layoutControl1;
            // 
            // txtLisenceNumber
            // 
            resources.ApplyResources(this.txtLisenceNumber, "txtLisenceNumber");
            this.txtLisenceNumber.Name = "txtLisenceNumber";
            this.txtLisenceNumber.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtLisenceNumber.Properties.Appearance.Font")));
            this.txtLisenceNumber.Properties.Appearance.Options.UseFont = true;
            this.txtLisenceNumber.Properties.PasswordChar = '*';
            this.txtLisenceNumber.StyleController = this.layoutControl1;
            // 
            // chkRequiredLogin
            // 
            resources.ApplyResources(this.chkRequiredLogin, "chkRequiredLogin");
            this.chkRequiredLogin.Name = "chkRequiredLogin";
            this.chkRequiredLogin.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("chkRequiredLogin.Properties.Appearance.Font")));
            this.chkRequiredLogin.Properties.Appearance.Options.UseFont = true;
            this.chkRequiredLogin.Properties.AutoHeight = ((bool)(resources.GetObject("chkRequiredLogin.Properties.AutoHeight")));
            this.chkRequiredLogin.Properties.Caption = resources.GetString("chkRequiredLogin.Properties.Caption");
            this.chkRequiredLogin.StyleController = this.layoutControl1;
            // 
            // sbtnSetPrintReport
            // 
            this.sbtnSetPrintReport.Image = global::LanviRix.Properties.Resources.print;
            this.sbtnSetPrintReport.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            resources.ApplyResources(this.sbtnSetPrintReport, "sbtnSetPrintReport");
            this.sbtnSetPrintReport.Name = "sbtnSetPrintReport";
            this.sbtnSetPrintReport.StyleController = this.layoutControl1;
            this.sbtnSetPrintReport.Click += new System.EventHandler(this.sbtnSetPrintReport_Click);
            // 
            // sbtnSetPrintReceipt
            // 
            this.sbtnSetPrintReceipt.Image = global::LanviRix.Properties.Resources.print;
            this.sbtnSetPrintReceipt.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            resources.ApplyResources(this.sbtnSetPrintReceipt, "sbtnSetPrintReceipt");
            this.sbtnSetPrintReceipt.Name = "sbtnSetPrintReceipt";
            this.sbtnSetPrintReceipt.StyleController = this.layoutControl1;
            this.sbtnSetPrintReceipt.Click += new System.EventHandler(this.sbtnSetPrintReceipt_Click);
            // 
            // txtPrinterReport
            // 
            resources.ApplyResources(this.txtPrinterReport, "txtPrinterReport");
            this.txtPrinterReport.Name = "txtPrinterReport";
            this.txtPrinterReport.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtPrinterReport.Properties.Appearance.Font")));
            this.txtPrinterReport.Properties.Appearance.Options.UseFont = true;
            this.txtPrinterReport.Properties.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("txtPrinterReport.Properties.AppearanceReadOnly.BackColor")));
            this.txtPrinterReport.Properties.AppearanceReadOnly.Font = ((System.Drawing.Font)(resources.GetObject("txtPrinterReport.Properties.AppearanceReadOnly.Font")));
            this.txtPrinterReport.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtPrinterReport.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtPrinterReport.Properties.AutoHeight = ((bool)(resources.GetObject("txtPrinterReport.Properties.AutoHeight")));
            this.txtPrinterReport.Properties.ReadOnly = true;
            this.txtPrinterReport.StyleController = this.layoutControl1;
            // 
            // txtPrinterReceipt
            // 
            resources.ApplyResources(this.txtPrinterReceipt, "txtPrinterReceipt");
            this.txtPrinterReceipt.Name = "txtPrinterReceipt";
            this.txtPrinterReceipt.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtPrinterReceipt.Properties.Appearance.Font")));
            this.txtPrinterReceipt.Properties.Appearance.Options.UseFont = true;
            this.txtPrinterReceipt.Properties.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("txtPrinterReceipt.Properties.AppearanceReadOnly.BackColor")));
            this.txtPrinterReceipt.Properties.AppearanceReadOnly.Font = ((System.Drawing.Font)(resources.GetObject("txtPrinterReceipt.Properties.AppearanceReadOnly.Font")));
            this.txtPrinterReceipt.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtPrinterReceipt.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtPrinterReceipt.Properties.AutoHeight = ((bool)(resources.GetObject("txtPrinterReceipt.Properties.AutoHeight")));
            this.txtPrinterReceipt.Properties.ReadOnly = true;
            this.txtPrinterReceipt.StyleController = this.layoutControl1;
            // 
            // txtOwnerPassword
            // 
            resources.ApplyResources(this.txtOwnerPassword, "txtOwnerPassword");
            this.txtOwnerPassword.Name = "txtOwnerPassword";
            this.txtOwnerPassword.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtOwnerPassword.Properties.Appearance.Font")));
            this.txtOwnerPassword.Properties.Appearance.Options.UseFont = true;
            this.txtOwnerPassword.Properties.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("txtOwnerPassword.Properties.AppearanceReadOnly.BackColor")));
            this.txtOwnerPassword.Properties.AppearanceReadOnly.Font = ((System.Drawing.Font)(resources.GetObject("txtOwnerPassword.Properties.AppearanceReadOnly.Font")));
            this.txtOwnerPassword.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtOwnerPassword.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtOwnerPassword.Properties.AutoHeight = ((bool)(resources.GetObject("txtOwnerPassword.Properties.AutoHeight")));
            this.txtOwnerPassword.Properties.MaxLength = 6;
            this.txtOwnerPassword.Properties.PasswordChar = '*';
            this.txtOwnerPassword.Properties.UseSystemPasswordChar = true;
            this.txtOwnerPassword.StyleController = this.layoutControl1;
            this.txtOwnerPassword.Click += new System.EventHandler(this.popupKBNumPad);
            // 
            // colorOff
            // 
            resources.ApplyResources(this.colorOff, "colorOff");
            this.colorOff.Name = "colorOff";
            this.colorOff.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("colorOff.Properties.Appearance.Font")));
            this.colorOff.Properties.Appearance.Options.UseFont = true;
            this.colorOff.StyleController = this.layoutControl1;
            // 
            // colorWorking
            // 
            resources.ApplyResources(this.colorWorking, "colorWorking");
            this.colorWorking.Name = "colorWorking";
            this.colorWorking.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("colorWorking.Properties.Appearance.Font")));
            this.colorWorking.Properties.Appearance.Options.UseFont = true;
            this.colorWorking.StyleController = this.layoutControl1;
            // 
            // colorAvailable
            // 
            resources.ApplyResources(this.colorAvailable, "colorAvailable");
            this.colorAvailable.Name = "colorAvailable";
            this.colorAvailable.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("colorAvailable.Properties.Appearance.BackColor")));
            this.colorAvailable.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("colorAvailable.Properties.Appearance.Font")));
            this.colorAvailable.Properties.Appearance.Options.UseBackColor = true;
            this.colorAvailable.Properties.Appearance.Options.UseFont = true;
            this.colorAvailable.StyleController = this.layoutControl1;
            // 
            // sbtnTestOpenDrawer
            // 
            this.sbtnTestOpenDrawer.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnTestOpenDrawer.Appearance.Font")));
            this.sbtnTestOpenDrawer.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnTestOpenDrawer, "sbtnTestOpenDrawer");
            this.sbtnTestOpenDrawer.Name = "sbtnTestOpenDrawer";
            this.sbtnTestOpenDrawer.StyleController = this.layoutControl1;
            this.sbtnTestOpenDrawer.Click += new System.EventHandler(this.sbtnTestOpenDrawer_Click);
            // 
            // txtCasdDrawerDevice
            // 
            resources.ApplyResources(this.txtCasdDrawerDevice, "txtCasdDrawerDevice");
            this.txtCasdDrawerDevice.Name = "txtCasdDrawerDevice";
            this.txtCasdDrawerDevice.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtCasdDrawerDevice.Properties.Appearance.Font")));
            this.txtCasdDrawerDevice.Properties.Appearance.Options.UseFont = true;
            this.txtCasdDrawerDevice.Properties.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("txtCasdDrawerDevice.Properties.AppearanceReadOnly.BackColor")));
            this.txtCasdDrawerDevice.Properties.AppearanceReadOnly.Font = ((System.Drawing.Font)(resources.GetObject("txtCasdDrawerDevice.Properties.AppearanceReadOnly.Font")));
            this.txtCasdDrawerDevice.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtCasdDrawerDevice.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtCasdDrawerDevice.Properties.AutoHeight = ((bool)(resources.GetObject("txtCasdDrawerDevice.Properties.AutoHeight")));
            this.txtCasdDrawerDevice.Properties.ReadOnly = true;
            this.txtCasdDrawerDevice.StyleController = this.layoutControl1;
            this.txtCasdDrawerDevice.Click += new System.EventHandler(this.popupKBFull);
            // 
            // txtTechCol
            // 
            resources.ApplyResources(this.txtTechCol, "txtTechCol");
            this.txtTechCol.Name = "txtTechCol";
            this.txtTechCol.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtTechCol.Properties.Appearance.Font")));
            this.txtTechCol.Properties.Appearance.Options.UseFont = true;
            this.txtTechCol.Properties.Appearance.Options.UseTextOptions = true;
            this.txtTechCol.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtTechCol.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtTechCol.Properties.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("txtTechCol.Properties.AppearanceReadOnly.BackColor")));
            this.txtTechCol.Properties.AppearanceReadOnly.Font = ((System.Drawing.Font)(resources.GetObject("txtTechCol.Properties.AppearanceReadOnly.Font")));
            this.txtTechCol.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtTechCol.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtTechCol.Properties.AutoHeight = ((bool)(resources.GetObject("txtTechCol.Properties.AutoHeight")));
            this.txtTechCol.Properties.ReadOnly = true;
            this.txtTechCol.StyleController = this.layoutControl1;
            this.txtTechCol.Tag = "column value";
            this.txtTechCol.Click += new System.EventHandler(this.popupKBNumPad);
            // 
            // txtTechRow
            // 
            resources.ApplyResources(this.txtTechRow, "txtTechRow");
            this.txtTechRow.Name = "txtTechRow";
            this.txtTechRow.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtTechRow.Properties.Appearance.Font")));
            this.txtTechRow.Properties.Appearance.Options.UseFont = true;
            this.txtTechRow.Properties.Appearance.Options.UseTextOptions = true;
            this.txtTechRow.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtTechRow.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtTechRow.Properties.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("txtTechRow.Properties.AppearanceReadOnly.BackColor")));
            this.txtTechRow.Properties.AppearanceReadOnly.Font = ((System.Drawing.Font)(resources.GetObject("txtTechRow.Properties.AppearanceReadOnly.Font")));
            this.txtTechRow.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtTechRow.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtTechRow.Properties.AutoHeight = ((bool)(resources.GetObject("txtTechRow.Properties.AutoHeight")));
            this.txtTechRow.Properties.ReadOnly = true;
            this.txtTechRow.StyleController = this.layoutControl1;
            this.txtTechRow.Tag = "Row value";
            this.txtTechRow.Click += new System.EventHandler(this.popupKBNumPad);
            // 
            // txtGridSaleItemRow
            // 
            resources.ApplyResources(this.txtGridSaleItemRow, "txtGridSaleItemRow");
            this.txtGridSaleItemRow.Name = "txtGridSaleItemRow";
            this.txtGridSaleItemRow.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtGridSaleItemRow.Properties.Appearance.Font")));
            this.txtGridSaleItemRow.Properties.Appearance.Options.UseFont = true;
            this.txtGridSaleItemRow.Properties.Appearance.Options.UseTextOptions = true;
            this.txtGridSaleItemRow.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtGridSaleItemRow.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtGridSaleItemRow.Properties.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("txtGridSaleItemRow.Properties.AppearanceReadOnly.BackColor")));
            this.txtGridSaleItemRow.Properties.AppearanceReadOnly.Font = ((System.Drawing.Font)(resources.GetObject("txtGridSaleItemRow.Properties.AppearanceReadOnly.Font")));
            this.txtGridSaleItemRow.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtGridSaleItemRow.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtGridSaleItemRow.Properties.AutoHeight = ((bool)(resources.GetObject("txtGridSaleItemRow.Properties.AutoHeight")));
            this.txtGridSaleItemRow.Properties.ReadOnly = true;
            this.txtGridSaleItemRow.StyleController = this.layoutControl1;
            this.txtGridSaleItemRow.Tag = "Row value";
            this.txtGridSaleItemRow.Click += new System.EventHandler(this.popupKBNumPad);
            // 
            // txtGridSaleItemCol
            // 
            resources.ApplyResources(this.txtGridSaleItemCol, "txtGridSaleItemCol");
            this.txtGridSaleItemCol.Name = "txtGridSaleItemCol";
            this.txtGridSaleItemCol.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtGridSaleItemCol.Properties.Appearance.Font")));
            this.txtGridSaleItemCol.Properties.Appearance.Options.UseFont = true;
            this.txtGridSaleItemCol.Properties.Appearance.Options.UseTextOptions = true;
            this.txtGridSaleItemCol.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtGridSaleItemCol.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtGridSaleItemCol.Properties.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("txtGridSaleItemCol.Properties.AppearanceReadOnly.BackColor")));
            this.txtGridSaleItemCol.Properties.AppearanceReadOnly.Font = ((System.Drawing.Font)(resources.GetObject("txtGridSaleItemCol.Properties.AppearanceReadOnly.Font")));
            this.txtGridSaleItemCol.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtGridSaleItemCol.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtGridSaleItemCol.Properties.AutoHeight = ((bool)(resources.GetObject("txtGridSaleItemCol.Properties.AutoHeight")));
            this.txtGridSaleItemCol.Properties.ReadOnly = true;
            this.txtGridSaleItemCol.StyleController = this.layoutControl1;
            this.txtGridSaleItemCol.Tag = "column value";
            this.txtGridSaleItemCol.Click += new System.EventHandler(this.popupKBNumPad);
            // 
            // timeOpenMon
            // 
            resources.ApplyResources(this.timeOpenMon, "timeOpenMon");
            this.timeOpenMon.Name = "timeOpenMon";
            this.timeOpenMon.Properties.AllowDropDownWhenReadOnly = DevExpress.Utils.DefaultBoolean.True;
            this.timeOpenMon.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.timeOpenMon.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("timeOpenMon.Properties.Appearance.Font")));
            this.timeOpenMon.Properties.Appearance.Options.UseFont = true;
            this.timeOpenMon.Properties.Appearance.Options.UseTextOptions = true;
            this.timeOpenMon.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeOpenMon.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.timeOpenMon.Properties.AutoHeight = ((bool)(resources.GetObject("timeOpenMon.Properties.AutoHeight")));
            this.timeOpenMon.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("timeOpenMon.Properties.Buttons"))), resources.GetString("timeOpenMon.Properties.Buttons1"), ((int)(resources.GetObject("timeOpenMon.Properties.Buttons2"))), ((bool)(resources.GetObject("timeOpenMon.Properties.Buttons3"))), ((bool)(resources.GetObject("timeOpenMon.Properties.Buttons4"))), ((bool)(resources.GetObject("timeOpenMon.Properties.Buttons5"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("timeOpenMon.Properties.Buttons6"))), ((System.Drawing.Image)(resources.GetObject("timeOpenMon.Properties.Buttons7"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject23, resources.GetString("timeOpenMon.Properties.Buttons8"), resources.GetObject("timeOpenMon.Properties.Buttons9"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("timeOpenMon.Properties.Buttons10"))), ((bool)(resources.GetObject("timeOpenMon.Properties.Buttons11"))))});
            this.timeOpenMon.Properties.Mask.EditMask = resources.GetString("timeOpenMon.Properties.Mask.EditMask");
            this.timeOpenMon.Properties.TimeEditStyle = DevExpress.XtraEditors.Repository.TimeEditStyle.TouchUI;
            this.timeOpenMon.Properties.TouchUIMinuteIncrement = 5;
            this.timeOpenMon.Properties.TouchUISecondIncrement = 60;
            this.timeOpenMon.StyleController = this.layoutControl1;
            // 
            // timeCloseMon
            // 
            resources.ApplyResources(this.timeCloseMon, "timeCloseMon");
            this.timeCloseMon.Name = "timeCloseMon";
            this.timeCloseMon.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
        }
    }
}
