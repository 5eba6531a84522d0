/*
 * A base window for the application's forms: it carries shared display, color, overlay, logging
 * and appointment helpers, and it polls for changes made on other machines. The constructor ties a
 * five-second timer to the form's lifetime, and each tick starts the background worker if it is
 * idle. The worker reads config rows whose key contains data_change and whose Content does not yet
 * hold this machine's GUID value. For each matching row it bumps a Globals refresh counter or
 * reloads cached lists, then appends the GUID to the row so the same change is not handled again.
 * Colors are cached in Globals.ColorList, and a failed database open during logging starts an
 * alert program and exits.
 */
using LanviRix.Helpers;
using LanviRix.Localization;
using LanviRix.Models.Entity;
using DevExpress.XtraEditors;
using Ninject;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Tai;
using Tai.Core.Domain.Appointments;
using Tai.Core.Domain.Customers;
using Tai.Core.Domain.Employees;
using Tai.Core.Domain.Products;
using Tai.Core.Domain.Configs;

namespace LanviRix.Forms.Base
{
    public class frmBase : XtraForm
    {
        /// <summary>
        /// Runs bWorkerReload_DoWork off the UI thread; the tick handler checks IsBusy so that only
        /// one poll runs at a time for this form.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bWorker;
        public bool IsEdit
        {
            get;
            set;
        }
        /// <summary>
        /// Applies the resource-stored properties keyed "$this" between SuspendLayout and
        /// ResumeLayout(false), so layout is not recomputed after each property is set.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager a = new System.ComponentModel.ComponentResourceManager(typeof(frmBase));
            this.SuspendLayout();
            a.ApplyResources(this, "$this");
            base.Name = "frmBase";
            base.ResumeLayout(false);
        }

        /*
         *  Exit application
         * */
        public void ExitApplication()
        {
            try
            {
            }
            catch
            {
            }
            // Application.Exit asks every open form to close and ends the message loops; WriteLog
            // calls this when the database connection cannot be opened.
            Application.Exit();
        }
        public bool isAppointment = false;
        /// <summary>
        /// Makes the form fill the screen with no border and shows it in the taskbar; call it after
        /// construction, because the constructor sets ShowInTaskbar to false.
        /// </summary>
        public void WindownState()
        {
            bool WindSetting = true;
            if (WindSetting)
            {
                this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            }
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.ShowInTaskbar = true;
        }

        /// <summary>
        /// A WinForms timer, so Tick runs on the UI thread; the constructor sets its 5000 ms
        /// interval and its handler.
        /// </summary>
        System.Windows.Forms.Timer timerRefresh = new System.Windows.Forms.Timer();

        #region "Constructor"

        public frmBase()
        {
            this.TopMost = false;
            Globals.ChangeCulture();
            this.ShowInTaskbar = false;
            // Each form derived from this class gets its own worker and timer, so every open form
            // instance polls the config table on its own.
            bWorker = new System.ComponentModel.BackgroundWorker();
            bWorker.WorkerReportsProgress = true;
            bWorker.DoWork += new DoWorkEventHandler(bWorkerReload_DoWork);
            timerRefresh.Interval = 5000;
            timerRefresh.Tick += new EventHandler(timerRefresh_Tick);
            // The timer runs only while the form is loaded: it starts on Load and stops on
            // FormClosed, so a closed form no longer polls.
            Load += (s, e) => timerRefresh.Start();
            FormClosed += (s, e) => timerRefresh.Stop();

            try
            {
                this.ShowIcon = true;
                // Icon.ExtractAssociatedIcon throws if the file is missing; the empty catch lets
                // the form still be built, just with the default icon.
                this.Icon = Icon.ExtractAssociatedIcon(Globals.StartupPath + "\\Resources\\nails-icon-large.ico");
            }
            catch { }
        }

        /// <summary>
        /// Only the getter is overridden, and the setter is inherited; when base.Text has no value,
        /// a single space is returned instead of an empty title.
        /// </summary>
        public override string Text
        {
            get
            {
                return base.Text.HasValue() ? base.Text : " ";
            }
        }

        /// <summary>
        /// A Paint handler for a container Panel that draws a three-pixel shadow under each direct
        /// child Panel, darkest line first; for a child at (10,20) sized 100x50, it draws lines at
        /// y=70, 71 and 72 from x=10 to x=109.
        /// </summary>
        public void dropShadow(object sender, PaintEventArgs e)
        {
            Panel p = (Panel)sender;
            Color[] gray = new Color[3];

            gray[0] = Color.FromArgb(181, 181, 181);
            gray[1] = Color.FromArgb(195, 195, 195);
            gray[2] = Color.FromArgb(211, 211, 211);

            // One pen is reused and only its color changes per line, and the using block disposes
            // it after all children are drawn.
            Pen pen = new Pen(gray[0]);
            using (pen)
            {
                foreach (Panel ctl in p.Controls.OfType<Panel>())
                {
                    Point startPos = ctl.Location;
                    startPos.Y = startPos.Y + ctl.Height;
                    for (int i = 0; i < 3; i++)
                    {
                        pen.Color = gray[i];
                        e.Graphics.DrawLine(pen, startPos.X, startPos.Y, startPos.X + ctl.Width - 1, startPos.Y);
                        startPos.Y = startPos.Y + 1;
                    }
                }
            }
        }

        /// <summary>
        /// Builds a bitmap the size of r in which each row is a horizontal gradient; its left color
        /// steps from c1 toward c2 and its right color from c3 toward c4 as the rows go down.
        /// </summary>
        Bitmap Gradient2D(Rectangle r, Color c1, Color c2, Color c3, Color c4)
        {
            Bitmap bmp = new Bitmap(r.Width, r.Height);

            // Per-row color steps; for height 100 with c1.R=0 and c2.R=200, rTop is 2, so row 50
            // starts at R=100 and the last row (99) reaches 198, never quite c2.
            float rTop = 1f * (c2.R - c1.R) / r.Height;
            float gTop = 1f * (c2.G - c1.G) / r.Height;
            float bTop = 1f * (c2.B - c1.B) / r.Height;

            float rBot = 1f * (c4.R - c3.R) / r.Height;
            float gBot = 1f * (c4.G - c3.G) / r.Height;
            float bBot = 1f * (c4.B - c3.B) / r.Height;
            using (Graphics gg = Graphics.FromImage(bmp))
            {

                for (int i = 0; i < r.Height; i++)
                {
                    Color colTop = Color.FromArgb(255, c1.R + (int)(i * rTop), c1.G + (int)(i * gTop), c1.B + (int)(i * bTop));
                    Color colBot = Color.FromArgb(255, c3.R + (int)(i * rBot), c3.G + (int)(i * gBot), c3.B + (int)(i * bBot));
                    // A one-pixel-tall rectangle at row i with angle 0f gives a purely
                    // left-to-right blend for that row.
                    using (LinearGradientBrush gbrush = new LinearGradientBrush(new Rectangle(0, i, r.Width, 1), colTop, colBot, 0f))
                    {
                        gg.FillRectangle(gbrush, 0, i, r.Width, 1);
                    }
                }
            }
            return bmp;
        }

        #endregion

        /// <summary>
        /// Closes the first open form whose Name equals formName, and does nothing if none matches.
        /// </summary>
        public void IsCloseForm(string formName)
        {
            Form formClose = null;
            // Get a collection of the open forms
            FormCollection fc = Application.OpenForms;

            // The match is only stored here and closed after the loop, because closing a form
            // inside the loop would change Application.OpenForms while it is being enumerated.
            foreach (Form frm in fc)
            {
                if (formClose == null)
                    if (frm.Name == formName) formClose = frm;
            }
            if (formClose == null) return;
            // Invoke marshals the close onto this form's UI thread, so it needs this form's handle
            // to exist.
            Invoke((MethodInvoker)(() =>
            {
                formClose.Close();
            }));

        }

        /// <summary>
        /// Matches open forms by their Name property, not by type, so two instances of one form
        /// class both match the same name.
        /// </summary>
        public bool IsFoundForm(string formName)
        {
            foreach (var form in Application.OpenForms)
            {
                if (((System.Windows.Forms.Form)form).Name == formName) return true;
            }
            return false;
        }

        /// <summary>
        /// Formats a technician name according to Globals.Technician_Display: "fullname" gives
        /// first, last and nickname, "name" gives the nickname or else the first name, and any
        /// other value gives first and last name only.
        /// </summary>
        public string DisplayName(string firstname, string lastname, string nick, bool inLine = false)
        {
            if (Globals.Technician_Display == "fullname")
            {
                var name = firstname + " " + lastname;
                if (nick.HasValue())
                {
                    // If both names are blank, name is a single space, so after the spaces are
                    // stripped it has no value and the result is just "(Nick)"; otherwise
                    // "First","Last","Nick" with inLine false gives "First Last\n(Nick)".
                    if (name.Replace(" ", "").HasValue())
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
        /// Same rules as the string overload, but inLine defaults to true here, and a null employee
        /// yields an empty string.
        /// </summary>
        public string DisplayName(Employee employee, bool inLine = true)
        {
            if (employee == null) return "";
            string firstname = employee.FirstName;
            string lastname = employee.LastName;
            string nick = employee.NickName;
            if (Globals.Technician_Display == "fullname")
            {
                var name = firstname + " " + lastname;
                if (nick.HasValue())
                {
                    if (name.Replace(" ", "").HasValue())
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
        /// Looks up the employee through the cached employee service; if the lookup yields null,
        /// the Employee overload returns an empty string.
        /// </summary>
        public string DisplayName(int? employeeID, bool inLine = true)
        {
            Employee employee = _Di._employeeService.EmployeeFromCache(employeeID);
            return DisplayName(employee, inLine);
        }

        /// <summary>
        /// Puts the nickname in parentheses on a second line under birth, for example "First
        /// Last\n(Nick)"; with an empty nick, birth is returned unchanged.
        /// </summary>
        public string DisplayFullName(string birth = "", string nick = "")
        {
            string strfullName = birth;
            if (!nick.IsEmpty())
            {
                strfullName += "\n(" + nick + ")";
            }
            return strfullName;
        }

        /// <summary>
        /// A disabled button gets a simple border and a light-gray disabled background; enabling
        /// restores the default border but leaves the disabled color as set.
        /// </summary>
        public void ButtonArrow(ref DevExpress.XtraEditors.SimpleButton btn, bool enable)
        {
            btn.Enabled = enable;
            if (enable)
            {
                btn.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            }
            else
            {
                btn.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
                btn.AppearanceDisabled.BackColor = System.Drawing.Color.LightGray;
            }
        }

        /// <summary>
        /// Walks the control tree depth-first and applies resources keyed by each control's Name in
        /// the given culture, so a whole form can be re-localized in place.
        /// </summary>
        public void ApplyResourceToControl(System.Windows.Forms.Control control, System.ComponentModel.ComponentResourceManager cmp, System.Globalization.CultureInfo cultureInfo)
        {
            cmp.ApplyResources(control, control.Name, cultureInfo);
            foreach (System.Windows.Forms.Control c in control.Controls)
            {
                ApplyResourceToControl(c, cmp, cultureInfo);
            }
        }

        //add modal to form
        public System.Windows.Forms.Label AddLabelModal(System.Windows.Forms.Form form, int left)
        {

            // Covers the form with a blank white label from x=left to the right edge and brings it
            // to the front, hiding the controls beneath; the name lblModal is what FindControl and
            // RemoveLabelModal look for.
            System.Windows.Forms.Label label = new System.Windows.Forms.Label();
            label.Height = form.Height;
            label.Width = form.Width - left;
            label.Name = "lblModal";
            label.Location = new System.Drawing.Point(left, 0);
            label.AutoSize = false;
            label.TabIndex = 1;
            label.Text = "";
            label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            label.BackColor = Color.White;
            form.Controls.Add(label);
            label.BringToFront();
            return label;
        }
        /// <summary>
        /// Returns the first direct child named lblModal, or null; nested containers are not
        /// searched.
        /// </summary>
        public System.Windows.Forms.Control FindControl(System.Windows.Forms.Control parents, string name)
        {
            foreach (System.Windows.Forms.Control control in parents.Controls)
            {
                if (control.Name == "lblModal")
                {
                    return control;
                }
            }
            return null;
        }

        //Remove Modal from form
        public void RemoveLabelModal(System.Windows.Forms.Form form, System.Windows.Forms.Label label)
        {
            // Removes the label only when it carries the overlay name, so other labels passed in
            // are left alone.
            if (label.Name == "lblModal")
            {
                form.Controls.Remove(label);
            }
        }

        //Remove All Modal from form
        public void RemoveLabelModal(System.Windows.Forms.Form form)
        {
            // Only direct children that are Labels named lblModal are targeted.
            foreach (System.Windows.Forms.Control ctrl in form.Controls)
            {
                if (ctrl is System.Windows.Forms.Label)
                {
                    if (ctrl.Name == "lblModal")
                    {
                        form.Controls.Remove(ctrl);
                    }
                }
            }
        }

        // option: show modal and hide modal message
        public void ToggleModal(bool status, System.Windows.Forms.Control control)
        {
            // Disposes the existing frmModal when exactly one is open, and swallows any error from
            // that; then a new modal is shown only when status is false, so true hides it and
            // false shows it.
            try
            {
                if (System.Windows.Forms.Application.OpenForms.OfType<Forms.Messages.frmModal>().Count() == 1)
                    System.Windows.Forms.Application.OpenForms.OfType<Forms.Messages.frmModal>().First().Dispose();
            }
            catch { }

            if (!status)
            {
                Forms.Messages.frmModal frmModal = new Forms.Messages.frmModal();
                frmModal.Show();
            }
        }

        /// <summary>
        /// Adds a color to the shared Globals.ColorList once per key string, so repeated keys do
        /// not create duplicate entries.
        /// </summary>
        public void AddColor(string color)
        {
            var isHas = Globals.ColorList.Where(i => i.Key.Equals(color)).Any();
            if (!isHas)
            {
                Globals.ColorList.Add(new KeyValuePair<string, System.Drawing.Color>(color, Helpers.Helper.SetColor(color)));
            }
        }


        /// <summary>
        /// An empty key gives black for type "fore" and white otherwise. A known key returns its
        /// cached Color. An unknown key is added first, and then the recursive call finds it in the
        /// cache.
        /// </summary>
        public System.Drawing.Color GetColor(string color, string type = "")
        {
            if (color.IsEmpty())
            {
                if (type == "fore")
                {
                    return System.Drawing.Color.Black;
                }
                else
                    return System.Drawing.Color.White;
            }
            else
            {
                var isHas = Globals.ColorList.Where(i => i.Key.Equals(color)).Any();
                if (isHas)
                {
                    return Globals.ColorList.Where(i => i.Key.Equals(color)).Take(1).SingleOrDefault().Value;
                }
                else
                {
                    AddColor(color);
                    return GetColor(color, "");
                }
            }


        }

        #region "Reload Data"

        /// <summary>
        /// Skips the tick while the previous poll is still running, so a slow database does not
        /// stack up overlapping polls.
        /// </summary>
        private void timerRefresh_Tick(object sender, EventArgs e)
        {
            if (!bWorker.IsBusy)
            {
                bWorker.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Content holds a comma-separated list of the GUID values of machines that have already
        /// handled the change; rows whose Content lacks this machine's value are the changes still
        /// pending here.
        /// </summary>
        private List<string> CheckExistChange()
        {
            string sql = string.Format(" SELECT [Key] FROM [ellatra_config] " +
                                            " WHERE [Key] LIKE '%data_change%' " +
                                            " AND [Content] NOT LIKE '%{0}%' ", Tai.Services.Globals.GuidCpuValue);
            return _Di._configService.GetListTSql(sql).Select(i => i.Key).ToList();
        }

        /// <summary>
        /// Runs on the worker thread. For every pending key it handles that area and then appends
        /// this machine's GUID and saves the row, so the next tick no longer returns it while other
        /// machines still do.
        /// </summary>
        private void bWorkerReload_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                var lstConfig = CheckExistChange();
                if (lstConfig.Any())
                {
                    var dataConfigs = _Di._configService.CheckExistChange();
                    if (lstConfig.Any(i => i.Equals("data_change_config")))
                    {
                        var itemConfig = dataConfigs.Where(i => i.Key.Equals("data_change_config")).Take(1).SingleOrDefault();
                        if (itemConfig != null)
                        {
                            // The config counter and reload happen before the row is marked, so if
                            // LoadConfig throws, the row stays unmarked and is retried on the next
                            // tick.
                            Globals.RefreshConfig += 1;
                            Globals.LoadConfig();
                            itemConfig.Content += "," + Tai.Services.Globals.GuidCpuValue;
                            _Di._configService.Update(itemConfig);
                        }
                    }

                    if (lstConfig.Any(i => i.Equals("data_change_customer")))
                    {
                        var itemConfig = dataConfigs.Where(i => i.Key.Equals("data_change_customer")).Take(1).SingleOrDefault();
                        if (itemConfig != null)
                        {
                            Globals.RefreshCustomer += 1;
                            itemConfig.Content += "," + Tai.Services.Globals.GuidCpuValue;
                            _Di._configService.Update(itemConfig);
                        }
                    }

                    if (lstConfig.Any(i => i.Equals("data_change_signin")))
                    {
                        var itemConfig = dataConfigs.Where(i => i.Key.Equals("data_change_signin")).Take(1).SingleOrDefault();
                        if (itemConfig != null)
                        {
                            Globals.RefreshSignIn += 1;
                            itemConfig.Content += "," + Tai.Services.Globals.GuidCpuValue;
                            _Di._configService.Update(itemConfig);
                        }
                    }

                    if (lstConfig.Any(i => i.Equals("data_change_appointment")))
                    {
                        var itemConfig = dataConfigs.Where(i => i.Key.Equals("data_change_appointment")).Take(1).SingleOrDefault();
                        if (itemConfig != null)
                        {
                            // The appointment cache is cleared before the counter changes, so code
                            // that reads after seeing the new counter does not get old cached
                            // rows.
                            _Di._appointmentService.ClearCache();
                            Globals.RefreshAppointment += 1;
                            itemConfig.Content += "," + Tai.Services.Globals.GuidCpuValue;
                            _Di._configService.Update(itemConfig);
                        }
                    }

                    if (lstConfig.Any(i => i.Equals("data_change_employee")))
                    {
                        var itemConfig = dataConfigs.Where(i => i.Key.Equals("data_change_employee")).Take(1).SingleOrDefault();
                        if (itemConfig != null)
                        {
                            _Di._employeeService.ClearCache();
                            Globals.RefreshEmployee += 1;
                            itemConfig.Content += "," + Tai.Services.Globals.GuidCpuValue;
                            _Di._configService.Update(itemConfig);
                            // Today's employee list is reloaded after the cache is cleared, so it
                            // is built from fresh data rather than stale cache.
                            Globals.EmployeeTodays = _Di._employeeService.GetListToday(true);
                        }
                    }

                    if (lstConfig.Any(i => i.Equals("data_change_product")))
                    {
                        var itemConfig = dataConfigs.Where(i => i.Key.Equals("data_change_product")).Take(1).SingleOrDefault();
                        if (itemConfig != null)
                        {
                            Globals.RefreshProduct += 1;
                            itemConfig.Content += "," + Tai.Services.Globals.GuidCpuValue;
                            _Di._configService.Update(itemConfig);
                            // Service and product lists and their categories are reloaded by the
                            // [Type] column, and FlagEditService is then set to true.
                            Globals.Services = _Di._productService.GetList(" WHERE [Type] = 'service' ", "").ToList();
                            Globals.ServiceCats = _Di._categoryService.GetList(" WHERE [Type] = 'service' ", "").ToList();
                            Globals.Products = _Di._productService.GetList(" WHERE [Type] = 'product' ", "").ToList();
                            Globals.ProductCats = _Di._categoryService.GetList(" WHERE [Type] = 'product' ", "").ToList();
                            Globals.FlagEditService = true;
                        }
                    }

                    if (lstConfig.Any(i => i.Equals("data_change_ticket")))
                    {
                        var itemConfig = dataConfigs.Where(i => i.Key.Equals("data_change_ticket")).Take(1).SingleOrDefault();
                        if (itemConfig != null)
                        {
                            Globals.RefreshTicket += 1;
                            itemConfig.Content += "," + Tai.Services.Globals.GuidCpuValue;
                            _Di._configService.Update(itemConfig);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception ends this poll; rows that were not yet updated stay pending and
                // are picked up again on the next tick.
                WriteLog("Base", "backgroundWorkerSync_DoWork:2010", ex.ToAllMessages());
            }
        }
        #endregion

        #region "Write log file"

        /// <summary>
        /// Appends one line to a per-day file Logs_yyyyMMdd.txt under Globals.LogFilePath, creating
        /// the folder and file first; every exception is swallowed, so logging never throws to the
        /// caller.
        /// </summary>
        public void WriteLog(string formName, string action, string content)
        {
            try
            {
                string fileLogName = "\\Logs_" + DateTime.Today.ToString("yyyyMMdd") + ".txt";
                // Kiểm tra thư mục và tập tin tồn tại hay chưa
                Tai.Core.Utilities.DirFile.CreateDir(Globals.LogFilePath);
                Tai.Core.Utilities.DirFile.CreateFile(Globals.LogFilePath + fileLogName);

                StreamWriter fileLog = System.IO.File.AppendText(Globals.LogFilePath + fileLogName);
                // Line layout is "HH:mm, dd-MM-yyyy - formName_action: content".
                fileLog.WriteLine(DateTime.Now.ToString("HH:mm, dd-MM-yyyy") + " - " + formName + "_" + action + ": " + content);
                fileLog.Close();

                // When the logged text shows the data provider failed to open, the program at
                // Globals.FormAlert is started and the application exits.
                if (content.Contains("The underlying provider failed on Open"))
                {
                    // A new Thread is a foreground thread by default, so the process does not end
                    // before Process.Start has run, even though ExitApplication is called right
                    // after.
                    Thread t = new Thread(() =>
                    {
                        string filepath = Tai.Core.Utilities.DirFile.GetRootPath(Globals.FormAlert);
                        Process p;
                        p = new System.Diagnostics.Process();
                        p.StartInfo = new System.Diagnostics.ProcessStartInfo(filepath);
                        p.Start();
                    });
                    t.Start();

                    ExitApplication();
                }
            }
            catch
            {
            }
        }

        public void WriteLogLoad(string formName, string action, string content)
        {
            try
            {
            }
            catch (Exception)
            {
            }
        }
        #endregion
        /// <summary>
        /// Creates a checked-in, working appointment for a sign-in, with one detail row for all its
        /// services, and returns the new appointment Id, or 0 on failure.
        /// </summary>
        public int CreateAppointmentFromSignIn(SignIn signIn, int employeeID)
        {
            try
            {
                var dtTime = DateTime.Now;
                // Rounds the current time to a 15-minute slot, with more than 7 minutes past a
                // slot moving to the next: 10:37 gives 10:30, 10:38 gives 10:45, and 10:53 gives
                // 60 minutes past 10:00, which is 11:00.
                int minute = dtTime.Minute / 15;
                int minuteH = dtTime.Minute % 15;
                //nếu còn lại trên 7 phút thì qua slot khác
                if (minuteH > 7)
                {
                    minute++;
                }
                int mi = minute * 15;
                var lstServiceIDs = signIn.ServiceIDs.SplitSafe(",").Select(i => i.ToInt()).ToList();
                // A placeholder 0 keeps the IN list from being empty when the sign-in has no
                // service IDs.
                if (!lstServiceIDs.Any()) lstServiceIDs.Add(0);
                List<Product> lstservice = _Di._productService.GetList(string.Format(" WHERE [Id] IN ( {0} ) ", string.Join(",", lstServiceIDs)), "").ToList();
                // Duration is the sum of the services' WorkTime values in minutes; with no
                // matching services it is 0, and the end equals the start.
                int WorkTime = lstservice.Sum(i => i.WorkTime.ToInt());
                DateTime dtStart = new DateTime(dtTime.Year, dtTime.Month, dtTime.Day, dtTime.Hour, 0, 0).AddMinutes(mi);
                DateTime dtEnd = dtStart.AddMinutes(WorkTime);
                var serviceName = string.Join(", ", lstservice.Select(i => i.Name));
                // Ids are joined with commas and later wrapped as ",3,5," in PID, so each id has a
                // comma on both sides.
                var servicesIDs = string.Join(",", lstservice.Select(i => i.Id));
                // One "id|qty|price" entry per service with a quantity of 1 and two decimals, for
                // example id 5 at price 20 gives "5|1|20.00".
                var servicePriceText = string.Join(",", lstservice.Select(i => string.Format("{0}|{1}|{2:0.00}", i.Id, 1, i.Price)));

                List<AppointmentDetailView> lstDetail = new List<AppointmentDetailView>();
                // All services share one detail row for the chosen employee, spanning from the
                // slot start to start plus the total work time.
                lstDetail.Add(new AppointmentDetailView
                {
                    Id = Guid.NewGuid().ToString(),
                    DID = 0,
                    EmployeeID = employeeID,
                    Name = serviceName,
                    Qualtity = 1,
                    PID = "," + servicesIDs + ",",
                    QtyPrice = servicePriceText,
                    ServiceName = serviceName,
                    Request = "False",
                    StartTime = dtStart,
                    EndTime = dtEnd,
                    Start = dtStart,
                    End = dtEnd
                });

                // The appointment end is rebuilt from the start's date text and the latest detail
                // end's HH:mm text; if that lands before the start, the end becomes start plus 15
                // minutes instead.
                DateTime dtNext = string.Format("{0:MM/dd/yyyy}", dtStart).ToDateEn(string.Format("{0:HH:mm}", lstDetail.Max(i => i.EndTime.Value))).Value;
                if (dtNext < dtStart)
                {
                    dtNext = dtStart.AddMinutes(15);
                }
                // A fresh GUID string is stored in Location.
                var angGuid = Guid.NewGuid().GetString();

                var appointment = new Appointment
                {
                    RecurrenceType = "none",
                    Location = angGuid,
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
                    StartDate = dtStart,
                    EndDate = dtNext,
                    Description = "",
                    EmployeeID = employeeID
                };

                // A default customer is marked as new and then saved as no longer default. Any
                // other customer is new only when they have no orders. With no customer, FullName
                // is set to the localized not-selected text.
                if (signIn.CustomerID.HasValue)
                {
                    var customerID = signIn.CustomerID.Value;
                    var customer = _Di._customerService.CustomerFromCache(signIn.CustomerID);
                    appointment.CustomerID = signIn.CustomerID.Value;
                    appointment.FullName = customer.FullName;
                    if (customer.IsDefault)
                    {
                        appointment.NewCustomer = true;
                        customer.IsDefault = false;
                        _Di._customerService.Update(customer);
                    }
                    else
                    {
                        appointment.NewCustomer = !_Di._orderService.GetList(string.Format(" WHERE [CustomerID] = {0} ", customerID), "").Any();
                    }
                }
                else
                {
                    appointment.FullName = Lang.customer_not_select;
                }
                // The appointment must be inserted first so its Id exists for the subject and the
                // detail rows that follow.
                _Di._appointmentService.Insert(appointment);
                // Subject is "AP" followed by the database Id, for example Id 42 gives "AP42", and
                // it needs a second Update because the Id exists only after Insert.
                appointment.Subject = string.Format("AP{0}", appointment.Id);
                _Di._appointmentService.Update(appointment);

                foreach (AppointmentDetailView item in lstDetail)
                {
                    var apDetail = new AppointmentDetail
                    {
                        AppointID = appointment.Id,
                        PID = item.PID,
                        QtyPrice = item.QtyPrice,
                        Name = item.Name,
                        Request = false,
                        StartTime = item.StartTime,
                        EndTime = item.EndTime,
                        Type = "S",
                        Qualtity = 1,
                        EmployeeID = employeeID,
                    };
                    // Each detail is tied to the appointment through AppointID, so the appointment
                    // must already be inserted.
                    _Di._appointmentDetailService.Insert(apDetail);
                }
                // The cache is cleared so later reads through the appointment service include the
                // new appointment.
                _Di._appointmentService.ClearCache();
                return appointment.Id;
            }
            catch (Exception ex)
            {
                WriteLog("CreateAppointmentFromSignIn", "CreateAppointmentFromSignIn", ex.ToAllMessages());
            }
            // 0 is returned after any logged exception, even if the appointment row was already
            // inserted before the failure.
            return 0;
        }
    }
}
