using System.IO;
using Devart.Shell;

namespace Devart.DbForge
{
    /// <summary>
    /// Helpers for the studio's documents.
    /// </summary>
    public static partial class DocumentUtils
    {
        /// <summary>
        /// A moniker for a new SQL document: the base name with the first number no open document uses, and the
        /// ".sql" extension, in the folder (none: a new, unsaved document).
        /// </summary>
        public static string GenerateSqlMoniker(string folder, string baseName)
        {
            for (int number = 1; ; number++)
            {
                string moniker = (baseName ?? string.Empty) + number + ".sql";
                if (!string.IsNullOrEmpty(folder))
                    moniker = Path.Combine(folder, moniker);
                if (ServiceManager.Documents.FindDocument(moniker) == null)
                    return moniker;
            }
        }
    }
}
