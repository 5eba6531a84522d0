using System;
using System.Windows.Forms;
using System.Globalization;
using System.Threading;
using LanviRix.Forms.Modules.Employees;
using LanviRix.Forms.Reports;

namespace LanviRix.Forms.Modules.Reports
{
    public partial class MDIReport : Base.frmBaseSmall
    {
        public MDIReport()
        {
            InitializeComponent();
            WindownState();
        }

        /// <summary>
        /// Returns true when a child form whose Name equals the given string is already open. Every
        /// other child is closed along the way, so at most the matching form is left, whatever the
        /// result.
        /// </summary>
        private bool FormIsActive(string name)
        {
            bool formNotOpen = false;
            foreach (Form childForm in MdiChildren)
            {
                // This compares against Form.Name, not the type. The string each handler passes
                // must match the Name the child form sets, or that report is reopened on every
                // click.
                if (childForm.Name == name)
                {
                    formNotOpen = true;
                }
                else
                {
                    childForm.Close();
                }
            }
            return formNotOpen;
        }

        private void MDIReport_Load(object sender, EventArgs e)
        {
            // Buttons are hidden only when all three hold: the user is not the owner, an employee
            // is logged in, and that employee is not a manager. If no employee login is set, every
            // button stays visible.
            if (Globals.IsOwner == false && Globals.IsEmployeeLogin != null && Globals.IsEmployeeLogin.Manager == false)
            {
                sbtnCustomer.Visible = sbtnExpense.Visible = sbtnProduct.Visible = sbtnService.Visible = sbtnTechTotal.Visible = false;
            }

            // The summary report opens by default on load, after the visibility rules have been
            // applied.
            if (FormIsActive("frmSumary") == false)
            {
                SetActiveItem(sbtnSumary);

                //Suspend Repaint Form to Panel Center
                SuspendUpdate.SuspendTN(this);

                //Show Form to Panel Center
                ShowForm(new frmSumary())
                    .Show();

                //Resume Repaint Form to Panel Center
                SuspendUpdate.ResumeTN(this);
            }
        }

        /// <summary>
        /// Attaches the child to this MDI container and sizes it to fill the area beside the button
        /// panel. MdiParent must be set before Show() so the child opens inside this form. For
        /// example, a 1024x768 parent with a 90-pixel pnRight gives a 1019x673 child.
        /// </summary>
        private Form ShowForm(Form frm)
        {
            frm.MdiParent = this;
            // The box is hidden so a report can only be left by picking another button or Close.
            frm.ControlBox = false;
            frm.Width = this.Width-5;
            frm.Height = this.Height - pnRight.Height - 5;
            return frm;
        }

        private void sbtnClose_Click(object sender, EventArgs e)
        {
            // Child forms are closed first so each one gets its own close events before the
            // culture changes and the container closes.
            foreach (Form childForm in MdiChildren)
            {
                childForm.Close();
            }

            var culture = (CultureInfo)CultureInfo.CurrentCulture.Clone();
            var ci = (CultureInfo)CultureInfo.CurrentUICulture.Clone();

            // Both cultures are set to en-US with Sunday as the first day of the week. The rest of
            // the UI thread then formats dates and week starts this way after the reports hub
            // closes.
            culture = new CultureInfo("en-US");
            ci = new CultureInfo("en-US");

            culture.DateTimeFormat.FirstDayOfWeek = DayOfWeek.Sunday;
            ci.DateTimeFormat.FirstDayOfWeek =DayOfWeek.Sunday;

            // This affects only the current thread, which is the UI thread running this handler.
            Thread.CurrentThread.CurrentCulture = culture;
            Thread.CurrentThread.CurrentUICulture = ci;
            this.Close();
        }

        /// <summary>
        /// Resets every SimpleButton in tableLayoutPanel2 to the Default style, then marks the
        /// given one with the Office2003 style as the selected report. Passing null leaves no
        /// button highlighted. A control that is not a SimpleButton would throw at the cast.
        /// </summary>
        private void SetActiveItem(Control controlActive)
        {
            foreach (var item in tableLayoutPanel2.Controls)
            {
                // Controls of any other type in the panel are skipped.
                if (item is DevExpress.XtraEditors.SimpleButton)
                    ((DevExpress.XtraEditors.SimpleButton)(item)).ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            }

            if (controlActive != null)
            {
                ((DevExpress.XtraEditors.SimpleButton)(controlActive)).ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            }
        }

        private void sbtnTechTotal_Click(object sender, EventArgs e)
        {
            // The check is done first so a click on the report already shown does not rebuild it
            // or reset its state.
            if (FormIsActive("frmClockInOut") == false)
            {
                SetActiveItem(sbtnTechTotal);

                //Suspend Repaint Form to Panel Center
                SuspendUpdate.SuspendTN(this);

                //Show Form to Panel Center
                ShowForm(new frmClockInOut())
                    .Show();

                //Resume Repaint Form to Panel Center
                SuspendUpdate.ResumeTN(this);
            }
        }

        private void sbtnSalary_Click(object sender, EventArgs e)
        {
            if (FormIsActive("frmPayroll") == false)
            {
                SetActiveItem(sbtnSalary);

                //Suspend Repaint Form to Panel Center
                SuspendUpdate.SuspendTN(this);

                //Show Form to Panel Center
                ShowForm(new frmPayroll())
                    .Show();

                //Resume Repaint Form to Panel Center
                SuspendUpdate.ResumeTN(this);
            }
        }

        private void sbtnTechPayroll_Click(object sender, EventArgs e)
        {
            if (FormIsActive("frmSalary") == false)
            {
                //Suspend Repaint Form to Panel Center
                SuspendUpdate.SuspendTN(this);

                //Show Form to Panel Center
                ShowForm(new frmSalary())
                    .Show();

                //Resume Repaint Form to Panel Center
                SuspendUpdate.ResumeTN(this);
            }
        }

        private void sbtnTechTotalSale_Click(object sender, EventArgs e)
        {
            if (FormIsActive("frmReport") == false)
            {
                //Suspend Repaint Form to Panel Center
                SuspendUpdate.SuspendTN(this);

                //Show Form to Panel Center
                ShowForm(new frmReport())
                    .Show();

                //Resume Repaint Form to Panel Center
                SuspendUpdate.ResumeTN(this);
            }
        }

        private void sbtnService_Click(object sender, EventArgs e)
        {
            if (FormIsActive("frmService") == false)
            {
                SetActiveItem(sbtnService);

                //Suspend Repaint Form to Panel Center
                SuspendUpdate.SuspendTN(this);

                //Show Form to Panel Center
                ShowForm(new frmService())
                    .Show();

                //Resume Repaint Form to Panel Center
                SuspendUpdate.ResumeTN(this);
            }
        }

        private void sbtnProduct_Click(object sender, EventArgs e)
        {
            if (FormIsActive("frmProduct") == false)
            {
                SetActiveItem(sbtnProduct);

                //Suspend Repaint Form to Panel Center
                SuspendUpdate.SuspendTN(this);

                //Show Form to Panel Center
                ShowForm(new frmProduct())
                    .Show();

                //Resume Repaint Form to Panel Center
                SuspendUpdate.ResumeTN(this);
            }
        }

        private void sbtnExpense_Click(object sender, EventArgs e)
        {
            if (FormIsActive("frmExpense") == false)
            {
                SetActiveItem(sbtnExpense);

                //Suspend Repaint Form to Panel Center
                SuspendUpdate.SuspendTN(this);

                //Show Form to Panel Center
                ShowForm(new frmExpense())
                    .Show();

                //Resume Repaint Form to Panel Center
                SuspendUpdate.ResumeTN(this);
            }
        }

        private void sbtnSumary_Click(object sender, EventArgs e)
        {
            if (FormIsActive("frmSumary") == false)
            {
                SetActiveItem(sbtnSumary);

                //Suspend Repaint Form to Panel Center
                SuspendUpdate.SuspendTN(this);

                ShowForm(new frmSumary())
                    .Show();

                //Resume Repaint Form to Panel Center
                SuspendUpdate.ResumeTN(this);
            }
        }

        private void sbtnCustomer_Click(object sender, EventArgs e)
        {
            if (FormIsActive("frmCustomer") == false)
            {
                SetActiveItem(sbtnCustomer);

                //Suspend Repaint Form to Panel Center
                SuspendUpdate.SuspendTN(this);

                // The name checked is "frmCustomer", so this form's Name must be that string for
                // the already-open check to find it.
                ShowForm(new frmCustomerReport())
                    .Show();

                //Resume Repaint Form to Panel Center
                SuspendUpdate.ResumeTN(this);
            }
        }

        private void sbtnServiceEmployee_Click(object sender, EventArgs e)
        {
            if (FormIsActive("frmServiceByEmployee") == false)
            {
                SetActiveItem(sbtnServiceEmployee);

                // Suspend repaint so the new child appears sized in one step.
                SuspendUpdate.SuspendTN(this);

                ShowForm(new frmServiceByEmployee())
                    .Show();


                // Resume repaint once the child is shown.
                SuspendUpdate.ResumeTN(this);
            }
        }

        private void sbtnDiscount_Click(object sender, EventArgs e)
        {
            if (FormIsActive("frmDiscount") == false)
            {
                SetActiveItem(sbtnDiscount);

                //Suspend Repaint Form to Panel Center
                SuspendUpdate.SuspendTN(this);

                ShowForm(new frmDiscount())
                    .Show();

                //Resume Repaint Form to Panel Center
                SuspendUpdate.ResumeTN(this);
            }
        }

        private void sbtnTicketSalary_Click(object sender, EventArgs e)
        {
            if (FormIsActive("frmTicket") == false)
            {
                SetActiveItem(sbtnTicketSalary);

                //Suspend Repaint Form to Panel Center
                SuspendUpdate.SuspendTN(this);

                //Show Form to Panel Center
                ShowForm(new frmTicket())
                    .Show();

                //Resume Repaint Form to Panel Center
                SuspendUpdate.ResumeTN(this);
            }
        }

        private void sbtnGiftCard_Click(object sender, EventArgs e)
        {
            if (FormIsActive("frmGiftCard") == false)
            {
                SetActiveItem(sbtnGiftCard);

                //Suspend Repaint Form to Panel Center
                SuspendUpdate.SuspendTN(this);

                //Show Form to Panel Center
                ShowForm(new frmGiftCard())
                    .Show();

                //Resume Repaint Form to Panel Center
                SuspendUpdate.ResumeTN(this);
            }
        }
    }
}
