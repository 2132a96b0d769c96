/*
 * Recursive-descent rules over an ANTLR token stream for a column list, the index parameter
 * clauses (include columns, storage parameters, tablespace) and a foreign-key reference with its
 * optional column list, match type and actions. Each rule consumes tokens with Match or NextToken
 * and calls sub-rules between PushFollow and a decrement of followingStackPointer_. A rule returns
 * as soon as the shared failed flag is set. Optional parts are chosen from one token of lookahead
 * (LA(1)); before each choice, EmanateFollowTokens receives a check array and a phrase array, or
 * nulls when suppressEmanateTokens is set. Each rule catches RecognitionException, reports it and
 * recovers. In Approximation recovery mode at backtracking level zero, each rule clears
 * synpredHelper on exit.
 */
using Devart.DbForge;
using Devart.DbForge.LanguageService.PgSql;
using Antlr;
using Antlr.Runtime;
using IToken = Antlr.Runtime.IToken;
using Devart.DbForge.Utils;

public partial class RedShiftSqlParser : PgSqlParserBase {
    /// <summary>
    /// Recognizes token 73, then an identifierList, then token 74, strictly in that order. If a
    /// Match or the sub-rule leaves failed set, the method returns at once without trying the
    /// remaining tokens. foreignKey_PgSqlBase calls it only when its lookahead is 73.
    /// </summary>
    public void columnList() {
        try {
            Match(((Parser)this).input, 73, FOLLOW_73_in_columnList8778, PHRASE_FOLLOW_73_in_columnList8778);
            if (failed)
                return;
            // PushFollow records the follow set for this call site, and the followingStackPointer_
            // decrement after the call pops it again. The two must stay paired, or later error
            // recovery would read a follow set that belongs to a rule that has already returned.
            PushFollow(FOLLOW_identifierList_in_columnList8780);
            identifierList();
            EmanateFollowTokens(-1, FOLLOW_identifierList_in_columnList8780, PHRASE_FOLLOW_identifierList_in_columnList8780);
            followingStackPointer_--;
            if (failed)
                return;
            Match(((Parser)this).input, 74, FOLLOW_74_in_columnList8782, PHRASE_FOLLOW_74_in_columnList8782);
            if (failed)
                return;
        } catch (RecognitionException re) {
            // The exception does not propagate. It is reported and Recover resynchronizes the
            // input, so the caller carries on after this rule as though it had returned normally.
            ReportError(re);
            Recover(((Parser)this).input, re);
        } finally {
            // The finally block also runs on every early return above. The helper state is cleared
            // only at backtracking level zero and only under Approximation recovery, so
            // speculative parses leave it untouched.
            if (this.backtracking == 0 && this.recoveryMode == SyntaxErrorRecoveryMode.Approximation) {
                synpredHelper.Clear(this.backtracking);
            }
        }
    }

    // $ANTLR start indexParameters
    public void indexParameters() {
        try {
            {
                // Chooses between two forms using LA(1). Token 578, which indexIncludeColumns
                // starts with, selects include columns followed by an optional storage clause and
                // an optional tablespace. Token 1403, which withIndexStorageParameters starts
                // with, selects a storage clause followed by an optional tablespace. For input
                // starting with 1403, alt343 becomes 2, so an include list cannot appear after the
                // storage clause.
                int alt343 = 2;
                int LA343_0 = ((Parser)this).input.LA(1);

                // This runs before the lookahead test, so it happens even when neither alternative
                // is viable. When suppressEmanateTokens is set, both array arguments are null.
                EmanateFollowTokens(-1, base.suppressEmanateTokens ? null : CHECK_ARRAY_527, true, base.suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

                if ((LA343_0 == 578)) {
                    alt343 = 1;
                }
                else if ((LA343_0 == 1403)) {
                    alt343 = 2;
                }
                else {
                    // The exception is built but never thrown. It goes through
                    // ConfirmLookAheadTokens (called here with false) and ProcessSyntaxError, and
                    // the method returns without consuming anything, so the catch block below is
                    // not involved.
                    NoViableAltException nvae =
                        new NoViableAltException("", 343, 0, ((Parser)this).input);

                    ConfirmLookAheadTokens(-1, false);
                    ProcessSyntaxError(nvae);
                    return;
                }
                switch (alt343) {
                    case 1:
                    {
                        PushFollow(FOLLOW_indexIncludeColumns_in_indexParameters8793);
                        indexIncludeColumns();
                        EmanateFollowTokens(-1, FOLLOW_indexIncludeColumns_in_indexParameters8793, PHRASE_FOLLOW_indexIncludeColumns_in_indexParameters8793);
                        followingStackPointer_--;
                        if (failed)
                            return;
                        // alt341 starts at 2, and no case handles 2, so the storage clause is
                        // skipped unless the next token is 1403.
                        int alt341 = 2;
                        int LA341_0 = ((Parser)this).input.LA(1);

                        EmanateFollowTokens(-1, base.suppressEmanateTokens ? null : CHECK_ARRAY_528, true, base.suppressEmanateTokens ? null : PHRASE_ARRAY_220);

                        if ((LA341_0 == 1403)) {
                            alt341 = 1;
                        }
                        else if (recoveryMode == SyntaxErrorRecoveryMode.Approximation) {
                            ConfirmLookAheadTokens(-1, true);
                        }
                        switch (alt341) {
                            case 1:
                            {
                                PushFollow(FOLLOW_withIndexStorageParameters_in_indexParameters8795);
                                withIndexStorageParameters();
                                EmanateFollowTokens(-1, FOLLOW_withIndexStorageParameters_in_indexParameters8795, PHRASE_FOLLOW_withIndexStorageParameters_in_indexParameters8795);
                                followingStackPointer_--;
                                if (failed)
                                    return;
                            } break;
                        }
                        // The optional tablespace is taken only when LA(1) is 1373, the token
                        // indexTablespace starts with. Example: 578 ... 1403 ... 1373 ... parses
                        // all three clauses, while 578 ... 1373 ... skips the storage clause.
                        int alt342 = 2;
                        int LA342_0 = ((Parser)this).input.LA(1);

                        EmanateFollowTokens(-1, base.suppressEmanateTokens ? null : CHECK_ARRAY_529, true, base.suppressEmanateTokens ? null : PHRASE_ARRAY_221);

                        if ((LA342_0 == 1373)) {
                            alt342 = 1;
                        }
                        else if (recoveryMode == SyntaxErrorRecoveryMode.Approximation) {
                            ConfirmLookAheadTokens(-1, true);
                        }
                        switch (alt342) {
                            case 1:
                            {
                                PushFollow(FOLLOW_indexTablespace_in_indexParameters8798);
                                indexTablespace();
                                EmanateFollowTokens(-1, FOLLOW_indexTablespace_in_indexParameters8798, PHRASE_FOLLOW_indexTablespace_in_indexParameters8798);
                                followingStackPointer_--;
                                if (failed)
                                    return;
                            } break;
                        }
                    } break;
                    // This form has no include list. The storage clause is required, and only an
                    // optional tablespace may follow it. A 578 after the storage clause is not
                    // consumed by this rule.
                    case 2:
                    {
                        PushFollow(FOLLOW_withIndexStorageParameters_in_indexParameters8804);
                        withIndexStorageParameters();
                        EmanateFollowTokens(-1, FOLLOW_withIndexStorageParameters_in_indexParameters8804, PHRASE_FOLLOW_withIndexStorageParameters_in_indexParameters8804);
                        followingStackPointer_--;
                        if (failed)
                            return;
                        // The same 1373 lookahead test as in the first form decides whether
                        // indexTablespace is called.
                        int alt344 = 2;
                        int LA344_0 = ((Parser)this).input.LA(1);

                        EmanateFollowTokens(-1, base.suppressEmanateTokens ? null : CHECK_ARRAY_530, true, base.suppressEmanateTokens ? null : PHRASE_ARRAY_222);

                        if ((LA344_0 == 1373)) {
                            alt344 = 1;
                        }
                        else if (recoveryMode == SyntaxErrorRecoveryMode.Approximation) {
                            ConfirmLookAheadTokens(-1, true);
                        }
                        switch (alt344) {
                            case 1:
                            {
                                PushFollow(FOLLOW_indexTablespace_in_indexParameters8806);
                                indexTablespace();
                                EmanateFollowTokens(-1, FOLLOW_indexTablespace_in_indexParameters8806, PHRASE_FOLLOW_indexTablespace_in_indexParameters8806);
                                followingStackPointer_--;
                                if (failed)
                                    return;
                            } break;
                        }
                    } break;
                }
            }
        }
        catch (RecognitionException ex) {
            ReportError(ex);
            Recover(((Parser)this).input, ex);
        }
        finally {
            if (this.backtracking == 0 && this.recoveryMode == SyntaxErrorRecoveryMode.Approximation) {
                synpredHelper.Clear(this.backtracking);
            }
        }
        return;
    }
    // $ANTLR end "indexParameters"

    // $ANTLR start "indexIncludeColumns"
    public void indexIncludeColumns() {
        // StartFormatIncludeClause(true) runs before the first token, even during backtracking.
        // The false call runs only after token 578 has matched and only outside backtracking. If
        // any later step fails, the method returns before EndFormatIncludeClause, so the end hook
        // is reached only after the closing token 74 has matched.
        StartFormatIncludeClause(true);

        try {
            {
                Match(((Parser)this).input, 578, FOLLOW_578_in_indexIncludeColumns8830, PHRASE_FOLLOW_578_in_indexIncludeColumns8830);
                if (failed)
                    return;
                if (backtracking == 0) {
                    StartFormatIncludeClause(false);
                }
                Match(((Parser)this).input, 73, FOLLOW_73_in_indexIncludeColumns8834, PHRASE_FOLLOW_73_in_indexIncludeColumns8834);
                if (failed)
                    return;
                // The inner list is bracketed by tokens 73 and 74. A failure inside it returns
                // here before 74 is tried.
                PushFollow(FOLLOW_indexIncludeColumnList_in_indexIncludeColumns8836);
                indexIncludeColumnList();
                EmanateFollowTokens(-1, FOLLOW_indexIncludeColumnList_in_indexIncludeColumns8836, PHRASE_FOLLOW_indexIncludeColumnList_in_indexIncludeColumns8836);
                followingStackPointer_--;
                if (failed)
                    return;
                Match(((Parser)this).input, 74, FOLLOW_74_in_indexIncludeColumns8838, PHRASE_FOLLOW_74_in_indexIncludeColumns8838);
                if (failed)
                    return;
                if (backtracking == 0) {
                    EndFormatIncludeClause();
                }
            }
        }
        catch (RecognitionException ex) {
            ReportError(ex);
            Recover(((Parser)this).input, ex);
        }
        finally {
            if (this.backtracking == 0 && this.recoveryMode == SyntaxErrorRecoveryMode.Approximation) {
                synpredHelper.Clear(this.backtracking);
            }
        }
        return;
    }
    // $ANTLR end "indexIncludeColumns"

    // $ANTLR start "indexIncludeColumnList"
    public void indexIncludeColumnList() {
        // colStarted holds the result of StartFormatIncludedColumns and is handed back to
        // EndFormatIncludedColumns in the finally block. That end call therefore runs on every
        // exit, including failed matches and caught errors, and it runs whether or not
        // backtracking is active.
        bool colStarted = StartFormatIncludedColumns();

        try {
            {
                // At least one Identifier is required, so an empty list fails here and the loop is
                // never entered.
                Match(((Parser)this).input, Identifier, FOLLOW_Identifier_in_indexIncludeColumnList8855, PHRASE_FOLLOW_Identifier_in_indexIncludeColumnList8855);
                if (failed)
                    return;

                // Repeats while LA(1) is 77, and each pass consumes a 77 followed by an
                // Identifier. Example: Identifier 77 Identifier 74 runs the body once, then sees
                // 74, leaves alt345 at 2 and breaks.
                while (true) {
                    int alt345 = 2;
                    int LA345_0 = ((Parser)this).input.LA(1);

                    EmanateFollowTokens(-1, base.suppressEmanateTokens ? null : CHECK_ARRAY_531, true, base.suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

                    if ((LA345_0 == 77)) {
                        alt345 = 1;
                    }
                    else if (recoveryMode == SyntaxErrorRecoveryMode.Approximation) {
                        ConfirmLookAheadTokens(-1, true);
                    }
                    if (alt345 != 1)
                        break;

                    // AddStackItem runs once for each element after the first, before that
                    // element's separator is matched, and only outside backtracking. A list of
                    // three identifiers calls it twice.
                    if (backtracking == 0) {
                        AddStackItem();
                    }
                    Match(((Parser)this).input, 77, FOLLOW_77_in_indexIncludeColumnList8860, PHRASE_FOLLOW_77_in_indexIncludeColumnList8860);
                    if (failed)
                        return;
                    // A separator must be followed by an Identifier. A trailing 77 before 74 fails
                    // here and returns, and the finally block still closes the column formatting.
                    Match(((Parser)this).input, Identifier, FOLLOW_Identifier_in_indexIncludeColumnList8862, PHRASE_FOLLOW_Identifier_in_indexIncludeColumnList8862);
                    if (failed)
                        return;
                }
            }
        }
        catch (RecognitionException ex) {
            ReportError(ex);
            Recover(((Parser)this).input, ex);
        }
        finally {
            if (this.backtracking == 0 && this.recoveryMode == SyntaxErrorRecoveryMode.Approximation) {
                synpredHelper.Clear(this.backtracking);
            }
            // The rule's own method is passed as the second argument, together with the flag
            // captured on entry.
            EndFormatIncludedColumns(colStarted, indexIncludeColumnList);
        }
        return;
    }
    // $ANTLR end "indexIncludeColumnList"

    // $ANTLR start "withIndexStorageParameters"
    public void withIndexStorageParameters() {
        // This follows the same pattern as indexIncludeColumns, with token 1403 as the keyword.
        // The true call happens before any token, the false call only after 1403 matches outside
        // backtracking, and EndFormatStorageParametersClause only after the closing 74 has
        // matched.
        StartFormatStorageParametersClause(true);

        try {
            {
                Match(((Parser)this).input, 1403, FOLLOW_1403_in_withIndexStorageParameters8892, PHRASE_FOLLOW_1403_in_withIndexStorageParameters8892);
                if (failed)
                    return;
                if (backtracking == 0) {
                    StartFormatStorageParametersClause(false);
                }
                Match(((Parser)this).input, 73, FOLLOW_73_in_withIndexStorageParameters8896, PHRASE_FOLLOW_73_in_withIndexStorageParameters8896);
                if (failed)
                    return;
                // The parameter list sits between tokens 73 and 74. Any failure inside it skips
                // both the closing match and the clause's end hook.
                PushFollow(FOLLOW_indexStorageParameters_in_withIndexStorageParameters8898);
                indexStorageParameters();
                EmanateFollowTokens(-1, FOLLOW_indexStorageParameters_in_withIndexStorageParameters8898, PHRASE_FOLLOW_indexStorageParameters_in_withIndexStorageParameters8898);
                followingStackPointer_--;
                if (failed)
                    return;
                Match(((Parser)this).input, 74, FOLLOW_74_in_withIndexStorageParameters8900, PHRASE_FOLLOW_74_in_withIndexStorageParameters8900);
                if (failed)
                    return;
                if (backtracking == 0) {
                    EndFormatStorageParametersClause();
                }
            }
        }
        catch (RecognitionException ex) {
            ReportError(ex);
            Recover(((Parser)this).input, ex);
        }
        finally {
            if (this.backtracking == 0 && this.recoveryMode == SyntaxErrorRecoveryMode.Approximation) {
                synpredHelper.Clear(this.backtracking);
            }
        }
        return;
    }
    // $ANTLR end "withIndexStorageParameters"

    // $ANTLR start "indexStorageParameters"
    public void indexStorageParameters() {
        // listStarted is returned to EndFormatStorageParameters in finally, so the list formatting
        // is closed on every exit path, whether or not backtracking is active.
        bool listStarted = StartFormatStorageParameters();

        try {
            {
                // The first parameter is required. An empty list is rejected by
                // indexStorageParameter's no-viable-alternative path.
                PushFollow(FOLLOW_indexStorageParameter_in_indexStorageParameters8917);
                indexStorageParameter();
                EmanateFollowTokens(-1, FOLLOW_indexStorageParameter_in_indexStorageParameters8917, PHRASE_FOLLOW_indexStorageParameter_in_indexStorageParameters8917);
                followingStackPointer_--;
                if (failed)
                    return;
                // Each extra parameter must be introduced by token 77. The loop stops at the first
                // other token without consuming it, leaving it for the 74 match in
                // withIndexStorageParameters.
                while (true) {
                    int alt346 = 2;
                    int LA346_0 = ((Parser)this).input.LA(1);

                    EmanateFollowTokens(-1, base.suppressEmanateTokens ? null : CHECK_ARRAY_532, true, base.suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

                    if ((LA346_0 == 77)) {
                        alt346 = 1;
                    }
                    else if (recoveryMode == SyntaxErrorRecoveryMode.Approximation) {
                        ConfirmLookAheadTokens(-1, true);
                    }
                    if (alt346 != 1)
                        break;

                    // AddStackItem is called once per additional parameter, ahead of its
                    // separator, and only outside backtracking. Two parameters produce one call.
                    if (backtracking == 0) {
                        AddStackItem();
                    }
                    Match(((Parser)this).input, 77, FOLLOW_77_in_indexStorageParameters8922, PHRASE_FOLLOW_77_in_indexStorageParameters8922);
                    if (failed)
                        return;
                    PushFollow(FOLLOW_indexStorageParameter_in_indexStorageParameters8924);
                    indexStorageParameter();
                    EmanateFollowTokens(-1, FOLLOW_indexStorageParameter_in_indexStorageParameters8924, PHRASE_FOLLOW_indexStorageParameter_in_indexStorageParameters8924);
                    followingStackPointer_--;
                    if (failed)
                        return;
                }
            }
        }
        catch (RecognitionException ex) {
            ReportError(ex);
            Recover(((Parser)this).input, ex);
        }
        finally {
            if (this.backtracking == 0 && this.recoveryMode == SyntaxErrorRecoveryMode.Approximation) {
                synpredHelper.Clear(this.backtracking);
            }
            // This runs after the synpredHelper clearing, regardless of how the try block ended.
            EndFormatStorageParameters(listStarted, indexStorageParameters);
        }
        return;
    }
    // $ANTLR end "indexStorageParameters"

    // $ANTLR start "indexStorageParameter"
    public void indexStorageParameter() {
        try {
            // Every branch of the switch below either assigns alt349 or returns, so this initial
            // value is never used to choose a case.
            int alt349 = 3;

            EmanateFollowTokens(-1, base.suppressEmanateTokens ? null : CHECK_ARRAY_533, true, base.suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

            // Tokens 496, 534 and 902, the set indexStorageParameterInt accepts, select the first
            // form. Token 222 selects the second form and 464 the third. Each form is a name
            // optionally followed by 96 and a value.
            switch (((Parser)this).input.LA(1))
            {
            case 496:
            case 534:
            case 902:
                {
                alt349 = 1;
                }
                break;
            case 222:
                {
                alt349 = 2;
                }
                break;
            case 464:
                {
                alt349 = 3;
                }
                break;

            // An unknown parameter name is not thrown. It goes through ConfirmLookAheadTokens with
            // false and ProcessSyntaxError, and the rule returns with nothing consumed.
            default:
                NoViableAltException nvae =
                    new NoViableAltException("", 349, 0, ((Parser)this).input);

                ConfirmLookAheadTokens(-1, false);
                ProcessSyntaxError(nvae);
                return;
            }

            switch (alt349) {
                case 1:
                {
                    PushFollow(FOLLOW_indexStorageParameterInt_in_indexStorageParameter8942);
                    indexStorageParameterInt();
                    EmanateFollowTokens(-1, FOLLOW_indexStorageParameterInt_in_indexStorageParameter8942, PHRASE_FOLLOW_indexStorageParameterInt_in_indexStorageParameter8942);
                    followingStackPointer_--;
                    if (failed)
                        return;
                    int alt347 = 2;
                    int LA347_0 = ((Parser)this).input.LA(1);

                    EmanateFollowTokens(-1, base.suppressEmanateTokens ? null : CHECK_ARRAY_534, true, base.suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

                    // The value part is optional. Without a 96 after the name, the parameter is
                    // just the name and this branch is skipped.
                    if ((LA347_0 == 96)) {
                        alt347 = 1;
                    }
                    else if (recoveryMode == SyntaxErrorRecoveryMode.Approximation) {
                        ConfirmLookAheadTokens(-1, true);
                    }
                    switch (alt347) {
                        case 1:
                        {
                            // AddStackColumn runs before the 96 is matched and only outside
                            // backtracking. Once 96 is present, a value is required.
                            if (backtracking == 0) {
                                AddStackColumn();
                            }
                            Match(((Parser)this).input, 96, FOLLOW_96_in_indexStorageParameter8947, PHRASE_FOLLOW_96_in_indexStorageParameter8947);
                            if (failed)
                                return;
                            Match(((Parser)this).input, 9, FOLLOW_IntegerDecimalNumber_in_indexStorageParameter8949, PHRASE_FOLLOW_IntegerDecimalNumber_in_indexStorageParameter8949);
                            if (failed)
                                return;
                        }
                        break;
                    }
                }
                break;
                case 2:
                {
                    Match(((Parser)this).input, 222, FOLLOW_222_in_indexStorageParameter8956, PHRASE_FOLLOW_222_in_indexStorageParameter8956);
                    if (failed)
                        return;
                    int alt348 = 2;
                    int LA348_0 = ((Parser)this).input.LA(1);

                    EmanateFollowTokens(-1, base.suppressEmanateTokens ? null : CHECK_ARRAY_535, true, base.suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

                    if ((LA348_0 == 96)) {
                        alt348 = 1;
                    }
                    else if (recoveryMode == SyntaxErrorRecoveryMode.Approximation) {
                        ConfirmLookAheadTokens(-1, true);
                    }
                    switch (alt348) {
                        case 1:
                        {
                            if (backtracking == 0) {
                                AddStackColumn();
                            }
                            Match(((Parser)this).input, 96, FOLLOW_96_in_indexStorageParameter8961, PHRASE_FOLLOW_96_in_indexStorageParameter8961);
                            if (failed)
                                return;
                            // After 96, the value must be one of token types 178, 872 or 878. A
                            // match is consumed by NextToken. Otherwise a MismatchedSetException
                            // goes to ProcessSyntaxError and the rule returns without throwing.
                            if (((Parser)this).input.LA(1) == 178 || ((Parser)this).input.LA(1) == 872 || ((Parser)this).input.LA(1) == 878) {
                                EmanateFollowTokens(1, FOLLOW_set_in_indexStorageParameter8963, PHRASE_FOLLOW_set_in_indexStorageParameter8963);
                                NextToken(CHECK_ARRAY_536);
                                // These flags are cleared after a successful consume, so any
                                // recovery state left from an earlier error no longer affects the
                                // following tokens.
                                errorRecovery = false;
                                failed = false;
                            }
                            else {
                                MismatchedSetException mse = new MismatchedSetException(null, ((Parser)this).input);
                                ProcessSyntaxError(mse);

                                return;
                            }
                        }
                        break;
                    }
                }
                break;
                case 3:
                {
                    // The third form requires token 464. If a 96 follows, the value is parsed by
                    // boolValue rather than matched as a single token.
                    Match(((Parser)this).input, 464, FOLLOW_464_in_indexStorageParameter8980, PHRASE_FOLLOW_464_in_indexStorageParameter8980);
                    if (failed)
                        return;
                    int alt350 = 2;
                    int LA350_0 = ((Parser)this).input.LA(1);

                    EmanateFollowTokens(-1, base.suppressEmanateTokens ? null : CHECK_ARRAY_537, true, base.suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

                    if ((LA350_0 == 96)) {
                        alt350 = 1;
                    }
                    else if (recoveryMode == SyntaxErrorRecoveryMode.Approximation) {
                        ConfirmLookAheadTokens(-1, true);
                    }
                    switch (alt350) {
                        case 1:
                        {
                            // The same ordering as the other forms applies: AddStackColumn runs
                            // before 96 is matched, and only outside backtracking.
                            if (backtracking == 0) {
                                AddStackColumn();
                            }
                            Match(((Parser)this).input, 96, FOLLOW_96_in_indexStorageParameter8985, PHRASE_FOLLOW_96_in_indexStorageParameter8985);
                            if (failed)
                                return;
                            PushFollow(FOLLOW_boolValue_in_indexStorageParameter8987);
                            boolValue();
                            EmanateFollowTokens(-1, FOLLOW_boolValue_in_indexStorageParameter8987, PHRASE_FOLLOW_boolValue_in_indexStorageParameter8987);
                            followingStackPointer_--;
                            if (failed)
                                return;
                        }
                        break;
                    }
                }
                break;
            }
        }
        catch (RecognitionException ex) {
            ReportError(ex);
            Recover(((Parser)this).input, ex);
        }
        finally {
            if (this.backtracking == 0 && this.recoveryMode == SyntaxErrorRecoveryMode.Approximation) {
                synpredHelper.Clear(this.backtracking);
            }
        }
        return;
    }
    // $ANTLR end "indexStorageParameter"

    // $ANTLR start "indexStorageParameterInt"
    public void indexStorageParameterInt() {
        try {
            {
                // Accepts exactly one token from the set 496, 534, 902 and consumes it with
                // NextToken. indexStorageParameter checks the same set before calling this rule,
                // so from there the mismatch branch is not taken.
                if (((Parser)this).input.LA(1) == 496 || ((Parser)this).input.LA(1) == 534 || ((Parser)this).input.LA(1) == 902) {
                    EmanateFollowTokens(1, FOLLOW_set_in_indexStorageParameterInt0, PHRASE_FOLLOW_set_in_indexStorageParameterInt0);
                    NextToken(CHECK_ARRAY_538);
                    errorRecovery = false;
                    failed = false;
                }
                else {
                    // The mismatch is passed to ProcessSyntaxError instead of being thrown, so the
                    // catch block below does not run for it.
                    MismatchedSetException mse = new MismatchedSetException(null, ((Parser)this).input);
                    ProcessSyntaxError(mse);

                    return;
                }
            }
        }
        catch (RecognitionException ex) {
            ReportError(ex);
            Recover(((Parser)this).input, ex);
        }
        finally {
            if (this.backtracking == 0 && this.recoveryMode == SyntaxErrorRecoveryMode.Approximation) {
                synpredHelper.Clear(this.backtracking);
            }
        }
        return;
    }
    // $ANTLR end "indexStorageParameterInt"

    // $ANTLR start "indexTablespace"
    public void indexTablespace() {
        try {
            {
                // Requires token 1373, then 583, then a tablespace, with no optional parts. The
                // first token that does not match ends the rule.
                Match(((Parser)this).input, 1373, FOLLOW_1373_in_indexTablespace9021, PHRASE_FOLLOW_1373_in_indexTablespace9021);
                if (failed)
                    return;
                Match(((Parser)this).input, 583, FOLLOW_583_in_indexTablespace9023, PHRASE_FOLLOW_583_in_indexTablespace9023);
                if (failed)
                    return;
                PushFollow(FOLLOW_tablespace_in_indexTablespace9025);
                tablespace();
                EmanateFollowTokens(-1, FOLLOW_tablespace_in_indexTablespace9025, PHRASE_FOLLOW_tablespace_in_indexTablespace9025);
                followingStackPointer_--;
                if (failed)
                    return;
            }
        }
        catch (RecognitionException ex) {
            ReportError(ex);
            Recover(((Parser)this).input, ex);
        }
        finally {
            if (this.backtracking == 0 && this.recoveryMode == SyntaxErrorRecoveryMode.Approximation) {
                synpredHelper.Clear(this.backtracking);
            }
        }
        return;
    }
    // $ANTLR end "indexTablespace"

    // $ANTLR start "tablespace"
    public void tablespace() {
        // StartFormatTablespace(true) runs before token 1257 even during backtracking. The false
        // call after 1257 and EndFormatTablespace after the Identifier both run only outside
        // backtracking. A failed match returns before EndFormatTablespace, so the end hook is
        // reached only when both tokens have matched.
        StartFormatTablespace(true);

        try {
            {
                Match(((Parser)this).input, 1257, FOLLOW_1257_in_tablespace9048, PHRASE_FOLLOW_1257_in_tablespace9048);
                if (failed)
                    return;
                if (backtracking == 0) {
                    StartFormatTablespace(false);
                }
                Match(((Parser)this).input, Identifier, FOLLOW_Identifier_in_tablespace9052, PHRASE_FOLLOW_Identifier_in_tablespace9052);
                if (failed)
                    return;
                if (backtracking == 0) {
                    EndFormatTablespace();
                }
            }
        }
        catch (RecognitionException ex) {
            ReportError(ex);
            Recover(((Parser)this).input, ex);
        }
        finally {
            if (this.backtracking == 0 && this.recoveryMode == SyntaxErrorRecoveryMode.Approximation) {
                synpredHelper.Clear(this.backtracking);
            }
        }
        return;
    }
    // $ANTLR end "tablespace"

    // $ANTLR start "foreignKey_PgSqlBase"
    public void foreignKey_PgSqlBase() {
        try {
            {
                // Token 1071 and a schemaObjectName are required. After them come three optional
                // parts in a fixed order: a columnList when LA(1) is 73, foreignKeyMatchType when
                // it is 782, and foreignKeyActions when it is 878.
                Match(((Parser)this).input, 1071, FOLLOW_1071_in_foreignKey_PgSqlBase9063, PHRASE_FOLLOW_1071_in_foreignKey_PgSqlBase9063);
                if (failed)
                    return;
                PushFollow(FOLLOW_schemaObjectName_in_foreignKey_PgSqlBase9065);
                schemaObjectName();
                EmanateFollowTokens(-1, FOLLOW_schemaObjectName_in_foreignKey_PgSqlBase9065, PHRASE_FOLLOW_schemaObjectName_in_foreignKey_PgSqlBase9065);
                followingStackPointer_--;
                if (failed)
                    return;
                // Each optional part is decided only by the current token, so their order cannot
                // vary. Example: 1071 name 878 ... skips the column list and the match type and
                // goes straight to foreignKeyActions. A 73 after the actions is not consumed here.
                int alt351 = 2;
                int LA351_0 = ((Parser)this).input.LA(1);

                EmanateFollowTokens(-1, base.suppressEmanateTokens ? null : CHECK_ARRAY_539, true, base.suppressEmanateTokens ? null : PHRASE_ARRAY_223);

                if ((LA351_0 == 73)) {
                    alt351 = 1;
                }
                else if (recoveryMode == SyntaxErrorRecoveryMode.Approximation) {
                    ConfirmLookAheadTokens(-1, true);
                }
                switch (alt351) {
                    case 1:
                    {
                        PushFollow(FOLLOW_columnList_in_foreignKey_PgSqlBase9067);
                        columnList();
                        EmanateFollowTokens(-1, FOLLOW_columnList_in_foreignKey_PgSqlBase9067, PHRASE_FOLLOW_columnList_in_foreignKey_PgSqlBase9067);
                        followingStackPointer_--;
                        if (failed)
                            return;
                    }
                    break;
                }
                // The match type is tested only after the column list has been handled. A 782 that
                // comes before a 73 therefore leaves the 73 unparsed by this rule.
                int alt352 = 2;
                int LA352_0 = ((Parser)this).input.LA(1);

                EmanateFollowTokens(-1, base.suppressEmanateTokens ? null : CHECK_ARRAY_540, true, base.suppressEmanateTokens ? null : PHRASE_ARRAY_224);

                if ((LA352_0 == 782)) {
                    alt352 = 1;
                }
                else if (recoveryMode == SyntaxErrorRecoveryMode.Approximation) {
                    ConfirmLookAheadTokens(-1, true);
                }
                switch (alt352) {
                    case 1:
                    {
                        PushFollow(FOLLOW_foreignKeyMatchType_in_foreignKey_PgSqlBase9070);
                        foreignKeyMatchType();
                        EmanateFollowTokens(-1, FOLLOW_foreignKeyMatchType_in_foreignKey_PgSqlBase9070, PHRASE_FOLLOW_foreignKeyMatchType_in_foreignKey_PgSqlBase9070);
                        followingStackPointer_--;
                        if (failed)
                            return;
                    }
                    break;
                }
                // The actions come last. If LA(1) is not 878, the rule ends here and leaves that
                // token for the caller.
                int alt353 = 2;
                int LA353_0 = ((Parser)this).input.LA(1);

                EmanateFollowTokens(-1, base.suppressEmanateTokens ? null : CHECK_ARRAY_541, true, base.suppressEmanateTokens ? null : PHRASE_ARRAY_225);

                if ((LA353_0 == 878)) {
                    alt353 = 1;
                }
                else if (recoveryMode == SyntaxErrorRecoveryMode.Approximation) {
                    ConfirmLookAheadTokens(-1, true);
                }
                switch (alt353) {
                    case 1:
                    {
                        PushFollow(FOLLOW_foreignKeyActions_in_foreignKey_PgSqlBase9073);
                        foreignKeyActions();
                        EmanateFollowTokens(-1, FOLLOW_foreignKeyActions_in_foreignKey_PgSqlBase9073, PHRASE_FOLLOW_foreignKeyActions_in_foreignKey_PgSqlBase9073);
                        followingStackPointer_--;
                        if (failed)
                            return;
                    }
                    break;
                }
            }
        }
        catch (RecognitionException ex) {
            ReportError(ex);
            Recover(((Parser)this).input, ex);
        }
        finally {
            if (this.backtracking == 0 && this.recoveryMode == SyntaxErrorRecoveryMode.Approximation) {
                synpredHelper.Clear(this.backtracking);
            }
        }
        return;
    }
    // $ANTLR end "foreignKey_PgSqlBase"

    // $ANTLR start "foreignKeyMatchType"
    public void foreignKeyMatchType() {
        try {
            {
                // Token 782 must be followed by exactly one of 520, 907 or 1183. Any other token
                // reaches ProcessSyntaxError and the rule returns without throwing.
                Match(((Parser)this).input, 782, FOLLOW_782_in_foreignKeyMatchType9085, PHRASE_FOLLOW_782_in_foreignKeyMatchType9085);
                if (failed)
                    return;
                if (((Parser)this).input.LA(1) == 520 || ((Parser)this).input.LA(1) == 907 || ((Parser)this).input.LA(1) == 1183) {
                    EmanateFollowTokens(1, FOLLOW_set_in_foreignKeyMatchType9087, PHRASE_FOLLOW_set_in_foreignKeyMatchType9087);
                    // NextToken consumes the chosen token, and the recovery and failure flags are
                    // then reset, in the same way as the other single-token sets in this class.
                    NextToken(CHECK_ARRAY_542);
                    errorRecovery = false;
                    failed = false;
                }
                else {
                    MismatchedSetException mse = new MismatchedSetException(null, ((Parser)this).input);
                    ProcessSyntaxError(mse);

                    return;
                }
            }
        }
        catch (RecognitionException ex) {
            ReportError(ex);
            Recover(((Parser)this).input, ex);
        }
        finally {
            if (this.backtracking == 0 && this.recoveryMode == SyntaxErrorRecoveryMode.Approximation) {
                synpredHelper.Clear(this.backtracking);
            }
        }
        return;
    }
    // $ANTLR end "foreignKeyMatchType"
}
