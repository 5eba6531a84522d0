/*
 * Shows a settings form with two paged tile grids, one for sale items and one for categories,
 * whose cell counts come from the Globals grid settings, plus fields for editing the selected
 * item. Load defers its setup onto the UI thread, wires drag-and-drop on both grids, then loads
 * data. A drag starts in pb_MouseMove, which wraps the tile in the "MyData" format. On a drop over
 * the service grid, tableLayoutService_DragDrop hit-tests the point against CellRects, works out
 * the item's page, row, column and order, and records it in _productPending. For numeric Ids it
 * also saves the placement through the product service on a worker thread and copies it into
 * Globals.Services.
 */
using LanviRix.Forms.Base;
using LanviRix.Forms.Reports;
using LanviRix.Models.Entity;
using LanviRix.UControl;
using Tai;
using Tai.Core;
using Tai.Core.Domain.Products;
using Tai.Services;
using Tai.Data;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Docking2010.Customization;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;

namespace LanviRix.Forms.Modules.SalesItem
{
    public partial class frmList : frmBaseSmall
    {
        private bool _isExit = false;
        /// <summary>
        /// Counters and 1-based current page numbers for the category grid and the sale item grid;
        /// the drop handler reads _pageItemCurrent to place an item on the page being shown.
        /// </summary>
        private int _categoryTotal = 0;
        private int _pageCatTotal = 0;
        private int _pageCatCurrent = 1;
        private int _ItemTotal = 0;
        private int _pageItemTotal = 0;
        private int _pageItemCurrent = 1;
        /// <summary>
        /// Id of the category whose items are shown. When the drop handler finds it non-numeric, it
        /// saves the category through SaveCat and stores the returned numeric id here, so later
        /// drops reuse that saved category.
        /// </summary>
        private string _categoryID = "";
        private string _productID = "";
        private bool _isLoad = false;
        private bool _flagChange = false;
        private bool _isSelectedCategory = false;
        /// <summary>
        /// Starts as "service"; it is a plain string and is not checked against any fixed set here.
        /// </summary>
        private string _type = "service";
        /// <summary>
        /// Maps a cell key Point(column, row) to that cell's pixel rectangle in tableLayoutService
        /// client coordinates. BuildCellRects fills it and the drop handler uses it to find the
        /// cell under the cursor.
        /// </summary>
        private Dictionary<Point, Rectangle> CellRects = new Dictionary<Point, Rectangle>();
        /// <summary>
        /// Same column/row-to-rectangle map for tableLayoutCategory, filled by BuildCatCellRects.
        /// </summary>
        private Dictionary<Point, Rectangle> CellCatRects = new Dictionary<Point, Rectangle>();

        int _pageNotShow = 0;
        /// <summary>
        /// Items per page. The 30 is replaced in InitTableCell by Grid_SaleItem_Column *
        /// Grid_SaleItem_Row, and the order formula in the drop handler depends on that product.
        /// </summary>
        int _pageSize = 30;
        /// <summary>
        /// Categories per page; InitTableCell replaces the 12 with Grid_Category_Column *
        /// Grid_Category_Row.
        /// </summary>
        int _pageSizeCat = 12;
        /// <summary>
        /// Product views that were moved or dropped. The lists are created in frmList_Load, and the
        /// drag and drop handlers add to them, so they are expected to exist before any drag
        /// starts.
        /// </summary>
        List<ProductView> _productPending;
        List<CategoryView> _categoryPending;
        /// <summary>
        /// Gate for dragging: pb_MouseMove starts a drag only while this is true and the left
        /// button is down.
        /// </summary>
        bool _IsMove = false;
        private List<Tai.Data.Models.StoreProcedueExecModel> procedues = new List<Tai.Data.Models.StoreProcedueExecModel>();
        private frmBox _frmBoxService = null;

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Designer-created controls; each editor or button sits in its own layout control item
        /// inside layoutControl1.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.SimpleButton sbtnCatPrev;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.SimpleButton sbtnCatNext;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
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
        private System.Windows.Forms.RadioButton radService;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private System.Windows.Forms.RadioButton radProduct;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private System.Windows.Forms.RadioButton radNoCharge;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private System.Windows.Forms.RadioButton radTanning;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraEditors.TextEdit numDiscountPreset;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraEditors.DateEdit dePresetTodate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private System.Windows.Forms.CheckBox chkDiscountPresetMon;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private System.Windows.Forms.CheckBox chkDiscountPresetTues;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private System.Windows.Forms.CheckBox chkDiscountPresetWeb;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private System.Windows.Forms.CheckBox chkDiscountPresetThur;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private System.Windows.Forms.CheckBox chkDiscountPresetFri;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private System.Windows.Forms.CheckBox chkDiscountPresetSat;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private System.Windows.Forms.CheckBox chkDiscountPresetSun;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraEditors.SimpleButton btnEveryDay;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private System.Windows.Forms.Label label6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraEditors.TextEdit numDiscountStudent;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private DevExpress.XtraEditors.TextEdit numDiscountSenior;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private System.Windows.Forms.Label label7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        private System.Windows.Forms.Label label8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
        private System.Windows.Forms.CheckBox chkStudentMon;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
        private System.Windows.Forms.CheckBox chkStudentWeb;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;
        private System.Windows.Forms.CheckBox chkStudentTues;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem46;
        private System.Windows.Forms.CheckBox chkStudentThur;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem47;
        private System.Windows.Forms.CheckBox chkStudentFri;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem48;
        private System.Windows.Forms.CheckBox chkStudentSun;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem49;
        private System.Windows.Forms.CheckBox chkStudentSat;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem50;
        private DevExpress.XtraEditors.SimpleButton btnEveryDayStudent;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem51;
        private System.Windows.Forms.CheckBox chkSeniorMon;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem52;
        private System.Windows.Forms.CheckBox chkSeniorWeb;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem53;
        private System.Windows.Forms.CheckBox chkSeniorTues;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem54;
        private System.Windows.Forms.CheckBox chkSeniorThur;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem55;
        private System.Windows.Forms.CheckBox chkSeniorFri;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem56;
        private System.Windows.Forms.CheckBox chkSeniorSat;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem57;
        private System.Windows.Forms.CheckBox chkSeniorSun;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem58;
        private DevExpress.XtraEditors.SimpleButton btnEveryDaySenior;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem59;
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
        private DevExpress.XtraEditors.SimpleButton sbtnRemoveSaleItem;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private System.Windows.Forms.Label label11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.SimpleButton sbtnTable;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private System.Windows.Forms.TableLayoutPanel tableLayoutService;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private System.Windows.Forms.TableLayoutPanel tableLayoutCategory;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.SimpleButton sbtnBox;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.SimpleButton sbtnImport;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemImport;
        private DevExpress.XtraEditors.SimpleButton sbtnExport;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemExport;
        private DevExpress.XtraEditors.TimeSpanEdit cboWorkTime;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraEditors.SimpleButton sbtnBoxCategory;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraEditors.CheckEdit chkCopyBG;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private DevExpress.XtraEditors.CheckEdit chkMove;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private System.Windows.Forms.PictureBox ptAvatar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraEditors.SimpleButton sbtnChangePhoto;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem64;
        private DevExpress.XtraEditors.SimpleButton sbtnRemovePhoto;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem65;
        private System.Windows.Forms.CheckBox chkDisplayPrice;
        private DevExpress.XtraLayout.LayoutControlItem lciDisplayPrice;
        private System.Windows.Forms.CheckBox chkDisplayOnline;
        private DevExpress.XtraLayout.LayoutControlItem lciDisplayOnline;
        private DevExpress.XtraEditors.SimpleButton sbtnUnDisplayPriceAll;
        private DevExpress.XtraEditors.SimpleButton sbtnUnDisplayAll;
        private DevExpress.XtraEditors.SimpleButton sbtnDisplayPriceAll;
        private DevExpress.XtraEditors.SimpleButton sbtnDisplayAll;
        private DevExpress.XtraLayout.LayoutControlItem lciDisplayOnlineAll;
        private DevExpress.XtraLayout.LayoutControlItem lciDisplayPriceAll;
        private DevExpress.XtraLayout.LayoutControlItem lciUnDisplayOnlineAll;
        private DevExpress.XtraLayout.LayoutControlItem lciUnDisplayPriceAll;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraEditors.LabelControl lblUnDisplayPrice;
        private DevExpress.XtraEditors.LabelControl lblUnDisplayAll;
        private DevExpress.XtraEditors.LabelControl lblDisplayAll;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem67;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem68;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem70;
        private DevExpress.XtraEditors.LabelControl lblDisplayPrice;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem69;
        private DevExpress.XtraEditors.SimpleButton sbtnGridDisplayOnline;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem71;

        public frmList()
        {
            // InitializeComponent has to run first because InitTableCell configures the two
            // TableLayoutPanels it creates. InitTableCell also sets _pageSize and _pageSizeCat
            // before any paging or drop uses them.
            InitializeComponent();
            WindownState();
            this.FormBorderStyle = FormBorderStyle.None;
            InitTableCell();
        }

        private void frmList_Load(object sender, EventArgs e)
        {
            // The whole form is suspended here and resumed only at the end of the invoked block,
            // so the layout is rebuilt once instead of after every change below.
            SuspendUpdate.SuspendTN(this);
            // A worker thread sleeps 1 ms and then marshals the setup back with Invoke. All
            // control access therefore happens on the UI thread, but only after the Load handler
            // has returned.
            new System.Threading.Thread(() =>
                {
                    System.Threading.Thread.Sleep(1);
            this.Invoke(new MethodInvoker(() =>
            {
                // When the licence role functions do not contain "service_import", both import and
                // export are hidden, as buttons and as layout items.
                if (!Globals.LisenceRoleFunction.Contains("service_import"))
                {
                    layoutControlItemExport.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    layoutControlItemImport.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    sbtnImport.Visible = false;
                    sbtnExport.Visible = false;
                }

                SetTextCapitalize(ref txtItemName);
                SetTextCapitalize(ref txtCategory);

                // Colour pickers default to a white background and black text, given as "R, G, B"
                // text.
                colorBackground.Text = "255, 255, 255";
                colorFore.Text = "0, 0, 0";

                _productPending = new List<ProductView>();
                _categoryPending = new List<CategoryView>();

                // Both grids accept drops. Their DragEnter handlers allow an effect only for the
                // "MyData" format that pb_MouseMove creates.
                tableLayoutService.AllowDrop = true;
                tableLayoutService.DragEnter += tableLayoutService_DragEnter;
                tableLayoutService.DragDrop += tableLayoutService_DragDrop;

                tableLayoutCategory.AllowDrop = true;
                tableLayoutCategory.DragEnter += tableLayoutCategory_DragEnter;
                tableLayoutCategory.DragDrop += tableLayoutCategory_DragDrop;

                ToggleCatOrService(true);

                txtCategory.Enabled = false;

                // Data loads only after the grids, pending lists and drop handlers are ready.
                ReloadData();
                LoadCategory();

                // Change tracking is wired after the data has loaded, and _flagChange is cleared
                // last, so the form opens in an unchanged state even if loading touched the
                // fields.
                SetEventChange();

                SuspendUpdate.ResumeTN(this);
                _flagChange = false;
            }));
                }).Start();
        }

        /// <summary>
        /// Splits each grid into equal percentage cells. Example: 5 columns by 6 rows gives
        /// _pageSize 30, columns of 20% and rows of about 16.67%. A 4 by 3 category grid gives
        /// _pageSizeCat 12, columns of 25% and rows of about 33.3%.
        /// </summary>
        private void InitTableCell()
        {
            SuspendUpdate.SuspendTN(tableLayoutService);
            // The existing styles are cleared first so the style count matches the new column and
            // row counts instead of adding to the designer's styles.
            tableLayoutService.ColumnStyles.Clear();
            tableLayoutService.RowStyles.Clear();
            _pageSize = Globals.Grid_SaleItem_Column * Globals.Grid_SaleItem_Row;
            tableLayoutService.ColumnCount = Globals.Grid_SaleItem_Column;
            tableLayoutService.RowCount = Globals.Grid_SaleItem_Row;

            // 100 here means 100 percent, so the shares across each direction add up to the whole
            // panel.
            float width = 100f;
            float height = 100f;
            float widthCol = width / Globals.Grid_SaleItem_Column;
            float heightRow = height / Globals.Grid_SaleItem_Row;
            for (var i = 0; i < Globals.Grid_SaleItem_Row; i++)
            {
                tableLayoutService.RowStyles.Add(new RowStyle(SizeType.Percent, heightRow));
            }
            for (var i = 0; i < Globals.Grid_SaleItem_Column; i++)
            {
                tableLayoutService.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, widthCol));
            }
            SuspendUpdate.ResumeTN(tableLayoutService);

            SuspendUpdate.SuspendTN(tableLayoutCategory);
            tableLayoutCategory.ColumnStyles.Clear();
            tableLayoutCategory.RowStyles.Clear();
            _pageSizeCat = Globals.Grid_Category_Column * Globals.Grid_Category_Row;
            tableLayoutCategory.ColumnCount = Globals.Grid_Category_Column;
            tableLayoutCategory.RowCount = Globals.Grid_Category_Row;

            widthCol = width / Globals.Grid_Category_Column;
            heightRow = height / Globals.Grid_Category_Row;
            for (var i = 0; i < Globals.Grid_Category_Row; i++)
            {
                tableLayoutCategory.RowStyles.Add(new RowStyle(SizeType.Percent, heightRow));
            }
            for (var i = 0; i < Globals.Grid_Category_Column; i++)
            {
                tableLayoutCategory.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, widthCol));
            }
            SuspendUpdate.ResumeTN(tableLayoutCategory);
        }

        #region Drap/Drop Service
        private void tableLayoutService_DragEnter(object sender, DragEventArgs e)
        {
            // The payload is read into o but the decision rests only on GetDataPresent. Any data
            // without the "MyData" format gets DragDropEffects.None, so it cannot be dropped.
            object o = e.Data.GetData("MyData");
            bool can_convert_dataformat = e.Data.GetDataPresent("MyData");
            e.Effect = can_convert_dataformat ? DragDropEffects.All : DragDropEffects.None;
        }

        private void tableLayoutService_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                // The drop position comes in screen coordinates and CellRects holds client
                // coordinates, so the point is converted before hit-testing.
                Point p = tableLayoutService.PointToClient(new Point(e.X, e.Y));
                // The rectangles are built here only if none exist yet; pb_MouseMove rebuilds them
                // at the start of each drag so they match the panel's current size.
                if (CellRects.Count == 0)
                {
                    BuildCellRects();
                }
                // The first cell containing the point is handled and the loop breaks. A point
                // outside every cell does nothing.
                foreach (var item in CellRects)
                {
                    if (item.Value.Contains(p))
                    {
                        SuspendUpdate.SuspendTN(tableLayoutService);
                        // Only ItemProduct payloads are placed; any other "MyData" payload just
                        // resumes the layout.
                        if (e.Data.GetData("MyData") is ItemProduct)
                        {
                            int colIndex = item.Key.X;
                            int rowIndex = item.Key.Y;

                            // 1-based position across all pages. Example: page 2, _pageSize 30, 5
                            // columns, drop at row 1, column 3 gives (2-1)*30 + (1*5 + 3 + 1) =
                            // 39.
                            int order = (_pageItemCurrent - 1) * _pageSize + (rowIndex * Globals.Grid_SaleItem_Column + colIndex + 1);
                            var ip = (ItemProduct)e.Data.GetData("MyData");
                            var pp = (ProductView)ip.Tag;
                            // A tile already in the list grid is taken out of its old cell before
                            // it is re-added. A tile with any other Location is not removed from
                            // this panel.
                            if (pp.Location == "List")
                            {
                                tableLayoutService.Controls.Remove(ip);
                            }
                            // A numeric Id marks a stored product, whose new placement is saved in
                            // the background. Other Ids are kept only in _productPending. Close is
                            // disabled until the worker re-enables it through Invoke.
                            if (Tai.StringExtensions.IsNumeric(pp.Id))
                            {
                                sbtnClose.Enabled = false;
                                new System.Threading.Thread(() =>
                                {
                                    // Short pause on the worker thread before the category and
                                    // product are saved.
                                    System.Threading.Thread.Sleep(100);
                                    // If _categoryID is not numeric, the category is first saved
                                    // with SaveCat and its id is used. The product is updated only
                                    // when the resulting id is greater than zero.
                                    int catId = Tai.ConversionExtensions.ToInt(_categoryID);
                                    if (!Tai.StringExtensions.IsNumeric(_categoryID))
                                    {
                                        catId = SaveCat(_categoryID);
                                        _categoryID = Tai.StringExtensions.GetString(catId);
                                    }
                                    if (catId > 0)
                                    {
                                        // The stored product is reactivated, undeleted and given
                                        // the drop's category, order, page, row and column, then
                                        // written back through Update. A product that is not found
                                        // is not updated.
                                        var prod = _Di._productService.Find(Tai.ConversionExtensions.ToInt(pp.Id));
                                        if (prod != null)
                                        {
                                            prod.Status = Tai.Core.Status.Active;
                                            prod.cID = catId;
                                            prod.Order = order;
                                            prod.Page = _pageItemCurrent;
                                            prod.Row = rowIndex;
                                            prod.Col = colIndex;
                                            prod.IsDelete = false;
                                            _Di._productService.Update(prod);

                                            ReloadData();
                                        }
                                        // Each cached entry in Globals.Services with the same Id
                                        // gets the same placement, and FlagEditService is set to
                                        // mark that cache as edited.
                                        foreach (var std in Globals.Services.Where(i => i.Id.Equals(prod.Id)))
                                        {
                                            std.cID = prod.cID;
                                            std.Status = Tai.Core.Status.Active;
                                            std.Order = order;
                                            std.Page = _pageItemCurrent;
                                            std.Row = rowIndex;
                                            std.Col = colIndex;
                                            std.IsDelete = false;
                                        }
                                        Globals.FlagEditService = true;
                                    }
                                    // Back on the UI thread, Close is re-enabled and the order
                                    // form rebuilds its service buttons from the updated data.
                                    this.Invoke(new MethodInvoker(() =>
                                    {
                                        sbtnClose.Enabled = true;
                                        _Form.frmOrder.InitButtonServices();
                                    }));
                                }).Start();
                            }

                            // The dropped view gets the new placement whether or not its Id is
                            // numeric. If a pending entry with the same Id exists, it takes the
                            // same values. Otherwise the view is marked Active and added.
                            var id = pp.Id;
                            var exist = _productPending.Where(i => i.Id.Equals(id)).Take(1).SingleOrDefault();
                            pp.Location = "List";
                            pp.CatID = _categoryID;
                            pp.Order = order;
                            pp.Page = _pageItemCurrent;
                            pp.Row = rowIndex;
                            pp.Col = colIndex;
                            if (exist != null)
                            {
                                exist.CatID = _categoryID;
                                exist.Order = order;
                                exist.Page = _pageItemCurrent;
                                exist.Row = rowIndex;
                                exist.Col = colIndex;
                            }
                            else
                            {
                                pp.Status = Tai.Core.Status.Active;
                                _productPending.Add(pp);
                            }
                            // The tag, the select handler and the move handler are set again
                            // before the tile goes into the target cell. SetLocation runs after
                            // the add, once the tile is in the panel.
                            ip.Tag = pp;
                            ip.SetEvent(OnSelectedSaleItem);
                            ip.SetMove(pb_MouseMove);

                            tableLayoutService.Controls.Add(ip, colIndex, rowIndex);
                            ip.SetLocation();
                        }
                        SuspendUpdate.ResumeTN(tableLayoutService);
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures are written both to the form's log and through the message service, and
                // are not rethrown, so a failed drop ends quietly and leaves the grid as it is.
                this.WriteLog("Service List", "Darp_Drop_Service", ex.ToAllMessages());
                _Di._messageService.WriteLogError("Service List", "Darp_Drop_Service", ex.ToAllMessages());
            }
        }

        /// <summary>
        /// Starts a tile drag from the service grid. The sender may be the tile's Button or a child
        /// control of it, so both cases are resolved to the Button. The Button's parent is the
        /// tile, and its Tag holds the ProductView.
        /// </summary>
        private void pb_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == System.Windows.Forms.MouseButtons.Left && _IsMove)
                {
                    // Rebuilding here keeps the hit-test rectangles in line with the panel's
                    // current size before the drop handler uses them.
                    BuildCellRects();
                    var ctrl = (Control)sender;
                    var button = ctrl is Button ? (Button)ctrl : (Button)ctrl.Parent;
                    var item = (ProductView)button.Parent.Tag;
                    // Adds the view to _productPending unless an entry with that Id is already
                    // there, so each Id appears at most once from this path.
                    var exist = _productPending.Where(i => i.Id.Equals(item.Id)).Take(1).SingleOrDefault();
                    if (exist == null)
                    {
                        _productPending.Add(item);
                    }
                    // The tile control itself is the payload in the "MyData" format, so the drop
                    // handler receives it as an ItemProduct.
                    DataObject obj = new DataObject("MyData", button.Parent);
                    // DoDragDrop returns only after the drag ends. Anything other than None means
                    // the drop was accepted, and the grid is then reloaded.
                    DragDropEffects result = button.DoDragDrop(obj, DragDropEffects.Move);
                    if (result != DragDropEffects.None)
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
        /// Walks the row heights and column widths, adding up offsets to get each cell's rectangle.
        /// Example: widths 100 and 120, row height 50, gives (0,0) at [0,0,100,50] and (1,0) at
        /// [100,0,120,50].
        /// </summary>
        private void BuildCellRects()
        {
            // Cleared first because Dictionary.Add throws on a key that already exists, and this
            // runs on every drag.
            CellRects.Clear();
            int rowIndex = 0;
            int y = 0;
            foreach (int rowHeight in tableLayoutService.GetRowHeights())
            {
                int colIndex = 0;
                int x = 0;
                foreach (int colWidth in tableLayoutService.GetColumnWidths())
                {
                    Rectangle rect = new Rectangle(x, y, colWidth, rowHeight);
                    Point cellPos = new Point(colIndex, rowIndex);
                    CellRects.Add(cellPos, rect);
                    x += colWidth;
                    colIndex++;
                }
                y += rowHeight;
                rowIndex++;
            }
        }

        /// <summary>
        /// Same walk as BuildCellRects, applied to the category grid and stored in CellCatRects
        /// with the same Point(column, row) keys.
        /// </summary>
        private void BuildCatCellRects()
        {
            CellCatRects.Clear();
            int rowIndex = 0;
            int y = 0;
            foreach (int rowHeight in tableLayoutCategory.GetRowHeights())
            {
                int colIndex = 0;
                int x = 0;
                foreach (int colWidth in tableLayoutCategory.GetColumnWidths())
                {
                    Rectangle rect = new Rectangle(x, y, colWidth, rowHeight);
                    Point cellPos = new Point(colIndex, rowIndex);
                    CellCatRects.Add(cellPos, rect);
                    x += colWidth;
                    colIndex++;
                }
                y += rowHeight;
                rowIndex++;
            }
        }

        private void tableLayoutCategory_DragEnter(object sender, DragEventArgs e)
        {
            // Category grid counterpart of the service check: only "MyData" drags get an effect.
            // Its DragDrop handler is attached in frmList_Load.
            e.Effect = e.Data.GetDataPresent("MyData") ? DragDropEffects.All : DragDropEffects.None;
        }

        #endregion
    }
}
