/*
 * Four parser rules for PL/pgSQL expression pieces: an array element, an EXISTS predicate, and two
 * binary-operation tails that follow an operand. Each rule peeks at one token with input.LA(1) and
 * calls EmanateFollowTokens before choosing an alternative. It then either matches tokens or calls
 * sub-rules. Every sub-rule call is wrapped in PushFollow and then followingStackPointer_--, so
 * the follow stack is balanced on normal return. Progress depends on the shared failed,
 * backtracking and recoveryMode state: after each step the rule checks failed and unwinds at once
 * when a nested step failed during backtracking.
 */
using Antlr.Runtime;
using Devart.DbForge;
using Devart.DbForge.LanguageService.PgSql;

/// <summary>
/// PostgreSql routines parser
/// </summary>
public partial class RedShiftPlParser : PgSqlParserBase
{
	/// <summary>
	/// Parses one array element. When the lookahead is in the large token set, it parses a general
	/// expression; token 114 starts a bracketed arrayConstructorArgs closed by token 115. Any other
	/// token is a syntax error. One token of lookahead decides, with no speculative prediction.
	/// </summary>
	public  void arrayElement_PlPgSql() // throws RecognitionException [1]
	{   
		try 
		{
		    // This default is never used as-is: each branch below either assigns alt2492 or
		    // returns.
		    int alt2492 = 2;
		    // LA(1) only peeks, so the token is still unconsumed when the chosen alternative runs.
		    int LA2492_0 = input.LA(1);
		    // Runs before the decision, so it also happens when the lookahead fits neither
		    // alternative and the rule ends with an error.
		    EmanateFollowTokens(CHECK_ARRAY_2506, true, PHRASE_ARRAY_889);
		    // Besides fixed token numbers, the set includes the token kinds SingleQuotedString,
		    // CustomQuotedString, Parameter and PostgreCustomOperator, and a value MetaIdentifier
		    // computes at run time. Token 114 is not among the fixed numbers, so it reaches the
		    // second alternative.
		    if ( ((LA2492_0 >= 6 && LA2492_0 <= 9) || LA2492_0 == MetaIdentifier(1, CHECK_ARRAY_2507) || LA2492_0 == SingleQuotedString || LA2492_0 == CustomQuotedString || LA2492_0 == Parameter || LA2492_0 == PostgreCustomOperator || LA2492_0 == 57 || LA2492_0 == 61 || LA2492_0 == 73 || LA2492_0 == 76 || LA2492_0 == 78 || LA2492_0 == 84 || LA2492_0 == 105 || LA2492_0 == 107 || (LA2492_0 >= 109 && LA2492_0 <= 110) || LA2492_0 == 112 || (LA2492_0 >= 152 && LA2492_0 <= 153) || LA2492_0 == 192 || LA2492_0 == 202 || (LA2492_0 >= 206 && LA2492_0 <= 207) || LA2492_0 == 209 || (LA2492_0 >= 211 && LA2492_0 <= 213) || LA2492_0 == 239 || LA2492_0 == 241 || LA2492_0 == 249 || LA2492_0 == 251 || LA2492_0 == 265 || LA2492_0 == 269 || LA2492_0 == 304 || (LA2492_0 >= 309 && LA2492_0 <= 311) || LA2492_0 == 320 || LA2492_0 == 322 || LA2492_0 == 324 || (LA2492_0 >= 326 && LA2492_0 <= 327) || (LA2492_0 >= 330 && LA2492_0 <= 332) || LA2492_0 == 367 || LA2492_0 == 380 || LA2492_0 == 445 || LA2492_0 == 452 || (LA2492_0 >= 461 && LA2492_0 <= 462) || (LA2492_0 >= 500 && LA2492_0 <= 501) || LA2492_0 == 538 || LA2492_0 == 609 || LA2492_0 == 616 || LA2492_0 == 623 || LA2492_0 == 736 || LA2492_0 == 741 || LA2492_0 == 746 || (LA2492_0 >= 749 && LA2492_0 <= 750) || (LA2492_0 >= 759 && LA2492_0 <= 760) || LA2492_0 == 784 || LA2492_0 == 796 || LA2492_0 == 819 || LA2492_0 == 821 || LA2492_0 == 845 || (LA2492_0 >= 855 && LA2492_0 <= 857) || LA2492_0 == 861 || LA2492_0 == 863 || LA2492_0 == 883 || LA2492_0 == 898 || LA2492_0 == 914 || LA2492_0 == 1022 || LA2492_0 == 1060 || LA2492_0 == 1065 || (LA2492_0 >= 1086 && LA2492_0 <= 1094) || LA2492_0 == 1123 || LA2492_0 == 1130 || LA2492_0 == 1132 || LA2492_0 == 1166 || LA2492_0 == 1187 || (LA2492_0 >= 1217 && LA2492_0 <= 1219) || LA2492_0 == 1223 || LA2492_0 == 1232 || LA2492_0 == 1238 || LA2492_0 == 1268 || LA2492_0 == 1270 || LA2492_0 == 1307 || LA2492_0 == 1309 || LA2492_0 == 1371 || (LA2492_0 >= 1380 && LA2492_0 <= 1381) || LA2492_0 == 1383 || LA2492_0 == 1386 || LA2492_0 == 1416 || (LA2492_0 >= 1419 && LA2492_0 <= 1426) || LA2492_0 == 1438 || (LA2492_0 >= 1441 && LA2492_0 <= 1442)) )
		    {
		        alt2492 = 1;
		    }
		    else if ( LA2492_0 == 114 )
		    {
		        alt2492 = 2;
		    }
		    else 
		    {
		        // While backtracking, a dead end is signalled only through failed, with no error
		        // object, so the speculating caller can try another path cheaply.
		        if (backtracking > 0) {failed = true; return ;}
		        // The exception is built but not thrown, so the catch block below does not see it;
		        // ProcessSyntaxError handles it and the rule returns without consuming input. The
		        // arguments 1674 and 0 identify the decision and state for the error.
		        Antlr.Runtime.NoViableAltException nvae2492 =
		            new Antlr.Runtime.NoViableAltException("", 1674, 0, (Antlr.Runtime.IIntStream) (this).input);
		        // Passes false here, while the optional-element paths elsewhere in this file pass
		        // true when nothing matched.
		        ConfirmLookAheadTokens( false);
		        ProcessSyntaxError(nvae2492);
		        return ;
		    }
		    		    
		    switch (alt2492) 
		    {
		        case 1 :
		            // src/PostgreSqlPlParser.g:6677:27: expression
		            {
		            	// The follow set pushed here is the one in use while expression runs. The
		            	// decrement after the call pops it, and a skipped pop would leave a stale
		            	// entry for later recovery.
		            	PushFollow(FOLLOW_expression_in_arrayElement_PlPgSql45954);
		            	expression();
		            	EmanateFollowTokens( FOLLOW_expression_in_arrayElement_PlPgSql45954,  PHRASE_FOLLOW_expression_in_arrayElement_PlPgSql45954 );
		            	followingStackPointer_--;
		            	// failed is set by a nested rule during backtracking. Returning at once
		            	// stops the rest of this alternative from running on a broken parse.
		            	if (failed) return ;

		            }
		            break;
		        case 2 :
		            // src/PostgreSqlPlParser.g:6678:5: ARRAY '[' arrayConstructorArgs ']'
		            {
		            	// Consumes token 114 or records a mismatch; the failed check right after
		            	// covers the backtracking case.
		            	Match( ( Antlr.Runtime.IIntStream ) ( this ).input ,114,FOLLOW_114_in_arrayElement_PlPgSql45959, PHRASE_FOLLOW_114_in_arrayElement_PlPgSql45959);
		            	if (failed) return ;
		            	PushFollow(FOLLOW_arrayConstructorArgs_in_arrayElement_PlPgSql45961);
		            	arrayConstructorArgs();
		            	EmanateFollowTokens( FOLLOW_arrayConstructorArgs_in_arrayElement_PlPgSql45961,  PHRASE_FOLLOW_arrayConstructorArgs_in_arrayElement_PlPgSql45961 );
		            	followingStackPointer_--;
		            	if (failed) return ;
		            	// The closing token 115 is required right after the arguments; without it
		            	// Match reports the mismatch.
		            	Match( ( Antlr.Runtime.IIntStream ) ( this ).input ,115,FOLLOW_115_in_arrayElement_PlPgSql45963, PHRASE_FOLLOW_115_in_arrayElement_PlPgSql45963);
		            	if (failed) return ;

		            }
		            break;

		    }
		}
		catch ( RecognitionException ex ) 
		{
			// A thrown RecognitionException is reported first, then Recover resynchronizes the
			// token stream, and the rule returns normally so the caller keeps parsing.
			ReportError(ex);
			Recover( ( Antlr.Runtime.IIntStream ) ( this ).input, ex );
		}
		finally 
		{
		    // Runs on every exit, including the early returns. The helper is cleared only at the
		    // outermost level (backtracking == 0) and only in RestoreScopeContext recovery mode.
		    if (backtracking == 0 &&  recoveryMode == SyntaxErrorRecoveryMode.RestoreScopeContext ) synpredHelper.Clear(backtracking);
		}
		return ;
	}
	// $ANTLR end "arrayElement_PlPgSql"
	public  void existsPredicate_PlPgSql() // throws RecognitionException [1]
	{
	    // Before anything is consumed, sets suppressExpandAsterisk on the innermost
	    // SelectListScope, if the stack has one. It is skipped during backtracking so speculative
	    // parses leave scope state untouched. Nothing in this method resets the flag, so it stays
	    // set even if parsing fails later.
	    if ( backtracking == 0 ) if ( SelectListScope_stack.Count > 0 )  (SelectListScope_stack.Peek() as SelectListScope_scope).suppressExpandAsterisk = true; 
		try 
		{
		    // 2 means "omit the optional token": if the lookahead is not 845, the switch below has
		    // no case 2 and does nothing.
		    int alt2494 = 2;
		    int LA2494_0 = input.LA(1);
		    EmanateFollowTokens(CHECK_ARRAY_2508, true, PHRASE_ARRAY_890);
		    if (LA2494_0 == 845)
		    {
		        alt2494 = 1;
		    }
		    else if ( recoveryMode == SyntaxErrorRecoveryMode.RestoreScopeContext ) 
		    {
		        ConfirmLookAheadTokens( true);    
		    }
		    switch (alt2494) 
		    {
		        case 1 :
		            // src/PostgreSqlPlParser.g:6681:5: NOT
		            {
		            	Match( ( Antlr.Runtime.IIntStream ) ( this ).input ,845,FOLLOW_845_in_existsPredicate_PlPgSql45980, PHRASE_FOLLOW_845_in_existsPredicate_PlPgSql45980);
		            	if (failed) return ;

		            }
		            break;

		    }

		    // Token 452 is mandatory whether or not token 845 came before it.
		    Match( ( Antlr.Runtime.IIntStream ) ( this ).input ,452,FOLLOW_452_in_existsPredicate_PlPgSql45983, PHRASE_FOLLOW_452_in_existsPredicate_PlPgSql45983);
		    if (failed) return ;
		    // This action has side effects, so it runs only outside backtracking. It comes after
		    // the required token is matched and before the subquery is parsed.
		    if ( backtracking == 0 ) Do(0x40006, Delimiter);
		    PushFollow(FOLLOW_enclosedSubQuery_in_existsPredicate_PlPgSql45989);
		    // The subquery rule gets StatementDelimiter as its argument.
		    enclosedSubQuery(StatementDelimiter);
		    EmanateFollowTokens( FOLLOW_enclosedSubQuery_in_existsPredicate_PlPgSql45989,  PHRASE_FOLLOW_enclosedSubQuery_in_existsPredicate_PlPgSql45989 );
		    followingStackPointer_--;
		    if (failed) return ;
		    // 3 means "no tail": the switch handles only cases 1 and 2, so a lookahead that is not
		    // 85, 144 or 887 ends the predicate right after the subquery.
		    int alt2497 = 3;
		    int LA2497_0 = input.LA(1);
		    EmanateFollowTokens(CHECK_ARRAY_2509, true, PHRASE_ARRAY_EMPTY);
		    // Example: if the next token is 85, a typecast follows; if it is 144 or 887,
		    // alternative 2 parses a logical operation.
		    if (LA2497_0 == 85)
		    {
		        alt2497 = 1;
		    }
		    else if ( LA2497_0 == 144 || LA2497_0 == 887 )
		    {
		        alt2497 = 2;
		    }
		    else if ( recoveryMode == SyntaxErrorRecoveryMode.RestoreScopeContext ) 
		    {
		        ConfirmLookAheadTokens( true);    
		    }
		    switch (alt2497) 
		    {
		        case 1 :
		            // src/PostgreSqlPlParser.g:6685:39: pgStyleTypecast
		            {
		            	PushFollow(FOLLOW_pgStyleTypecast_in_existsPredicate_PlPgSql45993);
		            	pgStyleTypecast();
		            	EmanateFollowTokens( FOLLOW_pgStyleTypecast_in_existsPredicate_PlPgSql45993,  PHRASE_FOLLOW_pgStyleTypecast_in_existsPredicate_PlPgSql45993 );
		            	followingStackPointer_--;
		            	if (failed) return ;
		            	// After the typecast, binaryOperation is optional; default 2 skips it.
		            	int alt2495 = 2;
		            	int LA2495_0 = input.LA(1);
		            	EmanateFollowTokens(CHECK_ARRAY_2510, true, PHRASE_ARRAY_891);
		            	// This token set is also used by binaryOperationBase_PlPgSql at both of
		            	// its continuation points. It includes 85, 144 and 887, so a second
		            	// typecast or a logical operator after the first typecast is parsed by
		            	// binaryOperation, not by the outer choice.
		            	if ( (LA2495_0 == 47 || LA2495_0 == 56 || (LA2495_0 >= 58 && LA2495_0 <= 65) || (LA2495_0 >= 67 && LA2495_0 <= 72) || (LA2495_0 >= 75 && LA2495_0 <= 76) || (LA2495_0 >= 78 && LA2495_0 <= 80) || LA2495_0 == 83 || LA2495_0 == 85 || (LA2495_0 >= 87 && LA2495_0 <= 108) || (LA2495_0 >= 111 && LA2495_0 <= 113) || LA2495_0 == 116 || LA2495_0 == 144 || LA2495_0 == 173 || LA2495_0 == 201 || LA2495_0 == 268 || LA2495_0 == 570 || LA2495_0 == 574 || LA2495_0 == 681 || LA2495_0 == 687 || LA2495_0 == 753 || LA2495_0 == 845 || LA2495_0 == 851 || LA2495_0 == 883 || LA2495_0 == 887 || LA2495_0 == 897 || LA2495_0 == 1182 || (LA2495_0 >= 1436 && LA2495_0 <= 1437) || (LA2495_0 >= 1439 && LA2495_0 <= 1440) || (LA2495_0 >= 1442 && LA2495_0 <= 1444)) )
		            	{
		            	    alt2495 = 1;
		            	}
		            	else if ( recoveryMode == SyntaxErrorRecoveryMode.RestoreScopeContext ) 
		            	{
		            	    ConfirmLookAheadTokens( true);    
		            	}
		            	switch (alt2495) 
		            	{
		            	    case 1 :
		            	        // src/PostgreSqlPlParser.g:6686:7: binaryOperation
		            	        {
		            	        	PushFollow(FOLLOW_binaryOperation_in_existsPredicate_PlPgSql45995);
		            	        	binaryOperation();
		            	        	EmanateFollowTokens( FOLLOW_binaryOperation_in_existsPredicate_PlPgSql45995,  PHRASE_FOLLOW_binaryOperation_in_existsPredicate_PlPgSql45995 );
		            	        	followingStackPointer_--;
		            	        	if (failed) return ;

		            	        }
		            	        break;

		            	}

		            }
		            break;
		        case 2 :
		            // src/PostgreSqlPlParser.g:6688:5: logicalOperation
		            {
		            	PushFollow(FOLLOW_logicalOperation_in_existsPredicate_PlPgSql46000);
		            	logicalOperation();
		            	EmanateFollowTokens( FOLLOW_logicalOperation_in_existsPredicate_PlPgSql46000,  PHRASE_FOLLOW_logicalOperation_in_existsPredicate_PlPgSql46000 );
		            	followingStackPointer_--;
		            	if (failed) return ;

		            }
		            break;

		    }

		}
		catch ( RecognitionException ex ) 
		{
			ReportError(ex);
			Recover( ( Antlr.Runtime.IIntStream ) ( this ).input, ex );
		}
		finally 
		{
		    if (backtracking == 0 &&  recoveryMode == SyntaxErrorRecoveryMode.RestoreScopeContext ) synpredHelper.Clear(backtracking);
		}
		return ;
	}
	// $ANTLR end "existsPredicate_PlPgSql"
	public  void binaryOperationScalar_PlPgSql() // throws RecognitionException [1]
	{   
		try 
		{
		    // The value is overwritten by each case; the default branch returns instead of using
		    // it.
		    int alt2500 = 4;
		    int LA2500_0 = input.LA(1);
		    EmanateFollowTokens(CHECK_ARRAY_2511, true, PHRASE_ARRAY_892);
		    switch ( LA2500_0 ) 
		    {
		    case 85:
		        {
		        alt2500 = 1;
		        }
		        break;
		    case 268:
		        {
		        alt2500 = 2;
		        }
		        break;
		    case 56:
		        {
		        alt2500 = 3;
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
		        {
		        alt2500 = 4;
		        }
		        break;
		    	default: 
		    	    // Any token outside the four groups is a syntax error with decision number
		    	    // 1680; the exception is passed to ProcessSyntaxError, not thrown.
		    	    Antlr.Runtime.NoViableAltException nvae2500 =
		    	        new Antlr.Runtime.NoViableAltException("", 1680, 0, (Antlr.Runtime.IIntStream) (this).input);
		    	    ConfirmLookAheadTokens( false);
		    	    ProcessSyntaxError(nvae2500);
		    	    return ;
		    }
		    		    
		    switch (alt2500) 
		    {
		        case 1 :
		            // src/PostgreSqlPlParser.g:6697:5: pgStyleTypecast
		            {
		            	PushFollow(FOLLOW_pgStyleTypecast_in_binaryOperationScalar_PlPgSql46013);
		            	pgStyleTypecast();
		            	EmanateFollowTokens( FOLLOW_pgStyleTypecast_in_binaryOperationScalar_PlPgSql46013,  PHRASE_FOLLOW_pgStyleTypecast_in_binaryOperationScalar_PlPgSql46013 );
		            	followingStackPointer_--;
		            	if (failed) return ;
		            	// Default 2 skips the optional continuation.
		            	int alt2498 = 2;
		            	int LA2498_0 = input.LA(1);
		            	EmanateFollowTokens(CHECK_ARRAY_2512, true, PHRASE_ARRAY_893);
		            	// This set is exactly the union of the case labels of the four
		            	// alternatives above. The continuation runs only when the next token could
		            	// start another binaryOperationScalar. Example: a typecast followed by
		            	// token 883 goes on into binaryOperationScalar; one followed by any
		            	// unlisted token ends here.
		            	if ( (LA2498_0 == 47 || LA2498_0 == 56 || (LA2498_0 >= 61 && LA2498_0 <= 65) || (LA2498_0 >= 67 && LA2498_0 <= 69) || (LA2498_0 >= 75 && LA2498_0 <= 76) || (LA2498_0 >= 78 && LA2498_0 <= 80) || LA2498_0 == 83 || LA2498_0 == 85 || (LA2498_0 >= 88 && LA2498_0 <= 89) || LA2498_0 == 99 || LA2498_0 == 116 || LA2498_0 == 173 || LA2498_0 == 268 || LA2498_0 == 883 || LA2498_0 == 1436 || LA2498_0 == 1440) )
		            	{
		            	    alt2498 = 1;
		            	}
		            	else if ( recoveryMode == SyntaxErrorRecoveryMode.RestoreScopeContext ) 
		            	{
		            	    ConfirmLookAheadTokens( true);    
		            	}
		            	switch (alt2498) 
		            	{
		            	    case 1 :
		            	        // src/PostgreSqlPlParser.g:6698:7: binaryOperationScalar
		            	        {
		            	        	PushFollow(FOLLOW_binaryOperationScalar_in_binaryOperationScalar_PlPgSql46015);
		            	        	// This calls binaryOperationScalar, a different rule from this
		            	        	// method, which the repeated continuation relies on.
		            	        	binaryOperationScalar();
		            	        	EmanateFollowTokens( FOLLOW_binaryOperationScalar_in_binaryOperationScalar_PlPgSql46015,  PHRASE_FOLLOW_binaryOperationScalar_in_binaryOperationScalar_PlPgSql46015 );
		            	        	followingStackPointer_--;
		            	        	if (failed) return ;

		            	        }
		            	        break;

		            	}

		            }
		            break;
		        case 2 :
		            // src/PostgreSqlPlParser.g:6700:5: collation
		            {
		            	PushFollow(FOLLOW_collation_in_binaryOperationScalar_PlPgSql46021);
		            	collation();
		            	EmanateFollowTokens( FOLLOW_collation_in_binaryOperationScalar_PlPgSql46021,  PHRASE_FOLLOW_collation_in_binaryOperationScalar_PlPgSql46021 );
		            	followingStackPointer_--;
		            	if (failed) return ;
		            	// Same optional-continuation pattern as after the typecast, with the same
		            	// token set, but it follows a collation.
		            	int alt2499 = 2;
		            	int LA2499_0 = input.LA(1);
		            	EmanateFollowTokens(CHECK_ARRAY_2513, true, PHRASE_ARRAY_894);
		            	if ( (LA2499_0 == 47 || LA2499_0 == 56 || (LA2499_0 >= 61 && LA2499_0 <= 65) || (LA2499_0 >= 67 && LA2499_0 <= 69) || (LA2499_0 >= 75 && LA2499_0 <= 76) || (LA2499_0 >= 78 && LA2499_0 <= 80) || LA2499_0 == 83 || LA2499_0 == 85 || (LA2499_0 >= 88 && LA2499_0 <= 89) || LA2499_0 == 99 || LA2499_0 == 116 || LA2499_0 == 173 || LA2499_0 == 268 || LA2499_0 == 883 || LA2499_0 == 1436 || LA2499_0 == 1440) )
		            	{
		            	    alt2499 = 1;
		            	}
		            	else if ( recoveryMode == SyntaxErrorRecoveryMode.RestoreScopeContext ) 
		            	{
		            	    ConfirmLookAheadTokens( true);    
		            	}
		            	switch (alt2499) 
		            	{
		            	    case 1 :
		            	        // src/PostgreSqlPlParser.g:6701:7: binaryOperationScalar
		            	        {
		            	        	PushFollow(FOLLOW_binaryOperationScalar_in_binaryOperationScalar_PlPgSql46023);
		            	        	binaryOperationScalar();
		            	        	EmanateFollowTokens( FOLLOW_binaryOperationScalar_in_binaryOperationScalar_PlPgSql46023,  PHRASE_FOLLOW_binaryOperationScalar_in_binaryOperationScalar_PlPgSql46023 );
		            	        	followingStackPointer_--;
		            	        	if (failed) return ;

		            	        }
		            	        break;

		            	}

		            }
		            break;
		        case 3 :
		            // src/PostgreSqlPlParser.g:6704:6: COLUMN_NAME
		            {
		            	// NoWS runs before the token is matched and only outside backtracking,
		            	// because it is an action with side effects.
		            	if ( backtracking == 0 ) NoWS(); 
		            	Match( ( Antlr.Runtime.IIntStream ) ( this ).input ,56,FOLLOW_56_in_binaryOperationScalar_PlPgSql46031, PHRASE_FOLLOW_56_in_binaryOperationScalar_PlPgSql46031);
		            	if (failed) return ;

		            }
		            break;
		        case 4 :
		            // src/PostgreSqlPlParser.g:6705:5: scalarOperator expressionScalar
		            {
		            	// This alternative consumes an operator and then a right operand parsed
		            	// with expressionScalar. binaryOperationBase_PlPgSql parses the right
		            	// operand with expression instead.
		            	PushFollow(FOLLOW_scalarOperator_in_binaryOperationScalar_PlPgSql46036);
		            	scalarOperator();
		            	EmanateFollowTokens( FOLLOW_scalarOperator_in_binaryOperationScalar_PlPgSql46036,  PHRASE_FOLLOW_scalarOperator_in_binaryOperationScalar_PlPgSql46036 );
		            	followingStackPointer_--;
		            	if (failed) return ;
		            	PushFollow(FOLLOW_expressionScalar_in_binaryOperationScalar_PlPgSql46038);
		            	expressionScalar();
		            	EmanateFollowTokens( FOLLOW_expressionScalar_in_binaryOperationScalar_PlPgSql46038,  PHRASE_FOLLOW_expressionScalar_in_binaryOperationScalar_PlPgSql46038 );
		            	followingStackPointer_--;
		            	if (failed) return ;

		            }
		            break;

		    }
		}
		catch ( RecognitionException ex ) 
		{
			ReportError(ex);
			Recover( ( Antlr.Runtime.IIntStream ) ( this ).input, ex );
		}
		finally 
		{
		    if (backtracking == 0 &&  recoveryMode == SyntaxErrorRecoveryMode.RestoreScopeContext ) synpredHelper.Clear(backtracking);
		}
		return ;
	}
	// $ANTLR end "binaryOperationScalar_PlPgSql"
	public  void binaryOperationBase_PlPgSql() // throws RecognitionException [1]
	{   
		try 
		{
		    // The value is overwritten by each case; the default branch returns instead of using
		    // it.
		    int alt2503 = 5;
		    int LA2503_0 = input.LA(1);
		    EmanateFollowTokens(CHECK_ARRAY_2514, true, PHRASE_ARRAY_895);
		    switch ( LA2503_0 ) 
		    {
		    case 85:
		        {
		        alt2503 = 1;
		        }
		        break;
		    case 268:
		        {
		        alt2503 = 2;
		        }
		        break;
		    case 56:
		        {
		        alt2503 = 3;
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
		        {
		        alt2503 = 4;
		        }
		        break;
		    // These two tokens are the only difference from the scalar variant's case labels. They
		    // send the parse into logicalOperation.
		    case 144:
		    case 887:
		        {
		        alt2503 = 5;
		        }
		        break;
		    	default: 
		    	    Antlr.Runtime.NoViableAltException nvae2503 =
		    	        new Antlr.Runtime.NoViableAltException("", 1683, 0, (Antlr.Runtime.IIntStream) (this).input);
		    	    ConfirmLookAheadTokens( false);
		    	    ProcessSyntaxError(nvae2503);
		    	    return ;
		    }
		    		    
		    switch (alt2503) 
		    {
		        case 1 :
		            // src/PostgreSqlPlParser.g:6713:5: pgStyleTypecast
		            {
		            	PushFollow(FOLLOW_pgStyleTypecast_in_binaryOperationBase_PlPgSql46049);
		            	pgStyleTypecast();
		            	EmanateFollowTokens( FOLLOW_pgStyleTypecast_in_binaryOperationBase_PlPgSql46049,  PHRASE_FOLLOW_pgStyleTypecast_in_binaryOperationBase_PlPgSql46049 );
		            	followingStackPointer_--;
		            	if (failed) return ;
		            	// Default 2 skips the optional binaryOperation.
		            	int alt2501 = 2;
		            	int LA2501_0 = input.LA(1);
		            	EmanateFollowTokens(CHECK_ARRAY_2515, true, PHRASE_ARRAY_896);
		            	// The set reaches beyond the case labels of this rule's own alternatives,
		            	// for example the ranges 87–108 and 111–113 and tokens 570 and 845.
		            	// binaryOperation therefore gets the chance to parse more kinds of
		            	// continuation than this rule can start with.
		            	if ( (LA2501_0 == 47 || LA2501_0 == 56 || (LA2501_0 >= 58 && LA2501_0 <= 65) || (LA2501_0 >= 67 && LA2501_0 <= 72) || (LA2501_0 >= 75 && LA2501_0 <= 76) || (LA2501_0 >= 78 && LA2501_0 <= 80) || LA2501_0 == 83 || LA2501_0 == 85 || (LA2501_0 >= 87 && LA2501_0 <= 108) || (LA2501_0 >= 111 && LA2501_0 <= 113) || LA2501_0 == 116 || LA2501_0 == 144 || LA2501_0 == 173 || LA2501_0 == 201 || LA2501_0 == 268 || LA2501_0 == 570 || LA2501_0 == 574 || LA2501_0 == 681 || LA2501_0 == 687 || LA2501_0 == 753 || LA2501_0 == 845 || LA2501_0 == 851 || LA2501_0 == 883 || LA2501_0 == 887 || LA2501_0 == 897 || LA2501_0 == 1182 || (LA2501_0 >= 1436 && LA2501_0 <= 1437) || (LA2501_0 >= 1439 && LA2501_0 <= 1440) || (LA2501_0 >= 1442 && LA2501_0 <= 1444)) )
		            	{
		            	    alt2501 = 1;
		            	}
		            	else if ( recoveryMode == SyntaxErrorRecoveryMode.RestoreScopeContext ) 
		            	{
		            	    ConfirmLookAheadTokens( true);    
		            	}
		            	switch (alt2501) 
		            	{
		            	    case 1 :
		            	        // src/PostgreSqlPlParser.g:6714:7: binaryOperation
		            	        {
		            	        	PushFollow(FOLLOW_binaryOperation_in_binaryOperationBase_PlPgSql46051);
		            	        	binaryOperation();
		            	        	EmanateFollowTokens( FOLLOW_binaryOperation_in_binaryOperationBase_PlPgSql46051,  PHRASE_FOLLOW_binaryOperation_in_binaryOperationBase_PlPgSql46051 );
		            	        	followingStackPointer_--;
		            	        	if (failed) return ;

		            	        }
		            	        break;

		            	}

		            }
		            break;
		        case 2 :
		            // src/PostgreSqlPlParser.g:6716:5: collation
		            {
		            	PushFollow(FOLLOW_collation_in_binaryOperationBase_PlPgSql46057);
		            	collation();
		            	EmanateFollowTokens( FOLLOW_collation_in_binaryOperationBase_PlPgSql46057,  PHRASE_FOLLOW_collation_in_binaryOperationBase_PlPgSql46057 );
		            	followingStackPointer_--;
		            	if (failed) return ;
		            	// Same optional binaryOperation after a collation, with the same token set
		            	// as after the typecast.
		            	int alt2502 = 2;
		            	int LA2502_0 = input.LA(1);
		            	EmanateFollowTokens(CHECK_ARRAY_2516, true, PHRASE_ARRAY_897);
		            	if ( (LA2502_0 == 47 || LA2502_0 == 56 || (LA2502_0 >= 58 && LA2502_0 <= 65) || (LA2502_0 >= 67 && LA2502_0 <= 72) || (LA2502_0 >= 75 && LA2502_0 <= 76) || (LA2502_0 >= 78 && LA2502_0 <= 80) || LA2502_0 == 83 || LA2502_0 == 85 || (LA2502_0 >= 87 && LA2502_0 <= 108) || (LA2502_0 >= 111 && LA2502_0 <= 113) || LA2502_0 == 116 || LA2502_0 == 144 || LA2502_0 == 173 || LA2502_0 == 201 || LA2502_0 == 268 || LA2502_0 == 570 || LA2502_0 == 574 || LA2502_0 == 681 || LA2502_0 == 687 || LA2502_0 == 753 || LA2502_0 == 845 || LA2502_0 == 851 || LA2502_0 == 883 || LA2502_0 == 887 || LA2502_0 == 897 || LA2502_0 == 1182 || (LA2502_0 >= 1436 && LA2502_0 <= 1437) || (LA2502_0 >= 1439 && LA2502_0 <= 1440) || (LA2502_0 >= 1442 && LA2502_0 <= 1444)) )
		            	{
		            	    alt2502 = 1;
		            	}
		            	else if ( recoveryMode == SyntaxErrorRecoveryMode.RestoreScopeContext ) 
		            	{
		            	    ConfirmLookAheadTokens( true);    
		            	}
		            	switch (alt2502) 
		            	{
		            	    case 1 :
		            	        // src/PostgreSqlPlParser.g:6717:7: binaryOperation
		            	        {
		            	        	PushFollow(FOLLOW_binaryOperation_in_binaryOperationBase_PlPgSql46059);
		            	        	binaryOperation();
		            	        	EmanateFollowTokens( FOLLOW_binaryOperation_in_binaryOperationBase_PlPgSql46059,  PHRASE_FOLLOW_binaryOperation_in_binaryOperationBase_PlPgSql46059 );
		            	        	followingStackPointer_--;
		            	        	if (failed) return ;

		            	        }
		            	        break;

		            	}

		            }
		            break;
		        case 3 :
		            // src/PostgreSqlPlParser.g:6720:6: COLUMN_NAME
		            {
		            	// As in the scalar variant, NoWS runs before the token is matched and only
		            	// outside backtracking.
		            	if ( backtracking == 0 ) NoWS(); 
		            	Match( ( Antlr.Runtime.IIntStream ) ( this ).input ,56,FOLLOW_56_in_binaryOperationBase_PlPgSql46067, PHRASE_FOLLOW_56_in_binaryOperationBase_PlPgSql46067);
		            	if (failed) return ;

		            }
		            break;
		        case 4 :
		            // src/PostgreSqlPlParser.g:6721:5: scalarOperator expression
		            {
		            	PushFollow(FOLLOW_scalarOperator_in_binaryOperationBase_PlPgSql46072);
		            	scalarOperator();
		            	EmanateFollowTokens( FOLLOW_scalarOperator_in_binaryOperationBase_PlPgSql46072,  PHRASE_FOLLOW_scalarOperator_in_binaryOperationBase_PlPgSql46072 );
		            	followingStackPointer_--;
		            	if (failed) return ;
		            	PushFollow(FOLLOW_expression_in_binaryOperationBase_PlPgSql46074);
		            	// A general expression, unlike the expressionScalar used by
		            	// binaryOperationScalar_PlPgSql.
		            	expression();
		            	EmanateFollowTokens( FOLLOW_expression_in_binaryOperationBase_PlPgSql46074,  PHRASE_FOLLOW_expression_in_binaryOperationBase_PlPgSql46074 );
		            	followingStackPointer_--;
		            	if (failed) return ;

		            }
		            break;
		        case 5 :
		            // src/PostgreSqlPlParser.g:6722:5: logicalOperation
		            {
		            	// Reached only for tokens 144 and 887, the same tokens
		            	// existsPredicate_PlPgSql uses to start its logicalOperation tail.
		            	PushFollow(FOLLOW_logicalOperation_in_binaryOperationBase_PlPgSql46079);
		            	logicalOperation();
		            	EmanateFollowTokens( FOLLOW_logicalOperation_in_binaryOperationBase_PlPgSql46079,  PHRASE_FOLLOW_logicalOperation_in_binaryOperationBase_PlPgSql46079 );
		            	followingStackPointer_--;
		            	if (failed) return ;

		            }
		            break;

		    }
		}
		catch ( RecognitionException ex ) 
		{
			// A thrown RecognitionException is reported, then Recover resynchronizes the input, so
			// the caller continues after the error.
			ReportError(ex);
			Recover( ( Antlr.Runtime.IIntStream ) ( this ).input, ex );
		}
		finally 
		{
		    // Runs on every exit, including the early returns after failed. The helper is cleared
		    // only at backtracking depth 0 in RestoreScopeContext mode.
		    if (backtracking == 0 &&  recoveryMode == SyntaxErrorRecoveryMode.RestoreScopeContext ) synpredHelper.Clear(backtracking);
		}
		return ;
	}
	// $ANTLR end "binaryOperationBase_PlPgSql"
}
