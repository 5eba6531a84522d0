// Stand-in for DevExpress.XtraEditors.ColorEdit and ColorPickEdit (DevExpress WinForms editors).
// This is a stand-in, not the vendor library: a text box holding the colour's text (a known colour's
// name, else "R,G,B") with a swatch button beside it that opens the colour dialog. EditValue and
// Color are the colour; typing a name, "R,G,B" or "#RRGGBB" sets it.
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class ColorEdit : TextEdit
    {
        readonly Button swatch;

        public ColorEdit()
        {
            swatch = new Button { FlatStyle = FlatStyle.Flat, TabStop = false, Text = string.Empty };
            // The swatch button opens the standard WinForms ColorDialog here, whereas the
            // DevExpress ColorEdit drops down a popup of colour palettes from its edit button.
            swatch.Click += (s, e) => ChooseColor();
            Controls.Add(swatch);
            EditValue = Color.Empty;
            LayoutInner();
        }

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemColorEdit();

        public new RepositoryItemColorEdit Properties => (RepositoryItemColorEdit)base.Properties;

        public Color Color
        {
            get => EditValue is Color c ? c : Color.Empty;
            set => EditValue = value;
        }

        protected override object ParseEditValue(string text)
        {
            text = (text ?? string.Empty).Trim();
            if (text.Length == 0) return Color.Empty;
            try
            {
                if (text.StartsWith("#", StringComparison.Ordinal)) return ColorTranslator.FromHtml(text);
                string[] parts = text.Split(',');
                if (parts.Length == 3 || parts.Length == 4)
                {
                    int[] v = Array.ConvertAll(parts, p => int.Parse(p.Trim(), CultureInfo.InvariantCulture));
                    return parts.Length == 3 ? Color.FromArgb(v[0], v[1], v[2]) : Color.FromArgb(v[0], v[1], v[2], v[3]);
                }
                Color named = Color.FromName(text);
                if (named.IsKnownColor) return named;
            }
            catch (FormatException) { }
            catch (OverflowException) { }
            catch (ArgumentException) { }
            return EditValue;
        }

        protected override string FormatEditValue(object value)
        {
            if (!(value is Color c) || c.IsEmpty) return string.Empty;
            if (c.IsNamedColor) return c.Name;
            return c.A == 255
                ? string.Format(CultureInfo.InvariantCulture, "{0},{1},{2}", c.R, c.G, c.B)
                : string.Format(CultureInfo.InvariantCulture, "{0},{1},{2},{3}", c.A, c.R, c.G, c.B);
        }

        protected override void OnEditValueChanged(EventArgs e)
        {
            if (swatch != null) swatch.BackColor = Color.IsEmpty ? SystemColors.Control : Color.FromArgb(255, Color);
            base.OnEditValueChanged(e);
        }

        void ChooseColor()
        {
            if (Properties.ReadOnly) return;
            using (ColorDialog dialog = new ColorDialog { Color = Color, FullOpen = true })
                if (dialog.ShowDialog(FindForm()) == DialogResult.OK) Color = dialog.Color;
        }

        protected override void LayoutInner()
        {
            base.LayoutInner();
            if (swatch == null || InnerControl == null) return;
            int size = Math.Max(8, Height - 2 * BorderWidth - 2);
            swatch.SetBounds(Width - BorderWidth - 1 - size, BorderWidth + 1, size, size);
            InnerControl.Width = Math.Max(0, swatch.Left - InnerControl.Left - 2);
        }
    }

    /// <summary>
    /// Here it behaves exactly as ColorEdit, and only its Properties type differs. The DevExpress
    /// ColorPickEdit opens its own colour-picker drop-down instead.
    /// </summary>
    public class ColorPickEdit : ColorEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemColorPickEdit();

        public new RepositoryItemColorPickEdit Properties => (RepositoryItemColorPickEdit)base.Properties;
    }
}
