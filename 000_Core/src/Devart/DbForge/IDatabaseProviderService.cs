using System;

namespace Devart.DbForge
{
    /// <summary>The registered database providers by id.</summary>
    public interface IDatabaseProviderService
    {
        IDatabaseProvider this[Guid providerId] { get; }
    }
}
