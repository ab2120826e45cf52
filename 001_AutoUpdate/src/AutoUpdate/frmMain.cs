/*
 * Checks for newer versions, downloads each version's files into a temp folder under the
 * application directory, verifies them, then applies them in order. frmMain_Load fills upList on a
 * thread pool thread, starts the first download through DownloadNext and starts the timer. When
 * the downloader finishes a version, ucDownloader1_AllCompleted checks MD5 hashes and either
 * retries or moves index to the next version. Meanwhile t_Elapsed polls the version at applyIndex
 * and, once it is marked downloaded, decompresses or renames its files, handles its registry flag
 * and advances applyIndex. So index leads the downloads while applyIndex trails behind it over the
 * same list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Timers;
using ServiceHelper;
using VelleRo;

namespace AutoUpdate
{
    public partial class frmMain : FrmBase
    {
        /// <summary>
        /// Handlers are attached after InitializeComponent so the downloader exists; the timer is
        /// wired here but only started by frmMain_Load once the list is loaded.
        /// </summary>
        public frmMain()
        {
            InitializeComponent();
            this.ucDownloader1.Completed += new UCAsyncCompletedEventHandler(ucDownloader1_Completed);
            this.ucDownloader1.AllCompleted += new EventHandler(ucDownloader1_AllCompleted);
            this.ucDownloader1.ErrorAppear += new UCAsyncCompletedEventHandler(ucDownloader1_ErrorAppear);
            this.t.Elapsed += new ElapsedEventHandler(t_Elapsed);
        }

        /// <summary>
        /// index is the version being downloaded, applyIndex the next version to apply, and dTimes
        /// the count of consecutive hash failures for the current version.
        /// </summary>
        int index = 0;
        int applyIndex = 0;
        int dTimes=0;
        /// <summary>
        /// Relative to the application base directory; each downloaded file lands at
        /// tmpPath/DownPath/NewName.
        /// </summary>
        string tmpPath = "temp/";

        /// <summary>
        /// Versions to install, in server order; filled once on the loading thread, then read by
        /// both the download path and the apply path.
        /// </summary>
        List<VersionInfo> upList = new List<VersionInfo>();

        /// <summary>
        /// Runs when the downloader finishes every file of the current version. Each file with a
        /// non-blank MD5 is hashed from tmpPath/DownPath/NewName and compared with the lowercased
        /// expected value; files without an MD5 skip the check.
        /// </summary>
        void ucDownloader1_AllCompleted(object sender, EventArgs e)
        {
            if (upList == null || index>=upList.Count)
                return;
            bool md5Matched=true;
            for (int i = 0; i < upList[index].FileList.Count; i++)
            { 
                var file=upList[index].FileList[i];
                if(!string.IsNullOrWhiteSpace(file.MD5))
                {
                    if (MD5.GetMD5HashFromFile(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, tmpPath, file.DownPath, file.NewName)) != file.MD5.ToLowerInvariant())
                    { 
                        md5Matched=false;
                        break;
                    }
                }

            }

            // On a mismatch the version is downloaded again; dTimes 1 and 2 retry, and the third
            // failure stops the downloader and shows the failure message.
            if (!md5Matched)
            {
                upList[index].DownFinished = false;
                dTimes++;
                if (dTimes >= 3)
                {
                    ucDownloader1_ErrorAppear(this, new UCAsyncCompletedEventArgs());
                    return;
                }
                else
                    DownloadNext(index);
                return;
            }
            // Setting DownFinished is what lets t_Elapsed start applying this version; dTimes
            // resets so the next version gets its own three tries.
            upList[index].DownFinished = true;
            
            index++;
            dTimes=0;
            DownloadNext(index);
            return;
        }
        /// <summary>
        /// Flags each file by the downloader's file index; t_Elapsed will not apply a version while
        /// any of its files lacks this flag. Indexes past the file list are ignored.
        /// </summary>
        void ucDownloader1_Completed(object sender, UCAsyncCompletedEventArgs e)
        {
            if (upList == null || index >= upList.Count)
                return;
            if (e.Index < upList[index].FileList.Count)
                upList[index].FileList[e.Index].DownloadFinished = true;
        }

        /// <summary>
        /// Showing labLoading also disables panDownload and the version info button through
        /// labLoading_VisibleChanged.
        /// </summary>
        void ucDownloader1_ErrorAppear(object sender, UCAsyncCompletedEventArgs e)
        {
            ucDownloader1.Stop();
            labLoading.Text = crm.GetString("labLoadmsg01", "Download Failed");
            labLoading.Visible = true;
            return;
        }


        /// <summary>
        /// Elapsed fires on a thread pool thread, which is why every control update in t_Elapsed
        /// goes through Invoke.
        /// </summary>
        System.Timers.Timer t = new System.Timers.Timer(100d);
        void t_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Once past the last version and the final one is marked decompressed, hiding Cancel
            // reveals Start through btnCancel_VisibleChanged.
            if (upList == null || applyIndex >= upList.Count)
            {
                if (applyIndex >= upList.Count && upList[upList.Count - 1].DecompressFinished)
                {
                    this.btnRunMainApp.Invoke(new EventHandler((oo, ee) => { this.btnCancel.Visible = false; }));
                }
                return;
            }
            VersionInfo vi = upList[applyIndex];
            if (vi.DownFinished)
            {
                // The timer is stopped while a version is applied, so a slow extraction cannot let
                // another tick work on the same version; every normal exit below restarts it.
                t.Stop();
                try
                {
                    if (vi.FileList != null && vi.FileList.Count > 0)
                    {
                        this.labApplyVersion.Invoke(new EventHandler((oo, ee) => { this.labApplyVersion.Text = vi.ToString(Program.order); }));
                        foreach (var file in vi.FileList)
                        {
                            if (file.DownloadFinished)
                            {
                                if (file.Decompress)
                                {
                                    // Extracts into Location under the base directory, with
                                    // slashes trimmed from both ends; on failure the same version
                                    // is retried on the next tick, starting again from its first
                                    // file.
                                    if (!ServiceHelper.GZipClass.ZipDecompress(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, tmpPath, file.DownPath, file.NewName), System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file.Location.Trim("\\/".ToCharArray()))))
                                    {
                                        t.Start();
                                        return;//解压失败
                                    }
                                    else
                                        continue;
                                }
                                else
                                {
                                    // An uncompressed file with a Rename is copied to that name
                                    // inside the temp folder and the downloaded copy removed; a
                                    // failed delete is ignored, a failed copy retries on the next
                                    // tick. Files without a Rename stay as downloaded.
                                    if (!string.IsNullOrWhiteSpace(file.Rename))
                                    {
                                        try
                                        {
                                            File.Copy(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, tmpPath, file.DownPath, file.NewName), System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, tmpPath, file.DownPath, file.Rename), true);
                                        }
                                        catch
                                        {
                                            t.Start();
                                            return;
                                        }
                                        try
                                        {
                                            File.Delete(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, tmpPath, file.DownPath, file.NewName));
                                        }
                                        catch
                                        { }
                                    }
                                }
                            }
                            else
                            {
                                // Clearing DownFinished makes this version wait until the
                                // downloader marks it complete again.
                                vi.DownFinished = false;
                                t.Start();
                                return;//下载是否完成
                            }
                        }
                        // Reached only after every file succeeded. The progress bar's Maximum is
                        // upList.Count, so after the second of three versions the label reads "2
                        // /3".
                        vi.DecompressFinished = true;

                        UpdateRegistry(vi.RegistryFlag);

                        applyIndex++;
                        this.labApplyProgress.Invoke(new EventHandler((oo, ee) =>
                        {
                            this.labApplyProgress.Text = string.Format("{0} /{1}", applyIndex, upList.Count);
                            this.proBarApply.Value = applyIndex;
                        }));
                    }
                }
                catch
                {
                    // An exception here leaves the handler with the timer still stopped, so no
                    // later version is applied.
                    throw;
                }
                t.Start();
            }
        }
        /// <summary>
        /// Loads the version at index into the downloader, pairing each file's DownPath with its
        /// download address and writing into tmpPath.
        /// </summary>
        private void DownloadNext(int _index)
        {

            if (upList==null || _index>=upList.Count)
                return;
            VersionInfo vi = upList[index];

            labDownloadVersion.Text = vi.ToString(Program.order);
            List<StructPath> sp = new List<StructPath>();
            // Each part is trimmed of slashes and joined with single slashes, e.g. url "base/",
            // soft "/s/", area "a", category "c", order "1" gives "base/s/a/c/1/"; each FileName,
            // leading slash removed, is then appended.
            string Url = string.Format("{0}/{1}/{2}/{3}/{4}/", Program.url.TrimEnd(new char[] { '/' }), Program.soft.Trim(new char[] { '/' }), Program.area.Trim(new char[] { '/' }), Program.category.Trim(new char[] { '/' }), Program.order.Trim(new char[] { '/' }));
            foreach (var file in vi.FileList)
                sp.Add(new StructPath(file.DownPath, Url + file.FileName.TrimStart(new char[] { '/' })));
            ucDownloader1.Set(tmpPath, sp);
            ucDownloader1.Indent = 1048576;
            ucDownloader1.Start();

        }





        /// <summary>
        /// Sets localized captions and shows the current version, with "(order-cnum)" appended when
        /// order converts to a number above zero. The server query and filtering run on a thread
        /// pool thread, with control updates sent through Invoke.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            this.FormCaption = crm.GetString(this.Name, "Update Online");
            btnVersionInfo.Text = crm.GetString("btnVersionInfo", "Version Info");
            btnRunMainApp.Text = crm.GetString("btnRunMainApp", "Start");
            btnCancel.Text = crm.GetString("btnCancel", "Cancel");
            labUpdateToVersion.Text = labCurrentVersion.Text = Program.cver + ((Program.order.ToInt() > 0) ? "(" + Program.order + "-"+Program.cnum+")" : "");
            ThreadPool.QueueUserWorkItem(oo =>
            {
                try
                {
                    var list = ServicClass.GetNewVersionList(Program.url, Program.soft, Program.area, Program.category, Program.order, Program.cver, Program.cnum);
                    if (list != null && list.Count > 0)
                    {
                        #region 本次尚需更新的列表
                        list.ForEach(item =>
                        {
                            // Keeps a version when nver is newer than its CurrentVersion, or equal
                            // to it with nnum at least its CurrentNum.
                            if (Program.nver.IsNewVersion(item.UpdateInfo.CurrentVersion) || (Program.nver.EqualVersion(item.UpdateInfo.CurrentVersion) && Program.nnum.ToUnInt() >= item.UpdateInfo.CurrentNum))
                                upList.Add(item);
                        });
                        // If no entry passes the filter, the first server entry is still
                        // installed, so a non-empty server list never leaves upList empty.
                        if (upList.Count == 0 && list.Count > 0)
                            upList.Add(list[0]);
                        // Every version's paths are checked before any download starts; one
                        // failure throws into the catch below, which shows the download failure
                        // message.
                        if (!upList.All(HasContainedPaths))
                            throw new InvalidDataException("Update package path outside the application folder");

                        this.Invoke(new EventHandler((o1, e2) =>
                        {
                            labUpdateToVersion.Text = upList[upList.Count - 1].ToString(Program.order);
                            labLoading.Visible = false;
                        }));
                        #endregion

                        #region 开始执行更新
                        index = 0;
                        // DownloadNext runs on the UI thread because it sets labDownloadVersion;
                        // the timer starts right after so applying follows the downloads.
                        this.Invoke(new EventHandler((o1, e2) => DownloadNext(index)));
                        t.Start();
                        #endregion
                        this.Invoke(new EventHandler((o1, e2) =>
                        {
                            labApplyProgress.Text = string.Format("{0} /{1}", applyIndex, upList.Count);
                            proBarApply.Maximum = upList.Count;
                            panApply.Enabled = true;
                        }));
                    }
                    else//没有获取更新列表
                    {
                        // With no versions, hiding Cancel leaves only Start, whose handler then
                        // launches mainApp.
                        this.Invoke(new EventHandler((o1, e2) =>
                        {
                            labLoading.Text = crm.GetString("NoNewRelease", "");
                            btnCancel.Visible = false;
                        }));
                    }
                }
                catch (Exception ex)
                {
                    this.Invoke(new EventHandler((o1, e2) =>
                    {
                        labLoading.Text = crm.GetString("labLoadmsg01", "Download Failed");
                        labLoading.Visible = true;
                        Trace.WriteLine(ex.Message);
                    }));
                }
            });
        }

        /// <summary>
        /// Returns false when a download name or rename target resolves outside the temp folder, an
        /// extraction Location outside the base directory, or the restart program outside the base
        /// directory.
        /// </summary>
        private bool HasContainedPaths(VersionInfo vi)
        {
            string baseDir = AppDomain.CurrentDomain.BaseDirectory;
            string tempDir = Path.Combine(baseDir, tmpPath);
            if (vi.FileList != null)
            {
                foreach (var file in vi.FileList)
                {
                    if (!IsInside(tempDir, file.DownPath, file.NewName))
                        return false;
                    if (!string.IsNullOrWhiteSpace(file.Rename) && !IsInside(tempDir, file.DownPath, file.Rename))
                        return false;
                    if (file.Decompress && file.Location != null && !IsInside(baseDir, file.Location.Trim("\\/".ToCharArray())))
                        return false;
                }
            }
            return IsInside(baseDir, vi.RestartPath, vi.RestartApp);
        }

        /// <summary>
        /// Both paths go through GetFullPath and get one trailing separator before a
        /// case-insensitive prefix test, so ".." segments are resolved and a sibling folder "app2"
        /// does not match the root "app". Any null part makes the check pass.
        /// </summary>
        private static bool IsInside(string root, params string[] parts)
        {
            if (parts.Any(p => p == null))
                return true;
            string rootFull = Path.GetFullPath(root).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string full = Path.GetFullPath(Path.Combine(new[] { root }.Concat(parts).ToArray())).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            return full.StartsWith(rootFull, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Keeps each version label directly after its auto-sized caption when the localized text
        /// changes width.
        /// </summary>
        private void labApply_SizeChanged(object sender, EventArgs e)
        {
            labApplyVersion.Left = labApply.Left + labApply.Width;
        }

        private void labDownload_SizeChanged(object sender, EventArgs e)
        {
            labDownloadVersion.Left = labDownload.Left + labDownload.Width;
        }

        private void labLoading_VisibleChanged(object sender, EventArgs e)
        {
            btnVersionInfo.Enabled = panDownload.Enabled = !labLoading.Visible;
        }

        private void btnVersionInfo_Click(object sender, EventArgs e)
        {
            new BelviFen.frmVersionInfo().ShowDialog(Program.order, upList);
        }

        /// <summary>
        /// With versions present, starts the last version's restart program only if that version
        /// was applied and the file exists; with none, starts mainApp if it exists. The form closes
        /// in every case.
        /// </summary>
        private void btnRunMainApp_Click(object sender, EventArgs e)
        {
            var m_exePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Program.mainApp);
            if (upList != null && upList.Count > 0)
            {
                if (upList[upList.Count - 1].DecompressFinished && System.IO.File.Exists(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, upList[upList.Count - 1].RestartPath, upList[upList.Count - 1].RestartApp)))
                   
                        Process.Start(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, upList[upList.Count - 1].RestartPath, upList[upList.Count - 1].RestartApp));
                    
            }
            else
            {
                if (System.IO.File.Exists(m_exePath))
                    Process.Start(m_exePath);
            }
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stops ticks from reaching the controls of a closing form.
            t.Stop();
        }

        private void btnCancel_VisibleChanged(object sender, EventArgs e)
        {
            // Cancel and Start share one location, so exactly one of them shows.
            btnRunMainApp.Visible = !btnCancel.Visible;
        }


        /// <summary>
        /// Parses the flag case-insensitively as a VerFlag name; empty or unknown flags do nothing.
        /// Ver1 writes the install date and path to the registry and deletes a fixed XML file; Ver2
        /// copies every file in UpdateSDK into the 32-bit system folder, overwriting, then silently
        /// registers one DLL with regsvr32 if present. Any exception propagates to t_Elapsed.
        /// </summary>
        private void UpdateRegistry(string _flag)
        {
            if (string.IsNullOrEmpty(_flag))
                return;
            try
            {
                VerFlag vf;
                if (Enum.TryParse(_flag, true,out vf))
                {
                    switch (vf)
                    {
                        case VerFlag.Ver1:
                            RegisterHelper.SetInstallDate_Registry_(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                            RegisterHelper.SetInstallPath(AppDomain.CurrentDomain.BaseDirectory, "BelviFen3_0");
                            if(File.Exists(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory,"SN-File-SN.xml")))
                                File.Delete(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SN-File-SN.xml"));
                            break;
                        case VerFlag.Ver2:
                            if (Directory.Exists(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "UpdateSDK")))
                            {
                                var files = new DirectoryInfo(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory  , "UpdateSDK")).GetFiles();
                                if (files != null && files.Count() > 0)
                                {
                                    files.ToList().ForEach(itemfile =>
                                   {
                                       try
                                       {
                                           File.Copy(itemfile.FullName, System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.SystemX86), itemfile.Name), true);
                                       }
                                       catch
                                       {
                                           throw;
                                       }
                                   });
                                    if (File.Exists(System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.SystemX86), "zkemkeeper.dll")))
                                    {
                                        Process.Start("regsvr32.exe", "/s " + System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.SystemX86), "zkemkeeper.dll"));
                                    }

                                }

                            }
                            break;
                        default:
                            break;
                    }
                }
            }
            catch
            {
                throw;
            }
        }

    }
}
