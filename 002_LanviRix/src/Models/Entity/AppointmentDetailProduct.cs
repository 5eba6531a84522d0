namespace LanviRix.Models.Entity
{
    /// <summary>
    /// One product of an appointment detail's QtyPrice record ("id|qty|price"), kept with the
    /// technician of that detail (AppointmentDetailView.GetProduct).
    /// </summary>
    public class AppointmentDetailProduct
    {
        public int Id { get; set; }
        public int EmployeeID { get; set; }
        public int? Qty { get; set; }
        public decimal? Price { get; set; }
    }
}
