using System;

namespace Devart.DbForge
{
    /// <summary>Makes a provider's objects by kind: "ConnectionString", "DataConnectionSupport", "DataConnectionEditor"...</summary>
    public interface IDatabaseProviderObjectFactory
    {
        string Name { get; }

        Guid EditorFactoryId { get; }

        Guid ObjectEditorFactoryId { get; }

        /// <summary>The object of that kind, or null when the provider has none.</summary>
        object CreateObject(string objectType);
    }
}
