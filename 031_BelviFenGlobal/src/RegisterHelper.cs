/*
 * Reads and writes per-user string values under HKEY_CURRENT_USER, named after
 * Application.ProductName. These are an autorun entry holding the executable path and a License
 * value under Software\<product>.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;

namespace BelviFen.Global
{
    /// <summary>
    /// Summary description for RegisterHelper
    /// </summary>
    public class RegisterHelper
    {
        public const string AutoRunRegPath = "Software/Microsoft/Windows/CurrentVersion/Run";

        public static RegistryKey GetRegistryKey(string registryPath)
        {
            // Slashes become backslashes, and CreateSubKey opens the key or creates it, so even a
            // read leaves the key in place.
            return Registry.CurrentUser.CreateSubKey(registryPath.Replace('/', '\\'));
        }

        public static string GetSettings(string registryPath)
        {
            string valueName = Application.ProductName;
            using (RegistryKey key = RegisterHelper.GetRegistryKey(registryPath))
            {
                // Returns null when the value is absent; a stored value that is not a string makes
                // the cast throw.
                return (string)key.GetValue(valueName);
            }
        }

        public static bool SetAutoRunning(string registryPath)
        {
            string valueName = Application.ProductName;
            try
            {
                using (RegistryKey key = RegisterHelper.GetRegistryKey(registryPath))
                {
                    key.SetValue(valueName, Application.ExecutablePath);
                }
                return true;
            }
            catch { return false; }
        }

        public static bool DeleteSettings(string registryPath)
        {
            string valueName = Application.ProductName;
            try
            {
                using (RegistryKey key = RegisterHelper.GetRegistryKey(registryPath))
                {
                    // The value is overwritten with an empty string rather than removed, so
                    // GetSettings afterwards returns "" instead of null.
                    key.SetValue(valueName, "");
                }
                return true;
            }
            catch { return false; }
        }


        public static string GetLicense()
        {
            using (RegistryKey key = RegisterHelper.GetRegistryKey("Software/" + Application.ProductName))
            {
                return (string)key.GetValue("License");
            }
        }
        public static void SetLicense(string license)
        {
            using (RegistryKey key = RegisterHelper.GetRegistryKey("Software/" + Application.ProductName))
            {
                // A null license is stored as an empty string.
                key.SetValue("License", license ?? "");
            }
        }
    }
}
