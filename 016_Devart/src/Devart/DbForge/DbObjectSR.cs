namespace Devart.DbForge
{
    /// <summary>Texts of the database objects.</summary>
    internal static class DbObjectSR
    {
        public static string UnknownTableColumn => "The column '{0}' does not exist in '{1}'.";
    }
}
