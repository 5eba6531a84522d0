using LanviRix.Forms.Tools;
using LanviRix.Models.Entity;

namespace LanviRix
{
    /// <summary>
    /// The roles a screen asks for before an action, as the entries of the role list
    /// (PermissionRole: Key is the label, Value the role code kept in Employee.RoleIDs, Title the
    /// prompt), and the two checks made with them.
    /// </summary>
    public static class CheckRoles
    {
        public static readonly PermisionView OpenCash = PermissionRole.Get("role_open_cashdraw");
        public static readonly PermisionView ChangeTurn = PermissionRole.Get("role_change_turn");
        public static readonly PermisionView ClockIn_ClockOut = PermissionRole.Get("role_clock_in_clock_out");
        public static readonly PermisionView OpenTurn = PermissionRole.Get("role_open_turn");
        public static readonly PermisionView RemoveTurn = PermissionRole.Get("role_remove_turn");
        public static readonly PermisionView TurnTracker = PermissionRole.Get("role_turn_tracker");
        public static readonly PermisionView AddEditCustomer = PermissionRole.Get("role_customer");
        public static readonly PermisionView AddEditEmployee = PermissionRole.Get("role_technician");
        public static readonly PermisionView AddEditService = PermissionRole.Get("role_service");
        public static readonly PermisionView AddEditProduct = PermissionRole.Get("role_product");
        public static readonly PermisionView MakeAppointment = PermissionRole.Get("role_make_appointment");
        public static readonly PermisionView DeleteAppointment = PermissionRole.Get("role_delete_appointment");
        public static readonly PermisionView Expense = PermissionRole.Get("role_expense");
        public static readonly PermisionView Report = PermissionRole.Get("role_report");
        public static readonly PermisionView OpenVoiceEditTicket = PermissionRole.Get("role_access_void_edit_ticket");
        public static readonly PermisionView CombineTicket = PermissionRole.Get("role_combine_ticket");
        public static readonly PermisionView SellRechargeGiftCard = PermissionRole.Get("role_sell_giftcard");
        public static readonly PermisionView ChangePrice = PermissionRole.Get("role_change_price");
        public static readonly PermisionView OpenTicket = PermissionRole.Get("role_open_ticket");
        public static readonly PermisionView AddSignIn = PermissionRole.Get("role_signin_add");
        public static readonly PermisionView RemoveSignIn = PermissionRole.Get("role_signin_remove");
        public static readonly PermisionView UndoTurn = PermissionRole.Get("role_turn_undo");

        /// <summary>
        /// Asks for a password before an action that needs the role (frmPassword): the owner's
        /// password, an owner employee's, or that of an employee whose RoleIDs hold the role's
        /// code passes; anyone else is told they are not authorized. True when it passed; the
        /// employee who passed is then Globals.IsEmployeeLogin.
        /// </summary>
        public static bool RoleName(PermisionView role)
        {
            var frm = new frmPassword
            {
                _KeyRole = role.Value,
                _Title = role.Title,
                _Action = role.Key
            };
            frm.ShowDialog();
            return frm._IsOK;
        }

        /// <summary>
        /// For the actions the owner put on the pass-code list (setting permission_pass_code,
        /// Globals.RolesPassCode): asks for a pass code (frmPassCode), and when employeeID is more
        /// than 0 only that employee's code (or the owner's) is taken. True when it passed, or
        /// when the action is not on the list.
        /// </summary>
        public static bool RolePassCode(PermisionView role, int employeeID)
        {
            if (!Globals.RolesPassCode.Contains(role.Value)) return true;
            var frm = new frmPassCode
            {
                _KeyRole = role.Value,
                _Title = role.Title,
                _Action = role.Key,
                _EmployeeID = employeeID
            };
            frm.ShowDialog();
            return frm._IsOK;
        }
    }
}
