/*
 * Imports gift cards from the first worksheet of an Excel file and exports cards with a remaining
 * balance to a new workbook. On load, and again after each import, the form caches the full gift
 * card list from the gift card service. An import reads the sheet row by row. For each row with a
 * code it queues an "ImportGiftCard" stored procedure call and copies the row into a grid table.
 * After the whole sheet is read, it sends the queue to the service in one call. An export queries
 * cards whose Amount minus Used is positive and writes them as text to a "GiftCards" sheet, with
 * codes passed through DecryptBase64.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using Tai;
using Tai.Repositories;
using Tai.Core;
using System.Windows.Forms;
using Tai.Core.Domain;
using Tai.Services;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraSplashScreen.Utils;
using LanviRix.Forms.Base;
using LanviRix.Localization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Tai.Core.Domain.Orders;
using Tai.Data.Models;
using Dapper;
using System.Data;
using System.IO;
using ClosedXML.Excel;
using System.Text.RegularExpressions;


namespace LanviRix.Forms.Modules.GiftCards
{
    public partial class frmImport : frmBaseSmall
    {
        /// <summary>
        /// Cached gift cards, filled at load and refreshed after an import; Import(IXLRow) searches
        /// it by encoded code to choose between insert and update.
        /// </summary>
        List<GiftCard> _giftCards;
        public frmImport()
        {
            InitializeComponent();
            WindownState();
        }
        private void frmImport_Load(object sender, EventArgs e)
        {

            _giftCards = _Di._giftCardService.GetList("", "").ToList();
        }
        /// <summary>
        /// Set to true once an imported table is bound to the grid, which happens before the stored
        /// procedures run, so it stays true even if that database step throws.
        /// </summary>
        public bool _IsImport = false;
        /// <summary>
        /// Queue of stored procedure calls built by ExecStore and sent in bulk by sbtnImport_Click.
        /// </summary>
        List<StoreProcedueExecModel> procedues = new List<StoreProcedueExecModel>();
        /// <summary>
        /// Runs nothing itself: it only appends an "ImportGiftCard" call with its four parameters
        /// to the queue.
        /// </summary>
        private void ExecStore(string code,decimal amount,decimal used,int employeeID)
        {
            

            var p = new DynamicParameters();
            p.Add("@Code", code);
            p.Add("@Amount", amount);
            p.Add("@Used", used);
            p.Add("@EmployeeID", employeeID);

            procedues.Add(new StoreProcedueExecModel() { StoreName = "ImportGiftCard", Parameters = p });
        }
        private void sbtnImport_Click(object sender, EventArgs e)
        {
            // Starts a fresh queue so calls from an earlier import are not sent a second time.
            procedues = new List<StoreProcedueExecModel>();
            var filePath = string.Empty;
            var extension = string.Empty;
            var openfile = new OpenFileDialog();

            if (openfile.ShowDialog() == DialogResult.OK)
            {
                filePath = openfile.FileName;
                extension = System.IO.Path.GetExtension(filePath);

                // CompareTo is case-sensitive, so an extension such as ".XLSX" falls through to
                // the warning branch.
                if (extension.CompareTo(".xls") == 0 || extension.CompareTo(".xlsx") == 0)
                {
                    // Each path below, success or either catch, closes this wait form before
                    // showing a message.
                    DevExpress.XtraSplashScreen.SplashScreenManager.ShowDefaultWaitForm(this, true, true, "Please waiting...", "Import giftcard...");
                    try
                    {
                        using (var workbook = new XLWorkbook(filePath))
                        {

                            var worksheet = workbook.Worksheet(1);

                            DataTable table = new DataTable();
                            bool header = true;
                            var rows = worksheet.Rows();
                            // Subtracts one for the header row; the total appears only in the
                            // progress text and still counts rows skipped for an empty code.
                            int total = rows.Count() -1;
                            int k = 0;
                            int employee_ID = 0;
                            // Owners record the system ID; anyone else records the logged-in
                            // employee's Id on every queued row.
                            if (Globals.IsOwner)
                            {
                                employee_ID = Globals.SystemID;
                            }
                            else
                            {
                                employee_ID = Globals.IsEmployeeLogin.Id;
                            }
                            foreach (var row in rows)
                            {
                                // Header cells become the table's column names, one per cell; a
                                // repeated header text makes Columns.Add throw, which the general
                                // catch reports.
                                if (header)
                                {

                                    foreach (var cell in row.Cells())
                                    {
                                        table.Columns.Add(cell.Value.ToString());
                                    }
                                    header = false;
                                }
                                else
                                {
                                    // Cells are 1-based: column 2 is the code, 3 the amount and 4
                                    // the used value.
                                    var code = GetCellValue(row, 2);
                                    var amount = GetCellValue(row, 3).ToDecimal2(0);
                                    var used = GetCellValue(row, 4).ToDecimal2(0);
                                    // A row with an empty code is neither queued nor shown, and
                                    // does not advance the progress counter.
                                    if (code.HasValue())
                                    {
                                        SplashScreenManager.Default.SetWaitFormDescription($"Processing {k += 1}/{total}");
                                        // The code is passed through EncryptBase64 before it is
                                        // queued, while the grid below shows it as typed.
                                        ExecStore(code.EncryptBase64(), amount, used, employee_ID);
                                        table.Rows.Add();
                                        int i = 0;
                                        // Writes columns 1 to 4 and the current date into the
                                        // first five table columns, so the header row needs at
                                        // least five cells or the indexer throws.
                                        table.Rows[table.Rows.Count - 1][i++] = GetCellValue(row, 1);
                                        table.Rows[table.Rows.Count - 1][i++] = GetCellValue(row, 2);
                                        table.Rows[table.Rows.Count - 1][i++] = GetCellValue(row, 3);
                                        table.Rows[table.Rows.Count - 1][i++] = GetCellValue(row, 4);
                                        table.Rows[table.Rows.Count - 1][i++] = string.Format("{0:d}", DateTime.Now);
                                       
                                    }

                                }
                            }
                            dataGridView1.DataSource = table;

                            _IsImport = true;
                            // Database work happens only after the whole sheet has been read, so a
                            // read error sends none of the queued calls.
                            if (procedues.Any())
                                _Di._giftCardService.ExecuteProcedueList(procedues);
                            //Update data
                            SplashScreenManager.Default.SetWaitFormDescription($"Update data...");
                            // Reloads the cache so it includes the cards the procedures just
                            // created or changed.
                            _giftCards = _Di._giftCardService.GetList("", "").ToList();

                            

                            DevExpress.XtraSplashScreen.SplashScreenManager.CloseDefaultWaitForm();
                            new frmOK(Lang.customer_import_success, "").ShowDialog();
                        }
                    }
                    catch (SqlException ex)
                    {
                        // Both catches handle errors the same way: they close the wait form and
                        // show every message in the exception chain.
                        DevExpress.XtraSplashScreen.SplashScreenManager.CloseDefaultWaitForm();
                        new LanviRix.Forms.frmOK(ex.ToAllMessages(), "").ShowDialog();

                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraSplashScreen.SplashScreenManager.CloseDefaultWaitForm();
                        new LanviRix.Forms.frmOK(ex.ToAllMessages(), "").ShowDialog();
                    }
                }
                else
                {
                    new frmOK(Lang.please_select_only_excel, "Warning").ShowDialog();
                }
            }
        }
        /// <summary>
        /// Returns the cell's value converted to text, or an empty string instead of throwing when
        /// the cell cannot be read, so a bad cell becomes an empty code or a zero amount.
        /// </summary>
        public string GetCellValue(IXLRow row, int index)
        {
            try
            {
                return row.Cell(index).Value.ToString();
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// Removes every non-digit, then all leading '1' characters, and builds an "(XXX) XXX-XXXX"
        /// mask with underscores for missing digits. For example, "12345" becomes "2345" and then
        /// "(234) 5__-____". An input of 11 or more digits loses its last digit: "23456789012"
        /// becomes "(234) 567-8901". An input with no digits comes back as an empty string.
        /// </summary>
        public static string PhoneNumber(string value)
        {
            value = new Regex(@"\D")
                      .Replace(value, string.Empty);
            value = value.TrimStart('1');
            string a = "";

            if (value.Length > 0 & value.Length < 4)
            {
                string b = value.Substring(0, value.Length);

                for (int i = 0; i < 3 - b.Length; i++)
                {
                    a += "_";
                }

                value = string.Format("({0}{1}) ___-____", b, a);
                return value;
            }
            else if (value.Length > 3 & value.Length < 7)
            {
                string b = (value.Substring(3, value.Length - 3));

                for (int i = 0; i < 3 - b.Length; i++)
                {
                    a += "_";
                }

                value = string.Format("({0}) {1}{2}-____", value.Substring(0, 3), b, a);
                return value;
            }
            else if (value.Length > 6 & value.Length < 11)
            {

                string b = value.Substring(6);

                for (int i = 0; i < 4 - b.Length; i++)
                {
                    a += "_";
                }
                value = string.Format("({0}) {1}-{2}{3}", value.Substring(0, 3), value.Substring(3, 3), b, a);
                return value;
            }
            else if (value.Length > 10)
            {
                value = value.Remove(value.Length - 1, 1);
                value = string.Format("({0}) {1}-{2}", value.Substring(0, 3), value.Substring(3, 3), value.Substring(6));
                return value;
            }

            return value;
        }

        /// <summary>
        /// Reads the code from column 1 and the amount from column 2, then inserts or updates a
        /// single card through the service. It returns a status text and never throws, because any
        /// exception becomes "Fail: " plus its messages.
        /// </summary>
        private string Import(IXLRow row)
        {
            var msg = "";
            try
            {

                string code = row.Cell(1).Value.GetString();
                string codeEncrypt = code.EncryptBase64();
                // Takes the first cached card whose stored code equals the encoded one; with no
                // match, it uses a new GiftCard, and the Id test below then decides between insert
                // and update.
                GiftCard _item = _giftCards.Where(i => i.Code.Equals(codeEncrypt)).Take(1).SingleOrDefault() ?? new GiftCard();

                _item.Code = codeEncrypt;
                _item.Amount = row.Cell(2).Value.GetString().ToDecimal(0);
                // CreatedDate and LastUsed are set to now for existing cards as well as new ones.
                _item.CreatedDate = DateTime.Now;
                _item.LastUsed = DateTime.Now;

                if (_item.Id == 0)
                {
                    _item.EmployeeID = Globals.IsOwner ? Globals.SystemID : Globals.IsEmployeeLogin.Id;
                    _item.CreatedDate = DateTime.Now;
                    _item.CreatedByID = Globals.UserID;
                    _Di._giftCardService.Insert(_item);
                    msg = "Create success";
                }
                else
                {
                    _item.UpdatedDate = DateTime.Now;
                    _item.UpdatedByID = Globals.UserID;
                    _Di._giftCardService.Update(_item);
                    msg = "Update success";
                }
            }
            catch (Exception ex)
            {
                msg = "Fail: " + ex.ToAllMessages();
            }
            return msg;
        }

        private void sbtnExport_Click(object sender, EventArgs e)
        {
            try
            {
                var save = new SaveFileDialog();
                save.FileName = string.Format("GiftCards_{0:yyyyMMddHHmmss}.xlsx", DateTime.Now);
                save.Filter = "Excel Files|*.xlsx;";

                if (save.ShowDialog() == DialogResult.OK)
                {

                    // Only cards with a positive balance (Amount minus Used) are exported.
                    var _items = _Di._giftCardService.GetList(" WHERE [Amount] - [Used] > 0 ", "");

                    // Every column is a string column, so amounts reach Excel as formatted text
                    // such as "1,234.50" rather than as numbers.
                    DataTable table = new DataTable();
                    table.Columns.Add("No.", typeof(string));
                    table.Columns.Add("GiftCard", typeof(string));
                    table.Columns.Add("Amount", typeof(string));
                    table.Columns.Add("Used", typeof(string));
                    table.Columns.Add("Balance", typeof(string));
                    table.Columns.Add("Sell by", typeof(string));
                    table.Columns.Add("CreatedDate", typeof(string));

                    int row = 0;
                    int No = 0;
                    foreach (GiftCard _item in _items)
                    {
                        int i = 0;
                        table.Rows.Add();
                        // "No." counts from 1, while row is the zero-based index of the table row
                        // just added.
                        table.Rows[row][i++] = ++No;

                        table.Rows[row][i++] = _item.Code.DecryptBase64();
                        table.Rows[row][i++] = string.Format("{0:#,##0.00}", _item.Amount);
                        table.Rows[row][i++] = string.Format("{0:#,##0.00}", _item.Used);
                        table.Rows[row][i++] = string.Format("{0:#,##0.00}", _item.Amount - _item.Used);
                        table.Rows[row][i++] = DisplayName(_item.EmployeeID);
                        table.Rows[row][i++] = string.Format("{0:d}", _item.CreatedDate);

                        row = row + 1;
                    }

                    using (var workbook = new XLWorkbook())
                    {
                        // The DataTable becomes the sheet "GiftCards", and its column names become
                        // the header row.
                        workbook.Worksheets.Add(table, "GiftCards");
                        workbook.SaveAs(save.FileName);
                    }

                    new frmOK(string.Format(Lang.create_file_success, save.FileName), "").ShowDialog();
                }
            }
            catch (Exception ex)
            {
                new frmOK(ex.ToAllMessages(), "").ShowDialog();
            }
            finally
            {

            }
        }

        private void sbtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
