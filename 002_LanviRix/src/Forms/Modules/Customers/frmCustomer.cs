using DevExpress.XtraEditors;
using LanviRix.Forms.Base;
using LanviRix.Localization;
using LanviRix.Models.Entity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Tai;
using Tai.Core.Domain.Customers;

namespace LanviRix.Forms.Modules.Customers
{
    /// <summary>
    /// The customer list: search by phone or name, add, edit (name, cell, email, birthday,
    /// address, reward points, black list, description), delete, and the customer's notes.
    /// Opened as a picker (_IsAppointment) it also has Select: the chosen customer's id comes back
    /// in _IdCurrent with _IsOK true, and _CustomerAddNew tells whether that customer was created
    /// here. _IsSignIn titles it for a sign-in; _IsFilter (a search for bookings) only picks.
    /// </summary>
    public partial class frmCustomer : frmBaseSmall
    {
        /// <summary>
        /// In: the customer to show first (0 for none). Out: the chosen customer.
        /// </summary>
        public int _IdCurrent = 0;
        public bool _IsOK = false;
        public bool _IsAppointment = false;
        public bool _IsSignIn = false;
        public bool _IsFilter = false;
        /// <summary>
        /// True when the chosen customer was added in this form, so a caller that cancels the
        /// booking can remove it again.
        /// </summary>
        public bool _CustomerAddNew = false;

        /// <summary>
        /// Ids of the customers added in this form.
        /// </summary>
        private readonly List<int> _addedIds = new List<int>();

        public frmCustomer()
        {
            InitializeComponent();
            WindownState();
            FormBorderStyle = FormBorderStyle.None;
        }

        private void frmCustomer_Load(object sender, EventArgs e)
        {
            if (Globals.Customers == null)
            {
                Globals.Customers = _Di._customerService.GetList("", " ORDER BY [FirstName],[LastName] ").ToList();
            }
            sbtnSelect.Visible = _IsAppointment;
            sbtnSelect.Text = _IsSignIn ? "Sign In" : "Select";
            lblTitle.Text = _IsSignIn ? "Sign in: choose or add the customer" : _IsAppointment ? "Choose a customer" : Lang.customer;
            // A search for bookings only picks a customer.
            sbtnAddNew.Visible = sbtnSave.Visible = sbtnDelete.Visible = !_IsFilter;
            sbtnSendMail.Enabled = Globals.LisenceRoleFunction.Contains("customer_sendmail");
            LoadCustomer();
            ShowCustomer(_IdCurrent);
            if (_IsFilter) txtSearchName.Focus(); else txtSearchPhone.Focus();
        }

        #region List

        /// <summary>
        /// Fills the grid with the customers matching the phone digits (stored phones are
        /// encrypted, so the digits are encrypted the same way) and the name text.
        /// </summary>
        private void LoadCustomer()
        {
            var phone = GetPhone(txtSearchPhone.Text).EncryptPhone();
            var name = txtSearchName.Text.GetString().Trim();
            IEnumerable<Customer> customers = Globals.Customers;
            if (phone.HasValue())
            {
                customers = customers.Where(i => GetPhone(i.Cell).Contains(phone) || GetPhone(i.Phone).Contains(phone));
            }
            if (name.HasValue())
            {
                customers = customers.Where(i => (i.FullName ?? "").IndexOf(name, StringComparison.OrdinalIgnoreCase) >= 0
                                              || (i.FirstName ?? "").StartsWith(name, StringComparison.OrdinalIgnoreCase)
                                              || (i.LastName ?? "").StartsWith(name, StringComparison.OrdinalIgnoreCase));
            }
            gcCustomer.DataSource = customers.OrderBy(i => i.FirstName).ThenBy(i => i.LastName)
                .Select(i => new
                {
                    Id = i.Id,
                    FirstName = i.FirstName,
                    LastName = i.LastName,
                    Phone = i.Cell.DecryptPhone(),
                    Email = i.Email,
                    Points = i.DiscountPatron ?? 0
                }).ToList();
        }

        private void ShowCustomer(int id)
        {
            var customer = id > 0 ? Globals.Customers.Where(i => i.Id == id).Take(1).SingleOrDefault() ?? _Di._customerService.Find(id) : null;
            _IdCurrent = customer == null ? 0 : customer.Id;
            txtFirstName.Text = customer?.FirstName ?? "";
            txtLastName.Text = customer?.LastName ?? "";
            mTxtCell.Text = customer == null ? "" : customer.Cell.DecryptPhone();
            txtEmail.Text = customer?.Email ?? "";
            dtDOB.EditValue = customer?.DOB;
            txtAddress.Text = customer?.Address ?? "";
            txtPoints.Text = "{0:0.##}".SafeFormat(customer?.DiscountPatron ?? 0);
            chkBlackList.Checked = customer != null && customer.CustomerType == CustomerType.BL;
            txtDescription.Text = customer?.Description ?? "";
            sbtnDelete.Enabled = sbtnAddNote.Enabled = sbtnDeleteNote.Enabled = _IdCurrent > 0;
            txtNote.Text = "";
            LoadNote();
        }

        private void LoadNote()
        {
            var id = _IdCurrent;
            var notes = id > 0
                ? _Di._customerNoteService.GetList(i => i.CustomerID == id).OrderByDescending(i => i.Id)
                    .Select(i => new CustomerNoteView { ID = i.Id, Time = "{0:g}".SafeFormat(i.CreatedDate), Note = i.Note }).ToList()
                : new List<CustomerNoteView>();
            gcNote.DataSource = notes;
        }

        private static string GetPhone(string value)
        {
            if (value.IsEmpty()) return string.Empty;
            return Regex.Replace(value, @"\D", string.Empty);
        }

        #endregion List

        #region Events

        /// <summary>
        /// A touch screen has no keyboard: a click opens the on-screen one, the number pad for
        /// the phones and the points.
        /// </summary>
        private void popupKeyboard(object sender, EventArgs e)
        {
            var input = (TextEdit)sender;
            if (input.Tag.GetString() == "phone" || input == txtPoints)
                input.Text = KeyboardNumber(input.Tag.GetString(), input == txtPoints ? input.Text : GetPhone(input.Text));
            else
                input.Text = KeyboardText(input, input.Text, input.ToolTip);
            if (input == txtSearchPhone || input == txtSearchName) txtSearch_KeyUp(null, null);
        }

        private void txtSearch_KeyUp(object sender, KeyEventArgs e)
        {
            LoadCustomer();
            // The editor shows the customer highlighted in the reloaded grid.
            ShowCustomer(gvCustomer.GetFocusedRowCellValue("Id").ToInt());
        }

        private void sbtnClearSearch_Click(object sender, EventArgs e)
        {
            txtSearchPhone.Text = "";
            txtSearchName.Text = "";
            txtSearch_KeyUp(null, null);
        }

        private void gvCustomer_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            if (e.RowHandle < 0) return;
            ShowCustomer(gvCustomer.GetRowCellValue(e.RowHandle, "Id").ToInt());
        }

        private void sbtnAddNew_Click(object sender, EventArgs e)
        {
            ShowCustomer(0);
            // A phone typed in the search box is the usual start of a new customer.
            if (GetPhone(txtSearchPhone.Text).HasValue())
            {
                mTxtCell.Text = txtSearchPhone.Text;
            }
            txtFirstName.Focus();
        }

        private void sbtnSave_Click(object sender, EventArgs e)
        {
            Save();
        }

        /// <summary>
        /// Writes the editor to the customer being shown, or adds a new one; false when the first
        /// name is missing or the save failed.
        /// </summary>
        private bool Save()
        {
            if (txtFirstName.Text.IsEmpty())
            {
                new frmOK(Lang.please_enter_firstname, "").ShowDialog();
                txtFirstName.Focus();
                return false;
            }
            try
            {
                var customer = _IdCurrent > 0 ? _Di._customerService.Find(_IdCurrent) : null;
                var isNew = customer == null;
                if (isNew)
                {
                    customer = new Customer { CreatedDate = DateTime.Now, CreatedByID = Globals.UserID };
                }
                customer.FirstName = txtFirstName.Text.Trim();
                customer.LastName = txtLastName.Text.GetString().Trim();
                customer.FullName = (customer.FirstName + " " + customer.LastName).Trim();
                customer.Cell = GetPhone(mTxtCell.Text).HasValue() ? mTxtCell.Text.EncryptPhone() : "";
                customer.Email = txtEmail.Text.GetString().Trim();
                customer.DOB = dtDOB.EditValue as DateTime?;
                customer.Address = txtAddress.Text;
                customer.DiscountPatron = txtPoints.Text.ToDecimal();
                customer.CustomerType = chkBlackList.Checked ? CustomerType.BL : CustomerType.Regular.Key;
                customer.Description = txtDescription.Text;
                if (isNew)
                {
                    _Di._customerService.Insert(customer);
                    _addedIds.Add(customer.Id);
                }
                else
                {
                    customer.UpdatedDate = DateTime.Now;
                    customer.UpdatedByID = Globals.UserID;
                    _Di._customerService.Update(customer);
                }
                Globals.Customers.RemoveAll(i => i.Id == customer.Id);
                Globals.Customers.Add(customer);
                LoadCustomer();
                // The grid highlights the saved customer (none when the search leaves it out).
                gvCustomer.FocusedRowHandle = Enumerable.Range(0, gvCustomer.DataRowCount).Where(i => gvCustomer.GetRowCellValue(i, "Id").ToInt() == customer.Id)
                    .DefaultIfEmpty(DevExpress.XtraGrid.GridControl.InvalidRowHandle).First();
                ShowCustomer(customer.Id);
                return true;
            }
            catch (Exception ex)
            {
                WriteLog("Customer/frmCustomer", "Save", ex.ToAllMessages());
                _Di._messageService.WriteLogError("Customer", "Save", ex.ToAllMessages());
                new frmOK(ex.ToAllMessages(), "").ShowDialog();
                return false;
            }
        }

        private void sbtnDelete_Click(object sender, EventArgs e)
        {
            if (_IdCurrent <= 0) return;
            var frm = new frmYesNo(Lang.are_you_sure, "");
            frm.ShowDialog();
            if (!frm._IsOK) return;
            var id = _IdCurrent;
            var customer = _Di._customerService.Find(id);
            if (customer != null)
            {
                _Di._customerNoteService.RemoveByKey("CustomerID", id.ToString());
                _Di._customerService.Delete(customer);
            }
            Globals.Customers.RemoveAll(i => i.Id == id);
            _addedIds.Remove(id);
            LoadCustomer();
            ShowCustomer(0);
        }

        private void sbtnAddNote_Click(object sender, EventArgs e)
        {
            if (_IdCurrent <= 0 || txtNote.Text.IsEmpty()) return;
            _Di._customerNoteService.Insert(new CustomerNote { CustomerID = _IdCurrent, Note = txtNote.Text.Trim(), CreatedDate = DateTime.Now });
            txtNote.Text = "";
            LoadNote();
        }

        private void sbtnDeleteNote_Click(object sender, EventArgs e)
        {
            var rows = gvNote.GetSelectedRows();
            if (rows.Length == 0 || rows[0] < 0) return;
            var note = gvNote.GetRow(rows[0]) as CustomerNoteView;
            if (note == null) return;
            var frm = new frmYesNo(Lang.are_you_sure, "");
            frm.ShowDialog();
            if (!frm._IsOK) return;
            _Di._customerNoteService.RemoveByID(note.ID);
            LoadNote();
        }

        /// <summary>
        /// Picks the customer shown; a new customer typed in but not saved yet is saved first.
        /// </summary>
        private void sbtnSelect_Click(object sender, EventArgs e)
        {
            if (_IdCurrent <= 0 && txtFirstName.Text.HasValue() && !_IsFilter)
            {
                if (!Save()) return;
            }
            if (_IdCurrent <= 0)
            {
                new frmOK(Lang.please_select_customer, "").ShowDialog();
                return;
            }
            _CustomerAddNew = _addedIds.Contains(_IdCurrent);
            _IsOK = true;
            Close();
        }

        /// <summary>
        /// Opens the mail screen on the customers of the search: the typed phone, else the start
        /// the first names listed share (the mail screen's name filter), else all.
        /// </summary>
        private void sbtnSendMail_Click(object sender, EventArgs e)
        {
            var frm = new frmSendMail();
            if (GetPhone(txtSearchPhone.Text).HasValue()) frm._typeFilter = new KeyValuePair<string, string>("filter", txtSearchPhone.Text);
            else if (txtSearchName.Text.HasValue()) frm._typeFilter = new KeyValuePair<string, string>("alpha", Enumerable.Range(0, gvCustomer.DataRowCount)
                .Select(i => gvCustomer.GetRowCellValue(i, "FirstName").GetString()).DefaultIfEmpty(txtSearchName.Text.Trim())
                .Aggregate((a, b) => new string(a.TakeWhile((c, i) => i < b.Length && b[i] == c).ToArray())));
            frm.ShowDialog();
        }

        private void sbtnClose_Click(object sender, EventArgs e)
        {
            _IsOK = false;
            Close();
        }

        #endregion Events
    }
}
