using System;

namespace Devart.DbForge
{
    /// <summary>A named location of one provider (a script, a virtual parse source, a container of built-ins).</summary>
    public class Location : ILocation
    {
        public Location(LocationType type, string name, Guid providerId)
        {
            Type = type;
            Name = name;
            ProviderId = providerId;
        }

        public LocationType Type { get; }

        public string Name { get; }

        public Guid ProviderId { get; }

        public override string ToString() => Name;
    }
}
