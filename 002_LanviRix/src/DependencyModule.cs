/*
 * Builds the dependency-injection container for the program by registering, in a single Ninject
 * kernel, which concrete class answers each repository, service and core interface. Every
 * registration uses singleton scope, so the kernel creates at most one instance of each class and
 * hands that same object to every consumer that asks for the interface. Ninject builds objects
 * only when something is resolved from the kernel, and it fills constructor parameters from these
 * same bindings. The order of the Bind calls therefore does not decide construction order. Callers
 * keep the returned kernel and resolve their entry objects from it.
 */
using Ninject;
using Tai.Core.Infrastructure;
using Tai.Data.Infrastructure;
using Tai.Repositories.Appointments;
using Tai.Repositories.Categories;
using Tai.Repositories.Configs;
using Tai.Repositories.Customers;
using Tai.Repositories.Employees;
using Tai.Repositories.Email;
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
using Tai.Services.Appointments;
using Tai.Services.Categories;
using Tai.Services.Configs;
using Tai.Services.Customers;
using Tai.Services.Employees;
using Tai.Services.Expensies;
using Tai.Services.Email;
using Tai.Services.Licenses;
using Tai.Services.Messages;
using Tai.Services.Orders;
using Tai.Services.Products;
using Tai.Services.Reports;
using Tai.Services.Role;
using Tai.Services.Sites;
using Tai.Services.Tasks;
using Tai.Services.User;

namespace LanviRix
{
    /// <summary>
    /// Holds no state of its own; all configuration lives in the kernel that Load creates and
    /// returns.
    /// </summary>
    public class DependencyModule
    {
        /// <summary>
        /// Each call builds a brand-new kernel with its own singletons. Two calls therefore produce
        /// two independent object graphs that share no instances, so the program should call this
        /// once and reuse the result.
        /// </summary>
        public StandardKernel Load()
        {
            // The kernel is created empty here, and Ninject's standard defaults apply to anything
            // not bound below.
            StandardKernel kernel = new StandardKernel();

            ////Bind Core
            kernel.Bind<IConnectionFactory>().To<ConnectionFactory>().InSingletonScope();
            // As a singleton, one unit-of-work object is shared by every repository and service
            // that takes it as a dependency, so any state it holds is visible across all of them.
            kernel.Bind<IUnitOfWork>().To<UnitOfWork>().InSingletonScope();
            // The work context is also a single shared instance, the same object for every
            // consumer resolved from this kernel.
            kernel.Bind<IWorkContext>().To<WebWorkContext>().InSingletonScope();

            ////Bind Repositories and Services
            kernel.Bind<ICategoryRepository>().To<CategoryRepository>().InSingletonScope();

            // A service's constructor dependencies, such as its repository, are satisfied from
            // these bindings when the service is first resolved. This works even though the
            // service is bound after or before the repository it needs.
            kernel.Bind<ICategoryService>().To<CategoryService>().InSingletonScope();

            kernel.Bind<IConfigRepository>().To<ConfigRepository>().InSingletonScope();

            kernel.Bind<IConfigService>().To<ConfigService>().InSingletonScope();

            // Bindings come in interface-to-class pairs, repository then service, except for the
            // cases noted below. Each interface is bound exactly once, because a second binding
            // for the same interface would make a plain resolve of it ambiguous.
            kernel.Bind<ITemplateRepository>().To<TemplateRepository>().InSingletonScope();

            kernel.Bind<ITemplateService>().To<TemplateService>().InSingletonScope();

            kernel.Bind<IMessageRepository>().To<MessageRepository>().InSingletonScope();

            kernel.Bind<IMessageService>().To<MessageService>().InSingletonScope();

            // The order group spans orders, details, detail history, combined details and
            // payments. Each has its own repository and service pair, and all are shared
            // singletons.
            kernel.Bind<IOrderRepository>().To<OrderRepository>().InSingletonScope();

            kernel.Bind<IOrderService>().To<OrderService>().InSingletonScope();

            kernel.Bind<IOrderDetailRepository>().To<OrderDetailRepository>().InSingletonScope();

            kernel.Bind<IOrderDetailService>().To<OrderDetailService>().InSingletonScope();

            kernel.Bind<IOrderDetailHistoryRepository>().To<OrderDetailHistoryRepository>().InSingletonScope();

            kernel.Bind<IOrderDetailHistoryService>().To<OrderDetailHistoryService>().InSingletonScope();

            kernel.Bind<IOrderDetailCombineRepository>().To<OrderDetailCombineRepository>().InSingletonScope();

            kernel.Bind<IOrderDetailCombineService>().To<OrderDetailCombineService>().InSingletonScope();

            kernel.Bind<IOrderPaymentRepository>().To<OrderPaymentRepository>().InSingletonScope();

            kernel.Bind<IOrderPaymentService>().To<OrderPaymentService>().InSingletonScope();

            // Refunds mirror the order layout, with separate pairs for the refund, its details and
            // its payments.
            kernel.Bind<IRefundRepository>().To<RefundRepository>().InSingletonScope();

            kernel.Bind<IRefundService>().To<RefundService>().InSingletonScope();

            kernel.Bind<IRefundDetailRepository>().To<RefundDetailRepository>().InSingletonScope();

            kernel.Bind<IRefundDetailService>().To<RefundDetailService>().InSingletonScope();

            kernel.Bind<IRefundPaymentRepository>().To<RefundPaymentRepository>().InSingletonScope();

            kernel.Bind<IRefundPaymentService>().To<RefundPaymentService>().InSingletonScope();

            kernel.Bind<IProductRepository>().To<ProductRepository>().InSingletonScope();

            kernel.Bind<IProductService>().To<ProductService>().InSingletonScope();

            // Each pair below keeps the same singleton rule, so a repository instance is the same
            // object whether it is reached directly or through its service.
            kernel.Bind<ISiteRepository>().To<SiteRepository>().InSingletonScope();

            kernel.Bind<ISiteService>().To<SiteService>().InSingletonScope();

            kernel.Bind<IScheduleTaskRepository>().To<ScheduleTaskRepository>().InSingletonScope();

            kernel.Bind<IScheduleTaskService>().To<ScheduleTaskService>().InSingletonScope();

            kernel.Bind<ITodoRepository>().To<TodoRepository>().InSingletonScope();

            kernel.Bind<ITodoService>().To<TodoService>().InSingletonScope();

            kernel.Bind<IEmployeeRepository>().To<EmployeeRepository>().InSingletonScope();

            kernel.Bind<IEmployeeService>().To<EmployeeService>().InSingletonScope();
            
            // In this pair and the next, the service is bound before its repository. Because
            // resolution is lazy, this order has no effect on how either one is built.
            kernel.Bind<IEmployeeHistoryService>().To<EmployeeHistoryService>().InSingletonScope();

            kernel.Bind<IEmployeeHistoryRepository>().To<EmployeeHistoryRepository>().InSingletonScope();
            
            kernel.Bind<IEmployeeTurnService>().To<EmployeeTurnService>().InSingletonScope();

            kernel.Bind<IEmployeeTurnRepository>().To<EmployeeTurnRepository>().InSingletonScope();

            kernel.Bind<ISalaryRepository>().To<SalaryRepository>().InSingletonScope();

            kernel.Bind<ISalaryService>().To<SalaryService>().InSingletonScope();

            // These two bindings sit on adjacent lines with no blank line between them. Layout
            // aside, they behave like every other pair.
            kernel.Bind<ITurnRepository>().To<TurnRepository>().InSingletonScope();
            kernel.Bind<ITurnService>().To<TurnService>().InSingletonScope();

            // User data is split into separate pairs for the user, address, info, group and
            // position, each resolved independently.
            kernel.Bind<IUserRepository>().To<UserRepository>().InSingletonScope();

            kernel.Bind<IUserService>().To<UserService>().InSingletonScope();

            kernel.Bind<IUserAddressRepository>().To<UserAddressRepository>().InSingletonScope();

            kernel.Bind<IUserAddressService>().To<UserAddressService>().InSingletonScope();

            kernel.Bind<IUserInfoRepository>().To<UserInfoRepository>().InSingletonScope();

            kernel.Bind<IUserInfoService>().To<UserInfoService>().InSingletonScope();

            // The mail-sending pair sits among the user bindings but is independent of them unless
            // its constructor asks for one of those interfaces.
            kernel.Bind<ISendMailRepository>().To<SendMailRepository>().InSingletonScope();

            kernel.Bind<ISendMailService>().To<SendMailService>().InSingletonScope();

            kernel.Bind<IUserGroupRepository>().To<UserGroupRepository>().InSingletonScope();

            kernel.Bind<IUserGroupService>().To<UserGroupService>().InSingletonScope();
            
            kernel.Bind<IUserPositionRepository>().To<UserPositionRepository>().InSingletonScope();

            kernel.Bind<IUserPositionService>().To<UserPositionService>().InSingletonScope();
            
            // Role and role-detail pairs are separate singletons. A consumer needing both must
            // take both interfaces.
            kernel.Bind<IRoleRepository>().To<RoleRepository>().InSingletonScope();

            kernel.Bind<IRoleService>().To<RoleService>().InSingletonScope();

            kernel.Bind<IRoleDetailRepository>().To<RoleDetailRepository>().InSingletonScope();

            kernel.Bind<IRoleDetailService>().To<RoleDetailService>().InSingletonScope();

            // Customer, note and discount pairs follow, then the gift-card and gift-card-history
            // pairs, all in singleton scope.
            kernel.Bind<ICustomerRepository>().To<CustomerRepository>().InSingletonScope();

            kernel.Bind<ICustomerService>().To<CustomerService>().InSingletonScope();

            kernel.Bind<ICustomerNoteRepository>().To<CustomerNoteRepository>().InSingletonScope();

            kernel.Bind<ICustomerNoteService>().To<CustomerNoteService>().InSingletonScope();

            kernel.Bind<ICustomerDiscountRepository>().To<CustomerDiscountRepository>().InSingletonScope();

            kernel.Bind<ICustomerDiscountService>().To<CustomerDiscountService>().InSingletonScope();

            kernel.Bind<IGiftCardRepository>().To<GiftCardRepository>().InSingletonScope();

            kernel.Bind<IGiftCardService>().To<GiftCardService>().InSingletonScope();

            kernel.Bind<IGiftCardHistoryRepository>().To<GiftCardHistoryRepository>().InSingletonScope();

            kernel.Bind<IGiftCardHistoryService>().To<GiftCardHistoryService>().InSingletonScope();

            // The appointment group binds the appointment plus its detail, history and off pairs,
            // four repository and service pairs in total.
            kernel.Bind<IAppointmentRepository>().To<AppointmentRepository>().InSingletonScope();

            kernel.Bind<IAppointmentService>().To<AppointmentService>().InSingletonScope();

            kernel.Bind<IAppointmentDetailRepository>().To<AppointmentDetailRepository>().InSingletonScope();

            kernel.Bind<IAppointmentDetailService>().To<AppointmentDetailService>().InSingletonScope();

            kernel.Bind<IAppointmentHistoryRepository>().To<AppointmentHistoryRepository>().InSingletonScope();

            kernel.Bind<IAppointmentHistoryService>().To<AppointmentHistoryService>().InSingletonScope();
            
            kernel.Bind<IAppointmentOffRepository>().To<AppointmentOffRepository>().InSingletonScope();

            kernel.Bind<IAppointmentOffService>().To<AppointmentOffService>().InSingletonScope();
            
            kernel.Bind<ISignInRepository>().To<SignInRepository>().InSingletonScope();

            kernel.Bind<ISignInService>().To<SignInService>().InSingletonScope();

            kernel.Bind<IExpenseRepository>().To<ExpenseRepository>().InSingletonScope();

            kernel.Bind<IExpenseService>().To<ExpenseService>().InSingletonScope();

            // License, the two report pairs and the final pair are registered the same way as the
            // rest.
            kernel.Bind<ILicenseRepository>().To<LicenseRepository>().InSingletonScope();

            kernel.Bind<ILicenseService>().To<LicenseService>().InSingletonScope();

            kernel.Bind<IReportSumaryRealRepository>().To<ReportSumaryRealRepository>().InSingletonScope();

            kernel.Bind<IReportSumaryRealService>().To<ReportSumaryRealService>().InSingletonScope();

            kernel.Bind<IReportPayrollSalaryRepository>().To<ReportPayrollSalaryRepository>().InSingletonScope();

            kernel.Bind<IReportPayrollSalaryService>().To<ReportPayrollSalaryService>().InSingletonScope();
            
            kernel.Bind<IPAXBathRequestRepository>().To<PAXBathRequestRepository>().InSingletonScope();

            kernel.Bind<IPAXBathRequestService>().To<PAXBathRequestService>().InSingletonScope();

            // The caller receives the configured kernel and owns it from here. Singletons are
            // created on first resolution from it, not during Load.
            return kernel;
        }

    }
}
