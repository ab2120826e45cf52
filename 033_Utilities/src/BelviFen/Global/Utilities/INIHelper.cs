/*
 * Reads and writes key=value lines grouped under [section] headers in a text file, rewriting the
 * whole file on every write. Every public method goes through ReadValue or WriteValue, which pass
 * the stored path to the two private profile functions, and those match headers and keys with
 * IsSection and IsKey, case-insensitively after trimming. Startup settings live under "Startup
 * Options": the login date is stored encrypted, while the install date and license are stored as
 * plain text. Reading the install date writes today's date when none is stored yet.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;

namespace BelviFen.Global.Utilities
{
    /// <summary>
    /// INI文件读写类. The profile functions are managed stand-ins for kernel32's, so the file is
    /// read and written on Linux too.
    /// </summary>
    public class INIHelper
    {
        private const string fileName = "kernel32";

        /// <summary>
        /// INI文件路径
        /// </summary>
        private string sPath;

        /// <summary>
        /// INI文件写操作
        /// </summary>
        /// <param name="section">配置项所属集合的名称</param>
        /// <param name="key">配置项名称</param>
        /// <param name="val">配置项值</param>
        /// <param name="filePath">INI所在路径</param>
        private static long WritePrivateProfileString(string section, string key, string val, string filePath)
        {
            // A missing file starts as an empty list, so the first write creates it.
            List<string> lines = File.Exists(filePath) ? File.ReadAllLines(filePath, Encoding.Default).ToList() : new List<string>();
            int start = lines.FindIndex(l => IsSection(l, section));
            // When the section is absent, its header is appended at the end of the file and the
            // key goes directly after it.
            if (start < 0)
            {
                lines.Add("[" + section + "]");
                start = lines.Count - 1;
            }
            // The section ends at the next line whose trimmed start is '[', or at the end of the
            // file.
            int end = lines.FindIndex(start + 1, l => l.TrimStart().StartsWith("["));
            end = end < 0 ? lines.Count : end;
            int at = lines.FindIndex(start + 1, end - start - 1, l => IsKey(l, key));
            if (at < 0)
            {
                // A new key goes at the end of its section, just before the next header.
                lines.Insert(end, key + "=" + val);
            }
            else
            {
                // Only the first matching line is replaced, and the value is written as given.
                lines[at] = key + "=" + val;
            }
            File.WriteAllLines(filePath, lines, Encoding.Default);
            return 1;
        }

        /// <summary>
        /// INI文件读操作
        /// </summary>
        /// <param name="section">配置项所属集合的名称</param>
        /// <param name="key">配置项名称</param>
        /// <param name="def">未找到配置项时的默认值</param>
        /// <param name="retVal">接收字符串的指定缓冲区</param>
        /// <param name="size">指定缓冲区的大小</param>
        /// <param name="filePath">INI所在路径</param>
        private static int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath)
        {
            string value = def;
            bool inSection = false;
            foreach (string line in File.Exists(filePath) ? File.ReadAllLines(filePath, Encoding.Default) : new string[0])
            {
                // Every header line resets inSection, so keys are only matched under a header that
                // names this section.
                if (line.TrimStart().StartsWith("["))
                {
                    inSection = IsSection(line, section);
                }
                else if (inSection && IsKey(line, key))
                {
                    // The value is everything after the first '=', trimmed, so a value may itself
                    // contain '='.
                    value = line.Substring(line.IndexOf('=') + 1).Trim();
                    break;
                }
            }
            // The result is cut to size-1 characters. With a size of 255, a 300-character value
            // comes back as 254 characters.
            value = value.Length < size ? value : value.Substring(0, size - 1);
            retVal.Append(value);
            return value.Length;
        }

        private static bool IsSection(string line, string section)
        {
            return string.Equals(line.Trim(), "[" + section + "]", StringComparison.OrdinalIgnoreCase);
        }

        private static bool IsKey(string line, string key)
        {
            int equals = line.IndexOf('=');
            // Requiring equals > 0 rejects lines with no '=' and lines that begin with '=', which
            // have an empty key.
            return equals > 0 && string.Equals(line.Substring(0, equals).Trim(), key, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// 构造方法
        /// </summary>
        public INIHelper(string path)
        {
            sPath = path;
        }

        /// <summary>
        /// 写INI文件
        /// </summary>
        /// <param name="section">配置项所属集合的名称</param>
        /// <param name="key">配置项名称</param>
        /// <param name="value">配置项值</param>
        public void WriteValue(string section, string key, string value)
        {
            WritePrivateProfileString(section, key, value, this.sPath);
        }

        /// <summary>
        /// 读取INI文件
        /// </summary>
        /// <param name="section">配置项所属集合的名称</param>
        /// <param name="key">配置项名称</param>
        public string ReadValue(string section, string key)
        {
            // 每次从ini中读取多少字节 
            StringBuilder temp = new StringBuilder(255);

            // 段落下的索引 
            GetPrivateProfileString(section, key, "", temp, 255, this.sPath);
            // With the empty default, an absent key or file gives an empty string.
            return temp.ToString();
        }

        /// <summary>
        /// 获取上一次登录日期
        /// </summary>
        public string GetLastLoginDate()
        {
            string lastLoginDate = string.Empty;
            string encryptDate = ReadValue("Startup Options", "LoginDate");           
            if (!string.IsNullOrEmpty(encryptDate))
            {
                // The value is decrypted with the same key that SetLastLoginDate uses to encrypt
                // it.
                lastLoginDate = DESEncryption.Decrypt(encryptDate, "CHANGEME");
            }
            else
            {
                //如果还没有登录日志,那就获取简易一体机安装日期
                lastLoginDate = ReadValue("Startup Options", "InstallDate");
            }
            return lastLoginDate;
        }

        public void SetLastLoginDate(string loginDate)
        {
            // Stored encrypted so GetLastLoginDate can only read it back through Decrypt with the
            // same key.
            WriteValue("Startup Options", "LoginDate", DESEncryption.Encrypt(loginDate, "CHANGEME"));
        }

        /// <summary>
        /// 获取简易一体机安装日期
        /// </summary>
        public string GetInstallDate()
        {
            string installDate = ReadValue("Startup Options", "InstallDate");
            if (string.IsNullOrEmpty(installDate))
            {//如果安装日期不存在，那就保存安装日期为今天, 并返回
                // The local date is written as yyyy-MM-dd. Later calls return this saved value, so
                // the date stays fixed at the first call.
                installDate = DateTime.Now.Date.ToString("yyyy-MM-dd");
                WriteValue("Startup Options", "InstallDate", installDate);
            }
            return installDate;
        }
        
        /// <summary>
        /// 获取4.0授权
        /// </summary>
        public string GetLicense()
        {
            // Returns an empty string when no license is stored.
            return ReadValue("Startup Options", "License");
        }

        public void SetLicense(string license)
        {
            WriteValue("Startup Options", "License", license);
        }
    }
}
