using DevExpress.XtraEditors;

namespace LanviRix.Forms.Controls.Buttons
{
    /// <summary>
    /// The program's button. With InitButton set it takes, when it is created, the button
    /// background the owner chose in frmChangeButton (Globals.ButtonBackgroundImage), if one was
    /// chosen; without it the button keeps the look its designer gave it.
    /// </summary>
    public class ButtonMain : SimpleButton
    {
        public bool InitButton { get; set; }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (InitButton && Globals.ButtonBackgroundImage != null)
            {
                BackgroundImage = Globals.ButtonBackgroundImage;
            }
        }
    }
}
