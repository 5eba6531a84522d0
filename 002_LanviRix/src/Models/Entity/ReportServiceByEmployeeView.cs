/*
 * Extends ReportServiceView with an employee id and name and inherits all of its report fields.
 */
namespace LanviRix.Models.Entity
{
    public class ReportServiceByEmployeeView : ReportServiceView
    {
        public int EmployeeID { get; set; }
        public string EmployeeName { get; set; }
    }
}
