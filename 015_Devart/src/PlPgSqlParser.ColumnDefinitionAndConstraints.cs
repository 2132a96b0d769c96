/*
 * Parses the members of a table definition, descending from a member through column definitions
 * and column constraints into the individual constraint forms. tableMember picks one of three
 * member rules from a single lookahead value. columnDefinition reads a Declaration token, a data
 * type, an optional collation and any number of column constraints. Each column constraint is an
 * optional name, one of eight constraint definitions and optional constraint properties. Every
 * sub-rule call sits between PushFollow and a decrement of followingStackPointer_, and the shared
 * failed flag is checked after it so a failure unwinds the whole chain. Each rule catches
 * RecognitionException itself, reports it and recovers, and clears synpredHelper on exit when not
 * backtracking under SmartRecovery.
 */
using Antlr.Runtime;

using System;

using Devart.DbForge;
using Devart.DbForge.LanguageService;

using Devart.DbForge.LanguageService.PgSql;

[System.Runtime.InteropServices.Guid("7a9915dd-f095-4355-930f-3ac5c1ae34a8")]
public partial class PlPgSqlParser : PgSqlParserBase {
    #region Rules
    /// <summary>
    /// Chooses a member rule from the value CheckIdentifier returns for the next token: 52 selects
    /// columnDefinition, 255, 293, 448, 510, 1031 and 1352 select tableConstraint, and 753 selects
    /// likeSourceTable. For example, a value of 1031 sets alt1917 to 2 and only tableConstraint
    /// runs. Any other value is reported as a no-viable-alternative error for decision 379 and the
    /// rule returns without calling a sub-rule.
    /// </summary>
    public void tableMember() {
        try {
            // Every case of the first switch assigns alt1917 and the default returns, so this
            // starting value of 3 never reaches the second switch.
            int alt1917 = 3;
            // Before each decision in this file EmanateFollowTokens is called with that decision's
            // own check and phrase arrays, or with null for both when suppressEmanateTokens is
            // set.
            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_586, true, suppressEmanateTokens ? null : PHRASE_ARRAY_230);
            // The decision uses CheckIdentifier with two check arrays instead of reading
            // input.LA(1) directly as the other decisions in this file do.
            switch (CheckIdentifier(1, CHECK_ARRAY_587, CHECK_ARRAY_588)) {
            case 52:
                alt1917 = 1;
                break;
            case 255:
            case 293:
            case 448:
            case 510:
            case 1031:
            case 1352:
                alt1917 = 2;
                break;
            case 753:
                alt1917 = 3;
                break;
            default:
                // The exception records decision 379 and state 0, meaning no member rule matched
                // at the first token.
                NoViableAltException
                    nvae = new NoViableAltException("", 379, 0, input);

                // The lookahead is confirmed with false before the error goes to
                // ProcessSyntaxError, and the rule then returns instead of throwing, so the catch
                // block below is not used for this case.
                ConfirmLookAheadTokens(-1, false);
                ProcessSyntaxError(nvae);

                return;
            }

            // Exactly one member rule runs, and each branch uses the same call pattern.
            switch (alt1917) {
            case 1:
                // PushFollow records this call's follow set, and the decrement after the call
                // removes it again. The decrement comes before the failed check so the follow
                // stack stays balanced even when the sub-rule failed.
                PushFollow(FOLLOW_columnDefinition_in_tableMember11508);
                columnDefinition();
                EmanateFollowTokens(-1, FOLLOW_columnDefinition_in_tableMember11508, PHRASE_FOLLOW_columnDefinition_in_tableMember11508);

                followingStackPointer_--;
                // failed is the flag set by a sub-rule or by Match. When it is set, the rule
                // returns at once and leaves the rest of the member unparsed, so the failure
                // travels up to the caller.
                if (failed)
                    return;
                break;
            case 2:
                PushFollow(FOLLOW_tableConstraint_in_tableMember11513);
                tableConstraint();
                EmanateFollowTokens(-1, FOLLOW_tableConstraint_in_tableMember11513, PHRASE_FOLLOW_tableConstraint_in_tableMember11513);

                followingStackPointer_--;
                if (failed)
                    return;
                break;
            case 3:
                PushFollow(FOLLOW_likeSourceTable_in_tableMember11518);
                likeSourceTable();
                EmanateFollowTokens(-1, FOLLOW_likeSourceTable_in_tableMember11518, PHRASE_FOLLOW_likeSourceTable_in_tableMember11518);

                followingStackPointer_--;
                if (failed)
                    return;
                break;
            }
        } catch (RecognitionException ex) {
            // Errors thrown by the matching code are reported and then passed to Recover, which
            // resynchronises the input. The rule then returns normally, so the caller only sees
            // the failed flag, not the exception.
            ReportError(ex);
            Recover(input, ex);
        } finally {
            // The finally block runs on every exit, including the early returns above.
            // synpredHelper is cleared only at backtracking depth 0 under SmartRecovery, so
            // speculative parses keep their state.
            if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.SmartRecovery) 
                synpredHelper.Clear(backtracking);
        }
        return;
    }

    /// <summary>
    /// Parses one column: a Declaration token, then dataType, then collation only when the next
    /// token is 268, then zero or more columnConstraint calls. AddStackColumn is called after the
    /// Declaration token and again after the type and collation, each time only outside
    /// backtracking.
    /// </summary>
    public void columnDefinition() {
        try {
            {
                // The column must start with a Declaration token. If it does not match, failed is
                // checked next and the rule stops before dataType.
                Match(input, Declaration, FOLLOW_Declaration_in_columnDefinition11529, PHRASE_FOLLOW_Declaration_in_columnDefinition11529);
                if (failed)
                    return;

                // Guarded by backtracking == 0, so a speculative parse never calls AddStackColumn.
                if (backtracking == 0) {
                    AddStackColumn();                  }
                // The data type is required. Nothing after it is tried if dataType sets failed.
                PushFollow(FOLLOW_dataType_in_columnDefinition11533);
                dataType();
                EmanateFollowTokens(-1, FOLLOW_dataType_in_columnDefinition11533, PHRASE_FOLLOW_dataType_in_columnDefinition11533);


                followingStackPointer_--;
                if (failed)
                    return;
                // alt1918 stays 2, which skips collation, unless the next token is 268. Under
                // SmartRecovery the one-token lookahead is confirmed with true when collation is
                // skipped.
                int alt1918 = 2;
                int LA1918_0 = input.LA(1);
                EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_589, true, suppressEmanateTokens ? null : PHRASE_ARRAY_231);
                if ((LA1918_0 == 268)) {
                    alt1918 = 1;
                } else if (recoveryMode == SyntaxErrorRecoveryMode.SmartRecovery) {
                    ConfirmLookAheadTokens(-1, true);
                }
                switch (alt1918) {
                case 1:
                    {
                        PushFollow(FOLLOW_collation_in_columnDefinition11535);
                        collation();
                        EmanateFollowTokens(-1, FOLLOW_collation_in_columnDefinition11535, PHRASE_FOLLOW_collation_in_columnDefinition11535);

                        followingStackPointer_--;
                        if (failed) 
                            return; 
                    }
                    break;
                }
                // The second AddStackColumn call comes after the type and the optional collation,
                // before any constraint is parsed.
                if (backtracking == 0) {
                    AddStackColumn();                  }
                // This loop reads column constraints one after another. It has no minimum count,
                // so a column with no constraints leaves the loop on the first test.
                do {
                    int alt1919 = 2;
                    int LA1919_0 = input.LA(1);
                    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_590, true, suppressEmanateTokens ? null : PHRASE_ARRAY_232);
                    // These nine token values are the ones a columnConstraint can start with: 293
                    // begins constraintName, and the other eight are exactly the first tokens that
                    // columnConstraintDefinition switches on. For example, 845 followed later by
                    // 857 enters the loop, while a comma-like token outside the set ends it.
                    if ((LA1919_0 == 255 || LA1919_0 == 293 || LA1919_0 == 370 || LA1919_0 == 526 || LA1919_0 == 845 || LA1919_0 == 857 || LA1919_0 == 1031 || LA1919_0 == 1071 || LA1919_0 == 1352)) {
                        alt1919 = 1;
                    } else if (recoveryMode == SyntaxErrorRecoveryMode.SmartRecovery) {
                        ConfirmLookAheadTokens(-1, true);
                    }
                    // Any token outside the set ends the loop without error. The enclosing rule
                    // then deals with whatever follows.
                    if (alt1919 != 1)
                        break;

                    // failed is checked after every constraint, so a bad constraint stops the
                    // whole column definition and not just the loop.
                    PushFollow(FOLLOW_columnConstraint_in_columnDefinition11540);
                    columnConstraint();
                    EmanateFollowTokens(-1, FOLLOW_columnConstraint_in_columnDefinition11540, PHRASE_FOLLOW_columnConstraint_in_columnDefinition11540);

                    followingStackPointer_--;
                    if (failed)
                        return;
                } while (true);
            }
        } catch (RecognitionException ex) {
            ReportError(ex);
            Recover(input, ex);
        } finally {
            if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.SmartRecovery) 
                synpredHelper.Clear(backtracking);
        }
        return;
    }

    /// <summary>
    /// Parses one column constraint. It reads constraintName if the next token is 293, then always
    /// reads columnConstraintDefinition, then reads constraintProperties if the lookahead allows
    /// it.
    /// </summary>
    public void columnConstraint() {
        try {
            {
                // The optional name is taken on a single token: 293 at LA(1) commits to
                // constraintName, which then also requires a Declaration token.
                int alt1920 = 2;
                int LA1920_0 = input.LA(1);
                EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_591, true, suppressEmanateTokens ? null : PHRASE_ARRAY_233);
                if ((LA1920_0 == 293)) {
                    alt1920 = 1;
                } else if (recoveryMode == SyntaxErrorRecoveryMode.SmartRecovery) {
                    ConfirmLookAheadTokens(-1, true);
                }
                switch (alt1920) {
                case 1:
                    {
                        PushFollow(FOLLOW_constraintName_in_columnConstraint11552);
                        constraintName();
                        EmanateFollowTokens(-1, FOLLOW_constraintName_in_columnConstraint11552, PHRASE_FOLLOW_constraintName_in_columnConstraint11552);

                        followingStackPointer_--;
                        if (failed) 
                            return; 
                    }
                    break;
                }
                // The constraint definition is required. A name followed by nothing valid fails in
                // columnConstraintDefinition.
                PushFollow(FOLLOW_columnConstraintDefinition_in_columnConstraint11555);
                columnConstraintDefinition();
                EmanateFollowTokens(-1, FOLLOW_columnConstraintDefinition_in_columnConstraint11555, PHRASE_FOLLOW_columnConstraintDefinition_in_columnConstraint11555);

                followingStackPointer_--;
                if (failed)
                    return;
                // Decides whether constraintProperties follows. 372 or 600 at LA(1) selects it
                // directly. 845 selects it only when LA(2) is 372, because 845 also begins the
                // first constraint definition form, 845 then 857.
                int alt1921 = 2;
                int LA1921_0 = input.LA(1);
                EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_592, true, suppressEmanateTokens ? null : PHRASE_ARRAY_234);
                // For example, 845 372 enters constraintProperties, while 845 857 skips it. The
                // 845 857 pair is then left for the next pass of the constraint loop in
                // columnDefinition.
                if ((LA1921_0 == 845)) {
                    int LA1921_1 = input.LA(2);
                    // The offset 1 here, and in the confirm call below, refers to the second
                    // lookahead token rather than the first.
                    EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_593, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
                    if ((LA1921_1 == 372)) {
                        alt1921 = 1;
                    } else if (recoveryMode == SyntaxErrorRecoveryMode.SmartRecovery) {
                        ConfirmLookAheadTokens(1, true);
                    }
                } else if ((LA1921_0 == 372 || LA1921_0 == 600)) {
                    alt1921 = 1;
                } else if (recoveryMode == SyntaxErrorRecoveryMode.SmartRecovery) {
                    ConfirmLookAheadTokens(-1, true);
                }
                // When alt1921 stays 2 the constraint ends with no properties and no error.
                switch (alt1921) {
                case 1:
                    {
                        PushFollow(FOLLOW_constraintProperties_in_columnConstraint11557);
                        constraintProperties();
                        EmanateFollowTokens(-1, FOLLOW_constraintProperties_in_columnConstraint11557, PHRASE_FOLLOW_constraintProperties_in_columnConstraint11557);

                        followingStackPointer_--;
                        if (failed) 
                            return; 
                    }
                    break;
                }
            }
        } catch (RecognitionException ex) {
            ReportError(ex);
            Recover(input, ex);
        } finally {
            if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.SmartRecovery) 
                synpredHelper.Clear(backtracking);
        }
        return;
    }

    /// <summary>
    /// Matches token 293 followed by a Declaration token. columnConstraint only calls this rule
    /// after seeing 293 at LA(1).
    /// </summary>
    public void constraintName() {
        try {
            {
                Match(input, 293, FOLLOW_293_in_constraintName11569, PHRASE_FOLLOW_293_in_constraintName11569);
                if (failed)
                    return;
                // The name must be a Declaration token. If it is not, failed makes the rule return
                // and columnConstraint then stops as well.
                Match(input, Declaration, FOLLOW_Declaration_in_constraintName11571, PHRASE_FOLLOW_Declaration_in_constraintName11571);
                if (failed)
                    return;
            }
        } catch (RecognitionException ex) {
            ReportError(ex);
            Recover(input, ex);
        } finally {
            if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.SmartRecovery) 
                synpredHelper.Clear(backtracking);
        }
        return;
    }

    /// <summary>
    /// Picks one of eight constraint forms from LA(1). For 526 it looks up to three more tokens
    /// ahead to tell identityOption (alternative 7) from computedOption (alternative 8). The second
    /// switch then runs the chosen form. Any lookahead that fits no form is reported as decision
    /// 387 and the rule returns.
    /// </summary>
    public void columnConstraintDefinition() {
        try {
            // Each path of the first switch either assigns alt1924 or returns, so the initial 8 is
            // never used unchanged.
            int alt1924 = 8;
            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_594, true, suppressEmanateTokens ? null : PHRASE_ARRAY_235);
            // 845 and 857 both lead to alternative 1, because 845 is an optional prefix of that
            // form.
            switch (input.LA(1)) {
            case 845:
            case 857:
                alt1924 = 1;
                break;
            case 255:
                alt1924 = 2;
                break;
            case 370:
                alt1924 = 3;
                break;
            case 1352:
                alt1924 = 4;
                break;
            case 1031:
                alt1924 = 5;
                break;
            case 1071:
                alt1924 = 6;
                break;
            // Token 526 starts both identityOption and computedOption, so one token is not enough
            // to choose between them.
            case 526:
                {
                    // 526 224 always means identity, since computedOption always needs 138 as its
                    // second token. 526 138 is still ambiguous, so LA(3) and LA(4) are read.
                    int LA1924_8 = input.LA(2);
                    EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_595, true, suppressEmanateTokens ? null : PHRASE_ARRAY_236);
                    // After 526 138, the third token must be 166, because both forms match 166 in
                    // that position.
                    if ((LA1924_8 == 138)) {
                        int LA1924_14 = input.LA(3);
                        EmanateFollowTokens(2, suppressEmanateTokens ? null : CHECK_ARRAY_596, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
                        if ((LA1924_14 == 166)) {
                            int LA1924_20 = input.LA(4);
                            EmanateFollowTokens(3, suppressEmanateTokens ? null : CHECK_ARRAY_597, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
                            // The fourth token decides: 73 selects computedOption, which continues
                            // with a parenthesised expression, and 567 selects identityOption. For
                            // example, 526 138 166 73 gives alternative 8.
                            if ((LA1924_20 == 73)) {
                                alt1924 = 8;
                            } else if ((LA1924_20 == 567)) {
                                alt1924 = 7;
                            } else {
                                // Errors found deeper in the lookahead confirm at the offset of
                                // the token that failed (3, 2 or 1), and each passes a different
                                // state argument to the exception.
                                NoViableAltException
                                    nvae = new NoViableAltException("", 387, MonetaryValue, input);

                                ConfirmLookAheadTokens(3, false);
                                ProcessSyntaxError(nvae);

                                return;
                            }
                        } else {
                            NoViableAltException
                                nvae = new NoViableAltException("", 387, 8, input);

                            ConfirmLookAheadTokens(2, false);
                            ProcessSyntaxError(nvae);

                            return;
                        }
                    } else if ((LA1924_8 == 224)) {
                        alt1924 = 7;
                    } else {
                        NoViableAltException
                            nvae = new NoViableAltException("", 387, 7, input);

                        ConfirmLookAheadTokens(1, false);
                        ProcessSyntaxError(nvae);

                        return;
                    }
                }
                break;
            // No form starts with any other token. The error is confirmed at offset -1 like the
            // other single-token decisions.
            default:
                NoViableAltException
                    nvae = new NoViableAltException("", 387, 0, input);

                ConfirmLookAheadTokens(-1, false);
                ProcessSyntaxError(nvae);

                return;
            }

            // Only one form is parsed. After each Match or sub-rule the failed flag is checked
            // before going on.
            switch (alt1924) {
            // Alternative 1 matches an optional 845 and then a required 857. So 857 alone and 845
            // 857 are both accepted.
            case 1:
                {
                    int alt1922 = 2;
                    int LA1922_0 = input.LA(1);
                    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_598, true, suppressEmanateTokens ? null : PHRASE_ARRAY_237);
                    // Since alternative 1 was chosen, LA(1) is either 845 or 857. This test only
                    // decides whether the 845 prefix is consumed first.
                    if ((LA1922_0 == 845)) {
                        alt1922 = 1;
                    } else if (recoveryMode == SyntaxErrorRecoveryMode.SmartRecovery) {
                        ConfirmLookAheadTokens(-1, true);
                    }
                    switch (alt1922) {
                    case 1:
                        {
                            Match(input, 845, FOLLOW_845_in_columnConstraintDefinition11582, PHRASE_FOLLOW_845_in_columnConstraintDefinition11582);
                            if (failed) 
                                return; 
                        }
                        break;
                    }
                    Match(input, 857, FOLLOW_857_in_columnConstraintDefinition11585, PHRASE_FOLLOW_857_in_columnConstraintDefinition11585);
                    if (failed)
                        return;
                }
                break;
            // Alternative 2 hands the whole form, including its leading 255, to checkConstraint.
            case 2:
                PushFollow(FOLLOW_checkConstraint_in_columnConstraintDefinition11590);
                checkConstraint();
                EmanateFollowTokens(-1, FOLLOW_checkConstraint_in_columnConstraintDefinition11590, PHRASE_FOLLOW_checkConstraint_in_columnConstraintDefinition11590);

                followingStackPointer_--;
                if (failed)
                    return;
                break;
            // Alternative 3 consumes 370 and then a full expression.
            case 3:
                {
                    Match(input, 370, FOLLOW_370_in_columnConstraintDefinition11595, PHRASE_FOLLOW_370_in_columnConstraintDefinition11595);
                    if (failed)
                        return;
                    PushFollow(FOLLOW_expression_in_columnConstraintDefinition11597);
                    expression();
                    EmanateFollowTokens(-1, FOLLOW_expression_in_columnConstraintDefinition11597, PHRASE_FOLLOW_expression_in_columnConstraintDefinition11597);

                    followingStackPointer_--;
                    if (failed)
                        return;
                }
                break;
            // Alternative 4 consumes 1352, then calls indexParameters only when the next token is
            // 578 or 1403. Otherwise the form ends after the single token.
            case 4:
                {
                    Match(input, 1352, FOLLOW_1352_in_columnConstraintDefinition11602, PHRASE_FOLLOW_1352_in_columnConstraintDefinition11602);
                    if (failed)
                        return;
                    {
                        int alt1923 = 2;
                        int LA1923_0 = input.LA(1);
                        EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_599, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
                        if ((LA1923_0 == 578 || LA1923_0 == 1403)) {
                            alt1923 = 1;
                        } else if (recoveryMode == SyntaxErrorRecoveryMode.SmartRecovery) {
                            ConfirmLookAheadTokens(-1, true);
                        }
                        switch (alt1923) {
                        case 1:
                            PushFollow(FOLLOW_indexParameters_in_columnConstraintDefinition11604);
                            indexParameters();
                            EmanateFollowTokens(-1, FOLLOW_indexParameters_in_columnConstraintDefinition11604, PHRASE_FOLLOW_indexParameters_in_columnConstraintDefinition11604);

                            followingStackPointer_--;
                            if (failed) 
                                return; 
                            break;
                        }
                    }
                }
                break;
            // Alternative 5 requires the token pair 1031 735, followed by the same optional
            // indexParameters test as alternative 4.
            case 5:
                {
                    Match(input, 1031, FOLLOW_1031_in_columnConstraintDefinition11610, PHRASE_FOLLOW_1031_in_columnConstraintDefinition11610);
                    if (failed)
                        return;
                    Match(input, 735, FOLLOW_735_in_columnConstraintDefinition11612, PHRASE_FOLLOW_735_in_columnConstraintDefinition11612);
                    if (failed)
                        return;
                    int alt1925 = 2;
                    int LA1925_0 = input.LA(1);
                    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_600, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
                    if ((LA1925_0 == 578 || LA1925_0 == 1403)) {
                        alt1925 = 1;
                    } else if (recoveryMode == SyntaxErrorRecoveryMode.SmartRecovery) {
                        ConfirmLookAheadTokens(-1, true);
                    }
                    switch (alt1925) {
                    case 1:
                        PushFollow(FOLLOW_indexParameters_in_columnConstraintDefinition11614);
                        indexParameters();
                        EmanateFollowTokens(-1, FOLLOW_indexParameters_in_columnConstraintDefinition11614, PHRASE_FOLLOW_indexParameters_in_columnConstraintDefinition11614);

                        followingStackPointer_--;
                        if (failed) 
                            return; 
                        break;
                    }
                }
                break;
            // Alternative 6 passes control to foreignKey without consuming anything here, so 1071
            // is matched inside that rule.
            case 6:
                PushFollow(FOLLOW_foreignKey_in_columnConstraintDefinition11620);
                foreignKey();
                EmanateFollowTokens(-1, FOLLOW_foreignKey_in_columnConstraintDefinition11620, PHRASE_FOLLOW_foreignKey_in_columnConstraintDefinition11620);

                followingStackPointer_--;
                if (failed)
                    return;
                break;
            // identityOption and computedOption match 526 themselves. The lookahead above only
            // chose which rule to call and consumed no tokens.
            case 7:
                PushFollow(FOLLOW_identityOption_in_columnConstraintDefinition11625);
                identityOption();
                EmanateFollowTokens(-1, FOLLOW_identityOption_in_columnConstraintDefinition11625, PHRASE_FOLLOW_identityOption_in_columnConstraintDefinition11625);

                followingStackPointer_--;
                if (failed)
                    return;
                break;
            case 8:
                {
                    PushFollow(FOLLOW_computedOption_in_columnConstraintDefinition11630);
                    computedOption();
                    EmanateFollowTokens(-1, FOLLOW_computedOption_in_columnConstraintDefinition11630, PHRASE_FOLLOW_computedOption_in_columnConstraintDefinition11630);

                    followingStackPointer_--;
                    if (failed)
                        return;
                }
                break;
            }
        } catch (RecognitionException ex) {
            ReportError(ex);
            Recover(input, ex);
        } finally {
            if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.SmartRecovery) 
                synpredHelper.Clear(backtracking);
        }
        return;
    }

    /// <summary>
    /// Parses 526, then either 138 or the pair 224 370, then the required pair 166 567, then an
    /// optional parenthesised list of one or more sequenceDefinition entries between 73 and 74.
    /// </summary>
    public void identityOption() {
        // This call sits outside the try, so an exception it throws is not handled by this rule's
        // catch block or finally block.
        CheckClauseSupport("IdentityOptionSupport");
        try {
            {
                Match(input, 526, FOLLOW_526_in_identityOption11647, PHRASE_FOLLOW_526_in_identityOption11647);
                if (failed)
                    return;
                // Unlike the optional decisions in this file, the token after 526 must be 138 or
                // 224. Anything else is reported as decision 388 and the rule returns.
                int alt1927 = 2;
                int LA1927_0 = input.LA(1);
                EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_601, true, suppressEmanateTokens ? null : PHRASE_ARRAY_238);
                switch (LA1927_0) {
                case 138:
                    alt1927 = 1;
                    break;

                case 224:
                    alt1927 = 2;
                    break;
                default:
                    NoViableAltException
                        nvae = new NoViableAltException("", 388, 0, input);

                    ConfirmLookAheadTokens(-1, false);
                    ProcessSyntaxError(nvae);

                    return;
                }

                switch (alt1927) {
                case 1:
                    {
                        Match(input, 138, FOLLOW_138_in_identityOption11650, PHRASE_FOLLOW_138_in_identityOption11650);
                        if (failed)
                            return;
                    }
                    break;
                // The 224 branch needs 370 right after it, so 526 224 166 fails on the Match for
                // 370.
                case 2:
                    {
                        Match(input, 224, FOLLOW_224_in_identityOption11654, PHRASE_FOLLOW_224_in_identityOption11654);
                        if (failed)
                            return;
                        Match(input, 370, FOLLOW_370_in_identityOption11656, PHRASE_FOLLOW_370_in_identityOption11656);
                        if (failed)
                            return;
                    }
                    break;
                }
                // Both branches join here. The 166 567 pair is the same lookahead that
                // columnConstraintDefinition used to choose this rule.
                Match(input, 166, FOLLOW_166_in_identityOption11659, PHRASE_FOLLOW_166_in_identityOption11659);
                if (failed)
                    return;
                Match(input, 567, FOLLOW_567_in_identityOption11661, PHRASE_FOLLOW_567_in_identityOption11661);
                if (failed)
                    return;
                // The option list is taken only when the next token is 73. Without it the rule
                // ends after 567.
                int alt1930 = 2;
                int LA1930_0 = input.LA(1);
                EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_602, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
                if ((LA1930_0 == 73)) {
                    alt1930 = 1;
                } else if (recoveryMode == SyntaxErrorRecoveryMode.SmartRecovery) {
                    ConfirmLookAheadTokens(-1, true);
                }
                switch (alt1930) {
                case 1:
                    {
                        Match(input, 73, FOLLOW_73_in_identityOption11664, PHRASE_FOLLOW_73_in_identityOption11664);
                        if (failed)
                            return;
                        // cnt1929 counts the sequenceDefinition entries already parsed. It
                        // enforces at least one entry inside the parentheses.
                        int cnt1929 = 0;
                        do {
                            int alt1929 = 2;
                            int LA1929_0 = input.LA(1);
                            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_603, true, suppressEmanateTokens ? null : PHRASE_ARRAY_239);
                            // These nine token values start a sequenceDefinition. Any other value
                            // ends the list, or raises an error if the list is still empty.
                            switch (LA1929_0) {
                            case 166:
                            case 229:
                            case 337:
                            case 580:
                            case 785:
                            case 800:
                            case 827:
                            case 900:
                            case 1211:
                                alt1929 = 1;
                                break;
                            default:
                                if (recoveryMode == SyntaxErrorRecoveryMode.SmartRecovery) {
                                    ConfirmLookAheadTokens(-1, true);
                                }
                                break;
                            }

                            if (alt1929 == 1) {
                                PushFollow(FOLLOW_sequenceDefinition_in_identityOption11666);
                                sequenceDefinition();
                                EmanateFollowTokens(-1, FOLLOW_sequenceDefinition_in_identityOption11666, PHRASE_FOLLOW_sequenceDefinition_in_identityOption11666);

                                followingStackPointer_--;
                                if (failed) 
                                    return; 
                            } else {
                                // After at least one entry, a non-matching token simply ends the
                                // loop and the closing 74 is matched next.
                                if (cnt1929 >= 1) 
                                    break;

                                // During backtracking an empty list only sets failed and returns,
                                // so no error is reported for a speculative attempt.
                                if (backtracking > 0) {
                                    failed = true;
                                    return;
                                }
                                // Outside backtracking, an empty list such as 73 followed directly
                                // by 74 raises an early-exit error for decision 389. The rule
                                // returns without matching 74.
                                EarlyExitException
                                    eee = new EarlyExitException(389, input);

                                ProcessSyntaxError(eee);

                                return;
                            }

                            cnt1929++;
                        } while (true);

                        // The closing token is required once 73 has opened the list.
                        Match(input, 74, FOLLOW_74_in_identityOption11669, PHRASE_FOLLOW_74_in_identityOption11669);
                        if (failed)
                            return;
                    }
                    break;
                }
            }
        } catch (RecognitionException ex) {
            ReportError(ex);
            Recover(input, ex);
        } finally {
            if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.SmartRecovery) 
                synpredHelper.Clear(backtracking);
        }
        return;
    }

    /// <summary>
    /// Parses the fixed sequence 526 138 166 73, an expression, 74 and 1221, with no optional
    /// parts. Each Match and the expression call are followed by a failed check, so the first
    /// mismatch ends the rule.
    /// </summary>
    public void computedOption() {
        // As in identityOption, this support check runs before the try and outside its handlers.
        CheckClauseSupport("ComputedOptionSupport");
        try {
            {
                // These first four tokens repeat the lookahead columnConstraintDefinition already
                // checked before choosing this rule.
                Match(input, 526, FOLLOW_526_in_computedOption11688, PHRASE_FOLLOW_526_in_computedOption11688);
                if (failed)
                    return;
                Match(input, 138, FOLLOW_138_in_computedOption11690, PHRASE_FOLLOW_138_in_computedOption11690);
                if (failed)
                    return;
                Match(input, 166, FOLLOW_166_in_computedOption11692, PHRASE_FOLLOW_166_in_computedOption11692);
                if (failed)
                    return;
                Match(input, 73, FOLLOW_73_in_computedOption11694, PHRASE_FOLLOW_73_in_computedOption11694);
                if (failed)
                    return;
                // The expression sits between tokens 73 and 74, and the rule then requires 1221
                // after the closing token.
                PushFollow(FOLLOW_expression_in_computedOption11696);
                expression();
                EmanateFollowTokens(-1, FOLLOW_expression_in_computedOption11696, PHRASE_FOLLOW_expression_in_computedOption11696);

                followingStackPointer_--;
                if (failed)
                    return;
                Match(input, 74, FOLLOW_74_in_computedOption11698, PHRASE_FOLLOW_74_in_computedOption11698);
                if (failed)
                    return;
                Match(input, 1221, FOLLOW_1221_in_computedOption11700, PHRASE_FOLLOW_1221_in_computedOption11700);
                if (failed)
                    return;
            }
        } catch (RecognitionException ex) {
            ReportError(ex);
            Recover(input, ex);
        } finally {
            if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.SmartRecovery) 
                synpredHelper.Clear(backtracking);
        }
        return;
    }

    /// <summary>
    /// Parses 255, then an expression between 73 and 74, then an optional trailing pair 827 594. It
    /// is reached from columnConstraintDefinition alternative 2.
    /// </summary>
    public void checkConstraint() {
        try {
            {
                // Token 255 is matched here, not by the caller, because columnConstraintDefinition
                // only looked at it to choose this rule.
                Match(input, 255, FOLLOW_255_in_checkConstraint11711, PHRASE_FOLLOW_255_in_checkConstraint11711);
                if (failed)
                    return;
                Match(input, 73, FOLLOW_73_in_checkConstraint11713, PHRASE_FOLLOW_73_in_checkConstraint11713);
                if (failed)
                    return;
                PushFollow(FOLLOW_expression_in_checkConstraint11715);
                expression();
                EmanateFollowTokens(-1, FOLLOW_expression_in_checkConstraint11715, PHRASE_FOLLOW_expression_in_checkConstraint11715);

                followingStackPointer_--;
                if (failed)
                    return;
                Match(input, 74, FOLLOW_74_in_checkConstraint11717, PHRASE_FOLLOW_74_in_checkConstraint11717);
                if (failed)
                    return;
                // A single 827 at LA(1) commits to the trailing pair. If 827 is followed by
                // anything other than 594, the Match for 594 fails rather than leaving 827 for the
                // caller.
                int alt1932 = 2;
                int LA1932_0 = input.LA(1);
                EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_604, true, suppressEmanateTokens ? null : PHRASE_ARRAY_240);
                if ((LA1932_0 == 827)) {
                    alt1932 = 1;
                } else if (recoveryMode == SyntaxErrorRecoveryMode.SmartRecovery) {
                    ConfirmLookAheadTokens(-1, true);
                }
                switch (alt1932) {
                case 1:
                    {
                        Match(input, 827, FOLLOW_827_in_checkConstraint11720, PHRASE_FOLLOW_827_in_checkConstraint11720);
                        if (failed)
                            return;
                        Match(input, 594, FOLLOW_594_in_checkConstraint11722, PHRASE_FOLLOW_594_in_checkConstraint11722);
                        if (failed)
                            return;
                    }
                    break;
                }
            }
        } catch (RecognitionException ex) {
            ReportError(ex);
            Recover(input, ex);
        } finally {
            if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.SmartRecovery) 
                synpredHelper.Clear(backtracking);
        }
        return;
    }
    #endregion Rules
}
