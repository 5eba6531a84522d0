/*
 * Two report row types each get a thin service over their own repository; all reads and writes
 * come from the shared Service base, and with no change key a write only clears that service's
 * cached reads.
 */
using Tai.Core.Domain.Reports;
using Tai.Repositories.Reports;

namespace Tai.Services.Reports
{
    public interface IReportSumaryRealService : IService<ReportSumaryReal>
    {
    }

    public class ReportSumaryRealService : Service<ReportSumaryReal>, IReportSumaryRealService
    {
        public ReportSumaryRealService(IReportSumaryRealRepository reportSumaryRealRepository) : base(reportSumaryRealRepository)
        {
        }
    }

    public interface IReportPayrollSalaryService : IService<ReportPayrollSalary>
    {
    }

    public class ReportPayrollSalaryService : Service<ReportPayrollSalary>, IReportPayrollSalaryService
    {
        public ReportPayrollSalaryService(IReportPayrollSalaryRepository reportPayrollSalaryRepository) : base(reportPayrollSalaryRepository)
        {
        }
    }
}
