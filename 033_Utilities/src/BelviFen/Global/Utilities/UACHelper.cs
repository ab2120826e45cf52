using System;
using System.Diagnostics;
using System.IO;
using System.Security.Principal;
using System.Windows.Forms;

namespace BelviFen.Global.Utilities
{
    /// <summary>
    /// Whether the program may write its own folder (an update is unpacked there), and a restart
    /// with the rights to do so.
    /// </summary>
    public static class UACHelper
    {
        private static bool IsWindows
        {
            get { return Environment.OSVersion.Platform == PlatformID.Win32NT; }
        }

        /// <summary>
        /// On Windows a member of Administrators; elsewhere root, or a user who may write the
        /// program folder.
        /// </summary>
        public static bool IsElevated
        {
            get
            {
                if (IsWindows)
                {
                    return new WindowsPrincipal(WindowsIdentity.GetCurrent()).IsInRole(WindowsBuiltInRole.Administrator);
                }
                return Environment.UserName == "root" || IsDirectoryWritable(AppDomain.CurrentDomain.BaseDirectory);
            }
        }

        public static bool IsDirectoryWritable(string path)
        {
            try
            {
                string file = Path.Combine(path, Path.GetRandomFileName());
                File.WriteAllText(file, string.Empty);
                File.Delete(file);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Starts the program again with administrator rights (Windows asks the user); where no
        /// such prompt exists, tells how to run it.
        /// </summary>
        public static void RestartAsAdmin()
        {
            if (!IsWindows)
            {
                Console.Error.WriteLine("Run the program as root, or make " + Application.StartupPath + " writable.");
                return;
            }
            ProcessStartInfo info = new ProcessStartInfo(Application.ExecutablePath) { UseShellExecute = true, Verb = "runas" };
            try
            {
                Process.Start(info);
            }
            catch (System.ComponentModel.Win32Exception)
            {
                // The user refused the prompt.
            }
        }
    }
}
