/*
 * Writes one fixed day of sales data through the services the way checkout, refunds, the time
 * clock and the expense screen write it, then opens each report from MDIReport for that day and
 * compares the figures. The data lives in static fields and is created only by the first
 * constructor call, so every test in the process reads the same tickets. Open clicks a button on
 * the report centre, takes the single child form of the requested type and loads the day's range.
 * Two tests also add tickets for yesterday, which is why the checks on yesterday's data allow for
 * other rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LanviRix.Forms.Modules.Reports;
using LanviRix.Forms.Modules.Tracker;
using LanviRix.Forms.Reports;
using LanviRix.Models.Entity;
using LanviRix.Schedules;
using Screen = LanviRix.Tests.SalesItem.Screen;
using LanviRix.Tests.TaiCore;
using Tai;
using Tai.Core.Domain.Customers;
using Tai.Core.Domain.Employees;
using Tai.Core.Domain.Expensies;
using Tai.Core.Domain.Orders;
using Tai.Core.Domain.Products;
using Xunit;

namespace LanviRix.Tests.Reports
{
    /// <summary>
    /// The report centre's reports on a day of tickets, a refund, clock rows, an expense and a
    /// gift card written through the services as checkout, refund, the time clock and the
    /// expense screen write them. The day is long past, so other tests' sales don't mix in.
    /// </summary>
    [Collection("Database")]
    public class ReportTests
    {
        /// <summary>
        /// Every row CreateDay writes is dated on or after this day, and each report is loaded for
        /// exactly this one day.
        /// </summary>
        private static readonly DateTime Day = new DateTime(2001, 3, 14);
        /// <summary>
        /// These fields are static, so they outlive the per-test instances that xUnit creates.
        /// </summary>
        private static Employee _ann, _bob;
        private static Customer _carl;
        private static Order _ticket1, _ticket2;

        public ReportTests(DatabaseFixture database)
        {
            Screen.Start(database);
            // Only the first instance finds _ann null, so the day is written once per process.
            if (_ann == null) CreateDay();
        }

        /// <summary>
        /// Ann (60% commission, 10% tip fee, 10% product bonus) and Bob (50%, $10 an hour plus
        /// commission). Ticket 1, Carl's, with Ann: manicure 30 (cost 5), pedicure 40, tip 8, her
        /// discount -10, two polishes at 12 + 1 tax, paid 100 cash; ticket 2 with Bob: two
        /// manicures and a tip of 5, paid 65 by card; the pedicure refunded in cash the same day;
        /// Bob clocked 9:00-17:00; rent 500; a 50 gift card of which 20 is spent.
        /// </summary>
        private static void CreateDay()
        {
            _ann = new Employee { Type = "", FirstName = "Ann", LastName = "Report", SalaryPercent = 60, TipPercent = 10, ProductBonusPercent = 10, CreatedDate = Day };
            _bob = new Employee { Type = "", FirstName = "Bob", LastName = "Report", SalaryPercent = 50, SalaryHour = 10, SalaryHourComisson = true, CreatedDate = Day };
            _Di._employeeService.Insert(_ann);
            _Di._employeeService.Insert(_bob);
            // The phone is stored through EncryptPhone. The customer report is expected to show it
            // as "5550100".
            _carl = new Customer { FirstName = "Carl", LastName = "Report", FullName = "Carl Report", Cell = "5550100".EncryptPhone(), CreatedDate = Day };
            _Di._customerService.Insert(_carl);
            var manicure = Item("Gel Manicure", "service", "Report Nails", 30, 5);
            var pedicure = Item("Spa Pedicure", "service", "Report Nails", 40, 0);
            var polish = Item("Nail Polish", "product", "Report Retail", 12, 0);

            // The ticket total is 94: 30 + 40 + 8 tip - 10 discount + 2 × 12 polish + 2 × 1 tax.
            // It is paid with 100 cash, which leaves 6 in change.
            _ticket1 = Ticket(Day.AddHours(10), _carl, 94,
                new[] { Line("S", manicure, _ann, 30, 1, 5), Line("S", pedicure, _ann, 40, 1, 0), Line("T", null, _ann, 8, 1, 0),
                        Line("D", null, _ann, -10, 1, 0, "technician"), Line("P", polish, _ann, 12, 2, 0, tax: 1) },
                new OrderPayment { Type = "cash", Value = 100 });
            // The second ticket has no customer. Its total is 2 × 30 + 5 tip = 65, paid by card.
            _ticket2 = Ticket(Day.AddHours(11), null, 65,
                new[] { Line("S", manicure, _bob, 30, 2, 5), Line("T", null, _bob, 5, 1, 0) },
                new OrderPayment { Type = "credit", Value = 65 });

            // The refund points at ticket 1 by Id and by TicketNo, and it is dated in the
            // afternoon of the same day.
            var refund = new Refund { OID = _ticket1.Id, OrderID = _ticket1.Id, TicketNo = _ticket1.TicketNo, CreatedDate = Day.AddHours(15) };
            _Di._refundService.Insert(refund);
            _Di._refundDetailService.Insert(new RefundDetail { RID = refund.Id, Type = "S", Status = "refund", PID = pedicure.Id, Name = "Spa Pedicure", Price = 40, Qualtity = 1, EmployeeID = _ann.Id, CreatedDate = refund.CreatedDate });
            _Di._refundPaymentService.Insert(new RefundPayment { RID = refund.Id, Type = "cash", Value = 40, CreatedDate = refund.CreatedDate });

            // The clock-in and clock-out times, 9:04 and 17:02, are what the payroll test expects
            // to round to 8 hours.
            _Di._salaryService.Insert(new Salary { EmployeeID = _bob.Id, WorkDay = Day, CheckIn = Day.AddHours(9).AddMinutes(4), CheckOut = Day.AddHours(17).AddMinutes(2), CreatedDate = Day });
            _Di._expenseService.Insert(new Expense { Name = "Rent", Price = 500, Date = Day });
            // 20 of the 50 has been used, so the gift card report should show a balance of 30.
            _Di._giftCardService.Insert(new GiftCard { Code = "GC-REPORT".EncryptBase64(), Amount = 50, Used = 20, OrderID = _ticket1.Id, EmployeeID = _ann.Id, LastUsed = Day, CreatedDate = Day.AddHours(10) });
        }

        private static Product Item(string name, string type, string category, decimal price, decimal cost)
        {
            // An existing category with the same name is reused, so repeated runs do not add
            // duplicate groups.
            var group = _Di._categoryService.GetList(i => i.Name == category).FirstOrDefault();
            if (group == null)
            {
                group = new Tai.Core.Domain.Categories.Category { Name = category, Alias = category, Type = type, Status = Tai.Core.Status.Active, Site = Globals.Site, Lang = Globals.Lang };
                _Di._categoryService.Insert(group);
            }
            // PricePC holds the cost that the service report later subtracts.
            var product = new Product { cID = group.Id, Name = name, Type = type, Price = price, PricePC = cost, Qualtity = 10, Unit = "pc", WorkTime = "30", Status = Tai.Core.Status.Active, Site = Globals.Site, Lang = Globals.Lang };
            _Di._productService.Insert(product);
            return product;
        }

        private static OrderDetail Line(string type, Product item, Employee employee, decimal price, int qty, decimal cost, string path = null, decimal tax = 0)
        {
            // A line without a product gets PID 0 and its own type as its name. A line without an
            // employee gets a null EmployeeID, as gift card lines do.
            return new OrderDetail { Type = type, PID = item == null ? 0 : item.Id, Name = item == null ? type : item.Name, Price = price, Qualtity = qty, PC = cost, Tax = tax, Path = path, EmployeeID = employee == null ? (int?)null : employee.Id };
        }

        /// <summary>
        /// A paid ticket (Status 4) with its lines and payments, as checkout saves one.
        /// </summary>
        private static Order Ticket(DateTime at, Customer customer, decimal total, OrderDetail[] lines, params OrderPayment[] payments)
        {
            // Status 4 marks the order as paid, and TicketNo is the hour, so the two tickets are
            // 10 and 11.
            var order = new Order { Status = 4, CreatedDate = at, CheckOut = at, TicketNo = at.Hour, Total = total, CustomerID = customer == null ? (int?)null : customer.Id, FullName = customer == null ? "" : customer.FullName };
            _Di._orderService.Insert(order);
            foreach (var line in lines)
            {
                // order.Id is read after Insert, so lines and payments can only point at the order
                // once the insert has set it.
                line.OID = order.Id;
                line.CreatedDate = at;
                _Di._orderDetailService.Insert(line);
            }
            foreach (var payment in payments)
            {
                payment.OID = order.Id;
                payment.CreatedDate = at;
                _Di._orderPaymentService.Insert(payment);
            }
            return order;
        }

        /// <summary>
        /// The report as the report centre opens it (MDIReport's button), shown for the day.
        /// </summary>
        private static T Open<T>(MDIReport centre, string button, DateTime day) where T : frmReportRange
        {
            Screen.Click(centre, button);
            // Single requires the click to open exactly one child of this type in the centre.
            var report = centre.MdiChildren.OfType<T>().Single();
            report.LoadRange(day, day);
            return report;
        }

        private static MDIReport Centre()
        {
            return Screen.Show(new MDIReport());
        }

        private static decimal Row(frmSumary report, string name)
        {
            // Single requires the summary to contain exactly one row with the given key.
            return frmSumary.SumaryRows(report._sumary).Single(i => i.Key == name).Value;
        }

        [Fact]
        public void SummaryTotalsAreTheDaysSalesRefundsAndPayments()
        {
            using (var centre = Centre())
            {
                var report = Open<frmSumary>(centre, "sbtnSumary_Click", Day);
                // Service sales are 30 + 40 + 2 × 30 = 130, and tips are 8 + 5 = 13.
                Assert.Equal(130m, Row(report, "Service Sold"));
                Assert.Equal(13m, Row(report, "Tips"));
                Assert.Equal(24m, Row(report, "Product Sold"));
                // The gross sale is 130 services + 13 tips + 24 products + 2 tax = 169.
                Assert.Equal(169m, Row(report, "Gross Sale"));
                Assert.Equal(-10m, Row(report, "Discount"));
                Assert.Equal(40m, Row(report, "Total Refund"));
                // Cash 100 less the change of 6 and the 40 refunded; received 165 - 40 - 6.
                Assert.Equal(54m, Row(report, "Cash"));
                Assert.Equal(65m, Row(report, "Credit Card"));
                // The total received is 54 in cash plus 65 by card, which is 119.
                Assert.Equal(119m, Row(report, "Total Received"));
                // Ann: 70 - 10 discount + 24 + 2 tax + 8 tip - 40 refunded; Bob: 60 + 5.
                Assert.Equal("Ann Report 54.00;Bob Report 65.00", string.Join(";", report._sumary.Employees.Select(i => i.FullName + " " + i.Total.ToString("0.00"))));
            }
        }

        [Fact]
        public void DailySummaryMailHoldsTheFiguresOfTheSummaryReport()
        {
            // Yesterday's ticket totals 25 + 4 + 4 = 33, which includes a gift line that has no
            // employee.
            var yesterday = DateTime.Today.AddDays(-1);
            Ticket(yesterday.AddHours(9), _carl, 33, new[] { Line("S", null, _ann, 25, 1, 0), Line("T", null, _ann, 4, 1, 0), Line("Gift", null, null, 4, 1, 0) },
                new OrderPayment { Type = "cash", Value = 33 });
            // Sent at six in the morning, the mail reports the day before.
            Globals.ScheduleSumaryTime = DateTime.Today.AddHours(6);
            // The private template method is invoked on a new ScheduleSumary so the mail's HTML
            // can be compared without sending it.
            var html = (string)typeof(ScheduleSumary).GetMethod("GetSumaryTemplate", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(new ScheduleSumary(), null);

            using (var centre = Centre())
            {
                var report = Open<frmSumary>(centre, "sbtnSumary_Click", yesterday);
                var rows = frmSumary.SumaryRows(report._sumary);
                // The check uses >= because other tests also add tickets dated yesterday.
                Assert.Contains(rows, i => i.Key == "Gross Sale" && i.Value >= 33m);
                foreach (var row in rows)
                    Assert.Contains(string.Format("<td>{0}</td>", row.Key), html);
                foreach (var row in rows)
                    Assert.Contains(string.Format("{0:#,##0.00}</td>", row.Value), html);
                foreach (var employee in report._sumary.Employees)
                    Assert.Contains(string.Format("<td>{0}</td>", employee.FullName), html);
            }
        }

        [Fact]
        public void PayrollPaysCommissionTipsBonusAndClockHoursAndRecordsThePeriod()
        {
            using (var centre = Centre())
            {
                var payroll = Open<frmPayroll>(centre, "sbtnSalary_Click", Day);
                var ann = payroll._payrolls.Single(i => i.EmployeeID == _ann.Id);
                var bob = payroll._payrolls.Single(i => i.EmployeeID == _bob.Id);
                // (70 - 5 cost - 10 discount - 40 refunded) * 60% + tip 8 less 10% + 24 * 10%.
                Assert.Equal(9m, ann.Salary);
                Assert.Equal(7.2m, ann.TipsEarned);
                Assert.Equal(2.4m, ann.ProductBonus);
                Assert.Equal(18.6m, ann.Total);
                // 9:04-17:02 rounds to 8 hours at 10, plus (60 - 10 cost) * 50% and the tip of 5.
                Assert.Equal("8", bob.TotalHour);
                // Pay is 8 × 10 = 80 for the hours, plus (60 - 10) × 50% = 25 commission, plus the
                // 5 tip, which gives 110.
                Assert.Equal(110m, bob.Total);

                // Saving twice still has to leave exactly one paid row for the period, which the
                // Single below requires.
                payroll.SavePaid();
                payroll.SavePaid();
            }
            var frm = new frmSalary();
            frm.LoadRange(Day, Day);
            var paid = frm._salaries.Single(i => i.EmployeeID == _bob.Id);
            Assert.Equal(110m, paid.Total1);
            Assert.Equal(110m, paid.PayrollTotal);
            Assert.Null(paid.Date2);
        }

        [Fact]
        public void SalesReportsCountWhatWasSoldLessWhatWasRefunded()
        {
            using (var centre = Centre())
            {
                var services = Open<frmService>(centre, "sbtnService_Click", Day)._rows;
                // Three manicures were sold for 90 at a cost of 3 × 5 = 15, leaving 75. The
                // refunded pedicure counts as 0 sold.
                Assert.Equal("Gel Manicure 3 90.00 15.00 75.00;Spa Pedicure 0 0.00 0.00 0.00",
                    string.Join(";", services.Select(i => string.Format("{0} {1} {2:0.00} {3:0.00} {4:0.00}", i.Name, i.Sold, i.TotalPrice, i.TotalCost, i.Total))));
                var products = Open<frmProduct>(centre, "sbtnProduct_Click", Day)._rows;
                Assert.Equal("Nail Polish 2 24.00", string.Join(";", products.Select(i => string.Format("{0} {1} {2:0.00}", i.Name, i.Sold, i.TotalPrice))));
                var byEmployee = Open<frmServiceByEmployee>(centre, "sbtnServiceEmployee_Click", Day)._rows;
                Assert.Equal("Ann Report Gel Manicure 30.00;Ann Report Spa Pedicure 0.00;Bob Report Gel Manicure 60.00",
                    string.Join(";", byEmployee.Select(i => string.Format("{0} {1} {2:0.00}", i.EmployeeName, i.Name, i.TotalPrice))));
            }
        }

        [Fact]
        public void TicketDiscountCustomerGiftCardAndExpenseReportsListTheDay()
        {
            using (var centre = Centre())
            {
                var tickets = Open<frmTicket>(centre, "sbtnTicketSalary_Click", Day)._rows;
                // The payment type shows as C for cash and CC for card.
                Assert.Equal("94.00 C;65.00 CC", string.Join(";", tickets.Select(i => string.Format("{0:0.00} {1}", i.Total, i.PaymentType))));
                var discounts = Open<frmDiscount>(centre, "sbtnDiscount_Click", Day)._rows;
                Assert.Equal(-10m, discounts.Single().Amount);
                var customer = Open<frmCustomerReport>(centre, "sbtnCustomer_Click", Day)._rows.Single();
                // Service here is 30 + 40 with the refund not deducted, product is 24, and the
                // amount is the ticket total of 94.
                Assert.Equal("Carl Report 5550100 70.00 24.00 94.00", string.Join(" ", customer.Customer, customer.Cell, customer.Service, customer.Product, customer.Amount));
                var card = Open<frmGiftCard>(centre, "sbtnGiftCard_Click", Day)._rows.Single();
                // The balance is 50 - 20 = 30, and the customer is taken from the ticket the card
                // was sold on.
                Assert.Equal("GC-REPORT 30.00 Carl Report", string.Format("{0} {1:0.00} {2}", card.Code, card.Balance, card.Customer));
                var expenses = Open<frmExpense>(centre, "sbtnExpense_Click", Day)._rows;
                Assert.Equal(500m, expenses.Sum(i => i.Price));
            }
        }

        [Fact]
        public void TrackerShowsEachTechniciansTicketsOfTheDayWithTheirTotal()
        {
            var yesterday = DateTime.Today.AddDays(-1);
            // A gift card sold on the ticket is a line without a technician.
            var ticket = Ticket(yesterday.AddHours(14), null, 70, new[] { Line("S", null, _bob, 20, 1, 0, tax: 0.5m), Line("T", null, _bob, 5, 1, 0), Line("Gift", null, null, 45, 1, 0) },
                new OrderPayment { Type = "cash", Value = 30 }, new OrderPayment { Type = "giftcard", Value = 40 });
            using (var tracker = Screen.Show(new frmBooking()))
            {
                // The tracker moves back one day, then pages through technicians until _bob's Id
                // is among those shown.
                Screen.Click(tracker, "sbtnDayPrev_Click");
                while (!Screen.Get<int[]>(tracker, "ArrayID").Contains(_bob.Id))
                    Screen.Click(tracker, "sbtnTechNext_Click");
                // Tile text breaks lines with "\n", and replacing those with spaces lets the
                // assertions compare whole strings.
                var tiles = Screen.Get<Panel>(tracker, "flTicket").Controls.OfType<Button>().Select(i => i.Text.Replace("\n", " ")).ToList();
                // Bob's lines only: (20 + 0.5) + 5.
                Assert.Contains(string.Format("#{0} $25.50 C,GC", ticket.Id), tiles);
                Assert.Contains("TOTAL $25.50", tiles);
            }
        }

        [Fact]
        public void PeriodModeChosenAfterTodayStaysCheckedWithItsArrows()
        {
            using (var report = Screen.Show(new frmReport()))
            {
                // Switching from Today to Week has to uncheck Today and enable the week arrows.
                Screen.Get<DevExpress.XtraEditors.CheckButton>(report, "cbtnToday").PerformClick();
                var week = Screen.Get<DevExpress.XtraEditors.CheckButton>(report, "cbtnWeek");
                week.PerformClick();
                Assert.True(week.Checked);
                Assert.False(Screen.Get<DevExpress.XtraEditors.CheckButton>(report, "cbtnToday").Checked);
                Assert.True(Screen.Get<DevExpress.XtraEditors.SimpleButton>(report, "sbtnWeekNext").Enabled);
            }
        }

        [Fact]
        public void WeekNextMovesTheReportToTheFollowingWeek()
        {
            using (var report = Screen.Show(new frmReport()))
            {
                Screen.Get<DevExpress.XtraEditors.CheckButton>(report, "cbtnWeek").PerformClick();
                Screen.Click(report, "sbtnWeekNext_Click");
                // One step forward has to land on the first day of the week after the current one,
                // which is seven days on.
                Assert.Equal(DateTime.Today.GetFirstDayOfWeek().AddDays(7), report._viewMode.Value.GetFirstDayOfWeek());
            }
        }

        [Fact]
        public void PrintingAReportPutsItsRowsOnThePage()
        {
            // The report is built directly, without the centre, because printing needs only its
            // loaded rows.
            var report = new frmTicket();
            report.LoadRange(Day, Day);
            // Each print row is joined with "|", so the header line and Carl's ticket line can be
            // matched as text.
            var lines = report.PrintLines().Select(i => string.Join("|", i)).ToList();
            Assert.Contains(lines, i => i.StartsWith("Date|Ticket|Customer"));
            Assert.Contains(lines, i => i.Contains("|Carl Report|") && i.EndsWith("|94.00|C"));
            // No printer here: the page is drawn as the print loop would draw it.
            using (var document = report.PrintDocument())
            using (var bitmap = new System.Drawing.Bitmap(850, 1100))
            using (var graphics = System.Drawing.Graphics.FromImage(bitmap))
            {
                // The margin bounds of 750 × 1000 sit inside an 850 × 1100 page, and no printer
                // settings are passed.
                var page = new System.Drawing.Printing.PrintPageEventArgs(graphics, new System.Drawing.Rectangle(50, 50, 750, 1000), new System.Drawing.Rectangle(0, 0, 850, 1100), null);
                // The protected OnPrintPage is invoked through reflection on the document, which
                // raises PrintPage just as a real print run would.
                typeof(System.Drawing.Printing.PrintDocument).GetMethod("OnPrintPage", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(document, new object[] { page });
                // The day's few rows have to fit on a single page.
                Assert.False(page.HasMorePages);
            }
        }
    }
}
