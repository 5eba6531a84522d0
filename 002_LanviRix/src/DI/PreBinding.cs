/*
 * Registers, for a Ninject kernel, which concrete class answers each interface the application
 * asks for: a few infrastructure pieces first, then a repository and service pair for each
 * business area. Every binding uses singleton scope. Once the module is loaded, the first request
 * for an interface builds one instance, and every later request to the same kernel gets that same
 * object for the kernel's lifetime, whether the request is direct or comes through a constructor
 * dependency. Nothing is built while Load runs, because instances are created only when first
 * resolved. So as long as no interface is bound twice, the order of the Bind calls does not
 * matter, and the regions only group lines for reading.
 */
using Ninject.Modules;
using Tai.Core.Infrastructure;
using Tai.Data.Infrastructure;
using Tai.Repositories.Appointments;
using Tai.Repositories.Categories;
using Tai.Repositories.Configs;
using Tai.Repositories.Customers;
using Tai.Repositories.Employees;
using Tai.Repositories.Expensies;
using Tai.Repositories.Licenses;
using Tai.Repositories.Messages;
using Tai.Repositories.Orders;
using Tai.Repositories.Products;
using Tai.Repositories.Reports;
using Tai.Repositories.Role;
using Tai.Repositories.Sites;
using Tai.Repositories.Tasks;
using Tai.Repositories.User;
using Tai.Repositories.Email;
using Tai.Services.Appointments;
using Tai.Services.Categories;
using Tai.Services.Configs;
using Tai.Services.Customers;
using Tai.Services.Employees;
using Tai.Services.Expensies;
using Tai.Services.Licenses;
using Tai.Services.Messages;
using Tai.Services.Orders;
using Tai.Services.Products;
using Tai.Services.Reports;
using Tai.Services.Role;
using Tai.Services.Sites;
using Tai.Services.Tasks;
using Tai.Services.User;
using Tai.Services.Email;

namespace LanviRix.DI
{
    /// <summary>
    /// Kernel module whose only job is the Load override: Ninject calls Load when the module is
    /// loaded into a kernel, and the bindings exist only in that kernel.
    /// </summary>
    public class PreBinding : NinjectModule
    {
        /// <summary>
        /// Each call pairs one interface with one implementation. Binding the same interface a
        /// second time here would leave Ninject with two matching bindings, and a plain request for
        /// that interface would then fail as ambiguous.
        /// </summary>
        public override void Load()
        {
            #region Infrastructure

            // The connection factory and unit of work are single shared instances. Every class
            // that takes them as constructor parameters receives the same object, so any state
            // they hold is seen by all those classes for the kernel's lifetime.
            Bind<IConnectionFactory>().To<ConnectionFactory>().InSingletonScope();
            Bind<IUnitOfWork>().To<UnitOfWork>().InSingletonScope();

            // The work context is bound to its web implementation, again as one instance for every
            // consumer. Code that depends on IWorkContext does not change if a different class is
            // named here.
            Bind<IWorkContext>().To<WebWorkContext>().InSingletonScope();

            #endregion



            #region Module Category

            // From here on, each business area follows one pattern: the repository interface is
            // bound to its class, then the service interface to its class, both as singletons. If
            // a service constructor asks for a repository interface, Ninject fills it from these
            // same bindings when the service is first requested.
            Bind<ICategoryRepository>().To<CategoryRepository>().InSingletonScope();
            Bind<ICategoryService>().To<CategoryService>().InSingletonScope();

            #endregion Module Category

            #region Module Config

            Bind<IConfigRepository>().To<ConfigRepository>().InSingletonScope();
            Bind<IConfigService>().To<ConfigService>().InSingletonScope();

            Bind<ITemplateRepository>().To<TemplateRepository>().InSingletonScope();
            Bind<ITemplateService>().To<TemplateService>().InSingletonScope();

            #endregion Module Config

            #region Module Message

            Bind<IMessageRepository>().To<MessageRepository>().InSingletonScope();
            Bind<IMessageService>().To<MessageService>().InSingletonScope();

            #endregion Module Message

            #region Module Order

            // The Order region holds eight repository and service pairs, covering orders, details,
            // detail history, combined details, payments, refunds, refund details and refund
            // payments. Each pair is independent of the others, so adding an area means adding
            // both its lines.
            Bind<IOrderRepository>().To<OrderRepository>().InSingletonScope();
            Bind<IOrderService>().To<OrderService>().InSingletonScope();

            Bind<IOrderDetailRepository>().To<OrderDetailRepository>().InSingletonScope();
            Bind<IOrderDetailService>().To<OrderDetailService>().InSingletonScope();

            Bind<IOrderDetailHistoryRepository>().To<OrderDetailHistoryRepository>().InSingletonScope();
            Bind<IOrderDetailHistoryService>().To<OrderDetailHistoryService>().InSingletonScope();

            Bind<IOrderDetailCombineRepository>().To<OrderDetailCombineRepository>().InSingletonScope();
            Bind<IOrderDetailCombineService>().To<OrderDetailCombineService>().InSingletonScope();

            Bind<IOrderPaymentRepository>().To<OrderPaymentRepository>().InSingletonScope();
            Bind<IOrderPaymentService>().To<OrderPaymentService>().InSingletonScope();

            Bind<IRefundRepository>().To<RefundRepository>().InSingletonScope();
            Bind<IRefundService>().To<RefundService>().InSingletonScope();

            Bind<IRefundDetailRepository>().To<RefundDetailRepository>().InSingletonScope();
            Bind<IRefundDetailService>().To<RefundDetailService>().InSingletonScope();

            Bind<IRefundPaymentRepository>().To<RefundPaymentRepository>().InSingletonScope();
            Bind<IRefundPaymentService>().To<RefundPaymentService>().InSingletonScope();

            #endregion Module Order

            #region Module Product

            Bind<IProductRepository>().To<ProductRepository>().InSingletonScope();
            Bind<IProductService>().To<ProductService>().InSingletonScope();

            #endregion Module Product

            #region Module Sites

            Bind<ISiteRepository>().To<SiteRepository>().InSingletonScope();
            Bind<ISiteService>().To<SiteService>().InSingletonScope();

            #endregion Module Sites

            #region Module Tasks

            Bind<IScheduleTaskRepository>().To<ScheduleTaskRepository>().InSingletonScope();
            Bind<IScheduleTaskService>().To<ScheduleTaskService>().InSingletonScope();

            Bind<ITodoRepository>().To<TodoRepository>().InSingletonScope();
            Bind<ITodoService>().To<TodoService>().InSingletonScope();

            #endregion Module Tasks

            #region Module Employee

            Bind<IEmployeeRepository>().To<EmployeeRepository>().InSingletonScope();
            Bind<IEmployeeService>().To<EmployeeService>().InSingletonScope();

            // These two pairs list the service before the repository. Nothing is resolved during
            // Load, so the reversed order has no effect.
            Bind<IEmployeeHistoryService>().To<EmployeeHistoryService>().InSingletonScope();
            Bind<IEmployeeHistoryRepository>().To<EmployeeHistoryRepository>().InSingletonScope();

            Bind<IEmployeeTurnService>().To<EmployeeTurnService>().InSingletonScope();
            Bind<IEmployeeTurnRepository>().To<EmployeeTurnRepository>().InSingletonScope();

            Bind<ISalaryRepository>().To<SalaryRepository>().InSingletonScope();
            Bind<ISalaryService>().To<SalaryService>().InSingletonScope();

            Bind<ITurnRepository>().To<TurnRepository>().InSingletonScope();
            Bind<ITurnService>().To<TurnService>().InSingletonScope();

            #endregion Module Employee

            #region Module User

            Bind<IUserRepository>().To<UserRepository>().InSingletonScope();
            Bind<IUserService>().To<UserService>().InSingletonScope();

            Bind<IUserAddressRepository>().To<UserAddressRepository>().InSingletonScope();
            Bind<IUserAddressService>().To<UserAddressService>().InSingletonScope();

            Bind<IUserInfoRepository>().To<UserInfoRepository>().InSingletonScope();
            Bind<IUserInfoService>().To<UserInfoService>().InSingletonScope();

            // The mail-sending pair sits in the User region, but the region does not change how it
            // resolves. It is bound like every other pair, as one shared instance.
            Bind<ISendMailRepository>().To<SendMailRepository>().InSingletonScope();
            Bind<ISendMailService>().To<SendMailService>().InSingletonScope();


            Bind<IUserGroupRepository>().To<UserGroupRepository>().InSingletonScope();
            Bind<IUserGroupService>().To<UserGroupService>().InSingletonScope();

            Bind<IUserPositionRepository>().To<UserPositionRepository>().InSingletonScope();
            Bind<IUserPositionService>().To<UserPositionService>().InSingletonScope();

            #endregion Module User

            #region Module Role

            // Role and role-detail pairs are separate singletons. A service that needs both
            // receives both through its own constructor parameters rather than through this
            // module.
            Bind<IRoleRepository>().To<RoleRepository>().InSingletonScope();
            Bind<IRoleService>().To<RoleService>().InSingletonScope();

            Bind<IRoleDetailRepository>().To<RoleDetailRepository>().InSingletonScope();
            Bind<IRoleDetailService>().To<RoleDetailService>().InSingletonScope();

            #endregion Module Role

            #region Module Customer

            Bind<ICustomerRepository>().To<CustomerRepository>().InSingletonScope();
            Bind<ICustomerService>().To<CustomerService>().InSingletonScope();

            Bind<ICustomerNoteRepository>().To<CustomerNoteRepository>().InSingletonScope();
            Bind<ICustomerNoteService>().To<CustomerNoteService>().InSingletonScope();

            Bind<ICustomerDiscountRepository>().To<CustomerDiscountRepository>().InSingletonScope();
            Bind<ICustomerDiscountService>().To<CustomerDiscountService>().InSingletonScope();

            #endregion Module Customer

            #region Module GiftCard

            Bind<IGiftCardRepository>().To<GiftCardRepository>().InSingletonScope();
            Bind<IGiftCardService>().To<GiftCardService>().InSingletonScope();

            Bind<IGiftCardHistoryRepository>().To<GiftCardHistoryRepository>().InSingletonScope();
            Bind<IGiftCardHistoryService>().To<GiftCardHistoryService>().InSingletonScope();

            #endregion Module GiftCard

            #region Module Appointment

            Bind<IAppointmentRepository>().To<AppointmentRepository>().InSingletonScope();
            Bind<IAppointmentService>().To<AppointmentService>().InSingletonScope();

            Bind<IAppointmentDetailRepository>().To<AppointmentDetailRepository>().InSingletonScope();
            Bind<IAppointmentDetailService>().To<AppointmentDetailService>().InSingletonScope();

            Bind<IAppointmentHistoryRepository>().To<AppointmentHistoryRepository>().InSingletonScope();
            Bind<IAppointmentHistoryService>().To<AppointmentHistoryService>().InSingletonScope();

            Bind<IAppointmentOffRepository>().To<AppointmentOffRepository>().InSingletonScope();
            Bind<IAppointmentOffService>().To<AppointmentOffService>().InSingletonScope();

            // The sign-in pair is kept in the Appointment region. As with the other pairs here,
            // the repository line comes first, though either order works.
            Bind<ISignInRepository>().To<SignInRepository>().InSingletonScope();
            Bind<ISignInService>().To<SignInService>().InSingletonScope();

            #endregion Module Appointment

            #region Module Expensie

            Bind<IExpenseRepository>().To<ExpenseRepository>().InSingletonScope();
            Bind<IExpenseService>().To<ExpenseService>().InSingletonScope();

            #endregion Module Expensie

            #region Module OutSide

            // One license pair, bound the same way as the rest, so every consumer of the license
            // service shares a single instance.
            Bind<ILicenseRepository>().To<LicenseRepository>().InSingletonScope();
            Bind<ILicenseService>().To<LicenseService>().InSingletonScope();

            #endregion Module OutSide

            #region Module Reports

            // The report pairs follow the same repository-then-service pattern. Each report
            // service instance is therefore shared by all its callers in the kernel.
            Bind<IReportSumaryRealRepository>().To<ReportSumaryRealRepository>().InSingletonScope();
            Bind<IReportSumaryRealService>().To<ReportSumaryRealService>().InSingletonScope();

            Bind<IReportPayrollSalaryRepository>().To<ReportPayrollSalaryRepository>().InSingletonScope();
            Bind<IReportPayrollSalaryService>().To<ReportPayrollSalaryService>().InSingletonScope();

            #endregion Module Reports

            #region Module PAXBathRequest

            // Last pair in the module. Like every binding above it, the instance created for it
            // lives until the kernel is disposed, and any binding added after it behaves the same
            // way.
            Bind<IPAXBathRequestRepository>().To<PAXBathRequestRepository>().InSingletonScope();
            Bind<IPAXBathRequestService>().To<PAXBathRequestService>().InSingletonScope();

            #endregion Module PAXBathRequest
        }
    }
}
