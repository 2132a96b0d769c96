using System.Windows.Forms;
using Devart.Shell;

namespace Devart.DbForge.SqlComplete
{
    /// <summary>One controller per editor, over the provider's completion registrations.</summary>
    public class SqlCompleteControllersFactory : ISqlCompleteControllerFactory
    {
        public SqlCompleteController CreateController(IIocContainer container, ICodeEditor codeEditor, ISqlCompleteEnvironmentDescriptor environment, Control parent)
        {
            return new SqlCompleteController(container, codeEditor, environment, parent);
        }
    }
}
