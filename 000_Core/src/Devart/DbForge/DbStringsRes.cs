namespace Devart.DbForge
{
    /// <summary>Texts of the documents (file filters, questions).</summary>
    public static class DbStringsRes
    {
        public static string ConnectionNotFoundCreate => "The connection '{0}' ({1}) was not found. Create it?";
        public static string DcompFileFilter => "Data Comparison Files (*.dcomp)|*.dcomp";
        public static string ScompFileFilter => "Schema Comparison Files (*.scomp)|*.scomp";
    }
}
