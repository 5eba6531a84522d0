/*
 * Handles online-display actions for the sales items of the selected category. The price-hiding
 * action asks for confirmation and sets DisplayPrice to 0 in the database for the category's
 * products. It then clears the same flag on matching pending items in memory and reloads the
 * products to refresh four count labels. The checkbox only copies its state into the pending
 * category entry, and the grid button opens a separate form.
 */
using System;
using System.Linq;
using DevExpress.XtraSplashScreen;
using LanviRix.Forms.Base;
using LanviRix.Localization;
using Tai;
using Tai.Core;

namespace LanviRix.Forms.Modules.SalesItem {
    public partial class frmList : frmBaseSmall {
        private void sbtnUnDisplayPriceAll_Click(object sender, EventArgs e)
        {
            try
            {
                var frm = new frmYesNo("Are you sure not display prices for all items in online?");
                frm.ShowDialog();
                if (frm._IsOK)
                {
                    var categoryId = _categoryID.ToInt(0);
                    

                    SplashScreenManager.ShowDefaultWaitForm(this, true, true, "Please waiting...", Lang.data_processing);
                    var products = _Di._productService.GetList(string.Format(" WHERE [cID] = {0} ", categoryId)).ToList();

                    // An empty category skips the update, so the IN clause is never built from an
                    // empty id list, which would not be valid SQL.
                    if (products.Any())
                    {
                        var query = string.Format(@"UPDATE [dbo].[" + TablePrefix.Key + "product] SET [DisplayPrice] = 0 WHERE [Id] IN ({0}) ", string.Join(",", products.Select(i => i.Id)));
                        _Di._productService.ExecuteSQL(query);
                    }

                    // Pending items are changed as well, so they carry DisplayPrice false along
                    // with the stored rows.
                    var items = _productPending.Where(i => i.CatID != null && i.CatID.Equals(_categoryID)).ToList();
                    foreach (var item in items)
                    {
                        item.DisplayPrice = false;
                    }

                    // Reloading makes the labels show the stored values as count over category
                    // total. For example, 3 of 10 products online gives "3/10" and "7/10".
                    products = _Di._productService.GetList(string.Format(" WHERE [cID] = {0} ", categoryId)).ToList();

                    var total = products.Count;
                    lblDisplayAll.Text = products.Where(i => i.DisplayOnline).Count() + "/" + total;
                    lblUnDisplayAll.Text =products.Where(i => i.DisplayOnline == false).Count() + "/" + total;
                    lblDisplayPrice.Text = products.Where(i => i.DisplayPrice).Count() + "/" + total;
                    lblUnDisplayPrice.Text = products.Where(i => i.DisplayPrice == false).Count() + "/" + total;

                    SplashScreenManager.CloseDefaultWaitForm();

                    new frmOK(Lang.saleitem_set_not_display_price_all_success).ShowDialog();
                }
                
            }
            catch (Exception exception)
            {
                // The wait form may still be open when the failure happens, so it is closed before
                // the error is logged twice and shown.
                SplashScreenManager.CloseForm(false);
                WriteLog("SaleItems/frmList", "sbtnUnDisplayPriceAll_Click", exception.ToAllMessages());
                _Di._messageService.WriteLogError("SaleItems/frmList", "sbtnUnDisplayPriceAll_Click", exception.ToAllMessages());
                new frmOK(exception.ToAllMessages()).ShowDialog();
            }
        }

        private void chkDisplayOnline_CheckedChanged(object sender, EventArgs e)
        {
            // Events raised while the form is loading are ignored, so only user changes reach the
            // pending category.
            if (_isLoad == false)
            {
                if (txtCategory.Enabled)
                {
                    if (_categoryID.HasValue())
                    {
                        // Take(1) makes SingleOrDefault return the first match instead of throwing
                        // when the id appears more than once.
                        var item = (from i in _categoryPending where i.Id.Equals(_categoryID) select i).Take(1).SingleOrDefault();
                        if (item != null)
                            item.DisplayOnline = chkDisplayOnline.Checked;
                    }
                }
            }
        }

        private void sbtnGridDisplayOnline_Click(object sender, EventArgs e)
        {
            var frmGridOnline = new frmGridOnline();

            frmGridOnline.ShowDialog();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
