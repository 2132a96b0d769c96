/*
 * Supplies the key-binding scheme registered as "VC6" by returning an embedded resource stream
 * from SR's assembly.
 */
using Devart.Shell;
using Devart.Shell.Common.Utils;
using Devart.DbForge;

namespace ShortcutSchemes
{
    [ShortcutScheme("VC6")]
    internal class Vc6ShortcutScheme : IShortcutSchemeComponent
    {
        public System.IO.Stream GetScheme()
        {
            return AssemblyUtils.FindResource(typeof(SR).Assembly, "Commands.KeyBindings.VC6.vcs");
        }
    }
}
