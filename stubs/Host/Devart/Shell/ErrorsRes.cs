// Stand-in for the host IDE framework (Devart.Shell): the host's error texts.
namespace Devart.Shell
{
    public static class ErrorsRes
    {
        public static string CmdLineInvalidSwitch => "The /{0} switch is missing or invalid.";

        public static string ErrorGeneral => "An error occurred: {0}";

        public static string CannotNavigateToDbObject => "Cannot navigate to the database object.";

        public static string DbColumnEditorForm_ColumnExists => "The column '{0}' already exists.";

        public static string DbColumnEditorForm_IndexExists => "The index '{0}' already exists.";

        public static string DbObject_NoDatabaseSelected => "No database is selected.";

        public static string ErrorNoSqlInArchive => "The archive holds no SQL file.";

        public static string ErrorSeveralSqlInArchive => "The archive holds several SQL files.";

        public static string InvalidConnectionString => "The connection string is invalid.";

        public static string NoConnection => "There is no connection.";

        public static string ObjectNotExists => "The object '{0}' does not exist.";

        public static string PrimaryKeyAlreadyExists => "The table already has a primary key.";

        public static string RefactorAborted => "Refactoring was aborted.";
    }
}
