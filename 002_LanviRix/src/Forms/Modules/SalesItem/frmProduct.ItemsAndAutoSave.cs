/*
 * Shows the sale items of the selected category as tiles in tableLayoutService, one page at a
 * time, and keeps unsaved edits in the pending product and category lists. LoadItems merges active
 * products from Globals.Products with the entries in _productPending, and the pending copy's name,
 * type and price take precedence. Form controls report their edits through c_ControlChanged, which
 * calls AutoSaveItem to copy the fields into the selected pending product and refresh its tile.
 * Category edits go into _categoryPending and the matching Category_ tile. _isLoad must be set
 * while fields are filled programmatically, because every handler here checks it before writing.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using LanviRix.Forms.Base;
using LanviRix.Helpers;
using LanviRix.Models.Entity;
using LanviRix.UControl;
using DevExpress.XtraEditors;
using Tai;
using Tai.Core;
using Tai.Core.Domain.Categories;
using Tai.Core.Domain.Products;
using Tai.Core.Utilities;

namespace LanviRix.Forms.Modules.SalesItem
{
    public partial class frmProduct : frmBaseSmall
    {
        void LoadItems(bool AddNew = false)
        {
            try
            {
                // Ids of deleted products; they are excluded both from the global list and from
                // the pending entries.
                List<int> arrayBox = Globals.Products.Where(i => i.Status == Status.Deleted).Select(i => i.Id).ToList();

                int catID = _categoryID.ToInt(0);
                string cID = _categoryID;
                // Pending products of the current type that belong to this category, with an empty
                // CatID never matching.
                var item = _productPending.Where(i => i.Type.Equals(_type) && (i.CatID!="" && i.CatID.Equals(cID) && !arrayBox.Contains(i.Id.ToInt(0)))).ToList();

                // Every pending id is added to the exclusion set, whatever its category, so a
                // product with a pending copy is shown only through that copy.
                var arrayID = arrayBox.Union(_productPending.Select(i => i.Id.ToInt(0))).ToList();
                List<ProductView> data = Globals.Products.Where(i => (i.Status == Status.Actived && !arrayID.Contains(i.Id) && i.cID!=null && i.cID.Value.Equals(catID))).Select((i) => new ProductView
                {
                    CatID = i.cID.GetString(),
                    Id = i.Id.GetString(),
                    Name = i.Name,
                    Order = i.Order,
                    Page = i.Page,
                    Row = i.Row,
                    Col = i.Col,
                    Code = i.Code,
                    WorkTime = i.WorkTime,
                    Type = i.Type,
                    Price = i.Price,
                    PricePC = i.PricePC,
                    Status = i.Status,
                    Location = "List",
                    Quantity = i.Qualtity,
                    Unit = i.Tags,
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

                    Path = i.Path.GetString(),
                    BackgroundColor = i.BackgroundColor.GetString(),
                    ForeColor = i.ForeColor.GetString(),
                    SubIDs = i.ProductOption
                }).OrderBy(i => i.Order).ToList();
                // Global products come first, sorted by Order, and the pending entries follow
                // them.
                item = data.Union(item).ToList();

                int maxOrder = item.Count > 0 ? item.Max(i => i.Order) : 0;
                // The highest Order is the item total, so gaps count: Orders 3, 7 and 12 give 12.
                // When every Order is 0, the count is used instead, so five unordered items give
                // 5.
                _ItemTotal = maxOrder != 0 ? maxOrder : item.Count();

                _pageItemTotal = _ItemTotal;
                if (_pageItemTotal > 0)
                {
                    // Ceiling division, so _ItemTotal 25 with _pageSize 12 gives 2 + 1 = 3.
                    _pageItemTotal = (_pageItemTotal / _pageSize) + (_pageItemTotal % _pageSize > 0 ? 1 : 0);
                }
                // One page is always added beyond the computed count, so the 3 above becomes 4,
                // and an empty category still gets 1.
                _pageItemTotal++;
                // Clamps the current page into 1.._pageItemTotal, which is what makes the
                // unchecked increment in sbtnNext_Click harmless.
                if (_pageItemCurrent > _pageItemTotal)
                    _pageItemCurrent = _pageItemTotal;
                else if (_pageItemCurrent < 1) { _pageItemCurrent = 1; }
                ButtonArrow(ref sbtnNext, _pageItemCurrent < _pageItemTotal);
                ButtonArrow(ref sbtnPrev, _pageItemCurrent > 1);

                // Collects items with no usable stored cell: Page 0, a Row past the grid's row
                // count, or a Col past its column count. These are laid out automatically when the
                // current page has no placed items.
                var temp = item.Where(i => (!(i.Page != 0 && i.Row < Globals.Grid_SaleItem_Row) || i.Col >= Globals.Grid_SaleItem_Column)).ToList();
                item = item.Where(i => i.Page == _pageItemCurrent).ToList();
                // _pageNotShow records the first page reached that has no placed items and is
                // reset once a page has some. It offsets the slice of unplaced items taken below.
                if (item.Count == 0 && _pageNotShow == 0)
                {
                    _pageNotShow = _pageItemCurrent;
                }
                else if (item.Count > 0) { _pageNotShow = 0; }

                int row = 0;
                int col = 0;

                // Layout stays suspended while the tiles are rebuilt; it is resumed on both the
                // normal and the exception path.
                SuspendUpdate.SuspendTN(tableLayoutService);
                tableLayoutService.Controls.Clear();
                int index = 0;
                foreach (var i in item)
                {
                    // A pending entry with the same Id overrides the displayed name, type and
                    // price.
                    var itemVI = _productPending.Where(k => k.Id.Equals(i.Id)).Take(1).SingleOrDefault();
                    if (itemVI != null)
                    {
                        i.Name = itemVI.Name;
                        i.Type = itemVI.Type;
                        i.Price = itemVI.Price;
                    }

                    ItemProduct b = new ItemProduct { Id = i.Id.ToString(), ItemName = i.Name, ItemType = i.Type, ItemPrice = i.Price };
                    b.Tag = i;
                    b.Name = "SaleItem_" + b.Id;
                    b.Dock = DockStyle.Fill;
                    b.Margin = new Padding(0);
                    b.btnItem.BackColor = GetColor(i.BackgroundColor);
                    b.btnItem.ForeColor = GetColor(i.ForeColor, "fore");
                    if (i.Path.HasValue())
                    {
                        b.Path = i.Path;
                        b.btnItem.BackgroundImage = i.Path.ImageFromBase64();
                    }

                    b.SetMove(pb_MouseMove);
                    b.SetEvent(OnSelectedSaleItem);
                    b.btnItem.AllowDrop = true;
                    b.AllowDrop = true;
                    col = i.Col;
                    row = i.Row;
                    // Items whose stored cell lies outside the grid are built but not added, so
                    // they do not appear on this page.
                    if (col < Globals.Grid_SaleItem_Column && row < Globals.Grid_SaleItem_Row)
                    {
                        tableLayoutService.Controls.Add(b, col, row);
                        b.SetLocation();
                    }
                    if (AddNew)
                    {
                        // When called with AddNew, the last item of the page in list order becomes
                        // the selected product and its tile is activated.
                        if (index == item.Count - 1)
                        {
                            _productID = i.Id;
                            SelectSaleItem();
                            SetActiveProduct(b.btnItem);
                        }
                    }
                    index++;
                }

                // Fills an empty page with unplaced items in row-major order. With a 4×3 grid,
                // _pageNotShow 3 and current page 4, the first 12 are skipped and the next 12 are
                // shown.
                if (item.Count == 0)
                {
                    int nextRow = 0;
                    int nextCol = 0;
                    var dataNew = temp.Skip((_pageItemCurrent - _pageNotShow) * (Globals.Grid_SaleItem_Column * Globals.Grid_SaleItem_Row)).Take(Globals.Grid_SaleItem_Column * Globals.Grid_SaleItem_Row);
                    foreach (var i in dataNew)
                    {
                        var itemVI = _productPending.Where(k => k.Id.Equals(i.Id)).Take(1).SingleOrDefault();
                        if (itemVI != null)
                        {
                            i.Name = itemVI.Name;
                            i.Type = itemVI.Type;
                            i.Price = itemVI.Price;
                        }

                        // Only the first character of Type is passed as ItemType here, unlike the
                        // placed-item loop above.
                        ItemProduct b = new ItemProduct { Id = i.Id.ToString(), ItemName = i.Name, ItemType = i.Type.Substring(0, 1), ItemPrice = i.Price };
                        b.Tag = i;
                        b.Name = "SaleItem_" + b.Id;
                        b.Dock = DockStyle.Fill;
                        b.Margin = new Padding(0);
                        b.btnItem.BackColor = GetColor(i.BackgroundColor);
                        b.btnItem.ForeColor = GetColor(i.ForeColor, "fore");
                        if (i.Path.HasValue())
                        {
                            b.Path = i.Path;
                            b.btnItem.BackgroundImage = i.Path.ImageFromBase64();
                        }

                        b.SetMove(pb_MouseMove);
                        b.SetEvent(OnSelectedSaleItem);
                        b.btnItem.AllowDrop = true;
                        b.AllowDrop = true;
                        row = nextRow;
                        col = nextCol;
                        nextCol++;
                        // Wraps to the next row after the last column, so with 4 columns the fifth
                        // item goes to row 1, col 0.
                        if (nextCol >= Globals.Grid_SaleItem_Column)
                        {
                            nextCol = 0;
                            nextRow++;
                        }
                        if (col >= Globals.Grid_SaleItem_Column || row >= Globals.Grid_SaleItem_Row)
                            continue;
                        // The computed placement is written into the ProductView itself. For
                        // entries that came from _productPending this changes those pending
                        // objects, so later loads treat them as placed.
                        i.Page = _pageItemCurrent;
                        i.Row = row;
                        i.Col = col;
                        b.Tag = i;
                        tableLayoutService.Controls.Add(b, col, row);
                        b.SetLocation();
                    }
                }
                SuspendUpdate.ResumeTN(tableLayoutService);
            }
            catch (Exception ex)
            {
                SuspendUpdate.ResumeTN(tableLayoutService);
                WriteLog("SaleItems/frmProduct", "LoadItem", ex.ToAllMessages());
                _Di._messageService.WriteLogError("Product", "LoadItem", ex.ToAllMessages());
                new frmOK(ex.ToAllMessages());
            }
        }

        private void sbtnPrev_Click(object sender, EventArgs e)
        {
            // Previous is ignored on the first page; Next has no check because LoadItems clamps
            // the page.
            if (!(_pageItemCurrent > 1)) return;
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
            // _isExit is set before the prompt and stays set whether or not the user chooses to
            // save.
            _isExit = true;
            if (_flagChange)
            {
                frmYesNo frm = new frmYesNo("You want to save changes before exit?", "Warning");
                frm.ShowDialog();
                // Saving happens only on a Yes answer, and the form closes in every case.
                if (frm._IsOK)
                {
                    sbtnSave_Click(sender, e);
                }
            }
            Close();
        }

        private void frmList_Resize(object sender, EventArgs e)
        {
        }

        private void txtCategory_TextChanged(object sender, EventArgs e)
        {
            // Programmatic loads are ignored. Only an enabled txtCategory writes its name and both
            // colour fields into the pending category and marks the form changed.
            if (!_isLoad)
            {
                if (_categoryID == "") return;
                var vi = _categoryPending.Where(i => i.Id.Equals(_categoryID)).Take(1).SingleOrDefault();
                if (txtCategory.Enabled)
                {
                    if (vi == null) return;
                    vi.Name = txtCategory.Text;
                    vi.BackgroundColor = colorBackground.Text;
                    vi.ForeColor = colorFore.Text;
                    _flagChange = true;
                }
                // The category tile is found by its "Category_" + id name and renamed and
                // recoloured to match the pending entry.
                var b = this.FindControl<ItemCategory>("Category_" + _categoryID);
                if (b == null) return;
                b.ItemName = vi.Name;
                b.ChangeName(vi.Name);
                b.BackColor = GetColor(vi.BackgroundColor);
                b.ForeColor = GetColor(vi.ForeColor, "fore");
                b.Refresh();
            }
        }

        private void chkSubItem_CheckedChanged(object sender, EventArgs e)
        {
            if (_categoryID == "") return;
            // The sub-item flag is stored on the pending category without setting _flagChange.
            var vi = _categoryPending.Where(i => i.Id.Equals(_categoryID)).Take(1).SingleOrDefault();
            if (vi == null) return;
            vi.SubItem = chkSubItem.Checked;
        }

        private void ResetForm()
        {
            // The selected product's current field values are saved before the fields are cleared.
            // The item name and colours are left untouched.
            AutoSaveItem();
            txtCode.Text = string.Empty;
            txtUnit.Text = string.Empty;
            numPrice.Text = "0.00";
            numPricePC.Text = "0.00";
            txtQualtity.Text = "0";
            txtCategory.Focus();
        }

        private void SetEventChange()
        {
            // Skipped while loading. The first matching type in the chain decides the event, so
            // each control gets one handler: ColorPickEdit and DateEdit get EditValueChanged, and
            // other TextEdit controls get TextChanged.
            if (_isLoad) return;
            var c = this.FindControlByType<Control>(true);
            foreach (var i in c)
            {
                if (i is CheckBox) ((CheckBox)i).CheckedChanged += c_ControlChanged;
                else if (i is RadioButton) ((RadioButton)i).CheckedChanged += c_ControlChanged;
                else if (i is NumericUpDown) ((NumericUpDown)i).ValueChanged += c_ControlChanged;
                else if (i is DateEdit) ((DateEdit)i).EditValueChanged += c_ControlChanged;
                else if (i is ColorPickEdit) ((ColorPickEdit)i).EditValueChanged += c_ControlChanged;
                else if (i is TextBox) ((TextBox)i).TextChanged += c_ControlChanged;
                else if (i is TextEdit) i.TextChanged += c_ControlChanged;
            }
        }

        private void c_ControlChanged(object sender, EventArgs e)
        {
            // A colour picker change with no product selected but a category selected recolours
            // that category instead.
            if (!_isLoad && _productID.IsEmpty() && _categoryID.HasValue()
                && sender is ColorPickEdit)
            {
                var c = (ColorPickEdit)sender;
                if (c.Text.HasValue())
                {
                    var i = _categoryPending.Where(j => j.Id.Equals(_categoryID)).Take(1).SingleOrDefault();
                    if (i != null && _productID.IsEmpty())
                    {
                        // Any ColorPickEdit not named colorBackground is treated as the foreground
                        // picker.
                        if (c.Name == "colorBackground")
                        {
                            i.BackgroundColor = colorBackground.Text;
                        }
                        else
                        {
                            i.ForeColor = colorFore.Text;
                        }
                        var b = this.FindControl<ItemCategory>("Category_" + _categoryID);
                        // If the category tile is not present, the handler returns here and
                        // neither AutoSaveItem nor the change flag is reached.
                        if (b == null) return;
                        b.btnItem.BackColor = GetColor(i.BackgroundColor);
                        b.btnItem.ForeColor = GetColor(i.ForeColor, "fore");
                        b.Refresh();
                    }
                }
            }
            // AutoSaveItem returns at once when no product is selected, so for category edits only
            // the flag below matters.
            AutoSaveItem();
            // The change flag is not set while a category selection is being processed.
            if (!_isSelectedCategory && !_flagChange)
            {
                if (!(_isLoad))
                {
                    _flagChange = true;
                }
            }
        }

        private void AutoSaveItem()
        {
            // Does nothing while loading or when no product is selected, so fields filled during a
            // load are never copied back.
            if (_isLoad || _productID.IsEmpty()) return;
            var i = _productPending.Where(j => j.Id.Equals(_productID)).Take(1).SingleOrDefault();
            if (i == null) return;
            i.Name = txtItemName.Text;
            i.Code = txtCode.Text;
            i.Price = numPrice.Text.ToDecimal(0);
            i.PricePC = numPricePC.Text.ToDecimal(0);
            // A percent sign is stripped before parsing, so "8%" is stored as 8.
            i.Tax = (numTax.Text ?? "").Replace("%", "").ToDecimal(0);
            i.Type = _type;
            // Thousands separators are removed, so "1,250" becomes 1250.
            i.Quantity = txtQualtity.Text.GetString().Replace(",", "").ToInt(0);
            List<string> list = new List<string>();
            for (int j = 0; j < gridSubItems.SelectedRowsCount; j++)
            {
                // Only non-negative row handles are read, so group rows in gridSubItems are
                // skipped. The first-column values of the selected rows become a comma list such
                // as "5,9".
                if (gridSubItems.GetSelectedRows()[j] >= 0)
                {
                    var selectedRowHandles = gridSubItems.GetSelectedRows()[j];
                    list.Add(gridSubItems.GetRowCellValue(selectedRowHandles, gridSubItems.Columns[0]).GetString());
                }
            }
            i.SubIDs = string.Join(",", list.ToArray());
            i.BackgroundColor = colorBackground.Text;
            i.ForeColor = colorFore.Text;
            // The image is replaced only when ptAvatar has an ImageLocation; it is passed through
            // ResizeImage with 200 and 150 and stored as Base64.
            if (ptAvatar.ImageLocation.HasValue())
            {
                var Path = ImageHelper.ImageToBase64(ImageHelper.ResizeImage(ptAvatar.Image, 200, 150));
                i.Path = Path;
            }
            i.Unit = txtUnit.Text;
            var b = this.FindControl<ItemProduct>("SaleItem_" + i.Id);
            // When the product's tile is not on the current page, the pending entry is still
            // updated and only the tile refresh is skipped.
            if (b == null) return;
            if (i.Path.HasValue())
            {
                b.Path = i.Path;
                b.btnItem.BackgroundImage = i.Path.ImageFromBase64();
            }
            else
            {
                b.Path = "";
                b.btnItem.BackgroundImage = null;
            }
            b.btnItem.BackColor = GetColor(i.BackgroundColor);
            b.btnItem.ForeColor = GetColor(i.ForeColor, "fore");
            b.Change(i.Name, i.Type, i.Price);
        }

        private void sbtnAddCategory_Click(int colIndex, int rowIndex)
        {
            sbtnGeneratorBarcode.Enabled = false;
            // The Order is the cell's position counted across pages. Page 2, _pageSizeCat 12, 4
            // columns, row 1, col 2 gives 12 + 4 + 2 + 1 = 19.
            CategoryView vi = new CategoryView
            {
                Id = Guid.NewGuid().ToString().Replace("-", ""),
                Name = "",
                Order = ((_pageCatCurrent - 1) * _pageSizeCat) + ((rowIndex * Globals.Grid_Category_Column) + colIndex + 1),
                BackgroundColor = colorBackground.Text,
                ForeColor = colorFore.Text,
                Status = Status.Actived,
                Location = "List",
                SubItem = false
            };
            // The new category is added to the pending list and shown before it has a name, and it
            // becomes the current category.
            _categoryPending.Add(vi);
            ItemCategory b = new ItemCategory(vi.Id, vi.Name);
            b.Tag = vi;
            b.Dock = DockStyle.Fill;
            b.Name = "Category_" + vi.Id;
            b.Margin = new Padding(0);
            b.btnItem.BackColor = GetColor(vi.BackgroundColor);
            b.btnItem.ForeColor = GetColor(vi.ForeColor, "fore");
            b.Font = new Font("Arial", 12F, FontStyle.Bold);
            b.SetEvent(OnSelectedCategory);
            b.SetMove(pb_CatMouseMove);
            b.AllowDrop = true;
            tableLayoutCategory.Controls.Add(b, colIndex, rowIndex);
            _categoryID = vi.Id;
            SuspendUpdate.SuspendTN(tableLayoutService);
            tableLayoutService.Controls.Clear();
            SuspendUpdate.ResumeTN(tableLayoutService);
            // Loading is flagged around the reset, so AutoSaveItem returns early and clearing the
            // fields does not mark the form changed. The product selection is dropped before the
            // fields below are set, so they cannot reach that product.
            _isLoad = true;
            ResetForm();
            _isLoad = false;
            // With loading cleared, setting the fields below fires the change handlers, so
            // txtCategory_TextChanged writes them into the new pending category.
            _productID = "";
            colorBackground.Text = vi.BackgroundColor;
            colorFore.Text = vi.ForeColor;
            txtCategory.Text = vi.Name;
            chkSubItem.Checked = vi.SubItem;
            txtItemName.Text = "";
            ToggleCatOrService(true);
            // The category name comes from KeyboardText. An empty result removes the new tile and
            // its pending entry and clears _categoryID.
            txtCategory.Text = KeyboardText(txtCategory, txtCategory.Text, txtCategory.ToolTip, "NoName");
            if (txtCategory.Text.IsEmpty())
            {
                tableLayoutCategory.Controls.Remove(b);
                _categoryPending.Remove(vi);
                _categoryID = "";
            }
            SetActiveCategory(b.btnItem);
        }
    }
}
