/*
 * Wraps a raw window handle number as an IWin32Window, so ShowBrwDialog can show the browser form
 * with a native owner window.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace ElnoLix.DataBrowser
{
    [ComVisible(false)]
    class OwnerHandle : IWin32Window
    {
        private IntPtr pHandle = (IntPtr)0;
        public OwnerHandle(int hwnd)
        { pHandle = (IntPtr)hwnd; }
        public IntPtr Handle
        {
            get { return pHandle; }
            set { pHandle = value; }
        }
    }
}
