using System;
using System.Collections.Generic;
using Devart.Shell;

namespace Devart.DbForge.SqlComplete
{
    /// <summary>
    /// The completion module of a provider: on attach it names the option group its engine reads
    /// (<see cref="OptionGroupId"/>); its controllers factory (registered in the provider's container)
    /// attaches completion to the provider's SQL editors.
    /// </summary>
    public abstract class SqlCompleteBaseModule : IModule
    {
        private static readonly Dictionary<IIocContainer, string> optionGroups = new Dictionary<IIocContainer, string>();

        protected SqlCompleteBaseModule(Guid providerId)
        {
            ProviderId = providerId;
        }

        public Guid ProviderId { get; }

        protected virtual string OptionGroupId => "SqlCompleteOptions";

        /// <summary>The option group the completion module of the container's provider names (null without a module).</summary>
        public static IOptionGroup GetOptionGroup(IIocContainer container)
        {
            string id;
            lock (optionGroups)
            {
                if (!optionGroups.TryGetValue(container, out id))
                    return null;
            }
            return ServiceManager.Options.GetOptionGroup(id);
        }

        public virtual void Attach()
        {
            lock (optionGroups)
                optionGroups[ServiceManager.GetContainer(ProviderId)] = OptionGroupId;
        }

        public virtual void InitializeCommands()
        {
        }

        public virtual void Setup()
        {
        }

        public virtual void Detach()
        {
            lock (optionGroups)
                optionGroups.Remove(ServiceManager.GetContainer(ProviderId));
        }
    }
}
