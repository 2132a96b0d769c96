using System;

namespace Devart.DbForge
{
    /// <summary>A database provider of the program (its id, the module that brings it, its name).</summary>
    public interface IDatabaseProvider
    {
        Guid Id { get; }

        Guid ModuleId { get; }

        string Name { get; }
    }
}
