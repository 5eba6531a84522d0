/*
 * Serves as a base for small DevExpress dialog forms, giving them a shared constructor setup and
 * helpers for employee name formatting, cached colors, modal overlays, daily log files, on-screen
 * keyboards and creating an appointment from a sign-in. Most helpers read settings from Globals,
 * such as the technician display mode, the keyboard switch and the log path, and reach data
 * services through _Di. The keyboard helpers open dialogs placed along the bottom edge of the
 * calling form, and return the edited text only when the dialog reports OK.
 * CreateAppointmentFromSignIn writes the appointment header first, then its subject and detail
 * rows, and sends any failure to WriteLog. WriteLog can itself start an alert program and exit the
 * application.
 */
using LanviRix.Helpers;
using LanviRix.Localization;
using LanviRix.Models.Entity;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using Tai;
using Tai.Core.Domain.Employees;
using Tai.Core.Utilities;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Tai.Core.Domain.Appointments;
using Tai.Core.Domain.Products;
using Tai.Core.Domain.Orders;
using Tai.Core.Domain.Customers;
using System.Security.AccessControl;
using System.Security.Principal;

namespace LanviRix.Forms.Base
{
    public class frmBaseSmall : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Gets or sets a value indicating whether this instance is edit.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is edit; otherwise, <c>false</c>.
        /// </value>
        public bool IsEdit { get; set; }

        public bool isAppointment = false;

        /// <summary>
        /// Holds the editor that KeyboardText last bound to an on-screen keyboard, so
        /// frmKeyBoard_OnDataAvailable can push typed text into it live. The field is shared across
        /// calls, so the latest bound TextEdit is the one updated, and it stays set after the
        /// dialog closes.
        /// </summary>
        DevExpress.XtraEditors.TextEdit txtInput = null;

        /// <summary>
        /// Initializes a new instance of the <see cref="frmBaseSmall"/> class.
        /// </summary>
        public frmBaseSmall()
        {
            TopMost = false;
            // The culture is switched before anything else, so later text and resources on this
            // form use the current language.
            Globals.ChangeCulture();
            ShowInTaskbar = false;
            // Dialogs open centred on their owner and hidden from the taskbar.
            StartPosition = FormStartPosition.CenterParent;
            try
            {
                ShowIcon = true;
                // The icon is loaded from the Resources folder under the startup path. If the file
                // is missing or unreadable, the exception is swallowed and the form keeps its
                // default icon.
                Icon = Icon.ExtractAssociatedIcon(Globals.StartupPath + @"\Resources\nails-icon-large.ico");
            }
            catch { }
        }

        public void WindownState()
        {
        }

        public void GrantAccess(string fullPath)
        {
            try
            {
                DirectoryInfo dInfo = new DirectoryInfo(fullPath);
                DirectorySecurity dSecurity = dInfo.GetAccessControl();
                dSecurity.AddAccessRule(new FileSystemAccessRule(new SecurityIdentifier(WellKnownSidType.WorldSid, null), FileSystemRights.FullControl, InheritanceFlags.ObjectInherit | InheritanceFlags.ContainerInherit, PropagationFlags.NoPropagateInherit, AccessControlType.Allow));
                dInfo.SetAccessControl(dSecurity);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Gets the text.
        /// </summary>
        /// <value>
        /// The text.
        /// </value>
        public override string Text
        {
            get
            {
                // When the title has no value, a single space is returned instead, so callers
                // reading Text never get an empty or null string.
                if (!base.Text.HasValue())
                    return " ";
                else
                    return base.Text;
            }
        }

        /// <summary>
        /// Buttons the arrow.
        /// </summary>
        /// <param name="btn">The BTN.</param>
        /// <param name="enable">if set to <c>true</c> [enable].</param>
        public void ButtonArrow(ref SimpleButton btn, bool enable)
        {
            // An enabled button gets a raised 3D border. A disabled one gets a flat border and a
            // light grey disabled background, so the two states are easy to tell apart on screen.
            btn.Enabled = enable;
            if (enable)
            {
                btn.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            }
            else
            {
                btn.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
                btn.AppearanceDisabled.BackColor = System.Drawing.Color.LightGray;
            }
        }

        public void ExitApplication()
        {
            try
            {
            }
            catch { }
            Application.Exit();
        }

        public void IsCloseForm(string formName)
        {
            Form formClose = null;
            // Keeps only the first open form whose Name matches, and later matches are ignored.
            // When none match, the method returns without doing anything.
            foreach (var fc in Application.OpenForms)
            {
                if (formClose == null && ((Form)fc).Name == formName)
                    formClose = (Form)fc;
            }

            if (formClose == null)
                return;

            // The close is marshalled through this form's Invoke, so it runs on this form's UI
            // thread even if the caller is on another thread. This form must have a window handle
            // for that to work.
            Invoke(new MethodInvoker(() => { formClose.Close(); }));
        }

        public bool IsFoundForm(string formName)
        {
            // The match is on the form's Name property, not its caption. Keyboard and
            // KeyboardNumpad use this check to keep only one instance of each keyboard open.
            foreach (var fc in Application.OpenForms)
            {
                if (((Form)fc).Name == formName)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Displays the name.
        /// </summary>
        /// <param name="employeeID">The employee identifier.</param>
        /// <returns></returns>
        public string DisplayName(int? employeeID)
        {
            // A null ID gives an empty string. Otherwise the employee is read from the service
            // cache, and the Employee overload formats it with its default inLine of true, so the
            // nickname stays on the same line.
            if (employeeID.HasValue)
            {
                var employee = _Di._employeeService.EmployeeFromCache(employeeID);
                return DisplayName(employee);
            }
            else
                return "";
        }

        /// <summary>
        /// Formats a name by Globals.Technician_Display. "fullname" gives first, space, last, plus
        /// the nickname in brackets when one exists, on a new line unless inLine is set. "name"
        /// gives the nickname, or the first name when there is none. Any other mode gives first and
        /// last name only. Example: in "fullname" mode with empty first and last names and nick
        /// "N", the string " " collapses to empty after removing spaces, so the result is just
        /// "(N)".
        /// </summary>
        public string DisplayName(string firstname, string lastname, string nick, bool inLine=false)
        {
            if (Globals.Technician_Display == "fullname")
            {
                string displayname = firstname + " " + lastname;
                if (nick.HasValue())
                {
                    if (displayname.Replace(" ", "").HasValue())
                    {
                        if (!inLine)
                        {
                            displayname += "\n(" + nick + ")";
                        }
                        else
                        {
                            displayname += " (" + nick + ")";
                        }                        
                    }
                    else
                    {
                        displayname = "(" + nick + ")";
                    }

                }
                return displayname;
            }
            else if (Globals.Technician_Display == "name")
            {
                if (nick.HasValue())
                    return nick;
                else
                    return firstname;
            }
            else
            {
                return firstname + " " + lastname;
            }
        }

        /// <summary>
        /// Displays the name.
        /// </summary>
        /// <param name="employee">The employee.</param>
        /// <returns></returns>
        public string DisplayName(Employee employee, bool inLine = true)
        {
            if (employee == null)
            {
                return "";
            }
            else
            {
                string firstname = employee.FirstName;
                string lastname = employee.LastName;
                string nick = employee.NickName;

                if (Globals.Technician_Display == "fullname")
                {
                    string displayname = firstname + " " + lastname;
                    if (nick.HasValue())
                    {
                        if (displayname.Replace(" ", "").HasValue())
                        {
                            if (inLine)
                            {
                                displayname += " (" + nick + ")";
                            }
                            else
                            {
                                displayname += "\n(" + nick + ")";
                            }
                        }
                        else
                        {
                            displayname = "(" + nick + ")";
                        }

                    }
                    return displayname;
                }
                else  if (Globals.Technician_Display == "name")
                {
                    if (nick.HasValue())
                        return nick;
                    else
                        return firstname;
                }
                else
                {
                    return firstname + " " + lastname;
                }
            }
        }

        /// <summary>
        /// Displays the full name.
        /// </summary>
        /// <param name="birth">The birth.</param>
        /// <param name="nick">The nick.</param>
        /// <returns></returns>
        public string DisplayFullName(string birth = "", string nick = "")
        {
            // Puts the nickname in brackets on a second line below the given name. With an empty
            // nick the name is returned as is, and with both arguments empty the result is an
            // empty string.
            string customName = birth;
            if (!nick.IsEmpty())
            {
                customName += "\n(" + nick + ")";
            }
            return customName;
        }

        /// <summary>
        /// Adds the color.
        /// </summary>
        /// <param name="color">The color.</param>
        public void AddColor(string color)
        {
            // Globals.ColorList is a list of string and Color pairs searched in a linear way. The
            // Any check keeps each color string in the list at most once.
            bool isItems = Globals.ColorList.Where(i => i.Key.Equals(color)).Any();
            if (!isItems)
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
            // An empty color string means no color was set. Foreground requests then fall back to
            // black and everything else to white, which gives dark text on a light background.
            if (color.IsEmpty())
            {
                if (type == "fore")
                {
                    return Color.Black;
                }
                return Color.White;
            }
            else
            {
                bool isItems = Globals.ColorList.Where(i => i.Key.Equals(color)).Any();
                if (isItems)
                {
                    // Returns the cached Color for the first entry with this key.
                    return Globals.ColorList.Where(i => i.Key.Equals(color)).Take(1).SingleOrDefault().Value;
                }
                else
                {
                    // On a cache miss, the color is converted with Helper.SetColor and stored,
                    // then looked up again. The second call finds the new entry, so the recursion
                    // stops after one level. The type argument is not passed on, which has no
                    // effect because type only matters for an empty color.
                    AddColor(color);
                    return GetColor(color);
                }
            }
        }

        /// <summary>
        /// Adds the label modal.
        /// </summary>
        /// <param name="form">The form.</param>
        /// <returns></returns>
        public Label AddLabelModal(Form form, int left)
        {
            // Builds a white, borderless cover label that spans the full height of the form from
            // the left offset to the right edge, and brings it to the front so it hides the
            // controls beneath it. The fixed name "lblModal" is what FindControl and
            // RemoveLabelModal look for.
            Label lbl = new Label();
            lbl.Height = form.Height;
            lbl.Width = form.Width - left;
            lbl.Name = "lblModal";
            lbl.Location = new System.Drawing.Point(left, 0);
            lbl.AutoSize = false;
            lbl.TabIndex = 1;
            lbl.Text = "";
            lbl.TextAlign = ContentAlignment.MiddleCenter;
            lbl.BackColor = System.Drawing.Color.White;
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
        public Control FindControl(Control parents, string name)
        {
            // Checks only the direct children of parents, not nested containers, and returns the
            // first child named "lblModal", or null when there is none.
            foreach (Control child in parents.Controls)
            {
                if (child.Name == "lblModal")
                {
                    return child;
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
            // Removes the label only when it carries the cover name, so passing any other label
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
            foreach (Control child in form.Controls)
            {
                if (child is Label && child.Name == "lblModal")
                {
                    form.Controls.Remove(child);
                }
            }
        }

        /// <summary>
        /// Toggles the modal.
        /// </summary>
        /// <param name="control">The control.</param>
        public void ToggleModal(bool status, Control control)
        {
            try
            {
                // Any single open frmModal is disposed first, and errors while doing so are
                // ignored. A status of true therefore only hides the overlay, and a status of
                // false replaces it with a new one.
                if (Application.OpenForms.OfType<Messages.frmModal>().Count() == 1)
                    Application.OpenForms.OfType<Messages.frmModal>().First().Dispose();
            }
            catch { }
            if (!status)
            {
                LanviRix.Forms.Messages.frmModal modal = new Messages.frmModal();
                modal.Show();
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
                // Each day gets its own log file, named with the date as yyyyMMdd. The folder and
                // file are created before appending, so the first write of a day works.
                string fileName = @"\Logs_" + DateTime.Today.ToString("yyyyMMdd") + ".txt";
                Tai.Core.Utilities.DirFile.CreateDir(Globals.LogFilePath);
                Tai.Core.Utilities.DirFile.CreateFile(Globals.LogFilePath + fileName);
                StreamWriter sw = System.IO.File.AppendText(Globals.LogFilePath + fileName);
                // Each entry is a single line: time and date, form name and action joined by an
                // underscore, then a colon and the content.
                sw.WriteLine(DateTime.Now.ToString("HH:mm, dd-MM-yyyy") + " - " + formName + "_" + action + ": " + content);
                sw.Close();

                // When the logged text shows that the database provider failed to open, an alert
                // program is started. Its path comes from Globals.FormAlert through
                // DirFile.GetRootPath. It runs on a separate thread while the application shuts
                // down through ExitApplication. Every error in this method, including a null
                // content, is swallowed, so logging never throws to the caller.
                if (content.Contains("The underlying provider failed on Open"))
                {
                    Thread thread = new Thread(() =>
                    {
                        string applicationClose = "";
                        applicationClose = DirFile.GetRootPath(Globals.FormAlert);
                        Process processClose = new Process();
                        processClose.StartInfo = new ProcessStartInfo(applicationClose);
                        processClose.Start();
                    });
                    thread.Start();

                    ExitApplication();
                }
            }
            catch { }
        }

        public void WriteLogLoad(string formName, string action, string content)
        {
            try
            {
                // Works the same way as WriteLog, with the same daily rotation and the same
                // provider-failure exit. Entries go to a separate Logs_Load_ file, and the
                // timestamps include seconds and milliseconds, which makes load timings easier to
                // compare.
                string fileName = @"\Logs_Load_" + DateTime.Today.ToString("yyyyMMdd") + ".txt";
                Tai.Core.Utilities.DirFile.CreateDir(Globals.LogFilePath);
                Tai.Core.Utilities.DirFile.CreateFile(Globals.LogFilePath + fileName);
                StreamWriter sw = System.IO.File.AppendText(Globals.LogFilePath + fileName);
                sw.WriteLine(DateTime.Now.ToString("HH:mm:ss.fff, dd-MM-yyyy") + " - " + formName + "_" + action + ": " + content);
                sw.Close();

                if (content.Contains("The underlying provider failed on Open"))
                {
                    Thread thread = new Thread(() =>
                    {
                        string applicationClose = "";
                        applicationClose = DirFile.GetRootPath(Globals.FormAlert);
                        Process processClose = new Process();
                        processClose.StartInfo = new ProcessStartInfo(applicationClose);
                        processClose.Start();
                    });
                    thread.Start();

                    ExitApplication();
                }
            }
            catch { }
        }
		
		/// <summary>
		/// Creates a checked-in, working appointment for a sign-in and returns the new appointment
		/// ID. On any exception it logs the error and returns 0, and rows already inserted before
		/// the failure are left in place.
		/// </summary>
		public int CreateAppointmentFromSignIn(SignIn signIn, int employeeID)
        {
            try
            {
                var hourNow = DateTime.Now;
                // Rounds the current minute to the nearest quarter hour. Example: minute 38 gives
                // 2 with remainder 8, which is more than 7, so it becomes 3 and the minute is 45.
                // Minute 52 gives 3 with remainder 7, which stays 45. Minute 53 gives 4, which is
                // 60, and AddMinutes then rolls the start to the next full hour.
                var mChia = (hourNow.Minute / 15);
                var mDu = (hourNow.Minute % 15);

                if (mDu > 7)
                {
                    mChia++;
                }

                var newMinute = mChia * 15;

                var listProductSelect = signIn.ServiceIDs.SplitSafe(",").Select(i => i.ToInt(0)).ToList();
                // When the sign-in lists no usable IDs, 0 is added, so the IN list in the query is
                // never empty.
                if (!listProductSelect.Any()) 
                    listProductSelect.Add(0);

                var listServices = _Di._productService.GetList($" WHERE [Id] IN ( {string.Join(",", listProductSelect)} ) ").ToList();
                // The length of the appointment is the sum of every selected service's WorkTime,
                // in minutes. With no matching services the total is 0, and EndTime equals
                // StartTime.
                var processTotoal = listServices.Sum(i => i.WorkTime.ToInt(0));

                var StartTime = new DateTime(hourNow.Year, hourNow.Month, hourNow.Day, hourNow.Hour, 0, 0).AddMinutes(newMinute);
                var EndTime = StartTime.AddMinutes(processTotoal);
                var services = string.Join(", ", listServices.Select(i => i.Name));
                var serviceIDs = string.Join(",", listServices.Select(i => i.Id));
                // Each service is encoded as Id|quantity|price, with quantity fixed at 1 and the
                // price given to two decimals, and the entries are joined by commas. PID is
                // wrapped in leading and trailing commas around the ID list.
                var qtyProducts = string.Join(",", listServices.Select(i => string.Format("{0}|{1}|{2:0.00}", i.Id, 1, i.Price)));
                var apDetail = new List<AppointmentDetailView>();
                // All selected services go into one detail row for the signing-in employee, so the
                // appointment has exactly one detail.
                apDetail.Add(new AppointmentDetailView()
                {
                    Id = Guid.NewGuid().ToString(),
                    DID = 0,
                    EmployeeID = employeeID,
                    Name = services,
                    Qualtity = 1,
                    PID = "," + serviceIDs + ",",
                    QtyPrice = qtyProducts,
                    ServiceName = services,
                    Request = "False",
                    StartTime = StartTime,
                    EndTime = EndTime,
                    Start = StartTime,
                    End = EndTime
                });

                // The end date combines StartTime's calendar date with the time of day of the
                // latest detail end. When the services run past midnight, that time falls before
                // the start on the same date, so the end is reset to 15 minutes after the start.
                // Example: a start at 23:45 with 30 minutes of work ends at 00:15. Combined with
                // the start's date, that is earlier than the start, so the end becomes 00:00.
                var tmpEndDate = string.Format("{0:MM/dd/yyyy}", StartTime).ToDateEn(string.Format("{0:HH:mm}", apDetail.Max(i => i.EndTime.Value))).Value;
                if (tmpEndDate < StartTime)
                {
                    tmpEndDate = StartTime.AddMinutes(15);
                }

                var location = Guid.NewGuid().GetString();

                var ap = new Appointment
                {
                    RecurrenceType = "none",

                    Location = location,

                    OnlineCustomer = false,
                    NewCustomer = false,

                    NoShow = false,
                    Confirm = false,
                    CheckIn = true,
                    Working = true,
                    Complete = false,

                    TimeType = "show",
                    Label = 1,
                    Status = 1,

                    StartDate = StartTime,
                    EndDate = tmpEndDate,

                    Description = "",

                    EmployeeID = employeeID
                };

                // Without a customer, a localized "customer not selected" name is used and
                // CustomerID is left unset.
                if (signIn.CustomerID.HasValue)
                {
                    var customer = _Di._customerService.CustomerFromCache(signIn.CustomerID);
                    ap.CustomerID = signIn.CustomerID.Value;
                    ap.FullName = customer.FullName;
                    // A customer still flagged as default is counted as new once, and the flag is
                    // cleared and saved, so the next sign-in no longer counts them as new. Other
                    // customers count as new only when they have no orders.
                    if (customer.IsDefault)
                    {
                        ap.NewCustomer = true;
                        customer.IsDefault = false;
                        _Di._customerService.Update(customer);
                    }
                    else
                    {
                        ap.NewCustomer = !_Di._orderService.GetList($" WHERE [CustomerID] = {customer.Id} ").Any();
                    }
                }
                else
                {
                    ap.FullName = Lang.customer_not_select;
                }

                // The header is inserted before its subject and details because each takes ap.Id
                // (the subject as "AP" + Id, each detail as its AppointID).
                _Di._appointmentService.Insert(ap);
                ap.Subject = string.Format("AP{0}", ap.Id);
                _Di._appointmentService.Update(ap);

                foreach (var item in apDetail)
                {
                    var apd = new AppointmentDetail
                    {
                        AppointID = ap.Id,
                        PID = item.PID,
                        QtyPrice = item.QtyPrice,
                        Name = item.Name,
                        Request = false,
                        StartTime = item.StartTime,
                        EndTime = item.EndTime,
                        Type = "S",
                        Qualtity = 1,
                        EmployeeID = employeeID
                    };
                    _Di._appointmentDetailService.Insert(apd);
                }
                // The cache is cleared after all writes, so later reads include the new
                // appointment.
                _Di._appointmentService.ClearCache();
                return ap.Id;

            }
            catch (Exception ex)
            {
                WriteLog("CreateAppointmentFromSignIn", "CreateAppointmentFromSignIn", ex.ToAllMessages());
            }
            return 0;
        }

        public string KeyboardTextArea(string text = "", bool isShow = false)
        {
            // The keyboard setting suppresses the dialog unless isShow forces it. In that case the
            // text comes back unchanged.
            if (Globals.DisableKeyboard && !isShow)
            {
                return text;
            }
            else
            {
                var frmKeyBoard = new Tools.frmKeyBoardArea() { _textReturn = text };
                // The keyboard dialog is placed along the bottom edge of this form and made as
                // wide as the form. The edited text is returned only when the user confirmed with
                // OK, and cancelling keeps the original text.
                frmKeyBoard.Location = new Point(0, this.Height - frmKeyBoard.Height);
                frmKeyBoard.Width = this.Width;
                frmKeyBoard.ShowDialog();
                if (frmKeyBoard._isOk)
                {
                    return frmKeyBoard._textReturn;
                }
                else
                {
                    return text;
                }
            }
        }

        public string KeyboardNumber(string mask, string text)
        {
            // Always shown, regardless of the keyboard setting. The mask is passed in as the
            // starting value and the current text as the default, and a cancelled dialog returns
            // the original text.
            var frmKeyBoard = new Tools.frmNumber1() { _Title = "Enter " + mask, _Value = mask, _ValueDefault = text };
            frmKeyBoard.ShowDialog();
            if (frmKeyBoard._IsOK)
            {
                return frmKeyBoard._Value;
            }
            else
            {
                return text;
            }
        }

        /// <summary>
        /// The object parameter fits a thread or thread-pool callback. Application.Run starts a
        /// message loop on the calling thread, which blocks until the keyboard closes. The name
        /// check skips the call when such a keyboard is already open.
        /// </summary>
        public void Keyboard(object state)
        {
            if (IsFoundForm("frmKeyBoard"))
                return;

            Application.Run(new Tools.frmKeyBoard());
        }

        public void KeyboardNumpad(object state)
        {
            if (IsFoundForm("frmNumPad"))
                return;

            Application.Run(new Tools.frmNumPad());
        }

        public string KeyboardText(Control input, string text, string title = "", string textDefault = "")
        {
            // When the keyboard is disabled, no dialog appears and the given text is returned, or
            // textDefault when the text has no value.
            if (!Globals.DisableKeyboard)
            {
                var frmKeyBoard = new Tools.frmKeyBoard() { Text = title, _textReturn = text, _title = title, _isOk = false };
                // Only a DevExpress TextEdit is bound for live updates. Any other control still
                // gets the final text through the return value.
                if (input != null && input is TextEdit)
                {
                    txtInput = (TextEdit)input;
                    frmKeyBoard.OnDataAvailable += frmKeyBoard_OnDataAvailable;
                }
                frmKeyBoard.Location = new Point(0, this.Height - frmKeyBoard.Height);
                frmKeyBoard.Width = this.Width;
                frmKeyBoard.ShowDialog();
                if (frmKeyBoard._isOk)
                {
                    return frmKeyBoard._textReturn;
                }
                else
                {
                    return text;
                }
            }
            else
            {
                return text.HasValue()?text: textDefault;
            }
        }

        private void frmKeyBoard_OnDataAvailable(object sender, EventArgs e)
        {
            if (txtInput != null)
            {
                // Copies the text the keyboard raised the event with into the bound editor while
                // the dialog is still open.
                txtInput.Text = sender.GetString();
            }
        }

        public void ApplyResourceToControl(Control control, System.ComponentModel.ComponentResourceManager cmp, System.Globalization.CultureInfo cultureInfo)
        {
            // Applies the resources stored under each control's Name for the given culture. It
            // recurses depth-first through the children, so nested controls are translated too.
            cmp.ApplyResources(control, control.Name, cultureInfo);
            foreach (Control child in control.Controls)
            {
                ApplyResourceToControl(child, cmp, cultureInfo);
            }
        }

        public void txtTextCapitalize_EditValueChanged(object sender, EventArgs e)
        {
            if (sender is TextEdit)
            {
                // BeginInvoke delays the rewrite until the current edit event has finished.
                // Setting Text raises EditValueChanged again, which queues one more pass over text
                // that is already title-cased. The caret position is saved and restored, so typing
                // continues where it was. Example: "anna lee" becomes "Anna Lee", while words
                // typed fully in capitals are left unchanged.
                BeginInvoke(new Action(() =>
                {
                    TextEdit tb = (TextEdit)sender;
                    int ss = tb.SelectionStart;
                    tb.Text = System.Globalization.CultureInfo.CurrentCulture.TextInfo.ToTitleCase(tb.Text);
                    tb.SelectionStart = ss;
                }));
            }
        }

        public void SetTextCapitalize(ref TextEdit txt)
        {
            // Each call adds another subscription, so a box should be hooked only once.
            txt.EditValueChanged += txtTextCapitalize_EditValueChanged;
        }
    }
}
