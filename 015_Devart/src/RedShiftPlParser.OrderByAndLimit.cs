/*
 * Parses ordering lists and row-limiting clauses for a SQL grammar, one public method per grammar
 * rule. orderByItems reads a list of orderByItem entries separated by token 77; each entry is an
 * expression, then optional sorting and null-position parts. limitClause accepts a limit part, a
 * fetch part or an offset part first, each optionally followed by another. Every method shares the
 * parser's input stream, the failed flag, the backtracking depth and the follow stack. Each
 * sub-rule call is wrapped in PushFollow and a decrement of followingStackPointer_ so the stack
 * stays balanced, and a set failed flag makes every caller return at once.
 */
using System;
using Antlr.Runtime;
using Devart.DbForge;
using Devart.DbForge.LanguageService.PgSql;
using Devart.DbForge.SqlComplete;

public partial class RedShiftPlParser : PgSqlParserBase {
    
    // $ANTLR start "orderByItems"
    public void orderByItems() {
        // The flag from StartFormatOrderByList is handed back to EndFormatOrderByList in the
        // finally block, so the closing call runs on every exit path, including the early returns
        // on failed and a caught RecognitionException.
        bool _formatOrderByList = StartFormatOrderByList();
            
        try {
            // PushFollow records the follow set used for recovery inside orderByItem; the
            // decrement of followingStackPointer_ after the call pops it again, so every push here
            // has a matching pop.
            this.PushFollow(FOLLOW_orderByItem_in_orderByItems16136);
            this.orderByItem();
            // After the sub-rule returns, its follow set and phrase table are passed to
            // EmanateFollowTokens, with -1 as the offset argument.
            EmanateFollowTokens(-1, FOLLOW_orderByItem_in_orderByItems16136, PHRASE_FOLLOW_orderByItem_in_orderByItems16136);
            this.followingStackPointer_--;
            // The sub-rule sets failed instead of throwing when it cannot match, so this method
            // stops without reading more input and leaves recovery to the caller.
            if ((this.failed)) {
                return;
            }
            // Each pass consumes one token 77 and one more item; the loop ends on the first
            // lookahead that is not 77. For the input "a 77 b 77 c", orderByItem runs three times
            // and the loop body twice.
            for (; ; ) {
                int alt470 = 2;
                int LA470 = this.input.LA(1);
                // This runs on every pass before the loop decision; when suppressEmanateTokens is
                // set, null arrays are passed in place of the check and phrase tables.
                EmanateFollowTokens(-1, ((this.suppressEmanateTokens) ? null : CHECK_ARRAY_956), true, ((this.suppressEmanateTokens) ? null : PHRASE_ARRAY_EMPTY));
                if ((LA470 == 77)) {
                    alt470 = 1;
                } else if ((this.recoveryMode == SyntaxErrorRecoveryMode.SmartSearch)) {
                    this.ConfirmLookAheadTokens(-1, true);
                }
                if ((alt470 != 1)) {
                    break;
                }
                // AddStackItem runs only when not backtracking, so speculative passes leave the
                // stack it maintains untouched.
                if ((this.backtracking == 0)) {
                    AddStackItem();
                }
                // Match consumes token 77 or sets failed; the check below keeps a failed match
                // from going on to parse another item.
                this.Match(this.input, 77, FOLLOW_77_in_orderByItems16141, PHRASE_FOLLOW_77_in_orderByItems16141);
                if ((this.failed)) {
                    return;
                }
                this.PushFollow(FOLLOW_orderByItem_in_orderByItems16143);
                this.orderByItem();
                EmanateFollowTokens(-1, FOLLOW_orderByItem_in_orderByItems16143, PHRASE_FOLLOW_orderByItem_in_orderByItems16143);
                this.followingStackPointer_--;
                if ((this.failed)) {
                    return;
                }
            }
        }
        catch (RecognitionException re) {
            // A RecognitionException thrown below is reported and recovered from here, so it never
            // reaches the caller; the finally block still runs.
            this.ReportError(re);
            this.Recover(this.input, re);
        }
        finally {
            // The synpredHelper state is cleared only at backtracking depth 0 and only in
            // SmartSearch mode; nested speculative calls keep it.
            if ((this.backtracking == 0) && recoveryMode == SyntaxErrorRecoveryMode.SmartSearch) {
                this.synpredHelper.Clear(this.backtracking);
            }
            
            // The method itself is passed as an Action delegate together with the flag that
            // StartFormatOrderByList returned.
            EndFormatOrderByList(_formatOrderByList, new Action(this.orderByItems));
        }
        return;
    }
    // $ANTLR end "orderByItems"
    
    // $ANTLR start "orderByItem"
    public void orderByItem() {
        // AddStackColumn runs before the try block and only outside backtracking, so each item
        // adds a column entry before its expression is parsed.
        if ((this.backtracking == 0)) {
            AddStackColumn();
        }
        try {
            {
            // The expression is required; the two parts after it are optional and are chosen by
            // one token of lookahead each.
            this.PushFollow(FOLLOW_expression_in_orderByItem16167);
            this.expression();
            EmanateFollowTokens(-1, FOLLOW_expression_in_orderByItem16167, PHRASE_FOLLOW_expression_in_orderByItem16167);
            this.followingStackPointer_--;
            if ((this.failed)) {
                return;
            }
            int alt471 = 2;
            int LA471 = this.input.LA(1);
            EmanateFollowTokens(-1, ((this.suppressEmanateTokens) ? null : CHECK_ARRAY_957), true, ((this.suppressEmanateTokens) ? null : PHRASE_ARRAY_367));
            
            // These three tokens are exactly the tokens orderBySorting accepts first: 167 and 385
            // lead to sortOrder, and 1373 leads to the operator form. Any other token skips the
            // sorting part.
            if ((LA471 == 167 || LA471 == 385 || LA471 == 1373)) {
                alt471 = 1;
            } else if (this.recoveryMode == SyntaxErrorRecoveryMode.SmartSearch) {
                // In SmartSearch mode, a token that skips the optional part is still confirmed as
                // lookahead; parsing goes on either way.
                this.ConfirmLookAheadTokens(-1, true);
            }
            if ((alt471 == 1)) {
                {
                this.PushFollow(FOLLOW_orderBySorting_in_orderByItem16169);
                this.orderBySorting();
                EmanateFollowTokens(-1, FOLLOW_orderBySorting_in_orderByItem16169, PHRASE_FOLLOW_orderBySorting_in_orderByItem16169);
                this.followingStackPointer_--;
                if ((this.failed)) {
                    return;
                }
                }
            }
            
            // The null-position part is tried only on token 862, which is the first token
            // nullsPosition matches. For example, an expression followed by 385 and then 862 499
            // runs both optional parts in that order.
            int alt472 = 2;
            int LA472 = this.input.LA(1);
            EmanateFollowTokens(-1, ((this.suppressEmanateTokens) ? null : CHECK_ARRAY_958), true, ((this.suppressEmanateTokens) ? null : PHRASE_ARRAY_368));
            
            // The sorting part is checked before this one, so token 862 placed ahead of a sorting
            // token is not accepted as a sorting part after it.
            if ((LA472 == 862)) {
                alt472 = 1;
            } else if (this.recoveryMode == SyntaxErrorRecoveryMode.SmartSearch) {
                this.ConfirmLookAheadTokens(-1, true);
            }
            if ((alt472 == 1)) {
                {
                this.PushFollow(FOLLOW_nullsPosition_in_orderByItem16172);
                this.nullsPosition();
                EmanateFollowTokens(-1, FOLLOW_nullsPosition_in_orderByItem16172, PHRASE_FOLLOW_nullsPosition_in_orderByItem16172);
                this.followingStackPointer_--;
                if ((this.failed)) {
                    return;
                }
                }
            }
            
            }

        } catch (RecognitionException re) {
            this.ReportError(re);
            this.Recover(this.input, re);
        }
        finally {
            if ((this.backtracking == 0) && recoveryMode == SyntaxErrorRecoveryMode.SmartSearch) {
                this.synpredHelper.Clear(this.backtracking);
            }
        }
        return;
    }
    // $ANTLR end "orderByItem"
    
    // $ANTLR start "orderBySorting"
    public void orderBySorting() {
        // orderBySorting also adds a stack column when not backtracking, so an item with a sorting
        // part adds two column entries in total.
        if ((this.backtracking == 0)) {
            AddStackColumn();
        }
        try {
            int alt473 = 2;
            int LA473 = this.input.LA(1);
            EmanateFollowTokens(-1, ((this.suppressEmanateTokens) ? null : CHECK_ARRAY_959), true, ((this.suppressEmanateTokens) ? null : PHRASE_ARRAY_EMPTY));
            
            // Exactly two alternatives exist: 167 or 385 goes to sortOrder, and 1373 goes to the
            // operator form. No other token is valid here.
            if ((LA473 == 167 || LA473 == 385)) {
                alt473 = 1;
            } else if ((LA473 == 1373)) {
                alt473 = 2;
            } else {
                // Decision number 649 identifies this choice point; the error is handed to
                // ProcessSyntaxError rather than thrown, so the catch block below does not see it.
                NoViableAltException nvae =
                    new NoViableAltException("", 649, 0, this.input);
                
                // The false argument here contrasts with the true passed wherever an optional part
                // is simply skipped.
                this.ConfirmLookAheadTokens(-1, false);
                this.ProcessSyntaxError(nvae);
                return ;
            }
            switch (alt473) {
                case 1:
                    {
                    this.PushFollow(FOLLOW_sortOrder_in_orderBySorting16190);
                    this.sortOrder();
                    EmanateFollowTokens(-1, FOLLOW_sortOrder_in_orderBySorting16190, PHRASE_FOLLOW_sortOrder_in_orderBySorting16190);
                    this.followingStackPointer_--;
                    if ((this.failed)) {
                        return;
                    }
                    }
                    break;
                case 2:
                    {
                    // The operator form is token 1373 followed by a sortOperator; both must match,
                    // or the method returns with failed set.
                    this.Match(this.input, 1373, FOLLOW_1373_in_orderBySorting16195, PHRASE_FOLLOW_1373_in_orderBySorting16195);
                    if ((this.failed)) {
                        return;
                    }
                    this.PushFollow(FOLLOW_sortOperator_in_orderBySorting16197);
                    this.sortOperator();
                    EmanateFollowTokens(-1, FOLLOW_sortOperator_in_orderBySorting16197, PHRASE_FOLLOW_sortOperator_in_orderBySorting16197);
                    this.followingStackPointer_--;
                    if ((this.failed)) {
                        return;
                    }
                    }
                    break;
            }
        } catch (RecognitionException re) {
            this.ReportError(re);
            this.Recover(this.input, re);
        }
        finally {
            if ((this.backtracking == 0) && recoveryMode == SyntaxErrorRecoveryMode.SmartSearch) {
                this.synpredHelper.Clear(this.backtracking);
            }
        }
        return;
    }
    // $ANTLR end "orderBySorting"
    
    // $ANTLR start "sortOperator"
    public void sortOperator() {
        try {
            int alt474 = 2;
            int LA474 = this.input.LA(1);
            EmanateFollowTokens(-1, ((this.suppressEmanateTokens) ? null : CHECK_ARRAY_960), true, ((this.suppressEmanateTokens) ? null : PHRASE_ARRAY_EMPTY));
            
            // This set is the union of the two sets sortOperatorBase tests, including
            // PostgreCustomOperator, so every token accepted here by alternative 1 is one
            // sortOperatorBase can also decide on. Token 883 is kept out of it and selects the
            // custom form.
            if ((LA474 == PostgreCustomOperator || (LA474 >= 58 && LA474 <= 65) || (LA474 >= 67 && LA474 <= 72) || (LA474 >= 75 && LA474 <= 76) || (LA474 >= 78 && LA474 <= 80) || LA474 == 83 || (LA474 >= 87 && LA474 <= 108) || (LA474 >= 111 && LA474 <= 113) || LA474 == 116 || (LA474 >= 1436 && LA474 <= 1437) || (LA474 >= 1439 && LA474 <= 1440) || (LA474 >= 1442 && LA474 <= 1444))) {
                alt474 = 1;
            } else if ((LA474 == 883)) {
                // Token 883 is the first token customSortOperator matches.
                alt474 = 2;
            } else {
                // Decision 650 is reported through ProcessSyntaxError, and the method returns
                // without consuming input.
                NoViableAltException nvae =
                    new NoViableAltException("", 650, 0, this.input);
                
                this.ConfirmLookAheadTokens(-1, false);
                this.ProcessSyntaxError(nvae);
                return ;
            }
            switch (alt474) {
                case 1:
                    {
                    this.PushFollow(FOLLOW_sortOperatorBase_in_sortOperator16208);
                    this.sortOperatorBase();
                    EmanateFollowTokens(-1, FOLLOW_sortOperatorBase_in_sortOperator16208, PHRASE_FOLLOW_sortOperatorBase_in_sortOperator16208);
                    this.followingStackPointer_--;
                    if ((this.failed)) {
                        return;
                    }
                    }
                    break;
                case 2:
                    {
                    this.PushFollow(FOLLOW_customSortOperator_in_sortOperator16213);
                    this.customSortOperator();
                    EmanateFollowTokens(-1, FOLLOW_customSortOperator_in_sortOperator16213, PHRASE_FOLLOW_customSortOperator_in_sortOperator16213);
                    this.followingStackPointer_--;
                    if ((this.failed)) {
                        return;
                    }
                    }
                    break;
            }
        } catch (RecognitionException re) {
            this.ReportError(re);
            this.Recover(this.input, re);
        }
        finally {
            if ((this.backtracking == 0) && recoveryMode == SyntaxErrorRecoveryMode.SmartSearch) {
                this.synpredHelper.Clear(this.backtracking);
            }
        }
        return;
    }
    // $ANTLR end "sortOperator"
    
    // $ANTLR start "sortOperatorBase"
    public void sortOperatorBase() {
        try {
            int alt475 = 2;
            int LA475 = this.input.LA(1);
            EmanateFollowTokens(-1, ((this.suppressEmanateTokens) ? null : CHECK_ARRAY_961), true, ((this.suppressEmanateTokens) ? null : PHRASE_ARRAY_EMPTY));
            
            // The two sets are disjoint. For example, 58 to 60 go to comparisonOperatorBase, while
            // 61 to 65 and PostgreCustomOperator go to scalarOperatorBase, so one token of
            // lookahead settles the choice.
            if (((LA475 >= 58 && LA475 <= 60) || (LA475 >= 70 && LA475 <= 72) || LA475 == 87 || (LA475 >= 90 && LA475 <= 98) || (LA475 >= 100 && LA475 <= 108) || (LA475 >= 111 && LA475 <= 113) || LA475 == 1437 || LA475 == 1439 || (LA475 >= 1442 && LA475 <= 1444))) {
                alt475 = 1;
            } else if ((LA475 == PostgreCustomOperator || (LA475 >= 61 && LA475 <= 65) || (LA475 >= 67 && LA475 <= 69) || (LA475 >= 75 && LA475 <= 76) || (LA475 >= 78 && LA475 <= 80) || LA475 == 83 || (LA475 >= 88 && LA475 <= 89) || LA475 == 99 || LA475 == 116 || LA475 == 1436 || LA475 == 1440)) {
                alt475 = 2;
            } else {
                // Decision 651: a token in neither set is reported and nothing is consumed.
                NoViableAltException nvae =
                    new NoViableAltException("", 651, 0, this.input);
                
                this.ConfirmLookAheadTokens(-1, false);
                this.ProcessSyntaxError(nvae);
                return ;
            }
            switch (alt475) {
                case 1:
                    {
                    this.PushFollow(FOLLOW_comparisonOperatorBase_in_sortOperatorBase16224);
                    this.comparisonOperatorBase();
                    EmanateFollowTokens(-1, FOLLOW_comparisonOperatorBase_in_sortOperatorBase16224, PHRASE_FOLLOW_comparisonOperatorBase_in_sortOperatorBase16224);
                    this.followingStackPointer_--;
                    if ((this.failed)) {
                        return;
                    }
                    }
                    break;
                case 2:
                    {
                    this.PushFollow(FOLLOW_scalarOperatorBase_in_sortOperatorBase16229);
                    this.scalarOperatorBase();
                    EmanateFollowTokens(-1, FOLLOW_scalarOperatorBase_in_sortOperatorBase16229, PHRASE_FOLLOW_scalarOperatorBase_in_sortOperatorBase16229);
                    this.followingStackPointer_--;
                    if ((this.failed)) {
                        return;
                    }
                    }
                    break;
            }
        } catch (RecognitionException re) {
            this.ReportError(re);
            this.Recover(this.input, re);
        }
        finally {
            if ((this.backtracking == 0) && recoveryMode == SyntaxErrorRecoveryMode.SmartSearch) {
                this.synpredHelper.Clear(this.backtracking);
            }
        }
        return;
    }
    // $ANTLR end "sortOperatorBase"
    
    // $ANTLR start "customSortOperator"
    public void customSortOperator() {
        try {
            // The fixed sequence is 883, 73, an optional Identifier followed by 81, a base
            // operator, and 74. Each Match either consumes its token or sets failed and returns.
            this.Match(this.input, 883, FOLLOW_883_in_customSortOperator16240, PHRASE_FOLLOW_883_in_customSortOperator16240);
            if ((this.failed)) {
                return;
            }
            this.Match(this.input, 73, FOLLOW_73_in_customSortOperator16242, PHRASE_FOLLOW_73_in_customSortOperator16242);
            if ((this.failed)) {
                return;
            }
            int alt476 = 2;
            int LA476 = this.input.LA(1);
            EmanateFollowTokens(-1, ((this.suppressEmanateTokens) ? null : CHECK_ARRAY_962), true, ((this.suppressEmanateTokens) ? null : PHRASE_ARRAY_EMPTY));
            
            // The optional qualifier is taken only when the lookahead equals the value
            // MetaIdentifier(1, CHECK_ARRAY_963) returns; otherwise parsing goes straight to the
            // operator.
            if ((LA476 == MetaIdentifier(1, CHECK_ARRAY_963))) {
                alt476 = 1;
            } else if (this.recoveryMode == SyntaxErrorRecoveryMode.SmartSearch) {
                this.ConfirmLookAheadTokens(-1, true);
            }
            if ((alt476 == 1)) {
                {
                // Once the qualifier branch is chosen, Identifier and then token 81 are both
                // required.
                this.Match(this.input, Identifier, FOLLOW_Identifier_in_customSortOperator16245, PHRASE_FOLLOW_Identifier_in_customSortOperator16245);
                if ((this.failed)) {
                    return;
                }
                this.Match(this.input, 81, FOLLOW_81_in_customSortOperator16247, PHRASE_FOLLOW_81_in_customSortOperator16247);
                if ((this.failed)) {
                    return;
                }
                }
            }
            
            this.PushFollow(FOLLOW_sortOperatorBase_in_customSortOperator16251);
            // sortOperatorBase is called here, not sortOperator, and its sets do not contain 883,
            // so a custom form cannot nest inside another.
            this.sortOperatorBase();
            EmanateFollowTokens(-1, FOLLOW_sortOperatorBase_in_customSortOperator16251, PHRASE_FOLLOW_sortOperatorBase_in_customSortOperator16251);
            this.followingStackPointer_--;
            if ((this.failed)) {
                return;
            }
            // Token 74 closes the sequence that token 73 opened.
            this.Match(this.input, 74, FOLLOW_74_in_customSortOperator16253, PHRASE_FOLLOW_74_in_customSortOperator16253);
            if ((this.failed)) {
                return;
            }
        } catch (RecognitionException re) {
            this.ReportError(re);
            this.Recover(this.input, re);
        }
        finally {
            if ((this.backtracking == 0) && recoveryMode == SyntaxErrorRecoveryMode.SmartSearch) {
                this.synpredHelper.Clear(this.backtracking);
            }
        }
        return;
    }
    // $ANTLR end "customSortOperator"
    
    // $ANTLR start "sortOrder"
    public void sortOrder() {
        
        try {
            // The set match tests only the lookahead and consumes it with NextToken; there is no
            // sub-rule call, so no follow-stack push is needed.
            int set507 = this.input.LA(1);
            if ((set507 == 167 || set507 == 385)) {
                // The follow set is sent with offset 1 before the token is consumed, unlike the -1
                // used after sub-rule calls elsewhere.
                EmanateFollowTokens(1, FOLLOW_set_in_sortOrder0, PHRASE_FOLLOW_set_in_sortOrder0);
                this.NextToken(CHECK_ARRAY_964);
                // Clearing errorRecovery and failed after consuming a valid token ends any earlier
                // recovery state, so the next Match is checked normally.
                this.errorRecovery = false;
                this.failed = false;
            }
            else {
                // Any token other than 167 or 385 becomes a MismatchedSetException, which is
                // processed rather than thrown, and the method returns without consuming input.
                MismatchedSetException mse = new MismatchedSetException(null, this.input);
                this.ProcessSyntaxError(mse);
                return ;
            }
        }
        catch (RecognitionException ex889) {
            {
                this.ReportError(ex889);
                this.Recover(this.input, ex889);
            }
        }
        finally {
            if ((this.backtracking == 0) && recoveryMode == SyntaxErrorRecoveryMode.SmartSearch) {
                this.synpredHelper.Clear(this.backtracking);
            }
        }
        return ;
    }
    // $ANTLR end "sortOrder"

    // $ANTLR start "nullsPosition"
    public void  nullsPosition() {

        // nullsPosition adds its own stack column when not backtracking, like orderByItem and
        // orderBySorting.
        if ( (backtracking == 0) ) AddStackColumn();

        try {
            {
            // Token 862 is required; when it fails, the method returns before the set test.
            Match(input,862,FOLLOW_862_in_nullsPosition16286, PHRASE_FOLLOW_862_in_nullsPosition16286); if (failed) return ;
            // The second token must be 499 or 740. It is consumed with NextToken, and the recovery
            // flags are reset as in sortOrder.
            if ( input.LA(1)==499||input.LA(1)==740 ) {
                EmanateFollowTokens(1,FOLLOW_set_in_nullsPosition16288, PHRASE_FOLLOW_set_in_nullsPosition16288);
                NextToken(CHECK_ARRAY_965); errorRecovery=false;failed=false;
            }
            else {
                // A second token outside the set is reported as a MismatchedSetException with
                // nothing consumed beyond 862.
                MismatchedSetException mse = new MismatchedSetException(null,input);
                ProcessSyntaxError(mse);
                return ;
            }


            }

        }
        catch (RecognitionException re) {
            ReportError(re);
            Recover(input,re);
        }
        finally {
            if ( (backtracking == 0) && recoveryMode == SyntaxErrorRecoveryMode.SmartSearch) synpredHelper.Clear(backtracking);
        }
        return ;
    }
    // $ANTLR end "nullsPosition"
    
    // $ANTLR start "limitClause"
    public void limitClause() {
        // Do is called once on entry with code 0x00020003, CodeContexts.Expression and TE(1), and
        // once with 0x00020005 after an alternative completes.
        Do(0x00020003, new object[]{CodeContexts.Expression, TE(1)});

        try {
            int alt477 = 3;
            EmanateFollowTokens(-1, ((this.suppressEmanateTokens) ? null : CHECK_ARRAY_966), true, ((this.suppressEmanateTokens) ? null : PHRASE_ARRAY_369));
            
            // The first token picks the alternative: 754 starts limitExpression, 495 starts
            // fetchExpression, and 873 starts offsetExpression. Any other token is a syntax error
            // under decision 656.
            switch (this.input.LA(1)) {
            case 754:
                {
                alt477 = 1;
                }
                break;
            case 495:
                {
                alt477 = 2;
                }
                break;
            case 873:
                {
                alt477 = 3;
                }
                break;
            default:
                {
                NoViableAltException nvae =
                    new NoViableAltException("", 656, 0, this.input);
                
                this.ConfirmLookAheadTokens(-1, false);
                this.ProcessSyntaxError(nvae);
                return ;
                }
            }
            switch (alt477) {
                case 1:
                    {
                    this.PushFollow(FOLLOW_limitExpression_in_limitClause16317);
                    this.limitExpression();
                    EmanateFollowTokens(-1, FOLLOW_limitExpression_in_limitClause16317, PHRASE_FOLLOW_limitExpression_in_limitClause16317);
                    this.followingStackPointer_--;
                    if ((this.failed)) {
                        return;
                    }
                    // After a limit part, only an offset part may follow. For example, 754 x 873 y
                    // parses limitExpression and then offsetExpression.
                    int alt478 = 2;
                    int LA478 = this.input.LA(1);
                    EmanateFollowTokens(-1, ((this.suppressEmanateTokens) ? null : CHECK_ARRAY_967), true, ((this.suppressEmanateTokens) ? null : PHRASE_ARRAY_EMPTY));
                    
                    if ((LA478 == 873)) {
                        alt478 = 1;
                    } else if (this.recoveryMode == SyntaxErrorRecoveryMode.SmartSearch) {
                        this.ConfirmLookAheadTokens(-1, true);
                    }
                    if ((alt478 == 1)) {
                        {
                        this.PushFollow(FOLLOW_offsetExpression_in_limitClause16319);
                        this.offsetExpression();
                        EmanateFollowTokens(-1, FOLLOW_offsetExpression_in_limitClause16319, PHRASE_FOLLOW_offsetExpression_in_limitClause16319);
                        this.followingStackPointer_--;
                        if ((this.failed)) {
                            return;
                        }
                        }
                        // This break leaves the outer switch early; the effect is the same as
                        // reaching the break after the block.
                        break;
                    }
                    
                    }
                    break;
                case 2:
                    {
                    this.PushFollow(FOLLOW_fetchExpression_in_limitClause16325);
                    this.fetchExpression();
                    EmanateFollowTokens(-1, FOLLOW_fetchExpression_in_limitClause16325, PHRASE_FOLLOW_fetchExpression_in_limitClause16325);
                    this.followingStackPointer_--;
                    if ((this.failed)) {
                        return;
                    }
                    // After a fetch part, an optional offset part is accepted on token 873, in the
                    // same way as after a limit part.
                    int alt479 = 2;
                    int LA479 = this.input.LA(1);
                    EmanateFollowTokens(-1, ((this.suppressEmanateTokens) ? null : CHECK_ARRAY_968), true, ((this.suppressEmanateTokens) ? null : PHRASE_ARRAY_EMPTY));
                    
                    if ((LA479 == 873)) {
                        alt479 = 1;
                    } else if (this.recoveryMode == SyntaxErrorRecoveryMode.SmartSearch) {
                        this.ConfirmLookAheadTokens(-1, true);
                    }
                    if ((alt479 == 1)) {
                        {
                        this.PushFollow(FOLLOW_offsetExpression_in_limitClause16327);
                        this.offsetExpression();
                        EmanateFollowTokens(-1, FOLLOW_offsetExpression_in_limitClause16327, PHRASE_FOLLOW_offsetExpression_in_limitClause16327);
                        this.followingStackPointer_--;
                        if ((this.failed)) {
                            return;
                        }
                        }
                        break;
                    }
                    
                    }
                    break;
                case 3:
                    {
                    this.PushFollow(FOLLOW_offsetExpression_in_limitClause16333);
                    this.offsetExpression();
                    EmanateFollowTokens(-1, FOLLOW_offsetExpression_in_limitClause16333, PHRASE_FOLLOW_offsetExpression_in_limitClause16333);
                    this.followingStackPointer_--;
                    if ((this.failed)) {
                        return;
                    }
                    // alt480 starts at 3, a value with no case below, so when the lookahead is
                    // neither 754 nor 495 the offset part stands alone.
                    int alt480 = 3;
                    int LA480 = this.input.LA(1);
                    EmanateFollowTokens(-1, ((this.suppressEmanateTokens) ? null : CHECK_ARRAY_969), true, ((this.suppressEmanateTokens) ? null : PHRASE_ARRAY_370));
                    
                    // An offset part may be followed by either a limit or a fetch part, but not
                    // both. For example, 873 y 754 x takes alternative 1 here.
                    if ((LA480 == 754)) {
                        alt480 = 1;
                    } else if ((LA480 == 495)) {
                        alt480 = 2;
                    } else if (this.recoveryMode == SyntaxErrorRecoveryMode.SmartSearch) {
                        this.ConfirmLookAheadTokens(-1, true);
                    }
                    switch (alt480) {
                        case 1:
                            {
                            this.PushFollow(FOLLOW_limitExpression_in_limitClause16336);
                            this.limitExpression();
                            EmanateFollowTokens(-1, FOLLOW_limitExpression_in_limitClause16336, PHRASE_FOLLOW_limitExpression_in_limitClause16336);
                            this.followingStackPointer_--;
                            if ((this.failed)) {
                                return;
                            }
                            }
                            break;
                        case 2:
                            {
                            this.PushFollow(FOLLOW_fetchExpression_in_limitClause16340);
                            this.fetchExpression();
                            EmanateFollowTokens(-1, FOLLOW_fetchExpression_in_limitClause16340, PHRASE_FOLLOW_fetchExpression_in_limitClause16340);
                            this.followingStackPointer_--;
                            if ((this.failed)) {
                                return;
                            }
                            }
                            break;
                    }
                    }
                    break;
            }
            // This closing Do call runs only after the switch completes normally; the early
            // returns on failed and a caught exception skip it.
            Do(0x00020005);


        }
        catch (RecognitionException re) {
            this.ReportError(re);
            this.Recover(this.input, re);
        }
        finally {
            if ((this.backtracking == 0) && recoveryMode == SyntaxErrorRecoveryMode.SmartSearch) {
                this.synpredHelper.Clear(this.backtracking);
            }
        }
        return;
    }
    // $ANTLR end "limitClause"
    
    // $ANTLR start "limitExpression"
    public void limitExpression() {
        // The line-break and indent calls are made before token 754 is matched, and they are keyed
        // by the named formatting options.
        NL("Select_Limit_LineBreakBeforeLimit");

        BeginIndent("Select_Limit_IndentLimitClause");
        try {
            // Token 754 is required and is consumed before the value is chosen.
            this.Match(this.input, 754, FOLLOW_754_in_limitExpression16365, PHRASE_FOLLOW_754_in_limitExpression16365);
            if ((this.failed)) {
                return;
            }
            int alt481 = 2;
            int LA481 = this.input.LA(1);
            EmanateFollowTokens(-1, ((this.suppressEmanateTokens) ? null : CHECK_ARRAY_970), true, ((this.suppressEmanateTokens) ? null : PHRASE_ARRAY_371));
            
            // Any of these tokens starts a scalar expression for the value; token 134, tested
            // next, is accepted on its own as a single-token value.
            if (((LA481 >= 6 && LA481 <= 9) || LA481 == MetaIdentifier(1, CHECK_ARRAY_971) || LA481 == SingleQuotedString || LA481 == CustomQuotedString || LA481 == Parameter || LA481 == PostgreCustomOperator || LA481 == 57 || LA481 == 61 || LA481 == 73 || LA481 == 76 || LA481 == 78 || LA481 == 84 || LA481 == 105 || LA481 == 107 || (LA481 >= 109 && LA481 <= 110) || LA481 == 112 || (LA481 >= 152 && LA481 <= 153) || LA481 == 192 || LA481 == 202 || (LA481 >= 206 && LA481 <= 207) || LA481 == 209 || (LA481 >= 211 && LA481 <= 213) || LA481 == 239 || LA481 == 241 || LA481 == 249 || LA481 == 251 || LA481 == 265 || LA481 == 269 || LA481 == 304 || (LA481 >= 309 && LA481 <= 311) || LA481 == 320 || LA481 == 322 || LA481 == 324 || (LA481 >= 326 && LA481 <= 327) || (LA481 >= 330 && LA481 <= 332) || LA481 == 367 || LA481 == 380 || LA481 == 445 || (LA481 >= 461 && LA481 <= 462) || (LA481 >= 500 && LA481 <= 501) || LA481 == 538 || LA481 == 609 || LA481 == 616 || LA481 == 623 || LA481 == 736 || LA481 == 741 || LA481 == 746 || (LA481 >= 749 && LA481 <= 750) || (LA481 >= 759 && LA481 <= 760) || LA481 == 784 || LA481 == 796 || LA481 == 819 || LA481 == 821 || LA481 == 845 || (LA481 >= 855 && LA481 <= 857) || LA481 == 861 || LA481 == 863 || LA481 == 883 || LA481 == 898 || LA481 == 914 || LA481 == 1022 || LA481 == 1060 || LA481 == 1065 || (LA481 >= 1086 && LA481 <= 1094) || LA481 == 1123 || LA481 == 1130 || LA481 == 1132 || LA481 == 1166 || LA481 == 1187 || (LA481 >= 1217 && LA481 <= 1219) || LA481 == 1223 || LA481 == 1232 || LA481 == 1238 || LA481 == 1268 || LA481 == 1270 || LA481 == 1307 || LA481 == 1309 || LA481 == 1371 || (LA481 >= 1380 && LA481 <= 1381) || LA481 == 1383 || LA481 == 1386 || LA481 == 1416 || (LA481 >= 1419 && LA481 <= 1426) || LA481 == 1438 || (LA481 >= 1441 && LA481 <= 1442))) {
                alt481 = 1;
            } else if ((LA481 == 134)) {
                alt481 = 2;
            } else {
                // Decision 657: a token that neither starts an expression nor equals 134 is
                // reported, and the method returns.
                NoViableAltException nvae =
                    new NoViableAltException("", 657, 0, this.input);
                
                this.ConfirmLookAheadTokens(-1, false);
                this.ProcessSyntaxError(nvae);
                return ;
            }
            switch (alt481) {
                case 1:
                    {
                    this.PushFollow(FOLLOW_expressionScalar_in_limitExpression16368);
                    this.expressionScalar();
                    EmanateFollowTokens(-1, FOLLOW_expressionScalar_in_limitExpression16368, PHRASE_FOLLOW_expressionScalar_in_limitExpression16368);
                    this.followingStackPointer_--;
                    if ((this.failed)) {
                        return;
                    }
                    }
                    break;
                case 2:
                    {
                    this.Match(this.input, 134, FOLLOW_134_in_limitExpression16372, PHRASE_FOLLOW_134_in_limitExpression16372);
                    if ((this.failed)) {
                        return;
                    }
                    }
                    break;
            }
            // EndIndent is reached only after one of the two alternatives succeeds, and only when
            // not backtracking.
            if (backtracking == 0) EndIndent("Select_Limit_IndentLimitClause");
        }
        catch (RecognitionException re) {
            this.ReportError(re);
            this.Recover(this.input, re);
        }
        finally {
            if ((this.backtracking == 0) && recoveryMode == SyntaxErrorRecoveryMode.SmartSearch) {
                this.synpredHelper.Clear(this.backtracking);
            }
        }
        return;
    }
    // $ANTLR end "limitExpression"
}
