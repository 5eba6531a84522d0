/*
 * Offers the same turn-value picker as frmTickTurn, with an extra Delete button in the bottom
 * panel. Load fills the flow panel with one button for each 'turnvalue' category, in Order, and
 * sizes the form. Every click except Close sets _IsOK to true and fills _Value before closing.
 */
#region

using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LanviRix.Forms.Base;
using DevExpress.XtraEditors;
using Tai;
using Tai.Core.Domain.Categories;
using Tai.Core.Utilities;

#endregion

namespace LanviRix.Forms.Main
{
    public partial class frmTickTurnDelete : frmBaseTool
    {
        public int _TechnicianID = 0;

        public int _Value = 0;
        public string _Key = "";
        public bool _IsOK = false;

        public frmTickTurnDelete()
        {
            InitializeComponent();
        }

        private void frmTickTurnDelete_Load(object sender, EventArgs e)
        {
            flowLayoutPanel1.SuspendTN();
            flowLayoutPanel1.Controls.Clear();

            var list = _Di._categoryService.GetList(" WHERE [Type] = 'turnvalue' ", " ORDER BY [Order] ").ToList();

            foreach (Category item in list)
            {
                var button = new DevExpress.XtraEditors.SimpleButton();
                button.Text = item.Name;
                button.Tag = item.Order.ToString();
                button.Width = 200;
                button.Height = 85;
                button.Font = new Font("Tahoma", 24, FontStyle.Regular);
                button.Click += new EventHandler(sbtnX_Click);
                flowLayoutPanel1.Controls.Add(button);
            }

            int rows = list.Count / 3 + (list.Count % 3 > 0 ? 1 : 0);
            // Each row takes 86 pixels: the 85-pixel button height plus one. 30 more are added, so
            // 4 categories give 2 rows and 86 * 2 + 30 = 202.
            int lo = (86 * rows) + 30;
            flowLayoutPanel1.Height = lo;
            int min = lo + this.panel1.Height + 50;
            // The 200 floor matters when there are no categories: 0 rows give only 30 + panel1 +
            // 50.
            this.Height = min < 200 ? 200 : min;

            flowLayoutPanel1.ResumeTN();
        }

        private void sbtnX_Click(object sender, EventArgs e)
        {
            var button = sender as DevExpress.XtraEditors.SimpleButton;
            // The Order value stored as tag text becomes the result value, and the button caption
            // becomes _Key.
            _Value = ("" + button.Tag).ToInt();
            _Key = button.Text;

            _IsOK = true;
            this.Close();
        }

        private void sbtnHalf_Click(object sender, EventArgs e)
        {
            // This handler sets a fixed value of 2 and leaves _Key unchanged.
            _Value = 2;
            _IsOK = true;
            this.Close();
        }

        private void sbtnClose_Click(object sender, EventArgs e)
        {
            _IsOK = false;
            this.Close();
        }

        private void sbtnDelete_Click(object sender, EventArgs e)
        {
            // -1 with _IsOK true marks a delete choice, and _Key keeps whatever it held before.
            _Value = -1;
            _IsOK = true;
            this.Close();
        }
    }
}
