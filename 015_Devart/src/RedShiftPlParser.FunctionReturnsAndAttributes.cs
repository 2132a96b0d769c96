public partial class RedShiftPlParser : Devart.SytaTor.LanguageService.PgSql.PgSqlParserBase
{
    /// <summary>
    /// Parses a default-value clause: one of two alternative lead tokens, then a full expression.
    /// If the lead token is wrong, the syntax error is handled in place and the method returns
    /// without reading an expression. The Do call with 131075u runs on entry; the closing Do call
    /// with 131077u runs only after expression() has succeeded.
    /// </summary>
    public void parameterDefaultExpression()
    {
        this.Do(131075u, new object[]
        {
            Devart.SytaTor.SqlComplete.CodeContexts.Expression,
            this.TE(1)
        });
        // Called before the try block and without a backtracking check, so it runs on every entry,
        // including speculative passes and inputs that then fail the lead-token check;
        // returnsColumn, by contrast, guards its AddStackColumn with backtracking == 0.
        this.AddStackColumn();
        try
        {
            // The lead token is accepted as a set of two token types (96 or 370), so either one is
            // treated the same way and parsing goes on to the expression.
            if (this.input.LA(1) == 96 || this.input.LA(1) == 370)
            {
                // Follow tokens are sent with offset 1, before NextToken consumes the lead token,
                // so they describe the position at the lead token itself; the later
                // EmanateFollowTokens calls use -1 and run after their sub-rule has consumed
                // input.
                this.EmanateFollowTokens(1, FOLLOW_set_in_parameterDefaultExpression6230, PHRASE_FOLLOW_set_in_parameterDefaultExpression6230);
                this.NextToken(CHECK_ARRAY_383);
                // Clearing errorRecovery after a successful set match lets errors later in this
                // rule be reported again. Clearing failed resets any speculative failure flag
                // before expression() runs.
                errorRecovery = false;
                failed = false;
            }
            else {
                // The mismatch is built but not thrown: ProcessSyntaxError receives it and the
                // method returns, so the catch block below does not handle it and the closing Do
                // call is skipped.
                Antlr.Runtime.MismatchedSetException ex = new Antlr.Runtime.MismatchedSetException(null, this.input);
                this.ProcessSyntaxError(ex);
                return;
            }
            // PushFollow records the follow set for error recovery while expression() runs, and
            // decrementing followingStackPointer_ afterwards pops it. Every sub-rule call in this
            // class is wrapped this way, so a missing decrement would leave stale follow sets for
            // later recovery.
            this.PushFollow(FOLLOW_expression_in_parameterDefaultExpression6238);
            this.expression();
            this.EmanateFollowTokens(-1, FOLLOW_expression_in_parameterDefaultExpression6238, PHRASE_FOLLOW_expression_in_parameterDefaultExpression6238);
            this.followingStackPointer_--;
            // A failed flag set by the sub-rule, for example during backtracking, ends this rule
            // at once, so no later actions run on a partial match.
            if (this.failed)
            {
                return;
            }
            this.Do(131077u, new object[]
            {
            });
        }
        catch (Antlr.Runtime.RecognitionException ex2)
        {
            // A thrown RecognitionException is first reported and then used to resynchronise the
            // input, so the caller continues parsing after the bad tokens instead of unwinding
            // further.
            this.ReportError(ex2);
            this.Recover(this.input, ex2);
        }
        finally
        {
            // The finally block runs on every exit, including the early returns. At the outermost
            // level (backtracking == 0) in CodeCompletion recovery mode, it clears synpredHelper's
            // state for that level so that nothing is carried over to the next rule.
            if (this.backtracking == 0 && this.recoveryMode == Devart.SytaTor.SyntaxErrorRecoveryMode.CodeCompletion)
            {
                this.synpredHelper.Clear(this.backtracking);
            }
        }
    }

    /// <summary>
    /// Parses the returns clause: token 1120 followed by a return type. An indent is opened before
    /// matching and closed only after both parts succeed outside speculation. Token 1120 is also
    /// one of the tokens that lead into functionAttributeBase in functionAttribute.
    /// </summary>
    public void returnsClause()
    {
        this.NL("ProcedureFunction_Returns_LineBreakBeforeReturns", Devart.SytaTor.LanguageService.FormatActionPriority.High);
        // This BeginIndent runs unconditionally, but its matching EndIndent is reached only on the
        // success path. An early return after a failed match leaves the call below unexecuted.
        this.BeginIndent("ProcedureFunction_Returns_IndentReturns", null);
        try
        {
            // If the current token is not 1120, Match sets failed or throws a
            // RecognitionException, depending on its own rules; both cases are handled here, by
            // the return below or by the catch block.
            this.Match(this.input, 1120, FOLLOW_1120_in_returnsClause6261, PHRASE_FOLLOW_1120_in_returnsClause6261);
            if (this.failed)
            {
                return;
            }
            this.PushFollow(FOLLOW_returnsType_in_returnsClause6263);
            this.returnsType();
            this.EmanateFollowTokens(-1, FOLLOW_returnsType_in_returnsClause6263, PHRASE_FOLLOW_returnsType_in_returnsClause6263);
            this.followingStackPointer_--;
            if (this.failed)
            {
                return;
            }
            // Formatting actions run only when not backtracking, so speculative parses do not
            // close indents they did not really open.
            if (this.backtracking == 0)
            {
                this.EndIndent("ProcedureFunction_Returns_IndentReturns");
            }
        }
        catch (Antlr.Runtime.RecognitionException ex)
        {
            this.ReportError(ex);
            this.Recover(this.input, ex);
        }
        finally
        {
            if (this.backtracking == 0 && this.recoveryMode == Devart.SytaTor.SyntaxErrorRecoveryMode.CodeCompletion)
            {
                this.synpredHelper.Clear(this.backtracking);
            }
        }
    }

    /// <summary>
    /// Chooses among three shapes of return type by looking at one token: a plain parameter type, a
    /// table definition introduced by token 1249, or token 1172 followed by a parameter type. The
    /// choice is made first and the sub-rule is called afterwards.
    /// </summary>
    public void returnsType()
    {
        try
        {
            // The initial 3 is never used as a result: every case of the switch below either
            // assigns num or returns.
            int num = 3;
            // When suppressEmanateTokens is set, nulls are passed in place of the check and phrase
            // arrays; the same pattern appears before every decision in this class.
            this.EmanateFollowTokens(-1, this.suppressEmanateTokens ? null : CHECK_ARRAY_384, true, this.suppressEmanateTokens ? null : PHRASE_ARRAY_157);
            // The decision uses the value from CheckIdentifier with CHECK_ARRAY_385 and
            // CHECK_ARRAY_386 rather than raw LA(1), so the case labels below are compared with
            // that returned value.
            switch (this.CheckIdentifier(1, CHECK_ARRAY_385, CHECK_ARRAY_386))
            {
                // Any token type in this long list starts routineParameterType directly, with no
                // keyword consumed here; adding a type that routineParameterType accepts requires
                // extending this list too, or such input falls into the default error case.
                case 15:
                case 120:
                case 122:
                case 146:
                case 147:
                case 148:
                case 149:
                case 150:
                case 202:
                case 203:
                case 206:
                case 210:
                case 213:
                case 215:
                case 216:
                case 226:
                case 249:
                case 251:
                case 259:
                case 260:
                case 318:
                case 348:
                case 351:
                case 367:
                case 404:
                case 443:
                case 470:
                case 501:
                case 502:
                case 503:
                case 542:
                case 584:
                case 588:
                case 609:
                case 610:
                case 611:
                case 612:
                case 613:
                case 614:
                case 615:
                case 616:
                case 623:
                case 696:
                case 713:
                case 738:
                case 755:
                case 775:
                case 778:
                case 779:
                case 805:
                case 817:
                case 819:
                case 821:
                case 863:
                case 866:
                case 874:
                case 876:
                case 880:
                case 912:
                case 965:
                case 1018:
                case 1020:
                case 1065:
                case 1067:
                case 1070:
                case 1074:
                case 1075:
                case 1076:
                case 1081:
                case 1082:
                case 1083:
                case 1084:
                case 1085:
                case 1096:
                case 1097:
                case 1100:
                case 1160:
                case 1187:
                case 1188:
                case 1189:
                case 1263:
                case 1267:
                case 1268:
                case 1270:
                case 1271:
                case 1272:
                case 1277:
                case 1322:
                case 1323:
                case 1324:
                case 1325:
                case 1326:
                case 1331:
                case 1374:
                case 1382:
                case 1383:
                case 1391:
                case 1410:
                case 1414:
                    {
                        num = 1;
                        break;
                    }
                // Only the lookahead is inspected here; returnsTable matches token 1249 itself, so
                // nothing is consumed before the call.
                case 1249:
                    {
                        num = 2;
                        break;
                    }
                // Token 1172 leads to alternative 3, where it is consumed explicitly before a
                // parameter type is parsed.
                case 1172:
                    {
                        num = 3;
                        break;
                    }
                // No alternative fits, so the no-viable-alternative error for decision 238 is
                // raised. The lookahead is confirmed with false before the error is processed, and
                // the method returns without throwing.
                default:
                    {
                        Antlr.Runtime.NoViableAltException ex = new Antlr.Runtime.NoViableAltException("", 238, 0, this.input);
                        this.ConfirmLookAheadTokens(-1, false);
                        this.ProcessSyntaxError(ex);
                        return;
                    }
            }
            // Runs the alternative chosen above. Each branch returns early if its sub-rule failed,
            // which skips nothing else because this rule has no trailing actions.
            switch (num)
            {
                case 1:
                    {
                        this.PushFollow(FOLLOW_routineParameterType_in_returnsType6274);
                        this.routineParameterType();
                        this.EmanateFollowTokens(-1, FOLLOW_routineParameterType_in_returnsType6274, PHRASE_FOLLOW_routineParameterType_in_returnsType6274);
                        this.followingStackPointer_--;
                        if (this.failed)
                        {
                            return;
                        }
                        break;
                    }
                case 2:
                    {
                        this.PushFollow(FOLLOW_returnsTable_in_returnsType6279);
                        this.returnsTable();
                        this.EmanateFollowTokens(-1, FOLLOW_returnsTable_in_returnsType6279, PHRASE_FOLLOW_returnsTable_in_returnsType6279);
                        this.followingStackPointer_--;
                        if (this.failed)
                        {
                            return;
                        }
                        break;
                    }
                case 3:
                    {
                        // Alternative 3 consumes token 1172 and then parses the same
                        // routineParameterType that alternative 1 uses.
                        this.Match(this.input, 1172, FOLLOW_1172_in_returnsType6284, PHRASE_FOLLOW_1172_in_returnsType6284);
                        if (this.failed)
                        {
                            return;
                        }
                        this.PushFollow(FOLLOW_routineParameterType_in_returnsType6286);
                        this.routineParameterType();
                        this.EmanateFollowTokens(-1, FOLLOW_routineParameterType_in_returnsType6286, PHRASE_FOLLOW_routineParameterType_in_returnsType6286);
                        this.followingStackPointer_--;
                        if (this.failed)
                        {
                            return;
                        }
                        break;
                    }
            }
        }
        catch (Antlr.Runtime.RecognitionException ex2)
        {
            this.ReportError(ex2);
            this.Recover(this.input, ex2);
        }
        finally
        {
            if (this.backtracking == 0 && this.recoveryMode == Devart.SytaTor.SyntaxErrorRecoveryMode.CodeCompletion)
            {
                this.synpredHelper.Clear(this.backtracking);
            }
        }
    }

    /// <summary>
    /// Parses a table return: token 1249, then the bracketed column definition, inside a formatting
    /// indent that is closed only when the whole table definition has parsed successfully outside
    /// backtracking.
    /// </summary>
    public void returnsTable()
    {
        this.NL("ProcedureFunction_Returns_LineBreakBeforeTableDefinition", Devart.SytaTor.LanguageService.FormatActionPriority.High);
        this.BeginIndent("ProcedureFunction_Returns_IndentTableDefinition", null);
        try
        {
            // This Match re-checks the token that returnsType used to choose this path, so calling
            // returnsTable from elsewhere still requires token 1249 first.
            this.Match(this.input, 1249, FOLLOW_1249_in_returnsTable6309, PHRASE_FOLLOW_1249_in_returnsTable6309);
            if (this.failed)
            {
                return;
            }
            this.PushFollow(FOLLOW_returnsTableDefinition_in_returnsTable6311);
            this.returnsTableDefinition();
            this.EmanateFollowTokens(-1, FOLLOW_returnsTableDefinition_in_returnsTable6311, PHRASE_FOLLOW_returnsTableDefinition_in_returnsTable6311);
            this.followingStackPointer_--;
            if (this.failed)
            {
                return;
            }
            // Same indent rule as in returnsClause: the indent is closed here only on success and
            // outside speculation.
            if (this.backtracking == 0)
            {
                this.EndIndent("ProcedureFunction_Returns_IndentTableDefinition");
            }
        }
        catch (Antlr.Runtime.RecognitionException ex)
        {
            this.ReportError(ex);
            this.Recover(this.input, ex);
        }
        finally
        {
            if (this.backtracking == 0 && this.recoveryMode == Devart.SytaTor.SyntaxErrorRecoveryMode.CodeCompletion)
            {
                this.synpredHelper.Clear(this.backtracking);
            }
        }
    }

    /// <summary>
    /// Parses token 73, a list of columns and token 74 in that order. StartFormatReturnsTable is
    /// called first, and EndFormatReturnsTable is called only if all three parts matched while not
    /// backtracking.
    /// </summary>
    public void returnsTableDefinition()
    {
        this.StartFormatReturnsTable();
        try
        {
            // The column list must be enclosed by token 73 and token 74; a missing opener stops
            // the rule before any column is read.
            this.Match(this.input, 73, FOLLOW_73_in_returnsTableDefinition6334, PHRASE_FOLLOW_73_in_returnsTableDefinition6334);
            if (this.failed)
            {
                return;
            }
            this.PushFollow(FOLLOW_returnsTableColumns_in_returnsTableDefinition6336);
            this.returnsTableColumns();
            this.EmanateFollowTokens(-1, FOLLOW_returnsTableColumns_in_returnsTableDefinition6336, PHRASE_FOLLOW_returnsTableColumns_in_returnsTableDefinition6336);
            this.followingStackPointer_--;
            if (this.failed)
            {
                return;
            }
            this.Match(this.input, 74, FOLLOW_74_in_returnsTableDefinition6338, PHRASE_FOLLOW_74_in_returnsTableDefinition6338);
            if (this.failed)
            {
                return;
            }
            // Reached only after token 74 has matched, so an unclosed table leaves the end
            // formatting call unexecuted.
            if (this.backtracking == 0)
            {
                this.EndFormatReturnsTable();
            }
        }
        catch (Antlr.Runtime.RecognitionException ex)
        {
            this.ReportError(ex);
            this.Recover(this.input, ex);
        }
        finally
        {
            if (this.backtracking == 0 && this.recoveryMode == Devart.SytaTor.SyntaxErrorRecoveryMode.CodeCompletion)
            {
                this.synpredHelper.Clear(this.backtracking);
            }
        }
    }

    /// <summary>
    /// Parses one or more column definitions separated by token 77. Example: column, 77, column,
    /// then a token other than 77 gives two returnsColumn calls and then leaves the loop. The flag
    /// from StartFormatReturnsColumnList is passed back to EndFormatReturnsColumnList on every
    /// exit.
    /// </summary>
    public void returnsTableColumns()
    {
        // The flag is kept so that the finally block can hand the same value back to
        // EndFormatReturnsColumnList, whichever way the method exits.
        bool flag = this.StartFormatReturnsColumnList();
        try
        {
            // The first column is required; no check of the lookahead is made before it, so a
            // missing column is reported by returnsColumn itself.
            this.PushFollow(FOLLOW_returnsColumn_in_returnsTableColumns6355);
            this.returnsColumn();
            this.EmanateFollowTokens(-1, FOLLOW_returnsColumn_in_returnsTableColumns6355, PHRASE_FOLLOW_returnsColumn_in_returnsTableColumns6355);
            this.followingStackPointer_--;
            if (this.failed)
            {
                return;
            }
            while (true)
            {
                // num starts at 2, meaning "leave the loop", and becomes 1 only when the next
                // token is the separator 77.
                int num = 2;
                int num2 = this.input.LA(1);
                // Follow tokens are sent on each pass, before the separator is tested, so each
                // point between columns is reported with CHECK_ARRAY_387.
                this.EmanateFollowTokens(-1, this.suppressEmanateTokens ? null : CHECK_ARRAY_387, true, this.suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
                if (num2 == 77)
                {
                    num = 1;
                }
                else
                    if (this.recoveryMode == Devart.SytaTor.SyntaxErrorRecoveryMode.CodeCompletion)
                    {
                        // When the list ends and CodeCompletion recovery is active, the lookahead
                        // is confirmed with true before the loop exits.
                        this.ConfirmLookAheadTokens(-1, true);
                    }
                if (num != 1)
                {
                    break;
                }
                // One stack item is added per separator, outside speculation, before the separator
                // is consumed; a list with n columns therefore adds n - 1 items here.
                if (this.backtracking == 0)
                {
                    this.AddStackItem();
                }
                this.Match(this.input, 77, FOLLOW_77_in_returnsTableColumns6360, PHRASE_FOLLOW_77_in_returnsTableColumns6360);
                if (this.failed)
                {
                    return;
                }
                this.PushFollow(FOLLOW_returnsColumn_in_returnsTableColumns6362);
                this.returnsColumn();
                this.EmanateFollowTokens(-1, FOLLOW_returnsColumn_in_returnsTableColumns6362, PHRASE_FOLLOW_returnsColumn_in_returnsTableColumns6362);
                this.followingStackPointer_--;
                // A column that fails after a separator ends the rule with a plain return; the
                // finally block still closes the column-list formatting.
                if (!this.failed)
                {
                    continue;
                }
                return;
            }
        }
        catch (Antlr.Runtime.RecognitionException ex)
        {
            this.ReportError(ex);
            this.Recover(this.input, ex);
        }
        finally
        {
            if (this.backtracking == 0 && this.recoveryMode == Devart.SytaTor.SyntaxErrorRecoveryMode.CodeCompletion)
            {
                this.synpredHelper.Clear(this.backtracking);
            }
            // Runs after the synpredHelper check on every path, including failures and caught
            // exceptions. It receives the flag from entry and this method as a delegate.
            this.EndFormatReturnsColumnList(flag, this.returnsTableColumns);
        }
    }

    /// <summary>
    /// Parses one column: a Declaration token, then its data type. The column is registered by
    /// AddStackColumn between the two steps, and only outside backtracking.
    /// </summary>
    public void returnsColumn()
    {
        try
        {
            // The column name must be a Declaration token; any other token stops the column before
            // a data type is read.
            this.Match(this.input, Declaration, FOLLOW_Declaration_in_returnsColumn6380, PHRASE_FOLLOW_Declaration_in_returnsColumn6380);
            if (this.failed)
            {
                return;
            }
            // The column is registered only when not backtracking, so speculative passes do not
            // add columns; this happens before dataType() is parsed, so a column whose type fails
            // has already been added.
            if (this.backtracking == 0)
            {
                this.AddStackColumn();
            }
            this.PushFollow(FOLLOW_dataType_in_returnsColumn6384);
            this.dataType();
            this.EmanateFollowTokens(-1, FOLLOW_dataType_in_returnsColumn6384, PHRASE_FOLLOW_dataType_in_returnsColumn6384);
            this.followingStackPointer_--;
            if (this.failed)
            {
                return;
            }
        }
        catch (Antlr.Runtime.RecognitionException ex)
        {
            this.ReportError(ex);
            this.Recover(this.input, ex);
        }
        finally
        {
            if (this.backtracking == 0 && this.recoveryMode == Devart.SytaTor.SyntaxErrorRecoveryMode.CodeCompletion)
            {
                this.synpredHelper.Clear(this.backtracking);
            }
        }
    }

    /// <summary>
    /// Parses one or more function attributes in a loop. It stops at the first token that cannot
    /// start an attribute, and fails if no attribute was parsed. The loop runs inside an indent
    /// that is closed only after a normal exit outside backtracking.
    /// </summary>
    public void functionAttributes()
    {
        this.BeginIndent("Routine_Attribute_IndentAttributes", null);
        try
        {
            // Counts the attributes parsed successfully; the exit check uses it to require at
            // least one.
            int num = 0;
            while (true)
            {
                int num2 = 2;
                int num3 = this.input.LA(1);
                this.EmanateFollowTokens(-1, this.suppressEmanateTokens ? null : CHECK_ARRAY_388, true, this.suppressEmanateTokens ? null : PHRASE_ARRAY_158);
                // These 18 token types are exactly the union of the cases in functionAttribute's
                // decision. If the two lists diverge, a token may enter functionAttribute and hit
                // its error case, or a valid attribute may end the loop early.
                switch (num3)
                {
                    case 166:
                    case 231:
                    case 306:
                    case 458:
                    case 572:
                    case 737:
                    case 748:
                    case 845:
                    case 904:
                    case 1120:
                    case 1134:
                    case 1153:
                    case 1167:
                    case 1207:
                    case 1222:
                    case 1300:
                    case 1392:
                    case 1400:
                        {
                            num2 = 1;
                            break;
                        }
                    default:
                        {
                            if (this.recoveryMode == Devart.SytaTor.SyntaxErrorRecoveryMode.CodeCompletion)
                            {
                                this.ConfirmLookAheadTokens(-1, true);
                            }
                            break;
                        }
                }
                // On a token that cannot start an attribute: with one or more attributes parsed,
                // the loop ends normally; with none, the rule fails.
                if (num2 != 1)
                {
                    if (num >= 1)
                    {
                        break;
                    }
                    // While speculating, the zero-attribute case only sets failed and returns,
                    // without reporting anything, so the enclosing backtracking decision can try
                    // another path.
                    if (this.backtracking > 0)
                    {
                        this.failed = true;
                        return;
                    }
                    // Outside speculation, the zero-attribute case becomes an early-exit error for
                    // decision 240, processed in place without throwing.
                    Antlr.Runtime.EarlyExitException ex = new Antlr.Runtime.EarlyExitException(240, this.input);
                    this.ProcessSyntaxError(ex);
                    return;
                }
                else
                {
                    this.PushFollow(FOLLOW_functionAttribute_in_functionAttributes6407);
                    this.functionAttribute();
                    this.EmanateFollowTokens(-1, FOLLOW_functionAttribute_in_functionAttributes6407, PHRASE_FOLLOW_functionAttribute_in_functionAttributes6407);
                    this.followingStackPointer_--;
                    // A successful attribute increments the count and loops again; a failed one
                    // falls through to the return below, which ends the rule without closing the
                    // indent.
                    if (!this.failed)
                    {
                        num++;
                        continue;
                    }
                }
                return;
            }
            // Reached only by the break above, that is, after at least one attribute and a token
            // outside the set.
            if (this.backtracking == 0)
            {
                this.EndIndent("Routine_Attribute_IndentAttributes");
            }
        }
        catch (Antlr.Runtime.RecognitionException ex2)
        {
            this.ReportError(ex2);
            this.Recover(this.input, ex2);
        }
        finally
        {
            if (this.backtracking == 0 && this.recoveryMode == Devart.SytaTor.SyntaxErrorRecoveryMode.CodeCompletion)
            {
                this.synpredHelper.Clear(this.backtracking);
            }
        }
    }

    /// <summary>
    /// Parses one attribute by choosing among five alternatives on the raw next token: a basic
    /// attribute, a language clause, token 1300 with a list of transform types, a lone token 1400,
    /// or token 166 with a routine body. It is called once per pass of the loop in
    /// functionAttributes.
    /// </summary>
    public void functionAttribute()
    {
        this.NL("Routine_Attribute_LineBreakBefore", Devart.SytaTor.LanguageService.FormatActionPriority.High);
        try
        {
            int num = 5;
            this.EmanateFollowTokens(-1, this.suppressEmanateTokens ? null : CHECK_ARRAY_389, true, this.suppressEmanateTokens ? null : PHRASE_ARRAY_159);
            // Unlike returnsType and codeBlockLanguages, this decision reads LA(1) directly and
            // does not use CheckIdentifier.
            switch (this.input.LA(1))
            {
                // These 14 token types all go to functionAttributeBase, which receives the lead
                // token unconsumed; 1120, which also starts returnsClause, is among them.
                case 231:
                case 306:
                case 458:
                case 572:
                case 748:
                case 845:
                case 904:
                case 1120:
                case 1134:
                case 1153:
                case 1167:
                case 1207:
                case 1222:
                case 1392:
                    {
                        num = 1;
                        break;
                    }
                case 737:
                    {
                        num = 2;
                        break;
                    }
                case 1300:
                    {
                        num = 3;
                        break;
                    }
                case 1400:
                    {
                        num = 4;
                        break;
                    }
                case 166:
                    {
                        num = 5;
                        break;
                    }
                default:
                    {
                        // No alternative fits, giving the no-viable-alternative error for decision
                        // 242; this is reached only if functionAttribute is called with a token
                        // outside the set that functionAttributes checks.
                        Antlr.Runtime.NoViableAltException ex = new Antlr.Runtime.NoViableAltException("", 242, 0, this.input);
                        this.ConfirmLookAheadTokens(-1, false);
                        this.ProcessSyntaxError(ex);
                        return;
                    }
            }
            switch (num)
            {
                case 1:
                    {
                        this.PushFollow(FOLLOW_functionAttributeBase_in_functionAttribute6425);
                        this.functionAttributeBase();
                        this.EmanateFollowTokens(-1, FOLLOW_functionAttributeBase_in_functionAttribute6425, PHRASE_FOLLOW_functionAttributeBase_in_functionAttribute6425);
                        this.followingStackPointer_--;
                        if (this.failed)
                        {
                            return;
                        }
                        break;
                    }
                case 2:
                    {
                        this.PushFollow(FOLLOW_codeBlockLanguage_in_functionAttribute6430);
                        this.codeBlockLanguage();
                        this.EmanateFollowTokens(-1, FOLLOW_codeBlockLanguage_in_functionAttribute6430, PHRASE_FOLLOW_codeBlockLanguage_in_functionAttribute6430);
                        this.followingStackPointer_--;
                        if (this.failed)
                        {
                            return;
                        }
                        break;
                    }
                case 3:
                    {
                        // Alternative 3 consumes token 1300, then requires at least one
                        // transformType; the loop below adds more, each after a separator 77.
                        this.Match(this.input, 1300, FOLLOW_1300_in_functionAttribute6435, PHRASE_FOLLOW_1300_in_functionAttribute6435);
                        if (this.failed)
                        {
                            return;
                        }
                        this.PushFollow(FOLLOW_transformType_in_functionAttribute6437);
                        this.transformType();
                        this.EmanateFollowTokens(-1, FOLLOW_transformType_in_functionAttribute6437, PHRASE_FOLLOW_transformType_in_functionAttribute6437);
                        this.followingStackPointer_--;
                        if (this.failed)
                        {
                            return;
                        }
                        while (true)
                        {
                            // The same separator test as in returnsTableColumns: num2 becomes 1
                            // only for token 77, and CodeCompletion mode confirms the lookahead
                            // with true when the list ends.
                            int num2 = 2;
                            int num3 = this.input.LA(1);
                            this.EmanateFollowTokens(-1, this.suppressEmanateTokens ? null : CHECK_ARRAY_390, true, this.suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
                            if (num3 == 77)
                            {
                                num2 = 1;
                            }
                            else
                                if (this.recoveryMode == Devart.SytaTor.SyntaxErrorRecoveryMode.CodeCompletion)
                                {
                                    this.ConfirmLookAheadTokens(-1, true);
                                }
                            if (num2 != 1)
                            {
                                break;
                            }
                            this.Match(this.input, 77, FOLLOW_77_in_functionAttribute6440, PHRASE_FOLLOW_77_in_functionAttribute6440);
                            if (this.failed)
                            {
                                return;
                            }
                            this.PushFollow(FOLLOW_transformType_in_functionAttribute6442);
                            this.transformType();
                            this.EmanateFollowTokens(-1, FOLLOW_transformType_in_functionAttribute6442, PHRASE_FOLLOW_transformType_in_functionAttribute6442);
                            this.followingStackPointer_--;
                            if (!this.failed)
                            {
                                continue;
                            }
                            return;
                        }
                        break;
                    }
                case 4:
                    {
                        // Alternative 4 is the single token 1400 with nothing after it.
                        this.Match(this.input, 1400, FOLLOW_1400_in_functionAttribute6449, PHRASE_FOLLOW_1400_in_functionAttribute6449);
                        if (this.failed)
                        {
                            return;
                        }
                        break;
                    }
                case 5:
                    {
                        // Alternative 5 consumes token 166 and then hands the rest to routineBody,
                        // which expects either an injection marker or a quoted string.
                        this.Match(this.input, 166, FOLLOW_166_in_functionAttribute6454, PHRASE_FOLLOW_166_in_functionAttribute6454);
                        if (this.failed)
                        {
                            return;
                        }
                        this.PushFollow(FOLLOW_routineBody_in_functionAttribute6456);
                        this.routineBody();
                        this.EmanateFollowTokens(-1, FOLLOW_routineBody_in_functionAttribute6456, PHRASE_FOLLOW_routineBody_in_functionAttribute6456);
                        this.followingStackPointer_--;
                        if (this.failed)
                        {
                            return;
                        }
                        break;
                    }
            }
        }
        catch (Antlr.Runtime.RecognitionException ex2)
        {
            this.ReportError(ex2);
            this.Recover(this.input, ex2);
        }
        finally
        {
            if (this.backtracking == 0 && this.recoveryMode == Devart.SytaTor.SyntaxErrorRecoveryMode.CodeCompletion)
            {
                this.synpredHelper.Clear(this.backtracking);
            }
        }
    }

    /// <summary>
    /// Parses a language clause: token 737 followed by one language name. The Do call with 131077u
    /// is reached only when both have parsed.
    /// </summary>
    public void codeBlockLanguage()
    {
        // The Do call on entry runs before matching, so it runs even if token 737 then fails to
        // match.
        this.Do(131075u, new object[]
        {
            Devart.SytaTor.SqlComplete.CodeContexts.None,
            this.TE(1)
        });
        try
        {
            this.Match(this.input, 737, FOLLOW_737_in_codeBlockLanguage6479, PHRASE_FOLLOW_737_in_codeBlockLanguage6479);
            if (this.failed)
            {
                return;
            }
            this.PushFollow(FOLLOW_codeBlockLanguages_in_codeBlockLanguage6481);
            this.codeBlockLanguages();
            this.EmanateFollowTokens(-1, FOLLOW_codeBlockLanguages_in_codeBlockLanguage6481, PHRASE_FOLLOW_codeBlockLanguages_in_codeBlockLanguage6481);
            this.followingStackPointer_--;
            if (this.failed)
            {
                return;
            }
            this.Do(131077u, new object[]
            {
            });
        }
        catch (Antlr.Runtime.RecognitionException ex)
        {
            this.ReportError(ex);
            this.Recover(this.input, ex);
        }
        finally
        {
            if (this.backtracking == 0 && this.recoveryMode == Devart.SytaTor.SyntaxErrorRecoveryMode.CodeCompletion)
            {
                this.synpredHelper.Clear(this.backtracking);
            }
        }
    }

    /// <summary>
    /// Picks one language name by looking at one token. Seven alternatives match the chosen token
    /// type directly, one matches an Identifier token, and one parses a string constant. The choice
    /// is made first and the token is consumed afterwards.
    /// </summary>
    public void codeBlockLanguages()
    {
        try
        {
            // The initial 9 is always replaced or followed by a return; it is never used on its
            // own.
            int num = 9;
            this.EmanateFollowTokens(-1, this.suppressEmanateTokens ? null : CHECK_ARRAY_391, true, this.suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
            // As in returnsType, the decision uses the value returned by CheckIdentifier, here
            // with CHECK_ARRAY_392 and CHECK_ARRAY_393.
            switch (this.CheckIdentifier(1, CHECK_ARRAY_392, CHECK_ARRAY_393))
            {
                case 1196:
                    {
                        num = 1;
                        break;
                    }
                case 228:
                    {
                        num = 2;
                        break;
                    }
                case 619:
                    {
                        num = 3;
                        break;
                    }
                case 1014:
                    {
                        num = 4;
                        break;
                    }
                case 1017:
                    {
                        num = 5;
                        break;
                    }
                case 1013:
                    {
                        num = 6;
                        break;
                    }
                case 1016:
                    {
                        num = 7;
                        break;
                    }
                // The decision value 15 selects alternative 8, which matches by the Identifier
                // token type rather than by 15, so the match below depends on what Identifier
                // holds.
                case 15:
                    {
                        num = 8;
                        break;
                    }
                // Two decision values, 17 and 19, both lead to stringConstant, which decides for
                // itself how to consume the token.
                case 17:
                case 19:
                    {
                        num = 9;
                        break;
                    }
                default:
                    {
                        // An unmatched value gives the no-viable-alternative error for decision
                        // 243, handled as in the other decisions in this class, without throwing.
                        Antlr.Runtime.NoViableAltException ex = new Antlr.Runtime.NoViableAltException("", 243, 0, this.input);
                        this.ConfirmLookAheadTokens(-1, false);
                        this.ProcessSyntaxError(ex);
                        return;
                    }
            }
            switch (num)
            {
                // Each of alternatives 1 to 7 matches exactly the token type that selected it, so
                // consumption always agrees with the decision.
                case 1:
                    {
                        this.Match(this.input, 1196, FOLLOW_1196_in_codeBlockLanguages6492, PHRASE_FOLLOW_1196_in_codeBlockLanguages6492);
                        if (this.failed)
                        {
                            return;
                        }
                        break;
                    }
                case 2:
                    {
                        this.Match(this.input, 228, FOLLOW_228_in_codeBlockLanguages6497, PHRASE_FOLLOW_228_in_codeBlockLanguages6497);
                        if (this.failed)
                        {
                            return;
                        }
                        break;
                    }
                case 3:
                    {
                        this.Match(this.input, 619, FOLLOW_619_in_codeBlockLanguages6502, PHRASE_FOLLOW_619_in_codeBlockLanguages6502);
                        if (this.failed)
                        {
                            return;
                        }
                        break;
                    }
                case 4:
                    {
                        this.Match(this.input, 1014, FOLLOW_1014_in_codeBlockLanguages6507, PHRASE_FOLLOW_1014_in_codeBlockLanguages6507);
                        if (this.failed)
                        {
                            return;
                        }
                        break;
                    }
                case 5:
                    {
                        this.Match(this.input, 1017, FOLLOW_1017_in_codeBlockLanguages6512, PHRASE_FOLLOW_1017_in_codeBlockLanguages6512);
                        if (this.failed)
                        {
                            return;
                        }
                        break;
                    }
                case 6:
                    {
                        this.Match(this.input, 1013, FOLLOW_1013_in_codeBlockLanguages6517, PHRASE_FOLLOW_1013_in_codeBlockLanguages6517);
                        if (this.failed)
                        {
                            return;
                        }
                        break;
                    }
                case 7:
                    {
                        this.Match(this.input, 1016, FOLLOW_1016_in_codeBlockLanguages6522, PHRASE_FOLLOW_1016_in_codeBlockLanguages6522);
                        if (this.failed)
                        {
                            return;
                        }
                        break;
                    }
                case 8:
                    {
                        this.Match(this.input, Identifier, FOLLOW_Identifier_in_codeBlockLanguages6527, PHRASE_FOLLOW_Identifier_in_codeBlockLanguages6527);
                        if (this.failed)
                        {
                            return;
                        }
                        break;
                    }
                case 9:
                    {
                        this.PushFollow(FOLLOW_stringConstant_in_codeBlockLanguages6532);
                        this.stringConstant();
                        this.EmanateFollowTokens(-1, FOLLOW_stringConstant_in_codeBlockLanguages6532, PHRASE_FOLLOW_stringConstant_in_codeBlockLanguages6532);
                        this.followingStackPointer_--;
                        if (this.failed)
                        {
                            return;
                        }
                        break;
                    }
            }
        }
        catch (Antlr.Runtime.RecognitionException ex2)
        {
            this.ReportError(ex2);
            this.Recover(this.input, ex2);
        }
        finally
        {
            if (this.backtracking == 0 && this.recoveryMode == Devart.SytaTor.SyntaxErrorRecoveryMode.CodeCompletion)
            {
                this.synpredHelper.Clear(this.backtracking);
            }
        }
    }

    /// <summary>
    /// Parses a routine body, which is either an injected code block or one quoted string,
    /// optionally followed by token 77 and a second string. The body sits in an indent opened on
    /// entry and closed only after a successful parse outside backtracking.
    /// </summary>
    public void routineBody()
    {
        this.NL("ProcedureFunction_Body_LineBreakBeforeRoutineBody", Devart.SytaTor.LanguageService.FormatActionPriority.High);
        this.BeginIndent("ProcedureFunction_Body_IndentCode", null);
        try
        {
            int num = 2;
            // The decision reads the raw token type, not the value from CheckIdentifier, and
            // compares it with token-type fields rather than literal numbers.
            int num2 = this.input.LA(1);
            this.EmanateFollowTokens(-1, this.suppressEmanateTokens ? null : CHECK_ARRAY_394, true, this.suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
            // An injection marker selects injectedCodeBlock, which is called with the marker still
            // unconsumed.
            if (num2 == InjectionMarker)
            {
                num = 1;
            }
            else
                if (num2 == SingleQuotedString || num2 == CustomQuotedString)
            {
                // Either string token type selects the string form; the starting value 2 is
                // assigned again here and is never used unset.
                num = 2;
            }
            else {
                // Any other token gives the no-viable-alternative error for decision 245,
                // processed in place; the indent opened above stays open on this path.
                Antlr.Runtime.NoViableAltException ex = new Antlr.Runtime.NoViableAltException("", 245, 0, this.input);
                this.ConfirmLookAheadTokens(-1, false);
                this.ProcessSyntaxError(ex);
                return;
            }
            switch (num)
            {
                case 1:
                    {
                        this.PushFollow(FOLLOW_injectedCodeBlock_in_routineBody6555);
                        this.injectedCodeBlock();
                        this.EmanateFollowTokens(-1, FOLLOW_injectedCodeBlock_in_routineBody6555, PHRASE_FOLLOW_injectedCodeBlock_in_routineBody6555);
                        this.followingStackPointer_--;
                        if (this.failed)
                        {
                            return;
                        }
                        break;
                    }
                case 2:
                    {
                        this.PushFollow(FOLLOW_stringConstant_in_routineBody6560);
                        this.stringConstant();
                        this.EmanateFollowTokens(-1, FOLLOW_stringConstant_in_routineBody6560, PHRASE_FOLLOW_stringConstant_in_routineBody6560);
                        this.followingStackPointer_--;
                        if (this.failed)
                        {
                            return;
                        }
                        // After the first string, a single optional 77 plus string is allowed.
                        // This is an if, not a loop, so the form has at most two strings: string,
                        // 77, string, 77, string parses two strings and leaves the second 77 for
                        // the caller.
                        int num3 = 2;
                        int num4 = this.input.LA(1);
                        this.EmanateFollowTokens(-1, this.suppressEmanateTokens ? null : CHECK_ARRAY_395, true, this.suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
                        if (num4 == 77)
                        {
                            num3 = 1;
                        }
                        else
                            if (this.recoveryMode == Devart.SytaTor.SyntaxErrorRecoveryMode.CodeCompletion)
                        {
                            // Without a separator in CodeCompletion mode, the lookahead is
                            // confirmed with true and the body ends after one string.
                            this.ConfirmLookAheadTokens(-1, true);
                        }
                        if (num3 == 1)
                        {
                            this.Match(this.input, 77, FOLLOW_77_in_routineBody6563, PHRASE_FOLLOW_77_in_routineBody6563);
                            if (this.failed)
                            {
                                return;
                            }
                            this.PushFollow(FOLLOW_stringConstant_in_routineBody6565);
                            this.stringConstant();
                            this.EmanateFollowTokens(-1, FOLLOW_stringConstant_in_routineBody6565, PHRASE_FOLLOW_stringConstant_in_routineBody6565);
                            this.followingStackPointer_--;
                            if (this.failed)
                            {
                                return;
                            }
                        }
                        break;
                    }
            }
            // Closes the body indent only when every part matched and the parser is not
            // speculating.
            if (this.backtracking == 0)
            {
                this.EndIndent("ProcedureFunction_Body_IndentCode");
            }
        }
        catch (Antlr.Runtime.RecognitionException ex2)
        {
            this.ReportError(ex2);
            this.Recover(this.input, ex2);
        }
        finally
        {
            if (this.backtracking == 0 && this.recoveryMode == Devart.SytaTor.SyntaxErrorRecoveryMode.CodeCompletion)
            {
                this.synpredHelper.Clear(this.backtracking);
            }
        }
    }
}
