/*
 * Builds a borderless report screen with a browser pane and a paged column of technician buttons.
 * The buttons cover employees whose ByHour flag is set, plus a leading "all" button. LoadEmployee
 * fills one page at a time from the cached employee list. Prev/next change _pageTechCurrent and
 * call it again. Clicking a button stores its tag in _employeeID, which EmployeeCurrent uses for
 * lookup, and SetActiveCategory highlights that button. The browser shows only a prompt until
 * something else writes to it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout.Utils;

using Tai;
using Tai.Core.Domain.Employees;

namespace LanviRix.Forms.Modules.Reports
{
    public partial class frmEmployeeByHour : Forms.Base.frmBaseReport
    {
        // vars
        private int _TechTotal, _pageTechTotal;

        // props
        public int _employeeID;

        // other
        private int _pageTechCurrent = 1;
        /// <summary>
        /// Set by the first LoadEmployee, so the "all" button is auto-selected only once. Later
        /// page changes keep whatever the user picked.
        /// </summary>
        public bool isLoaded = false;
        public KeyValuePair<string, DateTime> _viewMode = new KeyValuePair<string, DateTime>("daterange", DateTime.Today);

        public frmEmployeeByHour()
        {
            InitializeComponent();
            this.FormBorderStyle = FormBorderStyle.None;
        }

        private void frmEmployeeByHour_Load(object sender, EventArgs e)
        {
            try
            {
                LoadEmployee();
                ToggleButton();
                // The prompt stays in the browser pane until other code replaces DocumentText.
                webBrowserView.DocumentText = "<h3 style='text-align:center;'>Please selected date range and technician</h3>";
            }
            catch
            {
            }
        }

        #region Get Properties

        /// <summary>
        /// Calls Find with the current _employeeID on every read, so it follows the latest button
        /// click.
        /// </summary>
        private Tai.Core.Domain.Employees.Employee EmployeeCurrent
        {
            get
            {
                return _Di._employeeService.Find(_employeeID);
            }
        }

        #endregion

        #region Method

        #region Private Method

        private void ToggleButton()
        {
        }

        /// <summary>
        /// Rebuilds the employee panel for the current page: it filters, sorts, clamps the page
        /// number, sets the arrows, then adds the "all" button and up to six employee buttons. With
        /// no ByHour employees it only disables both arrows.
        /// </summary>
        private void LoadEmployee()
        {
            int columnNumber = 1;
            int rowNumber = 6;
            int row_column = columnNumber * rowNumber;

            IEnumerable<Employee> employees = _Di._employeeService
                .GetListFromCache().Where(i => i.ByHour);

            if (Globals.Technician_Display != "name")
            {
                employees = employees.OrderBy(i => i.OrderFirstName);
            }
            else
            {
                employees = employees.OrderBy(i => i.OrderNickName);
            }

            _TechTotal = employees.Count();
            if (_TechTotal > 0)
            {
                // Ceiling division gives the page count: 13 employees at 6 per page give 13/6 = 2
                // plus 1 for the remainder 1, so 3 pages.
                _pageTechTotal = (_TechTotal / row_column) + (_TechTotal % row_column > 0 ? 1 : 0);
                // The next handler increments without a bound, so this clamp pulls an overshoot
                // back to the last page. It also pulls the page back when the filtered list has
                // shrunk.
                if (_pageTechCurrent > _pageTechTotal)
                {
                    _pageTechCurrent = _pageTechTotal;
                }
                else if (_pageTechCurrent < 1)
                {
                    _pageTechCurrent = 1;
                }

                // Next gets true only while a later page exists; Prev gets true only past page 1.
                this.ButtonArrow(ref sbtnTechNext, (_pageTechCurrent < _pageTechTotal));
                this.ButtonArrow(ref sbtnTechPrev, (_pageTechCurrent > 1));

                fLayoutEmployee.Controls.Clear();
                // Height is split into rowNumber + 1 slots because the "all" button sits above the
                // six employee buttons. A 632-pixel panel gives 632/7 - 10 = 80 per button, and a
                // 152-pixel width gives 140.
                int width = fLayoutEmployee.Width / columnNumber - 12;
                int height = fLayoutEmployee.Height / (rowNumber + 1) - 10;

                // Page 2 skips the first 6 employees and takes the next 6; the last page may hold
                // fewer.
                var employeesTake = employees
                    .Skip((_pageTechCurrent - 1) * row_column)
                    .Take(row_column);

                // load all
                var button = new SimpleButton();
                button.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
                // Tag 0 marks the "all" choice; OnSelectedEmployee turns it into _employeeID 0.
                button.Tag = 0;
                button.Text = Localization.Lang.technician_all;
                button.Width = width;
                button.Height = height;
                button.Font = new Font("Tahoma", 11, FontStyle.Regular);
                button.ButtonStyle = BorderStyles.Default;
                button.BackColor = Color.Silver;
                button.ForeColor = GetColor("#000000", "");
                button.Click += new EventHandler(OnSelectedEmployee);
                fLayoutEmployee.Controls.Add(button);

                // The text was just set to technician_all, so isLoaded alone decides whether "all"
                // becomes the initial selection.
                if (!isLoaded && button.Text == Localization.Lang.technician_all)
                {
                    _employeeID = 0;
                    this.SetActiveCategory(button);
                    isLoaded = true;
                }

                // load employee
                foreach (var item in employeesTake)
                {
                    button = new SimpleButton();
                    button.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
                    // The employee Id stored here is read back by OnSelectedEmployee.
                    button.Tag = item.Id;
                    button.Text = this.DisplayName(item, true);
                    button.Width = width;
                    button.Height = height;
                    button.Font = new Font("Tahoma", 11, FontStyle.Regular);
                    button.ButtonStyle = BorderStyles.Default;
                    button.BackColor = Color.Silver;
                    button.ForeColor = GetColor("#000000", "");
                    button.Click += new EventHandler(OnSelectedEmployee);
                    fLayoutEmployee.Controls.Add(button);
                }
            }
            else
            {
                sbtnTechNext.Enabled = false;
                sbtnTechPrev.Enabled = false;
            }
        }

        private void OnSelectedEmployee(object sender, EventArgs e)
        {
            var button = (SimpleButton)sender;
            // Tag becomes the selected id, 0 for the "all" button, then the clicked button is
            // highlighted.
            _employeeID = button.Tag.GetString().ToInt();
            this.SetActiveCategory(button);
        }

        /// <summary>
        /// Resets every SimpleButton in the panel to silver on black before colouring the active
        /// one. Without the reset, the previous highlight would remain.
        /// </summary>
        private void SetActiveCategory(Control controlActive)
        {
            foreach (Control control in fLayoutEmployee.Controls)
            {
                if (control is SimpleButton)
                {
                    control.BackColor = Color.Silver;
                    control.ForeColor = GetColor("#000000", "");
                }
            }
            controlActive.BackColor = GetColor("#0000C0", "");
            controlActive.ForeColor = GetColor("#FF0000", "");
        }

        #endregion

        #region Event Methods

        private void sbtnTechPrev_Click(object sender, EventArgs e)
        {
            // Keeps the page from going below 1 before the panel is rebuilt.
            if (_pageTechCurrent > 1)
            {
                _pageTechCurrent--;
                this.LoadEmployee();
            }
        }

        private void sbtnTechNext_Click(object sender, EventArgs e)
        {
            // No upper bound here; LoadEmployee clamps the page to _pageTechTotal.
            _pageTechCurrent++;
            this.LoadEmployee();
        }

        private void sbtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        #endregion

        #region Designer

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.webBrowserView = new System.Windows.Forms.WebBrowser();
            this.sbtnTechPrev = new DevExpress.XtraEditors.SimpleButton();
            this.fLayoutEmployee = new System.Windows.Forms.FlowLayoutPanel();
            this.sbtnTechNext = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnClose = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.webBrowserView);
            this.layoutControl1.Controls.Add(this.sbtnTechPrev);
            this.layoutControl1.Controls.Add(this.fLayoutEmployee);
            this.layoutControl1.Controls.Add(this.sbtnTechNext);
            this.layoutControl1.Controls.Add(this.sbtnClose);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(853, 774);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // webBrowserView
            // 
            this.webBrowserView.Location = new System.Drawing.Point(7, 7);
            this.webBrowserView.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowserView.Name = "webBrowserView";
            this.webBrowserView.Size = new System.Drawing.Size(683, 696);
            this.webBrowserView.TabIndex = 12;
            // 
            // sbtnTechPrev
            // 
            this.sbtnTechPrev.Image = global::LanviRix.Properties.Resources.button_up;
            this.sbtnTechPrev.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.sbtnTechPrev.Location = new System.Drawing.Point(694, 7);
            this.sbtnTechPrev.MinimumSize = new System.Drawing.Size(0, 60);
            this.sbtnTechPrev.Name = "sbtnTechPrev";
            this.sbtnTechPrev.Size = new System.Drawing.Size(152, 60);
            this.sbtnTechPrev.StyleController = this.layoutControl1;
            this.sbtnTechPrev.TabIndex = 9;
            this.sbtnTechPrev.Text = " ";
            this.sbtnTechPrev.Click += new System.EventHandler(this.sbtnTechPrev_Click);
            // 
            // fLayoutEmployee
            // 
            this.fLayoutEmployee.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fLayoutEmployee.Location = new System.Drawing.Point(694, 71);
            this.fLayoutEmployee.Name = "fLayoutEmployee";
            this.fLayoutEmployee.Size = new System.Drawing.Size(152, 632);
            this.fLayoutEmployee.TabIndex = 6;
            // 
            // sbtnTechNext
            // 
            this.sbtnTechNext.Image = global::LanviRix.Properties.Resources.button_down;
            this.sbtnTechNext.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.sbtnTechNext.Location = new System.Drawing.Point(694, 707);
            this.sbtnTechNext.MinimumSize = new System.Drawing.Size(0, 60);
            this.sbtnTechNext.Name = "sbtnTechNext";
            this.sbtnTechNext.Size = new System.Drawing.Size(152, 60);
            this.sbtnTechNext.StyleController = this.layoutControl1;
            this.sbtnTechNext.TabIndex = 10;
            this.sbtnTechNext.Text = " ";
            this.sbtnTechNext.Click += new System.EventHandler(this.sbtnTechNext_Click);
            // 
            // sbtnClose
            // 
            this.sbtnClose.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.sbtnClose.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.sbtnClose.Appearance.BorderColor = System.Drawing.Color.Red;
            this.sbtnClose.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.sbtnClose.Appearance.ForeColor = System.Drawing.Color.Red;
            this.sbtnClose.Appearance.Options.UseBackColor = true;
            this.sbtnClose.Appearance.Options.UseBorderColor = true;
            this.sbtnClose.Appearance.Options.UseFont = true;
            this.sbtnClose.Appearance.Options.UseForeColor = true;
            this.sbtnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.sbtnClose.Image = global::LanviRix.Properties.Resources.close;
            this.sbtnClose.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.sbtnClose.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.sbtnClose.Location = new System.Drawing.Point(544, 707);
            this.sbtnClose.Margin = new System.Windows.Forms.Padding(1);
            this.sbtnClose.MinimumSize = new System.Drawing.Size(146, 60);
            this.sbtnClose.Name = "sbtnClose";
            this.sbtnClose.Size = new System.Drawing.Size(146, 60);
            this.sbtnClose.StyleController = this.layoutControl1;
            this.sbtnClose.TabIndex = 5;
            this.sbtnClose.Text = "Exit";
            this.sbtnClose.Click += new System.EventHandler(this.sbtnClose_Click);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem7,
            this.layoutControlItem6,
            this.layoutControlItem8,
            this.emptySpaceItem1,
            this.layoutControlItem1,
            this.layoutControlItem2});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup1.Size = new System.Drawing.Size(853, 774);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.sbtnTechPrev;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(687, 0);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(0, 64);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(60, 64);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(156, 64);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.fLayoutEmployee;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new System.Drawing.Point(687, 64);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(156, 0);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(156, 24);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(156, 636);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.sbtnTechNext;
            this.layoutControlItem8.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem8.Location = new System.Drawing.Point(687, 700);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(0, 64);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(60, 64);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(156, 64);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 700);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(537, 64);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.webBrowserView;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(687, 700);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.sbtnClose;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(537, 700);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(150, 64);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(150, 64);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(150, 64);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            this.layoutControlItem2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // frmEmployeeByHour
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(853, 774);
            this.Controls.Add(this.layoutControl1);
            this.Name = "frmEmployeeByHour";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmEmployeeByHour_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// fLayoutEmployee is the panel LoadEmployee clears and refills. Its size drives the
        /// computed button width and height.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private SimpleButton sbtnTechPrev;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private System.Windows.Forms.FlowLayoutPanel fLayoutEmployee;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private SimpleButton sbtnTechNext;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private System.Windows.Forms.WebBrowser webBrowserView;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private SimpleButton sbtnClose;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private System.ComponentModel.IContainer components = null;
    }
}
