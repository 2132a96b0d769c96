using System.Windows.Forms;
using Devart.DbForge.SqlComplete;
using Devart.Shell;

namespace Devart.DbForge
{
    /// <summary>
    /// Made by a SQL document for its editor (resolved from the provider's container): adapts the
    /// environment and, when a completion module registered its controllers factory, attaches a
    /// completion controller to the editor.
    /// </summary>
    public class SqlCompleteWindowHostHelper : ISqlCompleteWindowHostHelper
    {
        public SqlCompleteWindowHostHelper(IIocContainer container, ICodeEditor codeEditor, ISqlCompleteEnvironmentDescriptor environment, Control parent)
        {
            if (environment is SqlCompleteEnvironmentDescriptor descriptor)
                descriptor.Editor = codeEditor;
            Environment = AdaptEnvironment(environment);
            if (container.IsRegistered<ISqlCompleteControllerFactory>())
                Controller = container.Resolve<ISqlCompleteControllerFactory>().CreateController(container, codeEditor, Environment, parent);
        }

        public ISqlCompleteEnvironmentDescriptor Environment { get; }

        public object Controller { get; }

        protected virtual ISqlCompleteEnvironmentDescriptor AdaptEnvironment(ISqlCompleteEnvironmentDescriptor descriptor)
        {
            return descriptor;
        }
    }
}
