/*
 * Shows today's checked-in technicians in a paged grid, ordered by the configured turn rule, and
 * lets the user hand a pending sign-in to one of them. LoadTurn filters Globals.EmployeeTodays,
 * joins each technician with today's turn row and today's service order lines, sorts, and binds
 * one page sized to the grid height. Clicking a Status cell passes a role check, then
 * InitAppointmentSignIn moves or creates the appointment, records history, marks the technician
 * working and can run CheckOutSignIn to open an order and restore the kept turn position. The
 * public fields carry the sign-in id in and the outcome back out to whoever shows the form.
 */
using LanviRix.Models.Entity;
using DevExpress.Utils;
using DevExpress.Utils.Paint;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Tai;
using Tai.Core;
using Tai.Core.Domain.Appointments;
using Tai.Core.Domain.Employees;
using Tai.Core.Domain.Orders;
using Tai.Services;
using Tai.Services.Appointments;

namespace LanviRix.Forms.Modules.Appointments
{
    public class frmTurnList5 : Forms.Base.frmBaseTool
    {
        #region Custom

        /// <summary>
        /// Page count computed by LoadTurn; it drives the Next/Prev arrows and clamps
        /// _pageTurnCurrent.
        /// </summary>
        private int _pageTurnTotal;
        /// <summary>
        /// Id of the highlighted technician, set by row and Status-cell clicks and compared in
        /// gridView1_RowStyle; 0 means none.
        /// </summary>
        private int _techIDSelected = 0;
        /// <summary>
        /// One-based page index; LoadTurn pulls it back into range after every change.
        /// </summary>
        private int _pageTurnCurrent = 1;
        private LanviRix.Helpers.MyGridControl gcTurn;
        private LanviRix.Helpers.MyGridView gridView1;
        private GridColumn gridColumn3;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private SimpleButton sbtnTurnNext;
        private SimpleButton sbtnTurnPrev;
        private SimpleButton sbtnExit;
        private SimpleButton sbtnRemoveSignIn;
        /// <summary>
        /// Id of the sign-in being assigned; while it is 0 the Status-cell assignment, remove and
        /// add-to-appointment actions do nothing.
        /// </summary>
        public int _checkSignInID = 0;
        /// <summary>
        /// Set to true only after the sign-in row has been removed, just before Close.
        /// </summary>
        public bool _isDelete = false;
        /// <summary>
        /// Result of CheckOutSignIn after an assignment, or false when check-out was not requested
        /// in the status dialog.
        /// </summary>
        public bool _isCheckOut = false;
        private Panel panel1;
        /// <summary>
        /// Set only after the user confirms; the form itself does not change the sign-in in that
        /// case.
        /// </summary>
        public bool _isMakeAppointment = false;
        private SimpleButton sbtnMakeAppointment;
        /// <summary>
        /// Filled by a completed assignment with the employee, sign-in, appointment and whether the
        /// appointment was new; cleared on Exit and on removal.
        /// </summary>
        public SignInUndoView _signInUndo = null;
        private XPaint paint = new XPaint();
        private IContainer components = null;

        public frmTurnList5()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Binding happens on Load rather than in the constructor so gcTurn already has its docked
        /// height when LoadTurn sizes the page.
        /// </summary>
        private void frmTurnList5_Load(object sender, EventArgs e)
        {
            LoadTurn();
        }

        /// <summary>
        /// Rebuilds the grid's data source from the cached employee list and two queries, then
        /// applies sorting and paging; page buttons call it again after moving _pageTurnCurrent.
        /// </summary>
        private void LoadTurn()
        {
            DateTime dayStart = DateTime.Today;
            DateTime dayEnd = DateTime.Today.ToEndOfTheDay();

            #region Lay cav checkin

            // Keeps technicians who have checked in, are not working, not paid by the hour and not
            // locked; TurnIn order is only the starting order before the sort below.
            var employeeTodays = Globals.EmployeeTodays
                .Where(i => !i.TurnWork && i.TurnIn.HasValue && !i.ByHour && !i.Locked)
                .OrderBy(i => i.TurnIn);
            var employeeIDs = employeeTodays.Select(i => i.Id).ToList();
            // Adding 0 keeps the IN ( ) lists in both queries from being empty, which would not be
            // valid SQL.
            if (!employeeIDs.Any())
            {
                employeeIDs.Add(0);
            }

            DateTime shouldBe = dayStart.Date;

            #endregion Lay cav checkin

            #region Get Data

            // Today's turn rows for the listed technicians; they supply TotalTurn for each row.
            var employeeTurnsAll = _Di._employeeTurnService
                .GetList(string.Format(" WHERE [EmployeeID] IS NOT NULL AND [EmployeeID] IN ( {0} ) AND [Date] = '{1}' ", string.Join(",", employeeIDs), shouldBe.DateSQL()))
                .ToList();
            // Service lines ('S') of orders whose Status is 4, created between the start and end
            // of today, for the listed technicians; they supply each technician's money total.
            var orderDetailsTechnician = _Di._orderDetailService
                .GetList(string.Format(@" WHERE [Type] = 'S' AND [OID] IS NOT NULL AND [OID] IN ( SELECT [Id] FROM [ellatra_order] WHERE [Status] = 4 ) 
                                                                        AND [EmployeeID] IS NOT NULL AND [EmployeeID] IN ({0}) 
                                                                        AND [CreatedDate] >= '{1}'
                                                                        AND [CreatedDate] <= '{2}' ", string.Join(",", employeeIDs), dayStart.DateTimeSQL(), dayEnd.DateTimeSQL())).ToList();

            #endregion Get Data

            List<EmployeeTurnView> datas = new List<EmployeeTurnView>();
            foreach (var employee in employeeTodays)
            {
                var orderDetailTechs = orderDetailsTechnician.Where(o => o.EmployeeID.Value.Equals(employee.Id));
                decimal totalMoneyTech = orderDetailTechs.Count() > 0 ? orderDetailTechs.Sum(o => o.Qualtity * o.Price) : 0;
                // Without a turn row for today, a new EmployeeTurn stands in so TotalTurn takes
                // its default value instead of failing.
                var employeeTurn = employeeTurnsAll.Where(i => i.EmployeeID.Value.Equals(employee.Id)).Take(1).SingleOrDefault() ?? new EmployeeTurn();

                datas.Add(new EmployeeTurnView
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
                    TotalMoney = totalMoneyTech,
                    Order = employee.OrderFirstName,
                    TotalTurn = employeeTurn.TotalTurn,
                    ClockInFirst = employee.ClockInFirst
                });
            }

            IEnumerable<EmployeeTurnView> query = null;

            // With the default-sort setting off, technicians with fewer turns come first,
            // comparing TotalTurn truncated to int, so 1.5 and 1.0 tie at 1 and the earlier first
            // clock-in wins.
            if (!Globals.TechnicianTurnSortDefault)
            {
                query = datas.Where(i => !i.TurnWork)
                    .OrderBy(i => (int)i.TotalTurn)
                    .ThenBy(i => i.ClockInFirst);
            }
            else
            {
                // "money" puts the lowest total earned first, then earliest TurnIn; "complete"
                // uses TurnIn alone; any other value uses TurnWorkTime, then TurnIn.
                if (Globals.SortTurn == "money")
                {
                    query = datas.Where(i => !i.TurnWork)
                    .OrderBy(i => i.TotalMoney)
                    .ThenBy(i => i.TurnIn);
                }
                else if (Globals.SortTurn == "complete")
                {
                    query = datas.Where(i => !i.TurnWork)
                    .OrderBy(i => i.TurnIn);
                }
                else
                {
                    query = datas.Where(i => !i.TurnWork)
                    .OrderBy(i => i.TurnWorkTime)
                    .ThenBy(i => i.TurnIn);
                }
            }

            // Materialising the sorted query once keeps the count and the page slice working on
            // the same fixed list.
            var datasTemp = new List<EmployeeTurnView>();
            foreach (var i in query)
            {
                datasTemp.Add(i);
            }

            int total = datasTemp.Count();
            // Rows per page use 56 pixels per row (row height 50 plus separator 6) and reserve one
            // row for the header; at the designer height of 563 that is (563 − 56) / 56 = 9 rows.
            int amount = (gcTurn.Height - 56) / 56;
            // Rounds up, so 20 technicians at 9 per page give 2 + 1 = 3 pages; with no technicians
            // the count is 0 and the current page drops to 0.
            _pageTurnTotal = total / amount + (total % amount > 0 ? 1 : 0);
            // Clamping covers a Next click past the last page and a list that shrank since the
            // last load.
            if (_pageTurnCurrent > _pageTurnTotal)
            {
                _pageTurnCurrent = _pageTurnTotal;
            }
            else if (_pageTurnCurrent < 1)
            {
                _pageTurnCurrent = 1;
            }

            // The flag is true for Next only while a later page exists and for Prev only past page
            // 1.
            ButtonArrow(ref sbtnTurnNext, (_pageTurnCurrent < _pageTurnTotal));
            ButtonArrow(ref sbtnTurnPrev, (_pageTurnCurrent > 1));
            // Takes the current page, e.g. page 2 at 9 per page skips 9 and takes 9; names are
            // flattened to one line, and Time shows TurnWorkTime under "default" sort and
            // TurnAvailable otherwise.
            var result = datasTemp.Skip((_pageTurnCurrent - 1) * amount).Take(amount)
                .Select(i => new TechnicianGridView
                {
                    Id = i.Id,
                    Name = DisplayName(i.FirstName, i.LastName, i.NickName, false).Replace("\n", " "),
                    Time = Globals.SortTurn == "default" ? i.TurnWorkTime : i.TurnAvailable,
                    Status = GetStatus(i.Employee),
                    Color = i.Employee.BackgroundColor,
                    TotalTurn = i.TotalTurn
                }).ToList();
            // Clearing the source first makes the grid drop the old list before binding the new
            // one.
            gcTurn.DataSource = null;
            gcTurn.DataSource = result;
        }

        /// <summary>
        /// Returns the text shown in the Status column; the literal "Working" is matched again by
        /// gridView1_CustomDrawCell and gridView1_RowCellClick, so it must stay in step with them.
        /// </summary>
        private string GetStatus(Employee item)
        {
            // For hourly staff a checked-out flag wins over working, and a technician who is
            // neither working nor checked in gets an empty string.
            if (item.ByHour)
            {
                string result = "";
                if (item.TurnOut)
                    result = Localization.Lang.turn_out;
                else if (item.TurnWork)
                    result = "Working";
                else if (item.TurnIn.HasValue)
                    result = Localization.Lang.turn_available;
                return result;
            }
            else
            {
                // For the others the starting value is always replaced: working first, then
                // checked in as available, else checked out.
                string result = Localization.Lang.turn_available;
                if (item.TurnWork)
                    result = "Working";
                else if (item.TurnIn.HasValue)
                    result = Localization.Lang.turn_available;
                else
                    result = Localization.Lang.turn_out;
                return result;
            }
        }

        /// <summary>
        /// Page buttons only move the index; LoadTurn corrects it if it goes out of range and
        /// updates both arrows.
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

        #endregion Custom

        #region Grids

        /// <summary>
        /// Paints cells by column caption: the Technician cell gets a coloured bar from the hidden
        /// Color column plus the name, and Status cells reading "Working" get the working
        /// background.
        /// </summary>
        private void gridView1_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            int X = e.Bounds.Location.X + 1, Y = e.Bounds.Location.Y + 1;
            GridView view = sender as GridView;
            if (view == null) return;
            if (e.RowHandle >= 0)
            {
                if (e.Column.Caption == "Technician")
                {
                    Color c = Color.White;
                    // The Color value comes from a hidden bound column; when it is empty the bar
                    // stays white instead of being passed to GetColor.
                    string res = view.GetRowCellValue(e.RowHandle, view.Columns["Color"]).GetString();
                    if (res.HasValue())
                    {
                        c = GetColor(res);
                    }
                    // A 7-pixel pen around a 4 by 48 rectangle draws a solid bar about 11 pixels
                    // wide down the left of the 50-pixel row.
                    Pen lPen = new Pen(c, 7);
                    Rectangle LR = new Rectangle(X + 0, Y, 4, 48);
                    e.Graphics.DrawRectangle(lPen, LR);

                    GridCellInfo ci = e.Cell as GridCellInfo;
                    Rectangle r = new Rectangle(X, Y, ci.Bounds.Width, e.Bounds.Height);
                    // The text box is moved 10 pixels right so the name starts beside the bar
                    // rather than under it.
                    r.Offset(10, 0);
                    StringFormat format = ci.ViewInfo.PaintAppearance.GetStringFormat(TextOptions.DefaultOptionsMultiLine);
                    format.Alignment = StringAlignment.Near;
                    format.LineAlignment = StringAlignment.Center;
                    e.Graphics.DrawString(e.DisplayText, ci.ViewInfo.PaintAppearance.Font, ci.ViewInfo.PaintAppearance.GetForeBrush(e.Cache), r, format);
                    // The name is drawn here by hand, so the default painter must not draw it a
                    // second time.
                    e.Handled = true;
                }
                else if (e.Column.Caption == "Status")
                {
                    var status = view.GetRowCellDisplayText(e.RowHandle, view.Columns["Status"]);
                    Color c = Color.White;
                    if (status.Contains("Working"))
                    {
                        c = Globals.ForeColorWorking;
                    }
                    // Only the background changes; DefaultDraw then paints the text with it.
                    e.Appearance.BackColor = c;
                    e.DefaultDraw();
                }
                else
                {
                    e.DefaultDraw();
                }
            }
            // Branches that want normal painting call DefaultDraw before this point, so marking
            // the event handled here does not hide their output.
            e.Handled = true;
        }

        /// <summary>
        /// Highlights the row whose Id equals _techIDSelected in orange bold text, so the last
        /// clicked technician stays visible after refreshes.
        /// </summary>
        private void gridView1_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.RowHandle >= 0)
            {
                // Column 0 is the hidden Id column because it is added first in
                // InitializeComponent; reordering the columns would change which value is
                // compared.
                GridColumn colID = view.Columns[0];
                var status = view.GetRowCellDisplayText(e.RowHandle, view.Columns["Status"]);
                int ID = view.GetRowCellDisplayText(e.RowHandle, colID).ToInt();

                if (ID == _techIDSelected)
                {
                    e.Appearance.ForeColor = Color.Orange;
                    e.Appearance.Font = new Font("Tahoma", 12, FontStyle.Bold);
                }
            }
        }

        /// <summary>
        /// Tracks the first selected row's technician, or 0 when nothing is selected.
        /// </summary>
        private void gridView1_RowClick(object sender, RowClickEventArgs e)
        {
            var view = gcTurn.FocusedView as GridView;
            int[] selectedRow = view.GetSelectedRows();
            if (selectedRow.Count() > 0)
            {
                int rowHandle = selectedRow[0];
                _techIDSelected = (view.GetRow(rowHandle) as TechnicianGridView).Id;
            }
            else
            {
                _techIDSelected = 0;
            }
        }

        /// <summary>
        /// Only a Status-cell click with a pending sign-in leads to assignment; every other click
        /// falls through to RefreshData, which repaints the orange highlight for the new selection.
        /// </summary>
        private void gridView1_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            if (e.Column.FieldName == "Status")
            {
                #region Check roles

                var clickedRow = gridView1.GetRow(e.RowHandle) as TechnicianGridView;
                _techIDSelected = clickedRow != null ? clickedRow.Id : 0;
                // The role check is run for the clicked technician before anything else; if it
                // fails, nothing is assigned and the grid is not refreshed.
                bool checkRoles = CheckRoles.RolePassCode(CheckRoles.ChangeTurn, _techIDSelected);
                if (!checkRoles)
                {
                    return;
                }

                #endregion

                if (_checkSignInID > 0)
                {
                    // A technician already shown as "Working" is refused with a message, and the
                    // form stays open for another choice.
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
        /// Hands the pending sign-in to employeeID: confirms a transfer, checks services, asks for
        /// the new status, then updates or creates the appointment, saves history and turn fields,
        /// refreshes the employee cache and closes the form.
        /// </summary>
        private void InitAppointmentSignIn(int employeeID)
        {
            try
            {
                var signInID = _checkSignInID;
                var signIn = _Di._signInService.Find(signInID);
                if (signIn != null)
                {
                    int appointmentID = signIn.AppointmentID ?? 0;
                    int techID = employeeID;
                    var employee = _Di._employeeService.Find(employeeID);
                    bool createNew = false;
                    // Transfer starts as true when the sign-in names no technician; a sign-in for
                    // this same technician also proceeds, and one for another technician asks the
                    // user first.
                    bool transfer = signIn.EmployeeID == 0;
                    if (signIn.EmployeeID > 0)
                    {
                        if (signIn.EmployeeID != employeeID)
                        {
                            var empOfSignIn = _Di._employeeService.Find(signIn.EmployeeID);
                            frmYesNo frm = new frmYesNo(string.Format("Customer requires '{0}'.\nDo you want transfer to '{1}'?", DisplayName(empOfSignIn, true), DisplayName(employee, true)));
                            frm.ShowDialog();
                            transfer = frm._IsOK;
                        }
                        else
                        {
                            transfer = true;
                        }
                    }
                    if (transfer)
                    {
                        // The technician qualifies when at least one requested service id is in
                        // their comma list, e.g. requested "3,7" against "7,9" passes and "3"
                        // against "7,9" fails.
                        var serOfEmloyee = employee.PIDs.GetString().SplitSafe(",");

                        var ids = signIn.ServiceIDs.GetString().SplitSafe(",");
                        if (ids.Any())
                        {
                            if (!ids.Any(e => serOfEmloyee.Contains(e)))
                            {
                                var frm = new frmOK(string.Format("{0} does not make the selected services", DisplayName(employee, true)));
                                frm.ShowDialog();
                                return;
                            }
                        }
                        else
                        {
                            // With no services on the sign-in, the service chooser opens preset
                            // for this technician with the add-technician controls hidden; an
                            // empty choice cancels the assignment.
                            _Form.frmChooseService.Reset();
                            _Form.frmChooseService._employeeID = employee.Id;
                            _Form.frmChooseService._employeeCreatedID = employee.Id;
                            _Form.frmChooseService.sbtnAddTech.Visible = false;
                            _Form.frmChooseService.layoutControlItem13.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            _Form.frmChooseService.ShowDialog();
                            var idsS = string.Join(",", _Form.frmChooseService._appointmentDetail.Select(i => i.PID));
                            if (string.IsNullOrEmpty(idsS))
                            {
                                return;
                            }
                            else
                            {
                                // The chosen services are saved to the sign-in before the overlap
                                // check, so they stay saved even if that check then stops the
                                // assignment.
                                signIn.ServiceIDs = idsS;
                                _Di._signInService.Update(signIn);

                                ids = signIn.ServiceIDs.GetString().SplitSafe(",");
                                if (!ids.Any(e => serOfEmloyee.Contains(e)))
                                {
                                    var frm = new frmOK(string.Format("{0} does not make the selected services", DisplayName(employee, true)));
                                    frm.ShowDialog();
                                    return;
                                }
                            }
                        }
                        // Cancelling the status dialog returns before any appointment or employee
                        // data is changed; its _IsCheckout flag is read only after saving.
                        var changeStatus = new Forms.Main.frmChangeStatusSignIn()
                        {
                            _TechnicianID = employeeID
                        };
                        changeStatus.ShowDialog();
                        if (!changeStatus._IsOK)
                        {
                            return;
                        }


                        // Every exit after this point closes the wait form: the failed-creation
                        // return, the normal path before check-out, and the catch block.
                        DevExpress.XtraSplashScreen.SplashScreenManager.ShowDefaultWaitForm(this, true, true, "Please waiting...", "Saving...");


                        var appoint = signIn.AppointmentID != null ? _Di._appointmentService.Find(signIn.AppointmentID ?? 0) : null;
                        var appointDetails = new List<AppointmentDetail>();

                        if (appoint != null)
                        {
                            appointDetails = _Di._appointmentDetailService.GetList(string.Format(" WHERE [AppointID] = {0} ", appoint.Id)).ToList();
                        }
                        if (appoint != null)
                        {
                            // When the appointment belonged to another technician, only the detail
                            // lines assigned to that technician move to the new one; lines of
                            // other technicians are left alone.
                            if (appoint.EmployeeID != null && !appoint.EmployeeID.Value.Equals(employeeID))
                            {
                                foreach (var item in appointDetails)
                                {
                                    if (item.EmployeeID != null && item.EmployeeID.Value.Equals(appoint.EmployeeID.Value))
                                    {
                                        item.EmployeeID = employeeID;
                                        _Di._appointmentDetailService.Update(item);
                                    }
                                }
                                appoint.EmployeeID = employeeID;
                            }
                            appoint.Working = true;
                            _Di._appointmentService.Update(appoint);

                            // Remove signin in message
                            _Di._messageService.RemoveBySQL(string.Format(" WHERE [Url] = 'signin' AND [LinkID] = {0} ", signIn.Id));

                            signIn.IsWorking = true;
                            _Di._signInService.Update(signIn);
                        }
                        else
                        {
                            // A result of 0 or less means no appointment was created. The method
                            // then closes the wait form and returns without touching the turn or
                            // the sign-in.
                            var appointmentOutput = CreateAppointmentFromSignIn(signIn, techID);
                            if (appointmentOutput > 0)
                            {
                                // The new id replaces the sign-in's missing appointment id so the
                                // undo record, the history row and check-out all point at it.
                                appointmentID = appointmentOutput;
                                createNew = true;

                                // Remove signin in message
                                _Di._messageService.RemoveBySQL(string.Format(" WHERE [Url] = 'signin' AND [LinkID] = {0} ", signIn.Id));

                                signIn.IsWorking = true;
                                _Di._signInService.Update(signIn);
                            }
                            else
                            {
                                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
                                return;
                            }
                        }

                        // Undo data is built only after the appointment step succeeded, which is
                        // why it is never filled on the early returns.
                        _signInUndo = new SignInUndoView()
                        {
                            EmployeeID = techID,
                            SignInID = signIn.Id,
                            AppointmentID = appointmentID,
                            CreateNew = createNew,
                            CreatedDate = DateTime.Now
                        };

                        // Save history
                        var empChange = _Di._employeeService.Find(techID);
                        // The snapshot copies the turn fields before they are overwritten below,
                        // so this insert must stay ahead of the turn update.
                        var history = new EmployeeHistory()
                        {
                            TurnIn = empChange.TurnIn,
                            TurnWork = empChange.TurnWork,
                            TurnWorkTime = empChange.TurnWorkTime,
                            TurnOut = empChange.TurnOut,
                            TurnOutTime = empChange.TurnOutTime,
                            TurnKeepTime = empChange.TurnKeepTime,
                            TurnRequest = empChange.TurnRequest,
                            TurnAvailable = empChange.TurnAvailable,
                            Note = "Appointment Working: Auto Change",
                            CreatedDate = DateTime.Now,
                            AppointID = appointmentID,
                            EmployeeID = empChange.Id,
                            Module = "signin"
                        };
                        _Di._employeeHistoryService.Insert(history);

                        // Update turn
                        if (Globals.SortTurn != "money" && signIn.EmployeeID == employeeID)
                        {
                            // Under turn-request setting 2 the flag toggles, true to false and
                            // false to true; under any other setting it becomes true.
                            if (Globals.TurnRequest == 2 && empChange.TurnRequest)
                            {
                                empChange.TurnRequest = false;
                            }
                            else
                            {
                                empChange.TurnRequest = true;
                            }

                            // TurnKeepTime stores the field that decides queue position for the
                            // current sort, TurnIn for "complete" and TurnWorkTime otherwise, so
                            // CheckOutSignIn can put the technician back.
                            if (Globals.SortTurn == "complete")
                            {
                                empChange.TurnKeepTime = empChange.TurnIn;
                            }
                            else
                            {
                                empChange.TurnKeepTime = empChange.TurnWorkTime;
                            }
                        }
                        // Every assignment marks the technician working with TurnIn and
                        // TurnWorkTime set to now, whether or not the kept time above was saved.
                        empChange.TurnIn = DateTime.Now;
                        empChange.TurnWork = true;
                        empChange.TurnWorkTime = DateTime.Now;
                        empChange.TurnOut = false;
                        empChange.TurnOutTime = null;
                        _Di._employeeService.Update(empChange);
                        // The cache is cleared before the reload so Globals.EmployeeTodays
                        // reflects the update just saved and the next LoadTurn lists the
                        // technician as working.
                        _Di._employeeService.ClearCache();
                        Globals.EmployeeTodays = _Di._employeeService.GetListToday(true);

                        DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);

                        // Checkout signin service
                        if (changeStatus._IsCheckout)
                        {
                            _isCheckOut = CheckOutSignIn(appointmentID, techID);
                        }
                        else
                        {
                            _isCheckOut = false;
                        }
                        Close();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception closes the wait form and shows the full message chain; the form
                // stays open, and changes saved before the failure are kept.
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
                new frmOK(ex.ToAllMessages()).ShowDialog();
            }
        }

        /// <summary>
        /// Opens the order form for the appointment; returns false with nothing changed when there
        /// is no appointment or the order is cancelled, otherwise completes the appointment, frees
        /// the technician and restores their turn position.
        /// </summary>
        private bool CheckOutSignIn(int appointmentID, int employeeID)
        {
            var emp = _Di._employeeService.Find(employeeID);
            DateTime day = DateTime.Today;
            int orderID = 0;
            if (appointmentID > 0)
            {
                var orderFrom = new LanviRix.Forms.Modules.Orders.frmOrder();
                orderFrom._appointmentID = appointmentID;
                orderFrom._employeeCurrentID = employeeID;
                orderFrom.ShowDialog();
                if (!orderFrom._isOK)
                    return false;
                orderID = orderFrom._orderID;

                var appointment = _Di._appointmentService.Find(appointmentID);
                if (appointment != null)
                {
                    appointment.Complete = true;
                    if (orderID > 0)
                    {
                        // The order id is attached only when the order form reported a positive
                        // id; the appointment is marked complete either way.
                        appointment.OrderID = orderID;
                    }
                    _Di._appointmentService.Update(appointment);
                }
            }
            else
            {
                return false;
            }
            emp.TurnWork = false;
            emp.TurnOut = false;
            emp.TurnOutTime = null;
            emp.TurnAvailable = DateTime.Now;
            // update turn
            if (emp.TurnKeepTime != null || emp.TurnKeepTimeStart != null)
            {
                // When neither kept value is set, TurnIn and TurnWorkTime keep the values set at
                // assignment; a kept TurnKeepTime is restored into the field that matches the sort
                // mode.
                if (emp.TurnKeepTime != null)
                {
                    if (Globals.SortTurn == "complete")
                    {
                        emp.TurnIn = emp.TurnKeepTime.Value;
                    }
                    else
                    {
                        emp.TurnWorkTime = emp.TurnKeepTime.Value;
                    }
                }
                else if (Globals.TurnStartMinimum > 0 && orderID > 0 && emp.TurnKeepTimeStart != null)
                {
                    decimal _totalAmount = 0;
                    decimal _totalAmountLast = -1;
                    var orderDetails = _Di._orderDetailService
                        .GetList(string.Format(" WHERE [Type] = 'S' AND [OID] = {0} AND [EmployeeID] = {1} ", orderID, emp.Id)).ToList();
                    if (orderDetails.Any())
                    {
                        _totalAmount = orderDetails.Sum(d => (int)d.Qualtity * d.Price);
                    }
                    // Below the minimum, the previous order of the day decides: e.g. minimum 30,
                    // this order 20; previous 40 or no previous order restores the start time,
                    // previous 25 sends TurnIn to now.
                    if (_totalAmount < Globals.TurnStartMinimum)
                    {
                        var ordersLast = _Di._orderDetailService
                            .GetList(string.Format(@" WHERE [Type] = 'S' AND [OID] IS NOT NULL 
                                                            AND [OID] < {0} AND [EmployeeID] = {1}
                                                            AND [OID] IN (  SELECT [Id] FROM [ellatra_order] WHERE {2}  ) ", orderID, emp.Id, Tai.StringExtensions.DateSQL(day, "CreatedDate"))).ToList();
                        if (ordersLast.Any())
                        {
                            // group order
                            var idxes = ordersLast.GroupBy(i => i.OID).OrderByDescending(g => g.Key).Take(1).ToList();
                            foreach (var item in idxes)
                            {
                                _totalAmountLast = item.Sum(d => (int)d.Qualtity * d.Price);
                            }
                        }
                        if (_totalAmountLast == -1 || _totalAmountLast >= Globals.TurnStartMinimum)
                        {
                            if (Globals.SortTurn == "complete")
                            {
                                emp.TurnIn = emp.TurnKeepTimeStart.Value;
                            }
                            else
                            {
                                emp.TurnWorkTime = emp.TurnKeepTimeStart.Value;
                            }
                        }
                        else if (_totalAmountLast < Globals.TurnStartMinimum)
                        {
                            // Tech khong duoc cong turn, hien gio tac nghe
                            emp.TurnIn = DateTime.Now;
                        }
                    }
                    else
                    {
                        // An order that meets the minimum moves the technician's TurnIn to now.
                        emp.TurnIn = DateTime.Now;
                    }
                }
                else
                {
                    // A TurnKeepTimeStart with no minimum or no order also moves TurnIn to now.
                    emp.TurnIn = DateTime.Now;
                }
            }
            // Both kept values are cleared so the next assignment starts without a stale position.
            emp.TurnKeepTimeStart = null;
            emp.TurnKeepTime = null;
            _Di._employeeService.Update(emp);
            Globals.EmployeeTodays = _Di._employeeService.GetListToday(true);

            // The shared employee list is updated by swapping in the saved instance, only when an
            // entry with this id is already there.
            var empOld = Globals.Employees.Where(i => i.Id.Equals(employeeID)).Take(1).SingleOrDefault();
            if (empOld != null)
            {
                Globals.Employees.Remove(empOld);
                Globals.Employees.Add(emp);
            }
            return true;
        }

        private void sbtnExit_Click(object sender, EventArgs e)
        {
            // Clearing the undo record tells the caller that no assignment came from this form.
            _signInUndo = null;
            Close();
        }

        private void sbtnRemoveSignIn_Click(object sender, EventArgs e)
        {
            if (_checkSignInID > 0)
            {
                var frm = new frmYesNo("Are you sure delete this signin?");
                frm.ShowDialog();
                if (frm._IsOK)
                {
                    // The role check runs after the user confirms, so a refused role still shows
                    // the question first.
                    if (!CheckRoles.RoleName(CheckRoles.RemoveSignIn))
                    {
                        return;
                    }
                    _Di._signInService.RemoveByID(_checkSignInID);
                    _signInUndo = null;

                    this._isDelete = true;
                    Close();
                }
            }
        }

        private void sbtnMakeAppointment_Click(object sender, EventArgs e)
        {
            // Only records the user's choice; the caller acts on _isMakeAppointment after the form
            // closes.
            if (_checkSignInID > 0)
            {
                var frm = new frmYesNo("Are you sure add sign in to appointment?");
                frm.ShowDialog();
                if (frm._IsOK)
                {
                    this._isMakeAppointment = true;
                    Close();
                }
            }
        }

        #endregion Grids

        #region Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Id and Color columns are bound but never made visible so their values stay readable by
        /// gridView1_RowStyle and gridView1_CustomDrawCell; the captions "Technician" and "Status"
        /// are matched in drawing code, and RowHeight plus RowSeparatorHeight (56) matches the page
        /// size in LoadTurn.
        /// </summary>
        private void InitializeComponent()
        {
            this.gcTurn = new LanviRix.Helpers.MyGridControl();
            this.gridView1 = new LanviRix.Helpers.MyGridView();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sbtnTurnNext = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnTurnPrev = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnExit = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnRemoveSignIn = new DevExpress.XtraEditors.SimpleButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.sbtnMakeAppointment = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gcTurn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gcTurn
            // 
            this.gcTurn.AllowDrop = true;
            this.gcTurn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcTurn.EmbeddedNavigator.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.True;
            this.gcTurn.EmbeddedNavigator.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.gcTurn.EmbeddedNavigator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.gcTurn.EmbeddedNavigator.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.gcTurn.EmbeddedNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.Center;
            this.gcTurn.EmbeddedNavigator.ToolTipIconType = DevExpress.Utils.ToolTipIconType.None;
            this.gcTurn.Location = new System.Drawing.Point(0, 0);
            this.gcTurn.MainView = this.gridView1;
            this.gcTurn.Name = "gcTurn";
            this.gcTurn.Size = new System.Drawing.Size(354, 563);
            this.gcTurn.TabIndex = 8;
            this.gcTurn.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Appearance.ColumnFilterButton.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridView1.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.gridView1.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.gridView1.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView1.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridView1.Appearance.Row.Options.UseFont = true;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn3,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn4,
            this.gridColumn5});
            this.gridView1.GridControl = this.gcTurn;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsDetail.DetailMode = DevExpress.XtraGrid.Views.Grid.DetailMode.Classic;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.RowHeight = 50;
            this.gridView1.RowSeparatorHeight = 6;
            this.gridView1.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridView1_RowClick);
            this.gridView1.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gridView1_RowCellClick);
            this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
            this.gridView1.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridView1_RowStyle);
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Id";
            this.gridColumn3.FieldName = "Id";
            this.gridColumn3.Name = "gridColumn3";
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridColumn1.AppearanceCell.Options.UseFont = true;
            this.gridColumn1.Caption = "Technician";
            this.gridColumn1.FieldName = "Name";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.AllowFocus = false;
            this.gridColumn1.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn1.OptionsColumn.AllowMove = false;
            this.gridColumn1.OptionsColumn.AllowShowHide = false;
            this.gridColumn1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn1.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn1.OptionsFilter.AllowFilter = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 106;
            // 
            // gridColumn2
            // 
            this.gridColumn2.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridColumn2.AppearanceCell.Options.UseFont = true;
            this.gridColumn2.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn2.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn2.Caption = "Turn";
            this.gridColumn2.DisplayFormat.FormatString = "#,##0.0";
            this.gridColumn2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumn2.FieldName = "TotalTurn";
            this.gridColumn2.MaxWidth = 80;
            this.gridColumn2.MinWidth = 80;
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.OptionsColumn.AllowFocus = false;
            this.gridColumn2.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn2.OptionsColumn.AllowMove = false;
            this.gridColumn2.OptionsColumn.AllowShowHide = false;
            this.gridColumn2.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn2.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn2.OptionsFilter.AllowFilter = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 80;
            // 
            // gridColumn4
            // 
            this.gridColumn4.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridColumn4.AppearanceCell.Options.UseFont = true;
            this.gridColumn4.Caption = "Status";
            this.gridColumn4.FieldName = "Status";
            this.gridColumn4.MaxWidth = 110;
            this.gridColumn4.MinWidth = 110;
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.OptionsColumn.AllowFocus = false;
            this.gridColumn4.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn4.OptionsColumn.AllowMove = false;
            this.gridColumn4.OptionsColumn.AllowShowHide = false;
            this.gridColumn4.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 2;
            this.gridColumn4.Width = 110;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Color";
            this.gridColumn5.FieldName = "Color";
            this.gridColumn5.Name = "gridColumn5";
            // 
            // sbtnTurnNext
            // 
            this.sbtnTurnNext.Image = global::LanviRix.Properties.Resources.button_down;
            this.sbtnTurnNext.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sbtnTurnNext.Location = new System.Drawing.Point(266, 65);
            this.sbtnTurnNext.Name = "sbtnTurnNext";
            this.sbtnTurnNext.Size = new System.Drawing.Size(84, 54);
            this.sbtnTurnNext.TabIndex = 9;
            this.sbtnTurnNext.Click += new System.EventHandler(this.sbtnTurnNext_Click);
            // 
            // sbtnTurnPrev
            // 
            this.sbtnTurnPrev.Image = global::LanviRix.Properties.Resources.button_up;
            this.sbtnTurnPrev.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sbtnTurnPrev.Location = new System.Drawing.Point(180, 65);
            this.sbtnTurnPrev.Name = "sbtnTurnPrev";
            this.sbtnTurnPrev.Size = new System.Drawing.Size(84, 54);
            this.sbtnTurnPrev.TabIndex = 10;
            this.sbtnTurnPrev.Click += new System.EventHandler(this.sbtnTurnPrev_Click);
            // 
            // sbtnExit
            // 
            this.sbtnExit.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.sbtnExit.Appearance.ForeColor = System.Drawing.Color.Red;
            this.sbtnExit.Appearance.Options.UseFont = true;
            this.sbtnExit.Appearance.Options.UseForeColor = true;
            this.sbtnExit.Location = new System.Drawing.Point(4, 65);
            this.sbtnExit.Name = "sbtnExit";
            this.sbtnExit.Size = new System.Drawing.Size(170, 54);
            this.sbtnExit.TabIndex = 11;
            this.sbtnExit.Text = "Exit";
            this.sbtnExit.Click += new System.EventHandler(this.sbtnExit_Click);
            // 
            // sbtnRemoveSignIn
            // 
            this.sbtnRemoveSignIn.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.sbtnRemoveSignIn.Appearance.Options.UseFont = true;
            this.sbtnRemoveSignIn.Location = new System.Drawing.Point(4, 5);
            this.sbtnRemoveSignIn.Name = "sbtnRemoveSignIn";
            this.sbtnRemoveSignIn.Size = new System.Drawing.Size(170, 54);
            this.sbtnRemoveSignIn.TabIndex = 12;
            this.sbtnRemoveSignIn.Text = "Remove\r\nSignIn\r\n";
            this.sbtnRemoveSignIn.Click += new System.EventHandler(this.sbtnRemoveSignIn_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.sbtnExit);
            this.panel1.Controls.Add(this.sbtnTurnPrev);
            this.panel1.Controls.Add(this.sbtnMakeAppointment);
            this.panel1.Controls.Add(this.sbtnRemoveSignIn);
            this.panel1.Controls.Add(this.sbtnTurnNext);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 563);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(354, 123);
            this.panel1.TabIndex = 13;
            // 
            // sbtnMakeAppointment
            // 
            this.sbtnMakeAppointment.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.sbtnMakeAppointment.Appearance.Options.UseFont = true;
            this.sbtnMakeAppointment.Location = new System.Drawing.Point(180, 5);
            this.sbtnMakeAppointment.Name = "sbtnMakeAppointment";
            this.sbtnMakeAppointment.Size = new System.Drawing.Size(170, 54);
            this.sbtnMakeAppointment.TabIndex = 12;
            this.sbtnMakeAppointment.Text = "Add to\r\nAppointment";
            this.sbtnMakeAppointment.Click += new System.EventHandler(this.sbtnMakeAppointment_Click);
            // 
            // frmTurnList5
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(354, 686);
            this.ControlBox = false;
            this.Controls.Add(this.gcTurn);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmTurnList5";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Load += new System.EventHandler(this.frmTurnList5_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcTurn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion Designer
    }
}
