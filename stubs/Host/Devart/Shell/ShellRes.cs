// Stand-in for the host IDE framework (Devart.Shell): captions of the host's pages that the parts reuse.
namespace Devart.Shell
{
    public static class ShellRes
    {
        public static string EnvDocumentCategoriesOptions_colCategory_Caption => "Category";

        public static string EnvDocumentCategoriesOptions_colShape_Caption => "Shape";

        public static string EnvDocumentCategoriesOptions_colColor_Caption => "Color";
    }
}
