/*
 * Recognizes the commentTarget rule. It picks one of 38 alternatives from the first lookahead
 * token, or from the first two tokens when the first is 510 or 883, and then matches that
 * alternative's fixed sequence of tokens and sub-rules. Each sub-rule call (schemaObjectName,
 * dataType, routineParameters and the others) sits between a PushFollow and a decrement of
 * followingStackPointer_, so the follow stack stays balanced on normal returns. Before each
 * decision, EmanateFollowTokens receives check and phrase arrays, or nulls while
 * suppressEmanateTokens is set. When no alternative fits, the rule hands an exception to
 * ProcessSyntaxError and returns. A thrown RecognitionException goes through ReportError and
 * Recover instead, and the finally block then clears synpredHelper at the top level in Strict
 * mode.
 */
using Antlr.Runtime;

namespace Devart.DbForge.LanguageService.PgSql
{
	public partial class PgSqlParser : PgSqlParserBase
	{
		// $ANTLR start commentTarget
		public void commentTarget()
		{
			// The decision and all matching sit inside this try, so a RecognitionException thrown
			// anywhere in the rule reaches the catch below instead of leaving the method.
			try
			{
				// The starting value 38 only matters if nothing overwrites it. Every branch of the
				// chain below either assigns alt18 or returns, so the switch only ever sees a
				// value chosen from the input.
				var alt18 = 38;
				// Offset -1 and these arrays describe the position before any token of the rule is
				// consumed. While suppressEmanateTokens is true, both arrays are passed as null.
				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_16, true, suppressEmanateTokens ? null : PHRASE_ARRAY_9);
				// For most alternatives one token decides the case. For example, a first token of
				// 1128 sets alt18 to 25 and no second token is read.
				int LA18_1 = input.LA(1);

				if ((LA18_1 == 121))
				{
					alt18 = 1;
				}
				else if ((LA18_1 == 131))
				{
					alt18 = 2;
				}
				else if ((LA18_1 == 241))
				{
					alt18 = 3;
				}
				else if ((LA18_1 == 269))
				{
					alt18 = 4;
				}
				else if ((LA18_1 == 271))
				{
					alt18 = 5;
				}
				else if ((LA18_1 == 293))
				{
					alt18 = 6;
				}
				else if ((LA18_1 == 299))
				{
					alt18 = 7;
				}
				else if ((LA18_1 == 341))
				{
					alt18 = 8;
				}
				else if ((LA18_1 == 403))
				{
					alt18 = 9;
				}
				else if ((LA18_1 == 457))
				{
					alt18 = 10;
				}
				else if ((LA18_1 == 442))
				{
					alt18 = 11;
				}
				else if ((LA18_1 == 510))
				{
					// Token 510 alone could start either alternative 12 or alternative 13, so the
					// second token decides: 510 then 338 gives 12, and 510 then 1249 gives 13.
					int LA18_2 = input.LA(2);
					// Offset 1 here, against -1 at the top, matches a decision that now looks one
					// token past the 510.
					EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_17, true, suppressEmanateTokens ? null : PHRASE_ARRAY_10);
					if ((LA18_2 == 338))
					{
						alt18 = 12;
					}
					else if ((LA18_2 == 1249))
					{
						alt18 = 13;
					}
					else
					{
						// Any other token after 510 ends the rule with decision 18, state 12, and
						// the 510 is not consumed. The exception is passed to ProcessSyntaxError
						// rather than thrown, so the catch block is not involved.
						NoViableAltException nvae =
						    new NoViableAltException("", 18, 12, input);
						ConfirmLookAheadTokens(1, false);
						ProcessSyntaxError(nvae);
						return;
					}
				}
				else if ((LA18_1 == 521))
				{
					alt18 = 14;
				}
				else if ((LA18_1 == 583))
				{
					alt18 = 15;
				}
				else if ((LA18_1 == 739))
				{
					alt18 = 16;
				}
				else if ((LA18_1 == 783))
				{
					alt18 = 17;
				}
				else if ((LA18_1 == 883))
				{
					// 883 begins two alternatives. A following 261 or 463 selects 19, which then
					// matches that token again, and a token that MetaIdentifier accepts at position 2
					// selects 18, the operator name with its argument types.
					int LA18_3 = input.LA(2);
					// Only the check array is supplied here; the phrase argument is the empty
					// array, unlike the 510 decision, which passes PHRASE_ARRAY_10.
					EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_18, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
					if ((LA18_3 == 261 || LA18_3 == 463))
					{
						alt18 = 19;
					}
					else if ((LA18_3 == MetaIdentifier(2, CHECK_ARRAY_19)))
					{
						alt18 = 18;
					}
					else
					{
						NoViableAltException nvae =
						    new NoViableAltException("", 18, 17, input);
						ConfirmLookAheadTokens(1, false);
						ProcessSyntaxError(nvae);
						return;
					}
				}
				else if ((LA18_1 == 1019))
				{
					alt18 = 20;
				}
				else if ((LA18_1 == 737 || LA18_1 == 1036))
				{
					// Two first tokens lead to alternative 21 because that alternative starts with
					// an optional 1036 followed by a required 737. Input beginning with either
					// token is routed here, and the alternative sorts out the rest.
					alt18 = 21;
				}
				else if ((LA18_1 == 1037))
				{
					alt18 = 22;
				}
				else if ((LA18_1 == 1043))
				{
					alt18 = 23;
				}
				else if ((LA18_1 == 1124))
				{
					alt18 = 24;
				}
				else if ((LA18_1 == 1128))
				{
					alt18 = 25;
				}
				else if ((LA18_1 == 1138))
				{
					alt18 = 26;
				}
				else if ((LA18_1 == 1143))
				{
					alt18 = 27;
				}
				else if ((LA18_1 == 1157))
				{
					alt18 = 28;
				}
				else if ((LA18_1 == 1164))
				{
					alt18 = 29;
				}
				else if ((LA18_1 == 1216))
				{
					alt18 = 30;
				}
				else if ((LA18_1 == 1230))
				{
					alt18 = 31;
				}
				else if ((LA18_1 == 1249))
				{
					// A first token of 1249 selects alternative 32. Alternative 13 also uses 1249,
					// but only as the token after 510, so the two never compete at this position.
					alt18 = 32;
				}
				else if ((LA18_1 == 1257))
				{
					alt18 = 33;
				}
				else if ((LA18_1 == 1263))
				{
					alt18 = 34;
				}
				else if ((LA18_1 == 1300))
				{
					alt18 = 35;
				}
				else if ((LA18_1 == 1303))
				{
					alt18 = 36;
				}
				else if ((LA18_1 == 1336))
				{
					alt18 = 37;
				}
				else if ((LA18_1 == 1390))
				{
					alt18 = 38;
				}
				else
				{
					// When no listed token starts the input, the rule reports decision 18, state 0
					// and returns without consuming anything.
					NoViableAltException nvae =
					    new NoViableAltException("", 18, 0, input);
					ConfirmLookAheadTokens(-1, false);
					ProcessSyntaxError(nvae);
					return;
				}
				// The decision above only peeked with LA and did not advance the stream, so each
				// case starts by consuming its leading token again with Match.
				switch (alt18)
				{
						case 1:
							{
								// Alternative 1 is three plain tokens: 121, 790 and an Identifier.
								// The failed check after each Match stops the rule at the first
								// mismatch, and the remaining tokens are left unread.
								Match(input,121,FOLLOW_121_in_commentTarget752, PHRASE_FOLLOW_121_in_commentTarget752); if (failed) return ;
								Match(input,790,FOLLOW_790_in_commentTarget754, PHRASE_FOLLOW_790_in_commentTarget754); if (failed) return ;
								Match(input,Identifier,FOLLOW_Identifier_in_commentTarget756, PHRASE_FOLLOW_Identifier_in_commentTarget756); if (failed) return ;
							}
							break;
						case 2:
							{
								Match(input,131,FOLLOW_131_in_commentTarget761, PHRASE_FOLLOW_131_in_commentTarget761); if (failed) return ;
								// PushFollow records the follow set for this call, and the
								// decrement of followingStackPointer_ afterwards pops it. Adding
								// or removing one side without the other would leave the follow
								// stack out of step with the call depth.
								PushFollow(FOLLOW_schemaObjectName_in_commentTarget763);
								schemaObjectName();
								EmanateFollowTokens(-1, FOLLOW_schemaObjectName_in_commentTarget763, PHRASE_FOLLOW_schemaObjectName_in_commentTarget763);

								followingStackPointer_--;
								if (failed) return ;
								// This is an optional parenthesized part. alt200 starts at 2,
								// which has no case, so unless the next token is 73 the switch
								// does nothing and the alternative ends after the name.
								int alt200 = 2;
								int LA200_1 = input.LA(1);

								EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_20, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
								if ((LA200_1 == 73))
								{
									alt200 = 1;
								}
								else if (recoveryMode == SyntaxErrorRecoveryMode.Strict)
								{
									// When the optional part is absent and recovery is Strict,
									// ConfirmLookAheadTokens is called with true. In other modes
									// the absence passes without that call.
									ConfirmLookAheadTokens(-1, true);
								}
								switch (alt200)
								{
										case 1:
										{
											// Once 73 has been seen, aggregateParameters and a
											// closing 74 are both required. A missing 74 sets
											// failed and ends the rule.
											Match(input,73,FOLLOW_73_in_commentTarget766, PHRASE_FOLLOW_73_in_commentTarget766); if (failed) return ;
											PushFollow(FOLLOW_aggregateParameters_in_commentTarget768);
											aggregateParameters();
											EmanateFollowTokens(-1, FOLLOW_aggregateParameters_in_commentTarget768, PHRASE_FOLLOW_aggregateParameters_in_commentTarget768);

											followingStackPointer_--;
											if (failed) return ;
											Match(input,74,FOLLOW_74_in_commentTarget770, PHRASE_FOLLOW_74_in_commentTarget770); if (failed) return ;
										}
											break;
								}
							}
							break;
						case 3:
							{
								// Alternative 3 expects, in order, 241, 73, a dataType, 166, a
								// second dataType and 74, for example 241 73 <type> 166 <type> 74.
								Match(input,241,FOLLOW_241_in_commentTarget777, PHRASE_FOLLOW_241_in_commentTarget777); if (failed) return ;
								Match(input,73,FOLLOW_73_in_commentTarget779, PHRASE_FOLLOW_73_in_commentTarget779); if (failed) return ;
								PushFollow(FOLLOW_dataType_in_commentTarget781);
								dataType();
								EmanateFollowTokens(-1, FOLLOW_dataType_in_commentTarget781, PHRASE_FOLLOW_dataType_in_commentTarget781);

								followingStackPointer_--;
								if (failed) return ;
								Match(input,166,FOLLOW_166_in_commentTarget783, PHRASE_FOLLOW_166_in_commentTarget783); if (failed) return ;
								PushFollow(FOLLOW_dataType_in_commentTarget785);
								dataType();
								EmanateFollowTokens(-1, FOLLOW_dataType_in_commentTarget785, PHRASE_FOLLOW_dataType_in_commentTarget785);

								followingStackPointer_--;
								if (failed) return ;
								Match(input,74,FOLLOW_74_in_commentTarget787, PHRASE_FOLLOW_74_in_commentTarget787); if (failed) return ;
							}
							break;
						case 4:
							{
								Match(input,269,FOLLOW_269_in_commentTarget792, PHRASE_FOLLOW_269_in_commentTarget792); if (failed) return ;
								PushFollow(FOLLOW_schemaObjectName_in_commentTarget794);
								schemaObjectName();
								EmanateFollowTokens(-1, FOLLOW_schemaObjectName_in_commentTarget794, PHRASE_FOLLOW_schemaObjectName_in_commentTarget794);

								followingStackPointer_--;
								if (failed) return ;
							}
							break;
						case 5:
							{
								Match(input,271,FOLLOW_271_in_commentTarget799, PHRASE_FOLLOW_271_in_commentTarget799); if (failed) return ;
								PushFollow(FOLLOW_subObjectName_in_commentTarget801);
								subObjectName();
								EmanateFollowTokens(-1, FOLLOW_subObjectName_in_commentTarget801, PHRASE_FOLLOW_subObjectName_in_commentTarget801);

								followingStackPointer_--;
								if (failed) return ;
							}
							break;
						case 6:
							{
								Match(input,293,FOLLOW_293_in_commentTarget806, PHRASE_FOLLOW_293_in_commentTarget806); if (failed) return ;
								Match(input,Identifier,FOLLOW_Identifier_in_commentTarget808, PHRASE_FOLLOW_Identifier_in_commentTarget808); if (failed) return ;
								Match(input,878,FOLLOW_878_in_commentTarget810, PHRASE_FOLLOW_878_in_commentTarget810); if (failed) return ;
								// After 293, an Identifier and 878, token 403 may appear once
								// before the name. If the next token is not 403, the switch is
								// skipped and schemaObjectName starts at that token.
								int alt202 = 2;
								int LA202_1 = input.LA(1);

								EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_21, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
								if ((LA202_1 == 403))
								{
									alt202 = 1;
								}
								else if (recoveryMode == SyntaxErrorRecoveryMode.Strict)
								{
									ConfirmLookAheadTokens(-1, true);
								}
								switch (alt202)
								{
										case 1:
										{
											Match(input,403,FOLLOW_403_in_commentTarget812, PHRASE_FOLLOW_403_in_commentTarget812); if (failed) return ;
										}
											break;
								}
								PushFollow(FOLLOW_schemaObjectName_in_commentTarget815);
								schemaObjectName();
								EmanateFollowTokens(-1, FOLLOW_schemaObjectName_in_commentTarget815, PHRASE_FOLLOW_schemaObjectName_in_commentTarget815);

								followingStackPointer_--;
								if (failed) return ;
							}
							break;
						case 7:
							{
								Match(input,299,FOLLOW_299_in_commentTarget820, PHRASE_FOLLOW_299_in_commentTarget820); if (failed) return ;
								PushFollow(FOLLOW_schemaObjectName_in_commentTarget822);
								schemaObjectName();
								EmanateFollowTokens(-1, FOLLOW_schemaObjectName_in_commentTarget822, PHRASE_FOLLOW_schemaObjectName_in_commentTarget822);

								followingStackPointer_--;
								if (failed) return ;
							}
							break;
						case 8:
							{
								// Seven alternatives (8, 10, 24, 27, 29, 31 and 33) share this
								// shape: a single leading token followed by one Identifier, with
								// no sub-rule call.
								Match(input,341,FOLLOW_341_in_commentTarget827, PHRASE_FOLLOW_341_in_commentTarget827); if (failed) return ;
								Match(input,Identifier,FOLLOW_Identifier_in_commentTarget829, PHRASE_FOLLOW_Identifier_in_commentTarget829); if (failed) return ;
							}
							break;
						case 9:
							{
								Match(input,403,FOLLOW_403_in_commentTarget834, PHRASE_FOLLOW_403_in_commentTarget834); if (failed) return ;
								PushFollow(FOLLOW_schemaObjectName_in_commentTarget836);
								schemaObjectName();
								EmanateFollowTokens(-1, FOLLOW_schemaObjectName_in_commentTarget836, PHRASE_FOLLOW_schemaObjectName_in_commentTarget836);

								followingStackPointer_--;
								if (failed) return ;
							}
							break;
						case 10:
							{
								Match(input,457,FOLLOW_457_in_commentTarget841, PHRASE_FOLLOW_457_in_commentTarget841); if (failed) return ;
								Match(input,Identifier,FOLLOW_Identifier_in_commentTarget843, PHRASE_FOLLOW_Identifier_in_commentTarget843); if (failed) return ;
							}
							break;
						case 11:
							{
								// Token 1303 is matched here only as the second token after 442.
								// As a first token it would select alternative 36 instead.
								Match(input,442,FOLLOW_442_in_commentTarget848, PHRASE_FOLLOW_442_in_commentTarget848); if (failed) return ;
								Match(input,1303,FOLLOW_1303_in_commentTarget850, PHRASE_FOLLOW_1303_in_commentTarget850); if (failed) return ;
								Match(input,Identifier,FOLLOW_Identifier_in_commentTarget852, PHRASE_FOLLOW_Identifier_in_commentTarget852); if (failed) return ;
							}
							break;
						case 12:
							{
								// The decision already checked 338 at position 2. Matching it
								// again here is what consumes it, and 1407 plus an Identifier must
								// follow.
								Match(input,510,FOLLOW_510_in_commentTarget857, PHRASE_FOLLOW_510_in_commentTarget857); if (failed) return ;
								Match(input,338,FOLLOW_338_in_commentTarget859, PHRASE_FOLLOW_338_in_commentTarget859); if (failed) return ;
								Match(input,1407,FOLLOW_1407_in_commentTarget861, PHRASE_FOLLOW_1407_in_commentTarget861); if (failed) return ;
								Match(input,Identifier,FOLLOW_Identifier_in_commentTarget863, PHRASE_FOLLOW_Identifier_in_commentTarget863); if (failed) return ;
							}
							break;
						case 13:
							{
								// Alternative 13 is 510, 1249 and a schemaObjectName, for example
								// 510 1249 <name>.
								Match(input,510,FOLLOW_510_in_commentTarget868, PHRASE_FOLLOW_510_in_commentTarget868); if (failed) return ;
								Match(input,1249,FOLLOW_1249_in_commentTarget870, PHRASE_FOLLOW_1249_in_commentTarget870); if (failed) return ;
								PushFollow(FOLLOW_schemaObjectName_in_commentTarget872);
								schemaObjectName();
								EmanateFollowTokens(-1, FOLLOW_schemaObjectName_in_commentTarget872, PHRASE_FOLLOW_schemaObjectName_in_commentTarget872);

								followingStackPointer_--;
								if (failed) return ;
							}
							break;
						case 14:
							{
								Match(input,521,FOLLOW_521_in_commentTarget877, PHRASE_FOLLOW_521_in_commentTarget877); if (failed) return ;
								PushFollow(FOLLOW_schemaObjectName_in_commentTarget879);
								schemaObjectName();
								EmanateFollowTokens(-1, FOLLOW_schemaObjectName_in_commentTarget879, PHRASE_FOLLOW_schemaObjectName_in_commentTarget879);

								followingStackPointer_--;
								if (failed) return ;
								// Here the whole routineParameters call is optional, not a 73
								// followed by parameters. The 73 is only peeked and is left for
								// routineParameters to read. Alternatives 22 and 25 repeat this
								// pattern.
								int alt201 = 2;
								int LA201_1 = input.LA(1);

								EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_22, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
								if ((LA201_1 == 73))
								{
									alt201 = 1;
								}
								else if (recoveryMode == SyntaxErrorRecoveryMode.Strict)
								{
									ConfirmLookAheadTokens(-1, true);
								}
								switch (alt201)
								{
										case 1:
										{
											PushFollow(FOLLOW_routineParameters_in_commentTarget881);
											routineParameters();
											EmanateFollowTokens(-1, FOLLOW_routineParameters_in_commentTarget881, PHRASE_FOLLOW_routineParameters_in_commentTarget881);

											followingStackPointer_--;
											if (failed) return ;
										}
											break;
								}
							}
							break;
						case 15:
							{
								Match(input,583,FOLLOW_583_in_commentTarget887, PHRASE_FOLLOW_583_in_commentTarget887); if (failed) return ;
								PushFollow(FOLLOW_compositeName_in_commentTarget889);
								// This is the only alternative that takes its name through
								// compositeName; alternative 5 is likewise the only one using
								// subObjectName.
								compositeName();
								EmanateFollowTokens(-1, FOLLOW_compositeName_in_commentTarget889, PHRASE_FOLLOW_compositeName_in_commentTarget889);

								followingStackPointer_--;
								if (failed) return ;
							}
							break;
						case 16:
							{
								Match(input,739,FOLLOW_739_in_commentTarget894, PHRASE_FOLLOW_739_in_commentTarget894); if (failed) return ;
								Match(input,867,FOLLOW_867_in_commentTarget896, PHRASE_FOLLOW_867_in_commentTarget896); if (failed) return ;
								// Alternative 16 ends with a token of type 9 rather than an
								// Identifier or a sub-rule, for example 739 867 <type-9 token>.
								Match(input,9,FOLLOW_IntegerDecimalNumber_in_commentTarget898, PHRASE_FOLLOW_IntegerDecimalNumber_in_commentTarget898); if (failed) return ;
							}
							break;
						case 17:
							{
								Match(input,783,FOLLOW_783_in_commentTarget903, PHRASE_FOLLOW_783_in_commentTarget903); if (failed) return ;
								// 1390 is required here as the second token after 783. As a first
								// token, 1390 would select alternative 38.
								Match(input,1390,FOLLOW_1390_in_commentTarget905, PHRASE_FOLLOW_1390_in_commentTarget905); if (failed) return ;
								PushFollow(FOLLOW_schemaObjectName_in_commentTarget907);
								schemaObjectName();
								EmanateFollowTokens(-1, FOLLOW_schemaObjectName_in_commentTarget907, PHRASE_FOLLOW_schemaObjectName_in_commentTarget907);

								followingStackPointer_--;
								if (failed) return ;
							}
							break;
						case 18:
							{
								// Alternative 18 is 883, the name, then operatorArgTypes enclosed
								// in 73 and 74, for example 883 <name> 73 <arg types> 74.
								Match(input,883,FOLLOW_883_in_commentTarget912, PHRASE_FOLLOW_883_in_commentTarget912); if (failed) return ;
								PushFollow(FOLLOW_schemaObjectName_in_commentTarget914);
								schemaObjectName();
								EmanateFollowTokens(-1, FOLLOW_schemaObjectName_in_commentTarget914, PHRASE_FOLLOW_schemaObjectName_in_commentTarget914);

								followingStackPointer_--;
								if (failed) return ;
								Match(input,73,FOLLOW_73_in_commentTarget916, PHRASE_FOLLOW_73_in_commentTarget916); if (failed) return ;
								PushFollow(FOLLOW_operatorArgTypes_in_commentTarget918);
								operatorArgTypes();
								EmanateFollowTokens(-1, FOLLOW_operatorArgTypes_in_commentTarget918, PHRASE_FOLLOW_operatorArgTypes_in_commentTarget918);

								followingStackPointer_--;
								if (failed) return ;
								Match(input,74,FOLLOW_74_in_commentTarget920, PHRASE_FOLLOW_74_in_commentTarget920); if (failed) return ;
							}
							break;
						case 19:
							{
								Match(input,883,FOLLOW_883_in_commentTarget925, PHRASE_FOLLOW_883_in_commentTarget925); if (failed) return ;
								if ((input.LA(1) == 261 || input.LA(1) == 463))
								{
								    // This set match consumes whichever of 261 or 463 is present
								    // through NextToken. It then clears errorRecovery and failed,
								    // so the failed checks that follow reflect only the later
								    // steps.
								    EmanateFollowTokens(1, FOLLOW_set_in_commentTarget927, PHRASE_FOLLOW_set_in_commentTarget927);
								    NextToken(CHECK_ARRAY_23);
									errorRecovery = false;failed = false;
								}
								else
								{
									// Alternative 19 is chosen only when the token after 883 is
									// 261 or 463, so this early-return error path is not reached
									// from the decision above.
									MismatchedSetException mse = new MismatchedSetException(null,input);
									ProcessSyntaxError(mse);
									return ;
								}
								// The name follows the set token directly, with no 73 and 74
								// around it, which separates this shape from alternative 18.
								PushFollow(FOLLOW_schemaObjectName_in_commentTarget935);
								schemaObjectName();
								EmanateFollowTokens(-1, FOLLOW_schemaObjectName_in_commentTarget935, PHRASE_FOLLOW_schemaObjectName_in_commentTarget935);

								followingStackPointer_--;
								if (failed) return ;
								// 1373 and an Identifier close this alternative, for example 883
								// 261 <name> 1373 <id>.
								Match(input,1373,FOLLOW_1373_in_commentTarget937, PHRASE_FOLLOW_1373_in_commentTarget937); if (failed) return ;
								Match(input,Identifier,FOLLOW_Identifier_in_commentTarget939, PHRASE_FOLLOW_Identifier_in_commentTarget939); if (failed) return ;
							}
							break;
						case 20:
							{
								// Alternatives 20, 26 and 36 share this shape: a leading token, an
								// Identifier, 878 and a schemaObjectName. Alternative 6 is the
								// same apart from its optional 403.
								Match(input,1019,FOLLOW_1019_in_commentTarget944, PHRASE_FOLLOW_1019_in_commentTarget944); if (failed) return ;
								Match(input,Identifier,FOLLOW_Identifier_in_commentTarget946, PHRASE_FOLLOW_Identifier_in_commentTarget946); if (failed) return ;
								Match(input,878,FOLLOW_878_in_commentTarget948, PHRASE_FOLLOW_878_in_commentTarget948); if (failed) return ;
								PushFollow(FOLLOW_schemaObjectName_in_commentTarget950);
								schemaObjectName();
								EmanateFollowTokens(-1, FOLLOW_schemaObjectName_in_commentTarget950, PHRASE_FOLLOW_schemaObjectName_in_commentTarget950);

								followingStackPointer_--;
								if (failed) return ;
							}
							break;
						case 21:
							{
								// alt203 decides only the optional leading 1036. If the next token
								// is 737, the switch is skipped and 737 is matched directly.
								int alt203 = 2;
								int LA203_1 = input.LA(1);

								EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_24, true, suppressEmanateTokens ? null : PHRASE_ARRAY_11);
								if ((LA203_1 == 1036))
								{
									alt203 = 1;
								}
								else if (recoveryMode == SyntaxErrorRecoveryMode.Strict)
								{
									ConfirmLookAheadTokens(-1, true);
								}
								switch (alt203)
								{
										case 1:
										{
											Match(input,1036,FOLLOW_1036_in_commentTarget955, PHRASE_FOLLOW_1036_in_commentTarget955); if (failed) return ;
										}
											break;
								}
								// 737 is required whether or not 1036 came first, so input
								// beginning 1036 followed by anything other than 737 fails here.
								Match(input,737,FOLLOW_737_in_commentTarget958, PHRASE_FOLLOW_737_in_commentTarget958); if (failed) return ;
								int alt206 = 2;
								int LA206_1 = input.LA(1);

								EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_25, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
								// After 737 comes either an identifier, tested through the value
								// MetaIdentifier returns for position 1, or a SingleQuotedString
								// or CustomQuotedString parsed by stringConstant. Any other token
								// reports decision 16, state 0 and returns.
								if ((LA206_1 == MetaIdentifier(1, CHECK_ARRAY_26)))
								{
									alt206 = 1;
								}
								else if ((LA206_1 == SingleQuotedString || LA206_1 == CustomQuotedString))
								{
									alt206 = 2;
								}
								else
								{
									NoViableAltException nvae =
									    new NoViableAltException("", 16, 0, input);
									ConfirmLookAheadTokens(-1, false);
									ProcessSyntaxError(nvae);
									return;
								}
								switch (alt206)
								{
										case 1:
										{
											// On this branch the decision compared against
											// MetaIdentifier, but the token itself is consumed by
											// matching Identifier.
											Match(input,Identifier,FOLLOW_Identifier_in_commentTarget961, PHRASE_FOLLOW_Identifier_in_commentTarget961); if (failed) return ;
										}
											break;
										case 2:
										{
											PushFollow(FOLLOW_stringConstant_in_commentTarget965);
											stringConstant();
											EmanateFollowTokens(-1, FOLLOW_stringConstant_in_commentTarget965, PHRASE_FOLLOW_stringConstant_in_commentTarget965);

											followingStackPointer_--;
											if (failed) return ;
										}
											break;
								}
							}
							break;
						case 22:
							{
								// CheckClauseSupport runs only when backtracking is 0, so
								// speculative passes never trigger it. It runs before 1037 is
								// matched, so it is called even if that match then fails.
								if ( (backtracking==0) )
								{

								        		    CheckClauseSupport("CreateProcedureStatementSupport");
								        		
								}
								Match(input,1037,FOLLOW_1037_in_commentTarget973, PHRASE_FOLLOW_1037_in_commentTarget973); if (failed) return ;
								PushFollow(FOLLOW_schemaObjectName_in_commentTarget975);
								schemaObjectName();
								EmanateFollowTokens(-1, FOLLOW_schemaObjectName_in_commentTarget975, PHRASE_FOLLOW_schemaObjectName_in_commentTarget975);

								followingStackPointer_--;
								if (failed) return ;
								int alt204 = 2;
								int LA204_1 = input.LA(1);

								// Same optional routineParameters pattern as alternative 14: only
								// a next token of 73 leads into the call.
								EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_27, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
								if ((LA204_1 == 73))
								{
									alt204 = 1;
								}
								else if (recoveryMode == SyntaxErrorRecoveryMode.Strict)
								{
									ConfirmLookAheadTokens(-1, true);
								}
								switch (alt204)
								{
										case 1:
										{
											PushFollow(FOLLOW_routineParameters_in_commentTarget977);
											routineParameters();
											EmanateFollowTokens(-1, FOLLOW_routineParameters_in_commentTarget977, PHRASE_FOLLOW_routineParameters_in_commentTarget977);

											followingStackPointer_--;
											if (failed) return ;
										}
											break;
								}
							}
							break;
						case 23:
							{
								Match(input,1043,FOLLOW_1043_in_commentTarget983, PHRASE_FOLLOW_1043_in_commentTarget983); if (failed) return ;
								PushFollow(FOLLOW_schemaObjectName_in_commentTarget985);
								schemaObjectName();
								EmanateFollowTokens(-1, FOLLOW_schemaObjectName_in_commentTarget985, PHRASE_FOLLOW_schemaObjectName_in_commentTarget985);

								followingStackPointer_--;
								if (failed) return ;
								// Token 81 joins the name and a trailing Identifier, for example
								// 1043 <name> 81 <id>.
								Match(input,81,FOLLOW_81_in_commentTarget987, PHRASE_FOLLOW_81_in_commentTarget987); if (failed) return ;
								Match(input,Identifier,FOLLOW_Identifier_in_commentTarget989, PHRASE_FOLLOW_Identifier_in_commentTarget989); if (failed) return ;
							}
							break;
						case 24:
							{
								Match(input,1124,FOLLOW_1124_in_commentTarget994, PHRASE_FOLLOW_1124_in_commentTarget994); if (failed) return ;
								Match(input,Identifier,FOLLOW_Identifier_in_commentTarget996, PHRASE_FOLLOW_Identifier_in_commentTarget996); if (failed) return ;
							}
							break;
						case 25:
							{
								Match(input,1128,FOLLOW_1128_in_commentTarget1001, PHRASE_FOLLOW_1128_in_commentTarget1001); if (failed) return ;
								PushFollow(FOLLOW_schemaObjectName_in_commentTarget1003);
								schemaObjectName();
								EmanateFollowTokens(-1, FOLLOW_schemaObjectName_in_commentTarget1003, PHRASE_FOLLOW_schemaObjectName_in_commentTarget1003);

								followingStackPointer_--;
								if (failed) return ;
								int alt205 = 2;
								int LA205_1 = input.LA(1);

								// The third optional routineParameters check. Each of the three
								// uses its own CHECK_ARRAY, so changing one leaves the others
								// unchanged.
								EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_28, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
								if ((LA205_1 == 73))
								{
									alt205 = 1;
								}
								else if (recoveryMode == SyntaxErrorRecoveryMode.Strict)
								{
									ConfirmLookAheadTokens(-1, true);
								}
								switch (alt205)
								{
										case 1:
										{
											PushFollow(FOLLOW_routineParameters_in_commentTarget1005);
											routineParameters();
											EmanateFollowTokens(-1, FOLLOW_routineParameters_in_commentTarget1005, PHRASE_FOLLOW_routineParameters_in_commentTarget1005);

											followingStackPointer_--;
											if (failed) return ;
										}
											break;
								}
							}
							break;
						case 26:
							{
								Match(input,1138,FOLLOW_1138_in_commentTarget1011, PHRASE_FOLLOW_1138_in_commentTarget1011); if (failed) return ;
								Match(input,Identifier,FOLLOW_Identifier_in_commentTarget1013, PHRASE_FOLLOW_Identifier_in_commentTarget1013); if (failed) return ;
								Match(input,878,FOLLOW_878_in_commentTarget1015, PHRASE_FOLLOW_878_in_commentTarget1015); if (failed) return ;
								PushFollow(FOLLOW_schemaObjectName_in_commentTarget1017);
								schemaObjectName();
								EmanateFollowTokens(-1, FOLLOW_schemaObjectName_in_commentTarget1017, PHRASE_FOLLOW_schemaObjectName_in_commentTarget1017);

								followingStackPointer_--;
								if (failed) return ;
							}
							break;
						case 27:
							{
								Match(input,1143,FOLLOW_1143_in_commentTarget1022, PHRASE_FOLLOW_1143_in_commentTarget1022); if (failed) return ;
								Match(input,Identifier,FOLLOW_Identifier_in_commentTarget1024, PHRASE_FOLLOW_Identifier_in_commentTarget1024); if (failed) return ;
							}
							break;
						case 28:
							{
								Match(input,1157,FOLLOW_1157_in_commentTarget1029, PHRASE_FOLLOW_1157_in_commentTarget1029); if (failed) return ;
								PushFollow(FOLLOW_schemaObjectName_in_commentTarget1031);
								schemaObjectName();
								EmanateFollowTokens(-1, FOLLOW_schemaObjectName_in_commentTarget1031, PHRASE_FOLLOW_schemaObjectName_in_commentTarget1031);

								followingStackPointer_--;
								if (failed) return ;
							}
							break;
						case 29:
							{
								Match(input,1164,FOLLOW_1164_in_commentTarget1036, PHRASE_FOLLOW_1164_in_commentTarget1036); if (failed) return ;
								Match(input,Identifier,FOLLOW_Identifier_in_commentTarget1038, PHRASE_FOLLOW_Identifier_in_commentTarget1038); if (failed) return ;
							}
							break;
						case 30:
							{
								Match(input,1216,FOLLOW_1216_in_commentTarget1043, PHRASE_FOLLOW_1216_in_commentTarget1043); if (failed) return ;
								PushFollow(FOLLOW_schemaObjectName_in_commentTarget1045);
								schemaObjectName();
								EmanateFollowTokens(-1, FOLLOW_schemaObjectName_in_commentTarget1045, PHRASE_FOLLOW_schemaObjectName_in_commentTarget1045);

								followingStackPointer_--;
								if (failed) return ;
							}
							break;
						case 31:
							{
								Match(input,1230,FOLLOW_1230_in_commentTarget1050, PHRASE_FOLLOW_1230_in_commentTarget1050); if (failed) return ;
								Match(input,Identifier,FOLLOW_Identifier_in_commentTarget1052, PHRASE_FOLLOW_Identifier_in_commentTarget1052); if (failed) return ;
							}
							break;
						case 32:
							{
								Match(input,1249,FOLLOW_1249_in_commentTarget1057, PHRASE_FOLLOW_1249_in_commentTarget1057); if (failed) return ;
								PushFollow(FOLLOW_schemaObjectName_in_commentTarget1059);
								schemaObjectName();
								EmanateFollowTokens(-1, FOLLOW_schemaObjectName_in_commentTarget1059, PHRASE_FOLLOW_schemaObjectName_in_commentTarget1059);

								followingStackPointer_--;
								if (failed) return ;
							}
							break;
						case 33:
							{
								Match(input,1257,FOLLOW_1257_in_commentTarget1064, PHRASE_FOLLOW_1257_in_commentTarget1064); if (failed) return ;
								Match(input,Identifier,FOLLOW_Identifier_in_commentTarget1066, PHRASE_FOLLOW_Identifier_in_commentTarget1066); if (failed) return ;
							}
							break;
						case 34:
							{
								Match(input,1263,FOLLOW_1263_in_commentTarget1071, PHRASE_FOLLOW_1263_in_commentTarget1071); if (failed) return ;
								Match(input,1150,FOLLOW_1150_in_commentTarget1073, PHRASE_FOLLOW_1150_in_commentTarget1073); if (failed) return ;
								// After 1263 and 1150, exactly one of 284, 391, 906 or 1260 must
								// follow. Any other token builds a MismatchedSetException, passes
								// it to ProcessSyntaxError and returns before the name is parsed.
								if ((input.LA(1) == 284 || input.LA(1) == 391 || input.LA(1) == 906 || input.LA(1) == 1260))
								{
								    EmanateFollowTokens(1, FOLLOW_set_in_commentTarget1075, PHRASE_FOLLOW_set_in_commentTarget1075);
								    // NextToken consumes the chosen set member, and errorRecovery
								    // and failed are then cleared, the same as in alternative 19.
								    NextToken(CHECK_ARRAY_29);
									errorRecovery = false;failed = false;
								}
								else
								{
									MismatchedSetException mse = new MismatchedSetException(null,input);
									ProcessSyntaxError(mse);
									return ;
								}
								PushFollow(FOLLOW_schemaObjectName_in_commentTarget1091);
								schemaObjectName();
								EmanateFollowTokens(-1, FOLLOW_schemaObjectName_in_commentTarget1091, PHRASE_FOLLOW_schemaObjectName_in_commentTarget1091);

								followingStackPointer_--;
								if (failed) return ;
							}
							break;
						case 35:
							{
								// Alternative 35 places a dataType between 507 and 737 and ends
								// with an Identifier: 1300 507 <type> 737 <id>.
								Match(input,1300,FOLLOW_1300_in_commentTarget1096, PHRASE_FOLLOW_1300_in_commentTarget1096); if (failed) return ;
								Match(input,507,FOLLOW_507_in_commentTarget1098, PHRASE_FOLLOW_507_in_commentTarget1098); if (failed) return ;
								PushFollow(FOLLOW_dataType_in_commentTarget1100);
								dataType();
								EmanateFollowTokens(-1, FOLLOW_dataType_in_commentTarget1100, PHRASE_FOLLOW_dataType_in_commentTarget1100);

								followingStackPointer_--;
								if (failed) return ;
								Match(input,737,FOLLOW_737_in_commentTarget1102, PHRASE_FOLLOW_737_in_commentTarget1102); if (failed) return ;
								Match(input,Identifier,FOLLOW_Identifier_in_commentTarget1104, PHRASE_FOLLOW_Identifier_in_commentTarget1104); if (failed) return ;
							}
							break;
						case 36:
							{
								// Here 1303 is the first token. The same token appears as the
								// second token in alternative 11, where 442 comes first.
								Match(input,1303,FOLLOW_1303_in_commentTarget1109, PHRASE_FOLLOW_1303_in_commentTarget1109); if (failed) return ;
								Match(input,Identifier,FOLLOW_Identifier_in_commentTarget1111, PHRASE_FOLLOW_Identifier_in_commentTarget1111); if (failed) return ;
								Match(input,878,FOLLOW_878_in_commentTarget1113, PHRASE_FOLLOW_878_in_commentTarget1113); if (failed) return ;
								PushFollow(FOLLOW_schemaObjectName_in_commentTarget1115);
								schemaObjectName();
								EmanateFollowTokens(-1, FOLLOW_schemaObjectName_in_commentTarget1115, PHRASE_FOLLOW_schemaObjectName_in_commentTarget1115);

								followingStackPointer_--;
								if (failed) return ;
							}
							break;
						case 37:
							{
								Match(input,1336,FOLLOW_1336_in_commentTarget1120, PHRASE_FOLLOW_1336_in_commentTarget1120); if (failed) return ;
								PushFollow(FOLLOW_schemaObjectName_in_commentTarget1122);
								schemaObjectName();
								EmanateFollowTokens(-1, FOLLOW_schemaObjectName_in_commentTarget1122, PHRASE_FOLLOW_schemaObjectName_in_commentTarget1122);

								followingStackPointer_--;
								if (failed) return ;
							}
							break;
						case 38:
							{
								// Alternatives 4, 7, 9, 28, 30, 32, 37 and 38 share this shape:
								// one leading token and a schemaObjectName, differing only in that
								// token and its follow sets.
								Match(input,1390,FOLLOW_1390_in_commentTarget1127, PHRASE_FOLLOW_1390_in_commentTarget1127); if (failed) return ;
								PushFollow(FOLLOW_schemaObjectName_in_commentTarget1129);
								schemaObjectName();
								EmanateFollowTokens(-1, FOLLOW_schemaObjectName_in_commentTarget1129, PHRASE_FOLLOW_schemaObjectName_in_commentTarget1129);

								followingStackPointer_--;
								if (failed) return ;
							}
							break;

				}
			}
			catch (RecognitionException er)
			{
				// ReportError records the thrown error and Recover then resynchronizes the input
				// stream. The method still returns normally, so the exception does not propagate
				// to the caller.
				ReportError(er);
				Recover(input, er);
			}
			finally
			{
				// This cleanup runs on every exit, including the early returns. It acts only at
				// the outermost level (backtracking 0) and only under Strict recovery, so the
				// value passed to Clear is always 0.
				if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Strict)
				{
					synpredHelper.Clear(backtracking);
				}
			}
			// The rule returns no value. Its effect is the tokens it consumed and the parser state
			// it changed, such as failed and the follow stack.
			return ;
		}
    }

}
