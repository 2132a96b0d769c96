namespace StringResources
{
    /// <summary>
    /// Numeric look-ups into the product's hidden string table (not in the repo, not decoded): every string is empty.
    /// </summary>
    internal static class StringTable
    {
        internal static string GetString(int index) => string.Empty;

        internal static string vfuGVmhmZc(int index) => string.Empty;

        internal static string Get(int index) => string.Empty;
    }
}
