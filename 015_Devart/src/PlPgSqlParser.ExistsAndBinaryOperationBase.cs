/*
 * Three recognizer methods of a PL/pgSQL parser that read tokens from the shared input stream and
 * choose alternatives by looking one to three tokens ahead. existsPredicate matches an optional
 * token 845, a required token 452 and an enclosed subquery, then an optional tail: a typecast that
 * may be followed by binaryOperation, or a logicalOperation. binaryOperationScalar and
 * binaryOperationBase choose an alternative from the first token and hand off to typecast,
 * collation, operator, expression and logical-operation rules, recursing or chaining into
 * binaryOperation. Every subrule call is wrapped in PushFollow and a decrement of
 * followingStackPointer_, and the shared failed flag is checked after each match or call. Semantic
 * actions run only while backtracking is zero, and each method ends by clearing synpredHelper when
 * recovery is aggressive.
 */
using Antlr.Runtime;
using Devart.DbForge;
using Devart.DbForge.DeclarationRepository;
using Devart.DbForge.LanguageService.PgSql;

partial class PlPgSqlParser {
    /// <summary>
    /// Parses the optional 845, the required 452 and an enclosed subquery, then an optional tail
    /// picked from the next token. A mismatch while backtracking sets failed, and the method
    /// returns at once without running later steps. Outside backtracking a RecognitionException is
    /// reported and recovered in the catch block, so the caller gets a normal return, not an
    /// exception.
    /// </summary>
    public void existsPredicate()
    {
        // Runs only when not backtracking, so speculative synpred attempts leave scope state
        // alone. The Count guard keeps Peek off an empty stack; the flag is set on the innermost
        // SelectListScope only, and it stays set after this rule returns.
        if (backtracking == 0) {
            if (SelectListScope_stack.Count > 0) ((SelectListScope_scope)SelectListScope_stack.Peek()).suppressExpandAsterisk = true;
        }

        try {
            {
                // Alternative 2 means the optional 845 is absent. Only an exact 845 at LA(1)
                // selects alternative 1; any other token leaves the default and parsing goes
                // straight on to the 452 match.
                int alt1482 = 2;
                int LA1482_0 = input.LA(1);

                // Before each decision the check array and phrase array for this point go to
                // EmanateFollowTokens. When suppressEmanateTokens is true, both arguments are null
                // instead. The same pattern comes before every decision in these methods.
                EmanateFollowTokens(-1, suppressEmanateTokens
                      ? null
                      : CHECK_ARRAY_1198, true, suppressEmanateTokens
                      ? null
                      : PHRASE_ARRAY_430);
                if ((LA1482_0 == 845)) {
                    alt1482 = 1;
                } else if (recoveryMode == SyntaxErrorRecoveryMode.Aggressive) ConfirmLookAheadTokens(-1, true);
                switch (alt1482) {
                    case 1:
                        {
                            Match(input,845,FOLLOW_845_in_existsPredicate21740, PHRASE_FOLLOW_845_in_existsPredicate21740); if (failed) return ;

                        }
                        break;

                }

                // Token 452 is required, with no decision around it. If it is missing while
                // backtracking, failed is set and the rule returns before the subquery is tried.
                Match(input,452,FOLLOW_452_in_existsPredicate21743, PHRASE_FOLLOW_452_in_existsPredicate21743); if (failed) return ;
                if (backtracking == 0) {
                    // The SetDelimiter action runs only outside backtracking, and it runs before
                    // enclosedSubQuery is called with StatementDelimiter. Keep that order if this
                    // block is moved.
                    Do((uint)(PgSqlSemanticAction.SetDelimiter), (ScriptScopeType)Delimiter);
                }
                // PushFollow records the follow set for the coming subrule, and the decrement
                // after the call pops it. The two must stay paired on every path that reaches the
                // decrement, or later error recovery will read the wrong follow sets.
                PushFollow(FOLLOW_enclosedSubQuery_in_existsPredicate21749);
                enclosedSubQuery(StatementDelimiter);
                EmanateFollowTokens(-1, FOLLOW_enclosedSubQuery_in_existsPredicate21749, PHRASE_FOLLOW_enclosedSubQuery_in_existsPredicate21749);
                followingStackPointer_--;
                if (failed) return ;
                // There are three outcomes. Token 85 leads to the typecast branch, 144 or 887 lead
                // to logicalOperation, and any other token keeps alternative 3, which ends the
                // predicate after the subquery. For example, 887 next sets alt1486 to 2.
                int alt1486 = 3;
                int LA1486_0 = input.LA(1);
                EmanateFollowTokens(-1, suppressEmanateTokens
                      ? null
                      : CHECK_ARRAY_1199, true, suppressEmanateTokens
                      ? null
                      : PHRASE_ARRAY_EMPTY);
                if ((LA1486_0 == 85)) {
                    alt1486 = 1;
                } else if ((LA1486_0 == 144 || LA1486_0 == 887)) {
                    alt1486 = 2;
                } else if (recoveryMode == SyntaxErrorRecoveryMode.Aggressive) ConfirmLookAheadTokens(-1, true);
                switch (alt1486) {
                    case 1:
                        {
                            PushFollow(FOLLOW_pgStyleTypecast_in_existsPredicate21753);
                            pgStyleTypecast();
                            EmanateFollowTokens(-1, FOLLOW_pgStyleTypecast_in_existsPredicate21753, PHRASE_FOLLOW_pgStyleTypecast_in_existsPredicate21753);
                            followingStackPointer_--;
                            if (failed) return ;
                            // Decides whether a binaryOperation follows the typecast. The default
                            // 2 means nothing more is parsed and the predicate ends after
                            // pgStyleTypecast.
                            int alt1485 = 2;
                            EmanateFollowTokens(-1, suppressEmanateTokens
                                  ? null
                                  : CHECK_ARRAY_1200, true, suppressEmanateTokens
                                  ? null
                                  : PHRASE_ARRAY_431);
                            int LA1485_0 = input.LA(1);
                            // This token set is identical to the one binaryOperationBase tests
                            // after its own typecast and collation, so both rules accept the same
                            // continuations. Tokens 268 and 845 are left out of the direct set
                            // because they need a second token of lookahead.
                            switch (LA1485_0) {
                                case 47:
                                case 56:
                                case 58:
                                case 59:
                                case 60:
                                case 61:
                                case 62:
                                case 63:
                                case 64:
                                case 65:
                                case 67:
                                case 68:
                                case 69:
                                case 70:
                                case 71:
                                case 72:
                                case 75:
                                case 76:
                                case 78:
                                case 79:
                                case 80:
                                case 83:
                                case 85:
                                case 87:
                                case 88:
                                case 89:
                                case 90:
                                case 91:
                                case 92:
                                case 93:
                                case 94:
                                case 95:
                                case 96:
                                case 97:
                                case 98:
                                case 99:
                                case 100:
                                case 101:
                                case 102:
                                case 103:
                                case 104:
                                case 105:
                                case 106:
                                case 107:
                                case 108:
                                case 111:
                                case 112:
                                case 113:
                                case 116:
                                case 144:
                                case 173:
                                case 201:
                                case 570:
                                case 574:
                                case 681:
                                case 687:
                                case 753:
                                case 851:
                                case 883:
                                case 887:
                                case 897:
                                case 1182:
                                case 1436:
                                case 1437:
                                case 1439:
                                case 1440:
                                case 1442:
                                case 1443:
                                case 1444:
                                    alt1485 = 1;
                                    break;
                                // Token 268 is ambiguous on its own. The second token must equal
                                // MetaIdentifier(2, CHECK_ARRAY_EMPTY), and then synpred2080
                                // speculatively tries the continuation; binaryOperation is chosen
                                // only if that attempt succeeds.
                                case 268:
                                    {
                                        int LA1485_1 = input.LA(2);
                                        EmanateFollowTokens(1, suppressEmanateTokens
                                              ? null
                                              : CHECK_ARRAY_1201, true, suppressEmanateTokens
                                              ? null
                                              : PHRASE_ARRAY_EMPTY);
                                        // If the second token does not match, aggressive mode
                                        // confirms one token of lookahead and alt1485 stays 2, so
                                        // the 268 is left for the caller.
                                        if ((LA1485_1 == MetaIdentifier(2, CHECK_ARRAY_EMPTY))) {
                                            int LA1485_3 = input.LA(3);
                                            if (synpred2080()) {
                                                alt1485 = 1;
                                            } else if (recoveryMode == SyntaxErrorRecoveryMode.Aggressive) {
                                                ExecuteSynpredActions(synpredHelper.GetMostSuccessfulPredicates(backtracking + 1));
                                            }

                                        } else if (recoveryMode == SyntaxErrorRecoveryMode.Aggressive) ConfirmLookAheadTokens(1, true);
                                    }
                                    break;
                                // Token 845 continues the expression only when the following token
                                // is 201, 570, 574, 753 or 1182. For example, 845 then 570 selects
                                // binaryOperation, while 845 followed by any other token leaves
                                // the 845 unconsumed for the caller.
                                case 845:
                                    {
                                        int LA1485_2 = input.LA(2);
                                        EmanateFollowTokens(1, suppressEmanateTokens
                                              ? null
                                              : CHECK_ARRAY_1202, true, suppressEmanateTokens
                                              ? null
                                              : PHRASE_ARRAY_432);
                                        if ((LA1485_2 == 201 || LA1485_2 == 570 || LA1485_2 == 574 || LA1485_2 == 753 || LA1485_2 == 1182)) {
                                            alt1485 = 1;
                                        } else if (recoveryMode == SyntaxErrorRecoveryMode.Aggressive) ConfirmLookAheadTokens(1, true);
                                    }
                                    break;
                            }
                            // Alternative 1 parses the trailing binaryOperation. Alternative 2 has
                            // no case, so the typecast alone completes the tail.
                            switch (alt1485) {
                                case 1:
                                    {
                                        PushFollow(FOLLOW_binaryOperation_in_existsPredicate21755);
                                        binaryOperation();
                                        EmanateFollowTokens(-1, FOLLOW_binaryOperation_in_existsPredicate21755, PHRASE_FOLLOW_binaryOperation_in_existsPredicate21755);
                                        followingStackPointer_--;
                                        if (failed) return ;
                                    }
                                    break;

                            }

                        }
                        break;
                    // Tokens 144 or 887 right after the subquery start a logicalOperation
                    // directly, with no typecast before it.
                    case 2:
                        {
                            PushFollow(FOLLOW_logicalOperation_in_existsPredicate21760);
                            logicalOperation();
                            EmanateFollowTokens(-1, FOLLOW_logicalOperation_in_existsPredicate21760, PHRASE_FOLLOW_logicalOperation_in_existsPredicate21760);
                            followingStackPointer_--;
                            if (failed) return ;
                        }
                        break;

                }

            }
        }

        catch (RecognitionException re) {

            // ReportError records the problem and Recover resynchronizes the input; the method
            // then falls through to its normal return.
            ReportError(re);
            Recover(input, re);

        } finally {
            // The finally block runs on every exit, including the early returns on failed and the
            // default branches. At top level in aggressive mode it clears synpredHelper at the
            // current backtracking depth so predicate results do not carry over into the next
            // rule.
            if (backtracking == 0)
                if (recoveryMode == SyntaxErrorRecoveryMode.Aggressive) synpredHelper.Clear(backtracking);
        }

        return ;
    }


    /// <summary>
    /// Parses the scalar tail of an expression, with four alternatives chosen by the first token.
    /// Token 85 parses a typecast and 268 a collation; either may be followed by another
    /// binaryOperationScalar. Token 56 is a single token, and the operator set parses
    /// scalarOperator followed by expressionScalar. Because the first two alternatives recurse, a
    /// run of typecasts and collations is consumed one call level per element.
    /// </summary>
    public void binaryOperationScalar()
    {
        try {
            // Every case that matches overwrites this initial value, and the default branch
            // returns, so the 4 is never used to pick a branch.
            int alt1496 = 4;
            EmanateFollowTokens(-1, suppressEmanateTokens
                  ? null
                  : CHECK_ARRAY_1203, true, suppressEmanateTokens
                  ? null
                  : PHRASE_ARRAY_433);
            switch (input.LA(1)) {
                case 85:
                    alt1496 = 1;
                    break;
                case 268:
                    alt1496 = 2;
                    break;
                case 56:
                    alt1496 = 3;
                    break;
                case 47:
                case 61:
                case 62:
                case 63:
                case 64:
                case 65:
                case 67:
                case 68:
                case 69:
                case 75:
                case 76:
                case 78:
                case 79:
                case 80:
                case 83:
                case 88:
                case 89:
                case 99:
                case 116:
                case 173:
                case 883:
                case 1436:
                case 1440:
                    alt1496 = 4;
                    break;
                // No alternative fits the first token. A NoViableAltException for decision 814 is
                // built and passed to ProcessSyntaxError rather than thrown, so the catch block is
                // skipped and the method returns without consuming input.
                default:

                    NoViableAltException nvae_d814s0 =
                        new NoViableAltException("", 814, 0, input);

                    ConfirmLookAheadTokens(-1, false);
                    ProcessSyntaxError(nvae_d814s0);
                    return ;
            }

            switch (alt1496) {
                case 1:
                    {
                        PushFollow(FOLLOW_pgStyleTypecast_in_binaryOperationScalar21773);
                        pgStyleTypecast();
                        EmanateFollowTokens(-1, FOLLOW_pgStyleTypecast_in_binaryOperationScalar21773, PHRASE_FOLLOW_pgStyleTypecast_in_binaryOperationScalar21773);
                        followingStackPointer_--;
                        if (failed) return ;
                        // Decides whether to recurse after the typecast. The direct token set here
                        // is exactly this rule's own first-token set, so recursion happens
                        // whenever the next token can start another binaryOperationScalar, with
                        // 268 again needing a predicate.
                        int alt1491 = 2;
                        int LA1491_0 = input.LA(1);
                        EmanateFollowTokens(-1, suppressEmanateTokens
                              ? null
                              : CHECK_ARRAY_1204, true, suppressEmanateTokens
                              ? null
                              : PHRASE_ARRAY_434);
                        switch (LA1491_0) {
                            case 47:
                            case 56:
                            case 61:
                            case 62:
                            case 63:
                            case 64:
                            case 65:
                            case 67:
                            case 68:
                            case 69:
                            case 75:
                            case 76:
                            case 78:
                            case 79:
                            case 80:
                            case 83:
                            case 85:
                            case 88:
                            case 89:
                            case 99:
                            case 116:
                            case 173:
                            case 883:
                            case 1436:
                            case 1440:
                                alt1491 = 1;
                                break;
                            // Same two-step test as in existsPredicate. The second token must
                            // equal MetaIdentifier(2, CHECK_ARRAY_EMPTY), and then synpred2083
                            // must succeed before the recursive call is chosen.
                            case 268:
                                {
                                    int LA1491_1 = input.LA(2);
                                    EmanateFollowTokens(1, suppressEmanateTokens
                                          ? null
                                          : CHECK_ARRAY_1205, true, suppressEmanateTokens
                                          ? null
                                          : PHRASE_ARRAY_EMPTY);
                                    if ((LA1491_1 == MetaIdentifier(2, CHECK_ARRAY_EMPTY))) {
                                        int LA1491_3 = input.LA(3);
                                        if (synpred2083()) {
                                            alt1491 = 1;
                                        } else if (recoveryMode == SyntaxErrorRecoveryMode.Aggressive) {
                                            ExecuteSynpredActions(synpredHelper.GetMostSuccessfulPredicates(backtracking
                                                  + 1));
                                        }

                                    } else if (recoveryMode == SyntaxErrorRecoveryMode.Aggressive) ConfirmLookAheadTokens(1, true);
                                }
                                break;
                            // Any other token ends the chain. Aggressive mode confirms the
                            // lookahead, and alt1491 stays 2, so the rule returns after the
                            // typecast.
                            default:
                                if (recoveryMode == SyntaxErrorRecoveryMode.Aggressive) ConfirmLookAheadTokens(-1, true);
                                break;
                        }
                        switch (alt1491) {
                            case 1:
                                {
                                    PushFollow(FOLLOW_binaryOperationScalar_in_binaryOperationScalar21775);
                                    binaryOperationScalar();
                                    EmanateFollowTokens(-1, FOLLOW_binaryOperationScalar_in_binaryOperationScalar21775, PHRASE_FOLLOW_binaryOperationScalar_in_binaryOperationScalar21775);
                                    followingStackPointer_--;
                                    if (failed) return ;
                                }
                                break;

                        }

                    }
                    break;
                // The collation alternative is structured like the typecast one, with its own
                // check arrays and synpred2085. A collation can be followed by any element of the
                // same scalar chain.
                case 2:
                    {
                        PushFollow(FOLLOW_collation_in_binaryOperationScalar21781);
                        collation();
                        EmanateFollowTokens(-1, FOLLOW_collation_in_binaryOperationScalar21781, PHRASE_FOLLOW_collation_in_binaryOperationScalar21781);
                        followingStackPointer_--;
                        if (failed) return ;
                        int alt1492 = 2;
                        int LA1492_0 = input.LA(1);
                        EmanateFollowTokens(-1, suppressEmanateTokens
                              ? null
                              : CHECK_ARRAY_1206, true, suppressEmanateTokens
                              ? null
                              : PHRASE_ARRAY_435);
                        switch (LA1492_0) {
                            case 47:
                            case 56:
                            case 61:
                            case 62:
                            case 63:
                            case 64:
                            case 65:
                            case 67:
                            case 68:
                            case 69:
                            case 75:
                            case 76:
                            case 78:
                            case 79:
                            case 80:
                            case 83:
                            case 85:
                            case 88:
                            case 89:
                            case 99:
                            case 116:
                            case 173:
                            case 883:
                            case 1436:
                            case 1440:
                                alt1492 = 1;
                                break;
                            case 268:
                                {
                                    int LA1492_1 = input.LA(2);
                                    EmanateFollowTokens(1, suppressEmanateTokens
                                          ? null
                                          : CHECK_ARRAY_1207, true, suppressEmanateTokens
                                          ? null
                                          : PHRASE_ARRAY_EMPTY);
                                    if ((LA1492_1 == MetaIdentifier(2, CHECK_ARRAY_EMPTY))) {
                                        int LA1492_3 = input.LA(3);
                                        if (synpred2085()) {
                                            alt1492 = 1;
                                        } else if (recoveryMode == SyntaxErrorRecoveryMode.Aggressive) {
                                            ExecuteSynpredActions(synpredHelper.GetMostSuccessfulPredicates(backtracking
                                                  + 1));
                                        }

                                    } else if (recoveryMode == SyntaxErrorRecoveryMode.Aggressive) ConfirmLookAheadTokens(1, true);
                                }
                                break;
                            default:
                                if (recoveryMode == SyntaxErrorRecoveryMode.Aggressive) ConfirmLookAheadTokens(-1, true);
                                break;
                        }
                        switch (alt1492) {
                            case 1:
                                {
                                    PushFollow(FOLLOW_binaryOperationScalar_in_binaryOperationScalar21783);
                                    binaryOperationScalar();
                                    EmanateFollowTokens(-1, FOLLOW_binaryOperationScalar_in_binaryOperationScalar21783, PHRASE_FOLLOW_binaryOperationScalar_in_binaryOperationScalar21783);
                                    followingStackPointer_--;
                                    if (failed) return ;
                                }
                                break;

                        }

                    }
                    break;
                case 3:
                    {
                        // NoWS runs only outside backtracking and runs before token 56 is matched,
                        // so it acts on the position just ahead of that token.
                        if (backtracking == 0) {
                            NoWS();
                        }
                        // This alternative consumes one token and does not recurse, so a 56 always
                        // ends the binaryOperationScalar chain.
                        Match(input,56,FOLLOW_56_in_binaryOperationScalar21791, PHRASE_FOLLOW_56_in_binaryOperationScalar21791);
                        if (failed) return ;

                    }
                    break;
                case 4:
                    {
                        // The operator and its right operand are both required. A failure in
                        // scalarOperator returns before expressionScalar is tried, and the operand
                        // is parsed with the scalar expression rule, not the full expression rule.
                        PushFollow(FOLLOW_scalarOperator_in_binaryOperationScalar21796);
                        scalarOperator();
                        EmanateFollowTokens(-1, FOLLOW_scalarOperator_in_binaryOperationScalar21796, PHRASE_FOLLOW_scalarOperator_in_binaryOperationScalar21796);
                        followingStackPointer_--;
                        if (failed) return ;
                        {
                            PushFollow(FOLLOW_expressionScalar_in_binaryOperationScalar21798);
                            expressionScalar();
                            EmanateFollowTokens(-1, FOLLOW_expressionScalar_in_binaryOperationScalar21798, PHRASE_FOLLOW_expressionScalar_in_binaryOperationScalar21798);
                            followingStackPointer_--;
                            if (failed) return ;
                        }
                    }
                    break;

            }
        }

        catch (RecognitionException re) {

            ReportError(re);
            Recover(input, re);

        } finally {
            if (backtracking == 0)
                if (recoveryMode == SyntaxErrorRecoveryMode.Aggressive) synpredHelper.Clear(backtracking);
        }

        return ;
    }


    /// <summary>
    /// Has the same shape as binaryOperationScalar with a fifth alternative: 144 or 887 start a
    /// logicalOperation. After a typecast or collation it continues with binaryOperation instead of
    /// recursing, and the operator alternative takes a full expression as its right operand.
    /// </summary>
    public void binaryOperationBase()
    {
        try {
            int alt1503 = 5;
            EmanateFollowTokens(-1, suppressEmanateTokens
                  ? null
                  : CHECK_ARRAY_1208, true, suppressEmanateTokens
                  ? null
                  : PHRASE_ARRAY_436);
            switch (input.LA(1)) {
                case 85:
                    alt1503 = 1;
                    break;
                case 268:
                    alt1503 = 2;
                    break;
                case 56:
                    alt1503 = 3;
                    break;
                case 47:
                case 61:
                case 62:
                case 63:
                case 64:
                case 65:
                case 67:
                case 68:
                case 69:
                case 75:
                case 76:
                case 78:
                case 79:
                case 80:
                case 83:
                case 88:
                case 89:
                case 99:
                case 116:
                case 173:
                case 883:
                case 1436:
                case 1440:
                    alt1503 = 4;
                    break;
                case 144:
                case 887:
                    alt1503 = 5;
                    break;
                default:

                    // Same handling as the scalar rule, with decision number 817. The syntax error
                    // is processed without throwing, and nothing is consumed.
                    NoViableAltException nvae_d817s0 =
                        new NoViableAltException("", 817, 0, input);

                    ConfirmLookAheadTokens(-1, false);
                    ProcessSyntaxError(nvae_d817s0);
                    return ;
            }

            switch (alt1503) {
                case 1:
                    {
                        PushFollow(FOLLOW_pgStyleTypecast_in_binaryOperationBase21809);
                        pgStyleTypecast();
                        EmanateFollowTokens(-1, FOLLOW_pgStyleTypecast_in_binaryOperationBase21809, PHRASE_FOLLOW_pgStyleTypecast_in_binaryOperationBase21809);
                        followingStackPointer_--;
                        if (failed) return ;
                        // The continuation set here is far wider than this rule's own first-token
                        // set. It adds tokens such as 58, 59, 60, 70 to 72, 144, 887 and 1437,
                        // because the follow-up rule is binaryOperation rather than a recursive
                        // binaryOperationBase.
                        int alt1498 = 2;
                        EmanateFollowTokens(-1, suppressEmanateTokens
                              ? null
                              : CHECK_ARRAY_1209, true, suppressEmanateTokens
                              ? null
                              : PHRASE_ARRAY_437);
                        switch (input.LA(1)) {
                            case 47:
                            case 56:
                            case 58:
                            case 59:
                            case 60:
                            case 61:
                            case 62:
                            case 63:
                            case 64:
                            case 65:
                            case 67:
                            case 68:
                            case 69:
                            case 70:
                            case 71:
                            case 72:
                            case 75:
                            case 76:
                            case 78:
                            case 79:
                            case 80:
                            case 83:
                            case 85:
                            case 87:
                            case 88:
                            case 89:
                            case 90:
                            case 91:
                            case 92:
                            case 93:
                            case 94:
                            case 95:
                            case 96:
                            case 97:
                            case 98:
                            case 99:
                            case 100:
                            case 101:
                            case 102:
                            case 103:
                            case 104:
                            case 105:
                            case 106:
                            case 107:
                            case 108:
                            case 111:
                            case 112:
                            case 113:
                            case 116:
                            case 144:
                            case 173:
                            case 201:
                            case 570:
                            case 574:
                            case 681:
                            case 687:
                            case 753:
                            case 851:
                            case 883:
                            case 887:
                            case 897:
                            case 1182:
                            case 1436:
                            case 1437:
                            case 1439:
                            case 1440:
                            case 1442:
                            case 1443:
                            case 1444:
                                alt1498 = 1;
                                break;
                            // Token 268 selects binaryOperation only when the second token equals
                            // MetaIdentifier(2, CHECK_ARRAY_EMPTY) and synpred2089 succeeds.
                            // Otherwise the typecast alone ends this rule.
                            case 268:
                                {
                                    int LA1498_1 = input.LA(2);
                                    EmanateFollowTokens(1, suppressEmanateTokens
                                          ? null
                                          : CHECK_ARRAY_1210, true, suppressEmanateTokens
                                          ? null
                                          : PHRASE_ARRAY_EMPTY);
                                    if ((LA1498_1 == MetaIdentifier(2, CHECK_ARRAY_EMPTY))) {
                                        int LA1498_3 = input.LA(3);
                                        if (synpred2089()) {
                                            alt1498 = 1;
                                        } else if (recoveryMode == SyntaxErrorRecoveryMode.Aggressive) {
                                            ExecuteSynpredActions(synpredHelper.GetMostSuccessfulPredicates(backtracking
                                                  + 1));
                                        }

                                    } else if (recoveryMode == SyntaxErrorRecoveryMode.Aggressive) ConfirmLookAheadTokens(1, true);
                                }
                                break;
                            // As in existsPredicate, 845 is accepted only before 201, 570, 574,
                            // 753 or 1182. For example, 845 followed by 753 selects
                            // binaryOperation.
                            case 845:
                                {
                                    int LA1498_2 = input.LA(2);
                                    EmanateFollowTokens(1, suppressEmanateTokens
                                          ? null
                                          : CHECK_ARRAY_1211, true, suppressEmanateTokens
                                          ? null
                                          : PHRASE_ARRAY_438);
                                    if ((LA1498_2 == 201 || LA1498_2 == 570 || LA1498_2 == 574 || LA1498_2 == 753 || LA1498_2 == 1182)) {
                                        alt1498 = 1;
                                    } else if (recoveryMode == SyntaxErrorRecoveryMode.Aggressive) ConfirmLookAheadTokens(1, true);
                                }
                                break;
                        }
                        switch (alt1498) {
                            case 1:
                                {
                                    PushFollow(FOLLOW_binaryOperation_in_binaryOperationBase21811);
                                    binaryOperation();
                                    EmanateFollowTokens(-1, FOLLOW_binaryOperation_in_binaryOperationBase21811, PHRASE_FOLLOW_binaryOperation_in_binaryOperationBase21811);
                                    followingStackPointer_--;
                                    if (failed) return ;
                                }
                                break;

                        }

                    }
                    break;
                // The collation branch repeats the typecast branch's lookahead with its own arrays
                // and synpred2091, so a change to one continuation set usually has to be made in
                // the other as well.
                case 2:
                    {
                        PushFollow(FOLLOW_collation_in_binaryOperationBase21817);
                        collation();
                        EmanateFollowTokens(-1, FOLLOW_collation_in_binaryOperationBase21817, PHRASE_FOLLOW_collation_in_binaryOperationBase21817);
                        followingStackPointer_--;
                        if (failed) return ;
                        // Default 2 leaves the collation as the whole operation when no
                        // continuation token follows.
                        int alt1499 = 2;
                        EmanateFollowTokens(-1, suppressEmanateTokens
                              ? null
                              : CHECK_ARRAY_1212, true, suppressEmanateTokens
                              ? null
                              : PHRASE_ARRAY_439);
                        switch (input.LA(1)) {
                            case 47:
                            case 56:
                            case 58:
                            case 59:
                            case 60:
                            case 61:
                            case 62:
                            case 63:
                            case 64:
                            case 65:
                            case 67:
                            case 68:
                            case 69:
                            case 70:
                            case 71:
                            case 72:
                            case 75:
                            case 76:
                            case 78:
                            case 79:
                            case 80:
                            case 83:
                            case 85:
                            case 87:
                            case 88:
                            case 89:
                            case 90:
                            case 91:
                            case 92:
                            case 93:
                            case 94:
                            case 95:
                            case 96:
                            case 97:
                            case 98:
                            case 99:
                            case 100:
                            case 101:
                            case 102:
                            case 103:
                            case 104:
                            case 105:
                            case 106:
                            case 107:
                            case 108:
                            case 111:
                            case 112:
                            case 113:
                            case 116:
                            case 144:
                            case 173:
                            case 201:
                            case 570:
                            case 574:
                            case 681:
                            case 687:
                            case 753:
                            case 851:
                            case 883:
                            case 887:
                            case 897:
                            case 1182:
                            case 1436:
                            case 1437:
                            case 1439:
                            case 1440:
                            case 1442:
                            case 1443:
                            case 1444:
                                alt1499 = 1;
                                break;
                            case 268:
                                {
                                    int LA1499_1 = input.LA(2);
                                    EmanateFollowTokens(1, suppressEmanateTokens
                                          ? null
                                          : CHECK_ARRAY_1213, true, suppressEmanateTokens
                                          ? null
                                          : PHRASE_ARRAY_EMPTY);
                                    if ((LA1499_1 == MetaIdentifier(2, CHECK_ARRAY_EMPTY))) {
                                        int LA1499_3 = input.LA(3);
                                        if (synpred2091()) {
                                            alt1499 = 1;
                                        } else if (recoveryMode == SyntaxErrorRecoveryMode.Aggressive) {
                                            ExecuteSynpredActions(synpredHelper.GetMostSuccessfulPredicates(backtracking
                                                  + 1));
                                        }

                                    } else if (recoveryMode == SyntaxErrorRecoveryMode.Aggressive) ConfirmLookAheadTokens(1, true);
                                }
                                break;
                            case 845:
                                {
                                    int LA1499_2 = input.LA(2);
                                    EmanateFollowTokens(1, suppressEmanateTokens
                                          ? null
                                          : CHECK_ARRAY_1214, true, suppressEmanateTokens
                                          ? null
                                          : PHRASE_ARRAY_440);
                                    if ((LA1499_2 == 201 || LA1499_2 == 570 || LA1499_2 == 574 || LA1499_2 == 753 || LA1499_2 == 1182)) {
                                        alt1499 = 1;
                                    } else if (recoveryMode == SyntaxErrorRecoveryMode.Aggressive) ConfirmLookAheadTokens(1, true);
                                }
                                break;
                        }
                        switch (alt1499) {
                            case 1:
                                {
                                    PushFollow(FOLLOW_binaryOperation_in_binaryOperationBase21819);
                                    binaryOperation();
                                    EmanateFollowTokens(-1, FOLLOW_binaryOperation_in_binaryOperationBase21819, PHRASE_FOLLOW_binaryOperation_in_binaryOperationBase21819);
                                    followingStackPointer_--;
                                    if (failed) return ;
                                }
                                break;

                        }

                    }
                    break;
                case 3:
                    {
                        if (backtracking == 0) {
                            NoWS();
                        }
                        // As in the scalar rule, NoWS is called outside backtracking before the
                        // single token 56 is matched, and the rule ends there.
                        Match(input,56,FOLLOW_56_in_binaryOperationBase21827, PHRASE_FOLLOW_56_in_binaryOperationBase21827);
                        if (failed) return ;

                    }
                    break;
                case 4:
                    {
                        PushFollow(FOLLOW_scalarOperator_in_binaryOperationBase21832);
                        scalarOperator();
                        EmanateFollowTokens(-1, FOLLOW_scalarOperator_in_binaryOperationBase21832, PHRASE_FOLLOW_scalarOperator_in_binaryOperationBase21832);
                        followingStackPointer_--;
                        if (failed) return ;
                        {
                            // Differs from binaryOperationScalar, which parses expressionScalar
                            // here. This alternative takes the full expression rule as the right
                            // operand of scalarOperator.
                            PushFollow(FOLLOW_expression_in_binaryOperationBase21834);
                            expression();
                            EmanateFollowTokens(-1, FOLLOW_expression_in_binaryOperationBase21834, PHRASE_FOLLOW_expression_in_binaryOperationBase21834);
                            followingStackPointer_--;
                            if (failed) return ;
                        }
                    }
                    break;
                // Only 144 or 887 reach this branch. The logicalOperation result is the whole of
                // binaryOperationBase, with nothing matched before or after it.
                case 5:
                    {
                        PushFollow(FOLLOW_logicalOperation_in_binaryOperationBase21839);
                        logicalOperation();
                        EmanateFollowTokens(-1, FOLLOW_logicalOperation_in_binaryOperationBase21839, PHRASE_FOLLOW_logicalOperation_in_binaryOperationBase21839);
                        followingStackPointer_--;
                        if (failed) return ;
                    }
                    break;

            }
        }

        catch (RecognitionException re) {

            ReportError(re);
            Recover(input, re);

        } finally {
            // Same cleanup as the other two rules. It runs only at top level in aggressive
            // recovery mode, and it runs even after the early returns on failed.
            if (backtracking == 0)
                if (recoveryMode == SyntaxErrorRecoveryMode.Aggressive) synpredHelper.Clear(backtracking);
        }

        return ;
    }

}
