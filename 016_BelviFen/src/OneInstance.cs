/*
 * Finds another running process with the current process's name and brings its main window
 * forward, so a repeat launch hands control to the first instance. RunningInstance performs the
 * lookup, and HandleRunningInstance does the activation through two User32 calls.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.InteropServices;

namespace BelviFen
{
    public static class OneInstance
    {
        /// <summary>
        /// Win32 show command that displays the window at its normal size and position.
        /// </summary>
        const int WS_SHOWNORMAL = 1;

        [DllImport("User32.dll")]
        static extern bool ShowWindowAsync(IntPtr hWnd, int cmdShow);

        [DllImport("User32.dll")]
        static extern bool SetForegroundWindow(IntPtr hWnd);

        public static Process RunningInstance()
        {
            Process current = Process.GetCurrentProcess();

            Process[] processes = Process.GetProcessesByName(current.ProcessName);
            //根据相关的进程名称去找该进程之外的进程,如果找到,则将主体转到原来运行的进程上,并停止当前进程
            foreach (Process process in processes)
            {
                //确认找到的进程ID不是当前进程ID即可
                if (process.Id != current.Id &&
                    Assembly.GetExecutingAssembly().Location.Replace("/", "\\") == current.MainModule.FileName)
                {
                    // The path test compares the executing assembly's location, with slashes
                    // turned to backslashes, against the current process's own main module, not
                    // the candidate's.
                    return process;

                }
            }
            return null;
        }

        public static Process RunningInstance2()
        {
            Process current = Process.GetCurrentProcess();

            Process[] processes = Process.GetProcessesByName(current.ProcessName);
            //根据相关的进程名称去找该进程之内的进程
            foreach (Process process in processes)
            {

                //确认找到的进程ID是当前进程ID即可
                if (process.Id == current.Id)
                {
                    return process;

                }
            }
            return null;
        }

        public static void HandleRunningInstance(Process instance)
        {
            // Restoring first lets a minimized window become visible as it takes focus.
            ShowWindowAsync(instance.MainWindowHandle, WS_SHOWNORMAL);
            SetForegroundWindow(instance.MainWindowHandle);
        }

    }
}
