/*
 * Recursive-descent rules recognise aggregate function names, the parenthesised argument lists of
 * aggregate and count calls, and window function names with optional arguments and an OVER clause.
 * Each rule tests the next token with input.LA(1), picks an alternative, and consumes tokens
 * through Match or NextToken. Every sub-rule call is wrapped in PushFollow and
 * followingStackPointer_-- so the follow stack stays balanced. The rules share parser state:
 * failed and backtracking gate early returns and formatting calls, and recoveryMode decides
 * whether a skipped optional part calls ConfirmLookAheadTokens. windowFunction switches on a
 * text-case customization that its name-consuming steps cancel.
 */
using System.CodeDom.Compiler;
using Antlr.Runtime;
using Stack = System.Collections.Generic.Stack<object>;
using List = System.Collections.IList;
using ArrayList = System.Collections.Generic.List<object>;
using Devart.DbForge;
using Devart.DbForge.Common.PGSql;
using Devart.DbForge.LanguageService;
using Devart.DbForge.LanguageService.Indexing;
using Devart.DbForge.LanguageService.Objects;
using Devart.DbForge.LanguageService.PgSql;

public partial class RedShiftPlParser : PgSqlParserBase
{
	// $ANTLR start "aggregateFunctions"
	public void aggregateFunctions()
	{
		
		    // Accepts a single token from a fixed set of aggregate-name token types and consumes
		    // it; one token of lookahead is the whole decision.
		    try 
		    {
		        {
		        // Every type in this set also appears in the expression-start set tested in
		        // countArgs (for example 1086 to 1094 and 1217 to 1219), so such a token inside
		        // count-style arguments goes down the expressionList branch there rather than
		        // being rejected.
		        if ( input.LA(1) == 153 || input.LA(1) == 192 || input.LA(1) == 207 || input.LA(1) == 209 || (input.LA(1) >= 211 && input.LA(1) <= 212) || input.LA(1) == 304 || (input.LA(1) >= 310 && input.LA(1) <= 311) || input.LA(1) == 445 || input.LA(1) == 784 || input.LA(1) == 796 || (input.LA(1) >= 1086 && input.LA(1) <= 1094) || (input.LA(1) >= 1217 && input.LA(1) <= 1219) || input.LA(1) == 1223 || input.LA(1) == 1238 || (input.LA(1) >= 1380 && input.LA(1) <= 1381) || input.LA(1) == 1386 || input.LA(1) == 1416 )
		        {
		            // Called with 1 and the set's follow arrays before NextToken, so it runs while
		            // the matched name is still the current lookahead.
		            EmanateFollowTokens(1, FOLLOW_set_in_aggregateFunctions0, PHRASE_FOLLOW_set_in_aggregateFunctions0);
		            NextToken(CHECK_ARRAY_1293);
		            // A successful set match clears both flags, so an earlier recovery or
		            // speculative failure does not make the caller's later `if (failed) return`
		            // checks exit.
		            errorRecovery=false;failed=false;
		        }
		        else 
		        {
		            // A non-member token is reported through ProcessSyntaxError and the rule
		            // returns directly instead of throwing, so the catch block is not entered for
		            // this case; the finally block still runs.
		            MismatchedSetException mse = new MismatchedSetException(null, input);
		            ProcessSyntaxError(mse);
		            return;
		        }
		    
		        }
		    }
		    catch (RecognitionException re) 
		    {
		        // A RecognitionException thrown inside the body is reported first, then Recover
		        // moves the input on so the caller can keep parsing.
		        ReportError(re);
		        Recover(input, re);
		    }
		    finally 
		    {
		        // Runs on every exit, early returns included; only a non-speculative invocation
		        // (backtracking 0) under token-insertion recovery clears the synpred helper, and
		        // it passes that depth 0.
		        if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.TokenInsertion)
		        {
		            synpredHelper.Clear(backtracking);
		        }
		    }
	}
	// $ANTLR end "aggregateFunctions"
	

	/*
	 aggregateArgs:  '(' ( Star | TokenAlias99 )? expressionList (orderByClause)? ')' (overClause)? ;
	 */
	public void aggregateArgs()
	{
		// Called before the try block and without a backtracking check, so it runs on speculative
		// passes as well as real ones.
		InsertSpaceBeforeArgumentList();
		   
		try 
		{
		    {
		    // If Match reports failure through the failed flag, the rule stops here before any
		    // formatting or argument parsing.
		    Match(input,OpenSmallBraceSign,FOLLOW_73_in_aggregateArgs22463,PHRASE_FOLLOW_73_in_aggregateArgs22463); if (failed) return ;
		    
		    // Formatting hooks run only when not backtracking, so a speculative parse that is
		    // later rewound leaves no spacing edits behind.
		    if (backtracking == 0) {
		      InsertSpacesWithinArgumentsListBraces();
		    }
		    // The default 2 means the optional qualifier is absent: for `(x)` the lookahead is
		    // neither Star nor TokenAlias99, alt177 stays 2, the switch has no case 2, and parsing
		    // continues straight at expressionList.
		    int alt177 = 2;
		    int LA177_1 = input.LA(1);
		    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1294, true, suppressEmanateTokens ? null : PHRASE_ARRAY_456);
		    if ( (LA177_1 == Star || LA177_1 == TokenAlias99) )
		    {
		        alt177 = 1;
		    }
		    else if ( (recoveryMode == SyntaxErrorRecoveryMode.TokenInsertion))
		    {
		        // When the optional qualifier is skipped during token-insertion recovery, the
		        // current lookahead is confirmed; in other recovery modes a skipped optional part
		        // makes no extra call.
		        base.ConfirmLookAheadTokens(-1, true);
		    }
		    switch (alt177) 
		    {
		        case 1 :
		            {
		            // The qualifier is consumed as a one-element set; on mismatch the rule reports
		            // and returns as aggregateFunctions does.
		            if ( input.LA(1) == Star || input.LA(1) == TokenAlias99 )
		            {
		                EmanateFollowTokens(1, FOLLOW_set_in_aggregateArgs22467, PHRASE_FOLLOW_set_in_aggregateArgs22467);
		                NextToken(CHECK_ARRAY_1295);
		                errorRecovery=false;failed=false;
		            }
		            else 
		            {
		                MismatchedSetException mse = new MismatchedSetException(null, input);
		                ProcessSyntaxError(mse);
		                return;
		            }
		            
		            
		            }
		            break;
		    
		    }
		    
		    // The follow set is pushed before expressionList and popped right after it returns,
		    // ahead of the failed check, so the stack depth is restored even when the sub-rule
		    // failed.
		    PushFollow(FOLLOW_expressionList_in_aggregateArgs22476);
			expressionList();
			EmanateFollowTokens( -1, FOLLOW_expressionList_in_aggregateArgs22476, PHRASE_FOLLOW_expressionList_in_aggregateArgs22476 );
			followingStackPointer_--;
			if (failed) return ;
		    // (orderByClause)?
		    int alt176 = 2;
		    int LA176_1 = input.LA(1);
		    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1296, true, suppressEmanateTokens ? null : PHRASE_ARRAY_457);
		    // ORDER BY inside the parentheses is taken only when the very next token is OrderBy;
		    // any other token skips it and moves on to the closing brace.
		    if ( (LA176_1 == OrderBy) )
		    {
		        alt176 = 1;
		    }
		    else if ( (recoveryMode == SyntaxErrorRecoveryMode.TokenInsertion))
		    {
		        base.ConfirmLookAheadTokens(-1, true);
		    }
		    switch (alt176) 
		    {
		        case 1 :
		            {
		            PushFollow(FOLLOW_orderByClause_in_aggregateArgs22480);
					orderByClause();
					EmanateFollowTokens( -1, FOLLOW_orderByClause_in_aggregateArgs22480, PHRASE_FOLLOW_orderByClause_in_aggregateArgs22480 );
					followingStackPointer_--;
					if (failed) return ;
		            
		            }
		            break;
		    
		    }
		    
		    
		    // The same spacing hook runs a second time, just before the closing brace, so both
		    // inner sides of the argument list are handled.
		    if (backtracking == 0) {
		      InsertSpacesWithinArgumentsListBraces();
		    }
		    // The closing brace is required, and OVER is looked for only after it, so an OVER
		    // clause is accepted only outside the parentheses.
		    Match(input,ClosedSmallBraceSign,FOLLOW_74_in_aggregateArgs22485,PHRASE_FOLLOW_74_in_aggregateArgs22485); if (failed) return ;
		    
		    // (overClause)?
		    int alt178 = 2;
		    int LA178_1 = input.LA(1);
		    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1297, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
		    // OVER is optional and decided on this one token; PHRASE_ARRAY_EMPTY is passed here
		    // instead of a rule-specific phrase array.
		    if ( (LA178_1 == OVER) )
		    {
		        alt178 = 1;
		    }
		    else if ( (recoveryMode == SyntaxErrorRecoveryMode.TokenInsertion))
		    {
		        base.ConfirmLookAheadTokens(-1, true);
		    }
		    switch (alt178) 
		    {
		        case 1 :
		            {
		            PushFollow(FOLLOW_overClause_in_aggregateArgs22487);
					overClause();
					EmanateFollowTokens( -1, FOLLOW_overClause_in_aggregateArgs22487, PHRASE_FOLLOW_overClause_in_aggregateArgs22487 );
					followingStackPointer_--;
					if (failed) return ;
		            
		            }
		            break;
		    
		    }
		    
		    
		    }
		}
		catch (RecognitionException re) 
		{
		    // Catch and finally behave as in the other rules: thrown recognition errors are
		    // reported and recovered, and the synpred helper is cleared only at depth 0 under
		    // token-insertion recovery.
		    ReportError(re);
		    Recover(input, re);
		}
		finally 
		{
		    if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.TokenInsertion)
		    {
		        synpredHelper.Clear(backtracking);
		    }
		}
	}
	

	
	/*
	 countArgs:  '(' ( Star | TokenAlias99 )? ( 75 | expressionList ( orderByClause )? ) ')' (overClause)? ;
	 */
	public void countArgs()
	{
		// Same entry sequence as aggregateArgs: spacing hook before the try, then '(' and the
		// inner spacing hook; the two rules differ only in the mandatory choice that follows the
		// optional qualifier.
		InsertSpaceBeforeArgumentList();
		   
		try 
		{
		    {
		    Match(input,OpenSmallBraceSign,FOLLOW_73_in_countArgs22505,PHRASE_FOLLOW_73_in_countArgs22505); if (failed) return ;
		    
		    if (backtracking == 0) {
		      InsertSpacesWithinArgumentsListBraces();
		    }
		    // As in aggregateArgs, alt181 stays 2 unless the next token is Star or TokenAlias99,
		    // in which case that single token is consumed before the main choice.
		    int alt181 = 2;
		    int LA181_1 = input.LA(1);
		    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1298, true, suppressEmanateTokens ? null : PHRASE_ARRAY_458);
		    if ( (LA181_1 == Star || LA181_1 == TokenAlias99) )
		    {
		        alt181 = 1;
		    }
		    else if ( (recoveryMode == SyntaxErrorRecoveryMode.TokenInsertion))
		    {
		        base.ConfirmLookAheadTokens(-1, true);
		    }
		    switch (alt181) 
		    {
		        case 1 :
		            {
		            if ( input.LA(1) == Star || input.LA(1) == TokenAlias99 )
		            {
		                EmanateFollowTokens(1, FOLLOW_set_in_countArgs22509, PHRASE_FOLLOW_set_in_countArgs22509);
		                NextToken(CHECK_ARRAY_1299);
		                errorRecovery=false;failed=false;
		            }
		            else 
		            {
		                MismatchedSetException mse = new MismatchedSetException(null, input);
		                ProcessSyntaxError(mse);
		                return;
		            }
		            
		            
		            }
		            break;
		    
		    }
		    
		    // Unlike the optional decisions, this choice is mandatory: token type 75 selects case
		    // 1, a token from the long expression-start list selects case 2, and anything else
		    // takes the NoViableAltException branch, so alt179 is always 1 or 2 when the switch is
		    // reached.
		    int alt179 = 2;
		    int LA179_1 = input.LA(1);
		    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1300, true, suppressEmanateTokens ? null : PHRASE_ARRAY_459);
		    // Token 75 is matched on its own as the whole argument content; no ORDER BY is looked
		    // for after it.
		    if ( (LA179_1 == 75) )
		    {
		        alt179 = 1;
		    }
		    else if ( (LA179_1 >= 6 && LA179_1 <= 9) || LA179_1 == MetaIdentifier || LA179_1 == SingleQuotedString || LA179_1 == CustomQuotedString || LA179_1 == Parameter || LA179_1 == PostgreCustomOperator ||
		              LA179_1 == 57 || LA179_1 == 61 || LA179_1 == OpenSmallBraceSign || LA179_1 == 76 || LA179_1 == 78 || LA179_1 == 84 || LA179_1 == 105 || LA179_1 == 107 || (LA179_1 >= 109 && LA179_1 <= 110) || LA179_1 == 112 ||
		              (LA179_1 >= 152 && LA179_1 <= 153) || LA179_1 == 192 || LA179_1 == 202 || (LA179_1 >= 206 && LA179_1 <= 207) || LA179_1 == 209 || (LA179_1 >= 211 && LA179_1 <= 213) ||
		              LA179_1 == 239 || LA179_1 == 241 || LA179_1 == 249 || LA179_1 == 251 || LA179_1 == 265 || LA179_1 == 269 || LA179_1 == 304 || (LA179_1 >= 309 && LA179_1 <= 311) ||
		              LA179_1 == 320 || LA179_1 == 322 || LA179_1 == 324 || (LA179_1 >= 326 && LA179_1 <= 327) || (LA179_1 >= 330 && LA179_1 <= 332) ||
		              LA179_1 == 367 || LA179_1 == 380 || LA179_1 == 445 || LA179_1 == 452 || (LA179_1 >= 461 && LA179_1 <= 462) || (LA179_1 >= 500 && LA179_1 <= 501) ||
		              LA179_1 == 538 || LA179_1 == 609 || LA179_1 == 616 || LA179_1 == 623 || LA179_1 == 736 || LA179_1 == 741 || LA179_1 == 746 || (LA179_1 >= 749 && LA179_1 <= 750) || (LA179_1 >= 759 && LA179_1 <= 760) ||
		              LA179_1 == 784 || LA179_1 == 796 || LA179_1 == 819 || LA179_1 == 821 || LA179_1 == 845 || (LA179_1 >= 855 && LA179_1 <= 857) ||
		              LA179_1 == 861 || LA179_1 == 863 || LA179_1 == 883 || LA179_1 == 898 || LA179_1 == 914 || LA179_1 == 1022 || LA179_1 == 1060 || LA179_1 == 1065 || (LA179_1 >= 1086 && LA179_1 <= 1094) ||
		              LA179_1 == 1123 || LA179_1 == 1130 || LA179_1 == 1132 || LA179_1 == 1166 || LA179_1 == 1187 || (LA179_1 >= 1217 && LA179_1 <= 1219) ||
		              LA179_1 == 1223 || LA179_1 == 1232 || LA179_1 == 1238 || LA179_1 == 1268 || LA179_1 == 1270 || LA179_1 == 1307 || LA179_1 == 1309 || LA179_1 == 1371 || (LA179_1 >= 1380 && LA179_1 <= 1381) ||
		              LA179_1 == 1383 || LA179_1 == 1386 || LA179_1 == 1416 || (LA179_1 >= 1419 && LA179_1 <= 1426) || LA179_1 == 1438 || (LA179_1 >= 1441 && LA179_1 <= 1442) )
		    {
		        alt179 = 2;
		    }
		    else 
		    {
		        // Decision number 855 is passed to the exception; lookahead is confirmed with
		        // false (skipped optional parts pass true), the error is reported, and the rule
		        // returns without parsing the closing brace or OVER.
		        NoViableAltException nvae = 
		            new NoViableAltException("", 855, 0, input);
		
		        ConfirmLookAheadTokens(-1, false);
		        ProcessSyntaxError(nvae);
		        return;
		    }
		    switch (alt179) 
		    {
		        case 1 :
		            {
		            Match(input,75,FOLLOW_75_in_countArgs22521,PHRASE_FOLLOW_75_in_countArgs22521); if (failed) return ;
		            
		            }
		            break;
		        case 2 :
		            {
		            // Case 2 is the same expressionList plus optional orderByClause sequence that
		            // aggregateArgs parses.
		            PushFollow(FOLLOW_expressionList_in_countArgs22525);
					expressionList();
					EmanateFollowTokens( -1, FOLLOW_expressionList_in_countArgs22525, PHRASE_FOLLOW_expressionList_in_countArgs22525 );
					followingStackPointer_--;
					if (failed) return ;
		            // ( orderByClause )?
		            int alt180 = 2;
		            int LA180_1 = input.LA(1);
		            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1302, true, suppressEmanateTokens ? null : PHRASE_ARRAY_460);
		            if ( (LA180_1 == OrderBy) )
		            {
		                alt180 = 1;
		            }
		            else if ( (recoveryMode == SyntaxErrorRecoveryMode.TokenInsertion))
		            {
		                base.ConfirmLookAheadTokens(-1, true);
		            }
		            switch (alt180) 
		            {
		                case 1 :
		                    {
		                    PushFollow(FOLLOW_orderByClause_in_countArgs22527);
							orderByClause();
							EmanateFollowTokens( -1, FOLLOW_orderByClause_in_countArgs22527, PHRASE_FOLLOW_orderByClause_in_countArgs22527 );
							followingStackPointer_--;
							if (failed) return ;
		                    
		                    }
		                    break;
		            
		            }
		            
		            
		            }
		            break;
		    
		    }
		    
		    
		    // Spacing before ')' runs after whichever branch was taken, provided that branch did
		    // not return early.
		    if (backtracking == 0) {
		      InsertSpacesWithinArgumentsListBraces();
		    }
		    Match(input,ClosedSmallBraceSign,FOLLOW_74_in_countArgs22533,PHRASE_FOLLOW_74_in_countArgs22533); if (failed) return ;
		    
		    // (overClause)?
		    int alt182 = 2;
		    // OVER handling mirrors aggregateArgs: optional, decided on one token, with an empty
		    // phrase array.
		    int LA182_1 = input.LA(1);
		    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1303, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
		    if ( (LA182_1 == OVER) )
		    {
		        alt182 = 1;
		    }
		    else if ( (recoveryMode == SyntaxErrorRecoveryMode.TokenInsertion))
		    {
		        base.ConfirmLookAheadTokens(-1, true);
		    }
		    switch (alt182) 
		    {
		        case 1 :
		            {
		            PushFollow(FOLLOW_overClause_in_countArgs22535);
					overClause();
					EmanateFollowTokens( -1, FOLLOW_overClause_in_countArgs22535, PHRASE_FOLLOW_overClause_in_countArgs22535 );
					followingStackPointer_--;
					if (failed) return ;
		            
		            }
		            break;
		    
		    }
		    
		    
		    }
		}
		catch (RecognitionException re) 
		{
		    ReportError(re);
		    Recover(input, re);
		}
		finally 
		{
		    if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.TokenInsertion)
		    {
		        synpredHelper.Clear(backtracking);
		    }
		}
	}
	

	// $ANTLR start "windowFunction"
	// windowFunction : ( arglessWindowFunction ( emptyArguments overClause )? | oneArgWindowFunction ( oneArgument overClause )? | K_NTH_VALUE ( twoArguments overClause )? | ( K_LAG | K_LEAD ) ( lagLeadArguments overClause )? ) ;
	public void windowFunction()
	{

	      // Text-case customization is switched on before the try, without a backtracking check;
	      // it is cancelled by the steps that consume the function name, each only when
	      // backtracking is 0.
	      CustomizeTextCase("TextCase_Builtin");
	  
		try 
		{
		    {
		    // The initial 4 is never used as is: every token reaching the switch below either sets
		    // alt187 in a case or takes the default branch, which returns.
		    int alt187 = 4;
		    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1304, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
		    // One token decides the branch, and each listed keyword belongs to exactly one case;
		    // for example, K_NTILE gives alt187 = 2 and is parsed as a one-argument function.
		    switch ( input.LA(1) ) 
		    {
		    case K_CUME_DIST:
		    case K_DENSE_RANK:
		    case K_PERCENT_RANK:
		    case K_RANK:
		    case K_ROW_NUMBER:
		    	{
		        alt187 = 1;
		        }
		        break;
		    case K_FIRST_VALUE:
		    case K_LAST_VALUE:
		    case K_NTILE:
		    	{
		        alt187 = 2;
		        }
		        break;
		    case K_NTH_VALUE:
		    	{
		        alt187 = 3;
		        }
		        break;
		    case K_LAG:
		    case K_LEAD:
		    	{
		        alt187 = 4;
		        }
		        break;
		    default:
		        // No window-function keyword matched: the error is reported with decision number
		        // 861, lookahead is confirmed with false, and the rule returns before any token is
		        // consumed.
		        NoViableAltException nvae = 
		            new NoViableAltException("", 861, 0, input);
		
		        ConfirmLookAheadTokens(-1, false);
		        ProcessSyntaxError(nvae);
		        return;
		    }
		    
		    switch (alt187) 
		    {
		        case 1 :
		            // arglessWindowFunction ( emptyArguments overClause )?
		            {
		            // The name itself is consumed by arglessWindowFunction, which also cancels the
		            // text-case customization, so the customization covers only the name token.
		            PushFollow(FOLLOW_arglessWindowFunction_in_windowFunction22553);
					arglessWindowFunction();
					EmanateFollowTokens( -1, FOLLOW_arglessWindowFunction_in_windowFunction22553, PHRASE_FOLLOW_arglessWindowFunction_in_windowFunction22553 );
					followingStackPointer_--;
					if (failed) return ;
		            int alt184 = 2;
		            int LA184_1 = input.LA(1);
		            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1305, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
		            // The argument group is optional and chosen on '(' alone, so without it the
		            // rule ends after the bare name; with it, both emptyArguments and overClause
		            // are required, because overClause sits inside the same optional group.
		            if ( (LA184_1 == OpenSmallBraceSign) )
		            {
		                alt184 = 1;
		            }
		            else if ( (recoveryMode == SyntaxErrorRecoveryMode.TokenInsertion))
		            {
		                base.ConfirmLookAheadTokens(-1, true);
		            }
		            switch (alt184) 
		            {
		                case 1 :
		                    {
		                    PushFollow(FOLLOW_emptyArguments_in_windowFunction22556);
							emptyArguments();
							EmanateFollowTokens( -1, FOLLOW_emptyArguments_in_windowFunction22556, PHRASE_FOLLOW_emptyArguments_in_windowFunction22556 );
							followingStackPointer_--;
							if (failed) return ;
		                    PushFollow(FOLLOW_overClause_in_windowFunction22558);
							overClause();
							EmanateFollowTokens( -1, FOLLOW_overClause_in_windowFunction22558, PHRASE_FOLLOW_overClause_in_windowFunction22558 );
							followingStackPointer_--;
							if (failed) return ;
		                    
		                    }
		                    break;
		            
		            }
		            
		            
		            }
		            break;
		        case 2 :
		            // oneArgWindowFunction ( oneArgument overClause )?
		            {
		            // Same shape as case 1 with oneArgument as the argument list; a K_FIRST_VALUE
		            // name followed by '(' must be followed by both oneArgument and overClause.
		            PushFollow(FOLLOW_oneArgWindowFunction_in_windowFunction22565);
					oneArgWindowFunction();
					EmanateFollowTokens( -1, FOLLOW_oneArgWindowFunction_in_windowFunction22565, PHRASE_FOLLOW_oneArgWindowFunction_in_windowFunction22565 );
					followingStackPointer_--;
					if (failed) return ;
		            int alt185 = 2;
		            int LA185_1 = input.LA(1);
		            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1306, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
		            if ( (LA185_1 == OpenSmallBraceSign) )
		            {
		                alt185 = 1;
		            }
		            else if ( (recoveryMode == SyntaxErrorRecoveryMode.TokenInsertion))
		            {
		                base.ConfirmLookAheadTokens(-1, true);
		            }
		            switch (alt185) 
		            {
		                case 1 :
		                    {
		                    PushFollow(FOLLOW_oneArgument_in_windowFunction22568);
							oneArgument();
							EmanateFollowTokens( -1, FOLLOW_oneArgument_in_windowFunction22568, PHRASE_FOLLOW_oneArgument_in_windowFunction22568 );
							followingStackPointer_--;
							if (failed) return ;
		                    PushFollow(FOLLOW_overClause_in_windowFunction22570);
							overClause();
							EmanateFollowTokens( -1, FOLLOW_overClause_in_windowFunction22570, PHRASE_FOLLOW_overClause_in_windowFunction22570 );
							followingStackPointer_--;
							if (failed) return ;
		                    
		                    }
		                    break;
		            
		            }
		            
		            
		            }
		            break;
		        case 3 :
		            // K_NTH_VALUE ( twoArguments overClause )?
		            {
		            // K_NTH_VALUE has no name sub-rule, so it is matched inline here and the
		            // customization is cancelled in this branch instead.
		            Match(input,K_NTH_VALUE,FOLLOW_855_in_windowFunction22577,PHRASE_FOLLOW_855_in_windowFunction22577); if (failed) return ;
		            
		            if (backtracking == 0) {
		               CancelTextCaseCustomization();
		            }
		            int alt186 = 2;
		            int LA186_1 = input.LA(1);
		            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1307, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
		            if ( (LA186_1 == OpenSmallBraceSign) )
		            {
		                alt186 = 1;
		            }
		            else if ( (recoveryMode == SyntaxErrorRecoveryMode.TokenInsertion))
		            {
		                base.ConfirmLookAheadTokens(-1, true);
		            }
		            switch (alt186) 
		            {
		                case 1 :
		                    {
		                    PushFollow(FOLLOW_twoArguments_in_windowFunction22582);
							twoArguments();
							EmanateFollowTokens( -1, FOLLOW_twoArguments_in_windowFunction22582, PHRASE_FOLLOW_twoArguments_in_windowFunction22582 );
							followingStackPointer_--;
							if (failed) return ;
		                    PushFollow(FOLLOW_overClause_in_windowFunction22584);
							overClause();
							EmanateFollowTokens( -1, FOLLOW_overClause_in_windowFunction22584, PHRASE_FOLLOW_overClause_in_windowFunction22584 );
							followingStackPointer_--;
							if (failed) return ;
		                    
		                    }
		                    break;
		            
		            }
		            
		            
		            }
		            break;
		        case 4 :
		            // ( K_LAG | K_LEAD ) ( lagLeadArguments overClause )?
		            {
		            // LAG and LEAD share one set match, and the same cancellation as in the
		            // K_NTH_VALUE branch follows.
		            if ( input.LA(1) == K_LAG || input.LA(1) == K_LEAD ) 
		            {
		                EmanateFollowTokens(1, FOLLOW_set_in_windowFunction22591, PHRASE_FOLLOW_set_in_windowFunction22591);
		                NextToken(CHECK_ARRAY_1308);
		                errorRecovery=false;failed=false;
		            }
		            else 
		            {
		                MismatchedSetException mse = new MismatchedSetException(null, input);
		                ProcessSyntaxError(mse);
		                return;
		            }
		            
		            if (backtracking == 0) {
		               CancelTextCaseCustomization();
		            }
		            int alt188 = 2;
		            int LA188_1 = input.LA(1);
		            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1309, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
		            if ( (LA188_1 == OpenSmallBraceSign) )
		            {
		                alt188 = 1;
		            }
		            else if ( (recoveryMode == SyntaxErrorRecoveryMode.TokenInsertion))
		            {
		                base.ConfirmLookAheadTokens(-1, true);
		            }
		            switch (alt188) 
		            {
		                case 1 :
		                    {
		                    // lagLeadArguments and overClause are again required together once '('
		                    // has been seen.
		                    PushFollow(FOLLOW_lagLeadArguments_in_windowFunction22602);
							lagLeadArguments();
							EmanateFollowTokens( -1, FOLLOW_lagLeadArguments_in_windowFunction22602, PHRASE_FOLLOW_lagLeadArguments_in_windowFunction22602 );
							followingStackPointer_--;
							if (failed) return ;
		                    PushFollow(FOLLOW_overClause_in_windowFunction22604);
							overClause();
							EmanateFollowTokens( -1, FOLLOW_overClause_in_windowFunction22604, PHRASE_FOLLOW_overClause_in_windowFunction22604 );
							followingStackPointer_--;
							if (failed) return ;
		                    
		                    }
		                    break;
		            
		            }
		            
		            
		            }
		            break;
		    
		    }
		    
		    
		    }
		}
		catch (RecognitionException re) 
		{
		    ReportError(re);
		    Recover(input, re);
		}
		finally 
		{
		    if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.TokenInsertion)
		    {
		        synpredHelper.Clear(backtracking);
		    }
		}
	}
	// $ANTLR end "windowFunction"

	// $ANTLR start "arglessWindowFunction"
	// arglessWindowFunction : ( K_CUME_DIST | K_DENSE_RANK | K_PERCENT_RANK | K_RANK | K_ROW_NUMBER ) ;
	public void arglessWindowFunction()
	{
		
		    // Consumes one of the five keywords in the condition and, outside backtracking, ends
		    // the text-case customization that windowFunction began.
		    try 
		    {
		        {
		        if ( input.LA(1) == K_CUME_DIST || input.LA(1) == K_DENSE_RANK || input.LA(1) == K_PERCENT_RANK || input.LA(1) == K_RANK || input.LA(1) == K_ROW_NUMBER )
		        {
		            EmanateFollowTokens(1, FOLLOW_set_in_arglessWindowFunction0, PHRASE_FOLLOW_set_in_arglessWindowFunction0);
		            NextToken(CHECK_ARRAY_1310);
		            errorRecovery=false;failed=false;
		        }
		        else 
		        {
		            MismatchedSetException mse = new MismatchedSetException(null, input);
		            ProcessSyntaxError(mse);
		            return;
		        }
		        
		        
		        // The cancel follows NextToken, so the name token is consumed before the
		        // customization ends; on a mismatch the rule returns before reaching it.
		        if (backtracking == 0) {
		            CancelTextCaseCustomization(); 
		        }
		        
		        }
		    }
		    catch (RecognitionException re) 
		    {
		        ReportError(re);
		        Recover(input, re);
		    }
		    finally 
		    {
		        if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.TokenInsertion)
		        {
		            synpredHelper.Clear(backtracking);
		        }
		    }
		return ;
	}
	// $ANTLR end "arglessWindowFunction"

	// $ANTLR start "oneArgWindowFunction"
	// oneArgWindowFunction : ( K_FIRST_VALUE | K_LAST_VALUE | K_NTILE ) ;
	public void oneArgWindowFunction()
	{
		
		    // Consumes one of K_FIRST_VALUE, K_LAST_VALUE or K_NTILE, then cancels the text-case
		    // customization when not backtracking, in the same order as arglessWindowFunction.
		    try 
		    {
		        {
		        if ( input.LA(1) == K_FIRST_VALUE || input.LA(1) == K_LAST_VALUE || input.LA(1) == K_NTILE )
		        {
		            EmanateFollowTokens(1, FOLLOW_set_in_oneArgWindowFunction0, PHRASE_FOLLOW_set_in_oneArgWindowFunction0);
		            NextToken(CHECK_ARRAY_1311);
		            errorRecovery=false;failed=false;
		        }
		        else 
		        {
		            MismatchedSetException mse = new MismatchedSetException(null, input);
		            ProcessSyntaxError(mse);
		            return;
		        }
		        
		        
		        if (backtracking == 0) {
		            CancelTextCaseCustomization(); 
		        }
		        
		        }
		    }
		    catch (RecognitionException re) 
		    {
		        ReportError(re);
		        Recover(input, re);
		    }
		    finally 
		    {
		        if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.TokenInsertion)
		        {
		            synpredHelper.Clear(backtracking);
		        }
		    }
		return ;
	}
	// $ANTLR end "oneArgWindowFunction"

}
