using System;

namespace Devart.Data.PostgreSql
{
  /// <summary>The statement of a script about to run.</summary>
  public class PgSqlScriptStatementEventArgs : EventArgs
  {
    internal PgSqlScriptStatementEventArgs(string text, int lineNumber)
    {
      Text = text;
      LineNumber = lineNumber;
    }

    public string Text { get; private set; }

    public int LineNumber { get; private set; }
  }
}
