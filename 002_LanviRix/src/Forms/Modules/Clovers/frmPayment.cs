/*
 * Shows the state of a Clover call in a small window with a label and a Close button. By default
 * the window only shows a waiting message. If SetActionPairing is called before the window is
 * shown, the Shown handler reads the saved configuration, awaits Ping once, and writes the answer
 * into the label. The _isPairing flag is the only state shared between those two methods, so
 * SetActionPairing must come before the window is shown.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using LanviRix.Forms.Base;
using LanviRix.Helpers.CloverApi;
using LanviRix.Helpers.CloverApi.RestPay;

namespace LanviRix.Forms.Modules.Clovers
{
    /// <summary>
    /// The Clover window: shown while a Clover call waits for the device, and, after
    /// SetActionPairing, the pairing window of the network pay display, which connects to the device
    /// at the saved endpoint (Globals.CloverConfig) and shows the answer.
    /// </summary>
    public class frmPayment : frmBaseSmall
    {
        /// <summary>
        /// Result of one Clover call: success only for a 2xx answer that was read; data holds the
        /// answer's text or the error; the typed answer is in the field of that call.
        /// </summary>
        public class CloverAPIState
        {
            public bool success { get; set; }
            public string data { get; set; }
            public CreditResponse restPayCreditResponse { get; set; }
            public PaymentResponse restPayPaymentResponse { get; set; }
            public RefundResponse restPayRefundResponse { get; set; }
            public VoidResponse restPayVoidResponse { get; set; }
            public DeviceResponse restPayDeviceResponse { get; set; }
            public CloverDevices deviceResponse { get; set; }
            public CloverTenders tenderResponse { get; set; }
            public CloverOrder orderResponse { get; set; }
            public CloverPayment paymentResponse { get; set; }
        }

        /// <summary>
        /// Set only by SetActionPairing and cleared by the first Shown that sees it, so each call
        /// to SetActionPairing triggers at most one ping.
        /// </summary>
        bool _isPairing = false;

        public frmPayment()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Makes the next showing of this window connect to the pay display instead of waiting.
        /// </summary>
        public void SetActionPairing()
        {
            _isPairing = true;
            Text = "Clover Pairing";
            lblState.Text = "Connecting to the Clover device...";
            // Stays disabled while the ping is awaited and is turned back on in frmPayment_Shown
            // once the answer arrives.
            sbtnClose.Enabled = false;
        }

        /// <summary>
        /// Runs after the window appears, so the connecting message is on screen before the await
        /// starts.
        /// </summary>
        private async void frmPayment_Shown(object sender, EventArgs e)
        {
            if (!_isPairing)
                return;
            // Cleared before the await, so a later Shown event does not ping again.
            _isPairing = false;
            var config = Globals.CloverConfig;
            var state = await CloverRestPayDisplayApi.Ping(config.WsEndpoint, config.AccessToken, config.DeviceID, config.WsPosName);
            // On success, data is shown with a "Connected: " prefix; on failure, data holds the
            // error text and is shown unchanged.
            lblState.Text = state.success ? $"Connected: {state.data}" : state.data;
            sbtnClose.Enabled = true;
        }

        private void sbtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            layoutControl1 = new LayoutControl();
            lblState = new LabelControl();
            sbtnClose = new SimpleButton();
            layoutControlGroup1 = new LayoutControlGroup();
            layoutControlItem1 = new LayoutControlItem();
            layoutControlItem2 = new LayoutControlItem();
            emptySpaceItem1 = new EmptySpaceItem();
            ((ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((ISupportInitialize)layoutControlGroup1).BeginInit();
            ((ISupportInitialize)layoutControlItem1).BeginInit();
            ((ISupportInitialize)layoutControlItem2).BeginInit();
            ((ISupportInitialize)emptySpaceItem1).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(lblState);
            layoutControl1.Controls.Add(sbtnClose);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Location = new Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new Size(420, 160);
            // 
            // lblState
            // 
            lblState.Appearance.Font = new Font("Tahoma", 12F);
            lblState.Appearance.Options.UseFont = true;
            lblState.Name = "lblState";
            lblState.Text = "Waiting for the Clover device...";
            // 
            // sbtnClose
            // 
            sbtnClose.Name = "sbtnClose";
            sbtnClose.Text = "Close";
            sbtnClose.Click += new EventHandler(sbtnClose_Click);
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { layoutControlItem1, emptySpaceItem1, layoutControlItem2 });
            layoutControlGroup1.Location = new Point(0, 0);
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Size = new Size(420, 160);
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = lblState;
            layoutControlItem1.Location = new Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new Size(400, 90);
            layoutControlItem1.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.Location = new Point(0, 90);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new Size(280, 50);
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = sbtnClose;
            layoutControlItem2.Location = new Point(280, 90);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new Size(120, 50);
            layoutControlItem2.TextVisible = false;
            // 
            // frmPayment
            // 
            ClientSize = new Size(420, 160);
            Controls.Add(layoutControl1);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Name = "frmPayment";
            Text = "Clover";
            Shown += new EventHandler(frmPayment_Shown);
            ((ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)layoutControlGroup1).EndInit();
            ((ISupportInitialize)layoutControlItem1).EndInit();
            ((ISupportInitialize)layoutControlItem2).EndInit();
            ((ISupportInitialize)emptySpaceItem1).EndInit();
            ResumeLayout(false);
        }

        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private EmptySpaceItem emptySpaceItem1;
        /// <summary>
        /// Protected so derived windows can change the state text and the Close button.
        /// </summary>
        protected LabelControl lblState;
        protected SimpleButton sbtnClose;
    }
}
