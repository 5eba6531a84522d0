namespace LanviRix.Helpers.CloverApi
{
    /// <summary>
    /// The Clover settings saved by Owner/Clover/frmColverConfig (config keys clover_setting_*),
    /// held in Globals.CloverConfig and filled by Globals.InitClover.
    /// </summary>
    public class CloverSetting
    {
        /// <summary>clover_setting_environment is "real" (production) rather than "sandbox".</summary>
        public bool IsProduct { get; set; }
        public string MerchantID { get; set; } = "";
        public string AccessToken { get; set; } = "";
        public string DeviceID { get; set; } = "";
        public string TenderID { get; set; } = "";
        /// <summary>clover_setting_spnd_usd_pay_display is "true": the pay display is on USB, not the network.</summary>
        public bool IsUSBPayDisplay { get; set; }
        public string WsAppID { get; set; } = "";
        public string WsEndpoint { get; set; } = "";
        public string WsRaid { get; set; } = "";
        public string WsPosName { get; set; } = "";
        public string WsSerialNumber { get; set; } = "";
    }
}
