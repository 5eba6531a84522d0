/*
 * Shows the active products of one type as buttons on a paged 5 by 5 grid and lets the user drag
 * them into cells to set each product's saved Order. Loading sets up the drop handlers and calls
 * LoadItems, which waits briefly on a worker thread and then runs on the UI thread: it calls
 * ReloadData, works out the page count and puts each product in its cell for the current page. A
 * drag starts in pb_MouseMove with the ItemProduct under the "MyData" format. The drop handler
 * finds the target cell through CellRects, turns it into a global Order, saves the product on a
 * worker thread and records the item in _productPending.
 */
using LanviRix.Forms.Base;
using LanviRix.Models.Entity;
using LanviRix.UControl;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Tai;
using Tai.Core;
using Tai.Core.Domain.Products;
using Tai.Core.Utilities;

namespace LanviRix.Forms.Modules.SalesItem
{
    public class frmBox : frmBaseTool
    {
        /// <summary>
        /// Highest Order among loaded items, or the item count when no item has an Order; it drives
        /// the page count.
        /// </summary>
        private int _ItemTotal;
        /// <summary>
        /// Number of pages, including one extra empty page past the last filled one.
        /// </summary>
        private int _pageItemTotal;
        private string _type = "";
        private string _productID = "";
        /// <summary>
        /// One-based index of the page shown; LoadItems clamps it to 1.._pageItemTotal.
        /// </summary>
        private int _pageItemCurrent = 1;
        private List<Product> _productList = new List<Product>();
        /// <summary>
        /// Items dropped during this window's life, keyed by Id; LoadItems copies their Name, Type
        /// and Price over freshly loaded data.
        /// </summary>
        private List<ProductView> _productPending;
        /// <summary>
        /// Cell rectangles in tableLayoutService client coordinates, keyed by (column, row); filled
        /// by BuildCellRects.
        /// </summary>
        private Dictionary<Point, Rectangle> CellRects = new Dictionary<Point, Rectangle>();
        /// <summary>
        /// Both grid sizes feed the Order to cell mapping, with _rowSize used as the row stride, so
        /// the two must stay equal for drops and layout to agree.
        /// </summary>
        private int _rowSize = 5;
        private int _colSize = 5;

        /// <summary>
        /// Called with the view Id when an item arrives from a "List" location, so the owner can
        /// drop it from its own pending list.
        /// </summary>
        public RemovePending removePending;

        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private EmptySpaceItem emptySpaceItem2;
        private TableLayoutPanel tableLayoutService;
        private LayoutControlItem layoutControlItem1;
        private SimpleButton sbtnClose;
        private SimpleButton sbtnPrev;
        private SimpleButton sbtnNext;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem4;
        private IContainer components = null;

        #region Init

        /// <summary>
        /// The type string is both the product Type filter in ReloadData and part of the config key
        /// for the one-time renumbering.
        /// </summary>
        public frmBox(string type = "Service")
        {
            _type = type;
            InitializeComponent();
        }

        /// <summary>
        /// The pending list is created here, so each load of the window starts with no pending
        /// drops; the window stays above other windows.
        /// </summary>
        private void frmBox_Load(object sender, EventArgs e)
        {
            _productPending = new List<ProductView>();
            tableLayoutService.AllowDrop = true;
            tableLayoutService.DragEnter += new DragEventHandler(tableLayoutService_DragEnter);
            tableLayoutService.DragDrop += new DragEventHandler(tableLayoutService_DragDrop);
            TopMost = true;
            LoadItems();
        }

        #endregion Init

        #region Kéo thả dịch vụ

        /// <summary>
        /// Accepts a drag only when it carries the "MyData" format that pb_MouseMove puts on its
        /// DataObject.
        /// </summary>
        private void tableLayoutService_DragEnter(object sender, DragEventArgs e)
        {
            object data = e.Data.GetData("MyData");
            bool flag = e.Data.GetDataPresent("MyData");
            e.Effect = flag ? DragDropEffects.All : DragDropEffects.None;
        }

        /// <summary>
        /// Drop coordinates come in screen space and are turned into panel coordinates before they
        /// are matched against the cell rectangles.
        /// </summary>
        private void tableLayoutService_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                Point point = tableLayoutService.PointToClient(new Point(e.X, e.Y));
                if (CellRects.Count == 0)
                {
                    // Built lazily when no drag has filled the map yet; pb_MouseMove rebuilds it
                    // on each drag so column and row sizes stay current.
                    BuildCellRects();
                }
                foreach (KeyValuePair<Point, Rectangle> cellRect in CellRects)
                {
                    if (!cellRect.Value.Contains(point))
                    {
                        continue;
                    }
                    // Suspend and resume sit outside the type check, so a drop of other data on a
                    // cell is still paired and ends the loop.
                    SuspendUpdate.SuspendTN(tableLayoutService);
                    if (e.Data.GetData("MyData") is ItemProduct)
                    {
                        int x = cellRect.Key.X;
                        int y = cellRect.Key.Y;
                        // Global 1-based Order from page and cell: on page 2 with cell x = 3, y =
                        // 1 it is 25 + (1 * 5 + 3 + 1) = 34. LoadItems reverses this when it
                        // places items.
                        int order = (_pageItemCurrent - 1) * (_rowSize * _colSize) + (y * _rowSize + x + 1);
                        ItemProduct itemProduct = (ItemProduct)e.Data.GetData("MyData");
                        ProductView tag = (ProductView)itemProduct.Tag;
                        if (tag.Location == "box")
                        {
                            // A move within the box removes the control first, so it can be added
                            // again at the new cell below.
                            tableLayoutService.Controls.Remove(itemProduct);
                        }
                        else if (tag.Location == "List")
                        {
                            tag.Location = "box";
                            // An item coming from the list is marked as living in the box, and the
                            // owner is told to drop it from its pending list.
                            removePending(tag.Id);
                        }
                        // Only Ids that parse as numbers are products already stored; others just
                        // go into _productPending below.
                        if (tag.Id.IsNumeric())
                        {
                            // Close stays disabled until the worker thread has saved the new Order
                            // and switched back to the UI thread.
                            sbtnClose.Enabled = false;
                            new Thread(() =>
                            {
                                Thread.Sleep(200);
                                Product product = _Di._productService.Find(tag.Id.ToInt());
                                if (product != null)
                                {
                                    product.Status = Status.Active;
                                    // order is captured before the thread starts, so a later drop
                                    // cannot change the value this save writes.
                                    product.Order = order;
                                    _Di._productService.Update(product);
                                }
                                // Keeps the in-memory service list in step with the stored
                                // product, the same way ReloadData mirrors its renumbering.
                                foreach (Product item2 in from i in Globals.Services
                                                          where i.Id.Equals(tag.Id.ToInt())
                                                          select i)
                                {
                                    item2.Status = Status.Active;
                                    item2.Order = order;
                                }
                                Globals.FlagEditService = true;
                                // UI work goes back through Invoke because this code runs on the
                                // worker thread.
                                Invoke(((MethodInvoker)delegate
                                {
                                    sbtnClose.Enabled = true;
                                    _Form.frmOrder.InitButtonServices();
                                }));
                            }).Start();
                        }
                        string pid = tag.Id;
                        ProductView productView = (from i in _productPending
                                                   where i.Id.Equals(pid)
                                                   select i).Take(1).SingleOrDefault();
                        // An item already pending only gets its Order updated, on both the tag and
                        // the pending entry; a new one is made Active and added.
                        if (productView != null)
                        {
                            tag.Order = order;
                            productView.Order = order;
                        }
                        else
                        {
                            tag.Status = Status.Active;
                            tag.Order = order;
                            _productPending.Add(tag);
                        }
                        itemProduct.Tag = tag;
                        itemProduct.SetEvent(OnSelectedSaleItem);
                        itemProduct.btnItem.FlatAppearance.BorderColor = Color.Silver;
                        // Re-adds the control at the dropped column and row.
                        tableLayoutService.Controls.Add(itemProduct, x, y);
                        itemProduct.SetLocation();
                    }
                    SuspendUpdate.ResumeTN(tableLayoutService);
                    // Only the first cell holding the point is handled.
                    break;
                }
            }
            catch (Exception ex)
            {
                WriteLog("Service Box List", "Darp_Drop_Service", ex.ToAllMessages());
            }
        }

        /// <summary>
        /// A move with the left button held starts the drag; the button comes from the sender or
        /// its parent, because the mouse may be over a child of the button.
        /// </summary>
        private void pb_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Left)
                {
                    BuildCellRects();
                    Control control = (Control)sender;
                    Button button = (control as Button) ?? ((Button)control.Parent);
                    ProductView productView = (ProductView)button.Parent.Tag;
                    OnSelectedSaleItem(button, e);
                    // The payload is the button's parent, the ItemProduct, which the drop handler
                    // reads back under "MyData".
                    DataObject dataToDrag = new DataObject("MyData", button.Parent);
                    // DoDragDrop returns only after the drag ends, so the drop handler has already
                    // run by then; any exception here is ignored.
                    DragDropEffects dragDropEffects = button.DoDragDrop(dataToDrag, DragDropEffects.Move);
                }
            }
            catch (Exception)
            {
            }
        }

        #endregion Kéo thả dịch vụ

        #region Data

        /// <summary>
        /// Adds up column widths and row heights so each rectangle starts where the previous one
        /// ends: with 100-pixel columns and 80-pixel rows, cell (2, 1) is at (200, 80) with size
        /// 100 by 80.
        /// </summary>
        private void BuildCellRects()
        {
            CellRects.Clear();
            int row = 0;
            int y1 = 0;
            int[] rowHeights = tableLayoutService.GetRowHeights();
            foreach (int rowHeight in rowHeights)
            {
                int column = 0;
                int x1 = 0;
                int[] columnWidths = tableLayoutService.GetColumnWidths();
                foreach (int columnWidth in columnWidths)
                {
                    Rectangle value = new Rectangle(x1, y1, columnWidth, rowHeight);
                    Point key = new Point(column, row);
                    CellRects.Add(key, value);
                    x1 += columnWidth;
                    column++;
                }
                y1 += rowHeight;
                row++;
            }
        }

        private void ReloadData()
        {
            // Loads products of this type with Status 0; single quotes in the type are doubled so
            // it stays inside the quoted SQL literal.
            _productList = _Di._productService.GetList(string.Format(" WHERE [Type] = '{0}' AND [Status] = 0 ", (_type ?? "").Replace("'", "''"))).ToList();
            // One-time renumbering per type, site and language: when the config flag is not
            // "true", every loaded product gets a dense Order 1..n and is saved (to Globals.Services
            // too, as a drop is), the flag is set, and the method runs again. The recursion stops
            // because the second pass reads the flag as "true".
            bool renumbered = _Di._configService.GetContent("sort_" + _type.ToLower() + "_cat_deactive", Globals.Site, Globals.Lang).GetString().Equals("true");
            if (!renumbered)
            {
                int current = 0;
                foreach (var s in _productList)
                {
                    s.Order = ++current;
                    _Di._productService.Update(s);
                    foreach (Product item2 in from i in Globals.Services
                                              where i.Id.Equals(s.Id)
                                              select i)
                    {
                        item2.Order = s.Order;
                    }
                }
                _Di._configService.InsertOrUpdate("sort_" + _type.ToLower() + "_cat_deactive", Globals.Site, Globals.Lang, "true");
                ReloadData();
            }
        }

        /// <summary>
        /// Each call starts a new thread that sleeps 200 ms and then runs the whole rebuild on the
        /// UI thread through Invoke. If the window is closed or its handle is gone by then, the
        /// Invoke exceptions are caught and ignored.
        /// </summary>
        private void LoadItems()
        {
            new Thread(() =>
            {
                Thread.Sleep(200);
                try
                {
                Invoke((MethodInvoker)delegate
                {
                    try
                    {
                        ReloadData();
                        int view = _rowSize * _colSize;
                        var source = (from i in _productList
                                      select new ProductView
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
                        // Example: saved Orders 3 and 7 plus two items with Order 0 give Orders 8
                        // and 9, so _ItemTotal becomes 9. With no saved Orders the unset items get
                        // 1..n.
                        int num2 = source.Count > 0 ? source.Max(i => i.Order) : 0;
                        // Items with no saved Order are placed after the highest saved Order.
                        foreach (ProductView item3 in source.Where(i => i.Order == 0))
                        {
                            item3.Order = ++num2;
                        }
                        _ItemTotal = (num2 == 0) ? source.Count() : num2;
                        _pageItemTotal = _ItemTotal;
                        if (_pageItemTotal > 0)
                        {
                            // Ceiling division by the page size, then one more page: 30 items give
                            // 2 + 1 = 3 pages, and no items give 1 page, so one empty page is
                            // always left to drop onto.
                            _pageItemTotal = _pageItemTotal / view + ((_pageItemTotal % view > 0) ? 1 : 0);
                        }
                        _pageItemTotal++;
                        // sbtnNext_Click has no upper bound, so this clamp is what holds the page
                        // inside range.
                        if (_pageItemCurrent > _pageItemTotal)
                        {
                            _pageItemCurrent = _pageItemTotal;
                        }
                        else if (_pageItemCurrent < 1)
                        {
                            _pageItemCurrent = 1;
                        }
                        ButtonArrow(ref sbtnNext, _pageItemCurrent < _pageItemTotal);
                        ButtonArrow(ref sbtnPrev, _pageItemCurrent > 1);
                        int num3 = (_pageItemCurrent - 1) * view;
                        int num4 = _pageItemCurrent * view;
                        // Keeps Orders in (num3, num4]; on page 2 that is 26 through 50.
                        source = (from i in source
                                  where i.Order > num3 && !(i.Order > num4)
                                  select i).ToList();
                        int num5 = 0;
                        int num6 = 0;
                        SuspendUpdate.SuspendTN(tableLayoutService);
                        tableLayoutService.Controls.Clear();
                        int num7 = 0;
                        foreach (ProductView item in source.ToList())
                        {
                            ProductView productView = (from i in _productPending
                                                       where i.Id.Equals(item.Id)
                                                       select i).Take(1).SingleOrDefault();
                            // Shows the pending copy's Name, Type and Price in place of the
                            // freshly loaded values.
                            if (productView != null)
                            {
                                item.Name = productView.Name;
                                item.Type = productView.Type;
                                item.Price = productView.Price;
                            }
                            ItemProduct itemProduct = new ItemProduct
                            {
                                Id = item.Id.ToString(),
                                ItemName = item.Name,
                                ItemType = item.Type.Substring(0, 1),
                                ItemPrice = item.Price,
                                Tag = item,
                                Name = "SaleItem_" + item.Id,
                                Dock = DockStyle.Fill,
                                Margin = new System.Windows.Forms.Padding(0)
                            };
                            itemProduct.btnItem.BackColor = GetColor(item.BackgroundColor);
                            itemProduct.btnItem.ForeColor = GetColor(item.ForeColor, "fore");
                            if (item.Path.HasValue())
                            {
                                itemProduct.Path = item.Path;
                                itemProduct.btnItem.BackgroundImage = ImageHelper.ImageFromBase64(item.Path);
                            }
                            itemProduct.SetMove((MouseEventHandler)pb_MouseMove);
                            itemProduct.SetEvent(OnSelectedSaleItem);
                            itemProduct.btnItem.AllowDrop = true;
                            itemProduct.AllowDrop = true;
                            if (item.Order == 0)
                            {
                                item.Order = ++num7;
                            }
                            // Reverse of the drop formula: Order 34 on page 2 gives offset 8, so
                            // column 8 % 5 = 3 and row 8 / 5 = 1.
                            num6 = (item.Order - 1 - (_pageItemCurrent - 1) * view) % _colSize;
                            num5 = (item.Order - 1 - (_pageItemCurrent - 1) * view) / _rowSize;
                            tableLayoutService.Controls.Add(itemProduct, num6, num5);
                            itemProduct.SetLocation();
                        }
                        SuspendUpdate.ResumeTN(tableLayoutService);
                    }
                    catch (Exception ex)
                    {
                        // Layout is resumed here too, so an exception while building does not
                        // leave the panel suspended.
                        SuspendUpdate.ResumeTN(tableLayoutService);
                        new frmOK(ex.ToAllMessages());
                    }
                });
                }
                catch (ObjectDisposedException) { }
                catch (InvalidOperationException) { }
            }).Start();
        }

        /// <summary>
        /// Stores the clicked button's Tag as a string in _productID.
        /// </summary>
        private void OnSelectedSaleItem(object sender, EventArgs e)
        {
            Control a = (Control)sender;
            Button button = (a as Button) ?? ((Button)a.Parent);
            _productID = button.Tag.GetString();
        }

        /// <summary>
        /// Only steps back while a previous page exists; LoadItems then rebuilds the grid and the
        /// arrow states.
        /// </summary>
        private void sbtnPrev_Click(object sender, EventArgs e)
        {
            if (_pageItemCurrent > 1)
            {
                _pageItemCurrent--;
                LoadItems();
            }
        }

        /// <summary>
        /// No bound here; LoadItems clamps the page to _pageItemTotal.
        /// </summary>
        private void sbtnNext_Click(object sender, EventArgs e)
        {
            _pageItemCurrent++;
            LoadItems();
        }

        private void sbtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion Data

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid takes the top area; Close sits at the bottom left and Prev and Next at the
        /// bottom right, wired to their click handlers along with Load.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmBox));
            layoutControl1 = new LayoutControl();
            sbtnClose = new SimpleButton();
            sbtnPrev = new SimpleButton();
            sbtnNext = new SimpleButton();
            tableLayoutService = new TableLayoutPanel();
            layoutControlGroup1 = new LayoutControlGroup();
            emptySpaceItem2 = new EmptySpaceItem();
            layoutControlItem1 = new LayoutControlItem();
            layoutControlItem2 = new LayoutControlItem();
            layoutControlItem3 = new LayoutControlItem();
            layoutControlItem4 = new LayoutControlItem();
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
            sbtnClose.Appearance.BorderColor = (Color)resources.GetObject("sbtnClose.Appearance.BorderColor");
            sbtnClose.Appearance.Font = (Font)resources.GetObject("sbtnClose.Appearance.Font");
            sbtnClose.Appearance.ForeColor = (Color)resources.GetObject("sbtnClose.Appearance.ForeColor");
            sbtnClose.Appearance.Options.UseBackColor = true;
            sbtnClose.Appearance.Options.UseBorderColor = true;
            sbtnClose.Appearance.Options.UseFont = true;
            sbtnClose.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(sbtnClose, "sbtnClose");
            sbtnClose.ImageLocation = ImageLocation.TopCenter;
            sbtnClose.Name = "sbtnClose";
            sbtnClose.StyleController = layoutControl1;
            sbtnClose.Click += new EventHandler(sbtnClose_Click);
            // 
            // sbtnPrev
            // 
            sbtnPrev.Appearance.Font = (Font)resources.GetObject("sbtnPrev.Appearance.Font");
            sbtnPrev.Appearance.Options.UseFont = true;
            sbtnPrev.Image = Properties.Resources.button_up;
            sbtnPrev.ImageLocation = ImageLocation.TopCenter;
            resources.ApplyResources(sbtnPrev, "sbtnPrev");
            sbtnPrev.Name = "sbtnPrev";
            sbtnPrev.StyleController = layoutControl1;
            sbtnPrev.Click += new EventHandler(sbtnPrev_Click);
            // 
            // sbtnNext
            // 
            sbtnNext.Appearance.Font = (Font)resources.GetObject("sbtnNext.Appearance.Font");
            sbtnNext.Appearance.Options.UseFont = true;
            sbtnNext.Image = Properties.Resources.button_down;
            sbtnNext.ImageLocation = ImageLocation.TopCenter;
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
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { emptySpaceItem2, layoutControlItem1, layoutControlItem2, layoutControlItem3, layoutControlItem4 });
            layoutControlGroup1.Location = new Point(0, 0);
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Size = new Size(884, 661);
            layoutControlGroup1.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.AllowHotTrack = false;
            emptySpaceItem2.Location = new Point(242, 587);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new Size(351, 54);
            emptySpaceItem2.TextSize = new Size(0, 0);
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = tableLayoutService;
            layoutControlItem1.Location = new Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new Size(864, 587);
            layoutControlItem1.TextSize = new Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = sbtnNext;
            layoutControlItem2.Location = new Point(729, 587);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new Size(135, 54);
            layoutControlItem2.TextSize = new Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = sbtnPrev;
            layoutControlItem3.Location = new Point(593, 587);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new Size(136, 54);
            layoutControlItem3.TextSize = new Size(0, 0);
            layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = sbtnClose;
            layoutControlItem4.Location = new Point(0, 587);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 2, 2, 2);
            layoutControlItem4.Size = new Size(242, 54);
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

        /// <summary>
        /// Signature of the callback in removePending, which gets the view Id of the item that left
        /// the list.
        /// </summary>
        public delegate void RemovePending(string idView);
    }
}
