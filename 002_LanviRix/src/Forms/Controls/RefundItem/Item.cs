/*
 * Shows a paid ticket line and rebuilds the amount label from the stored price and quantity
 * whenever either is set. Unlike the receipt row, these values are not nullable, so an unset one
 * counts as 0.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace LanviRix.Forms.Controls.RefundItem
{
    /// <summary>
    /// One line of a paid ticket on the refund screen: a refund check box, name, quantity and
    /// amount. The parts sit in a panel inside the item, so a part's Parent.Parent is the item.
    /// </summary>
    public class Item : UserControl
    {
        private TableLayoutPanel tableLayout;
        public CheckEdit chkRefund;
        public LabelControl lblName;
        public Label lblQty;
        public Label lblPrice;

        /// <summary>
        /// Both fields start at 0, so the amount reads "0.00" until both are set.
        /// </summary>
        private int qty;
        private decimal price;

        public Item()
        {
            InitializeComponent();
        }

        public string Service
        {
            get { return lblName.Text; }
            set { lblName.Text = value; }
        }

        public int Qty
        {
            get { return qty; }
            set { qty = value; lblQty.Text = string.Format("{0}", value); ShowAmount(); }
        }

        public decimal Price
        {
            get { return price; }
            set { price = value; ShowAmount(); }
        }

        /// <summary>
        /// The amount shown is the unit price times the quantity.
        /// </summary>
        private void ShowAmount()
        {
            // For example, a price of 19.99 and a quantity of 3 give 59.97, and a price of 1000
            // with a quantity of 2 shows "2,000.00".
            lblPrice.Text = string.Format("{0:#,##0.00}", price * qty);
        }

        /// <summary>
        /// The check box's Properties are wrapped in BeginInit/EndInit so that its settings are
        /// applied together.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayout = new TableLayoutPanel();
            this.chkRefund = new CheckEdit();
            this.lblName = new LabelControl();
            this.lblQty = new Label();
            this.lblPrice = new Label();
            this.tableLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkRefund.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayout
            // 
            this.tableLayout.ColumnCount = 4;
            this.tableLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 30F));
            this.tableLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50F));
            this.tableLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80F));
            this.tableLayout.Controls.Add(this.chkRefund, 0, 0);
            this.tableLayout.Controls.Add(this.lblName, 1, 0);
            this.tableLayout.Controls.Add(this.lblQty, 2, 0);
            this.tableLayout.Controls.Add(this.lblPrice, 3, 0);
            this.tableLayout.Dock = DockStyle.Fill;
            this.tableLayout.Margin = new Padding(0);
            this.tableLayout.Name = "tableLayout";
            this.tableLayout.RowCount = 1;
            this.tableLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            // 
            // chkRefund
            // 
            this.chkRefund.Dock = DockStyle.Fill;
            this.chkRefund.Name = "chkRefund";
            this.chkRefund.Properties.Caption = "";
            // 
            // lblName
            // 
            this.lblName.Appearance.Font = new Font("Tahoma", 10F);
            this.lblName.Appearance.Options.UseFont = true;
            this.lblName.Cursor = Cursors.Hand;
            this.lblName.Dock = DockStyle.Fill;
            this.lblName.Name = "lblName";
            // 
            // lblQty
            // 
            this.lblQty.Dock = DockStyle.Fill;
            this.lblQty.Font = new Font("Tahoma", 10F);
            this.lblQty.Name = "lblQty";
            this.lblQty.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblPrice
            // 
            this.lblPrice.Dock = DockStyle.Fill;
            this.lblPrice.Font = new Font("Tahoma", 10F);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.TextAlign = ContentAlignment.MiddleRight;
            // 
            // Item
            // 
            this.BackColor = Color.White;
            this.Controls.Add(this.tableLayout);
            this.Name = "Item";
            this.Size = new Size(400, 40);
            ((System.ComponentModel.ISupportInitialize)(this.chkRefund.Properties)).EndInit();
            this.tableLayout.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
