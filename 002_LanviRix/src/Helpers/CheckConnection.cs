using System.Net.NetworkInformation;

namespace LanviRix.Helpers
{
    /// <summary>
    /// Whether the computer has a working network connection, checked before the program talks
    /// to its web services; a web call can still fail, and the callers catch that.
    /// </summary>
    public static class CheckConnection
    {
        /// <summary>
        /// True when a network interface other than the loopback is up. No outside address is
        /// contacted.
        /// </summary>
        public static bool IsConnectedToInternet()
        {
            try
            {
                return NetworkInterface.GetIsNetworkAvailable();
            }
            catch (NetworkInformationException)
            {
                return false;
            }
        }
    }
}
