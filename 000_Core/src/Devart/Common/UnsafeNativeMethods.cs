using System;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace Devart.Common
{
    /// <summary>
    /// Native calls of the program. Where the Windows library is absent (Mono on Linux) they fall back to managed
    /// code: TerminateProcess ends this process with the exit code through Environment.Exit.
    /// </summary>
    public static class UnsafeNativeMethods
    {
        private static readonly IntPtr CurrentProcessHandle = new IntPtr(-1);

        private static bool IsWindows => Environment.OSVersion.Platform == PlatformID.Win32NT;

        [DllImport("kernel32.dll", EntryPoint = "TerminateProcess", SetLastError = true)]
        private static extern bool NativeTerminateProcess(IntPtr process, uint exitCode);

        [DllImport("user32.dll", EntryPoint = "IsWindowVisible")]
        private static extern bool NativeIsWindowVisible(IntPtr window);

        [DllImport("user32.dll", EntryPoint = "ShowWindow")]
        private static extern bool NativeShowWindow(IntPtr window, int command);

        [DllImport("user32.dll", EntryPoint = "GetForegroundWindow")]
        private static extern IntPtr NativeGetForegroundWindow();

        /// <summary>The pseudo handle of this process.</summary>
        public static IntPtr GetCurrentProcess() => CurrentProcessHandle;

        /// <summary>Ends the process with the exit code (this process: at once).</summary>
        public static bool TerminateProcess(IntPtr process, int exitCode) => TerminateProcess(process, unchecked((uint)exitCode));

        public static bool TerminateProcess(IntPtr process, uint exitCode)
        {
            if (IsWindows)
            {
                try
                {
                    return NativeTerminateProcess(process, exitCode);
                }
                catch (DllNotFoundException)
                {
                }
                catch (EntryPointNotFoundException)
                {
                }
            }
            if (process == CurrentProcessHandle || process == Process.GetCurrentProcess().Handle)
                Environment.Exit(unchecked((int)exitCode));
            return false;
        }

        public static bool IsWindowVisible(IntPtr window)
        {
            try
            {
                return NativeIsWindowVisible(window);
            }
            catch (Exception e) when (e is DllNotFoundException || e is EntryPointNotFoundException)
            {
                System.Windows.Forms.Control control = System.Windows.Forms.Control.FromHandle(window);
                return control != null && control.Visible;
            }
        }

        public static bool ShowWindow(IntPtr window, int command)
        {
            try
            {
                return NativeShowWindow(window, command);
            }
            catch (Exception e) when (e is DllNotFoundException || e is EntryPointNotFoundException)
            {
                System.Windows.Forms.Control control = System.Windows.Forms.Control.FromHandle(window);
                if (control == null)
                    return false;
                bool wasVisible = control.Visible;
                control.Visible = command != 0;
                return wasVisible;
            }
        }

        public static IntPtr GetForegroundWindow()
        {
            try
            {
                return NativeGetForegroundWindow();
            }
            catch (Exception e) when (e is DllNotFoundException || e is EntryPointNotFoundException)
            {
                System.Windows.Forms.Form form = System.Windows.Forms.Form.ActiveForm;
                return form != null ? form.Handle : IntPtr.Zero;
            }
        }
    }
}
