/*
 * Shows a technician name in bold blue, with a remove button in a fixed 40-pixel column that
 * matches the receipt Item rows.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace LanviRix.Forms.Controls.ReceiptItem
{
    /// <summary>
    /// Technician heading of a receipt list. The screens put the employee id in the Tags of
    /// lblTechnician and sbtnRemove and hook their Click events.
    /// </summary>
    public class Technician : UserControl
    {
        private TableLayoutPanel tableLayout;
        public Label lblTechnician;
        public SimpleButton sbtnRemove;

        public Technician()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Keeps no separate field: the name is whatever text the label holds.
        /// </summary>
        public string EmployeeName
        {
            get { return lblTechnician.Text; }
            set { lblTechnician.Text = value; }
        }

        private void InitializeComponent()
        {
            this.tableLayout = new TableLayoutPanel();
            this.lblTechnician = new Label();
            this.sbtnRemove = new SimpleButton();
            this.tableLayout.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayout
            // 
            this.tableLayout.ColumnCount = 2;
            this.tableLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 40F));
            this.tableLayout.Controls.Add(this.lblTechnician, 0, 0);
            this.tableLayout.Controls.Add(this.sbtnRemove, 1, 0);
            this.tableLayout.Dock = DockStyle.Fill;
            this.tableLayout.Margin = new Padding(0);
            this.tableLayout.Name = "tableLayout";
            this.tableLayout.RowCount = 1;
            this.tableLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            // 
            // lblTechnician
            // 
            this.lblTechnician.Cursor = Cursors.Hand;
            this.lblTechnician.Dock = DockStyle.Fill;
            this.lblTechnician.Font = new Font("Tahoma", 11F, FontStyle.Bold);
            this.lblTechnician.ForeColor = Color.Blue;
            this.lblTechnician.Name = "lblTechnician";
            this.lblTechnician.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // sbtnRemove
            // 
            this.sbtnRemove.Dock = DockStyle.Fill;
            this.sbtnRemove.Appearance.ForeColor = Color.Red;
            this.sbtnRemove.Appearance.Options.UseForeColor = true;
            this.sbtnRemove.Margin = new Padding(2);
            this.sbtnRemove.Name = "sbtnRemove";
            this.sbtnRemove.Text = "X";
            // 
            // Technician
            // 
            this.BackColor = Color.LightCyan;
            this.Controls.Add(this.tableLayout);
            this.Name = "Technician";
            this.Size = new Size(400, 40);
            this.tableLayout.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
