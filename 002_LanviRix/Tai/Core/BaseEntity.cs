namespace Tai.Core
{
    /// <summary>
    /// Base of every stored entity: the row's identity column.
    /// </summary>
    public abstract class BaseEntity
    {
        public int Id { get; set; }
    }
}
