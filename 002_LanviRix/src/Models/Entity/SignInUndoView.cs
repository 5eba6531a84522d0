/*
 * Holds five mutable values for one sign-in undo record; TurnUndoView has the same fields except
 * SignInID.
 */
using System;

namespace LanviRix.Models.Entity
{
    public class SignInUndoView
    {
        public SignInUndoView()
        {
        }

        public int AppointmentID { get; set; }

        public DateTime CreatedDate { get; set; }

        public bool CreateNew { get; set; }

        public int EmployeeID { get; set; }

        public int SignInID { get; set; }
    }
}
