namespace Devart.DbForge
{
    /// <summary>Captions of the Find Objects window's controls.</summary>
    internal static class SqlSearchRes
    {
        public static string DatabasesView_btnCancel_Text => "Cancel";
        public static string DatabasesView_btnOk_Text => "OK";
        public static string DatabasesView_chkSelectAll_Properties_Caption => "Select all";
        public static string SearchPanelView_btnSearchByData_Text => "Data";
        public static string SearchPanelView_btnSearchByObjects_Text => "Objects";
        public static string SearchResultDetailsView_btDelete_Hint => "Drop the object";
        public static string SearchResultDetailsView_toolBar_Text => "Tools";
    }
}
