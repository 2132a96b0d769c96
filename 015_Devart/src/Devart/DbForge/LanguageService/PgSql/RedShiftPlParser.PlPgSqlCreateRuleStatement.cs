/*
 * Recognizes several statement fragments in the _PlPgSql methods of RedShiftPlParser by recursive
 * descent over token type numbers read from input: a role option, a rule-creation statement with
 * its event, and a rule action that is either a single statement or a bracketed list. Each method
 * peeks with input.LA, picks an alternative, then consumes tokens with Match or NextToken and
 * descends into other rule methods, bracketing each call with PushFollow and a decrement of
 * followingStackPointer_. Decision errors are not thrown; they go through ProcessSyntaxError and
 * an early return, and the shared failed flag is checked after every match so speculative runs
 * unwind at once. In Aggressive recovery mode the methods confirm lookahead at optional elements
 * and clear synpredHelper state when leaving at backtracking level zero.
 */
using Antlr.Runtime;

namespace Devart.DbForge.LanguageService.PgSql
{
	public partial class RedShiftPlParser
	{
		// $ANTLR start roleOptionBase_PlPgSql
		public void roleOptionBase_PlPgSql()
		{
			#region Variables
			
			// selectedAlt starts as SingleQuotedString, but every case of the following switch
			// assigns a value from 1 to 17 and the default returns, so that starting value never
			// reaches the second switch.
			int selectedAlt = SingleQuotedString;
			
			#endregion
			
			try 
			{
				// Before deciding, the check and phrase arrays for this decision go to
				// EmanateFollowTokens; when suppressEmanateTokens is set, both are replaced by
				// null.
				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1835, true, suppressEmanateTokens ? null : PHRASE_ARRAY_661);
				// One token of lookahead is enough here: each of the 17 alternatives begins with
				// its own token type, except alternative 16, which can start with 427, 911 or
				// 1350.
				switch (input.LA(1)) 
				{
				case 1240:
					{
					selectedAlt = 1;
					}
					break;
				case 844:
					{
					selectedAlt = 2;
					}
					break;
				case 314:
					{
					selectedAlt = 3;
					}
					break;
				case 834:
					{
					selectedAlt = 4;
					}
					break;
				case 315:
					{
					selectedAlt = 5;
					}
					break;
				case 835:
					{
					selectedAlt = 6;
					}
					break;
				case 594:
					{
					selectedAlt = 7;
					}
					break;
				case 837:
					{
					selectedAlt = 8;
					}
					break;
				case 769:
					{
					selectedAlt = 9;
					}
					break;
				case 838:
					{
					selectedAlt = 10;
					}
					break;
				case 1109:
					{
					selectedAlt = 11;
					}
					break;
				case 843:
					{
					selectedAlt = 12;
					}
					break;
				case 225:
					{
					selectedAlt = 13;
					}
					break;
				case 833:
					{
					selectedAlt = 14;
					}
					break;
				case 288:
					{
					selectedAlt = 15;
					}
					break;
				// Three lookahead tokens map to alternative 16 because it has an optional leading
				// 427 or 1350 before the required 911; a bare 911 means the prefix is absent.
				case 427:
				case 911:
				case 1350:
					{
					selectedAlt = 16;
					}
					break;
				case 1376:
					{
					selectedAlt = 17;
					}
					break;
				default: 
					{
						// No alternative starts with this token, so a NoViableAltException for
						// decision 1198 is built and passed to ProcessSyntaxError rather than
						// thrown, and the method returns without consuming input.
						NoViableAltException nvae = new NoViableAltException("", 1198, 0, input);
						ConfirmLookAheadTokens(-1, false);
				
						ProcessSyntaxError(nvae);
				
						return ;
					}
				}
				
				// The second switch performs the chosen alternative. Alternatives 1 to 14 each
				// consume exactly one token, and after every Match the failed flag is checked so a
				// failing speculative run returns at once.
				switch (selectedAlt) 
				{
				case 1 :
					{
					Match(input, 1240, FOLLOW_1240_in_roleOptionBase_PlPgSql34556, PHRASE_FOLLOW_1240_in_roleOptionBase_PlPgSql34556); if (failed) return ;
					
					
					}
					break;
				case 2 :
					{
					Match(input, 844, FOLLOW_844_in_roleOptionBase_PlPgSql34561, PHRASE_FOLLOW_844_in_roleOptionBase_PlPgSql34561); if (failed) return ;
					
					
					}
					break;
				case 3 :
					{
					Match(input, 314, FOLLOW_314_in_roleOptionBase_PlPgSql34566, PHRASE_FOLLOW_314_in_roleOptionBase_PlPgSql34566); if (failed) return ;
					
					
					}
					break;
				case 4 :
					{
					Match(input, 834, FOLLOW_834_in_roleOptionBase_PlPgSql34571, PHRASE_FOLLOW_834_in_roleOptionBase_PlPgSql34571); if (failed) return ;
					
					
					}
					break;
				case 5 :
					{
					Match(input, 315, FOLLOW_315_in_roleOptionBase_PlPgSql34576, PHRASE_FOLLOW_315_in_roleOptionBase_PlPgSql34576); if (failed) return ;
					
					
					}
					break;
				case 6 :
					{
					Match(input, 835, FOLLOW_835_in_roleOptionBase_PlPgSql34581, PHRASE_FOLLOW_835_in_roleOptionBase_PlPgSql34581); if (failed) return ;
					
					
					}
					break;
				case 7 :
					{
					Match(input, 594, FOLLOW_594_in_roleOptionBase_PlPgSql34586, PHRASE_FOLLOW_594_in_roleOptionBase_PlPgSql34586); if (failed) return ;
					
					
					}
					break;
				case 8 :
					{
					Match(input, 837, FOLLOW_837_in_roleOptionBase_PlPgSql34591, PHRASE_FOLLOW_837_in_roleOptionBase_PlPgSql34591); if (failed) return ;
					
					
					}
					break;
				case 9 :
					{
					Match(input, 769, FOLLOW_769_in_roleOptionBase_PlPgSql34596, PHRASE_FOLLOW_769_in_roleOptionBase_PlPgSql34596); if (failed) return ;
					
					
					}
					break;
				case 10 :
					{
					Match(input, 838, FOLLOW_838_in_roleOptionBase_PlPgSql34601, PHRASE_FOLLOW_838_in_roleOptionBase_PlPgSql34601); if (failed) return ;
					
					
					}
					break;
				case 11 :
					{
					Match(input, 1109, FOLLOW_1109_in_roleOptionBase_PlPgSql34606, PHRASE_FOLLOW_1109_in_roleOptionBase_PlPgSql34606); if (failed) return ;
					
					
					}
					break;
				case 12 :
					{
					Match(input, 843, FOLLOW_843_in_roleOptionBase_PlPgSql34611, PHRASE_FOLLOW_843_in_roleOptionBase_PlPgSql34611); if (failed) return ;
					
					
					}
					break;
				case 13 :
					{
					Match(input, 225, FOLLOW_225_in_roleOptionBase_PlPgSql34616, PHRASE_FOLLOW_225_in_roleOptionBase_PlPgSql34616); if (failed) return ;
					
					
					}
					break;
				case 14 :
					{
					Match(input, 833, FOLLOW_833_in_roleOptionBase_PlPgSql34621, PHRASE_FOLLOW_833_in_roleOptionBase_PlPgSql34621); if (failed) return ;
					
					
					}
					break;
				case 15 :
					{
					// Alternative 15 is a three-part sequence: token 288, token 754, then an
					// integer value parsed by integerValue.
					Match(input, 288, FOLLOW_288_in_roleOptionBase_PlPgSql34626, PHRASE_FOLLOW_288_in_roleOptionBase_PlPgSql34626); if (failed) return ;
					
					Match(input, 754, FOLLOW_754_in_roleOptionBase_PlPgSql34628, PHRASE_FOLLOW_754_in_roleOptionBase_PlPgSql34628); if (failed) return ;
					
					// PushFollow and the later followingStackPointer_ decrement stay paired around
					// the sub-rule call; the failed check comes only after the pop, so the follow
					// stack is balanced even on an early return.
					PushFollow(FOLLOW_integerValue_in_roleOptionBase_PlPgSql34630);
					integerValue();
					
					EmanateFollowTokens(-1, FOLLOW_integerValue_in_roleOptionBase_PlPgSql34630, PHRASE_FOLLOW_integerValue_in_roleOptionBase_PlPgSql34630);
					followingStackPointer_--;
					if (failed) return ;
					
					
					}
					break;
				case 16 :
					{
					// alt1198 defaults to 2, which skips the optional prefix; it becomes 1 only
					// when the lookahead is 427 or 1350. In Aggressive mode a non-matching token
					// is confirmed instead.
					int alt1198 = 2;
					int LA1198_1 = input.LA(1);
					
					
					EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1836, true, suppressEmanateTokens ? null : PHRASE_ARRAY_662);
					if ((LA1198_1 == 427 || LA1198_1 == 1350))
					{
						alt1198 = 1;
					}
					else if ((recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Aggressive))
					{
						ConfirmLookAheadTokens(-1, true);
					}
					
					switch (alt1198) 
					{
					case 1 :
						{
						// The set is tested again before consuming; on success NextToken takes the
						// token, and errorRecovery and failed are reset as after any successful
						// match.
						if (input.LA(1) == 427 || input.LA(1) == 1350) 
						{
							EmanateFollowTokens(1, FOLLOW_set_in_roleOptionBase_PlPgSql34635, PHRASE_FOLLOW_set_in_roleOptionBase_PlPgSql34635);
							NextToken(CHECK_ARRAY_1837);
						
							errorRecovery = false;failed = false;
						}
						else 
						{
							// A mismatch here is reported through ProcessSyntaxError and the
							// method returns rather than throwing.
							MismatchedSetException mse = new MismatchedSetException(null, input);
									ProcessSyntaxError(mse);
							return ;
						}
						
						
						}
						break;
					
					}
					
					
					Match(input, 911, FOLLOW_911_in_roleOptionBase_PlPgSql34644, PHRASE_FOLLOW_911_in_roleOptionBase_PlPgSql34644); if (failed) return ;
					
					// After 911 a value is required: SingleQuotedString or CustomQuotedString goes
					// to stringConstant, token 857 is matched alone, and anything else is a syntax
					// error for decision 1197. Example: the tokens 427, 911, 857 take the prefix,
					// then the 911, then the 857.
					int alt1197 = 2;
					int LA1197_1 = input.LA(1);
					
					
					EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1838, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
					if ((LA1197_1 == SingleQuotedString || LA1197_1 == CustomQuotedString))
					{
						alt1197 = 1;
					}
					else if ((LA1197_1 == 857))
					{
						alt1197 = 2;
					}
					else 
					{
						NoViableAltException nvae = new NoViableAltException("", 1197, 0, input);
						ConfirmLookAheadTokens(-1, false);
				
						ProcessSyntaxError(nvae);
				
						return ;
					}
					switch (alt1197) 
					{
					case 1 :
						{
						PushFollow(FOLLOW_stringConstant_in_roleOptionBase_PlPgSql34647);
						stringConstant();
						
						EmanateFollowTokens(-1, FOLLOW_stringConstant_in_roleOptionBase_PlPgSql34647, PHRASE_FOLLOW_stringConstant_in_roleOptionBase_PlPgSql34647);
						followingStackPointer_--;
						if (failed) return ;
						
						
						}
						break;
					case 2 :
						{
						Match(input, 857, FOLLOW_857_in_roleOptionBase_PlPgSql34651, PHRASE_FOLLOW_857_in_roleOptionBase_PlPgSql34651); if (failed) return ;
						
						
						}
						break;
					
					}
					
					
					}
					break;
				case 17 :
					{
					// Alternative 17 matches 1376, then 1361, and finishes with a string constant.
					Match(input, 1376, FOLLOW_1376_in_roleOptionBase_PlPgSql34657, PHRASE_FOLLOW_1376_in_roleOptionBase_PlPgSql34657); if (failed) return ;
					
					Match(input, 1361, FOLLOW_1361_in_roleOptionBase_PlPgSql34659, PHRASE_FOLLOW_1361_in_roleOptionBase_PlPgSql34659); if (failed) return ;
					
					PushFollow(FOLLOW_stringConstant_in_roleOptionBase_PlPgSql34661);
					stringConstant();
					
					EmanateFollowTokens(-1, FOLLOW_stringConstant_in_roleOptionBase_PlPgSql34661, PHRASE_FOLLOW_stringConstant_in_roleOptionBase_PlPgSql34661);
					followingStackPointer_--;
					if (failed) return ;
					
					
					}
					break;
				
				}
			}
			catch (RecognitionException re) 
			{
				// Exceptions thrown by sub-rules or Match land here; ReportError reports them and
				// Recover resynchronizes the input before the method returns normally.
				ReportError(re);
				Recover(input,re);
			}
			finally 
			{
				// Predicate records for this level are cleared only at backtracking level zero in
				// Aggressive mode, so nested speculative parses keep their records for the outer
				// decision.
				if ((backtracking == 0) && (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Aggressive))
				{
					synpredHelper.Clear(backtracking);
				}
			}
			return ;
		}
		// $ANTLR end roleOptionBase_PlPgSql

	
		// $ANTLR start createRuleStatement_PlPgSql
		public void createRuleStatement_PlPgSql()
		{
			// name holds the token read just before the Declaration match, so its text is the
			// declared rule name.
			IToken name = null;

			try 
			{
				{
				// orReplace is optional and is taken only when the next token is 887; otherwise it
				// is skipped, and in Aggressive mode the lookahead is confirmed.
				int alt1199 = 2;
				int LA1199_2 = input.LA(1);

				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1839, true, suppressEmanateTokens ? null : PHRASE_ARRAY_663);
				if ((LA1199_2 == 887))
				{
					alt1199 = 1;
				}
				else if ((recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Aggressive))
				{
					ConfirmLookAheadTokens(-1, true);
				}
				switch (alt1199) 
				{
				case 1 :
					{
					PushFollow(FOLLOW_orReplace_in_createRuleStatement_PlPgSql34672);
					orReplace();
					
					EmanateFollowTokens(-1, FOLLOW_orReplace_in_createRuleStatement_PlPgSql34672, PHRASE_FOLLOW_orReplace_in_createRuleStatement_PlPgSql34672);
					followingStackPointer_--;
					if (failed) return ;
					
					
					}
					break;
				
				}

				// After the optional prefix the statement follows a fixed order: 1138, the
				// declared name, 166, 878, an event, 1278, a schema object name, an optional where
				// clause, 401, an optional 136 or 606, then the action.
				Match(input, 1138, FOLLOW_1138_in_createRuleStatement_PlPgSql34675, PHRASE_FOLLOW_1138_in_createRuleStatement_PlPgSql34675); if (failed) return ;
				
				// LT(1) is captured before Match consumes the token; reading it afterwards would
				// give the token that follows the name.
				name = input.LT(1);
				
				Match(input, Declaration, FOLLOW_Declaration_in_createRuleStatement_PlPgSql34681, PHRASE_FOLLOW_Declaration_in_createRuleStatement_PlPgSql34681); if (failed) return ;
				// The declaration is registered only outside backtracking, so speculative passes
				// over the same text do not record the rule more than once; name.Text is read only
				// when name is not null.
				if ( (backtracking == 0) ) 
				{
					Do(0x00070009u, name != null ? name.Text : null, Devart.DbForge.DeclarationRepository.DeclarationType.Rule);
				}
				Match(input, 166, FOLLOW_166_in_createRuleStatement_PlPgSql34689, PHRASE_FOLLOW_166_in_createRuleStatement_PlPgSql34689); if (failed) return ;
				
				Match(input, 878, FOLLOW_878_in_createRuleStatement_PlPgSql34691, PHRASE_FOLLOW_878_in_createRuleStatement_PlPgSql34691); if (failed) return ;
				
				PushFollow(FOLLOW_ruleEvent_in_createRuleStatement_PlPgSql34693);
				ruleEvent();
				
				EmanateFollowTokens(-1, FOLLOW_ruleEvent_in_createRuleStatement_PlPgSql34693, PHRASE_FOLLOW_ruleEvent_in_createRuleStatement_PlPgSql34693);
				followingStackPointer_--;
				if (failed) return ;
				
				Match(input, 1278, FOLLOW_1278_in_createRuleStatement_PlPgSql34695, PHRASE_FOLLOW_1278_in_createRuleStatement_PlPgSql34695); if (failed) return ;
				
				PushFollow(FOLLOW_schemaObjectName_in_createRuleStatement_PlPgSql34697);
				schemaObjectName();
				
				EmanateFollowTokens(-1, FOLLOW_schemaObjectName_in_createRuleStatement_PlPgSql34697, PHRASE_FOLLOW_schemaObjectName_in_createRuleStatement_PlPgSql34697);
				followingStackPointer_--;
				if (failed) return ;
				
				// The where clause is optional and is chosen only on lookahead 1396.
				int alt1200 = 2;
				int LA1200_2 = input.LA(1);

				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1840, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
				if ((LA1200_2 == 1396))
				{
					alt1200 = 1;
				}
				else if ((recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Aggressive))
				{
					ConfirmLookAheadTokens(-1, true);
				}
				switch (alt1200) 
				{
				case 1 :
					{
					PushFollow(FOLLOW_whereClause_in_createRuleStatement_PlPgSql34699);
					whereClause();
					
					EmanateFollowTokens(-1, FOLLOW_whereClause_in_createRuleStatement_PlPgSql34699, PHRASE_FOLLOW_whereClause_in_createRuleStatement_PlPgSql34699);
					followingStackPointer_--;
					if (failed) return ;
					
					
					}
					break;
				
				}

				Match(input, 401, FOLLOW_401_in_createRuleStatement_PlPgSql34702, PHRASE_FOLLOW_401_in_createRuleStatement_PlPgSql34702); if (failed) return ;
				
				int alt1201 = 2;
				int LA1201_2 = input.LA(1);

				// This decision takes one optional token from the set 136 or 606, consumed by the
				// same set-match path as in roleOptionBase_PlPgSql; any other token leaves alt1201
				// at 2 and parsing goes straight to ruleAction.
				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1841, true, suppressEmanateTokens ? null : PHRASE_ARRAY_664);
				if ((LA1201_2 == 136 || LA1201_2 == 606))
				{
					alt1201 = 1;
				}
				else if ((recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Aggressive))
				{
					ConfirmLookAheadTokens(-1, true);
				}
				switch (alt1201) 
				{
				case 1 :
					{
					if (input.LA(1) == 136 || input.LA(1) == 606) 
					{
						EmanateFollowTokens(1, FOLLOW_set_in_createRuleStatement_PlPgSql34704, PHRASE_FOLLOW_set_in_createRuleStatement_PlPgSql34704);
						NextToken(CHECK_ARRAY_1842);
					
						errorRecovery = false;failed = false;
					}
					else 
					{
						MismatchedSetException mse = new MismatchedSetException(null, input);
								ProcessSyntaxError(mse);
						return ;
					}
					
					
					}
					break;
				
				}

				PushFollow(FOLLOW_ruleAction_in_createRuleStatement_PlPgSql34713);
				ruleAction();
				
				EmanateFollowTokens(-1, FOLLOW_ruleAction_in_createRuleStatement_PlPgSql34713, PHRASE_FOLLOW_ruleAction_in_createRuleStatement_PlPgSql34713);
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
				if ((backtracking == 0) && (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Aggressive))
				{
					synpredHelper.Clear(backtracking);
				}
			}
			return ;
		}
		// $ANTLR end createRuleStatement_PlPgSql

	
		// $ANTLR start ruleEvent_PlPgSql
		public void ruleEvent_PlPgSql()
		{
			try 
			{
				{
				// Exactly one token from the set 376, 605, 1155, 1363 is accepted and consumed;
				// any other token becomes a MismatchedSetException handled by ProcessSyntaxError,
				// followed by an early return.
				if (input.LA(1) == 376 || input.LA(1) == 605 || input.LA(1) == 1155 || input.LA(1) == 1363) 
				{
					EmanateFollowTokens(1, FOLLOW_set_in_ruleEvent_PlPgSql0, PHRASE_FOLLOW_set_in_ruleEvent_PlPgSql0);
					NextToken(CHECK_ARRAY_1843);
				
					errorRecovery = false;failed = false;
				}
				else 
				{
					MismatchedSetException mse = new MismatchedSetException(null, input);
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
				if ((backtracking == 0) && (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Aggressive))
				{
					synpredHelper.Clear(backtracking);
				}
			}
			return ;
		}
		// $ANTLR end ruleEvent_PlPgSql

	
		// $ANTLR start ruleAction_PlPgSql
		public void ruleAction_PlPgSql()
		{
			#region Variables
			
			// There are three alternatives: 848 alone, one action statement, or a list starting
			// with 73. The starting value 3 is overwritten by every branch that does not return.
			int selectedAlt = 3;
			
			#endregion
			
			try 
			{
				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1844, true, suppressEmanateTokens ? null : PHRASE_ARRAY_665);
				// Lookahead 848 and the five action-start tokens decide directly. Token 73 is
				// ambiguous because ruleActionSingle_PlPgSql also accepts 73 as the start of a
				// select statement, so syntactic predicates settle it.
				switch (input.LA(1)) 
				{
				case 848:
					{
					selectedAlt = 1;
					}
					break;
				case 376:
				case 605:
				case 850:
				case 1155:
				case 1363:
					{
					selectedAlt = 2;
					}
					break;
				case 73:
					{
					int LA1203_7 = input.LA(2);

					// synpred3621 is tried first, so when both readings parse, the
					// single-statement reading wins. If suppressEmanateTokens is set, alternative
					// 3 is chosen without evaluating synpred3623.
					if ((synpred3621()))
					{
						selectedAlt = 2;
					}
					else if (((suppressEmanateTokens || synpred3623())))
					{
						selectedAlt = 3;
					}
					else 
					{
						// When neither predicate succeeds in Aggressive mode, the actions of the
						// best-scoring predicates one level deeper are executed before the error
						// is reported; then the method returns.
						NoViableAltException nvae = new NoViableAltException("", 1203, 6, input);
						if ((recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Aggressive))
							ExecuteSynpredActions(synpredHelper.GetMostSuccessfulPredicates(backtracking + 1));
						ProcessSyntaxError(nvae);
				
						return ;
					}
					}
					break;
				default: 
					{
						// Decision 1203, state 0: the lookahead matches none of the start tokens.
						NoViableAltException nvae = new NoViableAltException("", 1203, 0, input);
						ConfirmLookAheadTokens(-1, false);
				
						ProcessSyntaxError(nvae);
				
						return ;
					}
				}
				
				switch (selectedAlt) 
				{
				case 1 :
					{
					Match(input, 848, FOLLOW_848_in_ruleAction_PlPgSql34750, PHRASE_FOLLOW_848_in_ruleAction_PlPgSql34750); if (failed) return ;
					
					
					}
					break;
				case 2 :
					{
					PushFollow(FOLLOW_ruleActionSingle_in_ruleAction_PlPgSql34755);
					ruleActionSingle();
					
					EmanateFollowTokens(-1, FOLLOW_ruleActionSingle_in_ruleAction_PlPgSql34755, PHRASE_FOLLOW_ruleActionSingle_in_ruleAction_PlPgSql34755);
					followingStackPointer_--;
					if (failed) return ;
					
					
					}
					break;
				case 3 :
					{
					// Alternative 3 is token 73, at least one action, then any number of further
					// actions each preceded by a statement delimiter, and a closing 74.
					Match(input, 73, FOLLOW_73_in_ruleAction_PlPgSql34760, PHRASE_FOLLOW_73_in_ruleAction_PlPgSql34760); if (failed) return ;
					
					PushFollow(FOLLOW_ruleActionSingle_in_ruleAction_PlPgSql34762);
					ruleActionSingle();
					
					EmanateFollowTokens(-1, FOLLOW_ruleActionSingle_in_ruleAction_PlPgSql34762, PHRASE_FOLLOW_ruleActionSingle_in_ruleAction_PlPgSql34762);
					followingStackPointer_--;
					if (failed) return ;
					
					// The loop runs while the next token is StatementDelimiter; any other token
					// sets repeat to false, and 74 must follow or Match fails. Example: 73,
					// action, delimiter, action, 74 parses the first action, loops once for the
					// second, then exits on 74.
					bool repeat = true;
					do 
					{
						int alt1202 = 2;
						int LA1202_1 = input.LA(1);
						
						
						EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1845, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
						if ((LA1202_1 == StatementDelimiter))
						{
							alt1202 = 1;
						}
						else if ((recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Aggressive))
						{
							ConfirmLookAheadTokens(-1, true);
						}
						
						switch (alt1202) 
						{
						case 1 :
							{
							PushFollow(FOLLOW_statementDelimiter_in_ruleAction_PlPgSql34765);
							statementDelimiter();
							
							EmanateFollowTokens(-1, FOLLOW_statementDelimiter_in_ruleAction_PlPgSql34765, PHRASE_FOLLOW_statementDelimiter_in_ruleAction_PlPgSql34765);
							followingStackPointer_--;
							if (failed) return ;
							
							PushFollow(FOLLOW_ruleActionSingle_in_ruleAction_PlPgSql34767);
							ruleActionSingle();
							
							EmanateFollowTokens(-1, FOLLOW_ruleActionSingle_in_ruleAction_PlPgSql34767, PHRASE_FOLLOW_ruleActionSingle_in_ruleAction_PlPgSql34767);
							followingStackPointer_--;
							if (failed) return ;
							
							
							}
							break;
						
						default: 
							repeat = false;
							break;
						
						}
					} while (repeat);
					
					
					Match(input, 74, FOLLOW_74_in_ruleAction_PlPgSql34771, PHRASE_FOLLOW_74_in_ruleAction_PlPgSql34771); if (failed) return ;
					
					}
					break;
				
				}
			}
			catch (RecognitionException re) 
			{
				// Here, as in the other methods, a thrown RecognitionException is reported and
				// recovered from, so the caller sees a normal return.
				ReportError(re);
				Recover(input,re);
			}
			finally 
			{
				if ((backtracking == 0) && (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Aggressive))
				{
					synpredHelper.Clear(backtracking);
				}
			}
			return ;
		}
		// $ANTLR end ruleAction_PlPgSql

	
		// $ANTLR start ruleActionSingle_PlPgSql
		public void ruleActionSingle_PlPgSql()
		{
			#region Variables
			
			int selectedAlt = 3;
			
			#endregion
			
			try 
			{
				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1846, true, suppressEmanateTokens ? null : PHRASE_ARRAY_666);
				// 376, 605 and 1363 go to dmlStatement, 73 and 1155 go to selectStatement, and 850
				// goes to notifyStatement. The tokens that ruleAction_PlPgSql sends here without a
				// predicate are exactly this set minus 73.
				switch (input.LA(1)) 
				{
				case 376:
				case 605:
				case 1363:
					{
					selectedAlt = 1;
					}
					break;
				case 73:
				case 1155:
					{
					selectedAlt = 2;
					}
					break;
				case 850:
					{
					selectedAlt = 3;
					}
					break;
				default: 
					{
						// Any other start token reports decision 1204 and returns without
						// consuming input.
						NoViableAltException nvae = new NoViableAltException("", 1204, 0, input);
						ConfirmLookAheadTokens(-1, false);
				
						ProcessSyntaxError(nvae);
				
						return ;
					}
				}
				
				switch (selectedAlt) 
				{
				case 1 :
					{
					// Each branch parses a whole statement through its own rule method, with the
					// same push, call, pop and failed-check order used everywhere in these
					// methods.
					PushFollow(FOLLOW_dmlStatement_in_ruleActionSingle_PlPgSql34782);
					dmlStatement();
					
					EmanateFollowTokens(-1, FOLLOW_dmlStatement_in_ruleActionSingle_PlPgSql34782, PHRASE_FOLLOW_dmlStatement_in_ruleActionSingle_PlPgSql34782);
					followingStackPointer_--;
					if (failed) return ;
					
					
					}
					break;
				case 2 :
					{
					PushFollow(FOLLOW_selectStatement_in_ruleActionSingle_PlPgSql34787);
					selectStatement();
					
					EmanateFollowTokens(-1, FOLLOW_selectStatement_in_ruleActionSingle_PlPgSql34787, PHRASE_FOLLOW_selectStatement_in_ruleActionSingle_PlPgSql34787);
					followingStackPointer_--;
					if (failed) return ;
					
					
					}
					break;
				case 3 :
					{
					PushFollow(FOLLOW_notifyStatement_in_ruleActionSingle_PlPgSql34792);
					notifyStatement();
					
					EmanateFollowTokens(-1, FOLLOW_notifyStatement_in_ruleActionSingle_PlPgSql34792, PHRASE_FOLLOW_notifyStatement_in_ruleActionSingle_PlPgSql34792);
					followingStackPointer_--;
					if (failed) return ;
					
					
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
				// Same cleanup as in the other methods: predicate records are dropped only when
				// leaving the outermost, non-speculative parse in Aggressive mode.
				if ((backtracking == 0) && (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Aggressive))
				{
					synpredHelper.Clear(backtracking);
				}
			}
			return ;
		}
		// $ANTLR end ruleActionSingle_PlPgSql
	}
}
