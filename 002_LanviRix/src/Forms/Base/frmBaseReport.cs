/*
 * Provides a base form that report windows derive from, plus shared helpers they call. The
 * constructor sets window placement, switches to the report culture and loads the window icon.
 * Name formatting follows Globals.Technician_Display, and colors are cached in Globals.ColorList,
 * where GetColor fills misses through AddColor. Overlay handling relies on a label named lblModal
 * that AddLabelModal creates and FindControl and RemoveLabelModal look up by that name. The
 * keyboard helpers share txtInput so typed text can reach an editor while the dialog is open.
 * CreateAppointmentFromSignIn reports failures through WriteLog, and WriteLog can shut the
 * application down when the logged text shows a failed provider open.
 */
using LanviRix.Forms.Tools;
using LanviRix.Helpers;
using LanviRix.Localization;
using LanviRix.Models.Entity;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using Tai;
using Tai.Core;
using Tai.Core.Domain.Appointments;
using Tai.Core.Domain.Customers;
using Tai.Core.Domain.Employees;
using Tai.Core.Domain.Orders;
using Tai.Core.Domain.Products;
using Tai.Core.Utilities;

namespace LanviRix.Forms.Base
{
    public class frmBaseReport : XtraForm
    {
        public bool IsEdit { get; set; }
        /// <summary>
        /// Check if appointment send another form
        /// True : is appointment else false
        /// </summary>
        public bool isAppointment = false;
        /// <summary>
        /// Target editor for live keyboard output. KeyboardText sets it only when its input is a
        /// TextEdit, and frmKeyBoard_OnDataAvailable writes to it; it keeps its last value after
        /// the dialog closes.
        /// </summary>
        private TextEdit txtInput = null;
        public frmBaseReport()
        {
            this.TopMost = false;
            // The base constructor body runs before any derived constructor body, so the report
            // culture is already in place when a derived form builds its controls.
            Globals.ChangeCultureReport();
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;

            // Give frmMain control use icon.
            try
            {
                // A missing or unreadable icon file throws inside this try and is ignored, so the
                // form keeps its default icon and construction goes on.
                this.ShowIcon = true;
                this.Icon = Icon.ExtractAssociatedIcon(Globals.StartupPath + @"\Resources\nails-icon-large.ico");
            }
            catch
            {
            }
        }

        public void WindownState()
        {
        }
        /// <summary>
        /// Grants the access.
        /// </summary>
        public void GrantAccess(string fullPath)
        {
            // Adds an allow rule giving the world SID full control, inherited by files and
            // subfolders. NoPropagateInherit limits that inheritance to immediate children. Any
            // failure, such as a missing directory or denied ACL change, is swallowed, so the
            // caller gets no signal either way.
            try
            {
                DirectoryInfo dInfo = new DirectoryInfo(fullPath);
                DirectorySecurity dSecurity = dInfo.GetAccessControl();
                dSecurity.AddAccessRule(new FileSystemAccessRule(
                    new SecurityIdentifier(WellKnownSidType.WorldSid, null), FileSystemRights.FullControl,
                    InheritanceFlags.ObjectInherit | InheritanceFlags.ContainerInherit, PropagationFlags.NoPropagateInherit,
                    AccessControlType.Allow));
                dInfo.SetAccessControl(dSecurity);
            }
            catch (Exception)
            {
            }
        }

        public override string Text
        {
            // Only the getter is overridden, and assignments still go to the base setter. When the
            // stored caption fails HasValue, readers get a single space instead of the empty or
            // null value.
            get { return base.Text.HasValue() ? base.Text : " "; }
        }

        /// <summary>
        /// Disabling removes the border and sets the disabled back color to light gray. Enabling
        /// restores the Office2003 border; the disabled back color it leaves behind only shows
        /// while the button is disabled.
        /// </summary>
        public void ButtonArrow(ref SimpleButton btn, bool enable)
        {
            btn.Enabled = enable;
            if (enable)
            {
                btn.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            }
            else
            {
                btn.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                btn.AppearanceDisabled.BackColor = Color.LightGray;
            }


        }

        public void ExitApplication()
        {
            try
            {
            }
            catch
            {
            }

            // The log writers call this after logging a failed provider open.
            Application.Exit();
        }

        /// <summary>
        /// Method for close a form
        /// Example: form loading we need SiftSecond form opened, we need close SiFirstSecond
        /// </summary>
        /// <param name="formName">The name of form which will be closed</param>
        public void IsCloseForm(string formName)
        {

            // Only the first open form with a matching Name is kept. The close happens after the
            // loop because closing a form while enumerating Application.OpenForms would change the
            // collection being walked.
            Form formClose = null;
            foreach (Form openForm in Application.OpenForms)
                if (formClose == null && openForm.Name == formName) formClose = openForm;
            if (formClose == null) return;

            // Invoke runs the close on this form's UI thread, so calls from a worker thread are
            // marshalled. This form's handle must exist for Invoke to work.
            Invoke(new MethodInvoker(() =>
            {
                formClose.Close();
            }));
        }

        /// <summary>
        /// Determines whether [is found form] [the specified form name].
        /// </summary>
        /// <param name="formName">Name of the form.</param>
        /// <returns>
        ///   <c>true</c> if [is found form] [the specified form name]; otherwise, <c>false</c>.
        /// </returns>
        public bool IsFoundForm(string formName)
        {
            // Matches on the form's Name property, not its type or caption. Keyboard and
            // KeyboardNumpad use this check to avoid opening a second keyboard.
            foreach (var form in Application.OpenForms)
                if (((Form)form).Name == formName) return true;
            return false;
        }

        /// <summary>
        /// Displays the name.
        /// </summary>
        /// <param name="firstname">The firstname.</param>
        /// <param name="lastname">The lastname.</param>
        /// <param name="nick">The nick.</param>
        /// <param name="inLine">if set to <c>true</c> [in line].</param>
        /// <returns></returns>
        public string DisplayName(string firstname, string lastname, string nick, bool inLine = false)
        {
            // Uses three display modes. "fullname" gives "First Last" with the nick in
            // parentheses, placed on a new line unless inLine is set. "name" gives the nick if
            // present, else the first name. Any other setting gives "First Last" without the nick.
            // Example: ("Ann", "Lee", "Annie") in fullname mode with the default inLine false
            // gives "Ann Lee\n(Annie)". The default for inLine here is false, while the employee
            // overloads default to true.
            if (Globals.Technician_Display == "fullname")
            {
                var name = firstname + " " + lastname;
                if (nick.HasValue())
                {
                    // The joined name always contains the separating space, so stripping spaces
                    // tests whether first or last name has content. Example: "" and "" give " ",
                    // which becomes "", so the result is just "(Annie)". Null parts concatenate as
                    // empty.
                    if (name.Replace(" ", string.Empty).HasValue())
                    {
                        if (!inLine)
                        {
                            name = name + "\n(" + nick + ")";
                        }
                        else
                        {
                            name = name + " (" + nick + ")";
                        }
                    }
                    else
                    {
                        name = "(" + nick + ")";
                    }
                }
                return name;
            }
            else if (Globals.Technician_Display == "name")
            {
                if (nick.HasValue()) return nick;
                        return firstname;
            }
            else
            {
                return firstname + " " + lastname;
            }
        }

        #region Employee
        /// <summary>
        /// Displays the name.
        /// </summary>
        /// <param name="employee">The employee.</param>
        /// <param name="inLine">if set to <c>true</c> [in line].</param>
        /// <returns></returns>
        public string DisplayName(Employee employee, bool inLine = true)
        {
            // A null employee yields an empty string. Otherwise the same three display modes apply
            // as in the string overload, but inLine defaults to true here.
            if (employee == null)
            {
                return string.Empty;
            }
            else
            {
                var firstname = employee.FirstName;
                var lastname = employee.LastName;
                var nick = employee.NickName;

                if (Globals.Technician_Display == "fullname")
                {
                    var name = firstname + " " + lastname;
                    if (nick.HasValue())
                    {
                        if (name.Replace(" ", string.Empty).HasValue())
                        {
                            if (inLine)
                            {
                                name = name + " (" + nick + ")";
                            }
                            else
                            {
                                name = name + "\n(" + nick + ")";
                            }
                        }
                        else
                        {
                            name = "(" + nick + ")";
                        }
                    }
                    return name;
                }
                else if (Globals.Technician_Display == "name")
                {
                    if (nick.HasValue()) return nick;
                    return firstname;
                }
                else
                {
                    return firstname + " " + lastname;
                }
            }
        }
        /// <summary>
        /// Displays the name.
        /// </summary>
        /// <param name="employeeID">The employee identifier.</param>
        /// <param name="inLine">The in line.</param>
        /// <returns></returns>
        public string DisplayName(int? employeeID, bool inLine = true)
        {
            // Without an id the result is empty. With one, the employee is read from the service
            // cache and formatted by the same three modes as the other overloads.
            if (employeeID.HasValue)
            {
                var employee = _Di._employeeService.EmployeeFromCache(employeeID);
                var firstname = employee.FirstName;
                var lastname = employee.LastName;
                var nick = employee.NickName;
                if (Globals.Technician_Display == "fullname")
                {
                    var name = firstname + " " + lastname;
                    if (nick.HasValue())
                    {
                        if (name.Replace(" ", string.Empty).HasValue())
                        {
                            if (inLine)
                            {
                                name = name + " (" + nick + ")";
                            }
                            else
                            {
                                name = name + "\n(" + nick + ")";
                            }
                        }
                        else
                        {
                            name = "(" + nick + ")";
                        }
                    }
                    return name;
                }
                else if (Globals.Technician_Display == "name")
                {
                    if (nick.HasValue()) return nick;
                    return firstname;
                }
                else
                {
                    return firstname + " " + lastname;
                }
            }

            return string.Empty;
        }
        /// <summary>
        /// Displays the name.
        /// </summary>
        /// <param name="birth">The birth.</param>
        /// <param name="nick">The nick.</param>
        /// <returns></returns>
        public string DisplayFullName(string birth = "", string nick = "")
        {
            // The first argument is used as given. A non-empty nick goes on a second line, so
            // ("Ann Lee", "Annie") gives "Ann Lee\n(Annie)".
            var name = birth;
            if (nick.IsEmpty() == false)
            {
                name = name + "\n(" + nick + ")";
            }
            return name;
        }

        public string DisplayFullName(int? employeeID)
        {
            if (employeeID.HasValue)
            {
                // Returns the employee's FullName property, so Technician_Display has no effect
                // here.
                var employee = _Di._employeeService.EmployeeFromCache(employeeID);
                return employee.FullName;
            }
            return string.Empty;
        }

        #endregion
        /// <summary>
        /// Adds the color.
        /// </summary>
        /// <param name="color">The color.</param>
        public void AddColor(string color)
        {
            // Keys are compared with exact, case-sensitive string equality. The check keeps
            // Globals.ColorList to one entry per color string, converted once through
            // Helper.SetColor.
            var check = Globals.ColorList.Where(i => i.Key.Equals(color)).Any();
            if (!check)
            {
                Globals.ColorList.Add(new KeyValuePair<string, Color>(color, Helper.SetColor(color)));
            }
        }
        /// <summary>
        /// Gets the color.
        /// </summary>
        /// <param name="color">The color.</param>
        /// <param name="type">The type.</param>
        /// <returns></returns>
        public Color GetColor(string color, string type = "")
        {
            // An empty color string gives black when type is "fore" and white for any other type.
            // A non-empty string is served from Globals.ColorList and added first when missing.
            if (color.IsEmpty())
            {
                if (type == "fore")
                {
                    return Color.Black;
                }
                else
                    return Color.White;
            }
            else
            {
                var check = Globals.ColorList.Where(i => i.Key.Equals(color)).Any();
                if (check)
                {
                    // The Any check above guarantees a match, so SingleOrDefault here returns the
                    // first stored entry rather than a default pair.
                    return Globals.ColorList.Where(i => i.Key.Equals(color)).Take(1).SingleOrDefault().Value;
                }
                else
                {
                    AddColor(color);
                    // The retry drops the type argument, which only matters for empty strings.
                    // Since AddColor has just stored the key, this second call returns from the
                    // cached branch.
                    return GetColor(color);
                }
            }
        }

        /// <summary>
        /// Adds the label modal.
        /// </summary>
        /// <param name="form">The form.</param>
        /// <param name="left">The left.</param>
        /// <returns></returns>
        public Label AddLabelModal(Form form, int left)
        {
            // Covers the form from x = left to the right edge at full height and brings the label
            // to the front, hiding the controls behind it. Example: a form 800 wide with left 200
            // gets a label at (200, 0) that is 600 wide. The fixed name lblModal is what the
            // lookup and removal helpers search for.
            Label lbl = new Label();
            lbl.Height = form.Height;
            lbl.Width = form.Width - left;
            lbl.Name = "lblModal";
            lbl.Location = new Point(left, 0);
            lbl.AutoSize = false;
            lbl.TabIndex = 1;
            lbl.Text = "";
            lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lbl.BackColor = Color.White;
            form.Controls.Add(lbl);
            lbl.BringToFront();
            return lbl;
        }
        /// <summary>
        /// Finds the control.
        /// </summary>
        /// <param name="parents">The parents.</param>
        /// <param name="name">The name.</param>
        /// <returns></returns>
        public Control FindControl(Control parents, String name)
        {
            // Looks only at direct children and returns the first one named lblModal, or null when
            // none is present.
            foreach (Control control in parents.Controls)
            {
                if (control.Name == "lblModal")
                {
                    return control;
                }
            }
            return null;
        }
        /// <summary>
        /// Removes the label modal.
        /// </summary>
        /// <param name="form">The form.</param>
        /// <param name="label">The label.</param>
        public void RemoveLabelModal(Form form, Label label)
        {
            // Removes the label only when it carries the overlay name, so passing any other label
            // leaves the form unchanged.
            if (label.Name == "lblModal")
            {
                form.Controls.Remove(label);
            }
        }
        /// <summary>
        /// Removes the label modal.
        /// </summary>
        /// <param name="form">The form.</param>
        public void RemoveLabelModal(Form form)
        {
            // Removes direct children that are labels named lblModal; nested containers are not
            // searched.
            foreach (Control control in form.Controls)
            {
                if (control is Label)
                {
                    if (control.Name == "lblModal")
                    {
                        form.Controls.Remove(control);
                    }
                }
            }
        }
        /// <summary>
        /// Toggles the modal.
        /// </summary>
        /// <param name="status">if set to <c>true</c> [status].</param>
        /// <param name="control">The control.</param>
        public void ToggleModal(bool status, Control control)
        {
            try
            {
                // An existing frmModal is disposed only when exactly one is open. Errors from that
                // step are ignored.
                if ((Application.OpenForms.OfType<Messages.frmModal>()).Count() == 1) (Application.OpenForms.OfType<Messages.frmModal>()).First().Dispose();
            }
            catch
            {
            }

            // A false status shows a fresh modal overlay, while true only removes the old one.
            // Calling with false twice therefore replaces the first overlay instead of stacking a
            // second.
            if (status == false)
            {
                Messages.frmModal frm = new Messages.frmModal();
                frm.Show();
            }
        }
        /// <summary>
        /// Writes the log.
        /// </summary>
        /// <param name="formName">Name of the form.</param>
        /// <param name="action">The action.</param>
        /// <param name="content">The content.</param>
        public void WriteLog(string formName, string action, string content)
        {
            try
            {
                // Writes one file per day, such as Logs_20240101-style names built from yyyyMMdd.
                // The name carries its own leading backslash and is joined to Globals.LogFilePath
                // by plain concatenation. Each entry reads "HH:mm, dd-MM-yyyy - form_action:
                // content".
                string fileName = "\\Logs_" + DateTime.Today.ToString("yyyyMMdd") + ".txt";
                DirFile.CreateDir(Globals.LogFilePath);
                DirFile.CreateFile(Globals.LogFilePath + fileName);
                // Open file
                StreamWriter file = File.AppendText(Globals.LogFilePath + fileName);
                file.WriteLine(DateTime.Now.ToString("HH:mm, dd-MM-yyyy") + " - " + formName + "_" + action + ": " + content);
                file.Close();
                // When the logged text reports a failed provider open, a separate thread starts
                // the process at the path from DirFile.GetRootPath(Globals.FormAlert), and the
                // application exits. Any exception in the file steps is swallowed, so logging
                // never throws to the caller.
                if (content.Contains("The underlying provider failed on Open"))
                {
                    Thread thread1 = new Thread(() =>
                    {
                        var rootPath = DirFile.GetRootPath(Globals.FormAlert);
                        Process proc;
                        proc = new Process();
                        proc.StartInfo = new ProcessStartInfo(rootPath);
                        proc.Start();
                    });
                    thread1.Start();
                    ExitApplication();
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Writes the log load.
        /// </summary>
        /// <param name="formName">Name of the form.</param>
        /// <param name="action">The action.</param>
        /// <param name="content">The content.</param>
        public void WriteLogLoad(string formName, string action, string content)
        {
            try
            {
                // Separate daily file with the Logs_Load_ prefix. Timestamps include seconds and
                // milliseconds so load steps can be timed. It applies the same provider-failure
                // exit rule as WriteLog.
                string fileName = "\\Logs_Load_" + DateTime.Today.ToString("yyyyMMdd") + ".txt";
                DirFile.CreateDir(Globals.LogFilePath);
                DirFile.CreateFile(Globals.LogFilePath + fileName);
                // Open file
                StreamWriter file = File.AppendText(Globals.LogFilePath + fileName);
                file.WriteLine(DateTime.Now.ToString("HH:mm:ss.fff, dd-MM-yyyy") + " - " + formName + "_" + action + ": " + content);
                file.Close();
                if (content.Contains("The underlying provider failed on Open"))
                {
                    Thread thread1 = new Thread(() =>
                    {
                        var rootPath = DirFile.GetRootPath(Globals.FormAlert);
                        Process.Start(rootPath);
                    });
                    thread1.Start();
                    ExitApplication();
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Creates the appointment from sign in.
        /// </summary>
        /// <param name="signIn">The sign in.</param>
        /// <param name="employeeID">The employee identifier.</param>
        /// <returns></returns>
        public int CreateAppointmentFromSignIn(SignIn signIn, int employeeID)
        {
            try
            {
                var now = DateTime.Now;
                // Rounds the current minute to the nearest quarter hour, rounding up when the
                // remainder exceeds 7. At 10:38, rd is 2 and np is 8, so minutes become 45. At
                // 10:52, np is 7, so minutes stay 45. At 10:53, minutes become 60, and AddMinutes
                // on the hour base rolls that over to 11:00.
                var rd = now.Minute / 15;
                var np = now.Minute % 15;
                if (np > 7)
                {
                    rd = rd + 1;
                }

                var minuts = rd*15;

                var serviceIDs = signIn.ServiceIDs.SplitSafe(",").Select(i => i.ToInt()).ToList();
                // Adding 0 keeps the IN list from being empty, since "IN ( )" would be invalid SQL
                // when the sign-in has no service ids.
                if (!serviceIDs.Any()) serviceIDs.Add(0);

                var products = _Di._productService.GetList(string.Format(" WHERE [Id] IN ( {0} ) ", string.Join(",", serviceIDs))).ToList();
                // Appointment length is the sum of the products' WorkTime values, so unmatched ids
                // add nothing.
                var duration = products.Sum(i => i.WorkTime.ToInt());
                
                var createDate = now.Date.AddHours(now.Hour).AddMinutes(minuts);
                var createEnd = createDate.AddMinutes(duration);
                var servicesName = string.Join(", ", products.Select(i => i.Name));
                var servicesID = string.Join(",", products.Select(i => i.Id));
                // Each service is encoded as "Id|1|Price" with two decimals, for example
                // "5|1|25.00", and entries are joined by commas. The decimal separator follows the
                // current culture.
                var servicesPrice = string.Join(",", products.Select(i => string.Format("{0}|{1}|{2:0.00}",i.Id, 1, i.Price)));

                // All selected services go into one detail row. Its PID is the comma-joined ids
                // wrapped in commas, for example ",3,5,".
                var details = new List<AppointmentDetailView>();
                details.Add(new AppointmentDetailView()
                {
                    Id = Guid.NewGuid().ToString(),
                    DID = 0,
                    EmployeeID = employeeID,
                    Name = servicesName,
                    Qualtity = 1,
                    PID = "," + servicesID + ",",
                    QtyPrice = servicesPrice,
                    ServiceName = servicesName,
                    Request = false.ToString(),
                    StartTime = createDate,
                    EndTime = createEnd,
                    Start = createDate,
                    End = createEnd,
                });

                // The end is parsed from the start's date text and the latest detail end's HH:mm
                // text. If that result is before the start, end becomes start plus 15 minutes; for
                // a start at 23:45, that gives midnight. A zero duration leaves end equal to
                // start.
                var end = string.Format("{0:MM/dd/yyyy}", createDate).ToDateEn(string.Format("{0:HH:mm}", details.Max(i => i.EndTime))).Value;
                if (end < createDate)
                {
                    end = createDate.AddMinutes(15);
                }

                var name = Guid.NewGuid().GetString();
                var app = new Appointment()
                {
                    RecurrenceType = "none",
                    Location = name,
                    OnlineCustomer = false,
                    NewCustomer = false, // create order done detele check "New Customer"
                    NoShow = false,
                    Confirm = false,
                    CheckIn = true,
                    Working = true,
                    Complete = false,
                    TimeType = "show",
                    Label = 1,
                    Status = 1,
                    StartDate = createDate,
                    EndDate = end,
                    Description = "",
                    EmployeeID = employeeID,
                };

                // A customer flagged IsDefault is marked new on this appointment, and the flag is
                // cleared and saved, so only this first appointment counts as new. Otherwise the
                // appointment is new only when the customer has no orders. Without a customer id,
                // CustomerID keeps its default and the name is the localized placeholder.
                if (signIn.CustomerID.HasValue)
                {
                    var customer = _Di._customerService.CustomerFromCache(signIn.CustomerID);
                    app.CustomerID = signIn.CustomerID.Value;
                    app.FullName = customer.FullName;
                    //--- Check Customer New or not ---
                    if (customer.IsDefault)
                    {
                        app.NewCustomer = true;
                        customer.IsDefault = false; // is not new customer
                        _Di._customerService.Update(customer);
                    }
                    else
                    {
                        // NewCustomer is set to true when no order exists yet for this
                        // customer.
                        app.NewCustomer = !_Di._orderService.GetList(string.Format(" WHERE [CustomerID] = {0} ", customer.Id)).Any();
                    }
                }
                else
                {
                    app.FullName = Lang.customer_not_select;
                }
          
                // The appointment must be inserted before its subject and details, because the
                // subject is "AP" + app.Id and each detail takes app.Id as its AppointID.
                _Di._appointmentService.Insert(app);
                app.Subject = string.Format("AP{0}", app.Id);
                _Di._appointmentService.Update(app);
                foreach (AppointmentDetailView items in details)
                {
                    var appoinmentDetail = new AppointmentDetail()
                    {
                        AppointID = app.Id,
                        PID = items.PID,
                        QtyPrice = items.QtyPrice,
                        Name = items.Name,
                        Request = false,
                        StartTime = items.StartTime,
                        EndTime = items.EndTime,
                        Type = "S",
                        Qualtity = 1,
                        EmployeeID = employeeID,
                    };
                    _Di._appointmentDetailService.Insert(appoinmentDetail);
                }
                // The cache is cleared only after every insert succeeds. If an exception comes
                // after the appointment insert, the row stays but the method returns 0 and the
                // cache is not cleared.
                _Di._appointmentService.ClearCache();
                return app.Id;
            }
            catch (Exception ex)
            {
                // Failures go through WriteLog, which can also exit the application when the
                // message reports a failed provider open.
                WriteLog("CreateAppointmentFromSignIn", "CreateAppointmentFromSignIn", ex.ToAllMessages());
            }
            // 0 is the failure value; callers get a real id only from the successful path.
            return 0;
        }

        /// <summary>
        /// Keyboard for note textarea
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        public string KeyboardTextArea(string text = "",bool isShow = false)
        {
            // When keyboards are disabled, the text comes back unchanged unless isShow forces the
            // dialog. The dialog is placed at x 0 with its bottom aligned to this form's height
            // and is stretched to this form's width. Cancelling returns the original text.
            if (Globals.DisableKeyboard && !isShow)
            {
                return text;
            }
            else
            {
                frmKeyBoardArea input = new frmKeyBoardArea();
                input._textReturn = text;
                input.Location = new Point(0, this.Height - input.Height);
                input.Width = this.Width;
                input.ShowDialog();
                if (input._isOk)
                {
                    return input._textReturn;
                }
                else
                {
                    return text;
                }
            }
        }

        /// <summary>
        /// Keyboard for number
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        public string KeyboardNumber(string mask, string text)
        {
            // The mask serves both as the title suffix and as the dialog's starting _Value, and
            // text is the default. OK returns _Value, while cancel returns text.
            // Globals.DisableKeyboard is not checked here.
            frmNumber1 number = new frmNumber1();
            number._Title = "Enter " + mask;
            number._Value = mask;
            number._ValueDefault = text;
            number.ShowDialog();
            if (number._IsOK)
            {
                return number._Value;
            }
            else
            {
                return text;
            }
        }
        /// <summary>
        /// Method run keyboards
        /// </summary>
        /// <param name="state"></param>
        public void Keyboard(object state)
        {
            // Application.Run starts a message loop on the calling thread and blocks it until the
            // keyboard form closes. The object parameter matches a thread-pool callback signature
            // and is not read.
            if (IsFoundForm("frmKeyBoard")) return;
            System.Windows.Forms.Application.Run(new frmKeyBoard());
        }
        /// <summary>
        /// Method run keyboards
        /// </summary>
        /// <param name="state"></param>
        public void KeyboardNumpad(object state)
        {
            if (IsFoundForm("frmNumPad")) return;
            System.Windows.Forms.Application.Run(new frmNumPad());
        }
        /// <summary>
        /// Keyboards the text.
        /// </summary>
        /// <param name="text">The text.</param>
        /// <returns></returns>
        public string KeyboardText(Control input, string text, string title = "", string textDefault = "")
        {
            // With keyboards enabled, the dialog opens modally and returns the typed text on OK or
            // the original on cancel. With keyboards disabled, text is returned when it has a
            // value, otherwise textDefault.
            if (!Globals.DisableKeyboard)
            {
                frmKeyBoard frm = new frmKeyBoard() { Text = title, _textReturn = text, _title = title, _isOk = false };
                if (input != null && input is TextEdit)
                {
                    txtInput = (TextEdit)input;
                    // Only a TextEdit input gets live updates. The handler is attached to this new
                    // keyboard instance, so earlier instances do not feed the current editor.
                    frm.OnDataAvailable += new EventHandler(frmKeyBoard_OnDataAvailable);
                }
                frm.Location = new Point(0, this.Height - frm.Height);
                frm.Width = this.Width;
                frm.ShowDialog();
                if (frm._isOk)
                {
                    return frm._textReturn;
                }
                else
                {
                    return text;
                }
            }
            else
            {
                return text.HasValue() ? text : textDefault;
            }
        }

        private void frmKeyBoard_OnDataAvailable(Object sender, EventArgs e)
        {
            if (txtInput != null)
            {
                txtInput.Text = sender.GetString();
            }
        }


        /// <summary>
        /// Applies the resource to control.
        /// </summary>
        /// <param name="control">The control.</param>
        /// <param name="cmp">The CMP.</param>
        /// <param name="cultureInfo">The culture information.</param>
        public void ApplyResourceToControl(Control control, ComponentResourceManager cmp, CultureInfo cultureInfo)
        {
            // Applies resources keyed by each control's Name, then recurses depth-first so every
            // nested control is localized with the same manager and culture.
            cmp.ApplyResources(control, control.Name, cultureInfo);
            foreach (Control subControl in control.Controls)
            {
                ApplyResourceToControl(subControl, cmp, cultureInfo);
            }
        }

        #region extends

        /// <summary>
        /// Textboxes the text changed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        public void txtTextCapitalize_EditValueChanged(object sender, EventArgs e)
        {
            if (sender is TextEdit)
            {
                // BeginInvoke defers the rewrite until the current EditValueChanged handling
                // finishes. The caret position is saved and restored because replacing Text moves
                // it. ToTitleCase leaves all-capital words alone, so "john SMITH" becomes "John
                // SMITH".
                this.BeginInvoke(new Action(() =>
                {
                    TextEdit item = (TextEdit)sender;
                    var selection = item.SelectionStart;
                    item.Text = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(item.Text);
                    item.SelectionStart = selection;
                }));
            }
        }

        /// <summary>
        /// Sets the text capitalize.
        /// </summary>
        /// <param name="txt">The text.</param>
        public void SetTextCapitalize(ref TextEdit txt)
        {
            // Each call adds another subscription, so calling this twice on one editor runs the
            // capitalizer twice per change.
            txt.EditValueChanged += txtTextCapitalize_EditValueChanged;
        }
        #endregion extends

    }
}
