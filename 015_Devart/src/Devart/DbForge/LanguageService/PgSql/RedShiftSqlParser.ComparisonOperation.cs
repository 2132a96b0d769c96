/*
 * Parses the operator and right-hand side of a comparison by recursive descent over the token
 * stream `input`. comparisonOperation looks at up to three tokens to choose one of nine
 * alternatives. It then matches tokens with Match and hands operands to isOperand,
 * inOperationOptions, expressionScalar, comparisonOperator and allAnySomeOperand. Each sub-rule
 * call is wrapped in PushFollow and a decrement of followingStackPointer_, which keeps the
 * follow-set stack balanced, and EmanateFollowTokens reports the expected tokens at each decision
 * unless suppressEmanateTokens is set. The shared failed flag is checked after every Match and
 * every sub-rule call, so a failure ends the rule at once; a thrown RecognitionException is
 * reported and recovered from inside the rule.
 */
namespace Devart.DbForge.LanguageService.PgSql
{
	using Antlr.Runtime;
	using DFA = Antlr.Runtime.DFA;



	using Devart;
	using Devart.DbForge;
	using Devart.DbForge.LanguageService;

	public partial class RedShiftSqlParser : PgSqlParserBase
	{

		/// <summary>
		/// Produces no value; its result is the tokens consumed and the parser state changed. Both
		/// decision and parse happen here. Example: tokens 845 then 574 select alternative 4, and a
		/// bare 574 also selects 4, because branch 4 itself treats the leading 845 as optional.
		/// </summary>
		public void comparisonOperation()
		{
			try
			{
				// Every case below that does not return overwrites this, so the starting 9 never
				// decides a branch by itself.
				int alt9 = 9;
				// Position -1 reports the tokens that may start this rule before any lookahead is
				// taken.
				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1176, true, suppressEmanateTokens ? null : PHRASE_ARRAY_424);
				
				switch (input.LA(1))
				{
				// Token 681 alone cannot decide. When the next token is 395 the input goes to
				// comparisonOperator in case 9. When it is one of 402, 462, 857, 1309 or 1354, the
				// same tokens isOperand accepts, case 1 is chosen. An 845 in between is skipped by
				// also checking the third token.
				case 681:
					EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_1177, true, suppressEmanateTokens ? null : PHRASE_ARRAY_425);
					
					int LA9_2 = input.LA(2);

					if ((LA9_2 == 845))
					{
						int LA9_3 = input.LA(3);
						EmanateFollowTokens(2, suppressEmanateTokens ? null : CHECK_ARRAY_1178, true, suppressEmanateTokens ? null : PHRASE_ARRAY_426);
						
						if ((LA9_3 == 395))
						{
							alt9 = 9;
						}
						else if ((LA9_3 == 402 || LA9_3 == 462 || LA9_3 == 857 || LA9_3 == 1309 || LA9_3 == 1354))
						{
							alt9 = 1;
						}
						else 
						{
							// The first argument to ConfirmLookAheadTokens grows with how deep the
							// failed lookahead went: -1 at the first token, 1 at the second, 2 at
							// the third. No token is consumed before the return.
							NoViableAltException nvae_d9s3 =
								new NoViableAltException("", 778, Comment, input);
							ConfirmLookAheadTokens(2, false);
							ProcessSyntaxError(nvae_d9s3);
							return;
						}
					}
					else if ((LA9_2 == 395))
					{
						alt9 = 9;
					}
					else if ((LA9_2 == 402 || LA9_2 == 462 || LA9_2 == 857 || LA9_2 == 1309 || LA9_2 == 1354))
					{
						alt9 = 1;
					}
					else 
					{
						NoViableAltException nvae_d9s2 =
							new NoViableAltException("", 778, 1, input);
						ConfirmLookAheadTokens(1, false);
						ProcessSyntaxError(nvae_d9s2);
						return;
					}
					break;
				// These tokens decide alone with no further lookahead, because each starts only
				// one alternative.
				case 687:
					alt9 = 2;
					break;
				case 851:
					alt9 = 3;
					break;
				// A leading 845 is settled by the second token: 201 gives 5, 574 gives 4, 570 or
				// 753 gives 6, and 1182 gives 7. Each of these tokens also selects the same branch
				// without the 845 (see the cases that follow), so the branches match 845 as
				// optional.
				case 845:
					EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_1179, true, suppressEmanateTokens ? null : PHRASE_ARRAY_427);
					
					int LA9_4 = input.LA(2);

					if ((LA9_4 == 201))
					{
						alt9 = 5;
					}
					else if ((LA9_4 == 574))
					{
						alt9 = 4;
					}
					else if ((LA9_4 == 570 || LA9_4 == 753))
					{
						alt9 = 6;
					}
					else if ((LA9_4 == 1182))
					{
						alt9 = 7;
					}
					else 
					{
						NoViableAltException nvae_d9s4 =
							new NoViableAltException("", 778, 4, input);
						ConfirmLookAheadTokens(1, false);
						ProcessSyntaxError(nvae_d9s4);
						return;
					}
					break;
				case 574:
					alt9 = 4;
					break;
				case 201:
					alt9 = 5;
					break;
				case 570:
				case 753:
					alt9 = 6;
					break;
				case 1182:
					alt9 = 7;
					break;
				case 897:
					alt9 = 8;
					break;
				// All of these tokens start case 9, so comparisonOperator must accept each of them
				// as a first token.
				case 58:
				case 59:
				case 60:
				case 70:
				case 71:
				case 72:
				case 87:
				case 90:
				case 91:
				case 92:
				case 93:
				case 94:
				case 95:
				case 96:
				case 97:
				case 98:
				case 100:
				case 101:
				case 102:
				case 103:
				case 104:
				case 105:
				case 106:
				case 107:
				case 108:
				case 111:
				case 112:
				case 113:
				case 1437:
				case 1439:
				case 1442:
				case 1443:
				case 1444:
					alt9 = 9;
					break;
				// No alternative starts with this token, so a syntax error is raised and the rule
				// returns without consuming input.
				default:
						NoViableAltException nvae_d9s0 =
							new NoViableAltException("", 778, 0, input);
						ConfirmLookAheadTokens(-1, false);
						ProcessSyntaxError(nvae_d9s0);
						return;
				}
				
				switch (alt9) 
				{
				// Matches 681, then an optional 845, then an isOperand.
				case 1:
					{
					Match(input,681,FOLLOW_681_in_comparisonOperation19152, PHRASE_FOLLOW_681_in_comparisonOperation19152); 
					if (failed) return ;

					// The value 2 means the optional 845 is absent; only a next token of 845
					// changes it to 1.
					int alt10 = 2;
					int LA10_0 = input.LA(1);
					
					EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1180, true, suppressEmanateTokens ? null : PHRASE_ARRAY_428);
					
					if ( (LA10_0 == 845) )
					{
						alt10 = 1;
					}
					else 
					{
						// When the optional token is skipped under smart recovery, the current
						// lookahead is confirmed as good (true) instead of reported as failing.
						if ( recoveryMode == SyntaxErrorRecoveryMode.SmartErrorRecovery )
							ConfirmLookAheadTokens(-1, true);
					}
					switch (alt10) 
					{
					case 1:
						{
						Match(input,845,FOLLOW_845_in_comparisonOperation19154, PHRASE_FOLLOW_845_in_comparisonOperation19154); 
						if (failed) return ;

						}
						break;

					}

					// Pushing the follow set lets error recovery inside isOperand know which
					// tokens may come after it. The decrement below pops that set. Leaving out
					// either step would leave a stale entry for later rules.
					PushFollow(FOLLOW_isOperand_in_comparisonOperation19157);
					isOperand();
					EmanateFollowTokens(-1, FOLLOW_isOperand_in_comparisonOperation19157, PHRASE_FOLLOW_isOperand_in_comparisonOperation19157);

					followingStackPointer_--;

					// The check comes after the pop so the follow stack stays balanced even when
					// the sub-rule fails.
					if (failed) return ;

					}
					break;
				case 2:
					{
					Match(input,687,FOLLOW_687_in_comparisonOperation19162, PHRASE_FOLLOW_687_in_comparisonOperation19162); 
					if (failed) return ;

					}
					break;
				case 3:
					{
					Match(input,851,FOLLOW_851_in_comparisonOperation19167, PHRASE_FOLLOW_851_in_comparisonOperation19167); 
					if (failed) return ;

					}
					break;
				case 4:
					{
					// Matches an optional 845, then 574, then inOperationOptions.
					int alt11 = 2;
					int LA11_0 = input.LA(1);
					
					EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1181, true, suppressEmanateTokens ? null : PHRASE_ARRAY_429);
					
					if ( (LA11_0 == 845) )
					{
						alt11 = 1;
					}
					else 
					{
						if ( recoveryMode == SyntaxErrorRecoveryMode.SmartErrorRecovery )
							ConfirmLookAheadTokens(-1, true);
					}
					switch (alt11) 
					{
					case 1:
						{
						Match(input,845,FOLLOW_845_in_comparisonOperation19172, PHRASE_FOLLOW_845_in_comparisonOperation19172); 
						if (failed) return ;

						}
						break;

					}

					Match(input,574,FOLLOW_574_in_comparisonOperation19175, PHRASE_FOLLOW_574_in_comparisonOperation19175); 
					if (failed) return ;

					PushFollow(FOLLOW_inOperationOptions_in_comparisonOperation19177);
					inOperationOptions();
					EmanateFollowTokens(-1, FOLLOW_inOperationOptions_in_comparisonOperation19177, PHRASE_FOLLOW_inOperationOptions_in_comparisonOperation19177);

					followingStackPointer_--;

					if (failed) return ;

					}
					break;
				case 5:
					{
					// Matches an optional 845, then 201, then an expressionScalar, then 144, then
					// a second expressionScalar.
					int alt12 = 2;
					int LA12_0 = input.LA(1);
					
					EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1182, true, suppressEmanateTokens ? null : PHRASE_ARRAY_430);
					
					if ( (LA12_0 == 845) )
					{
						alt12 = 1;
					}
					else 
					{
						if ( recoveryMode == SyntaxErrorRecoveryMode.SmartErrorRecovery )
							ConfirmLookAheadTokens(-1, true);
					}
					switch (alt12) 
					{
					case 1:
						{
						Match(input,845,FOLLOW_845_in_comparisonOperation19182, PHRASE_FOLLOW_845_in_comparisonOperation19182); 
						if (failed) return ;

						}
						break;

					}

					Match(input,201,FOLLOW_201_in_comparisonOperation19185, PHRASE_FOLLOW_201_in_comparisonOperation19185); 
					if (failed) return ;

					PushFollow(FOLLOW_expressionScalar_in_comparisonOperation19187);
					expressionScalar();
					EmanateFollowTokens(-1, FOLLOW_expressionScalar_in_comparisonOperation19187, PHRASE_FOLLOW_expressionScalar_in_comparisonOperation19187);

					followingStackPointer_--;

					if (failed) return ;

					// Token 144 is required between the two scalar expressions; any other token
					// fails the rule here.
					Match(input,144,FOLLOW_144_in_comparisonOperation19189, PHRASE_FOLLOW_144_in_comparisonOperation19189); 
					if (failed) return ;

					PushFollow(FOLLOW_expressionScalar_in_comparisonOperation19191);
					expressionScalar();
					EmanateFollowTokens(-1, FOLLOW_expressionScalar_in_comparisonOperation19191, PHRASE_FOLLOW_expressionScalar_in_comparisonOperation19191);

					followingStackPointer_--;

					if (failed) return ;

					}
					break;
				case 6:
					{
					// Matches an optional 845, then 570 or 753, then an expressionScalar, then an
					// optional 437 followed by another expressionScalar.
					int alt13 = 2;
					int LA13_0 = input.LA(1);
					
					EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1183, true, suppressEmanateTokens ? null : PHRASE_ARRAY_431);
					
					if ( (LA13_0 == 845) )
					{
						alt13 = 1;
					}
					else 
					{
						if ( recoveryMode == SyntaxErrorRecoveryMode.SmartErrorRecovery )
							ConfirmLookAheadTokens(-1, true);
					}
					switch (alt13) 
					{
					case 1:
						{
						Match(input,845,FOLLOW_845_in_comparisonOperation19196, PHRASE_FOLLOW_845_in_comparisonOperation19196); 
						if (failed) return ;

						}
						break;

					}

					// A set match accepts either token. NextToken consumes it, and errorRecovery
					// and failed are cleared just as after a successful Match. Any other token
					// raises MismatchedSetException and returns.
					if ( input.LA(1) == 570 || input.LA(1) == 753 )
					{
						EmanateFollowTokens(1, FOLLOW_set_in_comparisonOperation19199, PHRASE_FOLLOW_set_in_comparisonOperation19199); 
						NextToken(CHECK_ARRAY_1184);
						errorRecovery = false;
						failed = false;
					}
					else
					{
						MismatchedSetException mse = new MismatchedSetException(null, input);
						ProcessSyntaxError(mse);
						return;
					}

					PushFollow(FOLLOW_expressionScalar_in_comparisonOperation19207);
					expressionScalar();
					EmanateFollowTokens(-1, FOLLOW_expressionScalar_in_comparisonOperation19207, PHRASE_FOLLOW_expressionScalar_in_comparisonOperation19207);

					followingStackPointer_--;

					if (failed) return ;

					// The optional tail starts only on token 437. Without it the branch ends after
					// the first expression.
					int alt15 = 2;
					int LA15_0 = input.LA(1);
					
					EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1185, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
					
					if ( (LA15_0 == 437) )
					{
						alt15 = 1;
					}
					else 
					{
						if ( recoveryMode == SyntaxErrorRecoveryMode.SmartErrorRecovery )
							ConfirmLookAheadTokens(-1, true);
					}
					switch (alt15) 
					{
					case 1:
						{
						Match(input,437,FOLLOW_437_in_comparisonOperation19210, PHRASE_FOLLOW_437_in_comparisonOperation19210); 
						if (failed) return ;

						PushFollow(FOLLOW_expressionScalar_in_comparisonOperation19212);
						expressionScalar();
						EmanateFollowTokens(-1, FOLLOW_expressionScalar_in_comparisonOperation19212, PHRASE_FOLLOW_expressionScalar_in_comparisonOperation19212);

						followingStackPointer_--;

						if (failed) return ;

						}
						break;

					}

					}
					break;
				case 7:
					{
					// Matches an optional 845, then 1182 and 1278 in that order, then an
					// expressionScalar, then the same optional 437 tail as case 6.
					int alt16 = 2;
					int LA16_0 = input.LA(1);
					
					EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1186, true, suppressEmanateTokens ? null : PHRASE_ARRAY_432);
					
					if ( (LA16_0 == 845) )
					{
						alt16 = 1;
					}
					else 
					{
						if ( recoveryMode == SyntaxErrorRecoveryMode.SmartErrorRecovery )
							ConfirmLookAheadTokens(-1, true);
					}
					switch (alt16) 
					{
					case 1:
						{
						Match(input,845,FOLLOW_845_in_comparisonOperation19219, PHRASE_FOLLOW_845_in_comparisonOperation19219); 
						if (failed) return ;

						}
						break;

					}

					Match(input,1182,FOLLOW_1182_in_comparisonOperation19222, PHRASE_FOLLOW_1182_in_comparisonOperation19222); 
					if (failed) return ;
					Match(input,1278,FOLLOW_1278_in_comparisonOperation19224, PHRASE_FOLLOW_1278_in_comparisonOperation19224); 
					if (failed) return ;

					PushFollow(FOLLOW_expressionScalar_in_comparisonOperation19226);
					expressionScalar();
					EmanateFollowTokens(-1, FOLLOW_expressionScalar_in_comparisonOperation19226, PHRASE_FOLLOW_expressionScalar_in_comparisonOperation19226);

					followingStackPointer_--;

					if (failed) return ;

					int alt17 = 2;
					int LA17_0 = input.LA(1);
					
					EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1187, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
					
					if ( (LA17_0 == 437) )
					{
						alt17 = 1;
					}
					else 
					{
						if ( recoveryMode == SyntaxErrorRecoveryMode.SmartErrorRecovery )
							ConfirmLookAheadTokens(-1, true);
					}
					switch (alt17) 
					{
					case 1:
						{
						Match(input,437,FOLLOW_437_in_comparisonOperation19229, PHRASE_FOLLOW_437_in_comparisonOperation19229); 
						if (failed) return ;

						PushFollow(FOLLOW_expressionScalar_in_comparisonOperation19231);
						expressionScalar();
						EmanateFollowTokens(-1, FOLLOW_expressionScalar_in_comparisonOperation19231, PHRASE_FOLLOW_expressionScalar_in_comparisonOperation19231);

						followingStackPointer_--;

						if (failed) return ;

						}
						break;

					}

					}
					break;
				case 8:
					{
					// Matches a fixed shape: 897, 73, expressionScalar, 77, expressionScalar, 74.
					// No token in it is optional.
					Match(input,897,FOLLOW_897_in_comparisonOperation19238, PHRASE_FOLLOW_897_in_comparisonOperation19238); 
					if (failed) return ;
					Match(input,73,FOLLOW_73_in_comparisonOperation19240, PHRASE_FOLLOW_73_in_comparisonOperation19240); 
					if (failed) return ;

					PushFollow(FOLLOW_expressionScalar_in_comparisonOperation19242);
					expressionScalar();
					EmanateFollowTokens(-1, FOLLOW_expressionScalar_in_comparisonOperation19242, PHRASE_FOLLOW_expressionScalar_in_comparisonOperation19242);

					followingStackPointer_--;

					if (failed) return ;
					Match(input,77,FOLLOW_77_in_comparisonOperation19244, PHRASE_FOLLOW_77_in_comparisonOperation19244); 
					if (failed) return ;

					PushFollow(FOLLOW_expressionScalar_in_comparisonOperation19246);
					expressionScalar();
					EmanateFollowTokens(-1, FOLLOW_expressionScalar_in_comparisonOperation19246, PHRASE_FOLLOW_expressionScalar_in_comparisonOperation19246);

					followingStackPointer_--;

					if (failed) return ;
					Match(input,74,FOLLOW_74_in_comparisonOperation19248, PHRASE_FOLLOW_74_in_comparisonOperation19248); 
					if (failed) return ;

					}
					break;
				case 9:
					{
					// Matches a comparisonOperator, then exactly one of 134, 145 or 1191, then an
					// allAnySomeOperand.
					PushFollow(FOLLOW_comparisonOperator_in_comparisonOperation19253);
					comparisonOperator();
					EmanateFollowTokens(-1, FOLLOW_comparisonOperator_in_comparisonOperation19253, PHRASE_FOLLOW_comparisonOperator_in_comparisonOperation19253);

					followingStackPointer_--;

					if (failed) return ;

					// The set is tested only after comparisonOperator returns without failure, so
					// a bad operator never reaches this check.
					if ( input.LA(1) == 134 || input.LA(1) == 145 || input.LA(1) == 1191 )
					{
						EmanateFollowTokens(1, FOLLOW_set_in_comparisonOperation19255, PHRASE_FOLLOW_set_in_comparisonOperation19255); 
						NextToken(CHECK_ARRAY_1188);
						errorRecovery = false;
						failed = false;
					}
					else
					{
						MismatchedSetException mse = new MismatchedSetException(null, input);
						ProcessSyntaxError(mse);
						return;
					}

					PushFollow(FOLLOW_allAnySomeOperand_in_comparisonOperation19267);
					allAnySomeOperand();
					EmanateFollowTokens(-1, FOLLOW_allAnySomeOperand_in_comparisonOperation19267, PHRASE_FOLLOW_allAnySomeOperand_in_comparisonOperation19267);

					followingStackPointer_--;

					if (failed) return ;

					}
					break;

				}
			}
			catch (RecognitionException ex)
			{
				// A RecognitionException is reported and the parser resynchronizes with Recover.
				// The rule then returns normally, so callers never see the exception.
				ReportError(ex);
				Recover(input,ex);
			}
			finally 
			{
				// Predicate bookkeeping is cleared only outside speculative parsing and only under
				// smart recovery. During backtracking it stays in place for the outer decision.
				if (backtracking == 0)
				{
					if (recoveryMode == SyntaxErrorRecoveryMode.SmartErrorRecovery)
						synpredHelper.Clear(backtracking);
				}
			}
			return ;
		}
		
		/// <summary>
		/// Decides on one token. 462 or 1309 goes to boolConstant, while 857, 1354 and 402 are each
		/// matched directly. These are the five tokens that comparisonOperation checks before it
		/// chooses case 1.
		/// </summary>
		public void isOperand()
		{
			try
			{
				// Each case that does not return replaces this start value, so the 4 does not pick
				// a branch by itself.
				int alt18 = 4;
				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1189, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
				
				switch (input.LA(1))
				{
				case 462:
				case 1309:
					alt18 = 1;
					break;
				case 857:
					alt18 = 2;
					break;
				case 1354:
					alt18 = 3;
					break;
				case 402:
					alt18 = 4;
					break;
				// With any other token nothing is consumed; the error is raised and the rule
				// returns.
				default:
						NoViableAltException nvae_d18s0 =
							new NoViableAltException("", 779, 0, input);
						ConfirmLookAheadTokens(-1, false);
						ProcessSyntaxError(nvae_d18s0);
						return;
				}
				
				switch (alt18) 
				{
				case 1:
					{
					 		
					PushFollow(FOLLOW_boolConstant_in_isOperand19278);
					boolConstant();
					EmanateFollowTokens(-1, FOLLOW_boolConstant_in_isOperand19278, PHRASE_FOLLOW_boolConstant_in_isOperand19278);

					followingStackPointer_--;

					if (failed) return ;

					}
					break;
				case 2:
					{
					Match(input,857,FOLLOW_857_in_isOperand19283, PHRASE_FOLLOW_857_in_isOperand19283); 
					if (failed) return ;

					}
					break;
				case 3:
					{
					Match(input,1354,FOLLOW_1354_in_isOperand19288, PHRASE_FOLLOW_1354_in_isOperand19288); 
					if (failed) return ;

					}
					break;
				case 4:
					{
					Match(input,402,FOLLOW_402_in_isOperand19293, PHRASE_FOLLOW_402_in_isOperand19293); 
					if (failed) return ;

					}
					break;

				}
			}
			catch (RecognitionException ex)
			{
				ReportError(ex);
				Recover(input,ex);
			}
			finally 
			{
				if (backtracking == 0)
				{
					if (recoveryMode == SyntaxErrorRecoveryMode.SmartErrorRecovery)
						synpredHelper.Clear(backtracking);
				}
			}
			return ;
		}
		
		/// <summary>
		/// Requires token 73 first. The second token chooses between an enclosedSubQuery and a list
		/// of 73, expressionList, 74. Example: 73 then 1155 selects the subquery; 73 then 845
		/// selects the list.
		/// </summary>
		public void inOperationOptions()
		{
			try
			{
				int alt19 = 2;
				int LA19_0 = input.LA(1);
				
				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1190, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
				
				if ( (LA19_0 == 73) )
				{
					EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_1191, true, suppressEmanateTokens ? null : PHRASE_ARRAY_433);
					
					// The second token's type comes from base.CheckIdentifier with two check
					// arrays, not from plain input.LA(2). The switch below compares its result
					// against token types.
					int LA19_1 = base.CheckIdentifier(2, CHECK_ARRAY_1192, CHECK_ARRAY_1193);
					switch (LA19_1)
					{
					// Every token listed here starts the list alternative only.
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
						alt19 = 2;
						break;
					// Two 73 tokens in a row can start either alternative, so syntactic predicates
					// decide. synpred1828 is tried first, so the subquery wins when both could
					// match. When suppressEmanateTokens is set, the list is chosen without running
					// synpred1829.
					case 73:
						int LA19_27 = input.LA(3);
						if (synpred1828())
						{
							alt19 = 1;
						}
						else if (suppressEmanateTokens || synpred1829())
						{
							alt19 = 2;
						}
						else 
						{
							NoViableAltException nvae_d19s27 =
								new NoViableAltException("", 780, 3, input);
							// Under smart recovery, the actions of the most successful predicates
							// recorded one backtracking level deeper are run before the error is
							// processed.
							if (recoveryMode == SyntaxErrorRecoveryMode.SmartErrorRecovery)
								ExecuteSynpredActions(synpredHelper.GetMostSuccessfulPredicates(backtracking + 1));
							ProcessSyntaxError(nvae_d19s27);
							return;
						}
						break;
					// These second tokens select the subquery alternative without any predicate.
					case 1155:
					case 1249:
					case 1379:
					case 1403:
						alt19 = 1;
						break;
					// The second token starts neither alternative, so lookahead depth 1 is
					// confirmed as failing.
					default:
							NoViableAltException nvae_d19s1 =
								new NoViableAltException("", 780, 1, input);
							ConfirmLookAheadTokens(1, false);
							ProcessSyntaxError(nvae_d19s1);
							return;
					}
				}
				else 
				{
						// Without a leading 73 neither alternative applies, and nothing is
						// consumed.
						NoViableAltException nvae_d19s0 =
							new NoViableAltException("", 780, 0, input);
						ConfirmLookAheadTokens(-1, false);
						ProcessSyntaxError(nvae_d19s0);
						return;
				}
				switch (alt19) 
				{
				case 1:
					{
					 		
					PushFollow(FOLLOW_enclosedSubQuery_in_inOperationOptions19304);
					// Passes RegionEnd through to enclosedSubQuery. As with the other sub-rules,
					// the follow set is pushed before the call and popped after it.
					enclosedSubQuery(RegionEnd);
					EmanateFollowTokens(-1, FOLLOW_enclosedSubQuery_in_inOperationOptions19304, PHRASE_FOLLOW_enclosedSubQuery_in_inOperationOptions19304);

					followingStackPointer_--;

					if (failed) return ;

					}
					break;
				case 2:
					{
					// Both delimiters are matched here, so expressionList parses only what lies
					// between 73 and 74.
					Match(input,73,FOLLOW_73_in_inOperationOptions19310, PHRASE_FOLLOW_73_in_inOperationOptions19310); 
					if (failed) return ;

					PushFollow(FOLLOW_expressionList_in_inOperationOptions19312);
					expressionList();
					EmanateFollowTokens(-1, FOLLOW_expressionList_in_inOperationOptions19312, PHRASE_FOLLOW_expressionList_in_inOperationOptions19312);

					followingStackPointer_--;

					if (failed) return ;
					Match(input,74,FOLLOW_74_in_inOperationOptions19314, PHRASE_FOLLOW_74_in_inOperationOptions19314); 
					if (failed) return ;

					}
					break;

				}
			}
			catch (RecognitionException ex)
			{
				ReportError(ex);
				Recover(input,ex);
			}
			finally 
			{
				if (backtracking == 0)
				{
					if (recoveryMode == SyntaxErrorRecoveryMode.SmartErrorRecovery)
						synpredHelper.Clear(backtracking);
				}
			}
			return ;
		}
		

	}
}
