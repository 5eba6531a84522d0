/*
 * Builds the form inside one DevExpress LayoutControl. A top row holds the Enable checkbox and the
 * Product/Develope radio pair. Below it are a REST API group with the credentials, the device and
 * tender lookups and their fetch buttons; a pay-display group with the Network/USB radio pair, the
 * websocket fields and the Transport Event Log, Pairing and Settings buttons; and a test-payment
 * group. Close and Save sit at the bottom. It wires Load, every button's Click, both pay-display
 * radios' CheckedChanged, and the amount, tax and tip boxes' Click to popupKBPrice.
 */
using DevExpress.XtraEditors;
using LanviRix.Forms.Controls.Buttons;

namespace LanviRix.Forms.Modules.Owner.Clover
{
    partial class frmColverConfig
    {
        /// <summary>
        /// Holds designer components so Dispose can release them together.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases the container's components only on an explicit dispose, then lets the base form
        /// dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Called once from the constructor. The BeginInit and SuspendLayout calls at the start,
        /// paired with EndInit and ResumeLayout at the end, hold back layout until every property
        /// is set. The merchant ID, access token, environment radios, lookups, fetch and send
        /// buttons and amount fields all start disabled.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmColverConfig));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.chkUSBBPayDisplay = new DevExpress.XtraEditors.CheckEdit();
            this.chkNetworkPaydisplay = new DevExpress.XtraEditors.CheckEdit();
            this.sbtnTransportEvent = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnWsConnect = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnWsSetting = new DevExpress.XtraEditors.SimpleButton();
            this.txtWsSerial = new DevExpress.XtraEditors.TextEdit();
            this.txtWsPosName = new DevExpress.XtraEditors.TextEdit();
            this.txtWsRaid = new DevExpress.XtraEditors.TextEdit();
            this.txtApplicationID = new DevExpress.XtraEditors.TextEdit();
            this.txtWsEndpoint = new DevExpress.XtraEditors.TextEdit();
            this.cboTenderID = new DevExpress.XtraEditors.LookUpEdit();
            this.cboDevice = new DevExpress.XtraEditors.LookUpEdit();
            this.txtTicketID = new DevExpress.XtraEditors.TextEdit();
            this.btnGetTender = new DevExpress.XtraEditors.SimpleButton();
            this.lblStatePayment = new System.Windows.Forms.Label();
            this.txtTip = new DevExpress.XtraEditors.TextEdit();
            this.txtTax = new DevExpress.XtraEditors.TextEdit();
            this.txtAmount = new DevExpress.XtraEditors.TextEdit();
            this.chkEnableClover = new DevExpress.XtraEditors.CheckEdit();
            this.btnTestPayment = new LanviRix.Forms.Controls.Buttons.ButtonMain();
            this.btnGetDevice = new LanviRix.Forms.Controls.Buttons.ButtonMain();
            this.btnSave = new LanviRix.Forms.Controls.Buttons.ButtonMain();
            this.btnClose = new LanviRix.Forms.Controls.Buttons.ButtonClose();
            this.txtAccessToken = new DevExpress.XtraEditors.TextEdit();
            this.txtMerchantID = new DevExpress.XtraEditors.TextEdit();
            this.chkReal = new DevExpress.XtraEditors.CheckEdit();
            this.chkSandbox = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciEndpoint = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciRaidID = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciPOSName = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciSerialNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciPairing = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciApplicationID = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkUSBBPayDisplay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNetworkPaydisplay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWsSerial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWsPosName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWsRaid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApplicationID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWsEndpoint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTenderID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDevice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTicketID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnableClover.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccessToken.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMerchantID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkReal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSandbox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciEndpoint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRaidID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPOSName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSerialNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPairing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciApplicationID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.chkUSBBPayDisplay);
            this.layoutControl1.Controls.Add(this.chkNetworkPaydisplay);
            this.layoutControl1.Controls.Add(this.sbtnTransportEvent);
            this.layoutControl1.Controls.Add(this.sbtnWsConnect);
            this.layoutControl1.Controls.Add(this.sbtnWsSetting);
            this.layoutControl1.Controls.Add(this.txtWsSerial);
            this.layoutControl1.Controls.Add(this.txtWsPosName);
            this.layoutControl1.Controls.Add(this.txtWsRaid);
            this.layoutControl1.Controls.Add(this.txtApplicationID);
            this.layoutControl1.Controls.Add(this.txtWsEndpoint);
            this.layoutControl1.Controls.Add(this.cboTenderID);
            this.layoutControl1.Controls.Add(this.cboDevice);
            this.layoutControl1.Controls.Add(this.txtTicketID);
            this.layoutControl1.Controls.Add(this.btnGetTender);
            this.layoutControl1.Controls.Add(this.lblStatePayment);
            this.layoutControl1.Controls.Add(this.txtTip);
            this.layoutControl1.Controls.Add(this.txtTax);
            this.layoutControl1.Controls.Add(this.txtAmount);
            this.layoutControl1.Controls.Add(this.chkEnableClover);
            this.layoutControl1.Controls.Add(this.btnTestPayment);
            this.layoutControl1.Controls.Add(this.btnGetDevice);
            this.layoutControl1.Controls.Add(this.btnSave);
            this.layoutControl1.Controls.Add(this.btnClose);
            this.layoutControl1.Controls.Add(this.txtAccessToken);
            this.layoutControl1.Controls.Add(this.txtMerchantID);
            this.layoutControl1.Controls.Add(this.chkReal);
            this.layoutControl1.Controls.Add(this.chkSandbox);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(730, 698);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // chkUSBBPayDisplay
            // 
            this.chkUSBBPayDisplay.Location = new System.Drawing.Point(242, 228);
            this.chkUSBBPayDisplay.Name = "chkUSBBPayDisplay";
            this.chkUSBBPayDisplay.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.chkUSBBPayDisplay.Properties.Appearance.Options.UseFont = true;
            this.chkUSBBPayDisplay.Properties.Caption = "USB Pay Display";
            this.chkUSBBPayDisplay.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.chkUSBBPayDisplay.Properties.PictureChecked = global::LanviRix.Properties.Resources.radio;
            this.chkUSBBPayDisplay.Properties.PictureUnchecked = global::LanviRix.Properties.Resources.radio_empty;
            this.chkUSBBPayDisplay.Properties.RadioGroupIndex = 10;
            this.chkUSBBPayDisplay.Size = new System.Drawing.Size(459, 36);
            this.chkUSBBPayDisplay.StyleController = this.layoutControl1;
            this.chkUSBBPayDisplay.TabIndex = 44;
            this.chkUSBBPayDisplay.TabStop = false;
            this.chkUSBBPayDisplay.CheckedChanged += new System.EventHandler(this.chkUSBBPayDisplay_CheckedChanged);
            // 
            // chkNetworkPaydisplay
            // 
            this.chkNetworkPaydisplay.Location = new System.Drawing.Point(12, 228);
            this.chkNetworkPaydisplay.Name = "chkNetworkPaydisplay";
            this.chkNetworkPaydisplay.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.chkNetworkPaydisplay.Properties.Appearance.Options.UseFont = true;
            this.chkNetworkPaydisplay.Properties.Caption = "Network Pay Display";
            this.chkNetworkPaydisplay.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.chkNetworkPaydisplay.Properties.PictureChecked = global::LanviRix.Properties.Resources.radio;
            this.chkNetworkPaydisplay.Properties.PictureUnchecked = global::LanviRix.Properties.Resources.radio_empty;
            this.chkNetworkPaydisplay.Properties.RadioGroupIndex = 10;
            this.chkNetworkPaydisplay.Size = new System.Drawing.Size(226, 36);
            this.chkNetworkPaydisplay.StyleController = this.layoutControl1;
            this.chkNetworkPaydisplay.TabIndex = 43;
            this.chkNetworkPaydisplay.TabStop = false;
            this.chkNetworkPaydisplay.CheckedChanged += new System.EventHandler(this.chkNetworkPaydisplay_CheckedChanged);
            // 
            // sbtnTransportEvent
            // 
            this.sbtnTransportEvent.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.sbtnTransportEvent.Appearance.Options.UseFont = true;
            this.sbtnTransportEvent.Location = new System.Drawing.Point(257, 438);
            this.sbtnTransportEvent.Name = "sbtnTransportEvent";
            this.sbtnTransportEvent.Size = new System.Drawing.Size(130, 46);
            this.sbtnTransportEvent.StyleController = this.layoutControl1;
            this.sbtnTransportEvent.TabIndex = 40;
            this.sbtnTransportEvent.Text = "Transport\r\nEvent Log";
            this.sbtnTransportEvent.Click += new System.EventHandler(this.sbtnTransportEvent_Click);
            // 
            // sbtnWsConnect
            // 
            this.sbtnWsConnect.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.sbtnWsConnect.Appearance.Options.UseFont = true;
            this.sbtnWsConnect.Location = new System.Drawing.Point(391, 438);
            this.sbtnWsConnect.Name = "sbtnWsConnect";
            this.sbtnWsConnect.Size = new System.Drawing.Size(153, 46);
            this.sbtnWsConnect.StyleController = this.layoutControl1;
            this.sbtnWsConnect.TabIndex = 39;
            this.sbtnWsConnect.Text = "Pairing";
            this.sbtnWsConnect.Click += new System.EventHandler(this.sbtnWsConnect_Click);
            // 
            // sbtnWsSetting
            // 
            this.sbtnWsSetting.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.sbtnWsSetting.Appearance.Options.UseFont = true;
            this.sbtnWsSetting.Location = new System.Drawing.Point(548, 438);
            this.sbtnWsSetting.Name = "sbtnWsSetting";
            this.sbtnWsSetting.Size = new System.Drawing.Size(153, 46);
            this.sbtnWsSetting.StyleController = this.layoutControl1;
            this.sbtnWsSetting.TabIndex = 38;
            this.sbtnWsSetting.Text = "Settings";
            this.sbtnWsSetting.Click += new System.EventHandler(this.sbtnWsSetting_Click);
            // 
            // txtWsSerial
            // 
            this.txtWsSerial.Location = new System.Drawing.Point(167, 404);
            this.txtWsSerial.Name = "txtWsSerial";
            this.txtWsSerial.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.txtWsSerial.Properties.Appearance.Options.UseFont = true;
            this.txtWsSerial.Size = new System.Drawing.Size(534, 30);
            this.txtWsSerial.StyleController = this.layoutControl1;
            this.txtWsSerial.TabIndex = 37;
            // 
            // txtWsPosName
            // 
            this.txtWsPosName.Location = new System.Drawing.Point(167, 370);
            this.txtWsPosName.Name = "txtWsPosName";
            this.txtWsPosName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.txtWsPosName.Properties.Appearance.Options.UseFont = true;
            this.txtWsPosName.Size = new System.Drawing.Size(534, 30);
            this.txtWsPosName.StyleController = this.layoutControl1;
            this.txtWsPosName.TabIndex = 36;
            // 
            // txtWsRaid
            // 
            this.txtWsRaid.EditValue = "com.clover.LanviRix:3.0.2";
            this.txtWsRaid.Location = new System.Drawing.Point(167, 336);
            this.txtWsRaid.Name = "txtWsRaid";
            this.txtWsRaid.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.txtWsRaid.Properties.Appearance.Options.UseFont = true;
            this.txtWsRaid.Size = new System.Drawing.Size(534, 30);
            this.txtWsRaid.StyleController = this.layoutControl1;
            this.txtWsRaid.TabIndex = 35;
            // 
            // txtApplicationID
            // 
            this.txtApplicationID.Location = new System.Drawing.Point(167, 302);
            this.txtApplicationID.Name = "txtApplicationID";
            this.txtApplicationID.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.txtApplicationID.Properties.Appearance.Options.UseFont = true;
            this.txtApplicationID.Size = new System.Drawing.Size(534, 30);
            this.txtApplicationID.StyleController = this.layoutControl1;
            this.txtApplicationID.TabIndex = 34;
            // 
            // txtWsEndpoint
            // 
            this.txtWsEndpoint.Location = new System.Drawing.Point(167, 268);
            this.txtWsEndpoint.Name = "txtWsEndpoint";
            this.txtWsEndpoint.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.txtWsEndpoint.Properties.Appearance.Options.UseFont = true;
            this.txtWsEndpoint.Size = new System.Drawing.Size(534, 30);
            this.txtWsEndpoint.StyleController = this.layoutControl1;
            this.txtWsEndpoint.TabIndex = 34;
            // 
            // cboTenderID
            // 
            this.cboTenderID.Enabled = false;
            this.cboTenderID.Location = new System.Drawing.Point(484, 110);
            this.cboTenderID.Name = "cboTenderID";
            this.cboTenderID.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.cboTenderID.Properties.Appearance.Options.UseFont = true;
            this.cboTenderID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", 50, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
            this.cboTenderID.Size = new System.Drawing.Size(217, 30);
            this.cboTenderID.StyleController = this.layoutControl1;
            this.cboTenderID.TabIndex = 33;
            // 
            // cboDevice
            // 
            this.cboDevice.Enabled = false;
            this.cboDevice.Location = new System.Drawing.Point(167, 110);
            this.cboDevice.Name = "cboDevice";
            this.cboDevice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.cboDevice.Properties.Appearance.Options.UseFont = true;
            this.cboDevice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", 50, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "", null, null, true)});
            this.cboDevice.Size = new System.Drawing.Size(208, 30);
            this.cboDevice.StyleController = this.layoutControl1;
            this.cboDevice.TabIndex = 32;
            // 
            // txtTicketID
            // 
            this.txtTicketID.Enabled = false;
            this.txtTicketID.Location = new System.Drawing.Point(170, 525);
            this.txtTicketID.Name = "txtTicketID";
            this.txtTicketID.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.txtTicketID.Properties.Appearance.Options.UseFont = true;
            this.txtTicketID.Size = new System.Drawing.Size(439, 30);
            this.txtTicketID.StyleController = this.layoutControl1;
            this.txtTicketID.TabIndex = 22;
            // 
            // btnGetTender
            // 
            this.btnGetTender.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btnGetTender.Appearance.Options.UseFont = true;
            this.btnGetTender.Enabled = false;
            this.btnGetTender.Location = new System.Drawing.Point(548, 144);
            this.btnGetTender.Name = "btnGetTender";
            this.btnGetTender.Size = new System.Drawing.Size(153, 46);
            this.btnGetTender.StyleController = this.layoutControl1;
            this.btnGetTender.TabIndex = 21;
            this.btnGetTender.Text = "Get Tenders";
            this.btnGetTender.Click += new System.EventHandler(this.btnGetTender_Click);
            // 
            // lblStatePayment
            // 
            this.lblStatePayment.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblStatePayment.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblStatePayment.Location = new System.Drawing.Point(15, 627);
            this.lblStatePayment.Name = "lblStatePayment";
            this.lblStatePayment.Size = new System.Drawing.Size(683, 20);
            this.lblStatePayment.TabIndex = 20;
            this.lblStatePayment.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtTip
            // 
            this.txtTip.EditValue = "$0.00";
            this.txtTip.Enabled = false;
            this.txtTip.Location = new System.Drawing.Point(491, 593);
            this.txtTip.Name = "txtTip";
            this.txtTip.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.txtTip.Properties.Appearance.Options.UseFont = true;
            this.txtTip.Properties.ReadOnly = true;
            this.txtTip.Size = new System.Drawing.Size(118, 30);
            this.txtTip.StyleController = this.layoutControl1;
            this.txtTip.TabIndex = 19;
            this.txtTip.Click += new System.EventHandler(this.popupKBPrice);
            // 
            // txtTax
            // 
            this.txtTax.EditValue = "$0.00";
            this.txtTax.Enabled = false;
            this.txtTax.Location = new System.Drawing.Point(170, 593);
            this.txtTax.Name = "txtTax";
            this.txtTax.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.txtTax.Properties.Appearance.Options.UseFont = true;
            this.txtTax.Properties.ReadOnly = true;
            this.txtTax.Size = new System.Drawing.Size(212, 30);
            this.txtTax.StyleController = this.layoutControl1;
            this.txtTax.TabIndex = 18;
            this.txtTax.Click += new System.EventHandler(this.popupKBPrice);
            // 
            // txtAmount
            // 
            this.txtAmount.EditValue = "$10.00";
            this.txtAmount.Enabled = false;
            this.txtAmount.Location = new System.Drawing.Point(170, 559);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.txtAmount.Properties.Appearance.Options.UseFont = true;
            this.txtAmount.Properties.ReadOnly = true;
            this.txtAmount.Size = new System.Drawing.Size(439, 30);
            this.txtAmount.StyleController = this.layoutControl1;
            this.txtAmount.TabIndex = 17;
            this.txtAmount.Click += new System.EventHandler(this.popupKBPrice);
            // 
            // chkEnableClover
            // 
            this.chkEnableClover.Location = new System.Drawing.Point(7, 7);
            this.chkEnableClover.Name = "chkEnableClover";
            this.chkEnableClover.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.chkEnableClover.Properties.Appearance.Options.UseFont = true;
            this.chkEnableClover.Properties.Caption = "Enable";
            this.chkEnableClover.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.chkEnableClover.Properties.PictureChecked = global::LanviRix.Properties.Resources.checkbox;
            this.chkEnableClover.Properties.PictureUnchecked = global::LanviRix.Properties.Resources.checkbox_empty;
            this.chkEnableClover.Size = new System.Drawing.Size(193, 36);
            this.chkEnableClover.StyleController = this.layoutControl1;
            this.chkEnableClover.TabIndex = 13;
            // 
            // btnTestPayment
            // 
            this.btnTestPayment.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btnTestPayment.Appearance.Options.UseFont = true;
            this.btnTestPayment.Enabled = false;
            this.btnTestPayment.InitButton = false;
            this.btnTestPayment.Location = new System.Drawing.Point(613, 525);
            this.btnTestPayment.Name = "btnTestPayment";
            this.btnTestPayment.Size = new System.Drawing.Size(85, 98);
            this.btnTestPayment.StyleController = this.layoutControl1;
            this.btnTestPayment.TabIndex = 12;
            this.btnTestPayment.Text = "Send\r\nPayment";
            this.btnTestPayment.Click += new System.EventHandler(this.btnTestPayment_Click);
            // 
            // btnGetDevice
            // 
            this.btnGetDevice.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btnGetDevice.Appearance.Options.UseFont = true;
            this.btnGetDevice.Enabled = false;
            this.btnGetDevice.InitButton = false;
            this.btnGetDevice.Location = new System.Drawing.Point(379, 144);
            this.btnGetDevice.Name = "btnGetDevice";
            this.btnGetDevice.Size = new System.Drawing.Size(165, 46);
            this.btnGetDevice.StyleController = this.layoutControl1;
            this.btnGetDevice.TabIndex = 10;
            this.btnGetDevice.Text = "Get Devices";
            this.btnGetDevice.Click += new System.EventHandler(this.btnGetDevice_Click);
            // 
            // btnSave
            // 
            this.btnSave.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btnSave.Appearance.Options.UseFont = true;
            this.btnSave.InitButton = false;
            this.btnSave.Location = new System.Drawing.Point(616, 659);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 53);
            this.btnSave.StyleController = this.layoutControl1;
            this.btnSave.TabIndex = 9;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.btnClose.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnClose.Appearance.ForeColor = System.Drawing.Color.Red;
            this.btnClose.Appearance.Options.UseBackColor = true;
            this.btnClose.Appearance.Options.UseFont = true;
            this.btnClose.Appearance.Options.UseForeColor = true;
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClose.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnClose.InitButton = true;
            this.btnClose.Location = new System.Drawing.Point(7, 659);
            this.btnClose.Margin = new System.Windows.Forms.Padding(1);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(151, 53);
            this.btnClose.StyleController = this.layoutControl1;
            this.btnClose.TabIndex = 8;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // txtAccessToken
            // 
            this.txtAccessToken.Enabled = false;
            this.txtAccessToken.Location = new System.Drawing.Point(484, 76);
            this.txtAccessToken.Name = "txtAccessToken";
            this.txtAccessToken.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.txtAccessToken.Properties.Appearance.Options.UseFont = true;
            this.txtAccessToken.Size = new System.Drawing.Size(217, 30);
            this.txtAccessToken.StyleController = this.layoutControl1;
            this.txtAccessToken.TabIndex = 7;
            // 
            // txtMerchantID
            // 
            this.txtMerchantID.Enabled = false;
            this.txtMerchantID.Location = new System.Drawing.Point(167, 76);
            this.txtMerchantID.Name = "txtMerchantID";
            this.txtMerchantID.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.txtMerchantID.Properties.Appearance.Options.UseFont = true;
            this.txtMerchantID.Size = new System.Drawing.Size(208, 30);
            this.txtMerchantID.StyleController = this.layoutControl1;
            this.txtMerchantID.TabIndex = 6;
            // 
            // chkReal
            // 
            this.chkReal.Enabled = false;
            this.chkReal.Location = new System.Drawing.Point(204, 7);
            this.chkReal.Name = "chkReal";
            this.chkReal.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.chkReal.Properties.Appearance.Options.UseFont = true;
            this.chkReal.Properties.Caption = "Product";
            this.chkReal.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.chkReal.Properties.PictureChecked = ((System.Drawing.Image)(resources.GetObject("chkReal.Properties.PictureChecked")));
            this.chkReal.Properties.PictureUnchecked = ((System.Drawing.Image)(resources.GetObject("chkReal.Properties.PictureUnchecked")));
            this.chkReal.Properties.RadioGroupIndex = 5;
            this.chkReal.Size = new System.Drawing.Size(148, 36);
            this.chkReal.StyleController = this.layoutControl1;
            this.chkReal.TabIndex = 5;
            this.chkReal.TabStop = false;
            // 
            // chkSandbox
            // 
            this.chkSandbox.Enabled = false;
            this.chkSandbox.Location = new System.Drawing.Point(356, 7);
            this.chkSandbox.Name = "chkSandbox";
            this.chkSandbox.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.chkSandbox.Properties.Appearance.Options.UseFont = true;
            this.chkSandbox.Properties.Caption = "Develope";
            this.chkSandbox.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.chkSandbox.Properties.PictureChecked = ((System.Drawing.Image)(resources.GetObject("chkSandbox.Properties.PictureChecked")));
            this.chkSandbox.Properties.PictureUnchecked = ((System.Drawing.Image)(resources.GetObject("chkSandbox.Properties.PictureUnchecked")));
            this.chkSandbox.Properties.RadioGroupIndex = 5;
            this.chkSandbox.Size = new System.Drawing.Size(350, 36);
            this.chkSandbox.StyleController = this.layoutControl1;
            this.chkSandbox.TabIndex = 4;
            this.chkSandbox.TabStop = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlItem2,
                this.layoutControlItem1,
                this.layoutControlItem5,
                this.layoutControlItem6,
                this.layoutControlGroup2,
                this.layoutControlGroup3,
                this.layoutControlGroup4,
                this.emptySpaceItem1,
                this.layoutControlItem10});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup1.Size = new System.Drawing.Size(713, 719);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.chkReal;
            this.layoutControlItem2.Location = new System.Drawing.Point(197, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(152, 40);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.chkSandbox;
            this.layoutControlItem1.Location = new System.Drawing.Point(349, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(354, 40);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.btnClose;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 652);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(155, 57);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(155, 57);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(155, 57);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.btnSave;
            this.layoutControlItem6.Location = new System.Drawing.Point(609, 652);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(73, 26);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(94, 57);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 12F);
            this.layoutControlGroup2.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroup2.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            this.layoutControlGroup2.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlItem13,
                this.layoutControlItem14,
                this.layoutControlItem16,
                this.layoutControlItem15,
                this.layoutControlItem12,
                this.layoutControlItem9});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 486);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup2.Size = new System.Drawing.Size(703, 166);
            this.layoutControlGroup2.Text = "Test Payment (REST API)";
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            this.layoutControlItem13.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem13.Control = this.txtAmount;
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 34);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(598, 34);
            this.layoutControlItem13.Text = "Amount";
            this.layoutControlItem13.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem13.TextSize = new System.Drawing.Size(150, 20);
            this.layoutControlItem13.TextToControlDistance = 5;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            this.layoutControlItem14.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem14.Control = this.txtTax;
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 68);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(371, 34);
            this.layoutControlItem14.Text = "Tax";
            this.layoutControlItem14.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem14.TextSize = new System.Drawing.Size(150, 20);
            this.layoutControlItem14.TextToControlDistance = 5;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.lblStatePayment;
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 102);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(687, 24);
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextVisible = false;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            this.layoutControlItem15.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem15.Control = this.txtTip;
            this.layoutControlItem15.Location = new System.Drawing.Point(371, 68);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(227, 34);
            this.layoutControlItem15.Text = "Tip";
            this.layoutControlItem15.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem15.TextSize = new System.Drawing.Size(100, 19);
            this.layoutControlItem15.TextToControlDistance = 5;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            this.layoutControlItem12.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem12.Control = this.txtTicketID;
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(598, 34);
            this.layoutControlItem12.Text = "Ticket ID";
            this.layoutControlItem12.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem12.TextSize = new System.Drawing.Size(150, 20);
            this.layoutControlItem12.TextToControlDistance = 5;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.btnTestPayment;
            this.layoutControlItem9.Location = new System.Drawing.Point(598, 0);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(73, 26);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(89, 102);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 12F);
            this.layoutControlGroup3.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlItem3,
                this.layoutControlItem4,
                this.layoutControlItem8,
                this.layoutControlItem11,
                this.emptySpaceItem2,
                this.layoutControlItem7,
                this.layoutControlItem17});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 40);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup3.Size = new System.Drawing.Size(703, 152);
            this.layoutControlGroup3.Text = "REST API";
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            this.layoutControlItem3.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem3.Control = this.txtMerchantID;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(367, 34);
            this.layoutControlItem3.Text = "MerchantID";
            this.layoutControlItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(150, 20);
            this.layoutControlItem3.TextToControlDistance = 5;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            this.layoutControlItem4.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem4.Control = this.txtAccessToken;
            this.layoutControlItem4.Location = new System.Drawing.Point(367, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(326, 34);
            this.layoutControlItem4.Text = "Access Token";
            this.layoutControlItem4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(100, 19);
            this.layoutControlItem4.TextToControlDistance = 5;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            this.layoutControlItem8.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem8.Control = this.cboDevice;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 34);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(367, 34);
            this.layoutControlItem8.Text = "Device ID";
            this.layoutControlItem8.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(150, 20);
            this.layoutControlItem8.TextToControlDistance = 5;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            this.layoutControlItem11.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem11.Control = this.cboTenderID;
            this.layoutControlItem11.Location = new System.Drawing.Point(367, 34);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(326, 34);
            this.layoutControlItem11.Text = "Tender ID";
            this.layoutControlItem11.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(100, 20);
            this.layoutControlItem11.TextToControlDistance = 5;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 68);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(367, 50);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.btnGetDevice;
            this.layoutControlItem7.Location = new System.Drawing.Point(367, 68);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(169, 50);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(169, 50);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(169, 50);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.btnGetTender;
            this.layoutControlItem17.Location = new System.Drawing.Point(536, 68);
            this.layoutControlItem17.MaxSize = new System.Drawing.Size(157, 50);
            this.layoutControlItem17.MinSize = new System.Drawing.Size(157, 50);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(157, 50);
            this.layoutControlItem17.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem17.TextVisible = false;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 12F);
            this.layoutControlGroup4.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.lciEndpoint,
                this.lciRaidID,
                this.lciPOSName,
                this.lciSerialNumber,
                this.layoutControlItem22,
                this.lciPairing,
                this.layoutControlItem24,
                this.emptySpaceItem4,
                this.layoutControlItem27,
                this.layoutControlItem28,
                this.lciApplicationID});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 192);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup4.Size = new System.Drawing.Size(703, 294);
            this.layoutControlGroup4.Text = "Pay Display Configuration";
            // 
            // lciEndpoint
            // 
            this.lciEndpoint.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lciEndpoint.AppearanceItemCaption.Options.UseFont = true;
            this.lciEndpoint.Control = this.txtWsEndpoint;
            this.lciEndpoint.Location = new System.Drawing.Point(0, 40);
            this.lciEndpoint.Name = "lciEndpoint";
            this.lciEndpoint.Size = new System.Drawing.Size(693, 34);
            this.lciEndpoint.Text = "Endpoint (ws:)";
            this.lciEndpoint.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciEndpoint.TextSize = new System.Drawing.Size(150, 20);
            this.lciEndpoint.TextToControlDistance = 5;
            // 
            // lciRaidID
            // 
            this.lciRaidID.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lciRaidID.AppearanceItemCaption.Options.UseFont = true;
            this.lciRaidID.Control = this.txtWsRaid;
            this.lciRaidID.Location = new System.Drawing.Point(0, 108);
            this.lciRaidID.Name = "lciRaidID";
            this.lciRaidID.Size = new System.Drawing.Size(693, 34);
            this.lciRaidID.Text = "App ID (RAID)";
            this.lciRaidID.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciRaidID.TextSize = new System.Drawing.Size(150, 20);
            this.lciRaidID.TextToControlDistance = 5;
            // 
            // lciPOSName
            // 
            this.lciPOSName.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lciPOSName.AppearanceItemCaption.Options.UseFont = true;
            this.lciPOSName.Control = this.txtWsPosName;
            this.lciPOSName.Location = new System.Drawing.Point(0, 142);
            this.lciPOSName.Name = "lciPOSName";
            this.lciPOSName.Size = new System.Drawing.Size(693, 34);
            this.lciPOSName.Text = "POS Name";
            this.lciPOSName.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciPOSName.TextSize = new System.Drawing.Size(150, 20);
            this.lciPOSName.TextToControlDistance = 5;
            // 
            // lciSerialNumber
            // 
            this.lciSerialNumber.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lciSerialNumber.AppearanceItemCaption.Options.UseFont = true;
            this.lciSerialNumber.Control = this.txtWsSerial;
            this.lciSerialNumber.Location = new System.Drawing.Point(0, 176);
            this.lciSerialNumber.Name = "lciSerialNumber";
            this.lciSerialNumber.Size = new System.Drawing.Size(693, 34);
            this.lciSerialNumber.Text = "Serial Number";
            this.lciSerialNumber.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciSerialNumber.TextSize = new System.Drawing.Size(150, 20);
            this.lciSerialNumber.TextToControlDistance = 5;
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.sbtnWsSetting;
            this.layoutControlItem22.Location = new System.Drawing.Point(536, 210);
            this.layoutControlItem22.MaxSize = new System.Drawing.Size(157, 50);
            this.layoutControlItem22.MinSize = new System.Drawing.Size(157, 50);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(157, 50);
            this.layoutControlItem22.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem22.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem22.TextVisible = false;
            // 
            // lciPairing
            // 
            this.lciPairing.Control = this.sbtnWsConnect;
            this.lciPairing.Location = new System.Drawing.Point(379, 210);
            this.lciPairing.MaxSize = new System.Drawing.Size(157, 50);
            this.lciPairing.MinSize = new System.Drawing.Size(157, 50);
            this.lciPairing.Name = "lciPairing";
            this.lciPairing.Size = new System.Drawing.Size(157, 50);
            this.lciPairing.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciPairing.TextSize = new System.Drawing.Size(0, 0);
            this.lciPairing.TextVisible = false;
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.sbtnTransportEvent;
            this.layoutControlItem24.Location = new System.Drawing.Point(245, 210);
            this.layoutControlItem24.MinSize = new System.Drawing.Size(80, 26);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(134, 50);
            this.layoutControlItem24.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem24.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem24.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 210);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(245, 50);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Control = this.chkNetworkPaydisplay;
            this.layoutControlItem27.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(230, 40);
            this.layoutControlItem27.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem27.TextVisible = false;
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.Control = this.chkUSBBPayDisplay;
            this.layoutControlItem28.Location = new System.Drawing.Point(230, 0);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new System.Drawing.Size(463, 40);
            this.layoutControlItem28.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem28.TextVisible = false;
            // 
            // lciApplicationID
            // 
            this.lciApplicationID.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lciApplicationID.AppearanceItemCaption.Options.UseFont = true;
            this.lciApplicationID.Control = this.txtApplicationID;
            this.lciApplicationID.Location = new System.Drawing.Point(0, 74);
            this.lciApplicationID.Name = "lciApplicationID";
            this.lciApplicationID.Size = new System.Drawing.Size(693, 34);
            this.lciApplicationID.Text = "Application ID (*)";
            this.lciApplicationID.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciApplicationID.TextSize = new System.Drawing.Size(150, 20);
            this.lciApplicationID.TextToControlDistance = 5;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(155, 652);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(454, 57);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.chkEnableClover;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(197, 40);
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // frmColverConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(730, 698);
            this.ControlBox = false;
            this.Controls.Add(this.layoutControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmColverConfig";
            this.Load += new System.EventHandler(this.frmColverConfig_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkUSBBPayDisplay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNetworkPaydisplay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWsSerial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWsPosName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWsRaid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApplicationID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWsEndpoint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTenderID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDevice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTicketID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnableClover.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccessToken.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMerchantID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkReal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSandbox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciEndpoint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRaidID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPOSName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSerialNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPairing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciApplicationID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        /// <summary>
        /// Radio group 5 with chkSandbox. Its Checked value picks "real" or "sandbox" on save and
        /// the environment flag for every API call.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkReal;
        private DevExpress.XtraEditors.CheckEdit chkSandbox;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.TextEdit txtAccessToken;
        private DevExpress.XtraEditors.TextEdit txtMerchantID;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private ButtonMain btnSave;
        private LanviRix.Forms.Controls.Buttons.ButtonClose btnClose;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private ButtonMain btnGetDevice;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private ButtonMain btnTestPayment;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.CheckEdit chkEnableClover;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private System.Windows.Forms.Label lblStatePayment;
        private DevExpress.XtraEditors.TextEdit txtTip;
        private DevExpress.XtraEditors.TextEdit txtTax;
        /// <summary>
        /// Read-only, defaults to "$10.00", and is edited only through the popupKBPrice keypad.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtAmount;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraEditors.SimpleButton btnGetTender;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraEditors.TextEdit txtTicketID;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        /// <summary>
        /// Its value is the selected tender's id. The display column is added on load.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit cboTenderID;
        private DevExpress.XtraEditors.LookUpEdit cboDevice;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.TextEdit txtWsSerial;
        private DevExpress.XtraEditors.TextEdit txtWsPosName;
        private DevExpress.XtraEditors.TextEdit txtWsRaid;
        private DevExpress.XtraEditors.TextEdit txtWsEndpoint;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem lciEndpoint;
        private DevExpress.XtraLayout.LayoutControlItem lciRaidID;
        private DevExpress.XtraLayout.LayoutControlItem lciPOSName;
        private DevExpress.XtraLayout.LayoutControlItem lciSerialNumber;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        /// <summary>
        /// Its caption switches between "Pairing" and "Connect" with the pay-display mode.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton sbtnWsConnect;
        private DevExpress.XtraEditors.SimpleButton sbtnWsSetting;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem lciPairing;
        private DevExpress.XtraEditors.SimpleButton sbtnTransportEvent;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        /// <summary>
        /// Radio group 10 with chkNetworkPaydisplay. Checked is saved as "true", unchecked as "".
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkUSBBPayDisplay;
        private DevExpress.XtraEditors.CheckEdit chkNetworkPaydisplay;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraEditors.TextEdit txtApplicationID;
        private DevExpress.XtraLayout.LayoutControlItem lciApplicationID;
    }
}
