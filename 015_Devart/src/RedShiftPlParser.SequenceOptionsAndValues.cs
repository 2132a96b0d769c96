/*
 * Recognizes sequence option clauses and the numeric and boolean literals they use, with each
 * method matching a fixed pattern of token types read from input. The sequence clause methods
 * (min, max and start) hand their numeric part to integerValue, which can call numberSign first;
 * realValue also uses numberSign, and boolValue delegates to boolValueBase. All methods share the
 * parser's input stream, failed flag, backtracking depth, follow-stack pointer, recovery mode and
 * suppressEmanateTokens switch. Each method decides on one token of lookahead and reports the
 * acceptable tokens through EmanateFollowTokens before matching. It leaves at once when failed is
 * set, and the clause methods bracket their work with NL and BeginIndent at the start and
 * EndIndent at the end.
 */
using Antlr.Runtime;
using Devart.DbForge;
using Devart.DbForge.LanguageService;
using Devart.DbForge.LanguageService.PgSql;

public partial class RedShiftPlParser : PgSqlParserBase
{
    /// <summary>
    /// Follow set handed to Match for the first token of the first sequenceMinValue form; each
    /// FOLLOW_ BitSet in this class is paired with the PHRASE_FOLLOW_ array of the same suffix, and
    /// both go to the same Match, PushFollow or EmanateFollowTokens call.
    /// </summary>
    public static readonly BitSet FOLLOW_800_in_sequenceMinValue7794;

    /// <summary>
    /// Passed to EmanateFollowTokens at the sequenceMinValue decision together with
    /// PHRASE_ARRAY_187, unless suppressEmanateTokens replaces both with null.
    /// </summary>
    public static readonly int[] CHECK_ARRAY_457;

    public static readonly int[][] PHRASE_FOLLOW_800_in_sequenceMinValue7794;

    public static readonly int[][] PHRASE_ARRAY_187;

    public static readonly BitSet FOLLOW_integerValue_in_sequenceMinValue7796;

    public static readonly int[][] PHRASE_FOLLOW_integerValue_in_sequenceMinValue7796;

    /// <summary>
    /// Shared as the phrase argument at the decision points of sequenceStart, sequenceOwner,
    /// boolValue, integerValue and realValue, so a change to it affects all five.
    /// </summary>
    public static readonly int[][] PHRASE_ARRAY_EMPTY;

    public static readonly BitSet FOLLOW_827_in_sequenceMinValue7801;

    public static readonly int[][] PHRASE_FOLLOW_827_in_sequenceMinValue7801;

    public static readonly BitSet FOLLOW_800_in_sequenceMinValue7803;

    public static readonly int[][] PHRASE_FOLLOW_800_in_sequenceMinValue7803;

    /// <summary>
    /// Accepts either token 800 followed by an integerValue, or token 827 followed by token 800.
    /// The choice rests on a single token of lookahead, so a leading 827 always commits to the
    /// second form. NL and BeginIndent run before any input is examined, while EndIndent runs only
    /// when the chosen form matches completely and backtracking is 0.
    /// </summary>
    public void sequenceMinValue()
    {
        NL("Sequence_Minvalue_LineBreak", FormatActionPriority.Default);
        BeginIndent("Sequence_Minvalue_Indent", null);

        try
        {
            int alt294 = 2;
            // The lookahead is captured before EmanateFollowTokens runs, and the branch decision
            // below compares this captured value, not a fresh read.
            int LA294_0 = input.LA(1);
            // Reports the tokens acceptable here; when suppressEmanateTokens is set, both array
            // arguments become null.
            EmanateFollowTokens(-1, (suppressEmanateTokens) ? null : CHECK_ARRAY_457, true,
                (suppressEmanateTokens) ? null : PHRASE_ARRAY_187);
            if ((LA294_0 == 800))
            {
                alt294 = 1;
            }
            else if ((LA294_0 == 827))
            {
                alt294 = 2;
            }
            else
            {
                // The exception is built but not thrown: it goes straight to ProcessSyntaxError
                // and the method returns, so the catch block is not involved and EndIndent is not
                // reached, though the finally block still runs.
                NoViableAltException nvae =
                    new NoViableAltException("", 292, 0, input);

                ConfirmLookAheadTokens(-1, false);
                ProcessSyntaxError(nvae);
                return;
            }

            switch (alt294)
            {
                case 1:
                    // RedShiftPLPGSQL.G:2847:5: 'MINVALUE' integerValue
                    {
                        Match(input, 800, FOLLOW_800_in_sequenceMinValue7794, PHRASE_FOLLOW_800_in_sequenceMinValue7794);
                        // A mismatch is signalled through the failed field, so each step checks it
                        // and leaves the rule at once instead of matching further tokens.
                        if (failed)
                        {
                            return;
                        }
                        // The follow set is pushed before descending into integerValue and popped
                        // by the decrement below; the pop comes before the failed check, so the
                        // follow stack stays balanced whether or not integerValue succeeded.
                        PushFollow(FOLLOW_integerValue_in_sequenceMinValue7796);
                        integerValue();
                        EmanateFollowTokens(-1, FOLLOW_integerValue_in_sequenceMinValue7796,
                            PHRASE_FOLLOW_integerValue_in_sequenceMinValue7796);

                        followingStackPointer_--;
                        if (failed)
                        {
                            return;
                        }
                    }
                    break;
                case 2:
                    // RedShiftPLPGSQL.G:2848:4: 'NO' 'MINVALUE'
                    {
                        Match(input, 827, FOLLOW_827_in_sequenceMinValue7801, PHRASE_FOLLOW_827_in_sequenceMinValue7801);
                        if (failed)
                        {
                            return;
                        }
                        Match(input, 800, FOLLOW_800_in_sequenceMinValue7803, PHRASE_FOLLOW_800_in_sequenceMinValue7803);
                        if (failed)
                        {
                            return;
                        }
                    }
                    break;
            }
            //ctrl:Sequence_Minvalue_Indent#DD#
            if (backtracking == 0)
            {
                // Runs only when backtracking is 0, pairing with the BeginIndent at the top of the
                // method for the committed parse.
                EndIndent("Sequence_Minvalue_Indent");
            }
            //endctrl:Sequence_Minvalue_Indent#DD#
        }
        //endrule:alternativ#D0#
        //action-catcher#D0#
        catch (RecognitionException re)
        {
            // Any RecognitionException thrown inside the try is reported, then Recover
            // resynchronizes the input and the method returns normally without reaching EndIndent.
            ReportError(re);
            Recover(input, re);
        }
        //end-action-catcher#D0#
        finally
        {
            {
                // Runs on every exit path, including the early returns; at backtracking depth 0 in
                // bidirectional recovery mode, synpredHelper is cleared for that depth.
                if (((backtracking == 0) && (recoveryMode == SyntaxErrorRecoveryMode.Bidirectional)))
                {
                    synpredHelper.Clear(backtracking);
                }
            }
        }
        return;
    }


    public static readonly BitSet FOLLOW_785_in_sequenceMaxValue7826;

    public static readonly int[][] PHRASE_FOLLOW_785_in_sequenceMaxValue7826;

    public static readonly int[][] PHRASE_ARRAY_188;

    public static readonly BitSet FOLLOW_integerValue_in_sequenceMaxValue7828;

    public static readonly int[][] PHRASE_FOLLOW_integerValue_in_sequenceMaxValue7828;

    public static readonly BitSet FOLLOW_827_in_sequenceMaxValue7833;

    public static readonly int[][] PHRASE_FOLLOW_827_in_sequenceMaxValue7833;

    public static readonly BitSet FOLLOW_785_in_sequenceMaxValue7835;

    public static readonly int[][] PHRASE_FOLLOW_785_in_sequenceMaxValue7835;

    public static readonly int[] CHECK_ARRAY_458;

    /// <summary>
    /// Same shape as sequenceMinValue with token 785 in place of 800: either 785 then integerValue,
    /// or 827 then 785. Token 827 starts the second form in both rules, so the two rules stay
    /// consistent only if both are edited together.
    /// </summary>
    public void sequenceMaxValue()
    {
        NL("Sequence_Maxvalue_LineBreak", FormatActionPriority.Default);
        BeginIndent("Sequence_Maxvalue_Indent", null);

        try
        {
            int alt295 = 2;
            // A single lookahead decides: 785 selects case 1, 827 selects case 2, and anything
            // else is reported through ProcessSyntaxError with decision number 293.
            int LA295_0 = input.LA(1);
            EmanateFollowTokens(-1, (suppressEmanateTokens) ? null : CHECK_ARRAY_458, true,
                (suppressEmanateTokens) ? null : PHRASE_ARRAY_188);
            if ((LA295_0 == 785))
            {
                alt295 = 1;
            }
            else if ((LA295_0 == 827))
            {
                alt295 = 2;
            }
            else
            {
                // As in sequenceMinValue, the exception is reported rather than thrown, and the
                // method returns before EndIndent.
                NoViableAltException nvae =
                    new NoViableAltException("", 293, 0, input);

                ConfirmLookAheadTokens(-1, false);
                ProcessSyntaxError(nvae);
                return;
            }

            switch (alt295)
            {
                case 1:
                    // RedShiftPLPGSQL.G:2853:5: 'MAXVALUE' integerValue
                    {
                        Match(input, 785, FOLLOW_785_in_sequenceMaxValue7826, PHRASE_FOLLOW_785_in_sequenceMaxValue7826);
                        if (failed)
                        {
                            return;
                        }
                        // Push and the later decrement bracket the integerValue call, and the pop
                        // happens before failed is tested.
                        PushFollow(FOLLOW_integerValue_in_sequenceMaxValue7828);
                        integerValue();
                        EmanateFollowTokens(-1, FOLLOW_integerValue_in_sequenceMaxValue7828,
                            PHRASE_FOLLOW_integerValue_in_sequenceMaxValue7828);

                        followingStackPointer_--;
                        if (failed)
                        {
                            return;
                        }
                    }
                    break;
                case 2:
                    // RedShiftPLPGSQL.G:2854:5: 'NO' 'MAXVALUE'
                    {
                        Match(input, 827, FOLLOW_827_in_sequenceMaxValue7833, PHRASE_FOLLOW_827_in_sequenceMaxValue7833);
                        if (failed)
                        {
                            return;
                        }
                        // Second token of the 827 form; input 827 785 passes both Match calls and
                        // reaches EndIndent.
                        Match(input, 785, FOLLOW_785_in_sequenceMaxValue7835, PHRASE_FOLLOW_785_in_sequenceMaxValue7835);
                        if (failed)
                        {
                            return;
                        }
                    }
                    break;
            }
            //ctrl:Sequence_Maxvalue_Indent#DD#
            if (backtracking == 0)
            {
                EndIndent("Sequence_Maxvalue_Indent");
            }
            //endctrl:Sequence_Maxvalue_Indent#DD#
        }
        //endrule:alternativ#D0#
        //action-catcher#D0#
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input, re);
        }
        //end-action-catcher#D0#
        finally
        {
            {
                if (((backtracking == 0) && (recoveryMode == SyntaxErrorRecoveryMode.Bidirectional)))
                {
                    synpredHelper.Clear(backtracking);
                }
            }
        }
        return;
    }


    public static readonly BitSet FOLLOW_1211_in_sequenceStart7858;

    public static readonly int[][] PHRASE_FOLLOW_1211_in_sequenceStart7858;

    public static readonly BitSet FOLLOW_1403_in_sequenceStart7860;

    public static readonly int[][] PHRASE_FOLLOW_1403_in_sequenceStart7860;
    /// <summary>
    /// Decision array passed to EmanateFollowTokens at the optional token that follows 1211 in
    /// sequenceStart.
    /// </summary>
    public static readonly int[] CHECK_ARRAY_459;

    public static readonly BitSet FOLLOW_integerValue_in_sequenceStart7863;

    public static readonly int[][] PHRASE_FOLLOW_integerValue_in_sequenceStart7863;

    /// <summary>
    /// Matches token 1211, an optional 1403, then a required integerValue. Unlike the min and max
    /// rules there is no choice at the start, so a missing 1211 fails in Match directly.
    /// </summary>
    public void sequenceStart()
    {
        NL("Sequence_Start_LineBreak", FormatActionPriority.Default);
        BeginIndent("Sequence_Start_Indent", null);

        try
        {
            // RedShiftPLPGSQL.G:2859:3: ( 'START' ( 'WITH' )? integerValue ) //ruleblock#D#sequential#DD#
            // RedShiftPLPGSQL.G:2859:5: 'START' ( 'WITH' )? integerValue
            {
                Match(input, 1211, FOLLOW_1211_in_sequenceStart7858, PHRASE_FOLLOW_1211_in_sequenceStart7858);
                if (failed)
                {
                    return;
                }
                int alt296 = 2;
                // Only 1403 enables the optional branch; any other lookahead leaves alt296 at 2
                // and goes straight to integerValue, so a sign token 78 or a number right after
                // 1211 is accepted without 1403.
                int LA296_0 = input.LA(1);
                EmanateFollowTokens(-1, (suppressEmanateTokens) ? null : CHECK_ARRAY_459, true,
                    (suppressEmanateTokens) ? null : PHRASE_ARRAY_EMPTY);
                if ((LA296_0 == 1403))
                {
                    alt296 = 1;
                }
                else if (recoveryMode == SyntaxErrorRecoveryMode.Bidirectional)
                {
                    // In bidirectional recovery mode the skipped optional is confirmed with true,
                    // whereas the failing branches of mandatory decisions in this class pass
                    // false.
                    ConfirmLookAheadTokens(-1, true);
                }

                if (alt296 == 1)
                {
                    // RedShiftPLPGSQL.G:2859:11: 'WITH'
                    {
                        Match(input, 1403, FOLLOW_1403_in_sequenceStart7860, PHRASE_FOLLOW_1403_in_sequenceStart7860);
                        if (failed)
                        {
                            return;
                        }
                    }
                }

                // For input 1211 1403 78 followed by a number, the optional branch consumes 1403,
                // then integerValue takes both the sign and the number.
                PushFollow(FOLLOW_integerValue_in_sequenceStart7863);
                integerValue();
                EmanateFollowTokens(-1, FOLLOW_integerValue_in_sequenceStart7863,
                    PHRASE_FOLLOW_integerValue_in_sequenceStart7863);

                followingStackPointer_--;
                if (failed)
                {
                    return;
                }
            }
            //ctrl:Sequence_Start_Indent#DD#
            if (backtracking == 0)
            {
                EndIndent("Sequence_Start_Indent");
            }
            //endctrl:Sequence_Start_Indent#DD#
        }
        //endrule:alternativ#D0#
        //action-catcher#D0#
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input, re);
        }
        //end-action-catcher#D0#
        finally
        {
            {
                if (((backtracking == 0) && (recoveryMode == SyntaxErrorRecoveryMode.Bidirectional)))
                {
                    synpredHelper.Clear(backtracking);
                }
            }
        }
        return;
    }


    public static readonly BitSet FOLLOW_229_in_sequenceCache7886;

    public static readonly int[][] PHRASE_FOLLOW_229_in_sequenceCache7886;

    public static readonly BitSet FOLLOW_IntegerDecimalNumber_in_sequenceCache7888;

    public static readonly int[][] PHRASE_FOLLOW_IntegerDecimalNumber_in_sequenceCache7888;

    /// <summary>
    /// Matches token 229 followed directly by an IntegerDecimalNumber token. The number is matched
    /// as a raw token, not through integerValue, so a leading sign token 78 fails the second Match.
    /// </summary>
    public void sequenceCache()
    {
        NL("Sequence_Cache_LineBreak", FormatActionPriority.Default);
        BeginIndent("Sequence_Cache_Indent", null);

        try
        {
            // RedShiftPLPGSQL.G:2860:5: ( 'CACHE' IntegerDecimalNumber ) //ruleblock#D#sequential#DD#
            // RedShiftPLPGSQL.G:2860:7: 'CACHE' IntegerDecimalNumber
            {
                Match(input, 229, FOLLOW_229_in_sequenceCache7886, PHRASE_FOLLOW_229_in_sequenceCache7886);
                if (failed)
                {
                    return;
                }
                // No sign handling here, unlike sequenceStart and the min and max rules, which
                // reach the number through integerValue.
                Match(input, IntegerDecimalNumber, FOLLOW_IntegerDecimalNumber_in_sequenceCache7888,
                    PHRASE_FOLLOW_IntegerDecimalNumber_in_sequenceCache7888);
                if (failed)
                {
                    return;
                }
            }
            //ctrl:Sequence_Cache_Indent#DD#
            if (backtracking == 0)
            {
                EndIndent("Sequence_Cache_Indent");
            }
            //endctrl:Sequence_Cache_Indent#DD#
        }
        //endrule:alternativ#D0#
        //action-catcher#D0#
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input, re);
        }
        //end-action-catcher#D0#
        finally
        {
            {
                if (((backtracking == 0) && (recoveryMode == SyntaxErrorRecoveryMode.Bidirectional)))
                {
                    synpredHelper.Clear(backtracking);
                }
            }
        }
        return;
    }


    public static readonly BitSet FOLLOW_827_in_sequenceCycle7911;

    public static readonly int[][] PHRASE_FOLLOW_827_in_sequenceCycle7911;
    /// <summary>
    /// CHECK_ARRAY_460 and PHRASE_ARRAY_189 are passed together at the sequenceCycle decision on
    /// the optional 827.
    /// </summary>
    public static readonly int[] CHECK_ARRAY_460;
    public static readonly int[][] PHRASE_ARRAY_189;

    public static readonly BitSet FOLLOW_337_in_sequenceCycle7914;

    public static readonly int[][] PHRASE_FOLLOW_337_in_sequenceCycle7914;

    /// <summary>
    /// Matches an optional token 827 followed by the required token 337. Both 827 337 and 337 alone
    /// succeed, while 827 followed by anything else fails the second Match.
    /// </summary>
    public void sequenceCycle()
    {
        NL("Sequence_Cycle_LineBreak", FormatActionPriority.Default);
        BeginIndent("Sequence_Cycle_Indent", null);

        try
        {
            // RedShiftPLPGSQL.G:2861:3: ( ( 'NO' )? 'CYCLE' ) //ruleblock#D#sequential#DD#
            // RedShiftPLPGSQL.G:2861:5: ( 'NO' )? 'CYCLE'
            {
                int alt297 = 2;
                // Lookahead 827 takes the optional branch; any other value skips it, leaving the
                // Match on 337 to detect a wrong token.
                int LA297_0 = input.LA(1);
                EmanateFollowTokens(-1, (suppressEmanateTokens) ? null : CHECK_ARRAY_460, true,
                    (suppressEmanateTokens) ? null : PHRASE_ARRAY_189);
                if ((LA297_0 == 827))
                {
                    alt297 = 1;
                }
                else if (recoveryMode == SyntaxErrorRecoveryMode.Bidirectional)
                {
                    ConfirmLookAheadTokens(-1, true);
                }

                if (alt297 == 1)
                {
                    // RedShiftPLPGSQL.G:2861:6: 'NO'
                    {
                        Match(input, 827, FOLLOW_827_in_sequenceCycle7911, PHRASE_FOLLOW_827_in_sequenceCycle7911);
                        if (failed)
                        {
                            return;
                        }
                    }
                }

                // Mandatory in both paths, so this Match is the one place where a missing 337 is
                // caught.
                Match(input, 337, FOLLOW_337_in_sequenceCycle7914, PHRASE_FOLLOW_337_in_sequenceCycle7914);
                if (failed)
                {
                    return;
                }
            }
            //ctrl:Sequence_Cycle_Indent#DD#
            if (backtracking == 0)
            {
                EndIndent("Sequence_Cycle_Indent");
            }
            //endctrl:Sequence_Cycle_Indent#DD#
        }
        //endrule:alternativ#D0#
        //action-catcher#D0#
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input, re);
        }
        //end-action-catcher#D0#
        finally
        {
            {
                if (((backtracking == 0) && (recoveryMode == SyntaxErrorRecoveryMode.Bidirectional)))
                {
                    synpredHelper.Clear(backtracking);
                }
            }
        }
        return;
    }


    public static readonly BitSet FOLLOW_900_in_sequenceOwner7937;

    public static readonly int[][] PHRASE_FOLLOW_900_in_sequenceOwner7937;

    public static readonly BitSet FOLLOW_224_in_sequenceOwner7939;

    public static readonly int[][] PHRASE_FOLLOW_224_in_sequenceOwner7939;

    public static readonly BitSet FOLLOW_Identifier_in_sequenceOwner7942;

    public static readonly int[][] PHRASE_FOLLOW_Identifier_in_sequenceOwner7942;

    public static readonly BitSet FOLLOW_81_in_sequenceOwner7944;

    public static readonly int[][] PHRASE_FOLLOW_81_in_sequenceOwner7944;

    public static readonly BitSet FOLLOW_Identifier_in_sequenceOwner7946;

    public static readonly int[][] PHRASE_FOLLOW_Identifier_in_sequenceOwner7946;

    public static readonly BitSet FOLLOW_839_in_sequenceOwner7950;

    public static readonly int[][] PHRASE_FOLLOW_839_in_sequenceOwner7950;
    /// <summary>
    /// CHECK_ARRAY_461 feeds EmanateFollowTokens at the tail decision in sequenceOwner, while
    /// CHECK_ARRAY_462 is passed to MetaIdentifier for the Identifier test.
    /// </summary>
    public static readonly int[] CHECK_ARRAY_461;
    public static readonly int[] CHECK_ARRAY_462;

    /// <summary>
    /// Matches tokens 900 and 224, then one of two tails: Identifier, token 81, Identifier; or
    /// token 839 alone. The first tail is selected by comparing the lookahead with the result of
    /// MetaIdentifier, not with a fixed token number.
    /// </summary>
    public void sequenceOwner()
    {
        NL("Sequence_Owned_LineBreak", FormatActionPriority.Default);
        BeginIndent("Sequence_Owned_Indent", null);

        try
        {
            // RedShiftPLPGSQL.G:2862:5: ( 'OWNED' 'BY' ( Identifier '.' Identifier | 'NONE' ) ) //ruleblock#D#sequential#DD#
            // RedShiftPLPGSQL.G:2862:7: 'OWNED' 'BY' ( Identifier '.' Identifier | 'NONE' )
            {
                Match(input, 900, FOLLOW_900_in_sequenceOwner7937, PHRASE_FOLLOW_900_in_sequenceOwner7937);
                if (failed)
                {
                    return;
                }
                Match(input, 224, FOLLOW_224_in_sequenceOwner7939, PHRASE_FOLLOW_224_in_sequenceOwner7939);
                if (failed)
                {
                    return;
                }
                int alt298 = 2;
                int LA298_0 = input.LA(1);
                EmanateFollowTokens(-1, (suppressEmanateTokens) ? null : CHECK_ARRAY_461, true,
                    (suppressEmanateTokens) ? null : PHRASE_ARRAY_EMPTY);
                // MetaIdentifier(1, CHECK_ARRAY_462) is compared with the lookahead captured
                // before EmanateFollowTokens; only on equality is the dotted form chosen, and
                // otherwise 839 is tried next.
                if ((LA298_0 == MetaIdentifier(1, CHECK_ARRAY_462)))
                {
                    alt298 = 1;
                }
                else if ((LA298_0 == 839))
                {
                    alt298 = 2;
                }
                else
                {
                    // Decision number 296 identifies this point, and, as elsewhere, the exception
                    // is passed to ProcessSyntaxError instead of being thrown.
                    NoViableAltException nvae =
                        new NoViableAltException("", 296, 0, input);

                    ConfirmLookAheadTokens(-1, false);
                    ProcessSyntaxError(nvae);
                    return;
                }

                switch (alt298)
                {
                    case 1:
                        // RedShiftPLPGSQL.G:2862:13: Identifier '.' Identifier
                        {
                            // The dotted form needs exactly two Identifier tokens around token 81,
                            // so a lone Identifier without 81 fails at the second Match.
                            Match(input, Identifier, FOLLOW_Identifier_in_sequenceOwner7942,
                                PHRASE_FOLLOW_Identifier_in_sequenceOwner7942);
                            if (failed)
                            {
                                return;
                            }
                            Match(input, 81, FOLLOW_81_in_sequenceOwner7944, PHRASE_FOLLOW_81_in_sequenceOwner7944);
                            if (failed)
                            {
                                return;
                            }
                            Match(input, Identifier, FOLLOW_Identifier_in_sequenceOwner7946,
                                PHRASE_FOLLOW_Identifier_in_sequenceOwner7946);
                            if (failed)
                            {
                                return;
                            }
                        }
                        break;
                    case 2:
                        // RedShiftPLPGSQL.G:2862:42: 'NONE'
                        {
                            Match(input, 839, FOLLOW_839_in_sequenceOwner7950, PHRASE_FOLLOW_839_in_sequenceOwner7950);
                            if (failed)
                            {
                                return;
                            }
                        }

                        break;
                }
            }
            //ctrl:Sequence_Owned_Indent#DD#
            if (backtracking == 0)
            {
                EndIndent("Sequence_Owned_Indent");
            }
            //endctrl:Sequence_Owned_Indent#DD#
        }
        //endrule:alternativ#D0#
        //action-catcher#D0#
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input, re);
        }
        //end-action-catcher#D0#
        finally
        {
            {
                if (((backtracking == 0) && (recoveryMode == SyntaxErrorRecoveryMode.Bidirectional)))
                {
                    synpredHelper.Clear(backtracking);
                }
            }
        }
        return;
    }


    public static readonly BitSet FOLLOW_set_in_boolValueBase0;

    public static readonly int[][] PHRASE_FOLLOW_set_in_boolValueBase0;
    /// <summary>
    /// Passed to NextToken when boolValueBase consumes its set token.
    /// </summary>
    public static readonly int[] CHECK_ARRAY_463;

    /// <summary>
    /// Accepts any one of six token types and consumes it as a set match, with no NL or indentation
    /// calls.
    /// </summary>
    public void boolValueBase()
    {
        try
        {
            // RedShiftPLPGSQL.G:2864:16: ( 'FALSE' | 'NO' | 'OFF' | 'ON' | 'TRUE' | 'YES' ) //ruleblock#D#sequential#DD#
            // RedShiftPLPGSQL.G:
            {
                // Each comparison rereads LA(1). The six values are the same six that boolValue's
                // switch sends here, so when this rule is reached through boolValue the else
                // branch is not taken.
                if ((((((((input.LA(1) == 462) || (input.LA(1) == 827)) || (input.LA(1) == 872)) ||
                         (input.LA(1) == 878)) || (input.LA(1) == 1309)) || (input.LA(1) == 1431))))
                {
                    // Follow tokens are emanated with first argument 1 before the token is
                    // consumed, unlike the -1 used at the decision points.
                    EmanateFollowTokens(1, FOLLOW_set_in_boolValueBase0, PHRASE_FOLLOW_set_in_boolValueBase0);
                    // NextToken consumes the matched token, and errorRecovery and failed are then
                    // both reset, so the caller's failed check after this rule lets it continue.
                    NextToken(CHECK_ARRAY_463);
                    errorRecovery = false;
                    failed = false;
                }
                else
                {
                    // The mismatch is built and reported without throwing, and the rule returns
                    // straight away.
                    MismatchedSetException mse = new MismatchedSetException(null, input);
                    ProcessSyntaxError(mse);
                    return;
                }
            }
            //endrule:alternativ#D0#
        }
        //action-catcher#D0#
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input, re);
        }
        //end-action-catcher#D0#
        finally
        {
            {
                if (((backtracking == 0) && (recoveryMode == SyntaxErrorRecoveryMode.Bidirectional)))
                {
                    synpredHelper.Clear(backtracking);
                }
            }
        }
        return;
    }


    public static readonly BitSet FOLLOW_boolValueBase_in_boolValue7998;

    public static readonly int[][] PHRASE_FOLLOW_boolValueBase_in_boolValue7998;

    public static readonly BitSet FOLLOW_IntegerDecimalNumber_in_boolValue8003;

    public static readonly int[][] PHRASE_FOLLOW_IntegerDecimalNumber_in_boolValue8003;
    /// <summary>
    /// Used at the boolValue decision with PHRASE_ARRAY_EMPTY.
    /// </summary>
    public static readonly int[] CHECK_ARRAY_464;

    /// <summary>
    /// Chooses by one token: the six set tokens route to boolValueBase, and token 9 routes to a
    /// Match on IntegerDecimalNumber.
    /// </summary>
    public void boolValue()
    {
        try
        {
            // RedShiftPLPGSQL.G:2865:5: ( boolValueBase | IntegerDecimalNumber ) //ruleblock#D#sequential#DD#
            // RedShiftPLPGSQL.G:2865:7: boolValueBase
            {
                int alt299 = 2;
                EmanateFollowTokens(-1, (suppressEmanateTokens) ? null : CHECK_ARRAY_464, true,
                    (suppressEmanateTokens) ? null : PHRASE_ARRAY_EMPTY);
                // Token 827 is listed here and also starts the second forms of sequenceMinValue
                // and sequenceMaxValue and the optional prefix of sequenceCycle.
                switch (input.LA(1))
                {
                    case 462:
                    case 827:
                    case 872:
                    case 878:
                    case 1309:
                    case 1431:
                        //alternative label#33#
                        alt299 = 1;
                        break;
                    // Lookahead 9 is the only value that sends control to the IntegerDecimalNumber
                    // branch; any token outside these seven is reported through ProcessSyntaxError
                    // with decision 297.
                    case 9:
                        //alternative label#34#
                        alt299 = 2;
                        break;
                    default:
                        NoViableAltException nvae =
                            new NoViableAltException("", 297, 0, input);

                        ConfirmLookAheadTokens(-1, false);
                        ProcessSyntaxError(nvae);
                        return;
                }

                switch (alt299)
                {
                    case 1:
                        // RedShiftPLPGSQL.G:2865:7: boolValueBase
                        {
                            // The follow set is pushed for the call into boolValueBase and popped
                            // before failed is tested.
                            PushFollow(FOLLOW_boolValueBase_in_boolValue7998);
                            boolValueBase();
                            EmanateFollowTokens(-1, FOLLOW_boolValueBase_in_boolValue7998,
                                PHRASE_FOLLOW_boolValueBase_in_boolValue7998);

                            followingStackPointer_--;
                            if (failed)
                            {
                                return;
                            }
                        }
                        break;
                    case 2:
                        // RedShiftPLPGSQL.G:2865:23: IntegerDecimalNumber
                        {
                            Match(input, IntegerDecimalNumber, FOLLOW_IntegerDecimalNumber_in_boolValue8003,
                                PHRASE_FOLLOW_IntegerDecimalNumber_in_boolValue8003);
                            if (failed)
                            {
                                return;
                            }
                        }

                        break;
                }
            }
            //endrule:alternativ#D0#
        }
        //action-catcher#D0#
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input, re);
        }
        //end-action-catcher#D0#
        finally
        {
            {
                if (((backtracking == 0) && (recoveryMode == SyntaxErrorRecoveryMode.Bidirectional)))
                {
                    synpredHelper.Clear(backtracking);
                }
            }
        }
        return;
    }


    public static readonly BitSet FOLLOW_numberSign_in_integerValue8014;

    public static readonly int[][] PHRASE_FOLLOW_numberSign_in_integerValue8014;

    public static readonly BitSet FOLLOW_IntegerDecimalNumber_in_integerValue8017;

    public static readonly int[][] PHRASE_FOLLOW_IntegerDecimalNumber_in_integerValue8017;
    public static readonly int[] CHECK_ARRAY_465;

    /// <summary>
    /// Matches an optional numberSign, taken only when the lookahead is token 78, followed by a
    /// required IntegerDecimalNumber. It is called from sequenceMinValue, sequenceMaxValue and
    /// sequenceStart, and emits no NL or indentation of its own.
    /// </summary>
    public void integerValue()
    {
        try
        {
            // RedShiftPLPGSQL.G:2871:3: ( ( numberSign )? IntegerDecimalNumber ) //ruleblock#D#sequential#DD#
            // RedShiftPLPGSQL.G:2871:5: ( numberSign )? IntegerDecimalNumber
            {
                int alt300 = 2;
                int LA300_0 = input.LA(1);
                EmanateFollowTokens(-1, (suppressEmanateTokens) ? null : CHECK_ARRAY_465, true,
                    (suppressEmanateTokens) ? null : PHRASE_ARRAY_EMPTY);
                // For input 78 followed by a number, alt300 becomes 1 and numberSign consumes the
                // 78; for a bare number, alt300 stays 2 and only the number is matched. Two
                // consecutive 78 tokens fail, because the second one reaches the
                // IntegerDecimalNumber Match.
                if ((LA300_0 == 78))
                {
                    alt300 = 1;
                }
                else if (recoveryMode == SyntaxErrorRecoveryMode.Bidirectional)
                {
                    ConfirmLookAheadTokens(-1, true);
                }

                if (alt300 == 1)
                {
                    // RedShiftPLPGSQL.G:2871:5: numberSign
                    {
                        PushFollow(FOLLOW_numberSign_in_integerValue8014);
                        numberSign();
                        EmanateFollowTokens(-1, FOLLOW_numberSign_in_integerValue8014,
                            PHRASE_FOLLOW_numberSign_in_integerValue8014);

                        // Popped before the failed check, matching the PushFollow above on both
                        // outcomes of numberSign.
                        followingStackPointer_--;
                        if (failed)
                        {
                            return;
                        }
                    }
                }

                // Required in every path, so a lone 78 with no number after it fails here.
                Match(input, IntegerDecimalNumber, FOLLOW_IntegerDecimalNumber_in_integerValue8017,
                    PHRASE_FOLLOW_IntegerDecimalNumber_in_integerValue8017);
                if (failed)
                {
                    return;
                }
            }
            //endrule:alternativ#D0#
        }
        //action-catcher#D0#
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input, re);
        }
        //end-action-catcher#D0#
        finally
        {
            {
                if (((backtracking == 0) && (recoveryMode == SyntaxErrorRecoveryMode.Bidirectional)))
                {
                    synpredHelper.Clear(backtracking);
                }
            }
        }
        return;
    }


    public static readonly BitSet FOLLOW_78_in_numberSign8034;

    public static readonly int[][] PHRASE_FOLLOW_78_in_numberSign8034;

    /// <summary>
    /// Matches the single token 78 and, outside backtracking, calls NoWS right after it;
    /// integerValue and realValue both use it.
    /// </summary>
    public void numberSign()
    {
        try
        {
            // RedShiftPLPGSQL.G:2872:3: ( '-' ) //ruleblock#D#sequential#DD#
            // RedShiftPLPGSQL.G:2872:5: '-'
            {
                Match(input, 78, FOLLOW_78_in_numberSign8034, PHRASE_FOLLOW_78_in_numberSign8034);
                if (failed)
                {
                    return;
                }
                // NoWS is skipped while backtracking, so it runs only during the committed parse
                // of the sign.
                if ((backtracking == 0))
                {
                    NoWS();
                }
            }
        }
            //endrule:alternativ#D0#
        //action-catcher#D0#
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input, re);
        }
        //end-action-catcher#D0#
        finally
        {
            {
                if (((backtracking == 0) && (recoveryMode == SyntaxErrorRecoveryMode.Bidirectional)))
                {
                    synpredHelper.Clear(backtracking);
                }
            }
        }
        return;
    }


    public static readonly BitSet FOLLOW_numberSign_in_realValue8045;

    public static readonly int[][] PHRASE_FOLLOW_numberSign_in_realValue8045;

    public static readonly BitSet FOLLOW_set_in_realValue8048;

    public static readonly int[][] PHRASE_FOLLOW_set_in_realValue8048;
    /// <summary>
    /// CHECK_ARRAY_466 serves the optional sign decision in realValue, and CHECK_ARRAY_467 the
    /// NextToken call that consumes the number.
    /// </summary>
    public static readonly int[] CHECK_ARRAY_466;
    public static readonly int[] CHECK_ARRAY_467;

    /// <summary>
    /// Like integerValue, it takes an optional 78 through numberSign, but the number is a set match
    /// accepting token 6 or 9, consumed with NextToken instead of Match.
    /// </summary>
    public void realValue()
    {
        try
        {
            // RedShiftPLPGSQL.G:2873:3: ( ( numberSign )? ( IntegerDecimalNumber | RealDecimalNumber ) ) //ruleblock#D#sequential#DD#
            // RedShiftPLPGSQL.G:2873:5: ( numberSign )? ( IntegerDecimalNumber | RealDecimalNumber )
            {
                int alt301 = 2;
                int LA301_0 = input.LA(1);
                EmanateFollowTokens(-1, (suppressEmanateTokens) ? null : CHECK_ARRAY_466, true,
                    (suppressEmanateTokens) ? null : PHRASE_ARRAY_EMPTY);
                if ((LA301_0 == 78))
                {
                    alt301 = 1;
                }
                else if (recoveryMode == SyntaxErrorRecoveryMode.Bidirectional)
                {
                    ConfirmLookAheadTokens(-1, true);
                }

                if (alt301 == 1)
                {
                    // RedShiftPLPGSQL.G:2873:5: numberSign
                    {
                        PushFollow(FOLLOW_numberSign_in_realValue8045);
                        numberSign();
                        EmanateFollowTokens(-1, FOLLOW_numberSign_in_realValue8045,
                            PHRASE_FOLLOW_numberSign_in_realValue8045);

                        followingStackPointer_--;
                        if (failed)
                        {
                            return;
                        }
                    }
                }

                // LA(1) is read again after the optional sign; only 6 or 9 are accepted, and
                // anything else is built into a MismatchedSetException and reported without
                // throwing.
                if (((input.LA(1) == 6) || (input.LA(1) == 9)))
                {
                    EmanateFollowTokens(1, FOLLOW_set_in_realValue8048, PHRASE_FOLLOW_set_in_realValue8048);
                    // Consumes the number token, after which errorRecovery and failed are reset as
                    // in boolValueBase.
                    NextToken(CHECK_ARRAY_467);
                    errorRecovery = false;
                    failed = false;
                }
                else
                {
                    MismatchedSetException mse = new MismatchedSetException(null, input);
                    ProcessSyntaxError(mse);
                    return;
                }
            }
            //endrule:alternativ#D0#
        }
        //action-catcher#D0#
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input, re);
        }
        //end-action-catcher#D0#
        finally
        {
            {
                if (((backtracking == 0) && (recoveryMode == SyntaxErrorRecoveryMode.Bidirectional)))
                {
                    synpredHelper.Clear(backtracking);
                }
            }
        }
        return;
    }
}
