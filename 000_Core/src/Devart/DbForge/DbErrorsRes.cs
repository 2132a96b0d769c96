namespace Devart.DbForge
{
    /// <summary>Error texts of the database layer.</summary>
    public static class DbErrorsRes
    {
        public static string InvalidConnectionString => "Invalid connection string \"{0}\": {1}";
    }
}
