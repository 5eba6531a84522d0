using DevExpress.XtraWaitForm;

namespace LanviRix.Forms
{
    /// <summary>
    /// The wait box shown while settings are saved or many bookings written
    /// (SplashScreenManager.ShowForm(this, typeof(LoaderScreen), ...)): a caption and a line of
    /// description with a busy marker. SplashScreenManager's SetWaitFormDescription changes the line.
    /// </summary>
    public partial class LoaderScreen : WaitForm
    {
        public LoaderScreen()
        {
            InitializeComponent();
        }

        public override void SetCaption(string caption)
        {
            base.SetCaption(caption);
            progressPanel1.Caption = caption;
        }

        public override void SetDescription(string description)
        {
            base.SetDescription(description);
            progressPanel1.Description = description;
        }
    }
}
