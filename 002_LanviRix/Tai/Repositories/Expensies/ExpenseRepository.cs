/*
 * Gives the expense table the inherited repository members and nothing more.
 */
using Tai.Core.Domain.Expensies;
using Tai.Data;
using Tai.Data.Infrastructure;

namespace Tai.Repositories.Expensies
{
    public interface IExpenseRepository : IRepository<Expense>
    {
    }

    public class ExpenseRepository : Repository<Expense>, IExpenseRepository
    {
        public ExpenseRepository(IUnitOfWork unitOfWork) : base(unitOfWork, "expense")
        {
        }
    }
}
