/*
 * Shows the active technicians in a grid and lets the user set their turn order, which is stored
 * in each employee's TurnNo. LoadEmployee builds the list from the in-memory Globals.Employees
 * cache, with numbered employees first. Each change path that writes a number saves it through the
 * employee service and then reloads the grid. The change paths are the up/down buttons, drag and
 * drop, a cell click with a number dialog, and reset. UpdateEmployee saves one number and copies
 * it into the cache, so the reload sees it. _IsOK is raised after these writes so the form's
 * holder can tell the order changed.
 */
using LanviRix.Models.Entity;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraSplashScreen;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Tai;
using Tai.Core.Domain.Employees;
using Tai.Services;
using Tai.Services.Employees;

namespace LanviRix.Forms.Modules.Employees
{
    public class frmOrderTechnician : LanviRix.Forms.Base.frmBaseSmall
    {
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.SimpleButton sbtnClose;
        private System.Windows.Forms.Panel panel2;
        private LanviRix.Helpers.MyGridControl gridTechnician;
        private LanviRix.Helpers.MyGridView gridView1;
        private GridColumn ID;
        private GridColumn BirthName;
        private GridColumn NickName;
        private GridColumn Order;
        private DevExpress.XtraEditors.SimpleButton sbtnUP;
        private DevExpress.XtraEditors.SimpleButton sbtnDOWN;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraEditors.SimpleButton sbtnReset;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Press point saved by MouseDown for a drag that MouseMove may start. It is null when no
        /// drag is armed.
        /// </summary>
        GridHitInfo downHitInfo = null;
        /// <summary>
        /// Public flag set after turn numbers are saved, so code holding the form can read it once
        /// the form closes.
        /// </summary>
        public bool _IsOK = false;

        public frmOrderTechnician()
        {
            InitializeComponent();
            WindownState();
            this.FormBorderStyle = FormBorderStyle.None;
        }

        private void frmTechnician_Load(object sender, EventArgs e)
        {
            LoadEmployee();
        }

        private void LoadEmployee()
        {
            try
            {
                // The grid is cleared first, so a failure before the new source is bound leaves it
                // empty.
                gridTechnician.DataSource = null;

                var model = new System.Collections.Generic.List<Employee>();
                var listt1 = new System.Collections.Generic.List<Employee>();

                // Excludes system accounts and deleted, hourly (ByHour) and locked employees from
                // the grid, though reset still touches the whole cache.
                var listt = Globals.Employees.Where(i => !i.Type.Equals("system") && !i.Deleted && !i.ByHour && !i.Locked);

                // Any setting other than "name" breaks ties and orders unnumbered employees by
                // first name. The "name" setting uses the nickname instead.
                if (Globals.Technician_Display != "name")
                {
                    model = listt.Where(i => i.TurnNo != null).OrderBy(i => i.TurnNo).ThenBy(i => i.OrderFirstName).ToList();
                    listt1 = listt.Where(i => i.TurnNo == null).OrderBy(i => i.OrderFirstName).ToList();
                }
                else
                {
                    model = listt.Where(i => i.TurnNo != null).OrderBy(i => i.TurnNo).ThenBy(i => i.OrderNickName).ToList();
                    listt1 = listt.Where(i => i.TurnNo == null).OrderBy(i => i.OrderNickName).ToList();
                }

                // Unnumbered employees go after all numbered ones, so the numbered block sits at
                // the top of the grid. The up/down and drag handlers work on that block.
                foreach (var item in listt1)
                {
                    model.Add(item);
                }

                gridTechnician.DataSource = model.Select(i => {
                    EmployeeOrder empl = new EmployeeOrder();
                    empl.ID = i.Id;
                    empl.FullName = i.FullName;
                    empl.NickName = i.NickName;
                    // string.Format turns a null TurnNo into an empty string, so unnumbered rows
                    // show a blank turn cell.
                    empl.TurnNo = string.Format("{0}", i.TurnNo);


                    return empl;
                });
            }
            catch (Exception ex)
            {
                // Load errors are shown in a dialog built from ex.ToAllMessages() instead of
                // propagating.
                var frmOk = new LanviRix.Forms.frmOK(ex.ToAllMessages(), "");
                frmOk.ShowDialog();
            }


        }

        private void sbtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void sbtnUp_Click(object sender, EventArgs e)
        {
            var view = gridView1;
   
            view.GridControl.Focus();
            int rowhandle = view.FocusedRowHandle;
            // Handle 0 is the top row and a negative handle means no data row is focused, so
            // nothing moves.
            if (rowhandle <= 0) return;
            var orderFrom = view.GetRow(rowhandle) as EmployeeOrder;
            var orderTo = view.GetRow(rowhandle - 1) as EmployeeOrder;
            // Only two numbered employees swap. An unnumbered row is never pulled into the
            // numbered block by this button.
            if (orderFrom.TurnNo.HasValue() && orderTo.TurnNo.HasValue())
            {
                SplashScreenManager.ShowDefaultWaitForm(this);
                // New numbers come from row positions, not old values. If the focused row is
                // handle 3 (fourth row), it gets 3 and the row above (handle 2) gets 4.
                int TurnNoFrom = rowhandle;
                int TurnNoTo = rowhandle + 1;

                orderFrom.TurnNo = TurnNoFrom.GetString();
                orderTo.TurnNo = TurnNoTo.GetString();

                UpdateEmployee(orderTo.ID, TurnNoTo);
                UpdateEmployee(orderFrom.ID, TurnNoFrom);

                // The reload re-sorts from the cache that UpdateEmployee refreshed, and focus is
                // then moved to follow the row.
                LoadEmployee();

                view.FocusedRowHandle = rowhandle - 1;
                SplashScreenManager.CloseForm(false);
            }
        }

        private void sbtnDown_Click(object sender, EventArgs e)
        {
            var view = gridView1;
            view.GridControl.Focus();
            int rowhandle = view.FocusedRowHandle;
            // The last row cannot move down.
            if (rowhandle >= view.DataRowCount - 1) return;
            var orderFrom = view.GetRow(rowhandle) as EmployeeOrder;
            var orderTo = view.GetRow(rowhandle + 1) as EmployeeOrder;
            if (orderFrom.TurnNo.HasValue() && orderTo.TurnNo.HasValue())
            {
                SplashScreenManager.ShowDefaultWaitForm(this);
                // Example: with handle 1 (second row) focused, it gets 3 and the row below, handle
                // 2, gets 2.
                int TurnNoFrom = rowhandle + 2;
                int TurnNoTo = rowhandle + 1;

                orderFrom.TurnNo = TurnNoFrom.GetString();
                orderTo.TurnNo = TurnNoTo.GetString();

                UpdateEmployee(orderTo.ID, TurnNoTo);
                UpdateEmployee(orderFrom.ID, TurnNoFrom);

                LoadEmployee();

                view.FocusedRowHandle = rowhandle + 1;
                SplashScreenManager.CloseForm(false);
            }
        }

        /// <summary>
        /// Arms a drag only for a plain left press on a data row. A held modifier key, or a press
        /// on the new-item row, leaves downHitInfo null.
        /// </summary>
        private void gridView1_MouseDown(object sender, MouseEventArgs e)
        {
            GridView View = sender as GridView;
            downHitInfo = null;
            GridHitInfo hitInfo = View.CalcHitInfo(new Point(e.X, e.Y));
            if (Control.ModifierKeys != Keys.None) return;
            if (e.Button == MouseButtons.Left && hitInfo.InRow && hitInfo.RowHandle != GridControl.NewItemRowHandle)
                downHitInfo = hitInfo;
        }

        private void gridView1_MouseMove(object sender, MouseEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.Button == MouseButtons.Left && downHitInfo != null)
            {
                // The drag starts only when the pointer leaves the system drag rectangle centred
                // on the press point, so small movement during a click does not begin a drag.
                Size dragSize = SystemInformation.DragSize;
                Rectangle dragRect = new Rectangle(new Point(downHitInfo.HitPoint.X - dragSize.Width / 2,
                    downHitInfo.HitPoint.Y - dragSize.Height / 2), dragSize);

                if (!dragRect.Contains(new Point(e.X, e.Y)))
                {
                    view.GridControl.DoDragDrop(downHitInfo, DragDropEffects.All);
                    // Clearing it means one press starts at most one drag.
                    downHitInfo = null;
                }
            }
        }

        private void gridTechnician_DragOver(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(typeof(GridHitInfo)))
            {
                // hitInfoTarget is the dragged row's hit info carried in the data object, and
                // hitInfoSource is the row under the pointer. Move is offered only over a
                // different data row that is not the new-item row.
                GridHitInfo hitInfoTarget = e.Data.GetData(typeof(GridHitInfo)) as GridHitInfo;
                if (hitInfoTarget == null) return;
                DevExpress.XtraGrid.GridControl gridctrl = sender as DevExpress.XtraGrid.GridControl;
                GridView view = (gridctrl).MainView as GridView;
                GridHitInfo hitInfoSource = view.CalcHitInfo(gridctrl.PointToClient(new Point(e.X, e.Y)));
                if (hitInfoSource.InRow && hitInfoSource.RowHandle != hitInfoTarget.RowHandle && hitInfoSource.RowHandle != GridControl.NewItemRowHandle)
                    e.Effect = DragDropEffects.Move;
                else
                    e.Effect = DragDropEffects.None;
            }
        }

        private void gridTechnician_DragDrop(object sender, DragEventArgs e)
        {
            DevExpress.XtraGrid.GridControl gridctrl = sender as DevExpress.XtraGrid.GridControl;
            GridView view = (gridctrl).MainView as GridView;
            GridHitInfo hitInfoTarget = e.Data.GetData(typeof(GridHitInfo)) as GridHitInfo;
            GridHitInfo hitInfoSource = view.CalcHitInfo(gridctrl.PointToClient(new Point(e.X, e.Y)));
            // The dragged row becomes the source and the row under the drop point becomes the
            // target. MoveRow places the dragged row just below the target.
            int _sourceRow = hitInfoTarget.RowHandle;
            int _targetRow = hitInfoSource.RowHandle;
            MoveRow(_sourceRow, _targetRow);

        }

        /// <summary>
        /// Gives the dragged row the number after the target row and renumbers the numbered rows
        /// further down. Rows above the drop point keep their numbers.
        /// </summary>
        private void MoveRow(int sourceRow, int targetRow)
        {
            try
            {
                // Dropping a row on itself, or on the row directly above it, leaves it where it
                // already is.
                if (sourceRow == targetRow || sourceRow == targetRow + 1) return;
                var view = gridView1;

                var order = view.GetRow(targetRow) as EmployeeOrder;
                var orderBelow = view.GetRow(targetRow + 1) as EmployeeOrder;

                // An unnumbered target, or an unnumbered row right after it, ends the move with
                // nothing written, so a dragged row only lands inside the numbered block.
                if (order.TurnNo.HasValue())
                {
                    var move = view.GetRow(sourceRow) as EmployeeOrder;
                    // With targetRow = 2 the target is 3; the moved row gets 4, and when rows
                    // follow, the numbered rows below the drop point are renumbered from 5.
                    var target = targetRow + 1;
                    // A null row below means the target is the last row, so the moved row just
                    // takes the next number and nothing else is renumbered.
                    if (orderBelow == null)
                        move.TurnNo = (target + 1).GetString();
                    else
                    {
                        if (orderBelow.TurnNo.HasValue())
                        {
                            int _newTarget = target + 1;
                            move.TurnNo = _newTarget.GetString();
                            for (int i = targetRow + 1; i < view.DataRowCount; i++)
                            {
                                var below = view.GetRow(i) as EmployeeOrder;
                                // The dragged row is skipped so it is not numbered twice. Example:
                                // target handle 1 and source handle 4 give the moved row 3, then
                                // handles 2, 3 and 5 get 4, 5 and 6.
                                if (i == sourceRow || below == null || !below.TurnNo.HasValue()) continue;
                                UpdateEmployee(below.ID, ++_newTarget);
                            }
                        }
                        else
                            return;
                    }

                    // The moved row is saved after the rows below it, and all writes finish before
                    // the single reload.
                    UpdateEmployee(move.ID, move.TurnNo.ToInt());

                    LoadEmployee();
                }
                else
                    return;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Saves one number through the employee service, then sets it on every cached employee
        /// with that Id, because LoadEmployee reads only the cache. Each call raises _IsOK.
        /// </summary>
        private void UpdateEmployee(int id, int order)
        {
            var model = _Di._employeeService.Find(id);
            model.TurnNo = order;
            _Di._employeeService.Update(model);
            Globals.Employees.Where(i => i.Id == id).ToList().ForEach(i => i.TurnNo = order);

            _IsOK = true;
        }

        private void sbtnReset_Click(object sender, EventArgs e)
        {
            SplashScreenManager.ShowDefaultWaitForm(this);
            // Clears TurnNo on every cached employee, including those LoadEmployee hides, and
            // saves each one. The reload then lists everyone in name order.
            foreach (var item in Globals.Employees)
            {
                item.TurnNo = null;
                _Di._employeeService.Update(item);
            }
            LoadEmployee();
            _IsOK = true;

            SplashScreenManager.CloseForm(false);
        }

        private void gridView1_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            // The grid is not editable, so a click on the turn column is how a single number is
            // typed in.
            if (e.Column.FieldName == "TurnNo")
            {

                var view = gridTechnician.FocusedView as GridView;
                var selectedRows = view.GetSelectedRows();
                if(selectedRows.Count() > 0)
                {
                    // Only the first selected row is used.
                    var rowHandle = selectedRows[0];
                    var emplOrder = view.GetRow(rowHandle) as EmployeeOrder;
                    if(emplOrder != null)
                    {
                        IsCloseForm("frmNumber1");
                        int oldValue = emplOrder.TurnNo.ToInt();
                        var frm = new LanviRix.Forms.Tools.frmNumber1() { _Title = "Enter New Value", _Value = "New Value" , _ValueDefault = ""};
                        frm.ShowDialog();
                        if (frm._IsOK)
                        {
                            int _s = frm._Value.ToInt();

                            // Entering the same number saves nothing. Only this employee changes
                            // and no others are renumbered, so two employees can share a number,
                            // and LoadEmployee then orders them by name.
                            if(_s != oldValue)
                            {
                                var list = Globals.Employees.Where(i => i.Id.Equals(emplOrder.ID));
                                foreach (var item in list)
                                {
                                    item.TurnNo = _s;
                                    _Di._employeeService.Update(item);
                                }

                                _IsOK = true;
                                LoadEmployee();
                            }
                        }
                    }
                    
                }

            }

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the Load event, the four buttons, the view's row-click and
        /// mouse events, and the grid control's drag events. All columns are read-only with sorting
        /// disabled, so the row order stays the one LoadEmployee builds.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOrderTechnician));
            this.panel1 = new System.Windows.Forms.Panel();
            this.sbtnUP = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnReset = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnDOWN = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnClose = new DevExpress.XtraEditors.SimpleButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.gridTechnician = new LanviRix.Helpers.MyGridControl();
            this.gridView1 = new LanviRix.Helpers.MyGridView();
            this.ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BirthName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NickName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Order = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTechnician)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.sbtnUP);
            this.panel1.Controls.Add(this.sbtnReset);
            this.panel1.Controls.Add(this.sbtnDOWN);
            this.panel1.Controls.Add(this.sbtnClose);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // sbtnUP
            // 
            this.sbtnUP.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnUP.Appearance.Font")));
            this.sbtnUP.Appearance.Options.UseFont = true;
            this.sbtnUP.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            resources.ApplyResources(this.sbtnUP, "sbtnUP");
            this.sbtnUP.Name = "sbtnUP";
            this.sbtnUP.Click += new System.EventHandler(this.sbtnUp_Click);
            // 
            // sbtnReset
            // 
            this.sbtnReset.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("sbtnReset.Appearance.BackColor")));
            this.sbtnReset.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("sbtnReset.Appearance.BackColor2")));
            this.sbtnReset.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnReset.Appearance.Font")));
            this.sbtnReset.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("sbtnReset.Appearance.ForeColor")));
            this.sbtnReset.Appearance.Options.UseBackColor = true;
            this.sbtnReset.Appearance.Options.UseFont = true;
            this.sbtnReset.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.sbtnReset, "sbtnReset");
            this.sbtnReset.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.sbtnReset.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.sbtnReset.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Style3D;
            this.sbtnReset.Name = "sbtnReset";
            this.sbtnReset.Click += new System.EventHandler(this.sbtnReset_Click);
            // 
            // sbtnDOWN
            // 
            this.sbtnDOWN.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnDOWN.Appearance.Font")));
            this.sbtnDOWN.Appearance.Options.UseFont = true;
            this.sbtnDOWN.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            resources.ApplyResources(this.sbtnDOWN, "sbtnDOWN");
            this.sbtnDOWN.Name = "sbtnDOWN";
            this.sbtnDOWN.Click += new System.EventHandler(this.sbtnDown_Click);
            // 
            // sbtnClose
            // 
            this.sbtnClose.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("sbtnClose.Appearance.BackColor")));
            this.sbtnClose.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("sbtnClose.Appearance.BackColor2")));
            this.sbtnClose.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("sbtnClose.Appearance.BorderColor")));
            this.sbtnClose.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnClose.Appearance.Font")));
            this.sbtnClose.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("sbtnClose.Appearance.ForeColor")));
            this.sbtnClose.Appearance.Options.UseBackColor = true;
            this.sbtnClose.Appearance.Options.UseBorderColor = true;
            this.sbtnClose.Appearance.Options.UseFont = true;
            this.sbtnClose.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.sbtnClose, "sbtnClose");
            this.sbtnClose.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.sbtnClose.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.sbtnClose.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Style3D;
            this.sbtnClose.Name = "sbtnClose";
            this.sbtnClose.Click += new System.EventHandler(this.sbtnClose_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.gridTechnician);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // gridTechnician
            // 
            resources.ApplyResources(this.gridTechnician, "gridTechnician");
            this.gridTechnician.MainView = this.gridView1;
            this.gridTechnician.Name = "gridTechnician";
            this.gridTechnician.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit1});
            this.gridTechnician.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridTechnician.DragDrop += new System.Windows.Forms.DragEventHandler(this.gridTechnician_DragDrop);
            this.gridTechnician.DragOver += new System.Windows.Forms.DragEventHandler(this.gridTechnician_DragOver);
            // 
            // gridView1
            // 
            this.gridView1.Appearance.HeaderPanel.Font = ((System.Drawing.Font)(resources.GetObject("gridView1.Appearance.HeaderPanel.Font")));
            this.gridView1.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView1.Appearance.Row.Font = ((System.Drawing.Font)(resources.GetObject("gridView1.Appearance.Row.Font")));
            this.gridView1.Appearance.Row.Options.UseFont = true;
            this.gridView1.ColumnPanelRowHeight = 50;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ID,
            this.BirthName,
            this.NickName,
            this.Order});
            this.gridView1.GridControl = this.gridTechnician;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsDetail.DetailMode = DevExpress.XtraGrid.Views.Grid.DetailMode.Classic;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.RowHeight = 50;
            this.gridView1.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gridView1_RowCellClick);
            this.gridView1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridView1_MouseDown);
            this.gridView1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gridView1_MouseMove);
            // 
            // ID
            // 
            resources.ApplyResources(this.ID, "ID");
            this.ID.FieldName = "Id";
            this.ID.Name = "ID";
            this.ID.OptionsColumn.AllowEdit = false;
            this.ID.OptionsColumn.AllowFocus = false;
            this.ID.OptionsColumn.AllowMove = false;
            this.ID.OptionsColumn.AllowShowHide = false;
            this.ID.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // BirthName
            // 
            resources.ApplyResources(this.BirthName, "BirthName");
            this.BirthName.FieldName = "FullName";
            this.BirthName.Name = "BirthName";
            this.BirthName.OptionsColumn.AllowEdit = false;
            this.BirthName.OptionsColumn.AllowFocus = false;
            this.BirthName.OptionsColumn.AllowMove = false;
            this.BirthName.OptionsColumn.AllowShowHide = false;
            this.BirthName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // NickName
            // 
            resources.ApplyResources(this.NickName, "NickName");
            this.NickName.FieldName = "NickName";
            this.NickName.Name = "NickName";
            this.NickName.OptionsColumn.AllowEdit = false;
            this.NickName.OptionsColumn.AllowFocus = false;
            this.NickName.OptionsColumn.AllowMove = false;
            this.NickName.OptionsColumn.AllowShowHide = false;
            this.NickName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // Order
            // 
            this.Order.AppearanceCell.Options.UseTextOptions = true;
            this.Order.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Order.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.Order.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            resources.ApplyResources(this.Order, "Order");
            this.Order.ColumnEdit = this.repositoryItemSpinEdit1;
            this.Order.FieldName = "TurnNo";
            this.Order.Name = "Order";
            this.Order.OptionsColumn.AllowEdit = false;
            this.Order.OptionsColumn.AllowFocus = false;
            this.Order.OptionsColumn.AllowIncrementalSearch = false;
            this.Order.OptionsColumn.AllowMove = false;
            this.Order.OptionsColumn.AllowShowHide = false;
            this.Order.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.Order.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("repositoryItemSpinEdit1.Appearance.Font")));
            this.repositoryItemSpinEdit1.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.repositoryItemSpinEdit1, "repositoryItemSpinEdit1");
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemSpinEdit1.Buttons"))))});
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // frmOrderTechnician
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "frmOrderTechnician";
            this.ShowIcon = false;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmTechnician_Load);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTechnician)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
