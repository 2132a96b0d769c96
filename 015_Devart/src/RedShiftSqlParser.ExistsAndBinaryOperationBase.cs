/*
 * Three parse rules for an ANTLR-based SQL parser. They recognize a predicate built from an
 * optional token 845, a required token 452 and an enclosed subquery, plus two rules for the tail
 * that may follow an operand: a typecast, a collation, token 56, an operator with its right
 * operand, or a logical operation. Each rule picks its branch by looking at one to three tokens
 * ahead, using syntactic predicates where one token is not enough. Before each sub-rule call,
 * PushFollow pushes that call's follow set, and afterwards followingStackPointer_ is decremented,
 * so the pushes and pops stay paired. After a decision point or a sub-rule returns,
 * EmanateFollowTokens receives the check and phrase arrays for that point, or null arrays while
 * suppressEmanateTokens is set. The rules share the parser's backtracking depth, failed flag,
 * recoveryMode and synpredHelper with the rest of the class.
 */
using Antlr.Runtime;
using Devart.SytaTor;
using Devart.SytaTor.DeclarationRepository;
using Devart.SytaTor.Diagnostics;
using Devart.SytaTor.LanguageService;
using Devart.SytaTor.LanguageService.Antlr3;
using Devart.SytaTor.LanguageService.DB;
using Devart.SytaTor.LanguageService.Parsers;
using Devart.SytaTor.LanguageService.PgSql;
using Devart.SytaTor.SchemaProvider;
using Devart.SytaTor.Utils;

/// <summary>
/// A class definition for <see cref="RedShiftSqlParser">RedShiftSqlParser</see>.
/// </summary>
/// <preliminary/>
public partial class RedShiftSqlParser : PgSqlParserBase
{
    /// <summary>
    /// Parses optional token 845, then token 452, then an enclosed subquery, then an optional tail.
    /// Outside backtracking, a mismatch throws a RecognitionException, which the catch block
    /// reports and recovers from. While backtracking, ANTLR3's Match sets failed instead, and each
    /// "if (failed) return" stops the trial parse at once without consuming further input.
    /// </summary>
    public void existsPredicate()
    {
        // Marks the innermost select-list scope so that its asterisk is not expanded. This happens
        // only at backtracking depth 0, so trial parses change no scope state. When no
        // SelectListScope is on the stack, this step is skipped.
        if (backtracking == 0 && SelectListScope_stack.Count > 0)
        {
            ((SelectListScope_scope)SelectListScope_stack.Peek()).suppressExpandAsterisk = true;
        }
        try 
        {
            // Default 2 means the optional leading token is absent. Only LA(1) equal to 845
            // switches to alternative 1.
            int alt83 = 2;
            int LA83_1 = input.LA(1);
            // While suppressEmanateTokens is set, the same call is made with null arrays instead
            // of this decision's check and phrase arrays.
            if (suppressEmanateTokens) EmanateFollowTokens(-1, null, true, null); else EmanateFollowTokens(-1, CHECK_ARRAY_1119, true, PHRASE_ARRAY_409);

            if ((LA83_1 == 845))
            {
                alt83 = 1;
            }
            else if (recoveryMode == SyntaxErrorRecoveryMode.Minimal)
            {
                // In Minimal recovery mode, the lookahead is confirmed here even when the optional
                // token is missing, because this is not an error.
                ConfirmLookAheadTokens(-1, true);
            }
            switch (alt83) 
            {
                case 1 :
                    {
                    // Consumes token 845, the first token of the optional prefix.
                    Match(input,845,FOLLOW_845_in_existsPredicate18783,PHRASE_FOLLOW_845_in_existsPredicate18783); 
                    if (failed) return ;

                    }
                    break;

            }

            // Token 452 is required whether or not the optional token was present, so a mismatch
            // here is a real syntax error.
            Match(input,452,FOLLOW_452_in_existsPredicate18786,PHRASE_FOLLOW_452_in_existsPredicate18786); 
            if (failed) return ;
            if ( backtracking == 0 ) 
            {
              // Runs action 262150 with the current Delimiter cast to ScriptScopeType. The action
              // runs only outside backtracking, so speculative parses cause no side effects.
              Do(262150, new object [] { (ScriptScopeType) (Delimiter) }); 
            }
            // Pushes the follow set for the subquery call. The decrement after the call pops it
            // again, and skipping either step would leave error recovery using a wrong follow set.
            PushFollow(FOLLOW_enclosedSubQuery_in_existsPredicate18792);
            // The subquery is parsed with StatementDelimiter as its argument.
            enclosedSubQuery(StatementDelimiter);
            EmanateFollowTokens(-1, FOLLOW_enclosedSubQuery_in_existsPredicate18792, PHRASE_FOLLOW_enclosedSubQuery_in_existsPredicate18792);

            followingStackPointer_--;
            if (failed) return ;
            // Decision after the subquery. Token 85 selects a typecast with an optional binary
            // tail (1), token 144 or 887 selects a logical operation (2), and any other token
            // leaves the default 3, so nothing more is parsed here.
            int alt84 = 3;
            int LA84_1 = input.LA(1);
            if (suppressEmanateTokens) EmanateFollowTokens(-1, null, true, null); else EmanateFollowTokens(-1, CHECK_ARRAY_1120, true, PHRASE_ARRAY_EMPTY);

            if ((LA84_1 == 85))
            {
                alt84 = 1;
            }
            else if ((LA84_1 == 144 || LA84_1 == 887))
            {
                alt84 = 2;
            }
            else if (recoveryMode == SyntaxErrorRecoveryMode.Minimal)
            {
                ConfirmLookAheadTokens(-1, true);
            }
            switch (alt84) 
            {
                case 1 :
                    {
                    {
                    PushFollow(FOLLOW_pgStyleTypecast_in_existsPredicate18796);
                    pgStyleTypecast();
                    EmanateFollowTokens(-1, FOLLOW_pgStyleTypecast_in_existsPredicate18796, PHRASE_FOLLOW_pgStyleTypecast_in_existsPredicate18796);

                    followingStackPointer_--;
                    if (failed) return ;
                    // Default 2 means the typecast stands alone and no binaryOperation follows.
                    int alt71 = 2;
                    if (suppressEmanateTokens) EmanateFollowTokens(-1, null, true, null); else EmanateFollowTokens(-1, CHECK_ARRAY_1121, true, PHRASE_ARRAY_410);

                    int LA71_1 = input.LA(1);

                    // Any of these token types as LA(1) commits to a following binaryOperation
                    // with no further lookahead. Only 268 and 845 need more tokens to decide.
                    switch ( LA71_1 ) 
                    {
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
                        {
                        alt71 = 1;
                        }
                        break;
                        // Token 268 alone cannot settle the choice. The second token must equal
                        // the value MetaIdentifier returns for position 2, and then synpred1756
                        // makes the final decision.
                        case 268:
                      	   {
                              int LA71_21 = input.LA(2);
                              if (suppressEmanateTokens) EmanateFollowTokens(1, null, true, null); else EmanateFollowTokens(1, CHECK_ARRAY_1122, true, PHRASE_ARRAY_EMPTY);

                              if ( LA71_21 == MetaIdentifier(2, CHECK_ARRAY_EMPTY) )
                              {
                                  int LA71_22 = input.LA(3);
                                  // A true result from the predicate selects the binaryOperation
                                  // tail. A false result keeps alt71 at 2, so the typecast ends
                                  // the predicate.
                                  if ((synpred1756()))
                                  {
                                      alt71 = 1;
                                  }
                                  else if (recoveryMode == SyntaxErrorRecoveryMode.Minimal)
                                  {
                                      // In Minimal recovery mode, a failed predicate still runs
                                      // the actions of the most successful predicates.
                                      // synpredHelper reports them for depth backtracking + 1, one
                                      // level below this rule.
                                      ExecuteSynpredActions(synpredHelper.GetMostSuccessfulPredicates(backtracking + 1));
                                  }
                              }
                              else if (recoveryMode == SyntaxErrorRecoveryMode.Minimal)
                              {
                                  // The second token did not match the value from MetaIdentifier,
                                  // so in Minimal mode the first lookahead token is confirmed and
                                  // no tail is parsed.
                                  ConfirmLookAheadTokens(1, true);
                              }
                       	   }
                        	   break;
                        // With token 845 first, the tail is taken only if the second token is 201,
                        // 570, 574, 753 or 1182. For example, 845 followed by 570 selects
                        // binaryOperation, while 845 followed by any other token leaves the
                        // typecast alone.
                        case 845:
                      	   {
                              int LA71_23 = input.LA(2);
                              if (suppressEmanateTokens) EmanateFollowTokens(1, null, true, null); else EmanateFollowTokens(1, CHECK_ARRAY_1123, true, PHRASE_ARRAY_411);

                              if (LA71_23 == 201 || LA71_23 == 570 || LA71_23 == 574 || LA71_23 == 753 || LA71_23 == 1182)
                              {
                                  alt71 = 1;
                              }
                              else if (recoveryMode == SyntaxErrorRecoveryMode.Minimal)
                              {
                                  ConfirmLookAheadTokens(1, true);
                              }
                       	   }
                        	   break;

                    }
                    switch (alt71) 
                    {
                        case 1 :
                            {
                            // Parses the binary tail after the typecast under its own follow set.
                            PushFollow(FOLLOW_binaryOperation_in_existsPredicate18798);
                            binaryOperation();
                            EmanateFollowTokens(-1, FOLLOW_binaryOperation_in_existsPredicate18798, PHRASE_FOLLOW_binaryOperation_in_existsPredicate18798);

                            followingStackPointer_--;
                            if (failed) return ;

                            }
                            break;

                    }


                    }


                    }
                    break;
                case 2 :
                    {
                    // Branch for LA(1) of 144 or 887. A logical operation follows the subquery
                    // directly, with no typecast.
                    PushFollow(FOLLOW_logicalOperation_in_existsPredicate18803);
                    logicalOperation();
                    EmanateFollowTokens(-1, FOLLOW_logicalOperation_in_existsPredicate18803, PHRASE_FOLLOW_logicalOperation_in_existsPredicate18803);

                    followingStackPointer_--;
                    if (failed) return ;

                    }
                    break;

            }



        }
        catch ( RecognitionException re ) 
        {
            // Reports the error, then recovers by skipping input. The rule then returns normally,
            // so the caller keeps parsing instead of seeing the exception.
            ReportError(re);
            Recover(input,re);
        }
        finally 
        {
    		 // At depth 0 in Minimal recovery mode, the predicate records in synpredHelper are
    		 // cleared on every exit, including the early returns. Nested rules that run while
    		 // backtracking leave the records in place for the outermost decision.
    		 if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Minimal) synpredHelper.Clear(backtracking);
        }
    }

    /// <summary>
    /// Parses one tail on a scalar operand, chosen by LA(1). Token 85 selects a typecast and token
    /// 268 a collation; each of these may chain into another binaryOperationScalar through
    /// recursion. Token 56 is matched on its own, and the listed operator tokens select
    /// scalarOperator followed by expressionScalar. Example: if the input starts 85, the typecast
    /// branch runs. If the next token after it is 47, recursion picks the operator branch and
    /// parses the right operand, which ends the chain.
    /// </summary>
    public void binaryOperationScalar()
    {
        try 
        {
            // This initial value never reaches the branch switch unchanged by accident. Every
            // listed token assigns alt90, and any other token returns from the default case.
            int alt90 = 4;
            if (suppressEmanateTokens) EmanateFollowTokens(-1, null, true, null); else EmanateFollowTokens(-1, CHECK_ARRAY_1124, true, PHRASE_ARRAY_412);

            switch ( input.LA(1) ) 
            {
            case 85:
                {
                alt90 = 1;
                }
                break;
            case 268:
                {
                alt90 = 2;
                }
                break;
            case 56:
                {
                alt90 = 3;
                }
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
            	// Tokens that start the operator branch. The same set is used in the recursion
            	// checks after a typecast or collation.
            	alt90 = 4;
                break;
            default:
                // No alternative fits LA(1). The exception, tagged with decision 762, is handed to
                // ProcessSyntaxError instead of being thrown, so the catch block's Recover does
                // not run. The return skips the branch switch, and the finally block still runs.
                NoViableAltException nvae_d90s0 =
                    new NoViableAltException("", 762, 0, input);

                // Passing false records that the lookahead failed, unlike the true passed where an
                // optional part is simply absent.
                ConfirmLookAheadTokens(-1, false);
                ProcessSyntaxError(nvae_d90s0);
                return ;
            }

            switch (alt90) 
            {
                case 1 :
                    {
                    {
                    PushFollow(FOLLOW_pgStyleTypecast_in_binaryOperationScalar18816);
                    pgStyleTypecast();
                    EmanateFollowTokens(-1, FOLLOW_pgStyleTypecast_in_binaryOperationScalar18816, PHRASE_FOLLOW_pgStyleTypecast_in_binaryOperationScalar18816);

                    followingStackPointer_--;
                    if (failed) return ;
                    int alt78 = 2;
                    int LA78_1 = input.LA(1);
                    if (suppressEmanateTokens) EmanateFollowTokens(-1, null, true, null); else EmanateFollowTokens(-1, CHECK_ARRAY_1125, true, PHRASE_ARRAY_413);

                    // This set is every token that can begin binaryOperationScalar except 268:
                    // token 56, token 85 and the operator tokens. Any of them after a typecast
                    // makes the rule recurse at once, so typecasts, token 56 and operators can
                    // chain.
                    if ((LA78_1 == 47 || LA78_1 == 56 || (LA78_1 >= 61 && LA78_1 <= 65) || (LA78_1 >= 67 && LA78_1 <= 69) || (LA78_1 >= 75 && LA78_1 <= 76) || (LA78_1 >= 78 && LA78_1 <= 80) || LA78_1 == 83 || LA78_1 == 85 || (LA78_1 >= 88 && LA78_1 <= 89) || LA78_1 == 99 || LA78_1 == 116 || LA78_1 == 173 || LA78_1 == 883 || LA78_1 == 1436 || LA78_1 == 1440))
                    {
                        alt78 = 1;
                    }
                    else if (LA78_1 == 268)
                    {
                        // Token 268 after a typecast needs the same two-step check as elsewhere:
                        // the second token must equal the value from MetaIdentifier, then
                        // synpred1759 decides.
                        int LA78_13 = input.LA(2);
                        if (suppressEmanateTokens) EmanateFollowTokens(1, null, true, null); else EmanateFollowTokens(1, CHECK_ARRAY_1126, true, PHRASE_ARRAY_EMPTY);

                        if ( LA78_13 == MetaIdentifier(2, CHECK_ARRAY_EMPTY) )
                        {
                            int LA78_14 = input.LA(3);
                            if ((synpred1759()))
                            {
                                alt78 = 1;
                            }
                            else if (recoveryMode == SyntaxErrorRecoveryMode.Minimal)
                            {
                                // In Minimal mode, after a failed predicate, the actions of the
                                // most successful predicates at the next depth are still run.
                                ExecuteSynpredActions(synpredHelper.GetMostSuccessfulPredicates(backtracking + 1));
                            }
                        }
                        else if (recoveryMode == SyntaxErrorRecoveryMode.Minimal)
                        {
                            ConfirmLookAheadTokens(1, true);
                        }

                    }
                    else if (recoveryMode == SyntaxErrorRecoveryMode.Minimal)
                    {
                        // No continuation token follows, so in Minimal mode the lookahead is
                        // confirmed and the typecast ends the rule.
                        ConfirmLookAheadTokens(-1, true);
                    }
                    switch (alt78) 
                    {
                        case 1 :
                            {
                            PushFollow(FOLLOW_binaryOperationScalar_in_binaryOperationScalar18818);
                            // Recursive call for the next link in the chain, wrapped in its own
                            // follow-set push and pop like any other sub-rule.
                            binaryOperationScalar();
                            EmanateFollowTokens(-1, FOLLOW_binaryOperationScalar_in_binaryOperationScalar18818, PHRASE_FOLLOW_binaryOperationScalar_in_binaryOperationScalar18818);

                            followingStackPointer_--;
                            if (failed) return ;

                            }
                            break;

                    }


                    }


                    }
                    break;
                case 2 :
                    {
                    // Collation branch. It has the same structure as the typecast branch, but its
                    // own check arrays and synpred1761 decide whether another
                    // binaryOperationScalar follows.
                    PushFollow(FOLLOW_collation_in_binaryOperationScalar18824);
                    collation();
                    EmanateFollowTokens(-1, FOLLOW_collation_in_binaryOperationScalar18824, PHRASE_FOLLOW_collation_in_binaryOperationScalar18824);

                    followingStackPointer_--;
                    if (failed) return ;
                    int alt79 = 2;
                    int LA79_1 = input.LA(1);
                    if (suppressEmanateTokens) EmanateFollowTokens(-1, null, true, null); else EmanateFollowTokens(-1, CHECK_ARRAY_1127, true, PHRASE_ARRAY_414);

                    // Same continuation set as after a typecast, so a collation can also be
                    // followed by another typecast, collation, token 56 or operator.
                    if ((LA79_1 == 47 || LA79_1 == 56 || (LA79_1 >= 61 && LA79_1 <= 65) || (LA79_1 >= 67 && LA79_1 <= 69) || (LA79_1 >= 75 && LA79_1 <= 76) || (LA79_1 >= 78 && LA79_1 <= 80) || LA79_1 == 83 || LA79_1 == 85 || (LA79_1 >= 88 && LA79_1 <= 89) || LA79_1 == 99 || LA79_1 == 116 || LA79_1 == 173 || LA79_1 == 883 || LA79_1 == 1436 || LA79_1 == 1440))
                    {
                        alt79 = 1;
                    }
                    else if (LA79_1 == 268)
                    {
                        int LA79_13 = input.LA(2);
                        if (suppressEmanateTokens) EmanateFollowTokens(1, null, true, null); else EmanateFollowTokens(1, CHECK_ARRAY_1128, true, PHRASE_ARRAY_EMPTY);

                        if ( LA79_13 == MetaIdentifier(2, CHECK_ARRAY_EMPTY) )
                        {
                            int LA79_14 = input.LA(3);
                            // A true result from the predicate allows recursion after the
                            // collation. A false result ends the rule with the collation alone.
                            if ((synpred1761()))
                            {
                                alt79 = 1;
                            }
                            else if (recoveryMode == SyntaxErrorRecoveryMode.Minimal)
                            {
                                ExecuteSynpredActions(synpredHelper.GetMostSuccessfulPredicates(backtracking + 1));
                            }
                        }
                        else if (recoveryMode == SyntaxErrorRecoveryMode.Minimal)
                        {
                            ConfirmLookAheadTokens(1, true);
                        }

                    }
                    else if (recoveryMode == SyntaxErrorRecoveryMode.Minimal)
                    {
                        ConfirmLookAheadTokens(-1, true);
                    }
                    switch (alt79) 
                    {
                        case 1 :
                            {
                            PushFollow(FOLLOW_binaryOperationScalar_in_binaryOperationScalar18826);
                            binaryOperationScalar();
                            EmanateFollowTokens(-1, FOLLOW_binaryOperationScalar_in_binaryOperationScalar18826, PHRASE_FOLLOW_binaryOperationScalar_in_binaryOperationScalar18826);

                            followingStackPointer_--;
                            if (failed) return ;

                            }
                            break;

                    }


                    }
                    break;
                case 3 :
                    {
                    if ( backtracking == 0 ) 
                    {
                      // NoWS is called only outside backtracking and before token 56 is matched,
                      // so trial parses do not trigger it.
                      NoWS(); 
                    }
                    // Consumes token 56. This branch needs no sub-rule and no follow-set push.
                    Match(input,56,FOLLOW_56_in_binaryOperationScalar18834,PHRASE_FOLLOW_56_in_binaryOperationScalar18834); 
                    if (failed) return ;

                    }
                    break;
                case 4 :
                    {
                    // Operator branch. scalarOperator is followed by expressionScalar, and no
                    // further tail is parsed in this rule after the operand.
                    PushFollow(FOLLOW_scalarOperator_in_binaryOperationScalar18839);
                    scalarOperator();
                    EmanateFollowTokens(-1, FOLLOW_scalarOperator_in_binaryOperationScalar18839, PHRASE_FOLLOW_scalarOperator_in_binaryOperationScalar18839);

                    followingStackPointer_--;
                    if (failed) return ;
                    PushFollow(FOLLOW_expressionScalar_in_binaryOperationScalar18841);
                    expressionScalar();
                    EmanateFollowTokens(-1, FOLLOW_expressionScalar_in_binaryOperationScalar18841, PHRASE_FOLLOW_expressionScalar_in_binaryOperationScalar18841);

                    followingStackPointer_--;
                    if (failed) return ;

                    }
                    break;

            }
        }
        catch ( RecognitionException re ) 
        {
            ReportError(re);
            Recover(input,re);
        }
        finally 
        {
    		 if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Minimal) synpredHelper.Clear(backtracking);
        }
        // The rule has no result. Its effects are the consumed input, the actions run and any
        // errors reported.
        return ;
    }

    /// <summary>
    /// General form of binaryOperationScalar with five alternatives. It adds token 144 or 887 for a
    /// logical operation and uses decision 765 for its no-viable-alternative error. Its typecast
    /// and collation branches continue with binaryOperation rather than recursing into this rule.
    /// The continuation test uses the wider token set and the token 845 check seen in
    /// existsPredicate, and the operator branch parses a full expression instead of
    /// expressionScalar.
    /// </summary>
    public void binaryOperationBase()
    {
        try 
        {
            // Every token listed below sets alt88, and the default case returns, so this initial
            // value has no effect on which branch runs.
            int alt88 = 5;
            if (suppressEmanateTokens) EmanateFollowTokens(-1, null, true, null); else EmanateFollowTokens(-1, CHECK_ARRAY_1129, true, PHRASE_ARRAY_415);

            switch ( input.LA(1) ) 
            {
            case 85:
                {
                alt88 = 1;
                }
                break;
            case 268:
                {
                alt88 = 2;
                }
                break;
            case 56:
                {
                alt88 = 3;
                }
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
            	alt88 = 4;
                break;
            // Tokens 144 and 887 select the logical operation, the same two tokens that select it
            // after the subquery in existsPredicate.
            case 144:
            case 887:
            	alt88 = 5;
                break;
            // As in binaryOperationScalar, the error is processed without being thrown, and the
            // rule returns before any branch runs.
            default:
                NoViableAltException nvae_d88s0 =
                    new NoViableAltException("", 765, 0, input);

                ConfirmLookAheadTokens(-1, false);
                ProcessSyntaxError(nvae_d88s0);
                return ;
            }

            switch (alt88) 
            {
                case 1 :
                    {
                    {
                    PushFollow(FOLLOW_pgStyleTypecast_in_binaryOperationBase18852);
                    pgStyleTypecast();
                    EmanateFollowTokens(-1, FOLLOW_pgStyleTypecast_in_binaryOperationBase18852, PHRASE_FOLLOW_pgStyleTypecast_in_binaryOperationBase18852);

                    followingStackPointer_--;
                    if (failed) return ;
                    int alt85 = 2;
                    if (suppressEmanateTokens) EmanateFollowTokens(-1, null, true, null); else EmanateFollowTokens(-1, CHECK_ARRAY_1130, true, PHRASE_ARRAY_416);

                    // The same token set as after the typecast in existsPredicate. Any of these
                    // tokens commits to a binaryOperation tail after the typecast.
                    switch ( input.LA(1) ) 
                    {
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
                        {
                        alt85 = 1;
                        }
                        break;
                        // Token 268 needs the second token to equal the value from MetaIdentifier,
                        // and then synpred1765 to succeed, before binaryOperation is chosen.
                        case 268:
                      	   {
                              int LA85_21 = input.LA(2);
                              if (suppressEmanateTokens) EmanateFollowTokens(1, null, true, null); else EmanateFollowTokens(1, CHECK_ARRAY_1131, true, PHRASE_ARRAY_EMPTY);

                              if ( LA85_21 == MetaIdentifier(2, CHECK_ARRAY_EMPTY) )
                              {
                                  int LA85_22 = input.LA(3);
                                  if ((synpred1765()))
                                  {
                                      alt85 = 1;
                                  }
                                  else if (recoveryMode == SyntaxErrorRecoveryMode.Minimal)
                                  {
                                      // On predicate failure in Minimal mode, the actions of the
                                      // most successful predicates at depth backtracking + 1 are
                                      // run.
                                      ExecuteSynpredActions(synpredHelper.GetMostSuccessfulPredicates(backtracking + 1));
                                  }
                              }
                              else if (recoveryMode == SyntaxErrorRecoveryMode.Minimal)
                              {
                                  ConfirmLookAheadTokens(1, true);
                              }
                       	   }
                        	   break;
                        // Token 845 continues only when the second token is 201, 570, 574, 753 or
                        // 1182. Otherwise the typecast stands alone.
                        case 845:
                      	   {
                              int LA85_23 = input.LA(2);
                              if (suppressEmanateTokens) EmanateFollowTokens(1, null, true, null); else EmanateFollowTokens(1, CHECK_ARRAY_1132, true, PHRASE_ARRAY_417);

                              if (LA85_23 == 201 || LA85_23 == 570 || LA85_23 == 574 || LA85_23 == 753 || LA85_23 == 1182)
                              {
                                  alt85 = 1;
                              }
                              else if (recoveryMode == SyntaxErrorRecoveryMode.Minimal)
                              {
                                  ConfirmLookAheadTokens(1, true);
                              }
                       	   }
                        	   break;

                    }
                    switch (alt85) 
                    {
                        case 1 :
                            {
                            PushFollow(FOLLOW_binaryOperation_in_binaryOperationBase18854);
                            // Parses the tail after the typecast. Unlike binaryOperationScalar,
                            // this calls binaryOperation, not this rule.
                            binaryOperation();
                            EmanateFollowTokens(-1, FOLLOW_binaryOperation_in_binaryOperationBase18854, PHRASE_FOLLOW_binaryOperation_in_binaryOperationBase18854);

                            followingStackPointer_--;
                            if (failed) return ;

                            }
                            break;

                    }


                    }


                    }
                    break;
                // Collation branch. Its continuation test repeats the typecast branch's tokens and
                // checks, with synpred1767 as its predicate.
                case 2 :
                    {
                    PushFollow(FOLLOW_collation_in_binaryOperationBase18860);
                    collation();
                    EmanateFollowTokens(-1, FOLLOW_collation_in_binaryOperationBase18860, PHRASE_FOLLOW_collation_in_binaryOperationBase18860);

                    followingStackPointer_--;
                    if (failed) return ;
                    int alt86 = 2;
                    if (suppressEmanateTokens) EmanateFollowTokens(-1, null, true, null); else EmanateFollowTokens(-1, CHECK_ARRAY_1133, true, PHRASE_ARRAY_418);

                    switch ( input.LA(1) ) 
                    {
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
                        {
                        alt86 = 1;
                        }
                        break;
                        case 268:
                      	   {
                              int LA86_21 = input.LA(2);
                              if (suppressEmanateTokens) EmanateFollowTokens(1, null, true, null); else EmanateFollowTokens(1, CHECK_ARRAY_1134, true, PHRASE_ARRAY_EMPTY);

                              if ( LA86_21 == MetaIdentifier(2, CHECK_ARRAY_EMPTY) )
                              {
                                  int LA86_22 = input.LA(3);
                                  // A true result from the predicate lets binaryOperation follow
                                  // the collation.
                                  if ((synpred1767()))
                                  {
                                      alt86 = 1;
                                  }
                                  else if (recoveryMode == SyntaxErrorRecoveryMode.Minimal)
                                  {
                                      ExecuteSynpredActions(synpredHelper.GetMostSuccessfulPredicates(backtracking + 1));
                                  }
                              }
                              else if (recoveryMode == SyntaxErrorRecoveryMode.Minimal)
                              {
                                  ConfirmLookAheadTokens(1, true);
                              }
                       	   }
                        	   break;
                        case 845:
                      	   {
                              int LA86_23 = input.LA(2);
                              if (suppressEmanateTokens) EmanateFollowTokens(1, null, true, null); else EmanateFollowTokens(1, CHECK_ARRAY_1135, true, PHRASE_ARRAY_419);

                              // The same five second tokens are accepted after 845 as in the
                              // typecast branch.
                              if (LA86_23 == 201 || LA86_23 == 570 || LA86_23 == 574 || LA86_23 == 753 || LA86_23 == 1182)
                              {
                                  alt86 = 1;
                              }
                              else if (recoveryMode == SyntaxErrorRecoveryMode.Minimal)
                              {
                                  ConfirmLookAheadTokens(1, true);
                              }
                       	   }
                        	   break;

                    }
                    switch (alt86) 
                    {
                        case 1 :
                            {
                            PushFollow(FOLLOW_binaryOperation_in_binaryOperationBase18862);
                            binaryOperation();
                            EmanateFollowTokens(-1, FOLLOW_binaryOperation_in_binaryOperationBase18862, PHRASE_FOLLOW_binaryOperation_in_binaryOperationBase18862);

                            followingStackPointer_--;
                            if (failed) return ;

                            }
                            break;

                    }


                    }
                    break;
                case 3 :
                    {
                    if ( backtracking == 0 ) 
                    {
                      // NoWS runs before token 56 is matched, and only outside backtracking.
                      NoWS(); 
                    }
                    Match(input,56,FOLLOW_56_in_binaryOperationBase18870,PHRASE_FOLLOW_56_in_binaryOperationBase18870); 
                    if (failed) return ;

                    }
                    break;
                case 4 :
                    {
                    // Operator branch. A full expression is the right operand here, where
                    // binaryOperationScalar uses expressionScalar.
                    PushFollow(FOLLOW_scalarOperator_in_binaryOperationBase18875);
                    scalarOperator();
                    EmanateFollowTokens(-1, FOLLOW_scalarOperator_in_binaryOperationBase18875, PHRASE_FOLLOW_scalarOperator_in_binaryOperationBase18875);

                    followingStackPointer_--;
                    if (failed) return ;
                    PushFollow(FOLLOW_expression_in_binaryOperationBase18877);
                    expression();
                    EmanateFollowTokens(-1, FOLLOW_expression_in_binaryOperationBase18877, PHRASE_FOLLOW_expression_in_binaryOperationBase18877);

                    followingStackPointer_--;
                    if (failed) return ;

                    }
                    break;
                case 5 :
                    {
                    // Branch for LA(1) of 144 or 887. A logical operation is the whole tail.
                    PushFollow(FOLLOW_logicalOperation_in_binaryOperationBase18882);
                    logicalOperation();
                    EmanateFollowTokens(-1, FOLLOW_logicalOperation_in_binaryOperationBase18882, PHRASE_FOLLOW_logicalOperation_in_binaryOperationBase18882);

                    followingStackPointer_--;
                    if (failed) return ;

                    }
                    break;

            }
        }
        catch ( RecognitionException re ) 
        {
            // Thrown recognition errors are reported and recovered from here, so the caller
            // continues after the skipped input.
            ReportError(re);
            Recover(input,re);
        }
        finally 
        {
    		 // Clears the depth-0 predicate records in Minimal recovery mode on every exit,
    		 // matching the other two rules.
    		 if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Minimal) synpredHelper.Clear(backtracking);
        }
        return ;
    }
}
