/*
 * Shows the online categories of one type as buttons in a 5 by 5 grid, one page at a time, and
 * saves where each button is dropped. Form load and every page change go through LoadItems, which
 * waits on a worker thread and then rebuilds the grid on the UI thread from a fresh query.
 * Dragging starts in pb_MouseMove and ends in tableLayoutService_DragDrop. The drop maps the mouse
 * point to a cell through CellCatRects and writes order, row and column back through the category
 * service. Paging state in _pageItemCurrent, _showOrderNone and _pageNoneItemCurrent carries over
 * between calls to LoadItems.
 */
using LanviRix.Forms.Base;
using LanviRix.Models.Entity;
using DevExpress.XtraLayout;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Tai;
using Tai.Core;
using Tai.Core.Domain.Categories;
using Tai.Services;

namespace LanviRix.Forms.Modules.SalesItem
{
    public partial class frmBoxCatOnline : frmBaseTool
    {
        /// <summary>
        /// Highest stored OrderOnline among the loaded categories, or their count when every order
        /// is 0.
        /// </summary>
        private int _ItemTotal = 0;
        /// <summary>
        /// Number of pages, counting the extra empty page LoadItems always appends.
        /// </summary>
        private int _pageItemTotal = 0;

        public delegate void PassControl(object sender);
        /// <summary>
        /// Called with the dropped button when it came from a list (Location "List"), handing that
        /// button to whoever set this delegate.
        /// </summary>
        public PassControl passControl;
        /// <summary>
        /// Category Type used by ReloadData, with single quotes doubled before it goes into the
        /// query text.
        /// </summary>
        private string _type = "";
        /// <summary>
        /// Set to the string form of the clicked button's Tag.
        /// </summary>
        private string _categoryID = "";
        /// <summary>
        /// 1-based page number, clamped by LoadItems to the range 1 to _pageItemTotal.
        /// </summary>
        private int _pageItemCurrent = 1;
        /// <summary>
        /// How many Order-0 categories have been skipped to reach the slice shown on an otherwise
        /// empty page.
        /// </summary>
        private int _showOrderNone = 0;
        /// <summary>
        /// Page on which the last Order-0 slice was shown; compared with the current page to move
        /// _showOrderNone forward or back.
        /// </summary>
        private int _pageNoneItemCurrent = 0;

        private List<Category> _categoryList = new List<Category>();
        /// <summary>
        /// Maps a cell key (column, row) to its pixel rectangle in tableLayoutService client
        /// coordinates.
        /// </summary>
        private Dictionary<Point, Rectangle> CellCatRects = new Dictionary<Point, Rectangle>();
        /// <summary>
        /// Rows and columns per page; together they make a page limit of 25 cells.
        /// </summary>
        private int _rowSize = 5;
        private int _colSize = 5;
        /// <summary>
        /// _type is set before InitializeComponent, so the Load handler and ReloadData see the
        /// chosen type.
        /// </summary>
        public frmBoxCatOnline(string type = "Service")
        {
            this._type = type;
            InitializeComponent();
        }

        /// <summary>
        /// Drop handlers are attached here, and the first load waits 500 ms on a worker thread
        /// before running on the UI thread; a form closed in that time makes Invoke throw, and
        /// those exceptions are ignored.
        /// </summary>
        private void frmBoxCatOnline_Load(object sender, EventArgs e)
        {
            this.tableLayoutService.AllowDrop = true;
            this.tableLayoutService.DragEnter += tableLayoutService_DragEnter;
            this.tableLayoutService.DragDrop += tableLayoutService_DragDrop;
            new System.Threading.Thread(() =>
            {
                System.Threading.Thread.Sleep(500);
                try
                {
                    this.Invoke((MethodInvoker)delegate
                    {
                        LoadItems();
                    });
                }
                catch (ObjectDisposedException) { }
                catch (InvalidOperationException) { }
            }).Start();
        }
        /// <summary>
        /// Accepts a drag only when it carries data in the "MyData" format, the format pb_MouseMove
        /// uses.
        /// </summary>
        private void tableLayoutService_DragEnter(object sender, DragEventArgs e)
        {
            object o = e.Data.GetData("MyData");
            bool isData = e.Data.GetDataPresent("MyData");

            e.Effect = isData ? DragDropEffects.All : DragDropEffects.None;
        }

        /// <summary>
        /// Event handler for when the mouse is dropped on the user control.
        /// </summary>
        /// <param name="sender">The object from which this event was called.</param>
        /// <param name="e">A System.Windows.Forms.DragEventArgs that contains the event data.</param>
        private void tableLayoutService_DragDrop(object sender, DragEventArgs e)
        {
            // The mouse locations are relative to the screen, so they must be 
            // converted to client coordinates.
            Point dropPoint = this.tableLayoutService.PointToClient(new Point(e.X, e.Y));

            // A drag that starts outside this form never runs pb_MouseMove, so the cell map may
            // still be empty here.
            if (this.CellCatRects.Count == 0)
            {
                BuildCellCatRects();
            }
            // Only the first cell that contains the point is used, and the loop stops after it
            // even when the payload is not a Button.
            foreach (KeyValuePair<Point, Rectangle> kv in this.CellCatRects)
            {
                if (kv.Value.Contains(dropPoint))
                {
                    object o = e.Data.GetData("MyData");
                    if (e.Data.GetData("MyData") is Button)
                    {
                        int colIndex = kv.Key.X;
                        int rowIndex = kv.Key.Y;
                        // Order is a 1-based position across pages, one page per grid of 25
                        // cells: page 2, row 1, col 3 gives 25 + 1*5 + 3 + 1 = 34. LoadItems pages
                        // by the same grid size, so the category shows on the page it was dropped.
                        int order = (_pageItemCurrent - 1) * (_rowSize * _colSize) + (rowIndex * _rowSize + colIndex + 1);
                        Button bt = (Button)e.Data.GetData("MyData");
                        bt.FlatAppearance.BorderColor = Color.Silver;
                        CategoryView sst = (CategoryView)bt.Tag;
                        if (sst.Location == null)
                        {
                            sst.Location = "List";
                        }
                        // Captures the source before the branch below changes "List" to "box"; a
                        // null Location counts as "List".
                        string Location = sst.Location ?? "List";
                        // A button already in the grid is taken out of its old cell and added
                        // again at the new cell further down.
                        if (sst.Location == "box")
                        {
                            this.tableLayoutService.Controls.Remove(bt);
                        }
                        else if (sst.Location == "List")
                        {
                            sst.Location = "box";
                            passControl(bt);
                        }
                        // Only numeric ids are saved: the stored category is marked with
                        // StatusOnline false and given the new order, row and column.
                        if (sst.Id.IsNumeric())
                        {
                            Category cat = _Di._categoryService.Find(sst.Id.ToInt());
                            cat.StatusOnline = false;
                            cat.OrderOnline = order;
                            cat.RowOnline = rowIndex;
                            cat.ColOnline = colIndex;
                            _Di._categoryService.Update(cat);
                        }
                        string id = sst.Id;
                        sst.Status = 0;
                        sst.Order = order;
                        bt.Tag = sst;
                        // A button from a list is replaced by a new one with the same look and
                        // handlers, after any grid button with the same name is removed, so the
                        // category shows only once.
                        if (Location == "List")
                        {
                            this.tableLayoutService.Controls.RemoveByKey("SaleItem_" + sst.Id);
                            bt = new Button();
                            bt.Tag = sst;
                            bt.Text = sst.Name;
                            bt.Dock = DockStyle.Fill;
                            bt.Name = "SaleItem_" + sst.Id;
                            bt.Margin = new Padding(0);
                            bt.BackColor = GetColor(sst.BackgroundColor);
                            bt.ForeColor = GetColor(sst.ForeColor, "fore");
                            bt.FlatStyle = FlatStyle.Flat;
                            bt.FlatAppearance.BorderColor = Color.Silver;
                            bt.FlatAppearance.BorderSize = 1;
                            bt.Font = new System.Drawing.Font("Arial", 12.0F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                            bt.Click += new EventHandler(this.OnSelectedSaleItem);
                            bt.MouseMove += new MouseEventHandler(this.pb_MouseMove);
                            bt.AllowDrop = true;
                            // TableLayoutPanel.Controls.Add takes the column first, then the row.
                            this.tableLayoutService.Controls.Add(bt, colIndex, rowIndex);
                        }
                        else
                        {
                            this.tableLayoutService.Controls.Add(bt, colIndex, rowIndex);
                        }
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Uses reflection to read Control's private static EventClick key and the button's Events
        /// list, then removes the handler stored under that key.
        /// </summary>
        private void RemoveClickEvent(Button b)
        {
            System.Reflection.FieldInfo f1 = typeof(Control).GetField("EventClick", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic);
            object obj = f1.GetValue(b);
            System.Reflection.PropertyInfo pi = b.GetType().GetProperty("Events", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            EventHandlerList list = (EventHandlerList)pi.GetValue(b, null);
            list.RemoveHandler(obj, list[obj]);
        }

        /// <summary>
        /// A left-button move selects the category and starts a Move drag; DoDragDrop returns only
        /// when the drag ends, and any exception is ignored.
        /// </summary>
        void pb_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Left)
                {
                    BuildCellCatRects();
                    Button bt = (Button)sender;
                    CategoryView sst = (CategoryView)bt.Tag;
                    OnSelectedSaleItem(bt, e);
                    // Create the data to put on the DataObject.
                    DataObject data = new DataObject("MyData", bt);
                    DragDropEffects dde = bt.DoDragDrop(data, DragDropEffects.Move);
                }
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Walks row heights and column widths, adding them up to get each cell's left and top.
        /// With 170-pixel columns and a first row 117 high, cell (2, 1) starts at x 340, y 117.
        /// </summary>
        private void BuildCellCatRects()
        {
            this.CellCatRects.Clear();

            int[] rheights = this.tableLayoutService.GetRowHeights();
            int[] cwidths = this.tableLayoutService.GetColumnWidths();

            int rypos = 0;
            int ry = 0;
            foreach (int rh in rheights)
            {
                int cypos = 0;
                int cx = 0;
                foreach (int cw in cwidths)
                {
                    Rectangle rect = new Rectangle(cx, ry, cw, rh);
                    // Key X is the column and Y the row, matching how DragDrop reads kv.Key.
                    Point key = new Point(cypos, rypos);
                    CellCatRects.Add(key, rect);
                    cx += cw;
                    cypos += 1;
                }
                ry += rh;
                rypos += 1;
            }
        }
        #region Category - Start
        /// <summary>
        /// Loads the categories shown online for _type whose StatusOnline is 0.
        /// </summary>
        private void ReloadData()
        {
            this._categoryList = _Di._categoryService.GetList(string.Format(" WHERE [DisplayOnline] = 1 AND [Type] = '{0}' AND [StatusOnline] = 0 ", (_type ?? "").Replace("'", "''")), "").ToList();
        }
        #endregion
        /// <summary>
        /// Each call starts a thread that waits 200 ms and then rebuilds the grid on the UI thread,
        /// so page changes show up asynchronously.
        /// </summary>
        private void LoadItems()
        {
            new System.Threading.Thread(() =>
            {
                System.Threading.Thread.Sleep(200);
                try
                {
                this.Invoke((MethodInvoker)delegate
                {
                    try
                    {
                        ReloadData();
                        int pageLimit = _rowSize * _colSize;
                        List<CategoryView> wCatList = this._categoryList.Select(i => new CategoryView
                        {
                            Id = ((BaseEntity)i).Id.GetString(),
                            Name = i.Name,
                            Order = i.OrderOnline,
                            ColIndex = i.ColOnline,
                            RowIndex = i.RowOnline,
                            Location = "box",
                            Status = 0,
                            BackgroundColor = i.Path2,
                            ForeColor = i.Path3
                        }).OrderBy(i => i.Order).ToList();
                        // all cat item
                        int maxOrder = wCatList.Count > 0 ? wCatList.Max(i => i.Order) : 0;
                        // Orders 3, 10 and 40 give 40 items; seven categories that all have order
                        // 0 give 7.
                        _ItemTotal = maxOrder == 0 ? wCatList.Count : maxOrder;
                        _pageItemTotal = _ItemTotal;
                        if (_pageItemTotal > 0)
                        {
                            // Ceiling division: 30 items at 25 per page give 1 + 1 = 2 pages. With
                            // no items the count stays 0 here.
                            _pageItemTotal = (_pageItemTotal / pageLimit) + (_pageItemTotal % pageLimit > 0 ? 1 : 0);
                        }
                        // Adds one more page to the count: 30 items give 3 pages and no items give
                        // 1, so there is always a page past the last filled one.
                        _pageItemTotal += 1;
                        if (_pageItemCurrent > _pageItemTotal) _pageItemCurrent = _pageItemTotal;
                        else if (_pageItemCurrent < 1) { _pageItemCurrent = 1; }
                        // show hide button
                        ButtonArrow(ref sbtnNext, _pageItemCurrent < _pageItemTotal);
                        ButtonArrow(ref sbtnPrev, _pageItemCurrent > 1);

                        int fromOrder = (_pageItemCurrent - 1) * pageLimit;
                        int toOrder = (_pageItemCurrent) * pageLimit;
                        // fromOrder is the exclusive lower bound and toOrder the inclusive upper
                        // bound of the Order range for this page: page 2 shows orders 26 to 50.
                        List<CategoryView> wCatOrderList = wCatList.Where(i => i.Order > fromOrder && i.Order <= toOrder).ToList();
                        // A page with no ordered categories shows up to 9 with Order 0 instead.
                        // With 20 such categories, page 2 shows the first 9 and the offset becomes
                        // 9, so page 3 starts at the tenth.
                        if (wCatOrderList.Count == 0)
                        {
                            wCatOrderList = wCatList.Where(i => i.Order == 0).Skip(_showOrderNone).Take(9).ToList();
                            if (_pageNoneItemCurrent < _pageItemCurrent) {
                                _showOrderNone += wCatOrderList.Count;
                            } else {
                                _showOrderNone -= wCatOrderList.Count;
                            }
                            _pageNoneItemCurrent = _pageItemCurrent;
                        }
                        else
                        {
                            // A page with ordered items resets the Order-0 offset, so the next
                            // empty page starts from the first unordered category again.
                            _showOrderNone = 0;
                            _pageNoneItemCurrent = 0;
                        }
                        int cellColIndex = 0, cellRowIndex = 0;
                        Button bt;
                        // The clear and the re-adds run between SuspendTN and ResumeTN.
                        SuspendUpdate.SuspendTN(this.tableLayoutService);
                        this.tableLayoutService.Controls.Clear();
                        int i0 = 0;
                        foreach (CategoryView sst in wCatOrderList)
                        {
                            bt = new Button();
                            bt.Tag = sst;
                            bt.Text = sst.Name;
                            bt.Dock = DockStyle.Fill;
                            bt.Name = "SaleItem_" + sst.Id;
                            bt.Margin = new Padding(0);
                            bt.BackColor = GetColor(sst.BackgroundColor);
                            bt.ForeColor = GetColor(sst.ForeColor, "fore");
                            bt.FlatStyle = FlatStyle.Flat;
                            bt.FlatAppearance.BorderColor = Color.Silver;
                            bt.FlatAppearance.BorderSize = 1;
                            bt.Font = new System.Drawing.Font("Arial", 12.0F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                            bt.Click += new EventHandler(this.OnSelectedSaleItem);
                            bt.MouseMove += new MouseEventHandler(this.pb_MouseMove);
                            bt.AllowDrop = true;
                            if (sst.Order == 0)
                            {
                                // Unordered categories get page-relative slots only in the view,
                                // not in storage: the 7th on page 1 gets order 7, column 6 % 5 =
                                // 1, row 6 / 5 = 1.
                                sst.Order = ++i0 + (_pageItemCurrent - 1) * pageLimit;
                                cellColIndex = (sst.Order - 1 - ((_pageItemCurrent - 1) * pageLimit)) % _colSize;
                                cellRowIndex = (sst.Order - 1 - ((_pageItemCurrent - 1) * pageLimit)) / _rowSize;
                            }
                            else
                            {
                                // Ordered categories go to their stored column and row, not to a
                                // cell worked out from Order.
                                cellColIndex = sst.ColIndex;
                                cellRowIndex = sst.RowIndex;
                            }
                            this.tableLayoutService.Controls.Add(bt, cellColIndex, cellRowIndex);
                        }
                        SuspendUpdate.ResumeTN(this.tableLayoutService, 0);
                    }
                    catch (Exception e)
                    {
                        // Any error in the rebuild is shown through frmOK with all its messages.
                        new frmOK(e.ToAllMessages(), "");
                    }
                });
                }
                catch (ObjectDisposedException) { }
                catch (InvalidOperationException) { }
            }).Start();
        }
        private void OnSelectedSaleItem(object sender, EventArgs e)
        {
            Button button = (Button)sender;
            this._categoryID = button.Tag.GetString();
        }
        private void sbtnPrev_Click(object sender, EventArgs e)
        {
            // Stops at page 1.
            if (_pageItemCurrent > 1)
            {
                this._pageItemCurrent--;
                LoadItems();
            }
        }

        private void sbtnNext_Click(object sender, EventArgs e)
        {
            // No upper bound here; LoadItems clamps the page to _pageItemTotal.
            this._pageItemCurrent++;
            LoadItems();
        }

        private void sbtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
