/*
 * Stores the price and quantity in private fields and rebuilds the amount label from both whenever
 * either property is set, so the setters can be called in any order. Service reads and writes the
 * name label directly.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace LanviRix.Forms.Controls.ReceiptItem
{
    /// <summary>
    /// One line of a receipt list: name, quantity, amount and a remove button. The labels sit in
    /// a panel inside the item, so a label's Parent.Parent is the item itself.
    /// </summary>
    public class Item : UserControl
    {
        private TableLayoutPanel tableLayout;
        public Label lblName;
        public Label lblQty;
        public Label lblPrice;
        public SimpleButton sbtnRemove;

        /// <summary>
        /// Both values stay null until set, and ShowAmount treats a null as 0.
        /// </summary>
        private int? qty;
        private decimal? price;

        public Item()
        {
            InitializeComponent();
        }

        public string Service
        {
            get { return lblName.Text; }
            set { lblName.Text = value; }
        }

        public int? Qty
        {
            get { return qty; }
            // A null quantity is shown as "0", the same value the amount uses.
            set { qty = value; lblQty.Text = string.Format("{0}", value ?? 0); ShowAmount(); }
        }

        public decimal? Price
        {
            get { return price; }
            set { price = value; ShowAmount(); }
        }

        /// <summary>
        /// The amount shown is the unit price times the quantity.
        /// </summary>
        private void ShowAmount()
        {
            // For example, a price of 1250.5 and a quantity of 2 give 2501.0, shown as "2,501.00".
            // If either value is null the label shows "0.00".
            lblPrice.Text = string.Format("{0:#,##0.00}", (price ?? 0) * (qty ?? 0));
        }

        private void InitializeComponent()
        {
            this.tableLayout = new TableLayoutPanel();
            this.lblName = new Label();
            this.lblQty = new Label();
            this.lblPrice = new Label();
            this.sbtnRemove = new SimpleButton();
            this.tableLayout.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayout
            // 
            this.tableLayout.ColumnCount = 4;
            this.tableLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50F));
            this.tableLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80F));
            this.tableLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 40F));
            this.tableLayout.Controls.Add(this.lblName, 0, 0);
            this.tableLayout.Controls.Add(this.lblQty, 1, 0);
            this.tableLayout.Controls.Add(this.lblPrice, 2, 0);
            this.tableLayout.Controls.Add(this.sbtnRemove, 3, 0);
            this.tableLayout.Dock = DockStyle.Fill;
            this.tableLayout.Margin = new Padding(0);
            this.tableLayout.Name = "tableLayout";
            this.tableLayout.RowCount = 1;
            this.tableLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            // 
            // lblName
            // 
            this.lblName.Cursor = Cursors.Hand;
            this.lblName.Dock = DockStyle.Fill;
            this.lblName.Font = new Font("Tahoma", 10F);
            this.lblName.Name = "lblName";
            this.lblName.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblQty
            // 
            this.lblQty.Cursor = Cursors.Hand;
            this.lblQty.Dock = DockStyle.Fill;
            this.lblQty.Font = new Font("Tahoma", 10F);
            this.lblQty.Name = "lblQty";
            this.lblQty.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblPrice
            // 
            this.lblPrice.Cursor = Cursors.Hand;
            this.lblPrice.Dock = DockStyle.Fill;
            this.lblPrice.Font = new Font("Tahoma", 10F);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.TextAlign = ContentAlignment.MiddleRight;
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
            // Item
            // 
            this.BackColor = Color.White;
            this.Controls.Add(this.tableLayout);
            this.Name = "Item";
            this.Size = new Size(400, 40);
            this.tableLayout.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
