/*
 * Parses the part of a comparison that follows its left operand. comparisonOperation looks at up
 * to three tokens ahead to choose one of nine alternatives, then matches tokens in order and calls
 * the sub-rules isOperand, inOperationOptions, expressionScalar, comparisonOperator and
 * allAnySomeOperand. Before each decision a rule announces the tokens it can accept through
 * EmanateFollowTokens, passing null arrays when suppressEmanateTokens is set. Every sub-rule call
 * is wrapped by PushFollow and a matching decrement of followingStackPointer_, and the shared
 * failed flag is checked after each Match or call so that a failure unwinds through every caller.
 * In LocateMissingWordsOnly mode, each rule's finally block clears synpredHelper once the
 * non-backtracking parse leaves it.
 */
using System.Collections.Generic;
using Devart.DbForge.LanguageService.PgSql;
using Antlr.Runtime;
using Stack = System.Collections.Generic.Stack<object>;
using List = System.Collections.IList;
using Devart.DbForge;
using Devart.DbForge.LanguageService;
using Devart.DbForge.Resources.PostgreSql;


public partial class PlPgSqlParser : PgSqlParserBase
{
    #region Rule implementations

    /// <summary>
    /// Picks one of nine alternatives from the token types ahead and parses it. Alternatives 4 to 7
    /// may begin with token 845, so that token alone does not decide the choice and the token after
    /// it is examined. Token 681 can start alternative 1 or the comparisonOperator call in
    /// alternative 9, so a further token is examined after it. The method returns nothing; the
    /// outcome is the tokens consumed and the failed flag.
    /// </summary>
    public void comparisonOperation()
    {
        try
        {
            // The decision variable is set by the lookahead chain below before the switch reads
            // it; every branch that does not set it reports an error and returns.
            int alt447 = 9;
            // Offset -1 announces what may appear at the current position before any token is
            // read; later calls use 1 and 2 for positions further ahead.
            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1255, true, suppressEmanateTokens ? null : PHRASE_ARRAY_445);
            NoViableAltException nvae;
            int LA447_0 = input.LA(1);
            NoViableAltException nvae_d447s1;
            int LA447_1;

            // Token 681 needs more context. If the next token is from the set 402, 462, 857, 1309
            // or 1354, the case is alternative 1. If it is 395, the case is alternative 9. If it
            // is 845, the token after that decides. For example, 681 845 857 gives alternative 1,
            // and 681 845 395 gives alternative 9.
            if (LA447_0 == 681)
            {
                EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_1256, true, suppressEmanateTokens ? null : PHRASE_ARRAY_446);
                LA447_1 = input.LA(2);

                if (LA447_1 == 845)
                {
                    int LA447_2 = input.LA(3);
                    EmanateFollowTokens(2, suppressEmanateTokens ? null : CHECK_ARRAY_1257, true, suppressEmanateTokens ? null : PHRASE_ARRAY_447);

                    // Third-token check, reached only after 681 followed by 845.
                    if (LA447_2 == 395)
                    {
                        alt447 = 9;
                    }
                    else if (LA447_2 == 402 || LA447_2 == 462 || LA447_2 == 857 || LA447_2 == 1309 || LA447_2 == 1354)
                    {
                        alt447 = 1;
                    }
                    else
                    {
                        // Neither set matched at the third token, so no alternative fits and
                        // parsing of this rule stops here.
                        nvae = new NoViableAltException("", 830, Comment, input);

                        // The first argument tracks how far lookahead got. It is 2 after the third
                        // token was read, 1 after the second and -1 when only the first was read,
                        // as in the other error branches of this chain.
                        ConfirmLookAheadTokens(2, false);
                        ProcessSyntaxError(nvae);
                        return ;

                    }
                }
                else if (LA447_1 == 402 || LA447_1 == 462 || LA447_1 == 857 || LA447_1 == 1309 || LA447_1 == 1354)
                {
                    alt447 = 1;
                }
                else if (LA447_1 == 395)
                {
                    alt447 = 9;
                }
                else
                {
                    // Token 681 was followed by something that none of the alternatives allows.
                    nvae_d447s1 = new NoViableAltException("", 830, 1, input);

                    ConfirmLookAheadTokens(1, false);
                    ProcessSyntaxError(nvae_d447s1);
                    return ;

                }
            }
            else if (LA447_0 == 687)
            {
                alt447 = 2;
            }
            else if (LA447_0 == 851)
            {
                alt447 = 3;
            }
            else if (LA447_0 == 845)
            {
                // A leading 845 is the optional prefix of alternatives 4 to 7, and the keyword
                // after it picks the alternative. For example, 845 574 gives 4, 845 201 gives 5,
                // 845 570 or 845 753 gives 6, and 845 1182 gives 7.
                EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_1258, true, suppressEmanateTokens ? null : PHRASE_ARRAY_448);
                int LA447_10 = input.LA(2);

                if (LA447_10 == 574)
                {
                    alt447 = 4;
                }
                else if (LA447_10 == 570 || LA447_10 == 753)
                {
                    alt447 = 6;
                }
                else if (LA447_10 == 1182)
                {
                    alt447 = 7;
                }
                else if (LA447_10 == 201)
                {
                    alt447 = 5;
                }
                else
                {
                    // 845 was not followed by any keyword that alternatives 4 to 7 accept.
                    nvae = new NoViableAltException("", 830, 4, input);

                    ConfirmLookAheadTokens(1, false);
                    ProcessSyntaxError(nvae);
                    return ;

                }
            }
            else if (LA447_0 == 574)
            {
                alt447 = 4;
            }
            else if (LA447_0 == 201)
            {
                alt447 = 5;
            }
            else if (LA447_0 == 570 || LA447_0 == 753)
            {
                alt447 = 6;
            }
            else if (LA447_0 == 1182)
            {
                alt447 = 7;
            }
            else if (LA447_0 == 897)
            {
                alt447 = 8;
            }
            else if ((LA447_0 >= 58 && LA447_0 <= 60) || (LA447_0 >= 70 && LA447_0 <= 72) || LA447_0 == 87
                    || (LA447_0 >= 90 && LA447_0 <= 98) || (LA447_0 >= 100 && LA447_0 <= 108)
                    || (LA447_0 >= 111 && LA447_0 <= 113) || LA447_0 == 1437 || LA447_0 == 1439
                    || (LA447_0 >= 1442 && LA447_0 <= 1444))
            {
                alt447 = 9;
            }
            else
            {
                // The first token starts no alternative, so the error is raised without any
                // further lookahead.
                nvae = new NoViableAltException("", 830, 0, input);

                ConfirmLookAheadTokens(-1, false);
                ProcessSyntaxError(nvae);
                return ;

            }


            switch (alt447)
            {
                // Alternative 1 matches 681, then an optional 845, then an operand parsed by
                // isOperand.
                case 1 :
                {
                    Match(input, 681, FOLLOW_681_in_comparisonOperation22109, PHRASE_FOLLOW_681_in_comparisonOperation22109);
                    if (failed) return ;

                    int alt448 = 2;
                    int LA448_0 = input.LA(1);
                    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1259, true, suppressEmanateTokens ? null : PHRASE_ARRAY_449);

                    // The optional 845 is taken only when it is the current token. When it is
                    // absent in LocateMissingWordsOnly mode, the lookahead is confirmed with true
                    // before the token is skipped.
                    if (LA448_0 == 845)
                    {
                        alt448 = 1;
                    }
                    else if (recoveryMode == SyntaxErrorRecoveryMode.LocateMissingWordsOnly)
                    {
                        ConfirmLookAheadTokens(-1, true);
                    }
                    switch (alt448)
                    {
                        case 1 :
                        {
                            Match(input, 845, FOLLOW_845_in_comparisonOperation22111, PHRASE_FOLLOW_845_in_comparisonOperation22111);
                            if (failed) return ;
                        }
                        break;

                    }

                    // PushFollow records the tokens that may follow the call, and the decrement
                    // afterwards pops them. Both must stay paired on every path through the call,
                    // or the follow stack gets out of step for later rules.
                    PushFollow(FOLLOW_isOperand_in_comparisonOperation22114);
                    isOperand();
                    EmanateFollowTokens(-1, FOLLOW_isOperand_in_comparisonOperation22114, PHRASE_FOLLOW_isOperand_in_comparisonOperation22114);
                    followingStackPointer_--;
                    // The callee sets failed instead of throwing, so this check stops the rest of
                    // this alternative from matching after a failure.
                    if (failed) return ;
                }
                break;
                // Alternatives 2 and 3 each consume a single token and nothing else.
                case 2 :
                {
                    Match(input, 687, FOLLOW_687_in_comparisonOperation22119, PHRASE_FOLLOW_687_in_comparisonOperation22119);
                    if (failed) return ;
                }
                break;
                case 3 :
                {
                    Match(input, 851, FOLLOW_851_in_comparisonOperation22124, PHRASE_FOLLOW_851_in_comparisonOperation22124);
                    if (failed) return ;
                }
                break;
                // Alternative 4 matches an optional 845, then 574, then whatever
                // inOperationOptions accepts after it.
                case 4 :
                {
                    int alt449 = 2;
                    int LA449_0 = input.LA(1);
                    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1260, true, suppressEmanateTokens ? null : PHRASE_ARRAY_450);

                    if (LA449_0 == 845)
                    {
                        alt449 = 1;
                    }
                    else if (recoveryMode == SyntaxErrorRecoveryMode.LocateMissingWordsOnly)
                    {
                        ConfirmLookAheadTokens(-1, true);
                    }
                    switch (alt449)
                    {
                        case 1 :
                        {
                            Match(input, 845, FOLLOW_845_in_comparisonOperation22129, PHRASE_FOLLOW_845_in_comparisonOperation22129);
                            if (failed) return ;
                        }
                        break;

                    }

                    Match(input, 574, FOLLOW_574_in_comparisonOperation22132, PHRASE_FOLLOW_574_in_comparisonOperation22132);
                    if (failed) return ;
                    PushFollow(FOLLOW_inOperationOptions_in_comparisonOperation22134);
                    inOperationOptions();
                    EmanateFollowTokens(-1, FOLLOW_inOperationOptions_in_comparisonOperation22134, PHRASE_FOLLOW_inOperationOptions_in_comparisonOperation22134);
                    followingStackPointer_--;
                    if (failed) return ;
                }
                break;
                // Alternative 5 matches an optional 845, then 201, then two scalar expressions
                // joined by token 144, in that fixed order.
                case 5 :
                {
                    int alt450 = 2;
                    int LA450_0 = input.LA(1);
                    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1261, true, suppressEmanateTokens ? null : PHRASE_ARRAY_451);

                    if (LA450_0 == 845)
                    {
                        alt450 = 1;
                    }
                    else if (recoveryMode == SyntaxErrorRecoveryMode.LocateMissingWordsOnly)
                    {
                        ConfirmLookAheadTokens(-1, true);
                    }
                    switch (alt450)
                    {
                        case 1 :
                        {
                            Match(input, 845, FOLLOW_845_in_comparisonOperation22139, PHRASE_FOLLOW_845_in_comparisonOperation22139);
                            if (failed) return ;
                        }
                        break;

                    }

                    Match(input, 201, FOLLOW_201_in_comparisonOperation22142, PHRASE_FOLLOW_201_in_comparisonOperation22142);
                    if (failed) return ;
                    PushFollow(FOLLOW_expressionScalar_in_comparisonOperation22144);
                    expressionScalar();
                    EmanateFollowTokens(-1, FOLLOW_expressionScalar_in_comparisonOperation22144, PHRASE_FOLLOW_expressionScalar_in_comparisonOperation22144);
                    followingStackPointer_--;
                    if (failed) return ;
                    Match(input, 144, FOLLOW_144_in_comparisonOperation22146, PHRASE_FOLLOW_144_in_comparisonOperation22146);
                    if (failed) return ;
                    PushFollow(FOLLOW_expressionScalar_in_comparisonOperation22148);
                    expressionScalar();
                    EmanateFollowTokens(-1, FOLLOW_expressionScalar_in_comparisonOperation22148, PHRASE_FOLLOW_expressionScalar_in_comparisonOperation22148);
                    followingStackPointer_--;
                    if (failed) return ;
                }
                break;
                // Alternative 6 matches an optional 845, then one token from the set {570, 753},
                // then an expression, then an optional 437 followed by a second expression.
                case 6 :
                {
                    int alt451 = 2;
                    int LA451_0 = input.LA(1);
                    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1262, true, suppressEmanateTokens ? null : PHRASE_ARRAY_452);

                    if (LA451_0 == 845)
                    {
                        alt451 = 1;
                    }
                    else if (recoveryMode == SyntaxErrorRecoveryMode.LocateMissingWordsOnly)
                    {
                        ConfirmLookAheadTokens(-1, true);
                    }
                    switch (alt451)
                    {
                        case 1 :
                        {
                            Match(input, 845, FOLLOW_845_in_comparisonOperation22153, PHRASE_FOLLOW_845_in_comparisonOperation22153);
                            if (failed) return ;
                        }
                        break;

                    }

                    // A set match accepts either token type. NextToken consumes the token, and the
                    // flags are reset because the match succeeded. On a mismatch nothing is
                    // consumed, and the rule returns after the error is reported.
                    if (input.LA(1) == 570 || input.LA(1) == 753)
                    {
                        EmanateFollowTokens(1, FOLLOW_set_in_comparisonOperation22156, PHRASE_FOLLOW_set_in_comparisonOperation22156);
                        NextToken(CHECK_ARRAY_1263);
                        errorRecovery = false;failed = false;
                    }

                    else
                    {
                        MismatchedSetException mse = new MismatchedSetException(null, input);

                        ProcessSyntaxError(mse);

                        return ;
                    }

                    PushFollow(FOLLOW_expressionScalar_in_comparisonOperation22164);
                    expressionScalar();
                    EmanateFollowTokens(-1, FOLLOW_expressionScalar_in_comparisonOperation22164, PHRASE_FOLLOW_expressionScalar_in_comparisonOperation22164);
                    followingStackPointer_--;
                    if (failed) return ;

                    // The trailing clause is optional. It is parsed only when token 437 follows
                    // the first expression.
                    int alt452 = 2;
                    int LA452_0 = input.LA(1);
                    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1264, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

                    if (LA452_0 == 437)
                    {
                        alt452 = 1;
                    }
                    else if (recoveryMode == SyntaxErrorRecoveryMode.LocateMissingWordsOnly)
                    {
                        ConfirmLookAheadTokens(-1, true);
                    }
                    switch (alt452)
                    {
                        case 1 :
                        {
                            Match(input, 437, FOLLOW_437_in_comparisonOperation22167, PHRASE_FOLLOW_437_in_comparisonOperation22167);
                            if (failed) return ;
                            PushFollow(FOLLOW_expressionScalar_in_comparisonOperation22169);
                            expressionScalar();
                            EmanateFollowTokens(-1, FOLLOW_expressionScalar_in_comparisonOperation22169, PHRASE_FOLLOW_expressionScalar_in_comparisonOperation22169);
                            followingStackPointer_--;
                            if (failed) return ;
                        }
                        break;

                    }

                }
                break;
                // Alternative 7 matches an optional 845, then 1182 and 1278 in sequence, then an
                // expression with the same optional 437 clause as alternative 6.
                case 7 :
                {
                    int alt453 = 2;
                    int LA453_0 = input.LA(1);
                    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1265, true, suppressEmanateTokens ? null : PHRASE_ARRAY_453);

                    if (LA453_0 == 845)
                    {
                        alt453 = 1;
                    }
                    else if (recoveryMode == SyntaxErrorRecoveryMode.LocateMissingWordsOnly)
                    {
                        ConfirmLookAheadTokens(-1, true);
                    }
                    switch (alt453)
                    {
                        case 1 :
                        {
                            Match(input, 845, FOLLOW_845_in_comparisonOperation22176, PHRASE_FOLLOW_845_in_comparisonOperation22176);
                            if (failed) return ;
                        }
                        break;

                    }

                    Match(input, 1182, FOLLOW_1182_in_comparisonOperation22179, PHRASE_FOLLOW_1182_in_comparisonOperation22179);
                    if (failed) return ;
                    Match(input, 1278, FOLLOW_1278_in_comparisonOperation22181, PHRASE_FOLLOW_1278_in_comparisonOperation22181);
                    if (failed) return ;
                    PushFollow(FOLLOW_expressionScalar_in_comparisonOperation22183);
                    expressionScalar();
                    EmanateFollowTokens(-1, FOLLOW_expressionScalar_in_comparisonOperation22183, PHRASE_FOLLOW_expressionScalar_in_comparisonOperation22183);
                    followingStackPointer_--;
                    if (failed) return ;

                    int alt454 = 2;
                    int LA454_0 = input.LA(1);
                    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1266, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

                    if (LA454_0 == 437)
                    {
                        alt454 = 1;
                    }
                    else if (recoveryMode == SyntaxErrorRecoveryMode.LocateMissingWordsOnly)
                    {
                        ConfirmLookAheadTokens(-1, true);
                    }
                    switch (alt454)
                    {
                        case 1 :
                        {
                            Match(input, 437, FOLLOW_437_in_comparisonOperation22186, PHRASE_FOLLOW_437_in_comparisonOperation22186);
                            if (failed) return ;
                            PushFollow(FOLLOW_expressionScalar_in_comparisonOperation22188);
                            expressionScalar();
                            EmanateFollowTokens(-1, FOLLOW_expressionScalar_in_comparisonOperation22188, PHRASE_FOLLOW_expressionScalar_in_comparisonOperation22188);
                            followingStackPointer_--;
                            if (failed) return ;
                        }
                        break;

                    }

                }
                break;
                // Alternative 8 has no optional prefix. It matches 897 and 73, then an expression,
                // then 77, then an expression, then 74, all in this fixed order.
                case 8 :
                {
                    Match(input, 897, FOLLOW_897_in_comparisonOperation22195, PHRASE_FOLLOW_897_in_comparisonOperation22195);
                    if (failed) return ;
                    Match(input, 73, FOLLOW_73_in_comparisonOperation22197, PHRASE_FOLLOW_73_in_comparisonOperation22197);
                    if (failed) return ;
                    PushFollow(FOLLOW_expressionScalar_in_comparisonOperation22199);
                    expressionScalar();
                    EmanateFollowTokens(-1, FOLLOW_expressionScalar_in_comparisonOperation22199, PHRASE_FOLLOW_expressionScalar_in_comparisonOperation22199);
                    followingStackPointer_--;
                    if (failed) return ;
                    Match(input, 77, FOLLOW_77_in_comparisonOperation22201, PHRASE_FOLLOW_77_in_comparisonOperation22201);
                    if (failed) return ;
                    PushFollow(FOLLOW_expressionScalar_in_comparisonOperation22203);
                    expressionScalar();
                    EmanateFollowTokens(-1, FOLLOW_expressionScalar_in_comparisonOperation22203, PHRASE_FOLLOW_expressionScalar_in_comparisonOperation22203);
                    followingStackPointer_--;
                    if (failed) return ;
                    Match(input, 74, FOLLOW_74_in_comparisonOperation22205, PHRASE_FOLLOW_74_in_comparisonOperation22205);
                    if (failed) return ;
                }
                break;
                // Alternative 9 matches a comparison operator, then one token from the set {134,
                // 145, 1191}, then the operand parsed by allAnySomeOperand.
                case 9 :
                {
                    PushFollow(FOLLOW_comparisonOperator_in_comparisonOperation22210);
                    comparisonOperator();
                    EmanateFollowTokens(-1, FOLLOW_comparisonOperator_in_comparisonOperation22210, PHRASE_FOLLOW_comparisonOperator_in_comparisonOperation22210);
                    followingStackPointer_--;
                    if (failed) return ;
                    if (input.LA(1) == 134 || input.LA(1) == 145 || input.LA(1) == 1191)
                    {
                        EmanateFollowTokens(1, FOLLOW_set_in_comparisonOperation22212, PHRASE_FOLLOW_set_in_comparisonOperation22212);
                        NextToken(CHECK_ARRAY_1267);
                        errorRecovery = false;failed = false;
                    }

                    else
                    {
                        // The token after the operator is not in the set, so nothing is consumed
                        // and the rule returns.
                        MismatchedSetException mse = new MismatchedSetException(null, input);

                        ProcessSyntaxError(mse);

                        return ;
                    }

                    PushFollow(FOLLOW_allAnySomeOperand_in_comparisonOperation22224);
                    allAnySomeOperand();
                    EmanateFollowTokens(-1, FOLLOW_allAnySomeOperand_in_comparisonOperation22224, PHRASE_FOLLOW_allAnySomeOperand_in_comparisonOperation22224);
                    followingStackPointer_--;
                    if (failed) return ;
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
            // Predicate bookkeeping is cleared only when the outermost, non-backtracking parse
            // leaves the rule, so speculative passes with backtracking above 0 keep it.
            if ((backtracking == 0) && (recoveryMode == SyntaxErrorRecoveryMode.LocateMissingWordsOnly))
            {
                synpredHelper.Clear(backtracking);
            }
        }
        return ;
    }

    /// <summary>
    /// Picks one of four operand forms from the single current token. Tokens 462 and 1309 both lead
    /// to boolConstant, and 857, 1354 and 402 are matched directly as single tokens. These are the
    /// same five tokens that comparisonOperation checks after 681 when it chooses alternative 1.
    /// </summary>
    public void isOperand()
    {
        try
        {
            int alt453 = 4;
            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1268, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
            switch (input.LA(1))
            {
                case 462:
                case 1309:
                    alt453 = 1;
                    break;
                case 857:
                    alt453 = 2;
                    break;
                case 1354:
                    alt453 = 3;
                    break;
                case 402:
                    alt453 = 4;
                    break;
                // Any other token starts no operand form, so an error is reported without
                // consuming anything.
                default:
                    NoViableAltException nvae =
                        new NoViableAltException("", 831, 0, input);

                    ConfirmLookAheadTokens(-1, false);
                    ProcessSyntaxError(nvae);
                    return ;
            }

            // Each case either delegates to boolConstant or matches exactly the token that
            // selected it.
            switch (alt453)
            {
                case 1 :
                {
                    PushFollow(FOLLOW_boolConstant_in_isOperand22235);
                    boolConstant();
                    EmanateFollowTokens(-1, FOLLOW_boolConstant_in_isOperand22235, PHRASE_FOLLOW_boolConstant_in_isOperand22235);
                    followingStackPointer_--;
                    if (failed) return ;
                }
                break;
                case 2 :
                {
                    Match(input, 857, FOLLOW_857_in_isOperand22240, PHRASE_FOLLOW_857_in_isOperand22240);
                    if (failed) return ;
                }
                break;
                case 3 :
                {
                    Match(input, 1354, FOLLOW_1354_in_isOperand22245, PHRASE_FOLLOW_1354_in_isOperand22245);
                    if (failed) return ;
                }
                break;
                case 4 :
                {
                    Match(input, 402, FOLLOW_402_in_isOperand22250, PHRASE_FOLLOW_402_in_isOperand22250);
                    if (failed) return ;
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
            if ((backtracking == 0) && (recoveryMode == SyntaxErrorRecoveryMode.LocateMissingWordsOnly))
            {
                synpredHelper.Clear(backtracking);
            }
        }
        return ;
    }

    /// <summary>
    /// Parses what follows token 574 in comparisonOperation, and it always expects token 73 first.
    /// The second token chooses the form. A large set of tokens selects alternative 2, which parses
    /// 73, an expression list, then 74. Tokens 1155, 1249, 1379 and 1403 select alternative 1, the
    /// enclosed subquery. A second 73 is ambiguous and is settled by syntactic predicates.
    /// </summary>
    public void inOperationOptions()
    {
        try
        {
            int alt454 = 2;
            int LA454_0 = input.LA(1);
            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1269, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
            NoViableAltException nvae_d454s1;
            int LA454_1;
            NoViableAltException nvae_d454s3;

            // Only token 73 can start either alternative, so any other first token is an error.
            if (LA454_0 == 73)
            {
                EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_1270, true, suppressEmanateTokens ? null : PHRASE_ARRAY_454);
                // The second token's type comes from base.CheckIdentifier with two check arrays
                // rather than from input.LA(2), and the switch below branches on the value it
                // returns.
                LA454_1 = base.CheckIdentifier(2, CHECK_ARRAY_1271, CHECK_ARRAY_1272);

                switch (LA454_1)
                {
                    // These second-token types select the expression-list form, alternative 2.
                    case 6: case 7: case 8: case 9: case 15: case 17: case 19: case 27:
                    case 47: case 57: case 61: case 76: case 78: case 84: case 105: case 107:
                    case 109: case 110: case 112: case 152: case 153: case 192: case 202: case 206:
                    case 207: case 209: case 211: case 212: case 213: case 239: case 241: case 249:
                    case 251: case 265: case 269: case 304: case 309: case 310: case 311: case 320:
                    case 322: case 324: case 326: case 327: case 330: case 331: case 332: case 367:
                    case 380: case 445: case 452: case 461: case 462: case 500: case 501: case 515:
                    case 538: case 609: case 616: case 623: case 736: case 741: case 746: case 749:
                    case 750: case 759: case 760: case 784: case 796: case 819: case 821: case 845:
                    case 855: case 856: case 857: case 861: case 863: case 883: case 898: case 914:
                    case 1022: case 1060: case 1065: case 1086: case 1087: case 1088: case 1089: case 1090:
                    case 1091: case 1092: case 1093: case 1094: case 1123: case 1130: case 1132: case 1166:
                    case 1187: case 1217: case 1218: case 1219: case 1223: case 1232: case 1238: case 1268:
                    case 1270: case 1307: case 1309: case 1371: case 1380: case 1381: case 1383: case 1386:
                    case 1416: case 1419: case 1420: case 1421: case 1422: case 1423: case 1424: case 1425:
                    case 1426: case 1438: case 1441: case 1442:
                        alt454 = 2;
                        break;
                    // Two tokens cannot settle this case, so predicates try each alternative in
                    // turn.
                    case 73:
                        int LA454_4 = input.LA(3);

                        // synpred2152 is tried first, so the subquery form wins whenever it can
                        // match. When suppressEmanateTokens is set, alternative 2 is chosen
                        // without evaluating synpred2153.
                        if (synpred2152())
                        {
                            alt454 = 1;
                        }
                        else if (suppressEmanateTokens || synpred2153())
                        {
                            alt454 = 2;
                        }
                        else
                        {
                            // Both predicates failed, so no alternative can match the input.
                            nvae_d454s3 =
                                new NoViableAltException("", 832, 3, input);
                            // In LocateMissingWordsOnly mode, the actions of the predicates that
                            // got furthest one backtracking level down are executed before the
                            // error is reported.
                            if (recoveryMode == SyntaxErrorRecoveryMode.LocateMissingWordsOnly)
                            {
                                ExecuteSynpredActions(synpredHelper.GetMostSuccessfulPredicates(backtracking + 1));
                            }

                            ProcessSyntaxError(nvae_d454s3);

                            return ;
                        }
                        break;
                    // These second-token types select the enclosed subquery form, alternative 1.
                    case 1155:
                    case 1249:
                    case 1379:
                    case 1403:
                        alt454 = 1;
                        break;
                    // The token after 73 fits neither form; lookahead is confirmed at offset 1,
                    // matching the second-token position.
                    default:
                        nvae_d454s1 =
                            new NoViableAltException("", 832, 1, input);

                        ConfirmLookAheadTokens(1, false);
                        ProcessSyntaxError(nvae_d454s1);
                        return ;
                }

            }
            else
            {
                NoViableAltException nvae =
                    new NoViableAltException("", 832, 0, input);

                ConfirmLookAheadTokens(-1, false);
                ProcessSyntaxError(nvae);
                return ;
            }

            switch (alt454)
            {
                case 1 :
                {
                    PushFollow(FOLLOW_enclosedSubQuery_in_inOperationOptions22261);
                    // The enclosed subquery is parsed with RegionEnd as its argument; its tokens,
                    // including the leading 73, are left to enclosedSubQuery.
                    enclosedSubQuery(RegionEnd);
                    EmanateFollowTokens(-1, FOLLOW_enclosedSubQuery_in_inOperationOptions22261, PHRASE_FOLLOW_enclosedSubQuery_in_inOperationOptions22261);
                    followingStackPointer_--;
                    if (failed) return ;
                }
                break;
                // Alternative 2 matches 73, then an expression list, then a closing 74, in that
                // order.
                case 2 :
                {
                    Match(input, 73, FOLLOW_73_in_inOperationOptions22267, PHRASE_FOLLOW_73_in_inOperationOptions22267);
                    if (failed) return ;
                    PushFollow(FOLLOW_expressionList_in_inOperationOptions22269);
                    expressionList();
                    EmanateFollowTokens(-1, FOLLOW_expressionList_in_inOperationOptions22269, PHRASE_FOLLOW_expressionList_in_inOperationOptions22269);
                    followingStackPointer_--;
                    if (failed) return ;
                    Match(input, 74, FOLLOW_74_in_inOperationOptions22271, PHRASE_FOLLOW_74_in_inOperationOptions22271);
                    if (failed) return ;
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
            // As in the other rules, the predicate state is cleared only at backtracking level 0
            // in LocateMissingWordsOnly mode.
            if ((backtracking == 0) && (recoveryMode == SyntaxErrorRecoveryMode.LocateMissingWordsOnly))
            {
                synpredHelper.Clear(backtracking);
            }
        }
        return ;
    }
    #endregion
}
