/*
 * Parses the argument lists of several XML functions (xmlforest, xmlparse, xmlpi, xmlroot,
 * xmlserialize) and an aggregate function call, as recursive-descent rules on the ANTLR runtime
 * that match tokens by numeric type and descend into other rules such as xmlAttribute, expression,
 * expressionScalar, dataType, aggregateArgs and countArgs. Every rule follows one pattern: match a
 * token or call a sub-rule, then check the shared failed flag and return at once if it is set.
 * Each sub-rule call is bracketed by PushFollow and a decrement of followingStackPointer_, and
 * EmanateFollowTokens reports the tokens expected at that point. Formatting hooks run around the
 * argument lists, the in-list ones only when backtracking is zero. Every rule reports and recovers
 * from RecognitionException and clears synpredHelper on exit.
 */
using Antlr.Runtime;
using Devart.DbForge;

namespace Devart.DbForge.LanguageService.PgSql
{
    /// <summary>Parser implementation</summary>
    public partial class RedShiftPlParser : PgSqlParserBase
    {
        /// <summary>
        /// Accepts token 73, one xmlAttribute, then any number of (token 77, xmlAttribute) pairs,
        /// then token 74. Trace for 73 A 77 B 74: after A the loop sees 77, matches it and parses
        /// B; on the next pass it sees 74, alt151 stays 2 and the loop breaks, leaving 74 for the
        /// final Match.
        /// </summary>
        public void xmlforestArgs()
        {
            // Runs before the first token is matched and, unlike
            // InsertSpacesWithinArgumentsListBraces, is not guarded by the backtracking depth.
            InsertSpaceBeforeArgumentList();
            try
            {
                Match(input, 73, FOLLOW_73_in_xmlforestArgs22072, PHRASE_FOLLOW_73_in_xmlforestArgs22072);
                // Match signals a mismatch through the shared failed flag, so every step checks it
                // and returns immediately; the caller sees the same flag and unwinds in turn.
                if (failed)
                {
                    return;
                }
                // Formatting hooks run only at backtracking depth zero, so speculative parsing
                // leaves no side effects.
                if (backtracking == 0)
                {
                    InsertSpacesWithinArgumentsListBraces();
                }
                // PushFollow records the follow set for the sub-rule; the decrement of
                // followingStackPointer_ below pops it, and the pop comes before the failed check
                // so the stack stays balanced even on an early return.
                PushFollow(FOLLOW_xmlAttribute_in_xmlforestArgs22078);
                xmlAttribute();
                EmanateFollowTokens(-1, FOLLOW_xmlAttribute_in_xmlforestArgs22078, PHRASE_FOLLOW_xmlAttribute_in_xmlforestArgs22078);
                followingStackPointer_--;
                if (failed)
                {
                    return;
                }
                while (true)
                {
                    // alt151 defaults to 2, meaning leave the loop; only token 77 as the next
                    // token selects another pass.
                    int alt151 = 2;
                    int LA151_0 = input.LA(1);
                    // When suppressEmanateTokens is set, null arrays are passed so no expected
                    // tokens are reported for this decision.
                    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1281, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
                    if ((LA151_0 == 77))
                    {
                        alt151 = 1;
                    }
                    else if (recoveryMode == SyntaxErrorRecoveryMode.Advanced)
                    {
                        // In Advanced recovery mode the lookahead is confirmed before the loop
                        // ends on any token other than 77, including a wrong one; the mismatch
                        // itself surfaces at the Match for token 74.
                        ConfirmLookAheadTokens(-1, true);
                    }
                    if (alt151 != 1)
                    {
                        break;
                    }
                    Match(input, 77, FOLLOW_77_in_xmlforestArgs22081, PHRASE_FOLLOW_77_in_xmlforestArgs22081);
                    if (failed)
                    {
                        return;
                    }
                    PushFollow(FOLLOW_xmlAttribute_in_xmlforestArgs22083);
                    xmlAttribute();
                    EmanateFollowTokens(-1, FOLLOW_xmlAttribute_in_xmlforestArgs22083, PHRASE_FOLLOW_xmlAttribute_in_xmlforestArgs22083);
                    followingStackPointer_--;
                    if (failed)
                    {
                        return;
                    }
                }
                // The same spacing hook runs again just before the closing token, once after the
                // opening token and once here.
                if (backtracking == 0)
                {
                    InsertSpacesWithinArgumentsListBraces();
                }
                Match(input, 74, FOLLOW_74_in_xmlforestArgs22089, PHRASE_FOLLOW_74_in_xmlforestArgs22089);
                if (failed)
                {
                    return;
                }
            }
            catch (RecognitionException re)
            {
                // Only a thrown RecognitionException gets here; errors passed to
                // ProcessSyntaxError return without throwing. After Recover the method returns
                // normally.
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                // The finally block runs on every exit, including the early returns, and clears
                // the synpredHelper state only at the top level in Advanced recovery mode.
                if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Advanced)
                {
                    this.synpredHelper.Clear(backtracking);
                }
            }
        }

        /// <summary>
        /// Accepts token 73, exactly one token from the set {297, 402}, an expressionScalar, then
        /// token 74.
        /// </summary>
        public void xmlparseArgs()
        {
            InsertSpaceBeforeArgumentList();
            try
            {
                Match(input, 73, FOLLOW_73_in_xmlparseArgs22106, PHRASE_FOLLOW_73_in_xmlparseArgs22106);
                if (failed)
                {
                    return;
                }
                if (backtracking == 0)
                {
                    InsertSpacesWithinArgumentsListBraces();
                }
                // The set match is written out by hand: on a hit EmanateFollowTokens is called
                // with 1, NextToken consumes the token, and errorRecovery and failed are both
                // reset so earlier recovery state does not carry past a successful match.
                if ((input.LA(1) == 297) || (input.LA(1) == 402))
                {
                    EmanateFollowTokens(1, FOLLOW_set_in_xmlparseArgs22110, PHRASE_FOLLOW_set_in_xmlparseArgs22110);
                    NextToken(CHECK_ARRAY_1282);
                    errorRecovery = false;
                    failed = false;
                }
                else
                {
                    // A token outside the set builds a MismatchedSetException and hands it to
                    // ProcessSyntaxError rather than throwing it, so the catch block below is
                    // bypassed and the rule simply returns.
                    MismatchedSetException mse = new MismatchedSetException(null, input);
                    ProcessSyntaxError(mse);
                    return;
                }
                PushFollow(FOLLOW_expressionScalar_in_xmlparseArgs22120);
                expressionScalar();
                EmanateFollowTokens(-1, FOLLOW_expressionScalar_in_xmlparseArgs22120, PHRASE_FOLLOW_expressionScalar_in_xmlparseArgs22120);
                followingStackPointer_--;
                if (failed)
                {
                    return;
                }
                // Unlike xmlforestArgs there is no loop, so after the single expressionScalar the
                // closing token 74 is required.
                if (backtracking == 0)
                {
                    InsertSpacesWithinArgumentsListBraces();
                }
                Match(input, 74, FOLLOW_74_in_xmlparseArgs22124, PHRASE_FOLLOW_74_in_xmlparseArgs22124);
                if (failed)
                {
                    return;
                }
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Advanced)
                {
                    this.synpredHelper.Clear(backtracking);
                }
            }
        }

        /// <summary>
        /// Accepts token 73, token 817, a Declaration token, an optional (token 77, expression)
        /// tail, then token 74.
        /// </summary>
        public void xmlpiArgs()
        {
            InsertSpaceBeforeArgumentList();
            try
            {
                Match(input, 73, FOLLOW_73_in_xmlpiArgs22141, PHRASE_FOLLOW_73_in_xmlpiArgs22141);
                if (failed)
                {
                    return;
                }
                if (backtracking == 0)
                {
                    InsertSpacesWithinArgumentsListBraces();
                }
                Match(input, 817, FOLLOW_817_in_xmlpiArgs22145, PHRASE_FOLLOW_817_in_xmlpiArgs22145);
                if (failed)
                {
                    return;
                }
                // Declaration is a named token-type constant of the parser, matched the same way
                // as the numeric types.
                Match(input, Declaration, FOLLOW_Declaration_in_xmlpiArgs22147, PHRASE_FOLLOW_Declaration_in_xmlpiArgs22147);
                if (failed)
                {
                    return;
                }
                // The optional tail is a one-case switch: alt154 stays 2 unless the next token is
                // 77, and value 2 has no case, so the tail is skipped.
                int alt154 = 2;
                int LA154_0 = input.LA(1);
                EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1283, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
                if ((LA154_0 == 77))
                {
                    alt154 = 1;
                }
                else if (recoveryMode == SyntaxErrorRecoveryMode.Advanced)
                {
                    ConfirmLookAheadTokens(-1, true);
                }
                // If the tail is present and expression fails, the rule returns before the closing
                // token is matched.
                switch (alt154)
                {
                    case 1:
                        Match(input, 77, FOLLOW_77_in_xmlpiArgs22152, PHRASE_FOLLOW_77_in_xmlpiArgs22152);
                        if (failed)
                        {
                            return;
                        }
                        PushFollow(FOLLOW_expression_in_xmlpiArgs22154);
                        expression();
                        EmanateFollowTokens(-1, FOLLOW_expression_in_xmlpiArgs22154, PHRASE_FOLLOW_expression_in_xmlpiArgs22154);
                        followingStackPointer_--;
                        if (failed)
                        {
                            return;
                        }
                        break;
                }
                if (backtracking == 0)
                {
                    InsertSpacesWithinArgumentsListBraces();
                }
                Match(input, 74, FOLLOW_74_in_xmlpiArgs22160, PHRASE_FOLLOW_74_in_xmlpiArgs22160);
                if (failed)
                {
                    return;
                }
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Advanced)
                {
                    this.synpredHelper.Clear(backtracking);
                }
            }
        }

        /// <summary>
        /// Accepts token 73, expressionScalar, token 77, token 1389, then either an expression or
        /// the pair 827 1378, then an optional tail of token 77, token 1210 and either 1431 or 827
        /// optionally followed by 1378, and finally token 74.
        /// </summary>
        public void xmlrootArgs()
        {
            InsertSpaceBeforeArgumentList();
            try
            {
                Match(input, 73, FOLLOW_73_in_xmlrootArgs22177, PHRASE_FOLLOW_73_in_xmlrootArgs22177);
                if (failed)
                {
                    return;
                }
                if (backtracking == 0)
                {
                    InsertSpacesWithinArgumentsListBraces();
                }
                PushFollow(FOLLOW_expressionScalar_in_xmlrootArgs22181);
                expressionScalar();
                EmanateFollowTokens(-1, FOLLOW_expressionScalar_in_xmlrootArgs22181, PHRASE_FOLLOW_expressionScalar_in_xmlrootArgs22181);
                followingStackPointer_--;
                if (failed)
                {
                    return;
                }
                Match(input, 77, FOLLOW_77_in_xmlrootArgs22183, PHRASE_FOLLOW_77_in_xmlrootArgs22183);
                if (failed)
                {
                    return;
                }
                Match(input, 1389, FOLLOW_1389_in_xmlrootArgs22185, PHRASE_FOLLOW_1389_in_xmlrootArgs22185);
                if (failed)
                {
                    return;
                }
                // This choice is required, not optional: the large set below selects expression,
                // token 827 selects the 827 1378 pair, and anything else is a syntax error.
                int alt158 = 2;
                int LA158_0 = input.LA(1);
                // This decision passes PHRASE_ARRAY_455 where the optional decisions in this file
                // pass the empty phrase array.
                EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1284, true, suppressEmanateTokens ? null : PHRASE_ARRAY_455);
                // One member of the set is not a constant: MetaIdentifier(1, CHECK_ARRAY_1285) is
                // computed at each decision and compared with the lookahead. Every token that
                // aggregateFunction accepts as a name is also in this set, and 827 is not.
                if ((LA158_0 >= 6 && LA158_0 <= 9) || LA158_0 == MetaIdentifier(1, CHECK_ARRAY_1285) || LA158_0 == SingleQuotedString
                    || LA158_0 == CustomQuotedString || LA158_0 == Parameter || LA158_0 == PostgreCustomOperator
                    || LA158_0 == 57 || LA158_0 == 61 || LA158_0 == 73 || LA158_0 == 76 || LA158_0 == 78 || LA158_0 == 84
                    || LA158_0 == 105 || LA158_0 == 107 || (LA158_0 >= 109 && LA158_0 <= 110) || LA158_0 == 112
                    || (LA158_0 >= 152 && LA158_0 <= 153) || LA158_0 == 192 || LA158_0 == 202
                    || (LA158_0 >= 206 && LA158_0 <= 207) || LA158_0 == 209 || (LA158_0 >= 211 && LA158_0 <= 213)
                    || LA158_0 == 239 || LA158_0 == 241 || LA158_0 == 249 || LA158_0 == 251 || LA158_0 == 265
                    || LA158_0 == 269 || LA158_0 == 304 || (LA158_0 >= 309 && LA158_0 <= 311)
                    || LA158_0 == 320 || LA158_0 == 322 || LA158_0 == 324
                    || (LA158_0 >= 326 && LA158_0 <= 327) || (LA158_0 >= 330 && LA158_0 <= 332)
                    || LA158_0 == 367 || LA158_0 == 380 || LA158_0 == 445 || LA158_0 == 452
                    || (LA158_0 >= 461 && LA158_0 <= 462) || (LA158_0 >= 500 && LA158_0 <= 501)
                    || LA158_0 == 538 || LA158_0 == 609 || LA158_0 == 616 || LA158_0 == 623
                    || LA158_0 == 736 || LA158_0 == 741 || LA158_0 == 746
                    || (LA158_0 >= 749 && LA158_0 <= 750) || (LA158_0 >= 759 && LA158_0 <= 760)
                    || LA158_0 == 784 || LA158_0 == 796 || LA158_0 == 819 || LA158_0 == 821 || LA158_0 == 845
                    || (LA158_0 >= 855 && LA158_0 <= 857)
                    || LA158_0 == 861 || LA158_0 == 863 || LA158_0 == 883 || LA158_0 == 898 || LA158_0 == 914
                    || LA158_0 == 1022 || LA158_0 == 1060 || LA158_0 == 1065
                    || (LA158_0 >= 1086 && LA158_0 <= 1094)
                    || LA158_0 == 1123 || LA158_0 == 1130 || LA158_0 == 1132 || LA158_0 == 1166 || LA158_0 == 1187
                    || (LA158_0 >= 1217 && LA158_0 <= 1219)
                    || LA158_0 == 1223 || LA158_0 == 1232 || LA158_0 == 1238 || LA158_0 == 1268 || LA158_0 == 1270
                    || LA158_0 == 1307 || LA158_0 == 1309 || LA158_0 == 1371
                    || (LA158_0 >= 1380 && LA158_0 <= 1381)
                    || LA158_0 == 1383 || LA158_0 == 1386 || LA158_0 == 1416
                    || (LA158_0 >= 1419 && LA158_0 <= 1426) || LA158_0 == 1438 || (LA158_0 >= 1441 && LA158_0 <= 1442))
                {
                    alt158 = 1;
                }
                else if (LA158_0 == 827)
                {
                    alt158 = 2;
                }
                else
                {
                    // Unlike the optional decisions, which confirm lookahead only in Advanced
                    // mode, a failed required choice always calls ConfirmLookAheadTokens with
                    // false before the error is processed, then the rule returns.
                    NoViableAltException nvae =
                                new NoViableAltException("", 843, 0, input);
                    ConfirmLookAheadTokens(-1, false);
                    ProcessSyntaxError(nvae);
                    return;
                }
                switch (alt158)
                {
                    case 1:
                        PushFollow(FOLLOW_expression_in_xmlrootArgs22188);
                        expression();
                        EmanateFollowTokens(-1, FOLLOW_expression_in_xmlrootArgs22188, PHRASE_FOLLOW_expression_in_xmlrootArgs22188);
                        followingStackPointer_--;
                        if (failed)
                        {
                            return;
                        }
                        break;
                    // The alternative path consumes 827 and then requires 1378; a missing 1378
                    // fails the rule.
                    case 2:
                        Match(input, 827, FOLLOW_827_in_xmlrootArgs22192, PHRASE_FOLLOW_827_in_xmlrootArgs22192);
                        if (failed)
                        {
                            return;
                        }
                        Match(input, 1378, FOLLOW_1378_in_xmlrootArgs22194, PHRASE_FOLLOW_1378_in_xmlrootArgs22194);
                        if (failed)
                        {
                            return;
                        }
                        break;
                }
                // Trace: after the main value, if the next token is 77 the tail runs; if it is 74
                // alt160 stays 2 and parsing goes straight to the closing token.
                int alt160 = 2;
                int LA160_0 = input.LA(1);
                EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1286, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
                if ((LA160_0 == 77))
                {
                    alt160 = 1;
                }
                else if (recoveryMode == SyntaxErrorRecoveryMode.Advanced)
                {
                    ConfirmLookAheadTokens(-1, true);
                }
                switch (alt160)
                {
                    case 1:
                        Match(input, 77, FOLLOW_77_in_xmlrootArgs22200, PHRASE_FOLLOW_77_in_xmlrootArgs22200);
                        if (failed)
                        {
                            return;
                        }
                        Match(input, 1210, FOLLOW_1210_in_xmlrootArgs22202, PHRASE_FOLLOW_1210_in_xmlrootArgs22202);
                        if (failed)
                        {
                            return;
                        }
                        // After 77 and 1210 a second required choice follows: 1431 alone, or 827
                        // with an optional 1378; any other token raises NoViableAltException and
                        // ends the rule.
                        int alt159 = 2;
                        int LA159_0 = input.LA(1);
                        EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1287, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
                        if ((LA159_0 == 1431))
                        {
                            alt159 = 1;
                        }
                        else if ((LA159_0 == 827))
                        {
                            alt159 = 2;
                        }
                        else
                        {
                            NoViableAltException nvae =
                                        new NoViableAltException("", 845, 0, input);
                            ConfirmLookAheadTokens(-1, false);
                            ProcessSyntaxError(nvae);
                            return;
                        }
                        switch (alt159)
                        {
                            case 1:
                                Match(input, 1431, FOLLOW_1431_in_xmlrootArgs22205, PHRASE_FOLLOW_1431_in_xmlrootArgs22205);
                                if (failed)
                                {
                                    return;
                                }
                                break;
                            case 2:
                                Match(input, 827, FOLLOW_827_in_xmlrootArgs22209, PHRASE_FOLLOW_827_in_xmlrootArgs22209);
                                if (failed)
                                {
                                    return;
                                }
                                // Example: with 827 followed by 74 the next token is not 1378,
                                // alt157 stays 2, and the closing 74 is matched next; with 827
                                // 1378 74 both tokens are consumed first.
                                int alt157 = 2;
                                int LA157_0 = input.LA(1);
                                EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1288, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
                                if ((LA157_0 == 1378))
                                {
                                    alt157 = 1;
                                }
                                else if (recoveryMode == SyntaxErrorRecoveryMode.Advanced)
                                {
                                    ConfirmLookAheadTokens(-1, true);
                                }
                                switch (alt157)
                                {
                                    case 1:
                                        Match(input, 1378, FOLLOW_1378_in_xmlrootArgs22211, PHRASE_FOLLOW_1378_in_xmlrootArgs22211);
                                        if (failed)
                                        {
                                            return;
                                        }
                                        break;
                                }
                                break;
                        }
                        break;
                }
                // The closing hook and the Match for token 74 run after whichever branches were
                // taken above.
                if (backtracking == 0)
                {
                    InsertSpacesWithinArgumentsListBraces();
                }
                Match(input, 74, FOLLOW_74_in_xmlrootArgs22219, PHRASE_FOLLOW_74_in_xmlrootArgs22219);
                if (failed)
                {
                    return;
                }
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Advanced)
                {
                    this.synpredHelper.Clear(backtracking);
                }
            }
        }

        /// <summary>
        /// Accepts token 73, one token from the set {297, 402}, an expressionScalar, token 166, a
        /// dataType, then token 74; the set handling matches xmlparseArgs.
        /// </summary>
        public void xmlserializeArgs()
        {
            InsertSpaceBeforeArgumentList();
            try
            {
                Match(input, 73, FOLLOW_73_in_xmlserializeArgs22236, PHRASE_FOLLOW_73_in_xmlserializeArgs22236);
                if (failed)
                {
                    return;
                }
                if (backtracking == 0)
                {
                    InsertSpacesWithinArgumentsListBraces();
                }
                // Both LA(1) checks read the same lookahead token; consuming it is left to
                // NextToken with its own check array.
                if ((input.LA(1) == 297) || (input.LA(1) == 402))
                {
                    EmanateFollowTokens(1, FOLLOW_set_in_xmlserializeArgs22240, PHRASE_FOLLOW_set_in_xmlserializeArgs22240);
                    NextToken(CHECK_ARRAY_1289);
                    errorRecovery = false;
                    failed = false;
                }
                else
                {
                    // As in xmlparseArgs, the set mismatch is processed without throwing, so the
                    // rule returns without reaching the catch block.
                    MismatchedSetException mse = new MismatchedSetException(null, input);
                    ProcessSyntaxError(mse);
                    return;
                }
                PushFollow(FOLLOW_expressionScalar_in_xmlserializeArgs22250);
                expressionScalar();
                EmanateFollowTokens(-1, FOLLOW_expressionScalar_in_xmlserializeArgs22250, PHRASE_FOLLOW_expressionScalar_in_xmlserializeArgs22250);
                followingStackPointer_--;
                if (failed)
                {
                    return;
                }
                // Token 166 is required between the expression and the type; without it the rule
                // stops before dataType is parsed.
                Match(input, 166, FOLLOW_166_in_xmlserializeArgs22252, PHRASE_FOLLOW_166_in_xmlserializeArgs22252);
                if (failed)
                {
                    return;
                }
                PushFollow(FOLLOW_dataType_in_xmlserializeArgs22254);
                dataType();
                EmanateFollowTokens(-1, FOLLOW_dataType_in_xmlserializeArgs22254, PHRASE_FOLLOW_dataType_in_xmlserializeArgs22254);
                followingStackPointer_--;
                if (failed)
                {
                    return;
                }
                if (backtracking == 0)
                {
                    InsertSpacesWithinArgumentsListBraces();
                }
                Match(input, 74, FOLLOW_74_in_xmlserializeArgs22258, PHRASE_FOLLOW_74_in_xmlserializeArgs22258);
                if (failed)
                {
                    return;
                }
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Advanced)
                {
                    this.synpredHelper.Clear(backtracking);
                }
            }
        }

        /// <summary>
        /// Parses either a name from the aggregateFunctions set with an optional aggregateArgs
        /// list, or token 309 with an optional countArgs list. Both argument lists are optional and
        /// are taken only when token 73 follows the name.
        /// </summary>
        public void aggregateFunction()
        {
            // The built-in text case is applied while the function name is parsed and is cancelled
            // right after the name is consumed, before any argument list.
            CustomizeTextCase("TextCase_Builtin");
            try
            {
                int alt192 = 2;
                int LA192_0 = input.LA(1);
                EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1290, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
                // The name set here is a subset of the expression-start set in xmlrootArgs; token
                // 309 is kept out of it and routed to the second branch.
                if (LA192_0 == 153 || LA192_0 == 192 || LA192_0 == 207 || LA192_0 == 209
                    || (LA192_0 >= 211 && LA192_0 <= 212) || LA192_0 == 304 || (LA192_0 >= 310 && LA192_0 <= 311)
                    || LA192_0 == 445 || LA192_0 == 784 || LA192_0 == 796
                    || (LA192_0 >= 1086 && LA192_0 <= 1094) || (LA192_0 >= 1217 && LA192_0 <= 1219)
                    || LA192_0 == 1223 || LA192_0 == 1238
                    || (LA192_0 >= 1380 && LA192_0 <= 1381) || LA192_0 == 1386 || LA192_0 == 1416)
                {
                    alt192 = 1;
                }
                else if (LA192_0 == 309)
                {
                    alt192 = 2;
                }
                else
                {
                    // Any token outside both choices ends the rule as a syntax error without
                    // consuming input; the text-case customization is not cancelled on this path.
                    NoViableAltException nvae =
                        new NoViableAltException("", 849, 0, input);
                    ConfirmLookAheadTokens(-1, false);
                    ProcessSyntaxError(nvae);
                    return;
                }
                switch (alt192)
                {
                    case 1:
                        PushFollow(FOLLOW_aggregateFunctions_in_aggregateFunction22275);
                        aggregateFunctions();
                        EmanateFollowTokens(-1, FOLLOW_aggregateFunctions_in_aggregateFunction22275, PHRASE_FOLLOW_aggregateFunctions_in_aggregateFunction22275);
                        followingStackPointer_--;
                        if (failed)
                        {
                            return;
                        }
                        if (backtracking == 0)
                        {
                            // Cancelled only at backtracking depth zero, mirroring the other
                            // formatting hooks.
                            CancelTextCaseCustomization();
                        }
                        // Trace: for a name token followed by 73, alt193 becomes 1 and
                        // aggregateArgs parses the list; for a name with no 73 after it, the
                        // switch does nothing and the rule ends after the name.
                        int alt193 = 2;
                        int LA193_0 = input.LA(1);
                        EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1291, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
                        if ((LA193_0 == 73))
                        {
                            alt193 = 1;
                        }
                        else if (recoveryMode == SyntaxErrorRecoveryMode.Advanced)
                        {
                            ConfirmLookAheadTokens(-1, true);
                        }
                        switch (alt193)
                        {
                            case 1:
                                PushFollow(FOLLOW_aggregateArgs_in_aggregateFunction22279);
                                aggregateArgs();
                                EmanateFollowTokens(-1, FOLLOW_aggregateArgs_in_aggregateFunction22279, PHRASE_FOLLOW_aggregateArgs_in_aggregateFunction22279);
                                followingStackPointer_--;
                                if (failed)
                                {
                                    return;
                                }
                                break;
                        }
                        break;
                    // Trace: with lookahead 309, alt192 is 2, token 309 is matched, the
                    // customization is cancelled, and countArgs runs only if 73 follows.
                    case 2:
                        Match(input, 309, FOLLOW_309_in_aggregateFunction22285, PHRASE_FOLLOW_309_in_aggregateFunction22285);
                        if (failed)
                        {
                            return;
                        }
                        if (backtracking == 0)
                        {
                            CancelTextCaseCustomization();
                        }
                        // In Advanced recovery mode a token other than 73 triggers
                        // ConfirmLookAheadTokens before the rule returns without arguments.
                        int alt194 = 2;
                        int LA194_0 = input.LA(1);
                        EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1292, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
                        if ((LA194_0 == 73))
                        {
                            alt194 = 1;
                        }
                        else if (recoveryMode == SyntaxErrorRecoveryMode.Advanced)
                        {
                            ConfirmLookAheadTokens(-1, true);
                        }
                        switch (alt194)
                        {
                            case 1:
                                PushFollow(FOLLOW_countArgs_in_aggregateFunction22289);
                                countArgs();
                                EmanateFollowTokens(-1, FOLLOW_countArgs_in_aggregateFunction22289, PHRASE_FOLLOW_countArgs_in_aggregateFunction22289);
                                followingStackPointer_--;
                                if (failed)
                                {
                                    return;
                                }
                                break;
                        }
                        break;
                }
            }
            catch (RecognitionException re)
            {
                // Same recovery as the XML rules: report, resynchronize via Recover, then return
                // normally to the caller.
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                // The synpredHelper clearing in finally also covers the early return taken after a
                // failed aggregateArgs or countArgs.
                if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Advanced)
                {
                    this.synpredHelper.Clear(backtracking);
                }
            }
        }
    }
}
