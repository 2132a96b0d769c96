/*
 * Supplies the OracleSqlDeveloper shortcut scheme as a stream, found as a resource in SR's
 * assembly under a StringTable name.
 */
using Devart.DbForge;
using Devart.Shell;
using Devart.Shell.Common.Utils;
using Lookups;
using System.IO;

namespace ShortcutSchemes
{
[ShortcutScheme("OracleSqlDeveloper")]
internal class OracleShortcutScheme : IShortcutSchemeComponent
{
    public Stream GetScheme()
    {
        return AssemblyUtils.FindResource(typeof(SR).Assembly,
            StringTable.GetString(12720));
    }
}
}
