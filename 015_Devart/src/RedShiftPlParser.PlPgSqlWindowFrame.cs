/*
 * Recognizes the start and end bounds of a window frame from the token stream. Every method peeks
 * one token, announces the tokens that may follow, picks an alternative and matches a fixed token
 * pair, or in the Rows variants a scalar expression or token type 1341 followed by a keyword
 * token. A bad lookahead goes to ProcessSyntaxError and returns, and a RecognitionException is
 * reported and recovered. A finally block clears synpredHelper when parsing is not backtracking.
 * The methods share the parser's input, failed flag and follow stack; IsFrameBoundExpressionToken
 * supplies the token set that lets the Rows variants choose the expression branch.
 */
using Antlr.Runtime;
using Devart.DbForge.LanguageService.PgSql;

// ReSharper disable AccessToModifiedClosure

#pragma warning disable 1522

public partial class RedShiftPlParser : PgSqlParserBase
{
    /// <summary>
    /// Accepts exactly two forms: token 1341 followed by 1026, or token 321 followed by 1130. Any
    /// other first token is a syntax error, and the method returns without consuming input.
    /// </summary>
    public void frameStart_PlPgSql()
    {
        try
        {
            // The starting value only matters on paths that return, because each successful
            // lookahead branch below sets it.
            int alt2061 = 2;
            int LA2061_0 = input.LA(1);
            // Runs before the decision, so the expected tokens are announced even when the
            // lookahead then fails. With suppressEmanateTokens set, both arrays are passed as
            // null.
            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2339, true, suppressEmanateTokens ? null : PHRASE_ARRAY_844);
            switch (LA2061_0)
            {
            case 1341:
                {
                alt2061=1;
                }break;
            case 321:
                {
                alt2061=2;
                }break;
            default:
                {
                    // The message is empty, 1558 is the decision number and 0 is the state.
                    NoViableAltException nvae = new NoViableAltException("", 1558, 0, input);
                    ConfirmLookAheadTokens(-1, false);

                    // The early return keeps the second switch from running with the unset default
                    // alternative.
                    ProcessSyntaxError(nvae);
                    return; //do not process further after error

                }
            }

            switch (alt2061)
            {
                case 1:
                    {
                    // Each Match is followed by a failed check, so a mismatch on the first token
                    // stops the method before it tries the second.
                    Match(input,1341,FOLLOW_1341_in_frameStart_PlPgSql43185,PHRASE_FOLLOW_1341_in_frameStart_PlPgSql43185); if (failed) return ;
                    Match(input,1026,FOLLOW_1026_in_frameStart_PlPgSql43187,PHRASE_FOLLOW_1026_in_frameStart_PlPgSql43187); if (failed) return ;

                    }
                    break;
                case 2:
                    {
                    // Both alternatives have the same shape, and this pair is the same 321, 1130
                    // pair that every method in this class accepts as its second form.
                    Match(input,321,FOLLOW_321_in_frameStart_PlPgSql43192,PHRASE_FOLLOW_321_in_frameStart_PlPgSql43192); if (failed) return ;
                    Match(input,1130,FOLLOW_1130_in_frameStart_PlPgSql43194,PHRASE_FOLLOW_1130_in_frameStart_PlPgSql43194); if (failed) return ;

                    }
                    break;

            }


            }

        catch (RecognitionException re)
        {
            // Only exceptions thrown inside the matches reach here. The no-viable-alternative case
            // is built and handled in place, not thrown.
            ReportError(re);
            Recover(input,re);
        }
	finally
    	{
    	    // The finally block also runs on the early returns, so helper state is cleared after
    	    // every call made outside backtracking, whether it succeeds or fails.
    	    if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.UseDynamicRules)
    	        synpredHelper.Clear(backtracking);
    	}
        return ;
    }
    // $ANTLR end "frameStart_PlPgSql"


    // $ANTLR start "frameStartRows_PlPgSql"
    public void frameStartRows_PlPgSql()
    {
        // Like frameStart_PlPgSql, except that the first form also accepts a scalar expression in
        // place of token 1341 before 1026.
        try
        {
            int alt2064 = 2;
            int LA2064_0 = input.LA(1);
            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2340, true, suppressEmanateTokens ? null : PHRASE_ARRAY_845);
            // Token 1341 is itself in the IsFrameBoundExpressionToken set, so it takes this
            // branch, and the inner decision below separates it from an expression. For example,
            // LA=7 falls in 6..9 and picks alt 1. LA=321 is in none of these tests (the set has
            // 320 and 322 but not 321), so it falls through to the 321 check.
            if ((LA2064_0 >= 6 && LA2064_0 <= 9) || LA2064_0 == MetaIdentifier(1, CHECK_ARRAY_2341) || LA2064_0 == SingleQuotedString || LA2064_0 == CustomQuotedString || LA2064_0 == Parameter || LA2064_0 == PostgreCustomOperator || IsFrameBoundExpressionToken(LA2064_0))
            {
                alt2064=1;
            }
            else if (LA2064_0 == 321)
            {
                alt2064=2;
            }
            else
            {
                NoViableAltException nvae = new NoViableAltException("", 1560, 0, input);
                ConfirmLookAheadTokens(-1, false);

                ProcessSyntaxError(nvae);
                return; //do not process further after error
            }

            switch (alt2064)
            {
                case 1:
                    {
                    // A second, nested decision on the same lookahead token, because the outer
                    // branch mixes the bare token 1341 with expression starts.
                    int alt2063 = 2;
                    int LA2063_0 = input.LA(1);
                    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2342, true, suppressEmanateTokens ? null : PHRASE_ARRAY_846);
                    // Checking 1341 first matters. The expression test below would also accept
                    // 1341, since it is in IsFrameBoundExpressionToken, so reversing the order
                    // would parse it as an expression.
                    if (LA2063_0 == 1341)
                    {
                        alt2063=1;
                    }
                    else if ((LA2063_0 >= 6 && LA2063_0 <= 9) || LA2063_0 == MetaIdentifier(1, CHECK_ARRAY_2343) || LA2063_0 == SingleQuotedString || LA2063_0 == CustomQuotedString || LA2063_0 == Parameter || LA2063_0 == PostgreCustomOperator || IsFrameBoundExpressionToken(LA2063_0))
                    {
                        alt2063=2;
                    }
                    else
                    {
                        // This path is reachable only if the lookahead that passed the outer test
                        // fails the inner one. The two expression conditions are identical except
                        // for the array given to MetaIdentifier.
                        NoViableAltException nvae = new NoViableAltException("", 1559, 0, input);
                        ConfirmLookAheadTokens(-1, false);

                        ProcessSyntaxError(nvae);
                        return; //do not process further after error
                    }

                    switch (alt2063)
                    {
                        case 1:
                            Match(input,1341,FOLLOW_1341_in_frameStartRows_PlPgSql43206,PHRASE_FOLLOW_1341_in_frameStartRows_PlPgSql43206); if (failed) return ;
                            break;
                        case 2:
                            // The follow set is pushed before expressionScalar runs and popped
                            // after it, so error handling inside the sub-rule sees what may come
                            // next.
                            PushFollow(FOLLOW_expressionScalar_in_frameStartRows_PlPgSql43210);
                            expressionScalar();
                            EmanateFollowTokens(-1, FOLLOW_expressionScalar_in_frameStartRows_PlPgSql43210, PHRASE_FOLLOW_expressionScalar_in_frameStartRows_PlPgSql43210);
                            // The pop comes before the failed check, so the follow stack stays
                            // balanced even when expressionScalar fails.
                            followingStackPointer_--;
                            if (failed) return ;
                            break;
                    }

                    // Reached after either inner branch, so both token 1341 and an expression must
                    // be followed by 1026.
                    Match(input,1026,FOLLOW_1026_in_frameStartRows_PlPgSql43213,PHRASE_FOLLOW_1026_in_frameStartRows_PlPgSql43213); if (failed) return ;

                    }
                    break;
                case 2:
                    {
                    // Reached only when the lookahead was exactly 321.
                    Match(input,321,FOLLOW_321_in_frameStartRows_PlPgSql43218,PHRASE_FOLLOW_321_in_frameStartRows_PlPgSql43218); if (failed) return ;
                    Match(input,1130,FOLLOW_1130_in_frameStartRows_PlPgSql43220,PHRASE_FOLLOW_1130_in_frameStartRows_PlPgSql43220); if (failed) return ;

                    }
                    break;

            }


            }

        catch (RecognitionException re)
        {
            // After recovery the method falls through to the finally block and returns normally.
            // Callers learn of the problem only through the parser's error state.
            ReportError(re);
            Recover(input,re);
        }
	finally
    	{
    	    if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.UseDynamicRules)
    	        synpredHelper.Clear(backtracking);
    	}
        return ;
    }
    // $ANTLR end "frameStartRows_PlPgSql"


    // $ANTLR start "frameEnd_PlPgSql"
    public void frameEnd_PlPgSql()
    {
        try
        {
            int alt2066 = 2;
            int LA2066_0 = input.LA(1);
            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2344, true, suppressEmanateTokens ? null : PHRASE_ARRAY_847);
            switch (LA2066_0)
            {
            case 1341:
                {
                alt2066=1;
                }break;
            case 321:
                {
                alt2066=2;
                }break;
            default:
                {
                    // Uses decision number 1561, so errors from this rule can be told apart from
                    // the start rule's 1558.
                    NoViableAltException nvae = new NoViableAltException("", 1561, 0, input);
                    ConfirmLookAheadTokens(-1, false);

                    ProcessSyntaxError(nvae);
                    return; //do not process further after error

                }
            }

            switch (alt2066)
            {
                case 1:
                    {
                    Match(input,1341,FOLLOW_1341_in_frameEnd_PlPgSql43231,PHRASE_FOLLOW_1341_in_frameEnd_PlPgSql43231); if (failed) return ;
                    // This is the only token that differs from frameStart_PlPgSql's first form.
                    Match(input,506,FOLLOW_506_in_frameEnd_PlPgSql43233,PHRASE_FOLLOW_506_in_frameEnd_PlPgSql43233); if (failed) return ;

                    }
                    break;
                case 2:
                    {
                    Match(input,321,FOLLOW_321_in_frameEnd_PlPgSql43238,PHRASE_FOLLOW_321_in_frameEnd_PlPgSql43238); if (failed) return ;
                    Match(input,1130,FOLLOW_1130_in_frameEnd_PlPgSql43240,PHRASE_FOLLOW_1130_in_frameEnd_PlPgSql43240); if (failed) return ;

                    }
                    break;

            }


            }

        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input,re);
        }
	finally
    	{
    	    if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.UseDynamicRules)
    	        synpredHelper.Clear(backtracking);
    	}
        return ;
    }
    // $ANTLR end "frameEnd_PlPgSql"


    // $ANTLR start "frameEndRows_PlPgSql"
    public void frameEndRows_PlPgSql()
    {
        try
        {
            int alt2069 = 2;
            int LA2069_0 = input.LA(1);
            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2345, true, suppressEmanateTokens ? null : PHRASE_ARRAY_848);
            // Same lookahead test as the start variant, but it passes CHECK_ARRAY_2346 to
            // MetaIdentifier. Because of short-circuit evaluation, MetaIdentifier is called only
            // when the range check 6..9 fails.
            if ((LA2069_0 >= 6 && LA2069_0 <= 9) || LA2069_0 == MetaIdentifier(1, CHECK_ARRAY_2346) || LA2069_0 == SingleQuotedString || LA2069_0 == CustomQuotedString || LA2069_0 == Parameter || LA2069_0 == PostgreCustomOperator || IsFrameBoundExpressionToken(LA2069_0))
            {
                alt2069=1;
            }
            else if (LA2069_0 == 321)
            {
                alt2069=2;
            }
            else
            {
                NoViableAltException nvae = new NoViableAltException("", 1563, 0, input);
                ConfirmLookAheadTokens(-1, false);

                ProcessSyntaxError(nvae);
                return; //do not process further after error
            }

            switch (alt2069)
            {
                case 1:
                    {
                    int alt2068 = 2;
                    int LA2068_0 = input.LA(1);
                    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2347, true, suppressEmanateTokens ? null : PHRASE_ARRAY_849);
                    // As in the start variant, 1341 must be tested before the expression set,
                    // which also contains it.
                    if (LA2068_0 == 1341)
                    {
                        alt2068=1;
                    }
                    else if ((LA2068_0 >= 6 && LA2068_0 <= 9) || LA2068_0 == MetaIdentifier(1, CHECK_ARRAY_2348) || LA2068_0 == SingleQuotedString || LA2068_0 == CustomQuotedString || LA2068_0 == Parameter || LA2068_0 == PostgreCustomOperator || IsFrameBoundExpressionToken(LA2068_0))
                    {
                        alt2068=2;
                    }
                    else
                    {
                        NoViableAltException nvae = new NoViableAltException("", 1562, 0, input);
                        ConfirmLookAheadTokens(-1, false);

                        ProcessSyntaxError(nvae);
                        return; //do not process further after error
                    }

                    switch (alt2068)
                    {
                        case 1:
                            Match(input,1341,FOLLOW_1341_in_frameEndRows_PlPgSql43252,PHRASE_FOLLOW_1341_in_frameEndRows_PlPgSql43252); if (failed) return ;
                            break;
                        case 2:
                            // Same push, call, announce and pop sequence as in
                            // frameStartRows_PlPgSql. The follow array is specific to this call
                            // site.
                            PushFollow(FOLLOW_expressionScalar_in_frameEndRows_PlPgSql43256);
                            expressionScalar();
                            EmanateFollowTokens(-1, FOLLOW_expressionScalar_in_frameEndRows_PlPgSql43256, PHRASE_FOLLOW_expressionScalar_in_frameEndRows_PlPgSql43256);
                            // Popping before the failed check keeps PushFollow and the pop paired
                            // on every path out of this branch.
                            followingStackPointer_--;
                            if (failed) return ;
                            break;
                    }

                    // Closes both inner branches with 506. The lookahead 1341 therefore yields the
                    // pair 1341, 506, and an expression yields expression, 506.
                    Match(input,506,FOLLOW_506_in_frameEndRows_PlPgSql43259,PHRASE_FOLLOW_506_in_frameEndRows_PlPgSql43259); if (failed) return ;

                    }
                    break;
                case 2:
                    {
                    // The second form is identical across all four rules.
                    Match(input,321,FOLLOW_321_in_frameEndRows_PlPgSql43264,PHRASE_FOLLOW_321_in_frameEndRows_PlPgSql43264); if (failed) return ;
                    Match(input,1130,FOLLOW_1130_in_frameEndRows_PlPgSql43266,PHRASE_FOLLOW_1130_in_frameEndRows_PlPgSql43266); if (failed) return ;

                    }
                    break;

            }


            }

        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input,re);
        }
	finally
    	{
    	    if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.UseDynamicRules)
    	        synpredHelper.Clear(backtracking);
    	}
        return ;
    }
    // $ANTLR end "frameEndRows_PlPgSql"


    private static bool IsFrameBoundExpressionToken(int token)
    {
        // Membership test for the extra token types that may begin a frame bound expression in the
        // Rows rules. It is used alongside the range 6..9 and the individual token checks. It
        // includes 1341 and 1130, so those token types also enter the expression branch of the
        // outer decision.
        switch (token)
        {
            case 57:
            case 61:
            case 73:
            case 76:
            case 78:
            case 84:
            case 105:
            case 107:
            case 109:
            case 110:
            case 112:
            case 152:
            case 153:
            case 192:
            case 202:
            case 206:
            case 207:
            case 209:
            case 211:
            case 212:
            case 213:
            case 239:
            case 241:
            case 249:
            case 251:
            case 265:
            case 269:
            case 304:
            case 309:
            case 310:
            case 311:
            case 320:
            case 322:
            case 324:
            case 326:
            case 327:
            case 330:
            case 331:
            case 332:
            case 367:
            case 380:
            case 445:
            case 461:
            case 462:
            case 500:
            case 501:
            case 538:
            case 609:
            case 616:
            case 623:
            case 736:
            case 741:
            case 746:
            case 749:
            case 750:
            case 759:
            case 760:
            case 784:
            case 796:
            case 819:
            case 821:
            case 845:
            case 855:
            case 856:
            case 857:
            case 861:
            case 863:
            case 883:
            case 898:
            case 914:
            case 1022:
            case 1060:
            case 1065:
            case 1086:
            case 1087:
            case 1088:
            case 1089:
            case 1090:
            case 1091:
            case 1092:
            case 1093:
            case 1094:
            case 1123:
            case 1130:
            case 1132:
            case 1166:
            case 1187:
            case 1217:
            case 1218:
            case 1219:
            case 1223:
            case 1232:
            case 1238:
            case 1268:
            case 1270:
            case 1307:
            case 1309:
            case 1341:
            case 1371:
            case 1380:
            case 1381:
            case 1383:
            case 1386:
            case 1416:
            case 1419:
            case 1420:
            case 1421:
            case 1422:
            case 1423:
            case 1424:
            case 1425:
            case 1426:
            case 1438:
            case 1441:
            case 1442:
                // Any listed token type returns true.
                return true;
            default:
                // Any other value returns false, including 321. That keeps token 321 routed to the
                // second form of both Rows rules.
                return false;
        }
    }

}
