using System;

namespace Devart.DbForge
{
    /// <summary>The base of a provider's object factory.</summary>
    public abstract class DatabaseProviderObjectFactory : IDatabaseProviderObjectFactory
    {
        public abstract string Name { get; }

        public abstract Guid EditorFactoryId { get; }

        public abstract Guid ObjectEditorFactoryId { get; }

        /// <summary>Kinds the provider does not make give null.</summary>
        public virtual object CreateObject(string objectType) => null;

        protected object Instantiate(Func<object> create) => create();
    }
}
