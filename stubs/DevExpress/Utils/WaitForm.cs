// Stand-in for DevExpress (DevExpress.XtraWaitForm: ProgressPanel, WaitForm;
// DevExpress.Utils.Animation.WaitingAnimatorType): not the vendor's library. ProgressPanel draws its
// caption and description with a simple busy marker; WaitForm is the base of wait forms.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Animation;
using DevExpress.XtraEditors;

namespace DevExpress.Utils.Animation
{
    public enum WaitingAnimatorType { Default, Ring, Line, LineTwo }
}

namespace DevExpress.XtraWaitForm
{
    /// <summary>A caption over a description with a busy marker beside them.</summary>
    public class ProgressPanel : Control
    {
        private readonly AppearanceObject appearance = new AppearanceObject();
        private readonly AppearanceObject appearanceCaption = new AppearanceObject();
        private readonly AppearanceObject appearanceDescription = new AppearanceObject();
        private string caption = "Please Wait";
        private string description = "Loading ...";

        public ProgressPanel()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            EventHandler repaint = (s, e) => Repaint();
            appearance.Changed += repaint;
            appearanceCaption.Changed += repaint;
            appearanceDescription.Changed += repaint;
        }

        public AppearanceObject Appearance { get { return appearance; } }
        public AppearanceObject AppearanceCaption { get { return appearanceCaption; } }
        public AppearanceObject AppearanceDescription { get { return appearanceDescription; } }

        public string Caption { get { return caption; } set { caption = value ?? string.Empty; Repaint(); } }

        /// <summary>The line under the caption; may be set from a worker thread.</summary>
        public string Description { get { return description; } set { if (value == description) return; description = value ?? string.Empty; Repaint(); } }

        /// <summary>
        /// WaitAnimationType and the animation settings below are only stored: OnPaint here never
        /// reads them and draws three still dots, whereas the DevExpress ProgressPanel animates its
        /// wait indicator.
        /// </summary>
        public WaitingAnimatorType WaitAnimationType { get; set; }
        public float AnimationSpeed { get; set; }
        public float AnimationAcceleration { get; set; }
        public int AnimationElementCount { get; set; }
        public int AnimationToTextDistance { get; set; }
        public int CaptionToDescriptionDistance { get; set; }
        public int LineAnimationElementHeight { get; set; }
        public ContentAlignment ContentAlignment { get; set; } = ContentAlignment.MiddleLeft;

        private void Repaint()
        {
            if (IsDisposed) return;
            if (InvokeRequired)
            {
                if (IsHandleCreated) BeginInvoke((MethodInvoker)Repaint);
                return;
            }
            Invalidate();
            Update();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Color back = appearance.Options.UseBackColor && !appearance.BackColor.IsEmpty ? appearance.BackColor : BackColor;
            e.Graphics.Clear(back);

            Font captionFont = appearanceCaption.Options.UseFont ? appearanceCaption.Font : new Font(Font.FontFamily, 12f);
            Font descriptionFont = appearanceDescription.Options.UseFont ? appearanceDescription.Font : Font;
            SizeF c = e.Graphics.MeasureString(caption, captionFont);
            SizeF d = e.Graphics.MeasureString(description, descriptionFont);
            float gap = CaptionToDescriptionDistance;
            float textHeight = c.Height + gap + d.Height;
            float textWidth = Math.Max(c.Width, d.Width);

            // The busy marker: a row of dots, drawn left of the text.
            int marker = (int)Math.Min(textHeight, 24f);
            float spacing = AnimationToTextDistance > 0 ? AnimationToTextDistance : 5;
            float total = marker + spacing + textWidth;
            float x = ContentAlignment == ContentAlignment.MiddleCenter || ContentAlignment == ContentAlignment.TopCenter || ContentAlignment == ContentAlignment.BottomCenter
                ? Math.Max(0, (ClientSize.Width - total) / 2) : 8;
            float y = Math.Max(0, (ClientSize.Height - textHeight) / 2);

            using (var markerBrush = new SolidBrush(Color.SteelBlue))
            {
                int dot = Math.Max(3, marker / 4);
                for (int i = 0; i < 3; i++)
                    e.Graphics.FillEllipse(markerBrush, x + i * (dot + 2), y + (textHeight - dot) / 2, dot, dot);
            }

            float tx = x + marker + spacing;
            Color fore = appearanceCaption.Options.UseForeColor && !appearanceCaption.ForeColor.IsEmpty ? appearanceCaption.ForeColor : ForeColor;
            using (var brush = new SolidBrush(fore))
            {
                e.Graphics.DrawString(caption, captionFont, brush, tx, y);
                e.Graphics.DrawString(description, descriptionFont, brush, tx, y + c.Height + gap);
            }
        }
    }

    /// <summary>Base of wait forms shown by SplashScreenManager.</summary>
    public class WaitForm : XtraForm
    {
        public WaitForm()
        {
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
        }

        public virtual void SetCaption(string caption) { }

        public virtual void SetDescription(string description) { }

        protected override bool ShowWithoutActivation { get { return true; } }
    }

    /// <summary>The plain wait form of ShowDefaultWaitForm: a ProgressPanel in a framed box.</summary>
    internal sealed class DefaultWaitForm : WaitForm
    {
        private readonly ProgressPanel panel = new ProgressPanel();

        public DefaultWaitForm()
        {
            ClientSize = new Size(260, 70);
            Padding = new Padding(1);
            BackColor = SystemColors.ControlDark;
            panel.Dock = DockStyle.Fill;
            panel.BackColor = SystemColors.Control;
            panel.ForeColor = SystemColors.ControlText;
            panel.Font = new Font("Tahoma", 8.25f);
            Controls.Add(panel);
        }

        public override void SetCaption(string caption) { panel.Caption = caption; }

        public override void SetDescription(string description) { panel.Description = description; }
    }
}
