using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraLayout.Utils;
using LanviRix.Models.Entity;
using Tai;

namespace LanviRix.Forms.Modules.Appointments
{
    public partial class CustomAppointmentForm : Base.frmBaseSmall
    {
        /// <summary>
        /// Shows the notes of the booking's customer (_customerID), newest first.
        /// </summary>
        private void LoadNote()
        {
            var id = _customerID;
            gridNote.DataSource = id > 0
                ? _Di._customerNoteService.GetList(i => i.CustomerID == id).OrderByDescending(i => i.Id)
                    .Select(i => new CustomerNoteView { ID = i.Id, Time = "{0:g}".SafeFormat(i.CreatedDate), Note = i.Note }).ToList()
                : new List<CustomerNoteView>();
        }

        /// <summary>
        /// Opens the service picker for the current technician (_employeeID). What is picked goes
        /// to that technician's row still without a service (the one Add technician or a new
        /// booking made); otherwise it becomes a new row starting where the technician's last row
        /// ends. A row lasts the services' work time, or 15 minutes when they have none.
        /// </summary>
        private void sbtnAddService_Click(object sender, EventArgs e)
        {
            if (_employeeID <= 0) return;

            _Form.frmChooseService.Reset();
            _Form.frmChooseService._employeeID = _employeeID;
            _Form.frmChooseService._employeeCreatedID = _employeeID;
            _Form.frmChooseService._appointmentID = _appID;
            _Form.frmChooseService.sbtnAddTech.Visible = false;
            _Form.frmChooseService.layoutControlItem13.Visibility = LayoutVisibility.Never;
            _Form.frmChooseService.ShowDialog();
            if (!_Form.frmChooseService._isOK) return;

            foreach (var chosen in _Form.frmChooseService._appointmentDetail)
            {
                var employeeID = chosen.EmployeeID ?? _employeeID;
                var pIds = chosen.PID.SplitSafe(",").Select(i => i.ToInt()).Where(i => i > 0).ToList();
                if (!pIds.Any()) continue;
                var products = _Di._productService.GetList(String.Format(" WHERE [Id] IN ( {0} ) ", string.Join(",", pIds))).ToList();
                var name = string.Join(", ", pIds.Select(id => products.Where(p => p.Id == id).Select(p => p.Name).FirstOrDefault()).Where(n => n.HasValue()));

                var rows = _appointmentDetail.Where(i => (i.EmployeeID ?? 0) == employeeID).ToList();
                var row = rows.Where(i => i.PID.SplitSafe(",").All(p => p.ToInt() <= 0)).FirstOrDefault();
                if (row == null)
                {
                    var start = rows.Where(i => i.EndTime.HasValue).Select(i => i.EndTime.Value).DefaultIfEmpty(_StartDate).Max();
                    row = new AppointmentDetailView()
                    {
                        Id = Guid.NewGuid().ToString(),
                        DID = 0,
                        EmployeeID = employeeID,
                        Request = "False",
                        StartTime = start,
                        Start = start
                    };
                    _appointmentDetail.Add(row);
                }

                var begin = row.StartTime ?? _StartDate;
                var end = begin.AddMinutes(chosen.WorkTime > 0 ? chosen.WorkTime : 15);
                row.PID = "," + string.Join(",", pIds) + ",";
                row.QtyPrice = chosen.QtyPrice;
                row.Qualtity = chosen.Qualtity;
                row.Name = name;
                row.ServiceName = name;
                row.StartTime = begin;
                row.Start = begin;
                row.EndTime = end;
                row.End = end;
            }
            LoadGrid();
        }
    }
}
