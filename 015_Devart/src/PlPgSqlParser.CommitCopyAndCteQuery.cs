/*
 * Parses a handful of PL/pgSQL constructs: operator argument type pairs, a COMMIT-style statement,
 * a COPY-style statement that is skipped to the statement delimiter, and common table expressions.
 * The CTE rules form a chain: cteQuery, then ctePrefix, namedQueries, namedQuery,
 * namedQueryColumns, namedQueryColumnList and namedQueryColumn. Every rule shares the parser
 * fields backtracking, failed, followingStackPointer_, recoveryMode and synpredHelper. Side
 * effects such as Do calls and most formatting steps run only when backtracking is zero. Each rule
 * catches RecognitionException, reports it and recovers, and clears synpredHelper in its finally
 * block.
 */
using System;

using Antlr.Runtime;

using Devart.DbForge;
using Devart.DbForge.DeclarationRepository;
using Devart.DbForge.SqlComplete;

using Devart.DbForge.LanguageService.PgSql;

public partial class PlPgSqlParser : PgSqlParserBase 
{
    /// <summary>
    /// Accepts two forms. The first is token 839, token 77, then a data type. The second is a data
    /// type, token 77, then either token 839 or a data type. For example, the input [839, 77, T],
    /// where T starts a data type, takes alternative 1. The input [T, 77, 839] takes alternative 2,
    /// then alternative 1 of the inner decision.
    /// </summary>
    public void operatorArgTypes()
    {
        try
        {
            // Alternative 2 is the default. It becomes 1 only when the next token type is exactly
            // 839.
            int alt96 = 2;
            int LA96_0 = input.LA(1);
            // The check and phrase arrays are passed only when suppressEmanateTokens is false;
            // otherwise null goes in for both.
            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_134, true, suppressEmanateTokens ? null : PHRASE_ARRAY_52);
            if (LA96_0 == 839)
            {
                alt96 = 1;
            }
            else
            {
                // The next token starts a data type if it equals what MetaIdentifier returns for
                // lookahead 1, or if it is Parameter. Only when neither holds is the fixed list
                // below consulted.
                bool isDataType = LA96_0 == MetaIdentifier(1, CHECK_ARRAY_135) || LA96_0 == Parameter;
                if (!isDataType)
                {
                    // These token types are the rest of the accepted data-type starts. The same
                    // list appears in the second-argument check, so both copies must be edited
                    // together.
                    switch (LA96_0)
                    {
                        case 120: case 122:
                        case 146: case 147: case 148: case 149: case 150:
                        case 202: case 203: case 206: case 210: case 213: case 215: case 216:
                        case 226: case 249: case 251: case 259: case 260:
                        case 318: case 348: case 351: case 367: case 404: case 443: case 470:
                        case 501: case 502: case 503: case 542: case 584: case 588:
                        case 609: case 610: case 611: case 612: case 613: case 614: case 615: case 616:
                        case 623: case 696: case 713: case 738: case 755: case 775: case 778: case 779:
                        case 805: case 817: case 819: case 821: case 863: case 866: case 874: case 876: case 880:
                        case 912: case 965: case 1018: case 1020: case 1065: case 1067: case 1070:
                        case 1074: case 1075: case 1076:
                        case 1081: case 1082: case 1083: case 1084: case 1085:
                        case 1096: case 1097: case 1100: case 1160:
                        case 1187: case 1188: case 1189:
                        case 1263: case 1267: case 1268: case 1270: case 1271: case 1272: case 1277:
                        case 1322: case 1323: case 1324: case 1325: case 1326:
                        case 1331: case 1374: case 1382: case 1383: case 1391: case 1410: case 1414:
                            isDataType = true;
                            break;
                    }
                }
                // No alternative fits. The error is passed to ProcessSyntaxError and the method
                // returns without throwing, so the catch block is skipped but the finally block
                // still runs.
                if (!isDataType)
                {
                    NoViableAltException nvae =
                        new NoViableAltException("", 95, 0, input);
                    // The lookahead tokens are confirmed with false before the error for decision
                    // 95 is processed.
                    ConfirmLookAheadTokens(-1, false);
                    ProcessSyntaxError(nvae);
                    return;
                }
            }
            switch (alt96) 
            {
                case 1:
                    // Token 839 is allowed first only when a data type follows it; the second form
                    // needs a data type before token 77.
                    Match(input,839,FOLLOW_839_in_operatorArgTypes4633, PHRASE_FOLLOW_839_in_operatorArgTypes4633); if (failed) return ;

                    Match(input,77,FOLLOW_77_in_operatorArgTypes4635, PHRASE_FOLLOW_77_in_operatorArgTypes4635); if (failed) return ;

                    // PushFollow and the followingStackPointer_ decrement bracket every sub-rule
                    // call. The pop comes before the failed check, so the follow stack stays
                    // balanced when the sub-rule fails.
                    PushFollow(FOLLOW_dataType_in_operatorArgTypes4637);
                    dataType();
                    EmanateFollowTokens(-1, FOLLOW_dataType_in_operatorArgTypes4637, PHRASE_FOLLOW_dataType_in_operatorArgTypes4637);

                    followingStackPointer_--;
                    if (failed) return ;

                    break;
                case 2:
                    PushFollow(FOLLOW_dataType_in_operatorArgTypes4642);
                    dataType();
                    EmanateFollowTokens(-1, FOLLOW_dataType_in_operatorArgTypes4642, PHRASE_FOLLOW_dataType_in_operatorArgTypes4642);

                    followingStackPointer_--;
                    if (failed) return ;


                    // In the second form token 77 is required after the first type, so this form
                    // always has exactly two arguments.
                    Match(input,77,FOLLOW_77_in_operatorArgTypes4644, PHRASE_FOLLOW_77_in_operatorArgTypes4644); if (failed) return ;

                    // The second argument uses the same decision logic as the first. Here, though,
                    // token 839 is matched on its own, with no data type after it.
                    int alt97 = 2;
                    int LA97_0 = input.LA(1);
                    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_136, true, suppressEmanateTokens ? null : PHRASE_ARRAY_53);
                    if (LA97_0 == 839)
                    {
                        alt97 = 1;
                    }
                    else
                    {
                        bool isDataType = LA97_0 == MetaIdentifier(1, CHECK_ARRAY_137) || LA97_0 == Parameter;
                        if (!isDataType)
                        {
                            switch (LA97_0)
                            {
                                case 120: case 122:
                                case 146: case 147: case 148: case 149: case 150:
                                case 202: case 203: case 206: case 210: case 213: case 215: case 216:
                                case 226: case 249: case 251: case 259: case 260:
                                case 318: case 348: case 351: case 367: case 404: case 443: case 470:
                                case 501: case 502: case 503: case 542: case 584: case 588:
                                case 609: case 610: case 611: case 612: case 613: case 614: case 615: case 616:
                                case 623: case 696: case 713: case 738: case 755: case 775: case 778: case 779:
                                case 805: case 817: case 819: case 821: case 863: case 866: case 874: case 876: case 880:
                                case 912: case 965: case 1018: case 1020: case 1065: case 1067: case 1070:
                                case 1074: case 1075: case 1076:
                                case 1081: case 1082: case 1083: case 1084: case 1085:
                                case 1096: case 1097: case 1100: case 1160:
                                case 1187: case 1188: case 1189:
                                case 1263: case 1267: case 1268: case 1270: case 1271: case 1272: case 1277:
                                case 1322: case 1323: case 1324: case 1325: case 1326:
                                case 1331: case 1374: case 1382: case 1383: case 1391: case 1410: case 1414:
                                    isDataType = true;
                                    break;
                            }
                        }
                        if (!isDataType)
                        {
                            // Decision 94 is reported here, as distinct from decision 95 for the
                            // first argument. Control returns without throwing, as in the first
                            // check.
                            NoViableAltException nvae =
                                new NoViableAltException("", 94, 0, input);
                            ConfirmLookAheadTokens(-1, false);
                            ProcessSyntaxError(nvae);
                            return;
                        }
                    }
                    switch (alt97) 
                    {
                        case 1:
                            // A bare token 839 completes the pair.
                            Match(input,839,FOLLOW_839_in_operatorArgTypes4647, PHRASE_FOLLOW_839_in_operatorArgTypes4647); if (failed) return ;

                            break;
                        case 2:
                            PushFollow(FOLLOW_dataType_in_operatorArgTypes4651);
                            dataType();
                            EmanateFollowTokens(-1, FOLLOW_dataType_in_operatorArgTypes4651, PHRASE_FOLLOW_dataType_in_operatorArgTypes4651);

                            followingStackPointer_--;
                            if (failed) return ;

                            break;

                    }


                    break;

            }

        }
        catch (RecognitionException re)
        {
            // After Recover the method returns normally; the caller learns of the problem only
            // through parser state, not through an exception.
            ReportError(re);
            Recover(input, re);
        }
        finally 
        {
            // synpredHelper is cleared only at the outermost parse level and only in Antlr
            // recovery mode. Nested backtracking attempts keep their state.
            if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Antlr)
            	synpredHelper.Clear(backtracking);

        }
        return ;
    }

    /// <summary>
    /// Matches token 276, then optionally one token that is either 1295 or 1406.
    /// </summary>
    public void commitStatement()
    {
        // CreateNode is paired with CloseNode(false) in the finally block, so the node is closed
        // on every exit, including the early returns after a failed Match.
        CreateNode((int)PgSqlParsingState.DontEmanateNothingState);
        try 
        {
            Match(input,276,FOLLOW_276_in_commitStatement4669, PHRASE_FOLLOW_276_in_commitStatement4669); if (failed) return ;

            int alt164 =2;
            int LA164_0 = input.LA(1);
            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_138, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

            switch ( LA164_0 ) 
            {
                case 1295:
                case 1406:
                    {
                        alt164 = 1;
                    }
                    break;
                // With no optional token present, the lookahead is confirmed only in Antlr
                // recovery mode, and the rule then ends after token 276.
                default:
                    if ( recoveryMode == SyntaxErrorRecoveryMode.Antlr )
                        ConfirmLookAheadTokens(-1, true);
                    break;
            }

            if ( alt164 == 1 ) 
            {

                // The switch test is repeated before the token is consumed. If it does not hold, a
                // MismatchedSetException goes to ProcessSyntaxError and the rule returns.
                if (input.LA(1) == 1295 ||input.LA(1) == 1406) 
                {
                    EmanateFollowTokens(1,FOLLOW_set_in_commitStatement4671, PHRASE_FOLLOW_set_in_commitStatement4671);
                    // NextToken consumes the matched set token. errorRecovery and failed are then
                    // reset, because the set match succeeded.
                    NextToken(CHECK_ARRAY_139);
                    errorRecovery = false; failed = false;
                }
                else 
                {
                    MismatchedSetException mse = new MismatchedSetException(null,input);
                    ProcessSyntaxError(mse);
                    return;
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
        	if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Antlr)
            	synpredHelper.Clear(backtracking);

            CloseNode(false);
        }
        return ;
    }

	/// <summary>
	/// Only token 303 is checked structurally. The rest of the statement is not parsed.
	/// </summary>
	public void copyStatement()
    {
        CreateNode((int)PgSqlParsingState.DontEmanateNothingState);
        try {

            Match(input,303,FOLLOW_303_in_copyStatement4700, PHRASE_FOLLOW_303_in_copyStatement4700); if (failed) return ;

            // Tokens are skipped up to StatementDelimiter only when not backtracking. During a
            // backtracking attempt the rule therefore succeeds right after token 303.
            if (backtracking == 0) {
                ConsumeUntil(input, new int[]{StatementDelimiter});
            }

        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input, re);
        }
        finally 
        {
        	if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Antlr)
            	synpredHelper.Clear(backtracking);

            CloseNode(false);
        }
        return ;
    }

    /// <summary>
    /// Parses ctePrefix followed by cteMainStatement. EditionLimits is set to false before anything
    /// else, even during backtracking.
    /// </summary>
    public void cteQuery()
    {
         
        EditionLimits = false;
        CreateNode((int)PgSqlParsingState.DontEmanateNothingState);

        if (backtracking == 0) 
        { 
            // The common-table-expression Do call is made only at backtracking level zero, using
            // TS(1) taken from the next token before any token is consumed.
            Do(262147U, TS(1), ScriptScopeType.CommonTableExpression);
        }
        try 
        {
            PushFollow(FOLLOW_ctePrefix_in_cteQuery4724);
            ctePrefix();
            EmanateFollowTokens(-1, FOLLOW_ctePrefix_in_cteQuery4724, PHRASE_FOLLOW_ctePrefix_in_cteQuery4724);

            followingStackPointer_--;
            if (failed) return ;

            // NL runs between the prefix and the main statement, and only when not backtracking.
            if ( backtracking==0 )
			{
                NL();
            }
            PushFollow(FOLLOW_cteMainStatement_in_cteQuery4728);
            cteMainStatement();
            EmanateFollowTokens(-1, FOLLOW_cteMainStatement_in_cteQuery4728, PHRASE_FOLLOW_cteMainStatement_in_cteQuery4728);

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
        	if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Antlr)
            	synpredHelper.Clear(backtracking);

            CloseNode(false);
        }
        return ;
    }

    /// <summary>
    /// Matches token 1403, an optional token 1068, then namedQueries. tok stays null unless token
    /// 1068 was seen, so it works as the flag for the recursive case.
    /// </summary>
    public void ctePrefix() 
    {
        IToken tok = null;
        try 
        {

            Match(input,1403,FOLLOW_1403_in_ctePrefix4744, PHRASE_FOLLOW_1403_in_ctePrefix4744); if (failed) return ;

            int alt145 = 2;
            int LA145_0 = input.LA(1);
            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_140, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
            switch (LA145_0 ) 
            {
                case 1068:
                    {
                        alt145 = 1;
                    }
                    break;
                default:
                    if ( recoveryMode == SyntaxErrorRecoveryMode.Antlr )
                        ConfirmLookAheadTokens(-1, true);
                    break;
            }

            if ( alt145 == 1 ) 
            {
                // The token is captured with LT(1) before Match consumes it. tok is therefore
                // non-null even if that Match then sets failed.
                tok = input.LT(1);
                Match(input,1068,FOLLOW_1068_in_ctePrefix4750, PHRASE_FOLLOW_1068_in_ctePrefix4750); if (failed) return ;

            }


            // When token 1068 was present, Do is called with ScriptScopeType.Recursive before the
            // named queries are parsed. The finally block makes a second Do call under the same
            // condition.
            if (backtracking == 0)
				{
                	if (tok != null)
                    {
                		Do(262150U, ScriptScopeType.Recursive);
                    } 
                }
            PushFollow(FOLLOW_namedQueries_in_ctePrefix4759);
            namedQueries();
            EmanateFollowTokens(-1, FOLLOW_namedQueries_in_ctePrefix4759, PHRASE_FOLLOW_namedQueries_in_ctePrefix4759);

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
        	if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Antlr)
            	synpredHelper.Clear(backtracking);

            // This runs on every exit, including failure inside namedQueries, whenever tok was set
            // and backtracking is zero.
            if (backtracking == 0 && tok != null)
            {
                Do(262151U, ScriptScopeType.Recursive);
            }
        }
        return ;
    }

    /// <summary>
    /// Parses one namedQuery followed by zero or more pairs of token 77 and namedQuery.
    /// </summary>
    public void namedQueries() 
    {

        // FormatCommonTableExpressionList is called unconditionally, even during backtracking.
        FormatCommonTableExpressionList();

        try 
        {

            PushFollow(FOLLOW_namedQuery_in_namedQueries4781);
            namedQuery();
            EmanateFollowTokens(-1, FOLLOW_namedQuery_in_namedQueries4781, PHRASE_FOLLOW_namedQuery_in_namedQueries4781);

            followingStackPointer_--;
            if (failed) return ;


            // The loop exits as soon as the next token is not 77. For example, the input "q1 77 q2
            // 77 q3" followed by another token makes three namedQuery calls and then breaks.
            while (true)
            {
                int alt146 =2;
                int LA146_0 = input.LA(1);
                EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_141, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

                switch ( LA146_0 ) 
                {
                    case 77:
                        {
                            alt146 = 1;
                        }
                        break;
                    default:
                        if ( recoveryMode == SyntaxErrorRecoveryMode.Antlr )
                            ConfirmLookAheadTokens(-1, true);
                        break;
                }

                if (alt146 != 1)
                    break;

			    // NoNL before the separator and NL after it run only when not backtracking, so
			    // formatting is not applied during speculative parses.
			    if ( backtracking==0 )
			    {
                NoNL();
                }
                Match(input,77,FOLLOW_77_in_namedQueries4786, PHRASE_FOLLOW_77_in_namedQueries4786); if (failed) return ;

			    if ( backtracking==0 ) 
			    {
                    NL();
                }
                PushFollow(FOLLOW_namedQuery_in_namedQueries4790);
                namedQuery();
                EmanateFollowTokens(-1, FOLLOW_namedQuery_in_namedQueries4790, PHRASE_FOLLOW_namedQuery_in_namedQueries4790);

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
        	if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Antlr)
            	synpredHelper.Clear(backtracking);

    
        }
        return ;
    }

    /// <summary>
    /// Parses a Declaration token, an optional column list when the next token is 73, token 166,
    /// and then cteSubQueryFull.
    /// </summary>
    public void namedQuery() 
    {
        // This runs before Match, so lookahead 1 and the token span both refer to the Declaration
        // token that is about to be matched.
        if ( backtracking ==0 ) { Do(262210U, TT(1), GetTokenSpan(1)); }

        // The start of CTE formatting is unconditional. EndFormatCommonTableExpression is reached
        // only after a full successful parse at backtracking level zero.
        StartFormatCommonTableExpression();


        try 
        {
            Match(input,Declaration,FOLLOW_Declaration_in_namedQuery4815, PHRASE_FOLLOW_Declaration_in_namedQuery4815); if (failed) return ;

            int alt150 = 2;
            int LA150_0 = input.LA(1);
            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_142, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
            switch (LA150_0) 
            {
                case 73:
                    {
                        alt150 = 1;
                    }
                    break;
                default:
                    if ( recoveryMode == SyntaxErrorRecoveryMode.Antlr )
                        ConfirmLookAheadTokens(-1, true);
                    break;
            }

            // Only alternative 1 has work to do. When token 73 is absent, the name is followed
            // directly by token 166.
            switch (alt150) 
            {
                case 1:
                    PushFollow(FOLLOW_namedQueryColumns_in_namedQuery4817);
                    namedQueryColumns();
                    EmanateFollowTokens(-1, FOLLOW_namedQueryColumns_in_namedQuery4817, PHRASE_FOLLOW_namedQueryColumns_in_namedQuery4817);

                    followingStackPointer_--;
                    if (failed) return ;

                    break;

            }


            if (backtracking == 0)
			{
                // FormatAsKeywordInCte is called with false before token 166 and with true after
                // it, so the two calls bracket that single token.
                FormatAsKeywordInCte(false);
            }

            Match(input,166,FOLLOW_166_in_namedQuery4824, PHRASE_FOLLOW_166_in_namedQuery4824); if (failed) return ;

            if (backtracking == 0)
			{
       	        FormatAsKeywordInCte(true);
            }
            PushFollow(FOLLOW_cteSubQueryFull_in_namedQuery4828);
            cteSubQueryFull();
            EmanateFollowTokens(-1, FOLLOW_cteSubQueryFull_in_namedQuery4828, PHRASE_FOLLOW_cteSubQueryFull_in_namedQuery4828);

            followingStackPointer_--;
            if (failed) return ;


        	if (backtracking == 0)
				{
                EndFormatCommonTableExpression();
            }
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input, re);
        }
        finally 
        {
        	if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Antlr)
            	synpredHelper.Clear(backtracking);


            // Do(262213U) runs from the finally block, so it follows even a failed or recovered
            // namedQuery whenever backtracking is zero.
            if (backtracking == 0)
			{
            	Do(262213U);
            }  
        }
        return ;
    }

    /// <summary>
    /// Parses token 73, a namedQueryColumnList, and token 74.
    /// </summary>
    public void namedQueryColumns()
    {
		// StartFormatCteColumnListBraces and the Do call run regardless of backtracking.
		// EndFormatCteColumnListBraces runs only after token 74 matches at backtracking level
		// zero.
		StartFormatCteColumnListBraces();

        Do(131075U, CodeContexts.Unknown, TE(1));
        try 
        {
            Match(input,73,FOLLOW_73_in_namedQueryColumns4856, PHRASE_FOLLOW_73_in_namedQueryColumns4856); if (failed) return ;

            PushFollow(FOLLOW_namedQueryColumnList_in_namedQueryColumns4858);
            namedQueryColumnList();
            EmanateFollowTokens(-1, FOLLOW_namedQueryColumnList_in_namedQueryColumns4858, PHRASE_FOLLOW_namedQueryColumnList_in_namedQueryColumns4858);

            followingStackPointer_--;
            if (failed) return ;

            Match(input,74,FOLLOW_74_in_namedQueryColumns4860, PHRASE_FOLLOW_74_in_namedQueryColumns4860); if (failed) return ;

        	if (backtracking == 0)
				{
                EndFormatCteColumnListBraces();
            }
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input, re);
        }
        finally 
        {
        	if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Antlr)
            	synpredHelper.Clear(backtracking);
        }
        return ;
    }

    /// <summary>
    /// Parses one namedQueryColumn followed by any number of pairs of token 77 and
    /// namedQueryColumn.
    /// </summary>
    public void namedQueryColumnList()
    {
        // The flag returned by StartFormatCteColumnList is held so the finally block can pass it
        // back to EndFormatCteColumnList.
        bool writeInlineSingleItem = StartFormatCteColumnList();
        try 
        {
            PushFollow(FOLLOW_namedQueryColumn_in_namedQueryColumnList4877);
            namedQueryColumn();
            EmanateFollowTokens(-1, FOLLOW_namedQueryColumn_in_namedQueryColumnList4877, PHRASE_FOLLOW_namedQueryColumn_in_namedQueryColumnList4877);

            followingStackPointer_--;
            if (failed) return ;


            // For three columns joined by two 77 tokens, namedQueryColumn is called three times
            // and AddStackItem twice. The loop then breaks on the token that follows.
            while (true)
            {
                int alt152 = 2;
                int LA152_0 = input.LA(1);
                EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_143, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
                switch ( LA152_0 ) 
                {
                    case 77:
                        {
                            alt152 = 1;
                        }
                        break;
                    default:
                        if ( recoveryMode == SyntaxErrorRecoveryMode.Antlr )
                            ConfirmLookAheadTokens(-1, true);
                        break;
                }

                if (alt152 != 1)
                    break;

                // AddStackItem runs before each separator is matched, and only at backtracking
                // level zero.
                if (backtracking == 0) 
                { 
                    AddStackItem(); 
                }
                Match(input,77,FOLLOW_77_in_namedQueryColumnList4882, PHRASE_FOLLOW_77_in_namedQueryColumnList4882); if (failed) return ;

                PushFollow(FOLLOW_namedQueryColumn_in_namedQueryColumnList4884);
                namedQueryColumn();
                EmanateFollowTokens(-1, FOLLOW_namedQueryColumn_in_namedQueryColumnList4884, PHRASE_FOLLOW_namedQueryColumn_in_namedQueryColumnList4884);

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
        	if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Antlr)
            	synpredHelper.Clear(backtracking);

            // This runs on every exit. It receives the saved flag and a delegate that refers back
            // to this same rule method.
            EndFormatCteColumnList(writeInlineSingleItem, new System.Action(namedQueryColumnList));
        }
        return ;
    }

    /// <summary>
    /// Matches a single Declaration token and, when not backtracking, records it.
    /// </summary>
    public void namedQueryColumn() 
    {

        try 
        {
            Match(input,Declaration,FOLLOW_Declaration_in_namedQueryColumn4908, PHRASE_FOLLOW_Declaration_in_namedQueryColumn4908); if (failed) return ;


			// The -1 offsets refer to the token that Match has just consumed, whereas namedQuery
			// uses offset 1 because its call is made before matching. AddAlias follows that Do
			// call.
			if (backtracking == 0)
			{
                Do(262211U, this.TT(-1), GetTokenSpan(-1));
                AddAlias();
            }
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input, re);
        }
        finally 
        {
        	if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Antlr)
            	synpredHelper.Clear(backtracking);

        }
        return ;
    }
}
