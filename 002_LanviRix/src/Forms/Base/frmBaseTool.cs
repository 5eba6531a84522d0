/*
 * Shared base form for tool windows. The constructor sets window behaviour, culture and icon
 * before any derived constructor runs. It also carries helpers: names formatted by
 * Globals.Technician_Display, a colour cache in Globals.ColorList, modal overlays, per-day log
 * files, an appointment built from a sign-in record through the _Di services, and on-screen
 * keyboard dialogs. Two pieces of state are shared: txtInput links KeyboardText to
 * frmKeyBoard_OnDataAvailable, and AddColor and GetColor both read and fill Globals.ColorList.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using LanviRix.Helpers;
using Tai.Services;
using Tai;
using System.Threading;
using LanviRix.Models.Entity;
using Tai.Core.Domain.Appointments;
using Tai.Core.Domain.Employees;
using Tai.Core.Domain.Customers;
using Tai.Core.Domain.Orders;
using Tai.Core.Domain.Products;
using LanviRix.Localization;
using Tai.Core.Utilities;
using LanviRix.Forms.Messages;
using LanviRix.Forms.Tools;
using System.ComponentModel;

namespace LanviRix.Forms.Base
{
    public class frmBaseTool : XtraForm
    {
        public bool IsEdit { get; set; }
        public bool isAppointment = false;

        /// <summary>
        /// The base constructor runs before a derived form's own constructor, so
        /// Globals.ChangeCulture takes effect before the derived form builds its controls.
        /// </summary>
        public frmBaseTool()
        {
            TopMost = false;
            Globals.ChangeCulture();
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;

            // Any failure while loading the icon file is swallowed, so the form keeps its default
            // icon and construction still succeeds.
            try
            {
                ShowIcon = true;
                this.Icon = Icon.ExtractAssociatedIcon(Globals.StartupPath + "\\Resources\\nails-icon-large.ico");
            }
            catch { }
        }

        /// <summary>
        /// Only the getter is overridden, so assigning Text still goes to the base setter. When the
        /// base text has no value, the getter returns a single space, so the caption never reads as
        /// an empty string.
        /// </summary>
        public override string Text
        {
            get
            {
                return !base.Text.HasValue() ? " " : base.Text;
            }
        }

        /// <summary>
        /// Holds the TextEdit passed to the latest KeyboardText call so frmKeyBoard_OnDataAvailable
        /// can write into it. Each call replaces it, and it is not cleared when the dialog closes.
        /// </summary>
        private TextEdit txtInput = null;

        #region Button Style

        /// <summary>
        /// A disabled button loses its border and gets a light gray disabled background. An enabled
        /// one gets the Office2003 border back.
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

        #endregion

        #region [ExitApplication]

        public void ExitApplication()
        {
            try
            {
            }
            catch
            { }
            Application.Exit();
        }

        #endregion

        #region [IsCloseForm]

        /// <summary>
        /// Only the first open form with a matching Name is closed, and nothing happens when none
        /// match. The close goes through Invoke, so it runs on this form's UI thread, and this form
        /// needs a created handle.
        /// </summary>
        public void IsCloseForm(string formName)
        {
            Form formClose = null;
            foreach (Form form in Application.OpenForms)
            {
                if (formClose == null && form.Name == formName) formClose = form;
            }
            if (formClose == null) return;
            Invoke((MethodInvoker)(() =>
            {
                formClose.Close();
            }));
        }

        #endregion

        #region [IsFoundForm]

        /// <summary>
        /// Scans Application.OpenForms by Name. Keyboard and KeyboardNumpad use it to avoid opening
        /// a second instance.
        /// </summary>
        public bool IsFoundForm(string formName)
        {
            foreach (Form form in Application.OpenForms)
            {
                if (form.Name == formName) return true;
            }
            return false;
        }

        #endregion 

        /// <summary>
        /// Example: in "fullname" mode, with "Ann", "Lee" and nick "Al", this gives "Ann
        /// Lee\n(Al)", or "Ann Lee (Al)" when inLine is true. With both names blank it gives
        /// "(Al)". The "name" mode prefers the nick, and any other setting gives "Ann Lee". inLine
        /// defaults to false here but to true in the other overloads.
        /// </summary>
        public string DisplayName(string firstname, string lastname, string nick, bool inLine = false)
        {
            if (Globals.Technician_Display == "fullname")
            {
                string fullname = firstname + " " + lastname;
                if (nick.HasValue())
                {
                    // fullname always holds the joining space, so spaces are stripped to find out
                    // whether both names are really blank.
                    if (fullname.Replace(" ", "").HasValue())
                    {
                        if (!inLine)
                        {
                            fullname = fullname + "\n(" + nick + ")";
                        }
                        else
                        {
                            fullname = fullname + " (" + nick + ")";
                        }
                    }
                    else
                    {
                        fullname = "(" + nick + ")";
                    }
                }
                return fullname;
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

        /// <summary>
        /// Same rules as the string overload, applied to the employee's names. A null employee
        /// yields an empty string.
        /// </summary>
        public string DisplayName(Employee employee, bool inLine = true)
        {
            if (employee == null)
            {
                return "";
            }
            string firstname = employee.FirstName;
            string lastname = employee.LastName;
            string nick = employee.NickName;
            if (Globals.Technician_Display == "fullname")
            {
                string fullname = firstname + " " + lastname;
                if (nick.HasValue())
                {
                    if (fullname.Replace(" ", "").HasValue())
                    {
                        if (inLine)
                        {
                            fullname = fullname + " (" + nick + ")";
                        }
                        else
                        {
                            fullname = fullname + "\n(" + nick + ")";
                        }
                    }
                    else
                    {
                        fullname = "(" + nick + ")";
                    }
                }
                return fullname;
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

        /// <summary>
        /// Looks the employee up in the employee service cache and delegates. A null lookup result
        /// becomes an empty string through the Employee overload.
        /// </summary>
        public string DisplayName(int? employeeID, bool inLine = true)
        {
            Employee employee = _Di._employeeService.EmployeeFromCache(employeeID);
            return DisplayName(employee, inLine);
        }

        /// <summary>
        /// Example: ("Mary", "M") gives "Mary\n(M)". An empty nick returns birth unchanged.
        /// </summary>
        public string DisplayFullName(string birth = "", string nick = "")
        {
            string customerName = birth;
            if (!nick.IsEmpty())
            {
                customerName += "\n(" + nick + ")";
            }

            return customerName;
        }

        #region [Color Background]

        /// <summary>
        /// Adds an entry only when the key is absent, so the shared list keeps one entry per colour
        /// string, converted through Helper.SetColor.
        /// </summary>
        public void AddColor(string color)
        {
            bool checkFind = Globals.ColorList.Where(i => i.Key.Equals(color)).Any();
            if (!checkFind)
            {
                Globals.ColorList.Add(new KeyValuePair<string, Color>(color, Helper.SetColor(color)));
            }
        }

        /// <summary>
        /// An empty colour gives white, or black when type is "fore". A cache miss adds the colour
        /// and then recurses once; the second call finds the new entry. type is not passed on,
        /// which does not matter because the colour is non-empty.
        /// </summary>
        public Color GetColor(string color, string type = "")
        {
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
                bool checkFind = Globals.ColorList.Where(i => i.Key.Equals(color)).Any();
                if (checkFind)
                {
                    // Take(1) comes before SingleOrDefault, so duplicate keys in the list cannot
                    // make SingleOrDefault throw.
                    return Globals.ColorList
                        .Where(i => i.Key.Equals(color))
                        .Take(1)
                        .SingleOrDefault().Value;
                }
                else
                {
                    AddColor(color);
                    return GetColor(color);
                }
            }
        }

        #endregion


        #region [Modal Form]

        /// <summary>
        /// Covers the form from x = left to its right edge with a white label named lblModal and
        /// brings it to the front, hiding the controls under it. Example: a form 800 wide with left
        /// 200 gets a label 600 wide at x 200.
        /// </summary>
        public Label AddLabelModal(Form form, int left)
        {
            Label lbl = new Label();
            lbl.Height = form.Height;
            lbl.Width = form.Width - left;
            lbl.Name = "lblModal";
            lbl.Location = new Point(left, 0);
            lbl.AutoSize = false;
            lbl.TabIndex = 1;
            lbl.Text = "";
            lbl.TextAlign = ContentAlignment.MiddleCenter;
            lbl.BackColor = Color.White;
            form.Controls.Add(lbl);
            lbl.BringToFront();
            return lbl;
        }

        /// <summary>
        /// Only direct children are searched, not nested controls. Returns null when no match is
        /// found.
        /// </summary>
        public Control FindControl(Control parents, string name)
        {
            foreach (Control childe in parents.Controls)
            {
                if (childe.Name == "lblModal")
                {
                    return childe;
                }
            }
            return null;
        }

        /// <summary>
        /// The label is removed only if it carries the lblModal name, so other labels passed in
        /// stay on the form.
        /// </summary>
        public void RemoveLabelModal(Form form, Label label)
        {
            if (label.Name == "lblModal")
            {
                form.Controls.Remove(label);
            }
        }

        public void RemoveLabelModal(Form form)
        {
            foreach (var control in form.Controls)
            {
                if (control is Label && ((Control)control).Name == "lblModal")
                {
                    form.Controls.Remove((Control)control);
                }
            }
        }

        #endregion

        #region [Toggle Modal]

        /// <summary>
        /// An existing frmModal is disposed only when exactly one is open. A new one is shown only
        /// when status is false, so status true only removes the overlay.
        /// </summary>
        public void ToggleModal(bool status, Control control)
        {
            try
            {
                if (Application.OpenForms.OfType<frmModal>().Count() == 1) Application.OpenForms.OfType<frmModal>().First().Dispose();
            }
            catch { }
            if (!status)
            {
                frmModal frm_1 = new frmModal();
                frm_1.Show();
            }
        }

        #endregion

        #region [Write Log] 

        /// <summary>
        /// Appends one line per call to Logs_yyyyMMdd.txt under Globals.LogFilePath, creating the
        /// folder and file first. The line has the form "HH:mm, dd-MM-yyyy - formName_action:
        /// content". Every exception is swallowed, so logging never throws to the caller.
        /// </summary>
        public void WriteLog(string formName, string action, string content)
        {
            try
            {
                string dt = "\\Logs_" + DateTime.Today.ToString("yyyyMMdd") + ".txt";
                DirFile.CreateDir(Globals.LogFilePath);
                DirFile.CreateFile(Globals.LogFilePath + dt);
                StreamWriter sw = File.AppendText(Globals.LogFilePath + dt);
                sw.WriteLine(DateTime.Now.ToString("HH:mm, dd-MM-yyyy") + " - " + formName + "_" + action + ": " + content);
                sw.Close();
                // When the logged text contains this provider failure message, the program named
                // by Globals.FormAlert is started on a separate thread and this application exits.
                if (content.Contains("The underlying provider failed on Open"))
                {
                    Thread newThr = new Thread(() =>
                    {
                        string exePath = DirFile.GetRootPath(Globals.FormAlert);
                        var p = new System.Diagnostics.Process();
                        p = new System.Diagnostics.Process
                        {
                            StartInfo = new System.Diagnostics.ProcessStartInfo(exePath)
                        };
                        p.Start();
                    });
                    newThr.Start();
                    ExitApplication();
                }
            }
            catch { }
        }

        /// <summary>
        /// Works like WriteLog, but writes to Logs_Load_yyyyMMdd.txt with seconds and milliseconds
        /// in the timestamp.
        /// </summary>
        public void WriteLogLoad(string formName, string action, string content)
        {
            try
            {
                string dt = "\\Logs_Load_" + DateTime.Today.ToString("yyyyMMdd") + ".txt";
                DirFile.CreateDir(Globals.LogFilePath);
                DirFile.CreateFile(Globals.LogFilePath + dt);
                StreamWriter sw = File.AppendText(Globals.LogFilePath + dt);
                sw.WriteLine(DateTime.Now.ToString("HH:mm:ss.fff, dd-MM-yyyy") + " - " + formName + "_" + action + ": " + content);
                sw.Close();
                if (content.Contains("The underlying provider failed on Open"))
                {
                    Thread newThr = new Thread(() =>
                    {
                        string exePath = DirFile.GetRootPath(Globals.FormAlert);
                        var p = new System.Diagnostics.Process();
                        p = new System.Diagnostics.Process
                        {
                            StartInfo = new System.Diagnostics.ProcessStartInfo(exePath)
                        };
                        p.Start();
                    });
                    newThr.Start();
                    ExitApplication();
                }
            }
            catch { }
        }

        #endregion
        
        #region [Create Appointment From SignIn]

        /// <summary>
        /// Creates a checked-in, working appointment for employeeID covering the services listed in
        /// signIn.ServiceIDs, starting now rounded to the nearest quarter hour. Returns the new Id,
        /// or 0 after logging any exception.
        /// </summary>
        public int CreateAppointmentFromSignIn(SignIn signIn, int employeeID)
        {
            try
            {
                var startTime = DateTime.Now;
                // Rounding examples: at 10:37 the remainder is 7, so quarter stays 2 and the start
                // is 10:30. At 10:38 the remainder is 8, giving quarter 3 and 10:45. At 10:53
                // quarter becomes 4 and minute 60, which the next lines turn into 11:00.
                var quarter = (startTime.Minute / 15);
                var minusMinute = (startTime.Minute % 15);
                if (minusMinute > 7)
                {
                    quarter += 1;
                }
                var minute = (quarter * 15);
                var serviceIDs = signIn.ServiceIDs.SplitSafe(",").Select(i => i.ToInt()).ToList();
                // A 0 is added when no IDs parse, which keeps the IN list of the query from being
                // empty.
                if (!serviceIDs.Any()) serviceIDs.Add(0);
                var services = _Di._productService.GetList(" WHERE [Id] IN ( {0} ) ".Fmt(string.Join(",", serviceIDs)), "").ToList();
                // The duration is the sum of each service's WorkTime in minutes. Example: services
                // of 30 and 45 minutes give a 75-minute span from fromTime.
                var timeNeedToShow = services.Sum(i => i.WorkTime.ToInt());
                // A minute value of 60 rolls over to the next hour with minute 0.
                var fromTime = new DateTime(startTime.Year, startTime.Month, startTime.Day, startTime.Hour + (minute >= 60 ? 1 : 0), minute >= 60 ? 0 : minute, 0);
                var toTime = fromTime.AddMinutes(timeNeedToShow);
                var fullName = String.Join(", ", services.Select(i => i.Name));
                var assignID = String.Join(",", services.Select(i => i.Id));
                // Builds "id|1|price" for each service, with the price to two decimals, joined by
                // commas, e.g. "5|1|25.00,8|1|40.00". PID wraps the IDs in commas, e.g. ",5,8,".
                var qtypriceid = String.Join(",", services.Select(i => "{0}|{1}|{2:0.00}".Fmt(i.Id, 1, i.Price)));
                var listAppObjec = new List<AppointmentDetailView>
                {
                    new AppointmentDetailView
                    {
                        Id          = Guid.NewGuid().ToString(),
                        DID         = 0,
                        EmployeeID  = employeeID,
                        Name        = fullName,
                        Qualtity    = 1,
                        PID         = "," + assignID + ",",
                        QtyPrice    = qtypriceid,
                        ServiceName = fullName,
                        Request     = "False",
                        StartTime   = fromTime,
                        EndTime     = toTime,
                        Start       = fromTime,
                        End         = toTime
                    }
                };

                // Rebuilds the end from fromTime's date plus the latest detail end's time of day.
                // If the services run past midnight the result falls before fromTime and becomes a
                // 15-minute slot. A zero duration leaves it equal to fromTime.
                var endTime = "{0:MM/dd/yyyy}".Fmt(fromTime).ToDateEn("{0:HH:mm}".Fmt(listAppObjec.Max(i => i.EndTime))).Value;
                if (endTime < fromTime)
                {
                    endTime = fromTime.AddMinutes(15);
                }

                var location = Guid.NewGuid().GetString();

                var newAppointment = new Appointment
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
                    StartDate = fromTime,
                    EndDate = endTime,
                    Description = "",
                    EmployeeID = employeeID
                };

                // For a default-flagged customer, the appointment is marked as a new customer and
                // the flag is cleared and saved. Any other customer counts as new only when they
                // have no orders. Without a customer, FullName gets the localized not-selected
                // text.
                if (signIn.CustomerID != null)
                {
                    Customer customer = _Di._customerService.CustomerFromCache(signIn.CustomerID);

                    newAppointment.CustomerID = (int)signIn.CustomerID;
                    newAppointment.FullName = customer.FullName;
                    if (customer.IsDefault)
                    {
                        newAppointment.NewCustomer = true;
                        customer.IsDefault = false;
                        _Di._customerService.Update(customer);
                    }
                    else
                    {
                        var orders = _Di._orderService.GetList(" WHERE [CustomerID] = {0} ".Fmt(customer.Id), "");
                        bool checkOrder = orders.Any();
                        newAppointment.NewCustomer = !checkOrder;
                    }
                }
                else
                {
                    newAppointment.FullName = Lang.customer_not_select;
                }

                // The appointment is inserted first, so its Id exists for the subject and the
                // AppointID of each detail row.
                _Di._appointmentService.Insert(newAppointment);
                // The subject needs the generated Id, e.g. Id 152 gives "AP152", so a second
                // Update is required after the insert.
                newAppointment.Subject = "AP{0}".Fmt(newAppointment.Id);
                _Di._appointmentService.Update(newAppointment);

                // listAppObjec holds one combined row, so one AppointmentDetail carries all the
                // services. Its Request is always stored as false.
                foreach (var item in listAppObjec)
                {
                    var appointmentDetail = new AppointmentDetail
                    {
                        AppointID = newAppointment.Id,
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
                    _Di._appointmentDetailService.Insert(appointmentDetail);
                }
                // Cleared after all inserts so later cached reads see the new appointment and its
                // details.
                _Di._appointmentService.ClearCache();

                return newAppointment.Id;
            }
            catch (Exception ex)
            {
                WriteLog("CreateAppointmentFromSignIn", "CreateAppointmentFromSignIn", ex.ToAllMessages());
            }

            return 0;
        }

        #endregion


        #region KeyBoard

        /// <summary>
        /// Returns text untouched when Globals.DisableKeyboard is set, unless isShow forces the
        /// dialog. Otherwise the area keyboard is placed along the bottom at this form's width, and
        /// edited text is returned only when confirmed.
        /// </summary>
        public string KeyboardTextArea(string text = "", bool isShow = false)
        {
            if (Globals.DisableKeyboard && !isShow) return text;

            var frm = new Tools.frmKeyBoardArea
            {
                _textReturn = text
            };
            frm.Location = new Point(0, Height - frm.Height);
            frm.Width = Width;
            frm.ShowDialog();
            if (frm._isOk)
            {
                return frm._textReturn;
            }

            return text;
        }

        /// <summary>
        /// Not gated by Globals.DisableKeyboard. The number pad opens with mask as its title suffix
        /// and start value, and its _Value replaces text only when confirmed.
        /// </summary>
        public string KeyboardNumber(string mask, string text)
        {
            var frm = new Tools.frmNumber1
            {
                _Title = "Enter " + mask,
                _Value = mask,
                _ValueDefault = text
            };
            frm.ShowDialog();
            if (frm._IsOK)
            {
                return frm._Value;
            }

            return text;
        }

        /// <summary>
        /// The object parameter fits a thread or thread-pool callback. Application.Run starts a
        /// message loop on the calling thread and blocks until the keyboard form closes.
        /// </summary>
        public void Keyboard(object state)
        {
            if (IsFoundForm("frmKeyBoard")) return;
            Application.Run(new Tools.frmKeyBoard());
        }

        public void KeyboardNumpad(object state)
        {
            if (IsFoundForm("frmNumPad")) return;
            Application.Run(new Tools.frmNumPad());
        }

        /// <summary>
        /// With the keyboard enabled, the dialog returns the confirmed text or the original text,
        /// and never textDefault. With it disabled, textDefault is used only when text has no
        /// value.
        /// </summary>
        public string KeyboardText(Control input, string text, string title = "", string textDefault = "")
        {
            if (Globals.DisableKeyboard == false)
            {
                Tools.frmKeyBoard frm = new Tools.frmKeyBoard
                {
                    Text = title,
                     _textReturn = text,
                    _title = title,
                    _isOk = false
                };

                // Only a TextEdit input gets live updates: the dialog's OnDataAvailable events
                // copy text into it through txtInput while typing.
                if (input != null && input is TextEdit)
                {
                    txtInput = (TextEdit)input;
                    frm.OnDataAvailable += frmKeyBoard_OnDataAvailable;
                }

                frm.Location = new Point(0, Height - frm.Height);
                frm.Width = Width;
                frm.ShowDialog();
                if (frm._isOk)
                {
                    return frm._textReturn;
                }
                return text;
            }
            else
            {
                return text.HasValue() ? text : textDefault;
            }
        }

        /// <summary>
        /// Writes the sender, converted with GetString, into the TextEdit remembered by the latest
        /// KeyboardText call.
        /// </summary>
        private void frmKeyBoard_OnDataAvailable(object sender, EventArgs e)
        {
            if (txtInput != null)
            {
                txtInput.Text = sender.GetString();
            }
        }

        /// <summary>
        /// Applies the resources stored under each control's Name for the given culture, recursing
        /// depth-first so the whole control tree is relocalized.
        /// </summary>
        public void ApplyResourceToControl(Control control, ComponentResourceManager cmp, CultureInfo cultureInfo)
        {
            cmp.ApplyResources(control, control.Name, cultureInfo);
            foreach (Control childe in control.Controls)
            {
                ApplyResourceToControl(childe, cmp, cultureInfo);
            }
        }

        /// <summary>
        /// The rewrite is deferred with BeginInvoke so it runs after the current event finishes.
        /// The caret position is saved and restored because replacing Text moves it. Example: "john
        /// smith" becomes "John Smith", while ToTitleCase leaves all-caps words such as "USA"
        /// unchanged.
        /// </summary>
        public void txtTextCapitalize_EditValueChanged(object sender, EventArgs e)
        {
            if (sender is TextEdit)
            {
                BeginInvoke((Action)(() =>
                {
                    TextEdit current = (TextEdit)sender;
                    int position = current.SelectionStart;
                    current.Text = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(current.Text);
                    current.SelectionStart = position;
                }));
            }
        }

        /// <summary>
        /// Each call attaches the handler again, so calling it twice on one editor runs the
        /// capitalization twice per change.
        /// </summary>
        public void SetTextCapitalize(ref TextEdit txt)
        {
            txt.EditValueChanged += txtTextCapitalize_EditValueChanged;
        }

        #endregion

    }
}
