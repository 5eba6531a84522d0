/*
 * Shows the inactive categories of one type as tiles on a 5x5 TableLayoutPanel, one page of 25 at
 * a time, and takes category tiles dropped onto it. LoadItems waits briefly on a worker thread,
 * then on the UI thread reads the categories, works out the page count from the highest Order and
 * places each tile of the current page at the cell given by its Order. A drag starts in
 * pb_CatMouseMove with the tile's Button as "MyData"; the drop handler maps the drop point to a
 * cell through CellCatRects and saves the new Order and Inactive status both to the service and to
 * the program-wide cached list. Prev and Next only move _pageItemCurrent and call LoadItems again,
 * which clamps it.
 */
using LanviRix.Forms.Base;
using LanviRix.Models.Entity;
using LanviRix.UControl;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Tai;
using Tai.Core;
using Tai.Core.Domain.Categories;

namespace LanviRix.Forms.Modules.SalesItem
{
    /// <summary>
    /// The category box: the hidden (inactive) categories of one type as tiles, 25 a page on a
    /// 5x5 grid. A category tile dragged here from the list is hidden and placed at the drop cell;
    /// a tile dragged from here back onto the list is shown again (the list's drop handler does
    /// that). The owner is told through passControl (the tile left its grid) and removePending
    /// (drop the category from its pending list).
    /// </summary>
    public partial class frmBoxCat : frmBaseTool
    {
        /// <summary>
        /// Both delegates are optional and are called only after a null check.
        /// </summary>
        public delegate void PassControl(object sender);
        public delegate void RemovePending(string idView);

        public PassControl passControl;
        public RemovePending removePending;

        /// <summary>
        /// The highest Order among the loaded categories, or their count when all orders are 0; it
        /// sizes the paging.
        /// </summary>
        private int _ItemTotal;
        /// <summary>
        /// Page count including one spare empty page, set by LoadItems.
        /// </summary>
        private int _pageItemTotal;
        private int _pageItemCurrent = 1;
        private string _type = "";
        private string _categoryID = "";
        private List<Category> _categoryList = new List<Category>();
        /// <summary>
        /// Maps a (column, row) cell to its pixel rectangle in the table's client area, for turning
        /// a drop point into a cell.
        /// </summary>
        private Dictionary<Point, Rectangle> CellCatRects = new Dictionary<Point, Rectangle>();
        /// <summary>
        /// Must match the designer's 5 rows and 5 columns, as the order and offset formulas assume
        /// them.
        /// </summary>
        private int _rowSize = 5;
        private int _colSize = 5;

        /// <summary>
        /// The type is matched case-insensitively against Category.Type and picks the cached list.
        /// </summary>
        public frmBoxCat(string type = "Service")
        {
            _type = type;
            InitializeComponent();
        }

        private void frmBoxCat_Load(object sender, EventArgs e)
        {
            tableLayoutCategory.AllowDrop = true;
            tableLayoutCategory.DragEnter += new DragEventHandler(tableLayoutCategory_DragEnter);
            tableLayoutCategory.DragDrop += new DragEventHandler(tableLayoutCategory_DragDrop);
            // Keeps the box above other windows so tiles can be dragged between it and the list.
            TopMost = true;
            LoadItems();
        }

        private void tableLayoutCategory_DragEnter(object sender, DragEventArgs e)
        {
            // Only data in the "MyData" format is accepted; any other drag shows the no-drop
            // cursor.
            e.Effect = e.Data.GetDataPresent("MyData") ? DragDropEffects.All : DragDropEffects.None;
        }

        /// <summary>
        /// A category drag carries the tile's inner Button; its parent is the ItemCategory holding
        /// the CategoryView. Order is 1-based across pages of 25: page 2, row 1, column 2 gives 25 +
        /// 5 + 2 + 1 = 33.
        /// </summary>
        private void tableLayoutCategory_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                // Drag coordinates are in screen pixels, while the cell rectangles are in the
                // table's client pixels.
                Point point = tableLayoutCategory.PointToClient(new Point(e.X, e.Y));
                // The rectangles are normally built when a drag starts here; a drag that began on
                // another form may find them empty.
                if (CellCatRects.Count == 0)
                {
                    BuildCatCellRects();
                }
                var data = e.Data.GetData("MyData") as Button;
                // Anything but a category tile's button is ignored.
                if (data == null || !(data.Parent is ItemCategory)) return;
                foreach (KeyValuePair<Point, Rectangle> cell in CellCatRects)
                {
                    // A point outside every cell leaves the drop without effect.
                    if (!cell.Value.Contains(point)) continue;

                    int x = cell.Key.X;
                    int y = cell.Key.Y;
                    int order = (_pageItemCurrent - 1) * (_rowSize * _colSize) + (y * _colSize + x + 1);
                    ItemCategory itemCategory = (ItemCategory)data.Parent;
                    CategoryView tag = (CategoryView)itemCategory.Tag;
                    SuspendUpdate.SuspendTN(tableLayoutCategory);
                    // A tile already in the box is taken out of its old cell so it can be added
                    // again at the new one.
                    if (tag.Location == "box")
                    {
                        tableLayoutCategory.Controls.Remove(itemCategory);
                    }
                    else
                    {
                        // From the list: the owner takes the tile off its grid and forgets the
                        // pending copy.
                        tag.Location = "box";
                        if (removePending != null) removePending(tag.Id);
                        if (passControl != null) passControl(itemCategory);
                    }
                    // Only numeric ids are read from and saved to the service; other ids change
                    // just the tile's tag.
                    if (tag.Id.IsNumeric())
                    {
                        Category category = _Di._categoryService.Find(tag.Id.ToInt());
                        if (category != null)
                        {
                            category.Status = Status.Inactive;
                            category.Order = order;
                            _Di._categoryService.Update(category);
                        }
                        // The shared category list is kept in step, so the list screen leaves the
                        // category out without a reload.
                        foreach (Category item in CachedCategories().Where(i => i.Id.Equals(tag.Id.ToInt())))
                        {
                            item.Status = Status.Inactive;
                            item.Order = order;
                        }
                    }
                    // The tag is updated too, so a later drag of this tile carries the new order
                    // and status.
                    tag.Status = Status.Inactive;
                    tag.Order = order;
                    itemCategory.Tag = tag;
                    // The tile's clicks now go to this form's selection handler.
                    itemCategory.SetEvent(OnSelectedCategory);
                    itemCategory.btnItem.FlatAppearance.BorderColor = Color.Silver;
                    tableLayoutCategory.Controls.Add(itemCategory, x, y);
                    itemCategory.SetLocation();
                    SuspendUpdate.ResumeTN(tableLayoutCategory);
                    break;
                }
            }
            catch (Exception ex)
            {
                // On failure the error is only logged and the table may stay suspended.
                WriteLog("Category Box List", "Darp_Drop_Category", ex.ToAllMessages());
            }
        }

        /// <summary>
        /// A left-button move starts the drag; the sender is either the tile's button or a control
        /// inside it, and the Button is what the drop handlers expect.
        /// </summary>
        private void pb_CatMouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Left)
                {
                    // Rebuilt on each drag so the rectangles follow the table's current size.
                    BuildCatCellRects();
                    Control control = (Control)sender;
                    Button button = (control as Button) ?? ((Button)control.Parent);
                    OnSelectedCategory(button, e);
                    // DoDragDrop returns only when the drop ends; any exception in the drag is
                    // swallowed.
                    button.DoDragDrop(new DataObject("MyData", button), DragDropEffects.Move);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Walks rows and columns, adding up heights and widths for each cell's top-left: with
        /// 172-pixel columns, cell (2, 1) starts at left 344 and at the first row's height from the
        /// top.
        /// </summary>
        private void BuildCatCellRects()
        {
            CellCatRects.Clear();
            int row = 0;
            int top = 0;
            foreach (int height in tableLayoutCategory.GetRowHeights())
            {
                int col = 0;
                int left = 0;
                foreach (int width in tableLayoutCategory.GetColumnWidths())
                {
                    CellCatRects.Add(new Point(col, row), new Rectangle(left, top, width, height));
                    left += width;
                    col++;
                }
                top += height;
                row++;
            }
        }

        /// <summary>
        /// The program-wide category list of this box's type (service or product).
        /// </summary>
        private List<Category> CachedCategories()
        {
            // Any type other than "product" uses the service list; a null cached list becomes
            // empty so callers loop zero times.
            var list = _type.Equals("product", StringComparison.OrdinalIgnoreCase) ? Globals.ProductCats : Globals.ServiceCats;
            return list ?? new List<Category>();
        }

        private void ReloadData()
        {
            // Sorted by Order because tiles are placed by it.
            _categoryList = _Di._categoryService.GetList(i => i.Status == Status.Inactive && string.Equals(i.Type, _type, StringComparison.OrdinalIgnoreCase))
                .OrderBy(i => i.Order).ToList();
        }

        private void LoadItems()
        {
            // The worker only waits 200 ms; all reading and building runs on the UI thread through
            // Invoke.
            new Thread(() =>
            {
                Thread.Sleep(200);
                try
                {
                // Invoke fails if the form was closed or has no handle yet; those two exceptions
                // are dropped so the thread ends quietly.
                Invoke((MethodInvoker)delegate
                {
                    try
                    {
                        ReloadData();
                        int view = _rowSize * _colSize;
                        var source = _categoryList.Select(i => new CategoryView
                        {
                            Id = i.Id.GetString(),
                            Name = i.Name,
                            Order = i.Order,
                            Photo = i.Path,
                            BackgroundColor = i.Path2,
                            ForeColor = i.Path3,
                            DisplayOnline = i.DisplayOnline,
                            Status = Status.Inactive,
                            Location = "box"
                        }).OrderBy(i => i.Order).ToList();
                        int maxOrder = source.Count > 0 ? source.Max(i => i.Order) : 0;
                        // The highest Order, not the count, sizes the paging, because a tile sits
                        // at its Order's cell and gaps leave empty cells.
                        _ItemTotal = maxOrder == 0 ? source.Count : maxOrder;
                        _pageItemTotal = _ItemTotal;
                        if (_pageItemTotal > 0)
                        {
                            // Rounds up: a highest order of 30 with 25 per page gives 1 + 1 = 2
                            // pages, and the spare makes it 3.
                            _pageItemTotal = _pageItemTotal / view + (_pageItemTotal % view > 0 ? 1 : 0);
                        }
                        // One spare page to drop onto.
                        _pageItemTotal++;
                        // Clamps the page that Next moved past the end, or that fell below the
                        // first.
                        if (_pageItemCurrent > _pageItemTotal) _pageItemCurrent = _pageItemTotal;
                        else if (_pageItemCurrent < 1) _pageItemCurrent = 1;
                        // Each arrow is enabled only when there is a page in its direction.
                        ButtonArrow(ref sbtnNext, _pageItemCurrent < _pageItemTotal);
                        ButtonArrow(ref sbtnPrev, _pageItemCurrent > 1);

                        // Page 2 shows orders 26 to 50.
                        int from = (_pageItemCurrent - 1) * view;
                        int to = _pageItemCurrent * view;
                        source = source.Where(i => i.Order > from && i.Order <= to).ToList();

                        SuspendUpdate.SuspendTN(tableLayoutCategory);
                        tableLayoutCategory.Controls.Clear();
                        foreach (CategoryView item in source)
                        {
                            ItemCategory itemCategory = new ItemCategory(item.Id, item.Name)
                            {
                                Tag = item,
                                Dock = DockStyle.Fill,
                                Name = "Category_" + item.Id,
                                Margin = new System.Windows.Forms.Padding(0),
                                Font = new Font("Arial", 12, FontStyle.Bold)
                            };
                            itemCategory.btnItem.BackColor = GetColor(item.BackgroundColor);
                            itemCategory.btnItem.ForeColor = GetColor(item.ForeColor, "fore");
                            itemCategory.SetEvent(OnSelectedCategory);
                            itemCategory.SetMove(pb_CatMouseMove);
                            itemCategory.AllowDrop = true;
                            // Inverse of the drop formula: order 33 on page 2 gives offset 7,
                            // placed at column 2, row 1.
                            int offset = item.Order - 1 - (_pageItemCurrent - 1) * view;
                            tableLayoutCategory.Controls.Add(itemCategory, offset % _colSize, offset / _colSize);
                            itemCategory.SetLocation();
                        }
                        SuspendUpdate.ResumeTN(tableLayoutCategory);
                    }
                    catch (Exception ex)
                    {
                        new frmOK(ex.ToAllMessages());
                    }
                });
                }
                catch (ObjectDisposedException) { }
                catch (InvalidOperationException) { }
            }).Start();
        }

        private void OnSelectedCategory(object sender, EventArgs e)
        {
            Control control = (Control)sender;
            Button button = (control as Button) ?? ((Button)control.Parent);
            // The id comes from the tile's CategoryView when there is one, otherwise from the
            // button's own tag.
            _categoryID = button.Parent.Tag is CategoryView ? ((CategoryView)button.Parent.Tag).Id : button.Tag.GetString();
        }

        /// <summary>
        /// Page 1 is the lower bound.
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
        /// No upper bound here; LoadItems clamps the page to _pageItemTotal when it runs.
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
    }
}
