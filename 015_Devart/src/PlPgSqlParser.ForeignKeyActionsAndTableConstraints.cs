/*
 * Parses foreign-key ON-clause pairs, deferrable constraint properties and table-level constraints
 * as recursive-descent rule methods that share the parser's input stream and flags. Within these
 * methods, tableConstraint sits on top: it takes an optional constraint name, hands one of five
 * constraint forms to tableConstraintDefinition, then optionally calls constraintProperties, which
 * uses constraintInitially. foreignKeyActions combines onDeleteAction and onUpdateAction, and both
 * of those end in foreignKeyAction. Each sub-rule call is wrapped in PushFollow and a decrement of
 * followingStackPointer_, and EmanateFollowTokens publishes expected-token sets at every decision.
 * A set failed flag makes every caller return at once, and each method clears synpredHelper on
 * exit when not backtracking in ConfirmingMove mode.
 */
using Antlr.Runtime;
using Stack = System.Collections.Stack;
using IList = System.Collections.IList;
using ArrayList = System.Collections.ArrayList;
using DictionaryBase = System.Collections.DictionaryBase;
using IDictionary = System.Collections.IDictionary;
using Hashtable = System.Collections.Hashtable;
using Devart.DbForge;
using Devart.DbForge.LanguageService.PgSql;
using Devart.DbForge.LanguageService;

	public partial class PlPgSqlParser : PgSqlParserBase
    {
    
    	/// <summary>
    	/// Accepts one action clause optionally followed by the other, in either order. Both
    	/// clauses start with token type 878, so the choice needs two tokens of lookahead. Returns
    	/// nothing; success or failure is seen only through the failed flag and the reported
    	/// errors.
    	/// </summary>
    	public void foreignKeyActions()
    	{   
    		try
    		{
    		    // Starts at 2 but is always reassigned or the method returns before the switch, so
    		    // the default never decides a path by itself.
    		    int alt407 = 2;
    		    int LA407_0 = input.LA(1);
    		    // When suppressEmanateTokens is set, null is passed for both arrays, so only the
    		    // offset and flag reach EmanateFollowTokens; offset -1 pairs with the LA(1) peek
    		    // just taken.
    		    EmanateFollowTokens( -1, suppressEmanateTokens ? null : CHECK_ARRAY_621, true, suppressEmanateTokens ? null : PHRASE_ARRAY_247 );
    		    
    		    // A first token other than 878 cannot start either clause and goes to the error
    		    // branch below.
    		    if ( (LA407_0 == 878) )
    		    {
    		        // Second token decides the order: 376 means the delete clause comes first
    		        // (alternative 1), 1363 means the update clause comes first (alternative 2).
    		        // For example, 878 1363 … selects alternative 2.
    		        int LA407_1 = input.LA(2);
    		        EmanateFollowTokens( 1, suppressEmanateTokens ? null : CHECK_ARRAY_622, true, suppressEmanateTokens ? null : PHRASE_ARRAY_248 );
    		        
    		        if ( (LA407_1 == 376) )
    		        {
    		            alt407 = 1;
    		        }
    		        else if ( (LA407_1 == 1363) )
    		        {
    		            alt407 = 2;
    		        }
    		        else 
    		        {
    		            // Reached for a 878 followed by anything other than 376 or 1363; decision
    		            // 407, state 1 identifies this second-token check.
    		            NoViableAltException nvae =
    		                new NoViableAltException("", 407, 1, input);
    		            
    		            // Offset 1 matches the LA(2) position that failed, unlike the -1 used when
    		            // the first token is wrong; false is passed on every hard no-match branch
    		            // in these methods, while true is passed where an optional part is
    		            // skipped.
    		            ConfirmLookAheadTokens(1, false);
    		            
    		            ProcessSyntaxError((RecognitionException) nvae);
    		            
    		            // The error is handed to ProcessSyntaxError and the method returns instead
    		            // of throwing, so the catch block is bypassed while the finally block
    		            // still runs.
    		            return ;
    		        }
    		    }
    		    else 
    		    {
    		        NoViableAltException nvae =
    		            new NoViableAltException("", 407, 0, input);
    		        
    		        // Offset -1 ties this confirmation to the first-token peek, since the method
    		        // failed before looking at LA(2).
    		        ConfirmLookAheadTokens(-1, false);
    		        
    		        ProcessSyntaxError((RecognitionException) nvae);
    		        
    		        return ;
    		    }
    		    switch (alt407) 
    		    {
    		        case 1 :
    		            // Each PushFollow is undone by the followingStackPointer_ decrement after
    		            // the call; removing either side unbalances the follow stack for every
    		            // later rule.
    		            PushFollow(FOLLOW_onDeleteAction_in_foreignKeyActions12065);
    		            onDeleteAction();
    		            EmanateFollowTokens( -1, FOLLOW_onDeleteAction_in_foreignKeyActions12065, PHRASE_FOLLOW_onDeleteAction_in_foreignKeyActions12065 );
    		            // The decrement comes before the failed check, so the follow stack is
    		            // popped even when the called rule failed and the method returns early.
    		            followingStackPointer_--;
    		            if (failed) return ;
    		            int alt405 = 2;
    		            int LA405_0 = input.LA(1);
    		            EmanateFollowTokens( -1, suppressEmanateTokens ? null : CHECK_ARRAY_623, true, suppressEmanateTokens ? null : PHRASE_ARRAY_249 );
    		            
    		            // Only the first token is tested here; a 878 is taken as the start of the
    		            // update clause, and onUpdateAction's own Match on 1363 rejects any other
    		            // second token.
    		            if ( (LA405_0 == 878) )
    		            {
    		                alt405 = 1;
    		            }
    		            else if (recoveryMode == SyntaxErrorRecoveryMode.ConfirmingMove)
    		            {
    		                // Without a 878 the optional clause is skipped; in ConfirmingMove mode
    		                // the skip is confirmed with true, marking it as an accepted
    		                // alternative rather than an error.
    		                ConfirmLookAheadTokens(-1, true);
    		            }
    		            switch (alt405) 
    		            {
    		                case 1 :
    		                    PushFollow(FOLLOW_onUpdateAction_in_foreignKeyActions12067);
    		                    onUpdateAction();
    		                    EmanateFollowTokens( -1, FOLLOW_onUpdateAction_in_foreignKeyActions12067, PHRASE_FOLLOW_onUpdateAction_in_foreignKeyActions12067 );
    		                    followingStackPointer_--;
    		                    if (failed) return ;
    		                    
    		                break;
    		            
    		            }
    		            
    		            
    		            break;
    		        case 2 :
    		            // Mirror of alternative 1: the update clause first, then an optional
    		            // delete clause decided by the same single-token test on 878.
    		            PushFollow(FOLLOW_onUpdateAction_in_foreignKeyActions12073);
    		            onUpdateAction();
    		            EmanateFollowTokens( -1, FOLLOW_onUpdateAction_in_foreignKeyActions12073, PHRASE_FOLLOW_onUpdateAction_in_foreignKeyActions12073 );
    		            followingStackPointer_--;
    		            if (failed) return ;
    		            int alt406 = 2;
    		            int LA406_0 = input.LA(1);
    		            EmanateFollowTokens( -1, suppressEmanateTokens ? null : CHECK_ARRAY_624, true, suppressEmanateTokens ? null : PHRASE_ARRAY_250 );
    		            
    		            // As above, a 878 here always leads to onDeleteAction, whose Match on 376
    		            // checks the second token.
    		            if ( (LA406_0 == 878) )
    		            {
    		                alt406 = 1;
    		            }
    		            else if (recoveryMode == SyntaxErrorRecoveryMode.ConfirmingMove)
    		            {
    		                ConfirmLookAheadTokens(-1, true);
    		            }
    		            switch (alt406) 
    		            {
    		                case 1 :
    		                    PushFollow(FOLLOW_onDeleteAction_in_foreignKeyActions12075);
    		                    onDeleteAction();
    		                    EmanateFollowTokens( -1, FOLLOW_onDeleteAction_in_foreignKeyActions12075, PHRASE_FOLLOW_onDeleteAction_in_foreignKeyActions12075 );
    		                    followingStackPointer_--;
    		                    if (failed) return ;
    		                    
    		                break;
    		            
    		            }
    		            
    		            
    		            break;
    		    
    		    }
    		    
    		}
    
    		catch ( RecognitionException re ) 
    		{
    		    // Catches exceptions thrown from Match or the nested rules; ReportError records
    		    // the problem and Recover moves the input on so parsing can continue after this
    		    // rule.
    		    ReportError(re);
    		    Recover(input,re);
    		}
    		finally 
    		{
    		 	// Cleanup runs on every exit, including early returns and caught errors, but only
    		 	// at backtracking depth 0 and in ConfirmingMove mode; synpredHelper is cleared for
    		 	// that depth.
    		 	if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.ConfirmingMove)
    		 	{
    		 	    synpredHelper.Clear(backtracking);
    		 	}
    		 }
    		return ;
    	}
    
    
    	/// <summary>
    	/// Fixed sequence: token 878, token 376, then one foreignKeyAction. There is no lookahead
    	/// decision; any mismatch is left to Match.
    	/// </summary>
    	public void onDeleteAction()
    	{   
    		try 
    		{
    		    Match(input, 878, FOLLOW_878_in_onDeleteAction12087, PHRASE_FOLLOW_878_in_onDeleteAction12087);
    		    // Match sets failed instead of throwing in some modes, so each step checks it and
    		    // stops before consuming further tokens.
    		    if (failed) return ;
    		    Match(input, 376, FOLLOW_376_in_onDeleteAction12089, PHRASE_FOLLOW_376_in_onDeleteAction12089);
    		    if (failed) return ;
    		    // The follow set pushed here tells error recovery inside foreignKeyAction which
    		    // tokens may legally come after the action.
    		    PushFollow(FOLLOW_foreignKeyAction_in_onDeleteAction12091);
    		    foreignKeyAction();
                EmanateFollowTokens( -1, FOLLOW_foreignKeyAction_in_onDeleteAction12091, PHRASE_FOLLOW_foreignKeyAction_in_onDeleteAction12091 );
    		    // Popped before the failed test for the same balance reason as in
    		    // foreignKeyActions.
    		    followingStackPointer_--;
    		    if (failed) return ;
    		    
    		}
    
    		catch ( RecognitionException re ) 
    		{
    		    ReportError(re);
    		    Recover(input,re);
    		}
    		finally 
    		{
    		 	if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.ConfirmingMove)
    		 	{
    		 	    synpredHelper.Clear(backtracking);
    		 	}
    		 }
    		return ;
    	}
    
    
    	/// <summary>
    	/// Same shape as onDeleteAction with 1363 as the second token: 878, 1363, then one
    	/// foreignKeyAction.
    	/// </summary>
    	public void onUpdateAction()
    	{   
    		try 
    		{
    		    Match(input, 878, FOLLOW_878_in_onUpdateAction12102, PHRASE_FOLLOW_878_in_onUpdateAction12102);
    		    if (failed) return ;
    		    // This Match is the only check of the second token when foreignKeyActions entered
    		    // this rule from its single-token optional test.
    		    Match(input, 1363, FOLLOW_1363_in_onUpdateAction12104, PHRASE_FOLLOW_1363_in_onUpdateAction12104);
    		    if (failed) return ;
    		    PushFollow(FOLLOW_foreignKeyAction_in_onUpdateAction12106);
    		    foreignKeyAction();
                EmanateFollowTokens( -1, FOLLOW_foreignKeyAction_in_onUpdateAction12106, PHRASE_FOLLOW_foreignKeyAction_in_onUpdateAction12106 );
    		    followingStackPointer_--;
    		    if (failed) return ;
    		    
    		}
    
    		catch ( RecognitionException re ) 
    		{
    		    ReportError(re);
    		    Recover(input,re);
    		}
    		finally 
    		{
    		 	if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.ConfirmingMove)
    		 	{
    		 	    synpredHelper.Clear(backtracking);
    		 	}
    		 }
    		return ;
    	}
    
    
    	/// <summary>
    	/// Picks one of three forms by the first token alone: 827 followed by 124; a dropOption
    	/// starting with 237 or 1113; or 1167 followed by one token from the set {370, 857}.
    	/// </summary>
    	public void foreignKeyAction()
    	{   
    		try 
    		{
    		    // Initial 3 is always replaced by the switch or the default branch returns, so it
    		    // never selects the third form by itself.
    		    int alt408 = 3;
    		    EmanateFollowTokens( -1, suppressEmanateTokens ? null : CHECK_ARRAY_625, true, suppressEmanateTokens ? null : PHRASE_ARRAY_251 );
    		    // A single peek suffices because the three forms start with distinct token types.
    		    switch ( input.LA(1) ) 
    		    {
    		    case 827:
    		    	{
    		        alt408 = 1;
    		        }
    		        break;
    		    // Two start tokens lead to the same alternative; dropOption itself decides which
    		    // of the two it is.
    		    case 237:
    		    case 1113:
    		    	{
    		        alt408 = 2;
    		        }
    		        break;
    		    case 1167:
    		    	{
    		        alt408 = 3;
    		        }
    		        break;
    		    	default:
    		    	    // Any other first token, for example 124, is a no-viable-alternative error
    		    	    // for decision 408, reported and returned without throwing.
    		    	    NoViableAltException nvae =
    		    	        new NoViableAltException("", 408, 0, input);
    		    	    
    		    	    ConfirmLookAheadTokens(-1, false);
    		    	    
    		    	    ProcessSyntaxError((RecognitionException) nvae);
    		    	    
    		    	    return ;
    		    	}
    		    
    		    switch (alt408) 
    		    {
    		        case 1 :
    		            // Two fixed tokens with no sub-rule, so no follow-stack push is needed.
    		            Match(input, 827, FOLLOW_827_in_foreignKeyAction12117, PHRASE_FOLLOW_827_in_foreignKeyAction12117);
    		            if (failed) return ;
    		            Match(input, 124, FOLLOW_124_in_foreignKeyAction12119, PHRASE_FOLLOW_124_in_foreignKeyAction12119);
    		            if (failed) return ;
    		            
    		            break;
    		        case 2 :
    		            // Only the alternative that calls a sub-rule brackets it with PushFollow
    		            // and the decrement.
    		            PushFollow(FOLLOW_dropOption_in_foreignKeyAction12124);
    		            dropOption();
    		            EmanateFollowTokens( -1, FOLLOW_dropOption_in_foreignKeyAction12124, PHRASE_FOLLOW_dropOption_in_foreignKeyAction12124 );
    		            followingStackPointer_--;
    		            if (failed) return ;
    		            
    		            break;
    		        case 3 :
    		            // After 1167 exactly one token from the set is required; there is no
    		            // sub-rule for it.
    		            Match(input, 1167, FOLLOW_1167_in_foreignKeyAction12129, PHRASE_FOLLOW_1167_in_foreignKeyAction12129);
    		            if (failed) return ;
    		            // The set is tested inline on LA(1): 370 or 857 is accepted, anything else
    		            // raises a mismatched-set error.
    		            if ( input.LA(1) == 370 || input.LA(1) == 857 )
    		            {
    		                EmanateFollowTokens( 1, FOLLOW_set_in_foreignKeyAction12131, PHRASE_FOLLOW_set_in_foreignKeyAction12131 );
    		                // The accepted token is consumed with NextToken, using
    		                // CHECK_ARRAY_626, instead of Match, since it is one of two allowed
    		                // types rather than a single expected one.
    		                NextToken( CHECK_ARRAY_626 );
    		            	// A successful set match clears both errorRecovery and failed, so a
    		            	// caller continuing after earlier recovery sees a clean state.
    		            	errorRecovery = false;
    		            	failed = false;
    		            }
    		            else 
    		            {
    		                // The exception is built with no expected set and passed to
    		                // ProcessSyntaxError, then the method returns; it is not thrown, so
    		                // the catch is skipped.
    		                MismatchedSetException mse = new MismatchedSetException(null,input);
    		                ProcessSyntaxError(mse);
    		                return ;}
    		            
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
    		 	if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.ConfirmingMove)
    		 	{
    		 	    synpredHelper.Clear(backtracking);
    		 	}
    		 }
    		return ;
    	}
    
    
    	/// <summary>
    	/// Accepts one of three property forms: 845 then 372; 372 with an optional
    	/// constraintInitially; or constraintInitially alone. StartFormatDeferrableClause opens a
    	/// formatting scope that EndIndent closes.
    	/// </summary>
    	public void constraintProperties()
    	{
    	    // Called before the try and before any lookahead, so the formatting scope is opened
    	    // even when the first token matches no alternative.
    	    StartFormatDeferrableClause();
    
    	    try 
    		{
    		    int alt410 = 3;
    		    EmanateFollowTokens( -1, suppressEmanateTokens ? null : CHECK_ARRAY_627, true, suppressEmanateTokens ? null : PHRASE_ARRAY_252 );
    		    // First-token dispatch: 845 gives alternative 1, 372 gives 2, 600 gives 3; any
    		    // other token reports decision 410 and returns.
    		    switch ( input.LA(1) ) 
    		    {
    		    case 845:
    		    	{
    		        alt410 = 1;
    		        }
    		        break;
    		    case 372:
    		    	{
    		        alt410 = 2;
    		        }
    		        break;
    		    case 600:
    		    	{
    		        alt410 = 3;
    		        }
    		        break;
    		    	default:
    		    	    NoViableAltException nvae =
    		    	        new NoViableAltException("", 410, 0, input);
    		    	    
    		    	    ConfirmLookAheadTokens(-1, false);
    		    	    
    		    	    ProcessSyntaxError((RecognitionException) nvae);
    		    	    
    		    	    return ;
    		    	}
    		    
    		    switch (alt410) 
    		    {
    		        case 1 :
    		            // Fixed pair 845 372; the second token is enforced by Match, not by
    		            // lookahead.
    		            Match(input, 845, FOLLOW_845_in_constraintProperties12160, PHRASE_FOLLOW_845_in_constraintProperties12160);
    		            if (failed) return ;
    		            Match(input, 372, FOLLOW_372_in_constraintProperties12162, PHRASE_FOLLOW_372_in_constraintProperties12162);
    		            if (failed) return ;
    		            
    		            break;
    		        case 2 :
    		            // After 372 a following 600 is taken as the start of constraintInitially;
    		            // otherwise the clause ends here, as in 372 alone.
    		            Match(input, 372, FOLLOW_372_in_constraintProperties12167, PHRASE_FOLLOW_372_in_constraintProperties12167);
    		            if (failed) return ;
    		            int alt409 = 2;
    		            int LA409_0 = input.LA(1);
    		            EmanateFollowTokens( -1, suppressEmanateTokens ? null : CHECK_ARRAY_628, true, suppressEmanateTokens ? null : PHRASE_ARRAY_253 );
    		            
    		            // Only 600 can start constraintInitially, so this single-token test
    		            // decides the optional part.
    		            if ( (LA409_0 == 600) )
    		            {
    		                alt409 = 1;
    		            }
    		            else if (recoveryMode == SyntaxErrorRecoveryMode.ConfirmingMove)
    		            {
    		                ConfirmLookAheadTokens(-1, true);
    		            }
    		            switch (alt409) 
    		            {
    		                case 1 :
    		                    // Optional path of alternative 2; PushFollow and the decrement
    		                    // bracket the call as elsewhere.
    		                    PushFollow(FOLLOW_constraintInitially_in_constraintProperties12169);
    		                    constraintInitially();
    		                    EmanateFollowTokens( -1, FOLLOW_constraintInitially_in_constraintProperties12169, PHRASE_FOLLOW_constraintInitially_in_constraintProperties12169 );
    		                    followingStackPointer_--;
    		                    if (failed) return ;
    		                    
    		                break;
    		            
    		            }
    		            
    		            
    		            break;
    		        case 3 :
    		            // Alternative 3 is the same constraintInitially without a preceding 372,
    		            // for example 600 373.
    		            PushFollow(FOLLOW_constraintInitially_in_constraintProperties12175);
    		            constraintInitially();
    		            EmanateFollowTokens( -1, FOLLOW_constraintInitially_in_constraintProperties12175, PHRASE_FOLLOW_constraintInitially_in_constraintProperties12175 );
    		            followingStackPointer_--;
    		            if (failed) return ;
    		            
    		            break;
    		    
    		    }
    		    
    		    // The indent is closed only after an alternative completes and only outside
    		    // backtracking; the early returns on failed or on a no-viable error exit before
    		    // this point.
    		    if( backtracking == 0 )
    		    {
    		    	// Closes the scope by the name "Trigger_Deferrable_Indent", which must match
    		    	// what the formatter opened for this clause.
    		    	EndIndent("Trigger_Deferrable_Indent");
    		    }
    		}
    
    		catch ( RecognitionException re ) 
    		{
    		    ReportError(re);
    		    Recover(input,re);
    		}
    		finally 
    		{
    		 	if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.ConfirmingMove)
    		 	{
    		 	    synpredHelper.Clear(backtracking);
    		 	}
    		 }
    		return ;
    	}
    
    
    	/// <summary>
    	/// Requires token 600 followed by exactly one token from the set {373, 571}.
    	/// </summary>
    	public void constraintInitially()
    	{   
    		try 
    		{
    		    Match(input, 600, FOLLOW_600_in_constraintInitially12186, PHRASE_FOLLOW_600_in_constraintInitially12186);
    		    if (failed) return ;
    		    // Inline two-member set test on the token after 600; no sub-rule is involved.
    		    if ( input.LA(1) == 373 || input.LA(1) == 571 )
    		    {
    		        EmanateFollowTokens( 1, FOLLOW_set_in_constraintInitially12188, PHRASE_FOLLOW_set_in_constraintInitially12188 );
    		        // Consumes the accepted token through NextToken with CHECK_ARRAY_629 and
    		        // clears errorRecovery and failed, the same pattern as the set in
    		        // foreignKeyAction.
    		        NextToken( CHECK_ARRAY_629 );
    		    	errorRecovery = false;
    		    	failed = false;
    		    }
    		    else 
    		    {
    		        // A token outside the set is reported as a mismatched-set error and the method
    		        // returns without throwing.
    		        MismatchedSetException mse = new MismatchedSetException(null,input);
    		        ProcessSyntaxError(mse);
    		        return ;}
    		    
    		}
    
    		catch ( RecognitionException re ) 
    		{
    		    ReportError(re);
    		    Recover(input,re);
    		}
    		finally 
    		{
    		 	if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.ConfirmingMove)
    		 	{
    		 	    synpredHelper.Clear(backtracking);
    		 	}
    		 }
    		return ;
    	}
    
    
    	/// <summary>
    	/// Parses an optional constraint name, one required constraint definition, and optional
    	/// trailing properties, in that order.
    	/// </summary>
    	public void tableConstraint()
    	{   
    		try 
    		{
    		    int alt411 = 2;
    		    int LA411_0 = input.LA(1);
    		    EmanateFollowTokens( -1, suppressEmanateTokens ? null : CHECK_ARRAY_630, true, suppressEmanateTokens ? null : PHRASE_ARRAY_254 );
    		    
    		    // A leading 293 means a constraint name is present; any other token goes straight
    		    // to the definition.
    		    if ( (LA411_0 == 293) )
    		    {
    		        alt411 = 1;
    		    }
    		    else if (recoveryMode == SyntaxErrorRecoveryMode.ConfirmingMove)
    		    {
    		        // Skipping the optional name is confirmed with true in ConfirmingMove mode, as
    		        // with other optional parts.
    		        ConfirmLookAheadTokens(-1, true);
    		    }
    		    switch (alt411) 
    		    {
    		        case 1 :
    		            PushFollow(FOLLOW_constraintName_in_tableConstraint12205);
    		            constraintName();
    		            EmanateFollowTokens( -1, FOLLOW_constraintName_in_tableConstraint12205, PHRASE_FOLLOW_constraintName_in_tableConstraint12205 );
    		            followingStackPointer_--;
    		            if (failed) return ;
    		            
    		            break;
    		    
    		    }
    		    // Always called, whether or not a name was parsed; its failure stops this rule
    		    // through the failed check.
    		    PushFollow(FOLLOW_tableConstraintDefinition_in_tableConstraint12208);
    		    tableConstraintDefinition();
    		    EmanateFollowTokens( -1, FOLLOW_tableConstraintDefinition_in_tableConstraint12208, PHRASE_FOLLOW_tableConstraintDefinition_in_tableConstraint12208 );
    		    followingStackPointer_--;
    		    if (failed) return ;
    		    int alt412 = 2;
    		    int LA412_0 = input.LA(1);
    		    EmanateFollowTokens( -1, suppressEmanateTokens ? null : CHECK_ARRAY_631, true, suppressEmanateTokens ? null : PHRASE_ARRAY_255 );
    		    
    		    // Decides whether constraintProperties follows, using the same start tokens
    		    // constraintProperties dispatches on: 845, 372 or 600.
    		    switch ( LA412_0 ) 
    		    {
    		        case 845:
    		        	{
    		            // A 845 alone is not enough; it must be followed by 372. For example, 845
    		            // 372 selects the properties, while 845 followed by another token leaves
    		            // alt412 at 2 and skips them.
    		            int LA412_1 = input.LA(2);
    		            EmanateFollowTokens( 1, suppressEmanateTokens ? null : CHECK_ARRAY_632, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY );
    		            
    		            if ( (LA412_1 == 372) )
    		            {
    		                alt412 = 1;
    		            }
    		            else if (recoveryMode == SyntaxErrorRecoveryMode.ConfirmingMove)
    		            {
    		                // Offset 1 matches the LA(2) peek; true marks the properties as
    		                // skipped rather than an error.
    		                ConfirmLookAheadTokens(1, true);
    		            }
    		            }
    		            break;
    		        // A 372 or a 600 starts the properties by itself and needs no second token.
    		        case 372:
    		        	{
    		            alt412 = 1;
    		            }
    		            break;
    		        case 600:
    		        	{
    		            alt412 = 1;
    		            }
    		            break;
    		        // Any other token means no properties follow; the rule ends after the
    		        // definition.
    		        default:
    		            if (recoveryMode == SyntaxErrorRecoveryMode.ConfirmingMove)
    		            {
    		                ConfirmLookAheadTokens(-1, true);
    		            }
    		            break;
    		    }
    		    switch (alt412) 
    		    {
    		        case 1 :
    		            // Entered only when the lookahead above matched a valid start, so
    		            // constraintProperties' own dispatch succeeds on the first token.
    		            PushFollow(FOLLOW_constraintProperties_in_tableConstraint12210);
    		            constraintProperties();
    		            EmanateFollowTokens( -1, FOLLOW_constraintProperties_in_tableConstraint12210, PHRASE_FOLLOW_constraintProperties_in_tableConstraint12210 );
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
    		 	if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.ConfirmingMove)
    		 	{
    		 	    synpredHelper.Clear(backtracking);
    		 	}
    		 }
    		return ;
    	}
    
    
    	/// <summary>
    	/// Chooses one of five constraint forms from the first token: 255, 1352, 1031, 448 or 510.
    	/// Each form then checks its own tokens in sequence, and most end in optional parts, each
    	/// decided by a single-token peek.
    	/// </summary>
    	public void tableConstraintDefinition()
    	{   
    		try 
    		{
    		    int alt418 = 5;
    		    EmanateFollowTokens( -1, suppressEmanateTokens ? null : CHECK_ARRAY_633, true, suppressEmanateTokens ? null : PHRASE_ARRAY_256 );
    		    // The five start tokens are distinct, so one peek decides; any other token reports
    		    // decision 418 and returns.
    		    switch ( input.LA(1) ) 
    		    {
    		    case 255:
    		    	{
    		        alt418 = 1;
    		        }
    		        break;
    		    case 1352:
    		    	{
    		        alt418 = 2;
    		        }
    		        break;
    		    case 1031:
    		    	{
    		        alt418 = 3;
    		        }
    		        break;
    		    case 448:
    		    	{
    		        alt418 = 4;
    		        }
    		        break;
    		    case 510:
    		    	{
    		        alt418 = 5;
    		        }
    		        break;
    		    	default:
    		    	    NoViableAltException nvae =
    		    	        new NoViableAltException("", 418, 0, input);
    		    	    
    		    	    ConfirmLookAheadTokens(-1, false);
    		    	    
    		    	    ProcessSyntaxError((RecognitionException) nvae);
    		    	    
    		    	    return ;
    		    	}
    		    
    		    switch (alt418) 
    		    {
    		        case 1 :
    		            // Form 1 is a checkConstraint as a whole, with 255 consumed inside that
    		            // rule rather than here.
    		            PushFollow(FOLLOW_checkConstraint_in_tableConstraintDefinition12222);
    		            checkConstraint();
    		            EmanateFollowTokens( -1, FOLLOW_checkConstraint_in_tableConstraintDefinition12222, PHRASE_FOLLOW_checkConstraint_in_tableConstraintDefinition12222 );
    		            followingStackPointer_--;
    		            if (failed) return ;
    		            
    		            break;
    		        case 2 :
    		            // Form 2: token 1352, a column list, then index parameters if the next
    		            // token is 578 or 1403.
    		            Match(input, 1352, FOLLOW_1352_in_tableConstraintDefinition12227, PHRASE_FOLLOW_1352_in_tableConstraintDefinition12227);
    		            if (failed) return ;
    		            PushFollow(FOLLOW_columnList_in_tableConstraintDefinition12229);
    		            columnList();
    		            EmanateFollowTokens( -1, FOLLOW_columnList_in_tableConstraintDefinition12229, PHRASE_FOLLOW_columnList_in_tableConstraintDefinition12229 );
    		            followingStackPointer_--;
    		            if (failed) return ;
    		            int alt413 = 2;
    		            int LA413_0 = input.LA(1);
    		            EmanateFollowTokens( -1, suppressEmanateTokens ? null : CHECK_ARRAY_634, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY );
    		            
    		            // Both 578 and 1403 can start indexParameters; any other token skips it,
    		            // confirmed with true in ConfirmingMove mode.
    		            if ( (LA413_0 == 578 || LA413_0 == 1403) )
    		            {
    		                alt413 = 1;
    		            }
    		            else if (recoveryMode == SyntaxErrorRecoveryMode.ConfirmingMove)
    		            {
    		                ConfirmLookAheadTokens(-1, true);
    		            }
    		            switch (alt413) 
    		            {
    		                case 1 :
    		                    PushFollow(FOLLOW_indexParameters_in_tableConstraintDefinition12231);
    		                    indexParameters();
    		                    EmanateFollowTokens( -1, FOLLOW_indexParameters_in_tableConstraintDefinition12231, PHRASE_FOLLOW_indexParameters_in_tableConstraintDefinition12231 );
    		                    followingStackPointer_--;
    		                    if (failed) return ;
    		                    
    		                break;
    		            
    		            }
    		            
    		            
    		            break;
    		        case 3 :
    		            // Form 3: the pair 1031 735, a column list, then the same optional
    		            // indexParameters test as form 2.
    		            Match(input, 1031, FOLLOW_1031_in_tableConstraintDefinition12237, PHRASE_FOLLOW_1031_in_tableConstraintDefinition12237);
    		            if (failed) return ;
    		            Match(input, 735, FOLLOW_735_in_tableConstraintDefinition12239, PHRASE_FOLLOW_735_in_tableConstraintDefinition12239);
    		            if (failed) return ;
    		            PushFollow(FOLLOW_columnList_in_tableConstraintDefinition12241);
    		            columnList();
    		            EmanateFollowTokens( -1, FOLLOW_columnList_in_tableConstraintDefinition12241, PHRASE_FOLLOW_columnList_in_tableConstraintDefinition12241 );
    		            followingStackPointer_--;
    		            if (failed) return ;
    		            int alt414 = 2;
    		            int LA414_0 = input.LA(1);
    		            EmanateFollowTokens( -1, suppressEmanateTokens ? null : CHECK_ARRAY_635, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY );
    		            
    		            if ( (LA414_0 == 578 || LA414_0 == 1403) )
    		            {
    		                alt414 = 1;
    		            }
    		            else if (recoveryMode == SyntaxErrorRecoveryMode.ConfirmingMove)
    		            {
    		                ConfirmLookAheadTokens(-1, true);
    		            }
    		            switch (alt414) 
    		            {
    		                case 1 :
    		                    PushFollow(FOLLOW_indexParameters_in_tableConstraintDefinition12243);
    		                    indexParameters();
    		                    EmanateFollowTokens( -1, FOLLOW_indexParameters_in_tableConstraintDefinition12243, PHRASE_FOLLOW_indexParameters_in_tableConstraintDefinition12243 );
    		                    followingStackPointer_--;
    		                    if (failed) return ;
    		                    
    		                break;
    		            
    		            }
    		            
    		            
    		            break;
    		        case 4 :
    		            // Form 4, the longest: 448, an optional indexAccessMethod, the required
    		            // excludeElements, optional indexParameters, and an optional parenthesized
    		            // clause introduced by 1396.
    		            Match(input, 448, FOLLOW_448_in_tableConstraintDefinition12249, PHRASE_FOLLOW_448_in_tableConstraintDefinition12249);
    		            if (failed) return ;
    		            int alt415 = 2;
    		            int LA415_0 = input.LA(1);
    		            EmanateFollowTokens( -1, suppressEmanateTokens ? null : CHECK_ARRAY_636, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY );
    		            
    		            // Only 1373 starts indexAccessMethod; without it the parser goes straight
    		            // to excludeElements.
    		            if ( (LA415_0 == 1373) )
    		            {
    		                alt415 = 1;
    		            }
    		            else if (recoveryMode == SyntaxErrorRecoveryMode.ConfirmingMove)
    		            {
    		                ConfirmLookAheadTokens(-1, true);
    		            }
    		            switch (alt415) 
    		            {
    		                case 1 :
    		                    PushFollow(FOLLOW_indexAccessMethod_in_tableConstraintDefinition12251);
    		                    indexAccessMethod();
    		                    EmanateFollowTokens( -1, FOLLOW_indexAccessMethod_in_tableConstraintDefinition12251, PHRASE_FOLLOW_indexAccessMethod_in_tableConstraintDefinition12251 );
    		                    followingStackPointer_--;
    		                    if (failed) return ;
    		                    
    		                break;
    		            
    		            }
    		            // Required in form 4 whether or not the access method was present.
    		            PushFollow(FOLLOW_excludeElements_in_tableConstraintDefinition12254);
    		            excludeElements();
    		            EmanateFollowTokens( -1, FOLLOW_excludeElements_in_tableConstraintDefinition12254, PHRASE_FOLLOW_excludeElements_in_tableConstraintDefinition12254 );
    		            followingStackPointer_--;
    		            if (failed) return ;
    		            int alt416 = 2;
    		            int LA416_0 = input.LA(1);
    		            EmanateFollowTokens( -1, suppressEmanateTokens ? null : CHECK_ARRAY_637, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY );
    		            
    		            // Same 578/1403 test as forms 2 and 3, placed after the exclude elements.
    		            if ( (LA416_0 == 578 || LA416_0 == 1403) )
    		            {
    		                alt416 = 1;
    		            }
    		            else if (recoveryMode == SyntaxErrorRecoveryMode.ConfirmingMove)
    		            {
    		                ConfirmLookAheadTokens(-1, true);
    		            }
    		            switch (alt416) 
    		            {
    		                case 1 :
    		                    PushFollow(FOLLOW_indexParameters_in_tableConstraintDefinition12256);
    		                    indexParameters();
    		                    EmanateFollowTokens( -1, FOLLOW_indexParameters_in_tableConstraintDefinition12256, PHRASE_FOLLOW_indexParameters_in_tableConstraintDefinition12256 );
    		                    followingStackPointer_--;
    		                    if (failed) return ;
    		                    
    		                break;
    		            
    		            }
    		            int alt417 = 2;
    		            int LA417_0 = input.LA(1);
    		            EmanateFollowTokens( -1, suppressEmanateTokens ? null : CHECK_ARRAY_638, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY );
    		            
    		            // A 1396 starts the last optional clause; without it form 4 ends after the
    		            // index parameters.
    		            if ( (LA417_0 == 1396) )
    		            {
    		                alt417 = 1;
    		            }
    		            else if (recoveryMode == SyntaxErrorRecoveryMode.ConfirmingMove)
    		            {
    		                ConfirmLookAheadTokens(-1, true);
    		            }
    		            switch (alt417) 
    		            {
    		                case 1 :
    		                    // Sequence 1396, 73, expression, 74; the closing 74 is matched
    		                    // only if expression did not set failed, so a failed expression
    		                    // never consumes it.
    		                    Match(input, 1396, FOLLOW_1396_in_tableConstraintDefinition12260, PHRASE_FOLLOW_1396_in_tableConstraintDefinition12260);
    		                    if (failed) return ;
    		                    Match(input, 73, FOLLOW_73_in_tableConstraintDefinition12262, PHRASE_FOLLOW_73_in_tableConstraintDefinition12262);
    		                    if (failed) return ;
    		                    PushFollow(FOLLOW_expression_in_tableConstraintDefinition12264);
    		                    expression();
    		                    EmanateFollowTokens( -1, FOLLOW_expression_in_tableConstraintDefinition12264, PHRASE_FOLLOW_expression_in_tableConstraintDefinition12264 );
    		                    followingStackPointer_--;
    		                    if (failed) return ;
    		                    Match(input, 74, FOLLOW_74_in_tableConstraintDefinition12266, PHRASE_FOLLOW_74_in_tableConstraintDefinition12266);
    		                    if (failed) return ;
    		                    
    		                break;
    		            
    		            }
    		            
    		            
    		            break;
    		        case 5 :
    		            // Form 5: the pair 510 735, a column list, then the required foreignKey
    		            // part; nothing in this form is optional.
    		            Match(input, 510, FOLLOW_510_in_tableConstraintDefinition12273, PHRASE_FOLLOW_510_in_tableConstraintDefinition12273);
    		            if (failed) return ;
    		            Match(input, 735, FOLLOW_735_in_tableConstraintDefinition12275, PHRASE_FOLLOW_735_in_tableConstraintDefinition12275);
    		            if (failed) return ;
    		            PushFollow(FOLLOW_columnList_in_tableConstraintDefinition12277);
    		            columnList();
    		            EmanateFollowTokens( -1, FOLLOW_columnList_in_tableConstraintDefinition12277, PHRASE_FOLLOW_columnList_in_tableConstraintDefinition12277 );
    		            followingStackPointer_--;
    		            if (failed) return ;
    		            // foreignKey runs after the local column list and receives its own follow
    		            // set, so recovery inside it knows what may come after the whole
    		            // constraint.
    		            PushFollow(FOLLOW_foreignKey_in_tableConstraintDefinition12279);
    		            foreignKey();
    		            EmanateFollowTokens( -1, FOLLOW_foreignKey_in_tableConstraintDefinition12279, PHRASE_FOLLOW_foreignKey_in_tableConstraintDefinition12279 );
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
    		 	if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.ConfirmingMove)
    		 	{
    		 	    synpredHelper.Clear(backtracking);
    		 	}
    		 }
    		return ;
    	}
    }
