/*
 * Recognizes procedure attributes and role-definition clauses in a RedShift SQL grammar by
 * recursive descent over an ANTLR token stream. Each method peeks at the next token type with
 * input.LA(1), picks an alternative in a switch, then consumes tokens with Match or NextToken and
 * descends into other rule methods. Each descent is bracketed by PushFollow and a decrement of
 * followingStackPointer_. Before each decision the expected tokens are offered through
 * EmanateFollowTokens with a CHECK/PHRASE array pair, unless suppressEmanateTokens is set.
 * createRoleStatement_PgSqlBase reads the role name and optionally enters roleOptions, which
 * repeats roleOption, while roleOption_PgSqlBase sends its first alternative to roleOptionBase;
 * the shared failed, backtracking and recoveryMode fields steer how every method stops on bad
 * input.
 */
using Antlr.Runtime;
using Devart.DbForge;
using Devart.DbForge.DeclarationRepository;
using Devart.DbForge.LanguageService;
using Devart.DbForge.LanguageService.PgSql;
using Devart.DbForge.LanguageService.PgSql.AstParser;
using Devart.DbForge.LanguageService.PostgreSql;

public partial class RedShiftSqlParser : PgSqlParserBase
{
	// $ANTLR start "procedureAttributes"
	public void procedureAttributes() 
	{
		try 
		{
			// The default of 5 is overwritten by each matching case, and the default branch
			// returns before alt273 is read.
			int alt273 = 5;
			
				// Offers the expected-token set for this decision before looking ahead; when
				// suppressEmanateTokens is set, nulls are passed instead of the arrays.
				this.EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_429, true, suppressEmanateTokens ? null : PHRASE_ARRAY_174);
				int LA273_0 = input.LA(1);
				
				// Tokens 458 and 1153 select the same alternative; for example, lookahead 1153
				// sets alt273 to 3, which calls securityAttribute.
				switch (LA273_0)
				{
				case 737:
					{
					alt273 = 1;
					}
					break;
				case 1300:
					{
					alt273 = 2;
					}
					break;
				case 458:
				case 1153:
					{
					alt273 = 3;
					}
					break;
				case 1167:
					{
					alt273 = 4;
					}
					break;
				case 166:
					{
					alt273 = 5;
					}
					break;
				default:
					{
					NoViableAltException nvae =
						new NoViableAltException("", 273, 0, input);
					// The lookahead is confirmed with false before the error is processed, so the
					// expected-token bookkeeping is closed for this failed decision.
					this.ConfirmLookAheadTokens(-1, false);
					ProcessSyntaxError(nvae); return ;
					}
				}
				
			switch (alt273) 
			{
				case 1 :
					PushFollow(FOLLOW_codeBlockLanguage_in_procedureAttributes7218);
					codeBlockLanguage();
					
					this.EmanateFollowTokens(-1, FOLLOW_codeBlockLanguage_in_procedureAttributes7218, PHRASE_FOLLOW_codeBlockLanguage_in_procedureAttributes7218);
					// Pops the follow set pushed before the call; every sub-rule call in this file
					// is paired this way, and skipping the pop would leave a stale follow set for
					// later recovery.
					followingStackPointer_--;
					// failed is checked after each step, so a failure inside a sub-rule, as during
					// backtracking, unwinds at once instead of matching further tokens.
					if (failed) return ;

					break;
				case 2 :
					Match(input,1300,FOLLOW_1300_in_procedureAttributes7223, PHRASE_FOLLOW_1300_in_procedureAttributes7223);
					if (failed) return ;
					
					PushFollow(FOLLOW_transformType_in_procedureAttributes7225);
					transformType();
					
					this.EmanateFollowTokens(-1, FOLLOW_transformType_in_procedureAttributes7225, PHRASE_FOLLOW_transformType_in_procedureAttributes7225);
					followingStackPointer_--;
					if (failed) return ;

					// Consumes zero or more repetitions of token 77 followed by another
					// transformType; for input "1300 T 77 T 77 T" the body runs twice and the loop
					// exits once the lookahead is no longer 77.
					do 
					{
						int alt271 = 2;
						
							int LA271_0 = input.LA(1);

							this.EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_430, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
							if ( (LA271_0 == 77) )
							{
								alt271 = 1;
							}
							else if ( recoveryMode == SyntaxErrorRecoveryMode.RecoverInput )
							{
								ConfirmLookAheadTokens(-1, true);
							}
							

						if (alt271 != 1) break;

						Match(input,77,FOLLOW_77_in_procedureAttributes7228, PHRASE_FOLLOW_77_in_procedureAttributes7228);
						if (failed) return ;
						
						PushFollow(FOLLOW_transformType_in_procedureAttributes7230);
						transformType();
						
						this.EmanateFollowTokens(-1, FOLLOW_transformType_in_procedureAttributes7230, PHRASE_FOLLOW_transformType_in_procedureAttributes7230);
						followingStackPointer_--;
						if (failed) return ;
					} while (true);
					
					break;
				case 3 :
					PushFollow(FOLLOW_securityAttribute_in_procedureAttributes7237);
					securityAttribute();
					
					this.EmanateFollowTokens(-1, FOLLOW_securityAttribute_in_procedureAttributes7237, PHRASE_FOLLOW_securityAttribute_in_procedureAttributes7237);
					followingStackPointer_--;
					if (failed) return ;

					break;
				case 4 :
					Match(input,1167,FOLLOW_1167_in_procedureAttributes7242, PHRASE_FOLLOW_1167_in_procedureAttributes7242);
					if (failed) return ;
					
					PushFollow(FOLLOW_configurationParameter_in_procedureAttributes7244);
					configurationParameter();
					
					this.EmanateFollowTokens(-1, FOLLOW_configurationParameter_in_procedureAttributes7244, PHRASE_FOLLOW_configurationParameter_in_procedureAttributes7244);
					followingStackPointer_--;
					if (failed) return ;

					break;
				case 5 :
					Match(input,166,FOLLOW_166_in_procedureAttributes7249, PHRASE_FOLLOW_166_in_procedureAttributes7249);
					if (failed) return ;
					
					PushFollow(FOLLOW_routineBody_in_procedureAttributes7251);
					routineBody();
					
					this.EmanateFollowTokens(-1, FOLLOW_routineBody_in_procedureAttributes7251, PHRASE_FOLLOW_routineBody_in_procedureAttributes7251);
					followingStackPointer_--;
					if (failed) return ;

					break;
	
			}
			
		}
		catch (RecognitionException re)
		{
			// After reporting, Recover skips input so the enclosing rule can continue parsing.
			ReportError(re);
			Recover(input, re);
		}
		finally 
		{
			// do for sure before leaving
			   	if (backtracking == 0 && this.recoveryMode == SyntaxErrorRecoveryMode.RecoverInput) synpredHelper.Clear(backtracking);
		}
		return ;
	}
	// $ANTLR end "procedureAttributes"
	
	// $ANTLR start "createRoleStatement_PgSqlBase"
	public void createRoleStatement_PgSqlBase() 
	{
		// Holds the token matched as Declaration, so its text can be recorded once the match
		// succeeds.
		IToken declaration218 = null;

		try 
		{
			// The statement must open with token 1124 or 1371, either taken as a set match; any
			// other token processes a MismatchedSetException and returns.
			if ( input.LA(1)==1124||input.LA(1)==1371 )
			{
				this.EmanateFollowTokens(1, FOLLOW_set_in_createRoleStatement_PgSqlBase7262, PHRASE_FOLLOW_set_in_createRoleStatement_PgSqlBase7262);
				// NextToken consumes the set member, and errorRecovery and failed are cleared
				// because a successful match ends any pending recovery state.
				NextToken(CHECK_ARRAY_431);errorRecovery=false;failed=false;
			}
			else 
			{
				MismatchedSetException mse = new MismatchedSetException(null,input);
				ProcessSyntaxError(mse);
				return ;
			}
			
			// The token is captured with LT(1) before Match consumes it; if Match fails, the
			// method returns before the capture is used.
			declaration218=(IToken)input.LT(1);
			Match(input,Declaration,FOLLOW_Declaration_in_createRoleStatement_PgSqlBase7274, PHRASE_FOLLOW_Declaration_in_createRoleStatement_PgSqlBase7274);
			if (failed) return ;
			// The declaration is recorded only when not backtracking, so speculative parses leave
			// no side effects.
			if (backtracking == 0)
			{
			// Do receives the declaration text with DeclarationType.Role; a null token passes null
			// text.
			Do(458761u, new object[] { declaration218 != null ? declaration218.Text : null, DeclarationType.Role });
			}
			
			int alt283 = 2;
			
				int LA283_0 = input.LA(1);
				this.EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_432, true, suppressEmanateTokens ? null : PHRASE_ARRAY_175);
				// The option list is optional, and it is entered only for the ten listed tokens:
				// the nine that roleOptions' loop accepts plus 1403, its optional prefix.
				switch (LA283_0)
				{
				case 288:
				case 314:
				case 316:
				case 574:
				case 834:
				case 836:
				case 911:
				case 1246:
				case 1376:
				case 1403:
					{
					alt283 = 1;
					}
					break;
				default:
					// Any other token leaves the options out, and in RecoverInput mode that token
					// is confirmed as a valid follow.
					if ( recoveryMode == SyntaxErrorRecoveryMode.RecoverInput )
					{
						ConfirmLookAheadTokens(-1, true);
					}
					break;
				}
				
				switch (alt283) 
				{
					case 1 :
						{
						PushFollow(FOLLOW_roleOptions_in_createRoleStatement_PgSqlBase7282);
						roleOptions();
						
						this.EmanateFollowTokens(-1, FOLLOW_roleOptions_in_createRoleStatement_PgSqlBase7282, PHRASE_FOLLOW_roleOptions_in_createRoleStatement_PgSqlBase7282);
						followingStackPointer_--;
						if (failed) return ;
	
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
			// do for sure before leaving
			   	if (backtracking == 0 && this.recoveryMode == SyntaxErrorRecoveryMode.RecoverInput) synpredHelper.Clear(backtracking);
		}
		return ;
	}
	// $ANTLR end "createRoleStatement_PgSqlBase"

	// $ANTLR start "roleOptions"
	public void roleOptions() 
	{
		try 
		{
			{
			// Token 1403 is an optional prefix before the option list; alt284 stays 2 when it is
			// absent, and nothing is consumed.
			int alt284 = 2;
			
				int LA284_0 = input.LA(1);
				this.EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_433, true, suppressEmanateTokens ? null : PHRASE_ARRAY_176);
				
				if ( (LA284_0 == 1403) )
				{
					alt284 = 1;
				}
				else if ( recoveryMode == SyntaxErrorRecoveryMode.RecoverInput )
				{
					ConfirmLookAheadTokens(-1, true);
				}
				
			switch (alt284) 
			{
				case 1 :
					{
					Match(input,1403,FOLLOW_1403_in_roleOptions7294, PHRASE_FOLLOW_1403_in_roleOptions7294);
					if (failed) return ;
	
					}
					break;
	
			}
			
			// Counts completed roleOption calls, because the loop needs at least one before it may
			// end.
			int cnt285 = 0;
			while (true) 
			{
				int alt285 = 2;
				
					int LA285_0 = input.LA(1);
					this.EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_434, true, suppressEmanateTokens ? null : PHRASE_ARRAY_177);
					
					// Only these nine tokens start another iteration; any other lookahead falls to
					// the exit logic below.
					switch (LA285_0)
					{
					case 288:
					case 314:
					case 316:
					case 574:
					case 834:
					case 836:
					case 911:
					case 1246:
					case 1376:
						alt285 = 1;
						break;
					default:
						if ( recoveryMode == SyntaxErrorRecoveryMode.RecoverInput )
						{
							ConfirmLookAheadTokens(-1, true);
						}
						break;
					}
					

				if (alt285 == 1) 
				{
					PushFollow(FOLLOW_roleOption_in_roleOptions7297);
					roleOption();
					
					this.EmanateFollowTokens(-1, FOLLOW_roleOption_in_roleOptions7297, PHRASE_FOLLOW_roleOption_in_roleOptions7297);
					followingStackPointer_--;
					if (failed) return ;
				}
				else 
				{
					// Once at least one option has been parsed, a non-matching token ends the list
					// normally.
					if ( cnt285 >= 1 ) break;
					// With no options while backtracking, failure is set silently so the caller
					// can try another alternative.
					if ( backtracking > 0 ) {failed = true; return ;}
					// With no options outside backtracking, the error is an EarlyExitException;
					// for example, 1403 followed by an unlisted token leaves cnt285 at 0 and
					// reaches here.
					EarlyExitException eee = new EarlyExitException(276, input);
					ProcessSyntaxError(eee); return ;
				}
				cnt285++;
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
			// do for sure before leaving
			   	if (backtracking == 0 && this.recoveryMode == SyntaxErrorRecoveryMode.RecoverInput) synpredHelper.Clear(backtracking);
		}
		return ;
	}
	// $ANTLR end "roleOptions"
	
	// $ANTLR start "roleOption_PgSqlBase"
	public void roleOption_PgSqlBase() 
	{
		// Parses one role option with four alternatives, chosen by a single token of lookahead.
		try 
		{
			int alt291 = 4;
			
				this.EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_435, true, suppressEmanateTokens ? null : PHRASE_ARRAY_178);
				int LA291_0 = input.LA(1);
				
				// Eight tokens delegate to roleOptionBase; 574 opens a form with a keyword and an
				// identifier list; 127, 1124 and 1371 open another list form; 1245 expects a
				// number.
				switch (LA291_0)
				{
				case 288:
				case 314:
				case 316:
				case 834:
				case 836:
				case 911:
				case 1246:
				case 1376:
					{
					alt291 = 1;
					}
					break;
				case 574:
					{
					alt291 = 2;
					}
					break;
				case 127:
				case 1124:
				case 1371:
					{
					alt291 = 3;
					}
					break;
				case 1245:
					{
					alt291 = 4;
					}
					break;
				default:
					{
					NoViableAltException nvae =
						new NoViableAltException("", 277, 0, input);
					this.ConfirmLookAheadTokens(-1, false);
					ProcessSyntaxError(nvae); return ;
					}
				}
				
			switch (alt291) 
			{
				case 1 :
					PushFollow(FOLLOW_roleOptionBase_in_roleOption_PgSqlBase7309);
					roleOptionBase();
					
					this.EmanateFollowTokens(-1, FOLLOW_roleOptionBase_in_roleOption_PgSqlBase7309, PHRASE_FOLLOW_roleOptionBase_in_roleOption_PgSqlBase7309);
					followingStackPointer_--;
					if (failed) return ;

					break;
				case 2 :
					Match(input,574,FOLLOW_574_in_roleOption_PgSqlBase7314, PHRASE_FOLLOW_574_in_roleOption_PgSqlBase7314);
					if (failed) return ;
					
					// After 574, either 539 or 1124 must follow before the identifier list; any
					// other token is a mismatched set.
					if ( input.LA(1)==539||input.LA(1)==1124 )
					{
						this.EmanateFollowTokens(1, FOLLOW_set_in_roleOption_PgSqlBase7316, PHRASE_FOLLOW_set_in_roleOption_PgSqlBase7316);
						NextToken(CHECK_ARRAY_436);errorRecovery=false;failed=false;
					}
					else 
					{
						MismatchedSetException mse = new MismatchedSetException(null,input);
						ProcessSyntaxError(mse);
						return ;
					}
					
					PushFollow(FOLLOW_identifierList_in_roleOption_PgSqlBase7324);
					identifierList();
					
					this.EmanateFollowTokens(-1, FOLLOW_identifierList_in_roleOption_PgSqlBase7324, PHRASE_FOLLOW_identifierList_in_roleOption_PgSqlBase7324);
					followingStackPointer_--;
					if (failed) return ;

					break;
				case 3 :
					// Re-tests the same tokens that chose alternative 3 and then consumes
					// whichever one is present as a set match.
					if ( input.LA(1)==127||input.LA(1)==1124||input.LA(1)==1371 )
					{
						this.EmanateFollowTokens(1, FOLLOW_set_in_roleOption_PgSqlBase7329, PHRASE_FOLLOW_set_in_roleOption_PgSqlBase7329);
						NextToken(CHECK_ARRAY_437);errorRecovery=false;failed=false;
					}
					else 
					{
						MismatchedSetException mse = new MismatchedSetException(null,input);
						ProcessSyntaxError(mse);
						return ;
					}
					
					PushFollow(FOLLOW_identifierList_in_roleOption_PgSqlBase7341);
					identifierList();
					
					this.EmanateFollowTokens(-1, FOLLOW_identifierList_in_roleOption_PgSqlBase7341, PHRASE_FOLLOW_identifierList_in_roleOption_PgSqlBase7341);
					followingStackPointer_--;
					if (failed) return ;

					break;
				case 4 :
					// For this form, 1245 must be followed directly by a number token of type 9,
					// and no sub-rule is called.
					Match(input,1245,FOLLOW_1245_in_roleOption_PgSqlBase7346, PHRASE_FOLLOW_1245_in_roleOption_PgSqlBase7346);
					if (failed) return ;
					
					Match(input,9,FOLLOW_IntegerDecimalNumber_in_roleOption_PgSqlBase7348, PHRASE_FOLLOW_IntegerDecimalNumber_in_roleOption_PgSqlBase7348);
					if (failed) return ;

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
			// do for sure before leaving
			   	if (backtracking == 0 && this.recoveryMode == SyntaxErrorRecoveryMode.RecoverInput) synpredHelper.Clear(backtracking);
		}
		return ;
	}
	// $ANTLR end "roleOption_PgSqlBase"
	
	// $ANTLR start "roleOptionBase_PgSqlBase"
	public void roleOptionBase_PgSqlBase() 
	{
		// Parses a base role option from seventeen alternatives: fourteen are single tokens, and
		// three take arguments.
		try 
		{
			int alt298 = 17;
			
				this.EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_438, true, suppressEmanateTokens ? null : PHRASE_ARRAY_179);
				int LA298_0 = input.LA(1);
				
				// Each single-token case maps to its own alternative, except 427, 911 and 1350,
				// which share alternative 16 because 427 and 1350 only prefix 911.
				switch (LA298_0)
				{
				case 1240:
					{
					alt298 = 1;
					}
					break;
				case 844:
					{
					alt298 = 2;
					}
					break;
				case 314:
					{
					alt298 = 3;
					}
					break;
				case 834:
					{
					alt298 = 4;
					}
					break;
				case 315:
					{
					alt298 = 5;
					}
					break;
				case 835:
					{
					alt298 = 6;
					}
					break;
				case 594:
					{
					alt298 = 7;
					}
					break;
				case 837:
					{
					alt298 = 8;
					}
					break;
				case 769:
					{
					alt298 = 9;
					}
					break;
				case 838:
					{
					alt298 = 10;
					}
					break;
				case 1109:
					{
					alt298 = 11;
					}
					break;
				case 843:
					{
					alt298 = 12;
					}
					break;
				case 225:
					{
					alt298 = 13;
					}
					break;
				case 833:
					{
					alt298 = 14;
					}
					break;
				case 288:
					{
					alt298 = 15;
					}
					break;
				case 427:
				case 911:
				case 1350:
					{
					alt298 = 16;
					}
					break;
				case 1376:
					{
					alt298 = 17;
					}
					break;
				default:
					{
					NoViableAltException nvae =
						new NoViableAltException("", 280, 0, input);
					this.ConfirmLookAheadTokens(-1, false);
					ProcessSyntaxError(nvae); return ;
					}
				}
				
			switch (alt298) 
			{
				case 1 :
					Match(input,1240,FOLLOW_1240_in_roleOptionBase_PgSqlBase7359, PHRASE_FOLLOW_1240_in_roleOptionBase_PgSqlBase7359);
					if (failed) return ;
					break;
				case 2 :
					Match(input,844,FOLLOW_844_in_roleOptionBase_PgSqlBase7364, PHRASE_FOLLOW_844_in_roleOptionBase_PgSqlBase7364);
					if (failed) return ;
					break;
				case 3 :
					Match(input,314,FOLLOW_314_in_roleOptionBase_PgSqlBase7369, PHRASE_FOLLOW_314_in_roleOptionBase_PgSqlBase7369);
					if (failed) return ;
					break;
				case 4 :
					Match(input,834,FOLLOW_834_in_roleOptionBase_PgSqlBase7374, PHRASE_FOLLOW_834_in_roleOptionBase_PgSqlBase7374);
					if (failed) return ;
					break;
				case 5 :
					Match(input,315,FOLLOW_315_in_roleOptionBase_PgSqlBase7379, PHRASE_FOLLOW_315_in_roleOptionBase_PgSqlBase7379);
					if (failed) return ;
					break;
				case 6 :
					Match(input,835,FOLLOW_835_in_roleOptionBase_PgSqlBase7384, PHRASE_FOLLOW_835_in_roleOptionBase_PgSqlBase7384);
					if (failed) return ;
					break;
				case 7 :
					Match(input,594,FOLLOW_594_in_roleOptionBase_PgSqlBase7389, PHRASE_FOLLOW_594_in_roleOptionBase_PgSqlBase7389);
					if (failed) return ;
					break;
				case 8 :
					Match(input,837,FOLLOW_837_in_roleOptionBase_PgSqlBase7394, PHRASE_FOLLOW_837_in_roleOptionBase_PgSqlBase7394);
					if (failed) return ;
					break;
				case 9 :
					Match(input,769,FOLLOW_769_in_roleOptionBase_PgSqlBase7399, PHRASE_FOLLOW_769_in_roleOptionBase_PgSqlBase7399);
					if (failed) return ;
					break;
				case 10 :
					Match(input,838,FOLLOW_838_in_roleOptionBase_PgSqlBase7404, PHRASE_FOLLOW_838_in_roleOptionBase_PgSqlBase7404);
					if (failed) return ;
					break;
				case 11 :
					Match(input,1109,FOLLOW_1109_in_roleOptionBase_PgSqlBase7409, PHRASE_FOLLOW_1109_in_roleOptionBase_PgSqlBase7409);
					if (failed) return ;
					break;
				case 12 :
					Match(input,843,FOLLOW_843_in_roleOptionBase_PgSqlBase7414, PHRASE_FOLLOW_843_in_roleOptionBase_PgSqlBase7414);
					if (failed) return ;
					break;
				case 13 :
					Match(input,225,FOLLOW_225_in_roleOptionBase_PgSqlBase7419, PHRASE_FOLLOW_225_in_roleOptionBase_PgSqlBase7419);
					if (failed) return ;
					break;
				case 14 :
					Match(input,833,FOLLOW_833_in_roleOptionBase_PgSqlBase7424, PHRASE_FOLLOW_833_in_roleOptionBase_PgSqlBase7424);
					if (failed) return ;
					break;
				case 15 :
					// Alternative 15 is a fixed sequence: token 288, then token 754, then an
					// integerValue.
					Match(input,288,FOLLOW_288_in_roleOptionBase_PgSqlBase7429, PHRASE_FOLLOW_288_in_roleOptionBase_PgSqlBase7429);
					if (failed) return ;
					
					Match(input,754,FOLLOW_754_in_roleOptionBase_PgSqlBase7431, PHRASE_FOLLOW_754_in_roleOptionBase_PgSqlBase7431);
					if (failed) return ;
					
					PushFollow(FOLLOW_integerValue_in_roleOptionBase_PgSqlBase7433);
					integerValue();
					
					this.EmanateFollowTokens(-1, FOLLOW_integerValue_in_roleOptionBase_PgSqlBase7433, PHRASE_FOLLOW_integerValue_in_roleOptionBase_PgSqlBase7433);
					followingStackPointer_--;
					if (failed) return ;

					break;
				case 16 :
					// 427 or 1350 is an optional prefix before 911; input "427 911 'x'" consumes
					// the prefix, then 911, then a string, while "911 857" skips the prefix and
					// takes 857.
					int alt293 = 2;
					
						int LA293_0 = input.LA(1);
						this.EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_439, true, suppressEmanateTokens ? null : PHRASE_ARRAY_180);
						
						if ( (LA293_0 == 427||LA293_0 == 1350) )
						{
							alt293 = 1;
						}
						else if ( recoveryMode == SyntaxErrorRecoveryMode.RecoverInput )
						{
							ConfirmLookAheadTokens(-1, true);
						}
						
					switch (alt293) 
					{
						case 1 :
							// Re-tests the prefix tokens that set alt293 to 1 and consumes the one
							// present.
							if ( input.LA(1)==427||input.LA(1)==1350 )
							{
								this.EmanateFollowTokens(1, FOLLOW_set_in_roleOptionBase_PgSqlBase7438, PHRASE_FOLLOW_set_in_roleOptionBase_PgSqlBase7438);
								NextToken(CHECK_ARRAY_440);errorRecovery=false;failed=false;
							}
							else 
							{
								MismatchedSetException mse = new MismatchedSetException(null,input);
								ProcessSyntaxError(mse);
								return ;
							}
							
							break;
			
					}
					
					Match(input,911,FOLLOW_911_in_roleOptionBase_PgSqlBase7447, PHRASE_FOLLOW_911_in_roleOptionBase_PgSqlBase7447);
					if (failed) return ;
					
					int alt292 = 2;
					
						int LA292_0 = input.LA(1);
						this.EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_441, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
						
						// After 911, either a single- or custom-quoted string or token 857 is
						// required; anything else is a NoViableAltException processed at decision
						// 279.
						if ( (LA292_0 == SingleQuotedString||LA292_0 == CustomQuotedString) )
						{
							alt292 = 1;
						}
						else if ( (LA292_0 == 857) )
						{
							alt292 = 2;
						}
						else 
						{
							NoViableAltException nvae =
								new NoViableAltException("", 279, 0, input);
							this.ConfirmLookAheadTokens(-1, false);
							ProcessSyntaxError(nvae); return ;
						}
						
					switch (alt292) 
					{
						case 1 :
							PushFollow(FOLLOW_stringConstant_in_roleOptionBase_PgSqlBase7450);
							stringConstant();
							
							this.EmanateFollowTokens(-1, FOLLOW_stringConstant_in_roleOptionBase_PgSqlBase7450, PHRASE_FOLLOW_stringConstant_in_roleOptionBase_PgSqlBase7450);
							followingStackPointer_--;
							if (failed) return ;

							break;
						case 2 :
							Match(input,857,FOLLOW_857_in_roleOptionBase_PgSqlBase7454, PHRASE_FOLLOW_857_in_roleOptionBase_PgSqlBase7454);
							if (failed) return ;
							break;
			
					}
					
					break;
				case 17 :
					// Alternative 17 is token 1376, then token 1361, then a string constant.
					Match(input,1376,FOLLOW_1376_in_roleOptionBase_PgSqlBase7460, PHRASE_FOLLOW_1376_in_roleOptionBase_PgSqlBase7460);
					if (failed) return ;
					
					Match(input,1361,FOLLOW_1361_in_roleOptionBase_PgSqlBase7462, PHRASE_FOLLOW_1361_in_roleOptionBase_PgSqlBase7462);
					if (failed) return ;
					
					PushFollow(FOLLOW_stringConstant_in_roleOptionBase_PgSqlBase7464);
					stringConstant();
					
					this.EmanateFollowTokens(-1, FOLLOW_stringConstant_in_roleOptionBase_PgSqlBase7464, PHRASE_FOLLOW_stringConstant_in_roleOptionBase_PgSqlBase7464);
					followingStackPointer_--;
					if (failed) return ;

					break;
	
			}
			
		}
		catch (RecognitionException re)
		{
			// The error is reported and the input is recovered here, and the finally block then
			// clears synpredHelper when not backtracking in RecoverInput mode.
			ReportError(re);
			Recover(input, re);
		}
		finally 
		{
			// do for sure before leaving
			   	if (backtracking == 0 && this.recoveryMode == SyntaxErrorRecoveryMode.RecoverInput) synpredHelper.Clear(backtracking);
		}
		return ;
	}
	// $ANTLR end "roleOptionBase_PgSqlBase"
}
