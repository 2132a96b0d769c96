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

        public static string Columns => "Columns";

        public static string Constraints => "Constraints";

        public static string Indexes => "Indexes";

        public static string Keys => "Keys";

        public static string Triggers => "Triggers";

        public static string Partitions => "Partitions";

        public static string Rules => "Rules";

        public static string Tables => "Tables";

        public static string Views => "Views";

        public static string MaterializedViews => "Materialized Views";

        public static string Procedures => "Procedures";

        public static string Functions => "Functions";

        public static string TriggerFunctions => "Trigger Functions";

        public static string Sequences => "Sequences";

        public static string UserDataTypes => "User Data Types";

        public static string Domains => "Domains";

        public static string Parameters => "Parameters";

        public static string CloseButton => "Close";

        public static string Layout => "Layout";

        public static string Comparison => "Comparison";

        public static string Query => "Query";

        public static string Sql => "SQL";

        public static string Version => "Version";

        public static string TextFileFilter => "Text Files (*.txt)|*.txt";
        public static string Database => "Database";

        public static string Output => "Output";

        public static string Options => "Options";
    }
}
