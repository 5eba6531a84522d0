/*
 * Shows one day's credit payments in a read-only grid, with a count and total below it, and lets
 * the user step a day back or forward. _day holds the shown day. The load handler and both arrow
 * buttons all end in LoadHistory, which queries the order payment service, fills the grid and the
 * total label, and decides whether the forward arrow can be used.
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
    /// Credit card history: the tickets' credit payments (OrderPayment of Type "credit") of one
    /// day with the terminal's answer, newest first, and the day's total.
    /// </summary>
    public class frmCreditCardHistory : frmBaseSmall
    {
        /// <summary>
        /// The day being shown. It starts at today's date when the form is built and only moves by
        /// whole days.
        /// </summary>
        DateTime _day = DateTime.Today;

        public frmCreditCardHistory()
        {
            InitializeComponent();
        }

        private void frmCreditCardHistory_Load(object sender, EventArgs e)
        {
            LoadHistory();
        }

        private void LoadHistory()
        {
            // The query window runs from midnight to the next midnight, start included and end
            // excluded, so a payment at 23:59:59 belongs to this day and one at 00:00:00 belongs
            // to the next.
            var from = _day.Date;
            var to = from.AddDays(1);
            lblDay.Text = string.Format("{0:dddd}, {0:d}", from);
            var payments = _Di._orderPaymentService.GetList(i => i.Type == "credit" && i.CreatedDate >= from && i.CreatedDate < to)
                .OrderByDescending(i => i.CreatedDate)
                .ToList();
            // Rows are built from the same list the total uses, so the count and sum always match
            // the grid. An amount of 1234.5 shows as "$1,234.50".
            gridHistory.DataSource = payments
                .Select(i => new
                {
                    Time = string.Format("{0:HH:mm:ss}", i.CreatedDate),
                    Ticket = i.OID,
                    Amount = string.Format("${0:#,##0.00}", i.Value),
                    Card = i.CardType,
                    Number = i.Code,
                    i.AuthCode,
                    i.TransID,
                    i.HostResponse
                })
                .ToList();
            // With no payments the label reads "0 payment(s), total $0.00".
            lblTotal.Text = string.Format("{0} payment(s), total ${1:#,##0.00}", payments.Count, payments.Sum(i => i.Value));
            // The forward arrow is disabled while the shown day is today. The check uses the
            // current date on every reload, so no future day can be reached.
            sbtnNext.Enabled = _day < DateTime.Today;
        }

        private void sbtnPrev_Click(object sender, EventArgs e)
        {
            _day = _day.AddDays(-1);
            LoadHistory();
        }

        private void sbtnNext_Click(object sender, EventArgs e)
        {
            _day = _day.AddDays(1);
            LoadHistory();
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
            gridHistory = new GridControl();
            gridHistoryView = new GridView();
            sbtnClose = new SimpleButton();
            lblTotal = new LabelControl();
            layoutControlGroup1 = new LayoutControlGroup();
            layoutControlItem1 = new LayoutControlItem();
            layoutControlItem2 = new LayoutControlItem();
            layoutControlItem3 = new LayoutControlItem();
            layoutControlItem4 = new LayoutControlItem();
            layoutControlItem5 = new LayoutControlItem();
            layoutControlItem6 = new LayoutControlItem();
            ((ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((ISupportInitialize)gridHistory).BeginInit();
            ((ISupportInitialize)gridHistoryView).BeginInit();
            ((ISupportInitialize)layoutControlGroup1).BeginInit();
            ((ISupportInitialize)layoutControlItem1).BeginInit();
            ((ISupportInitialize)layoutControlItem2).BeginInit();
            ((ISupportInitialize)layoutControlItem3).BeginInit();
            ((ISupportInitialize)layoutControlItem4).BeginInit();
            ((ISupportInitialize)layoutControlItem5).BeginInit();
            ((ISupportInitialize)layoutControlItem6).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(sbtnPrev);
            layoutControl1.Controls.Add(lblDay);
            layoutControl1.Controls.Add(sbtnNext);
            layoutControl1.Controls.Add(gridHistory);
            layoutControl1.Controls.Add(sbtnClose);
            layoutControl1.Controls.Add(lblTotal);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Location = new Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new Size(920, 560);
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
            // gridHistory
            // 
            gridHistory.MainView = gridHistoryView;
            gridHistory.Name = "gridHistory";
            gridHistory.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridHistoryView });
            gridHistoryView.GridControl = gridHistory;
            gridHistoryView.Name = "gridHistoryView";
            gridHistoryView.OptionsBehavior.Editable = false;
            gridHistoryView.OptionsView.ShowGroupPanel = false;
            // 
            // sbtnClose
            // 
            sbtnClose.Name = "sbtnClose";
            sbtnClose.StyleController = layoutControl1;
            sbtnClose.Text = "Close";
            sbtnClose.Click += new EventHandler(sbtnClose_Click);
            // 
            // lblTotal
            // 
            lblTotal.Name = "lblTotal";
            lblTotal.Appearance.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            lblTotal.Appearance.Options.UseFont = true;
            lblTotal.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { layoutControlItem1, layoutControlItem2, layoutControlItem3, layoutControlItem4, layoutControlItem5, layoutControlItem6 });
            layoutControlGroup1.Location = new Point(0, 0);
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Size = new Size(920, 560);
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
            layoutControlItem2.Size = new Size(660, 50);
            layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = sbtnNext;
            layoutControlItem3.Location = new Point(780, 0);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new Size(120, 50);
            layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = gridHistory;
            layoutControlItem4.Location = new Point(0, 50);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new Size(900, 420);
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
            // layoutControlItem6
            // 
            layoutControlItem6.Control = lblTotal;
            layoutControlItem6.Location = new Point(120, 480);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Size = new Size(780, 60);
            layoutControlItem6.TextVisible = false;
            // 
            // frmCreditCardHistory
            // 
            ClientSize = new Size(920, 560);
            Controls.Add(layoutControl1);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Name = "frmCreditCardHistory";
            Text = "Credit Card History";
            Load += new EventHandler(frmCreditCardHistory_Load);
            ((ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)gridHistory).EndInit();
            ((ISupportInitialize)gridHistoryView).EndInit();
            ((ISupportInitialize)layoutControlGroup1).EndInit();
            ((ISupportInitialize)layoutControlItem1).EndInit();
            ((ISupportInitialize)layoutControlItem2).EndInit();
            ((ISupportInitialize)layoutControlItem3).EndInit();
            ((ISupportInitialize)layoutControlItem4).EndInit();
            ((ISupportInitialize)layoutControlItem5).EndInit();
            ((ISupportInitialize)layoutControlItem6).EndInit();
            ResumeLayout(false);
        }

        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem6;
        private SimpleButton sbtnPrev;
        private LabelControl lblDay;
        private SimpleButton sbtnNext;
        private GridControl gridHistory;
        private GridView gridHistoryView;
        private SimpleButton sbtnClose;
        private LabelControl lblTotal;
    }
}
