/*
 * Keeps a WinForms form above all non-topmost windows, or returns it to normal z-order, by calling
 * the Win32 SetWindowPos function.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;


namespace Konfigurator.Controls
{
    class Functions
    {
        // http://www.pinvoke.net/default.aspx/user32.setwindowpos
        // http://www.pinvoke.net/default.aspx/user32.windowfrompoint

#region moje deklaracje

        static readonly IntPtr HWND_TOPMOST = new IntPtr(-1);
        static readonly IntPtr HWND_NOTOPMOST = new IntPtr(-2);
        static readonly IntPtr HWND_TOP = new IntPtr(0);
        const UInt32 SWP_NOSIZE = 0x0001;
        const UInt32 SWP_NOMOVE = 0x0002;
        /// <summary>
        /// With both NOMOVE and NOSIZE set, SetWindowPos ignores X, Y, cx and cy, so only the
        /// z-order changes. This is why the callers pass zeros.
        /// </summary>
        const UInt32 TOPMOST_FLAGS = SWP_NOMOVE | SWP_NOSIZE;

        [DllImport("user32.dll")]
        static extern bool SetWindowPos(
             IntPtr hWnd,           // window handle
             IntPtr hWndInsertAfter,    // placement-order handle
             int X,     // horizontal position
             int Y,     // vertical position
             int cx,    // width
             int cy,    // height
             uint uFlags);  // window positioning flags

#endregion /moje deklaracje

        public static void MakeFormTopMost(Form form)
        {
            // Reading form.Handle creates the native window if it does not exist yet, so this can
            // be called before the form is shown.
            SetWindowPos(form.Handle, HWND_TOPMOST, 0, 0, 0, 0, TOPMOST_FLAGS);
        }

        public static void MakeFormNormal(Form form)
        {
            // HWND_NOTOPMOST places the window below all topmost windows and keeps its position
            // and size.
            SetWindowPos(form.Handle, HWND_NOTOPMOST, 0, 0, 0, 0, TOPMOST_FLAGS);
        }


    }


}
