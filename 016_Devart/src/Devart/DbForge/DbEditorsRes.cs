namespace Devart.DbForge
{
    /// <summary>Captions of the refactoring dialogs.</summary>
    internal static class DbEditorsRes
    {
        public static string ObjectRefactorPreviewForm_chkDoNotExecuteScript_Text => "Do not execute the script; open it in a document";

        public static string ObjectRefactorPreviewForm_lbPreview_Text => "Preview:";

        public static string ObjectRefactorRenameForm_chkAllDatabases_Properties_Caption => "Search in all databases";

        public static string ObjectRefactorRenameForm_lbLocation_Text => "Location:";

        public static string ObjectRefactorRenameForm_lbNewName_Text => "New name:";

        public static string ObjectRefactorRenameForm_lbOldName_Text => "Old name:";

        public static string ObjectRefactorRenameForm_this_Text => "Rename";
    }
}
