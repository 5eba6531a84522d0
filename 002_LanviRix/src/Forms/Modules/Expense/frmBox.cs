/*
 * Shows the products of one type whose stored status is 0 as draggable tiles in a 3-by-3 grid,
 * nine per page, and lets the user reorder them by dropping a tile onto another cell. Loading runs
 * on a briefly delayed worker thread that marshals back to the UI thread. There, ReloadData
 * fetches the products and LoadItems builds the tiles for the current page. A drag starts in
 * pb_MouseMove, which caches each cell's pixel bounds. tableLayoutService_DragDrop maps the drop
 * point to a cell, turns it into a global order number and saves the new order through the product
 * service, while _productPending keeps the tiles moved during the session so their values overlay
 * freshly loaded ones.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using LanviRix.Forms.Base;
using LanviRix.Models.Entity;
using DevExpress.XtraEditors;
using Tai;
using Tai.Core;
using Tai.Core.Domain.Products;
using Tai.Core.Utilities;

namespace LanviRix.Forms.Modules.Expense
{
    public class frmBox : frmBaseTool
    {
        /// <summary>
        /// Highest order number after unnumbered products are given one; the page count is derived
        /// from it.
        /// </summary>
        private int _ItemTotal;
        /// <summary>
        /// Tag text of the last tile button clicked or dragged, set by OnSelectedSaleItem.
        /// </summary>
        private string _productID = "";
        /// <summary>
        /// Products dropped into the grid while this form is open, each holding its latest order;
        /// LoadItems copies their name, type and price over the values it loads.
        /// </summary>
        private List<ProductView> _productPending;
        /// <summary>
        /// 1-based page index; page n shows orders (n-1)*9+1 through n*9.
        /// </summary>
        private int _pageItemCurrent = 1;
        /// <summary>
        /// Page count, including one extra empty page after the last order.
        /// </summary>
        private int _pageItemTotal;
        private List<Product> _productList = new List<Product>();
        /// <summary>
        /// Pixel bounds of each grid cell in tableLayoutService client coordinates, keyed by
        /// (column, row).
        /// </summary>
        private Dictionary<Point, Rectangle> CellRects = new Dictionary<Point, Rectangle>();
        /// <summary>
        /// Product type used to filter the query and to build the config key that records the
        /// one-time renumbering.
        /// </summary>
        private string _type = "";

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private TableLayoutPanel tableLayoutService;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private SimpleButton sbtnClose;
        private SimpleButton sbtnPrev;
        private SimpleButton sbtnNext;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private IContainer components = null;

        public frmBox(string type = "expense")
        {
            // Set before anything loads, since ReloadData builds both its query and its config key
            // from it.
            _type = type;
            InitializeComponent();
        }

        private void frmBox_Load(object sender, EventArgs e)
        {
            _productPending = new List<ProductView>();
            // Drops are accepted on the grid itself; each tile also gets AllowDrop in LoadItems.
            tableLayoutService.AllowDrop = true;
            tableLayoutService.DragEnter += tableLayoutService_DragEnter;
            tableLayoutService.DragDrop += tableLayoutService_DragDrop;
            // The first load runs half a second after Load and is marshalled back with Invoke; the
            // catches cover a form that was closed, or whose handle is missing, before that Invoke
            // runs.
            new Thread(delegate ()
            {
                Thread.Sleep(500);
                try
                {
                    Invoke(new MethodInvoker(delegate
                    {
                        LoadItems();
                    }));
                }
                catch (ObjectDisposedException) { }
                catch (InvalidOperationException) { }
            }).Start();
        }

        #region Drag Drop
        private void tableLayoutService_DragEnter(object sender, DragEventArgs e)
        {
            object test = e.Data.GetData("MyData");
            bool identifier = e.Data.GetDataPresent("MyData");

            // Only drags carrying the MyData format, which pb_MouseMove sets, can drop here;
            // anything else shows the no-drop cursor.
            if (identifier)
            {
                e.Effect = DragDropEffects.All;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        private void tableLayoutService_DragDrop(object sender, DragEventArgs e)
        {
            // DragEventArgs gives screen coordinates; converting them to the table's client space
            // matches the origin BuildCellRects uses.
            Point p = tableLayoutService.PointToClient(new Point(e.X, e.Y));
            // Cell bounds are normally built when the drag starts; this covers a drop arriving
            // before any were built.
            if (CellRects.Count == 0)
            {
                BuildCellRects();
            }

            foreach (KeyValuePair<Point, Rectangle> entry in CellRects)
            {
                if (entry.Value.Contains(p))
                {
                    SuspendUpdate.SuspendTN(tableLayoutService);
                    if (e.Data.GetData("MyData") is UControl.ItemProduct)
                    {
                        int x1 = entry.Key.X;
                        int y1 = entry.Key.Y;
                        // Cell (column x1, row y1) maps to a global 1-based order: on page 2 the
                        // centre cell (1, 1) gives 9 + 1*3 + 1 + 1 = 14, the same order LoadItems
                        // places in that cell.
                        int orderID = (_pageItemCurrent - 1) * 9 + (y1 * 3 + x1 + 1);
                        var tempData = (UControl.ItemProduct)e.Data.GetData("MyData");
                        var mapData = (ProductView)tempData.Tag;
                        // A tile already in the drop cell trades places with the dropped tile: it
                        // takes the dropped tile's former order, and that order's cell when it is
                        // on this page, so no two tiles share one order.
                        var occupant = tableLayoutService.GetControlFromPosition(x1, y1) as UControl.ItemProduct;
                        if (occupant != null && occupant != tempData)
                        {
                            var occupantData = (ProductView)occupant.Tag;
                            // mapData.Order still holds the dragged tile's old order here and is
                            // overwritten further down, so this swap has to come first.
                            occupantData.Order = mapData.Order;
                            if (occupantData.Id.IsNumeric())
                            {
                                // Products whose Id parses as a number are saved; other ids change
                                // only in memory.
                                Product moved = _Di._productService.Find(occupantData.Id.ToInt());
                                moved.Order = occupantData.Order;
                                _Di._productService.Update(moved);
                            }
                            // Where the occupant's new order falls within this page: old order 3
                            // on page 1 gives offset 2, so column 2, row 0. An order on another
                            // page takes the tile out of the grid until that page loads.
                            int offset = occupantData.Order - 1 - (_pageItemCurrent - 1) * 9;
                            if (offset >= 0 && offset < 9)
                            {
                                tableLayoutService.SetCellPosition(occupant, new TableLayoutPanelCellPosition(offset % 3, offset / 3));
                            }
                            else
                            {
                                tableLayoutService.Controls.Remove(occupant);
                            }
                        }
                        // A tile already in the grid is detached so it can be re-added at the drop
                        // cell; a tile coming from a list is relabelled as belonging to the grid.
                        if (mapData.Location == "box")
                        {
                            tableLayoutService.Controls.Remove(tempData);
                        }
                        else if (mapData.Location == "List")
                        {
                            mapData.Location = "box";
                        }

                        // The stored product is marked active and given the drop cell's order.
                        if (mapData.Id.IsNumeric())
                        {
                            Product pd = _Di._productService.Find(mapData.Id.ToInt());
                            pd.Status = Status.Active;
                            pd.Order = orderID;
                            _Di._productService.Update(pd);
                        }

                        var pid = mapData.Id;
                        // A product dropped before keeps its one pending entry, whose order is
                        // updated; on a first drop the view itself is added.
                        var proPending = _productPending.Where(i => i.Id.Equals(pid)).Take(1).SingleOrDefault();
                        if (proPending != null)
                        {
                            mapData.Order = orderID;
                            proPending.Order = orderID;
                        }
                        else
                        {
                            mapData.Status = Status.Active;
                            mapData.Order = orderID;
                            _productPending.Add(mapData);
                        }

                        tempData.Tag = mapData;
                        // Adding at (x1, y1) puts the tile into the drop cell, whether it was just
                        // detached or came from a list.
                        tableLayoutService.Controls.Add(tempData, x1, y1);
                        tempData.SetLocation();
                    }
                    SuspendUpdate.ResumeTN(tableLayoutService);
                    // Cell rectangles don't overlap, so the search stops at the first one holding
                    // the point.
                    break;
                }
            }
        }

        /// <summary>
        /// Starts a drag on any mouse move with the left button held. The sender may be the tile's
        /// button or a child of it; the button's parent is the tile, whose Tag holds its
        /// ProductView.
        /// </summary>
        private void pb_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == System.Windows.Forms.MouseButtons.Left)
                {
                    // Cell bounds are rebuilt at each drag start so they match the grid's current
                    // size.
                    BuildCellRects();

                    Control senderControl = (Control)sender;
                    Button pb = (senderControl is Button) ? (Button)senderControl : (Button)senderControl.Parent;
                    ProductView saleItem = (ProductView)pb.Parent.Tag;

                    // The dragged tile also becomes the selected one.
                    OnSelectedSaleItem(pb, e);
                    DataObject obj = new DataObject("MyData", pb.Parent);
                    // DoDragDrop runs until the drop ends, so DragDrop has already run when it
                    // returns; any exception during the drag is ignored.
                    DragDropEffects effect = pb.DoDragDrop(obj, DragDropEffects.Move);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Accumulates the actual row heights and column widths into offsets. With columns 180 px
        /// wide and rows 110 px high, cell (1, 2) covers x 180–360 and y 220–330.
        /// </summary>
        private void BuildCellRects()
        {
            // Clearing first keeps Add from throwing on duplicate keys when the cells are rebuilt.
            CellRects.Clear();
            var row = 0;
            var y = 0;

            foreach (int height in tableLayoutService.GetRowHeights())
            {
                var column = 0;
                var x = 0;

                foreach (int width in tableLayoutService.GetColumnWidths())
                {
                    var r = new Rectangle(x, y, width, height);
                    var p = new Point(column, row);

                    CellRects.Add(p, r);

                    x += width;
                    column++;
                }
                y += height;
                row++;
            }
        }

        private void ReloadData()
        {
            // Single quotes in the type are doubled so the value stays inside the SQL string
            // literal.
            _productList = _Di._productService.GetList(string.Format(" WHERE [Type] = '{0}' AND [Status] = 0 ", (_type ?? "").Replace("'", "''")), "").ToList();

            // The config entry marks that this type's products were numbered once. Until it reads
            // "true", every product is renumbered 1..n in query order and saved, the flag is
            // written, and the list is loaded again so it carries the new orders.
            var hasUpadteOrder = _Di._configService.GetContent("sort_" + _type.ToLower() + "_cat_deactive", Globals.Site, Globals.Lang).GetString().Equals("true");
            if (!hasUpadteOrder)
            {
                var index = 0;
                foreach (var pd in _productList)
                {
                    pd.Order = ++index;
                    _Di._productService.Update(pd);
                }
                _Di._configService.InsertOrUpdate("sort_" + _type.ToLower() + "_cat_deactive", Globals.Site, Globals.Lang, "true");
                // The reload reads the flag just written, so it skips this block.
                ReloadData();
            }
        }

        #endregion

        #region Load Menu Item

        /// <summary>
        /// Rebuilds the grid for _pageItemCurrent. After a 200 ms delay on a worker thread the work
        /// runs on the UI thread through Invoke, and any exception is shown in frmOK.
        /// </summary>
        private void LoadItems()
        {
            new Thread(delegate ()
            {
                Thread.Sleep(200);
                Invoke(new MethodInvoker(delegate
                {
                    try
                    {
                        ReloadData();
                        // The page size: nine tiles, three columns by three rows.
                        int rows = 9;
                        var itemProducts = _productList.Select(i => new ProductView
                        {
                            CatID = (i.cID ?? 0).GetString(),
                            Id = i.Id.GetString(),
                            Name = i.Name,
                            Order = i.Order,
                            WorkTime = i.WorkTime,
                            Type = i.Type,
                            Price = i.Price,
                            PricePC = i.PricePC,
                            Location = "box",
                            Status = Status.Active,
                            DiscountPreset = i.DiscountPreset,
                            DiscountPresetDate = i.DiscountPresetDate,
                            DiscountPresetMon = i.DiscountPresetMon,
                            DiscountPresetTues = i.DiscountPresetTues,
                            DiscountPresetWeb = i.DiscountPresetWeb,
                            DiscountPresetThur = i.DiscountPresetThur,
                            DiscountPresetFri = i.DiscountPresetFri,
                            DiscountPresetSat = i.DiscountPresetSat,
                            DiscountPresetSun = i.DiscountPresetSun,
                            DiscountStudent = i.DiscountStudent,
                            DiscountStudentMon = i.DiscountStudentMon,
                            DiscountStudentTues = i.DiscountStudentTues,
                            DiscountStudentWeb = i.DiscountStudentWeb,
                            DiscountStudentThur = i.DiscountStudentThur,
                            DiscountStudentFri = i.DiscountStudentFri,
                            DiscountStudentSat = i.DiscountStudentSat,
                            DiscountStudentSun = i.DiscountStudentSun,
                            DiscountSenior = i.DiscountSenior,
                            DiscountSeniorMon = i.DiscountSeniorMon,
                            DiscountSeniorTues = i.DiscountSeniorTues,
                            DiscountSeniorWeb = i.DiscountSeniorWeb,
                            DiscountSeniorThur = i.DiscountSeniorThur,
                            DiscountSeniorFri = i.DiscountSeniorFri,
                            DiscountSeniorSat = i.DiscountSeniorSat,
                            DiscountSeniorSun = i.DiscountSeniorSun,
                            BackgroundColor = i.BackgroundColor,
                            ForeColor = i.ForeColor
                        }).OrderBy(i => i.Order).ToList();
                        var maxOrder = itemProducts.Count > 0 ? itemProducts.Max(i => i.Order) : 0;
                        // Items with no saved order are placed after the highest saved order.
                        foreach (var unordered in itemProducts.Where(i => i.Order == 0))
                        {
                            unordered.Order = ++maxOrder;
                        }
                        // maxOrder now holds the highest order; an empty list leaves it 0, and the
                        // total then equals the empty count.
                        _ItemTotal = maxOrder == 0 ? itemProducts.Count : maxOrder;

                        _pageItemTotal = _ItemTotal * 1;
                        if (_pageItemTotal > 0)
                        {
                            // The rounded-up quotient plus one extra empty page that tiles can be
                            // dragged onto: 10 orders give 1 + 1 + 1 = 3 pages, and none give 1.
                            _pageItemTotal = (_pageItemTotal / rows) + (_pageItemTotal % rows > 0 ? 1 : 0);
                        }
                        _pageItemTotal = _pageItemTotal + 1;

                        // sbtnNext increments without a bound, so the page is clamped here.
                        if (_pageItemCurrent > _pageItemTotal)
                            _pageItemCurrent = _pageItemTotal;
                        else if (_pageItemCurrent < 1)
                        {
                            _pageItemCurrent = 1;
                        }

                        // ButtonArrow receives whether a later or an earlier page exists.
                        ButtonArrow(ref sbtnNext, _pageItemCurrent < _pageItemTotal);
                        ButtonArrow(ref sbtnPrev, _pageItemCurrent > 1);


                        int fromOrder = (_pageItemCurrent - 1) * rows;
                        int toOrder = (_pageItemCurrent) * rows;

                        // Keeps orders in (fromOrder, toOrder]; page 2 keeps 10 through 18.
                        itemProducts = itemProducts.Where(i => i.Order > fromOrder && i.Order <= toOrder).ToList();

                        int row = 0;
                        int column = 0;

                        SuspendUpdate.SuspendTN(tableLayoutService);
                        tableLayoutService.Controls.Clear();
                        int iCreateOrder = 0;
                        foreach (var item in itemProducts)
                        {
                            // Values from drops made during this session override the loaded name,
                            // type and price.
                            var itemProductTemp = _productPending.Where(i => i.Id.Equals(item.Id)).Take(1).SingleOrDefault();
                            if (itemProductTemp != null)
                            {
                                item.Name = itemProductTemp.Name;
                                item.Type = itemProductTemp.Type;
                                item.Price = itemProductTemp.Price;
                            }
                            var itemProduct = new UControl.ItemProduct
                            {
                                Id = item.Id.ToString(),
                                ItemName = item.Name,
                                ItemType = item.Type.Substring(0, 1),
                                ItemPrice = item.Price,
                                Tag = item,
                                Name = "SaleItem_" + item.Id,
                                Dock = DockStyle.Fill,
                                Margin = new Padding(5),
                            };

                            itemProduct.btnItem.BackColor = GetColor(item.BackgroundColor);
                            itemProduct.btnItem.ForeColor = GetColor(item.ForeColor, "fore");

                            if (item.Path.HasValue())
                            {
                                itemProduct.Path = item.Path;
                                itemProduct.btnItem.BackgroundImage = ImageHelper.ImageFromBase64(item.Path);
                            }

                            // Moving the mouse over a tile can start a drag, and clicking it marks
                            // it selected.
                            itemProduct.SetMove(new MouseEventHandler(pb_MouseMove));
                            itemProduct.SetEvent(new EventHandler(OnSelectedSaleItem));
                            itemProduct.btnItem.AllowDrop = true;
                            itemProduct.AllowDrop = true;

                            if (item.Order == 0)
                                item.Order = ++iCreateOrder;

                            // row receives the column index (offset % 3) and column the row index
                            // (offset / 3), the argument order Controls.Add(control, column, row)
                            // takes. Order 14 on page 2 has offset 4, so column 1, row 1.
                            row = ((item.Order - 1 - ((_pageItemCurrent - 1) * rows)) % 3);
                            column = ((item.Order - 1 - ((_pageItemCurrent - 1) * rows)) / 3);

                            tableLayoutService.Controls.Add(itemProduct, row, column);
                            itemProduct.SetLocation();
                        }

                        SuspendUpdate.ResumeTN(tableLayoutService);
                    }
                    catch (Exception ex)
                    {
                        new frmOK(ex.ToAllMessages());
                    }

                }));
            }).Start();
        }
        #endregion

        #region Event
        private void OnSelectedSaleItem(object sender, EventArgs e)
        {
            Control senderControl = (Control)sender;
            // Works for the button or a child of it; the button's Tag text becomes _productID.
            Button pb = (senderControl is Button) ? (Button)senderControl : (Button)senderControl.Parent;
            _productID = pb.Tag.GetString();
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
            // No upper check here; LoadItems clamps the page to _pageItemTotal.
            _pageItemCurrent++;
            LoadItems();
        }

        private void sbtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Puts the tile grid across the top and, along the bottom, Close at the left, an empty
        /// spacer, then Prev and Next; frmBox_Load is wired to Load here.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmBox));
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            sbtnClose = new SimpleButton();
            sbtnPrev = new SimpleButton();
            sbtnNext = new SimpleButton();
            tableLayoutService = new TableLayoutPanel();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            ((ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((ISupportInitialize)layoutControlGroup1).BeginInit();
            ((ISupportInitialize)emptySpaceItem2).BeginInit();
            ((ISupportInitialize)layoutControlItem1).BeginInit();
            ((ISupportInitialize)layoutControlItem2).BeginInit();
            ((ISupportInitialize)layoutControlItem3).BeginInit();
            ((ISupportInitialize)layoutControlItem4).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(sbtnClose);
            layoutControl1.Controls.Add(sbtnPrev);
            layoutControl1.Controls.Add(sbtnNext);
            layoutControl1.Controls.Add(tableLayoutService);
            resources.ApplyResources(layoutControl1, "layoutControl1");
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            // 
            // sbtnClose
            // 
            sbtnClose.Appearance.BackColor = (Color)resources.GetObject("sbtnClose.Appearance.BackColor");
            sbtnClose.Appearance.BackColor2 = (Color)resources.GetObject("sbtnClose.Appearance.BackColor2");
            sbtnClose.Appearance.Font = (Font)resources.GetObject("sbtnClose.Appearance.Font");
            sbtnClose.Appearance.ForeColor = (Color)resources.GetObject("sbtnClose.Appearance.ForeColor");
            sbtnClose.Appearance.Options.UseBackColor = true;
            sbtnClose.Appearance.Options.UseFont = true;
            sbtnClose.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(sbtnClose, "sbtnClose");
            sbtnClose.ImageLocation = ImageLocation.MiddleLeft;
            sbtnClose.Name = "sbtnClose";
            sbtnClose.StyleController = layoutControl1;
            sbtnClose.Click += new EventHandler(sbtnClose_Click);
            // 
            // sbtnPrev
            // 
            sbtnPrev.Appearance.Font = (Font)resources.GetObject("sbtnPrev.Appearance.Font");
            sbtnPrev.Appearance.Options.UseFont = true;
            sbtnPrev.Image = global::LanviRix.Properties.Resources.button_up;
            sbtnPrev.ImageLocation = ImageLocation.MiddleLeft;
            resources.ApplyResources(sbtnPrev, "sbtnPrev");
            sbtnPrev.Name = "sbtnPrev";
            sbtnPrev.StyleController = layoutControl1;
            sbtnPrev.Click += new EventHandler(sbtnPrev_Click);
            // 
            // sbtnNext
            // 
            sbtnNext.Appearance.Font = (Font)resources.GetObject("sbtnNext.Appearance.Font");
            sbtnNext.Appearance.Options.UseFont = true;
            sbtnNext.Image = global::LanviRix.Properties.Resources.button_down;
            sbtnNext.ImageLocation = ImageLocation.MiddleLeft;
            resources.ApplyResources(sbtnNext, "sbtnNext");
            sbtnNext.Name = "sbtnNext";
            sbtnNext.StyleController = layoutControl1;
            sbtnNext.Click += new EventHandler(sbtnNext_Click);
            // 
            // tableLayoutService
            // 
            resources.ApplyResources(tableLayoutService, "tableLayoutService");
            tableLayoutService.Name = "tableLayoutService";
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            emptySpaceItem2,
            layoutControlItem1,
            layoutControlItem2,
            layoutControlItem3,
            layoutControlItem4});
            layoutControlGroup1.Location = new Point(0, 0);
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            layoutControlGroup1.Size = new Size(555, 404);
            layoutControlGroup1.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.AllowHotTrack = false;
            emptySpaceItem2.Location = new Point(164, 340);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new Size(169, 54);
            emptySpaceItem2.TextSize = new Size(0, 0);
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = tableLayoutService;
            layoutControlItem1.Location = new Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new Size(545, 340);
            layoutControlItem1.TextSize = new Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = sbtnNext;
            layoutControlItem2.Location = new Point(439, 340);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new Size(106, 54);
            layoutControlItem2.TextSize = new Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = sbtnPrev;
            layoutControlItem3.Location = new Point(333, 340);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new Size(106, 54);
            layoutControlItem3.TextSize = new Size(0, 0);
            layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = sbtnClose;
            layoutControlItem4.Location = new Point(0, 340);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new Size(164, 54);
            layoutControlItem4.TextSize = new Size(0, 0);
            layoutControlItem4.TextVisible = false;
            // 
            // frmBox
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            ControlBox = false;
            Controls.Add(layoutControl1);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Name = "frmBox";
            Load += new EventHandler(frmBox_Load);
            ((ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)layoutControlGroup1).EndInit();
            ((ISupportInitialize)emptySpaceItem2).EndInit();
            ((ISupportInitialize)layoutControlItem1).EndInit();
            ((ISupportInitialize)layoutControlItem2).EndInit();
            ((ISupportInitialize)layoutControlItem3).EndInit();
            ((ISupportInitialize)layoutControlItem4).EndInit();
            ResumeLayout(false);
        }
    }
}
