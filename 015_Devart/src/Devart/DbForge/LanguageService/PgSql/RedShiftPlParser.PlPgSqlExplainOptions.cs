/*
 * Parses the option list and the statement that follow an explain keyword in the PL/pgSQL part of
 * the RedShift parser, as recursive-descent rules over an Antlr.Runtime token stream. Each method
 * peeks at LA(1) to choose an alternative. It then consumes tokens with Match, or calls a sub-rule
 * between PushFollow and a followingStackPointer_ decrement, and returns as soon as the shared
 * failed flag is set. explainOptions_PlPgSql drives explainOption, whose optional value starts
 * with the same five tokens that explaintOptionValue_PlPgSql switches on, and
 * statementToExplain_PlPgSql routes token 0x139 to ddlToExplain. Every method ends with the same
 * catch that reports and recovers, and a finally that clears synpredHelper at backtracking level 0
 * in CheckErrorRecoveryState mode.
 */
namespace Devart.DbForge.LanguageService.PgSql
{
    using Antlr.Runtime;
    using Antlr.Runtime.Tree;
    using System.IO;

    public partial class RedShiftPlParser : PgSqlParserBase
    {
        /// <summary>
        /// Accepts three shapes: token 0x49, then one or more explainOption separated by 0x4d, then
        /// 0x4a; or token 0x8f with an optional 0x56c; or a lone 0x56c. When LA(1) starts none of
        /// them, it returns without consuming anything.
        /// </summary>
        public void explainOptions_PlPgSql()
        {
            try
            {
                // num3 starts at the last alternative, but every path of the switch below either
                // overwrites it or returns, so this starting value is never read.
                int num3 = 3;
                // This position's check array and the empty phrase array are passed before LA(1)
                // is examined; when suppressEmanateTokens is set, both arguments become null
                // instead.
                base.EmanateFollowTokens(-1, this.suppressEmanateTokens ? null : CHECK_ARRAY_2126, true, this.suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
                // LA(1) only peeks. Nothing is consumed until a Match in the second switch, so
                // choosing the alternative and consuming its tokens happen in two separate steps.
                switch (this.input.LA(1))
                {
                    case 0x49:
                        num3 = 1;
                        break;

                    case 0x8f:
                        num3 = 2;
                        break;

                    case 0x56c:
                        num3 = 3;
                        break;

                    default:
                    {
                        // No alternative starts with LA(1). The error goes to ProcessSyntaxError
                        // rather than being thrown, so the catch below is skipped, while the
                        // return still runs the finally. 0x587 is the decision number carried by
                        // the exception.
                        NoViableAltException exception = new NoViableAltException("", 0x587, 0, this.input);
                        // false is passed here, unlike the true passed further down where an
                        // optional part is simply skipped.
                        base.ConfirmLookAheadTokens(-1, false);
                        this.ProcessSyntaxError(exception);
                        return;
                    }
                }
                // Example: for the input 0x49 A 0x4d B 0x4a, num3 is 1. The rule matches 0x49,
                // parses A, loops once to consume 0x4d and parse B, then sees 0x4a, leaves the
                // loop and matches it.
                switch (num3)
                {
                    case 1:
                        base.Match(this.input, 0x49, FOLLOW_73_in_explainOptions_PlPgSql40019, PHRASE_FOLLOW_73_in_explainOptions_PlPgSql40019);
                        if (!this.failed)
                        {
                            // PushFollow and the followingStackPointer_ decrement after the call
                            // form a pair. Every path through here performs both before checking
                            // failed, so the follow stack returns to its previous depth.
                            base.PushFollow(FOLLOW_explainOption_in_explainOptions_PlPgSql40021);
                            this.explainOption();
                            // The same follow set that was pushed for this call is passed to
                            // EmanateFollowTokens once the sub-rule returns, before it is popped
                            // on the next line.
                            base.EmanateFollowTokens(-1, FOLLOW_explainOption_in_explainOptions_PlPgSql40021, PHRASE_FOLLOW_explainOption_in_explainOptions_PlPgSql40021);
                            this.followingStackPointer_--;
                            // failed is checked after each Match and each sub-rule call. Once it
                            // is set, the rule stops consuming and leaves the flag set for its
                            // caller to see.
                            if (!this.failed)
                            {
                                // Runs once per 0x4d separator. num defaults to 2, which means
                                // exit, and becomes 1 only when LA(1) is 0x4d; with zero
                                // separators the loop body is skipped at the first check.
                                while (true)
                                {
                                    int num = 2;
                                    int num2 = this.input.LA(1);
                                    base.EmanateFollowTokens(-1, this.suppressEmanateTokens ? null : CHECK_ARRAY_2127, true, this.suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
                                    if (num2 == 0x4d)
                                    {
                                        num = 1;
                                    }
                                    else if (this.recoveryMode == SyntaxErrorRecoveryMode.CheckErrorRecoveryState)
                                    {
                                        // The separator is absent, so the list ends here. In
                                        // CheckErrorRecoveryState mode the look-ahead is confirmed
                                        // with true before the loop exits.
                                        base.ConfirmLookAheadTokens(-1, true);
                                    }
                                    if (num != 1)
                                    {
                                        break;
                                    }
                                    // The separator was already seen in LA(1), so this Match
                                    // consumes it. The explainOption after it uses the 40026
                                    // follow set, while the first item in the list uses 40021.
                                    base.Match(this.input, 0x4d, FOLLOW_77_in_explainOptions_PlPgSql40024, PHRASE_FOLLOW_77_in_explainOptions_PlPgSql40024);
                                    if (this.failed)
                                    {
                                        return;
                                    }
                                    base.PushFollow(FOLLOW_explainOption_in_explainOptions_PlPgSql40026);
                                    this.explainOption();
                                    base.EmanateFollowTokens(-1, FOLLOW_explainOption_in_explainOptions_PlPgSql40026, PHRASE_FOLLOW_explainOption_in_explainOptions_PlPgSql40026);
                                    this.followingStackPointer_--;
                                    if (this.failed)
                                    {
                                        return;
                                    }
                                }
                                // The closing 0x4a is required only after the list. If LA(1) is
                                // neither 0x4d nor 0x4a, the loop still exits and the missing 0x4a
                                // surfaces at this Match.
                                base.Match(this.input, 0x4a, FOLLOW_74_in_explainOptions_PlPgSql40030, PHRASE_FOLLOW_74_in_explainOptions_PlPgSql40030);
                                if (this.failed)
                                {
                                    return;
                                }
                            }
                        }
                        break;

                    case 2:
                    {
                        // Second shape. 0x8f is consumed first, then 0x56c only if it is the next
                        // token; with any other next token the rule ends after 0x8f and does not
                        // raise an error.
                        base.Match(this.input, 0x8f, FOLLOW_143_in_explainOptions_PlPgSql40035, PHRASE_FOLLOW_143_in_explainOptions_PlPgSql40035);
                        if (this.failed)
                        {
                            return;
                        }
                        int num7 = 2;
                        int num8 = this.input.LA(1);
                        base.EmanateFollowTokens(-1, this.suppressEmanateTokens ? null : CHECK_ARRAY_2128, true, this.suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
                        if (num8 == 0x56c)
                        {
                            num7 = 1;
                        }
                        else if (this.recoveryMode == SyntaxErrorRecoveryMode.CheckErrorRecoveryState)
                        {
                            base.ConfirmLookAheadTokens(-1, true);
                        }
                        // num7 stays 2 unless LA(1) was 0x56c, so the optional token is matched
                        // only after its presence was confirmed by the peek above.
                        if (num7 == 1)
                        {
                            base.Match(this.input, 0x56c, FOLLOW_1388_in_explainOptions_PlPgSql40037, PHRASE_FOLLOW_1388_in_explainOptions_PlPgSql40037);
                            if (this.failed)
                            {
                                return;
                            }
                        }
                        break;
                    }
                    case 3:
                        // Third shape: 0x56c alone. A leading 0x8f or 0x56c is handled by these
                        // alternatives and never reaches explainOption through this rule, even
                        // though explainOption also accepts both as its first token.
                        base.Match(this.input, 0x56c, FOLLOW_1388_in_explainOptions_PlPgSql40043, PHRASE_FOLLOW_1388_in_explainOptions_PlPgSql40043);
                        if (this.failed)
                        {
                            return;
                        }
                        break;
                }
            }
            catch (RecognitionException exception2)
            {
                // Reached only for a RecognitionException thrown by Match or a sub-rule.
                // ReportError runs before Recover, which then resynchronizes the input past the
                // bad token.
                base.ReportError(exception2);
                base.Recover(this.input, exception2);
            }
            finally
            {
                // A finally runs on every exit, including the early returns above. Only an
                // invocation at backtracking level 0 in CheckErrorRecoveryState mode clears
                // synpredHelper.
                if ((this.backtracking == 0) && (base.recoveryMode == SyntaxErrorRecoveryMode.CheckErrorRecoveryState))
                {
                    this.synpredHelper.Clear(this.backtracking);
                }
            }
        }

        /// <summary>
        /// Parses one option in one of two forms. The first is one of seven leading tokens followed
        /// by an optional explaintOptionValue. The second is token 0x200 followed by exactly one of
        /// four tokens.
        /// </summary>
        public void explainOption_PlPgSql()
        {
            try
            {
                int num3 = 8;
                // Unlike most other decision points in this class, this one passes
                // PHRASE_ARRAY_772 rather than the empty phrase array when emanation is not
                // suppressed.
                base.EmanateFollowTokens(-1, this.suppressEmanateTokens ? null : CHECK_ARRAY_2129, true, this.suppressEmanateTokens ? null : PHRASE_ARRAY_772);
                switch (this.input.LA(1))
                {
                    case 0x8f:
                        num3 = 1;
                        break;

                    case 0x56c:
                        num3 = 2;
                        break;

                    case 0x133:
                        num3 = 3;
                        break;

                    case 0xdf:
                        num3 = 4;
                        break;

                    case 0x4fc:
                        num3 = 5;
                        break;

                    case 0x497:
                        num3 = 6;
                        break;

                    case 0x4d7:
                        num3 = 7;
                        break;

                    case 0x200:
                        num3 = 8;
                        break;

                    default:
                    {
                        NoViableAltException exception = new NoViableAltException("", 0x58f, 0, this.input);
                        base.ConfirmLookAheadTokens(-1, false);
                        this.ProcessSyntaxError(exception);
                        return;
                    }
                }
                // Alternatives 1 to 7 are identical except for the leading token, the check array
                // (2130 to 2136) and the follow sets. A change to the accepted value tokens must
                // therefore be repeated in all seven alternatives.
                switch (num3)
                {
                    case 1:
                    {
                        base.Match(this.input, 0x8f, FOLLOW_143_in_explainOption_PlPgSql40054, PHRASE_FOLLOW_143_in_explainOption_PlPgSql40054);
                        if (this.failed)
                        {
                            return;
                        }
                        // The value is optional. num5 becomes 1 only when LA(1) is one of 9,
                        // 0x1ce, 0x368, 0x36e or 0x515, which are the same five tokens that
                        // explaintOptionValue_PlPgSql switches on below.
                        int num5 = 2;
                        int num6 = this.input.LA(1);
                        base.EmanateFollowTokens(-1, this.suppressEmanateTokens ? null : CHECK_ARRAY_2130, true, this.suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
                        // Example: inside a list, 0x8f followed by 9 sets num5 to 1 and parses the
                        // value. 0x8f followed by 0x4d leaves num5 at 2, so only 0x8f is consumed
                        // and the caller's loop then sees the 0x4d.
                        switch (num6)
                        {
                            case 9:
                            case 0x1ce:
                            case 0x368:
                            case 0x36e:
                            case 0x515:
                                num5 = 1;
                                break;

                            default:
                                // No value follows the option token. In CheckErrorRecoveryState
                                // mode the look-ahead is confirmed with true, and the rule then
                                // ends after the option token alone.
                                if (this.recoveryMode == SyntaxErrorRecoveryMode.CheckErrorRecoveryState)
                                {
                                    base.ConfirmLookAheadTokens(-1, true);
                                }
                                break;
                        }
                        // This switch has only case 1, so when num5 is 2 control falls through and
                        // nothing more is consumed.
                        switch (num5)
                        {
                            case 1:
                            {
                                base.PushFollow(FOLLOW_explaintOptionValue_in_explainOption_PlPgSql40056);
                                this.explaintOptionValue();
                                base.EmanateFollowTokens(-1, FOLLOW_explaintOptionValue_in_explainOption_PlPgSql40056, PHRASE_FOLLOW_explaintOptionValue_in_explainOption_PlPgSql40056);
                                this.followingStackPointer_--;
                                if (this.failed)
                                {
                                    return;
                                }
                                break;
                            }
                        }
                        break;
                    }
                    case 2:
                    {
                        // 0x56c takes the same optional value as 0x8f, with its own check array
                        // 2131 and follow sets.
                        base.Match(this.input, 0x56c, FOLLOW_1388_in_explainOption_PlPgSql40062, PHRASE_FOLLOW_1388_in_explainOption_PlPgSql40062);
                        if (this.failed)
                        {
                            return;
                        }
                        int num7 = 2;
                        int num8 = this.input.LA(1);
                        base.EmanateFollowTokens(-1, this.suppressEmanateTokens ? null : CHECK_ARRAY_2131, true, this.suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
                        switch (num8)
                        {
                            case 9:
                            case 0x1ce:
                            case 0x368:
                            case 0x36e:
                            case 0x515:
                                num7 = 1;
                                break;

                            default:
                                if (this.recoveryMode == SyntaxErrorRecoveryMode.CheckErrorRecoveryState)
                                {
                                    base.ConfirmLookAheadTokens(-1, true);
                                }
                                break;
                        }
                        switch (num7)
                        {
                            case 1:
                            {
                                base.PushFollow(FOLLOW_explaintOptionValue_in_explainOption_PlPgSql40064);
                                this.explaintOptionValue();
                                base.EmanateFollowTokens(-1, FOLLOW_explaintOptionValue_in_explainOption_PlPgSql40064, PHRASE_FOLLOW_explaintOptionValue_in_explainOption_PlPgSql40064);
                                this.followingStackPointer_--;
                                if (this.failed)
                                {
                                    return;
                                }
                                break;
                            }
                        }
                        break;
                    }
                    case 3:
                    {
                        // 0x133 follows the same pattern: the token is matched, then a value is
                        // parsed only if one of the five value tokens comes next.
                        base.Match(this.input, 0x133, FOLLOW_307_in_explainOption_PlPgSql40070, PHRASE_FOLLOW_307_in_explainOption_PlPgSql40070);
                        if (this.failed)
                        {
                            return;
                        }
                        int num9 = 2;
                        int num10 = this.input.LA(1);
                        base.EmanateFollowTokens(-1, this.suppressEmanateTokens ? null : CHECK_ARRAY_2132, true, this.suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
                        switch (num10)
                        {
                            case 9:
                            case 0x1ce:
                            case 0x368:
                            case 0x36e:
                            case 0x515:
                                num9 = 1;
                                break;

                            default:
                                if (this.recoveryMode == SyntaxErrorRecoveryMode.CheckErrorRecoveryState)
                                {
                                    base.ConfirmLookAheadTokens(-1, true);
                                }
                                break;
                        }
                        switch (num9)
                        {
                            case 1:
                            {
                                base.PushFollow(FOLLOW_explaintOptionValue_in_explainOption_PlPgSql40072);
                                this.explaintOptionValue();
                                base.EmanateFollowTokens(-1, FOLLOW_explaintOptionValue_in_explainOption_PlPgSql40072, PHRASE_FOLLOW_explaintOptionValue_in_explainOption_PlPgSql40072);
                                this.followingStackPointer_--;
                                if (this.failed)
                                {
                                    return;
                                }
                                break;
                            }
                        }
                        break;
                    }
                    case 4:
                    {
                        // 0xdf: the same optional-value pattern, with check array 2133.
                        base.Match(this.input, 0xdf, FOLLOW_223_in_explainOption_PlPgSql40078, PHRASE_FOLLOW_223_in_explainOption_PlPgSql40078);
                        if (this.failed)
                        {
                            return;
                        }
                        int num11 = 2;
                        int num12 = this.input.LA(1);
                        base.EmanateFollowTokens(-1, this.suppressEmanateTokens ? null : CHECK_ARRAY_2133, true, this.suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
                        switch (num12)
                        {
                            case 9:
                            case 0x1ce:
                            case 0x368:
                            case 0x36e:
                            case 0x515:
                                num11 = 1;
                                break;

                            default:
                                if (this.recoveryMode == SyntaxErrorRecoveryMode.CheckErrorRecoveryState)
                                {
                                    base.ConfirmLookAheadTokens(-1, true);
                                }
                                break;
                        }
                        switch (num11)
                        {
                            case 1:
                            {
                                base.PushFollow(FOLLOW_explaintOptionValue_in_explainOption_PlPgSql40080);
                                this.explaintOptionValue();
                                base.EmanateFollowTokens(-1, FOLLOW_explaintOptionValue_in_explainOption_PlPgSql40080, PHRASE_FOLLOW_explaintOptionValue_in_explainOption_PlPgSql40080);
                                this.followingStackPointer_--;
                                if (this.failed)
                                {
                                    return;
                                }
                                break;
                            }
                        }
                        break;
                    }
                    case 5:
                    {
                        // 0x4fc: the same optional-value pattern, with check array 2134.
                        base.Match(this.input, 0x4fc, FOLLOW_1276_in_explainOption_PlPgSql40086, PHRASE_FOLLOW_1276_in_explainOption_PlPgSql40086);
                        if (this.failed)
                        {
                            return;
                        }
                        int num13 = 2;
                        int num14 = this.input.LA(1);
                        base.EmanateFollowTokens(-1, this.suppressEmanateTokens ? null : CHECK_ARRAY_2134, true, this.suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
                        switch (num14)
                        {
                            case 9:
                            case 0x1ce:
                            case 0x368:
                            case 0x36e:
                            case 0x515:
                                num13 = 1;
                                break;

                            default:
                                if (this.recoveryMode == SyntaxErrorRecoveryMode.CheckErrorRecoveryState)
                                {
                                    base.ConfirmLookAheadTokens(-1, true);
                                }
                                break;
                        }
                        switch (num13)
                        {
                            case 1:
                            {
                                base.PushFollow(FOLLOW_explaintOptionValue_in_explainOption_PlPgSql40088);
                                this.explaintOptionValue();
                                base.EmanateFollowTokens(-1, FOLLOW_explaintOptionValue_in_explainOption_PlPgSql40088, PHRASE_FOLLOW_explaintOptionValue_in_explainOption_PlPgSql40088);
                                this.followingStackPointer_--;
                                if (this.failed)
                                {
                                    return;
                                }
                                break;
                            }
                        }
                        break;
                    }
                    case 6:
                    {
                        // 0x497: the same optional-value pattern, with check array 2135.
                        base.Match(this.input, 0x497, FOLLOW_1175_in_explainOption_PlPgSql40094, PHRASE_FOLLOW_1175_in_explainOption_PlPgSql40094);
                        if (this.failed)
                        {
                            return;
                        }
                        int num15 = 2;
                        int num16 = this.input.LA(1);
                        base.EmanateFollowTokens(-1, this.suppressEmanateTokens ? null : CHECK_ARRAY_2135, true, this.suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
                        switch (num16)
                        {
                            case 9:
                            case 0x1ce:
                            case 0x368:
                            case 0x36e:
                            case 0x515:
                                num15 = 1;
                                break;

                            default:
                                if (this.recoveryMode == SyntaxErrorRecoveryMode.CheckErrorRecoveryState)
                                {
                                    base.ConfirmLookAheadTokens(-1, true);
                                }
                                break;
                        }
                        switch (num15)
                        {
                            case 1:
                            {
                                base.PushFollow(FOLLOW_explaintOptionValue_in_explainOption_PlPgSql40096);
                                this.explaintOptionValue();
                                base.EmanateFollowTokens(-1, FOLLOW_explaintOptionValue_in_explainOption_PlPgSql40096, PHRASE_FOLLOW_explaintOptionValue_in_explainOption_PlPgSql40096);
                                this.followingStackPointer_--;
                                if (this.failed)
                                {
                                    return;
                                }
                                break;
                            }
                        }
                        break;
                    }
                    case 7:
                    {
                        // 0x4d7: the same optional-value pattern, with check array 2136.
                        base.Match(this.input, 0x4d7, FOLLOW_1239_in_explainOption_PlPgSql40102, PHRASE_FOLLOW_1239_in_explainOption_PlPgSql40102);
                        if (this.failed)
                        {
                            return;
                        }
                        int num17 = 2;
                        int num18 = this.input.LA(1);
                        base.EmanateFollowTokens(-1, this.suppressEmanateTokens ? null : CHECK_ARRAY_2136, true, this.suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
                        switch (num18)
                        {
                            case 9:
                            case 0x1ce:
                            case 0x368:
                            case 0x36e:
                            case 0x515:
                                num17 = 1;
                                break;

                            default:
                                if (this.recoveryMode == SyntaxErrorRecoveryMode.CheckErrorRecoveryState)
                                {
                                    base.ConfirmLookAheadTokens(-1, true);
                                }
                                break;
                        }
                        switch (num17)
                        {
                            case 1:
                            {
                                base.PushFollow(FOLLOW_explaintOptionValue_in_explainOption_PlPgSql40104);
                                this.explaintOptionValue();
                                base.EmanateFollowTokens(-1, FOLLOW_explaintOptionValue_in_explainOption_PlPgSql40104, PHRASE_FOLLOW_explaintOptionValue_in_explainOption_PlPgSql40104);
                                this.followingStackPointer_--;
                                if (this.failed)
                                {
                                    return;
                                }
                                break;
                            }
                        }
                        break;
                    }
                    case 8:
                        // The last alternative has a required value drawn from a different set.
                        // The four accepted tokens (0x2b8, 0x4ef, 0x586, 0x595) are tested
                        // directly on LA(1) rather than through a switch.
                        base.Match(this.input, 0x200, FOLLOW_512_in_explainOption_PlPgSql40110, PHRASE_FOLLOW_512_in_explainOption_PlPgSql40110);
                        if (this.failed)
                        {
                            return;
                        }
                        if (((this.input.LA(1) == 0x2b8) || (this.input.LA(1) == 0x4ef)) || ((this.input.LA(1) == 0x586) || (this.input.LA(1) == 0x595)))
                        {
                            // Unlike the other calls in this class, the first argument is 1, and
                            // the call is made before the token is consumed.
                            base.EmanateFollowTokens(1, FOLLOW_set_in_explainOption_PlPgSql40112, PHRASE_FOLLOW_set_in_explainOption_PlPgSql40112);
                            // The set member is consumed through NextToken with CHECK_ARRAY_2137.
                            // errorRecovery and failed are then cleared, as for any successful
                            // match.
                            this.NextToken(CHECK_ARRAY_2137);
                            this.errorRecovery = false;
                            this.failed = false;
                        }
                        else
                        {
                            // Any other token after 0x200 ends the rule through ProcessSyntaxError
                            // with a MismatchedSetException, not a throw, so the catch below is
                            // not used.
                            MismatchedSetException exception2 = new MismatchedSetException(null, this.input);
                            this.ProcessSyntaxError(exception2);
                            return;
                        }
                        break;
                }
            }
            catch (RecognitionException exception3)
            {
                // Only thrown recognition errors reach this point. ReportError is called before
                // Recover, in the same order used by every rule in this class.
                base.ReportError(exception3);
                base.Recover(this.input, exception3);
            }
            finally
            {
                if ((this.backtracking == 0) && (base.recoveryMode == SyntaxErrorRecoveryMode.CheckErrorRecoveryState))
                {
                    this.synpredHelper.Clear(this.backtracking);
                }
            }
        }

        /// <summary>
        /// Parses a single option value. 0x1ce and 0x515 are delegated to boolConstant, while
        /// 0x36e, 0x368 and 9 are each matched as a single token.
        /// </summary>
        public void explaintOptionValue_PlPgSql()
        {
            try
            {
                int num3 = 4;
                base.EmanateFollowTokens(-1, this.suppressEmanateTokens ? null : CHECK_ARRAY_2138, true, this.suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
                switch (this.input.LA(1))
                {
                    // Two start tokens share alternative 1, so boolConstant receives either of
                    // them as its first token.
                    case 0x1ce:
                    case 0x515:
                        num3 = 1;
                        break;

                    case 0x36e:
                        num3 = 2;
                        break;

                    case 0x368:
                        num3 = 3;
                        break;

                    case 9:
                        num3 = 4;
                        break;

                    default:
                    {
                        // A token outside the five value starters ends the rule here with decision
                        // 0x590. explainOption calls for a value only after this same set was
                        // checked.
                        NoViableAltException exception = new NoViableAltException("", 0x590, 0, this.input);
                        base.ConfirmLookAheadTokens(-1, false);
                        this.ProcessSyntaxError(exception);
                        return;
                    }
                }
                // Example: LA(1) of 0x368 sets num3 to 3, and exactly one token is consumed by the
                // Match in case 3.
                switch (num3)
                {
                    case 1:
                        base.PushFollow(FOLLOW_boolConstant_in_explaintOptionValue_PlPgSql40137);
                        this.boolConstant();
                        base.EmanateFollowTokens(-1, FOLLOW_boolConstant_in_explaintOptionValue_PlPgSql40137, PHRASE_FOLLOW_boolConstant_in_explaintOptionValue_PlPgSql40137);
                        this.followingStackPointer_--;
                        if (this.failed)
                        {
                            return;
                        }
                        break;

                    case 2:
                        base.Match(this.input, 0x36e, FOLLOW_878_in_explaintOptionValue_PlPgSql40142, PHRASE_FOLLOW_878_in_explaintOptionValue_PlPgSql40142);
                        if (this.failed)
                        {
                            return;
                        }
                        break;

                    case 3:
                        base.Match(this.input, 0x368, FOLLOW_872_in_explaintOptionValue_PlPgSql40147, PHRASE_FOLLOW_872_in_explaintOptionValue_PlPgSql40147);
                        if (this.failed)
                        {
                            return;
                        }
                        break;

                    case 4:
                        // Token 9 is matched with the FOLLOW_IntegerDecimalNumber follow set, the
                        // only alternative here whose set names a token rather than a number.
                        base.Match(this.input, 9, FOLLOW_IntegerDecimalNumber_in_explaintOptionValue_PlPgSql40152, PHRASE_FOLLOW_IntegerDecimalNumber_in_explaintOptionValue_PlPgSql40152);
                        if (this.failed)
                        {
                            return;
                        }
                        break;
                }
            }
            catch (RecognitionException exception2)
            {
                base.ReportError(exception2);
                base.Recover(this.input, exception2);
            }
            finally
            {
                if ((this.backtracking == 0) && (base.recoveryMode == SyntaxErrorRecoveryMode.CheckErrorRecoveryState))
                {
                    this.synpredHelper.Clear(this.backtracking);
                }
            }
        }

        /// <summary>
        /// Chooses the statement that follows an explain by its first token and calls the matching
        /// sub-rule. It matches no tokens itself, so each sub-rule receives the start token
        /// unconsumed.
        /// </summary>
        public void statementToExplain_PlPgSql()
        {
            try
            {
                int num3 = 7;
                // This decision passes PHRASE_ARRAY_773 when emanation is not suppressed, rather
                // than the empty phrase array.
                base.EmanateFollowTokens(-1, this.suppressEmanateTokens ? null : CHECK_ARRAY_2139, true, this.suppressEmanateTokens ? null : PHRASE_ARRAY_773);
                switch (this.input.LA(1))
                {
                    case 0x57b:
                        num3 = 1;
                        break;

                    // 0x139 is the token that ddlToExplain_PlPgSql matches first, so this
                    // alternative hands it over without consuming it.
                    case 0x139:
                        num3 = 2;
                        break;

                    case 0x170:
                        num3 = 3;
                        break;

                    // Three start tokens share the dmlStatement alternative, and 0x49 and 0x483
                    // below share selectStatement. Moving a token between these lists changes
                    // which sub-rule parses the statement.
                    case 0x178:
                    case 0x25d:
                    case 0x553:
                        num3 = 4;
                        break;

                    case 0x1c3:
                        num3 = 5;
                        break;

                    case 0x49:
                    case 0x483:
                        num3 = 6;
                        break;

                    case 0x563:
                        num3 = 7;
                        break;

                    default:
                    {
                        // Decision 0x591. As in the other rules, the error is processed rather
                        // than thrown, and the return still runs the finally.
                        NoViableAltException exception = new NoViableAltException("", 0x591, 0, this.input);
                        base.ConfirmLookAheadTokens(-1, false);
                        this.ProcessSyntaxError(exception);
                        return;
                    }
                }
                // Each case has the same four-step shape: PushFollow, the sub-rule call,
                // EmanateFollowTokens with that call's follow set, and the decrement, followed by
                // a check of failed.
                switch (num3)
                {
                    case 1:
                        base.PushFollow(FOLLOW_cteQuery_in_statementToExplain_PlPgSql40163);
                        this.cteQuery();
                        base.EmanateFollowTokens(-1, FOLLOW_cteQuery_in_statementToExplain_PlPgSql40163, PHRASE_FOLLOW_cteQuery_in_statementToExplain_PlPgSql40163);
                        this.followingStackPointer_--;
                        if (this.failed)
                        {
                            return;
                        }
                        break;

                    case 2:
                        base.PushFollow(FOLLOW_ddlToExplain_in_statementToExplain_PlPgSql40168);
                        this.ddlToExplain();
                        base.EmanateFollowTokens(-1, FOLLOW_ddlToExplain_in_statementToExplain_PlPgSql40168, PHRASE_FOLLOW_ddlToExplain_in_statementToExplain_PlPgSql40168);
                        this.followingStackPointer_--;
                        if (this.failed)
                        {
                            return;
                        }
                        break;

                    case 3:
                        base.PushFollow(FOLLOW_declareCursorStatement_in_statementToExplain_PlPgSql40173);
                        this.declareCursorStatement();
                        base.EmanateFollowTokens(-1, FOLLOW_declareCursorStatement_in_statementToExplain_PlPgSql40173, PHRASE_FOLLOW_declareCursorStatement_in_statementToExplain_PlPgSql40173);
                        this.followingStackPointer_--;
                        if (this.failed)
                        {
                            return;
                        }
                        break;

                    case 4:
                        base.PushFollow(FOLLOW_dmlStatement_in_statementToExplain_PlPgSql40178);
                        this.dmlStatement();
                        base.EmanateFollowTokens(-1, FOLLOW_dmlStatement_in_statementToExplain_PlPgSql40178, PHRASE_FOLLOW_dmlStatement_in_statementToExplain_PlPgSql40178);
                        this.followingStackPointer_--;
                        if (this.failed)
                        {
                            return;
                        }
                        break;

                    case 5:
                        base.PushFollow(FOLLOW_executeStatement_in_statementToExplain_PlPgSql40183);
                        this.executeStatement();
                        base.EmanateFollowTokens(-1, FOLLOW_executeStatement_in_statementToExplain_PlPgSql40183, PHRASE_FOLLOW_executeStatement_in_statementToExplain_PlPgSql40183);
                        this.followingStackPointer_--;
                        if (this.failed)
                        {
                            return;
                        }
                        break;

                    case 6:
                        base.PushFollow(FOLLOW_selectStatement_in_statementToExplain_PlPgSql40188);
                        this.selectStatement();
                        base.EmanateFollowTokens(-1, FOLLOW_selectStatement_in_statementToExplain_PlPgSql40188, PHRASE_FOLLOW_selectStatement_in_statementToExplain_PlPgSql40188);
                        this.followingStackPointer_--;
                        if (this.failed)
                        {
                            return;
                        }
                        break;

                    case 7:
                        base.PushFollow(FOLLOW_valuesStatement_in_statementToExplain_PlPgSql40193);
                        this.valuesStatement();
                        base.EmanateFollowTokens(-1, FOLLOW_valuesStatement_in_statementToExplain_PlPgSql40193, PHRASE_FOLLOW_valuesStatement_in_statementToExplain_PlPgSql40193);
                        this.followingStackPointer_--;
                        if (this.failed)
                        {
                            return;
                        }
                        break;
                }
            }
            catch (RecognitionException exception2)
            {
                // Errors thrown inside any of the seven sub-rules and not handled there are
                // reported and recovered here.
                base.ReportError(exception2);
                base.Recover(this.input, exception2);
            }
            finally
            {
                if ((this.backtracking == 0) && (base.recoveryMode == SyntaxErrorRecoveryMode.CheckErrorRecoveryState))
                {
                    this.synpredHelper.Clear(this.backtracking);
                }
            }
        }

        /// <summary>
        /// Parses token 0x139 followed by createMaterializedView when LA(1) is 0x30f, or by
        /// createTableStatement for 0x2f6, 0x4e1, 0x4eb or 0x4ed. The whole parse runs inside a DDL
        /// node opened with DdlAction.Create.
        /// </summary>
        public void ddlToExplain_PlPgSql()
        {
            // The node is opened before the try, so CloseNode(false) in the finally closes it on
            // every exit from the try: the early returns on failure, the no-viable-alternative
            // path and the catch.
            base.CreateDdlNode(DdlAction.Create);
            try
            {
                base.Match(this.input, 0x139, FOLLOW_313_in_ddlToExplain_PlPgSql40210, PHRASE_FOLLOW_313_in_ddlToExplain_PlPgSql40210);
                if (this.failed)
                {
                    return;
                }
                // num3 defaults to 2, and only the four listed tokens leave it at that value. Any
                // other token that is not 0x30f reaches the default branch and returns.
                int num3 = 2;
                int num4 = this.input.LA(1);
                base.EmanateFollowTokens(-1, this.suppressEmanateTokens ? null : CHECK_ARRAY_2140, true, this.suppressEmanateTokens ? null : PHRASE_ARRAY_774);
                // 0x30f is tested on its own before the switch. Example: 0x139 followed by 0x30f
                // sets num3 to 1 and calls createMaterializedView.
                if (num4 == 0x30f)
                {
                    num3 = 1;
                }
                else
                {
                    switch (num4)
                    {
                        case 0x2f6:
                        case 0x4e1:
                        case 0x4eb:
                        case 0x4ed:
                            num3 = 2;
                            break;

                        default:
                        {
                            // Decision 0x592. Returning here still runs the finally, so the DDL
                            // node opened above is closed.
                            NoViableAltException exception = new NoViableAltException("", 0x592, 0, this.input);
                            base.ConfirmLookAheadTokens(-1, false);
                            this.ProcessSyntaxError(exception);
                            return;
                        }
                    }
                }
                switch (num3)
                {
                    case 1:
                        base.PushFollow(FOLLOW_createMaterializedView_in_ddlToExplain_PlPgSql40213);
                        this.createMaterializedView();
                        base.EmanateFollowTokens(-1, FOLLOW_createMaterializedView_in_ddlToExplain_PlPgSql40213, PHRASE_FOLLOW_createMaterializedView_in_ddlToExplain_PlPgSql40213);
                        this.followingStackPointer_--;
                        if (this.failed)
                        {
                            return;
                        }
                        break;

                    case 2:
                        base.PushFollow(FOLLOW_createTableStatement_in_ddlToExplain_PlPgSql40217);
                        this.createTableStatement();
                        base.EmanateFollowTokens(-1, FOLLOW_createTableStatement_in_ddlToExplain_PlPgSql40217, PHRASE_FOLLOW_createTableStatement_in_ddlToExplain_PlPgSql40217);
                        this.followingStackPointer_--;
                        if (this.failed)
                        {
                            return;
                        }
                        break;
                }
            }
            catch (RecognitionException exception2)
            {
                // Recover runs while the DDL node is still open; the node is closed afterwards in
                // the finally.
                base.ReportError(exception2);
                base.Recover(this.input, exception2);
            }
            finally
            {
                if ((this.backtracking == 0) && (base.recoveryMode == SyntaxErrorRecoveryMode.CheckErrorRecoveryState))
                {
                    this.synpredHelper.Clear(this.backtracking);
                }
                // CloseNode runs after the optional synpredHelper clear and regardless of whether
                // that clear happened, keeping the node opened at the start of the method balanced
                // on every path through the try.
                base.CloseNode(false);
            }
        }
    }
}
