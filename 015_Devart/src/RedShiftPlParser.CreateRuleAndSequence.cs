/*
 * Recognizes a rule definition (event, target object, optional condition, action list) and a
 * sequence definition (optional prefix and guard, name, any number of option clauses) by recursive
 * descent over the token stream. Each method peeks with input.LA, picks an alternative, then
 * consumes tokens or calls a sub-rule bracketed by PushFollow and followingStackPointer_--,
 * returning as soon as the shared failed flag is set. Declared names reach Do only outside
 * backtracking, and sequence clauses add line-break and indent actions. A RecognitionException is
 * reported and then recovered from; other syntax errors go through ProcessSyntaxError, and
 * top-level LookAhead mode clears synpredHelper on exit.
 */
using Antlr.Runtime;
using Devart.DbForge;
using Devart.DbForge.LanguageService;
using Devart.DbForge.LanguageService.PgSql;
using Devart.DbForge.DeclarationRepository;

public partial class RedShiftPlParser : PgSqlParserBase 
{



    // $ANTLR start createRuleStatement
    // SelmeZa.Redshift.PlSql/PlSql.parser/RedShiftPlParser.g:3604:1: createRuleStatement : ( orReplace )? Rule nameId= Declaration 'AS' 'ON' ruleEvent 'TO' schemaObjectName ( whereClause )? 'DO' ( 'ALSO' | 'INSTEAD' )? ruleAction ;
    public void createRuleStatement() // throws RecognitionException [1]
    {   
        // Holds the token that supplies the declared name. It is captured with LT(1) just before
        // the Declaration match, so its text is still available after that token has been
        // consumed.
        IToken nameId = null;

        try 
    	{
    	    // SelmeZa.Redshift.PlSql/PlSql.parser/RedShiftPlParser.g:3605:33: ( orReplace )?
    	    int alt766 = 2;
    	    // The optional leading element is taken only when the next token is 887. For any other
    	    // token alt766 keeps its default of 2, so the prefix can be absent without an error.
    	    switch ( input.LA(1) ) 
    	    {
    	        case 887:
    	            {
    	            alt766 = 1;
    	            }

    	            break; 
    	    }
    	    
    	    // Reports the tokens acceptable at this point, whether or not the optional prefix is
    	    // present. When suppressEmanateTokens is set, both arrays are passed as null.
    	    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_442, true, suppressEmanateTokens ? null : PHRASE_ARRAY_180);
    	    // In LookAhead recovery mode a skipped optional element is followed by
    	    // ConfirmLookAheadTokens(-1, true). The same pairing recurs after every optional or
    	    // repeated element in this file.
    	    if ( alt766 != 1 && recoveryMode == SyntaxErrorRecoveryMode.LookAhead )
    	    {
    	        ConfirmLookAheadTokens(-1, true);
    	    }
    	    
    	    if ( alt766 == 1 ) 
    	    {
    	        // SelmeZa.Redshift.PlSql/PlSql.parser/RedShiftPlParser.g:3605:33: orReplace
    	        {
    	        	// PushFollow here and followingStackPointer_-- after the call must stay
    	        	// paired. Every early return below comes after the decrement, so the follow
    	        	// stack stays balanced even when the sub-rule fails.
    	        	PushFollow(FOLLOW_orReplace_in_createRuleStatement7468);
    	        	orReplace();
    	        	EmanateFollowTokens(-1, FOLLOW_orReplace_in_createRuleStatement7468, PHRASE_FOLLOW_orReplace_in_createRuleStatement7468);
    	        	followingStackPointer_--;
    	        	// failed is parser state that nested calls can set. Checking it right after
    	        	// each step stops this rule at the first failure, instead of matching later
    	        	// elements against the wrong tokens.
    	        	if (failed) return ;

    	        }
    	    }
    	
    	// Each Match receives the expected token type plus its follow and phrase sets. A failed
    	// match returns at once and leaves the rest of the statement unparsed.
    	Match(input,1138,FOLLOW_1138_in_createRuleStatement7471,PHRASE_FOLLOW_1138_in_createRuleStatement7471); if (failed) return ;
    	nameId = input.LT(1);
    	Match(input,Declaration,FOLLOW_Declaration_in_createRuleStatement7477,PHRASE_FOLLOW_Declaration_in_createRuleStatement7477); if (failed) return ;
    	// Recording is skipped while backtracking is above zero, so only the committed parse
    	// reaches Do and a speculative predicate pass does not.
    	if ( backtracking == 0 )
    	{
    	   // Passes the name token's text, or null if no token was captured, together with
    	   // DeclarationType.Rule. The sequence statement later in this file uses the same Do code
    	   // and the same argument shape.
    	   Do(458761u, new object[]{nameId != null ? nameId.Text : null, DeclarationType.Rule});
    	}
    	// Two fixed tokens sit between the name and the event, and they are matched in this order.
    	Match(input,166,FOLLOW_166_in_createRuleStatement7485,PHRASE_FOLLOW_166_in_createRuleStatement7485); if (failed) return ;
    	Match(input,878,FOLLOW_878_in_createRuleStatement7487,PHRASE_FOLLOW_878_in_createRuleStatement7487); if (failed) return ;
    	// ruleEvent consumes exactly one token, taken from a four-member set.
    	PushFollow(FOLLOW_ruleEvent_in_createRuleStatement7489);
    	ruleEvent();
    	// After each sub-rule returns, the follow set that was pushed is passed to
    	// EmanateFollowTokens with its phrase set. Only then is the follow stack popped.
    	EmanateFollowTokens(-1, FOLLOW_ruleEvent_in_createRuleStatement7489, PHRASE_FOLLOW_ruleEvent_in_createRuleStatement7489);
    	followingStackPointer_--;
    	if (failed) return ;
    	Match(input,1278,FOLLOW_1278_in_createRuleStatement7491,PHRASE_FOLLOW_1278_in_createRuleStatement7491); if (failed) return ;
    	PushFollow(FOLLOW_schemaObjectName_in_createRuleStatement7493);
    	schemaObjectName();
    	EmanateFollowTokens(-1, FOLLOW_schemaObjectName_in_createRuleStatement7493, PHRASE_FOLLOW_schemaObjectName_in_createRuleStatement7493);
    	followingStackPointer_--;
    	if (failed) return ;
    	// SelmeZa.Redshift.PlSql/PlSql.parser/RedShiftPlParser.g:3610:19: ( whereClause )?
    	int alt767 = 2;
    	// The optional condition is entered only when the next token is 1396. Otherwise parsing
    	// goes straight on to the fixed token that precedes the action.
    	switch ( input.LA(1) ) 
    	{
    	    case 1396:
    	        {
    	        alt767 = 1;
    	        }

    	        break; 
    	}
    	
    	// Here the phrase argument is PHRASE_ARRAY_EMPTY rather than a numbered phrase array,
    	// unlike the prefix check above.
    	EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_443, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
    	if ( alt767 != 1 && recoveryMode == SyntaxErrorRecoveryMode.LookAhead )
    	{
    	    ConfirmLookAheadTokens(-1, true);
    	}
    	
    	if ( alt767 == 1 ) 
    	{
    	    // SelmeZa.Redshift.PlSql/PlSql.parser/RedShiftPlParser.g:3610:19: whereClause
    	    {
    	    	PushFollow(FOLLOW_whereClause_in_createRuleStatement7495);
    	    	whereClause();
    	    	EmanateFollowTokens(-1, FOLLOW_whereClause_in_createRuleStatement7495, PHRASE_FOLLOW_whereClause_in_createRuleStatement7495);
    	    	followingStackPointer_--;
    	    	if (failed) return ;

    	    }
    	}
    	
    	// This token is required whether or not a condition was present.
    	Match(input,401,FOLLOW_401_in_createRuleStatement7498,PHRASE_FOLLOW_401_in_createRuleStatement7498); if (failed) return ;
    	// SelmeZa.Redshift.PlSql/PlSql.parser/RedShiftPlParser.g:3611:13: ( 'ALSO' | 'INSTEAD' )?
    	int alt768 = 2;
    	// Either of two token types, 136 or 606, selects the optional modifier, and at most one of
    	// them is consumed.
    	switch ( input.LA(1) ) 
    	{
    	    case 136:
    	    case 606:
    	        {
    	        alt768 = 1;
    	        }
    	        break;
    	}
    	
    	EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_444, true, suppressEmanateTokens ? null : PHRASE_ARRAY_181);
    	if ( alt768 != 1 && recoveryMode == SyntaxErrorRecoveryMode.LookAhead )
    	{
    	    ConfirmLookAheadTokens(-1, true);
    	}
    	
    	if ( alt768 == 1 ) 
    	{
    	    // SelmeZa.Redshift.PlSql/PlSql.parser/RedShiftPlParser.g:3611:13: 'ALSO' | 'INSTEAD'
    	    {
    	    	// Matches a one-token set by hand. It reports follow tokens for position 1,
    	    	// advances with NextToken, and then clears errorRecovery and failed once the token
    	    	// has been consumed.
    	    	if ( input.LA(1) == 136 || input.LA(1) == 606 ) 
    	    	{
    	    	    EmanateFollowTokens(1, FOLLOW_set_in_createRuleStatement7500, PHRASE_FOLLOW_set_in_createRuleStatement7500);
    	    	    NextToken(CHECK_ARRAY_445);
    	    	    errorRecovery = false;failed = false;
    	    	}
    	    	else 
    	    	{
    	    	    // The MismatchedSetException is built and handed to ProcessSyntaxError rather
    	    	    // than thrown, so this path returns without reaching the catch block below.
    	    	    MismatchedSetException mse = new MismatchedSetException(null, input); 
    	    	    ProcessSyntaxError(mse); 
    	    	    return ;
    	    	}

    	    }
    	}
    	
    	// ruleAction is the last element, so nothing after it is checked here; any following
    	// tokens are left to the caller.
    	PushFollow(FOLLOW_ruleAction_in_createRuleStatement7509);
    	ruleAction();
    	EmanateFollowTokens(-1, FOLLOW_ruleAction_in_createRuleStatement7509, PHRASE_FOLLOW_ruleAction_in_createRuleStatement7509);
    	followingStackPointer_--;
    	if (failed) return ;

    }	
    catch (RecognitionException e) 
    {
        // A RecognitionException from any step is reported first. Recover then moves the input on,
        // and the method returns normally.
        ReportError(e);
    	Recover(input, e);
    } 
    finally 
    {
    	// The finally clause runs on every exit, early returns included. synpredHelper is cleared
    	// only for the outermost, non-speculative call in LookAhead mode.
    	if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.LookAhead)
    	{
    		synpredHelper.Clear(backtracking);
    	}
    }
    return ;
    }
    // $ANTLR end createRuleStatement

    
    // $ANTLR start ruleEvent
    // SelmeZa.Redshift.PlSql/PlSql.parser/RedShiftPlParser.g:3646:1: ruleEvent : ( 'DELETE' | 'INSERT' | 'SELECT' | 'UPDATE' );
    public void ruleEvent() // throws RecognitionException [1]
    {   

        try 
    	{
    	    // SelmeZa.Redshift.PlSql/PlSql.parser/RedShiftPlParser.g:3647:5: ( 'DELETE' | 'INSERT' | 'SELECT' | 'UPDATE' )
    	    // SelmeZa.Redshift.PlSql/PlSql.parser/RedShiftPlParser.g:
    	    {
    	    	// Four token types are accepted, one for each grammar alternative. Any other token
    	    	// goes to ProcessSyntaxError as a mismatched set.
    	    	if ( input.LA(1) == 376 || input.LA(1) == 605 || input.LA(1) == 1155 || input.LA(1) == 1363 ) 
    	    	{
    	    	    EmanateFollowTokens(1, FOLLOW_set_in_ruleEvent0, PHRASE_FOLLOW_set_in_ruleEvent0);
    	    	    NextToken(CHECK_ARRAY_446);
    	    	    errorRecovery = false;failed = false;
    	    	}
    	    	else 
    	    	{
    	    	    MismatchedSetException mse = new MismatchedSetException(null,input);
    	    	    ProcessSyntaxError(mse);
    	    	    return ;
    	    	}

    	    }

    	}
    	catch (RecognitionException e) 
    	{
    	    ReportError(e);
    		Recover(input, e);
    	} 
    	finally 
    	{
    		if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.LookAhead)
    		{
    			synpredHelper.Clear(backtracking);
    		}
    	}
        return ;
    }
    // $ANTLR end ruleEvent

    
    // $ANTLR start ruleAction
    // SelmeZa.Redshift.PlSql/PlSql.parser/RedShiftPlParser.g:3651:1: ruleAction : ( 'NOTHING' | ruleActionSingle | '(' ruleActionSingle ( statementDelimiter ruleActionSingle )* ')' );
    public void ruleAction() // throws RecognitionException [1]
    {   

        try 
    	{
    	// alt770 starts at 3, but every path that reaches the second switch overwrites it. Paths
    	// that cannot decide return early.
    	int alt770 = 3;
    	// Reports the expected tokens before deciding among the three alternatives.
    	EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_447, true, suppressEmanateTokens ? null : PHRASE_ARRAY_182);
    	
    	// Usually one token decides. 848 selects the single-token action. The five types under the
    	// second case are exactly ruleActionSingle's starting tokens other than 73, so they go
    	// straight to that alternative.
    	switch ( input.LA(1) ) 
    	{
    	case 848:
    		{
    	    alt770 = 1;
    	    }
    	    break;
    	case 376:
    	case 605:
    	case 850:
    	case 1155:
    	case 1363:
    		{
    	    alt770 = 2;
    	    }
    	    break;
    	// Token 73 can begin a single statement, because it is one of ruleActionSingle's starting
    	// tokens. It also opens the parenthesized list, so one token is not enough and syntactic
    	// predicates decide.
    	case 73:
    		{
    		int LA770_3 = input.LA(2);
    		
    		// synpred766 is tried first, so when the input could be read both ways, the
    		// single-statement reading wins. The list form is chosen only if that predicate fails
    		// and synpred768 succeeds. It is also chosen without running synpred768 when
    		// suppressEmanateTokens is set, because the || short-circuits.
    		if ( (synpred766() ) )
    		{
    		    alt770 = 2;
    		}
    		else if ( (suppressEmanateTokens || 
    		synpred768()) ) 
    		{
    		    alt770 = 3;
    		}
    		else 
    		{
    		    // Neither predicate accepted the input that follows token 73.
    		    NoViableAltException innerNvae =
    		        new NoViableAltException("", 285, 6, input);

    		    if ( recoveryMode == SyntaxErrorRecoveryMode.LookAhead)
    		    {
    		    	// Before the error is reported, LookAhead mode runs the actions stored for the
    		    	// most successful predicates one level deeper, at backtracking + 1.
    		    	ExecuteSynpredActions(synpredHelper.GetMostSuccessfulPredicates(backtracking + 1));
    		    }

    		    ProcessSyntaxError(innerNvae);

    		    return ;
    		}
    	    }
    	    break;
    	// Any other token starts no alternative. The examined lookahead is confirmed with false,
    	// the error is processed, and the method returns.
    	default:
    	    NoViableAltException nvae =
    	        new NoViableAltException("", 285, 0, input);

    	    ConfirmLookAheadTokens(-1, false);

    	    ProcessSyntaxError(nvae);

    	    return ;
    	}
    	
    	switch (alt770) 
    	{
    	    case 1 :
    	        // SelmeZa.Redshift.PlSql/PlSql.parser/RedShiftPlParser.g:3652:10: 'NOTHING'
    	        {
    	        	// The fixed-token alternative consumes only that one token.
    	        	Match(input,848,FOLLOW_848_in_ruleAction7546,PHRASE_FOLLOW_848_in_ruleAction7546); if (failed) return ;

    	        }
    	        break;
    	    case 2 :
    	        // SelmeZa.Redshift.PlSql/PlSql.parser/RedShiftPlParser.g:3653:10: ruleActionSingle
    	        {
    	        	PushFollow(FOLLOW_ruleActionSingle_in_ruleAction7551);
    	        	// ruleActionSingle makes its own lookahead decision again on the same first
    	        	// token.
    	        	ruleActionSingle();
    	        	EmanateFollowTokens(-1, FOLLOW_ruleActionSingle_in_ruleAction7551, PHRASE_FOLLOW_ruleActionSingle_in_ruleAction7551);
    	        	followingStackPointer_--;
    	        	if (failed) return ;

    	        }
    	        break;
    	    case 3 :
    	        // SelmeZa.Redshift.PlSql/PlSql.parser/RedShiftPlParser.g:3654:10: '(' ruleActionSingle ( statementDelimiter ruleActionSingle )* ')'
    	        {
    	        	// The list form is an opening token 73, one statement, then zero or more
    	        	// delimiter-and-statement pairs, closed by token 74.
    	        	Match(input,73,FOLLOW_73_in_ruleAction7556,PHRASE_FOLLOW_73_in_ruleAction7556); if (failed) return ;
    	        	PushFollow(FOLLOW_ruleActionSingle_in_ruleAction7558);
    	        	ruleActionSingle();
    	        	EmanateFollowTokens(-1, FOLLOW_ruleActionSingle_in_ruleAction7558, PHRASE_FOLLOW_ruleActionSingle_in_ruleAction7558);
    	        	followingStackPointer_--;
    	        	if (failed) return ;
    	        	// SelmeZa.Redshift.PlSql/PlSql.parser/RedShiftPlParser.g:3654:31: ( statementDelimiter ruleActionSingle )*
    	        	do 
    	        	{
    	        	    int alt769 = 2;
    	        	    // The loop continues only while the next token is StatementDelimiter. Each
    	        	    // consumed delimiter must therefore be followed by another statement.
    	        	    switch ( input.LA(1) ) 
    	        	    {
    	        	        case StatementDelimiter:
    	        	            {
    	        	            alt769 = 1;
    	        	            }

    	        	            break; 
    	        	    }
    	        	    
    	        	    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_448, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
    	        	    if ( alt769 != 1 && recoveryMode == SyntaxErrorRecoveryMode.LookAhead )
    	        	    {
    	        	        ConfirmLookAheadTokens(-1, true);
    	        	    }
    	        	    
    	        	    // Any other token ends the repetition. Zero iterations is valid and gives
    	        	    // a one-statement list.
    	        	    if ( alt769 != 1 ) 
    	        	    {
    	        	        break;
    	        	    }

    	        	    // SelmeZa.Redshift.PlSql/PlSql.parser/RedShiftPlParser.g:3654:52: statementDelimiter ruleActionSingle
    	        	    {
    	        	    	PushFollow(FOLLOW_statementDelimiter_in_ruleAction7561);
    	        	    	statementDelimiter();
    	        	    	EmanateFollowTokens(-1, FOLLOW_statementDelimiter_in_ruleAction7561, PHRASE_FOLLOW_statementDelimiter_in_ruleAction7561);
    	        	    	followingStackPointer_--;
    	        	    	if (failed) return ;
    	        	    	PushFollow(FOLLOW_ruleActionSingle_in_ruleAction7563);
    	        	    	ruleActionSingle();
    	        	    	EmanateFollowTokens(-1, FOLLOW_ruleActionSingle_in_ruleAction7563, PHRASE_FOLLOW_ruleActionSingle_in_ruleAction7563);
    	        	    	followingStackPointer_--;
    	        	    	if (failed) return ;

    	        	    }
    	        	} while (true);
    	        	
    	        	// After the loop, the closing token must follow immediately.
    	        	Match(input,74,FOLLOW_74_in_ruleAction7567,PHRASE_FOLLOW_74_in_ruleAction7567); if (failed) return ;

    	        }
    	        break;
    	
    	}
    	
    	}
    	catch (RecognitionException e) 
    	{
    	    ReportError(e);
    		Recover(input, e);
    	} 
    	finally 
    	{
    		if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.LookAhead)
    		{
    			synpredHelper.Clear(backtracking);
    		}
    	}
        return ;
    }
    // $ANTLR end ruleAction

    
    // $ANTLR start ruleActionSingle
    // SelmeZa.Redshift.PlSql/PlSql.parser/RedShiftPlParser.g:3658:1: ruleActionSingle : ( dmlStatement | selectStatement | notifyStatement );
    public void ruleActionSingle() // throws RecognitionException [1]
    {   

        try 
    	{
    	// alt771 defaults to 3, but every non-error path sets it explicitly.
    	int alt771 = 3;
    	EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_449, true, suppressEmanateTokens ? null : PHRASE_ARRAY_183);
    	
    	// A single token decides: 376, 605 and 1363 lead to dmlStatement, 73 and 1155 to
    	// selectStatement, and 850 to notifyStatement. These sets do not overlap, so no predicate
    	// is needed.
    	switch ( input.LA(1) ) 
    	{
    	case 376:
    	case 605:
    	case 1363:
    		{
    	    alt771 = 1;
    	    }
    	    break;
    	// Here token 73 always goes to selectStatement. ruleAction has already used predicates to
    	// decide whether a leading 73 reaches this method at all.
    	case 73:
    	case 1155:
    		{
    	    alt771 = 2;
    	    }
    	    break;
    	case 850:
    		{
    	    alt771 = 3;
    	    }
    	    break;
    	// No starting token matched. The lookahead is confirmed, the error is processed, and no
    	// sub-rule is called.
    	default:
    	    NoViableAltException nvae =
    	        new NoViableAltException("", 286, 0, input);

    	    ConfirmLookAheadTokens(-1, false);

    	    ProcessSyntaxError(nvae);

    	    return ;
    	}
    	
    	switch (alt771) 
    	{
    	    case 1 :
    	        // SelmeZa.Redshift.PlSql/PlSql.parser/RedShiftPlParser.g:3659:13: dmlStatement
    	        {
    	        	PushFollow(FOLLOW_dmlStatement_in_ruleActionSingle7578);
    	        	dmlStatement();
    	        	EmanateFollowTokens(-1, FOLLOW_dmlStatement_in_ruleActionSingle7578, PHRASE_FOLLOW_dmlStatement_in_ruleActionSingle7578);
    	        	followingStackPointer_--;
    	        	if (failed) return ;

    	        }
    	        break;
    	    case 2 :
    	        // SelmeZa.Redshift.PlSql/PlSql.parser/RedShiftPlParser.g:3660:13: selectStatement
    	        {
    	        	PushFollow(FOLLOW_selectStatement_in_ruleActionSingle7583);
    	        	selectStatement();
    	        	EmanateFollowTokens(-1, FOLLOW_selectStatement_in_ruleActionSingle7583, PHRASE_FOLLOW_selectStatement_in_ruleActionSingle7583);
    	        	followingStackPointer_--;
    	        	if (failed) return ;

    	        }
    	        break;
    	    case 3 :
    	        // SelmeZa.Redshift.PlSql/PlSql.parser/RedShiftPlParser.g:3661:13: notifyStatement
    	        {
    	        	PushFollow(FOLLOW_notifyStatement_in_ruleActionSingle7588);
    	        	notifyStatement();
    	        	EmanateFollowTokens(-1, FOLLOW_notifyStatement_in_ruleActionSingle7588, PHRASE_FOLLOW_notifyStatement_in_ruleActionSingle7588);
    	        	followingStackPointer_--;
    	        	if (failed) return ;

    	        }
    	        break;
    	
    	}
    	
    	}
    	catch (RecognitionException e) 
    	{
    	    ReportError(e);
    		Recover(input, e);
    	} 
    	finally 
    	{
    		if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.LookAhead)
    		{
    			synpredHelper.Clear(backtracking);
    		}
    	}
        return ;
    }
    // $ANTLR end ruleActionSingle
    

    // $ANTLR start createSequenceStatement
    // SelmeZa.Redshift.PlSql/PlSql.parser/RedShiftPlParser.g:3664:1: createSequenceStatement : ( temporaryObject )? Sequence ( ifNotExists )? seqName= schemaObjectName ( sequenceDefinition )* ;
    public void createSequenceStatement() // throws RecognitionException [1]
    {   
        // Receives the string returned by schemaObjectName, and is read only after that call
        // succeeds.
        string seqName = null;


          	// Opened before the try so that the EndFormatPoint in finally closes it on every exit,
          	// early returns and recovered errors included.
          	StartFormatPoint(OraRemark);
        try 
    	{
    	    // SelmeZa.Redshift.PlSql/PlSql.parser/RedShiftPlParser.g:3681:33: ( temporaryObject )?
    	    int alt772 = 2;
    	    // Either of two token types, 1259 or 1261, starts the optional prefix.
    	    switch ( input.LA(1) ) 
    	    {
    	        case 1259:
    	        case 1261:
    	            {
    	            alt772 = 1;
    	            }

    	            break; 
    	    }
    	    
    	    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_450, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
    	    if ( alt772 != 1 && recoveryMode == SyntaxErrorRecoveryMode.LookAhead )
    	    {
    	        ConfirmLookAheadTokens(-1, true);
    	    }
    	    
    	    if ( alt772 == 1 ) 
    	    {
    	        // SelmeZa.Redshift.PlSql/PlSql.parser/RedShiftPlParser.g:3681:33: temporaryObject
    	        {
    	        	PushFollow(FOLLOW_temporaryObject_in_createSequenceStatement7605);
    	        	temporaryObject();
    	        	EmanateFollowTokens(-1, FOLLOW_temporaryObject_in_createSequenceStatement7605, PHRASE_FOLLOW_temporaryObject_in_createSequenceStatement7605);
    	        	followingStackPointer_--;
    	        	if (failed) return ;

    	        }
    	    }

    	    // SelmeZa.Redshift.PlSql/PlSql.parser/RedShiftPlParser.g:3682:18: ( Sequence )
    	    // SelmeZa.Redshift.PlSql/PlSql.parser/RedShiftPlParser.g:3682:19: Sequence
    	    {
    	    	// The fixed token after the optional prefix is required. Wrapping it in its own
    	    	// block does not change the matching.
    	    	Match(input,1157,FOLLOW_1157_in_createSequenceStatement7608,PHRASE_FOLLOW_1157_in_createSequenceStatement7608); if (failed) return ;

    	    }

    	    // SelmeZa.Redshift.PlSql/PlSql.parser/RedShiftPlParser.g:3682:32: ( ifNotExists )?
    	    int alt773 = 2;
    	    // The optional guard is entered only on token 569; any other token skips it.
    	    switch ( input.LA(1) ) 
    	    {
    	        case 569:
    	            {
    	            alt773 = 1;
    	            }

    	            break; 
    	    }
    	    
    	    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_451, true, suppressEmanateTokens ? null : PHRASE_ARRAY_184);
    	    if ( alt773 != 1 && recoveryMode == SyntaxErrorRecoveryMode.LookAhead )
    	    {
    	        ConfirmLookAheadTokens(-1, true);
    	    }
    	    
    	    if ( alt773 == 1 ) 
    	    {
    	        // SelmeZa.Redshift.PlSql/PlSql.parser/RedShiftPlParser.g:3682:32: ifNotExists
    	        {
    	        	PushFollow(FOLLOW_ifNotExists_in_createSequenceStatement7610);
    	        	ifNotExists();
    	        	EmanateFollowTokens(-1, FOLLOW_ifNotExists_in_createSequenceStatement7610, PHRASE_FOLLOW_ifNotExists_in_createSequenceStatement7610);
    	        	followingStackPointer_--;
    	        	if (failed) return ;

    	        }
    	    }

    	    PushFollow(FOLLOW_schemaObjectName_in_createSequenceStatement7617);
    	    // In createRuleStatement the name is the text of one raw token. Here it is whatever
    	    // string schemaObjectName returns, and that value is what Do records.
    	    seqName = schemaObjectName();
    	    EmanateFollowTokens(-1, FOLLOW_schemaObjectName_in_createSequenceStatement7617, PHRASE_FOLLOW_schemaObjectName_in_createSequenceStatement7617);
    	    followingStackPointer_--;
    	    if (failed) return ;
    	    if ( backtracking == 0 )
    	    {

    	             // This is the same Do call as for rules, but with DeclarationType.Sequence.
    	             // It runs after the name and before any option clause, so the name is
    	             // recorded even if a later option clause fails.
    	             Do(458761u, new object[]{seqName, DeclarationType.Sequence});
    	         

    	    }
    	    // SelmeZa.Redshift.PlSql/PlSql.parser/RedShiftPlParser.g:3686:21: ( sequenceDefinition )*
    	    do 
    	    {
    	        int alt774 = 2;
    	        // The nine token types listed are exactly the first tokens handled by
    	        // sequenceDefinition's switch. Any token that can begin an option keeps the loop
    	        // going, anything else ends it, and zero options is valid.
    	        switch ( input.LA(1) ) 
    	        {
    	            case 166:
    	            case 229:
    	            case 337:
    	            case 580:
    	            case 785:
    	            case 800:
    	            case 827:
    	            case 900:
    	            case 1211:
    	                {
    	                alt774 = 1;
    	                }

    	                break; 
    	        }
    	        
    	        EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_452, true, suppressEmanateTokens ? null : PHRASE_ARRAY_185);
    	        if ( alt774 != 1 && recoveryMode == SyntaxErrorRecoveryMode.LookAhead )
    	        {
    	            ConfirmLookAheadTokens(-1, true);
    	        }
    	        
    	        if ( alt774 != 1 ) 
    	        {
    	            break;
    	        }

    	        // SelmeZa.Redshift.PlSql/PlSql.parser/RedShiftPlParser.g:3686:21: sequenceDefinition
    	        {
    	        	PushFollow(FOLLOW_sequenceDefinition_in_createSequenceStatement7625);
    	        	// Each iteration parses exactly one option. Nothing tracks which options were
    	        	// already seen, so the same option can be accepted more than once.
    	        	sequenceDefinition();
    	        	EmanateFollowTokens(-1, FOLLOW_sequenceDefinition_in_createSequenceStatement7625, PHRASE_FOLLOW_sequenceDefinition_in_createSequenceStatement7625);
    	        	followingStackPointer_--;
    	        	if (failed) return ;

    	        }
    	    } while (true);
    	    

    	}
    	catch (RecognitionException e) 
    	{
    	    ReportError(e);
    		Recover(input, e);
    	} 
    	finally 
    	{
    		if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.LookAhead)
    		{
    			synpredHelper.Clear(backtracking);
    		}
           	// Runs on every exit and closes the StartFormatPoint opened before the try.
           	EndFormatPoint();
        }
        return ;
    }
    // $ANTLR end createSequenceStatement

    
    // $ANTLR start sequenceDefinition
    // SelmeZa.Redshift.PlSql/PlSql.parser/RedShiftPlParser.g:3689:1: sequenceDefinition : ( sequenceTypeClause | sequenceIncrement | sequenceMinValue | sequenceMaxValue | sequenceStart | sequenceCache | sequenceCycle | sequenceOwner );
    public void sequenceDefinition() // throws RecognitionException [1]
    {   

        try 
    	{
    	// alt775 defaults to 8, but every path that reaches the second switch sets it.
    	int alt775 = 8;
    	EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_453, true, suppressEmanateTokens ? null : PHRASE_ARRAY_186);
    	
    	switch ( input.LA(1) ) 
    	{
    	case 166:
    		{
    	    alt775 = 1;
    	    }
    	    break;
    	case 580:
    		{
    	    alt775 = 2;
    	    }
    	    break;
    	case 800:
    		{
    	    alt775 = 3;
    	    }
    	    break;
    	// Token 827 can start three different options, so the second token decides: 337 gives
    	// sequenceCycle, 800 gives sequenceMinValue, and 785 gives sequenceMaxValue. For example,
    	// 827 followed by 800 selects alternative 3, the same one that 800 alone selects.
    	case 827:
    		{
    		// Expected tokens are reported for position 1 before the second token is examined.
    		EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_454, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
    		int LA775_4 = input.LA(2);
    		
    		switch ( LA775_4 ) 
    		{
    		case 337:
    			{
    		    alt775 = 7;
    		    }
    		    break;
    		case 800:
    			{
    		    alt775 = 3;
    		    }
    		    break;
    		case 785:
    			{
    		    alt775 = 4;
    		    }
    		    break;
    		// A 827 followed by any other token fits no option. Confirmation uses offset 1 here,
    		// whereas the outer default uses -1.
    		default:
    		    NoViableAltException innerNvae =
    		        new NoViableAltException("", 290, 4, input);

    		    ConfirmLookAheadTokens(1, false);

    		    ProcessSyntaxError(innerNvae);

    		    return ;
    		}
    	    
    	    }
    	    break;
    	case 785:
    		{
    	    alt775 = 4;
    	    }
    	    break;
    	case 1211:
    		{
    	    alt775 = 5;
    	    }
    	    break;
    	case 229:
    		{
    	    alt775 = 6;
    	    }
    	    break;
    	case 337:
    		{
    	    alt775 = 7;
    	    }
    	    break;
    	case 900:
    		{
    	    alt775 = 8;
    	    }
    	    break;
    	default:
    	    NoViableAltException nvae =
    	        new NoViableAltException("", 290, 0, input);

    	    ConfirmLookAheadTokens(-1, false);

    	    ProcessSyntaxError(nvae);

    	    return ;
    	}
    	
    	// Each alternative is a single sub-rule call, and the chosen clause method does the
    	// matching.
    	switch (alt775) 
    	{
    	    case 1 :
    	        // SelmeZa.Redshift.PlSql/PlSql.parser/RedShiftPlParser.g:3690:17: sequenceTypeClause
    	        {
    	        	PushFollow(FOLLOW_sequenceTypeClause_in_sequenceDefinition7642);
    	        	sequenceTypeClause();
    	        	EmanateFollowTokens(-1, FOLLOW_sequenceTypeClause_in_sequenceDefinition7642, PHRASE_FOLLOW_sequenceTypeClause_in_sequenceDefinition7642);
    	        	followingStackPointer_--;
    	        	if (failed) return ;

    	        }
    	        break;
    	    case 2 :
    	        // SelmeZa.Redshift.PlSql/PlSql.parser/RedShiftPlParser.g:3691:17: sequenceIncrement
    	        {
    	        	PushFollow(FOLLOW_sequenceIncrement_in_sequenceDefinition7647);
    	        	sequenceIncrement();
    	        	EmanateFollowTokens(-1, FOLLOW_sequenceIncrement_in_sequenceDefinition7647, PHRASE_FOLLOW_sequenceIncrement_in_sequenceDefinition7647);
    	        	followingStackPointer_--;
    	        	if (failed) return ;

    	        }
    	        break;
    	    case 3 :
    	        // SelmeZa.Redshift.PlSql/PlSql.parser/RedShiftPlParser.g:3692:17: sequenceMinValue
    	        {
    	        	PushFollow(FOLLOW_sequenceMinValue_in_sequenceDefinition7652);
    	        	sequenceMinValue();
    	        	EmanateFollowTokens(-1, FOLLOW_sequenceMinValue_in_sequenceDefinition7652, PHRASE_FOLLOW_sequenceMinValue_in_sequenceDefinition7652);
    	        	followingStackPointer_--;
    	        	if (failed) return ;

    	        }
    	        break;
    	    case 4 :
    	        // SelmeZa.Redshift.PlSql/PlSql.parser/RedShiftPlParser.g:3693:17: sequenceMaxValue
    	        {
    	        	PushFollow(FOLLOW_sequenceMaxValue_in_sequenceDefinition7657);
    	        	sequenceMaxValue();
    	        	EmanateFollowTokens(-1, FOLLOW_sequenceMaxValue_in_sequenceDefinition7657, PHRASE_FOLLOW_sequenceMaxValue_in_sequenceDefinition7657);
    	        	followingStackPointer_--;
    	        	if (failed) return ;

    	        }
    	        break;
    	    case 5 :
    	        // SelmeZa.Redshift.PlSql/PlSql.parser/RedShiftPlParser.g:3694:17: sequenceStart
    	        {
    	        	PushFollow(FOLLOW_sequenceStart_in_sequenceDefinition7662);
    	        	sequenceStart();
    	        	EmanateFollowTokens(-1, FOLLOW_sequenceStart_in_sequenceDefinition7662, PHRASE_FOLLOW_sequenceStart_in_sequenceDefinition7662);
    	        	followingStackPointer_--;
    	        	if (failed) return ;

    	        }
    	        break;
    	    case 6 :
    	        // SelmeZa.Redshift.PlSql/PlSql.parser/RedShiftPlParser.g:3695:17: sequenceCache
    	        {
    	        	PushFollow(FOLLOW_sequenceCache_in_sequenceDefinition7667);
    	        	sequenceCache();
    	        	EmanateFollowTokens(-1, FOLLOW_sequenceCache_in_sequenceDefinition7667, PHRASE_FOLLOW_sequenceCache_in_sequenceDefinition7667);
    	        	followingStackPointer_--;
    	        	if (failed) return ;

    	        }
    	        break;
    	    case 7 :
    	        // SelmeZa.Redshift.PlSql/PlSql.parser/RedShiftPlParser.g:3696:17: sequenceCycle
    	        {
    	        	PushFollow(FOLLOW_sequenceCycle_in_sequenceDefinition7672);
    	        	sequenceCycle();
    	        	EmanateFollowTokens(-1, FOLLOW_sequenceCycle_in_sequenceDefinition7672, PHRASE_FOLLOW_sequenceCycle_in_sequenceDefinition7672);
    	        	followingStackPointer_--;
    	        	if (failed) return ;

    	        }
    	        break;
    	    case 8 :
    	        // SelmeZa.Redshift.PlSql/PlSql.parser/RedShiftPlParser.g:3697:17: sequenceOwner
    	        {
    	        	PushFollow(FOLLOW_sequenceOwner_in_sequenceDefinition7677);
    	        	sequenceOwner();
    	        	EmanateFollowTokens(-1, FOLLOW_sequenceOwner_in_sequenceDefinition7677, PHRASE_FOLLOW_sequenceOwner_in_sequenceDefinition7677);
    	        	followingStackPointer_--;
    	        	if (failed) return ;

    	        }
    	        break;
    	
    	}
    	
    	}
    	catch (RecognitionException e) 
    	{
    	    ReportError(e);
    		Recover(input, e);
    	} 
    	finally 
    	{
    		if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.LookAhead)
    		{
    			synpredHelper.Clear(backtracking);
    		}
    	}
        return ;
    }
    // $ANTLR end sequenceDefinition

    
    // $ANTLR start sequenceTypeClause
    // SelmeZa.Redshift.PlSql/PlSql.parser/RedShiftPlParser.g:3704:1: sequenceTypeClause : SequenceType sequenceType ;
    public void sequenceTypeClause() // throws RecognitionException [1]
    {   

                          	// Requests a low-priority line break before the type clause, then
                          	// opens a named indent that is closed once the clause has matched.
                          	NL("Sequence_Type_LineBreak", FormatActionPriority.Low);
                          	BeginIndent("Sequence_Type_Indent", null);
        try 
    	{
    	    // SelmeZa.Redshift.PlSql/PlSql.parser/RedShiftPlParser.g:3716:35: ( SequenceType sequenceType )
    	    // SelmeZa.Redshift.PlSql/PlSql.parser/RedShiftPlParser.g:3716:37: SequenceType sequenceType
    	    {
    	    	// Token 166 is consumed here. sequenceDefinition only checked it to choose this
    	    	// alternative and did not consume it.
    	    	Match(input,166,FOLLOW_166_in_sequenceTypeClause7700,PHRASE_FOLLOW_166_in_sequenceTypeClause7700); if (failed) return ;
    	    	PushFollow(FOLLOW_sequenceType_in_sequenceTypeClause7702);
    	    	// sequenceType consumes one token from a seven-member set.
    	    	sequenceType();
    	    	EmanateFollowTokens(-1, FOLLOW_sequenceType_in_sequenceTypeClause7702, PHRASE_FOLLOW_sequenceType_in_sequenceTypeClause7702);
    	    	followingStackPointer_--;
    	    	if (failed) return ;

    	    }

    	    // EndIndent runs only outside backtracking, and it uses the same name that BeginIndent
    	    // used at the top of this method.
    	    if ( backtracking == 0 )
    	    {

    	             EndIndent("Sequence_Type_Indent");
    	         
    	    }
    	}
    	catch (RecognitionException e) 
    	{
    	    ReportError(e);
    		Recover(input, e);
    	} 
    	finally 
    	{
    		if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.LookAhead)
    		{
    			synpredHelper.Clear(backtracking);
    		}
    	}
        return ;
    }
    // $ANTLR end sequenceTypeClause

    
    // $ANTLR start sequenceType
    // SelmeZa.Redshift.PlSql/PlSql.parser/RedShiftPlParser.g:3720:1: sequenceType : ( INT2 | INT4 | INT8 | INT44 | INT48 | INT84 | BigInt_ );
    public void sequenceType() // throws RecognitionException [1]
    {   

        try 
    	{
    	    // SelmeZa.Redshift.PlSql/PlSql.parser/RedShiftPlParser.g:3721:9: ( INT2 | INT4 | INT8 | INT44 | INT48 | INT84 | BigInt_ )
    	    // SelmeZa.Redshift.PlSql/PlSql.parser/RedShiftPlParser.g:
    	    {
    	    	// Seven token types are accepted, one for each alternative in the grammar line;
    	    	// 609 and 610 are tested as a range.
    	    	if ( input.LA(1) == 202 || (input.LA(1) >= 609 && input.LA(1) <= 610) || input.LA(1) == 612 || input.LA(1) == 614 || input.LA(1) == 616 || input.LA(1) == 1187 ) 
    	    	{
    	    	    EmanateFollowTokens(1, FOLLOW_set_in_sequenceType0, PHRASE_FOLLOW_set_in_sequenceType0);
    	    	    // As in ruleEvent, follow tokens are reported first, then NextToken consumes
    	    	    // the token and failed is cleared.
    	    	    NextToken(CHECK_ARRAY_455);
    	    	    errorRecovery = false;failed = false;
    	    	}
    	    	else 
    	    	{
    	    	    MismatchedSetException mse = new MismatchedSetException(null,input);
    	    	    ProcessSyntaxError(mse);
    	    	    return ;
    	    	}

    	    }

    	}
    	catch (RecognitionException e) 
    	{
    	    ReportError(e);
    		Recover(input, e);
    	} 
    	finally 
    	{
    		if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.LookAhead)
    		{
    			synpredHelper.Clear(backtracking);
    		}
    	}
        return ;
    }
    // $ANTLR end sequenceType

    
    // $ANTLR start sequenceIncrement
    // SelmeZa.Redshift.PlSql/PlSql.parser/RedShiftPlParser.g:3724:1: sequenceIncrement : GetValue ( 'BY' )? integerValue ;
    public void sequenceIncrement() // throws RecognitionException [1]
    {   

                          		// Uses the same formatting pattern as sequenceTypeClause: a
                          		// low-priority line break, then a named indent that is closed at
                          		// the end of the clause.
                          		NL("Sequence_Increment_LineBreak", FormatActionPriority.Low);
                          		BeginIndent("Sequence_Increment_Indent", null);
        try 
    	{
    	    // SelmeZa.Redshift.PlSql/PlSql.parser/RedShiftPlParser.g:3736:26: ( GetValue ( 'BY' )? integerValue )
    	    // SelmeZa.Redshift.PlSql/PlSql.parser/RedShiftPlParser.g:3736:28: GetValue ( 'BY' )? integerValue
    	    {
    	    	// The leading token 580 was already examined by sequenceDefinition and is consumed
    	    	// here.
    	    	Match(input,580,FOLLOW_580_in_sequenceIncrement7766,PHRASE_FOLLOW_580_in_sequenceIncrement7766); if (failed) return ;
    	    	// SelmeZa.Redshift.PlSql/PlSql.parser/RedShiftPlParser.g:3736:37: ( 'BY' )?
    	    	int alt776 = 2;
    	    	// The optional token 224 may sit between the leading token and the value, and both
    	    	// forms are accepted.
    	    	switch ( input.LA(1) ) 
    	    	{
    	    	    case 224:
    	    	        {
    	    	        alt776 = 1;
    	    	        }
    	    	        break;
    	    	}
    	    	
    	    	EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_456, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
    	    	if ( alt776 != 1 && recoveryMode == SyntaxErrorRecoveryMode.LookAhead )
    	    	{
    	    	    ConfirmLookAheadTokens(-1, true);
    	    	}
    	    	
    	    	if ( alt776 == 1 ) 
    	    	{
    	    	    // SelmeZa.Redshift.PlSql/PlSql.parser/RedShiftPlParser.g:3736:37: 'BY'
    	    	    {
    	    	    	Match(input,224,FOLLOW_224_in_sequenceIncrement7768,PHRASE_FOLLOW_224_in_sequenceIncrement7768); if (failed) return ;

    	    	    }
    	    	}
    	    	
    	    	// integerValue parses the increment amount; this method never inspects the value
    	    	// itself.
    	    	PushFollow(FOLLOW_integerValue_in_sequenceIncrement7771);
    	    	integerValue();
    	    	EmanateFollowTokens(-1, FOLLOW_integerValue_in_sequenceIncrement7771, PHRASE_FOLLOW_integerValue_in_sequenceIncrement7771);
    	    	followingStackPointer_--;
    	    	if (failed) return ;

    	    }

    	    // Closes the indent opened at the top, again only outside backtracking.
    	    if ( backtracking == 0 )
    	    {

    	             EndIndent("Sequence_Increment_Indent");
    	         
    	    }
    	}
    	catch (RecognitionException e) 
    	{
    	    ReportError(e);
    		Recover(input, e);
    	} 
    	finally 
    	{
    		if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.LookAhead)
    		{
    			synpredHelper.Clear(backtracking);
    		}
    	}
        return ;
    }
    // $ANTLR end sequenceIncrement
 
}
