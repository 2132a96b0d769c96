using Devart.Shell;

namespace Devart.DbForge.CodeAnalysis
{
  /// <summary>
  /// One issue found by an analyzer: the rule it breaks, where in the text, and the message.
  /// </summary>
  public class AnalysisUnit
  {
    public AnalysisUnit(CodeAnalysisRule rule, TextSpan span, string message)
    {
      Rule = rule;
      Span = span;
      Message = message;
    }

    public CodeAnalysisRule Rule { get; private set; }

    public TextSpan Span { get; private set; }

    public string Message { get; private set; }
  }
}
