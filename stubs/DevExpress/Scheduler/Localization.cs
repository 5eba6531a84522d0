// Stand-in for DevExpress XtraScheduler.Localization and XtraScheduler.UI.AppointmentFormControllerBase:
// not the vendor's library. Written from the appointment dialog's validation: an interval check and
// the message shown when the end lies before the start.
using System;

namespace DevExpress.XtraScheduler.Localization
{
    public enum SchedulerStringId { Msg_EndDateNotValid }

    public class SchedulerLocalizer
    {
        public static string GetString(SchedulerStringId id)
        {
            switch (id)
            {
                case SchedulerStringId.Msg_EndDateNotValid:
                    return "The end date must not be earlier than the start date.";
                default:
                    return id.ToString();
            }
        }
    }
}

namespace DevExpress.XtraScheduler.UI
{
    public class AppointmentFormControllerBase
    {
        /// <summary>True when the end (date plus time of day) is not earlier than the start.</summary>
        public static bool ValidateInterval(DateTime startDate, TimeSpan startTime, DateTime endDate, TimeSpan endTime)
        {
            return endDate.Date + endTime >= startDate.Date + startTime;
        }
    }
}
