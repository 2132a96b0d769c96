using Antlr.Runtime;
using Devart.DbForge;
using Devart.DbForge.LanguageService;
using Devart.DbForge.LanguageService.PgSql;
using KeywordsPostgreSql = Devart.DbForge.LanguageService.PgSql.KeywordsPostgreSql;

public partial class PlPgSqlParser : PgSqlParserBase
{
    /// <summary>
    /// caseBody : ( expression ( simpleWhenBlock )+ | ( searchedWhenBlock )+ );
    /// </summary>
    public void caseBody()
    {
        // A RecognitionException thrown by Match or by a sub-rule lands in the catch below. The
        // finally block runs on every exit, including the early returns taken on failure.
        try
        {
            // The default of 2 is always overwritten or abandoned: both matching branches assign
            // alt12, and the else branch returns before the switch.
            int alt12 = 2;

            // A single token of lookahead is enough to choose between the two case-body forms, and
            // it is read without being consumed.
            int LA12_0 = input.LA(1);
            // Announces the tokens possible at this point. The CHECK and PHRASE tables are passed
            // only when suppressEmanateTokens is false; otherwise both arguments are null.
            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_12, true, suppressEmanateTokens ? null : PHRASE_ARRAY_4);

            // Alternative 1 (a leading expression, then simple when-blocks) is chosen when the
            // lookahead can start an expression. That means one of the named token kinds, one of
            // the listed values or ranges, or the value MetaIdentifier returns for CHECK_ARRAY_13.
            // For example, a lookahead of 1090 falls in 1086..1094 and selects alternative 1.
            if (((LA12_0 >= 6 && LA12_0 <= 9) || LA12_0 == MetaIdentifier(1, CHECK_ARRAY_13) || LA12_0 == SingleQuotedString || LA12_0 == CustomQuotedString || LA12_0 == Parameter || LA12_0 == PostgreCustomOperator || LA12_0 == 57 || LA12_0 == 61 || LA12_0 == 73 || LA12_0 == 76 || LA12_0 == 78 || LA12_0 == 84 || LA12_0 == 105 || LA12_0 == 107 || (LA12_0 >= 109 && LA12_0 <= 110) || LA12_0 == 112 || (LA12_0 >= 152 && LA12_0 <= 153) || LA12_0 == 192 || LA12_0 == 202 || (LA12_0 >= 206 && LA12_0 <= 207) || LA12_0 == 209 || (LA12_0 >= 211 && LA12_0 <= 213) || LA12_0 == 239 || LA12_0 == 241 || LA12_0 == 249 || LA12_0 == 251 || LA12_0 == 265 || LA12_0 == 269 || LA12_0 == 304 || (LA12_0 >= 309 && LA12_0 <= 311) || LA12_0 == 320 || LA12_0 == 322 || LA12_0 == 324 || (LA12_0 >= 326 && LA12_0 <= 327) || (LA12_0 >= 330 && LA12_0 <= 332) || LA12_0 == 367 || LA12_0 == 380 || LA12_0 == 445 || LA12_0 == 452 || (LA12_0 >= 461 && LA12_0 <= 462) || (LA12_0 >= 500 && LA12_0 <= 501) || LA12_0 == 515 || LA12_0 == 538 || LA12_0 == 609 || LA12_0 == 616 || LA12_0 == 623 || LA12_0 == 736 || LA12_0 == 741 || LA12_0 == 746 || (LA12_0 >= 749 && LA12_0 <= 750) || (LA12_0 >= 759 && LA12_0 <= 760) || LA12_0 == 784 || LA12_0 == 796 || LA12_0 == 819 || LA12_0 == 821 || LA12_0 == 845 || (LA12_0 >= 855 && LA12_0 <= 857) || LA12_0 == 861 || LA12_0 == 863 || LA12_0 == 883 || LA12_0 == 898 || LA12_0 == 914 || LA12_0 == 1022 || LA12_0 == 1060 || LA12_0 == 1065 || (LA12_0 >= 1086 && LA12_0 <= 1094) || LA12_0 == 1123 || LA12_0 == 1130 || LA12_0 == 1132 || LA12_0 == 1166 || LA12_0 == 1187 || (LA12_0 >= 1217 && LA12_0 <= 1219) || LA12_0 == 1223 || LA12_0 == 1232 || LA12_0 == 1238 || LA12_0 == 1268 || LA12_0 == 1270 || LA12_0 == 1307 || LA12_0 == 1309 || LA12_0 == 1371 || (LA12_0 >= 1380 && LA12_0 <= 1381) || LA12_0 == 1383 || LA12_0 == 1386 || LA12_0 == 1416 || (LA12_0 >= 1419 && LA12_0 <= 1426) || LA12_0 == 1438 || (LA12_0 >= 1441 && LA12_0 <= 1442)))
            {
                alt12 = 1;
            }
            else if (LA12_0 == 1395)
            {
                // Token 1395 is the token both when-block methods match first. Seeing it here
                // means there is no leading expression, so the body is a run of searched
                // when-blocks.
                alt12 = 2;
            }
            else
            {
                // No alternative fits. During a speculative attempt only the failed flag is set,
                // so the enclosing attempt can reject this path without any error being reported.
                if (backtracking > 0)
                {
                    failed = true;
                    return ;
                }

                // Outside backtracking, the error for decision 9, state 0 is handed to
                // ProcessSyntaxError rather than thrown, so the catch block and Recover are not
                // reached on this path.
                NoViableAltException nvae_d12s0 =
                    new NoViableAltException("", 9, 0, input);

                // The lookahead is confirmed before the error is reported. The false argument
                // differs from the true used when an optional part is merely absent.
                ConfirmLookAheadTokens(-1, false);
                ProcessSyntaxError(nvae_d12s0);
                return;
            }
            switch (alt12)
            {
                case 1:
                    // PushFollow records what may follow the expression so error recovery inside
                    // it knows where to resume. The decrement after the call pops that entry, and
                    // each push must be matched by exactly one pop or later recovery would see a
                    // stale follow set.
                    PushFollow(FOLLOW_expression_in_caseBody596);
                    expression();
                    // After the sub-rule returns, the tokens that may come next (here a
                    // when-block) are announced with this position's FOLLOW and PHRASE tables.
                    EmanateFollowTokens(-1, FOLLOW_expression_in_caseBody596, PHRASE_FOLLOW_expression_in_caseBody596);

                    followingStackPointer_--;
                    // A failure inside the sub-rule during backtracking propagates up by returning
                    // at once, leaving the rest of the rule unparsed.
                    if (failed) return ;
                    // cnt10 counts the simple when-blocks matched, because the loop must accept
                    // one or more.
                    int cnt10 = 0;
                    while (true)
                    {
                        int alt10 = 2;
                        int LA10_0 = input.LA(1);
                        // Each pass announces CHECK_ARRAY_14 with no phrases before deciding
                        // whether another block follows.
                        EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_14, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

                        // Only token 1395 continues the loop, and any other token ends the run of
                        // when-blocks.
                        if (LA10_0 == 1395)
                        {
                            alt10 = 1;
                        }
                        else if (recoveryMode == SyntaxErrorRecoveryMode.SmartRecovery)
                        {
                            // When no further block starts and smart recovery is on, the lookahead
                            // is confirmed before leaving the loop.
                            ConfirmLookAheadTokens(-1, true);
                        }

                        if (alt10 == 1)
                        {
                            PushFollow(FOLLOW_simpleWhenBlock_in_caseBody598);
                            simpleWhenBlock();
                            EmanateFollowTokens(-1, FOLLOW_simpleWhenBlock_in_caseBody598, PHRASE_FOLLOW_simpleWhenBlock_in_caseBody598);

                            followingStackPointer_--;
                            if (failed) return ;
                        }
                        else
                        {
                            // The loop ends normally once at least one block was parsed. Trace:
                            // expression, block, block, then a non-1395 token gives cnt10 = 2, so
                            // the loop breaks and the rule finishes.
                            if (cnt10 >= 1)
                                break;

                            // If no block was seen at all, the code fails silently while
                            // backtracking. Otherwise an EarlyExitException for decision 7 goes to
                            // ProcessSyntaxError and the method returns.
                            if (backtracking > 0)
                            {
                                failed = true;
                                return ;
                            }
                            EarlyExitException eee10 =
                                new EarlyExitException(7, input);

                            ProcessSyntaxError(eee10);
                            return ;
                        }
                        cnt10++;
                    }

                    break;
                case 2:
                    {
                        // This is the same one-or-more loop for searched when-blocks, counted in
                        // cnt11 and reporting decision 8 when empty.
                        int cnt11 = 0;
                        while (true)
                        {
                            int alt11 = 2;
                            int LA11_0 = input.LA(1);
                            // The searched loop announces the larger CHECK_ARRAY_15 rather than
                            // CHECK_ARRAY_14.
                            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_15, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

                            if (LA11_0 == 1395)
                            {
                                alt11 = 1;
                            }
                            else if (recoveryMode == SyntaxErrorRecoveryMode.SmartRecovery)
                            {
                                ConfirmLookAheadTokens(-1, true);
                            }

                            if (alt11 == 1)
                            {
                                PushFollow(FOLLOW_searchedWhenBlock_in_caseBody604);
                                searchedWhenBlock();
                                EmanateFollowTokens(-1, FOLLOW_searchedWhenBlock_in_caseBody604, PHRASE_FOLLOW_searchedWhenBlock_in_caseBody604);

                                followingStackPointer_--;
                                if (failed) return ;
                            }
                            else
                            {
                                // One or more searched blocks have been parsed, so a non-1395
                                // token ends the body normally.
                                if (cnt11 >= 1)
                                    break;

                                if (backtracking > 0)
                                {
                                    failed = true;
                                    return ;
                                }
                                EarlyExitException eee11 =
                                    new EarlyExitException(8, input);

                                ProcessSyntaxError(eee11);
                                return ;
                            }
                            cnt11++;
                        }
                    }
                    break;
            }
        }
        catch (RecognitionException recognitionException) {
            // ReportError records the problem, then Recover skips input to resynchronise. The
            // method then returns normally, so callers see no exception, only whatever state the
            // recovery left.
            ReportError(recognitionException);
            Recover(input,recognitionException);
        }
        finally {
            // Speculation data in synpredHelper is cleared only at the outermost level in
            // smart-recovery mode. Nested speculative calls leave it in place for the attempt that
            // owns it.
            if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.SmartRecovery)
            {
                synpredHelper.Clear(backtracking);
            }
        }
        return ;
    }


    /// <summary>
    /// simpleWhenBlock : WHEN expressionList thenBlock ;
    /// </summary>
    public void simpleWhenBlock()
    {
        // The formatting hooks run before the try block, so the line break and indent start happen
        // even while backtracking or when the match below fails.
        NL("Code_PlPgSql_Case_LineBreakBeforeWhenElse");
        BeginIndent("Code_PlPgSql_Case_IndentWhenKeyword");
        try
        {
            {
                // The block must open with token 1395. During backtracking a mismatch sets failed,
                // and the next line returns.
                Match(input, 1395, FOLLOW_1395_in_simpleWhenBlock628, PHRASE_FOLLOW_1395_in_simpleWhenBlock628);
                if (failed) return ;

                // The simple form takes an expression list here, where the searched form takes a
                // single expression.
                PushFollow(FOLLOW_expressionList_in_simpleWhenBlock630);
                expressionList();
                EmanateFollowTokens(-1, FOLLOW_expressionList_in_simpleWhenBlock630, PHRASE_FOLLOW_expressionList_in_simpleWhenBlock630);

                followingStackPointer_--;
                if (failed) return ;

                // The then-part is parsed last, after the value list.
                PushFollow(FOLLOW_thenBlock_in_simpleWhenBlock632);
                thenBlock();
                EmanateFollowTokens(-1, FOLLOW_thenBlock_in_simpleWhenBlock632, PHRASE_FOLLOW_thenBlock_in_simpleWhenBlock632);

                followingStackPointer_--;
                if (failed) return ;

                // The indent opened above is ended only on a full successful parse outside
                // backtracking. Returns taken on failed exit before reaching this line.
                if (backtracking == 0) EndIndent("Code_PlPgSql_Case_IndentWhenKeyword");


            }

        }
        catch (RecognitionException recognitionException) {
            // An error is reported and recovered here, and the method still returns normally to
            // caseBody.
            ReportError(recognitionException);
            Recover(input,recognitionException);
        }
        finally {
            // Speculation data is cleared only at the outermost level in smart-recovery mode.
            if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.SmartRecovery)
            {
                synpredHelper.Clear(backtracking);
            }
        }
        return ;
    }


    /// <summary>
    /// searchedWhenBlock : WHEN expression thenBlock ;
    /// </summary>
    public void searchedWhenBlock()
    {
        // The formatting calls are the same as in simpleWhenBlock and also run before the try
        // block, regardless of backtracking.
        NL("Code_PlPgSql_Case_LineBreakBeforeWhenElse");
        BeginIndent("Code_PlPgSql_Case_IndentWhenKeyword");
        try
        {
            {
                // Token 1395 opens the block, and it is the same token caseBody tested before
                // calling here.
                Match(input, 1395, FOLLOW_1395_in_searchedWhenBlock655, PHRASE_FOLLOW_1395_in_searchedWhenBlock655);
                if (failed) return ;

                // Only one expression is parsed before the then-part, which is the single
                // difference from simpleWhenBlock.
                PushFollow(FOLLOW_expression_in_searchedWhenBlock657);
                expression();
                EmanateFollowTokens(-1, FOLLOW_expression_in_searchedWhenBlock657, PHRASE_FOLLOW_expression_in_searchedWhenBlock657);

                followingStackPointer_--;
                if (failed) return ;

                PushFollow(FOLLOW_thenBlock_in_searchedWhenBlock659);
                thenBlock();
                EmanateFollowTokens(-1, FOLLOW_thenBlock_in_searchedWhenBlock659, PHRASE_FOLLOW_thenBlock_in_searchedWhenBlock659);

                followingStackPointer_--;
                if (failed) return ;

                // The indent is ended only after both parts succeed outside backtracking.
                if (backtracking == 0) EndIndent("Code_PlPgSql_Case_IndentWhenKeyword");


            }

        }
        catch (RecognitionException recognitionException) {
            ReportError(recognitionException);
            Recover(input,recognitionException);
        }
        finally {
            if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.SmartRecovery)
            {
                synpredHelper.Clear(backtracking);
            }
        }
        return ;
    }


    /// <summary>
    /// continueStatement : CONTINUE ( ProgramLabel )? ( WHEN expression )? ;
    /// </summary>
    public void continueStatement()
    {
        try
        {
            {
                // The statement opens with token 298, and a mismatch under backtracking sets
                // failed.
                Match(input, 298, FOLLOW_298_in_continueStatement670, PHRASE_FOLLOW_298_in_continueStatement670);
                if (failed) return ;
                // Outside backtracking, MatchProgramLabel is called with false, 1395 and
                // StatementDelimiter before the lookahead below is read. Those two tokens also
                // appear in CHECK_ARRAY_16 beside Identifier.
                if (backtracking == 0) MatchProgramLabel(false, 1395,StatementDelimiter);
                // The optional condition is skipped (alt13 stays 2) unless the next token is 1395.
                int alt13 = 2;
                int LA13_0 = input.LA(1);
                // CHECK_ARRAY_16 lists the tokens announced right after the keyword.
                EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_16, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

                if (LA13_0 == 1395)
                {
                    alt13 = 1;
                }
                else if (recoveryMode == SyntaxErrorRecoveryMode.SmartRecovery)
                {
                    ConfirmLookAheadTokens(-1, true);
                }

                // There is no case 2: without token 1395 the statement ends after the keyword and
                // whatever the label handling accepted.
                switch (alt13)
                {
                    case 1:
                        // Token 1395 must be followed by an expression, and a failure inside that
                        // expression returns at once.
                        Match(input, 1395, FOLLOW_1395_in_continueStatement675, PHRASE_FOLLOW_1395_in_continueStatement675);
                        if (failed) return ;

                        PushFollow(FOLLOW_expression_in_continueStatement677);
                        expression();
                        EmanateFollowTokens(-1, FOLLOW_expression_in_continueStatement677, PHRASE_FOLLOW_expression_in_continueStatement677);

                        followingStackPointer_--;
                        if (failed) return ;

                        break;

                }


            }

        }
        catch (RecognitionException recognitionException) {
            ReportError(recognitionException);
            Recover(input,recognitionException);
        }
        finally {
            if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.SmartRecovery)
            {
                synpredHelper.Clear(backtracking);
            }
        }
        return ;
    }


    /// <summary>
    /// executeStatement : EXECUTE expressionScalar intoClause ( USING expressionList )? ;
    /// </summary>
    public void executeStatement()
    {


        // EditionLimits is set to false on every entry, before any token is matched, including
        // while backtracking.
        EditionLimits = false;
        // A tree node is opened before parsing and closed by CloseNode at the end. CreateNode runs
        // regardless of backtracking, while CloseNode runs only outside it.
        CreateNode(2, false, VisibilityState.Unspecified);
        try
        {
            {
                // The statement opens with token 451.
                Match(input, 451, FOLLOW_451_in_executeStatement702, PHRASE_FOLLOW_451_in_executeStatement702);
                if (failed) return ;

                // The scalar expression and the into clause are both required, in this order, and
                // each failure returns at once.
                PushFollow(FOLLOW_expressionScalar_in_executeStatement704);
                expressionScalar();
                EmanateFollowTokens(-1, FOLLOW_expressionScalar_in_executeStatement704, PHRASE_FOLLOW_expressionScalar_in_executeStatement704);

                followingStackPointer_--;
                if (failed) return ;

                PushFollow(FOLLOW_intoClause_in_executeStatement706);
                intoClause();
                EmanateFollowTokens(-1, FOLLOW_intoClause_in_executeStatement706, PHRASE_FOLLOW_intoClause_in_executeStatement706);

                followingStackPointer_--;
                if (failed) return ;
                // The trailing list is optional and is entered only when the lookahead is 1373.
                int alt14 = 2;
                int LA14_0 = input.LA(1);
                // CHECK_ARRAY_17 is announced here and contains 1373 along with many other
                // candidates.
                EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_17, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

                if ((LA14_0 == 1373))
                {
                    alt14 = 1;
                }
                else if (recoveryMode == SyntaxErrorRecoveryMode.SmartRecovery)
                {
                    ConfirmLookAheadTokens(-1, true);
                }

                switch (alt14)
                {
                    case 1:
                        // Token 1373 must be followed by an expression list.
                        Match(input, 1373, FOLLOW_1373_in_executeStatement709, PHRASE_FOLLOW_1373_in_executeStatement709);
                        if (failed) return ;

                        PushFollow(FOLLOW_expressionList_in_executeStatement711);
                        expressionList();
                        EmanateFollowTokens(-1, FOLLOW_expressionList_in_executeStatement711, PHRASE_FOLLOW_expressionList_in_executeStatement711);

                        followingStackPointer_--;
                        if (failed) return ;

                        break;

                }


                // The node is closed only when the whole statement was parsed outside
                // backtracking. Returns taken on failed exit before this line.
                if (backtracking == 0) CloseNode(false);

            }

        }
        catch (RecognitionException recognitionException) {
            // After reporting and recovery, the method returns normally.
            ReportError(recognitionException);
            Recover(input,recognitionException);
        }
        finally {
            if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.SmartRecovery)
            {
                synpredHelper.Clear(backtracking);
            }
        }
        return ;
    }


    /// <summary>
    /// exitStatement : EXIT ( ProgramLabel )? ( WHEN expression )? ;
    /// </summary>
    public void exitStatement()
    {


        // A node is opened as in executeStatement. Otherwise the shape matches continueStatement,
        // with token 453 and CHECK_ARRAY_18.
        CreateNode(2, false, VisibilityState.Unspecified);
        try
        {
            {
                // The statement opens with token 453.
                Match(input, 453, FOLLOW_453_in_exitStatement736, PHRASE_FOLLOW_453_in_exitStatement736);
                if (failed) return ;
                // The label handling is called with the same arguments as in continueStatement,
                // and only outside backtracking.
                if (backtracking == 0) MatchProgramLabel(false, 1395,StatementDelimiter);
                int alt15 = 2;
                int LA15_0 = input.LA(1);
                EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_18, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

                // Token 1395 selects the optional condition, and any other token skips it.
                if (LA15_0 == 1395)
                {
                    alt15 = 1;
                }
                else if (recoveryMode == SyntaxErrorRecoveryMode.SmartRecovery)
                {
                    ConfirmLookAheadTokens(-1, true);
                }

                switch (alt15)
                {
                    case 1:
                        // The condition is token 1395 followed by one expression.
                        Match(input, 1395, FOLLOW_1395_in_exitStatement741, PHRASE_FOLLOW_1395_in_exitStatement741);
                        if (failed) return ;

                        PushFollow(FOLLOW_expression_in_exitStatement743);
                        expression();
                        EmanateFollowTokens(-1, FOLLOW_expression_in_exitStatement743, PHRASE_FOLLOW_expression_in_exitStatement743);

                        followingStackPointer_--;
                        if (failed) return ;

                        break;

                }


                // The node is closed only after a full parse outside backtracking.
                if (backtracking == 0) CloseNode(false);

            }

        }
        catch (RecognitionException recognitionException) {
            ReportError(recognitionException);
            Recover(input,recognitionException);
        }
        finally {
            if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.SmartRecovery)
            {
                synpredHelper.Clear(backtracking);
            }
        }
        return ;
    }


    /// <summary>
    /// forBlock : FOR forLoopDefinition loopBlock loopEnd ;
    /// </summary>
    public void forBlock()
    {
        // There are no decisions in this rule: token 507 and then three sub-rules, each required
        // and in fixed order.
        try
        {
            {
                // The loop opens with token 507.
                Match(input, 507, FOLLOW_507_in_forBlock756, PHRASE_FOLLOW_507_in_forBlock756);
                if (failed) return ;

                // The loop definition (targets and range) is parsed first, then the body, then the
                // end.
                PushFollow(FOLLOW_forLoopDefinition_in_forBlock758);
                forLoopDefinition();
                EmanateFollowTokens(-1, FOLLOW_forLoopDefinition_in_forBlock758, PHRASE_FOLLOW_forLoopDefinition_in_forBlock758);

                followingStackPointer_--;
                if (failed) return ;

                // The body is parsed only after the definition succeeded. A failed flag from any
                // step ends the rule.
                PushFollow(FOLLOW_loopBlock_in_forBlock760);
                loopBlock();
                EmanateFollowTokens(-1, FOLLOW_loopBlock_in_forBlock760, PHRASE_FOLLOW_loopBlock_in_forBlock760);

                followingStackPointer_--;
                if (failed) return ;

                // The end part closes the loop, and its follow set has nothing rule-specific after
                // it.
                PushFollow(FOLLOW_loopEnd_in_forBlock762);
                loopEnd();
                EmanateFollowTokens(-1, FOLLOW_loopEnd_in_forBlock762, PHRASE_FOLLOW_loopEnd_in_forBlock762);

                followingStackPointer_--;
                if (failed) return ;

            }

        }
        catch (RecognitionException recognitionException) {
            ReportError(recognitionException);
            Recover(input,recognitionException);
        }
        finally {
            if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.SmartRecovery)
            {
                synpredHelper.Clear(backtracking);
            }
        }
        return ;
    }


    /// <summary>
    /// forLoopDefinition : forLoopTarget ( COMMA forLoopTarget )* IN forLoopRange ;
    /// </summary>
    public void forLoopDefinition()
    {

        // AddExpectedKeywords returns a key for what it registered. The finally block removes it
        // with that key, so the registration lasts exactly as long as this rule, including failure
        // and exception exits.
        object key_770 = AddExpectedKeywords(0, 770);

        // Loop-expression formatting starts before the try block and is ended only on a successful
        // parse outside backtracking.
        StartFormatLoopExpression();
        try
        {
            {
                // At least one target is required before the loop for more.
                PushFollow(FOLLOW_forLoopTarget_in_forLoopDefinition785);
                forLoopTarget();
                EmanateFollowTokens(-1, FOLLOW_forLoopTarget_in_forLoopDefinition785, PHRASE_FOLLOW_forLoopTarget_in_forLoopDefinition785);

                followingStackPointer_--;
                if (failed) return ;
                // Zero or more further targets follow, each preceded by token 77.
                while (true)
                {
                    int alt16 = 2;
                    int LA16_0 = input.LA(1);
                    // CHECK_ARRAY_19 holds 77 and 574, the only two tokens that may follow a
                    // target at this point.
                    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_19, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

                    if ((LA16_0 == 77))
                    {
                        alt16 = 1;
                    }
                    else if (recoveryMode == SyntaxErrorRecoveryMode.SmartRecovery)
                    {
                        ConfirmLookAheadTokens(-1, true);
                    }

                    // Any token other than 77 ends the list, and the Match below then demands 574.
                    // Trace: target, 77, target, 574 gives one loop pass, then a break, then 574
                    // matched.
                    if (alt16 != 1)
                        break;

                    Match(input, 77, FOLLOW_77_in_forLoopDefinition788, PHRASE_FOLLOW_77_in_forLoopDefinition788);
                    if (failed) return ;

                    PushFollow(FOLLOW_forLoopTarget_in_forLoopDefinition790);
                    forLoopTarget();
                    EmanateFollowTokens(-1, FOLLOW_forLoopTarget_in_forLoopDefinition790, PHRASE_FOLLOW_forLoopTarget_in_forLoopDefinition790);

                    followingStackPointer_--;
                    if (failed) return ;
                }

                // Token 574 separates the targets from the range, and a missing 574 fails here.
                Match(input, 574, FOLLOW_574_in_forLoopDefinition794, PHRASE_FOLLOW_574_in_forLoopDefinition794);
                if (failed) return ;

                // The range is the last part of the definition.
                PushFollow(FOLLOW_forLoopRange_in_forLoopDefinition796);
                forLoopRange();
                EmanateFollowTokens(-1, FOLLOW_forLoopRange_in_forLoopDefinition796, PHRASE_FOLLOW_forLoopRange_in_forLoopDefinition796);

                followingStackPointer_--;
                if (failed) return ;

                // This closes the formatting started before the try block, but only outside
                // backtracking.
                if (backtracking == 0) EndFormatLoopExpression();

            }

        }
        catch (RecognitionException recognitionException) {
            ReportError(recognitionException);
            Recover(input,recognitionException);
        }
        finally {
            if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.SmartRecovery)
            {
                synpredHelper.Clear(backtracking);
            }

            // This runs on every exit path, so the expected keywords added on entry never outlive
            // the rule.
            RemoveExpectedKeywords(key_770);
        }
        return ;
    }


    /// <summary>
    /// forLoopTarget : Declaration ( DOT Identifier )* ;
    /// </summary>
    public void forLoopTarget()
    {
        try
        {
            {
                // A target is a Declaration token optionally followed by dotted identifiers. For
                // example, Declaration 81 Identifier 81 Identifier makes two loop passes.
                Match(input, Declaration, FOLLOW_Declaration_in_forLoopTarget812, PHRASE_FOLLOW_Declaration_in_forLoopTarget812);
                if (failed) return ;
                while (true)
                {
                    int alt17 = 2;
                    int LA17_0 = input.LA(1);
                    // CHECK_ARRAY_20 contains only 81, the single token that continues a target.
                    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_20, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

                    if ((LA17_0 == 81))
                    {
                        alt17 = 1;
                    }
                    else if (recoveryMode == SyntaxErrorRecoveryMode.SmartRecovery)
                    {
                        ConfirmLookAheadTokens(-1, true);
                    }

                    // Any token other than 81 ends the target and leaves that token unconsumed for
                    // the caller.
                    if (alt17 != 1)
                        break;

                    // Token 81 must be followed by an Identifier. A missing identifier fails
                    // inside Match instead of ending the loop.
                    Match(input, 81, FOLLOW_81_in_forLoopTarget815, PHRASE_FOLLOW_81_in_forLoopTarget815);
                    if (failed) return ;

                    Match(input, Identifier, FOLLOW_Identifier_in_forLoopTarget817, PHRASE_FOLLOW_Identifier_in_forLoopTarget817);
                    if (failed) return ;
                }

            }

        }
        catch (RecognitionException recognitionException) {
            // After reporting and recovery, the method returns normally to forLoopDefinition.
            ReportError(recognitionException);
            Recover(input,recognitionException);
        }
        finally {
            if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.SmartRecovery)
            {
                synpredHelper.Clear(backtracking);
            }
        }
        return ;
    }

    /// <summary>
    /// These are the candidates announced before caseBody's first decision. They include 1395, the
    /// expression starters from the alternative-1 test, and every entry of CHECK_ARRAY_13, such as
    /// 28 and 240, which the test reaches only through MetaIdentifier.
    /// </summary>
    public static readonly int[] CHECK_ARRAY_12 = new int[]{Identifier, BoolBin, SingleQuotedString, CustomQuotedString, Parameter, PostgreCustomOperator, 57, 61, 73, 76, 78, 84, 105, 240, 28, 344, 305, 336, 385, 716, 101, 106, 269, 107, 109, 110, 112, 152, 153, 411, 192, 202, 206, 207, 209, 211, 212, 213, 825, 774, 396, 339, 280, 793, 533, 239, 249, 1404, 649, 251, 327, 622, 620, 304, 43, 535, 309, 310, 311, 320, 322, 324, 326, 332, 367, 380, 445, 452, 674, 518, 461, 462, 500, 501, 515, 643, 538, 867, 932, 609, 616, 623, 736, 741, 746, 749, 750, 1001, 784, 796, 819, 821, 845, 855, 856, 857, 861, 863, 898, 914, 1022, 1060, 1086, 1087, 1088, 1089, 1090, 1091, 1092, 1093, 1094, 1123, 1130, 1132, 1166, 1187, 1217, 1218, 1219, 1223, 1232, 1238, 1268, 1270, 1307, 1309, 1321, 1371, 1380, 1381, 1383, 1386, 1641, 1395, 1416, 1419, 1420, 1421, 1422, 1423, 1424, 1425, 1426, 1438, 1441, 1442};

    /// <summary>
    /// This table is passed to MetaIdentifier in caseBody's decision, and it starts with Identifier
    /// and BoolBin.
    /// </summary>
    public static readonly int[] CHECK_ARRAY_13 = new int[]{Identifier, BoolBin, 28, 344, 305, 336, 385, 716, 101, 106, 269, 411, 825, 774, 396, 339, 280, 793, 533, 240, 1404, 649, 43, 535, 674, 518, 643, 867, 932, 1001, 1641};

    /// <summary>
    /// This phrase table has no inner arrays, so one shared instance serves every loop or optional
    /// decision that announces no phrases.
    /// </summary>
    public static readonly int[][] PHRASE_ARRAY_EMPTY = new int[][]{ };

    /// <summary>
    /// PHRASE_ARRAY_4 has the same four entries as the three PHRASE_FOLLOW tables of caseBody,
    /// ending with an empty inner array.
    /// </summary>
    public static readonly int[][] PHRASE_ARRAY_4 = new int[][]{ KeywordsPostgreSql.TSU_FOLLOW_expression_in_caseBody596, KeywordsPostgreSql.TSU_FOLLOW_simpleWhenBlock_in_caseBody598, KeywordsPostgreSql.TSU_FOLLOW_searchedWhenBlock_in_caseBody604, new int[]{} };

    /// <summary>
    /// These tokens are announced on each pass of the simple when-block loop.
    /// </summary>
    public static readonly int[] CHECK_ARRAY_14 = new int[]{Identifier, SingleQuotedString, CustomQuotedString, 10, 17, 27, 28, 34, 37, 41, 44, 45, 46, 47, 56, 58, 68, 69, 72, 73, 74, 75, 77, 82, 83, 90, 91, 100, 103, 104, 106, 107, 108, 109, 110, 129, 130, 131, 132, 152, 156, 165, 168, 170, 171, 172, 179, 181, 182, 192, 194, 202, 206, 209, 214, 215, 216, 217, 239, 240, 241, 245, 251, 258, 269, 275, 276, 304, 307, 308, 311, 322, 323, 341, 352, 359, 367, 380, 384, 385, 386, 398, 399, 400, 403, 406, 407, 408, 409, 414, 429, 434, 445, 450, 462, 500, 501, 511, 515, 516, 519, 538, 566, 592, 593, 625, 626, 628, 632, 633, 634, 640, 641, 642, 643, 644, 645, 648, 649, 650, 651, 660, 662, 666, 667, 668, 669, 670, 671, 672, 674, 681, 692, 699, 707, 710, 711, 719, 722, 723, 725, 726, 728, 733, 734, 746, 747, 748, 769, 775, 776, 784, 808, 809, 821, 822, 823, 845, 846, 852, 863, 864, 870, 920, 933, 936, 957, 960, 964, 993, 1003, 1005, 1009, 1011, 1014, 1047, 1057, 1062, 1065, 1086, 1089, 1092, 1114, 1140, 1142, 1153, 1166, 1167, 1168, 1169, 1170, 1171, 1187, 1199, 1213, 1217, 1218, 1219, 1227, 1269, 1275, 1276, 1308, 1312, 1313, 1318, 1321, 1326, 1327, 1330, 1335, 1336, 1339, 1352, 1353, 1357, 1370, 1372, 1378, 1379, 1387, 1394, 1395, 1399, 1400, 1413, 1414, 1415, 1424, 1426, 1428, 1429, 1430, 1431, 1432, 1437, 1439, 1443};

    /// <summary>
    /// These tokens are announced on each pass of the searched when-block loop, and it is a larger
    /// set than CHECK_ARRAY_14.
    /// </summary>
    public static readonly int[] CHECK_ARRAY_15 = new int[]{Identifier, BoolBin, SingleQuotedString, CustomQuotedString, 2, 3, 4, 5, 10, 17, 27, 28, 33, 34, 35, 36, 37, 38, 39, 41, 54, 56, 57, 61, 67, 68, 69, 72, 73, 74, 75, 76, 78, 84, 90, 91, 92, 93, 94, 95, 98, 99, 100, 101, 103, 104, 105, 106, 107, 108, 109, 110, 112, 113, 114, 115, 116, 119, 120, 121, 122, 123, 124, 125, 126, 127, 152, 153, 156, 159, 160, 161, 162, 164, 165, 166, 168, 169, 170, 171, 172, 173, 174, 175, 176, 177, 178, 179, 180, 181, 182, 183, 184, 189, 192, 194, 195, 197, 198, 202, 203, 204, 206, 207, 208, 209, 210, 211, 212, 213, 214, 215, 216, 217, 218, 225, 227, 239, 240, 241, 243, 244, 245, 246, 247, 249, 251, 252, 254, 255, 256, 258, 266, 269, 275, 276, 277, 278, 279, 280, 282, 285, 286, 290, 291, 292, 293, 294, 295, 296, 297, 298, 300, 301, 302, 304, 307, 308, 309, 310, 311, 314, 315, 316, 317, 321, 322, 323, 324, 325, 326, 327, 329, 330, 331, 332, 335, 336, 338, 339, 340, 341, 342, 343, 344, 347, 349, 350, 352, 353, 354, 355, 358, 359, 363, 367, 372, 373, 377, 380, 381, 384, 385, 386, 390, 391, 393, 396, 397, 398, 399, 400, 401, 403, 404, 406, 407, 408, 409, 414, 415, 416, 417, 418, 420, 423, 429, 431, 432, 433, 434, 440, 441, 444, 450, 451, 453, 461, 462, 466, 468, 470, 478, 479, 488, 499, 500, 501, 502, 509, 511, 514, 515, 516, 518, 519, 526, 527, 529, 533, 534, 535, 538, 539, 542, 545, 549, 551, 552, 562, 577, 592, 593, 599, 600, 601, 605, 611, 614, 623, 625, 626, 627, 628, 632, 633, 634, 640, 641, 642, 643, 644, 645, 648, 649, 650, 651, 660, 661, 662, 666, 667, 668, 669, 670, 671, 672, 674, 676, 681, 687, 690, 692, 693, 695, 697, 699, 702, 703, 704, 706, 707, 710, 711, 716, 718, 719, 720, 721, 722, 723, 725, 726, 728, 731, 733, 734, 736, 737, 739, 740, 741, 746, 747, 748, 749, 750, 755, 756, 764, 769, 770, 772, 774, 775, 776, 783, 784, 788, 792, 796, 797, 804, 808, 809, 815, 816, 817, 819, 820, 821, 822, 823, 843, 844, 845, 846, 847, 850, 852, 857, 863, 864, 865, 870, 873, 875, 881, 883, 885, 888, 889, 896, 899, 901, 907, 908, 912, 914, 920, 922, 931, 933, 938, 940, 941, 942, 954, 955, 957, 960, 964, 967, 968, 971, 972, 973, 977, 982, 993, 996, 997, 999, 1000, 1002, 1003, 1005, 1007, 1009, 1011, 1014, 1026, 1027, 1030, 1031, 1037, 1038, 1042, 1043, 1044, 1047, 1057, 1060, 1062, 1066, 1074, 1083, 1086, 1089, 1092, 1112, 1130, 1132, 1135, 1140, 1141, 1142, 1143, 1144, 1151, 1153, 1154, 1157, 1162, 1166, 1167, 1168, 1173, 1181, 1184, 1187, 1195, 1198, 1199, 1213, 1217, 1227, 1230, 1231, 1234, 1248, 1263, 1266, 1269, 1275, 1276, 1308, 1312, 1313, 1318, 1321, 1325, 1326, 1327, 1330, 1333, 1335, 1336, 1339, 1352, 1353, 1357, 1370, 1372, 1378, 1379, 1387, 1394, 1395, 1399, 1400, 1413, 1414, 1415, 1424, 1426, 1428, 1429, 1430, 1431, 1432, 1437, 1439, 1443};

    /// <summary>
    /// CHECK_ARRAY_16 and CHECK_ARRAY_18 have identical contents, and each is used right after its
    /// statement's opening keyword.
    /// </summary>
    public static readonly int[] CHECK_ARRAY_16 = new int[]{Identifier, StatementDelimiter, 1395};

    /// <summary>
    /// These tokens are announced before the optional 1373 list in executeStatement.
    /// </summary>
    public static readonly int[] CHECK_ARRAY_17 = new int[]{Identifier, BoolBin, SingleQuotedString, CustomQuotedString, Parameter, 2, 3, 5, 10, 17, 27, 37, 41, 44, 45, 46, 47, 56, 57, 58, 61, 67, 72, 73, 75, 76, 78, 84, 90, 91, 98, 106, 107, 109, 110, 112, 129, 130, 131, 132, 152, 153, 159, 160, 161, 162, 165, 166, 168, 169, 170, 171, 172, 179, 180, 182, 189, 192, 197, 202, 206, 207, 209, 211, 212, 213, 214, 215, 216, 227, 239, 240, 241, 247, 251, 252, 254, 255, 256, 269, 275, 279, 280, 296, 297, 298, 300, 301, 302, 304, 307, 308, 311, 314, 315, 316, 317, 320, 322, 323, 324, 325, 326, 327, 329, 330, 331, 332, 335, 336, 338, 339, 340, 341, 342, 343, 344, 347, 350, 352, 353, 354, 355, 358, 359, 363, 367, 377, 380, 381, 384, 385, 386, 390, 391, 393, 396, 397, 398, 399, 400, 401, 403, 404, 406, 407, 408, 409, 414, 415, 416, 417, 418, 423, 426, 431, 433, 434, 439, 444, 445, 451, 453, 461, 462, 466, 469, 470, 479, 488, 500, 501, 502, 505, 509, 511, 514, 515, 516, 518, 519, 533, 534, 535, 538, 539, 542, 545, 549, 551, 577, 592, 593, 625, 626, 627, 628, 632, 633, 634, 640, 641, 642, 643, 644, 645, 648, 649, 650, 651, 661, 662, 666, 667, 668, 669, 670, 671, 672, 674, 676, 681, 687, 692, 699, 703, 707, 710, 711, 716, 718, 719, 720, 721, 722, 723, 725, 726, 728, 733, 734, 736, 739, 740, 741, 746, 747, 748, 749, 750, 755, 764, 772, 774, 775, 776, 783, 784, 788, 792, 796, 797, 809, 817, 819, 820, 821, 822, 823, 845, 846, 847, 850, 857, 863, 864, 865, 873, 885, 888, 889, 896, 899, 912, 920, 933, 940, 941, 955, 957, 960, 964, 967, 968, 971, 972, 973, 977, 982, 993, 996, 997, 1000, 1002, 1003, 1005, 1009, 1011, 1014, 1026, 1031, 1038, 1042, 1043, 1057, 1062, 1086, 1089, 1092, 1123, 1130, 1132, 1135, 1140, 1141, 1142, 1143, 1144, 1153, 1157, 1162, 1166, 1167, 1168, 1169, 1171, 1173, 1181, 1187, 1195, 1198, 1217, 1227, 1263, 1266, 1269, 1275, 1276, 1308, 1312, 1313, 1318, 1321, 1325, 1326, 1327, 1330, 1333, 1335, 1336, 1339, 1352, 1353, 1357, 1370, 1372, 1378, 1379, 1387, 1394, 1395, 1399, 1400, 1413, 1414, 1415, 1424, 1425, 1426, 1428, 1429, 1430, 1431, 1432, 1437, 1439, 1443};

    public static readonly int[] CHECK_ARRAY_18 = new int[]{Identifier, StatementDelimiter, 1395};

    /// <summary>
    /// The candidates after a for-loop target are a comma-like 77 or the 574 that ends the target
    /// list.
    /// </summary>
    public static readonly int[] CHECK_ARRAY_19 = new int[]{77, 574};

    /// <summary>
    /// This table is announced inside forLoopTarget's loop, and 81 is its only entry.
    /// </summary>
    public static readonly int[] CHECK_ARRAY_20 = new int[]{81};

    /// <summary>
    /// In each BitSet, word i holds token types 64*i to 64*i+63. The set goes to PushFollow or
    /// Match for error recovery, while its PHRASE partner goes to EmanateFollowTokens.
    /// </summary>
    public static readonly BitSet FOLLOW_expression_in_caseBody596 = new BitSet(new ulong[]{0x0000000000000000UL, 0x0000000000000008UL});
    /// <summary>
    /// The three caseBody PHRASE_FOLLOW tables have identical entries, because the same choice of
    /// when-blocks can follow each position.
    /// </summary>
    public static readonly int[][] PHRASE_FOLLOW_expression_in_caseBody596 = new int[][]{ KeywordsPostgreSql.TSU_FOLLOW_expression_in_caseBody596, KeywordsPostgreSql.TSU_FOLLOW_simpleWhenBlock_in_caseBody598, KeywordsPostgreSql.TSU_FOLLOW_searchedWhenBlock_in_caseBody604, new int[]{} };
    public static readonly BitSet FOLLOW_simpleWhenBlock_in_caseBody598 = new BitSet(new ulong[]{0x0000000000000002UL, 0x0000000000000008UL});
    public static readonly int[][] PHRASE_FOLLOW_simpleWhenBlock_in_caseBody598 = new int[][]{ KeywordsPostgreSql.TSU_FOLLOW_expression_in_caseBody596, KeywordsPostgreSql.TSU_FOLLOW_simpleWhenBlock_in_caseBody598, KeywordsPostgreSql.TSU_FOLLOW_searchedWhenBlock_in_caseBody604, new int[]{} };
    public static readonly BitSet FOLLOW_searchedWhenBlock_in_caseBody604 = new BitSet(new ulong[]{0x0000000000000002UL, 0x0000000000000008UL});
    public static readonly int[][] PHRASE_FOLLOW_searchedWhenBlock_in_caseBody604 = new int[][]{ KeywordsPostgreSql.TSU_FOLLOW_expression_in_caseBody596, KeywordsPostgreSql.TSU_FOLLOW_simpleWhenBlock_in_caseBody598, KeywordsPostgreSql.TSU_FOLLOW_searchedWhenBlock_in_caseBody604, new int[]{} };
    /// <summary>
    /// This has the same words as FOLLOW_1395_in_searchedWhenBlock655 and
    /// FOLLOW_1373_in_executeStatement709, so an expression or list may start after each of those
    /// tokens.
    /// </summary>
    public static readonly BitSet FOLLOW_1395_in_simpleWhenBlock628 = new BitSet(new ulong[]{0x1010883905008010UL, 0x50016B8F35801B38UL, 0x400D0B008003C1C1UL, 0x08022ED000EAB22CUL, 0x97C10C8511C00604UL, 0x8880610000624002UL, 0x1000000000000000UL});
    /// <summary>
    /// A single-entry phrase table names the keyword phrases of the sub-rule that comes next, here
    /// the expression list.
    /// </summary>
    public static readonly int[][] PHRASE_FOLLOW_1395_in_simpleWhenBlock628 = new int[][]{ KeywordsPostgreSql.TSU_FOLLOW_expressionList_in_simpleWhenBlock630 };
    /// <summary>
    /// This has the same single-word value as the follow sets after 1395 in searchedWhenBlock's
    /// expression, after 507, after 77, and after 81.
    /// </summary>
    public static readonly BitSet FOLLOW_expressionList_in_simpleWhenBlock630 = new BitSet(new ulong[]{0x8000000000000000UL, 0x0000000000000000UL});
    public static readonly int[][] PHRASE_FOLLOW_expressionList_in_simpleWhenBlock630 = new int[][]{ KeywordsPostgreSql.TSU_FOLLOW_thenBlock_in_simpleWhenBlock632 };
    /// <summary>
    /// The follow set after the then-part has the same single-word value as other rule-ending
    /// positions, such as after the range and after the continue and exit conditions.
    /// </summary>
    public static readonly BitSet FOLLOW_thenBlock_in_simpleWhenBlock632 = new BitSet(new ulong[]{0x0000000000000002UL});
    /// <summary>
    /// This table holds one empty inner array, unlike PHRASE_ARRAY_EMPTY, which holds none.
    /// </summary>
    public static readonly int[][] PHRASE_FOLLOW_thenBlock_in_simpleWhenBlock632 = new int[][]{ new int[]{} };
    public static readonly BitSet FOLLOW_1395_in_searchedWhenBlock655 = new BitSet(new ulong[]{0x1010883905008010UL, 0x50016B8F35801B38UL, 0x400D0B008003C1C1UL, 0x08022ED000EAB22CUL, 0x97C10C8511C00604UL, 0x8880610000624002UL, 0x1000000000000000UL});
    public static readonly int[][] PHRASE_FOLLOW_1395_in_searchedWhenBlock655 = new int[][]{ KeywordsPostgreSql.TSU_FOLLOW_expression_in_searchedWhenBlock657 };
    public static readonly BitSet FOLLOW_expression_in_searchedWhenBlock657 = new BitSet(new ulong[]{0x8000000000000000UL, 0x0000000000000000UL});
    public static readonly int[][] PHRASE_FOLLOW_expression_in_searchedWhenBlock657 = new int[][]{ KeywordsPostgreSql.TSU_FOLLOW_thenBlock_in_searchedWhenBlock659 };
    public static readonly BitSet FOLLOW_thenBlock_in_searchedWhenBlock659 = new BitSet(new ulong[]{0x0000000000000002UL});
    public static readonly int[][] PHRASE_FOLLOW_thenBlock_in_searchedWhenBlock659 = new int[][]{ new int[]{} };
    /// <summary>
    /// This is identical to FOLLOW_453_in_exitStatement736, matching the identical
    /// label-and-condition shape that follows both keywords.
    /// </summary>
    public static readonly BitSet FOLLOW_298_in_continueStatement670 = new BitSet(new ulong[]{0x0000000000000000UL, 0x0000000800000000UL});
    public static readonly int[][] PHRASE_FOLLOW_298_in_continueStatement670 = new int[][]{ new int[]{} };
    /// <summary>
    /// This is identical to FOLLOW_1395_in_exitStatement741, and differs from the when-block
    /// versions only in its first two words.
    /// </summary>
    public static readonly BitSet FOLLOW_1395_in_continueStatement675 = new BitSet(new ulong[]{0x1010803905008010UL, 0x50016B8F35801B30UL, 0x400D0B008003C1C1UL, 0x08022ED000EAB22CUL, 0x97C10C8511C00604UL, 0x8880610000624002UL, 0x1000000000000000UL});
    public static readonly int[][] PHRASE_FOLLOW_1395_in_continueStatement675 = new int[][]{ KeywordsPostgreSql.TSU_FOLLOW_expression_in_continueStatement677 };
    public static readonly BitSet FOLLOW_expression_in_continueStatement677 = new BitSet(new ulong[]{0x0000000000000002UL});
    public static readonly int[][] PHRASE_FOLLOW_expression_in_continueStatement677 = new int[][]{ new int[]{} };
    /// <summary>
    /// This is the follow set of token 451, giving the starters of the scalar expression that must
    /// come next.
    /// </summary>
    public static readonly BitSet FOLLOW_451_in_executeStatement702 = new BitSet(new ulong[]{0x1010883905008010UL, 0x10014B0935801B30UL, 0x080D0B008003C141UL, 0x08020ED000EAB10CUL, 0x97C10C8509C00606UL, 0x80006000D0400002UL, 0x0000000800000000UL});
    public static readonly int[][] PHRASE_FOLLOW_451_in_executeStatement702 = new int[][]{ KeywordsPostgreSql.TSU_FOLLOW_expressionScalar_in_executeStatement704 };
    /// <summary>
    /// After the scalar expression only the into clause may follow, so its set has a single bit in
    /// word 2.
    /// </summary>
    public static readonly BitSet FOLLOW_expressionScalar_in_executeStatement704 = new BitSet(new ulong[]{0x0000000000000000UL, 0x0000000000000000UL, 0x0000400000000000UL});
    public static readonly int[][] PHRASE_FOLLOW_expressionScalar_in_executeStatement704 = new int[][]{ KeywordsPostgreSql.TSU_FOLLOW_intoClause_in_executeStatement706 };
    /// <summary>
    /// After the into clause, the follow set has the rule-end bit plus one bit in word 3 for the
    /// optional list.
    /// </summary>
    public static readonly BitSet FOLLOW_intoClause_in_executeStatement706 = new BitSet(new ulong[]{0x0000000000000002UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000001UL});
    public static readonly int[][] PHRASE_FOLLOW_intoClause_in_executeStatement706 = new int[][]{ new int[]{} };
    /// <summary>
    /// After 1373 the follow set is the same as after 1395 in the when-blocks, because an
    /// expression list starts in all three places.
    /// </summary>
    public static readonly BitSet FOLLOW_1373_in_executeStatement709 = new BitSet(new ulong[]{0x1010883905008010UL, 0x50016B8F35801B38UL, 0x400D0B008003C1C1UL, 0x08022ED000EAB22CUL, 0x97C10C8511C00604UL, 0x8880610000624002UL, 0x1000000000000000UL});
    public static readonly int[][] PHRASE_FOLLOW_1373_in_executeStatement709 = new int[][]{ KeywordsPostgreSql.TSU_FOLLOW_expressionList_in_executeStatement711 };
    public static readonly BitSet FOLLOW_expressionList_in_executeStatement711 = new BitSet(new ulong[]{0x0000000000000002UL});
    public static readonly int[][] PHRASE_FOLLOW_expressionList_in_executeStatement711 = new int[][]{ new int[]{} };
    /// <summary>
    /// After 453 the label and condition may follow, so this matches the follow set for 298.
    /// </summary>
    public static readonly BitSet FOLLOW_453_in_exitStatement736 = new BitSet(new ulong[]{0x0000000000000000UL, 0x0000000800000000UL});
    public static readonly int[][] PHRASE_FOLLOW_453_in_exitStatement736 = new int[][]{ new int[]{} };
    public static readonly BitSet FOLLOW_1395_in_exitStatement741 = new BitSet(new ulong[]{0x1010803905008010UL, 0x50016B8F35801B30UL, 0x400D0B008003C1C1UL, 0x08022ED000EAB22CUL, 0x97C10C8511C00604UL, 0x8880610000624002UL, 0x1000000000000000UL});
    public static readonly int[][] PHRASE_FOLLOW_1395_in_exitStatement741 = new int[][]{ KeywordsPostgreSql.TSU_FOLLOW_expression_in_exitStatement743 };
    public static readonly BitSet FOLLOW_expression_in_exitStatement743 = new BitSet(new ulong[]{0x0000000000000002UL});
    public static readonly int[][] PHRASE_FOLLOW_expression_in_exitStatement743 = new int[][]{ new int[]{} };
    /// <summary>
    /// After 507 only the loop definition may follow, so its single-word value is shared with the
    /// sets after 77 and 81.
    /// </summary>
    public static readonly BitSet FOLLOW_507_in_forBlock756 = new BitSet(new ulong[]{0x8000000000000000UL, 0x0000000000000000UL});
    public static readonly int[][] PHRASE_FOLLOW_507_in_forBlock756 = new int[][]{ KeywordsPostgreSql.TSU_FOLLOW_forLoopDefinition_in_forBlock758 };
    /// <summary>
    /// The loop body and loop end are the candidates after the definition, which gives bits in two
    /// words.
    /// </summary>
    public static readonly BitSet FOLLOW_forLoopDefinition_in_forBlock758 = new BitSet(new ulong[]{0x0040000000000000UL, 0x0000000010000000UL});
    public static readonly int[][] PHRASE_FOLLOW_forLoopDefinition_in_forBlock758 = new int[][]{ KeywordsPostgreSql.TSU_FOLLOW_loopBlock_in_forBlock760 };
    /// <summary>
    /// After the body only the loop end may follow, so only the word-1 bit of the previous set
    /// remains.
    /// </summary>
    public static readonly BitSet FOLLOW_loopBlock_in_forBlock760 = new BitSet(new ulong[]{0x0000000000000000UL, 0x0000000010000000UL});
    public static readonly int[][] PHRASE_FOLLOW_loopBlock_in_forBlock760 = new int[][]{ KeywordsPostgreSql.TSU_FOLLOW_loopEnd_in_forBlock762 };
    public static readonly BitSet FOLLOW_loopEnd_in_forBlock762 = new BitSet(new ulong[]{0x0000000000000002UL});
    public static readonly int[][] PHRASE_FOLLOW_loopEnd_in_forBlock762 = new int[][]{ new int[]{} };
    /// <summary>
    /// The follow sets for the first target and for each later target are equal, because both are
    /// followed by the same 77-or-574 choice, and their PHRASE tables list both.
    /// </summary>
    public static readonly BitSet FOLLOW_forLoopTarget_in_forLoopDefinition785 = new BitSet(new ulong[]{0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000003UL});
    public static readonly int[][] PHRASE_FOLLOW_forLoopTarget_in_forLoopDefinition785 = new int[][]{ KeywordsPostgreSql.TSU_FOLLOW_77_in_forLoopDefinition788, KeywordsPostgreSql.TSU_FOLLOW_574_in_forLoopDefinition794 };
    public static readonly BitSet FOLLOW_77_in_forLoopDefinition788 = new BitSet(new ulong[]{0x8000000000000000UL, 0x0000000000000000UL});
    public static readonly int[][] PHRASE_FOLLOW_77_in_forLoopDefinition788 = new int[][]{ KeywordsPostgreSql.TSU_FOLLOW_forLoopTarget_in_forLoopDefinition790 };
    public static readonly BitSet FOLLOW_forLoopTarget_in_forLoopDefinition790 = new BitSet(new ulong[]{0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000003UL});
    public static readonly int[][] PHRASE_FOLLOW_forLoopTarget_in_forLoopDefinition790 = new int[][]{ KeywordsPostgreSql.TSU_FOLLOW_77_in_forLoopDefinition788, KeywordsPostgreSql.TSU_FOLLOW_574_in_forLoopDefinition794 };
    /// <summary>
    /// After 574 the follow set lists the starters of a for-loop range, and it is similar to but
    /// not identical to the expression-start sets.
    /// </summary>
    public static readonly BitSet FOLLOW_574_in_forLoopDefinition794 = new BitSet(new ulong[]{0x1010c83905008010UL, 0x50016B8F35801B30UL, 0x400D0B008003C141UL, 0x08022ED000EAB22CUL, 0x97C10C8509C00606UL, 0x80006000D0400002UL, 0x0000000800000000UL});
    public static readonly int[][] PHRASE_FOLLOW_574_in_forLoopDefinition794 = new int[][]{ KeywordsPostgreSql.TSU_FOLLOW_forLoopRange_in_forLoopDefinition796 };
    public static readonly BitSet FOLLOW_forLoopRange_in_forLoopDefinition796 = new BitSet(new ulong[]{0x0000000000000002UL});
    public static readonly int[][] PHRASE_FOLLOW_forLoopRange_in_forLoopDefinition796 = new int[][]{ new int[]{} };
    /// <summary>
    /// After Declaration the rule may end or a dotted part may follow, and this word-3 value
    /// matches the one after each Identifier.
    /// </summary>
    public static readonly BitSet FOLLOW_Declaration_in_forLoopTarget812 = new BitSet(new ulong[]{0x0000000000000002UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000100000UL});
    public static readonly int[][] PHRASE_FOLLOW_Declaration_in_forLoopTarget812 = new int[][]{ new int[]{} };
    /// <summary>
    /// After 81 an Identifier is required, and the set has the same single-word value as the other
    /// single-successor positions.
    /// </summary>
    public static readonly BitSet FOLLOW_81_in_forLoopTarget815 = new BitSet(new ulong[]{0x8000000000000000UL, 0x0000000000000000UL});
    public static readonly int[][] PHRASE_FOLLOW_81_in_forLoopTarget815 = new int[][]{ KeywordsPostgreSql.TSU_FOLLOW_Identifier_in_forLoopTarget817 };
    /// <summary>
    /// After each Identifier another dotted part may follow, so only the word-3 bit is set here,
    /// without the rule-end bit that the Declaration set carries.
    /// </summary>
    public static readonly BitSet FOLLOW_Identifier_in_forLoopTarget817 = new BitSet(new ulong[]{0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000100000UL});
    public static readonly int[][] PHRASE_FOLLOW_Identifier_in_forLoopTarget817 = new int[][]{ new int[]{} };
}
