namespace Devart.DbForge
{
    /// <summary>Error texts of the database layer.</summary>
    public static class DbErrorsRes
    {
        public static string PrimaryKeyAlreadyExists => "The table already has a primary key.";

        public static string ErrorNoSqlInArchive => "The archive holds no SQL file.";
        public static string ErrorSeveralSqlInArchive => "The archive holds several SQL files.";
        public static string InvalidConnectionString => "Invalid connection string \"{0}\": {1}";

        public static string DbObject_NoDatabaseSelected => "No database is selected.";

        public static string ObjectNotExists => "The object '{0}' does not exist.";

        public static string NoConnection => "There is no connection to the server.";

        public static string RefactorAborted => "Refactoring aborted.";

        public static string ErrorGeneral => "Error: {0}";

        public static string DbColumnEditorForm_ColumnExists => "The table already has a column named '{0}'.";

        public static string DbColumnEditorForm_IndexExists => "The table already has an index named '{0}'.";

        public static string CannotNavigateToDbObject => "Cannot go to the object '{0}'.";
    }
}
