/*
 * Parses, edits and rebuilds a PostgreSQL SELECT statement on top of the shared SelectStatement
 * parser. The parser calls the overridden hooks (ParseClause, ParseCondition, ParseFrom, CheckId,
 * IsSelectKeywordId) as it walks the tokens, and ParseClause stores any LIMIT/OFFSET clause in
 * fLimit. When changes are applied, Apply either patches the original text in place (PrepareText),
 * carrying a running offset from one edited span to the next, or regenerates the whole statement
 * (CreateText). The Limit setter also edits text directly and keeps the clause's positions in
 * step.
 */
using System;
using System.Collections;
using CryptoTransforms;
using Devart.Common;

namespace Devart.Data.PostgreSql
{
  /// <summary><para>
  ///   Represents an SQL SELECT.</para></summary>

  public sealed class PgSqlSelectStatement: SelectStatement
  {
    private PgSqlSelectLimit fLimit;
    private LexerOptions language;
    /// <summary>
    /// Holds id 3017 for IsSelectKeywordId, which removes it on the first match. Each statement
    /// instance gets its own list.
    /// </summary>
    private ArrayList lstLimitKeywords = new ArrayList(new int[] { 3017 });

    public PgSqlSelectStatement() : base("\"", "\"")
    {
    }

    public new static bool TryParse(string text, ParserBehavior behavior, out PgSqlSelectStatement statement)
    {
      // Errors are returned as false here; ParseCore parses with raiseException set to true.
      return TryParse(text, behavior, LexerOptions.ltPgSQL, false, out statement);
    }

    private static bool TryParse(string text, ParserBehavior behavior, LexerOptions language, bool raiseException, out PgSqlSelectStatement statement)
    {
      statement = new PgSqlSelectStatement();
      statement.language = language;
      statement.text = text;
      statement.raiseException = raiseException;
      return statement.Parse(behavior);
    }

    public new static PgSqlSelectStatement Parse(string text, ParserBehavior behavior)
    {
      // Parses with the ltPgSQL lexer options, as TryParse does.
      return ParseCore(text, behavior, LexerOptions.ltPgSQL);
    }

    internal static PgSqlSelectStatement ParseCore(string text, ParserBehavior behavior, LexerOptions language)
    {
      PgSqlSelectStatement statement;
      if (TryParse(text, behavior, language, true, out statement))
        return statement;

      // Reached only if Parse returns false even though exceptions were requested.
      throw new InvalidOperationException("Result can not be false");
    }

    protected override object CreateLexer()
    {
      Lexer result = new Lexer(text, LexerConfig.Keywords, LexerConfig.Symbols, language);
      // The invariant separator makes numeric literals lex the same under every culture.
      result.DecimalSeparator = System.Globalization.NumberFormatInfo.InvariantInfo.NumberDecimalSeparator;
      return result;
    }

    protected override bool ParseClause(object lexerObj)
    {
      Lexer lexer = (Lexer)lexerObj;

      // A trailing ";" is skipped so a terminated statement still parses.
      if (lexer.CurrentToken().Kind == SqlTokenKind.lcSeparator
        && lexer.CurrentToken().ToString() == ";")
        lexer.NextToken();

      if (lexer.CurrentToken().ToString() != String.Empty)
      {
        switch (lexer.CurrentToken().SubLanguageId)
        {
          case 2006:
          case 2022:
          case 3003:
          case 3005:
          case 3018:
          case 3019:
            lexer.NextToken();
            break;
          case 3014:
          case 3017:
            // ParseLimitClause returns null on a malformed clause, so fLimit can be null after
            // this even though a limit keyword was seen.
            this.fLimit = PgSqlSelectLimit.ParseLimitClause(lexer);
            lexer.NextToken();
            break;
          default:
            // Any other non-empty token after the main clauses ends parsing with this error.
            return InvalidOperationFailure("SelectStatement_EndExpected");
        }
      }
    
      return true;
    }

    protected override bool ParseCondition(object lexerObj, bool parseWhere)
    {
      Lexer lexer = (Lexer)lexerObj;
      LexerState l = lexer.CurrentToken();

      // The condition must start with id 2002 when parsing WHERE, otherwise with id 2022.
      if (l.SubLanguageId == (parseWhere ? 2002 : 2022))
      {
        bool proceed = true;
        byte parenCount = 0;
        string _lexText = string.Empty;
        l = lexer.NextToken();

        while (proceed)
        {
          if (l.Kind == SqlTokenKind.lcEOF)
            return true;

          switch (l.Kind)
          {
            case SqlTokenKind.lcSeparator:
              // Ids 1009 and 1008 raise and lower the nesting depth, so keywords inside
              // parentheses are not taken as clause ends.
              if (l.SubLanguageId == 1009)
                parenCount++;
              else if (l.SubLanguageId == 1008)
              {
                if (--parenCount < 0)
                  return InvalidOperationFailure("Error occurred while parsing condition: invalid parentheses count.");
              }
              break;

            case SqlTokenKind.lcKeyword:
              if (parenCount == 0)
              {
                // At depth 0, ids 2022, 3003, 3014 and 3017 end the condition before that keyword.
                switch (l.SubLanguageId)
                {
                  case 2022:
                  case 3003:
                  case 3014:
                  case 3017:
                    return true;

                  case 2003:
                  case 2005: // ORDER BY and GROUP BY
                    _lexText = "BY";
                    break;
                }
              }
              break;
          }

          // Once a 2003 or 2005 keyword has been seen, the condition ends at any token whose next
          // token is "BY", compared case-insensitively.
          if (_lexText.Length != 0 && ((lexer.PeekToken().Value is string) && string.Compare(_lexText, (string)lexer.PeekToken().Value, true) == 0))
            return true;

          l = lexer.NextToken();
        }
      }

      return true;
    }

    protected override bool CheckId(int id)
    {
      // Ids 3017 and 3003 are rejected by this check.
      if (id == 3017)
        return false;

      if (id == 3003)
        return false;

      return true;
    }

    protected override bool ParseFrom(object lexer, bool parseTables)
    {
      Lexer lex = (Lexer)lexer;
      // An "ONLY" before the table list is skipped so the base parser sees only the table names.
      if (lex.PeekToken().Value.ToString().ToUpper() == "ONLY")
        lex.NextToken();

      return base.ParseFrom(lexer, parseTables);
    }

    private void CreateText()
    {
      System.Text.StringBuilder sb = new System.Text.StringBuilder();

      sb.Append("SELECT ");
      if (this.Distinct)
        sb.Append(" DISTINCT ");
      if (this.All)
        sb.Append(" ALL ");

      foreach (SelectColumn column in this.Columns)
        sb.Append(column.ToString(this.AsKeyword) + ",");
      // Drops the comma left after the last column; the table, GROUP BY and ORDER BY lists below
      // are trimmed the same way.
      sb.Remove(sb.Length - 1, 1);

      sb.Append(" FROM ");
      foreach (SelectTable table in this.Tables)
        sb.Append(table.ToString() + ",");
      sb.Remove(sb.Length - 1, 1);

      if (this.Where != null && this.Where.Length != 0)
        sb.Append(" WHERE " + this.Where);

      if (this.GroupBy.Count > 0)
      {
        sb.Append(" GROUP BY ");
        foreach (SelectColumn column in this.GroupBy)
          sb.Append(column.ToString(null) + ",");

        sb.Remove(sb.Length - 1, 1);
      }

      if (this.Having != null && this.Having.Length != 0)
        sb.Append(" HAVING " + this.Having);

      if (this.OrderBy.Count > 0)
      {
        sb.Append(" ORDER BY ");
        foreach (SelectColumn column in this.OrderBy)
          sb.Append(column.ToString(null) + ",");

        sb.Remove(sb.Length - 1, 1);
      }

      if (this.Limit != null && this.Limit.Length > 0)
        sb.Append(" " + this.Limit.ToString());

      text = sb.ToString();
    }

    private void PrepareText()
    {
      // Edits follow the order of the clauses in the text, because the shared offset is correct
      // only for spans after those already edited. LIMIT comes last.
      System.Text.StringBuilder sb = new System.Text.StringBuilder(text);
      int offset = 0;
      int prevLength = 0;

      UpdateList(this.Columns.GetSubSelects(), sb, ref offset, ref prevLength, AsKeyword);
      UpdateList(this.Tables.GetSubSelects(), sb, ref offset, ref prevLength, " ");
      
      UpdateCondition(whereCondition, whereClause, whereStr, sb, ref offset, ref prevLength, "WHERE");

      UpdateList(this.GroupBy.GetSubSelects(), sb, ref offset, ref prevLength, null);
      UpdateCondition(havingCondition, havingClause, havingStr, sb, ref offset, ref prevLength, "HAVING");
      UpdateList(this.OrderBy.GetSubSelects(), sb, ref offset, ref prevLength, null);

      if (this.Limit != null)
        this.Limit.ApplyToText(sb, ref offset);

      text = sb.ToString();
    }

    protected override bool Apply()
    {
      // A valid column sub-select node means the parsed text still matches, so it is patched in
      // place; otherwise the statement is rebuilt.
      if (Columns.GetSubSelects().Node.IsValid())
        PrepareText();
      else
        CreateText();

      return true;
    }

    protected override bool IsSelectKeywordId(int id)
    {
      // Returns true for 3017 only once per statement, because the id is removed; later
      // occurrences fall through to the base check.
      if (lstLimitKeywords.IndexOf(id) != -1)
      {
        lstLimitKeywords.Remove(id);
        return true;
      }

      return base.IsSelectKeywordId(id);
    }

    #region Props

    public PgSqlSelectLimit Limit
    {
      get
      {
        return fLimit;
      }
      set
      {
        if (!ReferenceEquals(fLimit, value))
        {
          if (text == null)
            text = String.Empty;

          // The new clause goes where the old one was removed, at the end of non-empty text, or at
          // 0 in empty text.
          int startpos;
          if (fLimit != null)
          {
            startpos = fLimit.StartPosition;
            text = text.Remove(fLimit.StartPosition, fLimit.EndPosition - fLimit.StartPosition + 1);
          }
          else if (text != String.Empty)
            startpos = text.Length;
          else
            startpos = 0;

          if (value != null)
            text = text.Insert(startpos, " " + value.ToString());

          fLimit = value;
          if (fLimit != null)
          {
            // The inserted text starts with a space, so the clause begins one character later and
            // EndPosition is inclusive. For text of length 20 and "LIMIT 5", " LIMIT 5" goes at
            // 20, giving StartPosition 21 and EndPosition 27.
            fLimit.StartPosition = startpos + 1;
            fLimit.EndPosition = startpos + value.ToString().Length;
          }
        }
      }
    }

    public override void Clear()
    {
      base.Clear();
    }

    protected override string AsKeyword
    {
      get
      {
        return " AS ";
      }
    }

    #endregion
  }
}
