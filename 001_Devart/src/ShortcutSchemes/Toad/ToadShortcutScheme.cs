/*
 * Supplies the "Toad" shortcut scheme as a stream over the scheme-toad.xml resource embedded in
 * the assembly that holds Devart.DbForge.SR.
 */
using System.IO;
using Devart.Shell;
using Devart.Shell.Common.Utils;

namespace ShortcutSchemes.Toad
{
    [ShortcutScheme("Toad")]
    class ToadShortcutScheme : IShortcutSchemeComponent
    {
        public Stream GetScheme()
        {
            return AssemblyUtils.FindResource(typeof(Devart.DbForge.SR).Assembly, @"Resources.shortcuts.scheme-toad.xml");
        }
    }
}
