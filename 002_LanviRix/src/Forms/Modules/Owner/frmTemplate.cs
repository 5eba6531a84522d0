/*
 * Manages email templates stored as categories of Type "template". A grid lists them by name,
 * clicking a row loads one into the editors, and New, Save and Delete act on the template held in
 * _templateID. That field is the shared state: a row click sets it to the loaded Id, New resets it
 * to 0, and Save sets it to the saved item's Id, so a second Save updates rather than inserting
 * again. After every Save or Delete the grid is reloaded from the service.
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
    /// Email templates: the categories of Type "template" that Customers/frmSendMail offers, with
    /// the template's name in Name, the mail subject in Alias and the body in Content.
    /// </summary>
    public class frmTemplate : frmBaseSmall
    {
        /// <summary>
        /// The template being edited; 0 while a new one is typed.
        /// </summary>
        int _templateID = 0;

        public frmTemplate()
        {
            InitializeComponent();
        }

        private void frmTemplate_Load(object sender, EventArgs e)
        {
            LoadTemplate();
        }

        private void LoadTemplate()
        {
            // The grid is bound to a projection with columns ID, Name and Subject, where Subject
            // comes from Alias. The row-click handler reads the "ID" column by that name, so
            // renaming the column breaks selection.
            gridTemplate.DataSource = _Di._categoryService.GetList(" WHERE [Type] = 'template' ", " ORDER BY [Name] ")
                .Select(i => new { ID = i.Id, Name = i.Name, Subject = i.Alias })
                .ToList();
        }

        private void ShowTemplate(int templateID)
        {
            var item = _Di._categoryService.Find(templateID);
            // If no template has that id, the editors and _templateID keep their previous values.
            if (item == null)
                return;
            _templateID = item.Id;
            txtName.Text = item.Name;
            txtSubject.Text = item.Alias;
            memoBody.Text = item.Content;
        }

        private void gridTemplateView_RowClick(object sender, RowClickEventArgs e)
        {
            // The cell value is converted through GetString and ToInt before the lookup.
            ShowTemplate(gridTemplateView.GetRowCellValue(e.RowHandle, "ID").GetString().ToInt());
        }

        private void sbtnNew_Click(object sender, EventArgs e)
        {
            // With 0 here, the next Save builds a new Category instead of looking one up.
            _templateID = 0;
            txtName.Text = txtSubject.Text = memoBody.Text = "";
            txtName.Focus();
        }

        private void sbtnSave_Click(object sender, EventArgs e)
        {
            if (txtName.Text.Trim().IsEmpty())
            {
                new frmOK("Please enter the template name!", "").ShowDialog();
                return;
            }
            try
            {
                // Find runs only when an id is tracked. If that template is gone, Find gives null
                // and a new one is built, so the save becomes an insert.
                var item = _templateID > 0 ? _Di._categoryService.Find(_templateID) : null;
                if (item == null)
                {
                    // New templates are scoped to the current site and language and are created
                    // approved.
                    item = new Category
                    {
                        Type = "template",
                        Site = Globals.Site,
                        Lang = Globals.Lang,
                        Approved = true,
                        CreatedDate = DateTime.Now
                    };
                }
                item.Name = txtName.Text.Trim();
                item.Alias = txtSubject.Text.Trim();
                item.Content = memoBody.Text;
                // Id 0 marks a freshly built Category; an item returned by Find takes the Update
                // path and gets UpdatedDate.
                if (item.Id == 0)
                {
                    _Di._categoryService.Insert(item);
                }
                else
                {
                    item.UpdatedDate = DateTime.Now;
                    _Di._categoryService.Update(item);
                }
                // Keeping the item's Id after the write lets later Save or Delete clicks act on
                // this template.
                _templateID = item.Id;
                LoadTemplate();
            }
            catch (Exception ex)
            {
                WriteLog("Owner/frmTemplate", "Save", ex.ToAllMessages());
                new frmOK(ex.ToAllMessages(), "").ShowDialog();
            }
        }

        private void sbtnDelete_Click(object sender, EventArgs e)
        {
            // Without a loaded or saved template there is nothing to delete.
            if (_templateID == 0)
                return;
            var frm = new frmYesNo("Do you want to delete this template?", "");
            frm.ShowDialog();
            if (!frm._IsOK)
                return;
            _Di._categoryService.RemoveByID(_templateID);
            // Reuses the New handler to clear the editors and reset _templateID to 0 before the
            // grid reloads.
            sbtnNew_Click(sender, e);
            LoadTemplate();
        }

        private void sbtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Lays out a 300-pixel-wide grid on the left, the editors on the right, and the buttons
        /// along the bottom. The grid view is not editable, so a click selects a row and fires
        /// RowClick instead of starting a cell edit.
        /// </summary>
        private void InitializeComponent()
        {
            layoutControl1 = new LayoutControl();
            gridTemplate = new GridControl();
            gridTemplateView = new GridView();
            txtName = new TextEdit();
            txtSubject = new TextEdit();
            memoBody = new MemoEdit();
            sbtnClose = new SimpleButton();
            sbtnNew = new SimpleButton();
            sbtnDelete = new SimpleButton();
            sbtnSave = new SimpleButton();
            layoutControlGroup1 = new LayoutControlGroup();
            layoutControlItem1 = new LayoutControlItem();
            layoutControlItem2 = new LayoutControlItem();
            layoutControlItem3 = new LayoutControlItem();
            layoutControlItem4 = new LayoutControlItem();
            layoutControlItem5 = new LayoutControlItem();
            emptySpaceItem1 = new EmptySpaceItem();
            layoutControlItem6 = new LayoutControlItem();
            layoutControlItem7 = new LayoutControlItem();
            layoutControlItem8 = new LayoutControlItem();
            ((ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((ISupportInitialize)gridTemplate).BeginInit();
            ((ISupportInitialize)gridTemplateView).BeginInit();
            ((ISupportInitialize)txtName.Properties).BeginInit();
            ((ISupportInitialize)txtSubject.Properties).BeginInit();
            ((ISupportInitialize)memoBody.Properties).BeginInit();
            ((ISupportInitialize)layoutControlGroup1).BeginInit();
            ((ISupportInitialize)layoutControlItem1).BeginInit();
            ((ISupportInitialize)layoutControlItem2).BeginInit();
            ((ISupportInitialize)layoutControlItem3).BeginInit();
            ((ISupportInitialize)layoutControlItem4).BeginInit();
            ((ISupportInitialize)layoutControlItem5).BeginInit();
            ((ISupportInitialize)emptySpaceItem1).BeginInit();
            ((ISupportInitialize)layoutControlItem6).BeginInit();
            ((ISupportInitialize)layoutControlItem7).BeginInit();
            ((ISupportInitialize)layoutControlItem8).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(gridTemplate);
            layoutControl1.Controls.Add(txtName);
            layoutControl1.Controls.Add(txtSubject);
            layoutControl1.Controls.Add(memoBody);
            layoutControl1.Controls.Add(sbtnClose);
            layoutControl1.Controls.Add(sbtnNew);
            layoutControl1.Controls.Add(sbtnDelete);
            layoutControl1.Controls.Add(sbtnSave);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Location = new Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new Size(740, 470);
            // 
            // gridTemplate
            // 
            gridTemplate.MainView = gridTemplateView;
            gridTemplate.Name = "gridTemplate";
            gridTemplate.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridTemplateView });
            gridTemplateView.GridControl = gridTemplate;
            gridTemplateView.Name = "gridTemplateView";
            gridTemplateView.OptionsBehavior.Editable = false;
            gridTemplateView.OptionsView.ShowGroupPanel = false;
            gridTemplateView.RowClick += new RowClickEventHandler(gridTemplateView_RowClick);
            // 
            // txtName
            // 
            txtName.Name = "txtName";
            txtName.StyleController = layoutControl1;
            // 
            // txtSubject
            // 
            txtSubject.Name = "txtSubject";
            txtSubject.StyleController = layoutControl1;
            // 
            // memoBody
            // 
            memoBody.Name = "memoBody";
            memoBody.StyleController = layoutControl1;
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
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { layoutControlItem1, layoutControlItem2, layoutControlItem3, layoutControlItem4, layoutControlItem5, emptySpaceItem1, layoutControlItem6, layoutControlItem7, layoutControlItem8 });
            layoutControlGroup1.Location = new Point(0, 0);
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Size = new Size(740, 470);
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = gridTemplate;
            layoutControlItem1.Location = new Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new Size(300, 380);
            layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = txtName;
            layoutControlItem2.Location = new Point(300, 0);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new Size(420, 40);
            layoutControlItem2.Text = "Template Name";
            layoutControlItem2.TextSize = new Size(120, 16);
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = txtSubject;
            layoutControlItem3.Location = new Point(300, 40);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new Size(420, 40);
            layoutControlItem3.Text = "Subject";
            layoutControlItem3.TextSize = new Size(120, 16);
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = memoBody;
            layoutControlItem4.Location = new Point(300, 80);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new Size(420, 300);
            layoutControlItem4.Text = "Body";
            layoutControlItem4.TextSize = new Size(120, 16);
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = sbtnClose;
            layoutControlItem5.Location = new Point(0, 390);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new Size(120, 60);
            layoutControlItem5.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.Location = new Point(120, 390);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new Size(240, 60);
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.Control = sbtnNew;
            layoutControlItem6.Location = new Point(360, 390);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Size = new Size(120, 60);
            layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            layoutControlItem7.Control = sbtnDelete;
            layoutControlItem7.Location = new Point(480, 390);
            layoutControlItem7.Name = "layoutControlItem7";
            layoutControlItem7.Size = new Size(120, 60);
            layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            layoutControlItem8.Control = sbtnSave;
            layoutControlItem8.Location = new Point(600, 390);
            layoutControlItem8.Name = "layoutControlItem8";
            layoutControlItem8.Size = new Size(120, 60);
            layoutControlItem8.TextVisible = false;
            // 
            // frmTemplate
            // 
            ClientSize = new Size(740, 470);
            Controls.Add(layoutControl1);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Name = "frmTemplate";
            Text = "Email Templates";
            Load += new EventHandler(frmTemplate_Load);
            ((ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)gridTemplate).EndInit();
            ((ISupportInitialize)gridTemplateView).EndInit();
            ((ISupportInitialize)txtName.Properties).EndInit();
            ((ISupportInitialize)txtSubject.Properties).EndInit();
            ((ISupportInitialize)memoBody.Properties).EndInit();
            ((ISupportInitialize)layoutControlGroup1).EndInit();
            ((ISupportInitialize)layoutControlItem1).EndInit();
            ((ISupportInitialize)layoutControlItem2).EndInit();
            ((ISupportInitialize)layoutControlItem3).EndInit();
            ((ISupportInitialize)layoutControlItem4).EndInit();
            ((ISupportInitialize)layoutControlItem5).EndInit();
            ((ISupportInitialize)emptySpaceItem1).EndInit();
            ((ISupportInitialize)layoutControlItem6).EndInit();
            ((ISupportInitialize)layoutControlItem7).EndInit();
            ((ISupportInitialize)layoutControlItem8).EndInit();
            ResumeLayout(false);
        }

        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem5;
        private EmptySpaceItem emptySpaceItem1;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlItem layoutControlItem7;
        private LayoutControlItem layoutControlItem8;
        private GridControl gridTemplate;
        private GridView gridTemplateView;
        private TextEdit txtName;
        private TextEdit txtSubject;
        private MemoEdit memoBody;
        private SimpleButton sbtnClose;
        private SimpleButton sbtnNew;
        private SimpleButton sbtnDelete;
        private SimpleButton sbtnSave;
    }
}
