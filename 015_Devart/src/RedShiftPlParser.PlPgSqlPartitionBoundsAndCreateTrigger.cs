/*
 * Recognizes the PL/pgSQL forms of partition bound specifications and of CREATE TRIGGER statements
 * as parser rules of a partial parser class that share its token stream and state. Each rule picks
 * a branch from the next token, then runs Match on fixed tokens and calls sub-rules in order. A
 * sub-rule call is wrapped in PushFollow, EmanateFollowTokens and a decrement of
 * followingStackPointer_. After every step the shared failed flag is checked, and the rule returns
 * at once if it is set. The trigger rules also call declaration and formatting hooks, but only
 * when backtracking is zero, so speculative parses leave no side effects.
 */
using System;
using Antlr.Runtime;
using Devart.DbForge;
using Devart.DbForge.DeclarationRepository;
using Devart.DbForge.LanguageService.PgSql;

public partial class RedShiftPlParser : PgSqlParserBase
{
	/// <summary>
	/// Parses one of three bound forms, chosen by the first token (574, 517 or 1403). Each form
	/// continues with a fixed token sequence. On a token outside those three it reports a syntax
	/// error and returns without consuming input.
	/// </summary>
	public void partitionBoundsSpec_PlPgSql()	// throws RecognitionException [1]
  	{   
		try 
    	{
    	    	// The starting value 3 is never used as a default, because every path through the
    	    	// next switch either assigns alt1320 or returns.
    	    	int alt1320 = 3;
    	        // Reports the tokens that are acceptable at this decision point before looking
    	        // ahead. When suppressEmanateTokens is set, both arrays are passed as null.
    	        EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2004, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);  
    	        // A single token of lookahead is enough here because the three forms start with
    	        // distinct token types.
    	        switch ( input.LA(1) ) 
    	        {
    	        case 574:
    	        	{
    	            alt1320 = 1;
    	            }
    	            break;
    	        case 517:
    	        	{
    	            alt1320 = 2;
    	            }
    	            break;
    	        case 1403:
    	        	{
    	            alt1320 = 3;
    	            }
    	            break;
    	        default:
    	            {
    	                // The exception is built only to describe the error and is never thrown.
    	                // For that reason the catch block below does not handle this case.
    	                NoViableAltException nvae =
    	                    new NoViableAltException("", 1319, 0, input);

    	                // Passing false here, instead of the true used by the optional-element
    	                // checks, signals that the lookahead token fits no alternative at all.
    	                ConfirmLookAheadTokens(-1, false);  
    	                	
    	                 
    	                ProcessSyntaxError(nvae);
    	                
    	                // The return comes after ProcessSyntaxError, so the rule consumes nothing
    	                // and the caller's failed check decides what happens next.
    	                return ;}
    	        }
    	        
    	        switch (alt1320) 
    	    	{
    	    	    case 1 :
    	    	        {
    	    	        	// First form: token 574, then token 73, an expressionList, and a
    	    	        	// closing token 74.
    	    	        	Match(input, 574, FOLLOW_574_in_partitionBoundsSpec_PlPgSql37438, PHRASE_FOLLOW_574_in_partitionBoundsSpec_PlPgSql37438); if (failed) 
    	    	        	 return ;
    	    	        	Match(input, 73, FOLLOW_73_in_partitionBoundsSpec_PlPgSql37440, PHRASE_FOLLOW_73_in_partitionBoundsSpec_PlPgSql37440); if (failed) 
    	    	        	 return ;
    	    	        	// PushFollow and the followingStackPointer_ decrement after the call
    	    	        	// must stay paired. The decrement runs before the failed check, so the
    	    	        	// follow stack is balanced even when the sub-rule fails.
    	    	        	PushFollow(FOLLOW_expressionList_in_partitionBoundsSpec_PlPgSql37442);
    	    	        	expressionList();
    	    	        	EmanateFollowTokens(-1, FOLLOW_expressionList_in_partitionBoundsSpec_PlPgSql37442, PHRASE_FOLLOW_expressionList_in_partitionBoundsSpec_PlPgSql37442);
    	    	        	followingStackPointer_--;
    	    	        	if (failed) 
    	    	        		return ;
    	    	        	Match(input, 74, FOLLOW_74_in_partitionBoundsSpec_PlPgSql37444, PHRASE_FOLLOW_74_in_partitionBoundsSpec_PlPgSql37444); if (failed) 
    	    	        	 return ;

    	    	        }
    	    	        break;
    	    	    case 2 :
    	    	        {
    	    	        	// Second form: token 517 and a partitionBoundList wrapped in 73 and
    	    	        	// 74, then token 1278 and a second wrapped partitionBoundList. Both
    	    	        	// lists are required.
    	    	        	Match(input, 517, FOLLOW_517_in_partitionBoundsSpec_PlPgSql37449, PHRASE_FOLLOW_517_in_partitionBoundsSpec_PlPgSql37449); if (failed) 
    	    	        	 return ;
    	    	        	Match(input, 73, FOLLOW_73_in_partitionBoundsSpec_PlPgSql37451, PHRASE_FOLLOW_73_in_partitionBoundsSpec_PlPgSql37451); if (failed) 
    	    	        	 return ;
    	    	        	PushFollow(FOLLOW_partitionBoundList_in_partitionBoundsSpec_PlPgSql37453);
    	    	        	partitionBoundList();
    	    	        	EmanateFollowTokens(-1, FOLLOW_partitionBoundList_in_partitionBoundsSpec_PlPgSql37453, PHRASE_FOLLOW_partitionBoundList_in_partitionBoundsSpec_PlPgSql37453);
    	    	        	followingStackPointer_--;
    	    	        	if (failed) 
    	    	        		return ;
    	    	        	Match(input, 74, FOLLOW_74_in_partitionBoundsSpec_PlPgSql37455, PHRASE_FOLLOW_74_in_partitionBoundsSpec_PlPgSql37455); if (failed) 
    	    	        	 return ;
    	    	        	// Token 1278 separates the first bound list from the second. If it is
    	    	        	// missing, the rule stops with failed set or with a Match error.
    	    	        	Match(input, 1278, FOLLOW_1278_in_partitionBoundsSpec_PlPgSql37457, PHRASE_FOLLOW_1278_in_partitionBoundsSpec_PlPgSql37457); if (failed) 
    	    	        	 return ;
    	    	        	Match(input, 73, FOLLOW_73_in_partitionBoundsSpec_PlPgSql37459, PHRASE_FOLLOW_73_in_partitionBoundsSpec_PlPgSql37459); if (failed) 
    	    	        	 return ;
    	    	        	PushFollow(FOLLOW_partitionBoundList_in_partitionBoundsSpec_PlPgSql37461);
    	    	        	partitionBoundList();
    	    	        	EmanateFollowTokens(-1, FOLLOW_partitionBoundList_in_partitionBoundsSpec_PlPgSql37461, PHRASE_FOLLOW_partitionBoundList_in_partitionBoundsSpec_PlPgSql37461);
    	    	        	followingStackPointer_--;
    	    	        	if (failed) 
    	    	        		return ;
    	    	        	Match(input, 74, FOLLOW_74_in_partitionBoundsSpec_PlPgSql37463, PHRASE_FOLLOW_74_in_partitionBoundsSpec_PlPgSql37463); if (failed) 
    	    	        	 return ;

    	    	        }
    	    	        break;
    	    	    case 3 :
    	    	        {
    	    	        	// Third form is fully fixed: 1403, 73, 804, an integer, a comma, 1101,
    	    	        	// another integer, then 74. No sub-rule is called, so no follow set is
    	    	        	// pushed.
    	    	        	Match(input, 1403, FOLLOW_1403_in_partitionBoundsSpec_PlPgSql37468, PHRASE_FOLLOW_1403_in_partitionBoundsSpec_PlPgSql37468); if (failed) 
    	    	        	 return ;
    	    	        	Match(input, 73, FOLLOW_73_in_partitionBoundsSpec_PlPgSql37470, PHRASE_FOLLOW_73_in_partitionBoundsSpec_PlPgSql37470); if (failed) 
    	    	        	 return ;
    	    	        	Match(input, 804, FOLLOW_804_in_partitionBoundsSpec_PlPgSql37472, PHRASE_FOLLOW_804_in_partitionBoundsSpec_PlPgSql37472); if (failed) 
    	    	        	 return ;
    	    	        	// Token type 9 is the IntegerDecimalNumber token. Only a plain integer
    	    	        	// literal is accepted here, not a general expression.
    	    	        	Match(input, 9, FOLLOW_IntegerDecimalNumber_in_partitionBoundsSpec_PlPgSql37474, PHRASE_FOLLOW_IntegerDecimalNumber_in_partitionBoundsSpec_PlPgSql37474); if (failed) 
    	    	        	 return ;
    	    	        	// Token 77 is the same ',' token that separates bounds in
    	    	        	// partitionBoundList.
    	    	        	Match(input, 77, FOLLOW_77_in_partitionBoundsSpec_PlPgSql37476, PHRASE_FOLLOW_77_in_partitionBoundsSpec_PlPgSql37476); if (failed) 
    	    	        	 return ;
    	    	        	Match(input, 1101, FOLLOW_1101_in_partitionBoundsSpec_PlPgSql37478, PHRASE_FOLLOW_1101_in_partitionBoundsSpec_PlPgSql37478); if (failed) 
    	    	        	 return ;
    	    	        	Match(input, 9, FOLLOW_IntegerDecimalNumber_in_partitionBoundsSpec_PlPgSql37480, PHRASE_FOLLOW_IntegerDecimalNumber_in_partitionBoundsSpec_PlPgSql37480); if (failed) 
    	    	        	 return ;
    	    	        	Match(input, 74, FOLLOW_74_in_partitionBoundsSpec_PlPgSql37482, PHRASE_FOLLOW_74_in_partitionBoundsSpec_PlPgSql37482); if (failed) 
    	    	        	 return ;

    	    	        }
    	    	        break;

    	    	}

    	    }
    	    
        
        catch(RecognitionException recognitionException) 
        {
        	// A RecognitionException thrown inside the rule is reported, and then Recover
        	// resynchronizes the input. The method returns normally, so callers see no exception.
        	ReportError(recognitionException);
        	Recover(input,recognitionException);
        }
        finally 
        {
        	// The finally block runs on every exit, including the early returns. It clears the
        	// synpredHelper entries only for the outermost, non-backtracking parse when memory
        	// recovery mode is active.
        	if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Memory ) 
        	{
        		synpredHelper.Clear(backtracking);
        	}
        }
        return ;
    }
	/// <summary>
	/// Parses a comma-separated list of one or more partitionBound items. For example, "a,
	/// MINVALUE, MAXVALUE" gives one mandatory bound followed by two passes through the loop.
	/// </summary>
	public void partitionBoundList_PlPgSql()	// throws RecognitionException [1]
  	{   
		try 
    	{
    	    	// PostgreSql.g:7013:4: ( partitionBound ( ',' partitionBound )* )
    	    	// PostgreSql.g:7013:6: partitionBound ( ',' partitionBound )*
    	    	{
    	    		// The first bound is required. An empty list fails inside partitionBound, and
    	    		// the loop is never reached.
    	    		PushFollow(FOLLOW_partitionBound_in_partitionBoundList_PlPgSql37493);
    	    		partitionBound();
    	    		EmanateFollowTokens(-1, FOLLOW_partitionBound_in_partitionBoundList_PlPgSql37493, PHRASE_FOLLOW_partitionBound_in_partitionBoundList_PlPgSql37493);
    	    		followingStackPointer_--;
    	    		if (failed) 
    	    			return ;
    	    		// Each pass decides with one token of lookahead whether another ','
    	    		// partitionBound pair follows. Any other token ends the list without an error,
    	    		// which leaves that token for the caller.
    	    		for( ; ; ) 
    	    		{
    	    		    int alt1321 = 2;
    	    		    int LA1321_1 = input.LA(1);
    	    		    			    		// The tokens acceptable before each possible comma
    	    		    			    		// are reported on every pass, not just once.
    	    		    			    		EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2005, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);  

    	    		    			    		if ( (LA1321_1 == 77) ) 
    	    		    	    {
    	    		        alt1321 = 1;
    	    		    }
    	    		    else if (recoveryMode == SyntaxErrorRecoveryMode.Memory) 
    	    		    {
    	    		    	// In memory recovery mode, a non-comma token is confirmed as a valid
    	    		    	// point to leave the list, using true because ending the loop is
    	    		    	// allowed.
    	    		    	ConfirmLookAheadTokens(-1, true);  
    	    		    }
    	    		    if (alt1321 != 1) 
    	    		    	break;
    	    		    // PostgreSql.g:7013:9: ',' partitionBound
    	    		    {
    	    		    	// After the comma is matched, a bound is mandatory, so a trailing
    	    		    	// comma with no bound after it makes partitionBound fail.
    	    		    	Match(input, 77, FOLLOW_77_in_partitionBoundList_PlPgSql37496, PHRASE_FOLLOW_77_in_partitionBoundList_PlPgSql37496); if (failed) 
    	    		    		return ;
    	    		    	PushFollow(FOLLOW_partitionBound_in_partitionBoundList_PlPgSql37498);
    	    		    	partitionBound();
    	    		    	EmanateFollowTokens(-1, FOLLOW_partitionBound_in_partitionBoundList_PlPgSql37498, PHRASE_FOLLOW_partitionBound_in_partitionBoundList_PlPgSql37498);
    	    		    	followingStackPointer_--;
    	    		    	if (failed) 
    	    		    		return ;

    	    		    }
    	    		}

    	    	}

    	    }
    	    
        
        catch(RecognitionException recognitionException) 
        {
        	ReportError(recognitionException);
        	Recover(input,recognitionException);
        }
        finally 
        {
        	if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Memory ) 
        	{
        		synpredHelper.Clear(backtracking);
        	}
        }
        return ;
    }
	/// <summary>
	/// Parses one bound value, either a general expression or one of the keywords MINVALUE (800)
	/// and MAXVALUE (785), chosen by a single classified lookahead token.
	/// </summary>
	public void partitionBound_PlPgSql()	// throws RecognitionException [1]
  	{   
		try 
    	{
    	    	// PostgreSql.g:7021:5: ( expression | 'MINVALUE' | 'MAXVALUE' )
    	    	int alt1322 = 3;
    	        EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2006, true, suppressEmanateTokens ? null : PHRASE_ARRAY_732);  
    	        // Unlike the other rules, this decision switches on the value from CheckIdentifier
    	        // rather than on the raw LA(1) token type, so identifier-like tokens can be
    	        // classified before the branch is picked.
    	        switch ( CheckIdentifier(1, CHECK_ARRAY_2007, CHECK_ARRAY_2008) ) 
    	        {
    	        // Every token type in this list can start an expression and goes to the expression
    	        // branch. 785 and 800 are not in the list, so MINVALUE and MAXVALUE always take
    	        // their own branches and never reach expression.
    	        case 6:
case 7:
case 8:
case 9:
case 15:
case 17:
case 19:
case 27:
case 47:
case 57:
case 61:
case 73:
case 76:
case 78:
case 84:
case 105:
case 107:
case 109:
case 110:
case 112:
case 152:
case 153:
case 192:
case 202:
case 206:
case 207:
case 209:
case 211:
case 212:
case 213:
case 239:
case 241:
case 249:
case 251:
case 265:
case 269:
case 304:
case 309:
case 310:
case 311:
case 320:
case 322:
case 324:
case 326:
case 327:
case 330:
case 331:
case 332:
case 367:
case 380:
case 445:
case 452:
case 461:
case 462:
case 500:
case 501:
case 538:
case 609:
case 616:
case 623:
case 736:
case 741:
case 746:
case 749:
case 750:
case 759:
case 760:
case 784:
case 796:
case 819:
case 821:
case 845:
case 855:
case 856:
case 857:
case 861:
case 863:
case 883:
case 898:
case 914:
case 1022:
case 1060:
case 1065:
case 1086:
case 1087:
case 1088:
case 1089:
case 1090:
case 1091:
case 1092:
case 1093:
case 1094:
case 1123:
case 1130:
case 1132:
case 1166:
case 1187:
case 1217:
case 1218:
case 1219:
case 1223:
case 1232:
case 1238:
case 1268:
case 1270:
case 1307:
case 1309:
case 1371:
case 1380:
case 1381:
case 1383:
case 1386:
case 1416:
case 1419:
case 1420:
case 1421:
case 1422:
case 1423:
case 1424:
case 1425:
case 1426:
case 1438:
case 1441:
case 1442:
{
    	            alt1322 = 1;
    	            }
    	            break;
    	        // The keyword branches take a single token each and call no sub-rule.
    	        case 800:
    	        	{
    	            alt1322 = 2;
    	            }
    	            break;
    	        case 785:
    	        	{
    	            alt1322 = 3;
    	            }
    	            break;
    	        default:
    	            {
    	                // A token that is neither in the expression start list nor one of the two
    	                // keywords is reported here, and no input is consumed.
    	                NoViableAltException nvae =
    	                    new NoViableAltException("", 1321, 0, input);

    	                ConfirmLookAheadTokens(-1, false);  
    	                	
    	                 
    	                ProcessSyntaxError(nvae);
    	                
    	                return ;}
    	        }
    	        
    	        switch (alt1322) 
    	    	{
    	    	    case 1 :
    	    	        // PostgreSql.g:7021:9: expression
    	    	        {
    	    	        	// The expression branch reuses the general expression rule. Its follow
    	    	        	// set is pushed so that recovery inside it knows that a bound ends
    	    	        	// here.
    	    	        	PushFollow(FOLLOW_expression_in_partitionBound_PlPgSql37511);
    	    	        	expression();
    	    	        	EmanateFollowTokens(-1, FOLLOW_expression_in_partitionBound_PlPgSql37511, PHRASE_FOLLOW_expression_in_partitionBound_PlPgSql37511);
    	    	        	followingStackPointer_--;
    	    	        	if (failed) 
    	    	        		return ;

    	    	        }
    	    	        break;
    	    	    case 2 :
    	    	        // PostgreSql.g:7022:9: 'MINVALUE'
    	    	        {
    	    	        	Match(input, 800, FOLLOW_800_in_partitionBound_PlPgSql37516, PHRASE_FOLLOW_800_in_partitionBound_PlPgSql37516); if (failed) 
    	    	        	 return ;

    	    	        }
    	    	        break;
    	    	    case 3 :
    	    	        // PostgreSql.g:7023:9: 'MAXVALUE'
    	    	        {
    	    	        	Match(input, 785, FOLLOW_785_in_partitionBound_PlPgSql37521, PHRASE_FOLLOW_785_in_partitionBound_PlPgSql37521); if (failed) 
    	    	        	 return ;

    	    	        }
    	    	        break;

    	    	}

    	    }
    	    
        
        catch(RecognitionException recognitionException) 
        {
        	ReportError(recognitionException);
        	Recover(input,recognitionException);
        }
        finally 
        {
        	if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Memory ) 
        	{
        		synpredHelper.Clear(backtracking);
        	}
        }
        return ;
    }
	/// <summary>
	/// Parses a trigger definition: an optional 'CONSTRAINT', then 'TRIGGER', a Declaration name,
	/// the events, the target, five optional clauses in a fixed order, and a required trigger
	/// procedure. Each optional clause is decided by one lookahead token and is skipped when that
	/// token differs.
	/// </summary>
	public void createTriggerStatement_PlPgSql()	// throws RecognitionException [1]
  	{
		// Holds the token of the trigger name so its text can be passed on after it is matched. It
		// stays null if the rule exits before that point.
		Antlr.Runtime.IToken compoundStatementScopeToken = null;   
		try 
    	{
    	    	// PostgreSql.g:7062:5: ( ( 'CONSTRAINT' )? 'TRIGGER' Declaration triggerEvents triggerTarget ( triggerRefTable )? ( constraintProperties )? ( triggerRefererencing )? ( forEachClause )? ( whenCondition )? triggerProcedure )
    	    	// PostgreSql.g:7062:9: ( 'CONSTRAINT' )? 'TRIGGER' Declaration triggerEvents triggerTarget ( triggerRefTable )? ( constraintProperties )? ( triggerRefererencing )? ( forEachClause )? ( whenCondition )? triggerProcedure
    	    	{
    	    	    // PostgreSql.g:7062:9: ( 'CONSTRAINT' )?
    	    	    int alt1324 = 2;
    	    	    int LA1324_1 = input.LA(1);
    	    	    			    	EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2009, true, suppressEmanateTokens ? null : PHRASE_ARRAY_733);  

    	    	    			    	// Only token 293 ('CONSTRAINT') selects the optional
    	    	    			    	// prefix. Any other token leaves it out, and 'TRIGGER'
    	    	    			    	// must then come next.
    	    	    			    	if ( (LA1324_1 == 293) ) 
    	    	    	    {
    	    	        alt1324 = 1;
    	    	    }
    	    	    else if (recoveryMode == SyntaxErrorRecoveryMode.Memory) 
    	    	    {
    	    	    	ConfirmLookAheadTokens(-1, true);  
    	    	    }
    	    	    if (alt1324 == 1) 
    	    			{
    	    			    // PostgreSql.g:0:0: 'CONSTRAINT'
    	    			    {
    	    			    	Match(input, 293, FOLLOW_293_in_createTriggerStatement_PlPgSql37532, PHRASE_FOLLOW_293_in_createTriggerStatement_PlPgSql37532); if (failed) 
    	    			    	 return ;

    	    			    }
    	    			}

    	    	    Match(input, 1303, FOLLOW_1303_in_createTriggerStatement_PlPgSql37535, PHRASE_FOLLOW_1303_in_createTriggerStatement_PlPgSql37535); if (failed) 
    	    	    	return ;
    	    	    // LT(1) is read before Match consumes the token, so
    	    	    // compoundStatementScopeToken holds the name token itself. If Match then
    	    	    // fails, the rule returns before the token is used.
    	    	    compoundStatementScopeToken = input.LT(1);Match(input,Declaration,FOLLOW_Declaration_in_createTriggerStatement_PlPgSql37541, PHRASE_FOLLOW_Declaration_in_createTriggerStatement_PlPgSql37541); if (failed) return ;
    	    	    // The call runs only when not backtracking, so a speculative parse never
    	    	    // passes the name on. The token's text is passed, or null if no token was
    	    	    // captured, together with DeclarationType.Trigger.
    	    	    if ( backtracking == 0 )
    	    	    {
    	    	    	this.Do(0x70009u, (compoundStatementScopeToken!=null?compoundStatementScopeToken.Text:null), DeclarationType.Trigger);
    	    	    }
    	    	    	// triggerEvents and triggerTarget are both mandatory and must appear in
    	    	    	// this order, right after the name.
    	    	    	PushFollow(FOLLOW_triggerEvents_in_createTriggerStatement_PlPgSql37549);
    	    	    triggerEvents();
    	    	    EmanateFollowTokens(-1, FOLLOW_triggerEvents_in_createTriggerStatement_PlPgSql37549, PHRASE_FOLLOW_triggerEvents_in_createTriggerStatement_PlPgSql37549);
    	    	    followingStackPointer_--;
    	    	    if (failed) 
    	    	    	return ;
    	    	    PushFollow(FOLLOW_triggerTarget_in_createTriggerStatement_PlPgSql37551);
    	    	    triggerTarget();
    	    	    EmanateFollowTokens(-1, FOLLOW_triggerTarget_in_createTriggerStatement_PlPgSql37551, PHRASE_FOLLOW_triggerTarget_in_createTriggerStatement_PlPgSql37551);
    	    	    followingStackPointer_--;
    	    	    if (failed) 
    	    	    	return ;
    	    	    // PostgreSql.g:0:0: ( triggerRefTable )?
    	    	    int alt1325 = 2;
    	    	    int LA1325_1 = input.LA(1);
    	    	    			    	EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2010, true, suppressEmanateTokens ? null : PHRASE_ARRAY_734);  

    	    	    			    	// The optional triggerRefTable clause is entered only on
    	    	    			    	// token 517. Its decision, like the ones that follow,
    	    	    			    	// reports its own acceptable tokens first.
    	    	    			    	if ( (LA1325_1 == 517) ) 
    	    	    	    {
    	    	        alt1325 = 1;
    	    	    }
    	    	    else if (recoveryMode == SyntaxErrorRecoveryMode.Memory) 
    	    	    {
    	    	    	ConfirmLookAheadTokens(-1, true);  
    	    	    }
    	    	    if (alt1325 == 1) 
    	    			{
    	    			    // PostgreSql.g:0:0: triggerRefTable
    	    			    {
    	    			    	PushFollow(FOLLOW_triggerRefTable_in_createTriggerStatement_PlPgSql37553);
    	    			    	triggerRefTable();
    	    			    	EmanateFollowTokens(-1, FOLLOW_triggerRefTable_in_createTriggerStatement_PlPgSql37553, PHRASE_FOLLOW_triggerRefTable_in_createTriggerStatement_PlPgSql37553);
    	    			    	followingStackPointer_--;
    	    			    	if (failed) 
    	    			    		return ;

    	    			    }
    	    			}

    	    	    // PostgreSql.g:0:0: ( constraintProperties )?
    	    	    int alt1326 = 2;
    	    	    int LA1326_1 = input.LA(1);
    	    	    			    	EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2011, true, suppressEmanateTokens ? null : PHRASE_ARRAY_735);  

    	    	    			    	// constraintProperties can start with any of three token
    	    	    			    	// types, so a switch is used here instead of a single
    	    	    			    	// comparison. Any other token skips the clause, and in
    	    	    			    	// memory recovery mode that token is confirmed as valid.
    	    	    			    	switch ( LA1326_1 ) 
    	    	    			    {
    	    	    			    	case 372:	case 600:	case 845:
    	    	    			    	{
    	    	    			        alt1326 = 1;
    	    	    			    }
    	    	    			    	break;
    	    	    			    	default:
    	    	    			    	{
    	    	    			    	    if (recoveryMode == SyntaxErrorRecoveryMode.Memory) 
    	    	    			    	    {
    	    	    			    	    	ConfirmLookAheadTokens(-1, true);  
    	    	    			    	    }
    	    	    			    	}
    	    	    			    	break;
    	    	    			    }
    	    	    if (alt1326 == 1) 
    	    			{
    	    			    // PostgreSql.g:0:0: constraintProperties
    	    			    {
    	    			    	PushFollow(FOLLOW_constraintProperties_in_createTriggerStatement_PlPgSql37556);
    	    			    	constraintProperties();
    	    			    	EmanateFollowTokens(-1, FOLLOW_constraintProperties_in_createTriggerStatement_PlPgSql37556, PHRASE_FOLLOW_constraintProperties_in_createTriggerStatement_PlPgSql37556);
    	    			    	followingStackPointer_--;
    	    			    	if (failed) 
    	    			    		return ;

    	    			    }
    	    			}

    	    	    // PostgreSql.g:0:0: ( triggerRefererencing )?
    	    	    int alt1327 = 2;
    	    	    int LA1327_1 = input.LA(1);
    	    	    			    	EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2012, true, suppressEmanateTokens ? null : PHRASE_ARRAY_736);  

    	    	    			    	// The optional triggerRefererencing clause is selected
    	    	    			    	// only by token 1072.
    	    	    			    	if ( (LA1327_1 == 1072) ) 
    	    	    	    {
    	    	        alt1327 = 1;
    	    	    }
    	    	    else if (recoveryMode == SyntaxErrorRecoveryMode.Memory) 
    	    	    {
    	    	    	ConfirmLookAheadTokens(-1, true);  
    	    	    }
    	    	    if (alt1327 == 1) 
    	    			{
    	    			    // PostgreSql.g:0:0: triggerRefererencing
    	    			    {
    	    			    	PushFollow(FOLLOW_triggerRefererencing_in_createTriggerStatement_PlPgSql37561);
    	    			    	triggerRefererencing();
    	    			    	EmanateFollowTokens(-1, FOLLOW_triggerRefererencing_in_createTriggerStatement_PlPgSql37561, PHRASE_FOLLOW_triggerRefererencing_in_createTriggerStatement_PlPgSql37561);
    	    			    	followingStackPointer_--;
    	    			    	if (failed) 
    	    			    		return ;

    	    			    }
    	    			}

    	    	    // PostgreSql.g:0:0: ( forEachClause )?
    	    	    int alt1328 = 2;
    	    	    int LA1328_1 = input.LA(1);
    	    	    			    	EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2013, true, suppressEmanateTokens ? null : PHRASE_ARRAY_737);  

    	    	    			    	// The optional forEachClause is selected only by token
    	    	    			    	// 507. Because the clauses are checked strictly in
    	    	    			    	// sequence, a clause written after a later one is not
    	    	    			    	// matched here.
    	    	    			    	if ( (LA1328_1 == 507) ) 
    	    	    	    {
    	    	        alt1328 = 1;
    	    	    }
    	    	    else if (recoveryMode == SyntaxErrorRecoveryMode.Memory) 
    	    	    {
    	    	    	ConfirmLookAheadTokens(-1, true);  
    	    	    }
    	    	    if (alt1328 == 1) 
    	    			{
    	    			    // PostgreSql.g:0:0: forEachClause
    	    			    {
    	    			    	PushFollow(FOLLOW_forEachClause_in_createTriggerStatement_PlPgSql37564);
    	    			    	forEachClause();
    	    			    	EmanateFollowTokens(-1, FOLLOW_forEachClause_in_createTriggerStatement_PlPgSql37564, PHRASE_FOLLOW_forEachClause_in_createTriggerStatement_PlPgSql37564);
    	    			    	followingStackPointer_--;
    	    			    	if (failed) 
    	    			    		return ;

    	    			    }
    	    			}

    	    	    // PostgreSql.g:0:0: ( whenCondition )?
    	    	    int alt1329 = 2;
    	    	    int LA1329_1 = input.LA(1);
    	    	    			    	EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2014, true, suppressEmanateTokens ? null : PHRASE_ARRAY_738);  

    	    	    			    	// The optional whenCondition is selected only by token
    	    	    			    	// 1395. It is the last optional element before the
    	    	    			    	// required procedure.
    	    	    			    	if ( (LA1329_1 == 1395) ) 
    	    	    	    {
    	    	        alt1329 = 1;
    	    	    }
    	    	    else if (recoveryMode == SyntaxErrorRecoveryMode.Memory) 
    	    	    {
    	    	    	ConfirmLookAheadTokens(-1, true);  
    	    	    }
    	    	    if (alt1329 == 1) 
    	    			{
    	    			    // PostgreSql.g:0:0: whenCondition
    	    			    {
    	    			    	PushFollow(FOLLOW_whenCondition_in_createTriggerStatement_PlPgSql37567);
    	    			    	whenCondition();
    	    			    	EmanateFollowTokens(-1, FOLLOW_whenCondition_in_createTriggerStatement_PlPgSql37567, PHRASE_FOLLOW_whenCondition_in_createTriggerStatement_PlPgSql37567);
    	    			    	followingStackPointer_--;
    	    			    	if (failed) 
    	    			    		return ;

    	    			    }
    	    			}

    	    	    // triggerProcedure is always required. If every optional clause is absent, it
    	    	    // must directly follow triggerTarget.
    	    	    PushFollow(FOLLOW_triggerProcedure_in_createTriggerStatement_PlPgSql37570);
    	    	    triggerProcedure();
    	    	    EmanateFollowTokens(-1, FOLLOW_triggerProcedure_in_createTriggerStatement_PlPgSql37570, PHRASE_FOLLOW_triggerProcedure_in_createTriggerStatement_PlPgSql37570);
    	    	    followingStackPointer_--;
    	    	    if (failed) 
    	    	    	return ;

    	    	}

    	    }
    	    
        
        catch(RecognitionException recognitionException) 
        {
        	ReportError(recognitionException);
        	Recover(input,recognitionException);
        }
        finally 
        {
        	if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Memory ) 
        	{
        		synpredHelper.Clear(backtracking);
        	}
        }
        return ;
    }
	/// <summary>
	/// Parses a trigger event type followed by the event list, and brackets both with formatting
	/// start and end calls.
	/// </summary>
	public void triggerEvents_PlPgSql()	// throws RecognitionException [1]
  	{   
        // The start call runs before the try block and is not conditional on backtracking, so it
        // runs even during speculative parses and before anything is matched.
        StartFormatTriggerEvents();
		try 
    	{
    	    	// PostgreSql.g:7085:5: ( triggerEventType triggerEventList )
    	    	// PostgreSql.g:7086:5: triggerEventType triggerEventList
    	    	{
    	    		PushFollow(FOLLOW_triggerEventType_in_triggerEvents_PlPgSql37593);
    	    		triggerEventType();
    	    		EmanateFollowTokens(-1, FOLLOW_triggerEventType_in_triggerEvents_PlPgSql37593, PHRASE_FOLLOW_triggerEventType_in_triggerEvents_PlPgSql37593);
    	    		followingStackPointer_--;
    	    		if (failed) 
    	    			return ;
    	    		PushFollow(FOLLOW_triggerEventList_in_triggerEvents_PlPgSql37595);
    	    		triggerEventList();
    	    		EmanateFollowTokens(-1, FOLLOW_triggerEventList_in_triggerEvents_PlPgSql37595, PHRASE_FOLLOW_triggerEventList_in_triggerEvents_PlPgSql37595);
    	    		followingStackPointer_--;
    	    		if (failed) 
    	    			return ;
    	    		// The end call is reached only when both sub-rules succeed and the parse is
    	    		// not backtracking. Early returns on failure and caught exceptions skip it.
    	    		if ( backtracking == 0 ) 
    	    		{
    	    		   EndFormatTriggerEvents(); 
    	    		}

    	    	}

    	    }
    	    
        
        catch(RecognitionException recognitionException) 
        {
        	ReportError(recognitionException);
        	Recover(input,recognitionException);
        }
        finally 
        {
        	if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Memory ) 
        	{
        		synpredHelper.Clear(backtracking);
        	}
        }
        return ;
    }
	/// <summary>
	/// Parses one event keyword: 'INSERT' (199), 'DELETE' (129), or 'UPDATE' (606) followed by 'OF'
	/// (871). Only the UPDATE branch needs a second token.
	/// </summary>
	public void triggerEventType_PlPgSql()	// throws RecognitionException [1]
  	{   
		try 
    	{
    	    	// PostgreSql.g:7090:5: ( 'INSERT' | 'DELETE' | 'UPDATE' 'OF' )
    	    	int alt1330 = 3;
    	        EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2015, true, suppressEmanateTokens ? null : PHRASE_ARRAY_739);  
    	        // The three keywords have distinct token types, so one token of lookahead decides
    	        // the branch. Any other token is reported as a syntax error without consuming it.
    	        switch ( input.LA(1) ) 
    	        {
    	        case 199:
    	        	{
    	            alt1330 = 1;
    	            }
    	            break;
    	        case 129:
    	        	{
    	            alt1330 = 2;
    	            }
    	            break;
    	        case 606:
    	        	{
    	            alt1330 = 3;
    	            }
    	            break;
    	        default:
    	            {
    	                NoViableAltException nvae =
    	                    new NoViableAltException("", 1328, 0, input);

    	                ConfirmLookAheadTokens(-1, false);  
    	                	
    	                 
    	                ProcessSyntaxError(nvae);
    	                
    	                return ;}
    	        }
    	        
    	        switch (alt1330) 
    	    	{
    	    	    case 1 :
    	    	        // PostgreSql.g:7090:9: 'INSERT'
    	    	        {
    	    	        	Match(input, 199, FOLLOW_199_in_triggerEventType_PlPgSql37606, PHRASE_FOLLOW_199_in_triggerEventType_PlPgSql37606); if (failed) 
    	    	        	 return ;

    	    	        }
    	    	        break;
    	    	    case 2 :
    	    	        // PostgreSql.g:7091:9: 'DELETE'
    	    	        {
    	    	        	Match(input, 129, FOLLOW_129_in_triggerEventType_PlPgSql37611, PHRASE_FOLLOW_129_in_triggerEventType_PlPgSql37611); if (failed) 
    	    	        	 return ;

    	    	        }
    	    	        break;
    	    	    case 3 :
    	    	        // PostgreSql.g:7092:9: 'UPDATE' 'OF'
    	    	        {
    	    	        	Match(input, 606, FOLLOW_606_in_triggerEventType_PlPgSql37616, PHRASE_FOLLOW_606_in_triggerEventType_PlPgSql37616); if (failed) 
    	    	        	 return ;
    	    	        	// 'OF' is required right after 'UPDATE' in this rule, so an 'UPDATE'
    	    	        	// without 'OF' makes Match fail.
    	    	        	Match(input, 871, FOLLOW_871_in_triggerEventType_PlPgSql37618, PHRASE_FOLLOW_871_in_triggerEventType_PlPgSql37618); if (failed) 
    	    	        	 return ;

    	    	        }
    	    	        break;

    	    	}

    	    }
    	    
        
        catch(RecognitionException recognitionException) 
        {
        	ReportError(recognitionException);
        	Recover(input,recognitionException);
        }
        finally 
        {
        	if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Memory ) 
        	{
        		synpredHelper.Clear(backtracking);
        	}
        }
        return ;
    }
	/// <summary>
	/// Parses one or more trigger events joined by 'OR' (887). For example, three events joined by
	/// two ORs give one mandatory event and two loop passes.
	/// </summary>
	public void triggerEventList_PlPgSql()	// throws RecognitionException [1]
  	{
		// The result of the formatting start call is kept so the end call in the finally block can
		// use it on every exit path.
		bool isFormatted = StartFormatEventList();
		try 
    	{
    	    	// PostgreSql.g:7096:5: ( triggerEvent ( 'OR' triggerEvent )* )
    	    	// PostgreSql.g:7096:9: triggerEvent ( 'OR' triggerEvent )*
    	    	{
    	    		PushFollow(FOLLOW_triggerEvent_in_triggerEventList_PlPgSql37635);
    	    		triggerEvent();
    	    		EmanateFollowTokens(-1, FOLLOW_triggerEvent_in_triggerEventList_PlPgSql37635, PHRASE_FOLLOW_triggerEvent_in_triggerEventList_PlPgSql37635);
    	    		followingStackPointer_--;
    	    		if (failed) 
    	    			return ;
    	    		for( ; ; ) 
    	    		{
    	    		    int alt1331 = 2;
    	    		    int LA1331_1 = input.LA(1);
    	    		    			    		EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2016, true, suppressEmanateTokens ? null : PHRASE_ARRAY_740);  

    	    		    			    		// Only 'OR' continues the list. Any other token ends
    	    		    			    		// it without an error and leaves that token for
    	    		    			    		// createTriggerStatement's next element.
    	    		    			    		if ( (LA1331_1 == 887) ) 
    	    		    	    {
    	    		        alt1331 = 1;
    	    		    }
    	    		    else if (recoveryMode == SyntaxErrorRecoveryMode.Memory) 
    	    		    {
    	    		    	ConfirmLookAheadTokens(-1, true);  
    	    		    }
    	    		    if (alt1331 != 1) 
    	    		    	break;
    	    		    // PostgreSql.g:7097:6: 'OR' triggerEvent
    	    		    {
    	    		    	// AddStackItem runs once per 'OR', before the token is matched, and
    	    		    	// only when not backtracking. "A OR B OR C" therefore calls it twice.
    	    		    	if ( backtracking == 0 ) 
    	    		    	{
    	    		    	   AddStackItem(); 
    	    		    	}
    	    		    	Match(input, 887, FOLLOW_887_in_triggerEventList_PlPgSql37640, PHRASE_FOLLOW_887_in_triggerEventList_PlPgSql37640); if (failed) 
    	    		    		return ;
    	    		    	PushFollow(FOLLOW_triggerEvent_in_triggerEventList_PlPgSql37642);
    	    		    	triggerEvent();
    	    		    	EmanateFollowTokens(-1, FOLLOW_triggerEvent_in_triggerEventList_PlPgSql37642, PHRASE_FOLLOW_triggerEvent_in_triggerEventList_PlPgSql37642);
    	    		    	followingStackPointer_--;
    	    		    	// An 'OR' must be followed by an event, so a trailing 'OR' fails
    	    		    	// inside triggerEvent and the rule returns with failed set.
    	    		    	if (failed) 
    	    		    		return ;

    	    		    }
    	    		}

    	    	}

    	    }
    	    
        
        catch(RecognitionException recognitionException) 
        {
        	ReportError(recognitionException);
        	Recover(input,recognitionException);
        }
        finally 
        {
        	if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Memory ) 
        	{
        		synpredHelper.Clear(backtracking);
        	}
        	// This call is inside the finally block, so it runs after success, failure, recovered
        	// exceptions and early returns alike. It receives the saved flag and a delegate that
        	// calls triggerEventList again.
        	EndFormatEventList(isFormatted, () => this.triggerEventList());
        }
        return ;
    }
}
