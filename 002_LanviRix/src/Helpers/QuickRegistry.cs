using Microsoft.Win32;

namespace LanviRix
{
    /// <summary>
    /// A writable registry key under HKEY_CURRENT_USER, created when missing (Globals keeps the
    /// printer names under RegCUser with it).
    /// </summary>
    public class QuickRegistry
    {
        private RegistryKey _key;

        public QuickRegistry(string subKey)
        {
            _key = Registry.CurrentUser.CreateSubKey(subKey);
        }

        public void SetValue(string name, string value)
        {
            _key.SetValue(name, value);
        }

        /// <summary>
        /// Closes the key; with flush, its values are written to the registry first.
        /// </summary>
        public void Close(bool flush)
        {
            if (flush) _key.Flush();
            _key.Close();
        }
    }
}
