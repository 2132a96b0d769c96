/*
 * Recursive-descent parser rules over an ANTLR token stream, all members of the partial
 * PlPgSqlParser class. explainOption reads one option keyword, optionally followed by a value that
 * explaintOptionValue parses. statementToExplain picks one of seven statement rules from the first
 * token, one of them being ddlToExplain, and fetchStatement reads a keyword, two optional parts,
 * an Identifier and an optional intoClause. Each rule peeks at LA(1) before consuming anything,
 * reports expected tokens through EmanateFollowTokens, pairs PushFollow with a decrement of
 * followingStackPointer_, and stops as soon as the shared failed flag is set. In the finally
 * block, synpredHelper is cleared only at the outermost backtracking level in full recovery mode;
 * ddlToExplain and fetchStatement also open a node first and close it there.
 */
using Devart.DbForge;
using Devart.DbForge.LanguageService;
using Devart.DbForge.LanguageService.PgSql;

public partial class PlPgSqlParser : PgSqlParserBase {
	/// <summary>
	/// Accepts one of eight leading tokens. The first seven may each be followed by an optional
	/// value, and token 512 must be followed by one of four set tokens.
	/// </summary>
	public void explainOption()
	{   
		try
		{
			// This starting value is never read, because the switch below either overwrites it or
			// returns.
			int predicted = 8;
			this.EmanateFollowTokens(-1,
				base.suppressEmanateTokens ? null : CHECK_ARRAY_812,
				true, base.suppressEmanateTokens ? null : PHRASE_ARRAY_311);

			// Peeks at the next token without consuming it so the alternative can be chosen; each
			// of the eight accepted token types maps to exactly one alternative.
			switch ( ((Antlr.Runtime.IIntStream)this.input).LA(1) ) 
			{
			case 143:
				{
					predicted = 1;
				}
				break;
			case 1388:
				{
					predicted = 2;
				}
				break;
			case 307:
				{
					predicted = 3;
				}
				break;
			case 223:
				{
					predicted = 4;
				}
				break;
			case 1276:
				{
					predicted = 5;
				}
				break;
			case 1175:
				{
					predicted = 6;
				}
				break;
			case 1239:
				{
					predicted = 7;
				}
				break;
			case 512:
				{
					predicted = 8;
				}
				break;
			default:
				// Decision 557, state 0, identifies this choice point in the error; a token
				// outside the eight listed ends the rule after the error is reported.
				Antlr.Runtime.NoViableAltException nvae_e213 =
            				new Antlr.Runtime.NoViableAltException("", 557, 0, ((Antlr.Runtime.IIntStream)this.input));
            			// Passing false here differs from the optional-part paths below, which
            			// pass true when they skip an optional part.
            			base.ConfirmLookAheadTokens(-1, false);
            			ProcessSyntaxError(nvae_e213);
            			// no need to recover as we return
            			return;
			}
			// Runs the alternative chosen from the look-ahead, so the Match inside each case only
			// repeats a check the switch has already made.
			switch (predicted) 
			{
				case 1: 
					{
					// The failed flag is checked straight after each match, so a mismatch stops
					// the rule before anything else is consumed.
					base.Match(input,143,FOLLOW_143_in_explainOption15814, PHRASE_FOLLOW_143_in_explainOption15814); if (failed) return ;

					// A value of 2 means the optional value is skipped; it becomes 1 only when the
					// next token can start explaintOptionValue.
					int alt123 = 2;
					int LA123_0 = ((Antlr.Runtime.IIntStream)input).LA(1);
					base.EmanateFollowTokens(-1,
						base.suppressEmanateTokens ? null : CHECK_ARRAY_813,
						true, base.suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
					// These five token types are exactly the ones explaintOptionValue accepts (462
					// and 1309 for boolConstant, then 878, 872 and 9). For example, a next token
					// of 878 enters the subrule, and anything else leaves the option with no
					// value.
					if ( LA123_0 == 9 || LA123_0 == 462 || LA123_0 == 872 || LA123_0 == 878 || LA123_0 == 1309 )
					{
						alt123 = 1;
					}
					else if (recoveryMode == SyntaxErrorRecoveryMode.Full)
					{
						// When the optional value is absent, the look-ahead is confirmed only in
						// full recovery mode; in other modes nothing else happens here.
						base.ConfirmLookAheadTokens(-1, true);
					}
					switch (alt123) 
					{
					case 1 :
						{
						// Pushes the follow set for the subrule call. The decrement of
						// followingStackPointer_ after the call pops it again, so each push needs
						// exactly one matching pop on the success path.
						base.PushFollow(FOLLOW_explaintOptionValue_in_explainOption15816);
						this.explaintOptionValue();
						base.EmanateFollowTokens(-1,
							FOLLOW_explaintOptionValue_in_explainOption15816, PHRASE_FOLLOW_explaintOptionValue_in_explainOption15816);
						followingStackPointer_--;
						// A failure inside explaintOptionValue propagates through the shared
						// failed flag rather than an exception.
						if (failed) return ;
						}
						break;

					}
				
					}
				
					break;
				case 2: 
					{
					// Same shape as the first alternative, with its own follow sets and check
					// array; the optional-value test uses the same five tokens.
					base.Match(input,1388,FOLLOW_1388_in_explainOption15822, PHRASE_FOLLOW_1388_in_explainOption15822); if (failed) return ;

					int alt124 = 2;
					int LA124_0 = ((Antlr.Runtime.IIntStream)input).LA(1);
					base.EmanateFollowTokens(-1,
						base.suppressEmanateTokens ? null : CHECK_ARRAY_814,
						true, base.suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
					if ( LA124_0 == 9 || LA124_0 == 462 || LA124_0 == 872 || LA124_0 == 878 || LA124_0 == 1309 )
					{
						alt124 = 1;
					}
					else if (recoveryMode == SyntaxErrorRecoveryMode.Full)
					{
						base.ConfirmLookAheadTokens(-1, true);
					}
					switch (alt124) 
					{
					case 1 :
						{
						base.PushFollow(FOLLOW_explaintOptionValue_in_explainOption15824);
						this.explaintOptionValue();
						base.EmanateFollowTokens(-1,
							FOLLOW_explaintOptionValue_in_explainOption15824, PHRASE_FOLLOW_explaintOptionValue_in_explainOption15824);
						followingStackPointer_--;
						if (failed) return ;
						}
						break;

					}
				
					}
				
					break;
				case 3: 
					{
					base.Match(input,307,FOLLOW_307_in_explainOption15830, PHRASE_FOLLOW_307_in_explainOption15830); if (failed) return ;

					int alt125 = 2;
					int LA125_0 = ((Antlr.Runtime.IIntStream)input).LA(1);
					base.EmanateFollowTokens(-1,
						base.suppressEmanateTokens ? null : CHECK_ARRAY_815,
						true, base.suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
					if ( LA125_0 == 9 || LA125_0 == 462 || LA125_0 == 872 || LA125_0 == 878 || LA125_0 == 1309 )
					{
						alt125 = 1;
					}
					else if (recoveryMode == SyntaxErrorRecoveryMode.Full)
					{
						base.ConfirmLookAheadTokens(-1, true);
					}
					switch (alt125) 
					{
					case 1 :
						{
						base.PushFollow(FOLLOW_explaintOptionValue_in_explainOption15832);
						this.explaintOptionValue();
						base.EmanateFollowTokens(-1,
							FOLLOW_explaintOptionValue_in_explainOption15832, PHRASE_FOLLOW_explaintOptionValue_in_explainOption15832);
						followingStackPointer_--;
						if (failed) return ;
						}
						break;

					}
				
					}
				
					break;
				case 4: 
					{
					base.Match(input,223,FOLLOW_223_in_explainOption15838, PHRASE_FOLLOW_223_in_explainOption15838); if (failed) return ;

					int alt126 = 2;
					int LA126_0 = ((Antlr.Runtime.IIntStream)input).LA(1);
					base.EmanateFollowTokens(-1,
						base.suppressEmanateTokens ? null : CHECK_ARRAY_816,
						true, base.suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
					if ( LA126_0 == 9 || LA126_0 == 462 || LA126_0 == 872 || LA126_0 == 878 || LA126_0 == 1309 )
					{
						alt126 = 1;
					}
					else if (recoveryMode == SyntaxErrorRecoveryMode.Full)
					{
						base.ConfirmLookAheadTokens(-1, true);
					}
					switch (alt126) 
					{
					case 1 :
						{
						base.PushFollow(FOLLOW_explaintOptionValue_in_explainOption15840);
						this.explaintOptionValue();
						base.EmanateFollowTokens(-1,
							FOLLOW_explaintOptionValue_in_explainOption15840, PHRASE_FOLLOW_explaintOptionValue_in_explainOption15840);
						followingStackPointer_--;
						if (failed) return ;
						}
						break;

					}
				
					}
				
					break;
				case 5: 
					{
					base.Match(input,1276,FOLLOW_1276_in_explainOption15846, PHRASE_FOLLOW_1276_in_explainOption15846); if (failed) return ;

					int alt127 = 2;
					int LA127_0 = ((Antlr.Runtime.IIntStream)input).LA(1);
					base.EmanateFollowTokens(-1,
						base.suppressEmanateTokens ? null : CHECK_ARRAY_817,
						true, base.suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
					if ( LA127_0 == 9 || LA127_0 == 462 || LA127_0 == 872 || LA127_0 == 878 || LA127_0 == 1309 )
					{
						alt127 = 1;
					}
					else if (recoveryMode == SyntaxErrorRecoveryMode.Full)
					{
						base.ConfirmLookAheadTokens(-1, true);
					}
					switch (alt127) 
					{
					case 1 :
						{
						base.PushFollow(FOLLOW_explaintOptionValue_in_explainOption15848);
						this.explaintOptionValue();
						base.EmanateFollowTokens(-1,
							FOLLOW_explaintOptionValue_in_explainOption15848, PHRASE_FOLLOW_explaintOptionValue_in_explainOption15848);
						followingStackPointer_--;
						if (failed) return ;
						}
						break;

					}
				
					}
				
					break;
				case 6: 
					{
					base.Match(input,1175,FOLLOW_1175_in_explainOption15854, PHRASE_FOLLOW_1175_in_explainOption15854); if (failed) return ;

					int alt128 = 2;
					int LA128_0 = ((Antlr.Runtime.IIntStream)input).LA(1);
					base.EmanateFollowTokens(-1,
						base.suppressEmanateTokens ? null : CHECK_ARRAY_818,
						true, base.suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
					if ( LA128_0 == 9 || LA128_0 == 462 || LA128_0 == 872 || LA128_0 == 878 || LA128_0 == 1309 )
					{
						alt128 = 1;
					}
					else if (recoveryMode == SyntaxErrorRecoveryMode.Full)
					{
						base.ConfirmLookAheadTokens(-1, true);
					}
					switch (alt128) 
					{
					case 1 :
						{
						base.PushFollow(FOLLOW_explaintOptionValue_in_explainOption15856);
						this.explaintOptionValue();
						base.EmanateFollowTokens(-1,
							FOLLOW_explaintOptionValue_in_explainOption15856, PHRASE_FOLLOW_explaintOptionValue_in_explainOption15856);
						followingStackPointer_--;
						if (failed) return ;
						}
						break;

					}
				
					}
				
					break;
				case 7: 
					{
					base.Match(input,1239,FOLLOW_1239_in_explainOption15862, PHRASE_FOLLOW_1239_in_explainOption15862); if (failed) return ;

					int alt129 = 2;
					int LA129_0 = ((Antlr.Runtime.IIntStream)input).LA(1);
					base.EmanateFollowTokens(-1,
						base.suppressEmanateTokens ? null : CHECK_ARRAY_819,
						true, base.suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
					if ( LA129_0 == 9 || LA129_0 == 462 || LA129_0 == 872 || LA129_0 == 878 || LA129_0 == 1309 )
					{
						alt129 = 1;
					}
					else if (recoveryMode == SyntaxErrorRecoveryMode.Full)
					{
						base.ConfirmLookAheadTokens(-1, true);
					}
					switch (alt129) 
					{
					case 1 :
						{
						base.PushFollow(FOLLOW_explaintOptionValue_in_explainOption15864);
						this.explaintOptionValue();
						base.EmanateFollowTokens(-1,
							FOLLOW_explaintOptionValue_in_explainOption15864, PHRASE_FOLLOW_explaintOptionValue_in_explainOption15864);
						followingStackPointer_--;
						if (failed) return ;
						}
						break;

					}
				
					}
				
					break;
				case 8: 
					{
					// Unlike the other seven alternatives, token 512 has a value that is required
					// rather than optional.
					base.Match(input,512,FOLLOW_512_in_explainOption15870, PHRASE_FOLLOW_512_in_explainOption15870); if (failed) return ;

					// Tests the next token against the four-member set inline instead of calling a
					// subrule; any other token is a mismatch.
					if ( ((Antlr.Runtime.IIntStream)input).LA(1) == 696 ||
						((Antlr.Runtime.IIntStream)input).LA(1) == 1263 ||
						((Antlr.Runtime.IIntStream)input).LA(1) == 1414 ||
						((Antlr.Runtime.IIntStream)input).LA(1) == 1429 ) 
					{
						// The follow set is emitted before the token is consumed; the first
						// argument is 1 here rather than the -1 used elsewhere.
						base.EmanateFollowTokens(1,
							FOLLOW_set_in_explainOption15872, PHRASE_FOLLOW_set_in_explainOption15872);
						base.NextToken(CHECK_ARRAY_820);
						// A set member was consumed, so the error-recovery and failure flags are
						// reset, as a successful Match would do.
						errorRecovery = false;	failed = false;
					}
					else
					{
						// No token is consumed on this path. The error is processed and the rule
						// returns, without reaching the catch block or Recover.
						Antlr.Runtime.MismatchedSetException mse =
							new Antlr.Runtime.MismatchedSetException(null,(Antlr.Runtime.IIntStream)input);
						ProcessSyntaxError(mse);
						return ;
					}

					}
				
					break;

			}
		
		}
	
		catch (Antlr.Runtime.RecognitionException re)
		{ 
			// Catches only RecognitionException, which can be thrown from Match or from a nested
			// rule; the error is reported and the stream is then resynchronised.
			ReportError(re);
			Recover((Antlr.Runtime.IIntStream)input,re);
		}
	
		finally 
		{
			// The clear happens only at the outermost level (backtracking == 0) and only in full
			// recovery mode, so nested speculative parses keep their predicate results.
			if (backtracking == 0 && base.recoveryMode == SyntaxErrorRecoveryMode.Full)
			{
				synpredHelper.Clear(backtracking);
			}
		}
	}
	/// <summary>
	/// Parses one option value from four alternatives. Two token types lead to boolConstant, and
	/// three single tokens are each matched directly.
	/// </summary>
	public void explaintOptionValue()
	{   
		try
		{
			// As in explainOption, this initial value is overwritten on every path that does not
			// return.
			int predicted = 4;
			this.EmanateFollowTokens(-1,
				base.suppressEmanateTokens ? null : CHECK_ARRAY_821,
				true, base.suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

			switch ( ((Antlr.Runtime.IIntStream)this.input).LA(1) ) 
			{
			// Both 462 and 1309 choose alternative 1, so boolConstant must accept both token
			// types.
			case 462:
			case 1309:
				{
					predicted = 1;
				}
				break;
			case 878:
				{
					predicted = 2;
				}
				break;
			case 872:
				{
					predicted = 3;
				}
				break;
			case 9:
				{
					predicted = 4;
				}
				break;
			default:
				// Decision 558. Callers in explainOption enter this rule only after checking the
				// same five tokens, so this branch is reached only through some other caller.
				Antlr.Runtime.NoViableAltException nvae_e218 =
            				new Antlr.Runtime.NoViableAltException("", 558, 0, ((Antlr.Runtime.IIntStream)this.input));
            			base.ConfirmLookAheadTokens(-1, false);
            			ProcessSyntaxError(nvae_e218);
            			// no need to recover as we return
            			return;
			}
			switch (predicted) 
			{
				case 1: 
					{
					// The only alternative here that calls a subrule; the other three consume
					// exactly one token through Match.
					base.PushFollow(FOLLOW_boolConstant_in_explaintOptionValue15897);
					this.boolConstant();
					base.EmanateFollowTokens(-1,
						FOLLOW_boolConstant_in_explaintOptionValue15897, PHRASE_FOLLOW_boolConstant_in_explaintOptionValue15897);
					followingStackPointer_--;
					if (failed) return ;
					}
				
					break;
				case 2: 
					{
					base.Match(input,878,FOLLOW_878_in_explaintOptionValue15902, PHRASE_FOLLOW_878_in_explaintOptionValue15902); if (failed) return ;

					}
				
					break;
				case 3: 
					{
					base.Match(input,872,FOLLOW_872_in_explaintOptionValue15907, PHRASE_FOLLOW_872_in_explaintOptionValue15907); if (failed) return ;

					}
				
					break;
				case 4: 
					{
					// Token 9 is matched with follow sets named for IntegerDecimalNumber; the rule
					// consumes just this one token.
					base.Match(input,9,FOLLOW_IntegerDecimalNumber_in_explaintOptionValue15912, PHRASE_FOLLOW_IntegerDecimalNumber_in_explaintOptionValue15912); if (failed) return ;

					}
				
					break;

			}
		
		}
	
		catch (Antlr.Runtime.RecognitionException re)
		{ 
			ReportError(re);
			Recover((Antlr.Runtime.IIntStream)input,re);
		}
	
		finally 
		{
			if (backtracking == 0 && base.recoveryMode == SyntaxErrorRecoveryMode.Full)
			{
				synpredHelper.Clear(backtracking);
			}
		}
	}
	/// <summary>
	/// Chooses, from the first token, which of seven statement rules parses the rest of the
	/// statement; this rule consumes nothing itself.
	/// </summary>
	public void statementToExplain()
	{   
		try
		{
			// Every path through the following switch sets or returns before this value is read.
			int predicted = 7;
			this.EmanateFollowTokens(-1,
				base.suppressEmanateTokens ? null : CHECK_ARRAY_822,
				true, base.suppressEmanateTokens ? null : PHRASE_ARRAY_312);

			// A single token is enough to choose: the token sets of the cases do not overlap, so
			// no backtracking or second-token look-ahead is needed.
			switch ( ((Antlr.Runtime.IIntStream)this.input).LA(1) ) 
			{
			case 1403:
				{
					predicted = 1;
				}
				break;
			// Token 313 goes to ddlToExplain, which matches this same token as its first step.
			case 313:
				{
					predicted = 2;
				}
				break;
			case 368:
				{
					predicted = 3;
				}
				break;
			// Three different leading tokens all go to dmlStatement.
			case 376:
			case 605:
			case 1363:
				{
					predicted = 4;
				}
				break;
			case 451:
				{
					predicted = 5;
				}
				break;
			// Two leading tokens, 73 and 1155, both go to selectStatement.
			case 73:
			case 1155:
				{
					predicted = 6;
				}
				break;
			case 1379:
				{
					predicted = 7;
				}
				break;
			default:
				// Decision 559. Any first token outside the ten listed causes an error here
				// without any token being consumed.
				Antlr.Runtime.NoViableAltException nvae_e219 =
            				new Antlr.Runtime.NoViableAltException("", 559, 0, ((Antlr.Runtime.IIntStream)this.input));
            			base.ConfirmLookAheadTokens(-1, false);
            			ProcessSyntaxError(nvae_e219);
            			// no need to recover as we return
            			return;
			}
			switch (predicted) 
			{
				case 1: 
					{
					// Each sub-rule call is bracketed by PushFollow and followingStackPointer_--,
					// and returns early on failure before the pop, as in the other rules.
					base.PushFollow(FOLLOW_cteQuery_in_statementToExplain15923);
					this.cteQuery();
					base.EmanateFollowTokens(-1,
						FOLLOW_cteQuery_in_statementToExplain15923, PHRASE_FOLLOW_cteQuery_in_statementToExplain15923);
					followingStackPointer_--;
					if (failed) return ;
					}
				
					break;
				case 2: 
					{
					base.PushFollow(FOLLOW_ddlToExplain_in_statementToExplain15928);
					this.ddlToExplain();
					base.EmanateFollowTokens(-1,
						FOLLOW_ddlToExplain_in_statementToExplain15928, PHRASE_FOLLOW_ddlToExplain_in_statementToExplain15928);
					followingStackPointer_--;
					if (failed) return ;
					}
				
					break;
				case 3: 
					{
					base.PushFollow(FOLLOW_declareCursorStatement_in_statementToExplain15933);
					this.declareCursorStatement();
					base.EmanateFollowTokens(-1,
						FOLLOW_declareCursorStatement_in_statementToExplain15933, PHRASE_FOLLOW_declareCursorStatement_in_statementToExplain15933);
					followingStackPointer_--;
					if (failed) return ;
					}
				
					break;
				case 4: 
					{
					base.PushFollow(FOLLOW_dmlStatement_in_statementToExplain15938);
					this.dmlStatement();
					base.EmanateFollowTokens(-1,
						FOLLOW_dmlStatement_in_statementToExplain15938, PHRASE_FOLLOW_dmlStatement_in_statementToExplain15938);
					followingStackPointer_--;
					if (failed) return ;
					}
				
					break;
				case 5: 
					{
					base.PushFollow(FOLLOW_executeStatement_in_statementToExplain15943);
					this.executeStatement();
					base.EmanateFollowTokens(-1,
						FOLLOW_executeStatement_in_statementToExplain15943, PHRASE_FOLLOW_executeStatement_in_statementToExplain15943);
					followingStackPointer_--;
					if (failed) return ;
					}
				
					break;
				case 6: 
					{
					base.PushFollow(FOLLOW_selectStatement_in_statementToExplain15948);
					this.selectStatement();
					base.EmanateFollowTokens(-1,
						FOLLOW_selectStatement_in_statementToExplain15948, PHRASE_FOLLOW_selectStatement_in_statementToExplain15948);
					followingStackPointer_--;
					if (failed) return ;
					}
				
					break;
				case 7: 
					{
					base.PushFollow(FOLLOW_valuesStatement_in_statementToExplain15953);
					this.valuesStatement();
					base.EmanateFollowTokens(-1,
						FOLLOW_valuesStatement_in_statementToExplain15953, PHRASE_FOLLOW_valuesStatement_in_statementToExplain15953);
					followingStackPointer_--;
					if (failed) return ;
					}
				
					break;

			}
		
		}
	
		catch (Antlr.Runtime.RecognitionException re)
		{ 
			ReportError(re);
			Recover((Antlr.Runtime.IIntStream)input,re);
		}
	
		finally 
		{
			if (backtracking == 0 && base.recoveryMode == SyntaxErrorRecoveryMode.Full)
			{
				synpredHelper.Clear(backtracking);
			}
		}
	}
        // $ANTLR start "ddlToExplain"
	public void ddlToExplain()
	{   
		// The DDL node is created before the try, so the CloseNode in finally pairs with it on any
		// exit from the try, including the early returns.
		base.CreateDdlNode(DdlAction.Create);

		try 
		{
			{
			// This token was already seen by statementToExplain's dispatch; here it is consumed.
			base.Match(input,313,FOLLOW_313_in_ddlToExplain15970, PHRASE_FOLLOW_313_in_ddlToExplain15970); if (failed) return ;

			// Unlike the optional parts elsewhere, this decision has no skip case: one of the two
			// sub-rules must follow.
			int alt130 = 2;
			int LA130_0 = ((Antlr.Runtime.IIntStream)input).LA(1);
			base.EmanateFollowTokens(-1,
				base.suppressEmanateTokens ? null : CHECK_ARRAY_823,
				true, base.suppressEmanateTokens ? null : PHRASE_ARRAY_313);
			
			// Token 783 alone selects createMaterializedView.
			if ( (LA130_0 == 783) )
			{
			    alt130 = 1;
			}
			else if ( (LA130_0 == 536 || LA130_0 == 758 || LA130_0 == 1249 || LA130_0 == 1259 || LA130_0 == 1261 || LA130_0 == 1356) )
			{
			    alt130 = 2;
			}
			else 
			{
			    // Decision 560 is raised when the token after 313 is neither 783 nor one of the
			    // six table tokens.
			    Antlr.Runtime.NoViableAltException nvae =
			        new Antlr.Runtime.NoViableAltException("", 560, 0,
			        ((Antlr.Runtime.IIntStream)this.input));
                                base.ConfirmLookAheadTokens(-1, false);
                                ProcessSyntaxError(nvae);
			    // no need to recover as we return
			    return;
			}

			switch (alt130) 
			{
			    case 1 :
			        {
			        base.PushFollow(FOLLOW_createMaterializedView_in_ddlToExplain15973);
			        this.createMaterializedView();
			        base.EmanateFollowTokens(-1,
				    	FOLLOW_createMaterializedView_in_ddlToExplain15973, PHRASE_FOLLOW_createMaterializedView_in_ddlToExplain15973);
			        followingStackPointer_--;
			        if (failed) return ;
			        }
			        break;
			    case 2 :
			        {
			        base.PushFollow(FOLLOW_createTableStatement_in_ddlToExplain15977);
			        this.createTableStatement();
			        base.EmanateFollowTokens(-1,
				    	FOLLOW_createTableStatement_in_ddlToExplain15977, PHRASE_FOLLOW_createTableStatement_in_ddlToExplain15977);
			        followingStackPointer_--;
			        if (failed) return ;
			        }
			        break;

			}

			}

		}
	
		catch (Antlr.Runtime.RecognitionException re)
		{ 
			ReportError(re);
			Recover((Antlr.Runtime.IIntStream)input,re);
		}
	
		finally 
		{
			if (backtracking == 0 && base.recoveryMode == SyntaxErrorRecoveryMode.Full)
			{
				synpredHelper.Clear(backtracking);
			}
			// Closes the node opened by CreateDdlNode even after an error or an early return on
			// failure; removing it would leave the node open for the rest of the parse.
			base.CloseNode(false);
		}
	}
        // $ANTLR end "ddlToExplain"
	public void fetchStatement()
	{   
		// Opens the node for this statement before parsing; CloseNode in finally closes it
		// whatever way the try block exits.
		base.CreateNode(2, false, VisibilityState.VisibleByDefault);

		try 
		{
			{
			// The statement must begin with token 495; the rest is optional apart from the
			// Identifier.
			base.Match(input,495,FOLLOW_495_in_fetchStatement16000, PHRASE_FOLLOW_495_in_fetchStatement16000); if (failed) return ;

			int alt141 = 2;
			int LA141_0 = ((Antlr.Runtime.IIntStream)input).LA(1);
			base.EmanateFollowTokens(-1,
				base.suppressEmanateTokens ? null : CHECK_ARRAY_824,
				true, base.suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
			
			// fetchDirection is entered only when the next token is one of these twelve types,
			// which must match what fetchDirection can start with; any other token skips straight
			// to the next part.
			if ( (LA141_0 == 9 || LA141_0 == 76 || LA141_0 == 78 || LA141_0 == 119 || LA141_0 == 134 || LA141_0 == 195 ||
				LA141_0 == 499 || LA141_0 == 514 || LA141_0 == 740 || LA141_0 == 825 || LA141_0 == 1032 || LA141_0 == 1099) )
			{
			    alt141 = 1;
			}
			else if (recoveryMode == SyntaxErrorRecoveryMode.Full)
			{
			    base.ConfirmLookAheadTokens(-1, true);
			}
			switch (alt141) 
			{
			    case 1 :
			        {
			        base.PushFollow(FOLLOW_fetchDirection_in_fetchStatement16002);
			        this.fetchDirection();
			        base.EmanateFollowTokens(-1,
				    	FOLLOW_fetchDirection_in_fetchStatement16002, PHRASE_FOLLOW_fetchDirection_in_fetchStatement16002);
			        followingStackPointer_--;
			        if (failed) return ;
			        }
			        break;

			}

			// Second optional part, a single token from the two-member set 517 or 574.
			int alt142 = 2;
			int LA142_0 = ((Antlr.Runtime.IIntStream)input).LA(1);
			base.EmanateFollowTokens(-1,
				base.suppressEmanateTokens ? null : CHECK_ARRAY_825,
				true, base.suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
			
			if ( (LA142_0 == 517 || LA142_0 == 574) )
			{
			    alt142 = 1;
			}
			else if (recoveryMode == SyntaxErrorRecoveryMode.Full)
			{
			    base.ConfirmLookAheadTokens(-1, true);
			}

			switch (alt142) 
			{
			    case 1 :
			        {
			        // Repeats the set check from the decision above, then consumes the token and
			        // resets the recovery and failure flags.
			        if ( ((Antlr.Runtime.IIntStream)input).LA(1) == 517 || ((Antlr.Runtime.IIntStream)input).LA(1) == 574 ) 
			        {
			            base.EmanateFollowTokens(1,
				    	FOLLOW_set_in_fetchStatement16005, PHRASE_FOLLOW_set_in_fetchStatement16005);
			            base.NextToken(CHECK_ARRAY_826);
			            errorRecovery = false;	failed = false;
			        }
			        else
			        {
			            Antlr.Runtime.MismatchedSetException mse =
			                new Antlr.Runtime.MismatchedSetException(null,(Antlr.Runtime.IIntStream)input);
			            ProcessSyntaxError(mse);
			            return ;
			        }

			        }
			        break;

			}

			// The Identifier is required; if it is missing, failed is set and the rule returns
			// without trying intoClause.
			base.Match(input,Identifier,FOLLOW_Identifier_in_fetchStatement16014, PHRASE_FOLLOW_Identifier_in_fetchStatement16014); if (failed) return ;

			int alt143 = 2;
			base.EmanateFollowTokens(-1,
				base.suppressEmanateTokens ? null : CHECK_ARRAY_827,
				true, base.suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
			// Here the follow tokens are emitted before the look-ahead is read, the reverse of the
			// order used by the other decisions in this rule.
			int LA143_0 = ((Antlr.Runtime.IIntStream)input).LA(1);

			// At end of input (-1) or at a StatementDelimiter, the next token alone cannot decide,
			// so the syntactic predicate synpred1554 decides whether intoClause is attempted.
			if ( LA143_0 == -1 || LA143_0 == StatementDelimiter )
			{
			    ((Antlr.Runtime.IIntStream)input).LA(2);
			    // This speculative parse chooses alternative 1 only if it succeeds; otherwise
			    // intoClause is skipped.
			    if ( synpred1554() )
			    {
			        alt143 = 1;
			    }
			    else if (recoveryMode == SyntaxErrorRecoveryMode.Full)
			    {
			        // When the predicate fails in full recovery mode, the actions of the most
			        // successful predicates one backtracking level deeper are executed, so their
			        // effects are kept even though intoClause is not parsed.
			        base.ExecuteSynpredActions(synpredHelper.GetMostSuccessfulPredicates(this.backtracking + 1));
			    }
			}
			else if ( LA143_0 == 625 )
			{
			    // Token 625 enters intoClause directly, without a predicate; any other token
			    // leaves alt143 at 2 and ends the statement.
			    alt143 = 1;
			}
			switch (alt143) 
			{
			    case 1 :
			        {
			        base.PushFollow(FOLLOW_intoClause_in_fetchStatement16016);
			        this.intoClause();
			        base.EmanateFollowTokens(-1,
				    	FOLLOW_intoClause_in_fetchStatement16016, PHRASE_FOLLOW_intoClause_in_fetchStatement16016);
			        followingStackPointer_--;
			        if (failed) return ;
			        }
			        break;

			}

			}

		}
	
		catch (Antlr.Runtime.RecognitionException re)
		{ 
			ReportError(re);
			Recover((Antlr.Runtime.IIntStream)input,re);
		}
	
		finally 
		{
			if (backtracking == 0 && base.recoveryMode == SyntaxErrorRecoveryMode.Full)
			{
				synpredHelper.Clear(backtracking);
			}
			// Balances the CreateNode at the start of the method, also on the early returns after
			// a failed match.
			base.CloseNode(false);
		}
	}
}
