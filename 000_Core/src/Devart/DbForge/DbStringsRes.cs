namespace Devart.DbForge
{
    /// <summary>Texts of the documents (file filters, questions).</summary>
    public static class DbStringsRes
    {
        public static string ConnectionNotFoundCreate => "The connection '{0}' ({1}) was not found. Create it?";
        public static string SqlFileFilter => "SQL Files (*.sql)|*.sql";
        public static string SqlPlanFilter => "Query Plan Files (*.sqlplan)|*.sqlplan";
        public static string SchemaImportFileFilter => "SQL Files and Archives (*.sql;*.zip)|*.sql;*.zip|SQL Files (*.sql)|*.sql|Zip Archives (*.zip)|*.zip";
        public static string FinishPage_Description => "The wizard has finished.";
        public static string DcompFileFilter => "Data Comparison Files (*.dcomp)|*.dcomp";
        public static string ScompFileFilter => "Schema Comparison Files (*.scomp)|*.scomp";
        public static string RenameObject => "Rename the object '{0}' to '{1}'?";
        public static string RenameObjectRefactor => "Rename '{0}' to '{1}'.\n{2}: rename the object only.\n{3}: also change the objects that refer to it.\n{4}: do nothing.";
        public static string RenameButtonText => "&Rename";
        public static string RefactorButtonText => "Re&factor";
        public static string ObjectRenamed => "'{0}' renamed to '{1}'.";
        public static string RenameWithRefactoringStart => "Renaming '{0}' to '{1}' with refactoring...";
        public static string RenameWithRefactoringGetDependentObjectsList => "Looking for dependent objects...";
        public static string RenameWithRefactoringGenScript => "Generating the refactoring script...";
        public static string RenameWithRefactoringRunScript => "Running the refactoring script...";
        public static string RenameWithRefactoringDone => "Renaming '{0}' done.";
        public static string DbObjectDocument_SavingObjectDone => "Saving '{0}' done.";

        public static string ButtonEdit_Hint => "Edit the object";
        public static string ConfirmDeleteObjects => "Delete the selected objects?";
        public static string EnterSearchTextTooltip => "Enter the text to search for";
        public static string FindInDbExplorerCmdTooltip => "Find the object in Database Explorer";
        public static string FindInObjectExplorerCmdText => "Find in Database Explorer";
        public static string FindInObjectExplorerCmdTooltip => "Find the object in Database Explorer";
        public static string StartSearchTooltip => "Start the search";
        public static string StopSearchTooltip => "Stop the search";
    }
}
