using System.Data;

namespace Tai.Data.Infrastructure
{
    /// <summary>
    /// Opens connections to the store's database.
    /// </summary>
    public interface IConnectionFactory
    {
        string ConnectionString { get; }

        /// <summary>
        /// A new open connection; the caller disposes it.
        /// </summary>
        IDbConnection GetConnection();
    }
}
