/*
 * Five parser rules share one pattern: look at the next token type with LA(1), pick a numbered
 * alternative, then either Match single tokens or descend into other rule methods. Each descent is
 * bracketed by PushFollow and a decrement of followingStackPointer_. explainOption hands its
 * optional value to explaintOptionValue, statementToExplain dispatches to seven statement rules
 * including ddlToExplain, and fetchStatement reads a fixed token, an optional direction, an
 * optional token, an identifier and an optional intoClause. Most syntax errors surface by setting
 * failed or calling ProcessSyntaxError and returning early, while a thrown RecognitionException is
 * reported and recovered in each rule's catch. In every rule the finally block clears
 * synpredHelper at backtracking level zero under SkipUntilRuleEnd recovery, and the two
 * node-building rules also close their node there.
 */
using Antlr.Runtime;

using Devart.DbForge.LanguageService;
using Devart.DbForge.LanguageService.PgSql;


public partial class RedShiftSqlParser : PgSqlParserBase
{
    // $ANTLR start "explainOption"
    public void explainOption()
    {   
        // The decision and all matching run inside try, so the finally block below runs on every
        // early return as well as after a caught RecognitionException.
        try 
    	{
    	    // alt505 starts at the last alternative, but every recognized token overwrites it and
    	    // the default branch returns. The starting value therefore never selects a branch on
    	    // its own.
    	    int alt505 = 8;
    	    // Before deciding, the check and phrase arrays for this point are passed to
    	    // EmanateFollowTokens; when suppressEmanateTokens is set, null is passed in place of
    	    // both arrays.
    	    base.EmanateFollowTokens(-1, this.suppressEmanateTokens ? null : RedShiftSqlParser.CHECK_ARRAY_733, true, this.suppressEmanateTokens ? null : RedShiftSqlParser.PHRASE_ARRAY_290);
    	    // One token of lookahead is enough because the eight leading token types are all
    	    // distinct. For example, a next token of 307 sets alt505 to 3 and a next token of 512
    	    // sets it to 8.
    	    switch (((IIntStream)this.input).LA(1))
    	    {
    	    case 143:
    	    	{
    	        alt505 = 1;
    	        }
    	        break;
    	    case 1388:
    	    	{
    	        alt505 = 2;
    	        }
    	        break;
    	    case 307:
    	    	{
    	        alt505 = 3;
    	        }
    	        break;
    	    case 223:
    	    	{
    	        alt505 = 4;
    	        }
    	        break;
    	    case 1276:
    	    	{
    	        alt505 = 5;
    	        }
    	        break;
    	    case 1175:
    	    	{
    	        alt505 = 6;
    	        }
    	        break;
    	    case 1239:
    	    	{
    	        alt505 = 7;
    	        }
    	        break;
    	    case 512:
    	    	{
    	        alt505 = 8;
    	        }
    	        break;
    	    	
    	    // Any other next token is a syntax error. The lookahead is confirmed with false, the
    	    // exception object is handed to ProcessSyntaxError instead of being thrown, and the
    	    // rule returns without consuming a token.
    	    default:
    	        NoViableAltException nvae_d505s0 =
    	            new NoViableAltException("", 505, 0, (IIntStream)this.input);
    	
    	        base.ConfirmLookAheadTokens(-1, false);
    	        ProcessSyntaxError(nvae_d505s0);
    	        return ;
    	    }
    	
    	    // Each alternative consumes its leading token. The first seven then optionally parse
    	    // one value through explaintOptionValue, while the eighth requires one token from a
    	    // fixed set.
    	    switch (alt505) 
    		{
    		    case 1 :
    		        {
    		        	// Match consumes token 143 together with its follow sets; if the match
    		        	// fails, failed is set and the rule returns at once without looking for a
    		        	// value.
    		        	Match(input, 143, RedShiftSqlParser.FOLLOW_143_in_explainOption12857, RedShiftSqlParser.PHRASE_FOLLOW_143_in_explainOption12857); if (failed) return ;
    		        	// alt500 defaults to 2, meaning the option has no value; it becomes 1 only
    		        	// when the next token can start explaintOptionValue.
    		        	int alt500 = 2;
    		        	int LA500_s = ((IIntStream)this.input).LA(1);
    		        	
    		        	base.EmanateFollowTokens(-1, this.suppressEmanateTokens ? null : RedShiftSqlParser.CHECK_ARRAY_734, true, this.suppressEmanateTokens ? null : RedShiftSqlParser.PHRASE_ARRAY_EMPTY);
    		    	    // The five accepted token types 9, 462, 872, 878 and 1309 are exactly the
    		    	    // ones explaintOptionValue dispatches on. Changing that rule's
    		    	    // alternatives therefore means changing this list and its six copies in
    		    	    // the alternatives below.
    		    	    switch ( LA500_s ) 
    		    	    {
    		    	        case 9:
    		    	        	{
    		    	            alt500 = 1;
    		    	            }
    		    	            break;case 462:
    		    	        	{
    		    	            alt500 = 1;
    		    	            }
    		    	            break;case 872:
    		    	        	{
    		    	            alt500 = 1;
    		    	            }
    		    	            break;case 878:
    		    	        	{
    		    	            alt500 = 1;
    		    	            }
    		    	            break;case 1309:
    		    	        	{
    		    	            alt500 = 1;
    		    	            }
    		    	            break;
    		    	        // No value follows. Under SkipUntilRuleEnd recovery the lookahead is
    		    	        // confirmed with true, alt500 stays 2, and the option ends after its
    		    	        // keyword without any error.
    		    	        default:
    		    	    		{
    		    	            if ( base.recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.SkipUntilRuleEnd )
    		    	                base.ConfirmLookAheadTokens(-1, true);
    		    	    		}
    		    	            break;
    		    	    }
    		    	
    		    	    switch (alt500) 
    		    	        {
    		    	            case 1 :
    		    	                {
    		    	                	// PushFollow records the follow set for the nested call,
    		    	                	// and the decrement of followingStackPointer_ after the
    		    	                	// call pops it, so the two must stay paired around every
    		    	                	// rule invocation.
    		    	                	PushFollow(FOLLOW_explaintOptionValue_in_explainOption12859);
    		    	                	explaintOptionValue();
    		    	                	base.EmanateFollowTokens(-1, RedShiftSqlParser.FOLLOW_explaintOptionValue_in_explainOption12859, RedShiftSqlParser.PHRASE_FOLLOW_explaintOptionValue_in_explainOption12859);
    		    	                	followingStackPointer_--;
    		    	                	// failed is tested only after the pop, so the follow stack
    		    	                	// stays balanced even when explaintOptionValue fails
    		    	                	// partway.
    		    	                	if (failed) return ;
    		    	                	
    		    	                }
    		    	                break;
    		    	        
    		    	        }
    		    	
    		    	
    		        }
    		        break;
    		    // Alternatives 2 through 7 repeat alternative 1 with a different leading token,
    		    // decision variable and check array; the optional value logic is otherwise
    		    // identical.
    		    case 2 :
    		        {
    		        	// For example, 1388 followed by 9 parses both tokens, while 1388 followed
    		        	// by any token outside the five-value set ends the option after 1388
    		        	// alone.
    		        	Match(input, 1388, RedShiftSqlParser.FOLLOW_1388_in_explainOption12865, RedShiftSqlParser.PHRASE_FOLLOW_1388_in_explainOption12865); if (failed) return ;
    		        	int alt501 = 2;
    		        	int LA501_s = ((IIntStream)this.input).LA(1);
    		        	
    		        	// The check array is specific to this alternative, while the phrase array
    		        	// is the shared empty one used by all seven optional-value decisions.
    		        	base.EmanateFollowTokens(-1, this.suppressEmanateTokens ? null : RedShiftSqlParser.CHECK_ARRAY_735, true, this.suppressEmanateTokens ? null : RedShiftSqlParser.PHRASE_ARRAY_EMPTY);
    		    	    switch ( LA501_s ) 
    		    	    {
    		    	        case 9:
    		    	        	{
    		    	            alt501 = 1;
    		    	            }
    		    	            break;case 462:
    		    	        	{
    		    	            alt501 = 1;
    		    	            }
    		    	            break;case 872:
    		    	        	{
    		    	            alt501 = 1;
    		    	            }
    		    	            break;case 878:
    		    	        	{
    		    	            alt501 = 1;
    		    	            }
    		    	            break;case 1309:
    		    	        	{
    		    	            alt501 = 1;
    		    	            }
    		    	            break;
    		    	        default:
    		    	    		{
    		    	            if ( base.recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.SkipUntilRuleEnd )
    		    	                base.ConfirmLookAheadTokens(-1, true);
    		    	    		}
    		    	            break;
    		    	    }
    		    	
    		    	    // Only alternative 1 does anything; with alt501 at 2 the switch falls
    		    	    // through and the option is complete.
    		    	    switch (alt501) 
    		    	        {
    		    	            case 1 :
    		    	                {
    		    	                	PushFollow(FOLLOW_explaintOptionValue_in_explainOption12867);
    		    	                	explaintOptionValue();
    		    	                	base.EmanateFollowTokens(-1, RedShiftSqlParser.FOLLOW_explaintOptionValue_in_explainOption12867, RedShiftSqlParser.PHRASE_FOLLOW_explaintOptionValue_in_explainOption12867);
    		    	                	followingStackPointer_--;
    		    	                	if (failed) return ;
    		    	                	
    		    	                }
    		    	                break;
    		    	        
    		    	        }
    		    	
    		    	
    		        }
    		        break;
    		    case 3 :
    		        {
    		        	// Token 307 with an optional value, decided by alt502 exactly as in
    		        	// alternative 1.
    		        	Match(input, 307, RedShiftSqlParser.FOLLOW_307_in_explainOption12873, RedShiftSqlParser.PHRASE_FOLLOW_307_in_explainOption12873); if (failed) return ;
    		        	int alt502 = 2;
    		        	int LA502_s = ((IIntStream)this.input).LA(1);
    		        	
    		        	base.EmanateFollowTokens(-1, this.suppressEmanateTokens ? null : RedShiftSqlParser.CHECK_ARRAY_736, true, this.suppressEmanateTokens ? null : RedShiftSqlParser.PHRASE_ARRAY_EMPTY);
    		    	    switch ( LA502_s ) 
    		    	    {
    		    	        case 9:
    		    	        	{
    		    	            alt502 = 1;
    		    	            }
    		    	            break;case 462:
    		    	        	{
    		    	            alt502 = 1;
    		    	            }
    		    	            break;case 872:
    		    	        	{
    		    	            alt502 = 1;
    		    	            }
    		    	            break;case 878:
    		    	        	{
    		    	            alt502 = 1;
    		    	            }
    		    	            break;case 1309:
    		    	        	{
    		    	            alt502 = 1;
    		    	            }
    		    	            break;
    		    	        default:
    		    	    		{
    		    	            if ( base.recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.SkipUntilRuleEnd )
    		    	                base.ConfirmLookAheadTokens(-1, true);
    		    	    		}
    		    	            break;
    		    	    }
    		    	
    		    	    switch (alt502) 
    		    	        {
    		    	            case 1 :
    		    	                {
    		    	                	PushFollow(FOLLOW_explaintOptionValue_in_explainOption12875);
    		    	                	explaintOptionValue();
    		    	                	base.EmanateFollowTokens(-1, RedShiftSqlParser.FOLLOW_explaintOptionValue_in_explainOption12875, RedShiftSqlParser.PHRASE_FOLLOW_explaintOptionValue_in_explainOption12875);
    		    	                	followingStackPointer_--;
    		    	                	if (failed) return ;
    		    	                	
    		    	                }
    		    	                break;
    		    	        
    		    	        }
    		    	
    		    	
    		        }
    		        break;
    		    case 4 :
    		        {
    		        	// Token 223 with an optional value, decided by alt503 against the same
    		        	// five token types.
    		        	Match(input, 223, RedShiftSqlParser.FOLLOW_223_in_explainOption12881, RedShiftSqlParser.PHRASE_FOLLOW_223_in_explainOption12881); if (failed) return ;
    		        	int alt503 = 2;
    		        	int LA503_s = ((IIntStream)this.input).LA(1);
    		        	
    		        	base.EmanateFollowTokens(-1, this.suppressEmanateTokens ? null : RedShiftSqlParser.CHECK_ARRAY_737, true, this.suppressEmanateTokens ? null : RedShiftSqlParser.PHRASE_ARRAY_EMPTY);
    		    	    switch ( LA503_s ) 
    		    	    {
    		    	        case 9:
    		    	        	{
    		    	            alt503 = 1;
    		    	            }
    		    	            break;case 462:
    		    	        	{
    		    	            alt503 = 1;
    		    	            }
    		    	            break;case 872:
    		    	        	{
    		    	            alt503 = 1;
    		    	            }
    		    	            break;case 878:
    		    	        	{
    		    	            alt503 = 1;
    		    	            }
    		    	            break;case 1309:
    		    	        	{
    		    	            alt503 = 1;
    		    	            }
    		    	            break;
    		    	        default:
    		    	    		{
    		    	            if ( base.recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.SkipUntilRuleEnd )
    		    	                base.ConfirmLookAheadTokens(-1, true);
    		    	    		}
    		    	            break;
    		    	    }
    		    	
    		    	    switch (alt503) 
    		    	        {
    		    	            case 1 :
    		    	                {
    		    	                	PushFollow(FOLLOW_explaintOptionValue_in_explainOption12883);
    		    	                	explaintOptionValue();
    		    	                	base.EmanateFollowTokens(-1, RedShiftSqlParser.FOLLOW_explaintOptionValue_in_explainOption12883, RedShiftSqlParser.PHRASE_FOLLOW_explaintOptionValue_in_explainOption12883);
    		    	                	followingStackPointer_--;
    		    	                	if (failed) return ;
    		    	                	
    		    	                }
    		    	                break;
    		    	        
    		    	        }
    		    	
    		    	
    		        }
    		        break;
    		    case 5 :
    		        {
    		        	// Token 1276 with an optional value, decided by alt504 against the same
    		        	// five token types.
    		        	Match(input, 1276, RedShiftSqlParser.FOLLOW_1276_in_explainOption12889, RedShiftSqlParser.PHRASE_FOLLOW_1276_in_explainOption12889); if (failed) return ;
    		        	int alt504 = 2;
    		        	int LA504_s = ((IIntStream)this.input).LA(1);
    		        	
    		        	base.EmanateFollowTokens(-1, this.suppressEmanateTokens ? null : RedShiftSqlParser.CHECK_ARRAY_738, true, this.suppressEmanateTokens ? null : RedShiftSqlParser.PHRASE_ARRAY_EMPTY);
    		    	    switch ( LA504_s ) 
    		    	    {
    		    	        case 9:
    		    	        	{
    		    	            alt504 = 1;
    		    	            }
    		    	            break;case 462:
    		    	        	{
    		    	            alt504 = 1;
    		    	            }
    		    	            break;case 872:
    		    	        	{
    		    	            alt504 = 1;
    		    	            }
    		    	            break;case 878:
    		    	        	{
    		    	            alt504 = 1;
    		    	            }
    		    	            break;case 1309:
    		    	        	{
    		    	            alt504 = 1;
    		    	            }
    		    	            break;
    		    	        default:
    		    	    		{
    		    	            if ( base.recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.SkipUntilRuleEnd )
    		    	                base.ConfirmLookAheadTokens(-1, true);
    		    	    		}
    		    	            break;
    		    	    }
    		    	
    		    	    switch (alt504) 
    		    	        {
    		    	            case 1 :
    		    	                {
    		    	                	PushFollow(FOLLOW_explaintOptionValue_in_explainOption12891);
    		    	                	explaintOptionValue();
    		    	                	base.EmanateFollowTokens(-1, RedShiftSqlParser.FOLLOW_explaintOptionValue_in_explainOption12891, RedShiftSqlParser.PHRASE_FOLLOW_explaintOptionValue_in_explainOption12891);
    		    	                	followingStackPointer_--;
    		    	                	if (failed) return ;
    		    	                	
    		    	                }
    		    	                break;
    		    	        
    		    	        }
    		    	
    		    	
    		        }
    		        break;
    		    case 6 :
    		        {
    		        	// Token 1175 with an optional value; here the decision variable is alt499,
    		        	// even though this is the sixth alternative.
    		        	Match(input, 1175, RedShiftSqlParser.FOLLOW_1175_in_explainOption12897, RedShiftSqlParser.PHRASE_FOLLOW_1175_in_explainOption12897); if (failed) return ;
    		        	int alt499 = 2;
    		        	int LA499_s = ((IIntStream)this.input).LA(1);
    		        	
    		        	base.EmanateFollowTokens(-1, this.suppressEmanateTokens ? null : RedShiftSqlParser.CHECK_ARRAY_739, true, this.suppressEmanateTokens ? null : RedShiftSqlParser.PHRASE_ARRAY_EMPTY);
    		    	    switch ( LA499_s ) 
    		    	    {
    		    	        case 9:
    		    	        	{
    		    	            alt499 = 1;
    		    	            }
    		    	            break;case 462:
    		    	        	{
    		    	            alt499 = 1;
    		    	            }
    		    	            break;case 872:
    		    	        	{
    		    	            alt499 = 1;
    		    	            }
    		    	            break;case 878:
    		    	        	{
    		    	            alt499 = 1;
    		    	            }
    		    	            break;case 1309:
    		    	        	{
    		    	            alt499 = 1;
    		    	            }
    		    	            break;
    		    	        default:
    		    	    		{
    		    	            if ( base.recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.SkipUntilRuleEnd )
    		    	                base.ConfirmLookAheadTokens(-1, true);
    		    	    		}
    		    	            break;
    		    	    }
    		    	
    		    	    switch (alt499) 
    		    	        {
    		    	            case 1 :
    		    	                {
    		    	                	PushFollow(FOLLOW_explaintOptionValue_in_explainOption12899);
    		    	                	explaintOptionValue();
    		    	                	base.EmanateFollowTokens(-1, RedShiftSqlParser.FOLLOW_explaintOptionValue_in_explainOption12899, RedShiftSqlParser.PHRASE_FOLLOW_explaintOptionValue_in_explainOption12899);
    		    	                	followingStackPointer_--;
    		    	                	if (failed) return ;
    		    	                	
    		    	                }
    		    	                break;
    		    	        
    		    	        }
    		    	
    		    	
    		        }
    		        break;
    		    case 7 :
    		        {
    		        	// Token 1239 with an optional value, decided by alt506; this local is
    		        	// separate from the alt506 declared in explaintOptionValue.
    		        	Match(input, 1239, RedShiftSqlParser.FOLLOW_1239_in_explainOption12905, RedShiftSqlParser.PHRASE_FOLLOW_1239_in_explainOption12905); if (failed) return ;
    		        	int alt506 = 2;
    		        	int LA506_s = ((IIntStream)this.input).LA(1);
    		        	
    		        	base.EmanateFollowTokens(-1, this.suppressEmanateTokens ? null : RedShiftSqlParser.CHECK_ARRAY_740, true, this.suppressEmanateTokens ? null : RedShiftSqlParser.PHRASE_ARRAY_EMPTY);
    		    	    switch ( LA506_s ) 
    		    	    {
    		    	        case 9:
    		    	        	{
    		    	            alt506 = 1;
    		    	            }
    		    	            break;case 462:
    		    	        	{
    		    	            alt506 = 1;
    		    	            }
    		    	            break;case 872:
    		    	        	{
    		    	            alt506 = 1;
    		    	            }
    		    	            break;case 878:
    		    	        	{
    		    	            alt506 = 1;
    		    	            }
    		    	            break;case 1309:
    		    	        	{
    		    	            alt506 = 1;
    		    	            }
    		    	            break;
    		    	        default:
    		    	    		{
    		    	            if ( base.recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.SkipUntilRuleEnd )
    		    	                base.ConfirmLookAheadTokens(-1, true);
    		    	    		}
    		    	            break;
    		    	    }
    		    	
    		    	    switch (alt506) 
    		    	        {
    		    	            case 1 :
    		    	                {
    		    	                	PushFollow(FOLLOW_explaintOptionValue_in_explainOption12907);
    		    	                	explaintOptionValue();
    		    	                	base.EmanateFollowTokens(-1, RedShiftSqlParser.FOLLOW_explaintOptionValue_in_explainOption12907, RedShiftSqlParser.PHRASE_FOLLOW_explaintOptionValue_in_explainOption12907);
    		    	                	followingStackPointer_--;
    		    	                	if (failed) return ;
    		    	                	
    		    	                }
    		    	                break;
    		    	        
    		    	        }
    		    	
    		    	
    		        }
    		        break;
    		    case 8 :
    		        {
    		        	// Unlike the other seven alternatives, token 512 is never followed by
    		        	// explaintOptionValue, and what follows it is required rather than
    		        	// optional.
    		        	Match(input, 512, RedShiftSqlParser.FOLLOW_512_in_explainOption12913, RedShiftSqlParser.PHRASE_FOLLOW_512_in_explainOption12913); if (failed) return ;
    		        	int alt507 = 2;
    		        	
    		        	// alt507 becomes 1 only for 696, 1263, 1414 or 1429; any other token
    		        	// leaves it at 2 and falls into the default branch. For example, 512
    		        	// followed by 9 is rejected here, though 9 is a valid value after the
    		        	// other seven tokens.
    		        	if ( (((IIntStream)this.input).LA(1) == 696 || ((IIntStream)this.input).LA(1) == 1263 || ((IIntStream)this.input).LA(1) == 1414 || ((IIntStream)this.input).LA(1) == 1429) )
    		        	{
    		        	    alt507 = 1;
    		        	}
    		        	switch (alt507) 
    		        	    {
    		        	        case 1 :
    		        	            {
    		        	            	// The set element is reported with its follow set, then
    		        	            	// NextToken consumes it. errorRecovery and failed are
    		        	            	// cleared afterwards, so a successful match leaves no
    		        	            	// error state from earlier tokens.
    		        	            	base.EmanateFollowTokens(1, RedShiftSqlParser.FOLLOW_set_in_explainOption12915, RedShiftSqlParser.PHRASE_FOLLOW_set_in_explainOption12915);
    		        	            	NextToken(RedShiftSqlParser.CHECK_ARRAY_741);
    		        	            	errorRecovery = false;
    		        	            	failed = false;
    		        	            	
    		        	            }
    		        	            break;
    		        	            default:
    		        	            	{
    		        	                    // The missing value is reported through
    		        	                    // ProcessSyntaxError with a MismatchedSetException and
    		        	                    // the rule returns; nothing is thrown, so the catch
    		        	                    // below does not run.
    		        	                    MismatchedSetException mse = new MismatchedSetException(null, (IIntStream)this.input);
    		        	                    ProcessSyntaxError(mse);
    		        	                    return;
    		        	            	}
    		        	    }
    		        	
    		        	
    		        }
    		        break;
    		
    	    }
    	    
    	}
    	catch (RecognitionException re) 
    	{
    	    // A RecognitionException thrown by Match or a nested rule is reported first and then
    	    // passed to Recover with the input stream. The method still returns normally to its
    	    // caller.
    	    ReportError(re);
    	    Recover(input, re);
    	}
    	finally 
    	{
    	
    	    // synpredHelper is cleared only at the outermost level, where backtracking is 0, and
    	    // only in SkipUntilRuleEnd mode; while backtracking is above zero the helper keeps its
    	    // contents.
    	    if (backtracking == 0 && base.recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.SkipUntilRuleEnd)
    	    {
    	        this.synpredHelper.Clear(backtracking);
    	        
    	    }
        }
    	
    	return ;
    }
    // $ANTLR end "explainOption"
    public void explaintOptionValue()
    {   
        try 
    	{
    	    // alt506 is local to this rule and has four alternatives, one for each kind of value
    	    // token.
    	    int alt506 = 4;
    	    // This rule always passes the shared empty phrase array, with its own check array,
    	    // before deciding.
    	    base.EmanateFollowTokens(-1, this.suppressEmanateTokens ? null : RedShiftSqlParser.CHECK_ARRAY_742, true, this.suppressEmanateTokens ? null : RedShiftSqlParser.PHRASE_ARRAY_EMPTY);
    	    // Both 462 and 1309 lead to boolConstant, while 878, 872 and 9 are single tokens
    	    // matched directly. For example, a next token of 872 sets alt506 to 3.
    	    switch (((IIntStream)this.input).LA(1))
    	    {
    	    case 462:
    	    case 1309:
    	    	{
    	        alt506 = 1;
    	        }
    	        break;
    	    case 878:
    	    	{
    	        alt506 = 2;
    	        }
    	        break;
    	    case 872:
    	    	{
    	        alt506 = 3;
    	        }
    	        break;
    	    case 9:
    	    	{
    	        alt506 = 4;
    	        }
    	        break;
    	    	
    	    // explainOption enters this rule only after seeing one of these five tokens, so from
    	    // there this branch is not reached. Any other entry with a different token is reported
    	    // through ProcessSyntaxError and returns.
    	    default:
    	        NoViableAltException nvae_d506s0 =
    	            new NoViableAltException("", 506, 0, (IIntStream)this.input);
    	
    	        base.ConfirmLookAheadTokens(-1, false);
    	        ProcessSyntaxError(nvae_d506s0);
    	        return ;
    	    }
    	
    	    switch (alt506) 
    		{
    		    case 1 :
    		        {
    		        	// boolConstant runs as a nested rule with its own follow entry, and that
    		        	// entry is popped before failed is tested.
    		        	PushFollow(FOLLOW_boolConstant_in_explaintOptionValue12940);
    		        	boolConstant();
    		        	base.EmanateFollowTokens(-1, RedShiftSqlParser.FOLLOW_boolConstant_in_explaintOptionValue12940, RedShiftSqlParser.PHRASE_FOLLOW_boolConstant_in_explaintOptionValue12940);
    		        	followingStackPointer_--;
    		        	if (failed) return ;
    		        	
    		        }
    		        break;
    		    case 2 :
    		        {
    		        	// Tokens 878 and 872 are consumed by Match directly, with no nested rule
    		        	// and no follow entry pushed.
    		        	Match(input, 878, RedShiftSqlParser.FOLLOW_878_in_explaintOptionValue12945, RedShiftSqlParser.PHRASE_FOLLOW_878_in_explaintOptionValue12945); if (failed) return ;
    		        	
    		        }
    		        break;
    		    case 3 :
    		        {
    		        	Match(input, 872, RedShiftSqlParser.FOLLOW_872_in_explaintOptionValue12950, RedShiftSqlParser.PHRASE_FOLLOW_872_in_explaintOptionValue12950); if (failed) return ;
    		        	
    		        }
    		        break;
    		    case 4 :
    		        {
    		        	// Token type 9 is matched with follow sets named for IntegerDecimalNumber;
    		        	// on failure the rule returns at once.
    		        	Match(input, 9, RedShiftSqlParser.FOLLOW_IntegerDecimalNumber_in_explaintOptionValue12955, RedShiftSqlParser.PHRASE_FOLLOW_IntegerDecimalNumber_in_explaintOptionValue12955); if (failed) return ;
    		        	
    		        }
    		        break;
    		
    	    }
    	    
    	}
    	catch (RecognitionException re) 
    	{
    	    // As in the other rules, a thrown RecognitionException is reported and recovered here
    	    // instead of propagating to explainOption.
    	    ReportError(re);
    	    Recover(input, re);
    	}
    	finally 
    	{
    	
    	    // The same clearing condition as in every rule in this class: outermost backtracking
    	    // level and SkipUntilRuleEnd recovery.
    	    if (backtracking == 0 && base.recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.SkipUntilRuleEnd)
    	    {
    	        this.synpredHelper.Clear(backtracking);
    	        
    	    }
        }
    	
    	return ;
    }
    // $ANTLR end "explaintOptionValue"
    public void statementToExplain()
    {   
        try 
    	{
    	    // Seven alternatives, each handing the whole statement to one other rule; this rule
    	    // itself consumes no tokens.
    	    int alt507 = 7;
    	    base.EmanateFollowTokens(-1, this.suppressEmanateTokens ? null : RedShiftSqlParser.CHECK_ARRAY_743, true, this.suppressEmanateTokens ? null : RedShiftSqlParser.PHRASE_ARRAY_291);
    	    // Several alternatives accept more than one leading token: 605, 376 and 1363 all go to
    	    // dmlStatement, and 73 and 1155 both go to selectStatement. For example, 376 sets
    	    // alt507 to 4.
    	    switch (((IIntStream)this.input).LA(1))
    	    {
    	    case 1403:
    	    	{
    	        alt507 = 1;
    	        }
    	        break;
    	    // Token 313 routes to ddlToExplain, which matches 313 itself, so the token is only
    	    // peeked at here and not consumed.
    	    case 313:
    	    	{
    	        alt507 = 2;
    	        }
    	        break;
    	    case 368:
    	    	{
    	        alt507 = 3;
    	        }
    	        break;
    	    case 605:
    	    case 376:
    	    case 1363:
    	    	{
    	        alt507 = 4;
    	        }
    	        break;
    	    case 451:
    	    	{
    	        alt507 = 5;
    	        }
    	        break;
    	    case 73:
    	    case 1155:
    	    	{
    	        alt507 = 6;
    	        }
    	        break;
    	    case 1379:
    	    	{
    	        alt507 = 7;
    	        }
    	        break;
    	    	
    	    // An unlisted leading token is reported through ProcessSyntaxError and the rule
    	    // returns with nothing consumed.
    	    default:
    	        NoViableAltException nvae_d507s0 =
    	            new NoViableAltException("", 507, 0, (IIntStream)this.input);
    	
    	        base.ConfirmLookAheadTokens(-1, false);
    	        ProcessSyntaxError(nvae_d507s0);
    	        return ;
    	    }
    	
    	    switch (alt507) 
    		{
    		    case 1 :
    		        {
    		        	// Every branch follows the same order: PushFollow, the nested call,
    		        	// EmanateFollowTokens with that call's follow sets, the pop, then the
    		        	// failed test. Keeping the test last ensures the pop happens on failure
    		        	// too.
    		        	PushFollow(FOLLOW_cteQuery_in_statementToExplain12966);
    		        	cteQuery();
    		        	base.EmanateFollowTokens(-1, RedShiftSqlParser.FOLLOW_cteQuery_in_statementToExplain12966, RedShiftSqlParser.PHRASE_FOLLOW_cteQuery_in_statementToExplain12966);
    		        	followingStackPointer_--;
    		        	if (failed) return ;
    		        	
    		        }
    		        break;
    		    case 2 :
    		        {
    		        	// The DDL branch builds its own node inside ddlToExplain; this rule
    		        	// creates none.
    		        	PushFollow(FOLLOW_ddlToExplain_in_statementToExplain12971);
    		        	ddlToExplain();
    		        	base.EmanateFollowTokens(-1, RedShiftSqlParser.FOLLOW_ddlToExplain_in_statementToExplain12971, RedShiftSqlParser.PHRASE_FOLLOW_ddlToExplain_in_statementToExplain12971);
    		        	followingStackPointer_--;
    		        	if (failed) return ;
    		        	
    		        }
    		        break;
    		    case 3 :
    		        {
    		        	PushFollow(FOLLOW_declareCursorStatement_in_statementToExplain12976);
    		        	declareCursorStatement();
    		        	base.EmanateFollowTokens(-1, RedShiftSqlParser.FOLLOW_declareCursorStatement_in_statementToExplain12976, RedShiftSqlParser.PHRASE_FOLLOW_declareCursorStatement_in_statementToExplain12976);
    		        	followingStackPointer_--;
    		        	if (failed) return ;
    		        	
    		        }
    		        break;
    		    case 4 :
    		        {
    		        	// Three different leading tokens reach this same call, and dmlStatement
    		        	// receives the stream with that token still unconsumed.
    		        	PushFollow(FOLLOW_dmlStatement_in_statementToExplain12981);
    		        	dmlStatement();
    		        	base.EmanateFollowTokens(-1, RedShiftSqlParser.FOLLOW_dmlStatement_in_statementToExplain12981, RedShiftSqlParser.PHRASE_FOLLOW_dmlStatement_in_statementToExplain12981);
    		        	followingStackPointer_--;
    		        	if (failed) return ;
    		        	
    		        }
    		        break;
    		    case 5 :
    		        {
    		        	PushFollow(FOLLOW_executeStatement_in_statementToExplain12986);
    		        	executeStatement();
    		        	base.EmanateFollowTokens(-1, RedShiftSqlParser.FOLLOW_executeStatement_in_statementToExplain12986, RedShiftSqlParser.PHRASE_FOLLOW_executeStatement_in_statementToExplain12986);
    		        	followingStackPointer_--;
    		        	if (failed) return ;
    		        	
    		        }
    		        break;
    		    case 6 :
    		        {
    		        	// Both 73 and 1155 reach selectStatement, which sees the leading token
    		        	// itself.
    		        	PushFollow(FOLLOW_selectStatement_in_statementToExplain12991);
    		        	selectStatement();
    		        	base.EmanateFollowTokens(-1, RedShiftSqlParser.FOLLOW_selectStatement_in_statementToExplain12991, RedShiftSqlParser.PHRASE_FOLLOW_selectStatement_in_statementToExplain12991);
    		        	followingStackPointer_--;
    		        	if (failed) return ;
    		        	
    		        }
    		        break;
    		    case 7 :
    		        {
    		        	PushFollow(FOLLOW_valuesStatement_in_statementToExplain12996);
    		        	valuesStatement();
    		        	base.EmanateFollowTokens(-1, RedShiftSqlParser.FOLLOW_valuesStatement_in_statementToExplain12996, RedShiftSqlParser.PHRASE_FOLLOW_valuesStatement_in_statementToExplain12996);
    		        	followingStackPointer_--;
    		        	if (failed) return ;
    		        	
    		        }
    		        break;
    		
    	    }
    	    
    	}
    	catch (RecognitionException re) 
    	{
    	    // Errors thrown inside any of the seven delegated rules that escape their own handlers
    	    // are reported and recovered here.
    	    ReportError(re);
    	    Recover(input, re);
    	}
    	finally 
    	{
    	
    	    if (backtracking == 0 && base.recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.SkipUntilRuleEnd)
    	    {
    	        this.synpredHelper.Clear(backtracking);
    	        
    	    }
        }
    	
    	return ;
    }
    // $ANTLR end "statementToExplain"
    public void ddlToExplain()
    {   
    	// The DDL node is opened before the try, and CloseNode in finally closes it. Every exit —
    	// early returns on failed, the no-viable-alternative return, or a caught exception —
    	// therefore leaves the open and close balanced.
    	CreateDdlNode(Devart.DbForge.LanguageService.DdlAction.Create);
    	
        try 
    	{
    	    int alt508 = 2;
    	    // Token 313 is matched here even though statementToExplain chose this rule by peeking
    	    // at it; if the match fails, the rule returns and finally still closes the node.
    	    Match(input, 313, RedShiftSqlParser.FOLLOW_313_in_ddlToExplain13013, RedShiftSqlParser.PHRASE_FOLLOW_313_in_ddlToExplain13013); if (failed) return ;
    	    base.EmanateFollowTokens(-1, this.suppressEmanateTokens ? null : RedShiftSqlParser.CHECK_ARRAY_744, true, this.suppressEmanateTokens ? null : RedShiftSqlParser.PHRASE_ARRAY_292);
    	    // After 313, token 783 selects createMaterializedView, and any of 1259, 1261, 1249 or
    	    // 758 selects createTableStatement.
    	    switch (((IIntStream)this.input).LA(1))
    	    {
    	    case 783:
    	    	{
    	        alt508 = 1;
    	        }
    	        break;
    	    case 1259:
    	    case 1261:
    	    case 1249:
    	    case 758:
    	    	{
    	        alt508 = 2;
    	        }
    	        break;
    	    	
    	    // Any other token after 313 is a syntax error; 313 has already been consumed, and the
    	    // node is still closed on the way out.
    	    default:
    	        NoViableAltException nvae_d508s0 =
    	            new NoViableAltException("", 508, 0, (IIntStream)this.input);
    	
    	        base.ConfirmLookAheadTokens(-1, false);
    	        ProcessSyntaxError(nvae_d508s0);
    	        return ;
    	    }
    	
    	    switch (alt508) 
    		{
    		    case 1 :
    		        {
    		        	// The nested rule runs while the DDL node is open, so what it builds is
    		        	// nested under that node.
    		        	PushFollow(FOLLOW_createMaterializedView_in_ddlToExplain13016);
    		        	createMaterializedView();
    		        	base.EmanateFollowTokens(-1, RedShiftSqlParser.FOLLOW_createMaterializedView_in_ddlToExplain13016, RedShiftSqlParser.PHRASE_FOLLOW_createMaterializedView_in_ddlToExplain13016);
    		        	followingStackPointer_--;
    		        	if (failed) return ;
    		        	
    		        }
    		        break;
    		    case 2 :
    		        {
    		        	// Four leading tokens share this path; createTableStatement sees that
    		        	// token unconsumed.
    		        	PushFollow(FOLLOW_createTableStatement_in_ddlToExplain13020);
    		        	createTableStatement();
    		        	base.EmanateFollowTokens(-1, RedShiftSqlParser.FOLLOW_createTableStatement_in_ddlToExplain13020, RedShiftSqlParser.PHRASE_FOLLOW_createTableStatement_in_ddlToExplain13020);
    		        	followingStackPointer_--;
    		        	if (failed) return ;
    		        	
    		        }
    		        break;
    		
    	    }
    	    
    	}
    	catch (RecognitionException re) 
    	{
    	    // A thrown RecognitionException is reported and recovered before finally closes the
    	    // node.
    	    ReportError(re);
    	    Recover(input, re);
    	}
    	finally 
    	{
    	
    	    if (backtracking == 0 && base.recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.SkipUntilRuleEnd)
    	    {
    	        this.synpredHelper.Clear(backtracking);
    	        
    	    }
        
    		// CloseNode runs after the synpredHelper clearing and on every path, so it must stay
    		// in finally for node creation to remain balanced.
    		CloseNode(false);
        }
    	
    	return ;
    }
    // $ANTLR end "ddlToExplain"
    public void fetchStatement()
    {   
    	// A node is opened before the try, and the matching CloseNode in finally runs on every
    	// exit path, including each early return below.
    	CreateNode(2, false, Devart.DbForge.VisibilityState.Default);
    	
        try 
    	{
    	    {
    	    	// Token 495 is required and starts the statement; if it does not match, the rule
    	    	// returns and only the finally block runs.
    	    	Match(input, 495, RedShiftSqlParser.FOLLOW_495_in_fetchStatement13043, RedShiftSqlParser.PHRASE_FOLLOW_495_in_fetchStatement13043); if (failed) return ;
    	    	// alt526 decides whether fetchDirection is present. Twelve leading token types
    	    	// enable it; for example, a next token of 119 sets alt526 to 1, and any other
    	    	// token skips the direction.
    	    	int alt526 = 2;
    	    	int LA526_s = ((IIntStream)this.input).LA(1);
    	    	
    	    	base.EmanateFollowTokens(-1, this.suppressEmanateTokens ? null : RedShiftSqlParser.CHECK_ARRAY_745, true, this.suppressEmanateTokens ? null : RedShiftSqlParser.PHRASE_ARRAY_EMPTY);
    	        switch ( LA526_s ) 
    	        {
    	            case 9:
    	            	{
    	                alt526 = 1;
    	                }
    	                break;case 76:
    	            	{
    	                alt526 = 1;
    	                }
    	                break;case 78:
    	            	{
    	                alt526 = 1;
    	                }
    	                break;case 119:
    	            	{
    	                alt526 = 1;
    	                }
    	                break;case 134:
    	            	{
    	                alt526 = 1;
    	                }
    	                break;case 195:
    	            	{
    	                alt526 = 1;
    	                }
    	                break;case 499:
    	            	{
    	                alt526 = 1;
    	                }
    	                break;case 514:
    	            	{
    	                alt526 = 1;
    	                }
    	                break;case 740:
    	            	{
    	                alt526 = 1;
    	                }
    	                break;case 825:
    	            	{
    	                alt526 = 1;
    	                }
    	                break;case 1032:
    	            	{
    	                alt526 = 1;
    	                }
    	                break;case 1099:
    	            	{
    	                alt526 = 1;
    	                }
    	                break;
    	            // The direction is optional, so an unlisted token is not an error; under
    	            // SkipUntilRuleEnd recovery the lookahead is confirmed with true.
    	            default:
    	        		{
    	                if ( base.recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.SkipUntilRuleEnd )
    	                    base.ConfirmLookAheadTokens(-1, true);
    	        		}
    	                break;
    	        }
    	    
    	        switch (alt526) 
    	            {
    	                case 1 :
    	                    {
    	                    	// fetchDirection is bracketed by PushFollow and the pop like every
    	                    	// nested call, with failed tested after the pop.
    	                    	PushFollow(FOLLOW_fetchDirection_in_fetchStatement13045);
    	                    	fetchDirection();
    	                    	base.EmanateFollowTokens(-1, RedShiftSqlParser.FOLLOW_fetchDirection_in_fetchStatement13045, RedShiftSqlParser.PHRASE_FOLLOW_fetchDirection_in_fetchStatement13045);
    	                    	followingStackPointer_--;
    	                    	if (failed) return ;
    	                    	
    	                    }
    	                    break;
    	            
    	            }
    	
    	        // Next comes an optional single token, either 517 or 574, decided by alt528.
    	        int alt528 = 2;
    	        int LA528_s = ((IIntStream)this.input).LA(1);
    	        
    	        base.EmanateFollowTokens(-1, this.suppressEmanateTokens ? null : RedShiftSqlParser.CHECK_ARRAY_746, true, this.suppressEmanateTokens ? null : RedShiftSqlParser.PHRASE_ARRAY_EMPTY);
    	        // Only these two token types set alt528; otherwise, in SkipUntilRuleEnd mode, the
    	        // lookahead is confirmed and the token is skipped as absent.
    	        if (LA528_s == 517 || LA528_s == 574)
    	        {
    	            alt528 = 1;
    	        }
    	        else if ( base.recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.SkipUntilRuleEnd )
    	            base.ConfirmLookAheadTokens(-1, true);
    	        
    	        if (alt528 == 1)
    	        {
    	            // The set is tested again on the current lookahead before consuming. On a
    	            // match, the token is reported, consumed by NextToken, and errorRecovery and
    	            // failed are cleared; otherwise a MismatchedSetException goes to
    	            // ProcessSyntaxError.
    	            if (((IIntStream)this.input).LA(1) == 517 || ((IIntStream)this.input).LA(1) == 574)
    	            {
    	            	base.EmanateFollowTokens(1, RedShiftSqlParser.FOLLOW_set_in_fetchStatement13048, RedShiftSqlParser.PHRASE_FOLLOW_set_in_fetchStatement13048);
    	            	NextToken(RedShiftSqlParser.CHECK_ARRAY_747);
    	            	errorRecovery = false;
    	            	failed = false;
    	            	
    	            }
    	            else 
    	            {
    	                MismatchedSetException mse = new MismatchedSetException(null, (IIntStream)this.input);
    	                ProcessSyntaxError(mse);
    	                return ;
    	            }
    	        }
    	    
    	        // An Identifier is always required. When neither the direction nor the 517/574
    	        // token was present, it is the token directly after 495.
    	        Match(input, Identifier, RedShiftSqlParser.FOLLOW_Identifier_in_fetchStatement13057, RedShiftSqlParser.PHRASE_FOLLOW_Identifier_in_fetchStatement13057); if (failed) return ;
    	        // alt527 decides the optional intoClause. It is considered only when the next
    	        // token is StatementDelimiter or end of input (-1), and even then only if
    	        // synpred1230 succeeds.
    	        int alt527 = 2;
    	        int LA527_s = ((IIntStream)this.input).LA(1);
    	        
    	        base.EmanateFollowTokens(-1, this.suppressEmanateTokens ? null : RedShiftSqlParser.CHECK_ARRAY_748, true, this.suppressEmanateTokens ? null : RedShiftSqlParser.PHRASE_ARRAY_EMPTY);
    	        if ( LA527_s == StatementDelimiter )
    	    	{
    	            ((IIntStream)this.input).LA(2);
    	            
    	            // synpred1230 is an ANTLR syntactic predicate tried speculatively at this
    	            // point. If it fails in SkipUntilRuleEnd mode, the actions of the most
    	            // successful predicates one backtracking level deeper are executed, and alt527
    	            // stays 2.
    	            if ( ((this.synpred1230() )) )
    	            {
    	                alt527 = 1;
    	            }
    	            else if ( base.recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.SkipUntilRuleEnd )
    	            base.ExecuteSynpredActions(synpredHelper.GetMostSuccessfulPredicates(backtracking+1));
    	        }
    	        else if ( LA527_s == -1 )
    	    	{
    	            ((IIntStream)this.input).LA(2);
    	            
    	            // The same predicate test is applied when the stream is at end of input.
    	            if ( ((this.synpred1230() )) )
    	            {
    	                alt527 = 1;
    	            }
    	            else if ( base.recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.SkipUntilRuleEnd )
    	            base.ExecuteSynpredActions(synpredHelper.GetMostSuccessfulPredicates(backtracking+1));
    	        }
    	        else if ( base.recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.SkipUntilRuleEnd )
    	            base.ConfirmLookAheadTokens(-1, true);
    	    
    	        if (alt527 == 1) 
    	    	{
    	    	    {
    	    	    	// intoClause is parsed only when the predicate chose it, using the same
    	    	    	// push, call, emit, pop and failed-test order as the other nested calls.
    	    	    	PushFollow(FOLLOW_intoClause_in_fetchStatement13059);
    	    	    	intoClause();
    	    	    	base.EmanateFollowTokens(-1, RedShiftSqlParser.FOLLOW_intoClause_in_fetchStatement13059, RedShiftSqlParser.PHRASE_FOLLOW_intoClause_in_fetchStatement13059);
    	    	    	followingStackPointer_--;
    	    	    	if (failed) return ;
    	    	    	
    	    	    }
    	    	
    	        }
    	        
    	    
    	    }
    	        
    	}
    	catch (RecognitionException re) 
    	{
    	    // A thrown RecognitionException is reported and recovered, and the rule then falls
    	    // through to finally.
    	    ReportError(re);
    	    Recover(input, re);
    	}
    	finally 
    	{
    	
    	    // synpredHelper is cleared only outside backtracking, so predicate results from
    	    // speculative parses, such as the synpred1230 test, remain available while
    	    // backtracking is nonzero.
    	    if (backtracking == 0 && base.recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.SkipUntilRuleEnd)
    	    {
    	        this.synpredHelper.Clear(backtracking);
    	        
    	    }
        
    		// CloseNode(false) closes the node opened before the try; it runs whether the rule
    		// succeeded, returned early or recovered from an exception.
    		CloseNode(false);
        }
    	
    	return ;
    }
    // $ANTLR end "fetchStatement"
}
