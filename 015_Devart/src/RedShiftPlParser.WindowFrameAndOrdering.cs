/*
 * Parses window-frame bounds and the ORDER BY clause for the RedShift procedural SQL grammar, as
 * generated ANTLR recursive-descent rules on the partial RedShiftPlParser class. Each frame rule
 * reads one token of lookahead and picks an alternative. It then consumes tokens with Match or
 * hands off to expressionScalar. When no alternative fits, it reports a NoViableAltException
 * through ProcessSyntaxError instead of throwing. selectOrderingClause wraps orderingClause
 * between two Do notifications, and orderingClause brackets orderByItems with column-alias and
 * ORDER BY formatting hooks. All rules share the input stream, the failed flag, the backtracking
 * depth and the follow stack, and each clears synpredHelper in its finally block outside
 * backtracking under automatic recovery.
 */
using System;
using Antlr.Runtime;
using Interfaces = Devart.DbForge.LanguageService.Interfaces;
using Devart.DbForge.LanguageService;
using Devart.Common;
using Devart.DbForge.LanguageService.PgSql;
using Antlr.Runtime.Tree;
using Devart.DbForge.SqlComplete;
using Devart.DbForge;
using Devart.DbForge.Utils;

public partial class RedShiftPlParser : PgSqlParserBase
{
    // $ANTLR start "frameStartRows"
    // Resources/Grammar/RedShiftPlSql.g:10631:1: frameStartRows : ( UNBOUNDED PRECEDING | expressionScalar PRECEDING | CURRENT ROW );
    public void /* RedShiftPlParser. */frameStartRows()
    {
        // Parses one frame start bound. The outer decision chooses between the fixed pair led by
        // token 321 and an alternative made of either token 1341 or a scalar expression, always
        // closed by token 1026.
        try
        {
            // alt111 starts at 2, but every path below either overwrites it or returns, so the
            // starting value never selects a branch by itself.
            int alt111 = 2;
            // One token of lookahead is enough for this decision; LA(1) reads the type of the
            // current token without consuming it.
            int LA111_0 = input.LA(1);



            // Runs before the decision, so it happens even when the token then matches no
            // alternative; with suppressEmanateTokens set, it receives null in place of both
            // arrays.
            EmanateFollowTokens(-1, this.suppressEmanateTokens ? null : CHECK_ARRAY_947, true, this.suppressEmanateTokens ? null : PHRASE_ARRAY_362);

            // The first set holds token 1341 plus every token type that may open a scalar
            // expression, so all of them choose alternative 1. Token 321 is absent because the
            // ranges jump from 320..320 to 322..322; for LA(1) = 321 this test is false and the
            // else-if picks alternative 2. Token 1130 is in the set, so a leading 1130 goes to
            // alternative 1. The result of the MetaIdentifier call is compared for equality like
            // the literal types.
            if (((LA111_0 >= 6 && LA111_0 <= 9) || LA111_0 == MetaIdentifier(1, CHECK_ARRAY_948) || LA111_0 == SingleQuotedString || LA111_0 == CustomQuotedString || LA111_0 == Parameter || LA111_0 == PostgreCustomOperator || (LA111_0 >= 57 && LA111_0 <= 57) || (LA111_0 >= 61 && LA111_0 <= 61) || (LA111_0 >= 73 && LA111_0 <= 73) || (LA111_0 >= 76 && LA111_0 <= 76) || (LA111_0 >= 78 && LA111_0 <= 78) || (LA111_0 >= 84 && LA111_0 <= 84) || (LA111_0 >= 105 && LA111_0 <= 105) || (LA111_0 >= 107 && LA111_0 <= 107) || (LA111_0 >= 109 && LA111_0 <= 110) || LA111_0 == 112 || (LA111_0 >= 152 && LA111_0 <= 153) || (LA111_0 >= 192 && LA111_0 <= 192) || (LA111_0 >= 202 && LA111_0 <= 202) || (LA111_0 >= 206 && LA111_0 <= 207) || (LA111_0 >= 209 && LA111_0 <= 209) || (LA111_0 >= 211 && LA111_0 <= 213) || (LA111_0 >= 239 && LA111_0 <= 239) || (LA111_0 >= 241 && LA111_0 <= 241) || (LA111_0 >= 249 && LA111_0 <= 249) || (LA111_0 >= 251 && LA111_0 <= 251) || (LA111_0 >= 265 && LA111_0 <= 265) || (LA111_0 >= 269 && LA111_0 <= 269) || (LA111_0 >= 304 && LA111_0 <= 304) || (LA111_0 >= 309 && LA111_0 <= 311) || (LA111_0 >= 320 && LA111_0 <= 320) || (LA111_0 >= 322 && LA111_0 <= 322) || (LA111_0 >= 324 && LA111_0 <= 324) || (LA111_0 >= 326 && LA111_0 <= 327) || (LA111_0 >= 330 && LA111_0 <= 332) || (LA111_0 >= 367 && LA111_0 <= 367) || (LA111_0 >= 380 && LA111_0 <= 380) || (LA111_0 >= 445 && LA111_0 <= 445) || (LA111_0 >= 461 && LA111_0 <= 462) || (LA111_0 >= 500 && LA111_0 <= 501) || (LA111_0 >= 538 && LA111_0 <= 538) || (LA111_0 >= 609 && LA111_0 <= 609) || (LA111_0 >= 616 && LA111_0 <= 616) || (LA111_0 >= 623 && LA111_0 <= 623) || (LA111_0 >= 736 && LA111_0 <= 736) || (LA111_0 >= 741 && LA111_0 <= 741) || (LA111_0 >= 746 && LA111_0 <= 746) || (LA111_0 >= 749 && LA111_0 <= 750) || (LA111_0 >= 759 && LA111_0 <= 760) || (LA111_0 >= 784 && LA111_0 <= 784) || (LA111_0 >= 796 && LA111_0 <= 796) || (LA111_0 >= 819 && LA111_0 <= 819) || (LA111_0 >= 821 && LA111_0 <= 821) || (LA111_0 >= 845 && LA111_0 <= 845) || (LA111_0 >= 855 && LA111_0 <= 857) || (LA111_0 >= 861 && LA111_0 <= 861) || (LA111_0 >= 863 && LA111_0 <= 863) || (LA111_0 >= 883 && LA111_0 <= 883) || (LA111_0 >= 898 && LA111_0 <= 898) || (LA111_0 >= 914 && LA111_0 <= 914) || (LA111_0 >= 1022 && LA111_0 <= 1022) || (LA111_0 >= 1060 && LA111_0 <= 1060) || (LA111_0 >= 1065 && LA111_0 <= 1065) || (LA111_0 >= 1086 && LA111_0 <= 1094) || (LA111_0 >= 1123 && LA111_0 <= 1123) || (LA111_0 >= 1130 && LA111_0 <= 1130) || (LA111_0 >= 1132 && LA111_0 <= 1132) || (LA111_0 >= 1166 && LA111_0 <= 1166) || (LA111_0 >= 1187 && LA111_0 <= 1187) || (LA111_0 >= 1217 && LA111_0 <= 1219) || (LA111_0 >= 1223 && LA111_0 <= 1223) || (LA111_0 >= 1232 && LA111_0 <= 1232) || (LA111_0 >= 1238 && LA111_0 <= 1238) || (LA111_0 >= 1268 && LA111_0 <= 1268) || (LA111_0 >= 1270 && LA111_0 <= 1270) || (LA111_0 >= 1307 && LA111_0 <= 1307) || (LA111_0 >= 1309 && LA111_0 <= 1309) || LA111_0 == 1341 || (LA111_0 >= 1371 && LA111_0 <= 1371) || (LA111_0 >= 1380 && LA111_0 <= 1381) || (LA111_0 >= 1383 && LA111_0 <= 1383) || (LA111_0 >= 1386 && LA111_0 <= 1386) || (LA111_0 >= 1416 && LA111_0 <= 1416) || (LA111_0 >= 1419 && LA111_0 <= 1426) || LA111_0 == 1438 || (LA111_0 >= 1441 && LA111_0 <= 1442)))
            {
                alt111 = 1;
            }
            else if ((LA111_0 == 321))
            {
                // Reached only for 321, the single token outside the first set that this rule
                // accepts.
                alt111 = 2;
            }

            else
            {
                // The exception is built but not thrown, so the catch block below does not run;
                // 642 is passed as its decision number, and the return still passes through the
                // finally block.
                NoViableAltException nvae = new NoViableAltException("", 642, 0, input);

                // ConfirmLookAheadTokens runs before ProcessSyntaxError, with the same -1 and
                // false arguments used at every failure point in these rules.
                ConfirmLookAheadTokens(-1, false);
                ProcessSyntaxError(nvae);
                return;
            }
            // Alternative 1 needs a second lookahead decision; alternative 2 is a fixed pair of
            // tokens.
            switch (alt111)
            {
                case 1:
                    {
                        // This inner decision separates token 1341 from a scalar expression; both
                        // paths then need token 1026 after the switch.
                        int alt110 = 2;
                        int LA110_0 = input.LA(1);



                        // Emits expected tokens for the inner decision from its own arrays, again
                        // replaced by null when emission is suppressed.
                        EmanateFollowTokens(-1, this.suppressEmanateTokens ? null : CHECK_ARRAY_949, true, this.suppressEmanateTokens ? null : PHRASE_ARRAY_363);

                        // 1341 is tested first and is missing from the expression set in the
                        // else-if. A 1341 token therefore never reaches expressionScalar here,
                        // even though the outer set accepted it.
                        if ((LA110_0 == 1341))
                        {
                            alt110 = 1;
                        }
                        else if (((LA110_0 >= 6 && LA110_0 <= 9) || LA110_0 == MetaIdentifier(1, CHECK_ARRAY_950) || LA110_0 == SingleQuotedString || LA110_0 == CustomQuotedString || LA110_0 == Parameter || LA110_0 == PostgreCustomOperator || (LA110_0 >= 57 && LA110_0 <= 57) || (LA110_0 >= 61 && LA110_0 <= 61) || (LA110_0 >= 73 && LA110_0 <= 73) || (LA110_0 >= 76 && LA110_0 <= 76) || (LA110_0 >= 78 && LA110_0 <= 78) || (LA110_0 >= 84 && LA110_0 <= 84) || (LA110_0 >= 105 && LA110_0 <= 105) || (LA110_0 >= 107 && LA110_0 <= 107) || (LA110_0 >= 109 && LA110_0 <= 110) || LA110_0 == 112 || (LA110_0 >= 152 && LA110_0 <= 153) || (LA110_0 >= 192 && LA110_0 <= 192) || (LA110_0 >= 202 && LA110_0 <= 202) || (LA110_0 >= 206 && LA110_0 <= 207) || (LA110_0 >= 209 && LA110_0 <= 209) || (LA110_0 >= 211 && LA110_0 <= 213) || (LA110_0 >= 239 && LA110_0 <= 239) || (LA110_0 >= 241 && LA110_0 <= 241) || (LA110_0 >= 249 && LA110_0 <= 249) || (LA110_0 >= 251 && LA110_0 <= 251) || (LA110_0 >= 265 && LA110_0 <= 265) || (LA110_0 >= 269 && LA110_0 <= 269) || (LA110_0 >= 304 && LA110_0 <= 304) || (LA110_0 >= 309 && LA110_0 <= 311) || (LA110_0 >= 320 && LA110_0 <= 320) || (LA110_0 >= 322 && LA110_0 <= 322) || (LA110_0 >= 324 && LA110_0 <= 324) || (LA110_0 >= 326 && LA110_0 <= 327) || (LA110_0 >= 330 && LA110_0 <= 332) || (LA110_0 >= 367 && LA110_0 <= 367) || (LA110_0 >= 380 && LA110_0 <= 380) || (LA110_0 >= 445 && LA110_0 <= 445) || (LA110_0 >= 461 && LA110_0 <= 462) || (LA110_0 >= 500 && LA110_0 <= 501) || (LA110_0 >= 538 && LA110_0 <= 538) || (LA110_0 >= 609 && LA110_0 <= 609) || (LA110_0 >= 616 && LA110_0 <= 616) || (LA110_0 >= 623 && LA110_0 <= 623) || (LA110_0 >= 736 && LA110_0 <= 736) || (LA110_0 >= 741 && LA110_0 <= 741) || (LA110_0 >= 746 && LA110_0 <= 746) || (LA110_0 >= 749 && LA110_0 <= 750) || (LA110_0 >= 759 && LA110_0 <= 760) || (LA110_0 >= 784 && LA110_0 <= 784) || (LA110_0 >= 796 && LA110_0 <= 796) || (LA110_0 >= 819 && LA110_0 <= 819) || (LA110_0 >= 821 && LA110_0 <= 821) || (LA110_0 >= 845 && LA110_0 <= 845) || (LA110_0 >= 855 && LA110_0 <= 857) || (LA110_0 >= 861 && LA110_0 <= 861) || (LA110_0 >= 863 && LA110_0 <= 863) || (LA110_0 >= 883 && LA110_0 <= 883) || (LA110_0 >= 898 && LA110_0 <= 898) || (LA110_0 >= 914 && LA110_0 <= 914) || (LA110_0 >= 1022 && LA110_0 <= 1022) || (LA110_0 >= 1060 && LA110_0 <= 1060) || (LA110_0 >= 1065 && LA110_0 <= 1065) || (LA110_0 >= 1086 && LA110_0 <= 1094) || (LA110_0 >= 1123 && LA110_0 <= 1123) || (LA110_0 >= 1130 && LA110_0 <= 1130) || (LA110_0 >= 1132 && LA110_0 <= 1132) || (LA110_0 >= 1166 && LA110_0 <= 1166) || (LA110_0 >= 1187 && LA110_0 <= 1187) || (LA110_0 >= 1217 && LA110_0 <= 1219) || (LA110_0 >= 1223 && LA110_0 <= 1223) || (LA110_0 >= 1232 && LA110_0 <= 1232) || (LA110_0 >= 1238 && LA110_0 <= 1238) || (LA110_0 >= 1268 && LA110_0 <= 1268) || (LA110_0 >= 1270 && LA110_0 <= 1270) || (LA110_0 >= 1307 && LA110_0 <= 1307) || (LA110_0 >= 1309 && LA110_0 <= 1309) || (LA110_0 >= 1371 && LA110_0 <= 1371) || (LA110_0 >= 1380 && LA110_0 <= 1381) || (LA110_0 >= 1383 && LA110_0 <= 1383) || (LA110_0 >= 1386 && LA110_0 <= 1386) || (LA110_0 >= 1416 && LA110_0 <= 1416) || (LA110_0 >= 1419 && LA110_0 <= 1426) || LA110_0 == 1438 || (LA110_0 >= 1441 && LA110_0 <= 1442)))
                        {
                            alt110 = 2;
                        }

                        else
                        {
                            // The MetaIdentifier term here uses a different check array than the
                            // outer test; this failure is reported as decision 641 in the same
                            // non-throwing way.
                            NoViableAltException nvae = new NoViableAltException("", 641, 0, input);

                            ConfirmLookAheadTokens(-1, false);
                            ProcessSyntaxError(nvae);
                            return;
                        }
                        // The inner switch consumes only the bound value; the closing token is
                        // matched after it for both cases.
                        switch (alt110)
                        {
                            case 1:
                                {
                                    // The failed check after each Match stops the rule at the
                                    // first mismatch that sets the flag; the early return still
                                    // runs the finally block.
                                    Match(input, 1341, FOLLOW_1341_in_frameStartRows16002, PHRASE_FOLLOW_1341_in_frameStartRows16002); if (failed) return;

                                }
                                break;
                            case 2:
                                {
                                    // PushFollow and the followingStackPointer_ decrement bracket
                                    // the expressionScalar call, so its follow set sits on the
                                    // stack only while that sub-rule runs. The decrement comes
                                    // before the failed check, which keeps the stack balanced when
                                    // the sub-rule fails.
                                    PushFollow(FOLLOW_expressionScalar_in_frameStartRows16006);
                                    expressionScalar();
                                    // Runs after expressionScalar returns, with the same follow
                                    // arrays that were pushed before the call.
                                    EmanateFollowTokens(-1, FOLLOW_expressionScalar_in_frameStartRows16006, PHRASE_FOLLOW_expressionScalar_in_frameStartRows16006);
                                    followingStackPointer_--;
                                    if (failed) return;

                                }
                                break;

                        }

                        // This is the shared closing token of alternative 1. Example: for tokens
                        // 1341 1026, the outer set picks 1, the inner test picks 1, and two Match
                        // calls consume both tokens. For an expression followed by 1026, the inner
                        // else-if picks 2 and expressionScalar consumes the expression first.
                        Match(input, 1026, FOLLOW_1026_in_frameStartRows16009, PHRASE_FOLLOW_1026_in_frameStartRows16009); if (failed) return;

                    }
                    break;
                case 2:
                    {
                        // Alternative 2 is chosen only on a leading 321 and then needs 1130 right
                        // after it; a 321 followed by anything else fails in the second Match.
                        Match(input, 321, FOLLOW_321_in_frameStartRows16014, PHRASE_FOLLOW_321_in_frameStartRows16014); if (failed) return;
                        Match(input, 1130, FOLLOW_1130_in_frameStartRows16016, PHRASE_FOLLOW_1130_in_frameStartRows16016); if (failed) return;

                    }
                    break;

            }

        }
        catch (RecognitionException e)
        {

            // handle core exceptions
            ReportError(e);
            // After ReportError, Recover resynchronises the input using the exception, and the
            // rule then returns normally, so a RecognitionException from Match does not leave this
            // method.
            Recover(input, e);

        }
        finally
        {
            // The helper is cleared only at the outermost level under automatic recovery, so Clear
            // always receives 0 here.
            if (backtracking == 0 && this.recoveryMode == SyntaxErrorRecoveryMode.Automatic)
            {
                synpredHelper.Clear(backtracking);
            }
        }
        return;
    }
    // $ANTLR end "frameStartRows"


    // $ANTLR start "frameEnd"
    // Resources/Grammar/RedShiftPlSql.g:10639:1: frameEnd : ( UNBOUNDED FOLLOWING | CURRENT ROW );
    public void /* RedShiftPlParser. */frameEnd()
    {
        // Parses a frame end bound that has no expression form. One token of lookahead fully
        // decides between 1341 followed by 506 and 321 followed by 1130.
        try
        {
            int alt112 = 2;
            int LA112_0 = input.LA(1);



            // As in the other decisions, expected tokens are emitted before the choice is made,
            // from this rule's own arrays or as null when suppressed.
            EmanateFollowTokens(-1, this.suppressEmanateTokens ? null : CHECK_ARRAY_951, true, this.suppressEmanateTokens ? null : PHRASE_ARRAY_364);

            // Only two token types are accepted at the start; any other, including a token that
            // could open an expression, falls to the error branch.
            if ((LA112_0 == 1341))
            {
                alt112 = 1;
            }
            else if ((LA112_0 == 321))
            {
                alt112 = 2;
            }

            else
            {
                // A decision 643 failure is reported without throwing; no Match has run yet when
                // the rule returns here.
                NoViableAltException nvae = new NoViableAltException("", 643, 0, input);

                ConfirmLookAheadTokens(-1, false);
                ProcessSyntaxError(nvae);
                return;
            }
            // Each case consumes exactly two tokens, so after a successful call the input has
            // moved forward by two.
            switch (alt112)
            {
                case 1:
                    {
                        // After 1341 this rule expects 506, the same closing token frameEndRows
                        // uses, whereas frameStartRows closes with 1026.
                        Match(input, 1341, FOLLOW_1341_in_frameEnd16027, PHRASE_FOLLOW_1341_in_frameEnd16027); if (failed) return;
                        Match(input, 506, FOLLOW_506_in_frameEnd16029, PHRASE_FOLLOW_506_in_frameEnd16029); if (failed) return;

                    }
                    break;
                case 2:
                    {
                        // This is the same token pair as the last alternative of frameStartRows
                        // and frameEndRows.
                        Match(input, 321, FOLLOW_321_in_frameEnd16034, PHRASE_FOLLOW_321_in_frameEnd16034); if (failed) return;
                        Match(input, 1130, FOLLOW_1130_in_frameEnd16036, PHRASE_FOLLOW_1130_in_frameEnd16036); if (failed) return;

                    }
                    break;

            }

        }
        catch (RecognitionException e)
        {

            // handle core exceptions
            ReportError(e);
            Recover(input, e);

        }
        finally
        {
            if (backtracking == 0 && this.recoveryMode == SyntaxErrorRecoveryMode.Automatic)
            {
                synpredHelper.Clear(backtracking);
            }
        }
        return;
    }
    // $ANTLR end "frameEnd"


    // $ANTLR start "frameEndRows"
    // Resources/Grammar/RedShiftPlSql.g:10646:1: frameEndRows : ( UNBOUNDED FOLLOWING | expressionScalar FOLLOWING | CURRENT ROW );
    public void /* RedShiftPlParser. */frameEndRows()
    {
        // Mirrors frameStartRows with decisions 645 and 644 and a closing token 506 in place of
        // 1026. The two rules accept the same bound shapes and differ only in the final token and
        // in the arrays they pass along.
        try
        {
            int alt114 = 2;
            int LA114_0 = input.LA(1);



            EmanateFollowTokens(-1, this.suppressEmanateTokens ? null : CHECK_ARRAY_952, true, this.suppressEmanateTokens ? null : PHRASE_ARRAY_365);

            // This uses the same literal ranges as the start rule: 321 falls in the gap between
            // 320 and 322 and goes to alternative 2, while 1341 and expression starts go to
            // alternative 1.
            if (((LA114_0 >= 6 && LA114_0 <= 9) || LA114_0 == MetaIdentifier(1, CHECK_ARRAY_953) || LA114_0 == SingleQuotedString || LA114_0 == CustomQuotedString || LA114_0 == Parameter || LA114_0 == PostgreCustomOperator || (LA114_0 >= 57 && LA114_0 <= 57) || (LA114_0 >= 61 && LA114_0 <= 61) || (LA114_0 >= 73 && LA114_0 <= 73) || (LA114_0 >= 76 && LA114_0 <= 76) || (LA114_0 >= 78 && LA114_0 <= 78) || (LA114_0 >= 84 && LA114_0 <= 84) || (LA114_0 >= 105 && LA114_0 <= 105) || (LA114_0 >= 107 && LA114_0 <= 107) || (LA114_0 >= 109 && LA114_0 <= 110) || LA114_0 == 112 || (LA114_0 >= 152 && LA114_0 <= 153) || (LA114_0 >= 192 && LA114_0 <= 192) || (LA114_0 >= 202 && LA114_0 <= 202) || (LA114_0 >= 206 && LA114_0 <= 207) || (LA114_0 >= 209 && LA114_0 <= 209) || (LA114_0 >= 211 && LA114_0 <= 213) || (LA114_0 >= 239 && LA114_0 <= 239) || (LA114_0 >= 241 && LA114_0 <= 241) || (LA114_0 >= 249 && LA114_0 <= 249) || (LA114_0 >= 251 && LA114_0 <= 251) || (LA114_0 >= 265 && LA114_0 <= 265) || (LA114_0 >= 269 && LA114_0 <= 269) || (LA114_0 >= 304 && LA114_0 <= 304) || (LA114_0 >= 309 && LA114_0 <= 311) || (LA114_0 >= 320 && LA114_0 <= 320) || (LA114_0 >= 322 && LA114_0 <= 322) || (LA114_0 >= 324 && LA114_0 <= 324) || (LA114_0 >= 326 && LA114_0 <= 327) || (LA114_0 >= 330 && LA114_0 <= 332) || (LA114_0 >= 367 && LA114_0 <= 367) || (LA114_0 >= 380 && LA114_0 <= 380) || (LA114_0 >= 445 && LA114_0 <= 445) || (LA114_0 >= 461 && LA114_0 <= 462) || (LA114_0 >= 500 && LA114_0 <= 501) || (LA114_0 >= 538 && LA114_0 <= 538) || (LA114_0 >= 609 && LA114_0 <= 609) || (LA114_0 >= 616 && LA114_0 <= 616) || (LA114_0 >= 623 && LA114_0 <= 623) || (LA114_0 >= 736 && LA114_0 <= 736) || (LA114_0 >= 741 && LA114_0 <= 741) || (LA114_0 >= 746 && LA114_0 <= 746) || (LA114_0 >= 749 && LA114_0 <= 750) || (LA114_0 >= 759 && LA114_0 <= 760) || (LA114_0 >= 784 && LA114_0 <= 784) || (LA114_0 >= 796 && LA114_0 <= 796) || (LA114_0 >= 819 && LA114_0 <= 819) || (LA114_0 >= 821 && LA114_0 <= 821) || (LA114_0 >= 845 && LA114_0 <= 845) || (LA114_0 >= 855 && LA114_0 <= 857) || (LA114_0 >= 861 && LA114_0 <= 861) || (LA114_0 >= 863 && LA114_0 <= 863) || (LA114_0 >= 883 && LA114_0 <= 883) || (LA114_0 >= 898 && LA114_0 <= 898) || (LA114_0 >= 914 && LA114_0 <= 914) || (LA114_0 >= 1022 && LA114_0 <= 1022) || (LA114_0 >= 1060 && LA114_0 <= 1060) || (LA114_0 >= 1065 && LA114_0 <= 1065) || (LA114_0 >= 1086 && LA114_0 <= 1094) || (LA114_0 >= 1123 && LA114_0 <= 1123) || (LA114_0 >= 1130 && LA114_0 <= 1130) || (LA114_0 >= 1132 && LA114_0 <= 1132) || (LA114_0 >= 1166 && LA114_0 <= 1166) || (LA114_0 >= 1187 && LA114_0 <= 1187) || (LA114_0 >= 1217 && LA114_0 <= 1219) || (LA114_0 >= 1223 && LA114_0 <= 1223) || (LA114_0 >= 1232 && LA114_0 <= 1232) || (LA114_0 >= 1238 && LA114_0 <= 1238) || (LA114_0 >= 1268 && LA114_0 <= 1268) || (LA114_0 >= 1270 && LA114_0 <= 1270) || (LA114_0 >= 1307 && LA114_0 <= 1307) || (LA114_0 >= 1309 && LA114_0 <= 1309) || LA114_0 == 1341 || (LA114_0 >= 1371 && LA114_0 <= 1371) || (LA114_0 >= 1380 && LA114_0 <= 1381) || (LA114_0 >= 1383 && LA114_0 <= 1383) || (LA114_0 >= 1386 && LA114_0 <= 1386) || (LA114_0 >= 1416 && LA114_0 <= 1416) || (LA114_0 >= 1419 && LA114_0 <= 1426) || LA114_0 == 1438 || (LA114_0 >= 1441 && LA114_0 <= 1442)))
            {
                alt114 = 1;
            }
            else if ((LA114_0 == 321))
            {
                alt114 = 2;
            }

            else
            {
                // An unmatched start token is reported as decision 645 without throwing.
                NoViableAltException nvae = new NoViableAltException("", 645, 0, input);

                ConfirmLookAheadTokens(-1, false);
                ProcessSyntaxError(nvae);
                return;
            }
            // Alternative 1 nests a second decision; alternative 2 is the fixed two-token form.
            switch (alt114)
            {
                case 1:
                    {
                        int alt113 = 2;
                        int LA113_0 = input.LA(1);



                        EmanateFollowTokens(-1, this.suppressEmanateTokens ? null : CHECK_ARRAY_954, true, this.suppressEmanateTokens ? null : PHRASE_ARRAY_366);

                        // Example: for tokens 1341 506 this test picks 1, and two Match calls
                        // consume both tokens. For an expression followed by 506, the else-if
                        // picks 2 and expressionScalar consumes the expression before 506 is
                        // matched.
                        if ((LA113_0 == 1341))
                        {
                            alt113 = 1;
                        }
                        else if (((LA113_0 >= 6 && LA113_0 <= 9) || LA113_0 == MetaIdentifier(1, CHECK_ARRAY_955) || LA113_0 == SingleQuotedString || LA113_0 == CustomQuotedString || LA113_0 == Parameter || LA113_0 == PostgreCustomOperator || (LA113_0 >= 57 && LA113_0 <= 57) || (LA113_0 >= 61 && LA113_0 <= 61) || (LA113_0 >= 73 && LA113_0 <= 73) || (LA113_0 >= 76 && LA113_0 <= 76) || (LA113_0 >= 78 && LA113_0 <= 78) || (LA113_0 >= 84 && LA113_0 <= 84) || (LA113_0 >= 105 && LA113_0 <= 105) || (LA113_0 >= 107 && LA113_0 <= 107) || (LA113_0 >= 109 && LA113_0 <= 110) || LA113_0 == 112 || (LA113_0 >= 152 && LA113_0 <= 153) || (LA113_0 >= 192 && LA113_0 <= 192) || (LA113_0 >= 202 && LA113_0 <= 202) || (LA113_0 >= 206 && LA113_0 <= 207) || (LA113_0 >= 209 && LA113_0 <= 209) || (LA113_0 >= 211 && LA113_0 <= 213) || (LA113_0 >= 239 && LA113_0 <= 239) || (LA113_0 >= 241 && LA113_0 <= 241) || (LA113_0 >= 249 && LA113_0 <= 249) || (LA113_0 >= 251 && LA113_0 <= 251) || (LA113_0 >= 265 && LA113_0 <= 265) || (LA113_0 >= 269 && LA113_0 <= 269) || (LA113_0 >= 304 && LA113_0 <= 304) || (LA113_0 >= 309 && LA113_0 <= 311) || (LA113_0 >= 320 && LA113_0 <= 320) || (LA113_0 >= 322 && LA113_0 <= 322) || (LA113_0 >= 324 && LA113_0 <= 324) || (LA113_0 >= 326 && LA113_0 <= 327) || (LA113_0 >= 330 && LA113_0 <= 332) || (LA113_0 >= 367 && LA113_0 <= 367) || (LA113_0 >= 380 && LA113_0 <= 380) || (LA113_0 >= 445 && LA113_0 <= 445) || (LA113_0 >= 461 && LA113_0 <= 462) || (LA113_0 >= 500 && LA113_0 <= 501) || (LA113_0 >= 538 && LA113_0 <= 538) || (LA113_0 >= 609 && LA113_0 <= 609) || (LA113_0 >= 616 && LA113_0 <= 616) || (LA113_0 >= 623 && LA113_0 <= 623) || (LA113_0 >= 736 && LA113_0 <= 736) || (LA113_0 >= 741 && LA113_0 <= 741) || (LA113_0 >= 746 && LA113_0 <= 746) || (LA113_0 >= 749 && LA113_0 <= 750) || (LA113_0 >= 759 && LA113_0 <= 760) || (LA113_0 >= 784 && LA113_0 <= 784) || (LA113_0 >= 796 && LA113_0 <= 796) || (LA113_0 >= 819 && LA113_0 <= 819) || (LA113_0 >= 821 && LA113_0 <= 821) || (LA113_0 >= 845 && LA113_0 <= 845) || (LA113_0 >= 855 && LA113_0 <= 857) || (LA113_0 >= 861 && LA113_0 <= 861) || (LA113_0 >= 863 && LA113_0 <= 863) || (LA113_0 >= 883 && LA113_0 <= 883) || (LA113_0 >= 898 && LA113_0 <= 898) || (LA113_0 >= 914 && LA113_0 <= 914) || (LA113_0 >= 1022 && LA113_0 <= 1022) || (LA113_0 >= 1060 && LA113_0 <= 1060) || (LA113_0 >= 1065 && LA113_0 <= 1065) || (LA113_0 >= 1086 && LA113_0 <= 1094) || (LA113_0 >= 1123 && LA113_0 <= 1123) || (LA113_0 >= 1130 && LA113_0 <= 1130) || (LA113_0 >= 1132 && LA113_0 <= 1132) || (LA113_0 >= 1166 && LA113_0 <= 1166) || (LA113_0 >= 1187 && LA113_0 <= 1187) || (LA113_0 >= 1217 && LA113_0 <= 1219) || (LA113_0 >= 1223 && LA113_0 <= 1223) || (LA113_0 >= 1232 && LA113_0 <= 1232) || (LA113_0 >= 1238 && LA113_0 <= 1238) || (LA113_0 >= 1268 && LA113_0 <= 1268) || (LA113_0 >= 1270 && LA113_0 <= 1270) || (LA113_0 >= 1307 && LA113_0 <= 1307) || (LA113_0 >= 1309 && LA113_0 <= 1309) || (LA113_0 >= 1371 && LA113_0 <= 1371) || (LA113_0 >= 1380 && LA113_0 <= 1381) || (LA113_0 >= 1383 && LA113_0 <= 1383) || (LA113_0 >= 1386 && LA113_0 <= 1386) || (LA113_0 >= 1416 && LA113_0 <= 1416) || (LA113_0 >= 1419 && LA113_0 <= 1426) || LA113_0 == 1438 || (LA113_0 >= 1441 && LA113_0 <= 1442)))
                        {
                            alt113 = 2;
                        }

                        else
                        {
                            // A decision 644 failure is reported in the same non-throwing way as
                            // the outer one.
                            NoViableAltException nvae = new NoViableAltException("", 644, 0, input);

                            ConfirmLookAheadTokens(-1, false);
                            ProcessSyntaxError(nvae);
                            return;
                        }
                        switch (alt113)
                        {
                            case 1:
                                {
                                    Match(input, 1341, FOLLOW_1341_in_frameEndRows16048, PHRASE_FOLLOW_1341_in_frameEndRows16048); if (failed) return;

                                }
                                break;
                            case 2:
                                {
                                    // Same push, call, pop order as in frameStartRows. Moving the
                                    // decrement after the failed check would leave the follow
                                    // entry on the stack after a failed expression.
                                    PushFollow(FOLLOW_expressionScalar_in_frameEndRows16052);
                                    expressionScalar();
                                    EmanateFollowTokens(-1, FOLLOW_expressionScalar_in_frameEndRows16052, PHRASE_FOLLOW_expressionScalar_in_frameEndRows16052);
                                    followingStackPointer_--;
                                    if (failed) return;

                                }
                                break;

                        }

                        // Both inner alternatives meet at token 506, which is consumed after the
                        // bound value.
                        Match(input, 506, FOLLOW_506_in_frameEndRows16055, PHRASE_FOLLOW_506_in_frameEndRows16055); if (failed) return;

                    }
                    break;
                case 2:
                    {
                        // Needs 321 and then 1130; a 321 followed by anything else fails in the
                        // second Match.
                        Match(input, 321, FOLLOW_321_in_frameEndRows16060, PHRASE_FOLLOW_321_in_frameEndRows16060); if (failed) return;
                        Match(input, 1130, FOLLOW_1130_in_frameEndRows16062, PHRASE_FOLLOW_1130_in_frameEndRows16062); if (failed) return;

                    }
                    break;

            }

        }
        catch (RecognitionException e)
        {

            // handle core exceptions
            ReportError(e);
            Recover(input, e);

        }
        finally
        {
            if (backtracking == 0 && this.recoveryMode == SyntaxErrorRecoveryMode.Automatic)
            {
                synpredHelper.Clear(backtracking);
            }
        }
        return;
    }
    // $ANTLR end "frameEndRows"


    // $ANTLR start "selectOrderingClause"
    // Resources/Grammar/RedShiftPlSql.g:10654:1: selectOrderingClause : orderingClause ;
    public void /* RedShiftPlParser. */selectOrderingClause()
    {
        // Runs before the try block, so this opening Do notification is issued even when
        // orderingClause later fails. Its arguments combine the Table, View and Function code
        // contexts with the value TE(2) returns.
        this.Do(131075, new System.Object[]{CodeContexts.Table | CodeContexts.View | CodeContexts.Function, this.TE(2)});
        try
        {

            // Only hands off to orderingClause; the follow entry is pushed for that call and
            // popped right after it, before the failed check.
            PushFollow(FOLLOW_orderingClause_in_selectOrderingClause16085);
            orderingClause();
            EmanateFollowTokens(-1, FOLLOW_orderingClause_in_selectOrderingClause16085, PHRASE_FOLLOW_orderingClause_in_selectOrderingClause16085);
            followingStackPointer_--;
            if (failed) return;
            // The closing Do call sits after the failed check and inside the try, so it runs only
            // when orderingClause finished without setting failed or throwing. After an early
            // return or a recovered error, only the opening call has run. Unlike the format hooks,
            // it is not guarded by backtracking.
            this.Do(131077, new object[] { });

        }
        catch (RecognitionException e)
        {

            // handle core exceptions
            ReportError(e);
            Recover(input, e);

        }
        finally
        {
            if (backtracking == 0 && this.recoveryMode == SyntaxErrorRecoveryMode.Automatic)
            {
                synpredHelper.Clear(backtracking);
            }
        }
        return;
    }
    // $ANTLR end "selectOrderingClause"


    // $ANTLR start "orderingClause"
    // Resources/Grammar/RedShiftPlSql.g:10658:1: orderingClause : ORDER BY orderByItems ;
    public void /* RedShiftPlParser. */orderingClause()
    {
        // BeginColumnAlias is paired with EndColumnAlias in the finally block, so the pair stays
        // balanced on success, on an early return after failed, and after a recovered error.
        this.BeginColumnAlias();
        // StartFormatOrderBy runs every time, even while backtracking. FormatOrderBy and
        // EndFormatOrderBy below run only when backtracking is 0, and EndFormatOrderBy is also
        // skipped when the rule fails or recovers from an error.
        this.StartFormatOrderBy();
        try
        {

            // The clause must begin with 888 followed by 224; if either Match sets failed, the
            // rule returns before any formatting call other than StartFormatOrderBy.
            Match(input, 888, FOLLOW_888_in_orderingClause16108, PHRASE_FOLLOW_888_in_orderingClause16108); if (failed) return;
            Match(input, 224, FOLLOW_224_in_orderingClause16110, PHRASE_FOLLOW_224_in_orderingClause16110); if (failed) return;
            if (backtracking == 0)
            {

                // Called between the two leading tokens and the items, and only outside
                // speculative parsing.
                this.FormatOrderBy();
            }
            // orderByItems parses the item list itself; its follow set is pushed and popped around
            // the call as in the other rules.
            PushFollow(FOLLOW_orderByItems_in_orderingClause16114);
            orderByItems();
            EmanateFollowTokens(-1, FOLLOW_orderByItems_in_orderingClause16114, PHRASE_FOLLOW_orderByItems_in_orderingClause16114);
            followingStackPointer_--;
            if (failed) return;
            if (backtracking == 0)
            {

                // Reached only when orderByItems returned without setting failed and without
                // throwing.
                this.EndFormatOrderBy();
            }

        }
        catch (RecognitionException e)
        {

            // handle core exceptions
            ReportError(e);
            Recover(input, e);

        }
        finally
        {
            if (backtracking == 0 && this.recoveryMode == SyntaxErrorRecoveryMode.Automatic)
            {
                synpredHelper.Clear(backtracking);
            }
            // Placed in finally so the column alias scope opened before the try is always closed,
            // after the synpredHelper check.
            this.EndColumnAlias();
        }
        return;
    }
    // $ANTLR end "orderingClause"

}
