using System;
using System.Windows.Forms;
using Tai;

namespace LanviRix.UControl
{
    /// <summary>
    /// Category tile: a full-size button showing the category name in the tile's Font and the
    /// colours the caller gives btnItem. btnItem.Tag is the category id, so a click handler can
    /// read it from the button.
    /// </summary>
    public class ItemCategory : UserControl
    {
        public string Id { get; set; }
        public string ItemName { get; set; }
        private System.ComponentModel.IContainer components = null;

        public ItemCategory(string id, string name)
        {
            InitializeComponent();
            Id = id;
            ChangeName(name);
            btnItem.Tag = id;
        }

        public ItemCategory(int id, string name) : this(id.ToString(), name)
        {
        }

        /// <summary>Shows a new name; an "&amp;" in it shows as itself.</summary>
        public void ChangeName(string name)
        {
            ItemName = name;
            btnItem.Text = name.GetString().Replace("&", "&&");
        }

        /// <summary>
        /// The name is the button's own text and the button fills the tile, so there is nothing
        /// to place; kept for the callers that lay out every tile after adding it.
        /// </summary>
        public void SetLocation()
        {
        }

        public void SetEvent(EventHandler eventClick)
        {
            this.btnItem.Click += eventClick;
        }

        public void SetMove(MouseEventHandler mouseMove)
        {
            this.btnItem.MouseMove += mouseMove;
        }

        #region Windows Form Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the Code Editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnItem = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnItem
            // 
            this.btnItem.BackColor = System.Drawing.Color.White;
            this.btnItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnItem.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btnItem.FlatAppearance.BorderSize = 3;
            this.btnItem.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnItem.Location = new System.Drawing.Point(0, 0);
            this.btnItem.Margin = new System.Windows.Forms.Padding(0);
            this.btnItem.Name = "btnItem";
            this.btnItem.Size = new System.Drawing.Size(160, 80);
            this.btnItem.TabIndex = 0;
            this.btnItem.UseVisualStyleBackColor = false;
            // 
            // ItemCategory
            // 
            this.Controls.Add(this.btnItem);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ItemCategory";
            this.Size = new System.Drawing.Size(160, 80);
            this.ResumeLayout(false);

        }

        #endregion
        public Button btnItem;
    }
}
