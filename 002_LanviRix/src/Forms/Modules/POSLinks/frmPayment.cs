/*
 * Runs one credit card payment on a POSLink terminal inside a borderless modal progress form, and
 * hands the terminal's response back to the caller. On Load, the form reads commsetting.ini into
 * the shared PosLink object and initialises the device if the global flag says it is not ready. It
 * then builds a PaymentRequest from TotalPay, TipPay and TransferType. Run1 blocks on the
 * transaction in the background and then, on the form's thread, stores _response and sets
 * DialogResult. Run2 polls the terminal status to update the panel text until Run1 aborts it.
 */
#region

using System;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Utils.Animation;
using DevExpress.XtraEditors;
using DevExpress.XtraWaitForm;

#endregion

namespace LanviRix.Forms.Modules.POSLinks
{
	/// <summary>
	/// Callers set TransferType, TotalPay and TipPay before showing the form, and read _response
	/// after ShowDialog returns OK.
	/// </summary>
	public class frmPayment : Form
	{
		/// <summary>
		/// Shared by every step: LoadComm sets CommSetting, InitPOS sets ManageRequest,
		/// ProcessCreditCard sets PaymentRequest, Run1 reads PaymentResponse and Run2 polls the
		/// reported status.
		/// </summary>
		private readonly POSLink.PosLink pg = new POSLink.PosLink();
		/// <summary>
		/// Written on the Run1 worker thread and read inside the delegate that Run1 marshals to the
		/// form's thread; InitPOS also overwrites it.
		/// </summary>
		private POSLink.ProcessTransResult result = new POSLink.ProcessTransResult();
		private POSLink.CommercialCard m_CommercialCard;
		private string m_edcType;
		private string m_transAmount;
		private string m_transType;

		/// <summary>
		/// Passed through ParseTransType as the request's transaction type.
		/// </summary>
		public string TransferType = "SALE";
		/// <summary>
		/// In currency units; the request sends it in cents, so 12.34 goes out as "1234".
		/// </summary>
		public decimal TotalPay = 0;
		/// <summary>
		/// Sent in cents only when positive; zero or a negative tip sends an empty string.
		/// </summary>
		public decimal TipPay = 0;
		/// <summary>
		/// Non-null only after a transaction that returned OK with a non-null ResultCode.
		/// </summary>
		public POSLink.PaymentResponse _response = null;
		/// <summary>
		/// Run2's polling thread; it never ends on its own, so Run1 aborts it.
		/// </summary>
		private System.Threading.Thread process2;
		private ProgressPanel progressPanel1;
		private System.ComponentModel.IContainer components = null;

		private void threadTrans()
		{
		}

		public frmPayment()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Stops if LoadComm fails, which has already closed the form. Init is tried only when the
		/// global flag is false. The flag is read again because InitPOS sets it on success, so a
		/// failed init closes the form with _response left null.
		/// </summary>
		private void frmPayment_Load(object sender, EventArgs e)
		{
			if (!LoadComm()) return;
			if (!Globals.PaxDevice.Init)
			{
				InitPOS();
			}
			if (Globals.PaxDevice.Init)
			{
				ProcessCreditCard();
			}
			else
			{
				_response = null;
				Close();
			}
		}

		/// <summary>
		/// Reads "KEY=value" lines and copies the trimmed values into the terminal settings. Keys
		/// must match exactly, including case. Lines with no '=', with nothing after it, or with an
		/// unknown key are skipped. For example, "PORT=10009" gives nIndex = 4 and nLength = 6, so the
		/// value is "10009".
		/// </summary>
		private bool LoadComm()
		{
			// The relative name resolves against the current working directory.
			if (!File.Exists("commsetting.ini"))
			{
				new frmOK("Please establish a connection to the device!", "").ShowDialog();
				Close();
				return false;
			}

			var commSetting = new POSLink.CommSetting();
			string line;
			var fileStream = new FileStream("commsetting.ini", FileMode.OpenOrCreate);
			var streamReader = new StreamReader(fileStream);
			string item = "";
			string strValue = "";
			line = streamReader.ReadLine();
			while (line != null)
			{
				int nIndex = line.IndexOf("=", StringComparison.Ordinal);
				if (nIndex == -1)
				{
					// Each branch reads the next line itself; a branch that skipped this would
					// loop forever on the same line.
					line = streamReader.ReadLine();
				}
				else
				{
					// The key is not trimmed, so "PORT =10009" yields the key "PORT " and the line
					// is ignored.
					item = line.Substring(0, nIndex);
					// nLength counts the '=' plus the value characters, so 1 means the value is
					// empty.
					int nLength = line.Length - nIndex;
					if (nLength == 1)
					{
						line = streamReader.ReadLine();
					}
					else
					{
						strValue = line.Substring(nIndex + 1, nLength - 1);
						if (item == "PORT")
						{
							commSetting.DestPort = strValue.Trim();
						}
						else if (item == "IP")
						{
							commSetting.DestIP = strValue.Trim();
						}
						else if (item == "SERIALPORT")
						{
							commSetting.SerialPort = strValue.Trim();
						}
						else if (item == "TIMEOUT")
						{
							commSetting.TimeOut = strValue.Trim();
						}
						else if (item == "CommType")
						{
							commSetting.CommType = strValue.Trim();
						}
						else if (item == "BAUDRATE")
						{
							commSetting.BaudRate = strValue.Trim();
						}
						line = streamReader.ReadLine();
					}
				}
			}
			fileStream.Close();
			streamReader.Close();
			// The settings must be attached before InitPOS or the payment sends anything.
			pg.CommSetting = commSetting;
			return true;
		}

		private void InitPOS()
		{
			// When POSLinkEnable is false, nothing is sent and Init keeps its value, so Load
			// closes the form if the device was not already initialised.
			if (Globals.POSLinkEnable)
			{
				var manageRequest = new POSLink.ManageRequest();
				// Sends an INIT manage request. On success it fills the global device model,
				// serial number and MAC, and sets Init so later payments skip this step.
				manageRequest.TransType = manageRequest.ParseTransType("INIT");
				manageRequest.Trans = manageRequest.ParseTrans("UNKNOWN");
				pg.ManageRequest = manageRequest;
				result = pg.ProcessTrans();
				if (result.Code == POSLink.ProcessTransResultCode.OK)
				{
					POSLink.ManageResponse manageResponse = pg.ManageResponse;
					// Any non-null ResultCode counts as success; its value is not checked.
					if ((manageResponse != null) && manageResponse.ResultCode != null)
					{
						Globals.PaxDevice.Init = true;
						Globals.PaxDevice.Model = manageResponse.ModelName;
						Globals.PaxDevice.SN = manageResponse.SN;
						Globals.PaxDevice.MacAddress = manageResponse.MacAddress;
					}
                    else
                    {
                        new frmOK("Connect to PAX error.\nUnknown error: mg.manageResponse is null.", "").ShowDialog();
                    }
                }
				else if (result.Code == POSLink.ProcessTransResultCode.TimeOut)
                {
                    new frmOK("Connect to PAX error.\nAction Timeout.", "").ShowDialog();
                }
				else
                {
                    new frmOK("Connect to PAX error.\n" + result.Msg, "").ShowDialog();
                }
            }
        }

		private void ProcessCreditCard()
		{
			// Lets Run2 set progressPanel1.Description directly from its background thread.
			CheckForIllegalCrossThreadCalls = false;
			m_edcType = "CREDIT";
			m_transType = TransferType;
			var paymentRequest = new POSLink.PaymentRequest();
			paymentRequest.TenderType = paymentRequest.ParseTenderType(m_edcType);
			paymentRequest.TransType = paymentRequest.ParseTransType(m_transType);
			string strAmt = string.Format("{0:0.00}", TotalPay);
			string transAmount;
			if (strAmt == "")
			{
				paymentRequest.Amount = "";
				transAmount = "";
			}
			else
			{
				// Converts to cents: 12.50 becomes 1250 and is formatted as "1250", with any
				// fraction of a cent rounded away by the "0" format.
				decimal amount = TotalPay;
				amount = amount * 100;
				transAmount = string.Format("{0:0}", amount);
				paymentRequest.Amount = transAmount;
			}
			string tipAmt = string.Format("{0:0}", TipPay * 100);
			if (TipPay > 0) paymentRequest.TipAmt = tipAmt;
			else paymentRequest.TipAmt = "";
			m_transAmount = transAmount;
			paymentRequest.OrigRefNum = "";
			paymentRequest.InvNum = "";
			paymentRequest.UserID = "";
			paymentRequest.PassWord = "";
			paymentRequest.ClerkID = "";
			paymentRequest.ServerID = "";
			paymentRequest.TaxAmt = "";
			paymentRequest.CashBackAmt = "";
			paymentRequest.Misc1Amt = "";
			paymentRequest.Misc2Amt = "";
			paymentRequest.Misc3Amt = "";
			paymentRequest.FuelAmt = "";
			// Every optional field is sent empty except the ECR reference number, which is fixed
			// at "1".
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
			if (sigSavePath.EndsWith(":"))
			{
				sigSavePath = sigSavePath + "\\";
			}
			paymentRequest.SigSavePath = sigSavePath;
			// ProcessTrans in Run1 sends this request.
			pg.PaymentRequest = paymentRequest;
			// Both threads are background threads, so neither keeps the process alive if the
			// application exits.
			var threadStart = new ThreadStart(Run1);
			var thread = new Thread(threadStart);
			thread.IsBackground = true;
			thread.Start();


			var threadStart2 = new ThreadStart(Run2);
			process2 = new Thread(threadStart2);
			process2.IsBackground = true;
			process2.Start();
		}

		private void Run1()
		{
			try
			{
				var myDelegate = new myDelegate1(threadTrans);
				// Blocks this worker thread until the terminal answers, times out or fails.
				result = pg.ProcessTrans();
				Invoke(myDelegate);
				// Run on the form's thread: under Mono, Load (which starts this thread) runs before the
				// form knows its thread, so an Invoke this soon would run here.
				EndInvoke(BeginInvoke((MethodInvoker)(() =>
				{
					// Only OK with a response yields DialogResult.OK. Timeouts, errors and a
					// missing response show a message and set Cancel. Setting DialogResult ends
					// ShowDialog either way.
					if (result.Code == POSLink.ProcessTransResultCode.OK)
					{
						POSLink.PaymentResponse paymentResponse = pg.PaymentResponse;
						if ((paymentResponse != null) && paymentResponse.ResultCode != null)
						{
							// Stored before DialogResult is set, so the caller sees it as soon as
							// ShowDialog returns.
							_response = paymentResponse;
							PerformLayout();
							// Ends ShowDialog even while the caller's modal form is still the active
							// one, where Mono ignores a Close().
							DialogResult = DialogResult.OK;
						}
						else
						{
							new frmOK("Unknown error: pg.PaymentResponse is null.", "").ShowDialog();
							DialogResult = DialogResult.Cancel;
	                    }
					}
					else if (result.Code == POSLink.ProcessTransResultCode.TimeOut)
	                {
	                    new frmOK("Action Timeout.", "").ShowDialog();
						DialogResult = DialogResult.Cancel;
	                }
					else
	                {
	                    new frmOK("Error Processing Payment: \n" + result.Msg, "").ShowDialog();
						DialogResult = DialogResult.Cancel;
	                }
					Focus();
				})));
			}
			catch (Exception ex)
			{
				// An exception from ProcessTrans is reported on the form's thread and ends the
				// dialog with Cancel.
				EndInvoke(BeginInvoke((MethodInvoker)(() =>
				{
					new frmOK("Error Processing Payment: \n" + ex.Message, "").ShowDialog();
					DialogResult = DialogResult.Cancel;
				})));
			}
			// Reached on both paths once the outcome has been handled, which stops the status
			// loop.
			process2.Abort();
		}

		private void Run2()
		{
			// Each pass reads the status and sets the panel text. Codes 0 to 6 also show a timed
			// message with a 1500 ms timeout, and any other code shows the waiting text.
			int nStatus = 9;
			while (true)
			{
				nStatus = pg.GetReportedStatus();
				var messageBoxTimeOut = new MessageBoxTimeOut();
				if (nStatus == 0)
				{
					progressPanel1.Description = @"Ready for swipe card/input account";
					messageBoxTimeOut.Show("Ready for swipe card/input account.", "Ready for swipe card/input account", 1500);
				}
				else if (nStatus == 1)
				{
					progressPanel1.Description = @"Ready for PIN entry";
					messageBoxTimeOut.Show("Ready for PIN entry.", "Ready for PIN entry", 1500);
				}
				else if (nStatus == 2)
				{
					progressPanel1.Description = @"Ready for Signature";
					messageBoxTimeOut.Show("Ready for Signature.", "Ready for Signature", 1500);
				}
				else if (nStatus == 3)
				{
					progressPanel1.Description = @"Ready for Online Processing";
					messageBoxTimeOut.Show("Ready for Online Processing.", "Ready for Online Processing", 1500);
				}
				else if (nStatus == 4)
				{
					progressPanel1.Description = @"Ready for second card input";
					messageBoxTimeOut.Show("Ready for second card input.", "Ready for second card input", 1500);
				}
				else if (nStatus == 5)
				{
					progressPanel1.Description = @"Signature retry";
					messageBoxTimeOut.Show("Signature retry.", "Signature retry", 1500);
				}
				else if (nStatus == 6)
				{
					progressPanel1.Description = @"PIN retry";
					messageBoxTimeOut.Show("PIN retry.", "PIN retry", 1500);
                }
				else
				{
					progressPanel1.Description = @"Please waiting...";
				}
			}
		}

		private void sbtnClose_Click(object sender, EventArgs e)
		{
			Close();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The form has no border and no control box, so the dialog ends only through code setting
		/// DialogResult or calling Close.
		/// </summary>
		private void InitializeComponent()
		{
			progressPanel1 = new ProgressPanel();
			SuspendLayout();
			// 
			// progressPanel1
			// 
			progressPanel1.AnimationAcceleration = 10F;
			progressPanel1.AnimationElementCount = 10;
			progressPanel1.AnimationSpeed = 4F;
			progressPanel1.AnimationToTextDistance = 5;
			progressPanel1.Appearance.BackColor = SystemColors.Control;
			progressPanel1.Appearance.Options.UseBackColor = true;
			progressPanel1.Appearance.Options.UseTextOptions = true;
			progressPanel1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			progressPanel1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			progressPanel1.AppearanceCaption.Font = new Font("Tahoma", 12F);
			progressPanel1.AppearanceCaption.Options.UseFont = true;
			progressPanel1.AppearanceCaption.Options.UseTextOptions = true;
			progressPanel1.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			progressPanel1.AppearanceCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			progressPanel1.AppearanceDescription.Font = new Font("Tahoma", 10F);
			progressPanel1.AppearanceDescription.Options.UseFont = true;
			progressPanel1.AppearanceDescription.Options.UseTextOptions = true;
			progressPanel1.AppearanceDescription.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			progressPanel1.AppearanceDescription.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			progressPanel1.Caption = "POSLink Is Processing";
			progressPanel1.CaptionToDescriptionDistance = 2;
			progressPanel1.ContentAlignment = ContentAlignment.MiddleCenter;
			progressPanel1.Description = "Please waiting...";
			progressPanel1.Dock = DockStyle.Fill;
			progressPanel1.LineAnimationElementHeight = 15;
			progressPanel1.Location = new Point(3, 3);
			progressPanel1.Name = "progressPanel1";
			progressPanel1.Size = new Size(370, 103);
			progressPanel1.TabIndex = 1;
			progressPanel1.Text = "progressPanel1";
			progressPanel1.WaitAnimationType = WaitingAnimatorType.Ring;
			// 
			// frmPayment
			// 
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			BackColor = SystemColors.ActiveBorder;
			ClientSize = new Size(376, 109);
			ControlBox = false;
			Controls.Add(progressPanel1);
			FormBorderStyle = FormBorderStyle.None;
			Name = "frmPayment";
			Padding = new Padding(3);
			StartPosition = FormStartPosition.CenterScreen;
			Text = "Connect to Pax Device";
			Load += frmPayment_Load;
			ResumeLayout(false);
		}

		/// <summary>
		/// Delegate type used by Run1 to Invoke threadTrans on the form's thread.
		/// </summary>
		private delegate void myDelegate1();
	}
}
