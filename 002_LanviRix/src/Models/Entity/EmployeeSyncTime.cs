/*
 * Pairs an integer Id with a Time value kept as text.
 */
namespace LanviRix.Models.Entity
{
    public class EmployeeSyncTime
    {
        public int Id { get; set; }
        public string Time { get; set; }
    }
}
