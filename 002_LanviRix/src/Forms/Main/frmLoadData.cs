using System;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using LanviRix.DI;
using LanviRix.Localization;
using Ninject;
using Tai;
using Tai.Data.Infrastructure;

namespace LanviRix.Forms.Main
{
    /// <summary>
    /// The loading dialog frmRun shows once the services are resolved. It checks that the
    /// database can be reached (_connectionFail when not), then fills what the screens read from
    /// Globals: the settings (Globals.LoadConfig), the licence, the employee, customer, service
    /// and product lists. It closes itself with OK; Cancel when loading failed otherwise.
    /// </summary>
    public partial class frmLoadData : LanviRix.Forms.Base.frmBaseTool
    {
        /// <summary>
        /// True when no connection to the database could be opened; nothing else is loaded then.
        /// </summary>
        public bool _connectionFail = false;

        public frmLoadData()
        {
            InitializeComponent();
            this.Text = Lang.loaddata;
            this.lblLoading.Text = Lang.data_loading;
        }

        private void frmLoadData_Shown(object sender, EventArgs e)
        {
            Thread threadLoad = new Thread(new ThreadStart(LoadData));
            threadLoad.IsBackground = true;
            threadLoad.Start();
        }

        private void LoadData()
        {
            DialogResult result = DialogResult.OK;
            try
            {
                if (!IsConnected())
                {
                    _connectionFail = true;
                }
                else
                {
                    Globals.LoadConfig();
                    Globals.PaymentMethod = Globals.dbConfig.Payment;
                    LoadLicense();

                    Globals.Employees = _Di._employeeService.GetListFromCache();
                    Globals.System = Globals.Employees.Where(i => "system".Equals(i.Type)).Take(1).SingleOrDefault();
                    Globals.SystemID = Globals.System == null ? 0 : Globals.System.Id;
                    Globals.EmployeeTodays = _Di._employeeService.GetListToday(true);
                    Globals.Customers = _Di._customerService.GetList("", " ORDER BY [FirstName],[LastName] ").ToList();
                    Globals.Services = _Di._productService.GetList(" WHERE [Type] = 'service' ", "").ToList();
                    Globals.ServiceCats = _Di._categoryService.GetList(" WHERE [Type] = 'service' ", "").ToList();
                    Globals.Products = _Di._productService.GetList(" WHERE [Type] = 'product' ", "").ToList();
                    Globals.ProductCats = _Di._categoryService.GetList(" WHERE [Type] = 'product' ", "").ToList();
                }
            }
            catch (Exception ex)
            {
                result = DialogResult.Cancel;
                WriteLog("LoadData", "LoadData", ex.ToAllMessages());
                this.Invoke(new MethodInvoker(() => { new frmOK(ex.ToAllMessages(), "").ShowDialog(); }));
            }
            this.Invoke(new MethodInvoker(() => { this.DialogResult = result; }));
        }

        /// <summary>
        /// Opens (and closes) one connection with the settings of settings.txt; any failure,
        /// a missing settings file included, counts as no connection.
        /// </summary>
        private bool IsConnected()
        {
            try
            {
                using (var connection = PublicVariables.NinjectKernel.Get<IConnectionFactory>().GetConnection())
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                WriteLog("LoadData", "Connection", ex.ToAllMessages());
                return false;
            }
        }

        /// <summary>
        /// The licence of this store: the License row whose Key3 is dbConfig.LicenseKey, Key1 the
        /// functions it opens (comma separated), Key2 the last day it is valid (short date, as
        /// frmConfig writes it). Only a found, unexpired licence turns the functions on; otherwise
        /// DisableFunction stays true and LisenceRoleFunction empty.
        /// </summary>
        private void LoadLicense()
        {
            if (Globals.dbConfig.LicenseKey.IsEmpty()) return;

            var license = _Di._licenseService.Find(Globals.dbConfig.LicenseKey);
            if (license == null) return;

            DateTime expiredDate;
            if (!DateTime.TryParse(license.Key2.DecryptBase64(), Globals.Culture, DateTimeStyles.None, out expiredDate)) return;
            if (expiredDate.Date < DateTime.Today) return;

            Globals.LisenceRoleFunction = license.Key1.DecryptBase64().SplitSafe(",").ToList();
            Globals.DisableFunction = false;
        }
    }
}
