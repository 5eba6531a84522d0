using Tai.Core.Domain.Orders;

namespace LanviRix.Models.Entity
{
    /// <summary>
    /// The copy of an order line that report views carry (ReportRecallView.Details), as
    /// AppointmentApi is the copy of a booking.
    /// </summary>
    public class OrderDetailApi : OrderDetail
    {
    }
}
