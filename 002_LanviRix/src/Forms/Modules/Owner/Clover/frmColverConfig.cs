/*
 * Loads, edits, saves and tests the Clover payment settings held in Globals.CloverConfig. On load
 * the controls are filled from Globals.CloverConfig; then, if a merchant ID and access token are
 * present, the device and tender lookups are filled from CloverApi and reselected to the stored
 * IDs. Saving writes each control's value under a clover_setting_* key for the current
 * Globals.DeviceID and Globals.Lang, commits it, then calls Globals.InitClover and copies the
 * pay-display fields back. The test payment creates an order first, then processes a payment
 * against that order's ID. The two pay-display radio handlers swap which pay-display fields are
 * visible.
 */
using LanviRix.Forms.Base;
using LanviRix.Forms.Controls.Buttons;
using LanviRix.Helpers;
using LanviRix.Helpers.CloverApi;
using DevExpress.XtraEditors.Controls;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Tai;
using Tai.Core;
using Tai.Services.Configs;

namespace LanviRix.Forms.Modules.Owner.Clover
{
    public partial class frmColverConfig : frmBaseSmall
    {
        /// <summary>
        /// Taken from _Di when the form is constructed; btnSave_Click writes every setting through
        /// it and then calls Save.
        /// </summary>
        readonly IConfigService _configService = _Di._configService;

        public frmColverConfig()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Async void, so its awaits let the form show before the device and tender lists arrive.
        /// Any exception, including one from CloverApi, is shown in a dialog and also left in
        /// lblStatePayment.
        /// </summary>
        private async void frmColverConfig_Load(object sender, EventArgs e)
        {
            try
            {
                Text = "Clover Config";
                this.chkEnableClover.Checked = Globals.CloverPaymentEnable;

                chkReal.Checked = Globals.CloverConfig.IsProduct;
                // chkReal and chkSandbox share radio group 5, so exactly one of them is checked,
                // matching IsProduct.
                chkSandbox.Checked = !Globals.CloverConfig.IsProduct;
                txtMerchantID.Text = Globals.CloverConfig.MerchantID;
                txtAccessToken.Text = Globals.CloverConfig.AccessToken;
                cboDevice.EditValue = Globals.CloverConfig.DeviceID;
                cboTenderID.EditValue = Globals.CloverConfig.TenderID;
                // These two share radio group 10. Both start unchecked in the designer, so setting
                // one here changes its Checked value and raises its CheckedChanged handler, which
                // lays out the pay-display fields for that mode.
                chkNetworkPaydisplay.Checked = !Globals.CloverConfig.IsUSBPayDisplay;
                chkUSBBPayDisplay.Checked = Globals.CloverConfig.IsUSBPayDisplay;
                txtApplicationID.Text = Globals.CloverConfig.WsAppID;
                txtWsEndpoint.Text = Globals.CloverConfig.WsEndpoint;
                txtWsRaid.Text = Globals.CloverConfig.WsRaid;
                txtWsPosName.Text = Globals.CloverConfig.WsPosName;
                txtWsSerial.Text = Globals.CloverConfig.WsSerialNumber;

                // An empty list gives each lookup a data source even when the API calls below are
                // skipped or fail. The columns are added here because the designer defines none:
                // id is the hidden value and model or label is the text shown.
                cboDevice.Properties.DataSource = new List<object>();
                cboDevice.Properties.Columns.Add(new LookUpColumnInfo("id") { Visible = false });
                cboDevice.Properties.Columns.Add(new LookUpColumnInfo("model"));
                cboDevice.Properties.DisplayMember = "model";
                cboDevice.Properties.ValueMember = "id";
                cboDevice.Properties.ShowHeader = false;

                cboTenderID.Properties.DataSource = new List<object>();
                cboTenderID.Properties.Columns.Add(new LookUpColumnInfo("id") { Visible = false });
                cboTenderID.Properties.Columns.Add(new LookUpColumnInfo("label"));
                cboTenderID.Properties.DisplayMember = "label";
                cboTenderID.Properties.ValueMember = "id";
                cboTenderID.Properties.ShowHeader = false;

                // Both the merchant ID and the access token are needed to query CloverApi. If
                // either is empty, the lookups keep their empty lists.
                if (txtMerchantID.Text != "" && txtAccessToken.Text != "")
                {
                    // chkReal.Checked is passed as the environment flag, so the product setting
                    // queries one environment and Develope queries the other.
                    var deviceResponse = await CloverApi.GetDevices(chkReal.Checked, txtMerchantID.Text, txtAccessToken.Text);
                    if (deviceResponse.success)
                    {
                        cboDevice.Properties.DataSource = deviceResponse.deviceResponse.elements;
                        // EditValue is set again after the real data source arrives, so the stored
                        // device ID now resolves to its model name.
                        cboDevice.EditValue = Globals.CloverConfig.DeviceID;
                    }

                    // Runs even if the device request failed. On this load path a failed response
                    // gets no message, unlike the Get buttons.
                    var tenderResponse = await CloverApi.GetTenders(chkReal.Checked, txtMerchantID.Text, txtAccessToken.Text);
                    if (tenderResponse.success)
                    {
                        cboTenderID.Properties.DataSource = tenderResponse.tenderResponse.elements;
                        cboTenderID.EditValue = Globals.CloverConfig.TenderID;
                    }
                }

                // "NAIL" followed by 12 digits: two each for year, month, day, hour, minute and
                // second of the local clock.
                txtTicketID.Text = $"NAIL{ DateTime.Now.ToString("yyMMddHHmmss") }";
            }
            catch (Exception ex)
            {
                new frmOK(ex.ToAllMessages()).ShowDialog();
                this.lblStatePayment.Text = ex.ToAllMessages();
            }

        }

        /// <summary>
        /// Each checkbox is stored as a marker string: "enable" or "", "real" or "sandbox", and
        /// "true" or "" for USB pay display. Text values are trimmed first. All twelve keys are
        /// written before the single Save call.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                var deviceID = Globals.DeviceID;
                _configService.InsertOrUpdate("clover_setting_enable", deviceID, Globals.Lang, this.chkEnableClover.Checked ? "enable" : "");
                _configService.InsertOrUpdate("clover_setting_environment", deviceID, Globals.Lang, chkReal.Checked ? "real" : "sandbox");
                _configService.InsertOrUpdate("clover_setting_merchant_id", deviceID, Globals.Lang, txtMerchantID.Text.Trim());
                _configService.InsertOrUpdate("clover_setting_access_token", deviceID, Globals.Lang, txtAccessToken.Text.Trim());
                // The lookup's EditValue is the selected element's id, the ValueMember set on
                // load.
                _configService.InsertOrUpdate("clover_setting_device_id", deviceID, Globals.Lang, cboDevice.EditValue.GetString().Trim());
                _configService.InsertOrUpdate("clover_setting_tender_id", deviceID, Globals.Lang, cboTenderID.EditValue.GetString().Trim());
                _configService.InsertOrUpdate("clover_setting_spnd_usd_pay_display", deviceID, Globals.Lang, chkUSBBPayDisplay.Checked ? "true" : "");
                _configService.InsertOrUpdate("clover_setting_spnd_endpoind", deviceID, Globals.Lang, txtWsEndpoint.Text.Trim());
                _configService.InsertOrUpdate("clover_setting_spnd_raid", deviceID, Globals.Lang, txtWsRaid.Text.Trim());
                _configService.InsertOrUpdate("clover_setting_spnd_app_id", deviceID, Globals.Lang, txtApplicationID.Text.Trim());
                _configService.InsertOrUpdate("clover_setting_spnd_posname", deviceID, Globals.Lang, txtWsPosName.Text.Trim());
                _configService.InsertOrUpdate("clover_setting_spnd_serial", deviceID, Globals.Lang, txtWsSerial.Text.Trim());
                // Nothing is persisted until this call, so an exception in any InsertOrUpdate
                // above skips it and the dialog shows the error instead of the success message.
                _configService.Save();

                // Runs after Save. The pay-display text boxes are then refilled from
                // Globals.CloverConfig, so they show what it holds afterwards rather than what was
                // typed.
                Globals.InitClover();
                txtWsEndpoint.Text = Globals.CloverConfig.WsEndpoint;
                txtWsRaid.Text = Globals.CloverConfig.WsRaid;
                txtApplicationID.Text = Globals.CloverConfig.WsAppID;
                txtWsPosName.Text = Globals.CloverConfig.WsPosName;
                txtWsSerial.Text = Globals.CloverConfig.WsSerialNumber;
                new frmOK("Update Clover Config Successfull!").ShowDialog();
            }
            catch (Exception ex)
            {
                new frmOK(ex.ToAllMessages()).ShowDialog();
                lblStatePayment.Text = ex.ToAllMessages();
            }
        }

        /// <summary>
        /// Refreshes the tender list with the credentials currently typed. It reselects the stored
        /// TenderID, not the current selection. On failure the response's data text is shown.
        /// </summary>
        private async void btnGetTender_Click(object sender, EventArgs e)
        {
            try
            {
                var tenderResponse = await CloverApi.GetTenders(chkReal.Checked, txtMerchantID.Text, txtAccessToken.Text);
                if (tenderResponse.success)
                {
                    cboTenderID.Properties.DataSource = tenderResponse.tenderResponse.elements;
                    cboTenderID.EditValue = Globals.CloverConfig.TenderID;
                    new frmOK("Get Tenders successfull!").ShowDialog();
                }
                else
                {
                    new frmOK(tenderResponse.data).ShowDialog();
                }
            }
            catch (Exception ex)
            {
                new frmOK(ex.ToAllMessages()).ShowDialog();
                this.lblStatePayment.Text = ex.ToAllMessages();
            }

        }

        /// <summary>
        /// Same flow as btnGetTender_Click, for the device list and the stored DeviceID.
        /// </summary>
        private async void btnGetDevice_Click(object sender, EventArgs e)
        {
            try
            {
                var deviceResponse = await CloverApi.GetDevices(chkReal.Checked, txtMerchantID.Text, txtAccessToken.Text);
                if (deviceResponse.success)
                {
                    cboDevice.Properties.DataSource = deviceResponse.deviceResponse.elements;
                    cboDevice.EditValue = Globals.CloverConfig.DeviceID;
                    new frmOK("Get Devices successfull!").ShowDialog();
                }
                else
                {
                    new frmOK(deviceResponse.data).ShowDialog();
                }
            }
            catch (Exception ex)
            {
                new frmOK(ex.ToAllMessages()).ShowDialog();
                this.lblStatePayment.Text = ex.ToAllMessages();
            }
        }

        /// <summary>
        /// Opened modally with this form as owner.
        /// </summary>
        private void sbtnWsSetting_Click(object sender, EventArgs e)
        {
            frmCloverSettings frm = new frmCloverSettings();
            frm.ShowDialog(this);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The amount, tip and tax values are read from text that popupKBPrice writes in the form
        /// "$#,##0.00" and converted with ToDecimal. The same three values and the same environment
        /// flag go to both API calls.
        /// </summary>
        private async void btnTestPayment_Click(object sender, EventArgs e)
        {
            try
            {
                var createOrder = await CloverApi.CreateOrder(chkReal.Checked, cboDevice.EditValue.ToString(), txtMerchantID.Text, txtAccessToken.Text, ""
                    , txtAmount.Text.ToDecimal(), txtTip.Text.ToDecimal(), txtTax.Text.ToDecimal());

                if (createOrder.success)
                {
                    // ProcessPayment is only reached with the ID of the order just created.
                    string orderID = createOrder.orderResponse.id;

                    var processPayment = await CloverApi.ProcessPayment(chkReal.Checked, cboDevice.EditValue.ToString(), txtMerchantID.Text, txtAccessToken.Text
                        , orderID, cboTenderID.EditValue.ToString(), txtTicketID.Text, txtAmount.Text.ToDecimal(), txtTip.Text.ToDecimal(), txtTax.Text.ToDecimal());

                    if (processPayment.success)
                    {
                        // success only says the call returned. The payment itself counts as
                        // approved only when result is exactly "SUCCESS"; any other result is
                        // shown after "Payment: ".
                        if (processPayment.paymentResponse.result == "SUCCESS")
                        {
                            new frmOK("Payment successfull!").ShowDialog();
                        }
                        else
                        {
                            new frmOK("Payment: " + processPayment.paymentResponse.result).ShowDialog();
                        }
                    }
                    else
                    {
                        new frmOK(processPayment.data).ShowDialog();
                    }

                    // Set whether or not the payment call succeeded, so the label always shows the
                    // raw payment response.
                    lblStatePayment.Text = processPayment.data;
                }
                else
                {
                    new frmOK(createOrder.data).ShowDialog();
                    lblStatePayment.Text = createOrder.data;
                }

                // A fresh ticket ID follows each attempt that does not throw, so the next test
                // sends a new one. After an exception the old ID stays.
                txtTicketID.Text = $"NAIL{ DateTime.Now.ToString("yyMMddHHmmss") }";
            }
            catch (Exception ex)
            {
                new frmOK(ex.ToAllMessages()).ShowDialog();
                this.lblStatePayment.Text = ex.ToAllMessages();
            }

        }

        /// <summary>
        /// Click handler for txtAmount, txtTax and txtTip. It opens the frmMoney keypad modally
        /// and, if the user cancels, leaves the text unchanged. For example, a _Value of 1234.5
        /// becomes "$1,234.50" under an English-style culture.
        /// </summary>
        public void popupKBPrice(object sender, EventArgs e)
        {
            Forms.Modules.Orders.frmMoney frm = new Forms.Modules.Orders.frmMoney();
            frm._Title = "Enter $";
            frm.ShowDialog();
            if (!frm._IsOK) return;

            var control = (System.Windows.Forms.Control)sender;
            control.Text = string.Format("${0:#,##0.00}", frm._Value);
        }

        /// <summary>
        /// The form is chosen from the saved Globals.CloverConfig.IsUSBPayDisplay, not from the
        /// radio currently checked. The variable is dynamic, so both form types must provide
        /// SetActionPairing and ShowDialog(owner), and those calls are bound at run time. A
        /// disposed cached form is replaced by a new instance held only in this local variable.
        /// </summary>
        private void sbtnWsConnect_Click(object sender, EventArgs e)
        {
            dynamic frm = _Form.frmCloverPayment;
            if (Globals.CloverConfig.IsUSBPayDisplay)
            {
                frm = _Form.frmCloverPaymentUSB;
            }

            if (frm.IsDisposed)
            {
                if (Globals.CloverConfig.IsUSBPayDisplay)
                {
                    frm = new Forms.Modules.Clovers.frmPaymentUSB();
                }
                else
                {
                    frm = new Forms.Modules.Clovers.frmPayment();
                }

            }
            
            frm.SetActionPairing();
            frm.ShowDialog(this);
        }

        /// <summary>
        /// Registers the event source '_TransportEventLog' in the Windows Application log through
        /// an elevated PowerShell command. Process.Start returns without waiting for the command,
        /// so its outcome is not reported here.
        /// </summary>
        private void sbtnTransportEvent_Click(object sender, EventArgs e)
        {
            // Tạo một Process mới để chạy PowerShell với quyền admin
            var psi = new ProcessStartInfo
            {
                FileName = "powershell.exe",
                Arguments = "-Command \"New-EventLog -LogName 'Application' -Source '_TransportEventLog'\"",
                Verb = "runas", // Đây là phần quyết định cho phép UAC hiển thị để cấp quyền admin
                UseShellExecute = true,
                WindowStyle = ProcessWindowStyle.Normal
            };

            try
            {
                Process.Start(psi);
            }
            catch (System.ComponentModel.Win32Exception ex)
            {
                // Admin did not allow this process to run
                new frmOK("Administrator permission was denied or an error occurred: " + ex.Message).ShowDialog(this);
            }
        }

        /// <summary>
        /// Network mode shows the Endpoint and RAID rows, hides Application ID, and labels the
        /// pairing button "Pairing". The handler does not test the Checked state.
        /// </summary>
        private void chkNetworkPaydisplay_CheckedChanged(object sender, EventArgs e)
        {
            // The layout changes sit between SuspendTN and ResumeTN so they are applied together.
            SuspendUpdate.SuspendTN(this);
            this.lciEndpoint.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            this.lciRaidID.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            this.lciApplicationID.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.sbtnWsConnect.Text = "Pairing";
            this.lciEndpoint.Text = "Endpoint (ws:) (*)";
            this.lciRaidID.Text = "App ID (RAID) (*)";
            this.lciPOSName.Text = "POS Name (*)";
            this.lciSerialNumber.Text = "Serial Number (*)";
            SuspendUpdate.ResumeTN(this, 0);
        }

        /// <summary>
        /// USB mode hides the Endpoint and RAID rows, shows Application ID, and labels the same
        /// button "Connect". POS Name and Serial Number stay visible and marked required in both
        /// modes.
        /// </summary>
        private void chkUSBBPayDisplay_CheckedChanged(object sender, EventArgs e)
        {
            SuspendUpdate.SuspendTN(this);
            this.lciEndpoint.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lciRaidID.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lciApplicationID.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            this.sbtnWsConnect.Text = "Connect";
            this.lciApplicationID.Text = "Application ID (*)";
            this.lciPOSName.Text = "POS Name (*)";
            this.lciSerialNumber.Text = "Serial Number (*)";
            SuspendUpdate.ResumeTN(this, 0);
        }
    }
}
