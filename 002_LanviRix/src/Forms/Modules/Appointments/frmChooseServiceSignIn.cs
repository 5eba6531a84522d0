/*
 * Lets a user pick services from paged category and service tile grids into a pending list, shows
 * that list as a paged receipt with subtotal, tax, total and total working time, and on completion
 * groups the picks per employee into appointment detail rows and settles an employee id before
 * closing. Load defers the first build to the UI thread: LoadCategory builds the category page and
 * selects its first category, which fills the service grid through LoadItems, and LoadOrder starts
 * an empty pending list. Every change to the pending list goes through Calculator, which refreshes
 * the totals and redraws the receipt through LoadGrid. The public fields _isOK, _employeeID,
 * _appointmentDetail and _addMore hold the outcome once the form closes, and Reset puts all state
 * back so one instance can be shown again.
 */
#region NameSpace

using LanviRix.Forms.Base;
using LanviRix.Forms.Modules.Orders;
using LanviRix.Forms.Tools;
using LanviRix.Localization;
using LanviRix.Models.Entity;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Tai;
using Tai.Core;
using Tai.Core.Domain.Categories;
using Tai.Core.Domain.Orders;
using Tai.Core.Domain.Products;
using Tai.Core.Utilities;

#endregion NameSpace

namespace LanviRix.Forms.Modules.Appointments
{
    public partial class frmChooseServiceSignIn : frmBaseSmall
    {
        #region Properties

        /// <summary>
        /// One-based page of the category grid; LoadCategory clamps it into 1.._pageCatTotal.
        /// </summary>
        private int _pageCatCurrent = 1;

        /// <summary>
        /// Category page count as computed by LoadCategory, including the extra page its trailing
        /// increment adds.
        /// </summary>
        private int _pageCatTotal = 0;

        private int _pageItemCurrent = 1;

        private int _pageItemTotal = 0;

        /// <summary>
        /// Id of the selected category kept as a string; LoadItems converts it to an int before
        /// filtering.
        /// </summary>
        private string _categoryID = "";

        /// <summary>
        /// Pending picks. One product can hold several rows here, because quantity edits append
        /// positive or negative adjustment rows; LoadGrid and SaveOrder merge them by grouping.
        /// </summary>
        private List<ProductOrder> _productPending = new List<ProductOrder>();

        public int _orderID = 0;

        /// <summary>
        /// Becomes true only when SaveOrder closes the form after an employee is settled; Exit sets
        /// it false.
        /// </summary>
        public bool _isOK = false;

        public bool _addMore = false;

        /// <summary>
        /// -1 means no employee yet. A value above 0 set before completion makes SaveOrder skip the
        /// technician picker.
        /// </summary>
        public int _employeeID = -1;

        /// <summary>
        /// Receipt row last highlighted by SetActiveItem.
        /// </summary>
        private ProductOrder _serviceSelected = null;

        /// <summary>
        /// Running counter for ProductOrder.No; LoadGrid orders the merged receipt rows by the
        /// smallest No in each group, so rows keep the order they were first added.
        /// </summary>
        private int _numberItemInGrid = 0;

        /// <summary>
        /// With "service", newly added rows get 0 tax; any other value gives them
        /// Globals.ProductTax.
        /// </summary>
        private string _typeService = "service";

        /// <summary>
        /// Rebuilt by SaveOrder with one entry per employee group of the pending list.
        /// </summary>
        public List<AppointmentDetailView> _appointmentDetail = new List<AppointmentDetailView>();

        private int _pageReceiptCurrent = 1;

        private int _pageReceiptTotal = 0;

        /// <summary>
        /// Tiles per page (columns times rows). InitTableCell and Reset replace these starting
        /// values with the sizes from Globals.
        /// </summary>
        private int _pageSize = 30;
        private int _pageSizeCat = 12;

        #endregion Properties

        #region Init

        public frmChooseServiceSignIn()
        {
            // InitTableCell needs the panels that InitializeComponent creates, so it has to run
            // after it.
            InitializeComponent();
            WindownState();
            FormBorderStyle = FormBorderStyle.None;
            InitTableCell();
        }

        /// <summary>
        /// Restores every field to its starting value and empties the receipt; the category and
        /// service grids are left as they are.
        /// </summary>
        public void Reset()
        {
            _appointmentDetail = new List<AppointmentDetailView>();
            _productPending = new List<ProductOrder>();
            WindowState = FormWindowState.Maximized;

            _pageCatCurrent = 1;
            _pageItemCurrent = 1;
            _categoryID = "";
            _pageCatTotal = 0;
            _pageItemTotal = 0;

            _orderID = 0;
            _isOK = false;
            _addMore = false;
            _employeeID = -1;
            _serviceSelected = null;
            _numberItemInGrid = 0;
            _typeService = "service";
            _pageReceiptCurrent = 1;
            _pageReceiptTotal = 0;

            lblTimeWorking.Text = "";
            lblSubTotal.Text = string.Format("$ {0:#,#0.00}", 0);
            lblTax.Text = string.Format("$ {0:#,#0.00}", 0);
            lblTotal.Text = string.Format("$ {0:#,#0.00}", 0);

            // The old receipt rows are disposed before Clear, because Clear only detaches them
            // from the panel.
            SuspendUpdate.SuspendTN(flowLayoutReceipt);
            foreach (Control item in flowLayoutReceipt.Controls.Cast<Control>().ToList())
                item.Dispose();
            flowLayoutReceipt.Controls.Clear();
            SuspendUpdate.ResumeTN(flowLayoutReceipt);

            // Page sizes are read again so that grid dimensions changed in Globals are picked up.
            _pageSize = Globals.Grid_SaleItem_Column * Globals.Grid_SaleItem_Row;
            _pageSizeCat = Globals.Grid_Category_Column * Globals.Grid_Category_Row;
        }

        private void frmChooseServiceSignIn_Load(object sender, EventArgs e)
        {
            // A background thread waits 500 ms and then marshals the build onto the UI thread with
            // Invoke, so Load itself returns at once.
            var thr = new Thread(() =>
            {
                Thread.Sleep(500);
                try
                {
                    Invoke(new MethodInvoker(() =>
                    {
                        SuspendUpdate.SuspendTN(this);
                        LoadCategory();
                        LoadOrder();
                        // Cleared after a fresh build so the timer does not rebuild the categories
                        // again straight away.
                        Globals.FlagEditService = false;
                        SuspendUpdate.ResumeTN(this);
                    }));
                }
                catch (InvalidOperationException)
                {
                    // Invoke throws InvalidOperationException when the form was closed or its
                    // handle is gone during the delay; the exception is swallowed only in that
                    // case and rethrown otherwise.
                    if (!IsDisposed && IsHandleCreated) throw;
                }
            });

            // As a background thread it does not keep the process alive if the application exits
            // during the delay.
            thr.IsBackground = true;
            thr.Start();
        }

        /// <summary>
        /// Splits both tables into equal percentage rows and columns from the grid sizes in
        /// Globals, for example 5 columns give 20% each and 4 rows give 25% each.
        /// </summary>
        private void InitTableCell()
        {
            SuspendUpdate.SuspendTN(tableLayoutService);
            tableLayoutService.RowStyles.Clear();
            tableLayoutService.ColumnStyles.Clear();
            _pageSize = Globals.Grid_SaleItem_Column * Globals.Grid_SaleItem_Row;
            _pageSizeCat = Globals.Grid_Category_Column * Globals.Grid_Category_Row;

            tableLayoutService.ColumnCount = Globals.Grid_SaleItem_Column;
            tableLayoutService.RowCount = Globals.Grid_SaleItem_Row;

            var width = 100f;
            var height = 100f;
            var width_percent = width / Globals.Grid_SaleItem_Column;
            var height_percent = height / Globals.Grid_SaleItem_Row;

            for (int row = 0; row < Globals.Grid_SaleItem_Row; row++)
            {
                tableLayoutService.RowStyles.Add(new RowStyle(SizeType.Percent, height_percent));
            }

            for (int column = 0; column < Globals.Grid_SaleItem_Column; column++)
            {
                tableLayoutService.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, width_percent));
            }

            SuspendUpdate.ResumeTN(tableLayoutService);

            SuspendUpdate.SuspendTN(tableLayoutCategory);
            tableLayoutCategory.ColumnStyles.Clear();
            tableLayoutCategory.RowStyles.Clear();
            tableLayoutCategory.ColumnCount = Globals.Grid_Category_Column;
            tableLayoutCategory.RowCount = Globals.Grid_Category_Row;

            width_percent = width / Globals.Grid_Category_Column;
            height_percent = height / Globals.Grid_Category_Row;

            for (int row = 0; row < Globals.Grid_Category_Row; row++)
            {
                tableLayoutCategory.RowStyles.Add(new RowStyle(SizeType.Percent, height_percent));
            }

            for (int column = 0; column < Globals.Grid_Category_Column; column++)
            {
                tableLayoutCategory.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, width_percent));
            }
            SuspendUpdate.ResumeTN(tableLayoutCategory);
        }

        private void LoadOrder()
        {
            // Starts with an empty list, so ToggleButton disables Clear All and Calculator draws
            // zero totals and a receipt with only its header.
            _productPending = new List<ProductOrder>();

            ToggleButton(_productPending.Count > 0);
            Calculator();
        }

        #endregion Init

        #region Action

        /// <summary>
        /// Highlight the active category
        /// </summary>
        /// <param name="controlActive"></param>
        private void SetActiveCategory(Button controlActive)
        {
            // Gives every category tile a silver border, then marks only the given button red.
            foreach (Control item in tableLayoutCategory.Controls)
            {
                if (item is LanviRix.UControl.ItemCategory)
                {
                    ((LanviRix.UControl.ItemCategory)item).btnItem.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
                }
            }
            controlActive.FlatAppearance.BorderColor = System.Drawing.Color.Red;
        }

        /// <summary>
        /// Paints every receipt row white and the given row light green. A null control only
        /// records the selected service.
        /// </summary>
        private void SetActiveItem(Control controlActive, ProductOrder service)
        {
            foreach (Control control in flowLayoutReceipt.Controls)
            {
                if (control is Forms.Controls.ReceiptItem.Item)
                    ((Forms.Controls.ReceiptItem.Item)control).BackColor = Color.White;
            }
            _serviceSelected = service;
            if (controlActive != null)
                (controlActive as Forms.Controls.ReceiptItem.Item).BackColor = Color.LightGreen;
        }

        #region Category

        public void LoadCategory()
        {
            // Only active categories are shown; their Order value is used as a one-based slot
            // across all pages.
            var categories = Globals.ServiceCats
                            .Where(i => i.Status == Status.Active)
                            .ToList();

            var maxOrder = categories.Count > 0 ? categories.Max(i => i.Order) : 0;
            // Categories with no Order (0) are numbered after the highest Order.
            var orderOf = categories.ToDictionary(i => i.Id, i => i.Order == 0 ? ++maxOrder : i.Order);
            _pageCatTotal = maxOrder == 0 ? categories.Count : maxOrder;
            if (_pageCatTotal > 0)
            {
                // Ceiling division followed by one extra page. Example: the highest slot 6 with 12
                // tiles per page gives 0 + 1 = 1 page, and the increment then makes it 2.
                _pageCatTotal = (_pageCatTotal / _pageSizeCat) + ((_pageCatTotal % _pageSizeCat) > 0 ? 1 : 0);
            }
            _pageCatTotal++;

            if (_pageCatCurrent > _pageCatTotal) _pageCatCurrent = _pageCatTotal;
            else if (_pageCatCurrent < 1)
            {
                _pageCatCurrent = 1;
            }

            ButtonArrow(ref sbtnCatNext, _pageCatCurrent < _pageCatTotal);
            ButtonArrow(ref sbtnCatPrev, _pageCatCurrent > 1);

            // Page p shows slots (p-1)*size+1 through p*size; for page 2 with size 12 that is
            // slots 13 to 24.
            int skip = (_pageCatCurrent - 1) * _pageSizeCat;
            int take = _pageCatCurrent * _pageSizeCat;

            categories = categories.Where(i => orderOf[i.Id] > skip && orderOf[i.Id] <= take).ToList();

            int rowIndex = 0;
            int colIndex = 0;
            // With no category on this page nothing gets selected to reload the services, so the
            // service grid is emptied here instead.
            if (categories.Count == 0)
            {
                SuspendUpdate.SuspendTN(tableLayoutService);
                foreach (Control item in tableLayoutService.Controls.Cast<Control>().ToList())
                {
                    (item as LanviRix.UControl.ItemProduct)?.btnItem.BackgroundImage?.Dispose();
                    item.Dispose();
                }
                tableLayoutService.Controls.Clear();
                SuspendUpdate.ResumeTN(tableLayoutService);
            }
            SuspendUpdate.SuspendTN(tableLayoutCategory);
            foreach (Control item in tableLayoutCategory.Controls.Cast<Control>().ToList())
                item.Dispose();
            tableLayoutCategory.Controls.Clear();
            int index = 0;
            foreach (var i in categories)
            {
                var control = new LanviRix.UControl.ItemCategory(i.Id, i.Name);
                control.Tag = i.Id;
                control.Dock = DockStyle.Fill;
                control.Name = "Category_" + i.Id;
                control.Margin = new Padding(0);
                control.btnItem.BackColor = GetColor(i.Path2);
                control.btnItem.ForeColor = GetColor(i.Path3);
                control.Font = new Font("Arial", 12, FontStyle.Bold);
                control.SetEvent(OnSelectedCategory);

                // The cell comes from the slot's offset within the page. Example: size 12, 4
                // columns, slot 6 on page 1 gives offset 5, so column 1 and row 1.
                colIndex = (orderOf[i.Id] - 1 - (_pageCatCurrent - 1) * _pageSizeCat) % Globals.Grid_Category_Column;
                rowIndex = (orderOf[i.Id] - 1 - (_pageCatCurrent - 1) * _pageSizeCat) / Globals.Grid_Category_Column;
                tableLayoutCategory.Controls.Add(control, colIndex, rowIndex);

                control.SetLocation();
                // The first category in list order (not necessarily the top-left cell) is
                // selected, which reloads the service grid for it.
                if (index == 0)
                {
                    SelectCategory(i.Id.GetString());
                    SetActiveCategory(control.btnItem);
                }
                index++;
            }
            SuspendUpdate.ResumeTN(tableLayoutCategory);
        }

        private void OnSelectedCategory(object sender, EventArgs e)
        {
            var control = (Control)sender;
            // The click can come from the button or from a control inside it, in which case the
            // parent is taken as the button; the category id is read from the button's Tag.
            var button = control is Button ? (Button)control : (Button)control.Parent;
            SelectCategory(button.Tag.GetString());
            SetActiveCategory(button);
        }

        public void SelectCategory(string id)
        {
            _categoryID = id;
            LoadItems();
        }

        private void sbtnCatNext_Click(object sender, EventArgs e)
        {
            // No upper bound is checked here; LoadCategory clamps the page to _pageCatTotal.
            _pageCatCurrent++;
            LoadCategory();
        }

        private void sbtnCatPrev_Click(object sender, EventArgs e)
        {
            if (_pageCatCurrent > 1)
            {
                _pageCatCurrent--;
                LoadCategory();
            }
        }

        #endregion Category

        private void OnSelectedSaleItem(object sender, EventArgs e)
        {
            var control = ((Control)sender);
            var button = control is Button ? (Button)control : (Button)control.Parent;
            var IdService = button.Tag.GetString();
            // The product is looked up by the id held in the tile button's Tag.
            var product = _Di._productService.Find(IdService.ToInt());

            // Apply the preset weekday discount to the opening price
            decimal currentService = product.Price;

            // The preset discount applies only from DiscountPresetDate onward and only on flagged
            // weekdays. Example: price 30, DiscountPreset 5, Monday flagged, today a Monday, so
            // the price is 25. Only one weekday matches a given date, so at most one deduction is
            // made.
            DateTime entryDate = DateTime.Today;
            if (product.DiscountPresetDate.HasValue)
            {
                if (entryDate >= product.DiscountPresetDate)
                {
                    if (product.DiscountPresetMon == true && entryDate.DayOfWeek == DayOfWeek.Monday)
                        currentService = currentService - product.DiscountPreset;

                    if (product.DiscountPresetTues == true && entryDate.DayOfWeek == DayOfWeek.Tuesday)
                        currentService = currentService - product.DiscountPreset;

                    if (product.DiscountPresetThur == true && entryDate.DayOfWeek == DayOfWeek.Thursday)
                        currentService = currentService - product.DiscountPreset;

                    if (product.DiscountPresetWeb == true && entryDate.DayOfWeek == DayOfWeek.Wednesday)
                        currentService = currentService - product.DiscountPreset;

                    if (product.DiscountPresetFri == true && entryDate.DayOfWeek == DayOfWeek.Friday)
                        currentService = currentService - product.DiscountPreset;

                    if (product.DiscountPresetSat == true && entryDate.DayOfWeek == DayOfWeek.Saturday)
                        currentService = currentService - product.DiscountPreset;

                    if (product.DiscountPresetSun == true && entryDate.DayOfWeek == DayOfWeek.Sunday)
                        currentService = currentService - product.DiscountPreset;
                }
            }

            // If the product is already pending, the first matching row gets one more unit at the
            // price it already has, and the discount just computed is not used.
            var services = _productPending.Where(i => i.ID.Equals(product.Id)).ToList();
            if (services.Any())
            {
                var serviceFinded = services.Take(1).SingleOrDefault() ?? new ProductOrder { Tax = Globals.ProductTax };

                serviceFinded.Qty = serviceFinded.Qty + 1;
            }
            else
            {
                // A new row takes the next No, the capitalised first letter of the product type,
                // the discounted price and a working time in minutes; no employee is set here.
                _productPending.Add(new ProductOrder
                {
                    No = ++_numberItemInGrid,
                    ID = product.Id,
                    Name = product.Name,
                    Qty = 1,
                    Type = product.Type.Substring(0, 1).ToUpFirstText(),
                    Price = currentService,
                    Tax = _typeService == "service" ? 0 : Globals.ProductTax,
                    PC = product.PricePC,
                    Total = currentService,
                    WorkTime = GetMinWorking(product.WorkTime)
                });
            }

            ToggleButton(_productPending.Count > 0);
            Calculator();
        }

        private int GetMinWorking(string time)
        {
            // An empty work time counts as 0 minutes; anything else goes through ToInt.
            if (time.IsEmpty()) return 0;
            return time.ToInt();
        }

        private void LoadItems()
        {
            // Only active services of the selected category are listed.
            int catID = _categoryID.ToInt();
            var Services = Globals.Services.Where(i => i.cID.HasValue && i.cID.Value.Equals(catID) && i.Status == Status.Active).ToList();

            var maxOrder = Services.Count > 0 ? Services.Max(i => i.Order) : 0;
            // Pages are counted the same way as in LoadCategory, from the highest Order, with one
            // extra page added.
            _pageItemTotal = maxOrder == 0 ? Services.Count : maxOrder;
            if (_pageItemTotal > 0)
            {
                _pageItemTotal = (_pageItemTotal / _pageSize) + ((_pageItemTotal % _pageSize) > 0 ? 1 : 0);
            }
            _pageItemTotal++;

            if (_pageItemCurrent > _pageItemTotal) _pageItemCurrent = _pageItemTotal;
            else if (_pageCatCurrent < 1)
            {
                _pageItemCurrent = 1;
            }

            ButtonArrow(ref sbtnNext, _pageItemCurrent < _pageItemTotal);
            ButtonArrow(ref sbtnPrev, _pageItemCurrent > 1);

            int skip = (_pageItemCurrent - 1) * _pageSize;
            int take = _pageItemCurrent * _pageSize;
            // A service shows only when its Order lies in (skip, take], so a service with Order 0
            // falls outside every page. Its cell comes from its stored Col and Row, not from its
            // Order.
            Services = Services.Where(i => i.Order > skip && i.Order <= take).ToList();

            int rowIndex = 0;
            int colIndex = 0;

            SuspendUpdate.SuspendTN(tableLayoutService);
            foreach (Control item in tableLayoutService.Controls.Cast<Control>().ToList())
            {
                (item as LanviRix.UControl.ItemProduct)?.btnItem.BackgroundImage?.Dispose();
                item.Dispose();
            }
            tableLayoutService.Controls.Clear();
            foreach (var i in Services)
            {
                var price = i.Price;
                // A service priced at Globals.VirtualPrice is shown on its tile with price 0.
                if (i.Price == Globals.VirtualPrice)
                {
                    price = 0;
                }
                var control = new LanviRix.UControl.ItemProduct()
                {
                    Id = i.Id.ToString(),
                    ItemName = i.Name,
                    ItemType = i.Type == "product" ? string.Format("Qty: {0}", i.Qualtity) : i.Type.Substring(0, 1),
                    ItemPrice = price
                };
                control.Tag = control.Id;
                control.Name = "SaleItem_" + control.Id;
                control.Dock = DockStyle.Fill;
                control.Margin = new Padding(0);
                control.btnItem.BackColor = GetColor(i.BackgroundColor);
                control.btnItem.ForeColor = GetColor(i.ForeColor, "fore");
                if (i.Path.HasValue())
                {
                    control.Path = i.Path;
                    // The tile image is decoded from Base64 and disposed together with the tile
                    // when the grid is rebuilt.
                    control.btnItem.BackgroundImage = ImageHelper.ImageFromBase64(i.Path);
                }
                control.SetEvent(OnSelectedSaleItem);
                control.lblType.Visible = i.Type == "product";
                colIndex = i.Col;
                rowIndex = i.Row;
                tableLayoutService.Controls.Add(control, colIndex, rowIndex);
                control.SetLocation();
            }
            SuspendUpdate.ResumeTN(tableLayoutService);
        }

        private void sbtnPrev_Click(object sender, EventArgs e)
        {
            if (_pageItemCurrent > 1)
            {
                _pageItemCurrent--;
                LoadItems();
            }
        }

        private void sbtnNext_Click(object sender, EventArgs e)
        {
            _pageItemCurrent++;
            LoadItems();
        }

        private void LoadGrid()
        {
            var typeIgnore = new string[] { "T", "D", "C" };
            // Percent discount rows ("D" rows whose name holds "Discount %") are priced again from
            // the current picks of the same employee, ignoring T, D and C rows.
            var sale = _productPending.Where(i => i.Type.Equals("D") && i.Name.Contains("Discount %"));
            foreach (var item in sale)
            {
                decimal percent = item.Name.Replace("Discount %", "").ToDecimal();
                decimal totalSale = _productPending.Where(i => i.EmployeeID.Equals(item.EmployeeID) && !typeIgnore.Contains(i.Type)).Sum(i => i.Price.Value * i.Qty.Value);
                // Example: "Discount %10" over picks of 85 gives 8.5, and Math.Round to even makes
                // that 8, so the row price and total become -8.
                decimal total = Math.Round((totalSale * percent) / 100, 0);
                item.Price = total * (-1);
                item.Total = total * (-1);
            }
            DateTime startDate = DateTime.Today.AddMinutes(-1);
            DateTime endDate = DateTime.Today.AddDays(1);
            // Rows that share ID, name, type, price and employee are merged into one receipt row:
            // their quantities are added (negative adjustment rows subtract), and the smallest No
            // keeps the row in its first position.
            var products = _productPending.GroupBy(i => new { i.ID, i.Name, i.Type, i.Price, i.EmployeeID, i.EmployeeName }).Select(i => new ProductOrder
            {
                No = i.Min(g => g.No),
                ID = i.Key.ID,
                Name = i.Key.Name,
                Type = i.Key.Type,
                Qty = i.Sum(g => g.Qty ?? 0),
                EmployeeID = i.Key.EmployeeID,
                EmployeeName = i.Key.EmployeeName,
                Price = i.Key.Price,
                Total = i.Sum(g => g.Qty.Value * g.Price.Value)
            }).OrderBy(i => i.No);

            int totalItem = products.Count();
            // Each receipt row is 40 px and 40 px is kept for the header. Example: a height of 672
            // gives 632 / 40 = 15 rows per page.
            int itemPerPage = (flowLayoutReceipt.Height - 40) / 40;

            _pageReceiptTotal = totalItem / itemPerPage + ((totalItem % itemPerPage > 0) ? 1 : 0);
            // An empty list gives 0 pages, which the next two checks turn into page 1.
            if (_pageReceiptCurrent > _pageReceiptTotal)
            {
                _pageReceiptCurrent = _pageReceiptTotal;
            }
            if (_pageReceiptCurrent < 1)
            {
                _pageReceiptCurrent = 1;
            }

            ButtonArrow(ref sbtnReceiptNext, _pageReceiptCurrent < _pageReceiptTotal);
            ButtonArrow(ref sbtnReceiptPrev, _pageReceiptCurrent > 1);

            var productPaging = products.Skip((_pageReceiptCurrent - 1) * itemPerPage).Take(itemPerPage).ToList();

            var listEmployeeId = productPaging.Select(i => i.EmployeeID).ToList();
            var dbtechnicians = _Di._orderDetailService.GetList(string.Format(@" WHERE [OID] IS NOT NULL AND [OID] IN ( SELECT [Id] FROM [ellatra_order] WHERE [Status] = 4 ) 
                                                                        AND [EmployeeID] IS NOT NULL AND [EmployeeID] IN ({0}) 
                                                                        AND [CreatedDate] >= '{1}'
                                                                        AND [CreatedDate] <= '{2}' ", listEmployeeId.JoinSQL(),
                                                                                            startDate.DateTimeSQL(),
                                                                                            endDate.DateTimeSQL())).ToList();

            SuspendUpdate.SuspendTN(flowLayoutReceipt);
            foreach (Control item in flowLayoutReceipt.Controls.Cast<Control>().ToList())
                item.Dispose();
            flowLayoutReceipt.Controls.Clear();
            // The header is added first, then one row per merged item.
            var controlHeader = new Forms.Controls.ReceiptItem.TableHeader();
            controlHeader.Margin = new Padding(0);
            controlHeader.Width = flowLayoutReceipt.Width;
            flowLayoutReceipt.Controls.Add(controlHeader);
            foreach (var item in productPaging)
            {
                var control = new Forms.Controls.ReceiptItem.Item()
                {
                    Service = item.Name,
                    Qty = item.Qty,
                    Price = item.Price,
                };
                control.Margin = new Padding(0);
                control.Width = flowLayoutReceipt.Width;
                control.lblQty.Click += OnChangeQtyItem;
                control.lblPrice.Click += OnChangePriceItem;
                control.lblName.Click += OnSelectedItem;
                control.sbtnRemove.Click += OnDeletedItem;
                // The tags hold the merged copy, not the pending rows, so the handlers find
                // pending rows by ID, price and employee rather than by reference.
                control.lblPrice.Tag = control.lblQty.Tag = control.lblName.Tag = control.sbtnRemove.Tag = item;
                flowLayoutReceipt.Controls.Add(control);
            }
            SuspendUpdate.ResumeTN(flowLayoutReceipt);
        }

        /// <summary>
        /// After confirmation, removes every pending row of the employee whose id is in the
        /// sender's Tag.
        /// </summary>
        private void OnDeletedTechnician(object sender, EventArgs e)
        {
            var control = (Control)sender;
            var id = control.Tag.GetString().ToInt();
            var name = control.Text;
            var frm = new frmYesNo(string.Format(Lang.clearall_confirm, name), "");
            frm.ShowDialog();
            if (!frm._IsOK) return;
            var products = _productPending.Where(i => i.EmployeeID.Equals(id)).ToList();
            foreach (var product in products) _productPending.Remove(product);
            Calculator();
        }

        private void OnDeletedItem(object sender, EventArgs e)
        {
            var service = (ProductOrder)((Control)sender).Tag;
            // Removes every pending row of this product, whatever its price or employee.
            var products = _productPending.Where(i => i.ID.Equals(service.ID)).ToList();
            foreach (var product in products) _productPending.Remove(product);
            Calculator();
        }

        private void OnSelectedItem(object sender, EventArgs e)
        {
            var control = ((Control)sender);
            var service = (ProductOrder)control.Tag;
            // The clicked label is expected to sit two levels below its receipt row control.
            SetActiveItem(control.Parent.Parent, service);
        }

        private void OnChangePriceItem(object sender, EventArgs e)
        {
            OnSelectedItem(sender, e);
            var service = (ProductOrder)((Control)sender).Tag;
            // Discount (D) and C rows keep their price.
            if (service.Type == "D" || service.Type == "C") return;
            var frm = new Forms.Modules.Orders.frmMoney() { _Title = string.Format(Lang.change_price_title, service.Price, service.Name) };
            frm.ShowDialog();
            if (frm._IsOK == false) return;

            var products = _productPending.Where(i => i.ID.Equals(service.ID)
                                                   && i.Price.Value.Equals(service.Price)
                                                   && i.EmployeeID.Equals(service.EmployeeID)
                                                   ).ToList();
            // Every matching pending row gets the new price, so the rows still merge into one
            // receipt line afterwards.
            foreach (var product in products) product.Price = frm._Value;

            Calculator();
        }

        private void OnChangeQtyItem(object sender, EventArgs e)
        {
            OnSelectedItem(sender, e);
            var service = (ProductOrder)((Control)sender).Tag;
            if (service.Type == "D" || service.Type == "C" || service.Type == "T") return;
            var frm = new Forms.Tools.frmNumber() { _Title = string.Format(Lang.change_qty_title, service.Name) };
            frm.ShowDialog();
            if (frm._IsOK == false) return;

            var products = _productPending.Where(i => i.ID.Equals(service.ID)
                                                   && i.Price.Value.Equals(service.Price)
                                                   && i.EmployeeID.Equals(service.EmployeeID)
                                                   ).ToList();
            // The quantity is changed by appending a difference row instead of editing rows.
            // Example: current 3, new 5 appends Qty 2; new 1 appends Qty -2 with a negative total.
            // An unchanged quantity adds nothing.
            var newQty = (int)frm._Value;
            if (newQty > 0)
            {
                var currentQty = products.Sum(i => i.Qty ?? 0);
                if (newQty > currentQty)
                {
                    var product = new ProductOrder
                    {
                        No = ++_numberItemInGrid,
                        ID = service.ID,
                        Name = service.Name,
                        Qty = newQty - currentQty,
                        Type = service.Type,
                        Price = service.Price,
                        PC = service.PC,
                        Tax = service.Tax,
                        Total = service.Price.GetValueOrDefault(0) * (decimal)(newQty - currentQty),
                        EmployeeID = service.EmployeeID,
                        EmployeeName = service.EmployeeName
                    };
                    _productPending.Add(product);
                }
                else if (newQty < currentQty)
                {
                    var product = new ProductOrder
                    {
                        No = ++_numberItemInGrid,
                        ID = service.ID,
                        Name = service.Name,
                        Qty = newQty - currentQty,
                        Type = service.Type,
                        Price = service.Price,
                        PC = service.PC,
                        Tax = service.Tax,
                        Total = service.Price.GetValueOrDefault(0) * (decimal)(newQty - currentQty),
                        EmployeeID = service.EmployeeID,
                        EmployeeName = service.EmployeeName
                    };
                    _productPending.Add(product);
                }
            }
            else
            {
                // A quantity of 0 or less removes the matching rows, but only after confirmation.
                var frm1 = new frmYesNo(Lang.change_qty_zero, "");
                frm1.ShowDialog();
                if (frm1._IsOK)
                {
                    foreach (var product in products) _productPending.Remove(product);
                }
            }

            Calculator();
        }

        #region Button

        private void ToggleButton(bool toggle = false)
        {
            // Clear All is enabled only while picks are pending.
            sbtnClearAll.Enabled = toggle;
        }

        #endregion Button

        #region Calculator

        private void Calculator()
        {
            // Price and Qty must be non-null on every row. Tax is charged per row, for example
            // price 20, tax 8 and qty 2 add 3.2.
            var subtotal = _productPending.Sum(i => i.Price.Value * i.Qty.Value);
            var tax = _productPending.Sum(i => i.Price.Value * i.Tax / 100 * i.Qty.Value);
            var total = subtotal + tax;
            // Working time counts only "S" rows, qty times minutes. Example: 135 minutes is shown
            // as "02:15".
            var totalTimeWork = _productPending.Where(i => i.Type.Equals("S")).Sum(i => i.Qty.Value * i.WorkTime);

            lblTimeWorking.Text = string.Format("{0:00}:{1:00}", totalTimeWork / 60, totalTimeWork % 60);
            lblSubTotal.Text = string.Format("$ {0:#,#0.00}", subtotal);
            lblTax.Text = string.Format("$ {0:#,#0.00}", tax);
            lblTotal.Text = string.Format("$ {0:#,#0.00}", total);

            LoadGrid();
        }

        #endregion Calculator

        #endregion Button Action

        #region Buttom Action

        private void sbtnExit_Click(object sender, EventArgs e)
        {
            _isOK = false;
            Close();
        }

        private void sbtnUndo_Click(object sender, EventArgs e)
        {
            if (_productPending.Count <= 0) return;
            // Removes the row appended last, which may be a quantity adjustment rather than a
            // whole pick.
            _productPending.RemoveAt(_productPending.Count - 1);
            ToggleButton(_productPending.Count > 0);
            Calculator();
        }

        private void sbtnClearAll_Click(object sender, EventArgs e)
        {
            _productPending = new List<ProductOrder>();
            ToggleButton(_productPending.Count > 0);
            Calculator();
        }

        private void sbtnComplete_Click(object sender, EventArgs e)
        {
            // Without picks, completing stops only if the message dialog reports OK; when
            // Globals.QuickSignInNoService is set, an empty list goes through.
            if (_productPending.Count == 0 && !Globals.QuickSignInNoService)
            {
                var mss = Lang.service_have_not_selected;
                var msgs = new frmOK(mss, "");
                msgs.ShowDialog();
                if (msgs._IsOK)
                {
                    return;
                }
            }
            SaveOrder(true);
            // Runs after SaveOrder, including when SaveOrder leaves the form open.
            _Di._employeeService.ClearCache();
        }
        #endregion

        #region OTHER

        /// <summary>
        /// Build appointment details and choose the technician
        /// </summary>
        private void SaveOrder(bool status, string msg = "", bool addMore = false)
        {
            try
            {
                _appointmentDetail = new List<AppointmentDetailView>();
                // One detail per employee. PID joins the distinct product ids, and QtyPrice holds
                // "id|qty|price" for each id and price, such as "12|2|25.00". WorkTime adds the
                // row work times without multiplying them by quantity.
                var detailGroupEmployee = _productPending.GroupBy(i => new { i.EmployeeName, i.EmployeeID }).ToList();
                foreach (var item in detailGroupEmployee)
                {
                    var detail = new AppointmentDetailView();
                    detail.Name = item.Key.EmployeeName;
                    detail.PID = string.Join(",", item.GroupBy(i => i.ID).Select(i => i.Key));
                    detail.QtyPrice = string.Join(",", item.GroupBy(i => new { i.ID, i.Price }).Select(i => string.Format("{0}|{1}|{2:0.00}", i.Key.ID, i.Sum(g => g.Qty), i.Key.Price)));
                    detail.WorkTime = item.Sum(i => i.WorkTime);
                    detail.Qualtity = item.Sum(p => p.Qty ?? 0);
                    _appointmentDetail.Add(detail);
                }

                _addMore = addMore;

                // A preset employee, or quick sign-in without an employee (which gives id 0),
                // closes the form without asking.
                if (Globals.QuickSignInNoEmployee || _employeeID > 0)
                {
                    _employeeID = _employeeID > 0 ? _employeeID : 0;
                    _isOK = true;
                    Close();
                }
                else
                {
                    // The picker gets the joined product ids; if it returns -1, the form stays
                    // open with _isOK false.
                    string eID = string.Join(",", _appointmentDetail.Select(i => i.PID));
                    var frm = new frmTechnicianAnyOne() { _sID = eID };
                    frm.ShowDialog();
                    if (frm._employeeID == -1)
                    {
                        _isOK = false;
                        return;
                    }
                    _employeeID = frm._employeeID;
                    _isOK = true;
                    Close();
                }
            }
            catch (Exception ex)
            {
                // Failures are written to both logs and shown to the user, and the form stays
                // open.
                WriteLog("frmChooseServiceSignIn", "SaveOrder", ex.ToAllMessages());
                _Di._messageService.WriteLogError("Choose service", "SaveOrder", ex.ToAllMessages());
                new frmOK(ex.ToAllMessages()).ShowDialog();
            }
        }

        private void sbtnServiceItems_Click(object sender, EventArgs e)
        {
            // Switches new picks to service tax (0) and rebuilds the category grid.
            _typeService = "service";
            LoadCategory();
        }

        #endregion OTHER

        private void timerCheckService_Tick(object sender, EventArgs e)
        {
            try
            {
                // Does nothing until another part of the program sets Globals.FlagEditService; it
                // then rebuilds the categories, which also reselects the first category and
                // reloads its services.
                if (Globals.FlagEditService == false)
                    return;
                LoadCategory();
                Globals.FlagEditService = false;
            }
            catch (Exception ex)
            {
                WriteLog("frmChooseServiceSignIn", "timerCheckService_Tick:1029", ex.ToAllMessages());
                _Di._messageService.WriteLogError("frmChooseServiceSignIn", "timerCheckService_Tick:1029", ex.ToAllMessages());
            }
        }

        private void sbtnCancle_Click(object sender, EventArgs e)
        {
            // Closes the form without touching _isOK.
            Close();
        }

        private void sbtnReceiptPrev_Click(object sender, EventArgs e)
        {
            if (_pageReceiptCurrent > 1)
            {
                _pageReceiptCurrent--;
                LoadGrid();
            }
        }

        private void sbtnReceiptNext_Click(object sender, EventArgs e)
        {
            // No upper bound is checked here; LoadGrid clamps the page.
            _pageReceiptCurrent++;
            LoadGrid();
        }

        private void sbtnSpecialService_Click(object sender, EventArgs e)
        {
            // Switches new picks to Globals.ProductTax and rebuilds the category grid.
            _typeService = "product";
            LoadCategory();
        }
    }
}
