namespace Tai.Core.Infrastructure
{
    /// <summary>
    /// The context (user, site) the program's services run in; the desktop program's one holds nothing.
    /// </summary>
    public interface IWorkContext
    {
    }
}
