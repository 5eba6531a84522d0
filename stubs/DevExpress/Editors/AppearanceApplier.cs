// Part of the DevExpress stand-in (DevExpress.XtraEditors), not the vendor library: puts the
// colours and font of an editor's appearance objects onto a WinForms control. The first appearance
// in the chain whose Options.Use* flag is on wins; a value put on before and no longer set is reset.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    internal sealed class AppearanceApplier
    {
        readonly Control target;
        bool backSet, foreSet, fontSet;

        public AppearanceApplier(Control target) { this.target = target; }

        public static AppearanceObject First(Func<AppearanceOptions, bool> use, params AppearanceObject[] chain)
        {
            foreach (AppearanceObject appearance in chain)
                if (appearance != null && use(appearance.Options)) return appearance;
            return null;
        }

        public static HorzAlignment HAlignment(params AppearanceObject[] chain)
        {
            foreach (AppearanceObject appearance in chain)
                if (appearance != null && appearance.Options.UseTextOptions && appearance.TextOptions.HAlignment != HorzAlignment.Default)
                    return appearance.TextOptions.HAlignment;
            return HorzAlignment.Default;
        }

        public static VertAlignment VAlignment(params AppearanceObject[] chain)
        {
            foreach (AppearanceObject appearance in chain)
                if (appearance != null && appearance.Options.UseTextOptions && appearance.TextOptions.VAlignment != VertAlignment.Default)
                    return appearance.TextOptions.VAlignment;
            return VertAlignment.Default;
        }

        public void Apply(params AppearanceObject[] chain)
        {
            AppearanceObject back = First(o => o.UseBackColor, chain);
            if (back != null && !back.BackColor.IsEmpty)
            {
                try { target.BackColor = back.BackColor; backSet = true; }
                catch (ArgumentException) { } // a control that cannot take a transparent colour
            }
            else if (backSet) { target.ResetBackColor(); backSet = false; }

            AppearanceObject fore = First(o => o.UseForeColor, chain);
            if (fore != null && !fore.ForeColor.IsEmpty) { target.ForeColor = fore.ForeColor; foreSet = true; }
            else if (foreSet) { target.ResetForeColor(); foreSet = false; }

            AppearanceObject font = First(o => o.UseFont, chain);
            if (font != null) { target.Font = font.GetFont(); fontSet = true; }
            else if (fontSet) { target.ResetFont(); fontSet = false; }
        }

        public static ContentAlignment ToContentAlignment(HorzAlignment h, VertAlignment v, ContentAlignment fallback)
        {
            if (h == HorzAlignment.Default && v == VertAlignment.Default) return fallback;
            int column = h == HorzAlignment.Near ? 0 : h == HorzAlignment.Far ? 2 : h == HorzAlignment.Center ? 1 : ColumnOf(fallback);
            int row = v == VertAlignment.Top ? 0 : v == VertAlignment.Bottom ? 2 : v == VertAlignment.Center ? 1 : RowOf(fallback);
            return (ContentAlignment)(1 << (row * 4 + column));
        }

        static int ColumnOf(ContentAlignment a)
        {
            int bit = 0;
            while ((1 << bit) != (int)a) bit++;
            return bit % 4;
        }

        static int RowOf(ContentAlignment a)
        {
            int bit = 0;
            while ((1 << bit) != (int)a) bit++;
            return bit / 4;
        }
    }
}
