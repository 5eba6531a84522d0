/*
 * Enables the tax field only while radProduct is checked.
 */
using System;
using Tai.Core.Domain.Products;

namespace LanviRix.Forms.Modules.SalesItem
{
    public partial class frmList
    {
        #region Events
        private void radProduct_CheckedChanged(object sender, EventArgs e)
        {
            numTax.Enabled = radProduct.Checked;
        }
        #endregion
    }
}
