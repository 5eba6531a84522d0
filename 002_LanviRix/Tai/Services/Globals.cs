using System;
using System.Security.Cryptography;
using System.Text;
using Tai.Core.Utilities;

namespace Tai.Services
{
    /// <summary>
    /// Values shared by the services of this process.
    /// </summary>
    public static class Globals
    {
        private static string _guidCpuValue;

        /// <summary>
        /// This machine's mark in the data_change_* config rows: a GUID made from its processor,
        /// disk and network identifiers (a random one when none can be read).
        /// </summary>
        public static string GuidCpuValue
        {
            get
            {
                if (_guidCpuValue == null)
                {
                    var ids = CommonHelper.CPUID() + "-" + CommonHelper.HardDriveID() + "-" + CommonHelper.GetMACAddress();
                    if (ids == "--")
                    {
                        _guidCpuValue = Guid.NewGuid().ToString();
                    }
                    else
                    {
                        using (var md5 = MD5.Create())
                        {
                            _guidCpuValue = new Guid(md5.ComputeHash(Encoding.UTF8.GetBytes(ids))).ToString();
                        }
                    }
                }
                return _guidCpuValue;
            }
        }
    }
}
