/*
 * Recursive-descent rules for part of the RedShift procedural language: the query that feeds a FOR
 * loop, FOREACH array loops, GET [CURRENT | STACKED] DIAGNOSTICS assignments, and IF / ELSIF /
 * ELSE / END IF blocks. Each rule method reads token types from the shared input stream with LA
 * and picks an alternative from them. It calls sub-rules with the same protocol every time:
 * PushFollow, the call, EmanateFollowTokens, pop by decrementing followingStackPointer_, then
 * leave at once if the shared failed flag is set. Formatting hooks and tree-node closing run only
 * when the backtracking depth is zero, so speculative parses leave no formatting trace. A
 * RecognitionException is reported and recovered inside the rule, while no-viable-alternative and
 * mismatched-set errors go to ProcessSyntaxError and the rule simply returns. Every rule's finally
 * block clears synpredHelper at depth zero in SuppressFollowPhrases recovery mode.
 */
using System.Collections;
using System.Collections.Generic;
using Antlr.Runtime;
using Stack = System.Collections.Generic.Stack<object>;
using List = System.Collections.IList;
using ArrayList = System.Collections.Generic.List<object>;
using Devart.DbForge;
using Devart.DbForge.LanguageService;
using Devart.DbForge.LanguageService.PgSql;
using Devart.DbForge.LanguageService.PostgreSql;


	
#pragma warning disable 168, 219
#pragma warning disable 162

#pragma warning disable 162
public partial class RedShiftPlParser : PgSqlParserBase
{
    /// <summary>
    /// Parses the single statement used as a FOR loop's row source by choosing one of seven
    /// statement rules from the next token alone; StartFormatLoopQuery and EndFormatLoopQuery
    /// bracket the parse for formatting.
    /// </summary>
    public void forLoopQuery() // throws RecognitionException [1]
    {   
        // The flag returned by the start hook is kept so the end hook receives the same value; it
        // is taken before any token is consumed.
        bool isLoopQuery = StartFormatLoopQuery();
        
        try 
    	{
    	    // Sql/RedShift/RedShiftPL.g:9959:3: ( cteQuery | dmlStatement | selectStatement | tableStatement | valuesStatement | explainStatement | executeStatement )
    	    int alt886 = 7;
    	    // Emanates the expected tokens for this decision point before looking ahead; when
    	    // suppressEmanateTokens is set, nulls are passed in place of the check and phrase
    	    // arrays.
    	    EmanateFollowTokens( -1, suppressEmanateTokens ? null : CHECK_ARRAY_1350, true, suppressEmanateTokens ? null : PHRASE_ARRAY_468 );
    	    // One token of lookahead is enough here because each alternative starts with a
    	    // distinct token, for example INSERT gives alt 2 and so dmlStatement.
    	    switch ( input.LA(1) ) 
    	    {
    	    // Token type 1403 is written as a raw number and selects cteQuery; keep it in step
    	    // with the token numbering if tokens change.
    	    case 1403:
    	    	{
    	        alt886 = 1;
    	        }
    	        break;
    	    // DELETE, INSERT and UPDATE all lead to the one dmlStatement rule, which sorts out the
    	    // specific statement itself.
    	    case DELETE:
    	    case INSERT:
    	    case UPDATE:
    	    	{
    	        alt886 = 2;
    	        }
    	        break;
    	    case EXECUTE:
    	    	{
    	        alt886 = 3;
    	        }
    	        break;
    	    case EXPLAIN:
    	    	{
    	        alt886 = 4;
    	        }
    	        break;
    	    // Raw token type 73 shares the selectStatement branch with SELECT.
    	    case 73:
    	    case SELECT:
    	    	{
    	        alt886 = 5;
    	        }
    	        break;
    	    case TABLE:
    	    	{
    	        alt886 = 6;
    	        }
    	        break;
    	    case VALUES:
    	    	{
    	        alt886 = 7;
    	        }
    	        break;
    	    	// Any other token has no viable alternative, so the rule stops here.
    	    	default:
    	    	    // The exception records decision 886 in state 0 and is handed to
    	    	    // ProcessSyntaxError instead of being thrown, so the catch block below never
    	    	    // sees it.
    	    	    NoViableAltException nvae = new NoViableAltException("", 886, 0, input);
    	    	    ConfirmLookAheadTokens(-1, false);
    	    	    ProcessSyntaxError(nvae);
    	    	// This early return skips EndFormatLoopQuery, while the finally block still runs.
    	    	return ;
    	    }
    	
    	    // The alternative numbers follow the lookahead cases, not the grammar comment's order,
    	    // so alt 3 is executeStatement and alt 5 is selectStatement; a change to one switch
    	    // needs the same change in the other.
    	    switch (alt886) 
    	    {
    	        case 1 :
    	            // Sql/RedShift/RedShiftPL.g:9961:5: cteQuery
    	            {
    	            	// The follow set pushed here tells error recovery what may come after
    	            	// cteQuery; the same set and its phrase array are emanated after the call,
    	            	// and the pointer decrement pops it.
    	            	PushFollow(FOLLOW_cteQuery_in_forLoopQuery25179);
    	            	cteQuery();
    	            	EmanateFollowTokens( -1, FOLLOW_cteQuery_in_forLoopQuery25179, PHRASE_FOLLOW_cteQuery_in_forLoopQuery25179 );
    	            	followingStackPointer_--;
    	            	// The failed flag marks a failed speculative match; returning at once
    	            	// keeps the remaining steps and the end hook from running on a partial
    	            	// parse.
    	            	if (failed) return ;
    	            	
    	            }
    	            break;
    	        case 2 :
    	            // Sql/RedShift/RedShiftPL.g:9962:5: dmlStatement
    	            {
    	            	PushFollow(FOLLOW_dmlStatement_in_forLoopQuery25184);
    	            	dmlStatement();
    	            	EmanateFollowTokens( -1, FOLLOW_dmlStatement_in_forLoopQuery25184, PHRASE_FOLLOW_dmlStatement_in_forLoopQuery25184 );
    	            	followingStackPointer_--;
    	            	if (failed) return ;
    	            	
    	            }
    	            break;
    	        case 3 :
    	            // Sql/RedShift/RedShiftPL.g:9963:5: executeStatement
    	            {
    	            	PushFollow(FOLLOW_executeStatement_in_forLoopQuery25189);
    	            	executeStatement();
    	            	EmanateFollowTokens( -1, FOLLOW_executeStatement_in_forLoopQuery25189, PHRASE_FOLLOW_executeStatement_in_forLoopQuery25189 );
    	            	followingStackPointer_--;
    	            	if (failed) return ;
    	            	
    	            }
    	            break;
    	        case 4 :
    	            // Sql/RedShift/RedShiftPL.g:9964:5: explainStatement
    	            {
    	            	PushFollow(FOLLOW_explainStatement_in_forLoopQuery25194);
    	            	explainStatement();
    	            	EmanateFollowTokens( -1, FOLLOW_explainStatement_in_forLoopQuery25194, PHRASE_FOLLOW_explainStatement_in_forLoopQuery25194 );
    	            	followingStackPointer_--;
    	            	if (failed) return ;
    	            	
    	            }
    	            break;
    	        case 5 :
    	            // Sql/RedShift/RedShiftPL.g:9965:5: selectStatement
    	            {
    	            	PushFollow(FOLLOW_selectStatement_in_forLoopQuery25199);
    	            	selectStatement();
    	            	EmanateFollowTokens( -1, FOLLOW_selectStatement_in_forLoopQuery25199, PHRASE_FOLLOW_selectStatement_in_forLoopQuery25199 );
    	            	followingStackPointer_--;
    	            	if (failed) return ;
    	            	
    	            }
    	            break;
    	        case 6 :
    	            // Sql/RedShift/RedShiftPL.g:9966:5: tableStatement
    	            {
    	            	PushFollow(FOLLOW_tableStatement_in_forLoopQuery25204);
    	            	tableStatement();
    	            	EmanateFollowTokens( -1, FOLLOW_tableStatement_in_forLoopQuery25204, PHRASE_FOLLOW_tableStatement_in_forLoopQuery25204 );
    	            	followingStackPointer_--;
    	            	if (failed) return ;
    	            	
    	            }
    	            break;
    	        case 7 :
    	            // Sql/RedShift/RedShiftPL.g:9967:5: valuesStatement
    	            {
    	            	PushFollow(FOLLOW_valuesStatement_in_forLoopQuery25209);
    	            	valuesStatement();
    	            	EmanateFollowTokens( -1, FOLLOW_valuesStatement_in_forLoopQuery25209, PHRASE_FOLLOW_valuesStatement_in_forLoopQuery25209 );
    	            	followingStackPointer_--;
    	            	if (failed) return ;
    	            	
    	            }
    	            break;
    	    
    	    }

    // The end hook runs only at backtracking depth zero, so speculative passes over the same
    // tokens do not record loop-query formatting twice.
    if ( backtracking==0 )
    {
        
        // Passes the start flag and the forLoopQuery rule method itself to the end hook.
        EndFormatLoopQuery(isLoopQuery, forLoopQuery);
        
    }

    	}
        catch (RecognitionException re) 
    	{
    		// After reporting, Recover resynchronises the stream and the method returns normally;
    		// the end hook is not called on this path.
    		ReportError(re);
    		Recover(input,re);
    	}

        finally 
    	{
            // Runs on every exit, including early returns and recovered errors, but clears
            // synpredHelper only at depth zero in SuppressFollowPhrases mode.
            if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.SuppressFollowPhrases)
            {
                synpredHelper.Clear(backtracking);
            }
    	
        }
        return ;
    }

    /// <summary>
    /// Parses FOREACH followed by the loop header, the loop body and the loop end, in that fixed
    /// order; the rule has no decisions of its own.
    /// </summary>
    public void foreachBlock() // throws RecognitionException [1]
    {   
        try 
    	{
    	    // Sql/RedShift/RedShiftPL.g:9971:17: ( FOREACH foreachExpression loopBlock loopEnd )
    	    // Sql/RedShift/RedShiftPL.g:9972:2: FOREACH foreachExpression loopBlock loopEnd
    	    {
    	    	// Each Match is followed by a failed check, so the sequence ends at the first step
    	    	// that does not match.
    	    	Match(input,FOREACH,FOLLOW_509_in_foreachBlock25220, PHRASE_FOLLOW_509_in_foreachBlock25220); if (failed) return ;
    	    	PushFollow(FOLLOW_foreachExpression_in_foreachBlock25222);
    	    	foreachExpression();
    	    	EmanateFollowTokens( -1, FOLLOW_foreachExpression_in_foreachBlock25222, PHRASE_FOLLOW_foreachExpression_in_foreachBlock25222 );
    	    	followingStackPointer_--;
    	    	if (failed) return ;
    	    	PushFollow(FOLLOW_loopBlock_in_foreachBlock25224);
    	    	loopBlock();
    	    	EmanateFollowTokens( -1, FOLLOW_loopBlock_in_foreachBlock25224, PHRASE_FOLLOW_loopBlock_in_foreachBlock25224 );
    	    	followingStackPointer_--;
    	    	if (failed) return ;
    	    	PushFollow(FOLLOW_loopEnd_in_foreachBlock25226);
    	    	loopEnd();
    	    	EmanateFollowTokens( -1, FOLLOW_loopEnd_in_foreachBlock25226, PHRASE_FOLLOW_loopEnd_in_foreachBlock25226 );
    	    	followingStackPointer_--;
    	    	if (failed) return ;
    	    	
    	    }

    	}
        catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input,re);
    	}

        finally 
    	{
            if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.SuppressFollowPhrases)
            {
                synpredHelper.Clear(backtracking);
            }
    	
        }
        return ;
    }


    /// <summary>
    /// Parses the FOREACH header: one or more comma-separated target names, an optional SLICE with
    /// an integer, then IN ARRAY and a scalar expression. For example, "a, b SLICE 1 IN ARRAY arr"
    /// matches a, loops once for ", b", takes the SLICE branch, then matches IN ARRAY and arr.
    /// </summary>
    public void foreachExpression() // throws RecognitionException [1]
    {   
        
        // The start hook runs unconditionally, while the end hook runs only after a complete parse
        // at depth zero.
        StartFormatLoopExpression();
        
        try 
    	{
    	    // Sql/RedShift/RedShiftPL.g:9975:4: ( compositeName ( COMMA compositeName )*  ( SLICE IntegerDecimalNumber )? IN ARRAY expressionScalar )
    	    // Sql/RedShift/RedShiftPL.g:9977:3: compositeName ( COMMA compositeName )*  ( SLICE IntegerDecimalNumber )? IN ARRAY expressionScalar
    	    {
    	    	PushFollow(FOLLOW_compositeName_in_foreachExpression25249);
    	    	compositeName();
    	    	EmanateFollowTokens( -1, FOLLOW_compositeName_in_foreachExpression25249, PHRASE_FOLLOW_compositeName_in_foreachExpression25249 );
    	    	followingStackPointer_--;
    	    	if (failed) return ;
    	    	// Sql/RedShift/RedShiftPL.g:9977:17: ( COMMA compositeName )*
    	    	bool loop887 = true;
    	    	// The first name has already been matched, so this loop runs zero or more times,
    	    	// once per extra comma-separated name.
    	    	do 
    	    	{
    	    	    int alt887 = 2;
    	    	    int LA887_0 = input.LA(1);
    	    	    // Expected tokens are emanated on every pass, so each position after a name
    	    	    // offers its own set of continuations.
    	    	    EmanateFollowTokens( -1, suppressEmanateTokens ? null : CHECK_ARRAY_1351, true, suppressEmanateTokens ? null : PHRASE_ARRAY_469 );
    	    	    // Only a COMMA continues the list; any other token, such as SLICE or IN, ends
    	    	    // it.
    	    	    if ( (LA887_0 == COMMA) )
    	    	    {
    	    	        alt887 = 1;
    	    	    }
    	    	    else if ( recoveryMode == SyntaxErrorRecoveryMode.SuppressFollowPhrases )
    	    	    {
    	    	        // In SuppressFollowPhrases mode the token that ended the loop is confirmed
    	    	        // as lookahead before leaving.
    	    	        ConfirmLookAheadTokens( -1, true );
    	    	    }
    	    	    switch ( alt887 ) 
    	    		{
    	    		    case 1 :
    	    		        // Sql/RedShift/RedShiftPL.g:9977:19: COMMA compositeName
    	    		        {
    	    		        	Match(input,COMMA,FOLLOW_77_in_foreachExpression25252, PHRASE_FOLLOW_77_in_foreachExpression25252); if (failed) return ;
    	    		        	PushFollow(FOLLOW_compositeName_in_foreachExpression25254);
    	    		        	compositeName();
    	    		        	EmanateFollowTokens( -1, FOLLOW_compositeName_in_foreachExpression25254, PHRASE_FOLLOW_compositeName_in_foreachExpression25254 );
    	    		        	followingStackPointer_--;
    	    		        	if (failed) return ;
    	    		        	
    	    		        }
    	    		        break;
    	    		
    	    		    default:
    	    		    	loop887 = false;
    	    		    	break;
    	    		    
    	    		}
    	    	} while (loop887);

    	    	// Sql/RedShift/RedShiftPL.g:9978:3: ( SLICE IntegerDecimalNumber )?
    	    	int alt888 = 2;
    	    	int LA888_0 = input.LA(1);
    	    	EmanateFollowTokens( -1, suppressEmanateTokens ? null : CHECK_ARRAY_1352, true, suppressEmanateTokens ? null : PHRASE_ARRAY_470 );
    	    	// The SLICE clause is optional and is taken only when SLICE is the very next
    	    	// token.
    	    	if ( (LA888_0 == SLICE) )
    	    	{
    	    	    alt888 = 1;
    	    	}
    	    	else if ( recoveryMode == SyntaxErrorRecoveryMode.SuppressFollowPhrases )
    	    	{
    	    	    ConfirmLookAheadTokens( -1, true );
    	    	}
    	    	switch ( alt888 ) 
    	    	{
    	    	    case 1 :
    	    	        // Sql/RedShift/RedShiftPL.g:9979:5: SLICE IntegerDecimalNumber
    	    	        {
    	    	        	Match(input,SLICE,FOLLOW_1186_in_foreachExpression25259, PHRASE_FOLLOW_1186_in_foreachExpression25259); if (failed) return ;
    	    	        	// After SLICE only an IntegerDecimalNumber token is accepted, so
    	    	        	// "SLICE n" with an identifier fails here.
    	    	        	Match(input,IntegerDecimalNumber,FOLLOW_IntegerDecimalNumber_in_foreachExpression25261, PHRASE_FOLLOW_IntegerDecimalNumber_in_foreachExpression25261); if (failed) return ;
    	    	        	
    	    	        }
    	    	        break;
    	    	
    	    	}

    	    	// IN and then ARRAY are both required, with nothing allowed between the names or
    	    	// slice and these keywords.
    	    	Match(input,IN,FOLLOW_574_in_foreachExpression25265, PHRASE_FOLLOW_574_in_foreachExpression25265); if (failed) return ;
    	    	Match(input,ARRAY,FOLLOW_152_in_foreachExpression25267, PHRASE_FOLLOW_152_in_foreachExpression25267); if (failed) return ;
    	    	PushFollow(FOLLOW_expressionScalar_in_foreachExpression25269);
    	    	expressionScalar();
    	    	EmanateFollowTokens( -1, FOLLOW_expressionScalar_in_foreachExpression25269, PHRASE_FOLLOW_expressionScalar_in_foreachExpression25269 );
    	    	followingStackPointer_--;
    	    	if (failed) return ;

    	    }

    // Closes the loop-expression formatting only for a real, non-speculative parse that reached
    // this point.
    if ( backtracking == 0 )
    {
        
        EndFormatLoopExpression();
        
    }

    	}
        catch (RecognitionException re) 
    	{
    		// Recovered errors return without EndFormatLoopExpression, even though
    		// StartFormatLoopExpression already ran.
    		ReportError(re);
    		Recover(input,re);
    	}

        finally 
    	{
            if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.SuppressFollowPhrases)
            {
                synpredHelper.Clear(backtracking);
            }
    	
        }
        return ;
    }

    /// <summary>
    /// Parses GET DIAGNOSTICS in two forms: the plain or CURRENT form with ordinary diagnostic
    /// items, and the STACKED form with stacked items. Both forms start with GET, so the choice
    /// needs two tokens of lookahead.
    /// </summary>
    public void getDiagnosticsStatement() // throws RecognitionException [1]
    {   
        
        // Opens a tree node for the whole statement; it is closed only on the success path at
        // depth zero.
        CreateNode(2, false, VisibilityState.Glass);
        
        try 
    	{
    	    // Sql/RedShift/RedShiftPL.g:9989:17: ( GET ( CURRENT )? DIAGNOSTICS assignDiagnostic ( COMMA assignDiagnostic )* | GET STACKED DIAGNOSTICS assignStackedDiagnostic ( COMMA assignStackedDiagnostic )* )
    	    int alt892 = 2;
    	    // Both alternatives begin with GET, so the first token alone can only rule the
    	    // statement out, not choose the form.
    	    int LA892_0 = input.LA(1);
    	    EmanateFollowTokens( -1, suppressEmanateTokens ? null : CHECK_ARRAY_1353, true, suppressEmanateTokens ? null : PHRASE_ARRAY_471 );
    	    if ( (LA892_0 == GET) )
    	    {
    	        // The second token decides: "GET STACKED DIAGNOSTICS" gives alt 2, while "GET
    	        // CURRENT DIAGNOSTICS" or "GET DIAGNOSTICS" gives alt 1.
    	        int LA892_1 = input.LA(2);
    	        // Offset 1 emanates the tokens expected after GET rather than at the current
    	        // position.
    	        EmanateFollowTokens( 1, suppressEmanateTokens ? null : CHECK_ARRAY_1354, true, suppressEmanateTokens ? null : PHRASE_ARRAY_472 );
    	        if ( (LA892_1 == STACKED) )
    	        {
    	            alt892 = 2;
    	        }
    	        else if ( (LA892_1 == CURRENT || LA892_1 == DIAGNOSTICS) )
    	        {
    	            alt892 = 1;
    	        }
    	        else 
    	        {
    	            // GET followed by any other token fails in state 1 of decision 892; the
    	            // lookahead is confirmed at offset 1, the same offset used when emanating for
    	            // that second token.
    	            NoViableAltException nvae_d892s1 = new NoViableAltException("", 892, 1, input);
    	            ConfirmLookAheadTokens(1, false);
    	            ProcessSyntaxError(nvae_d892s1);
    	            return ;
    	        }
    	    }
    	    else 
    	    {
    	        // A first token other than GET fails in state 0 and is confirmed at offset -1, as
    	        // at the rule's first token.
    	        NoViableAltException nvae_d892s0 = new NoViableAltException("", 892, 0, input);
    	        ConfirmLookAheadTokens(-1, false);
    	        ProcessSyntaxError(nvae_d892s0);
    	        return ;
    	    }
    	    switch (alt892) 
    	    {
    	        case 1 :
    	            // Sql/RedShift/RedShiftPL.g:9990:2: GET ( CURRENT )? DIAGNOSTICS assignDiagnostic ( COMMA assignDiagnostic )*
    	            {
    	            	// Lookahead consumed nothing, so GET is matched again here as the first
    	            	// real token of the chosen form.
    	            	Match(input,GET,FOLLOW_529_in_getDiagnosticsStatement25292, PHRASE_FOLLOW_529_in_getDiagnosticsStatement25292); if (failed) return ;
    	            	// Sql/RedShift/RedShiftPL.g:9991:2: ( CURRENT )?
    	            	int alt889 = 2;
    	            	int LA889_0 = input.LA(1);
    	            	EmanateFollowTokens( -1, suppressEmanateTokens ? null : CHECK_ARRAY_1355, true, suppressEmanateTokens ? null : PHRASE_ARRAY_473 );
    	            	// CURRENT is optional; when it is absent the next token must be
    	            	// DIAGNOSTICS.
    	            	if ( (LA889_0 == CURRENT) )
    	            	{
    	            	    alt889 = 1;
    	            	}
    	            	else if ( recoveryMode == SyntaxErrorRecoveryMode.SuppressFollowPhrases )
    	            	{
    	            	    ConfirmLookAheadTokens( -1, true );
    	            	}
    	            	switch ( alt889 ) 
    	            	{
    	            	    case 1 :
    	            	        // Sql/RedShift/RedShiftPL.g:9992:3: CURRENT
    	            	        {
    	            	        	Match(input,CURRENT,FOLLOW_321_in_getDiagnosticsStatement25294, PHRASE_FOLLOW_321_in_getDiagnosticsStatement25294); if (failed) return ;
    	            	        	
    	            	        }
    	            	        break;
    	            	
    	            	}

    	            	// DIAGNOSTICS is required in this form whether or not CURRENT came before
    	            	// it.
    	            	Match(input,DIAGNOSTICS,FOLLOW_388_in_getDiagnosticsStatement25297, PHRASE_FOLLOW_388_in_getDiagnosticsStatement25297); if (failed) return ;
    	            	PushFollow(FOLLOW_assignDiagnostic_in_getDiagnosticsStatement25299);
    	            	assignDiagnostic();
    	            	EmanateFollowTokens( -1, FOLLOW_assignDiagnostic_in_getDiagnosticsStatement25299, PHRASE_FOLLOW_assignDiagnostic_in_getDiagnosticsStatement25299 );
    	            	followingStackPointer_--;
    	            	if (failed) return ;
    	            	// Sql/RedShift/RedShiftPL.g:9993:5: ( COMMA assignDiagnostic )*
    	            	bool loop890 = true;
    	            	// Reads further assignments while a COMMA follows, so "GET DIAGNOSTICS a =
    	            	// X, b = Y" calls assignDiagnostic twice.
    	            	do 
    	            	{
    	            	    int alt890 = 2;
    	            	    int LA890_0 = input.LA(1);
    	            	    // The empty phrase array is passed here instead of a numbered one.
    	            	    EmanateFollowTokens( -1, suppressEmanateTokens ? null : CHECK_ARRAY_1356, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY );
    	            	    if ( (LA890_0 == COMMA) )
    	            	    {
    	            	        alt890 = 1;
    	            	    }
    	            	    else if ( recoveryMode == SyntaxErrorRecoveryMode.SuppressFollowPhrases )
    	            	    {
    	            	        ConfirmLookAheadTokens( -1, true );
    	            	    }
    	            	    switch ( alt890 ) 
    	            		{
    	            		    case 1 :
    	            		        // Sql/RedShift/RedShiftPL.g:9994:5: COMMA assignDiagnostic
    	            		        {
    	            		        	Match(input,COMMA,FOLLOW_77_in_getDiagnosticsStatement25302, PHRASE_FOLLOW_77_in_getDiagnosticsStatement25302); if (failed) return ;
    	            		        	PushFollow(FOLLOW_assignDiagnostic_in_getDiagnosticsStatement25304);
    	            		        	assignDiagnostic();
    	            		        	EmanateFollowTokens( -1, FOLLOW_assignDiagnostic_in_getDiagnosticsStatement25304, PHRASE_FOLLOW_assignDiagnostic_in_getDiagnosticsStatement25304 );
    	            		        	followingStackPointer_--;
    	            		        	if (failed) return ;
    	            		        	
    	            		        }
    	            		        break;
    	            		
    	            		    default:
    	            		    	loop890 = false;
    	            		    	break;
    	            		    
    	            		}
    	            	} while (loop890);

    	            	
    	            }
    	            break;
    	        case 2 :
    	            // Sql/RedShift/RedShiftPL.g:9998:2: GET STACKED DIAGNOSTICS assignStackedDiagnostic ( COMMA assignStackedDiagnostic )*
    	            {
    	            	// The STACKED form has no optional word: GET, STACKED and DIAGNOSTICS must
    	            	// appear in exactly this order.
    	            	Match(input,GET,FOLLOW_529_in_getDiagnosticsStatement25311, PHRASE_FOLLOW_529_in_getDiagnosticsStatement25311); if (failed) return ;
    	            	Match(input,STACKED,FOLLOW_1208_in_getDiagnosticsStatement25313, PHRASE_FOLLOW_1208_in_getDiagnosticsStatement25313); if (failed) return ;
    	            	Match(input,DIAGNOSTICS,FOLLOW_388_in_getDiagnosticsStatement25315, PHRASE_FOLLOW_388_in_getDiagnosticsStatement25315); if (failed) return ;
    	            	PushFollow(FOLLOW_assignStackedDiagnostic_in_getDiagnosticsStatement25317);
    	            	assignStackedDiagnostic();
    	            	EmanateFollowTokens( -1, FOLLOW_assignStackedDiagnostic_in_getDiagnosticsStatement25317, PHRASE_FOLLOW_assignStackedDiagnostic_in_getDiagnosticsStatement25317 );
    	            	followingStackPointer_--;
    	            	if (failed) return ;
    	            	// Sql/RedShift/RedShiftPL.g:9999:19: ( COMMA assignStackedDiagnostic )*
    	            	bool loop891 = true;
    	            	// Same comma loop as the plain form, but each item goes through
    	            	// assignStackedDiagnostic and so takes the stacked item set.
    	            	do 
    	            	{
    	            	    int alt891 = 2;
    	            	    int LA891_0 = input.LA(1);
    	            	    EmanateFollowTokens( -1, suppressEmanateTokens ? null : CHECK_ARRAY_1357, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY );
    	            	    if ( (LA891_0 == COMMA) )
    	            	    {
    	            	        alt891 = 1;
    	            	    }
    	            	    else if ( recoveryMode == SyntaxErrorRecoveryMode.SuppressFollowPhrases )
    	            	    {
    	            	        ConfirmLookAheadTokens( -1, true );
    	            	    }
    	            	    switch ( alt891 ) 
    	            		{
    	            		    case 1 :
    	            		        // Sql/RedShift/RedShiftPL.g:10000:3: COMMA assignStackedDiagnostic
    	            		        {
    	            		        	Match(input,COMMA,FOLLOW_77_in_getDiagnosticsStatement25320, PHRASE_FOLLOW_77_in_getDiagnosticsStatement25320); if (failed) return ;
    	            		        	PushFollow(FOLLOW_assignStackedDiagnostic_in_getDiagnosticsStatement25322);
    	            		        	assignStackedDiagnostic();
    	            		        	EmanateFollowTokens( -1, FOLLOW_assignStackedDiagnostic_in_getDiagnosticsStatement25322, PHRASE_FOLLOW_assignStackedDiagnostic_in_getDiagnosticsStatement25322 );
    	            		        	followingStackPointer_--;
    	            		        	if (failed) return ;
    	            		        	
    	            		        }
    	            		        break;
    	            		
    	            		    default:
    	            		    	loop891 = false;
    	            		    	break;
    	            		    
    	            		}
    	            	} while (loop891);

    	            	
    	            }
    	            break;
    	    
    	    }
    	    // Closes the node opened at entry; early returns and recovered errors skip this.
    	    if ( backtracking==0 )
    	    {
    	      
    	      CloseNode(false);
    	      
    	    }

    	}
        catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input,re);
    	}

        finally 
    	{
            if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.SuppressFollowPhrases)
            {
                synpredHelper.Clear(backtracking);
            }
    	
        }
        return ;
    }

    /// <summary>
    /// Parses one plain diagnostic assignment: a target name, an assignment operator, then exactly
    /// one item from the plain diagnostic set.
    /// </summary>
    public void assignDiagnostic() // throws RecognitionException [1]
    {   
        try 
    	{
    	    // Sql/RedShift/RedShiftPL.g:10014:17: ( compositeName assignmentOperator availableDiagnostics )
    	    // Sql/RedShift/RedShiftPL.g:10015:2: compositeName assignmentOperator availableDiagnostics
    	    {
    	    	PushFollow(FOLLOW_compositeName_in_assignDiagnostic25335);
    	    	compositeName();
    	    	EmanateFollowTokens( -1, FOLLOW_compositeName_in_assignDiagnostic25335, PHRASE_FOLLOW_compositeName_in_assignDiagnostic25335 );
    	    	followingStackPointer_--;
    	    	if (failed) return ;
    	    	PushFollow(FOLLOW_assignmentOperator_in_assignDiagnostic25337);
    	    	assignmentOperator();
    	    	EmanateFollowTokens( -1, FOLLOW_assignmentOperator_in_assignDiagnostic25337, PHRASE_FOLLOW_assignmentOperator_in_assignDiagnostic25337 );
    	    	followingStackPointer_--;
    	    	if (failed) return ;
    	    	PushFollow(FOLLOW_availableDiagnostics_in_assignDiagnostic25339);
    	    	availableDiagnostics();
    	    	EmanateFollowTokens( -1, FOLLOW_availableDiagnostics_in_assignDiagnostic25339, PHRASE_FOLLOW_availableDiagnostics_in_assignDiagnostic25339 );
    	    	followingStackPointer_--;
    	    	if (failed) return ;
    	    	
    	    }

    	}
        catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input,re);
    	}

        finally 
    	{
            if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.SuppressFollowPhrases)
            {
                synpredHelper.Clear(backtracking);
            }
    	
        }
        return ;
    }

    /// <summary>
    /// Accepts exactly one token whose type is in a fixed three-member set and consumes it, with no
    /// sub-rule calls.
    /// </summary>
    public void availableDiagnostics() // throws RecognitionException [1]
    {   
        try 
    	{
    	    {
    	    	// The set test uses raw token numbers; any other type falls to the mismatched-set
    	    	// branch.
    	    	if (input.LA(1) == 929 || input.LA(1) == 1116 || input.LA(1) == 1131)
    	    	{
    	    	    // Expected tokens are emanated at offset 1, just before the matched token is
    	    	    // consumed.
    	    	    EmanateFollowTokens( 1, FOLLOW_set_in_availableDiagnostics0, PHRASE_FOLLOW_set_in_availableDiagnostics0 );
    	    	    // Consumes the matched token, checking it against CHECK_ARRAY_1358.
    	    	    NextToken(CHECK_ARRAY_1358);
    	    	    // A successful set match clears both errorRecovery and failed, so an earlier
    	    	    // recovery state does not carry past this token.
    	    	    errorRecovery = false;
    	    	    failed = false;
    	    	}
    	    	else 
    	    	{
    	    	    // On a mismatch the exception is passed to ProcessSyntaxError and the rule
    	    	    // returns without consuming anything.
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
            if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.SuppressFollowPhrases)
            {
                synpredHelper.Clear(backtracking);
            }
    	
        }
        return ;
    }

    /// <summary>
    /// Parses one stacked diagnostic assignment, the same as assignDiagnostic except that the item
    /// comes from the stacked diagnostic set.
    /// </summary>
    public void assignStackedDiagnostic() // throws RecognitionException [1]
    {   
        try 
    	{
    	    // Sql/RedShift/RedShiftPL.g:10039:17: ( compositeName assignmentOperator availableStackedDiagnostics )
    	    // Sql/RedShift/RedShiftPL.g:10040:2: compositeName assignmentOperator availableStackedDiagnostics
    	    {
    	    	PushFollow(FOLLOW_compositeName_in_assignStackedDiagnostic25371);
    	    	compositeName();
    	    	EmanateFollowTokens( -1, FOLLOW_compositeName_in_assignStackedDiagnostic25371, PHRASE_FOLLOW_compositeName_in_assignStackedDiagnostic25371 );
    	    	followingStackPointer_--;
    	    	if (failed) return ;
    	    	PushFollow(FOLLOW_assignmentOperator_in_assignStackedDiagnostic25373);
    	    	assignmentOperator();
    	    	EmanateFollowTokens( -1, FOLLOW_assignmentOperator_in_assignStackedDiagnostic25373, PHRASE_FOLLOW_assignmentOperator_in_assignStackedDiagnostic25373 );
    	    	followingStackPointer_--;
    	    	if (failed) return ;
    	    	PushFollow(FOLLOW_availableStackedDiagnostics_in_assignStackedDiagnostic25375);
    	    	availableStackedDiagnostics();
    	    	EmanateFollowTokens( -1, FOLLOW_availableStackedDiagnostics_in_assignStackedDiagnostic25375, PHRASE_FOLLOW_availableStackedDiagnostics_in_assignStackedDiagnostic25375 );
    	    	followingStackPointer_--;
    	    	if (failed) return ;
    	    	
    	    }

    	}
        catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input,re);
    	}

        finally 
    	{
            if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.SuppressFollowPhrases)
            {
                synpredHelper.Clear(backtracking);
            }
    	
        }
        return ;
    }

    /// <summary>
    /// Accepts exactly one token from the stacked diagnostic set and consumes it, using the same
    /// match-or-report steps as availableDiagnostics.
    /// </summary>
    public void availableStackedDiagnostics() // throws RecognitionException [1]
    {   
        try 
    	{
    	    {
    	    	// The range test covers three consecutive types, so 938 is accepted while 936
    	    	// falls through unless listed on its own; the other members are single values.
    	    	if (input.LA(1) == 272 || input.LA(1) == 294 || input.LA(1) == 789 || input.LA(1) == 935 || (input.LA(1) >= 937 && input.LA(1) <= 939) || input.LA(1) == 1118 || input.LA(1) == 1145 || input.LA(1) == 1250)
    	    	{
    	    	    EmanateFollowTokens( 1, FOLLOW_set_in_availableStackedDiagnostics0, PHRASE_FOLLOW_set_in_availableStackedDiagnostics0 );
    	    	    NextToken(CHECK_ARRAY_1359);
    	    	    errorRecovery = false;
    	    	    // As in the plain set rule, success resets failed and errorRecovery after the
    	    	    // token is consumed.
    	    	    failed = false;
    	    	}
    	    	else 
    	    	{
    	    	    // A token outside the set is reported through ProcessSyntaxError and the rule
    	    	    // returns with the stream unchanged.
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
            if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.SuppressFollowPhrases)
            {
                synpredHelper.Clear(backtracking);
            }
    	
        }
        return ;
    }


    /// <summary>
    /// Parses an IF statement and brackets it with a format point opened on entry and closed in
    /// finally, so the pair stays balanced on every exit path.
    /// </summary>
    public void ifBlock() // throws RecognitionException [1]
    {   StartFormatPoint(4);
        // Opens the IF node and applies the empty-lines setting before the first token; the same
        // setting is applied again after END IF.
        CreateNode(3, false, VisibilityState.Glass);EL("Code_PlPgSql_If_AddEmptyLinesAroundIfStatement");
        try 
    	{
    	    // Sql/RedShift/RedShiftPL.g:10067:17: ( IF ifCondition thenBlock ( elsifBlock )* ( elseBlock )? END IF )
    	    // Sql/RedShift/RedShiftPL.g:10068:5: IF ifCondition thenBlock ( elsifBlock )* ( elseBlock )? END IF
    	    {
    	    	// IF is matched first, then the condition and the THEN part, each through its own
    	    	// sub-rule.
    	    	Match(input,IF,FOLLOW_569_in_ifBlock25454, PHRASE_FOLLOW_569_in_ifBlock25454); if (failed) return ;
    	    	PushFollow(FOLLOW_ifCondition_in_ifBlock25456);
    	    	ifCondition();
    	    	EmanateFollowTokens( -1, FOLLOW_ifCondition_in_ifBlock25456, PHRASE_FOLLOW_ifCondition_in_ifBlock25456 );
    	    	followingStackPointer_--;
    	    	if (failed) return ;
    	    	PushFollow(FOLLOW_thenBlock_in_ifBlock25458);
    	    	thenBlock();
    	    	EmanateFollowTokens( -1, FOLLOW_thenBlock_in_ifBlock25458, PHRASE_FOLLOW_thenBlock_in_ifBlock25458 );
    	    	followingStackPointer_--;
    	    	if (failed) return ;
    	    	// Sql/RedShift/RedShiftPL.g:10068:30: ( elsifBlock )*
    	    	bool loop893 = true;
    	    	// Consumes any number of ELSEIF or ELSIF branches in source order, stopping at the
    	    	// first token outside that pair.
    	    	do 
    	    	{
    	    	    int alt893 = 2;
    	    	    int LA893_0 = input.LA(1);
    	    	    EmanateFollowTokens( -1, suppressEmanateTokens ? null : CHECK_ARRAY_1360, true, suppressEmanateTokens ? null : PHRASE_ARRAY_474 );
    	    	    // The range test depends on ELSEIF and ELSIF forming one contiguous span of
    	    	    // token numbers; renumbering tokens changes which types enter this loop.
    	    	    if ( ((LA893_0 >= ELSEIF && LA893_0 <= ELSIF)) )
    	    	    {
    	    	        alt893 = 1;
    	    	    }
    	    	    else if ( recoveryMode == SyntaxErrorRecoveryMode.SuppressFollowPhrases )
    	    	    {
    	    	        ConfirmLookAheadTokens( -1, true );
    	    	    }
    	    	    switch ( alt893 ) 
    	    		{
    	    		    case 1 :
    	    		        // Sql/RedShift/RedShiftPL.g:10068:30: elsifBlock
    	    		        {
    	    		        	PushFollow(FOLLOW_elsifBlock_in_ifBlock25460);
    	    		        	elsifBlock();
    	    		        	EmanateFollowTokens( -1, FOLLOW_elsifBlock_in_ifBlock25460, PHRASE_FOLLOW_elsifBlock_in_ifBlock25460 );
    	    		        	followingStackPointer_--;
    	    		        	if (failed) return ;
    	    		        	
    	    		        }
    	    		        break;
    	    		
    	    		    default:
    	    		    	loop893 = false;
    	    		    	break;
    	    		    
    	    		}
    	    	} while (loop893);

    	    	// Sql/RedShift/RedShiftPL.g:10068:42: ( elseBlock )?
    	    	int alt894 = 2;
    	    	int LA894_0 = input.LA(1);
    	    	EmanateFollowTokens( -1, suppressEmanateTokens ? null : CHECK_ARRAY_1361, true, suppressEmanateTokens ? null : PHRASE_ARRAY_475 );
    	    	// At most one ELSE branch is accepted, and only after all ELSIF branches.
    	    	if ( (LA894_0 == ELSE) )
    	    	{
    	    	    alt894 = 1;
    	    	}
    	    	else if ( recoveryMode == SyntaxErrorRecoveryMode.SuppressFollowPhrases )
    	    	{
    	    	    ConfirmLookAheadTokens( -1, true );
    	    	}
    	    	switch ( alt894 ) 
    	    	{
    	    	    case 1 :
    	    	        // Sql/RedShift/RedShiftPL.g:10068:42: elseBlock
    	    	        {
    	    	        	PushFollow(FOLLOW_elseBlock_in_ifBlock25463);
    	    	        	elseBlock();
    	    	        	EmanateFollowTokens( -1, FOLLOW_elseBlock_in_ifBlock25463, PHRASE_FOLLOW_elseBlock_in_ifBlock25463 );
    	    	        	followingStackPointer_--;
    	    	        	if (failed) return ;
    	    	        	
    	    	        }
    	    	        break;
    	    	
    	    	}

    	    	// At depth zero END is placed on its own line before being matched, whether or not
    	    	// ELSE was present.
    	    	if ( backtracking==0 ) 	
    	    	{	PlaceOnSeparateLine();
    	    	}
    	    	// The statement must close with the two tokens END IF; END alone fails at the
    	    	// second Match.
    	    	Match(input,END,FOLLOW_428_in_ifBlock25468, PHRASE_FOLLOW_428_in_ifBlock25468); if (failed) return ;
    	    	Match(input,IF,FOLLOW_569_in_ifBlock25470, PHRASE_FOLLOW_569_in_ifBlock25470); if (failed) return ;
    	    	
    	    }
    	    // The closing empty-lines call and CloseNode run only at depth zero after END IF has
    	    // matched; early returns and recovered errors skip both.
    	    if ( backtracking==0 ) 
    	    {	EL("Code_PlPgSql_If_AddEmptyLinesAroundIfStatement");CloseNode(false);
    	    }
    	}
        catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input,re);
    	}

        finally 
    	{
            if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.SuppressFollowPhrases)
            {
                synpredHelper.Clear(backtracking);
            }
    	// Unlike the node, the format point is closed here in finally, so it closes even after an
    	// early return or a recovered error.
    	EndFormatPoint();
        }
        return ;
    }

    /// <summary>
    /// Parses an IF condition as one general expression, with StartIfCondition and EndIfCondition
    /// around it; the end hook runs only after a full parse at depth zero.
    /// </summary>
    public void ifCondition() // throws RecognitionException [1]
    {   
        
        // The start hook's result is kept so the end hook receives it, together with this rule
        // method.
        bool isIfCondition = StartIfCondition();
        
        try 
    	{
    	    // Sql/RedShift/RedShiftPL.g:10075:17: ( expression )
    	    // Sql/RedShift/RedShiftPL.g:10076:2: expression
    	    {
    	    	PushFollow(FOLLOW_expression_in_ifCondition25498);
    	    	expression();
    	    	EmanateFollowTokens( -1, FOLLOW_expression_in_ifCondition25498, PHRASE_FOLLOW_expression_in_ifCondition25498 );
    	    	followingStackPointer_--;
    	    	if (failed) return ;

    	    }

    if ( backtracking==0 )
    {
        
        // Passes the saved flag and the ifCondition rule method to the end hook; a failed or
        // recovered parse does not reach this call.
        EndIfCondition(isIfCondition, ifCondition);
        
    }

    	}
        catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input,re);
    	}

        finally 
    	{
            // Clears synpredHelper on every exit at depth zero in SuppressFollowPhrases mode, as
            // every rule in this class does.
            if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.SuppressFollowPhrases)
            {
                synpredHelper.Clear(backtracking);
            }
    	
        }
        return ;
    }
}
#pragma warning restore 162
#pragma warning restore 219
#pragma warning restore 168
