// Stand-in for DevExpress.XtraEditors.BaseEdit (DevExpress WinForms editors).
// This is a stand-in, not the vendor library: a plain WinForms control that holds an edit value,
// raises EditValueChanged when it changes and carries the editor's Properties object. Most editors
// host a standard WinForms control inside (a TextBox, ComboBox, DateTimePicker, ...); its clicks,
// mouse and key events are raised as the editor's own.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class BaseEdit : Control
    {
        readonly RepositoryItem properties;
        readonly AppearanceApplier outerAppearance;
        AppearanceApplier innerAppearance;
        object editValue;
        Control inner;

        public BaseEdit()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.ResizeRedraw | ControlStyles.UserPaint
                | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            outerAppearance = new AppearanceApplier(this);
            properties = CreateRepositoryItem();
            properties.OwnerEdit = this;
            properties.PropertiesChanged += (s, e) => OnPropertiesChanged();
        }

        protected virtual RepositoryItem CreateRepositoryItem() => new RepositoryItem();

        public RepositoryItem Properties => properties;

        /// <summary>The layout control whose look the editor follows (kept, no effect here).</summary>
        public object StyleController { get; set; }

        /// <summary>The hint text of the editor.</summary>
        public string ToolTip { get; set; } = string.Empty;

        public virtual object EditValue
        {
            get => editValue;
            set => SetEditValue(value, true);
        }

        /// <summary>Stores the value; <paramref name="updateInner"/> shows it in the hosted control.</summary>
        internal void SetEditValue(object value, bool updateInner)
        {
            if (Equals(editValue, value)) return;
            editValue = value;
            if (updateInner) UpdateInnerFromEditValue();
            OnEditValueChanged(EventArgs.Empty);
        }

        /// <summary>Shows EditValue in the hosted control.</summary>
        protected virtual void UpdateInnerFromEditValue() { }

        public event EventHandler EditValueChanged;

        protected virtual void OnEditValueChanged(EventArgs e) => EditValueChanged?.Invoke(this, e);

        /// <summary>Properties (or one of their appearances) changed: apply them.</summary>
        protected virtual void OnPropertiesChanged()
        {
            ApplyAppearance();
            Invalidate();
        }

        protected virtual AppearanceObject[] GetAppearanceChain()
        {
            if (!Enabled) return new[] { properties.AppearanceDisabled, properties.Appearance };
            if (properties.ReadOnly) return new[] { properties.AppearanceReadOnly, properties.Appearance };
            return new[] { properties.Appearance };
        }

        protected virtual void ApplyAppearance()
        {
            AppearanceObject[] chain = GetAppearanceChain();
            outerAppearance.Apply(chain);
            innerAppearance?.Apply(chain);
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            ApplyAppearance();
        }

        #region hosted control

        protected Control InnerControl => inner;

        /// <summary>Replaces the hosted control, raising its input events as this editor's.</summary>
        internal void SetInnerControl(Control control)
        {
            if (inner != null)
            {
                Controls.Remove(inner);
                inner.Dispose();
            }
            inner = control;
            innerAppearance = control == null ? null : new AppearanceApplier(control);
            // Focus and the tab order go to the hosted control, not to this frame around it.
            SetStyle(ControlStyles.Selectable, control == null);
            if (control == null) return;
            control.Click += (s, e) => OnClick(Translate(e));
            control.DoubleClick += (s, e) => OnDoubleClick(Translate(e));
            control.MouseDown += (s, e) => OnMouseDown(Translate(e));
            control.MouseUp += (s, e) => OnMouseUp(Translate(e));
            control.MouseMove += (s, e) => OnMouseMove(Translate(e));
            control.MouseClick += (s, e) => OnMouseClick(Translate(e));
            control.MouseDoubleClick += (s, e) => OnMouseDoubleClick(Translate(e));
            control.KeyDown += (s, e) => OnKeyDown(e);
            control.KeyPress += (s, e) => OnKeyPress(e);
            control.KeyUp += (s, e) => OnKeyUp(e);
            Controls.Add(control);
            ApplyAppearance();
            LayoutInner();
        }

        MouseEventArgs Translate(MouseEventArgs e) => new MouseEventArgs(e.Button, e.Clicks, e.X + inner.Left, e.Y + inner.Top, e.Delta);

        EventArgs Translate(EventArgs e) => e is MouseEventArgs m ? Translate(m) : e;

        /// <summary>The border drawn around the hosted control (0 for none).</summary>
        internal int BorderWidth => properties.BorderStyle == BorderStyles.NoBorder || !DrawsBorder ? 0 : 1;

        protected virtual bool DrawsBorder => true;

        /// <summary>Places the hosted control inside the border, vertically centred when it keeps its own height.</summary>
        protected virtual void LayoutInner()
        {
            if (inner == null) return;
            int border = BorderWidth;
            int padding = border == 0 ? 0 : 2;
            Rectangle area = new Rectangle(border + padding, border, Math.Max(0, Width - 2 * (border + padding)), Math.Max(0, Height - 2 * border));
            int height = InnerKeepsHeight ? Math.Min(inner.PreferredSize.Height, area.Height) : area.Height;
            if (InnerKeepsHeight && inner is ComboBox) height = inner.Height;
            inner.SetBounds(area.X, area.Y + Math.Max(0, (area.Height - height) / 2), area.Width, height);
        }

        /// <summary>True when the hosted control sizes its own height (a one-line text box, a combo box).</summary>
        protected virtual bool InnerKeepsHeight => true;

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            LayoutInner();
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            LayoutInner();
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            if (inner != null && inner.CanFocus) inner.Focus();
        }

        /// <summary>Puts the input focus on the editor (its hosted control, when it has one).</summary>
        public new bool Focus() => inner != null ? inner.Focus() : base.Focus();

        protected override void Select(bool directed, bool forward)
        {
            if (inner != null) inner.Select();
            else base.Select(directed, forward);
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            Color back = inner != null && !BackColorIsSet ? inner.BackColor : BackColor;
            if (back.A < 255) base.OnPaintBackground(e);
            using (SolidBrush brush = new SolidBrush(back)) e.Graphics.FillRectangle(brush, ClientRectangle);
        }

        bool BackColorIsSet => AppearanceApplier.First(o => o.UseBackColor, GetAppearanceChain()) != null;

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (BorderWidth > 0)
                ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
        }

        #endregion
    }
}
