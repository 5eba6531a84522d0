/*
 * Runs the shared ticket screen: one instance is cleared by Reset, given ids by its caller, then
 * loaded by LoadTicket each time it becomes visible. The _loaded flag makes sure that on the first
 * showing only one of Load and VisibleChanged does the loading. LoadTicket rebuilds the service
 * and product tiles when needed, copies the caller's technician into _employeeID, and calls
 * LoadOrder. It then opens on either the product tiles or the categories and shows the
 * technician's name and turn count. The per-tender payment lists, paging counters and tile caches
 * are shared fields that Reset returns to their starting values. On closing, the screen stops its
 * timer and holds the ticket if a card payment has already completed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Tai;
using Tai.Core.Domain.Orders;
using Tai.Core.Domain.Employees;
using Tai.Core.Domain.Products;
using LanviRix.Forms.Base;
using LanviRix.Models.Entity;
using LanviRix.UControl;

namespace LanviRix.Forms.Modules.Orders
{
    /// <summary>
    /// The ticket screen. Callers call Reset, set the ids they have (technician, ticket,
    /// appointment, tickets to combine), show it modally and read _isOK and _orderID afterwards.
    /// </summary>
    public partial class frmOrder : frmBaseSmall
    {
        #region Properties
        /// <summary>
        /// Ticket id the caller sets before showing and reads afterwards; Reset puts it back to 0.
        /// </summary>
        public int _orderID = 0;
        public int _employeeCurrentID = 0;
        public int _employeeIDOpenTicket = 0;
        public int _appointmentID = 0;
        /// <summary>
        /// Ids of held tickets to be combined into this one, set by the caller before showing.
        /// </summary>
        public List<int> _ticketCombineIds = new List<int>();
        /// <summary>
        /// Cleared again by LoadTicket, so only a result reached during this showing counts;
        /// FormClosing holds the ticket when this is still false.
        /// </summary>
        public bool _isOK = false;

        /// <summary>
        /// Set by the main screens that open a ticket from a technician tile: saving the ticket
        /// then marks that technician working, and paying it marks the technicians available.
        /// </summary>
        public bool EnableWorking { get; set; }

        /// <summary>
        /// Products waiting on the ticket; Reset gives it a fresh list.
        /// </summary>
        private List<ProductOrder> _productPending = new List<ProductOrder>();
        /// <summary>
        /// Payments kept per tender; FormClosing checks the credit list for payments marked
        /// Complete.
        /// </summary>
        private List<OrderPayment> _cashPayment = new List<OrderPayment>();
        private List<OrderPayment> _creditPayment = new List<OrderPayment>();
        private List<OrderPayment> _checkPayment = new List<OrderPayment>();
        private List<OrderPayment> _giftCardPayment = new List<OrderPayment>();

        /// <summary>
        /// Tile caches built by CreateButtons; when both are empty, LoadTicket builds them.
        /// </summary>
        private List<ItemProduct> _buttonServices = new List<ItemProduct>();
        private List<ItemProduct> _buttonProducts = new List<ItemProduct>();

        /// <summary>
        /// Current page numbers count from 1, and Reset returns them to 1; the totals are not reset
        /// there.
        /// </summary>
        private int _pageCatCurrent = 1;
        private int _pageCatTotal = 0;
        private int _pageItemCurrent = 1;
        private int _pageItemTotal = 0;
        private int _pageReceiptCurrent = 1;
        private int _pageReceiptTotal = 0;

        private string _categoryID = "";
        /// <summary>
        /// Either "service" or "product"; InitButtonServices and InitButtonProducts compare against
        /// these exact strings before reloading the grid.
        /// </summary>
        private string _typeService = "service";
        private int _numberItemInGrid = 0;
        /// <summary>
        /// Technician whose name and turn are shown; LoadTicket takes it from _employeeCurrentID.
        /// </summary>
        private int _employeeID = 0;
        private ProductOrder _serviceSelected = null;
        /// <summary>
        /// Cache behind EmployeeCurrent, so the technician is looked up again only when _employeeID
        /// changes.
        /// </summary>
        private Employee _employee = null;
        private bool _usedReward = false;
        private bool _usedDiscount = false;
        /// <summary>
        /// Set by LoadTicket and cleared by Reset, so each showing loads exactly once.
        /// </summary>
        private bool _loaded = false;

        /// <summary>
        /// Defaults of 30 and 12 tiles per page, replaced in InitTableCell by the grid settings
        /// (columns × rows).
        /// </summary>
        private int _pageSize = 30;
        private int _pageSizeCat = 12;
        #endregion Properties

        #region Controls
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private System.Windows.Forms.Label label10;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.LabelControl lblCustomer;
        private System.Windows.Forms.Label lblEmployee;
        private DevExpress.XtraEditors.SimpleButton sbtnEditCustomer;
        private DevExpress.XtraEditors.SimpleButton sbtnCombine;
        private System.Windows.Forms.Label lblReward;
        private System.Windows.Forms.Label lblTicket;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit lblCash;
        private System.Windows.Forms.Label lblTransID;
        private DevExpress.XtraEditors.TextEdit lblGift;
        private DevExpress.XtraEditors.TextEdit lblChange;
        private DevExpress.XtraEditors.TextEdit lblPaid;
        private DevExpress.XtraEditors.TextEdit lblCheck;
        private System.Windows.Forms.Label lblTurn;
        private DevExpress.XtraEditors.TextEdit lblCredit;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.TextEdit txtBarcode;
        private DevExpress.XtraEditors.SimpleButton sbtnCoupon;
        private Controls.MyTableLayoutPanel tableLayoutPanel3;
        private DevExpress.XtraEditors.SimpleButton sbtnSave;
        private DevExpress.XtraEditors.SimpleButton sbtnRechargeGiftCard;
        private DevExpress.XtraEditors.SimpleButton sbtnService;
        private DevExpress.XtraEditors.SimpleButton sbtnProduct;
        private DevExpress.XtraEditors.SimpleButton sbtnTechnician;
        private DevExpress.XtraEditors.SimpleButton sbtnNext;
        private DevExpress.XtraEditors.SimpleButton sbtnSellGiftCard;
        private DevExpress.XtraEditors.SimpleButton sbtnExit;
        private Controls.MyTableLayoutPanel tableLayoutService;
        private Controls.MyTableLayoutPanel tableLayoutCategory;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutReceipt;
        private DevExpress.XtraEditors.SimpleButton sbtnRedeem;
        private DevExpress.XtraEditors.SimpleButton sbtnDiscount;
        private DevExpress.XtraEditors.SimpleButton sbtnPayCheck;
        private DevExpress.XtraEditors.SimpleButton sbtnPayGift;
        private DevExpress.XtraEditors.SimpleButton sbtnClearAll;
        private DevExpress.XtraEditors.SimpleButton sbtnPayCredit;
        private DevExpress.XtraEditors.SimpleButton sbtnPayCash;
        private DevExpress.XtraEditors.SimpleButton sbtnPrint;
        private DevExpress.XtraEditors.SimpleButton sbtnTip;
        private DevExpress.XtraEditors.SimpleButton sbtnReceiptNext;
        private DevExpress.XtraEditors.SimpleButton sbtnReceiptPrev;
        private Controls.MyTableLayoutPanel tableLayoutPanel2;
        private DevExpress.XtraEditors.SimpleButton sbtnChangeTechnician;
        private DevExpress.XtraEditors.SimpleButton sbtnCustomer;
        private DevExpress.XtraEditors.SimpleButton sbtnServiceItems;
        private DevExpress.XtraEditors.SimpleButton sbtnProductItems;
        private DevExpress.XtraEditors.SimpleButton sbtnTableProducts;
        private DevExpress.XtraEditors.SimpleButton sbtnPrev;
        private DevExpress.XtraEditors.SimpleButton sbtnCatNext;
        private DevExpress.XtraEditors.SimpleButton sbtnCatPrev;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.Label lblTax;
        private System.Windows.Forms.Label lblSubTotal;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupPayment;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlGroupSumary;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlCash;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlCredit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlGift;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlCheck;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlPaid;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlChange;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        #endregion Controls

        public frmOrder()
        {
            InitializeComponent();
            WindownState();
            // The screen is shown without a border.
            this.FormBorderStyle = FormBorderStyle.None;
            // A screen its caller opens without Reset starts cleared too (no designer placeholders).
            Reset();
            // The shared instance is shown again and again; each showing after Reset loads the
            // ticket the caller set.
            VisibleChanged += (s, e) => { if (Visible) LoadTicket(); };
        }

        /// <summary>
        /// The form is one shared instance (_Form.frmOrder), so every use starts here: the ticket,
        /// its payments and the ids set by the previous caller are cleared.
        /// </summary>
        public void Reset()
        {
            _orderID = 0;
            _employeeCurrentID = 0;
            _employeeIDOpenTicket = 0;
            _appointmentID = 0;
            // A new list is assigned instead of clearing the old one, so a list the previous
            // caller handed over is not emptied under it.
            _ticketCombineIds = new List<int>();
            _isOK = false;
            // Left false unless the caller sets it, so a ticket not opened from a technician tile
            // changes no technician's status.
            EnableWorking = false;

            _productPending = new List<ProductOrder>();
            _cashPayment = new List<OrderPayment>();
            _creditPayment = new List<OrderPayment>();
            _checkPayment = new List<OrderPayment>();
            _giftCardPayment = new List<OrderPayment>();

            _pageCatCurrent = 1;
            _pageItemCurrent = 1;
            _pageReceiptCurrent = 1;
            _categoryID = "";
            _typeService = "service";
            _numberItemInGrid = 0;
            _employeeID = 0;
            _serviceSelected = null;
            _employee = null;
            _usedReward = false;
            _usedDiscount = false;
            _loaded = false;

            lblCustomer.Text = Localization.Lang.customer_not_select;
            // The customer label's Tag goes back to 0 together with its text.
            lblCustomer.Tag = 0;
            lblTicket.Text = "";
            lblTransID.Text = "";
            lblReward.Text = "";
            lblTurn.Text = "";
            lblEmployee.Text = "";
            txtBarcode.Text = "";

            // The receipt lines are cleared between SuspendTN and ResumeTN, the same pairing this
            // form uses around every bulk change to a panel.
            SuspendUpdate.SuspendTN(flowLayoutReceipt);
            flowLayoutReceipt.Controls.Clear();
            SuspendUpdate.ResumeTN(flowLayoutReceipt);

            // The grid shape may have been changed in the settings since the last ticket.
            InitTableCell();
        }

        private void frmOrder_Load(object sender, EventArgs e)
        {
            LoadTicket();
        }

        private void LoadTicket()
        {
            // On the first showing both Load and VisibleChanged call this method; the flag makes
            // the second call return at once.
            if (_loaded) return;
            _loaded = true;
            SuspendUpdate.SuspendTN(this);
            // A screen its caller built itself, not the shared one InitForm fills, builds its tiles
            // here, as does one whose services were changed (Globals.FlagEditService) while it was closed.
            if (Globals.FlagEditService || (!_buttonServices.Any() && !_buttonProducts.Any()))
            {
                InitButtonServices();
                InitButtonProducts();
            }
            // A result left over from an earlier showing must not be read as this ticket's result.
            _isOK = false;
            // EmployeeCurrent reads _employeeID, so the technician the caller set becomes current
            // before LoadOrder and LoadInfoEmployee run.
            _employeeID = _employeeCurrentID;
            LoadOrder();
            // A setting decides whether the screen opens on the product tiles or on the
            // categories.
            if (Globals.TicketSellProduct) sbtnProductItems_Click(this, EventArgs.Empty);
            else LoadCategory();
            LoadInfoEmployee();
            // Cleared only after the tiles have been rebuilt, so the next showing does not rebuild
            // them again.
            Globals.FlagEditService = false;
            // Started on every load and stopped in FormClosing, so it only ticks while a ticket is
            // open.
            timerCheckService.Start();
            SuspendUpdate.ResumeTN(this);
        }

        private void frmOrder_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stopped first, so no tick reaches a screen that is closing.
            timerCheckService.Stop();
            // A card already charged on the terminal must not be lost with the screen: the ticket
            // is kept open (held) with its payments.
            if (!_isOK && _creditPayment.Any(i => i.Complete))
            {
                SaveOrder(0);
            }
        }

        private void InitTableCell()
        {
            // Tiles per page are columns × rows; for example 5 columns × 6 rows gives 30, the
            // default. Categories work the same way, where 4 × 3 gives 12.
            _pageSize = Globals.Grid_SaleItem_Column * Globals.Grid_SaleItem_Row;
            _pageSizeCat = Globals.Grid_Category_Column * Globals.Grid_Category_Row;

            SuspendUpdate.SuspendTN(tableLayoutService);
            tableLayoutService.RowStyles.Clear();
            tableLayoutService.ColumnStyles.Clear();
            tableLayoutService.ColumnCount = Globals.Grid_SaleItem_Column;
            tableLayoutService.RowCount = Globals.Grid_SaleItem_Row;
            // Every row gets an equal share of the height; for example 6 rows get 100/6 ≈ 16.67%
            // each. Columns are shared out the same way.
            for (int r = 0; r < Globals.Grid_SaleItem_Row; r++)
                tableLayoutService.RowStyles.Add(new RowStyle(SizeType.Percent, 100f / Globals.Grid_SaleItem_Row));
            for (int c = 0; c < Globals.Grid_SaleItem_Column; c++)
                tableLayoutService.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f / Globals.Grid_SaleItem_Column));
            SuspendUpdate.ResumeTN(tableLayoutService);

            // The category grid is rebuilt the same way from its own row and column settings.
            SuspendUpdate.SuspendTN(tableLayoutCategory);
            tableLayoutCategory.RowStyles.Clear();
            tableLayoutCategory.ColumnStyles.Clear();
            tableLayoutCategory.ColumnCount = Globals.Grid_Category_Column;
            tableLayoutCategory.RowCount = Globals.Grid_Category_Row;
            for (int r = 0; r < Globals.Grid_Category_Row; r++)
                tableLayoutCategory.RowStyles.Add(new RowStyle(SizeType.Percent, 100f / Globals.Grid_Category_Row));
            for (int c = 0; c < Globals.Grid_Category_Column; c++)
                tableLayoutCategory.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f / Globals.Grid_Category_Column));
            SuspendUpdate.ResumeTN(tableLayoutCategory);
        }

        /// <summary>
        /// Builds the service tiles from Globals.Services once; the item grid takes them from this
        /// list page by page. The service editor calls it again after saving.
        /// </summary>
        public void InitButtonServices()
        {
            // The visible grid is reloaded only when the services page is showing and the screen
            // is visible; otherwise the new tiles are used the next time items are loaded.
            _buttonServices = CreateButtons(Globals.Services);
            if (_typeService == "service" && Visible) LoadItems();
        }

        /// <summary>
        /// Same as InitButtonServices for the product tiles (Globals.Products).
        /// </summary>
        public void InitButtonProducts()
        {
            _buttonProducts = CreateButtons(Globals.Products);
            if (_typeService == "product" && Visible) LoadItems();
        }

        /// <summary>
        /// A null list is treated as empty, and only Active items become tiles. Each tile keeps its
        /// product in Tag, is named "SaleItem_" plus its id, and sends clicks to
        /// OnSelectedSaleItem.
        /// </summary>
        private List<ItemProduct> CreateButtons(List<Product> products)
        {
            var buttons = new List<ItemProduct>();
            foreach (var item in (products ?? new List<Product>()).Where(i => i.Status == Tai.Core.Status.Active))
            {
                // A product priced at the virtual price shows 0; its price is asked for when it is
                // added.
                var button = new ItemProduct
                {
                    Id = item.Id.ToString(),
                    ItemName = item.Name,
                    ItemType = item.Type == "product" ? string.Format("Qty: {0}", item.Qualtity) : item.Type.Substring(0, 1),
                    ItemPrice = item.Price == Globals.VirtualPrice ? 0 : item.Price,
                };
                button.Tag = item;
                button.Name = "SaleItem_" + button.Id;
                button.Dock = DockStyle.Fill;
                button.Margin = new Padding(0);
                button.btnItem.BackColor = GetColor(item.BackgroundColor);
                button.btnItem.ForeColor = GetColor(item.ForeColor, "fore");
                // The background image is set only when the item has a Path, which is read as a
                // base64 image.
                if (item.Path.HasValue())
                {
                    button.Path = item.Path;
                    button.btnItem.BackgroundImage = Tai.Core.Utilities.ImageHelper.ImageFromBase64(item.Path);
                }
                button.SetEvent(new EventHandler(OnSelectedSaleItem));
                // The type label is shown only on product tiles.
                button.lblType.Visible = item.Type == "product";
                buttons.Add(button);
            }
            return buttons;
        }

        /// <summary>
        /// Caches the current technician and reads it again only when _employeeID changes.
        /// </summary>
        private Employee EmployeeCurrent
        {
            get
            {
                // An id of 0 or less clears the cache and returns null. For example, with 7 cached
                // and _employeeID = 7 there is no lookup; when it changes to 9, Find(9) is called
                // and its result is cached.
                if (_employeeID > 0)
                {
                    if (_employee == null || _employee.Id != _employeeID)
                        _employee = _Di._employeeService.Find(_employeeID);
                }
                else _employee = null;
                return _employee;
            }
        }

        private void LoadInfoEmployee()
        {
            var employee = EmployeeCurrent;
            lblEmployee.Text = employee == null ? "" : DisplayName(employee, true);
            if (employee == null)
            {
                lblTurn.Text = "";
                return;
            }
            // The turn shown is the technician's count for today on the turn board.
            var turn = _Di._employeeTurnService.GetList(i => i.EmployeeID == employee.Id && i.Date.Date == DateTime.Today).Take(1).SingleOrDefault();
            // The "0.##" format drops trailing zeros: 2.5 shows as "2.5", 3 as "3", and no row for
            // today shows as "0".
            lblTurn.Text = string.Format("{0:0.##}", turn == null ? 0 : turn.TotalTurn);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
