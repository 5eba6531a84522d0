/*
 * UI tests for the customer form. Each test drives the form by clicking its named handlers and
 * typing into its named editors, then checks the result through _Di._customerService,
 * Globals.Customers and the grid. AddCustomer is the shared path for creating a customer, and
 * SendMailTests reuses it. Every test runs between Staff.Start in the constructor and Staff.Leave
 * in Dispose, so each one opens and leaves the screens in that order.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using LanviRix.Forms.Modules.Appointments;
using LanviRix.Forms.Modules.Customers;
using LanviRix.Tests.TaiCore;
using Tai;
using Xunit;
using Screen = LanviRix.Tests.SalesItem.Screen;

namespace LanviRix.Tests.Employees
{
    /// <summary>
    /// xUnit runs the classes in the "Database" collection one after another and gives each
    /// constructor the same DatabaseFixture.
    /// </summary>
    [Collection("Database")]
    public class CustomerScreenTests : IDisposable
    {
        public CustomerScreenTests(DatabaseFixture database)
        {
            Staff.Start(database);
        }

        public void Dispose()
        {
            Staff.Leave();
        }

        /// <summary>
        /// Starts a new customer, fills the names, cell and email, and saves. It returns _IdCurrent
        /// as the form holds it after the save, which callers use to look the customer up through
        /// _Di._customerService. Callers may pass "" for the email.
        /// </summary>
        internal static int AddCustomer(frmCustomer screen, string first, string last, string cell, string email)
        {
            Screen.Click(screen, "sbtnAddNew_Click");
            Screen.Get<TextEdit>(screen, "txtFirstName").Text = first;
            Screen.Get<TextEdit>(screen, "txtLastName").Text = last;
            Screen.Get<TextEdit>(screen, "mTxtCell").Text = cell;
            Screen.Get<TextEdit>(screen, "txtEmail").Text = email;
            Screen.Click(screen, "sbtnSave_Click");
            return screen._IdCurrent;
        }

        [Fact]
        public void CustomerAddedInThePickerIsPickedByTheAppointmentForm()
        {
            // The one-hour slot at 10:00 tomorrow lives in its own SchedulerStorage and only gives
            // CustomAppointmentForm an appointment to open on.
            var storage = new DevExpress.XtraScheduler.SchedulerStorage();
            var slot = storage.CreateAppointment(DevExpress.XtraScheduler.AppointmentType.Normal);
            slot.Start = DateTime.Today.AddDays(1).AddHours(10);
            slot.End = slot.Start.AddHours(1);
            var booking = Staff.Show(new CustomAppointmentForm(slot, 0));

            // The lambda acts on the dialog that the select-customer click opens. It types a new
            // customer and presses select without saving, so the checks below show that selecting
            // both stores the customer and hands it back to the booking.
            Staff.Click(booking, "sbtnSelectCustomer_Click", dialog =>
            {
                var picker = (frmCustomer)dialog;
                Staff.Press(picker, "sbtnAddNew_Click");
                Screen.Get<TextEdit>(picker, "txtFirstName").Text = "Nga";
                Screen.Get<TextEdit>(picker, "txtLastName").Text = "Picked";
                Screen.Get<TextEdit>(picker, "mTxtCell").Text = "(555) 301-0003";
                Staff.Press(picker, "sbtnSelect_Click");
            });

            // Single also fails the test if the last name "Picked" matches none or several
            // customers.
            var customer = _Di._customerService.GetList(i => i.LastName == "Picked").Single();
            Assert.Equal("(555) 301-0003", customer.Cell.DecryptPhone());
            Assert.Equal(customer.Id, booking._customerID);
            // _customerAddNew is true because the customer was created in the picker. The next
            // test picks a stored customer and expects the picker's _CustomerAddNew to be false.
            Assert.True(booking._customerAddNew);
            Assert.Contains(Globals.Customers, i => i.Id == customer.Id);
            // The label joins first name, last name and cell: "Nga" + "Picked" + "(555) 301-0003"
            // gives "Nga Picked - (555) 301-0003".
            Assert.Equal("Nga Picked - (555) 301-0003", Screen.Get<Control>(booking, "lblCustomer").Text);
            booking.Close();
        }

        [Fact]
        public void PickingAStoredCustomerIsNotANewOneAndClosingPicksNothing()
        {
            var screen = Staff.Show(new frmCustomer());
            var id = AddCustomer(screen, "Oanh", "Stored", "(555) 401-0004", "");
            screen.Close();

            // The picker opens with _IsAppointment set and _IdCurrent preset to the stored
            // customer. Select must then set _IsOK, while close must leave it false.
            var picker = Staff.Show(new frmCustomer { _IsAppointment = true, _IdCurrent = id });
            Screen.Click(picker, "sbtnSelect_Click");
            Assert.True(picker._IsOK);
            Assert.Equal(id, picker._IdCurrent);
            Assert.False(picker._CustomerAddNew);

            var closed = Staff.Show(new frmCustomer { _IsAppointment = true, _IdCurrent = id });
            Screen.Click(closed, "sbtnClose_Click");
            Assert.False(closed._IsOK);
        }

        [Fact]
        public void PhoneTypedOnThePadIsStoredAsTyped()
        {
            var screen = Staff.Show(new frmCustomer());
            Screen.Click(screen, "sbtnAddNew_Click");
            Screen.Get<TextEdit>(screen, "txtFirstName").Text = "Pad";
            // The handler runs on the pad dialog that popupKeyboard opens. For each character of
            // "5552223333" it clicks the SimpleButton with that text, then presses enter. It is
            // reset in finally so later dialogs don't get it, even if the call throws.
            Screen.Dialog = pad =>
            {
                foreach (var digit in "5552223333") Staff.Controls(pad).OfType<SimpleButton>().First(b => b.Text == digit.ToString()).PerformClick();
                Staff.Press(pad, "sbtnEnter_Click");
            };
            // mTxtCell is passed as the sender, so the pad's digits land in the cell editor.
            try { Screen.Call(screen, "popupKeyboard", Screen.Get<TextEdit>(screen, "mTxtCell"), EventArgs.Empty); }
            finally { Screen.Dialog = null; }
            Screen.Click(screen, "sbtnSave_Click");
            // The ten bare digits come back from storage formatted as "(555) 222-3333".
            Assert.Equal("(555) 222-3333", _Di._customerService.Find(screen._IdCurrent).Cell.DecryptPhone());
            screen.Close();
        }

        [Fact]
        public void DeleteAfterASearchRemovesTheHighlightedCustomer()
        {
            var screen = Staff.Show(new frmCustomer());
            var mia = AddCustomer(screen, "Mia", "Lark", "(555) 801-0001", "");
            var leo = AddCustomer(screen, "Leo", "Stone", "(555) 801-0002", "");
            // The lowercase "lark" matches Lark, so after KeyUp the grid narrows to Mia and her
            // row is the highlighted one that delete removes. Leo must survive.
            Screen.Get<TextEdit>(screen, "txtSearchName").Text = "lark";
            Screen.Call(screen, "txtSearch_KeyUp", null, null);
            Screen.Click(screen, "sbtnDelete_Click");
            Assert.Null(_Di._customerService.Find(mia));
            Assert.NotNull(_Di._customerService.Find(leo));
            screen.Close();
        }

        [Fact]
        public void SaveUnderASearchHighlightsTheSavedCustomer()
        {
            var screen = Staff.Show(new frmCustomer());
            // The search text is in place before both saves. After the second save the focused
            // grid row must hold Mia's Id, not Leo's.
            Screen.Get<TextEdit>(screen, "txtSearchName").Text = "Saved";
            AddCustomer(screen, "Leo", "Saved", "(555) 802-0001", "");
            var mia = AddCustomer(screen, "Mia", "Saved", "(555) 802-0002", "");
            Assert.Equal(mia, Screen.Get<GridView>(screen, "gvCustomer").GetFocusedRowCellValue("Id"));
            screen.Close();
        }

        [Fact]
        public void PhoneSearchPointsNotesAndDelete()
        {
            var screen = Staff.Show(new frmCustomer());
            var id = AddCustomer(screen, "Phuong", "Notes", "(555) 777-0105", "p@example.com");
            // Points and the blacklist flag are changed on the already saved customer and saved
            // again. The note is added afterwards by its own button.
            Screen.Get<TextEdit>(screen, "txtPoints").Text = "25";
            Screen.Get<CheckEdit>(screen, "chkBlackList").Checked = true;
            Screen.Click(screen, "sbtnSave_Click");
            Screen.Get<TextEdit>(screen, "txtNote").Text = "Likes red";
            Screen.Click(screen, "sbtnAddNote_Click");
            var stored = _Di._customerService.Find(id);
            // The typed "25" is read back as DiscountPatron 25m, and the checked blacklist box as
            // CustomerType.BL.
            Assert.Equal(25m, stored.DiscountPatron);
            Assert.Equal(CustomerType.BL, stored.CustomerType);
            Assert.Equal("Likes red", stored.CustomerNotes.Single().Note);

            // Stored cells are encrypted: the typed digits find them all the same.
            Screen.Get<TextEdit>(screen, "txtSearchPhone").Text = "(555) 777-01";
            // Calls the same non-public KeyUp handler by reflection, with a null sender and null
            // args.
            screen.GetType().GetMethod("txtSearch_KeyUp", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(screen, new object[] { null, null });
            var rows = Screen.Get<GridView>(screen, "gvCustomer");
            // The prefix "(555) 777-01" must match exactly one row, this customer.
            Assert.Equal(1, rows.DataRowCount);
            Assert.Equal(id, rows.GetRowCellValue(0, "Id"));

            // Delete must remove the customer, its notes and its Globals.Customers entry together.
            Screen.Click(screen, "sbtnDelete_Click");
            Assert.Null(_Di._customerService.Find(id));
            Assert.Empty(_Di._customerNoteService.GetList(i => i.CustomerID == id));
            Assert.DoesNotContain(Globals.Customers, i => i.Id == id);
            screen.Close();
        }
    }
}
