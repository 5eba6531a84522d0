/*
 * Drives the waiting list of signed-in customers on the appointment screen, plus the coloured
 * employee headers of the scheduler. Grid events style and custom-draw each sign-in row, show a
 * hover tooltip, and react when a row's Choose box is ticked by opening the turn dialog. The
 * fields _checkedSignInRowIndex and _checkSignInID hold that ticked row between events. The
 * sign-in button, the undo button and the polling timer write sign-in, appointment and message
 * records through the _Di services. After changing data they call LoadWaitingList, and usually
 * ReShowResources and ReLoadAppointment, so the grid and the scheduler show the new state.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Base.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraPrinting;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Drawing;
using LanviRix.Forms.Modules.Orders;
using LanviRix.Helpers;
using LanviRix.Models.Entity;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Tai;
using Tai.Core.Domain.Appointments;
using Tai.Core.Domain.Employees;
using LanviRix.Forms.Base;
using LanviRix.Forms.Modules.Customers;
using LanviRix.Forms.Modules.Employees;
using Tai.Core.Domain.Customers;
using Tai.Core.Domain.Messages;

namespace LanviRix.Forms.Modules.Appointments
{
    using SignIn = Tai.Core.Domain.Appointments.SignIn;
    using Message = Tai.Core.Domain.Messages.Message;

    public partial class frmAppointment : frmBase
    {
        #region GridView


        /// <summary>
        /// Gives waiting-list rows that are linked to an appointment the Globals.BackgroundSignIn
        /// background; other rows keep their normal look.
        /// </summary>
        private void myGridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            GridView View = sender as GridView;
            if (View == null) return;
            // Negative handles are not data rows, so they have no HasAppointment cell to read.
            if (e.RowHandle < 0)
                return;
            // The cell value is compared as text with case-sensitive Equals, so only the exact
            // lowercase string "true" colours the row.
            var hasColumn = View.GetRowCellValue(e.RowHandle, View.Columns["HasAppointment"]).GetString();
            if (hasColumn.Equals("true"))
            {              
                    e.Appearance.BackColor = Globals.BackgroundSignIn;
             }
        }
        #endregion

        /// <summary>
        /// Set Gridview combobox when value changed and show employee.
        /// </summary>
        private void myGridView1_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Only the Choose column matters here. A change to any other column, or unticking
            // Choose, clears the stored selection to row -1 and id 0.
            GridView View = sender as GridView;
            if (e.Column.FieldName == "Choose")
            {
                #region Change focus employee
                // Ticking a box makes it the single chosen row. The previous row's tick is cleared
                // first, using the stored handle, and then the new row is marked and remembered.
                if ((bool)e.Value == true)
                {
                    // Hides the hover tooltip so it does not stay on screen over the modal turn
                    // dialog.
                    toolTipControllerAppoint.HideHint();
                    #region Update OldRowIndex to false
                    View.SetRowCellValue(_checkedSignInRowIndex, "Choose", false);
                    #endregion

                    #region Update
                    View.SetRowCellValue(e.RowHandle, "Choose", true);
                    // The stored index is the row handle itself, and it is passed back later
                    // as a row handle to SetRowCellValue and GetRowCellValue.
                    _checkedSignInRowIndex = e.RowHandle;
                    // The sign-in Id is read from the row as text and converted to int. The turn
                    // dialog and the make-appointment path both rely on this value.
                    _checkSignInID = View.GetRowCellValue(_checkedSignInRowIndex, "Id").GetString().ToInt();
                    #endregion

                    #region Open
                    // The turn dialog is modal, 370 pixels wide and as tall as this form, and
                    // placed at (0,0). It reports one outcome through its fields: a turn taken
                    // (_signInUndo), a deletion (_isDelete), a request to book
                    // (_isMakeAppointment), or nothing.
                    frmTurnList frm = new frmTurnList() { _checkSignInID = _checkSignInID };
                    frm.Size = new Size(370, this.Height);
                    frm.Location = new Point(0, 0);
                    frm.ShowDialog();
                    // A turn was taken. Its undo record is kept unless the dialog reports a
                    // check-out, and all three views are refreshed. The stored row and id are left
                    // as they are in this branch.
                    if (frm._signInUndo != null)
                    {
                        if (!frm._isCheckOut)
                        {
                            // Entries collected here are what sbtnUndo_Click later hands to the
                            // undo dialog.
                            _signInUndoList.Add(frm._signInUndo);
                        }
                        LoadWaitingList();
                        ReShowResources();
                        ReLoadAppointment();
                    }
                    else if (frm._isDelete)
                    {
                        LoadWaitingList();
                        _checkedSignInRowIndex = -1;
                        _checkSignInID = 0;
                    }
                    else if (frm._isMakeAppointment)
                    {
                        //true - Make Appointment
                        int signinID = _checkSignInID;
                        // The sign-in is loaded again from the database by id, so the booking uses
                        // stored data rather than the grid's copy.
                        SignIn signin = _Di._signInService.Find(signinID);
                        if (signin != null)
                        {
                            DevExpress.XtraScheduler.Appointment _apptNew = schedulerStorage.CreateAppointment(DevExpress.XtraScheduler.AppointmentType.Normal);
                            Tai.Core.Domain.Appointments.Appointment _app = new Tai.Core.Domain.Appointments.Appointment();
                            // A sign-in linked to an appointment reopens that appointment, taking
                            // its id, times and employee. A walk-in gets a new appointment
                            // starting now, assigned to the sign-in's employee only when that id
                            // is positive.
                            if (signin.AppointmentID != null)
                            {
                                
                                _app = _Di._appointmentService.Find(signin.AppointmentID ??0);
                                _apptNew.SetId(_app.Id);
                                _apptNew.Start = _app.StartDate;
                                _apptNew.End = _app.EndDate;
                                _apptNew.ResourceId = _app.EmployeeID ?? 0;
                                
                            }
                            else
                            {
                                _app = new Tai.Core.Domain.Appointments.Appointment();
                                _apptNew.Start = DateTime.Now;
                                if (signin.EmployeeID > 0)
                                {
                                    _apptNew.ResourceId = signin.EmployeeID;
                                }
                            }

                            // These values are reset on every appointment built here, whether it
                            // is new or reopened, before the editor is shown.
                            _apptNew.StatusKey = 0;
                            _apptNew.AllDay = false;
                            _apptNew.HasReminder = false;
                            _apptNew.PercentComplete = 0;
                            _apptNew.TimeZoneId = Globals.TimeZoneID;
                            
                            // The customer id falls back to 0 when the sign-in has none.
                            CustomAppointmentForm frmAppointment = new CustomAppointmentForm(_apptNew, signin.CustomerID ?? 0) { _signIn = signin };
                            frmAppointment.ShowDialog();
                            // Confirming the editor deletes the sign-in, so the customer leaves
                            // the waiting list and appears only as an appointment.
                            if (frmAppointment._isOK)
                            {
                                _Di._signInService.Delete(signin);
                                ReLoadAppointment();
                                LoadWaitingList();
                                _checkedSignInRowIndex = -1;
                                _checkSignInID = 0;
                            }
                        }
                        // Runs whether or not the editor was confirmed, so the tick is removed and
                        // the selection cleared in both cases.
                        View.SetRowCellValue(_checkedSignInRowIndex, "Choose", false);
                        _checkedSignInRowIndex = -1;
                        _checkSignInID = 0;
                    }
                    else
                    {
                        // The dialog closed with no outcome, so the tick is removed and nothing is
                        // reloaded.
                        View.SetRowCellValue(_checkedSignInRowIndex, "Choose", false);
                        _checkedSignInRowIndex = -1;
                        _checkSignInID = 0;
                    }
                    #endregion
                }
                else
                {
                    _checkedSignInRowIndex = -1;
                    _checkSignInID = 0;
                }
                #endregion
            }
            else
            {
                _checkedSignInRowIndex = -1;
                _checkSignInID = 0;
            }
        }

        /// <summary>
        /// Does nothing when no turns have been recorded. Otherwise the undo dialog gets the list,
        /// and the field is then reassigned from the dialog's list, so whatever the dialog leaves
        /// there becomes the current undo list.
        /// </summary>
        private void sbtnUndo_Click(object sender, EventArgs e)
        {
            if (_signInUndoList.Any())
            {
                frmTurnUndo frm = new frmTurnUndo();
                frm._signInUndoList = _signInUndoList;
                frm.ShowDialog();
                _signInUndoList = frm._signInUndoList;
                LoadWaitingList();
                ReShowResources();
                ReLoadAppointment();
            }
        }

        /// <summary>
        /// Polls for new sign-ins. The timer is stopped while the query and the reloads run, so
        /// ticks do not pile up, and it is restarted afterwards even if an exception was swallowed,
        /// so polling goes on after a database error.
        /// </summary>
        private void timerSignIn_Tick(object sender, EventArgs e)
        {
            timerSignIn.Stop();
            try
            {
                // Fetches only the newest sign-in, using Id descending and TOP 1. With no rows, a
                // fresh SignIn's Id is compared instead.
                int signinIDNew = (_Di._signInService.GetList("", " ORDER BY [Id] DESC ", " TOP 1 ").Take(1).SingleOrDefault() ?? new SignIn()).Id;                
                // Reloads only when a sign-in newer than _signinIDLast exists. This method does
                // not update _signinIDLast itself.
                if (signinIDNew > _signinIDLast)
                {
                    LoadWaitingList();
                    ReShowResources();
                    ReLoadAppointment();
                }
            }
            catch (Exception) { }
            timerSignIn.Start();
        }

        /// <summary>
        /// Without the AddSignIn role the click returns silently. Otherwise a customer is picked in
        /// sign-in mode, and the flow then splits on whether that customer has unsigned
        /// appointments today.
        /// </summary>
        private void sbtnSignIn_Click(object sender, EventArgs e)
        {
            if (!CheckRoles.RoleName(CheckRoles.AddSignIn))
            {

                return;
            }

            frmCustomer frm = new frmCustomer() { _IsAppointment = true, _CustomerAddNew=false, _IsSignIn=true };
            frm.ShowDialog();
            if (frm._IsOK)
            {
                DateTime _fromDate = DateTime.Today;
                // Collects the appointment ids already used by today's sign-ins, so those
                // appointments are not checked in a second time.
                List<int> _signins = _Di._signInService.GetList(string.Format(@" WHERE [AppointmentID] IS NOT NULL AND {0} ", _fromDate.DateSQL("TimeSignin")), "").Select(i => i.AppointmentID.Value).ToList();

                Customer _customer = _Di._customerService.Find(frm._IdCurrent);

                // A placeholder 0 keeps the NOT IN list non-empty, because an empty list would
                // give invalid SQL. Example: with no sign-ins today the filter reads NOT IN (0).
                if (!_signins.Any()) _signins.Add(0);
                // Finds this customer's appointments for today that are not Working and not yet
                // signed in, in start order, as AppointmentApi copies.
                List<AppointmentApi> _apptList = _Di._appointmentService.GetList(string.Format(@" WHERE [CustomerID] = {0} AND {1}
                                                                AND [Working] = 0 AND [Id] NOT IN ({2}) ", _customer.Id, _fromDate.DateSQL("StartDate"), string.Join(",", _signins)), " ORDER BY [StartDate] ").Select(i => i.CloneApi()).ToList();

                List<int> _apptids = _apptList.Select(i => i.Id).ToList();
                // All details come from one query and are then attached to their appointments by
                // AppointID, instead of one query per appointment.
                IEnumerable<AppointmentDetail> allAppointmentDetail = _Di._appointmentDetailService.GetList(string.Format(@" WHERE [AppointID] IN ( {0} ) ", _apptids.JoinSQL()), "");
                _apptList.ForEach(i => { i.AppointmentDetails = allAppointmentDetail.Where(d => d.AppointID.HasValue && d.AppointID.Value.Equals(i.Id)).ToList(); });

                // Each remaining appointment is marked CheckIn, saved, and given its own sign-in
                // and log message.
                if (_apptList.Any())
                {
                    foreach (AppointmentApi app in _apptList)
                    {
                        app.CheckIn = true;
                        _Di._appointmentService.Update(app);

                        #region Insert SignIn
                        bool check = false;
                        int _employeeID = 0;
                        string _serviceIDs = "";

                        if (app.AppointmentDetails.Any())
                        {
                            // Sorting Request in descending order puts a requested detail first.
                            // Example: details (employee 3, not requested) and (employee 5,
                            // requested) give employee 5. When none is requested the first detail
                            // is used, and only its services are kept.
                            AppointmentDetail _detail = app.AppointmentDetails.OrderByDescending(i => i.Request).Take(1).SingleOrDefault();
                            _employeeID = _detail.EmployeeID??0;
                            _serviceIDs = _detail.PID;
                            check = _detail.Request;
                        }

                        // The employee is kept only for a requested technician. Otherwise it is 0.
                        // The sign-in copies the appointment's start and end times.
                        SignIn signin = new SignIn
                            {
                            EmployeeID = check ? _employeeID : 0,
                                CustomerID = _customer.Id,
                                AppointmentID = app.Id,
                                TimeSignin = DateTime.Now,
                                ServiceIDs= _serviceIDs,
                            StartDate = app.StartDate,
                            EndDate = app.EndDate
                            };
                        _Di._signInService.Insert(signin);

                        #region Insert Message
                        // The log message is linked to the sign-in by signin.Id, read after the
                        // insert. Its Url "signin" is the key that sbtnWaitingLog_Click counts.
                        Message messageNew = new Message()
                        {
                            LinkID = signin.Id,
                            Name = _customer.FullName,
                            Url = "signin",
                            Content = _customer.FullName + " sign in at " + string.Format("{0:MM/dd/yyyy hh:mm ttt}", signin.TimeSignin),
                            CreatedDate = DateTime.Now
                        };

                        _Di._messageService.Insert(messageNew);
                        #endregion

                        #endregion
                    }

                    autoReload = true;
                    // After check-ins both the scheduler and the list are reloaded, because
                    // appointments changed as well.
                    ReLoadAppointment();
                    LoadWaitingList();
                    new frmOK(string.Format("Add SignIn Successfull!\nCustomer: {0} - {1}", _customer.FullName, _customer.Cell.DecryptPhone())).ShowDialog();
                }                
                else
                {
                    #region Input Services
                    // No appointment to check in, so this is a walk-in. The settings decide
                    // whether services and a technician are asked for. With both skipped, the
                    // sign-in has no services and employee 0.
                    if (Globals.QuickSignInNoService)
                    {
                        int tpID = 0;
                        if (!Globals.QuickSignInNoEmployee)
                        {
                            frmTechnicianAnyOne frmTech = new frmTechnicianAnyOne() { _sID = "" };
                            frmTech.ShowDialog();
                            // A result of -1 from the technician picker means it was cancelled, so
                            // no sign-in is created.
                            if (frmTech._employeeID == -1) return;
                            tpID = frmTech._employeeID;
                        }

                        //insert signin
                        SignIn signin = new SignIn
                        {
                            EmployeeID = tpID,
                            CustomerID = _customer.Id,
                            TimeSignin = DateTime.Now,
                            StartDate = DateTime.Now,
                            EndDate = DateTime.Now.AddMinutes(15),
                            ServiceIDs = ""
                        };
                        // A walk-in gets a 15-minute slot starting now, with no appointment id.
                        _Di._signInService.Insert(signin);

                        #region Insert Message
                        Message messageNew = new Message()
                        {
                            LinkID = signin.Id,
                            Name = _customer.FullName,
                            Url = "signin",
                            Content = _customer.FullName + " sign in at " + string.Format("{0:MM/dd/yyyy hh:mm ttt}", signin.TimeSignin),
                            CreatedDate = DateTime.Now
                        };
                        _Di._messageService.Insert(messageNew);
                        #endregion

                        // Only the waiting list is reloaded on walk-in paths, since no appointment
                        // was touched.
                        LoadWaitingList();
                        new frmOK(string.Format("Add SignIn Successfull!\nCustomer: {0} - {1}", _customer.FullName, _customer.Cell.DecryptPhone())).ShowDialog();
                    }
                    else
                    {
                        // The service chooser is a shared instance, so it is reset and given an
                        // empty detail list before each use. Otherwise earlier choices would carry
                        // over.
                        _Form.frmChooseServiceSignIn.Reset();
                        _Form.frmChooseServiceSignIn._appointmentDetail = new List<AppointmentDetailView>();
                        _Form.frmChooseServiceSignIn.ShowDialog();
                        // Needs both a confirmation and a chosen employee (-1 means none).
                        // Otherwise nothing is saved.
                        if (_Form.frmChooseServiceSignIn._isOK && _Form.frmChooseServiceSignIn._employeeID > -1)
                        {
                            // Services are stored as a comma-joined list of the chosen PIDs.
                            string _serviceIDs = string.Join(",", _Form.frmChooseServiceSignIn._appointmentDetail.Select(i => i.PID));

                            //insert signin
                            SignIn signin = new SignIn()
                            {
                                EmployeeID = _Form.frmChooseServiceSignIn._employeeID,
                                CustomerID = _customer.Id,
                                TimeSignin = DateTime.Now,
                                StartDate = DateTime.Now,
                                EndDate = DateTime.Now.AddMinutes(15),
                                ServiceIDs = _serviceIDs
                            };
                            _Di._signInService.Insert(signin);

                            #region Insert Message
                            Message messageNew = new Message()
                            {
                                LinkID = signin.Id,
                                Name = _customer.FullName,
                                Url = "signin",
                                Content = _customer.FullName + " sign in at " + string.Format("{0:MM/dd/yyyy hh:mm ttt}", signin.TimeSignin),
                                CreatedDate = DateTime.Now
                            };
                            _Di._messageService.Insert(messageNew);
                            #endregion

                            LoadWaitingList();
                            new frmOK(string.Format("Add SignIn Successfull!\nCustomer: {0} - {1}", _customer.FullName, _customer.Cell.DecryptPhone())).ShowDialog();
                        }
                    }
                    #endregion
                }
            }
        }

        #region LoadData
        /// <summary>
        /// Shows the sign-in log modally. Afterwards the button caption is recomputed from all
        /// messages with Url 'signin'.
        /// </summary>
        private void sbtnWaitingLog_Click(object sender, EventArgs e)
        {            
            FormCollection fc = Application.OpenForms;
            foreach (Form frm in fc)
            {
                if (frm.Name == "frmSignInLog")
                {
                    break;
                }
            }
            frmSignInLog signinLog = new frmSignInLog();
            signinLog.ShowDialog();

            #region Count messages
            List<Message> logList = _Di._messageService
                                        .GetList(" WHERE [Url] = 'signin' ", " ORDER BY [CreatedDate] DESC ")
                                        .ToList();

            // Any logged sign-in turns the caption red and adds the count, for example "Logs (3)".
            // With none it goes back to black and has no count.
            if (logList.Count > 0)
            {
                sbtnWaitingLog.Appearance.ForeColor = Color.Red;
                sbtnWaitingLog.Text = "Waiting List\nLogs (" + logList.Count + ")";
            }
            else
            {
                sbtnWaitingLog.Appearance.ForeColor = Color.Black;
                sbtnWaitingLog.Text = "Waiting List\nLogs";
            }
            #endregion
        }

        #region Custom draw cell
        /// <summary>
        /// Draws the Customer cell of rows without an appointment in two parts: the name at the top
        /// and "- services" below it. All other cells use default drawing. Because Handled is set
        /// at the end, rows with negative handles are marked handled without any drawing here.
        /// </summary>
        private void myGridView1_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // The origin is moved in by one pixel from the cell's top-left corner.
            int x = e.Bounds.Location.X + 1;
            int y = e.Bounds.Location.Y + 1;
            GridView View = sender as GridView;
            if (View == null) return;
            if (e.RowHandle >= 0)
            {
                if (e.Column.FieldName == "Customer")
                {
                    var hasColumn = View.GetRowCellValue(e.RowHandle, View.Columns["HasAppointment"]).GetString().Equals("true");
                    if (hasColumn)
                        e.DefaultDraw();
                    else
                    {
                        string services = View.GetRowCellValue(e.RowHandle, View.Columns["ServiceList"]).GetString();

                        GridCellInfo cell = e.Cell as GridCellInfo;
                        // The top band is the cell height minus 28 and the bottom band starts 20
                        // pixels down, 28 high. Example: a 48-pixel cell gives a top band of 20
                        // and a bottom band from 20 to 48.
                        Rectangle rectTop = new Rectangle(x, y, cell.Bounds.Width, e.Bounds.Height - 28);
                        Rectangle rectBottom = new Rectangle(x, y + 20, cell.Bounds.Width, 28);

                        StringFormat topStringFormat = cell.ViewInfo.PaintAppearance.GetStringFormat(TextOptions.DefaultOptionsCenteredWithEllipsis);
                        StringFormat bottomStringFormat = cell.ViewInfo.PaintAppearance.GetStringFormat(TextOptions.DefaultOptionsMultiLine);
                        topStringFormat.Alignment = bottomStringFormat.Alignment = StringAlignment.Near;
                        topStringFormat.LineAlignment = StringAlignment.Center;
                        bottomStringFormat.LineAlignment = StringAlignment.Center;

                        e.Graphics.DrawString(e.DisplayText, cell.ViewInfo.PaintAppearance.Font, cell.ViewInfo.PaintAppearance.GetForeBrush(e.Cache), rectTop, topStringFormat);
                        e.Graphics.DrawString("- " + services, new Font("Tahoma", 10), cell.ViewInfo.PaintAppearance.GetForeBrush(e.Cache), rectBottom, bottomStringFormat);
                    }
                }
                else
                {
                    e.DefaultDraw();
                }
            }
            e.Handled = true;
        }
        #endregion

        private void myGridView1_MouseMove(object sender, MouseEventArgs e)
        {
        }

        #region Tooltip for Grid
        /// <summary>
        /// Hit-tests the mouse position. Over a data row it shows the customer, the phone if
        /// present and the services as a tooltip title. On a non-row area the hint is hidden.
        /// </summary>
        private void gcWaitingList_MouseMove(object sender, MouseEventArgs e)
        {
            GridControl gc = sender as GridControl;
            if (gc == null) return;
            BaseView view = gc.GetViewAt(e.Location);
            if (view == null) return;

            BaseHitInfo hi = view.CalcHitInfo(e.Location);
            GridHitInfo ghi = hi as GridHitInfo;
            if (ghi != null)
            {
                if (ghi.RowHandle > -1)
                {
                    // Grid rows are read as WaitingView objects, and the tooltip fields come from
                    // that object rather than from cell text.
                    var wt = myGridView1.GetRow(ghi.RowHandle) as WaitingView;

                    string text = wt.Customer;
                    if (wt.Phone.HasValue())
                    {
                        text = text + " - " + wt.Phone;
                    }
                    if (wt.ServiceList.HasValue())
                    {
                        text = text + "\n- " + wt.ServiceList;
                    }

                    ToolTipControllerShowEventArgs args = new ToolTipControllerShowEventArgs();
                    // Assign the formatting string as the tooltip's title text.
                    args.Title = text;
                    // Set the tooltip's font.
                    args.AppearanceTitle.Font = new Font("Times New Roman", 14, FontStyle.Bold);
                    // Specify the tooltip style.
                    args.ToolTipStyle = ToolTipStyle.Windows7;
                    // Specify the tooltip type.
                    args.ToolTipType = ToolTipType.Standard;
                    // The hint position is shifted down by the tab group's top and then up 65
                    // pixels from the mouse point.
                    toolTipControllerAppoint.ShowHint(args, new Point(e.X, e.Y + tabbedControlGroup1.Location.Y - 65));
                }
                else
                {
                    toolTipControllerAppoint.HideHint();
                }
            }
        }
        #endregion

        #endregion

        #region CustomDrawResource
        /// <summary>
        /// Fills each scheduler resource header with its employee's background colour. An employee
        /// is matched by parsing the resource id as an int, with 0 as the default. Resources with
        /// no matching employee fall back to default drawing.
        /// </summary>
        private void schedulerControlV7_CustomDrawResourceHeader(object sender, CustomDrawObjectEventArgs e)
        {
            SchedulerControl control = sender as SchedulerControl;
            SchedulerHeader header = e.ObjectInfo as SchedulerHeader;
            AppearanceObject app = header.Appearance.HeaderCaption;
            SchedulerGroupType groupType = control.ActiveView.GroupType;
            // Counts as a day layout when a week view is grouped by date or a timeline is grouped
            // at all. That layout uses a horizontal gradient and text rotated 270 degrees.
            bool isDayView = (control.ActiveView is DevExpress.XtraScheduler.WeekView && groupType == SchedulerGroupType.Date) || (control.ActiveView is TimelineView && groupType != SchedulerGroupType.None);
            var direction = isDayView ? (int)LinearGradientMode.Horizontal : (int)LinearGradientMode.Vertical;

            Employee employee = Globals.Employees.Where(i => i.Id.Equals(header.Resource.Id.GetString().ToInt(0))).Take(1).SingleOrDefault();
            if (employee == null)
            {
                e.Handled = false;
                return;
            }
            #region Change Color
            Color colorEmployee = GetColor(employee.BackgroundColor);
            //draw background with color
            e.Cache.FillRectangle(new LinearGradientBrush(e.Bounds, colorEmployee, colorEmployee, (LinearGradientMode)direction), e.Bounds);

            // The inner rectangle is inset 2 pixels on each side. The same colour is painted again
            // inside it, and the caption is drawn within it.
            Rectangle rect = Rectangle.Inflate(e.Bounds, -2, -2);
            //foreground
            e.Cache.FillRectangle(new LinearGradientBrush(e.Bounds, colorEmployee, colorEmployee, (LinearGradientMode)direction), rect);
            #endregion

            StringFormat format = app.TextOptions.GetStringFormat(DevExpress.Utils.TextOptions.DefaultOptionsCenteredWithEllipsis);

            if (isDayView)
                e.Cache.DrawVString(header.Caption, app.Font, app.GetForeBrush(e.Cache), rect, format, 270);
            else
                e.Cache.DrawString(header.Caption, app.Font, app.GetForeBrush(e.Cache), rect, format);
            e.Handled = true;
        }
        #endregion
    }
}
