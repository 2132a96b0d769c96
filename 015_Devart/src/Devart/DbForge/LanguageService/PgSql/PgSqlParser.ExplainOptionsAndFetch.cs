/*
 * Parses a list of option keywords with optional values, the statement those options apply to, a
 * create of a materialized view or table, and a fetch from a named cursor. Each rule reads the
 * next token type with input.LA(1), records a choice in a local alternative number, and then
 * matches single tokens or calls subrules, all sharing the parser fields failed, backtracking,
 * recoveryMode, suppressEmanateTokens and the follow stack. Every subrule call keeps one order:
 * PushFollow, the call, EmanateFollowTokens with the same follow sets, the followingStackPointer_
 * decrement, and only then the failed check. A token that fits no alternative goes to
 * ProcessSyntaxError and the rule returns, while a RecognitionException that reaches a rule's
 * catch goes to ReportError and then Recover. ddlToExplain and fetchStatement open a node on entry
 * and close it in their finally block.
 */
using System;
using Antlr.Runtime;
using Devart.DbForge.LanguageService;
using Devart.DbForge.LanguageService.PgSql;
using Devart.DbForge.LanguageService.Utils;
using Devart.DbForge.Utils;
using Devart.DbForge.Common.PostgreSql;

namespace Devart.DbForge.LanguageService.PgSql
{
    public partial class PgSqlParser : PgSqlParserBase
    {
        /// <summary>
        /// Parses one option. The next token picks one of eight alternatives: the first seven match
        /// their keyword and then an optional value parsed by explaintOptionValue, while the eighth
        /// requires a value from its own fixed four-token set. alt163 starts at 8, but every case
        /// of the first switch overwrites it and the default case returns, so that starting value
        /// never picks a branch.
        /// </summary>
        public void explainOption() // throws RecognitionException [8]
        {

            // PgSqlParser.g3:6784:9: ( 'analyze' ( explaintOptionValue )? | 'buffers' ( explaintOptionValue )? | 'costs' ( explaintOptionValue )? | 'format' ( explaintOptionValue )? | 'settings' ( explaintOptionValue )? | 'summary' ( explaintOptionValue )? | 'timing' ( explaintOptionValue )? | 'verbose' set )
            int alt163 = 8;
            // A RecognitionException from the body goes to ReportError and then Recover in the
            // catch below, and the finally block runs on every exit, including the early returns
            // taken when failed is set.
            try
            {
                // Hands the expected-token arrays for this decision point to EmanateFollowTokens
                // before the lookahead is examined. When suppressEmanateTokens is true, null is
                // passed in place of both arrays.
                EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_708, true, suppressEmanateTokens ? null : PHRASE_ARRAY_271);
                // Only the single next token decides the option. Each of the eight accepted token
                // types maps to exactly one alt163 value, and any other type falls to the default
                // case.
                switch (input.LA(1))
                {
                    case 143:
                        {
                            alt163 = 1;
                        }
                        break;
                    case 1388:
                        {
                            alt163 = 2;
                        }
                        break;
                    case 307:
                        {
                            alt163 = 3;
                        }
                        break;
                    case 223:
                        {
                            alt163 = 4;
                        }
                        break;
                    case 1276:
                        {
                            alt163 = 5;
                        }
                        break;
                    case 1175:
                        {
                            alt163 = 6;
                        }
                        break;
                    case 1239:
                        {
                            alt163 = 7;
                        }
                        break;
                    case 512:
                        {
                            alt163 = 8;
                        }
                        break;

                    // An unexpected token is not thrown. A NoViableAltException is built, the
                    // lookahead is confirmed with false, the error goes to ProcessSyntaxError, and
                    // the method returns at once, so the second switch never runs.
                    default:
                        {
                            NoViableAltException nvae =
                                new NoViableAltException("", 483, 0, input);

                            ConfirmLookAheadTokens(-1, false);
                            ProcessSyntaxError(nvae);
                        }
                        return;
                }

                // Acts on the chosen option. Each branch returns as soon as failed is set after a
                // Match or a subrule, so the later parts of that branch are not attempted after an
                // error.
                switch (alt163)
                {
                    case 1:
                        // PgSqlParser.g3:6784:11: 'analyze' ( explaintOptionValue )?
                        {
                            // Consumes the option keyword that selected this branch. failed is
                            // checked right after it, so the optional value is never looked at
                            // once the keyword match has failed.
                            Match(input, 143, FOLLOW_143_in_explainOption12321, PHRASE_FOLLOW_143_in_explainOption12321);
                            if (failed) return;
                            // alt164 starts at 2, meaning the optional value is skipped. Only a
                            // next token in the five-type set below changes it to 1.
                            int alt164 = 2;
                            int LA164_0 = input.LA(1);

                            // The optional-value decision passes CHECK_ARRAY_709 and
                            // PHRASE_ARRAY_EMPTY, or null for both when suppressEmanateTokens is
                            // set. Each option branch uses its own CHECK_ARRAY here.
                            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_709, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
                            // These five token types are exactly the ones that
                            // explaintOptionValue's first switch accepts: 462 and 1309, 878, 872
                            // and IntegerDecimalNumber. A value is therefore attempted only when
                            // that rule has an alternative for it, and the two lists must change
                            // together. Example: keyword followed by IntegerDecimalNumber sets
                            // alt164 to 1, and explaintOptionValue then takes its alternative 4.
                            if (LA164_0 == IntegerDecimalNumber || LA164_0 == 462 || LA164_0 == 872 || LA164_0 == 878 || LA164_0 == 1309)
                            {
                                alt164 = 1;
                            }
                            else if (recoveryMode == SyntaxErrorRecoveryMode.CheckSafeOptionalBody)
                            {
                                // With no value present and the recovery mode set to
                                // CheckSafeOptionalBody, the lookahead is confirmed with true,
                                // unlike the false used when a decision fails outright. Outside
                                // that mode, nothing happens and the value is simply skipped.
                                ConfirmLookAheadTokens(-1, true);
                            }
                            switch (alt164)
                            {
                                case 1:
                                    // PgSqlParser.g3:6784:21: explaintOptionValue
                                    {
                                        // Pushes the follow set for this call. The matching
                                        // followingStackPointer_ decrement comes after
                                        // EmanateFollowTokens, and the push and the decrement must
                                        // stay paired.
                                        PushFollow(FOLLOW_explaintOptionValue_in_explainOption12323);
                                        explaintOptionValue();
                                        EmanateFollowTokens(-1, FOLLOW_explaintOptionValue_in_explainOption12323, PHRASE_FOLLOW_explaintOptionValue_in_explainOption12323);

                                        // Pops the follow entry pushed before the call. It comes
                                        // before the failed check, so the follow stack is balanced
                                        // again even when the subrule has failed.
                                        followingStackPointer_--;
                                        if (failed) return;
                                    }
                                    break;
                            }
                        }
                        break;
                    case 2:
                        // PgSqlParser.g3:6785:4: 'buffers' ( explaintOptionValue )?
                        {
                            // Same steps as the first branch: keyword, the same five-type test,
                            // and an optional explaintOptionValue. Only the keyword token,
                            // CHECK_ARRAY_710 and the follow arrays differ.
                            Match(input, 1388, FOLLOW_1388_in_explainOption12329, PHRASE_FOLLOW_1388_in_explainOption12329);
                            if (failed) return;
                            int alt165 = 2;
                            int LA165_0 = input.LA(1);

                            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_710, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
                            // The same five-type set as in every optional-value test of this rule.
                            // A token outside it leaves alt165 at 2 and ends the branch.
                            if (LA165_0 == IntegerDecimalNumber || LA165_0 == 462 || LA165_0 == 872 || LA165_0 == 878 || LA165_0 == 1309)
                            {
                                alt165 = 1;
                            }
                            else if (recoveryMode == SyntaxErrorRecoveryMode.CheckSafeOptionalBody)
                            {
                                ConfirmLookAheadTokens(-1, true);
                            }
                            switch (alt165)
                            {
                                case 1:
                                    // PgSqlParser.g3:6785:14: explaintOptionValue
                                    {
                                        PushFollow(FOLLOW_explaintOptionValue_in_explainOption12331);
                                        explaintOptionValue();
                                        EmanateFollowTokens(-1, FOLLOW_explaintOptionValue_in_explainOption12331, PHRASE_FOLLOW_explaintOptionValue_in_explainOption12331);

                                        followingStackPointer_--;
                                        if (failed) return;
                                    }
                                    break;
                            }
                        }
                        break;
                    case 3:
                        // PgSqlParser.g3:6786:4: 'costs' ( explaintOptionValue )?
                        {
                            // Third option with the same shape. The keyword is matched, then the
                            // same five-type test decides on explaintOptionValue, using
                            // CHECK_ARRAY_711 and its own follow arrays.
                            Match(input, 307, FOLLOW_307_in_explainOption12337, PHRASE_FOLLOW_307_in_explainOption12337);
                            if (failed) return;
                            int alt166 = 2;
                            int LA166_0 = input.LA(1);

                            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_711, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
                            if (LA166_0 == IntegerDecimalNumber || LA166_0 == 462 || LA166_0 == 872 || LA166_0 == 878 || LA166_0 == 1309)
                            {
                                alt166 = 1;
                            }
                            else if (recoveryMode == SyntaxErrorRecoveryMode.CheckSafeOptionalBody)
                            {
                                ConfirmLookAheadTokens(-1, true);
                            }
                            switch (alt166)
                            {
                                case 1:
                                    // PgSqlParser.g3:6786:12: explaintOptionValue
                                    {
                                        PushFollow(FOLLOW_explaintOptionValue_in_explainOption12339);
                                        explaintOptionValue();
                                        EmanateFollowTokens(-1, FOLLOW_explaintOptionValue_in_explainOption12339, PHRASE_FOLLOW_explaintOptionValue_in_explainOption12339);

                                        followingStackPointer_--;
                                        if (failed) return;
                                    }
                                    break;
                            }
                        }
                        break;
                    case 4:
                        // PgSqlParser.g3:6787:4: 'format' ( explaintOptionValue )?
                        {
                            // Fourth option, again keyword plus optional value. Its decision
                            // passes CHECK_ARRAY_712.
                            Match(input, 223, FOLLOW_223_in_explainOption12345, PHRASE_FOLLOW_223_in_explainOption12345);
                            if (failed) return;
                            int alt167 = 2;
                            int LA167_0 = input.LA(1);

                            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_712, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
                            if (LA167_0 == IntegerDecimalNumber || LA167_0 == 462 || LA167_0 == 872 || LA167_0 == 878 || LA167_0 == 1309)
                            {
                                alt167 = 1;
                            }
                            else if (recoveryMode == SyntaxErrorRecoveryMode.CheckSafeOptionalBody)
                            {
                                ConfirmLookAheadTokens(-1, true);
                            }
                            switch (alt167)
                            {
                                case 1:
                                    // PgSqlParser.g3:6787:17: explaintOptionValue
                                    {
                                        PushFollow(FOLLOW_explaintOptionValue_in_explainOption12347);
                                        explaintOptionValue();
                                        EmanateFollowTokens(-1, FOLLOW_explaintOptionValue_in_explainOption12347, PHRASE_FOLLOW_explaintOptionValue_in_explainOption12347);

                                        followingStackPointer_--;
                                        if (failed) return;
                                    }
                                    break;
                            }
                        }
                        break;
                    case 5:
                        // PgSqlParser.g3:6788:4: 'settings' ( explaintOptionValue )?
                        {
                            // Fifth option with the same shape. Its decision passes
                            // CHECK_ARRAY_713, and the value call uses the follow set for this
                            // position.
                            Match(input, 1276, FOLLOW_1276_in_explainOption12353, PHRASE_FOLLOW_1276_in_explainOption12353);
                            if (failed) return;
                            int alt168 = 2;
                            int LA168_0 = input.LA(1);

                            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_713, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
                            if (LA168_0 == IntegerDecimalNumber || LA168_0 == 462 || LA168_0 == 872 || LA168_0 == 878 || LA168_0 == 1309)
                            {
                                alt168 = 1;
                            }
                            else if (recoveryMode == SyntaxErrorRecoveryMode.CheckSafeOptionalBody)
                            {
                                ConfirmLookAheadTokens(-1, true);
                            }
                            switch (alt168)
                            {
                                case 1:
                                    // PgSqlParser.g3:6788:15: explaintOptionValue
                                    {
                                        PushFollow(FOLLOW_explaintOptionValue_in_explainOption12355);
                                        explaintOptionValue();
                                        EmanateFollowTokens(-1, FOLLOW_explaintOptionValue_in_explainOption12355, PHRASE_FOLLOW_explaintOptionValue_in_explainOption12355);

                                        followingStackPointer_--;
                                        if (failed) return;
                                    }
                                    break;
                            }
                        }
                        break;
                    case 6:
                        // PgSqlParser.g3:6789:4: 'summary' ( explaintOptionValue )?
                        {
                            // Sixth option, keyword plus optional value. Its decision passes
                            // CHECK_ARRAY_714.
                            Match(input, 1175, FOLLOW_1175_in_explainOption12361, PHRASE_FOLLOW_1175_in_explainOption12361);
                            if (failed) return;
                            int alt169 = 2;
                            int LA169_0 = input.LA(1);

                            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_714, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
                            if (LA169_0 == IntegerDecimalNumber || LA169_0 == 462 || LA169_0 == 872 || LA169_0 == 878 || LA169_0 == 1309)
                            {
                                alt169 = 1;
                            }
                            else if (recoveryMode == SyntaxErrorRecoveryMode.CheckSafeOptionalBody)
                            {
                                ConfirmLookAheadTokens(-1, true);
                            }
                            switch (alt169)
                            {
                                case 1:
                                    // PgSqlParser.g3:6789:14: explaintOptionValue
                                    {
                                        PushFollow(FOLLOW_explaintOptionValue_in_explainOption12363);
                                        explaintOptionValue();
                                        EmanateFollowTokens(-1, FOLLOW_explaintOptionValue_in_explainOption12363, PHRASE_FOLLOW_explaintOptionValue_in_explainOption12363);

                                        followingStackPointer_--;
                                        if (failed) return;
                                    }
                                    break;
                            }
                        }
                        break;
                    case 7:
                        // PgSqlParser.g3:6790:4: 'timing' ( explaintOptionValue )?
                        {
                            // Seventh option, the last of the optional-value branches. Its
                            // decision passes CHECK_ARRAY_715.
                            Match(input, 1239, FOLLOW_1239_in_explainOption12369, PHRASE_FOLLOW_1239_in_explainOption12369);
                            if (failed) return;
                            int alt170 = 2;
                            int LA170_0 = input.LA(1);

                            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_715, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
                            if (LA170_0 == IntegerDecimalNumber || LA170_0 == 462 || LA170_0 == 872 || LA170_0 == 878 || LA170_0 == 1309)
                            {
                                alt170 = 1;
                            }
                            else if (recoveryMode == SyntaxErrorRecoveryMode.CheckSafeOptionalBody)
                            {
                                ConfirmLookAheadTokens(-1, true);
                            }
                            switch (alt170)
                            {
                                case 1:
                                    // PgSqlParser.g3:6790:15: explaintOptionValue
                                    {
                                        PushFollow(FOLLOW_explaintOptionValue_in_explainOption12371);
                                        explaintOptionValue();
                                        EmanateFollowTokens(-1, FOLLOW_explaintOptionValue_in_explainOption12371, PHRASE_FOLLOW_explaintOptionValue_in_explainOption12371);

                                        followingStackPointer_--;
                                        if (failed) return;
                                    }
                                    break;
                            }
                        }
                        break;
                    case 8:
                        // PgSqlParser.g3:6791:4: 'verbose' set
                        {
                            // Unlike the other options, the token after this keyword is required
                            // and comes from its own four-type set, not from explaintOptionValue.
                            // That is why this branch has no CheckSafeOptionalBody step.
                            Match(input, 512, FOLLOW_512_in_explainOption12377, PHRASE_FOLLOW_512_in_explainOption12377);
                            if (failed) return;
                            {
                                // The set is tested inline. A next token of type 696, 1263, 1414
                                // or 1429 is accepted, and any other type is a mismatch.
                                if (input.LA(1) == 696 || input.LA(1) == 1263 || input.LA(1) == 1414 || input.LA(1) == 1429)
                                {
                                    // Hands over the follow set for this set match before the
                                    // token is consumed.
                                    EmanateFollowTokens(1, FOLLOW_set_in_explainOption12379, PHRASE_FOLLOW_set_in_explainOption12379);
                                    // Consumes the accepted token with NextToken. errorRecovery
                                    // and failed are then cleared, since a token has just been
                                    // matched.
                                    NextToken(CHECK_ARRAY_716);
                                    errorRecovery = false;
                                    failed = false;
                                }
                                else
                                {
                                    // A token outside the four-type set is not thrown. A
                                    // MismatchedSetException goes to ProcessSyntaxError and the
                                    // rule returns, still passing through the finally block.
                                    MismatchedSetException mse =
                                            new MismatchedSetException(null, input);
                                    ProcessSyntaxError(mse);
                                    return;
                                }
                            }
                        }
                        break;

                }
            }
            catch (RecognitionException re)
            {
                // Reports the exception first and then lets Recover move the input on. The method
                // then ends normally through finally.
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                // synpredHelper is cleared only at the outermost level, where backtracking is 0,
                // and only in CheckSafeOptionalBody mode. During speculative parsing its state is
                // left as it is.
                if (backtracking == 0)
                    if (recoveryMode == SyntaxErrorRecoveryMode.CheckSafeOptionalBody)
                    {
                        synpredHelper.Clear(backtracking);
                    }
            }
        }

        // $ANTLR end "explainOption"

        // $ANTLR start "explaintOptionValue"
        // PgSqlParser.g3:6800:1: explaintOptionValue : ( boolConstant | 'like' | 'text' | intNumber );
        public void explaintOptionValue() // throws RecognitionException [8]
        {

            // PgSqlParser.g3:6802:1: ( boolConstant | 'like' | 'text' | intNumber )
            int alt171 = 4;
            // Accepts one of four value forms. Token types 462 and 1309 both lead to boolConstant,
            // while 878, 872 and IntegerDecimalNumber are each matched directly as one token. The
            // grammar line names the fourth form intNumber, but the code matches
            // IntegerDecimalNumber without calling a subrule.
            try
            {
                // This decision passes CHECK_ARRAY_717 with PHRASE_ARRAY_EMPTY, or null for both
                // when suppressEmanateTokens is set.
                EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_717, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
                // Two token types share alternative 1, and each other accepted type has its own
                // alternative. Any type outside these five reaches the default case.
                switch (input.LA(1))
                {
                    case 462:
                    case 1309:
                        {
                            alt171 = 1;
                        }
                        break;
                    case 878:
                        {
                            alt171 = 2;
                        }
                        break;
                    case 872:
                        {
                            alt171 = 3;
                        }
                        break;
                    case IntegerDecimalNumber:
                        {
                            alt171 = 4;
                        }
                        break;

                    // An unmatched token produces a NoViableAltException with decision number 484.
                    // It is processed rather than thrown, and the rule returns.
                    default:
                        {
                            NoViableAltException nvae =
                                new NoViableAltException("", 484, 0, input);

                            ConfirmLookAheadTokens(-1, false);
                            ProcessSyntaxError(nvae);
                        }
                        return;
                }

                switch (alt171)
                {
                    case 1:
                        // PgSqlParser.g3:6802:3: boolConstant
                        {
                            // boolConstant is a subrule, so it gets the push, emanate and pop
                            // sequence. The other three alternatives are single tokens and need
                            // only Match.
                            PushFollow(FOLLOW_boolConstant_in_explaintOptionValue12404);
                            boolConstant();
                            EmanateFollowTokens(-1, FOLLOW_boolConstant_in_explaintOptionValue12404, PHRASE_FOLLOW_boolConstant_in_explaintOptionValue12404);

                            followingStackPointer_--;
                            if (failed) return;
                        }
                        break;
                    case 2:
                        // PgSqlParser.g3:6803:4: 'like'
                        {
                            // Matches the single token whose type selected alternative 2, and
                            // stops if the match failed.
                            Match(input, 878, FOLLOW_878_in_explaintOptionValue12409, PHRASE_FOLLOW_878_in_explaintOptionValue12409);
                            if (failed) return;
                        }
                        break;
                    case 3:
                        // PgSqlParser.g3:6804:4: 'text'
                        {
                            // Matches the single token whose type selected alternative 3.
                            Match(input, 872, FOLLOW_872_in_explaintOptionValue12414, PHRASE_FOLLOW_872_in_explaintOptionValue12414);
                            if (failed) return;
                        }
                        break;
                    case 4:
                        // PgSqlParser.g3:6805:4: intNumber
                        {
                            // The number is taken as one IntegerDecimalNumber token, with no
                            // further check on its digits here.
                            Match(input, IntegerDecimalNumber, FOLLOW_IntegerDecimalNumber_in_explaintOptionValue12419, PHRASE_FOLLOW_IntegerDecimalNumber_in_explaintOptionValue12419);
                            if (failed) return;
                        }
                        break;

                }
            }
            catch (RecognitionException re)
            {
                // Errors from boolConstant or from any Match that reach here are reported and
                // recovered from, the same way as in explainOption.
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                // Clears synpredHelper only at backtracking level 0 in CheckSafeOptionalBody mode,
                // as in every rule in this file.
                if (backtracking == 0)
                    if (recoveryMode == SyntaxErrorRecoveryMode.CheckSafeOptionalBody)
                    {
                        synpredHelper.Clear(backtracking);
                    }
            }
        }

        // $ANTLR end "explaintOptionValue"

        // $ANTLR start "statementToExplain"
        // PgSqlParser.g3:6810:1: statementToExplain: ( cteQuery | ddlToExplain | declareCursorStatement | dmlStatement | executeStatement | selectStatement | valuesStatement );
        public void statementToExplain() // throws RecognitionException [8]
        {

            // PgSqlParser.g3:6811:9: ( cteQuery | ddlToExplain | declareCursorStatement | dmlStatement | executeStatement | selectStatement | valuesStatement )
            int alt172 = 7;
            // Sends the statement that follows the options to one of seven statement rules, chosen
            // by its first token alone. Some rules are reached from several token types: three
            // lead to dmlStatement and two to selectStatement.
            try
            {
                // This decision passes PHRASE_ARRAY_272 as its phrase array, where the
                // optional-value decisions above pass PHRASE_ARRAY_EMPTY.
                EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_718, true, suppressEmanateTokens ? null : PHRASE_ARRAY_272);
                switch (input.LA(1))
                {
                    case 1403:
                        {
                            alt172 = 1;
                        }
                        break;
                    // Token 313 selects ddlToExplain, which itself begins by matching 313. The
                    // same token that picked this branch is therefore consumed inside the subrule,
                    // not here.
                    case 313:
                        {
                            alt172 = 2;
                        }
                        break;
                    case 368:
                        {
                            alt172 = 3;
                        }
                        break;
                    // Three token types all route to dmlStatement. That rule is then entered with
                    // whichever of them is next.
                    case 376:
                    case 605:
                    case 1363:
                        {
                            alt172 = 4;
                        }
                        break;
                    case 451:
                        {
                            alt172 = 5;
                        }
                        break;
                    // Two token types route to selectStatement.
                    case 73:
                    case 1155:
                        {
                            alt172 = 6;
                        }
                        break;
                    case 1379:
                        {
                            alt172 = 7;
                        }
                        break;

                    // A first token outside all seven groups ends the rule after
                    // ProcessSyntaxError, with decision number 485 and no statement parsed.
                    default:
                        {
                            NoViableAltException nvae =
                                new NoViableAltException("", 485, 0, input);

                            ConfirmLookAheadTokens(-1, false);
                            ProcessSyntaxError(nvae);
                        }
                        return;
                }

                // Every branch follows the same call pattern: PushFollow with the branch's follow
                // set, the call, EmanateFollowTokens with that set, the follow-stack pop, then the
                // failed check.
                switch (alt172)
                {
                    case 1:
                        // PgSqlParser.g3:6811:11: cteQuery
                        {
                            PushFollow(FOLLOW_cteQuery_in_statementToExplain12430);
                            cteQuery();
                            EmanateFollowTokens(-1, FOLLOW_cteQuery_in_statementToExplain12430, PHRASE_FOLLOW_cteQuery_in_statementToExplain12430);

                            followingStackPointer_--;
                            if (failed) return;
                        }
                        break;
                    case 2:
                        // PgSqlParser.g3:6812:4: ddlToExplain
                        {
                            PushFollow(FOLLOW_ddlToExplain_in_statementToExplain12435);
                            ddlToExplain();
                            EmanateFollowTokens(-1, FOLLOW_ddlToExplain_in_statementToExplain12435, PHRASE_FOLLOW_ddlToExplain_in_statementToExplain12435);

                            followingStackPointer_--;
                            if (failed) return;
                        }
                        break;
                    case 3:
                        // PgSqlParser.g3:6813:4: declareCursorStatement
                        {
                            PushFollow(FOLLOW_declareCursorStatement_in_statementToExplain12440);
                            declareCursorStatement();
                            EmanateFollowTokens(-1, FOLLOW_declareCursorStatement_in_statementToExplain12440, PHRASE_FOLLOW_declareCursorStatement_in_statementToExplain12440);

                            followingStackPointer_--;
                            if (failed) return;
                        }
                        break;
                    case 4:
                        // PgSqlParser.g3:6814:4: dmlStatement
                        {
                            PushFollow(FOLLOW_dmlStatement_in_statementToExplain12445);
                            dmlStatement();
                            EmanateFollowTokens(-1, FOLLOW_dmlStatement_in_statementToExplain12445, PHRASE_FOLLOW_dmlStatement_in_statementToExplain12445);

                            followingStackPointer_--;
                            if (failed) return;
                        }
                        break;
                    case 5:
                        // PgSqlParser.g3:6815:4: executeStatement
                        {
                            PushFollow(FOLLOW_executeStatement_in_statementToExplain12450);
                            executeStatement();
                            EmanateFollowTokens(-1, FOLLOW_executeStatement_in_statementToExplain12450, PHRASE_FOLLOW_executeStatement_in_statementToExplain12450);

                            followingStackPointer_--;
                            if (failed) return;
                        }
                        break;
                    case 6:
                        // PgSqlParser.g3:6816:4: selectStatement
                        {
                            PushFollow(FOLLOW_selectStatement_in_statementToExplain12455);
                            selectStatement();
                            EmanateFollowTokens(-1, FOLLOW_selectStatement_in_statementToExplain12455, PHRASE_FOLLOW_selectStatement_in_statementToExplain12455);

                            followingStackPointer_--;
                            if (failed) return;
                        }
                        break;
                    case 7:
                        // PgSqlParser.g3:6817:4: valuesStatement
                        {
                            PushFollow(FOLLOW_valuesStatement_in_statementToExplain12460);
                            valuesStatement();
                            EmanateFollowTokens(-1, FOLLOW_valuesStatement_in_statementToExplain12460, PHRASE_FOLLOW_valuesStatement_in_statementToExplain12460);

                            followingStackPointer_--;
                            if (failed) return;
                        }
                        break;

                }
            }
            catch (RecognitionException re)
            {
                // A RecognitionException from any of the seven statement rules that reaches this
                // level is reported and recovered from here.
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                // Clears synpredHelper only at backtracking level 0 in CheckSafeOptionalBody mode.
                if (backtracking == 0)
                    if (recoveryMode == SyntaxErrorRecoveryMode.CheckSafeOptionalBody)
                    {
                        synpredHelper.Clear(backtracking);
                    }
            }
        }

        // $ANTLR end "statementToExplain"

        // $ANTLR start "ddlToExplain"
        // PgSqlParser.g3:6827:1: ddlToExplain: 'create' ( createMaterializedView | createTableStatement ) ;
        public void ddlToExplain() // throws RecognitionException [8]
        {
            // Opens a node marked DdlAction.UnknownStatement before the try. The CloseNode in
            // finally then closes it on every exit path, including early returns and recovered
            // errors.
            CreateDdlNode(DdlAction.UnknownStatement);

            try
            {
                // PgSqlParser.g3:6827:1: ddlToExplain: 'create' ( createMaterializedView | createTableStatement ) 
                {
                    // Matches the leading token that statementToExplain used to choose this rule.
                    // If it fails, the rule returns and the node is still closed.
                    Match(input, 313, FOLLOW_313_in_ddlToExplain12477, PHRASE_FOLLOW_313_in_ddlToExplain12477);
                    if (failed) return;
                    // PgSqlParser.g3:6827:10: ( createMaterializedView | createTableStatement )
                    int alt173 = 2;
                    // After the leading token, the next token chooses between the two create
                    // forms. This decision uses CHECK_ARRAY_719 and PHRASE_ARRAY_273.
                    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_719, true, suppressEmanateTokens ? null : PHRASE_ARRAY_273);
                    switch (input.LA(1))
                    {
                        // One token type leads to createMaterializedView, and the six listed below
                        // all lead to createTableStatement.
                        case 783:
                            {
                                alt173 = 1;
                            }
                            break;
                        case 536:
                        case 758:
                        case 1249:
                        case 1259:
                        case 1261:
                        case 1356:
                            {
                                alt173 = 2;
                            }
                            break;

                        default:
                            {
                                // A token outside both groups ends the rule after
                                // ProcessSyntaxError with decision number 486. The node opened on
                                // entry is still closed by finally.
                                NoViableAltException nvae =
                                    new NoViableAltException("", 486, 0, input);

                                ConfirmLookAheadTokens(-1, false);
                                ProcessSyntaxError(nvae);
                            }
                            return;
                    }

                    switch (alt173)
                    {
                        case 1:
                            // PgSqlParser.g3:6828:2: createMaterializedView
                            {
                                // Parses the materialized-view form inside the node opened on
                                // entry, with the usual push, emanate and pop around the call.
                                PushFollow(FOLLOW_createMaterializedView_in_ddlToExplain12480);
                                createMaterializedView();
                                EmanateFollowTokens(-1, FOLLOW_createMaterializedView_in_ddlToExplain12480, PHRASE_FOLLOW_createMaterializedView_in_ddlToExplain12480);

                                followingStackPointer_--;
                                if (failed) return;
                            }
                            break;
                        case 2:
                            // PgSqlParser.g3:6829:4: createTableStatement
                            {
                                // Parses the table form inside the same node, with the same call
                                // pattern.
                                PushFollow(FOLLOW_createTableStatement_in_ddlToExplain12484);
                                createTableStatement();
                                EmanateFollowTokens(-1, FOLLOW_createTableStatement_in_ddlToExplain12484, PHRASE_FOLLOW_createTableStatement_in_ddlToExplain12484);

                                followingStackPointer_--;
                                if (failed) return;
                            }
                            break;

                    }
                }
            }
            catch (RecognitionException re)
            {
                // Errors from either create form that reach this rule are reported and recovered
                // from, and the node is closed afterwards in finally.
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                // Despite the indentation, the outer if controls only the nested if. The CloseNode
                // below therefore runs on every exit, even while backtracking.
                if (backtracking == 0)
                    if (recoveryMode == SyntaxErrorRecoveryMode.CheckSafeOptionalBody)
                    {
                        synpredHelper.Clear(backtracking);
                    }
                    // Closes the node opened by CreateDdlNode. The two stay paired because this
                    // call lies on every path out of the method.
                    CloseNode(false);
                
            }
        }

        // $ANTLR end "ddlToExplain"

        // $ANTLR start "fetchStatement"
        // PgSqlParser.g3:6830:1: fetchStatement : 'fetch' ( fetchDirection )? ( 'from' | 'in' )? cursorName= Identifier ( intoClause )? ;
        public void fetchStatement() // throws RecognitionException [8]
        {
            // Opens a node before parsing begins. The CloseNode in finally ends it on every path
            // out of the rule.
            CreateNode(2, false, VisibilityState.Visible, Array.Empty<int>());

            try
            {
                // PgSqlParser.g3:6831:9: ( 'fetch' ( fetchDirection )? ( 'from' | 'in' )? cursorName= Identifier ( intoClause )? )
                // PgSqlParser.g3:6832:9: 'fetch' ( fetchDirection )? ( 'from' | 'in' )? cursorName= Identifier ( intoClause )?
                {
                    // The leading keyword is required, and the rest comes in this order: optional
                    // fetchDirection, an optional token from a two-type set, a required
                    // Identifier, and an optional intoClause. Example: with only the keyword and
                    // an Identifier, alt174 and alt175 stay 2, both optional parts are skipped,
                    // and the Identifier is matched next.
                    Match(input, 495, FOLLOW_495_in_fetchStatement12507, PHRASE_FOLLOW_495_in_fetchStatement12507);
                    if (failed) return;
                    // PgSqlParser.g3:6833:10: ( fetchDirection )?
                    int alt174 = 2;
                    // Reads the token after the leading keyword to decide on fetchDirection.
                    int LA174_0 = input.LA(1);

                    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_720, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
                    // Twelve token types, including IntegerDecimalNumber, start fetchDirection.
                    // Any other token leaves alt174 at 2 and skips it.
                    if (LA174_0 == IntegerDecimalNumber || LA174_0 == 76 || LA174_0 == 78 || LA174_0 == 119 || LA174_0 == 134 || LA174_0 == 195 || LA174_0 == 499 || LA174_0 == 514 || LA174_0 == 740 || LA174_0 == 825 || LA174_0 == 1032 || LA174_0 == 1099)
                    {
                        alt174 = 1;
                    }
                    else if (recoveryMode == SyntaxErrorRecoveryMode.CheckSafeOptionalBody)
                    {
                        // With no direction present in CheckSafeOptionalBody mode, the lookahead
                        // is confirmed with true before moving on to the next optional part.
                        ConfirmLookAheadTokens(-1, true);
                    }
                    switch (alt174)
                    {
                        case 1:
                            // PgSqlParser.g3:6833:10: fetchDirection
                            {
                                // Parses the direction with the usual push, emanate and pop around
                                // the call, and returns if it failed.
                                PushFollow(FOLLOW_fetchDirection_in_fetchStatement12509);
                                fetchDirection();
                                EmanateFollowTokens(-1, FOLLOW_fetchDirection_in_fetchStatement12509, PHRASE_FOLLOW_fetchDirection_in_fetchStatement12509);

                                followingStackPointer_--;
                                if (failed) return;
                            }
                            break;
                    }

                    // PgSqlParser.g3:6834:10: ( 'from' | 'in' )?
                    int alt175 = 2;
                    int LA175_0 = input.LA(1);

                    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_721, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
                    // Token type 517 or 574 turns on the optional single-token part, and any other
                    // type skips it. Either way, the Identifier match comes next.
                    if (LA175_0 == 517 || LA175_0 == 574)
                    {
                        alt175 = 1;
                    }
                    else if (recoveryMode == SyntaxErrorRecoveryMode.CheckSafeOptionalBody)
                    {
                        ConfirmLookAheadTokens(-1, true);
                    }
                    switch (alt175)
                    {
                        case 1:
                            // PgSqlParser.g3:
                            {
                                // The two-type test is repeated before the token is consumed. Only
                                // a token of one of these types is taken as part of the statement.
                                if (input.LA(1) == 517 || input.LA(1) == 574)
                                {
                                    // Hands over the follow set for this set match before the
                                    // token is consumed.
                                    EmanateFollowTokens(1, FOLLOW_set_in_fetchStatement12512, PHRASE_FOLLOW_set_in_fetchStatement12512);
                                    // Consumes the token with NextToken and clears errorRecovery
                                    // and failed, as the set match in explainOption does.
                                    NextToken(CHECK_ARRAY_722);
                                    errorRecovery = false;
                                    failed = false;
                                }
                                else
                                {
                                    // A token outside the two-type set at this point raises a
                                    // MismatchedSetException through ProcessSyntaxError, and the
                                    // rule returns.
                                    MismatchedSetException mse =
                                        new MismatchedSetException(null, input);
                                    ProcessSyntaxError(mse);
                                    return;
                                }
                            }
                            break;
                    }

                    // The cursor name must be a plain Identifier token. Any other token type fails
                    // the match, and the rule returns before intoClause is considered.
                    Match(input, Identifier, FOLLOW_Identifier_in_fetchStatement12521, PHRASE_FOLLOW_Identifier_in_fetchStatement12521);
                    if (failed) return;
                    // PgSqlParser.g3:6835:10: ( intoClause )?
                    int alt176 = 2;
                    int LA176_0 = input.LA(1);

                    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_723, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
                    // intoClause is tried only when the next token is StatementDelimiter or end of
                    // input (-1), and then only if synpred1164 succeeds. Any other next token
                    // leaves alt176 at 2.
                    if (LA176_0 == StatementDelimiter)
                    {
                        // synpred1164 checks ahead whether intoClause can be parsed here. When it
                        // fails in CheckSafeOptionalBody mode, the actions of the most successful
                        // predicates at level backtracking + 1 are run instead.
                        if (synpred1164())
                        {
                            alt176 = 1;
                        }
                        else if (recoveryMode == SyntaxErrorRecoveryMode.CheckSafeOptionalBody)
                        {
                            ExecuteSynpredActions(synpredHelper.GetMostSuccessfulPredicates(backtracking + 1));
                        }
                    }
                    else if (LA176_0 == -1)
                    {
                        // Same predicate check for the end-of-input case, with the same fallback
                        // to the most successful predicates.
                        if (synpred1164())
                        {
                            alt176 = 1;
                        }
                        else if (recoveryMode == SyntaxErrorRecoveryMode.CheckSafeOptionalBody)
                        {
                            ExecuteSynpredActions(synpredHelper.GetMostSuccessfulPredicates(backtracking + 1));
                        }
                    }
                    else if (recoveryMode == SyntaxErrorRecoveryMode.CheckSafeOptionalBody)
                    {
                        // Any other next token in CheckSafeOptionalBody mode confirms the
                        // lookahead with true, as the other optional parts of this rule do.
                        ConfirmLookAheadTokens(-1, true);
                    }
                    switch (alt176)
                    {
                        case 1:
                            // PgSqlParser.g3:6835:10: intoClause
                            {
                                // Parses the into clause with the usual push, emanate and pop
                                // sequence, and returns if it failed.
                                PushFollow(FOLLOW_intoClause_in_fetchStatement12523);
                                intoClause();
                                EmanateFollowTokens(-1, FOLLOW_intoClause_in_fetchStatement12523, PHRASE_FOLLOW_intoClause_in_fetchStatement12523);

                                followingStackPointer_--;
                                if (failed) return;
                            }
                            break;
                    }
                }
            }
            catch (RecognitionException re)
            {
                // A RecognitionException from any part of the statement is reported and recovered
                // from here, and the node is then closed in finally.
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                // The outer if governs only the nested if. synpredHelper is cleared only at
                // backtracking level 0 in CheckSafeOptionalBody mode, but CloseNode below runs on
                // every exit.
                if (backtracking == 0)
                    if (recoveryMode == SyntaxErrorRecoveryMode.CheckSafeOptionalBody)
                    {
                        synpredHelper.Clear(backtracking);
                    }
                    // Closes the node opened on entry, whether parsing succeeded, returned early
                    // on failed, or recovered from an exception.
                    CloseNode(false);
                
            }
        }

        // $ANTLR end "fetchStatement"
    }
}
