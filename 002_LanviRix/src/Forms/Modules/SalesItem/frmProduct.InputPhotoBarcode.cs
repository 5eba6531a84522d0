/*
 * Handles product barcode entry and checks, keypad-style entry of decimal values, photo changes
 * and the generation of barcodes for this product form. Leaving the barcode box checks the typed
 * code against the pending product list (_productPending) and then against Globals.Products. Value
 * boxes hide typed keys and rebuild their text through EnterInput and sbtnClear_Click, so the text
 * always keeps two digits after the dot. The photo handlers keep ptAvatar, the pending row's Path
 * and the matching ItemProduct tile in step. Barcode generation builds codes from the first
 * letter's character code, the category, the product id, a timestamp and random digits.
 */
using LanviRix.Forms.Base;
using LanviRix.Helpers;
using LanviRix.Localization;
using LanviRix.Models.Entity;
using LanviRix.UControl;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using Tai;
using Tai.Core;
using Tai.Core.Utilities;
using System.ComponentModel;
using DevExpress.Utils;

namespace LanviRix.Forms.Modules.SalesItem
{
    public partial class frmProduct : frmBaseSmall
    {
        private void txtCode_Leave(object sender, EventArgs e)
        {
            var code = txtCode.Text;
            // Nothing is checked when no product is selected or the box is empty.
            if (!_productID.HasValue()  || !code.HasValue()) return;
            
            // The current product is excluded by id, so it never counts as its own duplicate.
            var checkExist = _productPending.Where(i=>!i.Id.Equals(_productID) && code.Equals(i.Code)).Any();

            if (checkExist)
            {
                new frmOK("Barcode is exist!", "").ShowDialog();
                txtCode.Focus();
            }
            else
            {
                var id = _productID.ToInt();
                // The same test runs against the global product list, excluding the current
                // product by its id converted to an int.
                var checkCode = Globals.Products.Where(i => txtCode.Text.Equals(i.Code) && !i.Id.Equals(id)).Any();
                switch (checkCode)
                {
                    case true:
                        new frmOK("Barcode is exist!", "").ShowDialog();
                        txtCode.Focus();
                        break;
                    // A free code needs no action.
                    case false:
                        
                        break;
                }
            }
        }

        private void txtValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            var txtValue = (TextEdit)sender;
            bool flag = false;
            // flag marks a key to reject: anything that is not a control character, a digit or a
            // dot, and (next check) a second dot.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && !(e.KeyChar == '.'))
            {
                flag = true;
            }
            if (e.KeyChar == '.' && txtValue.Text.IndexOf('.') > -1)
            {
                flag = true;
            }
            if (!flag)
            {
                var num = e.KeyChar.ToString();
                // Backspace is a control character, so it passes the filter and is routed to the
                // delete-one-digit routine rather than EnterInput.
                if (num == "\b")
                {
                    sbtnClear_Click(txtValue);
                }
                else
                {
                    // Other accepted keys, including a dot or another control key, still go to
                    // EnterInput. It appends nothing for them but rebuilds the text in the same
                    // format.
                    EnterInput(num, txtValue);
                }

            }
            // Always handled, so the editor never inserts the typed character itself. Every
            // visible change comes from EnterInput or sbtnClear_Click.
            e.Handled = true;
        }

        /// <summary>
        /// Treats the text as whole cents: it removes the dot, appends the digit, pads to at least
        /// three digits and puts the dot back before the last two. For example, typing 5, 2, 3 from
        /// "0.00" gives "0.05", then "0.52", then "5.23".
        /// </summary>
        private void EnterInput(string textValue, TextEdit txtValue)
        {
            // A value that reads as zero is cleared, so the new digit starts a fresh number
            // instead of being added after zeros.
            if (txtValue.Text.ToDouble(0) == 0)
            {
                txtValue.Text = "";
            }
            if (txtValue.Text.Contains("."))
            {
                txtValue.Text = txtValue.Text.Replace(".", "");
            }

            switch (textValue)
            {
                case "1":
                    txtValue.Text += "1";
                    break;
                case "2":
                    txtValue.Text += "2";
                    break;
                case "3":
                    txtValue.Text += "3";
                    break;
                case "4":
                    txtValue.Text += "4";
                    break;
                case "5":
                    txtValue.Text += "5";
                    break;
                case "6":
                    txtValue.Text += "6";
                    break;
                case "7":
                    txtValue.Text += "7";
                    break;
                case "8":
                    txtValue.Text += "8";
                    break;
                case "9":
                    txtValue.Text += "9";
                    break;
                case "0":
                    txtValue.Text += "0";
                    break;
                case "00":
                    txtValue.Text += "00";
                    break;
            }

            // Padding to three digits gives one whole digit and two decimals. For example, "5"
            // becomes "005" and then "0.05".
            if (txtValue.Text.Length < 3)
            {
                int newCount = txtValue.Text.Length;
                for (int i = 0; i < (3 - newCount); i++)
                {
                    txtValue.Text = "0" + txtValue.Text;
                }
            }
            // Drops one leading zero once there are four digits. For example, "0052" becomes "052"
            // and then "0.52".
            if (txtValue.Text.StartsWith("0") && txtValue.Text.Length >= 4)
            {
                txtValue.Text = txtValue.Text.Remove(0, 1);
            }
            if (txtValue.Text.Length > 2)
            {
                txtValue.Text = txtValue.Text.Insert(txtValue.Text.Length - 2, ".");
            }
            // Keeps focus in the box and moves the caret to the end, so the next key goes on from
            // there.
            txtValue.Focus();
            txtValue.Select(txtValue.Text.Length, 1);
        }

        /// <summary>
        /// Removes the last digit and formats the text the same way EnterInput does. For example,
        /// "5.23" becomes "523", then "52", is padded to "052" and ends as "0.52".
        /// </summary>
        private void sbtnClear_Click(TextEdit txtValue)
        {
            if (txtValue.Text.Contains("."))
            {
                txtValue.Text = txtValue.Text.Replace(".", "");
            }
            int curCount = txtValue.Text.Length;
            if (curCount > 0)
                txtValue.Text = txtValue.Text.Remove(curCount - 1, 1);
            // Once the last digit is gone, the empty text becomes "0" and is padded to "0.00"
            // below.
            if (txtValue.Text.Length == 0)
            {
                txtValue.Text = "0";
            }

            if (txtValue.Text.Length < 3)
            {
                curCount = txtValue.Text.Length;
                for (int i = 0; i < (3 - curCount); i++)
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

        private void chkMove_CheckedChanged(object sender, EventArgs e)
        {
            // Copies the checkbox state into the form's _IsMove field.
            _IsMove = chkMove.Checked;

        }

        private void sbtnChangePhoto_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();

            openFileDialog1.Filter = "Image files (*.jpg, *.jpeg, *.jpe, *.jfif, *.png, *.gif) | *.jpg; *.jpeg; *.jpe; *.jfif; *.png";
            openFileDialog1.FilterIndex = 2;
            openFileDialog1.RestoreDirectory = true;
            System.Drawing.Imaging.ImageFormat format = System.Drawing.Imaging.ImageFormat.Png;

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // Reading the file into a Bitmap fails on unreadable or non-image files, and
                    // the catch below shows the error.
                    ptAvatar.Image = new Bitmap(openFileDialog1.FileName);
                    // The "edit" tag marks the image as changed, and ImageLocation keeps the
                    // source path, before AutoSaveItem runs.
                    ptAvatar.Tag = "edit";
                    ptAvatar.ImageLocation = openFileDialog1.FileName;
                    AutoSaveItem();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(Lang.cannot_read_file + ex.ToAllMessages());
                }

            }
        }

        private void sbtnRemovePhoto_Click(object sender, EventArgs e)
        {
            // The picture box is cleared even when no product is selected.
            ptAvatar.Image = null;
            ptAvatar.Tag = "";
            ptAvatar.ImageLocation = "";
            
            if (!_productID.HasValue()) return;

            // Clears the stored path on the pending entry, then on its tile, which is found by the
            // control name "SaleItem_" plus the id.
            var row = _productPending.Where(i => i.Id.Equals(_productID)).Take(1).SingleOrDefault();
            row.Path = "";
            var btn = Helper.FindControl<ItemProduct>(this, "SaleItem_" + row.Id);
            // If there is no tile, only the pending entry changes.
            if (btn == null) return; ;
            btn.Path = "";
            btn.btnItem.BackgroundImage = null;
        }

        private void sbtnGeneratorBarcode_Click(object sender, EventArgs e)
        {
            // Works only when a numeric category id is set.
            if (_categoryID.HasValue() && _categoryID.IsNumeric())
            {
                // An enabled category box offers two choices. If _IsToday is set, only the current
                // product gets a code. Otherwise, every product in the category that has no code
                // gets one.
                if (txtCategory.Enabled)
                {
                    var confirmForm = new frmYesNoApp("Do you want generator barcode for products in category " + txtCategory.Text + "?", "");
                    confirmForm.ShowDialog();
                    if (confirmForm._IsOK)
                    {
                        if (confirmForm._IsToday)
                        {
                            // Current product
                            if (_productID.HasValue())
                            {
                                // The code is the decimal character code of the first letter, then
                                // EncodeNumberFirst of the category id, the category id, the
                                // product id when numeric, the "ddyyfffss" time (day, two-digit
                                // year, milliseconds, seconds), the letter itself and five random
                                // digits. For a name starting with "A" (code 65), category "3" and
                                // product "12", it starts "65", then EncodeNumberFirst("3"), "3",
                                // "12" and nine time digits.
                                var ran = CommonHelper.GenerateRandomDigitCode(5);
                                var numberFirst = "";
                                var txtFirst = txtItemName.Text.Length > 0 ? txtItemName.Text.Substring(0, 1).ToUpFirstText() : "";
                                if (txtFirst.HasValue())
                                {
                                    char character = Convert.ToChar(txtFirst);
                                    numberFirst = ((int)character).GetString();
                                }
                                var code = numberFirst + _categoryID.EncodeNumberFirst() + _categoryID
                                      + (_productID.IsNumeric() ? _productID : "") + DateTime.Now.ToString("ddyyfffss") + txtFirst + ran;

                                // Only the text box is set here, so the code is stored when the
                                // product is saved.
                                txtCode.Text = code;
                            }
                            else
                            {
                                new frmOK("Please selected product!", "").ShowDialog();
                            }
                        }
                        else
                        {
                            SplashScreenManager.ShowDefaultWaitForm(this, true, true, "Please waiting...", "Barcode generator...");

                            // Product Category
                            var catID = _categoryID.ToInt();
                            var cID = _categoryID;
                            // programs holds pending entries of the current type in this category
                            // that have no code.
                            var programs = _productPending.Where(i => i.Type.Equals(_type) && i.CatID != "" && i.CatID.Equals(cID) && (i.Code == "" || i.Code == null)).ToList();
                            // Ids of the pending entries are collected so global products already
                            // being edited are skipped. Those get their codes through programs
                            // instead.
                            var arrayID = _productPending.Select(i => i.Id.ToInt()).ToList();
                            // Active saved products in the category that have no code are updated.
                            var products = Globals.Products.Where(i => i.Status == Status.Active && !arrayID.Contains(i.Id) && i.cID.HasValue && i.cID.Value.Equals(catID) && (i.Code == "" || i.Code == null)).ToList();

                            if (products.Any())
                                foreach (var item in products)
                                {
                                    if (item.Code.IsEmpty())
                                    {
                                        var ran = CommonHelper.GenerateRandomDigitCode(5);
                                        var numberFirst = "";
                                        var txtFirst = item.Name.Substring(0, 1).ToUpFirstText();
                                        if (txtFirst.HasValue())
                                        {
                                            char character = Convert.ToChar(txtFirst);
                                            numberFirst = ((int)character).GetString();
                                        }
                                        var code = numberFirst + (item.cID.HasValue ? item.cID.Value.GetString().EncodeNumberFirst() : "")
                                                   + (item.cID.HasValue ? item.cID.Value.GetString() : "")
                                                   + item.Id + DateTime.Now.ToString("ddyyfffss") + txtFirst + ran;
                                        item.Code = code;
                                        // Saved products are written through the product service
                                        // one by one, straight away.
                                        _Di._productService.Update(item);
                                    }
                                }

                            if (programs.Any())
                                foreach (var item in programs)
                                {
                                    if (item.Code.IsEmpty())
                                    {
                                        var ran = CommonHelper.GenerateRandomDigitCode(5);
                                        var numberFirst = "";
                                        var txtFirst = item.Name.Substring(0, 1).ToUpFirstText();
                                        if (txtFirst.HasValue())
                                        {
                                            char character = Convert.ToChar(txtFirst);
                                            numberFirst = ((int)character).GetString();
                                        }
                                        var code = numberFirst + item.CatID.EncodeNumberFirst() + item.CatID
                                              + (item.Id.IsNumeric() ? item.Id : "") + DateTime.Now.ToString("ddyyfffss") + txtFirst + ran;
                                        // Pending entries only get the code in memory. The save
                                        // handler called after the loops persists them.
                                        item.Code = code;
                                    }
                                }

                            // The wait form is closed before saving.
                            SplashScreenManager.CloseForm(false);
                            sbtnSave_Click(sender, e);
                        }
                    }
                }
                else if (_productID.HasValue())
                {
                    // Product
                    var confirmForm = new frmYesNo("Do you want generator barcode for product " + txtItemName.Text + "?", "");
                    // With the category box disabled, only the current product gets a code, after
                    // a yes/no prompt, using the same format as above. The result goes into the
                    // text box only.
                    confirmForm.ShowDialog();
                    if (confirmForm._IsOK)
                    {
                        var ran = CommonHelper.GenerateRandomDigitCode(5);
                        var numberFirst = "";
                        var txtFirst = txtItemName.Text.Length > 0 ? txtItemName.Text.Substring(0, 1).ToUpFirstText() : "";
                        if (txtFirst.HasValue())
                        {
                            char character = Convert.ToChar(txtFirst);
                            numberFirst = ((int)character).GetString();
                        }
                        var code = numberFirst + _categoryID.EncodeNumberFirst() + _categoryID
                              + (_productID.IsNumeric() ? _productID : "") + DateTime.Now.ToString("ddyyfffss") + txtFirst + ran;

                        txtCode.Text = code;
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container before the base form's own cleanup.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
