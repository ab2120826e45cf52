/*
 * Decides whether an update is available. It reads AutoUpdate.xml beside the executable to find
 * the update server's base URL, falling back to a fixed server address, and fetches the same-named
 * config from that server through HttpClient. It then extracts the remote version with XmlHelper
 * and compares it with the caller's version. Check returns the comparison result or -2 on a failed
 * fetch, and hands back the raw remote config and base URL.
 */
using System.IO;
using System.Windows.Forms;

namespace BelviFen.CheckUpdate
{
    public class NewRelease
    {
        /// <summary>
        /// 配置文件
        /// </summary>
        public const string configFileName = "AutoUpdate.xml";
        /// <summary>
        /// 远端官网地址
        /// </summary>
        public const string serverURL = "http://203.0.113.198/Gbbs/";
        /// <summary>
        /// 版本号分割字符
        /// </summary>
        private const string versionSplitStr = ".";
        /// <summary>
        /// 获取本地配置文件
        /// </summary>
        private static string GetLocalConfig()
        {
            string localConfig = Application.StartupPath + "/" + configFileName;
            FileInfo file = new FileInfo(localConfig);
            string filecontent = string.Empty;
            if (file.Exists)//如果文件存在
            {
                try
                {
                    StreamReader reader = file.OpenText();
                    filecontent = reader.ReadToEnd();
                }
                catch (System.Exception ex)
                {
                    // A read failure yields empty content, which Check treats the same as no local
                    // file and so uses the fixed server address.
                    filecontent = string.Empty;
                    BelviFen.Log.LogHelper.Error(ex.Message, ex);
                }
            }
            return filecontent;
        }
        /// <summary>
        /// 获取服务器上的配置文件
        /// </summary>
        private static string GetServerConfig(string configURL, out int errorCode)
        {
            HttpClient hc = new HttpClient(configURL);
            errorCode = 0;
            // The code is overwritten by SendData: 0 means the returned string is the body, and a
            // negative value means it is empty or error text.
            return hc.SendData(out errorCode);
        }
        /// <summary>
        /// 检测自动更新版本号
        /// </summary>
        /// <param name="currentVer">当前版本号</param>
        /// <param name="newRelease">提示升级版本号</param>
        /// <returns>0表示更新版本号相等或当前版本号较大，1表示有新版本</returns>
        private static int CheckVersionNumber(string currentVer, string newRelease)
        {
            string[] currentVers = currentVer.Split(versionSplitStr.ToCharArray());
            string[] newVers = newRelease.Split(versionSplitStr.ToCharArray());
            //逐段比较版本号
            for (int i = 0; i < System.Math.Max(currentVers.Length, newVers.Length); i++)
            {
                // Missing segments count as "0", so "1.2" and "1.2.0" compare equal and the method
                // returns 0.
                string c = i < currentVers.Length ? currentVers[i] : "0";
                string n = i < newVers.Length ? newVers[i] : "0";
                int ci, ni, cmp;
                // Numeric segments compare as integers. Example: "1.2.9" against "1.10" stops at
                // the second segment, where 2 < 10, and returns 1.
                if (int.TryParse(c, out ci) && int.TryParse(n, out ni))
                    cmp = ci.CompareTo(ni);
                else
                    cmp = string.Compare(c, n, false);
                if (cmp < 0)
                {
                    return 1;
                }
                if (cmp > 0)
                {
                    return 0;
                }
            }
            return 0;
        }
        /// <summary>
        /// 更新检查
        /// </summary>
        /// <param name="currentVersion">当前版本</param>
        /// <param name="remoteConfig">返回升级信息</param>
        /// <param name="remoteURL">返回远程服务器路径</param>
        /// <returns>0当前已是最新版本1有最新版本-2获取服务器配置失败</returns>
        public static int Check(string currentVersion, out string remoteConfig, out string remoteURL)
        {
            string localContent = GetLocalConfig();
            string configURL = string.Empty;
            remoteConfig = string.Empty;
            remoteURL = string.Empty;
            int errorCode = 0;
            if (!string.IsNullOrEmpty(localContent)) //说明有升级路径
            {               
                 // The config file name is appended directly to this URL, so the stored address
                 // must end with "/".
                 remoteURL = XmlHelper.GetURL(localContent);
            }
            else
            {
                remoteURL = serverURL;
            }
            configURL = remoteURL + configFileName; //获取配置文件
            remoteConfig = GetServerConfig(configURL, out errorCode);
            // On a nonzero code remoteConfig may hold an error message rather than XML, so no
            // version is parsed from it.
            if (errorCode == 0)
            {
                string remoteVersion = XmlHelper.GetVersion(remoteConfig);
                return CheckVersionNumber(currentVersion, remoteVersion);
            }
            else
            {
                return -2;
            }
        }
    }
}
