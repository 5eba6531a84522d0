/*
 * Keeps a scheduler's resource columns, visible day and work hours in step with employee data and
 * the selected view mode. FillStorageCollection is the main path: it calls ReShowResources to show
 * only employees working on the shown day and pad the row with blank columns, sets the date label
 * and the day's opening hours, and reloads appointments only when needed. ReShowResources only
 * hides, shows or removes resources that already exist, so LoadAllResource must have filled the
 * storage first. Both methods share _perPageResource and _perPageResourceCurrent to set
 * ResourcesPerPage.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Text;
using System.Windows.Forms;
using LanviRix.Forms.Base;
using LanviRix.Models.Entity;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Native;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Tai;
using Tai.Core.Domain.Appointments;
using Tai.Core.Domain.Employees;
using DayOfWeek = System.DayOfWeek;
using RecurrenceInfo = DevExpress.XtraScheduler.RecurrenceInfo;

namespace LanviRix.Forms.Main
{
	public partial class frmMain5 : frmBase
	{
		void OnAppointmentChanged(object sender, PersistentObjectsEventArgs e)
		{
			// Acts only when exactly one appointment is selected, and treats that selection as the
			// changed appointment rather than reading the event arguments.
			if (schedulerControlV7.SelectedAppointments.Count == 1)
			{
				var apt = schedulerControlV7.SelectedAppointments[0];
				// An id that does not parse becomes 0, and a null Find result skips the update.
				var id = apt.Id.GetString().ToInt(0);
				var _aptEntity = _Di._appointmentService.Find(id);
				if (_aptEntity != null)
				{
					// Only the subject is copied back to the stored entity; other edits made in
					// the scheduler are not written by this handler.
					_aptEntity.Subject = apt.Subject;
					_Di._appointmentService.Update(_aptEntity);

					// Reloading after the save makes the scheduler show the stored state before
					// Sync runs.
					LoadAppointment();
					Sync();
				}
			}
		}

		void OnAppointmentInserted(object sender, PersistentObjectsEventArgs e)
		{
			if (schedulerControlV7.SelectedAppointments.Count == 1)
			{
				var apt = schedulerControlV7.SelectedAppointments[0];

			}
		}

		void OnAppointmentDeleted(object sender, PersistentObjectsEventArgs e)
		{

		}

		void InitControlValues()
		{
			// Each view's first time ruler is captioned with the time-zone id, so every one of
			// these views needs at least one ruler.
			schedulerControlV7.OptionsBehavior.ClientTimeZoneId = Globals.TimeZoneID;
			var timeZoneId = schedulerControlV7.OptionsBehavior.ClientTimeZoneId.ToString();
			schedulerControlV7.DayView.TimeRulers[0].Caption = timeZoneId;
			schedulerControlV7.WorkWeekView.TimeRulers[0].Caption = timeZoneId;
			schedulerControlV7.FullWeekView.TimeRulers[0].Caption = timeZoneId;
		}

		void UpdateControls()
		{
			SchedulerViewBase viev = schedulerControlV7.ActiveView;
			SchedulerGroupType groupType = schedulerControlV7.GroupType;
		}

		public void ReShowResources()
		{
			// Paired with EndUpdate at the end so all resource changes are applied together.
			schedulerStorage.BeginUpdate();

			// Outside day view this list stays unfiltered, so every resource with a positive id
			// stays visible.
			var emps = _employeeAllList;
			var dtwork = DateTime.Today;
			var dt = DateTime.Today;
			var dtout = DateTime.Today;

			#region Work hours

			if (_viewMode.Key == "day")
			{
				dt = _viewMode.Value.Date;

				// Employees with a salary row dated on the shown day count as working even if they
				// are not scheduled for that weekday.
				var emplIDs = _Di._salaryService.GetList($" WHERE [EmployeeID] IS NOT NULL AND [WorkDay] = '{dt.Date.DateSQL()}' ", "").Select(i => i.EmployeeID.Value).ToList();

				// Each weekday branch keeps employees scheduled on that weekday, whose TurnIn
				// falls on the date, or found in emplIDs. It then appends one work-time entry per
				// employee from that weekday's hour fields, e.g. an hour of 9 gives the date plus
				// "9:00". _employeeWorkTimes is not cleared here, so repeated calls add more
				// entries.
				if (dt.DayOfWeek == DayOfWeek.Monday)
				{
					emps = emps.Where(i => i.WorkMonday || (i.TurnIn.HasValue && i.TurnIn.Value.Date.Equals(dt)) || emplIDs.Contains(i.Id));
					foreach (var emp in emps)
					{
						_employeeWorkTimes.Add(new EmployeeWorkTime
						{
							Id = emp.Id,
							StartTime = string.Format("{0:dd/MM/yyyy}", dt).ToDate($"{emp.HourMondayStart}:00"),
							EndTime = string.Format("{0:dd/MM/yyyy}", dt).ToDate($"{emp.HourMondayEnd}:00"),
						});
					}
				}
				else if (dt.DayOfWeek == DayOfWeek.Tuesday)
				{
					emps = emps.Where(i => i.WorkTuesday || (i.TurnIn.HasValue && i.TurnIn.Value.Date.Equals(dt)) || emplIDs.Contains(i.Id));
					foreach (var emp in emps)
					{
						_employeeWorkTimes.Add(new EmployeeWorkTime
						{
							Id = emp.Id,
							StartTime = string.Format("{0:dd/MM/yyyy}", dt).ToDate($"{emp.HourTuesdayStart}:00"),
							EndTime = string.Format("{0:dd/MM/yyyy}", dt).ToDate($"{emp.HourTuesdayEnd}:00"),
						});
					}
				}
				else if (dt.DayOfWeek == DayOfWeek.Wednesday)
				{
					emps = emps.Where(i => i.WorkWednesday || (i.TurnIn.HasValue && i.TurnIn.Value.Date.Equals(dt)) || emplIDs.Contains(i.Id));
					foreach (var emp in emps)
					{
						_employeeWorkTimes.Add(new EmployeeWorkTime
						{
							Id = emp.Id,
							StartTime = string.Format("{0:dd/MM/yyyy}", dt).ToDate($"{emp.HourWednesdayStart}:00"),
							EndTime = string.Format("{0:dd/MM/yyyy}", dt).ToDate($"{emp.HourWednesdayEnd}:00"),
						});
					}
				}
				else if (dt.DayOfWeek == DayOfWeek.Thursday)
				{
					emps = emps.Where(i => i.WorkThursday || (i.TurnIn.HasValue && i.TurnIn.Value.Date.Equals(dt)) || emplIDs.Contains(i.Id));
					foreach (var emp in emps)
					{
						_employeeWorkTimes.Add(new EmployeeWorkTime
						{
							Id = emp.Id,
							StartTime = string.Format("{0:dd/MM/yyyy}", dt).ToDate($"{emp.HourThursdayStart}:00"),
							EndTime = string.Format("{0:dd/MM/yyyy}", dt).ToDate($"{emp.HourThursdayEnd}:00"),
						});
					}
				}
				else if (dt.DayOfWeek == DayOfWeek.Friday)
				{
					emps = emps.Where(i => i.WorkFriday || (i.TurnIn.HasValue && i.TurnIn.Value.Date.Equals(dt)) || emplIDs.Contains(i.Id));
					foreach (var emp in emps)
					{
						_employeeWorkTimes.Add(new EmployeeWorkTime
						{
							Id = emp.Id,
							StartTime = string.Format("{0:dd/MM/yyyy}", dt).ToDate($"{emp.HourFridayStart}:00"),
							EndTime = string.Format("{0:dd/MM/yyyy}", dt).ToDate($"{emp.HourFridayEnd}:00"),
						});
					}
				}
				else if (dt.DayOfWeek == DayOfWeek.Saturday)
				{
					emps = emps.Where(i => i.WorkSaturday || (i.TurnIn.HasValue && i.TurnIn.Value.Date.Equals(dt)) || emplIDs.Contains(i.Id));
					foreach (var emp in emps)
					{
						_employeeWorkTimes.Add(new EmployeeWorkTime
						{
							Id = emp.Id,
							StartTime = string.Format("{0:dd/MM/yyyy}", dt).ToDate($"{emp.HourSaturdayStart}:00"),
							EndTime = string.Format("{0:dd/MM/yyyy}", dt).ToDate($"{emp.HourSaturdayEnd}:00"),
						});
					}
				}
				else if (dt.DayOfWeek == DayOfWeek.Sunday)
				{
					emps = emps.Where(i => i.WorkSunday || (i.TurnIn.HasValue && i.TurnIn.Value.Date.Equals(dt)) || emplIDs.Contains(i.Id));
					foreach (var emp in emps)
					{
						_employeeWorkTimes.Add(new EmployeeWorkTime
						{
							Id = emp.Id,
							StartTime = string.Format("{0:dd/MM/yyyy}", dt).ToDate($"{emp.HourSundayStart}:00"),
							EndTime = string.Format("{0:dd/MM/yyyy}", dt).ToDate($"{emp.HourSundayEnd}:00"),
						});
					}
				}
			}
			#endregion

			// Evaluates the deferred filter once; the Visible test below uses this list.
			var empIDs = emps.Select(i => i.Id).ToList();

			// Copying to a list lets the loop remove items from the storage without changing the
			// collection it is walking.
			var lstResource = schedulerStorage.Resources.Items.ToList();
			SuspendUpdate.SuspendTN(schedulerControlV7);
			foreach (var ite in lstResource)
			{
				// Positive ids are employees; zero or negative ids are blank columns from an
				// earlier call, removed so they can be rebuilt to fit the current width.
				if (ite.Id.ToString().GetString().ToInt(0) > 0)
				{
					ite.Visible = empIDs.Contains(ite.Id.ToString().GetString().ToInt(0));
				}
				else
				{
					schedulerStorage.Resources.Items.Remove(ite);
				}
			}

			var rowCount = schedulerStorage.Resources.Items.Where(i => i.Visible).Count();
			// Counts how many 200-pixel columns fit after a 70-pixel margin, e.g. width 1070 gives
			// 1000 / 200 = 5; any shortfall in visible employees is filled with blank columns.
			var reflectionAreaWidth = schedulerControlV7.Width - 70;
			var resourcesCount = reflectionAreaWidth / 200;



			if (resourcesCount > rowCount)
			{
				for (int i = 0; i < resourcesCount - rowCount; i++)
				{
					// Ids 0, -1, -2 and so on are never positive, so the next call removes them.
					var apt = schedulerStorage.CreateResource(i * -1);
					apt.Caption = "";
					apt.SetColor(Color.LightGray);
					schedulerStorage.Resources.Add(apt);
				}
			}

			SuspendUpdate.ResumeTN(schedulerControlV7);

			// This count includes the blank filler columns.
			_perPageResource = schedulerStorage.Resources.Items.Where(i => i.Visible).Count();
			// The first run uses the fitted column count. Later runs keep the current value but
			// cap it at the visible count, then raise it to at least 5, e.g. 3 visible with
			// current 8 gives 3 and then 5.
			if (_perPageResourceCurrent == 0)
			{
				_perPageResourceCurrent = resourcesCount;
			}
			else
			{
				if (_perPageResourceCurrent > _perPageResource) _perPageResourceCurrent = _perPageResource;
			}
			if (_perPageResourceCurrent < 5) _perPageResourceCurrent = 5;
			schedulerControlV7.Views.DayView.ResourcesPerPage = chkShowAll.Checked ? _perPageResource : _perPageResourceCurrent;

			schedulerStorage.EndUpdate();
		}

		void FillStorageCollection()
		{
			// Any exception from the steps below is caught with no message, leaving the view
			// partly updated.
			try
			{
				// Resources are refreshed first so the columns match the day before appointments
				// load.
				ReShowResources();

				// Today is the default range, and any view key other than day, week or month keeps
				// it.
				var dt = DateTime.Today;
				var dtout = dt.ToEndOfTheDay();
				if (_viewMode.Key == "day")
				{
					dt = _viewMode.Value;
					dtout = _viewMode.Value.ToEndOfTheDay();
					lblDateView.Text = string.Format("{0:dddd}, {0:d}", dt);
				}
				else if (_viewMode.Key == "week")
				{
					dt = _viewMode.Value;
					dtout = _viewMode.Value.GetLastDayOfWeek().ToEndOfTheDay();
					lblDateView.Text = string.Format("{0:d} - {1:d}", dt, dtout);
				}
				else if (_viewMode.Key == "month")
				{
					dt = _viewMode.Value;
					dtout = _viewMode.Value.GetLastDayOfMonth().ToEndOfTheDay();
					lblDateView.Text = string.Format("{0:MMMM, yyyy}", dt);
				}

				// Monday's hours are the default because the switch has no Monday case. Each clock
				// time is formatted as HH:mm:ss and parsed back to a TimeSpan, which drops the
				// date part. In week and month views the first day's hours are used.
				var _time = new WorkTimeInterval(TimeSpan.Parse(string.Format("{0:HH:mm:ss}", Globals.MonHourOpen)), TimeSpan.Parse(string.Format("{0:HH:mm:ss}", Globals.MonHourClose)));

				switch (dt.DayOfWeek)
				{
					case DayOfWeek.Tuesday:
						_time = new WorkTimeInterval(TimeSpan.Parse(string.Format("{0:HH:mm:ss}", Globals.TueHourOpen)), TimeSpan.Parse(string.Format("{0:HH:mm:ss}", Globals.TueHourClose)));
						break;
					case DayOfWeek.Wednesday:
						_time = new WorkTimeInterval(TimeSpan.Parse(string.Format("{0:HH:mm:ss}", Globals.WedHourOpen)), TimeSpan.Parse(string.Format("{0:HH:mm:ss}", Globals.WedHourClose)));
						break;
					case DayOfWeek.Thursday:
						_time = new WorkTimeInterval(TimeSpan.Parse(string.Format("{0:HH:mm:ss}", Globals.ThurHourOpen)), TimeSpan.Parse(string.Format("{0:HH:mm:ss}", Globals.ThurHourClose)));
						break;
					case DayOfWeek.Friday:
						_time = new WorkTimeInterval(TimeSpan.Parse(string.Format("{0:HH:mm:ss}", Globals.FriHourOpen)), TimeSpan.Parse(string.Format("{0:HH:mm:ss}", Globals.FriHourClose)));
						break;
					case DayOfWeek.Saturday:
						_time = new WorkTimeInterval(TimeSpan.Parse(string.Format("{0:HH:mm:ss}", Globals.SatHourOpen)), TimeSpan.Parse(string.Format("{0:HH:mm:ss}", Globals.SatHourClose)));
						break;
					case DayOfWeek.Sunday:
						_time = new WorkTimeInterval(TimeSpan.Parse(string.Format("{0:HH:mm:ss}", Globals.SunHourOpen)), TimeSpan.Parse(string.Format("{0:HH:mm:ss}", Globals.SunHourClose)));
						break;

				}

				// Setting both values makes the day view show only the opening hours.
				schedulerControlV7.Views.DayView.WorkTime = _time;
				schedulerControlV7.Views.DayView.VisibleTime = _time;


				// Appointments are fetched again only when the shown date changes or autoReload is
				// set; LoadTurn runs on every call.
				if (schedulerControlV7.Start.Date != dt || autoReload)
				{
					schedulerControlV7.Start = dt;

					ReLoadAppointment();
				}
				LoadTurn();
			}
			catch
			{

			}
		}

		/// <summary>
		/// Matching is exact and case-sensitive, so "daily", null or any other text maps to Yearly.
		/// </summary>
		protected virtual RecurrenceType GetRecurrenceType(string recType)
		{
			switch (recType)
			{
				case "Daily":
					return RecurrenceType.Daily;
				case "Weekly":
					return RecurrenceType.Weekly;
				case "Monthly":
					return RecurrenceType.Monthly;
				default:
					return RecurrenceType.Yearly;
			}
		}


		public void LoadAllResource()
		{
			// Returns without touching the storage when functions are disabled.
			if (Globals.DisableFunction) return;

			SuspendUpdate.SuspendTN(schedulerControlV7);
			schedulerStorage.BeginUpdate();
			// Clears every resource, including blank filler columns, before rebuilding.
			schedulerStorage.Resources.Clear();

			var ltRsc = new List<Employee>();
			// Leaves out system-type, deleted, locked and by-hour employees.
			var emps = Globals.Employees.Where(i => !i.Type.Equals("system") && i.Deleted == false && i.ByHour == false && i.Locked == false);

			// Employees with a TurnNo come first in TurnNo order, then those without one. Ties and
			// the second group are sorted by first name or by nickname, depending on
			// Technician_Display. Union also drops any employee that appears in both parts.
			if (Globals.Technician_Display != "name")
			{
				ltRsc = emps.Where(i => i.TurnNo.HasValue).OrderBy(i => i.TurnNo).ThenBy(i => i.OrderFirstName).ToList();

				ltRsc = ltRsc.Union(emps.Where(i => !i.TurnNo.HasValue).OrderBy(i => i.OrderFirstName)).ToList();
			}
			else
			{
				ltRsc = emps.Where(i => i.TurnNo.HasValue).OrderBy(i => i.TurnNo).ThenBy(i => i.OrderNickName).ToList();

				ltRsc = ltRsc.Union(emps.Where(i => !i.TurnNo.HasValue).OrderBy(i => i.OrderNickName)).ToList();
			}

			foreach (var item in ltRsc)
			{
				var apt = schedulerStorage.CreateResource(item.Id);
				apt.Visible = true;
				apt.Caption = DisplayName(item.FirstName, item.LastName, item.NickName);
				schedulerStorage.Resources.Add(apt);
			}

			// Unlike ReShowResources, this count has no filler columns and no floor of 5.
			_perPageResource = ltRsc.Count();
			if (_perPageResourceCurrent == 0)
			{
				_perPageResourceCurrent = _perPageResource;
			}
			else
			{
				if (_perPageResourceCurrent > _perPageResource) _perPageResourceCurrent = _perPageResource;
			}
			schedulerControlV7.Views.DayView.ResourcesPerPage = chkShowAll.Checked ? _perPageResource : _perPageResourceCurrent;

			// Ends the storage update before resuming the control, which reverses the order used
			// at the start.
			schedulerStorage.EndUpdate();
			SuspendUpdate.ResumeTN(schedulerControlV7);
		}

		void schedulerControl_GroupTypeChanged(object sender, EventArgs e)
		{
			// A change in grouping is passed on to UpdateControls.
			UpdateControls();
		}


		void schedulerControl_ActiveViewChanged(object sender, EventArgs e)
		{
		}
	}
}
