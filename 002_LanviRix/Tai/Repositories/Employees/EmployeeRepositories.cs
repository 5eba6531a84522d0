/*
 * Repositories for employees and their related tables. Each class only hands the Repository base a
 * unit of work and a table name. All queries are the inherited ones.
 */
using Tai.Core.Domain.Employees;
using Tai.Data;
using Tai.Data.Infrastructure;

namespace Tai.Repositories.Employees
{
    public interface IEmployeeRepository : IRepository<Employee>
    {
    }

    public class EmployeeRepository : Repository<Employee>, IEmployeeRepository
    {
        /// <summary>
        /// EmployeeService marks changes to this table under the config key data_change_employee.
        /// </summary>
        public EmployeeRepository(IUnitOfWork unitOfWork) : base(unitOfWork, "employee")
        {
        }
    }

    public interface IEmployeeHistoryRepository : IRepository<EmployeeHistory>
    {
    }

    public class EmployeeHistoryRepository : Repository<EmployeeHistory>, IEmployeeHistoryRepository
    {
        /// <summary>
        /// Table employee_history, used through EmployeeHistoryService.
        /// </summary>
        public EmployeeHistoryRepository(IUnitOfWork unitOfWork) : base(unitOfWork, "employee_history")
        {
        }
    }

    public interface IEmployeeTurnRepository : IRepository<EmployeeTurn>
    {
    }

    public class EmployeeTurnRepository : Repository<EmployeeTurn>, IEmployeeTurnRepository
    {
        /// <summary>
        /// Table employee_turn; kept apart from the turn table below, which has its own repository.
        /// </summary>
        public EmployeeTurnRepository(IUnitOfWork unitOfWork) : base(unitOfWork, "employee_turn")
        {
        }
    }

    public interface ISalaryRepository : IRepository<Salary>
    {
    }

    public class SalaryRepository : Repository<Salary>, ISalaryRepository
    {
        /// <summary>
        /// Table salary; no queries beyond the base.
        /// </summary>
        public SalaryRepository(IUnitOfWork unitOfWork) : base(unitOfWork, "salary")
        {
        }
    }

    public interface ITurnRepository : IRepository<Turn>
    {
    }

    public class TurnRepository : Repository<Turn>, ITurnRepository
    {
        /// <summary>
        /// TurnService reads every row of this table with an empty where clause.
        /// </summary>
        public TurnRepository(IUnitOfWork unitOfWork) : base(unitOfWork, "turn")
        {
        }
    }
}
