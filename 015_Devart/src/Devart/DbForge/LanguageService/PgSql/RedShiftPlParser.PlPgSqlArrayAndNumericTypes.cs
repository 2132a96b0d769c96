/*
 * Recognizes PL/pgSQL type names for RedShiftPlParser: reserved built-in types, array suffixes,
 * array keywords and numeric types. Each method peeks at input.LA(1), picks an alternative by
 * token type, matches the tokens and then builds the type text or records a Size property through
 * AddTypeProperty. That last step runs only when backtracking is 0, so speculative passes leave no
 * text or properties behind. Before each decision the CHECK and PHRASE arrays go to
 * EmanateFollowTokens unless suppressEmanateTokens is set. Sub-rule calls are bracketed by
 * PushFollow and followingStackPointer_--, and the shared failed flag is checked after every match
 * so that a failed pass unwinds at once.
 */
namespace Devart.DbForge.LanguageService.PgSql
{
    using Antlr.Runtime;

    public partial class RedShiftPlParser : PgSqlParserBase
    {
        /// <summary>
        /// Reads one reserved built-in type and returns its text. The text is either the string
        /// returned by a numeric, character or date-time sub-rule, or the matched 206 or 213 token
        /// joined with an optional 1387 token. The result is null after a syntax error, after a
        /// failed match or sub-rule, and whenever backtracking is above 0.
        /// </summary>
        public string builtInTypesReserved_PlPgSql()
        {
            string obj = null;
            // maxValue and c are set only in alternatives 4 and 5, and they feed the joined result
            // when no sub-rule string was produced.
            IToken maxValue = null;
            IToken c = null;
            string s = null;
            try
            {
                // alt5 starts at 5, but the switch below either overwrites it for every listed
                // token type or returns early.
                int alt5 = 5;
                // The check and phrase arrays are passed only when suppressEmanateTokens is false;
                // otherwise both of these arguments are null.
                EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2596, true, suppressEmanateTokens ? null : PHRASE_ARRAY_917);
                switch (input.LA(1))
                {
                // This first group holds the same eight token types that
                // numericTypesReserved_PlPgSql dispatches on.
                case 202:
                case 367:
                case 501:
                case 609:
                case 616:
                case 863:
                case 1065:
                case 1187:
                    {
                        alt5 = 1;
                    }
                    break;
                case 249:
                case 251:
                case 819:
                case 821:
                case 1383:
                    {
                        alt5 = 2;
                    }
                    break;
                case 623:
                case 1268:
                case 1270:
                    {
                        alt5 = 3;
                    }
                    break;
                case 206:
                    {
                        alt5 = 4;
                    }
                    break;
                case 213:
                    {
                        alt5 = 5;
                    }
                    break;
                default:
                    {
                        // No alternative starts with this token. The error goes to
                        // ProcessSyntaxError instead of being thrown, and the method returns null.
                        // The finally block still runs, because the return is inside the try.
                        NoViableAltException nvae = new NoViableAltException("", 1712, 0, input);
                        ConfirmLookAheadTokens(-1, false);
                        ProcessSyntaxError(nvae);
                        return obj;
                    }
                }
                switch (alt5)
                {
                case 1:
                    // PushFollow before the sub-rule and followingStackPointer_-- after it must
                    // stay paired. The decrement comes before the failed check, so the stack is
                    // popped even when the sub-rule failed.
                    PushFollow(FOLLOW_numericTypesReserved_in_builtInTypesReserved_PlPgSql47152);
                    s = numericTypesReserved();
                    EmanateFollowTokens(-1, FOLLOW_numericTypesReserved_in_builtInTypesReserved_PlPgSql47152, PHRASE_FOLLOW_numericTypesReserved_in_builtInTypesReserved_PlPgSql47152);
                    ;
                    followingStackPointer_--;
                    if (this.failed)
                    {
                        return obj;
                    }
                    break;
                case 2:
                    PushFollow(FOLLOW_characterTypesReserved_in_builtInTypesReserved_PlPgSql47161);
                    s = characterTypesReserved();
                    EmanateFollowTokens(-1, FOLLOW_characterTypesReserved_in_builtInTypesReserved_PlPgSql47161, PHRASE_FOLLOW_characterTypesReserved_in_builtInTypesReserved_PlPgSql47161);
                    ;
                    followingStackPointer_--;
                    if (this.failed)
                    {
                        return obj;
                    }
                    break;
                case 3:
                    PushFollow(FOLLOW_dateTimeTypesReserved_in_builtInTypesReserved_PlPgSql47170);
                    s = dateTimeTypesReserved();
                    EmanateFollowTokens(-1, FOLLOW_dateTimeTypesReserved_in_builtInTypesReserved_PlPgSql47170, PHRASE_FOLLOW_dateTimeTypesReserved_in_builtInTypesReserved_PlPgSql47170);
                    ;
                    followingStackPointer_--;
                    if (this.failed)
                    {
                        return obj;
                    }
                    break;
                case 4:
                    // maxValue keeps the 206 token itself, because the result string is built from
                    // it after any optional tokens have been consumed.
                    maxValue = input.LT(1);
                    Match(input, 206, FOLLOW_206_in_builtInTypesReserved_PlPgSql47179, PHRASE_FOLLOW_206_in_builtInTypesReserved_PlPgSql47179);
                    if (this.failed)
                    {
                        return obj;
                    }
                    // Optional 1387 token: alt1 becomes 1 only if that token is next. Otherwise
                    // nothing is matched, and in phrase-level recovery ConfirmLookAheadTokens(-1,
                    // true) is called.
                    int alt1 = 2;
                    int LA1_1 = input.LA(1);
                    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2597, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
                    if ((LA1_1 == 1387))
                    {
                        alt1 = 1;
                    }
                    else if (recoveryMode == SyntaxErrorRecoveryMode.PhraseLevelErrorRecovery)
                    {
                        ConfirmLookAheadTokens(-1, true);
                    }
                    if (alt1 == 1)
                    {
                        c = input.LT(1);
                        Match(input, 1387, FOLLOW_1387_in_builtInTypesReserved_PlPgSql47185, PHRASE_FOLLOW_1387_in_builtInTypesReserved_PlPgSql47185);
                        if (this.failed)
                        {
                            return obj;
                        }
                    }
                    // Optional typeLength, entered only when the next token type is 73. The tokens
                    // it reads do not appear in the returned string, which uses only maxValue and
                    // c.
                    int alt2 = 2;
                    int LA2_1 = input.LA(1);
                    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2598, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
                    if ((LA2_1 == 73))
                    {
                        alt2 = 1;
                    }
                    else if (recoveryMode == SyntaxErrorRecoveryMode.PhraseLevelErrorRecovery)
                    {
                        ConfirmLookAheadTokens(-1, true);
                    }
                    if (alt2 == 1)
                    {
                        PushFollow(FOLLOW_typeLength_in_builtInTypesReserved_PlPgSql47188);
                        typeLength();
                        EmanateFollowTokens(-1, FOLLOW_typeLength_in_builtInTypesReserved_PlPgSql47188, PHRASE_FOLLOW_typeLength_in_builtInTypesReserved_PlPgSql47188);
                        ;
                        followingStackPointer_--;
                        if (this.failed)
                        {
                            return obj;
                        }
                    }
                    break;
                case 5:
                    // Token 213 stands alone here, so maxValue is set and c stays null.
                    maxValue = input.LT(1);
                    Match(input, 213, FOLLOW_213_in_builtInTypesReserved_PlPgSql47198, PHRASE_FOLLOW_213_in_builtInTypesReserved_PlPgSql47198);
                    if (this.failed)
                    {
                        return obj;
                    }
                    break;
                }
                // s is set only in alternatives 1 to 3. For alternatives 4 and 5 it is null, so
                // Join receives maxValue and c, where c is null unless 1387 followed 206. For
                // example, 206 followed by 1387 passes both tokens to Join with a space separator.
                if ((backtracking == 0))
                {
                    obj = s ?? SqlParser.Join(" ", new object[] {
                                        maxValue,
                                        c});
                }
            }
            catch (RecognitionException re)
            {
                // A RecognitionException thrown by Match or a sub-rule is reported and handed to
                // Recover. obj is then returned as it stood, which is null unless the result step
                // had already run.
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                // Only when the outermost invocation ends in phrase-level recovery is
                // synpredHelper cleared for level 0. Calls made during backtracking skip this.
                if (backtracking == 0 && (recoveryMode == SyntaxErrorRecoveryMode.PhraseLevelErrorRecovery))
                {
                    synpredHelper.Clear(backtracking);
                }
            }
            return obj;
        }
        /// <summary>
        /// Parses an array suffix in one of two forms. Token 152 starts the first form: 152, 114,
        /// an IntegerDecimalNumber, then 115. Token 114 starts the second form: one or more
        /// arraySize groups. Any other token is a syntax error.
        /// </summary>
        public void arrayDefinition_PlPgSql()
        {
            IToken amount = null;
            try
            {
                int alt36 = 2;
                int LA36_1 = input.LA(1);
                EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2599, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
                if ((LA36_1 == 152))
                {
                    alt36 = 1;
                }
                else if ((LA36_1 == 114))
                {
                    alt36 = 2;
                }
                else
                {
                    NoViableAltException nvae = new NoViableAltException("", 1714, 0, input);
                    ConfirmLookAheadTokens(-1, false);
                    ProcessSyntaxError(nvae);
                    return;
                }
                switch (alt36)
                {
                case 1:
                    Match(input, 152, FOLLOW_152_in_arrayDefinition_PlPgSql47215, PHRASE_FOLLOW_152_in_arrayDefinition_PlPgSql47215);
                    if (this.failed)
                    {
                        return;
                    }
                    if ((backtracking == 0))
                    {
                        // WS and NoWS are called between the matches, but only outside
                        // backtracking, so speculative passes do not invoke them.
                        WS(null);
                    }
                    Match(input, 114, FOLLOW_114_in_arrayDefinition_PlPgSql47219, PHRASE_FOLLOW_114_in_arrayDefinition_PlPgSql47219);
                    if (this.failed)
                    {
                        return;
                    }
                    if ((backtracking == 0))
                    {
                        NoWS();
                    }
                    // amount captures the number token so that it can be passed to AddTypeProperty
                    // after the closing 115 is matched.
                    amount = input.LT(1);
                    Match(input, 9, FOLLOW_IntegerDecimalNumber_in_arrayDefinition_PlPgSql47227, PHRASE_FOLLOW_IntegerDecimalNumber_in_arrayDefinition_PlPgSql47227);
                    if (this.failed)
                    {
                        return;
                    }
                    if ((backtracking == 0))
                    {
                        NoWS();
                    }
                    Match(input, 115, FOLLOW_115_in_arrayDefinition_PlPgSql47231, PHRASE_FOLLOW_115_in_arrayDefinition_PlPgSql47231);
                    if (this.failed)
                    {
                        return;
                    }
                    break;
                case 2:
                    // cnt35 counts arraySize groups, and at least one is required. On each pass,
                    // 114 as the next token starts another group; any other token ends the loop
                    // once cnt35 is at least 1.
                    int cnt35 = 0;
                    while (true)
                    {
                        int alt35 = 2;
                        int LA35_1 = input.LA(1);
                        EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2600, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
                        if ((LA35_1 == 114))
                        {
                            alt35 = 1;
                        }
                        else if (recoveryMode == SyntaxErrorRecoveryMode.PhraseLevelErrorRecovery)
                        {
                            ConfirmLookAheadTokens(-1, true);
                        }
                        if (alt35 == 1)
                        {
                            // Each arraySize call is wrapped by PushFollow and the follow-stack
                            // decrement. If it fails, the method returns instead of breaking out
                            // of the loop.
                            PushFollow(FOLLOW_arraySize_in_arrayDefinition_PlPgSql47236);
                            arraySize();
                            EmanateFollowTokens(-1, FOLLOW_arraySize_in_arrayDefinition_PlPgSql47236, PHRASE_FOLLOW_arraySize_in_arrayDefinition_PlPgSql47236);
                            ;
                            followingStackPointer_--;
                            if (this.failed)
                            {
                                return;
                            }
                        }
                        else
                        {
                            if (cnt35 >= 1)
                            {
                                break;
                            }
                            // With zero groups, a backtracking pass signals the failure only
                            // through the failed flag, without reporting anything. Outside
                            // backtracking, an EarlyExitException for decision 1713 goes to
                            // ProcessSyntaxError.
                            if (backtracking > 0)
                            {
                                failed = true;
                                return;
                            }
                            EarlyExitException eee35 = new EarlyExitException(1713, input);
                            ProcessSyntaxError(eee35);
                            return;
                        }
                        cnt35++;
                    }
                    break;
                }
                if ((backtracking == 0))
                {
                    // This runs after either form. In the repeated-group form amount is never
                    // assigned in this method, so null is what gets passed here.
                    AddTypeProperty(DataTypeModelProperty.Size, amount);
                }
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                if (backtracking == 0 && (recoveryMode == SyntaxErrorRecoveryMode.PhraseLevelErrorRecovery))
                {
                    synpredHelper.Clear(backtracking);
                }
            }
            return;
        }
        /// <summary>
        /// Parses one group: token 114, an optional IntegerDecimalNumber, then token 115. It
        /// records the group's Size property.
        /// </summary>
        public void arraySize_PlPgSql()
        {
            IToken amount = null;
            try
            {
                {
                    Match(input, 114, FOLLOW_114_in_arraySize_PlPgSql47254, PHRASE_FOLLOW_114_in_arraySize_PlPgSql47254);
                    if (this.failed)
                    {
                        return;
                    }
                    if ((backtracking == 0))
                    {
                        NoWS();
                    }
                    // The number is optional: alt37 becomes 1 only when the next token type is 9.
                    int alt37 = 2;
                    int LA37_1 = input.LA(1);
                    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2601, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
                    if ((LA37_1 == 9))
                    {
                        alt37 = 1;
                    }
                    else if (recoveryMode == SyntaxErrorRecoveryMode.PhraseLevelErrorRecovery)
                    {
                        ConfirmLookAheadTokens(-1, true);
                    }
                    if (alt37 == 1)
                    {
                        amount = input.LT(1);
                        Match(input, 9, FOLLOW_IntegerDecimalNumber_in_arraySize_PlPgSql47262, PHRASE_FOLLOW_IntegerDecimalNumber_in_arraySize_PlPgSql47262);
                        if (this.failed)
                        {
                            return;
                        }
                    }
                    if ((backtracking == 0))
                    {
                        NoWS();
                    }
                    Match(input, 115, FOLLOW_115_in_arraySize_PlPgSql47267, PHRASE_FOLLOW_115_in_arraySize_PlPgSql47267);
                    if (this.failed)
                    {
                        return;
                    }
                    if ((backtracking == 0))
                    {
                        // The Size property is the number's text, or "0" when no number was given.
                        // A number token with text 10 records "10", while 114 directly followed by
                        // 115 records "0".
                        AddTypeProperty(DataTypeModelProperty.Size, (amount != null ? amount.Text : null) ?? "0");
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
                if (backtracking == 0 && (recoveryMode == SyntaxErrorRecoveryMode.PhraseLevelErrorRecovery))
                {
                    synpredHelper.Clear(backtracking);
                }
            }
            return;
        }
        /// <summary>
        /// Matches one token from the set 611 or 876 and returns its text, or null on a mismatch or
        /// during backtracking.
        /// </summary>
        public string arrayTypes_PlPgSql()
        {
            string s = null;
            try
            {
                {
                    // On a hit the token is consumed via NextToken, and errorRecovery and failed
                    // are reset so an earlier failure does not carry past this match. On a miss, a
                    // MismatchedSetException goes to ProcessSyntaxError and null is returned.
                    if ((input.LA(1) == 611) || (input.LA(1) == 876))
                    {
                        EmanateFollowTokens(1, FOLLOW_set_in_arrayTypes_PlPgSql0, PHRASE_FOLLOW_set_in_arrayTypes_PlPgSql0);
                        NextToken(CHECK_ARRAY_2602); ;
                        errorRecovery = false; failed = false;
                    }
                    else
                    {
                        MismatchedSetException mse = new MismatchedSetException(null, input);
                        ProcessSyntaxError(mse);
                        return s;
                    }
                }
                if ((backtracking == 0))
                {
                    // TT is called with offset -1 only after the set token has been consumed, the
                    // same way the single-token numeric types get their text.
                    s = TT(-1);
                }
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                if (backtracking == 0 && (recoveryMode == SyntaxErrorRecoveryMode.PhraseLevelErrorRecovery))
                {
                    synpredHelper.Clear(backtracking);
                }
            }
            return s;
        }
        /// <summary>
        /// Returns the text of one numeric type. There are ten alternatives: nine single tokens and
        /// one two-token pair, 404 followed by 1027.
        /// </summary>
        public string numericTypes_PlPgSql()
        {
            string s = null;
            IToken end = null;
            IToken cycleCache = null;
            try
            {
                // Each of the ten lookahead token types maps to its own alternative, so the switch
                // on input.LA(1) alone decides and no deeper lookahead is read.
                int alt38 = 10;
                EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2603, true, suppressEmanateTokens ? null : PHRASE_ARRAY_918);
                switch (input.LA(1))
                {
                case 610:
                    {
                        alt38 = 1;
                    }
                    break;
                case 612:
                    {
                        alt38 = 2;
                    }
                    break;
                case 614:
                    {
                        alt38 = 3;
                    }
                    break;
                case 502:
                    {
                        alt38 = 4;
                    }
                    break;
                case 503:
                    {
                        alt38 = 5;
                    }
                    break;
                case 404:
                    {
                        alt38 = 6;
                    }
                    break;
                case 874:
                    {
                        alt38 = 7;
                    }
                    break;
                case 1160:
                    {
                        alt38 = 8;
                    }
                    break;
                case 203:
                    {
                        alt38 = 9;
                    }
                    break;
                case 1188:
                    {
                        alt38 = 10;
                    }
                    break;
                default:
                    {
                        NoViableAltException nvae = new NoViableAltException("", 1716, 0, input);
                        ConfirmLookAheadTokens(-1, false);
                        ProcessSyntaxError(nvae);
                        return s;
                    }
                }
                switch (alt38)
                {
                case 1:
                    Match(input, 610, FOLLOW_610_in_numericTypes_PlPgSql47314, PHRASE_FOLLOW_610_in_numericTypes_PlPgSql47314);
                    if (this.failed)
                    {
                        return s;
                    }
                    break;
                case 2:
                    Match(input, 612, FOLLOW_612_in_numericTypes_PlPgSql47319, PHRASE_FOLLOW_612_in_numericTypes_PlPgSql47319);
                    if (this.failed)
                    {
                        return s;
                    }
                    break;
                case 3:
                    Match(input, 614, FOLLOW_614_in_numericTypes_PlPgSql47324, PHRASE_FOLLOW_614_in_numericTypes_PlPgSql47324);
                    if (this.failed)
                    {
                        return s;
                    }
                    break;
                case 4:
                    Match(input, 502, FOLLOW_502_in_numericTypes_PlPgSql47329, PHRASE_FOLLOW_502_in_numericTypes_PlPgSql47329);
                    if (this.failed)
                    {
                        return s;
                    }
                    break;
                case 5:
                    Match(input, 503, FOLLOW_503_in_numericTypes_PlPgSql47334, PHRASE_FOLLOW_503_in_numericTypes_PlPgSql47334);
                    if (this.failed)
                    {
                        return s;
                    }
                    break;
                case 6:
                    // end and cycleCache hold the two tokens of the pair. end is non-null only in
                    // this alternative, which is how the result step below knows to join two
                    // tokens.
                    end = input.LT(1);
                    Match(input, 404, FOLLOW_404_in_numericTypes_PlPgSql47343, PHRASE_FOLLOW_404_in_numericTypes_PlPgSql47343);
                    if (this.failed)
                    {
                        return s;
                    }
                    cycleCache = input.LT(1);
                    Match(input, 1027, FOLLOW_1027_in_numericTypes_PlPgSql47349, PHRASE_FOLLOW_1027_in_numericTypes_PlPgSql47349);
                    if (this.failed)
                    {
                        return s;
                    }
                    break;
                case 7:
                    Match(input, 874, FOLLOW_874_in_numericTypes_PlPgSql47354, PHRASE_FOLLOW_874_in_numericTypes_PlPgSql47354);
                    if (this.failed)
                    {
                        return s;
                    }
                    break;
                case 8:
                    Match(input, 1160, FOLLOW_1160_in_numericTypes_PlPgSql47359, PHRASE_FOLLOW_1160_in_numericTypes_PlPgSql47359);
                    if (this.failed)
                    {
                        return s;
                    }
                    break;
                case 9:
                    Match(input, 203, FOLLOW_203_in_numericTypes_PlPgSql47364, PHRASE_FOLLOW_203_in_numericTypes_PlPgSql47364);
                    if (this.failed)
                    {
                        return s;
                    }
                    break;
                case 10:
                    Match(input, 1188, FOLLOW_1188_in_numericTypes_PlPgSql47369, PHRASE_FOLLOW_1188_in_numericTypes_PlPgSql47369);
                    if (this.failed)
                    {
                        return s;
                    }
                    break;
                }
                if ((backtracking == 0))
                {
                    // For example, 404 followed by 1027 gives end and cycleCache joined by a
                    // space. Any single-token alternative leaves end null and takes TT(-1)
                    // instead.
                    s = end != null ? SqlParser.Join(" ", new object[] { end, cycleCache }) : TT(-1);
                }
            }
            catch (RecognitionException re)
            {
                // The exception path skips the result step, so s stays null when a match inside
                // the try throws.
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                if (backtracking == 0 && (recoveryMode == SyntaxErrorRecoveryMode.PhraseLevelErrorRecovery))
                {
                    synpredHelper.Clear(backtracking);
                }
            }
            return s;
        }
        /// <summary>
        /// Returns the text of a reserved numeric type. This is one of five single tokens, or a
        /// token from the set 367, 501, 863 optionally followed by typeSize.
        /// </summary>
        public string numericTypesReserved_PlPgSql()
        {
            string s = null;
            IToken locale = null;
            try
            {
                int alt40 = 6;
                EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2604, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
                switch (input.LA(1))
                {
                case 202:
                    {
                        alt40 = 1;
                    }
                    break;
                case 609:
                    {
                        alt40 = 2;
                    }
                    break;
                case 616:
                    {
                        alt40 = 3;
                    }
                    break;
                case 1065:
                    {
                        alt40 = 4;
                    }
                    break;
                case 1187:
                    {
                        alt40 = 5;
                    }
                    break;
                // These three token types share one alternative: they are matched as a set, and
                // any of them may be followed by typeSize.
                case 367:
                case 501:
                case 863:
                    {
                        alt40 = 6;
                    }
                    break;
                default:
                    {
                        NoViableAltException nvae = new NoViableAltException("", 1718, 0, input);
                        ConfirmLookAheadTokens(-1, false);
                        ProcessSyntaxError(nvae);
                        return s;
                    }
                }
                switch (alt40)
                {
                case 1:
                    Match(input, 202, FOLLOW_202_in_numericTypesReserved_PlPgSql47390, PHRASE_FOLLOW_202_in_numericTypesReserved_PlPgSql47390);
                    if (this.failed)
                    {
                        return s;
                    }
                    break;
                case 2:
                    Match(input, 609, FOLLOW_609_in_numericTypesReserved_PlPgSql47395, PHRASE_FOLLOW_609_in_numericTypesReserved_PlPgSql47395);
                    if (this.failed)
                    {
                        return s;
                    }
                    break;
                case 3:
                    Match(input, 616, FOLLOW_616_in_numericTypesReserved_PlPgSql47400, PHRASE_FOLLOW_616_in_numericTypesReserved_PlPgSql47400);
                    if (this.failed)
                    {
                        return s;
                    }
                    break;
                case 4:
                    Match(input, 1065, FOLLOW_1065_in_numericTypesReserved_PlPgSql47405, PHRASE_FOLLOW_1065_in_numericTypesReserved_PlPgSql47405);
                    if (this.failed)
                    {
                        return s;
                    }
                    break;
                case 5:
                    Match(input, 1187, FOLLOW_1187_in_numericTypesReserved_PlPgSql47410, PHRASE_FOLLOW_1187_in_numericTypesReserved_PlPgSql47410);
                    if (this.failed)
                    {
                        return s;
                    }
                    break;
                case 6:
                    // locale is read before the set match, so it still holds the keyword token
                    // after typeSize has consumed more input.
                    locale = input.LT(1);
                    if ((input.LA(1) == 367) || (input.LA(1) == 501) || (input.LA(1) == 863))
                    {
                        EmanateFollowTokens(1, FOLLOW_set_in_numericTypesReserved_PlPgSql47419, PHRASE_FOLLOW_set_in_numericTypesReserved_PlPgSql47419);
                        NextToken(CHECK_ARRAY_2605); ;
                        errorRecovery = false; failed = false;
                    }
                    else
                    {
                        MismatchedSetException mse = new MismatchedSetException(null, input);
                        ProcessSyntaxError(mse);
                        return s;
                    }
                    int alt39 = 2;
                    int LA39_1 = input.LA(1);
                    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2606, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
                    // typeSize is entered only when the next token type is 73. Its tokens do not
                    // appear in the returned text.
                    if ((LA39_1 == 73))
                    {
                        alt39 = 1;
                    }
                    else if (recoveryMode == SyntaxErrorRecoveryMode.PhraseLevelErrorRecovery)
                    {
                        ConfirmLookAheadTokens(-1, true);
                    }
                    if (alt39 == 1)
                    {
                        PushFollow(FOLLOW_typeSize_in_numericTypesReserved_PlPgSql47431);
                        typeSize();
                        EmanateFollowTokens(-1, FOLLOW_typeSize_in_numericTypesReserved_PlPgSql47431, PHRASE_FOLLOW_typeSize_in_numericTypesReserved_PlPgSql47431);
                        ;
                        followingStackPointer_--;
                        if (this.failed)
                        {
                            return s;
                        }
                    }
                    break;
                }
                if ((backtracking == 0))
                {
                    // For alternatives 1 to 5, locale is null and LT(-1) is the single token just
                    // matched. For alternative 6, LT(-1) would be the last token of typeSize when
                    // one was present, so locale is used instead. For example, 501 followed by a
                    // typeSize still returns the text of the 501 token.
                    s = (locale ?? input.LT(-1)).Text;
                }
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                if (backtracking == 0 && (recoveryMode == SyntaxErrorRecoveryMode.PhraseLevelErrorRecovery))
                {
                    synpredHelper.Clear(backtracking);
                }
            }
            return s;
        }
    }
}
