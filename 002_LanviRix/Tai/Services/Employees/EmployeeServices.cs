/*
 * Serves employees, with a cached full list under Employees_All that EmployeeFromCache searches.
 * GetListToday picks today's working staff from either the cached or a fresh list. Changes are
 * marked under data_change_employee through the Service base. The history, turn and salary
 * services add nothing, and TurnService only adds a read-everything list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Tai.Core.Domain.Employees;
using Tai.Repositories.Employees;
using Tai.Services.Configs;

namespace Tai.Services.Employees
{
    public interface IEmployeeService : IService<Employee>
    {
        /// <summary>
        /// Every employee.
        /// </summary>
        List<Employee> GetList();

        /// <summary>
        /// Every employee, from cache.
        /// </summary>
        List<Employee> GetListFromCache();

        /// <summary>
        /// The employee of this id from the cached list; null for no id or an unknown one.
        /// </summary>
        Employee EmployeeFromCache(int? id);

        /// <summary>
        /// The employees working today: not deleted, not the system row, and scheduled for
        /// today's weekday, checked in on the turn board (TurnIn) or clocked in. Read through the
        /// cache when fromCache is true.
        /// </summary>
        List<Employee> GetListToday(bool fromCache);
    }

    public class EmployeeService : Service<Employee>, IEmployeeService
    {
        public EmployeeService(IEmployeeRepository employeeRepository, IConfigService configService)
            : base(employeeRepository, configService, "data_change_employee")
        {
        }

        public List<Employee> GetList()
        {
            return GetList("");
        }

        public List<Employee> GetListFromCache()
        {
            // Everything is read once, ordered by Id, and kept under the single key Employees_All.
            // Lookups by id and today's list filter this list in memory instead of querying again.
            return FromCache("Employees_All", () => GetList("", " ORDER BY [Id] "));
        }

        public Employee EmployeeFromCache(int? id)
        {
            if (!id.HasValue) return null;
            // A linear search of the cached list. For a null or unknown id this returns null,
            // where CustomerFromCache returns an empty Customer.
            return GetListFromCache().FirstOrDefault(i => i.Id == id.Value);
        }

        public List<Employee> GetListToday(bool fromCache)
        {
            // With fromCache the TurnIn and ClockIn values are those of the cached list, not the
            // current rows.
            var employees = fromCache ? GetListFromCache() : GetList();
            // DateTime.Today uses the machine's local date. The weekday is taken at each call, so
            // a cached list still gives the right day.
            var day = DateTime.Today.DayOfWeek;
            // Calling Equals on the literal keeps a null Type from throwing, and the check is
            // case-sensitive. On a Wednesday, an employee with WorkWednesday false but TurnIn set
            // is still included; a deleted one never is.
            return employees.Where(i => !i.Deleted && !"system".Equals(i.Type)
                                        && (WorksOn(i, day) || i.TurnIn.HasValue || i.ClockIn)).ToList();
        }

        private static bool WorksOn(Employee employee, DayOfWeek day)
        {
            switch (day)
            {
                case DayOfWeek.Monday: return employee.WorkMonday;
                case DayOfWeek.Tuesday: return employee.WorkTuesday;
                case DayOfWeek.Wednesday: return employee.WorkWednesday;
                case DayOfWeek.Thursday: return employee.WorkThursday;
                case DayOfWeek.Friday: return employee.WorkFriday;
                case DayOfWeek.Saturday: return employee.WorkSaturday;
                // Only Sunday reaches the default branch, since the other six days are handled
                // above.
                default: return employee.WorkSunday;
            }
        }
    }

    public interface IEmployeeHistoryService : IService<EmployeeHistory>
    {
    }

    public class EmployeeHistoryService : Service<EmployeeHistory>, IEmployeeHistoryService
    {
        public EmployeeHistoryService(IEmployeeHistoryRepository employeeHistoryRepository) : base(employeeHistoryRepository)
        {
        }
    }

    public interface IEmployeeTurnService : IService<EmployeeTurn>
    {
    }

    public class EmployeeTurnService : Service<EmployeeTurn>, IEmployeeTurnService
    {
        public EmployeeTurnService(IEmployeeTurnRepository employeeTurnRepository) : base(employeeTurnRepository)
        {
        }
    }

    public interface ISalaryService : IService<Salary>
    {
    }

    public class SalaryService : Service<Salary>, ISalaryService
    {
        public SalaryService(ISalaryRepository salaryRepository) : base(salaryRepository)
        {
        }
    }

    public interface ITurnService : IService<Turn>
    {
        /// <summary>
        /// Every ticked turn.
        /// </summary>
        List<Turn> GetList();
    }

    public class TurnService : Service<Turn>, ITurnService
    {
        public TurnService(ITurnRepository turnRepository) : base(turnRepository)
        {
        }

        public List<Turn> GetList()
        {
            // Binds to the base GetList(where, orderBy, top) with an empty where clause, so every
            // turn row is returned.
            return GetList("");
        }
    }
}
