/*
 * Stores and reads an install path, install date, licence, key (UPK) and last-login date in one of
 * three places chosen by SourceType: the HKLM registry under SOFTWARE, the vendor key and a
 * product subkey; a cfg.ini beside the program read through INIHelper; or a static in-memory
 * dictionary for File mode. The public Get/Set wrappers dispatch on SourceType, with File as the
 * default, to the _Registry, _File or ProgramIni members. The registry members share one
 * open-or-create path through the vendor and product keys. Some values are encoded on the way in
 * and decoded on the way out: in Registry mode the install date is AES-encrypted and
 * Base64-encoded by the wrappers, and the last-login date goes through MD5.MD5Encrypt and
 * MD5Decrypt with the key LOGINKEY. A separate method finds the COM number of a USB serial device
 * from the registry device map.
 */
using System;
using Microsoft.Win32;

namespace VelleRo
{

    public class RegisterHelper
    {
        /// <summary>
        /// Product subkey under the vendor key, used by every registry read, write and delete when
        /// the caller passes a null or blank product name.
        /// </summary>
        private const string productKey_BelviFenV3_0 = "BelviFen3_0";
        private const string softwareStr = "SOFTWARE";
        private const string licenseStr = "License";
        private const string elsafenStr = "ElsaFen";
        private const string UPKStr = "UPK";
        private const string installDateStr = "InstallDate";
        private const string installDateStr_ = "InstallDate_";
        private const string lastLoginedDate = "LoginDate";
        private const string installPathStr = "Install Path";
        /// <summary>
        /// Default key for GetInstallPath, relative to HKLM; its InstallLocation value holds the
        /// install folder.
        /// </summary>
        private const string uninstallkey_BelviFenV2 = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\{88E70681-FA0B-4F8B-B99B-881991B53DB4}_is1";
        private const string comListStr = @"HARDWARE\DEVICEMAP\SERIALCOMM";
        /// <summary>
        /// Format string for one USB device instance: GetUSB2Com fills {0} with indexes 0 to 39,
        /// and each instance's Device Parameters key holds its PortName.
        /// </summary>
        private const string comPortStr = @"SYSTEM\CurrentControlSet\Enum\USB\VID_1B55&PID_B400\{0}\Device Parameters";

        #region 访问 Register
        /// <summary>
        /// A null or blank regKey falls back to the uninstall key above, and a missing key gives an
        /// empty string. The key is opened writable, so even this read needs write access to HKLM.
        /// </summary>
        public static string GetInstallPath(string regKey = null)
        {
            if (string.IsNullOrWhiteSpace(regKey))
            {
                regKey = uninstallkey_BelviFenV2;
            }
            RegistryKey localKey = Registry.LocalMachine;
            RegistryKey installKey = localKey.OpenSubKey(regKey, true);
            if (installKey == null)
            {
                return string.Empty;
            }
            return installKey.GetValue("InstallLocation").ToString();
        }

        /// <summary>
        /// Reading has a side effect: missing ElsaFen and product subkeys are created under
        /// HKLM\SOFTWARE, so write access to the machine registry is needed even for reads. Returns
        /// null when the value itself is absent.
        /// </summary>
        private static object GetRegisterValue(string key, string _product = null)
        {
            if (string.IsNullOrWhiteSpace(_product))
            {
                _product = productKey_BelviFenV3_0;
            }
            RegistryKey HKLM = Registry.LocalMachine;
            RegistryKey software = HKLM.OpenSubKey(softwareStr, true);

            RegistryKey elsafen = software.OpenSubKey(elsafenStr, true);
            if (elsafen == null)
            {
                elsafen = software.CreateSubKey(elsafenStr);
            }

            RegistryKey product = elsafen.OpenSubKey(_product, true);
            if (product == null)
            {
                product = elsafen.CreateSubKey(_product);
            }
            // Returns the raw stored object; the typed getters below turn it into a string and map
            // null to an empty string.
            return product.GetValue(key);
        }

        /// <summary>
        /// Unlike the read and write helpers it creates nothing: a missing vendor or product key
        /// returns at once, and DeleteValue with false ignores an absent value, so deleting twice
        /// does no harm.
        /// </summary>
        private static void DeleteRegisterValue(string key, string _product = null)
        {
            if (string.IsNullOrWhiteSpace(_product))
            {
                _product = productKey_BelviFenV3_0;
            }
            RegistryKey HKLM = Registry.LocalMachine;
            RegistryKey software = HKLM.OpenSubKey(softwareStr, true);

            RegistryKey elsafen = software.OpenSubKey(elsafenStr, true);
            if (elsafen == null)
            {
                return;
            }

            RegistryKey product = elsafen.OpenSubKey(_product, true);
            if (product == null)
            {
                return;
            }
            product.DeleteValue(key, false);
        }

        /// <summary>
        /// 删除安装时间数据
        /// </summary>
        public static void DeleteInstallDate_Registry()
        {
            DeleteRegisterValue(installDateStr);
        }

        /// <summary>
        /// 删除安装时间数据
        /// </summary>
        public static void DeleteInstallDate_Registry_()
        {
            // InstallDate_ is a value separate from InstallDate; each getter, setter and deleter
            // pair touches only its own value.
            DeleteRegisterValue(installDateStr_);
        }

        /// <summary>
        /// 读取安装时间数据
        /// </summary>
        public static string GetInstallDate_Registry_()
        {
            string value = string.Empty;
            object obj = GetRegisterValue(installDateStr_);
            if (obj != null)
            {
                value = obj.ToString();
            }
            return value;
        }

        /// <summary>
        /// 读取安装时间数据
        /// </summary>
        public static string GetInstallDate_Registry()
        {
            string value = string.Empty;
            object obj = GetRegisterValue(installDateStr);
            if (obj != null)
            {
                value = obj.ToString();
            }
            return value;
        }
        /// <summary>
        /// 读取注册信息
        /// </summary>
        public static string GetLicense_Registry()
        {
            string value = string.Empty;
            object obj = GetRegisterValue(licenseStr);
            if (obj != null)
            {
                value = obj.ToString();
            }
            return value;
        }
        /// <summary>
        /// There are three outcomes. An absent value gives an empty string. A non-empty value is
        /// decoded by MD5.MD5Decrypt with the LOGINKEY key that SetLastLoginDate_Registry used. A
        /// present but empty value falls back to the raw InstallDate value, returned as stored and
        /// without the AES step that GetInstallDate applies.
        /// </summary>
        public static string GetLastLoginDate_Registry()
        {
            string value = string.Empty;
            object obj = GetRegisterValue(lastLoginedDate);
            if (obj != null)
            {
                value = obj.ToString();
                if (!string.IsNullOrEmpty(value))
                {
                    value = MD5.MD5Decrypt(value, "LOGINKEY");
                }
                else
                {
                    obj = GetRegisterValue(installDateStr);
                    if (obj != null)
                    {
                        value = obj.ToString();
                    }
                }
            }
            return value;
        }
        #endregion

        #region 写入 Register
        /// <summary>
        /// 写入注册表数据
        /// </summary>
        private static void SetRegisterKeyValue(string keyName, string keyValue, string _product = null)
        {
            if (string.IsNullOrWhiteSpace(_product))
            {
                _product = productKey_BelviFenV3_0;
            }
            RegistryKey HKLM = Registry.LocalMachine;
            RegistryKey software = HKLM.OpenSubKey(softwareStr, true);

            RegistryKey elsafen = software.OpenSubKey(elsafenStr, true);
            if (elsafen == null)
            {
                elsafen = software.CreateSubKey(elsafenStr);
            }

            RegistryKey product = elsafen.OpenSubKey(_product, true);
            if (product == null)
            {
                product = elsafen.CreateSubKey(_product);
            }
            product.SetValue(keyName, keyValue);
        }
        /// <summary>
        /// 写入安装目录到注册表
        /// </summary>
        public static void SetInstallPath(string _installPath = null,string product = null)
        {
            // Only null picks the program's base folder; an empty string is stored as it is. A
            // null or blank product writes under the default product subkey.
            _installPath = _installPath ?? AppDomain.CurrentDomain.BaseDirectory;
            SetRegisterKeyValue(installPathStr, _installPath, product);
        }

        /// <summary>
        /// 将安装时间写入注册表
        /// </summary>
        public static void SetInstallDate_Registry_(string installDate)
        {
            SetRegisterKeyValue(installDateStr_, installDate);
        }

        /// <summary>
        /// 将注册信息写入注册表
        /// </summary>
        public static void SetLicense_Registry(string license)
        {
            SetRegisterKeyValue(licenseStr, license);
        }
        /// <summary>
        /// 将授权码写入注册表
        /// </summary>
        public static void SetUPK_Registry(string upk)
        {
            SetRegisterKeyValue(UPKStr, upk);
        }
        /// <summary>
        /// 从注册表读取授权码
        /// </summary>
        public static string GetUPK_Registry()
        {
            string value = string.Empty;
            object obj = GetRegisterValue(UPKStr);
            if (obj != null)
            {
                value = obj.ToString();
            }
            return value;
        }
        /// <summary>
        /// 将安装时间写入注册表
        /// </summary>
        public static void SetInstallDate_Registry(string installDate)
        {
            SetRegisterKeyValue(installDateStr, installDate);
        }

        /// <summary>
        /// The date is stored encoded by MD5.MD5Encrypt with the LOGINKEY key, so read it back
        /// through GetLastLoginDate_Registry rather than as the raw value.
        /// </summary>
        public static void SetLastLoginDate_Registry(string loginDate)
        {
            SetRegisterKeyValue(lastLoginedDate, MD5.MD5Encrypt(loginDate, "LOGINKEY"));
        }
        #endregion

        #region [获取工具参数]
        /// <summary>
        /// Returns the COM number of the port that SERIALCOMM maps from \Device\USBSER000, but only
        /// when one of the USB instance keys 0 to 39 reports the same PortName; otherwise it
        /// returns 0. Example: SERIALCOMM maps \Device\USBSER000 to COM7 and instance 2 has
        /// PortName COM7, so Substring(3) gives "7" and 7 is returned.
        /// </summary>
        public static int GetUSB2Com()
        {
            int com = 0;
            RegistryKey HKLM = Registry.LocalMachine;
            RegistryKey serialcomm = HKLM.OpenSubKey(comListStr, false);
            if (serialcomm == null)
                return com;
            string[] keys = serialcomm.GetValueNames();
            for (int i = 0; i < keys.Length; i++)
            {
                string subKey = serialcomm.GetValue(keys[i]).ToString();
                if (subKey == "")
                    continue;

                // Only this one device entry is matched; the loop passes over every other serial
                // port name.
                if (string.Equals(keys[i], @"\Device\USBSER000", StringComparison.OrdinalIgnoreCase))
                {
                    for (int j = 0; j < 40; j++)
                    {
                        RegistryKey device = HKLM.OpenSubKey(string.Format(comPortStr, j), false);
                        if (device == null)
                            continue;
                        string portName = device.GetValue("PortName").ToString();
                        if (!string.Equals(subKey, portName, StringComparison.OrdinalIgnoreCase))
                            continue;
                        int value = 0;
                        // Substring(3) drops the first three characters, the COM prefix. A
                        // non-numeric rest resets com to 0, and the search goes on with the next
                        // instance.
                        if (int.TryParse(portName.Substring(3), out value))
                        {
                            com = value;
                            break;
                        }
                        com = 0;
                    }
                }
            }
            serialcomm.Close();
            HKLM.Close();
            return com;
        }
        #endregion

        #region 工具方法
        private static string path = AppDomain.CurrentDomain.BaseDirectory + @"data.bag";
        /// <summary>
        /// The File store is this one static dictionary for the whole process, keyed by the
        /// registry value names except for the last-login date.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, string> dicValues = new System.Collections.Generic.Dictionary<string, string>();
        private static Object lockobj = new object();
        #endregion


        #region 安全读取
        /// <summary>
        /// AES key used for the install date in Registry mode; SetInstallDate and GetInstallDate
        /// must share it for the stored Base64 text to decode.
        /// </summary>
        private static string keyString = @"PLACEHOLDER_KEY!";
        /// <summary>
        /// File and Program return their stores' text directly. Registry undoes what SetInstallDate
        /// did: it Base64-decodes the stored text, AES-decrypts it with keyString and reads the
        /// bytes as UTF-8. A blank registry value returns an empty string before any decoding.
        /// </summary>
        public static string GetInstallDate(SourceType type = SourceType.File)
        {
            if (type == SourceType.File)
            {
                return GetInstallDate_File();
            }
            if (type == SourceType.Program)
            {
                return ProgramIni().GetInstallDate();
            }
            string installDate = GetInstallDate_Registry();
            if (string.IsNullOrWhiteSpace(installDate))
            {
                return "";
            }
            return System.Text.Encoding.UTF8.GetString(AESEncryption.AESDecrypt(Convert.FromBase64String(installDate), keyString));
        }

        public static string GetLicense(SourceType type = SourceType.File)
        {
            if (type == SourceType.File)
            {
                return GetLicense_File();
            }
            if (type == SourceType.Program)
            {
                return ProgramIni().GetLicense();
            }
            return GetLicense_Registry();
        }

        /// <summary>
        /// There is no Program branch, so SourceType.Program reads the registry just as Registry
        /// does.
        /// </summary>
        public static string GetLastLoginDate(SourceType type = SourceType.File)
        {
            if (type == SourceType.File)
            {
                return GetLastLoginDate_File();
            }
            return GetLastLoginDate_Registry();
        }

        public static void SetLicense(string license, SourceType type = SourceType.File)
        {
            if (type == SourceType.File)
            {
                SetLicense_File(license);
                return;
            }
            if (type == SourceType.Program)
            {
                ProgramIni().SetLicense(license);
                return;
            }
            SetLicense_Registry(license);
        }

        public static void SetUPK(string upk, SourceType type = SourceType.File)
        {
            if (type == SourceType.File)
            {
                SetUPK_File(upk);
                return;
            }
            if (type == SourceType.Program)
            {
                // Program mode writes UPK under [Startup Options] in cfg.ini, the same section and
                // key that GetUPK reads.
                ProgramIni().WriteValue(startupOptionsStr, UPKStr, upk);
                return;
            }
            SetUPK_Registry(upk);
        }

        public static string GetUPK(SourceType type = SourceType.File)
        {
            if (type == SourceType.File)
            {
                return GetUPK_File();
            }
            if (type == SourceType.Program)
            {
                return ProgramIni().ReadValue(startupOptionsStr, UPKStr);
            }
            return GetUPK_Registry();
        }

        public static void SetInstallDate(string installDate, SourceType type = SourceType.File)
        {
            if (type == SourceType.File)
            {
                SetInstallDate_File(installDate);
                return;
            }
            // Program falls through to this registry branch. The date is AES-encrypted with
            // keyString and Base64-encoded so that it fits in a string value.
            SetInstallDate_Registry(Convert.ToBase64String(AESEncryption.AESEncrypt(installDate, keyString)));
        }
        /// <summary>
        /// Run by the installer: stamps today as the program's install date (SourceType.Program),
        /// unless a date is stored already, so installing again does not restart the trial.
        /// </summary>
        public static void SetInstallDate()
        {
            // This only calls ProgramIni().GetInstallDate() and discards the result; any storing
            // of a date happens inside that INIHelper call.
            ProgramIni().GetInstallDate();
        }

        /// <summary>
        /// As with SetInstallDate, Program falls through to the registry, where
        /// SetLastLoginDate_Registry encodes the date.
        /// </summary>
        public static void SetLastLoginDate(string loginDate, SourceType type = SourceType.File)
        {
            if (type == SourceType.File)
            {
                SetLastLoginDate_File(loginDate);
                return;
            }
            SetLastLoginDate_Registry(loginDate);
        }
        #endregion

        #region 程序目录下的 cfg.ini
        private const string startupOptionsStr = "Startup Options";

        /// <summary>
        /// SourceType.Program: [Startup Options] of cfg.ini beside the program, where the program
        /// keeps its licence, key (UPK) and install date.
        /// </summary>
        private static BelviFen.Global.Utilities.INIHelper ProgramIni()
        {
            // A new INIHelper is built on each call, so nothing is cached between reads and
            // writes. BaseDirectory ends with a directory separator, so the file name is appended
            // directly.
            return new BelviFen.Global.Utilities.INIHelper(AppDomain.CurrentDomain.BaseDirectory + "cfg.ini");
        }
        #endregion

        #region 对文件的读写
        private static void LoadFile()
        {

        }
        private static void SaveFile()
        {

        }
        /// <summary>
        /// Returns an empty string whatever dicValues holds; the InstallDate entry written by
        /// SetInstallDate_File is read only as the fallback in GetLastLoginDate_File.
        /// </summary>
        public static string GetInstallDate_File()
        {
            LoadFile();
            return string.Empty;
        }

        public static string GetLicense_File()
        {
            LoadFile();
            string key = licenseStr;
            string value = string.Empty;
            if (dicValues.ContainsKey(key))
            {
                value = dicValues[key];
            }
            return value;
        }

        /// <summary>
        /// Uses the key LastLoginDate, not the registry's LoginDate. When that entry is missing or
        /// blank the stored InstallDate is returned, and an empty string when neither exists.
        /// </summary>
        public static string GetLastLoginDate_File()
        {
            LoadFile();
            string key = "LastLoginDate";
            string value = string.Empty;
            if (dicValues.ContainsKey(key))
            {
                value = dicValues[key];
            }
            if (string.IsNullOrWhiteSpace(value) && dicValues.ContainsKey(installDateStr))
            {
                value = dicValues[installDateStr];
            }
            return value;
        }

        public static string GetUPK_File()
        {
            LoadFile();
            string key = UPKStr;
            string value = string.Empty;
            if (dicValues.ContainsKey(key))
            {
                value = dicValues[key];
            }
            return value;
        }

        /// <summary>
        /// Each File setter overwrites an existing key or adds a new one, then runs SaveFile.
        /// Values are kept as given, with none of the encoding the registry setters apply to
        /// install and login dates.
        /// </summary>
        public static void SetInstallDate_File(string installDate)
        {
            string key = installDateStr;
            if (dicValues.ContainsKey(key))
            {
                dicValues[key] = installDate;
            }
            else
            {
                dicValues.Add(key, installDate);
            }
            SaveFile();
        }

        public static void SetLicense_File(string license)
        {
            string key = licenseStr;
            if (dicValues.ContainsKey(key))
            {
                dicValues[key] = license;
            }
            else
            {
                dicValues.Add(key, license);
            }
            SaveFile();
        }

        public static void SetLastLoginDate_File(string loginDate)
        {
            string key = "LastLoginDate";
            if (dicValues.ContainsKey(key))
            {
                dicValues[key] = loginDate;
            }
            else
            {
                dicValues.Add(key, loginDate);
            }
            SaveFile();
        }

        public static void SetUPK_File(string upk)
        {
            string key = UPKStr;
            if (dicValues.ContainsKey(key))
            {
                dicValues[key] = upk;
            }
            else
            {
                dicValues.Add(key, upk);
            }
            SaveFile();
        }
        #endregion
    }

    /// <summary>
    /// Chooses the store for the wrappers. File is the default argument and Program means cfg.ini.
    /// Registry, and any value that is neither File nor Program, ends in the HKLM registry branch.
    /// </summary>
    public enum SourceType
    {
        Registry = 0,
        File = 1,
        Program = 2,
    }
}
