using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using LanviRix.Forms.Modules.Customers;
using LanviRix.Forms.Modules.Orders;
using Screen = LanviRix.Tests.SalesItem.Screen;
using LanviRix.Tests.TaiCore;
using LanviRix.UControl;
using Tai.Core.Domain.Categories;
using Tai.Core.Domain.Customers;
using Tai.Core.Domain.Employees;
using Tai.Core.Domain.Orders;
using Tai.Core.Domain.Products;

namespace LanviRix.Tests.Orders
{
    /// <summary>
    /// A small shop entered through the program's services (a technician, a service and a
    /// product in their categories, a customer) and the ticket screen driven as the cashier does:
    /// tiles tapped, buttons pressed, and the dialogs they open answered in turn (fields typed,
    /// a button pressed). The program's OK / Yes-No boxes and file dialogs are answered by Screen.
    /// </summary>
    internal sealed class Till : IDisposable
    {
        private readonly List<KeyValuePair<Type, Action<Form>>> _answers = new List<KeyValuePair<Type, Action<Form>>>();
        private readonly HashSet<Form> _answered = new HashSet<Form>();
        private readonly Dictionary<Form, DateTime> _unanswered = new Dictionary<Form, DateTime>();

        public Employee Technician;
        public Product Service;
        public Product Product;
        public Customer Customer;

        public static Till Open(DatabaseFixture database, string name)
        {
            Screen.Start(database);
            var till = new Till();
            till.Technician = new Employee { Type = "", FirstName = name, LastName = "Tech", NickName = name, FullName = name + " Tech", TurnIn = DateTime.Now, CreatedDate = DateTime.Now };
            _Di._employeeService.Insert(till.Technician);
            // The categories go on the second page of category tiles, out of the way of the tests of
            // other screens that take the first category shown.
            var serviceCat = new Category { Name = name + " Nails", Type = "service", Order = 13, Status = Tai.Core.Status.Active };
            var productCat = new Category { Name = name + " Polish", Type = "product", Order = 13, Status = Tai.Core.Status.Active };
            _Di._categoryService.Insert(serviceCat);
            _Di._categoryService.Insert(productCat);
            till.Service = new Product { Name = name + " Manicure", Type = "service", cID = serviceCat.Id, Price = 30, Order = 1, Status = Tai.Core.Status.Active };
            till.Product = new Product { Name = name + " Polish", Type = "product", cID = productCat.Id, Price = 10, Qualtity = 5, Order = 1, Status = Tai.Core.Status.Active };
            _Di._productService.Insert(till.Service);
            _Di._productService.Insert(till.Product);
            till.Customer = new Customer { FirstName = name, LastName = "Guest", FullName = name + " Guest", Phone = "5550001", Cell = "5550001", CreatedDate = DateTime.Now };
            _Di._customerService.Insert(till.Customer);
            Globals.Customers = null;
            Screen.ReloadLists();
            Globals.ProductTax = 0.1m;
            Globals.POSLinkEnable = false;
            Globals.PrinterReceiptEnable = false;
            Globals.IsOwner = true;
            Screen.Dialog = till.Dispatch;
            return till;
        }

        /// <summary>
        /// The answer for the next dialog of type T (answers of one type are used in order).
        /// </summary>
        public Till Answer<T>(Action<T> answer) where T : Form
        {
            _answers.Add(new KeyValuePair<Type, Action<Form>>(typeof(T), f => answer((T)f)));
            return this;
        }

        private void Dispatch(Form form)
        {
            if (_answered.Contains(form)) return;
            var index = _answers.FindIndex(a => a.Key.IsInstanceOfType(form));
            if (index < 0)
            {
                // A dialog no answer expects is closed after a while: the test fails, not hangs.
                if (!_unanswered.ContainsKey(form)) _unanswered[form] = DateTime.Now;
                else if ((DateTime.Now - _unanswered[form]).TotalSeconds > 10) form.Close();
                return;
            }
            _answered.Add(form);
            var answer = _answers[index].Value;
            _answers.RemoveAt(index);
            // Run from the message loop, not inside the answering timer's tick, so a box the
            // answer opens is answered too.
            form.BeginInvoke(new Action(() => answer(form)));
        }

        /// <summary>The owner's password keyed on frmPassword (the role check).</summary>
        public void Owner()
        {
            Globals.OwnerPassword = "1234";
            Answer<Forms.Tools.frmPassword>(f =>
            {
                Screen.Get<Control>(f, "txtValue").Text = "";
                foreach (var key in "1234") Screen.Call(f, "EnterInput", key.ToString());
            });
        }

        /// <summary>Types into a field of a dialog and presses one of its buttons.</summary>
        public static void Type(Form form, string field, string text, string button)
        {
            Field<Control>(form, field).Text = text;
            Field<Button>(form, button).PerformClick();
        }

        /// <summary>A control of the form, declared by it or by the form it derives from.</summary>
        public static T Field<T>(object form, string name)
        {
            for (var type = form.GetType(); type != null; type = type.BaseType)
            {
                var field = type.GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
                if (field != null) return (T)field.GetValue(form);
            }
            throw new MissingFieldException(form.GetType().Name, name);
        }

        /// <summary>The ticket screen as a main screen opens it from a technician's tile.</summary>
        public frmOrder Ticket()
        {
            var frm = new frmOrder();
            frm.InitButtonServices();
            frm.InitButtonProducts();
            frm.Reset();
            frm._employeeCurrentID = Technician.Id;
            frm._employeeIDOpenTicket = Technician.Id;
            return Screen.Show(frm);
        }

        /// <summary>A tile tapped on the ticket screen or on the refund without a ticket.</summary>
        public void Tap(Form frm, Product product)
        {
            if (product.Type == "product") Screen.Click(frm, frm is frmOrder ? "sbtnProductItems_Click" : "sbtnProducts_Click");
            else Screen.Click(frm, "sbtnServiceItems_Click");
            Func<ItemCategory> find = () => Screen.Get<TableLayoutPanel>(frm, "tableLayoutCategory").Controls.OfType<ItemCategory>().SingleOrDefault(i => i.Name == "Category_" + product.cID);
            for (int page = 0; page < 5 && find() == null; page++) Screen.Click(frm, "sbtnCatNext_Click");
            var category = find();
            Screen.Call(frm, "OnSelectedCategory", category.btnItem, EventArgs.Empty);
            var tile = Screen.Get<TableLayoutPanel>(frm, "tableLayoutService").Controls.OfType<ItemProduct>().Single(i => i.Id == product.Id.ToString());
            Screen.Call(frm, "OnSelectedSaleItem", tile.btnItem, EventArgs.Empty);
        }

        public void ChooseCustomer(frmOrder frm)
        {
            Answer<frmCustomer>(f => { Screen.Call(f, "ShowCustomer", Customer.Id); Screen.Get<Button>(f, "sbtnSelect").PerformClick(); });
            Screen.Click(frm, "sbtnCustomer_Click");
        }

        public void PayCash(Form frm, string amount)
        {
            Answer<frmMoney>(f => Type(f, "txtValue", amount, "sbtnEnter"));
            Screen.Click(frm, "sbtnPayCash_Click");
        }

        public void PayCard(Form frm, string amount)
        {
            Answer<frmMoneyCredit>(f => Type(f, "txtValue", amount, "sbtnEnter"));
            Screen.Click(frm, "sbtnPayCredit_Click");
            Screen.Pump(500);
        }

        /// <summary>The terminal (POSLink stand-in) as commsetting.ini sets it up.</summary>
        public static void UseTerminal(string setting = "CommType=TCP\nIP=127.0.0.1\nPORT=10009\nTIMEOUT=60000\n")
        {
            Globals.POSLinkEnable = true;
            Globals.PaxDevice.Init = false;
            System.IO.File.WriteAllText("commsetting.ini", setting);
        }

        /// <summary>A paid ticket: the service (quantity 2) for the customer or a walk-in, in cash.</summary>
        public Order PaidTicket(bool walkIn = false)
        {
            var frm = Ticket();
            Tap(frm, Service);
            Tap(frm, Service);
            if (!walkIn) ChooseCustomer(frm);
            PayCash(frm, "60.00");
            return LastOrder();
        }

        public Order LastOrder()
        {
            return _Di._orderService.GetList($" WHERE [CustomerID] = {Customer.Id} OR [EmployeeOpenID] = {Technician.Id} ", " ORDER BY [Id] DESC ").FirstOrDefault();
        }

        public void Dispose()
        {
            Screen.Dialog = null;
            Globals.POSLinkEnable = false;
        }
    }
}
