namespace LanviRix.Models.Entity
{
    /// <summary>
    /// A row of the customer mailing grid: Id first (the send button reads column 0), dates as
    /// display text, Money the total of the customer's completed tickets.
    /// </summary>
    public class CustomerDeleteView
    {
        public int Id { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Phone { get; set; }
        public string LastVisited { get; set; }
        public string Since { get; set; }
        public string BirthDay { get; set; }
        public bool BlackList { get; set; }
        public decimal Money { get; set; }
    }
}
