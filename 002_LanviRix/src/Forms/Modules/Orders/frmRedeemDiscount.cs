/*
 * Shows a customer's reward balance and member discount and lets the user toggle redeeming either
 * one, returning the choices through the public flags. The caller sets _Customer, and may preset
 * _UsedReward and _UsedDiscount, before showing the form. Load fills the labels and enables each
 * button from the customer and the Globals settings. Each toggle click flips its flag, restyles
 * its button and closes the form once no other choice remains. The caller then reads the flags.
 */
using DevExpress.XtraEditors;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace LanviRix.Forms.Modules.Orders
{
    public partial class frmRedeemDiscount : LanviRix.Forms.Base.frmBaseTool
    {
        /// <summary>
        /// Must be assigned before the form loads, because Load reads it without a null check.
        /// </summary>
        public Tai.Core.Domain.Customers.Customer _Customer;
        /// <summary>
        /// Both flags are inputs and outputs: preset values restyle the buttons on load, and the
        /// final values are read after the form closes.
        /// </summary>
        public bool _UsedDiscount = false;
        public bool _UsedReward = false;
        /// <summary>
        /// Set only by the Exit button, so the caller can tell Exit apart from Enter, which leaves
        /// it false.
        /// </summary>
        public bool _IsExit = false;
		
        public frmRedeemDiscount()
        {
            InitializeComponent();
        }

        private void frmRedeemDiscount_Load(object sender, EventArgs e)
        {
            // A null balance counts as 0, which leaves Redeem disabled; a balance of 1234.5 shows
            // as "$1,234.50".
            decimal totalReward = _Customer.DiscountPatron ?? 0;
            lblRedeemRewardMoney.Text = string.Format("${0:#,##0.00}", totalReward);
            lblRedeemDiscount.Text = "Discount not available";
            lblRedeemDiscountMoney.Text = "";
            sbtnRedeem.Enabled = totalReward > 0;

            //Reward member discount
            if (Globals.RewardDiscountEnable && Globals.RewardDiscountPoint > 0 &&  Globals.RewardDiscountMoney > 0)
            {
                // The discount is offered only when it has not been used and the customer's total
                // meets the threshold; a total of 50 against a threshold of 50 qualifies.
                if (!_Customer.IsUsedRewardDiscount && _Customer.TotalMonenRewardDiscount >= Globals.RewardDiscountMoney)
                {
                    sbtnDiscount.Enabled = true;
                    lblRedeemDiscount.Text = "Available Discount:";
                    // The VIP value is used only when it is positive; otherwise the regular value
                    // applies. In percent mode, 5 shows as "5.00%".
                    if (_Customer.VIP && Globals.RewardDiscountPointVIP > 0)
                    {
                        if (Globals.RewardDiscountPercent)
                            lblRedeemDiscountMoney.Text = string.Format("{0:0.00}%", Globals.RewardDiscountPointVIP);
                        else
                            lblRedeemDiscountMoney.Text = string.Format("${0:#,##0.00}", Globals.RewardDiscountPointVIP);
                    }
                    else
                    {
                        if (Globals.RewardDiscountPercent)
                            lblRedeemDiscountMoney.Text = string.Format("{0:0.00}%", Globals.RewardDiscountPoint);
                        else
                            lblRedeemDiscountMoney.Text = string.Format("${0:#,##0.00}", Globals.RewardDiscountPoint);
                    }
                }
            }

            // Preset flags only restyle the buttons here; Enter stays disabled until a click.
            if (_UsedReward)
            {
                sbtnRedeem.Appearance.BackColor = Color.Green;
                sbtnRedeem.Appearance.BorderColor = Color.Black;
            }

            if (_UsedDiscount)
            {
                sbtnDiscount.Appearance.BackColor = Color.Green;
                sbtnDiscount.Appearance.BorderColor = Color.Black;
            }
        }

        private void sbtnDiscount_Click(object sender, EventArgs e)
        {
            if (_UsedDiscount)
            {
                _UsedDiscount = false;
                sbtnDiscount.Appearance.BackColor = Color.LightGreen;
                sbtnDiscount.Appearance.BorderColor = Color.Transparent;
            }
            else
            {
                _UsedDiscount = true;
                sbtnDiscount.Appearance.BackColor = Color.Green;
                sbtnDiscount.Appearance.BorderColor = Color.Black;

                // With both benefits chosen there is nothing left to pick, so the form closes.
                if(_UsedReward == true)                
                    this.Close();
            }

            sbtnEnter.Enabled = _UsedDiscount || _UsedReward;

            // Also closes when the reward option was never available.
            if(_UsedDiscount == true && sbtnRedeem.Enabled == false)
                this.Close();
        }

        private void sbtnRedeem_Click(object sender, EventArgs e)
        {
            if (_UsedReward)
            {
                _UsedReward = false;
                sbtnRedeem.Appearance.BackColor = Color.LightGreen;
                sbtnRedeem.Appearance.BorderColor = Color.Transparent;
            }
            else
            {
                _UsedReward = true;
                sbtnRedeem.Appearance.BackColor = Color.Green;
                sbtnRedeem.Appearance.BorderColor = Color.Black;

                if (_UsedDiscount == true)
                    this.Close();
            }

            sbtnEnter.Enabled = _UsedDiscount || _UsedReward;

            // Closes when the discount option is unavailable, leaving no second choice to make.
            if (_UsedReward == true && sbtnDiscount.Enabled == false)
                this.Close();
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            this.Close();
            
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            _IsExit = true;
            this.Close();
        }
    }
}
