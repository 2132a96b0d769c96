/*
 * Recursive-descent rules of the RedShift SQL parser for the REINDEX target, the ROLLBACK
 * statement and the SELECT statement chain, each method matching one grammar rule against the
 * shared token stream input. A SELECT flows from selectStatement to selectStatementFormat to
 * selectStatementFormatAliases, which branches either to simpleQuery (query plus an optional
 * queryTail) or to a parenthesised subquery plus an optional queryTail. query walks queryStart and
 * then the optional FROM, WHERE, GROUP BY, HAVING and WINDOW clauses in that fixed order. Each
 * rule decides its branches on one token of lookahead, passes follow sets to EmanateFollowTokens,
 * and returns as soon as the shared failed flag is set. Node, formatting, alias and recovery-range
 * state is opened at the start of a rule and closed in its finally block, so the open and close
 * calls stay paired on every exit path.
 */
using Antlr.Runtime;
using Devart.DbForge;
using Devart.DbForge.DeclarationRepository;
using Devart.DbForge.LanguageService;
using Devart.DbForge.LanguageService.PgSql;
using Devart.DbForge.Resources;

public partial class RedShiftSqlParser : Devart.DbForge.LanguageService.PgSql.PgSqlParserBase
{
    // $ANTLR start "reindexTargetType"
    public void reindexTargetType()
    {
        try
        {
            // The branch is chosen from one token. TABLE or INDEX_P selects 1, where an object
            // name follows. SCHEMA, DATABASE or SYSTEM selects 2, where a plain Identifier
            // follows. alt133 starts at 2, but any other token leaves through the error path
            // below, so the switch never runs on the default value alone.
            int alt133 = 2;
            int LA133_0 = input.LA(1);
            // The tokens allowed at the start of the target are reported before the decision is
            // made. When suppressEmanateTokens is set, both arrays are passed as null instead.
            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_831, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
            if ((LA133_0 == TABLE || LA133_0 == INDEX_P))
            {
                alt133 = 1;
            }
            else if ((LA133_0 == SCHEMA || LA133_0 == DATABASE || LA133_0 == SYSTEM))
            {
                alt133 = 2;
            }
            else
            {
                // No alternative fits. The error goes to ProcessSyntaxError and the method returns
                // instead of throwing, so the catch block does not run for this case, while
                // finally still does.
                NoViableAltException nvae =
                    new NoViableAltException("", 568, 0, input);

                ConfirmLookAheadTokens(-1, false);
                ProcessSyntaxError(nvae);
                return;

            }
            switch (alt133)
            {
                case 1:
                    // RedShiftSqlParser.g:2928:27: ( INDEX | TABLE ) ( CONCURRENTLY )? schemaObjectName
                    {
                        // This re-tests the token the decision above already chose. On a match,
                        // NextToken consumes it and both errorRecovery and failed are reset,
                        // because a token was consumed successfully.
                        if (input.LA(1) == TABLE || input.LA(1) == INDEX_P)
                        {
                            EmanateFollowTokens(1, FOLLOW_set_in_reindexTargetType14141, PHRASE_FOLLOW_set_in_reindexTargetType14141);
                            NextToken(CHECK_ARRAY_832);
                            errorRecovery = false;
                            failed = false;
                        }
                        else
                        {
                            // This mismatch path also reports the error and returns rather than
                            // throwing.
                            MismatchedSetException mse = new MismatchedSetException(null, input);
                            ProcessSyntaxError(mse);
                            return;

                        }




                        // CONCURRENTLY is optional here. alt134 stays 2 unless the next token is
                        // CONCURRENTLY, so for the tokens TABLE s.t the switch does nothing and
                        // parsing goes straight on to schemaObjectName.
                        int alt134 = 2;
                        int LA134_0 = input.LA(1);
                        EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_833, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
                        if ((LA134_0 == CONCURRENTLY))
                        {
                            alt134 = 1;
                        }
                        else if (recoveryMode == SyntaxErrorRecoveryMode.Advanced)
                        {
                            // In Advanced recovery mode, skipping an optional token still confirms
                            // the lookahead, with true. The no-viable path above confirms with
                            // false instead.
                            ConfirmLookAheadTokens(-1, true);
                        }
                        switch (alt134)
                        {
                            case 1:
                                // RedShiftSqlParser.g:2928:46: CONCURRENTLY
                                {
                                    // Once the lookahead saw CONCURRENTLY it is matched here. The
                                    // failed check stops the rule before the name is parsed.
                                    Match(input, CONCURRENTLY, FOLLOW_CONCURRENTLY_in_reindexTargetType14149, PHRASE_FOLLOW_CONCURRENTLY_in_reindexTargetType14149);
                                    if (failed) return;

                                }
                                break;

                        }

                        // PushFollow before the sub-rule and followingStackPointer_-- after it
                        // keep the follow stack balanced. The pop runs before the failed check, so
                        // a failing schemaObjectName does not leave its entry behind on the stack.
                        PushFollow(FOLLOW_schemaObjectName_in_reindexTargetType14152);
                        schemaObjectName();
                        EmanateFollowTokens(-1, FOLLOW_schemaObjectName_in_reindexTargetType14152, PHRASE_FOLLOW_schemaObjectName_in_reindexTargetType14152);
                        followingStackPointer_--;
                        if (failed) return;

                    }
                    break;
                case 2:
                    // RedShiftSqlParser.g:2929:28: ( SCHEMA | DATABASE | SYSTEM ) ( CONCURRENTLY )? Identifier
                    {
                        // This branch has the same shape as branch 1 but ends with a single
                        // Identifier token. For the tokens DATABASE CONCURRENTLY mydb, it matches
                        // DATABASE through the set, then CONCURRENTLY, then mydb as the
                        // Identifier.
                        if (input.LA(1) == SCHEMA || input.LA(1) == DATABASE || input.LA(1) == SYSTEM)
                        {
                            EmanateFollowTokens(1, FOLLOW_set_in_reindexTargetType14157, PHRASE_FOLLOW_set_in_reindexTargetType14157);
                            NextToken(CHECK_ARRAY_834);
                            errorRecovery = false;
                            failed = false;
                        }
                        else
                        {
                            MismatchedSetException mse = new MismatchedSetException(null, input);
                            ProcessSyntaxError(mse);
                            return;

                        }




                        int alt135 = 2;
                        int LA135_0 = input.LA(1);
                        // The optional CONCURRENTLY is tested the same way as in branch 1.
                        EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_835, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
                        if ((LA135_0 == CONCURRENTLY))
                        {
                            alt135 = 1;
                        }
                        else if (recoveryMode == SyntaxErrorRecoveryMode.Advanced)
                        {
                            ConfirmLookAheadTokens(-1, true);
                        }
                        switch (alt135)
                        {
                            case 1:
                                // RedShiftSqlParser.g:2929:49: CONCURRENTLY
                                {
                                    Match(input, CONCURRENTLY, FOLLOW_CONCURRENTLY_in_reindexTargetType14169, PHRASE_FOLLOW_CONCURRENTLY_in_reindexTargetType14169);
                                    if (failed) return;

                                }
                                break;

                        }

                        // A qualified name is not accepted here, because only one Identifier token
                        // is matched.
                        Match(input, Identifier, FOLLOW_Identifier_in_reindexTargetType14172, PHRASE_FOLLOW_Identifier_in_reindexTargetType14172);
                        if (failed) return;

                    }
                    break;

            }
        }
        catch (RecognitionException re)
        {
            // A thrown RecognitionException is reported, and Recover then resynchronises input.
            // The method returns normally afterwards, so callers see no exception, only the state
            // left by recovery.
            ReportError(re);
            Recover(input, re);
        }
        finally
        {
            // synpredHelper is cleared only at the outermost level (backtracking == 0) and only in
            // Advanced recovery mode. While backtracking, its contents are left as they are.
            if (backtracking == 0 && (recoveryMode == SyntaxErrorRecoveryMode.Advanced))
            {
                synpredHelper.Clear(backtracking);
            }
        }
        return;
    }
    // $ANTLR end reindexTargetType
    // $ANTLR start rollbackStatement
    public void rollbackStatement()
    {
        // A RollbackStmt node is opened before any token is read. The matching CloseNode(false)
        // sits in finally, so the node is closed on success, on an early failed return and after
        // error recovery alike.
        CreateNode(NodeType.RollbackStmt, false, VisibilityState.Short);
        try
        {


            // ROLLBACK is required. If it does not match, failed is set and the rule returns at
            // once, leaving only the finally block to run.
            Match(input, ROLLBACK, FOLLOW_ROLLBACK_in_rollbackStatement14189, PHRASE_FOLLOW_ROLLBACK_in_rollbackStatement14189);
            if (failed) return;
            // This is the first optional part, WORK or TRANSACTION. The set match below consumes
            // whichever of the two is present, and at most one is taken.
            int alt155 = 2;
            int LA155_0 = input.LA(1);
            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_836, true, suppressEmanateTokens ? null : PHRASE_ARRAY_318);
            if ((LA155_0 == WORK || LA155_0 == TRANSACTION))
            {
                alt155 = 1;
            }
            else if (recoveryMode == SyntaxErrorRecoveryMode.Advanced)
            {
                ConfirmLookAheadTokens(-1, true);
            }
            switch (alt155)
            {
                case 1:
                    // RedShiftSqlParser.g:3951:20: ( WORK | TRANSACTION )
                    {
                        // This re-checks the same two tokens the decision tested, then consumes
                        // the token and resets the recovery flags.
                        if (input.LA(1) == WORK || input.LA(1) == TRANSACTION)
                        {
                            EmanateFollowTokens(1, FOLLOW_set_in_rollbackStatement14191, PHRASE_FOLLOW_set_in_rollbackStatement14191);
                            NextToken(CHECK_ARRAY_837);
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
                    break;

            }
            // The second optional part, AND [NO] CHAIN, is decided on AND alone. Once AND is seen,
            // CHAIN is required and NO is optional. Tracing ROLLBACK WORK AND NO CHAIN gives
            // ROLLBACK, WORK through the set, then AND, NO and CHAIN.
            int alt156 = 2;
            int LA156_0 = input.LA(1);
            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_838, true, suppressEmanateTokens ? null : PHRASE_ARRAY_319);
            if ((LA156_0 == AND))
            {
                alt156 = 1;
            }
            else if (recoveryMode == SyntaxErrorRecoveryMode.Advanced)
            {
                ConfirmLookAheadTokens(-1, true);
            }
            switch (alt156)
            {
                case 1:
                    // RedShiftSqlParser.g:3953:20: AND ( NO )? CHAIN
                    {
                        Match(input, AND, FOLLOW_AND_in_rollbackStatement14201, PHRASE_FOLLOW_AND_in_rollbackStatement14201);
                        if (failed) return;
                        int alt157 = 2;
                        int LA157_0 = input.LA(1);
                        EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_839, true, suppressEmanateTokens ? null : PHRASE_ARRAY_320);
                        // NO is optional only between AND and CHAIN. It is not offered anywhere
                        // else in this rule.
                        if ((LA157_0 == NO))
                        {
                            alt157 = 1;
                        }
                        else if (recoveryMode == SyntaxErrorRecoveryMode.Advanced)
                        {
                            ConfirmLookAheadTokens(-1, true);
                        }
                        switch (alt157)
                        {
                            case 1:
                                // RedShiftSqlParser.g:3953:24: NO
                                {
                                    Match(input, NO, FOLLOW_NO_in_rollbackStatement14203, PHRASE_FOLLOW_NO_in_rollbackStatement14203);
                                    if (failed) return;

                                }
                                break;

                        }

                        // CHAIN is matched unconditionally once AND was taken, so the tokens
                        // ROLLBACK AND NO without CHAIN fail here.
                        Match(input, CHAIN, FOLLOW_CHAIN_in_rollbackStatement14206, PHRASE_FOLLOW_CHAIN_in_rollbackStatement14206);
                        if (failed) return;

                    }
                    break;

            }



        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input, re);
        }
        finally
        {
            if (backtracking == 0 && (recoveryMode == SyntaxErrorRecoveryMode.Advanced))
            {
                synpredHelper.Clear(backtracking);
            }
            CloseNode(false);
        }
        return;
    }
    // $ANTLR end rollbackStatement

    // $ANTLR start selectStatement
    public IScope selectStatement()
    {
        // scope stays null unless this call created the select node. It is set from
        // CloseSelectNode in finally.
        IScope scope = null;
        EditionLimits = false;
        // CreateSelectNode reports whether this call opened a node. Only when it did is
        // CloseSelectNode called in finally, so a node is closed only by the call that opened it.
        bool createNodeByTheRule = CreateSelectNode(false);

        try
        {
            // RedShiftSqlParser.g:13277:2: ( selectStatementFormat )
            // RedShiftSqlParser.g:13278:2: selectStatementFormat
            {
                // The whole statement is one selectStatementFormat. This rule adds only the node
                // handling around it.
                PushFollow(FOLLOW_selectStatementFormat_in_selectStatement14234);
                selectStatementFormat();
                EmanateFollowTokens(-1, FOLLOW_selectStatementFormat_in_selectStatement14234, PHRASE_FOLLOW_selectStatementFormat_in_selectStatement14234);
                followingStackPointer_--;
                // The value of scope is read here before finally runs. On this failed path the
                // method therefore returns null, even though CloseSelectNode is still called in
                // finally.
                if (failed) return scope;

            }
        }
        catch (RecognitionException re)
        {
            // After a caught error, execution falls through to finally and then to the return
            // below, which does see the assigned scope.
            ReportError(re);
            Recover(input, re);
        }
        finally
        {

            if (backtracking == 0 && (recoveryMode == SyntaxErrorRecoveryMode.Advanced))
            {
                synpredHelper.Clear(backtracking);
            }
            // On success or after recovery, the return below reads scope after this assignment, so
            // the caller gets CloseSelectNode's result.
            scope = createNodeByTheRule ? CloseSelectNode() : null;
        }
        return scope;
    }
    // $ANTLR end selectStatement
    // $ANTLR start selectStatementFormat
    public void selectStatementFormat()
    {
        // The flag from StartFormatSelectStatement is handed back to EndFormatSelectStatement in
        // finally, together with this method as a delegate. This pairs every start call with an
        // end call whatever path the parse takes.
        bool isFormattingBegin = StartFormatSelectStatement();

        try
        {
            // RedShiftSqlParser.g:13284:2: ( selectStatementFormatAliases )
            // RedShiftSqlParser.g:13285:2: selectStatementFormatAliases
            {
                // The rule body is just selectStatementFormatAliases, wrapped in the follow-stack
                // push and pop.
                PushFollow(FOLLOW_selectStatementFormatAliases_in_selectStatementFormat14256);
                selectStatementFormatAliases();
                EmanateFollowTokens(-1, FOLLOW_selectStatementFormatAliases_in_selectStatementFormat14256, PHRASE_FOLLOW_selectStatementFormatAliases_in_selectStatementFormat14256);
                followingStackPointer_--;
                if (failed) return;

            }
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input, re);
        }
        finally
        {

            if (backtracking == 0 && (recoveryMode == SyntaxErrorRecoveryMode.Advanced))
            {
                synpredHelper.Clear(backtracking);
            }
            EndFormatSelectStatement(isFormattingBegin, selectStatementFormat);
        }
        return;
    }
    // $ANTLR end selectStatementFormat

    // $ANTLR start selectStatementFormatAliases
    public void selectStatementFormatAliases()
    {
        // BeginAddingAlias and EndAddingAlias bracket the whole query in the same way. The
        // returned flag and this method are passed to the end call in finally.
        bool newAliasStarted = BeginAddingAlias();

        try
        {
            // SELECT starts a plain query and LPAREN starts a parenthesised subquery. Any other
            // first token is a syntax error, reported without throwing.
            int alt368 = 2;
            int LA368_0 = input.LA(1);
            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_840, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
            if ((LA368_0 == SELECT))
            {
                alt368 = 1;
            }
            else if ((LA368_0 == LPAREN))
            {
                alt368 = 2;
            }
            else
            {
                NoViableAltException nvae =
                    new NoViableAltException("", 573, 0, input);

                ConfirmLookAheadTokens(-1, false);
                ProcessSyntaxError(nvae);
                return;

            }
            switch (alt368)
            {
                case 1:
                    // RedShiftSqlParser.g:13310:25: simpleQuery
                    {
                        // For SELECT, simpleQuery takes care of both the core query and its
                        // optional tail.
                        PushFollow(FOLLOW_simpleQuery_in_selectStatementFormatAliases14278);
                        simpleQuery();
                        EmanateFollowTokens(-1, FOLLOW_simpleQuery_in_selectStatementFormatAliases14278, PHRASE_FOLLOW_simpleQuery_in_selectStatementFormatAliases14278);
                        followingStackPointer_--;
                        if (failed) return;

                    }
                    break;
                case 2:
                    // RedShiftSqlParser.g:13311:25: enclosedSubQuery ( queryTail )?
                    {
                        PushFollow(FOLLOW_enclosedSubQuery_in_selectStatementFormatAliases14283);
                        // The subquery rule is given Comment as its argument. After the closing
                        // parenthesis, an ORDER, LIMIT, set operator or similar tail may still
                        // follow, as in (SELECT a FROM t) UNION SELECT b.
                        enclosedSubQuery(Comment);
                        EmanateFollowTokens(-1, FOLLOW_enclosedSubQuery_in_selectStatementFormatAliases14283, PHRASE_FOLLOW_enclosedSubQuery_in_selectStatementFormatAliases14283);
                        followingStackPointer_--;
                        if (failed) return;
                        int alt369 = 2;
                        int LA369_0 = input.LA(1);
                        EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_841, true, suppressEmanateTokens ? null : PHRASE_ARRAY_321);
                        // These eight tokens are exactly the union of queryTail's two token sets.
                        // So whenever this branch is taken, queryTail finds a viable alternative.
                        if ((LA369_0 == INTERSECT || LA369_0 == ORDER || LA369_0 == UNION || LA369_0 == FOR || LA369_0 == OFFSET || LA369_0 == FETCH || LA369_0 == LIMIT || LA369_0 == EXCEPT))
                        {
                            alt369 = 1;
                        }
                        else if (recoveryMode == SyntaxErrorRecoveryMode.Advanced)
                        {
                            ConfirmLookAheadTokens(-1, true);
                        }
                        switch (alt369)
                        {
                            case 1:
                                // RedShiftSqlParser.g:13311:53: queryTail
                                {
                                    PushFollow(FOLLOW_queryTail_in_selectStatementFormatAliases14286);
                                    queryTail();
                                    EmanateFollowTokens(-1, FOLLOW_queryTail_in_selectStatementFormatAliases14286, PHRASE_FOLLOW_queryTail_in_selectStatementFormatAliases14286);
                                    followingStackPointer_--;
                                    if (failed) return;

                                }
                                break;

                        }


                    }
                    break;

            }
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input, re);
        }
        finally
        {

            if (backtracking == 0 && (recoveryMode == SyntaxErrorRecoveryMode.Advanced))
            {
                synpredHelper.Clear(backtracking);
            }
            // This runs even when the rule returned early on failed, so the alias bracket opened
            // above is always closed.
            EndAddingAlias(newAliasStarted, selectStatementFormatAliases);
        }
        return;
    }
    // $ANTLR end selectStatementFormatAliases

    // $ANTLR start simpleQuery
    public void simpleQuery()
    {
        try
        {
            // RedShiftSqlParser.g:13313:2: ( query ( queryTail )? )
            // RedShiftSqlParser.g:13314:2: query ( queryTail )?
            {
                // query parses the core SELECT. If it fails, the tail is not attempted.
                PushFollow(FOLLOW_query_in_simpleQuery14303);
                query();
                EmanateFollowTokens(-1, FOLLOW_query_in_simpleQuery14303, PHRASE_FOLLOW_query_in_simpleQuery14303);
                followingStackPointer_--;
                if (failed) return;
                int alt370 = 2;
                int LA370_0 = input.LA(1);
                EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_842, true, suppressEmanateTokens ? null : PHRASE_ARRAY_322);
                // This is the same eight-token test used after an enclosed subquery. Any other
                // token ends simpleQuery with no tail.
                if ((LA370_0 == INTERSECT || LA370_0 == ORDER || LA370_0 == UNION || LA370_0 == FOR || LA370_0 == OFFSET || LA370_0 == FETCH || LA370_0 == LIMIT || LA370_0 == EXCEPT))
                {
                    alt370 = 1;
                }
                else if (recoveryMode == SyntaxErrorRecoveryMode.Advanced)
                {
                    ConfirmLookAheadTokens(-1, true);
                }
                switch (alt370)
                {
                    case 1:
                        // RedShiftSqlParser.g:13314:9: queryTail
                        {
                            PushFollow(FOLLOW_queryTail_in_simpleQuery14305);
                            queryTail();
                            EmanateFollowTokens(-1, FOLLOW_queryTail_in_simpleQuery14305, PHRASE_FOLLOW_queryTail_in_simpleQuery14305);
                            followingStackPointer_--;
                            if (failed) return;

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
            if (backtracking == 0 && (recoveryMode == SyntaxErrorRecoveryMode.Advanced))
            {
                synpredHelper.Clear(backtracking);
            }
        }
        return;
    }
    // $ANTLR end simpleQuery

    // $ANTLR start query
    public void query()
    {
        // A select node is opened only when CreateSelectNode reports it, and closed in finally
        // under the same flag. Each node this call creates therefore gets exactly one
        // CloseSelectNode.
        bool createNodeByTheRule = CreateSelectNode(false);

        try
        {
            // RedShiftSqlParser.g:13318:2: ( queryStart ( fromClause )? ( whereClause )? ( groupByClause )? ( havingClause )? ( windowClause )? )
            // RedShiftSqlParser.g:13319:2: queryStart ( fromClause )? ( whereClause )? ( groupByClause )? ( havingClause )? ( windowClause )?
            {
                PushFollow(FOLLOW_queryStart_in_query14323);
                queryStart();
                EmanateFollowTokens(-1, FOLLOW_queryStart_in_query14323, PHRASE_FOLLOW_queryStart_in_query14323);
                followingStackPointer_--;
                if (failed) return;
                // Each optional clause is tested once, in this fixed order: FROM, WHERE, GROUP_P,
                // HAVING, WINDOW. Tracing SELECT a FROM t HAVING x > 1: FROM is taken, WHERE and
                // GROUP_P are skipped, HAVING is taken and WINDOW is skipped. A clause out of
                // order, such as WHERE before FROM, leaves FROM unconsumed for the caller.
                int alt371 = 2;
                int LA371_0 = input.LA(1);
                EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_843, true, suppressEmanateTokens ? null : PHRASE_ARRAY_323);
                if ((LA371_0 == FROM))
                {
                    alt371 = 1;
                }
                else if (recoveryMode == SyntaxErrorRecoveryMode.Advanced)
                {
                    ConfirmLookAheadTokens(-1, true);
                }
                switch (alt371)
                {
                    case 1:
                        // RedShiftSqlParser.g:13319:12: fromClause
                        {
                            PushFollow(FOLLOW_fromClause_in_query14325);
                            fromClause();
                            EmanateFollowTokens(-1, FOLLOW_fromClause_in_query14325, PHRASE_FOLLOW_fromClause_in_query14325);
                            followingStackPointer_--;
                            if (failed) return;

                        }
                        break;

                }

                // The WHERE test runs only after the FROM decision, whether or not FROM was
                // present.
                int alt372 = 2;
                int LA372_0 = input.LA(1);
                EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_844, true, suppressEmanateTokens ? null : PHRASE_ARRAY_324);
                if ((LA372_0 == WHERE))
                {
                    alt372 = 1;
                }
                else if (recoveryMode == SyntaxErrorRecoveryMode.Advanced)
                {
                    ConfirmLookAheadTokens(-1, true);
                }
                switch (alt372)
                {
                    case 1:
                        // RedShiftSqlParser.g:13319:24: whereClause
                        {
                            PushFollow(FOLLOW_whereClause_in_query14328);
                            whereClause();
                            EmanateFollowTokens(-1, FOLLOW_whereClause_in_query14328, PHRASE_FOLLOW_whereClause_in_query14328);
                            followingStackPointer_--;
                            if (failed) return;

                        }
                        break;

                }

                int alt373 = 2;
                int LA373_0 = input.LA(1);
                EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_845, true, suppressEmanateTokens ? null : PHRASE_ARRAY_325);
                // GROUP_P is the only token checked here. The rest of GROUP BY is left to
                // groupByClause.
                if ((LA373_0 == GROUP_P))
                {
                    alt373 = 1;
                }
                else if (recoveryMode == SyntaxErrorRecoveryMode.Advanced)
                {
                    ConfirmLookAheadTokens(-1, true);
                }
                switch (alt373)
                {
                    case 1:
                        // RedShiftSqlParser.g:13319:37: groupByClause
                        {
                            PushFollow(FOLLOW_groupByClause_in_query14331);
                            groupByClause();
                            EmanateFollowTokens(-1, FOLLOW_groupByClause_in_query14331, PHRASE_FOLLOW_groupByClause_in_query14331);
                            followingStackPointer_--;
                            if (failed) return;

                        }
                        break;

                }

                // A HAVING clause is accepted even without GROUP BY, because each test is
                // independent of the earlier ones.
                int alt374 = 2;
                int LA374_0 = input.LA(1);
                EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_846, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
                if ((LA374_0 == HAVING))
                {
                    alt374 = 1;
                }
                else if (recoveryMode == SyntaxErrorRecoveryMode.Advanced)
                {
                    ConfirmLookAheadTokens(-1, true);
                }
                switch (alt374)
                {
                    case 1:
                        // RedShiftSqlParser.g:13319:53: havingClause
                        {
                            PushFollow(FOLLOW_havingClause_in_query14334);
                            havingClause();
                            EmanateFollowTokens(-1, FOLLOW_havingClause_in_query14334, PHRASE_FOLLOW_havingClause_in_query14334);
                            followingStackPointer_--;
                            if (failed) return;

                        }
                        break;

                }

                // WINDOW is the last clause this rule looks for. Anything after it is left to
                // simpleQuery's tail test.
                int alt375 = 2;
                int LA375_0 = input.LA(1);
                EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_847, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
                if ((LA375_0 == WINDOW))
                {
                    alt375 = 1;
                }
                else if (recoveryMode == SyntaxErrorRecoveryMode.Advanced)
                {
                    ConfirmLookAheadTokens(-1, true);
                }
                switch (alt375)
                {
                    case 1:
                        // RedShiftSqlParser.g:13319:66: windowClause
                        {
                            PushFollow(FOLLOW_windowClause_in_query14337);
                            windowClause();
                            EmanateFollowTokens(-1, FOLLOW_windowClause_in_query14337, PHRASE_FOLLOW_windowClause_in_query14337);
                            followingStackPointer_--;
                            if (failed) return;

                        }
                        break;

                }


            }
        }
        catch (RecognitionException re)
        {
            // Errors from any clause end up here. The remaining clauses are not tried after
            // recovery.
            ReportError(re);
            Recover(input, re);
        }
        finally
        {

            if (backtracking == 0 && (recoveryMode == SyntaxErrorRecoveryMode.Advanced))
            {
                synpredHelper.Clear(backtracking);
            }
            // This uses the same flag captured at entry, so a node this call did not open is left
            // untouched.
            if (createNodeByTheRule)
            {
                CloseSelectNode();
            }
        }
        return;
    }
    // $ANTLR end query

    // $ANTLR start intoClause
    public void intoClause()
    {
        // This rule reads and consumes no tokens. A call only runs the finally step that clears
        // synpredHelper at the outermost level in Advanced mode.
        try
        {
        }
        finally
        {
            if (backtracking == 0 && (recoveryMode == SyntaxErrorRecoveryMode.Advanced))
            {
                synpredHelper.Clear(backtracking);
            }
        }
        return;
    }
    // $ANTLR end intoClause
    // $ANTLR start queryStart
    public void queryStart()
    {
        // The select-list recovery range starts before SELECT is matched. EndRecoveryRange in
        // finally closes it on every exit, including the early failed returns.
        StartRecoveryRange(true, selectListRecoveryRange);









        try
        {
            // RedShiftSqlParser.g:13330:4: ( SELECT queryStartBody )
            // RedShiftSqlParser.g:13331:4: SELECT queryStartBody
            {
                // SELECT is required. A failed match returns before the select list is parsed.
                Match(input, SELECT, FOLLOW_SELECT_in_queryStart14375, PHRASE_FOLLOW_SELECT_in_queryStart14375);
                if (failed) return;
                PushFollow(FOLLOW_queryStartBody_in_queryStart14377);
                queryStartBody();
                EmanateFollowTokens(-1, FOLLOW_queryStartBody_in_queryStart14377, PHRASE_FOLLOW_queryStartBody_in_queryStart14377);
                followingStackPointer_--;
                if (failed) return;
                // After the select list, TryRecoverOnToken is given FROM and the three set
                // operators UNION, INTERSECT and EXCEPT. The call is skipped while backtracking.
                if (backtracking == 0)
                {
                    TryRecoverOnToken(FROM, UNION, INTERSECT, EXCEPT);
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

            if (backtracking == 0 && (recoveryMode == SyntaxErrorRecoveryMode.Advanced))
            {
                synpredHelper.Clear(backtracking);
            }
            // The range is closed here, after synpredHelper is cleared, whether the body
            // succeeded, failed or was recovered.
            EndRecoveryRange();
        }
        return;
    }
    // $ANTLR end queryStart

    // $ANTLR start queryStartBody
    public void queryStartBody()
    {
        try
        {
            // RedShiftSqlParser.g:13339:4: ( selectList )
            // RedShiftSqlParser.g:13347:5: selectList
            {
                // This delegates wholly to selectList. A failure leaves failed set, and queryStart
                // sees it right after this rule returns.
                PushFollow(FOLLOW_selectList_in_queryStartBody14393);
                selectList();
                EmanateFollowTokens(-1, FOLLOW_selectList_in_queryStartBody14393, PHRASE_FOLLOW_selectList_in_queryStartBody14393);
                followingStackPointer_--;
                if (failed) return;

            }
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input, re);
        }
        finally
        {
            if (backtracking == 0 && (recoveryMode == SyntaxErrorRecoveryMode.Advanced))
            {
                synpredHelper.Clear(backtracking);
            }
        }
        return;
    }
    // $ANTLR end queryStartBody

    // $ANTLR start queryTail
    public void queryTail()
    {
        try
        {
            // ORDER, OFFSET, FETCH, LIMIT or FOR go to queryTailBase, while INTERSECT, UNION or
            // EXCEPT go to queryUnion. Both callers shown here test the same eight tokens before
            // calling, so from them the no-viable path below is not taken.
            int alt389 = 2;
            int LA389_0 = input.LA(1);
            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_848, true, suppressEmanateTokens ? null : PHRASE_ARRAY_326);
            if ((LA389_0 == ORDER || LA389_0 == OFFSET || LA389_0 == FETCH || LA389_0 == LIMIT || LA389_0 == FOR))
            {
                alt389 = 1;
            }
            else if ((LA389_0 == INTERSECT || LA389_0 == UNION || LA389_0 == EXCEPT))
            {
                alt389 = 2;
            }
            else
            {
                // Any other token is reported through ProcessSyntaxError, and the method returns
                // without consuming input.
                NoViableAltException nvae =
                    new NoViableAltException("", 580, 0, input);

                ConfirmLookAheadTokens(-1, false);
                ProcessSyntaxError(nvae);
                return;

            }
            switch (alt389)
            {
                case 1:
                    // RedShiftSqlParser.g:13365:18: queryTailBase
                    {
                        // This branch handles the ordering, paging and FOR tail rather than a set
                        // operation.
                        PushFollow(FOLLOW_queryTailBase_in_queryTail14404);
                        queryTailBase();
                        EmanateFollowTokens(-1, FOLLOW_queryTailBase_in_queryTail14404, PHRASE_FOLLOW_queryTailBase_in_queryTail14404);
                        followingStackPointer_--;
                        if (failed) return;

                    }
                    break;
                case 2:
                    // RedShiftSqlParser.g:13366:18: queryUnion
                    {
                        // A set operator starts queryUnion, which continues the query after UNION,
                        // INTERSECT or EXCEPT.
                        PushFollow(FOLLOW_queryUnion_in_queryTail14409);
                        queryUnion();
                        EmanateFollowTokens(-1, FOLLOW_queryUnion_in_queryTail14409, PHRASE_FOLLOW_queryUnion_in_queryTail14409);
                        followingStackPointer_--;
                        if (failed) return;

                    }
                    break;

            }
        }
        catch (RecognitionException re)
        {
            // As in the other rules, the error is reported and recovered here and not passed on to
            // the caller.
            ReportError(re);
            Recover(input, re);
        }
        finally
        {

            if (backtracking == 0 && (recoveryMode == SyntaxErrorRecoveryMode.Advanced))
            {
                synpredHelper.Clear(backtracking);
            }
        }
        return;
    }
    // $ANTLR end queryTail
}
