using System;

namespace Devart.DbForge
{
    /// <summary>The base of a provider's description.</summary>
    public class DatabaseProvider : IDatabaseProvider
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
    }
}
