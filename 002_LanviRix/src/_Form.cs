/*
 * Holds the main and module forms as global static fields and builds them in InitForm, which picks
 * one of five main-screen classes from Globals.ScreenMain_Display. The two payment forms are built
 * by static field initializers before the class's static fields are first used; the others stay
 * null until InitForm runs.
 */
using LanviRix.Forms.Main;
using LanviRix.Forms.Modules.Appointments;
using LanviRix.Forms.Modules.Orders;
using LanviRix.Forms.Modules.Owner;
using DevExpress.XtraEditors;

namespace LanviRix
{
    public class _Form
    {
        public static XtraForm frmMainScreen;
        public static frmAppointment frmAppointment;
        public static frmOrder frmOrder;
        public static frmChooseService frmChooseService;
        public static frmChooseServiceSignIn frmChooseServiceSignIn;
        public static frmConfig frmConfig;
        public static Forms.Modules.Clovers.frmPayment frmCloverPayment = new Forms.Modules.Clovers.frmPayment();
        public static Forms.Modules.Clovers.frmPaymentUSB frmCloverPaymentUSB = new Forms.Modules.Clovers.frmPaymentUSB();

        public static void InitForm()
        {
            // Any other value, including null or empty, falls back to frmMain; matching is exact
            // and case-sensitive.
            if (Globals.ScreenMain_Display == "main5") frmMainScreen = new frmMain5();
            else if (Globals.ScreenMain_Display == "main4") frmMainScreen = new frmMain4();
            else if (Globals.ScreenMain_Display == "main3") frmMainScreen = new frmMain3();
            else if (Globals.ScreenMain_Display == "main2") frmMainScreen = new frmMain2();
            else frmMainScreen = new frmMain();


            frmAppointment = new frmAppointment();

            frmOrder = new frmOrder();

            // Button setup runs on the new order form right after construction, before the
            // remaining forms exist.
            frmOrder.InitButtonServices();
            frmOrder.InitButtonProducts();

            frmChooseService = new frmChooseService();
            frmChooseServiceSignIn = new frmChooseServiceSignIn();

            frmConfig = new frmConfig();
        }
    }
}
