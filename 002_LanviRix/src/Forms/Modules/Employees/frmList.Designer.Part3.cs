namespace LanviRix.Forms.Modules.Employees
{
    public partial class frmList
    {



        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmList));
            this.dtMonDayStart.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.dtMonDayStart.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.dtMonDayStart.Properties.ReadOnly = true;
            this.dtMonDayStart.Click += new System.EventHandler(this.popupKBTime);

            this.btnSetDefaultHours.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnSetDefaultHours.Appearance.Font")));
            this.btnSetDefaultHours.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.btnSetDefaultHours, "btnSetDefaultHours");
            this.btnSetDefaultHours.Name = "btnSetDefaultHours";
            this.btnSetDefaultHours.Click += new System.EventHandler(this.btnSetDefaultHours_Click);

            resources.ApplyResources(this.dtDateStart, "dtDateStart");
            this.dtDateStart.Name = "dtDateStart";
            this.dtDateStart.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("dtDateStart.Properties.Appearance.Font")));
            this.dtDateStart.Properties.Appearance.Options.UseFont = true;
            this.dtDateStart.Properties.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("dtDateStart.Properties.AppearanceReadOnly.BackColor")));
            this.dtDateStart.Properties.AppearanceReadOnly.Font = ((System.Drawing.Font)(resources.GetObject("dtDateStart.Properties.AppearanceReadOnly.Font")));
            this.dtDateStart.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.dtDateStart.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.dtDateStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dtDateStart.Properties.Buttons"))))});
            this.dtDateStart.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dtDateStart.Properties.CalendarTimeProperties.Buttons"))))});
            this.dtDateStart.Properties.ReadOnly = true;
            this.dtDateStart.TabStop = false;
            this.dtDateStart.Click += new System.EventHandler(this.popupKBCalendar);
            this.btnXAvatar.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnXAvatar.Appearance.Font")));
            this.btnXAvatar.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.btnXAvatar, "btnXAvatar");
            this.btnXAvatar.Name = "btnXAvatar";
            this.btnXAvatar.TabStop = false;
            this.btnXAvatar.Click += new System.EventHandler(this.btnXAvatar_Click);

            resources.ApplyResources(this.chkRoleManager, "chkRoleManager");
            this.chkRoleManager.Name = "chkRoleManager";
            this.chkRoleManager.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("chkRoleManager.Properties.Appearance.Font")));
            this.chkRoleManager.Properties.Appearance.Options.UseFont = true;
            this.chkRoleManager.Properties.AutoHeight = ((bool)(resources.GetObject("chkRoleManager.Properties.AutoHeight")));
            this.chkRoleManager.Properties.Caption = resources.GetString("chkRoleManager.Properties.Caption");
            this.chkRoleManager.TabStop = false;
            this.chkRoleManager.CheckedChanged += new System.EventHandler(this.chkRoleManager_CheckedChanged);

            resources.ApplyResources(this.mTxtPhone, "mTxtPhone");
            this.mTxtPhone.Name = "mTxtPhone";
            this.mTxtPhone.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("mTxtPhone.Properties.Appearance.Font")));
            this.mTxtPhone.Properties.Appearance.Options.UseFont = true;
            this.mTxtPhone.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("mTxtPhone.Properties.Mask.BeepOnError")));
            this.mTxtPhone.Properties.Mask.EditMask = resources.GetString("mTxtPhone.Properties.Mask.EditMask");
            this.mTxtPhone.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("mTxtPhone.Properties.Mask.MaskType")));
            this.mTxtPhone.TabStop = false;
            this.mTxtPhone.Tag = "phone";
            this.mTxtPhone.Click += new System.EventHandler(this.popupKBNumPad);

            resources.ApplyResources(this.mTxtZip, "mTxtZip");
            this.mTxtZip.Name = "mTxtZip";
            this.mTxtZip.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("mTxtZip.Properties.Appearance.Font")));
            this.mTxtZip.Properties.Appearance.Options.UseFont = true;
            this.mTxtZip.Properties.Appearance.Options.UseTextOptions = true;
            this.mTxtZip.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.mTxtZip.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.mTxtZip.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("mTxtZip.Properties.Mask.BeepOnError")));
            this.mTxtZip.Properties.Mask.EditMask = resources.GetString("mTxtZip.Properties.Mask.EditMask");
            this.mTxtZip.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("mTxtZip.Properties.Mask.MaskType")));
            this.mTxtZip.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("mTxtZip.Properties.Mask.UseMaskAsDisplayFormat")));
            this.mTxtZip.Properties.NullText = resources.GetString("mTxtZip.Properties.NullText");
            this.mTxtZip.TabStop = false;
            this.mTxtZip.Tag = "zip";
            this.mTxtZip.Click += new System.EventHandler(this.popupKBNumPad);

            resources.ApplyResources(this.txtState, "txtState");
            this.txtState.Name = "txtState";
            this.txtState.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtState.Properties.Appearance.Font")));
            this.txtState.Properties.Appearance.Options.UseFont = true;
            this.txtState.Properties.MaxLength = 2;
            this.txtState.TabStop = false;
            this.txtState.Tag = "State";
            this.txtState.Click += new System.EventHandler(this.popupKBFull);


            resources.ApplyResources(this.txtCity, "txtCity");
            this.txtCity.Name = "txtCity";
            this.txtCity.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtCity.Properties.Appearance.Font")));
            this.txtCity.Properties.Appearance.Options.UseFont = true;
            this.txtCity.TabStop = false;

            this.txtCity.Click += new System.EventHandler(this.popupKBFull);


            resources.ApplyResources(this.txtAddress, "txtAddress");
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtAddress.Properties.Appearance.Font")));
            this.txtAddress.Properties.Appearance.Options.UseFont = true;
            this.txtAddress.TabStop = false;

            this.txtAddress.Click += new System.EventHandler(this.popupKBFull);

            resources.ApplyResources(this.txtFirstName, "txtFirstName");
            this.txtFirstName.Name = "txtFirstName";
            this.txtFirstName.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtFirstName.Properties.Appearance.Font")));
            this.txtFirstName.Properties.Appearance.Options.UseFont = true;
            this.txtFirstName.TabStop = false;

            this.txtFirstName.Click += new System.EventHandler(this.popupKBFull);

            resources.ApplyResources(this.txtNickName, "txtNickName");
            this.txtNickName.Name = "txtNickName";
            this.txtNickName.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtNickName.Properties.Appearance.Font")));
            this.txtNickName.Properties.Appearance.Options.UseFont = true;
            this.txtNickName.TabStop = false;
            this.txtNickName.Tag = "";
            this.txtNickName.Click += new System.EventHandler(this.popupKBFull);


            resources.ApplyResources(this.dtDOB, "dtDOB");
            this.dtDOB.Name = "dtDOB";
            this.dtDOB.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("dtDOB.Properties.Appearance.Font")));
            this.dtDOB.Properties.Appearance.Options.UseFont = true;
            this.dtDOB.Properties.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("dtDOB.Properties.AppearanceReadOnly.BackColor")));
            this.dtDOB.Properties.AppearanceReadOnly.Font = ((System.Drawing.Font)(resources.GetObject("dtDOB.Properties.AppearanceReadOnly.Font")));
            this.dtDOB.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.dtDOB.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.dtDOB.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dtDOB.Properties.Buttons"))))});
            this.dtDOB.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dtDOB.Properties.CalendarTimeProperties.Buttons"))))});
            this.dtDOB.Properties.ReadOnly = true;
            this.dtDOB.TabStop = false;
            this.dtDOB.Click += new System.EventHandler(this.popupKBCalendar);

            resources.ApplyResources(this.txtLastName, "txtLastName");
            this.txtLastName.Name = "txtLastName";
            this.txtLastName.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtLastName.Properties.Appearance.Font")));
            this.txtLastName.Properties.Appearance.Options.UseFont = true;
            this.txtLastName.TabStop = false;

            this.txtLastName.Click += new System.EventHandler(this.popupKBFull);

            resources.ApplyResources(this.txtProductBonus, "txtProductBonus");
            this.txtProductBonus.Name = "txtProductBonus";
            this.txtProductBonus.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtProductBonus.Properties.Appearance.Font")));
            this.txtProductBonus.Properties.Appearance.Options.UseFont = true;
            this.txtProductBonus.Properties.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("txtProductBonus.Properties.AppearanceReadOnly.BackColor")));
            this.txtProductBonus.Properties.AppearanceReadOnly.Font = ((System.Drawing.Font)(resources.GetObject("txtProductBonus.Properties.AppearanceReadOnly.Font")));
            this.txtProductBonus.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtProductBonus.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtProductBonus.TabStop = false;
            this.txtProductBonus.Click += new System.EventHandler(this.popupKBPercent);
            this.txtProductBonus.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPercent_KeyPress);
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem2,
            this.layoutControlItem37,
            this.layoutControlItem52,
            this.layoutControlItem36,
            this.layoutControlItem38,
            this.layoutControlItem35,
            this.layoutControlItem26,
            this.layoutControlItemExport,
            this.layoutControlItemImport,
            this.layoutControlItem50,
            this.layoutControlItem53,
            this.layoutControlItem30,
            this.tabInfo,
            this.tabContract,
            this.layoutControlItem55});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1339, 913);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(160, 845);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(149, 58);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem37
            // 
            this.layoutControlItem37.Control = this.sbtnSave;
            this.layoutControlItem37.Location = new System.Drawing.Point(1037, 845);
            this.layoutControlItem37.MinSize = new System.Drawing.Size(104, 54);
            this.layoutControlItem37.Name = "layoutControlItem37";
            this.layoutControlItem37.Size = new System.Drawing.Size(104, 58);
            this.layoutControlItem37.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem37.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem37.TextVisible = false;
            // 
            // layoutControlItem52
            // 
            this.layoutControlItem52.Control = this.sbtnDelete;
            this.layoutControlItem52.Location = new System.Drawing.Point(829, 845);
            this.layoutControlItem52.MinSize = new System.Drawing.Size(104, 54);
            this.layoutControlItem52.Name = "layoutControlItem52";
            this.layoutControlItem52.Size = new System.Drawing.Size(104, 58);
            this.layoutControlItem52.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem52.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem52.TextVisible = false;
            // 
            // layoutControlItem36
            // 
            this.layoutControlItem36.Control = this.sbtnAddNew;
            this.layoutControlItem36.Location = new System.Drawing.Point(725, 845);
            this.layoutControlItem36.MinSize = new System.Drawing.Size(104, 54);
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControlItem36.Size = new System.Drawing.Size(104, 58);
            this.layoutControlItem36.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem36.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem36.TextVisible = false;
            // 
            // layoutControlItem38
            // 
            this.layoutControlItem38.Control = this.sbtnAddNewClone;
            this.layoutControlItem38.Location = new System.Drawing.Point(517, 845);
            this.layoutControlItem38.Name = "layoutControlItem38";
            this.layoutControlItem38.Size = new System.Drawing.Size(104, 58);
            this.layoutControlItem38.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem38.TextVisible = false;
            // 
            // layoutControlItem35
            // 
            this.layoutControlItem35.Control = this.sbtnClose;
            this.layoutControlItem35.Location = new System.Drawing.Point(0, 845);
            this.layoutControlItem35.MaxSize = new System.Drawing.Size(160, 54);
            this.layoutControlItem35.MinSize = new System.Drawing.Size(160, 54);
            this.layoutControlItem35.Name = "layoutControlItem35";
            this.layoutControlItem35.Size = new System.Drawing.Size(160, 58);
            this.layoutControlItem35.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem35.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem35.TextVisible = false;
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.tableLayoutEmployee;
            this.layoutControlItem26.Location = new System.Drawing.Point(525, 0);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(804, 845);
            this.layoutControlItem26.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem26.TextVisible = false;
            // 
            // layoutControlItemExport
            // 
            this.layoutControlItemExport.Control = this.sbtnExport;
            this.layoutControlItemExport.Location = new System.Drawing.Point(413, 845);
            this.layoutControlItemExport.Name = "layoutControlItemExport";
            this.layoutControlItemExport.Size = new System.Drawing.Size(104, 58);
            this.layoutControlItemExport.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemExport.TextVisible = false;
            // 
            // layoutControlItemImport
            // 
            this.layoutControlItemImport.Control = this.sbtnImport;
            this.layoutControlItemImport.Location = new System.Drawing.Point(309, 845);
            this.layoutControlItemImport.Name = "layoutControlItemImport";
            this.layoutControlItemImport.Size = new System.Drawing.Size(104, 58);
            this.layoutControlItemImport.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemImport.TextVisible = false;
            // 
            // layoutControlItem50
            // 
            this.layoutControlItem50.Control = this.sbtnSetOptions;
            this.layoutControlItem50.Location = new System.Drawing.Point(621, 845);
            this.layoutControlItem50.Name = "layoutControlItem50";
            this.layoutControlItem50.Size = new System.Drawing.Size(104, 58);
            this.layoutControlItem50.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem50.TextVisible = false;
            // 
            // layoutControlItem53
            // 
            this.layoutControlItem53.Control = this.sbtnTechPrev;
            this.layoutControlItem53.Location = new System.Drawing.Point(1141, 845);
            this.layoutControlItem53.MaxSize = new System.Drawing.Size(94, 58);
            this.layoutControlItem53.MinSize = new System.Drawing.Size(94, 58);
            this.layoutControlItem53.Name = "layoutControlItem53";
            this.layoutControlItem53.Size = new System.Drawing.Size(94, 58);
            this.layoutControlItem53.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem53.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem53.TextVisible = false;
            // 
            // layoutControlItem30
            // 
            this.layoutControlItem30.Control = this.sbtnRecovery;
            this.layoutControlItem30.Location = new System.Drawing.Point(933, 845);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Size = new System.Drawing.Size(104, 58);
            this.layoutControlItem30.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem30.TextVisible = false;
            // 
            // tabInfo
            // 
            this.tabInfo.AppearanceGroup.Font = ((System.Drawing.Font)(resources.GetObject("tabInfo.AppearanceGroup.Font")));
            this.tabInfo.AppearanceGroup.Options.UseFont = true;
            this.tabInfo.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("tabInfo.AppearanceItemCaption.Font")));
            this.tabInfo.AppearanceItemCaption.Options.UseFont = true;
            this.tabInfo.Location = new System.Drawing.Point(0, 0);
            this.tabInfo.Name = "tabInfo";
            this.tabInfo.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 20, 3);
            this.tabInfo.SelectedTabPage = this.layoutControlName;
            this.tabInfo.SelectedTabPageIndex = 0;
            this.tabInfo.Size = new System.Drawing.Size(525, 385);
            this.tabInfo.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlName,
            this.layoutControlWorkTime});
            // 
            // layoutControlName
            // 
            this.layoutControlName.AppearanceTabPage.Header.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlName.AppearanceTabPage.Header.Font")));
            this.layoutControlName.AppearanceTabPage.Header.Options.UseFont = true;
            this.layoutControlName.AppearanceTabPage.Header.Options.UseTextOptions = true;
            this.layoutControlName.AppearanceTabPage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControlName.AppearanceTabPage.Header.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlName.AppearanceTabPage.HeaderActive.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlName.AppearanceTabPage.HeaderActive.Font")));
            this.layoutControlName.AppearanceTabPage.HeaderActive.Options.UseFont = true;
            this.layoutControlName.AppearanceTabPage.HeaderDisabled.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlName.AppearanceTabPage.HeaderDisabled.Font")));
            this.layoutControlName.AppearanceTabPage.HeaderDisabled.Options.UseFont = true;
            this.layoutControlName.AppearanceTabPage.HeaderHotTracked.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlName.AppearanceTabPage.HeaderHotTracked.Font")));
            this.layoutControlName.AppearanceTabPage.HeaderHotTracked.Options.UseFont = true;
            this.layoutControlName.AppearanceTabPage.HeaderHotTracked.Options.UseTextOptions = true;
            this.layoutControlName.AppearanceTabPage.HeaderHotTracked.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControlName.AppearanceTabPage.HeaderHotTracked.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlName.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem5,
            this.layoutControlItem2,
            this.layoutControlItem21,
            this.layoutControlItem1,
            this.layoutControlItem7,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem20,
            this.layoutControlItem11,
            this.layoutControlItem22,
            this.layoutControlItem39,
            this.layoutControlItem10,
            this.layoutControlItem8,
            this.layoutControlItem45,
            this.layoutControlItem51,
            this.SSN,
            this.layoutControlItem23});
            this.layoutControlName.Location = new System.Drawing.Point(0, 0);
            this.layoutControlName.Name = "layoutControlName";
            this.layoutControlName.Size = new System.Drawing.Size(513, 324);
            this.layoutControlName.TabPageWidth = 100;
            resources.ApplyResources(this.layoutControlName, "layoutControlName");
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(396, 309);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(117, 15);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txtFirstName;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 3, 3);
            this.layoutControlItem2.Size = new System.Drawing.Size(396, 36);
            resources.ApplyResources(this.layoutControlItem2, "layoutControlItem2");
            this.layoutControlItem2.TextSize = new System.Drawing.Size(96, 18);
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.txtLastName;
            resources.ApplyResources(this.layoutControlItem21, "layoutControlItem21");
            this.layoutControlItem21.Location = new System.Drawing.Point(0, 36);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 3, 3);
            this.layoutControlItem21.Size = new System.Drawing.Size(396, 36);
            this.layoutControlItem21.TextSize = new System.Drawing.Size(96, 18);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txtNickName;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(396, 36);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(396, 36);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 3, 3);
            this.layoutControlItem1.Size = new System.Drawing.Size(396, 36);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            resources.ApplyResources(this.layoutControlItem1, "layoutControlItem1");
            this.layoutControlItem1.TextSize = new System.Drawing.Size(96, 18);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.mTxtPhone;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 108);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 3, 3);
            this.layoutControlItem7.Size = new System.Drawing.Size(396, 36);
            resources.ApplyResources(this.layoutControlItem7, "layoutControlItem7");
            this.layoutControlItem7.TextSize = new System.Drawing.Size(96, 18);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtAddress;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 144);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 3, 3);
            this.layoutControlItem3.Size = new System.Drawing.Size(396, 36);
            resources.ApplyResources(this.layoutControlItem3, "layoutControlItem3");
            this.layoutControlItem3.TextSize = new System.Drawing.Size(96, 18);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txtCity;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 180);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 3, 3);
            this.layoutControlItem4.Size = new System.Drawing.Size(396, 36);
            resources.ApplyResources(this.layoutControlItem4, "layoutControlItem4");
            this.layoutControlItem4.TextSize = new System.Drawing.Size(96, 18);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txtState;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 216);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 3, 3);
            this.layoutControlItem5.Size = new System.Drawing.Size(208, 36);
            resources.ApplyResources(this.layoutControlItem5, "layoutControlItem5");
            this.layoutControlItem5.TextSize = new System.Drawing.Size(96, 18);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.mTxtZip;
            this.layoutControlItem6.Location = new System.Drawing.Point(208, 216);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 3, 3);
            this.layoutControlItem6.Size = new System.Drawing.Size(188, 36);
            resources.ApplyResources(this.layoutControlItem6, "layoutControlItem6");
            this.layoutControlItem6.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(70, 18);
            this.layoutControlItem6.TextToControlDistance = 5;
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItem20.AppearanceItemCaption.Font")));
            this.layoutControlItem20.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem20.Control = this.dtDOB;
            this.layoutControlItem20.Location = new System.Drawing.Point(0, 252);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 3, 3);
            this.layoutControlItem20.Size = new System.Drawing.Size(208, 36);
            resources.ApplyResources(this.layoutControlItem20, "layoutControlItem20");
            this.layoutControlItem20.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem20.TextSize = new System.Drawing.Size(96, 18);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItem11.AppearanceItemCaption.Font")));
            this.layoutControlItem11.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem11.Control = this.txtPassword;
            this.layoutControlItem11.Location = new System.Drawing.Point(208, 252);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 3, 3);
            this.layoutControlItem11.Size = new System.Drawing.Size(188, 36);
            resources.ApplyResources(this.layoutControlItem11, "layoutControlItem11");
            this.layoutControlItem11.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(70, 18);
            this.layoutControlItem11.TextToControlDistance = 5;
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItem22.AppearanceItemCaption.Font")));
            this.layoutControlItem22.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem22.Control = this.dtDateStart;
            this.layoutControlItem22.Location = new System.Drawing.Point(0, 288);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 3, 3);
            this.layoutControlItem22.Size = new System.Drawing.Size(208, 36);
            resources.ApplyResources(this.layoutControlItem22, "layoutControlItem22");
            this.layoutControlItem22.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem22.TextSize = new System.Drawing.Size(96, 18);
            // 
            // layoutControlItem39
            // 
            this.layoutControlItem39.Control = this.ptAvatar;
            this.layoutControlItem39.Location = new System.Drawing.Point(396, 0);
            this.layoutControlItem39.MaxSize = new System.Drawing.Size(117, 108);
            this.layoutControlItem39.MinSize = new System.Drawing.Size(117, 108);
            this.layoutControlItem39.Name = "layoutControlItem39";
            this.layoutControlItem39.Size = new System.Drawing.Size(117, 108);
            this.layoutControlItem39.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem39.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem39.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.btnXAvatar;
            this.layoutControlItem10.Location = new System.Drawing.Point(396, 108);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem10.Size = new System.Drawing.Size(117, 53);
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.chkRoleManager;
            this.layoutControlItem8.Location = new System.Drawing.Point(396, 198);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(117, 37);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem45
            // 
            this.layoutControlItem45.Control = this.chkByHour;
            this.layoutControlItem45.Location = new System.Drawing.Point(396, 235);
            this.layoutControlItem45.Name = "layoutControlItem45";
            this.layoutControlItem45.Size = new System.Drawing.Size(117, 37);
            this.layoutControlItem45.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem45.TextVisible = false;
            // 
            // layoutControlItem51
            // 
            this.layoutControlItem51.Control = this.chkDisable;
            this.layoutControlItem51.Location = new System.Drawing.Point(396, 272);
            this.layoutControlItem51.Name = "layoutControlItem51";
            this.layoutControlItem51.Size = new System.Drawing.Size(117, 37);
            this.layoutControlItem51.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem51.TextVisible = false;
            // 
            // SSN
            // 
            this.SSN.Control = this.mTxtSSN;
            this.SSN.Location = new System.Drawing.Point(208, 288);
            this.SSN.Name = "SSN";
            this.SSN.Size = new System.Drawing.Size(188, 36);
            this.SSN.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.SSN.TextSize = new System.Drawing.Size(70, 18);
            this.SSN.TextToControlDistance = 5;
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.chkOwner;
            this.layoutControlItem23.Location = new System.Drawing.Point(396, 161);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(117, 37);
            this.layoutControlItem23.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem23.TextVisible = false;
            // 
            // layoutControlWorkTime
            // 
            this.layoutControlWorkTime.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlWorkTime.AppearanceItemCaption.Font")));
            this.layoutControlWorkTime.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlWorkTime.AppearanceTabPage.Header.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlWorkTime.AppearanceTabPage.Header.Font")));
            this.layoutControlWorkTime.AppearanceTabPage.Header.Options.UseFont = true;
            this.layoutControlWorkTime.AppearanceTabPage.Header.Options.UseTextOptions = true;
            this.layoutControlWorkTime.AppearanceTabPage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControlWorkTime.AppearanceTabPage.Header.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlWorkTime.AppearanceTabPage.HeaderActive.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlWorkTime.AppearanceTabPage.HeaderActive.Font")));
            this.layoutControlWorkTime.AppearanceTabPage.HeaderActive.Options.UseFont = true;
            this.layoutControlWorkTime.AppearanceTabPage.HeaderDisabled.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlWorkTime.AppearanceTabPage.HeaderDisabled.Font")));
            this.layoutControlWorkTime.AppearanceTabPage.HeaderDisabled.Options.UseFont = true;
            this.layoutControlWorkTime.AppearanceTabPage.HeaderHotTracked.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlWorkTime.AppearanceTabPage.HeaderHotTracked.Font")));
            this.layoutControlWorkTime.AppearanceTabPage.HeaderHotTracked.Options.UseFont = true;
            this.layoutControlWorkTime.AppearanceTabPage.HeaderHotTracked.Options.UseTextOptions = true;
            this.layoutControlWorkTime.AppearanceTabPage.HeaderHotTracked.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControlWorkTime.AppearanceTabPage.HeaderHotTracked.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlWorkTime.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem13,
            this.layoutControlItem59,
            this.layoutControlItem60,
            this.layoutControlItem14,
            this.layoutControlItem65,
            this.layoutControlItem66,
            this.layoutControlItem15,
            this.layoutControlItem69,
            this.layoutControlItem70,
            this.layoutControlItem16,
            this.layoutControlItem61,
            this.layoutControlItem62,
            this.layoutControlItem17,
            this.layoutControlItem67,
            this.layoutControlItem68,
            this.layoutControlItem18,
            this.layoutControlItem71,
            this.layoutControlItem72,
            this.layoutControlItem19,
            this.layoutControlItem44,
            this.layoutControlItem63,
            this.layoutControlItem64,
            this.layoutControlItem12,
            this.emptySpaceItem6,
            this.emptySpaceItem1});
            this.layoutControlWorkTime.Location = new System.Drawing.Point(0, 0);
            this.layoutControlWorkTime.Name = "layoutControlWorkTime";
            this.layoutControlWorkTime.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 20, 3);
            this.layoutControlWorkTime.Size = new System.Drawing.Size(513, 324);
            this.layoutControlWorkTime.TabPageWidth = 150;
            resources.ApplyResources(this.layoutControlWorkTime, "layoutControlWorkTime");
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.chkWorkDayMon;
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(170, 34);
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
            // 
            // layoutControlItem59
            // 
            this.layoutControlItem59.Control = this.dtMonDayStart;
            this.layoutControlItem59.Location = new System.Drawing.Point(0, 34);
            this.layoutControlItem59.Name = "layoutControlItem59";
            this.layoutControlItem59.Size = new System.Drawing.Size(170, 34);
            this.layoutControlItem59.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem59.TextVisible = false;
            // 
            // layoutControlItem60
            // 
            this.layoutControlItem60.Control = this.dtMonDayEnd;
            this.layoutControlItem60.Location = new System.Drawing.Point(0, 68);
            this.layoutControlItem60.Name = "layoutControlItem60";
            this.layoutControlItem60.Size = new System.Drawing.Size(170, 34);
            this.layoutControlItem60.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem60.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.chkWorkDayTues;
            this.layoutControlItem14.Location = new System.Drawing.Point(170, 0);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(170, 34);
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextVisible = false;
            // 
            // layoutControlItem65
            // 
            this.layoutControlItem65.Control = this.dtTuesdayStart;
            this.layoutControlItem65.Location = new System.Drawing.Point(170, 34);
            this.layoutControlItem65.Name = "layoutControlItem65";
            this.layoutControlItem65.Size = new System.Drawing.Size(170, 34);
            this.layoutControlItem65.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem65.TextVisible = false;
            // 
            // layoutControlItem66
            // 
            this.layoutControlItem66.Control = this.dtTuesdayEnd;
            this.layoutControlItem66.Location = new System.Drawing.Point(170, 68);
            this.layoutControlItem66.Name = "layoutControlItem66";
            this.layoutControlItem66.Size = new System.Drawing.Size(170, 34);
            this.layoutControlItem66.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem66.TextVisible = false;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.chkWorkDayWeb;
            this.layoutControlItem15.Location = new System.Drawing.Point(340, 0);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(173, 34);
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextVisible = false;
            // 
            // layoutControlItem69
            // 
            this.layoutControlItem69.Control = this.dtWedStart;
            this.layoutControlItem69.Location = new System.Drawing.Point(340, 34);
            this.layoutControlItem69.Name = "layoutControlItem69";
            this.layoutControlItem69.Size = new System.Drawing.Size(173, 34);
            this.layoutControlItem69.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem69.TextVisible = false;
            // 
            // layoutControlItem70
            // 
            this.layoutControlItem70.Control = this.dtWedEnd;
            this.layoutControlItem70.Location = new System.Drawing.Point(340, 68);
            this.layoutControlItem70.Name = "layoutControlItem70";
            this.layoutControlItem70.Size = new System.Drawing.Size(173, 34);
            this.layoutControlItem70.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem70.TextVisible = false;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.chkWorkDayThur;
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 102);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(170, 34);
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextVisible = false;
            // 
            // layoutControlItem61
            // 
            this.layoutControlItem61.Control = this.dtThursStart;
            this.layoutControlItem61.Location = new System.Drawing.Point(0, 136);
            this.layoutControlItem61.Name = "layoutControlItem61";
            this.layoutControlItem61.Size = new System.Drawing.Size(170, 34);
            this.layoutControlItem61.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem61.TextVisible = false;
            // 
            // layoutControlItem62
            // 
            this.layoutControlItem62.Control = this.dtThursEnd;
            this.layoutControlItem62.Location = new System.Drawing.Point(0, 170);
            this.layoutControlItem62.Name = "layoutControlItem62";
            this.layoutControlItem62.Size = new System.Drawing.Size(170, 34);
            this.layoutControlItem62.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem62.TextVisible = false;
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.chkWorkDayFri;
            this.layoutControlItem17.Location = new System.Drawing.Point(170, 102);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(170, 34);
            this.layoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem17.TextVisible = false;
            // 
            // layoutControlItem67
            // 
            this.layoutControlItem67.Control = this.dtFriStart;
            this.layoutControlItem67.Location = new System.Drawing.Point(170, 136);
            this.layoutControlItem67.Name = "layoutControlItem67";
            this.layoutControlItem67.Size = new System.Drawing.Size(170, 34);
            this.layoutControlItem67.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem67.TextVisible = false;
            // 
            // layoutControlItem68
            // 
            this.layoutControlItem68.Control = this.dtFriEnd;
            this.layoutControlItem68.Location = new System.Drawing.Point(170, 170);
            this.layoutControlItem68.Name = "layoutControlItem68";
            this.layoutControlItem68.Size = new System.Drawing.Size(170, 34);
            this.layoutControlItem68.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem68.TextVisible = false;
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.chkWorkDaySat;
            this.layoutControlItem18.Location = new System.Drawing.Point(340, 102);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(173, 34);
            this.layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem18.TextVisible = false;
        }

    }
}
