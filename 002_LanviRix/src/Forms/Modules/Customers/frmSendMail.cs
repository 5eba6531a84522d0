/*
 * A full-screen, borderless form that picks customers and mails them a templated message. The
 * public _typeFilter pair decides which customers LoadCustomerList shows. The buttons, the two
 * last-visit combos and the two search boxes each store a new key, plus the typed text for the
 * search boxes, and then reload, so every filter change goes through that one method. Picking a
 * template fills the subject and body. Sending reads the Ids of the checked grid rows, loads SMTP
 * settings, tests the connection, then passes each customer that has an email to the mail service
 * along with that customer's placeholder values.
 */
using LanviRix.Forms.Base;
using LanviRix.Helpers;
using LanviRix.Localization;
using LanviRix.Models.Entity;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Tai;
using Tai.Core.Domain.Appointments;
using Tai.Core.Domain.Categories;
using Tai.Core.Domain.Customers;
using Tai.Core.Domain.Orders;
using Tai.Core.Utilities;

namespace LanviRix.Forms.Modules.Customers
{
    public partial class frmSendMail : frmBaseSmall
    {
        private bool IsErrorCondition { get; set; }
        /// <summary>
        /// Used here only to test the SMTP connection before any mail is configured or sent.
        /// </summary>
        private SmtpTesterClient smtpClient = new SmtpTesterClient();
        /// <summary>
        /// Key selects the branch in LoadCustomerList: "all", "filter", "alpha", "appointment",
        /// "birthday", "3months" or "lastvisit". Value carries the typed text and is read only for
        /// "filter" and "alpha". The default "all" matches no filter case, so every unlocked
        /// customer is listed.
        /// </summary>
        public KeyValuePair<string, string> _typeFilter = new KeyValuePair<string, string>("all", "");

        public frmSendMail()
        {
            // Must run first, because the calls below act on the form and its controls once they
            // exist.
            InitializeComponent();
            WindownState();
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        }

        private void frmSendMail_Load(object sender, System.EventArgs e)
        {
            // Only categories whose Type is 'template' are offered. Each is projected to ID, Name
            // and Code (the Alias), and the lookup below binds to that projection by these
            // property names.
            var templates = _Di._categoryService.GetList(" WHERE [Type] = 'template' ").
                Select(i => new
                {
                    ID = i.Id,
                    Name = i.Name,
                    Code = i.Alias
                }
                ).ToList();

            lueTemplate.Properties.DataSource = templates;
            lueTemplate.Properties.DisplayMember = "Name";
            lueTemplate.Properties.ValueMember = "ID";
            // The list starts on the caller's filter.
            LoadCustomerList();
        }

        private void lueTemplate_EditValueChanged(object sender, EventArgs e)
        {
            // EditValue is the ID member bound in Load. The template is looked up only when the
            // value parses to a positive id.
            int templateId = lueTemplate.EditValue.GetString().ToInt();
            if (templateId > 0)
            {
                var item = _Di._categoryService.Find(templateId);
                // The template's Alias becomes the subject and its Content the body. Both replace
                // whatever the user typed earlier.
                txtSubject.Text = item.Alias;
                txtBody.Text = item.Content;
            }
        }

        private void LoadCustomerList()
        {
            try
            {
                // Locked customers are dropped before any filter, so no filter key can bring them
                // back.
                var customers = Globals.Customers.Where(i => !i.Locked);
                string value = "";
                if (_typeFilter.Key == "alpha")
                {
                    value = _typeFilter.Value;
                }
                else if (_typeFilter.Key == "filter")
                {
                    value = GetPhone(_typeFilter.Value);
                }

                // An entry equal to the unfilled phone mask text is treated as no entry.
                if (value == "(___) ___-____")
                {
                    value = "";
                }

                switch (_typeFilter.Key)
                {
                    case "filter":
                        // The encrypted form of the digits is matched against the digits of both
                        // stored phone numbers, while the unencrypted digits are matched against
                        // Code, where a null Code counts as empty.
                        var phone = value.EncryptPhone();
                        customers = customers.Where(i => GetPhone(i.Phone).Contains(phone)
                                                           || GetPhone(i.Cell).Contains(phone)
                                                           || (i.Code ?? "").Contains(value)
                                                     ).ToList();
                        break;

                    case "alpha":
                        // Ordinary string StartsWith, so the match is case-sensitive. An empty
                        // value matches every name.
                        customers = customers.Where(i => i.FirstName.StartsWith(value)).ToList();
                        break;

                    case "appointment":
                        var tomorrow = System.DateTime.Today.AddDays(1);
                        // Ids of customers whose appointments meet a StartDate condition built
                        // from tomorrow's date. Appointments with no customer are excluded by the
                        // query.
                        IEnumerable<int> cusIDs = _Di._appointmentService.GetList(
                            $" WHERE [CustomerID] IS NOT NULL AND {tomorrow.DateSQL("StartDate")} ").Select(i => i.CustomerID.Value);
                        customers = customers.Where(i => cusIDs.Contains(i.Id));
                        break;

                    case "birthday":
                        var today = System.DateTime.Today;
                        // Only the month is compared, so in March a customer born on 28 March of
                        // any year is listed. Customers with no DOB are skipped.
                        customers = customers.Where(i => i.DOB.HasValue && i.DOB.Value.Month.Equals(today.Month));
                        break;

                    case "3months":
                        // Same rule as a three-month "lastvisit": customers with no order since
                        // the cutoff stay in the list.
                        var cutoff3Months = System.DateTime.Today.AddMonths(-3);
                        var cusIDs3Months = _Di._orderService.GetList($" WHERE [CustomerID] IS NOT NULL AND [CreatedDate] >= '{cutoff3Months.DateSQL()}' ")
                            .Select(i => i.CustomerID.Value).ToList();
                        customers = customers.Where(i => !cusIDs3Months.Contains(i.Id));
                        break;

                    case "lastvisit":
                        // A month choice takes precedence over a week choice. The combo handlers
                        // clear the other combo, so normally only one has a selection.
                        if (cboLastVisit.SelectedIndex > -1)
                        {
                            var month = cboLastVisit.Text.ToInt();
                            // Example: a month text of "2" gives a cutoff two months before today.
                            // Any customer with an order created on or after that date is
                            // excluded, so the list shows those who have not returned since.
                            var lastVisit = System.DateTime.Today.AddMonths(month * -1);
                            var cusIDHasOrders = _Di._orderService.GetList($" WHERE [CustomerID] IS NOT NULL AND [CreatedDate] >= '{lastVisit.DateSQL()}' ")
                                .Select(i => i.CustomerID.Value).ToList();
                            customers = customers.Where(i => !cusIDHasOrders.Contains(i.Id));
                        }
                        else
                        {
                            var week = cboLastVisitWeek.Text.ToInt();
                            // Weeks are turned into days, so "3" goes back 21 days from today. The
                            // same exclusion as the month branch follows.
                            var day = week * 7;
                            var lastVisit = System.DateTime.Today.AddDays(day * -1);
                            var cusIDHasOrders = _Di._orderService.GetList($" WHERE [CustomerID] IS NOT NULL AND [CreatedDate] >= '{lastVisit.DateSQL()}' ")
                                .Select(i => i.CustomerID.Value).ToList();
                            customers = customers.Where(i => !cusIDHasOrders.Contains(i.Id));
                        }
                        break;
                }

                var models = new List<CustomerDeleteView>();
                foreach (var item in customers)
                {
                    // Only orders with Status 4 count, newest first, and they feed both the
                    // last-visit date and the Money total.
                    var orders = item.Orders.Where(i => i.Status == 4).OrderByDescending(i => i.CreatedDate).ToList();
                    // A customer with no such order gets a blank Order, so LastVisited shows the
                    // default date formatted.
                    var order = orders.Take(1).SingleOrDefault() ?? new Tai.Core.Domain.Orders.Order();
                    models.Add(new CustomerDeleteView()
                    {
                        Id = item.Id,
                        FirstName = item.FirstName,
                        LastName = item.LastName,
                        Phone = item.Cell.DecryptPhone(),
                        LastVisited = $"{order.CreatedDate:d}",
                        Since = $"{item.CreatedDate:d}",
                        BirthDay = $"{item.DOB:MM/dd}",
                        BlackList = item.CustomerType.Equals(CustomerType.BL),
                        Money = orders.Count == 0 ? 0 : orders.Sum(o => o.OrderDetails.Sum(d => d.Price * d.Qualtity))
                    });
                }

                // Sorted by first name, then last name, then decrypted phone. SelectAll checks
                // every row, so sending without unchecking anything mails the whole list.
                gvCustomer.DataSource = models.OrderBy(i => i.FirstName).ThenBy(i => i.LastName).ThenBy(i => i.Phone);
                gridView1.SelectAll();

                // The "all" key has no case here, so the label keeps its previous text.
                switch (_typeFilter.Key)
                {
                    case "filter":
                        lblTotalRow.Text = string.Format(Lang.filter_by_phone, models.Count);
                        break;

                    case "alpha":
                        lblTotalRow.Text = string.Format(Lang.filter_by_name, models.Count);
                        break;

                    case "appointment":
                        lblTotalRow.Text = string.Format(Lang.filter_by_appointment, models.Count);
                        break;

                    case "birthday":
                        lblTotalRow.Text = string.Format(Lang.filter_by_birthday, models.Count);
                        break;

                    // Customers with no order in the last three months.
                    case "3months":
                        lblTotalRow.Text = string.Format(Lang.filter_by_3months, models.Count);
                        break;

                    case "lastvisit":
                        var month = cboLastVisit.Text.ToInt();
                        // The count and the month number from cboLastVisit fill the label format.
                        lblTotalRow.Text = string.Format(Lang.filter_by_lastvisit, models.Count, month);
                        break;
                }
            }
            catch (System.Exception ex)
            {
                // The exception is logged in two places and not shown to the user. The grid keeps
                // its previous data, because the binding above is skipped.
                WriteLog("Customer/frmSendMail", "LoadCustomerList:189", ex.ToAllMessages());
                _Di._messageService.WriteLogError("Send Mail", "LoadCustomerList", ex.ToAllMessages());
            }
        }

        private void sbtnClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void sbtnShowAll_Click(object sender, System.EventArgs e)
        {
            // Each filter button clears both combos and resets both search boxes before setting
            // its key. Setting Text does not raise KeyUp, so these resets do not trigger extra
            // reloads.
            cboLastVisit.SelectedIndex = -1;
            cboLastVisitWeek.SelectedIndex = -1;
            txtCustomerName.Text = "(___) ___-____";
            txtNameFilter.Text = Lang.search_by_name;
            _typeFilter = new KeyValuePair<string, string>("all", "");
            LoadCustomerList();
        }

        private void sbtnBlackList_Click(object sender, System.EventArgs e)
        {
            cboLastVisit.SelectedIndex = -1;
            cboLastVisitWeek.SelectedIndex = -1;
            txtCustomerName.Text = "(___) ___-____";
            txtNameFilter.Text = Lang.search_by_name;
            // Despite the handler's name, this stores the "appointment" key, which lists customers
            // with an appointment matched for tomorrow.
            _typeFilter = new KeyValuePair<string, string>("appointment", "");
            LoadCustomerList();
        }

        private void sbtn3Month_Click(object sender, System.EventArgs e)
        {
            cboLastVisit.SelectedIndex = -1;
            cboLastVisitWeek.SelectedIndex = -1;
            txtCustomerName.Text = "(___) ___-____";
            txtNameFilter.Text = Lang.search_by_name;
            _typeFilter = new KeyValuePair<string, string>("3months", "");
            LoadCustomerList();
        }

        private void cboLastVisit_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Clearing this combo from another handler also raises this event. It reloads only
            // when the text yields a positive number of months.
            if (cboLastVisit.Text.ToInt() > 0)
            {
                cboLastVisitWeek.SelectedIndex = -1;
                txtCustomerName.Text = "(___) ___-____";
                txtNameFilter.Text = Lang.search_by_name;
                _typeFilter = new KeyValuePair<string, string>("lastvisit", "");
                LoadCustomerList();
            }
        }

        private void cboLastVisitWeek_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Same pattern as the month combo. Clearing cboLastVisit below fires its handler,
            // which does nothing because its text then yields no positive month.
            if (cboLastVisitWeek.Text.ToInt() > 0)
            {
                cboLastVisit.SelectedIndex = -1;
                txtCustomerName.Text = "(___) ___-____";
                txtNameFilter.Text = Lang.search_by_name;
                _typeFilter = new KeyValuePair<string, string>("lastvisit", "");
                LoadCustomerList();
            }
        }

        private void sbtnBirthDay_Click(object sender, EventArgs e)
        {
            cboLastVisit.SelectedIndex = -1;
            cboLastVisitWeek.SelectedIndex = -1;
            txtCustomerName.Text = "(___) ___-____";
            txtNameFilter.Text = Lang.search_by_name;
            _typeFilter = new KeyValuePair<string, string>("birthday", "");
            LoadCustomerList();
        }

        private async void sbtnSendMail_Click(object sender, EventArgs e)
        {
            List<int> cusIDs = new List<int>();
            for (int i = 0; i < gridView1.SelectedRowsCount; i++)
            {
                // Negative handles, which the grid uses for group rows, are skipped so only data
                // rows contribute an Id.
                if (gridView1.GetSelectedRows()[i] >= 0)
                {
                    int rowIndex = gridView1.GetSelectedRows()[i];
                    // Columns[0] is the first column added in the designer, which is bound to Id.
                    // Reordering the grid's columns would change which value is read here.
                    cusIDs.Add(gridView1.GetRowCellValue(rowIndex, gridView1.Columns[0]).GetString().ToInt());
                }
            }

            if (cusIDs.Count > 0)
            {
                frmYesNo frm = new frmYesNo(Lang.are_you_sure);
                frm.ShowDialog();
                // Nothing is sent unless the user confirms. After confirmation the wait form is
                // shown and the chosen customers are reloaded by Id from the customer service.
                if (frm._IsOK)
                {
                    DevExpress.XtraSplashScreen.SplashScreenManager.ShowDefaultWaitForm(this, true, true, "Send mail to customer", "Initiating connection...");
                    List<Customer> customers = _Di._customerService.GetList($" WHERE [Id] IN ( {cusIDs.JoinSQL()} ) ").ToList();
                    var total = customers.Count;
                    try
                    {
                        // All SMTP config rows for the current site and language are fetched once,
                        // and each GetContent call below picks its key from that list.
                        List<Tai.Core.Domain.Configs.Config> configs = _Di._configService.GetList($" WHERE [Key] LIKE '%smtp_%' AND [Site] = '{Globals.Site}' AND [Lang] = '{Globals.Lang}' ").ToList();
                        string server = _Di._configService.GetContent("smtp_server", Globals.Site, Globals.Lang, configs);
                        string username = _Di._configService.GetContent("smtp_username", Globals.Site, Globals.Lang, configs);
                        string password = _Di._configService.GetContent("smtp_password", Globals.Site, Globals.Lang, configs);
                        int port = _Di._configService.GetContent("smtp_port", Globals.Site, Globals.Lang, configs).ToInt();
                        string sendFrom = _Di._configService.GetContent("smtp_email", Globals.Site, Globals.Lang, configs);
                        string displayName = _Di._configService.GetContent("smtp_displayname", Globals.Site, Globals.Lang, configs);
                        // Only the exact text "true" turns SSL or default credentials on. Any
                        // other value, including "True", leaves them off.
                        bool ssl = _Di._configService.GetContent("smtp_ssl", Globals.Site, Globals.Lang, configs).Equals("true");
                        bool useDefaultCredentials = _Di._configService.GetContent("smtp_usedefaultcredentials", Globals.Site, Globals.Lang, configs).Equals("true");
                        // If the test throws, the catch closes the wait form and shows the error,
                        // and no mail is sent.
                        await smtpClient.TestConnection(server, port, ssl);

                        var smtp = _Di._sendMailService.DoConfig(server, port, ssl, username, password, useDefaultCredentials);

                        string subject = txtSubject.Text;
                        // Rich text is read as plain text, and line breaks become HTML breaks.
                        string body = txtBody.Text.GetString().Replace("\n", "<br>");

                        foreach (var customer in customers)
                        {
                            if (customer.Email.HasValue())
                            {
                                // The index counts every loaded customer, including those skipped
                                // for lacking an email. Example: with 5 customers and the third
                                // without email, the progress text goes 1/5, 2/5, 4/5, 5/5.
                                int iIndex = customers.IndexOf(customer);
                                DevExpress.XtraSplashScreen.SplashScreenManager.Default.SetWaitFormDescription(string.Format("Sending...{0}/{1}", iIndex + 1, total));

                                List<KeyValuePair<string, string>> paramList = new List<KeyValuePair<string, string>>();
                                paramList.Add(new KeyValuePair<string, string>("{first_name}", customer.FirstName));
                                paramList.Add(new KeyValuePair<string, string>("{last_name}", customer.LastName));
                                paramList.Add(new KeyValuePair<string, string>("{email}", customer.Email));
                                paramList.Add(new KeyValuePair<string, string>("{phone}", customer.Cell.DecryptPhone()));
                                paramList.Add(new KeyValuePair<string, string>("{send_date}", $"{DateTime.Now:D}"));

                                // Appointment placeholders are added only while the current filter
                                // key is "appointment". They come from the first matching
                                // appointment for that customer and its detail rows.
                                if (_typeFilter.Key.Equals("appointment"))
                                {
                                    var tomorrow = System.DateTime.Today.AddDays(1);
                                    var appointment = _Di._appointmentService.GetList($" WHERE [CustomerID] IS NOT NULL AND [CustomerID] = {customer.Id} AND {tomorrow.DateSQL("StartDate")}", "", " TOP 1").Take(1).SingleOrDefault();
                                    if (appointment != null)
                                    {
                                        var appointmentDetails = _Di._appointmentDetailService.GetList($" WHERE [AppointID] = {appointment.Id} ").ToList();
                                        paramList.Add(new KeyValuePair<string, string>("{start}", $"{appointment.StartDate:hh:mm tt}"));
                                        paramList.Add(new KeyValuePair<string, string>("{end}", $"{appointment.EndDate:hh:mm tt}"));
                                        paramList.Add(new KeyValuePair<string, string>("{date_booking}", $"{appointment.StartDate.Date:d}"));
                                        paramList.Add(new KeyValuePair<string, string>("{service}", string.Join(", ", appointmentDetails.Select(d => d.Name))));
                                        paramList.Add(new KeyValuePair<string, string>("{employee}", string.Join(", ", appointmentDetails.Select(d => DisplayName(d.EmployeeID)))));
                                    }
                                }

                                // Subject and body go out unchanged, with this customer's
                                // placeholder pairs passed alongside them.
                                _Di._sendMailService.SendMailWithThread(sendFrom, displayName, customer.Email, subject, body, paramList, smtp);
                            }
                        }

                        DevExpress.XtraSplashScreen.SplashScreenManager.Default.SetWaitFormDescription("Send mail successfull!");
                        DevExpress.XtraSplashScreen.SplashScreenManager.CloseDefaultWaitForm();
                        new frmOK("Send mail complete!").ShowDialog();
                    }
                    catch (System.Exception ex)
                    {
                        WriteLog("Customer/frmSendMail", "Send mail:348", ex.ToAllMessages());
                        _Di._messageService.WriteLogError("Send Mail", "Send mail", ex.ToAllMessages());
                        DevExpress.XtraSplashScreen.SplashScreenManager.CloseDefaultWaitForm();
                        new frmOK(ex.ToAllMessages()).ShowDialog();
                    }
                }
            }
            else
            {
                new frmOK(Lang.please_select_customer).ShowDialog();
            }
        }

        private void txtCustomerName_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Each key release stores the masked phone text as a "filter" and rebuilds the list.
            _typeFilter = new KeyValuePair<string, string>("filter", txtCustomerName.Text);
            LoadCustomerList();
        }

        private void txtCustomerName_Click(object sender, System.EventArgs e)
        {
            // The caret goes just after the last typed digit, counting digits from the stored
            // filter value rather than from the box. With the mask "(___) ___-____": 2 digits
            // gives position 3, 4 digits gives position 7, and 6 digits gives position 10.
            var lenght = GetPhone(_typeFilter.Value).Length;
            txtCustomerName.Focus();
            if (lenght < 4)
            {
                txtCustomerName.Select(lenght + 1, 0);
            }
            else if (lenght < 6)
            {
                txtCustomerName.Select(lenght + 3, 0);
            }
            else
            {
                txtCustomerName.Select(lenght + 4, 0);
            }
        }

        private void txtNameFilter_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Each key release stores the name box text as an "alpha" filter and reloads the list.
            _typeFilter = new KeyValuePair<string, string>("alpha", txtNameFilter.Text);
            LoadCustomerList();
        }

        private string GetPhone(string value)
        {
            if (value.IsEmpty()) return string.Empty;
            // Removes every non-digit, so "(555) 123-4567" becomes "5551234567".
            value = Regex.Replace(value, @"\D", string.Empty, RegexOptions.Compiled);
            return value;
        }

        private void txtNameFilter_Click(object sender, EventArgs e)
        {
            // Called with the name frmKeyBoard before KeyboardText, whose returned text replaces
            // the box content.
            IsCloseForm("frmKeyBoard");
            txtNameFilter.Text = KeyboardText(txtNameFilter, "", Lang.search_by_name);
            // The list is reloaded only when text came back. Otherwise the current filter stays in
            // place.
            if (txtNameFilter.Text.HasValue())
            {
                _typeFilter = new KeyValuePair<string, string>("alpha", txtNameFilter.Text);
                LoadCustomerList();
            }
        }
    }
}
