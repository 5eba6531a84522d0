/*
 * Shows the refund screen for one order and fills its list of pending lines from the database. The
 * caller sets _orderID, and optionally _employeeID, before the form loads. If no order is set, the
 * form shows a message and closes. Otherwise a background thread marshals LoadOrder onto the UI
 * thread. LoadOrder reads any saved refund for the order: with none, it builds "ticket" rows from
 * the order details, otherwise it builds rows from the refund details with their stored status.
 * Both paths can fill _employeeID, which LoadInfoEmployee and the cached EmployeeCurrent lookup
 * then use before Calculator runs.
 */
#region using...

using Tai;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using LanviRix.Models.Entity;
using LanviRix.Forms.Base;
using System.Threading;

#endregion

namespace LanviRix.Forms.Modules.Orders
{
    public partial class frmRefund : frmBaseSmall
    {
        /// <summary>
        /// Employee whose info is shown; 0 means none. If the caller leaves it at 0, LoadOrder
        /// takes it from the first line that has an employee.
        /// </summary>
        public int _employeeID = 0;
        public bool _isOK = false;
        /// <summary>
        /// Rows for the grid, replaced with a fresh list at the start of each LoadOrder call and
        /// filled with one entry per order detail or refund detail.
        /// </summary>
        private List<ProductRefund> _productPending = new List<ProductRefund>();
        private List<Tai.Core.Domain.Orders.RefundPayment> _cashPayment = new List<Tai.Core.Domain.Orders.RefundPayment>();
        private List<Tai.Core.Domain.Orders.RefundPayment> _creditPayment = new List<Tai.Core.Domain.Orders.RefundPayment>();
        private List<Tai.Core.Domain.Orders.RefundPayment> _checkPayment = new List<Tai.Core.Domain.Orders.RefundPayment>();
        private List<Tai.Core.Domain.Orders.RefundPayment> _giftCardPayment = new List<Tai.Core.Domain.Orders.RefundPayment>();
        /// <summary>
        /// Must be nonzero before the form loads, otherwise the Load handler shows a message and
        /// closes the form.
        /// </summary>
        public int _orderID = 0;
        /// <summary>
        /// Null when no refund record exists for the order; that choice decides which source
        /// LoadOrder builds rows from.
        /// </summary>
        private Tai.Core.Domain.Orders.Refund _refund = null;
        private ProductRefund _serviceSelected = null;
        /// <summary>
        /// Cache behind EmployeeCurrent, kept in step with _employeeID by that getter.
        /// </summary>
        private Tai.Core.Domain.Employees.Employee _employee = null;

        /// <summary>
        /// Row counter, pre-incremented so the first row gets No = 1. LoadOrder does not reset it,
        /// so numbering continues across calls.
        /// </summary>
        private int _numberItemInGrid = 0;
        private string _typeService = "service";
        private int _pageReceiptCurrent = 1;
        private int _pageReceiptTotal = 0;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.Label lblTax;
        private System.Windows.Forms.Label lblSubTotal;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblAmount;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraEditors.SimpleButton sbtnExit;
        private DevExpress.XtraEditors.SimpleButton sbtnPayGift;
        private DevExpress.XtraEditors.SimpleButton sbtnPayCheck;
        private DevExpress.XtraEditors.SimpleButton sbtnPayCredit;
        private DevExpress.XtraEditors.SimpleButton sbtnPayCash;
        private DevExpress.XtraEditors.SimpleButton sbtnPrint;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private System.Windows.Forms.Label label10;
        private DevExpress.XtraEditors.LabelControl lblCustomer;
        private System.Windows.Forms.Label label5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlSummary;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private System.Windows.Forms.Label lblTicket;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private System.Windows.Forms.Label lblEmployee;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit lblChange;
        private DevExpress.XtraEditors.TextEdit lblPaid;
        private DevExpress.XtraEditors.TextEdit lblGift;
        private DevExpress.XtraEditors.TextEdit lblCredit;
        private DevExpress.XtraEditors.TextEdit lblCash;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlCash;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlCredit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlGift;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlChange;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlPaid;
        private DevExpress.XtraEditors.TextEdit lblCheck;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlCheck;
        private DevExpress.XtraEditors.SimpleButton sbtnReceiptPrev;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.SimpleButton sbtnReceiptNext;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private System.Windows.Forms.Label lblTransID;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutReceipt;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraEditors.SimpleButton sbtnSave;
        private System.Windows.Forms.TableLayoutPanel tableLayoutCategory;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private System.Windows.Forms.TableLayoutPanel tableLayoutService;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.SimpleButton sbtnTransferCredit;
        private DevExpress.XtraEditors.SimpleButton sbtnRefund;

        /// <summary>
        /// The form is shown without a border; WindownState runs after InitializeComponent, so the
        /// controls already exist.
        /// </summary>
        public frmRefund()
        {
            InitializeComponent();
            WindownState();
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        }

        private void frmRefund_Load(object sender, EventArgs e)
        {
            // Every SuspendTN here is matched by a ResumeTN, including on the early-return path
            // before Close.
            SuspendUpdate.SuspendTN(this);

            if (_orderID == 0)
            {
                frmOK frm = new frmOK("Please select ticket!", "");
                frm.ShowDialog();
                SuspendUpdate.ResumeTN(this);
                this.Close();
                return;
            }

            // Save and the other buttons start disabled while the order loads.
            sbtnSave.Enabled = false;

            ToggleButton(false);

            // The thread waits 100 ms and then uses Invoke to run LoadOrder on the UI thread. This
            // lets the Load handler return first. IsBackground keeps the thread from holding the
            // process open on exit.
            System.Threading.Thread thr = new System.Threading.Thread(() =>
            {
                System.Threading.Thread.Sleep(100);
                Invoke(new MethodInvoker(delegate ()
                {
                    LoadOrder();
                }));
            }); thr.IsBackground = true;
            thr.Start();
            Globals.FlagEditService = false;

            SuspendUpdate.ResumeTN(this);
        }

        /// <summary>
        /// Loads the employee lazily and reloads when _employeeID no longer matches the cached Id.
        /// For example, with Id 5 cached and _employeeID now 7, it calls Find(7). An id of 0 or
        /// less clears the cache and returns null.
        /// </summary>
        private Tai.Core.Domain.Employees.Employee EmployeeCurrent
        {
            get
            {
                if (_employeeID > 0)
                {
                    if (_employee == null)
                    {
                        _employee = _Di._employeeService.Find(_employeeID);
                    }
                    else if (_employee.Id != _employeeID)
                    {
                        _employee = _Di._employeeService.Find(_employeeID);
                    }

                }
                else
                {
                    _employee = null;
                }

                return _employee;
            }
        }

        #region Method

        private void LoadOrder()
        {
            try
            {
                _productPending = new List<ProductRefund>();

                this.sbtnPrint.Enabled = false;

                // A refund is looked up by its "OID" key, with the order id passed as a string.
                _refund = _Di._refundService.FindByKey("OID", _orderID.ToString());
                // A missing order is replaced by an empty Order so the label assignments below do
                // not dereference null.
                Tai.Core.Domain.Orders.Order order = _Di._orderService.Find(_orderID) ?? new Tai.Core.Domain.Orders.Order();
                // Details come back sorted by Weight and then Id, and rows are numbered in that
                // order.
                List<Tai.Core.Domain.Orders.OrderDetail> listOrderDetail = _Di._orderDetailService.GetList($" WHERE [OID] = {_orderID} ", " ORDER BY [Weight],[Id] ").ToList();

                // True only when a refund exists and its details include both a status containing
                // "refund" and one containing "transfer"; otherwise false.
                bool hasRefund = _refund == null ? false : _refund.RefundDetails.Any(i => i.Status.Contains("refund")) == true ? _refund.RefundDetails.Any(i => i.Status.Contains("transfer")) : false;

                //ticket
                lblCustomer.Text = order.FullName;
                // Tag carries the customer id, or 0 when the order has none.
                lblCustomer.Tag = order.CustomerID ?? 0;

                ToggleButton(false);

                #region load product

                if (_refund == null)
                {
                    List<int> employeeIDs = listOrderDetail.Select(i => i.EmployeeID ?? 0).ToList();
                    _Di._employeeService.GetList($" WHERE [Deleted] = 0 AND [Id] IN ({employeeIDs.JoinSQL()}) ").ToList();

                    // Each order detail becomes a "ticket" row with IsRefund false and Total = Qty
                    // × Price. For example, 2 × 15.00 gives 30.00; tax is kept separately and not
                    // added here.
                    foreach (var item in listOrderDetail)
                    {
                        _productPending.Add(new ProductRefund()
                        {
                            No = ++_numberItemInGrid,
                            ID = item.PID,
                            Name = item.Name,
                            Qty = item.Qualtity,
                            Type = item.Type,
                            Status = "ticket",
                            EmployeeID = item.EmployeeID ?? 0,
                            EmployeeName = DisplayName(item.EmployeeID),
                            TransferFrom = "",
                            Price = item.Price,
                            Tax = item.Tax,
                            Total = (decimal)item.Qualtity * item.Price,
                            IsRefund = false,
                        });

                        // A detail with a null employee gives 0 and leaves _employeeID unset, so a
                        // later detail can still supply it.
                        if (_employeeID == 0)
                        {
                            _employeeID = item.EmployeeID ?? 0;
                        }
                    }

                    lblTicket.Text = order.TicketNo.GetString();
                    // The order Id is zero-padded to four digits, so 42 shows as "0042".
                    lblTransID.Text = string.Format("{0:0000}", order.Id);

                }
                else
                {
                    List<int> employeeIDs = _refund.RefundDetails.Select(i => i.EmployeeID ?? 0).ToList();
                    _Di._employeeService.GetList($" WHERE [Deleted] = 0 AND [Id] IN ({employeeIDs.JoinSQL()}) ").ToList();

                    // Rows keep the stored Status and TransferFrom. IsRefund is set only on an
                    // exact "refund" match, while hasRefund above uses Contains.
                    foreach (var item in _refund.RefundDetails)
                    {
                        _productPending.Add(new ProductRefund()
                        {
                            No = ++_numberItemInGrid,
                            ID = item.PID,
                            Name = item.Name,
                            Qty = item.Qualtity,
                            Type = item.Type,
                            Status = item.Status,
                            EmployeeID = item.EmployeeID ?? 0,
                            EmployeeName = DisplayName(item.EmployeeID),
                            TransferFrom = item.TransferFrom,
                            Price = item.Price,
                            Tax = item.Tax,
                            Total = (decimal)item.Qualtity * item.Price,
                            IsRefund = item.Status.Equals("refund"),
                        });

                        if (_employeeID == 0)
                        {
                            _employeeID = item.EmployeeID ?? 0;
                        }
                    }

                    lblTicket.Text = _refund.TicketNo.GetString();
                    // The transaction number comes from the refund's OID rather than from the
                    // order record.
                    lblTransID.Text = string.Format("{0:0000}", _refund.OID);
                }

                #endregion

                // Runs after both loops so that any _employeeID they filled in is already set.
                LoadInfoEmployee();
                Calculator();
            }
            catch (Exception ex)
            {
                // On failure the message is put into a local only. The form stays with whatever
                // rows were added before the exception.
                string msg = ex.ToAllMessages();
            }
        }

        /// <summary>
        /// Fetches the employee's sales lines for today and shows the employee's name.
        /// </summary>
        private void LoadInfoEmployee()
        {
            // Does nothing when no employee is known, so the employee label keeps its previous
            // text.
            if (_employeeID <= 0) return;

            SuspendUpdate.SuspendTN(this);

            // The range runs from midnight today to the end of today, and both bounds are
            // inclusive in the query.
            DateTime fromDate = DateTime.Today;
            DateTime toDate = DateTime.Today.ToEndOfTheDay();
            // Only details from orders with Status 4 that belong to this employee and were created
            // today are returned.
            List<Tai.Core.Domain.Orders.OrderDetail> listOrderBy = _Di._orderDetailService.GetList($" WHERE [OID] IS NOT NULL AND [OID] IN ( SELECT [Id] FROM [ellatra_order] WHERE [Status] = 4   )  AND [EmployeeID] IS NOT NULL AND [EmployeeID] = {_employeeID}  AND [CreatedDate] >= '{fromDate.DateTimeSQL()}' AND [CreatedDate] <= '{toDate.DateTimeSQL()}'").ToList();

            // Sum of Qty × Price over those lines. For example, lines of 1 × 20 and 2 × 5 give 30.
            decimal total = listOrderBy.Sum(i => i.Qualtity * i.Price);

            // EmployeeCurrent is read here, so the name reflects a _employeeID changed by
            // LoadOrder.
            lblEmployee.Text = DisplayName(EmployeeCurrent, true);

            SuspendUpdate.ResumeTN(this);
        }

        #endregion Method
    }
}
