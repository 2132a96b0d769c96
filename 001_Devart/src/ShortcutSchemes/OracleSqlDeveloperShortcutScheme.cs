/*
 * A shortcut scheme registered under the name in its attribute; it returns the scheme as a
 * resource stream from the assembly that contains SR.
 */
using System.IO;
using System.Runtime.CompilerServices;
using Devart.DbForge;
using Devart.Shell;
using Devart.Shell.Common.Utils;
using StringLookup = StringResources.StringLookup;

namespace ShortcutSchemes
{
    [ShortcutScheme("OracleSqlDeveloper")]
    class OracleSqlDeveloperShortcutScheme : IShortcutSchemeComponent
    {
        #region IShortcutSchemeComponent members

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Stream GetScheme()
        {
            // The stream comes straight from FindResource, so whatever that returns for a missing
            // resource reaches the caller unchanged.
            return AssemblyUtils.FindResource(typeof(SR).Assembly, StringLookup.ItSw0XSWk0(12572));
        }

        #endregion IShortcutSchemeComponent members

        [MethodImpl(MethodImplOptions.NoInlining)]
        public OracleSqlDeveloperShortcutScheme()
        {
        }
    }
}
