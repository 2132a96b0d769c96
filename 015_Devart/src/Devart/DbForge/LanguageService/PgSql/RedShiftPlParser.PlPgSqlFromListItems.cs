/*
 * Parses the comma-separated FROM list of a statement for this RedShift parser, where each item is
 * an item option followed by an optional join, and the option is one of five forms (table,
 * function, built-in function, rows, enclosed). The form is chosen by looking ahead up to six
 * tokens. Every sub-rule call follows the same sequence: PushFollow before the call,
 * EmanateFollowTokens after it, then a decrement of followingStackPointer_ and an early return
 * when failed is set. Table names and aliases are declared through Do calls only when backtracking
 * is 0. A RecognitionException is reported and recovered inside each rule, and each rule's finally
 * block clears synpredHelper at the top level in DeleteRedundantTokens mode.
 */
using Antlr.Runtime;
using Devart.DbForge;
using Devart.DbForge.LanguageService.PgSql;
using Devart.DbForge.DeclarationRepository;
using Devart.DbForge.SqlComplete;

namespace Devart.DbForge.LanguageService.PgSql
{
    public partial class RedShiftPlParser : PgSqlParserBase
    {
        // $ANTLR start fromListItems
        // fromListItems_PlPgSql : fromListItem ( ',' fromListItem )* ;
        public void fromListItems_PlPgSql()
        {
            // StartFormatFromList returns a flag that the finally block hands back to
            // EndFormatFromList. This keeps the start and end paired on every exit, including
            // early returns and caught exceptions.
            bool __fromList1 = StartFormatFromList();
            try
            {
                // The follow set pushed here is popped by the followingStackPointer_ decrement
                // after the call. Every sub-rule call in this file keeps this push/pop balanced,
                // so a missing decrement would leave later error recovery using a stale follow
                // set.
                PushFollow(FOLLOW_fromListItem_in_fromListItems_PlPgSql41917);
                fromListItem();
                EmanateFollowTokens(-1, FOLLOW_fromListItem_in_fromListItems_PlPgSql41917, PHRASE_FOLLOW_fromListItem_in_fromListItems_PlPgSql41917);
                followingStackPointer_--;
                // When a sub-rule sets failed, the method returns at once so no further tokens are
                // consumed. The finally block still runs.
                if (failed) return ;
                // Handles the repeated ( ',' fromListItem )* part of the rule. Each pass requires
                // token 77 at LA(1) and then parses one more item. For "a, b, c" the first item is
                // parsed above and the loop runs twice, stopping when LA(1) is no longer 77.
                while (true)
                {
                    int alt4 = 2;
                    int LA4_0 = input.LA(1);
                    // Before the decision, the candidate tokens in CHECK_ARRAY_2259 are emanated.
                    // When suppressEmanateTokens is set, null is passed for both arrays instead.
                    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2259, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

                    // Token 77 is the only token that continues the list. In DeleteRedundantTokens
                    // recovery mode, any other token first triggers ConfirmLookAheadTokens, and
                    // then the loop exits.
                    if (LA4_0 == 77)
                    {
                        alt4 = 1;
                    } else if(recoveryMode == SyntaxErrorRecoveryMode.DeleteRedundantTokens) { ConfirmLookAheadTokens(-1, true); }

                    if (alt4 != 1)
                        break;

                    // AddStackItem runs before the separator is consumed and only outside
                    // backtracking, so speculative parses add nothing.
                    if (backtracking == 0)
                    {
                        AddStackItem();
                    }
                    // Consumes separator 77. If the match fails, the method returns before the
                    // next item is attempted.
                    Match(input, 77, FOLLOW_77_in_fromListItems_PlPgSql41922, PHRASE_FOLLOW_77_in_fromListItems_PlPgSql41922); if (failed) return ;
                    PushFollow(FOLLOW_fromListItem_in_fromListItems_PlPgSql41924);
                    fromListItem();
                    EmanateFollowTokens(-1, FOLLOW_fromListItem_in_fromListItems_PlPgSql41924, PHRASE_FOLLOW_fromListItem_in_fromListItems_PlPgSql41924);
                    followingStackPointer_--;
                    if (failed) return ;
                }
            }
            catch (RecognitionException re)
            {
                // Errors thrown by sub-rules are reported and recovered here rather than passed to
                // the caller. The paths that detect no viable alternative call ProcessSyntaxError
                // and return without throwing.
                ReportError(re);
                Recover(input,re);
            }
            finally
            {
                // synpredHelper is cleared only at the outermost level (backtracking 0) and only
                // in DeleteRedundantTokens mode, so nested speculative parses keep their state.
                if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.DeleteRedundantTokens)
                  synpredHelper.Clear(backtracking);
                // Because this sits in finally, the formatting flag from StartFormatFromList is
                // closed even after early returns on failed.
                EndFormatFromList(__fromList1, fromListItems);
            }
        }
        // $ANTLR end "fromListItems"

        // $ANTLR start fromListItem
        // fromListItem_PlPgSql : fromListItemOption ( join )? ;
        public void fromListItem_PlPgSql()
        {
            // Opens the item with action 262180 and the start token TS(1). The matching action
            // 262181 with TE(-1) below is reached only when the option and any join complete
            // without failed or an exception.
            if (backtracking == 0) Do(262180u, new object[] { TS(1) });

            try
            {
                PushFollow(FOLLOW_fromListItemOption_in_fromListItem_PlPgSql41954);
                fromListItemOption();
                EmanateFollowTokens(-1, FOLLOW_fromListItemOption_in_fromListItem_PlPgSql41954, PHRASE_FOLLOW_fromListItemOption_in_fromListItem_PlPgSql41954);
                followingStackPointer_--;
                if (failed) return ;

                int alt5 = 2;
                int LA5_0 = input.LA(1);
                // Emanates CHECK_ARRAY_2260 with PHRASE_ARRAY_816, so this decision point
                // publishes both tokens and phrases, not the empty phrase array used elsewhere.
                EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2260, true, suppressEmanateTokens ? null : PHRASE_ARRAY_816);

                // These seven token numbers are the only ones that start the optional join. Any
                // other token ends the item after its option.
                if (LA5_0 == 317 || LA5_0 == 520 || LA5_0 == 601 || LA5_0 == 695 || LA5_0 == 750 || LA5_0 == 820 || LA5_0 == 1123)
                {
                    alt5 = 1;
                } else if(recoveryMode == SyntaxErrorRecoveryMode.DeleteRedundantTokens) { ConfirmLookAheadTokens(-1, true); }

                // alt5 keeps its initial value of 2 unless one of the join tokens was seen, so the
                // join is parsed only in that case.
                if (alt5 == 1)
                {
                    PushFollow(FOLLOW_join_in_fromListItem_PlPgSql41956);
                    join();
                    EmanateFollowTokens(-1, FOLLOW_join_in_fromListItem_PlPgSql41956, PHRASE_FOLLOW_join_in_fromListItem_PlPgSql41956);
                    followingStackPointer_--;
                    if (failed) return ;
                }

                if (backtracking == 0)
                {
                    Do(262181u, new object[] { TE(-1) });
                }
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input,re);
            }
            finally
            {
                if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.DeleteRedundantTokens)
                  synpredHelper.Clear(backtracking);
            }
        }
        // $ANTLR end "fromListItem"

        // $ANTLR start fromListItemOption
        // fromListItemOption_PlPgSql : ( fromItemTable | fromItemFunction | fromItemBuiltInFunction | fromItemRows | fromItemEnclosed );
        public void fromListItemOption_PlPgSql()
        {
            // Chooses the code context from the first token before any parsing: 879 gives the
            // NationalString value cast to CodeContexts, 743 gives CodeContexts.STMT_LATERAL, and
            // everything else gives Identifier. This Do(131075u) runs even while backtracking. The
            // matching Do(131077u) at the end runs only after the chosen alternative succeeds.
            switch (input.LA(1))
            {
            case 879:
                Do(131075u, new object[] { (CodeContexts)NationalString, TE(-1) });
                break;
            case 743:
                Do(131075u, new object[] { CodeContexts.STMT_LATERAL, TE(-1) });
                break;
            default:
                Do(131075u, new object[] { (CodeContexts)Identifier, TE(-1) });
                break;
            }

            try
            {
                // Every branch of the decision switch below either assigns alt6 or returns after a
                // syntax error, so the initial 5 is never the value dispatched on.
                int alt6 = 5;
                EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2261, true, suppressEmanateTokens ? null : PHRASE_ARRAY_817);

                // CheckIdentifier classifies the first token against the candidate arrays and
                // returns an index that is compared with token numbers. Index 15 is the only
                // first-token case that needs more than two tokens of lookahead.
                int idIndex1 = CheckIdentifier(1, CHECK_ARRAY_2262, CHECK_ARRAY_2263);

                switch (idIndex1)
                {
                    case 879:
                    {
                        alt6 = 1;
                        break;
                    }
                    // For a first-token index of 15, the second token decides. -1 or Declaration
                    // leads to a table. 73 leads to a function. 75, 166 and 1256 also lead to a
                    // table. 81 requires deeper lookahead. Any other value is a syntax error at
                    // state 2.
                    case 15:
                    {
                        EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_2264, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
                        // Position 2 is classified against the explicit candidate list {-1, 73,
                        // 75, 81, 166, 1256}, the same values the branches below test.
                        int idIndex2 = CheckIdentifier(2, new int[] { -1, 73, 75, 81, 166, 1256 }, CHECK_ARRAY_2265);

                        if (idIndex2 == -1 || idIndex2 == Declaration)
                        {
                            alt6 = 1;
                        }
                        else if (idIndex2 == 73)
                        {
                            alt6 = 2;
                        }
                        else if (idIndex2 == 81)
                        {
                            // After an 81 at position 2, token 3 must equal what MetaIdentifier
                            // reports for that position. Otherwise decision 1512 fails at state 7.
                            int LA6_3 = input.LA(3);
                            EmanateFollowTokens(2, suppressEmanateTokens ? null : CHECK_ARRAY_2266, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
                            if (LA6_3 != MetaIdentifier(3, CHECK_ARRAY_EMPTY))
                            {
                                NoViableAltException nvae_d6s7 =
                                    new NoViableAltException("", 1512, 7, input);

                                // The count passed to ConfirmLookAheadTokens is one less than the
                                // position of the token that broke the decision: 2 here for token
                                // 3, 1 for token 2, 3 for token 4, 4 for token 5 and 5 for token
                                // 6.
                                ConfirmLookAheadTokens(2, false);
                                ProcessSyntaxError(nvae_d6s7);
                                // Returning here skips both the dispatch and the closing
                                // Do(131077u). No exception is thrown, so the catch block does not
                                // run.
                                return ;
                            }

                            EmanateFollowTokens(3, suppressEmanateTokens ? null : CHECK_ARRAY_2267, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
                            // Token 4 is classified with the same candidate list and the same
                            // outcomes as token 2. A second 81 pushes the check on to tokens 5 and
                            // 6.
                            int idIndex4 = CheckIdentifier(4, new int[] { -1, 73, 75, 81, 166, 1256 }, CHECK_ARRAY_2268);

                            if (idIndex4 == -1 || idIndex4 == Declaration)
                            {
                                alt6 = 1;
                            }
                            else if (idIndex4 == 73)
                            {
                                alt6 = 2;
                            }
                            else if (idIndex4 == 81)
                            {
                                // As at token 3, token 5 must equal MetaIdentifier's value for
                                // that position, or decision 1512 fails with the MonetaryValue
                                // state.
                                int LA6_5 = input.LA(5);
                                EmanateFollowTokens(4, suppressEmanateTokens ? null : CHECK_ARRAY_2269, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
                                if (LA6_5 != MetaIdentifier(5, CHECK_ARRAY_EMPTY))
                                {
                                    NoViableAltException nvae_d6s5 =
                                        new NoViableAltException("", 1512, MonetaryValue, input);

                                    ConfirmLookAheadTokens(4, false);
                                    ProcessSyntaxError(nvae_d6s5);
                                    return ;
                                }

                                int LA6_6 = input.LA(6);
                                EmanateFollowTokens(5, suppressEmanateTokens ? null : CHECK_ARRAY_2270, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
                                // Token 6 settles the deepest case. 73 chooses a function; end of
                                // input, an identifier, 75, 166 or 1256 choose a table. Example
                                // trace: index 15, 81, identifier, 81, identifier, then 73 at
                                // token 6 gives alt6 = 2 and fromItemFunction.
                                if (LA6_6 == 73)
                                {
                                    alt6 = 2;
                                }
                                else if (LA6_6 == -1 || LA6_6 == MetaIdentifier(6, new int[] { -1, 73, 75, 166, 1256 }) || LA6_6 == 75 || LA6_6 == 166 || LA6_6 == 1256)
                                {
                                    alt6 = 1;
                                }
                                else
                                {
                                    // Any other token at position 6 fails decision 1512 with the
                                    // Comment state. Lookahead never goes past six tokens in this
                                    // rule.
                                    NoViableAltException nvae_d6s6 =
                                        new NoViableAltException("", 1512, Comment, input);

                                    ConfirmLookAheadTokens(5, false);
                                    ProcessSyntaxError(nvae_d6s6);
                                    return ;
                                }
                            }
                            else if (idIndex4 == 75 || idIndex4 == 166 || idIndex4 == 1256)
                            {
                                // Immediately after the first dotted step, 75, 166 or 1256 at
                                // token 4 end the name, so the item is parsed as a table.
                                alt6 = 1;
                            }
                            else
                            {
                                NoViableAltException nvae_d6s9 =
                                    new NoViableAltException("", 1512, 9, input);

                                ConfirmLookAheadTokens(3, false);
                                ProcessSyntaxError(nvae_d6s9);
                                return ;
                            }
                        }
                        else if (idIndex2 == 75 || idIndex2 == 166 || idIndex2 == 1256)
                        {
                            alt6 = 1;
                        }
                        else
                        {
                            NoViableAltException nvae_d6s2 =
                                new NoViableAltException("", 1512, 2, input);

                            ConfirmLookAheadTokens(1, false);
                            ProcessSyntaxError(nvae_d6s2);
                            return ;
                        }
                        break;
                    }
                    // After a first token of 743, the second token decides: 73 gives the enclosed
                    // form, 1134 gives rows, and 15 gives a function. Any other index fails at
                    // state 3.
                    case 743:
                    {
                        // Unlike most decisions in this method, this one emanates a non-empty
                        // phrase array (PHRASE_ARRAY_818) for position 1.
                        EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_2271, true, suppressEmanateTokens ? null : PHRASE_ARRAY_818);
                        int idIndex2 = CheckIdentifier(2, CHECK_ARRAY_2272, CHECK_ARRAY_2273);

                        switch (idIndex2)
                        {
                            case 73:
                            {
                                alt6 = 5;
                                break;
                            }
                            case 1134:
                            {
                                alt6 = 4;
                                break;
                            }
                            case 15:
                            {
                                alt6 = 2;
                                break;
                            }
                        default:
                            NoViableAltException nvae_d6s3 =
                                new NoViableAltException("", 1512, 3, input);

                            ConfirmLookAheadTokens(1, false);
                            ProcessSyntaxError(nvae_d6s3);
                            return ;
                        }
                        break;
                    }
                    // These 33 first tokens each select fromItemBuiltInFunction directly, with no
                    // further lookahead.
                    case 241:
                    case 265:
                    case 269:
                    case 322:
                    case 324:
                    case 326:
                    case 327:
                    case 330:
                    case 331:
                    case 332:
                    case 461:
                    case 538:
                    case 749:
                    case 750:
                    case 759:
                    case 760:
                    case 861:
                    case 898:
                    case 1022:
                    case 1123:
                    case 1130:
                    case 1166:
                    case 1232:
                    case 1307:
                    case 1371:
                    case 1419:
                    case 1420:
                    case 1421:
                    case 1422:
                    case 1423:
                    case 1424:
                    case 1425:
                    case 1426:
                    {
                        alt6 = 3;
                        break;
                    }
                    // Without a preceding 743, a first token of 1134 or 73 picks the same rows or
                    // enclosed forms that the 743 branch picks for its second token.
                    case 1134:
                    {
                        alt6 = 4;
                        break;
                    }
                    case 73:
                    {
                        alt6 = 5;
                        break;
                    }
                // A first token matching none of the cases fails at state 0.
                // ConfirmLookAheadTokens receives -1 because no token was looked at beyond the
                // current one.
                default:
                    NoViableAltException nvae_d6s0 =
                        new NoViableAltException("", 1512, 0, input);

                    ConfirmLookAheadTokens(-1, false);
                    ProcessSyntaxError(nvae_d6s0);
                    return ;
                }

                // Dispatches to the chosen form using the standard push, call, emanate, pop and
                // failed-check sequence.
                switch (alt6)
                {
                	case 1 :
                	    PushFollow(FOLLOW_fromItemTable_in_fromListItemOption_PlPgSql41980);
                	    fromItemTable();
                	    EmanateFollowTokens(-1, FOLLOW_fromItemTable_in_fromListItemOption_PlPgSql41980, PHRASE_FOLLOW_fromItemTable_in_fromListItemOption_PlPgSql41980);
                	    followingStackPointer_--;
                	    if (failed) return ;
                	    break;
                	case 2 :
                	    PushFollow(FOLLOW_fromItemFunction_in_fromListItemOption_PlPgSql41985);
                	    fromItemFunction();
                	    EmanateFollowTokens(-1, FOLLOW_fromItemFunction_in_fromListItemOption_PlPgSql41985, PHRASE_FOLLOW_fromItemFunction_in_fromListItemOption_PlPgSql41985);
                	    followingStackPointer_--;
                	    if (failed) return ;
                	    break;
                	case 3 :
                	    PushFollow(FOLLOW_fromItemBuiltInFunction_in_fromListItemOption_PlPgSql41990);
                	    fromItemBuiltInFunction();
                	    EmanateFollowTokens(-1, FOLLOW_fromItemBuiltInFunction_in_fromListItemOption_PlPgSql41990, PHRASE_FOLLOW_fromItemBuiltInFunction_in_fromListItemOption_PlPgSql41990);
                	    followingStackPointer_--;
                	    if (failed) return ;
                	    break;
                	case 4 :
                	    PushFollow(FOLLOW_fromItemRows_in_fromListItemOption_PlPgSql41995);
                	    fromItemRows();
                	    EmanateFollowTokens(-1, FOLLOW_fromItemRows_in_fromListItemOption_PlPgSql41995, PHRASE_FOLLOW_fromItemRows_in_fromListItemOption_PlPgSql41995);
                	    followingStackPointer_--;
                	    if (failed) return ;
                	    break;
                	case 5 :
                	    PushFollow(FOLLOW_fromItemEnclosed_in_fromListItemOption_PlPgSql42000);
                	    fromItemEnclosed();
                	    EmanateFollowTokens(-1, FOLLOW_fromItemEnclosed_in_fromListItemOption_PlPgSql42000, PHRASE_FOLLOW_fromItemEnclosed_in_fromListItemOption_PlPgSql42000);
                	    followingStackPointer_--;
                	    if (failed) return ;
                	    break;
                }
                // Closes the code context opened before the decision. It is reached only when the
                // alternative finishes without failed.
                Do(131077u);
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input,re);
            }
            finally
            {
                if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.DeleteRedundantTokens)
                  synpredHelper.Clear(backtracking);
            }
        }
        // $ANTLR end "fromListItemOption"

        // $ANTLR start fromItemTable
        // fromItemTable_PlPgSql : ( ONLY fromItemName ( tableAlias )? ( tableSample )? | fromItemName ( includeDescedants )? ( tableAlias )? ( tableSample )? );
        public void fromItemTable_PlPgSql()
        {
            // Both results start as null. tableAlias4 stays null when the optional alias is
            // absent, and that is what the declaration step tests.
            RedShiftPlParser.fromItemName_return fromItemName2 = null;
            RedShiftPlParser.tableAlias_return tableAlias4 = null;

            try
            {
                int alt10 = 2;
                int LA10_0 = input.LA(1);
                EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2274, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

                // Token 879 selects the branch that the rule comment shows as ONLY. Otherwise the
                // token must equal MetaIdentifier's value for position 1 to be a plain name.
                // Anything else fails decision 1518 at state 0.
                if (LA10_0 == 879)
                {
                    alt10 = 1;
                }
                else if (LA10_0 == MetaIdentifier(1, CHECK_ARRAY_2275))
                {
                    alt10 = 2;
                }
                else
                {
                    NoViableAltException nvae_d10s0 =
                        new NoViableAltException("", 1518, 0, input);

                    ConfirmLookAheadTokens(-1, false);
                    ProcessSyntaxError(nvae_d10s0);
                    return;
                }

                switch (alt10)
                {
                	case 1 :
                	    Match(input, 879, FOLLOW_879_in_fromItemTable_PlPgSql42017, PHRASE_FOLLOW_879_in_fromItemTable_PlPgSql42017); if (failed) return;
                	    PushFollow(FOLLOW_fromItemName_in_fromItemTable_PlPgSql42023);
                	    fromItemName2 = fromItemName();
                	    EmanateFollowTokens(-1, FOLLOW_fromItemName_in_fromItemTable_PlPgSql42023, PHRASE_FOLLOW_fromItemName_in_fromItemTable_PlPgSql42023);
                	    followingStackPointer_--;
                	    if (failed) return;
                	    // Records 1256 as an expected keyword at the next position before the
                	    // optional alias and sample are tested. This happens even when neither
                	    // follows.
                	    AddExpectedKeywords(1, new int[] { 1256 });

                	    int alt7 = 2;
                	    int LA7_0 = input.LA(1);
                	    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2276, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
                	    // An alias starts either on a token equal to MetaIdentifier's value for
                	    // position 1 or on token 166.
                	    if (LA7_0 == MetaIdentifier(1, CHECK_ARRAY_2277) || LA7_0 == 166)
                	    {
                	        alt7 = 1;
                	    } else if(recoveryMode == SyntaxErrorRecoveryMode.DeleteRedundantTokens) { ConfirmLookAheadTokens(-1, true); }

                	    if (alt7 == 1)
                	    {
                	        PushFollow(FOLLOW_tableAlias_in_fromItemTable_PlPgSql42031);
                	        tableAlias4 = tableAlias();
                	        EmanateFollowTokens(-1, FOLLOW_tableAlias_in_fromItemTable_PlPgSql42031, PHRASE_FOLLOW_tableAlias_in_fromItemTable_PlPgSql42031);
                	        followingStackPointer_--;
                	        if (failed) return;
                	    }

                	    int alt8 = 2;
                	    int LA8_0 = input.LA(1);
                	    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2278, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
                	    // Token 1256 is the token that tableSample matches first, so it is the
                	    // only token that starts the optional sample.
                	    if (LA8_0 == 1256)
                	    {
                	        alt8 = 1;
                	    } else if(recoveryMode == SyntaxErrorRecoveryMode.DeleteRedundantTokens) { ConfirmLookAheadTokens(-1, true); }

                	    if (alt8 == 1)
                	    {
                	        PushFollow(FOLLOW_tableSample_in_fromItemTable_PlPgSql42034);
                	        tableSample();
                	        EmanateFollowTokens(-1, FOLLOW_tableSample_in_fromItemTable_PlPgSql42034, PHRASE_FOLLOW_tableSample_in_fromItemTable_PlPgSql42034);
                	        followingStackPointer_--;
                	        if (failed) return;
                	    }
                	    break;
                	// The plain-name branch has one extra optional step: token 75
                	// (includeDescedants) may follow the name before the alias. The ONLY branch
                	// has no such step.
                	case 2 :
                	    PushFollow(FOLLOW_fromItemName_in_fromItemTable_PlPgSql42044);
                	    fromItemName2 = fromItemName();
                	    EmanateFollowTokens(-1, FOLLOW_fromItemName_in_fromItemTable_PlPgSql42044, PHRASE_FOLLOW_fromItemName_in_fromItemTable_PlPgSql42044);
                	    followingStackPointer_--;
                	    if (failed) return;

                	    int alt9 = 2;
                	    int LA9_0 = input.LA(1);
                	    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2279, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
                	    if (LA9_0 == 75)
                	    {
                	        alt9 = 1;
                	    } else if(recoveryMode == SyntaxErrorRecoveryMode.DeleteRedundantTokens) { ConfirmLookAheadTokens(-1, true); }

                	    if (alt9 == 1)
                	    {
                	        PushFollow(FOLLOW_includeDescedants_in_fromItemTable_PlPgSql42046);
                	        includeDescedants();
                	        EmanateFollowTokens(-1, FOLLOW_includeDescedants_in_fromItemTable_PlPgSql42046, PHRASE_FOLLOW_includeDescedants_in_fromItemTable_PlPgSql42046);
                	        followingStackPointer_--;
                	        if (failed) return;
                	    }

                	    // As in the ONLY branch, 1256 is registered as expected only after the
                	    // name and any 75 are consumed.
                	    AddExpectedKeywords(1, new int[] { 1256 });

                	    int alt11 = 2;
                	    int LA11_0 = input.LA(1);
                	    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2280, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
                	    if (LA11_0 == MetaIdentifier(1, CHECK_ARRAY_2281) || LA11_0 == 166)
                	    {
                	        alt11 = 1;
                	    } else if(recoveryMode == SyntaxErrorRecoveryMode.DeleteRedundantTokens) { ConfirmLookAheadTokens(-1, true); }

                	    if (alt11 == 1)
                	    {
                	        PushFollow(FOLLOW_tableAlias_in_fromItemTable_PlPgSql42055);
                	        tableAlias4 = tableAlias();
                	        EmanateFollowTokens(-1, FOLLOW_tableAlias_in_fromItemTable_PlPgSql42055, PHRASE_FOLLOW_tableAlias_in_fromItemTable_PlPgSql42055);
                	        followingStackPointer_--;
                	        if (failed) return;
                	    }

                	    int alt12 = 2;
                	    int LA12_0 = input.LA(1);
                	    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2282, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
                	    if (LA12_0 == 1256)
                	    {
                	        alt12 = 1;
                	    } else if(recoveryMode == SyntaxErrorRecoveryMode.DeleteRedundantTokens) { ConfirmLookAheadTokens(-1, true); }

                	    if (alt12 == 1)
                	    {
                	        PushFollow(FOLLOW_tableSample_in_fromItemTable_PlPgSql42058);
                	        tableSample();
                	        EmanateFollowTokens(-1, FOLLOW_tableSample_in_fromItemTable_PlPgSql42058, PHRASE_FOLLOW_tableSample_in_fromItemTable_PlPgSql42058);
                	        followingStackPointer_--;
                	        if (failed) return;
                	    }
                	    break;
                }

                // Reached only after fromItemName returned without failed in either branch. The
                // table name and span are declared with TableSourceTypes. When an alias was
                // parsed, it is declared as DeclarationType.Alias linked to that table name. None
                // of this happens while backtracking.
                if (backtracking == 0)
                {
                  		Do(262192u, new object[] { fromItemName2.name, TableSourceTypes, fromItemName2.span });
                  		if (tableAlias4 != null)
                  		{
                  			Do(262153u, new object[] { tableAlias4.name, DeclarationType.Alias, fromItemName2.name, TableSourceTypes, tableAlias4.span });
                  		}
                }
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input,re);
            }
            finally
            {
                if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.DeleteRedundantTokens)
                  synpredHelper.Clear(backtracking);
            }
        }
        // $ANTLR end "fromItemTable"

        // $ANTLR start includeDescedants
        // includeDescedants_PlPgSql : '*' ;
        public void includeDescedants_PlPgSql()
        {
            try
            {
                // WS(null) is called before and after the token only outside backtracking, so
                // speculative parses leave no side effects.
                if (backtracking == 0)
                {
                    WS(null);
                }
                // Matches token 75, the single token this rule consists of. On failure, the method
                // returns before the trailing WS call.
                Match(input, 75, FOLLOW_75_in_includeDescedants_PlPgSql42072, PHRASE_FOLLOW_75_in_includeDescedants_PlPgSql42072); if (failed) return ;
                if (backtracking == 0)
                {
                    WS(null);
                }
            }
            catch (RecognitionException re)
            {
                // A mismatch that throws is reported and recovered here, so the caller continues
                // with the next optional part.
                ReportError(re);
                Recover(input,re);
            }
            finally
            {
                if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.DeleteRedundantTokens)
                  synpredHelper.Clear(backtracking);
            }
        }
        // $ANTLR end "includeDescedants"

        // $ANTLR start fromItemName
        // fromItemName_PlPgSql returns [string name, SourceSpan span] : compositeName ;
        public RedShiftPlParser.fromItemName_PlPgSql_return fromItemName_PlPgSql()
        {
            // retval is created before anything can fail. Callers therefore always get an object
            // back, but its name and span stay unset when parsing fails or when backtracking.
            RedShiftPlParser.fromItemName_PlPgSql_return retval = new RedShiftPlParser.fromItemName_PlPgSql_return();
            retval.start = input.LT(1);

            // Token tracking starts before compositeName so that EndTrackTokens can later return
            // exactly the tokens that form the name.
            StartTrackTokens();

            try
            {
                PushFollow(FOLLOW_compositeName_in_fromItemName_PlPgSql42101);
                compositeName();
                EmanateFollowTokens(-1, FOLLOW_compositeName_in_fromItemName_PlPgSql42101, PHRASE_FOLLOW_compositeName_in_fromItemName_PlPgSql42101);
                followingStackPointer_--;
                if (failed) return retval;
                // stop is the last consumed token, LT(-1), taken only after compositeName
                // succeeded.
                retval.stop = input.LT(-1);
                if (backtracking == 0)
                {
                    // Tracking ends, and text and span are read, only at backtracking 0.
                    // Speculative runs leave name and span at their defaults.
                    EndTrackTokens();
                    // The text is read with both flags false and string.Empty as the fallback. The
                    // span is read with true.
                    retval.name = GetTrackedText(false, false, string.Empty);
                    retval.span = GetTrackedSpan(true);
                }
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input,re);
            }
            finally
            {
                if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.DeleteRedundantTokens)
                  synpredHelper.Clear(backtracking);
            }
            return retval;
        }
        // $ANTLR end "fromItemName"

        // $ANTLR start tableSample
        // tableSample_PlPgSql : TABLESAMPLE Identifier arguments ( REPEATABLE '(' expressionScalar ')' )? ;
        public void tableSample_PlPgSql()
        {
            // Opens a code context with default(CodeContexts). The closing Do(131077u) below runs
            // only when the whole rule, including any optional tail, succeeds.
            Do(131075u, new object[] { default(CodeContexts), TE(-1) });

            try
            {
                // The required part is matched in order: token 1256, one Identifier token, then
                // arguments. Any failure returns before the optional tail.
                Match(input, 1256, FOLLOW_1256_in_tableSample_PlPgSql42124, PHRASE_FOLLOW_1256_in_tableSample_PlPgSql42124); if (failed) return ;
                Match(input, Identifier, FOLLOW_Identifier_in_tableSample_PlPgSql42126, PHRASE_FOLLOW_Identifier_in_tableSample_PlPgSql42126); if (failed) return ;
                PushFollow(FOLLOW_arguments_in_tableSample_PlPgSql42128);
                arguments();
                EmanateFollowTokens(-1, FOLLOW_arguments_in_tableSample_PlPgSql42128, PHRASE_FOLLOW_arguments_in_tableSample_PlPgSql42128);
                followingStackPointer_--;
                if (failed) return ;

                int alt13 = 2;
                int LA13_0 = input.LA(1);
                EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2283, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

                // Token 1106 alone opens the optional tail, which must then be 73, a scalar
                // expression and 74. A missing 74 sets failed and returns without closing the code
                // context.
                if (LA13_0 == 1106)
                {
                    alt13 = 1;
                } else if(recoveryMode == SyntaxErrorRecoveryMode.DeleteRedundantTokens) { ConfirmLookAheadTokens(-1, true); }

                if (alt13 == 1)
                {
                    Match(input, 1106, FOLLOW_1106_in_tableSample_PlPgSql42131, PHRASE_FOLLOW_1106_in_tableSample_PlPgSql42131); if (failed) return ;
                    Match(input, 73, FOLLOW_73_in_tableSample_PlPgSql42133, PHRASE_FOLLOW_73_in_tableSample_PlPgSql42133); if (failed) return ;
                    PushFollow(FOLLOW_expressionScalar_in_tableSample_PlPgSql42135);
                    expressionScalar();
                    EmanateFollowTokens(-1, FOLLOW_expressionScalar_in_tableSample_PlPgSql42135, PHRASE_FOLLOW_expressionScalar_in_tableSample_PlPgSql42135);
                    followingStackPointer_--;
                    if (failed) return ;
                    Match(input, 74, FOLLOW_74_in_tableSample_PlPgSql42137, PHRASE_FOLLOW_74_in_tableSample_PlPgSql42137); if (failed) return ;
                }

                Do(131077u);
            }
            catch (RecognitionException re)
            {
                // Exceptions from the required part are reported and recovered here. The closing
                // Do(131077u) is skipped on this path as well.
                ReportError(re);
                Recover(input,re);
            }
            finally
            {
                if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.DeleteRedundantTokens)
                  synpredHelper.Clear(backtracking);
            }
        }
        // $ANTLR end "tableSample"
    }
}
