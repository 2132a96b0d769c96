/*
 * Parses the ordering clause and the limit clause for the _PlPgSql rule variants. Control goes
 * from the ordering clause through its list of items to each item's expression, optional sorting
 * and optional nulls position; limitClause picks among limit, fetch and offset sub-rules. Every
 * method uses the same pattern. It reads one token of lookahead with input.LA(1), chooses a
 * branch, and wraps each nested rule call between PushFollow and a decrement of
 * followingStackPointer_. It returns as soon as the shared failed flag is set. Each method reports
 * and recovers from RecognitionException, and its finally clears synpredHelper only at
 * backtracking depth zero in token insertion-and-deletion mode.
 */
using Antlr.Runtime;
using Devart.DbForge.LanguageService.PgSql;
using Devart.DbForge.SqlComplete;

public partial class RedShiftPlParser : PgSqlParserBase
{
    public void selectOrderingClause_PlPgSql()
    {
        // Opens the same Do bracket that limitClause_PlPgSql opens, but with
        // CodeContexts.ValueExpression and TE(2). The closing Do(131077U) below runs only if
        // orderingClause returns without setting failed. An early return or an exception skips it.
        Do(131075U, CodeContexts.ValueExpression, TE(2));
        try
        {
            PushFollow(FOLLOW_orderingClause_in_selectOrderingClause_PlPgSql43289);
            this.orderingClause();
            // The follow-set entry is popped before failed is tested, so the follow stack stays
            // balanced on the failure path too. Every nested call in this file repeats this order.
            EmanateFollowTokens(-1, FOLLOW_orderingClause_in_selectOrderingClause_PlPgSql43289, PHRASE_FOLLOW_orderingClause_in_selectOrderingClause_PlPgSql43289);
            --followingStackPointer_;
            if (failed) return;
            Do(131077U);
        }
        catch (Antlr.Runtime.RecognitionException rex)
        {
            ReportError(rex);
            Recover(input, rex);
        }
        finally
        {
            // Cleanup is limited to the outermost parse, where backtracking is 0, and to token
            // insertion-and-deletion recovery. Speculative passes leave synpredHelper untouched.
            if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.TokenInsertionAndDeletion)
                synpredHelper.Clear(backtracking);
        }
        return;
    }

    public void orderingClause_PlPgSql()
    {
        // BeginColumnAlias and StartFormatOrderBy run even while backtracking. EndColumnAlias sits
        // in the finally, so it runs on every exit, including the early returns after a failed
        // match.
        BeginColumnAlias();
        StartFormatOrderBy();
        try
        {
            // The clause must open with token 888 followed by token 224, in that order. Either
            // mismatch that sets failed ends the rule before any items are parsed.
            Match(input, 888, FOLLOW_888_in_orderingClause_PlPgSql43312, PHRASE_FOLLOW_888_in_orderingClause_PlPgSql43312);
            if (failed) return;

            Match(input, 224, FOLLOW_224_in_orderingClause_PlPgSql43314, PHRASE_FOLLOW_224_in_orderingClause_PlPgSql43314);
            if (failed) return;

            // FormatOrderBy fires only on a real parse, once both leading tokens are consumed.
            // EndFormatOrderBy below fires only if all items also parsed, so a failed item list
            // leaves the start without its matching end.
            if (backtracking == 0) FormatOrderBy();

            PushFollow(FOLLOW_orderByItems_in_orderingClause_PlPgSql43318);
            this.orderByItems();
            EmanateFollowTokens(-1, FOLLOW_orderByItems_in_orderingClause_PlPgSql43318, PHRASE_FOLLOW_orderByItems_in_orderingClause_PlPgSql43318);
            --followingStackPointer_;
            if (failed) return;

            if (backtracking == 0) EndFormatOrderBy();
        }
        catch (Antlr.Runtime.RecognitionException rex)
        {
            ReportError(rex);
            Recover(input, rex);
        }
        finally
        {
            if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.TokenInsertionAndDeletion)
                synpredHelper.Clear(backtracking);
            EndColumnAlias();
        }
        return;
    }

    public void orderByItems_PlPgSql()
    {
        // The flag StartFormatOrderByList returns is carried to EndFormatOrderByList in the
        // finally. The end call therefore sees the same value on success, failure and exception
        // paths.
        bool formatted = StartFormatOrderByList();
        try
        {
            // The first item is mandatory. The loop below only handles further items, each
            // introduced by token 77.
            PushFollow(FOLLOW_orderByItem_in_orderByItems_PlPgSql43340);
            this.orderByItem();
            EmanateFollowTokens(-1, FOLLOW_orderByItem_in_orderByItems_PlPgSql43340, PHRASE_FOLLOW_orderByItem_in_orderByItems_PlPgSql43340);
            --followingStackPointer_;
            if (failed) return;

            for (; ; )
            {
                // alt2 starts at 2, meaning stop, and switches to 1 only when the next token is
                // 77. For input "a 77 b 77 c" the loop runs twice, adding two stack items and
                // parsing three items in all. After c, any token other than 77 ends the loop.
                int alt2 = 2;
                int LA2_0 = input.LA(1);
                // With suppressEmanateTokens set, null arrays are passed in place of the check and
                // phrase arrays.
                EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2349, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

                if (LA2_0 == 77)
                {
                    alt2 = 1;
                }
                else
                {
                    // When the list ends, lookahead is confirmed only in token
                    // insertion-and-deletion mode. Other modes simply break out.
                    if (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.TokenInsertionAndDeletion) ConfirmLookAheadTokens(-1, true);
                }

                if (alt2 != 1)
                    break;

                // AddStackItem runs once per separator and before the separator is matched, so the
                // first item never gets one.
                if (backtracking == 0) AddStackItem();

                Match(input, 77, FOLLOW_77_in_orderByItems_PlPgSql43345, PHRASE_FOLLOW_77_in_orderByItems_PlPgSql43345);
                if (failed) return;

                PushFollow(FOLLOW_orderByItem_in_orderByItems_PlPgSql43347);
                this.orderByItem();
                EmanateFollowTokens(-1, FOLLOW_orderByItem_in_orderByItems_PlPgSql43347, PHRASE_FOLLOW_orderByItem_in_orderByItems_PlPgSql43347);
                --followingStackPointer_;
                if (failed) return;
            }
        }
        catch (Antlr.Runtime.RecognitionException rex)
        {
            ReportError(rex);
            Recover(input, rex);
        }
        finally
        {
            if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.TokenInsertionAndDeletion)
                synpredHelper.Clear(backtracking);
            EndFormatOrderByList(formatted, orderByItems);
        }

        return;
    }

    public void orderByItem_PlPgSql()
    {
        // This is the first of up to three AddStackColumn calls for one item.
        // orderBySorting_PlPgSql and nullsPosition_PlPgSql each add one more when their part is
        // present.
        if (backtracking == 0) AddStackColumn();

        try
        {
            PushFollow(FOLLOW_expression_in_orderByItem_PlPgSql43371);
            expression();
            EmanateFollowTokens(-1, FOLLOW_expression_in_orderByItem_PlPgSql43371, PHRASE_FOLLOW_expression_in_orderByItem_PlPgSql43371);
            --followingStackPointer_;
            if (failed) return;

            int alt3 = 2;
            int LA3_0 = input.LA(1);
            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2350, true, suppressEmanateTokens ? null : PHRASE_ARRAY_850);

            // The three tokens tested here are exactly those orderBySorting_PlPgSql can start
            // with. Tokens 167 and 385 lead to sortOrder; 1373 leads to an operator form. Any
            // other token skips the sorting part without error.
            if (LA3_0 == 167 || LA3_0 == 385 || LA3_0 == 1373)
            {
                alt3 = 1;
            }

            else
            {
                if (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.TokenInsertionAndDeletion) ConfirmLookAheadTokens(-1, true);
            }

            if (alt3 == 1)
            {
                PushFollow(FOLLOW_orderBySorting_in_orderByItem_PlPgSql43373);
                this.orderBySorting();
                EmanateFollowTokens(-1, FOLLOW_orderBySorting_in_orderByItem_PlPgSql43373, PHRASE_FOLLOW_orderBySorting_in_orderByItem_PlPgSql43373);
                --followingStackPointer_;
                if (failed) return;
            }

            // The nulls part is tested only after the sorting part, so the order is fixed: sorting
            // first, then nulls. For "x 385 862 499", expression takes x, sortOrder takes 385 and
            // nullsPosition takes 862 499. With 862 before 385, the item ends after 862 499.
            int alt4 = 2;
            int LA4_0 = input.LA(1);
            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2351, true, suppressEmanateTokens ? null : PHRASE_ARRAY_851);
            if (LA4_0 == 862)
            {
                alt4 = 1;
            }
            else
            {
                if (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.TokenInsertionAndDeletion) ConfirmLookAheadTokens(-1, true);
            }
            if (alt4 == 1)
            {
                PushFollow(FOLLOW_nullsPosition_in_orderByItem_PlPgSql43376);
                this.nullsPosition();
                EmanateFollowTokens(-1, FOLLOW_nullsPosition_in_orderByItem_PlPgSql43376, PHRASE_FOLLOW_nullsPosition_in_orderByItem_PlPgSql43376);
                --followingStackPointer_;
                if (failed) return;
            }

        }
        catch (Antlr.Runtime.RecognitionException rex)
        {
            ReportError(rex);
            Recover(input, rex);
        }
        finally
        {
            if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.TokenInsertionAndDeletion)
                synpredHelper.Clear(backtracking);
        }
        return;
    }

    public void orderBySorting_PlPgSql()
    {
        // This is a second AddStackColumn for the same item, on top of the one orderByItem_PlPgSql
        // already made.
        if (backtracking == 0) AddStackColumn();

        try
        {
            int alt5 = 2;
            int LA5_0 = input.LA(1);
            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2352, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
            // Token 167 or 385 selects sortOrder. Token 1373 selects the operator form, which
            // consumes 1373 itself before sortOperator. Anything else builds a
            // NoViableAltException for decision 1567, passes it to ProcessSyntaxError and returns;
            // this method consumes nothing on that path.
            if (LA5_0 == 167 || LA5_0 == 385)
            {
                alt5 = 1;
            }
            else if (LA5_0 == 1373)
            {
                alt5 = 2;
            }
            else
            {
                NoViableAltException nvae5 = new NoViableAltException("", 1567, 0, input);
                ConfirmLookAheadTokens(-1, false);
                ProcessSyntaxError(nvae5);
                return;
            }
            switch (alt5)
            {
                case 1:
                    PushFollow(FOLLOW_sortOrder_in_orderBySorting_PlPgSql43394);
                    this.sortOrder();
                    EmanateFollowTokens(-1, FOLLOW_sortOrder_in_orderBySorting_PlPgSql43394, PHRASE_FOLLOW_sortOrder_in_orderBySorting_PlPgSql43394);
                    --followingStackPointer_;
                    if (failed) return;
                    break;
                case 2:
                    Match(input, 1373, FOLLOW_1373_in_orderBySorting_PlPgSql43399, PHRASE_FOLLOW_1373_in_orderBySorting_PlPgSql43399);
                    if (failed) return;
                    PushFollow(FOLLOW_sortOperator_in_orderBySorting_PlPgSql43401);
                    this.sortOperator();
                    EmanateFollowTokens(-1, FOLLOW_sortOperator_in_orderBySorting_PlPgSql43401, PHRASE_FOLLOW_sortOperator_in_orderBySorting_PlPgSql43401);
                    --followingStackPointer_;
                    if (failed) return;
                    break;
            }
        }
        catch (Antlr.Runtime.RecognitionException rex)
        {
            ReportError(rex);
            Recover(input, rex);
        }
        finally
        {
            if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.TokenInsertionAndDeletion)
                synpredHelper.Clear(backtracking);
        }
        return;
    }

    public void sortOperator_PlPgSql()
    {
        try
        {
            int alt6 = 2;
            int LA6_0 = input.LA(1);
            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2353, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
            // This accepted set is exactly the union of the two sets that sortOperatorBase_PlPgSql
            // tests, so every token passing here is also accepted there. Token 883 is kept apart
            // for the custom operator form.
            if (LA6_0 == PostgreCustomOperator || (LA6_0 >= 58 && LA6_0 <= 65) || (LA6_0 >= 67 && LA6_0 <= 72) || (LA6_0 >= 75 && LA6_0 <= 76) || (LA6_0 >= 78 && LA6_0 <= 80) || LA6_0 == 83 || (LA6_0 >= 87 && LA6_0 <= 108) || (LA6_0 >= 111 && LA6_0 <= 113) || LA6_0 == 116 || (LA6_0 >= 1436 && LA6_0 <= 1437) || (LA6_0 >= 1439 && LA6_0 <= 1440) || (LA6_0 >= 1442 && LA6_0 <= 1444))
            {
                alt6 = 1;
            }
            else if (LA6_0 == 883)
            {
                alt6 = 2;
            }
            else
            {
                // Decision 1568 covers a token that matches neither the operator-base set nor 883.
                // The error is handed to ProcessSyntaxError instead of being thrown.
                NoViableAltException nvae6 = new NoViableAltException("", 1568, 0, input);
                ConfirmLookAheadTokens(-1, false);
                ProcessSyntaxError(nvae6);
                return;
            }
            switch (alt6)
            {
                case 1:
                    PushFollow(FOLLOW_sortOperatorBase_in_sortOperator_PlPgSql43412);
                    sortOperatorBase();
                    EmanateFollowTokens(-1, FOLLOW_sortOperatorBase_in_sortOperator_PlPgSql43412, PHRASE_FOLLOW_sortOperatorBase_in_sortOperator_PlPgSql43412);
                    --followingStackPointer_;
                    if (failed) return;
                    break;
                case 2:
                    PushFollow(FOLLOW_customSortOperator_in_sortOperator_PlPgSql43417);
                    customSortOperator();
                    EmanateFollowTokens(-1, FOLLOW_customSortOperator_in_sortOperator_PlPgSql43417, PHRASE_FOLLOW_customSortOperator_in_sortOperator_PlPgSql43417);
                    --followingStackPointer_;
                    if (failed) return;
                    break;
            }
        }
        catch (Antlr.Runtime.RecognitionException rex)
        {
            ReportError(rex);
            Recover(input, rex);
        }
        finally
        {
            if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.TokenInsertionAndDeletion)
                synpredHelper.Clear(backtracking);
        }
        return;
    }

    public void sortOperatorBase_PlPgSql()
    {
        try
        {
            int alt7 = 2;
            int LA7_0 = input.LA(1);
            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2354, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
            // The base operators split into two disjoint sets. For example, 59 falls in the first
            // set and goes to comparisonOperatorBase, while 62 and PostgreCustomOperator fall in
            // the second and go to scalarOperatorBase. The first set also covers 1437, 1439 and
            // 1442–1444; the second covers 1436 and 1440.
            if ((LA7_0 >= 58 && LA7_0 <= 60) || (LA7_0 >= 70 && LA7_0 <= 72) || LA7_0 == 87 || (LA7_0 >= 90 && LA7_0 <= 98) || (LA7_0 >= 100 && LA7_0 <= 108) || (LA7_0 >= 111 && LA7_0 <= 113) || LA7_0 == 1437 || LA7_0 == 1439 || (LA7_0 >= 1442 && LA7_0 <= 1444))
            {
                alt7 = 1;
            }

            else if (LA7_0 == PostgreCustomOperator || (LA7_0 >= 61 && LA7_0 <= 65) || (LA7_0 >= 67 && LA7_0 <= 69) || (LA7_0 >= 75 && LA7_0 <= 76) || (LA7_0 >= 78 && LA7_0 <= 80) || LA7_0 == 83 || (LA7_0 >= 88 && LA7_0 <= 89) || LA7_0 == 99 || LA7_0 == 116 || LA7_0 == 1436 || LA7_0 == 1440)
            {
                alt7 = 2;
            }
            else
            {
                // Decision 1569 reports a token outside both sets without consuming it.
                NoViableAltException nvae7 = new NoViableAltException("", 1569, 0, input);
                ConfirmLookAheadTokens(-1, false);
                ProcessSyntaxError(nvae7);
                return;
            }
            switch (alt7)
            {
                case 1:
                    PushFollow(FOLLOW_comparisonOperatorBase_in_sortOperatorBase_PlPgSql43428);
                    comparisonOperatorBase();
                    EmanateFollowTokens(-1, FOLLOW_comparisonOperatorBase_in_sortOperatorBase_PlPgSql43428, PHRASE_FOLLOW_comparisonOperatorBase_in_sortOperatorBase_PlPgSql43428);
                    --followingStackPointer_;
                    if (failed) return;
                    break;
                case 2:
                    PushFollow(FOLLOW_scalarOperatorBase_in_sortOperatorBase_PlPgSql43433);
                    scalarOperatorBase();
                    EmanateFollowTokens(-1, FOLLOW_scalarOperatorBase_in_sortOperatorBase_PlPgSql43433, PHRASE_FOLLOW_scalarOperatorBase_in_sortOperatorBase_PlPgSql43433);
                    --followingStackPointer_;
                    if (failed) return;
                    break;
            }
        }
        catch (Antlr.Runtime.RecognitionException rex)
        {
            ReportError(rex);
            Recover(input, rex);
        }
        finally
        {
            if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.TokenInsertionAndDeletion)
                synpredHelper.Clear(backtracking);
        }
        return;
    }

    public void customSortOperator_PlPgSql()
    {
        try
        {
            // The custom form is token 883, token 73, an optional Identifier followed by token 81,
            // a base operator, then token 74.
            Match(input, 883, FOLLOW_883_in_customSortOperator_PlPgSql43444, PHRASE_FOLLOW_883_in_customSortOperator_PlPgSql43444);
            if (failed) return;

            Match(input, 73, FOLLOW_73_in_customSortOperator_PlPgSql43446, PHRASE_FOLLOW_73_in_customSortOperator_PlPgSql43446);
            if (failed) return;

            int alt8 = 2;
            int LA8_0 = input.LA(1);
            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2355, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
            // The optional pair is taken only when the next token equals the value MetaIdentifier
            // returns for lookahead position 1 with CHECK_ARRAY_2356. The match that follows then
            // requires an Identifier token and then token 81.
            if (LA8_0 == MetaIdentifier(1, CHECK_ARRAY_2356))
            {
                alt8 = 1;
            }
            else
            {
                if (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.TokenInsertionAndDeletion) ConfirmLookAheadTokens(-1, true);
            }
            if (alt8 == 1)
            {
                Match(input, Identifier, FOLLOW_Identifier_in_customSortOperator_PlPgSql43449, PHRASE_FOLLOW_Identifier_in_customSortOperator_PlPgSql43449);
                if (failed) return;
                Match(input, 81, FOLLOW_81_in_customSortOperator_PlPgSql43451, PHRASE_FOLLOW_81_in_customSortOperator_PlPgSql43451);
                if (failed) return;
            }

            PushFollow(FOLLOW_sortOperatorBase_in_customSortOperator_PlPgSql43455);
            // This calls sortOperatorBase, not sortOperator, so a second 883 cannot nest here.
            // Token 883 would fail as a no-viable alternative for decision 1569.
            sortOperatorBase();
            EmanateFollowTokens(-1, FOLLOW_sortOperatorBase_in_customSortOperator_PlPgSql43455, PHRASE_FOLLOW_sortOperatorBase_in_customSortOperator_PlPgSql43455);
            --followingStackPointer_;
            if (failed) return;
            Match(input, 74, FOLLOW_74_in_customSortOperator_PlPgSql43457, PHRASE_FOLLOW_74_in_customSortOperator_PlPgSql43457);

            if (failed) return;
        }
        catch (Antlr.Runtime.RecognitionException rex)
        {
            ReportError(rex);
            Recover(input, rex);
        }
        finally
        {
            if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.TokenInsertionAndDeletion)
                synpredHelper.Clear(backtracking);
        }
        return;
    }

    public void sortOrder_PlPgSql()
    {
        try
        {
            // Token 167 or 385 is consumed as a single set member through NextToken. The
            // errorRecovery and failed flags are then reset, because this path calls no Match that
            // would reset them.
            if (input.LA(1) == 167 || input.LA(1) == 385)
            {
                EmanateFollowTokens(1, FOLLOW_set_in_sortOrder_PlPgSql0, PHRASE_FOLLOW_set_in_sortOrder_PlPgSql0);
                NextToken(CHECK_ARRAY_2357);
                errorRecovery = false;
                failed = false;
            }

            else
            {
                // For any other token, a MismatchedSetException is passed to ProcessSyntaxError
                // and the method returns without consuming anything.
                MismatchedSetException mse = new MismatchedSetException(null, input);
                ProcessSyntaxError(mse);
                return;
            }
        }
        catch (Antlr.Runtime.RecognitionException rex)
        {
            ReportError(rex);
            Recover(input, rex);
        }
        finally
        {
            if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.TokenInsertionAndDeletion)
                synpredHelper.Clear(backtracking);
        }
        return;
    }

    public void nullsPosition_PlPgSql()
    {
        // This adds the third possible AddStackColumn for an item, before token 862 is matched.
        if (backtracking == 0) AddStackColumn();

        try
        {
            Match(input, 862, FOLLOW_862_in_nullsPosition_PlPgSql43490, PHRASE_FOLLOW_862_in_nullsPosition_PlPgSql43490);
            if (failed) return;
            // After 862, the next token must be 499 or 740. It is consumed the same way as in
            // sortOrder_PlPgSql, and any other token produces a MismatchedSetException.
            if (input.LA(1) == 499 || input.LA(1) == 740)
            {
                EmanateFollowTokens(1, FOLLOW_set_in_nullsPosition_PlPgSql43492, PHRASE_FOLLOW_set_in_nullsPosition_PlPgSql43492);
                NextToken(CHECK_ARRAY_2358);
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
        catch (Antlr.Runtime.RecognitionException rex)
        {
            ReportError(rex);
            Recover(input, rex);
        }
        finally
        {
            if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.TokenInsertionAndDeletion)
                synpredHelper.Clear(backtracking);
        }
        return;
    }

    public void limitClause_PlPgSql()
    {
        // Opens a Do bracket with CodeContexts.FromClause and TE(1). The matching Do(131077U) at
        // the end runs only when no branch returned on failure.
        Do(131075U, CodeContexts.FromClause, TE(1));
        try
        {
            int alt12 = 3;
            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2359, true, suppressEmanateTokens ? null : PHRASE_ARRAY_852);
            // The first token picks one of three forms: 754 gives limit then optional offset, 495
            // gives fetch then optional offset, and 873 gives offset then optional limit or fetch.
            // Any other token raises a no-viable-alternative error for decision 1574 and returns.
            // None of the forms accepts both limit and fetch, or two offsets.
            switch (input.LA(1))
            {
                case 754:
                    {
                        alt12 = 1;
                    }
                    break;
                case 495:
                    {
                        alt12 = 2;
                    }
                    break;
                case 873:
                    {
                        alt12 = 3;
                    }
                    break;
                default:
                    Antlr.Runtime.NoViableAltException nvae12 = new Antlr.Runtime.NoViableAltException("", 1574, 0, input);
                    ConfirmLookAheadTokens(-1, false);
                    ProcessSyntaxError(nvae12);
                    return;
            }
            switch (alt12)
            {
                case 1:
                    {
                        PushFollow(FOLLOW_limitExpression_in_limitClause_PlPgSql43521);
                        this.limitExpression();
                        EmanateFollowTokens(-1, FOLLOW_limitExpression_in_limitClause_PlPgSql43521, PHRASE_FOLLOW_limitExpression_in_limitClause_PlPgSql43521);
                        --followingStackPointer_;
                        if (failed) return;
                        // An offset may follow a limit only when the next token is 873. For "754
                        // ... 873 ...", limitExpression is parsed and then offsetExpression.
                        int alt10 = 2;
                        int LA10_0 = input.LA(1);
                        EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2360, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
                        if (LA10_0 == 873)
                        {
                            alt10 = 1;
                        }
                        else
                        {
                            if (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.TokenInsertionAndDeletion) ConfirmLookAheadTokens(-1, true);
                        }
                        if (alt10 == 1)
                        {
                            PushFollow(FOLLOW_offsetExpression_in_limitClause_PlPgSql43523);
                            this.offsetExpression();
                            EmanateFollowTokens(-1, FOLLOW_offsetExpression_in_limitClause_PlPgSql43523, PHRASE_FOLLOW_offsetExpression_in_limitClause_PlPgSql43523);
                            --followingStackPointer_;
                            if (failed) return;
                        }

                    }
                    break;
                case 2:
                    {
                        PushFollow(FOLLOW_fetchExpression_in_limitClause_PlPgSql43529);
                        this.fetchExpression();
                        EmanateFollowTokens(-1, FOLLOW_fetchExpression_in_limitClause_PlPgSql43529, PHRASE_FOLLOW_fetchExpression_in_limitClause_PlPgSql43529);
                        --followingStackPointer_;
                        if (failed) return;
                        // Same as after a limit: token 873 after the fetch part adds an offset,
                        // and anything else ends the clause.
                        int alt11 = 2;
                        int LA11_0 = input.LA(1);
                        EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2361, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
                        if (LA11_0 == 873)
                        {
                            alt11 = 1;
                        }
                        else
                        {
                            if (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.TokenInsertionAndDeletion) ConfirmLookAheadTokens(-1, true);
                        }
                        if (alt11 == 1)
                        {
                            PushFollow(FOLLOW_offsetExpression_in_limitClause_PlPgSql43531);
                            this.offsetExpression();
                            EmanateFollowTokens(-1, FOLLOW_offsetExpression_in_limitClause_PlPgSql43531, PHRASE_FOLLOW_offsetExpression_in_limitClause_PlPgSql43531);
                            --followingStackPointer_;
                            if (failed) return;
                        }

                    }
                    break;
                case 3:
                    {
                        PushFollow(FOLLOW_offsetExpression_in_limitClause_PlPgSql43537);
                        this.offsetExpression();
                        EmanateFollowTokens(-1, FOLLOW_offsetExpression_in_limitClause_PlPgSql43537, PHRASE_FOLLOW_offsetExpression_in_limitClause_PlPgSql43537);
                        --followingStackPointer_;
                        if (failed) return;
                        // alt13 stays 3 when neither 754 nor 495 follows the offset. The switch
                        // below has no case for 3, so the clause then ends after the offset alone.
                        // For "873 ... 495 ...", offset comes first and fetch second.
                        int alt13 = 3;
                        int LA13_0 = input.LA(1);
                        EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2362, true, suppressEmanateTokens ? null : PHRASE_ARRAY_853);
                        if (LA13_0 == 754)
                        {
                            alt13 = 1;
                        }
                        else if (LA13_0 == 495)
                        {
                            alt13 = 2;
                        }
                        else
                        {
                            if (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.TokenInsertionAndDeletion) ConfirmLookAheadTokens(-1, true);
                        }
                        switch (alt13)
                        {
                            case 1:
                                {
                                    PushFollow(FOLLOW_limitExpression_in_limitClause_PlPgSql43540);
                                    this.limitExpression();
                                    EmanateFollowTokens(-1, FOLLOW_limitExpression_in_limitClause_PlPgSql43540, PHRASE_FOLLOW_limitExpression_in_limitClause_PlPgSql43540);
                                    --followingStackPointer_;
                                    if (failed) return;
                                }
                                break;
                            case 2:
                                {
                                    PushFollow(FOLLOW_fetchExpression_in_limitClause_PlPgSql43544);
                                    this.fetchExpression();
                                    EmanateFollowTokens(-1, FOLLOW_fetchExpression_in_limitClause_PlPgSql43544, PHRASE_FOLLOW_fetchExpression_in_limitClause_PlPgSql43544);
                                    --followingStackPointer_;
                                    if (failed) return;
                                }
                                break;
                        }

                    }
                    break;
                default:
                    break;
            }

            // Reached only after one of the three forms completes without setting failed. This
            // closes the bracket opened at the start of the method.
            Do(131077U);
        }
        catch (Antlr.Runtime.RecognitionException rex)
        {
            ReportError(rex);
            Recover(input, rex);
        }
        finally
        {
            if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.TokenInsertionAndDeletion)
                synpredHelper.Clear(backtracking);
        }
        return;
    }


}
