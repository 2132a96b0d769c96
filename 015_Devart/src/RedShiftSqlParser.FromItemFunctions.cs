/*
 * Recursive-descent rule methods of the parser that read function-call items and parenthesised
 * items from the token stream. Each method picks an alternative by comparing input.LA lookahead
 * token types against fixed sets, then matches tokens or calls sub-rules. Every sub-rule call is
 * wrapped by PushFollow and a decrement of followingStackPointer_, and the shared failed flag is
 * checked after each step so that a failure unwinds through plain returns. Side effects through
 * Do, such as the alias and function declarations in fromItemFunction, run only when backtracking
 * is zero. Each method catches RecognitionException, reports it and recovers, then clears
 * synpredHelper at top level in TrySkipToken mode.
 */
using Antlr.Runtime;
using Devart.DbForge;
using Devart.DbForge.LanguageService.PgSql;
using Devart.DbForge.SqlComplete;
#pragma warning disable 1591

public partial class RedShiftSqlParser : PgSqlParserBase
{
    /// <summary>
    /// Picks one of seven built-in function rules from the single token at LA(1) and delegates to
    /// it, consuming nothing itself. An unknown token raises no exception here: it builds a
    /// NoViableAltException, hands it to ProcessSyntaxError and returns. For example, LA(1) = 461
    /// selects alternative 4 and calls extractFunction, and any of 1419 through 1426 leads to
    /// xmlFunction.
    /// </summary>
    public void fromItemBuiltInFunction()
    {
        try
        {
            // The starting value 7 is never used as is: each case of the switch below overwrites
            // it, and the default branch returns before the second switch runs.
            int alt163 = 7;
            // With suppressEmanateTokens set, both arrays are passed as null; otherwise the check
            // and phrase arrays for this decision are reported at offset -1, the position that
            // goes with LA(1).
            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_889, true, suppressEmanateTokens ? null : PHRASE_ARRAY_337);
            switch (input.LA(1))
            {
            case 324:
            case 330:
            case 331:
            case 759:
            case 760:
                alt163 = 1;
                break;
            case 322:
            case 326:
            case 327:
            case 332:
            case 1166:
            case 1371:
                alt163 = 2;
                break;
            case 750:
            case 898:
            case 1022:
            case 1123:
            case 1232:
            case 1307:
                alt163 = 3;
                break;
            case 461:
                alt163 = 4;
                break;
            case 1419:
            case 1420:
            case 1421:
            case 1422:
            case 1423:
            case 1424:
            case 1425:
            case 1426:
                alt163 = 5;
                break;
            case 241:
            case 265:
            case 538:
            case 749:
            case 861:
            case 1130:
                alt163 = 6;
                break;
            case 269:
                alt163 = 7;
                break;
            default:
                // The arguments follow the Antlr.Runtime constructor: an empty description,
                // decision 602 and state 0, with the stream still positioned on the unexpected
                // token.
                NoViableAltException nvae1107 = new NoViableAltException("", 602, 0, input);
                // In this method false is passed only on this error path, right before
                // ProcessSyntaxError; the optional-branch paths in the other methods pass true
                // instead.
                ConfirmLookAheadTokens(-1, false);
                ProcessSyntaxError(nvae1107);
                return;
            }
            switch (alt163)
            {
            case 1:
                // PushFollow before the call and the decrement of followingStackPointer_ after it
                // form a pair around every sub-rule call in this class; dropping either side
                // leaves the follow stack off by one for every later rule. The failed check
                // returns at once so no later step runs on a failed sub-parse.
                PushFollow(FOLLOW_dateTimeFunction_in_fromItemBuiltInFunction14953);
                dateTimeFunction();
                EmanateFollowTokens(-1, FOLLOW_dateTimeFunction_in_fromItemBuiltInFunction14953, PHRASE_FOLLOW_dateTimeFunction_in_fromItemBuiltInFunction14953);
                followingStackPointer_--;
                if (failed)
                {
                    return;
                }
                break;
            case 2:
                PushFollow(FOLLOW_systemInfoFunction_in_fromItemBuiltInFunction14958);
                systemInfoFunction();
                EmanateFollowTokens(-1, FOLLOW_systemInfoFunction_in_fromItemBuiltInFunction14958, PHRASE_FOLLOW_systemInfoFunction_in_fromItemBuiltInFunction14958);
                followingStackPointer_--;
                if (failed)
                {
                    return;
                }
                break;
            case 3:
                PushFollow(FOLLOW_stringFunction_in_fromItemBuiltInFunction14963);
                stringFunction();
                EmanateFollowTokens(-1, FOLLOW_stringFunction_in_fromItemBuiltInFunction14963, PHRASE_FOLLOW_stringFunction_in_fromItemBuiltInFunction14963);
                followingStackPointer_--;
                if (failed)
                {
                    return;
                }
                break;
            case 4:
                PushFollow(FOLLOW_extractFunction_in_fromItemBuiltInFunction14968);
                extractFunction();
                EmanateFollowTokens(-1, FOLLOW_extractFunction_in_fromItemBuiltInFunction14968, PHRASE_FOLLOW_extractFunction_in_fromItemBuiltInFunction14968);
                followingStackPointer_--;
                if (failed)
                {
                    return;
                }
                break;
            case 5:
                PushFollow(FOLLOW_xmlFunction_in_fromItemBuiltInFunction14973);
                xmlFunction();
                EmanateFollowTokens(-1, FOLLOW_xmlFunction_in_fromItemBuiltInFunction14973, PHRASE_FOLLOW_xmlFunction_in_fromItemBuiltInFunction14973);
                followingStackPointer_--;
                if (failed)
                {
                    return;
                }
                break;
            case 6:
                PushFollow(FOLLOW_otherFunctions_in_fromItemBuiltInFunction14978);
                otherFunctions();
                EmanateFollowTokens(-1, FOLLOW_otherFunctions_in_fromItemBuiltInFunction14978, PHRASE_FOLLOW_otherFunctions_in_fromItemBuiltInFunction14978);
                followingStackPointer_--;
                if (failed)
                {
                    return;
                }
                break;
            case 7:
                PushFollow(FOLLOW_collationForFunction_in_fromItemBuiltInFunction14983);
                collationForFunction();
                EmanateFollowTokens(-1, FOLLOW_collationForFunction_in_fromItemBuiltInFunction14983, PHRASE_FOLLOW_collationForFunction_in_fromItemBuiltInFunction14983);
                followingStackPointer_--;
                if (failed)
                {
                    return;
                }
                break;
            }
        }
        catch (RecognitionException reportedError)
        {
            // The error is reported first and Recover then resynchronises the input, after which
            // the method returns normally to its caller rather than rethrowing.
            ReportError(reportedError);
            Recover(input, reportedError);
        }
        finally
        {
            // The predicate helper is cleared only at the outermost level, where backtracking is
            // 0, and only in TrySkipToken recovery mode, so results recorded for an enclosing
            // speculative parse are kept while it is still running.
            if (backtracking == 0)
            {
                if ((recoveryMode == SyntaxErrorRecoveryMode.TrySkipToken))
                {
                    synpredHelper.Clear(backtracking);
                }
            }
        }
        return;
    }

    /// <summary>
    /// Reads an optional token 743, a function name through fromItemName, its arguments, an
    /// optional 1403 889 pair and an optional alias, then records the function use through
    /// Do(262192). When an alias is declared, the object returned by Do(262154) is kept, and the
    /// finally block issues Do(262155) whenever it is non-null, so that closing call happens even
    /// on an early return or a caught error.
    /// </summary>
    public void fromItemFunction()
    {
        // aliasToken holds the token matched as the alias name; itemName supplies the name and
        // span for the declaration calls; aliasScope stays null unless an alias declaration ran,
        // which is exactly what the finally block tests.
        IToken aliasToken = null;
        fromItemName_return itemName = null;
        object aliasScope = null;
        try
        {
            int alt161 = 2;
            int LA161_0 = input.LA(1);
            // The optional 743 is decided by one token only; PHRASE_ARRAY_EMPTY is passed as the
            // phrase array for this decision.
            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_890, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
            if ((LA161_0 == 743))
            {
                alt161 = 1;
            }
            else if (recoveryMode == SyntaxErrorRecoveryMode.TrySkipToken)
            {
                // No 743 at LA(1): alt161 keeps its value 2, the switch below matches nothing, and
                // parsing goes straight on to the name.
                ConfirmLookAheadTokens(-1, true);
            }
            switch (alt161)
            {
            case 1:
                Match(input, 743, FOLLOW_743_in_fromItemFunction15006, PHRASE_FOLLOW_743_in_fromItemFunction15006);
                if (failed)
                {
                    return;
                }
                break;
            }
            PushFollow(FOLLOW_fromItemName_in_fromItemFunction15013);
            // The returned name and span are read again after the alias section, both for the
            // alias declaration and for the final Do(262192) call.
            itemName = fromItemName();
            EmanateFollowTokens(-1, FOLLOW_fromItemName_in_fromItemFunction15013, PHRASE_FOLLOW_fromItemName_in_fromItemFunction15013);
            followingStackPointer_--;
            if (failed)
            {
                return;
            }
            PushFollow(FOLLOW_fromItemFunctionArgs_in_fromItemFunction15015);
            fromItemFunctionArgs();
            EmanateFollowTokens(-1, FOLLOW_fromItemFunctionArgs_in_fromItemFunction15015, PHRASE_FOLLOW_fromItemFunctionArgs_in_fromItemFunction15015);
            followingStackPointer_--;
            if (failed)
            {
                return;
            }
            // The optional pair needs two tokens of lookahead: only 1403 at LA(1) followed by 889
            // at LA(2) selects it. For example, 1403 then 889 matches both; 1403 followed by
            // anything else leaves both tokens in the stream for the caller.
            int alt162 = 2;
            int LA162_0 = input.LA(1);
            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_891, true, suppressEmanateTokens ? null : PHRASE_ARRAY_338);
            if ((LA162_0 == 1403))
            {
                int LA162_1 = input.LA(2);
                // Offset 1 here goes with LA(2), the second token, just as -1 goes with LA(1) in
                // the calls above.
                EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_892, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
                if ((LA162_1 == 889))
                {
                    alt162 = 1;
                }
                else if (recoveryMode == SyntaxErrorRecoveryMode.TrySkipToken)
                {
                    ConfirmLookAheadTokens(1, true);
                }
            }
            else if (recoveryMode == SyntaxErrorRecoveryMode.TrySkipToken)
            {
                ConfirmLookAheadTokens(-1, true);
            }
            switch (alt162)
            {
            case 1:
                Match(input, 1403, FOLLOW_1403_in_fromItemFunction15018, PHRASE_FOLLOW_1403_in_fromItemFunction15018);
                if (failed)
                {
                    return;
                }
                Match(input, 889, FOLLOW_889_in_fromItemFunction15020, PHRASE_FOLLOW_889_in_fromItemFunction15020);
                if (failed)
                {
                    return;
                }
                break;
            }
            // alt164 starts at 3, meaning no alias. Traces: 166 followed by an identifier-like
            // token (as MetaIdentifier tests at position 2) gives 1; 166 followed by 73 gives 2;
            // an identifier-like token at LA(1) without 166 gives 1; 166 followed by anything
            // else, or any other first token, keeps 3 and reads nothing.
            int alt164 = 3;
            int LA164_0 = input.LA(1);
            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_893, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
            if ((LA164_0 == 166))
            {
                int LA164_1 = input.LA(2);
                EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_894, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
                // LA(2) is compared with the value MetaIdentifier returns for position 2 and its
                // check array, not with one fixed token type.
                if ((LA164_1 == MetaIdentifier(2, CHECK_ARRAY_895)))
                {
                    alt164 = 1;
                }
                else if ((LA164_1 == 73))
                {
                    alt164 = 2;
                }
                else if (recoveryMode == SyntaxErrorRecoveryMode.TrySkipToken)
                {
                    ConfirmLookAheadTokens(1, true);
                }
            }
            else if ((LA164_0 == MetaIdentifier(1, CHECK_ARRAY_896)))
            {
                alt164 = 1;
            }
            else if (recoveryMode == SyntaxErrorRecoveryMode.TrySkipToken)
            {
                ConfirmLookAheadTokens(-1, true);
            }
            switch (alt164)
            {
            case 1:
                {
                    // Alternative 1 is reached both with and without a leading 166, so 166 is
                    // tested again here and matched only when it is actually present.
                    int alt163 = 2;
                    int LA163_0 = input.LA(1);
                    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_897, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
                    if ((LA163_0 == 166))
                    {
                        alt163 = 1;
                    }
                    else if (recoveryMode == SyntaxErrorRecoveryMode.TrySkipToken)
                    {
                        ConfirmLookAheadTokens(-1, true);
                    }
                    switch (alt163)
                    {
                    case 1:
                        Match(input, 166, FOLLOW_166_in_fromItemFunction15028, PHRASE_FOLLOW_166_in_fromItemFunction15028);
                        if (failed)
                        {
                            return;
                        }
                        break;
                    }
                    // The token is captured with LT(1) before Match consumes it, so its Text and
                    // its span are still available for the declaration that follows.
                    aliasToken = input.LT(1);
                    Match(input, Declaration, FOLLOW_Declaration_in_fromItemFunction15035, PHRASE_FOLLOW_Declaration_in_fromItemFunction15035);
                    if (failed)
                    {
                        return;
                    }
                    if ((backtracking == 0))
                    {
                        // The alias is declared with the alias token's own text and span, together
                        // with the function name and the Alias and Functions declaration types;
                        // the returned object is kept so the finally block can issue the closing
                        // Do(262155).
                        aliasScope = Do<object>(262154, aliasToken.Text, DeclarationRepository.DeclarationType.Alias, itemName.name, DeclarationRepository.DeclarationType.Functions, GetTokenSpan(aliasToken));
                    }
                    int alt165 = 2;
                    int LA165_0 = input.LA(1);
                    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_898, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
                    // After a named alias, a column alias list is parsed only when the next token
                    // is 73; any other token ends the alias section.
                    if ((LA165_0 == 73))
                    {
                        alt165 = 1;
                    }
                    else if (recoveryMode == SyntaxErrorRecoveryMode.TrySkipToken)
                    {
                        ConfirmLookAheadTokens(-1, true);
                    }
                    switch (alt165)
                    {
                    case 1:
                        PushFollow(FOLLOW_columnAliasesFunction_in_fromItemFunction15045);
                        columnAliasesFunction();
                        EmanateFollowTokens(-1, FOLLOW_columnAliasesFunction_in_fromItemFunction15045, PHRASE_FOLLOW_columnAliasesFunction_in_fromItemFunction15045);
                        followingStackPointer_--;
                        if (failed)
                        {
                            return;
                        }
                        break;
                    }
                    break;
                }
            case 2:
                {
                    // Alternative 2 has 166 followed directly by 73 and no alias name, so the
                    // declaration reuses the function's own name and span as the alias, and the
                    // column alias list is mandatory.
                    Match(input, 166, FOLLOW_166_in_fromItemFunction15052, PHRASE_FOLLOW_166_in_fromItemFunction15052);
                    if (failed)
                    {
                        return;
                    }
                    if ((backtracking == 0))
                    {
                        aliasScope = Do<object>(262154, itemName.name, DeclarationRepository.DeclarationType.Alias, itemName.name, DeclarationRepository.DeclarationType.Functions, itemName.span);
                    }
                    PushFollow(FOLLOW_columnAliasesFunction_in_fromItemFunction15056);
                    columnAliasesFunction();
                    EmanateFollowTokens(-1, FOLLOW_columnAliasesFunction_in_fromItemFunction15056, PHRASE_FOLLOW_columnAliasesFunction_in_fromItemFunction15056);
                    followingStackPointer_--;
                    if (failed)
                    {
                        return;
                    }
                    break;
                }
            }
            // Records the function use after the whole alias section, using the name and span from
            // fromItemName; the call is skipped while backtracking.
            if ((backtracking == 0))
            {
                Do(262192, itemName.name, DeclarationRepository.DeclarationType.Functions, itemName.span);
            }
        }
        catch (RecognitionException reportedError)
        {
            ReportError(reportedError);
            Recover(input, reportedError);
        }
        finally
        {
            if (backtracking == 0)
            {
                if ((recoveryMode == SyntaxErrorRecoveryMode.TrySkipToken))
                {
                    synpredHelper.Clear(backtracking);
                }
            }
            // This check runs after the catch as well, so every Do(262154) call that returned an
            // object is followed by Do(262155) however the method leaves. aliasScope can only be
            // set when backtracking is 0, so no closing call happens during speculation.
            if (aliasScope != null)
            {
                Do(262155);
            }
        }
        return;
    }

    /// <summary>
    /// Reads an optional 743, the fixed tokens 1134 and 517, a parenthesised list through
    /// fromItemRowsFunctions, an optional 1403 889 pair and an optional table alias. Unlike
    /// fromItemFunction it makes no Do calls of its own; alias handling is left to tableAlias.
    /// </summary>
    public void fromItemRows()
    {
        try
        {
            int alt166 = 2;
            int LA166_0 = input.LA(1);
            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_899, true, suppressEmanateTokens ? null : PHRASE_ARRAY_339);
            if ((LA166_0 == 743))
            {
                alt166 = 1;
            }
            else if (recoveryMode == SyntaxErrorRecoveryMode.TrySkipToken)
            {
                ConfirmLookAheadTokens(-1, true);
            }
            switch (alt166)
            {
            case 1:
                Match(input, 743, FOLLOW_743_in_fromItemRows15077, PHRASE_FOLLOW_743_in_fromItemRows15077);
                if (failed)
                {
                    return;
                }
                break;
            }
            // No lookahead decision guards these two tokens; they are matched in this order
            // straight after the optional 743, and a failed flag after either ends the method.
            Match(input, 1134, FOLLOW_1134_in_fromItemRows15080, PHRASE_FOLLOW_1134_in_fromItemRows15080);
            if (failed)
            {
                return;
            }
            Match(input, 517, FOLLOW_517_in_fromItemRows15082, PHRASE_FOLLOW_517_in_fromItemRows15082);
            if (failed)
            {
                return;
            }
            PushFollow(FOLLOW_fromItemRowsFunctions_in_fromItemRows15084);
            fromItemRowsFunctions();
            EmanateFollowTokens(-1, FOLLOW_fromItemRowsFunctions_in_fromItemRows15084, PHRASE_FOLLOW_fromItemRowsFunctions_in_fromItemRows15084);
            followingStackPointer_--;
            if (failed)
            {
                return;
            }
            // Same two-token test as in fromItemFunction: 1403 counts only when 889 follows it at
            // LA(2).
            int alt167 = 2;
            int LA167_0 = input.LA(1);
            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_900, true, suppressEmanateTokens ? null : PHRASE_ARRAY_340);
            if ((LA167_0 == 1403))
            {
                int LA167_1 = input.LA(2);
                EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_901, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
                if ((LA167_1 == 889))
                {
                    alt167 = 1;
                }
                else if (recoveryMode == SyntaxErrorRecoveryMode.TrySkipToken)
                {
                    ConfirmLookAheadTokens(1, true);
                }
            }
            else if (recoveryMode == SyntaxErrorRecoveryMode.TrySkipToken)
            {
                ConfirmLookAheadTokens(-1, true);
            }
            switch (alt167)
            {
            case 1:
                Match(input, 1403, FOLLOW_1403_in_fromItemRows15087, PHRASE_FOLLOW_1403_in_fromItemRows15087);
                if (failed)
                {
                    return;
                }
                Match(input, 889, FOLLOW_889_in_fromItemRows15089, PHRASE_FOLLOW_889_in_fromItemRows15089);
                if (failed)
                {
                    return;
                }
                break;
            }
            int alt168 = 2;
            int LA168_0 = input.LA(1);
            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_902, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
            // A table alias is taken when LA(1) is identifier-like or is 166; any other token
            // leaves the alias out and the method ends.
            if ((LA168_0 == MetaIdentifier(1, CHECK_ARRAY_903) || LA168_0 == 166))
            {
                alt168 = 1;
            }
            else if (recoveryMode == SyntaxErrorRecoveryMode.TrySkipToken)
            {
                ConfirmLookAheadTokens(-1, true);
            }
            switch (alt168)
            {
            case 1:
                PushFollow(FOLLOW_tableAlias_in_fromItemRows15093);
                tableAlias();
                EmanateFollowTokens(-1, FOLLOW_tableAlias_in_fromItemRows15093, PHRASE_FOLLOW_tableAlias_in_fromItemRows15093);
                followingStackPointer_--;
                if (failed)
                {
                    return;
                }
                break;
            }
        }
        catch (RecognitionException reportedError)
        {
            ReportError(reportedError);
            Recover(input, reportedError);
        }
        finally
        {
            if (backtracking == 0)
            {
                if ((recoveryMode == SyntaxErrorRecoveryMode.TrySkipToken))
                {
                    synpredHelper.Clear(backtracking);
                }
            }
        }
        return;
    }

    /// <summary>
    /// Reads 73, one or more fromItemFunctionBase entries separated by 77, and a closing 74.
    /// Do(131075, (CodeContexts)97, TE(1)) runs before the try, and the matching Do(131077) is
    /// reached only after the closing 74 has matched; an early return on failed or a caught
    /// exception passes it by. For example, 73 f(...) 77 g(...) 74 calls fromItemFunctionBase
    /// twice.
    /// </summary>
    public void fromItemRowsFunctions()
    {
        Do(131075, (CodeContexts)97, TE(1));

        try
        {
            Match(input, 73, FOLLOW_73_in_fromItemRowsFunctions15117, PHRASE_FOLLOW_73_in_fromItemRowsFunctions15117);
            if (failed)
            {
                return;
            }

            // The first entry is mandatory, so an empty list with 74 right after 73 does not
            // match.
            PushFollow(FOLLOW_fromItemFunctionBase_in_fromItemRowsFunctions15119);
            fromItemFunctionBase();
            EmanateFollowTokens(-1, FOLLOW_fromItemFunctionBase_in_fromItemRowsFunctions15119, PHRASE_FOLLOW_fromItemFunctionBase_in_fromItemRowsFunctions15119);
            followingStackPointer_--;
            if (failed)
            {
                return;
            }

            // Each pass checks LA(1) for 77; any other token ends the loop, and a 77 always
            // commits to another full entry after it.
            while (true)
            {
                int alt205 = 2;
                int LA205_0 = input.LA(1);
                EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_904, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
                if ((LA205_0 == 77))
                {
                    alt205 = 1;
                }
                else if (recoveryMode == SyntaxErrorRecoveryMode.TrySkipToken)
                {
                    ConfirmLookAheadTokens(-1, true);
                }

                if (alt205 != 1)
                {
                    break;
                }

                Match(input, 77, FOLLOW_77_in_fromItemRowsFunctions15122, PHRASE_FOLLOW_77_in_fromItemRowsFunctions15122);
                if (failed)
                {
                    return;
                }

                PushFollow(FOLLOW_fromItemFunctionBase_in_fromItemRowsFunctions15124);
                fromItemFunctionBase();
                EmanateFollowTokens(-1, FOLLOW_fromItemFunctionBase_in_fromItemRowsFunctions15124, PHRASE_FOLLOW_fromItemFunctionBase_in_fromItemRowsFunctions15124);
                followingStackPointer_--;
                if (failed)
                {
                    return;
                }
            }

            // The closing 74 is required even after the loop ends on some other token, so a list
            // cut short fails here.
            Match(input, 74, FOLLOW_74_in_fromItemRowsFunctions15128, PHRASE_FOLLOW_74_in_fromItemRowsFunctions15128);
            if (failed)
            {
                return;
            }

            Do(131077);
        }
        catch (RecognitionException reportedError)
        {
            ReportError(reportedError);
            Recover(input, reportedError);
        }
        finally
        {
            if (backtracking == 0)
            {
                if ((recoveryMode == SyntaxErrorRecoveryMode.TrySkipToken))
                {
                    synpredHelper.Clear(backtracking);
                }
            }
        }

        return;
    }

    /// <summary>
    /// Reads a composite name and its arguments, then an optional 166 that must be followed by a
    /// column alias list. Unlike fromItemFunction there is no named alias here and nothing is
    /// declared.
    /// </summary>
    public void fromItemFunctionBase()
    {
        try
        {
            PushFollow(FOLLOW_compositeName_in_fromItemFunctionBase15139);
            compositeName();
            EmanateFollowTokens(-1, FOLLOW_compositeName_in_fromItemFunctionBase15139, PHRASE_FOLLOW_compositeName_in_fromItemFunctionBase15139);
            followingStackPointer_--;
            if (failed)
            {
                return;
            }
            PushFollow(FOLLOW_fromItemFunctionArgs_in_fromItemFunctionBase15141);
            fromItemFunctionArgs();
            EmanateFollowTokens(-1, FOLLOW_fromItemFunctionArgs_in_fromItemFunctionBase15141, PHRASE_FOLLOW_fromItemFunctionArgs_in_fromItemFunctionBase15141);
            followingStackPointer_--;
            if (failed)
            {
                return;
            }
            int alt359 = 2;
            int LA359_0 = input.LA(1);
            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_905, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
            // Only 166 at LA(1) opens the alias part; once matched, columnAliasesFunction is
            // mandatory.
            if ((LA359_0 == 166))
            {
                alt359 = 1;
            }
            else if (recoveryMode == SyntaxErrorRecoveryMode.TrySkipToken)
            {
                ConfirmLookAheadTokens(-1, true);
            }

            switch (alt359)
            {
                case 1:
                    Match(input, 166, FOLLOW_166_in_fromItemFunctionBase15144, PHRASE_FOLLOW_166_in_fromItemFunctionBase15144);
                    if (failed)
                    {
                        return;
                    }

                    PushFollow(FOLLOW_columnAliasesFunction_in_fromItemFunctionBase15146);
                    columnAliasesFunction();
                    EmanateFollowTokens(-1, FOLLOW_columnAliasesFunction_in_fromItemFunctionBase15146, PHRASE_FOLLOW_columnAliasesFunction_in_fromItemFunctionBase15146);
                    followingStackPointer_--;
                    if (failed)
                    {
                        return;
                    }
                    break;
            }
        }
        catch (RecognitionException reportedError)
        {
            ReportError(reportedError);
            Recover(input, reportedError);
        }
        finally
        {
            if (backtracking == 0)
            {
                if ((recoveryMode == SyntaxErrorRecoveryMode.TrySkipToken))
                {
                    synpredHelper.Clear(backtracking);
                }
            }
        }
        return;
    }

    /// <summary>
    /// Wraps a call to arguments between Do(131075, (CodeContexts)RegionEnd, TE(1)) and Do(131077).
    /// TE(1) is evaluated on entry, before arguments consumes any token. As in
    /// fromItemRowsFunctions, the closing Do(131077) is skipped on a failed return or a caught
    /// exception.
    /// </summary>
    public void fromItemFunctionArgs()
    {
        Do(131075, (CodeContexts)RegionEnd, TE(1));

        try
        {
            PushFollow(FOLLOW_arguments_in_fromItemFunctionArgs15171);
            arguments();
            EmanateFollowTokens(-1, FOLLOW_arguments_in_fromItemFunctionArgs15171, PHRASE_FOLLOW_arguments_in_fromItemFunctionArgs15171);
            followingStackPointer_--;
            if (failed)
            {
                return;
            }
            Do(131077);
        }
        catch (RecognitionException reportedError)
        {
            ReportError(reportedError);
            Recover(input, reportedError);
        }
        finally
        {
            if (backtracking == 0)
            {
                if ((recoveryMode == SyntaxErrorRecoveryMode.TrySkipToken))
                {
                    synpredHelper.Clear(backtracking);
                }
            }
        }
        return;
    }

    /// <summary>
    /// Chooses between fromItemSubquery (alternative 1) and 73, fromListItemOption, join and 74
    /// (alternative 2). A 743 at LA(1) always selects alternative 1; a 73 needs the second token to
    /// decide; any other first token is reported as a syntax error and the method returns.
    /// </summary>
    public void fromItemEnclosed()
    {
        try
        {
            int alt360 = 2;
            int LA360_0 = input.LA(1);
            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_906, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
            if ((LA360_0 == 743))
            {
                alt360 = 1;
            }
            else if ((LA360_0 == 73))
            {
                EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_907, true, suppressEmanateTokens ? null : PHRASE_ARRAY_341);
                // The second token is read through CheckIdentifier with two check arrays rather
                // than plain LA(2), and the switch below compares its result.
                int LA360_2 = CheckIdentifier(2, CHECK_ARRAY_908, CHECK_ARRAY_909);
                switch (LA360_2)
                {
                // Any of these four second tokens selects the subquery directly, without
                // speculation.
                case 1155:
                case 1249:
                case 1379:
                case 1403:
                    {
                        alt360 = 1;
                        break;
                    }

                // For a second 73 the fixed sets do not decide, so the choice falls to the
                // syntactic predicates: synpred1425 first, which selects alternative 1, then
                // synpred1426 for alternative 2.
                case 73:
                    {
                        input.LA(3);
                        if (synpred1425())
                        {
                            alt360 = 1;
                        }
                        else
                        {
                            // With suppressEmanateTokens set, synpred1426 is not evaluated at all
                            // and alternative 2 is taken as soon as synpred1425 fails.
                            if (suppressEmanateTokens || synpred1426())
                            {
                                alt360 = 2;
                            }
                            else
                            {
                                NoViableAltException nvae814 =
                                new NoViableAltException("", 613, 3, input);
                                // In TrySkipToken mode, before the error is processed, the actions
                                // of the predicates that got furthest one level deeper, at
                                // backtracking + 1, are executed.
                                if (recoveryMode == SyntaxErrorRecoveryMode.TrySkipToken)
                                {
                                    ExecuteSynpredActions(synpredHelper.GetMostSuccessfulPredicates(backtracking + 1));
                                }

                                ProcessSyntaxError(nvae814);

                                return;
                            }
                        }
                        break;
                    }

                // This set contains every token that fromItemBuiltInFunction dispatches on, plus
                // 15, 743, 879 and 1134; 743 and 1134 are also the tokens fromItemRows can begin
                // with.
                case 15:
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
                case 743:
                case 749:
                case 750:
                case 759:
                case 760:
                case 861:
                case 879:
                case 898:
                case 1022:
                case 1123:
                case 1130:
                case 1134:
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
                        alt360 = 2;
                        break;
                    }

                default:
                    {
                        // No second token fits either alternative; the error is tied to state 2 of
                        // decision 613 and confirmed at offset 1, the second token.
                        NoViableAltException nvae817 =
                            new NoViableAltException("", 613, 2, input);
                        ConfirmLookAheadTokens(1, false);
                        ProcessSyntaxError(nvae817);

                        return;
                    }
                }
            }
            else
            {
                // The first token is neither 743 nor 73, so no alternative can start and the error
                // uses state 0.
                NoViableAltException nvae818 =
                    new NoViableAltException("", 613, 0, input);
                ConfirmLookAheadTokens(-1, false);
                ProcessSyntaxError(nvae818);

                return;
            }

            switch (alt360)
            {
            case 1:
                {
                    PushFollow(FOLLOW_fromItemSubquery_in_fromItemEnclosed15182);
                    fromItemSubquery();
                    EmanateFollowTokens(-1, FOLLOW_fromItemSubquery_in_fromItemEnclosed15182, PHRASE_FOLLOW_fromItemSubquery_in_fromItemEnclosed15182);
                    followingStackPointer_--;
                    if (failed)
                    {
                        return;
                    }
                }
                break;
            case 2:
                {
                    // All four steps of alternative 2 are required, and a failed flag after any of
                    // them returns at once, leaving the rest unread.
                    Match(input, 73, FOLLOW_73_in_fromItemEnclosed15187, PHRASE_FOLLOW_73_in_fromItemEnclosed15187);
                    if (failed)
                    {
                        return;
                    }
                    PushFollow(FOLLOW_fromListItemOption_in_fromItemEnclosed15189);
                    fromListItemOption();
                    EmanateFollowTokens(-1, FOLLOW_fromListItemOption_in_fromItemEnclosed15189, PHRASE_FOLLOW_fromListItemOption_in_fromItemEnclosed15189);
                    followingStackPointer_--;
                    if (failed)
                    {
                        return;
                    }
                    PushFollow(FOLLOW_join_in_fromItemEnclosed15191);
                    join();
                    EmanateFollowTokens(-1, FOLLOW_join_in_fromItemEnclosed15191, PHRASE_FOLLOW_join_in_fromItemEnclosed15191);
                    followingStackPointer_--;
                    if (failed)
                    {
                        return;
                    }
                    Match(input, 74, FOLLOW_74_in_fromItemEnclosed15193, PHRASE_FOLLOW_74_in_fromItemEnclosed15193);
                    if (failed)
                    {
                        return;
                    }
                }
                break;
            }
        }
        catch (RecognitionException reportedError)
        {
            ReportError(reportedError);
            Recover(input, reportedError);
        }
        finally
        {
            if (backtracking == 0)
            {
                if ((recoveryMode == SyntaxErrorRecoveryMode.TrySkipToken))
                {
                    synpredHelper.Clear(backtracking);
                }
            }
        }
        return;
    }
}
