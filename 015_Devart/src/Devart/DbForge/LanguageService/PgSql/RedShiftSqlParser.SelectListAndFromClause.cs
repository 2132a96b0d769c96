/*
 * Parses the tail of a query, set-operator continuations, the select list and the FROM list from
 * an Antlr token stream, while also driving formatting, completion hints and declaration
 * callbacks. Each rule reads the next token with LA(1), emits the tokens it could accept through
 * EmanateFollowTokens, pushes a follow set before calling a sub-rule and decrements
 * followingStackPointer_ afterwards, and returns early once the shared failed flag is set. Most
 * side effects, such as formatting calls, Do callbacks and token tracking, happen only when
 * backtracking is zero, so speculative parses leave little trace. The call chains are selectList
 * to selectListItems to selectListItem to allColumnsItem or commonSelectListItem, and fromClause
 * to fromListItems. Every rule catches RecognitionException, reports it and recovers, and in
 * Oracle11g recovery mode clears synpredHelper when not backtracking.
 */
using System.Collections;
using Antlr.Runtime;
using Devart.Shell;
using Devart.DbForge.LanguageService;
using Devart.DbForge.LanguageService.PgSql;
using Devart.DbForge.SqlComplete;
using Devart.DbForge.DeclarationRepository;
using Stack = System.Collections.Generic.Stack<object>;
using List = System.Collections.IList;
using ArrayList = System.Collections.ArrayList;
using Map = System.Collections.IDictionary;

namespace Devart.DbForge.LanguageService.PgSql
{
  public partial class RedShiftSqlParser : PgSqlParserBase
  {
    /// <summary>
    /// Chooses one of three tails from the first token. Token 888 starts an ordering clause, which
    /// may be followed by a limit clause and then any number of locking clauses. Tokens 495, 754 or
    /// 873 start a limit clause followed by zero or more locking clauses. Token 507 requires one or
    /// more locking clauses. Any other token is reported as a NoViableAltException for decision
    /// 585, and the method returns.
    /// </summary>
    public void queryTailBase()
    {
      try
      {
        // The starting value is never used for dispatch, because every token the switch does not
        // list returns in the default branch.
        int num1 = 3;
        // Emits the tokens that can start the tail. When suppressEmanateTokens is set, null arrays
        // are passed instead of CHECK_ARRAY_849 and PHRASE_ARRAY_327; the same pattern recurs at
        // every decision point below.
        this.EmanateFollowTokens(-1, this.suppressEmanateTokens ? null : CHECK_ARRAY_849, true, this.suppressEmanateTokens ? null : PHRASE_ARRAY_327);
        switch (((IIntStream) this.input).LA(1))
        {
          case 888:
            num1 = 1;
            break;
          case 495:
          case 754:
          case 873:
            num1 = 2;
            break;
          case 507:
            num1 = 3;
            break;
          default:
            NoViableAltException ex = new NoViableAltException("", 585, 0, (IIntStream) this.input);
            this.ConfirmLookAheadTokens(-1, false);
            this.ProcessSyntaxError((RecognitionException) ex);
            return;
        }
        switch (num1)
        {
          case 1:
            this.PushFollow(FOLLOW_selectOrderingClause_in_queryTailBase14420);
            this.selectOrderingClause();
            this.EmanateFollowTokens(-1, FOLLOW_selectOrderingClause_in_queryTailBase14420, PHRASE_FOLLOW_selectOrderingClause_in_queryTailBase14420);
            // Pops the follow set pushed before the sub-rule. Every PushFollow in this file is
            // matched by one decrement before the failed check, so the follow stack stays balanced
            // even when the sub-rule fails.
            --this.followingStackPointer_;
            if (this.failed)
              return;
            // The optional limit clause is taken only when the next token is 495, 754 or 873.
            // Otherwise the default of 2 skips it, and in Oracle11g recovery mode the lookahead is
            // first confirmed with true.
            int num2 = 2;
            int token1 = ((IIntStream) this.input).LA(1);
            this.EmanateFollowTokens(-1, this.suppressEmanateTokens ? null : CHECK_ARRAY_850, true, this.suppressEmanateTokens ? null : PHRASE_ARRAY_328);
            if (token1 == 495 || token1 == 754 || token1 == 873)
              num2 = 1;
            else if (this.recoveryMode == SyntaxErrorRecoveryMode.Oracle11g)
              this.ConfirmLookAheadTokens(-1, true);
            if (num2 == 1)
            {
              this.PushFollow(FOLLOW_limitClause_in_queryTailBase14422);
              this.limitClause();
              this.EmanateFollowTokens(-1, FOLLOW_limitClause_in_queryTailBase14422, PHRASE_FOLLOW_limitClause_in_queryTailBase14422);
              --this.followingStackPointer_;
              if (this.failed)
                return;
            }
            // Parses zero or more locking clauses. The loop repeats while the next token is 507
            // and the last lockingClause did not set failed. A failure leaves through the while
            // condition and then the case's break, not a return, so control still passes through
            // the finally block.
            do
            {
              int num = 2;
              int index = ((IIntStream) this.input).LA(1);
              this.EmanateFollowTokens(-1, this.suppressEmanateTokens ? null : CHECK_ARRAY_851, true, this.suppressEmanateTokens ? null : PHRASE_ARRAY_329);
              if (index == 507)
                num = 1;
              else if (this.recoveryMode == SyntaxErrorRecoveryMode.Oracle11g)
                this.ConfirmLookAheadTokens(-1, true);
              if (num != 1)
                break;
              this.PushFollow(FOLLOW_lockingClause_in_queryTailBase14425);
              this.lockingClause();
              this.EmanateFollowTokens(-1, FOLLOW_lockingClause_in_queryTailBase14425, PHRASE_FOLLOW_lockingClause_in_queryTailBase14425);
              --this.followingStackPointer_;
            }
            while (!this.failed);
            break;
          // The limit clause is mandatory here, because the first switch picked this case on
          // seeing 495, 754 or 873. The locking-clause loop that follows has the same shape as the
          // one in the first branch.
          case 2:
            this.PushFollow(FOLLOW_limitClause_in_queryTailBase14431);
            this.limitClause();
            this.EmanateFollowTokens(-1, FOLLOW_limitClause_in_queryTailBase14431, PHRASE_FOLLOW_limitClause_in_queryTailBase14431);
            --this.followingStackPointer_;
            if (this.failed)
              return;
            do
            {
              int num = 2;
              int index = ((IIntStream) this.input).LA(1);
              this.EmanateFollowTokens(-1, this.suppressEmanateTokens ? null : CHECK_ARRAY_852, true, this.suppressEmanateTokens ? null : PHRASE_ARRAY_330);
              if (index == 507)
                num = 1;
              else if (this.recoveryMode == SyntaxErrorRecoveryMode.Oracle11g)
                this.ConfirmLookAheadTokens(-1, true);
              if (num != 1)
                break;
              this.PushFollow(FOLLOW_lockingClause_in_queryTailBase14433);
              this.lockingClause();
              this.EmanateFollowTokens(-1, FOLLOW_lockingClause_in_queryTailBase14433, PHRASE_FOLLOW_lockingClause_in_queryTailBase14433);
              --this.followingStackPointer_;
            }
            while (!this.failed);
            break;
          case 3:
            // Counts the locking clauses matched so far, so that at least one is required. For
            // "507 … 507 … X", two clauses are parsed, count reaches 2, and X ends the loop
            // through the count >= 1 check.
            int count = 0;
            while (true)
            {
              int index = 2;
              int token = ((IIntStream) this.input).LA(1);
              this.EmanateFollowTokens(-1, this.suppressEmanateTokens ? null : CHECK_ARRAY_853, true, this.suppressEmanateTokens ? null : PHRASE_ARRAY_331);
              if (token == 507)
                index = 1;
              else if (this.recoveryMode == SyntaxErrorRecoveryMode.Oracle11g)
                this.ConfirmLookAheadTokens(-1, true);
              if (index == 1)
              {
                this.PushFollow(FOLLOW_lockingClause_in_queryTailBase14439);
                this.lockingClause();
                this.EmanateFollowTokens(-1, FOLLOW_lockingClause_in_queryTailBase14439, PHRASE_FOLLOW_lockingClause_in_queryTailBase14439);
                --this.followingStackPointer_;
                if (this.failed)
                  return;
              }
              else
              {
                if (count >= 1)
                  break;
                // When no locking clause is seen and count is still 0, a speculative parse only
                // sets failed so the caller can reject this path. A non-speculative parse reports
                // an EarlyExitException for decision 584.
                if (this.backtracking > 0)
                {
                  this.failed = true;
                  return;
                }
                EarlyExitException ex = new EarlyExitException(584, (IIntStream) this.input);
                this.ProcessSyntaxError((RecognitionException) ex);
                return;
              }
              ++count;
            }
            break;
        }
      }
      catch (RecognitionException ex)
      {
        // Reports the error, then lets Recover resynchronise the token stream so that parsing of
        // the enclosing rule can continue.
        this.ReportError(ex);
        this.Recover((IIntStream) this.input, ex);
      }
      finally
      {
        // Runs on every exit. Only at the top level (backtracking 0) and in Oracle11g recovery
        // mode is synpredHelper cleared for that level; every rule in this file ends the same way.
        if (this.backtracking == 0 && this.recoveryMode == SyntaxErrorRecoveryMode.Oracle11g)
          this.synpredHelper.Clear(this.backtracking);
      }
    }

    /// <summary>
    /// Parses one set-operator continuation: token 446, 622 or 1351, then an optional 134 or 395,
    /// then a subquery. StartFormatUnion runs before the try. FormatUnion runs once the operator
    /// tokens are consumed, and EndFormatUnion runs only after a subquery that neither failed nor
    /// was parsed speculatively.
    /// </summary>
    public void queryUnion()
    {
      this.StartFormatUnion();
      try
      {
        // Matches a token set inline. After the follow set is emitted, NextToken consumes the
        // operator, and errorRecovery and failed are cleared, as a successful match does.
        if (((IIntStream) this.input).LA(1) == 446 || ((IIntStream) this.input).LA(1) == 622 || ((IIntStream) this.input).LA(1) == 1351)
        {
          this.EmanateFollowTokens(1, (BitSet) FOLLOW_set_in_queryUnion14463, PHRASE_FOLLOW_set_in_queryUnion14463);
          this.NextToken(CHECK_ARRAY_854);
          this.errorRecovery = false;
          this.failed = false;
        }
        else
        {
          // The exception is built with a null set rather than the allowed operator tokens.
          MismatchedSetException ex = new MismatchedSetException((BitSet) null, (IIntStream) this.input);
          this.ProcessSyntaxError((RecognitionException) ex);
          return;
        }
        int num1 = 2;
        int num2 = ((IIntStream) this.input).LA(1);
        this.EmanateFollowTokens(-1, this.suppressEmanateTokens ? null : CHECK_ARRAY_855, true, this.suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
        // The default num1 of 2 skips the modifier. Only 134 or 395 as the next token selects it.
        if (num2 == 134 || num2 == 395)
          num1 = 1;
        else if (this.recoveryMode == SyntaxErrorRecoveryMode.Oracle11g)
          this.ConfirmLookAheadTokens(-1, true);
        if (num1 == 1)
        {
          // Re-tests the same two tokens the decision just checked. Because num1 is 1 only for
          // those tokens, this set match consumes the modifier.
          if (((IIntStream) this.input).LA(1) == 134 || ((IIntStream) this.input).LA(1) == 395)
          {
            this.EmanateFollowTokens(1, (BitSet) FOLLOW_set_in_queryUnion14475, PHRASE_FOLLOW_set_in_queryUnion14475);
            this.NextToken(CHECK_ARRAY_856);
            this.errorRecovery = false;
            this.failed = false;
          }
          else
          {
            MismatchedSetException ex = new MismatchedSetException((BitSet) null, (IIntStream) this.input);
            this.ProcessSyntaxError((RecognitionException) ex);
            return;
          }
        }
        // Formats the operator and optional modifier before the subquery is parsed, and only
        // outside backtracking.
        if (this.backtracking == 0)
          this.FormatUnion();
        this.PushFollow(FOLLOW_subQuery_in_queryUnion14486);
        this.subQuery();
        this.EmanateFollowTokens(-1, FOLLOW_subQuery_in_queryUnion14486, PHRASE_FOLLOW_subQuery_in_queryUnion14486);
        --this.followingStackPointer_;
        // After a failed or speculative subquery, EndFormatUnion is skipped, even though
        // StartFormatUnion was called unconditionally at entry.
        if (this.failed || this.backtracking != 0)
          return;
        this.EndFormatUnion();
      }
      catch (RecognitionException ex)
      {
        this.ReportError(ex);
        this.Recover((IIntStream) this.input, ex);
      }
      finally
      {
        if (this.backtracking == 0 && this.recoveryMode == SyntaxErrorRecoveryMode.Oracle11g)
          this.synpredHelper.Clear(this.backtracking);
      }
    }

    /// <summary>
    /// Opens column-alias handling, a Do callback carrying the BlockComment context and TE(1), and
    /// a scope callback with code 262150 before parsing. The scope-opening callback runs only
    /// outside backtracking, and its closing callback with code 262151 is in finally under the same
    /// condition, so on the non-speculative path every opened scope is closed, even after a
    /// failure. Callback 131077 and EndColumnAlias run only after the item list parses without
    /// failure.
    /// </summary>
    public void selectList()
    {
      this.BeginColumnAlias();
      this.Do(131075U, new object[] { (object) (CodeContexts) BlockComment, (object) this.TE(1) });
      if (this.backtracking == 0)
        this.Do(262150U, new object[] { (object) (ScriptScopeType) Delimiter });
      try
      {
        // The default of 3 means there is no modifier. Token 134 selects a plain match of that
        // token, token 395 selects distinctClause, and anything else falls through the switch
        // straight to the item list.
        int num = 3;
        int index = ((IIntStream) this.input).LA(1);
        this.EmanateFollowTokens(-1, this.suppressEmanateTokens ? null : CHECK_ARRAY_857, true, this.suppressEmanateTokens ? null : PHRASE_ARRAY_332);
        if (index == 134)
          num = 1;
        else if (index == 395)
          num = 2;
        else if (this.recoveryMode == SyntaxErrorRecoveryMode.Oracle11g)
          this.ConfirmLookAheadTokens(-1, true);
        switch (num)
        {
          case 1:
            this.Match((IIntStream) this.input, 134, FOLLOW_134_in_selectList14516, PHRASE_FOLLOW_134_in_selectList14516);
            if (this.failed)
              return;
            break;
          case 2:
            this.PushFollow(FOLLOW_distinctClause_in_selectList14520);
            this.distinctClause();
            this.EmanateFollowTokens(-1, FOLLOW_distinctClause_in_selectList14520, PHRASE_FOLLOW_distinctClause_in_selectList14520);
            --this.followingStackPointer_;
            if (this.failed)
              return;
            break;
        }
        this.PushFollow(FOLLOW_selectListItems_in_selectList14524);
        this.selectListItems();
        this.EmanateFollowTokens(-1, FOLLOW_selectListItems_in_selectList14524, PHRASE_FOLLOW_selectListItems_in_selectList14524);
        --this.followingStackPointer_;
        if (this.failed)
          return;
        // Runs at any backtracking level. EndColumnAlias on the next line is limited to
        // non-speculative parsing.
        this.Do(131077U, new object[0]);
        if (this.backtracking == 0)
          this.EndColumnAlias();
      }
      catch (RecognitionException ex)
      {
        this.ReportError(ex);
        this.Recover((IIntStream) this.input, ex);
      }
      finally
      {
        if (this.backtracking == 0 && this.recoveryMode == SyntaxErrorRecoveryMode.Oracle11g)
          this.synpredHelper.Clear(this.backtracking);
        if (this.backtracking == 0)
          this.Do(262151U, new object[] { (object) (ScriptScopeType) Delimiter });
      }
    }

    /// <summary>
    /// Always matches token 395. A following 878 makes the rest required: 73, a select-list item
    /// sequence, then 74. For example, "395 878 73 a 77 b 74" takes the long form, while "395 a"
    /// matches only 395 and leaves a for the caller.
    /// </summary>
    public void distinctClause()
    {
      try
      {
        this.Match((IIntStream) this.input, 395, FOLLOW_395_in_distinctClause14540, PHRASE_FOLLOW_395_in_distinctClause14540);
        if (this.failed)
          return;
        int num = 2;
        int index = ((IIntStream) this.input).LA(1);
        this.EmanateFollowTokens(-1, this.suppressEmanateTokens ? null : CHECK_ARRAY_858, true, this.suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
        if (index == 878)
          num = 1;
        else if (this.recoveryMode == SyntaxErrorRecoveryMode.Oracle11g)
          this.ConfirmLookAheadTokens(-1, true);
        // Without 878 after 395, the clause ends here. The finally block still runs.
        if (num != 1)
          return;
        this.Match((IIntStream) this.input, 878, FOLLOW_878_in_distinctClause14543, PHRASE_FOLLOW_878_in_distinctClause14543);
        if (this.failed)
          return;
        this.Match((IIntStream) this.input, 73, FOLLOW_73_in_distinctClause14545, PHRASE_FOLLOW_73_in_distinctClause14545);
        if (this.failed)
          return;
        this.PushFollow(FOLLOW_selectListItems_in_distinctClause14547);
        this.selectListItems();
        this.EmanateFollowTokens(-1, FOLLOW_selectListItems_in_distinctClause14547, PHRASE_FOLLOW_selectListItems_in_distinctClause14547);
        --this.followingStackPointer_;
        if (this.failed)
          return;
        this.Match((IIntStream) this.input, 74, FOLLOW_74_in_distinctClause14549, PHRASE_FOLLOW_74_in_distinctClause14549);
        if (this.failed)
          return;
      }
      catch (RecognitionException ex)
      {
        this.ReportError(ex);
        this.Recover((IIntStream) this.input, ex);
      }
      finally
      {
        if (this.backtracking == 0 && this.recoveryMode == SyntaxErrorRecoveryMode.Oracle11g)
          this.synpredHelper.Clear(this.backtracking);
      }
    }

    /// <summary>
    /// Parses one item followed by zero or more pairs of a 77 separator and an item. The flag from
    /// StartFormatSelectList goes to EndFormatSelectList in finally, together with a delegate to
    /// this method, so the formatting end step runs on every exit, including failures and early
    /// returns.
    /// </summary>
    public void selectListItems()
    {
      bool flushSymbols = this.StartFormatSelectList();
      try
      {
        this.PushFollow(FOLLOW_selectListItem_in_selectListItems14568);
        this.selectListItem();
        this.EmanateFollowTokens(-1, FOLLOW_selectListItem_in_selectListItems14568, PHRASE_FOLLOW_selectListItem_in_selectListItems14568);
        --this.followingStackPointer_;
        if (this.failed)
          return;
        do
        {
          int num = 2;
          int index = ((IIntStream) this.input).LA(1);
          this.EmanateFollowTokens(-1, this.suppressEmanateTokens ? null : CHECK_ARRAY_859, true, this.suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
          if (index == 77)
            num = 1;
          else if (this.recoveryMode == SyntaxErrorRecoveryMode.Oracle11g)
            this.ConfirmLookAheadTokens(-1, true);
          if (num != 1)
            break;
          // Called once for each separator, before it is matched, and only outside backtracking.
          // For "a 77 b 77 c", AddStackItem runs twice.
          if (this.backtracking == 0)
            this.AddStackItem();
          this.Match((IIntStream) this.input, 77, FOLLOW_77_in_selectListItems14573, PHRASE_FOLLOW_77_in_selectListItems14573);
          if (this.failed)
            return;
          this.PushFollow(FOLLOW_selectListItem_in_selectListItems14575);
          this.selectListItem();
          this.EmanateFollowTokens(-1, FOLLOW_selectListItem_in_selectListItems14575, PHRASE_FOLLOW_selectListItem_in_selectListItems14575);
          --this.followingStackPointer_;
        }
        while (!this.failed);
      }
      catch (RecognitionException ex)
      {
        this.ReportError(ex);
        this.Recover((IIntStream) this.input, ex);
      }
      finally
      {
        if (this.backtracking == 0 && this.recoveryMode == SyntaxErrorRecoveryMode.Oracle11g)
          this.synpredHelper.Clear(this.backtracking);
        this.EndFormatSelectList(flushSymbols, new System.Action(this.selectListItems));
      }
    }

    /// <summary>
    /// Pushes a fresh SelectListScope_scope, which allColumnsItem reads through Peek, and opens a
    /// recovery range with tokens 517 and 77. The finally block pops the scope and ends the range,
    /// so both stay balanced on every exit. Token 75 selects allColumnsItem, and the long token
    /// list below selects commonSelectListItem. Any other token is reported as a
    /// NoViableAltException for decision 590.
    /// </summary>
    public void selectListItem()
    {
      this.SelectListScope_stack.Push((object) new RedShiftSqlParser.SelectListScope_scope());
      this.StartRecoveryRange(true, new int[] { 517, 77 });
      try
      {
        int num = 2;
        int index = ((IIntStream) this.input).LA(1);
        this.EmanateFollowTokens(-1, this.suppressEmanateTokens ? null : CHECK_ARRAY_860, true, this.suppressEmanateTokens ? null : PHRASE_ARRAY_333);
        // Because the || tests short-circuit, MetaIdentifier(1, CHECK_ARRAY_861) is evaluated only
        // when the token is not 75 and not in 6 to 9. Its return value is compared with the token
        // type like any other entry.
        if (index == 75)
          num = 1;
        else if (index >= 6 && index <= 9
          || index == this.MetaIdentifier(1, CHECK_ARRAY_861)
          || index == SingleQuotedString || index == CustomQuotedString || index == Parameter || index == PostgreCustomOperator
          || index == 57 || index == 61 || index == 73 || index == 76 || index == 78 || index == 84 || index == 105 || index == 107
          || index >= 109 && index <= 110 || index == 112 || index >= 152 && index <= 153
          || index == 192 || index == 202 || index >= 206 && index <= 207 || index == 209 || index >= 211 && index <= 213
          || index == 239 || index == 241 || index == 249 || index == 251 || index == 265 || index == 269 || index == 304
          || index >= 309 && index <= 311 || index == 320 || index == 322 || index == 324
          || index >= 326 && index <= 327 || index >= 330 && index <= 332
          || index == 367 || index == 380 || index == 445 || index == 452
          || index >= 461 && index <= 462 || index >= 500 && index <= 501
          || index == 538 || index == 609 || index == 616 || index == 623 || index == 736 || index == 741 || index == 746
          || index >= 749 && index <= 750 || index >= 759 && index <= 760
          || index == 784 || index == 796 || index == 819 || index == 821 || index == 845
          || index >= 855 && index <= 857
          || index == 861 || index == 863 || index == 883 || index == 898 || index == 914 || index == 1022 || index == 1060 || index == 1065
          || index >= 1086 && index <= 1094
          || index == 1123 || index == 1130 || index == 1132 || index == 1166 || index == 1187
          || index >= 1217 && index <= 1219
          || index == 1223 || index == 1232 || index == 1238 || index == 1268 || index == 1270 || index == 1307 || index == 1309 || index == 1371
          || index >= 1380 && index <= 1381
          || index == 1383 || index == 1386 || index == 1416
          || index >= 1419 && index <= 1426 || index == 1438 || index >= 1441 && index <= 1442)
          num = 2;
        else
        {
          NoViableAltException ex = new NoViableAltException("", 590, 0, (IIntStream) this.input);
          this.ConfirmLookAheadTokens(-1, false);
          this.ProcessSyntaxError((RecognitionException) ex);
          return;
        }
        switch (num)
        {
          case 1:
            this.PushFollow(FOLLOW_allColumnsItem_in_selectListItem14605);
            this.allColumnsItem();
            this.EmanateFollowTokens(-1, FOLLOW_allColumnsItem_in_selectListItem14605, PHRASE_FOLLOW_allColumnsItem_in_selectListItem14605);
            --this.followingStackPointer_;
            if (this.failed)
              return;
            break;
          case 2:
            this.PushFollow(FOLLOW_commonSelectListItem_in_selectListItem14610);
            this.commonSelectListItem();
            this.EmanateFollowTokens(-1, FOLLOW_commonSelectListItem_in_selectListItem14610, PHRASE_FOLLOW_commonSelectListItem_in_selectListItem14610);
            --this.followingStackPointer_;
            if (this.failed)
              return;
            break;
        }
      }
      catch (RecognitionException ex)
      {
        this.ReportError(ex);
        this.Recover((IIntStream) this.input, ex);
      }
      finally
      {
        if (this.backtracking == 0 && this.recoveryMode == SyntaxErrorRecoveryMode.Oracle11g)
          this.synpredHelper.Clear(this.backtracking);
        this.SelectListScope_stack.Pop();
        this.EndRecoveryRange();
      }
    }

    public void allColumnsItem()
    {
      // Decided before matching. Expansion callbacks happen only outside backtracking, with at
      // least one scope on SelectListScope_stack, and when the top scope's suppressExpandAsterisk
      // is false.
      bool flag = this.backtracking == 0 && ((ArrayList) this.SelectListScope_stack).Count > 0 && !((RedShiftSqlParser.SelectListScope_scope) this.SelectListScope_stack.Peek()).suppressExpandAsterisk;
      if (flag)
        this.Do(131075U, new object[] { (object) (CodeContexts) Comment, (object) this.TE(1) });
      try
      {
        this.Match((IIntStream) this.input, 75, FOLLOW_75_in_allColumnsItem14638, PHRASE_FOLLOW_75_in_allColumnsItem14638);
        // Returns after a failed match, during backtracking, or when the flag is off. So the
        // context callback on the flag path is the only one issued in those cases.
        if (this.failed || this.backtracking != 0 || !flag)
          return;
        // Joins the names held by the top scope with "." through SqlParser.Join. The result,
        // DeclarationType.MultiColumn and the span of the token just matched (offset -1) are
        // passed to callback 262192.
        string str = SqlParser.Join(".", (IEnumerable) ((RedShiftSqlParser.SelectListScope_scope) this.SelectListScope_stack.Peek()).names, true);
        this.Do(262192U, new object[] { (object) str, (object) DeclarationType.MultiColumn, (object) this.GetTokenSpan(-1) });
      }
      catch (RecognitionException ex)
      {
        this.ReportError(ex);
        this.Recover((IIntStream) this.input, ex);
      }
      finally
      {
        if (this.backtracking == 0 && this.recoveryMode == SyntaxErrorRecoveryMode.Oracle11g)
          this.synpredHelper.Clear(this.backtracking);
      }
    }

    /// <summary>
    /// Parses an expression with an optional alias and reports both through ProcessSelectListItem.
    /// Outside backtracking, token tracking brackets the expression to capture its text and span,
    /// and AddStackColumn is called. An alias is parsed when the next token equals MetaIdentifier's
    /// result or is 166. During backtracking, the method returns before ProcessSelectListItem.
    /// </summary>
    public void commonSelectListItem()
    {
      RedShiftSqlParser.alias_return aliasReturn = (RedShiftSqlParser.alias_return) null;
      // These stay null during backtracking. They are read only after the backtracking check
      // before ProcessSelectListItem.
      string expressionText = (string) null;
      TextSpan expressionSpan = (TextSpan) null;
      try
      {
        if (this.backtracking == 0)
          this.StartTrackTokens();
        this.PushFollow(FOLLOW_expression_in_commonSelectListItem14663);
        this.expression();
        this.EmanateFollowTokens(-1, FOLLOW_expression_in_commonSelectListItem14663, PHRASE_FOLLOW_expression_in_commonSelectListItem14663);
        --this.followingStackPointer_;
        if (this.failed)
          return;
        // EndTrackTokens must come before GetTrackedText and GetTrackedSpan, so that the captured
        // range ends at the last expression token.
        if (this.backtracking == 0)
        {
          this.EndTrackTokens();
          expressionText = this.GetTrackedText(false, false);
          expressionSpan = this.GetTrackedSpan(true);
          this.AddStackColumn();
        }
        int num = 2;
        int index = ((IIntStream) this.input).LA(1);
        this.EmanateFollowTokens(-1, this.suppressEmanateTokens ? null : CHECK_ARRAY_862, true, this.suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
        if (index == this.MetaIdentifier(1, CHECK_ARRAY_863) || index == 166)
          num = 1;
        else if (this.recoveryMode == SyntaxErrorRecoveryMode.Oracle11g)
          this.ConfirmLookAheadTokens(-1, true);
        if (num == 1)
        {
          this.PushFollow(FOLLOW_alias_in_commonSelectListItem14675);
          aliasReturn = this.alias();
          this.EmanateFollowTokens(-1, FOLLOW_alias_in_commonSelectListItem14675, PHRASE_FOLLOW_alias_in_commonSelectListItem14675);
          --this.followingStackPointer_;
          if (this.failed)
            return;
        }
        if (this.backtracking != 0)
          return;
        // When there is no alias, both alias arguments are null, so only the expression text and
        // span describe the item.
        this.ProcessSelectListItem(expressionText, aliasReturn != null ? aliasReturn.name : (string) null, expressionSpan, aliasReturn != null ? aliasReturn.span : (TextSpan) null);
      }
      catch (RecognitionException ex)
      {
        this.ReportError(ex);
        this.Recover((IIntStream) this.input, ex);
      }
      finally
      {
        if (this.backtracking == 0 && this.recoveryMode == SyntaxErrorRecoveryMode.Oracle11g)
          this.synpredHelper.Clear(this.backtracking);
      }
    }

    /// <summary>
    /// Matches token 517 and then the FROM list. FormatFromClause runs only outside backtracking.
    /// EndFormatFromClause runs only when the list did not fail and was not parsed speculatively,
    /// while StartFormatFromClause runs on every entry.
    /// </summary>
    public void fromClause()
    {
      this.StartFormatFromClause();
      try
      {
        this.Match((IIntStream) this.input, 517, FOLLOW_517_in_fromClause14699, PHRASE_FOLLOW_517_in_fromClause14699);
        if (this.failed)
          return;
        if (this.backtracking == 0)
          this.FormatFromClause();
        this.PushFollow(FOLLOW_fromListItems_in_fromClause14703);
        this.fromListItems();
        this.EmanateFollowTokens(-1, FOLLOW_fromListItems_in_fromClause14703, PHRASE_FOLLOW_fromListItems_in_fromClause14703);
        --this.followingStackPointer_;
        if (this.failed || this.backtracking != 0)
          return;
        this.EndFormatFromClause();
      }
      catch (RecognitionException ex)
      {
        this.ReportError(ex);
        this.Recover((IIntStream) this.input, ex);
      }
      finally
      {
        if (this.backtracking == 0 && this.recoveryMode == SyntaxErrorRecoveryMode.Oracle11g)
          this.synpredHelper.Clear(this.backtracking);
      }
    }

    /// <summary>
    /// Uses the same list shape as selectListItems: one fromListItem, then 77-separated items, with
    /// AddStackItem before each separator outside backtracking. The flag from StartFormatFromList
    /// goes to EndFormatFromList in finally, together with a delegate to this method, so the end
    /// step runs on every exit.
    /// </summary>
    public void fromListItems()
    {
      bool flushSymbols = this.StartFormatFromList();
      try
      {
        this.PushFollow(FOLLOW_fromListItem_in_fromListItems14720);
        this.fromListItem();
        this.EmanateFollowTokens(-1, FOLLOW_fromListItem_in_fromListItems14720, PHRASE_FOLLOW_fromListItem_in_fromListItems14720);
        --this.followingStackPointer_;
        if (this.failed)
          return;
        do
        {
          int num = 2;
          int index = ((IIntStream) this.input).LA(1);
          this.EmanateFollowTokens(-1, this.suppressEmanateTokens ? null : CHECK_ARRAY_864, true, this.suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
          if (index == 77)
            num = 1;
          else if (this.recoveryMode == SyntaxErrorRecoveryMode.Oracle11g)
            this.ConfirmLookAheadTokens(-1, true);
          if (num != 1)
            break;
          // Called once per separator, before it is matched. For "t 77 u", one AddStackItem call
          // precedes the second item.
          if (this.backtracking == 0)
            this.AddStackItem();
          this.Match((IIntStream) this.input, 77, FOLLOW_77_in_fromListItems14725, PHRASE_FOLLOW_77_in_fromListItems14725);
          if (this.failed)
            return;
          this.PushFollow(FOLLOW_fromListItem_in_fromListItems14727);
          this.fromListItem();
          this.EmanateFollowTokens(-1, FOLLOW_fromListItem_in_fromListItems14727, PHRASE_FOLLOW_fromListItem_in_fromListItems14727);
          --this.followingStackPointer_;
        }
        while (!this.failed);
      }
      catch (RecognitionException ex)
      {
        this.ReportError(ex);
        this.Recover((IIntStream) this.input, ex);
      }
      finally
      {
        if (this.backtracking == 0 && this.recoveryMode == SyntaxErrorRecoveryMode.Oracle11g)
          this.synpredHelper.Clear(this.backtracking);
        this.EndFormatFromList(flushSymbols, new System.Action(this.fromListItems));
      }
    }
  }
}
