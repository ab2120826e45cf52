using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace ServiceHelper
{
    /// <summary>
    /// The update server: a plain web folder per program, {url}/{soft}/{area}/{category}/{order}/,
    /// holding VersionList.json (a JSON array of VersionInfo) and the files it names.
    /// </summary>
    public class ServicClass
    {
        public const string VersionListName = "VersionList.json";

        /// <summary>
        /// The updater, beside the program.
        /// </summary>
        public const string UpdateAppName = "AutoUpdate.exe";

        /// <summary>
        /// The versions after cver/cnum (with all, from cver/cnum on), oldest first; null when the
        /// server can't be reached or its list can't be read.
        /// </summary>
        public static List<VersionInfo> GetNewVersionList(string url, string soft, string area, string category, string order, string cver, string cnum, bool all = false)
        {
            string listUrl = string.Format("{0}/{1}/{2}/{3}/{4}/{5}", url.TrimEnd('/'), soft.Trim('/'), area.Trim('/'), category.Trim('/'), order.Trim('/'), VersionListName);
            List<VersionInfo> list;
            try
            {
                WebRequest req = WebRequest.Create(listUrl);
                req.Timeout = 5000;
                using (WebResponse res = req.GetResponse())
                using (StreamReader reader = new StreamReader(res.GetResponseStream()))
                {
                    list = JsonConvert.DeserializeObject<List<VersionInfo>>(reader.ReadToEnd());
                }
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.Message);
                return null;
            }
            if (list == null)
                return null;
            list = list.Where(item => item.IsNewerThan(cver, cnum)
                || (all && item.UpdateInfo.CurrentVersion.EqualVersion(cver) && item.UpdateInfo.CurrentNum == cnum.ToUnInt())).ToList();
            list.Sort((a, b) => a.UpdateInfo.CurrentVersion.EqualVersion(b.UpdateInfo.CurrentVersion)
                ? a.UpdateInfo.CurrentNum.CompareTo(b.UpdateInfo.CurrentNum)
                : VersionExtend.CompareVersion(a.UpdateInfo.CurrentVersion, b.UpdateInfo.CurrentVersion));
            return list;
        }

        /// <summary>
        /// True when a version after cver/cnum must be installed (VersionLevel 1); the newest
        /// version of the list is given back as the one to update to.
        /// </summary>
        public static bool CheckForcedUpdate(List<VersionInfo> list, string cver, string cnum, out string newVersion, out string newNum)
        {
            newVersion = "0.0.0.0";
            newNum = "0";
            if (list == null || !list.Any(item => item.UpdateInfo.VersionLevel == 1 && item.IsNewerThan(cver, cnum)))
                return false;
            GetLast(list, out newVersion, out newNum);
            return true;
        }

        /// <summary>
        /// Asks whether to update to the newest version of the list, given back.
        /// </summary>
        public static bool UpdateOrNot(List<VersionInfo> list, string order, out string newVersion, out string newNum)
        {
            newVersion = "0.0.0.0";
            newNum = "0";
            if (list == null || list.Count == 0)
                return false;
            GetLast(list, out newVersion, out newNum);
            return MessageBox.Show(string.Format("Version {0} can be installed. Update now?", list[list.Count - 1].ToString(order)),
                "Update", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        private static void GetLast(List<VersionInfo> list, out string newVersion, out string newNum)
        {
            VersionInfo last = list[list.Count - 1];
            newVersion = last.UpdateInfo.CurrentVersion;
            newNum = last.UpdateInfo.CurrentNum.ToString();
        }

        /// <summary>
        /// Starts the updater with the server, the current and the new version, and this
        /// program's file name (to start again when done); false when it can't be started.
        /// </summary>
        public static bool RunUpdateApp(string url, string soft, string area, string category, string order, string cver, string cnum, string nver, string nnum)
        {
            string app = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, UpdateAppName);
            if (!File.Exists(app))
                return false;
            string[] args = { url, soft, area, category, order, cver, cnum, nver, nnum, Path.GetFileName(Application.ExecutablePath) };
            try
            {
                Process.Start(app, string.Join(" ", args.Select(item => "\"" + item + "\"")));
                return true;
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.Message);
                return false;
            }
        }
    }
}
