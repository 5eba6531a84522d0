/*
 * Lets an operator build a refund list with no existing ticket. An employee is fixed first: the
 * system ID when Globals.RefundOnOwner is set, otherwise the one chosen in frmOrderRefund. Paged
 * category and item grids then feed chosen products into _productPending under that employee. Grid
 * sizes from Globals set both the TableLayoutPanel cells and the page sizes in InitTableCell,
 * which runs in the constructor before any paging. LoadCategory places categories by their Order
 * value and selects the first one it adds, which loads that category's items. Each item click
 * prices the product, checks stock, and either raises an existing line's quantity or appends a new
 * line.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Tai;
using LanviRix.Localization;
using LanviRix.Models.Entity;
using LanviRix.Forms.Modules.Employees;
using Tai.Core.Domain.Orders;
using Tai.Core.Domain.Employees;
using LanviRix.UControl;
using Tai.Core.Domain.Categories;
using Tai.Core.Domain.Products;
using System.Windows.Forms;
using System.Drawing;


namespace LanviRix.Forms.Modules.Orders
{
    public partial class frmRefundNoTicket : Base.frmBaseSmall
    {
        #region Properties
        /// <summary>
        /// Pending refund lines for every employee on this receipt; a line is matched by product ID
        /// together with EmployeeID, so the same product under two employees makes two lines.
        /// </summary>
        public List<ProductRefund> _productPending = new List<ProductRefund>();
        /// <summary>
        /// Separate lists are kept for each tender type: cash, credit, check and gift card.
        /// </summary>
        private List<RefundPayment> _cashPayment = new List<RefundPayment>();
        private List<RefundPayment> _creditPayment = new List<RefundPayment>();
        private List<RefundPayment> _checkPayment = new List<RefundPayment>();
        private List<RefundPayment> _giftCardPayment = new List<RefundPayment>();
        public bool _paddCodeCheckOut = false;
        
        /// <summary>
        /// One-based page numbers, paired with totals that are recomputed on each load;
        /// LoadCategory clamps _pageCatCurrent back into 1.._pageCatTotal.
        /// </summary>
        private int _pageCatCurrent = 1;
        private int _pageItemCurrent = 1;
        private int _pageCatTotal = 0;
        private int _pageItemTotal = 0;

        /// <summary>
        /// Category whose items are shown; set by SelectCategory just before LoadItems runs.
        /// </summary>
        private string _categoryID = "";
        /// <summary>
        /// Cache behind EmployeeCurrent; it is reloaded whenever its Id no longer matches
        /// _employeeID.
        /// </summary>
        private Refund _refund = null;
        private ProductRefund _serviceSelected = null;
        private Employee _employee = null;
        /// <summary>
        /// Running line number; each new pending line takes the next value, starting at 1.
        /// </summary>
        private int _numberItemInGrid = 0;
        /// <summary>
        /// Either "service" or "product"; picks ServiceCats or ProductCats in LoadCategory and
        /// decides whether new lines carry Globals.ProductTax.
        /// </summary>
        private string _typeService = "service";

        private int _pageReceiptCurrent = 1;
        private int _pageReceiptTotal = 0;
        private int _pageNotShow = 0;

        /// <summary>
        /// Defaults only; InitTableCell replaces both with column count times row count from
        /// Globals.
        /// </summary>
        private int _pageSize = 30;
        private int _pageSizeCat = 12;
        #endregion Properties
        /// <summary>
        /// Zero means no employee yet; Load stops building the screen unless this ends up above
        /// zero.
        /// </summary>
        public int _employeeID=0;
        public bool _isOK = false;
        

        public int _employeeOpenTicket = 0;
        private int _employeePrint = 0;

        #region Controls
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.SimpleButton sbtnCatNext;
        private DevExpress.XtraEditors.SimpleButton sbtnCatPrev;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.Label lblTax;
        private System.Windows.Forms.Label lblSubTotal;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraEditors.SimpleButton sbtnServiceItems;
        private DevExpress.XtraEditors.SimpleButton sbtnExit;
        private DevExpress.XtraEditors.SimpleButton sbtnClearAll;
        private DevExpress.XtraEditors.SimpleButton sbtnPayGift;
        private DevExpress.XtraEditors.SimpleButton sbtnPayCheck;
        private DevExpress.XtraEditors.SimpleButton sbtnPayCredit;
        private DevExpress.XtraEditors.SimpleButton sbtnPayCash;
        private DevExpress.XtraEditors.SimpleButton sbtnPrint;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private System.Windows.Forms.Label label10;
        private DevExpress.XtraEditors.SimpleButton sbtnNext;
        private DevExpress.XtraEditors.SimpleButton sbtnPrev;
        private DevExpress.XtraEditors.LabelControl lblCustomer;
        private System.Windows.Forms.Label label5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlSummary;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private System.Windows.Forms.Label lblEmployee;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.Timer timerCheckService;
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
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutReceipt;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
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
        private DevExpress.XtraEditors.TextEdit txtBarcode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.SimpleButton sbtnProducts;
        #endregion Controls


        public frmRefundNoTicket()
        {
            // Cell styles are built after InitializeComponent because the two table panels only
            // exist once the designer code has run.
            InitializeComponent();
            WindownState();
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            InitTableCell();
        }


        private void frmRefundNoTicket_Load(object sender, EventArgs e)
        {
            // When RefundOnOwner is set the system ID is used directly and no employee dialog is
            // shown; otherwise ChooseEmployee may close the form if nobody is picked.
            if (LanviRix.Globals.RefundOnOwner)
                _employeeID = LanviRix.Globals.SystemID;
            else
                ChooseEmployee();
            if (_employeeID > 0)
            {     
                this.SuspendTN();
                timerCheckService.Start();
                LoadGrid();
                // A background thread waits about 100 ms and then uses Invoke to get back on the
                // UI thread, because the grids are controls and must be built on the thread that
                // owns them.
                var initThread = new System.Threading.Thread(delegate ()
                {
                    System.Threading.Thread.Sleep(100);
                    this.Invoke(new System.Windows.Forms.MethodInvoker(delegate
                    {
                        // With TicketSellProduct set, the first grid is filled through the
                        // service-items button handler instead of the category loader.
                        if (LanviRix.Globals.TicketSellProduct)
                            sbtnServiceItems_Click(sender, e);
                        else LoadCategory();
                    })); 
                });
                // A background thread does not keep the process alive if the form is closed before
                // it finishes.
                initThread.IsBackground = true;
                initThread.Start();
                LanviRix.Globals.FlagEditService = false;
                this.ResumeTN(0);    
            }
            
            
        }

        private void InitTableCell()
        {
            this.SuspendTN(tableLayoutService);
            // Existing styles are cleared first so the style counts match the new ColumnCount and
            // RowCount; adding to old styles would leave extra rows or columns.
            tableLayoutService.RowStyles.Clear();
            tableLayoutService.ColumnStyles.Clear();
            _pageSize = LanviRix.Globals.Grid_SaleItem_Column * LanviRix.Globals.Grid_SaleItem_Row;
            _pageSizeCat = LanviRix.Globals.Grid_Category_Column * LanviRix.Globals.Grid_Category_Row;

            tableLayoutService.ColumnCount = LanviRix.Globals.Grid_SaleItem_Column;
            tableLayoutService.RowCount = LanviRix.Globals.Grid_SaleItem_Row;
            float hMain=100;
            float wMain=100;
            // Each cell takes an equal percentage of the panel: with 5 columns and 6 rows a column
            // is 20% wide and a row about 16.67% high.
            float colSatySize = wMain / LanviRix.Globals.Grid_SaleItem_Column;
            float rowSatySize = hMain / LanviRix.Globals.Grid_SaleItem_Row;

            for (int i = 0; i < LanviRix.Globals.Grid_SaleItem_Row; i++)
            {
                tableLayoutService.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, rowSatySize));
            }
            for (int i = 0; i < LanviRix.Globals.Grid_SaleItem_Column; i++)
            {
                tableLayoutService.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, colSatySize));
            }
            this.ResumeTN(tableLayoutService, 0);

            // The category panel is laid out the same way, using the category grid settings.
            this.SuspendTN(tableLayoutCategory);
            tableLayoutCategory.ColumnStyles.Clear();
            tableLayoutCategory.RowStyles.Clear();
            tableLayoutCategory.ColumnCount = LanviRix.Globals.Grid_Category_Column;
            tableLayoutCategory.RowCount = LanviRix.Globals.Grid_Category_Row;
            colSatySize = wMain / LanviRix.Globals.Grid_Category_Column;
            rowSatySize = hMain / LanviRix.Globals.Grid_Category_Row;
            for (int i = 0; i < LanviRix.Globals.Grid_Category_Row; i++)
            {
                tableLayoutCategory.RowStyles.Add(new RowStyle(SizeType.Percent, rowSatySize));
            }
            for (int i = 0; i < LanviRix.Globals.Grid_Category_Column; i++)
            {
                tableLayoutCategory.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, colSatySize));
            }
            this.ResumeTN(tableLayoutCategory, 0);
        }

        #region Logic
        private void ChooseEmployee()
        {
            // The dialog is seeded with the current ID and returns the chosen one in _employeeID;
            // a result of zero or less closes this form.
            var frm = new frmOrderRefund();
            frm._employeeID = _employeeID;
            frm.ShowDialog();
            if (frm._employeeID > 0)
            { 
                LoadGrid();
                _employeeID = frm._employeeID;
                var emp = EmployeeCurrent;
                // A technician header is added to the receipt only when the employee has no
                // pending lines yet, so reselecting the same employee does not add a second
                // header.
                if (!_productPending.Any(i => i.EmployeeID.Equals(_employeeID)))
                {
                    var technicianUC = new Controls.ReceiptItem.Technician() { EmployeeName = DisplayName(emp, true) + string.Format(Localization.Lang.service_count, 0) };
                    technicianUC.sbtnRemove.Visible = false;
                    technicianUC.Margin = new System.Windows.Forms.Padding(0);
                    technicianUC.Width = flowLayoutReceipt.Width;
                    // The label's Tag keeps the employee ID so OnSelectedTechnician can tell which
                    // header was clicked.
                    technicianUC.lblTechnician.Tag = _employeeID;
                    technicianUC.lblTechnician.Click += new EventHandler(OnSelectedTechnician);
                    flowLayoutReceipt.Controls.Add(technicianUC);
                }
                // Both grids go back to their first page for the newly chosen employee.
                _pageCatCurrent = 1; _pageItemCurrent = 1;
                LoadInfoEmployee();
            }
            else this.Close();
        }

        private Employee EmployeeCurrent
        {
            get 
            {
                // Find is called only when the cache is empty or holds a different employee; with
                // no valid ID the cache is cleared and null is returned.
                if (_employeeID > 0)
                {
                    if (_employee is null)
                        _employee = _Di._employeeService.Find(_employeeID);
                    else
                    { if (_employee.Id != _employeeID) _employee = _Di._employeeService.Find(_employeeID); }
                }
                else _employee = null;
                return _employee; 
            }
        }

        
        private void LoadInfoEmployee()
        {
            // Nothing is shown until an employee has been chosen.
            if (_employeeID <= 0) return;
            this.SuspendTN();
            
            var soldDate = DateTime.Today;
            var soldDateTo = DateTime.Today.ToEndOfTheDay();
            

            
            var query = _Di._orderDetailService.GetList($@" WHERE [OID] IS NOT NULL AND [OID] IN ( SELECT [Id] FROM [ellatra_order] WHERE [Status] = 4 ) 
                                                                        AND [EmployeeID] IS NOT NULL AND [EmployeeID] = {_employeeID} 
                                                                        AND [CreatedDate] >= '{soldDate.DateTimeSQL()}'
                                                                        AND [CreatedDate] <= '{soldDateTo.DateTimeSQL()}' ").ToList();


            // The label shows the display name of the employee resolved through the cached
            // EmployeeCurrent lookup.
            lblEmployee.Text = DisplayName(EmployeeCurrent, true);
            this.ResumeTN(0);
        }
        
        private void SetActiveCategory(Button controlActive)
        {
            // Only ItemCategory children are reset; other controls in the panel are left alone.
            foreach (var item in tableLayoutCategory.Controls)
            {
                if (item is ItemCategory)
                    ((ItemCategory)item).btnItem.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            }
            controlActive.FlatAppearance.BorderColor = System.Drawing.Color.Red;
        }

        private void SetActiveItem(Control controlActive, ProductRefund service)
        {

            // Every receipt item is reset to white first, so at most one item stays highlighted.
            foreach (var item in flowLayoutReceipt.Controls)
            {
                if (item is Controls.ReceiptItem.Item)
                    ((Controls.ReceiptItem.Item)item).BackColor = System.Drawing.Color.White;
            }
            // The selection is stored even when controlActive is null, which lets a caller set the
            // selected line without highlighting anything.
            _serviceSelected = service;
            if (controlActive != null)
            {
                ((Controls.ReceiptItem.Item)controlActive).BackColor = System.Drawing.Color.LightGreen;
            }
        }

        
        public void LoadCategory()
        {

            // Only categories with Actived status are listed, taken from the service or product
            // set according to _typeService.
            var c = (_typeService == "service" ? Globals.ServiceCats : Globals.ProductCats).Where(i => (i.Status == Tai.Core.Status.Actived)).ToList();
            // Categories sit in grid slots by their Order value, so the page count follows the
            // highest Order rather than the number of categories. Gaps in Order leave empty cells.
            // Categories with no Order (0) are numbered after the highest Order.
            int max = c.Count> 0? c.Max(i => i.Order) : 0;
            // ToDictionary runs at once, so max is raised for each unordered category in list
            // order. Example: Orders 3, 0 and 7 give slots 3, 8 and 7, and max ends at 8.
            var orderOf = c.ToDictionary(i => i.Id, i => i.Order == 0 ? ++max : i.Order);
            // max is still zero only when the list is empty, because every category with Order 0
            // raises it; in that case the count, also zero, is used.
            _pageCatTotal = max == 0 ? c.Count : max;
            
            if (_pageCatTotal > 0)
            {
                // Ceiling division of slots by page size: 25 slots with 12 per page gives 2 + 1 =
                // 3 pages.
                _pageCatTotal = (_pageCatTotal / _pageSizeCat)
                                + ((_pageCatTotal % _pageSizeCat) > 0 ? 1 : 0);
            }
            // With no categories the total is 0, so the current page is set to 0 as well, and the
            // filter below finds nothing.
            if (_pageCatCurrent > _pageCatTotal)
                _pageCatCurrent = _pageCatTotal;
            else if (_pageCatCurrent < 1)
            {
                _pageCatCurrent = 1;
            }
            // Next is enabled only below the last page and Prev only above the first.
            ButtonArrow(ref sbtnCatNext, _pageCatCurrent < _pageCatTotal);
            ButtonArrow(ref sbtnCatPrev, _pageCatCurrent > 1);

            // A page holds slots in the range (fromOrder, toOrder]; page 2 with 12 per page holds
            // slots 13 to 24.
            int fromOrder = (_pageCatCurrent - 1) * _pageSizeCat;
            int toOrder = _pageCatCurrent * _pageSizeCat;
            c = c.Where(i => orderOf[i.Id] > fromOrder && orderOf[i.Id] <= toOrder )
                    .ToList();

            int row = 0;
            int column = 0;
            // An empty page also clears the item grid, since no category gets selected to reload
            // it.
            if (c.Count == 0)
            {
                this.SuspendTN(tableLayoutService);
                tableLayoutService.Controls.Clear();
                this.ResumeTN(tableLayoutService, 0);
            }
            this.SuspendTN(tableLayoutCategory);
            tableLayoutCategory.Controls.Clear();
            int i = 0;
            foreach (var item in c)
            {
                var uc = new ItemCategory(item.Id, item.Name) 
                { 
                    Tag = item.Id, 
                    Dock = System.Windows.Forms.DockStyle.Fill, 
                    Name = "Category_" + item.Id.ToString() ,
                    
                };
                uc.btnItem.BackColor = GetColor(item.Path2, "");
                uc.btnItem.ForeColor = GetColor(item.Path3,"fore");
                uc.Margin = new System.Windows.Forms.Padding(0);
                uc.Font = new System.Drawing.Font("Arial", 12, FontStyle.Bold);
                uc.SetEvent(new EventHandler(OnSelectedCategory));
                #region Add cell to tableLayoutPanel
                // The slot is made relative to the page, then split by the column count. Example:
                // 4 columns, page 2, size 12 and slot 18 give 18-1-12 = 5, so column 1 and row 1.
                // Categories with equal Order get the same cell position.
                column = (orderOf[item.Id]-1 - ((_pageCatCurrent-1) * _pageSizeCat)) % LanviRix.Globals.Grid_Category_Column;
                row = (orderOf[item.Id]-1 - ((_pageCatCurrent - 1) * _pageSizeCat)) / LanviRix.Globals.Grid_Category_Column;
                tableLayoutCategory.Controls.Add(uc, column, row);
                uc.SetLocation();
                // The first category in list order, not the lowest slot, is selected and
                // highlighted, so each page load also reloads the item grid.
                if (i == 0)
                {
                    SelectCategory(item.Id.GetString());
                    SetActiveCategory(uc.btnItem);
                }
                #endregion Add cell to tableLayoutPanel
                i++;
            }
            

            this.ResumeTN(tableLayoutCategory, 0);
        }
        
        private void OnSelectedCategory(object sender, EventArgs e)
        {
            var button = (Control)sender;
            // The click can come from the button or from a child inside it, so the button is found
            // either way; its Tag holds the category ID.
            var btn = button is Button ? (Button)button : (Button)button.Parent;
            // A new category always starts on its first item page.
            _pageItemCurrent = 1;
            SelectCategory(btn.Tag.GetString());
            SetActiveCategory(btn);
        }

        public void SelectCategory(string id)
        {
            _categoryID = id;
            LoadItems();
        }

        private void sbtnCatNext_Click(object sender, EventArgs e)
        {
            // No upper check is needed here because LoadCategory clamps the page to the total.
            _pageCatCurrent += 1;
            LoadCategory();
        }

        private void sbtnCatPrev_Click(object sender, EventArgs e)
        {
            // The lower bound is checked here, so a click on the first page does not reload the
            // grid.
            if (_pageCatCurrent > 1)
            {
                _pageCatCurrent -= 1;
                LoadCategory();
            }
        }

        private void OnSelectedSaleItem(object sender, EventArgs e)
        {
            
            var button = (Control)sender;
            var btn = button is Button ? (Button)button : (Button)button.Parent;
            // The product ID is read from the clicked button's Tag.
            int itemID = btn.Tag.GetString().ToInt();
            
            var emp = EmployeeCurrent;
            // An item cannot be added without an employee, because every pending line is keyed by
            // employee.
            if (emp is null)
            {
                new frmOK(Localization.Lang.technician_select).ShowDialog();
                return;
            }
            var product = _Di._productService.Find(itemID);
            decimal money = product.Price;

            DateTime now = DateTime.Today;
            // The discount applies only from DiscountPresetDate onward, and at most once, when
            // today's weekday flag is set. Example: price 30, preset 5, today flagged gives 25.
            if (product.DiscountPresetDate.HasValue && now >= product.DiscountPresetDate.Value)
            {
                if (product.DiscountPresetMon && now.DayOfWeek == DayOfWeek.Monday) money = (money - product.DiscountPreset);
                else if (product.DiscountPresetTues && now.DayOfWeek == DayOfWeek.Tuesday) money = (money - product.DiscountPreset);
                else if (product.DiscountPresetThur && now.DayOfWeek == DayOfWeek.Thursday) money = (money - product.DiscountPreset);
                else if (product.DiscountPresetWeb && now.DayOfWeek == DayOfWeek.Wednesday) money = (money - product.DiscountPreset);
                else if (product.DiscountPresetFri && now.DayOfWeek == DayOfWeek.Friday) money = (money - product.DiscountPreset);
                else if (product.DiscountPresetSat && now.DayOfWeek == DayOfWeek.Saturday) money = (money - product.DiscountPreset);
                else if (product.DiscountPresetSun && now.DayOfWeek == DayOfWeek.Sunday) money = (money - product.DiscountPreset);
            }

            emp = EmployeeCurrent;

            var optionsList = product.ProductOption.GetString().Split(',').Select(i => i.ToInt()).Where(i => i > 0).ToList();
            // An existing line for the same product and employee is reused instead of adding a new
            // one.
            var itemSelectedList = _productPending.Where(i => i.ID.Equals(product.Id) && i.EmployeeID.Equals(emp.Id)).ToList();
            if (itemSelectedList.Any())
            {
                var itemSelected = itemSelectedList.Take(1).SingleOrDefault() ?? new ProductRefund() { Tax = Globals.ProductTax };
                // The stock check runs only for "product" types while TicketSoldOut is false; it
                // asks for confirmation when stock is below the new quantity. A "No" leaves the
                // line unchanged.
                if (Globals.TicketSoldOut == false && product.Type == "product" && product.Qualtity < itemSelected.Qty + 1)
                {
                    var yn = new frmYesNo(
                                string.Format(Localization.Lang.product_qty_out_stock + "\n" + Localization.Lang.product_continue_sell,
                                        product.Name, product.Qualtity), ""
                            );
                    yn.ShowDialog();
                    if (!yn._IsOK)
                    {
                        return;
                    }
                    
                }
                // Only the quantity is raised here; Price and Total of the existing line are not
                // touched in this method.
                itemSelected.Qty += 1;
            }
            else
            {
                // A product priced at Globals.VirtualPrice has its amount typed in by the
                // operator. ToggleModal wraps the dialog, and cancelling adds nothing.
                if (product.Price == Globals.VirtualPrice)
                {
                    ToggleModal(false, this);
                    var frm = new frmMoney() { _Title = Localization.Lang.money_enter_price + product.Name };
                    frm.ShowDialog();
                    if (!frm._IsOK)
                    {
                        ToggleModal(true, this);
                        return;
                    }
                    else
                    {
                        money = frm._Value;
                        ToggleModal(true, this);
                    }
                }
                // A new line asks for confirmation only when stock is zero or below, again just
                // for "product" types while TicketSoldOut is false.
                if (Globals.TicketSoldOut == false && product.Type == "product" && product.Qualtity <= 0)
                {
                    var yn = new frmYesNo(
                                string.Format(Localization.Lang.product_out_stock + "\n" + Localization.Lang.product_continue_sell, product.Name), ""
                            );
                    yn.ShowDialog();
                    if (!yn._IsOK)
                    {
                        return;
                    }
                   
                }
                // Type keeps only the first letter of the product type, and Total equals the price
                // because the line starts at quantity 1.
                _productPending.Add(new ProductRefund()
                {
                    No = ++_numberItemInGrid,
                    ID = product.Id,
                    Name = product.Name,
                    Qty = 1,
                    Type = product.Type.Substring(0, 1).ToUpFirstText(),
                    Price = money,
                    Tax = _typeService == "product" ? Globals.ProductTax : 0,
                    PC = product.PricePC,
                    Total = money,
                    EmployeeID = emp.Id,
                    EmployeeName = DisplayName(emp, true),

                    
                });
            }
            // The buttons are enabled only while at least one line is pending, and the totals are
            // refreshed after every change.
            ToggleButton(_productPending.Count > 0);
            Calculator();
         
        }

       
        #endregion Logic

 
    }
}
