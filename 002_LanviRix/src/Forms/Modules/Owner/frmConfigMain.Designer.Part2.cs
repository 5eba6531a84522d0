using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Tai.Services;
using System.Net.Http;
using Tai.Core.ExceptionEx;

namespace LanviRix.Forms.Modules.Owner
{
    public partial class frmConfigMain : LanviRix.Forms.Base.frmBaseSmall
    {

        #region Designer generated code
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConfigMain));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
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
            // cboCodeControlsCash
            // 
            this.cboCodeControlsCash.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.cboCodeControlsCash, "cboCodeControlsCash");
            this.cboCodeControlsCash.Name = "cboCodeControlsCash";
            this.cboCodeControlsCash.Properties.AllowDropDownWhenReadOnly = DevExpress.Utils.DefaultBoolean.True;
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
            // txtTimerRefreshAppointment
            // 
            resources.ApplyResources(this.txtTimerRefreshAppointment, "txtTimerRefreshAppointment");
            this.txtTimerRefreshAppointment.Name = "txtTimerRefreshAppointment";
            this.txtTimerRefreshAppointment.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtTimerRefreshAppointment.Properties.Appearance.Font")));
            this.txtTimerRefreshAppointment.Properties.Appearance.Options.UseFont = true;
            this.txtTimerRefreshAppointment.Properties.Appearance.Options.UseTextOptions = true;
            this.txtTimerRefreshAppointment.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtTimerRefreshAppointment.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtTimerRefreshAppointment.Properties.AutoHeight = ((bool)(resources.GetObject("txtTimerRefreshAppointment.Properties.AutoHeight")));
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
            this.txtTimerRefreshMain.Properties.AutoHeight = ((bool)(resources.GetObject("txtTimerRefreshMain.Properties.AutoHeight")));
            this.txtTimerRefreshMain.StyleController = this.layoutControl1;
            this.txtTimerRefreshMain.Click += new System.EventHandler(this.popupKBNumPad);
            // 
            // tableLayoutPanel7
            // 
            resources.ApplyResources(this.tableLayoutPanel7, "tableLayoutPanel7");
            this.tableLayoutPanel7.Controls.Add(this.sbtnSave, 10, 0);
            this.tableLayoutPanel7.Controls.Add(this.sbtnUpdate, 9, 0);
            this.tableLayoutPanel7.Controls.Add(this.sbtnLog, 8, 0);
            this.tableLayoutPanel7.Controls.Add(this.sbtnClose, 0, 0);
            this.tableLayoutPanel7.Controls.Add(this.sbtnConfigEmail, 6, 0);
            this.tableLayoutPanel7.Controls.Add(this.sbtnSwitchLanguage, 7, 0);
            this.tableLayoutPanel7.Controls.Add(this.sbtnPostLinkComm, 1, 0);
            this.tableLayoutPanel7.Controls.Add(this.sbtnTurnValue, 2, 0);
            this.tableLayoutPanel7.Controls.Add(this.sbtnGiftCode, 3, 0);
            this.tableLayoutPanel7.Controls.Add(this.sbtnPrinterJobs, 4, 0);
            this.tableLayoutPanel7.Controls.Add(this.sbtnTemplate, 5, 0);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.Paint += new System.Windows.Forms.PaintEventHandler(this.tableLayoutPanel7_Paint);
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
            this.sbtnSave.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.sbtnSave.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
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
            this.sbtnUpdate.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.sbtnUpdate.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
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
            this.sbtnLog.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.sbtnLog.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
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
            this.sbtnClose.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.sbtnClose.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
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
            this.sbtnTemplate.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.sbtnTemplate.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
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
            this.sbtnConfigEmail.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.sbtnConfigEmail.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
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
            this.sbtnSwitchLanguage.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.sbtnSwitchLanguage.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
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
            this.sbtnPrinterJobs.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.sbtnPrinterJobs.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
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
            this.sbtnGiftCode.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.sbtnGiftCode.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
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
            this.sbtnTurnValue.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.sbtnTurnValue.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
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
            this.sbtnPostLinkComm.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.sbtnPostLinkComm.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.sbtnPostLinkComm.Name = "sbtnPostLinkComm";
            this.sbtnPostLinkComm.Tag = "";
            this.sbtnPostLinkComm.Click += new System.EventHandler(this.sbtnPostLinkComm_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButton1.Appearance.Font")));
            this.simpleButton1.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.simpleButton1, "simpleButton1");
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.StyleController = this.layoutControl1;
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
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
            this.timeCloseSun.Properties.AutoHeight = ((bool)(resources.GetObject("timeCloseSun.Properties.AutoHeight")));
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
            this.timeOpenSun.Properties.AutoHeight = ((bool)(resources.GetObject("timeOpenSun.Properties.AutoHeight")));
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
            this.timeCloseSat.Properties.AutoHeight = ((bool)(resources.GetObject("timeCloseSat.Properties.AutoHeight")));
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
            this.timeOpenSat.Properties.AutoHeight = ((bool)(resources.GetObject("timeOpenSat.Properties.AutoHeight")));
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
            this.timeCloseFri.Properties.AutoHeight = ((bool)(resources.GetObject("timeCloseFri.Properties.AutoHeight")));
            this.timeCloseFri.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("timeCloseFri.Properties.Buttons"))), resources.GetString("timeCloseFri.Properties.Buttons1"), ((int)(resources.GetObject("timeCloseFri.Properties.Buttons2"))), ((bool)(resources.GetObject("timeCloseFri.Properties.Buttons3"))), ((bool)(resources.GetObject("timeCloseFri.Properties.Buttons4"))), ((bool)(resources.GetObject("timeCloseFri.Properties.Buttons5"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("timeCloseFri.Properties.Buttons6"))), ((System.Drawing.Image)(resources.GetObject("timeCloseFri.Properties.Buttons7"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject6, resources.GetString("timeCloseFri.Properties.Buttons8"), resources.GetObject("timeCloseFri.Properties.Buttons9"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("timeCloseFri.Properties.Buttons10"))), ((bool)(resources.GetObject("timeCloseFri.Properties.Buttons11"))))});
            this.timeCloseFri.Properties.Mask.EditMask = resources.GetString("timeCloseFri.Properties.Mask.EditMask");
            this.timeCloseFri.Properties.TimeEditStyle = DevExpress.XtraEditors.Repository.TimeEditStyle.TouchUI;
            this.timeCloseFri.Properties.TouchUIMinuteIncrement = 5;
            this.timeCloseFri.Properties.TouchUISecondIncrement = 60;
            this.timeCloseFri.StyleController = this.layoutControl1;
            // 
            // timeOpenFri
            // 
            resources.ApplyResources(this.timeOpenFri, "timeOpenFri");
            this.timeOpenFri.Name = "timeOpenFri";
            this.timeOpenFri.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("timeOpenFri.Properties.Appearance.Font")));
            this.timeOpenFri.Properties.Appearance.Options.UseFont = true;
            this.timeOpenFri.Properties.Appearance.Options.UseTextOptions = true;
            this.timeOpenFri.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeOpenFri.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.timeOpenFri.Properties.AutoHeight = ((bool)(resources.GetObject("timeOpenFri.Properties.AutoHeight")));
            this.timeOpenFri.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("timeOpenFri.Properties.Buttons"))), resources.GetString("timeOpenFri.Properties.Buttons1"), ((int)(resources.GetObject("timeOpenFri.Properties.Buttons2"))), ((bool)(resources.GetObject("timeOpenFri.Properties.Buttons3"))), ((bool)(resources.GetObject("timeOpenFri.Properties.Buttons4"))), ((bool)(resources.GetObject("timeOpenFri.Properties.Buttons5"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("timeOpenFri.Properties.Buttons6"))), ((System.Drawing.Image)(resources.GetObject("timeOpenFri.Properties.Buttons7"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject7, resources.GetString("timeOpenFri.Properties.Buttons8"), resources.GetObject("timeOpenFri.Properties.Buttons9"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("timeOpenFri.Properties.Buttons10"))), ((bool)(resources.GetObject("timeOpenFri.Properties.Buttons11"))))});
            this.timeOpenFri.Properties.Mask.EditMask = resources.GetString("timeOpenFri.Properties.Mask.EditMask");
            this.timeOpenFri.Properties.TimeEditStyle = DevExpress.XtraEditors.Repository.TimeEditStyle.TouchUI;
            this.timeOpenFri.Properties.TouchUIMinuteIncrement = 5;
            this.timeOpenFri.Properties.TouchUISecondIncrement = 60;
            this.timeOpenFri.StyleController = this.layoutControl1;
            // 
            // timeCloseThur
            // 
            resources.ApplyResources(this.timeCloseThur, "timeCloseThur");
            this.timeCloseThur.Name = "timeCloseThur";
            this.timeCloseThur.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("timeCloseThur.Properties.Appearance.Font")));
            this.timeCloseThur.Properties.Appearance.Options.UseFont = true;
            this.timeCloseThur.Properties.Appearance.Options.UseTextOptions = true;
            this.timeCloseThur.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeCloseThur.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.timeCloseThur.Properties.AutoHeight = ((bool)(resources.GetObject("timeCloseThur.Properties.AutoHeight")));
            this.timeCloseThur.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("timeCloseThur.Properties.Buttons"))), resources.GetString("timeCloseThur.Properties.Buttons1"), ((int)(resources.GetObject("timeCloseThur.Properties.Buttons2"))), ((bool)(resources.GetObject("timeCloseThur.Properties.Buttons3"))), ((bool)(resources.GetObject("timeCloseThur.Properties.Buttons4"))), ((bool)(resources.GetObject("timeCloseThur.Properties.Buttons5"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("timeCloseThur.Properties.Buttons6"))), ((System.Drawing.Image)(resources.GetObject("timeCloseThur.Properties.Buttons7"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject8, resources.GetString("timeCloseThur.Properties.Buttons8"), resources.GetObject("timeCloseThur.Properties.Buttons9"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("timeCloseThur.Properties.Buttons10"))), ((bool)(resources.GetObject("timeCloseThur.Properties.Buttons11"))))});
            this.timeCloseThur.Properties.Mask.EditMask = resources.GetString("timeCloseThur.Properties.Mask.EditMask");
            this.timeCloseThur.Properties.TimeEditStyle = DevExpress.XtraEditors.Repository.TimeEditStyle.TouchUI;
            this.timeCloseThur.Properties.TouchUIMinuteIncrement = 5;
            this.timeCloseThur.Properties.TouchUISecondIncrement = 60;
            this.timeCloseThur.StyleController = this.layoutControl1;
            // 
            // timeOpenThur
            // 
            resources.ApplyResources(this.timeOpenThur, "timeOpenThur");
            this.timeOpenThur.Name = "timeOpenThur";
            this.timeOpenThur.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("timeOpenThur.Properties.Appearance.Font")));
            this.timeOpenThur.Properties.Appearance.Options.UseFont = true;
            this.timeOpenThur.Properties.Appearance.Options.UseTextOptions = true;
            this.timeOpenThur.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeOpenThur.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.timeOpenThur.Properties.AutoHeight = ((bool)(resources.GetObject("timeOpenThur.Properties.AutoHeight")));
            this.timeOpenThur.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("timeOpenThur.Properties.Buttons"))), resources.GetString("timeOpenThur.Properties.Buttons1"), ((int)(resources.GetObject("timeOpenThur.Properties.Buttons2"))), ((bool)(resources.GetObject("timeOpenThur.Properties.Buttons3"))), ((bool)(resources.GetObject("timeOpenThur.Properties.Buttons4"))), ((bool)(resources.GetObject("timeOpenThur.Properties.Buttons5"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("timeOpenThur.Properties.Buttons6"))), ((System.Drawing.Image)(resources.GetObject("timeOpenThur.Properties.Buttons7"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, resources.GetString("timeOpenThur.Properties.Buttons8"), resources.GetObject("timeOpenThur.Properties.Buttons9"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("timeOpenThur.Properties.Buttons10"))), ((bool)(resources.GetObject("timeOpenThur.Properties.Buttons11"))))});
            this.timeOpenThur.Properties.Mask.EditMask = resources.GetString("timeOpenThur.Properties.Mask.EditMask");
            this.timeOpenThur.Properties.TimeEditStyle = DevExpress.XtraEditors.Repository.TimeEditStyle.TouchUI;
            this.timeOpenThur.Properties.TouchUIMinuteIncrement = 5;
            this.timeOpenThur.Properties.TouchUISecondIncrement = 60;
            this.timeOpenThur.StyleController = this.layoutControl1;
            // 
            // timeCloseWed
            // 
            resources.ApplyResources(this.timeCloseWed, "timeCloseWed");
            this.timeCloseWed.Name = "timeCloseWed";
            this.timeCloseWed.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("timeCloseWed.Properties.Appearance.Font")));
            this.timeCloseWed.Properties.Appearance.Options.UseFont = true;
            this.timeCloseWed.Properties.Appearance.Options.UseTextOptions = true;
            this.timeCloseWed.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeCloseWed.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.timeCloseWed.Properties.AutoHeight = ((bool)(resources.GetObject("timeCloseWed.Properties.AutoHeight")));
            this.timeCloseWed.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("timeCloseWed.Properties.Buttons"))), resources.GetString("timeCloseWed.Properties.Buttons1"), ((int)(resources.GetObject("timeCloseWed.Properties.Buttons2"))), ((bool)(resources.GetObject("timeCloseWed.Properties.Buttons3"))), ((bool)(resources.GetObject("timeCloseWed.Properties.Buttons4"))), ((bool)(resources.GetObject("timeCloseWed.Properties.Buttons5"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("timeCloseWed.Properties.Buttons6"))), ((System.Drawing.Image)(resources.GetObject("timeCloseWed.Properties.Buttons7"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject10, resources.GetString("timeCloseWed.Properties.Buttons8"), resources.GetObject("timeCloseWed.Properties.Buttons9"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("timeCloseWed.Properties.Buttons10"))), ((bool)(resources.GetObject("timeCloseWed.Properties.Buttons11"))))});
            this.timeCloseWed.Properties.Mask.EditMask = resources.GetString("timeCloseWed.Properties.Mask.EditMask");
            this.timeCloseWed.Properties.TimeEditStyle = DevExpress.XtraEditors.Repository.TimeEditStyle.TouchUI;
            this.timeCloseWed.Properties.TouchUIMinuteIncrement = 5;
            this.timeCloseWed.Properties.TouchUISecondIncrement = 60;
            this.timeCloseWed.StyleController = this.layoutControl1;
            // 
            // timeOpenWed
            // 
            resources.ApplyResources(this.timeOpenWed, "timeOpenWed");
            this.timeOpenWed.Name = "timeOpenWed";
            this.timeOpenWed.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("timeOpenWed.Properties.Appearance.Font")));
            this.timeOpenWed.Properties.Appearance.Options.UseFont = true;
            this.timeOpenWed.Properties.Appearance.Options.UseTextOptions = true;
            this.timeOpenWed.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeOpenWed.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.timeOpenWed.Properties.AutoHeight = ((bool)(resources.GetObject("timeOpenWed.Properties.AutoHeight")));
            this.timeOpenWed.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("timeOpenWed.Properties.Buttons"))), resources.GetString("timeOpenWed.Properties.Buttons1"), ((int)(resources.GetObject("timeOpenWed.Properties.Buttons2"))), ((bool)(resources.GetObject("timeOpenWed.Properties.Buttons3"))), ((bool)(resources.GetObject("timeOpenWed.Properties.Buttons4"))), ((bool)(resources.GetObject("timeOpenWed.Properties.Buttons5"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("timeOpenWed.Properties.Buttons6"))), ((System.Drawing.Image)(resources.GetObject("timeOpenWed.Properties.Buttons7"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject11, resources.GetString("timeOpenWed.Properties.Buttons8"), resources.GetObject("timeOpenWed.Properties.Buttons9"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("timeOpenWed.Properties.Buttons10"))), ((bool)(resources.GetObject("timeOpenWed.Properties.Buttons11"))))});
            this.timeOpenWed.Properties.Mask.EditMask = resources.GetString("timeOpenWed.Properties.Mask.EditMask");
            this.timeOpenWed.Properties.TimeEditStyle = DevExpress.XtraEditors.Repository.TimeEditStyle.TouchUI;
            this.timeOpenWed.Properties.TouchUIMinuteIncrement = 5;
            this.timeOpenWed.Properties.TouchUISecondIncrement = 60;
            this.timeOpenWed.StyleController = this.layoutControl1;
            // 
            // timeCloseTue
            // 
            resources.ApplyResources(this.timeCloseTue, "timeCloseTue");
            this.timeCloseTue.Name = "timeCloseTue";
            this.timeCloseTue.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("timeCloseTue.Properties.Appearance.Font")));
            this.timeCloseTue.Properties.Appearance.Options.UseFont = true;
            this.timeCloseTue.Properties.Appearance.Options.UseTextOptions = true;
            this.timeCloseTue.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeCloseTue.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.timeCloseTue.Properties.AutoHeight = ((bool)(resources.GetObject("timeCloseTue.Properties.AutoHeight")));
            this.timeCloseTue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("timeCloseTue.Properties.Buttons"))), resources.GetString("timeCloseTue.Properties.Buttons1"), ((int)(resources.GetObject("timeCloseTue.Properties.Buttons2"))), ((bool)(resources.GetObject("timeCloseTue.Properties.Buttons3"))), ((bool)(resources.GetObject("timeCloseTue.Properties.Buttons4"))), ((bool)(resources.GetObject("timeCloseTue.Properties.Buttons5"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("timeCloseTue.Properties.Buttons6"))), ((System.Drawing.Image)(resources.GetObject("timeCloseTue.Properties.Buttons7"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject12, resources.GetString("timeCloseTue.Properties.Buttons8"), resources.GetObject("timeCloseTue.Properties.Buttons9"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("timeCloseTue.Properties.Buttons10"))), ((bool)(resources.GetObject("timeCloseTue.Properties.Buttons11"))))});
            this.timeCloseTue.Properties.Mask.EditMask = resources.GetString("timeCloseTue.Properties.Mask.EditMask");
            this.timeCloseTue.Properties.TimeEditStyle = DevExpress.XtraEditors.Repository.TimeEditStyle.TouchUI;
            this.timeCloseTue.Properties.TouchUIMinuteIncrement = 5;
            this.timeCloseTue.Properties.TouchUISecondIncrement = 60;
            this.timeCloseTue.StyleController = this.layoutControl1;
            // 
            // timeOpenTue
            // 
            resources.ApplyResources(this.timeOpenTue, "timeOpenTue");
            this.timeOpenTue.Name = "timeOpenTue";
            this.timeOpenTue.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("timeOpenTue.Properties.Appearance.Font")));
            this.timeOpenTue.Properties.Appearance.Options.UseFont = true;
            this.timeOpenTue.Properties.Appearance.Options.UseTextOptions = true;
            this.timeOpenTue.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeOpenTue.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.timeOpenTue.Properties.AutoHeight = ((bool)(resources.GetObject("timeOpenTue.Properties.AutoHeight")));
        }

        #endregion

    }
}
