namespace LanviRix.Forms.Modules.SalesItem
{
    partial class frmBoxCat
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.tableLayoutCategory = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.sbtnClose = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnPrev = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnNext = new DevExpress.XtraEditors.SimpleButton();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutCategory
            // 
            this.tableLayoutCategory.ColumnCount = 5;
            this.tableLayoutCategory.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutCategory.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutCategory.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutCategory.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutCategory.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutCategory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutCategory.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutCategory.Name = "tableLayoutCategory";
            this.tableLayoutCategory.RowCount = 5;
            this.tableLayoutCategory.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutCategory.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutCategory.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutCategory.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutCategory.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutCategory.Size = new System.Drawing.Size(864, 587);
            this.tableLayoutCategory.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.sbtnClose);
            this.panel1.Controls.Add(this.sbtnPrev);
            this.panel1.Controls.Add(this.sbtnNext);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 587);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(864, 60);
            this.panel1.TabIndex = 1;
            // 
            // sbtnClose
            // 
            this.sbtnClose.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.sbtnClose.Appearance.Options.UseFont = true;
            this.sbtnClose.Dock = System.Windows.Forms.DockStyle.Left;
            this.sbtnClose.Location = new System.Drawing.Point(0, 0);
            this.sbtnClose.Name = "sbtnClose";
            this.sbtnClose.Size = new System.Drawing.Size(160, 60);
            this.sbtnClose.TabIndex = 0;
            this.sbtnClose.Text = "Close";
            this.sbtnClose.Click += new System.EventHandler(this.sbtnClose_Click);
            // 
            // sbtnPrev
            // 
            this.sbtnPrev.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.sbtnPrev.Appearance.Options.UseFont = true;
            this.sbtnPrev.Dock = System.Windows.Forms.DockStyle.Right;
            this.sbtnPrev.Image = global::LanviRix.Properties.Resources.button_up;
            this.sbtnPrev.Location = new System.Drawing.Point(594, 0);
            this.sbtnPrev.Name = "sbtnPrev";
            this.sbtnPrev.Size = new System.Drawing.Size(135, 60);
            this.sbtnPrev.TabIndex = 1;
            this.sbtnPrev.Click += new System.EventHandler(this.sbtnPrev_Click);
            // 
            // sbtnNext
            // 
            this.sbtnNext.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.sbtnNext.Appearance.Options.UseFont = true;
            this.sbtnNext.Dock = System.Windows.Forms.DockStyle.Right;
            this.sbtnNext.Image = global::LanviRix.Properties.Resources.button_down;
            this.sbtnNext.Location = new System.Drawing.Point(729, 0);
            this.sbtnNext.Name = "sbtnNext";
            this.sbtnNext.Size = new System.Drawing.Size(135, 60);
            this.sbtnNext.TabIndex = 2;
            this.sbtnNext.Click += new System.EventHandler(this.sbtnNext_Click);
            // 
            // frmBoxCat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(864, 647);
            this.ControlBox = false;
            this.Controls.Add(this.tableLayoutCategory);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmBoxCat";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Box Category";
            this.Load += new System.EventHandler(this.frmBoxCat_Load);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutCategory;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.SimpleButton sbtnClose;
        private DevExpress.XtraEditors.SimpleButton sbtnPrev;
        private DevExpress.XtraEditors.SimpleButton sbtnNext;
    }
}
