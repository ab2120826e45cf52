using System;
using System.Runtime.InteropServices;

namespace BelviFen.Global.Core
{
    // 类名为： Win32API 

    public class Win32API
    {

        //定义窗体进入和退出的特效

        public const int AW_HOR_POSITIVE = 0x00000001;

        /// <summary>
        /// Horizontal and vertical direction flags can be combined with each other and with
        /// AW_SLIDE.
        /// </summary>
        public const int AW_HOR_NEGATIVE = 0x00000002;

        public const int AW_VER_POSITIVE = 0x00000004;

        public const int AW_VER_NEGATIVE = 0x00000008;

        public const int AW_CENTER = 0x00000010;

        /// <summary>
        /// AW_HIDE hides the window and AW_ACTIVATE shows it, so pass only one of them per call.
        /// </summary>
        public const int AW_HIDE = 0x00010000;

        public const int AW_ACTIVATE = 0x00020000;

        public const int AW_SLIDE = 0x00040000;

        public const int AW_BLEND = 0x00080000;

        /// <summary>
        /// dwTime is the animation length in milliseconds; the call returns false if the animation
        /// cannot run. Mono has no user32: this stand-in hides the window at once for AW_HIDE and
        /// leaves a window being shown to its caller.
        /// </summary>
        public static bool AnimateWindow(IntPtr hwnd, int dwTime, int dwFlags)
        {
            System.Windows.Forms.Control window = System.Windows.Forms.Control.FromHandle(hwnd);
            if (window == null)
            {
                return false;
            }
            if ((dwFlags & AW_HIDE) != 0)
            {
                window.Visible = false;
            }
            return true;
        }
    }
}
