// Stand-in for the host IDE framework's Import and Export Settings wizard (Devart.Shell): the settings are the option
// groups named by the [UserSettingsOption] attributes of the [UserSettingsProvider] classes in the loaded parts whose
// feature is available; they are written to and read from an XML file, one <Option Id="group"> element per group, with
// the group's own Save(XmlWriter)/Load(XmlReader).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml;
using Devart.Shell.Common;

namespace Devart.Shell
{
    public class UserSettingsWizard
    {
        /// <summary>The option groups the available settings providers offer, by group id.</summary>
        public IList<UserSettingsOptionAttribute> GetOptions()
        {
            var result = new List<UserSettingsOptionAttribute>();
            foreach (Type type in ServiceManager.Assemblies.SelectMany(ServiceManager.GetLoadableTypes)
                .Where(t => !t.IsAbstract && typeof(UserSettingsProvider).IsAssignableFrom(t)))
            {
                var provider = type.GetCustomAttribute<UserSettingsProviderAttribute>(false);
                if (provider == null || (provider.Feature != null && !ServiceManager.Features.IsAvailable(provider.Feature)))
                    continue;
                foreach (UserSettingsOptionAttribute option in type.GetCustomAttributes<UserSettingsOptionAttribute>(false))
                    if (result.All(o => o.OptionGroupId != option.OptionGroupId) && ServiceManager.Options.GetOptionGroup(option.OptionGroupId) is OptionGroup)
                        result.Add(option);
            }
            return result.OrderBy(o => o.Order).ToList();
        }

        public void Export(string fileName, IEnumerable<string> optionGroupIds)
        {
            var offered = GetOptions().Select(o => o.OptionGroupId).ToList();
            using (XmlWriter writer = XmlWriter.Create(fileName))
            {
                writer.WriteStartElement("UserSettings");
                foreach (string id in optionGroupIds.Where(offered.Contains))
                {
                    writer.WriteStartElement("Option");
                    writer.WriteAttributeString("Id", id);
                    ((OptionGroup)ServiceManager.Options.GetOptionGroup(id)).Save(writer);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
        }

        /// <summary>Loads every offered group the file holds into an edit copy and commits it; returns the ids imported.</summary>
        public IList<string> Import(string fileName)
        {
            var offered = GetOptions().Select(o => o.OptionGroupId).ToList();
            var imported = new List<string>();
            using (XmlReader reader = XmlReader.Create(fileName))
            {
                while (reader.ReadToFollowing("Option"))
                {
                    string id = reader.GetAttribute("Id");
                    if (!offered.Contains(id))
                        continue;
                    var group = (OptionGroup)ServiceManager.Options.StartEditGroup(id);
                    using (XmlReader subtree = reader.ReadSubtree())
                    {
                        subtree.Read();
                        group.Load(subtree);
                    }
                    ServiceManager.Options.FinishEditGroup(id, true);
                    imported.Add(id);
                }
            }
            return imported;
        }
    }
}
