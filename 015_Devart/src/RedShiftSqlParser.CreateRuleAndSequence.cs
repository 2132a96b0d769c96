/*
 * Parses the statements that create rules and sequences, one method per grammar construct, each
 * calling the others for its parts. createRuleStatement reads the rule header and passes the event
 * to ruleEvent and the body to ruleAction, which uses ruleActionSingle for each statement.
 * createSequenceStatement reads the header, then calls sequenceDefinition in a loop, which hands
 * each option to a clause parser such as sequenceTypeClause or sequenceIncrement. All methods
 * share the parser's input, the failed and backtracking flags, the follow stack and the predicate
 * helper, and each call site checks failed right after a sub-rule returns. Declarations are
 * recorded through Do, and layout hints are closed through EndIndent, only when backtracking is
 * zero, so speculative parses through predicates do neither.
 */
using Devart.DbForge;
using Devart.DbForge.LanguageService;
using Devart.DbForge.LanguageService.PgSql;
using Antlr.Runtime;
using Devart.DbForge.DeclarationRepository;

public partial class RedShiftSqlParser : PgSqlParserBase
{
	// $ANTLR start "createRuleStatement"
	public void createRuleStatement()
	{
		// Holds the token expected to be the rule's name. It is read with LT(1) just before it is
		// matched, so its text is still available after Match has moved past it.
		IToken id = null;

		try 
		{
	    	{
	    		// Decision for the optional orReplace prefix: 2 skips it and 1 parses it. Only
	    		// lookahead token type 887 selects it.
	    		int alt285 = 2;
	    		
			    int LA285_0 = input.LA(1);
			    // Runs on every path through this decision, before the lookahead test. When
			    // suppressEmanateTokens is set, both arrays are passed as null.
			    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_442, true, suppressEmanateTokens ? null : PHRASE_ARRAY_181);
			    
	    		if ( (LA285_0 == 887)) 
	    		{
	    			alt285 = 1;
	    		}
	    		else if ( (recoveryMode == SyntaxErrorRecoveryMode.Extended) )
	    		{
	    			// The optional part is skipped here. In Extended recovery mode the peeked
	    			// tokens are confirmed; in other modes parsing simply continues with the
	    			// required token.
	    			ConfirmLookAheadTokens(-1, true);
	    		}
	    		switch (alt285) 
	    		{
	    		    case 1 :
	    		        {
	    		        	// The follow set is pushed before the sub-rule call and popped by
	    		        	// decrementing followingStackPointer_ right after it. The failed check
	    		        	// comes after the pop, so an early return leaves the stack depth as it
	    		        	// was.
	    		        	PushFollow(FOLLOW_orReplace_in_createRuleStatement7475);
			    	    	orReplace();
			    	    	EmanateFollowTokens(-1, FOLLOW_orReplace_in_createRuleStatement7475, PHRASE_FOLLOW_orReplace_in_createRuleStatement7475);
				    	    followingStackPointer_--;
				    	    if (failed)
				    	    	return ;
	    		        }
	    		        break;
	    		}
	    		
	    		// The tokens and sub-rules below must appear in this fixed order. Any step that
	    		// sets failed ends the method, and the finally block still runs.
	    		Match(input, 1138, FOLLOW_1138_in_createRuleStatement7478, PHRASE_FOLLOW_1138_in_createRuleStatement7478); if (failed) return ;
		    	id = input.LT(1);
		    	Match(input, Declaration, FOLLOW_Declaration_in_createRuleStatement7484, PHRASE_FOLLOW_Declaration_in_createRuleStatement7484); if (failed) return ;
		    	// The rule is registered only at backtracking depth zero, so a speculative attempt
		    	// does not register it. The name comes from the token captured before the match.
		    	if (backtracking == 0)
		    		Do(458761u, id != null ? id.Text : null, DeclarationType.Rule);
	    		
		    	Match(input, 166, FOLLOW_166_in_createRuleStatement7492, PHRASE_FOLLOW_166_in_createRuleStatement7492); if (failed) return ;
	    		
	    		Match(input, 878, FOLLOW_878_in_createRuleStatement7494, PHRASE_FOLLOW_878_in_createRuleStatement7494); if (failed) return ;
	    		
	    		PushFollow(FOLLOW_ruleEvent_in_createRuleStatement7496);
	    		ruleEvent();
	    		EmanateFollowTokens(-1, FOLLOW_ruleEvent_in_createRuleStatement7496, PHRASE_FOLLOW_ruleEvent_in_createRuleStatement7496);
				followingStackPointer_--;
	    		if (failed)
	    			return ;
	    		Match(input, 1278, FOLLOW_1278_in_createRuleStatement7498, PHRASE_FOLLOW_1278_in_createRuleStatement7498); if (failed) return ;
	    		
	    		PushFollow(FOLLOW_schemaObjectName_in_createRuleStatement7500);
	    		// The name returned by schemaObjectName is discarded here, whereas
	    		// createSequenceStatement keeps it for Do.
	    		schemaObjectName();
	    		EmanateFollowTokens(-1, FOLLOW_schemaObjectName_in_createRuleStatement7500, PHRASE_FOLLOW_schemaObjectName_in_createRuleStatement7500);
				followingStackPointer_--;
	    		if (failed)
	    			return ;
	    		int alt286 = 2;
	    		
			    int LA286_0 = input.LA(1);
			    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_443, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
			    
	    		// whereClause is optional and chosen only when the next token type is 1396.
	    		if ( (LA286_0 == 1396) ) 
	    		{
	    			alt286 = 1;
	    		}
	    		else if ( (recoveryMode == SyntaxErrorRecoveryMode.Extended) )
	    		{
	    			ConfirmLookAheadTokens(-1, true);
	    		}
	    		switch (alt286) 
	    		{
	    		    case 1 :
	    		        {
	    		        	PushFollow(FOLLOW_whereClause_in_createRuleStatement7502);
			    	    	whereClause();
			    	    	EmanateFollowTokens(-1, FOLLOW_whereClause_in_createRuleStatement7502, PHRASE_FOLLOW_whereClause_in_createRuleStatement7502);
				    	    followingStackPointer_--;
				    	    if (failed)
				    	    	return ;
	    		        }
	    		        break;
	    		}
	    		
	    		Match(input, 401, FOLLOW_401_in_createRuleStatement7505, PHRASE_FOLLOW_401_in_createRuleStatement7505); if (failed) return ;
	    		int alt287 = 2;
	    		
			    int LA287_0 = input.LA(1);
			    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_444, true, suppressEmanateTokens ? null : PHRASE_ARRAY_182);
			    
	    		// Either token type 136 or 606 may appear here as one optional token. It is
	    		// consumed directly with NextToken rather than through a sub-rule.
	    		if ( (LA287_0 == 136 || LA287_0 == 606) ) 
	    		{
	    			alt287 = 1;
	    		}
	    		else if ( (recoveryMode == SyntaxErrorRecoveryMode.Extended) )
	    		{
	    			ConfirmLookAheadTokens(-1, true);
	    		}
	    		switch (alt287) 
	    		{
	    		    case 1 :
	    		        {
	    		        	if ( input.LA(1) == 136 || input.LA(1) == 606 ) 
						    {
						        EmanateFollowTokens(1, FOLLOW_set_in_createRuleStatement7507, PHRASE_FOLLOW_set_in_createRuleStatement7507);
						        // After the set token is consumed, errorRecovery and failed are
						        // both cleared, so the following ruleAction call starts with both
						        // flags false.
						        NextToken(CHECK_ARRAY_445);errorRecovery = false;failed = false;
						    }
						    else 
						    {
						        MismatchedSetException mse = new MismatchedSetException(null,input);
						        ProcessSyntaxError(mse);
						        return ;
						    }
	    		        }
	    		        break;
	    		}
	    		
	    		PushFollow(FOLLOW_ruleAction_in_createRuleStatement7516);
	    		ruleAction();
	    		EmanateFollowTokens(-1, FOLLOW_ruleAction_in_createRuleStatement7516, PHRASE_FOLLOW_ruleAction_in_createRuleStatement7516);
				followingStackPointer_--;
	    		if (failed)
	    			return ;
	    	}
	    }
	    
	    catch (RecognitionException re)
	    {
	        // A RecognitionException thrown anywhere in the body is reported, then recovered from.
	        // The method returns normally rather than rethrowing it.
	        ReportError(re);
	        Recover(input, re);
	    }
	    finally 
	    { 
	    	// The predicate helper is cleared only by a call at backtracking depth zero in
	    	// Extended recovery mode. Nested speculative calls leave its state for that call to
	    	// clear.
	    	if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Extended)
			    synpredHelper.Clear(backtracking);
	    }
	    return ;
	}
	// $ANTLR end "createRuleStatement"

	// $ANTLR start "ruleEvent"
	public void ruleEvent()
	{

		try 
		{
	    	{
	    		// Accepts exactly one of four token types: 376, 605, 1155 or 1363. Anything else
	    		// is passed to ProcessSyntaxError as a MismatchedSetException, and the method
	    		// returns without calling NextToken.
	    		if ( input.LA(1) == 376 || input.LA(1) == 605 || input.LA(1) == 1155 || input.LA(1) == 1363 ) 
			    {
			        EmanateFollowTokens(1, FOLLOW_set_in_ruleEvent0, PHRASE_FOLLOW_set_in_ruleEvent0);
			        // Consuming the token also clears errorRecovery and failed, as in every set
			        // match in this class.
			        NextToken(CHECK_ARRAY_446);errorRecovery = false;failed = false;
			    }
			    else 
			    {
			        MismatchedSetException mse = new MismatchedSetException(null,input);
			        ProcessSyntaxError(mse);
			        return ;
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
	    	if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Extended)
			    synpredHelper.Clear(backtracking);
	    }
	    return ;
	}
	// $ANTLR end "ruleEvent"

	// $ANTLR start "ruleAction"
	public void ruleAction()
	{

		try 
		{
	    	// Three alternatives. 1 is the single token 848; 2 is one statement parsed by
	    	// ruleActionSingle; 3 is a list of statements opened by token 73, separated by
	    	// StatementDelimiter and closed by token 74.
	    	int alt290 = 3;
	    	EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_447, true, suppressEmanateTokens ? null : PHRASE_ARRAY_183);
	    	
	    	switch ( input.LA(1) ) 
	        {
	            case 848:
	            	alt290 = 1;
	                break;
	            
	            // These are the start tokens of ruleActionSingle except 73. Token 73 needs extra
	            // work because alternatives 2 and 3 can both begin with it.
	            case 376:
	            case 605:
	            case 850:
	            case 1155:
	            case 1363:
	            	alt290 = 2;
	                break;
	            
	            // For token 73, syntactic predicates decide. synpred766 is tried first and selects
	            // alternative 2; otherwise synpred768 selects alternative 3. For example, if
	            // synpred766 fails and synpred768 succeeds, the parser matches 73, then a
	            // statement list, then 74.
	            case 73:
	            	input.LA(2);
	            	if ( synpred766() )
	            	{
	            	    alt290 = 2;
	            	}
	            	else if ( suppressEmanateTokens || synpred768() ) 
	            	{
	            	    alt290 = 3;
	            	} 
	            	else 
	            	{
	            	    // In Extended mode, the predicates that got furthest are looked up one
	            	    // level deeper than the current backtracking depth. Their actions run
	            	    // before the syntax error is processed.
	            	    NoViableAltException nvae = new NoViableAltException("", 285, 6, input);
	            	    if (recoveryMode == SyntaxErrorRecoveryMode.Extended)
	            	        ExecuteSynpredActions(synpredHelper.GetMostSuccessfulPredicates(backtracking + 1));
	            	    ProcessSyntaxError(nvae);
	            	    return ;
	            	}
	                break;
	            
	            // Any other first token has no viable alternative. The lookahead is confirmed as
	            // unsuccessful, the error is processed and the method returns.
	            default:
	            	NoViableAltException nvae_s290 =
	            		new NoViableAltException("", 285, 0, input);
	            	ConfirmLookAheadTokens(-1, false);
	            	ProcessSyntaxError(nvae_s290);
	            	return ;
	        }
	        
	    	switch (alt290) 
	    	{
	    	    case 1 :
	    	        {
	    	        	Match(input, 848, FOLLOW_848_in_ruleAction7553, PHRASE_FOLLOW_848_in_ruleAction7553); if (failed) return ;
	    	        }
	    	        break;
	    	    case 2 :
	    	        {
	    	        	PushFollow(FOLLOW_ruleActionSingle_in_ruleAction7558);
			    	    ruleActionSingle();
			    	    EmanateFollowTokens(-1, FOLLOW_ruleActionSingle_in_ruleAction7558, PHRASE_FOLLOW_ruleActionSingle_in_ruleAction7558);
				        followingStackPointer_--;
			    	    if (failed)
			    	    	return ;
	    	        }
	    	        break;
	    	    case 3 :
	    	        {
	    	        	Match(input, 73, FOLLOW_73_in_ruleAction7563, PHRASE_FOLLOW_73_in_ruleAction7563); if (failed) return ;
	    	        	PushFollow(FOLLOW_ruleActionSingle_in_ruleAction7565);
	    	        	ruleActionSingle();
	    	        	EmanateFollowTokens(-1, FOLLOW_ruleActionSingle_in_ruleAction7565, PHRASE_FOLLOW_ruleActionSingle_in_ruleAction7565);
				        followingStackPointer_--;
	    	        	if (failed)
	    	        		return ;
	    	        	// The loop runs zero or more times. Each pass needs a StatementDelimiter
	    	        	// followed by another statement, and it stops at the first lookahead that
	    	        	// is not a delimiter. For example, three statements separated by two
	    	        	// delimiters make two passes.
	    	        	do 
	    	        	{
	    	        	    int alt289 = 2;
	    	        	    
					    	int LA289_0 = input.LA(1);
					    	EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_448, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
					    	
	    	        	    if ( (LA289_0 == StatementDelimiter) ) 
	    	        	    {
	    	        	        alt289 = 1;
	    	        	    }
	    	        	    else if ( (recoveryMode == SyntaxErrorRecoveryMode.Extended) )
			    	        {
			    	            ConfirmLookAheadTokens(-1, true);
			    	        }
	    	        	    if (alt289 != 1)
	    	        	        break;
	    	        	    
	    	        	    PushFollow(FOLLOW_statementDelimiter_in_ruleAction7568);
			    	        statementDelimiter();
			    	        EmanateFollowTokens(-1, FOLLOW_statementDelimiter_in_ruleAction7568, PHRASE_FOLLOW_statementDelimiter_in_ruleAction7568);
				    	    followingStackPointer_--;
			    	        if (failed)
			    	        	return ;
			    	        PushFollow(FOLLOW_ruleActionSingle_in_ruleAction7570);
			    	        ruleActionSingle();
			    	        EmanateFollowTokens(-1, FOLLOW_ruleActionSingle_in_ruleAction7570, PHRASE_FOLLOW_ruleActionSingle_in_ruleAction7570);
				    	    followingStackPointer_--;
			    	        if (failed)
			    	        	return ;
	    	        	} while (true);
	    	        	
	    	        	// Token 74 is required after the loop. A delimiter directly before 74
	    	        	// would lead to a ruleActionSingle call, whose dispatch has no case for
	    	        	// 74.
	    	        	Match(input, 74, FOLLOW_74_in_ruleAction7574, PHRASE_FOLLOW_74_in_ruleAction7574); if (failed) return ;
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
	    	if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Extended)
			    synpredHelper.Clear(backtracking);
	    }
	    return ;
	}
	// $ANTLR end "ruleAction"

	// $ANTLR start "ruleActionSingle"
	public void ruleActionSingle()
	{

		try 
		{
	    	// Dispatches on the first token alone: 376, 605 or 1363 go to dmlStatement, 73 or 1155
	    	// to selectStatement, and 850 to notifyStatement. No predicate is needed here because
	    	// the three sets do not overlap.
	    	int alt291 = 3;
	    	EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_449, true, suppressEmanateTokens ? null : PHRASE_ARRAY_184);
	    	
	    	switch ( input.LA(1) ) 
	        {
	        case 376:
	        case 605:
	        case 1363:
	        	alt291 = 1;
	            break;
	        case 73:
	        case 1155:
	        	alt291 = 2;
	            break;
	        case 850:
	        	alt291 = 3;
	            break;
	        
	            // A first token outside these six types is a syntax error, and nothing is consumed
	            // by this method.
	            default:
	            	NoViableAltException nvae_s291 =
	            		new NoViableAltException("", 286, 0, input);
	            	ConfirmLookAheadTokens(-1, false);
	            	ProcessSyntaxError(nvae_s291);
	            	return ;
	        }
	        
	    	switch (alt291) 
	    	{
	    	    case 1 :
	    	        {
	    	        	PushFollow(FOLLOW_dmlStatement_in_ruleActionSingle7585);
			    	    dmlStatement();
			    	    EmanateFollowTokens(-1, FOLLOW_dmlStatement_in_ruleActionSingle7585, PHRASE_FOLLOW_dmlStatement_in_ruleActionSingle7585);
				        followingStackPointer_--;
			    	    if (failed)
			    	    	return ;
	    	        }
	    	        break;
	    	    case 2 :
	    	        {
	    	        	PushFollow(FOLLOW_selectStatement_in_ruleActionSingle7590);
			    	    selectStatement();
			    	    EmanateFollowTokens(-1, FOLLOW_selectStatement_in_ruleActionSingle7590, PHRASE_FOLLOW_selectStatement_in_ruleActionSingle7590);
				        followingStackPointer_--;
			    	    if (failed)
			    	    	return ;
	    	        }
	    	        break;
	    	    case 3 :
	    	        {
	    	        	PushFollow(FOLLOW_notifyStatement_in_ruleActionSingle7595);
			    	    notifyStatement();
			    	    EmanateFollowTokens(-1, FOLLOW_notifyStatement_in_ruleActionSingle7595, PHRASE_FOLLOW_notifyStatement_in_ruleActionSingle7595);
				        followingStackPointer_--;
			    	    if (failed)
			    	    	return ;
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
	    	if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Extended)
			    synpredHelper.Clear(backtracking);
	    }
	    return ;
	}
	// $ANTLR end "ruleActionSingle"

	// $ANTLR start "createSequenceStatement"
	public void createSequenceStatement()
	{
	    // Receives the name returned by schemaObjectName so it can be recorded as a sequence
	    // declaration. If parsing fails before that point, the method returns before the null
	    // value is used.
	    string schemaObjectName7 = null;


		// The format point opened here is closed by EndFormatPoint in the finally block. It is
		// therefore closed on every exit, including early returns after failed and recovered
		// exceptions.
		StartFormatPoint(OraRemark);
		try 
		{
	    	{
	    		int alt33 = 2;
	    		
			    int LA33_0 = input.LA(1);
			    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_450, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
			    
	    		// temporaryObject is optional and taken when the next token type is 1259 or 1261.
	    		if ( (LA33_0 == 1259 || LA33_0 == 1261) ) 
	    		{
	    			alt33 = 1;
	    		}
	    		else if ( (recoveryMode == SyntaxErrorRecoveryMode.Extended) )
	    		{
	    			ConfirmLookAheadTokens(-1, true);
	    		}
	    		switch (alt33) 
	    		{
	    		    case 1 :
	    		        {
	    		        	PushFollow(FOLLOW_temporaryObject_in_createSequenceStatement7612);
			    	    	temporaryObject();
			    	    	EmanateFollowTokens(-1, FOLLOW_temporaryObject_in_createSequenceStatement7612, PHRASE_FOLLOW_temporaryObject_in_createSequenceStatement7612);
				    	    followingStackPointer_--;
				    	    if (failed)
				    	    	return ;
	    		        }
	    		        break;
	    		}
	    		
	    		Match(input, 1157, FOLLOW_1157_in_createSequenceStatement7615, PHRASE_FOLLOW_1157_in_createSequenceStatement7615); if (failed) return ;
	    		int alt34 = 2;
	    		
			    int LA34_0 = input.LA(1);
			    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_451, true, suppressEmanateTokens ? null : PHRASE_ARRAY_185);
			    
	    		// ifNotExists is optional and taken only when the next token type is 569.
	    		if ( (LA34_0 == 569) ) 
	    		{
	    			alt34 = 1;
	    		}
	    		else if ( (recoveryMode == SyntaxErrorRecoveryMode.Extended) )
	    		{
	    			ConfirmLookAheadTokens(-1, true);
	    		}
	    		switch (alt34) 
	    		{
	    		    case 1 :
	    		        {
	    		        	PushFollow(FOLLOW_ifNotExists_in_createSequenceStatement7617);
			    	    	ifNotExists();
			    	    	EmanateFollowTokens(-1, FOLLOW_ifNotExists_in_createSequenceStatement7617, PHRASE_FOLLOW_ifNotExists_in_createSequenceStatement7617);
				    	    followingStackPointer_--;
				    	    if (failed)
				    	    	return ;
	    		        }
	    		        break;
	    		}
	    		
	    		PushFollow(FOLLOW_schemaObjectName_in_createSequenceStatement7624);
	    		schemaObjectName7 = schemaObjectName();
	    		EmanateFollowTokens(-1, FOLLOW_schemaObjectName_in_createSequenceStatement7624, PHRASE_FOLLOW_schemaObjectName_in_createSequenceStatement7624);
				followingStackPointer_--;
	    		if (failed)
	    			return ;
	    		// The sequence is registered only at backtracking depth zero, using the name text
	    		// that schemaObjectName returned.
	    		if (backtracking == 0)
	    			 Do(458761u, schemaObjectName7, DeclarationType.Sequence); 
	    		// Clauses may appear in any order and any number, including none or the same
	    		// clause twice. The loop continues while the lookahead is one of the nine token
	    		// types that sequenceDefinition dispatches on, so adding a clause means updating
	    		// both lists.
	    		do 
	    		{
	    		    int alt35 = 2;
	    		    
			    	int LA35_0 = input.LA(1);
			    	EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_452, true, suppressEmanateTokens ? null : PHRASE_ARRAY_186);
			    	
	    		    if ( (LA35_0 == 166 || LA35_0 == 229 || LA35_0 == 337 || LA35_0 == 580 || LA35_0 == 785 || LA35_0 == 800 || LA35_0 == 827 || LA35_0 == 900 || LA35_0 == 1211) ) 
	    		    {
	    		        alt35 = 1;
	    		    }
	    		    else if ( (recoveryMode == SyntaxErrorRecoveryMode.Extended) )
	    		    {
	    		        ConfirmLookAheadTokens(-1, true);
	    		    }
	    		    if (alt35 != 1)
	    		        break;
	    		    
	    		    PushFollow(FOLLOW_sequenceDefinition_in_createSequenceStatement7632);
			    	sequenceDefinition();
			    	EmanateFollowTokens(-1, FOLLOW_sequenceDefinition_in_createSequenceStatement7632, PHRASE_FOLLOW_sequenceDefinition_in_createSequenceStatement7632);
				    followingStackPointer_--;
			    	if (failed)
			    		return ;
	    		} while (true);
	    	}
	    }
	    
	    catch (RecognitionException re)
	    {
	        ReportError(re);
	        Recover(input, re);
	    }
	    finally 
	    { 
	    	if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Extended)
			    synpredHelper.Clear(backtracking);
			// Runs after the helper check at every depth and in every recovery mode, unlike the
			// Clear call above it.
			EndFormatPoint();
	    }
	    return ;
	}
	// $ANTLR end "createSequenceStatement"

	// $ANTLR start "sequenceDefinition"
	public void sequenceDefinition()
	{

		try 
		{
	    	// Eight alternatives with one clause parser each. Most are chosen by the first token
	    	// alone, but token 827 also needs the second token.
	    	int alt36 = 8;
	    	EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_453, true, suppressEmanateTokens ? null : PHRASE_ARRAY_187);
	    	
	    	switch ( input.LA(1) ) 
	        {
	        case 166:
	        	alt36 = 1;
	            break;
	        case 580:
	        	alt36 = 2;
	            break;
	        // Both a leading 800 and 827 followed by 800 select alternative 3. sequenceMinValue is
	        // therefore entered with either 800 or 827 as the current token.
	        case 800:
	        	alt36 = 3;
	            break;
	        // Token 827 can start three different clauses, so the next token decides: 785 gives
	        // sequenceMaxValue, 337 gives sequenceCycle and 800 gives sequenceMinValue. This is
	        // the only branch that peeks at LA(2), and its EmanateFollowTokens and
	        // ConfirmLookAheadTokens calls use offset 1 instead of -1.
	        case 827:
	        	EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_454, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
	        	int LA36_4 = input.LA(2);
	        	
	        	if ( (LA36_4 == 785) )
	        	{
	        	    alt36 = 4;
	        	}
	        	else if ( (LA36_4 == 337) )
	        	{
	        	    alt36 = 7;
	        	}
	        	else if ( (LA36_4 == 800) )
	        	{
	        	    alt36 = 3;
	        	}
	        	else
	        	{
	        	    // 827 followed by any token other than 785, 337 or 800 is reported as a syntax
	        	    // error, and the method returns with no clause parsed.
	        	    NoViableAltException nvae = new NoViableAltException("", 290, 4, input);
	        	    ConfirmLookAheadTokens(1, false);
	        	    
	        	    ProcessSyntaxError(nvae); 
	        	    
	        	    return ;
	        	}
	        	break;
	        
	        // As with 800, sequenceMaxValue can be entered with either 785 or 827 as the current
	        // token, and sequenceCycle with either 337 or 827.
	        case 785:
	        	alt36 = 4;
	            break;
	        case 1211:
	        	alt36 = 5;
	            break;
	        case 229:
	        	alt36 = 6;
	            break;
	        case 337:
	        	alt36 = 7;
	            break;
	        case 900:
	        	alt36 = 8;
	            break;
	        
	            // A first token outside the nine handled types is a syntax error.
	            // createSequenceStatement's loop only calls this method when the lookahead is one
	            // of them.
	            default:
	            	NoViableAltException nvae_s36 =
	            		new NoViableAltException("", 290, 0, input);
	        		ConfirmLookAheadTokens(-1, false);
	        	    
	        	    ProcessSyntaxError(nvae_s36); 
	        	    
	        	    return ;
	        }
	        
	    	switch (alt36) 
	    	{
	    	    case 1 :
	    	        {
	    	        	PushFollow(FOLLOW_sequenceTypeClause_in_sequenceDefinition7649);
			    	    sequenceTypeClause();
			    	    EmanateFollowTokens(-1, FOLLOW_sequenceTypeClause_in_sequenceDefinition7649, PHRASE_FOLLOW_sequenceTypeClause_in_sequenceDefinition7649);
				        followingStackPointer_--;
			    	    if (failed)
			    	    	return ;
	    	        }
	    	        break;
	    	    case 2 :
	    	        {
	    	        	PushFollow(FOLLOW_sequenceIncrement_in_sequenceDefinition7654);
			    	    sequenceIncrement();
			    	    EmanateFollowTokens(-1, FOLLOW_sequenceIncrement_in_sequenceDefinition7654, PHRASE_FOLLOW_sequenceIncrement_in_sequenceDefinition7654);
				        followingStackPointer_--;
			    	    if (failed)
			    	    	return ;
	    	        }
	    	        break;
	    	    case 3 :
	    	        {
	    	        	PushFollow(FOLLOW_sequenceMinValue_in_sequenceDefinition7659);
			    	    sequenceMinValue();
			    	    EmanateFollowTokens(-1, FOLLOW_sequenceMinValue_in_sequenceDefinition7659, PHRASE_FOLLOW_sequenceMinValue_in_sequenceDefinition7659);
				        followingStackPointer_--;
			    	    if (failed)
			    	    	return ;
	    	        }
	    	        break;
	    	    case 4 :
	    	        {
	    	        	PushFollow(FOLLOW_sequenceMaxValue_in_sequenceDefinition7664);
			    	    sequenceMaxValue();
			    	    EmanateFollowTokens(-1, FOLLOW_sequenceMaxValue_in_sequenceDefinition7664, PHRASE_FOLLOW_sequenceMaxValue_in_sequenceDefinition7664);
				        followingStackPointer_--;
			    	    if (failed)
			    	    	return ;
	    	        }
	    	        break;
	    	    case 5 :
	    	        {
	    	        	PushFollow(FOLLOW_sequenceStart_in_sequenceDefinition7669);
			    	    sequenceStart();
			    	    EmanateFollowTokens(-1, FOLLOW_sequenceStart_in_sequenceDefinition7669, PHRASE_FOLLOW_sequenceStart_in_sequenceDefinition7669);
				        followingStackPointer_--;
			    	    if (failed)
			    	    	return ;
	    	        }
	    	        break;
	    	    case 6 :
	    	        {
	    	        	PushFollow(FOLLOW_sequenceCache_in_sequenceDefinition7674);
			    	    sequenceCache();
			    	    EmanateFollowTokens(-1, FOLLOW_sequenceCache_in_sequenceDefinition7674, PHRASE_FOLLOW_sequenceCache_in_sequenceDefinition7674);
				        followingStackPointer_--;
			    	    if (failed)
			    	    	return ;
	    	        }
	    	        break;
	    	    case 7 :
	    	        {
	    	        	PushFollow(FOLLOW_sequenceCycle_in_sequenceDefinition7679);
			    	    sequenceCycle();
			    	    EmanateFollowTokens(-1, FOLLOW_sequenceCycle_in_sequenceDefinition7679, PHRASE_FOLLOW_sequenceCycle_in_sequenceDefinition7679);
				        followingStackPointer_--;
			    	    if (failed)
			    	    	return ;
	    	        }
	    	        break;
	    	    case 8 :
	    	        {
	    	        	PushFollow(FOLLOW_sequenceOwner_in_sequenceDefinition7684);
			    	    sequenceOwner();
			    	    EmanateFollowTokens(-1, FOLLOW_sequenceOwner_in_sequenceDefinition7684, PHRASE_FOLLOW_sequenceOwner_in_sequenceDefinition7684);
				        followingStackPointer_--;
			    	    if (failed)
			    	    	return ;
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
	    	if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Extended)
			    synpredHelper.Clear(backtracking);
	    }
	    return ;
	}
	// $ANTLR end "sequenceDefinition"

	// $ANTLR start "sequenceTypeClause"
	public void sequenceTypeClause()
	{
	
		// The line break and indent hints are issued before parsing. EndIndent follows only when
		// token 166 and sequenceType have both been parsed and backtracking is zero.
		NL("Sequence_Type_LineBreak");
		BeginIndent("Sequence_Type_Indent");
		try 
		{
	    	{
	    		// Token 166 is required first; it is also the token that makes sequenceDefinition
	    		// choose this clause.
	    		Match(input, 166, FOLLOW_166_in_sequenceTypeClause7707, PHRASE_FOLLOW_166_in_sequenceTypeClause7707); if (failed) return ;
	    		PushFollow(FOLLOW_sequenceType_in_sequenceTypeClause7709);
			    sequenceType();
			    EmanateFollowTokens(-1, FOLLOW_sequenceType_in_sequenceTypeClause7709, PHRASE_FOLLOW_sequenceType_in_sequenceTypeClause7709);
				followingStackPointer_--;
				if (failed)
					return ;
	    		
	    		if ( (backtracking==0) ) 
	    		{
	    			EndIndent("Sequence_Type_Indent");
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
	    	if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Extended)
			    synpredHelper.Clear(backtracking);
	    }
	    return ;
	}
	// $ANTLR end "sequenceTypeClause"

	// $ANTLR start "sequenceType"
	public void sequenceType()
	{

		try 
		{
	    	{
	    		// Accepts one token from a fixed set of seven types: 202, 609, 610, 612, 614, 616
	    		// and 1187. The range test covers exactly 609 and 610.
	    		if ( input.LA(1) == 202 || (input.LA(1) >= 609 && input.LA(1) <= 610) || input.LA(1) == 612 || input.LA(1) == 614 || input.LA(1) == 616 || input.LA(1) == 1187 ) 
			    {
			        EmanateFollowTokens(1, FOLLOW_set_in_sequenceType0, PHRASE_FOLLOW_set_in_sequenceType0);
			        // A matching token is consumed and both errorRecovery and failed are cleared.
			        // A mismatch goes to ProcessSyntaxError, and the method returns without
			        // consuming.
			        NextToken(CHECK_ARRAY_455);errorRecovery = false;failed = false;
			    }
			    else 
			    {
			        MismatchedSetException mse = new MismatchedSetException(null,input);
			        ProcessSyntaxError(mse);
			        return ;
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
	    	if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Extended)
			    synpredHelper.Clear(backtracking);
	    }
	    return ;
	}
	// $ANTLR end "sequenceType"

	// $ANTLR start "sequenceIncrement"
	public void sequenceIncrement()
	{

		// As in sequenceTypeClause, the hints come before parsing, and the matching EndIndent
		// comes only after the integer value has been parsed outside backtracking.
		NL("Sequence_Increment_LineBreak");
		BeginIndent("Sequence_Increment_Indent");
		try 
		{
	    	{
	    		// Token 580 is required, token 224 after it is optional, and an integer value
	    		// follows. Both 580, 224 and a number, and 580 followed directly by a number,
	    		// parse.
	    		Match(input, 580, FOLLOW_580_in_sequenceIncrement7773, PHRASE_FOLLOW_580_in_sequenceIncrement7773); if (failed) return ;
	    		int alt38 = 2;
	    		
			    int LA38_0 = input.LA(1);
			    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_456, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
			    
	    		// Only token type 224 selects the optional keyword. Any other token goes straight
	    		// on to integerValue, which must then accept it.
	    		if ( (LA38_0 == 224) ) 
	    		{
	    			alt38 = 1;
	    		}
	    		else if ( (recoveryMode == SyntaxErrorRecoveryMode.Extended) )
	    		{
	    			ConfirmLookAheadTokens(-1, true);
	    		}
	    		switch (alt38) 
	    		{
	    		    case 1 :
	    		        {
	    		        	Match(input, 224, FOLLOW_224_in_sequenceIncrement7775, PHRASE_FOLLOW_224_in_sequenceIncrement7775); if (failed) return ;
	    		        }
	    		        break;
	    		}
	    		
	    		PushFollow(FOLLOW_integerValue_in_sequenceIncrement7778);
	    		integerValue();
	    		EmanateFollowTokens(-1, FOLLOW_integerValue_in_sequenceIncrement7778, PHRASE_FOLLOW_integerValue_in_sequenceIncrement7778);
				followingStackPointer_--;
	    		if (failed)
	    			return ;
	    		if ( (backtracking==0) ) 
	    		{
	    			EndIndent("Sequence_Increment_Indent");
	    		}
	    	}
	    }
	    
	    catch (RecognitionException re)
	    {
	        // A RecognitionException is reported and recovered from here, so the caller's loop in
	        // createSequenceStatement continues with whatever lookahead remains.
	        ReportError(re);
	        Recover(input, re);
	    }
	    finally 
	    { 
	    	if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Extended)
			    synpredHelper.Clear(backtracking);
	    }
	    return ;
	}
	// $ANTLR end "sequenceIncrement"
}
