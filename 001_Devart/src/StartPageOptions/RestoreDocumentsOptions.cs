/*
 * Registers an option group named RestoreDocuments that overrides inherited defaults. Two settings
 * default to true and false, and a third defaults to a string built from a fixed fragment plus
 * extra fragments appended only when each of two features is available.
 */
using Devart.DbForge;
using Devart.Shell;
using System.Runtime.CompilerServices;
using System.Text;
using StringResources;

namespace StartPageOptions
{
    [OptionGroup(Name = "RestoreDocuments")]
    class RestoreDocumentsOptions : RestoreDocumentsOptionGroup
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public RestoreDocumentsOptions()
        {
            this.ChangeDefaultValue(StringTable.GetString(18020), true);
            this.ChangeDefaultValue(StringTable.GetString(16592), false);

            var optionPageGroupNames = new StringBuilder();

            optionPageGroupNames.Append(StringTable.GetString(18064));

            // The fragments are appended in this order: with both features available the value has
            // three fragments, and with neither it has only the first.
            if (ServiceManager.Features.IsAvailable(StringTable.GetString(1360)))
            {
                optionPageGroupNames.Append(StringTable.GetString(18090));
            }

            if (ServiceManager.Features.IsAvailable(StringTable.GetString(1332)))
            {
                optionPageGroupNames.Append(StringTable.GetString(18106));
            }

            this.ChangeDefaultValue(StringTable.GetString(18122), optionPageGroupNames.ToString());
        }
    }
}
