using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using LanviRix.Forms.Tools;
using LanviRix.Localization;
using Tai;
using Tai.Core.Utilities;

namespace LanviRix.Forms.Reports
{
    /// <summary>
    /// The frame the report centre's reports share: the period bar (today, day / week / month with
    /// previous and next, a date range) above the report's own grids, and printing of those grids
    /// on the report printer. A report fills its grids in LoadReport from _dateFrom.._dateTo.
    /// </summary>
    public partial class frmReportRange : LanviRix.Forms.Base.frmBaseReport
    {
        public DateTime _dateFrom = DateTime.Today;
        public DateTime _dateTo = DateTime.Today.ToEndOfTheDay();

        /// <summary>
        /// Key is the period shown ("day", "week", "month" or "daterange"), Value the day it is
        /// anchored on; previous and next step the anchor by one period.
        /// </summary>
        public KeyValuePair<string, DateTime> _viewMode = new KeyValuePair<string, DateTime>("day", DateTime.Today);

        public frmReportRange()
        {
            InitializeComponent();
            FormBorderStyle = FormBorderStyle.None;
        }

        private void frmReportRange_Load(object sender, EventArgs e)
        {
            ShowPeriod();
        }

        /// <summary>
        /// Fills the report for _dateFrom.._dateTo. Each report overrides it.
        /// </summary>
        public virtual void LoadReport()
        {
        }

        /// <summary>
        /// Shows the report for the days from..to (both whole days), as OK in the date range
        /// picker does.
        /// </summary>
        public void LoadRange(DateTime from, DateTime to)
        {
            _viewMode = new KeyValuePair<string, DateTime>("daterange", from.Date);
            _dateFrom = from.Date;
            _dateTo = to.Date.ToEndOfTheDay();
            ShowPeriod();
        }

        private void ShowPeriod()
        {
            var anchor = _viewMode.Value;
            switch (_viewMode.Key)
            {
                case "day":
                    _dateFrom = anchor.Date;
                    _dateTo = anchor.ToEndOfTheDay();
                    break;
                case "week":
                    _dateFrom = anchor.GetFirstDayOfWeek().Date;
                    _dateTo = anchor.GetLastDayOfWeek().ToEndOfTheDay();
                    break;
                case "month":
                    _dateFrom = anchor.GetFirstDayOfMonth().Date;
                    _dateTo = anchor.GetLastDayOfMonth().ToEndOfTheDay();
                    break;
            }

            // Previous and next step a day, week or month; a date range has no step.
            sbtnPrev.Enabled = sbtnNext.Enabled = !_viewMode.Key.Equals("daterange");

            if (_viewMode.Key.Equals("day"))
                lblToday.Text = string.Format("{0:dddd}, {0:d}", _dateFrom);
            else
                lblToday.Text = string.Format(Lang.daterange_display, _dateFrom, _dateTo);

            try
            {
                LoadReport();
            }
            catch (Exception ex)
            {
                WriteLog(Name, "LoadReport", ex.ToAllMessages());
                new frmOK(ex.ToAllMessages(), "").ShowDialog();
            }
        }

        private void Step(int direction)
        {
            var anchor = _viewMode.Value;
            switch (_viewMode.Key)
            {
                case "day":
                    anchor = anchor.AddDays(direction);
                    break;
                case "week":
                    anchor = anchor.AddDays(7 * direction);
                    break;
                case "month":
                    anchor = anchor.GetFirstDayOfMonth().AddMonths(direction);
                    break;
                default:
                    return;
            }
            _viewMode = new KeyValuePair<string, DateTime>(_viewMode.Key, anchor);
            ShowPeriod();
        }

        private void sbtnToday_Click(object sender, EventArgs e)
        {
            _viewMode = new KeyValuePair<string, DateTime>("day", DateTime.Today);
            ShowPeriod();
        }

        private void sbtnWeek_Click(object sender, EventArgs e)
        {
            _viewMode = new KeyValuePair<string, DateTime>("week", DateTime.Today);
            ShowPeriod();
        }

        private void sbtnMonth_Click(object sender, EventArgs e)
        {
            _viewMode = new KeyValuePair<string, DateTime>("month", DateTime.Today);
            ShowPeriod();
        }

        private void sbtnPrev_Click(object sender, EventArgs e)
        {
            Step(-1);
        }

        private void sbtnNext_Click(object sender, EventArgs e)
        {
            Step(1);
        }

        private void sbtnDateRange_Click(object sender, EventArgs e)
        {
            var frm = new frmDateRange();
            frm._dateFrom = _dateFrom;
            frm._dateTo = _dateTo;
            frm.ShowDialog();
            if (frm._IsOK)
            {
                LoadRange((DateTime)frm._dateFrom, (DateTime)frm._dateTo);
            }
        }

        private void sbtnPrint_Click(object sender, EventArgs e)
        {
            Print();
        }

        /// <summary>
        /// The lines the Print button puts on paper: by default the title, the period and every
        /// grid of the report as its columns show it.
        /// </summary>
        public virtual List<string[]> PrintLines()
        {
            var lines = new List<string[]>();
            lines.Add(new[] { Text });
            lines.Add(new[] { lblToday.Text });
            foreach (var view in PrintViews())
            {
                lines.Add(new string[0]);
                lines.AddRange(GridLines(view));
            }
            if (lblTotal.Text.HasValue())
            {
                lines.Add(new string[0]);
                lines.Add(new[] { lblTotal.Text });
            }
            return lines;
        }

        /// <summary>
        /// The grids a report prints.
        /// </summary>
        protected virtual IEnumerable<GridView> PrintViews()
        {
            return Enumerable.Empty<GridView>();
        }

        /// <summary>
        /// A grid's header and rows as the cells show them, visible columns in their order.
        /// </summary>
        public static List<string[]> GridLines(GridView view)
        {
            var columns = view.Columns.Where(i => i.Visible).OrderBy(i => i.VisibleIndex).ToList();
            var lines = new List<string[]>();
            lines.Add(columns.Select(i => i.Caption.HasValue() ? i.Caption : i.FieldName).ToArray());
            for (int row = 0; row < view.DataRowCount; row++)
            {
                lines.Add(columns.Select(i => view.GetRowCellDisplayText(row, i)).ToArray());
            }
            return lines;
        }

        /// <summary>
        /// Prints PrintLines on the report printer (Globals.PrinterReport), page after page.
        /// With the report printer turned off in the settings nothing is printed.
        /// </summary>
        public void Print()
        {
            if (!Globals.PrinterReportEnable)
            {
                new frmOK(Lang.printer_report_disable, "").ShowDialog();
                return;
            }
            try
            {
                using (var document = PrintDocument())
                {
                    document.Print();
                }
            }
            catch (Exception ex)
            {
                WriteLog(Name, "Print", ex.ToAllMessages());
                new frmOK(ex.ToAllMessages(), "").ShowDialog();
            }
        }

        /// <summary>
        /// The document Print sends: each line's cells spread over the page width, the first
        /// cell left and the others right aligned.
        /// </summary>
        public PrintDocument PrintDocument()
        {
            var lines = PrintLines();
            var document = new PrintDocument();
            document.DocumentName = Text;
            if (Globals.PrinterReport.HasValue())
                document.PrinterSettings.PrinterName = Globals.PrinterReport;
            int next = 0;
            document.PrintPage += (s, ev) =>
            {
                using (var font = new Font("Tahoma", 9))
                {
                    var bounds = ev.MarginBounds;
                    float y = bounds.Top;
                    float height = font.GetHeight(ev.Graphics) + 2;
                    while (next < lines.Count && y + height <= bounds.Bottom)
                    {
                        var cells = lines[next++];
                        if (cells.Length > 0)
                        {
                            float width = (float)bounds.Width / cells.Length;
                            for (int i = 0; i < cells.Length; i++)
                            {
                                var rect = new RectangleF(bounds.Left + i * width, y, width, height);
                                ev.Graphics.DrawString(cells[i] ?? "", font, Brushes.Black, rect, i == 0 ? PrintText.TextLeft : PrintText.TextRight);
                            }
                        }
                        y += height;
                    }
                    ev.HasMorePages = next < lines.Count;
                }
            };
            return document;
        }
    }
}
