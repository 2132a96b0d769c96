using System;
using Devart.Shell;

namespace Devart.DbForge.CodeAnalysis
{
  /// <summary>
  /// A code analysis rule with its settings.
  /// </summary>
  public interface ICodeAnalysisRule
  {
    string Id { get; }

    string Description { get; }

    string Message { get; }

    CodeAnalysisRuleGroup Group { get; }

    Type AnalyzerType { get; }

    ErrorCategory Status { get; set; }

    bool Enabled { get; set; }

    string Name { get; }

    string Keyword { get; }
  }
}
