using System;
using Devart.Shell;

namespace Devart.DbForge
{
    /// <summary>The base of a provider's description; it makes the provider's objects through the provider's object factory.</summary>
    public class DatabaseProvider : IDatabaseProvider, IFactory
    {
        public DatabaseProvider(Guid id, Guid moduleId, string name)
        {
            Id = id;
            ModuleId = moduleId;
            Name = name;
        }

        public Guid Id { get; }

        public Guid ModuleId { get; }

        public string Name { get; }

        public object CreateObject(string objectType)
        {
            return ServiceManager.GetContainer(Id).Resolve<IDatabaseProviderObjectFactory>().CreateObject(objectType);
        }
    }
}
