/*
 * Shows a sales summary as HTML in the left browser pane and lets the user pick a today, day, week
 * or month period from the bottom bar, with previous and next buttons stepping through that
 * period. The shared _viewMode field holds the mode name and an anchor date; each handler rewrites
 * it and then calls LoadReport with a range running from one minute before the period's start to
 * one day after its last day. The Day, Week and Month check buttons act as one exclusive group:
 * ToggleButton clears them all and disables every step button, then the chosen handler re-checks
 * its own button and enables its pair. Today is cleared separately, by setting cbtnToday.Checked
 * to false.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Tai;

namespace LanviRix.Forms.Reports
{
    public partial class frmReport : Base.frmBaseTool
    {
        /// <summary>
        /// Starts in today mode, anchored at the date when the form is constructed. The step
        /// handlers derive the next anchor from Value, so it must always hold the period currently
        /// shown.
        /// </summary>
        public KeyValuePair<string, DateTime> _viewMode = new KeyValuePair<string, DateTime>("today", DateTime.Today);
        public frmReport()
        {
            InitializeComponent();
            // Removes the border and title bar, which leaves btnExit as the on-form way to close
            // the window.
            FormBorderStyle = FormBorderStyle.None;
        }
        //----------------------------------------------------
        // Load Report
        //----------------------------------------------------
        private void LoadReport(DateTime start, DateTime end)
        {
            // Assigning DocumentText makes the left browser render this HTML, replacing the
            // previous report each call. Both {total_gift} tokens become 0 formatted with
            // #,##0.00, which gives 0.00.
            webBrowser1.DocumentText = @"<p><strong>Total Sale Report</strong><br />
Other<br />
{date}</p>

<p>Cash &nbsp; &nbsp; &nbsp; &nbsp; &nbsp; &nbsp;&nbsp;&nbsp; &nbsp;&pound; {total_cash}<br />
Credit Card &nbsp; &nbsp; &nbsp; &nbsp;&nbsp; &nbsp;&pound; {total_credit}<br />
Check &nbsp; &nbsp; &nbsp; &nbsp; &nbsp; &nbsp; &nbsp;&nbsp; &nbsp;&pound; {total_check}<br />
-------------------------------------------<br />
<strong>Total($) &nbsp; &nbsp; &nbsp; &nbsp;&nbsp;&nbsp; &nbsp;&pound; {total_pay}</strong></p>

<p>Gift Certificates &nbsp;&nbsp; &nbsp;&pound; {total_gift}<br />
________________________<br />
<strong>Total(Gross) &nbsp; &nbsp;&nbsp;&nbsp; &nbsp;&pound; {total_gross.}</strong></p>

<p>Services &nbsp; &nbsp;&nbsp;&nbsp; &nbsp;&pound; {services}<br />
Products &nbsp; &nbsp; &nbsp;&nbsp; &nbsp;&pound; {products}<br />
Sale Tax&nbsp;&nbsp; &nbsp;&pound; {saletax}<br />
Misc. Deduct. $&nbsp;&nbsp; &nbsp;&pound; {misc_deduct}<br />
Gift Certificate Sold&nbsp;&nbsp; &nbsp;&pound; {gift_card_sold}<br />
Owner Discount &nbsp;&nbsp; &nbsp;&pound; {owner_discount}<br />
Daily Withdraw&nbsp;&nbsp; &nbsp;-&pound; {daily_withdraw}<br />
Cash Advance&nbsp;&nbsp; &nbsp;&pound; {cash_advance}<br />
Tip(Credit Card)&nbsp;&nbsp; &nbsp;&pound; {tip}<br />
______________________<br />
<strong>Total &nbsp; &nbsp; &nbsp; &nbsp; &nbsp; &nbsp;&nbsp; &nbsp;&pound; {total}</strong></p>

<p>Number Tickets&nbsp;&nbsp; &nbsp; {no_ticket}<br />
Number Customers&nbsp;&nbsp; &nbsp; {no_customer}<br />
New Customers&nbsp;&nbsp; &nbsp; {no_customer_new}<br />
Extra Charges&nbsp;&nbsp; &nbsp;&pound; {extra_change}<br />
Services Discount &nbsp;&nbsp; &nbsp;-&pound; {services_discount}<br />
Products Discount&nbsp;&nbsp; &nbsp;&pound; {product_discount}<br />
Student Discount&nbsp;&nbsp; &nbsp;&pound; {student_discount}<br />
Senior Discount&nbsp;&nbsp; &nbsp;&pound; {senior_discount}</p>

<p>Daily Withdraw Details:<br />
C2 &nbsp; 55435435354 &nbsp; &pound; {services}</p>

<p><strong>Gift Certificate Sold/Receive:</strong><br />
__________________________<br />
<strong>Total &nbsp; &nbsp; &nbsp; &nbsp; &nbsp; &nbsp;&nbsp; &nbsp;&pound;120.00&nbsp;&nbsp; &nbsp;&pound; {total_gift}</strong></p>
".Replace("{total_gift}",string.Format("{0:#,##0.00}", 0));
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmReport_Load(object sender, EventArgs e)
        {
            // Both bounds are today at midnight here, unlike the mode handlers, which widen the
            // range. ToggleButton then clears Day, Week and Month and disables every step button.
            LoadReport(DateTime.Today, DateTime.Today);
            ToggleButton();
        }

        /// <summary>
        /// Does not touch cbtnToday, so the Day, Week and Month handlers uncheck it themselves.
        /// Unchecking Week or Month raises their handlers, which return at the first check.
        /// </summary>
        private void ToggleButton()
        {
            sbtnDayNext.Enabled = false;
            sbtnDayPrev.Enabled = false;
            cbtnDay.Checked = false;

            sbtnMonthNext.Enabled = false;
            sbtnMonthPrev.Enabled = false;
            cbtnMonth.Checked = false;

            sbtnWeekNext.Enabled = false;
            sbtnWeekPrev.Enabled = false;
            cbtnWeek.Checked = false;
        }

        private void cbtnToday_CheckedChanged(object sender, EventArgs e)
        {
            if (!cbtnToday.Checked) return;
            // This must run before _viewMode is set. Unchecking the other check buttons raises
            // their CheckedChanged handlers, which return early once their button is unchecked.
            ToggleButton();
            _viewMode = new KeyValuePair<string, DateTime>("today", DateTime.Today);
            // For an anchor at midnight, the range runs from 23:59 of the previous day to the
            // midnight that ends the day.
            LoadReport(_viewMode.Value.AddMinutes(-1), _viewMode.Value.AddDays(1));

        }

        private void cbtnDay_CheckedChanged(object sender, EventArgs e)
        {
            // The designer attaches this handler to Click rather than CheckedChanged, so the
            // Checked assignments in ToggleButton and below do not call it again.
            if (!cbtnDay.Checked) return;
            ToggleButton();
            cbtnDay.Checked = true;
            sbtnDayPrev.Enabled = true;
            sbtnDayNext.Enabled = true;
            // Unchecking Today raises its handler, which returns at its first check.
            cbtnToday.Checked = false;
            _viewMode = new KeyValuePair<string, DateTime>("day", DateTime.Today);
            LoadReport(_viewMode.Value.AddMinutes(-1), _viewMode.Value.AddDays(1));

        }

        private void sbtnDayPrev_Click(object sender, EventArgs e)
        {
            // Moves the anchor back one day and reloads with the same one-day window that cbtnDay
            // uses.
            _viewMode = new KeyValuePair<string, DateTime>("day", _viewMode.Value.AddDays(-1));
            LoadReport(_viewMode.Value.AddMinutes(-1), _viewMode.Value.AddDays(1));
        }

        private void sbtnDayNext_Click(object sender, EventArgs e)
        {
            _viewMode = new KeyValuePair<string, DateTime>("day", _viewMode.Value.AddDays(1));
            LoadReport(_viewMode.Value.AddMinutes(-1), _viewMode.Value.AddDays(1));
        }

        private void cbtnWeek_CheckedChanged(object sender, EventArgs e)
        {
            if (!cbtnWeek.Checked) return;
            // Detached so that setting Checked to true below does not re-enter this handler and
            // load the report a second time. It is reattached straight after.
            cbtnWeek.CheckedChanged -= cbtnWeek_CheckedChanged;
            ToggleButton();
            cbtnWeek.Checked = true;
            cbtnWeek.CheckedChanged += cbtnWeek_CheckedChanged;
            sbtnWeekPrev.Enabled = true;
            sbtnWeekNext.Enabled = true;
            cbtnToday.Checked = false;
            _viewMode = new KeyValuePair<string, DateTime>("week", DateTime.Today);
            // Both bounds come from today: one minute before GetFirstDayOfWeek's result, up to one
            // day after GetLastDayOfWeek's result.
            LoadReport(_viewMode.Value.GetFirstDayOfWeek().AddMinutes(-1), _viewMode.Value.GetLastDayOfWeek().AddDays(1));
        }

        private void sbtnWeekPrev_Click(object sender, EventArgs e)
        {
            // The anchor becomes the day before the week's first day, which places it in the
            // previous week; the range is then recomputed from that anchor.
            _viewMode = new KeyValuePair<string, DateTime>("week", _viewMode.Value.GetFirstDayOfWeek().AddDays(-1));
            LoadReport(_viewMode.Value.GetFirstDayOfWeek().AddMinutes(-1), _viewMode.Value.GetLastDayOfWeek().AddDays(1));
        }

        private void sbtnWeekNext_Click(object sender, EventArgs e)
        {
            // The anchor becomes the day after the week's last day, placing it in the following
            // week before the range is recomputed.
            _viewMode = new KeyValuePair<string, DateTime>("week", _viewMode.Value.GetLastDayOfWeek().AddDays(1));
            LoadReport(_viewMode.Value.GetFirstDayOfWeek().AddMinutes(-1), _viewMode.Value.GetLastDayOfWeek().AddDays(1));
        }

        private void cbtnMonth_CheckedChanged(object sender, EventArgs e)
        {
            if (!cbtnMonth.Checked) return;
            // Uses the same detach and reattach as cbtnWeek_CheckedChanged, so the re-check below
            // does not re-enter this handler.
            cbtnMonth.CheckedChanged -= cbtnMonth_CheckedChanged;
            ToggleButton();
            cbtnMonth.Checked = true;
            cbtnMonth.CheckedChanged += cbtnMonth_CheckedChanged;
            sbtnMonthPrev.Enabled = true;
            sbtnMonthNext.Enabled = true;
            cbtnToday.Checked = false;
            _viewMode = new KeyValuePair<string, DateTime>("month", DateTime.Today);
            LoadReport(_viewMode.Value.GetFirstDayOfMonth().AddMinutes(-1), _viewMode.Value.GetLastDayOfMonth().AddDays(1));
        }

        private void sbtnMonthPrev_Click(object sender, EventArgs e)
        {
            // The day before the month's first day falls in the previous month, so both range
            // bounds are then taken from that month.
            _viewMode = new KeyValuePair<string, DateTime>("month", _viewMode.Value.GetFirstDayOfMonth().AddDays(-1));
            LoadReport(_viewMode.Value.GetFirstDayOfMonth().AddMinutes(-1), _viewMode.Value.GetLastDayOfMonth().AddDays(1));
        }

        private void sbtnMonthNext_Click(object sender, EventArgs e)
        {
            // The day after the month's last day starts the next month, so repeated clicks move
            // forward one month at a time.
            _viewMode = new KeyValuePair<string, DateTime>("month", _viewMode.Value.GetLastDayOfMonth().AddDays(1));
            LoadReport(_viewMode.Value.GetFirstDayOfMonth().AddMinutes(-1), _viewMode.Value.GetLastDayOfMonth().AddDays(1));
        }
    }
}
