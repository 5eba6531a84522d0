using System;
using System.Data;

namespace Tai.Data.Infrastructure
{
    /// <summary>
    /// The work the repositories share: connections from the one connection factory, and
    /// transactions for work that must be stored whole or not at all.
    /// </summary>
    public interface IUnitOfWork
    {
        IConnectionFactory ConnectionFactory { get; }

        /// <summary>
        /// A new open connection; the caller disposes it.
        /// </summary>
        IDbConnection OpenConnection();

        /// <summary>
        /// Runs work in one transaction, committed when it returns and rolled back when it throws.
        /// </summary>
        T InTransaction<T>(Func<IDbConnection, IDbTransaction, T> work);

        /// <summary>
        /// Commits the work done so far.
        /// </summary>
        void Commit();
    }
}
