/*
 * Runs the main screen: a turn grid of today's checked-in technicians sits beside a paged panel of
 * technician cards, and two rows of buttons open the other modules. LoadEmployee rebuilds the
 * cards from Globals.EmployeeTodays plus today's completed order details. LoadTurn rebuilds the
 * grid from today's salary check-ins and turn records. Both read page counters kept in fields and
 * are called again after almost every dialog closes, so the screen matches what the dialog
 * changed. Startup waits briefly on a worker thread, does all UI work back on the UI thread, then
 * a timer polls for refresh requests raised elsewhere.
 */
using LanviRix.Forms.Base;
using LanviRix.Forms.Modules.Appointments;
using LanviRix.Forms.Modules.Customers;
using LanviRix.Forms.Modules.Employees;
using LanviRix.Forms.Modules.Expense;
using LanviRix.Forms.Modules.GiftCards;
using LanviRix.Forms.Modules.Orders;
using LanviRix.Forms.Modules.Owner;
using LanviRix.Forms.Modules.Recall;
using LanviRix.Forms.Modules.Reports;
using LanviRix.Forms.Modules.SalesItem;
using LanviRix.Forms.Modules.Tracker;
using LanviRix.Forms.Tools;
using LanviRix.Helpers;
using LanviRix.Models.Entity;
using LanviRix.UControl;
using ClosedXML.Excel;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Tai;
using Tai.Core;
using Tai.Core.Domain.Categories;
using Tai.Core.Domain.Customers;
using Tai.Core.Domain.Employees;
using Tai.Core.Domain.Orders;
using Tai.Core.Utilities;
using Tai.Services;

namespace LanviRix.Forms.Main
{
    public partial class frmMain4 : frmBase
    {
        /// <summary>
        /// One-based page index for the technician card panel. Prev/Next change it, and
        /// LoadEmployee clamps it into 1.._pageTechTotal before use.
        /// </summary>
        private int _pageTechCurrent = 1;
        /// <summary>
        /// Number of technician cards left after LoadEmployee's filters, before paging.
        /// _pageTechTotal is derived from it.
        /// </summary>
        private int _TechTotal;
        private int _pageTechTotal;
        /// <summary>
        /// One-based page index for the turn grid, clamped by LoadTurn after each rebuild.
        /// </summary>
        private int _pageTurnCurrent = 1;
        private int _pageTurnTotal;
        
        /// <summary>
        /// Backing table bound to gridTurn. Its columns are ID, EmployeeName, then
        /// Turn0.._turnMax-1. The Excel export writes this same table.
        /// </summary>
        DataTable _dataTable = new DataTable();
        /// <summary>
        /// Technicians on the current turn-grid page. LoadTurn fills one data row per entry.
        /// </summary>
        List<TechnicianGridView> _techGridView = new List<TechnicianGridView>();
        /// <summary>
        /// ID of the turn-grid row last clicked, or 0 when nothing is selected. sbtnRemoveTurn acts
        /// only when it is above zero.
        /// </summary>
        int _employeeSelected = 0;
        /// <summary>
        /// Card slots per page. It starts at 9, and InitTableCell resets it to columns × rows from
        /// the settings.
        /// </summary>
        int pageSize = 9;
        /// <summary>
        /// Number of Turn columns in the grid. LoadTurn sets it from the highest turn number stored
        /// and rounds it up to a multiple of ten.
        /// </summary>
        int _turnMax = 0;
        /// <summary>
        /// Local copy of the global refresh counter. The timer reloads when Globals.RefreshEmployee
        /// moves past this value.
        /// </summary>
        int _refreshEmployee = Globals.RefreshEmployee;
        /// <summary>
        /// Undo list handed to frmChangeStatus and taken back from it only when that dialog
        /// confirms.
        /// </summary>
        List<TurnUndoView> _turnUndoList = new List<TurnUndoView>();
        public frmMain4()
        {
            InitializeComponent();
            WindownState();
        }

        /// <summary>
        /// Delays the first build by 400 ms on a background thread. Invoke then runs the build on
        /// the UI thread, because controls may only be touched there. InitTableCell must run before
        /// LoadEmployee, since it sets pageSize and the table cells. The refresh timer starts only
        /// after the first load, at 2 seconds instead of the designer's 15.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            Thread thread = new Thread(delegate ()
            {
                Thread.Sleep(400);
                this.Invoke((MethodInvoker)delegate ()
                {
                    SuspendUpdate.SuspendTN(this);
                    InitTableCell();
                    DisableFunction();
                    LoadEmployee();
                    LoadTurn();
                    SuspendUpdate.ResumeTN(this);

                    timerRefresh.Interval = 2000;
                    timerRefresh.Start();
                });
            });
            // A background thread does not keep the process alive if the form closes before the
            // delay ends.
            thread.IsBackground = true;
            thread.Start();
        }

        /// <summary>
        /// Rebuilds the card table to the configured size, with equal percentage rows and columns.
        /// For example, 4 columns × 3 rows gives pageSize 12, with each column at 25% and each row
        /// at about 33.3%. Layout is suspended while the styles are replaced, so the table does not
        /// lay out between each change.
        /// </summary>
        private void InitTableCell()
        {
            SuspendUpdate.SuspendTN(tableLayoutTechnician);
            tableLayoutTechnician.ColumnStyles.Clear();
            tableLayoutTechnician.RowStyles.Clear();
            pageSize = Globals.ScreenMain_Employee_Column * Globals.ScreenMain_Employee_Row;

            tableLayoutTechnician.ColumnCount = Globals.ScreenMain_Employee_Column;
            tableLayoutTechnician.RowCount = Globals.ScreenMain_Employee_Row;
            float widthColumn = 100f / Globals.ScreenMain_Employee_Column;
            float heightRow = 100f / Globals.ScreenMain_Employee_Row;
            for (int i = 0; i < Globals.ScreenMain_Employee_Row; i++)
            {
                tableLayoutTechnician.RowStyles.Add(new RowStyle(SizeType.Percent, heightRow));
            }
            for (int i = 0; i < Globals.ScreenMain_Employee_Column; i++)
            {
                tableLayoutTechnician.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, widthColumn));
            }
            SuspendUpdate.ResumeTN(tableLayoutTechnician);
        }

        /// <summary>
        /// Rebuilds the turn grid. Only technicians with a check-in salary record today appear,
        /// ordered by their earliest check-in. Each Turn column shows the category name matching
        /// that technician's turn value for that turn number. The combo's page size sets how many
        /// rows appear per page, and also sets the row height. The technician slice, _turnMax and
        /// the grid columns are recomputed when isNav is false.
        /// </summary>
        private void LoadTurn(bool isNav = false)
        {
            // A blank or non-numeric combo text converts to 0 and falls back to 15 rows per page.
            int pageSizeTurn = ConversionExtensions.ToInt(cboTurnPageSize.Text, 0);
            if (pageSizeTurn == 0)
            {
                pageSizeTurn = 15;
            }
            if (!isNav)
            {
                DateTime date = DateTime.Today;
                // Collects (employee ID, check-in time) pairs from today's salary rows. One
                // employee can have several pairs, so IDs are de-duplicated below. The ordering
                // uses each employee's minimum time.
                Tuple<List<(int Id, DateTime Time)>> resultSalary = new Tuple<List<(int Id, DateTime Time)>>
                    (_Di._salaryService.GetList($@" WHERE [CheckIn] IS NOT NULL  AND {date.DateSQL("CheckIn")} ", "")
                            .Select(i => (i.EmployeeID.Value, i.CheckIn.Value))
                            .ToList());
                List<int> arrayIDs = resultSalary.Item1.Select(a => a.Id).Distinct().ToList();

                // Only employees already in the cached Globals.EmployeeTodays list take part. A
                // check-in for an employee missing from that cache is not shown.
                var resultEmployees = Globals.EmployeeTodays.Where(i => arrayIDs.Any(a => a.Equals(i.Id)))
                    .OrderBy(i=> resultSalary.Item1.Where(a => a.Id.Equals(i.Id)).Min(a => a.Time));

                List<EmployeeTurnView> resultEmployeeTurn = new List<EmployeeTurnView>();
                foreach (var i in resultEmployees)
                {
                    resultEmployeeTurn.Add(
                        new EmployeeTurnView
                        {
                            Id = i.Id,
                            FirstName = i.FirstName,
                            LastName = i.LastName,
                            NickName = i.NickName,
                            TurnWork = i.TurnWork,
                            TurnWorkTime = i.TurnWorkTime,
                            TurnIn = i.TurnIn,
                            Employee = i,
                            TotalMoney = decimal.Zero,
                            TurnCurrent = 0,
                            Order = i.OrderFirstName,
                            ClockInFirst = i.ClockInFirst,
                        }
                        );
                }
                var total = resultEmployeeTurn.Count();
                // Ceiling division for the page count. For example, 32 technicians at 15 per page
                // gives 2 + 1 = 3 pages, and 0 technicians gives 0.
                _pageTurnTotal = total / pageSizeTurn + ((total % pageSizeTurn) > 0 ? 1 : 0);
                // Math.Min keeps the slice on the last page when the current page is past the end.
                // If the total is zero, Skip gets a negative count and simply starts at the first
                // row.
                _techGridView = resultEmployeeTurn.Skip((Math.Min(_pageTurnCurrent, _pageTurnTotal) - 1) * pageSizeTurn).Take(pageSizeTurn).Select(i =>
                {
                    TechnicianGridView tech = new TechnicianGridView();
                    tech.Id = i.Id;
                    tech.Name = DisplayName(i.FirstName, i.LastName, i.NickName, false).Replace("\n", " ");
                    tech.Time = i.TurnIn;
                    tech.Status = GetStatus(i.Employee);
                    tech.Color = i.Employee.BackgroundColor;
                    return tech;
                }).ToList();

                // The column count comes from every stored turn, not only today's, so the grid is
                // wide enough for the largest turn number on record.
                List<Turn> allTurn =
                    _Di._turnService.GetList().ToList();
                // Makes room for one more than the highest turn, then rounds up to the next
                // multiple of ten above it. A maximum ToTurn of 7 gives 8 and then 10 columns. A
                // maximum of 9 gives 10 and then 20. With no turns at all, 20 becomes 30.
                _turnMax = allTurn.Count() > 0 ? allTurn.Max(i => i.ToTurn) + 1 : 20;
                if (_turnMax % 10 >= 0)
                    _turnMax = ((_turnMax / 10) + 1) * 10;
            }
            // Clamps after the page total is known. With zero pages the current page becomes 0,
            // and Prev then stays disabled.
            if (_pageTurnCurrent > _pageTurnTotal)
            {
                _pageTurnCurrent = _pageTurnTotal;
            }
            else if (_pageTurnCurrent < 1)
            {
                _pageTurnCurrent = 1;
            }
            // Enables or disables the arrow buttons to match the position, so Next cannot move
            // past the last page.
            ButtonArrow(ref sbtnTurnNext, _pageTurnCurrent < _pageTurnTotal);
            ButtonArrow(ref sbtnTurnPrev, _pageTurnCurrent > 1);
            _dataTable = new DataTable();
            // Splits the grid height evenly between the page's rows, minus 31 px and 2 px per row.
            // For example, a height of 631 at 15 rows gives 600 / 15 − 2 = 38 px. Turn columns are
            // never narrower than 45 px, so short rows do not make unreadable columns.
            int pixel = ((gridTurn.Height - 31) / pageSizeTurn) - 2;
            int pixel_Number = pixel;
            if (pixel < 45)
            {
                pixel_Number = 45;
            }
            gridTurn.DataSource = _dataTable;
            gridView2.RowHeight = pixel;
            if (!isNav)
            {
                // Grid columns and table columns are built together so their FieldName and
                // ColumnName match. Turn{i} holds turn number i + 1 and shows the caption i + 1.
                gridView2.Columns.Clear();
                _dataTable.Columns.Add(new DataColumn() { ColumnName = "ID", Caption = "ID", DataType = Type.GetType("System.Int32") });
                _dataTable.Columns.Add(new DataColumn() { ColumnName = "EmployeeName", Caption = "Technician", DataType = Type.GetType("System.String") });

                gridView2.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "ID", Visible = false });
                gridView2.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn
                {
                    FieldName = "EmployeeName",
                    Caption = "Technician",
                    Visible = true,
                    MinWidth = 150,
                    MaxWidth = 200,
                    Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left
                });
                for (int i = 0; i < this._turnMax; i++)
                {
                    _dataTable.Columns.Add(new DataColumn() { ColumnName = $"Turn{i}", Caption = $"Turn {i + 1}", DataType = Type.GetType("System.String") });
                    gridView2.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn
                    {
                        FieldName = $"Turn{i}",
                        Caption = (i + 1).GetString(),
                        Visible = true,
                        MinWidth = pixel_Number,
                        MaxWidth = pixel_Number,
                        OptionsColumn = { AllowEdit = false },
                        AppearanceHeader =
                        {
                            TextOptions = { HAlignment= DevExpress.Utils.HorzAlignment.Center, VAlignment = DevExpress.Utils.VertAlignment.Center },

                        }
                    });
                }
            }
            // Turn values are resolved through the 'turnvalue' categories, matched on the
            // category's Order field. A value with no matching category shows as an empty cell.
            var _serviceNums = _Di._categoryService.GetList(" WHERE [Type] = 'turnvalue' ", " ORDER BY [Order] ").ToList();
            var giStart = DateTime.Today;
            foreach (var tech in _techGridView)
            {
                // One query per technician on the page for today's turns. A row is filled only for
                // turn numbers 1.._turnMax.
                var turnTechs = _Di._turnService.GetList(
                    $@" WHERE [EmployeeID] = {tech.Id} AND
                                                    {giStart.DateSQL("CheckIn")} "
               ).ToList();
                // The array size is the visible grid's column count, 2 + _turnMax, which matches
                // the data table's column count. Rows.Add relies on that match.
                object[] obj = new object[this.gridView2.Columns.Count];
                int iObj = 0;
                obj[iObj++] = tech.Id;
                obj[iObj++] = tech.Name;
                for (int i = 0; i < this._turnMax; i++)
                {
                    // If several records share a turn number, only the first is shown.
                    var turnTech = turnTechs.Where(i1 => i1.ToTurn.Equals(i + 1)).Take(1).SingleOrDefault();
                    if (turnTech != null)
                    {
                        var turn = _serviceNums.Where(i1 => i1.Order.Equals(turnTech.TurnValue)).Take(1).SingleOrDefault();
                        if (turn != null)
                        {
                            obj[iObj++] = turn.Name;
                        }
                        else
                        {
                            obj[iObj++] = "";
                        }
                    }
                    else
                    {
                        obj[iObj++] = "";
                    }
                }
                _dataTable.Rows.Add(obj);
            }
            gridTurn.DataSource = _dataTable;
        }

        /// <summary>
        /// Moves back a page only from page 2 or later. Next increments without a bound because
        /// LoadEmployee clamps the page.
        /// </summary>
        private void sbtnTechPrev_Click(object sender, EventArgs e)
        {
            if (_pageTechCurrent > 1)
            {
                _pageTechCurrent--;
                LoadEmployee();
            }
        }

        private void sbtnTechNext_Click(object sender, EventArgs e)
        {
            _pageTechCurrent++;
            LoadEmployee();
        }

        private void sbtnMinimize_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// Asks for confirmation first. The tray icon is hidden and disposed before exit so it does
        /// not stay in the notification area.
        /// </summary>
        private void sbtnExit_Click(object sender, EventArgs e)
        {
            frmYesNo frm = new frmYesNo(Localization.Lang.close_app);
            frm.ShowDialog();
            if (!frm._IsOK) return;

            notifyIcon1.Visible = false;
            notifyIcon1.Dispose();

            ExitApplication();
        }

        /// <summary>
        /// Rebuilds the technician cards for the current page. Cards show employees who have turned
        /// in, are not locked and are not deleted. Hourly employees appear only when Only_Clock_In
        /// is on and they are clocked in; other employees always appear. Each card carries its
        /// status and, optionally, today's completed ticket count and sales. Empty slots are filled
        /// with placeholder labels so the grid keeps its shape.
        /// </summary>
        private void LoadEmployee()
        {
            if (Globals.DisableFunction) return;
            var clients = Globals.EmployeeTodays
                .Where(i => i.TurnIn.HasValue && !i.Locked && !i.Deleted).ToList();
            if (Globals.ScreenMain_Only_Clock_In)
            {
                clients = clients.Where(i => (i.ByHour && i.ClockIn) || !i.ByHour).ToList();
                
            }
            else
            {
                clients = clients.Where(i => !i.ByHour).ToList();
            }
            // Sorts by first-name order unless the display setting is "name", in which case it
            // sorts by nickname order.
            if (Globals.Technician_Display != "name")
            {
                clients = clients.OrderBy(i => i.OrderFirstName).ToList();
            }
            else
            {
                clients = clients.OrderBy(i => i.OrderNickName).ToList();
            }
            _TechTotal = clients.Count();
            // Ceiling division. For example, 20 cards at 9 per page gives 2 + 1 = 3 pages. The
            // last page holds 2 cards and 7 placeholders.
            _pageTechTotal = _TechTotal / pageSize + (_TechTotal % pageSize > 0 ? 1 : 0);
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
            var resultsEmployee = clients.Skip((_pageTechCurrent - 1) * pageSize).Take(pageSize);
            // The order window runs from one minute before today's midnight to the next midnight.
            var twoMinsBefore = DateTime.Today.AddMinutes(-1);
            var twoMinsAfter = DateTime.Today.AddDays(1);

            List<int> employeeIDs = resultsEmployee.Select(i => i.Id).ToList();
            // Adds 0 when the page is empty so the IN ( ) list in the SQL is never blank.
            if (!employeeIDs.Any()) employeeIDs.Add(0);
            // Counts only type 'S' detail rows whose order has Status 4 and that belong to the
            // employees on this page, so one query serves every card.
            var resultDetail = _Di._orderDetailService
                .GetList($@" WHERE [Type] = 'S' AND [OID] IS NOT NULL AND [OID] IN ( SELECT [Id] FROM [ellatra_order] WHERE [Status] = 4 ) 
                                                                        AND [EmployeeID] IS NOT NULL AND [EmployeeID] IN ({string.Join(",", employeeIDs)}) 
                                                                        AND [CreatedDate] >= '{twoMinsBefore.DateTimeSQL()}'
                                                                        AND [CreatedDate] <= '{twoMinsAfter.DateTimeSQL()}' ").ToList();

            SuspendUpdate.SuspendTN(tableLayoutTechnician);
            // Iterates over a snapshot because disposing a child control removes it from the
            // Controls collection. Background images are disposed explicitly, since each card gets
            // a new image decoded from Base64.
            foreach (Control item in tableLayoutTechnician.Controls.Cast<Control>().ToList())
            {
                (item as ItemEmployee)?.btnItem.BackgroundImage?.Dispose();
                item.Dispose();
            }
            tableLayoutTechnician.Controls.Clear();

            int column = 0;
            int row = 0;

            foreach (var employee in resultsEmployee)
            {
                string total = "";
                if (Globals.DisplayTotalMoney)
                {
                    var detailses = resultDetail.Where(i => i.EmployeeID.Value.Equals(employee.Id)).ToList();
                    // Groups by order ID to count distinct tickets, then sums quantity × price.
                    // For example, 3 orders worth 125 give " \nT : 3 $ 125.00".
                    total = $" \nT : {detailses.GroupBy(i => i.OID.Value).Count():0} $ {detailses.Sum(i => (decimal)i.Qualtity * i.Price):#,##0.00}";
                }
                var status = GetStatus(employee);
                ItemEmployee technician = new ItemEmployee()
                {
                    Name = $"Employee_{employee.Id}",
                    Tag = employee.Id,
                    Text = employee.FullName,
                    Margin = new Padding(0),
                    Padding = new Padding(0),
                    Dock = DockStyle.Fill,
                    BorderStyle = BorderStyle.None
                    ,
                    Ticket = status + total
                };
                // The card name "Employee_{id}" is what ShowFormChangeStatus uses later to find
                // this card again.
                technician.lblName.Text = this.DisplayName(employee.FirstName, employee.LastName, employee.NickName, false);
                technician.btnItem.Tag = status;
                technician = RenderButtonItems(technician, employee.BackgroundColor, employee.ForeColor);
                technician.Path = employee.Path;
                technician.btnItem.BackgroundImage = ImageHelper.ImageFromBase64(employee.Path);

                Color backgroupColor = GetColor(employee.BackgroundColor, "");
                Color foreColor = GetColor(employee.ForeColor, "fore");
                // Picks the ticket text color from the status text. Available and Working use
                // global colors, an empty status uses the turn-off color, and any other status
                // uses the employee's own fore color.
                if (status.Contains("Available"))
                {
                    technician.lblTicket.ForeColor = Globals.ForeColorAvailable;
                }
                else if (status.Contains("Working"))
                {
                    technician.lblTicket.ForeColor = Globals.ForeColorWorking;
                }
                else
                {
                    if (status.IsEmpty())
                    {
                        technician.lblTicket.ForeColor = Globals.ForeColorTurnOff;
                    }
                    else
                    {
                        technician.lblTicket.ForeColor = foreColor;
                    }
                }
                // Fills cells left to right and wraps to the next row when the configured column
                // count is reached.
                tableLayoutTechnician.Controls.Add(technician, column++, row);
                technician.SetLocation();
                if (column == Globals.ScreenMain_Employee_Column)
                {
                    column = 0;
                    row++;
                }
            }
            // Adds pageSize − cardCount placeholders, continuing from the current cell.
            for (int index = resultsEmployee.Count() + 1; index <= pageSize; index++)
            {
                tableLayoutTechnician.Controls.Add(new ItemEmployeeLabel(), column++, row);
                if (column == Globals.ScreenMain_Employee_Column)
                {
                    column = 0;
                    row++;
                }
            }
            SuspendUpdate.ResumeTN(tableLayoutTechnician);
        }

        /// <summary>
        /// Applies the employee's colors to the card button and hooks the click handler. When the
        /// stored background and fore color strings are equal, the text is forced to black so it
        /// stays readable.
        /// </summary>
        private ItemEmployee RenderButtonItems(ItemEmployee button, string backgroundColor, string foreColor)
        {
            button.Name = "Employee_" + button.Tag;
            Color background = GetColor(backgroundColor, "");
            Color fore = GetColor(foreColor, "fore");
            if (backgroundColor == foreColor)
            {
                fore = Color.Black;
            }
            button.btnItem.BackColor = background;
            button.btnItem.ForeColor = fore;
            button.SetEvent(OnSelectedEmployee);
            return button;
        }

        /// <summary>
        /// Hourly employees return turn_out, Working, available, or an empty string when none of
        /// these apply. Other employees always get a text, with turn_out as the last case. TurnWork
        /// outranks TurnIn, so a turned-in employee who is working shows Working.
        /// </summary>
        private string GetStatus(Employee item)
        {
            if (item.ByHour)
            {
                string status = "";
                if (item.TurnOut) status = Localization.Lang.turn_out;
                else if (item.TurnWork) status = "Working";
                else if (item.TurnIn.HasValue) status = Localization.Lang.turn_available;
                return status;
            }
            else
            {
                string status = Localization.Lang.turn_available;
                if (item.TurnWork) status = "Working";
                else if (item.TurnIn.HasValue) status = Localization.Lang.turn_available;
                else status = Localization.Lang.turn_out;
                return status;
            }
        }
        
        /// <summary>
        /// The click can come from the card's button or a child of it, so the button is found
        /// first. Its Tag holds the status text and the parent card's Tag holds the employee ID.
        /// Only the literal "Turn Out" and "Available" texts take the first two branches; any other
        /// text goes to the last.
        /// </summary>
        private void OnSelectedEmployee(object sender, EventArgs e)
        {
            var sendercontrol = (Control)sender;
            Button button = sendercontrol is Button ? (Button)sendercontrol : (Button)sendercontrol.Parent;
            string status = button.Tag.GetString();
            var employeeID = ((Control)button.Parent).Tag.GetString().ToInt();
            
            if (status.Equals("Turn Out"))
            {
                frmYesNo frm = new frmYesNo("The technician is turn out?\nDo you want set to available???");
                frm.ShowDialog();
                if (!frm._IsOK) return;

                Employee item = _Di._employeeService.Find(employeeID);
                // Clears the turn-out state and stamps the time the employee became available.
                item.TurnWork = false;
                item.TurnOut = false;
                item.TurnOutTime = null;
                item.TurnAvailable = DateTime.Now;
                // Under a non-default sort, or when a kept time exists, the queue position is
                // restored. In "complete" mode the kept time goes back into TurnIn; otherwise it
                // goes into TurnWorkTime. With no kept time, TurnIn becomes now.
                if (Globals.SortTurn != "default" || item.TurnKeepTime.HasValue)
                {
                    if (item.TurnKeepTime.HasValue)
                    {
                        if (Globals.SortTurn == "complete")
                        {
                            item.TurnIn = item.TurnKeepTime;
                        }
                        else
                        {
                            item.TurnWorkTime = item.TurnKeepTime;
                        }
                    }
                    else
                    {
                        item.TurnIn = DateTime.Now;
                    }
                }
                _Di._employeeService.Update(item);
                // Updates the card in place instead of reloading all cards, then rebuilds the turn
                // grid.
                var itemEmployee = (ItemEmployee)button.Parent;
                button.Tag = "Available";
                itemEmployee.lblTicket.Text = @"Available";
                itemEmployee.lblTicket.ForeColor = Color.Blue;
                LoadTurn();
            }
            else if (status.Equals("Available"))
            {
                bool isOK = true;
                int loginID = employeeID;
                // When a password is required, the dialog may return a different employee ID. That
                // ID is passed on as the one opening the ticket, while the card's employee stays
                // the ticket's technician.
                if (Globals.ScreenMain_Required_Password)
                {
                    frmPassword frm = new frmPassword();
                    frm._EmployeeID = employeeID;
                    frm._Action = "Login To Receipt";
                    frm.ShowDialog();
                    isOK = frm._IsOK;
                    if (isOK)
                    {
                        loginID = frm._EmployeeID;
                    }
                }
                if (!isOK)
                    return;
                ShowFormOrder(employeeID, loginID);
            }
            else
            {
                // Same steps as the Available branch. Working and other statuses also open the
                // order screen.
                bool isOK = true;
                int loginID = employeeID;
                if (Globals.ScreenMain_Required_Password)
                {
                    frmPassword frm = new frmPassword();
                    frm._EmployeeID = employeeID;
                    frm._Action = "Login To Receipt";
                    frm.ShowDialog();
                    isOK = frm._IsOK;
                    if (isOK)
                    {
                        loginID = frm._EmployeeID;
                    }
                }
                if (!isOK)
                    return;
                ShowFormOrder(employeeID, loginID);
            }
        }
        
        /// <summary>
        /// Opens the status dialog for one technician and passes it the undo list. On confirm it
        /// refreshes the turn grid, replaces the technician's entry in Globals.Employees with a
        /// fresh copy, and updates that technician's card in place if the card is on the current
        /// page.
        /// </summary>
        private void ShowFormChangeStatus(int id)
        {
            frmChangeStatus frm = new frmChangeStatus();
            frm._technicianID = id;
            frm._IsOK = false;
            frm._turnUndoList = _turnUndoList;
            frm.ShowDialog();
            if (!frm._IsOK) return;
            _turnUndoList = frm._turnUndoList;
            LoadTurn();
            var tech = _Di._employeeService.Find(id);
            var employeeID = tech.Id;
            var item = Globals.Employees.Where(i => i.Id.Equals(employeeID)).Take(1).SingleOrDefault();
            if (item != null)
            {
                // Replaces the entry only when one exists; an employee not yet cached is not
                // added.
                Globals.Employees.Remove(item);
                Globals.Employees.Add(tech);
            }
            var isExits = LanviRix.Helpers.Helper.FindControl<ItemEmployee>(tableLayoutTechnician, "Employee_" + employeeID);
            if (isExits != null)
            {
                DateTime twoMinsBefore = DateTime.Today.AddMinutes(-1);
                DateTime twoMinsAfter = DateTime.Today.AddDays(1);
                // Unlike LoadEmployee's query, this one has no Type filter and covers only this
                // employee.
                var resultDetail = _Di._orderDetailService
                .GetList($@" WHERE   [OID] IS NOT NULL AND [OID] IN ( SELECT [Id] FROM [ellatra_order] WHERE [Status] = 4 ) 
                                                                        AND [EmployeeID] = {employeeID}
                                                                        AND [CreatedDate] >= '{twoMinsBefore.DateTimeSQL()}'
                                                                        AND [CreatedDate] <= '{twoMinsAfter.DateTimeSQL()}' ").ToList();
                string status = GetStatus(tech);
                isExits.lblName.Text = this.DisplayName(tech.FirstName, tech.LastName, tech.NickName, false);
                isExits.btnItem.Tag = status;
                if (Globals.DisplayTotalMoney)
                {
                    isExits.lblTicket.Text = status + $"\nT: {resultDetail.GroupBy(i => i.OID.Value).Count():0}${resultDetail.Sum(i => (decimal)i.Qualtity * i.Price):#,##0.00}";
                }
                else
                {
                    isExits.lblTicket.Text = status;
                }
                
                Color backgroupColor = GetColor(tech.BackgroundColor, "");
                Color foreColor = GetColor(tech.ForeColor, "fore");
                if (status.Contains("Available"))
                {
                    isExits.lblTicket.ForeColor = Globals.ForeColorAvailable;
                }
                else if (status.Contains("Working"))
                {
                    isExits.lblTicket.ForeColor = Globals.ForeColorWorking;
                }
                else
                {
                    if (status.IsEmpty())
                    {
                        isExits.lblTicket.ForeColor = Globals.ForeColorTurnOff;
                    }
                    else
                    {
                        isExits.lblTicket.ForeColor = foreColor;
                    }
                }
            }
        }


        /// <summary>
        /// The shared order form is reset and given the technician and the logged-in ID before it
        /// is shown. Both views are reloaded after it closes, since a ticket can change turns and
        /// totals.
        /// </summary>
        private void ShowFormOrder(int id, int loginID)
        {
            _Form.frmOrder.Reset();
            _Form.frmOrder._employeeCurrentID = id;
            _Form.frmOrder._employeeIDOpenTicket = loginID;
            _Form.frmOrder.ShowDialog();
            LoadTurn();

            LoadEmployee();
        }

        /// <summary>
        /// Cards are reloaded afterwards because voiding or editing a ticket changes the totals
        /// shown on them.
        /// </summary>
        private void sbtnVoidEditTicket_Click(object sender, EventArgs e)
        {
            if (!CheckRoles.RoleName(CheckRoles.OpenVoiceEditTicket)) return;
            frmVoidTicket frm = new frmVoidTicket();
            frm.ShowDialog();

            LoadEmployee();
        }

        private void sbtnRecall_Click(object sender, EventArgs e)
        {
            frmTransactionLog frm = new frmTransactionLog();
            frm.ShowDialog();
            LoadEmployee();
        }

        private void sbtnCheckGiftCard_Click(object sender, EventArgs e)
        {
            frmCheckGift frm = new frmCheckGift();
            frm.Text = Localization.Lang.enter_gift_code;
            frm.ShowDialog();
        }

        private void sbtnCustomers_Click(object sender, EventArgs e)
        {
            if (!CheckRoles.RoleName(CheckRoles.AddEditCustomer)) return;
            new frmCustomer().ShowDialog();
        }

        /// <summary>
        /// Store settings need an owner login. After the settings close, the table is rebuilt only
        /// when the configured grid size changed, and this must happen before LoadEmployee, which
        /// pages with pageSize.
        /// </summary>
        private void sbtnOwner_Click(object sender, EventArgs e)
        {
            frmPassword frmP = new frmPassword();
            frmP._KeyRole = "ownerlogin";
            frmP._Action = "Login: Store Setting";
            frmP.ShowDialog();
            if (frmP._IsOK)
            {
                new frmConfig().ShowDialog();
                LoadTurn();
                if (tableLayoutTechnician.ColumnCount != Globals.ScreenMain_Employee_Column
                            || tableLayoutTechnician.RowCount != Globals.ScreenMain_Employee_Row)
                {
                    InitTableCell();
                }
                LoadEmployee();
            }
        }

        /// <summary>
        /// Refreshes only when the dialog returns an employee ID above zero; otherwise nothing
        /// changed.
        /// </summary>
        private void sbtnClockIn_Click(object sender, EventArgs e)
        {
            frmChangeClock frm = new frmChangeClock();
            frm.IsClockIn = false;
            frm.ShowDialog();
            if (frm._employeeID <= 0) return;
            LoadTurn();
            LoadEmployee();
        }

        private void sbtnClockOut_Click(object sender, EventArgs e)
        {
            frmChangeClock frm = new frmChangeClock();
            frm.IsClockIn = true;
            frm.ShowDialog();
            if (frm._employeeID <= 0) return;
            LoadTurn();
            LoadEmployee();
        }

        private void tableLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// Opening the drawer needs the device setting "Enable" and the OpenCash role. A failure is
        /// logged locally and through the message service, and then shown to the user.
        /// </summary>
        private void sbtnOpenDrawer_Click(object sender, EventArgs e)
        {
            if (Globals.CashDrawerDevice == "Enable")
            {
                if (!CheckRoles.RoleName(CheckRoles.OpenCash))
                {
                    return;
                }
                try
                {
                    RawPrinterHelper.OpenCashDrawer1(Globals.PrinterReceipt);
                }
                catch (Exception ex)
                {
                    WriteLog("Main2", "sbtnOpenDrawer", ex.ToAllMessages());
                    _Di._messageService.WriteLogError("Main2", "sbtnOpenDrawer", ex.ToAllMessages());
                    new frmOK(ex.ToAllMessages()).ShowDialog();
                }
            }
            else
            {
                new frmOK("cash drawer is disabled!").ShowDialog();
            }
        }

        /// <summary>
        /// Starts the executable at a fixed path on a separate thread. A missing or failing program
        /// is swallowed, so the button then does nothing.
        /// </summary>
        private void sbtnSupport_Click(object sender, EventArgs e)
        {
            try
            {
                new Thread(() =>
                {
                    Thread.Sleep(100);
                    var teamViewerPath = "C:\\Program Files (x86)\\TeamViewer\\TeamViewer.exe";

                    ProcessStartInfo ps = new ProcessStartInfo(teamViewerPath);
                    Process p = new Process();
                    p.StartInfo = ps;
                    try { p.Start(); } catch { }
                }).Start();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Sets the owner and system-login flags before the role check, then opens reports only
        /// when the check passes.
        /// </summary>
        private void sbtnReports_Click(object sender, EventArgs e)
        {
            Globals.IsOwner = true;
            Globals.IsEmployeeLogin = Globals.System;
            if (!CheckRoles.RoleName(CheckRoles.Report)) return;
            new MDIReport().ShowDialog();
        }

        private void sbtnTurnIn_Click(object sender, EventArgs e)
        {
            frmChangeTurn frm = new frmChangeTurn();
            frm.IsTurnIn = false;
            frm.ShowDialog();
            if (frm._employeeID <= 0) return;
            // The cached today list is reloaded because LoadTurn and LoadEmployee both read
            // Globals.EmployeeTodays rather than querying employees.
            Globals.EmployeeTodays = _Di._employeeService.GetListToday(true);
            LoadTurn();
            LoadEmployee();
        }

        private void sbtnTurnOut_Click(object sender, EventArgs e)
        {
            frmChangeTurn frm = new frmChangeTurn();
            frm.IsTurnIn = true;
            frm.ShowDialog();
            if (frm._employeeID <= 0) return;
            Globals.EmployeeTodays = _Di._employeeService.GetListToday(true);
            LoadTurn();
            LoadEmployee();
        }

        private void sbtnTurnPrev_Click(object sender, EventArgs e)
        {
            if (_pageTurnCurrent > 1)
            {
                _pageTurnCurrent--;
                LoadTurn();
            }
        }

        /// <summary>
        /// Increments without a bound. LoadTurn clamps the page back to the last one.
        /// </summary>
        private void sbtnTurnNext_Click(object sender, EventArgs e)
        {
            _pageTurnCurrent++;
            LoadTurn();
        }

        private void sbtnAppointments_Click(object sender, EventArgs e)
        {
            if (!CheckRoles.RoleName(CheckRoles.MakeAppointment)) return;
            new frmAppointment()
            {
                _signInUndoList = new List<SignInUndoView>()
            }.ShowDialog();
            // Appointments can change who is working today, so the cache and both views are
            // refreshed.
            Globals.EmployeeTodays = _Di._employeeService.GetListToday(true);
            LoadTurn();
            LoadEmployee();
        }

        private void fLayoutEmployee_Paint(object sender, PaintEventArgs e)
        {

        }

        private void sbtnExpense_Click(object sender, EventArgs e)
        {
            if (!CheckRoles.RoleName(CheckRoles.Expense)) return;
            LanviRix.Forms.Modules.Expense.frmList frm = new LanviRix.Forms.Modules.Expense.frmList();
            frm.ShowDialog();
        }

        private void sbtnTracker_Click(object sender, EventArgs e)
        {
            if (!CheckRoles.RoleName(CheckRoles.TurnTracker)) return;
            new frmBooking().ShowDialog();
            LoadEmployee();
        }

        private void sbtnAddServices_Click(object sender, EventArgs e)
        {
            if (!CheckRoles.RoleName(CheckRoles.AddEditService)) return;
            new LanviRix.Forms.Modules.SalesItem.frmList().ShowDialog();
        }

        private void sbtnAddProducts_Click(object sender, EventArgs e)
        {
            if (!CheckRoles.RoleName(CheckRoles.AddEditProduct)) return;
            new frmProduct().ShowDialog();
        }

        private void sbtnAddTechnician_Click(object sender, EventArgs e)
        {
            if (!CheckRoles.RoleName(CheckRoles.AddEditEmployee)) return;
            new LanviRix.Forms.Modules.Employees.frmList().ShowDialog();
            LoadTurn();
            LoadEmployee();
        }

        private void sbtnAppointEmployee_Click(object sender, EventArgs e)
        {
            frmListEmployee frm = new frmListEmployee();
            frm.Show();
        }

        /// <summary>
        /// Gates each button on the licensed function list. The appointment-employee button is
        /// hidden rather than disabled. Disabling the card panel blocks creating tickets from
        /// technician cards.
        /// </summary>
        private void DisableFunction()
        {
            sbtnAppointEmployee.Visible = Globals.LisenceRoleFunction.Contains("appointment_employee");
            sbtnReports.Enabled = Globals.LisenceRoleFunction.Contains("report");
            sbtnExpense.Enabled = Globals.LisenceRoleFunction.Contains("expense");
            sbtnTurnIn.Enabled = Globals.LisenceRoleFunction.Contains("turnin");
            sbtnTurnOut.Enabled = Globals.LisenceRoleFunction.Contains("turnout");
            sbtnTracker.Enabled = Globals.LisenceRoleFunction.Contains("tracker");
            sbtnRecall.Enabled = Globals.LisenceRoleFunction.Contains("recall");
            sbtnAppointments.Enabled = Globals.LisenceRoleFunction.Contains("appointment");
            sbtnCustomers.Enabled = Globals.LisenceRoleFunction.Contains("customer");
            sbtnAddServices.Enabled = Globals.LisenceRoleFunction.Contains("service");
            sbtnAddProducts.Enabled = Globals.LisenceRoleFunction.Contains("product");
            sbtnVoidEditTicket.Enabled = Globals.LisenceRoleFunction.Contains("voidedit");
            sbtnAddTechnician.Enabled = Globals.LisenceRoleFunction.Contains("technician");
            sbtnCheckGiftCard.Enabled = Globals.LisenceRoleFunction.Contains("checkgiftcard");
            sbtnOpenDrawer.Enabled = Globals.LisenceRoleFunction.Contains("opendrawer");
            tableLayoutTechnician.Enabled = Globals.LisenceRoleFunction.Contains("createticket");
        }

        /// <summary>
        /// Minimizing shows the tray icon with a balloon tip, and returning to Normal hides it.
        /// Maximized leaves the icon as it is.
        /// </summary>
        private void frmMain4_Resize(object sender, EventArgs e)
        {
            notifyIcon1.BalloonTipTitle = "Minimize to Tray App";
            notifyIcon1.BalloonTipText = "You have successfully minimized software.\nDouble click to open";
            if (FormWindowState.Minimized == this.WindowState)
            {
                notifyIcon1.Visible = true;
                notifyIcon1.ShowBalloonTip(500);
            }
            else if (this.WindowState == FormWindowState.Normal)
            {
                notifyIcon1.Visible = false;
            }
        }

        private void notifyIcon1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Double-clicking the tray icon restores the window to maximized.
        /// </summary>
        private void notifyIcon1_DoubleClick(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;
        }

        /// <summary>
        /// Changing rows per page rebuilds the grid, including its row height and slice.
        /// </summary>
        private void cboTurnPageSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadTurn();
        }

        /// <summary>
        /// Handles clicks on Turn cells only; the ID and name fields are skipped. The column suffix
        /// plus one is the turn number, so Turn4 is turn 5. An empty cell records a new turn for
        /// today. A filled cell edits or deletes today's record for that turn. The cell is updated
        /// in place, and the grid is rebuilt only when the last column was used, so _turnMax can
        /// grow.
        /// </summary>
        private void gridView2_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            if (!e.Column.FieldName.StartsWith("Turn")) return;
            var view = ((MyGridControl)gridTurn).FocusedView as MyGridView;
            // Uses the first selected row, which is the row the click just focused.
            int[] selectedRows = ((ColumnView)view).GetSelectedRows();
            if (selectedRows.Count() <= 0) return;

            var rowIndex = selectedRows[0];
            DataRow dataRow = ((ColumnView)view).GetDataRow(rowIndex);
            if (dataRow != null)
            {
                var id = dataRow.Field<int>("ID");
                var val = dataRow.Field<string>(e.Column.FieldName);
                var num = e.Column.FieldName.Replace("Turn", "").ToInt()+ 1;
                if (!val.HasValue())
                {
                    frmTickTurn frm = new frmTickTurn();
                    frm._TechnicianID = id;
                    frm.ShowDialog();
                    if (frm._IsOK)
                    {
                        var newTurn = new Turn()
                        {
                            CheckIn = DateTime.Now,
                            CreatedDate = DateTime.Now,
                            EmployeeID = id,
                            ToTurn = num,
                            TurnValue = frm._Value
                        };

                        // Saves to the database first, then shows the dialog's key text in the
                        // cell without a full reload.
                        _Di._turnService.Insert(newTurn);

                        ((ColumnView)view).SetRowCellValue(rowIndex, e.Column.FieldName, frm._Key);
                        // For example, with _turnMax 10, a click on Turn9 records turn 10 and
                        // reloads. The new maximum of 11 widens the grid to 20 columns.
                        if (_turnMax == num)
                        {
                            LoadTurn();
                        }
                    }
                }
                else
                {
                    var date = DateTime.Today;
                    // Re-reads today's record for this employee and turn. If none exists, even
                    // though the cell shows text, nothing happens.
                    var val2 = _Di._turnService.GetList($@" WHERE [EmployeeID] = {id} AND [ToTurn] = {num} AND
                                                                {date.DateSQL("CheckIn")} ").Take(1).SingleOrDefault();
                    if (val2 != null)
                    {
                        frmTickTurnDelete frm = new frmTickTurnDelete();
                        frm._TechnicianID = id;
                        frm.ShowDialog();
                        if (frm._IsOK)
                        {
                            // A returned value of -1 means delete, and asks for one more
                            // confirmation. Any other value replaces the turn value.
                            if (frm._Value == -1)
                            {
                                var frmOK = new frmOK("Deleted?");
                                frmOK.ShowDialog();
                                if (frmOK._IsOK)
                                {
                                    _Di._turnService.Delete(val2);
                                    ((ColumnView)view).SetRowCellValue(rowIndex, e.Column.FieldName, "");
                                }
                            }
                            else
                            {
                                val2.TurnValue = frm._Value;
                                _Di._turnService.Update(val2);
                                ((ColumnView)view).SetRowCellValue(rowIndex, e.Column.FieldName, frm._Key);
                            }
                            if (_turnMax == num)
                            {
                                LoadTurn();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Centers cell text in Turn columns and in any column named "Number".
        /// </summary>
        private void gridView2_RowCellDefaultAlignment(object sender, RowCellAlignmentEventArgs e)
        {
            if (e.Column.FieldName.StartsWith("Turn") || e.Column.FieldName == "Number")
            {
                e.HorzAlignment = DevExpress.Utils.HorzAlignment.Center;
            }
        }

        /// <summary>
        /// Exports the bound table to an .xlsx file, with a timestamp in the default name. The
        /// sheet uses the table's column names (ID, EmployeeName, Turn0…), not the grid captions.
        /// Errors are shown to the user instead of being raised.
        /// </summary>
        private void sbtnExportExcel_Click(object sender, EventArgs e)
        {
            try
            {

                var saveFileDialog = new SaveFileDialog();
                saveFileDialog.FileName = $"Turn_{DateTime.Now:yyyyMMddHHmmss}.xlsx";
                saveFileDialog.Filter = "Excel Files|*.xlsx;";
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    using (XLWorkbook wb = new XLWorkbook())
                    {
                        wb.Worksheets.Add(_dataTable, "Turn");
                        wb.SaveAs(saveFileDialog.FileName);
                    }
                    new frmOK(string.Format(Localization.Lang.create_file_success, saveFileDialog.FileName)).ShowDialog();
                }

            }
            catch (Exception ex)
            {
                new frmOK(ex.ToAllMessages()).ShowDialog();
            }
        }

        /// <summary>
        /// Resets the selection first, so a click that selects no row leaves nothing for Remove
        /// Turn to act on.
        /// </summary>
        private void gridView2_RowClick(object sender, RowClickEventArgs e)
        {
            _employeeSelected = 0;
            var view = ((MyGridControl)gridTurn).FocusedView as MyGridView;
            int[] selectedRows = ((ColumnView)view).GetSelectedRows();
            if (selectedRows.Count() <= 0) return;

            var rowIndex = selectedRows[0];
            DataRow dataRow = ((ColumnView)view).GetDataRow(rowIndex);
            if (dataRow != null)
            {
                _employeeSelected = dataRow.Field<int>("ID");
            }
        }

        /// <summary>
        /// Removes the selected technician from today's turn list after a role check and a
        /// confirmation. Nothing happens without a selected row or when the employee is no longer
        /// found.
        /// </summary>
        private void sbtnRemoveTurn_Click(object sender, EventArgs e)
        {
            try
            {
                if (_employeeSelected > 0)
                {
                    var employee = _Di._employeeService.Find(_employeeSelected);
                    if (employee != null)
                    {
                        if (!CheckRoles.RoleName(CheckRoles.RemoveTurn)) return;
                        var frmY = new frmYesNo(string.Format(Localization.Lang.delete_confirm, DisplayName(employee, true)));
                        frmY.ShowDialog();
                        if (frmY._IsOK)
                        {
                            var date = DateTime.Today;
                            // Today's check-in salary records go first, which takes the technician
                            // off the turn list on reload. Then their turn rows of today are removed.
                            _Di._salaryService.RemoveBySQL($@" WHERE [EmployeeID] = {_employeeSelected} AND
                                                        {date.DateSQL("CheckIn")} ");

                            _Di._turnService.RemoveBySQL($@" WHERE [EmployeeID] = {_employeeSelected} AND
                                                        {date.DateSQL("CheckIn")} ");
                            // Only the turn grid is reloaded; the cards are left as they are.
                            new frmOK(Localization.Lang.delete_complete).ShowDialog();
                            LoadTurn();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                new frmOK(ex.ToAllMessages()).ShowDialog();
            }
        }

        /// <summary>
        /// Runs every 2 seconds once loading is done. It reloads both views when another part of
        /// the program has raised the global refresh counter. It reloads the customer cache when
        /// the newest customer ID is higher than any ID cached. Errors are logged and never raised,
        /// so a failed tick does not stop the timer.
        /// </summary>
        private void timerRefresh_Tick(object sender, EventArgs e)
        {
            try
            {
                if (Globals.RefreshEmployee > _refreshEmployee)
                {
                    _refreshEmployee = Globals.RefreshEmployee;
                    LoadEmployee();
                    LoadTurn();
                }
                // Falls back to a new Customer so the comparison never touches null.
                // DefaultIfEmpty(0) lets an empty cache compare against 0.
                var lastCustomer = _Di._customerService.GetList("", " ORDER BY [Id] DESC ", " TOP 1 ").Take(1).SingleOrDefault() ?? new Customer();
                if (lastCustomer.Id > Globals.Customers.Select(i => i.Id).DefaultIfEmpty(0).Max())
                {
                    Globals.Customers = _Di._customerService.GetList("", " ORDER BY [FirstName],[LastName] ").ToList();
                }
            }
            catch (Exception ex)
            {
                WriteLog("frmMain4", "timerRefresh_Tick:1177", ex.ToAllMessages());
                _Di._messageService.WriteLogError("frmMain4", "timerRefresh_Tick:1177", ex.ToAllMessages());
            }
        }

        /// <summary>
        /// Any exception raised inside the try is logged locally and through the message service.
        /// </summary>
        private void timerChecking_Tick(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                WriteLog("frmMain4", "timerChecking_Tick:1206", ex.ToAllMessages());
                _Di._messageService.WriteLogError("frmMain4", "timerChecking_Tick:1206", ex.ToAllMessages());
            }
            
        }
    }
}
