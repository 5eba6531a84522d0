namespace Tai.Core.Domain.Tasks
{
    /// <summary>
    /// A job run every Seconds seconds.
    /// </summary>
    public class ScheduleTask : BaseEntity
    {
        public string Name { get; set; }
        public string Type { get; set; }
        public int Seconds { get; set; }
        public bool Enabled { get; set; }
    }
}
