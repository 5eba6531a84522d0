namespace Tai.Core.Domain.Appointments
{
    /// <summary>
    /// The copy of a booking that the calendar screens and the web sync work on
    /// (Appointment.CloneApi); it is stored through the appointment service like the booking.
    /// </summary>
    public class AppointmentApi : Appointment
    {
    }
}
