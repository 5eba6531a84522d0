// Stand-in for DevExpress (DevExpress.XtraBars.Alerter): not the vendor's library. AlertControl.Show
// pops a small caption/text window at the bottom right of the screen that closes itself after
// AutoFormDelay milliseconds; BeforeFormShow lets the caller adjust it first.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Alerter
{
    public enum AlertFormDisplaySpeed { Default, Slow, Fastest, Instant }

    public delegate void AlertFormEventHandler(object sender, AlertFormEventArgs e);

    public class AlertFormEventArgs : EventArgs
    {
        public AlertFormEventArgs(AlertForm alertForm)
        {
            AlertForm = alertForm;
        }

        public AlertForm AlertForm { get; private set; }
    }

    /// <summary>The window of one alert.</summary>
    public class AlertForm : Form
    {
        private readonly string caption, text, hotTrackedText;
        private readonly Image image;
        private readonly Font captionFont, textFont, hotTrackedFont;

        internal AlertForm(AlertControl owner, string caption, string text, string hotTrackedText, Image image)
        {
            this.caption = caption ?? string.Empty;
            this.text = text ?? string.Empty;
            this.hotTrackedText = hotTrackedText ?? string.Empty;
            this.image = image;
            captionFont = owner.AppearanceCaption.Options.UseFont ? owner.AppearanceCaption.Font : new Font(Control.DefaultFont, FontStyle.Bold);
            textFont = owner.AppearanceText.Options.UseFont ? owner.AppearanceText.Font : Control.DefaultFont;
            hotTrackedFont = owner.AppearanceHotTrackedText.Options.UseFont ? owner.AppearanceHotTrackedText.Font : Control.DefaultFont;

            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            TopMost = true;
            BackColor = SystemColors.Window;
            ForeColor = SystemColors.WindowText;
            ClientSize = new Size(320, 100);
            OpacityLevel = 0.8;
            Click += (s, e) => Close();
        }

        /// <summary>How opaque the alert is, 0 to 1.</summary>
        public double OpacityLevel { get { return Opacity; } set { Opacity = Math.Max(0d, Math.Min(1d, value)); } }

        protected override bool ShowWithoutActivation { get { return true; } }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.DrawRectangle(SystemPens.ControlDark, 0, 0, ClientSize.Width - 1, ClientSize.Height - 1);
            int x = 8;
            if (image != null)
            {
                int side = Math.Min(48, ClientSize.Height - 16);
                g.DrawImage(image, new Rectangle(x, 8, side, side));
                x += side + 8;
            }
            using (var brush = new SolidBrush(ForeColor))
            {
                float y = 8;
                g.DrawString(caption, captionFont, brush, new RectangleF(x, y, ClientSize.Width - x - 8, 40));
                y += g.MeasureString(caption, captionFont).Height + 4;
                g.DrawString(text, textFont, brush, new RectangleF(x, y, ClientSize.Width - x - 8, ClientSize.Height - y - 4));
                if (hotTrackedText.Length > 0)
                {
                    y += g.MeasureString(text, textFont, ClientSize.Width - x - 8).Height + 2;
                    g.DrawString(hotTrackedText, hotTrackedFont, Brushes.Blue, x, y);
                }
            }
        }
    }

    public class AlertControl : Component
    {
        private readonly AppearanceObject appearanceCaption = new AppearanceObject();
        private readonly AppearanceObject appearanceText = new AppearanceObject();
        private readonly AppearanceObject appearanceHotTrackedText = new AppearanceObject();
        private readonly List<AlertForm> shown = new List<AlertForm>();

        public AlertControl() { }

        public AlertControl(IContainer container) : this()
        {
            container?.Add(this);
        }

        public event AlertFormEventHandler BeforeFormShow;

        /// <summary>Milliseconds an alert stays up.</summary>
        public int AutoFormDelay { get; set; } = 7000;
        /// <summary>
        /// FormDisplaySpeed, AutoHeight and ShowPinButton are only stored in this stub: the alert
        /// appears at once at a fixed 320 by 100 size with no pin button. In DevExpress, the speed
        /// sets how fast the alert window animates in, AutoHeight fits the window's height to its
        /// content, and the pin button keeps the alert from closing by itself.
        /// </summary>
        public bool AutoHeight { get; set; }
        public AlertFormDisplaySpeed FormDisplaySpeed { get; set; }
        /// <summary>Most alerts shown at once (0 = no limit); the oldest closes first.</summary>
        public int FormMaxCount { get; set; }
        public bool ShowPinButton { get; set; } = true;
        public AppearanceObject AppearanceCaption { get { return appearanceCaption; } }
        public AppearanceObject AppearanceText { get { return appearanceText; } }
        public AppearanceObject AppearanceHotTrackedText { get { return appearanceHotTrackedText; } }

        public void Show(Form owner, string caption, string text, string hotTrackedText, Image image)
        {
            var form = new AlertForm(this, caption, text, hotTrackedText, image);
            BeforeFormShow?.Invoke(this, new AlertFormEventArgs(form));

            if (FormMaxCount > 0)
                while (shown.Count >= FormMaxCount) shown[0].Close();

            Rectangle area = (owner != null ? Screen.FromControl(owner) : Screen.PrimaryScreen).WorkingArea;
            int bottom = area.Bottom;
            foreach (AlertForm f in shown) bottom = Math.Min(bottom, f.Top);
            form.Location = new Point(area.Right - form.Width - 4, bottom - form.Height - 4);
            form.FormClosed += (s, e) => { shown.Remove(form); form.Dispose(); };
            shown.Add(form);

            var timer = new Timer { Interval = Math.Max(1, AutoFormDelay) };
            timer.Tick += (s, e) => { timer.Dispose(); if (!form.IsDisposed) form.Close(); };
            form.FormClosed += (s, e) => timer.Dispose();
            form.Show();
            timer.Start();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                foreach (AlertForm f in shown.ToArray()) f.Close();
            base.Dispose(disposing);
        }
    }
}
