/*
 * Backs the appointment editor's actions on the saved record and its detail rows. OnDeleteButton
 * writes an AppointmentHistory snapshot and then deletes the appointment, its details and its
 * employee history, optionally doing the same for other open appointments at the same Location.
 * sbtnCheckIn_Click either opens the order form and completes the appointment, or only marks it
 * checked in. Customer selection, extra employee rows, grid cell edits and the date picker all
 * update shared form state (_customerID, _employeeID, _appointmentDetail, _StartDate), and
 * UpdateApp maps an AppointmentApi onto a scheduler appointment. Deleted ids go into _appRemove
 * and completed ones into _appNew, and DialogResult is set to Abort after a delete and OK after a
 * check-in.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LanviRix.Forms.Base;
using DevExpress.XtraScheduler;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using Tai.Core.Domain.Appointments;
using Tai.Core.Domain.Products;
using Tai.Core.Domain.Customers;
using System.Windows.Forms;
using Tai.Core.Domain.Employees;
using Tai;
using LanviRix.Forms.Modules.Customers;
using LanviRix.Models.Entity;
using LanviRix.Forms.Modules.Employees;
using LanviRix.Forms.Tools;
using LanviRix.Localization;
using Tai.Core.Domain.Orders;

namespace LanviRix.Forms.Modules.Appointments
{
    public partial class CustomAppointmentForm : frmBaseSmall
    {
        /// <summary>
        /// Deletes the appointment currently loaded in the form (_appID), asking for confirmation
        /// twice and checking the delete role before anything is removed. When several appointments
        /// share this one's Location, the first prompt can widen the deletion to all of them.
        /// </summary>
        protected internal virtual void OnDeleteButton()
        {
            int results = _appID;
            // Zero or negative means the form holds an unsaved appointment, so there is nothing to
            // delete.
            if (results <= 0) return;

            var fr = _Di._appointmentService.Find(results);
            if (fr == null)
            {
                new frmOK(Lang.appointment_not_exist).ShowDialog();
                return;
            }

            // Stays true unless the multi-appointment prompt reports otherwise; only false
            // triggers the cascade over apps further down.
            bool isToday = true;
            List<Tai.Core.Domain.Appointments.Appointment> apps = new List<Tai.Core.Domain.Appointments.Appointment>();
            // Collects every incomplete appointment with the same non-empty Location. Single
            // quotes are doubled so the value stays one SQL string literal, e.g. O'Neil becomes
            // O''Neil.
            if (!string.IsNullOrEmpty(fr.Location))
                apps = _Di._appointmentService.GetList(string.Format(" WHERE [Location] != '' AND [Location] = '{0}' AND [Complete] = 0 ", fr.Location.Replace("'", "''"))).ToList();

            // More than one match means this appointment belongs to a group, so frmYesNoApp is
            // used because it also reports the _IsToday choice.
            if (apps.Count > 1)
            {
                var f1 = new frmYesNoApp(Lang.appointment_delete_confirm);
                f1.ShowDialog();
                if (!f1._IsOK) return;
                isToday = f1._IsToday;
            }
            else
            {
                var ff = new frmYesNo(Lang.appointment_delete_confirm);
                ff.ShowDialog();
                if (!ff._IsOK) return;

            }

            // A second, generic confirmation is required whichever prompt was shown first.
            var f = new frmYesNo(Lang.are_you_sure);
            f.ShowDialog();
            if (!f._IsOK) return;

            // The role check runs only after both confirmations, and nothing has been changed yet
            // if it fails.
            if (!CheckRoles.RoleName(CheckRoles.DeleteAppointment))
            {
                return;
            }

            // Employee history rows are keyed by the appointment id as text.
            _Di._employeeHistoryService.RemoveByKey("AppointID", results.ToString());
            var ds = _Di._appointmentDetailService.GetList(string.Format(" WHERE [AppointID] = {0} ", results)).ToList();
            // Builds a deletion audit record from cached employee and customer data. Missing ids
            // leave the name fields as empty strings rather than null.
            var his = new Tai.Core.Domain.Appointments.AppointmentHistory();
            if (fr.EmployeeID.HasValue)
            {
                var emp = _Di._employeeService.EmployeeFromCache(fr.EmployeeID);
                his.EmployeeName = emp.FirstName + " " + emp.LastName;
                his.EmployeeNickName = emp.NickName;
            }
            else
            {
                his.EmployeeName = string.Empty;
                his.EmployeeNickName = string.Empty;
            }

            if (fr.CustomerID.HasValue)
            {
                var cus = _Di._customerService.CustomerFromCache(fr.CustomerID);
                his.CustomerName = cus.FirstName + " " + cus.LastName;
                his.CustomerPhone = cus.Cell.DecryptPhone(); ;
            }
            else
            {
                his.CustomerName = string.Empty;
                his.CustomerPhone = string.Empty;
            }


            // The first detail row supplies the times and service name. If it has no StartTime or
            // EndTime, the current time is used instead. With no detail rows, the appointment's
            // own dates are used and ServiceNames is left unset.
            if (ds.Count > 0)
            {
                var a = ds[0];
                if (a.StartTime.HasValue)
                {
                    his.StartDate = a.StartTime.Value;
                }
                else
                {
                    his.StartDate = DateTime.Now;
                }

                if (a.EndTime.HasValue)
                {
                    his.EndDate = a.EndTime.Value;
                }
                else
                {
                    his.EndDate = DateTime.Now;
                }

                his.ServiceNames = a.Name;
            }
            else
            {
                his.StartDate = fr.StartDate;
                his.EndDate = fr.EndDate;
            }
            // Records who deleted it: the owner flag, plus the logged-in employee's id when an
            // employee session exists.
            his.IsOwner = Globals.IsOwner;

            if (Globals.IsEmployeeLogin != null)
            {
                his.EmployeeDeleteID = Globals.IsEmployeeLogin.Id;
            }

            his.CreatedDate = DateTime.Now;
            _Di._appointmentHistoryService.Insert(his);

            // Detail rows are removed in one statement by id, e.g. ids 12 and 15 give WHERE [Id]
            // IN ( 12,15 ). The guard avoids an empty IN list.
            if (ds.Count > 0)
            {
                _Di._appointmentDetailService.RemoveBySQL(string.Format(" WHERE [Id] IN ( {0} ) ", string.Join(",", ds.Select(i => i.Id))));
            }
            _Di._appointmentService.Delete(fr);
            // The deleted id is added to _appRemove.
            _appRemove.Add(results);

            // Cascade delete: every appointment gathered in apps gets the same history snapshot,
            // then its employee history and details are removed and it is deleted. apps can
            // contain the appointment just deleted, because it matched the Location query, and the
            // null check skips any entry Find no longer returns.
            if (!isToday && apps.Count > 0)
            {
                foreach (var item in apps)
                {
                    var temp = _Di._appointmentService.Find(item.Id);
                    if (temp != null)
                    {
                        // Unlike the main path, employee history here is loaded first and removed
                        // by id list after the history record is written.
                        var schis = _Di._employeeHistoryService.GetList(string.Format(" WHERE [AppointID] = {0} ", temp.Id)).ToList();
                        var dss = _Di._appointmentDetailService.GetList(string.Format(" WHERE [AppointID] = {0} ", temp.Id)).ToList();

                        var his1 = new Tai.Core.Domain.Appointments.AppointmentHistory();
                        var cus = _Di._customerService.CustomerFromCache(temp.CustomerID);
                        if (temp.EmployeeID.HasValue)
                        {
                            var emp = _Di._employeeService.EmployeeFromCache(temp.EmployeeID);
                            his1.EmployeeName = emp.FirstName + " " + emp.LastName;
                            his1.EmployeeNickName = emp.NickName;
                        }
                        else
                        {
                            his1.EmployeeName = string.Empty;
                            his1.EmployeeNickName = string.Empty;
                        }

                        if (temp.CustomerID.HasValue)
                        {
                            his1.CustomerName = cus.FirstName + " " + cus.LastName;
                            his1.CustomerPhone = cus.Cell.DecryptPhone();
                        }
                        else
                        {
                            his1.CustomerName = string.Empty;
                            his1.CustomerPhone = string.Empty;
                        }

                        if (dss.Count > 0)
                        {
                            var a = dss[0];
                            // Same fallback as the main path: a missing detail time becomes the
                            // current time.
                            his1.StartDate = a.StartTime ?? DateTime.Now;
                            his1.EndDate = a.EndTime ?? DateTime.Now;
                            his1.ServiceNames = a.Name;
                        }
                        else
                        {
                            his1.StartDate = temp.StartDate;
                            his1.EndDate = temp.EndDate;

                        }
                        his1.IsOwner = Globals.IsOwner;
                        if (Globals.IsEmployeeLogin != null)
                        {
                            his1.EmployeeDeleteID = Globals.IsEmployeeLogin.Id;
                        }

                        his1.CreatedDate = DateTime.Now;
                        _Di._appointmentHistoryService.Insert(his1);

                        if (schis.Count > 0)
                        {
                            _Di._employeeHistoryService.RemoveBySQL(string.Format(" WHERE [Id] IN ( {0} ) ", string.Join(",", schis.Select(i => i.Id))));
                        }
                        if (dss.Count > 0)
                        {
                            _Di._appointmentDetailService.RemoveBySQL(string.Format(" WHERE [Id] IN ( {0} ) ", string.Join(",", dss.Select(i => i.Id))));
                        }

                        _appRemove.Add(temp.Id);
                        _Di._appointmentService.Delete(temp);
                    }

                }
            }

            // Abort is the result used for a deletion, while check-in closes with OK.
            DialogResult = DialogResult.Abort;
            Close();
        }

        #region Forms
        /// <summary>
        /// Enables the description box half a second after the form loads, from a background thread
        /// that marshals back to the UI thread through Invoke.
        /// </summary>
        private void CustomAppointmentForm_Load(object sender, EventArgs e)
        {
            var a = new System.Threading.Thread(() =>
            {
                System.Threading.Thread.Sleep(500);

                try
                {
                    Invoke(new MethodInvoker(delegate
                    {
                        tbDescription.Enabled = true;
                    }));
                }
                catch (InvalidOperationException)
                {
                    // If the form was closed before the delay ended, Invoke throws
                    // InvalidOperationException, which is swallowed here. It is rethrown only when
                    // the form is still alive with a window handle.
                    if (!IsDisposed && IsHandleCreated) throw;
                }
            });
            a.Start();
        }
        #endregion Forms

        #region Button Events

        /// <summary>
        /// Lets the user pick or create a customer in frmCustomer, starting from the current
        /// _customerID. On OK it stores the chosen id and the add-new flag, then refreshes the note
        /// and customer label.
        /// </summary>
        private void sbtnSelectCustomer_Click(object sender, EventArgs e)
        {
            var f = new frmCustomer();
            f._IsAppointment = true;
            f._IdCurrent = _customerID;
            f.ShowDialog();
            if (!f._IsOK) return;
            _customerAddNew = f._CustomerAddNew;
            _customerID = f._IdCurrent;
            var results = f._IdCurrent;
           
            // A positive id enables notes and loads them. Zero or less clears the label, resets
            // Tag to 0 and reports that no customer was found.
            if (results > 0)
            {
                sbtnAddNote.Enabled = true;
                LoadNote();

                var fr = _Di._customerService.Find(results);
                if (fr != null)
                {
                    // The checkbox is ticked when any order already exists for this customer id.
                    chkNewCus.Checked = _Di._orderService.FindByKey("CustomerID", results.ToString()) != null;
                    lblCustomer.Text = fr.FullName + " - " + fr.Cell.DecryptPhone();
                    lblCustomer.Tag = fr.Id;

                    // For a new appointment (_appID is 0) that already has an employee, the
                    // service picker opens straight away so customer, employee and services can be
                    // chosen in one pass.
                    if (_employeeID > 0 && _appID == 0)
                    {
                        sbtnAddService_Click(null, null);
                    }

                }
                else
                {
                    new frmOK(Lang.customer_not_found).ShowDialog();
                }
            }
            else
            {
                lblCustomer.Text = "";
                lblCustomer.Tag = 0;

                new frmOK(Lang.customer_not_found).ShowDialog();

            }
        }
        private void sbtnService_Click(object sender, EventArgs e)
        {
        }
        private void tbDescription_Click(object sender, EventArgs e)
        {
            // Replaces the description with the text returned by the on-screen keyboard, which is
            // given the current text.
            tbDescription.Text = KeyboardTextArea(tbDescription.Text, false);
        }

        private void tbDescription_EditValueChanged(object sender, EventArgs e)
        {
        } private void UpdateApp(DevExpress.XtraScheduler.Appointment appointment, AppointmentApi item)
        {
            var appDetail = item.AppointmentDetails;
            var apSub = new List<string>();
            // StatusKey defaults to 0 and is changed only for check-in (2) and no-show (3).
            appointment.StatusKey = 0;
            if (appDetail.Any(i => i.Request))
            {
                apSub.Add("Request");
            }
            if (item.OnlineCustomer)
            {
                apSub.Add("Online");
            }
            // LabelKey is first chosen by whether the customer is new (0) or existing (1). Any
            // matching status below then overwrites it.
            if (item.NewCustomer)
            {
                apSub.Add("New Customer");
                appointment.LabelKey = 0;
            }
            else
            {
                appointment.LabelKey = 1;
            }

            // Statuses are checked in priority order: Complete, Working, Check In, Called,
            // Confirm, No Show, and only the first true one is applied. Example: a new, online
            // customer with Confirm and Called both set gets LabelKey 7 and StatusApp "Online, New
            // Customer, Called".
            if (item.Complete)
            {
                apSub.Add("Complete");
                appointment.LabelKey = 6;
            }
            else if (item.Working)
            {
                apSub.Add("Working");
                appointment.LabelKey = 5;
            }
            else if (item.CheckIn)
            {
                apSub.Add("Check In");
                appointment.LabelKey = 4;
                appointment.StatusKey = 2;
            }
            else if (item.Called)
            {
                apSub.Add("Called");
                appointment.LabelKey = 7;
            }
            else if (item.Confirm)
            {
                apSub.Add("Confirm");
                appointment.LabelKey = 3;
            }
            else if (item.NoShow)
            {
                apSub.Add("No Show");
                appointment.LabelKey = 2;
                appointment.StatusKey = 3;
            }


            // Each detail's PID may hold several comma-separated service ids. Joining and
            // splitting again flattens them, e.g. PIDs "3,5" and "7" give ids 3, 5 and 7, which
            // are then matched against Globals.Services.
            var ids = string.Join(",", appDetail.Select(i => i.PID)).SplitSafe(",");
            var listID = ids.Select(i => i.ToInt()).ToList();
            var services = Globals.Services.Where(i => listID.Contains(i.Id)).ToList();
            var sub1 = new List<string>();

            // Detail names go one per line. A note is added after a "\n- " separator, e.g.
            // "Manicure\nPedicure\n- " followed by the note label and text.
            sub1.Add(string.Format("{0}", string.Join("\n", appDetail.Select(i => i.Name))));
            if (item.Description.HasValue())
            {
                sub1.Add(Lang.appointment_note + item.Description);
            }

            appointment.Description = string.Join("\n- ", sub1);
            appointment.AllDay = false;
            appointment.Start = item.StartDate;
            appointment.End = item.EndDate;
            appointment.HasReminder = false;

            // The customer is looked up from cache. The subject shows full name and decrypted
            // phone on two lines, or stays empty when there is no customer id.
            var cus = _Di._customerService.CustomerFromCache(item.CustomerID);
            if (item.CustomerID.HasValue)
            {
                appointment.Subject = string.Format("{0}\n{1}", cus.FullName, cus.Cell.DecryptPhone());
            }
            else
            {
                appointment.Subject = "";
            }


            // Location shows the time span, e.g. 09:00 - 10:30. ResourceId falls back to 0 when
            // there is no employee.
            appointment.Location = string.Format("{0:HH:mm} - {1:HH:mm}", item.StartDate, item.EndDate);
            appointment.PercentComplete = 0;
            appointment.TimeZoneId = Globals.TimeZoneID;
            appointment.ResourceId = item.EmployeeID ?? 0;
            appointment.CustomFields["Services"] = services.ToList();
            appointment.CustomFields["Details"] = appDetail.ToList();
            appointment.CustomFields["StatusApp"] = string.Join(", ", apSub);
        }

        /// <summary>
        /// Checks in the loaded appointment. If it is working or has no order yet, the order form
        /// is opened and a successful order completes the appointment. Otherwise the appointment is
        /// only relabelled as checked in (Label 2, Status 2).
        /// </summary>
        private void sbtnCheckIn_Click(object sender, System.EventArgs e)
        {
            if (_appID > 0)
            {
                var fr = _Di._appointmentService.Find(_appID);
                if (fr.Working || !fr.OrderID.HasValue)
                {
                    _Form.frmOrder.Reset();
                    _Form.frmOrder._employeeCurrentID = fr.EmployeeID ?? 0;
                    _Form.frmOrder._appointmentID = _appID;
                    _Form.frmOrder.ShowDialog();
                    if (_Form.frmOrder._isOK)
                    {
                        // Links the created order, sets Status 3 and marks the appointment
                        // complete.
                        fr.OrderID = _Form.frmOrder._orderID; fr.Status = 3;
                        fr.Complete = true;
                        _Di._appointmentService.Update(fr);


                        // Counts this employee's other appointments that are still working and
                        // incomplete on the same day, using the date filter DateSQL builds on
                        // StartDate.
                        var apCurrent = _Di._appointmentService.GetList(string.Format(@"
                                       WHERE [EmployeeID] = {0} AND [Working] = 1 AND [Complete] = 0 
                                        AND {1} ", fr.EmployeeID ?? 0, fr.StartDate.DateSQL("StartDate"))).Count();

                        // Only when the employee has nothing else in progress is their turn state
                        // released: the work and out flags are cleared and TurnAvailable is set to
                        // now.
                        if (fr.EmployeeID.HasValue && apCurrent == 0)
                        {
                            var emp = _Di._employeeService.Find(fr.EmployeeID.Value);
                            emp.TurnWork = false;
                            emp.TurnOut = false;
                            emp.TurnOutTime = null;
                            emp.TurnAvailable = DateTime.Now;
                            // Under the "default" sort with no TurnKeepTime, TurnIn is left as it
                            // was. With a keep time, "complete" sorting restores it into TurnIn
                            // and any other sort restores it into TurnWorkTime. Without a keep
                            // time under a non-default sort, TurnIn becomes now.
                            if (Globals.SortTurn != "default" || emp.TurnKeepTime != null)
                            {
                                if (emp.TurnKeepTime != null)
                                {
                                    if (Globals.SortTurn == "complete")
                                    {
                                        emp.TurnIn = emp.TurnKeepTime;
                                    }
                                    else
                                    {
                                        emp.TurnWorkTime = emp.TurnKeepTime;
                                    }
                                }
                                else
                                {
                                    emp.TurnIn = DateTime.Now;
                                }
                            }
                            _Di._employeeService.Update(emp);
                        }
                        _isOK = true;
                        // Records an API copy with freshly loaded detail rows in _appNew before
                        // closing with OK.
                        var app1 = fr.CloneApi();
                        app1.AppointmentDetails = _Di._appointmentDetailService.GetList(string.Format(" WHERE [AppointID] = {0} ", fr.Id)).ToList();
                        _appNew.Add(app1);
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                }
                else
                {
                    fr.Label = 2;
                    fr.Status = 2;
                    _Di._appointmentService.Update(fr);
                }
                // Runs on every path through a positive _appID, including after the order form is
                // cancelled, so the cache is cleared and the result is OK even then.
                _Di._appointmentService.ClearCache();
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Adds a detail row for another employee. frmAppoint receives the employees already on the
        /// appointment, with missing ids passed as 0, and the day from _StartDate.
        /// </summary>
        private void sbtnAddMore_Click(object sender, EventArgs e)
        {
            var arr = _appointmentDetail.Select(i => i.EmployeeID ?? 0).ToList();
            var f = new frmAppoint();
            f.ArrayID = arr;
            f.Date = _StartDate.Date;
            f.ShowDialog();
            if (f._employeeID > 0)
            {
                // The new row has a GUID Id so grid edits can find it, empty service fields, and
                // zero-length times at _StartDate until services are chosen.
                _appointmentDetail.Add(new AppointmentDetailView()
                {
                    Id = Guid.NewGuid().ToString(),
                    DID = 0,
                    EmployeeID = f._employeeID,
                    PID = "",
                    QtyPrice = "",
                    ServiceName = "",
                    Request = "False",
                    StartTime = _StartDate,
                    EndTime = _StartDate,
                    Qualtity = 1,
                    Name = ""
                });
                // The picked employee becomes the current one, so the service picker opened next
                // works for that row.
                _employeeID = f._employeeID;
                sbtnAddService.Enabled = _employeeID > 0;
                LoadGrid();
                sbtnAddService_Click(sender, e);
            }
        }
        /// <summary>
        /// Copies grid edits back into the matching _appointmentDetail row, which is found by the
        /// GUID in the Id column. Start and End hold the last accepted times, and StartTime and
        /// EndTime are the values shown in the grid.
        /// </summary>
        private void gridView1_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            var view = sender as GridView;
            if (view == null) return;
            if (e.RowHandle >= 0)
            {
                var returnVal = false;
                var cellID = view.GetRowCellValue(e.RowHandle, view.Columns["Id"]).GetString();
                // Gives the first row with this Id, or null, so an unmatched row is ignored.
                var currentViewModel = _appointmentDetail.Where(i => i.Id.Equals(cellID)).Take(1).SingleOrDefault();
                if (currentViewModel != null)
                {
                    view.BeginUpdate();


                    if (e.Column.FieldName == "EmployeeID")
                    {
                        var data = view.GetRowCellValue(e.RowHandle, view.Columns["EmployeeID"]).GetString().ToInt();

                        currentViewModel.EmployeeID = data;
                        returnVal = true;
                    }
                    else if (e.Column.FieldName == "Request")
                    {
                        var data = view.GetRowCellValue(e.RowHandle, view.Columns["Request"]).GetString();

                        currentViewModel.Request = data;
                        returnVal = true;
                    }
                    else if (e.Column.FieldName == "StartTime")
                    {
                        var dval = DateTime.Parse(view.GetRowCellValue(e.RowHandle, view.Columns["StartTime"]).GetString());

                        // Combines the day from dateEditStart with only the time of day from the
                        // cell. Choosing 09:30:00 on the picked day gives that day at 09:30.
                        var date = string.Format("{0:MM/dd/yyyy}", dateEditStart.DateTime).ToDateEn(string.Format("{0:HH:mm:ss}", dval)).Value;

                        // The start must be strictly earlier than the end. With an end of 10:00, a
                        // start of 10:00 is rejected and StartTime reverts to the previous Start.
                        if (date >= currentViewModel.EndTime.Value)
                        {
                            new frmOK(Lang.timestart_small_timeend).ShowDialog();
                            currentViewModel.StartTime = currentViewModel.Start;
                        }
                        else
                        {
                            currentViewModel.Start = date;
                            currentViewModel.StartTime = date;
                        }

                        returnVal = true;
                    }
                    else if (e.Column.FieldName == "EndTime")
                    {
                        var dval = DateTime.Parse(view.GetRowCellValue(e.RowHandle, view.Columns["EndTime"]).GetString());

                        var date = string.Format("{0:MM/dd/yyyy}", dateEditStart.DateTime).ToDateEn(string.Format("{0:HH:mm:ss}", dval)).Value;
                        // The end must be strictly later than the current start. Otherwise EndTime
                        // reverts to the previous End.
                        if (currentViewModel.StartTime.Value >= date)
                        {
                            new frmOK(Lang.timeend_greater_timestart).ShowDialog();
                            currentViewModel.EndTime = currentViewModel.End;
                        }
                        else
                        {
                            currentViewModel.End = date;
                            currentViewModel.EndTime = date;
                        }

                        returnVal = true;
                    }

                    // Only after a handled column is the editor closed, the update batch ended and
                    // the grid rebuilt from _appointmentDetail.
                    if (returnVal)
                    {
                        view.RefreshData();
                        view.CloseEditor();
                        view.EndUpdate();
                        LoadGrid();
                    }
                }
            }

        }

        /// <summary>
        /// Picks the appointment day from a calendar dialog. The new day shows as a short date and
        /// is stored in _StartDate, and time edits in the grid take their day from dateEditStart.
        /// </summary>
        private void dateEditStart_Click(object sender, EventArgs e)
        {
            var f = new frmCalendar();
            f._resultValue = _StartDate;
            f.ShowDialog();
            if (!f._isOK) return;

            dateEditStart.Text = string.Format("{0:d}", f._resultValue);
            _StartDate = f._resultValue;
        }
        #endregion Button Events
    }
}
