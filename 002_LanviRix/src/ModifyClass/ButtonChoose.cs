using LanviRix.Forms.Controls.Buttons;

namespace LanviRix.ModifyClass
{
    /// <summary>
    /// One background sample in frmChangeButton. The samples show their own backgrounds, so the
    /// designer leaves InitButton off on them; otherwise it is a ButtonMain.
    /// </summary>
    public class ButtonChoose : ButtonMain
    {
    }
}
