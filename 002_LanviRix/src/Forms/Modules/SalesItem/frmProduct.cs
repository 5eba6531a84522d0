/*
 * Lays out sale products and their categories on two paged TableLayoutPanel grids, where the user
 * drags tiles between cells, between the two grids, and in from a "box" source. Grid dimensions
 * come from Globals and are applied in the constructor. The load handler then wires the drag
 * events, refreshes Globals.Products and Globals.ProductCats, runs a one-time renumbering and
 * loads categories. A drag starts in pb_MouseMove or pb_CatMouseMove, which pack the tile into a
 * DataObject under the "MyData" format, and the DragDrop handlers map the drop point to a cell
 * through the CellRects and CellCatRects caches. Each drop computes a 1-based order from the page
 * and cell, records the view in _productPending or _categoryPending, and writes through the _Di
 * services when the item has a numeric id.
 */
namespace LanviRix.Forms.Modules.SalesItem {
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Threading;
    using System.Windows.Forms;
    using LanviRix.Forms.Base;
    using LanviRix.Helpers;
    using LanviRix.Models.Entity;
    using LanviRix.UControl;
    using Tai.Core.Domain;
    using Tai.Core.Domain.Categories;
    using Tai.Core.Domain.Products;
    using Tai.Data;
    using Tai;
    using ClosedXML.Excel;
    using DevExpress.XtraEditors.DXErrorProvider;
    using Tai.Data.Models;
    using DevExpress.XtraEditors;

    public partial class frmProduct : frmBaseSmall {
        private bool _isExit = false;        
        private int _pageCatCurrent = 1;
        private int _categoryTotal;
        private int _pageCatTotal;
        /// <summary>
        /// _pageItemCurrent and _pageCatCurrent are 1-based page numbers; the drop handlers
        /// subtract one before multiplying by the page size to get the order number just before the
        /// page's first cell.
        /// </summary>
        private int _pageItemCurrent = 1;
        private int _ItemTotal;
        private int _pageItemTotal;
        private bool _isLoad;        
        /// <summary>
        /// Holds the selected category id as text. A non-numeric value marks a category not yet
        /// saved, which tableLayoutService_DragDrop stores through SaveCat before putting products
        /// under it.
        /// </summary>
        private string _categoryID = "";
        private string _productID = "";
        private bool _flagChange = false;        
        /// <summary>
        /// Gates both mouse-move handlers: while it is false, no drag is started.
        /// </summary>
        private bool _IsMove = false;
        private bool _isSelectedCategory = false;
        private string _type = "product";

        /// <summary>
        /// Hit-test caches for the two grids, keyed by Point(column, row), with rectangles in the
        /// grid's client coordinates; filled by BuildCellRects and BuildCatCellRects.
        /// </summary>
        private Dictionary<Point, Rectangle> CellRects = new Dictionary<Point, Rectangle>();
        private Dictionary<Point, Rectangle> CellCatRects = new Dictionary<Point, Rectangle>();
        /// <summary>
        /// Views placed or moved on screen. Both lists are created in the load handler, so the drag
        /// handlers depend on load having run first.
        /// </summary>
        private List<ProductView> _productPending;
        private List<CategoryView> _categoryPending;
        
        private int _pageNotShow = 0;
        /// <summary>
        /// Default only: InitTableCell replaces it with Grid_SaleItem_Column * Grid_SaleItem_Row,
        /// and replaces _pageSizeCat with the category grid's cell count.
        /// </summary>
        private int _pageSize = 30; //10(column)*3(Row)
        private int _pageSizeCat = 12;

        private List<StoreProcedueExecModel> procedues = new List<StoreProcedueExecModel>();

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.SimpleButton sbtnCatPrev;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.SimpleButton sbtnCatNext;
        private DevExpress.XtraEditors.SimpleButton sbtnPrev;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.SimpleButton sbtnNext;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.SimpleButton sbtnRemoveCategory;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.SimpleButton sbtnSave;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraEditors.SimpleButton sbtnClose;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.TextEdit txtCategory;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraEditors.TextEdit txtItemName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraEditors.TextEdit numPrice;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraEditors.TextEdit numPricePC;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private System.Windows.Forms.Label label9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem60;
        private System.Windows.Forms.Label label10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem61;
        private DevExpress.XtraEditors.ColorPickEdit colorBackground;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem62;
        private DevExpress.XtraEditors.ColorPickEdit colorFore;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem63;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem66;
        private DevExpress.XtraEditors.TextEdit numTax;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTax;
        private DevExpress.XtraEditors.SimpleButton sbtnRemoveItem;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private System.Windows.Forms.Label label11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.TextEdit txtQualtity;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraEditors.TextEdit txtCode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraEditors.TextEdit txtUnit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraEditors.SimpleButton sbtnTable;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutService;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private System.Windows.Forms.TableLayoutPanel tableLayoutCategory;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraEditors.SimpleButton sbtnBox;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.SimpleButton sbtnExport;
        private DevExpress.XtraEditors.SimpleButton sbtnImport;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemExport;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemImport;
        private DevExpress.XtraEditors.SimpleButton sbtnBoxCategory;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.CheckEdit chkCopyBG;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraEditors.SimpleButton sbtnRemoveQty;
        private DevExpress.XtraEditors.SimpleButton sbtnAddQty;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.CheckEdit chkSubItem;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private LanviRix.Helpers.MyGridControl gcSubItems;
        private LanviRix.Helpers.MyGridView gridSubItems;
        private DevExpress.XtraGrid.Columns.GridColumn ID;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraEditors.CheckEdit chkMove;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private System.Windows.Forms.PictureBox ptAvatar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraEditors.SimpleButton sbtnChangePhoto;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraEditors.SimpleButton sbtnRemovePhoto;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraEditors.SimpleButton sbtnGeneratorBarcode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        
        public frmProduct() {
            this.InitializeComponent();
            
            this.WindownState();
            this.FormBorderStyle = FormBorderStyle.None;
            // Grid rows and columns are set here, before the load handler, so both page sizes are
            // final before any order number is computed.
            this.InitTableCell();
        }

        /// <summary>
        /// Suspends the whole form, then starts a thread that sleeps 1 ms and marshals all setup
        /// back onto the UI thread with Invoke, so every control access below runs on the UI
        /// thread. The ResumeTN at the end of that callback pairs with this SuspendTN.
        /// </summary>
        private void frmList_Load(object sender, EventArgs e) {
            SuspendUpdate.SuspendTN(this);
            new Thread(() => {
                Thread.Sleep(1);
                this.Invoke(new MethodInvoker(() => {
                    // Without the product_import license role, both the layout items and the
                    // buttons for Excel export and import are hidden.
                    if (!Globals.LisenceRoleFunction.Contains("product_import")) {
                        this.layoutControlItemExport.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        this.layoutControlItemImport.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        this.sbtnImport.Visible = false;
                        this.sbtnExport.Visible = false;
                    }

                    this.SetTextCapitalize(ref this.txtItemName);
                    this.SetTextCapitalize(ref this.txtCategory);
                    this.SetTextCapitalize(ref this.txtUnit);                    
                    
                    // Default tile colours as RGB text: white background, black foreground.
                    this.colorBackground.Text = "255, 255, 255";
                    this.colorFore.Text = "0, 0, 0";                                        

                    this._productPending = new List<ProductView>();
                    this._categoryPending = new List<CategoryView>();

                    // Both grids accept drops; their DragEnter handlers only enable an effect for
                    // data that carries the "MyData" format.
                    this.tableLayoutService.AllowDrop = true;
                    this.tableLayoutService.DragEnter += new DragEventHandler(this.tableLayoutService_DragEnter);
                    this.tableLayoutService.DragDrop += new DragEventHandler(this.tableLayoutService_DragDrop);

                    this.tableLayoutCategory.AllowDrop = true;
                    this.tableLayoutCategory.DragEnter += new DragEventHandler(this.tableLayoutCategory_DragEnter);
                    this.tableLayoutCategory.DragDrop += new DragEventHandler(this.tableLayoutCategory_DragDrop);
                    
                    this.ToggleCatOrService(true);
                    this.txtCategory.Enabled = false;                    
                    
                    // Globals are refreshed before UpdateSort, which reads Globals.ProductCats and
                    // Globals.Products.
                    this.ReloadData();

                    // One-time renumbering: while the config entry is not the string "true",
                    // UpdateSort rewrites every category and product order. The entry is then set,
                    // so later loads skip it.
                    bool flag = _Di._configService.GetContent("sort_product_cat_active", Globals.Site, Globals.Lang).GetString().Equals("true");
                    if (!flag) {
                        this.UpdateSort();
                        _Di._configService.InsertOrUpdate("sort_product_cat_active", Globals.Site, Globals.Lang, "true");
                    }
                    
                    this.LoadCategory(false);

                    this.SetEventChange();
                    
                    SuspendUpdate.ResumeTN(this);
                    // Cleared last, after SetEventChange and every earlier setup step have run.
                    _flagChange = false;
                }));
            }).Start();            
        }
        /// <summary>
        /// Sizes each grid with equal percentage rows and columns taken from Globals. For example,
        /// 10 columns and 3 rows give column styles of 10% and row styles of 33.33%, and a page
        /// size of 30. The product grid and the category grid are handled the same way, each
        /// between its own SuspendTN and ResumeTN.
        /// </summary>
        private void InitTableCell() {
            SuspendUpdate.SuspendTN(this.tableLayoutService);

            this.tableLayoutService.ColumnStyles.Clear();
            this.tableLayoutService.RowStyles.Clear();

            // The page size must equal the cell count, because order numbers are computed as (page
            // - 1) * page size plus the cell's 1-based position.
            _pageSize = Globals.Grid_SaleItem_Column * Globals.Grid_SaleItem_Row;

            this.tableLayoutService.ColumnCount = Globals.Grid_SaleItem_Column;
            this.tableLayoutService.RowCount = Globals.Grid_SaleItem_Row;

            float w = 100;
            float h = 100;
            float ColWidth = (float)w / Globals.Grid_SaleItem_Column;// chiều rộng mỗi ô theo % x
            float RowHeight = (float)h / Globals.Grid_SaleItem_Row;// chiều cao mỗi ô theo % y

            for (int i = 0; i < Globals.Grid_SaleItem_Row; i++) {
                this.tableLayoutService.RowStyles.Add(new RowStyle(SizeType.Percent, RowHeight));
            }

            for (int i = 0; i < Globals.Grid_SaleItem_Column; i++) {
                this.tableLayoutService.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, ColWidth));
            }

            SuspendUpdate.ResumeTN(this.tableLayoutService);

            SuspendUpdate.SuspendTN(this.tableLayoutCategory);

            this.tableLayoutCategory.ColumnStyles.Clear();
            this.tableLayoutCategory.RowStyles.Clear();

            _pageSizeCat = Globals.Grid_Category_Column * Globals.Grid_Category_Row;

            this.tableLayoutCategory.ColumnCount = Globals.Grid_Category_Column;
            this.tableLayoutCategory.RowCount = Globals.Grid_Category_Row;

            ColWidth = (float)w / Globals.Grid_Category_Column;// chiều rộng mỗi ô theo % x
            RowHeight = (float)h / Globals.Grid_Category_Row;// chiều cao mỗi ô theo % y

            for (int i = 0; i < Globals.Grid_Category_Row; i++) {
                this.tableLayoutCategory.RowStyles.Add(new RowStyle(SizeType.Percent, RowHeight));
            }

            for (int i = 0; i < Globals.Grid_Category_Column; i++) {
                this.tableLayoutCategory.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, ColWidth));
            }

            SuspendUpdate.ResumeTN(this.tableLayoutCategory);
        }
        
        /// <summary>
        /// Accepts any drag that carries the "MyData" format; what was dragged is only checked on
        /// drop.
        /// </summary>
        private void tableLayoutService_DragEnter(object sender, DragEventArgs e) {
            Object objSender = e.Data.GetData("MyData");
            bool allowDrag = e.Data.GetDataPresent("MyData");
            e.Effect = allowDrag ? DragDropEffects.All : DragDropEffects.None;
        }
        /// <summary>
        /// Handles a drop on the product grid. It finds the cell under the cursor, moves the
        /// dragged ItemProduct there, and records its new page, row, column and order. Order is
        /// 1-based across pages: page 2 with 30 cells, 10 columns, row 1 and column 3 gives 30 + (1
        /// * 10 + 3 + 1) = 44.
        /// </summary>
        private void tableLayoutService_DragDrop(object sender, DragEventArgs e) {
            Point clientPoint = this.tableLayoutService.PointToClient(new Point(e.X, e.Y));
            // The cache is only built here when it is empty; pb_MouseMove rebuilds it at the start
            // of each product drag, so it follows the current grid size.
            if (CellRects.Count == 0) {
                BuildCellRects();
            }

            foreach (KeyValuePair<Point, Rectangle> cell in CellRects) {
                if (cell.Value.Contains(clientPoint)) {
                    SuspendUpdate.SuspendTN(this.tableLayoutService);
                    // Only ItemProduct payloads are handled; any other "MyData" payload matches a
                    // cell but changes nothing.
                    if (e.Data.GetData("MyData") is ItemProduct) {    
                        int colIndex = cell.Key.X;
                        int rowIndex = cell.Key.Y;

                        int order = ((_pageItemCurrent - 1) * _pageSize) + ((rowIndex * Globals.Grid_SaleItem_Column) + colIndex + 1);

                        ItemProduct btn = (ItemProduct)e.Data.GetData("MyData");
                        ProductView item = (ProductView)btn.Tag;                        
                        // A tile already in the grid ("List") is taken out of its old cell so it
                        // can be re-added at the new one. A tile from the "box" with a numeric id
                        // is also saved on a background thread.
                        if (item.Location == "List") {
                            this.tableLayoutService.Controls.Remove(btn);
                        } else if (item.Location == "box") {
                            if (item.Id.IsNumeric()) {
                                // The Close button is disabled while the background save runs and
                                // is re-enabled through Invoke when the save ends, whether or not
                                // a product was found.
                                this.sbtnClose.Enabled = false;

                                new Thread(() => {
                                    Thread.Sleep(200);
                                    // _categoryID is read on the background thread after the 200
                                    // ms pause, so the value used is the one current at that
                                    // moment.
                                    int cID = _categoryID.ToInt();

                                    // A non-numeric category id means the category exists only on
                                    // screen. SaveCat stores it, and the returned id replaces
                                    // _categoryID, so later drops reuse the saved category.
                                    if (!_categoryID.IsNumber()) {
                                        cID = SaveCat(_categoryID);
                                        _categoryID = cID.GetString();
                                    }

                                    // Nothing is written unless the resolved category id is
                                    // positive.
                                    if (cID > 0) {
                                        Product product = _Di._productService.Find(item.Id.ToInt());
                                        if (product != null) {
                                            product.Status = Tai.Core.Status.Published;
                                            product.cID = cID;
                                            product.Order = order;
                                            product.Page = _pageItemCurrent;
                                            product.Row = rowIndex;
                                            product.Col = colIndex;
                                            product.IsDelete = false;
                                            _Di._productService.Update(product);

                                            // The cache is refreshed only when the product was
                                            // found and updated.
                                            this.ReloadData();
                                        }

                                        //Update cache
                                        foreach (Product p in Globals.Services.Where(i => product != null && i.Id.Equals(product.Id))) {
                                            // Globals.Services entries with the same id get the
                                            // same published state and position as the saved
                                            // product. The product != null test in the filter
                                            // makes this loop empty when Find returned nothing.
                                            p.cID = product.cID;
                                            p.Status = Tai.Core.Status.Published;
                                            p.Order = order;
                                            p.Page = _pageItemCurrent;
                                            p.Row = rowIndex;
                                            p.Col = colIndex;
                                            p.IsDelete = false;
                                        }
                                    }

                                    this.Invoke(new MethodInvoker(() => {
                                        this.sbtnClose.Enabled = true;
                                    }));
                                }).Start();
                            }
                        }

                        // Whatever its source, the view now records its new cell. If a pending
                        // entry with the same id exists, that entry gets the new position;
                        // otherwise this view is marked published and becomes the pending entry.
                        string pid = item.Id;
                        ProductView o = this._productPending.Where(i => i.Id.Equals(pid)).Take(1).SingleOrDefault();

                        item.Location = "List";
                        item.CatID = this._categoryID;      
                        item.Order = order;
                        item.Page = _pageItemCurrent;
                        item.Row = rowIndex;
                        item.Col = colIndex;
                        
                        if (o != null) {
                            o.CatID = this._categoryID;
                            o.Order = order;
                            o.Page = _pageItemCurrent;
                            o.Row = rowIndex;
                            o.Col = colIndex;
                        } else {
                            item.Status = Tai.Core.Status.Published;
                            this._productPending.Add(item);
                        }

                        // The tile is re-tagged and its click handler set to OnSelectedSaleItem
                        // before it is placed in the target cell.
                        btn.Tag = item;
                        btn.SetEvent(new EventHandler(this.OnSelectedSaleItem));
                                                
                        tableLayoutService.Controls.Add(btn, colIndex, rowIndex);
                        btn.SetLocation();
                    }

                    SuspendUpdate.ResumeTN(this.tableLayoutService);
                    // Cells do not overlap, so the first hit is the only one and the loop stops
                    // there.
                    break;
                }
            }
        }

        /// <summary>
        /// Starts a product drag while the left button is held and _IsMove is set. sender is either
        /// the tile's Button or a child of it. The Button's parent is the ItemProduct whose Tag is
        /// the ProductView, and that ItemProduct becomes the drag data, which is why the drop
        /// handlers test for ItemProduct.
        /// </summary>
        private void pb_MouseMove(object sender, MouseEventArgs e) {
            try {
                if (e.Button == MouseButtons.Left && this._IsMove) {
                    BuildCellRects();

                    Control control = (Control)sender;
                    Button button = (control is Button) ? (Button)control : (Button)control.Parent;

                    ProductView item = (ProductView)button.Parent.Tag;
                    // The view is added to _productPending if it is absent, because the
                    // category-grid drop looks the product up there by id.
                    ProductView o = this._productPending.Where(i => i.Id.Equals(item.Id)).Take(1).SingleOrDefault();
                    if (o == null) {
                        this._productPending.Add(item);
                    }
                                        
                    DataObject data = new DataObject("MyData", button.Parent);
                    // DoDragDrop returns only when the drag ends. If any effect was applied,
                    // Globals are reloaded to pick up database writes made by the drop handler.
                    DragDropEffects result = button.DoDragDrop(data, DragDropEffects.Move);

                    if (result != DragDropEffects.None) {
                        this.ReloadData();
                    }
                }
            } catch (Exception) {                
            }
        }
        /// <summary>
        /// Rebuilds CellRects by summing the actual row heights and column widths, so each
        /// rectangle is in the same client coordinates as the converted drop point. For example,
        /// widths 100 and 120 with heights 50 and 60 give cell (1, 1) = Rectangle(100, 50, 120,
        /// 60).
        /// </summary>
        private void BuildCellRects() {
            CellRects.Clear();
            int row = 0;
            int top = 0;
            foreach (int height in this.tableLayoutService.GetRowHeights()) {
                int col = 0;
                int left = 0;
                foreach (int width in this.tableLayoutService.GetColumnWidths()) {
                    Rectangle cellRect = new Rectangle(left, top, width, height);
                    Point point = new Point(col, row);
                    CellRects.Add(point, cellRect);
                    left += width;
                    col += 1;
                }
                top += height;
                row += 1;
            }
        }
        /// <summary>
        /// Works like BuildCellRects, but for the category grid, and fills CellCatRects.
        /// </summary>
        private void BuildCatCellRects() {
            CellCatRects.Clear();
            int row = 0;
            int top = 0;
            foreach (int height in this.tableLayoutCategory.GetRowHeights()) {
                int col = 0;
                int left = 0;
                foreach (int width in this.tableLayoutCategory.GetColumnWidths()) {
                    Rectangle cellRect = new Rectangle(left, top, width, height);
                    Point point = new Point(col, row);
                    CellCatRects.Add(point, cellRect);
                    left += width;
                    col += 1;
                }
                top += height;
                row += 1;
            }
        }
        private void tableLayoutCategory_DragEnter(object sender, DragEventArgs e) {
            e.Effect = e.Data.GetDataPresent("MyData") ? DragDropEffects.All : DragDropEffects.None;
        }
        /// <summary>
        /// Handles two kinds of drop. A category Button moves that category to the cell under the
        /// cursor. An ItemProduct moves the product into the category shown in that cell. Category
        /// order uses the product formula with the category page size: page 1, 4 columns, row 2 and
        /// column 1 give 0 + (2 * 4 + 1 + 1) = 10.
        /// </summary>
        private void tableLayoutCategory_DragDrop(object sender, DragEventArgs e) {
            Point clientPoint = this.tableLayoutCategory.PointToClient(new Point(e.X, e.Y));
            if (CellCatRects.Count == 0) {
                BuildCatCellRects();
            }

            object data = e.Data.GetData("MyData");
            // pb_CatMouseMove puts the Button itself into the drag data, so its parent is the
            // ItemCategory that carries the CategoryView.
            if (data is Button) {
                foreach (KeyValuePair<Point, Rectangle> cell in CellCatRects) {
                    if (cell.Value.Contains(clientPoint)) {
                        int colIndex = cell.Key.X;
                        int rowIndex = cell.Key.Y;

                        int order = ((_pageCatCurrent - 1) * _pageSizeCat) + ((rowIndex * Globals.Grid_Category_Column) + colIndex + 1);

                        Button btn = (Button)data;
                        ItemCategory itemCategory = (ItemCategory)btn.Parent;
                        CategoryView item = (CategoryView)itemCategory.Tag;
                        
                        if (item.Location == "List") {
                            this.tableLayoutCategory.Controls.Remove(itemCategory);
                        } else if (item.Location == "box") {
                            // A category from the box with a numeric id is published and saved at
                            // the new order. It then becomes the selected category and its items
                            // are loaded.
                            if (item.Id.IsNumeric()) {
                                Category category = _Di._categoryService.Find(item.Id.ToInt());
                                category.Status = Tai.Core.Status.Published;
                                category.Order = order;
                                _Di._categoryService.Update(category);

                                this.ReloadData();
                                this._categoryID = item.Id;
                                this.SetActiveCategory(btn);
                                this.LoadItems(false);
                            }
                        }

                        string pid = item.Id;
                        // Pending bookkeeping mirrors the product drop: an existing pending entry
                        // gets the new order; otherwise this view is marked published and added.
                        CategoryView o = this._categoryPending.Where(i => i.Id.Equals(pid)).Take(1).SingleOrDefault();

                        item.Location = "List";                        
                        item.Order = order;

                        if (o != null) {
                            item.Order = order;
                            o.Order = order;
                        } else {
                            item.Status = Tai.Core.Status.Published;
                            this._categoryPending.Add(item);
                        }

                        itemCategory.Tag = item;
                        // The re-placed tile gets its selection and drag handlers again and
                        // accepts drops before it goes into the target cell.
                        itemCategory.SetEvent(new EventHandler(this.OnSelectedCategory));
                        itemCategory.SetMove(new MouseEventHandler(this.pb_CatMouseMove));
                        itemCategory.AllowDrop = true;

                        tableLayoutCategory.Controls.Add(itemCategory, colIndex, rowIndex);
                        break;
                    }
                }
            } else if (e.Data.GetData("MyData") is ItemProduct) {
                foreach (KeyValuePair<Point, Rectangle> cell in CellCatRects) {
                    if (cell.Value.Contains(clientPoint)) {
                        int colIndex = cell.Key.X;
                        int rowIndex = cell.Key.Y;

                        // The target category is read from the tile at that cell; an empty cell
                        // gives null and the drop does nothing. The category id is the text of the
                        // tile button's Tag.
                        Button btnCategory = (tableLayoutCategory.GetControlFromPosition(colIndex, rowIndex) as ItemCategory)?.btnItem;
                        if (btnCategory != null) {
                            string catID = btnCategory.Tag.GetString();
                            ItemProduct btn = (ItemProduct)e.Data.GetData("MyData");
                            // The entry to move is the dragged product's, which pb_MouseMove put in
                            // _productPending when the drag began.
                            ProductView item = this._productPending.Where(i => i.Id.Equals(btn.Id)).Take(1).SingleOrDefault();
                            if (item != null) {
                                // Dropping a product on its own category changes nothing and
                                // leaves its tile in place.
                                if (item.CatID != catID) {
                                    item.CatID = catID;
                                    // An order of 0 means no slot has been found yet. The scan
                                    // walks the category's products by order and takes the first
                                    // gap: orders 1, 2, 4 give 3; orders 1, 2, 3 end the loop with
                                    // counter 4, which is used; an empty category gives 1.
                                    item.Order = 0;
                                    int counter = 1;
                                    
                                    // A saved (numeric) category is scanned from the database.
                                    // Otherwise the scan uses the pending views already in that
                                    // category.
                                    if (catID.IsNumeric()) {
                                        int cID = catID.ToInt();
                                        IEnumerable<Tai.Core.Domain.Products.Product> products = _Di._productService.GetList(string.Format(" WHERE [cID] = {0} ", cID), " ORDER BY [Order] ");
                                        foreach (Tai.Core.Domain.Products.Product o in products) {
                                            if (o.Order != counter) {
                                                item.Order = counter;
                                                break;
                                            } else {
                                                counter = counter + 1;
                                            }
                                        }

                                        if (item.Order == 0) {
                                            item.Order = counter;
                                        }

                                        //Update Product Table
                                        if(item.Id.IsNumeric()) {
                                            Tai.Core.Domain.Products.Product product = _Di._productService.Find(item.Id.ToInt());
                                            product.cID = cID;
                                            product.Order = item.Order;
                                            _Di._productService.Update(product);

                                            this.ReloadData();
                                        }
                                    } else {
                                        // ReferenceEquals keeps the moved view out of the scan,
                                        // since its CatID was just set to this category.
                                        IEnumerable<ProductView> products = this._productPending.Where(i => i.CatID.Equals(catID) && !ReferenceEquals(i, item)).OrderBy(i => i.Order);
                                        foreach (ProductView o in products) {
                                            if (o.Order != counter) {
                                                item.Order = counter;
                                                break;
                                            } else {
                                                counter = counter + 1;
                                            }
                                        }

                                        if (item.Order == 0) {
                                            item.Order = counter;
                                        }
                                    }

                                    // The tile leaves the product grid because the product now
                                    // belongs to another category.
                                    this.tableLayoutService.Controls.Remove(btn);
                                }
                            }
                        }
                        // Stops at the first matching cell, whether or not a category tile was
                        // found there.
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Starts a category drag under the same conditions as pb_MouseMove, but the Button itself
        /// is the drag data and no pending list is updated. CellCatRects is rebuilt first, so the
        /// drop handler hit-tests against the current layout.
        /// </summary>
        private void pb_CatMouseMove(object sender, MouseEventArgs e) {
            try {
                if (e.Button == MouseButtons.Left && this._IsMove) {
                    BuildCatCellRects();

                    Control control = (Control)sender;
                    Button button = (control is Button) ? (Button)control : (Button)control.Parent;
                    DataObject data = new DataObject("MyData", button);
                    
                    button.DoDragDrop(data, DragDropEffects.Move);
                }
            } catch (Exception) {

            }
        }

        /// <summary>
        /// Renumbers every category from 1 in Globals.ProductCats order. Inside each category, its
        /// products are renumbered from 1 in Globals.Products order and published, and every record
        /// is saved. For example, three categories get 1, 2 and 3, and a category with two products
        /// gives them 1 and 2. Products without a category are not touched. Globals are reloaded
        /// from the database at the end.
        /// </summary>
        private void UpdateSort() {
            int i = 1;
            foreach (Category cat in Globals.ProductCats) {
                cat.Order = i++;
                _Di._categoryService.Update(cat);
                int j = 1;
                IEnumerable<Tai.Core.Domain.Products.Product> products = Globals.Products.Where(o => o.cID.HasValue && o.cID.Value.Equals(cat.Id));
                foreach(Tai.Core.Domain.Products.Product p in products) {
                    p.Status = Tai.Core.Status.Published;
                    p.Order = j++;
                    _Di._productService.Update(p);
                }
            }

            this.ReloadData();
        }
        
        /// <summary>
        /// Replaces the cached product and category lists with fresh database lists filtered to
        /// Type 'product'. The drop handlers and UpdateSort call it after their writes.
        /// </summary>
        private void ReloadData() {
            Globals.Products = _Di._productService.GetList(" WHERE [Type] = 'product' ", "").ToList();
            Globals.ProductCats = _Di._categoryService.GetList(" WHERE [Type] = 'product' ", "").ToList();
        }
    }
}
