/*
 * Recognizes the referential-action clause of a foreign key, the deferrability properties of a
 * constraint, and a whole table constraint in five forms. Each rule picks a branch from the types
 * of the next one or two tokens, then matches tokens or calls sub-rules. tableConstraint_PgSqlBase
 * reads an optional name, then tableConstraintDefinition, then optional constraintProperties, and
 * checks those properties' start tokens itself. foreignKeyActions calls onDeleteAction and
 * onUpdateAction, and both of those call foreignKeyAction. Each sub-rule call sits between
 * PushFollow and a decrement of followingStackPointer_, and is followed by a check of the shared
 * failed flag, so a failure unwinds without reading more input. A syntax error found at a decision
 * goes to ProcessSyntaxError and the rule returns; exceptions thrown by Match or sub-rules are
 * reported and recovered in each rule's catch block.
 */
using Antlr.Runtime;
using Devart.DbForge.LanguageService;
using Devart.DbForge.LanguageService.Contentassist;
using Devart.DbForge.CodeFormatting;
using Devart.DbForge.LanguageService.Internal;

public partial class RedShiftSqlParser : Devart.DbForge.LanguageService.PgSql.PgSqlParserBase 
{
	// $ANTLR start foreignKeyActions
	// RedShiftSqlParser.g:9803:1: foreignKeyActions : ( onDeleteAction ( onUpdateAction )? | onUpdateAction ( onDeleteAction )? );
	public void foreignKeyActions() // throws RecognitionException [1]
	{   
		// Both alternatives start with token 878, so one token of lookahead cannot choose between
		// them. The decision reads up to two tokens: 376 in second place selects the branch that
		// starts with onDeleteAction, and 1363 selects the branch that starts with onUpdateAction.
		// Example: input 878 1363 gives alt356 = 2.
		try 
	    	{
	            	// RedShiftSqlParser.g:9804:2: ( onDeleteAction ( onUpdateAction )? | onUpdateAction ( onDeleteAction )? )
	            int alt356 = 2;
	            // Only the first token is read here; the second token is read only after this one
	            // is known to be 878.
	            int LA356_0 = input.LA(1);
	            // Passes this decision point's candidate-token arrays, or null for both when
	            // suppressEmanateTokens is set. The same pattern comes before each alternative or
	            // optional-block decision in these rules.
	            EmanateFollowTokens(-1, suppressEmanateTokens ? null : RedShiftSqlParser.CHECK_ARRAY_543, true, 
	                suppressEmanateTokens ? null : RedShiftSqlParser.PHRASE_ARRAY_226);

	            // Any first token other than 878 goes to the error branch below, because neither
	            // alternative can start otherwise.
	            if ( (LA356_0 == 878) )
	            {
	                // Reached only when the first token is 878; the second token then decides
	                // which action comes first.
	                int LA356_1 = input.LA(2);
	                // Unlike the calls around it, this one passes 1 as its first argument; it is
	                // made after the second lookahead token has been read.
	                EmanateFollowTokens(1, suppressEmanateTokens ? null : RedShiftSqlParser.CHECK_ARRAY_544, true, 
	                	suppressEmanateTokens ? null : RedShiftSqlParser.PHRASE_ARRAY_227);

	                if ( (LA356_1 == 376) )
	                {
	                    alt356 = 1;
	                }
	                else if ( (LA356_1 == 1363) )
	                {
	                    alt356 = 2;
	                }
	                else 
	                {
	                    // The exception is built but not thrown. It is passed to
	                    // ProcessSyntaxError and the rule returns, so the catch block below never
	                    // sees it and no token is consumed. Decision 355, state 1 places the
	                    // mismatch at the second-token test.
	                    NoViableAltException nvae_d356s1 = new NoViableAltException("", 355, 1, input);

	                    // The first argument is 1 here, after two tokens were examined, and -1 in
	                    // the first-token failure below. The second argument is false on
	                    // syntax-error paths and true where an optional block is skipped.
	                    ConfirmLookAheadTokens(1, false);
	                    
	                    ProcessSyntaxError(nvae_d356s1);
	                    
	                    return ;
	                }
	            }
	            else 
	            {
	                // State 0 places this failure at the first-token test, before any second token
	                // was read.
	                NoViableAltException nvae_d356s0 = new NoViableAltException("", 355, 0, input);

	                ConfirmLookAheadTokens(-1, false);
	                
	                ProcessSyntaxError(nvae_d356s0);
	                
	                return ;
	            }
	            // Alt 1 accepts 878 376 <action>, optionally followed by 878 1363 <action>; alt 2
	            // accepts the same two clauses in the reverse order.
	            switch (alt356) 
	            {
	                case 1 :
	                    // RedShiftSqlParser.g:9805:4: onDeleteAction ( onUpdateAction )?
	                    {
	                    	  // PushFollow and the later decrement of followingStackPointer_ form
	                    	  // a pair around each sub-rule call. Removing the decrement would
	                    	  // leave the follow stack one entry too deep for every rule that
	                    	  // comes after.
	                    	  PushFollow(FOLLOW_onDeleteAction_in_foreignKeyActions9108);
	                    	  onDeleteAction();
	                    	  // Passes on the FOLLOW arrays for the position after onDeleteAction,
	                    	  // the same set that was pushed before the call.
	                    	  EmanateFollowTokens(-1, FOLLOW_onDeleteAction_in_foreignKeyActions9108, PHRASE_FOLLOW_onDeleteAction_in_foreignKeyActions9108);

	                    	  followingStackPointer_--;
	                    	// failed is shared parser state. When it is set after the call, this
	                    	// rule returns at once without reading further tokens.
	                    	if (failed) 
	                    	{
	                    		return ;
	                    	}
	                    	// RedShiftSqlParser.g:9805:19: ( onUpdateAction )?
	                    	int alt355 = 2;
	                    	// The optional onUpdateAction is chosen on the first token alone: any
	                    	// 878 enters it. The 1363 it also needs is checked only by the Match
	                    	// inside onUpdateAction.
	                    	int LA355_0 = input.LA(1);
	                    	EmanateFollowTokens(-1, suppressEmanateTokens ? null : RedShiftSqlParser.CHECK_ARRAY_545, true, 
	                    		suppressEmanateTokens ? null : RedShiftSqlParser.PHRASE_ARRAY_228);

	                    	if ( (LA355_0 == 878) )
	                    	{
	                    	    alt355 = 1;
	                    	}
	                    	else if (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.SkipUnkeyedPhrase)
	                    	{
	                    	    // When no 878 follows and the recovery mode is SkipUnkeyedPhrase,
	                    	    // the lookahead is confirmed with true, the form used when an
	                    	    // optional block is skipped, rather than false, the form used
	                    	    // before a syntax error.
	                    	    ConfirmLookAheadTokens(-1, true);
	                    	}
	                    	// alt355 stays 2 when no 878 follows, so no case matches and the
	                    	// optional action is skipped without consuming anything.
	                    	switch (alt355) 
	                    	{
	                    	    case 1 :
	                    	        // RedShiftSqlParser.g:0:0: onUpdateAction
	                    	        {
	                    	        	  PushFollow(FOLLOW_onUpdateAction_in_foreignKeyActions9110);
	                    	        	  onUpdateAction();
	                    	        	  EmanateFollowTokens(-1, FOLLOW_onUpdateAction_in_foreignKeyActions9110, PHRASE_FOLLOW_onUpdateAction_in_foreignKeyActions9110);

	                    	        	  followingStackPointer_--;
	                    	        	if (failed) 
	                    	        	{
	                    	        		return ;
	                    	        	}

	                    	        }
	                    	        break;

	                    	}


	                    }
	                    break;
	                // Mirror of case 1: onUpdateAction comes first, then an optional
	                // onDeleteAction when the next token is 878.
	                case 2 :
	                    // RedShiftSqlParser.g:9807:4: onUpdateAction ( onDeleteAction )?
	                    {
	                    	  PushFollow(FOLLOW_onUpdateAction_in_foreignKeyActions9116);
	                    	  onUpdateAction();
	                    	  EmanateFollowTokens(-1, FOLLOW_onUpdateAction_in_foreignKeyActions9116, PHRASE_FOLLOW_onUpdateAction_in_foreignKeyActions9116);

	                    	  followingStackPointer_--;
	                    	if (failed) 
	                    	{
	                    		return ;
	                    	}
	                    	// RedShiftSqlParser.g:9807:19: ( onDeleteAction )?
	                    	int alt357 = 2;
	                    	// Same first-token test as the optional block in case 1. The 376 that
	                    	// onDeleteAction requires is checked by that rule's own Match.
	                    	int LA357_0 = input.LA(1);
	                    	EmanateFollowTokens(-1, suppressEmanateTokens ? null : RedShiftSqlParser.CHECK_ARRAY_546, true, 
	                    		suppressEmanateTokens ? null : RedShiftSqlParser.PHRASE_ARRAY_229);

	                    	if ( (LA357_0 == 878) )
	                    	{
	                    	    alt357 = 1;
	                    	}
	                    	else if (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.SkipUnkeyedPhrase)
	                    	{
	                    	    ConfirmLookAheadTokens(-1, true);
	                    	}
	                    	// alt357 stays 2 when no 878 follows, so the rule ends after the
	                    	// single onUpdateAction.
	                    	switch (alt357) 
	                    	{
	                    	    case 1 :
	                    	        // RedShiftSqlParser.g:0:0: onDeleteAction
	                    	        {
	                    	        	  PushFollow(FOLLOW_onDeleteAction_in_foreignKeyActions9118);
	                    	        	  onDeleteAction();
	                    	        	  EmanateFollowTokens(-1, FOLLOW_onDeleteAction_in_foreignKeyActions9118, PHRASE_FOLLOW_onDeleteAction_in_foreignKeyActions9118);

	                    	        	  followingStackPointer_--;
	                    	        	if (failed) 
	                    	        	{
	                    	        		return ;
	                    	        	}

	                    	        }
	                    	        break;

	                    	}


	                    }
	                    break;

	            }
	        }

	        catch (RecognitionException re) 
	    	{
	            // Reached when Match or a sub-rule throws. The error is reported, Recover skips
	            // input to resynchronize, and the method then returns normally, so the caller
	            // carries on as if the rule had ended.
	            ReportError(re);
	            Recover(input, re);
	        }

	        finally 
	    	{ 
	            // The finally block runs on every exit, including the early returns after failed
	            // or a syntax error. synpredHelper is cleared only at backtracking level 0 and
	            // only under SkipUnkeyedPhrase, so this call never clears it during a speculative
	            // pass.
	            if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.SkipUnkeyedPhrase) 
	    	    	{
	    		    	synpredHelper.Clear(backtracking);
	    	    	}
	        }
	        return ;
	}
	// $ANTLR end foreignKeyActions

	// $ANTLR start onDeleteAction
	public void onDeleteAction() // throws RecognitionException [1]
	{   
		// A strict sequence: 878, then 376, then one foreignKeyAction. Nothing here is optional,
		// so a failure at any step ends the rule before the next element.
		try 
	    	{
	            {
	            	Match(input,878,FOLLOW_878_in_onDeleteAction9130,PHRASE_FOLLOW_878_in_onDeleteAction9130); 
	            	if (failed) 
	            	{
	            		return ;
	            	}
	            	// Token 376 is the one foreignKeyActions tests at LA(2) to choose its first
	            	// alternative, so the two checks must stay in step.
	            	Match(input,376,FOLLOW_376_in_onDeleteAction9132,PHRASE_FOLLOW_376_in_onDeleteAction9132); 
	            	if (failed) 
	            	{
	            		return ;
	            	}

	            	  // The action itself is parsed by foreignKeyAction, which chooses among 827,
	            	  // 237 or 1113, and 1167.
	            	  PushFollow(FOLLOW_foreignKeyAction_in_onDeleteAction9134);
	            	  foreignKeyAction();
	            	  EmanateFollowTokens(-1, FOLLOW_foreignKeyAction_in_onDeleteAction9134, PHRASE_FOLLOW_foreignKeyAction_in_onDeleteAction9134);

	            	  followingStackPointer_--;
	            	if (failed) 
	            	{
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
	            if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.SkipUnkeyedPhrase) 
	    	    	{
	    		    	synpredHelper.Clear(backtracking);
	    	    	}
	        }
	        return ;
	}
	// $ANTLR end onDeleteAction

	// $ANTLR start onUpdateAction
	public void onUpdateAction() // throws RecognitionException [1]
	{   
		// Same shape as onDeleteAction, except that the second token is 1363.
		try 
	    	{
	            {
	            	Match(input,878,FOLLOW_878_in_onUpdateAction9145,PHRASE_FOLLOW_878_in_onUpdateAction9145); 
	            	if (failed) 
	            	{
	            		return ;
	            	}
	            	// 1363 is the value foreignKeyActions tests at LA(2) for its second
	            	// alternative; changing either one alone breaks that choice.
	            	Match(input,1363,FOLLOW_1363_in_onUpdateAction9147,PHRASE_FOLLOW_1363_in_onUpdateAction9147); 
	            	if (failed) 
	            	{
	            		return ;
	            	}

	            	  // onDeleteAction and onUpdateAction share foreignKeyAction, so any change to
	            	  // the accepted actions applies to both clauses.
	            	  PushFollow(FOLLOW_foreignKeyAction_in_onUpdateAction9149);
	            	  foreignKeyAction();
	            	  EmanateFollowTokens(-1, FOLLOW_foreignKeyAction_in_onUpdateAction9149, PHRASE_FOLLOW_foreignKeyAction_in_onUpdateAction9149);

	            	  followingStackPointer_--;
	            	if (failed) 
	            	{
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
	            if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.SkipUnkeyedPhrase) 
	    	    	{
	    		    	synpredHelper.Clear(backtracking);
	    	    	}
	        }
	        return ;
	}
	// $ANTLR end onUpdateAction

	// $ANTLR start foreignKeyAction
	public void foreignKeyAction() // throws RecognitionException [1]
	{   
		// Chooses one of three forms from a single token: 827 followed by 124; 237 or 1113, which
		// are left unconsumed for dropOption; or 1167 followed by one of 370 or 857.
		try 
	    	{
	            // The starting value 3 is replaced on each path that reaches the switch, because
	            // the default case returns.
	            int alt358 = 3;
	            EmanateFollowTokens(-1, suppressEmanateTokens ? null : RedShiftSqlParser.CHECK_ARRAY_547, true, 
	                                suppressEmanateTokens ? null : RedShiftSqlParser.PHRASE_ARRAY_230);
	            switch (input.LA(1)) 
	            {
	            case 827:
	            	{
	                alt358 = 1;
	                }
	                break;
	            // Neither token is matched here. Both lead straight to dropOption, which therefore
	            // has to accept either one as its first token.
	            case 237:
	            case 1113:
	            	{
	                alt358 = 2;
	                }
	                break;
	            case 1167:
	            	{
	                alt358 = 3;
	                }
	                break;
	            	default:
	            	    // No recognized action token. The exception goes to ProcessSyntaxError
	            	    // instead of being thrown, and the rule returns with nothing consumed.
	            	    NoViableAltException nvae_d358s0 = new NoViableAltException("", 356, 0, input);

	            	    ConfirmLookAheadTokens(-1, false);
	            	    
	            	    ProcessSyntaxError(nvae_d358s0);
	            	    
	            	    return ;
	            }

	            switch (alt358) 
	            {
	                case 1 :
	                    {
	                    	// Form 1 is the fixed two-token sequence 827 124, with no sub-rule
	                    	// call.
	                    	Match(input,827,FOLLOW_827_in_foreignKeyAction9160,PHRASE_FOLLOW_827_in_foreignKeyAction9160); 
	                    	if (failed) 
	                    	{
	                    		return ;
	                    	}
	                    	Match(input,124,FOLLOW_124_in_foreignKeyAction9162,PHRASE_FOLLOW_124_in_foreignKeyAction9162); 
	                    	if (failed) 
	                    	{
	                    		return ;
	                    	}

	                    }
	                    break;
	                case 2 :
	                    {
	                    	  PushFollow(FOLLOW_dropOption_in_foreignKeyAction9167);
	                    	  dropOption();
	                    	  EmanateFollowTokens(-1, FOLLOW_dropOption_in_foreignKeyAction9167, PHRASE_FOLLOW_dropOption_in_foreignKeyAction9167);

	                    	  followingStackPointer_--;
	                    	if (failed) 
	                    	{
	                    		return ;
	                    	}

	                    }
	                    break;
	                case 3 :
	                    {
	                    	// After 1167 the next token must come from a two-member set, which is
	                    	// checked inline rather than through a sub-rule.
	                    	Match(input,1167,FOLLOW_1167_in_foreignKeyAction9172,PHRASE_FOLLOW_1167_in_foreignKeyAction9172); 
	                    	if (failed) 
	                    	{
	                    		return ;
	                    	}
	                    	// Example: 1167 857 takes this branch and NextToken consumes 857. 1167
	                    	// followed by any token other than 370 or 857 goes to the
	                    	// MismatchedSetException branch.
	                    	if (input.LA(1) == 370 || input.LA(1) == 857)
	                    	{
	                    	    // The first argument is 1 here, as in the other inline set match
	                    	    // in constraintInitially.
	                    	    EmanateFollowTokens(1, RedShiftSqlParser.FOLLOW_set_in_foreignKeyAction9174, 
	                    	    	RedShiftSqlParser.PHRASE_FOLLOW_set_in_foreignKeyAction9174);
	                    	    NextToken(RedShiftSqlParser.CHECK_ARRAY_548);
	                    	    // A successful set match clears errorRecovery and failed, so an
	                    	    // earlier recovery state does not carry into the tokens that
	                    	    // follow.
	                    	    errorRecovery = false;failed = false;
	                    	}
	                    	else 
	                    	{
	                    	    // The mismatch is reported through ProcessSyntaxError and the rule
	                    	    // returns, with 1167 already consumed and no second token taken.
	                    	    MismatchedSetException mse = new MismatchedSetException(null, input);
	                    	    ProcessSyntaxError(mse);
	                    	    
	                    	    return ;
	                    	}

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
	            if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.SkipUnkeyedPhrase) 
	    	    	{
	    		    	synpredHelper.Clear(backtracking);
	    	    	}
	        }
	        return ;
	}
	// $ANTLR end foreignKeyAction

	// $ANTLR start constraintProperties
	public void constraintProperties() // throws RecognitionException [1]
	{   
		// StartFormatDeferrableClause is called before the try, so it runs once on every call,
		// even when the rule later returns on a syntax error. The EndIndent call near the end is
		// reached only on paths that complete the switch, and only when not backtracking.
		StartFormatDeferrableClause();

		try 
	    	{
	            // Three forms chosen on the first token: 845 372; 372 with an optional
	            // constraintInitially; or constraintInitially alone, which starts with 600.
	            int alt360 = 3;
	            EmanateFollowTokens(-1, suppressEmanateTokens ? null : RedShiftSqlParser.CHECK_ARRAY_549, true, 
	                                suppressEmanateTokens ? null : RedShiftSqlParser.PHRASE_ARRAY_231);
	            // These three tokens are the same set tableConstraint_PgSqlBase tests before
	            // calling this rule. A new form added here also needs that caller's test widened.
	            switch (input.LA(1)) 
	            {
	            case 845:
	            	{
	                alt360 = 1;
	                }
	                break;
	            case 372:
	            	{
	                alt360 = 2;
	                }
	                break;
	            case 600:
	            	{
	                alt360 = 3;
	                }
	                break;
	            	default:
	            	    NoViableAltException nvae_d360s0 = new NoViableAltException("", 358, 0, input);

	            	    ConfirmLookAheadTokens(-1, false);
	            	    
	            	    ProcessSyntaxError(nvae_d360s0);
	            	    
	            	    return ;
	            }

	            switch (alt360) 
	            {
	                case 1 :
	                    {
	                    	// Form 1 is the fixed pair 845 372 and takes no constraintInitially.
	                    	Match(input,845,FOLLOW_845_in_constraintProperties9203,PHRASE_FOLLOW_845_in_constraintProperties9203); 
	                    	if (failed) 
	                    	{
	                    		return ;
	                    	}
	                    	Match(input,372,FOLLOW_372_in_constraintProperties9205,PHRASE_FOLLOW_372_in_constraintProperties9205); 
	                    	if (failed) 
	                    	{
	                    		return ;
	                    	}

	                    }
	                    break;
	                case 2 :
	                    {
	                    	// Form 2 matches 372 here, unlike form 3, which leaves its 600 to
	                    	// constraintInitially.
	                    	Match(input,372,FOLLOW_372_in_constraintProperties9210,PHRASE_FOLLOW_372_in_constraintProperties9210); 
	                    	if (failed) 
	                    	{
	                    		return ;
	                    	}
	                        // ( constraintInitially )?
	                        int alt359 = 2;
	                        // The optional constraintInitially after 372 is entered only when the
	                        // next token is 600, the token it requires first.
	                        int LA359_0 = input.LA(1);
	                        EmanateFollowTokens(-1, suppressEmanateTokens ? null : RedShiftSqlParser.CHECK_ARRAY_550, true, 
	                            suppressEmanateTokens ? null : RedShiftSqlParser.PHRASE_ARRAY_232);

	                        if ( (LA359_0 == 600) )
	                        {
	                            alt359 = 1;
	                        }
	                        else if (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.SkipUnkeyedPhrase)
	                        {
	                            ConfirmLookAheadTokens(-1, true);
	                        }
	                        // Example: 372 600 373 takes both parts; 372 followed by any token
	                        // other than 600 ends the rule after 372.
	                        switch (alt359) 
	                        {
	                            case 1 :
	                                // RedShiftSqlParser.g:0:0: constraintInitially
	                                {
	                                	  PushFollow(FOLLOW_constraintInitially_in_constraintProperties9212);
	                                	  constraintInitially();
	                                	  EmanateFollowTokens(-1, FOLLOW_constraintInitially_in_constraintProperties9212, PHRASE_FOLLOW_constraintInitially_in_constraintProperties9212);

	                                	  followingStackPointer_--;
	                                	if (failed) 
	                                	{
	                                		return ;
	                                	}

	                                }
	                                break;

	                        }


	                    }
	                    break;
	                case 3 :
	                    // RedShiftSqlParser.g:9836:4: constraintInitially
	                    {
	                    	  // In this branch 600 is not matched here; constraintInitially
	                    	  // matches it as its first token.
	                    	  PushFollow(FOLLOW_constraintInitially_in_constraintProperties9218);
	                    	  constraintInitially();
	                    	  EmanateFollowTokens(-1, FOLLOW_constraintInitially_in_constraintProperties9218, PHRASE_FOLLOW_constraintInitially_in_constraintProperties9218);

	                    	  followingStackPointer_--;
	                    	if (failed) 
	                    	{
	                    		return ;
	                    	}

	                    }
	                    break;

	            }
	           	// EndIndent runs only at backtracking level 0, so speculative parses make no call
	           	// to it.
	           	if (backtracking == 0) 
	        	{
	        	    EndIndent("Trigger_Deferrable_Indent");    
	        	}
	        }

	        catch (RecognitionException re) 
	    	{
	            ReportError(re);
	            Recover(input, re);
	        }

	        finally 
	    	{ 
	            if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.SkipUnkeyedPhrase) 
	    	    	{
	    		    	synpredHelper.Clear(backtracking);
	    	    	}
	        }
	        return ;
	}
	// $ANTLR end constraintProperties

	// $ANTLR start constraintInitially
	public void constraintInitially() // throws RecognitionException [1]
	{   
		// Matches 600, then one token from the set 373 or 571. Example: 600 571 is accepted. 600
		// followed by any other token goes to the MismatchedSetException branch, after 600 has
		// already been consumed.
		try 
	    	{
	            {
	            	Match(input,600,FOLLOW_600_in_constraintInitially9229,PHRASE_FOLLOW_600_in_constraintInitially9229); 
	            	if (failed) 
	            	{
	            		return ;
	            	}
			    	if (((IIntStream)input).LA(1) == 373 || ((IIntStream)input).LA(1) == 571)
			    	{
			    	    // The first argument is 1 and NextToken consumes the set member. failed
			    	    // and errorRecovery are then reset, exactly as in foreignKeyAction's set
			    	    // match.
			    	    EmanateFollowTokens(1, RedShiftSqlParser.FOLLOW_set_in_constraintInitially9231, 
			    	    	RedShiftSqlParser.PHRASE_FOLLOW_set_in_constraintInitially9231);
			    	    NextToken(RedShiftSqlParser.CHECK_ARRAY_551);
			    	    errorRecovery = false;failed = false;
			    	}
			    	else 
			    	{
			    	    // Reported through ProcessSyntaxError rather than thrown, so the catch
			    	    // block is not entered and the rule returns at once.
			    	    MismatchedSetException mse = new MismatchedSetException(null, input);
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
	            if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.SkipUnkeyedPhrase) 
	    	    	{
	    		    	synpredHelper.Clear(backtracking);
	    	    	}
	        }
	        return ;
	}
	// $ANTLR end constraintInitially

	// [Lexer.PgSql] source/PgSqlParser.g:4847:1: tableConstraint_PgSqlBase :  ( constraintName )? tableConstraintDefinition ( constraintProperties )? ;
	public void tableConstraint_PgSqlBase() // throws RecognitionException [1]
	{   

	    // Sequence: an optional constraintName, entered only on 293; a required
	    // tableConstraintDefinition; then an optional constraintProperties, entered on 372, 600 or
	    // 845. Example: input that starts with 255 skips the name and goes straight to the
	    // definition.
	    try 
	{
	        // [Lexer.PgSql] source/PgSqlParser.g:4848:9:  ( constraintName )? tableConstraintDefinition ( constraintProperties )? 
	        {
	        // [Lexer.PgSql] source/PgSqlParser.g:4848:9: ( constraintName )?
	        int alt363 = 2;
	        int LA363_0 = input.LA(1);
	        EmanateFollowTokens(-1, suppressEmanateTokens ? null : RedShiftSqlParser.CHECK_ARRAY_552, true, 
	                            suppressEmanateTokens ? null : RedShiftSqlParser.PHRASE_ARRAY_233);

	        // constraintName is called without 293 being matched here, so that token is left for
	        // constraintName to consume.
	        if ( (LA363_0 == 293) )
	        {
	            alt363 = 1;
	        }
	        else if (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.SkipUnkeyedPhrase)
	        {
	            ConfirmLookAheadTokens(-1, true);
	        }
	        switch (alt363) 
	        {
	            case 1 :
	                // [Lexer.PgSql] source/PgSqlParser.g:0:0: constraintName
	                {
	                	  PushFollow(FOLLOW_constraintName_in_tableConstraint_PgSqlBase9248);
	                	  constraintName();
	                	  EmanateFollowTokens(-1, FOLLOW_constraintName_in_tableConstraint_PgSqlBase9248, PHRASE_FOLLOW_constraintName_in_tableConstraint_PgSqlBase9248);

	                	  followingStackPointer_--;
	                	if (failed) 
	                	{
	                		return ;
	                	}

	                }
	                break;

	        }

	          // This calls tableConstraintDefinition; tableConstraintDefinition_PgSqlBase below is
	          // not called from this method.
	          PushFollow(FOLLOW_tableConstraintDefinition_in_tableConstraint_PgSqlBase9251);
	          tableConstraintDefinition();
	          EmanateFollowTokens(-1, FOLLOW_tableConstraintDefinition_in_tableConstraint_PgSqlBase9251, PHRASE_FOLLOW_tableConstraintDefinition_in_tableConstraint_PgSqlBase9251);

	          followingStackPointer_--;
	        if (failed) 
	        {
	        	return ;
	        }
	        // [Lexer.PgSql] source/PgSqlParser.g:4853:9: ( constraintProperties )?
	        int alt364 = 2;
	        int LA364_0 = input.LA(1);
	        EmanateFollowTokens(-1, suppressEmanateTokens ? null : RedShiftSqlParser.CHECK_ARRAY_553, true, 
	                            suppressEmanateTokens ? null : RedShiftSqlParser.PHRASE_ARRAY_234);

	        // The test accepts exactly the three first tokens that constraintProperties switches
	        // on. Any other token skips the block and leaves that token to the caller.
	        if ( (LA364_0 == 372 || LA364_0 == 600 || LA364_0 == 845) )
	        {
	            alt364 = 1;
	        }
	        else if (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.SkipUnkeyedPhrase)
	        {
	            ConfirmLookAheadTokens(-1, true);
	        }
	        switch (alt364) 
	        {
	            case 1 :
	                // [Lexer.PgSql] source/PgSqlParser.g:0:0: constraintProperties
	                {
	                	  PushFollow(FOLLOW_constraintProperties_in_tableConstraint_PgSqlBase9253);
	                	  constraintProperties();
	                	  EmanateFollowTokens(-1, FOLLOW_constraintProperties_in_tableConstraint_PgSqlBase9253, PHRASE_FOLLOW_constraintProperties_in_tableConstraint_PgSqlBase9253);

	                	  followingStackPointer_--;
	                	if (failed) 
	                	{
	                		return ;
	                	}

	                }
	                break;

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
	        if ( backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.SkipUnkeyedPhrase ) 
			{
		    		synpredHelper.Clear(backtracking); 			
			}
	    }
	    return ;
	}

	/// <summary>
	/// Chooses one of five table-constraint forms from the first token: 255 for checkConstraint;
	/// 1352 with a column list; 1031 735 with a column list; 448 with exclude elements; or 510 735
	/// with a column list and foreignKey. Only the 1352, 1031 and 448 forms accept a trailing
	/// indexParameters, entered on 578 or 1403.
	/// </summary>
	public void tableConstraintDefinition_PgSqlBase() // throws RecognitionException [1]
	{   

	    try 
	{
	        // The starting value 5 is replaced on each path that reaches the switch, because the
	        // default case returns.
	        int alt373 = 5;
	        EmanateFollowTokens(-1, suppressEmanateTokens ? null : RedShiftSqlParser.CHECK_ARRAY_554, true, 
	                            suppressEmanateTokens ? null : RedShiftSqlParser.PHRASE_ARRAY_235);
	        switch (input.LA(1)) 
	        {
	        // Token 255 is not matched here; checkConstraint takes it as its first token.
	        case 255:
	        	{
	            alt373 = 1;
	            }
	            break;
	        case 1352:
	        	{
	            alt373 = 2;
	            }
	            break;
	        case 1031:
	        	{
	            alt373 = 3;
	            }
	            break;
	        case 448:
	        	{
	            alt373 = 4;
	            }
	            break;
	        case 510:
	        	{
	            alt373 = 5;
	            }
	            break;
	        	default:
	        	    // No form starts with this token. The exception goes to ProcessSyntaxError,
	        	    // and the rule returns with nothing consumed.
	        	    NoViableAltException nvae_d373s0 = new NoViableAltException("", 366, 0, input);

	        	    ConfirmLookAheadTokens(-1, false);
	        	    
	        	    ProcessSyntaxError(nvae_d373s0);
	        	    
	        	    return ;
	        }

	        switch (alt373) 
	        {
	            case 1 :
	                {
	                	  PushFollow(FOLLOW_checkConstraint_in_tableConstraintDefinition_PgSqlBase9265);
	                	  checkConstraint();
	                	  EmanateFollowTokens(-1, FOLLOW_checkConstraint_in_tableConstraintDefinition_PgSqlBase9265, PHRASE_FOLLOW_checkConstraint_in_tableConstraintDefinition_PgSqlBase9265);

	                	  followingStackPointer_--;
	                	if (failed) 
	                	{
	                		return ;
	                	}

	                }
	                break;
	            case 2 :
	                {
	                	Match(input,1352,FOLLOW_1352_in_tableConstraintDefinition_PgSqlBase9270,PHRASE_FOLLOW_1352_in_tableConstraintDefinition_PgSqlBase9270); 
	                	if (failed) 
	                	{
	                		return ;
	                	}
	                  	  // After 1352 comes a single column list with no second keyword, unlike
	                  	  // the 1031 and 510 forms, which both need 735 first.
	                  	  PushFollow(FOLLOW_columnList_in_tableConstraintDefinition_PgSqlBase9272);
	                	  columnList();
	                	  EmanateFollowTokens(-1, FOLLOW_columnList_in_tableConstraintDefinition_PgSqlBase9272, PHRASE_FOLLOW_columnList_in_tableConstraintDefinition_PgSqlBase9272);

	                	  followingStackPointer_--;
	                	if (failed) 
	                	{
	                		return ;
	                	}
	                	// [Lexer.PgSql] source/PgSqlParser.g:4874:32: ( indexParameters )?
	                	int alt365 = 2;
	                	// indexParameters starts on 578 or 1403. The same two-token test guards
	                	// all three indexParameters calls in this method, so changing that rule's
	                	// first tokens means updating all three.
	                	int LA365_0 = input.LA(1);
	                	// These optional blocks pass PHRASE_ARRAY_EMPTY instead of a numbered
	                	// phrase array.
	                	EmanateFollowTokens(-1, suppressEmanateTokens ? null : RedShiftSqlParser.CHECK_ARRAY_555, true, 
	                		suppressEmanateTokens ? null : RedShiftSqlParser.PHRASE_ARRAY_EMPTY);

	                	if ( (LA365_0 == 578 || LA365_0 == 1403) )
	                	{
	                	    alt365 = 1;
	                	}
	                	else if (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.SkipUnkeyedPhrase)
	                	{
	                	    ConfirmLookAheadTokens(-1, true);
	                	}
	                	switch (alt365) 
	                	{
	                	    case 1 :
	                	        // [Lexer.PgSql] source/PgSqlParser.g:0:0: indexParameters
	                	        {
	                	        	  PushFollow(FOLLOW_indexParameters_in_tableConstraintDefinition_PgSqlBase9274);
	                	        	  indexParameters();
	                	        	  EmanateFollowTokens(-1, FOLLOW_indexParameters_in_tableConstraintDefinition_PgSqlBase9274, PHRASE_FOLLOW_indexParameters_in_tableConstraintDefinition_PgSqlBase9274);

	                	        	  followingStackPointer_--;
	                	        	if (failed) 
	                	        	{
	                	        		return ;
	                	        	}

	                	        }
	                	        break;

	                	}


	                }
	                break;
	            case 3 :
	                {
	                	Match(input,1031,FOLLOW_1031_in_tableConstraintDefinition_PgSqlBase9280,PHRASE_FOLLOW_1031_in_tableConstraintDefinition_PgSqlBase9280); 
	                	if (failed) 
	                	{
	                		return ;
	                	}
	                	// 1031 must be followed by 735 before the column list; the 510 form
	                	// requires 735 in the same place.
	                	Match(input,735,FOLLOW_735_in_tableConstraintDefinition_PgSqlBase9282,PHRASE_FOLLOW_735_in_tableConstraintDefinition_PgSqlBase9282); 
	                	if (failed) 
	                	{
	                		return ;
	                	}
	                  	  PushFollow(FOLLOW_columnList_in_tableConstraintDefinition_PgSqlBase9284);
	                	  columnList();
	                	  EmanateFollowTokens(-1, FOLLOW_columnList_in_tableConstraintDefinition_PgSqlBase9284, PHRASE_FOLLOW_columnList_in_tableConstraintDefinition_PgSqlBase9284);

	                	  followingStackPointer_--;
	                	if (failed) 
	                	{
	                		return ;
	                	}
	                	// [Lexer.PgSql] source/PgSqlParser.g:4875:38: ( indexParameters )?
	                	int alt366 = 2;
	                	int LA366_0 = input.LA(1);
	                	EmanateFollowTokens(-1, suppressEmanateTokens ? null : RedShiftSqlParser.CHECK_ARRAY_556, true, 
	                		suppressEmanateTokens ? null : RedShiftSqlParser.PHRASE_ARRAY_EMPTY);

	                	if ( (LA366_0 == 578 || LA366_0 == 1403) )
	                	{
	                	    alt366 = 1;
	                	}
	                	else if (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.SkipUnkeyedPhrase)
	                	{
	                	    ConfirmLookAheadTokens(-1, true);
	                	}
	                	switch (alt366) 
	                	{
	                	    case 1 :
	                	        // [Lexer.PgSql] source/PgSqlParser.g:0:0: indexParameters
	                	        {
	                	        	  PushFollow(FOLLOW_indexParameters_in_tableConstraintDefinition_PgSqlBase9286);
	                	        	  indexParameters();
	                	        	  EmanateFollowTokens(-1, FOLLOW_indexParameters_in_tableConstraintDefinition_PgSqlBase9286, PHRASE_FOLLOW_indexParameters_in_tableConstraintDefinition_PgSqlBase9286);

	                	        	  followingStackPointer_--;
	                	        	if (failed) 
	                	        	{
	                	        		return ;
	                	        	}

	                	        }
	                	        break;

	                	}


	                }
	                break;
	            case 4 :
	                {
	                	// Example layout: 448, then an optional 1373 part, then excludeElements,
	                	// then an optional 578 or 1403 part, then an optional 1396 73 <expression>
	                	// 74. Only 448 and excludeElements are required, and the optional parts
	                	// must come in this order.
	                	Match(input,448,FOLLOW_448_in_tableConstraintDefinition_PgSqlBase9292,PHRASE_FOLLOW_448_in_tableConstraintDefinition_PgSqlBase9292); 
	                	if (failed) 
	                	{
	                		return ;
	                	}
	                	// [Lexer.PgSql] source/PgSqlParser.g:4879:17: ( indexAccessMethod )?
	                	int alt367 = 2;
	                	int LA367_0 = input.LA(1);
	                	EmanateFollowTokens(-1, suppressEmanateTokens ? null : RedShiftSqlParser.CHECK_ARRAY_557, true, 
	                		suppressEmanateTokens ? null : RedShiftSqlParser.PHRASE_ARRAY_EMPTY);

	                	// indexAccessMethod is entered only on 1373, which it consumes itself.
	                	if ( (LA367_0 == 1373) )
	                	{
	                	    alt367 = 1;
	                	}
	                	else if (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.SkipUnkeyedPhrase)
	                	{
	                	    ConfirmLookAheadTokens(-1, true);
	                	}
	                	switch (alt367) 
	                	{
	                	    case 1 :
	                	        // [Lexer.PgSql] source/PgSqlParser.g:0:0: indexAccessMethod
	                	        {
	                	        	  PushFollow(FOLLOW_indexAccessMethod_in_tableConstraintDefinition_PgSqlBase9294);
	                	        	  indexAccessMethod();
	                	        	  EmanateFollowTokens(-1, FOLLOW_indexAccessMethod_in_tableConstraintDefinition_PgSqlBase9294, PHRASE_FOLLOW_indexAccessMethod_in_tableConstraintDefinition_PgSqlBase9294);

	                	        	  followingStackPointer_--;
	                	        	if (failed) 
	                	        	{
	                	        		return ;
	                	        	}

	                	        }
	                	        break;

	                	}

	                  	  // excludeElements is required; if it fails, the failed check below ends
	                  	  // the rule before any optional tail is tried.
	                  	  PushFollow(FOLLOW_excludeElements_in_tableConstraintDefinition_PgSqlBase9297);
	                	  excludeElements();
	                	  EmanateFollowTokens(-1, FOLLOW_excludeElements_in_tableConstraintDefinition_PgSqlBase9297, PHRASE_FOLLOW_excludeElements_in_tableConstraintDefinition_PgSqlBase9297);

	                	  followingStackPointer_--;
	                	if (failed) 
	                	{
	                		return ;
	                	}
	                	// [Lexer.PgSql] source/PgSqlParser.g:4880:17: ( indexParameters )?
	                	int alt368 = 2;
	                	int LA368_0 = input.LA(1);
	                	EmanateFollowTokens(-1, suppressEmanateTokens ? null : RedShiftSqlParser.CHECK_ARRAY_558, true, 
	                		suppressEmanateTokens ? null : RedShiftSqlParser.PHRASE_ARRAY_EMPTY);

	                	if ( (LA368_0 == 578 || LA368_0 == 1403) )
	                	{
	                	    alt368 = 1;
	                	}
	                	else if (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.SkipUnkeyedPhrase)
	                	{
	                	    ConfirmLookAheadTokens(-1, true);
	                	}
	                	switch (alt368) 
	                	{
	                	    case 1 :
	                	        // [Lexer.PgSql] source/PgSqlParser.g:0:0: indexParameters
	                	        {
	                	        	  PushFollow(FOLLOW_indexParameters_in_tableConstraintDefinition_PgSqlBase9299);
	                	        	  indexParameters();
	                	        	  EmanateFollowTokens(-1, FOLLOW_indexParameters_in_tableConstraintDefinition_PgSqlBase9299, PHRASE_FOLLOW_indexParameters_in_tableConstraintDefinition_PgSqlBase9299);

	                	        	  followingStackPointer_--;
	                	        	if (failed) 
	                	        	{
	                	        		return ;
	                	        	}

	                	        }
	                	        break;

	                	}
	                	// The last optional part is entered on 1396 and then needs 73, an
	                	// expression and 74 in order. Once 1396 has been matched, a missing 73 or
	                	// 74 makes Match fail instead of skipping the part.
	                	int alt369 = 2;
	                	int LA369_0 = input.LA(1);
	                	EmanateFollowTokens(-1, suppressEmanateTokens ? null : RedShiftSqlParser.CHECK_ARRAY_559, true, 
	                		suppressEmanateTokens ? null : RedShiftSqlParser.PHRASE_ARRAY_EMPTY);

	                	if ( (LA369_0 == 1396) )
	                	{
	                	    alt369 = 1;
	                	}
	                	else if (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.SkipUnkeyedPhrase)
	                	{
	                	    ConfirmLookAheadTokens(-1, true);
	                	}
	                	switch (alt369) 
	                	{
	                	    case 1 :
	                	        {
	                	        	Match(input,1396,FOLLOW_1396_in_tableConstraintDefinition_PgSqlBase9303,PHRASE_FOLLOW_1396_in_tableConstraintDefinition_PgSqlBase9303); 
	                	        	if (failed) 
	                	        	{
	                	        		return ;
	                	        	}
	                	        	Match(input,73,FOLLOW_73_in_tableConstraintDefinition_PgSqlBase9305,PHRASE_FOLLOW_73_in_tableConstraintDefinition_PgSqlBase9305); 
	                	        	if (failed) 
	                	        	{
	                	        		return ;
	                	        	}
	                	          	  PushFollow(FOLLOW_expression_in_tableConstraintDefinition_PgSqlBase9307);
	                	        	  expression();
	                	        	  EmanateFollowTokens(-1, FOLLOW_expression_in_tableConstraintDefinition_PgSqlBase9307, PHRASE_FOLLOW_expression_in_tableConstraintDefinition_PgSqlBase9307);

	                	        	  followingStackPointer_--;
	                	        	if (failed) 
	                	        	{
	                	        		return ;
	                	        	}
	                	        	// The closing 74 ends case 4; nothing after it is examined
	                	        	// inside this rule.
	                	        	Match(input,74,FOLLOW_74_in_tableConstraintDefinition_PgSqlBase9309,PHRASE_FOLLOW_74_in_tableConstraintDefinition_PgSqlBase9309); 
	                	        	if (failed) 
	                	        	{
	                	        		return ;
	                	        	}

	                	        }
	                	        break;

	                	}


	                }
	                break;
	            case 5 :
	                {
	                	// The 510 form has no optional parts: 510, 735, columnList and foreignKey
	                	// are all required, in that order.
	                	Match(input,510,FOLLOW_510_in_tableConstraintDefinition_PgSqlBase9316,PHRASE_FOLLOW_510_in_tableConstraintDefinition_PgSqlBase9316); 
	                	if (failed) 
	                	{
	                		return ;
	                	}
	                	Match(input,735,FOLLOW_735_in_tableConstraintDefinition_PgSqlBase9318,PHRASE_FOLLOW_735_in_tableConstraintDefinition_PgSqlBase9318); 
	                	if (failed) 
	                	{
	                		return ;
	                	}
	                  	  PushFollow(FOLLOW_columnList_in_tableConstraintDefinition_PgSqlBase9320);
	                	  columnList();
	                	  EmanateFollowTokens(-1, FOLLOW_columnList_in_tableConstraintDefinition_PgSqlBase9320, PHRASE_FOLLOW_columnList_in_tableConstraintDefinition_PgSqlBase9320);

	                	  followingStackPointer_--;
	                	if (failed) 
	                	{
	                		return ;
	                	}
	                	  // foreignKey takes over directly after the column list; whatever follows
	                	  // the local columns is parsed there.
	                	  PushFollow(FOLLOW_foreignKey_in_tableConstraintDefinition_PgSqlBase9322);
	                	  foreignKey();
	                	  EmanateFollowTokens(-1, FOLLOW_foreignKey_in_tableConstraintDefinition_PgSqlBase9322, PHRASE_FOLLOW_foreignKey_in_tableConstraintDefinition_PgSqlBase9322);

	                	  followingStackPointer_--;
	                	if (failed) 
	                	{
	                		return ;
	                	}

	                }
	                break;

	        }
	    }
	    catch (RecognitionException re) 
		{
	        // Same catch and finally pattern as every rule here: thrown recognition errors are
	        // reported and recovered, and synpredHelper is cleared on exit only when not
	        // backtracking under SkipUnkeyedPhrase.
	        ReportError(re);
	        Recover(input,re);
	    }
	    finally 
		{ 
	        if ( backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.SkipUnkeyedPhrase ) 
			{
		    		synpredHelper.Clear(backtracking); 			
			}
	    }
	    return ;
	}
}
