// Stand-in for the host IDE framework (Devart.Shell): ids of the data report designer's tool windows.
using System;

namespace Devart.Shell
{
    public static class DataReportToolWindows
    {
        public static readonly Guid ScripErrorsToolWindow = new Guid("B6A2A1D4-5E8F-4C1B-9D67-3F4E2A9C0B21");

        public static readonly Guid GroupAndSortWindow = new Guid("B6A2A1D4-5E8F-4C1B-9D67-3F4E2A9C0B22");

        public static readonly Guid ToolboxWindow = new Guid("B6A2A1D4-5E8F-4C1B-9D67-3F4E2A9C0B23");
    }
}
