/*
 * Keeps the sales-item editor's grid of service tiles and the pending product and category copies
 * in step with what the user edits. LoadItems builds the tile list for the selected category from
 * Globals.Services and _productPending, works out the page count, and lays out the current page in
 * tableLayoutService. Edits flow the other way: SetEventChange hooks editors to c_ControlChanged,
 * which calls AutoSaveItem to copy every editor value into the pending item matching _productID
 * and refresh its tile. The _isLoad flag mutes all of this while the form is being filled, and
 * _flagChange records unsaved edits for the prompt raised on close.
 */
using LanviRix.Forms.Base;
using LanviRix.Helpers;
using LanviRix.Models.Entity;
using LanviRix.UControl;
using DevExpress.XtraEditors;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Tai;
using Tai.Core;
using Tai.Core.Domain.Products;
using Tai.Core.Utilities;

namespace LanviRix.Forms.Modules.SalesItem
{
    public partial class frmList : frmBaseSmall
    {
        /// <summary>
        /// Rebuilds the tiles for the category in _categoryID and the page in _pageItemCurrent,
        /// clamping that page first. When AddNew is true, the last tile placed from the current
        /// page's list is selected and made active, so a freshly added item opens in the editor.
        /// </summary>
        private void LoadItems(bool AddNew = false)
        {
            try
            {
                // Ids of hidden services; they are kept out of both sources below.
                var arrayBox = Globals.Services.Where(i => i.Status == Status.Hide).Select(i => i.Id).ToList();

                var catID = _categoryID.ToInt();
                var cID = _categoryID;
                // Pending entries are taken as the live copies, so only pending services of this
                // category that are not hidden are added from _productPending.
                var listProduct = _productPending.Where(i => i.Type.Equals("Service") && i.CatID != "" && i.CatID.Equals(cID) && !arrayBox.Contains(i.Id.ToInt())).ToList();
                // Any id that is hidden or already pending is skipped when reading
                // Globals.Services, so a pending item never shows twice.
                var arrayID = arrayBox.Union(_productPending.Select(i => i.Id.ToInt())).ToList();
                // Projected entries are new ProductView objects on each call, so changes made to
                // them here last only as long as the tile that holds them.
                var services = (from i in
                                    Globals.Services.Where(i => i.Status == Status.Show && !arrayID.Contains(i.Id) && i.cID != null && i.cID.Value.Equals(catID))
                                select new ProductView
                                {
                                    CatID = (i.cID ?? 0).GetString(),
                                    Id = i.Id.GetString(),
                                    Name = i.Name,
                                    Order = i.Order,
                                    Page = i.Page,
                                    Row = i.Row,
                                    Col = i.Col,
                                    WorkTime = i.WorkTime,
                                    Type = i.Type,
                                    Price = i.Price,
                                    PricePC = i.PricePC,
                                    Status = i.Status,
                                    Location = "List",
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
                                    DisplayOnline = i.DisplayOnline,
                                    DisplayPrice = i.DisplayPrice
                                }).OrderBy(i => i.Order).ToList();
                // The category's full list, pending and stored, used for the counters and for
                // paging.
                var lstPriceUnion = services.Union(listProduct).ToList();
                var totalEmployees = lstPriceUnion.Count;
                // Each label reads "shown/total"; with 12 items of which 9 are online this gives
                // "9/12" and the second label "3/12".
                lblDisplayAll.Text = lstPriceUnion.Where(i => i.DisplayOnline).Count() + "/" + totalEmployees;
                lblUnDisplayAll.Text = lstPriceUnion.Where(i => !i.DisplayOnline).Count() + "/" + totalEmployees;

                lblDisplayPrice.Text = lstPriceUnion.Where(i => i.DisplayPrice).Count() + "/" + totalEmployees;
                lblUnDisplayPrice.Text = lstPriceUnion.Where(i => !i.DisplayPrice).Count() + "/" + totalEmployees;

                int maxOrder = 0;
                if (lstPriceUnion.Count > 0)
                {
                    maxOrder = lstPriceUnion.Max(i => i.Order);
                }
                // The highest Order stands in for the item count when it is non-zero, so gaps in
                // Order still get pages; with every Order at 0 the plain count is used.
                _ItemTotal = maxOrder == 0 ? lstPriceUnion.Count : maxOrder;
                _pageItemTotal = _ItemTotal;
                if (_pageItemTotal > 0)
                {
                    // Ceiling division: 25 items with a page size of 20 give 1 + 1 = 2 pages.
                    _pageItemTotal = (_pageItemTotal / _pageSize) + (_pageItemTotal % _pageSize > 0 ? 1 : 0);
                }
                // One page is always added beyond the filled ones, so 25 items give 3 pages and an
                // empty list gives 1, which leaves an empty page to place new items on.
                _pageItemTotal++;
                // Keeps the page within 1 to _pageItemTotal, which is what lets sbtnNext_Click
                // increment without its own check.
                if (_pageItemCurrent > _pageItemTotal) _pageItemCurrent = _pageItemTotal;
                else if (_pageItemCurrent < 1)
                {
                    _pageItemCurrent = 1;
                }
                ButtonArrow(ref sbtnNext, _pageItemCurrent < _pageItemTotal);
                ButtonArrow(ref sbtnPrev, _pageItemCurrent > 1);

                // Items with no page, or placed on this or an earlier page but outside the grid,
                // are the candidates for auto-placement. && binds tighter than ||, so Page == 0
                // alone qualifies.
                var services1 = lstPriceUnion.Where(i => i.Page == 0 || i.Page <= _pageItemCurrent && (i.Row >= Globals.Grid_SaleItem_Row || !(i.Col < Globals.Grid_SaleItem_Column))).ToList();
                services = lstPriceUnion.Where(i => i.Page == _pageItemCurrent).ToList();
                // _pageNotShow remembers the first page reached with no placed items, and is
                // cleared as soon as a page with placed items is shown; the auto-placement skip
                // below counts from it.
                if (services.Count == 0 && _pageNotShow == 0)
                {
                    _pageNotShow = _pageItemCurrent;
                }
                else if (services.Count > 0)
                {
                    _pageNotShow = 0;
                }

                int column = 0;
                int row = 0;
                // Layout is suspended while the panel is cleared and refilled; both exits of this
                // method resume it.
                SuspendUpdate.SuspendTN(tableLayoutService);
                tableLayoutService.Controls.Clear();
                int Count = 0;
                foreach (var item in services)
                {
                    // Pending edits win over stored values for name, type and price.
                    var chk = _productPending.Where(i => i.Id.Equals(item.Id)).Take(1).SingleOrDefault();
                    if (chk != null)
                    {
                        item.Name = chk.Name;
                        item.Type = chk.Type;
                        item.Price = chk.Price;
                    }
                    // The Name "SaleItem_" + Id is how AutoSaveItem finds this tile again.
                    // ItemType takes the first letter of Type, so an empty Type throws here and
                    // ends in the catch below.
                    var btn = new ItemProduct { Id = item.Id.ToString(), ItemName = item.Name, ItemType = item.Type.Substring(0, 1), ItemPrice = item.Price, Tag = item, Name = "SaleItem_" + item.Id, Dock = DockStyle.Fill, Margin = new Padding(0), };
                    btn.btnItem.BackColor = GetColor(item.BackgroundColor, "");
                    btn.btnItem.ForeColor = GetColor(item.ForeColor, "fore");
                    if (item.Path.HasValue())
                    {
                        btn.Path = item.Path;
                        btn.btnItem.BackgroundImage = ImageHelper.ImageFromBase64(item.Path);
                    }
                    btn.SetMove(pb_MouseMove);
                    btn.SetEvent(OnSelectedSaleItem);
                    btn.btnItem.AllowDrop = true;
                    btn.AllowDrop = true;
                    column = item.Col;
                    row = item.Row;
                    // Items whose stored cell lies outside the grid are skipped on this path.
                    if (column < Globals.Grid_SaleItem_Column && row < Globals.Grid_SaleItem_Row)
                    {
                        tableLayoutService.Controls.Add(btn, column, row);
                        btn.SetLocation();
                    }
                    if (AddNew)
                    {
                        // Only the last item in the page list is selected, even when it was not
                        // placed in the grid.
                        if (Count == services.Count - 1)
                        {
                            _productID = item.Id.GetString();
                            SelectSaleItem();
                            SetActiveProduct(btn.btnItem);
                        }
                    }
                    ++Count;
                }
                // A page with no placed items is filled with unplaced items in reading order
                // instead.
                if (services.Count == 0)
                {
                    int nextRow = 0, nextColumn = 0;
                    // Skips whole grids counted from _pageNotShow: with 5 columns, 4 rows, page 3
                    // and _pageNotShow 3, the skip is 0 and the first 20 candidates are taken.
                    foreach (var item in services1.Skip((_pageItemCurrent - _pageNotShow) * Globals.Grid_SaleItem_Column * Globals.Grid_SaleItem_Row).Take(Globals.Grid_SaleItem_Column * Globals.Grid_SaleItem_Row))
                    {
                        var chk = _productPending.Where(i => i.Id.Equals(item.Id)).Take(1).SingleOrDefault();
                        if (chk != null)
                        {
                            item.Name = chk.Name;
                            item.Type = chk.Type;
                            item.Price = chk.Price;
                        }
                        var btn = new ItemProduct { Id = item.Id.ToString(), ItemName = item.Name, ItemType = item.Type.Substring(0, 1), ItemPrice = item.Price, Tag = item, Name = "SaleItem_" + item.Id, Dock = DockStyle.Fill, Margin = new Padding(0), };

                        btn.btnItem.BackColor = GetColor(item.BackgroundColor, "");
                        btn.btnItem.ForeColor = GetColor(item.ForeColor, "fore");
                        if (item.Path.HasValue())
                        {
                            btn.Path = item.Path;
                            btn.btnItem.BackgroundImage = ImageHelper.ImageFromBase64(item.Path);
                        }
                        btn.SetMove(pb_MouseMove);
                        btn.SetEvent(OnSelectedSaleItem);
                        btn.btnItem.AllowDrop = true;
                        btn.AllowDrop = true;
                        // Fills row-major: with 5 columns the sixth item lands on row 1, column 0.
                        row = nextRow;
                        column = nextColumn;
                        nextColumn += 1;
                        if (!(nextColumn < Globals.Grid_SaleItem_Column))
                        {
                            nextColumn = 0;
                            nextRow += 1;
                        }
                        // Cells beyond the grid are not shown and keep their old position.
                        if (column >= Globals.Grid_SaleItem_Column || !(row < Globals.Grid_SaleItem_Row))
                        {
                            continue;
                        }
                        // The new position is written onto the item. For entries that came from
                        // _productPending it stays in the pending list; projected entries keep it
                        // only on this tile's Tag.
                        item.Page = _pageItemCurrent;
                        item.Row = row;
                        item.Col = column;
                        btn.Tag = item;
                        tableLayoutService.Controls.Add(btn, column, row);
                        btn.SetLocation();
                    }
                }
                SuspendUpdate.ResumeTN(tableLayoutService, 0);
            }
            catch (Exception ex)
            {
                // Resumes layout on failure too, so the panel is not left suspended; the error is
                // then logged twice and shown in a frmOK dialog.
                SuspendUpdate.ResumeTN(tableLayoutService, 0);
                WriteLog("SaleItems/frmList", "LoadItem", ex.ToAllMessages());
                _Di._messageService.WriteLogError("Service", "LoadItem", ex.ToAllMessages());
                new frmOK(ex.ToAllMessages(), "");
            }
        }
        /// <summary>
        /// Does nothing on the first page; otherwise steps back one page and redraws without
        /// selecting anything.
        /// </summary>
        private void sbtnPrev_Click(object sender, EventArgs e)
        {
            if (!(_pageItemCurrent > 1))
            {
                return;
            }
            _pageItemCurrent--;
            LoadItems(false);
        }
        private void sbtnNext_Click(object sender, EventArgs e)
        {
            // No upper check here, because LoadItems clamps the page to _pageItemTotal.
            _pageItemCurrent++;
            LoadItems(false);
        }
        private void sbtnClose_Click(object sender, EventArgs e)
        {
            // Set before the prompt, so anything run by the save below already sees the form as
            // exiting.
            _isExit = true;
            if (_flagChange)
            {
                var f = new frmYesNo("You want to save changes before exit?", "Warning");
                f.ShowDialog();
                if (f._IsOK)
                {
                    sbtnSave_Click(sender, e);
                }
            }
            // The form closes whether the user saves, declines, or there were no changes.
            base.Close();
        }
        private void frmList_Resize(object sender, EventArgs e) { }
        /// <summary>
        /// While a category is being edited, its name, colors and online flag are copied into the
        /// pending category and shown on its tile. Nothing happens while loading or with no
        /// category selected.
        /// </summary>
        private void txtCategory_TextChanged(object sender, EventArgs e)
        {
            if (!_isLoad)
            {
                if (!(_categoryID != ""))
                    return;
                var cat = _categoryPending.Where(i => i.Id.Equals(_categoryID)).Take(1).SingleOrDefault();
                // The pending category is changed and marked dirty only when the name box is
                // enabled; the tile below is refreshed either way.
                if (txtCategory.Enabled)
                {
                    if (cat == null)
                        return;
                    cat.Name = txtCategory.Text;
                    cat.BackgroundColor = colorBackground.Text;
                    cat.ForeColor = colorFore.Text;
                    cat.DisplayOnline = chkDisplayOnline.Checked;
                    _flagChange = true;
                }
                // The tile is found by the "Category_" + id name; a category without a tile on
                // screen is left alone.
                var ctrl = this.FindControl<ItemCategory>("Category_" + _categoryID);
                if (ctrl == null)
                    return;
                ctrl.ItemName = cat.Name;

                ctrl.ChangeName(cat.Name);
                ctrl.btnItem.BackColor = GetColor(cat.BackgroundColor, "");
                ctrl.btnItem.ForeColor = GetColor(cat.ForeColor, "fore");
                ctrl.Refresh();
            }
        }
        /// <summary>
        /// Clears the product editors back to defaults.
        /// </summary>
        private void ResetForm()
        {
            // Runs first so the current editor values are stored on the pending item before the
            // controls are cleared.
            AutoSaveItem();
            // If these editors are among the types SetEventChange hooks, each reset below can
            // raise c_ControlChanged and run AutoSaveItem again with the cleared values, unless
            // _isLoad is set or _productID is empty.
            cboWorkTime.TimeSpan = new TimeSpan(0, 0, 0);
            numPrice.Text = "0.00";
            numPricePC.Text = "0.00";
            radService.Checked = true;
            radNoCharge.Checked = false;
            radProduct.Checked = false;
            radTanning.Checked = false;
            numDiscountPreset.Text = "0.00";
            dePresetTodate.Text = string.Empty;
            btnEveryDay.Tag = "false";
            chkDiscountPresetSat.Checked = false;
            chkDiscountPresetFri.Checked = false;
            chkDiscountPresetThur.Checked = false;
            chkDiscountPresetWeb.Checked = false;
            chkDiscountPresetTues.Checked = false;
            chkDiscountPresetMon.Checked = false;
            chkDiscountPresetSun.Checked = false;
            btnEveryDayStudent.Tag = "false";
            numDiscountStudent.Text = "0.00";
            chkStudentSat.Checked = false;
            chkStudentFri.Checked = false;
            chkStudentThur.Checked = false;
            chkStudentWeb.Checked = false;
            chkStudentTues.Checked = false;
            chkStudentMon.Checked = false;
            chkStudentSun.Checked = false;
            btnEveryDaySenior.Tag = "false";
            numDiscountSenior.Text = "0.00";
            chkSeniorSat.Checked = false;
            chkSeniorFri.Checked = false;
            chkSeniorThur.Checked = false;
            chkSeniorWeb.Checked = false;
            chkSeniorTues.Checked = false;
            chkSeniorMon.Checked = false;
            chkSeniorSun.Checked = false;
            chkDisplayOnline.Checked = false;
            chkDisplayPrice.Checked = false;
            ptAvatar.Image = null;
            ptAvatar.Tag = "";
            // Clearing ImageLocation matters because AutoSaveItem only re-encodes the picture when
            // a location is set.
            ptAvatar.ImageLocation = "";
            txtCategory.Focus();
        }

        /// <summary>
        /// Hooks every editor found on the form to c_ControlChanged. Each call adds the handler
        /// again, so calling it twice makes one change fire the handler twice.
        /// </summary>
        private void SetEventChange()
        {
            if (_isLoad)
                return;
            var arrControls = Helper.FindControlByType<Control>(this, true);
            foreach (Control ctrl in arrControls)
            {
                // Order matters: DevExpress DateEdit and ColorPickEdit derive from TextEdit, so
                // they are tested first to get EditValueChanged rather than TextChanged.
                if (ctrl is CheckBox)
                    (ctrl as CheckBox).CheckedChanged += c_ControlChanged;
                else if (ctrl is RadioButton)
                    (ctrl as RadioButton).CheckedChanged += c_ControlChanged;
                else if (ctrl is NumericUpDown)
                    (ctrl as NumericUpDown).ValueChanged += c_ControlChanged;
                else if (ctrl is DateEdit)
                    (ctrl as DateEdit).EditValueChanged += c_ControlChanged;
                else if (ctrl is ColorPickEdit)
                    (ctrl as ColorPickEdit).EditValueChanged += c_ControlChanged;
                else if (ctrl is TextBox)
                    (ctrl as TextBox).TextChanged += c_ControlChanged;
                else if (ctrl is TextEdit)
                    (ctrl as TextEdit).TextChanged += c_ControlChanged;
            }
        }
        /// <summary>
        /// Common handler for every hooked editor: writes the change to the pending data, then
        /// marks the form dirty.
        /// </summary>
        private void c_ControlChanged(object sender, EventArgs e)
        {
            // With a category selected and no product, a color picker edits the category itself:
            // the matching color goes into the pending category and its tile is recolored at once.
            if (!_isLoad && _productID.IsEmpty() && _categoryID.HasValue() && sender is ColorPickEdit)
            {
                ColorPickEdit ctrl = (ColorPickEdit)sender;
                if (ctrl.Text.HasValue())
                {
                    var cat = _categoryPending.Where(i => i.Id.Equals(_categoryID)).Take(1).SingleOrDefault();
                    if (cat != null && _productID.IsEmpty())
                    {
                        // Any picker other than colorBackground is taken as the fore color.
                        if (ctrl.Name == "colorBackground")
                        {
                            cat.BackgroundColor = colorBackground.Text;
                        }
                        else
                        {
                            cat.ForeColor = colorFore.Text;
                        }
                        var ctr = this.FindControl<ItemCategory>("Category_" + _categoryID);
                        if (ctr == null)
                            return;
                        ctr.btnItem.BackColor = GetColor(cat.BackgroundColor, "");
                        ctr.btnItem.ForeColor = GetColor(cat.ForeColor, "fore");
                        ctr.Refresh();
                    }
                }
            }
            // Returns at once unless a product is selected, so category color edits above only
            // reach the category.
            AutoSaveItem();
            // Edits made while a category is selected, or while loading, do not mark the form as
            // changed.
            if (!_isSelectedCategory && !_flagChange)
            {
                if (!_isLoad)
                {
                    _flagChange = true;
                }
            }
        }
        /// <summary>
        /// Copies every product editor into the pending item matching _productID and redraws its
        /// tile. Does nothing while loading, with no product selected, or when the id is not
        /// pending.
        /// </summary>
        private void AutoSaveItem()
        {
            if (_isLoad || _productID.IsEmpty())
                return;

            var item = _productPending.Where(i => i.Id.Equals(_productID)).Take(1).SingleOrDefault();
            if (item == null)
                return;
            item.Name = txtItemName.Text;
            // Work time is stored as a minute count in text, so 1 h 30 min becomes "90".
            item.WorkTime = cboWorkTime.TimeSpan.TotalMinutes.GetString();
            item.Price = numPrice.Text.ToDecimal(0);
            item.PricePC = numPricePC.Text.ToDecimal(0);
            // The percent sign is removed before conversion, so "8%" is read as 8.
            item.Tax = (numTax.Text ?? "").Replace("%", "").ToDecimal(0);
            // When no type radio is checked, the item falls back to "Service".
            item.Type = radService.Checked ? "Service" : radNoCharge.Checked ? "NoCharge" : radProduct.Checked ? "Product" : radTanning.Checked ? "Tanning" : "Service";
            item.DiscountPreset = numDiscountPreset.Text.ToDecimal(0);
            // An empty date box leaves the previous DiscountPresetDate on the item rather than
            // clearing it.
            if (!dePresetTodate.Text.IsEmpty())
            {
                item.DiscountPresetDate = dePresetTodate.DateTime;
            }
            item.DiscountPresetSat = chkDiscountPresetSat.Checked;
            item.DiscountPresetFri = chkDiscountPresetFri.Checked;
            item.DiscountPresetThur = chkDiscountPresetThur.Checked;
            item.DiscountPresetWeb = chkDiscountPresetWeb.Checked;
            item.DiscountPresetTues = chkDiscountPresetTues.Checked;
            item.DiscountPresetMon = chkDiscountPresetMon.Checked;
            item.DiscountPresetSun = chkDiscountPresetSun.Checked;
            item.DiscountStudent = numDiscountStudent.Text.ToDecimal(0);
            item.DiscountStudentSat = chkStudentSat.Checked;
            item.DiscountStudentFri = chkStudentFri.Checked;
            item.DiscountStudentThur = chkStudentThur.Checked;
            item.DiscountStudentWeb = chkStudentWeb.Checked;
            item.DiscountStudentTues = chkStudentTues.Checked;
            item.DiscountStudentMon = chkStudentMon.Checked;
            item.DiscountStudentSun = chkStudentSun.Checked;
            item.DiscountSenior = numDiscountSenior.Text.ToDecimal(0);
            item.DiscountSeniorSat = chkSeniorSat.Checked;
            item.DiscountSeniorFri = chkSeniorFri.Checked;
            item.DiscountSeniorThur = chkSeniorThur.Checked;
            item.DiscountSeniorWeb = chkSeniorWeb.Checked;
            item.DiscountSeniorTues = chkSeniorTues.Checked;
            item.DiscountSeniorMon = chkSeniorMon.Checked;
            item.DiscountSeniorSun = chkSeniorSun.Checked;
            item.DisplayOnline = chkDisplayOnline.Checked;
            item.DisplayPrice = chkDisplayPrice.Checked;
            item.BackgroundColor = colorBackground.Text;
            item.ForeColor = colorFore.Text;
            // The picture is only re-encoded when it came from a location, and is resized to 200
            // by 150 before being stored as base64.
            if (ptAvatar.ImageLocation.HasValue())
            {
                var path = ImageHelper.ImageToBase64(ImageHelper.ResizeImage(ptAvatar.Image, 200, 150));
                item.Path = path;
            }
            // Only a tile on the current page exists; when the item is on another page the pending
            // data is updated and the drawing is left for the next LoadItems.
            var ctrl = this.FindControl<ItemProduct>("SaleItem_" + item.Id);
            if (ctrl == null)
                return;
            // An empty Path clears both the tile's stored path and its background image.
            if (item.Path.HasValue())
            {
                ctrl.Path = item.Path;
                ctrl.btnItem.BackgroundImage = ImageHelper.ImageFromBase64(item.Path);
            }
            else
            {
                ctrl.Path = "";
                ctrl.btnItem.BackgroundImage = null;
            }

            ctrl.btnItem.BackColor = GetColor(item.BackgroundColor, "");
            ctrl.btnItem.ForeColor = GetColor(item.ForeColor, "fore");
            ctrl.Change(item.Name, item.Type, item.Price);
            // The selection event is attached again after Change has redrawn the tile.
            ctrl.SetEvent(OnSelectedSaleItem);
        }
    }
}
