/*
 * Shows the program's log and error messages for one day in a read-only grid, newest first, with
 * arrow buttons to move a day back or forward. The load handler and both buttons all end in
 * LoadLog, which rebuilds the grid from the message service for the day held in _day.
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

namespace LanviRix.Forms.Modules.Owner
{
    /// <summary>
    /// Action log: the log and error lines the program writes through the message service
    /// (Url "log" and "error"), one day at a time, newest first.
    /// </summary>
    public class frmLog : frmBaseSmall
    {
        /// <summary>
        /// The shown day. It starts at today and moves by one day per arrow click.
        /// </summary>
        DateTime _day = DateTime.Today;

        public frmLog()
        {
            InitializeComponent();
        }

        private void frmLog_Load(object sender, EventArgs e)
        {
            LoadLog();
        }

        private void LoadLog()
        {
            var from = _day.Date;
            var to = from.AddDays(1);
            lblDay.Text = string.Format("{0:dddd}, {0:d}", from);
            // Lists messages from midnight up to, but not including, the next midnight whose Url
            // is "log" or "error". The Url appears in the Type column and the Name in the Action
            // column.
            gridLog.DataSource = _Di._messageService.GetList(i => (i.Url == "log" || i.Url == "error") && i.CreatedDate >= from && i.CreatedDate < to)
                .OrderByDescending(i => i.CreatedDate)
                .Select(i => new { Time = i.CreatedDate.ToString("HH:mm:ss"), Type = i.Url, Action = i.Name, Content = i.Content })
                .ToList();
            // The forward arrow is disabled while today is shown, so no future day can be reached.
            sbtnNext.Enabled = _day < DateTime.Today;
        }

        private void sbtnPrev_Click(object sender, EventArgs e)
        {
            _day = _day.AddDays(-1);
            LoadLog();
        }

        private void sbtnNext_Click(object sender, EventArgs e)
        {
            _day = _day.AddDays(1);
            LoadLog();
        }

        private void sbtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            layoutControl1 = new LayoutControl();
            sbtnPrev = new SimpleButton();
            lblDay = new LabelControl();
            sbtnNext = new SimpleButton();
            gridLog = new GridControl();
            gridLogView = new GridView();
            sbtnClose = new SimpleButton();
            layoutControlGroup1 = new LayoutControlGroup();
            layoutControlItem1 = new LayoutControlItem();
            layoutControlItem2 = new LayoutControlItem();
            layoutControlItem3 = new LayoutControlItem();
            layoutControlItem4 = new LayoutControlItem();
            layoutControlItem5 = new LayoutControlItem();
            emptySpaceItem1 = new EmptySpaceItem();
            ((ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((ISupportInitialize)gridLog).BeginInit();
            ((ISupportInitialize)gridLogView).BeginInit();
            ((ISupportInitialize)layoutControlGroup1).BeginInit();
            ((ISupportInitialize)layoutControlItem1).BeginInit();
            ((ISupportInitialize)layoutControlItem2).BeginInit();
            ((ISupportInitialize)layoutControlItem3).BeginInit();
            ((ISupportInitialize)layoutControlItem4).BeginInit();
            ((ISupportInitialize)layoutControlItem5).BeginInit();
            ((ISupportInitialize)emptySpaceItem1).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(sbtnPrev);
            layoutControl1.Controls.Add(lblDay);
            layoutControl1.Controls.Add(sbtnNext);
            layoutControl1.Controls.Add(gridLog);
            layoutControl1.Controls.Add(sbtnClose);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Location = new Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new Size(820, 560);
            // 
            // sbtnPrev
            // 
            sbtnPrev.Name = "sbtnPrev";
            sbtnPrev.StyleController = layoutControl1;
            sbtnPrev.Text = "<";
            sbtnPrev.Click += new EventHandler(sbtnPrev_Click);
            // 
            // lblDay
            // 
            lblDay.Name = "lblDay";
            lblDay.Appearance.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            lblDay.Appearance.Options.UseFont = true;
            lblDay.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            // 
            // sbtnNext
            // 
            sbtnNext.Name = "sbtnNext";
            sbtnNext.StyleController = layoutControl1;
            sbtnNext.Text = ">";
            sbtnNext.Click += new EventHandler(sbtnNext_Click);
            // 
            // gridLog
            // 
            gridLog.MainView = gridLogView;
            gridLog.Name = "gridLog";
            gridLog.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridLogView });
            gridLogView.GridControl = gridLog;
            gridLogView.Name = "gridLogView";
            gridLogView.OptionsBehavior.Editable = false;
            gridLogView.OptionsView.ShowGroupPanel = false;
            gridLogView.OptionsView.RowAutoHeight = true;
            // 
            // sbtnClose
            // 
            sbtnClose.Name = "sbtnClose";
            sbtnClose.StyleController = layoutControl1;
            sbtnClose.Text = "Close";
            sbtnClose.Click += new EventHandler(sbtnClose_Click);
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { layoutControlItem1, layoutControlItem2, layoutControlItem3, layoutControlItem4, layoutControlItem5, emptySpaceItem1 });
            layoutControlGroup1.Location = new Point(0, 0);
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Size = new Size(820, 560);
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = sbtnPrev;
            layoutControlItem1.Location = new Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new Size(120, 50);
            layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = lblDay;
            layoutControlItem2.Location = new Point(120, 0);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new Size(560, 50);
            layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = sbtnNext;
            layoutControlItem3.Location = new Point(680, 0);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new Size(120, 50);
            layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = gridLog;
            layoutControlItem4.Location = new Point(0, 50);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new Size(800, 420);
            layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = sbtnClose;
            layoutControlItem5.Location = new Point(0, 480);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new Size(120, 60);
            layoutControlItem5.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.Location = new Point(120, 480);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new Size(680, 60);
            // 
            // frmLog
            // 
            ClientSize = new Size(820, 560);
            Controls.Add(layoutControl1);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Name = "frmLog";
            Text = "Action Log";
            Load += new EventHandler(frmLog_Load);
            ((ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)gridLog).EndInit();
            ((ISupportInitialize)gridLogView).EndInit();
            ((ISupportInitialize)layoutControlGroup1).EndInit();
            ((ISupportInitialize)layoutControlItem1).EndInit();
            ((ISupportInitialize)layoutControlItem2).EndInit();
            ((ISupportInitialize)layoutControlItem3).EndInit();
            ((ISupportInitialize)layoutControlItem4).EndInit();
            ((ISupportInitialize)layoutControlItem5).EndInit();
            ((ISupportInitialize)emptySpaceItem1).EndInit();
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
        private SimpleButton sbtnPrev;
        private LabelControl lblDay;
        private SimpleButton sbtnNext;
        private GridControl gridLog;
        private GridView gridLogView;
        private SimpleButton sbtnClose;
    }
}
