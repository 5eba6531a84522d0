namespace LanviRix.Forms.Modules.Appointments
{
    partial class frmTurnList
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
            this.gcTurn = new LanviRix.Helpers.MyGridControl();
            this.gridView1 = new LanviRix.Helpers.MyGridView();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sbtnTurnNext = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnTurnPrev = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnExit = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnRemoveSignIn = new DevExpress.XtraEditors.SimpleButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.sbtnMakeAppointment = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gcTurn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gcTurn
            // 
            this.gcTurn.AllowDrop = true;
            this.gcTurn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcTurn.EmbeddedNavigator.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.True;
            this.gcTurn.EmbeddedNavigator.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.gcTurn.EmbeddedNavigator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.gcTurn.EmbeddedNavigator.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.gcTurn.EmbeddedNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.Center;
            this.gcTurn.EmbeddedNavigator.ToolTipIconType = DevExpress.Utils.ToolTipIconType.None;
            this.gcTurn.Location = new System.Drawing.Point(0, 0);
            this.gcTurn.MainView = this.gridView1;
            this.gcTurn.Name = "gcTurn";
            this.gcTurn.Size = new System.Drawing.Size(354, 563);
            this.gcTurn.TabIndex = 8;
            this.gcTurn.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Appearance.ColumnFilterButton.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridView1.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.gridView1.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.gridView1.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView1.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridView1.Appearance.Row.Options.UseFont = true;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn3,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn4,
            this.gridColumn5});
            this.gridView1.GridControl = this.gcTurn;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsDetail.DetailMode = DevExpress.XtraGrid.Views.Grid.DetailMode.Classic;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.RowHeight = 50;
            this.gridView1.RowSeparatorHeight = 6;
            this.gridView1.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridView1_RowClick);
            this.gridView1.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gridView1_RowCellClick);
            this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
            this.gridView1.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridView1_RowStyle);
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Id";
            this.gridColumn3.FieldName = "Id";
            this.gridColumn3.Name = "gridColumn3";
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridColumn1.AppearanceCell.Options.UseFont = true;
            this.gridColumn1.Caption = "Technician";
            this.gridColumn1.FieldName = "Name";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.AllowFocus = false;
            this.gridColumn1.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn1.OptionsColumn.AllowMove = false;
            this.gridColumn1.OptionsColumn.AllowShowHide = false;
            this.gridColumn1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn1.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn1.OptionsFilter.AllowFilter = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 106;
            // 
            // gridColumn2
            // 
            this.gridColumn2.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridColumn2.AppearanceCell.Options.UseFont = true;
            this.gridColumn2.Caption = "Time";
            this.gridColumn2.DisplayFormat.FormatString = "t";
            this.gridColumn2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn2.FieldName = "Time";
            this.gridColumn2.MaxWidth = 80;
            this.gridColumn2.MinWidth = 80;
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.OptionsColumn.AllowFocus = false;
            this.gridColumn2.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn2.OptionsColumn.AllowMove = false;
            this.gridColumn2.OptionsColumn.AllowShowHide = false;
            this.gridColumn2.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn2.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn2.OptionsFilter.AllowFilter = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 80;
            // 
            // gridColumn4
            // 
            this.gridColumn4.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridColumn4.AppearanceCell.Options.UseFont = true;
            this.gridColumn4.Caption = "Status";
            this.gridColumn4.FieldName = "Status";
            this.gridColumn4.MaxWidth = 110;
            this.gridColumn4.MinWidth = 110;
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.OptionsColumn.AllowFocus = false;
            this.gridColumn4.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn4.OptionsColumn.AllowMove = false;
            this.gridColumn4.OptionsColumn.AllowShowHide = false;
            this.gridColumn4.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 2;
            this.gridColumn4.Width = 110;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Color";
            this.gridColumn5.FieldName = "Color";
            this.gridColumn5.Name = "gridColumn5";
            // 
            // sbtnTurnNext
            // 
            this.sbtnTurnNext.Image = global::LanviRix.Properties.Resources.button_down;
            this.sbtnTurnNext.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sbtnTurnNext.Location = new System.Drawing.Point(266, 65);
            this.sbtnTurnNext.Name = "sbtnTurnNext";
            this.sbtnTurnNext.Size = new System.Drawing.Size(85, 54);
            this.sbtnTurnNext.TabIndex = 9;
            this.sbtnTurnNext.Click += new System.EventHandler(this.sbtnTurnNext_Click);
            // 
            // sbtnTurnPrev
            // 
            this.sbtnTurnPrev.Image = global::LanviRix.Properties.Resources.button_up;
            this.sbtnTurnPrev.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sbtnTurnPrev.Location = new System.Drawing.Point(179, 65);
            this.sbtnTurnPrev.Name = "sbtnTurnPrev";
            this.sbtnTurnPrev.Size = new System.Drawing.Size(85, 54);
            this.sbtnTurnPrev.TabIndex = 10;
            this.sbtnTurnPrev.Click += new System.EventHandler(this.sbtnTurnPrev_Click);
            // 
            // sbtnExit
            // 
            this.sbtnExit.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.sbtnExit.Appearance.ForeColor = System.Drawing.Color.Red;
            this.sbtnExit.Appearance.Options.UseFont = true;
            this.sbtnExit.Appearance.Options.UseForeColor = true;
            this.sbtnExit.Location = new System.Drawing.Point(4, 65);
            this.sbtnExit.Name = "sbtnExit";
            this.sbtnExit.Size = new System.Drawing.Size(172, 54);
            this.sbtnExit.TabIndex = 11;
            this.sbtnExit.Text = "Exit";
            this.sbtnExit.Click += new System.EventHandler(this.sbtnExit_Click);
            // 
            // sbtnRemoveSignIn
            // 
            this.sbtnRemoveSignIn.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.sbtnRemoveSignIn.Appearance.Options.UseFont = true;
            this.sbtnRemoveSignIn.Location = new System.Drawing.Point(4, 5);
            this.sbtnRemoveSignIn.Name = "sbtnRemoveSignIn";
            this.sbtnRemoveSignIn.Size = new System.Drawing.Size(172, 54);
            this.sbtnRemoveSignIn.TabIndex = 12;
            this.sbtnRemoveSignIn.Text = "Remove\r\nSignIn\r\n";
            this.sbtnRemoveSignIn.Click += new System.EventHandler(this.sbtnRemoveSignIn_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.sbtnExit);
            this.panel1.Controls.Add(this.sbtnTurnPrev);
            this.panel1.Controls.Add(this.sbtnMakeAppointment);
            this.panel1.Controls.Add(this.sbtnRemoveSignIn);
            this.panel1.Controls.Add(this.sbtnTurnNext);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 563);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(354, 123);
            this.panel1.TabIndex = 13;
            // 
            // sbtnMakeAppointment
            // 
            this.sbtnMakeAppointment.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.sbtnMakeAppointment.Appearance.Options.UseFont = true;
            this.sbtnMakeAppointment.Location = new System.Drawing.Point(179, 5);
            this.sbtnMakeAppointment.Name = "sbtnMakeAppointment";
            this.sbtnMakeAppointment.Size = new System.Drawing.Size(172, 54);
            this.sbtnMakeAppointment.TabIndex = 12;
            this.sbtnMakeAppointment.Text = "Add to\r\nAppointment\r\n";
            this.sbtnMakeAppointment.Click += new System.EventHandler(this.sbtnMakeAppointment_Click);
            // 
            // frmTurnList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(354, 686);
            this.ControlBox = false;
            this.Controls.Add(this.gcTurn);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmTurnList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Load += new System.EventHandler(this.frmTurnList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcTurn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private LanviRix.Helpers.MyGridControl gcTurn;
        private LanviRix.Helpers.MyGridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraEditors.SimpleButton sbtnTurnNext;
        private DevExpress.XtraEditors.SimpleButton sbtnTurnPrev;
        private DevExpress.XtraEditors.SimpleButton sbtnExit;
        private DevExpress.XtraEditors.SimpleButton sbtnRemoveSignIn;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.SimpleButton sbtnMakeAppointment;
    }
}
