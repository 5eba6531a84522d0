/*
 * Imports service items from the first worksheet of a user-chosen Excel file into the sales-item
 * list. The click handler checks the licence functions and creates any service category named in
 * column 2 that is not yet known. It then reloads the category list and turns each data row with a
 * matching category into a queued ImportProduct call through ExecStore, which appends to the
 * form's shared procedues list. The queued calls run together in one ExecuteProcedueList call,
 * then ReloadData runs and items with no page or order get a page, cell and order on the sales
 * button grid, category by category. Any exception is logged, the wait form is closed and the
 * message is shown.
 */
using System;
using System.Windows.Forms;
using LanviRix.Forms.Base;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Tai;
using Tai.Core.Domain.Categories;
using Tai.Core.Domain.Products;
using Tai.Data.Models;
using LanviRix.Localization;
using DevExpress.XtraSplashScreen;
using System.Linq;
using System.Collections.Generic;
using Dapper;
using System.Data;
using ClosedXML.Excel;
using DevExpress.XtraGrid.Views.Grid;
using System.IO;
using Tai.Core;

namespace LanviRix.Forms.Modules.SalesItem
{
    public partial class frmList :frmBaseSmall
    {
        /// <summary>
        /// This queues one "ImportProduct" call per sheet row that has a known category. Type is
        /// always "Service", barcode and unit are always empty, and quantity is always zero.
        /// </summary>
        private void ExecStore(string name, int ciD, int order, decimal price, decimal cost, decimal tax, string worktime,
            decimal presetAmount, DateTime? presetDate, bool presetMon, bool presetTues, bool presetWeb, bool presetThur, bool presetFri, bool presetSat, bool presetSun,
            decimal studentAmount, bool studentMon, bool studentTues, bool studentWeb, bool studentThur, bool studentFri, bool studentSat, bool studentSun,
            decimal seniorAmount, bool seniortMon, bool seniorTues, bool seniorWeb, bool seniorThur, bool seniorFri, bool seniorSat, bool seniorSun,
            string background, string forecolor)
        {
            // Sent as @Qualtity; the parameter name is kept exactly as written because Dapper
            // binds by name.
            decimal qty = 0;
            var listColumn = new DynamicParameters();
            listColumn.Add("@Name", name);
            listColumn.Add("@CID", ciD);
            listColumn.Add("@Order", order);
            listColumn.Add("@Price", price);
            listColumn.Add("@PricePC", cost);
            listColumn.Add("@Tax", tax);
            listColumn.Add("@Type", "Service");
            listColumn.Add("@WorkTime", worktime);
            listColumn.Add("@DiscountPreset", presetAmount);
            // A row whose preset date did not convert passes null here, and it is sent as DBNull
            // so the procedure receives SQL NULL rather than a missing parameter.
            listColumn.Add("@DiscountPresetDate", (object)presetDate ?? System.DBNull.Value);
            listColumn.Add("@DiscountPresetMon", presetMon);
            listColumn.Add("@DiscountPresetTues", presetTues);
            listColumn.Add("@DiscountPresetWeb", presetWeb);
            listColumn.Add("@DiscountPresetThur", presetThur);
            listColumn.Add("@DiscountPresetFri", presetFri);
            listColumn.Add("@DiscountPresetSat", presetSat);
            listColumn.Add("@DiscountPresetSun", presetSun);
            listColumn.Add("@DiscountStudent", studentAmount);
            listColumn.Add("@DiscountStudentMon", studentMon);
            listColumn.Add("@DiscountStudentTues", studentTues);
            listColumn.Add("@DiscountStudentWeb", studentWeb);
            listColumn.Add("@DiscountStudentThur", studentThur);
            listColumn.Add("@DiscountStudentFri", studentFri);
            listColumn.Add("@DiscountStudentSat", studentSat);
            listColumn.Add("@DiscountStudentSun", studentSun);
            listColumn.Add("@DiscountSenior", seniorAmount);
            listColumn.Add("@DiscountSeniorMon", seniortMon);
            listColumn.Add("@DiscountSeniorTues", seniorTues);
            listColumn.Add("@DiscountSeniorWeb", seniorWeb);
            listColumn.Add("@DiscountSeniorThur", seniorThur);
            listColumn.Add("@DiscountSeniorFri", seniorFri);
            listColumn.Add("@DiscountSeniorSat", seniorSat);
            listColumn.Add("@DiscountSeniorSun", seniorSun);
            listColumn.Add("@BackgroundColor", background);
            listColumn.Add("@ForeColor", forecolor);
            listColumn.Add("@Barcode", "");
            listColumn.Add("@Qualtity", qty);
            listColumn.Add("@Unit", "");

            // Nothing is executed here: the call only joins procedues, which the import handler
            // resets before reading and runs as one batch after the last row.
            procedues.Add(new StoreProcedueExecModel
            {
                StoreName = "ImportProduct",
                Parameters = listColumn
            });
        }
        /// <summary>
        /// Work order matters: categories are created and reloaded before rows are read, so every
        /// row can resolve its category id, and items are placed on the grid only after the batch
        /// has run and ReloadData has been called.
        /// </summary>
        private void sbtnImport_Click(object sender, EventArgs e)
        {
            // Without the product_import function the import and export controls are hidden and
            // the click does nothing more.
            if (!Globals.LisenceRoleFunction.Contains("product_import"))
            {
                layoutControlItemImport.Visibility = LayoutVisibility.Never;
                layoutControlItemImport.Visibility = LayoutVisibility.Never;
                sbtnImport.Visible = false;
                sbtnExport.Visible = false;
                return;
            }

            // A fresh list, so calls queued by an earlier import are not sent again.
            procedues = new List<StoreProcedueExecModel>();
            string filePath = string.Empty;
            string fileExt = string.Empty;

            var file = new OpenFileDialog();
            if (file.ShowDialog() == DialogResult.OK)
            {
                filePath = file.FileName;
                fileExt = Path.GetExtension(filePath);
                // CompareTo is case-sensitive, so a file ending in ".XLSX" does not match and gets
                // the warning instead.
                if (fileExt.CompareTo(".xls") == 0 || fileExt.CompareTo(".xlsx") == 0)
                {
                    try
                    {
                        SplashScreenManager.ShowDefaultWaitForm(this, true, true, "Import data...", Lang.data_processing);
                        using (XLWorkbook wbook = new XLWorkbook(filePath))
                        {
                            // Only the first worksheet is read; its first row is treated as a
                            // header.
                            IXLWorksheet wsheet = wbook.Worksheet(1);
                            bool fFirstRow = true; //Add a bool flag
                            var rows = wsheet.Rows();
                            // Total for the progress text, leaving out the header row; with 11
                            // used rows it shows "Processing 1/10" up to "Processing 10/10".
                            var count = rows.Count() - 1;
                            var processed = 0;

                            var maxProduct = Globals.Products.OrderByDescending(x => x.Order).Take(1).SingleOrDefault() ?? new Product
                            {
                                Order = 0
                            };
                            int maxOrder = maxProduct.Order;
                            // Category names come from column 2 of every row after the header,
                            // blanks dropped; a name repeated on many rows stays in the list each
                            // time.
                            var listCategory = rows.Select(x => x.Cell(2).Value.GetString()).Skip(1).Where(i => !string.IsNullOrEmpty(i)).ToList();
                            foreach (var catName in listCategory)
                            {
                                // Recomputed on each pass because a category created on the
                                // previous pass is added to ServiceCats; with an existing highest
                                // Order of 4, two new names get 5 and 6.
                                var maxOrder2 = Globals.ServiceCats.Count > 0 ? Globals.ServiceCats.Max(x => x.Order) : 0;
                                // Equals is an exact, case-sensitive match, so "Hair" and "hair"
                                // end up as two categories; a repeated name is found here after
                                // its first insert, so it is created once.
                                var catpro = Globals.ServiceCats.Where(i => i.Name.Equals(catName)).Take(1).SingleOrDefault();
                                if (catpro == null)
                                {
                                    catpro = new Category();
                                    catpro.Name = catName;
                                    catpro.Parent = 0;
                                    catpro.Level = 0;
                                    catpro.Order = ++maxOrder2;
                                    catpro.Alias = catName;
                                    catpro.Status = Status.Active;
                                    catpro.Site = Globals.Site;
                                    catpro.Lang = Globals.Lang;
                                    catpro.Type = "service";
                                    catpro.Approved = true;
                                    catpro.Path2 = "255, 255, 255";
                                    catpro.Path3 = "0, 0, 0";
                                    catpro.CreatedByID = Globals.UserID;
                                    catpro.CreatedDate = DateTime.Now;
                                    _Di._categoryService.Insert(catpro);
                                    Globals.ServiceCats.Add(catpro);
                                }
                            }

                            // Reloads service categories from the database so the row lookups
                            // below work on stored rows, with their ids, rather than on the
                            // objects added in memory.
                            Globals.ServiceCats = _Di._categoryService.GetList(" WHERE [Type] = 'service' ").ToList();
                            foreach (IXLRow row in rows) //Loop through the Worksheet rows.
                            {
                                if (fFirstRow)
                                {
                                    fFirstRow = false;
                                    continue;
                                }

                                // Pre-increment makes the counter start at 1 for the first data
                                // row.
                                SplashScreenManager.Default.SetWaitFormDescription(string.Format("Processing {0}/{1}", ++processed, count));

                                // A failed or empty cell comes back as "", so later Contains calls
                                // and conversions never see null.
                                var catName = GetCellValue(row, 2);
                                var cat = Globals.ServiceCats.Where(i => i.Name.Equals(catName)).Take(1).SingleOrDefault();
                                // A row with a blank category, or one not found, is skipped, as
                                // the product import does.
                                if (cat == null)
                                {
                                    continue;
                                }
                                // Column layout: 3 name, 4 note sent as work time, 5 order, 6
                                // price, 7 cost, 8 tax, 9 preset discount, 10 preset date, 11
                                // preset days, 12/13 student amount and days, 14/15 senior amount
                                // and days, 16 background, 17 fore colour.
                                string proName = GetCellValue(row, 3);
                                string note = GetCellValue(row, 4);
                                int order = GetCellValue(row, 5).ToInt(0);
                                decimal price = GetCellValue(row, 6).ToDecimal2(0);
                                decimal cost = GetCellValue(row, 7).ToDecimal2(0);
                                decimal tax = GetCellValue(row, 8).ToDecimal2(0);
                                decimal platinum = GetCellValue(row, 9).ToDecimal2(0);
                                string presetDate = GetCellValue(row, 10);
                                string presetDay = GetCellValue(row, 11);
                                string studentDay = GetCellValue(row, 13);
                                string seniorDay = GetCellValue(row, 15);
                                decimal studentPrice = GetCellValue(row, 12).ToDecimal2(0);
                                decimal seniorPrice = GetCellValue(row, 14).ToDecimal2(0);
                                string forecolor = GetCellValue(row, 17);
                                string background = GetCellValue(row, 16);

                                // Each day flag is a case-sensitive substring test on the day
                                // cell, so "Mon, Fri, Sun" sets only Mon, Fri and Sun, while "mon"
                                // sets nothing.
                                ExecStore(proName, cat.Id, order, price, cost, tax, note, platinum, presetDate.ToDateEn(""), presetDay.Contains("Mon"), presetDay.Contains("Tues"), presetDay.Contains("Web"), presetDay.Contains("Thur"), presetDay.Contains("Fri"), presetDay.Contains("Sat"), presetDay.Contains("Sun"),studentPrice, studentDay.Contains("Mon"), studentDay.Contains("Tues"), studentDay.Contains("Web"), studentDay.Contains("Thur"), studentDay.Contains("Fri"), studentDay.Contains("Sat"), studentDay.Contains("Sun"),seniorPrice, seniorDay.Contains("Mon"), seniorDay.Contains("Tues"), seniorDay.Contains("Web"), seniorDay.Contains("Thur"), seniorDay.Contains("Fri"), seniorDay.Contains("Sat"), seniorDay.Contains("Sun"),background,forecolor);
                            }
                            
                            // When no row matched a category nothing is executed, yet the success
                            // message below is still shown.
                            if (procedues.Any())
                            {
                                _Di._productService.ExecuteProcedueList(procedues);
                            }

                            SplashScreenManager.CloseDefaultWaitForm();

                            new frmOK(Lang.service_import_success, "").ShowDialog();
                            // The placement below reads Globals.Services after this call.
                            ReloadData();

                            // Items with neither a page nor an Order (the Box's cell) are grouped
                            // by category so they can be placed on the sales button grid.
                            var categories = Globals.Services.Where(i => i.Page == 0 && i.Order == 0).GroupBy(i => i.Cat).ToList();
                            if (categories.Count > 0)
                            {
                                // count now means items to place, and processed restarts at 1 with
                                // a post-increment, so the text runs from 1/count to count/count.
                                count = categories.Sum(i => i.Count());
                                processed = 1;

                                SplashScreenManager.ShowDefaultWaitForm(this, true, true, "Please waiting...", "Processing");
                                foreach (var cat in categories)
                                {
                                    // The category's items include the unplaced ones themselves;
                                    // they have Order 0 and Page 0, so they add 0 to the maximum
                                    // and only placed tiles push it up.
                                    var items = Globals.Services.Where(i => i.cID.HasValue && i.cID.Value.Equals(cat.Key.Id)).ToList();
                                    // New items start one page past the highest page the
                                    // category's tiles stand on (an Order names the cell, as on
                                    // the ticket screen). If its items reach page 2, placement
                                    // starts on page 3.
                                    var maxPage = (items.Count > 0 ? items.Max(i => i.Order > 0 ? (i.Order - 1) / _pageSize + 1 : i.Page) : 0) + 1;

                                    // Items fill a page left to right, move to the next row
                                    // when col reaches Grid_SaleItem_Column and to the next page
                                    // when row reaches Grid_SaleItem_Row.
                                    var row = 0;
                                    var col = 0;

                                    foreach (var item in cat)
                                    {
                                        item.Page = maxPage;
                                        // Order is the cell number across all pages; with 6
                                        // columns, a _pageSize of 24 and maxPage 3, row 1 col 2
                                        // gives 48 + 6 + 2 + 1 = 57.
                                        item.Order = (maxPage - 1) * _pageSize + row * Globals.Grid_SaleItem_Column + col + 1;
                                        // Col takes the current column before the increment, so
                                        // the next item moves one cell to the right.
                                        item.Col = col++;
                                        item.Row = row;

                                        if (col >= Globals.Grid_SaleItem_Column)
                                        {
                                            col = 0;
                                            row++;
                                        }
                                        // Once the rows of a page are used up, the next item
                                        // starts at row 0, col 0 of the following page.
                                        if(row >= Globals.Grid_SaleItem_Row || col >= Globals.Grid_SaleItem_Column)
                                        {
                                            row = 0;
                                            col = 0;
                                            maxPage++;
                                        }

                                        // Each placed item is saved on its own, so an exception
                                        // part-way leaves earlier items already updated.
                                        _Di._productService.Update(item);
                                        SplashScreenManager.Default.SetWaitFormDescription(string.Format("Processing {0}/{1}", processed++, count));
                                    }
                                }
                                SplashScreenManager.CloseForm(false);
                            }
                            // Signals that services changed, and rebuilds the order screen's service
                            // buttons right away, as Save does.
                            Globals.FlagEditService = true;
                            _Form.frmOrder.InitButtonServices();
                            LoadCategory(false);
                        }
                    }
                    catch (Exception ex)
                    {
                        // The error goes both to the local log and through the message service
                        // before the wait form is closed and the text shown to the user.
                        WriteLog("SaleItems/frmList", "Import", ex.ToAllMessages());
                        _Di._messageService.WriteLogError("Service", "Import", ex.ToAllMessages());
                        SplashScreenManager.CloseDefaultWaitForm();
                        new frmOK(ex.ToAllMessages(), "").ShowDialog();
                    }
                }
                else
                {
                    new frmOK(Lang.please_select_only_excel, "Warning").ShowDialog();
                }
            }
        }

        /// <summary>
        /// Any exception reading the cell, whatever its type, yields an empty string, so a missing
        /// column reads as a blank cell instead of stopping the import.
        /// </summary>
        public string GetCellValue(IXLRow row, int index)
        {
            try
            {
                return row.Cell(index).Value.GetString();
            }
            catch (Exception)
            {
                return "";
            }
           
        }
    }
}
