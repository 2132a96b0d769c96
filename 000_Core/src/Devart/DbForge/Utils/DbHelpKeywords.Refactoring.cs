namespace Devart.DbForge.Utils
{
    public static partial class DbHelpKeywords
    {
        public const string CreateNewIndexMessage = "CreateNewIndexMessage";

        public const string DbRefactoringAskRenameDbEditorDialog = "DbRefactoringAskRenameDbEditorDialog";

        public const string DbRefactoringAskRenameDbExplorerDialog = "DbRefactoringAskRenameDbExplorerDialog";

        public const string DbRefactoringPreviewDialog = "DbRefactoringPreviewDialog";

        public const string DbRefactoringRenameDialog = "DbRefactoringRenameDialog";
    }
}
