/*
 * Fills the category and item name boxes through keyboard text entry, and the price, cost and
 * preset discount boxes through the frmMoney dialog. Each money value is written only when the
 * dialog is confirmed, after which AutoSaveItem runs.
 */
using System;
using System.Windows.Forms;
using Tai.Core;
using LanviRix.Forms.Modules.Orders;
using LanviRix.Localization;
using Tai;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;

namespace LanviRix.Forms.Modules.SalesItem
{
    public partial class frmList
    {
        #region Events
        private void sbtnKBCategory_Click(object sender, EventArgs e)
        {
            txtCategory.Text = KeyboardText(txtCategory, txtCategory.Text, txtCategory.ToolTip);
        }
        private void sbtnKBName_Click(object sender, EventArgs e)
        {
            txtItemName.Text = KeyboardText(txtItemName, txtItemName.Text, txtItemName.ToolTip);
            if (txtItemName.Text.HasValue())
            {
                sbtnWorkTime_Click(cboWorkTime, e);
            }
        }
        private void sbtnKBPrice_Click(object sender, EventArgs e)
        {
            var f = new frmMoney { _Title = Lang.money_enter_price };
            f.ShowDialog();
            if (!f._IsOK) return;
            // The value is formatted with group separators and two decimals, so in a culture using
            // comma and dot 1234.5 shows as "1,234.50".
            numPrice.Text = string.Format("{0:#,##0.00}", f._Value);
            AutoSaveItem();
        }
        private void sbtnKBPC_Click(object sender, EventArgs e)
        {
            var f = new frmMoney { _Title = Lang.enter_cost };
            f.ShowDialog();
            if (!f._IsOK) return;
            numPricePC.Text = string.Format("{0:#,##0.00}", f._Value);
            AutoSaveItem();
        }
        private void sbtnKBPreset_Click(object sender, EventArgs e)
        {
            var f = new frmMoney { _Title = Lang.enter_discount };
            f.ShowDialog();
            if (!f._IsOK) return;
            numDiscountPreset.Text = string.Format("{0:#,##0.00}", f._Value);
            AutoSaveItem();
        }
        #endregion
    }
}
