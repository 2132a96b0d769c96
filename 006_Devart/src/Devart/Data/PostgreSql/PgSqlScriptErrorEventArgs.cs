using System;

namespace Devart.Data.PostgreSql
{
  /// <summary>The statement of a script that failed; a handler may set Ignore to go on with the next one.</summary>
  public class PgSqlScriptErrorEventArgs : EventArgs
  {
    internal PgSqlScriptErrorEventArgs(Exception exception, string text, int lineNumber)
    {
      Exception = exception;
      Text = text;
      LineNumber = lineNumber;
    }

    public Exception Exception { get; private set; }

    /// <summary>The failing statement.</summary>
    public string Text { get; private set; }

    /// <summary>The line of the script the statement starts on (1-based).</summary>
    public int LineNumber { get; private set; }

    public bool Ignore { get; set; }
  }
}
