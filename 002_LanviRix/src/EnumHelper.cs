namespace LanviRix
{
    public static class EnumHelper
    {
        public enum DragSourceType
        {
            Nothing,
            Scheduler,
            SchResource
        }

        /// <summary>
        /// Appointment and ResHeader have distinct values, so a value tells them apart, and
        /// converting a value to a name gives the matching member.
        /// </summary>
        public enum SchedulerObj
        {
            Appointment = 1,
            ResHeader = 3,
            EmptyCell = 2
        }
    }
}
