/*
 * Runs a modal picker over today's held tickets for combining. On Load it queries tickets with
 * Status 0 created between the start and end of today, ordered by ticket number, and drops any in
 * IgrId. The checked rows map back to ids by their index in _orders. Combine and Checkout each
 * check how many tickets were picked, then set TicketCombineIds and IsCheckout and close. Exit
 * returns an empty list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Tai;
using Tai.Core.Domain.Orders;
using LanviRix.Localization;

namespace LanviRix.Forms.Modules.Orders
{
    /// <summary>
    /// Lists today's open (held) tickets, less those in IgrId, to pick the ones to combine. The
    /// caller reads TicketCombineIds (empty when nothing was picked) and IsCheckout: Checkout
    /// opens the combined tickets on the ticket screen, Combine merges them at once.
    /// </summary>
    public class frmPendingCombine : LanviRix.Forms.Base.frmBaseTool
    {
        /// <summary>
        /// Tickets left out of the list; their count also goes toward the two tickets Combine
        /// requires.
        /// </summary>
        public List<int> IgrId = new List<int>();
        public List<int> TicketCombineIds = new List<int>();
        public bool IsCheckout = false;

        /// <summary>
        /// Kept in the same order as the list rows, so a checked index is also an index here.
        /// </summary>
        private List<Order> _orders = new List<Order>();

        private LabelControl lblTitle;
        private CheckedListBox chkTickets;
        private SimpleButton sbtnCombine;
        private SimpleButton sbtnCheckout;
        private SimpleButton sbtnClose;
        private IContainer components = null;

        public frmPendingCombine()
        {
            InitializeComponent();
        }

        private void frmPendingCombine_Load(object sender, EventArgs e)
        {
            var today = DateTime.Today;
            _orders = _Di._orderService.GetList(string.Format(" WHERE [Status] = 0 AND [CreatedDate] >= '{0}' AND [CreatedDate] <= '{1}' ", today.DateTimeSQL(), today.ToEndOfTheDay().DateTimeSQL()), " ORDER BY [TicketNo] ")
                .Where(i => !IgrId.Contains(i.Id)).ToList();
            chkTickets.Items.Clear();
            foreach (var order in _orders)
            {
                // Lists the distinct technicians on the ticket's lines, skipping lines without
                // one.
                var employees = string.Join(", ", order.OrderDetails.Where(i => i.EmployeeID.HasValue).Select(i => DisplayName(i.EmployeeID)).Distinct());
                // Each row is formatted as "#12  Name  Techs  $45.00"; a ticket without a customer
                // name shows the "not selected" text.
                chkTickets.Items.Add(string.Format("#{0}  {1}  {2}  ${3:#,##0.00}", order.TicketNo, order.FullName.HasValue() ? order.FullName : Lang.customer_not_select, employees, order.Total));
            }
        }

        private List<int> Checked()
        {
            return chkTickets.CheckedIndices.Cast<int>().Select(i => _orders[i].Id).ToList();
        }

        private void sbtnCombine_Click(object sender, EventArgs e)
        {
            // Merging needs two tickets, the caller's open one (IgrId, id 0 while unsaved)
            // counting; checking out a single one is allowed.
            var ids = Checked();
            // For example, one checked ticket plus one id in IgrId makes 2 and is accepted, while
            // one checked ticket with IgrId empty is refused.
            if (ids.Count + IgrId.Count < 2)
            {
                new frmOK(Lang.ticket_select, "").ShowDialog();
                return;
            }
            TicketCombineIds = ids;
            IsCheckout = false;
            Close();
        }

        private void sbtnCheckout_Click(object sender, EventArgs e)
        {
            var ids = Checked();
            // Checking out needs at least one checked ticket; IgrId does not count toward it.
            if (ids.Count == 0)
            {
                new frmOK(Lang.ticket_select, "").ShowDialog();
                return;
            }
            TicketCombineIds = ids;
            IsCheckout = true;
            Close();
        }

        private void sbtnClose_Click(object sender, EventArgs e)
        {
            // Exit hands back an empty list and leaves IsCheckout as it was.
            TicketCombineIds = new List<int>();
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblTitle = new LabelControl();
            this.chkTickets = new CheckedListBox();
            this.sbtnCombine = new SimpleButton();
            this.sbtnCheckout = new SimpleButton();
            this.sbtnClose = new SimpleButton();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Appearance.Font = new Font("Tahoma", 14F, FontStyle.Bold);
            this.lblTitle.Appearance.Options.UseFont = true;
            this.lblTitle.Location = new Point(12, 12);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(400, 23);
            this.lblTitle.Text = "Combine Tickets";
            // 
            // chkTickets
            // 
            this.chkTickets.CheckOnClick = true;
            this.chkTickets.Font = new Font("Tahoma", 12F);
            this.chkTickets.Location = new Point(12, 44);
            this.chkTickets.Name = "chkTickets";
            this.chkTickets.Size = new Size(560, 300);
            this.chkTickets.TabIndex = 0;
            // 
            // sbtnCombine
            // 
            this.sbtnCombine.Appearance.BackColor = Color.LightGreen;
            this.sbtnCombine.Appearance.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            this.sbtnCombine.Appearance.Options.UseBackColor = true;
            this.sbtnCombine.Appearance.Options.UseFont = true;
            this.sbtnCombine.Location = new Point(12, 356);
            this.sbtnCombine.Name = "sbtnCombine";
            this.sbtnCombine.Size = new Size(180, 60);
            this.sbtnCombine.TabIndex = 1;
            this.sbtnCombine.Text = "Combine";
            this.sbtnCombine.Click += new EventHandler(this.sbtnCombine_Click);
            // 
            // sbtnCheckout
            // 
            this.sbtnCheckout.Appearance.BackColor = Color.LightGreen;
            this.sbtnCheckout.Appearance.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            this.sbtnCheckout.Appearance.Options.UseBackColor = true;
            this.sbtnCheckout.Appearance.Options.UseFont = true;
            this.sbtnCheckout.Location = new Point(202, 356);
            this.sbtnCheckout.Name = "sbtnCheckout";
            this.sbtnCheckout.Size = new Size(180, 60);
            this.sbtnCheckout.TabIndex = 2;
            this.sbtnCheckout.Text = "Checkout";
            this.sbtnCheckout.Click += new EventHandler(this.sbtnCheckout_Click);
            // 
            // sbtnClose
            // 
            this.sbtnClose.Appearance.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            this.sbtnClose.Appearance.ForeColor = Color.Red;
            this.sbtnClose.Appearance.Options.UseFont = true;
            this.sbtnClose.Appearance.Options.UseForeColor = true;
            this.sbtnClose.Location = new Point(392, 356);
            this.sbtnClose.Name = "sbtnClose";
            this.sbtnClose.Size = new Size(180, 60);
            this.sbtnClose.TabIndex = 3;
            this.sbtnClose.Text = "Exit";
            this.sbtnClose.Click += new EventHandler(this.sbtnClose_Click);
            // 
            // frmPendingCombine
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(584, 428);
            this.ControlBox = false;
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.chkTickets);
            this.Controls.Add(this.sbtnCombine);
            this.Controls.Add(this.sbtnCheckout);
            this.Controls.Add(this.sbtnClose);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPendingCombine";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(this.frmPendingCombine_Load);
            this.ResumeLayout(false);
        }
    }
}
