/*
 * Replaces the default form icon with one loaded from the application's resources.
 */
namespace LanviRix.Helpers
{
    using DevExpress.XtraEditors;
    using Tai.Core.Utilities;
    using System.Drawing;
    using System.Reflection;
    using System.Windows.Forms;

    public static class FormUtils
    {
        public static void SetDefaultIcon()
        {
            Icon defaultIcon = Icon.ExtractAssociatedIcon(DirFile.GetRootPath("\\Resources\\nails-icon-large.ico"));
            // Sets XtraForm's private static defaultIcon field by reflection and falls back to
            // Form's field if that throws; a failed icon load above is not caught here.
            try
            {
                typeof(XtraForm).GetField("defaultIcon", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, defaultIcon);
            }
            catch
            {
                typeof(Form).GetField("defaultIcon", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, defaultIcon);
            }
        }
    }
}
