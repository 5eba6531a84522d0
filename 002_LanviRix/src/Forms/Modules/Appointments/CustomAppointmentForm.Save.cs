/*
 * Saves the appointment editor's service rows as one appointment per employee and keeps each
 * employee's turn state in step with it. SaveFormData groups `_appointmentDetail` by EmployeeID.
 * For each group it inserts or updates an Appointment and its AppointmentDetail rows, and can add
 * weekly repeat copies. It then adjusts the employee's turn fields and ends the employee's working
 * day when no open working appointment remains for today. OnBtnOkClick checks required fields and
 * off-time blocks before calling it. Saved copies collect in `_appNew`, and turn changes are
 * tracked in `_turnUndoList` so they can be undone.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using LanviRix.Forms.Base;
using LanviRix.Localization;
using Tai;
using Tai.Core.Domain.Appointments;
using LanviRix.Models.Entity;
using LanviRix.Forms.Modules.Employees;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraSplashScreen;
using Tai.Services;
using Tai.Core.Domain.Employees;
using DevExpress.XtraScheduler.UI;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Localization;
using DevExpress.XtraScheduler.Native;
using DevExpress.XtraScheduler.Services;
using Appointment = Tai.Core.Domain.Appointments.Appointment;

#endregion

namespace LanviRix.Forms.Modules.Appointments {
    public partial class CustomAppointmentForm : frmBaseSmall {

        #region Methods
        /// <summary>
        /// The only return in the body is true, after every employee group has been written and the
        /// wait form opened at the start has been closed.
        /// </summary>
        public virtual bool SaveFormData() {
            SplashScreenManager.ShowDefaultWaitForm(this, true, true);
            var isCreateNew = false;
            var isWorkig = false;
            bool isDefaultCus = false;
            // `isDefaultCus` is computed once from the form's customer and is used only for a
            // group whose appointment has never been stored (Id 0).
            if (this._customerID > 0) {
                var cus = _Di._customerService.Find(this._customerID);
                if (cus != null && cus.IsDefault == true) {
                    isDefaultCus = true;
                }
            }

            
            // Rows sharing an employee become one appointment. For example, two rows for employee
            // 5 and one for employee 7 give two appointments. OnBtnOkClick rejects rows with no
            // employee or employee 0, so on that path each key has a value when `prefix.Key.Value`
            // is read.
            IEnumerable<IGrouping<int?, AppointmentDetailView>> groupApps = this._appointmentDetail.GroupBy(i => i.EmployeeID);
            foreach (var prefix in groupApps) {
                // A new GUID is made per group and is used only if this group starts a new repeat
                // series.
                var guid = Guid.NewGuid().ToString();
                var res = prefix.ToList();
                var app = new Appointment();
                // When editing, the loaded appointment is reused only by the group whose employee
                // matches it. Every other group gets a fresh Appointment and `isCreateNew` becomes
                // true, so adding a row for another employee inserts a second appointment.
                if (_appID > 0) {
                    app = _Di._appointmentService.Find(_appID);
                    if (!app.EmployeeID.Equals(prefix.Key)) {
                        app = new Appointment();
                        isCreateNew = true;
                    }
                } else
                    isCreateNew = true;
                // Captures Working before the checkboxes overwrite it, so the later branches can
                // tell whether this save switched Working on or off.
                isWorkig = app.Working;
                // When no customer is chosen, only FullName gets the placeholder text; CustomerID
                // keeps whatever the appointment already held.
                var customerId = lblCustomer.Tag.GetString().ToInt();
                if (customerId > 0) {
                    app.CustomerID = customerId;
                    app.FullName = lblCustomer.Text;
                } else {
                    app.FullName =Lang.customer_not_select;
                }

                // Only a booking that did not repeat before this save starts a new series; an
                // online booking's own Location is replaced by the series GUID.
                var newSeries = app.RecurrenceType == null || app.RecurrenceType == "none";
                // The first checked radio wins. If none is checked, RecurrenceType keeps its
                // stored value.
                if (this.radScheduleNone.Checked)
                    app.RecurrenceType = "none";
                else if (this.radSchedule1Week.Checked)
                    app.RecurrenceType = "1week";
                else if (this.radSchedule2Week.Checked)
                    app.RecurrenceType = "2week";
                else if (this.radSchedule3Week.Checked)
                    app.RecurrenceType = "3week";
                else if (this.radSchedule4Week.Checked)
                    app.RecurrenceType = "4week";
                else if (this.radSchedule5Week.Checked)
                    app.RecurrenceType = "5week";
                else if (this.radSchedule6Week.Checked)
                    app.RecurrenceType = "6week";
                else if (this.radSchedule7Week.Checked)
                    app.RecurrenceType = "7week";
                else if (this.radSchedule8Week.Checked)
                    app.RecurrenceType = "8week";

                // The series GUID goes into Location only for a booking that becomes recurring
                // now; an existing series keeps its Location.
                if (app.RecurrenceType != "none" && newSeries) {
                    app.Location = guid;
                }

                app.Company = "";
                app.OnlineCustomer = chkOnlineCus.Checked;
                app.NewCustomer = chkNewCus.Checked;
                app.NoShow = chkNoShow.Checked;
                app.Confirm = chkConfirm.Checked;
                app.Called = chkCalled.Checked;
                
                app.CheckIn = chkCheckIn.Checked;
                app.Working = chkWorking.Checked;
                app.Complete = chkComplete.Checked;

                // No-show outranks check-in: no-show gives label and status 3, check-in gives 2,
                // and otherwise status is 1 with label 1 for a new customer or 0.
                app.TimeType = chkNoShow.Checked ? "noshow" : "show";
                if (chkNoShow.Checked) {
                    app.Label = 3;
                    app.Status = 3;
                } else if (chkCheckIn.Checked) {
                    app.Label = 2;
                    app.Status = 2;
                } else {
                    // On the first save for a customer flagged IsDefault, the appointment is
                    // marked as a new customer and the customer's IsDefault is cleared. Later
                    // appointments for that customer therefore fall through to the checkbox.
                    if (isDefaultCus && app.Id == 0) {
                        app.NewCustomer = true;
                        app.Label = 1;
                        var appDefaultCus = _Di._customerService.Find(app.CustomerID.Value);
                        if (appDefaultCus != null && appDefaultCus.IsDefault == true) {
                            appDefaultCus.IsDefault = false;
                            _Di._customerService.Update(appDefaultCus);
                        }
                    }
                    else if (chkNewCus.Checked) {
                        app.Label = 1;
                    } else {
                        app.Label = 0;
                    }

                    app.Status = 1;
                }

                // The start combines the form's date with the earliest row start in this group.
                // For rows 10:00–10:30 and 10:30–11:15 on the form's date, the appointment runs
                // 10:00 to 11:15.
                app.StartDate = string.Format("{0:MM/dd/yyyy}", this._StartDate).ToDateEn(string.Format("{0:HH:mm}",prefix.Min(i=>i.StartTime.Value))).Value;

                DateTime appEnd = string.Format("{0:MM/dd/yyyy}", this._StartDate).ToDateEn(string.Format("{0:HH:mm}", prefix.Max(i => i.EndTime.Value))).Value;
                // If the latest row end is not after the start, for example every row ends at or
                // before 10:00 when the earliest starts at 10:00, the end becomes start plus 15
                // minutes.
                if (appEnd > app.StartDate) {
                    app.EndDate = appEnd;
                } else {
                    app.EndDate =  app.StartDate.AddMinutes(15);
                }
                
                // For an appointment not yet stored, Id is 0 here, so the subject is corrected
                // after Insert below.
                app.Subject = string.Format("AP{0}", app.Id);
                app.Description = tbDescription.Text;
               
                app.EmployeeID = prefix.Key.Value;
                // The insert path sets Status to 1, so a new appointment is stored with status 1
                // even when no-show or check-in set 3 or 2 above.
                if (app.Id > 0) {
                    _Di._appointmentService.Update(app);
                } else {
                    app.Status = 1;
                    _Di._appointmentService.Insert(app);
                    // A new appointment has its Id only now, so its subject is set and stored again.
                    app.Subject = string.Format("AP{0}", app.Id);
                    _Di._appointmentService.Update(app);
                }
                // Each row's DID decides between update (DID > 0) and insert. Request arrives as
                // text and is true only for exactly "True". Every row is stored with Type "S" and
                // quantity 1.
                var listAppDetailAdd = new List<AppointmentDetail>();
                foreach (var apDetail in res){
                    var appDetail = new AppointmentDetail();
                    appDetail.Id = apDetail.DID;
                    appDetail.AppointID = app.Id;
                    appDetail.EmployeeID = apDetail.EmployeeID;
                    appDetail.PID = apDetail.PID;
                    appDetail.QtyPrice = apDetail.QtyPrice;
                    appDetail.Name = apDetail.Name;
                    appDetail.Request = apDetail.Request.Equals("True");                    
                    appDetail.StartTime = apDetail.StartTime;
                    appDetail.EndTime = apDetail.EndTime;
                    appDetail.Type = "S";
                    appDetail.Qualtity = 1;
                    if (appDetail.Id > 0) {
                        _Di._appointmentDetailService.Update(appDetail);
                    } else {
                        _Di._appointmentDetailService.Insert(appDetail);
                    }
                    listAppDetailAdd.Add(appDetail);
                }

               
                // Cleared after both the appointment and its detail writes so later reads through
                // the service see this group's changes.
                _Di._appointmentService.ClearCache();

                var listAppDetail = listAppDetailAdd;

                // `_appNew` receives a copy of every appointment written in this call, with its
                // stored detail rows attached, including the repeat copies below.
                var appt = app.CloneApi();
                appt.AppointmentDetails = listAppDetail;
                _appNew.Add(appt);
                // Copies are made only for a series started by this save, so re-saving an existing
                // recurring booking does not add more copies.
                if (app.RecurrenceType != "none" && newSeries) {
                    var countWeeks = 0;
                    if (radSchedule8Week.Checked) countWeeks = 8;
                    else if (radSchedule7Week.Checked) countWeeks = 7;
                    else if (radSchedule6Week.Checked) countWeeks = 6;
                    else if (radSchedule5Week.Checked) countWeeks = 5;
                    else if (radSchedule4Week.Checked) countWeeks = 4;
                    else if (radSchedule3Week.Checked) countWeeks = 3;
                    else if (radSchedule2Week.Checked) countWeeks = 2;
                    else if (radSchedule1Week.Checked) countWeeks = 1;
                    if (countWeeks > 0) {
                        long totalAppAdd = 0;
                        if (chkEndByDate.Checked) {
                            // With an end date, the day count from DateDiff is divided by 7 with
                            // integer division. A 2-week series ending 56 days later gives 8, so
                            // repeat = 4 and copies land at +14, +28, +42 and +56 days. By count,
                            // `totalAppAdd` is weeks × occurrences, so repeat equals the entered
                            // occurrence count.
                            totalAppAdd = this._StartDate.Date.DateDiff(deEndDate.DateTime, DateInterval.Day) / 7;
                        } else {
                            totalAppAdd = countWeeks * txtOccurence.Text.ToInt();
                        }

                        var repeat = totalAppAdd/countWeeks;
                        var repeatDays = 7*countWeeks;
                        // Copies reuse the first appointment's customer, Location, subject, label
                        // and status, but not its checkbox flags or description. Their detail rows
                        // are always inserted with new ids.
                        for (int n = 1; n <= repeat; n++) {
                            var newApp = new Appointment();
                            newApp.Company = "";
                            newApp.CustomerID = app.CustomerID;
                            newApp.FullName = app.FullName;
                            newApp.RecurrenceType = app.RecurrenceType;
                            newApp.Location = app.Location;
                            newApp.Subject = app.Subject;
                            newApp.TimeType = app.TimeType;
                            newApp.EmployeeID = prefix.Key.Value;
                            newApp.StartDate = app.StartDate.AddDays(n * repeatDays);
                            newApp.EndDate = app.EndDate.AddDays(n * repeatDays);
                            newApp.Label = app.Label;
                            newApp.Status = app.Status;
                            _Di._appointmentService.Insert(newApp);

                            var newListAppDetailAdd = new List<AppointmentDetail>();
                            foreach (var apDetail in res) {
                                var appDetail = new AppointmentDetail();                                
                                appDetail.AppointID = newApp.Id;
                                appDetail.EmployeeID = apDetail.EmployeeID;
                                appDetail.PID = apDetail.PID;
                                appDetail.QtyPrice = apDetail.QtyPrice;
                                appDetail.Name = apDetail.Name;
                                appDetail.Request = apDetail.Request.Equals("True");
                                appDetail.StartTime = apDetail.StartTime;
                                appDetail.EndTime = apDetail.EndTime;
                                appDetail.Type = "S";
                                appDetail.Qualtity = 1;
                                _Di._appointmentDetailService.Insert(appDetail);

                                newListAppDetailAdd.Add(appDetail);
                            }
                            var newAppt = newApp.CloneApi();
                            newAppt.AppointmentDetails = newListAppDetailAdd;
                            _appNew.Add(newAppt);
                        }
                    }
                }
                // A group counts as requested when any of its rows has Request "True".
                var isRequest = res.Any(d => d.Request.Equals("True"));
                var now = DateTime.Today;
                // Working switched on in this save: an undo entry is queued and the employee's
                // current turn fields are saved as a "turn" history row tied to this appointment.
                // The undo branch below restores the employee from that snapshot.
                if (isWorkig != true && chkWorking.Checked) {

                    var addItemInfo = new TurnUndoView {
                        EmployeeID = prefix.Key.Value,
                        AppointmentID = app.Id,
                        CreateNew = isCreateNew,
                        CreatedDate = DateTime.Now
                    };
                    _turnUndoList.Add(addItemInfo);
                    var employee = _Di._employeeService.Find(prefix.Key.Value);
                    var employeeHistory = new EmployeeHistory();
                    employeeHistory.TurnIn = employee.TurnIn;
                    employeeHistory.TurnWork = employee.TurnWork;
                    employeeHistory.TurnWorkTime = employee.TurnWorkTime;
                    employeeHistory.TurnOut = employee.TurnOut;
                    employeeHistory.TurnOutTime = employee.TurnOutTime;
                    employeeHistory.TurnKeepTime = employee.TurnKeepTime;
                    employeeHistory.TurnRequest = employee.TurnRequest;
                    employeeHistory.TurnAvailable = employee.TurnAvailable;
                    employeeHistory.Note = "Appointment Working: Auto Change";
                    employeeHistory.CreatedDate = now;
                    employeeHistory.AppointID = app.Id;
                    employeeHistory.EmployeeID = employee.Id;
                    employeeHistory.Module = "turn";
                    _Di._employeeHistoryService.Insert(employeeHistory);

                    // Only for requested work when sorting is not "money". In Complex request mode
                    // an already set TurnRequest is cleared; otherwise it is set. The kept time
                    // (TurnIn under "complete", else TurnWorkTime) is put back when the day closes
                    // below.
                    if (Globals.SortTurn != "money" && isRequest) {
                        if (Globals.TurnRequest == (int) TurnRequestEnum.Complex && employee.TurnRequest) {
                            employee.TurnRequest = false;
                        } else {
                            employee.TurnRequest = true;
                        }
                        if (Globals.SortTurn == "complete") {
                            employee.TurnKeepTime = employee.TurnIn;
                        } else {
                            employee.TurnKeepTime = employee.TurnWorkTime;
                        }
                    }

                    // Update Order & Status
                    employee.TurnIn = DateTime.Now;
                    // Setting TurnIn and TurnWorkTime to now places the employee at the current
                    // time in the turn order while they work.
                    employee.TurnWork = true;
                    employee.TurnWorkTime = DateTime.Now;
                    employee.TurnOut = false;
                    employee.TurnOutTime = null;
                    _Di._employeeService.Update(employee);

                    _Di._employeeService.ClearCache();
                } else if (isWorkig == true && chkWorking.Checked == false && _appID > 0) { // Undo 

                    // Working switched off on an existing appointment: the newest matching undo
                    // entry is dropped, and the employee's turn fields are restored from the
                    // latest snapshot row.
                    var EmployeeTurnView = _Di._employeeService.Find(prefix.Key.Value);
                    var checkFind = _turnUndoList.Where(i => i.AppointmentID.Equals(_appID) && i.EmployeeID.Equals(EmployeeTurnView.Id)).OrderByDescending(i=>i.CreatedDate).Take(1).SingleOrDefault();
                    if (checkFind != null) {
                        _turnUndoList.Remove(checkFind);
                    }

                    // Only a snapshot created today for this appointment, employee and module
                    // "turn" is used. Deleting it after restoring lets a later undo reach an
                    // earlier snapshot.
                    var emHT = _Di._employeeHistoryService.GetList($@" WHERE [AppointID] = {_appID} AND {now.DateSQL("CreatedDate")}
                                                                    AND [EmployeeID] = {EmployeeTurnView.Id} AND [Module] = 'turn'", " ORDER BY [Id] DESC ", " TOP 1 ").Take(1).SingleOrDefault();
                    if (emHT != null) {
                        EmployeeTurnView.TurnIn = emHT.TurnIn;
                        EmployeeTurnView.TurnWork = emHT.TurnWork;
                        EmployeeTurnView.TurnWorkTime = emHT.TurnWorkTime;
                        EmployeeTurnView.TurnOut = emHT.TurnOut;
                        EmployeeTurnView.TurnOutTime = emHT.TurnOutTime;
                        EmployeeTurnView.TurnRequest = emHT.TurnRequest;
                        EmployeeTurnView.TurnKeepTime = emHT.TurnKeepTime;
                        EmployeeTurnView.TurnAvailable = emHT.TurnAvailable;
                        _Di._employeeService.Update(EmployeeTurnView);
                        _Di._employeeService.ClearCache();
                        _Di._employeeHistoryService.Delete(emHT);
                    }
                    
                }
                // Đóng ngày
                var countWorking = _Di._appointmentService.GetList($@"
                                       WHERE [EmployeeID] = {app.EmployeeID ?? 0} AND [Working] = 1 AND [Complete] = 0 
                                        AND {now.DateSQL("StartDate")} ", "").Count();
                // When the employee has no appointment today that is Working and not Complete, an
                // employee still marked working is released: TurnWork ends and TurnAvailable is
                // stamped now.
                if (countWorking == 0) {
                    var employee = _Di._employeeService.Find(app.EmployeeID.Value);
                    if (employee.TurnIn != null && employee.TurnWork) {
                        employee.TurnWork = false;
                        employee.TurnOut = false;
                        employee.TurnOutTime = null;
                        employee.TurnAvailable = DateTime.Now;
                        // A kept time is restored into TurnIn under "complete" sorting, or into
                        // TurnWorkTime otherwise. Without one, TurnIn becomes now unless sorting
                        // is "default", in which case it is left as it was.
                        if ((Globals.SortTurn != "default") || (employee.TurnKeepTime != null)) {
                            if (employee.TurnKeepTime != null) {
                                if (Globals.SortTurn == "complete") {
                                    employee.TurnIn = employee.TurnKeepTime;
                                } else {
                                    employee.TurnWorkTime = employee.TurnKeepTime;
                                }
                            } else {
                                employee.TurnIn = DateTime.Now;
                            }
                        
                        }
                        _Di._employeeService.Update(employee);
                    }
                    
                }
            }
            // Called once after all groups, with the key "data_change_appointment" and
            // `Globals.GuidCpuValue`.
            _Di._appointmentService.SetChangeDB("data_change_appointment", Tai.Services.Globals.GuidCpuValue);
            SplashScreenManager.CloseForm(false);
            // Marks the form as saved before returning.
            this._isOK = true;
            return true;
        }

        /// <summary>
        /// Always reports no change, whatever appointment is passed.
        /// </summary>
        public virtual bool IsAppointmentChanged(DevExpress.XtraScheduler.Appointment appointment) {
            return false;
        }

        /// <summary>
        /// Replaces the binding value with its string form.
        /// </summary>
        protected virtual void ObjectToStringConverter(object o, ConvertEventArgs e) {
            e.Value = e.Value.ToString();
        }

        protected internal virtual void SetupPredefinedConstraints() {
        }
        #endregion

        /// <summary>
        /// Form data is loaded before the timer starts, so the first tick runs against a filled
        /// form.
        /// </summary>
        protected override void OnLoad(EventArgs e) {
            base.OnLoad(e);
            LoadFormData();
            this.timer1.Start();
        }

        #region OnBtnOkClick OnBtnCancelClick

        /// <summary>
        /// For a completed appointment only each stored row's Request flag is written, and the form
        /// closes with OK without calling SaveFormData.
        /// </summary>
        private void OnBtnOkClick(object sender, EventArgs e) {
            if (_isComplete) {
                foreach (var ads in _appointmentDetail) {
                    var ap = _Di._appointmentDetailService.Find(ads.DID);
                    if (ap != null) {
                        ap.Request = ads.Request.Equals("True");

                        _Di._appointmentDetailService.Update(ap);
                    }
                }
                DialogResult = DialogResult.OK;
                this.Close();
                return;
            }
            if (_appointmentDetail.Count == 0) {
                new frmOK("Please select service","").ShowDialog();
            } else {
                var mes = "";
                // A row is incomplete if it lacks an employee (null or 0), a service, a start or
                // an end. Each incomplete row adds one line, numbered from 1 in list order, such
                // as "Row 2: Service, End Time is required!".
                var resTemp = _appointmentDetail.Where(i => ((i.EmployeeID == null || (i.EmployeeID != null && i.EmployeeID.Value == 0)) || i.PID.IsEmpty() || i.StartTime == null || i.EndTime == null));
                if (resTemp.Any()) {
                    foreach (var tempDetail in resTemp) {
                        int stt = _appointmentDetail.IndexOf(tempDetail)+1;
                        List<string> field = new List<string>();

                        if (tempDetail.EmployeeID == null || (tempDetail.EmployeeID != null && tempDetail.EmployeeID.Value == 0)) {
                            field.Add("Technician");
                        }
                        if (tempDetail.PID.IsEmpty())
                        {
                            field.Add("Service");
                        }
                        if (tempDetail.StartTime == null)
                        {
                            field.Add("Start Time");
                        }                        
                        if (tempDetail.EndTime == null)
                        {
                            field.Add("End Time");
                        }
                        mes += $"Row {stt}: {string.Join(", ",field)} is required!\n";
                    }
                    new frmOK(mes, "").ShowDialog();
                } else {
                    mes = "";
                    foreach (var detail in _appointmentDetail) {
                        // Row times are placed on the form's date, the same way SaveFormData
                        // builds appointment times, before the off-block lookup.
                        var s1 = string.Format("{0:MM/dd/yyyy}", this._StartDate).ToDateEn(string.Format("{0:HH:mm}", detail.StartTime.Value)).Value;
                        var e1 = string.Format("{0:MM/dd/yyyy}", this._StartDate).ToDateEn(string.Format("{0:HH:mm}", detail.EndTime.Value)).Value;
                        // A detail conflicts when its start or end falls inside an off block, or
                        // the block lies inside it. A block that starts exactly at the detail's end
                        // is not counted.
                        var checkOff = _Di._appointmentService.GetList($@" WHERE [Company] = 'off' AND [EmployeeID] = {detail.EmployeeID.Value} 
                                                                AND (
                                                                        ([StartDate] <= '{s1.DateTimeSQL()}' AND [EndDate] >= '{s1.DateTimeSQL()}') 
                                                                        OR ([StartDate] < '{e1.DateTimeSQL()}' AND [EndDate] >= '{e1.DateTimeSQL()}')
                                                                        OR ([StartDate] >= '{s1.DateTimeSQL()}' AND [EndDate] <= '{e1.DateTimeSQL()}')
                                                                    )", "", " TOP 1 ").Take(1).SingleOrDefault();
                        // Each conflicting row appends its own message. Any message at all blocks
                        // the save and is shown together in one dialog.
                        if (checkOff != null) {
                            var em = _Di._employeeService.EmployeeFromCache(checkOff.EmployeeID);
                            mes += "Technician " + DisplayName(em, true) + $": is off!\nFrom: {checkOff.StartDate:hh:mm tt}, {checkOff.StartDate:d}\nTo: {checkOff.EndDate:hh:mm tt}, {checkOff.EndDate:d}";
                        }
                    }
                    if (mes.HasValue()) {
                        new frmOK(mes, "").ShowDialog();
                    }
                    else {
                        // The dialog closes with OK only when SaveFormData returns true.
                        if (SaveFormData()) {
                            DialogResult = DialogResult.OK;
                            Close();
                        }
                    }
                }
            }
        }

        #endregion

        #region End Date and End Time (validating & invalid value)
        protected internal virtual void OnEdtEndDateValidating(object sender, CancelEventArgs e) {
        }

        /// <summary>
        /// Sets the error text to the scheduler's localized invalid end date message.
        /// </summary>
        protected internal virtual void OnEdtEndDateInvalidValue(object sender, InvalidValueExceptionEventArgs e) {
            e.ErrorText = SchedulerLocalizer.GetString(SchedulerStringId.Msg_EndDateNotValid);
        }

        protected internal virtual void OnEdtEndTimeValidating(object sender, CancelEventArgs e) {
        }

        protected internal virtual void OnEdtEndTimeInvalidValue(object sender, InvalidValueExceptionEventArgs e) {
            // Uses the same localized end date message as the end date editor.
            e.ErrorText = SchedulerLocalizer.GetString(SchedulerStringId.Msg_EndDateNotValid);
        }
        #endregion

        protected internal virtual bool IsValidInterval() {
            // Splits the form's start and end into date and time of day for the scheduler's
            // interval check.
            return AppointmentFormControllerBase.ValidateInterval(_StartDate.Date, _StartDate.TimeOfDay, _EndDate.Date, _EndDate.TimeOfDay);
        }

        protected internal virtual DialogResult ShowMessageBox(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) {
            // Shows the message box owned by this form and returns the button the user chose.
            return DevExpress.XtraEditors.XtraMessageBox.Show(this, text, caption, buttons, icon);
        }
        private void OnBtnDeleteClick(object sender, EventArgs e) {
            // Hands the delete click to OnDeleteButton.
            OnDeleteButton();
        }
    }
}
