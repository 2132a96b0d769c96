/*
 * Supplies the "Default" shortcut scheme as a stream over the scheme-default.xml resource embedded
 * in the assembly that holds Devart.DbForge.SR.
 */
using Devart.Shell;
using Devart.Shell.Common.Utils;
using System.IO;

namespace ShortcutSchemes.Default
{
    [ShortcutSchemeAddon("Default")]
    class DefaultShortcutScheme : IShortcutSchemeComponent
    {
        public Stream GetScheme()
        {
            return AssemblyUtils.FindResource(typeof(Devart.DbForge.SR).Assembly, @"Resources.shortcuts.scheme-default.xml");
        }
    }
}
