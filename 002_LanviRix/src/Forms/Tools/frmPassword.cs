/*
 * A numeric keypad dialog that collects a password from on-screen buttons or the keyboard, records
 * who signed in through the shared Globals and a log entry, then closes. Callers set _Title,
 * _KeyRole and _Action before showing it and read _IsOK and _EmployeeID after it closes. Key
 * presses go through txtValue_KeyPress into the same EnterInput, sbtnClear_Click and
 * sbtnEnter_Click paths that the buttons use. The owner and master passwords are checked after
 * every digit, while employee passwords are matched only on Enter.
 */
#region

using System;
using System.Linq;
using System.Windows.Forms;
using LanviRix.Forms.Base;
using LanviRix.Models.Entity;
using Tai;
using KeyPressEventArgs = System.Windows.Forms.KeyPressEventArgs;

#endregion

namespace LanviRix.Forms.Tools
{
    public partial class frmPassword : frmBaseTool
    {
        /// <summary>
        /// Stays false unless a success path sets it, so the caller can tell a sign-in apart from
        /// the Close button.
        /// </summary>
        public bool _IsOK = false;
        /// <summary>
        /// Set only by LoginOk; the owner and master password paths leave it at its default of 0.
        /// </summary>
        public int _EmployeeID ;
        public string _Title = Localization.Lang.enter_your_pass;
        /// <summary>
        /// "ownerlogin" accepts only the owner or master password; a value found in
        /// PermissionRole.DropDownPermission must also appear in the employee's RoleIDs; any other
        /// value lets any matching employee through.
        /// </summary>
        public string _KeyRole = "";
        public string _Action = "";
        public frmPassword()
        {
            InitializeComponent();
        }

        #region Event

        private void frmMoney_Load(object sender, EventArgs e)
        {
            lblTitle.Text = _Title;
            txtValue.Focus();
            txtValue.Select(txtValue.Text.Length, 0);
            // The form grows by whatever the title label's height exceeds 19, so a 45-pixel title
            // adds 26 pixels.
            Height += lblTitle.Height - 19;
        }

        private void number_Click(object sender, EventArgs e)
        {
            try
            {
                // The button's caption is passed as the key, so each digit button's Text must be
                // exactly its digit for EnterInput to match it.
                EnterInput((sender as DevExpress.XtraEditors.SimpleButton).Text);
            }
            catch (Exception ex)
            {
                new frmOK("Sorry for the inconvenience, Unexpected error occured. Details: " + ex.Message, "").ShowDialog();
            }
        }

        private void EnterInput(string textValue)
        {
            //*** only 2 number after divide
            if (txtValue.Text.Contains("."))
            {
                // With "12.34" the part after the point is "34", so the method returns at once,
                // skipping both the append and the password check below.
                var dem = txtValue.Text.Split('.')[1];
                if (dem.Length >= 2) return;
            }

            // A key that matches no case appends nothing but still falls through to the password
            // check.
            switch (textValue)
            {
                case "1":
                    txtValue.Text = txtValue.Text + "1";
                    break;
                case "2":
                    txtValue.Text = txtValue.Text + "2";
                    break;
                case "3":
                    txtValue.Text = txtValue.Text + "3";
                    break;
                case "4":
                    txtValue.Text = txtValue.Text + "4";
                    break;
                case "5":
                    txtValue.Text = txtValue.Text + "5";
                    break;
                case "6":
                    txtValue.Text = txtValue.Text + "6";
                    break;
                case "7":
                    txtValue.Text = txtValue.Text + "7";
                    break;
                case "8":
                    txtValue.Text = txtValue.Text + "8";
                    break;
                case "9":
                    txtValue.Text = txtValue.Text + "9";
                    break;
                case "0":
                    txtValue.Text = txtValue.Text + "0";
                    break;
                case ".":
                    if (txtValue.Text.Contains(".")) break;
                    // A point typed into an empty field becomes "0.".
                    if (txtValue.Text.Length == 0)
                    {
                        txtValue.Text = txtValue.Text + "0.";
                    }
                    else
                    {
                        txtValue.Text = txtValue.Text + ".";
                    }
                    break;
            }
            var res = txtValue.Text;
            // Because this runs after every key, typing the owner or master password closes the
            // dialog as soon as the text matches, whatever _KeyRole is.
            if(LanviRix.Globals.OwnerPassword == res || Globals.MasterPassword == res)
            {
                Globals.IsOwner = true;
                Globals.IsEmployeeLogin = null;
                _Di._messageService.WriteLog("Owner", _Action);
                _IsOK = true;
                Close();
            }

            txtValue.Focus();
            txtValue.Select(txtValue.Text.Length, 1);
        }

        private void sbtnClear_Click(object sender, EventArgs e)
        {
            var length = txtValue.Text.Length;
            // An empty field is left as it is.
            if (length <= 0) return;
            txtValue.Text = txtValue.Text.Remove(length - 1, 1);
        }

        private  void sbtnEnter_Click(object sender, EventArgs e)
        {
           
            // Enter on an empty field only returns focus to the field.
            if (txtValue.Text.IsEmpty())
            {
                this.txtValue.Focus();
                return;
            }
            var txtValueEncrypt = txtValue.Text.EncryptBase64();
            if (_KeyRole == "ownerlogin")
            {
                if (LanviRix.Globals.OwnerPassword == txtValue.Text || Globals.MasterPassword == txtValue.Text)
                {
                    Globals.IsOwner = true;
                    Globals.IsEmployeeLogin = null;
                    _Di._messageService.WriteLog("Owner", _Action);
                    _IsOK = true;
                    Close();
                }
                else
                {
                    new frmOK(LanviRix.Localization.Lang.role_wrong_pass, "Code Error").ShowDialog();
                }
            }
            else
            {

                // Employees are matched on the EncryptBase64 form of the entry, with single quotes
                // doubled to fit the SQL string literal, and deleted employees are left out.
                var listEmployees  = _Di._employeeService.GetList(" WHERE [Deleted] = 0 AND [Password] = " + $"'{txtValueEncrypt.Replace("'", "''")}'" + " ").ToList();
                // If several employees share the password, the first one returned is used.
                var employee = listEmployees.Take(1).SingleOrDefault();
                if (employee == null)
                {
                    new frmOK(LanviRix.Localization.Lang.role_wrong_pass, "Code Error").ShowDialog();
                }
                else if (employee.Owner)
                {
                    // with owner
                    _Di._messageService.WriteLog("Owner: " + employee.FullName +" (id:" + employee.Id + ")" , _Action);
                    // An employee flagged Owner signs in as that employee with IsOwner false and
                    // skips the role check.
                    Globals.IsOwner = false;
                    Globals.IsEmployeeLogin = employee;
                    LoginOk(employee.Id);
                }
                else
                {
                    var list = PermissionRole.DropDownPermission();
                    // The role check applies only when _KeyRole is one of the known permission
                    // values.
                    if (list.Where(i => i.Value.Equals(_KeyRole)).Any())
                    {
                        // with role
                        var roleIds = employee.RoleIDs.GetString().SplitSafe(",").ToList();
                        // RoleIDs is split on commas, so "2,5" passes when _KeyRole is "5".
                        if (roleIds.Contains(_KeyRole))
                        {
                            _Di._messageService.WriteLog(employee.FullName + " (id:" + employee.Id + ")" , _Action);
                            Globals.IsOwner = false;
                            Globals.IsEmployeeLogin = employee;
                            LoginOk(employee.Id);
                        }
                        else
                        {
                            new frmOK(LanviRix.Localization.Lang.role_not_auth, "Not authorized").ShowDialog();
                        }
                    }
                    else
                    {
                        // without role
                        _Di._messageService.WriteLog(employee.FullName + " (id:" + employee.Id + ")" , _Action);
                        Globals.IsOwner = false;
                        Globals.IsEmployeeLogin = employee;
                        LoginOk(employee.Id);
                    }
                }
            }
            // The field is cleared after a failed attempt so the next try starts empty.
            txtValue.Text = "";
            txtValue.Focus();
        }

        void LoginOk(int id)
        {
            // Shared exit for employee sign-ins: it stores the id, marks success and closes.
            _EmployeeID = id;
            _IsOK = true;
            Close();
        }

        private void sbtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void txtValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            var notNumber = false;
            // Only control characters, digits and a single point get past this filter.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && (e.KeyChar != '.'))
            {
                notNumber = true;
            }
            if (e.KeyChar == '.' && txtValue.Text.IndexOf('.') > -1)
            {
                notNumber = true;
            }
            if (!notNumber)
            {
                string key = e.KeyChar.ToString();
                // Backspace and Enter arrive as control characters and are sent to the matching
                // button handlers.
                if (key == "\b") //backspace
                {
                    sbtnClear_Click(null, null);
                }
                else if (key == "\r") //enter
                {
                    sbtnEnter_Click(null, null);
                }
                else
                {
                    EnterInput(key);
                }
            }
            // Every key is marked handled so the editor never inserts it by itself; all edits go
            // through EnterInput, which applies the two-decimal limit and the password check.
            e.Handled = true;
            
        }

        private void sbtnClearAll_Click(object sender, EventArgs e)
        {
            // Unlike sbtnClear_Click, this empties the whole field and returns focus to it.
            txtValue.Text = "";
            txtValue.Focus();
        }

        #endregion
    }
}
