/*
 * Recognises four clauses of the PostgreSQL-style ALTER grammar: the action after ALTER DATABASE,
 * the database option list, ALTER DEFAULT PRIVILEGES and its GRANT/REVOKE-style action. Each rule
 * peeks at token types with LA, picks an alternative, then consumes tokens with Match or delegates
 * to another rule method. Calls to other rules are bracketed by PushFollow and a decrement of
 * followingStackPointer_, and are followed by a check of the shared failed flag. Syntax errors
 * either go to ProcessSyntaxError and return early, or are thrown as RecognitionException, which
 * is reported and recovered from. A finally block clears synpredHelper for top-level parses in
 * Continue recovery mode.
 */
using System;
using System.Runtime.InteropServices;
using Antlr.Runtime;
using Devart.DbForge;
using Devart.DbForge.LanguageService.PgSql;

[Guid("7A9915DD-F095-4355-930F-3AC5C1AE34A8")]
public partial class PlPgSqlParser : PgSqlParserBase
{
    /// <summary>
    /// Parses one action of ALTER DATABASE. It chooses among six alternatives from the next token,
    /// and looks at a second token only when the first is 1167. On a bad token it reports a
    /// no-viable-alternative error and returns without consuming anything.
    /// </summary>
    public void alterDatabaseAction()
    {
        try
        {
            // The default of 6 is overwritten or confirmed on every path that reaches the switch.
            // Paths that find no alternative return before the switch is used.
            int alt6 = 6;
            // When suppressEmanateTokens is set, both the check array and the phrase array are
            // passed as null. This pattern repeats before every lookahead decision in the file.
            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_179,
                true,
                suppressEmanateTokens ? null : PHRASE_ARRAY_63);
            // LA(1) only peeks at the type of the next token. Nothing is consumed until a Match,
            // NextToken or sub-rule call in the chosen case.
            int LA6_0 = ((Antlr.Runtime.IIntStream)this.input).LA(1);

            // End of input (-1), the statement delimiter and the three tokens that can start a
            // database option all lead to alternative 6. For example, a statement that ends right
            // after the database name reaches databaseOptionsBase, whose zero-or-more branch exits
            // at once and consumes nothing.
            if (((LA6_0 == -1) || (LA6_0 == StatementDelimiter) || (LA6_0 == 135) || (LA6_0 == 288) || (LA6_0 == 682)))
            {
                alt6 = 6;
            }
            else if ((LA6_0 == 1104))
            {
                // Alternative 1 is delegated entirely to renameAction.
                alt6 = 1;
            }
            else if ((LA6_0 == 901))
            {
                // Alternative 2 is delegated entirely to changeOwnerAction.
                alt6 = 2;
            }
            else if ((LA6_0 == 1167))
            {
                // Token 1167 begins both alternative 3 and alternative 4, so the second token
                // (LA(2)) is what tells them apart.
                int LA6_3 = ((Antlr.Runtime.IIntStream)this.input).LA(2);

                EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_180,
                true,
                suppressEmanateTokens ? null : PHRASE_ARRAY_64);
                // A 1257 in second position selects alternative 3, where 1167 is followed by a
                // tablespace.
                if ((LA6_3 == 1257))
                {
                    alt6 = 3;
                }
                else if (((LA6_3 == MetaIdentifier(2, CHECK_ARRAY_181)) || (LA6_3 == 1151) || (LA6_3 == 1268)))
                {
                    alt6 = 4;
                }
                else
                {
                    // Decision 126, state 3: the first token was 1167 but the second fits neither
                    // form. Only peeks were made, so the return leaves the input where the rule
                    // started.
                    NoViableAltException nvae =
                    new NoViableAltException("", 126, 3, this.input);
                    ConfirmLookAheadTokens(1, false);

                    ProcessSyntaxError(nvae);
                    return;
                }
            }
            else if ((LA6_0 == 1111))
            {
                // Alternative 5 starts with token 1111. It is followed either by a configuration
                // parameter name or by token 134.
                alt6 = 5;
            }
            else if ((LA6_0 == 1403))
            {
                // Token 1403 also maps to alternative 6. In that case databaseOptionsBase takes
                // its first branch, which requires at least one option after 1403.
                alt6 = 6;
            }
            else
            {
                // State 0 of decision 126 means the first token matches no alternative at all.
                NoViableAltException nvae =
                new NoViableAltException("", 126, 0, this.input);
                ConfirmLookAheadTokens(-1, false);

                ProcessSyntaxError(nvae);
                return;
            }
            switch (alt6)
            {
                case 1:
                    // PushFollow records the follow set for the sub-rule before the call. The
                    // decrement after it pops that set, so the stack depth matches on each normal
                    // return.
                    PushFollow(FOLLOW_renameAction_in_alterDatabaseAction5832);
                    renameAction();

                    EmanateFollowTokens(-1, FOLLOW_renameAction_in_alterDatabaseAction5832, PHRASE_FOLLOW_renameAction_in_alterDatabaseAction5832);
                    followingStackPointer_--;
                    // The failed flag is set by a sub-rule that failed, typically while
                    // backtracking. Returning at once stops this rule from consuming further
                    // tokens on a path already known to be wrong.
                    if (failed) return; break;
                case 2:
                    PushFollow(FOLLOW_changeOwnerAction_in_alterDatabaseAction5837);
                    changeOwnerAction();

                    EmanateFollowTokens(-1, FOLLOW_changeOwnerAction_in_alterDatabaseAction5837, PHRASE_FOLLOW_changeOwnerAction_in_alterDatabaseAction5837);
                    followingStackPointer_--;
                    if (failed) return; break;
                case 3:
                    // The 1167 token was only peeked at during the decision. It is consumed here
                    // before the tablespace rule runs, and again in case 4 before
                    // configurationParameter.
                    Match(input, 1167, FOLLOW_1167_in_alterDatabaseAction5842, PHRASE_FOLLOW_1167_in_alterDatabaseAction5842);
                    if (failed) return;
                    PushFollow(FOLLOW_tablespace_in_alterDatabaseAction5844);
                    tablespace();

                    EmanateFollowTokens(-1, FOLLOW_tablespace_in_alterDatabaseAction5844, PHRASE_FOLLOW_tablespace_in_alterDatabaseAction5844);
                    followingStackPointer_--;
                    if (failed) return; break;
                case 4:
                    Match(input, 1167, FOLLOW_1167_in_alterDatabaseAction5849, PHRASE_FOLLOW_1167_in_alterDatabaseAction5849);
                    if (failed) return;
                    PushFollow(FOLLOW_configurationParameter_in_alterDatabaseAction5851);
                    configurationParameter();

                    EmanateFollowTokens(-1, FOLLOW_configurationParameter_in_alterDatabaseAction5851, PHRASE_FOLLOW_configurationParameter_in_alterDatabaseAction5851);
                    followingStackPointer_--;
                    if (failed) return; break;
                case 5:
                    Match(input, 1111, FOLLOW_1111_in_alterDatabaseAction5856, PHRASE_FOLLOW_1111_in_alterDatabaseAction5856);
                    if (failed) return;
                    int alt125 = 2;
                    // This nested decision for alternative 5 uses its own counter, alt125. A token
                    // equal to MetaIdentifier(1, CHECK_ARRAY_183) selects a parameter name, and
                    // token 134 selects the keyword form.
                    int LA125_0 = ((Antlr.Runtime.IIntStream)this.input).LA(1);

                    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_182,
                        true,
                        suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
                    if ((LA125_0 == MetaIdentifier(1, CHECK_ARRAY_183)))
                    {
                        alt125 = 1;
                    }
                    else if ((LA125_0 == 134))
                    {
                        alt125 = 2;
                    }
                    else
                    {
                        // Decision 125 failed because the token after 1111 is neither a parameter
                        // name nor 134. The 1111 token has already been consumed at this point.
                        NoViableAltException nvae =
                            new NoViableAltException("", 125, 0, this.input);
                        ConfirmLookAheadTokens(-1, false);

                        ProcessSyntaxError(nvae);
                        return;
                    }
                    switch (alt125)
                    {
                        case 1:
                            PushFollow(FOLLOW_configurationParameterName_in_alterDatabaseAction5859);
                            configurationParameterName();

                            EmanateFollowTokens(-1, FOLLOW_configurationParameterName_in_alterDatabaseAction5859, PHRASE_FOLLOW_configurationParameterName_in_alterDatabaseAction5859);
                            followingStackPointer_--;
                            if (failed) return; break;
                        case 2:
                            // Token 134 is the whole of this branch; no sub-rule follows it.
                            Match(input, 134, FOLLOW_134_in_alterDatabaseAction5863, PHRASE_FOLLOW_134_in_alterDatabaseAction5863);
                            if (failed) return; break;
                    }
                    break;
                case 6:
                    PushFollow(FOLLOW_databaseOptionsBase_in_alterDatabaseAction5869);
                    databaseOptionsBase();

                    EmanateFollowTokens(-1, FOLLOW_databaseOptionsBase_in_alterDatabaseAction5869, PHRASE_FOLLOW_databaseOptionsBase_in_alterDatabaseAction5869);
                    followingStackPointer_--;
                    if (failed) return; break;
            }
        }
        catch (RecognitionException re)
        {
            // A thrown RecognitionException is reported and then recovered from inside this
            // method. The caller sees a normal return and continues with the next step of its own
            // rule.
            ReportError(re);
            Recover(input, re);
        }
        finally
        {
            // synpredHelper is cleared only outside backtracking (level 0) and only in Continue
            // recovery mode, so any nested speculative parse keeps its state.
            if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Continue)
            {
                synpredHelper.Clear(backtracking);
            }
        }
    }
    /// <summary>
    /// Parses the option list of ALTER DATABASE. If the list is introduced by token 1403, at least
    /// one option must follow it. Otherwise zero or more options are read, so an empty list is
    /// valid.
    /// </summary>
    public void databaseOptionsBase()
    {
        try
        {
            int alt128 = 2;
            int LA128_0 = ((Antlr.Runtime.IIntStream)this.input).LA(1);

            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_184,
                true,
                suppressEmanateTokens ? null : PHRASE_ARRAY_65);
            // A leading 1403 selects the branch that requires a non-empty option list.
            if ((LA128_0 == 1403))
            {
                alt128 = 1;
            }
            else if (((LA128_0 == -1) || (LA128_0 == StatementDelimiter) || (LA128_0 == 135) || (LA128_0 == 288) || (LA128_0 == 682)))
            {
                // Without the 1403 prefix, the end of the statement or an option-start token (135,
                // 288 or 682) selects the branch where options are optional.
                alt128 = 2;
            }
            else
            {
                NoViableAltException nvae =
                    new NoViableAltException("", 129, 0, this.input);
                ConfirmLookAheadTokens(-1, false);

                ProcessSyntaxError(nvae);
                return;
            }
            switch (alt128)
            {
                case 1:
                    // The 1403 token is consumed before the loop, so the loop sees only option
                    // tokens.
                    Match(input, 1403, FOLLOW_1403_in_databaseOptionsBase5880, PHRASE_FOLLOW_1403_in_databaseOptionsBase5880);
                    if (failed) return;
                    {
                        // cnt127 counts the options parsed after 1403. It is used only to decide
                        // whether stopping the loop is allowed.
                        int cnt127 = 0;
                        for (;;)
                        {
                            int alt127 = 2;
                            int LA127_0 = ((Antlr.Runtime.IIntStream)this.input).LA(1);

                            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_185,
                                true,
                                suppressEmanateTokens ? null : PHRASE_ARRAY_66);
                            // Options are recognised only by their first token, which must be 135,
                            // 288 or 682. Any other token ends the loop.
                            if (((LA127_0 == 135) || (LA127_0 == 288) || (LA127_0 == 682)))
                            {
                                alt127 = 1;
                            }
                            else if ((recoveryMode == SyntaxErrorRecoveryMode.Continue))
                            {
                                // In Continue recovery mode, a token that does not continue the
                                // list is passed to ConfirmLookAheadTokens before the loop decides
                                // to stop. The same step appears before every optional part in
                                // this file.
                                ConfirmLookAheadTokens(-1, true);
                            }

                            if ((alt127 == 1))
                            {
                                PushFollow(FOLLOW_databaseOptionBase_in_databaseOptionsBase5882);
                                databaseOptionBase();
                                EmanateFollowTokens(-1, FOLLOW_databaseOptionBase_in_databaseOptionsBase5882, PHRASE_FOLLOW_databaseOptionBase_in_databaseOptionsBase5882);
                                followingStackPointer_--;
                                if (failed) return;
                            }
                            else
                            {
                                // Stopping is allowed once at least one option has been parsed.
                                // For example, 1403 followed by one option and then the statement
                                // delimiter gives cnt127 = 1, so the loop ends here.
                                if (cnt127 >= 1)
                                    break;

                                // While backtracking, the rule fails quietly through the failed
                                // flag instead of reporting an error, so the calling speculative
                                // parse can try another path.
                                if (backtracking > 0) { failed = true; return; }
                                // Reached when 1403 is followed directly by a non-option token, so
                                // cnt127 is still 0. The error is reported as an early exit from
                                // loop 127.
                                EarlyExitException eee =
                                    new EarlyExitException(127, this.input);
                                ProcessSyntaxError(eee);
                                return;
                            }
                            cnt127++;
                        }
                        // The break inside the loop only ends the for loop. This break leaves the
                        // switch.
                        break;
                    }

                case 2:
                    {
                        // This loop has no counter and no minimum: it reads options while the next
                        // token starts one and stops silently otherwise.
                        for (;;)
                        {
                            int alt26 = 2;
                            int LA26_0 = ((Antlr.Runtime.IIntStream)this.input).LA(1);

                            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_186,
                                true,
                                suppressEmanateTokens ? null : PHRASE_ARRAY_67);
                            if (((LA26_0 == 135) || (LA26_0 == 288) || (LA26_0 == 682)))
                            {
                                alt26 = 1;
                            }
                            else if ((recoveryMode == SyntaxErrorRecoveryMode.Continue))
                            {
                                ConfirmLookAheadTokens(-1, true);
                            }

                            if ((alt26 == 1))
                            {
                                PushFollow(FOLLOW_databaseOptionBase_in_databaseOptionsBase5888);
                                databaseOptionBase();
                                EmanateFollowTokens(-1, FOLLOW_databaseOptionBase_in_databaseOptionsBase5888, PHRASE_FOLLOW_databaseOptionBase_in_databaseOptionsBase5888);
                                followingStackPointer_--;
                                if (failed) return;
                            }
                            else
                                break;
                        }
                        break;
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
            if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Continue)
            {
                synpredHelper.Clear(backtracking);
            }
        }
    }
    /// <summary>
    /// Parses ALTER DEFAULT PRIVILEGES. After the fixed tokens 370 and 1035 come an optional role
    /// clause, an optional schema clause, and then a GRANT/REVOKE-style action that is required.
    /// </summary>
    public void alterDefaultPrivileges()
    {
        try
        {
            // Both leading tokens are mandatory and are matched in order. If either match sets
            // failed, the rule stops before parsing anything more.
            Match(input, 370, FOLLOW_370_in_alterDefaultPrivileges5900, PHRASE_FOLLOW_370_in_alterDefaultPrivileges5900);
            if (failed) return;
            Match(input, 1035, FOLLOW_1035_in_alterDefaultPrivileges5902, PHRASE_FOLLOW_1035_in_alterDefaultPrivileges5902);
            if (failed) return;
            int alt137 = 2;
            int LA137_0 = ((Antlr.Runtime.IIntStream)this.input).LA(1);

            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_187,
                true,
                suppressEmanateTokens ? null : PHRASE_ARRAY_68);
            // The optional role clause starts with token 507. Any other token skips the clause,
            // with no error in either recovery mode.
            if ((LA137_0 == 507))
            {
                alt137 = 1;
            }
            else if ((recoveryMode == SyntaxErrorRecoveryMode.Continue))
            {
                ConfirmLookAheadTokens(-1, true);
            }
            switch (alt137)
            {
                case 1:
                    Match(input, 507, FOLLOW_507_in_alterDefaultPrivileges5905, PHRASE_FOLLOW_507_in_alterDefaultPrivileges5905);
                    if (failed) return;
                    // After 507, exactly one token from the set {1124, 1371} must come next.
                    // Either token is accepted, and no sub-rule is entered for it.
                    if ((((Antlr.Runtime.IIntStream)this.input).LA(1) == 1124 || ((Antlr.Runtime.IIntStream)this.input).LA(1) == 1371))
                    {
                        EmanateFollowTokens(1, FOLLOW_set_in_alterDefaultPrivileges5907, PHRASE_FOLLOW_set_in_alterDefaultPrivileges5907);
                        // NextToken consumes the set member. errorRecovery and failed are then
                        // cleared, because a successful set match ends any earlier recovery state.
                        NextToken(CHECK_ARRAY_188);
                        errorRecovery = false;
                        failed = false;
                    }
                    else
                    {
                        // A token outside the set after 507 is reported as a mismatched-set error,
                        // and the rest of the statement is not parsed by this rule.
                        MismatchedSetException mse = new MismatchedSetException(null, input);
                        ProcessSyntaxError(mse);
                        return;
                    }

                    // The identifier list after the set token is required whenever 507 was
                    // present.
                    base.PushFollow(FOLLOW_identifierList_in_alterDefaultPrivileges5915);
                    identifierList();

                    EmanateFollowTokens(-1, FOLLOW_identifierList_in_alterDefaultPrivileges5915, PHRASE_FOLLOW_identifierList_in_alterDefaultPrivileges5915);
                    followingStackPointer_--;
                    if (failed) return;
                    break;
            }
            int alt16 = 2;
            int LA16_0 = ((Antlr.Runtime.IIntStream)this.input).LA(1);

            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_189,
                true,
                suppressEmanateTokens ? null : PHRASE_ARRAY_69);
            // Token 574 starts the optional schema list. Otherwise parsing goes straight on to the
            // action.
            if ((LA16_0 == 574))
            {
                alt16 = 1;
            }
            else if ((recoveryMode == SyntaxErrorRecoveryMode.Continue))
            {
                ConfirmLookAheadTokens(-1, true);
            }
            switch (alt16)
            {
                case 1:
                    PushFollow(FOLLOW_inSchemaList_in_alterDefaultPrivileges5919);
                    inSchemaList();

                    EmanateFollowTokens(-1, FOLLOW_inSchemaList_in_alterDefaultPrivileges5919, PHRASE_FOLLOW_inSchemaList_in_alterDefaultPrivileges5919);
                    followingStackPointer_--;
                    if (failed) return; break;
            }

            // The privilege action is always required, whichever optional clauses were present
            // before it.
            PushFollow(FOLLOW_alterPrivilegeAction_in_alterDefaultPrivileges5922);
            alterPrivilegeAction();

            EmanateFollowTokens(-1, FOLLOW_alterPrivilegeAction_in_alterDefaultPrivileges5922, PHRASE_FOLLOW_alterPrivilegeAction_in_alterDefaultPrivileges5922);
            followingStackPointer_--;
            if (failed) return;
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input, re);
        }
        finally
        {
            if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Continue)
            {
                synpredHelper.Clear(backtracking);
            }
        }
    }
    /// <summary>
    /// Parses the action of ALTER DEFAULT PRIVILEGES. Token 537 starts the first form and token
    /// 1122 starts the second. Both forms share alterPrivilegeActionBody, a grantee list and an
    /// optional trailer, but use different connecting tokens and trailers.
    /// </summary>
    public void alterPrivilegeAction()
    {
        try
        {
            int alt19 = 2;
            int LA19_0 = ((Antlr.Runtime.IIntStream)this.input).LA(1);

            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_190,
                true,
                suppressEmanateTokens ? null : PHRASE_ARRAY_70);
            // A single token of lookahead is enough because the two forms begin with different
            // tokens. Anything else is a no-viable-alternative error for decision 137.
            if ((LA19_0 == 537))
            {
                alt19 = 1;
            }
            else if ((LA19_0 == 1122))
            {
                alt19 = 2;
            }
            else
            {
                NoViableAltException nvae =
                    new NoViableAltException("", 137, 0, this.input);
                ConfirmLookAheadTokens(-1, false);

                ProcessSyntaxError(nvae);
                return;
            }
            switch (alt19)
            {
                case 1:
                    // First form: 537, then the body, then 1278, then one or more grantees.
                    Match(input, 537, FOLLOW_537_in_alterPrivilegeAction5933, PHRASE_FOLLOW_537_in_alterPrivilegeAction5933);
                    if (failed) return;
                    PushFollow(FOLLOW_alterPrivilegeActionBody_in_alterPrivilegeAction5935);
                    alterPrivilegeActionBody();

                    EmanateFollowTokens(-1, FOLLOW_alterPrivilegeActionBody_in_alterPrivilegeAction5935, PHRASE_FOLLOW_alterPrivilegeActionBody_in_alterPrivilegeAction5935);
                    followingStackPointer_--;
                    if (failed) return;
                    Match(input, 1278, FOLLOW_1278_in_alterPrivilegeAction5937, PHRASE_FOLLOW_1278_in_alterPrivilegeAction5937);
                    if (failed) return;
                    PushFollow(FOLLOW_granteeBase_in_alterPrivilegeAction5939);
                    granteeBase();

                    EmanateFollowTokens(-1, FOLLOW_granteeBase_in_alterPrivilegeAction5939, PHRASE_FOLLOW_granteeBase_in_alterPrivilegeAction5939);
                    followingStackPointer_--;
                    if (failed) return;

                    {
                        // Additional grantees are read while token 77 separates them. For example,
                        // three grantees use the first granteeBase call plus two iterations of
                        // this loop.
                        for (;;)
                        {
                            int alt22 = 2;
                            int LA22_0 = ((Antlr.Runtime.IIntStream)this.input).LA(1);

                            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_191,
                                true,
                                suppressEmanateTokens ? null : PHRASE_ARRAY_71);
                            if ((LA22_0 == 77))
                            {
                                alt22 = 1;
                            }
                            else if ((recoveryMode == SyntaxErrorRecoveryMode.Continue))
                            {
                                ConfirmLookAheadTokens(-1, true);
                            }

                            if ((alt22 == 1))
                            {
                                Match(input, 77, FOLLOW_77_in_alterPrivilegeAction5942, PHRASE_FOLLOW_77_in_alterPrivilegeAction5942);
                                if (failed) return;
                                PushFollow(FOLLOW_granteeBase_in_alterPrivilegeAction5944);
                                granteeBase();

                                EmanateFollowTokens(-1, FOLLOW_granteeBase_in_alterPrivilegeAction5944, PHRASE_FOLLOW_granteeBase_in_alterPrivilegeAction5944);
                                followingStackPointer_--;
                                if (failed) return;
                            }
                            else
                                break;
                        }
                    }
                    int alt23 = 2;
                    int LA23_0 = ((Antlr.Runtime.IIntStream)this.input).LA(1);

                    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_192,
                        true,
                        suppressEmanateTokens ? null : PHRASE_ARRAY_72);
                    // The first form's optional trailer is the three-token sequence 1403 537 885.
                    // Only its first token is peeked; the other two must then match in order.
                    if ((LA23_0 == 1403))
                    {
                        alt23 = 1;
                    }
                    else if ((recoveryMode == SyntaxErrorRecoveryMode.Continue))
                    {
                        ConfirmLookAheadTokens(-1, true);
                    }
                    switch (alt23)
                    {
                        case 1:
                            Match(input, 1403, FOLLOW_1403_in_alterPrivilegeAction5949, PHRASE_FOLLOW_1403_in_alterPrivilegeAction5949);
                            if (failed) return;
                            Match(input, 537, FOLLOW_537_in_alterPrivilegeAction5951, PHRASE_FOLLOW_537_in_alterPrivilegeAction5951);
                            if (failed) return;
                            Match(input, 885, FOLLOW_885_in_alterPrivilegeAction5953, PHRASE_FOLLOW_885_in_alterPrivilegeAction5953);
                            if (failed) return;
                            break;
                    }
                    break;
                case 2:
                    {
                        // Second form: 1122, an optional 537 885 507 prefix, then the body, then
                        // 517, then one or more grantees.
                        Match(input, 1122, FOLLOW_1122_in_alterPrivilegeAction5960, PHRASE_FOLLOW_1122_in_alterPrivilegeAction5960);
                        if (failed) return;
                        int alt24 = 2;
                        int LA24_0 = ((Antlr.Runtime.IIntStream)this.input).LA(1);

                        EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_193,
                                true,
                                suppressEmanateTokens ? null : PHRASE_ARRAY_73);
                        // The optional prefix is recognised by 537 alone. Once it is chosen, 885
                        // and 507 are required.
                        if ((LA24_0 == 537))
                        {
                            alt24 = 1;
                        }
                        else if ((recoveryMode == SyntaxErrorRecoveryMode.Continue))
                        {
                            ConfirmLookAheadTokens(-1, true);
                        }
                        switch (alt24)
                        {
                            case 1:
                                Match(input, 537, FOLLOW_537_in_alterPrivilegeAction5963, PHRASE_FOLLOW_537_in_alterPrivilegeAction5963);
                                if (failed) return;
                                Match(input, 885, FOLLOW_885_in_alterPrivilegeAction5965, PHRASE_FOLLOW_885_in_alterPrivilegeAction5965);
                                if (failed) return;
                                Match(input, 507, FOLLOW_507_in_alterPrivilegeAction5967, PHRASE_FOLLOW_507_in_alterPrivilegeAction5967);
                                if (failed) return;
                                break;
                        }
                        PushFollow(FOLLOW_alterPrivilegeActionBody_in_alterPrivilegeAction5971);
                        alterPrivilegeActionBody();

                        EmanateFollowTokens(-1, FOLLOW_alterPrivilegeActionBody_in_alterPrivilegeAction5971, PHRASE_FOLLOW_alterPrivilegeActionBody_in_alterPrivilegeAction5971);
                        followingStackPointer_--;
                        if (failed) return;
                        // Here 517 connects the body to the grantee list, where the first form
                        // uses 1278.
                        Match(input, 517, FOLLOW_517_in_alterPrivilegeAction5973, PHRASE_FOLLOW_517_in_alterPrivilegeAction5973);
                        if (failed) return;
                        PushFollow(FOLLOW_granteeBase_in_alterPrivilegeAction5975);
                        granteeBase();

                        EmanateFollowTokens(-1, FOLLOW_granteeBase_in_alterPrivilegeAction5975, PHRASE_FOLLOW_granteeBase_in_alterPrivilegeAction5975);
                        followingStackPointer_--;
                        if (failed) return;

                        {
                            for (;;)
                            {
                                int alt25 = 2;
                                int LA25_0_ = ((Antlr.Runtime.IIntStream)this.input).LA(1);

                                EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_194,
                                        true,
                                    suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
                                if ((LA25_0_ == 77))
                                {
                                    alt25 = 1;
                                }
                                else if ((recoveryMode == SyntaxErrorRecoveryMode.Continue))
                                {
                                    ConfirmLookAheadTokens(-1, true);
                                }

                                if ((alt25 == 1))
                                {
                                    Match(input, 77, FOLLOW_77_in_alterPrivilegeAction5978, PHRASE_FOLLOW_77_in_alterPrivilegeAction5978);
                                    if (failed) return;
                                    PushFollow(FOLLOW_granteeBase_in_alterPrivilegeAction5980);
                                    granteeBase();

                                    EmanateFollowTokens(-1, FOLLOW_granteeBase_in_alterPrivilegeAction5980, PHRASE_FOLLOW_granteeBase_in_alterPrivilegeAction5980);
                                    followingStackPointer_--;
                                    if (failed) return;
                                }
                                else
                                    break;
                            }
                        }
                        int alt26 = 2;
                        int LA26_0 = ((Antlr.Runtime.IIntStream)this.input).LA(1);

                        EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_195,
                                true,
                                suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
                        // The optional trailer of the second form is a dropOption, recognised when
                        // the next token is 237 or 1113.
                        if ((LA26_0 == 237 || LA26_0 == 1113))
                        {
                            alt26 = 1;
                        }
                        else if ((recoveryMode == SyntaxErrorRecoveryMode.Continue))
                        {
                            ConfirmLookAheadTokens(-1, true);
                        }
                        switch (alt26)
                        {
                            case 1:
                                PushFollow(FOLLOW_dropOption_in_alterPrivilegeAction5984);
                                dropOption();

                                EmanateFollowTokens(-1, FOLLOW_dropOption_in_alterPrivilegeAction5984, PHRASE_FOLLOW_dropOption_in_alterPrivilegeAction5984);
                                followingStackPointer_--;
                                if (failed) return; break;
                        }
                        break;
                    }
            }
        }
        catch (RecognitionException re)
        {
            // Errors thrown by sub-rules or by Match are handled in the same way as in the other
            // rules: they are reported, recovered from, and the method returns normally.
            ReportError(re);
            Recover(input, re);
        }
        finally
        {
            // This cleanup of synpredHelper runs on every exit, including the early returns after
            // failed checks.
            if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Continue)
            {
                synpredHelper.Clear(backtracking);
            }
        }
    }
}
