/*
 * Implements the binaryOperation rule of PlPgSqlParser as an ANTLR-style recursive-descent method.
 * It looks ahead one to five tokens to pick one of three alternatives, then runs the matching
 * sub-rules. Alternative 1 parses binaryOperationBase, alternative 2 parses comparisonOperator
 * then expressionBase, and alternative 3 parses comparisonOperation with an optional
 * logicalOperation after it. Two predicates classify the token that decides between alternatives 2
 * and 3, and a shared helper reports a no-viable-alternative error without throwing, after which
 * binaryOperation simply returns. At each lookahead position EmanateFollowTokens receives that
 * position's check and phrase arrays, or nulls when suppressEmanateTokens is set.
 */
using Antlr.Runtime;
using Devart.DbForge;
using Devart.DbForge.LanguageService.PgSql;
using System.Collections;

public partial class PlPgSqlParser : PgSqlParserBase {
    /// <summary>
    /// Predicts the alternative from raw token types, runs it, and leaves recognition errors from
    /// sub-rules to the catch block. Prediction failures are reported through
    /// ReportBinaryOperationNoViableAlt and end the method at once, before any sub-rule has run.
    /// </summary>
    public void binaryOperation() {
        // This runs only outside backtracking and only when a select-list scope is open, so
        // speculative parses leave scope state alone. It sets suppressExpandAsterisk on the
        // innermost scope, and this method never resets it.
        if (backtracking == 0 && ((ArrayList)SelectListScope_stack).Count > 0) {
            ((SelectListScope_scope)SelectListScope_stack.Peek()).suppressExpandAsterisk = true;
        }
        // A RecognitionException thrown by any sub-rule is caught below, and the finally block
        // runs on every exit, including the early returns after a failed prediction.
        try {
            // Holds the chosen alternative, 1 to 3, matching the cases of the switch at the end of
            // the try block.
            int alternative = 3;
            // Offset -1 is passed here, before any token is examined, and again after each
            // sub-rule. When suppressEmanateTokens is true, null replaces both arrays.
            this.EmanateFollowTokens(-1, this.suppressEmanateTokens ? null : PlPgSqlParser.CHECK_ARRAY_1215, true, this.suppressEmanateTokens ? null : PlPgSqlParser.PHRASE_ARRAY_441);
            // LA(1) only peeks at the type of the next token and consumes nothing, so a failed
            // prediction leaves the input where it was.
            int num = this.input.LA(1);
            // Some first tokens fix the alternative on their own. Most of the others need the
            // second token, and token 681 may need up to the fifth.
            switch (num) {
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
                case 144:
                case 173:
                case 268:
                case 883:
                case 887:
                case 1436:
                case 1440:
                    // A first token from this group always leads into binaryOperationBase, with no
                    // further lookahead.
                    alternative = 1;
                    break;

                // The second token decides. If LA(2) is 7, the range test 6..9 passes and
                // alternative 2 is chosen. If it is 145, only IsComparisonOperationStartToken
                // matches and alternative 3 is chosen. Any other value reports an error with state
                // 2.
                case 97: {
                    int la2 = this.input.LA(2);
                    // Offset 1 is the second token. Each first-token case passes its own check
                    // array here and to MetaIdentifier below.
                    this.EmanateFollowTokens(1, this.suppressEmanateTokens ? null : PlPgSqlParser.CHECK_ARRAY_1216, true, this.suppressEmanateTokens ? null : PlPgSqlParser.PHRASE_ARRAY_EMPTY);
                    // la2 is also compared with whatever MetaIdentifier returns for position 2 and
                    // this case's check array. Operand-like tokens then select alternative 2.
                    if ((la2 >= 6 && la2 <= 9) || la2 == this.MetaIdentifier(2, PlPgSqlParser.CHECK_ARRAY_1217) || this.IsBinaryOperationOperandToken(la2)) {
                        alternative = 2;
                    }
                    else if (this.IsComparisonOperationStartToken(la2)) {
                        alternative = 3;
                    }
                    else {
                        // A second argument of 1 says only the first token was accepted. The
                        // return skips the alternative switch, so no sub-rule runs.
                        this.ReportBinaryOperationNoViableAlt(2, 1);
                        return;
                    }
                    break;
                }
                // This case tests the second token exactly as the case for 97 does, with its own
                // check arrays and error state 3.
                case 87: {
                    int la2 = this.input.LA(2);
                    this.EmanateFollowTokens(1, this.suppressEmanateTokens ? null : PlPgSqlParser.CHECK_ARRAY_1218, true, this.suppressEmanateTokens ? null : PlPgSqlParser.PHRASE_ARRAY_EMPTY);
                    if ((la2 >= 6 && la2 <= 9) || la2 == this.MetaIdentifier(2, PlPgSqlParser.CHECK_ARRAY_1219) || this.IsBinaryOperationOperandToken(la2)) {
                        alternative = 2;
                    }
                    else if (this.IsComparisonOperationStartToken(la2)) {
                        alternative = 3;
                    }
                    else {
                        this.ReportBinaryOperationNoViableAlt(3, 1);
                        return;
                    }
                    break;
                }
                // This case uses the same second-token test, with its own check arrays and error
                // state 4.
                case 92: {
                    int la2 = this.input.LA(2);
                    this.EmanateFollowTokens(1, this.suppressEmanateTokens ? null : PlPgSqlParser.CHECK_ARRAY_1220, true, this.suppressEmanateTokens ? null : PlPgSqlParser.PHRASE_ARRAY_EMPTY);
                    if ((la2 >= 6 && la2 <= 9) || la2 == this.MetaIdentifier(2, PlPgSqlParser.CHECK_ARRAY_1221) || this.IsBinaryOperationOperandToken(la2)) {
                        alternative = 2;
                    }
                    else if (this.IsComparisonOperationStartToken(la2)) {
                        alternative = 3;
                    }
                    else {
                        this.ReportBinaryOperationNoViableAlt(4, 1);
                        return;
                    }
                    break;
                }
                // This case uses the same second-token test, with its own check arrays and error
                // state 5.
                case 98: {
                    int la2 = this.input.LA(2);
                    this.EmanateFollowTokens(1, this.suppressEmanateTokens ? null : PlPgSqlParser.CHECK_ARRAY_1222, true, this.suppressEmanateTokens ? null : PlPgSqlParser.PHRASE_ARRAY_EMPTY);
                    if ((la2 >= 6 && la2 <= 9) || la2 == this.MetaIdentifier(2, PlPgSqlParser.CHECK_ARRAY_1223) || this.IsBinaryOperationOperandToken(la2)) {
                        alternative = 2;
                    }
                    else if (this.IsComparisonOperationStartToken(la2)) {
                        alternative = 3;
                    }
                    else {
                        this.ReportBinaryOperationNoViableAlt(5, 1);
                        return;
                    }
                    break;
                }
                // This case uses the same second-token test, with its own check arrays and error
                // state 6.
                case 96: {
                    int la2 = this.input.LA(2);
                    this.EmanateFollowTokens(1, this.suppressEmanateTokens ? null : PlPgSqlParser.CHECK_ARRAY_1224, true, this.suppressEmanateTokens ? null : PlPgSqlParser.PHRASE_ARRAY_EMPTY);
                    if ((la2 >= 6 && la2 <= 9) || la2 == this.MetaIdentifier(2, PlPgSqlParser.CHECK_ARRAY_1225) || this.IsBinaryOperationOperandToken(la2)) {
                        alternative = 2;
                    }
                    else if (this.IsComparisonOperationStartToken(la2)) {
                        alternative = 3;
                    }
                    else {
                        this.ReportBinaryOperationNoViableAlt(6, 1);
                        return;
                    }
                    break;
                }
                // This case uses the same second-token test, with its own check arrays and error
                // state 7.
                case 93: {
                    int la2 = this.input.LA(2);
                    this.EmanateFollowTokens(1, this.suppressEmanateTokens ? null : PlPgSqlParser.CHECK_ARRAY_1226, true, this.suppressEmanateTokens ? null : PlPgSqlParser.PHRASE_ARRAY_EMPTY);
                    if ((la2 >= 6 && la2 <= 9) || la2 == this.MetaIdentifier(2, PlPgSqlParser.CHECK_ARRAY_1227) || this.IsBinaryOperationOperandToken(la2)) {
                        alternative = 2;
                    }
                    else if (this.IsComparisonOperationStartToken(la2)) {
                        alternative = 3;
                    }
                    else {
                        this.ReportBinaryOperationNoViableAlt(7, 1);
                        return;
                    }
                    break;
                }
                // This case uses the same second-token test, with its own check arrays and error
                // state 8.
                case 58: {
                    int la2 = this.input.LA(2);
                    this.EmanateFollowTokens(1, this.suppressEmanateTokens ? null : PlPgSqlParser.CHECK_ARRAY_1228, true, this.suppressEmanateTokens ? null : PlPgSqlParser.PHRASE_ARRAY_EMPTY);
                    if ((la2 >= 6 && la2 <= 9) || la2 == this.MetaIdentifier(2, PlPgSqlParser.CHECK_ARRAY_1229) || this.IsBinaryOperationOperandToken(la2)) {
                        alternative = 2;
                    }
                    else if (this.IsComparisonOperationStartToken(la2)) {
                        alternative = 3;
                    }
                    else {
                        this.ReportBinaryOperationNoViableAlt(8, 1);
                        return;
                    }
                    break;
                }
                // These four first tokens share one check-array pair and error state 9.
                case 59:
                case 60:
                case 1442:
                case 1443: {
                    int la2 = this.input.LA(2);
                    this.EmanateFollowTokens(1, this.suppressEmanateTokens ? null : PlPgSqlParser.CHECK_ARRAY_1230, true, this.suppressEmanateTokens ? null : PlPgSqlParser.PHRASE_ARRAY_EMPTY);
                    if ((la2 >= 6 && la2 <= 9) || la2 == this.MetaIdentifier(2, PlPgSqlParser.CHECK_ARRAY_1231) || this.IsBinaryOperationOperandToken(la2)) {
                        alternative = 2;
                    }
                    else if (this.IsComparisonOperationStartToken(la2)) {
                        alternative = 3;
                    }
                    else {
                        this.ReportBinaryOperationNoViableAlt(9, 1);
                        return;
                    }
                    break;
                }
                // These sixteen first tokens share one prediction. The error state passed below is
                // the MonetaryValue constant, not a literal.
                case 70:
                case 71:
                case 72:
                case 91:
                case 94:
                case 95:
                case 101:
                case 103:
                case 105:
                case 106:
                case 107:
                case 108:
                case 111:
                case 1437:
                case 1439:
                case 1444: {
                    int la2 = this.input.LA(2);
                    this.EmanateFollowTokens(1, this.suppressEmanateTokens ? null : PlPgSqlParser.CHECK_ARRAY_1232, true, this.suppressEmanateTokens ? null : PlPgSqlParser.PHRASE_ARRAY_EMPTY);
                    if ((la2 >= 6 && la2 <= 9) || la2 == this.MetaIdentifier(2, PlPgSqlParser.CHECK_ARRAY_1233) || this.IsBinaryOperationOperandToken(la2)) {
                        alternative = 2;
                    }
                    else if (this.IsComparisonOperationStartToken(la2)) {
                        alternative = 3;
                    }
                    else {
                        this.ReportBinaryOperationNoViableAlt(MonetaryValue, 1);
                        return;
                    }
                    break;
                }
                // Unlike the other second-token cases, this one tests for a comparison start first
                // and for an operand second.
                case 90:
                case 100: {
                    int la2 = this.input.LA(2);
                    this.EmanateFollowTokens(1, this.suppressEmanateTokens ? null : PlPgSqlParser.CHECK_ARRAY_1234, true, this.suppressEmanateTokens ? null : PlPgSqlParser.PHRASE_ARRAY_EMPTY);
                    if (this.IsComparisonOperationStartToken(la2)) {
                        alternative = 3;
                    }
                    else if ((la2 >= 6 && la2 <= 9) || la2 == this.MetaIdentifier(2, PlPgSqlParser.CHECK_ARRAY_1235) || this.IsBinaryOperationOperandToken(la2)) {
                        alternative = 2;
                    }
                    else {
                        // The Comment constant is passed as the state number, again with one
                        // confirmed token.
                        this.ReportBinaryOperationNoViableAlt(Comment, 1);
                        return;
                    }
                    break;
                }
                // Same shape as the preceding cases. The BlockComment constant is the error state.
                case 102:
                case 104: {
                    int la2 = this.input.LA(2);
                    this.EmanateFollowTokens(1, this.suppressEmanateTokens ? null : PlPgSqlParser.CHECK_ARRAY_1236, true, this.suppressEmanateTokens ? null : PlPgSqlParser.PHRASE_ARRAY_EMPTY);
                    if ((la2 >= 6 && la2 <= 9) || la2 == this.MetaIdentifier(2, PlPgSqlParser.CHECK_ARRAY_1237) || this.IsBinaryOperationOperandToken(la2)) {
                        alternative = 2;
                    }
                    else if (this.IsComparisonOperationStartToken(la2)) {
                        alternative = 3;
                    }
                    else {
                        this.ReportBinaryOperationNoViableAlt(BlockComment, 1);
                        return;
                    }
                    break;
                }
                // Same shape again. The Whitespace constant is the error state.
                case 112:
                case 113: {
                    int la2 = this.input.LA(2);
                    this.EmanateFollowTokens(1, this.suppressEmanateTokens ? null : PlPgSqlParser.CHECK_ARRAY_1238, true, this.suppressEmanateTokens ? null : PlPgSqlParser.PHRASE_ARRAY_EMPTY);
                    if ((la2 >= 6 && la2 <= 9) || la2 == this.MetaIdentifier(2, PlPgSqlParser.CHECK_ARRAY_1239) || this.IsBinaryOperationOperandToken(la2)) {
                        alternative = 2;
                    }
                    else if (this.IsComparisonOperationStartToken(la2)) {
                        alternative = 3;
                    }
                    else {
                        this.ReportBinaryOperationNoViableAlt(Whitespace, 1);
                        return;
                    }
                    break;
                }
                // Token 681 needs a longer look. The second token may be 845 or 395, and either
                // must be followed by a 395 517 sequence before the deciding token is reached.
                // Some tokens at position 2 or 3 select alternative 3 directly.
                case 681: {
                    // In this case the emanation for offset 1 happens before LA(2) is read, with
                    // PHRASE_ARRAY_442 rather than the empty phrase array.
                    this.EmanateFollowTokens(1, this.suppressEmanateTokens ? null : PlPgSqlParser.CHECK_ARRAY_1240, true, this.suppressEmanateTokens ? null : PlPgSqlParser.PHRASE_ARRAY_442);
                    int la2 = this.input.LA(2);
                    switch (la2) {
                        // Here the sequence is 681 845, and the third token is checked next.
                        case 845: {
                            int la3 = this.input.LA(3);
                            this.EmanateFollowTokens(2, this.suppressEmanateTokens ? null : PlPgSqlParser.CHECK_ARRAY_1241, true, this.suppressEmanateTokens ? null : PlPgSqlParser.PHRASE_ARRAY_443);
                            // The sequence 681 845 395 must continue with 517 at position 4. Only
                            // the fifth token then decides between alternatives 2 and 3.
                            if (la3 == 395) {
                                int la4 = this.input.LA(4);
                                this.EmanateFollowTokens(3, this.suppressEmanateTokens ? null : PlPgSqlParser.CHECK_ARRAY_1242, true, this.suppressEmanateTokens ? null : PlPgSqlParser.PHRASE_ARRAY_EMPTY);
                                // Three tokens matched before the mismatch, so 3 is passed as the
                                // confirmed count.
                                if (la4 != 517) {
                                    this.ReportBinaryOperationNoViableAlt(DoubleQuotedString, 3);
                                    return;
                                }
                                int la5 = this.input.LA(5);
                                this.EmanateFollowTokens(4, this.suppressEmanateTokens ? null : PlPgSqlParser.CHECK_ARRAY_1243, true, this.suppressEmanateTokens ? null : PlPgSqlParser.PHRASE_ARRAY_EMPTY);
                                // The fifth token gets the same operand or comparison-start test
                                // that the single-token cases apply to LA(2).
                                if ((la5 >= 6 && la5 <= 9) || la5 == this.MetaIdentifier(5, PlPgSqlParser.CHECK_ARRAY_1244) || this.IsBinaryOperationOperandToken(la5)) {
                                    alternative = 2;
                                }
                                else if (this.IsComparisonOperationStartToken(la5)) {
                                    alternative = 3;
                                }
                                else {
                                    // Four tokens were confirmed when the fifth matches neither
                                    // test.
                                    this.ReportBinaryOperationNoViableAlt(CustomQuotedString, 4);
                                    return;
                                }
                            }
                            else if (la3 == 402 || la3 == 462 || la3 == 857 || la3 == 1309 || la3 == 1354) {
                                alternative = 3;
                            }
                            else {
                                // Two tokens are confirmed. The SingleQuotedString constant serves
                                // as the state number.
                                this.ReportBinaryOperationNoViableAlt(SingleQuotedString, 2);
                                return;
                            }
                            break;
                        }
                        // The sequence 681 395 must continue with 517. The fourth token then
                        // decides, which is the 845 path shifted one position earlier.
                        case 395: {
                            int la3 = this.input.LA(3);
                            this.EmanateFollowTokens(2, this.suppressEmanateTokens ? null : PlPgSqlParser.CHECK_ARRAY_1245, true, this.suppressEmanateTokens ? null : PlPgSqlParser.PHRASE_ARRAY_EMPTY);
                            if (la3 != 517) {
                                // Only two tokens are confirmed here, compared with three for the
                                // same 517 check on the 845 path.
                                this.ReportBinaryOperationNoViableAlt(DoubleQuotedString, 2);
                                return;
                            }
                            int la4 = this.input.LA(4);
                            this.EmanateFollowTokens(3, this.suppressEmanateTokens ? null : PlPgSqlParser.CHECK_ARRAY_1246, true, this.suppressEmanateTokens ? null : PlPgSqlParser.PHRASE_ARRAY_EMPTY);
                            // For example, 681 395 517 followed by a token in 6..9 gives
                            // alternative 2.
                            if ((la4 >= 6 && la4 <= 9) || la4 == this.MetaIdentifier(4, PlPgSqlParser.CHECK_ARRAY_1247) || this.IsBinaryOperationOperandToken(la4)) {
                                alternative = 2;
                            }
                            else if (this.IsComparisonOperationStartToken(la4)) {
                                alternative = 3;
                            }
                            else {
                                this.ReportBinaryOperationNoViableAlt(CustomQuotedString, 3);
                                return;
                            }
                            break;
                        }
                        // These are the same five tokens that end the 845 path, seen here directly
                        // at position 2.
                        case 402:
                        case 462:
                        case 857:
                        case 1309:
                        case 1354:
                            alternative = 3;
                            break;

                        default:
                            // Only 681 is confirmed, since no expected second token appeared.
                            this.ReportBinaryOperationNoViableAlt(NationalString, 1);
                            return;
                    }
                    break;
                }
                // A first token from this group always starts comparisonOperation.
                case 201:
                case 570:
                case 574:
                case 687:
                case 753:
                case 845:
                case 851:
                case 897:
                case 1182:
                    alternative = 3;
                    break;

                default:
                    // The first token fits no alternative. A confirmed count of -1 and state 0 are
                    // passed to the helper.
                    this.ReportBinaryOperationNoViableAlt(0, -1);
                    return;
            }
            // Each sub-rule call is bracketed the same way: PushFollow puts its follow set on the
            // stack so recovery inside the sub-rule can use it, EmanateFollowTokens runs with that
            // set, and the decrement of followingStackPointer_ pops it.
            switch (alternative) {
                case 1:
                    base.PushFollow(PlPgSqlParser.FOLLOW_binaryOperationBase_in_binaryOperation21856);
                    this.binaryOperationBase();
                    this.EmanateFollowTokens(-1, PlPgSqlParser.FOLLOW_binaryOperationBase_in_binaryOperation21856, PlPgSqlParser.PHRASE_FOLLOW_binaryOperationBase_in_binaryOperation21856);
                    base.followingStackPointer_--;
                    // The failed flag is set when a sub-rule fails while backtracking. Returning
                    // at once keeps the rest of the rule from running on a failed speculative
                    // parse.
                    if (this.failed) {
                        return;
                    }
                    break;

                case 2:
                    base.PushFollow(PlPgSqlParser.FOLLOW_comparisonOperator_in_binaryOperation21861);
                    this.comparisonOperator();
                    this.EmanateFollowTokens(-1, PlPgSqlParser.FOLLOW_comparisonOperator_in_binaryOperation21861, PlPgSqlParser.PHRASE_FOLLOW_comparisonOperator_in_binaryOperation21861);
                    base.followingStackPointer_--;
                    if (this.failed) {
                        return;
                    }
                    // expressionBase follows the comparisonOperator in alternative 2, with its own
                    // follow set.
                    base.PushFollow(PlPgSqlParser.FOLLOW_expressionBase_in_binaryOperation21863);
                    this.expressionBase();
                    this.EmanateFollowTokens(-1, PlPgSqlParser.FOLLOW_expressionBase_in_binaryOperation21863, PlPgSqlParser.PHRASE_FOLLOW_expressionBase_in_binaryOperation21863);
                    base.followingStackPointer_--;
                    if (this.failed) {
                        return;
                    }
                    break;

                case 3:
                    base.PushFollow(PlPgSqlParser.FOLLOW_comparisonOperation_in_binaryOperation21868);
                    // comparisonOperation is always parsed in alternative 3. The logicalOperation
                    // after it is optional.
                    this.comparisonOperation();
                    this.EmanateFollowTokens(-1, PlPgSqlParser.FOLLOW_comparisonOperation_in_binaryOperation21868, PlPgSqlParser.PHRASE_FOLLOW_comparisonOperation_in_binaryOperation21868);
                    base.followingStackPointer_--;
                    if (this.failed) {
                        return;
                    }
                    // The value 2 means the optional logicalOperation is skipped unless the next
                    // token selects it.
                    int logicalAlternative = 2;
                    num = this.input.LA(1);
                    // Offers the tokens that may come after comparisonOperation before the choice
                    // about logicalOperation is made.
                    this.EmanateFollowTokens(-1, this.suppressEmanateTokens ? null : PlPgSqlParser.CHECK_ARRAY_1248, true, this.suppressEmanateTokens ? null : PlPgSqlParser.PHRASE_ARRAY_EMPTY);
                    // Only token 144 or 887 starts logicalOperation. Any other token ends the rule
                    // after comparisonOperation.
                    if ((num == 144) || (num == 887)) {
                        logicalAlternative = 1;
                    }
                    else if (base.recoveryMode == SyntaxErrorRecoveryMode.RecoverToLimit) {
                        base.ConfirmLookAheadTokens(-1, true);
                    }
                    if (logicalAlternative == 1) {
                        base.PushFollow(PlPgSqlParser.FOLLOW_logicalOperation_in_binaryOperation21870);
                        this.logicalOperation();
                        this.EmanateFollowTokens(-1, PlPgSqlParser.FOLLOW_logicalOperation_in_binaryOperation21870, PlPgSqlParser.PHRASE_FOLLOW_logicalOperation_in_binaryOperation21870);
                        base.followingStackPointer_--;
                        if (this.failed) {
                            return;
                        }
                    }
                    break;
            }
        } catch (RecognitionException exception) {
            // The error is reported first. Recover then resynchronizes the input so the caller can
            // continue parsing.
            this.ReportError(exception);
            this.Recover(this.input, exception);
        } finally {
            // Only the outermost, non-backtracking call in RecoverToLimit mode clears the
            // synpredHelper entries, here for backtracking level 0.
            if ((backtracking == 0) && (base.recoveryMode == SyntaxErrorRecoveryMode.RecoverToLimit)) {
                base.synpredHelper.Clear(backtracking);
            }
        }
    }

    /// <summary>
    /// Builds the no-viable-alternative error for decision 819 and hands it to ProcessSyntaxError
    /// instead of throwing. Each caller must return on its own afterward. confirmedTokens is how
    /// many lookahead tokens were accepted before the mismatch, or -1 when even the first token
    /// fits no alternative.
    /// </summary>
    private void ReportBinaryOperationNoViableAlt(int stateNumber, int confirmedTokens) {
        // The description is empty. stateNumber tells the prediction points apart, from 0 for an
        // unknown first token up to the constants used in the later cases.
        NoViableAltException exception = new NoViableAltException("", 819, stateNumber, this.input);
        // The matched lookahead is confirmed before the error is processed, and false is passed,
        // unlike the true passed by the RecoverToLimit call in binaryOperation.
        this.ConfirmLookAheadTokens(confirmedTokens, false);
        this.ProcessSyntaxError(exception);
    }

    /// <summary>
    /// True for exactly three token types: 134, 145 and 1191. None of the three appears in
    /// IsBinaryOperationOperandToken, so the two predicates never both match the same token.
    /// </summary>
    private bool IsComparisonOperationStartToken(int token) {
        return token == 134 || token == 145 || token == 1191;
    }

    /// <summary>
    /// Tells whether a token after the leading token selects alternative 2. It checks four named
    /// constants, then single token types, then inclusive ranges, and returns false if none
    /// matches.
    /// </summary>
    private bool IsBinaryOperationOperandToken(int token) {
        // The four named token constants are checked first, before any numeric token type.
        if (token == SingleQuotedString || token == CustomQuotedString || token == Parameter || token == PostgreCustomOperator) {
            return true;
        }
        // Any single token type listed in these cases is accepted immediately.
        switch (token) {
            case 57:
            case 61:
            case 73:
            case 76:
            case 78:
            case 84:
            case 105:
            case 107:
            case 112:
            case 192:
            case 202:
            case 209:
            case 239:
            case 241:
            case 249:
            case 251:
            case 265:
            case 269:
            case 304:
            case 320:
            case 322:
            case 324:
            case 367:
            case 380:
            case 445:
            case 515:
            case 538:
            case 609:
            case 616:
            case 623:
            case 736:
            case 741:
            case 746:
            case 784:
            case 796:
            case 819:
            case 821:
            case 845:
            case 861:
            case 863:
            case 883:
            case 898:
            case 914:
            case 1022:
            case 1060:
            case 1065:
            case 1123:
            case 1130:
            case 1132:
            case 1166:
            case 1187:
            case 1223:
            case 1232:
            case 1238:
            case 1268:
            case 1270:
            case 1307:
            case 1309:
            case 1371:
            case 1383:
            case 1386:
            case 1416:
            case 1438:
                return true;
        }
        // Every range is inclusive at both ends. For example, 1090 lies in 1086..1094 and returns
        // true, while 1095 matches no range and returns false.
        return (token >= 109 && token <= 110)
            || (token >= 152 && token <= 153)
            || (token >= 206 && token <= 207)
            || (token >= 211 && token <= 213)
            || (token >= 309 && token <= 311)
            || (token >= 326 && token <= 327)
            || (token >= 330 && token <= 332)
            || (token >= 461 && token <= 462)
            || (token >= 500 && token <= 501)
            || (token >= 749 && token <= 750)
            || (token >= 759 && token <= 760)
            || (token >= 855 && token <= 857)
            || (token >= 1086 && token <= 1094)
            || (token >= 1217 && token <= 1219)
            || (token >= 1380 && token <= 1381)
            || (token >= 1419 && token <= 1426)
            || (token >= 1441 && token <= 1442);
    }
}
