/*
 * Imports products from the first worksheet of an Excel file, exports the in-memory product list
 * to a new workbook in the same column layout, and adjusts the quantity box by a number the user
 * enters. During import, category names found in column 2 are inserted first when missing and the
 * category list is reloaded so each row can resolve a database id. Each usable row is then turned
 * into an "ImportProduct" stored-procedure call by ExecStore, which appends it to the shared
 * procedues list. The import handler resets that list before reading and executes it as one batch
 * afterwards. Once the data is reloaded, products left on page 0 are laid out into pages of the
 * sales-item grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using LanviRix.Forms.Base;
using LanviRix.Forms.Tools;
using LanviRix.Localization;
using LanviRix.Models.Entity;
using ClosedXML.Excel;
using Dapper;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraSplashScreen;
using Tai;
using Tai.Core;
using Tai.Core.Domain.Categories;
using Tai.Core.Domain.Products;
using Tai.Data.Models;
using Tai.Services;

namespace LanviRix.Forms.Modules.SalesItem
{
    public partial class frmProduct : frmBaseSmall
    {
        /// <summary>
        /// Builds the parameter set for one imported product and queues it rather than running it;
        /// nothing reaches the database until sbtnImport_Click passes the whole procedues list to
        /// ExecuteProcedueList. Type is fixed to "product" and WorkTime to "0", every discount
        /// amount is zero, every weekday flag is false and the preset discount date is sent as
        /// DBNull.
        /// </summary>
        private void ExecStore( string name, int ciD, int order, decimal price, decimal cost, decimal tax, string background, string forecolor, string barcode, int qualtity, string unit)
        {

            // This single zero feeds all three discount amounts: preset, student and senior.
            decimal discountPreset = 0;

            DynamicParameters parameters3 = new DynamicParameters();
            parameters3.Add("@Name", name);
            parameters3.Add("@CID", ciD);
            parameters3.Add("@Order", order);
            parameters3.Add("@Price", price);
            parameters3.Add("@PricePC", cost);
            parameters3.Add("@Tax", tax);
            parameters3.Add("@Type", "product");
            parameters3.Add("@WorkTime", "0");
            parameters3.Add("@DiscountPreset", discountPreset);
            parameters3.Add("@DiscountPresetDate", DBNull.Value);
            parameters3.Add("@DiscountPresetMon", false);
            parameters3.Add("@DiscountPresetTues", false);
            parameters3.Add("@DiscountPresetWeb", false);
            parameters3.Add("@DiscountPresetThur", false);
            parameters3.Add("@DiscountPresetFri", false);
            parameters3.Add("@DiscountPresetSat", false);
            parameters3.Add("@DiscountPresetSun", false);
            parameters3.Add("@DiscountStudent", discountPreset);
            parameters3.Add("@DiscountStudentMon", false);
            parameters3.Add("@DiscountStudentTues", false);
            parameters3.Add("@DiscountStudentWeb", false);
            parameters3.Add("@DiscountStudentThur", false);
            parameters3.Add("@DiscountStudentFri", false);
            parameters3.Add("@DiscountStudentSat", false);
            parameters3.Add("@DiscountStudentSun", false);
            parameters3.Add("@DiscountSenior", discountPreset);
            parameters3.Add("@DiscountSeniorMon", false);
            parameters3.Add("@DiscountSeniorTues", false);
            parameters3.Add("@DiscountSeniorWeb", false);
            parameters3.Add("@DiscountSeniorThur", false);
            parameters3.Add("@DiscountSeniorFri", false);
            parameters3.Add("@DiscountSeniorSat", false);
            parameters3.Add("@DiscountSeniorSun", false);
            parameters3.Add("@BackgroundColor", background);
            parameters3.Add("@ForeColor", forecolor);
            parameters3.Add("@Barcode", barcode);
            parameters3.Add("@Qualtity", qualtity);
            parameters3.Add("@Unit", unit);

            // Appending to procedues means the list must already exist, which the import handler
            // ensures by resetting it before reading any row.
            procedues.Add(new StoreProcedueExecModel
            {
                StoreName = "ImportProduct",
                Parameters = parameters3
            });

        }

        /// <summary>
        /// Import flow: it refuses to run while product edits are pending and accepts only .xls or
        /// .xlsx files. It creates any missing categories, then queues one procedure call per row
        /// and runs the batch. After a data reload it places new products onto grid pages and
        /// reloads categories. Any exception closes the wait form and shows the error text.
        /// </summary>
        private void sbtnImport_Click(object sender, EventArgs e)
        {
            // Without the "product_import" license role, the import and export controls are
            // hidden. The method does not return here, so the current click still goes on.
            if (!Globals.LisenceRoleFunction.Contains("product_import"))
            {
                layoutControlItemImport.Visibility = LayoutVisibility.Never;
                layoutControlItemImport.Visibility = LayoutVisibility.Never;
                sbtnImport.Visible = false;
                sbtnExport.Visible = false;
            }
            // Unsaved product changes block the import, so the user is asked to save first.
            if (_productPending.Any())
            {
                new frmOK(Lang.please_save_data_before_import, "").ShowDialog();
                return;
            }

            // A fresh list keeps calls queued by an earlier import from being executed a second
            // time.
            procedues = new List<StoreProcedueExecModel>();
            string filePath = string.Empty;
            string fileExt = string.Empty;


            OpenFileDialog openFileDialog = new OpenFileDialog();
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                filePath = openFileDialog.FileName;


                //Check whether file extension is xls or xlsx
                fileExt = Path.GetExtension(filePath);
                // The comparison is exact and case-sensitive, so a name ending in ".XLSX" falls
                // through to the warning branch.
                if (fileExt.CompareTo(".xls") == 0 || fileExt.CompareTo(".xlsx") == 0)
                {
                    try
                    {
                        SplashScreenManager.ShowDefaultWaitForm(this, true, true, "Import data...", Lang.data_processing);
                        using (XLWorkbook workBook = new XLWorkbook(filePath))
                        {
                            // Only the first worksheet is read, and its first row is treated as
                            // the header.
                            IXLWorksheet workSheet = workBook.Worksheet(1);
                            bool firstRow = true;
                            List<string> categories = new List<string>();
                            var rows = workSheet.Rows();
                            // The header row is excluded, so total counts data rows for the
                            // progress text.
                            int total = rows.Count() - 1;
                            int index = 0;
                            var temp = Globals.Products.OrderByDescending(i => i.Order).Take(1).SingleOrDefault() ?? new Product { Order = 0 };
                            int menuOrder = temp.Order;
                            // Takes the column-2 text of every row after the header and drops
                            // blanks. Duplicate names stay in the list, but a repeat finds the
                            // category added to ProductCats on its first occurrence, so it is not
                            // inserted twice.
                            var lstCat = rows.Select(i => i.Cell(2).Value.GetString())
                                .Skip(1)
                                .Where(i => !string.IsNullOrEmpty(i)).ToList();
                            foreach (string catName in lstCat)
                            {
                                // Recomputed on every pass, so each new category gets one more
                                // than the current maximum. With a maximum of 4, the first new
                                // category gets 5, and once it is added to the list the next gets
                                // 6.
                                int catOrder = Globals.ProductCats.Count > 0
                                               ? Globals.ProductCats.Max(i => i.Order)
                                               : 0;
                                // Matching uses string.Equals, which is ordinal and
                                // case-sensitive, so "Drinks" and "drinks" become separate
                                // categories.
                                Category cat = Globals.ProductCats
                                    .Where(i => i.Name.Equals(catName))
                                    .Take(1).SingleOrDefault();
                                if (cat == null)
                                {
                                    cat = new Category
                                    {
                                        Name = catName,
                                        Parent = 0,
                                        Level = 0,
                                        Order = ++catOrder,
                                        Alias = catName,
                                        Status = Status.Active,
                                        Site = Globals.Site,
                                        Lang = Globals.Lang,
                                        Type = "product",
                                        Approved = true,
                                        Path2 = "255, 255, 255",
                                        Path3 = "0, 0, 0",
                                        CreatedByID = Globals.UserID,
                                        CreatedDate = DateTime.Now
                                    };
                                    // Categories are inserted immediately, outside the batch, so
                                    // they remain even if the later procedure batch throws.
                                    _Di._categoryService.Insert(cat);
                                    Globals.ProductCats.Add(cat);
                                }
                            }
                            // Reloading from the service gives every category its database Id,
                            // which ExecStore needs as @CID.
                            Globals.ProductCats = _Di._categoryService.GetList($" WHERE [Type] = 'product' ").ToList();
                            foreach (IXLRow row in rows)
                            {
                                //Use the first row to add columns to DataTable.
                                if (firstRow)
                                {
                                    firstRow = false;
                                }
                                else
                                {
                                    // index counts only data rows, matching total.
                                    SplashScreenManager.Default.SetWaitFormDescription(string.Format("Processing {0}/{1}", ++index, total));
                                    int cellCount = row.CellCount();
                                    string catName = GetCellValue(row, 2);
                                    Category cat = Globals.ProductCats
                                        .Where(i => i.Name.Equals(catName))
                                        .Take(1).SingleOrDefault();
                                    // Rows with a blank category cell, or one that matches no
                                    // category, are skipped without any message.
                                    if (catName.HasValue() && cat != null)
                                    {
                                        // The column mapping follows the export layout: 3 is name,
                                        // 4 barcode, 5 order, 6 price, 7 cost, 8 tax, 9 quantity,
                                        // 10 unit, 11 background and 12 fore color. Column 1, the
                                        // running number, is ignored, and unparsable numbers
                                        // become 0.
                                        int order = GetCellValue(row, 5).ToInt(0);
                                        decimal price = GetCellValue(row, 6).ToDecimal2(0);
                                        decimal cost = GetCellValue(row, 7).ToDecimal2(0);
                                        decimal tax = GetCellValue(row, 8).ToDecimal2(0);
                                        ExecStore(GetCellValue(row, 3), cat.Id, order, price, cost, tax,
                                            GetCellValue(row, 11), GetCellValue(row, 12), GetCellValue(row, 4),
                                            GetCellValue(row, 9).ToInt(0), GetCellValue(row, 10));
                                    }
                                }

                            }

                            // The procedure calls run together in a single call to the product
                            // service.
                            if (procedues.Any())
                            {
                                _Di._productService.ExecuteProcedueList(procedues);
                            }

                            SplashScreenManager.CloseDefaultWaitForm();
                            new frmOK("Import product item from Excel file successfull!", "").ShowDialog();
                            // The layout pass below reads Globals.Products after this reload.
                            ReloadData();
                            // Products whose Page is still 0 have no grid position yet, and they
                            // are grouped by category so each category is paged separately.
                            var tempProducts = Globals.Products.Where(i => i.Page == 0).GroupBy(i => i.Cat).ToList();
                            if (tempProducts.Count > 0)
                            {

                                total = tempProducts.Sum(i => i.Count());
                                index = 1;
                                SplashScreenManager.ShowDefaultWaitForm(this, true, true, "Please waiting...", "Processing");
                                foreach (var cat in tempProducts)
                                {
                                    var products = Globals.Products.Where(i => i.cID.HasValue && i.cID.Value.Equals(cat.Key.Id)).ToList();
                                    // Placement starts one page after the highest page already
                                    // used in that category. For example, a highest page of 2
                                    // makes the new products start on page 3.
                                    int page = (products.Count > 0 ? products.Max(i => i.Page) : 0) + 1;
                                    int row = 0;
                                    int col = 0;
                                    foreach (var product in cat)
                                    {
                                        product.Page = page;
                                        // Positions fill left to right and then top to bottom.
                                        // With 4 columns and 3 rows, the fourth product is placed
                                        // at column 3 and the counter resets to column 0 of the
                                        // next row. After the twelfth product the row reaches 3,
                                        // so the next product starts at row 0, column 0 of the
                                        // following page.
                                        product.Col = col++;
                                        product.Row = row;
                                        if (col >= Globals.Grid_SaleItem_Column)
                                        {
                                            col = 0;
                                            row++;
                                        }
                                        if (row >= Globals.Grid_SaleItem_Row || col >= Globals.Grid_SaleItem_Column)
                                        {
                                            row = 0;
                                            col = 0;
                                            page++;
                                        }

                                        // Each product is saved by its own update call, not as
                                        // part of the batch.
                                        _Di._productService.Update(product);
                                        SplashScreenManager.Default.SetWaitFormDescription(string.Format("Processing {0}/{1}", index++, total));
                                    }


                                }

                                // Closes the second wait form, the one opened for the layout pass.
                                SplashScreenManager.CloseForm(false);
                            }
                            LoadCategory(false);
                        }

                    }
                    catch (Exception ex)
                    {
                        // The error is logged both locally and through the message service before
                        // the wait form is closed and the message text is shown.
                        WriteLog("SaleItems/frmProduct", "Import", ex.ToAllMessages());
                        _Di._messageService.WriteLogError("Product", "Import", ex.ToAllMessages());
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
        /// Returns the cell's text, or an empty string if reading the cell throws. Callers then
        /// convert that empty string to 0 with their ToInt or ToDecimal2 default.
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

        /// <summary>
        /// Writes every product in Globals.Products to a new .xlsx file after a confirmation and a
        /// save dialog. The columns follow the order the import reads them back.
        /// </summary>
        private void sbtnExport_Click(object sender, EventArgs e)
        {
            var form = new frmYesNo(Lang.export_excel_confirm);
            form.ShowDialog();
            if (!form._IsOK) return;
            try
            {
                SaveFileDialog save = new SaveFileDialog
                {
                    FileName = string.Format("ProductItem{0:yyyyMMddHHmmss}.xlsx", DateTime.Now),
                    Filter = "Excel Files|*.xlsx;"
                };
                if (save.ShowDialog() != DialogResult.OK) return;
                List<Product> lstProducts = Globals.Products;
                #region Insert Data
                DataTable tb = new DataTable();
                tb.Columns.Add("No.", typeof(string));
                tb.Columns.Add("Category", typeof(string));
                tb.Columns.Add("Name", typeof(string));
                tb.Columns.Add("Barcode", typeof(string));
                tb.Columns.Add("Order", typeof(int));
                tb.Columns.Add("Price", typeof(decimal));
                tb.Columns.Add("Cost", typeof(decimal));
                tb.Columns.Add("Tax", typeof(decimal));
                tb.Columns.Add("Quantity", typeof(int));
                tb.Columns.Add("Unit", typeof(string));
                tb.Columns.Add("Background", typeof(string));
                tb.Columns.Add("ForeColor", typeof(string));
                // i is the running "No." value, k is the current table row and j is the column
                // inside that row.
                int i = 0;
                int k = 0;
                foreach (Product product in lstProducts)
                {
                    int j = 0;
                    tb.Rows.Add();
                    tb.Rows[k][j++] = ++i;
                    // Products without a category id get an empty category name. On re-import,
                    // such rows are skipped.
                    tb.Rows[k][j++] = product.cID.HasValue ? product.Cat.Name : "";
                    tb.Rows[k][j++] = product.Name;
                    tb.Rows[k][j++] = product.Code;
                    tb.Rows[k][j++] = product.Order;
                    tb.Rows[k][j++] = product.Price;
                    tb.Rows[k][j++] = product.PricePC;
                    tb.Rows[k][j++] = product.Tax;
                    tb.Rows[k][j++] = product.Qualtity;
                    tb.Rows[k][j++] = product.Unit;
                    tb.Rows[k][j++] = product.BackgroundColor;
                    // The post-increment of k on the last column advances to the next table row.
                    tb.Rows[k++][j++] = product.ForeColor;
                }

                using (XLWorkbook wb = new XLWorkbook())
                {
                    // Adding the DataTable creates a sheet whose first row holds the column names,
                    // which is the header row the import skips.
                    wb.Worksheets.Add(tb, "Product Items");
                    wb.SaveAs(save.FileName);
                }

                #endregion
                new frmOK(string.Format(Lang.create_file_success, save.FileName), "").ShowDialog();
            }
            catch (Exception ex)
            {
                WriteLog("SaleItems/frmProduct", "Export", ex.ToAllMessages());
                _Di._messageService.WriteLogError("Product", "Export", ex.ToAllMessages());
                new frmOK(ex.ToAllMessages(), "").ShowDialog();
            }
        }
        /// <summary>
        /// Strips thousands separators from the current quantity, adds the number entered and shows
        /// the result with no decimals. For example, "1,200" plus 50 is shown as "1,250".
        /// </summary>
        private void sbtnAddQty_Click(object sender, EventArgs e)
        {
            decimal qty = txtQualtity.Text.GetString().Replace(",", "")
                                   .ToDecimal();
            frmNumber frm = new frmNumber
            {
                _Title = "Add Quantity",
                _Value = 0
            };
            frm.ShowDialog();
            if (!frm._IsOK) return;
            decimal result = qty + frm._Value;
            txtQualtity.Text = $"{(result > 0 ? result : 0):#,##0}";

        }

        /// <summary>
        /// Subtracts the entered number and clamps the result at zero, so 10 minus 25 is shown as
        /// "0".
        /// </summary>
        private void sbtnRemoveQty_Click(object sender, EventArgs e)
        {
            decimal qty = txtQualtity.Text.GetString().Replace(",", "")
                                    .ToDecimal();
            frmNumber frm = new frmNumber
            {
                _Title = "Remove Quantity",
                _Value = 0
            };
            frm.ShowDialog();
            if (!frm._IsOK) return;
            decimal result = qty - frm._Value;
            txtQualtity.Text = $"{(result > 0 ? result : 0):#,##0}";
        }
    }
}
