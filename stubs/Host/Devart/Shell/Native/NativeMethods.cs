// Stand-in for the host IDE framework's native interop (Devart.Shell.Native): the user32 calls of the window host.
using System;
using System.Runtime.InteropServices;

namespace Devart.Shell.Native
{
    public static class NativeMethods
    {
        [DllImport("user32.dll")]
        public static extern bool ShowWindow(IntPtr hWnd, int nCmdShow);
    }
}
