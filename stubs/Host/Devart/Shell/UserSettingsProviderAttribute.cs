// Stand-in for the host IDE framework (Devart.Shell): marks a provider of settings for the import/export settings wizard.
using System;

namespace Devart.Shell
{
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public class UserSettingsProviderAttribute : Attribute
    {
        public string Feature { get; set; }
    }
}
