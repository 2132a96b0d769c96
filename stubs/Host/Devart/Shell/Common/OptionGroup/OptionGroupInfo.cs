// Stand-in for the host IDE framework (Devart.Shell): the options of an option group class, as its public
// settable fields and properties (those of the OptionGroup base itself excluded).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Devart.Shell.Common.OptionGroup
{
    public class OptionGroupInfo
    {
        private OptionGroupInfo(Type type)
        {
            Type = type;
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public;
            IEnumerable<MemberInfo> members = type.GetFields(flags).Cast<MemberInfo>()
                .Concat(type.GetProperties(flags).Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0));
            Options = members.Where(m => m.DeclaringType != typeof(Devart.Shell.OptionGroup) && m.DeclaringType != typeof(Profiles.OptionProfile) && m.DeclaringType != typeof(object))
                .GroupBy(m => m.Name).Select(g => new OptionInfo(g.First())).ToArray();
        }

        public Type Type { get; }

        public OptionInfo[] Options { get; }

        public static OptionGroupInfo FromType(Type type) => new OptionGroupInfo(type);
    }
}
