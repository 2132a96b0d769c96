namespace Devart.DbForge
{
    /// <summary>Status texts of the object search.</summary>
    internal static class SR
    {
        public static string FindObjectForm_SearchStatusName => "Found by name: {0}";
        public static string FindObjectForm_SearchStatusSource => "Found in sources: {0}";
        public static string FindObjectForm_SearchStatusData => "Found in data: {0}";
        public static string FindObjectForm_CannotFindObject => "Cannot find the object '{0}'.";
    }
}
