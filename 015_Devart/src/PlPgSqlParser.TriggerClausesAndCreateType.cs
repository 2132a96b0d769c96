/*
 * Parses the clauses of a PostgreSQL CREATE TRIGGER definition and the start of a CREATE TYPE
 * statement, as rule methods on the partial PlPgSqlParser that read tokens from the shared input
 * stream. Each rule returns early once the shared failed flag is set. It catches a
 * RecognitionException, reports it and recovers instead of rethrowing, and its finally block
 * clears synpredHelper state when backtracking is zero and panic recovery is active. Formatting
 * hooks (StartFormat…, EndFormat…, EndIndent, Insert… spacing calls) bracket each clause, mostly
 * guarded so they run only outside backtracking. Before each optional or repeated element,
 * EmanateFollowTokens receives the candidate token sets, which suppressEmanateTokens can null out.
 * createTypeStatement declares the parsed type name and hands the body to typeDefinitions, which
 * picks one of four definition forms from one or two tokens of lookahead.
 */
using System;
using Antlr.Runtime;
using Devart.DbForge;
using Devart.DbForge.LanguageService.PgSql;
using Devart.DbForge.DeclarationRepository;
using Devart.DbForge.SqlComplete;

#pragma warning disable 219

#pragma warning disable 168, 219

/// <summary>
/// Additional Psql specific grammar rules follow.
/// </summary>
public partial class PlPgSqlParser : PgSqlParserBase
{
    #region triggerTarget

    /*************** PostgreSQL Syntax Specific Declaration ***************/
    /*
        [ ON ]
        table or view name
    */
    /// <summary>
    /// Enters a production used to parse target of create trigger definition.
    /// </summary>
    /// <exception cref="RecognitionException"> when parsing fails.</exception>
    //$ANTLR start triggerTarget
    public void triggerTarget()
    {
        // This runs before the try block and before any token is consumed, together with the first
        // formatting hook, so both take effect even if the keyword match below fails.
        Do(131075, CodeContexts.CRT_TRIGGERTARGETS, TE(1));
        // The hook is called twice: here with false before the keyword is matched, and again with
        // true once it has been consumed. EndFormatTriggerOnClause closes the sequence after the
        // object name.
        StartFormatTriggerOnClause(false);

        try
        {
        // Grammar/PlPgSql/PlPgSqlParser.g:935:6: ( ON schemaObjectName )
        // Grammar/PlPgSql/PlPgSqlParser.g:935:8: ON schemaObjectName
        {
        	// Each Match is followed by a failed check, so the rule stops at the first mismatch
        	// and consumes nothing further.
        	Match(input,878,FOLLOW_878_in_triggerTarget13471, PHRASE_FOLLOW_878_in_triggerTarget13471); 
        	if (failed) return ;
        	// Formatting hooks run only at backtracking level zero, so speculative parses leave no
        	// formatting side effects behind.
        	if ( (backtracking == 0) )
        	{
        	StartFormatTriggerOnClause(true);
        	}
        	// PushFollow records the follow set for the nested rule, and the decrement of
        	// followingStackPointer_ after the call pops it. Every PushFollow must stay paired
        	// with exactly one decrement, or later rules see the wrong follow set.
        	PushFollow(FOLLOW_schemaObjectName_in_triggerTarget13475);
        	schemaObjectName();
        	// After the nested rule returns, EmanateFollowTokens gets the follow set and its
        	// phrase counterpart for this exact call site. The -1 argument is used the same way at
        	// every post-call site in this file.
        	EmanateFollowTokens(-1, FOLLOW_schemaObjectName_in_triggerTarget13475, PHRASE_FOLLOW_schemaObjectName_in_triggerTarget13475);
        	followingStackPointer_--;
        	if (failed) return ;
        	// This call has no backtracking guard, so it runs during speculative parses too,
        	// unlike the formatting hook that follows it.
        	Do(131077 /* identificationEnd */);
        	if ( (backtracking == 0) )
        	{
            EndFormatTriggerOnClause();
        	}


        }

        }
        			catch (RecognitionException e)
        			{
        				// Errors are reported and recovered here rather than propagated, so
        				// callers see a normal return and learn of the problem only through the
        				// shared parser state.
        				ReportError(e);
        				Recover(input,e);
        			}
        			finally
        			{
        				// Because this is in finally, the clearing also happens on the early
        				// returns after failed checks, but only at backtracking level zero and in
        				// panic recovery mode.
        				if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Panic )
        				{
                    		synpredHelper.Clear(backtracking);
        				}
        			
        			}
        		return ;
    }
    // $ANTLR end triggerTarget
    #endregion

    #region triggerRefTable

    /// <summary>
    /// Enters a production used to parse referenced table of create trigger definition.
    /// </summary>
    /// <exception cref="RecognitionException"> when parsing fails.</exception>
    //$ANTLR start triggerRefTable
    public void triggerRefTable()
    {
        // This mirrors triggerTarget, but with its own code context and a different leading
        // keyword (FROM per the grammar comment). The Do call and the false-stage hook run before
        // anything is matched.
        Do(131075, CodeContexts.CRT_TRIGGERREFERENCES, TE(1));
        StartFormatTriggerFromClause(false);

        try
        {
        // Grammar/PlPgSql/PlPgSqlParser.g:935:6: ( FROM schemaObjectName )
        // Grammar/PlPgSql/PlPgSqlParser.g:935:8: FROM schemaObjectName
        {
        	Match(input,517,FOLLOW_517_in_triggerRefTable13504, PHRASE_FOLLOW_517_in_triggerRefTable13504); 
        	if (failed) return ;
        	if ( (backtracking == 0) )
        	{
        	// The second stage of the FROM hook runs only once the keyword has been consumed
        	// outside backtracking.
        	StartFormatTriggerFromClause(true);
        	}
        	PushFollow(FOLLOW_schemaObjectName_in_triggerRefTable13508);
        	schemaObjectName();
        	EmanateFollowTokens(-1, FOLLOW_schemaObjectName_in_triggerRefTable13508, PHRASE_FOLLOW_schemaObjectName_in_triggerRefTable13508);
        	followingStackPointer_--;
        	if (failed) return ;
        			// As in triggerTarget, this call is not guarded by backtracking.
        			Do(131077 /* identificationEnd */);
        	if ( (backtracking == 0) )
        	{
            // This is skipped when a failed check returns early, because it sits inside the try
            // block rather than in finally.
            EndFormatTriggerFromClause();
        	}


        }

        }
        			catch (RecognitionException e)
        			{
        				ReportError(e);
        				Recover(input,e);
        			}
        			finally
        			{
        				if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Panic )
        				{
                    		synpredHelper.Clear(backtracking);
        				}
        			
        			}
        		return ;
    }
    // $ANTLR end triggerRefTable
    #endregion

    #region triggerRefererencing

    /*
    	[ REFERENCING transitionRelation [ ... ] ]

    		transitionRelation:

    		{ OLD | NEW } TABLE [ AS ] transitionName

    	transitionName:

    		Identifier
    */
    /// <summary>
    /// Enters a production used to parse referencing part of create trigger definition.
    /// </summary>
    /// <exception cref="RecognitionException"> when parsing fails.</exception>
    //$ANTLR start triggerRefererencing
    public void triggerRefererencing()
    {
        // Unlike the ON and FROM clauses, this hook takes no stage argument, and no Do call
        // precedes it.
        StartFormatTriggerReferencing();

        try
        {
        // Grammar/PlPgSql/PlPgSqlParser.g:957:4: ( REFERENCING transitionRelations )
        // Grammar/PlPgSql/PlPgSqlParser.g:957:6: REFERENCING transitionRelations
        {
        	Match(input,1072,FOLLOW_1072_in_triggerRefererencing13531, PHRASE_FOLLOW_1072_in_triggerRefererencing13531); 
        	if (failed) return ;
        	PushFollow(FOLLOW_transitionRelations_in_triggerRefererencing13533);
        	// transitionRelations requires at least one relation, so a REFERENCING keyword with
        	// nothing valid after it produces an error inside that rule.
        	transitionRelations();
        	EmanateFollowTokens(-1, FOLLOW_transitionRelations_in_triggerRefererencing13533, PHRASE_FOLLOW_transitionRelations_in_triggerRefererencing13533);
        	followingStackPointer_--;
        	if (failed) return ;
        	if ( (backtracking == 0) )
        	{
            // This runs only when the keyword and all relations parsed without a failed early
            // return, and only outside backtracking.
            EndFormatTriggerReferencing();
        	}


        }

        }
        			catch (RecognitionException e)
        			{
        				ReportError(e);
        				Recover(input,e);
        			}
        			finally
        			{
        				if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Panic )
        				{
                    		synpredHelper.Clear(backtracking);
        				}
        			
        			}
        		return ;
    }
    // $ANTLR end triggerRefererencing
    #endregion

    #region transitionRelations

    // $ANTLR start transitionRelations
    public void transitionRelations()
    {
        // The returned flag records whether the hook added a formatting context. It is handed back
        // to EndFormatTriggerTransitions in finally, so the pairing holds on every exit path,
        // including early returns and recovered errors.
        bool contextAdded = StartFormatTriggerTransitions();

        try
        {
        // Grammar/PlPgSql/PlPgSqlParser.g:964:4: ( transitionRelation ( transitionRelation )* )
        // Grammar/PlPgSql/PlPgSqlParser.g:965:4: transitionRelation ( transitionRelation )*
        {
        	PushFollow(FOLLOW_transitionRelation_in_transitionRelations13550);
        	transitionRelation();
        	EmanateFollowTokens(-1, FOLLOW_transitionRelation_in_transitionRelations13550, PHRASE_FOLLOW_transitionRelation_in_transitionRelations13550);
        	followingStackPointer_--;
        	if (failed) return ;
        	// Grammar/PlPgSql/PlPgSqlParser.g:965:23: ( transitionRelation )*
        	do 
        	{
        	    // alt116 starts at 2, which means leave the loop. It becomes 1 only when the next
        	    // token is one of the two types that transitionRelation accepts as its first
        	    // token, so the loop never enters a relation that would fail at once.
        	    int alt116 = 2;
        	    int LA116_0 = input.LA(1);

        	    // The candidate set for continuing the list is passed on every iteration,
        	    // including the one that exits the loop. When suppressEmanateTokens is set, null
        	    // is passed instead.
        	    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_702, true, suppressEmanateTokens ? null : PHRASE_ARRAY_280);
        	    if ( (LA116_0 == 824) || (LA116_0 == 877) )
        	    {
        	        alt116 = 1;
        	    }
        	    else if (recoveryMode == SyntaxErrorRecoveryMode.Panic)
        	    	ConfirmLookAheadTokens(-1, true);

        	    // Example: for OLD TABLE AS o NEW TABLE n, the first relation is parsed before the
        	    // loop. The loop then sees NEW, parses one more relation, and exits on whatever
        	    // token follows n.
        	    if ( alt116 != 1 )
        	        break;

        	    // Grammar/PlPgSql/PlPgSqlParser.g:965:24: transitionRelation
        	    if ( (backtracking == 0) )
        	    {
        	      // AddStackItem is called before each relation after the first, and only outside
        	      // backtracking. The first relation, parsed above the loop, gets no such call.
        	      AddStackItem();
        	    }
        	    PushFollow(FOLLOW_transitionRelation_in_transitionRelations13555);
        	    transitionRelation();
        	    EmanateFollowTokens(-1, FOLLOW_transitionRelation_in_transitionRelations13555, PHRASE_FOLLOW_transitionRelation_in_transitionRelations13555);
        	    followingStackPointer_--;
        	    if (failed) return ;
        	} while (true);

        }

        }
        			catch (RecognitionException e)
        			{
        				ReportError(e);
        				Recover(input,e);
        			}
        			finally
        			{
        				if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Panic )
        				{
                    		synpredHelper.Clear(backtracking);
        				}
        			// This runs unconditionally from finally, passing the flag from
        			// StartFormatTriggerTransitions and this rule method itself.
        			EndFormatTriggerTransitions(contextAdded, this.transitionRelations);
        			}
        		return ;
    }
    // $ANTLR end transitionRelations
    #endregion

    #region transitionRelation

    /*
    	[ REFERENCING transitionRelation [ ... ] ]

    		transitionRelation:

    		{ OLD | NEW } TABLE [ AS ] transitionName

    	transitionName:

    		Identifier
    */
    /// <summary>
    /// Enters a production used to parse one transition relation of a referencing clause.
    /// </summary>
    /// <exception cref="RecognitionException"> when parsing fails.</exception>
    //$ANTLR start transitionRelation
    public void transitionRelation()
    {
        try
        {
        // Grammar/PlPgSql/PlPgSqlParser.g:982:4: ( ( OLD | NEW ) TABLE ( AS )? transitionName )
        // Grammar/PlPgSql/PlPgSqlParser.g:982:6: ( OLD | NEW ) TABLE ( AS )? transitionName
        {
        	// Either of the two set tokens (OLD or NEW per the grammar comment) is accepted.
        	// NextToken consumes it, and errorRecovery and failed are reset, so earlier error
        	// state does not carry into the rest of the relation.
        	if ( input.LA(1) == 824 || input.LA(1) == 877 ) 
        	{
        	    EmanateFollowTokens(1, FOLLOW_set_in_transitionRelation13573, PHRASE_FOLLOW_set_in_transitionRelation13573);
        	    NextToken(CHECK_ARRAY_703);
        	errorRecovery=false;failed=false;
        	}
        	else 
        	{
        	    // Any other token becomes a MismatchedSetException passed to ProcessSyntaxError
        	    // rather than thrown, and the rule returns without consuming input.
        	    MismatchedSetException mse = new MismatchedSetException(null, input);
        	    ProcessSyntaxError(mse);
        	    return ;
        	}
        	Match(input,1249,FOLLOW_1249_in_transitionRelation13581, PHRASE_FOLLOW_1249_in_transitionRelation13581); 
        	if (failed) return ;
        	int alt117 = 2;
        	int LA117_0 = input.LA(1);

        	// The AS is optional. If the next token is not the one matched in case 1, alt117 stays
        	// 2 and parsing goes straight to the transition name.
        	EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_704, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
        	if ( (LA117_0 == 166) )
        	{
        	    alt117 = 1;
        	}
        	else if (recoveryMode == SyntaxErrorRecoveryMode.Panic)
        		ConfirmLookAheadTokens(-1, true);
        	switch ( alt117 ) 
        	{
        	    case 1 :
        	        // Grammar/PlPgSql/PlPgSqlParser.g:982:18: AS
        	        {
        	        	Match(input,166,FOLLOW_166_in_transitionRelation13583, PHRASE_FOLLOW_166_in_transitionRelation13583); 
        	        	if (failed) return ;

        	        }
        	        break;

        	}

        	// The transition name must be a plain Identifier token. No CheckIdentifier keyword
        	// handling is applied here, unlike in triggerProcedureArgument.
        	Match(input,Identifier,FOLLOW_Identifier_in_transitionRelation13586, PHRASE_FOLLOW_Identifier_in_transitionRelation13586); if (failed) return ;

        }

        }
        			catch (RecognitionException e)
        			{
        				ReportError(e);
        				Recover(input,e);
        			}
        			finally
        			{
        				if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Panic )
        				{
                    		synpredHelper.Clear(backtracking);
        				}
        			
        			}
        		return ;
    }
    // $ANTLR end transitionRelation
    #endregion

    #region forEachClause

    /*
    	FOR [ EACH ] { ROW | STATEMENT }
    */
    /// <summary>
    /// Enters a production used to parse for each part of create trigger definition.
    /// </summary>
    /// <exception cref="RecognitionException"> when parsing fails.</exception>
    //$ANTLR start forEachClause
    public void forEachClause()
    {
        // This opens the FOR EACH formatting, which EndIndent with the Trigger_IndentForEachRow
        // key closes once ROW or STATEMENT has been consumed.
        StartFormatForEachClause();

        try
        {
        // Grammar/PlPgSql/PlPgSqlParser.g:986:4: ( FOR ( EACH )? ( ROW | STATEMENT ) )
        // Grammar/PlPgSql/PlPgSqlParser.g:986:6: FOR ( EACH )? ( ROW | STATEMENT )
        {
        	Match(input,507,FOLLOW_507_in_forEachClause13609, PHRASE_FOLLOW_507_in_forEachClause13609); 
        	if (failed) return ;
        	// EACH is optional. alt118 stays 2 unless the next token matches case 1, so both FOR
        	// ROW and FOR EACH ROW parse.
        	int alt118 = 2;
        	int LA118_0 = input.LA(1);

        	EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_705, true, suppressEmanateTokens ? null : PHRASE_ARRAY_281);
        	if ( (LA118_0 == 419) )
        	{
        	    alt118 = 1;
        	}
        	else if (recoveryMode == SyntaxErrorRecoveryMode.Panic)
        		ConfirmLookAheadTokens(-1, true);
        	switch ( alt118 ) 
        	{
        	    case 1 :
        	        // Grammar/PlPgSql/PlPgSqlParser.g:986:10: EACH
        	        {
        	        	Match(input,419,FOLLOW_419_in_forEachClause13611, PHRASE_FOLLOW_419_in_forEachClause13611); 
        	        	if (failed) return ;

        	        }
        	        break;

        	}

        	// ROW or STATEMENT is mandatory. Any other token ends the rule through
        	// ProcessSyntaxError, and EndIndent never runs.
        	if ( input.LA(1) == 1130 || input.LA(1) == 1212 ) 
        	{
        	    EmanateFollowTokens(1, FOLLOW_set_in_forEachClause13614, PHRASE_FOLLOW_set_in_forEachClause13614);
        	    NextToken(CHECK_ARRAY_706);
        	errorRecovery=false;failed=false;
        	}
        	else 
        	{
        	    MismatchedSetException mse = new MismatchedSetException(null, input);
        	    ProcessSyntaxError(mse);
        	    return ;
        	}
        	if ( (backtracking == 0) )
        	{
        	EndIndent("Trigger_IndentForEachRow");
        	}


        }

        }
        			catch (RecognitionException e)
        			{
        				ReportError(e);
        				Recover(input,e);
        			}
        			finally
        			{
        				if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Panic )
        				{
                    		synpredHelper.Clear(backtracking);
        				}
        			
        			}
        		return ;
    }
    // $ANTLR end forEachClause
    #endregion

    #region whenCondition

    /// <summary>
    /// Enters a production used to parse when condition of create trigger definition.
    /// </summary>
    /// <exception cref="RecognitionException"> when parsing fails.</exception>
    //$ANTLR start whenCondition
    public void whenCondition()
    {
        // The hook is called with false here. whenExpression calls the same hook with true and
        // keeps its own result flag for closing, so the two stages are split across the two rules.
        StartFormatTriggerWhen(false);

        try
        {
        // Grammar/PlPgSql/PlPgSqlParser.g:997:4: ( WHEN LPAREN whenExpression RPAREN )
        // Grammar/PlPgSql/PlPgSqlParser.g:997:5: WHEN LPAREN whenExpression RPAREN
        {
        	Match(input,1395,FOLLOW_1395_in_whenCondition13643, PHRASE_FOLLOW_1395_in_whenCondition13643); 
        	if (failed) return ;
        	// The parentheses around the condition are required. The same pair of token types
        	// brackets the argument list in triggerProcedureArguments.
        	Match(input,73,FOLLOW_73_in_whenCondition13645, PHRASE_FOLLOW_73_in_whenCondition13645); if (failed) return ;
        	PushFollow(FOLLOW_whenExpression_in_whenCondition13647);
        	whenExpression();
        	EmanateFollowTokens(-1, FOLLOW_whenExpression_in_whenCondition13647, PHRASE_FOLLOW_whenExpression_in_whenCondition13647);
        	followingStackPointer_--;
        	if (failed) return ;
        	Match(input,74,FOLLOW_74_in_whenCondition13649, PHRASE_FOLLOW_74_in_whenCondition13649); if (failed) return ;
        	if ( (backtracking == 0) )
        	{
        	// EndIndent runs only after the closing parenthesis matches. A failed early return
        	// before that point skips it.
        	EndIndent("Trigger_When_IndentWhenKeyword");
        	}


        }

        }
        			catch (RecognitionException e)
        			{
        				ReportError(e);
        				Recover(input,e);
        			}
        			finally
        			{
        				if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Panic )
        				{
                    		synpredHelper.Clear(backtracking);
        				}
        			
        			}
        		return ;
    }
    // $ANTLR end whenCondition
    #endregion

    #region whenExpression

    /// <summary>
    /// Enters a production used to parse the expression of a trigger when condition.
    /// </summary>
    /// <exception cref="RecognitionException"> when parsing fails.</exception>
    //$ANTLR start whenExpression
    public void whenExpression()
    {
        // The flag tells EndFormatTriggerWhen in finally whether a context was added. The context
        // opened here is therefore closed on success, on a failed return and after a recovered
        // error alike.
        bool contextAdded = StartFormatTriggerWhen(true);

        try
        {
        // Grammar/PlPgSql/PlPgSqlParser.g:1010:4: ( expression )
        // Grammar/PlPgSql/PlPgSqlParser.g:1010:6: expression
        {
        	PushFollow(FOLLOW_expression_in_whenExpression13666);
        	// This delegates to the general expression rule, so this level accepts any expression
        	// the grammar allows.
        	expression();
        	EmanateFollowTokens(-1, FOLLOW_expression_in_whenExpression13666, PHRASE_FOLLOW_expression_in_whenExpression13666);
        	followingStackPointer_--;
        	if (failed) return ;

        }

        }
        			catch (RecognitionException e)
        			{
        				ReportError(e);
        				Recover(input,e);
        			}
        			finally
        			{
        				if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Panic )
        				{
                    		synpredHelper.Clear(backtracking);
        				}
        			EndFormatTriggerWhen(contextAdded, this.whenExpression);
        			}
        		return ;
    }
    // $ANTLR end whenExpression
    #endregion

    #region triggerProcedure

    /// <summary>
    /// Enters a production used to parse the routine call of create trigger definition.
    /// </summary>
    /// <exception cref="RecognitionException"> when parsing fails.</exception>
    //$ANTLR start triggerProcedure
    public void triggerProcedure()
    {
        // The false stage runs before EXECUTE is matched. The true stage runs only after the
        // routine keyword has been consumed.
        StartFormatTriggerRoutine(false);

        try
        {
        // Grammar/PlPgSql/PlPgSqlParser.g:1022:4: ( EXECUTE ( PROCEDURE | FUNCTION ) schemaObjectName triggerProcedureArguments )
        // Grammar/PlPgSql/PlPgSqlParser.g:1022:6: EXECUTE ( PROCEDURE | FUNCTION ) schemaObjectName triggerProcedureArguments
        {
        	Match(input,451,FOLLOW_451_in_triggerProcedure13694, PHRASE_FOLLOW_451_in_triggerProcedure13694); 
        	if (failed) return ;
        	// Either of two keywords (PROCEDURE or FUNCTION per the grammar comment) is accepted
        	// after EXECUTE, and both lead to the same path.
        	if ( input.LA(1) == 521 || input.LA(1) == 1037 ) 
        	{
        	    EmanateFollowTokens(1, FOLLOW_set_in_triggerProcedure13696, PHRASE_FOLLOW_set_in_triggerProcedure13696);
        	    NextToken(CHECK_ARRAY_707);
        	errorRecovery=false;failed=false;
        	}
        	else 
        	{
        	    MismatchedSetException mse = new MismatchedSetException(null, input);
        	    ProcessSyntaxError(mse);
        	    return ;
        	}
        	if ( (backtracking == 0) )
        	{
        	// Unlike triggerTarget, the code-context call here waits until the routine keyword is
        	// consumed and runs only outside backtracking.
        	Do(131075, CodeContexts.CRT_TRIGGERROUTINES, TE(-1));
        			StartFormatTriggerRoutine(true);
        	}
        	PushFollow(FOLLOW_schemaObjectName_in_triggerProcedure13710);
        	schemaObjectName();
        	EmanateFollowTokens(-1, FOLLOW_schemaObjectName_in_triggerProcedure13710, PHRASE_FOLLOW_schemaObjectName_in_triggerProcedure13710);
        	followingStackPointer_--;
        	if (failed) return ;
        	// This Do call is guarded by backtracking, unlike the matching calls after the table
        	// names in triggerTarget and triggerRefTable.
        	if ( (backtracking == 0) ) Do(131077);
        	PushFollow(FOLLOW_triggerProcedureArguments_in_triggerProcedure13712);
        	// A parenthesised argument list is always required after the routine name, though
        	// triggerProcedureArguments allows it to be empty.
        	triggerProcedureArguments();
        	EmanateFollowTokens(-1, FOLLOW_triggerProcedureArguments_in_triggerProcedure13712, PHRASE_FOLLOW_triggerProcedureArguments_in_triggerProcedure13712);
        	followingStackPointer_--;
        	if (failed) return ;
        	if ( (backtracking == 0) )
        	{
        	EndFormatTriggerRoutine();
        	}


        }

        }
        			catch (RecognitionException e)
        			{
        				ReportError(e);
        				Recover(input,e);
        			}
        			finally
        			{
        				if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Panic )
        				{
                    		synpredHelper.Clear(backtracking);
        				}
        			
        			}
        		return ;
    }
    // $ANTLR end triggerProcedure
    #endregion

    #region triggerProcedureArguments

    // $ANTLR start triggerProcedureArguments
    public void triggerProcedureArguments()
    {
        // This runs before the opening parenthesis is matched, so it takes effect even when the
        // parenthesis is missing.
        InsertSpaceBeforeArgumentList();

        try
        {
        // Grammar/PlPgSql/PlPgSqlParser.g:1027:4: ( LPAREN ( triggerProcedureArgumentList )? RPAREN )
        // Grammar/PlPgSql/PlPgSqlParser.g:1027:6: LPAREN ( triggerProcedureArgumentList )? RPAREN
        {
        	Match(input,73,FOLLOW_73_in_triggerProcedureArguments13729, PHRASE_FOLLOW_73_in_triggerProcedureArguments13729); if (failed) return ;
        	if ( (backtracking == 0) )
        	{
        	// This is called with true right after the opening parenthesis and with false just
        	// before the closing one. With an empty list such as f(), both calls happen with
        	// nothing in between.
        	InsertSpacesWithinArgumentsListBraces(true, 0, 0);
        	}
        	int alt119 = 2;
        	int LA119_0 = input.LA(1);

        	EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_708, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
        	// The list is entered only when the next token could start an argument: values 6 to 9,
        	// the MetaIdentifier result, or either quoted string type. The values 6 to 9 also
        	// appear among triggerProcedureArgument's numberConstant cases. Otherwise alt119 stays
        	// 2 and the closing parenthesis is expected next.
        	if ( ((LA119_0 >= 6 && LA119_0 <= 9) || LA119_0 == MetaIdentifier(1, CHECK_ARRAY_709) || LA119_0 == SingleQuotedString || LA119_0 == CustomQuotedString) )
        	{
        	    alt119 = 1;
        	}
        	else if (recoveryMode == SyntaxErrorRecoveryMode.Panic)
        		ConfirmLookAheadTokens(-1, true);
        	switch ( alt119 ) 
        	{
        	    case 1 :
        	        // Grammar/PlPgSql/PlPgSqlParser.g:1027:13: triggerProcedureArgumentList
        	        {
        	        	PushFollow(FOLLOW_triggerProcedureArgumentList_in_triggerProcedureArguments13735);
        	        	triggerProcedureArgumentList();
        	        	EmanateFollowTokens(-1, FOLLOW_triggerProcedureArgumentList_in_triggerProcedureArguments13735, PHRASE_FOLLOW_triggerProcedureArgumentList_in_triggerProcedureArguments13735);
        	        	followingStackPointer_--;
        	        	if (failed) return ;

        	        }
        	        break;

        	}

        	if ( (backtracking == 0) )
        	{
        	InsertSpacesWithinArgumentsListBraces(false, 0, 0);
        	}
        	Match(input,74,FOLLOW_74_in_triggerProcedureArguments13740, PHRASE_FOLLOW_74_in_triggerProcedureArguments13740); 
        	if (failed) return ;

        }

        }
        			catch (RecognitionException e)
        			{
        				ReportError(e);
        				Recover(input,e);
        			}
        			finally
        			{
        				if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Panic )
        				{
                    		synpredHelper.Clear(backtracking);
        				}
        			
        			}
        		return ;
    }
    // $ANTLR end triggerProcedureArguments
    #endregion

    #region triggerProcedureArgumentList

    // $ANTLR start triggerProcedureArgumentList
    public void triggerProcedureArgumentList()
    {
        try
        {
        // Grammar/PlPgSql/PlPgSqlParser.g:1029:4: ( triggerProcedureArgument ( ',' triggerProcedureArgument )* )
        // Grammar/PlPgSql/PlPgSqlParser.g:1029:6: triggerProcedureArgument ( ',' triggerProcedureArgument )*
        {
        	PushFollow(FOLLOW_triggerProcedureArgument_in_triggerProcedureArgumentList13751);
        	// The first argument is mandatory once this rule is entered. The loop below handles
        	// each further argument.
        	triggerProcedureArgument();
        	EmanateFollowTokens(-1, FOLLOW_triggerProcedureArgument_in_triggerProcedureArgumentList13751, PHRASE_FOLLOW_triggerProcedureArgument_in_triggerProcedureArgumentList13751);
        	followingStackPointer_--;
        	if (failed) return ;
        	// Grammar/PlPgSql/PlPgSqlParser.g:1029:31: ( ',' triggerProcedureArgument )*
        	do 
        	{
        	    int alt120 = 2;
        	    int LA120_0 = input.LA(1);

        	    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_710, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
        	    // The loop continues only while the next token is the separator matched below.
        	    // Example: 'a', 1, b parses 'a' above, then loops twice, for 1 and for b.
        	    if ( (LA120_0 == 77) )
        	    {
        	        alt120 = 1;
        	    }
        	    else if (recoveryMode == SyntaxErrorRecoveryMode.Panic)
        	    	ConfirmLookAheadTokens(-1, true);

        	    if ( alt120 != 1 )
        	        break;

        	    // Grammar/PlPgSql/PlPgSqlParser.g:1029:33: ',' triggerProcedureArgument
        	    Match(input,77,FOLLOW_77_in_triggerProcedureArgumentList13754, PHRASE_FOLLOW_77_in_triggerProcedureArgumentList13754); if (failed) return ;
        	    PushFollow(FOLLOW_triggerProcedureArgument_in_triggerProcedureArgumentList13756);
        	    triggerProcedureArgument();
        	    EmanateFollowTokens(-1, FOLLOW_triggerProcedureArgument_in_triggerProcedureArgumentList13756, PHRASE_FOLLOW_triggerProcedureArgument_in_triggerProcedureArgumentList13756);
        	    followingStackPointer_--;
        	    if (failed) return ;
        	} while (true);

        }

        }
        			catch (RecognitionException e)
        			{
        				ReportError(e);
        				Recover(input,e);
        			}
        			finally
        			{
        				if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Panic )
        				{
                    		synpredHelper.Clear(backtracking);
        				}
        			
        			}
        		return ;
    }
    // $ANTLR end triggerProcedureArgumentList
    #endregion

    #region triggerProcedureArgument

    //$ANTLR start triggerProcedureArgument
    public void triggerProcedureArgument()
    {
        try
        {
        // Grammar/PlPgSql/PlPgSqlParser.g:1035:4: ( stringConstant | numberConstant | Identifier )
        int alt121 = 3;
        	EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_711, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
        	// The result of CheckIdentifier, given two check arrays, selects the alternative: 17
        	// or 19 lead to stringConstant, 6 to 9 to numberConstant, and 15 to a plain Identifier
        	// match.
        	switch ( CheckIdentifier(1, CHECK_ARRAY_712, CHECK_ARRAY_713) )
        	{
        	case 17:
        	case 19:
        		{
        		alt121 = 1;
        		}
        		break;
        	case 6:
        	case 7:
        	case 8:
        	case 9:
        		{
        		alt121 = 2;
        		}
        		break;
        	case 15:
        		{
        		alt121 = 3;
        		}
        		break;
        	// Any other value creates a NoViableAltException with its decision and state numbers.
        	// It is reported through ProcessSyntaxError, and the rule returns without consuming
        	// the token.
        	default: 
        	    NoViableAltException nvae_d121s0 =
        	        new NoViableAltException("", 471, 0, input);
        	        // Here the confirm call is unconditional and passes false, unlike the
        	        // optional-element checks, which call it only in panic mode and pass true.
        	        ConfirmLookAheadTokens(-1, false);

        	    ProcessSyntaxError(nvae_d121s0);
        	    return ;
        	}

        switch (alt121) 
        {
            case 1 :
                // Grammar/PlPgSql/PlPgSqlParser.g:1035:6: stringConstant
                {
                	PushFollow(FOLLOW_stringConstant_in_triggerProcedureArgument13769);
                	stringConstant();
                	EmanateFollowTokens(-1, FOLLOW_stringConstant_in_triggerProcedureArgument13769, PHRASE_FOLLOW_stringConstant_in_triggerProcedureArgument13769);
                	followingStackPointer_--;
                	if (failed) return ;

                }
                break;
            case 2 :
                // Grammar/PlPgSql/PlPgSqlParser.g:1036:6: numberConstant
                {
                	PushFollow(FOLLOW_numberConstant_in_triggerProcedureArgument13774);
                	numberConstant();
                	EmanateFollowTokens(-1, FOLLOW_numberConstant_in_triggerProcedureArgument13774, PHRASE_FOLLOW_numberConstant_in_triggerProcedureArgument13774);
                	followingStackPointer_--;
                	if (failed) return ;

                }
                break;
            case 3 :
                // Grammar/PlPgSql/PlPgSqlParser.g:1037:6: Identifier
                {
                	Match(input,Identifier,FOLLOW_Identifier_in_triggerProcedureArgument13779, PHRASE_FOLLOW_Identifier_in_triggerProcedureArgument13779); if (failed) return ;

                }
                break;

        }

        }
        			catch (RecognitionException e)
        			{
        				ReportError(e);
        				Recover(input,e);
        			}
        			finally
        			{
        				if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Panic )
        				{
                    		synpredHelper.Clear(backtracking);
        				}
        			
        			}
        		return ;
    }
    // $ANTLR end triggerProcedureArgument
    #endregion

    /********* Create Type Statement *********/
    #region createTypeStatement

//CREATE TYPE name 
//	(
//		INTERNALLENGTH = { int | VARIABLE },
//									 INPUT = input_function,
//									 OUTPUT = output_function
//		[ , RECEIVE = receive_function ] 
//		[ , SEND = send_function ]
//		[ , TYPMOD_IN = type_modifier_input_function ]
//		[ , TYPMOD_OUT = type_modifier_output_function ]
//		[ , INTERNALLENGTH = { internallength | VARIABLE } ]
//		[ , PASSEDBYVALUE ] 
//		[ , ALIGNMENT = alignment ] 
//		[ , STORAGE = storage ] 
//		[ , LIKE = like_type ] 
//		[ , CATEGORY = category ]
//		[ , PREFERRED = preferred ] 
//		[ , DEFAULT = default ]
//		[ , ELEMENT = element ] 
//		[ , DELIMITER = delimiter ] 
//		[ , COLLATABLE = collatable ] 
//  )
//
//CREATE TYPE name AS
//  ( attribute_name data_type [, ... ] )
//
//CREATE TYPE name AS ENUM
//  ( [ 'label' [, ... ] ] )
//
//CREATE TYPE type_name AS RANGE (
//	SUBTYPE = subtype
//	, SUBTYPE_OPCLASS = subtype_operator_class
//	, COLLATION = collation
//	, CANONICAL = canonical_function
//	, SUBTYPE_DIFF = subtype_diff_function
//	)

    /// <summary>
    /// Enters a production used to parse 'create type' statemets.
    /// </summary>
    /// <exception cref="RecognitionException"> when parsing fails.</exception>
    //$ANTLR start createTypeStatement
    public void createTypeStatement()
    {
        // This holds the schemaObjectName result so the type can be declared before its body is
        // parsed.
        string typeName = null;

        try
        {
        // Grammar/PlPgSql/PlPgSqlParser.g:1117:5: ( TYPE typeName= schemaObjectName ( typeDefinitions )? )
        // Grammar/PlPgSql/PlPgSqlParser.g:1118:6: TYPE typeName= schemaObjectName ( typeDefinitions )?
        {
        	// The rule starts at TYPE; the CREATE keyword is not matched in this method.
        	Match(input,1336,FOLLOW_1336_in_createTypeStatement13790, PHRASE_FOLLOW_1336_in_createTypeStatement13790); 
        	if (failed) return ;
        	PushFollow(FOLLOW_schemaObjectName_in_createTypeStatement13796);
        	typeName = schemaObjectName();
        	EmanateFollowTokens(-1, FOLLOW_schemaObjectName_in_createTypeStatement13796, PHRASE_FOLLOW_schemaObjectName_in_createTypeStatement13796);
        	followingStackPointer_--;
        	if (failed) return ;
        	if ( (backtracking == 0) )
        	{
        	// The name is declared as a user data type as soon as it is parsed outside
        	// backtracking, before any definition body. Nothing in this rule undoes the
        	// declaration if typeDefinitions later fails.
        	Do(458761 /* declareType */, typeName, DeclarationType.UserDataType); 
        	}
        	int alt124 = 2;
        	int LA124_0 = input.LA(1);

        	EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_714, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
        	// The body is optional and is entered only on the two token types that typeDefinitions
        	// tests first (AS and the opening parenthesis). A bare type name is therefore accepted
        	// with no definition.
        	if ( (LA124_0 == 73 || LA124_0 == 166) )
        	{
        	    alt124 = 1;
        	}
        	else if (recoveryMode == SyntaxErrorRecoveryMode.Panic)
        		ConfirmLookAheadTokens(-1, true);
        	switch ( alt124 ) 
        	{
        	    case 1 :
        	        // Grammar/PlPgSql/PlPgSqlParser.g:1119:7: typeDefinitions
        	        {
        	        	PushFollow(FOLLOW_typeDefinitions_in_createTypeStatement13804);
        	        	typeDefinitions();
        	        	EmanateFollowTokens(-1, FOLLOW_typeDefinitions_in_createTypeStatement13804, PHRASE_FOLLOW_typeDefinitions_in_createTypeStatement13804);
        	        	followingStackPointer_--;
        	        	if (failed) return ;

        	        }
        	        break;

        	}


        }

        }
        			catch (RecognitionException e)
        			{
        				ReportError(e);
        				Recover(input,e);
        			}
        			finally
        			{
        				if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Panic )
        				{
                    		synpredHelper.Clear(backtracking);
        				}
        			
        			}
        		return ;
    }
    // $ANTLR end createTypeStatement
    #endregion

    #region typeDefinitions

     //try compopsite types first
    // $ANTLR start typeDefinitions
    public void typeDefinitions()
    {
        try
        {
        // Grammar/PlPgSql/PlPgSqlParser.g:1126:3: ( compositeTypeDefinition | enumTypeDefinition | rangeTypeDefinition | baseTypeDefinition )
        int alt125 = 4;
        	int LA125_0 = input.LA(1);

        	EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_715, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
        	// When the first token is AS, the second token decides: 429 selects
        	// enumTypeDefinition, 1059 selects rangeTypeDefinition, and 73 selects
        	// compositeTypeDefinition. Example: AS ( a int ) goes to the composite form.
        	if ( (LA125_0 == 166) )
        	{
        		// This second emanation happens only after AS is seen and before LA(2) is
        		// inspected. It passes 1 as its index argument rather than -1.
        		EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_716, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
        		switch ( input.LA(2) )
        		{
        		case 429:
        			{
        			alt125 = 2;
        			}
        			break;
        		case 1059:
        			{
        			alt125 = 3;
        			}
        			break;
        		case 73:
        			{
        			alt125 = 1;
        			}
        			break;
        		// AS followed by any other token is an error. The confirm call uses index 1 here,
        		// and nothing is consumed before returning.
        		default: 
        		    NoViableAltException nvae_d125s1 =
        		        new NoViableAltException("", 473, 1, input);
        		        ConfirmLookAheadTokens(1, false);

        		    ProcessSyntaxError(nvae_d125s1);
        		    return ;
        		}

        	}
        	else if ( (LA125_0 == 73) )
        	{
        	    // A parenthesis as the first token selects the base-type form, as in ( INPUT = f,
        	    // OUTPUT = g ).
        	    alt125 = 4;
        	}
        	else 
        	{
        	    // Any other first token is an error, though createTypeStatement enters this rule
        	    // only after seeing one of the two tested types.
        	    NoViableAltException nvae_d125s0 =
        	        new NoViableAltException("", 473, 0, input);
        	        ConfirmLookAheadTokens(-1, false);

        	    ProcessSyntaxError(nvae_d125s0);
        	    return ;
        	}

        // The chosen alternative is dispatched to its own rule with the same PushFollow and
        // follow-pop pairing used elsewhere. A failed check after the call returns at once.
        switch (alt125) 
        {
            case 1 :
                // Grammar/PlPgSql/PlPgSqlParser.g:1127:3: compositeTypeDefinition
                {
                	PushFollow(FOLLOW_compositeTypeDefinition_in_typeDefinitions13816);
                	compositeTypeDefinition();
                	EmanateFollowTokens(-1, FOLLOW_compositeTypeDefinition_in_typeDefinitions13816, PHRASE_FOLLOW_compositeTypeDefinition_in_typeDefinitions13816);
                	followingStackPointer_--;
                	if (failed) return ;

                }
                break;
            case 2 :
                // Grammar/PlPgSql/PlPgSqlParser.g:1128:4: enumTypeDefinition
                {
                	PushFollow(FOLLOW_enumTypeDefinition_in_typeDefinitions13821);
                	enumTypeDefinition();
                	EmanateFollowTokens(-1, FOLLOW_enumTypeDefinition_in_typeDefinitions13821, PHRASE_FOLLOW_enumTypeDefinition_in_typeDefinitions13821);
                	followingStackPointer_--;
                	if (failed) return ;

                }
                break;
            case 3 :
                // Grammar/PlPgSql/PlPgSqlParser.g:1129:4: rangeTypeDefinition
                {
                	PushFollow(FOLLOW_rangeTypeDefinition_in_typeDefinitions13826);
                	rangeTypeDefinition();
                	EmanateFollowTokens(-1, FOLLOW_rangeTypeDefinition_in_typeDefinitions13826, PHRASE_FOLLOW_rangeTypeDefinition_in_typeDefinitions13826);
                	followingStackPointer_--;
                	if (failed) return ;

                }
                break;
            case 4 :
                // Grammar/PlPgSql/PlPgSqlParser.g:1130:4: baseTypeDefinition
                {
                	PushFollow(FOLLOW_baseTypeDefinition_in_typeDefinitions13831);
                	baseTypeDefinition();
                	EmanateFollowTokens(-1, FOLLOW_baseTypeDefinition_in_typeDefinitions13831, PHRASE_FOLLOW_baseTypeDefinition_in_typeDefinitions13831);
                	followingStackPointer_--;
                	if (failed) return ;

                }
                break;

        }

        }
        			catch (RecognitionException e)
        			{
        				ReportError(e);
        				Recover(input,e);
        			}
        			finally
        			{
        				if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Panic )
        				{
                    		synpredHelper.Clear(backtracking);
        				}
        			
        			}
        		return ;
    }
    // $ANTLR end typeDefinitions
    #endregion

}
