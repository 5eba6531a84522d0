/*
 * Lets a user build the list of services each technician will perform for an appointment. The
 * services and categories the current employee may perform are shown as paged button grids, and
 * clicking a service adds a line to _productPending, the single working list. Every change to that
 * list ends in Calculator, which recomputes subtotal, tax, total and worked time and then rebuilds
 * the receipt panel through LoadGrid, grouped by technician. On load, ReloadData, LoadCategory and
 * LoadOrder run in that order on the UI thread, and LoadOrder seeds the pending list from
 * _appointmentDetail. Saving turns the pending lines back into one AppointmentDetailView per
 * technician, sets _isOK and closes the form, and the caller reads the public fields afterwards.
 */
using System;
using System.Windows.Forms;
using Tai;
using System.Linq;
using System.Drawing;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using Tai.Core.Domain.Orders;
using Tai.Core.Domain.Appointments;
using Tai.Core.Domain.Products;
using LanviRix.UControl;
using LanviRix.Forms.Controls.ReceiptItem;
using LanviRix.Models.Entity;
using LanviRix.Forms.Modules.Orders;
using Tai.Repositories.Products;
using System.Text;
using Tai.Core.Domain.Categories;
using Tai.Core.Domain.Customers;
using System.Printing;
using System.Threading;
using LanviRix.Forms.Base;
using LanviRix.Forms.Tools;
using System.IO;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Tai.Core.Domain.Employees;
using LanviRix.Localization;

namespace LanviRix.Forms.Modules.Appointments
{
    public partial class frmChooseService : Base.frmBaseSmall
    {
        /// <summary>
        /// Appointment lines the caller sets before the form loads. SaveOrder replaces them with
        /// the edited result, and LoadOrder reads them to seed the pending list.
        /// </summary>
        public List<AppointmentDetailView> _appointmentDetail = new List<AppointmentDetailView>();
        /// <summary>
        /// Pending receipt lines. Several lines may share a product, price and technician, because
        /// a click or a quantity change can append one; LoadGrid and SaveOrder merge them by
        /// grouping.
        /// </summary>
        List<ProductOrder> _productPending = new List<ProductOrder>();

        /// <summary>
        /// Active services the current employee may perform, and the categories they belong to.
        /// ReloadData fills both from the global lists.
        /// </summary>
        List<Product> _productListByEmployee = new List<Product>();
        List<Category> _categoryListByEmployee = new List<Category>();

        /// <summary>
        /// Page indexes start at 1. LoadCategory, LoadItems and LoadGrid recompute the matching
        /// totals and clamp the current page to them.
        /// </summary>
        private int _pageCatCurrent = 1;
        private int _pageCatTotal = 0;

        private int _pageItemCurrent = 1;
        private int _pageItemTotal = 0;

        /// <summary>
        /// Id of the selected category, kept as text. SelectCategory sets it, and LoadItems and the
        /// quick-sale dialog read it.
        /// </summary>
        private string _categoryID = "";

        public int _employeeCreatedID = 0;
        /// <summary>
        /// Employee whose services are shown and who receives new lines. When it is 0 or less,
        /// EmployeeCurrent returns null and adding a service is refused.
        /// </summary>
        public int _employeeID = 0; //Emp Exist
        public int _orderID = 0;
        public int _appointmentID = 0;

        /// <summary>
        /// Result flags the caller reads after the form closes. Only SaveOrder sets _isOK to true,
        /// and _addMore is true only when saving through the add-technician button.
        /// </summary>
        public bool _isOK = false;
        public bool _addMore = false;

        /// <summary>
        /// Receipt line the user clicked last. When set, the transfer action moves only the lines
        /// that match it.
        /// </summary>
        private ProductOrder _serviceSelected = null;
        /// <summary>
        /// Cache behind EmployeeCurrent, refreshed whenever _employeeID changes.
        /// </summary>
        private Employee _employee = null;

        /// <summary>
        /// Counter that numbers each new pending line. LoadGrid orders rows by the smallest number
        /// in each group, so receipt rows keep the order in which they were added.
        /// </summary>
        private int _numberItemInGrid = 0;
        /// <summary>
        /// With "service", new lines get tax 0. With "product", they get Globals.ProductTax.
        /// </summary>
        private string _typeService = "service";

        private int _pageReceiptCurrent = 1;
        private int _pageReceiptTotal = 0;

        /// <summary>
        /// Number of cells per page in the service and category grids. InitTableCell and Reset
        /// recompute both from the global column and row counts.
        /// </summary>
        int _pageSize = 30;
        int _pageSizeCat = 12;

        /// <summary>
        /// Builds the controls, then shapes both grids from the global column and row counts.
        /// Paging divides items by these same counts, so a page fills the grid exactly.
        /// </summary>
        public frmChooseService()
        {
            InitializeComponent();
            this.WindownState();
            this.FormBorderStyle = FormBorderStyle.None;

            InitTableCell();
        }

        /// <summary>
        /// Puts every field, label and total back to its starting value and disposes the receipt
        /// controls, so one form instance can be reused for another appointment. Callers set the
        /// public fields after calling Reset and before showing the form.
        /// </summary>
        public void Reset()
        {
            this._appointmentDetail = new List<AppointmentDetailView>();
            this._productPending = new List<ProductOrder>();

            this._productListByEmployee = new List<Product>();
            this._categoryListByEmployee = new List<Category>();

            this._pageCatCurrent = 1;
            this._pageItemCurrent = 1;

            this._categoryID = "";

            this._pageCatTotal = 0;
            this._pageItemTotal = 0;

            this._employeeCreatedID = 0;
            this._employeeID = 0; //Emp Exist
            this._orderID = 0;
            this._appointmentID = 0;

            this._isOK = false;
            this._addMore = false;

            this._serviceSelected = null;
            this._employee = null;

            this._numberItemInGrid = 0;
            this._typeService = "service";

            this._pageReceiptCurrent = 1;
            this._pageReceiptTotal = 0;

            this.lblTimeWorking.Text = "";
            this.lblSubTotal.Text = string.Format("$ {0:#,#0.00}", 0);
            this.lblTax.Text = string.Format("$ {0:#,#0.00}", 0);
            this.lblTotal.Text = string.Format("$ {0:#,#0.00}", 0);

            // Children are disposed before Clear because Clear only detaches them. Suspending the
            // panel avoids a redraw for each removed control.
            SuspendUpdate.SuspendTN(this.flowLayoutReceipt);
            foreach (Control item in this.flowLayoutReceipt.Controls.Cast<Control>().ToList())
                item.Dispose();
            this.flowLayoutReceipt.Controls.Clear();
            SuspendUpdate.ResumeTN(this.flowLayoutReceipt);

            // Page sizes follow the current global grid size; the grid shape itself is set only in
            // InitTableCell.
            _pageSize = Globals.Grid_SaleItem_Column * Globals.Grid_SaleItem_Row;
            _pageSizeCat = Globals.Grid_Category_Column * Globals.Grid_Category_Row;
        }
        /// <summary>
        /// A background thread sleeps half a second so the form can appear first. The actual work
        /// is marshalled back with Invoke because controls may only be touched on the UI thread.
        /// ReloadData must run before LoadCategory, which reads its lists. LoadOrder runs last and
        /// can set _employeeID from the appointment lines when the caller left it at 0; the grids
        /// are built from the value before that.
        /// </summary>
        private void frmChooseService_Load(object sender, EventArgs e)
        {
            Thread thread = new Thread(new ThreadStart(() =>
            {
                System.Threading.Thread.Sleep(500);
                try
                {
                    this.Invoke((MethodInvoker)(() =>
                    {
                        SuspendUpdate.SuspendTN(this);
                        this.ReloadData();
                        this.LoadCategory();
                        this.LoadOrder();

                        // Clearing the flag stops the timer from reloading again for an edit that
                        // this load has already picked up.
                        Globals.FlagEditService = false;
                        SuspendUpdate.ResumeTN(this);
                    }));
                }
                catch (InvalidOperationException)
                {
                    // An InvalidOperationException from Invoke is swallowed only when the form is
                    // already disposed or has no handle, which happens if it closed during the
                    // delay. In every other case the exception is rethrown.
                    if (!this.IsDisposed && this.IsHandleCreated) throw;
                }
            }));
            // A background thread does not keep the process alive if the application exits during
            // the delay.
            thread.IsBackground = true;
            thread.Start();
        }


        /// <summary>
        /// Gives each grid rows and columns of equal percentage size. For example, 5 columns get 20
        /// percent each and 4 rows get 25 percent each.
        /// </summary>
        private void InitTableCell()
        {
            //Saleitem
            SuspendUpdate.SuspendTN(tableLayoutService);

            // The existing styles are cleared first; otherwise the new styles would be appended
            // after those set in the designer.
            tableLayoutService.RowStyles.Clear();
            tableLayoutService.ColumnStyles.Clear();

            _pageSize = Globals.Grid_SaleItem_Column * Globals.Grid_SaleItem_Row;
            _pageSizeCat = Globals.Grid_Category_Column * Globals.Grid_Category_Row;

            tableLayoutService.ColumnCount = Globals.Grid_SaleItem_Column;
            tableLayoutService.RowCount = Globals.Grid_SaleItem_Row;

            float width = 100;
            float height = 100;

            float CellWidth = width / Globals.Grid_SaleItem_Column;
            float CellHeight = height / Globals.Grid_SaleItem_Row;

            for (int r = 0; r < Globals.Grid_SaleItem_Row; r++)
            {
                this.tableLayoutService.RowStyles.Add(new RowStyle(SizeType.Percent, CellHeight));
            }

            for (int c = 0; c < Globals.Grid_SaleItem_Column; c++)
            {
                this.tableLayoutService.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, CellWidth));
            }

            SuspendUpdate.ResumeTN(tableLayoutService);

            //Category
            SuspendUpdate.SuspendTN(tableLayoutCategory);

            this.tableLayoutCategory.ColumnStyles.Clear();
            this.tableLayoutCategory.RowStyles.Clear();

            tableLayoutCategory.ColumnCount = Globals.Grid_Category_Column;
            tableLayoutCategory.RowCount = Globals.Grid_Category_Row;

            CellWidth = width / Globals.Grid_Category_Column;
            CellHeight = height / Globals.Grid_Category_Row;

            for (int r = 0; r < Globals.Grid_Category_Row; r++)
            {
                this.tableLayoutCategory.RowStyles.Add(new RowStyle(SizeType.Percent, CellHeight));
            }

            for (int c = 0; c < Globals.Grid_Category_Column; c++)
            {
                this.tableLayoutCategory.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, CellWidth));
            }

            SuspendUpdate.ResumeTN(this.tableLayoutCategory);
        }

        /// <summary>
        /// Returns the employee for _employeeID. It queries the employee service only when nothing
        /// is cached or the cached employee's Id differs. An id of 0 or less clears the cache and
        /// returns null, so every caller must handle null.
        /// </summary>
        private Employee EmployeeCurrent
        {
            get
            {
                if (this._employeeID > 0)
                {
                    if (this._employee == null)
                    {
                        this._employee = _Di._employeeService.Find(this._employeeID);
                    }
                    else if (this._employee.Id != this._employeeID)
                    {
                        this._employee = _Di._employeeService.Find(this._employeeID);
                    }
                }
                else
                {
                    this._employee = null;
                }
                return this._employee;
            }
        }

        /// <summary>
        /// Splits the employee's comma-separated PIDs into ids and keeps the active global services
        /// with those ids. It then keeps the global service categories that any of those services
        /// uses. For example, PIDs "3,7" keeps services 3 and 7 if both are active. A service with
        /// no category maps to category id 0.
        /// </summary>
        private void ReloadData()
        {
            Employee employeeCurrent = EmployeeCurrent;
            // When there is no employee or its PIDs is null, the null is replaced before Split and
            // ToString are called.
            List<int> pIDs = ((employeeCurrent != null ? employeeCurrent.PIDs : null) ?? "").ToString().Split(',').Select(i => i.ToInt()).ToList();
            this._productListByEmployee = Globals.Services.Where(i => pIDs.Contains(i.Id) && i.Status == Tai.Core.Status.Active).ToList();

            List<int> cIDs = this._productListByEmployee.Select(i => i.cID.HasValue ? i.cID.Value : 0).ToList();
            this._categoryListByEmployee = Globals.ServiceCats.Where(i => cIDs.Contains(i.Id)).ToList();
        }
        /// <summary>
        /// Rebuilds the pending list from _appointmentDetail. Each detail's comma-separated PID
        /// gives one line per product. Quantity and price come from the detail's
        /// AppointmentDetailProduct with the same employee and product id; when there is none, the
        /// catalog price is used. Employees and products are each fetched in one query, not one
        /// query per line.
        /// </summary>
        private void LoadOrder()
        {
            this._productPending = new List<ProductOrder>();
            // Details with no employee contribute id 0 to the lookup list.
            List<int> empIDs = this._appointmentDetail.Select(i => i.EmployeeID.HasValue ? i.EmployeeID.Value : 0).ToList();

            // The PID strings of all details are joined with commas and split again, so a single
            // id list covers every detail. Ids of 0 or less are dropped.
            var empIDList = string.Join(",", this._appointmentDetail.Select(i => i.PID));
            List<int> productIDs = empIDList.Split(',').Select(i => i.ToInt()).Where(i => i > 0).ToList();
            List<AppointmentDetailProduct> appointmentProducts = new List<AppointmentDetailProduct>();
            foreach (var item in this._appointmentDetail)
            {
                // Union merges the product lists of all details and removes duplicates using the
                // element type's equality.
                appointmentProducts = appointmentProducts.Union(item.GetProduct()).ToList();
            }

            List<Employee> allEmployees = _Di._employeeService.GetList(" WHERE [Deleted] = 0 AND [Id] IN (" + StringExtensions.JoinSQL(empIDs) + ") ", "").ToList();
            List<Product> allProducts = _Di._productService.GetList(" WHERE [Id] IN (" + StringExtensions.JoinSQL(productIDs) + ") ", "").ToList();

            foreach (var orderDetail in this._appointmentDetail)
            {
                // When the employee or product is not found, a new empty object is used, so the
                // line is still built.
                Employee employee = (allEmployees.Where(i => i.Id.Equals(orderDetail.EmployeeID ?? 0)).Take(1).SingleOrDefault()) ?? new Employee();
                var productIDList = orderDetail.PID.GetString().SplitSafe(",").Select(i => i.ToInt()).Where(i => i > 0);

                foreach (var productID in productIDList)
                {
                    var product = (allProducts.Where(i => i.Id.Equals(productID)).Take(1).SingleOrDefault()) ?? new Product();

                    var app = appointmentProducts.Where(i => i.EmployeeID.Equals(orderDetail.EmployeeID ?? 0) && i.Id.Equals(productID)).Take(1).SingleOrDefault();

                    // Without a matching appointment product, only the catalog price is filled in.
                    if (app == null)
                    {
                        app = new AppointmentDetailProduct()
                        {
                            Price = product.Price
                        };
                    }
                    // Type keeps only the first letter of the product type, passed through
                    // ToUpFirstText. Calculator and the edit handlers compare that letter.
                    // EmployeeName stays empty for details that have no employee.
                    this._productPending.Add(new ProductOrder
                    {
                        No = ++this._numberItemInGrid,
                        ID = productID,
                        Name = product.Name,
                        Qty = app.Qty,
                        Type = string.IsNullOrEmpty(product.Type) ? "" : product.Type.Substring(0, 1).ToUpFirstText(),
                        Price = app.Price,
                        Total = app.Qty * app.Price,
                        EmployeeID = orderDetail.EmployeeID ?? 0,
                        EmployeeName = orderDetail.EmployeeID.HasValue ? DisplayName(employee) : "",
                        WorkTime = GetMinWorking(product.WorkTime),
                    });
                }
                // When the caller gave no employee, the first detail that has an employee id
                // becomes the current employee.
                if (this._employeeID == 0)
                {
                    this._employeeID = orderDetail.EmployeeID ?? 0;
                }
            }
            // Calculator also rebuilds the receipt panel, so this is the step that first shows the
            // loaded lines.
            this.lblEmployee.Text = DisplayName(EmployeeCurrent);
            this.ToggleButton(this._productPending.Count > 0);
            this.Calculator();
        }

        /// <summary>
        /// Resets the border of every category button to silver, then marks the given button red,
        /// so exactly one category appears selected.
        /// </summary>
        private void SetActiveCategory(Button controlActive)
        {
            foreach (Control item in this.tableLayoutCategory.Controls)
            {
                if (item is ItemCategory)
                {
                    ((ItemCategory)item).btnItem.FlatAppearance.BorderColor = Color.Silver;
                }
            }
            controlActive.FlatAppearance.BorderColor = Color.Red;
        }
        /// <summary>
        /// Sets every receipt item row back to white and stores the service. Passing null clears
        /// the selection, which makes a transfer act on all of the current technician's lines. When
        /// a row is given, it is shown in light green.
        /// </summary>
        private void SetActiveItem(Control controlActive, ProductOrder service)
        {
            foreach (Control item in this.flowLayoutReceipt.Controls)
            {
                if (item is Forms.Controls.ReceiptItem.Item)
                    ((Forms.Controls.ReceiptItem.Item)item).BackColor = Color.White;
            }

            this._serviceSelected = service;
            if (controlActive != null)
            {
                ((Forms.Controls.ReceiptItem.Item)controlActive).BackColor = Color.LightGreen;
            }
        }

        /// <summary>
        /// Pages the active categories by their Order value rather than by position in the list, so
        /// each category keeps a fixed cell. It then builds a button for each category on the
        /// current page and selects the first one, which also reloads the service grid.
        /// </summary>
        public void LoadCategory()
        {
            List<Category> list = this._categoryListByEmployee.Where(i => i.Status == Tai.Core.Status.Active).ToList();

            // Categories with Order 0 are numbered after the highest Order. ToDictionary runs
            // immediately, so totalOrder already includes them. Example: Orders 1 to 10 plus two
            // zeros give the zeros 11 and 12, and totalOrder 12.
            int totalOrder = list.Count > 0 ? list.Max(i => i.Order) : 0;
            // Categories with no Order (0) are numbered after the highest Order.
            var orderOf = list.ToDictionary(i => i.Id, i => i.Order == 0 ? ++totalOrder : i.Order);
            // totalOrder is 0 only when the list is empty, because every category with Order 0
            // increments it.
            this._pageCatTotal = totalOrder == 0 ? list.Count : totalOrder;

            // Ceiling division: a highest Order of 25 with a page size of 12 gives 2 full pages
            // plus 1, which is 3.
            this._pageCatTotal = this._pageCatTotal > 0 ? (this._pageCatTotal / this._pageSizeCat + (this._pageCatTotal % this._pageSizeCat > 0 ? 1 : 0)) : 0;
            // One more page is always added, so the example above ends with 4 pages and the next
            // arrow stays enabled one page past the last filled one.
            this._pageCatTotal = this._pageCatTotal + 1;
            if (this._pageCatCurrent > this._pageCatTotal) this._pageCatCurrent = this._pageCatTotal;
            else if (this._pageCatCurrent < 1)
            {
                this._pageCatCurrent = 1;
            }
            // ButtonArrow enables next only below the last page, and enables prev only above the
            // first page.
            this.ButtonArrow(ref sbtnCatNext, this._pageCatCurrent < this._pageCatTotal);
            this.ButtonArrow(ref sbtnCatPrev, this._pageCatCurrent > 1);

            // A category shows on the current page when its Order falls in (fromOrder, toOrder]. Example:
            // page 2, page size 12 keeps Orders 13 to 24.
            int fromOrder = (this._pageCatCurrent - 1) * this._pageSizeCat;
            int toOrder = this._pageCatCurrent * this._pageSizeCat;

            list = list.Where(i => orderOf[i.Id] > fromOrder && !(orderOf[i.Id] > toOrder)).ToList();

            int row = 0;
            int col = 0;

            // When the page has no categories, no category gets selected to reload the service
            // grid, so that grid is emptied here.
            if (list.Count == 0)
            {
                SuspendUpdate.SuspendTN(tableLayoutService);
                // Each tile's background image is disposed together with the tile to release the
                // image.
                foreach (Control item in this.tableLayoutService.Controls.Cast<Control>().ToList())
                {
                    (item as ItemProduct)?.btnItem.BackgroundImage?.Dispose();
                    item.Dispose();
                }
                this.tableLayoutService.Controls.Clear();
                SuspendUpdate.ResumeTN(tableLayoutService);
            }

            SuspendUpdate.SuspendTN(this.tableLayoutCategory);
            foreach (Control item in this.tableLayoutCategory.Controls.Cast<Control>().ToList())
                item.Dispose();
            this.tableLayoutCategory.Controls.Clear();

            int index = 0;
            foreach (var category in list)
            {
                var category_local = new ItemCategory(category.Id, category.Name);
                category_local.Tag = category.Id;
                category_local.Dock = DockStyle.Fill;
                category_local.Name = "Category_" + category.Id;
                category_local.Margin = new Padding(0);
                category_local.btnItem.BackColor = GetColor(category.Path2, "");
                category_local.btnItem.ForeColor = GetColor(category.Path3, "fore");
                category_local.Font = new Font("Arial", 12, FontStyle.Bold);
                category_local.SetEvent(new EventHandler(OnSelectedCategory));

                // The cell comes from the category's order offset within the page. Example: with 5
                // columns, page 2 and page size 12, Order 20 gives offset 7, which is column 2,
                // row 1.
                col = (orderOf[category.Id] - 1 - (this._pageCatCurrent - 1) * this._pageSizeCat) % Globals.Grid_Category_Column;
                row = (orderOf[category.Id] - 1 - (this._pageCatCurrent - 1) * this._pageSizeCat) / Globals.Grid_Category_Column;
                this.tableLayoutCategory.Controls.Add(category_local, col, row);
                category_local.SetLocation();
                // The category selected is the first one in list order, which is not necessarily
                // the one with the lowest Order.
                if (index == 0)
                {
                    this.SelectCategory(category.Id.ToString());
                    this.SetActiveCategory(category_local.btnItem);
                }
                index++;
            }
            SuspendUpdate.ResumeTN(tableLayoutCategory);
        }

        /// <summary>
        /// The sender can be the button or a child control inside it, in which case its parent is
        /// the button. The category id is read from the button's Tag.
        /// </summary>
        private void OnSelectedCategory(object sender, EventArgs e)
        {
            Control control = (Control)sender;
            Button button = (control is Button) ? (Button)control : (Button)control.Parent;
            this.SelectCategory(button.Tag.GetString());
            this.SetActiveCategory(button);
        }
        /// <summary>
        /// Stores the id and rebuilds the service grid. The service page index is not reset, so
        /// LoadItems clamps it for the new category.
        /// </summary>
        public void SelectCategory(string id)
        {
            this._categoryID = id;
            this.LoadItems();
        }

        /// <summary>
        /// There is no upper bound check here, because LoadCategory clamps the page to the computed
        /// total.
        /// </summary>
        private void sbtnCatNext_Click(object sender, EventArgs e)
        {
            this._pageCatCurrent++;
            LoadCategory();
        }

        private void sbtnCatPrev_Click(object sender, EventArgs e)
        {
            if (this._pageCatCurrent <= 1)
                return;

            this._pageCatCurrent--;
            LoadCategory();
        }

        /// <summary>
        /// Adds one unit of the clicked service for the current employee; without an employee it
        /// only shows a message. The price starts at the catalog price and is lowered by
        /// DiscountPreset once today is on or after DiscountPresetDate and today's weekday flag is
        /// set. If a line for this product and employee is already pending, the first matching line
        /// gains one unit and keeps its price.
        /// </summary>
        private void OnSelectedSaleItem(object sender, EventArgs e)
        {
            Control control = (Control)sender;
            Button button = (control is Button) ? (Button)control : (Button)control.Parent;
            string id = button.Tag.GetString();

            Employee employee = EmployeeCurrent;
            if (employee == null)
            {
                new frmOK(Lang.technician_select).ShowDialog();
                return;
            }

            // The product is reloaded from the product service so that the current price and
            // discount fields are used.
            Product product = _Di._productService.Find(id.ToInt());

            decimal total = product.Price;
            var dtNow = DateTime.Today;
            // Example: price 30, DiscountPreset 5, Tuesday flag set and the date reached gives a
            // total of 25 on a Tuesday. Only one weekday branch can apply.
            if (product.DiscountPresetDate.HasValue && dtNow >= product.DiscountPresetDate.Value)
            {
                if (product.DiscountPresetMon && dtNow.DayOfWeek == DayOfWeek.Monday)
                    total -= product.DiscountPreset;
                else if (product.DiscountPresetTues && dtNow.DayOfWeek == DayOfWeek.Tuesday)
                    total -= product.DiscountPreset;
                else if (product.DiscountPresetThur && dtNow.DayOfWeek == DayOfWeek.Thursday)
                    total -= product.DiscountPreset;
                else if (product.DiscountPresetWeb && dtNow.DayOfWeek == DayOfWeek.Wednesday)
                    total -= product.DiscountPreset;
                else if (product.DiscountPresetFri && dtNow.DayOfWeek == DayOfWeek.Friday)
                    total -= product.DiscountPreset;
                else if (product.DiscountPresetSat && dtNow.DayOfWeek == DayOfWeek.Saturday)
                    total -= product.DiscountPreset;
                else if (product.DiscountPresetSun && dtNow.DayOfWeek == DayOfWeek.Sunday)
                    total -= product.DiscountPreset;
            }

            var empOfPrdPending = this._productPending.Where(i => i.ID.Equals(product.Id) && i.EmployeeID.Equals(employee.Id)).ToList();
            if (empOfPrdPending.Any())
            {
                var prdPending = empOfPrdPending.Take(1).SingleOrDefault() ?? new ProductOrder { Tax = Globals.ProductTax };
                prdPending.Qty = prdPending.Qty + 1;
            }
            else
            {
                // A price equal to Globals.VirtualPrice means the user must enter the price.
                // Cancelling the dialog adds nothing.
                if (product.Price == Globals.VirtualPrice)
                {
                    frmMoney money = new frmMoney()
                    {
                        _Title = Lang.money_enter_price + product.Name
                    };
                    money.ShowDialog();
                    if (money._IsOK)
                    {
                        total = money._Value;
                    }
                    else
                    {
                        return;
                    }
                }

                // The tax rate depends on the current service mode, and PC is copied from the
                // product's PricePC.
                this._productPending.Add(new ProductOrder
                {
                    No = ++this._numberItemInGrid,
                    ID = product.Id,
                    Name = product.Name,
                    Qty = 1,
                    Type = product.Type.Substring(0, 1).ToUpFirstText(),
                    Price = total,
                    Tax = _typeService == "service" ? 0 : Globals.ProductTax,
                    PC = product.PricePC,
                    Total = total,
                    EmployeeID = employee.Id,
                    EmployeeName = DisplayName(employee),
                    WorkTime = GetMinWorking(product.WorkTime),
                });
            }

            this.ToggleButton(this._productPending.Count > 0);
            this.Calculator();
        }

        /// <summary>
        /// Returns the work time in minutes. Empty text counts as 0; any other text is converted
        /// with ToInt.
        /// </summary>
        private int GetMinWorking(string time)
        {
            if (time.IsEmpty())
                return 0;
            else
                return time.ToInt();
        }

        /// <summary>
        /// Pages the selected category's services by Order, exactly as LoadCategory does, including
        /// the extra page. Each tile is then placed in the grid cell given by the product's stored
        /// Col and Row.
        /// </summary>
        private void LoadItems()
        {
            int catID = _categoryID.ToInt();
            List<Product> list = this._productListByEmployee.Where(i => i.cID.HasValue && i.cID.Value.Equals(catID)).ToList();

            int totalOrder = list.Count > 0 ? list.Max(i => i.Order) : 0;
            this._pageItemTotal = totalOrder == 0 ? list.Count : totalOrder;

            this._pageItemTotal = this._pageItemTotal > 0 ? (this._pageItemTotal / this._pageSize + (this._pageItemTotal % this._pageSize > 0 ? 1 : 0)) : 0;
            this._pageItemTotal = this._pageItemTotal + 1;
            if (this._pageItemCurrent > this._pageItemTotal) this._pageItemCurrent = this._pageItemTotal;
            else if (_pageCatCurrent < 1)
            {
                this._pageItemCurrent = 1;
            }
            this.ButtonArrow(ref sbtnNext, this._pageItemCurrent < this._pageItemTotal);
            this.ButtonArrow(ref sbtnPrev, this._pageItemCurrent > 1);

            int fromOrder = (this._pageItemCurrent - 1) * this._pageSize;
            int toOrder = this._pageItemCurrent * this._pageSize;

            // Items are filtered into a page by Order in (fromOrder, toOrder], but they are placed by
            // their stored Col and Row below, not by Order.
            list = list.Where(i => i.Order > fromOrder && !(i.Order > toOrder)).ToList();

            int row = 0;
            int col = 0;

            SuspendUpdate.SuspendTN(tableLayoutService);
            foreach (Control item in this.tableLayoutService.Controls.Cast<Control>().ToList())
            {
                (item as ItemProduct)?.btnItem.BackgroundImage?.Dispose();
                item.Dispose();
            }
            this.tableLayoutService.Controls.Clear();

            foreach (var service in list)
            {
                // Services without a fixed price show 0 on their tile.
                var price = service.Price;

                if (service.Price == Globals.VirtualPrice)
                {
                    price = 0;
                }

                // Products show their stock quantity on the tile; other types show the first
                // letter of the type.
                var service_local = new ItemProduct
                {
                    Id = service.Id.ToString(),
                    ItemName = service.Name,
                    ItemType = service.Type == "product" ? string.Format("Qty: {0}", service.Qualtity) : service.Type.Substring(0, 1),
                    ItemPrice = price
                };

                service_local.Tag = service_local.Id;
                service_local.Name = "SaleItem_" + service_local.Id;
                service_local.Dock = DockStyle.Fill;
                service_local.Margin = new Padding(0);
                service_local.btnItem.BackColor = GetColor(service.BackgroundColor, "");
                service_local.btnItem.ForeColor = GetColor(service.ForeColor, "fore");

                // The tile image is decoded from the base64 text in Path. It is disposed when the
                // grid is cleared.
                if (service.Path.HasValue())
                {
                    service_local.Path = service.Path;
                    service_local.btnItem.BackgroundImage = Tai.Core.Utilities.ImageHelper.ImageFromBase64(service.Path);
                }

                service_local.SetEvent(new EventHandler(OnSelectedSaleItem));
                service_local.lblType.Visible = service.Type == "product";

                col = service.Col;
                row = service.Row;
                this.tableLayoutService.Controls.Add(service_local, col, row);
                service_local.SetLocation();
            }
            SuspendUpdate.ResumeTN(tableLayoutService);
        }

        /// <summary>
        /// Stops at the first page. LoadItems redraws the grid and the arrow buttons.
        /// </summary>
        private void sbtnPrev_Click(object sender, EventArgs e)
        {
            if (this._pageItemCurrent <= 1)
                return;

            this._pageItemCurrent = this._pageItemCurrent - 1;
            this.LoadItems();
        }

        /// <summary>
        /// There is no bound check here, because LoadItems clamps the page to its total.
        /// </summary>
        private void sbtnNext_Click(object sender, EventArgs e)
        {
            this._pageItemCurrent = this._pageItemCurrent + 1;
            this.LoadItems();
        }
        /// <summary>
        /// Recomputes percentage discount lines, merges pending lines into receipt rows and pages
        /// them by panel height. It counts each visible technician's orders for today, then
        /// rebuilds the receipt panel: a header, then for each technician a Technician row followed
        /// by that technician's item rows.
        /// </summary>
        private void LoadGrid()
        {
            // Lines of type T, D or C are left out of the amount a percentage discount applies to.
            string[] type = new string[] { "T", "D", "C" };

            // A percentage discount line has type D and its name contains "Discount %" followed by
            // the rate. Example: "Discount %10" with 200 of other lines for the same technician
            // gives 20, so its price becomes -20. Math.Round rounds to whole units, with midpoints
            // going to the even number.
            var discount = this._productPending.Where(i => i.Type.Equals("D") && i.Name.Contains("Discount %"));

            foreach (var item in discount)
            {
                decimal discountGrid = item.Name.Replace("Discount %", "").ToDecimal();

                decimal total = this._productPending.Where(i => i.EmployeeID.Equals(item.EmployeeID) && !type.Contains(i.Type)).Sum(i => i.Price.Value * i.Qty.Value);
                decimal subTotal = Math.Round(total * discountGrid / 100, 0);

                item.Price = subTotal * -1;
                item.Total = subTotal * -1;
            }

            // The time window runs from one minute before today's midnight to the next midnight.
            // It is used for the count of today's orders.
            DateTime dt = DateTime.Today.AddMinutes(-1);
            DateTime dt2 = DateTime.Today.AddDays(1);
            // Lines with the same product, name, type, price and employee become one row.
            // Quantities are summed, Total is the sum of qty × price, and the smallest No keeps
            // the row's position. Example: lines with qty 1 and 2 at price 15 become qty 3, total
            // 45.
            var pendingGroup = this._productPending
                       .GroupBy(i => new { i.ID, i.Name, i.Type, i.Price, i.EmployeeID, i.EmployeeName })
                       .Select(i => new ProductOrder()
                       {
                           No = i.Min(g => g.No),
                           ID = i.Key.ID,
                           Name = i.Key.Name,
                           Type = i.Key.Type,
                           Qty = i.Sum(g => g.Qty.HasValue ? g.Qty.Value : 0),
                           EmployeeID = i.Key.EmployeeID,
                           EmployeeName = i.Key.EmployeeName,
                           Price = i.Key.Price,
                           Total = i.Sum(g => g.Qty.Value * g.Price.Value),
                       })
                       .OrderBy(i => i.No).AsEnumerable();

            var pendingCount = pendingGroup.Count();

            // Each receipt row is 40 pixels high, and 40 pixels are kept for the header. Example:
            // a height of 672 gives (672 − 40) / 40 = 15 rows per page.
            int row = (flowLayoutReceipt.Height - 40) / 40;
            this._pageReceiptTotal = (pendingCount / row + (pendingCount % row > 0 ? 1 : 0));
            // With no rows the page total is 0. The current page is first set to 0, then raised
            // back to 1.
            if (this._pageReceiptCurrent > this._pageReceiptTotal)
            {
                this._pageReceiptCurrent = this._pageReceiptTotal;
            }
            if (this._pageReceiptCurrent < 1)
            {
                this._pageReceiptCurrent = 1;
            }
            this.ButtonArrow(ref sbtnReceiptNext, this._pageReceiptCurrent < this._pageReceiptTotal);
            this.ButtonArrow(ref sbtnReceiptPrev, this._pageReceiptCurrent > 1);

            List<ProductOrder> productList = pendingGroup.Skip((this._pageReceiptCurrent - 1) * row).Take(row).ToList();

            //Get Qty, Service count in days today
            var employeeIDs = productList.Select(i => i.EmployeeID).ToList();
            var employeeIdList = StringExtensions.JoinSQL(employeeIDs);
            // Loads order details created within the window for the technicians on this page,
            // limited to orders whose Status is 4. The loop below counts the distinct order ids
            // per technician.
            List<OrderDetail> employeeList = _Di._orderDetailService.GetList(@" WHERE [OID] IS NOT NULL AND [OID] IN ( SELECT [Id] FROM [ellatra_order] WHERE [Status] = 4 ) 
                                                                        AND [EmployeeID] IS NOT NULL AND [EmployeeID] IN (" + employeeIdList + @") 
                                                                        AND [CreatedDate] >= '" + dt.DateTimeSQL() + @"'
                                                                        AND [CreatedDate] <= '" + dt2.DateTimeSQL() + @"' ", "").ToList();

            // Technicians appear in the order in which their first row occurs on the page.
            var employeeGroup = productList.GroupBy(i => new { i.EmployeeID, i.EmployeeName });

            SuspendUpdate.SuspendTN(flowLayoutReceipt);
            foreach (Control item in this.flowLayoutReceipt.Controls.Cast<Control>().ToList())
                item.Dispose();
            this.flowLayoutReceipt.Controls.Clear();

            TableHeader head = new TableHeader()
            {
                Margin = new Padding(0),
                Width = this.flowLayoutReceipt.Width,
            };

            this.flowLayoutReceipt.Controls.Add(head);

            // With nothing pending, a row for the current employee with a count of 0 is still
            // shown, so the chosen technician is visible.
            if (this._productPending.Count == 0)
            {
                Employee empCurrent = EmployeeCurrent;
                if (empCurrent != null)
                {
                    Technician technician = new Technician()
                    {
                        EmployeeName = DisplayName(empCurrent) + string.Format(Lang.service_count, 0),
                    };
                    technician.sbtnRemove.Visible = false;
                    technician.Margin = new Padding(0);
                    technician.Width = this.flowLayoutReceipt.Width;
                    this.flowLayoutReceipt.Controls.Add(technician);
                }
            }

            foreach (var employee in employeeGroup)
            {
                // totalService counts today's distinct orders for the technician.
                // totalServiceToday counts that technician's merged pending rows across all pages,
                // not only the current one.
                var totalService = employeeList.Where(i => i.EmployeeID.Value.Equals(employee.Key.EmployeeID)).GroupBy(i => i.OID.Value).Count();
                var totalServiceToday = pendingGroup.Where(i => i.EmployeeID.Equals(employee.Key.EmployeeID)).Count();

                Technician technician = new Technician()
                {
                    EmployeeName = employee.Key.EmployeeName + " (" + totalService + ") " + string.Format(Lang.service_count, totalServiceToday),
                };

                technician.Margin = new Padding(0);
                technician.Width = this.flowLayoutReceipt.Width;
                // The remove button is hidden, but its Tag and Text are still set, because
                // OnDeletedTechnician reads them.
                technician.sbtnRemove.Visible = false;
                technician.lblTechnician.Tag = employee.Key.EmployeeID;
                technician.sbtnRemove.Tag = employee.Key.EmployeeID;
                technician.sbtnRemove.Text = employee.Key.EmployeeName;
                technician.sbtnRemove.Click += OnDeletedTechnician;
                technician.lblTechnician.Click += OnSelectedTechnician;
                this.flowLayoutReceipt.Controls.Add(technician);
                foreach (var item in employee.OrderBy(i => i.No))
                {
                    Item productOrder = new Item()
                    {
                        Service = item.Name,
                        Qty = item.Qty,
                        Price = item.Price,
                    };
                    productOrder.Margin = new Padding(0);
                    productOrder.Width = this.flowLayoutReceipt.Width;
                    // Every clickable part is tagged with the merged row, which is a new object.
                    // For that reason the handlers find pending lines by matching ID, price and
                    // technician, not by reference.
                    productOrder.lblQty.Tag = productOrder.lblPrice.Tag = productOrder.lblName.Tag = productOrder.sbtnRemove.Tag = item;
                    productOrder.sbtnRemove.Click += OnDeletedItem;
                    productOrder.lblQty.Click += OnChangeQtyItem;
                    productOrder.lblPrice.Click += OnChangePriceItem;
                    productOrder.lblName.Click += OnSelectedItem;
                    this.flowLayoutReceipt.Controls.Add(productOrder);
                }
            }
            SuspendUpdate.ResumeTN(flowLayoutReceipt);
        }


        /// <summary>
        /// Asks for confirmation, showing the technician name taken from the button text, then
        /// removes every pending line of that technician and refreshes the totals and receipt.
        /// </summary>
        private void OnDeletedTechnician(object sender, EventArgs e)
        {
            Control control = (Control)sender;
            int empID = control.Tag.GetString().ToInt();
            string employeeName = control.Text;
            frmYesNo yesno = new frmYesNo(string.Format(Lang.clearall_confirm, employeeName));
            yesno.ShowDialog();
            if (!yesno._IsOK)
                return;

            var listEmp = this._productPending.Where(i => i.EmployeeID.Equals(empID)).ToList();
            foreach (var item in listEmp)
                this._productPending.Remove(item);

            this.Calculator();
        }

        /// <summary>
        /// Removes every pending line for this product and technician at any price, so all merged
        /// rows of that product disappear together.
        /// </summary>
        private void OnDeletedItem(object sender, EventArgs e)
        {
            Control control = (Control)sender;
            ProductOrder service = (ProductOrder)control.Tag;

            var listPro = this._productPending.Where(i => i.EmployeeID.Equals(service.EmployeeID) && i.ID.Equals(service.ID)).ToList();
            foreach (var item in listPro)
                this._productPending.Remove(item);
            this.Calculator();
        }

        /// <summary>
        /// Makes the clicked technician the current employee, so new services go to them. It clears
        /// the selected item, so a transfer then acts on all of that technician's lines. The
        /// service grid is not reloaded here.
        /// </summary>
        private void OnSelectedTechnician(object sender, EventArgs e)
        {
            Control control = (Control)sender;
            var empID = control.Tag.GetString().ToInt();

            this._employeeID = empID;
            this.lblEmployee.Text = DisplayName(EmployeeCurrent);
            this.SetActiveItem(null, null);
        }

        /// <summary>
        /// Makes the line's technician current. The receipt row is the label's grandparent, and
        /// that row gets highlighted.
        /// </summary>
        private void OnSelectedItem(object sender, EventArgs e)
        {
            Control control = (Control)sender;
            ProductOrder service = (ProductOrder)control.Tag;

            this._employeeID = service.EmployeeID;
            this.lblEmployee.Text = DisplayName(EmployeeCurrent);

            this.SetActiveItem(control.Parent.Parent, service);
        }

        /// <summary>
        /// Types D and C cannot be repriced. The new price is written to every pending line with
        /// the same product, old price and technician, so those lines still merge into one row.
        /// </summary>
        private void OnChangePriceItem(object sender, EventArgs e)
        {
            OnSelectedItem(sender, e);

            Control control = (Control)sender;
            ProductOrder service = (ProductOrder)control.Tag;

            if (service.Type == "D" || service.Type == "C") return;

            frmMoney box = new frmMoney()
            {
                _Title = String.Format(Lang.change_price_title, service.Price, service.Name)
            };
            box.ShowDialog();
            if (!box._IsOK)
                return;

            var list = this._productPending.Where(i => i.ID.Equals(service.ID) && i.Price.Value.Equals(service.Price) && i.EmployeeID.Equals(service.EmployeeID)).ToList();
            foreach (var item in list)
                item.Price = box._Value;

            this.Calculator();
        }

        /// <summary>
        /// The matching lines are not edited; instead a correction line with the difference is
        /// appended, so the merged quantity equals the input. Example: at 3 units, entering 5 adds
        /// a +2 line and entering 1 adds a −2 line. Types D, C and T cannot be changed. An input of
        /// 0 or less asks whether to remove all matching lines.
        /// </summary>
        private void OnChangeQtyItem(object sender, EventArgs e)
        {
            OnSelectedItem(sender, e);

            Control control = (Control)sender;
            ProductOrder service = (ProductOrder)control.Tag;

            if (service.Type == "D" || service.Type == "C" || service.Type == "T") return;

            frmNumber box = new frmNumber()
            {
                _Title = String.Format(Lang.change_qty_title, service.Name)
            };
            box.ShowDialog();
            if (!box._IsOK)
                return;

            var list = this._productPending.Where(i => i.ID.Equals(service.ID) && i.Price.Value.Equals(service.Price) && i.EmployeeID.Equals(service.EmployeeID)).ToList();
            // Any fractional part of the entered value is dropped by the cast.
            var qtyInput = (int)box._Value;
            if (qtyInput > 0)
            {
                var qty = list.Sum(i => i.Qty ?? 0);

                if (qtyInput > qty)
                {
                    var product = new ProductOrder();
                    product.No = ++this._numberItemInGrid;
                    product.ID = service.ID;
                    product.Name = service.Name;
                    product.Qty = qtyInput - qty;
                    product.Type = service.Type;
                    product.Price = service.Price;
                    product.PC = service.PC;
                    product.Tax = service.Tax;
                    product.Total = (service.Price ?? 0) * (product.Qty ?? 0);
                    product.EmployeeID = service.EmployeeID;
                    product.EmployeeName = service.EmployeeName;
                    this._productPending.Add(product);
                }
                else if (qtyInput < qty)
                {
                    var product = new ProductOrder();
                    product.No = ++this._numberItemInGrid;
                    product.ID = service.ID;
                    product.Name = service.Name;
                    product.Qty = qtyInput - qty;
                    product.Type = service.Type;
                    product.Price = service.Price;
                    product.PC = service.PC;
                    product.Tax = service.Tax;
                    product.Total = (service.Price ?? 0) * (product.Qty ?? 0);
                    product.EmployeeID = service.EmployeeID;
                    product.EmployeeName = service.EmployeeName;
                    this._productPending.Add(product);
                }
            }
            else
            {
                frmYesNo yesno = new frmYesNo(Lang.change_qty_zero);
                yesno.ShowDialog();
                if (yesno._IsOK)
                {
                    foreach (var item in list)
                        this._productPending.Remove(item);
                }
            }

            this.Calculator();
        }

        /// <summary>
        /// The clear-all button is enabled only while lines are pending.
        /// </summary>
        private void ToggleButton(bool toggle = false)
        {
            this.sbtnClearAll.Enabled = toggle;
        }

        /// <summary>
        /// Subtotal is the sum of price × qty. Tax adds price × Tax / 100 × qty per line, and total
        /// is their sum. Worked time sums qty × WorkTime over lines of type S, in minutes. Example:
        /// a 100 line with Tax 8 gives tax 8 and total 108, and 95 minutes shows as "01:35". Price
        /// and Qty must be set on every line.
        /// </summary>
        private void Calculator()
        {
            decimal subTotal = this._productPending.Sum(i => i.Price.Value * i.Qty.Value);
            decimal tax = this._productPending.Sum(i => i.Price.Value * i.Tax / 100 * i.Qty.Value);
            decimal total = subTotal + tax;
            var timeWorked = this._productPending.Where(i => i.Type.Equals("S")).Sum(i => i.Qty.Value * i.WorkTime);
            this.lblTimeWorking.Text = string.Format("{0:00}:{1:00}", timeWorked / 60, timeWorked % 60);

            this.lblSubTotal.Text = string.Format("$ {0:#,#0.00}", subTotal);
            this.lblTax.Text = string.Format("$ {0:#,#0.00}", tax);
            this.lblTotal.Text = string.Format("$ {0:#,#0.00}", total);

            this.LoadGrid();
        }

        /// <summary>
        /// Leaves _isOK false, so the caller treats the close as cancelled.
        /// </summary>
        private void sbtnExit_Click(object sender, EventArgs e)
        {
            this._isOK = false;
            this.Close();
        }

        /// <summary>
        /// Removes the line appended last, which may be a quantity correction line rather than a
        /// selected service.
        /// </summary>
        private void sbtnUndo_Click(object sender, EventArgs e)
        {
            if (this._productPending.Count <= 0) return;
            this._productPending.RemoveAt(this._productPending.Count - 1);
            this.ToggleButton(this._productPending.Count > 0);
            this.Calculator();
        }

        private void sbtnClearAll_Click(object sender, EventArgs e)
        {
            this._productPending = new List<ProductOrder>();
            this.ToggleButton(this._productPending.Count > 0);
            this.Calculator();
        }

        /// <summary>
        /// Opens the technician picker with the current employee preselected and adopts whatever id
        /// it returns. A Technician row is appended to the receipt directly; the next LoadGrid
        /// replaces it.
        /// </summary>
        private void sbtnChangeTechnician_Click(object sender, EventArgs e)
        {
            frmTechnician frm = new frmTechnician();
            frm._employeeID = this._employeeID;
            frm.ShowDialog();

            this._employeeID = frm._employeeID;

            Employee employee = EmployeeCurrent;
            Technician technician = new Technician()
            {
                EmployeeName = DisplayName(employee) + string.Format(Lang.service_count, 0),
            };
            technician.sbtnRemove.Visible = false;
            technician.Margin = new Padding(0);
            technician.Width = this.flowLayoutReceipt.Width;
            technician.lblTechnician.Tag = this._employeeID;

            technician.lblTechnician.Click += OnSelectedTechnician;
            this.flowLayoutReceipt.Controls.Add(technician);

            this.lblEmployee.Text = DisplayName(employee);
        }

        /// <summary>
        /// With no pending lines, a message is shown, and the method returns only when that dialog
        /// reports OK. Otherwise the lines are saved and the employee service cache is cleared.
        /// </summary>
        private void sbtnComplete_Click(object sender, EventArgs e)
        {
            if (this._productPending.Count == 0)
            {
                string msg = Lang.service_have_not_selected;
                frmOK ok = new frmOK(msg);
                ok.ShowDialog();
                if (ok._IsOK)
                {
                    return;
                }
            }
            this.SaveOrder(true);
            _Di._employeeService.ClearCache();
        }

        /// <summary>
        /// Builds one AppointmentDetailView per technician (name and id). PID lists the distinct
        /// product ids, separated by commas. WorkTime sums each line's WorkTime, and Qualtity sums
        /// the quantities. Afterwards it sets the result flags and closes the form. If anything
        /// throws, the error is logged twice and shown, the form stays open, and _appointmentDetail
        /// may be left partly rebuilt.
        /// </summary>
        private void SaveOrder(bool status, string msg = "", bool addMore = false)
        {
            try
            {
                this._appointmentDetail = new List<AppointmentDetailView>();

                var employeeGroup = this._productPending.GroupBy(i => new { i.EmployeeName, i.EmployeeID }).ToList();
                foreach (var employee in employeeGroup)
                {
                    AppointmentDetailView item = new AppointmentDetailView();
                    item.Name = employee.Key.EmployeeName;
                    item.PID = string.Join(",", employee.GroupBy(i => i.ID).Select(i => i.Key));
                    // There is one entry per product and price, written as "id|qty|price" with two
                    // decimals. Example: three units of product 12 at 15 give "12|3|15.00".
                    item.QtyPrice = string.Join(",", employee.GroupBy(i => new { i.ID, i.Price })
                                            .Select(i => string.Format("{0}|{1}|{2:0.00}", i.Key.ID, i.Sum(g => g.Qty), i.Key.Price)));
                    item.WorkTime = employee.Sum(i => i.WorkTime);
                    item.Qualtity = employee.Sum(p => p.Qty ?? 0);
                    item.EmployeeID = employee.Key.EmployeeID;
                    this._appointmentDetail.Add(item);
                }
                this._isOK = true;
                this._addMore = addMore;
                this.Close();
            }
            catch (Exception ex)
            {
                WriteLog("frmChooseService", "SaveOrder", ex.ToAllMessages());
                _Di._messageService.WriteLogError("Choose service", "SaveOrder", ex.ToAllMessages());
                new frmOK(ex.ToAllMessages()).ShowDialog();
            }
        }

        /// <summary>
        /// Moves either the lines matching the selected item or all of the current technician's
        /// lines to a technician chosen in a dialog. The chosen technician becomes the current
        /// employee before the confirmation, so declining still leaves them current.
        /// </summary>
        private void sbtnTransferCredit_Click(object sender, EventArgs e)
        {
            List<ProductOrder> productList = new List<ProductOrder>();
            string confirmText = "";
            if (_serviceSelected != null)
            {
                confirmText = string.Format(Lang.transfer_item_to_technician, _serviceSelected.Name, _serviceSelected.EmployeeName);
                productList = _productPending.Where(i => i.ID.Equals(_serviceSelected.ID) && i.Price.Value.Equals(_serviceSelected.Price) && i.EmployeeID.Equals(_serviceSelected.EmployeeID)).ToList();
            }
            else
            {
                Employee employee = EmployeeCurrent;
                if (employee == null)
                {
                    new frmOK(Lang.technician_select).ShowDialog();
                    return;
                }
                confirmText = string.Format(Lang.transfer_items_to_technician, DisplayName(employee));
                // Without a selected item, a current employee is required.
                productList = _productPending.Where(i => i.EmployeeID.Equals(employee.Id)).ToList();
            }
            if (productList.Any())
            {
                frmTechnician frm = new frmTechnician();
                frm.ShowDialog();
                if (frm._employeeID > 0)
                {
                    Employee employeeNew = _Di._employeeService.Find(frm._employeeID);

                    this._employeeID = employeeNew.Id;
                    this.lblEmployee.Text = DisplayName(employeeNew);

                    frmYesNo yesno = new frmYesNo(string.Format(Lang.transfer_item_confirm, confirmText, DisplayName(employeeNew)));
                    yesno.ShowDialog();
                    if (!yesno._IsOK)
                        return;

                    foreach (var item in productList)
                    {
                        item.EmployeeID = employeeNew.Id;
                        item.EmployeeName = DisplayName(employeeNew);
                    }
                    this.Calculator();
                }
            }
            else
            {
                new frmOK(Lang.please_select_sale_item).ShowDialog();
            }
        }

        /// <summary>
        /// Switches to service mode, where new lines get no tax, and reloads the lists and category
        /// grid.
        /// </summary>
        private void sbtnServiceItems_Click(object sender, EventArgs e)
        {
            this._typeService = "service";
            this.ReloadData();
            LoadCategory();
        }

        /// <summary>
        /// Reloads only when the global FlagEditService is set, and clears the flag after the
        /// reload. Exceptions are logged and not rethrown, so a failed reload does not escape the
        /// timer handler.
        /// </summary>
        private void timerCheckService_Tick(object sender, EventArgs e)
        {
            try
            {
                if (!Globals.FlagEditService)
                    return;

                this.ReloadData();
                this.LoadCategory();
                Globals.FlagEditService = false;
            }
            catch (Exception ex)
            {
                WriteLog("frmChooseService", "timerCheckService_Tick:1029", ex.ToAllMessages());
                _Di._messageService.WriteLogError("frmChooseService", "timerCheckService_Tick:1029", ex.ToAllMessages());
            }
        }

        /// <summary>
        /// Closes without changing _isOK.
        /// </summary>
        private void sbtnCancle_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// frmQuickItem builds a line for the current category. The line is assigned to the current
        /// employee and the next line number. There is no check for a selected employee, so
        /// _employeeID may be 0 here.
        /// </summary>
        private void sbtnQuickSale_Click(object sender, EventArgs e)
        {
            LanviRix.Forms.Modules.SalesItem.frmQuickItem frm = new LanviRix.Forms.Modules.SalesItem.frmQuickItem();
            frm._CategoryID = this._categoryID.ToInt();
            frm.ShowDialog();
            if (!frm._IsOK)
                return;

            var product = frm._ProductOrder;
            product.EmployeeID = this._employeeID;
            product.EmployeeName = DisplayName(EmployeeCurrent);
            product.No = ++this._numberItemInGrid;
            this._productPending.Add(product);

            this.ToggleButton(this._productPending.Count > 0);
            this.Calculator();
        }

        /// <summary>
        /// Stops at the first page. LoadGrid rebuilds the receipt and the arrow states.
        /// </summary>
        private void sbtnReceiptPrev_Click(object sender, EventArgs e)
        {
            if (this._pageReceiptCurrent <= 1)
                return;

            this._pageReceiptCurrent = this._pageReceiptCurrent - 1;
            this.LoadGrid();
        }

        /// <summary>
        /// There is no bound check here, because LoadGrid clamps the page to its total.
        /// </summary>
        private void sbtnReceiptNext_Click(object sender, EventArgs e)
        {
            this._pageReceiptCurrent = this._pageReceiptCurrent + 1;
            this.LoadGrid();
        }

        /// <summary>
        /// Switches to product mode, where new lines get Globals.ProductTax, and reloads the lists
        /// and category grid.
        /// </summary>
        private void sbtnSpecialService_Click(object sender, EventArgs e)
        {
            this._typeService = "product";
            this.ReloadData();
            LoadCategory();
        }

        /// <summary>
        /// Saves the same way as completing, but sets _addMore so the caller can ask for another
        /// technician. This path has no check for an empty list.
        /// </summary>
        private void sbtnAddTech_Click(object sender, EventArgs e)
        {
            this.SaveOrder(true, "", true);
            _Di._employeeService.ClearCache();
        }
    }
}
