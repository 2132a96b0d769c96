using System;

namespace Devart.DbForge
{
    /// <summary>
    /// Ids of the studio's tool windows (the start page's is the one its [ToolWindow] class gives).
    /// </summary>
    public static class ToolWindows
    {
        public static readonly Guid StartPage = new Guid("22FAD0BA-CC6D-49EE-9C0C-0A12BA977E93");
        public static readonly Guid Explorer = new Guid("5A0C1F3E-2B7D-4E59-8C61-0D9E7A4B3C01");
        public static readonly Guid Outline = new Guid("5A0C1F3E-2B7D-4E59-8C61-0D9E7A4B3C02");
        public static readonly Guid SqlSearch = new Guid("5A0C1F3E-2B7D-4E59-8C61-0D9E7A4B3C03");
        public static readonly Guid DataSource = new Guid("5A0C1F3E-2B7D-4E59-8C61-0D9E7A4B3C04");
        public static readonly Guid Summary = new Guid("5A0C1F3E-2B7D-4E59-8C61-0D9E7A4B3C05");
        public static readonly Guid PropertyBrowser = Devart.Shell.ShellToolWindows.PropertyBrowser;
        public static readonly Guid Output = Devart.Shell.ShellToolWindows.Output;
    }
}
