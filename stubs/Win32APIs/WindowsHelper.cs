// Stand-in for the maker's helper library Win32APIs: brings another program's main window to the front
// through user32 (Windows only; Mono on Linux has no user32).
using System;
using System.Runtime.InteropServices;

namespace Win32APIs
{
    public static class WindowsHelper
    {
        const int SW_RESTORE = 9;

        [DllImport("user32.dll")]
        static extern bool IsIconic(IntPtr hWnd);
        [DllImport("user32.dll")]
        static extern bool ShowWindow(IntPtr hWnd, int nCmdShow);
        [DllImport("user32.dll")]
        static extern bool SetForegroundWindow(IntPtr hWnd);

        /// <summary>Restores the window if it is minimized and makes it the foreground window.</summary>
        public static void ActivateWindowByHandle(uint handle)
        {
            IntPtr hWnd = new IntPtr(handle);
            if (IsIconic(hWnd))
                ShowWindow(hWnd, SW_RESTORE);
            SetForegroundWindow(hWnd);
        }
    }
}
