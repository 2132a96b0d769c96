/*
 * Parses the OFFSET and FETCH row-limit clauses, the FOR locking clause and the SET statement by
 * recursive descent on a token stream, one method per grammar rule. Each method reads one token
 * ahead with input.LA(1) to pick an alternative or decide whether an optional part is present. It
 * consumes tokens with Match or NextToken and calls sub-rule methods between PushFollow and
 * followingStackPointer_--. After every step it checks the shared failed flag and returns early,
 * so a failure passes up through all callers. lockingClause drives lockStrength, lockedTables and
 * lockOptions, and setStatement drives configurationParameter, which drives parameterAssignment.
 * Every method catches RecognitionException, reports it and recovers, and its finally block clears
 * synpredHelper when not backtracking in Safety recovery mode.
 */
using Antlr.Runtime;
using Antlr.Runtime.Tree;
using System.Text;using Devart.DbForge.SqlComplete;

using Devart.DbForge;

using Devart.DbForge.LanguageService.PgSql;

using Devart.DbForge.Common.Language;


using Devart.DbForge.TaskProvider;

using Devart.DbForge.SqlComplete.Intellisense;

using Devart.DbForge.LanguageService;

public partial class RedShiftSqlParser : PgSqlParserBase{

/// <summary>
/// Matches the leading keyword, a scalar expression and an optional trailing token from a two-token
/// set. Tracing "OFFSET 10 ROWS": Match takes the keyword, expressionScalar takes 10, the lookahead
/// finds ROWS in the set, so alt405 becomes 1 and NextToken consumes it.
/// </summary>
public  void offsetExpression() // throws RecognitionException [2:1: offsetExpression : K_OFFSET expressionScalar ( K_ROW | K_ROWS )? ;
{
    // These formatting calls run before the try and before any token is checked, so they happen
    // even when the rule then fails on its first token.
    NL("Select_Offset_LineBreakBeforeOffset", FormatActionPriority.Normal);
    BeginIndent("Select_Offset_IndentOffsetClause", null);

    try
    {
      {
      	// Match either consumes the expected token or sets failed. The early return stops the rest
      	// of the rule from running on a bad prefix, and the caller sees the same flag.
      	Match(input, 873, FOLLOW_873_in_offsetExpression16403, PHRASE_FOLLOW_873_in_offsetExpression16403); if (failed) return ;

      	// PushFollow records which tokens may follow the sub-rule so that recovery inside it knows
      	// where to resynchronize. followingStackPointer_-- pops that entry once the call returns,
      	// so each push must be matched by exactly one pop.
      	PushFollow(FOLLOW_expressionScalar_in_offsetExpression16405);
      	expressionScalar();
      	EmanateFollowTokens(-1, FOLLOW_expressionScalar_in_offsetExpression16405, PHRASE_FOLLOW_expressionScalar_in_offsetExpression16405);
      	followingStackPointer_--;
      	if (failed) return ;
      	// alt405 defaults to 2, which skips the optional suffix. It becomes 1 only when the next
      	// token is one of the two suffix tokens, so plain "OFFSET 5" followed by anything else
      	// leaves the switch doing nothing.
      	int alt405 = 2;
      	int LA405_0 = input.LA(1);
      	// Passes the token set acceptable at this point to EmanateFollowTokens. When
      	// suppressEmanateTokens is set, null arrays are passed instead.
      	EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_972, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
      	if ( LA405_0 == 1130 || LA405_0 == 1134 )
      	{
      	    alt405 = 1;
      	}
      	else if ( recoveryMode == SyntaxErrorRecoveryMode.Safety )
      	{
      	    // In Safety recovery mode, a missing optional suffix is confirmed against the
      	    // lookahead before parsing continues.
      	    ConfirmLookAheadTokens(-1, true);
      	}
      	switch (alt405)
      	{
      	   case 1 :
      	       {
      	       	// Tests the same lookahead again. NextToken then consumes whichever of the two set
      	       	// tokens is present.
      	       	if ( input.LA(1) == 1130 || input.LA(1)==1134 ) 
      	       	{
      	       	    EmanateFollowTokens(1, FOLLOW_set_in_offsetExpression16407, PHRASE_FOLLOW_set_in_offsetExpression16407);
      	       	    NextToken(CHECK_ARRAY_973);
      	       	    // A valid token was consumed, so the error flags are reset and a previously
      	       	    // recovered error does not stop later steps.
      	       	    errorRecovery = false;failed = false;
      	       	}
      	       	else 
      	       	{
      	       	    // Reports a token outside the set through ProcessSyntaxError and leaves the
      	       	    // rule without consuming it.
      	       	    MismatchedSetException mse = new MismatchedSetException(null,input);
      	       	    ProcessSyntaxError(mse);
      	       	    return ;
      	       	}

      	       }
      	       break;

      	}

      	// Closes the indent opened at entry, but only outside backtracking.
      	if (backtracking == 0) {EndIndent("Select_Offset_IndentOffsetClause");}
      }
    }
    
    catch(RecognitionException re)
    {
        // A RecognitionException from a callee is reported, then Recover resynchronizes the input
        // so the caller can go on parsing.
        ReportError(re);
        Recover(input,re);
    }
    finally 
    {
    // The finally block runs on every exit, including the early returns inside the try.
    if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Safety ) { synpredHelper.Clear(backtracking); }
    }
    return ;
}

/// <summary>
/// Matches a keyword, a required token from a two-token set, an optional integer, another required
/// two-token set and a closing keyword. Tracing "FETCH NEXT 5 ROWS ONLY": NEXT is taken by
/// NextToken, 5 sets alt406 to 1, ROWS is taken by the second set check, and ONLY is matched last.
/// </summary>
public void fetchExpression() // throws RecognitionException [2:1: fetchExpression : K_FETCH ( K_FIRST | K_NEXT ) ( IntegerDecimalNumber )? ( K_ROW | K_ROWS ) K_ONLY ;
{
    NL("Select_Fetch_LineBreakBeforeFetch", FormatActionPriority.Normal);
    BeginIndent("Select_Fetch_IndentFetchClause", null);

    try
    {
      {
      	Match(input, 495, FOLLOW_495_in_fetchExpression16437, PHRASE_FOLLOW_495_in_fetchExpression16437); if (failed) return ;
      	// Unlike the optional suffix in offsetExpression, this set is required. Any other token is
      	// a syntax error and the method returns.
      	if ( input.LA(1) == 499 || input.LA(1)==825 ) 
      	{
      	    EmanateFollowTokens(1, FOLLOW_set_in_fetchExpression16439, PHRASE_FOLLOW_set_in_fetchExpression16439);
      	    NextToken(CHECK_ARRAY_974);
      	    errorRecovery = false;failed = false;
      	}
      	else 
      	{
      	    MismatchedSetException mse = new MismatchedSetException(null,input);
      	    ProcessSyntaxError(mse);
      	    return ;
      	}

      	// The count is optional. alt406 becomes 1 only when the next token has the same type that
      	// case 1 then matches.
      	int alt406 = 2;
      	int LA406_0 = input.LA(1);
      	EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_975, true, suppressEmanateTokens ? null : PHRASE_ARRAY_373);
      	if ( LA406_0 == 9 )
      	{
      	    alt406 = 1;
      	}
      	else if ( recoveryMode == SyntaxErrorRecoveryMode.Safety )
      	{
      	    ConfirmLookAheadTokens(-1, true);
      	}
      	switch (alt406)
      	{
      	   case 1 :
      	       {
      	       	// Tracing "FETCH FIRST ROW ONLY": the lookahead after FIRST is not the integer
      	       	// type, alt406 stays 2, and parsing moves straight to the second set.
      	       	Match(input, 9, FOLLOW_IntegerDecimalNumber_in_fetchExpression16447, PHRASE_FOLLOW_IntegerDecimalNumber_in_fetchExpression16447); if (failed) return ;

      	       }
      	       break;

      	}

      	// The second set is required whether or not a count was present.
      	if ( input.LA(1) == 1130 || input.LA(1)==1134 ) 
      	{
      	    EmanateFollowTokens(1, FOLLOW_set_in_fetchExpression16450, PHRASE_FOLLOW_set_in_fetchExpression16450);
      	    NextToken(CHECK_ARRAY_976);
      	    errorRecovery = false;failed = false;
      	}
      	else 
      	{
      	    MismatchedSetException mse = new MismatchedSetException(null,input);
      	    ProcessSyntaxError(mse);
      	    return ;
      	}

      	// The closing keyword must come last. If it is missing, Match sets failed and the rule
      	// returns before EndIndent.
      	Match(input, 879, FOLLOW_879_in_fetchExpression16458, PHRASE_FOLLOW_879_in_fetchExpression16458); if (failed) return ;

      	if (backtracking == 0) {EndIndent("Select_Fetch_IndentFetchClause");}
      }
    }
    
    catch(RecognitionException re)
    {
        ReportError(re);
        Recover(input,re);
    }
    finally 
    {
    if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Safety ) { synpredHelper.Clear(backtracking); }
    }
    return ;
}

/// <summary>
/// Matches the leading keyword and a required lockStrength, then an optional lockedTables and an
/// optional lockOptions, always in that order. Each optional sub-rule is entered only when the
/// lookahead is a token that the sub-rule itself starts with, so "FOR UPDATE NOWAIT" skips
/// lockedTables and goes straight to lockOptions.
/// </summary>
public void lockingClause() // throws RecognitionException [2:1: lockingClause : K_FOR lockStrength ( lockedTables )? ( lockOptions )? ;
{
    // This Do call at entry is paired with Do(131077u) near the end, which runs only if no step
    // returned early.
    Do(131075u, CodeContexts.cMemberDeclaration, TE(1) );
    NL("Select_ForClause_LineBreakBeforeFor", FormatActionPriority.Normal);
    BeginIndent("Select_ForClause_IndentForKeyword", null);

    try
    {
      {
      	Match(input, 507, FOLLOW_507_in_lockingClause16487, PHRASE_FOLLOW_507_in_lockingClause16487); if (failed) return ;

      	PushFollow(FOLLOW_lockStrength_in_lockingClause16489);
      	lockStrength();
      	EmanateFollowTokens(-1, FOLLOW_lockStrength_in_lockingClause16489, PHRASE_FOLLOW_lockStrength_in_lockingClause16489);
      	followingStackPointer_--;
      	if (failed) return ;
      	// Enters lockedTables only on token 871, which is the token lockedTables matches first.
      	int alt409 = 2;
      	int LA409_0 = input.LA(1);
      	EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_977, true, suppressEmanateTokens ? null : PHRASE_ARRAY_374);
      	if ( LA409_0 == 871 )
      	{
      	    alt409 = 1;
      	}
      	else if ( recoveryMode == SyntaxErrorRecoveryMode.Safety )
      	{
      	    ConfirmLookAheadTokens(-1, true);
      	}
      	switch (alt409)
      	{
      	   case 1 :
      	       {
      	       	PushFollow(FOLLOW_lockedTables_in_lockingClause16491);
      	       	lockedTables();
      	       	EmanateFollowTokens(-1, FOLLOW_lockedTables_in_lockingClause16491, PHRASE_FOLLOW_lockedTables_in_lockingClause16491);
      	       	followingStackPointer_--;
      	       	if (failed) return ;

      	       }
      	       break;

      	}

      	// Enters lockOptions only on 853 or 1185, the two tokens on which lockOptions itself
      	// decides its alternative.
      	int alt410 = 2;
      	int LA410_0 = input.LA(1);
      	EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_978, true, suppressEmanateTokens ? null : PHRASE_ARRAY_375);
      	if ( LA410_0 == 853 || LA410_0 == 1185 )
      	{
      	    alt410 = 1;
      	}
      	else if ( recoveryMode == SyntaxErrorRecoveryMode.Safety )
      	{
      	    ConfirmLookAheadTokens(-1, true);
      	}
      	switch (alt410)
      	{
      	   case 1 :
      	       {
      	       	PushFollow(FOLLOW_lockOptions_in_lockingClause16494);
      	       	lockOptions();
      	       	EmanateFollowTokens(-1, FOLLOW_lockOptions_in_lockingClause16494, PHRASE_FOLLOW_lockOptions_in_lockingClause16494);
      	       	followingStackPointer_--;
      	       	if (failed) return ;

      	       }
      	       break;

      	}

      	Do(131077u);
      	if (backtracking == 0) {EndIndent("Select_ForClause_IndentForKeyword");}
      }
    }
    
    catch(RecognitionException re)
    {
        ReportError(re);
        Recover(input,re);
    }
    finally 
    {
    if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Safety ) { synpredHelper.Clear(backtracking); }
    }
    return ;
}

/// <summary>
/// Chooses among four alternatives using one token of lookahead. This works because each
/// alternative begins with a different token: 1363 selects case 1, 827 case 2, 1179 case 3 and 735
/// case 4. Lookahead 827 commits to case 2, which then needs 735 and 1363 in that order. Any other
/// second token makes Match fail and the method return.
/// </summary>
public  void lockStrength() // throws RecognitionException [2:1: lockStrength : ( K_UPDATE | K_NO K_KEY K_UPDATE | K_SHARE | K_KEY K_SHARE );
{
    try
    {
    	int alt411 = 4;
    	EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_979, true, suppressEmanateTokens ? null : PHRASE_ARRAY_376);
    	switch (input.LA(1)) 
    	{
    	case 1363:
    		{
    		alt411 = 1;
    		}
    		break;
    	case 827:
    		{
    		alt411 = 2;
    		}
    		break;
    	case 1179:
    		{
    		alt411 = 3;
    		}
    		break;
    	case 735:
    		{
    		alt411 = 4;
    		}
    		break;
    		// No alternative starts with this token. The lookahead is confirmed and the error
    		// reported, and nothing is consumed.
    		default:
    		    NoViableAltException nvae_d411s0 =
    		        new NoViableAltException("", 662, 0, input);
    		    ConfirmLookAheadTokens(-1, false);
    		    ProcessSyntaxError(nvae_d411s0);
    		    return ;
    	}
    	switch (alt411) 
        {
    	case 1 :
    	    {
    	    	Match(input, 1363, FOLLOW_1363_in_lockStrength16506, PHRASE_FOLLOW_1363_in_lockStrength16506); if (failed) return ;

    	    }
    	    break;
    	case 2 :
    	    {
    	    	Match(input, 827, FOLLOW_827_in_lockStrength16511, PHRASE_FOLLOW_827_in_lockStrength16511); if (failed) return ;
    	    	Match(input, 735, FOLLOW_735_in_lockStrength16513, PHRASE_FOLLOW_735_in_lockStrength16513); if (failed) return ;
    	    	Match(input, 1363, FOLLOW_1363_in_lockStrength16515, PHRASE_FOLLOW_1363_in_lockStrength16515); if (failed) return ;

    	    }
    	    break;
    	case 3 :
    	    {
    	    	Match(input, 1179, FOLLOW_1179_in_lockStrength16520, PHRASE_FOLLOW_1179_in_lockStrength16520); if (failed) return ;

    	    }
    	    break;
    	case 4 :
    	    {
    	    	Match(input, 735, FOLLOW_735_in_lockStrength16525, PHRASE_FOLLOW_735_in_lockStrength16525); if (failed) return ;
    	    	Match(input, 1179, FOLLOW_1179_in_lockStrength16527, PHRASE_FOLLOW_1179_in_lockStrength16527); if (failed) return ;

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
    if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Safety ) { synpredHelper.Clear(backtracking); }
    }
    return ;
}

/// <summary>
/// Matches a keyword, one compositeName, then any number of separator-and-name pairs. Tracing "OF
/// a, b, c": the first name is parsed before the loop, two passes consume ", b" and ", c", and the
/// third pass breaks because the next token is not 77.
/// </summary>
public void lockedTables() // throws RecognitionException [2:1: lockedTables : K_OF compositeName ( ',' compositeName )* ;
{
		try 
    	{
            {
            	Match(input, 871, FOLLOW_871_in_lockedTables16538, PHRASE_FOLLOW_871_in_lockedTables16538); if (failed) return ;
            	PushFollow(FOLLOW_compositeName_in_lockedTables16540);
            	compositeName();
            	EmanateFollowTokens(-1, FOLLOW_compositeName_in_lockedTables16540, PHRASE_FOLLOW_compositeName_in_lockedTables16540);
            	followingStackPointer_--;
            	if (failed) return ;
            	// The loop exits only through the break when the lookahead is not the separator,
            	// or through a failure return. With a trailing separator, such as "OF a," followed
            	// by a non-name, the separator is consumed, compositeName fails and the method
            	// returns.
            	do 
            	{
            	    int alt412 = 2;
            	    int LA412_0 = input.LA(1);
            	    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_980, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
            	    if ( LA412_0 == 77 )
            	    {
            	        alt412 = 1;
            	    }
            	    else if ( recoveryMode == SyntaxErrorRecoveryMode.Safety )
            	    {
            	        ConfirmLookAheadTokens(-1, true);
            	    }
            	    if (alt412 != 1) break;

            	    Match(input, 77, FOLLOW_77_in_lockedTables16543, PHRASE_FOLLOW_77_in_lockedTables16543); if (failed) return ;
            	    PushFollow(FOLLOW_compositeName_in_lockedTables16545);
            	    compositeName();
            	    EmanateFollowTokens(-1, FOLLOW_compositeName_in_lockedTables16545, PHRASE_FOLLOW_compositeName_in_lockedTables16545);
            	    followingStackPointer_--;
            	    if (failed) return ;
            	} while (true);

            }
        }
        catch (RecognitionException re) 
        {
            ReportError(re);
            Recover(input,re);
        }
        finally 
        {
        if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Safety ) { synpredHelper.Clear(backtracking); }
        }
    	return ;
    }

/// <summary>
/// Accepts the two options in either order, each at most once: alternative 1 is 853 optionally
/// followed by 1185 764, and alternative 2 is 1185 764 optionally followed by 853. For "SKIP LOCKED
/// NOWAIT" the first token 1185 selects case 2, which matches the pair and then the optional 853.
/// </summary>
public  void lockOptions() // throws RecognitionException [2:1: lockOptions : ( K_NOWAIT ( K_SKIP K_LOCKED )? | K_SKIP K_LOCKED ( K_NOWAIT )? );
{
    try
    {
    	int alt416 = 2;
    	int LA416_0 = input.LA(1);
    	EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_981, true, suppressEmanateTokens ? null : PHRASE_ARRAY_377);
    	if ( LA416_0 == 853 )
    	{
    	    alt416 = 1;
    	}
    	else if ( LA416_0 == 1185 )
    	{
    	    alt416 = 2;
    	}
    	else
    	{
    	    // When the first token is neither 853 nor 1185, no alternative applies. The error is
    	    // reported without consuming input.
    	    NoViableAltException nvae_d416s0 =
    	        new NoViableAltException("", 666, 0, input);
    	    ConfirmLookAheadTokens(-1, false);
    	    ProcessSyntaxError(nvae_d416s0);
    	    return ;
    	}
    	switch (alt416) 
        {
    	case 1 :
    	    {
    	    	Match(input, 853, FOLLOW_853_in_lockOptions16558, PHRASE_FOLLOW_853_in_lockOptions16558); if (failed) return ;
    	    	int alt413 = 2;
    	    	int LA413_0 = input.LA(1);
    	    	EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_982, true, suppressEmanateTokens ? null : PHRASE_ARRAY_378);
    	    	if ( LA413_0 == 1185 )
    	    	{
    	    	    alt413 = 1;
    	    	}
    	    	else if ( recoveryMode == SyntaxErrorRecoveryMode.Safety )
    	    	{
    	    	    ConfirmLookAheadTokens(-1, true);
    	    	}
    	    	// Only one repeat is taken, so "NOWAIT NOWAIT" matches the first token here and
    	    	// leaves the second for the caller.
    	    	switch (alt413) 
    	    	{
    	    	    case 1 :
    	    	        {
    	    	        	Match(input, 1185, FOLLOW_1185_in_lockOptions16561, PHRASE_FOLLOW_1185_in_lockOptions16561); if (failed) return ;
    	    	        	Match(input, 764, FOLLOW_764_in_lockOptions16563, PHRASE_FOLLOW_764_in_lockOptions16563); if (failed) return ;

    	    	        }
    	    	        break;

    	    	}

    	    }
    	    break;
    	case 2 :
    	    {
    	    	Match(input, 1185, FOLLOW_1185_in_lockOptions16570, PHRASE_FOLLOW_1185_in_lockOptions16570); if (failed) return ;
    	    	Match(input, 764, FOLLOW_764_in_lockOptions16572, PHRASE_FOLLOW_764_in_lockOptions16572); if (failed) return ;
    	    	int alt414 = 2;
    	    	int LA414_0 = input.LA(1);
    	    	EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_983, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
    	    	if ( LA414_0 == 853 )
    	    	{
    	    	    alt414 = 1;
    	    	}
    	    	else if ( recoveryMode == SyntaxErrorRecoveryMode.Safety )
    	    	{
    	    	    ConfirmLookAheadTokens(-1, true);
    	    	}
    	    	switch (alt414) 
    	    	{
    	    	    case 1 :
    	    	        {
    	    	        	Match(input, 853, FOLLOW_853_in_lockOptions16574, PHRASE_FOLLOW_853_in_lockOptions16574); if (failed) return ;

    	    	        }
    	    	        break;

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
    if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Safety ) { synpredHelper.Clear(backtracking); }
    }
    return ;
}

/// <summary>
/// Clears EditionLimits and opens a node before the try, then matches a keyword, an optional token
/// from a two-token set and a required configurationParameter. Because CloseNode sits in the
/// finally block, the node opened here is closed on every exit, including early returns and
/// recovered errors.
/// </summary>
public void setStatement() // throws RecognitionException 
{
        EditionLimits = false;
    	CreateNode( 2, false, VisibilityState.Visible );
		try 
    	{
            {
            	Match(input, 1167, FOLLOW_1167_in_setStatement16592, PHRASE_FOLLOW_1167_in_setStatement16592); if (failed) return ;
            	int alt417 = 2;
            	int LA417_0 = input.LA(1);
            	EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_984, true, suppressEmanateTokens ? null : PHRASE_ARRAY_379);
            	// The optional token is taken only when the lookahead is 758 or 1165. Otherwise
            	// parsing goes straight to configurationParameter.
            	if ( LA417_0 == 758 || LA417_0 == 1165 )
            	{
            	    alt417 = 1;
            	}
            	else if ( recoveryMode == SyntaxErrorRecoveryMode.Safety )
            	{
            	    ConfirmLookAheadTokens(-1, true);
            	}
            	switch (alt417) 
            	{
            	    case 1 :
            	        {
            	        	if (input.LA(1) ==758||input.LA(1)==1165) 
            	        	{
            	        	    EmanateFollowTokens(1, FOLLOW_set_in_setStatement16594, PHRASE_FOLLOW_set_in_setStatement16594);
            	        	    NextToken(CHECK_ARRAY_985);
            	        	    errorRecovery=false;failed=false;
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

            	// configurationParameter is required whether or not the optional token was
            	// present.
            	PushFollow(FOLLOW_configurationParameter_in_setStatement16603);
            	configurationParameter();
            	EmanateFollowTokens(-1, FOLLOW_configurationParameter_in_setStatement16603, PHRASE_FOLLOW_configurationParameter_in_setStatement16603);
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
        if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Safety ) { synpredHelper.Clear(backtracking); }
			// CloseNode runs after the synpredHelper check and pairs with the CreateNode call at
			// the top of the method.
			this.CloseNode(false);
        }
    	return ;
    }

/// <summary>
/// Picks one of three forms through CheckIdentifier rather than a plain token comparison: an
/// Identifier followed by parameterAssignment, two fixed tokens followed by timeZoneValue, or one
/// token followed by searchPathValue. The Do call at entry is paired with Do(131077u), which is
/// reached only when the chosen form parsed without failure.
/// </summary>
public void configurationParameter() // throws RecognitionException [2:1: configurationParameter : ( Identifier parameterAssignment | K_TIME K_ZONE timeZoneValue | K_SEARCH_PATH searchPathValue );
{
    Do(131075u, CodeContexts.cSectionMember, TE(-1) );

    try
    {
      {
      	int alt418 = 3;
      	EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_986, true, suppressEmanateTokens ? null : PHRASE_ARRAY_380);
      	// CheckIdentifier examines the first lookahead against the two arrays and returns 15, 1268
      	// or 1151 for the three forms. Any other result is a syntax error.
      	switch (CheckIdentifier(1, CHECK_ARRAY_987, CHECK_ARRAY_988))
      	{
      	case 15:
      	    alt418 = 1;
      	    break;
      	case 1268:
      	    alt418 = 2;
      	    break;
      	case 1151:
      	    alt418 = 3;
      	    break;
      	default:
      	    NoViableAltException nvae = new NoViableAltException("", 668, 0, input);
      	    ConfirmLookAheadTokens(-1, false);
      	    ProcessSyntaxError(nvae);
      	    return ;
      	}
      	switch (alt418) 
          {
      	case 1 :
      	    {
      	    	// Case 1 matches the token by the Identifier type rather than by the value
      	    	// CheckIdentifier returned.
      	    	Match(input, Identifier, FOLLOW_Identifier_in_configurationParameter16631, PHRASE_FOLLOW_Identifier_in_configurationParameter16631); if (failed) return ;
      	    	PushFollow(FOLLOW_parameterAssignment_in_configurationParameter16633);
      	    	parameterAssignment();
      	    	EmanateFollowTokens(-1, FOLLOW_parameterAssignment_in_configurationParameter16633, PHRASE_FOLLOW_parameterAssignment_in_configurationParameter16633);
      	    	followingStackPointer_--;
      	    	if (failed) return ;

      	    }
      	    break;
      	case 2 :
      	    {
      	    	Match(input, 1268, FOLLOW_1268_in_configurationParameter16638, PHRASE_FOLLOW_1268_in_configurationParameter16638); if (failed) return ;
      	    	Match(input, 1434, FOLLOW_1434_in_configurationParameter16640, PHRASE_FOLLOW_1434_in_configurationParameter16640); if (failed) return ;
      	    	PushFollow(FOLLOW_timeZoneValue_in_configurationParameter16642);
      	    	timeZoneValue();
      	    	EmanateFollowTokens(-1, FOLLOW_timeZoneValue_in_configurationParameter16642, PHRASE_FOLLOW_timeZoneValue_in_configurationParameter16642);
      	    	followingStackPointer_--;
      	    	if (failed) return ;

      	    }
      	    break;
      	case 3 :
      	    {
      	    	Match(input, 1151, FOLLOW_1151_in_configurationParameter16647, PHRASE_FOLLOW_1151_in_configurationParameter16647); if (failed) return ;
      	    	PushFollow(FOLLOW_searchPathValue_in_configurationParameter16649);
      	    	searchPathValue();
      	    	EmanateFollowTokens(-1, FOLLOW_searchPathValue_in_configurationParameter16649, PHRASE_FOLLOW_searchPathValue_in_configurationParameter16649);
      	    	followingStackPointer_--;
      	    	if (failed) return ;

      	    }
      	    break;

      	}

    	Do(131077u);
      }
    }
    
    catch(RecognitionException re)
    {
        ReportError(re);
        Recover(input,re);
    }
    finally 
    {
    if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Safety ) { synpredHelper.Clear(backtracking); }
    }
    return ;
}

/// <summary>
/// Alternative 1 takes one token from the set {96, 1278} followed by parameterValue. Alternative 2
/// takes the fixed pair 517 321 with no value. Per the rule comment, "TO x" takes the first path
/// and "FROM CURRENT" the second. Any other first token is reported as having no viable
/// alternative.
/// </summary>
public  void parameterAssignment() // throws RecognitionException [2:1: parameterAssignment : ( ( '=' | K_TO ) parameterValue | K_FROM K_CURRENT );
{
    try
    {
    	int alt419 = 2;
    	int LA419_0 = input.LA(1);
    	EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_989, true, suppressEmanateTokens ? null : PHRASE_ARRAY_381);
    	if ( LA419_0 == 96 || LA419_0 == 1278 )
    	{
    	    alt419 = 1;
    	}
    	else if ( LA419_0 == 517 )
    	{
    	    alt419 = 2;
    	}
    	else
    	{
    	    NoViableAltException nvae_d419s0 =
    	        new NoViableAltException("", 669, 0, input);
    	    ConfirmLookAheadTokens(-1, false);
    	    ProcessSyntaxError(nvae_d419s0);
    	    return ;
    	}
    	switch (alt419) 
        {
    	case 1 :
    	    {
    	    	// Tests the set again after the decision. NextToken consumes whichever of the two
    	    	// assignment tokens is present before the value is parsed.
    	    	if (input.LA(1) ==96||input.LA(1)==1278) 
    	    	{
    	    	    EmanateFollowTokens(1, FOLLOW_set_in_parameterAssignment16660, PHRASE_FOLLOW_set_in_parameterAssignment16660);
    	    	    NextToken(CHECK_ARRAY_990);
    	    	    errorRecovery=false;failed=false;
    	    	}
    	    	else 
    	    	{
    	    	    MismatchedSetException mse = new MismatchedSetException(null,input);
    	    	    ProcessSyntaxError(mse);
    	    	    return ;
    	    	}

    	    	PushFollow(FOLLOW_parameterValue_in_parameterAssignment16668);
    	    	parameterValue();
    	    	EmanateFollowTokens(-1, FOLLOW_parameterValue_in_parameterAssignment16668, PHRASE_FOLLOW_parameterValue_in_parameterAssignment16668);
    	    	followingStackPointer_--;
    	    	if (failed) return ;

    	    }
    	    break;
    	case 2 :
    	    {
    	    	// Both tokens must appear in this order. A missing second token sets failed and
    	    	// ends the rule.
    	    	Match(input, 517, FOLLOW_517_in_parameterAssignment16673, PHRASE_FOLLOW_517_in_parameterAssignment16673); if (failed) return ;
    	    	Match(input, 321, FOLLOW_321_in_parameterAssignment16675, PHRASE_FOLLOW_321_in_parameterAssignment16675); if (failed) return ;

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
    if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Safety ) { synpredHelper.Clear(backtracking); }
    }
    return ;
}

}
