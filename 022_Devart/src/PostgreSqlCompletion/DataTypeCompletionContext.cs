/*
 * Extends the base data type completion context so that its constructor also adds column
 * declarations as a declaration type it handles.
 */
using Devart.DbForge.SqlComplete;
using Devart.DbForge.SqlComplete.Core.Contexts;
using Devart.DbForge.DeclarationRepository;

namespace PostgreSqlCompletion
{
  internal class DataTypeCompletionContext : DataTypeContext
  {
    public DataTypeCompletionContext(CodeContexts contexts)
      : base(contexts)
    {
      this.AddType(DeclarationType.Column);
    }
  }
}
