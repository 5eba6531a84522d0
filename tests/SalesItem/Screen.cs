using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using LanviRix.DI;
using LanviRix.Forms;
using LanviRix.Tests.TaiCore;
using Ninject;

namespace LanviRix.Tests.SalesItem
{
    /// <summary>
    /// Starts the program's services once as frmRun and frmLoadData do (kernel, _Di, config, the
    /// Globals lists), and drives forms the way a user would: handlers called by name, the
    /// message loop pumped, and the program's own message boxes answered.
    /// </summary>
    internal static class Screen
    {
        private static bool _started;

        /// <summary>
        /// The file a file dialog opened by a handler is given (then Save / Open is pressed).
        /// </summary>
        public static string FileName;

        /// <summary>
        /// Answers another dialog of the program while a handler runs (called once it is shown).
        /// </summary>
        public static Action<Form> Dialog;

        /// <summary>
        /// The texts of the program's OK boxes answered so far.
        /// </summary>
        public static readonly System.Collections.Generic.List<string> Messages = new System.Collections.Generic.List<string>();

        public static void Start(DatabaseFixture database)
        {
            if (!_started)
            {
                PublicVariables.NinjectKernel.Load(new PreBinding());
                CompositionRoot.Initialize((StandardKernel)PublicVariables.NinjectKernel);
                _Di.initAllService();
                _started = true;
            }
            Globals.LoadConfig();
            Globals.DisableKeyboard = true;
            ReloadLists();
        }

        /// <summary>
        /// The program-wide lists as frmLoadData reads them.
        /// </summary>
        public static void ReloadLists()
        {
            Globals.Services = _Di._productService.GetList(" WHERE [Type] = 'service' ", "").ToList();
            Globals.ServiceCats = _Di._categoryService.GetList(" WHERE [Type] = 'service' ", "").ToList();
            Globals.Products = _Di._productService.GetList(" WHERE [Type] = 'product' ", "").ToList();
            Globals.ProductCats = _Di._categoryService.GetList(" WHERE [Type] = 'product' ", "").ToList();
        }

        /// <summary>
        /// Runs the message loop for a while (the forms load on a worker thread and Invoke back).
        /// </summary>
        public static void Pump(int milliseconds = 800)
        {
            var end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public static T Show<T>(T form) where T : Form
        {
            form.Show();
            Maximise(form);
            Pump();
            return form;
        }

        /// <summary>
        /// What a window manager does with a maximised window: it gets the screen's working area.
        /// Without one (Xvfb) Mono reads a shown window's state back from X as Normal, so the state
        /// the form was given is taken from Mono's own field.
        /// </summary>
        public static void Maximise(Form form)
        {
            var area = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea;
            var state = (FormWindowState)typeof(Form).GetField("window_state", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
            if (state == FormWindowState.Maximized && form.Bounds != area) form.Bounds = area;
        }

        public static object Call(object target, string method, params object[] args)
        {
            var type = target.GetType();
            var found = type.GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .Where(m => m.Name == method && m.GetParameters().Length == args.Length)
                .First(m => m.GetParameters().Select((p, i) => args[i] == null || p.ParameterType.IsInstanceOfType(args[i])).All(ok => ok));
            using (Answer())
            {
                try
                {
                    return found.Invoke(target, args);
                }
                catch (TargetInvocationException ex)
                {
                    throw ex.InnerException;
                }
                finally
                {
                    Pump(300);
                }
            }
        }

        public static void Click(object target, string handler)
        {
            Call(target, handler, target, EventArgs.Empty);
        }

        private static void Press(Form form, string handler)
        {
            form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { form, EventArgs.Empty });
        }

        public static T Get<T>(object target, string field)
        {
            var info = target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            return (T)info.GetValue(target);
        }

        public static void Set(object target, string field, object value)
        {
            target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).SetValue(target, value);
        }

        /// <summary>
        /// While it lives, the program's OK and Yes/No boxes are answered OK / Yes as they open and
        /// maximised windows fill the screen (a timer of the UI thread, so it also runs inside their
        /// modal loops).
        /// </summary>
        public static IDisposable Answer()
        {
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (var form in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (form.Visible) Maximise(form);
                    if (!form.Visible || !form.Modal) continue;
                    if (form is frmOK)
                    {
                        Messages.Add(Get<string>(form, "_message"));
                        Press(form, "sbtnOK_Click");
                    }
                    else if (form is frmYesNo) Press(form, "sbtnYes_Click");
                    else if (form.GetType().FullName.StartsWith("System.Windows.Forms.CommonDialog") && FileName != null)
                    {
                        // Mono's file dialog: the editable box is the file name.
                        form.Controls.OfType<ComboBox>().First(c => c.DropDownStyle != ComboBoxStyle.DropDownList).Text = FileName;
                        form.Controls.OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
                    }
                    else if (Dialog != null) Dialog(form);
                }
            };
            timer.Start();
            return new Stop(timer);
        }

        private class Stop : IDisposable
        {
            private readonly System.Windows.Forms.Timer _timer;

            public Stop(System.Windows.Forms.Timer timer) { _timer = timer; }

            public void Dispose()
            {
                _timer.Stop();
                _timer.Dispose();
            }
        }
    }
}
