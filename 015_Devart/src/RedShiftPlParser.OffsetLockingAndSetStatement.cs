/*
 * Recognizes a group of statement fragments using one token of lookahead: an offset clause, a
 * fetch clause, a locking clause with its strength, table list and options, and a set statement
 * with its configuration parameter and assignment. Each rule matches tokens by numeric type in a
 * fixed order. It calls its sub-rules between PushFollow and a decrement of
 * followingStackPointer_, and returns at once whenever the shared failed flag is set after a match
 * or sub-rule. Before each optional or alternative part, a rule passes that decision's check and
 * phrase arrays to EmanateFollowTokens and then picks a branch from input.LA(1). Formatting calls,
 * Do brackets and the node opened by setStatement surround the matching, and every rule handles
 * RecognitionException with ReportError followed by Recover.
 */
using System.Collections.Generic;
using Antlr.Runtime;
using Stack = System.Collections.Generic.Stack<object>;
using Devart.DbForge;
using Devart.DbForge.LanguageService;
using Devart.DbForge.LanguageService.PgSql;
using Devart.DbForge.SqlComplete;

public partial class RedShiftPlParser : PgSqlParserBase
{

#region Rules

	/// <summary>
	/// Matches token 873, a scalar expression, and then at most one token from the set 1130/1134.
	/// The line-break and indent requests are issued before the try block, so they take effect even
	/// if the first match fails.
	/// </summary>
	public void  offsetExpression()
	{


			// Asks for a line break before the clause with undefined priority; the string key
			// selects the formatting option that controls it.
			NL("Select_Offset_LineBreakBeforeOffset", FormatActionPriority._Undef);

			// Opens the indent named "Select_Offset_IndentOffsetClause". The matching EndIndent
			// further down runs only when backtracking is 0 and no early return was taken.
			BeginIndent("Select_Offset_IndentOffsetClause", null);

		try 
    	{
    	    {
    	    	// When the match fails, the failed flag is set and the rule returns without
    	    	// running EndIndent, although the finally block still runs.
    	    	Match(input, 873, FOLLOW_873_in_offsetExpression16396, PHRASE_FOLLOW_873_in_offsetExpression16396); if (failed) return ;

    	    	// Pushes the follow set for the sub-rule so that error recovery inside
    	    	// expressionScalar knows which tokens may come after it. The decrement of
    	    	// followingStackPointer_ after the call pops it again, and the two must stay
    	    	// paired.
    	    	PushFollow(FOLLOW_expressionScalar_in_offsetExpression16398);
    	    	expressionScalar();
    	    	EmanateFollowTokens(-1, FOLLOW_expressionScalar_in_offsetExpression16398, PHRASE_FOLLOW_expressionScalar_in_offsetExpression16398);
    	    	followingStackPointer_--;
    	    	if (failed) return ;
    	    	// The decision variable starts at 2, which means the optional trailing token is
    	    	// skipped. Only a lookahead of 1130 or 1134 changes it to 1.
    	    	int alt159 = 2;
    	    	int LA159_0 = input.LA(1);
    	    	// When suppressEmanateTokens is set, null is passed in place of both the check
    	    	// array and the phrase array for this decision.
    	    	EmanateFollowTokens(-1, (suppressEmanateTokens) ? null : CHECK_ARRAY_972, true, (suppressEmanateTokens) ? null : PHRASE_ARRAY_EMPTY);

    	    	// For example, if the token after the expression is 1130, alt159 becomes 1 and
    	    	// that token is consumed. Any other token leaves alt159 at 2, nothing is consumed,
    	    	// and in ExactMatch1Lookahead mode ConfirmLookAheadTokens(-1, true) is called
    	    	// instead.
    	    	if ( (LA159_0 == 1130 || LA159_0 == 1134) )
    	    	{
    	    	    alt159 = 1;
    	    	}
    	    	else if (recoveryMode == SyntaxErrorRecoveryMode.ExactMatch1Lookahead) ConfirmLookAheadTokens(-1, true);
    	    	switch (alt159) 
    	    	{
    	    	    case 1 :
    	    	        {
    	    	        	// LA(1) is tested again inside the branch. This is the usual shape for
    	    	        	// matching a token set: consume on success, otherwise raise
    	    	        	// MismatchedSetException.
    	    	        	if ( input.LA(1) == 1130 || input.LA(1) == 1134 ) 
    	    	        	{
    	    	        	    // Consumes whichever token of the set is present. The failed and
    	    	        	    // errorRecovery flags are cleared because a real token has been
    	    	        	    // accepted.
    	    	        	    EmanateFollowTokens((int)1, FOLLOW_set_in_offsetExpression16400, PHRASE_FOLLOW_set_in_offsetExpression16400); NextToken(CHECK_ARRAY_973);
    	    	        	    errorRecovery = false;failed = false;
    	    	        	}
    	    	        	else 
    	    	        	{
    	    	        	    // The exception is passed to ProcessSyntaxError instead of being
    	    	        	    // thrown, so the catch block below does not see it. The rule
    	    	        	    // returns directly.
    	    	        	    MismatchedSetException mse = new MismatchedSetException(null,input);
    	    	        	    ProcessSyntaxError(mse); return ;
    	    	        	}


    	    	        }
    	    	        break;

    	    	}


    	    	// Indentation is closed only outside speculative parsing, so trial parses do not
    	    	// change formatting state.
    	    	if ( backtracking == 0 )
    	    	{
    	    		EndIndent("Select_Offset_IndentOffsetClause");
    	    	}
    	    }


    	}
       catch (RecognitionException ex) 
       {
               // Reports the recognition error first, then lets Recover skip input, guided by the
               // follow sets pushed so far.
               ReportError(ex);
               Recover(input,ex);
       }
       finally 
       {
      		// Runs on every exit path. Because the condition requires backtracking to be 0, Clear
      		// always receives 0 here.
      		if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.ExactMatch1Lookahead) synpredHelper.Clear(backtracking);
      	}
    	return ;
    }

	/// <summary>
	/// Matches token 495, one of 499/825, an optional token 9, one of 1130/1134, and finally token
	/// 879. Only the token 9 part is optional; both sets are mandatory.
	/// </summary>
	public void  fetchExpression()
	{


			// Requests a line break before the clause, keyed by
			// "Select_Fetch_LineBreakBeforeFetch".
			NL("Select_Fetch_LineBreakBeforeFetch", FormatActionPriority._Undef);

			BeginIndent("Select_Fetch_IndentFetchClause", null);

		try 
    	{
    	    {
    	    	Match(input, 495, FOLLOW_495_in_fetchExpression16430, PHRASE_FOLLOW_495_in_fetchExpression16430); if (failed) return ;
    	    	// This set is required, so there is no decision variable. A token outside 499/825
    	    	// produces MismatchedSetException and ends the rule.
    	    	if ( input.LA(1) == 499 || input.LA(1) == 825 ) 
    	    	{
    	    	    EmanateFollowTokens((int)1, FOLLOW_set_in_fetchExpression16432, PHRASE_FOLLOW_set_in_fetchExpression16432); NextToken(CHECK_ARRAY_974);
    	    	    errorRecovery = false;failed = false;
    	    	}
    	    	else 
    	    	{
    	    	    MismatchedSetException mse = new MismatchedSetException(null,input);
    	    	    ProcessSyntaxError(mse); return ;
    	    	}

    	    	// The default of 2 skips the count. Only a lookahead of 9 selects the branch that
    	    	// consumes it.
    	    	int alt160 = 2;
    	    	int LA160_0 = input.LA(1);
    	    	// Emits the check and phrase arrays for the optional count. They are replaced by
    	    	// null when emanation is suppressed.
    	    	EmanateFollowTokens(-1, (suppressEmanateTokens) ? null : CHECK_ARRAY_975, true, (suppressEmanateTokens) ? null : PHRASE_ARRAY_372);

    	    	if ( (LA160_0 == 9) )
    	    	{
    	    	    alt160 = 1;
    	    	}
    	    	else if (recoveryMode == SyntaxErrorRecoveryMode.ExactMatch1Lookahead) ConfirmLookAheadTokens(-1, true);
    	    	switch (alt160) 
    	    	{
    	    	    case 1 :
    	    	        {
    	    	        	// Matches token type 9, using the follow set named for
    	    	        	// IntegerDecimalNumber.
    	    	        	Match(input,9,FOLLOW_IntegerDecimalNumber_in_fetchExpression16440, PHRASE_FOLLOW_IntegerDecimalNumber_in_fetchExpression16440); if (failed) return ;

    	    	        }
    	    	        break;

    	    	}

    	    	// For example, the input 495 499 9 1130 879 reaches this test with LA(1)=1130 and
    	    	// consumes it. The input 495 499 1130 879 reaches the same point because the count
    	    	// was skipped.
    	    	if ( input.LA(1) == 1130 || input.LA(1) == 1134 ) 
    	    	{
    	    	    EmanateFollowTokens((int)1, FOLLOW_set_in_fetchExpression16443, PHRASE_FOLLOW_set_in_fetchExpression16443); NextToken(CHECK_ARRAY_976);
    	    	    errorRecovery = false;failed = false;
    	    	}
    	    	else 
    	    	{
    	    	    MismatchedSetException mse = new MismatchedSetException(null,input);
    	    	    ProcessSyntaxError(mse); return ;
    	    	}

    	    	// Token 879 closes the clause. It must come after the 1130/1134 set, and a
    	    	// mismatch sets failed, which skips EndIndent.
    	    	Match(input, 879, FOLLOW_879_in_fetchExpression16451, PHRASE_FOLLOW_879_in_fetchExpression16451); if (failed) return ;


    	    	if ( backtracking == 0 )
    	    	{
    	    		EndIndent("Select_Fetch_IndentFetchClause");
    	    	}
    	    }


    	}
       catch (RecognitionException ex) 
       {
               ReportError(ex);
               Recover(input,ex);
       }
       finally 
       {
      		if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.ExactMatch1Lookahead) synpredHelper.Clear(backtracking);
      	}
    	return ;
    }

	/// <summary>
	/// Matches token 507 and a lock strength, then an optional table list and optional lock options
	/// in that order. The body sits between Do(131075u, lockingClause context, TE(1)) and
	/// Do(131077u).
	/// </summary>
	public void  lockingClause()
	{


		// Starts the lockingClause code context before any token is matched. Do(131077u) near the
		// end of the try block is reached only if no early return or exception occurs.
		Do(131075u, Devart.DbForge.SqlComplete.CodeContexts.lockingClause, TE(1));NL("Select_ForClause_LineBreakBeforeFor", FormatActionPriority._Undef);

			BeginIndent("Select_ForClause_IndentForKeyword", null);

		try 
    	{
    	    {
    	    	// The lock strength must follow token 507 immediately. lockStrength has no empty
    	    	// alternative.
    	    	Match(input, 507, FOLLOW_507_in_lockingClause16480, PHRASE_FOLLOW_507_in_lockingClause16480); if (failed) return ;

    	    	PushFollow(FOLLOW_lockStrength_in_lockingClause16482);
    	    	lockStrength();
    	    	EmanateFollowTokens(-1, FOLLOW_lockStrength_in_lockingClause16482, PHRASE_FOLLOW_lockStrength_in_lockingClause16482);
    	    	followingStackPointer_--;
    	    	if (failed) return ;
    	    	// The table list is attempted only when the next token is 871, which is the first
    	    	// token lockedTables matches.
    	    	int alt278 = 2;
    	    	int LA278_0 = input.LA(1);
    	    	EmanateFollowTokens(-1, (suppressEmanateTokens) ? null : CHECK_ARRAY_977, true, (suppressEmanateTokens) ? null : PHRASE_ARRAY_373);

    	    	// For example, the input 507 1179 871 ... sets alt278 to 1 and enters
    	    	// lockedTables. The input 507 1179 853 leaves alt278 at 2 and moves on to the
    	    	// options decision.
    	    	if ( (LA278_0 == 871) )
    	    	{
    	    	    alt278 = 1;
    	    	}
    	    	else if (recoveryMode == SyntaxErrorRecoveryMode.ExactMatch1Lookahead) ConfirmLookAheadTokens(-1, true);
    	    	switch (alt278) 
    	    	{
    	    	    case 1 :
    	    	        {
    	    	        	PushFollow(FOLLOW_lockedTables_in_lockingClause16484);
    	    	        	lockedTables();
    	    	        	EmanateFollowTokens(-1, FOLLOW_lockedTables_in_lockingClause16484, PHRASE_FOLLOW_lockedTables_in_lockingClause16484);
    	    	        	followingStackPointer_--;
    	    	        	if (failed) return ;

    	    	        }
    	    	        break;

    	    	}

    	    	// The options are tried after the table list, so they cannot come before it.
    	    	int alt279 = 2;
    	    	int LA279_0 = input.LA(1);
    	    	EmanateFollowTokens(-1, (suppressEmanateTokens) ? null : CHECK_ARRAY_978, true, (suppressEmanateTokens) ? null : PHRASE_ARRAY_374);

    	    	// The tokens 853 and 1185 are the two first tokens lockOptions accepts, so this
    	    	// test agrees with that rule's own decision.
    	    	if ( (LA279_0 == 853 || LA279_0 == 1185) )
    	    	{
    	    	    alt279 = 1;
    	    	}
    	    	else if (recoveryMode == SyntaxErrorRecoveryMode.ExactMatch1Lookahead) ConfirmLookAheadTokens(-1, true);
    	    	switch (alt279) 
    	    	{
    	    	    case 1 :
    	    	        {
    	    	        	PushFollow(FOLLOW_lockOptions_in_lockingClause16487);
    	    	        	lockOptions();
    	    	        	EmanateFollowTokens(-1, FOLLOW_lockOptions_in_lockingClause16487, PHRASE_FOLLOW_lockOptions_in_lockingClause16487);
    	    	        	followingStackPointer_--;
    	    	        	if (failed) return ;

    	    	        }
    	    	        break;

    	    	}

    	    	// Closes the code context opened at the start of the rule.
    	    	Do(131077u);
    	    	if ( backtracking == 0 )
    	    	{
    	    		EndIndent("Select_ForClause_IndentForKeyword");
    	    	}
    	    }


    	}
       catch (RecognitionException ex) 
       {
               ReportError(ex);
               Recover(input,ex);
       }
       finally 
       {
      		if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.ExactMatch1Lookahead) synpredHelper.Clear(backtracking);
      	}
    	return ;
    }

	/// <summary>
	/// Chooses one of four token sequences from the first token alone: 1363; 827 735 1363; 1179; or
	/// 735 1179. Each sequence starts with a different token, so a single token of lookahead is
	/// enough.
	/// </summary>
	public void  lockStrength()
	{
		try 
    	{
    	    // The value of alt280 is always overwritten below or the rule returns, so the initial
    	    // 4 is never used as a default.
    	    int alt280 = 4;
    	    EmanateFollowTokens(-1, (suppressEmanateTokens) ? null : CHECK_ARRAY_979, true, (suppressEmanateTokens) ? null : PHRASE_ARRAY_375);
    	    int LA280_0 = input.LA(1);

    	    // For example, LA(1)=735 selects alternative 4, which then requires 1179. The sequence
    	    // 735 1363 therefore fails on the second match.
    	    if ( (LA280_0 == 1363) )
    	    {
    	        alt280 = 1;
    	    }
    	    else if ( (LA280_0 == 827) )
    	    {
    	        alt280 = 2;
    	    }
    	    else if ( (LA280_0 == 1179) )
    	    {
    	        alt280 = 3;
    	    }
    	    else if ( (LA280_0 == 735) )
    	    {
    	        alt280 = 4;
    	    }
    	    else 
    	    {
    	        // Used when the first token starts none of the four sequences. The exception is
    	        // built with an empty description and decision number 662.
    	        NoViableAltException nvae = new NoViableAltException("", 662, 0, input);
    	        // Passes false here, where optional decisions pass true, because no alternative
    	        // could be chosen at all.
    	        ConfirmLookAheadTokens(-1, false);
    	        ProcessSyntaxError(nvae); return ;
    	    }
    	    switch (alt280) 
    	    {
    	        case 1 :
    	            {
    	            	Match(input, 1363, FOLLOW_1363_in_lockStrength16499, PHRASE_FOLLOW_1363_in_lockStrength16499); if (failed) return ;

    	            }
    	            break;
    	        // This three-token sequence ends with 1363, the same token that alternative 1
    	        // matches alone.
    	        case 2 :
    	            {
    	            	Match(input, 827, FOLLOW_827_in_lockStrength16504, PHRASE_FOLLOW_827_in_lockStrength16504); if (failed) return ;
    	            	Match(input, 735, FOLLOW_735_in_lockStrength16506, PHRASE_FOLLOW_735_in_lockStrength16506); if (failed) return ;
    	            	Match(input, 1363, FOLLOW_1363_in_lockStrength16508, PHRASE_FOLLOW_1363_in_lockStrength16508); if (failed) return ;

    	            }
    	            break;
    	        case 3 :
    	            {
    	            	Match(input, 1179, FOLLOW_1179_in_lockStrength16513, PHRASE_FOLLOW_1179_in_lockStrength16513); if (failed) return ;

    	            }
    	            break;
    	        case 4 :
    	            {
    	            	Match(input, 735, FOLLOW_735_in_lockStrength16518, PHRASE_FOLLOW_735_in_lockStrength16518); if (failed) return ;
    	            	Match(input, 1179, FOLLOW_1179_in_lockStrength16520, PHRASE_FOLLOW_1179_in_lockStrength16520); if (failed) return ;

    	            }
    	            break;

    	    }
    	}
       catch (RecognitionException ex) 
       {
               ReportError(ex);
               Recover(input,ex);
       }
       finally 
       {
      		if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.ExactMatch1Lookahead) synpredHelper.Clear(backtracking);
    	
      	}
    	return ;
    }

	/// <summary>
	/// Matches token 871 followed by one or more composite names, where each additional name is
	/// introduced by token 77.
	/// </summary>
	public void  lockedTables()
	{
		try 
    	{
    	    {
    	    	Match(input, 871, FOLLOW_871_in_lockedTables16531, PHRASE_FOLLOW_871_in_lockedTables16531); if (failed) return ;
    	    	PushFollow(FOLLOW_compositeName_in_lockedTables16533);
    	    	compositeName();
    	    	EmanateFollowTokens(-1, FOLLOW_compositeName_in_lockedTables16533, PHRASE_FOLLOW_compositeName_in_lockedTables16533);
    	    	followingStackPointer_--;
    	    	if (failed) return ;
    	    	// Loops for as long as the next token is 77. At least one name has already been
    	    	// matched above, so the list is never empty.
    	    	do 
    	    	{
    	    	    int alt281 = 2;
    	    	    int LA281_0 = input.LA(1);
    	    	    EmanateFollowTokens(-1, (suppressEmanateTokens) ? null : CHECK_ARRAY_980, true, (suppressEmanateTokens) ? null : PHRASE_ARRAY_EMPTY);

    	    	    // For example, 871 a 77 b 77 c runs the loop twice and stops when the token
    	    	    // after c is not 77. The input 871 a 77 with no name after it fails inside
    	    	    // compositeName.
    	    	    if ( (LA281_0 == 77) )
    	    	    {
    	    	        alt281 = 1;
    	    	    }
    	    	    else if (recoveryMode == SyntaxErrorRecoveryMode.ExactMatch1Lookahead) ConfirmLookAheadTokens(-1, true);
    	    	    // Leaves the loop without consuming anything when the lookahead is not 77.
    	    	    // This is the only normal exit from the loop.
    	    	    if (alt281 != 1)
    	    	        break;

    	    	    Match(input, 77, FOLLOW_77_in_lockedTables16536, PHRASE_FOLLOW_77_in_lockedTables16536); if (failed) return ;
    	    	    PushFollow(FOLLOW_compositeName_in_lockedTables16538);
    	    	    compositeName();
    	    	    EmanateFollowTokens(-1, FOLLOW_compositeName_in_lockedTables16538, PHRASE_FOLLOW_compositeName_in_lockedTables16538);
    	    	    followingStackPointer_--;
    	    	    if (failed) return ;
    	    	} while (true);
    	    }


    	}
       catch (RecognitionException ex) 
       {
               ReportError(ex);
               Recover(input,ex);
       }
       finally 
       {
      		if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.ExactMatch1Lookahead) synpredHelper.Clear(backtracking);
    	
      	}
    	return ;
    }

	/// <summary>
	/// Accepts either 853 optionally followed by 1185 764, or 1185 764 optionally followed by 853.
	/// Both orders of the two parts are therefore valid, and each part can appear at most once.
	/// </summary>
	public void  lockOptions()
	{
		try 
    	{
    	    // The decision uses only the first token: 853 selects alternative 1 and 1185 selects
    	    // alternative 2. Any other token reports NoViableAltException with decision number
    	    // 666.
    	    int alt283 = 2;
    	    int LA283_0 = input.LA(1);
    	    EmanateFollowTokens(-1, (suppressEmanateTokens) ? null : CHECK_ARRAY_981, true, (suppressEmanateTokens) ? null : PHRASE_ARRAY_376);

    	    if ( (LA283_0 == 853) )
    	    {
    	        alt283 = 1;
    	    }
    	    else if ( (LA283_0 == 1185) )
    	    {
    	        alt283 = 2;
    	    }
    	    else 
    	    {
    	        NoViableAltException nvae = new NoViableAltException("", 666, 0, input);
    	        ConfirmLookAheadTokens(-1, false);
    	        ProcessSyntaxError(nvae); return ;
    	    }
    	    switch (alt283) 
    	    {
    	        case 1 :
    	            {
    	            	Match(input, 853, FOLLOW_853_in_lockOptions16551, PHRASE_FOLLOW_853_in_lockOptions16551); if (failed) return ;
    	            	// Inside the 853 branch, the optional pair is entered only if the next
    	            	// token is 1185. Once entered, 764 must follow.
    	            	int alt282 = 2;
    	            	int LA282_0 = input.LA(1);
    	            	EmanateFollowTokens(-1, (suppressEmanateTokens) ? null : CHECK_ARRAY_982, true, (suppressEmanateTokens) ? null : PHRASE_ARRAY_377);

    	            	if ( (LA282_0 == 1185) )
    	            	{
    	            	    alt282 = 1;
    	            	}
    	            	else if (recoveryMode == SyntaxErrorRecoveryMode.ExactMatch1Lookahead) ConfirmLookAheadTokens(-1, true);
    	            	switch (alt282) 
    	            	{
    	            	    case 1 :
    	            	        {
    	            	        	Match(input, 1185, FOLLOW_1185_in_lockOptions16554, PHRASE_FOLLOW_1185_in_lockOptions16554); if (failed) return ;
    	            	        	Match(input, 764, FOLLOW_764_in_lockOptions16556, PHRASE_FOLLOW_764_in_lockOptions16556); if (failed) return ;

    	            	        }
    	            	        break;

    	            	}


    	            }
    	            break;
    	        // For example, the input 1185 764 853 matches the pair, sees LA(1)=853 and
    	        // consumes it. The input 1185 764 stops after the pair.
    	        case 2 :
    	            {
    	            	Match(input, 1185, FOLLOW_1185_in_lockOptions16563, PHRASE_FOLLOW_1185_in_lockOptions16563); if (failed) return ;
    	            	Match(input, 764, FOLLOW_764_in_lockOptions16565, PHRASE_FOLLOW_764_in_lockOptions16565); if (failed) return ;
    	            	// The trailing 853 is optional, and its emanation uses the empty phrase
    	            	// array.
    	            	int alt284 = 2;
    	            	int LA284_0 = input.LA(1);
    	            	EmanateFollowTokens(-1, (suppressEmanateTokens) ? null : CHECK_ARRAY_983, true, (suppressEmanateTokens) ? null : PHRASE_ARRAY_EMPTY);

    	            	if ( (LA284_0 == 853) )
    	            	{
    	            	    alt284 = 1;
    	            	}
    	            	else if (recoveryMode == SyntaxErrorRecoveryMode.ExactMatch1Lookahead) ConfirmLookAheadTokens(-1, true);
    	            	switch (alt284) 
    	            	{
    	            	    case 1 :
    	            	        {
    	            	        	Match(input, 853, FOLLOW_853_in_lockOptions16567, PHRASE_FOLLOW_853_in_lockOptions16567); if (failed) return ;

    	            	        }
    	            	        break;

    	            	}


    	            }
    	            break;

    	    }
    	}
       catch (RecognitionException ex) 
       {
               ReportError(ex);
               Recover(input,ex);
       }
       finally 
       {
      		if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.ExactMatch1Lookahead) synpredHelper.Clear(backtracking);
    	
      	}
    	return ;
    }

	/// <summary>
	/// Matches token 1167, an optional token from the set 758/1165, and then a configuration
	/// parameter, all inside a node created at entry.
	/// </summary>
	public void  setStatement()
	{


			// Clears EditionLimits before the node is created and any token is matched.
			EditionLimits = false;
			// Opens a node with kind 2, false, and visibility state 1. The finally block closes it
			// on every exit path, including early returns on failure and handled exceptions.
			CreateNode(2, false, (Devart.DbForge.VisibilityState)1);

		try 
    	{
    	    {
    	    	Match(input, 1167, FOLLOW_1167_in_setStatement16585, PHRASE_FOLLOW_1167_in_setStatement16585); if (failed) return ;
    	    	int alt291 = 2;
    	    	int LA291_0 = input.LA(1);
    	    	EmanateFollowTokens(-1, (suppressEmanateTokens) ? null : CHECK_ARRAY_984, true, (suppressEmanateTokens) ? null : PHRASE_ARRAY_378);

    	    	// For example, 1167 758 x ... consumes 758 before the parameter. The input 1167 x
    	    	// ... leaves alt291 at 2 and goes straight to configurationParameter.
    	    	if ( (LA291_0 == 758 || LA291_0 == 1165) )
    	    	{
    	    	    alt291 = 1;
    	    	}
    	    	else if (recoveryMode == SyntaxErrorRecoveryMode.ExactMatch1Lookahead) ConfirmLookAheadTokens(-1, true);
    	    	switch (alt291) 
    	    	{
    	    	    case 1 :
    	    	        {
    	    	        	if ( input.LA(1) == 758 || input.LA(1) == 1165 ) 
    	    	        	{
    	    	        	    EmanateFollowTokens((int)1, FOLLOW_set_in_setStatement16587, PHRASE_FOLLOW_set_in_setStatement16587); NextToken(CHECK_ARRAY_985);
    	    	        	    errorRecovery = false;failed = false;
    	    	        	}
    	    	        	else 
    	    	        	{
    	    	        	    MismatchedSetException mse = new MismatchedSetException(null,input);
    	    	        	    ProcessSyntaxError(mse); return ;
    	    	        	}


    	    	        }
    	    	        break;

    	    	}

    	    	// The configuration parameter is mandatory. If it fails, the rule returns and the
    	    	// node is still closed in the finally block.
    	    	PushFollow(FOLLOW_configurationParameter_in_setStatement16596);
    	    	configurationParameter();
    	    	EmanateFollowTokens(-1, FOLLOW_configurationParameter_in_setStatement16596, PHRASE_FOLLOW_configurationParameter_in_setStatement16596);
    	    	followingStackPointer_--;
    	    	if (failed) return ;

    	    }


    	}
       catch (RecognitionException ex) 
       {
               ReportError(ex);
               Recover(input,ex);
       }
       finally 
       {
      		if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.ExactMatch1Lookahead) synpredHelper.Clear(backtracking);
    					// Runs after the synpredHelper clean-up, so the node is closed whether or
    					// not backtracking is active.
    					CloseNode(false);
      	}
    	return ;
    }

	/// <summary>
	/// Chooses among three parameter forms by the value that CheckIdentifier returns for the next
	/// token, inside a configurationParameter code context opened with TE(-1).
	/// </summary>
	public void  configurationParameter()
	{


		// Opens the code context before the decision, so the context is already active while the
		// choice is made.
		Do(131075u, Devart.DbForge.SqlComplete.CodeContexts.configurationParameter, TE(-1));
		try 
    	{
    	    int alt292 = 3;
    	    EmanateFollowTokens(-1, (suppressEmanateTokens) ? null : CHECK_ARRAY_986, true, (suppressEmanateTokens) ? null : PHRASE_ARRAY_379);
    	    // The value CheckIdentifier returns for lookahead position 1, using arrays 987 and
    	    // 988, is compared with 15, 1268 and 1151. Any other value reports
    	    // NoViableAltException with decision number 668.
    	    switch ( CheckIdentifier(1, CHECK_ARRAY_987, CHECK_ARRAY_988) )
    	    {
    	    // A result of 15 selects the branch that matches an Identifier token followed by
    	    // parameterAssignment.
    	    case 15:
    	    	{
    	        alt292 = 1;
    	        }
    	        break;
    	    // A result of 1268 selects the branch that requires tokens 1268 and 1434, followed by
    	    // timeZoneValue.
    	    case 1268:
    	    	{
    	        alt292 = 2;
    	        }
    	        break;
    	    // A result of 1151 selects the branch that matches that token, followed by
    	    // searchPathValue.
    	    case 1151:
    	    	{
    	        alt292 = 3;
    	        }
    	        break;

    			default:
    			    NoViableAltException nvae = new NoViableAltException("", 668, 0, input);
    			    ConfirmLookAheadTokens(-1, false);
    			    ProcessSyntaxError(nvae); return ;
    	    }

    	    switch (alt292) 
    	    {
    	        case 1 :
    	            {
    	            	Match(input,Identifier,FOLLOW_Identifier_in_configurationParameter16624, PHRASE_FOLLOW_Identifier_in_configurationParameter16624); if (failed) return ;
    	            	PushFollow(FOLLOW_parameterAssignment_in_configurationParameter16626);
    	            	parameterAssignment();
    	            	EmanateFollowTokens(-1, FOLLOW_parameterAssignment_in_configurationParameter16626, PHRASE_FOLLOW_parameterAssignment_in_configurationParameter16626);
    	            	followingStackPointer_--;
    	            	if (failed) return ;

    	            }
    	            break;
    	        case 2 :
    	            {
    	            	Match(input, 1268, FOLLOW_1268_in_configurationParameter16631, PHRASE_FOLLOW_1268_in_configurationParameter16631); if (failed) return ;
    	            	Match(input, 1434, FOLLOW_1434_in_configurationParameter16633, PHRASE_FOLLOW_1434_in_configurationParameter16633); if (failed) return ;
    	            	PushFollow(FOLLOW_timeZoneValue_in_configurationParameter16635);
    	            	timeZoneValue();
    	            	EmanateFollowTokens(-1, FOLLOW_timeZoneValue_in_configurationParameter16635, PHRASE_FOLLOW_timeZoneValue_in_configurationParameter16635);
    	            	followingStackPointer_--;
    	            	if (failed) return ;

    	            }
    	            break;
    	        case 3 :
    	            {
    	            	Match(input, 1151, FOLLOW_1151_in_configurationParameter16640, PHRASE_FOLLOW_1151_in_configurationParameter16640); if (failed) return ;
    	            	PushFollow(FOLLOW_searchPathValue_in_configurationParameter16642);
    	            	searchPathValue();
    	            	EmanateFollowTokens(-1, FOLLOW_searchPathValue_in_configurationParameter16642, PHRASE_FOLLOW_searchPathValue_in_configurationParameter16642);
    	            	followingStackPointer_--;
    	            	if (failed) return ;

    	            }
    	            break;

    	    }


		// Closes the code context. This runs only after one of the three branches has finished
		// without an early return.
		Do(131077u);
    	}
       catch (RecognitionException ex) 
       {
               ReportError(ex);
               Recover(input,ex);
       }
       finally 
       {
      		if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.ExactMatch1Lookahead) synpredHelper.Clear(backtracking);
    	
      	}
    	return ;
    }

	/// <summary>
	/// Accepts either a token from the set 96/1278 followed by a parameter value, or the fixed pair
	/// 517 321.
	/// </summary>
	public void  parameterAssignment()
	{
		try 
    	{
    	    int alt293 = 2;
    	    int LA293_0 = input.LA(1);
    	    EmanateFollowTokens(-1, (suppressEmanateTokens) ? null : CHECK_ARRAY_989, true, (suppressEmanateTokens) ? null : PHRASE_ARRAY_380);

    	    // For example, LA(1)=1278 selects alternative 1 and LA(1)=517 selects alternative 2.
    	    // Any other token reports NoViableAltException with decision number 669.
    	    if ( (LA293_0 == 96 || LA293_0 == 1278) )
    	    {
    	        alt293 = 1;
    	    }
    	    else if ( (LA293_0 == 517) )
    	    {
    	        alt293 = 2;
    	    }
    	    else 
    	    {
    	        NoViableAltException nvae = new NoViableAltException("", 669, 0, input);
    	        ConfirmLookAheadTokens(-1, false);
    	        ProcessSyntaxError(nvae); return ;
    	    }
    	    switch (alt293) 
    	    {
    	        case 1 :
    	            {
    	            	// The set check is repeated although the decision has just tested the same
    	            	// tokens. A mismatch here would produce MismatchedSetException.
    	            	if ( input.LA(1) == 96 || input.LA(1) == 1278 ) 
    	            	{
    	            	    EmanateFollowTokens((int)1, FOLLOW_set_in_parameterAssignment16653, PHRASE_FOLLOW_set_in_parameterAssignment16653); NextToken(CHECK_ARRAY_990);
    	            	    errorRecovery = false;failed = false;
    	            	}
    	            	else 
    	            	{
    	            	    MismatchedSetException mse = new MismatchedSetException(null,input);
    	            	    ProcessSyntaxError(mse); return ;
    	            	}

    	            	PushFollow(FOLLOW_parameterValue_in_parameterAssignment16661);
    	            	parameterValue();
    	            	EmanateFollowTokens(-1, FOLLOW_parameterValue_in_parameterAssignment16661, PHRASE_FOLLOW_parameterValue_in_parameterAssignment16661);
    	            	followingStackPointer_--;
    	            	if (failed) return ;

    	            }
    	            break;
    	        // Both tokens are required in this order and no value is parsed after them.
    	        case 2 :
    	            {
    	            	Match(input, 517, FOLLOW_517_in_parameterAssignment16666, PHRASE_FOLLOW_517_in_parameterAssignment16666); if (failed) return ;
    	            	Match(input, 321, FOLLOW_321_in_parameterAssignment16668, PHRASE_FOLLOW_321_in_parameterAssignment16668); if (failed) return ;

    	            }
    	            break;

    	    }
    	}
       catch (RecognitionException ex) 
       {
               ReportError(ex);
               Recover(input,ex);
       }
       finally 
       {
      		if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.ExactMatch1Lookahead) synpredHelper.Clear(backtracking);
    	
      	}
    	return ;
    }
#endregion Rules

	
}
