// Stand-in for the host IDE framework's utilities (Devart.Shell.Common.Utils.WinUtils): only the members the parts call.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Devart.Shell.Common.Utils
{
    public static class WinUtils
    {
        private static float? scaleFactor;

        /// <summary>Resets the floating-point unit after native calls on Windows; nothing to do under Mono.</summary>
        public static void FixFPU()
        {
        }

        /// <summary>A size in pixels at 96 DPI, scaled to the screen.</summary>
        public static int Scale(int value) => (int)Math.Round(value * ScaleFactor);

        /// <summary>The screen uses large fonts (more than 96 DPI).</summary>
        public static bool SystemHasLargeFonts => ScaleFactor > 1f;

        /// <summary>Screen DPI over 96.</summary>
        public static float ScaleFactor
        {
            get
            {
                if (scaleFactor == null)
                {
                    try
                    {
                        using (Graphics graphics = Graphics.FromHwnd(System.IntPtr.Zero))
                            scaleFactor = graphics.DpiX / 96f;
                    }
                    catch
                    {
                        scaleFactor = 1f;
                    }
                }
                return scaleFactor.Value;
            }
        }

        /// <summary>The name of the user logged on to the system.</summary>
        public static string GetLoggedUserName() => Environment.UserName;
    }
}
