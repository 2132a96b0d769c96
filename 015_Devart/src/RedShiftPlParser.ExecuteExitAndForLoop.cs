/*
 * Recursive-descent rules built on Antlr.Runtime for an execute statement, an exit statement and a
 * for-loop header with its range, step and cursor arguments. Each rule consumes expected tokens
 * with Match. Each sub-rule call sits between PushFollow and followingStackPointer_--, so the
 * follow-set stack used for error recovery stays balanced. EmanateFollowTokens reports the tokens
 * that may come next. Control runs from forBlock to forLoopDefinition, which reads targets through
 * forLoopTarget and then calls forLoopRange; that rule branches into forLoopStep, cursorArguments
 * and cursorArgument, or forLoopQuery. The shared failed flag is checked after each step so a rule
 * stops at the first failure, and backtracking gates side effects such as CloseNode and
 * EndFormatLoopExpression.
 */
using Antlr.Runtime;
using Devart.DbForge;
using Devart.DbForge.LanguageService.PgSql;

public partial class RedShiftPlParser : PgSqlParserBase
{
	/// <summary>
	/// Parses token 451, a scalar expression and an into clause, then an optional clause of token
	/// 1373 with an expression list. The whole rule runs inside a visible tree node that is closed
	/// only after everything has matched outside backtracking.
	/// </summary>
	public void executeStatement_PlPgSql()
	{
		// Cleared before the node is created, so the flag is already false while the sub-rules
		// below run.
		EditionLimits = false;
		CreateNode(2, false, VisibilityState.Visible);
		try
		{
			{
				Match(input,451,FOLLOW_451_in_executeStatement_PlPgSql24942, PHRASE_FOLLOW_451_in_executeStatement_PlPgSql24942); if (failed) return ;
				// PushFollow records what may follow expressionScalar for error recovery; the
				// followingStackPointer_-- after the call pops it, so on the success path each
				// push has exactly one pop.
				PushFollow(FOLLOW_expressionScalar_in_executeStatement_PlPgSql24944);
				expressionScalar();
				EmanateFollowTokens(-1, FOLLOW_expressionScalar_in_executeStatement_PlPgSql24944, PHRASE_FOLLOW_expressionScalar_in_executeStatement_PlPgSql24944);
				followingStackPointer_--;
				// The failed flag is checked after every Match and sub-rule; when it is set the
				// rule returns at once and the later steps are not parsed.
				if (failed) return ;
				PushFollow(FOLLOW_intoClause_in_executeStatement_PlPgSql24946);
				intoClause();
				EmanateFollowTokens(-1, FOLLOW_intoClause_in_executeStatement_PlPgSql24946, PHRASE_FOLLOW_intoClause_in_executeStatement_PlPgSql24946);
				followingStackPointer_--;
				if (failed) return ;
				// alt430 starts at 2, meaning the optional clause is absent; only a next token of
				// 1373 changes it to 1.
				int alt430 = 2;
				int LA430_0 = input.LA(1);

				// Announces the tokens that could start the optional clause; when
				// suppressEmanateTokens is set, null arrays are passed instead.
				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1337, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
				{
					if ( (LA430_0==1373) )
					{
						alt430=1;
					}
					else if (recoveryMode == SyntaxErrorRecoveryMode.Backtracking)
					{
						// In backtracking recovery mode, the current lookahead is confirmed when
						// the optional token is absent, before the clause is skipped.
						ConfirmLookAheadTokens(-1, true);
					}
				}


				// There is no case for 2: the clause is skipped and parsing goes straight to
				// closing the node.
				switch (alt430)
				{
				    case 1 :
				        {
				        	Match(input,1373,FOLLOW_1373_in_executeStatement_PlPgSql24949, PHRASE_FOLLOW_1373_in_executeStatement_PlPgSql24949); if (failed) return ;
				        	PushFollow(FOLLOW_expressionList_in_executeStatement_PlPgSql24951);
				        	expressionList();
				        	EmanateFollowTokens(-1, FOLLOW_expressionList_in_executeStatement_PlPgSql24951, PHRASE_FOLLOW_expressionList_in_executeStatement_PlPgSql24951);
				        	followingStackPointer_--;
				        	if (failed) return ;

				        }
				        break;
				}
				// CloseNode runs only at backtracking level 0, and an early return on failure
				// skips it.
				if (backtracking == 0) CloseNode(false);
			}

		}
		catch ( RecognitionException re )
		{
			// A RecognitionException thrown inside the rule is reported, then Recover
			// resynchronizes the input, so the caller continues without seeing the exception.
			ReportError(re);
  			Recover(input,re);
		}
		finally
		{
			// At the outermost level in backtracking recovery mode, the predicate results kept by
			// synpredHelper for this level are cleared, whether the rule succeeded, failed or
			// threw.
			if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Backtracking )
			{
				synpredHelper.Clear(backtracking);
			}
		}
		return ;
	}

	/// <summary>
	/// Parses token 453, an optional program label, and an optional clause of token 1395 followed
	/// by an expression, all inside its own visible node.
	/// </summary>
	public void exitStatement()
	{
		CreateNode(2, false, VisibilityState.Visible);
		try
		{
			{
				Match(input,453,FOLLOW_453_in_exitStatement24976, PHRASE_FOLLOW_453_in_exitStatement24976); if (failed) return ;
				// The label is only looked for outside backtracking; it is given 1395 and
				// StatementDelimiter, the tokens that can come right after a label in this rule.
				if ( backtracking==0 ) MatchProgramLabel(false, new int[] { 1395, StatementDelimiter });
				int alt431 = 2;
				int LA431_0 = input.LA(1);

				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1338, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
				{
					// Example: after 453 and a label, a next token of 1395 picks the clause; a
					// statement delimiter leaves alt431 at 2 and the node is closed.
					if ( (LA431_0==1395) )
					{
						alt431=1;
					}
					else if (recoveryMode == SyntaxErrorRecoveryMode.Backtracking)
					{
						ConfirmLookAheadTokens(-1, true);
					}
				}


				switch (alt431)
				{
				    case 1 :
				        {
				        	Match(input,1395,FOLLOW_1395_in_exitStatement24981, PHRASE_FOLLOW_1395_in_exitStatement24981); if (failed) return ;
				        	PushFollow(FOLLOW_expression_in_exitStatement24983);
				        	expression();
				        	EmanateFollowTokens(-1, FOLLOW_expression_in_exitStatement24983, PHRASE_FOLLOW_expression_in_exitStatement24983);
				        	followingStackPointer_--;
				        	if (failed) return ;

				        }
				        break;
				}
				if (backtracking == 0) CloseNode(false);
			}

		}
		catch ( RecognitionException re )
		{
			ReportError(re);
  			Recover(input,re);
		}
		finally
		{
			if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Backtracking )
			{
				synpredHelper.Clear(backtracking);
			}
		}
		return ;
	}

	/// <summary>
	/// Parses a for block as token 507, the loop header in forLoopDefinition, then loopBlock and
	/// loopEnd in that order. Unlike the two statements above, it creates no node of its own.
	/// </summary>
	public void forBlock()
	{
		try
		{
			{
				Match(input,507,FOLLOW_507_in_forBlock24996, PHRASE_FOLLOW_507_in_forBlock24996); if (failed) return ;
				PushFollow(FOLLOW_forLoopDefinition_in_forBlock24998);
				forLoopDefinition();
				EmanateFollowTokens(-1, FOLLOW_forLoopDefinition_in_forBlock24998, PHRASE_FOLLOW_forLoopDefinition_in_forBlock24998);
				followingStackPointer_--;
				if (failed) return ;
				PushFollow(FOLLOW_loopBlock_in_forBlock25000);
				loopBlock();
				EmanateFollowTokens(-1, FOLLOW_loopBlock_in_forBlock25000, PHRASE_FOLLOW_loopBlock_in_forBlock25000);
				followingStackPointer_--;
				if (failed) return ;
				PushFollow(FOLLOW_loopEnd_in_forBlock25002);
				loopEnd();
				EmanateFollowTokens(-1, FOLLOW_loopEnd_in_forBlock25002, PHRASE_FOLLOW_loopEnd_in_forBlock25002);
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
			if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Backtracking )
			{
				synpredHelper.Clear(backtracking);
			}
		}
		return ;
	}

	/// <summary>
	/// Parses one or more loop targets separated by token 77, then token 574 and the range. Keyword
	/// 770 stays registered as expected for the whole rule, and loop-expression formatting is
	/// opened here and closed after the range.
	/// </summary>
	public void forLoopDefinition()
	{
		// The handle returned here goes to RemoveExpectedKeywords in the finally block, so keyword
		// 770 is withdrawn on success, on early return and on exception alike.
		object keywords = AddExpectedKeywords(0, new int[] { 770 });
		// Paired with EndFormatLoopExpression below, which runs only when the range parsed without
		// failure and outside backtracking.
		StartFormatLoopExpression();
		try
		{
			{
				PushFollow(FOLLOW_forLoopTarget_in_forLoopDefinition25025);
				forLoopTarget();
				EmanateFollowTokens(-1, FOLLOW_forLoopTarget_in_forLoopDefinition25025, PHRASE_FOLLOW_forLoopTarget_in_forLoopDefinition25025);
				followingStackPointer_--;
				if (failed) return ;
				bool more432 = true;
				// Loops while the next token is 77, and each pass consumes 77 and another target.
				// Example: for target 77 target 574, the body runs once and the loop ends on 574.
				do 
				{
				    int alt432 = 2;
				    int LA432_0 = input.LA(1);

				    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1339, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
				    {
				    	if ( (LA432_0==77) )
				    	{
				    		alt432=1;
				    	}
				    	else if (recoveryMode == SyntaxErrorRecoveryMode.Backtracking)
				    	{
				    		ConfirmLookAheadTokens(-1, true);
				    	}
				    }
				    switch (alt432) 
					{
					    case 1 :
					        {
					        	Match(input,77,FOLLOW_77_in_forLoopDefinition25028, PHRASE_FOLLOW_77_in_forLoopDefinition25028); if (failed) return ;
					        	PushFollow(FOLLOW_forLoopTarget_in_forLoopDefinition25030);
					        	forLoopTarget();
					        	EmanateFollowTokens(-1, FOLLOW_forLoopTarget_in_forLoopDefinition25030, PHRASE_FOLLOW_forLoopTarget_in_forLoopDefinition25030);
					        	followingStackPointer_--;
					        	if (failed) return ;

					        }
					        break;

					    default:
					        more432 = false;
					        break;
					}
				} while (more432);

				// Reached with the input on the first token that is not 77; that token must be 574
				// or Match reports an error.
				Match(input,574,FOLLOW_574_in_forLoopDefinition25034, PHRASE_FOLLOW_574_in_forLoopDefinition25034); if (failed) return ;
				PushFollow(FOLLOW_forLoopRange_in_forLoopDefinition25036);
				forLoopRange();
				EmanateFollowTokens(-1, FOLLOW_forLoopRange_in_forLoopDefinition25036, PHRASE_FOLLOW_forLoopRange_in_forLoopDefinition25036);
				followingStackPointer_--;
				if (failed) return ;
				if ( backtracking==0 ) EndFormatLoopExpression();
			}

		}
		catch ( RecognitionException re )
		{
			ReportError(re);
  			Recover(input,re);
		}
		finally
		{
			if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Backtracking )
			{
				synpredHelper.Clear(backtracking);
			}
			RemoveExpectedKeywords(keywords);
		}
		return ;
	}

	/// <summary>
	/// Parses a Declaration token followed by zero or more pairs of token 81 and an Identifier.
	/// Example: Declaration 81 Identifier 81 Identifier consumes five tokens and stops at the first
	/// later token that is not 81.
	/// </summary>
	public void forLoopTarget() 
	{
		try 
		{
		    {
		    	Match(input,Declaration,FOLLOW_Declaration_in_forLoopTarget25052, PHRASE_FOLLOW_Declaration_in_forLoopTarget25052); if (failed) return ;
		    	bool more433 = true;
		    	do 
		    	{
		    	    int alt433 = 2;
		    	    int LA433_0 = input.LA(1);

		    	    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1340, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
		    	    {
		    	    	if ( (LA433_0==81) )
		    	    	{
		    	    		alt433=1;
		    	    	}
		    	    	else if (recoveryMode == SyntaxErrorRecoveryMode.Backtracking)
		    	    	{
		    	    		ConfirmLookAheadTokens(-1, true);
		    	    	}
		    	    }
		    	    switch (alt433) 
		    		{
		    		    case 1 :
		    		        {
		    		        	Match(input,81,FOLLOW_81_in_forLoopTarget25055, PHRASE_FOLLOW_81_in_forLoopTarget25055); if (failed) return ;
		    		        	// The Identifier must directly follow 81; if it is missing, the
		    		        	// whole target fails.
		    		        	Match(input,Identifier,FOLLOW_Identifier_in_forLoopTarget25057, PHRASE_FOLLOW_Identifier_in_forLoopTarget25057); if (failed) return ;

		    		        }
		    		        break;

		    		    default:
		    		        more433 = false;
		    		        break;
		    		}
		    	} while (more433);

		    }

		}
		catch ( RecognitionException re )
		{
			ReportError(re);
  			Recover(input,re);
		}
		finally
		{
			if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Backtracking )
			{
				synpredHelper.Clear(backtracking);
			}
		}
		return ;
	}

	/// <summary>
	/// Chooses among four range forms. Form 1 is token 1121, an expression, 82, an expression and
	/// an optional step; form 2 is the same without 1121; form 3 is compositeName with
	/// cursorArguments; form 4 is forLoopQuery. Most first tokens decide alone, but for tokens 15
	/// and 73 syntactic predicates settle the choice.
	/// </summary>
	public void forLoopRange() 
	{
		try 
		{
			int alt436 = 4;
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1341, true, suppressEmanateTokens ? null : PHRASE_ARRAY_466);
			// The switch works on the value CheckIdentifier returns for the first token with the
			// two check arrays, not on input.LA(1) directly.
			switch (CheckIdentifier(1, CHECK_ARRAY_1342, CHECK_ARRAY_1343))
			{
				case 1121:
					alt436 = 1;
					break;
				// Token 15 can start either an expression range or a cursor name. synpred2568 is
				// tried first, so when both would match the expression form wins; if neither
				// matches, a syntax error is raised.
				case 15:
				{
					int LA436_2 = input.LA(2);
					if ( (synpred2568()) )
					{
						alt436 = 2;
					}
					else if ( (synpred2569()) )
					{
						alt436 = 3;
					}
					else 
					{
						NoViableAltException nvae_d436s2 =
							new NoViableAltException("", 883, 2, input);

						if (recoveryMode == SyntaxErrorRecoveryMode.Backtracking)
						{
							// In backtracking recovery mode, the actions of the predicates that
							// got furthest at the next level are run before the error is
							// processed.
							ExecuteSynpredActions(synpredHelper.GetMostSuccessfulPredicates(backtracking + 1));
						}
						ProcessSyntaxError(nvae_d436s2);
						// The error goes through ProcessSyntaxError and the rule returns directly,
						// so the catch block below plays no part.
						return ;
					}
				}
					break;
				// Each of these first tokens leads to form 2 without any predicate.
				case 6: case 7: case 8: case 9: case 17: case 19: case 27: case 47:
				case 57: case 61: case 76: case 78: case 84: case 105: case 107: case 109:
				case 110: case 112: case 152: case 153: case 192: case 202: case 206: case 207:
				case 209: case 211: case 212: case 213: case 239: case 241: case 249: case 251:
				case 265: case 269: case 304: case 309: case 310: case 311: case 320: case 322:
				case 324: case 326: case 327: case 330: case 331: case 332: case 367: case 380:
				case 445: case 461: case 462: case 500: case 501: case 538: case 609: case 616:
				case 623: case 736: case 741: case 746: case 749: case 750: case 759: case 760:
				case 784: case 796: case 819: case 821: case 845: case 855: case 856: case 857:
				case 861: case 863: case 883: case 898: case 914: case 1022: case 1060: case 1065:
				case 1086: case 1087: case 1088: case 1089: case 1090: case 1091: case 1092: case 1093:
				case 1094: case 1123: case 1130: case 1132: case 1166: case 1187: case 1217: case 1218:
				case 1219: case 1223: case 1232: case 1238: case 1268: case 1270: case 1307: case 1309:
				case 1371: case 1380: case 1381: case 1383: case 1386: case 1416: case 1419: case 1420:
				case 1421: case 1422: case 1423: case 1424: case 1425: case 1426: case 1438: case 1441:
				case 1442:
					alt436 = 2;
					break;
				// Token 73 can start an expression or a query, and synpred2568 is again tried
				// first. When suppressEmanateTokens is set, the query form is taken without
				// running synpred2570.
				case 73:
				{
					int LA436_70 = input.LA(2);
					if ( (synpred2568()) )
					{
						alt436 = 2;
					}
					else if ( (suppressEmanateTokens || synpred2570()) )
					{
						alt436 = 4;
					}
					else 
					{
						NoViableAltException nvae_d436s70 =
							new NoViableAltException("", 883, 70, input);

						if (recoveryMode == SyntaxErrorRecoveryMode.Backtracking)
						{
							ExecuteSynpredActions(synpredHelper.GetMostSuccessfulPredicates(backtracking + 1));
						}
						ProcessSyntaxError(nvae_d436s70);
						return ;
					}
				}
					break;
				// These first tokens lead straight to forLoopQuery.
				case 376: case 451: case 455: case 605: case 1155: case 1249: case 1363: case 1379:
				case 1403:
					alt436 = 4;
					break;
				// No other first token can start a range, so the lookahead is confirmed with false
				// before the error is processed.
				default:
				{
					NoViableAltException nvae_d436s0 =
						new NoViableAltException("", 883, 0, input);

					ConfirmLookAheadTokens(-1, false);
					ProcessSyntaxError(nvae_d436s0);
					return ;
				}
			}
			switch (alt436) 
			{
			    case 1 :
			        {
			        	// Form 1 differs from form 2 only in the leading 1121; both read two
			        	// scalar expressions joined by token 82.
			        	Match(input,1121,FOLLOW_1121_in_forLoopRange25070, PHRASE_FOLLOW_1121_in_forLoopRange25070); if (failed) return ;
			        	PushFollow(FOLLOW_expressionScalar_in_forLoopRange25072);
			        	expressionScalar();
			        	EmanateFollowTokens(-1, FOLLOW_expressionScalar_in_forLoopRange25072, PHRASE_FOLLOW_expressionScalar_in_forLoopRange25072);
			        	followingStackPointer_--;
			        	if (failed) return ;
			        	Match(input,82,FOLLOW_82_in_forLoopRange25074, PHRASE_FOLLOW_82_in_forLoopRange25074); if (failed) return ;
			        	PushFollow(FOLLOW_expressionScalar_in_forLoopRange25076);
			        	expressionScalar();
			        	EmanateFollowTokens(-1, FOLLOW_expressionScalar_in_forLoopRange25076, PHRASE_FOLLOW_expressionScalar_in_forLoopRange25076);
			        	followingStackPointer_--;
			        	if (failed) return ;
			        	// The step is optional and is parsed only when the next token is 224, the
			        	// token that forLoopStep itself starts with.
			        	int alt434 = 2;
			        	int LA434_0 = input.LA(1);

			        	EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1344, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
			        	{
			        		if ( (LA434_0==224) )
			        		{
			        			alt434=1;
			        		}
			        		else if (recoveryMode == SyntaxErrorRecoveryMode.Backtracking)
			        		{
			        			ConfirmLookAheadTokens(-1, true);
			        		}
			        	}
			        	switch (alt434) 
			        	{
			        	    case 1 :
			        	        {
			        	        	PushFollow(FOLLOW_forLoopStep_in_forLoopRange25078);
			        	        	forLoopStep();
			        	        	EmanateFollowTokens(-1, FOLLOW_forLoopStep_in_forLoopRange25078, PHRASE_FOLLOW_forLoopStep_in_forLoopRange25078);
			        	        	followingStackPointer_--;
			        	        	if (failed) return ;

			        	        }
			        	        break;
			        	}


			        }
			        break;
			    case 2 :
			        {
			        	PushFollow(FOLLOW_expressionScalar_in_forLoopRange25084);
			        	expressionScalar();
			        	EmanateFollowTokens(-1, FOLLOW_expressionScalar_in_forLoopRange25084, PHRASE_FOLLOW_expressionScalar_in_forLoopRange25084);
			        	followingStackPointer_--;
			        	if (failed) return ;
			        	Match(input,82,FOLLOW_82_in_forLoopRange25086, PHRASE_FOLLOW_82_in_forLoopRange25086); if (failed) return ;
			        	PushFollow(FOLLOW_expressionScalar_in_forLoopRange25088);
			        	expressionScalar();
			        	EmanateFollowTokens(-1, FOLLOW_expressionScalar_in_forLoopRange25088, PHRASE_FOLLOW_expressionScalar_in_forLoopRange25088);
			        	followingStackPointer_--;
			        	if (failed) return ;
			        	int alt435 = 2;
			        	int LA435_0 = input.LA(1);

			        	EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1345, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
			        	{
			        		if ( (LA435_0==224) )
			        		{
			        			alt435=1;
			        		}
			        		else if (recoveryMode == SyntaxErrorRecoveryMode.Backtracking)
			        		{
			        			ConfirmLookAheadTokens(-1, true);
			        		}
			        	}
			        	switch (alt435) 
			        	{
			        	    case 1 :
			        	        {
			        	        	PushFollow(FOLLOW_forLoopStep_in_forLoopRange25090);
			        	        	forLoopStep();
			        	        	EmanateFollowTokens(-1, FOLLOW_forLoopStep_in_forLoopRange25090, PHRASE_FOLLOW_forLoopStep_in_forLoopRange25090);
			        	        	followingStackPointer_--;
			        	        	if (failed) return ;

			        	        }
			        	        break;
			        	}


			        }
			        break;
			    case 3 :
			        {
			        	// Form 3 reads a composite name and then the argument list parsed by
			        	// cursorArguments, which starts with token 73.
			        	PushFollow(FOLLOW_compositeName_in_forLoopRange25096);
			        	compositeName();
			        	EmanateFollowTokens(-1, FOLLOW_compositeName_in_forLoopRange25096, PHRASE_FOLLOW_compositeName_in_forLoopRange25096);
			        	followingStackPointer_--;
			        	if (failed) return ;
			        	PushFollow(FOLLOW_cursorArguments_in_forLoopRange25098);
			        	cursorArguments();
			        	EmanateFollowTokens(-1, FOLLOW_cursorArguments_in_forLoopRange25098, PHRASE_FOLLOW_cursorArguments_in_forLoopRange25098);
			        	followingStackPointer_--;
			        	if (failed) return ;

			        }
			        break;
			    case 4 :
			        {
			        	// Form 4 hands the whole range to forLoopQuery.
			        	PushFollow(FOLLOW_forLoopQuery_in_forLoopRange25103);
			        	forLoopQuery();
			        	EmanateFollowTokens(-1, FOLLOW_forLoopQuery_in_forLoopRange25103, PHRASE_FOLLOW_forLoopQuery_in_forLoopRange25103);
			        	followingStackPointer_--;
			        	if (failed) return ;

			        }
			        break;
			}}

		catch(RecognitionException re) 
		{
			ReportError(re);
		   	Recover(input,re);
		}
		finally
		{
			if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Backtracking )
			{
				synpredHelper.Clear(backtracking);
			}
		}
		return ;
	}

	/// <summary>
	/// Parses token 224 and a scalar expression. forLoopRange calls it only after seeing 224, so
	/// the first Match is expected to succeed there.
	/// </summary>
	public void forLoopStep() 
	{
		try 
		{
			{
				Match(input,224,FOLLOW_224_in_forLoopStep25114, PHRASE_FOLLOW_224_in_forLoopStep25114); if (failed) return ;
				PushFollow(FOLLOW_expressionScalar_in_forLoopStep25116);
				expressionScalar();
				EmanateFollowTokens(-1, FOLLOW_expressionScalar_in_forLoopStep25116, PHRASE_FOLLOW_expressionScalar_in_forLoopStep25116);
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
			if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Backtracking )
			{
				synpredHelper.Clear(backtracking);
			}
		}
		return ;
	}

	/// <summary>
	/// Parses token 73, one or more cursor arguments separated by token 77, and a closing token 74.
	/// An empty list such as 73 74 fails because one cursorArgument is required before the loop; 73
	/// a 77 b 74 runs the loop body once.
	/// </summary>
	public void cursorArguments()
	{
		try
		{
			{
				Match(input,73,FOLLOW_73_in_cursorArguments25127, PHRASE_FOLLOW_73_in_cursorArguments25127); if (failed) return ;
				PushFollow(FOLLOW_cursorArgument_in_cursorArguments25129);
				cursorArgument();
				EmanateFollowTokens(-1, FOLLOW_cursorArgument_in_cursorArguments25129, PHRASE_FOLLOW_cursorArgument_in_cursorArguments25129);
				followingStackPointer_--;
				if (failed) return ;
				bool more437 = true;
				do 
				{
				    int alt437 = 2;
				    int LA437_0 = input.LA(1);

				    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1346, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
				    {
				    	if ( (LA437_0==77) )
				    	{
				    		alt437=1;
				    	}
				    	else if (recoveryMode == SyntaxErrorRecoveryMode.Backtracking)
				    	{
				    		ConfirmLookAheadTokens(-1, true);
				    	}
				    }
				    switch (alt437) 
					{
					    case 1 :
					        {
					        	Match(input,77,FOLLOW_77_in_cursorArguments25132, PHRASE_FOLLOW_77_in_cursorArguments25132); if (failed) return ;
					        	PushFollow(FOLLOW_cursorArgument_in_cursorArguments25134);
					        	cursorArgument();
					        	EmanateFollowTokens(-1, FOLLOW_cursorArgument_in_cursorArguments25134, PHRASE_FOLLOW_cursorArgument_in_cursorArguments25134);
					        	followingStackPointer_--;
					        	if (failed) return ;

					        }
					        break;

					    default:
					        more437 = false;
					        break;
					}
				} while (more437);

				// Reached on the first token after the last argument that is not 77; anything
				// other than 74 is reported by Match.
				Match(input,74,FOLLOW_74_in_cursorArguments25138, PHRASE_FOLLOW_74_in_cursorArguments25138); if (failed) return ;
			}

		}
		catch ( RecognitionException re )
		{
			ReportError(re);
  			Recover(input,re);
		}
		finally
		{
			if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Backtracking )
			{
				synpredHelper.Clear(backtracking);
			}
		}
		return ;
	}

	/// <summary>
	/// Parses an optional name prefix made of an Identifier and token 86, then an expression. Two
	/// tokens of lookahead are needed because an identifier alone can also start the expression.
	/// </summary>
	public void cursorArgument() 
	{
		try 
		{
		    int alt438 = 2;
		    {
		    	int LA438_0 = input.LA(1);

		    	EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1347, true, suppressEmanateTokens ? null : PHRASE_ARRAY_467);
		    	// The first token is compared with the value MetaIdentifier returns for position 1
		    	// and CHECK_ARRAY_1348; the second token is read only when they are equal.
		    	if ( (LA438_0==MetaIdentifier(1, CHECK_ARRAY_1348)) )
		    	{
		    		int LA438_1 = input.LA(2);

		    		// This call and the ConfirmLookAheadTokens call below pass 1 instead of -1, in
		    		// line with the second lookahead token being the one examined here.
		    		EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_1349, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
		    		{
		    			// Example: an identifier followed by 86 picks the prefix; an identifier
		    			// followed by anything else leaves alt438 at 2, so that identifier is
		    			// parsed as the start of the expression.
		    			if ( (LA438_1==86) )
		    			{
		    				alt438=1;
		    			}
		    			else if (recoveryMode == SyntaxErrorRecoveryMode.Backtracking)
		    			{
		    				ConfirmLookAheadTokens(1, true);
		    			}
		    		}
		    	}
		    	else if (recoveryMode == SyntaxErrorRecoveryMode.Backtracking)
		    	{
		    		ConfirmLookAheadTokens(-1, true);
		    	}
		    }
		    switch (alt438) 
			{
			    case 1 :
			        {
			        	Match(input,Identifier,FOLLOW_Identifier_in_cursorArgument25150, PHRASE_FOLLOW_Identifier_in_cursorArgument25150); if (failed) return ;
			        	Match(input,86,FOLLOW_86_in_cursorArgument25152, PHRASE_FOLLOW_86_in_cursorArgument25152); if (failed) return ;

			        }
			        break;
			}
			// The expression is parsed in both cases; only the prefix is optional.
			PushFollow(FOLLOW_expression_in_cursorArgument25156);
			expression();
			EmanateFollowTokens(-1, FOLLOW_expression_in_cursorArgument25156, PHRASE_FOLLOW_expression_in_cursorArgument25156);
			followingStackPointer_--;
			if (failed) return ;
		}

		catch(RecognitionException re) 
		{
			ReportError(re);
		   	Recover(input,re);
		}
		finally
		{
			if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Backtracking )
			{
				synpredHelper.Clear(backtracking);
			}
		}
		return ;
	}
}
