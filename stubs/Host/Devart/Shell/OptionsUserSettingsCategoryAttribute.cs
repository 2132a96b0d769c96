// Stand-in for the host IDE framework (Devart.Shell): places a settings provider under the "Options" category.
using System;

namespace Devart.Shell
{
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public class OptionsUserSettingsCategoryAttribute : Attribute
    {
    }
}
