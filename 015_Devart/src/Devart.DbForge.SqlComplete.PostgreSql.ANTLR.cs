/*
 * Parses the target of an UPDATE-style statement, the WHERE part of DML statements and VACUUM
 * statements by reading tokens from input through recursive rule methods, where each optional part
 * is chosen by one token of lookahead. updateTarget records the target name as a declaration and,
 * if an alias follows, records that alias against the same target text. dmlWhereClause hands off
 * to dmlCondition, which brackets its work with StartWhereFormatting and EndWhereFormatting.
 * vacuumStatement opens a syntax node, then calls vacuumOptions (and vacuumOption through it) and
 * vacuumTables. Every method shares the parser's failed, backtracking and recoveryMode state and
 * the follow stack that PushFollow and followingStackPointer_ maintain.
 */
using System;
using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;
using Antlr.Runtime.Tree;
            using Devart.DbForge.SqlComplete;
            using Devart.DbForge.VisitorGenerated;
            using Devart.DbForge.Common;
            using Devart.DbForge.DeclarationRepository;
            using Devart.DbForge.DeclarationRepository.RoutinesManager;
            using Devart.DbForge.DeclarationRepository.Properties;
using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;

public partial class RedShiftSqlParser : Devart.DbForge.LanguageService.PgSql.PgSqlParserBase {
    /// <summary>
    /// Parses an optional leading token 879, a compositeName, an optional includeDescedants part
    /// and an optional alias, in that order; returns early as soon as failed is set by a match or a
    /// sub-rule.
    /// </summary>
    public void updateTarget() {

    	// Stays null unless the alias branch runs, so the alias declaration at the end is only
    	// made when an alias was parsed.
    	RedShiftSqlParser.alias_return c = default(RedShiftSqlParser.alias_return);


    	// Set only when backtracking is 0, so during backtracking it stays null; the alias step
    	// that reads it has the same guard.
    	string f = null;

         // Do is called with 131075u and the DmlTarget context here, and with 131077u after the
         // alias step, so the two calls bracket the whole target.
         Do(131075u, CodeContexts.DmlTarget, TE(-1)); 
        try 
    	{
    	    // 2 means skip the optional token; it changes to 1 only when the lookahead is token
    	    // 879.
    	    int alt17396 = 2;
    	    int LA17396_0 = input.LA(1);
    	    // Passes CHECK_ARRAY_1020 and an empty phrase array to EmanateFollowTokens before the
    	    // decision, or null for both when suppressEmanateTokens is set.
    	    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1020, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
    	    	
    	    if ( (LA17396_0 == 879) ) 
    	    {
    	        alt17396 = 1;
    	    }
    	    else if (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.AmbiguityPreventing)
            {
                // When the optional token is absent and recovery mode is AmbiguityPreventing, the
                // lookahead is confirmed before moving on; in other modes the skip is silent.
                ConfirmLookAheadTokens(-1, true);
            }
    	    switch (alt17396) 
    	    {
    	        case 1 :
    	            {
    	            	Match(input, 879, FOLLOW_879_in_updateTarget17396, PHRASE_FOLLOW_879_in_updateTarget17396);
    	            	if (failed)
    	            		return ;

    	            }
    	            break;

    	    }

    	            // Token tracking begins before compositeName only when not backtracking, so
    	            // the span and text read after it cover just the parsed name.
    	            if ( backtracking == 0 )
    	            {
    	            	StartTrackTokens();
    	            }
    	    // The follow set is pushed before the sub-rule and popped by the decrement after it;
    	    // the pop happens before the failed check, so the stack stays balanced even when the
    	    // sub-rule fails.
    	    PushFollow(FOLLOW_compositeName_in_updateTarget17401);
    	    compositeName();

    		EmanateFollowTokens(-1, FOLLOW_compositeName_in_updateTarget17401, PHRASE_FOLLOW_compositeName_in_updateTarget17401); 
    	    followingStackPointer_--;
    	    	
    		if (failed) 
    			return ;


    	            if ( backtracking == 0 )
    	            {
    	            	EndTrackTokens();

    	            	// f holds the text of the tracked compositeName and is reused as the
    	            	// target name when an alias is recorded.
    	            	f = GetTrackedText(false, false, string.Empty);

    	                 // The null-conditional means DmlUpdateTarget is set only when Do returns
    	                 // a declaration; a null result is skipped without error.
    	                 Do<IDeclaration>(262192u, f, DeclarationType.DmlTarget, GetTrackedSpan(true))?.Properties.SetProperty("DmlUpdateTarget", true); 
    	            }


    	    // includeDescedants is parsed only when the next token is 75; any other token leaves
    	    // this part out.
    	    int alt17409 = 2;
    	    int LA17409_0 = input.LA(1);
    	    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1021, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
    	    	
    	    if ( (LA17409_0 == 75) )
    	    {
    	        alt17409 = 1;
    	    }
    	    else if (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.AmbiguityPreventing)
            {
                ConfirmLookAheadTokens(-1, true);
            }
    	    switch (alt17409) 
    	    {
    	        case 1 :
    	            {
    	            	PushFollow(FOLLOW_includeDescedants_in_updateTarget17409);
    	            	includeDescedants();

    	            	EmanateFollowTokens(-1, FOLLOW_includeDescedants_in_updateTarget17409, PHRASE_FOLLOW_includeDescedants_in_updateTarget17409); 
    	            	followingStackPointer_--;
    	            	    	
    	            	if (failed)
    	            		return ;

    	            }
    	            break;

    	    }

    	    // Token 1167 is added as an expected keyword at this point, before the alias decision.
    	    AddExpectedKeywords(1, new int[]{1167});    	    
    	    
    	    int alt17418 = 2;
    	    int LA17418_0 = input.LA(1);
    	    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1022, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
    	    	
    	    // The alias is taken when the next token equals the value MetaIdentifier returns for
    	    // CHECK_ARRAY_1023 or is token 166.
    	    if ( (LA17418_0 == MetaIdentifier(1, CHECK_ARRAY_1023) || LA17418_0 == 166) ) 
    	    {
    	        alt17418 = 1;
    	    }
    	    else if (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.AmbiguityPreventing)
            {
                ConfirmLookAheadTokens(-1, true);
            }
    	    switch (alt17418) 
    	    {
    	        case 1 :
    	            {
    	            	PushFollow(FOLLOW_alias_in_updateTarget17418);
    	            	c = alias();

    	            	EmanateFollowTokens(-1, FOLLOW_alias_in_updateTarget17418, PHRASE_FOLLOW_alias_in_updateTarget17418); 
    	            	followingStackPointer_--;
    	            	    	
    	            	if (failed)
    	            		return ;

    	            }
    	            break;

    	    }

    	     Do(131077u); 

    	             // With an alias, the declaration links c.name to the target text f, for
    	             // example a target parsed as f and alias c.name both end up in one call with
    	             // the combined DmlTarget | Alias type and the alias span.
    	             if ( backtracking == 0 && c != null)
    	             {
    	                Do(262153u, c.name, DeclarationType.Alias, f, DeclarationType.DmlTarget | DeclarationType.Alias, c.span);
    	             }
    	             

    	}

    	catch (RecognitionException re)
    	{
    		// A RecognitionException is reported and then recovered from, so the method returns
    		// normally instead of rethrowing.
    		ReportError(re);
    		Recover(input,re);
    	}
    	finally 
    	{
        	// Each method here runs the same cleanup: synpredHelper is cleared for the current
        	// backtracking level only when not backtracking and in AmbiguityPreventing mode.
        	if ( backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.AmbiguityPreventing)
         	   synpredHelper.Clear(backtracking);
    		
    	}
    	return ;
    }
    /// <summary>
    /// Requires token 1396 first, then parses the condition inside a Condition context bracket.
    /// </summary>
    public void dmlWhereClause() {
        // The value StartWhereFormatting returns is not kept here; dmlCondition makes its own call
        // with true and ends formatting itself.
        StartWhereFormatting(false);
        try 
    	{
    	    {
    	    	Match(input, 1396, FOLLOW_1396_in_dmlWhereClause17442, PHRASE_FOLLOW_1396_in_dmlWhereClause17442);
    	    	if (failed)
    	    		return ;


    	        
    	    // The Condition context is opened after the leading token is matched and closed by
    	    // Do(131077u) after dmlCondition returns.
    	    Do(131075u, CodeContexts.Condition, TE(-1)); 

    	    	PushFollow(FOLLOW_dmlCondition_in_dmlWhereClause17446);
    	    	dmlCondition();

    	    	// Follow tokens for after the condition are passed on before the follow stack is
    	    	// popped.
    	    	EmanateFollowTokens(-1, FOLLOW_dmlCondition_in_dmlWhereClause17446, PHRASE_FOLLOW_dmlCondition_in_dmlWhereClause17446); 
    	    	followingStackPointer_--;
    	    	    	
    	    	if (failed)
    	    		return ;


    	            
    	     Do(131077u); 

    	    }

    	}

    	catch (RecognitionException re)
    	{
    		ReportError(re);
    		Recover(input,re);
    	}
    	finally 
    	{
        	if ( backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.AmbiguityPreventing)
         	   synpredHelper.Clear(backtracking);
    		
    	}
        

    	return ;
    }
    /// <summary>
    /// Chooses between a general expression and a form that starts with tokens 321 and 871 followed
    /// by an Identifier; any other first token is a syntax error.
    /// </summary>
    public void dmlCondition() {
        // The flag is kept so that the finally block can pass it to EndWhereFormatting whichever
        // way the method leaves.
        bool whereClauseFormatted = StartWhereFormatting(true);
        try 
    	{
    	    int alt17463 = 2;
    	    int LA17463_0 = input.LA(1);
    	    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1024, true, suppressEmanateTokens ? null : PHRASE_ARRAY_386);
    	    	
    	    
    	    // The set lists the token types that can begin an expression; for example a lookahead
    	    // of 1090 falls in the 1086–1094 range and selects the expression branch, 321 selects
    	    // the second branch, and 5 matches neither.
    	    if ( (LA17463_0 >= 6 && LA17463_0 <= 9) || LA17463_0 == MetaIdentifier(1, CHECK_ARRAY_1025) || LA17463_0 == SingleQuotedString || LA17463_0 == CustomQuotedString || LA17463_0 == Parameter || LA17463_0 == PostgreCustomOperator || LA17463_0 == 57 || LA17463_0 == 61 || LA17463_0 == 73 || LA17463_0 == 76 || LA17463_0 == 78 || LA17463_0 == 84 || LA17463_0 == 105 || LA17463_0 == 107 || (LA17463_0 >= 109 && LA17463_0 <= 110) || LA17463_0 == 112 || (LA17463_0 >= 152 && LA17463_0 <= 153) || LA17463_0 == 192 || LA17463_0 == 202 || (LA17463_0 >= 206 && LA17463_0 <= 207) || LA17463_0 == 209 || (LA17463_0 >= 211 && LA17463_0 <= 213) || LA17463_0 == 239 || LA17463_0 == 241 || LA17463_0 == 249 || LA17463_0 == 251 || LA17463_0 == 265 || LA17463_0 == 269 || LA17463_0 == 304 || (LA17463_0 >= 309 && LA17463_0 <= 311) || LA17463_0 == 320 || LA17463_0 == 322 || LA17463_0 == 324 || (LA17463_0 >= 326 && LA17463_0 <= 327) || (LA17463_0 >= 330 && LA17463_0 <= 332) || LA17463_0 == 367 || LA17463_0 == 380 || LA17463_0 == 445 || LA17463_0 == 452 || (LA17463_0 >= 461 && LA17463_0 <= 462) || (LA17463_0 >= 500 && LA17463_0 <= 501) || LA17463_0 == 538 || LA17463_0 == 609 || LA17463_0 == 616 || LA17463_0 == 623 || LA17463_0 == 736 || LA17463_0 == 741 || LA17463_0 == 746 || (LA17463_0 >= 749 && LA17463_0 <= 750) || (LA17463_0 >= 759 && LA17463_0 <= 760) || LA17463_0 == 784 || LA17463_0 == 796 || LA17463_0 == 819 || LA17463_0 == 821 || LA17463_0 == 845 || (LA17463_0 >= 855 && LA17463_0 <= 857) || LA17463_0 == 861 || LA17463_0 == 863 || LA17463_0 == 883 || LA17463_0 == 898 || LA17463_0 == 914 || LA17463_0 == 1022 || LA17463_0 == 1060 || LA17463_0 == 1065 || (LA17463_0 >= 1086 && LA17463_0 <= 1094) || LA17463_0 == 1123 || LA17463_0 == 1130 || LA17463_0 == 1132 || LA17463_0 == 1166 || LA17463_0 == 1187 || (LA17463_0 >= 1217 && LA17463_0 <= 1219) || LA17463_0 == 1223 || LA17463_0 == 1232 || LA17463_0 == 1238 || LA17463_0 == 1268 || LA17463_0 == 1270 || LA17463_0 == 1307 || LA17463_0 == 1309 || LA17463_0 == 1371 || (LA17463_0 >= 1380 && LA17463_0 <= 1381) || LA17463_0 == 1383 || LA17463_0 == 1386 || LA17463_0 == 1416 || (LA17463_0 >= 1419 && LA17463_0 <= 1426) || LA17463_0 == 1438 || (LA17463_0 >= 1441 && LA17463_0 <= 1442) ) 
    	    {
    	        alt17463 = 1;
    	    }
    	    else if ( (LA17463_0 == 321) ) 
    	    {
    	        alt17463 = 2;
    	    }
    	    else 
    	    {
    	        // With no viable alternative the lookahead is confirmed without the ambiguity
    	        // flag, the error goes through ProcessSyntaxError and the method returns without
    	        // throwing, so the catch block is not reached.
    	        NoViableAltException nvae_d17463s0 =
    	            new NoViableAltException("", 693, 0, input);

    	        ConfirmLookAheadTokens(-1, false);
    	        ProcessSyntaxError(nvae_d17463s0);
    	        return ;
    	    }
    	    switch (alt17463) 
    	    {
    	        case 1 :
    	            {
    	            	PushFollow(FOLLOW_expression_in_dmlCondition17463);
    	            	expression();

    	            	EmanateFollowTokens(-1, FOLLOW_expression_in_dmlCondition17463, PHRASE_FOLLOW_expression_in_dmlCondition17463); 
    	            	followingStackPointer_--;
    	            	    	
    	            	if (failed)
    	            		return ;

    	            }
    	            break;
    	        case 2 :
    	            {
    	            	// Tokens 321 and 871 must appear in that order; a mismatch on either sets
    	            	// failed and ends the method.
    	            	Match(input, 321, FOLLOW_321_in_dmlCondition17468, PHRASE_FOLLOW_321_in_dmlCondition17468);
    	            	if (failed)
    	            		return ;

    	            	Match(input, 871, FOLLOW_871_in_dmlCondition17470, PHRASE_FOLLOW_871_in_dmlCondition17470);
    	            	if (failed)
    	            		return ;

    	            	// A From context is opened just around the Identifier, and only when not
    	            	// backtracking; the close call has the same guard, so the bracket stays
    	            	// matched.
    	            	if ( backtracking == 0 ) Do(131075u, CodeContexts.From, TE(-1)); 

    	            	Match(input, Identifier, FOLLOW_Identifier_in_dmlCondition17474, PHRASE_FOLLOW_Identifier_in_dmlCondition17474);
    	            	if (failed)
    	            		return ;
    	            	 
    	            	{
    	            	    if ( backtracking == 0 ) Do(131077u); 
    	            	}	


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
        	if ( backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.AmbiguityPreventing)
         	   synpredHelper.Clear(backtracking);
    		
    			// Runs in finally, so formatting is ended on normal exit, on an early return and
    			// after a recovered error; the method passes itself as the delegate.
    			EndWhereFormatting(whereClauseFormatted, new Action(dmlCondition));
    	}
        

    	return ;
    }
    /// <summary>
    /// Parses token 1375, then optional options and an optional table list, inside a
    /// VacuumStatement node.
    /// </summary>
    public void vacuumStatement() {
        // The node is opened before anything is matched and closed by CloseNode in finally, so it
        // is closed even when a match fails or an error is recovered.
        CreateNode((int)NodeType.VacuumStatement, false, VisibilityState.Nonunique); 
        try 
    	{
    	    {
    	    	Match(input, 1375, FOLLOW_1375_in_vacuumStatement17504, PHRASE_FOLLOW_1375_in_vacuumStatement17504);
    	    	if (failed)
    	    		return ;

    	    	// The TableDeclaration context is opened and later closed only when not
    	    	// backtracking, so both ends of the bracket share the same guard.
    	    	if ( backtracking == 0 ) Do(131075u, CodeContexts.TableDeclaration, TE(-1)); 

    	    	int alt17508 = 2;
    	    	int LA17508_0 = input.LA(1);
    	    	EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1026, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
    	    	
    	    	// These five token types are exactly the first tokens vacuumOptions accepts, so
    	    	// options are tried only when one of them comes next.
    	    	switch ( LA17508_0 ) 
    	    	{
    	    	    case 73:
    	    	    case 143:
    	    	    case 516:
    	    	    case 520:
    	    	    case 1388:
    	    	    	alt17508 = 1;
    	    	    	break;
    	    	    default:
    	    	    	if (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.AmbiguityPreventing)
                    {
                        ConfirmLookAheadTokens(-1, true);
                    }
    	    	    	break;
    	    	}

    	    	switch (alt17508) 
    	    	{
    	    	    case 1 :
    	    	        {
    	    	        	PushFollow(FOLLOW_vacuumOptions_in_vacuumStatement17508);
    	    	        	vacuumOptions();

    	    	        	EmanateFollowTokens(-1, FOLLOW_vacuumOptions_in_vacuumStatement17508, PHRASE_FOLLOW_vacuumOptions_in_vacuumStatement17508); 
    	    	        	followingStackPointer_--;
    	    	        	    	
    	    	        	if (failed)
    	    	        		return ;

    	    	        }
    	    	        break;

    	    	}


    	    	int alt17511 = 2;
    	    	int LA17511_0 = input.LA(1);
    	    	EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1027, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
    	    	
    	    	// The table list is parsed only when the next token equals what MetaIdentifier
    	    	// returns for an empty check array; otherwise the statement ends after the
    	    	// options.
    	    	if ( (LA17511_0 == MetaIdentifier(1, CHECK_ARRAY_EMPTY)) )
    	    	{
    	    	    alt17511 = 1;
    	    	}
    	    	else if (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.AmbiguityPreventing)
                {
                    ConfirmLookAheadTokens(-1, true);
                }
    	    	switch (alt17511) 
    	    	{
    	    	    case 1 :
    	    	        {
    	    	        	PushFollow(FOLLOW_vacuumTables_in_vacuumStatement17511);
    	    	        	vacuumTables();

    	    	        	EmanateFollowTokens(-1, FOLLOW_vacuumTables_in_vacuumStatement17511, PHRASE_FOLLOW_vacuumTables_in_vacuumStatement17511); 
    	    	        	followingStackPointer_--;
    	    	        	    	
    	    	        	if (failed)
    	    	        		return ;

    	    	        }
    	    	        break;

    	    	}

    	    	if ( backtracking == 0 )
    	    	  
    	    	 Do(131077u); 

    	    }

    	}

    	catch (RecognitionException re)
    	{
    		ReportError(re);
    		Recover(input,re);
    	}
    	finally 
    	{
        	if ( backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.AmbiguityPreventing)
         	   synpredHelper.Clear(backtracking);
    		
    	    CloseNode(false);
    	}
        

    	return ;
    }
    /// <summary>
    /// Accepts one of five option forms, chosen by the first token: a list that starts with 73, or
    /// a run of the bare tokens 520, 516, 1388 and 143.
    /// </summary>
    public void vacuumOptions() {
        try 
    	{
    	    // The starting value is replaced in each case of the switch below, and the default
    	    // case returns before it is read.
    	    int alt17528 = 5;
    	    // Here the follow tokens are passed on before the lookahead is read; the order does
    	    // not change which branch is chosen.
    	    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1028, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
    	    int LA17528_0 = input.LA(1);
    	    
    	    // For example a lookahead of 516 selects case 3, which may then be followed by 1388
    	    // and 143, while 143 alone selects case 5.
    	    switch ( LA17528_0 ) 
    	    {
    	    case 73:
    	        {
    	            alt17528 = 1;
    	            break;
    	        }
    	    case 520:
    	        {
    	            alt17528 = 2;
    	            break;
    	        }
    	    case 516:
    	        {
    	            alt17528 = 3;
    	            break;
    	        }
    	    case 1388:
    	        {
    	            alt17528 = 4;
    	            break;
    	        }
    	    case 143:
    	        {
    	            alt17528 = 5;
    	            break;
    	        }
    		default:
    		    NoViableAltException nvae_d17528s0 =
    		        new NoViableAltException("", 703, 0, input);

    		    ConfirmLookAheadTokens(-1, false);
    		    ProcessSyntaxError(nvae_d17528s0);

    		    return ;
    	    }

    	    switch (alt17528) 
    	    {
    	        case 1 :
    	            {
    	            	// The list form needs at least one vacuumOption after token 73 and ends
    	            	// with token 74.
    	            	Match(input, 73, FOLLOW_73_in_vacuumOptions17528, PHRASE_FOLLOW_73_in_vacuumOptions17528);
    	            	if (failed)
    	            		return ;

    	            	PushFollow(FOLLOW_vacuumOption_in_vacuumOptions17530);
    	            	vacuumOption();

    	            	EmanateFollowTokens(-1, FOLLOW_vacuumOption_in_vacuumOptions17530, PHRASE_FOLLOW_vacuumOption_in_vacuumOptions17530); 
    	            	followingStackPointer_--;
    	            	    	
    	            	if (failed)
    	            		return ;

    	            	// Each pass needs token 77 and then another vacuumOption; the loop ends at
    	            	// the first token that is not 77, after which token 74 must follow.
    	            	while (true) 
    	            	{
    	            	    int alt17527 = 2;
    	            	    int LA17527_0 = input.LA(1);
    	            	    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1029, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
    	            	    	
    	            	    if ( (LA17527_0 == 77) ) 
    	            	    {
    	            	        alt17527 = 1;
    	            	    }
    	            	    else if (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.AmbiguityPreventing)
                            {
                                ConfirmLookAheadTokens(-1, true);
                            }

    	            	    if (alt17527 != 1)
    	            	        break;

    	            	    Match(input, 77, FOLLOW_77_in_vacuumOptions17533, PHRASE_FOLLOW_77_in_vacuumOptions17533);
    	            	    if (failed)
    	            	        return ;

    	            	    PushFollow(FOLLOW_vacuumOption_in_vacuumOptions17535);
    	            	    vacuumOption();

    	            	    EmanateFollowTokens(-1, FOLLOW_vacuumOption_in_vacuumOptions17535, PHRASE_FOLLOW_vacuumOption_in_vacuumOptions17535); 
    	            	    followingStackPointer_--;
    	            	    	
    	            	    if (failed)
    	            	        return ;
    	            	}

    	            	// If token 74 does not follow the last option, Match sets failed and the
    	            	// method returns.
    	            	Match(input, 74, FOLLOW_74_in_vacuumOptions17539, PHRASE_FOLLOW_74_in_vacuumOptions17539);
    	            	if (failed)
    	            		return ;

    	            }
    	            break;
    	        case 2 :
    	            {
    	            	// After 520 the bare tokens may follow only in the order 516, 1388, 143,
    	            	// each at most once; for example 520 1388 143 skips 516 and matches the
    	            	// other two.
    	            	Match(input, 520, FOLLOW_520_in_vacuumOptions17544, PHRASE_FOLLOW_520_in_vacuumOptions17544);
    	            	if (failed)
    	            		return ;

    	            	int alt17529 = 2;
    	            	int LA17529_0 = input.LA(1);
    	            	EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1030, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
    	            	
    	            	if ( (LA17529_0 == 516) )
    	            	{
    	            	    alt17529 = 1;
    	            	}
    	            	else if (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.AmbiguityPreventing)
                        {
                            ConfirmLookAheadTokens(-1, true);
                        }
    	            	switch (alt17529) 
    	            	{
    	            	    case 1 :
    	            	        {
    	            	        	Match(input, 516, FOLLOW_516_in_vacuumOptions17546, PHRASE_FOLLOW_516_in_vacuumOptions17546);
    	            	        	if (failed)
    	            	        		return ;

    	            	        }
    	            	        break;

    	            	}


    	            	int alt17530 = 2;
    	            	int LA17530_0 = input.LA(1);
    	            	EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1031, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
    	            	
    	            	if ( (LA17530_0 == 1388) )
    	            	{
    	            	    alt17530 = 1;
    	            	}
    	            	else if (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.AmbiguityPreventing)
                        {
                            ConfirmLookAheadTokens(-1, true);
                        }
    	            	switch (alt17530) 
    	            	{
    	            	    case 1 :
    	            	        {
    	            	        	Match(input, 1388, FOLLOW_1388_in_vacuumOptions17549, PHRASE_FOLLOW_1388_in_vacuumOptions17549);
    	            	        	if (failed)
    	            	        		return ;

    	            	        }
    	            	        break;

    	            	}


    	            	int alt17552 = 2;
    	            	int LA17552_0 = input.LA(1);
    	            	EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1032, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
    	            	
    	            	if ( (LA17552_0 == 143) )
    	            	{
    	            	    alt17552 = 1;
    	            	}
    	            	else if (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.AmbiguityPreventing)
                        {
                            ConfirmLookAheadTokens(-1, true);
                        }
    	            	switch (alt17552) 
    	            	{
    	            	    case 1 :
    	            	        {
    	            	        	Match(input, 143, FOLLOW_143_in_vacuumOptions17552, PHRASE_FOLLOW_143_in_vacuumOptions17552);
    	            	        	if (failed)
    	            	        		return ;

    	            	        }
    	            	        break;

    	            	}


    	            }
    	            break;
    	        case 3 :
    	            {
    	            	// Starting from 516, only 1388 and then 143 may follow; a 520 after it is
    	            	// left for the caller.
    	            	Match(input, 516, FOLLOW_516_in_vacuumOptions17558, PHRASE_FOLLOW_516_in_vacuumOptions17558);
    	            	if (failed)
    	            		return ;

    	            	int alt17531 = 2;
    	            	int LA17531_0 = input.LA(1);
    	            	EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1033, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
    	            	
    	            	if ( (LA17531_0 == 1388) )
    	            	{
    	            	    alt17531 = 1;
    	            	}
    	            	else if (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.AmbiguityPreventing)
                        {
                            ConfirmLookAheadTokens(-1, true);
                        }
    	            	switch (alt17531) 
    	            	{
    	            	    case 1 :
    	            	        {
    	            	        	Match(input, 1388, FOLLOW_1388_in_vacuumOptions17560, PHRASE_FOLLOW_1388_in_vacuumOptions17560);
    	            	        	if (failed)
    	            	        		return ;

    	            	        }
    	            	        break;

    	            	}


    	            	int alt17563 = 2;
    	            	int LA17563_0 = input.LA(1);
    	            	EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1034, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
    	            	
    	            	if ( (LA17563_0 == 143) )
    	            	{
    	            	    alt17563 = 1;
    	            	}
    	            	else if (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.AmbiguityPreventing)
                        {
                            ConfirmLookAheadTokens(-1, true);
                        }
    	            	switch (alt17563) 
    	            	{
    	            	    case 1 :
    	            	        {
    	            	        	Match(input, 143, FOLLOW_143_in_vacuumOptions17563, PHRASE_FOLLOW_143_in_vacuumOptions17563);
    	            	        	if (failed)
    	            	        		return ;

    	            	        }
    	            	        break;

    	            	}


    	            }
    	            break;
    	        case 4 :
    	            {
    	            	// Starting from 1388, only 143 may follow; for example 1388 520 matches
    	            	// 1388 and leaves 520 unread.
    	            	Match(input, 1388, FOLLOW_1388_in_vacuumOptions17569, PHRASE_FOLLOW_1388_in_vacuumOptions17569);
    	            	if (failed)
    	            		return ;

    	            	int alt17532 = 2;
    	            	int LA17532_0 = input.LA(1);
    	            	EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1035, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
    	            	
    	            	if ( (LA17532_0 == 143) )
    	            	{
    	            	    alt17532 = 1;
    	            	}
    	            	else if (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.AmbiguityPreventing)
                        {
                            ConfirmLookAheadTokens(-1, true);
                        }
    	            	switch (alt17532) 
    	            	{
    	            	    case 1 :
    	            	        {
    	            	        	Match(input, 143, FOLLOW_143_in_vacuumOptions17571, PHRASE_FOLLOW_143_in_vacuumOptions17571);
    	            	        	if (failed)
    	            	        		return ;

    	            	        }
    	            	        break;

    	            	}


    	            }
    	            break;
    	        case 5 :
    	            {
    	            	// 143 on its own takes nothing after it within this rule.
    	            	Match(input, 143, FOLLOW_143_in_vacuumOptions17577, PHRASE_FOLLOW_143_in_vacuumOptions17577);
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
        	if ( backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.AmbiguityPreventing)
         	   synpredHelper.Clear(backtracking);
    		
    	}
    	return ;
    }
    /// <summary>
    /// Accepts exactly one token from the set 143, 393, 516, 520 and 1388 as a single option inside
    /// the list form.
    /// </summary>
    public void vacuumOption() {
        try 
    	{
    	    {
    	    	// Token 393 is allowed only here, inside the list form; vacuumStatement does not
    	    	// select vacuumOptions on it, and vacuumOptions has no bare form that starts with
    	    	// it.
    	    	if ( input.LA(1) == 143 || input.LA(1) == 393 || input.LA(1) == 516 || input.LA(1) == 520 || input.LA(1) == 1388 ) 
    	    	{
    	    	    // Follow tokens are passed on with a count of 1 before the token is consumed
    	    	    // by NextToken.
    	    	    EmanateFollowTokens(1, FOLLOW_set_in_vacuumOption0, PHRASE_FOLLOW_set_in_vacuumOption0);
    	    	    NextToken(CHECK_ARRAY_1036);
    	    	    // A matched set token clears errorRecovery and failed, so an earlier recovery
    	    	    // state does not carry past this token.
    	    	    errorRecovery=false;failed=false;
    	    	}
    	    	else 
    	    	{
    	    	    // Any other token raises a set mismatch that goes through ProcessSyntaxError,
    	    	    // and the method returns without consuming input.
    	    	    MismatchedSetException mse = new MismatchedSetException(null,input);
    	    	    ProcessSyntaxError(mse);
    	    	    return ;
    	    	}


    	    }

    	}

    	catch (RecognitionException re)
    	{
    		ReportError(re);
    		Recover(input,re);
    	}
    	finally 
    	{
        	if ( backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.AmbiguityPreventing)
         	   synpredHelper.Clear(backtracking);
    		
    	}
    	return ;
    }
    /// <summary>
    /// Parses one vacuumTable and then any further ones, each preceded by token 77.
    /// </summary>
    public void vacuumTables() {
        try 
    	{
    	    {
    	    	PushFollow(FOLLOW_vacuumTable_in_vacuumTables17619);
    	    	vacuumTable();

    	    	EmanateFollowTokens(-1, FOLLOW_vacuumTable_in_vacuumTables17619, PHRASE_FOLLOW_vacuumTable_in_vacuumTables17619); 
    	    	followingStackPointer_--;
    	    	    	
    	    	if (failed)
    	    		return ;

    	    	// The loop stops at the first token that is not 77, so a list with one table makes
    	    	// no pass, and a list with three makes two.
    	    	while (true) 
    	    	{
    	    	    int alt17537 = 2;
    	    	    int LA17537_0 = input.LA(1);
    	    	    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1037, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
    	    	    	
    	    	    if ( (LA17537_0 == 77) ) 
    	    	    {
    	    	        alt17537 = 1;
    	    	    }
    	    	    else if (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.AmbiguityPreventing)
                    {
                        ConfirmLookAheadTokens(-1, true);
                    }

    	    	    // When the next token is not 77 the loop ends and the rule returns; a failed
    	    	    // vacuumTable inside the loop returns at once.
    	    	    if (alt17537 != 1)
    	    	        break;

    	    	    Match(input, 77, FOLLOW_77_in_vacuumTables17622, PHRASE_FOLLOW_77_in_vacuumTables17622);
    	    	    if (failed)
    	    	        return ;

    	    	    PushFollow(FOLLOW_vacuumTable_in_vacuumTables17624);
    	    	    vacuumTable();

    	    	    EmanateFollowTokens(-1, FOLLOW_vacuumTable_in_vacuumTables17624, PHRASE_FOLLOW_vacuumTable_in_vacuumTables17624); 
    	    	    followingStackPointer_--;
    	    	    	
    	    	    if (failed)
    	    	        return ;
    	    	}

    	    }

    	}

    	catch (RecognitionException re)
    	{
    		ReportError(re);
    		Recover(input,re);
    	}
    	finally 
    	{
        	if ( backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.AmbiguityPreventing)
         	   synpredHelper.Clear(backtracking);
    		
    	}
    	return ;
    }
}
