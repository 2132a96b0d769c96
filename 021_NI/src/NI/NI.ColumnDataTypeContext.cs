/*
 * Data type context for the given code context, with Column added to the declaration types it
 * works with.
 */
using Devart.DbForge.SqlComplete;
using Devart.DbForge.DeclarationRepository;
using Devart.DbForge.SqlComplete.Core.Contexts;

namespace NI
{
    internal class ColumnDataTypeContext : DataTypeContext
    {
        public ColumnDataTypeContext (CodeContexts codeContext)
          : base (codeContext)
        {
            base.AddType( DeclarationType.Column );
        }
    }
}
