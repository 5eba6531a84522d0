using System;
using System.Collections.Generic;
using System.Linq;
using LanviRix.Forms.Base;
using LanviRix.Models.Entity.Sync;
using Tai.Core.Domain.Messages;

namespace LanviRix.Forms.Modules.Appointments
{
    /// <summary>
    /// The online bookings taken from the website (typeFilter "online"): one "sync_appointment"
    /// message per booking saved by the book's sync, newest first. Bookings of listSync (the
    /// current fetch, not yet saved) are listed above them.
    /// </summary>
    public partial class frmSync : frmBaseTool
    {
        public List<AppointmentSync> listSync = new List<AppointmentSync>();
        public string typeFilter = "";

        public frmSync()
        {
            InitializeComponent();
        }

        private void frmSync_Load(object sender, EventArgs e)
        {
            var rows = (listSync ?? new List<AppointmentSync>()).Select(i => new Message
            {
                Name = "Website",
                Content = string.Format("{0:G}\nCustomer {1} {2}\nTechnician {3}", i.StartDate, i.FirstName, i.LastName, i.Initials),
                CreatedDate = i.CreatedDate
            }).ToList();
            if (typeFilter == "online")
            {
                rows.AddRange(_Di._messageService.GetList(" WHERE [Url] = 'sync_appointment' ", " ORDER BY [CreatedDate] DESC "));
            }
            gcSync.DataSource = rows;
        }

        private void sbtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
