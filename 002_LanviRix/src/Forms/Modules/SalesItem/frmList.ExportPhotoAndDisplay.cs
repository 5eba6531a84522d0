/*
 * Exports every product in Globals.Services to an Excel sheet by filling a DataTable and saving it
 * with ClosedXML. It also runs a keypad-style money entry in which each typed digit shifts in from
 * the right behind two fixed decimals. It sets or clears the product photo, keeping the picture
 * box, the matching _productPending entry and the on-screen ItemProduct button in step. It also
 * bulk-sets DisplayOnline or DisplayPrice for every product in the current category with one SQL
 * UPDATE. After that update it mirrors the change into _productPending and recounts the four
 * summary labels from a fresh query.
 */
using System;
using System.IO;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;

using DevExpress.Utils;

using Tai;
using Tai.Core;
using Tai.Core.Domain;
using Tai.Core.Domain.Products;
using Tai.Core.Domain.Customers;
using Tai.Services;

using LanviRix.UControl;
using LanviRix.Models.Entity;
using LanviRix.Helpers;
using LanviRix.Localization;
using ClosedXML.Excel;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;

using Product = Tai.Core.Domain.Products.Product;

namespace LanviRix.Forms.Modules.SalesItem
{
    public partial class frmList : LanviRix.Forms.Base.frmBaseSmall
    {
        /// <summary>
        /// Two dialogs must both be accepted before anything is read: the yes/no confirmation and
        /// then the save dialog; cancelling either leaves the method without writing a file.
        /// </summary>
        private void sbtnExport_Click(object sender, EventArgs e)
        {
            frmYesNo frm = new frmYesNo(Lang.export_excel_confirm, "");
            frm.ShowDialog();

            if (!frm._IsOK) return;
            try
            {
                SaveFileDialog saveDialog = new SaveFileDialog();
                // The suggested name carries the current local time to the second with no
                // separators, so repeated exports in different seconds get different default
                // names.
                saveDialog.FileName = string.Format("ServiceItem{0:yyyyMMddHHmmss}.xlsx", DateTime.Now);
                saveDialog.Filter = "Excel Files|*.xlsx;";
                if (saveDialog.ShowDialog() == DialogResult.OK)
                {
                    // ToList takes a snapshot, so the loop below works on a fixed list even if
                    // Globals.Services changes during the export.
                    List<Product> _dataExport = Globals.Services.ToList();
                    System.Data.DataTable tb = new System.Data.DataTable();

                    // The loop fills each row by column index, in exactly this order, so adding,
                    // removing or reordering a column here needs the same change in the assignment
                    // sequence below.
                    tb.Columns.Add("No.", typeof(string));
                    tb.Columns.Add("Category", typeof(string));
                    tb.Columns.Add("Name", typeof(string));
                    tb.Columns.Add("WorkTime", typeof(string)); 
                    tb.Columns.Add("Order", typeof(int));
                    tb.Columns.Add("Price", typeof(decimal));
                    tb.Columns.Add("Cost", typeof(decimal));
                    tb.Columns.Add("Tax", typeof(decimal));
                    tb.Columns.Add("Discount", typeof(decimal));
                    tb.Columns.Add("DiscountToDate", typeof(string));
                    tb.Columns.Add("DiscountDay", typeof(string));
                    tb.Columns.Add("DiscountStudent", typeof(decimal));
                    tb.Columns.Add("DiscountStudentDay", typeof(string));
                    tb.Columns.Add("DiscountSenior", typeof(decimal));
                    tb.Columns.Add("DiscountSeniorDay", typeof(string));
                    tb.Columns.Add("Background", typeof(string));
                    tb.Columns.Add("ForeColor", typeof(string));

                    // no is the 1-based number shown in the "No." column, while _rowNo is the
                    // 0-based index into tb.Rows. Both advance once per product: no through ++no,
                    // _rowNo on the last assignment.
                    int no = 0;
                    int _rowNo = 0;
                    foreach (var product in _dataExport)
                    {
                        int _colNo = 0;
                        // Rows.Add() with no values appends an empty row, which the assignments
                        // below then fill cell by cell through _rowNo.
                        tb.Rows.Add();
                        List<string> _discountMonth = new List<string>();
                        List<string> _discountStudent = new List<string>();
                        List<string> _discountSenior = new List<string>();
                        // Each group of seven flags becomes a comma-joined list of the labels as
                        // written. For example, only the Mon and Fri preset flags set gives
                        // "Mon,Fri"; no flags set gives an empty string.
                        if (product.DiscountPresetMon) _discountMonth.Add("Mon");
                        if (product.DiscountPresetTues) _discountMonth.Add("Tues");
                        if (product.DiscountPresetWeb) _discountMonth.Add("Web");
                        if (product.DiscountPresetThur) _discountMonth.Add("Thur");
                        if (product.DiscountPresetFri) _discountMonth.Add("Fri");
                        if (product.DiscountPresetSat) _discountMonth.Add("Sat");
                        if (product.DiscountPresetSun) _discountMonth.Add("Sun");
                        if (product.DiscountStudentMon) _discountStudent.Add("Mon");
                        if (product.DiscountStudentTues) _discountStudent.Add("Tues");
                        if (product.DiscountStudentWeb) _discountStudent.Add("Web");
                        if (product.DiscountStudentThur) _discountStudent.Add("Thur");
                        if (product.DiscountStudentFri) _discountStudent.Add("Fri");
                        if (product.DiscountStudentSat) _discountStudent.Add("Sat");
                        if (product.DiscountStudentSun) _discountStudent.Add("Sun");
                        if (product.DiscountSeniorMon) _discountSenior.Add("Mon");
                        if (product.DiscountSeniorTues) _discountSenior.Add("Tues");
                        if (product.DiscountSeniorWeb) _discountSenior.Add("Web");
                        if (product.DiscountSeniorThur) _discountSenior.Add("Thur");
                        if (product.DiscountSeniorFri) _discountSenior.Add("Fri");
                        if (product.DiscountSeniorSat) _discountSenior.Add("Sat");
                        if (product.DiscountSeniorSun) _discountSenior.Add("Sun");

                        tb.Rows[_rowNo][_colNo++] = ++no;
                        // The category name is read through product.Cat only when cID has a value;
                        // products without one get an empty Category cell.
                        tb.Rows[_rowNo][_colNo++] = (product.cID.HasValue ? product.Cat.Name : "");
                        tb.Rows[_rowNo][_colNo++] = product.Name;
                        tb.Rows[_rowNo][_colNo++] = product.WorkTime;
                        tb.Rows[_rowNo][_colNo++] = product.Order;
                        tb.Rows[_rowNo][_colNo++] = product.Price;
                        // PricePC fills the column headed "Cost".
                        tb.Rows[_rowNo][_colNo++] = product.PricePC;
                        tb.Rows[_rowNo][_colNo++] = product.Tax;
                        tb.Rows[_rowNo][_colNo++] = product.DiscountPreset;
                        // The {0:d} format writes the short date pattern of the current culture. A
                        // null argument makes string.Format write an empty string.
                        tb.Rows[_rowNo][_colNo++] = string.Format("{0:d}", product.DiscountPresetDate);
                        tb.Rows[_rowNo][_colNo++] = string.Join(",", _discountMonth);
                        tb.Rows[_rowNo][_colNo++] = product.DiscountStudent;
                        tb.Rows[_rowNo][_colNo++] = string.Join(",", _discountStudent);
                        tb.Rows[_rowNo][_colNo++] = product.DiscountSenior;
                        tb.Rows[_rowNo][_colNo++] = string.Join(",", _discountSenior);
                        tb.Rows[_rowNo][_colNo++] = product.BackgroundColor;
                        // The postfix _rowNo++ moves to the next row only after this last cell is
                        // written, so it has to stay on whichever assignment comes last.
                        tb.Rows[_rowNo++][_colNo++] = product.ForeColor;
                    }
                    // ClosedXML creates the "Service Items" sheet from the DataTable, using the
                    // column names as the header row.
                    using (XLWorkbook wb = new XLWorkbook())
                    {
                        //Add your datatable here
                        wb.Worksheets.Add(tb, "Service Items");
                        //Save the excel file and give a pretty name.
                        wb.SaveAs(saveDialog.FileName);
                    }

                    frmOK frm1 = new frmOK(string.Format(Lang.create_file_success, saveDialog.FileName), "");
                    frm1.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                // Each failure is written to the form's own log, sent to the message service's
                // error log and shown to the user. No file success message appears in this case.
                this.WriteLog("SaleItems/frmList", "Export", ex.ToAllMessages());
                _Di._messageService.WriteLogError("Service", "Export", ex.ToAllMessages());
                frmOK frm1 = new frmOK(ex.ToAllMessages(), "");
                frm1.ShowDialog();
            }
            finally { }
        }

        /// <summary>
        /// Every key ends with e.Handled = true, so the editor never inserts the character itself.
        /// IsValid true marks a key that is dropped: any character that is not a control character,
        /// digit or '.', and any '.' when the text already has one. Backspace goes to
        /// sbtnClear_Click. Every other kept key, including other control keys and a first '.',
        /// goes to EnterInput. EnterInput appends only digits and reformats everything else
        /// unchanged.
        /// </summary>
        private void txtValue_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            var control = ((DevExpress.XtraEditors.TextEdit)sender);
            bool IsValid = false;
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
            {
                IsValid = true;
            }
            if (e.KeyChar == '.' && control.Text.IndexOf('.') > -1)
            {
                IsValid = true;
            }
            if (!IsValid)
            {
                string c = e.KeyChar.ToString();
                if (c == "\b") { sbtnClear_Click(control); }
                else EnterInput(c, control);
            }
            e.Handled = true;
        }
        /// <summary>
        /// Enter input text
        /// </summary>
        /// <param name="textValue"></param>
        /// <param name="txtValue"></param>
        private void EnterInput(string textValue, TextEdit txtValue)
        {
            if (txtValue.Text.ToDouble(0) == 0) { txtValue.Text = ""; }
            // Removing the point leaves the raw digit string with the last two digits as the
            // decimals; the point is put back at the end.
            if (txtValue.Text.Contains(".")) { txtValue.Text = txtValue.Text.Replace(".", ""); }

            // Only the ten single digits and "00" append anything. Any other string skips the
            // switch but is still padded and reformatted below.
            switch (textValue)
            {
                case "1": txtValue.Text += "1"; break;
                case "2": txtValue.Text += "2"; break;
                case "3": txtValue.Text += "3"; break;
                case "4": txtValue.Text += "4"; break;
                case "5": txtValue.Text += "5"; break;
                case "6": txtValue.Text += "6"; break;
                case "7": txtValue.Text += "7"; break;
                case "8": txtValue.Text += "8"; break;
                case "9": txtValue.Text += "9"; break;
                case "0": txtValue.Text += "0"; break;
                case "00": txtValue.Text += "00"; break;
            }
            // Left-padding to at least three digits keeps one digit before the point. For example,
            // "5" becomes "005" and later "0.05".
            if (txtValue.Text.Length < 3)
            {
                var _length = txtValue.Text.Length;
                for (int n = 0; n < (3 - _length); n++)
                {
                    txtValue.Text = "0" + txtValue.Text;
                }
            }
            // One leading zero is dropped once there are four or more digits, which shifts the
            // value left. Traced on "0.05" plus "7": "005" becomes "0057", then "057", then
            // "0.57". On "1.23" plus "4": "1234" has no leading zero and becomes "12.34".
            if (txtValue.Text.StartsWith("0") && txtValue.Text.Length >= 4)
            {
                txtValue.Text = txtValue.Text.Remove(0, 1);
            }
            if (txtValue.Text.Length > 2)
            {
                txtValue.Text = txtValue.Text.Insert(txtValue.Text.Length - 2, ".");
            }
            txtValue.Focus();
            // Selecting from Text.Length puts the caret after the last character, so the next key
            // press carries on at the end.
            txtValue.Select(txtValue.Text.Length, 1);
        }
        /// <summary>
        /// Acts as a backspace on the implied-decimal value: the point is removed, the last digit
        /// dropped, and the text re-padded and re-pointed. Traced: "12.34" becomes "1234", then
        /// "123", then "1.23". "0.05" becomes "005", then "00", padded to "000", then "0.00". An
        /// empty text becomes "0", then "000", then "0.00".
        /// </summary>
        private void sbtnClear_Click(TextEdit txtValue)
        {
            if (txtValue.Text.Contains(".")) { txtValue.Text = txtValue.Text.Replace(".", ""); }
            int _length = txtValue.Text.Length;
            if (_length > 0)
                txtValue.Text = txtValue.Text.Remove(_length - 1, 1);
            if (txtValue.Text.Length == 0)
            {
                txtValue.Text = "0";
            }
            if (txtValue.Text.Length < 3)
            {
                _length = txtValue.Text.Length;
                for (int n = 0; n < (3 - _length); n++)
                {
                    txtValue.Text = "0" + txtValue.Text;
                }
            }
            if (txtValue.Text.Length > 2)
            {
                txtValue.Text = txtValue.Text.Insert(txtValue.Text.Length - 2, ".");
            }
            txtValue.Focus();
            txtValue.Select(txtValue.Text.Length, 1);
        }

        /// <summary>
        /// _IsMove mirrors the checkbox on every change. Nothing else in these handlers reads it.
        /// </summary>
        private void chkMove_CheckedChanged(object sender, EventArgs e)
        {
            _IsMove = chkMove.Checked;
        }

        private void ptAvatar_Click(object sender, EventArgs e)
        {
        }

        private void sbtnChangePhoto_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "Image files (*.jpg, *.jpeg, *.jpe, *.jfif, *.png, *.gif) | *.jpg; *.jpeg; *.jpe; *.jfif; *.png";

            dialog.FilterIndex = 2;
            dialog.RestoreDirectory = true;
            // The ImageFormat held in format is not used by the rest of this handler.
            System.Drawing.Imaging.ImageFormat format = System.Drawing.Imaging.ImageFormat.Png;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // Tag "edit" and ImageLocation record the chosen file on the picture box
                    // before AutoSaveItem is called. An exception from loading the image or from
                    // AutoSaveItem is shown with the cannot_read_file text and the exception
                    // messages.
                    ptAvatar.Image = new Bitmap(dialog.FileName);
                    ptAvatar.Tag = "edit";
                    ptAvatar.ImageLocation = dialog.FileName;
                    AutoSaveItem();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(Lang.cannot_read_file + ex.ToAllMessages());
                }
            }
        }

        /// <summary>
        /// The picture box is cleared in every case. The product records are touched only when
        /// _productID has a value. Then the matching _productPending entry loses its Path. The
        /// ItemProduct control named "SaleItem_" plus the product Id also loses its Path and its
        /// button background image, if such a control is found.
        /// </summary>
        private void sbtnRemovePhoto_Click(object sender, EventArgs e)
        {
            ptAvatar.Image = null;
            ptAvatar.Tag = "";
            ptAvatar.ImageLocation = "";
            if (_productID.HasValue())
            {
                var _product = _productPending.Where(i => i.Id.Equals(_productID)).Take(1).SingleOrDefault();
                _product.Path = "";
                ItemProduct _itemProduct = this.FindControl<ItemProduct>("SaleItem_" + _product.Id);
                if (_itemProduct != null)
                {
                    _itemProduct.Path = "";
                    _itemProduct.btnItem.BackgroundImage = null;
                }
            }
        }

        private void sbtnDisplayAll_Click(object sender, EventArgs e)
        {
            try
            {
                frmYesNo frm = new frmYesNo("Are you sure set display for all items in online?", "");
                frm.ShowDialog();
                if (frm._IsOK)
                {
                    // The category id goes through ToInt with 0 as the fallback. That number is
                    // placed straight into the WHERE clause, so the query only sees products whose
                    // cID equals it.
                    int _cat = _categoryID.ToInt(0);
                    SplashScreenManager.ShowDefaultWaitForm(this, true, true, "Please waiting...", Lang.data_processing);
                    List<Product> _items = _Di._productService.GetList(string.Format(" WHERE [cID] = {0} ", _cat)).ToList();
                    if (_items.Any())
                    {
                        // All ids go into one UPDATE through an IN list, for example ids 3, 7 and
                        // 9 give "IN (3,7,9)". The Any check skips the statement when the category
                        // is empty, because an empty IN list would not be valid SQL.
                        string skey = string.Format(@"UPDATE [dbo].[" + TablePrefix.Key + "product] SET [DisplayOnline] = 1 WHERE [Id] IN ({0}) ",
                            string.Join(",", _items.Select(i => i.Id)));
                        _Di._productService.ExecuteSQL(skey);
                    }
                    // The same flag is set on the in-memory views for this category, so
                    // _productPending agrees with the database without a reload. Views whose CatID
                    // is null are skipped.
                    List<ProductView> _result = _productPending.Where(i => i.CatID != null && i.CatID.Equals(_categoryID)).ToList();
                    foreach (var _view in _result)
                    {
                        _view.DisplayOnline = true;
                    }
                    // The products are read again after the update, so the labels show stored
                    // values. Each label reads "matching/total", for example "10/10" shown and
                    // "0/10" hidden right after this update on a ten-product category.
                    _items = _Di._productService.GetList(string.Format(" WHERE [cID] = {0} ", _cat)).ToList();
                    var _pageCount = _items.Count;

                    lblDisplayAll.Text = _items.Where(i => i.DisplayOnline == true).Count() + "/" + _pageCount;
                    lblUnDisplayAll.Text = _items.Where(i => i.DisplayOnline == false).Count() + "/" + _pageCount;
                    lblDisplayPrice.Text = _items.Where(i => i.DisplayPrice == true).Count() + "/" + _pageCount;
                    lblUnDisplayPrice.Text = _items.Where(i => i.DisplayPrice == false).Count() + "/" + _pageCount;                    

                    // The wait form is closed before the success dialog opens. On an exception,
                    // CloseForm(false) in the catch closes it instead, so it never stays on screen
                    // behind the error.
                    SplashScreenManager.CloseDefaultWaitForm();

                    frmOK frm1 = new frmOK(Lang.saleitem_set_display_all_success, "");
                    frm1.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                SplashScreenManager.CloseForm(false);
                this.WriteLog("SaleItems/frmList", "sbtnDisplayAll_Click", ex.ToAllMessages());
                _Di._messageService.WriteLogError("SaleItems/frmList", "sbtnDisplayAll_Click", ex.ToAllMessages());
                frmOK frm1 = new frmOK(ex.ToAllMessages(), "");
                frm1.ShowDialog();
            }
        }

        /// <summary>
        /// Mirrors sbtnDisplayAll_Click step for step, except that it writes DisplayOnline = 0 to
        /// the database and false to the pending views. All four labels are still recounted.
        /// </summary>
        private void sbtnUnDisplayAll_Click(object sender, EventArgs e)
        {
            try
            {
                frmYesNo frm = new frmYesNo("Are you sure set not display for all items in online?", "");
                frm.ShowDialog();
                if (frm._IsOK)
                {
                    int _cat = _categoryID.ToInt(0);
                    SplashScreenManager.ShowDefaultWaitForm(this, true, true, "Please waiting...", Lang.data_processing);
                    List<Product> _items = _Di._productService.GetList(string.Format(" WHERE [cID] = {0} ", _cat)).ToList();
                    if (_items.Any())
                    {
                        string skey = string.Format(@"UPDATE [dbo].[" + TablePrefix.Key + "product] SET [DisplayOnline] = 0 WHERE [Id] IN ({0}) ",
                            string.Join(",", _items.Select(i => i.Id)));
                        _Di._productService.ExecuteSQL(skey);
                    }
                    List<ProductView> _result = _productPending.Where(i => i.CatID != null && i.CatID.Equals(_categoryID)).ToList();
                    foreach (var _view in _result)
                    {
                        _view.DisplayOnline = false;
                    }
                    _items = _Di._productService.GetList(string.Format(" WHERE [cID] = {0} ", _cat)).ToList();
                    var _pageCount = _items.Count;

                    lblDisplayAll.Text = _items.Where(i => i.DisplayOnline == true).Count() + "/" + _pageCount;
                    lblUnDisplayAll.Text = _items.Where(i => i.DisplayOnline == false).Count() + "/" + _pageCount;
                    lblDisplayPrice.Text = _items.Where(i => i.DisplayPrice == true).Count() + "/" + _pageCount;
                    lblUnDisplayPrice.Text = _items.Where(i => i.DisplayPrice == false).Count() + "/" + _pageCount;

                    SplashScreenManager.CloseDefaultWaitForm();

                    frmOK frm1 = new frmOK(Lang.saleitem_set_not_display_all_success, "");
                    frm1.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                SplashScreenManager.CloseForm(false);
                this.WriteLog("SaleItems/frmList", "sbtnUnDisplayAll_Click", ex.ToAllMessages());
                _Di._messageService.WriteLogError("SaleItems/frmList", "sbtnUnDisplayAll_Click", ex.ToAllMessages());
                frmOK frm1 = new frmOK(ex.ToAllMessages(), "");
                frm1.ShowDialog();
            }
        }

        /// <summary>
        /// Mirrors sbtnDisplayAll_Click, but sets DisplayPrice instead of DisplayOnline, to 1 in
        /// the database and true in the pending views. The DisplayOnline labels are refreshed as
        /// well, from the same fresh query.
        /// </summary>
        private void sbtnDisplayPriceAll_Click(object sender, EventArgs e)
        {
            try
            {
                frmYesNo frm = new frmYesNo("Are you sure set display prices for all items in online?", "");
                frm.ShowDialog();
                if (frm._IsOK)
                {
                    int _cat = _categoryID.ToInt(0);
                    SplashScreenManager.ShowDefaultWaitForm(this, true, true, "Please waiting...", Lang.data_processing);
                    List<Product> _items = _Di._productService.GetList(string.Format(" WHERE [cID] = {0} ", _cat)).ToList();
                    if (_items.Any())
                    {
                        string skey = string.Format(@"UPDATE [dbo].[" + TablePrefix.Key + "product] SET [DisplayPrice] = 1 WHERE [Id] IN ({0}) ",
                            string.Join(",", _items.Select(i => i.Id)));
                        _Di._productService.ExecuteSQL(skey);
                    }
                    List<ProductView> _result = _productPending.Where(i => i.CatID != null && i.CatID.Equals(_categoryID)).ToList();
                    foreach (var _view in _result)
                    {
                        _view.DisplayPrice = true;
                    }
                    _items = _Di._productService.GetList(string.Format(" WHERE [cID] = {0} ", _cat)).ToList();
                    var _pageCount = _items.Count;

                    lblDisplayAll.Text = _items.Where(i => i.DisplayOnline == true).Count() + "/" + _pageCount;
                    lblUnDisplayAll.Text = _items.Where(i => i.DisplayOnline == false).Count() + "/" + _pageCount;
                    lblDisplayPrice.Text = _items.Where(i => i.DisplayPrice == true).Count() + "/" + _pageCount;
                    lblUnDisplayPrice.Text = _items.Where(i => i.DisplayPrice == false).Count() + "/" + _pageCount;

                    SplashScreenManager.CloseDefaultWaitForm();

                    frmOK frm1 = new frmOK(Lang.saleitem_set_display_price_all_success, "");
                    frm1.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                SplashScreenManager.CloseForm(false);
                // The log entries use the handler name "sbtnUnDisplayPriceAll_Click", which is the
                // text to search for when tracing errors from this button.
                this.WriteLog("SaleItems/frmList", "sbtnUnDisplayPriceAll_Click", ex.ToAllMessages());
                _Di._messageService.WriteLogError("SaleItems/frmList", "sbtnUnDisplayPriceAll_Click", ex.ToAllMessages());
                frmOK frm1 = new frmOK(ex.ToAllMessages(), "");
                frm1.ShowDialog();
            }
        }
    }
}
