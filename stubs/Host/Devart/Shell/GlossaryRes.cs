// Stand-in for the host IDE framework (Devart.Shell): the host's common words (button captions, page names).
namespace Devart.Shell
{
    public static class GlossaryRes
    {
        public static string OkButton => "OK";

        public static string CancelButton => "Cancel";

        public static string YesButton => "Yes";

        public static string NoButton => "No";

        public static string AbortButton => "Abort";

        public static string General => "General";

        public static string ApplyButton => "Apply";

        public static string YesToAllButton => "Yes to All";

        public static string AnyFileFilter => "All Files (*.*)|*.*";

        public static string Databases => "Databases";
    }
}
