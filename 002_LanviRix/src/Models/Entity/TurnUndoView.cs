/*
 * Holds four mutable values for one turn undo record, the same as SignInUndoView without SignInID.
 */
using System;

namespace LanviRix.Models.Entity
{
    public class TurnUndoView
    {
        public TurnUndoView()
        {
        }

        public int AppointmentID { get; set; }

        public DateTime CreatedDate { get; set; }

        public bool CreateNew { get; set; }

        public int EmployeeID { get; set; }
    }
}
