namespace Devart.DbForge
{
    /// <summary>Captions of the document categories page.</summary>
    internal static class CommonServicesRes
    {
        public static string DocumentCategoriesOptionsPage_btNewCategory_Text => "&New";

        public static string DocumentCategoriesOptionsPage_btDeleteCategory_Text => "&Delete";

        public static string DocumentCategoriesOptionsPage_miNewCategory_Caption => "New Category";

        public static string DocumentCategoriesOptionsPage_miDeleteCategory_Caption => "Delete Category";
    }
}
