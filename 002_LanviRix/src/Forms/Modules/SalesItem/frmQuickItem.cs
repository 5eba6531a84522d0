using System;
using System.Linq;
using System.Windows.Forms;
using LanviRix.Forms.Base;
using LanviRix.Forms.Modules.Orders;
using LanviRix.Localization;
using LanviRix.Models.Entity;
using Tai;
using Tai.Core;
using Tai.Core.Domain.Products;

namespace LanviRix.Forms.Modules.SalesItem
{
    /// <summary>
    /// Quick sale: a service typed in on the spot (name and price). OK stores it as a service of
    /// the category _CategoryID, so the ticket line refers to a real item, and returns the line in
    /// _ProductOrder (quantity 1) with _IsOK set.
    /// </summary>
    public partial class frmQuickItem : frmBaseSmall
    {
        public int _CategoryID = 0;
        public bool _IsOK = false;
        public ProductOrder _ProductOrder = null;

        public frmQuickItem()
        {
            InitializeComponent();
            FormBorderStyle = FormBorderStyle.None;
        }

        private void txtName_Click(object sender, EventArgs e)
        {
            txtName.Text = KeyboardText(txtName, txtName.Text, "Name");
        }

        private void txtPrice_Click(object sender, EventArgs e)
        {
            var frm = new frmMoney { _Title = Lang.money_enter_price };
            frm.ShowDialog();
            if (!frm._IsOK) return;
            txtPrice.Text = string.Format("{0:#,##0.00}", frm._Value);
        }

        private void sbtnOK_Click(object sender, EventArgs e)
        {
            if (txtName.Text.IsEmpty())
            {
                txtName.Focus();
                return;
            }
            try
            {
                var product = new Product
                {
                    cID = _CategoryID,
                    Name = txtName.Text,
                    Alias = txtName.Text,
                    Type = "Service",
                    WorkTime = "0",
                    Price = txtPrice.Text.GetString().Replace(",", "").ToDecimal(0),
                    Status = Status.Active,
                    Site = Globals.Site,
                    Lang = Globals.Lang,
                    CreatedByID = Globals.UserID,
                    CreatedDate = DateTime.Now
                };
                product.Order = _Di._productService.GetOrderLast("Service") + 1;
                _Di._productService.Insert(product);
                if (Globals.Services != null) Globals.Services.Add(product);
                _ProductOrder = new ProductOrder
                {
                    ID = product.Id,
                    Name = product.Name,
                    Qty = 1,
                    Type = product.Type,
                    Price = product.Price,
                    Total = product.Price,
                    WorkTime = 0
                };
                _IsOK = true;
                Close();
            }
            catch (Exception ex)
            {
                WriteLog("SaleItems/frmQuickItem", "Save", ex.ToAllMessages());
                new frmOK(ex.ToAllMessages()).ShowDialog();
            }
        }

        private void sbtnClose_Click(object sender, EventArgs e)
        {
            _IsOK = false;
            Close();
        }
    }
}
