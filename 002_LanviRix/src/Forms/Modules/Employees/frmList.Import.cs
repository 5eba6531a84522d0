/*
 * Imports employees from the first worksheet of a chosen Excel file. The click handler reads each
 * data row by fixed column positions and turns the text cells into flags, amounts, dates, an
 * encoded password, a payment-method keyword and per-day hour/minute pairs. It hands these to
 * ExecStore, which only appends one queued stored-procedure call per row to the shared procedues
 * list. After the last row the whole list goes to the employee service in a single call, the list
 * is emptied and the employee list is reloaded. Any exception stops the import before that call;
 * it is logged and shown to the user.
 */
using LanviRix.Forms.Base;
using LanviRix.Localization;
using ClosedXML.Excel;
using DevExpress.XtraSplashScreen;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Tai;
using Tai.Data.Models;

namespace LanviRix.Forms.Modules.Employees
{
    public partial class frmList : frmBaseSmall
    {
        /// <summary>
        /// Queue of stored-procedure calls built during one import. sbtnImport_Click creates a
        /// fresh list before reading any row and ExecStore appends to it, so this list must exist
        /// before ExecStore is called. It is replaced with an empty list once it has been executed.
        /// </summary>
        List<StoreProcedueExecModel> procedues;
        
        /// <summary>
        /// Only .xls and .xlsx files get past the extension check, and cancelling the dialog does
        /// nothing. The wait form opened before the try stays up for the whole read and is closed
        /// after the try/catch, so it closes whether the import succeeds or throws.
        /// </summary>
        private void sbtnImport_Click(object sender, EventArgs e)
        {
            string filePath = string.Empty;
            string fileExt = string.Empty;

            OpenFileDialog file = new OpenFileDialog();
            if (file.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                filePath = file.FileName;
                fileExt = System.IO.Path.GetExtension(filePath);

                // CompareTo is a culture-sensitive, case-sensitive comparison, so a file ending in
                // '.XLSX' goes to the warning branch below.
                if (fileExt.CompareTo(".xls") == 0 || fileExt.CompareTo(".xlsx") == 0)
                {
                    procedues = new List<StoreProcedueExecModel>();
                    SplashScreenManager.ShowDefaultWaitForm(this, true, true, $"Import data...", Lang.data_processing);
                    try
                    {
                        using (var workbook = new XLWorkbook(filePath))
                        {
                            // Only the first sheet is read; any other sheets in the workbook are
                            // ignored.
                            var worksheet = workbook.Worksheet(1);
                            // True only for the first row returned, which is skipped as the header
                            // row.
                            var loopCounter = true;

                            var rows = worksheet.Rows();
                            // The progress total leaves out the header row: a sheet with 11 rows
                            // shows 'Processing 1/10' through 'Processing 10/10'.
                            var count = rows.Count() - 1;

                            int processing = 0;

                            foreach (var row in rows)
                            {
                                if (loopCounter == true)
                                {
                                    loopCounter = false;
                                    continue;
                                }

                                SplashScreenManager.Default.SetWaitFormDescription($"Processing {++processing}/{count}");

                                // Column A is never read. Fields start at column B (index 2) and j
                                // moves one column per read, so the order of the reads below is
                                // the column layout, from B (first name) to AU (the last read).
                                // Inserting or removing a read shifts every later column.
                                int j = 2;

                                var firstName = row.Cell(j++).Value.GetString();
                                var lastName = row.Cell(j++).Value.GetString();
                                var fullName = row.Cell(j++).Value.GetString();
                                var address = row.Cell(j++).Value.GetString();
                                var position = row.Cell(j++).Value.GetString();
                                var phone = row.Cell(j++).Value.GetString();
                                var email = row.Cell(j++).Value.GetString();
                                var code = row.Cell(j++).Value.GetString();
                                var birthday = row.Cell(j++).Value.GetString().ToDateEn("");
                                // The password is stored Base64-encoded, and LoadAllEmployeeToView
                                // reverses this with DecryptBase64 when it builds the views.
                                var passwordLogin = row.Cell(j++).Value.GetString().EncryptBase64();
                                var joinDate = row.Cell(j++).Value.GetString().ToDateEn("");
                                var identityCard = row.Cell(j++).Value.GetString();
                                // A flag is 1 only for the exact text 'true'; 'TRUE', 'yes' or an
                                // empty cell give 0. Every .Equals("true") below follows the same
                                // rule.
                                var isActived = row.Cell(j++).Value.GetString().Equals("true") ? 1 : 0;
                                var isAdmin = row.Cell(j++).Value.GetString().Equals("true") ? 1 : 0;
                                var isAllowDiscount = row.Cell(j++).Value.GetString().Equals("true") ? 1 : 0;
                                var discount = row.Cell(j++).Value.GetString().ToDecimal();
                                var paymentMethod = "default";
                                var isDefaultMethod = row.Cell(j++).Value.GetString().Equals("true");
                                var isByBonus = row.Cell(j++).Value.GetString();
                                var isByCheck = row.Cell(j++).Value.GetString();
                                var isByMoney = row.Cell(j++).Value.GetString();

                                // A method is picked only when the default-method cell is not
                                // exactly 'true'. The priority is fixed: bonus, then check, then
                                // cash. So if HasValue rejects the bonus cell and accepts the
                                // check cell, the result is 'bycheck' even when the cash cell is
                                // also filled. If none is accepted, the value stays 'default'.
                                if (!isDefaultMethod)
                                {
                                    if (isByBonus.HasValue())
                                    {
                                        paymentMethod = "bybonus";
                                    }
                                    else if (isByCheck.HasValue())
                                    {
                                        paymentMethod = "bycheck";
                                    }
                                    else if (isByMoney.HasValue())
                                    {
                                        paymentMethod = "bycash";
                                    }
                                }
                               
                                var bonus = row.Cell(j++).Value.GetString().ToDecimal();
                                var isAllowBonus = row.Cell(j++).Value.GetString().Equals("true") ? 1 : 0;
                                var isDefaultCommission = row.Cell(j++).Value.GetString().Equals("true") ? 1 : 0;
                                var commission = row.Cell(j++).Value.GetString().ToDecimal();
                                var isDefaultProduct = row.Cell(j++).Value.GetString().Equals("true") ? 1 : 0;
                                var day = row.Cell(j++).Value.GetString().ToDecimal();
                                var isDefaultEnd = row.Cell(j++).Value.GetString().Equals("true") ? 1 : 0;
                                var end = row.Cell(j++).Value.GetString().ToDecimal();
                                var isDefaultForm = row.Cell(j++).Value.GetString().Equals("true") ? 1 : 0;

                                // Each day cell holds 'hour-minute'. Appending '---' makes sure
                                // the split returns at least two parts: '9-30' gives '9' and '30',
                                // '9' gives '9' and an empty minute, and an empty cell gives two
                                // empty strings. Every day below uses the same padding.
                                var mon = (row.Cell(j++).Value.GetString() + "---").Split('-');
                                string hourStart = mon[0];
                                string minuteStart = mon[1];

                                var isDefaultMonday = row.Cell(j++).Value.GetString().Equals("true") ? 1 : 0;
                                var tue = (row.Cell(j++).Value.GetString() + "---").Split('-');
                                string hourTuedayStart = tue[0];
                                string minuteTuedayStart = tue[1];

                                var isDefaultTueday = row.Cell(j++).Value.GetString().Equals("true") ? 1 : 0;
                                var wed = (row.Cell(j++).Value.GetString() + "---").Split('-');
                                string hourWednesdayStart = wed[0];
                                string minuteWednesdayStart = wed[1];

                                var isDefaultWednesday = row.Cell(j++).Value.GetString().Equals("true") ? 1 : 0;
                                var thu = (row.Cell(j++).Value.GetString() + "---").Split('-');
                                string hourThurdayStart = thu[0];
                                string minuteThurdayStart = thu[1];

                                var isDefaultThurday = row.Cell(j++).Value.GetString().Equals("true") ? 1 : 0;
                                var fri = (row.Cell(j++).Value.GetString() + "---").Split('-');
                                string hourFridayStart = fri[0];
                                string minuteFridayStart = fri[1];

                                var isDefaultFriday = row.Cell(j++).Value.GetString().Equals("true") ? 1 : 0;
                                var sat = (row.Cell(j++).Value.GetString() + "---").Split('-');
                                string hourSaturdayStart = sat[0];
                                string minuteSaturdayStart = sat[1];

                                var isDefaultSaturday = row.Cell(j++).Value.GetString().Equals("true") ? 1 : 0;
                                var sun = (row.Cell(j++).Value.GetString() + "---").Split('-');
                                string hourSundayStart = sun[0];
                                string minuteSundayStart = sun[1];

                                var weekly = row.Cell(j++).Value.GetString();
                                var monthly = row.Cell(j++).Value.GetString();
                                var aftbird = row.Cell(j++).Value.GetString();
                                var prebird = row.Cell(j++).Value.GetString();

                                // Arguments bind by position, so the ExecStore parameter at each
                                // position, not the local's name, decides which procedure
                                // parameter a value fills. For each day, the hour part goes to
                                // Hour…Start and the minute part to Hour…End. Nothing reaches the
                                // database here; the call is only queued.
                                ExecStore(
                                    firstName,
                                    lastName,
                                    fullName,
                                    identityCard,
                                    passwordLogin,
                                    birthday,
                                    joinDate,
                                    position,
                                    phone,
                                    email,
                                    code,
                                    address,
                                    aftbird,
                                    prebird,
                                    isActived,
                                    isAdmin,
                                    isAllowDiscount,
                                    end,
                                    discount,
                                    paymentMethod,
                                    isByMoney.ToDecimal(),
                                    isByCheck.ToDecimal(),
                                    isByBonus.ToDecimal(),
                                    0,
                                    bonus,
                                    isAllowBonus,
                                    isDefaultCommission,
                                    commission,
                                    isDefaultProduct,
                                    day,
                                    isDefaultEnd,
                                    isDefaultForm,
                                    isDefaultMonday,
                                    isDefaultTueday,
                                    isDefaultWednesday,
                                    isDefaultThurday,
                                    isDefaultFriday,
                                    isDefaultSaturday,
                                    hourStart,
                                    minuteStart,
                                    hourTuedayStart,
                                    minuteTuedayStart,
                                    hourWednesdayStart,
                                    minuteWednesdayStart,
                                    hourThurdayStart,
                                    minuteThurdayStart,
                                    hourFridayStart,
                                    minuteFridayStart,
                                    hourSaturdayStart,
                                    minuteSaturdayStart,
                                    hourSundayStart,
                                    minuteSundayStart,
                                    weekly,
                                    monthly);
                            }

                            // The queued rows run together only after every row has been parsed,
                            // so an exception in any row means nothing is sent. With no data rows
                            // the list is empty and no call is made, but the success message is
                            // still shown.
                            if (procedues.Any())
                            {
                                _Di._employeeService.ExecuteProcedueList(procedues);
                                procedues = new List<StoreProcedueExecModel>();
                            }
                            var frmOK = new frmOK(Lang.technician_import_success, "");
                            frmOK.ShowDialog();

                            // ReloadEmployee and LoadEmployee run only after the procedures have
                            // executed, so the refreshed list can include the imported rows.
                            ReloadEmployee();
                            LoadEmployee();
                        }
                    }
                    catch (Exception ex)
                    {
                        // The failure is written to both the local log and the message service
                        // before its text is shown to the user.
                        WriteLog("Employee/frmList", "Import:1952", ex.ToAllMessages());
                        _Di._messageService.WriteLogError("Employee", "Import", ex.ToAllMessages());

                        var frmOK = new frmOK(ex.ToAllMessages(), "");
                        frmOK.ShowDialog();
                    }
                    SplashScreenManager.CloseDefaultWaitForm();
                }
                else
                {
                    var frmOK = new frmOK(Lang.please_select_only_excel, "Warning");
                    frmOK.ShowDialog();
                }
            }
        }
    }
}
