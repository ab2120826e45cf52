/*
 * Starts the application as a single instance, so a second launch only activates the existing
 * window. Otherwise it may relaunch elevated, unpacks a pending update.zip over the application
 * folder and runs MainForm until it closes. After that it restarts itself if the Restart flag is
 * set.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.IO;
using BelviFen.Entities.System;
using BelviFen.Utils;
using BelviFen.Log;
using BelviFen.UI.Systems;
using BelviFen.BLL.System;
using BelviFen.Global.Utilities;
using BelviFen.Global.Core;

namespace BelviFen
{
    static class Program
    {
        /// <summary>
        /// Checked after the message loop ends, so setting it while the form is open delays the
        /// restart until the form closes.
        /// </summary>
        internal static bool Restart = false;

        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {

            Process instance = OneInstance.RunningInstance();

            // HasExited covers an instance that ended between the lookup and this check.
            if (instance == null || instance.HasExited)
            {
                try
                {
                    // A process that is neither elevated nor able to write to its startup folder
                    // relaunches as administrator and returns without showing any UI.
                    if (!BelviFen.Global.Utilities.UACHelper.IsElevated && !BelviFen.Global.Utilities.UACHelper.IsDirectoryWritable(Application.StartupPath))
                    {
                        BelviFen.Global.Utilities.UACHelper.RestartAsAdmin();
                        return;
                    }
                    if (File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "update.zip")))
                    {
                        Thread.Sleep(500);
                        // UnZip returns false on any failure, and the package is then kept, so the
                        // next start tries it again.
                        var res = GZipClass.UnZip(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "update.zip"), AppDomain.CurrentDomain.BaseDirectory);
                        if (res)
                        {
                            try
                            {
                                // A failed delete is ignored, which means the same package is
                                // unpacked again on the next start.
                                File.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "update.zip"));
                            }
                            catch
                            {
                            }
                        }
                    }
                    // The "updateurl" setting is optional. Without it, BelviFenAssemblyInfo.Url
                    // keeps its current value.
                    if (ConfigurationManager.AppSettings.AllKeys.Contains("updateurl"))
                    {
                        BelviFenAssemblyInfo.Url = AppSettingHelper.GetAppSetElement("updateurl");
                    }
                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);
                    try
                    {
                        Application.Run(new MainForm()
                            {
                                Name = "BasicMainForm"
                            });
                    }
                    catch (Exception er)
                    {
                        {
                            MessageBox.Show(er.Message);
                            LogHelper.Error(er.Message, er);
                            // After the error is shown and logged with its exception, a modal
                            // Feedback dialog opens before Main continues.
                            Feedback fb = new Feedback();
                            fb.ShowDialog();
                        }
                    }

                }
                catch (Exception ex)
                {
                    // Startup failures before the UI are logged by message only, with no exception
                    // object.
                    MessageBox.Show(ex.Message);
                    LogHelper.Error(ex.Message, null);
                }


            }
            else
            {

                OneInstance.HandleRunningInstance(instance);
            }
            //当需要系统更新，后，重启系统
            if (Restart)
            {

                Application.Restart();

            }
        }
    }
}
