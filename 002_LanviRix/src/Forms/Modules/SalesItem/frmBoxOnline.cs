/*
 * Shows products of one type whose DisplayOnline flag is set, StatusOnline is 0 and cID equals
 * _cID as buttons in a 5 by 5 grid, one page at a time, and lets the user arrange them by drag and
 * drop. LoadItems reads the products, works out the page count from the highest saved order, and
 * places each item in the cell that matches its order within the page. Items with no order are
 * shown on a page past the ordered ones. Dropping a button on a cell turns the cell into an order
 * number, saves it with StatusOnline false through the product service and moves the control
 * there. Prev and Next change the page fields and reload.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Tai;
using Tai.Core;
using Tai.Core.Domain.Products;
using Tai.Core.Utilities;
using Tai.Repositories.Products;
using Tai.Services.Products;
using LanviRix.Models.Entity;
using LanviRix.UControl;
using DevExpress.XtraPrinting;
using LanviRix.Forms.Base;
using LanviRix.Properties;
using System.Threading;

namespace LanviRix.Forms.Modules.SalesItem
{
    public partial class frmBoxOnline : frmBaseTool
    {
        /// <summary>
        /// Category id used in the product query, so it must be set before LoadItems runs.
        /// </summary>
        public int _cID = 0;
        /// <summary>
        /// Product type to list; the constructor sets it and the query doubles any single quote in
        /// it.
        /// </summary>
        private string _type = "";
        /// <summary>
        /// Tag text of the last button selected through OnSelectedSaleItem.
        /// </summary>
        private string _productID = "";

        /// <summary>
        /// Highest saved order, or the item count when no item has an order; the page count is
        /// derived from it.
        /// </summary>
        private int _ItemTotal = 0;
        /// <summary>
        /// Number of pages, kept one more than the ordered slots need, so a page is always left for
        /// unordered items or new drops.
        /// </summary>
        private int _pageItemTotal = 0;
        /// <summary>
        /// 1-based current page; LoadItems clamps it to the range 1 to _pageItemTotal.
        /// </summary>
        private int _pageItemCurrent = 1;
        /// <summary>
        /// 0 while the page shows ordered items; otherwise the 1-based page of unordered (order 0)
        /// items being shown.
        /// </summary>
        private int _pageNoneItemCurrent = 0;

        /// <summary>
        /// Both sizes are 5, giving 25 cells per page; the drop and layout formulas use _rowSize as
        /// the number of cells per row.
        /// </summary>
        private int _rowSize = 5;
        private int _colSize = 5;

        private List<Product> _productList = new List<Product>();

        /// <summary>
        /// Pixel rectangle of each grid cell, keyed by (column, row), in the table's client
        /// coordinates; the drop handler looks up the cell under the cursor here.
        /// </summary>
        private Dictionary<Point, Rectangle> CellRects = new Dictionary<Point, Rectangle>();
        public frmBoxOnline(string type = "Service")
        {
            _type = type;
            InitializeComponent();
        }

        /// <summary>
        /// The first load waits on a worker thread and then runs on the UI thread through Invoke;
        /// if the form is closed or its handle is not yet created by then, the exception is
        /// swallowed and nothing loads.
        /// </summary>
        private void frmBoxOnline_Load(object sender, EventArgs e)
        {
            tableLayoutService.AllowDrop = true;
            tableLayoutService.DragEnter += new DragEventHandler(tableLayoutService_DragEnter);
            tableLayoutService.DragDrop += new DragEventHandler(tableLayoutService_DragDrop);

            new Thread(() =>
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

        /// <summary>
        /// Accepts a drag only when it carries data in the MyData format, which pb_MouseMove uses
        /// for the dragged item control.
        /// </summary>
        void tableLayoutService_DragEnter(object sender, DragEventArgs e)
        {

            object text = e.Data.GetData(("MyData"));

            bool textAvailable = e.Data.GetDataPresent("MyData");
            e.Effect = textAvailable ? DragDropEffects.All : DragDropEffects.None;
        }

        /// <summary>
        /// Callback the opener assigns; sbtnClose_Click calls it with true, so it must be set
        /// before that button closes the form.
        /// </summary>
        public delegate void PassControl(object sender);
        public PassControl EnableCategory;

        /// <summary>
        /// Finds the cell under the drop point and, for an ItemProduct, saves its new order and
        /// moves the control into that cell. A drop outside every cell does nothing, and only the
        /// first matching cell is used.
        /// </summary>
        void tableLayoutService_DragDrop(object sender, DragEventArgs e)
        {

            // e.X and e.Y are screen coordinates, while CellRects holds client coordinates.
            Point p = tableLayoutService.PointToClient(new Point(e.X, e.Y));
            // pb_MouseMove rebuilds the rectangles at each drag start; this covers drags it did
            // not start.
            if (CellRects.Count == 0)
            {
                BuildCellRects();
            }
            foreach (var kvp in CellRects)
            {
                if (kvp.Value.Contains(p))
                {
                    SuspendUpdate.SuspendTN(this.tableLayoutService);
                    if (e.Data.GetData("MyData") is ItemProduct)
                    {
                        int col = kvp.Key.X;
                        int row = kvp.Key.Y;

                        // The drop position becomes the saved order, one page per grid of 25
                        // cells as LoadItems pages. For example, page 2, row 1, column 2 gives 25 +
                        // 5 + 2 + 1 = 33.
                        int n = ((_pageItemCurrent - 1) * (_rowSize * _colSize) + (row * _rowSize + col)) + 1;

                        ItemProduct ctr = (ItemProduct)e.Data.GetData("MyData");
                        ProductOnlineView v = (ProductOnlineView)ctr.Tag;

                        // A control already in the grid is taken out first so it can be re-added
                        // at the new cell; one from the list is only marked as being in the box.
                        if (v.Location == "box")
                        {
                            this.tableLayoutService.Controls.Remove(ctr);
                        }
                        else if (v.Location == "List")
                        {
                            v.Location = "box";
                        }

                        String vId = "";
                        // Only numeric ids are looked up and saved; a non-numeric id changes just
                        // the in-memory view.
                        if (v.Id.IsNumeric())
                        {
                            Product item = _Di._productService.Find(v.Id.ToInt());
                            if (item != null)
                            {
                                // StatusOnline false keeps the item inside the query ReloadData
                                // uses.
                                item.StatusOnline = false;
                                item.OrderOnline = n;
                                _Di._productService.Update(item);
                            }
                        }

                        vId = v.Id;
                        v.Status = Tai.Core.Status.Normal;
                        v.Order = n;

                        ctr.Tag = v;
                        ctr.btnItem.FlatAppearance.BorderColor = Color.Silver;

                        // For a saved item, a later reload of this page computes this same cell
                        // from the order, since the layout formulas invert the one above.
                        this.tableLayoutService.Controls.Add(ctr, col, row);
                        ctr.SetLocation();
                    }
                    // Runs even when the data was not an ItemProduct, matching the suspend above.
                    SuspendUpdate.ResumeTN(this.tableLayoutService);
                    break;
                }
            }
        }

        /// <summary>
        /// Starts a drag while the left button is held. Rectangles are rebuilt so they match the
        /// current table size. The sender may be the Button or a child of it; the dragged object is
        /// the Button's parent, the ItemProduct the drop handler expects. DoDragDrop does not
        /// return until the drop ends, and any exception here is discarded.
        /// </summary>
        private void pb_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Left)
                {
                    BuildCellRects();
                    Control c = (Control)sender;
                    Button b = c is Button ? (Button)c : ((Button)c.Parent);

                    ProductOnlineView v = (ProductOnlineView)b.Parent.Tag;

                    OnSelectedSaleItem(b, e);
                    DataObject dtObject = new DataObject("MyData", b.Parent);
                    DragDropEffects dde1 = b.DoDragDrop(dtObject, DragDropEffects.Move);
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Walks row heights top to bottom and column widths left to right, summing offsets. For
        /// example, with columns 100 wide, cell (2, 1) starts at x 200 and at y equal to the first
        /// row's height.
        /// </summary>
        private void BuildCellRects()
        {
            CellRects.Clear();
            int row = 0;
            int y1 = 0;
            foreach (int rowHeight in tableLayoutService.GetRowHeights())
            {
                int column = 0;
                int x1 = 0;
                foreach (int columnWidth in tableLayoutService.GetColumnWidths())
                {
                    Rectangle rect = new Rectangle(x1, y1, columnWidth, rowHeight);
                    Point point = new Point(column, row);
                    CellRects.Add(point, rect);
                    x1 += columnWidth;
                    column++;
                }
                y1 += rowHeight;
                row++;
            }
        }

        private void ReloadData()
        {
            // The type is embedded with single quotes doubled; _cID is an int, so it is written as
            // a plain number.
            _productList = _Di._productService.GetList($" WHERE [DisplayOnline] = 1 AND [Type] = '{(_type ?? "").Replace("'", "''")}' AND [StatusOnline] = 0 AND [cID] = { _cID } ", "").ToList();
        }

        /// <summary>
        /// Reloads from the service and rebuilds the current page. The work runs on the UI thread
        /// through Invoke after a short delay on a worker thread, and failures inside are shown
        /// with frmOK.
        /// </summary>
        private void LoadItems()
        {
            new Thread(() =>
            {
                Thread.Sleep(200);
                try
                {
                Invoke(new MethodInvoker(delegate
                {
                    try
                    {
                        ReloadData();

                        int _PageSize = _rowSize * _colSize;
                        // Every view starts with Location box, which the drop handler uses to tell
                        // grid controls from list ones.
                        List<ProductOnlineView> lstItems = _productList.Select(i =>

                                new ProductOnlineView()
                                {
                                    CatID = i.cID ?? 0,
                                    Id = i.Id.GetString(),
                                    Name = i.Name,
                                    Order = i.OrderOnline,
                                    WorkTime = i.WorkTime,
                                    Type = i.Type,
                                    Price = i.Price,
                                    PricePC = i.PricePC,
                                    Location = "box",
                                    Path = i.Path.GetString(),
                                    Status = Tai.Core.Status.Normal,
                                    BackgroundColor = i.BackgroundColor,
                                    ForeColor = i.ForeColor
                                }).OrderBy(i => i.Order).ToList();

                        // For example, orders up to 30 give _ItemTotal 30, 2 pages for the slots,
                        // and 3 after the increment below. With no items the total stays 0 and one
                        // page remains.
                        var maxOrder = lstItems.Count > 0 ? lstItems.Max(i => i.Order) : 0;
                        _ItemTotal = maxOrder == 0 ? lstItems.Count : maxOrder; // Tổng số thứ từ dùng để show trang

                        // Trang thường bắt đầu từ 1
                        _pageItemTotal = _ItemTotal;
                        if (_pageItemTotal > 0)
                        {
                            // This is a ceiling division by the page size. For example, 10 ordered
                            // slots with 25 per page gives 0 + 1 = 1 page.
                            _pageItemTotal = _pageItemTotal / _PageSize + (_pageItemTotal % _PageSize > 0 ? 1 : 0);
                        }
                        _pageItemTotal++;

                        // Keeps the page in range after items disappear or when Next went past the
                        // last page.
                        if (_pageItemCurrent > _pageItemTotal)
                            _pageItemCurrent = _pageItemTotal;
                        else if (_pageItemCurrent < 1)
                        {
                            _pageItemCurrent = 1;
                        }

                        // The conditions passed are whether a later page exists and whether the
                        // current page is past the first.
                        ButtonArrow(ref sbtnNext, _pageItemCurrent < _pageItemTotal);
                        ButtonArrow(ref sbtnPrev, _pageItemCurrent > 1);

                        // take is the lower bound and skip is the upper bound of the order range.
                        // On page 2 they are 25 and 50, so orders 26 to 50 are shown.
                        int take = (_pageItemCurrent - 1) * _PageSize;
                        int skip = (_pageItemCurrent) * _PageSize;

                        List<ProductOnlineView> lstItemDisplays = lstItems.Where(i => i.Order > take && i.Order <= skip).ToList();

                        // Không có thứ tự trong phạm vi của trang hiện tại
                        if (lstItemDisplays.Count == 0)
                        {
                            // Xử lý vào một trang chứa sản phẩm chưa sắp sếp để không bị mất
                            if (_pageNoneItemCurrent == 0)
                            {
                                // Moving from ordered pages into unordered ones starts at their
                                // first page; Next and Prev step this counter only once it is
                                // non-zero.
                                _pageNoneItemCurrent = 1;
                            }
                            // skip is reused as the offset into the unordered items; for example,
                            // unordered page 2 shows unordered items 26 to 50.
                            skip = (_pageNoneItemCurrent - 1) * _PageSize;
                            lstItemDisplays = lstItems.Where(i => i.Order == 0).Skip(skip).Take(_PageSize).ToList();
                        }
                        else
                        {
                            // Back on an ordered page, unordered paging restarts from its first
                            // page next time.
                            _pageNoneItemCurrent = 0;
                        }

                        int row = 0;
                        int col = 0;
                        SuspendUpdate.SuspendTN(this.tableLayoutService);
                        tableLayoutService.Controls.Clear();
                        int index = 0;
                        foreach (ProductOnlineView item in lstItemDisplays)
                        {
                            // An empty Type makes Substring throw; the catch below then reports
                            // it, leaving the items added so far.
                            var ctr = new ItemProduct()
                            {
                                Id = item.Id.ToString(),
                                ItemName = item.Name,
                                ItemType = item.Type.Substring(0, 1),
                                ItemPrice = item.Price
                            };

                            ctr.Tag = item;
                            ctr.Name = "SaleItem_" + ctr.Id;
                            ctr.Dock = DockStyle.Fill;

                            ctr.btnItem.BackColor = GetColor(item.BackgroundColor, "");
                            ctr.btnItem.ForeColor = GetColor(item.ForeColor, "fore");

                            // The image is decoded from the Path text as base64.
                            if (item.Path.HasValue())
                            {
                                ctr.Path = item.Path;
                                ctr.btnItem.BackgroundImage = ImageHelper.ImageFromBase64(item.Path);
                            }

                            // Hooks drag start and selection so each item can be rearranged and
                            // selected.
                            ctr.SetMove(pb_MouseMove);
                            ctr.SetEvent(OnSelectedSaleItem);

                            ctr.btnItem.AllowDrop = true;
                            ctr.AllowDrop = true;

                            // An item with no order gets the next free slot number on the current
                            // page, counted in list sequence. The first such item on page 2 gets
                            // 26.
                            if (item.Order == 0) item.Order = ++index + ((_pageItemCurrent - 1) * _PageSize);
                            // The slot's offset within the page sets the grid cell. Order 28 on
                            // page 2 has offset 2, so it goes to column 2, row 0.
                            col = (item.Order - 1 - ((_pageItemCurrent - 1) * _PageSize)) % _colSize;
                            row = ((item.Order - 1 - ((_pageItemCurrent - 1) * _PageSize)) / _rowSize);
                            // An order given to an unordered item above lives only on the view
                            // object; nothing is saved until the item is dropped.
                            tableLayoutService.Controls.Add(ctr, col, row);
                            ctr.SetLocation();
                        }
                        SuspendUpdate.ResumeTN(this.tableLayoutService);
                    }
                    catch (Exception x)
                    {
                        // Layout is resumed here as well, since the exception skips the call
                        // above.
                        SuspendUpdate.ResumeTN(this.tableLayoutService);
                        new frmOK(x.ToAllMessages(), "");
                    }
                }));
                }
                catch (ObjectDisposedException) { }
                catch (InvalidOperationException) { }
            }).Start();
        }

        /// <summary>
        /// Takes the clicked Button, or the Button holding the child that raised the event, and
        /// keeps its Tag as text.
        /// </summary>
        private void OnSelectedSaleItem(object sender, EventArgs e)
        {
            Control c = (Control)sender;
            Button b = c is Button ? (Button)c : ((Button)c.Parent);

            _productID = b.Tag.GetString();
        }

        /// <summary>
        /// In unordered mode the unordered page steps back with the main page; reaching 0 puts
        /// LoadItems back into ordered mode.
        /// </summary>
        private void sbtnPrev_Click(object sender, EventArgs e)
        {
            if (_pageItemCurrent > 1)
            {
                _pageItemCurrent--;
                if (_pageNoneItemCurrent > 0)
                    _pageNoneItemCurrent--;
                LoadItems();
            }
        }

        /// <summary>
        /// There is no upper check here; LoadItems clamps the page to _pageItemTotal.
        /// </summary>
        private void sbtnNext_Click(object sender, EventArgs e)
        {
            _pageItemCurrent++;
            if (_pageNoneItemCurrent > 0)
                _pageNoneItemCurrent++;
            LoadItems();
        }

        /// <summary>
        /// Signals the opener with true before closing.
        /// </summary>
        private void sbtnClose_Click(object sender, EventArgs e)
        {
            EnableCategory((object)true);
            this.Close();
        }
    }
}
