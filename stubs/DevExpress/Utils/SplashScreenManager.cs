// Stand-in for DevExpress (DevExpress.XtraSplashScreen: SplashScreenManager, SplashScreen): not the
// vendor's library. One splash or wait form at a time, shown without blocking on the calling (UI)
// thread over its parent form; Default is the manager while a form is up; closing when nothing is
// open does nothing (unless the caller asks for an exception).
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraWaitForm;

namespace DevExpress.XtraSplashScreen
{
    /// <summary>Base of splash screens shown by SplashScreenManager.ShowForm.</summary>
    public class SplashScreen : XtraForm
    {
        public SplashScreen()
        {
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
        }

        protected override bool ShowWithoutActivation { get { return true; } }
    }

    public class SplashScreenManager
    {
        private static readonly object sync = new object();
        private static SplashScreenManager active;
        private readonly Form form;

        private SplashScreenManager(Form form)
        {
            this.form = form;
        }

        /// <summary>The manager of the form now shown; null when none is shown.</summary>
        public static SplashScreenManager Default
        {
            get { lock (sync) return active; }
        }

        /// <summary>Sets the description line of the wait form now shown.</summary>
        public void SetWaitFormDescription(string description)
        {
            WaitForm waitForm = form as WaitForm;
            if (waitForm == null || waitForm.IsDisposed) return;
            if (waitForm.InvokeRequired) waitForm.BeginInvoke((MethodInvoker)(() => waitForm.SetDescription(description)));
            else waitForm.SetDescription(description);
        }

        public static void ShowDefaultWaitForm(Form parentForm)
        {
            ShowDefaultWaitForm(parentForm, true, true, "Please Wait", "Loading ...");
        }

        public static void ShowDefaultWaitForm(Form parentForm, bool useFadeIn, bool useFadeOut)
        {
            ShowDefaultWaitForm(parentForm, useFadeIn, useFadeOut, "Please Wait", "Loading ...");
        }

        /// <summary>Shows the plain wait form; if a form is already up no second one is shown (a wait form takes the new texts).</summary>
        public static void ShowDefaultWaitForm(Form parentForm, bool useFadeIn, bool useFadeOut, string caption, string description)
        {
            lock (sync)
            {
                if (active != null && !active.form.IsDisposed)
                {
                    WaitForm shown = active.form as WaitForm;
                    if (shown != null)
                    {
                        shown.SetCaption(caption);
                        active.SetWaitFormDescription(description);
                    }
                    return;
                }
                var waitForm = new DefaultWaitForm();
                waitForm.SetCaption(caption);
                waitForm.SetDescription(description);
                Show(parentForm, waitForm);
            }
        }

        public static void ShowForm(Form parentForm, Type splashFormType, bool useFadeIn, bool useFadeOut)
        {
            ShowForm(parentForm, splashFormType, useFadeIn, useFadeOut, true);
        }

        /// <summary>Shows a new form of <paramref name="splashFormType"/>; if one is already up it stays
        /// (or an InvalidOperationException is thrown when <paramref name="throwExceptionIfAlreadyOpened"/>).</summary>
        public static void ShowForm(Form parentForm, Type splashFormType, bool useFadeIn, bool useFadeOut, bool throwExceptionIfAlreadyOpened)
        {
            lock (sync)
            {
                if (active != null && !active.form.IsDisposed)
                {
                    if (throwExceptionIfAlreadyOpened) throw new InvalidOperationException("A splash form is already shown.");
                    return;
                }
                Show(parentForm, (Form)Activator.CreateInstance(splashFormType));
            }
        }

        public static void CloseForm()
        {
            CloseForm(false);
        }

        public static void CloseForm(bool throwExceptionIfAlreadyClosed)
        {
            Form form;
            lock (sync)
            {
                form = active != null ? active.form : null;
                active = null;
            }
            if (form == null || form.IsDisposed)
            {
                if (throwExceptionIfAlreadyClosed) throw new InvalidOperationException("No splash form is shown.");
                return;
            }
            if (form.InvokeRequired) form.BeginInvoke((MethodInvoker)(() => CloseAndDispose(form)));
            else CloseAndDispose(form);
        }

        public static void CloseDefaultWaitForm()
        {
            CloseForm(false);
        }

        private static void Show(Form parentForm, Form form)
        {
            Rectangle area = parentForm != null && !parentForm.IsDisposed && parentForm.Visible
                ? parentForm.Bounds
                : Screen.PrimaryScreen.WorkingArea;
            form.StartPosition = FormStartPosition.Manual;
            form.Location = new Point(area.X + (area.Width - form.Width) / 2, area.Y + (area.Height - form.Height) / 2);
            form.TopMost = true;
            form.Show();
            // The caller goes on working on this thread; paint the form once now.
            form.Refresh();
            active = new SplashScreenManager(form);
        }

        private static void CloseAndDispose(Form form)
        {
            form.Close();
            form.Dispose();
        }
    }
}
