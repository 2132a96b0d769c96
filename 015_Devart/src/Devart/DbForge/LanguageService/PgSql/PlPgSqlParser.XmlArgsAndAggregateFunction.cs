/*
 * Recursive-descent rules built on the ANTLR runtime that parse several argument lists and the
 * start of an aggregate call, while also driving formatting hooks. Each rule matches its tokens in
 * order and returns early as soon as `failed` is set. Before each sub-rule call it pushes a follow
 * set and pops it with `followingStackPointer_--` afterwards. Formatting calls run only when
 * `backtracking` is 0, so speculative parses leave no side effects. Syntax errors found by
 * lookahead go to `ProcessSyntaxError` and end the rule, while a thrown `RecognitionException` is
 * reported and recovered from in each rule's catch block.
 */
#pragma warning disable IDE0051

using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using LanguageInfo = Devart.DbForge.LanguageService.LanguageInfo;
using Devart.DbForge;
using Devart.DbForge.LanguageService;
using Antlr.Runtime;
using Devart.DbForge.LanguageService.PgSql;
using Devart.DbForge.Interfaces;

namespace Devart.DbForge.LanguageService.PgSql
{
    [Guid("7A9915DD-F095-4355-930F-3AC5C1AE34A8")]
    public partial class PlPgSqlParser : PgSqlParserBase
    {
        /// <summary>
        /// Parses token 73, one `xmlAttribute`, then any number of further `xmlAttribute`s each
        /// preceded by token 77, and finally token 74; for example 73 A 77 A 77 A 74 runs the loop
        /// three times, matching twice and breaking on 74.
        /// </summary>
        public void xmlforestArgs()
        {
            // Runs before the try block and without a `backtracking` check, so it happens on every
            // entry, speculative or not.
            InsertSpaceBeforeArgumentList();
            try
            {
                Match(input, 73, FOLLOW_73_in_xmlforestArgs25036, PHRASE_FOLLOW_73_in_xmlforestArgs25036);
                // `failed` is checked after every match and sub-rule, and the rule returns at once
                // so nothing further is consumed after a mismatch.
                if (failed)
                    return ;

                // Formatting hooks are applied only at the outermost level (`backtracking` 0), so
                // speculative attempts that are later undone do not change spacing.
                if (backtracking == ((int) 0))
                {
                    InsertSpacesWithinArgumentsListBraces();
                }
                // The follow set pushed here is the one in effect while `xmlAttribute` runs. It is
                // popped manually right after the call and the emitted follow tokens, so that the
                // stack stays balanced even when the rule is about to return on `failed`.
                PushFollow(FOLLOW_xmlAttribute_in_xmlforestArgs25042);
                xmlAttribute();
                EmanateFollowTokens(-1, FOLLOW_xmlAttribute_in_xmlforestArgs25042, PHRASE_FOLLOW_xmlAttribute_in_xmlforestArgs25042);
                followingStackPointer_--;
                if (failed)
                    return ;

                // Each pass decides from a single token of lookahead: token 77 continues the list,
                // and anything else ends it without an error.
                for (;;)
                {
                    // Defaults to 2, meaning "leave the loop"; only a lookahead of 77 switches it
                    // to 1.
                    int alt1190= (int) 2;
                    int LA1190_ = input.LA(1);

                    // The expected-token arrays are passed only when `suppressEmanateTokens` is
                    // false; otherwise nulls are passed in their place.
                    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1361, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
                    if ((LA1190_ == 77))
                    {
                        alt1190= (int) 1;
                    }
                    else
                    { if (recoveryMode == (SyntaxErrorRecoveryMode.Full))
                    {
                        // Reached when the list ends; under full recovery the lookahead is
                        // confirmed with `true`, which is the value used on every path where an
                        // optional element is simply absent.
                        ConfirmLookAheadTokens(-1, true);
                    }

                    }


                    if (alt1190==1)
                    {
                        Match(input, 77, FOLLOW_77_in_xmlforestArgs25045, PHRASE_FOLLOW_77_in_xmlforestArgs25045);
                        if (failed)
                            return ;

                        PushFollow(FOLLOW_xmlAttribute_in_xmlforestArgs25047);
                        xmlAttribute();
                        EmanateFollowTokens(-1, FOLLOW_xmlAttribute_in_xmlforestArgs25047, PHRASE_FOLLOW_xmlAttribute_in_xmlforestArgs25047);
                        followingStackPointer_--;
                        if (failed)
                            return ;
                    }
                    else
                    {
                        break;
                    }
                }

                if (backtracking == ((int) 0))
                {
                    // Called a second time before the closing token, so the hook runs once after
                    // the opening token and once before the closing one.
                    InsertSpacesWithinArgumentsListBraces();
                }
                Match(input, 74, FOLLOW_74_in_xmlforestArgs25053, PHRASE_FOLLOW_74_in_xmlforestArgs25053);
                if (failed)
                    return ;

            }
            catch (RecognitionException re)
            {
                // Only exceptions thrown inside the try reach here; errors detected by lookahead
                // are passed to `ProcessSyntaxError` directly and the rule returns without
                // throwing.
                ReportError(re);
                Recover(input,re);
            }
            finally
            {
                // Runs on every exit, including the early returns, but clears `synpredHelper` only
                // at the outermost level and only in full recovery mode, never during a
                // speculative parse.
                if (backtracking == 0 && recoveryMode == (SyntaxErrorRecoveryMode.Full))
                    synpredHelper.Clear(backtracking);
    
            }
            return ;
        }
        /// <summary>
        /// Parses token 73, then exactly one token from the set {297, 402}, then an
        /// `expressionScalar`, then token 74.
        /// </summary>
        public void xmlparseArgs()
        {
            InsertSpaceBeforeArgumentList();
            try
            {
                Match(input, 73, FOLLOW_73_in_xmlparseArgs25070, PHRASE_FOLLOW_73_in_xmlparseArgs25070);
                if (failed)
                    return ;

                if (backtracking == ((int) 0))
                {
                    InsertSpacesWithinArgumentsListBraces();
                }
                // The set member is checked by reading LA(1) directly rather than with `Match`, so
                // either of the two token types is accepted in this position.
                if ( input.LA(1)==297||input.LA(1)==402 )
                {
                    EmanateFollowTokens(1, FOLLOW_set_in_xmlparseArgs25074, PHRASE_FOLLOW_set_in_xmlparseArgs25074);
                    // Consumes the set token with its own check array and then clears
                    // `errorRecovery` and `failed`, because a successful set match ends any
                    // recovery state that was pending.
                    NextToken(CHECK_ARRAY_1362);
    
                    errorRecovery=false;failed=false;
                }
                else 
                {
                    // The exception is created only to describe the mismatch; it is handed to
                    // `ProcessSyntaxError` and never thrown, so the catch block below does not run
                    // for this case.
                    MismatchedSetException mse = new MismatchedSetException(null,input);
                    ProcessSyntaxError(mse);
                    return ;
                }
    
                PushFollow(FOLLOW_expressionScalar_in_xmlparseArgs25084);
                expressionScalar();
                EmanateFollowTokens(-1, FOLLOW_expressionScalar_in_xmlparseArgs25084, PHRASE_FOLLOW_expressionScalar_in_xmlparseArgs25084);
                followingStackPointer_--;
                if (failed)
                    return ;

                if (backtracking == ((int) 0))
                {
                    InsertSpacesWithinArgumentsListBraces();
                }
                Match(input, 74, FOLLOW_74_in_xmlparseArgs25088, PHRASE_FOLLOW_74_in_xmlparseArgs25088);
                if (failed)
                    return ;

            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input,re);
            }
            finally
            {
                if (backtracking == 0 && recoveryMode == (SyntaxErrorRecoveryMode.Full))
                    synpredHelper.Clear(backtracking);
    
            }
            return ;
        }
        /// <summary>
        /// Parses token 73, token 817 and a `Declaration` token, then an optional pair of token 77
        /// and an `expression`, then token 74.
        /// </summary>
        public void xmlpiArgs()
        {
            InsertSpaceBeforeArgumentList();
            try
            {
                Match(input, 73, FOLLOW_73_in_xmlpiArgs25105, PHRASE_FOLLOW_73_in_xmlpiArgs25105);
                if (failed)
                    return ;

                if (backtracking == ((int) 0))
                {
                    InsertSpacesWithinArgumentsListBraces();
                }
                Match(input, 817, FOLLOW_817_in_xmlpiArgs25109, PHRASE_FOLLOW_817_in_xmlpiArgs25109);
                if (failed)
                    return ;

                // `Declaration` is a named token type and is matched in the same way as the
                // numeric ones.
                Match(input, Declaration, FOLLOW_Declaration_in_xmlpiArgs25111, PHRASE_FOLLOW_Declaration_in_xmlpiArgs25111);
                if (failed)
                    return ;

                // This is a one-shot optional element rather than a loop: at most one
                // 77-expression pair is accepted, and a second 77 would fail at the `Match` of 74.
                int alt1197= (int) 2;
                int LA1197_ = input.LA(1);

                EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1363, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
                if ((LA1197_ == 77))
                {
                    alt1197= (int) 1;
                }
                else
                { if (recoveryMode == (SyntaxErrorRecoveryMode.Full))
                {
                    ConfirmLookAheadTokens(-1, true);
                }

                }


                if (alt1197==1)
                {
                    Match(input, 77, FOLLOW_77_in_xmlpiArgs25116, PHRASE_FOLLOW_77_in_xmlpiArgs25116);
                    if (failed)
                        return ;

                    PushFollow(FOLLOW_expression_in_xmlpiArgs25118);
                    expression();
                    EmanateFollowTokens(-1, FOLLOW_expression_in_xmlpiArgs25118, PHRASE_FOLLOW_expression_in_xmlpiArgs25118);
                    followingStackPointer_--;
                    if (failed)
                        return ;
                }
    

                // Reached both with and without the optional expression, so the spacing hook
                // before the closing token runs in either case.
                if (backtracking == ((int) 0))
                {
                    InsertSpacesWithinArgumentsListBraces();
                }
                Match(input, 74, FOLLOW_74_in_xmlpiArgs25124, PHRASE_FOLLOW_74_in_xmlpiArgs25124);
                if (failed)
                    return ;

            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input,re);
            }
            finally
            {
                if (backtracking == 0 && recoveryMode == (SyntaxErrorRecoveryMode.Full))
                    synpredHelper.Clear(backtracking);
    
            }
            return ;
        }
        /// <summary>
        /// Parses token 73, an `expressionScalar`, tokens 77 and 1389, then a required choice, then
        /// an optional tail, and finally token 74.
        /// </summary>
        public void xmlrootArgs()
        {
            InsertSpaceBeforeArgumentList();
            try
            {
                Match(input, 73, FOLLOW_73_in_xmlrootArgs25141, PHRASE_FOLLOW_73_in_xmlrootArgs25141);
                if (failed)
                    return ;

                if (backtracking == ((int) 0))
                {
                    InsertSpacesWithinArgumentsListBraces();
                }
                PushFollow(FOLLOW_expressionScalar_in_xmlrootArgs25145);
                expressionScalar();
                EmanateFollowTokens(-1, FOLLOW_expressionScalar_in_xmlrootArgs25145, PHRASE_FOLLOW_expressionScalar_in_xmlrootArgs25145);
                followingStackPointer_--;
                if (failed)
                    return ;

                // Tokens 77 and 1389 are mandatory here, unlike the optional 77 further down.
                Match(input, 77, FOLLOW_77_in_xmlrootArgs25147, PHRASE_FOLLOW_77_in_xmlrootArgs25147);
                if (failed)
                    return ;

                Match(input, 1389, FOLLOW_1389_in_xmlrootArgs25149, PHRASE_FOLLOW_1389_in_xmlrootArgs25149);
                if (failed)
                    return ;

                // The choice after 1389 is required: 1 parses an `expression`, 2 parses 827
                // followed by 1378, and any other token is a syntax error.
                int alt1200= (int) 2;
                int LA1200_ = input.LA(1);

                EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1364, true, suppressEmanateTokens ? null : PHRASE_ARRAY_477);
                // Alternative 1 is chosen when LA(1) is in the set of token types that can begin
                // an `expression`. One member is computed at run time by `MetaIdentifier(1,
                // CHECK_ARRAY_1365)`, so that comparison depends on that call's result rather than
                // on a fixed number.
                if ((LA1200_ >= 6 && LA1200_ <= 9)
                    || LA1200_ == MetaIdentifier(1, CHECK_ARRAY_1365)
                    || LA1200_ == SingleQuotedString || LA1200_ == CustomQuotedString || LA1200_ == Parameter || LA1200_ == PostgreCustomOperator
                    || LA1200_ == 57 || LA1200_ == 61 || LA1200_ == 73 || LA1200_ == 76 || LA1200_ == 78 || LA1200_ == 84 || LA1200_ == 105 || LA1200_ == 107
                    || (LA1200_ >= 109 && LA1200_ <= 110) || LA1200_ == 112 || (LA1200_ >= 152 && LA1200_ <= 153)
                    || LA1200_ == 192 || LA1200_ == 202 || (LA1200_ >= 206 && LA1200_ <= 207) || LA1200_ == 209 || (LA1200_ >= 211 && LA1200_ <= 213)
                    || LA1200_ == 239 || LA1200_ == 241 || LA1200_ == 249 || LA1200_ == 251 || LA1200_ == 265 || LA1200_ == 269 || LA1200_ == 304
                    || (LA1200_ >= 309 && LA1200_ <= 311) || LA1200_ == 320 || LA1200_ == 322 || LA1200_ == 324
                    || (LA1200_ >= 326 && LA1200_ <= 327) || (LA1200_ >= 330 && LA1200_ <= 332)
                    || LA1200_ == 367 || LA1200_ == 380 || LA1200_ == 445 || LA1200_ == 452
                    || (LA1200_ >= 461 && LA1200_ <= 462) || (LA1200_ >= 500 && LA1200_ <= 501)
                    || LA1200_ == 515 || LA1200_ == 538 || LA1200_ == 609 || LA1200_ == 616 || LA1200_ == 623 || LA1200_ == 736 || LA1200_ == 741 || LA1200_ == 746
                    || (LA1200_ >= 749 && LA1200_ <= 750) || (LA1200_ >= 759 && LA1200_ <= 760)
                    || LA1200_ == 784 || LA1200_ == 796 || LA1200_ == 819 || LA1200_ == 821 || LA1200_ == 845
                    || (LA1200_ >= 855 && LA1200_ <= 857)
                    || LA1200_ == 861 || LA1200_ == 863 || LA1200_ == 883 || LA1200_ == 898 || LA1200_ == 914 || LA1200_ == 1022 || LA1200_ == 1060 || LA1200_ == 1065
                    || (LA1200_ >= 1086 && LA1200_ <= 1094)
                    || LA1200_ == 1123 || LA1200_ == 1130 || LA1200_ == 1132 || LA1200_ == 1166 || LA1200_ == 1187
                    || (LA1200_ >= 1217 && LA1200_ <= 1219)
                    || LA1200_ == 1223 || LA1200_ == 1232 || LA1200_ == 1238 || LA1200_ == 1268 || LA1200_ == 1270 || LA1200_ == 1307 || LA1200_ == 1309 || LA1200_ == 1371
                    || (LA1200_ >= 1380 && LA1200_ <= 1381) || LA1200_ == 1383 || LA1200_ == 1386 || LA1200_ == 1416
                    || (LA1200_ >= 1419 && LA1200_ <= 1426) || LA1200_ == 1438 || (LA1200_ >= 1441 && LA1200_ <= 1442))
                {
                    alt1200= (int) 1;
                }
                else if (LA1200_ == 827)
                {
                    // Token 827 cannot start alternative 1, so a single token of lookahead is
                    // enough to tell the two branches apart.
                    alt1200=2;
                }
                else
                {
                    // Decision 895, state 0: the lookahead is confirmed with `false` and the error
                    // is reported without throwing, and the rule returns before the closing token.
                    NoViableAltException nvae =
                        new NoViableAltException("", 895, (int) 0, input);
                    ConfirmLookAheadTokens(-1, false);
                    ProcessSyntaxError(nvae);
                    return ;
                }
                switch (alt1200) 
                {
                    case (int) 1 :
        
                        PushFollow(FOLLOW_expression_in_xmlrootArgs25152);
                        expression();
                        EmanateFollowTokens(-1, FOLLOW_expression_in_xmlrootArgs25152, PHRASE_FOLLOW_expression_in_xmlrootArgs25152);
                        followingStackPointer_--;
                        if (failed)
                            return ;
        
                        break;
                    case (int) 2 :
        
                        Match(input, 827, FOLLOW_827_in_xmlrootArgs25156, PHRASE_FOLLOW_827_in_xmlrootArgs25156);
                        if (failed)
                            return ;

                        // In this branch, 1378 must follow 827, unlike in the tail below where it
                        // is optional.
                        Match(input, 1378, FOLLOW_1378_in_xmlrootArgs25158, PHRASE_FOLLOW_1378_in_xmlrootArgs25158);
                        if (failed)
                            return ;

                        break;
        
                }
    

                // Optional tail: when the next token is 77, it must be followed by 1210 and then
                // by either 1431 or 827, where 827 may itself be followed by 1378.
                int alt1201= (int) 2;
                int LA1201_ = input.LA(1);

                EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1366, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
                if ((LA1201_ == 77))
                {
                    alt1201= (int) 1;
                }
                else
                { if (recoveryMode == (SyntaxErrorRecoveryMode.Full))
                {
                    ConfirmLookAheadTokens(-1, true);
                }

                }


                switch (alt1201) 
                {
                    case (int) 1 :
    
                        Match(input, 77, FOLLOW_77_in_xmlrootArgs25164, PHRASE_FOLLOW_77_in_xmlrootArgs25164);
                        if (failed)
                            return ;

                        Match(input, 1210, FOLLOW_1210_in_xmlrootArgs25166, PHRASE_FOLLOW_1210_in_xmlrootArgs25166);
                        if (failed)
                            return ;

                        // Nested required choice keyed on a single token: 1431 selects alternative
                        // 1 and 827 selects 2.
                        int alt1199= (int) 2;
                        int LA1199_ = input.LA(1);

                        EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1367, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
                        switch (LA1199_)
                        {
                            case 1431:
    
                                alt1199= (int) 1;
                                break;
                            case 827:
    
                                alt1199= (int) 2;
                                break;
                            default:
                                // Decision 897: once 77 and 1210 have been consumed, a token other
                                // than 1431 or 827 is an error, and the rule returns after
                                // reporting it.
                                NoViableAltException nvae =
                                    new NoViableAltException("", 897, (int) 0, input);
                                ConfirmLookAheadTokens(-1, false);
                                ProcessSyntaxError(nvae);
                                return ;
                        }
                        switch (alt1199) 
                        {
                            case (int) 1 :
                
                                Match(input, 1431, FOLLOW_1431_in_xmlrootArgs25169, PHRASE_FOLLOW_1431_in_xmlrootArgs25169);
                                if (failed)
                                    return ;
                
                                break;
                            case (int) 2 :
                
                                Match(input, 827, FOLLOW_827_in_xmlrootArgs25173, PHRASE_FOLLOW_827_in_xmlrootArgs25173);
                                if (failed)
                                    return ;

                                // For example, 77 1210 827 74 is accepted because 1378 is optional
                                // here, and parsing goes straight on to the closing token.
                                int alt1198= (int) 2;
                                int LA1198_ = input.LA(1);

                                EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1368, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
                                if ((LA1198_ == 1378))
                                {
                                    alt1198= (int) 1;
                                }
                                else
                                { if (recoveryMode == (SyntaxErrorRecoveryMode.Full))
                                {
                                    ConfirmLookAheadTokens(-1, true);
                                }

                                }


                                if (alt1198==1)
                                {
                                    Match(input, 1378, FOLLOW_1378_in_xmlrootArgs25175, PHRASE_FOLLOW_1378_in_xmlrootArgs25175);
                                    if (failed)
                                        return ;
                                }
                            
                                break;
                
                        }

                        break;
        
                }
    

                // Both the required choice and the optional tail have finished at this point, so
                // token 74 is the only token accepted next.
                if (backtracking == ((int) 0))
                {
                    InsertSpacesWithinArgumentsListBraces();
                }
                Match(input, 74, FOLLOW_74_in_xmlrootArgs25183, PHRASE_FOLLOW_74_in_xmlrootArgs25183);
                if (failed)
                    return ;

            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input,re);
            }
            finally
            {
                if (backtracking == 0 && recoveryMode == (SyntaxErrorRecoveryMode.Full))
                    synpredHelper.Clear(backtracking);
    
            }
            return ;
        }
        /// <summary>
        /// Parses token 73, one token from {297, 402}, an `expressionScalar`, token 166, a
        /// `dataType`, and token 74.
        /// </summary>
        public void xmlserializeArgs()
        {
            InsertSpaceBeforeArgumentList();
            try
            {
                Match(input, 73, FOLLOW_73_in_xmlserializeArgs25200, PHRASE_FOLLOW_73_in_xmlserializeArgs25200);
                if (failed)
                    return ;

                if (backtracking == ((int) 0))
                {
                    InsertSpacesWithinArgumentsListBraces();
                }
                // Uses the same set test as `xmlparseArgs`, with its own follow constants and
                // check array.
                if ( input.LA(1)==297||input.LA(1)==402 )
                {
                    EmanateFollowTokens(1, FOLLOW_set_in_xmlserializeArgs25204, PHRASE_FOLLOW_set_in_xmlserializeArgs25204);
                    NextToken(CHECK_ARRAY_1369);
    
                    errorRecovery=false;failed=false;
                }
                else 
                {
                    MismatchedSetException mse = new MismatchedSetException(null,input);
                    ProcessSyntaxError(mse);
                    return ;
                }
    
                PushFollow(FOLLOW_expressionScalar_in_xmlserializeArgs25214);
                expressionScalar();
                EmanateFollowTokens(-1, FOLLOW_expressionScalar_in_xmlserializeArgs25214, PHRASE_FOLLOW_expressionScalar_in_xmlserializeArgs25214);
                followingStackPointer_--;
                if (failed)
                    return ;

                // Token 166 is required between the expression and the type; if it is missing,
                // `Match` sets `failed` or throws, and `dataType` is never parsed.
                Match(input, 166, FOLLOW_166_in_xmlserializeArgs25216, PHRASE_FOLLOW_166_in_xmlserializeArgs25216);
                if (failed)
                    return ;

                // The follow set for `dataType` is pushed here and popped right after the call, so
                // on return the closing 74 is the only token expected.
                PushFollow(FOLLOW_dataType_in_xmlserializeArgs25218);
                dataType();
                EmanateFollowTokens(-1, FOLLOW_dataType_in_xmlserializeArgs25218, PHRASE_FOLLOW_dataType_in_xmlserializeArgs25218);
                followingStackPointer_--;
                if (failed)
                    return ;

                if (backtracking == ((int) 0))
                {
                    InsertSpacesWithinArgumentsListBraces();
                }
                Match(input, 74, FOLLOW_74_in_xmlserializeArgs25222, PHRASE_FOLLOW_74_in_xmlserializeArgs25222);
                if (failed)
                    return ;

            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input,re);
            }
            finally
            {
                if (backtracking == 0 && recoveryMode == (SyntaxErrorRecoveryMode.Full))
                    synpredHelper.Clear(backtracking);
    
            }
            return ;
        }
        /// <summary>
        /// Parses the head of an aggregate call. A token from the listed set is handed to
        /// `aggregateFunctions` and optionally followed by `aggregateArgs`, while token 309 is
        /// matched directly and optionally followed by `countArgs`. In both branches, the arguments
        /// are parsed only when the next token is 73.
        /// </summary>
        public void aggregateFunction()
        {
            // Text-case customization is started before the try. On the two success paths, it is
            // cancelled right after the function name, so argument tokens are not covered by it.
            CustomizeTextCase("TextCase_Builtin");
            try
            {
                int alt1211= (int) 2;
                int LA1211_ = input.LA(1);

                EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1370, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
                // A single token of lookahead selects the branch: the listed token types lead to
                // alternative 1, 309 leads to 2, and anything else is decision 901.
                switch (LA1211_)
                {
                    case 153:
                    case 192:
                    case 207:
                    case 209:
                    case 211:
                    case 212:
                    case 304:
                    case 310:
                    case 311:
                    case 445:
                    case 784:
                    case 796:
                    case 1086:
                    case 1087:
                    case 1088:
                    case 1089:
                    case 1090:
                    case 1091:
                    case 1092:
                    case 1093:
                    case 1094:
                    case 1217:
                    case 1218:
                    case 1219:
                    case 1223:
                    case 1238:
                    case 1380:
                    case 1381:
                    case 1386:
                    case 1416:
                        alt1211= (int) 1;
                        break;
                    case 309:
    
                        // Token 309 gets its own branch because it takes `countArgs` rather than
                        // `aggregateArgs`.
                        alt1211=2;
                        break;
                    default:
                        // Reported without throwing; this return happens before either
                        // `CancelTextCaseCustomization` call is reached.
                        NoViableAltException nvae =
                            new NoViableAltException("", 901, (int) 0, input);
                        ConfirmLookAheadTokens(-1, false);
                        ProcessSyntaxError(nvae);
                        return ;
                }
                switch (alt1211) 
                {
                    case (int) 1 :
        
                        PushFollow(FOLLOW_aggregateFunctions_in_aggregateFunction25239);
                        aggregateFunctions();
                        EmanateFollowTokens(-1, FOLLOW_aggregateFunctions_in_aggregateFunction25239, PHRASE_FOLLOW_aggregateFunctions_in_aggregateFunction25239);
                        followingStackPointer_--;
                        if (failed)
                            return ;
        
                        // Cancellation is guarded by `backtracking` in the same way as the
                        // formatting hooks, so it takes effect only in a real parse.
                        if (backtracking == ((int) 0))
                        {
                            CancelTextCaseCustomization();
                        }
                        int alt1209= (int) 2;
                        int LA1209_ = input.LA(1);

                        EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1371, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
                        // The argument list is optional, so a name with no following 73 is
                        // accepted as a complete `aggregateFunction`.
                        if ((LA1209_ == 73))
                        {
                            alt1209= (int) 1;
                        }
                        else
                        { if (recoveryMode == (SyntaxErrorRecoveryMode.Full))
                        {
                            ConfirmLookAheadTokens(-1, true);
                        }

                        }


                        if (alt1209==1)
                        {
                            PushFollow(FOLLOW_aggregateArgs_in_aggregateFunction25243);
                            aggregateArgs();
                            EmanateFollowTokens(-1, FOLLOW_aggregateArgs_in_aggregateFunction25243, PHRASE_FOLLOW_aggregateArgs_in_aggregateFunction25243);
                            followingStackPointer_--;
                            if (failed)
                                return ;
                        }
        
                        break;
                    case (int) 2 :
        
                        // The token is consumed here directly instead of through a sub-rule, so no
                        // follow set is pushed for it.
                        Match(input, 309, FOLLOW_309_in_aggregateFunction25249, PHRASE_FOLLOW_309_in_aggregateFunction25249);
                        if (failed)
                            return ;

                        if (backtracking == ((int) 0))
                        {
                            CancelTextCaseCustomization();
                        }
                        int alt1210= (int) 2;
                        int LA1210_ = input.LA(1);

                        EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1372, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
                        // Same optional test as in the other branch: only a following 73 starts
                        // `countArgs`.
                        if ((LA1210_ == 73))
                        {
                            alt1210= (int) 1;
                        }
                        else
                        { if (recoveryMode == (SyntaxErrorRecoveryMode.Full))
                        {
                            ConfirmLookAheadTokens(-1, true);
                        }

                        }


                        if (alt1210==1)
                        {
                            PushFollow(FOLLOW_countArgs_in_aggregateFunction25253);
                            countArgs();
                            EmanateFollowTokens(-1, FOLLOW_countArgs_in_aggregateFunction25253, PHRASE_FOLLOW_countArgs_in_aggregateFunction25253);
                            followingStackPointer_--;
                            if (failed)
                                return ;
                        }
        
                        break;
        
                }
    
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input,re);
            }
            finally
            {
                // Shares the cleanup rule of the argument-list rules: `synpredHelper` is cleared
                // only at the outermost level in full recovery mode, on every exit path.
                if (backtracking == 0 && recoveryMode == (SyntaxErrorRecoveryMode.Full))
                    synpredHelper.Clear(backtracking);
    
            }
            return ;
        }
    }
}
#pragma warning restore IDE0051
