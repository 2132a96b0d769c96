/*
 * Recursive-descent rules for a SQL grammar: operator argument type pairs, a COMMIT-style
 * statement, a COPY-style statement that skips to the statement delimiter, and common table
 * expression queries. Each rule reads token types from `input`, announces the expected tokens
 * through EmanateFollowTokens before each decision, and returns early once `failed` is set after a
 * Match or sub-rule. cteQuery runs ctePrefix and then cteMainStatement; ctePrefix runs
 * namedQueries, which loops over namedQuery; a namedQuery may hold namedQueryColumns, which run
 * namedQueryColumnList and then namedQueryColumn. Do, NL and the formatting end-calls are mostly
 * guarded by `backtracking == 0`, so speculative parses skip them. Each finally block clears
 * synpredHelper at top level in SMART_MODE and closes any node opened by CreateNode.
 */
using System;
using Antlr.Runtime;
using System.Collections.Generic;
using Devart.DbForge;
using Devart.DbForge.DeclarationRepository;
using Devart.DbForge.SqlComplete;
using Devart.DbForge.LanguageService;
using Devart.DbForge.LanguageService.PgSql;


using Stack = System.Collections.Generic.Stack<object>;

public partial  class RedShiftSqlParser : PgSqlParserBase
{
  #region rules

  // $ANTLR start "operatorArgTypes"
  public void operatorArgTypes()
  {
    try 
    {
      // alt81 starts at 2 and is changed only by the checks below; LA81_0 is the type of the next
      // token, read with LA(1) so nothing is consumed yet.
      int alt81 = 2;
      int LA81_0 = input.LA(1);

      // The expected-token arrays are published before the decision is made; when
      // suppressEmanateTokens is set, nulls are passed instead of the arrays.
      EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_56, true, suppressEmanateTokens ? null : PHRASE_ARRAY_31);
      // Token 839 selects the first alternative. The long token-type set, plus whatever
      // MetaIdentifier returns for lookahead 1, selects the second. Any other token means no
      // alternative fits.
      if ( (LA81_0 == 839) )
      {
        alt81 = 1;
      }
      else if ( (LA81_0 == MetaIdentifier(1, CHECK_ARRAY_57) || LA81_0 == 120 || LA81_0 == 122 || (LA81_0 >= 146 && LA81_0 <= 150) || (LA81_0 >= 202 && LA81_0 <= 203) || LA81_0 == 206 || LA81_0 == 210 || LA81_0 == 213 || (LA81_0 >= 215 && LA81_0 <= 216) || LA81_0 == 226 || LA81_0 == 249 || LA81_0 == 251 || (LA81_0 >= 259 && LA81_0 <= 260) || LA81_0 == 318 || LA81_0 == 348 || LA81_0 == 351 || LA81_0 == 367 || LA81_0 == 404 || LA81_0 == 443 || LA81_0 == 470 || (LA81_0 >= 501 && LA81_0 <= 503) || LA81_0 == 542 || LA81_0 == 584 || LA81_0 == 588 || (LA81_0 >= 609 && LA81_0 <= 616) || LA81_0 == 623 || LA81_0 == 696 || LA81_0 == 713 || LA81_0 == 738 || LA81_0 == 755 || LA81_0 == 775 || (LA81_0 >= 778 && LA81_0 <= 779) || LA81_0 == 805 || LA81_0 == 817 || LA81_0 == 819 || LA81_0 == 821 || LA81_0 == 863 || LA81_0 == 866 || LA81_0 == 874 || LA81_0 == 876 || LA81_0 == 880 || LA81_0 == 912 || LA81_0 == 965 || LA81_0 == 1018 || LA81_0 == 1020 || LA81_0 == 1065 || LA81_0 == 1067 || LA81_0 == 1070 || (LA81_0 >= 1074 && LA81_0 <= 1076) || (LA81_0 >= 1081 && LA81_0 <= 1085) || (LA81_0 >= 1096 && LA81_0 <= 1097) || LA81_0 == 1100 || LA81_0 == 1160 || (LA81_0 >= 1187 && LA81_0 <= 1189) || LA81_0 == 1263 || (LA81_0 >= 1267 && LA81_0 <= 1268) || (LA81_0 >= 1270 && LA81_0 <= 1272) || LA81_0 == 1277 || (LA81_0 >= 1322 && LA81_0 <= 1326) || LA81_0 == 1331 || LA81_0 == 1374 || (LA81_0 >= 1382 && LA81_0 <= 1383) || LA81_0 == 1391 || LA81_0 == 1410 || LA81_0 == 1414) )
      {
        alt81 = 2;
      }
      else 
      {
        // The exception is built and handed to ProcessSyntaxError, not thrown, so the catch block
        // is skipped. The return inside the try still runs the finally block.
        NoViableAltException nvae_d81s0 =
          new NoViableAltException("", MySqlDoubleQuotedAtIdentifier, 0, input);

        ConfirmLookAheadTokens(-1, false);

        ProcessSyntaxError(nvae_d81s0);
        return ;
      }
      switch (alt81) 
      {
        case 1 :
          {
          // First form: token 839, then token 77, then a dataType.
          Match(input, 839, FOLLOW_839_in_operatorArgTypes1676, PHRASE_FOLLOW_839_in_operatorArgTypes1676); if (failed) return ;
          Match(input, 77, FOLLOW_77_in_operatorArgTypes1678, PHRASE_FOLLOW_77_in_operatorArgTypes1678); if (failed) return ;
          // PushFollow and the decrement of followingStackPointer_ pair around the sub-rule. The
          // decrement comes before the failed check, so the push is undone even when dataType
          // fails.
          PushFollow(FOLLOW_dataType_in_operatorArgTypes1680);
          dataType();
          EmanateFollowTokens(-1, FOLLOW_dataType_in_operatorArgTypes1680, PHRASE_FOLLOW_dataType_in_operatorArgTypes1680);
          followingStackPointer_--;
          if (failed) return ;

          }
          break;
        case 2 :
          {
          // Second form: a dataType, then token 77, then a second operand that is either token 839
          // or another dataType.
          PushFollow(FOLLOW_dataType_in_operatorArgTypes1685);
          dataType();
          EmanateFollowTokens(-1, FOLLOW_dataType_in_operatorArgTypes1685, PHRASE_FOLLOW_dataType_in_operatorArgTypes1685);
          followingStackPointer_--;
          if (failed) return ;
          Match(input, 77, FOLLOW_77_in_operatorArgTypes1687, PHRASE_FOLLOW_77_in_operatorArgTypes1687); if (failed) return ;
          // The literal token set in this decision matches the one in the first decision, but
          // MetaIdentifier is given CHECK_ARRAY_59 here. Taken together, the rule accepts "839 77
          // T", "T 77 839" and "T 77 T". It does not accept "839 77 839", because the first form
          // requires a dataType after 77.
          int alt79 = 2;
          int LA79_0 = input.LA(1);

          EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_58, true, suppressEmanateTokens ? null : PHRASE_ARRAY_32);
          if ( (LA79_0 == 839) )
          {
            alt79 = 1;
          }
          else if ( (LA79_0 == MetaIdentifier(1, CHECK_ARRAY_59) || LA79_0 == 120 || LA79_0 == 122 || (LA79_0 >= 146 && LA79_0 <= 150) || (LA79_0 >= 202 && LA79_0 <= 203) || LA79_0 == 206 || LA79_0 == 210 || LA79_0 == 213 || (LA79_0 >= 215 && LA79_0 <= 216) || LA79_0 == 226 || LA79_0 == 249 || LA79_0 == 251 || (LA79_0 >= 259 && LA79_0 <= 260) || LA79_0 == 318 || LA79_0 == 348 || LA79_0 == 351 || LA79_0 == 367 || LA79_0 == 404 || LA79_0 == 443 || LA79_0 == 470 || (LA79_0 >= 501 && LA79_0 <= 503) || LA79_0 == 542 || LA79_0 == 584 || LA79_0 == 588 || (LA79_0 >= 609 && LA79_0 <= 616) || LA79_0 == 623 || LA79_0 == 696 || LA79_0 == 713 || LA79_0 == 738 || LA79_0 == 755 || LA79_0 == 775 || (LA79_0 >= 778 && LA79_0 <= 779) || LA79_0 == 805 || LA79_0 == 817 || LA79_0 == 819 || LA79_0 == 821 || LA79_0 == 863 || LA79_0 == 866 || LA79_0 == 874 || LA79_0 == 876 || LA79_0 == 880 || LA79_0 == 912 || LA79_0 == 965 || LA79_0 == 1018 || LA79_0 == 1020 || LA79_0 == 1065 || LA79_0 == 1067 || LA79_0 == 1070 || (LA79_0 >= 1074 && LA79_0 <= 1076) || (LA79_0 >= 1081 && LA79_0 <= 1085) || (LA79_0 >= 1096 && LA79_0 <= 1097) || LA79_0 == 1100 || LA79_0 == 1160 || (LA79_0 >= 1187 && LA79_0 <= 1189) || LA79_0 == 1263 || (LA79_0 >= 1267 && LA79_0 <= 1268) || (LA79_0 >= 1270 && LA79_0 <= 1272) || LA79_0 == 1277 || (LA79_0 >= 1322 && LA79_0 <= 1326) || LA79_0 == 1331 || LA79_0 == 1374 || (LA79_0 >= 1382 && LA79_0 <= 1383) || LA79_0 == 1391 || LA79_0 == 1410 || LA79_0 == 1414) )
          {
            alt79 = 2;
          }
          else 
          {
            NoViableAltException nvae_d79s0 =
              new NoViableAltException("", MySqlSingleQuotedAtIdentifier, 0, input);

            ConfirmLookAheadTokens(-1, false);

            ProcessSyntaxError(nvae_d79s0);
            return ;
          }
          switch (alt79) 
          {
            case 1 :
              {
              Match(input, 839, FOLLOW_839_in_operatorArgTypes1690, PHRASE_FOLLOW_839_in_operatorArgTypes1690); if (failed) return ;

              }
              break;
            case 2 :
              {
              PushFollow(FOLLOW_dataType_in_operatorArgTypes1694);
              dataType();
              EmanateFollowTokens(-1, FOLLOW_dataType_in_operatorArgTypes1694, PHRASE_FOLLOW_dataType_in_operatorArgTypes1694);
              followingStackPointer_--;
              if (failed) return ;

              }
              break;

          }


          }
          break;

      }
    }
    catch (RecognitionException re)
    {
      // Only RecognitionExceptions thrown by Match or the sub-rules reach this block; Recover then
      // resynchronizes the input stream.
      ReportError(re);
      Recover(input, re);
    }
    finally 
    {
    	// The two ifs nest without braces, so the helper is cleared only when both conditions
    	// hold: backtracking is 0 and the mode is SMART_MODE.
    	if (backtracking == 0)
    	if (this.recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.SMART_MODE)
    	{
    	  synpredHelper.Clear(backtracking);
    	}
      
    }
    return ;
  }
  // $ANTLR end "operatorArgTypes"


  // $ANTLR start "commitStatement"
  public void commitStatement()
  {

      // The node is created before the try, so the CloseNode call in finally balances it on every
      // exit, including early returns after a failed Match.
      CreateNode(2, false, VisibilityState.Visible, Array.Empty<int>());

    try 
    {
      {
      // Token 276 is required. It may be followed by one optional token, either 1295 or 1406.
      Match(input, 276, FOLLOW_276_in_commitStatement1712, PHRASE_FOLLOW_276_in_commitStatement1712); if (failed) return ;
      int alt82 = 2;
      int LA82_0 = input.LA(1);

      EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_60, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
      // When the next token is neither 1295 nor 1406, alt82 stays 2 and the switch below does
      // nothing. In SMART_MODE, ConfirmLookAheadTokens(-1, true) is called for that absent case.
      if ( (LA82_0 == 1295 || LA82_0 == 1406) )
      {
        alt82 = 1;
      }
      else if (this.recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.SMART_MODE)
      {
        ConfirmLookAheadTokens(-1, true);
      }
      switch (alt82) 
      {
        case 1 :
          {
          // The next token is consumed through NextToken rather than Match, because the accepted
          // value is a set of two token types.
          if ( input.LA(1) == 1295 || input.LA(1) == 1406 ) 
          {
          	EmanateFollowTokens(1, FOLLOW_set_in_commitStatement1714, PHRASE_FOLLOW_set_in_commitStatement1714);
          	NextToken(CHECK_ARRAY_61);
          	// Both flags are reset after the token from the set is consumed, so later rules do not
          	// see a stale failure state.
          	errorRecovery = false;failed = false;
          }
          else 
          {
            MismatchedSetException mse = new MismatchedSetException(null,input);
            ProcessSyntaxError(mse);
            return ;
          }


          }
          break;

      }


      }
    }
    catch (RecognitionException re)
    {
      ReportError(re);
      Recover(input, re);
    }
    finally 
    {
    	if (backtracking == 0)
    	if (this.recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.SMART_MODE)
    	{
    	  synpredHelper.Clear(backtracking);
    	}
      CloseNode(false);
    }
    return ;
  }
  // $ANTLR end "commitStatement"


  // $ANTLR start "copyStatement"
  public void copyStatement()
  {

      CreateNode(2, false, VisibilityState.Visible, Array.Empty<int>());

    try 
    {
      {
      // Only token 303 is matched against the grammar. Outside backtracking, ConsumeUntil then
      // skips every token up to StatementDelimiter without parsing it; during backtracking, the
      // rule ends right after 303.
      Match(input, 303, FOLLOW_303_in_copyStatement1743, PHRASE_FOLLOW_303_in_copyStatement1743); if (failed) return ;
      if ( backtracking == 0 ) 
      {
      	ConsumeUntil(input, new int[] {StatementDelimiter});
      }

      }
    }
    catch (RecognitionException re)
    {
      ReportError(re);
      Recover(input, re);
    }
    finally 
    {
    	if (backtracking == 0)
    	if (this.recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.SMART_MODE)
    	{
    	  synpredHelper.Clear(backtracking);
    	}
      CloseNode(false);
    }
    return ;
  }
  // $ANTLR end "copyStatement"


  // $ANTLR start "cteQuery"
  public void cteQuery()
  {
    // EditionLimits is cleared before the node is opened and before any sub-rule runs.
    EditionLimits = false;
    CreateNode(2, false, VisibilityState.Visible, Array.Empty<int>());
    if ( backtracking == 0 ) 
    {
    	// TS(1) is read before ctePrefix consumes anything, so it refers to the first token of the
    	// query.
    	Do(262147, TS(1), ScriptScopeType.CommonTableExpression);
    }

    try 
    {
      {
      // ctePrefix must succeed before cteMainStatement is tried. A failure returns at once, and
      // the finally block still closes the node.
      PushFollow(FOLLOW_ctePrefix_in_cteQuery1767);
      ctePrefix();
      EmanateFollowTokens(-1, FOLLOW_ctePrefix_in_cteQuery1767, PHRASE_FOLLOW_ctePrefix_in_cteQuery1767);
      followingStackPointer_--;
      if (failed) return ;
      if ( backtracking == 0 ) 
      {
      	// NL runs only between the prefix and the main statement, and only when not backtracking.
      	NL();
      }
      PushFollow(FOLLOW_cteMainStatement_in_cteQuery1771);
      cteMainStatement();
      EmanateFollowTokens(-1, FOLLOW_cteMainStatement_in_cteQuery1771, PHRASE_FOLLOW_cteMainStatement_in_cteQuery1771);
      followingStackPointer_--;
      if (failed) return ;

      }
    }
    catch (RecognitionException re)
    {
      ReportError(re);
      Recover(input, re);
    }
    finally 
    {
    	if (backtracking == 0)
    	if (this.recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.SMART_MODE)
    	{
    	  synpredHelper.Clear(backtracking);
    	}
      CloseNode(false);
    }
    return ;
  }
  // $ANTLR end "cteQuery"


  // $ANTLR start "ctePrefix"
  public void ctePrefix()
  {
    // recursive_keyword stays null unless the optional token 1068 is present. Its null check
    // controls both the opening scope action and the closing one in finally.
    IToken recursive_keyword = null;
    try 
    {
      {
      // Token 1403 is required at the start of the prefix.
      Match(input, 1403, FOLLOW_1403_in_ctePrefix1787, PHRASE_FOLLOW_1403_in_ctePrefix1787); if (failed) return ;
      int alt88 = 2;
      int LA88_0 = input.LA(1);

      EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_62, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
      // Token 1068 is optional. Any other next token leaves alt88 at 2, so the switch skips it.
      if ( (LA88_0 == 1068) )
      {
        alt88 = 1;
      }
      else if (this.recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.SMART_MODE)
      {
        ConfirmLookAheadTokens(-1, true);
      }
      switch (alt88) 
      {
        case 1 :
          {
          // The token is captured from LT(1) while it is still the next token; Match then consumes
          // it.
          recursive_keyword = (IToken)input.LT(1);
          Match(input, 1068, FOLLOW_1068_in_ctePrefix1793, PHRASE_FOLLOW_1068_in_ctePrefix1793); if (failed) return ;

          }
          break;

      }

      // The recursive scope opens after the optional token and before namedQueries, so every named
      // query is parsed inside it.
      if ( backtracking == 0 
        && null != recursive_keyword
        ) 
      {
      	Do(262150, ScriptScopeType.RecursiveCommonTableExpression);
      }

      PushFollow(FOLLOW_namedQueries_in_ctePrefix1802);
      namedQueries();
      EmanateFollowTokens(-1, FOLLOW_namedQueries_in_ctePrefix1802, PHRASE_FOLLOW_namedQueries_in_ctePrefix1802);
      followingStackPointer_--;
      if (failed) return ;

      }
    }
    catch (RecognitionException re)
    {
      ReportError(re);
      Recover(input, re);
    }
    finally 
    {
    	if (backtracking == 0)
    	if (this.recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.SMART_MODE)
    	{
    	  synpredHelper.Clear(backtracking);
    	}
      // The closing scope action runs when the RECURSIVE keyword was matched at backtracking level
      // zero, so it pairs with the opening action; keep both guards in step if either changes.
      if ( backtracking == 0 && null != recursive_keyword ) 
      {
      	Do(262151, ScriptScopeType.RecursiveCommonTableExpression);
      }

    }
    return ;
  }
  // $ANTLR end "ctePrefix"


  // $ANTLR start "namedQueries"
  public void namedQueries()
  {
    // The formatting call runs without a backtracking guard, so it also runs during speculative
    // parses.
    FormatCommonTableExpressionList();
    try 
    {
      {
      // One namedQuery is required. The loop then accepts one more namedQuery for each token 77
      // that follows.
      PushFollow(FOLLOW_namedQuery_in_namedQueries1824);
      namedQuery();
      EmanateFollowTokens(-1, FOLLOW_namedQuery_in_namedQueries1824, PHRASE_FOLLOW_namedQuery_in_namedQueries1824);
      followingStackPointer_--;
      if (failed) return ;
      bool loop89 = true;
      do 
      {
        // Lookahead is re-read on each pass. Any token other than 77 falls to the default branch
        // and ends the loop. Example: "q1 77 q2" runs namedQuery once before the loop, once inside
        // the loop, and then exits on the next token.
        int alt89 = 2;
        int LA89_0 = input.LA(1);

        EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_63, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
        if ( (LA89_0 == 77) )
        {
          alt89 = 1;
        }
        else if (this.recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.SMART_MODE)
        {
          ConfirmLookAheadTokens(-1, true);
        }
        switch (alt89) 
        {
      	case 1 :
      	    {
      	    if ( backtracking == 0 ) 
      	    {
      	    	// NoNL before the separator and NL after it both run only when not backtracking.
      	    	NoNL();
      	    }
      	    Match(input, 77, FOLLOW_77_in_namedQueries1829, PHRASE_FOLLOW_77_in_namedQueries1829); if (failed) return ;
      	    if ( backtracking == 0 ) 
      	    {
      	    	NL();
      	    }
      	    PushFollow(FOLLOW_namedQuery_in_namedQueries1833);
      	    namedQuery();
      	    EmanateFollowTokens(-1, FOLLOW_namedQuery_in_namedQueries1833, PHRASE_FOLLOW_namedQuery_in_namedQueries1833);
      	    followingStackPointer_--;
      	    if (failed) return ;

      	    }
      	    break;

      	default:
      	    loop89 = false;
      	    break;
        }
      } while (loop89);


      }
    }
    catch (RecognitionException re)
    {
      ReportError(re);
      Recover(input, re);
    }
    finally 
    {
    	if (backtracking == 0)
    	if (this.recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.SMART_MODE)
    	{
    	  synpredHelper.Clear(backtracking);
    	}
      
    }
    return ;
  }
  // $ANTLR end "namedQueries"


  // $ANTLR start "namedQuery"
  public void namedQuery()
  {
    if ( backtracking == 0 ) 
    {
    	// TT(1) and GetTokenSpan(1) are read before the Declaration token is matched, so they
    	// describe the name about to be consumed. The paired Do(262213) runs in finally.
    	Do(262210, TT(1), GetTokenSpan(1));
    }

    // The start call is not guarded by backtracking. EndFormatCommonTableExpression runs only when
    // cteSubQueryFull succeeds and backtracking is 0.
    StartFormatCommonTableExpression();
    try 
    {
      {
      Match(input, Declaration, FOLLOW_Declaration_in_namedQuery1858, PHRASE_FOLLOW_Declaration_in_namedQuery1858); if (failed) return ;
      int alt90 = 2;
      int LA90_0 = input.LA(1);

      EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_64, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
      // A column list is parsed only when the next token is 73; otherwise the rule goes straight
      // on to token 166.
      if ( (LA90_0 == 73) )
      {
        alt90 = 1;
      }
      else if (this.recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.SMART_MODE)
      {
        ConfirmLookAheadTokens(-1, true);
      }
      switch (alt90) 
      {
        case 1 :
          {
          PushFollow(FOLLOW_namedQueryColumns_in_namedQuery1860);
          namedQueryColumns();
          EmanateFollowTokens(-1, FOLLOW_namedQueryColumns_in_namedQuery1860, PHRASE_FOLLOW_namedQueryColumns_in_namedQuery1860);
          followingStackPointer_--;
          if (failed) return ;

          }
          break;

      }

      if ( backtracking == 0 ) 
      {
      	// FormatAsKeywordInCte is called with false just before token 166 is matched and with true
      	// just after, both only when not backtracking.
      	FormatAsKeywordInCte(false);
      }
      Match(input, 166, FOLLOW_166_in_namedQuery1867, PHRASE_FOLLOW_166_in_namedQuery1867); if (failed) return ;
      if ( backtracking == 0 ) 
      {
      	FormatAsKeywordInCte(true);
      }
      PushFollow(FOLLOW_cteSubQueryFull_in_namedQuery1871);
      cteSubQueryFull();
      EmanateFollowTokens(-1, FOLLOW_cteSubQueryFull_in_namedQuery1871, PHRASE_FOLLOW_cteSubQueryFull_in_namedQuery1871);
      followingStackPointer_--;
      if (failed) return ;
      if ( backtracking == 0 ) 
      {
      	EndFormatCommonTableExpression();
      }

      }
    }
    catch (RecognitionException re)
    {
      ReportError(re);
      Recover(input, re);
    }
    finally 
    {
    	if (backtracking == 0)
    	if (this.recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.SMART_MODE)
    	{
    	  synpredHelper.Clear(backtracking);
    	}
      // This runs in finally, so at backtracking 0 it runs on every exit, including returns after
      // a failed Match. That keeps it paired with the Do call at the start of the rule.
      if ( backtracking == 0 ) 
      {
      	Do(262213);
      }

    }
    return ;
  }
  // $ANTLR end "namedQuery"


  // $ANTLR start "namedQueryColumns"
  public void namedQueryColumns()
  {
    // Both calls come before the try and have no backtracking guard. TE(1) is read while the next
    // token is still the opening 73.
    StartFormatCteColumnListBraces();
    Do(131075, CodeContexts.Columns, TE(1));
    try 
    {
      {
      // The expected shape is token 73, the column list, then token 74; a failure at any step
      // returns before the end-formatting call.
      Match(input, 73, FOLLOW_73_in_namedQueryColumns1899, PHRASE_FOLLOW_73_in_namedQueryColumns1899); if (failed) return ;
      PushFollow(FOLLOW_namedQueryColumnList_in_namedQueryColumns1901);
      namedQueryColumnList();
      EmanateFollowTokens(-1, FOLLOW_namedQueryColumnList_in_namedQueryColumns1901, PHRASE_FOLLOW_namedQueryColumnList_in_namedQueryColumns1901);
      followingStackPointer_--;
      if (failed) return ;
      Match(input, 74, FOLLOW_74_in_namedQueryColumns1903, PHRASE_FOLLOW_74_in_namedQueryColumns1903); if (failed) return ;
      if ( backtracking == 0 ) 
      {
      	EndFormatCteColumnListBraces();
      }

      }
    }
    catch (RecognitionException re)
    {
      ReportError(re);
      Recover(input, re);
    }
    finally 
    {
    	if (backtracking == 0)
    	if (this.recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.SMART_MODE)
    	{
    	  synpredHelper.Clear(backtracking);
    	}
      
    }
    return ;
  }
  // $ANTLR end "namedQueryColumns"


  // $ANTLR start "namedQueryColumnList"
  public void namedQueryColumnList()
  {
    // wrapStart is kept and passed to EndFormatCteColumnList in finally, so the end call sees the
    // start's result on every exit path.
    bool wrapStart = StartFormatCteColumnList();
    try 
    {
      {
      PushFollow(FOLLOW_namedQueryColumn_in_namedQueryColumnList1920);
      namedQueryColumn();
      EmanateFollowTokens(-1, FOLLOW_namedQueryColumn_in_namedQueryColumnList1920, PHRASE_FOLLOW_namedQueryColumn_in_namedQueryColumnList1920);
      followingStackPointer_--;
      if (failed) return ;
      // Each pass continues only on token 77. For n columns the loop body runs n - 1 times; with
      // three columns, AddStackItem is called twice.
      bool loop91 = true;
      do 
      {
        int alt91 = 2;
        int LA91_0 = input.LA(1);

        EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_65, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
        if ( (LA91_0 == 77) )
        {
          alt91 = 1;
        }
        else if (this.recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.SMART_MODE)
        {
          ConfirmLookAheadTokens(-1, true);
        }
        switch (alt91) 
        {
      	case 1 :
      	    {
      	    if ( backtracking == 0 ) 
      	    {
      	    	// AddStackItem runs before each separator is matched and only when not
      	    	// backtracking.
      	    	AddStackItem();
      	    }
      	    Match(input, 77, FOLLOW_77_in_namedQueryColumnList1925, PHRASE_FOLLOW_77_in_namedQueryColumnList1925); if (failed) return ;
      	    PushFollow(FOLLOW_namedQueryColumn_in_namedQueryColumnList1927);
      	    namedQueryColumn();
      	    EmanateFollowTokens(-1, FOLLOW_namedQueryColumn_in_namedQueryColumnList1927, PHRASE_FOLLOW_namedQueryColumn_in_namedQueryColumnList1927);
      	    followingStackPointer_--;
      	    if (failed) return ;

      	    }
      	    break;

      	default:
      	    loop91 = false;
      	    break;
        }
      } while (loop91);


      }
    }
    catch (RecognitionException re)
    {
      ReportError(re);
      Recover(input, re);
    }
    finally 
    {
    	if (backtracking == 0)
    	if (this.recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.SMART_MODE)
    	{
    	  synpredHelper.Clear(backtracking);
    	}
      // The end-formatting call runs in finally regardless of backtracking or failure. It receives
      // the start result and this rule method as a delegate.
      EndFormatCteColumnList(wrapStart, namedQueryColumnList);
    }
    return ;
  }
  // $ANTLR end "namedQueryColumnList"


  // $ANTLR start "namedQueryColumn"
  public void namedQueryColumn()
  {
    try 
    {
      {
      // Each column is a single Declaration token.
      Match(input, Declaration, FOLLOW_Declaration_in_namedQueryColumn1951, PHRASE_FOLLOW_Declaration_in_namedQueryColumn1951); if (failed) return ;
      if ( backtracking == 0 ) 
      {
      	// After Match, offset -1 refers to the token just consumed, so TT(-1) and GetTokenSpan(-1)
      	// describe the column name. namedQuery, by contrast, reads offset 1 before matching.
      	// AddAlias runs right after, under the same backtracking guard.
      	Do(262211, TT(-1), GetTokenSpan(-1));
      	AddAlias();
      }

      }
    }
    catch (RecognitionException re)
    {
      ReportError(re);
      Recover(input, re);
    }
    finally 
    {
    	if (backtracking == 0)
    	if (this.recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.SMART_MODE)
    	{
    	  synpredHelper.Clear(backtracking);
    	}
      
    }
    return ;
  }
  // $ANTLR end "namedQueryColumn"

  #endregion rules
}
