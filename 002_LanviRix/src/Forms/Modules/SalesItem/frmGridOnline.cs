/*
 * Lets the user arrange the online grid of service categories and service products by drag and
 * drop, with each grid shown as pages of 3 by 7 cells. Load lays out both tables, reads the online
 * category and product lists, and draws the current category page, which selects the first
 * category and draws its items. Every entry has a 1-based "Order" slot that runs across pages:
 * LoadCategory and LoadItems turn Order into a cell, and the drop handlers turn a cell back into
 * Order. A drop updates the pending view lists, which override the fetched lists, then saves the
 * entity on a worker thread while Close is disabled.
 */
using LanviRix.Forms.Base;
using LanviRix.Models.Entity;
using LanviRix.UControl;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Tai;
using Tai.Core;
using Tai.Core.Caching;
using Tai.Core.Domain.Categories;
using Tai.Core.Domain.Products;
using Tai.Core.Utilities;
using Tai.Services;

namespace LanviRix.Forms.Modules.SalesItem
{
    public partial class frmGridOnline : frmBaseTool
    {
        #region Properties
        private bool _isExit = false;

        /// <summary>
        /// Current page numbers, 1-based; LoadCategory and LoadItems clamp them to between 1 and
        /// the page totals they compute.
        /// </summary>
        private int _pageCatCurrent = 1;
        private int _pageItemCurrent = 1;

        /// <summary>
        /// Totals set by LoadCategory and LoadItems: the item totals are the highest Order, or the
        /// count when every Order is 0, and the page totals are derived from them.
        /// </summary>
        private int _categoryTotal = 0;
        private int _pageCatTotal = 0;
        private int _ItemTotal = 0;
        private int _pageItemTotal = 0;
        private bool _flagChange = false;

        /// <summary>
        /// Category type kept by ReloadData; products are filtered by the literal "Service"
        /// instead.
        /// </summary>
        private string _type = "service";

        /// <summary>
        /// Lists read by ReloadData and replaced on each reload; the pages are built from these.
        /// </summary>
        private List<Category> _categoryList = new List<Category>();
        private List<Product> _productList = new List<Product>();

        /// <summary>
        /// Views that have been dragged or dropped in this session. LoadItems takes name, type and
        /// price from them, and LoadCategory uses them in place of the fetched category with the
        /// same Id.
        /// </summary>
        private List<ProductOnlineView> _productPending = new List<ProductOnlineView>();
        private List<CategoryView> _categoryPending = new List<CategoryView>();


        /// <summary>
        /// Map from cell (X = column, Y = row) to that cell's rectangle in the table's client
        /// coordinates, used to find which cell a drop point falls in.
        /// </summary>
        private Dictionary<Point, Rectangle> CellRects = new Dictionary<Point, Rectangle>();
        private Dictionary<Point, Rectangle> CellCatRects = new Dictionary<Point, Rectangle>();

        /// <summary>
        /// Grid dimensions; InitTableCell derives the page sizes from them, so 3 by 7 gives 21
        /// slots per page.
        /// </summary>
        private int _colGridSize = 3;
        private int _rowGridSize = 7;
        private int _colCatGridSize = 3;
        private int _rowCatGridSize = 7;

        /// <summary>
        /// First item page that had no ordered items, or 0. LoadItems uses it as the offset for
        /// paging through items whose stored row or column lies outside the grid.
        /// </summary>
        private int _pageNotShow = 0;
        private int _pageSize = 21;
        private int _pageSizeCat = 21;

        /// <summary>
        /// Selected category Id; 0 means none, and LoadCategory then selects the first category it
        /// places.
        /// </summary>
        private int _categoryID = 0;
        #endregion

        public frmGridOnline()
        {
            InitializeComponent();         
            // Set after InitializeComponent, so this overrides whatever border style the designer
            // resources apply.
            this.FormBorderStyle = FormBorderStyle.None;
        }

        private void frmGridOnline_Load(object sender, EventArgs e)
        {
            // The setup waits 100 ms on a background thread and then marshals all its work back to
            // the UI thread through Invoke, so every control change below runs on the UI thread.
            new Thread(() =>
            {
                Thread.Sleep(100);
                this.Invoke(new MethodInvoker(() =>
                {
                    SuspendUpdate.SuspendTN(this);
                    _productPending = new List<ProductOnlineView>();
                    _categoryPending = new List<CategoryView>();
                    tableLayoutService.AllowDrop = true;
                    tableLayoutService.DragEnter += new DragEventHandler(tableLayoutService_DragEnter);
                    tableLayoutService.DragDrop += new DragEventHandler(tableLayoutService_DragDrop);

                    tableLayoutCategory.AllowDrop = true;
                    tableLayoutCategory.DragEnter += new DragEventHandler(tableLayoutCategory_DragEnter);
                    tableLayoutCategory.DragDrop += new DragEventHandler(tableLayoutCategory_DragDrop);
                    // Order matters: InitTableCell sets _pageSizeCat and _pageSize, ReloadData
                    // fills the lists, and only then can LoadCategory, and the LoadItems it may
                    // call, build pages.
                    InitTableCell();
                    ReloadData();
                    LoadCategory();

                    SuspendUpdate.ResumeTN(this);
                    _flagChange = false;
                }));
            }).Start();
        }

        #region Service Item
        /// <summary>
        /// Rebuilds both tables as equal percentage cells: 3 columns of 100/3 ≈ 33.3% and 7 rows of
        /// 100/7 ≈ 14.3%. Styles are cleared first so repeated calls do not pile up extra rows or
        /// columns.
        /// </summary>
        private void InitTableCell()
        {
            SuspendUpdate.SuspendTN(tableLayoutService);

            tableLayoutService.ColumnStyles.Clear();
            tableLayoutService.RowStyles.Clear();
            // Page size always equals the cell count, which the Order-to-cell arithmetic elsewhere
            // depends on.
            _pageSize = _colGridSize * _rowGridSize;
            tableLayoutService.ColumnCount = _colGridSize;
            tableLayoutService.RowCount = _rowGridSize;

            var width = 100.0F;
            var height = 100.0F;
            float lWidth = width / _colGridSize;
            float lHeight = height / _rowGridSize;
            for (int i = 0; i < _rowGridSize; i++)
            {
                tableLayoutService.RowStyles.Add(new RowStyle(SizeType.Percent, lHeight));
            }
            for (int i = 0; i < _colGridSize; i++)
            {
                tableLayoutService.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, lWidth));
            }
            SuspendUpdate.ResumeTN(tableLayoutService);

            SuspendUpdate.SuspendTN(tableLayoutCategory);

            tableLayoutCategory.ColumnStyles.Clear();
            tableLayoutCategory.RowStyles.Clear();
            _pageSizeCat = _colCatGridSize * _rowCatGridSize;
            tableLayoutCategory.ColumnCount = _colCatGridSize;
            tableLayoutCategory.RowCount = _rowCatGridSize;


            lWidth = width / _colCatGridSize;
            lHeight = height / _rowCatGridSize;
            for (int i = 0; i < _rowCatGridSize; i++)
            {
                tableLayoutCategory.RowStyles.Add(new RowStyle(SizeType.Percent, lHeight));
            }
            for (int i = 0; i < _colCatGridSize; i++)
            {
                tableLayoutCategory.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, lWidth));
            }
            SuspendUpdate.ResumeTN(tableLayoutCategory);
        }
        /// <summary>
        /// Accepts the drag only when the data carries the "MyData" format that pb_MouseMove and
        /// pb_CatMouseMove put on it.
        /// </summary>
        private void tableLayoutService_DragEnter(Object sender, DragEventArgs e)
        {
            var item = e.Data.GetData("MyData");
            var permitted = e.Data.GetDataPresent("MyData");
            e.Effect = permitted ? DragDropEffects.All : DragDropEffects.None;
        }
        private void tableLayoutService_DragDrop(Object sender, DragEventArgs e)
        {
            // Drop coordinates arrive in screen space and must be converted before testing them
            // against the client-space rectangles in CellRects.
            Point cp = this.tableLayoutService.PointToClient(new Point(e.X, e.Y));

            // Rectangles are rebuilt at each drag start in pb_MouseMove; this builds them only
            // when a drag began elsewhere and none exist yet.
            if (CellRects.Count == 0)
            {
                BuildCellRects();
            }

            foreach (KeyValuePair<Point, Rectangle> kvp in CellRects)
            {
                if (kvp.Value.Contains(cp))
                {
                    SuspendUpdate.SuspendTN(tableLayoutService);
                    // Only ItemProduct payloads are handled; any other "MyData" object matches a
                    // cell but changes nothing.
                    if (e.Data.GetData("MyData") is ItemProduct)
                    {
                        int colIndex = kvp.Key.X;
                        int rowIndex = kvp.Key.Y;
                        // Order is the 1-based slot across all pages: page 2, row 1, column 2
                        // gives 21 + (1 × 3 + 2 + 1) = 27.
                        int order = ((_pageItemCurrent - 1) * _pageSize) + (rowIndex * _colGridSize + colIndex + 1);
                        ItemProduct item = (ItemProduct)e.Data.GetData("MyData");
                        ProductOnlineView lItem = (ProductOnlineView)item.Tag;

                        // An item already in the grid is taken out of its old cell before being
                        // added to the new one.
                        if (lItem.Location == "List")
                        {
                            tableLayoutService.Controls.Remove(item);
                        }

                        // Only numeric Ids are saved; others are placed in the grid and pending
                        // list without a save.
                        if (lItem.Id.IsNumeric())
                        {
                            // Close stays disabled until the worker has saved the product and
                            // reloaded the lists; the Invoke re-enables it on the UI thread.
                            sbtnClose.Enabled = false;
                            new Thread(() =>
                            {
                                Thread.Sleep(200);
                                var sItem = _Di._productService.Find(lItem.Id.ToInt());
                                if (sItem != null)
                                {
                                    sItem.StatusOnline = true;
                                    sItem.OrderOnline = order;
                                    // The product is marked online and given the new slot, so
                                    // LoadItems later places it in the same cell.
                                    sItem.RowOnline = rowIndex;
                                    sItem.ColOnline = colIndex;
                                    _Di._productService.Update(sItem);
                                }
                                ReloadData();

                                this.Invoke(new MethodInvoker(() =>
                                {
                                    sbtnClose.Enabled = true;
                                }));
                            }).Start();

                        }
                        // The local view is updated straight away so the grid reflects the drop
                        // before the save finishes.
                        var pid = lItem.Id;
                        // An existing pending entry only gets its slot updated; a new one is added
                        // as Active.
                        var isPending = _productPending.Where(i => i.Id.Equals(pid)).Take(1).SingleOrDefault();
                        lItem.Location = "List";
                        lItem.Order = order;
                        lItem.Row = rowIndex;
                        lItem.Col = colIndex;
                        if (isPending != null)
                        {
                            isPending.Order = order;
                            isPending.Row = rowIndex;
                            isPending.Col = colIndex;
                        }
                        else
                        {
                            lItem.Status = Status.Active;
                            _productPending.Add(lItem);
                        }

                        item.Tag = lItem;
                        tableLayoutService.Controls.Add(item, colIndex, rowIndex);
                        item.SetLocation();
                    }
                    SuspendUpdate.ResumeTN(tableLayoutService);
                    // Stops after the first cell that contains the drop point.
                    break;
                }
            }
        }

        /// <summary>
        /// Starts a drag of a product tile when the left button is held. The sender is either the
        /// tile's Button or a control inside it, and the Button's parent is the ItemProduct whose
        /// Tag holds the view.
        /// </summary>
        private void pb_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Left)
                {
                    // Rebuilt at every drag start so the rectangles match the table's current
                    // size.
                    BuildCellRects();

                    Control c = (Control)sender;
                    Button btn = (c) is Button ? (Button)c : (Button)c.Parent;
                    ProductOnlineView item = (ProductOnlineView)btn.Parent.Tag;
                    var isPending = _productPending.Where(i => i.Id.Equals(item.Id)).Take(1).SingleOrDefault();
                    if (isPending == null)
                    {
                        _productPending.Add(item);
                    }
                    // The payload is the ItemProduct itself, which is what
                    // tableLayoutService_DragDrop checks for.
                    DataObject data = new DataObject("MyData", btn.Parent);
                    // DoDragDrop blocks until the drop ends; any result other than None reloads
                    // the lists.
                    DragDropEffects dde1 = btn.DoDragDrop(data, DragDropEffects.Move);
                    if (dde1 != DragDropEffects.None)
                    {
                        ReloadData();
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Walks rows and columns adding up heights and widths to get each cell's rectangle: with
        /// columns of 280 and rows of 110, cell (column 1, row 2) becomes Rectangle(280, 220, 280,
        /// 110). The map is cleared first because Dictionary.Add throws on a duplicate key.
        /// </summary>
        private void BuildCellRects()
        {
            CellRects.Clear();
            var rowStyleHeights = tableLayoutService.GetRowHeights();
            var colStyleWidths = tableLayoutService.GetColumnWidths();
            int top = 0;
            int rowIndex = 0;
            foreach (int rowHeight in rowStyleHeights)
            {
                int left = 0;
                int colIndex = 0;
                foreach (int colWidth in colStyleWidths)
                {
                    Rectangle rect = new Rectangle(left, top, colWidth, rowHeight);
                    Point p = new Point(colIndex, rowIndex);
                    CellRects.Add(p, rect);
                    left += colWidth;
                    colIndex++;
                }
                top += rowHeight;
                rowIndex++;
            }
        }
        #endregion

        #region Category And Items
        /// <summary>
        /// Same cell-rectangle build as BuildCellRects, for the category table.
        /// </summary>
        private void BuildCatCellRects()
        {
            CellCatRects.Clear();
            var rowStyleHeights = tableLayoutCategory.GetRowHeights();
            var colStyleWidths = tableLayoutCategory.GetColumnWidths();
            int top = 0;
            int rowIndex = 0;
            foreach (int rowHeight in rowStyleHeights)
            {
                int left = 0;
                int colIndex = 0;
                foreach (int colWidth in colStyleWidths)
                {
                    Rectangle rect = new Rectangle(left, top, colWidth, rowHeight);
                    Point p = new Point(colIndex, rowIndex);
                    CellCatRects.Add(p, rect);
                    left += colWidth;
                    colIndex++;
                }
                top += rowHeight;
                rowIndex++;
            }
        }
        private void tableLayoutCategory_DragEnter(Object sender, DragEventArgs e)
        {
            e.Effect = e.Data.GetDataPresent("MyData") ? DragDropEffects.All : DragDropEffects.None;
        }
        private void tableLayoutCategory_DragDrop(Object sender, DragEventArgs e)
        {
            Point cp = this.tableLayoutCategory.PointToClient(new Point(e.X, e.Y));

            if (CellCatRects.Count == 0)
            {
                BuildCatCellRects();
            }
            // Only Button payloads are handled, as put on the data by pb_CatMouseMove.
            if (e.Data.GetData("MyData") is Button)
            {
                foreach (KeyValuePair<Point, Rectangle> kvp in CellCatRects)
                {
                    if (kvp.Value.Contains(cp))
                    {
                        int colIndex = kvp.Key.X;
                        int rowIndex = kvp.Key.Y;
                        // Same slot formula as for products, with the category page and page size.
                        int order = ((_pageCatCurrent - 1) * _pageSizeCat) + (rowIndex * _colCatGridSize + colIndex + 1);
                        Button btn = (Button)e.Data.GetData("MyData");
                        CategoryView lItem = (CategoryView)btn.Tag;

                        if (lItem.Location == "List")
                        {
                            tableLayoutCategory.Controls.Remove(btn);
                        }

                        if (lItem.Id.IsNumeric())
                        {
                            // The worker saves the category, reloads the lists and makes the
                            // dropped category the selected one before LoadItems runs on the UI
                            // thread.
                            sbtnClose.Enabled = false;
                            new Thread(() =>
                            {
                                Thread.Sleep(200);
                                var sCategory = _Di._categoryService.Find(lItem.Id.ToInt());
                                sCategory.OrderOnline = order;
                                sCategory.RowOnline = rowIndex;
                                sCategory.ColOnline = colIndex;
                                sCategory.StatusOnline = true;

                                _Di._categoryService.Update(sCategory);
                                // This runs on the worker thread, so LoadItems, which rebuilds
                                // controls, runs on the UI thread through Invoke below.
                                this.ReloadData();
                                _categoryID = lItem.Id.ToInt();
                                this.Invoke(new MethodInvoker(() =>
                                {
                                    LoadItems();
                                    sbtnClose.Enabled = true;
                                }));
                            }).Start();
                        }

                        var pid = lItem.Id;
                        var isPending = _categoryPending.Where(i => i.Id.Equals(pid)).Take(1).SingleOrDefault();
                        // Local state is updated at once; an existing pending entry only has its
                        // Order changed here, not its row or column.
                        lItem.Location = "List";
                        lItem.Order = order;
                        if (isPending != null)
                        {
                            lItem.Order = order;
                            isPending.Order = order;
                        }
                        else
                        {
                            lItem.Status = Status.Active;
                            _categoryPending.Add(lItem);
                        }

                        btn.Tag = lItem;
                        // Attaches the selection and drag handlers so the dropped button behaves
                        // like one built by LoadCategory.
                        btn.Click += OnSelectedCategory;
                        btn.MouseMove += new MouseEventHandler(pb_CatMouseMove);
                        btn.AllowDrop = true;
                        tableLayoutCategory.Controls.Add(btn, colIndex, rowIndex);

                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Starts a move drag of a category button with the button itself as the payload, after
        /// refreshing the category cell rectangles.
        /// </summary>
        private void pb_CatMouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Left)
                {
                    BuildCatCellRects();

                    Button btn = (Button)sender;

                    DataObject data = new DataObject("MyData", btn);
                    btn.DoDragDrop(data, DragDropEffects.Move);
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Selects a category: highlights its button, loads its items, and enables both box
        /// buttons. The item page number is kept, and LoadItems clamps it to the new category's
        /// page count.
        /// </summary>
        private void OnSelectedCategory(object sender, EventArgs e)
        {
            var btn = (Button)sender;
            var item = (CategoryView)btn.Tag;
            SetActiveCategory(btn);
            _categoryID = item.Id.ToInt();
            LoadItems();
            this.sbtnBox.Enabled = this.sbtnBoxCat.Enabled = true;
        }
        /// <summary>
        /// Gives every category button a silver border and then the chosen one red, so only one is
        /// highlighted.
        /// </summary>
        private void SetActiveCategory(Button controlActive)
        {
            //Reset the border of all category buttons
            foreach (Control ctl in tableLayoutCategory.Controls)
            {
                if (ctl is Button)
                {
                    var pb = (ctl as Button);
                    pb.FlatAppearance.BorderColor = Color.Silver;
                }
            }
            controlActive.FlatAppearance.BorderColor = Color.Red;
        }
        #endregion

        #region Worker
        /// <summary>
        /// Clears the cache entries keyed by site and language and then reads both lists through
        /// GetListFromCache, keeping only entries shown online. It runs on the UI thread from Load
        /// and on worker threads after a drop.
        /// </summary>
        private void ReloadData()
        {
            var ctCategory = new InMemoryCache();
            ctCategory.Clear("Categories_" + Globals.Site + "_" + Globals.Lang);
            var ctProduct = new InMemoryCache();
            ctProduct.Clear("Products_" + Globals.Site + "_" + Globals.Lang);

            _productList = _Di._productService.GetListFromCache(Globals.Site, Globals.Lang).Where(i => i.DisplayOnline && i.Type.Equals("Service")).ToList();
            _categoryList = _Di._categoryService.GetListFromCache(Globals.Site, Globals.Lang).Where(i => i.DisplayOnline && i.Type.Equals(_type)).ToList(); ;
        }
        /// <summary>
        /// Builds the current category page from the fetched categories plus the pending views;
        /// categories whose Order is 0 never fall in any page range, since fromOrder is at least 0.
        /// </summary>
        public void LoadCategory(bool AddCat = false)
        {
            // Ids of "service" categories that are not StatusOnline; these are left out of the
            // grid, as are the pending views with those Ids.
            List<int> arrayBox = _categoryList.Where(i => i.Type.Equals("service") && !i.StatusOnline).Select(i => i.Id).ToList();
            var boxList = _categoryPending.Where(i => !arrayBox.Contains(i.Id.ToInt())).OrderBy(i => i.Order).ToList();

            // Excluding pending Ids from the fetched list lets the pending view, which holds the
            // latest Order, stand in for that category.
            var arrayID = arrayBox.Union(_categoryPending.Select(i => i.Id.ToInt())).ToList();
            var boxCategoryList = _categoryList.Where(i => i.Status == Status.Active && !arrayID.Contains(i.Id))
                .Select(i => new CategoryView
                {
                    Id = i.Id.ToString(),
                    Name = i.Name,
                    Order = i.OrderOnline,
                    RowIndex = i.RowOnline,
                    ColIndex = i.ColOnline,
                    Photo = i.Path,
                    BackgroundColor = i.Path2,
                    ForeColor = i.Path3,
                    DisplayOnline = i.DisplayOnline
                }).OrderBy(i => i.Order).ToList();
            boxCategoryList = boxCategoryList.Union(boxList).ToList();

            int lastOrder = (boxCategoryList.Count > 0) ? boxCategoryList.Max(i => i.Order) : 0;
            _categoryTotal = (lastOrder == 0) ? boxCategoryList.Count : lastOrder;
            _pageCatTotal = _categoryTotal;
            if (_pageCatTotal > 0)
            {
                // Page count is the ceiling of total / page size, plus one trailing empty page for
                // dropping into: a highest Order of 25 with 21 cells gives 2 + 1 = 3 pages, and no
                // categories gives 1.
                _pageCatTotal = (_pageCatTotal / _pageSizeCat) + ((_pageCatTotal % _pageSizeCat) > 0 ? 1 : 0);
            }
            _pageCatTotal++;

            if (_pageCatCurrent > _pageCatTotal) _pageCatCurrent = _pageCatTotal; else if (_pageCatCurrent < 1) { _pageCatCurrent = 1; }
            this.ButtonArrow(ref sbtnNext, _pageItemCurrent < _pageItemTotal);
            this.ButtonArrow(ref sbtnPrev, _pageItemCurrent > 1);
            // "fromOrder" is the exclusive lower bound and "toOrder" the inclusive upper bound of the
            // orders on this page. Page 2 with 21 cells covers orders 22 to 42.
            int fromOrder = (_pageCatCurrent - 1) * _pageSizeCat;
            int toOrder = (_pageCatCurrent) * _pageSizeCat;
            boxCategoryList = boxCategoryList.Where(i => i.Order > fromOrder && i.Order <= toOrder).ToList();
            int rowIndex = 0, colIndex = 0;
            SuspendUpdate.SuspendTN(tableLayoutCategory);
            // The table is emptied and rebuilt from scratch for the page.
            tableLayoutCategory.Controls.Clear();
            foreach (var item in boxCategoryList)
            {
                Button catBtn = new Button();
                catBtn.Tag = item;
                catBtn.Text = item.Name;
                catBtn.Dock = DockStyle.Fill;
                catBtn.Name = "Category_" + item.Id;
                catBtn.Margin = new Padding(0);
                catBtn.BackColor = GetColor(item.BackgroundColor, "");
                catBtn.ForeColor = GetColor(item.ForeColor, "fore");
                catBtn.FlatStyle = FlatStyle.Flat;
                catBtn.FlatAppearance.BorderColor = Color.Silver;
                catBtn.FlatAppearance.BorderSize = 1;
                catBtn.BackgroundImageLayout = ImageLayout.Zoom;
                catBtn.Font = new Font("Arial", 12F, FontStyle.Bold);
                catBtn.Click += OnSelectedCategory;
                catBtn.MouseMove += new MouseEventHandler(pb_CatMouseMove);
                // A photo is stored as Base64 text and decoded into the button's background.
                if (item.Photo.HasValue())
                {
                    catBtn.BackgroundImage = item.Photo.ImageFromBase64();
                }
                catBtn.AllowDrop = true;

                // Inverts the slot formula: Order 27 on page 2 gives offset 26 − 21 = 5, so column
                // 5 % 3 = 2 and row 5 / 3 = 1.
                colIndex = ((item.Order - 1) - ((_pageCatCurrent - 1) * _pageSizeCat)) % _colCatGridSize;
                rowIndex = ((item.Order - 1) - ((_pageCatCurrent - 1) * _pageSizeCat)) / _colCatGridSize;
                tableLayoutCategory.Controls.Add(catBtn, colIndex, rowIndex);
                // With no category selected, the first one placed becomes selected and its items
                // load.
                if (_categoryID == 0)
                {
                    _categoryID = item.Id.ToInt();
                    LoadItems();
                }
            }
            SuspendUpdate.ResumeTN(tableLayoutCategory);
        }
        private void sbtnCatNext_Click(object sender, EventArgs e)
        {
            // No upper check here; LoadCategory clamps the page to the last page, the trailing
            // empty one.
            _pageCatCurrent++;
            LoadCategory();
        }

        private void sbtnCatPrev_Click(object sender, EventArgs e)
        {
            if (_pageCatCurrent <= 1) return;
            _pageCatCurrent--;
            LoadCategory();
        }

        #endregion

        #region Items  
        /// <summary>
        /// Builds the current product page for _categoryID from the online products, using the same
        /// paging and Order-to-cell arithmetic as LoadCategory. When a page has no ordered items,
        /// it instead fills the cells with products whose stored row or column lies outside the
        /// grid.
        /// </summary>
        private void LoadItems()
        {
            try
            {
                var cID = _categoryID;
                var itemsList = _productList.Where(i => (i.StatusOnline && i.cID.HasValue && i.cID.Value.Equals(cID))).Select(i => new ProductOnlineView
                {
                    CatID = i.cID != null ? (int)i.cID : 0,
                    Id = i.Id.GetString(),
                    Name = i.Name,
                    Order = i.OrderOnline,
                    Row = i.RowOnline,
                    Col = i.ColOnline,
                    WorkTime = i.WorkTime,
                    Type = i.Type,
                    Price = i.Price,
                    PricePC = i.PricePC,
                    Status = i.Status,
                    Location = "List",
                    Path = i.Path.GetString(),
                    BackgroundColor = i.BackgroundColor.GetString(),
                    ForeColor = i.ForeColor.GetString(),
                    DisplayOnline = i.DisplayOnline,
                    DisplayPrice = i.DisplayPrice
                }).OrderBy(i => i.Order).ToList();

                int count = itemsList.Count;
                int lastOrder = (itemsList.Count > 0) ? itemsList.Max(i => i.Order) : 0;
                // An Order of 0 only counts when every item has Order 0; the highest Order
                // otherwise sets the page count, so gaps in Order leave empty cells and pages.
                _ItemTotal = (lastOrder == 0) ? itemsList.Count : lastOrder;
                _pageItemTotal = _ItemTotal;
                if (_pageItemTotal > 0)
                {
                    _pageItemTotal = (_pageItemTotal / _pageSize) + ((_pageItemTotal % _pageSize) > 0 ? 1 : 0);
                }
                _pageItemTotal++;
                if (_pageItemCurrent > _pageItemTotal) _pageItemCurrent = _pageItemTotal; else if (_pageItemCurrent < 1) { _pageItemCurrent = 1; }
                this.ButtonArrow(ref sbtnNext, _pageItemCurrent < _pageItemTotal);
                this.ButtonArrow(ref sbtnPrev, _pageItemCurrent > 1);
                int fromOrder = (_pageItemCurrent - 1) * _pageSize;
                int toOrder = (_pageItemCurrent) * _pageSize;

                // Captured before the page filter: products whose stored row is 7 or more or whose
                // column is 3 or more, which are shown on otherwise empty pages.
                var itmDragList = itemsList.Where(i => i.Row >= _rowGridSize || i.Col >= _colGridSize).ToList();
                itemsList = itemsList.Where(i => i.Order > fromOrder && i.Order <= toOrder).ToList();
                // Remembers the first empty page reached, so the overflow products begin on it;
                // any page that has items resets it to 0.
                if (itemsList.Count == 0 && _pageNotShow == 0)
                {
                    _pageNotShow = _pageItemCurrent;
                }
                else if (itemsList.Count > 0)
                {
                    _pageNotShow = 0;
                }
                int rowIndex = 0, colIndex = 0;
                SuspendUpdate.SuspendTN(tableLayoutService);
                tableLayoutService.Controls.Clear();
                int i = 0;
                foreach (ProductOnlineView item in itemsList)
                {
                    // Name, type and price from a pending view override the fetched values.
                    var iItem = _productPending.Where(u => u.Id.Equals(item.Id)).Take(1).SingleOrDefault();
                    if (iItem != null)
                    {
                        item.Name = iItem.Name;
                        item.Type = iItem.Type;
                        item.Price = iItem.Price;
                    }
                    // ItemType takes the first letter of the type; an empty type throws and is
                    // handled by the catch block below.
                    ItemProduct pb = new ItemProduct() { Id = item.Id.ToString(), ItemName = item.Name, ItemType = item.Type.Substring(0, 1), ItemPrice = item.Price };
                    pb.Tag = item;
                    pb.Name = "SaleItem_" + pb.Id;
                    pb.Dock = DockStyle.Fill;
                    pb.Margin = new Padding(0);
                    pb.btnItem.BackColor = GetColor(item.BackgroundColor, "");
                    pb.btnItem.ForeColor = GetColor(item.ForeColor, "fore");
                    if (item.Path.HasValue())
                    {
                        pb.Path = item.Path;
                        pb.btnItem.BackgroundImage = item.Path.ImageFromBase64();
                    }
                    pb.SetMove(new MouseEventHandler(pb_MouseMove));
                    pb.btnItem.AllowDrop = true;
                    pb.AllowDrop = true;


                    colIndex = ((item.Order - 1) - ((_pageItemCurrent - 1) * _pageSize)) % _colGridSize;
                    rowIndex = ((item.Order - 1) - ((_pageItemCurrent - 1) * _pageSize)) / _colGridSize;
                    if (colIndex >= _colGridSize || rowIndex >= _rowGridSize) continue;
                    tableLayoutService.Controls.Add(pb, colIndex, rowIndex);
                    pb.SetLocation();

                    i++;
                }
                if (itemsList.Count == 0)
                {
                    colIndex = 0;
                    rowIndex = 0;
                    int nextRow = 0, nextCol = 0;
                    // Skips 21 overflow products for every page past the first empty one: with
                    // _pageNotShow 3, page 3 shows overflow products 1 to 21 and page 4 shows 22
                    // to 42.
                    var bList = itmDragList.Skip((_pageItemCurrent - _pageNotShow) * (_colGridSize * _rowGridSize)).Take(_colGridSize * _rowGridSize);
                    foreach (ProductOnlineView item in bList)
                    {
                        var iItem = _productPending.Where(u => u.Id.Equals(item.Id)).Take(1).SingleOrDefault();
                        if (iItem != null)
                        {
                            item.Name = iItem.Name;
                            item.Type = iItem.Type;
                            item.Price = iItem.Price;
                        }
                        ItemProduct pb = new ItemProduct() { Id = item.Id.ToString(), ItemName = item.Name, ItemType = item.Type.Substring(0, 1), ItemPrice = item.Price };
                        pb.Tag = item;
                        pb.Name = "SaleItem_" + pb.Id;
                        pb.Dock = DockStyle.Fill;
                        pb.Margin = new Padding(0);
                        pb.btnItem.BackColor = GetColor(item.BackgroundColor, "");
                        pb.btnItem.ForeColor = GetColor(item.ForeColor, "fore");
                        if (item.Path.HasValue())
                        {
                            pb.Path = item.Path;
                            pb.btnItem.BackgroundImage = item.Path.ImageFromBase64();
                        }
                        pb.SetMove(new MouseEventHandler(pb_MouseMove));
                        pb.btnItem.AllowDrop = true;
                        pb.AllowDrop = true;


                        // Fills cells left to right, wrapping to the next row after column 2; Take
                        // limits the list to one page, so rows stay within the grid.
                        rowIndex = nextRow;
                        colIndex = nextCol++;
                        if (nextCol >= _colGridSize)
                        {
                            nextCol = 0;
                            nextRow++;
                        }
                        if (colIndex >= _colGridSize || rowIndex >= _rowGridSize) continue;
                        // The view's row and column are changed in memory only; nothing is saved
                        // here.
                        item.Row = rowIndex;
                        item.Col = colIndex;
                        pb.Tag = item;
                        tableLayoutService.Controls.Add(pb, colIndex, rowIndex);
                        pb.SetLocation();
                    }
                }
                SuspendUpdate.ResumeTN(tableLayoutService);
            }
            catch (Exception ex)
            {
                // Layout is resumed here as well so a failure does not leave the table suspended;
                // the error is logged locally and through the message service before being shown.
                SuspendUpdate.ResumeTN(tableLayoutService);
                WriteLog("SaleItems/frmGridOnline", "LoadItem", ex.ToAllMessages());
                _Di._messageService.WriteLogError("Service", "LoadItem", ex.ToAllMessages());
                new frmOK(ex.ToAllMessages());
            }
        }

        private void sbtnPrev_Click(object sender, EventArgs e)
        {
            // Page 1 is the lower limit; sbtnNext_Click has no upper check because LoadItems
            // clamps the page.
            if (_pageItemCurrent <= 1) return;
            _pageItemCurrent--;
            LoadItems();
        }

        private void sbtnNext_Click(object sender, EventArgs e)
        {
            _pageItemCurrent++;
            LoadItems();
        }
        private void sbtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void sbtnBox_Click(object sender, EventArgs e)
        {
            // The category grid stays disabled until the opened form calls back through
            // EnableCategory.
            tableLayoutCategory.Enabled = false;
            frmBoxOnline frm = new frmBoxOnline("Service");
            frm.TopMost = true;
            // The opened form receives the selected category Id and a callback into this form.
            frm._cID = _categoryID;
            frm.EnableCategory = new frmBoxOnline.PassControl(this.EnableCategory);
            frm.TopMost = true;
            frm.Show(this);
        }

        private void sbtnBoxCat_Click(object sender, EventArgs e)
        {
            // The category box form calls PassData when it needs this form to drop the current
            // selection.
            var frm = new frmBoxCatOnline("Service");
            frm.passControl = new frmBoxCatOnline.PassControl(this.PassData);
            frm.TopMost = true;
            frm.Show(this);
        }
        private void EnableCategory(object sender)
        {
            tableLayoutCategory.Enabled = true;
        }
        /// <summary>
        /// Clears the selection and empties the item grid, with both item arrows disabled; when the
        /// sender is a Button it is removed from the category grid. With _categoryID at 0, the next
        /// LoadCategory selects the first category again.
        /// </summary>
        private void PassData(object sender)
        {
            _categoryID = 0;
            this.sbtnNext.Enabled = false;
            this.sbtnPrev.Enabled = false;
            SuspendUpdate.SuspendTN(tableLayoutService);
            tableLayoutService.Controls.Clear();
            SuspendUpdate.ResumeTN(tableLayoutService);
            if (sender is Button)
            {
                var i = (Button)sender;
                tableLayoutCategory.Controls.Remove(i);                
            }
        }
        #endregion
    }
}
