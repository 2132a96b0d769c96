namespace Devart.DbForge
{
    /// <summary>Texts of the object editors and their refactoring questions.</summary>
    internal static class DbEditorsSR
    {
        public static string AskCreateUk => "The foreign key '{0}' refers to columns of {1}.{2} that have no unique key or index. Create it?";

        public static string EditorRefactorQuestion => "Objects of the table were renamed. Change the objects that refer to them as well?";

        public static string RenameTo => "'{0}' to '{1}'";

        public static string AskObjectRefactorAbort => "Abort the refactoring?";

        public static string DbIndeterminateState => "Some of the changes are selected.";

        public static string GenerateRefactorScript => "Generate the refactoring script";
    }
}
