using System;
using Devart.DbForge.Data;
using Devart.Shell;

namespace Devart.DbForge
{
    /// <summary>
    /// The base of a provider's module: when the host attaches it, it registers the help keywords, makes the
    /// editor factory, the SQL monitor (left inactive) and the error handler; it adds the plan commands, and tells
    /// the host which commands the provider allows.
    /// </summary>
    public abstract class DatabaseProviderModule : IModule
    {
        protected DatabaseProviderModule(Guid providerId)
        {
        }

        protected abstract Guid ModuleId { get; }

        protected abstract Guid ProviderId { get; }

        protected abstract Guid EditorFactoryId { get; }

        /// <summary>The command group of the provider's document commands.</summary>
        protected string CommandGroup => "Document";

        public object EditorFactory { get; private set; }

        public IDbMonitor SqlMonitor { get; private set; }

        public ProviderErrorHandler ErrorHandler { get; private set; }

        public void Attach()
        {
            RegisterHelpKeywords();
            ErrorHandler = CreateErrorHandler();
            EditorFactory = CreateEditorFactory();
            SqlMonitor = CreateSqlMonitor();
        }

        public void InitializeCommands()
        {
            InitializeExecPlanCommands();
        }

        public void Setup()
        {
        }

        public void Detach()
        {
        }

        /// <summary>Whether a command of the host may run for this provider.</summary>
        public bool IsAllowed(string commandName, string commandGroup) => IsCommandAllowed(commandName, commandGroup);

        protected virtual bool IsCommandAllowed(string commandName, string commandGroup) => true;

        protected virtual void InitializeExecPlanCommands()
        {
        }

        protected virtual void RegisterHelpKeywords()
        {
        }

        protected abstract IDocumentFactory CreateEditorFactory();

        protected virtual IDbMonitor CreateSqlMonitor() => null;

        protected virtual ProviderErrorHandler CreateErrorHandler() => new ProviderErrorHandler(this);
    }
}
