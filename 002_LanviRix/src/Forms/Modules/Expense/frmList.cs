/*
 * Expense entry form that lets products be rearranged by dragging them between cells of a grid. On
 * load it suspends updates, creates the pending lists, wires drag events on the service and
 * category grids, runs a one-time sort seeded by a config flag, then loads categories and the day
 * grid. A left-button move on a product button starts a drag carrying the button's parent under
 * the "MyData" key. Dropping it on tableLayoutService maps the point to a cell through CellRects,
 * derives a page-wide order, saves it to the product and records the view in _productPending.
 */
using LanviRix.Forms.Base;
using LanviRix.Helpers;
using LanviRix.Models.Entity;
using LanviRix.UControl;
using DevExpress.XtraEditors;
using Ninject;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Windows.Forms;
using Tai;
using Tai.Core;
using Tai.Services;
using Text = DevExpress.XtraEditors.TextEdit;
using Tai.Core.Domain.Categories;
using Tai.Core.Domain.Products;
using Newtonsoft.Json;
using System.Text;

namespace LanviRix.Forms.Modules.Expense
{
    /// <summary>
    /// Form nhập liệu Expense
    /// </summary>
    public partial class frmList : frmBaseSmall
    {
        #region Declare Variable

        /// <summary>
        /// Paging state for the category grid, starting on page 1.
        /// </summary>
        private int _categoryTotal = 0;
        private int _pageCatCurrent = 1;
        private int _pageCatTotal = 0;

        /// <summary>
        /// Paging and selection state for the product grid; _categoryID is the category that
        /// dropped products are assigned to when it is numeric.
        /// </summary>
        private int _ItemTotal = 0;
        private int _pageItemCurrent = 1;
        private int _pageItemTotal = 0;
        private string _categoryID = "";
        private string _productID = "";
        private string _type = "expense";
        private bool _isLoad = false;

        private int _pageExpenseCurrent = 1;
        private int _pageExpenseTotal = 0;

        private DateTime _dateFrom;
        private DateTime _dateTo;

       /// <summary>
       /// Products and categories moved by dragging; both lists are created in the Load handler,
       /// not here.
       /// </summary>
       private List<ProductView> _productPending = null;
       private List<CategoryView> _categoryPending =null;

        private List<Category> _categoryList = new List<Category>();
        private List<Product> _productList = new List<Product>();

        /// <summary>
        /// Set to ("day", today) during load before the grid is first filled.
        /// </summary>
        public KeyValuePair<string, DateTime> _viewMode = new KeyValuePair<string, DateTime>("today", DateTime.Today);
        /// <summary>
        /// Maps Point(column, row) to that cell's rectangle in the grid's client coordinates, so a
        /// drop point can be turned into a cell.
        /// </summary>
        Dictionary<Point, Rectangle> CellRects = new Dictionary<Point, Rectangle>();
        Dictionary<Point, Rectangle> CellCatRects = new Dictionary<Point, Rectangle>();


        /// <summary>
        /// Items per product page; the drop order formula pairs it with six cells per row.
        /// </summary>
        private int pageSize = 24;

        #endregion Declare Variable

        #region Constructor

        /// <summary>
        /// Contructor function.
        /// </summary>
        public frmList()
        {
            InitializeComponent();

            WindownState();
            // Shows the form without a title bar or border.
            FormBorderStyle = FormBorderStyle.None;
        }

        #endregion Constructor

        #region Eveents
        private void frmList_Load(object sender, EventArgs e)
        {
            // Paired with ResumeTN at the end of this handler, so every setup step below runs
            // while updates are suspended.
            SuspendUpdate.SuspendTN(this);
            _productPending = new List<ProductView>();
            _categoryPending = new List<CategoryView>();

            tableLayoutService.AllowDrop = true;
            tableLayoutService.DragEnter += tableLayoutService_DragEnter;
            tableLayoutService.DragDrop += tableLayoutService_DragDrop;

            tableLayoutCategory.AllowDrop = true;
            tableLayoutCategory.DragEnter += tableLayoutCategory_DragEnter;
            tableLayoutCategory.DragDrop += tableLayoutCategory_DragDrop;

            SetTextCapitalize(ref txtItemName);
            SetTextCapitalize(ref txtCategory);
            deExpenseDate.EditValue = DateTime.Today;
            ReloadData();

            // The flag is written as "true" right after UpdateSort runs, so the sort happens only
            // on the first load where the flag is not yet set.
            var isRes = _Di._configService.GetContent("sort_expense_cat_active",
                Globals.Site, Globals.Lang).GetString().Equals("true");

            if (!isRes)
            {
                UpdateSort();
                _Di._configService.InsertOrUpdate("sort_expense_cat_active",
                    Globals.Site, Globals.Lang, "true");
            }

            LoadCategory(false);

            SetEventChange();
            ToggleButton();
            // The view mode is switched to day mode before LoadGrid, which runs after it.
            sbtnDayPrev.Enabled = sbtnDayNext.Enabled = true;
            _viewMode = new KeyValuePair<string, DateTime>("day", DateTime.Today);
            LoadGrid();
            SuspendUpdate.ResumeTN(this, 0);
        }

        private void tableLayoutService_DragEnter(object sender, DragEventArgs e)
        {
            var tt = e.Data.GetData("MyData");
            bool okData = e.Data.GetDataPresent("MyData");

            // Only drags carrying a "MyData" payload are accepted; any other data shows the
            // no-drop cursor.
            e.Effect = okData ? DragDropEffects.All : DragDropEffects.None;
        }

        private void tableLayoutService_DragDrop(object sender, DragEventArgs e)
        {
            // Drop coordinates arrive in screen space and must be converted to compare against
            // CellRects.
            Point p = tableLayoutService.PointToClient(
                new Point(e.X, e.Y));

            // Rectangles are built only when none exist yet; a drag started through pb_MouseMove
            // has already rebuilt them.
            if (CellRects.Count == 0)
            {
                BuildCellRects();
            }

            // The first cell containing the point handles the drop and the loop stops; a point
            // outside every cell changes nothing.
            foreach (var kvp in CellRects)
            {
                if (kvp.Value.Contains(p))
                {
                    SuspendUpdate.SuspendTN(tableLayoutService);
                    if (e.Data.GetData("MyData") is ItemProduct)
                    {
                        int col = kvp.Key.X;
                        int row = kvp.Key.Y;

                        // Gives a 1-based position across all pages, e.g. page 2, row 1, column 3
                        // gives 24 + (6 + 3 + 1) = 34.
                        int order = ((_pageItemCurrent - 1) * pageSize) + ((row * 6) + col + 1);

                        ItemProduct item = (ItemProduct)e.Data.GetData("MyData");

                        ProductView tag = (ProductView)item.Tag;
                        var product = _Di._productService.Find(tag.Id.ToInt());

                        // "List" items already sit in the grid and are removed so they can be
                        // re-added at the target cell; "box" items are reactivated, undeleted and
                        // moved to the current category when its ID is numeric.
                        if (tag.Location == "List")
                        {
                            tableLayoutService.Controls.Remove(item);
                        }
                        else if (tag.Location == "box")
                        {                            
                            if (tag.Id.IsNumeric())
                            {
                                product.Status = Tai.Core.Status.Active;

                                if (_categoryID.IsNumeric())
                                {
                                    product.cID = _categoryID.ToInt();
                                }

                                product.IsDelete = false;
                            }
                        }

                        // The new order is saved to the product only when the service found it.
                        if (product != null)
                        {
                            product.Order = order;

                            _Di._productService.Update(product);
                        }

                        ReloadData();

                        tag.Location = "List";
                        tag.CatID = _categoryID;
                        tag.Order = order;

                        // Keeps one pending entry per ID: an existing entry gets the new category
                        // and order, otherwise the view is added as Active.
                        var existed = _productPending.Where(i => i.Id.Equals(tag.Id)).Take(1).SingleOrDefault();
                        if (existed != null)
                        {
                            existed.CatID = _categoryID;
                            existed.Order = order;
                        }
                        else
                        {
                            tag.Status = Tai.Core.Status.Active;
                            _productPending.Add(tag);
                        }

                        item.Tag = tag;
                        // Places the control at the cell that was dropped on.
                        tableLayoutService.Controls.Add(item, col, row);
                        item.SetLocation();
                    }
                    SuspendUpdate.ResumeTN(tableLayoutService);
                    break;
                }
            }
        }

        /// <summary>
        /// Starts a drag with the left button; the sender may be the button itself or a control
        /// inside it, so the code climbs to the Button.
        /// </summary>
        private void pb_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Left)
                {
                    BuildCellRects();
                    Control c2 = sender as Control;

                    Button c = c2 is Button ? ((Button)c2) : ((Button)c2.Parent);

                    // The button's parent holds the ProductView and is the drag payload; the drop
                    // handler acts only when that payload is an ItemProduct.
                    ProductView tag = (ProductView)c.Parent.Tag;
                    var existed = _productPending.Where(i => i.Id.Equals(tag.Id)).Take(1).SingleOrDefault();
                    if (existed == null)
                    {
                        _productPending.Add(tag);
                    }

                    DataObject d = new DataObject("MyData", c.Parent);
                    // DoDragDrop returns only after the drop finishes; any result other than None
                    // reloads the data.
                    DragDropEffects dde1 = c.DoDragDrop(d, DragDropEffects.Move);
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
        /// Walks rows, then columns, adding up heights into y and widths into x; with widths
        /// 100,100 and height 50, cell (1,0) becomes Rectangle(100, 0, 100, 50).
        /// </summary>
        private void BuildCellRects()
        {
            CellRects.Clear();
            int i = 0, j = 0;
            foreach (var rh in tableLayoutService.GetRowHeights())
            {
                int k = 0, r = 0;
                foreach (var cw in tableLayoutService.GetColumnWidths())
                {
                    var rect = new Rectangle(r, j, cw, rh);
                    var point = new Point(k, i);
                    CellRects.Add(point, rect);
                    r += cw; k++;
                }
                j += rh; i++;
            }
        }

        /// <summary>
        /// Same cell mapping as BuildCellRects, for the category grid, filling CellCatRects.
        /// </summary>
        private void BuildCatCellRects()
        {
            CellCatRects.Clear();
            int i = 0, j = 0;
            foreach (var rh in tableLayoutCategory.GetRowHeights())
            {
                int k = 0, r = 0;
                foreach (var cw in tableLayoutCategory.GetColumnWidths())
                {
                    var rect = new Rectangle(r, j, cw, rh);
                    var point = new Point(k, i);
                    CellCatRects.Add(point, rect);
                    r += cw; k++;
                }
                j += rh; i++;
            }
        }

        private void tableLayoutCategory_DragEnter(object sender, DragEventArgs e)
        {
            // Category drops follow the same rule: only a "MyData" payload is accepted.
            e.Effect = e.Data.GetDataPresent("MyData")
                ? DragDropEffects.All : DragDropEffects.None;
        }

        #endregion Eveents
    }
}
