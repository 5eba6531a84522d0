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
        /// Appointment and ResHeader share the value 1, so a value of 1 cannot tell them apart, and
        /// converting 1 to a name gives only one of them.
        /// </summary>
        public enum SchedulerObj
        {
            Appointment = 1,
            ResHeader = 1,
            EmptyCell = 2
        }
    }
}
