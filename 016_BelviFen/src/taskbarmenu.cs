using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace BelviFen
{
    /// <summary>
    /// Gives the borderless main window the taskbar's window menu and minimizing from its taskbar
    /// button (Windows window styles; other systems leave the window as it is).
    /// </summary>
    public class taskbarmenu
    {
        private const int GWL_STYLE = -16;
        private const int WS_SYSMENU = 0x80000;
        private const int WS_MINIMIZEBOX = 0x20000;

        [DllImport("user32.dll")]
        private static extern int GetWindowLong(IntPtr hWnd, int index);

        [DllImport("user32.dll")]
        private static extern int SetWindowLong(IntPtr hWnd, int index, int value);

        public void Skin(Form form)
        {
            if (Environment.OSVersion.Platform != PlatformID.Win32NT)
            {
                return;
            }
            form.HandleCreated += (sender, e) => SetWindowLong(form.Handle, GWL_STYLE, GetWindowLong(form.Handle, GWL_STYLE) | WS_SYSMENU | WS_MINIMIZEBOX);
        }
    }
}
