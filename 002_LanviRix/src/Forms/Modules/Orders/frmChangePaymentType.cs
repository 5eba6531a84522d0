/*
 * Rebuilds the set of payments stored for one existing order. On load it fetches the order by
 * OrderID and starts four empty in-memory lists, one each for cash, credit, check and gift card.
 * Each pay button opens a dialog seeded with the amount still due, then adds, replaces or drops an
 * entry in its list and calls Calculator to refresh the totals and the OK button. OK undoes the
 * order's earlier gift-card spends, deletes all of its stored payments, inserts the listed ones
 * and charges the gift cards again. Nothing reaches the services before OK, so Close discards
 * everything entered.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Tai;

namespace LanviRix.Forms.Modules.Orders
{
	public class frmChangePaymentType : LanviRix.Forms.Base.frmBaseTool
	{
		/// <summary>
		/// Loaded in the Load handler. Every pay handler and Calculator dereference it, so they
		/// depend on Load having found the order.
		/// </summary>
		Tai.Core.Domain.Orders.Order _order;
		private DevExpress.XtraLayout.LayoutControl layoutControl1;
		private DevExpress.XtraEditors.TextEdit lblCash;
		private DevExpress.XtraEditors.TextEdit lblCredit;
		private DevExpress.XtraEditors.TextEdit lblGift;
		private DevExpress.XtraEditors.TextEdit lblChange;
		private DevExpress.XtraEditors.TextEdit lblPaid;
		private DevExpress.XtraEditors.TextEdit lblCheck;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlCash;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlCredit;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlGift;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlChange;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlPaid;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlCheck;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private DevExpress.XtraEditors.SimpleButton sbtnPayGift;
		private DevExpress.XtraEditors.SimpleButton sbtnPayCheck;
		private DevExpress.XtraEditors.SimpleButton sbtnPayCredit;
		private DevExpress.XtraEditors.SimpleButton sbtnPayCash;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
		private DevExpress.XtraEditors.SimpleButton sbtnOK;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
		private DevExpress.XtraEditors.SimpleButton sbtnClose;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;

		/// <summary>
		/// Must be set before the form is shown, because Load looks the order up by this id.
		/// </summary>
		public int OrderID { get; set; }
		/// <summary>
		/// Set to true only after OK has written the new payments. It stays false when the form is
		/// closed with the Close button or because the order was not found.
		/// </summary>
		public bool _IsOK = false;
		/// <summary>
		/// The four lists start empty and are never filled from the order's stored payments. OK
		/// therefore replaces the order's payments with exactly what was entered here.
		/// </summary>
		private List<Tai.Core.Domain.Orders.OrderPayment> _CashPayment = new List<Tai.Core.Domain.Orders.OrderPayment>();
		private List<Tai.Core.Domain.Orders.OrderPayment> _CreditPayment = new List<Tai.Core.Domain.Orders.OrderPayment>();
		private List<Tai.Core.Domain.Orders.OrderPayment> _CheckPayment = new List<Tai.Core.Domain.Orders.OrderPayment>();
		private List<Tai.Core.Domain.Orders.OrderPayment> _GiftCardPayment = new List<Tai.Core.Domain.Orders.OrderPayment>();
		public frmChangePaymentType()
		{
			InitializeComponent();
		}
		private void sbtnClose_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void sbtnOK_Click(object sender, EventArgs e)
		{

			// This reads the payment rows captured at load time, so it must run before RemoveByKey
			// deletes them.
			var GiftOrderPayments = _order.OrderPayments.Where(i => i.Type.Equals("giftcard")).ToList();
			foreach (var item in GiftOrderPayments)
			{
				string giftCode = item.Code;
				// Payment rows hold the gift code in readable form, while cards are looked up by
				// the EncryptBase64 form of that code.
				Tai.Core.Domain.Orders.GiftCard giftcard = _Di._giftCardService.FindByKey("Code", giftCode.EncryptBase64());
				if (giftcard != null)
				{
					// Returns the earlier spend to the card's balance. If no card matches the
					// code, the spend is skipped without an error.
					giftcard.Used -= item.Value;
					giftcard.LastUsed = DateTime.Now;
					_Di._giftCardService.Update(giftcard);
					// The history row of this earlier spend is taken back with it; a card sold
					// on this ticket (its OrderID) is left alone.
					var giftTemp = _Di._giftCardHistoryService.GetList($" WHERE [OrderID] = {_order.Id} ").Where(h => h.GiftID == giftcard.Id && h.Spent > 0).Take(1).SingleOrDefault();
					if (giftTemp != null)
					{
						_Di._giftCardHistoryService.Delete(giftTemp);
					}

				}

			}

			// Deletes every payment row whose OID is this order. A type whose list is empty
			// therefore ends up with no rows at all.
			_Di._orderPaymentService.RemoveByKey("OID", _order.Id.ToString());
			foreach (var item in _CashPayment)
			{
				Tai.Core.Domain.Orders.OrderPayment _OrderPayment = new Tai.Core.Domain.Orders.OrderPayment()
				{
					Type = "cash",
					OID = _order.Id,
					Code = item.Code,
					Value = item.Value
				};
				_Di._orderPaymentService.Insert(_OrderPayment);
			}
			// The credit copy carries the processor fields and takes CreatedDate from Timestamp
			// through TimestampToDate. Entries created in this form's own credit handler set only
			// Code and Value, so those fields keep their defaults.
			foreach (var item in _CreditPayment)
			{
				Tai.Core.Domain.Orders.OrderPayment _OrderPayment = new Tai.Core.Domain.Orders.OrderPayment()
				{
					Type = "credit",
					OID = _order.Id,
					Code = item.Code,
					Value = item.Value,
					AuthCode = item.AuthCode,
					ApprovedAmount = item.ApprovedAmount,
					CardType = item.CardType,
					HostCode = item.HostCode,
					HostResponse = item.HostResponse,
					Timestamp = item.Timestamp,
					SigFileName = item.SigFileName,
					InvNum = item.InvNum,
					ExtData = item.ExtData,
					Complete = item.Complete,
					CreatedDate = item.Timestamp.TimestampToDate()
				};
				_Di._orderPaymentService.Insert(_OrderPayment);
			}

			foreach (var item in _GiftCardPayment)
			{
				Tai.Core.Domain.Orders.OrderPayment _OrderPayment = new Tai.Core.Domain.Orders.OrderPayment()
				{
					Type = "giftcard",
					OID = _order.Id,
					Code = item.Code,
					Value = item.Value,
					IsRefferal = item.IsRefferal
				};
				_Di._orderPaymentService.Insert(_OrderPayment);
			}

			foreach (var item in _CheckPayment)
			{
				Tai.Core.Domain.Orders.OrderPayment _OrderPayment = new Tai.Core.Domain.Orders.OrderPayment()
				{
					Type = "check",
					OID = _order.Id,
					Code = item.Code,
					Value = item.Value
				};
				_Di._orderPaymentService.Insert(_OrderPayment);
			}


			_Di._orderService.Update(_order);
			// New gift spends are charged only after the old ones were reversed above. The same
			// card therefore ends up charged once for this order, with the new amount.
			if (_GiftCardPayment.Any())
			{
				foreach (var item in _GiftCardPayment)
				{
					string gCode = item.Code.EncryptBase64();
					Tai.Core.Domain.Orders.GiftCard giftcard = _Di._giftCardService.FindByKey("Code", gCode);
					if (giftcard != null)
					{
						giftcard.Used += item.Value;
						giftcard.LastUsed = DateTime.Now;
						_Di._giftCardService.Update(giftcard);

						// The customer is taken from the cache by the order's CustomerID and
						// supplies the name written to the history row.
						var cusromer = _Di._customerService.CustomerFromCache(_order.CustomerID);
						Tai.Core.Domain.Orders.GiftCardHistory _GiftCardHistory = new Tai.Core.Domain.Orders.GiftCardHistory()
						{
							GiftID = giftcard.Id,
							OrderID = _order.Id,
							Spent = item.Value,
							Added = 0,
							Customer = cusromer.FullName,
							LastUsed = DateTime.Now,
						};

						// EmployeeID is filled only while an employee is logged in; otherwise it
						// keeps its default.
						if (Globals.IsEmployeeLogin != null)
						{
							_GiftCardHistory.EmployeeID = Globals.IsEmployeeLogin.Id;
						}

						_Di._giftCardHistoryService.Insert(_GiftCardHistory);

					}

				}
			}
			_IsOK = true;
			this.Close();
		}

		private void frmChangePaymentType_Load(object sender, EventArgs e)
		{
			// If no order matches OrderID, the form closes and returns before Calculator runs,
			// since Calculator would dereference a null order.
			_order = _Di._orderService.Find(OrderID);
			if (_order == null)
			{
				this.Close();
				return;
			}
			Calculator();
			CheckPay();
		}

		private void sbtnPayCheck_Click(object sender, EventArgs e)
		{
			// The amount due is the order total minus everything already entered in all four
			// lists. For example, a total of 100 with 40 cash and 25 check gives 35.
			decimal totalPrice = _order.OrderDetails.Sum(i => (i.Price + i.Tax) * (decimal)i.Qualtity);
			decimal money = totalPrice - _CashPayment.Sum(i => i.Value) - _CreditPayment.Sum(i => i.Value) - _GiftCardPayment.Sum(i => i.Value) - _CheckPayment.Sum(i => i.Value);
			// The dialog receives this same list object, not a copy, so any entries it adds or
			// changes are seen here.
			frmMoneyCredit frmCredit = new frmMoneyCredit
			{
				_OrderPayment = _CheckPayment,
				_Money = money,
				_Digit = "",
				Text = Localization.Lang.money_enter_price,
				_DigitLabel = Localization.Lang.enter_4_bumber_check,
				_Value = 0
			};
			frmCredit.ShowDialog();
			if (frmCredit._IsOK)
			{
				// Entries are matched by the digits the user typed. Entering the same digits again
				// overwrites that entry's value instead of adding a second check.
				var orderPayment = _CheckPayment.Where(i => i.Code == frmCredit._Digit).Take(1).SingleOrDefault();
				if (orderPayment == null)
				{
					orderPayment = new Tai.Core.Domain.Orders.OrderPayment();
					orderPayment.Code = frmCredit._Digit;
					orderPayment.Value = frmCredit._Value;
					_CheckPayment.Add(orderPayment);
				}
				else
				{
					orderPayment.Code = frmCredit._Digit;
					orderPayment.Value = frmCredit._Value;
				}
				// Entering 0 is how an entry is removed.
				if (orderPayment.Value == 0)
				{
					_CheckPayment.Remove(orderPayment);
				}
				Calculator();
				CheckPay();
			}
		}

		private void sbtnPayCash_Click(object sender, EventArgs e)
		{
			decimal totalPrice = _order.OrderDetails.Sum(i => (i.Price + i.Tax) * (decimal)i.Qualtity);
			// Unlike the other handlers, the cash subtotal is left out of the amount due, because
			// the new value replaces the one cash entry. For example, a total 50 with 20 credit
			// gives 30, whatever cash was entered before.
			decimal money = totalPrice - _CreditPayment.Sum(i => i.Value) - _GiftCardPayment.Sum(i => i.Value) - _CheckPayment.Sum(i => i.Value);
			frmMoney frm = new frmMoney
			{
				_Money = money,
				Text = Localization.Lang.money_enter_price
			};
			frm.ShowDialog();
			if (frm._IsOK)
			{
				// The cash list holds at most one entry: the first one is updated, or a new one is
				// added when the list is empty.
				var orderPayment = _CashPayment.Take(1).SingleOrDefault();
				if (orderPayment == null)
				{
					orderPayment = new Tai.Core.Domain.Orders.OrderPayment();

					orderPayment.Value = frm._Value;
					_CashPayment.Add(orderPayment);
				}
				else
				{

					orderPayment.Value = frm._Value;
				}
				if (orderPayment.Value == 0)
				{
					_CashPayment.Remove(orderPayment);
				}
				Calculator();
				CheckPay();
			}
		}

		private void sbtnPayCredit_Click(object sender, EventArgs e)
		{

			decimal totalPrice = _order.OrderDetails.Sum(i => (i.Price + i.Tax) * (decimal)i.Qualtity);
			decimal money = totalPrice - _CashPayment.Sum(i => i.Value) - _CreditPayment.Sum(i => i.Value) - _GiftCardPayment.Sum(i => i.Value) - _CheckPayment.Sum(i => i.Value);
			frmMoneyCredit frmCredit = new frmMoneyCredit
			{
				_OrderPayment = _CreditPayment,
				_Money = money,
				_Digit = "",
				Text = Localization.Lang.money_enter_price,
				_DigitLabel = Localization.Lang.enter_4_bumber_cc,
				_Value = 0
			};
			frmCredit.ShowDialog();
			if (frmCredit._IsOK)
			{
				var orderPayment = _CreditPayment.Where(i => i.Code == frmCredit._Digit).Take(1).SingleOrDefault();
				if (orderPayment == null)
				{
					orderPayment = new Tai.Core.Domain.Orders.OrderPayment();
					orderPayment.Code = frmCredit._Digit;
					orderPayment.Value = frmCredit._Value;
					_CreditPayment.Add(orderPayment);
				}
				else
				{
					orderPayment.Code = frmCredit._Digit;
					orderPayment.Value = frmCredit._Value;
				}
				if (orderPayment.Value == 0)
				{
					_CreditPayment.Remove(orderPayment);
				}
				Calculator();
				CheckPay();
			}
		}

		private void sbtnPayGift_Click(object sender, EventArgs e)
		{
			decimal totalPrice = _order.OrderDetails.Sum(i => (i.Price + i.Tax) * (decimal)i.Qualtity);
			decimal money = totalPrice - _CashPayment.Sum(i => i.Value) - _CreditPayment.Sum(i => i.Value) - _GiftCardPayment.Sum(i => i.Value) - _CheckPayment.Sum(i => i.Value);
			frmPayGiftCard frm = new frmPayGiftCard
			{
				_OrderPayment = _GiftCardPayment,
				_totalPay = money,
				Text = Localization.Lang.enter_gift_code
			};
			frm.ShowDialog();
			if (frm._IsOK && frm._giftCard != null)
			{
				Tai.Core.Domain.Orders.GiftCard _giftCard = frm._giftCard;
				// The amount taken is the card's unused balance, capped at what is still due. For
				// example, a card of 100 with 30 used gives 70; with 45 due, 45 is taken.
				decimal value = _giftCard.Amount - _giftCard.Used;
				string giftCode = _giftCard.Code.DecryptBase64();
				if (value > money)
				{
					value = money;
				}
				// The same card code entered again replaces its entry's value rather than adding a
				// second row.
				var orderPayment = _GiftCardPayment.Where(i => i.Code == giftCode).Take(1).SingleOrDefault();
				if (orderPayment == null)
				{
					orderPayment = new Tai.Core.Domain.Orders.OrderPayment();
					orderPayment.Code = giftCode;
					orderPayment.Value = value;
					_GiftCardPayment.Add(orderPayment);
				}
				else
				{
					orderPayment.Code = giftCode;
					orderPayment.Value = value;
				}
				if (orderPayment.Value == 0)
				{
					_GiftCardPayment.Remove(orderPayment);
				}
				Calculator();
				CheckPay();
			}
		}
		/// <summary>
		/// Recomputes every displayed sum from the four lists and the order lines, so it must run
		/// after any change to a list.
		/// </summary>
		void Calculator()
		{
			// Each line counts (Price + Tax) × Qualtity. For example, a line at price 10, tax 1,
			// quantity 2 adds 22.
			decimal totalPrice = _order.OrderDetails.Sum(i => (i.Price + i.Tax) * (decimal)i.Qualtity);

			decimal sumCash = _CashPayment.Sum(i => i.Value);
			decimal sumCredit = _CreditPayment.Sum(i => i.Value);
			decimal sumGift = _GiftCardPayment.Sum(i => i.Value);
			decimal sumCheck = _CheckPayment.Sum(i => i.Value);
			decimal total = sumCash + sumCredit + sumGift + sumCheck;
			// "#,##0.00" shows group separators and two decimals, so 1234.5 is shown as 1,234.50.
			lblCash.Text = String.Format("{0:#,##0.00}", sumCash);
			lblCredit.Text = String.Format("{0:#,##0.00}", sumCredit);
			lblGift.Text = String.Format("{0:#,##0.00}", sumGift);
			lblCheck.Text = String.Format("{0:#,##0.00}", sumCheck);
			
			lblPaid.Text = String.Format("{0:#,##0.00}", total);
			// Change is paid minus total and can be negative. For example, 80 paid against 100
			// shows -20.00.
			lblChange.Text = String.Format("{0:#,##0.00}", total - totalPrice);
			// OK is enabled only while the payments cover the full order total.
			sbtnOK.Enabled = total >= totalPrice;
		}
		public void CheckPay()
		{
		}
		#region Windows Form Designer generated code
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			// The base form's cleanup runs whether or not the components container was disposed.
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmChangePaymentType));
			this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
			this.sbtnOK = new DevExpress.XtraEditors.SimpleButton();
			this.sbtnClose = new DevExpress.XtraEditors.SimpleButton();
			this.lblCash = new DevExpress.XtraEditors.TextEdit();
			this.lblCredit = new DevExpress.XtraEditors.TextEdit();
			this.lblGift = new DevExpress.XtraEditors.TextEdit();
			this.lblChange = new DevExpress.XtraEditors.TextEdit();
			this.lblPaid = new DevExpress.XtraEditors.TextEdit();
			this.lblCheck = new DevExpress.XtraEditors.TextEdit();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.sbtnPayGift = new DevExpress.XtraEditors.SimpleButton();
			this.sbtnPayCheck = new DevExpress.XtraEditors.SimpleButton();
			this.sbtnPayCredit = new DevExpress.XtraEditors.SimpleButton();
			this.sbtnPayCash = new DevExpress.XtraEditors.SimpleButton();
			this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlCash = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlCredit = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlGift = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlChange = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlPaid = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlCheck = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
			this.layoutControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.lblCash.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCredit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblGift.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblChange.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPaid.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCheck.Properties)).BeginInit();
			this.tableLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlCash)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlCredit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGift)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlChange)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlPaid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlCheck)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
			this.SuspendLayout();
			// 
			// layoutControl1
			// 
			this.layoutControl1.Controls.Add(this.sbtnOK);
			this.layoutControl1.Controls.Add(this.sbtnClose);
			this.layoutControl1.Controls.Add(this.lblCash);
			this.layoutControl1.Controls.Add(this.lblCredit);
			this.layoutControl1.Controls.Add(this.lblGift);
			this.layoutControl1.Controls.Add(this.lblChange);
			this.layoutControl1.Controls.Add(this.lblPaid);
			this.layoutControl1.Controls.Add(this.lblCheck);
			this.layoutControl1.Controls.Add(this.tableLayoutPanel1);
			resources.ApplyResources(this.layoutControl1, "layoutControl1");
			this.layoutControl1.Name = "layoutControl1";
			this.layoutControl1.Root = this.layoutControlGroup1;
			// 
			// sbtnOK
			// 
			this.sbtnOK.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("sbtnOK.Appearance.BackColor")));
			this.sbtnOK.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("sbtnOK.Appearance.BackColor2")));
			this.sbtnOK.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnOK.Appearance.Font")));
			this.sbtnOK.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("sbtnOK.Appearance.ForeColor")));
			this.sbtnOK.Appearance.Options.UseBackColor = true;
			this.sbtnOK.Appearance.Options.UseFont = true;
			this.sbtnOK.Appearance.Options.UseForeColor = true;
			resources.ApplyResources(this.sbtnOK, "sbtnOK");
			this.sbtnOK.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
			this.sbtnOK.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
			this.sbtnOK.Name = "sbtnOK";
			this.sbtnOK.StyleController = this.layoutControl1;
			this.sbtnOK.Click += new System.EventHandler(this.sbtnOK_Click);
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
			this.sbtnClose.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
			this.sbtnClose.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
			this.sbtnClose.Name = "sbtnClose";
			this.sbtnClose.StyleController = this.layoutControl1;
			this.sbtnClose.Click += new System.EventHandler(this.sbtnClose_Click);
			// 
			// lblCash
			// 
			resources.ApplyResources(this.lblCash, "lblCash");
			this.lblCash.Name = "lblCash";
			this.lblCash.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("lblCash.Properties.Appearance.BackColor")));
			this.lblCash.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblCash.Properties.Appearance.Font")));
			this.lblCash.Properties.Appearance.Options.UseBackColor = true;
			this.lblCash.Properties.Appearance.Options.UseFont = true;
			this.lblCash.Properties.Appearance.Options.UseTextOptions = true;
			this.lblCash.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lblCash.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.lblCash.Properties.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("lblCash.Properties.AppearanceReadOnly.BackColor")));
			this.lblCash.Properties.AppearanceReadOnly.Font = ((System.Drawing.Font)(resources.GetObject("lblCash.Properties.AppearanceReadOnly.Font")));
			this.lblCash.Properties.AppearanceReadOnly.ForeColor = ((System.Drawing.Color)(resources.GetObject("lblCash.Properties.AppearanceReadOnly.ForeColor")));
			this.lblCash.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			this.lblCash.Properties.AppearanceReadOnly.Options.UseFont = true;
			this.lblCash.Properties.AppearanceReadOnly.Options.UseForeColor = true;
			this.lblCash.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.lblCash.Properties.ReadOnly = true;
			this.lblCash.StyleController = this.layoutControl1;
			// 
			// lblCredit
			// 
			resources.ApplyResources(this.lblCredit, "lblCredit");
			this.lblCredit.Name = "lblCredit";
			this.lblCredit.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("lblCredit.Properties.Appearance.BackColor")));
			this.lblCredit.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblCredit.Properties.Appearance.Font")));
			this.lblCredit.Properties.Appearance.Options.UseBackColor = true;
			this.lblCredit.Properties.Appearance.Options.UseFont = true;
			this.lblCredit.Properties.Appearance.Options.UseTextOptions = true;
			this.lblCredit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lblCredit.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.lblCredit.Properties.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("lblCredit.Properties.AppearanceReadOnly.BackColor")));
			this.lblCredit.Properties.AppearanceReadOnly.Font = ((System.Drawing.Font)(resources.GetObject("lblCredit.Properties.AppearanceReadOnly.Font")));
			this.lblCredit.Properties.AppearanceReadOnly.ForeColor = ((System.Drawing.Color)(resources.GetObject("lblCredit.Properties.AppearanceReadOnly.ForeColor")));
			this.lblCredit.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			this.lblCredit.Properties.AppearanceReadOnly.Options.UseFont = true;
			this.lblCredit.Properties.AppearanceReadOnly.Options.UseForeColor = true;
			this.lblCredit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.lblCredit.Properties.ReadOnly = true;
			this.lblCredit.StyleController = this.layoutControl1;
			// 
			// lblGift
			// 
			resources.ApplyResources(this.lblGift, "lblGift");
			this.lblGift.Name = "lblGift";
			this.lblGift.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("lblGift.Properties.Appearance.BackColor")));
			this.lblGift.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblGift.Properties.Appearance.Font")));
			this.lblGift.Properties.Appearance.Options.UseBackColor = true;
			this.lblGift.Properties.Appearance.Options.UseFont = true;
			this.lblGift.Properties.Appearance.Options.UseTextOptions = true;
			this.lblGift.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lblGift.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.lblGift.Properties.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("lblGift.Properties.AppearanceReadOnly.BackColor")));
			this.lblGift.Properties.AppearanceReadOnly.Font = ((System.Drawing.Font)(resources.GetObject("lblGift.Properties.AppearanceReadOnly.Font")));
			this.lblGift.Properties.AppearanceReadOnly.ForeColor = ((System.Drawing.Color)(resources.GetObject("lblGift.Properties.AppearanceReadOnly.ForeColor")));
			this.lblGift.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			this.lblGift.Properties.AppearanceReadOnly.Options.UseFont = true;
			this.lblGift.Properties.AppearanceReadOnly.Options.UseForeColor = true;
			this.lblGift.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.lblGift.Properties.ReadOnly = true;
			this.lblGift.StyleController = this.layoutControl1;
			// 
			// lblChange
			// 
			resources.ApplyResources(this.lblChange, "lblChange");
			this.lblChange.Name = "lblChange";
			this.lblChange.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("lblChange.Properties.Appearance.BackColor")));
			this.lblChange.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblChange.Properties.Appearance.Font")));
			this.lblChange.Properties.Appearance.Options.UseBackColor = true;
			this.lblChange.Properties.Appearance.Options.UseFont = true;
			this.lblChange.Properties.Appearance.Options.UseTextOptions = true;
			this.lblChange.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lblChange.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.lblChange.Properties.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("lblChange.Properties.AppearanceReadOnly.BackColor")));
			this.lblChange.Properties.AppearanceReadOnly.Font = ((System.Drawing.Font)(resources.GetObject("lblChange.Properties.AppearanceReadOnly.Font")));
			this.lblChange.Properties.AppearanceReadOnly.ForeColor = ((System.Drawing.Color)(resources.GetObject("lblChange.Properties.AppearanceReadOnly.ForeColor")));
			this.lblChange.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			this.lblChange.Properties.AppearanceReadOnly.Options.UseFont = true;
			this.lblChange.Properties.AppearanceReadOnly.Options.UseForeColor = true;
			this.lblChange.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.lblChange.Properties.ReadOnly = true;
			this.lblChange.StyleController = this.layoutControl1;
			// 
			// lblPaid
			// 
			resources.ApplyResources(this.lblPaid, "lblPaid");
			this.lblPaid.Name = "lblPaid";
			this.lblPaid.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("lblPaid.Properties.Appearance.BackColor")));
			this.lblPaid.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblPaid.Properties.Appearance.Font")));
			this.lblPaid.Properties.Appearance.Options.UseBackColor = true;
			this.lblPaid.Properties.Appearance.Options.UseFont = true;
			this.lblPaid.Properties.Appearance.Options.UseTextOptions = true;
			this.lblPaid.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lblPaid.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.lblPaid.Properties.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("lblPaid.Properties.AppearanceReadOnly.BackColor")));
			this.lblPaid.Properties.AppearanceReadOnly.Font = ((System.Drawing.Font)(resources.GetObject("lblPaid.Properties.AppearanceReadOnly.Font")));
			this.lblPaid.Properties.AppearanceReadOnly.ForeColor = ((System.Drawing.Color)(resources.GetObject("lblPaid.Properties.AppearanceReadOnly.ForeColor")));
			this.lblPaid.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			this.lblPaid.Properties.AppearanceReadOnly.Options.UseFont = true;
			this.lblPaid.Properties.AppearanceReadOnly.Options.UseForeColor = true;
			this.lblPaid.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.lblPaid.Properties.ReadOnly = true;
			this.lblPaid.StyleController = this.layoutControl1;
			// 
			// lblCheck
			// 
			resources.ApplyResources(this.lblCheck, "lblCheck");
			this.lblCheck.Name = "lblCheck";
			this.lblCheck.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("lblCheck.Properties.Appearance.BackColor")));
			this.lblCheck.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblCheck.Properties.Appearance.Font")));
			this.lblCheck.Properties.Appearance.Options.UseBackColor = true;
			this.lblCheck.Properties.Appearance.Options.UseFont = true;
			this.lblCheck.Properties.Appearance.Options.UseTextOptions = true;
			this.lblCheck.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.lblCheck.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.lblCheck.Properties.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("lblCheck.Properties.AppearanceReadOnly.BackColor")));
			this.lblCheck.Properties.AppearanceReadOnly.Font = ((System.Drawing.Font)(resources.GetObject("lblCheck.Properties.AppearanceReadOnly.Font")));
			this.lblCheck.Properties.AppearanceReadOnly.ForeColor = ((System.Drawing.Color)(resources.GetObject("lblCheck.Properties.AppearanceReadOnly.ForeColor")));
			this.lblCheck.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			this.lblCheck.Properties.AppearanceReadOnly.Options.UseFont = true;
			this.lblCheck.Properties.AppearanceReadOnly.Options.UseForeColor = true;
			this.lblCheck.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
			this.lblCheck.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lblCheck.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.lblCheck.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.lblCheck.Properties.ReadOnly = true;
			this.lblCheck.StyleController = this.layoutControl1;
			// 
			// tableLayoutPanel1
			// 
			resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
			this.tableLayoutPanel1.Controls.Add(this.sbtnPayGift, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this.sbtnPayCheck, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.sbtnPayCredit, 2, 0);
			this.tableLayoutPanel1.Controls.Add(this.sbtnPayCash, 3, 0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			// 
			// sbtnPayGift
			// 
			this.sbtnPayGift.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnPayGift.Appearance.Font")));
			this.sbtnPayGift.Appearance.Options.UseFont = true;
			resources.ApplyResources(this.sbtnPayGift, "sbtnPayGift");
			this.sbtnPayGift.Image = global::LanviRix.Properties.Resources.gift_cadrd;
			this.sbtnPayGift.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
			this.sbtnPayGift.Name = "sbtnPayGift";
			this.sbtnPayGift.Click += new System.EventHandler(this.sbtnPayGift_Click);
			// 
			// sbtnPayCheck
			// 
			this.sbtnPayCheck.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnPayCheck.Appearance.Font")));
			this.sbtnPayCheck.Appearance.Options.UseFont = true;
			resources.ApplyResources(this.sbtnPayCheck, "sbtnPayCheck");
			this.sbtnPayCheck.Image = global::LanviRix.Properties.Resources.check;
			this.sbtnPayCheck.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
			this.sbtnPayCheck.Name = "sbtnPayCheck";
			this.sbtnPayCheck.Click += new System.EventHandler(this.sbtnPayCheck_Click);
			// 
			// sbtnPayCredit
			// 
			this.sbtnPayCredit.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnPayCredit.Appearance.Font")));
			this.sbtnPayCredit.Appearance.Options.UseFont = true;
			resources.ApplyResources(this.sbtnPayCredit, "sbtnPayCredit");
			this.sbtnPayCredit.Image = global::LanviRix.Properties.Resources.visa;
			this.sbtnPayCredit.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
			this.sbtnPayCredit.Name = "sbtnPayCredit";
			this.sbtnPayCredit.Click += new System.EventHandler(this.sbtnPayCredit_Click);
			// 
			// sbtnPayCash
			// 
			this.sbtnPayCash.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnPayCash.Appearance.Font")));
			this.sbtnPayCash.Appearance.Options.UseFont = true;
			resources.ApplyResources(this.sbtnPayCash, "sbtnPayCash");
			this.sbtnPayCash.Image = global::LanviRix.Properties.Resources.cash;
			this.sbtnPayCash.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
			this.sbtnPayCash.Name = "sbtnPayCash";
			this.sbtnPayCash.Click += new System.EventHandler(this.sbtnPayCash_Click);
			// 
			// layoutControlGroup1
			// 
			this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
			this.layoutControlGroup1.GroupBordersVisible = false;
			this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlCash,
            this.layoutControlCredit,
            this.layoutControlGift,
            this.layoutControlChange,
            this.layoutControlPaid,
            this.layoutControlCheck,
            this.layoutControlItem12,
            this.layoutControlItem1,
            this.emptySpaceItem1,
            this.layoutControlItem2});
			this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroup1.Name = "layoutControlGroup1";
			this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
			this.layoutControlGroup1.Size = new System.Drawing.Size(422, 344);
			this.layoutControlGroup1.TextVisible = false;
			// 
			// layoutControlCash
			// 
			this.layoutControlCash.Control = this.lblCash;
			resources.ApplyResources(this.layoutControlCash, "layoutControlCash");
			this.layoutControlCash.Location = new System.Drawing.Point(0, 0);
			this.layoutControlCash.Name = "layoutControlCash";
			this.layoutControlCash.Size = new System.Drawing.Size(412, 30);
			this.layoutControlCash.TextSize = new System.Drawing.Size(104, 13);
			// 
			// layoutControlCredit
			// 
			this.layoutControlCredit.Control = this.lblCredit;
			resources.ApplyResources(this.layoutControlCredit, "layoutControlCredit");
			this.layoutControlCredit.Location = new System.Drawing.Point(0, 30);
			this.layoutControlCredit.Name = "layoutControlCredit";
			this.layoutControlCredit.Size = new System.Drawing.Size(412, 30);
			this.layoutControlCredit.TextSize = new System.Drawing.Size(104, 13);
			// 
			// layoutControlGift
			// 
			this.layoutControlGift.Control = this.lblGift;
			resources.ApplyResources(this.layoutControlGift, "layoutControlGift");
			this.layoutControlGift.Location = new System.Drawing.Point(0, 60);
			this.layoutControlGift.Name = "layoutControlGift";
			this.layoutControlGift.Size = new System.Drawing.Size(412, 30);
			this.layoutControlGift.TextSize = new System.Drawing.Size(104, 13);
			// 
			// layoutControlChange
			// 
			this.layoutControlChange.Control = this.lblChange;
			resources.ApplyResources(this.layoutControlChange, "layoutControlChange");
			this.layoutControlChange.Location = new System.Drawing.Point(0, 148);
			this.layoutControlChange.Name = "layoutControlChange";
			this.layoutControlChange.Size = new System.Drawing.Size(412, 30);
			this.layoutControlChange.TextSize = new System.Drawing.Size(104, 13);
			// 
			// layoutControlPaid
			// 
			this.layoutControlPaid.Control = this.lblPaid;
			resources.ApplyResources(this.layoutControlPaid, "layoutControlPaid");
			this.layoutControlPaid.Location = new System.Drawing.Point(0, 118);
			this.layoutControlPaid.Name = "layoutControlPaid";
			this.layoutControlPaid.Size = new System.Drawing.Size(412, 30);
			this.layoutControlPaid.TextSize = new System.Drawing.Size(104, 13);
			// 
			// layoutControlCheck
			// 
			this.layoutControlCheck.Control = this.lblCheck;
			resources.ApplyResources(this.layoutControlCheck, "layoutControlCheck");
			this.layoutControlCheck.Location = new System.Drawing.Point(0, 90);
			this.layoutControlCheck.Name = "layoutControlCheck";
			this.layoutControlCheck.Size = new System.Drawing.Size(412, 28);
			this.layoutControlCheck.TextSize = new System.Drawing.Size(104, 13);
			// 
			// layoutControlItem12
			// 
			this.layoutControlItem12.Control = this.tableLayoutPanel1;
			resources.ApplyResources(this.layoutControlItem12, "layoutControlItem12");
			this.layoutControlItem12.Location = new System.Drawing.Point(0, 178);
			this.layoutControlItem12.MaxSize = new System.Drawing.Size(401, 0);
			this.layoutControlItem12.MinSize = new System.Drawing.Size(401, 24);
			this.layoutControlItem12.Name = "layoutControlItem12";
			this.layoutControlItem12.Size = new System.Drawing.Size(412, 92);
			this.layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem12.TextVisible = false;
			// 
			// layoutControlItem1
			// 
			this.layoutControlItem1.Control = this.sbtnClose;
			this.layoutControlItem1.Location = new System.Drawing.Point(0, 270);
			this.layoutControlItem1.Name = "layoutControlItem1";
			this.layoutControlItem1.Size = new System.Drawing.Size(197, 64);
			this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem1.TextVisible = false;
			// 
			// emptySpaceItem1
			// 
			this.emptySpaceItem1.AllowHotTrack = false;
			this.emptySpaceItem1.Location = new System.Drawing.Point(197, 270);
			this.emptySpaceItem1.Name = "emptySpaceItem1";
			this.emptySpaceItem1.Size = new System.Drawing.Size(40, 64);
			this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
			// 
			// layoutControlItem2
			// 
			this.layoutControlItem2.Control = this.sbtnOK;
			this.layoutControlItem2.Location = new System.Drawing.Point(237, 270);
			this.layoutControlItem2.Name = "layoutControlItem2";
			this.layoutControlItem2.Size = new System.Drawing.Size(175, 64);
			this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem2.TextVisible = false;
			// 
			// frmChangePaymentType
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ControlBox = false;
			this.Controls.Add(this.layoutControl1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "frmChangePaymentType";
			this.Load += new System.EventHandler(this.frmChangePaymentType_Load);
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
			this.layoutControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.lblCash.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCredit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblGift.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblChange.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPaid.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCheck.Properties)).EndInit();
			this.tableLayoutPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlCash)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlCredit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGift)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlChange)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlPaid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlCheck)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
