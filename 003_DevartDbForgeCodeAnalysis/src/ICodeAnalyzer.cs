/*
 * A parse tree listener that gets its rule and reporting context through Initialize.
 */
using Antlr4.Runtime.Tree;

namespace Devart.DbForge.CodeAnalysis
{
  public interface ICodeAnalyzer : IParseTreeListener
  {
    void Initialize(CodeAnalysisRule rule, ICodeAnalysisContext context);
  }
}
