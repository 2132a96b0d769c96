// Stand-in for the host IDE framework (Devart.Shell): one option of an option group class.
using System;
using System.Reflection;

namespace Devart.Shell.Common.OptionGroup
{
    public class OptionInfo
    {
        public OptionInfo(MemberInfo memberInfo)
        {
            MemberInfo = memberInfo;
        }

        public MemberInfo MemberInfo { get; }

        public string Name => MemberInfo.Name;

        /// <summary>The option's id in its group: the member name.</summary>
        public string Id => MemberInfo.Name;

        /// <summary>Whether the option is shown to the user ([Browsable(false)] hides it).</summary>
        public bool Browsable => MemberInfo.GetCustomAttribute<System.ComponentModel.BrowsableAttribute>()?.Browsable ?? true;

        public Type OptionType => MemberInfo is FieldInfo fieldInfo ? fieldInfo.FieldType : ((PropertyInfo)MemberInfo).PropertyType;
    }
}
