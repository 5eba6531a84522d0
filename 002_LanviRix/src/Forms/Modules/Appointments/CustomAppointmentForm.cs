/*
 * Opens one scheduler appointment for editing and fills the form from it. The two-argument
 * constructor stores the scheduler appointment, its id, its resource as the employee id, and the
 * customer id. LoadFormData reads `_appointment`, so it only works after that constructor has run.
 * It loads the stored appointment, or starts a new one from the scheduler times. It asks before
 * creating one at or after closing hour, and sets the check-in button and flag boxes from the
 * stored state. It then builds the service rows, either from stored detail rows or from the
 * sign-in's service ids, and LoadGrid binds those rows to the service grid.
 */
namespace LanviRix.Forms.Modules.Appointments
{
    using LanviRix.Helpers;
    using LanviRix.Forms.Base;
    using LanviRix.Forms.Modules.Customers;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraLayout;
    using DevExpress.XtraLayout.Utils;
    using DevExpress.XtraScheduler;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using Tai;
    using System.Data;
    using Tai.Core.Domain.Customers;
    using Tai.Core.Domain.Products;
    using Tai.Core.Domain.Orders;
    using Tai.Core.Domain.Appointments;
    using Tai.Services;
    using Globals = LanviRix.Globals;
    using LanviRix.Localization;
    using LanviRix.Models.Entity;
    using LanviRix.Forms.Modules.Orders;

    public partial class CustomAppointmentForm : frmBaseSmall
    {
        public bool _isOK = false;
        public int _customerID = 0;
        public bool _customerAddNew = false;
        private DateTime _StartDate;
        private DateTime _EndDate;
        private int _appID;
        private int _employeeID;
        private IContainer components = null;
        protected SimpleButton btnOk;
        protected SimpleButton btnCancel;
        protected SimpleButton btnDelete;
        protected MemoEdit tbDescription;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlGroup layoutControlGroup3;
        private Label lblCustomer;
        private LayoutControlItem layoutControlItem3;
        private SimpleButton sbtnSelectCustomer;
        private LayoutControlItem layoutControlItem4;
        private SimpleButton sbtnCheckIn;
        private LayoutControlItem layoutControlItem13;
        private LayoutControlItem layoutControlItem14;
        private LayoutControlItem layoutControlCheckIn;
        private MyGridControl gcService;
        private MyGridView gridView1;
        private LayoutControlItem layoutControlItem18;
        private LayoutControlGroup layoutControlGroup5;
        private LayoutControlGroup layoutControlGroup6;
        private GridColumn colTechnician;
        private GridColumn colService;
        private GridColumn colStartTime;
        private GridColumn colEndTime;
        private GridColumn colRemove;
        private RepositoryItemTimeEdit repositoryItemTimeEditStart;
        private SimpleButton sbtnAddMore;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem15;
        private GridColumn colId;
        private DateEdit dateEditStart;
        private LayoutControlItem layoutControlItem8;
        private CheckEdit chkNoShow;
        private LayoutControlGroup layoutControlGroup4;
        private LayoutControlItem layoutControlItem6;
        private CheckEdit chkCheckIn;
        private LayoutControlItem layoutControlItem16;
        private RepositoryItemButtonEdit repositoryItemButtonRemove;
        private EmptySpaceItem emptySpaceItem2;
        private SimpleButton sbtnAddService;
        private LayoutControlItem layoutControlItem19;
        private CheckEdit chkWorking;
        private CheckEdit chkConfirm;
        private CheckEdit chkNewCus;
        private CheckEdit chkOnlineCus;
        private LayoutControlItem layoutControlItem20;
        private LayoutControlItem layoutControlItem21;
        private LayoutControlItem layoutControlItem22;
        private LayoutControlItem layoutControlItem23;
        private SimpleButton sbtnStartDate;
        private LayoutControlItem layoutControlItem24;
        private GridColumn colRequest;
        private RepositoryItemCheckEdit repositoryItemCheckEditRequest;
        private LayoutControlGroup layoutControlGroup7;
        private LayoutControlGroup layoutControlGroup8;
        private LayoutControlGroup layoutControlGroup9;
        private LayoutControlGroup layoutControlGroup10;
        private LayoutControlGroup layoutControlGroup11;
        private LayoutControlGroup layoutControlGroup12;
        private Timer timer1;
        private LayoutControlItem layoutControlItem17;
        private RepositoryItemTimeEdit repositoryItemTimeEditEnd;
        private CheckEdit chkComplete;
        private LayoutControlGroup layoutControlGroup14;
        private LayoutControlItem layoutControlItem7;
        private RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DateEdit deEndDate;
        private TextEdit txtOccurence;
        private CheckEdit radSchedule1Week;
        private CheckEdit radScheduleNone;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private CheckEdit radSchedule5Week;
        private CheckEdit radSchedule4Week;
        private CheckEdit radSchedule3Week;
        private CheckEdit radSchedule2Week;
        private LayoutControlItem layoutControlItem12;
        private LayoutControlItem layoutControlItem29;
        private LayoutControlItem layoutControlItem30;
        private LayoutControlItem layoutControlItem31;
        private CheckEdit radSchedule6Week;
        private LayoutControlItem layoutControlItem9;
        private CheckEdit radSchedule8Week;
        private CheckEdit radSchedule7Week;
        private LayoutControlItem layoutControlItem10;
        private LayoutControlItem layoutControlItem11;
        private LayoutControlGroup layoutControlGroup13;
        private EmptySpaceItem emptySpaceItem1;
        private CheckEdit chkEndByDate;
        private CheckEdit chkEndAfter;
        private LayoutControlItem layoutControlItem25;
        private LayoutControlItem layoutControlItem26;
        private LayoutControlItem layoutControlItem28;
        private LayoutControlItem layoutControlItem32;
        private Label label1;
        private LayoutControlItem layoutControlItem27;
        private SimpleButton sbtnAddNote;
        private LayoutControlItem layoutControlItem34;
        private MyGridControl gridNote;
        private MyGridView gridView2;
        private GridColumn gridColumn15;
        private GridColumn gridColumn16;
        private RepositoryItemMemoEdit repositoryItemMemoEdit2;
        private GridColumn gridColumn17;
        private RepositoryItemButtonEdit repositoryItemButtonEdit;
        private GridColumn gridColumn18;
        private RepositoryItemButtonEdit repositoryItemButtonDelete;
        private LayoutControlItem layoutControlItem35;
        private CheckEdit chkCalled;
        private LayoutControlGroup layoutControlGroup15;
        private LayoutControlItem layoutControlItem33;
        /// <summary>
        /// The scheduler appointment passed to the constructor. Its Start and End seed the dates of
        /// a new appointment, and of a stored one whose id is not found.
        /// </summary>
        private DevExpress.XtraScheduler.Appointment _appointment;
        /// <summary>
        /// Optional sign-in that seeds a new appointment's first service row. If it is still null
        /// when LoadFormData builds that row, an empty SignIn is created in its place.
        /// </summary>
        public SignIn _signIn = null;

        /// <summary>
        /// Service rows shown in the grid. LoadGrid copies them into a fresh BindingList each time,
        /// so code that changes this list must call LoadGrid again for the grid to show it.
        /// </summary>
        private List<AppointmentDetailView> _appointmentDetail = new List<AppointmentDetailView>();
        private IDictionary<int, RepositoryItemLookUpEdit> riLookupEdits = new Dictionary<int, RepositoryItemLookUpEdit>();
        public List<AppointmentApi> _appNew = new List<AppointmentApi>();
        public List<int> _appRemove = new List<int>();
        /// <summary>
        /// Copied from the stored appointment's Complete flag in LoadFormData.
        /// </summary>
        private bool _isComplete = false;
        public List<TurnUndoView> _turnUndoList = new List<TurnUndoView>();
        private int count = 0;

        /// <summary>
        /// Tells the base form when to show this form. The base class decides what
        /// AfterInitialization means.
        /// </summary>
        protected override FormShowMode ShowMode
        {
            get
            {
                return FormShowMode.AfterInitialization;
            }
        }

        /// <summary>
        /// Parameterless constructor hidden from IntelliSense. It sets no appointment, so
        /// LoadFormData cannot be used on a form built this way.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public CustomAppointmentForm()
        {
            this.InitializeComponent();
            WindownState();
        }

        /// <summary>
        /// Fields are assigned before InitializeComponent, so the ids are already in place when the
        /// designer code and SetupPredefinedConstraints run.
        /// </summary>
        public CustomAppointmentForm(DevExpress.XtraScheduler.Appointment apt, int customerID)
        {
            // The scheduler id is turned into a string, then parsed with 0 as the fallback, so an
            // appointment without a numeric id gives 0, which LoadFormData treats as new.
            this._appID = Tai.ConversionExtensions.ToInt(Tai.StringExtensions.GetString(apt.Id), 0);
            // The scheduler resource is taken as the employee id. A stored EmployeeID replaces it
            // later in LoadFormData.
            this._employeeID = Tai.ConversionExtensions.ToInt(Tai.StringExtensions.GetString(apt.ResourceId), 0);
            _customerID = customerID;
            this._appointment = apt;
            this.InitializeComponent();
            SetupPredefinedConstraints();
        }

        /// <summary>
        /// Fills every control from the stored appointment, or from defaults for a new one. If the
        /// user declines the after-hours prompt, it cancels, closes the form and returns before
        /// anything else is loaded.
        /// </summary>
        public virtual void LoadFormData()
        {
            Tai.Core.Domain.Appointments.Appointment item;
            var dbItem = new Tai.Core.Domain.Appointments.Appointment
            {
                StartDate = this._appointment.Start,
                EndDate = this._appointment.End
            };

            // A positive id means an existing appointment. A failed lookup falls back to a blank
            // item whose Id is 0, so the rest of the method treats it as new.
            if (this._appID > 0)
            {
                item = _Di._appointmentService.Find(this._appID);

                if (item == null)
                    item = new Tai.Core.Domain.Appointments.Appointment
                        {
                            StartDate = this._appointment.Start,
                            EndDate = this._appointment.End
                        };
            }
            else
            {
                item = dbItem;
            }

            // Detail rows are fetched for any id, including 0, but are only used in the
            // existing-appointment branch further down.
            var serviceList = _Di._appointmentDetailService.GetList(String.Format(" WHERE [AppointID] = {0} ", this._appID)).ToList();

            _isComplete = item.Complete;
            this._StartDate = item.StartDate;
            this._EndDate = item.EndDate;

            // Picks the closing time for the start's weekday, with Monday's as the starting value.
            // Only the hour is compared. For example, with a 17:30 close, a 17:10 start gives 17
            // >= 17 and prompts, while 16:59 gives 16 and does not.
            int hClose = Globals.MonHourClose.Hour;
            switch (this._StartDate.DayOfWeek)
            {
                case DayOfWeek.Monday:
                    hClose = Globals.MonHourClose.Hour;
                    break;
                case DayOfWeek.Tuesday:
                    hClose = Globals.TueHourClose.Hour;
                    break;
                case DayOfWeek.Wednesday:
                    hClose = Globals.WedHourClose.Hour;
                    break;
                case DayOfWeek.Thursday:
                    hClose = Globals.ThurHourClose.Hour;
                    break;
                case DayOfWeek.Friday:
                    hClose = Globals.FriHourClose.Hour;
                    break;
                case DayOfWeek.Saturday:
                    hClose = Globals.SatHourClose.Hour;
                    break;
                case DayOfWeek.Sunday:
                    hClose = Globals.SunHourClose.Hour;
                    break;
            }

            // The after-hours prompt applies only to appointments that are not yet stored.
            if (item.Id == 0 && this._StartDate.Hour >= hClose)
            {
                var frm = new frmYesNo(LanviRix.Localization.Lang.appointment_over_hour, "");
                frm.ShowDialog();
                if (!frm._IsOK)
                {
                    DialogResult = DialogResult.Cancel;
                    Close();
                    return;
                }
            }

            // Stored appointments switch the customer button to edit mode, hide the seventh grid
            // column by position, and disable adding more rows.
            if (item.Id > 0)
            {
                sbtnSelectCustomer.Text = Lang.appointment_edit_customer;
                gridView1.Columns[6].Visible = false;
                sbtnAddMore.Enabled = false;

                // Button state, checked in order. With an order linked, status 4 shows complete
                // (disabled) and any other status shows checkout. Without an order: Complete and
                // Working shows checkout, Complete alone shows complete, Working alone shows
                // checkout, and otherwise the button is disabled with no text. The Tag records
                // which mode was chosen.
                if (item.OrderID != null)
                {
                    // A missing order is replaced by a new Order instead of null, so reading
                    // Status cannot throw.
                    var order = _Di._orderService.Find(item.OrderID ?? 0) ?? new Order();
                    if (order.Status == 4)
                    {
                        sbtnCheckIn.Enabled = false;
                        sbtnCheckIn.Text = Lang.appointment_complete;
                        sbtnCheckIn.Tag = "complete";
                    }
                    else
                    {
                        sbtnCheckIn.Enabled = true;
                        sbtnCheckIn.Text = Lang.appointment_checkout;
                        sbtnCheckIn.Tag = "checkout";
                    }
                }
                else if (item.Complete)
                {
                    // OrderID is already known to be null in this branch, so in effect only
                    // Working decides between checkout and complete.
                    if (item.OrderID == null && item.Working)
                    {
                        sbtnCheckIn.Enabled = true;
                        sbtnCheckIn.Text = Lang.appointment_checkout;
                        sbtnCheckIn.Tag = "checkout";
                    }
                    else
                    {
                        sbtnCheckIn.Enabled = false;
                        sbtnCheckIn.Text = Lang.appointment_complete;
                        sbtnCheckIn.Tag = "complete";
                    }
                }
                else if (item.Working)
                {
                    sbtnCheckIn.Enabled = true;
                    sbtnCheckIn.Text = Lang.appointment_checkout;
                    sbtnCheckIn.Tag = "checkout";
                }
                else
                {
                    sbtnCheckIn.Enabled = false;
                    sbtnCheckIn.Text = "";
                }

                chkNewCus.ReadOnly = false;
                // chkNoShow and chkCheckIn are set again below from NoShow and CheckIn, and those
                // later values are what the boxes end up showing.
                chkNoShow.Checked = item.TimeType == "noshow";
                chkCheckIn.Checked = item.Label == 2;
                chkOnlineCus.Checked = item.OnlineCustomer;
                chkNewCus.Checked = item.NewCustomer;
                chkNoShow.Checked = item.NoShow;
                chkConfirm.Checked = item.Confirm;
                chkCalled.Checked = item.Called;
                chkCheckIn.Checked = item.CheckIn;
                chkWorking.Checked = item.Working;
                chkComplete.Checked = item.Complete;
                this._StartDate = item.StartDate;

                if (item.CustomerID != null)
                {
                    // The label shows the full name and the decrypted cell number joined by " - ".
                    // The Tag keeps the customer id as a string, and notes become available once a
                    // customer is known.
                    var customer = _Di._customerService.CustomerFromCache(item.CustomerID);
                    _customerID = item.CustomerID ?? 0;
                    lblCustomer.Text = item.CustomerID != null ? customer.FullName + " - " + customer.Cell.DecryptPhone() : "";
                    lblCustomer.Tag = (item.CustomerID ?? 0).GetString();
                    sbtnAddNote.Enabled = true;
                    LoadNote();
                }
            }
            else
            {
                item.StartDate = this._StartDate;
                // A new appointment cannot be checked in or out yet.
                sbtnCheckIn.Enabled = false;
            }

            // A stored employee id takes precedence over the scheduler resource captured in the
            // constructor.
            if (item.EmployeeID != null)
            {
                this._employeeID = item.EmployeeID.Value;
            }

            dateEditStart.DateTime = this._StartDate;
            tbDescription.Text = item.Description;

            if (item.Id > 0)
            {
                // Each row's PID may hold several comma-separated ids. Joining all rows and
                // splitting again flattens them, e.g. rows "3,5" and "7" become [3, 5, 7]. A lone
                // 0 keeps the SQL IN list non-empty when there are no rows.
                var pIds = string.Join(",", serviceList.Select(i => i.PID)).SplitSafe(",").Select(i => i.ToInt()).ToList();
                if (!pIds.Any())
                    pIds.Add(0);

                var services = _Di._productService.GetList(String.Format(" WHERE [Id] IN ( {0} ) ", string.Join(",", pIds))).ToList();
                // Each stored row becomes one view row with a fresh Guid as its grid key and the
                // database id kept in DID. PID is wrapped in commas so that ",3,5," contains ",5,"
                // but not ",50,", matching whole ids only. When a row has no name of its own, its
                // name is built from the matching product names.
                this._appointmentDetail = serviceList.Select(i => new AppointmentDetailView()
                {
                    Id = Guid.NewGuid().ToString(),
                    DID = i.Id,
                    EmployeeID = i.EmployeeID,
                    PID = "," + i.PID + ",",
                    QtyPrice = i.QtyPrice,
                    ServiceName = i.Name.IsEmpty() ? string.Join(", ", services.Where(s => ("," + i.PID + ",").Contains("," + s.Id + ",")).Select(s => s.Name)) : i.Name,
                    Request = i.Request ? "True" : "False",
                    StartTime = i.StartTime,
                    EndTime = i.EndTime,
                    Qualtity = i.Qualtity,
                    Name = i.Name.IsEmpty() ? string.Join(", ", services.Where(s => ("," + i.PID + ",").Contains("," + s.Id + ",")).Select(s => s.Name)) : i.Name,
                    Start = i.StartTime,
                    End = i.EndTime,
                }).ToList();

                this.sbtnAddService.Enabled = true;
            }
            else
            {
                // A new appointment gets a single row starting at the form's start time.
                var now = this._StartDate;
                if (this._signIn == null)
                {
                    this._signIn = new SignIn();
                }

                // An empty ServiceIDs string yields no ids, so 0 is added to keep the IN list
                // valid.
                var serviceIds = this._signIn.ServiceIDs.SplitSafe(",").Select(i => i.ToInt()).ToList();
                if (!serviceIds.Any())
                    serviceIds.Add(0);

                // Sorting by position in serviceIds undoes whatever order the database returns.
                var services = _Di._productService.GetList(String.Format(" WHERE [Id] IN ( {0} ) ", string.Join(",", serviceIds))).OrderBy(i => serviceIds.IndexOf(i.Id)).ToList();
                string name = string.Join(", ", services.Select(i => i.Name));
                // Names and prices follow the order the services were picked in, as PID lists
                // them, so the n-th price is the n-th service's.
                string qtyP = string.Join(",", services.Select(i => i.Price));

                // Request is "True" only when the sign-in names an employee. The row spans 15
                // minutes by default, e.g. 10:00 to 10:15.
                this._appointmentDetail.Add(new AppointmentDetailView()
                {
                    Id = Guid.NewGuid().ToString(),
                    DID = 0,
                    EmployeeID = this._employeeID,
                    PID = "," + this._signIn.ServiceIDs + ",",
                    QtyPrice = qtyP,
                    ServiceName = name,
                    Request = this._signIn.EmployeeID > 0 ? "True" : "False",
                    StartTime = now,
                    EndTime = now.AddMinutes(15),
                    Qualtity = 1,
                    Name = name,
                    Start = now,
                    End = now.AddMinutes(15),
                });

                this.sbtnAddService.Enabled = true;
            }

            // Rows must be in place before binding, since LoadGrid copies the list at that moment.
            this.LoadGrid();

            // Recurrence defaults to none, with an end date three months after the start.
            // AddMonths clamps to the month's last day, so 30 November gives the end of February.
            radScheduleNone.Checked = true;
            deEndDate.DateTime = this._StartDate.AddMonths(3);

            // A completed appointment locks the flags, the add buttons, customer selection and the
            // start-date button. The complete box stays editable only when no order is linked.
            if (item.Complete)
            {
                chkOnlineCus.Enabled = false;
                chkNewCus.Enabled = false;
                chkNoShow.Enabled = false;
                chkConfirm.Enabled = false;
                chkCheckIn.Enabled = false;
                chkWorking.Enabled = false;
                if (item.OrderID != null)
                {
                    chkComplete.Enabled = false;
                }
                sbtnAddMore.Enabled = false;
                sbtnAddService.Enabled = false;
                layoutControlItem19.Visibility = LayoutVisibility.Never;
                layoutControlItem5.Visibility = LayoutVisibility.Never;
                sbtnSelectCustomer.Enabled = false;
                sbtnStartDate.Enabled = false;
            }

            if (item.Id == 0)
            {
                // For new appointments the customer is looked up by the id given to the
                // constructor. If none is found, the label and notes are left as they are.
                var customer = _Di._customerService.Find(this._customerID);
                if (customer != null)
                {
                    lblCustomer.Text = customer.FullName + " - " + customer.Cell.DecryptPhone();
                    lblCustomer.Tag = customer.Id.GetString();
                    sbtnAddNote.Enabled = true;
                    LoadNote();
                }
                // For new appointments `_signIn` was already created above, so this runs when an
                // employee is known and the sign-in has no stored Id. It then opens the
                // add-service flow directly, passing null for sender and arguments.
                if (this._employeeID > 0 && (this._signIn == null || this._signIn.Id == 0))
                {
                    sbtnAddService_Click(null, null);
                }
            }
        }

        /// <summary>
        /// Clears the data source first, then binds a new BindingList holding the same items as
        /// `_appointmentDetail`. Rows the grid adds or removes go into that BindingList, not into
        /// `_appointmentDetail`.
        /// </summary>
        private void LoadGrid()
        {
            gcService.DataSource = null;
            BindingList<AppointmentDetailView> bindingList = new BindingList<AppointmentDetailView>();
            foreach (var item in _appointmentDetail)
            {
                bindingList.Add(item);
            }
            gcService.DataSource = bindingList;
        }
    }
}
