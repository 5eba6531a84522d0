/*
 * Implements a date picker window. The caller sets _resultValue as the starting date, and can set
 * _minDate and _maxDate to bound it. Load copies these values into the calendar. OK, or a
 * double-click on a day cell, copies the selected date back into _resultValue, sets _isOK to true
 * and closes the form. Exit closes the form with _isOK false. The caller should read _isOK before
 * trusting _resultValue.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using LanviRix.Forms.Base;

namespace LanviRix.Forms.Tools
{
    public class frmCalendar : frmBaseTool
    {
        /// <summary>
        /// Becomes true only through the OK button or a day-cell double-click, so closing any other
        /// way leaves it false.
        /// </summary>
        public bool _isOK = false;
        public DateTime? _maxDate;
        public DateTime? _minDate;
        private DevExpress.XtraEditors.Controls.CalendarControl cldChooseDate;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnExit;
        /// <summary>
        /// Serves as both input (the date shown on Load) and output (the picked date). Its default
        /// is DateTime.MinValue.
        /// </summary>
        public DateTime _resultValue = new DateTime();
        private System.ComponentModel.IContainer components = null;
        public frmCalendar()
        {
            InitializeComponent();
        }

        private void frmCalendar_Load(object sender, EventArgs e)
        {
            // These fields are read only here, so they must be set before the form loads. Setting
            // them later has no effect on the calendar.
            cldChooseDate.DateTime = _resultValue;
            // A null bound leaves the control's own limit in place.
            if (_maxDate != null)
                cldChooseDate.MaxValue = _maxDate.Value;
            if (_minDate != null)
                cldChooseDate.MinValue = _minDate.Value;
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            _isOK = false;
            this.Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // SelectionStart is used so that, when a range is selected, its first day is returned.
            _resultValue = cldChooseDate.SelectionStart;
            _isOK = true;
            this.Close();
        }

        private void cldChooseDate_EditValueChanged(object sender, EventArgs e)
        {
            
        }

        private void cldChooseDate_Click(object sender, EventArgs e)
        {
            
        }

        private void cldChooseDate_DoubleClick(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.Controls.CalendarControl calendar = sender as DevExpress.XtraEditors.Controls.CalendarControl;
            System.Windows.Forms.MouseEventArgs showdayevent = e as MouseEventArgs;
            // The hit test restricts picking to double-clicks on a day cell, so double-clicks on
            // the header or week numbers do nothing.
            DevExpress.XtraEditors.Calendar.CalendarHitInfo hi = calendar.GetHitInfo(showdayevent);
            if (hi.HitTest == DevExpress.XtraEditors.Calendar.CalendarHitInfoType.Cell)
            {
                _resultValue = cldChooseDate.SelectionStart;
                _isOK = true;
                this.Close();
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCalendar));
            this.cldChooseDate = new DevExpress.XtraEditors.Controls.CalendarControl();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.cldChooseDate.CalendarTimeProperties)).BeginInit();
            this.SuspendLayout();
            // 
            // cldChooseDate
            // 
            this.cldChooseDate.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cldChooseDate.Appearance.Font")));
            this.cldChooseDate.Appearance.Options.UseFont = true;
            this.cldChooseDate.CalendarAppearance.DayCell.Font = ((System.Drawing.Font)(resources.GetObject("cldChooseDate.CalendarAppearance.DayCell.Font")));
            this.cldChooseDate.CalendarAppearance.DayCell.Options.UseFont = true;
            this.cldChooseDate.CalendarAppearance.DayCellDisabled.Font = ((System.Drawing.Font)(resources.GetObject("cldChooseDate.CalendarAppearance.DayCellDisabled.Font")));
            this.cldChooseDate.CalendarAppearance.DayCellDisabled.Options.UseFont = true;
            this.cldChooseDate.CalendarAppearance.DayCellHighlighted.Font = ((System.Drawing.Font)(resources.GetObject("cldChooseDate.CalendarAppearance.DayCellHighlighted.Font")));
            this.cldChooseDate.CalendarAppearance.DayCellHighlighted.Options.UseFont = true;
            this.cldChooseDate.CalendarAppearance.DayCellHoliday.Font = ((System.Drawing.Font)(resources.GetObject("cldChooseDate.CalendarAppearance.DayCellHoliday.Font")));
            this.cldChooseDate.CalendarAppearance.DayCellHoliday.Options.UseFont = true;
            this.cldChooseDate.CalendarAppearance.DayCellInactive.Font = ((System.Drawing.Font)(resources.GetObject("cldChooseDate.CalendarAppearance.DayCellInactive.Font")));
            this.cldChooseDate.CalendarAppearance.DayCellInactive.Options.UseFont = true;
            this.cldChooseDate.CalendarAppearance.DayCellPressed.Font = ((System.Drawing.Font)(resources.GetObject("cldChooseDate.CalendarAppearance.DayCellPressed.Font")));
            this.cldChooseDate.CalendarAppearance.DayCellPressed.Options.UseFont = true;
            this.cldChooseDate.CalendarAppearance.DayCellSelected.Font = ((System.Drawing.Font)(resources.GetObject("cldChooseDate.CalendarAppearance.DayCellSelected.Font")));
            this.cldChooseDate.CalendarAppearance.DayCellSelected.Options.UseFont = true;
            this.cldChooseDate.CalendarAppearance.DayCellSpecial.Font = ((System.Drawing.Font)(resources.GetObject("cldChooseDate.CalendarAppearance.DayCellSpecial.Font")));
            this.cldChooseDate.CalendarAppearance.DayCellSpecial.Options.UseFont = true;
            this.cldChooseDate.CalendarAppearance.DayCellSpecialSelected.BackColor = ((System.Drawing.Color)(resources.GetObject("cldChooseDate.CalendarAppearance.DayCellSpecialSelected.BackColor")));
            this.cldChooseDate.CalendarAppearance.DayCellSpecialSelected.Options.UseBackColor = true;
            this.cldChooseDate.CalendarAppearance.DayCellToday.BackColor = ((System.Drawing.Color)(resources.GetObject("cldChooseDate.CalendarAppearance.DayCellToday.BackColor")));
            this.cldChooseDate.CalendarAppearance.DayCellToday.Font = ((System.Drawing.Font)(resources.GetObject("cldChooseDate.CalendarAppearance.DayCellToday.Font")));
            this.cldChooseDate.CalendarAppearance.DayCellToday.Options.UseBackColor = true;
            this.cldChooseDate.CalendarAppearance.DayCellToday.Options.UseFont = true;
            this.cldChooseDate.CalendarAppearance.Header.Font = ((System.Drawing.Font)(resources.GetObject("cldChooseDate.CalendarAppearance.Header.Font")));
            this.cldChooseDate.CalendarAppearance.Header.Options.UseFont = true;
            this.cldChooseDate.CalendarAppearance.HeaderHighlighted.Font = ((System.Drawing.Font)(resources.GetObject("cldChooseDate.CalendarAppearance.HeaderHighlighted.Font")));
            this.cldChooseDate.CalendarAppearance.HeaderHighlighted.Options.UseFont = true;
            this.cldChooseDate.CalendarAppearance.HeaderPressed.Font = ((System.Drawing.Font)(resources.GetObject("cldChooseDate.CalendarAppearance.HeaderPressed.Font")));
            this.cldChooseDate.CalendarAppearance.HeaderPressed.Options.UseFont = true;
            this.cldChooseDate.CalendarAppearance.WeekDay.Font = ((System.Drawing.Font)(resources.GetObject("cldChooseDate.CalendarAppearance.WeekDay.Font")));
            this.cldChooseDate.CalendarAppearance.WeekDay.Options.UseFont = true;
            this.cldChooseDate.CalendarAppearance.WeekNumber.Font = ((System.Drawing.Font)(resources.GetObject("cldChooseDate.CalendarAppearance.WeekNumber.Font")));
            this.cldChooseDate.CalendarAppearance.WeekNumber.Options.UseFont = true;
            this.cldChooseDate.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cldChooseDate.CalendarTimeProperties.Buttons"))))});
            this.cldChooseDate.CellSize = new System.Drawing.Size(90, 80);
            resources.ApplyResources(this.cldChooseDate, "cldChooseDate");
            this.cldChooseDate.DrawCellLines = true;
            this.cldChooseDate.Name = "cldChooseDate";
            this.cldChooseDate.ShowWeekNumbers = true;
            this.cldChooseDate.EditValueChanged += new System.EventHandler(this.cldChooseDate_EditValueChanged);
            this.cldChooseDate.Click += new System.EventHandler(this.cldChooseDate_Click);
            this.cldChooseDate.DoubleClick += new System.EventHandler(this.cldChooseDate_DoubleClick);
            // 
            // btnOK
            // 
            this.btnOK.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("btnOK.Appearance.BackColor")));
            this.btnOK.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("btnOK.Appearance.BackColor2")));
            this.btnOK.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnOK.Appearance.Font")));
            this.btnOK.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("btnOK.Appearance.ForeColor")));
            this.btnOK.Appearance.Options.UseBackColor = true;
            this.btnOK.Appearance.Options.UseFont = true;
            this.btnOK.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnOK.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Style3D;
            this.btnOK.Name = "btnOK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnExit
            // 
            this.btnExit.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("btnExit.Appearance.BackColor")));
            this.btnExit.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("btnExit.Appearance.BackColor2")));
            this.btnExit.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnExit.Appearance.Font")));
            this.btnExit.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("btnExit.Appearance.ForeColor")));
            this.btnExit.Appearance.Options.UseBackColor = true;
            this.btnExit.Appearance.Options.UseFont = true;
            this.btnExit.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.btnExit, "btnExit");
            this.btnExit.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnExit.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Style3D;
            this.btnExit.Name = "btnExit";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // frmCalendar
            // 
            resources.ApplyResources(this, "$this");
            this.ControlBox = false;
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.cldChooseDate);
            this.Name = "frmCalendar";
            this.Load += new System.EventHandler(this.frmCalendar_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cldChooseDate.CalendarTimeProperties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
