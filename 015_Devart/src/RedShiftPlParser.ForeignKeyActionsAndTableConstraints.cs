/*
 * Recognizes the grammar's foreign-key action clauses and table-constraint clauses as
 * recursive-descent rules of RedShiftPlParser, with one public method per rule. Each method reads
 * token types through input.LA and consumes them with Match or NextToken.
 * tableConstraint_PgSqlBase takes an optional constraint name, a definition and optional
 * constraint properties, and the definition branches into check, column-list, excludeElements and
 * foreignKey forms. foreignKeyActions chains onDeleteAction and onUpdateAction, and both of those
 * end in foreignKeyAction. Every nested rule call is bracketed by PushFollow and a decrement of
 * followingStackPointer_, and the caller returns at once when the shared failed flag is set after
 * the call.
 */
using Antlr.Runtime;
using System.Collections;
using Antlr.Runtime.Tree;
using DictionaryBase = System.Collections.DictionaryBase;
using stringBuilder = System.Text.StringBuilder;
using List = System.Collections.IList;
using ArrayList = System.Collections.ArrayList;
using Stack = Antlr.Runtime.Collections.StackList;


using System.Collections.Generic;
using Devart.DbForge;
using Devart.DbForge.Language.SqlBase;
using Devart.DbForge.LanguageService.PgSql;
using Devart.DbForge.LanguageService;

public partial class RedShiftPlParser : PgSqlParserBase {
/// <summary>
/// Accepts an action of one kind, optionally followed by an action of the other kind, so each kind
/// appears at most once in this clause; whichever kind comes first in the input decides which
/// branch runs first.
/// </summary>
public void foreignKeyActions() 
	{
		try 
    	{
			int alt356=2;
			int LA356_0 = input.LA(1);
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_543, true, suppressEmanateTokens ? null : PHRASE_ARRAY_225);

			// Both alternatives start with token 878, so the choice needs the second token: 878
			// 376 selects alternative 1 (onDeleteAction first) and 878 1363 selects alternative 2
			// (onUpdateAction first).
			if ( (LA356_0 == 878) )
			{
				int LA356_1 = input.LA(2);
				EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_544, true, suppressEmanateTokens ? null : PHRASE_ARRAY_226);

				if ( (LA356_1 == 376) )
				{
					alt356=1;
				}
				else if ( (LA356_1 == 1363) )
				{
					alt356=2;
				}
				else 
				{
					// 878 followed by any other token fits neither alternative, so the error goes
					// to ProcessSyntaxError and the rule returns before any Match has run.
					NoViableAltException nvae =
						new NoViableAltException("", 355, 1, input);
					ConfirmLookAheadTokens(1, false);
					ProcessSyntaxError(nvae);
					return ;
				}
			}
			else 
			{
				// A first token other than 878 cannot start either alternative, so the rule
				// reports the error and returns without matching anything.
				NoViableAltException nvae =
					new NoViableAltException("", 355, 0, input);
				ConfirmLookAheadTokens(-1, false);
				ProcessSyntaxError(nvae);
				return ;
			}
			switch (alt356) 
			{
				case 1 :
					// The followingStackPointer_ decrement right after the call pops the follow
					// set pushed here, which puts the stack back to its depth before the call;
					// every PushFollow in this document is paired this way.
					PushFollow(FOLLOW_onDeleteAction_in_foreignKeyActions9101); onDeleteAction();
					EmanateFollowTokens(-1, FOLLOW_onDeleteAction_in_foreignKeyActions9101, PHRASE_FOLLOW_onDeleteAction_in_foreignKeyActions9101);
					followingStackPointer_--;
					// failed is set when a nested rule could not match, and returning here keeps
					// this rule from consuming further tokens after that failure.
					if (failed) return ;

					int alt358=2;
					int LA358_0 = input.LA(1);
					EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_545, true, suppressEmanateTokens ? null : PHRASE_ARRAY_227);

					// After an onDeleteAction, a further 878 can only start an onUpdateAction, so
					// one token of lookahead is enough; any other token ends the clause with a
					// single action.
					if ( (LA358_0 == 878) )
					{
						alt358=1;
					}
					else if (recoveryMode == SyntaxErrorRecoveryMode.Special)
					{
						ConfirmLookAheadTokens(-1, true);
					}
					if (alt358 == 1) 
					{
						PushFollow(FOLLOW_onUpdateAction_in_foreignKeyActions9103); onUpdateAction();
						EmanateFollowTokens(-1, FOLLOW_onUpdateAction_in_foreignKeyActions9103, PHRASE_FOLLOW_onUpdateAction_in_foreignKeyActions9103);
						followingStackPointer_--;
						if (failed) return ;
					}
					break;
				case 2 :
					// Mirror of alternative 1: onUpdateAction comes first, then an optional
					// onDeleteAction if another 878 follows, as in 878 1363 … 878 376 ….
					PushFollow(FOLLOW_onUpdateAction_in_foreignKeyActions9109); onUpdateAction();
					EmanateFollowTokens(-1, FOLLOW_onUpdateAction_in_foreignKeyActions9109, PHRASE_FOLLOW_onUpdateAction_in_foreignKeyActions9109);
					followingStackPointer_--;
					if (failed) return ;

					int alt360=2;
					int LA360_0 = input.LA(1);
					EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_546, true, suppressEmanateTokens ? null : PHRASE_ARRAY_228);

					if ( (LA360_0 == 878) )
					{
						alt360=1;
					}
					else if (recoveryMode == SyntaxErrorRecoveryMode.Special)
					{
						ConfirmLookAheadTokens(-1, true);
					}
					if (alt360 == 1) 
					{
						PushFollow(FOLLOW_onDeleteAction_in_foreignKeyActions9111); onDeleteAction();
						EmanateFollowTokens(-1, FOLLOW_onDeleteAction_in_foreignKeyActions9111, PHRASE_FOLLOW_onDeleteAction_in_foreignKeyActions9111);
						followingStackPointer_--;
						if (failed) return ;
					}
					break;
			}
        }
        catch ( RecognitionException re )
    	{
            // A RecognitionException thrown from Match or from a nested rule is reported and then
            // passed to Recover with the same input, so the rule returns normally to its caller
            // instead of rethrowing.
            ReportError(re);
            Recover(input,re);
        }
        finally 
    	{
        	// The finally block runs on every exit, including the early returns after failed or
        	// ProcessSyntaxError, so synpredHelper is cleared at backtracking level zero whenever
        	// parsing is not speculative and Special recovery is on.
        	if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Special) 
    		{
        		synpredHelper.Clear(backtracking);
        	}
        }
        return ;
    }

/// <summary>
/// Expects token 878, then token 376, then a foreignKeyAction; foreignKeyActions calls it only
/// after checking that pair, but the Match calls still verify each token.
/// </summary>
public void onDeleteAction() 
	{
		try 
    	{
			Match(input,878,FOLLOW_878_in_onDeleteAction9123,PHRASE_FOLLOW_878_in_onDeleteAction9123); if (failed) return ;
			Match(input,376,FOLLOW_376_in_onDeleteAction9125,PHRASE_FOLLOW_376_in_onDeleteAction9125); if (failed) return ;
			PushFollow(FOLLOW_foreignKeyAction_in_onDeleteAction9127); foreignKeyAction();
			EmanateFollowTokens(-1, FOLLOW_foreignKeyAction_in_onDeleteAction9127, PHRASE_FOLLOW_foreignKeyAction_in_onDeleteAction9127);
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
        	if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Special) 
    		{
        		synpredHelper.Clear(backtracking);
        	}
        }
        return ;
    }

/// <summary>
/// Same shape as onDeleteAction with 1363 as the second token; foreignKeyActions inspects this
/// two-token prefix to choose between the two rules.
/// </summary>
public void onUpdateAction() 
	{
		try 
    	{
			Match(input,878,FOLLOW_878_in_onUpdateAction9138,PHRASE_FOLLOW_878_in_onUpdateAction9138); if (failed) return ;
			Match(input,1363,FOLLOW_1363_in_onUpdateAction9140,PHRASE_FOLLOW_1363_in_onUpdateAction9140); if (failed) return ;
			PushFollow(FOLLOW_foreignKeyAction_in_onUpdateAction9142); foreignKeyAction();
			EmanateFollowTokens(-1, FOLLOW_foreignKeyAction_in_onUpdateAction9142, PHRASE_FOLLOW_foreignKeyAction_in_onUpdateAction9142);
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
        	if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Special) 
    		{
        		synpredHelper.Clear(backtracking);
        	}
        }
        return ;
    }
/// <summary>
/// Chooses among three forms using only the next token: 827 followed by 124; 237 or 1113, both
/// handed to dropOption; or 1167 followed by one token from the set {370, 857}.
/// </summary>
public void foreignKeyAction() 
	{
		try 
    	{
			int alt362=3;
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_547, true, suppressEmanateTokens ? null : PHRASE_ARRAY_229);
			switch ( input.LA(1) ) 
			{
			case 827:
				{
				alt362=1;
				}
				break;
			// Both token types lead to dropOption, and this rule consumes neither of them itself.
			case 237:
			case 1113:
				{
				alt362=2;
				}
				break;
			case 1167:
				{
				alt362=3;
				}
				break;
			
			default:
			    {
			        NoViableAltException nvae =
			            new NoViableAltException("", 356, 0, input);
			        ConfirmLookAheadTokens(-1, false);
			        ProcessSyntaxError(nvae);
			        return ;
			    }
			}

			switch (alt362) 
			{
				case 1 :
					Match(input,827,FOLLOW_827_in_foreignKeyAction9153,PHRASE_FOLLOW_827_in_foreignKeyAction9153); if (failed) return ;
					Match(input,124,FOLLOW_124_in_foreignKeyAction9155,PHRASE_FOLLOW_124_in_foreignKeyAction9155); if (failed) return ;
					break;
				case 2 :
					PushFollow(FOLLOW_dropOption_in_foreignKeyAction9160); dropOption();
					EmanateFollowTokens(-1, FOLLOW_dropOption_in_foreignKeyAction9160, PHRASE_FOLLOW_dropOption_in_foreignKeyAction9160);
					followingStackPointer_--;
					if (failed) return ;
					break;
				case 3 :
					Match(input,1167,FOLLOW_1167_in_foreignKeyAction9165,PHRASE_FOLLOW_1167_in_foreignKeyAction9165); if (failed) return ;
					// The token after 1167 is matched as a set, so 370 or 857 is accepted and
					// consumed by NextToken without a separate Match call.
					if ( input.LA(1) == 370 || input.LA(1) == 857 )
					{
					    EmanateFollowTokens(1, FOLLOW_set_in_foreignKeyAction9167, PHRASE_FOLLOW_set_in_foreignKeyAction9167);
					    NextToken(CHECK_ARRAY_548);
					    // Consuming a token from the set counts as a successful match, so
					    // errorRecovery and failed are reset before the rule ends.
					    errorRecovery=false;failed=false;
					}
					else 
					{
						// Any other token after 1167 raises a MismatchedSetException through
						// ProcessSyntaxError and returns, with 1167 already consumed.
						MismatchedSetException mse = new MismatchedSetException(null,input);
						ProcessSyntaxError(mse);
						return ;
					}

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
        	if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Special) 
    		{
        		synpredHelper.Clear(backtracking);
        	}
        }
        return ;
    }

/// <summary>
/// Accepts one of three forms: 845 then 372; 372 optionally followed by a constraintInitially
/// clause; or constraintInitially alone. A deferrable-clause formatting scope is opened on entry
/// and closed with EndIndent after a completed branch.
/// </summary>
public void constraintProperties() 
{
// Runs before the try block and before any token is inspected; EndIndent below is its counterpart.
StartFormatDeferrableClause();
	try 
	{
		int alt364=3;
		EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_549, true, suppressEmanateTokens ? null : PHRASE_ARRAY_230);
		switch ( input.LA(1) ) 
		{
		case 845:
			{
			alt364=1;
			}
			break;
		case 372:
			{
			alt364=2;
			}
			break;
		case 600:
			{
			alt364=3;
			}
			break;
		
		default:
		    {
		        NoViableAltException nvae =
		            new NoViableAltException("", 358, 0, input);
		        ConfirmLookAheadTokens(-1, false);
		        ProcessSyntaxError(nvae);
		        return ;
		    }
		}

		// Each alternative matches again the token that selected it, because input.LA above only
		// peeks and consumes nothing.
		switch (alt364) 
		{
			case 1 :
				Match(input,845,FOLLOW_845_in_constraintProperties9196,PHRASE_FOLLOW_845_in_constraintProperties9196); if (failed) return ;
				Match(input,372,FOLLOW_372_in_constraintProperties9198,PHRASE_FOLLOW_372_in_constraintProperties9198); if (failed) return ;
				break;
			case 2 :
				// After 372, the only continuation checked is 600, which starts
				// constraintInitially; for example, 372 600 373 is taken in full, while 372
				// followed by anything else ends the rule.
				Match(input,372,FOLLOW_372_in_constraintProperties9203,PHRASE_FOLLOW_372_in_constraintProperties9203); if (failed) return ;
				int alt363=2;
				int LA363_0 = input.LA(1);
				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_550, true, suppressEmanateTokens ? null : PHRASE_ARRAY_231);

				if ( (LA363_0 == 600) )
				{
					alt363=1;
				}
				else if (recoveryMode == SyntaxErrorRecoveryMode.Special)
				{
					ConfirmLookAheadTokens(-1, true);
				}
				if (alt363 == 1) 
				{
					PushFollow(FOLLOW_constraintInitially_in_constraintProperties9205); constraintInitially();
					EmanateFollowTokens(-1, FOLLOW_constraintInitially_in_constraintProperties9205, PHRASE_FOLLOW_constraintInitially_in_constraintProperties9205);
					followingStackPointer_--;
					if (failed) return ;
				}
				break;
			case 3 :
				PushFollow(FOLLOW_constraintInitially_in_constraintProperties9211); constraintInitially();
				EmanateFollowTokens(-1, FOLLOW_constraintInitially_in_constraintProperties9211, PHRASE_FOLLOW_constraintInitially_in_constraintProperties9211);
				followingStackPointer_--;
				if (failed) return ;
				break;
		}
		// Reached only when the chosen branch completed without an early return, and skipped while
		// backtracking so that speculative parses leave the indentation unchanged.
		if (backtracking == 0)
		{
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
		if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Special) 
		{
			synpredHelper.Clear(backtracking);
		}
	}
	return ;
}

/// <summary>
/// Matches 600 and then exactly one token from {373, 571}; any other second token reports a
/// MismatchedSetException after 600 has already been consumed.
/// </summary>
public void constraintInitially() 
	{
		try 
    	{
			Match(input,600,FOLLOW_600_in_constraintInitially9222,PHRASE_FOLLOW_600_in_constraintInitially9222); if (failed) return ;
			if ( input.LA(1) == 373 || input.LA(1) == 571 )
			{
			    EmanateFollowTokens(1, FOLLOW_set_in_constraintInitially9224, PHRASE_FOLLOW_set_in_constraintInitially9224);
			    NextToken(CHECK_ARRAY_551);
			    errorRecovery=false;failed=false;
			}
			else 
			{
				MismatchedSetException mse = new MismatchedSetException(null,input);
				ProcessSyntaxError(mse);
				return ;
			}

        }
        catch ( RecognitionException re )
    	{
            ReportError(re);
            Recover(input,re);
        }
        finally 
    	{
        	if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Special) 
    		{
        		synpredHelper.Clear(backtracking);
        	}
        }
        return ;
    }

/// <summary>
/// Parses a constraintName, tried only when the next token is 293, then a mandatory
/// tableConstraintDefinition, then optional constraintProperties.
/// </summary>
public void tableConstraint_PgSqlBase() 
{
	try 
	{
		int alt366=2;
		int LA366_0 = input.LA(1);
		EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_552, true, suppressEmanateTokens ? null : PHRASE_ARRAY_232);

		if ( (LA366_0 == 293) )
		{
			alt366=1;
		}
		else if (recoveryMode == SyntaxErrorRecoveryMode.Special)
		{
			ConfirmLookAheadTokens(-1, true);
		}
		if (alt366 == 1) 
		{
			PushFollow(FOLLOW_constraintName_in_tableConstraint_PgSqlBase9241); constraintName();
			EmanateFollowTokens(-1, FOLLOW_constraintName_in_tableConstraint_PgSqlBase9241, PHRASE_FOLLOW_constraintName_in_tableConstraint_PgSqlBase9241);
			followingStackPointer_--;
			if (failed) return ;
		}
		PushFollow(FOLLOW_tableConstraintDefinition_in_tableConstraint_PgSqlBase9244); tableConstraintDefinition();
		EmanateFollowTokens(-1, FOLLOW_tableConstraintDefinition_in_tableConstraint_PgSqlBase9244, PHRASE_FOLLOW_tableConstraintDefinition_in_tableConstraint_PgSqlBase9244);
		followingStackPointer_--;
		if (failed) return ;
		int alt367=2;
		int LA367_0 = input.LA(1);
		EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_553, true, suppressEmanateTokens ? null : PHRASE_ARRAY_233);

		// These three tokens are exactly the ones constraintProperties can start with, so it is
		// entered only when it can choose an alternative; for example, a following 845 leads to
		// its 845 372 branch.
		if ( (LA367_0 == 372 || LA367_0 == 600 || LA367_0 == 845) )
		{
			alt367=1;
		}
		else if (recoveryMode == SyntaxErrorRecoveryMode.Special)
		{
			ConfirmLookAheadTokens(-1, true);
		}
		if (alt367 == 1) 
		{
			PushFollow(FOLLOW_constraintProperties_in_tableConstraint_PgSqlBase9246); constraintProperties();
			EmanateFollowTokens(-1, FOLLOW_constraintProperties_in_tableConstraint_PgSqlBase9246, PHRASE_FOLLOW_constraintProperties_in_tableConstraint_PgSqlBase9246);
			followingStackPointer_--;
			if (failed) return ;
		}
	}
	catch ( RecognitionException re )
	{
		ReportError(re);
		Recover(input,re);
	}
	finally 
	{
		if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Special) 
		{
			synpredHelper.Clear(backtracking);
		}
	}
	return ;
}

/// <summary>
/// Selects one of five constraint forms from the first token and parses that form's fixed sequence;
/// each trailing optional part is gated on a single token of lookahead.
/// </summary>
public void tableConstraintDefinition_PgSqlBase() 
{
	try 
	{
		int alt368=5;
		EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_554, true, suppressEmanateTokens ? null : PHRASE_ARRAY_234);
		// 255 goes to checkConstraint, 1352 and 1031 to the two columnList forms, 448 to the
		// excludeElements form, and 510 to the foreignKey form; any other token is a
		// no-viable-alternative error.
		switch ( input.LA(1) ) 
		{
		case 255:
			{
			alt368=1;
			}
			break;
		case 1352:
			{
			alt368=2;
			}
			break;
		case 1031:
			{
			alt368=3;
			}
			break;
		case 448:
			{
			alt368=4;
			}
			break;
		case 510:
			{
			alt368=5;
			}
			break;
		
		default:
		    {
		        NoViableAltException nvae =
		            new NoViableAltException("", 366, 0, input);
		        ConfirmLookAheadTokens(-1, false);
		        ProcessSyntaxError(nvae);
		        return ;
		    }
		}

		switch (alt368) 
		{
			case 1 :
				PushFollow(FOLLOW_checkConstraint_in_tableConstraintDefinition_PgSqlBase9258); checkConstraint();
				EmanateFollowTokens(-1, FOLLOW_checkConstraint_in_tableConstraintDefinition_PgSqlBase9258, PHRASE_FOLLOW_checkConstraint_in_tableConstraintDefinition_PgSqlBase9258);
				followingStackPointer_--;
				if (failed) return ;
				break;
			case 2 :
				Match(input,1352,FOLLOW_1352_in_tableConstraintDefinition_PgSqlBase9263,PHRASE_FOLLOW_1352_in_tableConstraintDefinition_PgSqlBase9263); if (failed) return ;

				PushFollow(FOLLOW_columnList_in_tableConstraintDefinition_PgSqlBase9265);
				columnList();
				EmanateFollowTokens(-1, FOLLOW_columnList_in_tableConstraintDefinition_PgSqlBase9265, PHRASE_FOLLOW_columnList_in_tableConstraintDefinition_PgSqlBase9265);

				followingStackPointer_--;
				if (failed) return ;
				int alt370=2;
				int LA370_0 = input.LA(1);
				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_555, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

				// indexParameters is optional and is tried only when the next token is 578 or
				// 1403; the same test guards it in alternatives 3 and 4.
				if ( (LA370_0 == 578 || LA370_0 == 1403) )
				{
					alt370=1;
				}
				else if (recoveryMode == SyntaxErrorRecoveryMode.Special)
				{
					ConfirmLookAheadTokens(-1, true);
				}
				if (alt370 == 1) 
				{
					PushFollow(FOLLOW_indexParameters_in_tableConstraintDefinition_PgSqlBase9267); indexParameters();
					EmanateFollowTokens(-1, FOLLOW_indexParameters_in_tableConstraintDefinition_PgSqlBase9267, PHRASE_FOLLOW_indexParameters_in_tableConstraintDefinition_PgSqlBase9267);
					followingStackPointer_--;
					if (failed) return ;
				}
				break;
			case 3 :
				// Two fixed tokens, 1031 and then 735, come before the column list, and neither of
				// them is optional.
				Match(input,1031,FOLLOW_1031_in_tableConstraintDefinition_PgSqlBase9273,PHRASE_FOLLOW_1031_in_tableConstraintDefinition_PgSqlBase9273); if (failed) return ;
				Match(input,735,FOLLOW_735_in_tableConstraintDefinition_PgSqlBase9275,PHRASE_FOLLOW_735_in_tableConstraintDefinition_PgSqlBase9275); if (failed) return ;
				PushFollow(FOLLOW_columnList_in_tableConstraintDefinition_PgSqlBase9277); columnList();
				EmanateFollowTokens(-1, FOLLOW_columnList_in_tableConstraintDefinition_PgSqlBase9277, PHRASE_FOLLOW_columnList_in_tableConstraintDefinition_PgSqlBase9277);
				followingStackPointer_--;
				if (failed) return ;
				int alt371=2;
				int LA371_0 = input.LA(1);
				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_556, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

				if ( (LA371_0 == 578 || LA371_0 == 1403) )
				{
					alt371=1;
				}
				else if (recoveryMode == SyntaxErrorRecoveryMode.Special)
				{
					ConfirmLookAheadTokens(-1, true);
				}
				if (alt371 == 1) 
				{
					PushFollow(FOLLOW_indexParameters_in_tableConstraintDefinition_PgSqlBase9279); indexParameters();
					EmanateFollowTokens(-1, FOLLOW_indexParameters_in_tableConstraintDefinition_PgSqlBase9279, PHRASE_FOLLOW_indexParameters_in_tableConstraintDefinition_PgSqlBase9279);
					followingStackPointer_--;
					if (failed) return ;
				}
				break;
			case 4 :
				// This is the longest branch: 448, then an indexAccessMethod if 1373 follows, then
				// excludeElements, then optional indexParameters, then an optional 1396 clause
				// holding an expression between tokens 73 and 74.
				Match(input,448,FOLLOW_448_in_tableConstraintDefinition_PgSqlBase9285,PHRASE_FOLLOW_448_in_tableConstraintDefinition_PgSqlBase9285); if (failed) return ;
				int alt372=2;
				int LA372_0 = input.LA(1);
				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_557, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

				if ( (LA372_0 == 1373) )
				{
					alt372=1;
				}
				else if (recoveryMode == SyntaxErrorRecoveryMode.Special)
				{
					ConfirmLookAheadTokens(-1, true);
				}
				if (alt372 == 1) 
				{
					PushFollow(FOLLOW_indexAccessMethod_in_tableConstraintDefinition_PgSqlBase9287); indexAccessMethod();
					EmanateFollowTokens(-1, FOLLOW_indexAccessMethod_in_tableConstraintDefinition_PgSqlBase9287, PHRASE_FOLLOW_indexAccessMethod_in_tableConstraintDefinition_PgSqlBase9287);
					followingStackPointer_--;
					if (failed) return ;
				}
				PushFollow(FOLLOW_excludeElements_in_tableConstraintDefinition_PgSqlBase9290); excludeElements();
				EmanateFollowTokens(-1, FOLLOW_excludeElements_in_tableConstraintDefinition_PgSqlBase9290, PHRASE_FOLLOW_excludeElements_in_tableConstraintDefinition_PgSqlBase9290);
				followingStackPointer_--;
				if (failed) return ;
				int alt373=2;
				int LA373_0 = input.LA(1);
				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_558, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

				if ( (LA373_0 == 578 || LA373_0 == 1403) )
				{
					alt373=1;
				}
				else if (recoveryMode == SyntaxErrorRecoveryMode.Special)
				{
					ConfirmLookAheadTokens(-1, true);
				}
				if (alt373 == 1) 
				{
					PushFollow(FOLLOW_indexParameters_in_tableConstraintDefinition_PgSqlBase9292); indexParameters();
					EmanateFollowTokens(-1, FOLLOW_indexParameters_in_tableConstraintDefinition_PgSqlBase9292, PHRASE_FOLLOW_indexParameters_in_tableConstraintDefinition_PgSqlBase9292);
					followingStackPointer_--;
					if (failed) return ;
				}
				int alt374=2;
				int LA374_0 = input.LA(1);
				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_559, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

				// Once 1396 is seen, no further lookahead is checked, so the clause must go on
				// through 73, an expression and 74, as in 1396 73 <expression> 74.
				if ( (LA374_0 == 1396) )
				{
					alt374=1;
				}
				else if (recoveryMode == SyntaxErrorRecoveryMode.Special)
				{
					ConfirmLookAheadTokens(-1, true);
				}
				if (alt374 == 1) 
				{
					Match(input,1396,FOLLOW_1396_in_tableConstraintDefinition_PgSqlBase9296,PHRASE_FOLLOW_1396_in_tableConstraintDefinition_PgSqlBase9296); if (failed) return ;
					Match(input,73,FOLLOW_73_in_tableConstraintDefinition_PgSqlBase9298,PHRASE_FOLLOW_73_in_tableConstraintDefinition_PgSqlBase9298); if (failed) return ;
					PushFollow(FOLLOW_expression_in_tableConstraintDefinition_PgSqlBase9300); expression();
					EmanateFollowTokens(-1, FOLLOW_expression_in_tableConstraintDefinition_PgSqlBase9300, PHRASE_FOLLOW_expression_in_tableConstraintDefinition_PgSqlBase9300);
					followingStackPointer_--;
					if (failed) return ;
					Match(input,74,FOLLOW_74_in_tableConstraintDefinition_PgSqlBase9302,PHRASE_FOLLOW_74_in_tableConstraintDefinition_PgSqlBase9302); if (failed) return ;
				}
				break;
			case 5 :
				// Shares token 735 and columnList with alternative 3, but ends with a mandatory
				// foreignKey instead of optional indexParameters.
				Match(input,510,FOLLOW_510_in_tableConstraintDefinition_PgSqlBase9309,PHRASE_FOLLOW_510_in_tableConstraintDefinition_PgSqlBase9309); if (failed) return ;
				Match(input,735,FOLLOW_735_in_tableConstraintDefinition_PgSqlBase9311,PHRASE_FOLLOW_735_in_tableConstraintDefinition_PgSqlBase9311); if (failed) return ;
				PushFollow(FOLLOW_columnList_in_tableConstraintDefinition_PgSqlBase9313); columnList();
				EmanateFollowTokens(-1, FOLLOW_columnList_in_tableConstraintDefinition_PgSqlBase9313, PHRASE_FOLLOW_columnList_in_tableConstraintDefinition_PgSqlBase9313);
				followingStackPointer_--;
				if (failed) return ;
				// foreignKey follows the column list with no lookahead check, so every 510 735
				// form must continue into a foreignKey clause.
				PushFollow(FOLLOW_foreignKey_in_tableConstraintDefinition_PgSqlBase9315); foreignKey();
				EmanateFollowTokens(-1, FOLLOW_foreignKey_in_tableConstraintDefinition_PgSqlBase9315, PHRASE_FOLLOW_foreignKey_in_tableConstraintDefinition_PgSqlBase9315);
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
		if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Special) 
		{
			synpredHelper.Clear(backtracking);
		}
	}
	return ;
}
}
