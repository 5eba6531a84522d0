/*
 * Shows today's technicians who are clocked in and not working, one page at a time, and lets the
 * user hand the pending sign-in in _checkSignInID to one of them. LoadTurn filters
 * Globals.EmployeeTodays, adds each technician's turn count and today's service sales from the
 * database, sorts by the configured turn rule and binds the current page to the grid. Clicking a
 * row stores its Id in _techIDSelected. Clicking that row's Status cell runs
 * InitAppointmentSignIn, which attaches the sign-in to an appointment, rewrites the employee's
 * turn fields and can go straight on to checkout through CheckOutSignIn. The public flags and
 * _signInUndo are set just before the form closes.
 */
using Tai;
using Tai.Core.Domain.Appointments;
using Tai.Core.Domain.Employees;
using Tai.Core.Domain.Messages;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using LanviRix.Forms.Base;
using LanviRix.Forms.Main;
using System;
using System.Linq;
using System.Windows.Forms;
using LanviRix.Models.Entity;
using System.Collections.Generic;
using Tai.Core.Domain.Orders;
using LanviRix.Forms.Modules.Orders;
using System.Drawing;
using LanviRix.Localization;
namespace LanviRix.Forms.Modules.Appointments
{
    public partial class frmTurnList : frmBaseTool
    {

        #region Declare

        /// <summary>
        /// _pageTurnTotal is recomputed by every LoadTurn call; _techIDSelected is 0 until a row is
        /// clicked, and gridView1_RowStyle and the Status-cell handler both rely on it.
        /// </summary>
        int _pageTurnTotal = 0, _techIDSelected = 0;

        /// <summary>
        /// The page number is 1-based and may step out of range through the arrow buttons; LoadTurn
        /// pulls it back between 1 and _pageTurnTotal.
        /// </summary>
        int _pageTurnCurrent = 1;

        /// <summary>
        /// Every sign-in action on this form (assigning a technician, removing the sign-in, making
        /// an appointment) does nothing while this is 0 or less.
        /// </summary>
        public int _checkSignInID = 0;

        public bool _isDelete = false;

        public bool _isCheckOut = false;

        public bool _isMakeAppointment = false;

        /// <summary>
        /// Holds what InitAppointmentSignIn changed (employee, sign-in, appointment, whether the
        /// appointment was newly created); Exit and Remove SignIn set it back to null.
        /// </summary>
        public SignInUndoView _signInUndo = null;

        private DevExpress.Utils.Paint.XPaint paint = new DevExpress.Utils.Paint.XPaint();

        #endregion Declared

        #region INIT

        #region As Methods

        public frmTurnList()
        {
            InitializeComponent();
        }
        #endregion As Methods

        #region On Events

        private void frmTurnList_Load(object sender, EventArgs e)
        {
            LoadTurn();
        }

        #region LoadTurn
        /// <summary>
        /// Data for the page comes from three places: the cached Globals.EmployeeTodays for the
        /// technicians, the employee turn table for today's TotalTurn, and order detail lines for
        /// today's sales.
        /// </summary>
        private void LoadTurn()
        {
            var fromDate = DateTime.Today;
            var toDate = DateTime.Today.ToEndOfTheDay();

            // Only technicians who are not working, have a TurnIn time, are not paid by the hour
            // and are not locked make it onto the list.
            var technicians = Globals.EmployeeTodays.Where(i => !i.TurnWork && i.TurnIn != null && !i.ByHour && !i.Locked).OrderBy(i => i.TurnIn).ToList();
            var techID = technicians.Select(i => i.Id).ToList();
            // Adds 0 when no technician qualifies, so the IN ( ... ) lists in both queries below
            // always have at least one value.
            if (!techID.Any()) techID.Add(0);
            var currenDay = fromDate.Date;
            var empTurns = _Di._employeeTurnService.GetList(string.Format(" WHERE [EmployeeID] IS NOT NULL AND [EmployeeID] IN ( {0} ) AND [Date] = '{1}' ", string.Join(",", techID), currenDay.DateSQL())).ToList();
            // Sums only service lines ([Type] = 'S') of orders in status 4 that were created
            // between midnight and the end of today, for the listed technicians.
            var orderDetail = _Di._orderDetailService.GetList(string.Format(@" WHERE [Type] = 'S' AND [OID] IS NOT NULL AND [OID] IN ( SELECT [Id] FROM [ellatra_order] WHERE [Status] = 4 ) 
                                                                        AND [EmployeeID] IS NOT NULL AND [EmployeeID] IN ({0}) 
                                                                        AND [CreatedDate] >= '{1}'
                                                                        AND [CreatedDate] <= '{2}' ", string.Join(",", techID), fromDate.DateTimeSQL(), toDate.DateTimeSQL())).ToList();

            var employeeTurntList = new List<EmployeeTurnView>();
            foreach (var employee in technicians)
            {

                var orderDetailEmployees = orderDetail.Where(o => o.EmployeeID.Value.Equals(employee.Id));

                // Turnover per technician is quantity times price over their lines, for example 2
                // × 15 + 1 × 20 = 50; a technician with no lines gets 0.
                var orderTotalMoney = orderDetailEmployees.Count() > 0 ? orderDetailEmployees.Sum(o => o.Qualtity * o.Price) : 0.00m;

                // Uses the first turn row for the employee, or a new EmployeeTurn when none
                // exists, so TotalTurn takes that object's default value.
                var empTurn = empTurns.Where(i => i.EmployeeID.Value.Equals(employee.Id)).Take(1).SingleOrDefault() ?? new EmployeeTurn();

                employeeTurntList.Add(new EmployeeTurnView
                {
                    Id = employee.Id,
                    FirstName = employee.FirstName,
                    LastName = employee.LastName,
                    NickName = employee.NickName,
                    TurnWork = employee.TurnWork,
                    TurnWorkTime = employee.TurnWorkTime,
                    TurnIn = employee.TurnIn,
                    TurnAvailable = employee.TurnAvailable,
                    Employee = employee,
                    TotalMoney = orderTotalMoney,
                    Order = employee.OrderFirstName,
                    TotalTurn = empTurn.TotalTurn,
                    ClockInFirst = employee.ClockInFirst

                });
            }

            IOrderedEnumerable<EmployeeTurnView> fill = null;

            // With the default sort switched off, the fewest turns come first and ties go by first
            // clock-in; otherwise Globals.SortTurn picks lowest money, earliest TurnIn
            // ("complete"), or earliest TurnWorkTime with TurnIn as tiebreak.
            if (!Globals.TechnicianTurnSortDefault)
            {
                fill = employeeTurntList.Where(i => !i.TurnWork).OrderBy(i => (int)i.TotalTurn).ThenBy(i => i.ClockInFirst);
            }
            else
            {
                if (Globals.SortTurn == "money")
                {
                    fill = employeeTurntList.Where(i => !i.TurnWork).OrderBy(i => i.TotalMoney).ThenBy(i => i.TurnIn);
                }
                else if (Globals.SortTurn == "complete")
                {
                    fill = employeeTurntList.Where(i => !i.TurnWork).OrderBy(i => i.TurnIn);
                }
                else
                {
                    fill = employeeTurntList.Where(i => !i.TurnWork).OrderBy(i => i.TurnWorkTime).ThenBy(i => i.TurnIn);
                }
            }
            List<EmployeeTurnView> listAll = new List<EmployeeTurnView>();
            foreach (var item in fill)
            {
                listAll.Add(item);
            }
            var totalCount = listAll.Count();
            // Each row is taken to need 56 pixels, and one row's worth is held back. At the
            // designed grid height of 563 that gives (563 − 56) / 56 = 9 rows per page.
            var pageSize = ((gcTurn.Height - 56) / 56);
            // Rounds up to whole pages: 20 technicians with 9 per page give 20 / 9 = 2 plus 1 for
            // the remainder of 2, so 3 pages.
            _pageTurnTotal = (totalCount / pageSize) + (totalCount % pageSize > 0 ? 1 : 0);

            // Clamps the page after Next/Prev changes it or the list shrinks: asking for page 4 of
            // 3 shows page 3 again.
            if (_pageTurnCurrent > _pageTurnTotal)
            {
                _pageTurnCurrent = _pageTurnTotal;
            }
            else if (_pageTurnCurrent < 1)
            {
                _pageTurnCurrent = 1;
            }
            // Each arrow button is passed whether there is a page in its direction, worked out
            // from the clamped page number.
            ButtonArrow(ref sbtnTurnNext, _pageTurnCurrent < _pageTurnTotal);
            ButtonArrow(ref sbtnTurnPrev, _pageTurnCurrent > 1);

            // Page 3 of the 20-technician example skips 18 rows and takes 9, so it shows the last
            // 2. The Time column shows TurnWorkTime under the "default" sort and TurnAvailable
            // under any other.
            var items = listAll.Skip((_pageTurnCurrent - 1) * pageSize).Take(pageSize).Select(i => new TechnicianGridView
            {
                Id = i.Id,
                Name = DisplayName(i.FirstName, i.LastName, i.NickName).Replace("\n", " "),
                Time = Globals.SortTurn == "default" ? i.TurnWorkTime : i.TurnAvailable,
                Status = GetStatus(i.Employee),
                Color = i.Employee.BackgroundColor,
                TotalTurn = i.TotalTurn
            }).ToList();

            gcTurn.DataSource = null;
            gcTurn.DataSource = items;
        }

        /// <summary>
        /// Returns the text in the Status column. The literal "Working" is what
        /// gridView1_CustomDrawCell and gridView1_RowCellClick look for, so both depend on it.
        /// </summary>
        private string GetStatus(Employee item)
        {
            // A by-hour employee with none of TurnOut, TurnWork or TurnIn set gets an empty
            // status; TurnOut is checked first, so it wins over TurnWork.
            if (item.ByHour)
            {
                var status = "";
                if (item.TurnOut)
                    status = Lang.turn_out;
                else if (item.TurnWork)
                    status = "Working";
                else if (item.TurnIn != null)
                    status = Lang.turn_available;

                return status;
            }
            else
            {
                // For other employees TurnWork wins, then a set TurnIn means available, and
                // anything else counts as turned out.
                var status = Lang.turn_available;
                if (item.TurnWork)
                    status = "Working";
                else if (item.TurnIn != null)
                    status = Lang.turn_available;
                else
                    status = Lang.turn_out;
                return status;
            }
        }

        #endregion LoadTurn

        /// <summary>
        /// Moves the page without checking bounds; LoadTurn clamps it and rebuilds the rows.
        /// </summary>
        private void sbtnTurnNext_Click(object sender, EventArgs e)
        {
            _pageTurnCurrent++;
            LoadTurn();
        }

        private void sbtnTurnPrev_Click(object sender, EventArgs e)
        {
            _pageTurnCurrent--;
            LoadTurn();
        }

        #region [ Turn Selected ]
        #region  -> _techIDSelected
        /// <summary>
        /// Paints the Technician cell itself: a colored stripe down the left edge, then the name
        /// shifted right. The Status cell gets a background color and is then drawn the normal way.
        /// </summary>
        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {

            var left = e.Bounds.Location.X + 1;
            var top = e.Bounds.Location.Y + 1;
            GridView gridView = sender as GridView;

            if (gridView == null) return;

            if (e.RowHandle >= 0)
            {

                if (e.Column.Caption == "Technician")
                {
                    Color color = Color.White;
                    // The stripe color comes from the hidden Color column; an empty value leaves
                    // it white.
                    var colorGrid = gridView.GetRowCellValue(e.RowHandle, gridView.Columns["Color"]).GetString();
                    if (colorGrid.HasValue())
                    {
                        color = GetColor(colorGrid);
                    }
                    // A 7-pixel pen around a 4×48 rectangle draws a solid stripe about 11 pixels
                    // wide, which the text offset of 10 pixels below clears.
                    Pen pen = new Pen(color, 7);
                    Rectangle rect = new Rectangle(left, top, 4, 48);
                    e.Graphics.DrawRectangle(pen, rect);

                    var cell = e.Cell as DevExpress.XtraGrid.Views.Grid.ViewInfo.GridCellInfo;
                    var bounds = new Rectangle(left, top, cell.Bounds.Width, e.Bounds.Height);
                    bounds.Offset(10, 0);

                    var format = cell.ViewInfo.PaintAppearance.GetStringFormat(DevExpress.Utils.TextOptions.DefaultOptionsMultiLine);
                    format.Alignment = StringAlignment.Near;
                    format.LineAlignment = StringAlignment.Center;
                    e.Graphics.DrawString(e.DisplayText, cell.ViewInfo.PaintAppearance.Font, cell.ViewInfo.PaintAppearance.GetForeBrush(e.Cache), bounds, format);
                    // Handled stops the grid from drawing the Technician text a second time over
                    // the custom painting.
                    e.Handled = true;

                }
                else if (e.Column.Caption == "Status")
                {
                    var status = gridView.GetRowCellDisplayText(e.RowHandle, gridView.Columns["Status"]);
                    Color color = Color.White;
                    // Any status text that contains "Working" gets Globals.ForeColorWorking as its
                    // background; all other statuses stay white.
                    if (status.Contains("Working"))
                    {
                        color = Globals.ForeColorWorking;
                    }
                    e.Appearance.BackColor = color;
                    e.DefaultDraw();
                }
                else
                {
                    e.DefaultDraw();
                }

            }

            // Marks every cell as handled, including those just painted by DefaultDraw, so the
            // grid does no further painting of its own.
            e.Handled = true;

        }
        #endregion

        #region -> rowStyle
        private void gridView1_RowStyle(object sender, RowStyleEventArgs e)
        {
            var gridView = sender as GridView;
            if (e.RowHandle >= 0)
            {
                // Columns[0] is the hidden Id column because it is added first in the designer;
                // its display text is parsed as the technician id.
                var col = gridView.Columns[0];
                var status = gridView.GetRowCellDisplayText(e.RowHandle, gridView.Columns["Status"]);
                var techID = gridView.GetRowCellDisplayText(e.RowHandle, col).ToInt();
                // The row whose id matches the last clicked technician is drawn in bold orange,
                // which shows the user which technician the Status click will act on.
                if (techID == _techIDSelected)
                {
                    e.Appearance.ForeColor = Color.Orange;
                    e.Appearance.Font = new Font("Tahoma", 12, FontStyle.Bold);
                }
            }
        }
        #endregion

        #region techIDSelected = 0

        private void gridView1_RowClick(object sender, RowClickEventArgs e)
        {
            // Takes the first selected row of the focused view; when nothing is selected the
            // selection goes back to 0.
            var gridView = gcTurn.FocusedView as GridView;
            var selectedRows = gridView.GetSelectedRows();
            if (selectedRows.Count() > 0)
            {
                int rowHandle = selectedRows[0];
                _techIDSelected = (gridView.GetRow(rowHandle) as TechnicianGridView).Id;
            }
            else
            {
                _techIDSelected = 0;
            }
        }
        #endregion
        #endregion


        /// <summary>
        /// Only a click on the Status cell does anything beyond a data refresh, and only when a
        /// sign-in is pending. It uses the technician stored by gridView1_RowClick.
        /// </summary>
        private void gridView1_RowCellClick(object sender, RowCellClickEventArgs e)
        {

            if (e.Column.FieldName == "Status")
            {
                // A failed ChangeTurn pass-code check for the selected technician ends the handler
                // before anything else runs, including the refresh.
                if (!CheckRoles.RolePassCode(CheckRoles.ChangeTurn, _techIDSelected))
                {
                    return;
                }
                if (_checkSignInID > 0)
                {
                    // Compares against the exact "Working" text produced by GetStatus; a working
                    // technician is refused with a message.
                    if (!e.CellValue.GetString().Equals("Working"))
                    {
                        InitAppointmentSignIn(_techIDSelected);
                    }
                    else
                    {
                        new frmOK("Technician is working.\nPlease select other technician.").ShowDialog();
                        return;
                    }


                    return;
                }
            }

            gridView1.RefreshData();

        }

        /// <summary>
        /// Steps run in order: confirm a transfer if the customer asked for someone else, check or
        /// choose services, ask for the new status, update or create the appointment, record undo
        /// data and history, mark the employee as working, then optionally check out. Cancelling at
        /// any check returns before the database is changed, apart from saving services that were
        /// just chosen.
        /// </summary>
        private void InitAppointmentSignIn(int employeeID)
        {
            try
            {
                var signInID = _checkSignInID;
                var signin = _Di._signInService.Find(signInID);
                if (signin != null)
                {
                    var AppointID = signin.AppointmentID ?? 0;
                    var curEmpID = employeeID;
                    var find = _Di._employeeService.Find(employeeID);
                    var newOrder = false;

                    // A sign-in with EmployeeID 0 requested nobody, so any technician may take it;
                    // a requested technician goes ahead directly, and a different one needs the
                    // user to confirm the transfer.
                    var isAddItem = (signin.EmployeeID == 0);

                    if (signin.EmployeeID > 0)
                    {
                        if (signin.EmployeeID != employeeID)
                        {
                            var signInEmployee = _Di._employeeService.Find(signin.EmployeeID);
                            var chooseCustomerTech = new frmYesNo(string.Format("Customer requires '{0}'.\nDo you want transfer to '{1}'?", DisplayName(signInEmployee, true), DisplayName(find, true)));
                            chooseCustomerTech.ShowDialog();
                            isAddItem = chooseCustomerTech._IsOK;
                        }
                        else
                        {
                            isAddItem = true;
                        }
                    }


                    if (isAddItem)
                    {
                        // Service ids are compared as strings from comma lists; one shared id is
                        // enough, e.g. sign-in "3,7" against employee "7,9" passes.
                        var serOfEmloyee = find.PIDs.GetString().SplitSafe(",");
                        var serOfSignIn = signin.ServiceIDs.GetString().SplitSafe(",");

                        if (serOfSignIn.Any())
                        {
                            if (!serOfSignIn.Any(e => serOfEmloyee.Contains(e)))
                            {
                                var frm = new frmOK(string.Format("{0} does not make the selected services", DisplayName(find, true)));
                                frm.ShowDialog();
                                return;
                            }
                        }
                        else
                        {
                            // When the sign-in has no services, the shared chooser is reset and
                            // tied to this technician, with its add-technician controls hidden;
                            // choosing nothing aborts.
                            _Form.frmChooseService.Reset();
                            _Form.frmChooseService._employeeID = find.Id;
                            _Form.frmChooseService._employeeCreatedID = find.Id;
                            _Form.frmChooseService.sbtnAddTech.Visible = false;
                            _Form.frmChooseService.layoutControlItem13.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            _Form.frmChooseService.ShowDialog();

                            var serIDs = string.Join(",", _Form.frmChooseService._appointmentDetail.Select(i => i.PID));
                            if (serIDs.IsEmpty()) { return; }

                            signin.ServiceIDs = serIDs;

                            // The chosen services are stored on the sign-in before the technician
                            // match is checked again, so they stay saved even if that check then
                            // fails.
                            _Di._signInService.Update(signin);

                            serOfSignIn = signin.ServiceIDs.GetString().SplitSafe(",");
                            if (!serOfSignIn.Any(e => serOfEmloyee.Contains(e)))
                            {
                                var frm = new frmOK(string.Format("{0} does not make the selected services", DisplayName(find, true)));
                                frm.ShowDialog();
                                return;
                            }
                        }

                        var frmChangeStatusSignIn = new frmChangeStatusSignIn() { _TechnicianID = employeeID };
                        frmChangeStatusSignIn.ShowDialog();
                        // The status dialog is the last point where the user can cancel; from here
                        // on, records are written under a wait form.
                        if (!frmChangeStatusSignIn._IsOK)
                        {
                            return;
                        }

                        SplashScreenManager.ShowDefaultWaitForm(this, true, true, "Please waiting...", "Saving...");
                        var appoint = signin.AppointmentID != null ? _Di._appointmentService.Find(signin.AppointmentID ?? 0) : null;
                        List<AppointmentDetail> appointDetails = new List<AppointmentDetail>();
                        if (appoint != null)
                        {
                            appointDetails = _Di._appointmentDetailService.GetList(string.Format(" WHERE [AppointID] = {0} ", appoint.Id)).ToList();
                        }
                        if (signin.AppointmentID != null && appoint != null)
                        {
                            // When the appointment belongs to another employee it is moved to the
                            // new one, along with only the detail lines that belonged to the old
                            // employee; lines for other staff are kept.
                            if (appoint.EmployeeID != null && !appoint.EmployeeID.Value.Equals(employeeID))
                            {
                                var oldEmployeeID = appoint.EmployeeID.Value;
                                appoint.EmployeeID = employeeID;
                                foreach (var item in appointDetails)
                                {
                                    if (item.EmployeeID != null && item.EmployeeID.Value.Equals(oldEmployeeID))
                                    {
                                        item.EmployeeID = employeeID;
                                        _Di._appointmentDetailService.Update(item);
                                    }
                                }
                            }
                            appoint.Working = true;
                            _Di._appointmentService.Update(appoint);
                            // Deletes the 'signin' messages linked to this sign-in once it is
                            // marked working.
                            _Di._messageService.RemoveBySQL(string.Format(" WHERE [Url] = 'signin' AND [LinkID] = {0} ", signin.Id));

                            signin.IsWorking = true;
                            _Di._signInService.Update(signin);
                        }
                        else
                        {
                            // When there is no appointment yet, one is made from the sign-in; an
                            // id of 0 or less closes the wait form and stops without touching the
                            // employee.
                            var appointId = CreateAppointmentFromSignIn(signin, curEmpID);
                            if (appointId > 0)
                            {
                                AppointID = appointId;
                                newOrder = true;
                                _Di._messageService.RemoveBySQL(string.Format(" WHERE [Url] = 'signin' AND [LinkID] = {0} ", signin.Id));

                                signin.IsWorking = true;
                                _Di._signInService.Update(signin);
                            }
                            else
                            {
                                SplashScreenManager.CloseForm(false);
                                return;
                            }

                        }

                        _signInUndo = new SignInUndoView
                        {
                            EmployeeID = curEmpID,
                            SignInID = signin.Id,
                            AppointmentID = AppointID,
                            CreateNew = newOrder,
                            CreatedDate = DateTime.Now
                        };


                        // Ghi vào Employee History
                        var getEmp = _Di._employeeService.Find(curEmpID);
                        // Takes a copy of the employee's turn fields before they are changed
                        // below, with the appointment id and the "signin" module.
                        var empHistory = new EmployeeHistory();
                        empHistory.TurnIn = getEmp.TurnIn;
                        empHistory.TurnWork = getEmp.TurnWork;
                        empHistory.TurnWorkTime = getEmp.TurnWorkTime;
                        empHistory.TurnOut = getEmp.TurnOut;
                        empHistory.TurnOutTime = getEmp.TurnOutTime;
                        empHistory.TurnKeepTime = getEmp.TurnKeepTime;
                        empHistory.TurnRequest = getEmp.TurnRequest;
                        empHistory.TurnAvailable = getEmp.TurnAvailable;
                        empHistory.Note = "Appointment Working: Auto Change";
                        empHistory.CreatedDate = DateTime.Now;
                        empHistory.AppointID = AppointID;
                        empHistory.EmployeeID = getEmp.Id;
                        empHistory.Module = "signin";
                        _Di._employeeHistoryService.Insert(empHistory);

                        // When the customer asked for this exact technician and the sort is not by
                        // money, the turn is treated as a request: the current sort key is saved
                        // in TurnKeepTime so CheckOutSignIn can put it back. With TurnRequest mode
                        // 2 the TurnRequest flag toggles off if it was already on.
                        if (Globals.SortTurn != "money" && signin.EmployeeID == employeeID)
                        {
                            if (Globals.TurnRequest == 2 && getEmp.TurnRequest)
                            {
                                getEmp.TurnRequest = false;
                            }
                            else
                            {
                                getEmp.TurnRequest = true;
                            }

                            if (Globals.SortTurn == "complete")
                            {
                                getEmp.TurnKeepTime = getEmp.TurnIn;
                            }
                            else
                            {
                                getEmp.TurnKeepTime = getEmp.TurnWorkTime;
                            }
                        }
                        // The employee is now working, with TurnIn and TurnWorkTime stamped with
                        // the current time and any turn-out cleared.
                        getEmp.TurnIn = DateTime.Now;
                        getEmp.TurnWork = true;
                        getEmp.TurnWorkTime = DateTime.Now;
                        getEmp.TurnOut = false;
                        getEmp.TurnOutTime = null;

                        _Di._employeeService.Update(getEmp);
                        // The cache is cleared before the list is reloaded, so
                        // Globals.EmployeeTodays picks up the change just saved.
                        _Di._employeeService.ClearCache();

                        Globals.EmployeeTodays = _Di._employeeService.GetListToday(true);
                        SplashScreenManager.CloseForm(false);
                        // Checkout runs only after the wait form is closed, because it opens the
                        // order dialog.
                        if (frmChangeStatusSignIn._IsCheckout)
                        {
                            _isCheckOut = CheckOutSignIn(AppointID, curEmpID);
                        }
                        else
                        {
                            _isCheckOut = false;
                        }

                        this.Close();
                    }

                }
            }
            catch (Exception e)
            {
                SplashScreenManager.CloseForm(false);
                new frmOK(e.ToAllMessages()).ShowDialog();
            }
        }

        /// <summary>
        /// Returns true once the order dialog finishes and the employee is made available again;
        /// with no appointment id, or when the order dialog is cancelled, it returns false and
        /// leaves the employee as it was.
        /// </summary>
        private bool CheckOutSignIn(int appointmentID, int employeeID)
        {
            var getEmp = _Di._employeeService.Find(employeeID);

            var curDate = DateTime.Today;
            int orderID = 0;
            if (appointmentID > 0)
            {
                var frm = new LanviRix.Forms.Modules.Orders.frmOrder()
                {
                    _appointmentID = appointmentID,
                    _employeeCurrentID = employeeID
                };
                frm.ShowDialog();

                if (!frm._isOK) return false;
                orderID = frm._orderID;

                var getAppoint = _Di._appointmentService.Find(appointmentID);
                if (getAppoint != null)
                {
                    // The appointment is marked complete even when no order id comes back; the
                    // order id is stored only when it is positive.
                    getAppoint.Complete = true;
                    if (orderID > 0)
                        getAppoint.OrderID = orderID;
                    _Di._appointmentService.Update(getAppoint);
                }
            }
            else
            {
                return false;
            }

            getEmp.TurnWork = false;
            getEmp.TurnOut = false;
            getEmp.TurnOutTime = null;
            getEmp.TurnAvailable = DateTime.Now;

            // A saved TurnKeepTime always wins and restores the sort key it was taken from.
            // Otherwise TurnKeepTimeStart is restored only under the minimum-sale rule. If neither
            // is set, TurnIn is left as it is.
            if (getEmp.TurnKeepTime != null || getEmp.TurnKeepTimeStart != null)
            {
                if (getEmp.TurnKeepTime != null)
                {
                    if (Globals.SortTurn == "complete")
                    {
                        getEmp.TurnIn = getEmp.TurnKeepTime;
                    }
                    else
                    {
                        getEmp.TurnWorkTime = getEmp.TurnKeepTime;
                    }
                }
                else if (Globals.TurnStartMinimum > 0 && orderID > 0 && getEmp.TurnKeepTimeStart != null)
                {

                    decimal totalMoneyCurrent = 0;
                    var orderDetails = _Di._orderDetailService.GetList(string.Format(" WHERE [Type] = 'S' AND [OID] = {0} AND [EmployeeID] = {1} ", orderID, getEmp.Id)).ToList();
                    if (orderDetails.Any())
                    {
                        totalMoneyCurrent = orderDetails.Sum(d => d.Qualtity * d.Price);
                    }

                    // Example with a minimum of 30: this order's services total 20, so the
                    // previous order decides. A total of 40 or no earlier order (−1) restores
                    // TurnKeepTimeStart; a total of 10 sends the employee to the back with TurnIn
                    // set to now.
                    if (totalMoneyCurrent < Globals.TurnStartMinimum)
                    {
                        var totalMoneyPrev = -1m;
                        // Looks at this employee's service lines on earlier orders (lower OID)
                        // that match a CreatedDate condition built from today's date.
                        var orderDetailPrevs = _Di._orderDetailService.GetList(string.Format(@" WHERE [Type] = 'S' AND [OID] IS NOT NULL 
                                                                                            AND [OID] < {0} AND [EmployeeID] = {1}
                                                                                            AND [OID] IN (  SELECT [Id] FROM [ellatra_order] WHERE {2}  ) ", orderID, getEmp.Id, curDate.DateSQL("CreatedDate"))).ToList();
                        if (orderDetailPrevs.Any())
                        {
                            // Only the latest earlier order (highest OID) is summed.
                            var gr = orderDetailPrevs.GroupBy(i => i.OID).OrderByDescending(g => g.Key).Take(1).ToList();
                            foreach (var item in gr)
                            {
                                totalMoneyPrev = item.Sum(d => d.Qualtity * d.Price);
                            }
                        }

                        if (totalMoneyPrev == -1 || totalMoneyPrev >= Globals.TurnStartMinimum)
                        {
                            if (Globals.SortTurn == "complete")
                            {
                                getEmp.TurnIn = getEmp.TurnKeepTimeStart.Value;
                            }
                            else
                            {
                                getEmp.TurnWorkTime = getEmp.TurnKeepTimeStart.Value;
                            }
                        }
                        else if (totalMoneyPrev < Globals.TurnStartMinimum)
                        {
                            getEmp.TurnIn = DateTime.Now;
                        }
                    }
                    else
                    {
                        getEmp.TurnIn = DateTime.Now;
                    }
                }
                else
                {
                    getEmp.TurnIn = DateTime.Now;
                }
            }
            // Both keep times are cleared after every completed checkout, so a later checkout
            // never restores an old value.
            getEmp.TurnKeepTimeStart = null;
            getEmp.TurnKeepTime = null;
            _Di._employeeService.Update(getEmp);
            Globals.EmployeeTodays = _Di._employeeService.GetListToday(true);
            // Replaces the cached employee in Globals.Employees with the updated object, matched
            // by id; an employee missing from that list is not added.
            var employee = Globals.Employees.Where(i => i.Id.Equals(employeeID)).Take(1).SingleOrDefault();
            if (employee != null)
            {
                Globals.Employees.Remove(employee);
                Globals.Employees.Add(getEmp);
            }
            return true;


        }

        /// <summary>
        /// Leaving through Exit clears the undo record, so the form reports no assignment even if
        /// an earlier step changed data.
        /// </summary>
        private void sbtnExit_Click(object sender, EventArgs e)
        {
            _signInUndo = null;
            this.Close();
        }

        private void sbtnRemoveSignIn_Click(object sender, EventArgs e)
        {
            if (_checkSignInID > 0)
            {
                var frm = new frmYesNo("Are you sure delete this signin?");
                frm.ShowDialog();
                if (frm._IsOK)
                {
                    // The RemoveSignIn role is checked only after the user confirms; failing it
                    // closes nothing and leaves the sign-in in place.
                    if (!CheckRoles.RoleName(CheckRoles.RemoveSignIn))
                    {
                        return;
                    }

                    _Di._signInService.RemoveByID(_checkSignInID);
                    _signInUndo = null;
                    _isDelete = true;
                    this.Close();
                }
            }
        }

        private void sbtnMakeAppointment_Click(object sender, EventArgs e)
        {
            if (_checkSignInID > 0)
            {
                var frm = new frmYesNo("Are you sure add sign in to appointment?");
                frm.ShowDialog();
                if (frm._IsOK)
                {
                    // Only sets the flag and closes; no appointment is created here.
                    _isMakeAppointment = true;
                    this.Close();
                }
            }
        }






        #endregion On Events

        #endregion INIT
    }
}
