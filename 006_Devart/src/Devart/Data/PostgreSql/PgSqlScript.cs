using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using Devart.DbForge.Data;

namespace Devart.Data.PostgreSql
{
  /// <summary>
  /// A script of several statements run in order on a connection. Statements are split at
  /// semicolons outside quotes, comments and dollar-quoted bodies. With BatchSize above 0,
  /// consecutive statements are sent together up to that many characters; a failing batch is run
  /// again statement by statement, so the statements around the failing one still take effect
  /// when the Error handler ignores it.
  /// </summary>
  public class PgSqlScript : IDbScript
  {
    private string scriptText;
    private PgSqlConnection connection;
    private int batchSize;

    public PgSqlScript()
    {
    }

    public PgSqlScript(string scriptText)
    {
      this.scriptText = scriptText;
    }

    public PgSqlScript(string scriptText, PgSqlConnection connection)
    {
      this.scriptText = scriptText;
      this.connection = connection;
    }

    public string ScriptText
    {
      get { return scriptText; }
      set { scriptText = value; }
    }

    public PgSqlConnection Connection
    {
      get { return connection; }
      set { connection = value; }
    }

    IDbConnection IDbScript.Connection
    {
      get { return connection; }
      set { connection = (PgSqlConnection)value; }
    }

    /// <summary>The most characters of script sent in one batch; 0 sends one statement at a time.</summary>
    public int BatchSize
    {
      get { return batchSize; }
      set { batchSize = value; }
    }

    /// <summary>Raised for a failing statement; without a handler that sets Ignore the error is thrown.</summary>
    public event EventHandler<PgSqlScriptErrorEventArgs> Error;

    /// <summary>Raised before each statement runs.</summary>
    public event EventHandler<PgSqlScriptStatementEventArgs> StatementExecuting;

    /// <summary>The statements of the script with the line each starts on.</summary>
    public IList<KeyValuePair<int, string>> GetStatements()
    {
      return Split(scriptText ?? string.Empty);
    }

    public void Execute()
    {
      if (connection == null)
        throw new InvalidOperationException(CryptoTransforms.ErrorMessages.GetString("ConnectionNotSet"));
      IList<KeyValuePair<int, string>> statements = GetStatements();
      int index = 0;
      while (index < statements.Count)
      {
        int count = 1;
        int length = statements[index].Value.Length;
        if (batchSize > 0)
        {
          while (index + count < statements.Count && length + statements[index + count].Value.Length + 1 <= batchSize)
          {
            length += statements[index + count].Value.Length + 1;
            count++;
          }
        }
        if (count == 1 || !TryRun(statements, index, count))
        {
          for (int i = index; i < index + count; i++)
            RunOne(statements[i]);
        }
        index += count;
      }
    }

    private bool TryRun(IList<KeyValuePair<int, string>> statements, int index, int count)
    {
      StringBuilder batch = new StringBuilder();
      for (int i = index; i < index + count; i++)
      {
        OnExecuting(statements[i]);
        batch.Append(statements[i].Value).Append(";\n");
      }
      try
      {
        Run(batch.ToString());
        return true;
      }
      catch (PgSqlException)
      {
        if (connection.State != ConnectionState.Open)
          throw;
        return false;
      }
    }

    private void RunOne(KeyValuePair<int, string> statement)
    {
      OnExecuting(statement);
      try
      {
        Run(statement.Value);
      }
      catch (Exception e)
      {
        PgSqlScriptErrorEventArgs args = new PgSqlScriptErrorEventArgs(e, statement.Value, statement.Key);
        EventHandler<PgSqlScriptErrorEventArgs> handler = Error;
        if (handler != null)
          handler(this, args);
        if (!args.Ignore)
          throw;
      }
    }

    private void OnExecuting(KeyValuePair<int, string> statement)
    {
      EventHandler<PgSqlScriptStatementEventArgs> handler = StatementExecuting;
      if (handler != null)
        handler(this, new PgSqlScriptStatementEventArgs(statement.Value, statement.Key));
    }

    private void Run(string text)
    {
      using (PgSqlCommand command = new PgSqlCommand(text, connection))
      {
        // Script text is sent as written: no parameter placeholders, the simple protocol.
        command.ParameterPrefixes = new string[0];
        command.UnpreparedExecute = true;
        command.CommandTimeout = 0;
        command.ExecuteNonQuery();
      }
    }

    /// <summary>Splits the text at semicolons outside quotes, comments and $tag$ bodies; empty statements are dropped.</summary>
    internal static IList<KeyValuePair<int, string>> Split(string text)
    {
      List<KeyValuePair<int, string>> result = new List<KeyValuePair<int, string>>();
      int start = 0;
      int pos = 0;
      int length = text.Length;
      while (pos < length)
      {
        char c = text[pos];
        if (c == '\'' || c == '"')
        {
          pos++;
          while (pos < length)
          {
            if (text[pos] == c)
            {
              if (pos + 1 < length && text[pos + 1] == c)
              {
                pos += 2;
                continue;
              }
              break;
            }
            if (c == '\'' && text[pos] == '\\' && pos > 0 && IsEscapeString(text, start, pos))
              pos++;
            pos++;
          }
          pos++;
        }
        else if (c == '-' && pos + 1 < length && text[pos + 1] == '-')
        {
          while (pos < length && text[pos] != '\n')
            pos++;
        }
        else if (c == '/' && pos + 1 < length && text[pos + 1] == '*')
        {
          int depth = 1;
          pos += 2;
          while (pos < length && depth > 0)
          {
            if (text[pos] == '/' && pos + 1 < length && text[pos + 1] == '*') { depth++; pos += 2; }
            else if (text[pos] == '*' && pos + 1 < length && text[pos + 1] == '/') { depth--; pos += 2; }
            else pos++;
          }
        }
        else if (c == '$' && (pos == 0 || !(char.IsLetterOrDigit(text[pos - 1]) || text[pos - 1] == '_')))
        {
          int tagEnd = pos + 1;
          while (tagEnd < length && (char.IsLetterOrDigit(text[tagEnd]) || text[tagEnd] == '_') && !(tagEnd == pos + 1 && char.IsDigit(text[tagEnd])))
            tagEnd++;
          if (tagEnd < length && text[tagEnd] == '$')
          {
            string tag = text.Substring(pos, tagEnd - pos + 1);
            int close = text.IndexOf(tag, tagEnd + 1, StringComparison.Ordinal);
            pos = close < 0 ? length : close + tag.Length;
          }
          else
            pos++;
        }
        else if (c == ';')
        {
          Add(result, text, start, pos);
          pos++;
          start = pos;
        }
        else
          pos++;
      }
      Add(result, text, start, length);
      return result;
    }

    private static bool IsEscapeString(string text, int start, int pos)
    {
      int quote = text.LastIndexOf('\'', pos - 1);
      while (quote > start && text[quote - 1] == '\'')
        quote = text.LastIndexOf('\'', quote - 2 < 0 ? 0 : quote - 2);
      return quote > 0 && (text[quote - 1] == 'E' || text[quote - 1] == 'e');
    }

    private static void Add(List<KeyValuePair<int, string>> result, string text, int start, int end)
    {
      string statement = text.Substring(start, Math.Min(end, text.Length) - start);
      string trimmed = statement.Trim();
      if (trimmed.Length == 0 || IsOnlyComments(trimmed))
        return;
      int leading = statement.Length - statement.TrimStart().Length;
      int line = 1;
      for (int i = 0; i < start + leading && i < text.Length; i++)
        if (text[i] == '\n')
          line++;
      result.Add(new KeyValuePair<int, string>(line, trimmed));
    }

    private static bool IsOnlyComments(string text)
    {
      int pos = 0;
      while (pos < text.Length)
      {
        if (char.IsWhiteSpace(text[pos]))
          pos++;
        else if (text[pos] == '-' && pos + 1 < text.Length && text[pos + 1] == '-')
        {
          while (pos < text.Length && text[pos] != '\n')
            pos++;
        }
        else if (text[pos] == '/' && pos + 1 < text.Length && text[pos + 1] == '*')
        {
          int close = text.IndexOf("*/", pos + 2, StringComparison.Ordinal);
          pos = close < 0 ? text.Length : close + 2;
        }
        else
          return false;
      }
      return true;
    }
  }
}
