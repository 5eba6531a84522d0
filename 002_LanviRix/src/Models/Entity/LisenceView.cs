/*
 * One license record: code, trial, active and status flags, and role functions. It also holds
 * activation and expiry dates as strings, an integer UpdateRequireDate, a MAC address and a cell
 * value.
 */
namespace LanviRix.Models.Entity
{
    public class LisenceView
    {
        public int ID { get; set; }
        public string Code { get; set; }
        public bool IsTrial { get; set; }
        public bool IsActive { get; set; }
        public bool Status { get; set; }
        public string RoleFunction { get; set; }
        public string ActivedDate { get; set; }
        public string ExpiredDate { get; set; }
        public int UpdateRequireDate { get; set; }
        public string MacAddress { get; set; }
        public string Cell { get; set; }
    }
}
