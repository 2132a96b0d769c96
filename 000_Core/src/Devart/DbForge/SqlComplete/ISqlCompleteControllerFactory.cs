using System.Windows.Forms;
using Devart.Shell;

namespace Devart.DbForge.SqlComplete
{
    /// <summary>Makes the completion controller of an editor.</summary>
    public interface ISqlCompleteControllerFactory
    {
        SqlCompleteController CreateController(IIocContainer container, ICodeEditor codeEditor, ISqlCompleteEnvironmentDescriptor environment, Control parent);
    }
}
