// Stand-in for the host IDE framework (Devart.Shell): one entry of the import/export settings tree: an option group by id.
using System;

namespace Devart.Shell
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = false)]
    public class UserSettingsOptionAttribute : Attribute
    {
        public UserSettingsOptionAttribute(string optionGroupId)
        {
            OptionGroupId = optionGroupId;
        }

        public string OptionGroupId { get; }

        public string Category { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }

        public Type Resource { get; set; }

        public int Order { get; set; }
    }
}
