namespace Devart.DbForge
{
    /// <summary>Texts of the common controls.</summary>
    internal static class ControlsSR
    {
        public static string Search => "Search";
    }
}
