namespace LanviRix.Forms.Modules.Clovers
{
    /// <summary>
    /// The Clover window of a pay display on USB: the same window and connection as frmPayment,
    /// chosen when the saved configuration says the display is on USB.
    /// </summary>
    public class frmPaymentUSB : frmPayment
    {
        public frmPaymentUSB()
        {
            Name = "frmPaymentUSB";
            Text = "Clover USB";
        }
    }
}
