// Stand-in for the host IDE framework (Devart.Shell): a category of the import/export settings tree.
using System;

namespace Devart.Shell
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = false)]
    public class UserSettingsCategoryAttribute : Attribute
    {
        public UserSettingsCategoryAttribute(string id)
        {
            Id = id;
        }

        public string Id { get; }

        public string Name { get; set; }

        public Type Resource { get; set; }

        public int Order { get; set; }

        public string Parent { get; set; }
    }
}
