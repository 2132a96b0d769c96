/*
 * Parses the parts of a routine declaration that follow its name and parameters: a parameter
 * default value, the return clause (a single type, a table of columns, or a prefixed type), and a
 * run of one or more attributes that includes a language clause. Each rule peeks at tokens with
 * input.LA or CheckIdentifier, consumes them with Match or NextToken, and calls sub-rules between
 * PushFollow and followingStackPointer_-- so the follow stack stays balanced. During backtracking
 * a failed match sets the shared failed flag instead of throwing, and every caller returns at once
 * when it sees the flag. Alongside parsing, the rules open and close indentation, line-break and
 * list-formatting scopes and feed completion data through EmanateFollowTokens, AddStackColumn and
 * AddStackItem. Every rule reports and recovers from a RecognitionException, and its finally block
 * clears synpredHelper when not backtracking and in ConfirmLookAheadTokens recovery mode.
 */
#pragma warning disable  

using Antlr.Runtime;
using Antlr.Runtime.Tree;
using Devart.DbForge;
using Devart.DbForge.SqlComplete;
using Devart.DbForge.LanguageService;

public partial class RedShiftPlParser : Devart.DbForge.LanguageService.PgSql.PgSqlParserBase {	
  /// <summary>
  /// Accepts either token type 96 or 370 and then an expression. On any other first token it
  /// reports a MismatchedSetException and returns without consuming anything. AddStackColumn runs
  /// before the try block, so it runs on the error path as well.
  /// </summary>
  public void parameterDefaultExpression_PlPgSql() // throws RecognitionException [2]
  {   
    Do(131075u, CodeContexts.SpecificDatatype, TE(1));
    AddStackColumn();
    try
    {
      // LA(1) only peeks at the next token type; nothing is consumed until NextToken below.
      int LA501_0 = input.LA(1);
      
      if ( (LA501_0 == 96 || LA501_0 == 370) )
      {
        // The two-token set is matched by hand rather than through Match, so the token is consumed
        // with NextToken and both errorRecovery and failed are reset here to show that the match
        // succeeded.
        EmanateFollowTokens(1,FOLLOW_set_in_parameterDefaultExpression_PlPgSql33434,PHRASE_FOLLOW_set_in_parameterDefaultExpression_PlPgSql33434);	
        NextToken(CHECK_ARRAY_1780);
        errorRecovery=false;failed=false;
      }
      else
      {
          // The exception is built and passed on, never thrown, so the catch block below does not
          // run. The early return also skips the closing Do(131077u) call.
          MismatchedSetException mse = 
            new MismatchedSetException(null, input);
      
          ProcessSyntaxError(mse);
          return ;
      }

      // The pop on followingStackPointer_ comes before the failed check, so the follow stack is
      // balanced again even when expression fails while backtracking.
      PushFollow(FOLLOW_expression_in_parameterDefaultExpression_PlPgSql33442);
      expression();
      EmanateFollowTokens(-1,FOLLOW_expression_in_parameterDefaultExpression_PlPgSql33442,PHRASE_FOLLOW_expression_in_parameterDefaultExpression_PlPgSql33442);	
      followingStackPointer_--;
      // Returning here passes a backtracking failure up to the caller, which checks the same flag.
      if (failed) return ;

      Do(131077u);
    }
    catch (RecognitionException re)
    {
      ReportError(re);
      Recover(input, re);
    }
    finally
    {
      // The finally block runs on every exit, including the early returns inside the try block.
      if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.ConfirmLookAheadTokens)
      {
        synpredHelper.Clear(backtracking);
      }
    }
    return ;
  }
	
  /// <summary>
  /// Matches token type 1120 and then delegates to returnsType. BeginIndent is called before the
  /// try block, but EndIndent is reached only when both steps succeed and the parser is not
  /// backtracking. A failed match or a caught exception leaves the method before EndIndent.
  /// </summary>
  public void returnsClause_PlPgSql() // throws RecognitionException [2]
  {   
    NL("ProcedureFunction_Returns_LineBreakBeforeReturns");
    BeginIndent("ProcedureFunction_Returns_IndentReturns");
    try
    {
      // Match consumes the token when it has the expected type; while backtracking a mismatch sets
      // failed, and the same-line check returns before returnsType is tried.
      Match(input,1120,FOLLOW_1120_in_returnsClause_PlPgSql33465,PHRASE_FOLLOW_1120_in_returnsClause_PlPgSql33465); if (failed) return ;
      	
      PushFollow(FOLLOW_returnsType_in_returnsClause_PlPgSql33467);
      returnsType();
      EmanateFollowTokens(-1,FOLLOW_returnsType_in_returnsClause_PlPgSql33467,PHRASE_FOLLOW_returnsType_in_returnsClause_PlPgSql33467);	
      followingStackPointer_--;
      if (failed) return ;

      // Indentation changes are skipped during backtracking because a speculative parse may be
      // rolled back.
      if (backtracking == 0)
          EndIndent("ProcedureFunction_Returns_IndentReturns");
    }
    catch (RecognitionException re)
    {
      ReportError(re);
      Recover(input, re);
    }
    finally
    {
      if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.ConfirmLookAheadTokens)
      {
        synpredHelper.Clear(backtracking);
      }
    }
    return ;
  }
  	
  /// <summary>
  /// Chooses one of three return forms from the value CheckIdentifier gives for the next token. Any
  /// value in the long case list goes to routineParameterType, 1249 goes to returnsTable, and 1172
  /// means that token followed by routineParameterType. For example, a value of 1249 sets alt509 to
  /// 2, and returnsTable then matches token 1249 itself. Any other value reports a
  /// NoViableAltException and returns without consuming input.
  /// </summary>
  public void returnsType_PlPgSql() // throws RecognitionException [2]
  {   
    try
    {
      // The starting value 3 is always overwritten by the first switch, or the method returns
      // before alt509 is read.
      int alt509 = 3;
      // The candidate arrays are passed only when suppressEmanateTokens is false; otherwise nulls
      // are passed in their place.
      EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1781, true, suppressEmanateTokens ? null : PHRASE_ARRAY_640);
      // The decision uses the value CheckIdentifier returns for lookahead position 1 rather than
      // the raw token type, so the case labels are compared against that value.
      switch ( CheckIdentifier(1, CHECK_ARRAY_1782, CHECK_ARRAY_1783) )
      {
      case 15:
      case 120:
      case 122:
      case 146:
      case 147:
      case 148:
      case 149:
      case 150:
      case 202:
      case 203:
      case 206:
      case 210:
      case 213:
      case 215:
      case 216:
      case 226:
      case 249:
      case 251:
      case 259:
      case 260:
      case 318:
      case 348:
      case 351:
      case 367:
      case 404:
      case 443:
      case 470:
      case 501:
      case 502:
      case 503:
      case 542:
      case 584:
      case 588:
      case 609:
      case 610:
      case 611:
      case 612:
      case 613:
      case 614:
      case 615:
      case 616:
      case 623:
      case 696:
      case 713:
      case 738:
      case 755:
      case 775:
      case 778:
      case 779:
      case 805:
      case 817:
      case 819:
      case 821:
      case 863:
      case 866:
      case 874:
      case 876:
      case 880:
      case 912:
      case 965:
      case 1018:
      case 1020:
      case 1065:
      case 1067:
      case 1070:
      case 1074:
      case 1075:
      case 1076:
      case 1081:
      case 1082:
      case 1083:
      case 1084:
      case 1085:
      case 1096:
      case 1097:
      case 1100:
      case 1160:
      case 1187:
      case 1188:
      case 1189:
      case 1263:
      case 1267:
      case 1268:
      case 1270:
      case 1271:
      case 1272:
      case 1277:
      case 1322:
      case 1323:
      case 1324:
      case 1325:
      case 1326:
      case 1331:
      case 1374:
      case 1382:
      case 1383:
      case 1391:
      case 1410:
      case 1414:
          {
          alt509 = 1;
          }
          break;
      case 1249:
          {
          alt509 = 2;
          }
          break;
      case 1172:
          {
          alt509 = 3;
          }
          break;
          default:
            // No alternative fits. Lookahead is confirmed as not matched before the error is
            // processed, and the method returns with no exception thrown.
            NoViableAltException nvae = new NoViableAltException("", 1156, 0, input);
      
            ConfirmLookAheadTokens(-1, false);
            ProcessSyntaxError(nvae);
            
            return ;
      }
      
      // Second stage: the chosen alternative is carried out, with each sub-rule call wrapped in
      // the follow-stack push and pop.
      switch (alt509) 
      	{
      	    case 1 :
      	        {
      	        	PushFollow(FOLLOW_routineParameterType_in_returnsType_PlPgSql33478);
      	        	routineParameterType();
      	        	EmanateFollowTokens(-1,FOLLOW_routineParameterType_in_returnsType_PlPgSql33478,PHRASE_FOLLOW_routineParameterType_in_returnsType_PlPgSql33478);	
      	        	followingStackPointer_--;
      	        	if (failed) return ;
      	        }
      	        break;
      	    case 2 :
      	        {
      	        	PushFollow(FOLLOW_returnsTable_in_returnsType_PlPgSql33483);
      	        	returnsTable();
      	        	EmanateFollowTokens(-1,FOLLOW_returnsTable_in_returnsType_PlPgSql33483,PHRASE_FOLLOW_returnsTable_in_returnsType_PlPgSql33483);	
      	        	followingStackPointer_--;
      	        	if (failed) return ;
      	        }
      	        break;
      	    case 3 :
      	        {
      	          	// This is the only alternative that consumes a token of its own before the
      	          	// type; its token type is the same value that chose this case.
      	          	Match(input,1172,FOLLOW_1172_in_returnsType_PlPgSql33488,PHRASE_FOLLOW_1172_in_returnsType_PlPgSql33488); if (failed) return ;
      	          	
      	          	PushFollow(FOLLOW_routineParameterType_in_returnsType_PlPgSql33490);
      	          	routineParameterType();
      	          	EmanateFollowTokens(-1,FOLLOW_routineParameterType_in_returnsType_PlPgSql33490,PHRASE_FOLLOW_routineParameterType_in_returnsType_PlPgSql33490);	
      	          	followingStackPointer_--;
      	          	if (failed) return ;
      	        }
      	        break;
      	}
    }
    catch (RecognitionException re)
    {
      ReportError(re);
      Recover(input, re);
    }
    finally
    {
      if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.ConfirmLookAheadTokens)
      {
        synpredHelper.Clear(backtracking);
      }
    }
    return ;
  }
	
  /// <summary>
  /// Matches token type 1249 and then a table definition, inside a line break and an indentation
  /// scope. As in returnsClause, EndIndent is reached only when the whole rule succeeds outside
  /// backtracking.
  /// </summary>
  public void returnsTable_PlPgSql() // throws RecognitionException [2]
  {   
    NL("ProcedureFunction_Returns_LineBreakBeforeTableDefinition");
    BeginIndent("ProcedureFunction_Returns_IndentTableDefinition");
    try
    {
      Match(input,1249,FOLLOW_1249_in_returnsTable_PlPgSql33513,PHRASE_FOLLOW_1249_in_returnsTable_PlPgSql33513); if (failed) return ;
      	
      PushFollow(FOLLOW_returnsTableDefinition_in_returnsTable_PlPgSql33515);
      returnsTableDefinition();
      EmanateFollowTokens(-1,FOLLOW_returnsTableDefinition_in_returnsTable_PlPgSql33515,PHRASE_FOLLOW_returnsTableDefinition_in_returnsTable_PlPgSql33515);	
      followingStackPointer_--;
      if (failed) return ;

      if (backtracking == 0)
          EndIndent("ProcedureFunction_Returns_IndentTableDefinition");
    }
    catch (RecognitionException re)
    {
      ReportError(re);
      Recover(input, re);
    }
    finally
    {
      if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.ConfirmLookAheadTokens)
      {
        synpredHelper.Clear(backtracking);
      }
    }
    return ;
  }
	
  /// <summary>
  /// Parses token 73, then a column list, then token 74. StartFormatReturnsTable is called before
  /// parsing begins, and EndFormatReturnsTable only after the closing token has matched and only
  /// when not backtracking. A failure anywhere in between returns before the end call.
  /// </summary>
  public void returnsTableDefinition_PlPgSql() // throws RecognitionException [2]
  {   
    StartFormatReturnsTable();
    try
    {
      Match(input,73,FOLLOW_73_in_returnsTableDefinition_PlPgSql33538,PHRASE_FOLLOW_73_in_returnsTableDefinition_PlPgSql33538); if (failed) return ;
      	
      PushFollow(FOLLOW_returnsTableColumns_in_returnsTableDefinition_PlPgSql33540);
      returnsTableColumns();
      EmanateFollowTokens(-1,FOLLOW_returnsTableColumns_in_returnsTableDefinition_PlPgSql33540,PHRASE_FOLLOW_returnsTableColumns_in_returnsTableDefinition_PlPgSql33540);	
      followingStackPointer_--;
      if (failed) return ;

      // The closing token is required. If returnsTableColumns stops early, this Match fails when
      // the next token is not 74.
      Match(input,74,FOLLOW_74_in_returnsTableDefinition_PlPgSql33542,PHRASE_FOLLOW_74_in_returnsTableDefinition_PlPgSql33542); if (failed) return ;

      if (backtracking == 0)
          EndFormatReturnsTable();
    }
    catch (RecognitionException re)
    {
      ReportError(re);
      Recover(input, re);
    }
    finally
    {
      if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.ConfirmLookAheadTokens)
      {
        synpredHelper.Clear(backtracking);
      }
    }
    return ;
  }
	
  /// <summary>
  /// Parses one column and then any number of further columns, each introduced by token 77. For the
  /// input column, 77, column, 77, column: the first call parses one column, the loop runs twice,
  /// and on the third pass the lookahead is not 77, so the loop breaks. The flag from
  /// StartFormatReturnsColumnList is handed to EndFormatReturnsColumnList in the finally block, so
  /// the end call runs on every exit path, failures included.
  /// </summary>
  public void returnsTableColumns_PlPgSql() // throws RecognitionException [2]
  {   
    bool listFormattingStarted = StartFormatReturnsColumnList(); 
    try
    {
      PushFollow(FOLLOW_returnsColumn_in_returnsTableColumns_PlPgSql33559);
      returnsColumn();
      EmanateFollowTokens(-1,FOLLOW_returnsColumn_in_returnsTableColumns_PlPgSql33559,PHRASE_FOLLOW_returnsColumn_in_returnsTableColumns_PlPgSql33559);	
      followingStackPointer_--;
      if (failed) return ;

      // The loop ends only through the break on a lookahead other than 77, or through a failed
      // return.
      do 
      {
          int alt511 = 2;
          int LA511_0 = input.LA(1);
          // The follow-token report runs on every pass, before the lookahead is tested, including
          // the pass that ends the loop.
          EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1784, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
          
          if ( (LA511_0 == 77) )
          {
              alt511 = 1;
          }
          else if (recoveryMode == SyntaxErrorRecoveryMode.ConfirmLookAheadTokens)
              ConfirmLookAheadTokens(-1, true);

          // When the loop is about to stop and recovery mode is ConfirmLookAheadTokens, lookahead
          // has already been confirmed in the branch above.
          if (alt511 != 1)
              break;

          // AddStackItem is called before the separator is consumed and only outside backtracking,
          // once for every column after the first.
          if (backtracking == 0)
              AddStackItem();
          Match(input,77,FOLLOW_77_in_returnsTableColumns_PlPgSql33564,PHRASE_FOLLOW_77_in_returnsTableColumns_PlPgSql33564); if (failed) return ;

          PushFollow(FOLLOW_returnsColumn_in_returnsTableColumns_PlPgSql33566);
          returnsColumn();
          EmanateFollowTokens(-1,FOLLOW_returnsColumn_in_returnsTableColumns_PlPgSql33566,PHRASE_FOLLOW_returnsColumn_in_returnsTableColumns_PlPgSql33566);	
          followingStackPointer_--;
          if (failed) return ;
      } while (true);
    }
    catch (RecognitionException re)
    {
      ReportError(re);
      Recover(input, re);
    }
    finally
    {
      if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.ConfirmLookAheadTokens)
      {
        synpredHelper.Clear(backtracking);
      }
      // This is placed in finally so a list-formatting scope opened at entry is closed even after
      // an early return or a caught exception.
      EndFormatReturnsColumnList(listFormattingStarted, returnsTableColumns);
    }
    return ;
  }
	
  /// <summary>
  /// Matches a Declaration token, registers a stack column, and then parses a dataType.
  /// </summary>
  public void returnsColumn_PlPgSql() // throws RecognitionException [2]
  {   
    try
    {
      Match(input,Declaration,FOLLOW_Declaration_in_returnsColumn_PlPgSql33584,PHRASE_FOLLOW_Declaration_in_returnsColumn_PlPgSql33584); if (failed) return ;
      	
      // AddStackColumn is called only outside backtracking and only after the Declaration token
      // has matched, so a failed match adds nothing.
      if (backtracking == 0)
          AddStackColumn();
              
      PushFollow(FOLLOW_dataType_in_returnsColumn_PlPgSql33588);
      dataType();
      EmanateFollowTokens(-1,FOLLOW_dataType_in_returnsColumn_PlPgSql33588,PHRASE_FOLLOW_dataType_in_returnsColumn_PlPgSql33588);	
      followingStackPointer_--;
      if (failed) return ;
    }
    catch (RecognitionException re)
    {
      ReportError(re);
      Recover(input, re);
    }
    finally
    {
      if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.ConfirmLookAheadTokens)
      {
        synpredHelper.Clear(backtracking);
      }
    }
    return ;
  }
	
  /// <summary>
  /// Parses one or more attributes. cnt521 counts how many have been parsed. The loop's 18 token
  /// types are exactly the union of the types functionAttribute dispatches on, so the default
  /// branch of functionAttribute cannot be reached from this loop. For example, with two attributes
  /// followed by some other token, cnt521 reaches 2 and the third pass breaks.
  /// </summary>
  public void functionAttributes_PlPgSql() // throws RecognitionException [2]
  {   
    BeginIndent("Routine_Attribute_IndentAttributes");
    try
    {
      int cnt521 = 0;
      while (true) 
      {
          int alt521 = 2;
          int LA521_0 = input.LA(1);
          // The follow-token report is made on each pass before the lookahead is classified.
          EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1785, true, suppressEmanateTokens ? null : PHRASE_ARRAY_641);
          
          switch (LA521_0)
          {
          case 166:
          case 231:
          case 306:
          case 458:
          case 572:
          case 737:
          case 748:
          case 845:
          case 904:
          case 1120:
          case 1134:
          case 1153:
          case 1167:
          case 1207:
          case 1222:
          case 1300:
          case 1392:
          case 1400:
              alt521 = 1;
              break;
          default:
              // A token outside the set ends the repetition; in confirmation mode the lookahead is
              // confirmed before the exit decision below.
              if (recoveryMode == SyntaxErrorRecoveryMode.ConfirmLookAheadTokens)
                  ConfirmLookAheadTokens(-1, true);
              break;
          }

          if (alt521 == 1)
          {
              PushFollow(FOLLOW_functionAttribute_in_functionAttributes_PlPgSql33611);
              functionAttribute();
              EmanateFollowTokens(-1,FOLLOW_functionAttribute_in_functionAttributes_PlPgSql33611,PHRASE_FOLLOW_functionAttribute_in_functionAttributes_PlPgSql33611);	
              followingStackPointer_--;
              if (failed) return ;
          }
          else
          {
              // At least one attribute is required. After one or more, a non-attribute token
              // simply ends the loop.
              if ( cnt521 >= 1 ) break;
              
              // With no attribute while backtracking, the rule fails quietly through the flag and
              // no error is reported.
              if (backtracking > 0) {failed = true; return ;}
              // With no attribute outside backtracking, an EarlyExitException is processed, not
              // thrown, and the method returns before EndIndent.
              EarlyExitException eee =
                  new EarlyExitException(1158, input);
              ProcessSyntaxError(eee);
      
              return ;
          }
          cnt521++;
      }

      // EndIndent is reached only after the loop breaks normally and the parser is not
      // backtracking.
      if (backtracking == 0)
          EndIndent("Routine_Attribute_IndentAttributes");
    }
    catch (RecognitionException re)
    {
      ReportError(re);
      Recover(input, re);
    }
    finally
    {
      if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.ConfirmLookAheadTokens)
      {
        synpredHelper.Clear(backtracking);
      }
    }
    return ;
  }
	
  /// <summary>
  /// Dispatches on the raw next token type into five alternatives: a set of 14 types goes to
  /// functionAttributeBase, 737 to codeBlockLanguage, 1300 to a transform list, 1400 to a single
  /// token, and 166 to a routineBody. Any other token reports a NoViableAltException without
  /// consuming input.
  /// </summary>
  public void functionAttribute_PlPgSql() // throws RecognitionException [2]
  {   
    NL("Routine_Attribute_LineBreakBefore");
    try
    {
      // The starting value 5 is always replaced by the first switch unless the default branch
      // returns.
      int alt522 = 5;
      EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1786, true, suppressEmanateTokens ? null : PHRASE_ARRAY_642);
      switch ( input.LA(1) )
      {
      case 231:
      case 306:
      case 458:
      case 572:
      case 748:
      case 845:
      case 904:
      case 1120:
      case 1134:
      case 1153:
      case 1167:
      case 1207:
      case 1222:
      case 1392:
          {
          alt522 = 1;
          }
          break;
      case 737:
          {
          alt522 = 2;
          }
          break;
      case 1300:
          {
          alt522 = 3;
          }
          break;
      case 1400:
          {
          alt522 = 4;
          }
          break;
      case 166:
          {
          alt522 = 5;
          }
          break;
          default:
            NoViableAltException nvae = new NoViableAltException("", 1160, 0, input);
      
            ConfirmLookAheadTokens(-1, false);
            ProcessSyntaxError(nvae);
            
            return ;
      }
      
      // Each alternative consumes its own leading token again through Match or through the
      // sub-rule, so the first switch only looks ahead.
      switch (alt522) 
      	{
      	    case 1 :
      	        {
      	        	PushFollow(FOLLOW_functionAttributeBase_in_functionAttribute_PlPgSql33629);
      	        	functionAttributeBase();
      	        	EmanateFollowTokens(-1,FOLLOW_functionAttributeBase_in_functionAttribute_PlPgSql33629,PHRASE_FOLLOW_functionAttributeBase_in_functionAttribute_PlPgSql33629);	
      	        	followingStackPointer_--;
      	        	if (failed) return ;
      	        }
      	        break;
      	    case 2 :
      	        {
      	        	PushFollow(FOLLOW_codeBlockLanguage_in_functionAttribute_PlPgSql33634);
      	        	codeBlockLanguage();
      	        	EmanateFollowTokens(-1,FOLLOW_codeBlockLanguage_in_functionAttribute_PlPgSql33634,PHRASE_FOLLOW_codeBlockLanguage_in_functionAttribute_PlPgSql33634);	
      	        	followingStackPointer_--;
      	        	if (failed) return ;
      	        }
      	        break;
      	    case 3 :
      	        {
      	          	// Token 1300 is followed by one transformType and then zero or more pairs of
      	          	// token 77 and transformType, so at least one transformType is required.
      	          	Match(input,1300,FOLLOW_1300_in_functionAttribute_PlPgSql33639,PHRASE_FOLLOW_1300_in_functionAttribute_PlPgSql33639); if (failed) return ;
      	          	
      	          	PushFollow(FOLLOW_transformType_in_functionAttribute_PlPgSql33641);
      	          	transformType();
      	          	EmanateFollowTokens(-1,FOLLOW_transformType_in_functionAttribute_PlPgSql33641,PHRASE_FOLLOW_transformType_in_functionAttribute_PlPgSql33641);	
      	          	followingStackPointer_--;
      	          	if (failed) return ;

      	          	// The loop exits through the break when the lookahead is not 77, or through a
      	          	// failed return; confirmation mode confirms the lookahead before the break.
      	          	do 
      	          	{
      	          	    int alt523 = 2;
      	          	    int LA523_0 = input.LA(1);
      	          	    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1787, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
      	          	    
      	          	    if ( (LA523_0 == 77) )
      	          	    {
      	          	        alt523 = 1;
      	          	    }
      	          	    else if (recoveryMode == SyntaxErrorRecoveryMode.ConfirmLookAheadTokens)
      	          	        ConfirmLookAheadTokens(-1, true);

      	          	    if (alt523 != 1)
      	          	        break;

      	          	    Match(input,77,FOLLOW_77_in_functionAttribute_PlPgSql33644,PHRASE_FOLLOW_77_in_functionAttribute_PlPgSql33644); if (failed) return ;
      	          	    
      	          	    PushFollow(FOLLOW_transformType_in_functionAttribute_PlPgSql33646);
      	          	    transformType();
      	          	    EmanateFollowTokens(-1,FOLLOW_transformType_in_functionAttribute_PlPgSql33646,PHRASE_FOLLOW_transformType_in_functionAttribute_PlPgSql33646);	
      	          	    followingStackPointer_--;
      	          	    if (failed) return ;
      	          	} while (true);
      	        }
      	        break;
      	    case 4 :
      	        {
      	          	// This alternative consumes one token and nothing else.
      	          	Match(input,1400,FOLLOW_1400_in_functionAttribute_PlPgSql33653,PHRASE_FOLLOW_1400_in_functionAttribute_PlPgSql33653); if (failed) return ;
      	        }
      	        break;
      	    case 5 :
      	        {
      	          	// Token 166 is followed by a routineBody.
      	          	Match(input,166,FOLLOW_166_in_functionAttribute_PlPgSql33658,PHRASE_FOLLOW_166_in_functionAttribute_PlPgSql33658); if (failed) return ;
      	          	
      	          	PushFollow(FOLLOW_routineBody_in_functionAttribute_PlPgSql33660);
      	          	routineBody();
      	          	EmanateFollowTokens(-1,FOLLOW_routineBody_in_functionAttribute_PlPgSql33660,PHRASE_FOLLOW_routineBody_in_functionAttribute_PlPgSql33660);	
      	          	followingStackPointer_--;
      	          	if (failed) return ;
      	        }
      	        break;
      	}
    }
    catch (RecognitionException re)
    {
      ReportError(re);
      Recover(input, re);
    }
    finally
    {
      if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.ConfirmLookAheadTokens)
      {
        synpredHelper.Clear(backtracking);
      }
    }
    return ;
  }
	
  /// <summary>
  /// Matches token type 737 and then the language name. The method is reached from
  /// functionAttribute when the lookahead is 737, and Match checks that token again here. The
  /// closing Do(131077u) call is reached only when both steps succeed.
  /// </summary>
  public void codeBlockLanguage_PlPgSql() // throws RecognitionException [2]
  {   
    Do(131075u, CodeContexts.Function, TE(1));
    try
    {
      Match(input,737,FOLLOW_737_in_codeBlockLanguage_PlPgSql33683,PHRASE_FOLLOW_737_in_codeBlockLanguage_PlPgSql33683); if (failed) return ;
      	
      PushFollow(FOLLOW_codeBlockLanguages_in_codeBlockLanguage_PlPgSql33685);
      codeBlockLanguages();
      EmanateFollowTokens(-1,FOLLOW_codeBlockLanguages_in_codeBlockLanguage_PlPgSql33685,PHRASE_FOLLOW_codeBlockLanguages_in_codeBlockLanguage_PlPgSql33685);	
      followingStackPointer_--;
      if (failed) return ;

      Do(131077u);
    }
    catch (RecognitionException re)
    {
      ReportError(re);
      Recover(input, re);
    }
    finally
    {
      if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.ConfirmLookAheadTokens)
      {
        synpredHelper.Clear(backtracking);
      }
    }
    return ;
  }
	
  /// <summary>
  /// Picks one of nine ways to read the language name from the value CheckIdentifier returns. Seven
  /// specific values are each matched as a single token of that type, 15 is matched as an
  /// Identifier token, and 17 or 19 go to stringConstant. Any other value reports a
  /// NoViableAltException with no input consumed.
  /// </summary>
  public void codeBlockLanguages_PlPgSql() // throws RecognitionException [2]
  {   
    try
    {
      // The starting value 9 is always replaced by the first switch unless the default branch
      // returns.
      int alt524 = 9;
      EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1788, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
      switch ( CheckIdentifier(1, CHECK_ARRAY_1789, CHECK_ARRAY_1790) )
      {
      case 1196:
          {
          alt524 = 1;
          }
          break;
      case 228:
          {
          alt524 = 2;
          }
          break;
      case 619:
          {
          alt524 = 3;
          }
          break;
      case 1014:
          {
          alt524 = 4;
          }
          break;
      case 1017:
          {
          alt524 = 5;
          }
          break;
      case 1013:
          {
          alt524 = 6;
          }
          break;
      case 1016:
          {
          alt524 = 7;
          }
          break;
      case 15:
          {
          alt524 = 8;
          }
          break;
      case 17:
      case 19:
          {
          alt524 = 9;
          }
          break;
          default:
            NoViableAltException nvae = new NoViableAltException("", 1161, 0, input);
      
            ConfirmLookAheadTokens(-1, false);
            ProcessSyntaxError(nvae);
            
            return ;
      }
      
      switch (alt524) 
      	{
      	    case 1 :
      	        {
      	        	Match(input,1196,FOLLOW_1196_in_codeBlockLanguages_PlPgSql33696,PHRASE_FOLLOW_1196_in_codeBlockLanguages_PlPgSql33696); if (failed) return ;
      	        }
      	        break;
      	    case 2 :
      	        {
      	        	Match(input,228,FOLLOW_228_in_codeBlockLanguages_PlPgSql33701,PHRASE_FOLLOW_228_in_codeBlockLanguages_PlPgSql33701); if (failed) return ;
      	        }
      	        break;
      	    case 3 :
      	        {
      	        	Match(input,619,FOLLOW_619_in_codeBlockLanguages_PlPgSql33706,PHRASE_FOLLOW_619_in_codeBlockLanguages_PlPgSql33706); if (failed) return ;
      	        }
      	        break;
      	    case 4 :
      	        {
      	        	Match(input,1014,FOLLOW_1014_in_codeBlockLanguages_PlPgSql33711,PHRASE_FOLLOW_1014_in_codeBlockLanguages_PlPgSql33711); if (failed) return ;
      	        }
      	        break;
      	    case 5 :
      	        {
      	        	Match(input,1017,FOLLOW_1017_in_codeBlockLanguages_PlPgSql33716,PHRASE_FOLLOW_1017_in_codeBlockLanguages_PlPgSql33716); if (failed) return ;
      	        }
      	        break;
      	    case 6 :
      	        {
      	        	Match(input,1013,FOLLOW_1013_in_codeBlockLanguages_PlPgSql33721,PHRASE_FOLLOW_1013_in_codeBlockLanguages_PlPgSql33721); if (failed) return ;
      	        }
      	        break;
      	    case 7 :
      	        {
      	        	Match(input,1016,FOLLOW_1016_in_codeBlockLanguages_PlPgSql33726,PHRASE_FOLLOW_1016_in_codeBlockLanguages_PlPgSql33726); if (failed) return ;
      	        }
      	        break;
      	    case 8 :
      	        {
      	        	// A CheckIdentifier value of 15 leads to a Match against the Identifier token
      	        	// type, not against 15.
      	        	Match(input,Identifier,FOLLOW_Identifier_in_codeBlockLanguages_PlPgSql33731,PHRASE_FOLLOW_Identifier_in_codeBlockLanguages_PlPgSql33731); if (failed) return ;
      	        }
      	        break;
      	    case 9 :
      	        {
      	        	// Both values 17 and 19 go to the same sub-rule, which does its own matching
      	        	// of the constant.
      	        	PushFollow(FOLLOW_stringConstant_in_codeBlockLanguages_PlPgSql33736);
      	        	stringConstant();
      	        	EmanateFollowTokens(-1,FOLLOW_stringConstant_in_codeBlockLanguages_PlPgSql33736,PHRASE_FOLLOW_stringConstant_in_codeBlockLanguages_PlPgSql33736);	
      	        	followingStackPointer_--;
      	        	if (failed) return ;
      	        }
      	        break;
      	}
    }
    catch (RecognitionException re)
    {
      ReportError(re);
      Recover(input, re);
    }
    finally
    {
      // Same cleanup as in every rule: the synpred helper is cleared only at the top level,
      // outside backtracking, and only in ConfirmLookAheadTokens mode.
      if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.ConfirmLookAheadTokens)
      {
        synpredHelper.Clear(backtracking);
      }
    }
    return ;
  }
} // end class RedShiftPlParser
