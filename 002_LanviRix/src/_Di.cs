/*
 * Resolves each application service interface from the Ninject kernel in PublicVariables and
 * caches it in a public static field, giving the rest of the program a global lookup for services.
 * The fields start null and only hold instances after initAllService has run, so that call must
 * come after the kernel's bindings are loaded and before any code reads a field. Each field keeps
 * the instance returned at that moment; whether a later lookup would give the same object depends
 * on the binding's scope in the kernel.
 */
using LanviRix.DI;
using Ninject;
using Tai.Services.Appointments;
using Tai.Services.Categories;
using Tai.Services.Configs;
using Tai.Services.Customers;
using Tai.Services.Email;
using Tai.Services.Employees;
using Tai.Services.Expensies;
using Tai.Services.Licenses;
using Tai.Services.Messages;
using Tai.Services.Orders;
using Tai.Services.Products;
using Tai.Services.Reports;

namespace LanviRix
{
    public class _Di
    {
        /// <summary>
        /// Resolves through PublicVariables.NinjectKernel, not the kernel stored by
        /// CompositionRoot, so code using either path needs its own kernel set. Ninject throws an
        /// activation exception when T has no usable binding, which stops initAllService partway
        /// and leaves the later fields null.
        /// </summary>
        protected static T GetInstance<T>() where T : class
        {
            return PublicVariables.NinjectKernel.Get<T>();
        }

        /// <summary>
        /// Fills every field in one pass, one kernel lookup each; the order of calls matters only
        /// in that a failing lookup stops the remaining assignments. Calling it again overwrites
        /// every field with the result of a new lookup.
        /// </summary>
        public static void initAllService()
        {
            //Categories
            _categoryService = GetInstance<ICategoryService>();//Category
            //Config
            _configService = GetInstance<IConfigService>();//Config
            _templateService = GetInstance<ITemplateService>();//Config
            //Messages
            _messageService = GetInstance<IMessageService>();//Messages
            //Orders
            _orderService = GetInstance<IOrderService>();//Orders
            _orderDetailService = GetInstance<IOrderDetailService>();//Orders
            _orderDetailCombineService = GetInstance<IOrderDetailCombineService>();//Orders
            _orderPaymentService = GetInstance<IOrderPaymentService>();//Orders
            _orderDetailHistoryService = GetInstance<IOrderDetailHistoryService>();//Orders
            //Customers
            _customerService = GetInstance<ICustomerService>();//Customers
            //Products
            _productService = GetInstance<IProductService>();//Products
            //Appointments
            _appointmentService = GetInstance<IAppointmentService>();//Appointments
            // The lookup order here differs from the declaration order below; each lookup is
            // independent, so the order only decides which fields are already set when a lookup
            // fails.
            _appointmentHistoryService = GetInstance<IAppointmentHistoryService>();//Appointments
            _appointmentDetailService = GetInstance<IAppointmentDetailService>();//Appointments
            _appointmentOffService = GetInstance<IAppointmentOffService>();//Appointments
            //Employees
            _employeeService = GetInstance<IEmployeeService>();//Employees
            //Licenses
            _licenseService = GetInstance<ILicenseService>();//Licenses
            //Turns
            _turnService = GetInstance<ITurnService>();//Turns
            //Salary
            _salaryService = GetInstance<ISalaryService>();//Salary
            //SignIns
            _signInService = GetInstance<ISignInService>();//SignIns
            //EmployeeHistory
            _employeeHistoryService = GetInstance<IEmployeeHistoryService>();//EmployeeHistory
            //EmployeeTurn
            _employeeTurnService = GetInstance<IEmployeeTurnService>();//EmployeeTurn
            //CustomerNote
            _customerNoteService = GetInstance<ICustomerNoteService>();//CustomerNote
            //Refund
            _refundService = GetInstance<IRefundService>();//Refund
            _refundDetailService = GetInstance<IRefundDetailService>();//Refund
            _refundPaymentService = GetInstance<IRefundPaymentService>();//Refund
            //GiftCard
            _giftCardService = GetInstance<IGiftCardService>();//GiftCard
            _giftCardHistoryService = GetInstance<IGiftCardHistoryService>();//GiftCard
            //SendMails
            _sendMailService = GetInstance<ISendMailService>();//SendMail
            //Expensie
            _expenseService = GetInstance<IExpenseService>();//Expensie
            //ReportSumaryRealService
            _reportSumaryRealService = GetInstance<IReportSumaryRealService>();//ReportSumaryService
            //ReportPayrollSalary
            _reportPayrollSalaryService = GetInstance<IReportPayrollSalaryService>();//ReportPayroll
            // The last lookup, so any earlier activation failure leaves this field null.
            _paxBathRequestService = GetInstance<Tai.Services.Orders.IPAXBathRequestService>(); //PAXBathRequset

        }
        //Categories
        public static ICategoryService _categoryService = null;//Category
        //Config
        public static IConfigService _configService = null;//Config
        /// <summary>
        /// The fields are public and writable, so any caller can replace one after initAllService;
        /// readers get whatever was assigned last.
        /// </summary>
        public static ITemplateService _templateService = null;//Config
        //Messages
        public static IMessageService _messageService = null;//Messages
        //Orders
        public static IOrderService _orderService = null;//Orders
        /// <summary>
        /// Null until initAllService runs; code that reads a field earlier and calls a member on it
        /// gets a NullReferenceException.
        /// </summary>
        public static IOrderDetailService _orderDetailService = null;//Orders
        public static IOrderDetailCombineService _orderDetailCombineService = null;//Orders
        public static IOrderPaymentService _orderPaymentService = null;//Orders
        public static IOrderDetailHistoryService _orderDetailHistoryService = null;//Orders
        //Customers
        public static ICustomerService _customerService = null;//Customers
        //Products
        public static IProductService _productService = null;//Products
        //Appointments
        public static IAppointmentService _appointmentService = null;//Appointments
        public static IAppointmentDetailService _appointmentDetailService = null;//Appointments
        public static IAppointmentHistoryService _appointmentHistoryService = null;//Appointments
        public static IAppointmentOffService _appointmentOffService = null;//Appointments
        //Employees
        public static IEmployeeService _employeeService = null; //Employees
        //Licenses
        public static ILicenseService _licenseService = null;//Licenses
        //Turns
        public static ITurnService _turnService = null;//Turns
        //Salary
        public static ISalaryService _salaryService = null;//Salary
        //SignIns
        public static ISignInService _signInService = null;//SignIns
        //EmployeeHistory
        public static IEmployeeHistoryService _employeeHistoryService = null;//EmployeeHistory
        //EmployeeTurn
        public static IEmployeeTurnService _employeeTurnService = null;//EmployeeTurn
        //CustomerNote
        public static ICustomerNoteService _customerNoteService = null;//CustomerNote
        //Refund
        public static IRefundService _refundService = null;//Refund
        public static IRefundDetailService _refundDetailService = null;//Refund
        public static IRefundPaymentService _refundPaymentService = null;//Refund
        //GiftCard
        public static IGiftCardService _giftCardService = null;//GiftCard
        public static IGiftCardHistoryService _giftCardHistoryService = null;//GiftCard
        //SendMails
        public static ISendMailService _sendMailService = null;//SendMail
        //Expensie
        public static IExpenseService _expenseService = null;//Expensie
        //ReportSumaryRealService
        public static IReportSumaryRealService _reportSumaryRealService = null;//ReportSumaryService
        //ReportPayrollSalary
        public static IReportPayrollSalaryService _reportPayrollSalaryService = null;//ReportPayroll
        public static Tai.Services.Orders.IPAXBathRequestService _paxBathRequestService = null;//PAXBathRequset
    }
}
