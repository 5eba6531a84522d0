/*
 * Runs one credit transaction on the card device, using the type in TransferType (default
 * "ADJUST") and the amount in TipPay, while showing a progress panel. Load reads the connection
 * settings from commsetting.ini into the shared pg object and initializes the device once,
 * recording that in Globals.PaxDevice. It then builds the payment request and starts two
 * background threads: Run1 makes the blocking ProcessTrans call, and Run2 polls pg for status to
 * update the panel. The caller must set TransferType, OrigRefNum and TipPay before showing the
 * form. It reads _response, which is set only on success, together with DialogResult.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.IO;
using System.Threading;
using Tai;
using POSLink;
using DevExpress.XtraWaitForm;

namespace LanviRix.Forms.Modules.POSLinks {
	public partial class frmAdjust : Form {
		/// <summary>
		/// Becomes the payment request's transaction type through ParseTransType. It is read only
		/// during Load.
		/// </summary>
		public string TransferType = "ADJUST";
		/// <summary>
		/// Copied into the request only when HasValue() is true for it; otherwise the request's
		/// OrigRefNum is left untouched.
		/// </summary>
		public string OrigRefNum = "";
		/// <summary>
		/// Amount in dollars, which ProcessCreditCard converts to a whole number of cents as text.
		/// </summary>
		public decimal TipPay = 0;
		/// <summary>
		/// Assigned only when the device returns a response with a ResultCode, so it stays null
		/// after every failure path.
		/// </summary>
		public PaymentResponse _response = null;
		/// <summary>
		/// Shared by LoadComm, InitPOS, ProcessCreditCard, Run1 and Run2. Run2 polls it while Run1
		/// is blocked inside its ProcessTrans call.
		/// </summary>
		POSLink.PosLink pg = new POSLink.PosLink();
		POSLink.ProcessTransResult result = new POSLink.ProcessTransResult();
		CommercialCard m_CommercialCard = null;
		string m_edcType;
		string m_transType;
		string m_transAmount;
		/// <summary>
		/// Kept as a field so that Run1 can abort the polling loop once the transaction has
		/// finished.
		/// </summary>
		Thread process2;

		private delegate void myDelegate1();
		/// <summary>
		/// Empty body. Run1 invokes it through myDelegate1, so that call simply blocks until the
		/// form's thread has processed it.
		/// </summary>
		private void threadTrans() { }

		public frmAdjust() {
			this.InitializeComponent();
		}
		/// <summary>
		/// If LoadComm fails, it has already closed the form. If initialization leaves
		/// PaxDevice.Init false, _response is cleared and the form closes without sending anything.
		/// </summary>
		void frmPayment_Load(object sender, EventArgs e) {
			if (!this.LoadComm()) return;
			if (!Globals.PaxDevice.Init) this.InitPOS();
			if (Globals.PaxDevice.Init) {
				this.ProcessCreditCard();
			} else {
				_response = null;
				this.Close();
			}
		}
		/// <summary>
		/// Splits each line at its first "=" and trims only the value, so the key must match
		/// exactly and case-sensitively. Lines with no "=" or nothing after it are skipped, unknown
		/// keys are ignored, and a repeated key keeps its last value. For example, "PORT =10009"
		/// yields the key "PORT " and is ignored.
		/// </summary>
		bool LoadComm() {
			if (!(File.Exists("commsetting.ini"))) {
				new frmOK("Please establish a connection to the device!", "").ShowDialog();
				this.Close();
				return false;
			} else {
				CommSetting commForm = new CommSetting();
				string line;
				int nIndex = 0;
				string item = "";
				string strValue = "";
				FileStream fs = new FileStream("commsetting.ini", FileMode.OpenOrCreate);
				StreamReader sr = new StreamReader(fs);
				line = sr.ReadLine();
				while (line != null) {
					nIndex = line.IndexOf("=");
					if (nIndex == -1) {
						line = sr.ReadLine();
						continue;
					}
					item = line.Substring(0, nIndex);
					// nLength counts the "=" and everything after it. For "PORT=10009": nIndex is
					// 4 and nLength is 6, so the value is Substring(5, 5), which gives "10009".
					// nLength equal to 1 means the line ends at "=".
					int nLength = line.Length - nIndex;
					if (nLength == 1) {
						line = sr.ReadLine();
						continue;
					}
					strValue = line.Substring(nIndex + 1, nLength - 1);
					if (item == "PORT") {
						commForm.DestPort = strValue.Trim();
					} else if (item == "IP") {
						commForm.DestIP = strValue.Trim();
					} else if (item == "SERIALPORT") {
						commForm.SerialPort = strValue.Trim();
					} else if (item == "TIMEOUT") {
						commForm.TimeOut = strValue.Trim();
					} else if (item == "CommType") {
						commForm.CommType = strValue.Trim();
					} else if (item == "BAUDRATE") {
						commForm.BaudRate = strValue.Trim();
					}
					line = sr.ReadLine();
				}
				fs.Close();
				sr.Close();
				// Assigned after the whole file has been read. If no key was recognized, the
				// CommSetting keeps its defaults.
				pg.CommSetting = commForm;
				return true;
			}
		}
		/// <summary>
		/// Does nothing unless Globals.POSLinkEnable is set, in which case Init stays false and
		/// Load closes the form. A successful INIT with a ResultCode records the model, serial
		/// number and MAC globally, so later forms skip this step. On an error it shows a message
		/// and leaves Init false.
		/// </summary>
		void InitPOS(){
			if (Globals.POSLinkEnable) {
				POSLink.ManageRequest manRequest = new POSLink.ManageRequest();
				manRequest.TransType = manRequest.ParseTransType("INIT");
				manRequest.Trans = manRequest.ParseTrans("UNKNOWN");
				pg.ManageRequest = manRequest;
				result = pg.ProcessTrans();
				if (result.Code == ProcessTransResultCode.OK) {
					POSLink.ManageResponse o = pg.ManageResponse;
					if (o != null && o.ResultCode != null) {
						Globals.PaxDevice.Init = true;
						Globals.PaxDevice.Model = o.ModelName;
						Globals.PaxDevice.SN = o.SN;
						Globals.PaxDevice.MacAddress = o.MacAddress;
					} else {
						new frmOK("Connect to PAX error.\nUnknown error: mg.manageResponse is null.", "").ShowDialog();
					}
				} else if (result.Code == ProcessTransResultCode.TimeOut) {
					new frmOK("Connect to PAX error.\nAction Timeout.", "").ShowDialog();
				} else {
					new frmOK("Connect to PAX error.\n" + result.Msg, "").ShowDialog();
				}
			}
		}

		void ProcessCreditCard() { //ProcessCreditCard 
			// Turns off WinForms cross-thread checks, which lets Run2 set
			// progressPanel1.Description directly from its own thread.
			CheckForIllegalCrossThreadCalls = false;
			m_edcType = "CREDIT";
			m_transType = TransferType;
			PaymentRequest paymentRequest = new PaymentRequest();
			paymentRequest.TenderType = paymentRequest.ParseTenderType(m_edcType);
			paymentRequest.TransType = paymentRequest.ParseTransType(m_transType);
			// Formatting a decimal with "0.00" always produces digits, so the cents branch below
			// is the one taken.
			string m_strAmt = string.Format("{0:0.00}", TipPay);
			string transAmount;
			if (m_strAmt == "") {
				paymentRequest.Amount = "";
				transAmount = "";
			} else {
				// Converts dollars to cents. For example, 12.50 becomes 1250.0 after rounding, and
				// Convert.ToString turns that into "1250".
				double amt = Convert.ToDouble(TipPay);
				amt = Math.Round(amt * 100);
				transAmount = Convert.ToString(amt);
				paymentRequest.Amount = transAmount;
			}
			m_transAmount = transAmount;
			paymentRequest.TipAmt = "";
			if (OrigRefNum.HasValue())  paymentRequest.OrigRefNum = OrigRefNum;
			paymentRequest.InvNum = "";
			paymentRequest.ClerkID = "";
			paymentRequest.UserID = "";
			paymentRequest.PassWord = "";
			paymentRequest.ServerID = "";
			paymentRequest.TaxAmt = "";
			paymentRequest.CashBackAmt = "";
			paymentRequest.Misc1Amt = "";
			paymentRequest.Misc2Amt = "";
			paymentRequest.Misc3Amt = "";
			paymentRequest.FuelAmt = "";
			paymentRequest.ECRRefNum = "1";
			paymentRequest.ECRTransID = "";
			paymentRequest.Misc3Amt = "";
			paymentRequest.SurchargeAmt = "";
			paymentRequest.Street = "";
			paymentRequest.Street2 = "";
			paymentRequest.Zip = "";
			paymentRequest.CssPath = "";
			paymentRequest.ExtData = "";
			paymentRequest.AuthCode = "";
			paymentRequest.PONum = "";
			paymentRequest.CommercialCard = m_CommercialCard;
			paymentRequest.ContinuousScreen = "";
			string sigSavePath = "";
			// sigSavePath is empty at this point, so this test is false and the request gets an
			// empty path.
			if (sigSavePath.EndsWith(":")) sigSavePath += "\\";
			paymentRequest.SigSavePath = sigSavePath;
			pg.PaymentRequest = paymentRequest;

			// Both threads are background threads, so neither keeps the process alive if the
			// application exits mid-transaction.
			ThreadStart process1 = new ThreadStart(Run1);
			Thread process01 = new Thread(process1);
			process01.IsBackground = true;
			process01.Start();

			ThreadStart processTest = new ThreadStart(Run2);
			process2 = new Thread(processTest);
			process2.IsBackground = true;
			process2.Start();
		}

		/// <summary>
		/// Blocks on ProcessTrans, then evaluates the outcome on the form's thread. Every path
		/// except success shows a message and sets DialogResult to Cancel, and exceptions from
		/// either step end the same way. Afterwards it stops Run2.
		/// </summary>
		void Run1() {
			try {
				myDelegate1 del = new myDelegate1(threadTrans);
				result = pg.ProcessTrans();
				this.Invoke(del);
				// Run on the form's thread: under Mono, Load (which starts this thread) runs before the
				// form knows its thread, so an Invoke this soon would run here.
				this.EndInvoke(this.BeginInvoke((MethodInvoker)(() => {
				if (result.Code == ProcessTransResultCode.OK) {
					POSLink.PaymentResponse pr = pg.PaymentResponse;
					// A response whose ResultCode is null counts as a failure.
					if (pr != null && pr.ResultCode != null) {
						_response = pr;
						this.PerformLayout();
						// On the form's thread, and ends ShowDialog even while the caller's modal form
						// is still the active one, where Mono ignores a Close().
						this.Invoke((MethodInvoker)(() => DialogResult = DialogResult.OK));
					} else {
						new frmOK("Unknown error: pg.PaymentResponse is null.", "").ShowDialog();
						DialogResult = DialogResult.Cancel;
					}
				} else if (result.Code == ProcessTransResultCode.TimeOut) {
					new frmOK("Action Timeout.", "").ShowDialog();
					DialogResult = DialogResult.Cancel;
				} else {
					new frmOK("Error Processing Payment: \n" + result.Msg, "").ShowDialog();
					DialogResult = DialogResult.Cancel;
				}
				this.Focus();
				})));
			} catch (Exception ex) {
				this.EndInvoke(this.BeginInvoke((MethodInvoker)(() => {
					new frmOK("Error Processing Payment: \n" + ex.Message, "").ShowDialog();
					DialogResult = DialogResult.Cancel;
				})));
			}
			// Reached after both success and failure, so the polling thread ends in either case.
			process2.Abort();
		}

		/// <summary>
		/// Maps status codes 0 to 6 to a panel description plus a MessageBoxTimeOut shown with
		/// 1500. Any other code resets the text to "Please waiting..." and loops again at once. The
		/// loop exits only when Run1 aborts the thread.
		/// </summary>
		void Run2() {
			// The 9 is overwritten by the first GetReportedStatus call before it is ever tested.
			int nStatus = 9;
			while (true) {
				nStatus = pg.GetReportedStatus();
				MessageBoxTimeOut mb = new MessageBoxTimeOut();
				if (nStatus == 0) {
					this.progressPanel1.Description = "Ready for swipe card/input account";
					mb.Show("Ready for swipe card/input account.", "Ready for swipe card/input account", 1500);
					continue;
				} else if (nStatus == 1) {
					this.progressPanel1.Description = "Ready for PIN entry";
					mb.Show("Ready for PIN entry.", "Ready for PIN entry", 1500);
					continue;
				} else if (nStatus == 2) {
					this.progressPanel1.Description = "Ready for Signature";
					mb.Show("Ready for Signature.", "Ready for Signature", 1500);
					continue;
				} else if (nStatus == 3) {
					this.progressPanel1.Description = "Ready for Online Processing";
					mb.Show("Ready for Online Processing.", "Ready for Online Processing", 1500);
					continue;
				} else if (nStatus == 4) {
					this.progressPanel1.Description = "Ready for second card input";
					mb.Show("Ready for second card input.", "Ready for second card input", 1500);
					continue;
				} else if (nStatus == 5) {
					this.progressPanel1.Description = "Signature retry";
					mb.Show("Signature retry.", "Signature retry", 1500);
					continue;
				} else if (nStatus == 6) {
					this.progressPanel1.Description = "PIN retry";
					mb.Show("PIN retry.", "PIN retry", 1500);
					continue;
				} else {
					this.progressPanel1.Description = "Please waiting...";
					continue;
				}
			}
		}
		void sbtnClose_Click(object sender, EventArgs e) {
			this.Close();
		}
	}
}
