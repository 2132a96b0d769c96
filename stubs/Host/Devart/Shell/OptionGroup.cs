// Stand-in for the host IDE framework (Devart.Shell): base of the option groups. Its options are the public fields and
// properties of the group class, read and written by name; [DefaultValue] gives the start value of a field. A group may
// also add named options at run time (AddOption, ChangeDefaultValue); an empty name adds nothing.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Xml;
using Microsoft.Win32;

namespace Devart.Shell
{
    public class OptionGroup : IOptionGroup, ICloneable
    {
        public OptionGroup()
        {
            foreach (FieldInfo field in GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
            {
                var attribute = field.GetCustomAttribute<DefaultValueAttribute>();
                if (attribute != null && attribute.Value != null && field.FieldType.IsInstanceOfType(attribute.Value))
                    field.SetValue(this, attribute.Value);
            }
        }

        /// <summary>The id the group is registered under (from its [OptionGroup] Name).</summary>
        public string GroupName { get; set; }

        private MemberInfo FindMember(string name)
        {
            return (MemberInfo)GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public) ?? GetType().GetProperty(name, BindingFlags.Instance | BindingFlags.Public);
        }

        private Dictionary<string, object> namedValues = new Dictionary<string, object>();
        private Dictionary<string, object> namedDefaults = new Dictionary<string, object>();

        /// <summary>Adds a named option with its default value.</summary>
        protected void AddOption(string name, object defaultValue)
        {
            if (string.IsNullOrEmpty(name))
                return;
            namedDefaults[name] = defaultValue;
            namedValues[name] = defaultValue;
        }

        /// <summary>Gives an option another default value (and that value, as nothing was set yet).</summary>
        protected void ChangeDefaultValue(string name, object defaultValue)
        {
            if (string.IsNullOrEmpty(name))
                return;
            if (FindMember(name) != null)
            {
                SetValue(name, defaultValue);
                return;
            }
            AddOption(name, defaultValue);
        }

        /// <summary>The names of the options added by AddOption.</summary>
        public IEnumerable<string> NamedOptions => namedValues.Keys.ToList();

        public virtual bool IsOptionSupported(string name) => FindMember(name) != null || (name != null && namedValues.ContainsKey(name));

        public virtual object GetValue(string name)
        {
            if (FindMember(name) == null && name != null && namedValues.TryGetValue(name, out object named))
                return named;
            switch (FindMember(name))
            {
                case FieldInfo field: return field.GetValue(this);
                case PropertyInfo property: return property.GetValue(this);
                default: throw new ArgumentException("Unknown option " + name, nameof(name));
            }
        }

        public T GetValue<T>(string name) => (T)GetValue(name);

        public virtual void SetValue(string name, object value)
        {
            if (FindMember(name) == null && name != null && namedValues.ContainsKey(name))
            {
                namedValues[name] = value;
                return;
            }
            switch (FindMember(name))
            {
                case FieldInfo field: field.SetValue(this, value); break;
                case PropertyInfo property: property.SetValue(this, value); break;
                default: throw new ArgumentException("Unknown option " + name, nameof(name));
            }
        }

        /// <summary>A copy the options pages edit: a new group of the same type (so its private state is its own) with the
        /// public and named options copied; groups holding objects override it to copy them too.</summary>
        public virtual object Clone()
        {
            OptionGroup copy;
            if (GetType().GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null) == null)
                copy = (OptionGroup)MemberwiseClone();
            else
            {
                copy = (OptionGroup)Activator.CreateInstance(GetType(), true);
                foreach (FieldInfo field in GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
                    field.SetValue(copy, field.GetValue(this));
                foreach (PropertyInfo property in GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public).Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0))
                    property.SetValue(copy, property.GetValue(this));
            }
            copy.namedValues = new Dictionary<string, object>(namedValues);
            copy.namedDefaults = new Dictionary<string, object>(namedDefaults);
            return copy;
        }

        /// <summary>The options that are saved, loaded and exported: the public fields and properties marked [Persistent].</summary>
        private IEnumerable<MemberInfo> PersistentMembers =>
            GetType().GetFields(BindingFlags.Instance | BindingFlags.Public).Cast<MemberInfo>()
                .Concat(GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public).Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0))
                .Where(m => m.IsDefined(typeof(PersistentAttribute), true));

        private static Type MemberType(MemberInfo member) => member is FieldInfo field ? field.FieldType : ((PropertyInfo)member).PropertyType;

        private string ToText(MemberInfo member) =>
            TypeDescriptor.GetConverter(MemberType(member)).ConvertToInvariantString(GetValue(member.Name));

        private void FromText(MemberInfo member, string text) =>
            SetValue(member.Name, TypeDescriptor.GetConverter(MemberType(member)).ConvertFromInvariantString(text));

        /// <summary>Gives every option with a [DefaultValue] that value.</summary>
        public virtual void SetDefaults()
        {
            foreach (KeyValuePair<string, object> pair in namedDefaults)
                namedValues[pair.Key] = pair.Value;
            foreach (MemberInfo member in GetType().GetFields(BindingFlags.Instance | BindingFlags.Public).Cast<MemberInfo>()
                .Concat(GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public).Where(p => p.CanWrite && p.GetIndexParameters().Length == 0)))
            {
                var attribute = member.GetCustomAttribute<DefaultValueAttribute>();
                if (attribute != null && (attribute.Value == null ? !MemberType(member).IsValueType : MemberType(member).IsInstanceOfType(attribute.Value)))
                    SetValue(member.Name, attribute.Value);
            }
        }

        /// <summary>The [DefaultValue] of an option (the type's default when it has none).</summary>
        public T GetDefaultValue<T>(string name)
        {
            var attribute = FindMember(name)?.GetCustomAttribute<DefaultValueAttribute>();
            return attribute?.Value is T value ? value : default(T);
        }

        /// <summary>Copies the persistent options to another group of the same kind.</summary>
        public virtual void CopyTo(IOptionGroup optionGroup)
        {
            foreach (MemberInfo member in PersistentMembers)
                if (optionGroup.IsOptionSupported(member.Name))
                    optionGroup.SetValue(member.Name, GetValue(member.Name));
        }

        /// <summary>Saves the persistent options as string values of the key.</summary>
        public virtual void Save(RegistryKey key)
        {
            foreach (MemberInfo member in PersistentMembers)
                key.SetValue(member.Name, ToText(member) ?? string.Empty);
        }

        /// <summary>Loads the persistent options the key has values for; the others keep their values.</summary>
        public virtual void Load(RegistryKey key)
        {
            foreach (MemberInfo member in PersistentMembers)
                if (key.GetValue(member.Name) is string text)
                    FromText(member, text);
        }

        /// <summary>Writes the persistent options as elements named after them.</summary>
        public virtual void Save(XmlWriter xmlOut)
        {
            foreach (MemberInfo member in PersistentMembers)
                xmlOut.WriteElementString(member.Name, ToText(member) ?? string.Empty);
        }

        /// <summary>Reads option elements written by Save from the reader's current element to its end.</summary>
        public virtual void Load(XmlReader xmlIn)
        {
            var members = PersistentMembers.ToDictionary(m => m.Name);
            int depth = xmlIn.Depth;
            if (xmlIn.NodeType == XmlNodeType.Element && xmlIn.IsEmptyElement)
                return;
            xmlIn.Read();
            while (!xmlIn.EOF && !(xmlIn.NodeType == XmlNodeType.EndElement && xmlIn.Depth <= depth))
            {
                if (xmlIn.NodeType == XmlNodeType.Element && members.TryGetValue(xmlIn.Name, out MemberInfo member))
                    FromText(member, xmlIn.ReadElementContentAsString());
                else
                    xmlIn.Read();
            }
        }
    }
}
