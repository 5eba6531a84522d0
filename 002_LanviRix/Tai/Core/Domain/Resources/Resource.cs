namespace Tai.Core.Domain.Resources
{
    /// <summary>
    /// A calendar column (one per technician). Only named by an alias in the screens, which
    /// use the scheduler's own Resource type.
    /// </summary>
    public class Resource : BaseEntity
    {
    }
}
