/*
 * Handles a technician's turn-queue status for one employee, chosen by _technicianID before the
 * form loads. On load, the buttons shown depend on whether the employee is already working.
 * Working and Request open the service picker, create a checked-in working appointment and move
 * the employee to the back of the queue. Before moving them, they save the old queue position in
 * TurnKeepTimeStart or TurnKeepTime. Turn In completes today's working appointment, optionally
 * through an order form, then restores or resets the queue position from those kept times. Each
 * action saves the employee, refreshes Globals.EmployeeTodays and closes, leaving _IsOK and
 * _Appoint as the outcome.
 */
using LanviRix.Models.Entity;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using Tai;
using Tai.Core;
using Tai.Core.Domain.Appointments;
using Tai.Core.Domain.Employees;
using Tai.Core.Domain.Orders;
using Tai.Core.Domain.Products;

namespace LanviRix.Forms.Main
{
    public partial class frmChangeStatus : Base.frmBaseTool
    {
        /// <summary>
        /// Employee to act on; it must be set before the form is shown, because Load looks it up by
        /// this id.
        /// </summary>
        public int _technicianID = 0;
        /// <summary>
        /// Outcome flags: _IsOK is true once a turn change has been saved, and _Appoint is true
        /// only when Working or Request created a new appointment.
        /// </summary>
        public bool _IsOK = false, _Appoint = false;
        
        /// <summary>
        /// Gains one undo entry for each appointment that AddAppointment creates; it is public so
        /// the result can be read after the form closes.
        /// </summary>
        public List<TurnUndoView> _turnUndoList = new List<TurnUndoView>();
        private Employee _employeeSelected = null;
        /// <summary>
        /// Replaced on each AddAppointment run by a single placeholder row that is then filled from
        /// the chosen products.
        /// </summary>
        private List<AppointmentDetailView> _appointmentDetail = new List<AppointmentDetailView>();
        /// <summary>
        /// Shared clock value: AddAppointment resets it just before opening the service picker, so
        /// the turn times the click handlers save match that moment, not the time the picker
        /// closed.
        /// </summary>
        private DateTime _dateWorking = new DateTime();
        /// <summary>
        /// Measured wrapped height of the name text; Load sets it and Paint uses it to choose
        /// vertical centring or top alignment.
        /// </summary>
        private int _textHeight = 0;

        public frmChangeStatus()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Picks the visible buttons from the employee's state, then sizes the label and form to
        /// fit them.
        /// </summary>
        private void frmChangeStatus_Load(object sender, EventArgs e)
        {
            // Find Technician
            _employeeSelected = _Di._employeeService.Find(_technicianID);
            // When no employee matches the id, a message is shown and the form is closed.
            if (_employeeSelected == null)
            {
                new frmOK("Technician not found!!!", "").ShowDialog();
                Close();
            }
            else if (_employeeSelected.TurnWork)
            {
                // An employee who is already working can only hand the turn back.
                sbtnTurnIn.Visible = true;
                sbtnWorking.Visible = false;
                sbtnRequest.Visible = false;
            }
            else
            {
                // An idle employee can start a walk-in turn or a requested turn.
                sbtnTurnIn.Visible = false;
                sbtnWorking.Visible = true;
                sbtnRequest.Visible = true;
            }

            // A TurnRequest setting of 0 turns the request feature off, whatever the employee's
            // state.
            if (Globals.TurnRequest == 0)
            {
                sbtnRequest.Visible = false;
            }

            lblTechnician.Text = DisplayName(_employeeSelected, false);

            using (System.Drawing.Graphics graphics = this.CreateGraphics())
            {
                // The text is measured wrapped to the label width minus 10 in a 22pt bold font;
                // the label only grows when the text needs more than 60 pixels, so one-line names
                // keep the designer height.
                _textHeight = (int)graphics.MeasureString(lblTechnician.Text, new Font("Tahoma", 22, FontStyle.Bold), lblTechnician.Width - 10, StringFormat.GenericDefault).Height;
                if (_textHeight > 60)
                {
                    lblTechnician.Height = _textHeight;
                }
            }

            // Adds 80 pixels for each visible action button; for example, a 60-pixel label with
            // Working and Request shown gives 140 + 60 + 80 + 80 = 360.
            int appHeight = 140 + lblTechnician.Height;
            appHeight += sbtnTurnIn.Visible ? 80 : 0;
            appHeight += sbtnWorking.Visible ? 80 : 0;
            appHeight += sbtnRequest.Visible ? 80 : 0;
            Height = appHeight;
        }

        /// <summary>
        /// Finishes the current job: picks today's open working appointment, may take an order for
        /// it, marks it complete and then restores the employee's queue position.
        /// </summary>
        private void sbtnTurnIn_Click(object sender, EventArgs e)
        {
            int appointID = 0;
            DateTime dateStart = DateTime.Today;
            // Today's working, incomplete appointments for this employee, latest end first.
            List<Appointment> appointments = _Di._appointmentService.GetList(string.Format(@" WHERE [Working] = 1 AND [Complete] = 0 
                                                                        AND {0} 
                                                                        AND [EmployeeID] = {1} ", dateStart.DateSQL("StartDate"), _employeeSelected.Id), 
                                                                        " ORDER BY [EndDate] DESC ").ToList();
            if (appointments.Any())
            {
                // With exactly two open appointments, the one nested inside the other wins;
                // otherwise the earlier-ending one wins. For example, [B 10:30–11:30, A
                // 10:00–11:00] is not nested, so A is chosen.
                if (appointments.Count == 2)
                {
                    Appointment _appointment = appointments[0];
                    Appointment _appointmentNext = appointments[1];
                    // The first test holds when the first appointment lies within the second's
                    // time span.
                    if (_appointmentNext.StartDate <= _appointment.StartDate && _appointment.EndDate <= _appointmentNext.EndDate)
                    {
                        appointID = _appointment.Id;
                    }
                    else if (_appointment.StartDate <= _appointmentNext.StartDate && _appointmentNext.EndDate <= _appointment.EndDate)
                    {
                        appointID = _appointmentNext.Id;
                    }
                    else if (_appointment.EndDate <= _appointmentNext.EndDate)
                    {
                        appointID = _appointment.Id;
                    }
                    else if (_appointmentNext.EndDate <= _appointment.EndDate)
                    {
                        appointID = _appointmentNext.Id;
                    }
                }
                else
                {
                    // With one appointment, or with three or more, the latest-ending one is taken.
                    foreach (Appointment appointment in appointments.Take(1))
                    {
                        appointID = appointment.Id;
                    }
                }
            }

            // New Order
            int orderID = 0;
            // When the CheckOutAppointmentComplete setting is on, no order form opens here, and
            // the appointment is only marked complete.
            if (!Globals.CheckOutAppointmentComplete)
            {
                if (appointID > 0)
                {
                    LanviRix.Forms.Modules.Orders.frmOrder frmOrder = new LanviRix.Forms.Modules.Orders.frmOrder()
                    {
                        _appointmentID = appointID,
                        _employeeCurrentID = _technicianID
                    };
                    frmOrder.ShowDialog();
                    // Cancelling the order form aborts the whole Turn In, so the appointment and
                    // the employee stay unchanged.
                    if (!frmOrder._isOK)
                    {
                        _IsOK = false;
                        _Appoint = false;
                        Close();
                        return;
                    }
                    orderID = frmOrder._orderID;
                }
            }

            // Update Complete Appointment
            if (appointID > 0)
            {
                // Reloaded by id, so the completed flag and the order link are written onto a
                // fresh copy.
                Appointment appointment = _Di._appointmentService.Find(appointID);
                if (appointment != null)
                {
                    appointment.Complete = true;
                    if (orderID > 0)
                    {
                        appointment.OrderID = orderID;
                    }
                    _Di._appointmentService.Update(appointment);
                }
            }

            // The employee becomes free now; the blocks below only decide where they rejoin the
            // queue.
            _employeeSelected.TurnWork = false;
            _employeeSelected.TurnOut = false;
            _employeeSelected.TurnOutTime = null;
            _employeeSelected.TurnAvailable = DateTime.Now;
            // Kept times exist only if Working or Request saved them; when neither is set, TurnIn
            // is left as Working or Request set it.
            if (_employeeSelected.TurnKeepTime != null || _employeeSelected.TurnKeepTimeStart != null)
            {
                // A requested turn restores the saved position outright, into TurnIn or
                // TurnWorkTime depending on which field SortTurn orders the queue by.
                if (_employeeSelected.TurnKeepTime != null)
                {
                    if (Globals.SortTurn == "complete")
                    {
                        _employeeSelected.TurnIn = _employeeSelected.TurnKeepTime;
                    }
                    else
                    {
                        _employeeSelected.TurnWorkTime = _employeeSelected.TurnKeepTime;
                    }
                }
                else if (Globals.TurnStartMinimum > 0 && orderID > 0 && _employeeSelected.TurnKeepTimeStart != null)
                {
                    // Sums quantity times price over this employee's service lines on the new
                    // order, to test it against TurnStartMinimum.
                    decimal _total = 0;
                    List<OrderDetail> orderDetails = _Di._orderDetailService.GetList(string.Format(@" WHERE [Type] = 'S' AND [OID] = {0} AND [EmployeeID] = {1} ", orderID, _employeeSelected.Id), "").ToList();
                    if (orderDetails.Any())
                    {
                        _total = orderDetails.Sum(d => d.Qualtity * d.Price);
                    }

                    // A job under the minimum keeps the old position only if the employee's
                    // previous order today met the minimum or there was none. For example, with a
                    // minimum of 20, a 15 job after a 30 job restores the position, but after a 10
                    // job it sends the employee to the back.
                    if (_total < Globals.TurnStartMinimum)
                    {
                        // -1 marks that no earlier order exists today.
                        decimal _totalPass = -1;
                        List<OrderDetail> orderDetailPasts = _Di._orderDetailService.GetList(string.Format(@" WHERE [Type] = 'S' AND [OID] IS NOT NULL 
                                                                                            AND [OID] < {0} AND [EmployeeID] = {1}
                                                                                            AND [OID] IN (  
                                                                                                SELECT [Id] FROM [ellatra_order] 
                                                                                                WHERE {2}  ) ", orderID, _employeeSelected.Id, dateStart.DateSQL("CreatedDate")), " ORDER BY [OID] DESC ").ToList();
                        if (orderDetailPasts.Any())
                        {
                            // Rows are sorted by OID descending, and GroupBy keeps first-seen
                            // order, so the first group is the most recent earlier order.
                            List<IGrouping<int?, OrderDetail>> ordersPast = orderDetailPasts.GroupBy(i => i.OID).Take(1).ToList();
                            foreach (IGrouping<int?, OrderDetail> orders in ordersPast)
                            {
                                _totalPass = orders.Sum(d => d.Qualtity * d.Price);
                            }
                        }
                        
                        if (_totalPass == -1 || _totalPass >= Globals.TurnStartMinimum)
                        {
                            // Back before
                            if (Globals.SortTurn == "complete")
                            {
                                _employeeSelected.TurnIn = _employeeSelected.TurnKeepTimeStart.Value;
                            }
                            else
                            {
                                _employeeSelected.TurnWorkTime = _employeeSelected.TurnKeepTimeStart.Value;
                            }
                        }
                        else if (_totalPass < Globals.TurnStartMinimum)
                        {
                            // Two small jobs in a row put the employee at the back of the queue.
                            _employeeSelected.TurnIn = DateTime.Now;
                        }
                    }
                    else
                    {
                        // A job that met the minimum counts as a full turn, so the employee goes
                        // to the back.
                        _employeeSelected.TurnIn = DateTime.Now;
                    }
                }
                else
                {
                    // When TurnStartMinimum is 0, or no order was made, a working turn always ends
                    // at the back of the queue.
                    _employeeSelected.TurnIn = DateTime.Now;
                }
            }
            // Cleared so the saved position can be used only once.
            _employeeSelected.TurnKeepTimeStart = null;
            _Di._employeeService.Update(_employeeSelected);

            _IsOK = true;
            _Appoint = false;
            // The shared list of today's employees is reloaded so other screens see the new state.
            Globals.EmployeeTodays = _Di._employeeService.GetListToday(true);
            Close();
        }

        /// <summary>
        /// Marks the employee as out for the day from now and ends any working state, then saves
        /// and refreshes like the other actions.
        /// </summary>
        private void sbtnTurnOut_Click(object sender, EventArgs e)
        {
            _employeeSelected.TurnOut = true;
            _employeeSelected.TurnOutTime = DateTime.Now;
            _employeeSelected.TurnWork = false;

            _Di._employeeService.Update(_employeeSelected);
            _IsOK = true;
            _Appoint = false;
            Globals.EmployeeTodays = _Di._employeeService.GetListToday(true);
            Close();
        }

        /// <summary>
        /// Starts a walk-in turn: it creates the appointment first and changes the queue state only
        /// if that succeeded.
        /// </summary>
        private void sbtnWorking_Click(object sender, EventArgs e)
        {
            _dateWorking = DateTime.Now;
            if (AddAppointment(false))
            {
                // An employee with no TurnCurrent is given the next number after the highest among
                // non-deleted employees; for example, a highest value of 7 gives 8.
                if ((_employeeSelected.TurnCurrent ?? 0) == 0)
                {
                    int _transCurrent = _Di._employeeService.GetList(" WHERE [Deleted] = 0 ", "").Select(i => i.TurnCurrent ?? 0).Max() + 1;
                    _employeeSelected.TurnCurrent = _transCurrent;
                }
                // The position held before this job is saved so Turn In can restore it when the
                // job is below the minimum.
                if (Globals.SortTurn == "complete")
                {
                    _employeeSelected.TurnKeepTimeStart = _employeeSelected.TurnIn;
                }
                else
                {
                    _employeeSelected.TurnKeepTimeStart = _employeeSelected.TurnWorkTime;
                }
                _employeeSelected.TurnRequest = false;
                _employeeSelected.TurnKeepTime = null;
                // All turn timestamps move to now, which places the employee at the back of the
                // queue while working.
                _employeeSelected.TurnIn = _dateWorking;
                _employeeSelected.TurnAvailable = _dateWorking;
                _employeeSelected.TurnWork = true;
                _employeeSelected.TurnWorkTime = _dateWorking;
                _employeeSelected.TurnOut = false;
                _employeeSelected.TurnOutTime = null;
                _Di._employeeService.Update(_employeeSelected);
                
                _IsOK = true;
                _Appoint = true;
            }

            // Runs even when AddAppointment failed or was cancelled, in which case the flags keep
            // their earlier values.
            Globals.EmployeeTodays = _Di._employeeService.GetListToday(true);
            Close();
        }

        /// <summary>
        /// Starts a requested turn: like Working, but it stores the old position in TurnKeepTime so
        /// Turn In restores it unconditionally.
        /// </summary>
        private void sbtnRequest_Click(object sender, EventArgs e)
        {
            _dateWorking = DateTime.Now;
            if (AddAppointment(true))
            {
                if ((_employeeSelected.TurnCurrent ?? 0) == 0)
                {
                    int _transCurrent = _Di._employeeService.GetList(" WHERE [Deleted] = 0 ", "").Select(i => i.TurnCurrent ?? 0).Max() + 1;
                    _employeeSelected.TurnCurrent = _transCurrent;
                }

                // Mode 2 toggles: a second request on an employee already marked as requested
                // clears the flag and the kept time instead of renewing them.
                if (Globals.TurnRequest > 0)
                {
                    if (Globals.TurnRequest == 2 && _employeeSelected.TurnRequest)
                    {
                        _employeeSelected.TurnRequest = false;
                        _employeeSelected.TurnKeepTime = null;
                    }
                    else
                    {
                        // The kept time must be read before TurnIn and TurnWorkTime are
                        // overwritten below.
                        if (Globals.SortTurn == "complete")
                        {
                            _employeeSelected.TurnKeepTime = _employeeSelected.TurnIn;
                        }
                        else
                        {
                            _employeeSelected.TurnKeepTime = _employeeSelected.TurnWorkTime;
                        }
                        _employeeSelected.TurnRequest = true;
                    }
                }
                // Cleared so that Turn In takes its TurnKeepTime branch rather than the minimum
                // check.
                _employeeSelected.TurnKeepTimeStart = null;
                _employeeSelected.TurnIn = _dateWorking;
                _employeeSelected.TurnAvailable = _dateWorking;
                _employeeSelected.TurnWork = true;
                _employeeSelected.TurnWorkTime = _dateWorking;
                _employeeSelected.TurnOut = false;
                _employeeSelected.TurnOutTime = null;
                _Di._employeeService.Update(_employeeSelected);

                _Appoint = true;
                _IsOK = true;
            }            

            Globals.EmployeeTodays = _Di._employeeService.GetListToday(true);
            Close();
        }

        /// <summary>
        /// Leaves without saving anything; _IsOK is set to false.
        /// </summary>
        private void sbtnClose_Click(object sender, EventArgs e)
        {
            _IsOK = false;
            Close();
        }

        /// <summary>
        /// Behaves exactly like the Working button.
        /// </summary>
        private void sbtnWorkCont_Click(object sender, EventArgs e)
        {
            sbtnWorking_Click(sender, e);
        }

        /// <summary>
        /// Asks for services through the shared frmChooseService, then inserts a working
        /// appointment with one detail row, an undo entry and an employee history row. It returns
        /// true only when all of these were written, and false on cancel or on an exception.
        /// </summary>
        private bool AddAppointment(bool isRequred)
        {
            try
            {
                _dateWorking = DateTime.Now;
                // Rounds the current minute to the nearest quarter hour: 10:38 gives 2 quarters
                // with 8 left over, so it is bumped to 3 (10:45), while 10:52 stays at 3 (10:45).
                int _minutes = _dateWorking.Minute / 15;
                int _minutes2 = _dateWorking.Minute % 15;
                if (_minutes2 > 7) _minutes++;

                // The picker form is shared, so it is reset before each use and its add-technician
                // option is hidden to keep every service on this technician.
                _Form.frmChooseService.Reset();
                _Form.frmChooseService._employeeID = _technicianID;
                _Form.frmChooseService._employeeCreatedID = _technicianID;

                _Form.frmChooseService.sbtnAddTech.Visible = false;
                _Form.frmChooseService.layoutControlItem13.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                _Form.frmChooseService.ShowDialog();

                // A cancelled picker skips the rest and returns false.
                if (_Form.frmChooseService._isOK)
                {
                    int _addedMinutes = _minutes * 15;
                    // A full 60 minutes rolls over into the next hour at minute 0; for example,
                    // 10:53 becomes 11:00.
                    DateTime dateStart = new DateTime(_dateWorking.Year, _dateWorking.Month, _dateWorking.Day, _dateWorking.Hour + (_addedMinutes >= 60 ? 1 : 0), (_addedMinutes >= 60 ? 0 : _addedMinutes), 0);
                    // Starts as a 15-minute slot, which stays in place if no products are found.
                    _appointmentDetail = new List<AppointmentDetailView> {
                        new AppointmentDetailView{ Id = Guid.NewGuid().ToString(), DID = 0, EmployeeID = _technicianID , PID = "", QtyPrice = "", ServiceName = "",
                        Request = "False", StartTime = dateStart, EndTime = dateStart.AddMinutes(15), Qualtity = 1, Name = "", Start = dateStart, End = dateStart.AddMinutes(15)}
                    };
                    List<AppointmentDetailView> details = this._appointmentDetail;
                    // Each picked row's PID may hold several comma-separated ids, so they are all
                    // joined and split into one flat list.
                    List<int> productIDs = string.Join(",", _Form.frmChooseService._appointmentDetail.Select(i => i.PID)).SplitSafe(",").Select(i => i.ToInt()).ToList();
                    var priceQTYs = _Form.frmChooseService._appointmentDetail.Select(i => new { i.EmployeeID, i.QtyPrice }).ToList();
                    List<Product> products = _Di._productService.GetList(string.Format(" WHERE [Id] IN ( {0} ) ", productIDs.JoinSQL()), "").ToList();
                    string _productNames = string.Join(", ", products.Select(i => i.Name));
                    int _workTime = products.Sum(i => i.WorkTime.ToInt());
                    foreach (AppointmentDetailView detail in details)
                    {
                        if (products.Count > 0)
                        {
                            var priceQLYM = priceQTYs.Where(i => i.EmployeeID.Equals(detail.EmployeeID ?? 0));
                            // PID is stored wrapped in commas, for example ",3,5,".
                            detail.PID = "," + string.Join<int>(",", productIDs) + ",";
                            detail.QtyPrice = string.Join(",", priceQLYM.Select(i => i.QtyPrice));
                            detail.ServiceName = _productNames;
                            detail.Name = _productNames;
                            // The end time is the start plus the summed WorkTime of all chosen
                            // products.
                            DateTime dateEnd = detail.StartTime.Value.AddMinutes(_workTime);
                            detail.EndTime = dateEnd;
                            detail.End = dateEnd;
                        }
                    }
                    // Rebuilds the end as the start's date with the latest detail's hour and
                    // minute; a job that crosses midnight then lands before the start, and the
                    // next line falls back to start plus 15 minutes.
                    DateTime _dateEnds = string.Format("{0:MM/dd/yyyy}", dateStart).ToDateEn(string.Format("{0:HH:mm}", details.Max(i => i.EndTime.Value))).Value;
                    if (_dateEnds < dateStart) _dateEnds = dateStart.AddMinutes(15);
                    String _location = Guid.NewGuid().GetString();
                    Appointment _appointment = new Appointment
                    {
                        RecurrenceType = "none",
                        Location = _location,
                        OnlineCustomer = false,
                        NewCustomer = false,
                        NoShow = false,
                        Confirm = false,
                        CheckIn = true,
                        Working = true,
                        Complete = false,
                        TimeType = "show",
                        Label = 2,
                        Status = 2,
                        StartDate = dateStart,
                        EndDate = _dateEnds,
                        Description = "",
                        EmployeeID = _technicianID,
                    };
                    _appointment.Subject = string.Format("AP{0}", _appointment.Id);
                    // The appointment is inserted before its details because each detail uses its
                    // Id as AppointID.
                    _Di._appointmentService.Insert(_appointment);

                    foreach (AppointmentDetailView detail in details)
                    {
                        AppointmentDetail appointmentDetail = new AppointmentDetail
                        {
                            AppointID = _appointment.Id,
                            PID = detail.PID,
                            QtyPrice = detail.QtyPrice,
                            Name = detail.Name,
                            Request = isRequred,
                            StartTime = detail.StartTime,
                            EndTime = detail.EndTime,
                            Type = "S",
                            Qualtity = 1,
                            EmployeeID = _technicianID,
                        };
                        _Di._appointmentDetailService.Insert(appointmentDetail);
                    }
                    // Cleared so that later reads of appointments see the new rows.
                    _Di._appointmentService.ClearCache();

                    // Undo entry marking that this appointment was newly created for the
                    // technician.
                    _turnUndoList.Add(new TurnUndoView { EmployeeID = _technicianID, AppointmentID = _appointment.Id, 
                        CreateNew = true, CreatedDate = DateTime.Now });

                    // The history snapshot is taken before the calling handler applies and saves
                    // its turn changes.
                    Employee _emp = _Di._employeeService.Find(_technicianID);
                    EmployeeHistory _history = new EmployeeHistory
                    {
                        TurnIn = _emp.TurnIn,
                        TurnWork = _emp.TurnWork,
                        TurnWorkTime = _emp.TurnWorkTime,
                        TurnOut = _emp.TurnOut,
                        TurnOutTime = _emp.TurnOutTime,
                        TurnKeepTime = _emp.TurnKeepTime,
                        TurnRequest = _emp.TurnRequest,
                        TurnAvailable = _emp.TurnAvailable,
                        Note = "Appointment Working: Auto Change",
                        CreatedDate = DateTime.Today,
                        AppointID = _appointment.Id,
                        EmployeeID = _emp.Id,
                        Module = "turn"
                    };
                    _Di._employeeHistoryService.Insert(_history);

                    return true;
                }
            }
            catch (Exception ex)
            {
                // Failures are written both to the form's log and to the message service, then
                // fall through to return false.
                WriteLog("Add/Edit Appointment", "Add Service", ex.ToAllMessages());
                _Di._messageService.WriteLogError("Add/Edit Appointment", "Add Service", ex.ToAllMessages());
            }

            return false;
        }

        /// <summary>
        /// Draws the name label by hand: a diagonal gradient that blends from the first colour to
        /// the second at the middle and back, with the name centred horizontally over it.
        /// </summary>
        private void lblTechnician_Paint(object sender, PaintEventArgs e)
        {
            // The brush covers only the clip rectangle, so a partial repaint fills just the
            // invalidated area.
            LinearGradientBrush brush = new LinearGradientBrush(e.ClipRectangle, System.Drawing.Color.FromArgb(247, 233, 175), System.Drawing.Color.FromArgb(247, 226, 142), 45);
            ColorBlend cBlend = new ColorBlend(3);
            cBlend.Colors = new System.Drawing.Color[]{System.Drawing.Color.FromArgb(247, 233, 175),System.Drawing.Color.FromArgb(247, 226, 142),System.Drawing.Color.FromArgb(247, 233, 175)};
            cBlend.Positions = new float[]{0.0f, 0.5f, 1.0f};
            brush.InterpolationColors = cBlend;
            e.Graphics.FillRectangle(brush, e.ClipRectangle);

            SolidBrush textBrush = new SolidBrush(System.Drawing.Color.Black);
            StringFormat stringFormat = new StringFormat();
            stringFormat.Alignment = StringAlignment.Center;
            // Text that fit within 60 pixels is centred vertically by offsetting half the label
            // height minus half the font height; taller wrapped text starts at the top.
            if (_textHeight < 60)
            {
                RectangleF textRect = new RectangleF(0, (float)(lblTechnician.Height / 2 - lblTechnician.Font.Height / 2), lblTechnician.Width, lblTechnician.Height);
                e.Graphics.DrawString(lblTechnician.Text, lblTechnician.Font, textBrush, textRect, stringFormat);
            }
            else
            {
                RectangleF textRect = new RectangleF(0, 0, lblTechnician.Width, lblTechnician.Height);
                e.Graphics.DrawString(lblTechnician.Text, lblTechnician.Font, textBrush, textRect, stringFormat);
            }
        }
    }
}
