/*
 * Asks the user to choose a sign-in status for one technician. The caller sets _TechnicianID
 * before the form loads, then reads _IsOK and _IsCheckout after it closes. On load the employee is
 * looked up, and the form closes at once with a message if none is found. Otherwise the name goes
 * into a gradient-painted label, and the form height is set from the label and whichever buttons
 * the Globals flags make visible.
 */
namespace LanviRix.Forms.Main
{
    using System;
    using System.Windows.Forms;
    using LanviRix.Forms.Base;
    using Tai.Core.Domain.Employees;
    using System.Drawing;
    using System.Drawing.Drawing2D;

    public partial class frmChangeStatusSignIn : frmBaseTool
    {
        private Employee _employeeSelected;
        public int _TechnicianID;
        /// <summary>
        /// Only the working and checkout buttons set this to true; the close button and the
        /// not-found path leave it false.
        /// </summary>
        public bool _IsOK = false;
        public bool _IsCheckout = false;
        private int _textHeight = 0;

        public frmChangeStatusSignIn()
        {
            InitializeComponent();
        }

        private void frmChangeStatusSignIn_Load(object sender, EventArgs e)
        {
            sbtnWorking.Visible = Globals.SignInStart;
            sbtnCheckout.Visible = Globals.SignInCheckOut;
            
            // The lookup runs here, so _TechnicianID must already be set when the form is shown.
            _employeeSelected = _Di._employeeService.Find(_TechnicianID);

            if (_employeeSelected ==  null)
            {
                new frmOK("Technician not found!!!", "").ShowDialog();
                this.Close();
                return;
            }

            lblTechnician.Text = DisplayName(_employeeSelected, false);
            using (Graphics graphics = this.CreateGraphics())
            {
                // Measured with a fixed Tahoma 22 bold font, 10 pixels narrower than the label;
                // the label only grows when this exceeds 60 and is never shrunk.
                this._textHeight = (int)graphics.MeasureString(lblTechnician.Text, new Font("Tahoma", 22, FontStyle.Bold),
                                                lblTechnician.Width - 10, StringFormat.GenericDefault).Height;
                if (this._textHeight > 60)
                {
                    lblTechnician.Height = this._textHeight;
                }
                
            }
            // Example: label height 60 with both buttons visible gives 125 + 60 + 80 + 80 = 345.
            int iHeight = 125 + lblTechnician.Height;
            iHeight += sbtnWorking.Visible ? (50 + 30) : 0;
            iHeight += sbtnCheckout.Visible ? (50 + 30) : 0;
            this.Height = iHeight;
        }

        private void sbtnCheckout_Click(object sender, EventArgs e)
        {
            this._IsCheckout = true;
            this._IsOK = true;
            this.Close();
        }

        private void sbtnWorking_Click(object sender, EventArgs e)
        {
            this._IsCheckout = false;
            this._IsOK = true;
            this.Close();
        }

        private void sbtnClose_Click(object sender, EventArgs e)
        {
            // _IsCheckout is left unchanged here, so callers should check _IsOK first.
            this._IsOK = false;
            this.Close();
        }

        private void lblTechnician_Paint(object sender, PaintEventArgs e)
        {
            // The gradient spans the clip rectangle, blending light, darker, then light again at
            // 45 degrees.
            LinearGradientBrush linearBrush = new LinearGradientBrush(e.ClipRectangle, Color.FromArgb(247, 233, 175),
                                               Color.FromArgb(247, 226, 142), 45.0F);

            ColorBlend interpolationColors = new ColorBlend(3);
            interpolationColors.Colors = new Color[] {Color.FromArgb(247, 233, 175), 
                                            Color.FromArgb(247, 226, 142),
                                            Color.FromArgb(247, 233, 175)};
            interpolationColors.Positions = new float[] { 0, 0.5f, 1 };
            linearBrush.InterpolationColors = interpolationColors;

            e.Graphics.FillRectangle(linearBrush, e.ClipRectangle);

            SolidBrush solid = new SolidBrush(Color.Black);
            StringFormat format = new StringFormat();
            format.Alignment = StringAlignment.Center;
            // Short text is centred vertically by integer arithmetic: label height 80 and font
            // height 20 give a top of 40 - 10 = 30. Text measured at 60 or more is drawn from the
            // top.
            if (this._textHeight < 60)
            {
                RectangleF rec = new RectangleF(0 - 0,
                       (lblTechnician.Height / 2 - lblTechnician.Font.Height / 2) - 0,
                       lblTechnician.Width, lblTechnician.Height);

                e.Graphics.DrawString(lblTechnician.Text, lblTechnician.Font, solid, rec, format);
            }
            else
            {
                RectangleF rec = new RectangleF(0 - 0,
                       0,
                       lblTechnician.Width, lblTechnician.Height);

                e.Graphics.DrawString(lblTechnician.Text, lblTechnician.Font, solid, rec, format);
            }
        }
    }
}
