namespace Tai.Core.Domain.Appointments
{
    /// <summary>
    /// A technician's time off. Bound in the kernel only: the screens keep time off as
    /// appointment rows (Company "off"), so no member of its own is read or written.
    /// </summary>
    public class AppointmentOff : BaseEntity
    {
    }
}
