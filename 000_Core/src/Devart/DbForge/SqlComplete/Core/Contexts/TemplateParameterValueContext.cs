using Devart.DbForge.DeclarationRepository;

namespace Devart.DbForge.SqlComplete.Core.Contexts
{
    /// <summary>The value of a snippet template parameter: no declarations.</summary>
    public class TemplateParameterValueContext : CodeContext
    {
        public TemplateParameterValueContext()
            : base(CodeContexts.TemplateParameterValue, DeclarationType.None)
        {
        }
    }
}
