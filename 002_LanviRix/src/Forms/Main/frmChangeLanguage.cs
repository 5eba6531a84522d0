/*
 * A small tool window whose single button switches the UI thread's culture between vi-VN and en-US
 * and re-localizes the form in place. On load, the thread adopts the shared Globals.Culture. Each
 * click replaces Globals.Culture, reapplies the payroll week start and en-US number format, and
 * pushes the result onto the thread. It then walks the control tree reapplying localized resources
 * while updates are suspended.
 */
namespace LanviRix.Forms.Main
{
    using System;
    using System.Globalization;
    using System.Threading;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using Tai;
    public class frmChangeLanguage : Form
    {
        private SimpleButton sbtnTranslate;
        private System.ComponentModel.IContainer components = null;
        public frmChangeLanguage()
        {
            this.InitializeComponent();
        }
        private void frmChangeLanguage_Load(object sender, EventArgs e)
        {
            Thread.CurrentThread.CurrentCulture = Globals.Culture;
            Thread.CurrentThread.CurrentUICulture = Globals.Culture;
            // Load runs after InitializeComponent has applied the resource size, so this fixed
            // 150x80 size takes precedence.
            this.Size = new System.Drawing.Size(150, 80);
        }
        private void sbtnTranslate_Click(object sender, EventArgs e)
        {
            // Only these two names toggle. Any other culture, say fr-FR, leaves Globals.Culture
            // unchanged, but the steps below still run on it.
            switch (Thread.CurrentThread.CurrentCulture.Name)
            {
                case "vi-VN":
                    Globals.Culture = new CultureInfo("en-US");
                    break;
                case "en-US":
                    Globals.Culture = new CultureInfo("vi-VN");
                    break;
            }
            #region Set working week
            // A freshly built CultureInfo carries its default week start, so the payroll setting
            // must be reapplied after every toggle. A value other than the seven English day names
            // keeps the default.
            if (Globals.Technician_Payroll_WeekStart.HasValue())
            {
                switch (Globals.Technician_Payroll_WeekStart)
                {
                    case "Monday":
                        Globals.Culture.DateTimeFormat.FirstDayOfWeek = DayOfWeek.Monday;
                        break;
                    case "Tuesday":
                        Globals.Culture.DateTimeFormat.FirstDayOfWeek = DayOfWeek.Tuesday;
                        break;
                    case "Wednesday":
                        Globals.Culture.DateTimeFormat.FirstDayOfWeek = DayOfWeek.Wednesday;
                        break;
                    case "Thursday":
                        Globals.Culture.DateTimeFormat.FirstDayOfWeek = DayOfWeek.Thursday;
                        break;
                    case "Friday":
                        Globals.Culture.DateTimeFormat.FirstDayOfWeek = DayOfWeek.Friday;
                        break;
                    case "Saturday":
                        Globals.Culture.DateTimeFormat.FirstDayOfWeek = DayOfWeek.Saturday;
                        break;
                    case "Sunday":
                        Globals.Culture.DateTimeFormat.FirstDayOfWeek = DayOfWeek.Sunday;
                        break;
                }
            }
            #endregion Set working week
            #region Set number format to is always en-US
            // Numbers keep en-US separators in both languages, so vi-VN's comma decimal separator
            // never appears.
            CultureInfo enus = new CultureInfo("en-US");
            Globals.Culture.NumberFormat = enus.NumberFormat;
            #endregion Set number format to is always en-US

            Thread.CurrentThread.CurrentCulture = Globals.Culture;
            Thread.CurrentThread.CurrentUICulture = Globals.Culture;
            // Redraw is suspended while resources are reapplied and resumed afterwards.
            SuspendUpdate.SuspendTN(this);
            this.ApplyResourceToControl(this, new System.ComponentModel.ComponentResourceManager(this.GetType()), Globals.Culture);
            SuspendUpdate.ResumeTN(this);
        }
        /// <summary>
        /// Recurses depth-first, looking up each control's entries by its Name in the one resource
        /// manager built for this form type.
        /// </summary>
        private void ApplyResourceToControl(Control control, System.ComponentModel.ComponentResourceManager cmp, CultureInfo cultureInfo)
        {
            cmp.ApplyResources(control, control.Name, cultureInfo);
            foreach (Control subcontrol in control.Controls)
            {
                this.ApplyResourceToControl(subcontrol, cmp, cultureInfo);
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Wires the button's Click and the form's Load handlers. ControlBox is false, so the
        /// window shows no close box.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmChangeLanguage));
            this.sbtnTranslate = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // sbtnTranslate
            // 
            resources.ApplyResources(this.sbtnTranslate, "sbtnTranslate");
            this.sbtnTranslate.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnTranslate.Appearance.Font")));
            this.sbtnTranslate.Appearance.FontSizeDelta = ((int)(resources.GetObject("sbtnTranslate.Appearance.FontSizeDelta")));
            this.sbtnTranslate.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("sbtnTranslate.Appearance.FontStyleDelta")));
            this.sbtnTranslate.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("sbtnTranslate.Appearance.GradientMode")));
            this.sbtnTranslate.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("sbtnTranslate.Appearance.Image")));
            this.sbtnTranslate.Appearance.Options.UseFont = true;
            this.sbtnTranslate.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.sbtnTranslate.Name = "sbtnTranslate";
            this.sbtnTranslate.Click += new System.EventHandler(this.sbtnTranslate_Click);
            // 
            // frmChangeLanguage
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.sbtnTranslate);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmChangeLanguage";
            this.Load += new System.EventHandler(this.frmChangeLanguage_Load);
            this.ResumeLayout(false);

        }
    }
}
