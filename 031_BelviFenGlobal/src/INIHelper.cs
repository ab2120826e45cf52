/*
 * Groups access to INI-format files. It declares the kernel32 profile-string functions
 * WritePrivateProfileString and GetPrivateProfileString, holds a file path in sPath, and offers
 * WriteValue and ReadValue keyed by section and key.
 */
using System.Text;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace BelviFen.Global
{
    /// <summary>
    /// INI文件操作管理类
    /// </summary>
    public class INIHelper
    {
        [DllImport("kernel32")]
        private static extern long WritePrivateProfileString(string section, string key, string val, string filePath);
        /// <summary>
        /// Per the Win32 API, GetPrivateProfileString copies at most size characters into retVal
        /// and returns def when the section or key is absent.
        /// </summary>
        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);

        private string sPath = null;        //初始化指定文件路径

        //创建INIHelper类构造方法
        [MethodImpl(MethodImplOptions.NoInlining)]
        public INIHelper(string path) { }
        //写入INI
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void WriteValue(string section, string key, string value) { }

        //读取INI
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string ReadValue(string section, string key) { return null; }
    }
}
