namespace LanviRix.Forms.Controls.Buttons
{
    /// <summary>
    /// The close button of a form; it looks and behaves like ButtonMain (InitButton included).
    /// </summary>
    public class ButtonClose : ButtonMain
    {
    }
}
