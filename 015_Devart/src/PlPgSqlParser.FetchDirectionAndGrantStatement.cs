/*
 * Recursive-descent rule methods for one parser class; each consumes tokens from the shared
 * `input` stream by numeric token type and chooses a branch from the token at LA(1).
 * fetchDirection picks one of ten forms, several of which call fetchNumber, which in turn may call
 * fetchNumberSign before matching token type 9. grantStatement matches token type 537, opens a
 * syntax-tree node and delegates to grantStatementBody, which calls grantOption, grantee and
 * identifierList. All methods share the `failed`, `backtracking`, `recoveryMode` and
 * `followingStackPointer_` state of the parser, and none of them returns a value. Errors are
 * either handled inline through ProcessSyntaxError or caught as RecognitionException, and parsing
 * then continues.
 */
using Antlr.Runtime;

using Devart.DbForge;
using Devart.DbForge.LanguageService;
using Devart.DbForge.LanguageService.PgSql;

using ITokenStream = Antlr.Runtime.ITokenStream;

public partial class PlPgSqlParser : PgSqlParserBase
{

    /* sep Start: gFetchDirectionRule */
    // $ANTLR start "fetchDirection"
    public void fetchDirection()
    {
        // Any RecognitionException thrown below is reported and recovered in the catch, so the
        // method returns normally to its caller either way; callers then read `failed` to decide
        // whether to stop.
        try
        {
            {
                // Ten is only a starting value: every case of the switch below overwrites it, and
                // the default case returns, so no branch runs with an unset choice.
                int alt94 = 10;
                // Runs before the lookahead is read, so the set of token types this decision
                // accepts is passed on at the decision point. When suppressEmanateTokens is true,
                // null is passed in place of both arrays.
                EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_828, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
                // A single token of lookahead is enough to pick the branch, because each accepted
                // token type leads to exactly one alternative. For example, 1099 selects
                // alternative 6, and 76 selects alternative 7.
                switch (((ITokenStream)input).LA(1))
                {
                    case 825:
                        {
                            alt94 = 1;
                            break;
                        }
                    case 1032:
                        {
                            alt94 = 2;
                            break;
                        }
                    case 499:
                        {
                            alt94 = 3;
                            break;
                        }
                    case 740:
                        {
                            alt94 = 4;
                            break;
                        }
                    case 119:
                        {
                            alt94 = 5;
                            break;
                        }
                    case 1099:
                        {
                            alt94 = 6;
                            break;
                        }
                    // Token types 9, 76 and 78 are exactly the types that can begin fetchNumber
                    // (an optional 76 or 78 sign, then 9), so a bare count with no leading keyword
                    // goes to alternative 7.
                    case 9:
                    case 76:
                    case 78:
                        {
                            alt94 = 7;
                            break;
                        }
                    // Token type 134 on its own is alternative 8. After a leading 514 or 195, the
                    // same token type is instead consumed inside alternatives 9 and 10.
                    case 134:
                        {
                            alt94 = 8;
                            break;
                        }
                    case 514:
                        {
                            alt94 = 9;
                            break;
                        }
                    case 195:
                        {
                            alt94 = 10;
                            break;
                        }
                    // No accepted token type is at LA(1). The error is raised through
                    // ProcessSyntaxError instead of being thrown, and the method returns before
                    // any token is matched; 566 is passed as the decision number.
                    default:
                        {
                            NoViableAltException nvae = new NoViableAltException("", 566, 0, input);
                            ConfirmLookAheadTokens(-1, false);
                            ProcessSyntaxError(nvae);
                            return;
                        }
                }
                {
                    // Alternatives 1 to 4 and 8 each match one token and stop. Alternatives 5 and
                    // 6 need a token followed by a count, alternative 7 is a bare count, and
                    // alternatives 9 and 10 take a token followed by an optional count or an
                    // optional 134.
                    switch (alt94)
                    {
                        case 1:
                            {
                                Match(input, 825, FOLLOW_825_in_fetchDirection16033, PHRASE_FOLLOW_825_in_fetchDirection16033);
                                if (failed)
                                {
                                    return;
                                }
                                break;
                            }
                        case 2:
                            {
                                Match(input, 1032, FOLLOW_1032_in_fetchDirection16038, PHRASE_FOLLOW_1032_in_fetchDirection16038);
                                if (failed)
                                {
                                    return;
                                }
                                break;
                            }
                        case 3:
                            {
                                Match(input, 499, FOLLOW_499_in_fetchDirection16043, PHRASE_FOLLOW_499_in_fetchDirection16043);
                                if (failed)
                                {
                                    return;
                                }
                                break;
                            }
                        case 4:
                            {
                                Match(input, 740, FOLLOW_740_in_fetchDirection16048, PHRASE_FOLLOW_740_in_fetchDirection16048);
                                if (failed)
                                {
                                    return;
                                }
                                break;
                            }
                        case 5:
                            {
                                // Unlike alternatives 9 and 10, the count after 119 is required:
                                // fetchNumber is called whatever the next token is, and
                                // fetchNumber itself reports a mismatch when token type 9 is
                                // missing.
                                Match(input, 119, FOLLOW_119_in_fetchDirection16053, PHRASE_FOLLOW_119_in_fetchDirection16053);
                                if (failed)
                                {
                                    return;
                                }
                                // Pushes the follow set for the sub-rule call. The decrement of
                                // followingStackPointer_ after the call pops it again, and that
                                // decrement comes before the `failed` check, so the stack stays
                                // balanced even when this method returns early.
                                PushFollow(FOLLOW_fetchNumber_in_fetchDirection16055);
                                fetchNumber();
                                EmanateFollowTokens(-1, FOLLOW_fetchNumber_in_fetchDirection16055, PHRASE_FOLLOW_fetchNumber_in_fetchDirection16055);
                                followingStackPointer_--;
                                if (failed)
                                {
                                    return;
                                }
                                break;
                            }
                        case 6:
                            {
                                Match(input, 1099, FOLLOW_1099_in_fetchDirection16060, PHRASE_FOLLOW_1099_in_fetchDirection16060);
                                if (failed)
                                {
                                    return;
                                }
                                PushFollow(FOLLOW_fetchNumber_in_fetchDirection16062);
                                fetchNumber();
                                EmanateFollowTokens(-1, FOLLOW_fetchNumber_in_fetchDirection16062, PHRASE_FOLLOW_fetchNumber_in_fetchDirection16062);
                                followingStackPointer_--;
                                if (failed)
                                {
                                    return;
                                }
                                break;
                            }
                        case 7:
                            {
                                // No token is matched here; the lookahead that chose this case is
                                // consumed by fetchNumber itself.
                                PushFollow(FOLLOW_fetchNumber_in_fetchDirection16067);
                                fetchNumber();
                                EmanateFollowTokens(-1, FOLLOW_fetchNumber_in_fetchDirection16067, PHRASE_FOLLOW_fetchNumber_in_fetchDirection16067);
                                followingStackPointer_--;
                                if (failed)
                                {
                                    return;
                                }
                                break;
                            }
                        case 8:
                            {
                                Match(input, 134, FOLLOW_134_in_fetchDirection16072, PHRASE_FOLLOW_134_in_fetchDirection16072);
                                if (failed)
                                {
                                    return;
                                }
                                break;
                            }
                        case 9:
                            {
                                Match(input, 514, FOLLOW_514_in_fetchDirection16077, PHRASE_FOLLOW_514_in_fetchDirection16077);
                                if (failed)
                                {
                                    return;
                                }
                                {
                                    // Three means "take neither branch". The switch below has no
                                    // case 3, so when LA(1) is neither a count start nor 134,
                                    // nothing more is consumed and the 514 alone is accepted.
                                    int alt92 = 3;
                                    int LA92_0 = ((ITokenStream)input).LA(1);
                                    // Passes a separate check array for this optional decision. It
                                    // is evaluated after 514 has been matched, so LA(1) is already
                                    // the token that follows 514.
                                    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_829, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
                                    // The count start types (9, 76, 78) are tested before 134. The
                                    // two sets do not overlap, so the order only affects speed,
                                    // not the result.
                                    if ((LA92_0 == 9 || LA92_0 == 76 || LA92_0 == 78))
                                    {
                                        alt92 = 1;
                                    }
                                    else if ((LA92_0 == 134))
                                    {
                                        alt92 = 2;
                                    }
                                    else
                                    {
                                        // In LimitedDeletion recovery mode, the skipped optional
                                        // part confirms the lookahead with `true`. The mandatory
                                        // decision at the top of the method passes `false` on its
                                        // error path instead.
                                        if (recoveryMode == SyntaxErrorRecoveryMode.LimitedDeletion)
                                        {
                                            ConfirmLookAheadTokens(-1, true);
                                        }
                                    }
                                    switch (alt92)
                                    {
                                        case 1:
                                            {
                                                PushFollow(FOLLOW_fetchNumber_in_fetchDirection16080);
                                                fetchNumber();
                                                EmanateFollowTokens(-1, FOLLOW_fetchNumber_in_fetchDirection16080, PHRASE_FOLLOW_fetchNumber_in_fetchDirection16080);
                                                followingStackPointer_--;
                                                if (failed)
                                                {
                                                    return;
                                                }
                                                break;
                                            }
                                        case 2:
                                            {
                                                Match(input, 134, FOLLOW_134_in_fetchDirection16084, PHRASE_FOLLOW_134_in_fetchDirection16084);
                                                if (failed)
                                                {
                                                    return;
                                                }
                                                break;
                                            }
                                    }
                                }
                                break;
                            }
                        case 10:
                            {
                                // Same shape as alternative 9 but led by token type 195: the token
                                // is required, and then either a count, a single 134, or nothing
                                // may follow.
                                Match(input, 195, FOLLOW_195_in_fetchDirection16091, PHRASE_FOLLOW_195_in_fetchDirection16091);
                                if (failed)
                                {
                                    return;
                                }
                                {
                                    int alt93 = 3;
                                    int LA93_0 = ((ITokenStream)input).LA(1);
                                    // Uses its own check array for the optional decision after
                                    // 195; it is evaluated after the 195 has been matched.
                                    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_830, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
                                    if ((LA93_0 == 9 || LA93_0 == 76 || LA93_0 == 78))
                                    {
                                        alt93 = 1;
                                    }
                                    else if ((LA93_0 == 134))
                                    {
                                        alt93 = 2;
                                    }
                                    else
                                    {
                                        // As in alternative 9, a token that fits neither branch is
                                        // not an error here. It is left in the stream for the
                                        // caller, and only LimitedDeletion mode confirms the
                                        // lookahead.
                                        if (recoveryMode == SyntaxErrorRecoveryMode.LimitedDeletion)
                                        {
                                            ConfirmLookAheadTokens(-1, true);
                                        }
                                    }
                                    switch (alt93)
                                    {
                                        case 1:
                                            {
                                                PushFollow(FOLLOW_fetchNumber_in_fetchDirection16094);
                                                fetchNumber();
                                                EmanateFollowTokens(-1, FOLLOW_fetchNumber_in_fetchDirection16094, PHRASE_FOLLOW_fetchNumber_in_fetchDirection16094);
                                                followingStackPointer_--;
                                                if (failed)
                                                {
                                                    return;
                                                }
                                                break;
                                            }
                                        case 2:
                                            {
                                                Match(input, 134, FOLLOW_134_in_fetchDirection16098, PHRASE_FOLLOW_134_in_fetchDirection16098);
                                                if (failed)
                                                {
                                                    return;
                                                }
                                                break;
                                            }
                                    }
                                }
                                break;
                            }
                    }
                }
            }
        }
        catch (RecognitionException ex)
        {
            // Reporting happens before Recover, so the error is recorded against the token where
            // matching failed before recovery moves the input position.
            ReportError(ex);
            Recover(input, ex);
        }
        finally
        {
            { if (backtracking == 0 && (recoveryMode == SyntaxErrorRecoveryMode.LimitedDeletion)) { synpredHelper.Clear(backtracking); } }
        }
    }

    // $ANTLR end "fetchDirection"
    /* sep End: gFetchDirectionRule */

    /* sep Start: gFetchNumberRule */
    // $ANTLR start "fetchNumber"
    public void fetchNumber()
    {
        // Recognizes an optional sign followed by a required token of type 9. For example, input
        // 78 9 takes the sign branch and then matches 9, while input 9 skips the sign and matches
        // it directly.
        try
        {
            {
                // Two means "no sign". It is replaced only when LA(1) is 76 or 78, the same pair
                // that fetchNumberSign accepts.
                int alt101 = 2;
                int LA101_0 = ((ITokenStream)input).LA(1);
                EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_831, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
                // Only the two sign types lead into fetchNumberSign, so that call never starts on
                // a token it would reject at once.
                if ((LA101_0 == 76 || LA101_0 == 78))
                {
                    alt101 = 1;
                }
                else
                {
                    // When there is no sign, LimitedDeletion mode confirms the lookahead with
                    // `true`. No error is raised, because token type 9 is still matched below.
                    if (recoveryMode == SyntaxErrorRecoveryMode.LimitedDeletion)
                    {
                        ConfirmLookAheadTokens(-1, true);
                    }
                }
                switch (alt101)
                {
                    case 1:
                        {
                            PushFollow(FOLLOW_fetchNumberSign_in_fetchNumber16111);
                            fetchNumberSign();
                            EmanateFollowTokens(-1, FOLLOW_fetchNumberSign_in_fetchNumber16111, PHRASE_FOLLOW_fetchNumberSign_in_fetchNumber16111);
                            followingStackPointer_--;
                            if (failed)
                            {
                                return;
                            }
                            break;
                        }
                }
                // Required whether or not a sign was consumed. On mismatch, Match sets up the
                // failure, and the `failed` check below returns without further work.
                Match(input, 9, FOLLOW_IntegerDecimalNumber_in_fetchNumber16114, PHRASE_FOLLOW_IntegerDecimalNumber_in_fetchNumber16114);
                if (failed)
                {
                    return;
                }
            }
        }
        catch (RecognitionException ex)
        {
            ReportError(ex);
            Recover(input, ex);
        }
        finally
        {
            { if (backtracking == 0 && (recoveryMode == SyntaxErrorRecoveryMode.LimitedDeletion)) { synpredHelper.Clear(backtracking); } }
        }
    }

    // $ANTLR end "fetchNumber"
    /* sep End: gFetchNumberRule */

    /* sep Start: gFetchNumberSignRule */
    // $ANTLR start "fetchNumberSign"
    public void fetchNumberSign()
    {
        try
        {
            {
                // Set match: either of the two token types is accepted, and LA(1) is read twice
                // instead of being stored in a local.
                if (((ITokenStream)input).LA(1) == 76 || ((ITokenStream)input).LA(1) == 78)
                {
                    // Passes 1 as the first argument here, where every lookahead decision in this
                    // document passes -1, and sends the follow set before the token is consumed.
                    EmanateFollowTokens(1, FOLLOW_set_in_fetchNumberSign0, PHRASE_FOLLOW_set_in_fetchNumberSign0);
                    // Consumes the sign token. Clearing errorRecovery and failed afterwards marks
                    // a successful match, so a caller that checks `failed` continues.
                    NextToken(CHECK_ARRAY_832);
                    errorRecovery = false;
                    failed = false;
                }
                else
                {
                    // Neither sign type is present; the mismatch goes through ProcessSyntaxError
                    // and the method returns before the NoWS call below.
                    MismatchedSetException mse = new MismatchedSetException(null, input);
                    ProcessSyntaxError(mse);
                    return;
                }
            }
            // NoWS runs only after a successful sign match and only while not backtracking, so
            // speculative parses never trigger it.
            if (backtracking == 0)
            {
                NoWS();
            }
        }
        catch (RecognitionException ex)
        {
            ReportError(ex);
            Recover(input, ex);
        }
        finally
        {
            { if (backtracking == 0 && (recoveryMode == SyntaxErrorRecoveryMode.LimitedDeletion)) { synpredHelper.Clear(backtracking); } }
        }
    }

    // $ANTLR end "fetchNumberSign"
    /* sep End: gFetchNumberSignRule */

    /* sep Start: gGrantStatementRule */
    // $ANTLR start "grantStatement"
    public void grantStatement()
    {
        // The node is opened before the try block, and the matching CloseNode sits in finally.
        // Every exit, including the early returns on `failed` and the caught exception path,
        // therefore closes the node it opened.
        CreateNode(2, false, VisibilityState.Hidden);
        try
        {
            {
                // Token type 537 must start the statement. On failure, the return still passes
                // through finally, which closes the node.
                Match(input, 537, FOLLOW_537_in_grantStatement16153, PHRASE_FOLLOW_537_in_grantStatement16153);
                if (failed)
                {
                    return;
                }
                // Everything after the leading 537 is delegated to grantStatementBody, with its
                // follow set pushed for the duration of the call.
                PushFollow(FOLLOW_grantStatementBody_in_grantStatement16155);
                grantStatementBody();
                EmanateFollowTokens(-1, FOLLOW_grantStatementBody_in_grantStatement16155, PHRASE_FOLLOW_grantStatementBody_in_grantStatement16155);
                followingStackPointer_--;
                if (failed)
                {
                    return;
                }
            }
        }
        catch (RecognitionException ex)
        {
            ReportError(ex);
            Recover(input, ex);
        }
        finally
        {
            { if (backtracking == 0 && (recoveryMode == SyntaxErrorRecoveryMode.LimitedDeletion)) { synpredHelper.Clear(backtracking); } }
            // Runs after the synpredHelper clear in the same finally block, so the node is closed
            // on every path out of the method.
            CloseNode(false);
        }
    }

    // $ANTLR end "grantStatement"
    /* sep End: gGrantStatementRule */

    /* sep Start: gGrantStatementBodyRule */
    // $ANTLR start "grantStatementBody"
    public void grantStatementBody()
    {
        try
        {
            {
                // Chooses between two body forms: alternative 1 starts with one of the listed
                // token types, and alternative 2 starts with whatever MetaIdentifier matches at
                // LA(1).
                int alt113 = 2;
                int LA113_0 = ((ITokenStream)input).LA(1);
                // Unlike the optional decisions in this document, this one passes a non-empty
                // phrase array (PHRASE_ARRAY_314) along with its check array.
                EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_833, true, suppressEmanateTokens ? null : PHRASE_ARRAY_314);
                // Fourteen explicit token types select alternative 1. This set is tested first, so
                // a token that would also satisfy the MetaIdentifier comparison still goes to
                // alternative 1.
                if ((LA113_0 == 134 || LA113_0 == 287 || LA113_0 == 313 || LA113_0 == 376 || LA113_0 == 451 || LA113_0 == 605 || LA113_0 == 1071 || LA113_0 == 1155 || LA113_0 == 1259 || LA113_0 == 1261 || LA113_0 == 1303 || LA113_0 == 1311 || LA113_0 == 1363 || LA113_0 == 1368))
                {
                    alt113 = 1;
                }
                else if ((LA113_0 == MetaIdentifier(1, CHECK_ARRAY_834)))
                {
                    // Alternative 2 is chosen by comparing LA(1) with the value MetaIdentifier(1,
                    // CHECK_ARRAY_834) returns, rather than with a fixed token type.
                    alt113 = 2;
                }
                else
                {
                    // Neither form fits. As in fetchDirection, the error is processed inline with
                    // decision number 571, and nothing is consumed.
                    NoViableAltException nvae = new NoViableAltException("", 571, 0, input);
                    ConfirmLookAheadTokens(-1, false);
                    ProcessSyntaxError(nvae);
                    return;
                }
                switch (alt113)
                {
                    case 1:
                        {
                            // Form 1 is grantOption, token 1278, then one or more grantees
                            // separated by token type 77, then an optional tail of 1403 537 885.
                            PushFollow(FOLLOW_grantOption_in_grantStatementBody16171);
                            grantOption();
                            EmanateFollowTokens(-1, FOLLOW_grantOption_in_grantStatementBody16171, PHRASE_FOLLOW_grantOption_in_grantStatementBody16171);
                            followingStackPointer_--;
                            if (failed)
                            {
                                return;
                            }
                            // Token 1278 is required between the option part and the first
                            // grantee; without it the method returns with `failed` set.
                            Match(input, 1278, FOLLOW_1278_in_grantStatementBody16173, PHRASE_FOLLOW_1278_in_grantStatementBody16173);
                            if (failed)
                            {
                                return;
                            }
                            PushFollow(FOLLOW_grantee_in_grantStatementBody16175);
                            grantee();
                            EmanateFollowTokens(-1, FOLLOW_grantee_in_grantStatementBody16175, PHRASE_FOLLOW_grantee_in_grantStatementBody16175);
                            followingStackPointer_--;
                            if (failed)
                            {
                                return;
                            }
                            // Repeats while the next token is 77. For example, the sequence
                            // grantee 77 grantee 77 grantee runs the body twice, and the third
                            // check sees some other token and ends the loop.
                            bool loop110 = true;
                            while (loop110)
                            {
                                // Reset to 2 on each pass, so the loop ends unless the new
                                // lookahead is 77.
                                int cnt110 = 2;
                                int LA110_0 = ((ITokenStream)input).LA(1);
                                EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_835, true, suppressEmanateTokens ? null : PHRASE_ARRAY_315);
                                // Only the separator is checked here. A 77 with no valid grantee
                                // after it causes grantee to fail, and the method returns.
                                if ((LA110_0 == 77))
                                {
                                    cnt110 = 1;
                                }
                                else
                                {
                                    if (recoveryMode == SyntaxErrorRecoveryMode.LimitedDeletion)
                                    {
                                        ConfirmLookAheadTokens(-1, true);
                                    }
                                }
                                // Case 1 consumes one separator and one grantee; any other value
                                // ends the loop without consuming anything.
                                switch (cnt110)
                                {
                                    case 1:
                                        {
                                            Match(input, 77, FOLLOW_77_in_grantStatementBody16178, PHRASE_FOLLOW_77_in_grantStatementBody16178);
                                            if (failed)
                                            {
                                                return;
                                            }
                                            PushFollow(FOLLOW_grantee_in_grantStatementBody16180);
                                            grantee();
                                            EmanateFollowTokens(-1, FOLLOW_grantee_in_grantStatementBody16180, PHRASE_FOLLOW_grantee_in_grantStatementBody16180);
                                            followingStackPointer_--;
                                            if (failed)
                                            {
                                                return;
                                            }
                                        }
                                        break;
                                    // The exit path consumes nothing, so the token that ended the
                                    // list stays at LA(1) for the optional tail check below.
                                    default:
                                        loop110 = false;
                                        break;
                                }
                            }
                            {
                                // The tail is optional: 2 means it is absent, and the switch below
                                // has no case 2.
                                int alt112 = 2;
                                int LA112_0 = ((ITokenStream)input).LA(1);
                                EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_836, true, suppressEmanateTokens ? null : PHRASE_ARRAY_316);
                                // Only token 1403 starts the tail. Once 1403 is matched, both 537
                                // and 885 are required.
                                if ((LA112_0 == 1403))
                                {
                                    alt112 = 1;
                                }
                                else
                                {
                                    if (recoveryMode == SyntaxErrorRecoveryMode.LimitedDeletion)
                                    {
                                        ConfirmLookAheadTokens(-1, true);
                                    }
                                }
                                switch (alt112)
                                {
                                    case 1:
                                        {
                                            // The three tail tokens are matched in order with no
                                            // lookahead between them. A missing 537 or 885 after
                                            // 1403 sets `failed` and ends the method.
                                            Match(input, 1403, FOLLOW_1403_in_grantStatementBody16185, PHRASE_FOLLOW_1403_in_grantStatementBody16185);
                                            if (failed)
                                            {
                                                return;
                                            }
                                            // Token type 537 here is the same type that
                                            // grantStatement matches at its start, now appearing
                                            // as the second token of the tail.
                                            Match(input, 537, FOLLOW_537_in_grantStatementBody16187, PHRASE_FOLLOW_537_in_grantStatementBody16187);
                                            if (failed)
                                            {
                                                return;
                                            }
                                            Match(input, 885, FOLLOW_885_in_grantStatementBody16189, PHRASE_FOLLOW_885_in_grantStatementBody16189);
                                            if (failed)
                                            {
                                                return;
                                            }
                                            break;
                                        }
                                }
                            }
                            break;
                        }
                    case 2:
                        {
                            // Form 2 is identifierList, token 1278, identifierList, then an
                            // optional tail of 1403 127 885.
                            PushFollow(FOLLOW_identifierList_in_grantStatementBody16196);
                            identifierList();
                            EmanateFollowTokens(-1, FOLLOW_identifierList_in_grantStatementBody16196, PHRASE_FOLLOW_identifierList_in_grantStatementBody16196);
                            followingStackPointer_--;
                            if (failed)
                            {
                                return;
                            }
                            // The same 1278 token separates the two lists as it separates the
                            // option from the grantees in form 1.
                            Match(input, 1278, FOLLOW_1278_in_grantStatementBody16198, PHRASE_FOLLOW_1278_in_grantStatementBody16198);
                            if (failed)
                            {
                                return;
                            }
                            PushFollow(FOLLOW_identifierList_in_grantStatementBody16200);
                            identifierList();
                            EmanateFollowTokens(-1, FOLLOW_identifierList_in_grantStatementBody16200, PHRASE_FOLLOW_identifierList_in_grantStatementBody16200);
                            followingStackPointer_--;
                            if (failed)
                            {
                                return;
                            }
                            {
                                // The same shape as the optional tail of form 1, but with a
                                // separate check array (CHECK_ARRAY_837) and phrase array
                                // (PHRASE_ARRAY_317).
                                int alt114 = 2;
                                int LA114_0 = ((ITokenStream)input).LA(1);
                                EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_837, true, suppressEmanateTokens ? null : PHRASE_ARRAY_317);
                                if ((LA114_0 == 1403))
                                {
                                    alt114 = 1;
                                }
                                else
                                {
                                    if (recoveryMode == SyntaxErrorRecoveryMode.LimitedDeletion)
                                    {
                                        ConfirmLookAheadTokens(-1, true);
                                    }
                                }
                                switch (alt114)
                                {
                                    case 1:
                                        {
                                            // This tail differs from form 1 only in its middle
                                            // token, 127 instead of 537; the first and last tokens
                                            // (1403, 885) are the same.
                                            Match(input, 1403, FOLLOW_1403_in_grantStatementBody16203, PHRASE_FOLLOW_1403_in_grantStatementBody16203);
                                            if (failed)
                                            {
                                                return;
                                            }
                                            Match(input, 127, FOLLOW_127_in_grantStatementBody16205, PHRASE_FOLLOW_127_in_grantStatementBody16205);
                                            if (failed)
                                            {
                                                return;
                                            }
                                            Match(input, 885, FOLLOW_885_in_grantStatementBody16207, PHRASE_FOLLOW_885_in_grantStatementBody16207);
                                            if (failed)
                                            {
                                                return;
                                            }
                                            break;
                                        }
                                }
                            }
                            break;
                        }
                }
            }
        }
        catch (RecognitionException ex)
        {
            // Caught errors from any branch, including nested calls that throw, are reported and
            // recovered here. The finally block then clears synpredHelper when backtracking is 0
            // and LimitedDeletion mode is active.
            ReportError(ex);
            Recover(input, ex);
        }
        finally
        {
            { if (backtracking == 0 && (recoveryMode == SyntaxErrorRecoveryMode.LimitedDeletion)) { synpredHelper.Clear(backtracking); } }
        }
    }

    // $ANTLR end "grantStatementBody"
    /* sep End: gGrantStatementBodyRule */
}
