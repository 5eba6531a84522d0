using System;
using System.Linq;
using System.Windows.Forms;
using LanviRix.Forms.Base;
using Tai;
using Tai.Core;

namespace LanviRix.Forms.Modules.SalesItem
{
    /// <summary>
    /// Picks the category an item is moved (or, with _isCopy, copied) to. The list holds the
    /// active categories of the item's kind: "service" lists service categories, "product" product
    /// categories. OK returns the picked category in _catID with _isOK set.
    /// </summary>
    public partial class frmTransferCategory : frmBaseSmall
    {
        /// <summary>
        /// In: the category to preselect (0 for none). Out: the picked category.
        /// </summary>
        public int _catID = 0;
        /// <summary>
        /// The item's name, shown in the title.
        /// </summary>
        public string _SaleItem = "";
        public bool _isCopy = false;
        public bool _isOK = false;

        private string _type = "service";

        public frmTransferCategory(string saleItemType)
        {
            _type = saleItemType;
            InitializeComponent();
            FormBorderStyle = FormBorderStyle.None;
        }

        private void frmTransferCategory_Load(object sender, EventArgs e)
        {
            lblTitle.Text = string.Format(_isCopy ? "Copy \"{0}\" to category:" : "Move \"{0}\" to category:", _SaleItem);
            var categories = _Di._categoryService.GetList(i => i.Status == Status.Active && string.Equals(i.Type, _type, StringComparison.OrdinalIgnoreCase))
                .OrderBy(i => i.Order).ToList();
            gridCategory.DataSource = categories;
            var index = categories.FindIndex(i => i.Id == _catID);
            if (index >= 0)
            {
                gridView1.FocusedRowHandle = index;
            }
        }

        private void sbtnOK_Click(object sender, EventArgs e)
        {
            if (gridView1.FocusedRowHandle < 0) return;
            _catID = gridView1.GetFocusedRowCellValue("Id").GetString().ToInt(0);
            _isOK = _catID > 0;
            Close();
        }

        private void sbtnClose_Click(object sender, EventArgs e)
        {
            _isOK = false;
            Close();
        }
    }
}
