namespace Devart.DbForge
{
    /// <summary>Texts of the connection editor and the object edit helper.</summary>
    internal static class SR
    {
        public static string DataConnectionEditor_ConnectionNull => "The connection to edit is not set.";

        public static string ConnectionEditorForm_EmptyConnectionString => "The connection settings are empty.";

        public static string DatabaseIsEmpty => "No database is set. The database the server connects to by default will be used.";

        public static string ContinueAnyWay => "Continue anyway?";

        public static string ConnectionRequired => "The document has no connection. Do you want to create one?";
    }
}
