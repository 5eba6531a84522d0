using LanviRix.Models.Entity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Tai;

namespace LanviRix.Forms.Modules.Employees
{
    /// <summary>
    /// Lists every role with a tick box. OK returns the ticked role codes in RoleIDs; closing
    /// leaves RoleIDs empty.
    /// </summary>
    public partial class frmRole : Base.frmBaseSmall
    {
        /// <summary>
        /// The codes (PermisionView.Value) of the ticked roles.
        /// </summary>
        public List<string> RoleIDs = new List<string>();

        public frmRole()
        {
            InitializeComponent();
            FormBorderStyle = FormBorderStyle.None;
        }

        private void frmRole_Load(object sender, EventArgs e)
        {
            gridRole.DataSource = PermissionRole.DropDownPermission();
            gridView1.ClearSelection();
        }

        private void sbtnOK_Click(object sender, EventArgs e)
        {
            RoleIDs = gridView1.GetSelectedRows().Where(i => i >= 0)
                .Select(i => gridView1.GetRowCellValue(i, gridView1.Columns[0]).GetString())
                .Where(i => i.HasValue()).ToList();
            Close();
        }

        private void sbtnClose_Click(object sender, EventArgs e)
        {
            RoleIDs = new List<string>();
            Close();
        }
    }
}
