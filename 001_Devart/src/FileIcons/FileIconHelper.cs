/*
 * Extends recent-file icon lookup: two extensions, each gated by its own feature key, map to icon
 * index 34, and every other path falls back to the base lookup.
 */
using System.Runtime.CompilerServices;
using Devart.Shell;
using lrNthfmEsrc4bJNryKs;

namespace FileIcons
{
    internal class FileIconHelper : Devart.DbForge.RecentFilesHelper
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override int GetIconIndexByFileName(string fnPath)
        {
            // Lowercasing makes the extension match case-insensitive; GetExtension keeps the
            // leading dot.
            string extension = System.IO.Path.GetExtension(fnPath).ToLowerInvariant();
            if (ServiceManager.Features.IsAvailable(StringTable.vfuGVmhmZc(6444)) && extension == StringTable.vfuGVmhmZc(19960))
            {
                return 34;
            }
            if (ServiceManager.Features.IsAvailable(StringTable.vfuGVmhmZc(7888)) && extension == StringTable.vfuGVmhmZc(19976))
            {
                return 34;
            }
            return base.GetIconIndexByFileName(fnPath);
        }
    }
}
