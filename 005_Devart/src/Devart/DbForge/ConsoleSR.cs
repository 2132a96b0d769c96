namespace Devart.DbForge
{
    /// <summary>Texts of the command-line verbs.</summary>
    public static class ConsoleSR
    {
        public static string CommandLineProvider_DataComparisonDescription => "Data comparison";
        public static string CommandLineProvider_SchemaComparisonDescription => "Schema comparison";
    }
}
