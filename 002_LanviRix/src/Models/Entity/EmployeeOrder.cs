namespace LanviRix.Models.Entity
{
    /// <summary>
    /// A row of the technician turn-order grid. TurnNo is text, empty for a technician without a
    /// turn number.
    /// </summary>
    public class EmployeeOrder
    {
        public int ID { get; set; }
        public string FullName { get; set; }
        public string NickName { get; set; }
        public string TurnNo { get; set; }
    }
}
