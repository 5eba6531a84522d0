// Stand-in for DevExpress (DevExpress.XtraEditors: XtraForm, XtraMessageBox, FormShowMode,
// FormBorderEffect): not the vendor's library. XtraForm is a plain WinForms Form whose Appearance
// back and fore colours, when set, are applied to the form.
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public enum FormShowMode { Default, AfterInitialization }

    public enum FormBorderEffect { Default, None, Shadow, Glow }

    public class XtraForm : Form
    {
        private readonly AppearanceObject appearance = new AppearanceObject();

        public XtraForm()
        {
            appearance.Changed += (s, e) => ApplyAppearance();
        }

        public AppearanceObject Appearance { get { return appearance; } }

        /// <summary>Shadow or glow around a borderless form; kept, not drawn.</summary>
        public FormBorderEffect FormBorderEffect { get; set; }

        /// <summary>When the form is first shown; kept, a stand-in form always shows when asked.</summary>
        protected virtual FormShowMode ShowMode { get { return FormShowMode.Default; } }

        private void ApplyAppearance()
        {
            if (appearance.Options.UseBackColor && !appearance.BackColor.IsEmpty) BackColor = appearance.BackColor;
            if (appearance.Options.UseForeColor && !appearance.ForeColor.IsEmpty) ForeColor = appearance.ForeColor;
        }
    }

    public static class XtraMessageBox
    {
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(owner, text, caption, buttons, icon);
        }
    }
}
