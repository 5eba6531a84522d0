namespace LanviRix.Forms.Modules.Orders
{
    /// <summary>
    /// Recharges an existing gift card: the same screen as frmNewGiftCard, for a code that must
    /// already exist. The amount is added to the card when the ticket is saved.
    /// </summary>
    public class frmRechareGiftCard : frmNewGiftCard
    {
        public frmRechareGiftCard()
        {
            _recharge = true;
            Name = "frmRechareGiftCard";
        }
    }
}
