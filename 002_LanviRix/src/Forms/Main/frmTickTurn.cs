/*
 * Shows a tool window with one large button for each category of Type 'turnvalue', in Order, and
 * records the user's pick. The load handler rebuilds the flow panel and sizes the form to fit it.
 * Each click closes the form and leaves the result in _IsOK, _Value and _Key.
 */
#region

using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LanviRix.Forms.Base;
using Tai;
using Tai.Core.Domain.Categories;
using Tai.Core.Utilities;

#endregion

namespace LanviRix.Forms.Main
{
    public partial class frmTickTurn : frmBaseTool
    {
        public int _TechnicianID = 0;

        /// <summary>
        /// _Value and _Key are only meaningful when _IsOK is true; Close leaves them as they were.
        /// </summary>
        public int _Value = 0;
        public string _Key = "";
        public bool _IsOK = false;

        public frmTickTurn()
        {
            InitializeComponent();
        }

        private void frmTickTurn_Load(object sender, EventArgs e)
        {
            flowLayoutPanel1.SuspendTN();
            // Clear removes the buttons placed in the designer, so only the category buttons
            // remain.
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

            // This is the ceiling of count over three: 7 categories give 2 + 1 = 3 rows and a
            // 288-pixel panel, and the form is 288 + panel1 + 50 pixels high, never less than 200.
            int rows = list.Count / 3 + (list.Count % 3 > 0 ? 1 : 0);
            int lo = (86 * rows) + 30;
            flowLayoutPanel1.Height = lo;
            int min = lo + this.panel1.Height + 50;
            this.Height = min < 200 ? 200 : min;

            flowLayoutPanel1.ResumeTN();
        }

        private void sbtnX_Click(object sender, EventArgs e)
        {
            var button = sender as DevExpress.XtraEditors.SimpleButton;
            // The tag holds the category's Order as text, so it is turned back into an integer
            // here.
            _Value = ("" + button.Tag).ToInt();
            _Key = button.Text;

            _IsOK = true;
            this.Close();
        }

        private void sbtnHalf_Click(object sender, EventArgs e)
        {
            _Value = 2;
            _IsOK = true;
            this.Close();
        }

        private void sbtnClose_Click(object sender, EventArgs e)
        {
            _IsOK = false;
            this.Close();
        }
    }
}
