using System;
using System.Linq;
using LanviRix.Forms.Base;

namespace LanviRix.Forms.Modules.Appointments
{
    /// <summary>
    /// The waiting-list log: the "signin" messages written when customers sign in, newest first.
    /// A message is removed when its sign-in is handed to a technician, so the log holds the
    /// sign-ins still waiting.
    /// </summary>
    public partial class frmSignInLog : frmBaseTool
    {
        public frmSignInLog()
        {
            InitializeComponent();
        }

        private void frmSignInLog_Load(object sender, EventArgs e)
        {
            gcLog.DataSource = _Di._messageService.GetList(" WHERE [Url] = 'signin' ", " ORDER BY [CreatedDate] DESC ").ToList();
        }

        private void sbtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
