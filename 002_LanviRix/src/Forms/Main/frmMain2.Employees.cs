/*
 * Builds two parts of the main screen, today's waiting list and a paged grid of technician
 * buttons, and handles clicks on those buttons. LoadWaitingList reads today's sign-ins that are
 * not yet working, joins them with cached customers, service names and employees, and binds the
 * rows to gcWaitingList. LoadEmployee filters and sorts Globals.EmployeeTodays, clamps the current
 * page and loads today's completed service lines for the visible technicians. It then rebuilds
 * tableLayoutTechnician with one ItemEmployee per technician, whose inner button carries the
 * status text from GetStatus. OnSelectedEmployee branches on that text, and the paging buttons
 * move _pageTechCurrent and call LoadEmployee again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using LanviRix.Forms.Base;
using Tai;
using LanviRix.Models.Entity;
using LanviRix.Localization;
using Tai.Core.Utilities;
using DevExpress.XtraGrid;
using Tai.Core.Domain.Customers;
using Tai.Core.Domain.Orders;
using Tai.Core.Domain.Appointments;
using Tai.Core.Domain.Employees;
using Tai.Core.Domain.Products;
using Tai.Services;
using LanviRix.Forms.Tools;
using POSLink;

namespace LanviRix.Forms.Main
{
    public partial class frmMain2 : frmBase
    {
        #region Waitting

        private void LoadWaitingList()
        {
           
            // Undo is offered only while the sign-in undo list holds at least one entry.
            sbtnUndo.Enabled = _signInUndoList.Any();

            var today = DateTime.Today;

            var orderDay = _Di._orderService.GetList(string.Format(@" WHERE [Status] = 0 AND [CreatedDate] IS NOT NULL
                                                            AND {0} ", Tai.StringExtensions.DateSQL(today, "CreatedDate"))).ToList();

            // IsWorking = 0 keeps only customers still waiting, ordered by sign-in time so the
            // grid lists them first come, first served.
            var signinComings = _Di._signInService.GetList(string.Format(@" where [IsWorking] = 0 AND {0} ", StringExtensions.DateSQL(today, "TimeSignin")), " ORDER BY [TimeSignin] ").ToList();
            if (signinComings.Any())
            {
                // Keeps the largest sign-in Id of today's waiting list, which is not necessarily
                // the latest row by time.
                _signinIDLast = signinComings.Max(i => i.Id);
            }
            // Each ServiceIDs value is a comma string, so joining with commas and splitting again
            // flattens them, e.g. "3,5" and "7" give [3, 5, 7].
            var signinServiceIds = string.Join(",", signinComings.Select(o => o.ServiceIDs)).SplitSafe(",").Select(i => i.ToInt()).ToList();
            var productService = Globals.Services;
            var signinEmployeeIds = signinComings.Select(i => i.EmployeeID).ToList();
           
            // A placeholder 0 turns the query into IN (0) instead of an empty IN () list when
            // nobody is waiting.
            if (!signinEmployeeIds.Any()) signinEmployeeIds.Add(0);
            var employees = _Di._employeeService.GetList(String.Format(" WHERE [Id] IN ({0}) ", String.Join(",", signinEmployeeIds)),"").ToList();
            var signinlist = new List<WaitingView>();

            // When the checked sign-in has left the waiting list, its row index and Id are reset
            // so no row is shown as chosen.
            if (_checkSignInID > 0 && !signinComings.Any(i => _checkSignInID.Equals(i.Id)))
            {
                _checkedSignInRowIndex = -1;
                _checkSignInID = 0;

            }
         
            foreach (var item in signinComings)
            {
                var customer = _Di._customerService.CustomerFromCache(item.CustomerID);
                var sIDs = item.ServiceIDs.SplitSafe(",").Select(i => i.ToInt()).ToList();
                // Names come from Globals.Services in that list's order; IDs with no matching
                // service are dropped.
                var servicenames = productService.Where(i => sIDs.Contains(i.Id)).Select(i => i.Name).ToList();
                var cus = new WaitingView
                {
                    Id = item.Id,
                    TimeSignIn = item.TimeSignin,
                    Customer = customer != null ? customer.FullName : "",
                    Phone = customer != null ? customer.Cell.DecryptPhone() : "",
                    HasAppointment = item.AppointmentID != null && item.AppointmentID.Value > 0 ? "true" : "false",
                    Technician = "",
                    ServiceList = string.Join(", ", servicenames),
                    Choose = item.Id.Equals(_checkSignInID)
                };

                if (item.EmployeeID > 0)
                {
                    // Looks up the technician in the batch loaded above; if none matches,
                    // Technician stays empty.
                    var e = employees.Where(i => i.Id.Equals(item.EmployeeID)).Take(1).SingleOrDefault();
                    if (e != null)
                    {
                        cus.Technician = DisplayName(e, true);
                      
                    }
                }

                signinlist.Add(cus);
            }
            // Clearing DataSource first makes the grid drop the old binding before the new list is
            // attached.
            gcWaitingList.DataSource = null;
            gcWaitingList.DataSource = signinlist;
            
        }

        #endregion

        #region LoadEmployee
        private void sbtnTechPrev_Click(object sender, EventArgs e)
        {
            // Page 1 is the lowest page.
            if (_pageTechCurrent <= 1) return;
            _pageTechCurrent--;
            LoadEmployee();
        }

        private void sbtnTechNext_Click(object sender, EventArgs e)
        {
            // No upper check here; LoadEmployee clamps the page to the page count.
            _pageTechCurrent++;
            LoadEmployee();
        }

        #endregion
        #region event

        private void sbtnMinimize_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void sbtnExit_Click(object sender, EventArgs e)
        {
            var result = new frmYesNo(Lang.close_app, "");
            result.ShowDialog();
            if (!result._IsOK) return;
            // The tray icon is hidden and disposed before the application exits, only after the
            // user confirms.
            notifyIcon1.Visible = false;
            notifyIcon1.Dispose();
            ExitApplication();
        }

        private void LoadEmployee()
        {
            // Only technicians with a TurnIn time who are neither locked nor deleted are eligible.
            var listemployee = Globals.EmployeeTodays.Where(i => i.TurnIn.HasValue && !i.Locked&&!i.Deleted).ToList();
            if (Globals.ScreenMain_Only_Clock_In)
            {
                // Hourly technicians appear only when clocked in; in the other mode they are
                // hidden entirely, while non-hourly ones always show.
                listemployee = listemployee.Where(i => (i.ByHour && i.ClockIn) || !i.ByHour).ToList();
            }
            else
            {
                listemployee = listemployee.Where(i => !i.ByHour).ToList();
            }
            // OrderNickName is used only when Technician_Display is exactly "name"; every other
            // value sorts by OrderFirstName.
            if (Globals.Technician_Display != "name")
            {
                listemployee = listemployee.OrderBy(i => i.OrderFirstName).ToList();
            }
            else
            {
                listemployee = listemployee.OrderBy(i => i.OrderNickName).ToList();
            }
            _TechTotal = listemployee.Count;
            // Ceiling division: 13 technicians with pageSize 6 give 2 + 1 = 3 pages.
            _pageTechTotal = _TechTotal / pageSize + (_TechTotal % pageSize > 0 ? 1 : 0);
            // The order of these clamps matters: with no technicians the page count is 0, the
            // first check sets the page to 0 and the second lifts it to 1, so Skip(0) yields
            // nothing.
            if (_pageTechCurrent > _pageTechTotal)
            {
                _pageTechCurrent = _pageTechTotal;
            }
            if (_pageTechCurrent < 1)
            {
                _pageTechCurrent = 1;
            }

            ButtonArrow(ref sbtnTechNext, _pageTechCurrent < _pageTechTotal);
            ButtonArrow(ref sbtnTechPrev, _pageTechCurrent > 1);

            var temp = listemployee.Skip((_pageTechCurrent - 1) * pageSize).Take(pageSize);
            // The window runs from one minute before midnight today up to midnight tomorrow.
            var today = DateTime.Today.AddMinutes(-1);
            var toMorrow = DateTime.Today.AddDays(1);
            var emlbIds = temp.Select(i => i.Id).ToList();
            if (!emlbIds.Any()) emlbIds.Add(0);
            // One query for the whole page: service lines ('S') of Status 4 orders for the visible
            // technicians, filtered per technician in the loop below.
            var orderDetails = _Di._orderDetailService.GetList(string.Format(@" WHERE [Type] = 'S' AND [OID] IS NOT NULL AND [OID] IN ( SELECT [Id] FROM [ellatra_order] WHERE [Status] = 4 ) 
                                                                        AND [EmployeeID] IS NOT NULL AND [EmployeeID] IN ({0}) 
                                                                        AND [CreatedDate] >= '{1}'
                                                                        AND [CreatedDate] <= '{2}' ", String.Join(",", emlbIds), today.DateTimeSQL(), toMorrow.DateTimeSQL()), "").ToList();

            SuspendUpdate.SuspendTN(tableLayoutTechnician);

            // Iterates a copied list because disposing a control removes it from Controls; each
            // button's background image is disposed first since a new one is decoded for every
            // button.
            foreach (Control item in tableLayoutTechnician.Controls.Cast<Control>().ToList())
            {
                (item as UControl.ItemEmployee)?.btnItem.BackgroundImage?.Dispose();
                item.Dispose();
            }
            tableLayoutTechnician.Controls.Clear();

            // r is the row and cRow the column; buttons fill left to right and wrap after
            // ScreenMain_Employee_Column columns.
            int r = 0, cRow = 0;
            foreach (var employee in temp)
            {
                string total = "";
                if (Globals.DisplayTotalMoney)
                {
                    // EmployeeID.Value cannot be null here because the query requires EmployeeID
                    // IS NOT NULL.
                    var details = orderDetails.Where(i => i.EmployeeID.Value.Equals(employee.Id)).ToList();
                    // Counts distinct orders and sums quantity times price, e.g. order 10 with
                    // 1×20 and order 11 with 2×15 give "T : 2 $ 50.00".
                    total = string.Format(" \nT : {0:0} $ {1:#,##0.00}",
                            details.GroupBy(i => i.OID.Value).Count(),
                            details.Sum(i => (decimal)i.Qualtity * i.Price));
                }

                var status = GetStatus(employee);
                var a = new UControl.ItemEmployee
                {
                    Name = "Employee_" + employee.Id,
                    Tag = employee.Id,
                    Text = employee.FullName,
                    Margin = new Padding(0),
                    Padding = new Padding(0),
                    Dock = DockStyle.Fill,
                    BorderStyle = BorderStyle.None,
                    Ticket = (status + total)
                };

                a.lblName.Text = DisplayName(employee.FirstName, employee.LastName, employee.NickName, false);
                // The status text on btnItem.Tag drives both the ticket colour in
                // RenderButtonItems and the branch taken in OnSelectedEmployee.
                a.btnItem.Tag = status;

                // Must follow the Tag assignment above, as RenderButtonItems reads btnItem.Tag.
                RenderButtonItems(a, employee.BackgroundColor, employee.ForeColor);
                a.Path = employee.Path;
                a.btnItem.BackgroundImage = ImageHelper.ImageFromBase64(employee.Path);
                tableLayoutTechnician.Controls.Add(a, cRow++, r);
                a.SetLocation();

                if (cRow == Globals.ScreenMain_Employee_Column)
                {
                    cRow = 0;
                    r++;
                }
            }

            SuspendUpdate.ResumeTN(tableLayoutTechnician, 0);
        }


        private UControl.ItemEmployee RenderButtonItems(UControl.ItemEmployee button, string backgroundColor, string foreColor)
        {
            button.Name = "Employee_" + button.Tag;
            string tag = button.btnItem.Tag.ToString();

            Color backColor = GetColor(backgroundColor,"");
            Color ForeColor = GetColor(foreColor, "fore");

            // Compares the colour strings, not the resolved colours; when they are equal the text
            // falls back to black so it stays visible.
            if(backgroundColor == foreColor)
            {
                ForeColor = Color.Black;
            }

            button.btnItem.BackColor = backColor;
            button.btnItem.ForeColor = ForeColor;

            // Substring checks on the status text; an empty status gets the turned-off colour and
            // any other text uses the button's fore colour.
            if (tag.Contains("Available"))
            {
                button.lblTicket.ForeColor = Globals.ForeColorAvailable;
            }
            else if (tag.Contains("Working"))
            {
                button.lblTicket.ForeColor = Globals.ForeColorWorking;
            }
            else
            {
                if ((tag).IsEmpty())
                {
                    button.lblTicket.ForeColor = Globals.ForeColorTurnOff;
                }
                else
                {
                    button.lblTicket.ForeColor = ForeColor;
                }
            }

            button.SetEvent(OnSelectedEmployee);

            return button;
        }

        private string GetStatus(Employee item)
        {
            // For hourly technicians turn-out wins over working, then available; with none of
            // these set the status is empty.
            if (item.ByHour)
            {
                string status = "";
                if (item.TurnOut)
                    status = Lang.turn_out;
                else if (item.TurnWork)
                    status = Lang.turn_working;
                else if (item.TurnIn.HasValue)
                    status = Lang.turn_available;


                return status;
            }
            else
            {
                // Non-hourly technicians ignore TurnOut: working first, then available when TurnIn
                // is set, otherwise turned out.
                string status = Lang.turn_available;
                if (item.TurnWork)
                    status = Lang.turn_working;
                else if (item.TurnIn.HasValue)
                    status = Lang.turn_available;
                else
                    status = Lang.turn_out;


                return status;
            }
            
        }

        private void OnSelectedEmployee(object sender, EventArgs e)
        {
            Control c = (Control)sender;

            // The sender is either the button itself or a child control inside it, whose parent is
            // the button.
            Button button = c is System.Windows.Forms.Button ? (Button)c : (Button)c.Parent;
            string tag = button.Tag.GetString();

            // The employee Id lives on the ItemEmployee, the button's parent, set from employee.Id
            // in LoadEmployee.
            var est = button.Parent.Tag.GetString().ToInt();
            if (tag.Equals(Lang.turn_out))
            {
                var result = new frmYesNo("The technician is turn out?\nDo you want set to available???", "");
                result.ShowDialog();
                if (!result._IsOK) return;

                Employee employee = _Di._employeeService.Find(est);
                employee.TurnWork = false;
                employee.TurnOut = false;
                employee.TurnOutTime = null;
                employee.TurnAvailable = DateTime.Now;

                // Without a keep time and with a non-default SortTurn, TurnIn restarts now; with a
                // keep time, "complete" restores it into TurnIn and other modes into TurnWorkTime;
                // "default" without a keep time leaves TurnIn unchanged.
                if (Globals.SortTurn != "default" && employee.TurnKeepTime == null)
                {
                    employee.TurnIn = DateTime.Now;
                }
                else if(employee.TurnKeepTime != null)
                {
                   
                    if(Globals.SortTurn=="complete")
                    {
                        employee.TurnIn = employee.TurnKeepTime;
                    }
                    else
                    {
                        employee.TurnWorkTime = employee.TurnKeepTime;
                    }
                }
                

                _Di._employeeService.Update(employee);
           
                // The clicked tile is updated in place before LoadTurn refreshes the turn list.
                var item = (UControl.ItemEmployee)button.Parent;
                button.Tag = "Available";
                item.lblTicket.Text = "Available";
                item.lblTicket.ForeColor = Color.Blue;
                LoadTurn();

                return;
            }

            if (tag.Equals(Lang.turn_available))
            {
                bool allow = true;
                int employeeId = est;
                // The password form may return a different employee Id, so ShowFormOrder receives
                // both the clicked technician and the one who signed in.
                if (Globals.ScreenMain_Required_Password)
                {
                    frmPassword frm = new frmPassword();
                    frm._EmployeeID = est;
                    frm._Action = "Login To Receipt";
                    frm.ShowDialog();
                    allow = frm._IsOK;
                    if (allow)
                    {
                        employeeId = frm._EmployeeID;
                    }
                }

                if (!allow) return;
               
                ShowFormOrder(est, employeeId);
                return;
            }

            // A working technician opens the status change form instead of a new order.
            if (tag.Equals(Lang.turn_working))
            {
                ShowFormChangeStatus(est);

                return;
            }

            // Any other status, including the empty one of an hourly technician, follows the same
            // password-then-order path as an available one.
            bool allowOther = true;
            int otherEmployeeId = est;
            if (Globals.ScreenMain_Required_Password)
            {
                frmPassword frm = new frmPassword();
                frm._EmployeeID = est;
                frm._Action = "Login To Receipt";
                frm.ShowDialog();
                allowOther = frm._IsOK;
                if (allowOther)
                {
                    otherEmployeeId = frm._EmployeeID;
                }
            }

            if (!allowOther) return;

            ShowFormOrder(est, otherEmployeeId);
        }

        #endregion
    }
}
