using System;
using System.Data;

namespace Tai.Data.Infrastructure
{
    public class UnitOfWork : IUnitOfWork
    {
        public UnitOfWork(IConnectionFactory connectionFactory)
        {
            ConnectionFactory = connectionFactory;
        }

        public IConnectionFactory ConnectionFactory { get; private set; }

        public IDbConnection OpenConnection()
        {
            return ConnectionFactory.GetConnection();
        }

        public T InTransaction<T>(Func<IDbConnection, IDbTransaction, T> work)
        {
            using (var connection = OpenConnection())
            using (var transaction = connection.BeginTransaction())
            {
                var result = work(connection, transaction);
                transaction.Commit();
                return result;
            }
        }

        /// <summary>
        /// Every write of a repository is committed before it returns (single statements on their
        /// own, batches through InTransaction), so no work is left waiting here.
        /// </summary>
        public void Commit()
        {
        }
    }
}
