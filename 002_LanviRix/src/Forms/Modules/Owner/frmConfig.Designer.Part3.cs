/*
 * Applies localized resource values, styling and click handlers to the configuration controls.
 */
namespace LanviRix.Forms.Modules.Owner
{
    partial class frmConfig
    {
        /// <summary>
        /// Check edits sharing RadioGroupIndex 20 or 5 behave as mutually exclusive choices.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConfig));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();

            // 
            // chkPrintHolderAsk
            // 
            this.chkPrintHolderAsk.Properties.Caption = resources.GetString("chkPrintHolderAsk.Properties.Caption");
            this.chkPrintHolderAsk.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Circle1;
            this.chkPrintHolderAsk.Properties.RadioGroupIndex = 20;
            this.chkPrintHolderAsk.StyleController = this.layoutControl1;
            this.chkPrintHolderAsk.TabStop = false;
            // 
            // chkPrintHolderAlway
            // 
            resources.ApplyResources(this.chkPrintHolderAlway, "chkPrintHolderAlway");
            this.chkPrintHolderAlway.Name = "chkPrintHolderAlway";
            this.chkPrintHolderAlway.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("chkPrintHolderAlway.Properties.Appearance.Font")));
            this.chkPrintHolderAlway.Properties.Appearance.Options.UseFont = true;
            this.chkPrintHolderAlway.Properties.AutoHeight = ((bool)(resources.GetObject("chkPrintHolderAlway.Properties.AutoHeight")));
            this.chkPrintHolderAlway.Properties.Caption = resources.GetString("chkPrintHolderAlway.Properties.Caption");
            this.chkPrintHolderAlway.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Circle1;
            this.chkPrintHolderAlway.Properties.RadioGroupIndex = 20;
            this.chkPrintHolderAlway.StyleController = this.layoutControl1;
            this.chkPrintHolderAlway.TabStop = false;
            // 
            // chkCheckOutAppointment
            // 
            this.chkCheckOutAppointment.AutoSizeInLayoutControl = true;
            resources.ApplyResources(this.chkCheckOutAppointment, "chkCheckOutAppointment");
            this.chkCheckOutAppointment.Name = "chkCheckOutAppointment";
            this.chkCheckOutAppointment.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("chkCheckOutAppointment.Properties.Appearance.Font")));
            this.chkCheckOutAppointment.Properties.Appearance.Options.UseFont = true;
            this.chkCheckOutAppointment.Properties.AutoHeight = ((bool)(resources.GetObject("chkCheckOutAppointment.Properties.AutoHeight")));
            this.chkCheckOutAppointment.Properties.Caption = resources.GetString("chkCheckOutAppointment.Properties.Caption");
            this.chkCheckOutAppointment.StyleController = this.layoutControl1;

            // chkRewardProduct
            // 
            resources.ApplyResources(this.chkRewardProduct, "chkRewardProduct");
            this.chkRewardProduct.Name = "chkRewardProduct";
            this.chkRewardProduct.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("chkRewardProduct.Properties.Appearance.Font")));
            this.chkRewardProduct.Properties.Appearance.Options.UseFont = true;
            this.chkRewardProduct.Properties.Caption = resources.GetString("chkRewardProduct.Properties.Caption");
            this.chkRewardProduct.StyleController = this.layoutControl1;
            // chkRewardGiftCard
            // 
            resources.ApplyResources(this.chkRewardGiftCard, "chkRewardGiftCard");
            this.chkRewardGiftCard.Name = "chkRewardGiftCard";
            this.chkRewardGiftCard.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("chkRewardGiftCard.Properties.Appearance.Font")));
            this.chkRewardGiftCard.Properties.Appearance.Options.UseFont = true;
            this.chkRewardGiftCard.Properties.Caption = resources.GetString("chkRewardGiftCard.Properties.Caption");
            this.chkRewardGiftCard.StyleController = this.layoutControl1;
            // 
            // chkRewardCashBack
            // 
            resources.ApplyResources(this.chkRewardCashBack, "chkRewardCashBack");
            this.chkRewardCashBack.Name = "chkRewardCashBack";
            this.chkRewardCashBack.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("chkRewardCashBack.Properties.Appearance.Font")));
            this.chkRewardCashBack.Properties.Appearance.Options.UseFont = true;
            this.chkRewardCashBack.Properties.Caption = resources.GetString("chkRewardCashBack.Properties.Caption");
            this.chkRewardCashBack.StyleController = this.layoutControl1;

            // 
            // txtVisitMin
            // 
            resources.ApplyResources(this.txtVisitMin, "txtVisitMin");
            this.txtVisitMin.Name = "txtVisitMin";
            this.txtVisitMin.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtVisitMin.Properties.Appearance.Font")));
            this.txtVisitMin.Properties.Appearance.Options.UseFont = true;
            this.txtVisitMin.Properties.Appearance.Options.UseTextOptions = true;
            this.txtVisitMin.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtVisitMin.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtVisitMin.Properties.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("txtVisitMin.Properties.AppearanceReadOnly.BackColor")));
            this.txtVisitMin.Properties.AppearanceReadOnly.Font = ((System.Drawing.Font)(resources.GetObject("txtVisitMin.Properties.AppearanceReadOnly.Font")));
            this.txtVisitMin.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtVisitMin.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtVisitMin.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtVisitMin.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtVisitMin.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtVisitMin.Properties.ReadOnly = true;
            this.txtVisitMin.StyleController = this.layoutControl1;
            this.txtVisitMin.Click += new System.EventHandler(this.popupKBPrice);
            // 
            // cboCodeControlsCash
            // 
            this.cboCodeControlsCash.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.cboCodeControlsCash, "cboCodeControlsCash");
            this.cboCodeControlsCash.Name = "cboCodeControlsCash";
            this.cboCodeControlsCash.Properties.AllowDropDownWhenReadOnly = DevExpress.Utils.DefaultBoolean.False;
            this.cboCodeControlsCash.Properties.AllowFocused = false;
            this.cboCodeControlsCash.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cboCodeControlsCash.Properties.Appearance.Font")));
            this.cboCodeControlsCash.Properties.Appearance.Options.UseFont = true;
            this.cboCodeControlsCash.Properties.AppearanceDropDown.Font = ((System.Drawing.Font)(resources.GetObject("cboCodeControlsCash.Properties.AppearanceDropDown.Font")));
            this.cboCodeControlsCash.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cboCodeControlsCash.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cboCodeControlsCash.Properties.Buttons"))), resources.GetString("cboCodeControlsCash.Properties.Buttons1"), ((int)(resources.GetObject("cboCodeControlsCash.Properties.Buttons2"))), ((bool)(resources.GetObject("cboCodeControlsCash.Properties.Buttons3"))), ((bool)(resources.GetObject("cboCodeControlsCash.Properties.Buttons4"))), ((bool)(resources.GetObject("cboCodeControlsCash.Properties.Buttons5"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("cboCodeControlsCash.Properties.Buttons6"))), ((System.Drawing.Image)(resources.GetObject("cboCodeControlsCash.Properties.Buttons7"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, resources.GetString("cboCodeControlsCash.Properties.Buttons8"), resources.GetObject("cboCodeControlsCash.Properties.Buttons9"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("cboCodeControlsCash.Properties.Buttons10"))), ((bool)(resources.GetObject("cboCodeControlsCash.Properties.Buttons11"))))});
            this.cboCodeControlsCash.Properties.DropDownItemHeight = 34;
            this.cboCodeControlsCash.StyleController = this.layoutControl1;
            // 
            // chkRewardDiscountType
            // 
            resources.ApplyResources(this.chkRewardDiscountType, "chkRewardDiscountType");
            this.chkRewardDiscountType.Name = "chkRewardDiscountType";
            this.chkRewardDiscountType.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("chkRewardDiscountType.Properties.Appearance.Font")));
            this.chkRewardDiscountType.Properties.Appearance.Options.UseFont = true;
            this.chkRewardDiscountType.Properties.Caption = resources.GetString("chkRewardDiscountType.Properties.Caption");
            this.chkRewardDiscountType.StyleController = this.layoutControl1;
            this.chkRewardDiscountType.CheckedChanged += new System.EventHandler(this.chkRewardDiscountType_CheckedChanged);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // txtRewardDiscountVIPPoint
            // 
            resources.ApplyResources(this.txtRewardDiscountVIPPoint, "txtRewardDiscountVIPPoint");
            this.txtRewardDiscountVIPPoint.Name = "txtRewardDiscountVIPPoint";
            this.txtRewardDiscountVIPPoint.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtRewardDiscountVIPPoint.Properties.Appearance.Font")));
            this.txtRewardDiscountVIPPoint.Properties.Appearance.Options.UseFont = true;
            this.txtRewardDiscountVIPPoint.Properties.Appearance.Options.UseTextOptions = true;
            this.txtRewardDiscountVIPPoint.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtRewardDiscountVIPPoint.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtRewardDiscountVIPPoint.StyleController = this.layoutControl1;
            this.txtRewardDiscountVIPPoint.Click += new System.EventHandler(this.popupRewardDiscount);
            // 
            // txtRewardDiscountPoint
            // 
            resources.ApplyResources(this.txtRewardDiscountPoint, "txtRewardDiscountPoint");
            this.txtRewardDiscountPoint.Name = "txtRewardDiscountPoint";
            this.txtRewardDiscountPoint.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtRewardDiscountPoint.Properties.Appearance.Font")));
            this.txtRewardDiscountPoint.Properties.Appearance.Options.UseFont = true;
            this.txtRewardDiscountPoint.Properties.Appearance.Options.UseTextOptions = true;
            this.txtRewardDiscountPoint.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtRewardDiscountPoint.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtRewardDiscountPoint.StyleController = this.layoutControl1;
            this.txtRewardDiscountPoint.Click += new System.EventHandler(this.popupRewardDiscount);
            // 
            // txtRewardDiscountMoney
            // 
            resources.ApplyResources(this.txtRewardDiscountMoney, "txtRewardDiscountMoney");
            this.txtRewardDiscountMoney.Name = "txtRewardDiscountMoney";
            this.txtRewardDiscountMoney.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtRewardDiscountMoney.Properties.Appearance.Font")));
            this.txtRewardDiscountMoney.Properties.Appearance.Options.UseFont = true;
            this.txtRewardDiscountMoney.Properties.Appearance.Options.UseTextOptions = true;
            this.txtRewardDiscountMoney.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtRewardDiscountMoney.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtRewardDiscountMoney.StyleController = this.layoutControl1;
            this.txtRewardDiscountMoney.Click += new System.EventHandler(this.popupKBPrice);
            // 
            // chkRewardDiscount
            // 
            resources.ApplyResources(this.chkRewardDiscount, "chkRewardDiscount");
            this.chkRewardDiscount.Name = "chkRewardDiscount";
            this.chkRewardDiscount.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("chkRewardDiscount.Properties.Appearance.Font")));
            this.chkRewardDiscount.Properties.Appearance.Options.UseFont = true;
            this.chkRewardDiscount.Properties.Caption = resources.GetString("chkRewardDiscount.Properties.Caption");
            this.chkRewardDiscount.StyleController = this.layoutControl1;
            this.chkRewardDiscount.CheckedChanged += new System.EventHandler(this.chkRewardDiscount_CheckedChanged);
            // 
            // chkAutoStartup
            // 
            resources.ApplyResources(this.chkAutoStartup, "chkAutoStartup");
            this.chkAutoStartup.Name = "chkAutoStartup";
            this.chkAutoStartup.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("chkAutoStartup.Properties.Appearance.Font")));
            this.chkAutoStartup.Properties.Appearance.Options.UseFont = true;
            this.chkAutoStartup.Properties.AutoHeight = ((bool)(resources.GetObject("chkAutoStartup.Properties.AutoHeight")));
            this.chkAutoStartup.Properties.Caption = resources.GetString("chkAutoStartup.Properties.Caption");
            this.chkAutoStartup.StyleController = this.layoutControl1;
            // 
            // chkDisablePrintHold
            // 
            resources.ApplyResources(this.chkDisablePrintHold, "chkDisablePrintHold");
            this.chkDisablePrintHold.Name = "chkDisablePrintHold";
            this.chkDisablePrintHold.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("chkDisablePrintHold.Properties.Appearance.Font")));
            this.chkDisablePrintHold.Properties.Appearance.Options.UseFont = true;
            this.chkDisablePrintHold.Properties.AutoHeight = ((bool)(resources.GetObject("chkDisablePrintHold.Properties.AutoHeight")));
            this.chkDisablePrintHold.Properties.Caption = resources.GetString("chkDisablePrintHold.Properties.Caption");
            this.chkDisablePrintHold.StyleController = this.layoutControl1;
            // 
            // txtTimerRefreshAppointment
            // 
            resources.ApplyResources(this.txtTimerRefreshAppointment, "txtTimerRefreshAppointment");
            this.txtTimerRefreshAppointment.Name = "txtTimerRefreshAppointment";
            this.txtTimerRefreshAppointment.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtTimerRefreshAppointment.Properties.Appearance.Font")));
            this.txtTimerRefreshAppointment.Properties.Appearance.Options.UseFont = true;
            this.txtTimerRefreshAppointment.Properties.Appearance.Options.UseTextOptions = true;
            this.txtTimerRefreshAppointment.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtTimerRefreshAppointment.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtTimerRefreshAppointment.StyleController = this.layoutControl1;
            this.txtTimerRefreshAppointment.Click += new System.EventHandler(this.popupKBNumPad);
            // 
            // txtTimerRefreshMain
            // 
            resources.ApplyResources(this.txtTimerRefreshMain, "txtTimerRefreshMain");
            this.txtTimerRefreshMain.Name = "txtTimerRefreshMain";
            this.txtTimerRefreshMain.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtTimerRefreshMain.Properties.Appearance.Font")));
            this.txtTimerRefreshMain.Properties.Appearance.Options.UseFont = true;
            this.txtTimerRefreshMain.Properties.Appearance.Options.UseTextOptions = true;
            this.txtTimerRefreshMain.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtTimerRefreshMain.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtTimerRefreshMain.StyleController = this.layoutControl1;
            this.txtTimerRefreshMain.Click += new System.EventHandler(this.popupKBNumPad);
            // 
            // chkBak
            // 
            resources.ApplyResources(this.chkBak, "chkBak");
            this.chkBak.Name = "chkBak";
            this.chkBak.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel7
            // 
            resources.ApplyResources(this.tableLayoutPanel7, "tableLayoutPanel7");
            this.tableLayoutPanel7.Controls.Add(this.sbtnSave, 11, 0);
            this.tableLayoutPanel7.Controls.Add(this.sbtnUpdate, 10, 0);
            this.tableLayoutPanel7.Controls.Add(this.sbtnLog, 9, 0);
            this.tableLayoutPanel7.Controls.Add(this.sbtnClose, 0, 0);
            this.tableLayoutPanel7.Controls.Add(this.sbtnTemplate, 6, 0);
            this.tableLayoutPanel7.Controls.Add(this.sbtnConfigEmail, 7, 0);
            this.tableLayoutPanel7.Controls.Add(this.sbtnSwitchLanguage, 8, 0);
            this.tableLayoutPanel7.Controls.Add(this.sbtnPrinterJobs, 5, 0);
            this.tableLayoutPanel7.Controls.Add(this.sbtnGiftCode, 4, 0);
            this.tableLayoutPanel7.Controls.Add(this.sbtnTurnValue, 3, 0);
            this.tableLayoutPanel7.Controls.Add(this.sbtnPostLinkComm, 2, 0);
            this.tableLayoutPanel7.Controls.Add(this.sbtnBatchClose, 1, 0);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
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
            this.sbtnSave.Tag = "";
            this.sbtnSave.Click += new System.EventHandler(this.sbtnSave_Click);
            // 
            // sbtnUpdate
            // 
            this.sbtnUpdate.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("sbtnUpdate.Appearance.BackColor")));
            this.sbtnUpdate.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("sbtnUpdate.Appearance.BackColor2")));
            this.sbtnUpdate.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnUpdate.Appearance.Font")));
            this.sbtnUpdate.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("sbtnUpdate.Appearance.ForeColor")));
            this.sbtnUpdate.Appearance.Options.UseBackColor = true;
            this.sbtnUpdate.Appearance.Options.UseFont = true;
            this.sbtnUpdate.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.sbtnUpdate, "sbtnUpdate");
            this.sbtnUpdate.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sbtnUpdate.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Style3D;
            this.sbtnUpdate.Name = "sbtnUpdate";
            this.sbtnUpdate.Tag = "";
            this.sbtnUpdate.Click += new System.EventHandler(this.sbtnUpdate_Click);
            // 
            // sbtnLog
            // 
            this.sbtnLog.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("sbtnLog.Appearance.BackColor")));
            this.sbtnLog.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("sbtnLog.Appearance.BackColor2")));
            this.sbtnLog.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnLog.Appearance.Font")));
            this.sbtnLog.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("sbtnLog.Appearance.ForeColor")));
            this.sbtnLog.Appearance.Options.UseBackColor = true;
            this.sbtnLog.Appearance.Options.UseFont = true;
            this.sbtnLog.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.sbtnLog, "sbtnLog");
            this.sbtnLog.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sbtnLog.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Style3D;
            this.sbtnLog.Name = "sbtnLog";
            this.sbtnLog.Tag = "";
            this.sbtnLog.Click += new System.EventHandler(this.sbtnLog_Click);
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
            this.sbtnClose.Tag = "";
            this.sbtnClose.Click += new System.EventHandler(this.sbtnClose_Click);
            // 
            // sbtnTemplate
            // 
            this.sbtnTemplate.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("sbtnTemplate.Appearance.BackColor")));
            this.sbtnTemplate.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("sbtnTemplate.Appearance.BackColor2")));
            this.sbtnTemplate.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnTemplate.Appearance.Font")));
            this.sbtnTemplate.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("sbtnTemplate.Appearance.ForeColor")));
            this.sbtnTemplate.Appearance.Options.UseBackColor = true;
            this.sbtnTemplate.Appearance.Options.UseFont = true;
            this.sbtnTemplate.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.sbtnTemplate, "sbtnTemplate");
            this.sbtnTemplate.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sbtnTemplate.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Style3D;
            this.sbtnTemplate.Name = "sbtnTemplate";
            this.sbtnTemplate.Tag = "";
            this.sbtnTemplate.Click += new System.EventHandler(this.sbtnTemplate_Click);
            // 
            // sbtnConfigEmail
            // 
            this.sbtnConfigEmail.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("sbtnConfigEmail.Appearance.BackColor")));
            this.sbtnConfigEmail.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("sbtnConfigEmail.Appearance.BackColor2")));
            this.sbtnConfigEmail.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnConfigEmail.Appearance.Font")));
            this.sbtnConfigEmail.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("sbtnConfigEmail.Appearance.ForeColor")));
            this.sbtnConfigEmail.Appearance.Options.UseBackColor = true;
            this.sbtnConfigEmail.Appearance.Options.UseFont = true;
            this.sbtnConfigEmail.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.sbtnConfigEmail, "sbtnConfigEmail");
            this.sbtnConfigEmail.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sbtnConfigEmail.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Style3D;
            this.sbtnConfigEmail.Name = "sbtnConfigEmail";
            this.sbtnConfigEmail.Tag = "";
            this.sbtnConfigEmail.Click += new System.EventHandler(this.sbtnConfigEmail_Click);
            // 
            // sbtnSwitchLanguage
            // 
            this.sbtnSwitchLanguage.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("sbtnSwitchLanguage.Appearance.BackColor")));
            this.sbtnSwitchLanguage.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("sbtnSwitchLanguage.Appearance.BackColor2")));
            this.sbtnSwitchLanguage.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnSwitchLanguage.Appearance.Font")));
            this.sbtnSwitchLanguage.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("sbtnSwitchLanguage.Appearance.ForeColor")));
            this.sbtnSwitchLanguage.Appearance.Options.UseBackColor = true;
            this.sbtnSwitchLanguage.Appearance.Options.UseFont = true;
            this.sbtnSwitchLanguage.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.sbtnSwitchLanguage, "sbtnSwitchLanguage");
            this.sbtnSwitchLanguage.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sbtnSwitchLanguage.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Style3D;
            this.sbtnSwitchLanguage.Name = "sbtnSwitchLanguage";
            this.sbtnSwitchLanguage.Tag = "";
            this.sbtnSwitchLanguage.Click += new System.EventHandler(this.sbtnSwitchLanguage_Click);
            // 
            // sbtnPrinterJobs
            // 
            this.sbtnPrinterJobs.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("sbtnPrinterJobs.Appearance.BackColor")));
            this.sbtnPrinterJobs.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("sbtnPrinterJobs.Appearance.BackColor2")));
            this.sbtnPrinterJobs.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnPrinterJobs.Appearance.Font")));
            this.sbtnPrinterJobs.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("sbtnPrinterJobs.Appearance.ForeColor")));
            this.sbtnPrinterJobs.Appearance.Options.UseBackColor = true;
            this.sbtnPrinterJobs.Appearance.Options.UseFont = true;
            this.sbtnPrinterJobs.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.sbtnPrinterJobs, "sbtnPrinterJobs");
            this.sbtnPrinterJobs.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sbtnPrinterJobs.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Style3D;
            this.sbtnPrinterJobs.Name = "sbtnPrinterJobs";
            this.sbtnPrinterJobs.Tag = "";
            this.sbtnPrinterJobs.Click += new System.EventHandler(this.sbtnPrinterJobs_Click);
            // 
            // sbtnGiftCode
            // 
            this.sbtnGiftCode.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("sbtnGiftCode.Appearance.BackColor")));
            this.sbtnGiftCode.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("sbtnGiftCode.Appearance.BackColor2")));
            this.sbtnGiftCode.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnGiftCode.Appearance.Font")));
            this.sbtnGiftCode.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("sbtnGiftCode.Appearance.ForeColor")));
            this.sbtnGiftCode.Appearance.Options.UseBackColor = true;
            this.sbtnGiftCode.Appearance.Options.UseFont = true;
            this.sbtnGiftCode.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.sbtnGiftCode, "sbtnGiftCode");
            this.sbtnGiftCode.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sbtnGiftCode.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Style3D;
            this.sbtnGiftCode.Name = "sbtnGiftCode";
            this.sbtnGiftCode.Tag = "";
            this.sbtnGiftCode.Click += new System.EventHandler(this.sbtnGiftCode_Click);
            // 
            // sbtnTurnValue
            // 
            this.sbtnTurnValue.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("sbtnTurnValue.Appearance.BackColor")));
            this.sbtnTurnValue.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("sbtnTurnValue.Appearance.BackColor2")));
            this.sbtnTurnValue.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnTurnValue.Appearance.Font")));
            this.sbtnTurnValue.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("sbtnTurnValue.Appearance.ForeColor")));
            this.sbtnTurnValue.Appearance.Options.UseBackColor = true;
            this.sbtnTurnValue.Appearance.Options.UseFont = true;
            this.sbtnTurnValue.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.sbtnTurnValue, "sbtnTurnValue");
            this.sbtnTurnValue.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sbtnTurnValue.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Style3D;
            this.sbtnTurnValue.Name = "sbtnTurnValue";
            this.sbtnTurnValue.Tag = "";
            this.sbtnTurnValue.Click += new System.EventHandler(this.sbtnTurnValue_Click);
            // 
            // sbtnPostLinkComm
            // 
            this.sbtnPostLinkComm.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("sbtnPostLinkComm.Appearance.BackColor")));
            this.sbtnPostLinkComm.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("sbtnPostLinkComm.Appearance.BackColor2")));
            this.sbtnPostLinkComm.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnPostLinkComm.Appearance.Font")));
            this.sbtnPostLinkComm.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("sbtnPostLinkComm.Appearance.ForeColor")));
            this.sbtnPostLinkComm.Appearance.Options.UseBackColor = true;
            this.sbtnPostLinkComm.Appearance.Options.UseFont = true;
            this.sbtnPostLinkComm.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.sbtnPostLinkComm, "sbtnPostLinkComm");
            this.sbtnPostLinkComm.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sbtnPostLinkComm.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Style3D;
            this.sbtnPostLinkComm.Name = "sbtnPostLinkComm";
            this.sbtnPostLinkComm.Tag = "";
            this.sbtnPostLinkComm.Click += new System.EventHandler(this.sbtnPostLinkComm_Click);
            // 
            // sbtnBatchClose
            // 
            this.sbtnBatchClose.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("sbtnBatchClose.Appearance.BackColor")));
            this.sbtnBatchClose.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("sbtnBatchClose.Appearance.BackColor2")));
            this.sbtnBatchClose.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnBatchClose.Appearance.Font")));
            this.sbtnBatchClose.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("sbtnBatchClose.Appearance.ForeColor")));
            this.sbtnBatchClose.Appearance.Options.UseBackColor = true;
            this.sbtnBatchClose.Appearance.Options.UseFont = true;
            this.sbtnBatchClose.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.sbtnBatchClose, "sbtnBatchClose");
            this.sbtnBatchClose.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sbtnBatchClose.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Style3D;
            this.sbtnBatchClose.Name = "sbtnBatchClose";
            this.sbtnBatchClose.Tag = "";
            this.sbtnBatchClose.Click += new System.EventHandler(this.sbtnBatchClose_Click);
            // 
            // simpleButton1
            // 
            resources.ApplyResources(this.simpleButton1, "simpleButton1");
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.StyleController = this.layoutControl1;
            // 
            // chkCompleteNext
            // 
            resources.ApplyResources(this.chkCompleteNext, "chkCompleteNext");
            this.chkCompleteNext.Name = "chkCompleteNext";
            this.chkCompleteNext.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("chkCompleteNext.Properties.Appearance.Font")));
            this.chkCompleteNext.Properties.Appearance.Options.UseFont = true;
            this.chkCompleteNext.Properties.AutoHeight = ((bool)(resources.GetObject("chkCompleteNext.Properties.AutoHeight")));
            this.chkCompleteNext.Properties.Caption = resources.GetString("chkCompleteNext.Properties.Caption");
            this.chkCompleteNext.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Circle1;
            this.chkCompleteNext.Properties.RadioGroupIndex = 5;
            this.chkCompleteNext.StyleController = this.layoutControl1;
            this.chkCompleteNext.TabStop = false;
            // 
            // chkCompleteBackToMain
            // 
            resources.ApplyResources(this.chkCompleteBackToMain, "chkCompleteBackToMain");
            this.chkCompleteBackToMain.Name = "chkCompleteBackToMain";
            this.chkCompleteBackToMain.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("chkCompleteBackToMain.Properties.Appearance.Font")));
            this.chkCompleteBackToMain.Properties.Appearance.Options.UseFont = true;
            this.chkCompleteBackToMain.Properties.AutoHeight = ((bool)(resources.GetObject("chkCompleteBackToMain.Properties.AutoHeight")));
            this.chkCompleteBackToMain.Properties.Caption = resources.GetString("chkCompleteBackToMain.Properties.Caption");
            this.chkCompleteBackToMain.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Circle1;
            this.chkCompleteBackToMain.Properties.RadioGroupIndex = 5;
            this.chkCompleteBackToMain.StyleController = this.layoutControl1;
            this.chkCompleteBackToMain.TabStop = false;
            // 
            // chkPaymentCash
            // 
            resources.ApplyResources(this.chkPaymentCash, "chkPaymentCash");
            this.chkPaymentCash.Name = "chkPaymentCash";
            this.chkPaymentCash.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("chkPaymentCash.Properties.Appearance.Font")));
            this.chkPaymentCash.Properties.Appearance.Options.UseFont = true;
            this.chkPaymentCash.Properties.AutoHeight = ((bool)(resources.GetObject("chkPaymentCash.Properties.AutoHeight")));
            this.chkPaymentCash.Properties.Caption = resources.GetString("chkPaymentCash.Properties.Caption");
            this.chkPaymentCash.StyleController = this.layoutControl1;
            // 
            // chkPaymentCredit
            // 
            resources.ApplyResources(this.chkPaymentCredit, "chkPaymentCredit");
            this.chkPaymentCredit.Name = "chkPaymentCredit";
            this.chkPaymentCredit.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("chkPaymentCredit.Properties.Appearance.Font")));
            this.chkPaymentCredit.Properties.Appearance.Options.UseFont = true;
            this.chkPaymentCredit.Properties.AutoHeight = ((bool)(resources.GetObject("chkPaymentCredit.Properties.AutoHeight")));
            this.chkPaymentCredit.Properties.Caption = resources.GetString("chkPaymentCredit.Properties.Caption");
            this.chkPaymentCredit.StyleController = this.layoutControl1;
            // 
            // chkPaymentGift
            // 
            resources.ApplyResources(this.chkPaymentGift, "chkPaymentGift");
            this.chkPaymentGift.Name = "chkPaymentGift";
            this.chkPaymentGift.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("chkPaymentGift.Properties.Appearance.Font")));
            this.chkPaymentGift.Properties.Appearance.Options.UseFont = true;
            this.chkPaymentGift.Properties.AutoHeight = ((bool)(resources.GetObject("chkPaymentGift.Properties.AutoHeight")));
            this.chkPaymentGift.Properties.Caption = resources.GetString("chkPaymentGift.Properties.Caption");
            this.chkPaymentGift.StyleController = this.layoutControl1;
            // 
            // chkPaymentCheck
            // 
            resources.ApplyResources(this.chkPaymentCheck, "chkPaymentCheck");
            this.chkPaymentCheck.Name = "chkPaymentCheck";
            this.chkPaymentCheck.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("chkPaymentCheck.Properties.Appearance.Font")));
            this.chkPaymentCheck.Properties.Appearance.Options.UseFont = true;
            this.chkPaymentCheck.Properties.AutoHeight = ((bool)(resources.GetObject("chkPaymentCheck.Properties.AutoHeight")));
            this.chkPaymentCheck.Properties.Caption = resources.GetString("chkPaymentCheck.Properties.Caption");
            this.chkPaymentCheck.StyleController = this.layoutControl1;
            // 
            // timeCloseSun
            // 
            resources.ApplyResources(this.timeCloseSun, "timeCloseSun");
            this.timeCloseSun.Name = "timeCloseSun";
            this.timeCloseSun.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("timeCloseSun.Properties.Appearance.Font")));
            this.timeCloseSun.Properties.Appearance.Options.UseFont = true;
            this.timeCloseSun.Properties.Appearance.Options.UseTextOptions = true;
            this.timeCloseSun.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeCloseSun.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.timeCloseSun.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("timeCloseSun.Properties.Buttons"))), resources.GetString("timeCloseSun.Properties.Buttons1"), ((int)(resources.GetObject("timeCloseSun.Properties.Buttons2"))), ((bool)(resources.GetObject("timeCloseSun.Properties.Buttons3"))), ((bool)(resources.GetObject("timeCloseSun.Properties.Buttons4"))), ((bool)(resources.GetObject("timeCloseSun.Properties.Buttons5"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("timeCloseSun.Properties.Buttons6"))), ((System.Drawing.Image)(resources.GetObject("timeCloseSun.Properties.Buttons7"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, resources.GetString("timeCloseSun.Properties.Buttons8"), resources.GetObject("timeCloseSun.Properties.Buttons9"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("timeCloseSun.Properties.Buttons10"))), ((bool)(resources.GetObject("timeCloseSun.Properties.Buttons11"))))});
            this.timeCloseSun.Properties.Mask.EditMask = resources.GetString("timeCloseSun.Properties.Mask.EditMask");
            this.timeCloseSun.Properties.TimeEditStyle = DevExpress.XtraEditors.Repository.TimeEditStyle.TouchUI;
            this.timeCloseSun.Properties.TouchUIMinuteIncrement = 5;
            this.timeCloseSun.Properties.TouchUISecondIncrement = 60;
            this.timeCloseSun.StyleController = this.layoutControl1;
            // 
            // timeOpenSun
            // 
            resources.ApplyResources(this.timeOpenSun, "timeOpenSun");
            this.timeOpenSun.Name = "timeOpenSun";
            this.timeOpenSun.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("timeOpenSun.Properties.Appearance.Font")));
            this.timeOpenSun.Properties.Appearance.Options.UseFont = true;
            this.timeOpenSun.Properties.Appearance.Options.UseTextOptions = true;
            this.timeOpenSun.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeOpenSun.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.timeOpenSun.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("timeOpenSun.Properties.Buttons"))), resources.GetString("timeOpenSun.Properties.Buttons1"), ((int)(resources.GetObject("timeOpenSun.Properties.Buttons2"))), ((bool)(resources.GetObject("timeOpenSun.Properties.Buttons3"))), ((bool)(resources.GetObject("timeOpenSun.Properties.Buttons4"))), ((bool)(resources.GetObject("timeOpenSun.Properties.Buttons5"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("timeOpenSun.Properties.Buttons6"))), ((System.Drawing.Image)(resources.GetObject("timeOpenSun.Properties.Buttons7"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, resources.GetString("timeOpenSun.Properties.Buttons8"), resources.GetObject("timeOpenSun.Properties.Buttons9"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("timeOpenSun.Properties.Buttons10"))), ((bool)(resources.GetObject("timeOpenSun.Properties.Buttons11"))))});
            this.timeOpenSun.Properties.Mask.EditMask = resources.GetString("timeOpenSun.Properties.Mask.EditMask");
            this.timeOpenSun.Properties.TimeEditStyle = DevExpress.XtraEditors.Repository.TimeEditStyle.TouchUI;
            this.timeOpenSun.Properties.TouchUIMinuteIncrement = 5;
            this.timeOpenSun.Properties.TouchUISecondIncrement = 60;
            this.timeOpenSun.StyleController = this.layoutControl1;
            // 
            // timeCloseSat
            // 
            resources.ApplyResources(this.timeCloseSat, "timeCloseSat");
            this.timeCloseSat.Name = "timeCloseSat";
            this.timeCloseSat.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("timeCloseSat.Properties.Appearance.Font")));
            this.timeCloseSat.Properties.Appearance.Options.UseFont = true;
            this.timeCloseSat.Properties.Appearance.Options.UseTextOptions = true;
            this.timeCloseSat.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeCloseSat.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.timeCloseSat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("timeCloseSat.Properties.Buttons"))), resources.GetString("timeCloseSat.Properties.Buttons1"), ((int)(resources.GetObject("timeCloseSat.Properties.Buttons2"))), ((bool)(resources.GetObject("timeCloseSat.Properties.Buttons3"))), ((bool)(resources.GetObject("timeCloseSat.Properties.Buttons4"))), ((bool)(resources.GetObject("timeCloseSat.Properties.Buttons5"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("timeCloseSat.Properties.Buttons6"))), ((System.Drawing.Image)(resources.GetObject("timeCloseSat.Properties.Buttons7"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, resources.GetString("timeCloseSat.Properties.Buttons8"), resources.GetObject("timeCloseSat.Properties.Buttons9"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("timeCloseSat.Properties.Buttons10"))), ((bool)(resources.GetObject("timeCloseSat.Properties.Buttons11"))))});
            this.timeCloseSat.Properties.Mask.EditMask = resources.GetString("timeCloseSat.Properties.Mask.EditMask");
            this.timeCloseSat.Properties.TimeEditStyle = DevExpress.XtraEditors.Repository.TimeEditStyle.TouchUI;
            this.timeCloseSat.Properties.TouchUIMinuteIncrement = 5;
            this.timeCloseSat.Properties.TouchUISecondIncrement = 60;
            this.timeCloseSat.StyleController = this.layoutControl1;
            // 
            // timeOpenSat
            // 
            resources.ApplyResources(this.timeOpenSat, "timeOpenSat");
            this.timeOpenSat.Name = "timeOpenSat";
            this.timeOpenSat.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("timeOpenSat.Properties.Appearance.Font")));
            this.timeOpenSat.Properties.Appearance.Options.UseFont = true;
            this.timeOpenSat.Properties.Appearance.Options.UseTextOptions = true;
            this.timeOpenSat.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeOpenSat.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.timeOpenSat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("timeOpenSat.Properties.Buttons"))), resources.GetString("timeOpenSat.Properties.Buttons1"), ((int)(resources.GetObject("timeOpenSat.Properties.Buttons2"))), ((bool)(resources.GetObject("timeOpenSat.Properties.Buttons3"))), ((bool)(resources.GetObject("timeOpenSat.Properties.Buttons4"))), ((bool)(resources.GetObject("timeOpenSat.Properties.Buttons5"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("timeOpenSat.Properties.Buttons6"))), ((System.Drawing.Image)(resources.GetObject("timeOpenSat.Properties.Buttons7"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, resources.GetString("timeOpenSat.Properties.Buttons8"), resources.GetObject("timeOpenSat.Properties.Buttons9"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("timeOpenSat.Properties.Buttons10"))), ((bool)(resources.GetObject("timeOpenSat.Properties.Buttons11"))))});
            this.timeOpenSat.Properties.Mask.EditMask = resources.GetString("timeOpenSat.Properties.Mask.EditMask");
            this.timeOpenSat.Properties.TimeEditStyle = DevExpress.XtraEditors.Repository.TimeEditStyle.TouchUI;
            this.timeOpenSat.Properties.TouchUIMinuteIncrement = 5;
            this.timeOpenSat.Properties.TouchUISecondIncrement = 60;
            this.timeOpenSat.StyleController = this.layoutControl1;
            // 
            // timeCloseFri
            // 
            resources.ApplyResources(this.timeCloseFri, "timeCloseFri");
            this.timeCloseFri.Name = "timeCloseFri";
            this.timeCloseFri.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("timeCloseFri.Properties.Appearance.Font")));
            this.timeCloseFri.Properties.Appearance.Options.UseFont = true;
            this.timeCloseFri.Properties.Appearance.Options.UseTextOptions = true;
            this.timeCloseFri.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeCloseFri.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
        }
    }
}
