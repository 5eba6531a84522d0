namespace LanviRix.Forms.Modules.Appointments
{
    /// <summary>
    /// The label (colour) key a booking gets on the calendar. The values are the ones the other
    /// calendar builders write as numbers: new customer 0, regular 1, no show 2, confirm 3,
    /// check in 4, working 5, complete 6, called 7.
    /// </summary>
    public enum AppointmentLabel
    {
        New = 0,
        Regular = 1,
        Paid = 2,
        Confirm = 3,
        CheckIn = 4,
        Working = 5,
        Complete = 6,
        Called = 7
    }

    /// <summary>
    /// The status key of a booking on the calendar: 0 normally, 2 checked in, 3 no show.
    /// </summary>
    public enum AppointmentStatus
    {
        Free = 0,
        Busy = 2,
        OutOfOffce = 3
    }

    /// <summary>
    /// The request-turn setting (config sort_turn_request_employee, Globals.TurnRequest).
    /// </summary>
    public enum TurnRequestEnum
    {
        Complex = 2
    }
}
