// Stand-in for the host IDE framework (Devart.Shell): ids of the host's own tool windows.
using System;

namespace Devart.Shell
{
    public static class ShellToolWindows
    {
        public static readonly Guid Output = new Guid("B6A2A1D4-5E8F-4C1B-9D67-3F4E2A9C0B11");

        public static readonly Guid ErrorList = new Guid("B6A2A1D4-5E8F-4C1B-9D67-3F4E2A9C0B13");

        public static readonly Guid PropertyBrowser = new Guid("B6A2A1D4-5E8F-4C1B-9D67-3F4E2A9C0B12");
    }
}
