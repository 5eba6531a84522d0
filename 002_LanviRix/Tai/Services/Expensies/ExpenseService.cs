/*
 * Exposes expense records through the shared Service base, which forwards reads and writes to the
 * expense repository and drops cached reads after writes.
 */
using Tai.Core.Domain.Expensies;
using Tai.Repositories.Expensies;

namespace Tai.Services.Expensies
{
    public interface IExpenseService : IService<Expense>
    {
    }

    public class ExpenseService : Service<Expense>, IExpenseService
    {
        public ExpenseService(IExpenseRepository expenseRepository) : base(expenseRepository)
        {
        }
    }
}
