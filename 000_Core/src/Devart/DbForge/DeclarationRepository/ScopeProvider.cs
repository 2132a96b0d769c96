using System.Collections.Generic;
using Devart.Shell;

namespace Devart.DbForge.DeclarationRepository
{
    /// <summary>
    /// A set of declarations of one location: its root declarations, whose members may be loaded
    /// later (<see cref="LoadMembers"/>).
    /// </summary>
    public abstract class ScopeProvider
    {
        private readonly List<IDeclaration> declarations = new List<IDeclaration>();

        protected ScopeProvider(IIocContainer container, IScopeSettings settings)
        {
            Container = container;
            Settings = settings;
        }

        public IIocContainer Container { get; }

        public IScopeSettings Settings { get; }

        public ILocation Location => Settings?.Location;

        public IList<IDeclaration> Declarations => declarations;

        public bool IsLoaded { get; protected set; }

        /// <summary>Reads the root declarations.</summary>
        public void Load()
        {
            declarations.Clear();
            LoadDeclarations();
            IsLoaded = true;
        }

        /// <summary>Loads the member kinds of <paramref name="declaration"/> that are still to be loaded.</summary>
        public virtual void LoadMembers(ICompositeDeclaration declaration)
        {
        }

        protected abstract void LoadDeclarations();

        protected internal void AddDeclaration(IDeclaration declaration) => declarations.Add(declaration);
    }
}
