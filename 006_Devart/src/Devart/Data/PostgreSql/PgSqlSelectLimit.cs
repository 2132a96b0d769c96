/*
 * Parses a LIMIT/OFFSET clause of a PostgreSQL SELECT from lexer tokens into a count argument and
 * an offset argument, each a text node with its own span, and renders the clause back as text.
 * ParseLimitClause builds a node whose positions match the parsed text and marks it valid. Setting
 * Offset or Count invalidates the node. ApplyToText then either passes the running offset to
 * Prepare on the node and both arguments (when still valid) or replaces the clause's span in the
 * statement text with ToString() and shifts the running offset.
 */
using System;
using CryptoTransforms;
using Devart.Common;

namespace Devart.Data.PostgreSql
{
  public sealed class PgSqlSelectLimit: SelectStatementNode
  {
    private LimitArgument offset;
    private LimitArgument count;

    #region Constructor
    public PgSqlSelectLimit()
    {
      offset = new LimitArgument();
      count = new LimitArgument();
    }

    public PgSqlSelectLimit(int offset, int count) : this()
    {
      this.offset.Value = offset;
      this.count.Value = count;
    }

    public PgSqlSelectLimit(string offset, string count): this()
    {
      this.offset.Value = offset;
      this.count.Value = count;
    }

    private PgSqlSelectLimit(int startPosition, int endPosition, LimitArgument offset, LimitArgument count)
    {
      this.StartPosition = startPosition;
      this.EndPosition = endPosition;
      this.offset = offset;
      this.count = count;
      // Marking everything valid lets ApplyToText keep the parsed text instead of regenerating it.
      this.offset.MarkValid();
      this.count.MarkValid();
      this.MarkValid();
    }

    private sealed class LimitArgument: SelectStatementNode
    {
      private object obj;

      public object Value
      {
        get
        {
          return obj;
        }
        set
        {
          // The value is stored and the text invalidated only when it changes, so assigning an
          // equal value keeps a valid node valid.
          if (obj == null && value != null || obj != null && !obj.Equals(value))
          {
            obj = value;
            InvalidateText();
          }
        }
      }

      public override string ToString()
      {
        if (obj != null)
          return obj.ToString();
        return string.Empty;
      }

      public bool IsNull
      {
        get
        {
          return obj == null;
        }
      }
    }

    #endregion
    #region LIMIT Clause

    public object Offset
    {
      get
      {
        return offset.Value;
      }
      set
      {
        if (offset.Value != value)
        {
          offset.Value = value;
          InvalidateText();
        }
      }
    }

    public object Count
    {
      get
      {
        return count.Value;
      }
      set
      {
        if (count.Value != value)
        {
          count.Value = value;
          InvalidateText();
        }
      }
    }

    /// <summary>
    /// The offset is the total length change from earlier edits to sb, so StartPosition + offset is
    /// where the clause now sits.
    /// </summary>
    internal void ApplyToText(System.Text.StringBuilder sb, ref int offset)
    {
      if (IsValid())
      {
        Prepare(offset);
        count.Prepare(offset);
        this.offset.Prepare(offset);
      }
      else
      {
        // EndPosition is inclusive. For a span 10..20 (length 11) replaced by "LIMIT 5" (7 chars),
        // offset drops by 4 for later spans.
        int length = EndPosition - StartPosition + 1;
        string text = ToString();
        sb.Remove(StartPosition + offset, length);
        sb.Insert(StartPosition + offset, text);
        offset += text.Length - length;
      }
    }

    public override string ToString()
    {
      // A null argument or an empty string is left out. Count 10 and Offset 5 give "LIMIT 10
      // OFFSET 5"; Offset alone gives "OFFSET 5"; neither gives an empty string.
      string str = string.Empty;
      if (count != null && count.Value != null)
      {
        if (!(count.Value is string) || !Utils.IsEmpty((count.Value as string)))
          str += "LIMIT " + count.ToString();
      }

      if (offset != null && offset.Value != null)
      {
        if (!(offset.Value is string) || !Utils.IsEmpty((offset.Value as string)))
        {
          if (str != string.Empty)
            str += " ";

          str += "OFFSET " + offset.ToString();
        }
      }

      return str;
    }

    private static bool IsFirstLimitParam(LexerState l)
    {
      // Accepts a number, a ":" separator, or an "@", "?" or "$" symbol, the tokens that can start
      // a value or parameter.
      if (l.Kind == SqlTokenKind.lcNumber ||
          (l.Kind == SqlTokenKind.lcSeparator && l.Value.ToString() == ":") ||
          ((l.Kind == SqlTokenKind.lcSymbol) && (l.Value.ToString() == "@" || l.Value.ToString() == "?" || l.Value.ToString() == "$")))
        return true;
      return false;
    }

    private static bool ParseLimitValue(Lexer lexer, ref LexerState l, LimitArgument limitValue)
    {
      limitValue.StartPosition = l.StartPosition;
      limitValue.EndPosition = -1;
      // A number is stored as an int. A lone "?" is stored as "?". Any other prefix must be
      // followed by an identifier, and the two are joined, so ":" then "p" gives ":p"; otherwise
      // the parse fails.
      if (l.Kind == SqlTokenKind.lcNumber)
        limitValue.Value = int.Parse(l.Value.ToString());
      else
      {
        string str = string.Empty;
        if (l.Value.ToString() != "?")
        {
          str = l.Value.ToString();
          l = lexer.NextToken();
          if (l.Kind != SqlTokenKind.lcIdentifier)
            return false;
        }

        limitValue.Value = str + l.Value.ToString();
      }

      // The end is the start of the next token, after the last token of the value.
      limitValue.EndPosition = l.NextStartPosition;
      return true;
    }

    internal static PgSqlSelectLimit ParseLimitClause(Lexer lexer)
    {
      int startPosition = lexer.CurrentToken().StartPosition;
      int endPosition = 0;
      LexerState l = lexer.NextToken();
      LimitArgument offset = new LimitArgument();
      LimitArgument count = new LimitArgument();

      if (IsFirstLimitParam(l) || l.ToString().ToUpper() == "ALL")
      {
        // If the token before the first argument has sub-language id 3017, the argument goes into
        // count, and "ALL" leaves count empty; otherwise it is read into offset.
        if (lexer.GetPreviousToken().SubLanguageId == 3017)
        {
          if (l.ToString().ToUpper() != "ALL" && !ParseLimitValue(lexer, ref l, count))
            return null;
        }
        else
        {
          if (!ParseLimitValue(lexer, ref l, offset))
            return null;
        }

        int argumentEnd = l.NextStartPosition - 1;
        l = lexer.NextToken();

        // A keyword with id 3014 must be followed by a parameter, which is read into offset.
        // Otherwise the clause must end at EOF or before an identifier with id 3003, 3015 or 3016.
        // Any other token makes the whole parse return null.
        if (l.Kind == SqlTokenKind.lcKeyword && l.SubLanguageId == 3014)
        {
          l = lexer.NextToken();
          if (IsFirstLimitParam(l))
          {
            if (!ParseLimitValue(lexer, ref l, offset))
              return null;
            else
              endPosition = l.NextStartPosition - 1;
          }
          else
            return null;
        }
        else if (l.Kind == SqlTokenKind.lcEOF ||
          (l.Kind == SqlTokenKind.lcIdentifier && (l.SubLanguageId == 3003 || l.SubLanguageId == 3015 || l.SubLanguageId == 3016)))
          endPosition = l.Kind == SqlTokenKind.lcEOF ? l.NextStartPosition - 1 : argumentEnd;
        else
          return null;
      }
      else
        return null;


      return new PgSqlSelectLimit(startPosition, endPosition, offset, count);
    }

    #endregion
  }
}
