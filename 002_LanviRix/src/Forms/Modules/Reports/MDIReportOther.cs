/*
 * Acts as a report hub hosted as an MDI container: each button in the strip opens one report form
 * as an MDI child sized to fill the area above the button panel. Each click handler first calls
 * FormIsActive, which closes every other open child. Only if the requested form is not already
 * open does the handler highlight its button with SetActiveItem and create the form through
 * ShowForm. Closing the hub closes all children and resets the thread cultures. The class also
 * carries a Triple DES Encrypt and Decrypt pair that work as inverses over Base64 text.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Management;
using LanviRix.Forms.Properties;
using System.Security.Cryptography;
using LanviRix.Forms.Modules.Employees;
using DevExpress.XtraEditors;


namespace LanviRix.Forms.Modules.Reports
{
    public partial class MDIReportOther : LanviRix.Forms.Base.frmBaseSmall
    {
        public MDIReportOther()
        {
            InitializeComponent();
            // WindownState runs after InitializeComponent, so the designer-built controls already
            // exist when it is called.
            WindownState();
        }

        /// <summary>
        /// Returns true if any MDI child has the given Name, and closes every child whose Name
        /// differs, so at most the matching forms stay open. For example, with children frmProduct
        /// and frmExpense and name "frmExpense", frmProduct is closed and true is returned. With no
        /// children the result is false.
        /// </summary>
        private bool FormIsActive(string name)
        {
            bool active = false;

            foreach (Form frm in this.MdiChildren)
            {
                if (frm.Name == name)
                {
                    active = true;
                }
                else
                {
                    frm.Close();
                }
            }

            return active;
        }

        /// <summary>
        /// Five report buttons are hidden only when the user is not the owner, an employee login
        /// exists and that employee is not a manager. If IsEmployeeLogin is null, every button
        /// stays visible.
        /// </summary>
        private void MDIReportOther_Load(object sender, EventArgs e)
        {
            if (!Globals.IsOwner && Globals.IsEmployeeLogin != null && !Globals.IsEmployeeLogin.Manager)
            {
                sbtnTechTotal.Visible = sbtnService.Visible = sbtnProduct.Visible = sbtnCustomer.Visible = sbtnExpense.Visible = false;
            }
        }

        /// <summary>
        /// Makes the form an MDI child of this hub and sizes it, but does not show it; it returns
        /// the same form so callers can chain Show. With a 1024 by 768 hub and a 60 pixel pnRight,
        /// the child becomes 1019 by 703.
        /// </summary>
        private Form ShowForm(Form frm)
        {
            frm.MdiParent = this;
            frm.ControlBox = false;
            
            frm.Width = this.Width - 5;
            frm.Height = this.Height - pnRight.Height - 5;

            return frm;
        }

        /// <summary>
        /// Every child is closed before the cultures are changed and the hub closes.
        /// </summary>
        private void sbtnClose_Click(object sender, EventArgs e)
        {
            foreach (Form frm in this.MdiChildren)
                frm.Close();

            var globCulture = (System.Globalization.CultureInfo)System.Globalization.CultureInfo.CurrentCulture.Clone();
            var globUICulture = (System.Globalization.CultureInfo)System.Globalization.CultureInfo.CurrentUICulture.Clone();

            globCulture = new System.Globalization.CultureInfo("en-US");
            globUICulture = new System.Globalization.CultureInfo("en-US");

            // Both cultures are set to en-US with Sunday as the first day of the week and assigned
            // to the current thread, so later date formatting on this thread uses them.
            globCulture.DateTimeFormat.FirstDayOfWeek = DayOfWeek.Sunday;
            globUICulture.DateTimeFormat.FirstDayOfWeek = DayOfWeek.Sunday;

            System.Threading.Thread.CurrentThread.CurrentCulture = globCulture;
            System.Threading.Thread.CurrentThread.CurrentUICulture = globUICulture;

            Close();
        }

        /// <summary>
        /// All SimpleButtons in tableLayoutPanel2 are reset to the Default style before the chosen
        /// one gets Office2003, so only one button looks active. A null argument just clears the
        /// highlight; any non-null argument must be a SimpleButton or the cast throws.
        /// </summary>
        private void SetActiveItem(Control controlActive)
        {
            foreach (Control control in tableLayoutPanel2.Controls)
            {
                if (control is DevExpress.XtraEditors.SimpleButton)
                    ((DevExpress.XtraEditors.SimpleButton)control).ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            }

            if (controlActive != null)
                ((DevExpress.XtraEditors.SimpleButton)controlActive).ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
        }

        /// <summary>
        /// The same pattern is used by each report button: if the named form is open, nothing
        /// happens; otherwise other children are closed, the button is highlighted, and the new
        /// form is shown between the SuspendTN and ResumeTN calls on this hub.
        /// </summary>
        private void sbtnTechTotal_Click(object sender, EventArgs e)
        {
            if (!FormIsActive("frmClockInOut"))
            {
                SetActiveItem(sbtnTechTotal);
                LanviRix.Forms.SuspendUpdate.SuspendTN(this);
                ShowForm(new frmClockInOut()).Show();
                LanviRix.Forms.SuspendUpdate.ResumeTN(this);
            }
        }

        private void sbtnSalary_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// This handler and the next one open their forms without calling SetActiveItem, so the
        /// current button highlight is left unchanged.
        /// </summary>
        private void sbtnTechPayroll_Click(object sender, EventArgs e)
        {
            if (!FormIsActive("frmSalary"))
            {
                LanviRix.Forms.SuspendUpdate.SuspendTN(this);
                ShowForm(new frmSalary()).Show();
                LanviRix.Forms.SuspendUpdate.ResumeTN(this);
            }
        }

        private void sbtnTechTotalSale_Click(object sender, EventArgs e)
        {
            if (!FormIsActive("frmReport"))
            {
                LanviRix.Forms.SuspendUpdate.SuspendTN(this);
                ShowForm(new LanviRix.Forms.Reports.frmReport()).Show();
                LanviRix.Forms.SuspendUpdate.ResumeTN(this);
            }
        }

        private void sbtnService_Click(object sender, EventArgs e)
        {
            if (!FormIsActive("frmService"))
            {
                SetActiveItem(sbtnService);
                LanviRix.Forms.SuspendUpdate.SuspendTN(this);
                ShowForm(new frmService()).Show();
                LanviRix.Forms.SuspendUpdate.ResumeTN(this);
            }
        }

        private void sbtnProduct_Click(object sender, EventArgs e)
        {
            if (!FormIsActive("frmProduct"))
            {
                SetActiveItem(sbtnProduct);
                LanviRix.Forms.SuspendUpdate.SuspendTN(this);
                ShowForm(new frmProduct()).Show();
                LanviRix.Forms.SuspendUpdate.ResumeTN(this);
            }
        }

        private void sbtnExpense_Click(object sender, EventArgs e)
        {
            if (!FormIsActive("frmExpense"))
            {
                SetActiveItem(sbtnExpense);
                LanviRix.Forms.SuspendUpdate.SuspendTN(this);
                ShowForm(new frmExpense()).Show();
                LanviRix.Forms.SuspendUpdate.ResumeTN(this);
            }
        }

        private void sbtnSumary_Click(object sender, EventArgs e)
        {
        }

        private void sbtnCustomer_Click(object sender, EventArgs e)
        {
            if (!FormIsActive("frmCustomer"))
            {
                SetActiveItem(sbtnCustomer);
                LanviRix.Forms.SuspendUpdate.SuspendTN(this);
                ShowForm(new frmCustomerReport()).Show();
                LanviRix.Forms.SuspendUpdate.ResumeTN(this);
            }
        }

        private void sbtnServiceEmployee_Click(object sender, EventArgs e)
        {
            if (!FormIsActive("frmServiceByEmployee"))
            {
                SetActiveItem(sbtnServiceEmployee);
                LanviRix.Forms.SuspendUpdate.SuspendTN(this);
                ShowForm(new frmServiceByEmployee()).Show();
                LanviRix.Forms.SuspendUpdate.ResumeTN(this);
            }
        }

        private void sbtnDiscount_Click(object sender, EventArgs e)
        {
            if (!FormIsActive("frmDiscount"))
            {
                SetActiveItem(sbtnDiscount);
                LanviRix.Forms.SuspendUpdate.SuspendTN(this);
                ShowForm(new frmDiscount()).Show();
                LanviRix.Forms.SuspendUpdate.ResumeTN(this);
            }
        }

        private void sbtnTicketSalary_Click(object sender, EventArgs e)
        {
            if (!FormIsActive("frmTicket"))
            {
                SetActiveItem(sbtnTicketSalary);
                LanviRix.Forms.SuspendUpdate.SuspendTN(this);
                ShowForm(new frmTicket()).Show();
                LanviRix.Forms.SuspendUpdate.ResumeTN(this);
            }
        }

        private void sbtnGiftCard_Click(object sender, EventArgs e)
        {
            if (!FormIsActive("frmGiftCard"))
            {
                SetActiveItem(sbtnGiftCard);
                LanviRix.Forms.SuspendUpdate.SuspendTN(this);
                ShowForm(new frmGiftCard()).Show();
                LanviRix.Forms.SuspendUpdate.ResumeTN(this);
            }
        }

        private void sbtnTicketDeleted_Click(object sender, EventArgs e)
        {
            if (!FormIsActive("frmDeleteTicket"))
            {
                SetActiveItem(sbtnTicketDeleted);
                LanviRix.Forms.SuspendUpdate.SuspendTN(this);
                ShowForm(new frmDeleteTicket()).Show();
                LanviRix.Forms.SuspendUpdate.ResumeTN(this);
            }
        }
        /// <summary>
        /// The key is the MD5 hash of the UTF-8 key text, giving 16 bytes, which Triple DES takes
        /// as a two-part key. ECB mode with the provider's default padding must match Encrypt
        /// exactly, or decryption fails and null is returned.
        /// </summary>
        public string Decrypt(string encodedText, string key)
        {
            try
            {
                TripleDESCryptoServiceProvider tDes = new TripleDESCryptoServiceProvider();
                tDes.Key = new MD5CryptoServiceProvider().ComputeHash(System.Text.Encoding.UTF8.GetBytes(key));
                tDes.Mode = System.Security.Cryptography.CipherMode.ECB;
                byte[] buffer = Convert.FromBase64String(encodedText);
                return System.Text.Encoding.UTF8.GetString(tDes.CreateDecryptor().TransformFinalBlock(buffer, 0, buffer.Length));
            }
            catch (Exception)
            {
                // On any failure, such as bad Base64, a wrong key or bad padding, null is
                // returned instead of an exception being thrown.
                return null;
            }
        }

        /// <summary>
        /// Encodes the source as UTF-8, encrypts it with the same MD5-derived key and ECB mode as
        /// Decrypt, and returns Base64. Unlike Decrypt, any exception is passed on to the caller. A
        /// 5-byte input pads to one 8-byte block, giving 12 Base64 characters; an 8-byte input
        /// gains a full padding block, giving 16 bytes and 24 characters.
        /// </summary>
        public string Encrypt(string source, string key)
        {
            byte[] key_bytes;
            key_bytes = new MD5CryptoServiceProvider().ComputeHash(System.Text.Encoding.UTF8.GetBytes(key));
            TripleDESCryptoServiceProvider tDes = new TripleDESCryptoServiceProvider();

            tDes.Key = key_bytes;
            tDes.Mode = System.Security.Cryptography.CipherMode.ECB;
            Byte[] Buffer = System.Text.Encoding.UTF8.GetBytes(source);
            return Convert.ToBase64String(tDes.CreateEncryptor().TransformFinalBlock(Buffer, 0, Buffer.Length));
        }
    }
}
