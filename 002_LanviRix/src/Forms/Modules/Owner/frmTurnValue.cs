/*
 * Keeps the list of turn value categories, using one grid and two text boxes. Loading the form
 * fills the grid. Clicking a row copies that record into the editors and keeps its id in
 * _turnValueID, which New, Save and Delete all read or reset. Save inserts a new category or
 * updates the kept one, then reloads the grid. Delete asks first, removes by id, clears the
 * editors and reloads.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using LanviRix.Forms.Base;
using Tai;
using Tai.Core.Domain.Categories;

namespace LanviRix.Forms.Modules.Owner
{
    /// <summary>
    /// Turn values: the categories of Type "turnvalue" that the turn screens offer (frmTickTurn)
    /// and show (frmMain4); Name is the text of a turn and Order its value.
    /// </summary>
    public class frmTurnValue : frmBaseSmall
    {
        /// <summary>
        /// The turn value being edited; 0 while a new one is typed.
        /// </summary>
        int _turnValueID = 0;

        public frmTurnValue()
        {
            InitializeComponent();
        }

        private void frmTurnValue_Load(object sender, EventArgs e)
        {
            LoadTurnValue();
        }

        private void LoadTurnValue()
        {
            // The rows are sorted by Order and bound as anonymous objects. RowClick reads their ID
            // column back, and Order appears under the column Value.
            gridTurnValue.DataSource = _Di._categoryService.GetList(" WHERE [Type] = 'turnvalue' ", " ORDER BY [Order] ")
                .Select(i => new { ID = i.Id, Name = i.Name, Value = i.Order })
                .ToList();
        }

        private void gridTurnValueView_RowClick(object sender, RowClickEventArgs e)
        {
            // Reads the record again from the service instead of using the grid cells. If nothing
            // is found, the editors and the kept id stay as they were.
            var item = _Di._categoryService.Find(gridTurnValueView.GetRowCellValue(e.RowHandle, "ID").GetString().ToInt());
            if (item == null)
                return;
            _turnValueID = item.Id;
            txtName.Text = item.Name;
            txtValue.Text = item.Order.GetString();
        }

        private void sbtnNew_Click(object sender, EventArgs e)
        {
            _turnValueID = 0;
            txtName.Text = txtValue.Text = "";
            txtName.Focus();
        }

        private void sbtnSave_Click(object sender, EventArgs e)
        {
            // Both fields are trimmed before the checks, so "  5 " passes as 5. An empty name or a
            // value like "abc" shows a message and saves nothing.
            if (txtName.Text.Trim().IsEmpty() || !txtValue.Text.Trim().IsNumber())
            {
                new frmOK("Please enter the name and a number for the value!", "").ShowDialog();
                return;
            }
            try
            {
                // If the kept id no longer finds a record, a new one is built, so Save inserts
                // rather than fails.
                var item = _turnValueID > 0 ? _Di._categoryService.Find(_turnValueID) : null;
                if (item == null)
                {
                    item = new Category
                    {
                        Type = "turnvalue",
                        Site = Globals.Site,
                        Lang = Globals.Lang,
                        Approved = true,
                        CreatedDate = DateTime.Now
                    };
                }
                item.Name = txtName.Text.Trim();
                item.Order = txtValue.Text.Trim().ToInt();
                // An Id of 0 marks a record that has not been stored yet, and only updates set
                // UpdatedDate.
                if (item.Id == 0)
                {
                    _Di._categoryService.Insert(item);
                }
                else
                {
                    item.UpdatedDate = DateTime.Now;
                    _Di._categoryService.Update(item);
                }
                // Copies item.Id back so a later Save or Delete acts on this record.
                _turnValueID = item.Id;
                LoadTurnValue();
            }
            catch (Exception ex)
            {
                // The error is logged and shown, and the editors keep their text so the user can
                // try again.
                WriteLog("Owner/frmTurnValue", "Save", ex.ToAllMessages());
                new frmOK(ex.ToAllMessages(), "").ShowDialog();
            }
        }

        private void sbtnDelete_Click(object sender, EventArgs e)
        {
            if (_turnValueID == 0)
                return;
            var frm = new frmYesNo("Do you want to delete this turn value?", "");
            frm.ShowDialog();
            if (!frm._IsOK)
                return;
            _Di._categoryService.RemoveByID(_turnValueID);
            // Reuses the New handler to set the id to 0 and clear the editors, so the next Save
            // inserts instead of targeting the deleted id.
            sbtnNew_Click(sender, e);
            LoadTurnValue();
        }

        private void sbtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Puts the grid on the left, the Name and Value editors on the right and four buttons
        /// along the bottom, and wires the Load, RowClick and Click handlers.
        /// </summary>
        private void InitializeComponent()
        {
            layoutControl1 = new LayoutControl();
            gridTurnValue = new GridControl();
            gridTurnValueView = new GridView();
            txtName = new TextEdit();
            txtValue = new TextEdit();
            sbtnClose = new SimpleButton();
            sbtnNew = new SimpleButton();
            sbtnDelete = new SimpleButton();
            sbtnSave = new SimpleButton();
            layoutControlGroup1 = new LayoutControlGroup();
            layoutControlItem1 = new LayoutControlItem();
            layoutControlItem2 = new LayoutControlItem();
            layoutControlItem3 = new LayoutControlItem();
            emptySpaceItem2 = new EmptySpaceItem();
            layoutControlItem4 = new LayoutControlItem();
            emptySpaceItem1 = new EmptySpaceItem();
            layoutControlItem5 = new LayoutControlItem();
            layoutControlItem6 = new LayoutControlItem();
            layoutControlItem7 = new LayoutControlItem();
            ((ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((ISupportInitialize)gridTurnValue).BeginInit();
            ((ISupportInitialize)gridTurnValueView).BeginInit();
            ((ISupportInitialize)txtName.Properties).BeginInit();
            ((ISupportInitialize)txtValue.Properties).BeginInit();
            ((ISupportInitialize)layoutControlGroup1).BeginInit();
            ((ISupportInitialize)layoutControlItem1).BeginInit();
            ((ISupportInitialize)layoutControlItem2).BeginInit();
            ((ISupportInitialize)layoutControlItem3).BeginInit();
            ((ISupportInitialize)emptySpaceItem2).BeginInit();
            ((ISupportInitialize)layoutControlItem4).BeginInit();
            ((ISupportInitialize)emptySpaceItem1).BeginInit();
            ((ISupportInitialize)layoutControlItem5).BeginInit();
            ((ISupportInitialize)layoutControlItem6).BeginInit();
            ((ISupportInitialize)layoutControlItem7).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(gridTurnValue);
            layoutControl1.Controls.Add(txtName);
            layoutControl1.Controls.Add(txtValue);
            layoutControl1.Controls.Add(sbtnClose);
            layoutControl1.Controls.Add(sbtnNew);
            layoutControl1.Controls.Add(sbtnDelete);
            layoutControl1.Controls.Add(sbtnSave);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Location = new Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new Size(640, 390);
            // 
            // gridTurnValue
            // 
            gridTurnValue.MainView = gridTurnValueView;
            gridTurnValue.Name = "gridTurnValue";
            gridTurnValue.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridTurnValueView });
            gridTurnValueView.GridControl = gridTurnValue;
            gridTurnValueView.Name = "gridTurnValueView";
            gridTurnValueView.OptionsBehavior.Editable = false;
            gridTurnValueView.OptionsView.ShowGroupPanel = false;
            gridTurnValueView.RowClick += new RowClickEventHandler(gridTurnValueView_RowClick);
            // 
            // txtName
            // 
            txtName.Name = "txtName";
            txtName.StyleController = layoutControl1;
            // 
            // txtValue
            // 
            txtValue.Name = "txtValue";
            txtValue.StyleController = layoutControl1;
            // 
            // sbtnClose
            // 
            sbtnClose.Name = "sbtnClose";
            sbtnClose.StyleController = layoutControl1;
            sbtnClose.Text = "Close";
            sbtnClose.Click += new EventHandler(sbtnClose_Click);
            // 
            // sbtnNew
            // 
            sbtnNew.Name = "sbtnNew";
            sbtnNew.StyleController = layoutControl1;
            sbtnNew.Text = "New";
            sbtnNew.Click += new EventHandler(sbtnNew_Click);
            // 
            // sbtnDelete
            // 
            sbtnDelete.Name = "sbtnDelete";
            sbtnDelete.StyleController = layoutControl1;
            sbtnDelete.Text = "Delete";
            sbtnDelete.Click += new EventHandler(sbtnDelete_Click);
            // 
            // sbtnSave
            // 
            sbtnSave.Name = "sbtnSave";
            sbtnSave.StyleController = layoutControl1;
            sbtnSave.Text = "Save";
            sbtnSave.Click += new EventHandler(sbtnSave_Click);
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { layoutControlItem1, layoutControlItem2, layoutControlItem3, emptySpaceItem2, layoutControlItem4, emptySpaceItem1, layoutControlItem5, layoutControlItem6, layoutControlItem7 });
            layoutControlGroup1.Location = new Point(0, 0);
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Size = new Size(640, 390);
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = gridTurnValue;
            layoutControlItem1.Location = new Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new Size(300, 300);
            layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = txtName;
            layoutControlItem2.Location = new Point(300, 0);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new Size(320, 40);
            layoutControlItem2.Text = "Name";
            layoutControlItem2.TextSize = new Size(120, 16);
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = txtValue;
            layoutControlItem3.Location = new Point(300, 40);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new Size(320, 40);
            layoutControlItem3.Text = "Value";
            layoutControlItem3.TextSize = new Size(120, 16);
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.Location = new Point(300, 80);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new Size(320, 220);
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = sbtnClose;
            layoutControlItem4.Location = new Point(0, 310);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new Size(120, 60);
            layoutControlItem4.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.Location = new Point(120, 310);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new Size(140, 60);
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = sbtnNew;
            layoutControlItem5.Location = new Point(260, 310);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new Size(120, 60);
            layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.Control = sbtnDelete;
            layoutControlItem6.Location = new Point(380, 310);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Size = new Size(120, 60);
            layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            layoutControlItem7.Control = sbtnSave;
            layoutControlItem7.Location = new Point(500, 310);
            layoutControlItem7.Name = "layoutControlItem7";
            layoutControlItem7.Size = new Size(120, 60);
            layoutControlItem7.TextVisible = false;
            // 
            // frmTurnValue
            // 
            ClientSize = new Size(640, 390);
            Controls.Add(layoutControl1);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Name = "frmTurnValue";
            Text = "Turn Values";
            Load += new EventHandler(frmTurnValue_Load);
            ((ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)gridTurnValue).EndInit();
            ((ISupportInitialize)gridTurnValueView).EndInit();
            ((ISupportInitialize)txtName.Properties).EndInit();
            ((ISupportInitialize)txtValue.Properties).EndInit();
            ((ISupportInitialize)layoutControlGroup1).EndInit();
            ((ISupportInitialize)layoutControlItem1).EndInit();
            ((ISupportInitialize)layoutControlItem2).EndInit();
            ((ISupportInitialize)layoutControlItem3).EndInit();
            ((ISupportInitialize)emptySpaceItem2).EndInit();
            ((ISupportInitialize)layoutControlItem4).EndInit();
            ((ISupportInitialize)emptySpaceItem1).EndInit();
            ((ISupportInitialize)layoutControlItem5).EndInit();
            ((ISupportInitialize)layoutControlItem6).EndInit();
            ((ISupportInitialize)layoutControlItem7).EndInit();
            ResumeLayout(false);
        }

        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem3;
        private EmptySpaceItem emptySpaceItem2;
        private LayoutControlItem layoutControlItem4;
        private EmptySpaceItem emptySpaceItem1;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlItem layoutControlItem7;
        private GridControl gridTurnValue;
        private GridView gridTurnValueView;
        private TextEdit txtName;
        private TextEdit txtValue;
        private SimpleButton sbtnClose;
        private SimpleButton sbtnNew;
        private SimpleButton sbtnDelete;
        private SimpleButton sbtnSave;
    }
}
