namespace LanviRix.Forms.Modules.Owner
{
    partial class frmConfig
    {
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConfig));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();

            this.layoutControl1.Controls.Add(this.radMain2);
            this.layoutControl1.Controls.Add(this.chkMainOnlyClockIn);
            this.layoutControl1.Controls.Add(this.radTurnMoney);
            this.layoutControl1.Controls.Add(this.radTurnDefault);
            this.layoutControl1.Controls.Add(this.radMain1);
            this.layoutControl1.Controls.Add(this.labelControl1);
            this.layoutControl1.Controls.Add(this.txtTurnForAppointment);
            this.layoutControl1.Controls.Add(this.chkTurnForAppointment);
            this.layoutControl1.Controls.Add(this.chkSortByPoint);
            this.layoutControl1.Controls.Add(this.chkSortByDefault);
            this.layoutControl1.Controls.Add(this.chkRoundTurn);
            this.layoutControl1.Controls.Add(this.txtMinimumTurnStart);
            this.layoutControl1.Controls.Add(this.txtTechTurnMin);
            this.layoutControl1.Controls.Add(this.chkTechTurnTicket);
            this.layoutControl1.Controls.Add(this.chkTechTurnService);
            this.layoutControl1.Controls.Add(this.chkPrintHolderAsk);
            this.layoutControl1.Controls.Add(this.chkPrintHolderAlway);
            this.layoutControl1.Controls.Add(this.chkCheckOutAppointment);
            this.layoutControl1.Controls.Add(this.chkRewardProduct);
            this.layoutControl1.Controls.Add(this.chkRewardGiftCard);
            this.layoutControl1.Controls.Add(this.chkRewardCashBack);
            this.layoutControl1.Controls.Add(this.txtVisitMin);
            this.layoutControl1.Controls.Add(this.cboCodeControlsCash);
            this.layoutControl1.Controls.Add(this.chkRewardDiscountType);
            this.layoutControl1.Controls.Add(this.label4);
            this.layoutControl1.Controls.Add(this.label3);
            this.layoutControl1.Controls.Add(this.txtRewardDiscountVIPPoint);
            this.layoutControl1.Controls.Add(this.txtRewardDiscountPoint);
            this.layoutControl1.Controls.Add(this.txtRewardDiscountMoney);
            this.layoutControl1.Controls.Add(this.chkRewardDiscount);
            this.layoutControl1.Controls.Add(this.chkAutoStartup);
            this.layoutControl1.Controls.Add(this.chkDisablePrintHold);
            this.layoutControl1.Controls.Add(this.txtTimerRefreshAppointment);
            this.layoutControl1.Controls.Add(this.txtTimerRefreshMain);
            this.layoutControl1.Controls.Add(this.chkBak);
            this.layoutControl1.Controls.Add(this.tableLayoutPanel7);
            this.layoutControl1.Controls.Add(this.simpleButton1);
            this.layoutControl1.Controls.Add(this.chkCompleteNext);
            this.layoutControl1.Controls.Add(this.chkCompleteBackToMain);
            this.layoutControl1.Controls.Add(this.chkPaymentCash);
            this.layoutControl1.Controls.Add(this.chkPaymentCredit);
            this.layoutControl1.Controls.Add(this.chkPaymentGift);
            this.layoutControl1.Controls.Add(this.chkPaymentCheck);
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
            this.layoutControl1.Controls.Add(this.chkRefundOnOwner);
            this.layoutControl1.Controls.Add(this.chkTicketSoldOut);
            this.layoutControl1.Controls.Add(this.chkTicketSellProduct);
            this.layoutControl1.Controls.Add(this.sbtnSyncData);
            this.layoutControl1.Controls.Add(this.mmeUrlAPI);
            this.layoutControl1.Controls.Add(this.txtHourPerDay);
            this.layoutControl1.Controls.Add(this.chkDisplayTotalMoney);
            this.layoutControl1.Controls.Add(this.chkEnablePrintEmployee);
            this.layoutControl1.Controls.Add(this.chkEnablePrintOwner);
            this.layoutControl1.Controls.Add(this.chkEnablePrintCustomer);
            this.layoutControl1.Controls.Add(this.txtSystemName);
            this.layoutControl1.Controls.Add(this.chkDuplicate);
            this.layoutControl1.Controls.Add(this.gridRole);
            this.layoutControl1.Controls.Add(this.groupControl2);
            this.layoutControl1.Controls.Add(this.groupControl1);
            this.layoutControl1.Controls.Add(this.chkReportDisable);
            this.layoutControl1.Controls.Add(this.chkRecriptDisable);
            this.layoutControl1.Controls.Add(this.sbtnDrawerEnable);
            this.layoutControl1.Controls.Add(this.timeLogOut);
            this.layoutControl1.Controls.Add(this.groupBox4);
            this.layoutControl1.Controls.Add(this.chkDiscountPassword);
            this.layoutControl1.Controls.Add(this.sbtnCheckLisence);
            this.layoutControl1.Controls.Add(this.txtProductTax);
            this.layoutControl1.Controls.Add(this.txtPriceVirtual);
            this.layoutControl1.Controls.Add(this.txtVisitPoint);
            this.layoutControl1.Controls.Add(this.label2);
            this.layoutControl1.Controls.Add(this.txtRewardVisit);
            this.layoutControl1.Controls.Add(this.chkVisit);
            this.layoutControl1.Controls.Add(this.sbtnChangeStore);
            this.layoutControl1.Controls.Add(this.label1);
            this.layoutControl1.Controls.Add(this.txtRewardMoney);
            this.layoutControl1.Controls.Add(this.txtRewardPoint);
            this.layoutControl1.Controls.Add(this.chkReward);
            this.layoutControl1.Controls.Add(this.timeZoneID);
            this.layoutControl1.Controls.Add(this.chkCheckNumber);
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
            this.layoutControl1.Controls.Add(this.lblConnectionString);
            this.layoutControl1.Controls.Add(this.chkCreditLast4CC);
            this.layoutControl1.Controls.Add(this.sbtnRestore);
            this.layoutControl1.Controls.Add(this.sbtnOpen);
            this.layoutControl1.Controls.Add(this.sbtnBackup);
            this.layoutControl1.Controls.Add(this.sbtnTestOpenDrawer);
            this.layoutControl1.Controls.Add(this.txtCasdDrawerDevice);
            this.layoutControl1.Controls.Add(this.sbtnSetupDatabase);
            this.layoutControl1.Controls.Add(this.txtTechCol);
            this.layoutControl1.Controls.Add(this.txtTechRow);
            this.layoutControl1.Controls.Add(this.txtGridSaleItemRow);
            this.layoutControl1.Controls.Add(this.txtGridSaleItemCol);
            this.layoutControl1.Controls.Add(this.txtOrderMin);
            this.layoutControl1.Controls.Add(this.timeOpenMon);
            this.layoutControl1.Controls.Add(this.timeCloseMon);
            this.layoutControl1.Controls.Add(this.timeAppClose);
            this.layoutControl1.Controls.Add(this.txtGridCatRow);
            this.layoutControl1.Controls.Add(this.txtGridCatCol);

            // 
            // layoutControl1
            // 
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(148, 268, 250, 350);
            this.layoutControl1.OptionsFocus.EnableAutoTabOrder = false;
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // chkSignInCheckPoint
            // 
            resources.ApplyResources(this.chkSignInCheckPoint, "chkSignInCheckPoint");
            this.chkSignInCheckPoint.Name = "chkSignInCheckPoint";
            this.chkSignInCheckPoint.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("chkSignInCheckPoint.Properties.Appearance.Font")));
            this.chkSignInCheckPoint.Properties.Appearance.Options.UseFont = true;
            this.chkSignInCheckPoint.Properties.Caption = resources.GetString("chkSignInCheckPoint.Properties.Caption");
            this.chkSignInCheckPoint.StyleController = this.layoutControl1;
            // 
            // chkSignInCheckIn
            // 
            resources.ApplyResources(this.chkSignInCheckIn, "chkSignInCheckIn");
            this.chkSignInCheckIn.Name = "chkSignInCheckIn";
            this.chkSignInCheckIn.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("chkSignInCheckIn.Properties.Appearance.Font")));
            this.chkSignInCheckIn.Properties.Appearance.Options.UseFont = true;
            this.chkSignInCheckIn.Properties.Caption = resources.GetString("chkSignInCheckIn.Properties.Caption");
            this.chkSignInCheckIn.StyleController = this.layoutControl1;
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
            this.sbtnChangeButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.sbtnChangeButton.Name = "sbtnChangeButton";
            this.sbtnChangeButton.StyleController = this.layoutControl1;
            this.sbtnChangeButton.Tag = "Change Button";
            this.sbtnChangeButton.Click += new System.EventHandler(this.sbtnChangeButton_Click);
            // 
            // txtRewardRefferal
            // 
            resources.ApplyResources(this.txtRewardRefferal, "txtRewardRefferal");
            this.txtRewardRefferal.Name = "txtRewardRefferal";
            this.txtRewardRefferal.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtRewardRefferal.Properties.Appearance.Font")));
            this.txtRewardRefferal.Properties.Appearance.Options.UseFont = true;
            this.txtRewardRefferal.Properties.Appearance.Options.UseTextOptions = true;
            this.txtRewardRefferal.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtRewardRefferal.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtRewardRefferal.StyleController = this.layoutControl1;
            this.txtRewardRefferal.Click += new System.EventHandler(this.popupKBPrice);
            // 
            // chkShowTipLine
            // 
            resources.ApplyResources(this.chkShowTipLine, "chkShowTipLine");
            this.chkShowTipLine.Name = "chkShowTipLine";
            this.chkShowTipLine.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("chkShowTipLine.Properties.Appearance.Font")));
            this.chkShowTipLine.Properties.Appearance.Options.UseFont = true;
            this.chkShowTipLine.Properties.AutoHeight = ((bool)(resources.GetObject("chkShowTipLine.Properties.AutoHeight")));
            this.chkShowTipLine.Properties.Caption = resources.GetString("chkShowTipLine.Properties.Caption");
            this.chkShowTipLine.StyleController = this.layoutControl1;
            // 
            // chkSignInStart
            // 
            resources.ApplyResources(this.chkSignInStart, "chkSignInStart");
            this.chkSignInStart.Name = "chkSignInStart";
            this.chkSignInStart.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("chkSignInStart.Properties.Appearance.Font")));
            this.chkSignInStart.Properties.Appearance.Options.UseFont = true;
            this.chkSignInStart.Properties.AutoHeight = ((bool)(resources.GetObject("chkSignInStart.Properties.AutoHeight")));
            this.chkSignInStart.Properties.Caption = resources.GetString("chkSignInStart.Properties.Caption");
            this.chkSignInStart.StyleController = this.layoutControl1;
            // 
            // chkSignInCheckout
            // 
            resources.ApplyResources(this.chkSignInCheckout, "chkSignInCheckout");
            this.chkSignInCheckout.Name = "chkSignInCheckout";
            this.chkSignInCheckout.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("chkSignInCheckout.Properties.Appearance.Font")));
            this.chkSignInCheckout.Properties.Appearance.Options.UseFont = true;
            this.chkSignInCheckout.Properties.AutoHeight = ((bool)(resources.GetObject("chkSignInCheckout.Properties.AutoHeight")));
            this.chkSignInCheckout.Properties.Caption = resources.GetString("chkSignInCheckout.Properties.Caption");
            this.chkSignInCheckout.StyleController = this.layoutControl1;
            this.chkSignInCheckout.CheckedChanged += new System.EventHandler(this.chkSignInCheckout_CheckedChanged);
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
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cboSkinName.Properties.Buttons"))), ((string)(resources.GetObject("cboSkinName.Properties.Buttons1"))), ((int)(resources.GetObject("cboSkinName.Properties.Buttons2"))), ((bool)(resources.GetObject("cboSkinName.Properties.Buttons3"))), ((bool)(resources.GetObject("cboSkinName.Properties.Buttons4"))), ((bool)(resources.GetObject("cboSkinName.Properties.Buttons5"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("cboSkinName.Properties.Buttons6"))), ((System.Drawing.Image)(resources.GetObject("cboSkinName.Properties.Buttons7"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, ((string)(resources.GetObject("cboSkinName.Properties.Buttons8"))), ((object)(resources.GetObject("cboSkinName.Properties.Buttons9"))), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("cboSkinName.Properties.Buttons10"))), ((bool)(resources.GetObject("cboSkinName.Properties.Buttons11"))))});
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
            // chkSignInNoTechnician
            // 
            resources.ApplyResources(this.chkSignInNoTechnician, "chkSignInNoTechnician");
            this.chkSignInNoTechnician.Name = "chkSignInNoTechnician";
            this.chkSignInNoTechnician.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("chkSignInNoTechnician.Properties.Appearance.Font")));
            this.chkSignInNoTechnician.Properties.Appearance.Options.UseFont = true;
            this.chkSignInNoTechnician.Properties.AutoHeight = ((bool)(resources.GetObject("chkSignInNoTechnician.Properties.AutoHeight")));
            this.chkSignInNoTechnician.Properties.Caption = resources.GetString("chkSignInNoTechnician.Properties.Caption");
            this.chkSignInNoTechnician.StyleController = this.layoutControl1;
            // 
            // chkSignInNoService
            // 
            resources.ApplyResources(this.chkSignInNoService, "chkSignInNoService");
            this.chkSignInNoService.Name = "chkSignInNoService";
            this.chkSignInNoService.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("chkSignInNoService.Properties.Appearance.Font")));
            this.chkSignInNoService.Properties.Appearance.Options.UseFont = true;
            this.chkSignInNoService.Properties.AutoHeight = ((bool)(resources.GetObject("chkSignInNoService.Properties.AutoHeight")));
            this.chkSignInNoService.Properties.Caption = resources.GetString("chkSignInNoService.Properties.Caption");
            this.chkSignInNoService.StyleController = this.layoutControl1;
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
            this.chkTabTurnTechnician.Properties.Caption = resources.GetString("chkTabTurnTechnician.Properties.Caption");
            this.chkTabTurnTechnician.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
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
            this.chkTabWaitingList.Properties.Caption = resources.GetString("chkTabWaitingList.Properties.Caption");
            this.chkTabWaitingList.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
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
            this.chkTabCalendar.Properties.Caption = resources.GetString("chkTabCalendar.Properties.Caption");
            this.chkTabCalendar.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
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
            this.radKeyboard.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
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
            this.radKeyboardNumber.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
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
            // radTurnRequest12
            // 
            resources.ApplyResources(this.radTurnRequest12, "radTurnRequest12");
            this.radTurnRequest12.Name = "radTurnRequest12";
            this.radTurnRequest12.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("radTurnRequest12.Properties.Appearance.Font")));
            this.radTurnRequest12.Properties.Appearance.Options.UseFont = true;
            this.radTurnRequest12.Properties.AutoHeight = ((bool)(resources.GetObject("radTurnRequest12.Properties.AutoHeight")));
            this.radTurnRequest12.Properties.Caption = resources.GetString("radTurnRequest12.Properties.Caption");
            this.radTurnRequest12.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.radTurnRequest12.Properties.RadioGroupIndex = 1000;
            this.radTurnRequest12.StyleController = this.layoutControl1;
            this.radTurnRequest12.TabStop = false;
            // 
            // radMain4
            // 
            resources.ApplyResources(this.radMain4, "radMain4");
            this.radMain4.Image = global::LanviRix.Properties.Resources.main4;
            this.radMain4.Name = "radMain4";
            this.radMain4.UseVisualStyleBackColor = true;
            this.radMain4.CheckedChanged += new System.EventHandler(this.radMain5_CheckedChanged);
            // 
            // radTurnRequest
            // 
            resources.ApplyResources(this.radTurnRequest, "radTurnRequest");
            this.radTurnRequest.Name = "radTurnRequest";
            this.radTurnRequest.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("radTurnRequest.Properties.Appearance.Font")));
            this.radTurnRequest.Properties.Appearance.Options.UseFont = true;
            this.radTurnRequest.Properties.AutoHeight = ((bool)(resources.GetObject("radTurnRequest.Properties.AutoHeight")));
            this.radTurnRequest.Properties.Caption = resources.GetString("radTurnRequest.Properties.Caption");
            this.radTurnRequest.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.radTurnRequest.Properties.RadioGroupIndex = 1000;
            this.radTurnRequest.StyleController = this.layoutControl1;
            this.radTurnRequest.TabStop = false;
            // 
            // radMain3
            // 
            resources.ApplyResources(this.radMain3, "radMain3");
            this.radMain3.Image = global::LanviRix.Properties.Resources.main3;
            this.radMain3.Name = "radMain3";
            this.radMain3.UseVisualStyleBackColor = true;
            this.radMain3.CheckedChanged += new System.EventHandler(this.radMain5_CheckedChanged);
            // 
            // radTurnComplete
            // 
            resources.ApplyResources(this.radTurnComplete, "radTurnComplete");
            this.radTurnComplete.Name = "radTurnComplete";
            this.radTurnComplete.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("radTurnComplete.Properties.Appearance.Font")));
            this.radTurnComplete.Properties.Appearance.Options.UseFont = true;
            this.radTurnComplete.Properties.AutoHeight = ((bool)(resources.GetObject("radTurnComplete.Properties.AutoHeight")));
            this.radTurnComplete.Properties.Caption = resources.GetString("radTurnComplete.Properties.Caption");
            this.radTurnComplete.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.radTurnComplete.Properties.RadioGroupIndex = 900;
            this.radTurnComplete.StyleController = this.layoutControl1;
            this.radTurnComplete.TabStop = false;
            this.radTurnComplete.CheckedChanged += new System.EventHandler(this.radTurnComplete_CheckedChanged);
            // 
            // radMain2
            // 
            resources.ApplyResources(this.radMain2, "radMain2");
            this.radMain2.Image = global::LanviRix.Properties.Resources.main2;
            this.radMain2.Name = "radMain2";
            this.radMain2.UseVisualStyleBackColor = true;
            this.radMain2.CheckedChanged += new System.EventHandler(this.radMain5_CheckedChanged);
            // 
            // chkMainOnlyClockIn
            // 
            resources.ApplyResources(this.chkMainOnlyClockIn, "chkMainOnlyClockIn");
            this.chkMainOnlyClockIn.Name = "chkMainOnlyClockIn";
            this.chkMainOnlyClockIn.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("chkMainOnlyClockIn.Properties.Appearance.Font")));
            this.chkMainOnlyClockIn.Properties.Appearance.Options.UseFont = true;
            this.chkMainOnlyClockIn.Properties.AutoHeight = ((bool)(resources.GetObject("chkMainOnlyClockIn.Properties.AutoHeight")));
            this.chkMainOnlyClockIn.Properties.Caption = resources.GetString("chkMainOnlyClockIn.Properties.Caption");
            this.chkMainOnlyClockIn.StyleController = this.layoutControl1;
            // 
            // radTurnMoney
            // 
            resources.ApplyResources(this.radTurnMoney, "radTurnMoney");
            this.radTurnMoney.Name = "radTurnMoney";
            this.radTurnMoney.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("radTurnMoney.Properties.Appearance.Font")));
            this.radTurnMoney.Properties.Appearance.Options.UseFont = true;
            this.radTurnMoney.Properties.AutoHeight = ((bool)(resources.GetObject("radTurnMoney.Properties.AutoHeight")));
            this.radTurnMoney.Properties.Caption = resources.GetString("radTurnMoney.Properties.Caption");
            this.radTurnMoney.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.radTurnMoney.Properties.RadioGroupIndex = 900;
            this.radTurnMoney.StyleController = this.layoutControl1;
            this.radTurnMoney.TabStop = false;
            this.radTurnMoney.CheckedChanged += new System.EventHandler(this.radTurnMoney_CheckedChanged);
            // 
            // radTurnDefault
            // 
            resources.ApplyResources(this.radTurnDefault, "radTurnDefault");
            this.radTurnDefault.Name = "radTurnDefault";
            this.radTurnDefault.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("radTurnDefault.Properties.Appearance.Font")));
            this.radTurnDefault.Properties.Appearance.Options.UseFont = true;
            this.radTurnDefault.Properties.AutoHeight = ((bool)(resources.GetObject("radTurnDefault.Properties.AutoHeight")));
            this.radTurnDefault.Properties.Caption = resources.GetString("radTurnDefault.Properties.Caption");
            this.radTurnDefault.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.radTurnDefault.Properties.RadioGroupIndex = 900;
            this.radTurnDefault.StyleController = this.layoutControl1;
            this.radTurnDefault.TabStop = false;
            this.radTurnDefault.CheckedChanged += new System.EventHandler(this.radTurnDefault_CheckedChanged);
            // 
            // radMain1
            // 
            this.radMain1.Checked = true;
            resources.ApplyResources(this.radMain1, "radMain1");
            this.radMain1.Image = global::LanviRix.Properties.Resources.main1;
            this.radMain1.Name = "radMain1";
            this.radMain1.TabStop = true;
            this.radMain1.UseVisualStyleBackColor = true;
            this.radMain1.CheckedChanged += new System.EventHandler(this.radMain5_CheckedChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl1.Appearance.Font")));
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.StyleController = this.layoutControl1;
            // 
            // txtTurnForAppointment
            // 
            resources.ApplyResources(this.txtTurnForAppointment, "txtTurnForAppointment");
            this.txtTurnForAppointment.Name = "txtTurnForAppointment";
            this.txtTurnForAppointment.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtTurnForAppointment.Properties.Appearance.Font")));
            this.txtTurnForAppointment.Properties.Appearance.Options.UseFont = true;
            this.txtTurnForAppointment.Properties.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("txtTurnForAppointment.Properties.AppearanceReadOnly.BackColor")));
            this.txtTurnForAppointment.Properties.AppearanceReadOnly.Font = ((System.Drawing.Font)(resources.GetObject("txtTurnForAppointment.Properties.AppearanceReadOnly.Font")));
            this.txtTurnForAppointment.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtTurnForAppointment.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtTurnForAppointment.Properties.ReadOnly = true;
            this.txtTurnForAppointment.StyleController = this.layoutControl1;
            this.txtTurnForAppointment.Click += new System.EventHandler(this.popupKBPrice);
            // 
            // chkTurnForAppointment
            // 
            resources.ApplyResources(this.chkTurnForAppointment, "chkTurnForAppointment");
            this.chkTurnForAppointment.Name = "chkTurnForAppointment";
            this.chkTurnForAppointment.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("chkTurnForAppointment.Properties.Appearance.Font")));
            this.chkTurnForAppointment.Properties.Appearance.Options.UseFont = true;
            this.chkTurnForAppointment.Properties.AutoHeight = ((bool)(resources.GetObject("chkTurnForAppointment.Properties.AutoHeight")));
            this.chkTurnForAppointment.Properties.Caption = resources.GetString("chkTurnForAppointment.Properties.Caption");
            this.chkTurnForAppointment.StyleController = this.layoutControl1;
            this.chkTurnForAppointment.CheckedChanged += new System.EventHandler(this.chkTurnForAppointment_CheckedChanged);
            // 
            // chkSortByPoint
            // 
            resources.ApplyResources(this.chkSortByPoint, "chkSortByPoint");
            this.chkSortByPoint.Name = "chkSortByPoint";
            this.chkSortByPoint.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("chkSortByPoint.Properties.Appearance.Font")));
            this.chkSortByPoint.Properties.Appearance.Options.UseFont = true;
            this.chkSortByPoint.Properties.AutoHeight = ((bool)(resources.GetObject("chkSortByPoint.Properties.AutoHeight")));
            this.chkSortByPoint.Properties.Caption = resources.GetString("chkSortByPoint.Properties.Caption");
            this.chkSortByPoint.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.chkSortByPoint.Properties.RadioGroupIndex = 800;
            this.chkSortByPoint.StyleController = this.layoutControl1;
            this.chkSortByPoint.TabStop = false;
            this.chkSortByPoint.CheckedChanged += new System.EventHandler(this.chkSortByPoint_CheckedChanged);
            // 
            // chkSortByDefault
            // 
            resources.ApplyResources(this.chkSortByDefault, "chkSortByDefault");
            this.chkSortByDefault.Name = "chkSortByDefault";
            this.chkSortByDefault.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("chkSortByDefault.Properties.Appearance.Font")));
            this.chkSortByDefault.Properties.Appearance.Options.UseFont = true;
            this.chkSortByDefault.Properties.AutoHeight = ((bool)(resources.GetObject("chkSortByDefault.Properties.AutoHeight")));
            this.chkSortByDefault.Properties.Caption = resources.GetString("chkSortByDefault.Properties.Caption");
            this.chkSortByDefault.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.chkSortByDefault.Properties.RadioGroupIndex = 800;
            this.chkSortByDefault.StyleController = this.layoutControl1;
            this.chkSortByDefault.TabStop = false;
            this.chkSortByDefault.CheckedChanged += new System.EventHandler(this.chkSortByDefault_CheckedChanged);
            // 
            // chkRoundTurn
            // 
            resources.ApplyResources(this.chkRoundTurn, "chkRoundTurn");
            this.chkRoundTurn.Name = "chkRoundTurn";
            this.chkRoundTurn.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("chkRoundTurn.Properties.Appearance.Font")));
            this.chkRoundTurn.Properties.Appearance.Options.UseFont = true;
            this.chkRoundTurn.Properties.AutoHeight = ((bool)(resources.GetObject("chkRoundTurn.Properties.AutoHeight")));
            this.chkRoundTurn.Properties.Caption = resources.GetString("chkRoundTurn.Properties.Caption");
            this.chkRoundTurn.StyleController = this.layoutControl1;
            // 
            // txtMinimumTurnStart
            // 
            resources.ApplyResources(this.txtMinimumTurnStart, "txtMinimumTurnStart");
            this.txtMinimumTurnStart.Name = "txtMinimumTurnStart";
            this.txtMinimumTurnStart.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtMinimumTurnStart.Properties.Appearance.Font")));
            this.txtMinimumTurnStart.Properties.Appearance.Options.UseFont = true;
            this.txtMinimumTurnStart.Properties.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("txtMinimumTurnStart.Properties.AppearanceReadOnly.BackColor")));
            this.txtMinimumTurnStart.Properties.AppearanceReadOnly.Font = ((System.Drawing.Font)(resources.GetObject("txtMinimumTurnStart.Properties.AppearanceReadOnly.Font")));
            this.txtMinimumTurnStart.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtMinimumTurnStart.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtMinimumTurnStart.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtMinimumTurnStart.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtMinimumTurnStart.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtMinimumTurnStart.Properties.ReadOnly = true;
            this.txtMinimumTurnStart.StyleController = this.layoutControl1;
            this.txtMinimumTurnStart.Click += new System.EventHandler(this.popupKBPrice);
            // 
            // txtTechTurnMin
            // 
            resources.ApplyResources(this.txtTechTurnMin, "txtTechTurnMin");
            this.txtTechTurnMin.Name = "txtTechTurnMin";
            this.txtTechTurnMin.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtTechTurnMin.Properties.Appearance.Font")));
            this.txtTechTurnMin.Properties.Appearance.Options.UseFont = true;
            this.txtTechTurnMin.Properties.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("txtTechTurnMin.Properties.AppearanceReadOnly.BackColor")));
            this.txtTechTurnMin.Properties.AppearanceReadOnly.Font = ((System.Drawing.Font)(resources.GetObject("txtTechTurnMin.Properties.AppearanceReadOnly.Font")));
            this.txtTechTurnMin.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtTechTurnMin.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtTechTurnMin.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtTechTurnMin.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtTechTurnMin.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtTechTurnMin.Properties.ReadOnly = true;
            this.txtTechTurnMin.StyleController = this.layoutControl1;
            this.txtTechTurnMin.Click += new System.EventHandler(this.popupKBPrice);
            // 
            // chkTechTurnTicket
            // 
            resources.ApplyResources(this.chkTechTurnTicket, "chkTechTurnTicket");
            this.chkTechTurnTicket.Name = "chkTechTurnTicket";
            this.chkTechTurnTicket.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("chkTechTurnTicket.Properties.Appearance.Font")));
            this.chkTechTurnTicket.Properties.Appearance.Options.UseFont = true;
            this.chkTechTurnTicket.Properties.AutoHeight = ((bool)(resources.GetObject("chkTechTurnTicket.Properties.AutoHeight")));
            this.chkTechTurnTicket.Properties.Caption = resources.GetString("chkTechTurnTicket.Properties.Caption");
            this.chkTechTurnTicket.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.chkTechTurnTicket.Properties.RadioGroupIndex = 30;
            this.chkTechTurnTicket.StyleController = this.layoutControl1;
            this.chkTechTurnTicket.TabStop = false;
            // 
            // chkTechTurnService
            // 
            resources.ApplyResources(this.chkTechTurnService, "chkTechTurnService");
            this.chkTechTurnService.Name = "chkTechTurnService";
            this.chkTechTurnService.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("chkTechTurnService.Properties.Appearance.Font")));
            this.chkTechTurnService.Properties.Appearance.Options.UseFont = true;
            this.chkTechTurnService.Properties.AutoHeight = ((bool)(resources.GetObject("chkTechTurnService.Properties.AutoHeight")));
            this.chkTechTurnService.Properties.Caption = resources.GetString("chkTechTurnService.Properties.Caption");
            this.chkTechTurnService.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.chkTechTurnService.Properties.RadioGroupIndex = 30;
            this.chkTechTurnService.StyleController = this.layoutControl1;
            this.chkTechTurnService.TabStop = false;
            // 
            // chkPrintHolderAsk
            // 
            resources.ApplyResources(this.chkPrintHolderAsk, "chkPrintHolderAsk");
            this.chkPrintHolderAsk.Name = "chkPrintHolderAsk";
            this.chkPrintHolderAsk.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("chkPrintHolderAsk.Properties.Appearance.Font")));
            this.chkPrintHolderAsk.Properties.Appearance.Options.UseFont = true;
            this.chkPrintHolderAsk.Properties.AutoHeight = ((bool)(resources.GetObject("chkPrintHolderAsk.Properties.AutoHeight")));
        }
    }
}
