/*
 * Repeats the fields of SignInUndoView and adds Choose, Customer, EmployeeName and Phone, with no
 * logic; neither class inherits from the other.
 */
using System;

namespace LanviRix.Models.Entity
{
    public class SignInUndoListView
    {
        public int AppointmentID { get; set; }


        public DateTime CreatedDate { get; set; }

        public bool CreateNew { get; set; }

        public bool Choose { get; set; }

        public int EmployeeID { get; set; }

        public int SignInID { get; set; }

        public string Customer { get; set; }

        public string EmployeeName { get; set; }

        public string Phone { get; set; }
    }
}
