namespace Devart.DbForge
{
    /// <summary>Common texts of the compare engine.</summary>
    public static class SR
    {
        public static string DataSourceType_Database => "Database";
    }
}
