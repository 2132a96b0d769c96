// Stand-in for the host IDE framework (Devart.Shell.Common.OptionGroup.Profiles): base of a profile whose options are
// the public fields and properties of the profile class. A profile file is <ProfileTag Name="..."><OptionsTag> with
// one element per option, named by GetOptionName; an option that is itself an option group is written with its own
// Save(XmlWriter), any other value as invariant text.
using System.ComponentModel;
using System.Linq;
using System.Xml;

namespace Devart.Shell.Common.OptionGroup.Profiles
{
    public abstract class OptionProfile : Devart.Shell.OptionGroup, IOptionProfile
    {
        public string Name { get; set; }

        protected abstract string OptionsTag { get; }

        protected abstract string ProfileTag { get; }

        /// <summary>The element name an option is stored under: its id.</summary>
        protected virtual string GetOptionName(OptionInfo option) => option.Id;

        public void Save(string fileName)
        {
            using (XmlWriter writer = XmlWriter.Create(fileName))
            {
                writer.WriteStartElement(ProfileTag);
                writer.WriteAttributeString("Name", Name ?? string.Empty);
                writer.WriteStartElement(OptionsTag);
                foreach (OptionInfo option in OptionGroupInfo.FromType(GetType()).Options)
                {
                    writer.WriteStartElement(GetOptionName(option));
                    object value = GetValue(option.Id);
                    if (value is Devart.Shell.OptionGroup group)
                        group.Save(writer);
                    else
                        writer.WriteString(TypeDescriptor.GetConverter(option.OptionType).ConvertToInvariantString(value) ?? string.Empty);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
                writer.WriteEndElement();
            }
        }

        /// <summary>Sets the defaults, then the options the file holds.</summary>
        public void Load(string fileName)
        {
            SetDefaults();
            var options = OptionGroupInfo.FromType(GetType()).Options.ToDictionary(GetOptionName);
            using (XmlReader reader = XmlReader.Create(fileName))
            {
                if (!reader.ReadToFollowing(ProfileTag))
                    return;
                Name = reader.GetAttribute("Name");
                if (!reader.ReadToFollowing(OptionsTag) || reader.IsEmptyElement)
                    return;
                int depth = reader.Depth;
                reader.Read();
                while (!reader.EOF && !(reader.NodeType == XmlNodeType.EndElement && reader.Depth <= depth))
                {
                    if (reader.NodeType == XmlNodeType.Element && options.TryGetValue(reader.Name, out OptionInfo option))
                    {
                        if (GetValue(option.Id) is Devart.Shell.OptionGroup group)
                        {
                            using (XmlReader subtree = reader.ReadSubtree())
                            {
                                subtree.Read();
                                group.Load(subtree);
                            }
                            reader.Read();
                        }
                        else
                            SetValue(option.Id, TypeDescriptor.GetConverter(option.OptionType).ConvertFromInvariantString(reader.ReadElementContentAsString()));
                    }
                    else
                        reader.Read();
                }
            }
        }
    }
}
