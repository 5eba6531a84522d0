/*
 * Shows saved batch-close records for a chosen period in a paged grid, and lets the user send a
 * new batch-close request. The fields _viewMode, _dateFrom and _dateTo hold the selected period,
 * and _pageOrderCurrent holds the page. Each navigation handler rewrites these fields and then
 * calls LoadBatch, which turns the period into a from/to range, queries the batch request service,
 * clamps the page and binds one page of reformatted rows. A period button calls ToggleButton
 * before enabling its own prev/next pair, so only one pair is active at a time. A successful batch
 * close is inserted through the same service, and the grid is then reloaded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Tai;
using Tai.Services;
using Tai.Repositories;
using Tai.Core;
using Tai.Core.Domain;
using Tai.Core.Domain.Orders;
using DevExpress.XtraGrid.Columns;
using LanviRix.Forms.Base;
using LanviRix.Localization;
using LanviRix.Helpers;
using System.Collections.Concurrent;
using System.Net.Http;
using System.Net.Http.Headers;

using Newtonsoft.Json;
using LanviRix.Forms.Modules.Orders;
using POSLink;
using LanviRix.Forms.Modules.POSLinks;

namespace LanviRix.Forms.Modules.Owner
{
    public partial class frmBatchRequest : frmBaseReport
    {

        /// <summary>
        /// Page count from the last LoadBatch; it never drops below 1, because an empty result
        /// still counts as one page.
        /// </summary>
        int _pageOrderTotal = 0;
        /// <summary>
        /// Key selects the period kind (day, week, biweek, semimonth, month, daterange) and Value
        /// is its start date; for daterange the Value is ignored and _dateFrom/_dateTo are read
        /// instead.
        /// </summary>
        public System.Collections.Generic.KeyValuePair<string, DateTime> _viewMode = new System.Collections.Generic.KeyValuePair<string, DateTime>("day",DateTime.Today);
        /// <summary>
        /// One-based page index; the next and prev buttons change it, and LoadBatch clamps it into
        /// 1.._pageOrderTotal.
        /// </summary>
        int _pageOrderCurrent = 1;
        /// <summary>
        /// Bounds confirmed in the date range dialog; LoadBatch reads them only while the key is
        /// daterange.
        /// </summary>
        DateTime _dateFrom = DateTime.Today;
        DateTime _dateTo = DateTime.Today;
      
        public frmBatchRequest()
        {
            InitializeComponent();

            WindownState();
            FormBorderStyle = FormBorderStyle.None;
        }

        public bool isLoaded = false;
        /// <summary>
        /// Starts the clock, clears every navigation pair, selects the current day the same way
        /// sbtnDay_Click does, and loads the first page, all inside the suspend/resume pair.
        /// </summary>
        private void frmBatchRequest_Load(object sender, EventArgs e)
        {
            SuspendUpdate.SuspendTN(this);

            {
                // The batch-close button works only when POSLink is enabled; its click handler
                // checks the same flag again.
                sbtnAddTicket.Enabled = Globals.POSLinkEnable;

            }

            timerClock.Start();
            ToggleButton();

            sbtnDayPrev.Enabled = true;
            sbtnDayNext.Enabled = true;
            sbtnDay.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;

            _pageOrderCurrent = 1;
            _viewMode = new System.Collections.Generic.KeyValuePair<string, DateTime>("day", DateTime.Today);

            LoadBatch();
            SuspendUpdate.ResumeTN(this, 0);
        }

        /// <summary>
        /// Turns the view mode into a start and end time, sets the header label, fetches every
        /// matching record with the newest id first, then binds only the current page.
        /// </summary>
        private void LoadBatch()
        {
            // Both arrows are reset here; ButtonArrow below sets each one from whether another
            // page exists in that direction.
            sbtnOrderNext.Enabled = false;
            sbtnOrderPrev.Enabled = false;

            // Default range is today; a key that matches no branch below keeps it.
            DateTime fdate = DateTime.Today;
            DateTime tdate = fdate.ToEndOfTheDay();
            if (_viewMode.Key == "daterange")
            {
                fdate = _dateFrom;
                tdate = _dateTo.ToEndOfTheDay();
            }
            else if (_viewMode.Key == "day")
            {
                fdate = _viewMode.Value;
                tdate = _viewMode.Value.ToEndOfTheDay();
            }
            else if (_viewMode.Key == "week")
            {
                fdate = _viewMode.Value;
                tdate = _viewMode.Value.GetLastDayOfWeek().ToEndOfTheDay();
            }
            else if (_viewMode.Key == "biweek")
            {
                fdate = _viewMode.Value;
                // A biweek covers fourteen days, from the start through start plus 13 days, e.g. a
                // start on the 1st covers through the 14th.
                tdate = _viewMode.Value.AddDays(13).ToEndOfTheDay();
            }
            else if (_viewMode.Key == "semimonth")
            {
                fdate = _viewMode.Value;
                // A period starting on the 1st ends on the 15th (1 + 14); any other start runs to
                // the last day of its month, e.g. a start on the 16th covers the 16th through
                // month end.
                if (fdate.Day == 1)
                {
                    tdate = (_viewMode.Value.AddDays(14)).ToEndOfTheDay();
                }
                else
                {
                    tdate = _viewMode.Value.GetLastDayOfMonth().ToEndOfTheDay();
                }
            }
            else if (_viewMode.Key == "month")
            {
                fdate = _viewMode.Value;
                tdate = (_viewMode.Value.GetLastDayOfMonth()).ToEndOfTheDay();
            }
            
            // Single-day modes show the weekday and short date, daterange uses the localized
            // pattern, and every other mode shows its start and end dates.
            if (_viewMode.Key.Equals("today") || _viewMode.Key.Equals("day"))
            {
                lblToday.Text = string.Format("{0:dddd}, {0:d}", _viewMode.Value);
            }
            else if (_viewMode.Key.Equals("daterange"))
            {
                lblToday.Text = string.Format(Lang.daterange_display, fdate, tdate);
            }
            else
            {
                lblToday.Text = string.Format("{0:d} - {1:d}", fdate, tdate);
            }
            // Rows per page come from the grid height at 50 pixels per row after 50 pixels of
            // header, e.g. a height of 597 gives (597 - 50) / 50 = 10 rows.
            int perpage = (gvOrder.Height - 50) / 50;
            // Both date bounds are inclusive, and rows come back ordered by Id descending, so page
            // 1 holds the newest ids.
            var PAXBathRequests = (IEnumerable<PAXBathRequest>)_Di._paxBathRequestService.GetList(string.Format( " WHERE [CreatedDate] >= '{0}' AND [CreatedDate] <= '{1}' " , fdate.DateTimeSQL(), tdate.DateTimeSQL() ) , " ORDER BY [Id] DESC");

            int orderTotal = (PAXBathRequests.Count());
            // Ceiling division: 23 rows at 10 per page gives 2 + 1 = 3 pages, 20 rows gives
            // exactly 2, and no rows gives 1, so the clamp below never sets page 0.
            _pageOrderTotal = (orderTotal == 0) ? 1 : ((orderTotal / perpage) + ((orderTotal % perpage > 0) ? 1 : 0));
            gvOrder.DataSource = null;
            // Clamping covers the next button, which increments without a bound check, and a new
            // range that has fewer pages than the current index.
            if (_pageOrderCurrent > _pageOrderTotal)
            {
                _pageOrderCurrent = _pageOrderTotal;
            }
            else if (_pageOrderCurrent < 1)
            {
                _pageOrderCurrent = 1;
            }
            this.ButtonArrow(ref sbtnOrderNext, (_pageOrderCurrent < _pageOrderTotal));
            this.ButtonArrow(ref sbtnOrderPrev, (_pageOrderCurrent > 1));


            // Skip/Take picks the rows of the current page; ToList materializes them before they
            // are copied.
            IEnumerable<PAXBathRequest> datasource = PAXBathRequests
            .Skip((_pageOrderCurrent - 1) * perpage)
           .Take(perpage).ToList();

            // Each record is copied into a new instance whose amount strings become dollar text
            // (the value divided by 100, e.g. 12345 becomes $123.45), so the fetched records keep
            // their raw amounts; ResultCode, ResultTxt, Message and ExtData are not copied.
            List<PAXBathRequest> _drinksByPage2 = new List<PAXBathRequest>();
            foreach (var di in datasource)
            {

                _drinksByPage2.Add(new PAXBathRequest
                {
                    Id = di.Id,
                    CreatedDate = di.CreatedDate,
                    CreditCount = di.CreditCount,
                    CreditAmount = string.Format("${0:0.00}", ((di.CreditAmount.ToDecimal()) / 100)),
                    DebitCount = di.DebitCount,
                    DebitAmount = string.Format("${0:0.00}", ((di.DebitAmount.ToDecimal()) / 100)),
                    EBTCount = di.EBTCount,
                    EBTAmount = string.Format("${0:0.00}", ((di.EBTAmount.ToDecimal()) / 100)),
                    GiftCount = di.GiftCount,
                    GiftAmount = string.Format("${0:0.00}", ((di.GiftAmount.ToDecimal()) / 100)),
                    LoyaltyCount = di.LoyaltyCount,
                    LoyaltyAmount = string.Format("${0:0.00}", ((di.LoyaltyAmount.ToDecimal()) / 100)),
                    CashCount = di.CashCount,
                    CashAmount = string.Format("${0:0.00}", ((di.CashAmount.ToDecimal()) / 100)),
                    CheckCount = di.CheckCount,
                    CheckAmount = string.Format("${0:0.00}", ((di.CheckAmount.ToDecimal()) / 100)),
                    Timestamp = di.Timestamp,
                    TID = di.TID,
                    MID = di.MID,
                    HostTraceNumber = di.HostTraceNumber,
                    BatchNum = di.BatchNum,
                    AuthCode = di.AuthCode,
                    HostCode = di.HostCode,
                    HostResponse = di.HostResponse
                });
            }


            gvOrder.DataSource = _drinksByPage2;
        }

        /// <summary>
        /// Disables the prev/next pairs for day, week and biweek and restores their default style;
        /// each period handler calls this first and then re-enables only its own pair.
        /// </summary>
        void ToggleButton()
        {
            sbtnDayNext.Enabled = false;
            sbtnDayPrev.Enabled = false;
            sbtnDay.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;

            sbtnWeekNext.Enabled = false;
            sbtnWeekPrev.Enabled = false;
            sbtnWeek.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;

        
            sbtnBiWeekNext.Enabled = false;
            sbtnBiWeekPrev.Enabled = false;
            sbtnBiWeek.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
        }

        private void sbtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// There is no upper bound check here; LoadBatch pulls the page back to the last one.
        /// </summary>
        private void sbtnOrderNext_Click(object sender, EventArgs e)
        {
            _pageOrderCurrent++;
            LoadBatch();
        }

        private void sbtnOrderPrev_Click(object sender, EventArgs e)
        {
            if (_pageOrderCurrent > 1)
            {
                _pageOrderCurrent--;
                LoadBatch();
            }
        }

        /// <summary>
        /// Only a confirmed dialog changes the mode, so cancelling keeps the current view; the page
        /// index is not reset here, and LoadBatch clamps it to the new range.
        /// </summary>
        private void sbtnDateRange_Click(object sender, EventArgs e)
        {
            Tools.frmDateRange frm = new Tools.frmDateRange();
            frm.ShowDialog();
            if (frm._IsOK)
            {
                ToggleButton();
                _dateFrom = (DateTime)frm._dateFrom;
                _dateTo = (DateTime)frm._dateTo;

                _viewMode = new System.Collections.Generic.KeyValuePair<string, DateTime>("daterange", DateTime.Today);


                LoadBatch();
            }
        }

        /// <summary>
        /// Returns to today in day mode at page 1, and enables only the day prev/next pair.
        /// </summary>
        private void sbtnDay_Click(object sender, EventArgs e)
        {
            ToggleButton();

            sbtnDayPrev.Enabled = true;
            sbtnDayNext.Enabled = true;
            sbtnDay.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;

            _pageOrderCurrent = 1;
            _viewMode = new System.Collections.Generic.KeyValuePair<string, DateTime>("day", DateTime.Today);
            LoadBatch();
        }


        /// <summary>
        /// Steps the current day back by one; the button is enabled only in day mode, so Value
        /// holds a single day at this point.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            _pageOrderCurrent = 1;
            _viewMode = new System.Collections.Generic.KeyValuePair<string, DateTime>("day", _viewMode.Value.AddDays(-1));
            LoadBatch();
        }

        /// <summary>
        /// Steps the current day forward by one, with the same day-mode precondition as the
        /// previous-day handler.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            _pageOrderCurrent = 1;
            _viewMode = new System.Collections.Generic.KeyValuePair<string, DateTime>("day", _viewMode.Value.AddDays(1));
            LoadBatch();
        }

        private void sbtnWeek_Click(object sender, EventArgs e)
        {
            ToggleButton();

            sbtnWeekPrev.Enabled = true;
            sbtnWeekNext.Enabled = true;
            sbtnWeek.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;


            _pageOrderCurrent = 1;
            // Start of the current week; on a Sunday, if the helper returns a date after today,
            // the start moves back 7 days so today falls inside the shown week.
            DateTime a = DateTime.Today.GetFirstDayOfWeek();
            if (DateTime.Today.DayOfWeek == DayOfWeek.Sunday && a > DateTime.Today) //case sunday = first day
            {
                a = a.AddDays(-7);
            }
            _viewMode = new System.Collections.Generic.KeyValuePair<string, DateTime>("week", a);
            LoadBatch();
        }

        private void sbtnWeekPrev_Click(object sender, EventArgs e)
        {
            _pageOrderCurrent = 1;
            // Shifts the week start by seven days; this pair is enabled only after sbtnWeek_Click
            // has set week mode.
            _viewMode = new System.Collections.Generic.KeyValuePair<string, DateTime>("week", _viewMode.Value.AddDays(-7));
            LoadBatch();
        }

        private void sbtnWeekNext_Click(object sender, EventArgs e)
        {
            _pageOrderCurrent = 1;
            _viewMode = new System.Collections.Generic.KeyValuePair<string, DateTime>("week", _viewMode.Value.AddDays(7));
            LoadBatch();
        }





        private void sbtnBiWeek_Click(object sender, EventArgs e)
        {
            ToggleButton();
            sbtnBiWeekPrev.Enabled = true;
            sbtnBiWeekNext.Enabled = true;
            sbtnBiWeek.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;



            _pageOrderCurrent = 1;
            // Weeks are paired by number: an even week starts one week earlier, so both weeks of a
            // pair share one start date, e.g. weeks 9 and 10 both start at week 9's first day.
            int weeknumber = DateTime.Today.GetWeekNumber();
            if (weeknumber % 2 == 0)
            {
                _viewMode = new System.Collections.Generic.KeyValuePair<string, DateTime>("biweek", DateTime.Today.GetFirstDayOfWeek().AddDays(-7));
            }
            else
            {
                _viewMode = new System.Collections.Generic.KeyValuePair<string, DateTime>("biweek", DateTime.Today.GetFirstDayOfWeek());
            }

            LoadBatch();
        }

        private void sbtnBiWeekPrev_Click(object sender, EventArgs e)
        {
            _pageOrderCurrent = 1;
            // Moves by whole fourteen-day periods, which keeps the same week pairing.
            _viewMode = new System.Collections.Generic.KeyValuePair<string, DateTime>("biweek", _viewMode.Value.AddDays(-14));
            LoadBatch();
        }

        private void sbtnBiWeekNext_Click(object sender, EventArgs e)
        {
            _pageOrderCurrent = 1;
            _viewMode = new System.Collections.Generic.KeyValuePair<string, DateTime>("biweek", _viewMode.Value.AddDays(14));
            LoadBatch();
        }

      

        /// <summary>
        /// Runs once a second (the designer sets a 1000 ms interval) after Load starts the timer.
        /// </summary>
        private void timerClock_Tick(object sender, EventArgs e)
        {
            lblClock.Text = DateTime.Now.ToLongTimeString();

        }

        /// <summary>
        /// Asks for confirmation and runs the batch close dialog; only result code 000000 stores
        /// the response and reloads, any other code is shown with its text and nothing is stored,
        /// and a null response does nothing.
        /// </summary>
        private void sbtnAddTicket_Click(object sender, EventArgs e)
        {
            if (Globals.POSLinkEnable)
            {

                frmYesNo frm = new frmYesNo("Are you sure send BathClose Request?", "");
                frm.ShowDialog();
                if (frm._IsOK)
                {
                    frmBatchClose frmPayment = new frmBatchClose();
                    frmPayment.ShowDialog();
                    if (frmPayment._response != null)
                    {
                        BatchResponse response = frmPayment._response;
                        if (response.ResultCode == "000000")
                        {
                            // Amount fields are stored exactly as received, because LoadBatch
                            // divides them by 100 for display; formatting them here would break
                            // that step.
                            PAXBathRequest PAXBathRequest = new PAXBathRequest()
                            {
                                CreatedDate = DateTime.Now,
                                ResultCode = response.ResultCode,
                                ResultTxt = response.ResultTxt,
                                CreditCount = response.CreditCount,
                                CreditAmount = response.CreditAmount,
                                DebitCount = response.DebitCount,
                                DebitAmount = response.DebitAmount,
                                EBTCount = response.EBTCount,
                                EBTAmount = response.EBTAmount,
                                GiftCount = response.GiftCount,
                                GiftAmount = response.GiftAmount,
                                LoyaltyCount = response.LoyaltyCount,
                                LoyaltyAmount = response.LoyaltyAmount,
                                CashCount = response.CashCount,
                                CashAmount = response.CashAmount,
                                CheckCount = response.CHECKCount,
                                CheckAmount = response.CHECKAmount,
                                Timestamp = response.Timestamp,
                                TID = response.TID,
                                MID = response.MID,
                                HostTraceNumber = response.HostTraceNum,
                                BatchNum = response.BatchNum,
                                AuthCode = response.AuthCode,
                                HostCode = response.HostCode,
                                HostResponse = response.HostResponse,
                                Message= response.Message,
                                ExtData= response.ExtData
                                
                            };
                            _Di._paxBathRequestService.Insert(PAXBathRequest);


                            new frmOK(response.Message, "").ShowDialog();

                            // Reloads with the current mode and page, so the new record shows up
                            // if its creation time falls inside the displayed range.
                            LoadBatch();
                        }
                        else new frmOK(response.ResultCode + ": " + response.ResultTxt, "").ShowDialog();
                    }


                }
            }
        }

        /// <summary>
        /// Opens the card history form modally; nothing here depends on its result.
        /// </summary>
        private void sbtnHistory_Click(object sender, EventArgs e)
        {
            frmCreditCardHistory a = new frmCreditCardHistory();
            a.ShowDialog();
        }
    }
}
