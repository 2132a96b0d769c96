/*
 * Recognizes built-in SQL function calls and the parenthesized argument lists they use, as rule
 * methods of a recursive-descent parser. The dispatching method reads the type of the next token,
 * picks one alternative and hands control to a sub-rule method. The argument-list methods match an
 * opening token, their inner expressions and a closing token in a fixed order. Each call into a
 * sub-rule sits between PushFollow and a decrement of followingStackPointer_, and the shared
 * failed flag makes every caller return as soon as a nested rule fails. Formatting hooks inside
 * the parentheses fire only when backtracking is zero, so speculative parses change no output.
 */
#pragma warning disable CA1033
using System.Collections;
using System.Collections.Generic;
using Antlr.Runtime;
using Devart.DbForge.Common.PgSql;
using ArrayList  = System.Collections.ArrayList;
using Stack      = Antlr.Runtime.Collections.StackList;

namespace Devart.DbForge.LanguageService.PgSql
{
    /// <summary>
    /// PGSql parser.
    /// </summary>
    public partial class RedShiftPlParser : PgSqlParserBase
    {
        // $ANTLR rule builtinFunctionCall_PlPgSql : ( dateTimeFunction | systemInfoFunction | stringFunction | extractFunction | xmlFunction | aggregateFunction | windowFunction | otherFunctions | collationForFunction | 'GROUPING' '(' cteQueryReadonly ')' );
        public void builtinFunctionCall_PlPgSql()
        {
            // Only outside speculative parsing, the innermost select-list scope is told to
            // suppress asterisk expansion while a built-in call is parsed. The Count check keeps
            // Peek from running on an empty stack when the call appears outside any select list.
            if (backtracking == 0 && SelectListScope_stack.Count > 0)
            {
                ((SelectListScope_scope)SelectListScope_stack.Peek()).suppressExpandAsterisk = true;
            }
            // Everything below runs under this try, so a RecognitionException raised by a nested
            // rule is reported and recovered here and does not reach the caller.
            try
            {
                // Each case of the switch below overwrites alt167 and the default returns, so the
                // starting value of 10 never decides the branch by itself.
                int alt167 = 10;
                // Despite its name, cnt167 holds the type of the next token. This is a one-token
                // lookahead and consumes nothing.
                int cnt167 = ((Antlr.Runtime.IIntStream)input).LA(1);
                // Offers this decision's check and phrase arrays through EmanateFollowTokens. When
                // suppressEmanateTokens is set it passes null arrays instead.
                EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2636, true, suppressEmanateTokens ? null : PHRASE_ARRAY_927);
                // One token of lookahead chooses among the ten alternatives. C# forbids duplicate
                // case labels, so each listed token type leads to exactly one alternative.
                switch (cnt167)
                {
                    // These five token types start dateTimeFunction. dateTimeFunction_PlPgSql
                    // below accepts the same set: 324 in its first branch and the other four
                    // through dateTimeFunctions.
                    case 324:
                    case 330:
                    case 331:
                    case 759:
                    case 760:
                    {
                        alt167 = 1;
                        break;
                    }
                    // Token types that route to systemInfoFunction.
                    case 322:
                    case 326:
                    case 327:
                    case 332:
                    case 1166:
                    case 1371:
                    {
                        alt167 = 2;
                        break;
                    }
                    // Token types that route to stringFunction.
                    case 750:
                    case 898:
                    case 1022:
                    case 1123:
                    case 1232:
                    case 1307:
                    {
                        alt167 = 3;
                        break;
                    }
                    // A single token type starts the extract alternative. extractFunction_PlPgSql
                    // also matches this type first.
                    case 461:
                    {
                        alt167 = 4;
                        break;
                    }
                    // Eight consecutive token types, 1419 to 1426, select xmlFunction.
                    case 1419:
                    case 1420:
                    case 1421:
                    case 1422:
                    case 1423:
                    case 1424:
                    case 1425:
                    case 1426:
                    {
                        alt167 = 5;
                        break;
                    }
                    // The largest group: 31 token types select aggregateFunction.
                    case 153:
                    case 192:
                    case 207:
                    case 209:
                    case 211:
                    case 212:
                    case 304:
                    case 309:
                    case 310:
                    case 311:
                    case 445:
                    case 784:
                    case 796:
                    case 1086:
                    case 1087:
                    case 1088:
                    case 1089:
                    case 1090:
                    case 1091:
                    case 1092:
                    case 1093:
                    case 1094:
                    case 1217:
                    case 1218:
                    case 1219:
                    case 1223:
                    case 1238:
                    case 1380:
                    case 1381:
                    case 1386:
                    case 1416:
                    {
                        alt167 = 6;
                        break;
                    }
                    // Token types that route to windowFunction.
                    case 320:
                    case 380:
                    case 500:
                    case 736:
                    case 741:
                    case 746:
                    case 855:
                    case 856:
                    case 914:
                    case 1060:
                    case 1132:
                    {
                        alt167 = 7;
                        break;
                    }
                    // Token types that route to otherFunctions.
                    case 241:
                    case 265:
                    case 538:
                    case 749:
                    case 861:
                    case 1130:
                    {
                        alt167 = 8;
                        break;
                    }
                    // collationForFunction_PlPgSql matches this same token type first, and here it
                    // selects the collation alternative.
                    case 269:
                    {
                        alt167 = 9;
                        break;
                    }
                    // This token leads the GROUPING alternative. Unlike the other nine
                    // alternatives, it is parsed inline here and not through one sub-rule method.
                    case 152:
                    {
                        alt167 = 10;
                        break;
                    }

                    // No alternative fits this lookahead. A NoViableAltException is built and
                    // passed to ProcessSyntaxError rather than thrown, so the catch block below is
                    // bypassed. The finally block still runs before the method returns.
                    default:
                    {
                        NoViableAltException nvae_d167s0 =
                            new NoViableAltException("", 1738, 0, (IIntStream)input);
                        ConfirmLookAheadTokens(-1, false);
                        ProcessSyntaxError(nvae_d167s0);
                        return;
                    }
                }

                // Runs the alternative chosen above. Input is consumed only through the called
                // rule methods or Match.
                switch (alt167)
                {
                    case 1:

                    {
                        // PushFollow records the follow set for the nested call. The
                        // followingStackPointer_ decrement after the call pops it. The pop comes
                        // before the failed check, so an early return still leaves the follow
                        // stack balanced.
                        PushFollow(FOLLOW_dateTimeFunction_in_builtinFunctionCall_PlPgSql48242);
                        dateTimeFunction();
                        EmanateFollowTokens(-1, FOLLOW_dateTimeFunction_in_builtinFunctionCall_PlPgSql48242,
                            PHRASE_FOLLOW_dateTimeFunction_in_builtinFunctionCall_PlPgSql48242);
                        followingStackPointer_--;
                        // failed means the nested rule did not match. Returning at once abandons
                        // the rest of this alternative, and the finally block still runs.
                        if (failed)
                        {
                            return;
                        }
                    }
                        break;
                    case 2:

                    {
                        // Same call pattern as the first branch: push the follow set, call,
                        // emanate, pop, then leave if the callee failed.
                        PushFollow(FOLLOW_systemInfoFunction_in_builtinFunctionCall_PlPgSql48247);
                        systemInfoFunction();
                        EmanateFollowTokens(-1, FOLLOW_systemInfoFunction_in_builtinFunctionCall_PlPgSql48247,
                            PHRASE_FOLLOW_systemInfoFunction_in_builtinFunctionCall_PlPgSql48247);
                        followingStackPointer_--;
                        if (failed)
                        {
                            return;
                        }
                    }
                        break;
                    case 3:

                    {
                        PushFollow(FOLLOW_stringFunction_in_builtinFunctionCall_PlPgSql48252);
                        stringFunction();
                        EmanateFollowTokens(-1, FOLLOW_stringFunction_in_builtinFunctionCall_PlPgSql48252,
                            PHRASE_FOLLOW_stringFunction_in_builtinFunctionCall_PlPgSql48252);
                        followingStackPointer_--;
                        if (failed)
                        {
                            return;
                        }
                    }
                        break;
                    case 4:

                    {
                        PushFollow(FOLLOW_extractFunction_in_builtinFunctionCall_PlPgSql48257);
                        extractFunction();
                        EmanateFollowTokens(-1, FOLLOW_extractFunction_in_builtinFunctionCall_PlPgSql48257,
                            PHRASE_FOLLOW_extractFunction_in_builtinFunctionCall_PlPgSql48257);
                        followingStackPointer_--;
                        if (failed)
                        {
                            return;
                        }
                    }
                        break;
                    case 5:

                    {
                        // The xml alternative uses the same push, call, emanate and pop sequence.
                        PushFollow(FOLLOW_xmlFunction_in_builtinFunctionCall_PlPgSql48262);
                        xmlFunction();
                        EmanateFollowTokens(-1, FOLLOW_xmlFunction_in_builtinFunctionCall_PlPgSql48262,
                            PHRASE_FOLLOW_xmlFunction_in_builtinFunctionCall_PlPgSql48262);
                        followingStackPointer_--;
                        if (failed)
                        {
                            return;
                        }
                    }
                        break;
                    case 6:

                    {
                        PushFollow(FOLLOW_aggregateFunction_in_builtinFunctionCall_PlPgSql48267);
                        aggregateFunction();
                        EmanateFollowTokens(-1, FOLLOW_aggregateFunction_in_builtinFunctionCall_PlPgSql48267,
                            PHRASE_FOLLOW_aggregateFunction_in_builtinFunctionCall_PlPgSql48267);
                        followingStackPointer_--;
                        if (failed)
                        {
                            return;
                        }
                    }
                        break;
                    case 7:

                    {
                        PushFollow(FOLLOW_windowFunction_in_builtinFunctionCall_PlPgSql48272);
                        windowFunction();
                        EmanateFollowTokens(-1, FOLLOW_windowFunction_in_builtinFunctionCall_PlPgSql48272,
                            PHRASE_FOLLOW_windowFunction_in_builtinFunctionCall_PlPgSql48272);
                        followingStackPointer_--;
                        if (failed)
                        {
                            return;
                        }
                    }
                        break;
                    case 8:

                    {
                        // The otherFunctions alternative follows the identical sequence.
                        PushFollow(FOLLOW_otherFunctions_in_builtinFunctionCall_PlPgSql48277);
                        otherFunctions();
                        EmanateFollowTokens(-1, FOLLOW_otherFunctions_in_builtinFunctionCall_PlPgSql48277,
                            PHRASE_FOLLOW_otherFunctions_in_builtinFunctionCall_PlPgSql48277);
                        followingStackPointer_--;
                        if (failed)
                        {
                            return;
                        }
                    }
                        break;
                    case 9:

                    {
                        // The collation alternative is delegated in the same way, to
                        // collationForFunction.
                        PushFollow(FOLLOW_collationForFunction_in_builtinFunctionCall_PlPgSql48282);
                        collationForFunction();
                        EmanateFollowTokens(-1, FOLLOW_collationForFunction_in_builtinFunctionCall_PlPgSql48282,
                            PHRASE_FOLLOW_collationForFunction_in_builtinFunctionCall_PlPgSql48282);
                        followingStackPointer_--;
                        if (failed)
                        {
                            return;
                        }
                    }
                        break;
                    case 10:

                    {
                        // This inline branch consumes the rule comment's 'GROUPING' '('
                        // cteQueryReadonly ')' in order: three Match calls and one nested call,
                        // each followed by a failed check.
                        Match(input, 152, FOLLOW_152_in_builtinFunctionCall_PlPgSql48287,
                            PHRASE_FOLLOW_152_in_builtinFunctionCall_PlPgSql48287);
                        if (failed)
                        {
                            return;
                        }

                        Match(input, 73, FOLLOW_73_in_builtinFunctionCall_PlPgSql48289,
                            PHRASE_FOLLOW_73_in_builtinFunctionCall_PlPgSql48289);
                        if (failed)
                        {
                            return;
                        }

                        if (backtracking == 0)
                        {
                            StartFormatSubqueryStatement();
                        }

                        PushFollow(FOLLOW_cteQueryReadonly_in_builtinFunctionCall_PlPgSql48293);
                        cteQueryReadonly();
                        EmanateFollowTokens(-1, FOLLOW_cteQueryReadonly_in_builtinFunctionCall_PlPgSql48293,
                            PHRASE_FOLLOW_cteQueryReadonly_in_builtinFunctionCall_PlPgSql48293);
                        followingStackPointer_--;
                        if (failed)
                        {
                            return;
                        }

                        if (backtracking == 0)
                        {
                            EndFormatSubqueryStatement();
                        }

                        // The closing token is matched only after the subquery framing has ended.
                        Match(input, 74, FOLLOW_74_in_builtinFunctionCall_PlPgSql48297,
                            PHRASE_FOLLOW_74_in_builtinFunctionCall_PlPgSql48297);
                        if (failed)
                        {
                            return;
                        }
                    }
                        break;
                }
            }
            catch (RecognitionException re)
            {
                // ReportError records the exception and Recover skips input so parsing can
                // continue. The method then returns normally, so callers see no exception.
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                // synpredHelper is cleared only at the outermost level (backtracking zero) and
                // only under the SLL recovery algorithm. Calls made while backtracking leave it
                // untouched.
                if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.AlgorithmSLL)
                {
                    synpredHelper.Clear(backtracking);
                }
            }

            return;
        }

        // $ANTLR rule collationForFunction_PlPgSql: collationForFunction : 'COLLATION' 'FOR' '(' expression ')' ;
        public void collationForFunction_PlPgSql()
        {
            // This rule has no decision. Five steps match 'COLLATION' 'FOR' '(' expression ')' in
            // order, and each failed check stops at the first step that did not match.
            try
            {
                Match(input, 269, FOLLOW_269_in_collationForFunction_PlPgSql48308,
                    PHRASE_FOLLOW_269_in_collationForFunction_PlPgSql48308);
                if (failed)
                {
                    return;
                }

                // The second keyword is required directly after the first. If it is missing, the
                // rule ends without parsing the parenthesized part.
                Match(input, 507, FOLLOW_507_in_collationForFunction_PlPgSql48310,
                    PHRASE_FOLLOW_507_in_collationForFunction_PlPgSql48310);
                if (failed)
                {
                    return;
                }

                Match(input, 73, FOLLOW_73_in_collationForFunction_PlPgSql48312,
                    PHRASE_FOLLOW_73_in_collationForFunction_PlPgSql48312);
                if (failed)
                {
                    return;
                }

                // The argument is parsed with expression, not the expressionScalar entry that
                // extractArgs_PlPgSql uses.
                PushFollow(FOLLOW_expression_in_collationForFunction_PlPgSql48314);
                expression();
                EmanateFollowTokens(-1, FOLLOW_expression_in_collationForFunction_PlPgSql48314,
                    PHRASE_FOLLOW_expression_in_collationForFunction_PlPgSql48314);
                followingStackPointer_--;
                if (failed)
                {
                    return;
                }

                // No brace-spacing hooks run in this rule, unlike the argument-list rules further
                // down.
                Match(input, 74, FOLLOW_74_in_collationForFunction_PlPgSql48316,
                    PHRASE_FOLLOW_74_in_collationForFunction_PlPgSql48316);
                if (failed)
                {
                    return;
                }
            }
            catch (RecognitionException re)
            {
                // A RecognitionException from any of the five steps ends up here, and the method
                // returns after recovery.
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.AlgorithmSLL)
                {
                    synpredHelper.Clear(backtracking);
                }
            }

            return;
        }

        // $ANTLR rule dateTimeFunction_PlPgSql: dateTimeFunction : ('NOW' | dateTimeFunctions ( oneArgument )? );
        public void dateTimeFunction_PlPgSql()
        {
            try
            {
                // Two-way decision on the next token. Type 324 takes the bare-keyword branch
                // ('NOW' in the rule comment). Types 330, 331, 759 and 760 take the
                // dateTimeFunctions branch, and anything else is a syntax error.
                int alt168 = 2;
                int cnt168 = ((Antlr.Runtime.IIntStream)input).LA(1);
                EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2637, true,
                    suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
                switch (cnt168)
                {
                    case 324:
                    {
                        alt168 = 1;
                        break;
                    }
                    case 330:
                    case 331:
                    case 759:
                    case 760:
                    {
                        alt168 = 2;
                        break;
                    }

                    // An unlisted token is reported through ProcessSyntaxError, and the method
                    // returns without consuming anything.
                    default:
                    {
                        NoViableAltException nvae_d168s0 =
                            new NoViableAltException("", 1740, 0, (IIntStream)input);
                        ConfirmLookAheadTokens(-1, false);
                        ProcessSyntaxError(nvae_d168s0);
                        return;
                    }
                }

                switch (alt168)
                {
                    case 1:

                    {
                        // The first alternative is a single keyword. It never looks for a
                        // following argument list.
                        Match(input, 324, FOLLOW_324_in_dateTimeFunction_PlPgSql48327,
                            PHRASE_FOLLOW_324_in_dateTimeFunction_PlPgSql48327);
                        if (failed)
                        {
                            return;
                        }
                    }
                        break;
                    case 2:

                    {
                        // The keyword is delegated to dateTimeFunctions first, and the optional
                        // argument list is examined only after it returns successfully.
                        PushFollow(FOLLOW_dateTimeFunctions_in_dateTimeFunction_PlPgSql48332);
                        dateTimeFunctions();
                        EmanateFollowTokens(-1, FOLLOW_dateTimeFunctions_in_dateTimeFunction_PlPgSql48332,
                            PHRASE_FOLLOW_dateTimeFunctions_in_dateTimeFunction_PlPgSql48332);
                        followingStackPointer_--;
                        if (failed)
                        {
                            return;
                        }

                        // alt44 starts at 2, which has no case in the switch below, so the
                        // argument list is skipped unless the next token is 73, the type
                        // oneArgument_PlPgSql also opens with. For example, a keyword followed by
                        // '(' x ')' sets alt44 to 1 and parses the argument. A keyword followed by
                        // any other token keeps 2 and consumes nothing more.
                        int alt44 = 2;
                        int cnt44 = ((Antlr.Runtime.IIntStream)input).LA(1);
                        EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2638, true,
                            suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
                        if (cnt44 == 73)
                        {
                            alt44 = 1;
                        }
                        else if (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.AlgorithmSLL)
                        {
                            ConfirmLookAheadTokens(-1, true);
                        }

                        switch (alt44)
                        {
                            case 1:

                            {
                                PushFollow(FOLLOW_oneArgument_in_dateTimeFunction_PlPgSql48334);
                                oneArgument();
                                EmanateFollowTokens(-1, FOLLOW_oneArgument_in_dateTimeFunction_PlPgSql48334,
                                    PHRASE_FOLLOW_oneArgument_in_dateTimeFunction_PlPgSql48334);
                                followingStackPointer_--;
                                if (failed)
                                {
                                    return;
                                }
                            }
                                break;
                        }
                    }
                        break;
                }
            }
            catch (RecognitionException re)
            {
                // Errors from dateTimeFunctions or oneArgument are reported and recovered here.
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.AlgorithmSLL)
                {
                    synpredHelper.Clear(backtracking);
                }
            }

            return;
        }

        // $ANTLR rule dateTimeFunctions_PlPgSql: dateTimeFunctions : ( 'CURRENT_DATE' | 'CURRENT_TIME' | 'CURRENT_TIMESTAMP' | 'LOCALTIME' | 'LOCALTIMESTAMP' );
        public void dateTimeFunctions_PlPgSql()
        {
            // Text-case handling switches to the TextCase_Builtin setting before the keyword is
            // consumed. It is cancelled only on the success path and only when backtracking is
            // zero.
            this.CustomizeTextCase("TextCase_Builtin");

            try
            {
                // A set match over two ranges of token types, 330 to 331 and 759 to 760, four
                // types in all. These are the same types that route here from
                // dateTimeFunction_PlPgSql. Reading LA(1) again consumes nothing.
                if ((((Antlr.Runtime.IIntStream)input).LA(1) >= 330 && ((Antlr.Runtime.IIntStream)input).LA(1) <= 331) ||
                    (((Antlr.Runtime.IIntStream)input).LA(1) >= 759 && ((Antlr.Runtime.IIntStream)input).LA(1) <= 760))
                {
                    // The follow set is reported with 1 as the first argument, where the other
                    // EmanateFollowTokens calls in this file pass -1. NextToken then consumes the
                    // matched keyword.
                    EmanateFollowTokens(1, FOLLOW_set_in_dateTimeFunctions_PlPgSql0,
                        PHRASE_FOLLOW_set_in_dateTimeFunctions_PlPgSql0);
                    this.NextToken(CHECK_ARRAY_2639);
                    // A successful set match clears both errorRecovery and failed, so an earlier
                    // recovery state does not leak back to the caller.
                    errorRecovery = false;
                    failed = false;
                }
                else
                {
                    // None of the four types was seen. A MismatchedSetException goes to
                    // ProcessSyntaxError, and the method returns before the casing cancellation
                    // below.
                    MismatchedSetException mse = new MismatchedSetException(null, (IIntStream)input);

                    ProcessSyntaxError(mse);
                    return;
                }

                if (backtracking == 0)
                {
                    this.CancelTextCaseCustomization();
                }
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.AlgorithmSLL)
                {
                    synpredHelper.Clear(backtracking);
                }
            }

            return;
        }

        // $ANTLR rule extractFunction_PlPgSql: extractFunction : 'EXTRACT' extractArgs ;
        public void extractFunction_PlPgSql()
        {
            // The builtin text casing covers only the EXTRACT keyword. It is switched on before
            // the keyword and cancelled right after it, so the argument list is parsed under the
            // normal setting when backtracking is zero.
            this.CustomizeTextCase("TextCase_Builtin");

            try
            {
                Match(input, 461, FOLLOW_461_in_extractFunction_PlPgSql48390,
                    PHRASE_FOLLOW_461_in_extractFunction_PlPgSql48390);
                if (failed)
                {
                    return;
                }

                if (backtracking == 0)
                {
                    this.CancelTextCaseCustomization();
                }

                // The parenthesized part that follows the keyword is handed to extractArgs.
                PushFollow(FOLLOW_extractArgs_in_extractFunction_PlPgSql48394);
                extractArgs();
                EmanateFollowTokens(-1, FOLLOW_extractArgs_in_extractFunction_PlPgSql48394,
                    PHRASE_FOLLOW_extractArgs_in_extractFunction_PlPgSql48394);
                followingStackPointer_--;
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
                if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.AlgorithmSLL)
                {
                    synpredHelper.Clear(backtracking);
                }
            }

            return;
        }

        // $ANTLR rule extractArgs_PlPgSql: extractArgs : '(' extractField 'FROM' expressionScalar ')' ;
        public void extractArgs_PlPgSql()
        {
            // This call runs before the try and regardless of backtracking, unlike the
            // brace-spacing calls inside. Each argument-list rule below opens the same way.
            InsertSpaceBeforeArgumentList();
            try
            {
                Match(input, 73, FOLLOW_73_in_extractArgs_PlPgSql48411, PHRASE_FOLLOW_73_in_extractArgs_PlPgSql48411);
                if (failed)
                {
                    return;
                }

                // Spacing inside the braces is applied twice: right after '(' and right before
                // ')'. The field, the FROM keyword and the source sit between those two calls.
                if (backtracking == 0)
                {
                    InsertSpacesWithinArgumentsListBraces();
                }

                PushFollow(FOLLOW_extractField_in_extractArgs_PlPgSql48415);
                extractField();
                EmanateFollowTokens(-1, FOLLOW_extractField_in_extractArgs_PlPgSql48415,
                    PHRASE_FOLLOW_extractField_in_extractArgs_PlPgSql48415);
                followingStackPointer_--;
                if (failed)
                {
                    return;
                }

                // The keyword that separates field and source, 'FROM' in the rule comment, is
                // matched here. A different token here stops the rule before the source is read.
                Match(input, 517, FOLLOW_517_in_extractArgs_PlPgSql48417,
                    PHRASE_FOLLOW_517_in_extractArgs_PlPgSql48417);
                if (failed)
                {
                    return;
                }

                // The source value is parsed with expressionScalar rather than with expression.
                PushFollow(FOLLOW_expressionScalar_in_extractArgs_PlPgSql48421);
                expressionScalar();
                EmanateFollowTokens(-1, FOLLOW_expressionScalar_in_extractArgs_PlPgSql48421,
                    PHRASE_FOLLOW_expressionScalar_in_extractArgs_PlPgSql48421);
                followingStackPointer_--;
                if (failed)
                {
                    return;
                }

                // The second inner-spacing call runs only after the source was parsed without
                // failure.
                if (backtracking == 0)
                {
                    InsertSpacesWithinArgumentsListBraces();
                }

                // The closing token ends the rule. Any failure before it has already returned
                // early.
                Match(input, 74, FOLLOW_74_in_extractArgs_PlPgSql48425, PHRASE_FOLLOW_74_in_extractArgs_PlPgSql48425);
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
                if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.AlgorithmSLL)
                {
                    synpredHelper.Clear(backtracking);
                }
            }

            return;
        }

        // $ANTLR rule castArgs_PlPgSql: castArgs : '(' expression 'AS' dataType ')' ;
        public void castArgs_PlPgSql()
        {
            // Same frame as extractArgs_PlPgSql: outer space, '(', inner spacing, operand,
            // keyword, type, inner spacing, ')'.
            InsertSpaceBeforeArgumentList();
            try
            {
                Match(input, 73, FOLLOW_73_in_castArgs_PlPgSql48442, PHRASE_FOLLOW_73_in_castArgs_PlPgSql48442);
                if (failed)
                {
                    return;
                }

                if (backtracking == 0)
                {
                    InsertSpacesWithinArgumentsListBraces();
                }

                // The value to convert is a full expression. The 'AS' keyword (166) must follow it
                // directly.
                PushFollow(FOLLOW_expression_in_castArgs_PlPgSql48446);
                expression();
                EmanateFollowTokens(-1, FOLLOW_expression_in_castArgs_PlPgSql48446,
                    PHRASE_FOLLOW_expression_in_castArgs_PlPgSql48446);
                followingStackPointer_--;
                if (failed)
                {
                    return;
                }

                Match(input, 166, FOLLOW_166_in_castArgs_PlPgSql48448, PHRASE_FOLLOW_166_in_castArgs_PlPgSql48448);
                if (failed)
                {
                    return;
                }

                // The target type is parsed by dataType. A failure there returns before the second
                // inner-spacing call.
                PushFollow(FOLLOW_dataType_in_castArgs_PlPgSql48452);
                dataType();
                EmanateFollowTokens(-1, FOLLOW_dataType_in_castArgs_PlPgSql48452,
                    PHRASE_FOLLOW_dataType_in_castArgs_PlPgSql48452);
                followingStackPointer_--;
                if (failed)
                {
                    return;
                }

                if (backtracking == 0)
                {
                    InsertSpacesWithinArgumentsListBraces();
                }

                Match(input, 74, FOLLOW_74_in_castArgs_PlPgSql48456, PHRASE_FOLLOW_74_in_castArgs_PlPgSql48456);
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
                if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.AlgorithmSLL)
                {
                    synpredHelper.Clear(backtracking);
                }
            }

            return;
        }

        // $ANTLR rule noEmptyArguments_PlPgSql: noEmptyArguments : '(' expressionList ')' ;
        public void noEmptyArguments_PlPgSql()
        {
            // This frame holds a list of expressions instead of the fixed operand sequence of the
            // two rules above.
            InsertSpaceBeforeArgumentList();
            try
            {
                Match(input, 73, FOLLOW_73_in_noEmptyArguments_PlPgSql48473, PHRASE_FOLLOW_73_in_noEmptyArguments_PlPgSql48473);
                if (failed)
                {
                    return;
                }

                if (backtracking == 0)
                {
                    InsertSpacesWithinArgumentsListBraces();
                }

                // No decision comes before expressionList, so this rule has no path for an empty
                // '(' ')'. emptyArguments_PlPgSql handles that form.
                PushFollow(FOLLOW_expressionList_in_noEmptyArguments_PlPgSql48479);
                expressionList();
                EmanateFollowTokens(-1, FOLLOW_expressionList_in_noEmptyArguments_PlPgSql48479,
                    PHRASE_FOLLOW_expressionList_in_noEmptyArguments_PlPgSql48479);
                followingStackPointer_--;
                if (failed)
                {
                    return;
                }

                // Inner spacing before ')' runs once, after the whole list.
                if (backtracking == 0)
                {
                    InsertSpacesWithinArgumentsListBraces();
                }

                Match(input, 74, FOLLOW_74_in_noEmptyArguments_PlPgSql48483, PHRASE_FOLLOW_74_in_noEmptyArguments_PlPgSql48483);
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
                if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.AlgorithmSLL)
                {
                    synpredHelper.Clear(backtracking);
                }
            }

            return;
        }

        // $ANTLR rule noEmptyScalarArguments_PlPgSql: noEmptyScalarArguments : '(' expressionScalar ( ',' expressionScalar )* ')' ;
        public void noEmptyScalarArguments_PlPgSql()
        {
            // Same outer and inner spacing as the other argument rules, around a comma-separated
            // run of scalar expressions.
            InsertSpaceBeforeArgumentList();
            try
            {
                Match(input, 73, FOLLOW_73_in_noEmptyScalarArguments_PlPgSql48500,
                    PHRASE_FOLLOW_73_in_noEmptyScalarArguments_PlPgSql48500);
                if (failed)
                {
                    return;
                }

                if (backtracking == 0)
                {
                    InsertSpacesWithinArgumentsListBraces();
                }

                // The first argument is mandatory and is parsed before the loop. The loop then
                // handles each further comma and expressionScalar pair.
                PushFollow(FOLLOW_expressionScalar_in_noEmptyScalarArguments_PlPgSql48506);
                expressionScalar();
                EmanateFollowTokens(-1, FOLLOW_expressionScalar_in_noEmptyScalarArguments_PlPgSql48506,
                    PHRASE_FOLLOW_expressionScalar_in_noEmptyScalarArguments_PlPgSql48506);
                followingStackPointer_--;
                if (failed)
                {
                    return;
                }

                // Each pass peeks at one token and continues only if it is 77, the ',' of the rule
                // comment. For (a, b, c): the first expressionScalar takes a, two passes take ',
                // b' and ', c', and the third pass sees ')'. That pass leaves alt48 at 2, which
                // hits default and ends the loop.
                bool loop48 = true;
                while (loop48)
                {
                    int alt48 = 2;
                    int cnt48 = ((Antlr.Runtime.IIntStream)input).LA(1);
                    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2640, true,
                        suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
                    if (cnt48 == 77)
                    {
                        alt48 = 1;
                    }
                    else if (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.AlgorithmSLL)
                    {
                        ConfirmLookAheadTokens(-1, true);
                    }

                    switch (alt48)
                    {
                        case 1:

                        {
                            // The comma is consumed before the next argument. A failed match here
                            // returns from the whole rule and not just from the loop.
                            Match(input, 77, FOLLOW_77_in_noEmptyScalarArguments_PlPgSql48509,
                                PHRASE_FOLLOW_77_in_noEmptyScalarArguments_PlPgSql48509);
                            if (failed)
                            {
                                return;
                            }

                            PushFollow(FOLLOW_expressionScalar_in_noEmptyScalarArguments_PlPgSql48511);
                            expressionScalar();
                            EmanateFollowTokens(-1, FOLLOW_expressionScalar_in_noEmptyScalarArguments_PlPgSql48511,
                                PHRASE_FOLLOW_expressionScalar_in_noEmptyScalarArguments_PlPgSql48511);
                            followingStackPointer_--;
                            if (failed)
                            {
                                return;
                            }
                        }
                            break;

                        // Default clears loop48. It is reached whenever the lookahead was not a
                        // comma, whatever that token is. The closing Match below then decides
                        // whether the list ends correctly.
                        default:

                        {
                            loop48 = false;
                        }
                            break;
                    }
                }

                // Inner spacing before ')' runs once after the whole list, not after each
                // argument.
                if (backtracking == 0)
                {
                    InsertSpacesWithinArgumentsListBraces();
                }

                Match(input, 74, FOLLOW_74_in_noEmptyScalarArguments_PlPgSql48517,
                    PHRASE_FOLLOW_74_in_noEmptyScalarArguments_PlPgSql48517);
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
                if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.AlgorithmSLL)
                {
                    synpredHelper.Clear(backtracking);
                }
            }

            return;
        }

        // $ANTLR rule emptyArguments_PlPgSql: '(' ')' ;
        public void emptyArguments_PlPgSql()
        {
            // Outer spacing runs as in the other argument rules, before the try and regardless of
            // backtracking.
            InsertSpaceBeforeArgumentList();
            try
            {
                Match(input, 73, FOLLOW_73_in_emptyArguments_PlPgSql48534, PHRASE_FOLLOW_73_in_emptyArguments_PlPgSql48534);
                if (failed)
                {
                    return;
                }

                // A separate hook, InsertSpaceWithinEmptyArgumentsListBraces, is used here instead
                // of the non-empty-list one. It is called once, since the only gap is between '('
                // and ')'.
                if (backtracking == 0)
                {
                    InsertSpaceWithinEmptyArgumentsListBraces();
                }

                // The closing token must follow the opening one immediately. Any token between
                // them makes this Match fail.
                Match(input, 74, FOLLOW_74_in_emptyArguments_PlPgSql48538, PHRASE_FOLLOW_74_in_emptyArguments_PlPgSql48538);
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
                if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.AlgorithmSLL)
                {
                    synpredHelper.Clear(backtracking);
                }
            }

            return;
        }

        // $ANTLR rule oneArgument_PlPgSql: '(' expression ')' ;
        public void oneArgument_PlPgSql()
        {
            // Same frame as noEmptyArguments_PlPgSql, but it holds exactly one expression instead
            // of expressionList.
            InsertSpaceBeforeArgumentList();
            try
            {
                Match(input, 73, FOLLOW_73_in_oneArgument_PlPgSql48555, PHRASE_FOLLOW_73_in_oneArgument_PlPgSql48555);
                if (failed)
                {
                    return;
                }

                if (backtracking == 0)
                {
                    InsertSpacesWithinArgumentsListBraces();
                }

                // Only one expression is parsed. If a ',' follows it, the closing Match below sees
                // 77 where it expects 74.
                PushFollow(FOLLOW_expression_in_oneArgument_PlPgSql48561);
                expression();
                EmanateFollowTokens(-1, FOLLOW_expression_in_oneArgument_PlPgSql48561,
                    PHRASE_FOLLOW_expression_in_oneArgument_PlPgSql48561);
                followingStackPointer_--;
                if (failed)
                {
                    return;
                }

                // The second inner-spacing call comes after the single argument and before ')'.
                if (backtracking == 0)
                {
                    InsertSpacesWithinArgumentsListBraces();
                }

                Match(input, 74, FOLLOW_74_in_oneArgument_PlPgSql48565, PHRASE_FOLLOW_74_in_oneArgument_PlPgSql48565);
                if (failed)
                {
                    return;
                }
            }
            catch (RecognitionException re)
            {
                // A failure anywhere in the frame, including a missing ')', is reported and
                // recovered here.
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.AlgorithmSLL)
                {
                    synpredHelper.Clear(backtracking);
                }
            }

            return;
        }

        // $ANTLR rule twoArguments_PlPgSql: '(' expression ',' expression ')' ;
        public void twoArguments_PlPgSql()
        {
            // A frame that holds exactly two comma-separated expressions.
            InsertSpaceBeforeArgumentList();
            try
            {
                Match(input, 73, FOLLOW_73_in_twoArguments_PlPgSql48582, PHRASE_FOLLOW_73_in_twoArguments_PlPgSql48582);
                if (failed)
                {
                    return;
                }

                if (backtracking == 0)
                {
                    InsertSpacesWithinArgumentsListBraces();
                }

                // For (x, y): the first expression takes x, Match consumes ',', the second
                // expression takes y, and ')' closes. A third argument would leave a ',' where the
                // closing Match expects 74.
                PushFollow(FOLLOW_expression_in_twoArguments_PlPgSql48588);
                expression();
                EmanateFollowTokens(-1, FOLLOW_expression_in_twoArguments_PlPgSql48588,
                    PHRASE_FOLLOW_expression_in_twoArguments_PlPgSql48588);
                followingStackPointer_--;
                if (failed)
                {
                    return;
                }

                // The separator is matched between the two expressions. No spacing hook runs
                // around it in this rule.
                Match(input, 77, FOLLOW_77_in_twoArguments_PlPgSql48590, PHRASE_FOLLOW_77_in_twoArguments_PlPgSql48590);
                if (failed)
                {
                    return;
                }

                PushFollow(FOLLOW_expression_in_twoArguments_PlPgSql48592);
                expression();
                EmanateFollowTokens(-1, FOLLOW_expression_in_twoArguments_PlPgSql48592,
                    PHRASE_FOLLOW_expression_in_twoArguments_PlPgSql48592);
                followingStackPointer_--;
                if (failed)
                {
                    return;
                }

                // Inner spacing is applied once before ')', never between the two arguments.
                if (backtracking == 0)
                {
                    InsertSpacesWithinArgumentsListBraces();
                }

                Match(input, 74, FOLLOW_74_in_twoArguments_PlPgSql48596, PHRASE_FOLLOW_74_in_twoArguments_PlPgSql48596);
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
                // This final cleanup matches every other method here: only an outermost call under
                // SLL recovery clears synpredHelper.
                if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.AlgorithmSLL)
                {
                    synpredHelper.Clear(backtracking);
                }
            }

            return;
        }
    }
}
