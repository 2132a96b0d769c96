/*
 * Recursive-descent rules that parse the clauses of a trigger definition: the event, the target
 * and referenced tables, the transition relations, the per-row or per-statement clause, the
 * condition, and the called routine with its argument list. Each rule checks fixed token codes
 * against `input.LA(1)`, consumes them with `Match` or `NextToken`, and hands nested parts to
 * other rules. Before each nested rule, `PushFollow` pushes a follow set. After it,
 * `EmanateFollowTokens` reports the expected tokens, `followingStackPointer_` is decremented, and
 * the shared `failed` flag is checked. Formatter hooks run beside the parse, and most of them are
 * guarded by `backtracking == 0`. Every rule catches `RecognitionException` and clears
 * `synpredHelper` in its `finally` block.
 */
using System;
using System.Collections.Generic;
using Antlr.Runtime;
using Stack = System.Collections.Generic.Stack<object>;

#pragma warning disable 168, 219
#pragma warning disable 162

using Devart.DbForge;
using Devart.DbForge.LanguageService;
using Devart.DbForge.LanguageService.PgSql;
using Devart.DbForge.SqlComplete;

public partial class RedShiftPlParser : PgSqlParserBase
{
    /// <summary>
    /// Chooses exactly one of four event tokens from one token of lookahead. Only the fourth token,
    /// 1363, may be followed by an optional token 871 and an identifier list. Any other first token
    /// is reported as a no-viable-alternative error, and the rule returns at once.
    /// </summary>
    public void triggerEvent_PlPgSql()
    {
        
        try
        {
            int alt4 = 4;
            // Passes the candidate token array for this position. While `suppressEmanateTokens` is
            // set, null is passed for both arrays instead.
            EmanateFollowTokens(-1, suppressEmanateTokens ? null
            : CHECK_ARRAY_2017, true, suppressEmanateTokens ? null
            : PHRASE_ARRAY_EMPTY);
            // The lookahead is mapped to a branch number, which the next switch then matches. For
            // example, if LA(1) is 1311, `alt4` becomes 3, only token 1311 is matched, and the
            // rule ends.
            switch (input.LA(1))
            {
            case 376:
                {
                    alt4 = 1;
                }
                break;
            case 605:
                {
                    alt4 = 2;
                }
                break;
            case 1311:
                {
                    alt4 = 3;
                }
                break;
            case 1363:
                {
                    alt4 = 4;
                }
                break;
            // No listed token fits. The lookahead is confirmed with false, the exception goes
            // through `ProcessSyntaxError` rather than being thrown, and the method returns
            // without entering the second switch.
            default:
                NoViableAltException nvae_d4s0  = 
                    new NoViableAltException("", 1331, 0, input);
                ConfirmLookAheadTokens(-1, false);
                ProcessSyntaxError(nvae_d4s0);
                return ;
            }
            switch (alt4) 
            {
                case 1:
                    {
                    Match(input, 376, 
                        FOLLOW_376_in_triggerEvent_PlPgSql37660, PHRASE_FOLLOW_376_in_triggerEvent_PlPgSql37660);
                    	// `failed` is the shared error flag. Returning as soon as it is set stops
                    	// the rule at the first mismatch, so no later token is consumed out of
                    	// place.
                    	if (failed) return ;
                    
                    } 
                    break;
                case 2:
                    {
                    Match(input, 605, 
                        FOLLOW_605_in_triggerEvent_PlPgSql37665, PHRASE_FOLLOW_605_in_triggerEvent_PlPgSql37665);
                    	if (failed) return ;
                    
                    } 
                    break;
                case 3:
                    {
                    Match(input, 1311, 
                        FOLLOW_1311_in_triggerEvent_PlPgSql37670, PHRASE_FOLLOW_1311_in_triggerEvent_PlPgSql37670);
                    	if (failed) return ;
                    
                    } 
                    break;
                case 4:
                    {
                    Match(input, 1363, 
                        FOLLOW_1363_in_triggerEvent_PlPgSql37675, PHRASE_FOLLOW_1363_in_triggerEvent_PlPgSql37675);
                    	if (failed) return ;
                    
                    // `alt1` starts at 2, which means the optional part is skipped. Only an 871
                    // lookahead switches it to 1.
                    int alt1 = 2;
                    int LA1_1 = input.LA(1);
                    EmanateFollowTokens(-1, suppressEmanateTokens ? null
                    : CHECK_ARRAY_2018, true, suppressEmanateTokens ? null
                    : PHRASE_ARRAY_EMPTY);
                    
                    if ((LA1_1 == 871)) 
                    {
                        alt1 = 1;
                    }
                    else if (recoveryMode == SyntaxErrorRecoveryMode.Complete)
                    {
                        ConfirmLookAheadTokens(-1, true);
                    }
                    switch (alt1) 
                    {
                        case 1:
                            {
                            Match(input, 871, 
                                FOLLOW_871_in_triggerEvent_PlPgSql37678, PHRASE_FOLLOW_871_in_triggerEvent_PlPgSql37678);
                            	if (failed) return ;
                            // `PushFollow` and the later decrement of `followingStackPointer_`
                            // must stay paired around every nested rule call. If the decrement
                            // were dropped, stale follow sets would pile up for the rules that
                            // come after.
                            PushFollow(FOLLOW_identifierList_in_triggerEvent_PlPgSql37680);
                            identifierList();
                            EmanateFollowTokens(-1, FOLLOW_identifierList_in_triggerEvent_PlPgSql37680, PHRASE_FOLLOW_identifierList_in_triggerEvent_PlPgSql37680);
                            followingStackPointer_--;
                            if (failed) return ;
                            
                            }
                            break;
                    
                    }
                    
                    } 
                    break;
            
            }
            
        }
        catch (RecognitionException re) 
        {
            // Errors are reported and the input is resynchronized by `Recover`, then the method
            // returns normally, so callers never see the exception. They see only the parser state
            // that `ReportError` and `Recover` leave behind.
            ReportError(re);
            Recover(input, re);
        }
        finally 
        {
            // The `finally` block also runs on each early return. It clears the helper only at the
            // outermost level (`backtracking == 0`) and only in Complete recovery mode, so nested
            // speculative parses keep their entries.
            if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Complete)
                synpredHelper.Clear(backtracking);
        }
        return ;
    }


    /// <summary>
    /// Parses token 878 followed by a schema object name. The name is wrapped in the `Do(131075
    /// ...)`/`Do(131077)` pair, which uses the `tbl` context.
    /// </summary>
    public void triggerTarget_PlPgSql()
    {

        // This runs before the keyword is matched and even while backtracking. `Do(131077)`, the
        // closing call after the name, is reached only when the name parses without `failed`.
        Do(131075, new object[]{CodeContexts.tbl, TE(1)});
        
        // The formatter hook is called twice: with false before the keyword and with true once the
        // keyword has been consumed. `EndFormatTriggerOnClause` is reached only on the success
        // path outside backtracking.
        StartFormatTriggerOnClause(false);
        
        try
        {
            {
            Match(input, 878, 
                FOLLOW_878_in_triggerTarget_PlPgSql37711, PHRASE_FOLLOW_878_in_triggerTarget_PlPgSql37711);
            	if (failed) return ;
            
            if (backtracking == 0) 
            	StartFormatTriggerOnClause(true);
            PushFollow(FOLLOW_schemaObjectName_in_triggerTarget_PlPgSql37715);
            schemaObjectName();
            EmanateFollowTokens(-1, FOLLOW_schemaObjectName_in_triggerTarget_PlPgSql37715, PHRASE_FOLLOW_schemaObjectName_in_triggerTarget_PlPgSql37715);
            followingStackPointer_--;
            if (failed) return ;
            
            Do(131077);
            
            if (backtracking == 0) 
            	EndFormatTriggerOnClause();
            
            }

        }
        catch (RecognitionException re) 
        {
            ReportError(re);
            Recover(input, re);
        }
        finally 
        {
            if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Complete)
                synpredHelper.Clear(backtracking);
        }
        return ;
    }


    /// <summary>
    /// Follows the same sequence as `triggerTarget_PlPgSql`, but starts with token 517, uses the
    /// `reftbl` context, and calls the From-clause formatter hooks.
    /// </summary>
    public void triggerRefTable_PlPgSql()
    {

        Do(131075, new object[]{CodeContexts.reftbl, TE(1)});
        
        StartFormatTriggerFromClause(false);
        
        try
        {
            {
            Match(input, 517, 
                FOLLOW_517_in_triggerRefTable_PlPgSql37744, PHRASE_FOLLOW_517_in_triggerRefTable_PlPgSql37744);
            	if (failed) return ;
            
            // The true variant of the hook runs after token 517 is consumed and before the object
            // name is parsed. This keeps the same two-step order as the target rule.
            if (backtracking == 0) 
            	StartFormatTriggerFromClause(true);
            PushFollow(FOLLOW_schemaObjectName_in_triggerRefTable_PlPgSql37748);
            schemaObjectName();
            EmanateFollowTokens(-1, FOLLOW_schemaObjectName_in_triggerRefTable_PlPgSql37748, PHRASE_FOLLOW_schemaObjectName_in_triggerRefTable_PlPgSql37748);
            followingStackPointer_--;
            if (failed) return ;
            
            Do(131077);
            
            if (backtracking == 0) 
            	EndFormatTriggerFromClause();
            
            }

        }
        catch (RecognitionException re) 
        {
            ReportError(re);
            Recover(input, re);
        }
        finally 
        {
            if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Complete)
                synpredHelper.Clear(backtracking);
        }
        return ;
    }


    /// <summary>
    /// Matches token 1072, then parses the transition relations. `StartFormatTriggerReferencing` is
    /// called unconditionally on entry, but the matching end call happens only when parsing
    /// succeeds and the parser is not backtracking.
    /// </summary>
    public void triggerRefererencing_PlPgSql()
    {

        StartFormatTriggerReferencing();
        
        try
        {
            {
            Match(input, 1072, 
                FOLLOW_1072_in_triggerRefererencing_PlPgSql37771, PHRASE_FOLLOW_1072_in_triggerRefererencing_PlPgSql37771);
            	if (failed) return ;
            PushFollow(FOLLOW_transitionRelations_in_triggerRefererencing_PlPgSql37773);
            transitionRelations();
            EmanateFollowTokens(-1, FOLLOW_transitionRelations_in_triggerRefererencing_PlPgSql37773, PHRASE_FOLLOW_transitionRelations_in_triggerRefererencing_PlPgSql37773);
            followingStackPointer_--;
            if (failed) return ;
            
            if (backtracking == 0) 
            	EndFormatTriggerReferencing();
            
            }

        }
        catch (RecognitionException re) 
        {
            ReportError(re);
            Recover(input, re);
        }
        finally 
        {
            if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Complete)
                synpredHelper.Clear(backtracking);
        }
        return ;
    }

    /// <summary>
    /// Parses one or more transition relations with no separator token between them. The loop
    /// repeats while the next token is 824 or 877, the two tokens that can start a relation.
    /// `EndFormatTriggerTransitions` runs in `finally`, so it receives the indentation flag on
    /// every exit path.
    /// </summary>
    public void transitionRelations_PlPgSql()
    {
        // The flag returned here is kept until the `finally` block, where it is handed back to the
        // end hook together with a delegate to `transitionRelations`.
        bool isIndented = StartFormatTriggerTransitions();
        
        try
        {
            PushFollow(FOLLOW_transitionRelation_in_transitionRelations_PlPgSql37790);
            transitionRelation();
            EmanateFollowTokens(-1, FOLLOW_transitionRelation_in_transitionRelations_PlPgSql37790, PHRASE_FOLLOW_transitionRelation_in_transitionRelations_PlPgSql37790);
            followingStackPointer_--;
            if (failed) return ;
            
            do 
            {
                int alt5 = 2;
                int LA5_1 = input.LA(1);
                EmanateFollowTokens(-1, suppressEmanateTokens ? null
                : CHECK_ARRAY_2019, true, suppressEmanateTokens ? null
                : PHRASE_ARRAY_741);
                
                // The loop continues only on a token that can start another relation. For example,
                // with three relations in a row, the first is parsed before the loop and two more
                // are parsed inside it.
                if ((LA5_1 == 824 || LA5_1 == 877)) 
                {
                    alt5 = 1;
                }
                else if (recoveryMode == SyntaxErrorRecoveryMode.Complete)
                {
                    ConfirmLookAheadTokens(-1, true);
                }
                
                if (alt5 != 1)
                    break;
                
                // `AddStackItem` is called once before each additional relation, never before the
                // first one. Three relations therefore produce two calls.
                if (backtracking == 0) 
                	AddStackItem();
                PushFollow(FOLLOW_transitionRelation_in_transitionRelations_PlPgSql37795);
                transitionRelation();
                EmanateFollowTokens(-1, FOLLOW_transitionRelation_in_transitionRelations_PlPgSql37795, PHRASE_FOLLOW_transitionRelation_in_transitionRelations_PlPgSql37795);
                // The loop stops when a nested relation sets `failed`. There is no explicit
                // return, but the method falls through to the `finally` block all the same.
                followingStackPointer_--;
            } while (!failed);
            
        }
        catch (RecognitionException re) 
        {
            ReportError(re);
            Recover(input, re);
        }
        finally 
        {
            if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Complete)
                synpredHelper.Clear(backtracking);
            EndFormatTriggerTransitions(isIndented, new Action(transitionRelations));
        }
        return ;
    }

    /// <summary>
    /// Expects this token order: 824 or 877, then 1249, then an optional 166, then an `Identifier`.
    /// For example, the input 877 1249 `Identifier` leaves `alt6` at 2 and skips token 166.
    /// </summary>
    public void transitionRelation_PlPgSql()
    {
        
        try
        {
            {
            // A token set is matched by hand. `NextToken` consumes the token, and `errorRecovery`
            // and `failed` are cleared explicitly because `Match` is not involved here.
            if ((input.LA(1) == 824) || (input.LA(1) == 877 ))
            {
                EmanateFollowTokens(1, FOLLOW_set_in_transitionRelation_PlPgSql37813, PHRASE_FOLLOW_set_in_transitionRelation_PlPgSql37813);
                NextToken(CHECK_ARRAY_2020); errorRecovery = false; failed = false;
            }
            else 
            {
                // If the token is outside the set, the error is reported through
                // `ProcessSyntaxError` and the method returns before token 1249 is tried.
                MismatchedSetException mse = new MismatchedSetException(null,input);
                ProcessSyntaxError(mse);
                return ;
            }
            
            Match(input, 1249, 
                FOLLOW_1249_in_transitionRelation_PlPgSql37821, PHRASE_FOLLOW_1249_in_transitionRelation_PlPgSql37821);
            	if (failed) return ;
            int alt6 = 2;
            int LA6_1 = input.LA(1);
            EmanateFollowTokens(-1, suppressEmanateTokens ? null
            : CHECK_ARRAY_2021, true, suppressEmanateTokens ? null
            : PHRASE_ARRAY_EMPTY);
            
            // Token 166 is optional. Any other lookahead leaves `alt6` at 2, and the parse goes
            // straight to the `Identifier` match.
            if ((LA6_1 == 166)) 
            {
                alt6 = 1;
            }
            else if (recoveryMode == SyntaxErrorRecoveryMode.Complete)
            {
                ConfirmLookAheadTokens(-1, true);
            }
            switch (alt6) 
            {
                case 1:
                    {
                    Match(input, 166, 
                        FOLLOW_166_in_transitionRelation_PlPgSql37823, PHRASE_FOLLOW_166_in_transitionRelation_PlPgSql37823);
                    	if (failed) return ;
                    
                    }
                    break;
            
            }
            
            Match(input, Identifier, 
                FOLLOW_Identifier_in_transitionRelation_PlPgSql37826, PHRASE_FOLLOW_Identifier_in_transitionRelation_PlPgSql37826);
            	if (failed) return ;
            
            }

        }
        catch (RecognitionException re) 
        {
            ReportError(re);
            Recover(input, re);
        }
        finally 
        {
            if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Complete)
                synpredHelper.Clear(backtracking);
        }
        return ;
    }


    /// <summary>
    /// Matches token 507, an optional 419, and then exactly one of 1130 or 1212. After that it
    /// closes the indentation named `Trigger_IndentForEachRow`, which opens at the start of the
    /// clause.
    /// </summary>
    public void forEachClause_PlPgSql()
    {

        StartFormatForEachClause();
        
        try
        {
            {
            Match(input, 507, 
                FOLLOW_507_in_forEachClause_PlPgSql37849, PHRASE_FOLLOW_507_in_forEachClause_PlPgSql37849);
            	if (failed) return ;
            int alt7 = 2;
            int LA7_1 = input.LA(1);
            EmanateFollowTokens(-1, suppressEmanateTokens ? null
            : CHECK_ARRAY_2022, true, suppressEmanateTokens ? null
            : PHRASE_ARRAY_742);
            
            if ((LA7_1 == 419)) 
            {
                alt7 = 1;
            }
            else if (recoveryMode == SyntaxErrorRecoveryMode.Complete)
            {
                ConfirmLookAheadTokens(-1, true);
            }
            switch (alt7) 
            {
                case 1:
                    {
                    Match(input, 419, 
                        FOLLOW_419_in_forEachClause_PlPgSql37851, PHRASE_FOLLOW_419_in_forEachClause_PlPgSql37851);
                    	if (failed) return ;
                    
                    }
                    break;
            
            }
            
            // This is the same hand-written set match as in `transitionRelation`. If neither 1130
            // nor 1212 is next, the method returns early and the `EndIndent` below is skipped.
            if ((input.LA(1) == 1130 || input.LA(1) == 1212 ))
            {
                EmanateFollowTokens(1, FOLLOW_set_in_forEachClause_PlPgSql37854, PHRASE_FOLLOW_set_in_forEachClause_PlPgSql37854);
                NextToken(CHECK_ARRAY_2023); errorRecovery = false; failed = false;
            }
            else 
            {
                MismatchedSetException mse = new MismatchedSetException(null,input);
                ProcessSyntaxError(mse);
                return ;
            }
            
            // The indent is closed only after the whole clause has matched and only outside
            // backtracking. Early returns leave it open.
            if (backtracking == 0) 
            	EndIndent("Trigger_IndentForEachRow");
            
            }

        }
        catch (RecognitionException re) 
        {
            ReportError(re);
            Recover(input, re);
        }
        finally 
        {
            if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Complete)
                synpredHelper.Clear(backtracking);
        }
        return ;
    }


    /// <summary>
    /// Matches token 1395, then the expression wrapped between tokens 73 and 74.
    /// `StartFormatTriggerWhen(false)` is called first and its result is ignored. The true variant
    /// inside `whenExpression` returns the flag that its own `finally` block needs.
    /// </summary>
    public void whenCondition_PlPgSql()
    {

        StartFormatTriggerWhen(false);
        
        try
        {
            {
            Match(input, 1395, 
                FOLLOW_1395_in_whenCondition_PlPgSql37883, PHRASE_FOLLOW_1395_in_whenCondition_PlPgSql37883);
            	if (failed) return ;
            Match(input, 73, 
                FOLLOW_73_in_whenCondition_PlPgSql37885, PHRASE_FOLLOW_73_in_whenCondition_PlPgSql37885);
            	if (failed) return ;
            PushFollow(FOLLOW_whenExpression_in_whenCondition_PlPgSql37887);
            whenExpression();
            EmanateFollowTokens(-1, FOLLOW_whenExpression_in_whenCondition_PlPgSql37887, PHRASE_FOLLOW_whenExpression_in_whenCondition_PlPgSql37887);
            followingStackPointer_--;
            if (failed) return ;
            
            Match(input, 74, 
                FOLLOW_74_in_whenCondition_PlPgSql37889, PHRASE_FOLLOW_74_in_whenCondition_PlPgSql37889);
            	if (failed) return ;
            
            // The `Trigger_When_IndentWhenKeyword` indent is closed only after the closing token
            // 74 has matched, outside backtracking.
            if (backtracking == 0) 
            	EndIndent("Trigger_When_IndentWhenKeyword");
            
            }

        }
        catch (RecognitionException re) 
        {
            ReportError(re);
            Recover(input, re);
        }
        finally 
        {
            if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Complete)
                synpredHelper.Clear(backtracking);
        }
        return ;
    }

    /// <summary>
    /// Wraps a single expression. The indentation flag comes from `StartFormatTriggerWhen(true)`
    /// and is handed back in `finally`, so the end hook runs even after an error or an early
    /// return.
    /// </summary>
    public void whenExpression_PlPgSql()
    {
        
        bool isIndented = StartFormatTriggerWhen(true);

        try
        {
            {
            PushFollow(FOLLOW_expression_in_whenExpression_PlPgSql37906);
            expression();
            EmanateFollowTokens(-1, FOLLOW_expression_in_whenExpression_PlPgSql37906, PHRASE_FOLLOW_expression_in_whenExpression_PlPgSql37906);
            followingStackPointer_--;
            if (failed) return ;
            
            }

        }
        catch (RecognitionException re) 
        {
            ReportError(re);
            Recover(input, re);
        }
        finally 
        {
            if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Complete)
                synpredHelper.Clear(backtracking);
            // A delegate to `whenExpression` is passed along with the flag. The hook therefore
            // gets both the indentation state and a handle to the rule that was parsed.
            EndFormatTriggerWhen(isIndented, new Action(whenExpression));
        }
        return ;
    }


    /// <summary>
    /// Matches token 451 and then 521 or 1037, and only after that opens the `aui` context with
    /// `TE(-1)`. It then parses the routine name, closes the context, and parses the argument list.
    /// Formatting starts with false before the keyword and true after the set token, and ends only
    /// when the whole sequence succeeds.
    /// </summary>
    public void triggerProcedure_PlPgSql()
    {

        StartFormatTriggerRoutine(false);
        
        try
        {
            {
            Match(input, 451, 
                FOLLOW_451_in_triggerProcedure_PlPgSql37934, PHRASE_FOLLOW_451_in_triggerProcedure_PlPgSql37934);
            	if (failed) return ;
            if ((input.LA(1) == 521 || input.LA(1) == 1037 ))
            {
                EmanateFollowTokens(1, FOLLOW_set_in_triggerProcedure_PlPgSql37936, PHRASE_FOLLOW_set_in_triggerProcedure_PlPgSql37936);
                NextToken(CHECK_ARRAY_2024); errorRecovery = false; failed = false;
            }
            else 
            {
                MismatchedSetException mse = new MismatchedSetException(null,input);
                ProcessSyntaxError(mse);
                return ;
            }
            
            // Both calls in this block are skipped during backtracking, so a speculative parse
            // opens neither the context nor the routine formatting.
            if (backtracking == 0) 
            {
            	Do(131075, new object[]{CodeContexts.aui, TE(-1)});
            	StartFormatTriggerRoutine(true);
            }
            PushFollow(FOLLOW_schemaObjectName_in_triggerProcedure_PlPgSql37950);
            schemaObjectName();
            EmanateFollowTokens(-1, FOLLOW_schemaObjectName_in_triggerProcedure_PlPgSql37950, PHRASE_FOLLOW_schemaObjectName_in_triggerProcedure_PlPgSql37950);
            followingStackPointer_--;
            if (failed) return ;
            // This closing call carries the same backtracking guard as the opening call above, so
            // the pair stays balanced during speculative parsing.
            if (backtracking == 0) Do(131077);
            
            PushFollow(FOLLOW_triggerProcedureArguments_in_triggerProcedure_PlPgSql37952);
            triggerProcedureArguments();
            EmanateFollowTokens(-1, FOLLOW_triggerProcedureArguments_in_triggerProcedure_PlPgSql37952, PHRASE_FOLLOW_triggerProcedureArguments_in_triggerProcedure_PlPgSql37952);
            followingStackPointer_--;
            if (failed) return ;
            
            if (backtracking == 0) 
            	EndFormatTriggerRoutine();
            
            }

        }
        catch (RecognitionException re) 
        {
            ReportError(re);
            Recover(input, re);
        }
        finally 
        {
            if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Complete)
                synpredHelper.Clear(backtracking);
        }
        return ;
    }


    /// <summary>
    /// Parses the argument list between tokens 73 and 74, where the list itself may be empty.
    /// Spacing is inserted after the opening token and before the closing token whether or not any
    /// argument is present.
    /// </summary>
    public void triggerProcedureArguments_PlPgSql()
    {

        InsertSpaceBeforeArgumentList();
        
        try
        {
            {
            Match(input, 73, 
                FOLLOW_73_in_triggerProcedureArguments_PlPgSql37969, PHRASE_FOLLOW_73_in_triggerProcedureArguments_PlPgSql37969);
            	if (failed) return ;
            
            if (backtracking == 0) 
            	InsertSpacesWithinArgumentsListBraces(true, 0, 0);
            int alt8 = 2;
            int LA8_1 = input.LA(1);
            EmanateFollowTokens(-1, suppressEmanateTokens ? null
            : CHECK_ARRAY_2025, true, suppressEmanateTokens ? null
            : PHRASE_ARRAY_EMPTY);
            
            // The list is entered only on a lookahead from 6 to 9, on the value returned by
            // `MetaIdentifier`, or on one of the two quoted-string token types. For example, input
            // 73 74 fails this test, `alt8` stays 2, and both spacing calls still run around the
            // empty list.
            if (((LA8_1 >= 6 && LA8_1 <= 9)
                 || LA8_1 == MetaIdentifier(1, CHECK_ARRAY_2026) || LA8_1 == SingleQuotedString || LA8_1 == CustomQuotedString)) 
            {
                alt8 = 1;
            }
            else if (recoveryMode == SyntaxErrorRecoveryMode.Complete)
            {
                ConfirmLookAheadTokens(-1, true);
            }
            switch (alt8) 
            {
                case 1:
                    {
                    PushFollow(FOLLOW_triggerProcedureArgumentList_in_triggerProcedureArguments_PlPgSql37975);
                    triggerProcedureArgumentList();
                    EmanateFollowTokens(-1, FOLLOW_triggerProcedureArgumentList_in_triggerProcedureArguments_PlPgSql37975, PHRASE_FOLLOW_triggerProcedureArgumentList_in_triggerProcedureArguments_PlPgSql37975);
                    followingStackPointer_--;
                    if (failed) return ;
                    
                    }
                    break;
            
            }
            
            if (backtracking == 0) 
            	InsertSpacesWithinArgumentsListBraces(false, 0, 0);
            Match(input, 74, 
                FOLLOW_74_in_triggerProcedureArguments_PlPgSql37980, PHRASE_FOLLOW_74_in_triggerProcedureArguments_PlPgSql37980);
            	if (failed) return ;
            
            }

        }
        catch (RecognitionException re) 
        {
            ReportError(re);
            Recover(input, re);
        }
        finally 
        {
            if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Complete)
                synpredHelper.Clear(backtracking);
        }
        return ;
    }


    /// <summary>
    /// Parses one argument, then another for each following token 77. For example, an input of A 77
    /// B 77 C makes three argument calls and two 77 matches.
    /// </summary>
    public void triggerProcedureArgumentList_PlPgSql()
    {
      
        try
        {
            {
            PushFollow(FOLLOW_triggerProcedureArgument_in_triggerProcedureArgumentList_PlPgSql37991);
            triggerProcedureArgument();
            EmanateFollowTokens(-1, FOLLOW_triggerProcedureArgument_in_triggerProcedureArgumentList_PlPgSql37991, PHRASE_FOLLOW_triggerProcedureArgument_in_triggerProcedureArgumentList_PlPgSql37991);
            followingStackPointer_--;
            if (failed) return ;
            
            do 
            {
                int alt10 = 2;
                int LA10_1 = input.LA(1);
                EmanateFollowTokens(-1, suppressEmanateTokens ? null
                : CHECK_ARRAY_2027, true, suppressEmanateTokens ? null
                : PHRASE_ARRAY_EMPTY);
                
                if ((LA10_1 == 77)) 
                {
                    alt10 = 1;
                }
                else if (recoveryMode == SyntaxErrorRecoveryMode.Complete)
                {
                    ConfirmLookAheadTokens(-1, true);
                }
                
                // The loop exits as soon as the lookahead is not 77, so a trailing argument
                // without a separator ends the list.
                if (alt10 != 1)
                    break;
                
                Match(input, 77, 
                    FOLLOW_77_in_triggerProcedureArgumentList_PlPgSql37994, PHRASE_FOLLOW_77_in_triggerProcedureArgumentList_PlPgSql37994);
                	if (failed) return ;
                PushFollow(FOLLOW_triggerProcedureArgument_in_triggerProcedureArgumentList_PlPgSql37996);
                triggerProcedureArgument();
                EmanateFollowTokens(-1, FOLLOW_triggerProcedureArgument_in_triggerProcedureArgumentList_PlPgSql37996, PHRASE_FOLLOW_triggerProcedureArgument_in_triggerProcedureArgumentList_PlPgSql37996);
                followingStackPointer_--;
            } while (!failed);
            
            }

        }
        catch (RecognitionException re) 
        {
            ReportError(re);
            Recover(input, re);
        }
        finally 
        {
            if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Complete)
                synpredHelper.Clear(backtracking);
        }
        return ;
    }


    /// <summary>
    /// Sorts the next token with `CheckIdentifier` and sends it to one of three parses. Codes 17
    /// and 19 go to `stringConstant`, codes 6 to 9 go to `numberConstant`, and code 15 is matched
    /// as an `Identifier`. Any other code is reported as no viable alternative, and the method
    /// returns.
    /// </summary>
    public void triggerProcedureArgument_PlPgSql()
    {
        
        try
        {
            int cnt11 = 3;
            EmanateFollowTokens(-1, suppressEmanateTokens ? null
            : CHECK_ARRAY_2028, true, suppressEmanateTokens ? null
            : PHRASE_ARRAY_EMPTY);
            // `CheckIdentifier` returns the code that this switch tests. Branching on that code
            // rather than on raw `input.LA(1)` lets the call decide how an identifier-like token
            // is classified before a branch is picked.
            switch (CheckIdentifier(1, CHECK_ARRAY_2029, CHECK_ARRAY_2030))
            {
            case 17:
            case 19:
                {
                    cnt11 = 1;
                }
                break;
            case 6:
            case 7:
            case 8:
            case 9:
                {
                    cnt11 = 2;
                }
                break;
            case 15:
                {
                    cnt11 = 3;
                }
                break;
            default:
                NoViableAltException nvae_d11s0  = 
                    new NoViableAltException("", 1337, 0, input);
                ConfirmLookAheadTokens(-1, false);
                ProcessSyntaxError(nvae_d11s0);
                return ;
            }
            switch (cnt11) 
            {
                case 1:
                    {
                    PushFollow(FOLLOW_stringConstant_in_triggerProcedureArgument_PlPgSql38009);
                    stringConstant();
                    EmanateFollowTokens(-1, FOLLOW_stringConstant_in_triggerProcedureArgument_PlPgSql38009, PHRASE_FOLLOW_stringConstant_in_triggerProcedureArgument_PlPgSql38009);
                    followingStackPointer_--;
                    if (failed) return ;
                    
                    }
                    break;
                case 2:
                    {
                    PushFollow(FOLLOW_numberConstant_in_triggerProcedureArgument_PlPgSql38014);
                    numberConstant();
                    EmanateFollowTokens(-1, FOLLOW_numberConstant_in_triggerProcedureArgument_PlPgSql38014, PHRASE_FOLLOW_numberConstant_in_triggerProcedureArgument_PlPgSql38014);
                    followingStackPointer_--;
                    if (failed) return ;
                    
                    }
                    break;
                case 3:
                    {
                    Match(input, Identifier, 
                        FOLLOW_Identifier_in_triggerProcedureArgument_PlPgSql38019, PHRASE_FOLLOW_Identifier_in_triggerProcedureArgument_PlPgSql38019);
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
            if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Complete)
                synpredHelper.Clear(backtracking);
        }
        return ;
    }
}
