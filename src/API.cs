/*
 * Declares P/Invoke entry points into user32.dll: one gets the active window, and the others
 * create, position, show, hide and destroy the system caret as static methods.
 */
using System.Runtime.InteropServices;

namespace sch
{
    public static class API
    {
        [DllImport("user32.dll", EntryPoint = "GetActiveWindow")]
        public static extern System.IntPtr GetActiveWindow();
        /// <summary>
        /// The bitmap handle, width and height go straight to CreateCaret, and each bool result
        /// reports whether the Win32 call succeeded.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "CreateCaret")]
        public static extern bool CreateCaret(System.IntPtr _hWnd, System.IntPtr _hbmp, int _nWidth, int _nHeight);
        [DllImport("user32.dll", EntryPoint = "SetCaretPos")]
        public static extern bool SetCaretPos(int X, int Y);
        [DllImport("user32.dll", EntryPoint = "ShowCaret")]
        public static extern bool ShowCaret(System.IntPtr hWnd);
        [DllImport("user32.dll", EntryPoint = "HideCaret")]
        public static extern bool HideCaret(System.IntPtr hWnd);
        [DllImport("user32.dll", EntryPoint = "DestroyCaret")]
        public static extern bool DestroyCaret();
    }
}
