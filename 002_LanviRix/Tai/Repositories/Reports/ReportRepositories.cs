/*
 * Repositories for two report tables, each only fixing the entity and table name for the
 * Repository base.
 */
using Tai.Core.Domain.Reports;
using Tai.Data;
using Tai.Data.Infrastructure;

namespace Tai.Repositories.Reports
{
    public interface IReportSumaryRealRepository : IRepository<ReportSumaryReal>
    {
    }

    public class ReportSumaryRealRepository : Repository<ReportSumaryReal>, IReportSumaryRealRepository
    {
        /// <summary>
        /// The table name is spelled report_sumary_real, matching the entity name; the string must
        /// match the table exactly.
        /// </summary>
        public ReportSumaryRealRepository(IUnitOfWork unitOfWork) : base(unitOfWork, "report_sumary_real")
        {
        }
    }

    public interface IReportPayrollSalaryRepository : IRepository<ReportPayrollSalary>
    {
    }

    public class ReportPayrollSalaryRepository : Repository<ReportPayrollSalary>, IReportPayrollSalaryRepository
    {
        /// <summary>
        /// Table report_payroll_salary; inherited queries only.
        /// </summary>
        public ReportPayrollSalaryRepository(IUnitOfWork unitOfWork) : base(unitOfWork, "report_payroll_salary")
        {
        }
    }
}
