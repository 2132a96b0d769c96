namespace Devart.DbForge
{
    /// <summary>Captions of the rename dialogs.</summary>
    internal static class SqlCompleteRes
    {
        public static string RenameForm_chkComments_Properties_Caption => "Rename in comments";

        public static string RenameForm_chkOverloads_Properties_Caption => "Rename overloads";

        public static string RenameForm_chkPreview_Properties_Caption => "Preview changes";

        public static string RenameForm_chkStrings_Properties_Caption => "Rename in strings";

        public static string RenameForm_lbLocation_Text => "Location:";

        public static string RenameForm_lbNewName_Text => "New name:";

        public static string RenameForm_this_Text => "Rename";

        public static string RenamePreviewForm_lbPreview_Text => "Preview:";

        public static string RenamePreviewForm_lbRename_Text => "Rename:";

        public static string RenamePreviewForm_this_Text => "Preview Changes - Rename";
    }
}
