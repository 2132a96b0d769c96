namespace StringResources
{
    /// <summary>
    /// Numeric look-ups into the product's hidden string table, which is not in the repo and is not decoded: every
    /// string is empty.
    /// </summary>
    internal static class StringLookup
    {
        internal static string GGuloY2Ev2(int index) => string.Empty;

        internal static string GetString(int index) => string.Empty;

        internal static string ItSw0XSWk0(int index) => string.Empty;
    }
}
