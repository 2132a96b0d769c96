/*
 * Parses one comparison operation. comparisonOperation_PlPgSql looks up to three tokens ahead to
 * pick one of nine token patterns, then matches that pattern and hands operands to sub-rules such
 * as expressionScalar, isOperand, inOperationOptions and allAnySomeOperand. isOperand_PlPgSql and
 * inOperationOptions_PlPgSql parse two of those operand shapes; the second uses CheckIdentifier
 * and syntactic predicates to choose between an enclosedSubQuery and a 73 expressionList 74 form.
 * All three methods share the parser's failed flag, follow stack, recoveryMode and backtracking
 * level, and return as soon as failed is set. Decision errors go to ProcessSyntaxError, while a
 * thrown RecognitionException is reported and then recovered from.
 */
using Devart.DbForge;
using Devart.DbForge.LanguageService.PgSql;
using Antlr.Runtime;

public partial class RedShiftPlParser: PgSqlParserBase 
{
// $ANTLR start "comparisonOperation_PlPgSql"
	public void comparisonOperation_PlPgSql( )
	{
		// Works in two phases: the first switch only decides which of nine alternatives applies
		// and consumes nothing, and the second switch matches that alternative. A failed decision
		// reports a syntax error and returns before any token is consumed.
		try 
    	{
			// Starts at 9, but every path through the decision switch either assigns a value or
			// returns, so this initial value is never used unchanged.
			int alt1697 = 9;
			// When suppressEmanateTokens is set, null replaces both the check array and the phrase
			// array. The same pattern comes before every decision point below.
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2557, true, suppressEmanateTokens ? null : PHRASE_ARRAY_902);
			switch (input.LA(1)) 
			{
			// Token 681 opens alternative 1 (681, optional 845, isOperand) and, when 395 follows,
			// alternative 9, so later tokens decide. Examples: 681 857 gives 1, 681 395 gives 9,
			// 681 845 857 gives 1, and 681 845 395 gives 9.
			case 681:
				{
					EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_2558, true, suppressEmanateTokens ? null : PHRASE_ARRAY_903);
					int LA1697_24 = input.LA(2);
					switch (LA1697_24) 
					{
					case 845:
						{
							// The third token is read only after 681 845. The five tokens that
							// pick alternative 1 are the same five that isOperand_PlPgSql
							// dispatches on.
							int LA1697_39 = input.LA(3);
							EmanateFollowTokens(2, suppressEmanateTokens ? null : CHECK_ARRAY_2559, true, suppressEmanateTokens ? null : PHRASE_ARRAY_904);
							switch (LA1697_39) 
							{
							case 402:
							case 462:
							case 857:
							case 1309:
							case 1354:
								{
									alt1697 = 1;
								}
								break;
							default:
								{
									// After 681 845, a third token of 395 selects alternative 9.
									// Any other token outside the five above is a syntax error.
									if (LA1697_39 == 395)
									{
										alt1697 = 9;}
									
									else 
									{
										NoViableAltException nvae =
											new NoViableAltException("", 1696, Comment, input);
										// The first argument follows how far lookahead reached: -1
										// when only the first token was read, 1 after LA(2), and 2
										// after LA(3). The other error branches in this file use
										// the same scheme.
										ConfirmLookAheadTokens(2, false);
										ProcessSyntaxError(nvae);
										return ;
									}
								}
								break;
							}
						}
						break;
					case 395:
						{
							alt1697 = 9;
						}
						break;
					case 402:
					case 462:
					case 857:
					case 1309:
					case 1354:
						{
							alt1697 = 1;
						}
						break;
					default:
						{
							NoViableAltException nvae =
								new NoViableAltException("", 1696, 1, input);
							ConfirmLookAheadTokens(1, false);
							ProcessSyntaxError(nvae);
							return ;
						}
					}
				}
				break;
			case 687:
				{
					alt1697 = 2;
				}
				break;
			case 851:
				{
					alt1697 = 3;
				}
				break;
			// Token 845 is the optional prefix shared by alternatives 4 to 7, so the token after
			// it picks the alternative. For example, 845 201 gives 5 and 845 574 gives 4. The
			// prefix is matched later, inside each alternative, not here.
			case 845:
				{
					EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_2560, true, suppressEmanateTokens ? null : PHRASE_ARRAY_905);
					int LA1697_27 = input.LA(2);
					switch (LA1697_27) 
					{
					case 570:
					case 753:
						{
							alt1697 = 6;
						}
						break;
					case 1182:
						{
							alt1697 = 7;
						}
						break;
					case 201:
						{
							alt1697 = 5;
						}
						break;
					case 574:
						{
							alt1697 = 4;
						}
						break;
					default:
						{
							NoViableAltException nvae =
								new NoViableAltException("", 1696, 4, input);
							ConfirmLookAheadTokens(1, false);
							ProcessSyntaxError(nvae);
							return ;
						}
					}
				}
				break;
			// Without the 845 prefix, the leading token alone picks one of alternatives 4 to 8.
			case 574:
				{
					alt1697 = 4;
				}
				break;
			case 201:
				{
					alt1697 = 5;
				}
				break;
			case 570:
			case 753:
				{
					alt1697 = 6;
				}
				break;
			case 1182:
				{
					alt1697 = 7;
				}
				break;
			case 897:
				{
					alt1697 = 8;
				}
				break;
			// These first tokens select alternative 9, which begins with comparisonOperator.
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
				{
					alt1697 = 9;
				}
				break;
			// Any other first token cannot begin a comparison operation, so nothing is consumed
			// before the error is reported.
			default:
				{
					NoViableAltException nvae =
						new NoViableAltException("", 1696, 0, input);
					ConfirmLookAheadTokens(-1, false);
					ProcessSyntaxError(nvae);
					return ;
				}
			}
			switch (alt1697) 
			{
				case 1 :
					{
						// Alternative 1: token 681, an optional 845, then isOperand. A failed
						// Match sets failed, and the method returns without trying any other
						// alternative.
						Match(input, 681, FOLLOW_681_in_comparisonOperation_PlPgSql46349, PHRASE_FOLLOW_681_in_comparisonOperation_PlPgSql46349); if (failed)
						{
							return ;
						}
						
						int alt1694 = 2;
						int LA1694_3 = input.LA(1);
						
						EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2561, true, suppressEmanateTokens ? null : PHRASE_ARRAY_906);
						// The 845 is optional. When it is absent and recoveryMode is RecognizeAll,
						// the lookahead is confirmed instead of being treated as an error, and
						// parsing goes on to isOperand.
						if ((LA1694_3 == 845))
						{
							alt1694 = 1;}
						else if (recoveryMode == SyntaxErrorRecoveryMode.RecognizeAll)
						{
							ConfirmLookAheadTokens(-1, true);
						}
						if ((alt1694 == 1))
						{
							Match(input, 845, FOLLOW_845_in_comparisonOperation_PlPgSql46351, PHRASE_FOLLOW_845_in_comparisonOperation_PlPgSql46351); if (failed)
							{
								return ;
							}
							
						}
						// PushFollow records the follow set used for recovery inside isOperand.
						// The decrement of followingStackPointer_ pops that entry, and it runs
						// before the failed check so the stack stays balanced on the early-return
						// path too.
						PushFollow(FOLLOW_isOperand_in_comparisonOperation_PlPgSql46354);
						isOperand();
						EmanateFollowTokens(-1, FOLLOW_isOperand_in_comparisonOperation_PlPgSql46354, PHRASE_FOLLOW_isOperand_in_comparisonOperation_PlPgSql46354);
						followingStackPointer_--;
						if (failed)
						{
							return ;
						}
						
					}
					break;
				case 2 :
					{
						// Alternatives 2 and 3 are each a single token with nothing after it.
						Match(input,687,FOLLOW_687_in_comparisonOperation_PlPgSql46359, PHRASE_FOLLOW_687_in_comparisonOperation_PlPgSql46359); if (failed)
						{
							return ;
						}
						
					}
					break;
				case 3 :
					{
						Match(input,851,FOLLOW_851_in_comparisonOperation_PlPgSql46364, PHRASE_FOLLOW_851_in_comparisonOperation_PlPgSql46364); if (failed)
						{
							return ;
						}
						
					}
					break;
				case 4 :
					{
						// Alternative 4: optional 845, token 574, then inOperationOptions. The 845
						// test is repeated here because the decision phase looked at the token but
						// did not consume it.
						int alt1695 = 2;
						int LA1695_5 = input.LA(1);
						
						EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2562, true, suppressEmanateTokens ? null : PHRASE_ARRAY_907);
						if ((LA1695_5 == 845))
						{
							alt1695 = 1;}
						else if (recoveryMode == SyntaxErrorRecoveryMode.RecognizeAll)
						{
							ConfirmLookAheadTokens(-1, true);
						}
						if ((alt1695 == 1))
						{
							Match(input, 845, FOLLOW_845_in_comparisonOperation_PlPgSql46369, PHRASE_FOLLOW_845_in_comparisonOperation_PlPgSql46369); if (failed)
							{
								return ;
							}
							
						}
						Match(input, 574, FOLLOW_574_in_comparisonOperation_PlPgSql46372, PHRASE_FOLLOW_574_in_comparisonOperation_PlPgSql46372); if (failed)
						{
							return ;
						}
						
						PushFollow(FOLLOW_inOperationOptions_in_comparisonOperation_PlPgSql46374);
						inOperationOptions();
						EmanateFollowTokens(-1, FOLLOW_inOperationOptions_in_comparisonOperation_PlPgSql46374, PHRASE_FOLLOW_inOperationOptions_in_comparisonOperation_PlPgSql46374);
						followingStackPointer_--;
						if (failed)
						{
							return ;
						}
						
					}
					break;
				case 5 :
					{
						// Alternative 5: optional 845, token 201, expressionScalar, token 144,
						// expressionScalar. Each scalar is a separate call with its own follow
						// set, so recovery differs between the first and second operand.
						int alt1696 = 2;
						int LA1696_6 = input.LA(1);
						
						EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2563, true, suppressEmanateTokens ? null : PHRASE_ARRAY_908);
						if ((LA1696_6 == 845))
						{
							alt1696 = 1;}
						else if (recoveryMode == SyntaxErrorRecoveryMode.RecognizeAll)
						{
							ConfirmLookAheadTokens(-1, true);
						}
						if ((alt1696 == 1))
						{
							Match(input, 845, FOLLOW_845_in_comparisonOperation_PlPgSql46379, PHRASE_FOLLOW_845_in_comparisonOperation_PlPgSql46379); if (failed)
							{
								return ;
							}
							
						}
						Match(input, 201, FOLLOW_201_in_comparisonOperation_PlPgSql46382, PHRASE_FOLLOW_201_in_comparisonOperation_PlPgSql46382); if (failed)
						{
							return ;
						}
						
						PushFollow(FOLLOW_expressionScalar_in_comparisonOperation_PlPgSql46384);
						expressionScalar();
						EmanateFollowTokens(-1, FOLLOW_expressionScalar_in_comparisonOperation_PlPgSql46384, PHRASE_FOLLOW_expressionScalar_in_comparisonOperation_PlPgSql46384);
						followingStackPointer_--;
						if (failed)
						{
							return ;
						}
						
						Match(input,144,FOLLOW_144_in_comparisonOperation_PlPgSql46386, PHRASE_FOLLOW_144_in_comparisonOperation_PlPgSql46386); if (failed)
						{
							return ;
						}
						
						PushFollow(FOLLOW_expressionScalar_in_comparisonOperation_PlPgSql46388);
						expressionScalar();
						EmanateFollowTokens(-1, FOLLOW_expressionScalar_in_comparisonOperation_PlPgSql46388, PHRASE_FOLLOW_expressionScalar_in_comparisonOperation_PlPgSql46388);
						followingStackPointer_--;
						if (failed)
						{
							return ;
						}
						
					}
					break;
				case 6 :
					{
						// Alternative 6: optional 845, one token from the set 570 or 753,
						// expressionScalar, then an optional 437 followed by another
						// expressionScalar.
						int alt1698 = 2;
						int LA1698_7 = input.LA(1);
						
						EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2564, true, suppressEmanateTokens ? null : PHRASE_ARRAY_909);
						if ((LA1698_7 == 845))
						{
							alt1698 = 1;}
						else if (recoveryMode == SyntaxErrorRecoveryMode.RecognizeAll)
						{
							ConfirmLookAheadTokens(-1, true);
						}
						if ((alt1698 == 1))
						{
							Match(input, 845, FOLLOW_845_in_comparisonOperation_PlPgSql46393, PHRASE_FOLLOW_845_in_comparisonOperation_PlPgSql46393); if (failed)
							{
								return ;
							}
							
						}
						// The set is tested by hand. NextToken then consumes the token and resets
						// errorRecovery and failed, so an error recovered earlier does not stop
						// the rest of the alternative. A token outside the set raises
						// MismatchedSetException and the method returns.
						if ((input.LA(1) == 570 || input.LA(1) == 753))
						{
							EmanateFollowTokens(1, FOLLOW_set_in_comparisonOperation_PlPgSql46396, PHRASE_FOLLOW_set_in_comparisonOperation_PlPgSql46396);
							NextToken(CHECK_ARRAY_2565);
							errorRecovery = false;failed = false;
						}
						else 
						{
							MismatchedSetException mse = new MismatchedSetException(null, input);
							ProcessSyntaxError(mse);
							return ;
						}
						
						PushFollow(FOLLOW_expressionScalar_in_comparisonOperation_PlPgSql46404);
						expressionScalar();
						EmanateFollowTokens(-1, FOLLOW_expressionScalar_in_comparisonOperation_PlPgSql46404, PHRASE_FOLLOW_expressionScalar_in_comparisonOperation_PlPgSql46404);
						followingStackPointer_--;
						if (failed)
						{
							return ;
						}
						
						// The optional tail is taken only when the next token is 437. Otherwise
						// the alternative ends after the single expressionScalar.
						int alt1687 = 2;
						int LA1687_44 = input.LA(1);
						
						EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2566, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
						if ((LA1687_44 == 437))
						{
							alt1687 = 1;}
						else if (recoveryMode == SyntaxErrorRecoveryMode.RecognizeAll)
						{
							ConfirmLookAheadTokens(-1, true);
						}
						if ((alt1687 == 1))
						{
							Match(input, 437, FOLLOW_437_in_comparisonOperation_PlPgSql46407, PHRASE_FOLLOW_437_in_comparisonOperation_PlPgSql46407); if (failed)
							{
								return ;
							}
							
							PushFollow(FOLLOW_expressionScalar_in_comparisonOperation_PlPgSql46409);
							expressionScalar();
							EmanateFollowTokens(-1, FOLLOW_expressionScalar_in_comparisonOperation_PlPgSql46409, PHRASE_FOLLOW_expressionScalar_in_comparisonOperation_PlPgSql46409);
							followingStackPointer_--;
							if (failed)
							{
								return ;
							}
							
						}
						
					}
					break;
				case 7 :
					{
						// Alternative 7: optional 845, tokens 1182 and 1278, expressionScalar,
						// then the same optional 437 tail as alternative 6.
						int alt1693 = 2;
						int LA1693_8 = input.LA(1);
						
						EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2567, true, suppressEmanateTokens ? null : PHRASE_ARRAY_910);
						if ((LA1693_8 == 845))
						{
							alt1693 = 1;}
						else if (recoveryMode == SyntaxErrorRecoveryMode.RecognizeAll)
						{
							ConfirmLookAheadTokens(-1, true);
						}
						if ((alt1693 == 1))
						{
							Match(input, 845, FOLLOW_845_in_comparisonOperation_PlPgSql46416, PHRASE_FOLLOW_845_in_comparisonOperation_PlPgSql46416); if (failed)
							{
								return ;
							}
							
						}
						Match(input,1182,FOLLOW_1182_in_comparisonOperation_PlPgSql46419, PHRASE_FOLLOW_1182_in_comparisonOperation_PlPgSql46419); if (failed)
						{
							return ;
						}
						
						Match(input,1278,FOLLOW_1278_in_comparisonOperation_PlPgSql46421, PHRASE_FOLLOW_1278_in_comparisonOperation_PlPgSql46421); if (failed)
						{
							return ;
						}
						
						PushFollow(FOLLOW_expressionScalar_in_comparisonOperation_PlPgSql46423);
						expressionScalar();
						EmanateFollowTokens(-1, FOLLOW_expressionScalar_in_comparisonOperation_PlPgSql46423, PHRASE_FOLLOW_expressionScalar_in_comparisonOperation_PlPgSql46423);
						followingStackPointer_--;
						if (failed)
						{
							return ;
						}
						
						int alt1692 = 2;
						int LA1692_45 = input.LA(1);
						
						EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2568, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
						if ((LA1692_45 == 437))
						{
							alt1692 = 1;}
						else if (recoveryMode == SyntaxErrorRecoveryMode.RecognizeAll)
						{
							ConfirmLookAheadTokens(-1, true);
						}
						if ((alt1692 == 1))
						{
							Match(input, 437, FOLLOW_437_in_comparisonOperation_PlPgSql46426, PHRASE_FOLLOW_437_in_comparisonOperation_PlPgSql46426); if (failed)
							{
								return ;
							}
							
							PushFollow(FOLLOW_expressionScalar_in_comparisonOperation_PlPgSql46428);
							expressionScalar();
							EmanateFollowTokens(-1, FOLLOW_expressionScalar_in_comparisonOperation_PlPgSql46428, PHRASE_FOLLOW_expressionScalar_in_comparisonOperation_PlPgSql46428);
							followingStackPointer_--;
							if (failed)
							{
								return ;
							}
							
						}
						
					}
					break;
				case 8 :
					{
						// Alternative 8: token 897, then 73, expressionScalar, 77,
						// expressionScalar, 74. It has no optional parts, so any mismatch ends the
						// rule.
						Match(input,897,FOLLOW_897_in_comparisonOperation_PlPgSql46435, PHRASE_FOLLOW_897_in_comparisonOperation_PlPgSql46435); if (failed)
						{
							return ;
						}
						
						Match(input, 73, FOLLOW_73_in_comparisonOperation_PlPgSql46437, PHRASE_FOLLOW_73_in_comparisonOperation_PlPgSql46437); if (failed)
						{
							return ;
						}
						
						PushFollow(FOLLOW_expressionScalar_in_comparisonOperation_PlPgSql46439);
						expressionScalar();
						EmanateFollowTokens(-1, FOLLOW_expressionScalar_in_comparisonOperation_PlPgSql46439, PHRASE_FOLLOW_expressionScalar_in_comparisonOperation_PlPgSql46439);
						followingStackPointer_--;
						if (failed)
						{
							return ;
						}
						
						Match(input, 77, FOLLOW_77_in_comparisonOperation_PlPgSql46441, PHRASE_FOLLOW_77_in_comparisonOperation_PlPgSql46441); if (failed)
						{
							return ;
						}
						
						PushFollow(FOLLOW_expressionScalar_in_comparisonOperation_PlPgSql46443);
						expressionScalar();
						EmanateFollowTokens(-1, FOLLOW_expressionScalar_in_comparisonOperation_PlPgSql46443, PHRASE_FOLLOW_expressionScalar_in_comparisonOperation_PlPgSql46443);
						followingStackPointer_--;
						if (failed)
						{
							return ;
						}
						
						Match(input, 74, FOLLOW_74_in_comparisonOperation_PlPgSql46445, PHRASE_FOLLOW_74_in_comparisonOperation_PlPgSql46445); if (failed)
						{
							return ;
						}
						
					}
					break;
				case 9 :
					{
						// Alternative 9: comparisonOperator, then one token from 134, 145 or 1191
						// consumed as a set, then allAnySomeOperand.
						PushFollow(FOLLOW_comparisonOperator_in_comparisonOperation_PlPgSql46450);
						comparisonOperator();
						EmanateFollowTokens(-1, FOLLOW_comparisonOperator_in_comparisonOperation_PlPgSql46450, PHRASE_FOLLOW_comparisonOperator_in_comparisonOperation_PlPgSql46450);
						followingStackPointer_--;
						if (failed)
						{
							return ;
						}
						
						if ((input.LA(1) == 134 || input.LA(1) == 145 || input.LA(1) == 1191))
						{
							EmanateFollowTokens(1, FOLLOW_set_in_comparisonOperation_PlPgSql46452, PHRASE_FOLLOW_set_in_comparisonOperation_PlPgSql46452);
							NextToken(CHECK_ARRAY_2569);
							errorRecovery = false;failed = false;
						}
						else 
						{
							MismatchedSetException mse = new MismatchedSetException(null, input);
							ProcessSyntaxError(mse);
							return ;
						}
						
						PushFollow(FOLLOW_allAnySomeOperand_in_comparisonOperation_PlPgSql46464);
						allAnySomeOperand();
						EmanateFollowTokens(-1, FOLLOW_allAnySomeOperand_in_comparisonOperation_PlPgSql46464, PHRASE_FOLLOW_allAnySomeOperand_in_comparisonOperation_PlPgSql46464);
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
			// A RecognitionException thrown by a sub-rule is reported and recovered from here, and
			// the method returns normally instead of rethrowing.
			ReportError(re);
			Recover(input,re);
		}
    	finally 
    	{ 
    		// This runs on every exit, including the early returns. synpredHelper is cleared only
    		// at backtracking level 0 and only when recoveryMode is RecognizeAll.
    		if(  backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.RecognizeAll) {synpredHelper.Clear(backtracking); } 
        }
	    return ;
	}// $ANTLR end "comparisonOperation_PlPgSql"
	
	
// $ANTLR start "isOperand_PlPgSql"
	public void isOperand_PlPgSql( )
	{
		// Chooses by the first token alone: 462 or 1309 go to boolConstant, and 857, 1354 and 402
		// are each matched directly. No token is consumed until the second switch.
		try 
    	{
			int alt1698 = 4;
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2570, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
			switch (input.LA(1)) 
			{
			case 462:
			case 1309:
				{
					alt1698 = 1;
				}
				break;
			case 857:
				{
					alt1698 = 2;
				}
				break;
			case 1354:
				{
					alt1698 = 3;
				}
				break;
			case 402:
				{
					alt1698 = 4;
				}
				break;
			// A first token outside these five reports NoViableAltException and returns without
			// consuming anything.
			default:
				{
					NoViableAltException nvae =
						new NoViableAltException("", 1697, 0, input);
					ConfirmLookAheadTokens(-1, false);
					ProcessSyntaxError(nvae);
					return ;
				}
			}
			switch (alt1698) 
			{
				case 1 :
					{
						PushFollow(FOLLOW_boolConstant_in_isOperand_PlPgSql46475);
						boolConstant();
						EmanateFollowTokens(-1, FOLLOW_boolConstant_in_isOperand_PlPgSql46475, PHRASE_FOLLOW_boolConstant_in_isOperand_PlPgSql46475);
						followingStackPointer_--;
						if (failed)
						{
							return ;
						}
						
					}
					break;
				case 2 :
					{
						Match(input,857,FOLLOW_857_in_isOperand_PlPgSql46480, PHRASE_FOLLOW_857_in_isOperand_PlPgSql46480); if (failed)
						{
							return ;
						}
						
					}
					break;
				case 3 :
					{
						Match(input,1354,FOLLOW_1354_in_isOperand_PlPgSql46485, PHRASE_FOLLOW_1354_in_isOperand_PlPgSql46485); if (failed)
						{
							return ;
						}
						
					}
					break;
				case 4 :
					{
						Match(input,402,FOLLOW_402_in_isOperand_PlPgSql46490, PHRASE_FOLLOW_402_in_isOperand_PlPgSql46490); if (failed)
						{
							return ;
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
    		if(  backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.RecognizeAll) {synpredHelper.Clear(backtracking); } 
        }
	    return ;
	}// $ANTLR end "isOperand_PlPgSql"
	
	
// $ANTLR start "inOperationOptions_PlPgSql"
	public void inOperationOptions_PlPgSql( )
	{
		// The rule requires token 73 first. The value at position 2 then chooses between
		// alternative 1, enclosedSubQuery, and alternative 2, 73 expressionList 74. When position
		// 2 is also 73, syntactic predicates make the choice.
		try 
    	{
			int alt1699 = 2;
			int LA1699_1 = input.LA(1);
			
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2571, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
			if ((LA1699_1 == 73))
			{
				EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_2572, true, suppressEmanateTokens ? null : PHRASE_ARRAY_911);
				// CheckIdentifier examines lookahead position 2 against the two check arrays. Its
				// result, not input.LA(2), is what the switch below tests.
				int LA1699_2_matchCount = CheckIdentifier(2, CHECK_ARRAY_2573, CHECK_ARRAY_2574);
				switch (LA1699_2_matchCount) 
				{
				// These four values select the enclosedSubQuery alternative.
				case 1155:
				case 1249:
				case 1379:
				case 1403:
					{
						alt1699 = 1;
					}
					break;
				// Every value in this long list selects the expressionList alternative, with no
				// further lookahead.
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
					{
						alt1699 = 2;
					}
					break;
				// A second 73 is ambiguous, so synpred4683 is tried first and wins whenever it
				// succeeds. synpred4684 runs only when that fails and suppressEmanateTokens is
				// false, because the || short-circuits. Example: synpred4683 false and
				// suppressEmanateTokens true gives 2 without running synpred4684.
				case 73:
					{
					    input.LA(3);
					    bool synpred4683_1699 = synpred4683();
    	
						if (synpred4683_1699)
						{
							alt1699 = 1;}
						else if (suppressEmanateTokens || synpred4684())
						{
							alt1699 = 2;}
						else 
						{
							NoViableAltException nvae =
								new NoViableAltException("", 1698, 3, input);
							// In RecognizeAll mode, before the error is reported, the actions of
							// the most successful predicates one backtracking level down are
							// executed.
							if (recoveryMode == SyntaxErrorRecoveryMode.RecognizeAll)
							{
								ExecuteSynpredActions(synpredHelper.GetMostSuccessfulPredicates(backtracking + 1));
							}
							ProcessSyntaxError(nvae);
							return ;
						}
					}
					break;
				default:
					{
						NoViableAltException nvae =
							new NoViableAltException("", 1698, 1, input);
						ConfirmLookAheadTokens(1, false);
						ProcessSyntaxError(nvae);
						return ;
					}
				}
			}
			else 
			{
				// The rule cannot start without token 73, so any other first token is a syntax
				// error.
				NoViableAltException nvae =
					new NoViableAltException("", 1698, 0, input);
				ConfirmLookAheadTokens(-1, false);
				ProcessSyntaxError(nvae);
				return ;
			}
			switch (alt1699) 
			{
				case 1 :
					{
						// Alternative 1 does not match token 73 itself; the token stays in the
						// input for enclosedSubQuery, which is passed RegionEnd.
						PushFollow(FOLLOW_enclosedSubQuery_in_inOperationOptions_PlPgSql46501);
						enclosedSubQuery(RegionEnd);
						EmanateFollowTokens(-1, FOLLOW_enclosedSubQuery_in_inOperationOptions_PlPgSql46501, PHRASE_FOLLOW_enclosedSubQuery_in_inOperationOptions_PlPgSql46501);
						followingStackPointer_--;
						if (failed)
						{
							return ;
						}
						
					}
					break;
				case 2 :
					{
						// Alternative 2 consumes the 73, the expressionList and the closing 74
						// itself.
						Match(input, 73, FOLLOW_73_in_inOperationOptions_PlPgSql46507, PHRASE_FOLLOW_73_in_inOperationOptions_PlPgSql46507); if (failed)
						{
							return ;
						}
						
						PushFollow(FOLLOW_expressionList_in_inOperationOptions_PlPgSql46509);
						expressionList();
						EmanateFollowTokens(-1, FOLLOW_expressionList_in_inOperationOptions_PlPgSql46509, PHRASE_FOLLOW_expressionList_in_inOperationOptions_PlPgSql46509);
						followingStackPointer_--;
						if (failed)
						{
							return ;
						}
						
						Match(input, 74, FOLLOW_74_in_inOperationOptions_PlPgSql46511, PHRASE_FOLLOW_74_in_inOperationOptions_PlPgSql46511); if (failed)
						{
							return ;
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
    		if(  backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.RecognizeAll) {synpredHelper.Clear(backtracking); } 
        }
	    return ;
	}// $ANTLR end "inOperationOptions_PlPgSql"
	
}
