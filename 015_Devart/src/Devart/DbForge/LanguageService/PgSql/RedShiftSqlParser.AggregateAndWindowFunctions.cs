/*
 * Parses function names, argument lists and window-function calls for the RedShift dialect. Each
 * rule method peeks at input.LA(1), chooses an alternative from fixed token-type sets, consumes
 * tokens with Match or NextToken, and descends into subrules. Each subrule call is wrapped by
 * PushFollow before it and followingStackPointer_-- after it, and EmanateFollowTokens reports
 * expected tokens at decision points. A set failed flag makes callers return early. Errors go
 * either to ProcessSyntaxError with a return, or through a caught RecognitionException. Formatting
 * and text-case hooks run only when backtracking is 0.
 */
using Antlr.Runtime;
namespace Devart.DbForge.LanguageService.PgSql
{
	public partial class RedShiftSqlParser : PgSqlParserBase
	{
	/// <summary>
	/// Accepts exactly one token from a fixed set of aggregate-function name types and consumes it;
	/// it descends into no subrule.
	/// </summary>
	public void aggregateFunctions()
	{
		try 
		{
		    // The set is tested against input.LA(1) before anything is consumed, so a mismatch
		    // leaves the stream where it was when it is reported.
		    if ( input.LA(1) == 153 || input.LA(1) == 192 || input.LA(1) == 207 || input.LA(1) == 209 || (input.LA(1) >= 211 && input.LA(1) <= 212) || input.LA(1) == 304 || (input.LA(1) >= 310 && input.LA(1) <= 311) || input.LA(1) == 445 || input.LA(1) == 784 || input.LA(1) == 796 || (input.LA(1) >= 1086 && input.LA(1) <= 1094) || (input.LA(1) >= 1217 && input.LA(1) <= 1219) || input.LA(1) == 1223 || input.LA(1) == 1238 || (input.LA(1) >= 1380 && input.LA(1) <= 1381) || input.LA(1) == 1386 || input.LA(1) == 1416 ) 
		    {
					// Expected tokens are reported for position 1 before NextToken consumes the
					// matched token.
					EmanateFollowTokens(1, FOLLOW_set_in_aggregateFunctions0, PHRASE_FOLLOW_set_in_aggregateFunctions0);
		    	NextToken( CHECK_ARRAY_1293 );

		    	// A successful set match clears both recovery flags, so an earlier failure does
		    	// not make callers return early after this rule.
		    	errorRecovery = false;
		    	failed = false;
		    }
		    else 
		    {
		        // Mismatches are handed to ProcessSyntaxError instead of being thrown, so the
		        // catch block below is skipped and only finally runs.
		        MismatchedSetException mse = new MismatchedSetException( null, input );
		        ProcessSyntaxError( mse );
		    	return ;
		    }


		}
		catch ( RecognitionException re )
		{
		    // Recognition errors thrown from Match or from deeper calls are reported, then Recover
		    // resynchronizes the input before the method returns normally.
		    ReportError(re);
		    Recover(input,re);
		}
		finally 
		{
			// Cached syntactic-predicate results for the current level are dropped only outside
			// backtracking and only under full recovery. This runs on every exit path, including
			// the early returns.
			if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Full ) 
				synpredHelper.Clear( backtracking );
		}
		return ;
	}


	/// <summary>
	/// Parses token 73, an optional token 134 or 395, a required expressionList, an optional
	/// orderByClause when the next token is 888, token 74, and an optional overClause when the next
	/// token is 896.
	/// </summary>
	public void aggregateArgs()
	{
		// The spacing hook runs before the try and is not gated by backtracking, unlike the hooks
		// inside the argument list.
		InsertSpaceBeforeArgumentList();
		try 
		{
		    // If this Match fails, failed is set and the method returns before any inner spacing
		    // is applied.
		    Match(input,73,FOLLOW_73_in_aggregateArgs22470, PHRASE_FOLLOW_73_in_aggregateArgs22470); if (failed) return ;
		    if ( backtracking == 0 )
		    {
		    	InsertSpacesWithinArgumentsListBraces();
		    }
		    // An optional element defaults to alternative 2, which skips it, and becomes
		    // alternative 1 only when the lookahead token matches.
		    int alt1147 = 2;
		    int LA1147_0 = input.LA(1);
		    // The -1 position reports expected tokens at the current lookahead without consuming
		    // anything. With suppressEmanateTokens set, null is passed in place of both arrays.
		    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1294, true, suppressEmanateTokens ? null : PHRASE_ARRAY_457);

		    // For example, an input of 73 134 … takes alternative 1 and consumes 134. An input of
		    // 73 followed by an expression start stays at 2 and goes straight to expressionList.
		    if ( LA1147_0 == 134 || LA1147_0 == 395 ) 
		    {
		        alt1147 = 1;
		    }
		    else if ( recoveryMode == SyntaxErrorRecoveryMode.Full )
		    {
		    	// When the optional element is absent, full recovery mode still confirms the
		    	// lookahead tokens at this point.
		    	ConfirmLookAheadTokens(-1, true);
		    }

		    switch (alt1147) 
		    {
		        case 1 :
		            // This repeats the lookahead test because the switch only knows the chosen
		            // alternative; the second check guards the actual consumption.
		            if ( input.LA(1) == 134 || input.LA(1) == 395 ) 
		            {
		                EmanateFollowTokens(1, FOLLOW_set_in_aggregateArgs22474, PHRASE_FOLLOW_set_in_aggregateArgs22474);
		            	NextToken( CHECK_ARRAY_1295 );

		            	errorRecovery = false;
		            	failed = false;
		            }
		            else 
		            {
		                MismatchedSetException mse = new MismatchedSetException( null, input );
		                ProcessSyntaxError( mse );
		            	return ;
		            }


		            break;
		    }

		    // The follow set pushed here tells expressionList what may legally come next if it has
		    // to recover.
		    PushFollow(FOLLOW_expressionList_in_aggregateArgs22483);
		    expressionList();

		    EmanateFollowTokens(-1, FOLLOW_expressionList_in_aggregateArgs22483, PHRASE_FOLLOW_expressionList_in_aggregateArgs22483);
		    // This pops the follow set pushed before the call. Every PushFollow in this file is
		    // paired with exactly one decrement on the path that returns from the subrule.
		    followingStackPointer_--;
		    // A failure inside expressionList stops the rule here, so token 74 is never matched
		    // against a stream position that is out of step.
		    if (failed) return ;
		    int alt1148 = 2;
		    int LA1148_0 = input.LA(1);
		    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1296, true, suppressEmanateTokens ? null : PHRASE_ARRAY_458);

		    // The ordering clause is entered only on token 888. Any other token falls through to
		    // the closing token 74.
		    if ( LA1148_0 == 888 ) 
		    {
		        alt1148 = 1;
		    }
		    else if ( recoveryMode == SyntaxErrorRecoveryMode.Full )
		    {
		    	ConfirmLookAheadTokens(-1, true);
		    }

		    switch (alt1148) 
		    {
		        case 1 :
		            PushFollow(FOLLOW_orderByClause_in_aggregateArgs22487);
		            orderByClause();

		            EmanateFollowTokens(-1, FOLLOW_orderByClause_in_aggregateArgs22487, PHRASE_FOLLOW_orderByClause_in_aggregateArgs22487);
		            followingStackPointer_--;
		            if (failed) return ;
		            break;
		    }

		    // Inner spacing is applied a second time just before the closing token, mirroring the
		    // call made after the opening token.
		    if ( backtracking == 0 )
		    {
		    	InsertSpacesWithinArgumentsListBraces();
		    }
		    // Token 74 is required. If it is missing, Match sets failed or raises an error, and
		    // the optional overClause check is never reached.
		    Match(input,74,FOLLOW_74_in_aggregateArgs22492, PHRASE_FOLLOW_74_in_aggregateArgs22492); if (failed) return ;
		    int alt1149 = 2;
		    int LA1149_0 = input.LA(1);
		    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1297, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

		    // The overClause is attached only when token 896 directly follows the closing token;
		    // otherwise the rule ends after 74.
		    if ( LA1149_0 == 896 ) 
		    {
		        alt1149 = 1;
		    }
		    else if ( recoveryMode == SyntaxErrorRecoveryMode.Full )
		    {
		    	ConfirmLookAheadTokens(-1, true);
		    }

		    switch (alt1149) 
		    {
		        case 1 :
		            PushFollow(FOLLOW_overClause_in_aggregateArgs22494);
		            overClause();

		            EmanateFollowTokens(-1, FOLLOW_overClause_in_aggregateArgs22494, PHRASE_FOLLOW_overClause_in_aggregateArgs22494);
		            followingStackPointer_--;
		            if (failed) return ;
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
			if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Full ) 
				synpredHelper.Clear( backtracking );
		}
		return ;
	}


	/// <summary>
	/// Parses the same frame as aggregateArgs, but the body is either token 75 alone or an
	/// expressionList followed by an optional orderByClause.
	/// </summary>
	public void countArgs()
	{
		InsertSpaceBeforeArgumentList();
		try 
		{
		    Match(input,73,FOLLOW_73_in_countArgs22512, PHRASE_FOLLOW_73_in_countArgs22512); if (failed) return ;
		    if ( backtracking == 0 )
		    {
		    	InsertSpacesWithinArgumentsListBraces();
		    }
		    int alt1154 = 2;
		    int LA1154_0 = input.LA(1);
		    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1298, true, suppressEmanateTokens ? null : PHRASE_ARRAY_459);

		    // This has the same optional leading 134/395 token as aggregateArgs, so 73 134 75 74
		    // is also accepted.
		    if ( LA1154_0 == 134 || LA1154_0 == 395 ) 
		    {
		        alt1154 = 1;
		    }
		    else if ( recoveryMode == SyntaxErrorRecoveryMode.Full )
		    {
		    	ConfirmLookAheadTokens(-1, true);
		    }

		    switch (alt1154) 
		    {
		        case 1 :
		            if ( input.LA(1) == 134 || input.LA(1) == 395 ) 
		            {
		                EmanateFollowTokens(1, FOLLOW_set_in_countArgs22516, PHRASE_FOLLOW_set_in_countArgs22516);
		            	NextToken( CHECK_ARRAY_1299 );

		            	errorRecovery = false;
		            	failed = false;
		            }
		            else 
		            {
		                MismatchedSetException mse = new MismatchedSetException( null, input );
		                ProcessSyntaxError( mse );
		            	return ;
		            }


		            break;
		    }

		    // Unlike the optional choices, this decision has no default. The next token must be 75
		    // or must start an expression, or the rule stops with an error.
		    int alt1157 = 2;
		    int LA1157_0 = input.LA(1);
		    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1300, true, suppressEmanateTokens ? null : PHRASE_ARRAY_460);

		    // Token 75 is checked first and matched on its own, so the orderByClause check in
		    // alternative 2 never applies after it.
		    if ( LA1157_0 == 75 ) 
		    {
		        alt1157 = 1;
		    }
		    else if ( ( LA1157_0 >= 6 && LA1157_0 <= 9 ) || LA1157_0 == MetaIdentifier(1, CHECK_ARRAY_1301) || LA1157_0 == SingleQuotedString || LA1157_0 == CustomQuotedString || LA1157_0 == Parameter || LA1157_0 == PostgreCustomOperator || LA1157_0 == 57 || LA1157_0 == 61 || LA1157_0 == 73 || LA1157_0 == 76 || LA1157_0 == 78 || LA1157_0 == 84 || LA1157_0 == 105 || LA1157_0 == 107 || (LA1157_0 >= 109 && LA1157_0 <= 110) || LA1157_0 == 112 || (LA1157_0 >= 152 && LA1157_0 <= 153) || LA1157_0 == 192 || LA1157_0 == 202 || (LA1157_0 >= 206 && LA1157_0 <= 207) || LA1157_0 == 209 || (LA1157_0 >= 211 && LA1157_0 <= 213) || LA1157_0 == 239 || LA1157_0 == 241 || LA1157_0 == 249 || LA1157_0 == 251 || LA1157_0 == 265 || LA1157_0 == 269 || LA1157_0 == 304 || (LA1157_0 >= 309 && LA1157_0 <= 311) || LA1157_0 == 320 || LA1157_0 == 322 || LA1157_0 == 324 || (LA1157_0 >= 326 && LA1157_0 <= 327) || (LA1157_0 >= 330 && LA1157_0 <= 332) || LA1157_0 == 367 || LA1157_0 == 380 || LA1157_0 == 445 || LA1157_0 == 452 || (LA1157_0 >= 461 && LA1157_0 <= 462) || (LA1157_0 >= 500 && LA1157_0 <= 501) || LA1157_0 == 538 || LA1157_0 == 609 || LA1157_0 == 616 || LA1157_0 == 623 || LA1157_0 == 736 || LA1157_0 == 741 || LA1157_0 == 746 || (LA1157_0 >= 749 && LA1157_0 <= 750) || (LA1157_0 >= 759 && LA1157_0 <= 760) || LA1157_0 == 784 || LA1157_0 == 796 || LA1157_0 == 819 || LA1157_0 == 821 || LA1157_0 == 845 || (LA1157_0 >= 855 && LA1157_0 <= 857) || LA1157_0 == 861 || LA1157_0 == 863 || LA1157_0 == 883 || LA1157_0 == 898 || LA1157_0 == 914 || LA1157_0 == 1022 || LA1157_0 == 1060 || LA1157_0 == 1065 || (LA1157_0 >= 1086 && LA1157_0 <= 1094) || LA1157_0 == 1123 || LA1157_0 == 1130 || LA1157_0 == 1132 || LA1157_0 == 1166 || LA1157_0 == 1187 || (LA1157_0 >= 1217 && LA1157_0 <= 1219) || LA1157_0 == 1223 || LA1157_0 == 1232 || LA1157_0 == 1238 || LA1157_0 == 1268 || LA1157_0 == 1270 || LA1157_0 == 1307 || LA1157_0 == 1309 || LA1157_0 == 1371 || (LA1157_0 >= 1380 && LA1157_0 <= 1381) || LA1157_0 == 1383 || LA1157_0 == 1386 || LA1157_0 == 1416 || (LA1157_0 >= 1419 && LA1157_0 <= 1426) || LA1157_0 == 1438 || (LA1157_0 >= 1441 && LA1157_0 <= 1442) ) 
		    {
		        // The large set lists every token type that may begin an expressionList here. It
		        // includes whatever MetaIdentifier returns for the current token and the full
		        // aggregate-name set from aggregateFunctions, so a name added there must also be
		        // added here or the call will be rejected.
		        alt1157 = 2;
		    }
		    else 
		    {
		        // Decision 855 with state 0 identifies this choice in the error. The exception is
		        // processed, not thrown, so the catch block does not run.
		        NoViableAltException nvae_d1157s0 =
		            new NoViableAltException("", 855, 0, input);

		        // Lookahead confirmation here passes false, unlike the optional decisions, which
		        // pass true.
		        ConfirmLookAheadTokens(-1, false);
		        ProcessSyntaxError(nvae_d1157s0);
		        return ;
		    }
		    switch (alt1157) 
		    {
		        case 1 :
		            // For example, 73 75 74 takes this path, matching 75 before the closing token
		            // is checked.
		            Match(input,75,FOLLOW_75_in_countArgs22528, PHRASE_FOLLOW_75_in_countArgs22528); if (failed) return ;

		            break;
		        case 2 :
		            // For example, 73 134 x 888 … 74 consumes 134, parses x as the expression
		            // list, then parses the ordering clause starting at 888 before the closing 74.
		            PushFollow(FOLLOW_expressionList_in_countArgs22532);
		            expressionList();

		            EmanateFollowTokens(-1, FOLLOW_expressionList_in_countArgs22532, PHRASE_FOLLOW_expressionList_in_countArgs22532);
		            followingStackPointer_--;
		            if (failed) return ;
		            int alt1156 = 2;
		            int LA1156_0 = input.LA(1);
		            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1302, true, suppressEmanateTokens ? null : PHRASE_ARRAY_461);

		            // The ordering clause can only follow an expression list; the token-75 branch
		            // has no such check.
		            if ( LA1156_0 == 888 ) 
		            {
		                alt1156 = 1;
		            }
		            else if ( recoveryMode == SyntaxErrorRecoveryMode.Full )
		            {
		            	ConfirmLookAheadTokens(-1, true);
		            }

		            switch (alt1156) 
		            {
		                case 1 :
		                    PushFollow(FOLLOW_orderByClause_in_countArgs22534);
		                    orderByClause();

		                    EmanateFollowTokens(-1, FOLLOW_orderByClause_in_countArgs22534, PHRASE_FOLLOW_orderByClause_in_countArgs22534);
		                    followingStackPointer_--;
		                    if (failed) return ;
		                    break;
		            }


		            break;
		    }

		    if ( backtracking == 0 )
		    {
		    	InsertSpacesWithinArgumentsListBraces();
		    }
		    // The closing token is required in both alternatives, and the overClause check after
		    // it works the same way as in aggregateArgs.
		    Match(input,74,FOLLOW_74_in_countArgs22540, PHRASE_FOLLOW_74_in_countArgs22540); if (failed) return ;
		    int alt1158 = 2;
		    int LA1158_0 = input.LA(1);
		    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1303, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

		    if ( LA1158_0 == 896 ) 
		    {
		        alt1158 = 1;
		    }
		    else if ( recoveryMode == SyntaxErrorRecoveryMode.Full )
		    {
		    	ConfirmLookAheadTokens(-1, true);
		    }

		    switch (alt1158) 
		    {
		        case 1 :
		            PushFollow(FOLLOW_overClause_in_countArgs22542);
		            overClause();

		            EmanateFollowTokens(-1, FOLLOW_overClause_in_countArgs22542, PHRASE_FOLLOW_overClause_in_countArgs22542);
		            followingStackPointer_--;
		            if (failed) return ;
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
			if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Full ) 
				synpredHelper.Clear( backtracking );
		}
		return ;
	}


	/// <summary>
	/// Chooses one of four window-function shapes from the first token. Each shape is a name,
	/// optionally followed by a shape-specific argument list that must then be followed by an
	/// overClause.
	/// </summary>
	public void windowFunction()
	{
		// Built-in text casing is switched on before the name token is read. Each branch switches
		// it off again right after that one token, so the arguments are not affected.
		CustomizeTextCase("TextCase_Builtin");

		try 
		{
		    // Initialized to 4, but every case of the switch below either sets it or returns, so
		    // the initial value is never used.
		    int alt1163 = 4;
		    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1304, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

		    // The case labels must stay identical to the sets tested in arglessWindowFunction and
		    // oneArgWindowFunction. A token listed here but not there would pass this switch and
		    // then fail with a mismatched set inside the subrule.
		    switch ( input.LA(1) ) 
		    {
		    case 320:
		    case 380:
		    case 914:
		    case 1060:
		    case 1132:
		    	{
		        alt1163 = 1;
		        }
		        break;
		    case 500:
		    case 741:
		    case 856:
		    	{
		        alt1163 = 2;
		        }
		        break;
		    case 855:
		    	{
		        alt1163 = 3;
		        }
		        break;
		    case 736:
		    case 746:
		    	{
		        alt1163 = 4;
		        }
		        break;
		    // Any other first token reports decision 861 and returns, without consuming anything
		    // and without cancelling the text-case customization.
		    default:
		        NoViableAltException nvae_d1163s0 =
		            new NoViableAltException("", 861, 0, input);

		        ConfirmLookAheadTokens(-1, false);
		        ProcessSyntaxError(nvae_d1163s0);
		        return ;
		    }

		    switch (alt1163) 
		    {
		        case 1 :
		            PushFollow(FOLLOW_arglessWindowFunction_in_windowFunction22560);
		            arglessWindowFunction();

		            EmanateFollowTokens(-1, FOLLOW_arglessWindowFunction_in_windowFunction22560, PHRASE_FOLLOW_arglessWindowFunction_in_windowFunction22560);
		            followingStackPointer_--;
		            if (failed) return ;
		            int alt1159 = 2;
		            int LA1159_0 = input.LA(1);
		            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1305, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

		            // Arguments are taken only when token 73 follows the name. For example, a name
		            // of type 320 followed by 73 goes through emptyArguments and then a required
		            // overClause, while 320 followed by anything else ends the rule after the
		            // name.
		            if ( LA1159_0 == 73 ) 
		            {
		                alt1159 = 1;
		            }
		            else if ( recoveryMode == SyntaxErrorRecoveryMode.Full )
		            {
		            	ConfirmLookAheadTokens(-1, true);
		            }

		            switch (alt1159) 
		            {
		                case 1 :
		                    PushFollow(FOLLOW_emptyArguments_in_windowFunction22563);
		                    emptyArguments();

		                    EmanateFollowTokens(-1, FOLLOW_emptyArguments_in_windowFunction22563, PHRASE_FOLLOW_emptyArguments_in_windowFunction22563);
		                    followingStackPointer_--;
		                    if (failed) return ;
		                    // Once arguments are parsed, the overClause is mandatory. No lookahead
		                    // test guards this call.
		                    PushFollow(FOLLOW_overClause_in_windowFunction22565);
		                    overClause();

		                    EmanateFollowTokens(-1, FOLLOW_overClause_in_windowFunction22565, PHRASE_FOLLOW_overClause_in_windowFunction22565);
		                    followingStackPointer_--;
		                    if (failed) return ;
		                    break;
		            }


		            break;
		        case 2 :
		            PushFollow(FOLLOW_oneArgWindowFunction_in_windowFunction22572);
		            oneArgWindowFunction();

		            EmanateFollowTokens(-1, FOLLOW_oneArgWindowFunction_in_windowFunction22572, PHRASE_FOLLOW_oneArgWindowFunction_in_windowFunction22572);
		            followingStackPointer_--;
		            if (failed) return ;
		            int alt1160 = 2;
		            int LA1160_0 = input.LA(1);
		            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1306, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

		            if ( LA1160_0 == 73 ) 
		            {
		                alt1160 = 1;
		            }
		            else if ( recoveryMode == SyntaxErrorRecoveryMode.Full )
		            {
		            	ConfirmLookAheadTokens(-1, true);
		            }

		            switch (alt1160) 
		            {
		                case 1 :
		                    PushFollow(FOLLOW_oneArgument_in_windowFunction22575);
		                    oneArgument();

		                    EmanateFollowTokens(-1, FOLLOW_oneArgument_in_windowFunction22575, PHRASE_FOLLOW_oneArgument_in_windowFunction22575);
		                    followingStackPointer_--;
		                    if (failed) return ;
		                    PushFollow(FOLLOW_overClause_in_windowFunction22577);
		                    overClause();

		                    EmanateFollowTokens(-1, FOLLOW_overClause_in_windowFunction22577, PHRASE_FOLLOW_overClause_in_windowFunction22577);
		                    followingStackPointer_--;
		                    if (failed) return ;
		                    break;
		            }


		            break;
		        case 3 :
		            // Token 855 is matched inline rather than through a name subrule, so the
		            // text-case cancel follows directly here.
		            Match(input,855,FOLLOW_855_in_windowFunction22584, PHRASE_FOLLOW_855_in_windowFunction22584); if (failed) return ;
		            // Cancellation runs only outside backtracking, matching the gating used in the
		            // name subrules.
		            if ( backtracking == 0 )
		            {
		            	CancelTextCaseCustomization();
		            }
		            int alt1161 = 2;
		            int LA1161_0 = input.LA(1);
		            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1307, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

		            if ( LA1161_0 == 73 ) 
		            {
		                alt1161 = 1;
		            }
		            else if ( recoveryMode == SyntaxErrorRecoveryMode.Full )
		            {
		            	ConfirmLookAheadTokens(-1, true);
		            }

		            switch (alt1161) 
		            {
		                case 1 :
		                    PushFollow(FOLLOW_twoArguments_in_windowFunction22589);
		                    twoArguments();

		                    EmanateFollowTokens(-1, FOLLOW_twoArguments_in_windowFunction22589, PHRASE_FOLLOW_twoArguments_in_windowFunction22589);
		                    followingStackPointer_--;
		                    if (failed) return ;
		                    PushFollow(FOLLOW_overClause_in_windowFunction22591);
		                    overClause();

		                    EmanateFollowTokens(-1, FOLLOW_overClause_in_windowFunction22591, PHRASE_FOLLOW_overClause_in_windowFunction22591);
		                    followingStackPointer_--;
		                    if (failed) return ;
		                    break;
		            }


		            break;
		        case 4 :
		            // The branch was chosen on 736 or 746, so this second test only guards
		            // consumption. Its else path handles a token that changed between the decision
		            // and the match.
		            if ( input.LA(1) == 736 || input.LA(1) == 746 ) 
		            {
		                EmanateFollowTokens(1, FOLLOW_set_in_windowFunction22598, PHRASE_FOLLOW_set_in_windowFunction22598);
		            	NextToken( CHECK_ARRAY_1308 );

		            	errorRecovery = false;
		            	failed = false;
		            }
		            else 
		            {
		                MismatchedSetException mse = new MismatchedSetException( null, input );
		                ProcessSyntaxError( mse );
		            	return ;
		            }

		            // As with 855, this set is consumed inline, so the case is reset here instead
		            // of in a subrule.
		            if ( backtracking == 0 )
		            {
		            	CancelTextCaseCustomization();
		            }
		            int alt1162 = 2;
		            int LA1162_0 = input.LA(1);
		            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1309, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

		            if ( LA1162_0 == 73 ) 
		            {
		                alt1162 = 1;
		            }
		            else if ( recoveryMode == SyntaxErrorRecoveryMode.Full )
		            {
		            	ConfirmLookAheadTokens(-1, true);
		            }

		            // Arguments for 736/746 use lagLeadArguments. Like the other branches, those
		            // arguments are entered only on token 73 and must be followed by an
		            // overClause.
		            switch (alt1162) 
		            {
		                case 1 :
		                    PushFollow(FOLLOW_lagLeadArguments_in_windowFunction22609);
		                    lagLeadArguments();

		                    EmanateFollowTokens(-1, FOLLOW_lagLeadArguments_in_windowFunction22609, PHRASE_FOLLOW_lagLeadArguments_in_windowFunction22609);
		                    followingStackPointer_--;
		                    if (failed) return ;
		                    PushFollow(FOLLOW_overClause_in_windowFunction22611);
		                    overClause();

		                    EmanateFollowTokens(-1, FOLLOW_overClause_in_windowFunction22611, PHRASE_FOLLOW_overClause_in_windowFunction22611);
		                    followingStackPointer_--;
		                    if (failed) return ;
		                    break;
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
			if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Full ) 
				synpredHelper.Clear( backtracking );
		}
		return ;
	}


	/// <summary>
	/// Consumes one of five name token types, the same five that select alternative 1 in
	/// windowFunction, and then ends the casing started by the caller.
	/// </summary>
	public void arglessWindowFunction()
	{
		try 
		{
		    // This set mirrors the first group of case labels in windowFunction's switch.
		    if ( input.LA(1) == 320 || input.LA(1) == 380 || input.LA(1) == 914 || input.LA(1) == 1060 || input.LA(1) == 1132 ) 
		    {
					EmanateFollowTokens(1, FOLLOW_set_in_arglessWindowFunction0, PHRASE_FOLLOW_set_in_arglessWindowFunction0);
		    	NextToken( CHECK_ARRAY_1310 );

		    	errorRecovery = false;
		    	failed = false;
		    }
		    else 
		    {
		        MismatchedSetException mse = new MismatchedSetException( null, input );
		        ProcessSyntaxError( mse );
		    	return ;
		    }

		    // Casing is cancelled here only after a successful match. On a mismatch the method
		    // returns earlier, and the customization started in windowFunction stays active.
		    if ( backtracking == 0 )
		    {
		    	CancelTextCaseCustomization();
		    }

		}
		catch ( RecognitionException re )
		{
		    ReportError(re);
		    Recover(input,re);
		}
		finally 
		{
			if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Full ) 
				synpredHelper.Clear( backtracking );
		}
		return ;
	}


	/// <summary>
	/// Consumes one of the three name token types that select alternative 2 in windowFunction, then
	/// ends the caller's text-case customization, following the same pattern as
	/// arglessWindowFunction.
	/// </summary>
	public void oneArgWindowFunction()
	{
		try 
		{
		    // This set mirrors the 500, 741 and 856 labels in windowFunction's switch.
		    if ( input.LA(1) == 500 || input.LA(1) == 741 || input.LA(1) == 856 ) 
		    {
					EmanateFollowTokens(1, FOLLOW_set_in_oneArgWindowFunction0, PHRASE_FOLLOW_set_in_oneArgWindowFunction0);
		    	NextToken( CHECK_ARRAY_1311 );

		    	errorRecovery = false;
		    	failed = false;
		    }
		    else 
		    {
		        MismatchedSetException mse = new MismatchedSetException( null, input );
		        ProcessSyntaxError( mse );
		    	return ;
		    }

		    // As in arglessWindowFunction, this cancellation follows the consumed name token and
		    // runs only when not backtracking.
		    if ( backtracking == 0 )
		    {
		    	CancelTextCaseCustomization();
		    }

		}
		catch ( RecognitionException re )
		{
		    // Exceptions raised while consuming the name are reported and recovered here, so
		    // control returns normally to windowFunction, which then checks failed.
		    ReportError(re);
		    Recover(input,re);
		}
		finally 
		{
			if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Full ) 
				synpredHelper.Clear( backtracking );
		}
		return ;
	}

	}
}
