/*
 * Parses the clauses of a trigger definition and a type-creation statement as recursive-descent
 * rule methods on the parser, using the ANTLR runtime. Each rule matches tokens from `input` and
 * calls nested rules such as `schemaObjectName`, `expression` and `transitionRelation`. Around
 * every nested call the follow set is pushed, the callee runs, `EmanateFollowTokens` reports the
 * follow tokens, and `followingStackPointer_` is decremented. Errors normally set the shared
 * `failed` flag and the rule returns early; a thrown `RecognitionException` is reported and
 * recovered from, and the `finally` block clears `synpredHelper` at depth zero. Formatting and
 * declaration side effects run only when `backtracking` is zero, and come in Start/End pairs that
 * bracket each clause.
 */
using System;

using Antlr.Runtime;

using Devart.DbForge;
using Devart.DbForge.DeclarationRepository;
using Devart.DbForge.LanguageService.PgSql;
using Devart.DbForge.SqlComplete;

public partial class RedShiftSqlParser : PgSqlParserBase
{
	// $ANTLR start triggerTarget
	public void triggerTarget()
	{
		// `Do` runs with `CodeContexts.Object` before any token is consumed and outside any
		// backtracking guard; `Do(131077u)` after the name completes the bracket around the
		// `schemaObjectName` parse.
		Do(131075u, CodeContexts.Object, TE(1));
		// Called with false before the leading keyword and again with true after it is matched;
		// `EndFormatTriggerOnClause` closes the pair only when the whole clause succeeds.
		StartFormatTriggerOnClause(false);
		 
		  try 
		  {
		{
			// `Match` signals a mismatch through `failed` rather than by throwing, so the early
			// return skips the rest of the clause while `finally` still runs.
			Match(input,878,FOLLOW_878_in_triggerTarget10514, PHRASE_FOLLOW_878_in_triggerTarget10514); if (failed)
				return;
			// The guard keeps speculative parses from leaving formatting side effects that would
			// have to be undone once the predicate is rejected.
			if ( backtracking == 0 ) 
			{
			   StartFormatTriggerOnClause(true); 
			}
			// Push, call, emanate and decrement must stay together: without the decrement the
			// follow stack used for recovery would keep growing with each nested call.
			PushFollow(FOLLOW_schemaObjectName_in_triggerTarget10518);
			schemaObjectName();
			EmanateFollowTokens(-1, FOLLOW_schemaObjectName_in_triggerTarget10518, PHRASE_FOLLOW_schemaObjectName_in_triggerTarget10518);
			followingStackPointer_--;
			if (failed)
				return;

			// Unlike the `Do` pair in `triggerProcedure`, this closing call is not guarded by
			// `backtracking`, so it matches the unguarded opening call at the top of the method.
			Do(131077u);

			if ( backtracking == 0 ) 
			{
			   EndFormatTriggerOnClause(); 
			}

		}

		 }

		catch (RecognitionException re)
		    {
			  // After `Recover` resynchronizes the input, the rule returns normally, so the caller
			  // carries on parsing the rest of the statement.
			  ReportError(re);
			  Recover(input,re);
		    }
		finally 
				{
				// Speculative state is cleared only at the outermost level and only in Fennetec
				// recovery. Clearing it while backtracking would discard results that the
				// enclosing predicate still needs.
				if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Fennetec )
				{
					synpredHelper.Clear(backtracking);
				}
		}
		return ;
	}
	// $ANTLR end triggerTarget



	// $ANTLR start triggerRefTable
	public void triggerRefTable()
	{
		// Same layout as `triggerTarget`, except that the name is tagged with
		// `CodeContexts.ReferencedTableName` and a different keyword and formatting pair are used.
		Do(131075u, CodeContexts.ReferencedTableName, TE(1));
		StartFormatTriggerFromClause(false);
		 
		  try 
		  {
		{
			Match(input,517,FOLLOW_517_in_triggerRefTable10547, PHRASE_FOLLOW_517_in_triggerRefTable10547); if (failed)
				return;
			if ( backtracking == 0 ) 
			{
			   StartFormatTriggerFromClause(true); 
			}
			PushFollow(FOLLOW_schemaObjectName_in_triggerRefTable10551);
			schemaObjectName();
			EmanateFollowTokens(-1, FOLLOW_schemaObjectName_in_triggerRefTable10551, PHRASE_FOLLOW_schemaObjectName_in_triggerRefTable10551);
			followingStackPointer_--;
			if (failed)
				return;

			Do(131077u);

			if ( backtracking == 0 ) 
			{
			   EndFormatTriggerFromClause(); 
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
				if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Fennetec )
				{
					synpredHelper.Clear(backtracking);
				}
		}
		return ;
	}
	// $ANTLR end triggerRefTable



	// $ANTLR start triggerRefererencing
	public void triggerRefererencing()
	{
		// No code context is opened here and the start call takes no flag, unlike the ON and FROM
		// clause rules above.
		StartFormatTriggerReferencing();
		 
		  try 
		  {
		{
			Match(input,1072,FOLLOW_1072_in_triggerRefererencing10574, PHRASE_FOLLOW_1072_in_triggerRefererencing10574); if (failed)
				return;
			PushFollow(FOLLOW_transitionRelations_in_triggerRefererencing10576);
			transitionRelations();
			EmanateFollowTokens(-1, FOLLOW_transitionRelations_in_triggerRefererencing10576, PHRASE_FOLLOW_transitionRelations_in_triggerRefererencing10576);
			followingStackPointer_--;
			if (failed)
				return;

			if ( backtracking == 0 ) 
			{
			   // The end call runs only when both the keyword and the whole transition list parsed
			   // without `failed`.
			   EndFormatTriggerReferencing();  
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
				if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Fennetec )
				{
					synpredHelper.Clear(backtracking);
				}
		}
		return ;
	}
	// $ANTLR end triggerRefererencing



	// $ANTLR start transitionRelations
	public void transitionRelations()
	{
		// The flag returned here is handed back to `EndFormatTriggerTransitions` in `finally`, so
		// the indent is closed even after a failure or exception; the method itself is passed as
		// an `Action` delegate.
		bool increaseIndent = StartFormatTriggerTransitions();
		 
		  try 
		  {
		{
			PushFollow(FOLLOW_transitionRelation_in_transitionRelations10593);
			transitionRelation();
			EmanateFollowTokens(-1, FOLLOW_transitionRelation_in_transitionRelations10593, PHRASE_FOLLOW_transitionRelation_in_transitionRelations10593);
			followingStackPointer_--;
			if (failed)
				return;
			do 
			{
				// `alt252` defaults to 2, which exits the loop, and becomes 1 only when the next
				// token can start another relation (the same two types `transitionRelation`
				// accepts first). For example, after one relation with lookahead 877 the loop runs
				// again, and with any other token it breaks.
				int alt252 = 2;
				int LA252_0 = input.LA(1);
			 	// Follow tokens are emanated on every pass before the exit decision; with
			 	// `suppressEmanateTokens` set, null arrays are passed instead.
			 	EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_623,
			 	                    true, suppressEmanateTokens ? null : PHRASE_ARRAY_259);
			 	

				if ( (LA252_0 == 824 || LA252_0 == 877) )
				{
					alt252 = 1;
				}
				else if (recoveryMode == SyntaxErrorRecoveryMode.Fennetec) 
				{
				  // When the optional repetition is not taken, Fennetec mode records the lookahead
				  // as examined, so completion can offer the tokens that would have continued the
				  // list.
				  ConfirmLookAheadTokens(-1, true);
				}


				if (alt252 != 1)
				{
					break;
				}

				if ( backtracking == 0 ) 
				{
				   // A stack item is added before each additional relation but not before the
				   // first one, which is parsed ahead of the loop.
				   AddStackItem(); 
				}
				PushFollow(FOLLOW_transitionRelation_in_transitionRelations10598);
				transitionRelation();
				EmanateFollowTokens(-1, FOLLOW_transitionRelation_in_transitionRelations10598, PHRASE_FOLLOW_transitionRelation_in_transitionRelations10598);
				// A failure in the nested relation ends the loop rather than returning, so control
				// still reaches `finally` and the transition indent is closed.
				followingStackPointer_--;
			} while(!failed);

		}

		 }

		catch (RecognitionException re)
		    {
			  ReportError(re);
			  Recover(input,re);
		    }
		finally 
				{
				if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Fennetec )
				{
					synpredHelper.Clear(backtracking);
				}
			EndFormatTriggerTransitions(increaseIndent, new Action(transitionRelations));
		}
		return ;
	}
	// $ANTLR end transitionRelations



	// $ANTLR start transitionRelation
	public void transitionRelation()
	{
		try 
		{
		{
			// A set match accepts either token type. It consumes the token with `NextToken` and
			// clears `errorRecovery` and `failed`; otherwise the `MismatchedSetException` goes to
			// `ProcessSyntaxError` without being thrown, so the catch block is not reached.
			if ( input.LA(1) == 824 || input.LA(1) == 877 ) 
			{
			 	EmanateFollowTokens(1, FOLLOW_set_in_transitionRelation10616,
			 	                    PHRASE_FOLLOW_set_in_transitionRelation10616);
			 	  
					NextToken(CHECK_ARRAY_624);
					errorRecovery = false;
			    failed = false;
			}
			else 
			{
				MismatchedSetException mse= new MismatchedSetException(null, input);
				ProcessSyntaxError(mse);
				return ;
			}
			// After the leading token come a required token 1249, an optional token 166 and an
			// Identifier; for input 824, 1249, Identifier, `alt253` stays 2 and parsing goes
			// straight to the identifier.
			Match(input,1249,FOLLOW_1249_in_transitionRelation10624, PHRASE_FOLLOW_1249_in_transitionRelation10624); if (failed)
				return;
			int alt253 = 2;
			int LA253_0 = input.LA(1);
		 	EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_625,
		 	                    true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
		 	

			if ( (LA253_0 == 166) )
			{
				alt253 = 1;
			}
			else if (recoveryMode == SyntaxErrorRecoveryMode.Fennetec) 
			{
			  ConfirmLookAheadTokens(-1, true);
			}


			switch (alt253) 
			{
				case 1 :
					{
						Match(input,166,FOLLOW_166_in_transitionRelation10626, PHRASE_FOLLOW_166_in_transitionRelation10626); if (failed)
							return;

					}
					break;

			}

			Match(input,Identifier,FOLLOW_Identifier_in_transitionRelation10629, PHRASE_FOLLOW_Identifier_in_transitionRelation10629); if (failed)
				return;

		}

		 }

		catch (RecognitionException re)
		    {
			  ReportError(re);
			  Recover(input,re);
		    }
		finally 
				{
				if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Fennetec )
				{
					synpredHelper.Clear(backtracking);
				}
		}
		return ;
	}
	// $ANTLR end transitionRelation



	// $ANTLR start forEachClause
	public void forEachClause()
	{
		// The clause opens its formatting here and closes it with
		// `EndIndent("Trigger_IndentForEachRow")` only after the final token set matches.
		StartFormatForEachClause();
		 
		  try 
		  {
		{
			Match(input,507,FOLLOW_507_in_forEachClause10652, PHRASE_FOLLOW_507_in_forEachClause10652); if (failed)
				return;
			// Token 507 is followed by an optional 419 and then exactly one of 1130 or 1212; with
			// 507 then 1212, `alt254` stays 2 and the set match consumes 1212.
			int alt254 = 2;
			int LA254_0 = input.LA(1);
		 	EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_626,
		 	                    true, suppressEmanateTokens ? null : PHRASE_ARRAY_260);
		 	

			if ( (LA254_0 == 419) )
			{
				alt254 = 1;
			}
			else if (recoveryMode == SyntaxErrorRecoveryMode.Fennetec) 
			{
			  ConfirmLookAheadTokens(-1, true);
			}


			switch (alt254) 
			{
				case 1 :
					{
						Match(input,419,FOLLOW_419_in_forEachClause10654, PHRASE_FOLLOW_419_in_forEachClause10654); if (failed)
							return;

					}
					break;

			}

			if ( input.LA(1) == 1130 || input.LA(1) == 1212 ) 
			{
			 	EmanateFollowTokens(1, FOLLOW_set_in_forEachClause10657,
			 	                    PHRASE_FOLLOW_set_in_forEachClause10657);
			 	  
					NextToken(CHECK_ARRAY_627);
					errorRecovery = false;
			    failed = false;
			}
			else 
			{
				// A missing final token is handled without throwing, and the return also skips the
				// `EndIndent` call below.
				MismatchedSetException mse= new MismatchedSetException(null, input);
				ProcessSyntaxError(mse);
				return ;
			}

			if ( backtracking == 0 ) 
			{
			   EndIndent("Trigger_IndentForEachRow"); 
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
				if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Fennetec )
				{
					synpredHelper.Clear(backtracking);
				}
		}
		return ;
	}
	// $ANTLR end forEachClause



	// $ANTLR start whenCondition
	public void whenCondition()
	{
		// This start call takes false, and the nested `whenExpression` repeats it with true; only
		// the latter's return value drives `EndFormatTriggerWhen`.
		StartFormatTriggerWhen(false);
		 
		  try 
		  {
		{
			// The condition is the keyword, then token 73, the expression, and token 74; the
			// indent is ended only when all four match.
			Match(input,1395,FOLLOW_1395_in_whenCondition10686, PHRASE_FOLLOW_1395_in_whenCondition10686); if (failed)
				return;
			Match(input,73,FOLLOW_73_in_whenCondition10688, PHRASE_FOLLOW_73_in_whenCondition10688); if (failed)
				return;
			PushFollow(FOLLOW_whenExpression_in_whenCondition10690);
			whenExpression();
			EmanateFollowTokens(-1, FOLLOW_whenExpression_in_whenCondition10690, PHRASE_FOLLOW_whenExpression_in_whenCondition10690);
			followingStackPointer_--;
			if (failed)
				return;
			Match(input,74,FOLLOW_74_in_whenCondition10692, PHRASE_FOLLOW_74_in_whenCondition10692); if (failed)
				return;

			if ( backtracking == 0 ) 
			{
			   EndIndent("Trigger_When_IndentWhenKeyword"); 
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
				if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Fennetec )
				{
					synpredHelper.Clear(backtracking);
				}
		}
		return ;
	}
	// $ANTLR end whenCondition



	// $ANTLR start whenExpression
	public void whenExpression()
	{
		// Because `EndFormatTriggerWhen` sits in `finally`, it receives this flag even when
		// `expression` fails or throws.
		bool increaseIndent = StartFormatTriggerWhen(true);
		 
		  try 
		  {
		{
			PushFollow(FOLLOW_expression_in_whenExpression10709);
			expression();
			EmanateFollowTokens(-1, FOLLOW_expression_in_whenExpression10709, PHRASE_FOLLOW_expression_in_whenExpression10709);
			followingStackPointer_--;
			if (failed)
				return;

		}

		 }

		catch (RecognitionException re)
		    {
			  ReportError(re);
			  Recover(input,re);
		    }
		finally 
				{
				if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Fennetec )
				{
					synpredHelper.Clear(backtracking);
				}
			EndFormatTriggerWhen(increaseIndent, new Action(whenExpression));
		}
		return ;
	}
	// $ANTLR end whenExpression



	// $ANTLR start triggerProcedure
	public void triggerProcedure()
	{
		// Called with false before token 451 and with true once the following one-of-two token has
		// been consumed.
		StartFormatTriggerRoutine(false);
		 
		  try 
		  {
		{
			Match(input,451,FOLLOW_451_in_triggerProcedure10737, PHRASE_FOLLOW_451_in_triggerProcedure10737); if (failed)
				return;
			// Exactly one of 521 or 1037 must follow 451, or `ProcessSyntaxError` handles the
			// mismatch without throwing and the rule returns.
			if ( input.LA(1) == 521 || input.LA(1) == 1037 ) 
			{
			 	EmanateFollowTokens(1, FOLLOW_set_in_triggerProcedure10739,
			 	                    PHRASE_FOLLOW_set_in_triggerProcedure10739);
			 	  
					NextToken(CHECK_ARRAY_628);
					errorRecovery = false;
			    failed = false;
			}
			else 
			{
				MismatchedSetException mse= new MismatchedSetException(null, input);
				ProcessSyntaxError(mse);
				return ;
			}

			if ( backtracking == 0 ) 
			{
			   // Unlike `triggerTarget`, the routine-name context is opened only at depth zero,
			   // with `TE(-1)` rather than `TE(1)`, and it is closed by the guarded `Do(131077u)`
			   // after the name.
			   Do(131075u, CodeContexts.RoutineName, TE(-1)); 
			        StartFormatTriggerRoutine(true); 
			}
			PushFollow(FOLLOW_schemaObjectName_in_triggerProcedure10753);
			schemaObjectName();
			EmanateFollowTokens(-1, FOLLOW_schemaObjectName_in_triggerProcedure10753, PHRASE_FOLLOW_schemaObjectName_in_triggerProcedure10753);
			followingStackPointer_--;
			if (failed)
				return;
			if ( backtracking == 0 ) 
			{
			   Do(131077u); 
			}
			// The argument part is required after the routine name; `EndFormatTriggerRoutine` runs
			// only after it also succeeds.
			PushFollow(FOLLOW_triggerProcedureArguments_in_triggerProcedure10755);
			triggerProcedureArguments();
			EmanateFollowTokens(-1, FOLLOW_triggerProcedureArguments_in_triggerProcedure10755, PHRASE_FOLLOW_triggerProcedureArguments_in_triggerProcedure10755);
			followingStackPointer_--;
			if (failed)
				return;

			if ( backtracking == 0 ) 
			{
			   EndFormatTriggerRoutine(); 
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
				if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Fennetec )
				{
					synpredHelper.Clear(backtracking);
				}
		}
		return ;
	}
	// $ANTLR end triggerProcedure



	// $ANTLR start triggerProcedureArguments
	public void triggerProcedureArguments()
	{
		// Runs before token 73 is matched and without a backtracking guard.
		InsertSpaceBeforeArgumentList();
		try 
		{
		{
			{
				Match(input,73,FOLLOW_73_in_triggerProcedureArguments10772, PHRASE_FOLLOW_73_in_triggerProcedureArguments10772); if (failed)
					return;
				if ( backtracking == 0 ) 
				{
				   // Called with true after the opening token and with false before the closing
				   // one; the second call runs even when the argument list is empty.
				   InsertSpacesWithinArgumentsListBraces(true, 0, 0);
				}
				int alt255 = 2;
				int LA255_0 = input.LA(1);
			 	EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_629,
			 	                    true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
			 	

				// The list is entered only when the lookahead is in 6–9, equals the value
				// `MetaIdentifier(1, CHECK_ARRAY_630)` returns, or is a SingleQuotedString or
				// CustomQuotedString; for lookahead 7, `alt255` becomes 1. Otherwise parsing goes
				// straight to token 74.
				if ( ((LA255_0 >= 6 && LA255_0 <= 9)
				      || LA255_0 == MetaIdentifier(1, CHECK_ARRAY_630) || LA255_0 == SingleQuotedString
				      || LA255_0 == CustomQuotedString) )
				{
					alt255 = 1;
				}
				else if (recoveryMode == SyntaxErrorRecoveryMode.Fennetec) 
				{
				  ConfirmLookAheadTokens(-1, true);
				}


				switch (alt255) 
				{
					case 1 :
						{
							PushFollow(FOLLOW_triggerProcedureArgumentList_in_triggerProcedureArguments10778);
							triggerProcedureArgumentList();
							EmanateFollowTokens(-1, FOLLOW_triggerProcedureArgumentList_in_triggerProcedureArguments10778, PHRASE_FOLLOW_triggerProcedureArgumentList_in_triggerProcedureArguments10778);
							followingStackPointer_--;
							if (failed)
								return;

						}
						break;

				}

				if ( backtracking == 0 ) 
				{
				   InsertSpacesWithinArgumentsListBraces(false, 0, 0); 
				}

			}

			Match(input,74,FOLLOW_74_in_triggerProcedureArguments10783, PHRASE_FOLLOW_74_in_triggerProcedureArguments10783); if (failed)
				return;

		}

		 }

		catch (RecognitionException re)
		    {
			  ReportError(re);
			  Recover(input,re);
		    }
		finally 
				{
				if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Fennetec )
				{
					synpredHelper.Clear(backtracking);
				}
		}
		return ;
	}
	// $ANTLR end triggerProcedureArguments



	// $ANTLR start triggerProcedureArgumentList
	public void triggerProcedureArgumentList()
	{
		try 
		{
		{
			PushFollow(FOLLOW_triggerProcedureArgument_in_triggerProcedureArgumentList10794);
			triggerProcedureArgument();
			EmanateFollowTokens(-1, FOLLOW_triggerProcedureArgument_in_triggerProcedureArgumentList10794, PHRASE_FOLLOW_triggerProcedureArgument_in_triggerProcedureArgumentList10794);
			followingStackPointer_--;
			if (failed)
				return;
			// Each argument after the first must be preceded by token 77; the loop breaks as soon
			// as the lookahead is anything else.
			do 
			{
				int alt256 = 2;
				int LA256_0 = input.LA(1);
			 	EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_631,
			 	                    true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
			 	

				if ( (LA256_0 == 77) )
				{
					alt256 = 1;
				}
				else if (recoveryMode == SyntaxErrorRecoveryMode.Fennetec) 
				{
				  ConfirmLookAheadTokens(-1, true);
				}


				if (alt256 != 1)
				{
					break;
				}

				Match(input,77,FOLLOW_77_in_triggerProcedureArgumentList10797, PHRASE_FOLLOW_77_in_triggerProcedureArgumentList10797); if (failed)
					return;
				PushFollow(FOLLOW_triggerProcedureArgument_in_triggerProcedureArgumentList10799);
				triggerProcedureArgument();
				EmanateFollowTokens(-1, FOLLOW_triggerProcedureArgument_in_triggerProcedureArgumentList10799, PHRASE_FOLLOW_triggerProcedureArgument_in_triggerProcedureArgumentList10799);
				// A failed argument stops the loop through the `while(!failed)` test rather than
				// an explicit return.
				followingStackPointer_--;
			} while(!failed);

		}

		 }

		catch (RecognitionException re)
		    {
			  ReportError(re);
			  Recover(input,re);
		    }
		finally 
				{
				if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Fennetec )
				{
					synpredHelper.Clear(backtracking);
				}
		}
		return ;
	}
	// $ANTLR end triggerProcedureArgumentList



	// $ANTLR start triggerProcedureArgument
	public void triggerProcedureArgument()
	{
		try 
		{
		int alt257 = 3;
	 	EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_632,
	 	                    true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
	 	
		// The code returned by `CheckIdentifier` selects the branch: 17 or 19 leads to
		// `stringConstant`, 6 to 9 to `numberConstant`, and 15 to a plain Identifier. For example,
		// a result of 8 sets `alt257` to 2.
		switch (CheckIdentifier(1, CHECK_ARRAY_633, CHECK_ARRAY_634)) 
		{
		case 17:
		case 19:
			{
			alt257 = 1;
			}
			break;
		case 6:
		case 7:
		case 8:
		case 9:
			{
			alt257 = 2;
			}
			break;
		case 15:
			{
			alt257 = 3;
			}
			break;
		default:
				// Any other code reports a no-viable-alternative error for decision 419 without
				// throwing and returns, so the initial value 3 of `alt257` is never used on this
				// path.
				NoViableAltException nvae = new NoViableAltException("", 419, 0, input);
			  	ConfirmLookAheadTokens(-1, false);
				ProcessSyntaxError(nvae);
				return ;
		    }

		switch (alt257) 
		{
			case 1 :
				{
					{
						PushFollow(FOLLOW_stringConstant_in_triggerProcedureArgument10812);
						stringConstant();
						EmanateFollowTokens(-1, FOLLOW_stringConstant_in_triggerProcedureArgument10812, PHRASE_FOLLOW_stringConstant_in_triggerProcedureArgument10812);
						followingStackPointer_--;
						if (failed)
							return;

					}

				}
				break;
			case 2 :
				{
					{
						PushFollow(FOLLOW_numberConstant_in_triggerProcedureArgument10817);
						numberConstant();
						EmanateFollowTokens(-1, FOLLOW_numberConstant_in_triggerProcedureArgument10817, PHRASE_FOLLOW_numberConstant_in_triggerProcedureArgument10817);
						followingStackPointer_--;
						if (failed)
							return;

					}

				}
				break;
			case 3 :
				{
					{
						Match(input,Identifier,FOLLOW_Identifier_in_triggerProcedureArgument10822, PHRASE_FOLLOW_Identifier_in_triggerProcedureArgument10822); if (failed)
							return;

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
				if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Fennetec )
				{
					synpredHelper.Clear(backtracking);
				}
		}
		return ;
	}
	// $ANTLR end triggerProcedureArgument



	// $ANTLR start createTypeStatement
	public void createTypeStatement()
	{
		// Stays null until `schemaObjectName` returns, and it is read only after the name parsed
		// without failure.
		string typeName = null;
		 
		  try 
		  {
		{
			Match(input,1336,FOLLOW_1336_in_createTypeStatement10833, PHRASE_FOLLOW_1336_in_createTypeStatement10833); if (failed)
				return;
			PushFollow(FOLLOW_schemaObjectName_in_createTypeStatement10839);
			typeName = schemaObjectName();
			EmanateFollowTokens(-1, FOLLOW_schemaObjectName_in_createTypeStatement10839, PHRASE_FOLLOW_schemaObjectName_in_createTypeStatement10839);
			followingStackPointer_--;
			if (failed)
				return;

			if ( backtracking == 0 ) 
			{
			   // The type name is recorded as a `DeclarationType.UserDataType` declaration before
			   // the optional body is parsed, so a statement with a name but no body is still
			   // recorded; speculative parses record nothing.
			   Do(458761u, typeName,
			             DeclarationType.UserDataType); 
			}
			int alt258 = 2;
			int LA258_0 = input.LA(1);
		 	EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_635,
		 	                    true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
		 	

			// The definition body is optional: it is parsed only when the lookahead is 73 or 166,
			// and otherwise the statement ends after the name.
			if ( (LA258_0 == 73 || LA258_0 == 166) )
			{
				alt258 = 1;
			}
			else if (recoveryMode == SyntaxErrorRecoveryMode.Fennetec) 
			{
			  ConfirmLookAheadTokens(-1, true);
			}


			switch (alt258) 
			{
				case 1 :
					{
						PushFollow(FOLLOW_typeDefinitions_in_createTypeStatement10847);
						typeDefinitions();
						EmanateFollowTokens(-1, FOLLOW_typeDefinitions_in_createTypeStatement10847, PHRASE_FOLLOW_typeDefinitions_in_createTypeStatement10847);
						followingStackPointer_--;
						if (failed)
							return;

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
				if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Fennetec )
				{
					synpredHelper.Clear(backtracking);
				}
		}
		return ;
	}
	// $ANTLR end createTypeStatement



	// $ANTLR start typeDefinitions
	public void typeDefinitions()
	{
		try 
		{
		int alt259 = 4;
		int LA259_0 = input.LA(1);
	 	EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_636,
	 	                    true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
	 	
		// Two tokens of lookahead pick the form. Token 166 followed by 73 selects composite,
		// followed by 429 selects enum, and followed by 1059 selects range; 73 alone selects the
		// base definition. For example, 166 then 429 gives `alt259` = 2.
		switch ( LA259_0 ) 
		{
		case 166:
			{
				// Follow tokens for the second position are emanated before `LA(2)` is inspected.
				EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_637, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
			switch ( input.LA(2) ) 
			{
			case 73:
				{
				alt259 = 1;
				}
				break;
			case 429:
				{
				alt259 = 2;
				}
				break;
			case 1059:
				{
				alt259 = 3;
				}
				break;
			default:
					// Token 166 followed by anything outside the three choices fails in state 1,
					// and lookahead is confirmed from position 1 rather than -1.
					NoViableAltException nvae = new NoViableAltException("", 421, 1, input);
				  	ConfirmLookAheadTokens(1, false);
					ProcessSyntaxError(nvae);
					return ;
			}

			}
			break;
		case 73:
			{
			alt259 = 4;
			}
			break;
		default:
				// A first token that is neither 166 nor 73 fails in state 0; the error is handed
				// to `ProcessSyntaxError` without throwing and the rule returns.
				NoViableAltException nvae0 = new NoViableAltException("", 421, 0, input);
			  	ConfirmLookAheadTokens(-1, false);
				ProcessSyntaxError(nvae0);
				return ;
		    }

		// Each branch calls exactly one definition rule through the usual push, call, emanate and
		// decrement sequence, and returns early if that rule fails.
		switch (alt259) 
		{
			case 1 :
				{
					PushFollow(FOLLOW_compositeTypeDefinition_in_typeDefinitions10859);
					compositeTypeDefinition();
					EmanateFollowTokens(-1, FOLLOW_compositeTypeDefinition_in_typeDefinitions10859, PHRASE_FOLLOW_compositeTypeDefinition_in_typeDefinitions10859);
					followingStackPointer_--;
					if (failed)
						return;

				}
				break;
			case 2 :
				{
					PushFollow(FOLLOW_enumTypeDefinition_in_typeDefinitions10864);
					enumTypeDefinition();
					EmanateFollowTokens(-1, FOLLOW_enumTypeDefinition_in_typeDefinitions10864, PHRASE_FOLLOW_enumTypeDefinition_in_typeDefinitions10864);
					followingStackPointer_--;
					if (failed)
						return;

				}
				break;
			case 3 :
				{
					PushFollow(FOLLOW_rangeTypeDefinition_in_typeDefinitions10869);
					rangeTypeDefinition();
					EmanateFollowTokens(-1, FOLLOW_rangeTypeDefinition_in_typeDefinitions10869, PHRASE_FOLLOW_rangeTypeDefinition_in_typeDefinitions10869);
					followingStackPointer_--;
					if (failed)
						return;

				}
				break;
			case 4 :
				{
					PushFollow(FOLLOW_baseTypeDefinition_in_typeDefinitions10874);
					baseTypeDefinition();
					EmanateFollowTokens(-1, FOLLOW_baseTypeDefinition_in_typeDefinitions10874, PHRASE_FOLLOW_baseTypeDefinition_in_typeDefinitions10874);
					followingStackPointer_--;
					if (failed)
						return;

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
				if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Fennetec )
				{
					synpredHelper.Clear(backtracking);
				}
		}
		return ;
	}
	// $ANTLR end typeDefinitions
}
