/*
 * Shows a day's status-4 orders as a grid of ticket tiles, one row per employee, beside a paged
 * column of employee buttons. Load sets the day to today and calls LoadEmployee. LoadEmployee
 * pages the non-deleted cached employees, stores the page's ids in ArrayID and then calls
 * LoadTicket with them. LoadTicket clears and rebuilds the ticket panel for DateView. The day
 * buttons change DateView and call LoadTicket again with the same ArrayID, while the paging
 * buttons go back through LoadEmployee.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using LanviRix.Forms.Base;
using Tai;
using Tai.Core.Domain.Employees;
using Tai.Core.Domain.Orders;

namespace LanviRix.Forms.Modules.Tracker
{
    public partial class frmBooking : frmBaseSmall
    {
        /// <summary>
        /// Paging state for the employee column; _pageTechCurrent is 1-based and LoadEmployee
        /// clamps it between 1 and _pageTechTotal.
        /// </summary>
        int _TechTotal, _pageTechCurrent = 1, _pageTechTotal;
        public bool isLoaded = false;

        /// <summary>
        /// DateView is the day whose tickets are shown; ArrayID holds the ids of the employees on
        /// the current page, and the day buttons reuse it to redraw the same rows.
        /// </summary>
        DateTime DateView;
        int[] ArrayID;

        public frmBooking()
        {
            InitializeComponent();
            WindownState();
            FormBorderStyle = FormBorderStyle.None;
        }

        void frmList_Load(object sender, EventArgs e)
        {
            // Must be set before LoadEmployee, since that method ends by calling LoadTicket, which
            // reads DateView.
            DateView = DateTime.Today;
            LoadEmployee();
        }

        void LoadEmployee()
        {
            // unit position
            int unitPos = 1;
            // One slot per 60 pixels of height, minus one slot; at the designer height of 566 this
            // gives 566/60 - 1 = 8 employees per page. pageNumber must be positive, so the panel
            // needs to be at least 120 pixels tall.
            int rowPos = (fLayoutEmployee.Height / 60) - 1;
            int pageNumber = unitPos * rowPos;

            var target = _Di._employeeService.GetListFromCache().Where(i => !i.Deleted);

            _TechTotal = target.Count();
            // Ceiling division: 20 employees at 8 per page give 2 full pages plus a remainder of
            // 4, so 3 pages.
            _pageTechTotal = (_TechTotal / pageNumber) + (_TechTotal % pageNumber > 0 ? 1 : 0);

            // Pulls the page back into range after the employee count changes or after
            // sbtnTechNext_Click has stepped past the last page.
            if (_pageTechCurrent > _pageTechTotal)
                _pageTechCurrent = _pageTechTotal;
            else if (_pageTechCurrent < 1)
                _pageTechCurrent = 1;

            // Each arrow button is passed whether a page exists in its direction.
            ButtonArrow(ref sbtnTechNext, _pageTechCurrent < _pageTechTotal);
            ButtonArrow(ref sbtnTechPrev, _pageTechCurrent > 1);

            fLayoutEmployee.Controls.Clear();

            // Each button is 59 high with a 1-pixel bottom margin, filling the 60-pixel slot used
            // above to size the page.
            int itemWidth = (fLayoutEmployee.Width / unitPos) - 4,
                itemHeight = 59;

            var lst = target.Skip((_pageTechCurrent - 1) * pageNumber).Take(pageNumber);
            foreach (var item in lst)
            {
                SimpleButton btn = new SimpleButton();
                btn.Margin = new Padding(0, 0, 0, 1);
                btn.Tag = item.Id;
                btn.Text = DisplayName(item, false);
                btn.Width = itemWidth;
                btn.Height = itemHeight;
                btn.Font = new System.Drawing.Font("Tahoma", 11f);
                btn.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
                btn.BackColor = System.Drawing.Color.Silver;
                btn.ForeColor = GetColor("#000000");
                fLayoutEmployee.Controls.Add(btn);
            }

            // Same order as the buttons, so ticket row n belongs to the nth employee button.
            ArrayID = lst.Select(i => i.Id).ToArray();

            LoadTicket(ArrayID);
        }

        void sbtnTechPrev_Click(object sender, EventArgs e)
        {
            if (_pageTechCurrent <= 1) return;
            _pageTechCurrent--;
            LoadEmployee();
        }

        void sbtnTechNext_Click(object sender, EventArgs e)
        {
            // No upper check here; LoadEmployee clamps an overshoot back to the last page.
            _pageTechCurrent++;
            LoadEmployee();
        }

        void OnSelectedEmployee(object sender, EventArgs e)
        {
            var button = (SimpleButton)sender;
            SetActiveCategory(button);
        }

        /// <summary>
        /// Resets every employee button to silver on black, then gives only controlActive the
        /// highlight colours.
        /// </summary>
        void SetActiveCategory(Control controlActive)
        {
            foreach (Control item in fLayoutEmployee.Controls)
            {
                if (item is SimpleButton)
                {
                    item.BackColor = System.Drawing.Color.Silver;
                    item.ForeColor = GetColor("#000000");
                }
            }
            controlActive.BackColor = GetColor("#0000C0");
            controlActive.ForeColor = GetColor("#FF0000");
        }

        void LoadTicket(int[] employeeID)
        {
            lblDate.Text = string.Format("{0:d}", DateView);

            // The window starts one minute before DateView and ends at the start of the next day,
            // with both bounds inclusive. For a day D at midnight it spans 23:59 the evening
            // before through 00:00 of D+1.
            DateTime dFrom = DateView.AddMinutes(-1), dTo = DateView.AddDays(1);

            var target = _Di._orderService.GetList(
                string.Format(" WHERE [Status] = 4 AND [CreatedDate] >= '{0}' AND [CreatedDate] <= '{1}' ",
                StringExtensions.DateTimeSQL(dFrom), StringExtensions.DateTimeSQL(dTo)));

            // Keeps only orders with a detail line for one of the page's employees; a null
            // EmployeeID counts as 0. With an empty array no filter is applied, but the loop below
            // then draws no rows.
            if (employeeID.Length > 0)
                target = target.Where(i => i.OrderDetails.Any(d => employeeID.Contains(d.EmployeeID ?? 0)));
            
            flTicket.Controls.Clear();
            // _stripWidth is the strip width in pixels. It starts at the panel width so the strip
            // never gets narrower than the visible area.
            int _rWidth = 0, _stripWidth = panel1.Width;

            // Y position of the current employee row; y = 0 is kept for the numbered header, so
            // the first employee row sits at y = 60.
            int _unit = 60;

            foreach (int empID in employeeID)
            {
                var lst = target.Where(i => i.OrderDetails.Any(d => d.EmployeeID == empID));
                decimal _sum = 0;

                int _rWidthO = 0;

                // Room for the row's tickets plus two more 71-pixel slots. An employee with 5
                // tickets needs (5+2)*71 = 497 pixels, which widens the strip only if it exceeds
                // the current width.
                _rWidthO = (lst.Count() + 2) * 71 ;
                if (_rWidthO > _stripWidth)
                    _stripWidth = _rWidthO;

                foreach (var item in lst)
                {
                    var _data = new List<string>();
                    // Adds each payment code at most once, in the order C, CC, GC, CH; an order
                    // paid by cash and credit shows "C,CC".
                    if (item.OrderPayments.Where(i => i.Type.Equals("cash")).Any())
                        _data.Add("C");
                    if (item.OrderPayments.Where(i => i.Type.Equals("credit")).Any())
                        _data.Add("CC");
                    if (item.OrderPayments.Where(i => i.Type.Equals("giftcard")).Any())
                        _data.Add("GC");
                    if (item.OrderPayments.Where(i => i.Type.Equals("check")).Any())
                        _data.Add("CH");

                    var _types = string.Join(",", _data);

                    // Only this employee's lines count toward the tile amount, and lines of type
                    // "C" are left out. For example, quantity 2 at price 10.00 with tax 0.80 adds
                    // 21.60.
                    var details = item.OrderDetails.Where(i => i.EmployeeID == empID && !i.Type.Equals("C"));

                    var _amount = details.Sum(o => o.Qualtity * (o.Price + o.Tax));
                    _sum += _amount;

                    Button btnItem = new Button();
                    btnItem.Location = new System.Drawing.Point(_rWidth, _unit);
                    // OnSelectedTicket reads the order id back from Tag.
                    btnItem.Tag = item.Id;
                    btnItem.Text = string.Format("#{0}\n${1:#,##0.00}\n{2}", item.Id, _amount, _types);
                    btnItem.Width = 70;
                    btnItem.Height = 59;
                    btnItem.Margin = new Padding(0, 0, 1, 1);
                    btnItem.FlatStyle = FlatStyle.Flat;
                    btnItem.FlatAppearance.BorderColor = GetColor("#F4A460");
                    btnItem.BackColor = GetColor("#F4A460");
                    btnItem.ForeColor = GetColor("#000000");

                    btnItem.Click += OnSelectedTicket;

                    flTicket.Controls.Add(btnItem);

                    _rWidth += 71;
                }

                // The TOTAL tile follows the last ticket in the row; it has an empty Tag and no
                // Click handler.
                if (lst.Count() > 0)
                {
                    Button btnTotal = new Button();
                    btnTotal.Location = new System.Drawing.Point(_rWidth, _unit);
                    btnTotal.Tag = "";
                    btnTotal.Text = string.Format("{0}\n${1:#,##0.00}", "TOTAL", _sum);
                    btnTotal.Width = 70;
                    btnTotal.Height = 59;
                    btnTotal.Margin = new Padding(0, 0, 1, 1);
                    btnTotal.FlatStyle = FlatStyle.Flat;
                    btnTotal.FlatAppearance.BorderColor = GetColor("#F4A460");
                    btnTotal.BackColor = GetColor("#2CFC2D");
                    btnTotal.ForeColor = GetColor("#000000");

                    flTicket.Controls.Add(btnTotal);
                }

                // Each employee row starts again at the left edge.
                _rWidth = 0;

                _unit += 60;
            }

            // Number of 71-pixel columns that fit the strip; at the panel width of 1098 this gives
            // 15 numbered header labels.
            int _count = _stripWidth / 71;

            _rWidth = 0;
            _unit = 0;
            for (int time = 1; time <= _count; time++)
            {
                Label btnTime = new Label();
                btnTime.Location = new System.Drawing.Point(_rWidth, _unit);
                btnTime.Tag = "";
                btnTime.Text = string.Format("{0}", time);
                btnTime.Width = 70;
                btnTime.Height = 59;
                btnTime.Margin = new Padding(0, 0, 1, 1);
                btnTime.FlatStyle = FlatStyle.Flat;
                btnTime.BackColor = System.Drawing.Color.WhiteSmoke;
                btnTime.ForeColor = System.Drawing.Color.Black;
                btnTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                btnTime.Font = new System.Drawing.Font("Tahoma", 12, System.Drawing.FontStyle.Bold);
                flTicket.Controls.Add(btnTime);
                _rWidth += 71;
            }
            // When the strip is wider than panel1, panel1's AutoScroll lets the user scroll across
            // it.
            flTicket.Width = _stripWidth;
        }

        void OnSelectedTicket(object sender, EventArgs e)
        {
            Button button = (Button)sender;

            // Resets the shared order form, gives it the id parsed from the tile's Tag and shows
            // it modally, so this form waits until it closes.
            _Form.frmOrder.Reset();
            _Form.frmOrder._orderID = button.Tag.GetString().ToInt();
            _Form.frmOrder.ShowDialog();
        }
        
        void sbtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        void sbtnToday_Click(object sender, EventArgs e)
        {
            // The day buttons change only DateView and redraw the tickets for the current employee
            // page; the employee list is not reloaded.
            DateView = DateTime.Today;
            LoadTicket(ArrayID);
        }

        void sbtnDayPrev_Click(object sender, EventArgs e)
        {
            DateView = DateView.AddDays(-1);
            LoadTicket(ArrayID);
        }

        void sbtnDayNext_Click(object sender, EventArgs e)
        {
            DateView = DateView.AddDays(1);
            LoadTicket(ArrayID);
        }
    }
}
