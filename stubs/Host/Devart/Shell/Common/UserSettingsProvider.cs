// Stand-in for the host IDE framework (Devart.Shell.Common): base of the settings providers; the option groups named by
// the provider's [UserSettingsOption] attributes are the settings it exports.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Devart.Shell.Common
{
    public class UserSettingsProvider
    {
        public virtual IEnumerable<string> GetOptionGroupIds() =>
            GetType().GetCustomAttributes<UserSettingsOptionAttribute>(false).Select(a => a.OptionGroupId);
    }
}
