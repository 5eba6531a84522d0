/*
 * Closes the current batch on the card device and stores the device's BatchResponse in _response.
 * Load starts a background thread that waits one second, then marshals back to the form's thread.
 * There it reads commsetting.ini into pg, initializes the device if Globals.PaxDevice is not yet
 * set, and sends BATCHCLOSE. The request runs synchronously on the form's thread, and the form
 * closes on every outcome. Callers test whether _response is null to learn whether the close
 * succeeded.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using Tai;
using POSLink;
using DevExpress.XtraWaitForm;

namespace LanviRix.Forms.Modules.POSLinks {
	public partial class frmBatchClose : Form {
		/// <summary>
		/// Set only when the batch response has a ResultCode; it stays null after any failure.
		/// </summary>
		public BatchResponse _response = null;
		POSLink.PosLink pg = new POSLink.PosLink();
		/// <summary>
		/// Receives only the INIT result from InitPOS.
		/// </summary>
		POSLink.ProcessTransResult result = new POSLink.ProcessTransResult();

		private void threadTrans() { }

		public frmBatchClose() {
			this.InitializeComponent();
		}
		/// <summary>
		/// Load returns immediately. After the one-second wait, Invoke runs everything on the
		/// form's thread, including the blocking ProcessTrans call inside ProcessBatchClose.
		/// </summary>
		void frmBatchClose_Load(object sender, EventArgs e) {
			Thread th = new Thread(() => {
				Thread.Sleep(1000);
				this.Invoke((MethodInvoker)(() => {
					if (!LoadComm()) return;
					if (!Globals.PaxDevice.Init) this.InitPOS();
					if (Globals.PaxDevice.Init) {
						this.ProcessBatchClose();
					} else {
						this.Close();
					}
				}));
			});
			th.IsBackground = true;
			th.Start();
		}

		/// <summary>
		/// Uses the same key=value parsing as frmAdjust.LoadComm. If the file is missing, it shows
		/// a message, closes the form and returns false.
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
				pg.CommSetting = commForm;
				return true;
			}
		}
		/// <summary>
		/// A successful INIT with a ResultCode marks the device initialized globally. On failure
		/// Init stays false, and Load then closes the form.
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

		/// <summary>
		/// Every optional request field is sent empty. Each of the four outcomes closes the form,
		/// and only the success path fills _response.
		/// </summary>
		void ProcessBatchClose() {
			// This local result shadows the field.
			POSLink.BatchRequest batchRequest = new POSLink.BatchRequest();
			batchRequest.TransType = batchRequest.ParseTransType("BATCHCLOSE");
			batchRequest.Timestamp = "";
			batchRequest.SAFIndicator = "";
			batchRequest.ExtData = "";
			batchRequest.RecordNum = "";
			batchRequest.RefNum = "";
			batchRequest.AuthCode = "";
			batchRequest.ECRRefNum = "";
			pg.BatchRequest = batchRequest;
			// Blocks until the device answers. The result is OK, TimeOut, or another code whose
			// Msg is shown to the user.
			ProcessTransResult result = pg.ProcessTrans();
			if (result.Code == ProcessTransResultCode.OK) {
				BatchResponse bg = pg.BatchResponse;
				if (bg != null && bg.ResultCode != null) {
					_response = bg;
					this.PerformLayout();
					this.Close();
				} else {
					new frmOK("Unknown error: bg.BatchResponse is null.", "").ShowDialog();
					this.Close();
				}
			} else if (result.Code == ProcessTransResultCode.TimeOut) {
				new frmOK("Action Timeout.", "").ShowDialog();
				this.Close();
			} else {
				new frmOK("Error Processing Manage: \n" + result.Msg, "").ShowDialog();
				this.Close();
			}
			this.Focus();
		}
		void sbtnClose_Click(object sender, EventArgs e) {
			this.Close();
		}
	}
}
