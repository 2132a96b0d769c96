// Stand-in for the host IDE framework (Devart.Shell): keeps one instance of every [OptionGroup] class of the loaded
// parts (whose feature is available), hands out edit copies and raises OptionsChanged when an edit is committed.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Devart.Shell
{
    public class OptionsService : IOptionService
    {
        private readonly object sync = new object();
        private readonly Dictionary<string, IOptionGroup> groups = new Dictionary<string, IOptionGroup>();
        private readonly Dictionary<string, IOptionGroup> edits = new Dictionary<string, IOptionGroup>();

        public event EventHandler<OptionsChangedEventArgs> OptionsChanged;

        private static Type FindGroupType(string id)
        {
            foreach (Assembly assembly in ServiceManager.Assemblies.Concat(AppDomain.CurrentDomain.GetAssemblies()).Distinct())
            {
                foreach (Type type in ServiceManager.GetLoadableTypes(assembly))
                {
                    var attribute = type.GetCustomAttribute<OptionGroupAttribute>(false);
                    if (attribute != null && attribute.Name == id && !type.IsAbstract && typeof(IOptionGroup).IsAssignableFrom(type))
                        return attribute.Feature == null || ServiceManager.Features.IsAvailable(attribute.Feature) ? type : null;
                }
            }
            return null;
        }

        private static IOptionGroup CreateGroup(string id)
        {
            Type type = FindGroupType(id);
            if (type == null)
                return null;
            // Groups that take the container (the completion groups) get the root container.
            bool takesContainer = type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new[] { typeof(IIocContainer) }, null) != null;
            var group = (IOptionGroup)(takesContainer
                ? Activator.CreateInstance(type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { ServiceManager.Container }, null)
                : Activator.CreateInstance(type, true));
            if (group is OptionGroup optionGroup)
                optionGroup.GroupName = id;
            return group;
        }

        public IOptionGroup GetOptionGroup(string id)
        {
            lock (sync)
            {
                if (!groups.TryGetValue(id, out IOptionGroup group))
                {
                    group = CreateGroup(id);
                    if (group != null)
                        groups[id] = group;
                }
                return group;
            }
        }

        public IOptionGroup StartEditGroup(string id)
        {
            IOptionGroup group = GetOptionGroup(id);
            if (group == null)
                return null;
            lock (sync)
            {
                if (!edits.TryGetValue(id, out IOptionGroup edit))
                    edits[id] = edit = group is ICloneable cloneable ? (IOptionGroup)cloneable.Clone() : group;
                return edit;
            }
        }

        public void FinishEditGroup(string id, bool commit)
        {
            IOptionGroup edit;
            lock (sync)
            {
                if (!edits.TryGetValue(id, out edit))
                    return;
                edits.Remove(id);
                if (commit)
                    groups[id] = edit;
            }
            if (commit)
                OptionsChanged?.Invoke(this, new OptionsChangedEventArgs(id, edit));
        }

        public object GetValue(string groupId, string name) => GetOptionGroup(groupId)?.GetValue(name);

        public void SetValue(string groupId, string name, object value)
        {
            IOptionGroup group = GetOptionGroup(groupId);
            if (group == null)
                return;
            group.SetValue(name, value);
            OptionsChanged?.Invoke(this, new OptionsChangedEventArgs(groupId, group));
        }

        public object GetDefaultValue(string groupId, string name) => CreateGroup(groupId)?.GetValue(name);
    }
}
