/*
 * Shows bold captions over the same column widths as a receipt Item row (fill, 50, 80, 40). The
 * last column, under Item's remove button, has no caption.
 */
using System.Drawing;
using System.Windows.Forms;

namespace LanviRix.Forms.Controls.ReceiptItem
{
    /// <summary>
    /// Column captions at the top of a receipt list: item, quantity and amount.
    /// </summary>
    public class TableHeader : UserControl
    {
        private TableLayoutPanel tableLayout;
        private Label lblName;
        private Label lblQty;
        private Label lblPrice;

        public TableHeader()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.tableLayout = new TableLayoutPanel();
            this.lblName = new Label();
            this.lblQty = new Label();
            this.lblPrice = new Label();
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
            this.tableLayout.Dock = DockStyle.Fill;
            this.tableLayout.Margin = new Padding(0);
            this.tableLayout.Name = "tableLayout";
            this.tableLayout.RowCount = 1;
            this.tableLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            // 
            // lblName
            // 
            this.lblName.Dock = DockStyle.Fill;
            this.lblName.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.lblName.Name = "lblName";
            this.lblName.Text = "Item";
            this.lblName.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblQty
            // 
            this.lblQty.Dock = DockStyle.Fill;
            this.lblQty.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.lblQty.Name = "lblQty";
            this.lblQty.Text = "Qty";
            this.lblQty.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblPrice
            // 
            this.lblPrice.Dock = DockStyle.Fill;
            this.lblPrice.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.Text = "Amount";
            this.lblPrice.TextAlign = ContentAlignment.MiddleRight;
            // 
            // TableHeader
            // 
            this.BackColor = Color.Gainsboro;
            this.Controls.Add(this.tableLayout);
            this.Name = "TableHeader";
            this.Size = new Size(400, 40);
            this.tableLayout.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
