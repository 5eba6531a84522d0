/*
 * The caller fills _signInUndoList before showing the form. On load, each entry becomes a display
 * row, newest first, with the customer looked up through its sign-in. Undo needs at least one
 * ticked row and a confirmation, then runs UndoSignIn for each one. Afterwards the employee and
 * appointment caches are cleared, Globals.EmployeeTodays is refreshed, the list is rebuilt, and
 * the form closes once no entries remain.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LanviRix.Forms.Base;
using LanviRix.Localization;
using LanviRix.Models.Entity;
using Tai;

namespace LanviRix.Forms.Modules.Appointments
{
    /// <summary>
    /// Lists the sign-ins handed to a technician in this session (_signInUndoList) and undoes the
    /// ticked ones: the customer goes back on the waiting list, the appointment the hand-off made
    /// is removed (or set back to not working when it already existed) and the technician's turn
    /// is restored from the 'signin' history snapshot. The caller takes _signInUndoList back.
    /// </summary>
    public partial class frmTurnUndo : frmBaseTool
    {
        /// <summary>
        /// Public so the caller can fill it and read it back. UndoSignIn removes each entry it
        /// reverses.
        /// </summary>
        public List<SignInUndoView> _signInUndoList = new List<SignInUndoView>();

        /// <summary>
        /// Display rows, rebuilt on every load. The Choose ticks live here, so they are cleared by
        /// each rebuild.
        /// </summary>
        private List<SignInUndoListView> _rows = new List<SignInUndoListView>();

        public frmTurnUndo()
        {
            InitializeComponent();
        }

        private void frmTurnUndo_Load(object sender, EventArgs e)
        {
            LoadUndoList();
        }

        private void LoadUndoList()
        {
            _rows = new List<SignInUndoListView>();
            foreach (var item in _signInUndoList.OrderByDescending(i => i.CreatedDate))
            {
                var row = new SignInUndoListView
                {
                    AppointmentID = item.AppointmentID,
                    CreatedDate = item.CreatedDate,
                    CreateNew = item.CreateNew,
                    EmployeeID = item.EmployeeID,
                    SignInID = item.SignInID,
                    EmployeeName = DisplayName(item.EmployeeID, true),
                    Customer = "",
                    Phone = ""
                };
                // Customer and Phone stay empty when the sign-in is gone, has no CustomerID, or
                // the cache returns Id 0.
                var signIn = _Di._signInService.Find(item.SignInID);
                if (signIn != null && signIn.CustomerID.HasValue)
                {
                    var customer = _Di._customerService.CustomerFromCache(signIn.CustomerID);
                    if (customer.Id > 0)
                    {
                        row.Customer = customer.FullName;
                        row.Phone = customer.Cell.DecryptPhone();
                    }
                }
                _rows.Add(row);
            }
            // Clearing DataSource first makes the grid drop its old binding before taking the new
            // list.
            gcUndo.DataSource = null;
            gcUndo.DataSource = _rows;
        }

        private void sbtnUndo_Click(object sender, EventArgs e)
        {
            // Commits a checkbox still being edited, so a box ticked just before the click counts
            // in Choose.
            gvUndo.CloseEditor();
            var chosen = _rows.Where(i => i.Choose).ToList();
            if (!chosen.Any())
            {
                new frmOK("Please select customer!!!", "").ShowDialog();
                return;
            }

            var frmYesNo = new frmYesNo(Lang.waiting_list_undo_confirm, "");
            frmYesNo.ShowDialog();
            if (!frmYesNo._IsOK) return;

            foreach (var row in chosen)
            {
                // A row is matched back to its entry by the SignInID and AppointmentID pair. A row
                // with no match is skipped without a message.
                var undo = _signInUndoList.FirstOrDefault(i => i.SignInID == row.SignInID && i.AppointmentID == row.AppointmentID);
                if (undo != null)
                {
                    UndoSignIn(undo);
                }
            }

            // The caches are cleared only after all undos are done, so later reads see the
            // restored turns and the removed appointments.
            _Di._employeeService.ClearCache();
            _Di._appointmentService.ClearCache();
            Globals.EmployeeTodays = _Di._employeeService.GetListToday(true);
            new frmOK(Lang.waiting_list_undo_success, "").ShowDialog();

            // The rebuild reads the shrunk list, so undone rows disappear. The form closes when
            // nothing is left to undo.
            LoadUndoList();
            if (!_signInUndoList.Any())
            {
                this.Close();
            }
        }

        /// <summary>
        /// Reverses one hand-off the way the turn undo of the main screens reverses a turn, with
        /// the 'signin' history snapshot, then puts the sign-in back on the waiting list.
        /// </summary>
        private void UndoSignIn(SignInUndoView undo)
        {
            // Takes the newest 'signin' snapshot for the appointment, the highest Id, or null when
            // there is none. It is read before the appointment can be removed.
            var history = _Di._employeeHistoryService
                .GetList(string.Format(" WHERE [AppointID] = {0} AND [Module] = 'signin' ", undo.AppointmentID),
                    " ORDER BY [Id] DESC ", " TOP 1 ").Take(1).SingleOrDefault();

            // For an appointment the hand-off created, its detail lines are removed before the
            // appointment itself. Otherwise only Working is cleared, and the other flags are left
            // as they are.
            if (undo.CreateNew)
            {
                _Di._appointmentDetailService.RemoveBySQL(string.Format(" WHERE [AppointID] = {0} ", undo.AppointmentID));
                _Di._appointmentService.RemoveByID(undo.AppointmentID);
            }
            else
            {
                var appoint = _Di._appointmentService.Find(undo.AppointmentID);
                if (appoint != null && appoint.Working)
                {
                    appoint.Working = false;
                    _Di._appointmentService.Update(appoint);
                }
            }

            var signIn = _Di._signInService.Find(undo.SignInID);
            if (signIn != null)
            {
                // Clearing IsWorking is what puts the customer back on the waiting list.
                signIn.IsWorking = false;
                _Di._signInService.Update(signIn);
            }

            // Without a snapshot, the turn fields are left untouched, but the appointment and
            // sign-in are still reverted. The used snapshot is deleted even when the employee is
            // not found, so a later undo for the same appointment reads the next older one.
            if (history != null)
            {
                var employee = _Di._employeeService.Find(undo.EmployeeID);
                if (employee != null)
                {
                    employee.TurnIn = history.TurnIn;
                    employee.TurnWork = history.TurnWork;
                    employee.TurnWorkTime = history.TurnWorkTime;
                    employee.TurnOut = history.TurnOut;
                    employee.TurnOutTime = history.TurnOutTime;
                    employee.TurnRequest = history.TurnRequest;
                    employee.TurnKeepTime = history.TurnKeepTime;
                    employee.TurnAvailable = history.TurnAvailable;
                    _Di._employeeService.Update(employee);
                }
                _Di._employeeHistoryService.RemoveByID(history.Id);
            }

            // Dropping the entry keeps it from being undone twice and lets the caller see what
            // remains.
            _signInUndoList.Remove(undo);
        }

        private void sbtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
