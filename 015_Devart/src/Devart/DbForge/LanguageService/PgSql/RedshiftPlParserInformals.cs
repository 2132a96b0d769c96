/*
 * Parses parts of PL/pgSQL-style statements with the ANTLR runtime: a condition made of operands
 * joined by a repeated separator, a clause that names a routine, and a function header whose
 * parameters go down through the routineParameterListFull, routineParameterFull and
 * routineParameter rules. Every method follows one pattern. It peeks at input.LA to decide
 * optional or repeated parts, brackets each subrule call between PushFollow and a decrement of
 * followingStackPointer_, and returns as soon as the shared failed flag is set. Most side-effect
 * actions, such as Do, formatting calls and stack bookkeeping, are guarded by backtracking == 0,
 * so speculative parses skip them. Each rule catches RecognitionException, reports it and recovers
 * by itself, and in the FastestWay recovery mode the finally block clears synpredHelper at
 * backtracking depth zero.
 */
#pragma warning disable 162,219,168

namespace Devart.DbForge.LanguageService.PgSql
{
	using Antlr.Runtime;
	using Devart.DbForge;

	public partial class RedShiftPlParser
	{
		/// <summary>
		/// Parses a leading token, one operand, then any number of further operands, each preceded
		/// by token type 144. Example: the input leading token, operand, 144, operand, 144,
		/// operand, then any other token runs the loop body twice. On the third pass alt148 is
		/// still 2, so the loop exits.
		/// </summary>
		public void eventTriggerCondition_PlPgSql()
		{
			try
			{
				// FR:\PostgreSQL\PlPgSQL.g:7822:5: ( 'WHEN' eventTriggerConditionOperand ( 'AND' eventTriggerConditionOperand )* )
				// FR:\PostgreSQL\PlPgSQL.g:7822:9: 'WHEN' eventTriggerConditionOperand ( 'AND' eventTriggerConditionOperand )*
				{
				// If the first token does not match, the rule stops here before anything else is
				// consumed or any follow entry is pushed.
				Match(input, 1395, FOLLOW_1395_in_eventTriggerCondition_PlPgSql33043, PHRASE_FOLLOW_1395_in_eventTriggerCondition_PlPgSql33043);
				if (failed) return;
				// Pushes the follow set that error recovery inside the subrule can use; the
				// matching pop is the decrement of followingStackPointer_ after the call.
				PushFollow(FOLLOW_eventTriggerConditionOperand_in_eventTriggerCondition_PlPgSql33045);
				eventTriggerConditionOperand();
				EmanateFollowTokens(-1, FOLLOW_eventTriggerConditionOperand_in_eventTriggerCondition_PlPgSql33045, PHRASE_FOLLOW_eventTriggerConditionOperand_in_eventTriggerCondition_PlPgSql33045);
				// The pop comes before the failed check, so the follow stack stays balanced even
				// when the subrule failed and this rule returns early.
				followingStackPointer_ -= 1;
				if (failed) return;
				// FR:\PostgreSQL\PlPgSQL.g:7823:9: ( 'AND' eventTriggerConditionOperand )*
				bool loop148Done = false;
				do 
				{
				    // The value 2 means leave the loop; only a matching lookahead token switches
				    // it to 1.
				    int alt148 = 2;
				    // Peeks at the current unconsumed token without consuming it.
				    int LA148_661 = input.LA(1);
				    // When suppressEmanateTokens is set, null is passed instead of the check and
				    // phrase arrays for this decision point.
				    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1749, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

				    if ( (LA148_661 == 144) )
				    {
				        alt148 = 1;

				    }
				    else if (base.recoveryMode == SyntaxErrorRecoveryMode.FastestWay)
				    {
				        // Runs only in the FastestWay recovery mode, and only when the loop is
				        // about to end; in other modes nothing happens on this branch.
				        ConfirmLookAheadTokens(-1, true);
				    }


				    // Case 1 consumes a separator and one operand, then loops again. The default
				    // sets the done flag, so the token that stopped the loop is left unconsumed.
				    switch (alt148) 
					{
					case 1 :
					    // FR:\PostgreSQL\PlPgSQL.g:7823:13: 'AND' eventTriggerConditionOperand
					    {
					    // The decision above already saw 144 at LA(1), so this consumes that same
					    // token.
					    Match(input, 144, FOLLOW_144_in_eventTriggerCondition_PlPgSql33048, PHRASE_FOLLOW_144_in_eventTriggerCondition_PlPgSql33048);
					    if (failed) return;
					    PushFollow(FOLLOW_eventTriggerConditionOperand_in_eventTriggerCondition_PlPgSql33050);
					    eventTriggerConditionOperand();
					    EmanateFollowTokens(-1, FOLLOW_eventTriggerConditionOperand_in_eventTriggerCondition_PlPgSql33050, PHRASE_FOLLOW_eventTriggerConditionOperand_in_eventTriggerCondition_PlPgSql33050);
					    followingStackPointer_ -= 1;
					    if (failed) return;
					    }
					    break;

					default:
					    loop148Done = true;
					    break;

					}
				} while (!loop148Done);

				}

			}

			catch (RecognitionException ex)
			{
				// ReportError records the problem and Recover moves the input on; the exception is
				// not rethrown, so the caller sees a normal return.
				ReportError(ex);
				Recover(input,ex);
			} 
			finally 
			{
		    	// Clearing happens only at the outermost, non-speculative level and only in the
		    	// FastestWay mode; runs under backtracking leave synpredHelper as it is here.
		    	if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.FastestWay) 
				{
				    synpredHelper.Clear(backtracking);
			    }
			}

			return ;
		}
		/// <summary>
		/// Parses an Identifier, token 574, token 73 and one string constant, then zero or more
		/// further string constants each preceded by token 77, and finally token 74. Example:
		/// Identifier, 574, 73, string, 77, string, 74 runs the separator loop once.
		/// </summary>
		public void eventTriggerConditionOperand_PlPgSql()
		{
			try
			{
				{
				// Identifier is a named token type constant, unlike the numeric types matched
				// after it.
				Match(input, Identifier, FOLLOW_Identifier_in_eventTriggerConditionOperand_PlPgSql33063, PHRASE_FOLLOW_Identifier_in_eventTriggerConditionOperand_PlPgSql33063);
				if (failed) return;
				Match(input, 574, FOLLOW_574_in_eventTriggerConditionOperand_PlPgSql33065, PHRASE_FOLLOW_574_in_eventTriggerConditionOperand_PlPgSql33065);
				if (failed) return;
				Match(input, 73, FOLLOW_73_in_eventTriggerConditionOperand_PlPgSql33067, PHRASE_FOLLOW_73_in_eventTriggerConditionOperand_PlPgSql33067);
				if (failed) return;
				PushFollow(FOLLOW_stringConstant_in_eventTriggerConditionOperand_PlPgSql33069);
				stringConstant();
				EmanateFollowTokens(-1, FOLLOW_stringConstant_in_eventTriggerConditionOperand_PlPgSql33069, PHRASE_FOLLOW_stringConstant_in_eventTriggerConditionOperand_PlPgSql33069);
				followingStackPointer_ -= 1;
				if (failed) return;
				// FR:\PostgreSQL\PlPgSQL.g:7828:9: ( ',' stringConstant )*
				bool loop149Done = false;
				do 
				{
				    int alt149 = 2;
				    int LA149_673 = input.LA(1);
				    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1750, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

				    // Only token 77 continues the list; any other token, including 74, ends it and
				    // is left for the closing match below.
				    if ( (LA149_673 == 77) )
				    {
				        alt149 = 1;

				    }
				    else if (base.recoveryMode == SyntaxErrorRecoveryMode.FastestWay)
				    {
				        ConfirmLookAheadTokens(-1, true);
				    }


				    switch (alt149) 
					{
					case 1 :
					    // FR:\PostgreSQL\PlPgSQL.g:7828:13: ',' stringConstant
					    {
					    Match(input, 77, FOLLOW_77_in_eventTriggerConditionOperand_PlPgSql33072, PHRASE_FOLLOW_77_in_eventTriggerConditionOperand_PlPgSql33072);
					    if (failed) return;
					    PushFollow(FOLLOW_stringConstant_in_eventTriggerConditionOperand_PlPgSql33074);
					    stringConstant();
					    EmanateFollowTokens(-1, FOLLOW_stringConstant_in_eventTriggerConditionOperand_PlPgSql33074, PHRASE_FOLLOW_stringConstant_in_eventTriggerConditionOperand_PlPgSql33074);
					    followingStackPointer_ -= 1;
					    if (failed) return;

					    }
					    break;

					default:
					    loop149Done = true;
					    break;

					}
				} while (!loop149Done);

				// Reached only after the loop exits, so this token must directly follow the last
				// string constant.
				Match(input, 74, FOLLOW_74_in_eventTriggerConditionOperand_PlPgSql33078, PHRASE_FOLLOW_74_in_eventTriggerConditionOperand_PlPgSql33078);
				if (failed) return;

				}
			}

			catch (RecognitionException ex)
			{
				ReportError(ex);
				Recover(input,ex);
			} 
			finally 
			{
		    	if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.FastestWay) 
				{
				    synpredHelper.Clear(backtracking);
			    }
			}

			return ;
		}
		/// <summary>
		/// Parses token 451, then exactly one of two token types, then a schema object name, then
		/// tokens 73 and 74 back to back.
		/// </summary>
		public void eventTriggerProcedure_PlPgSql()
		{
			try
			{
				// FR:\PostgreSQL\PlPgSQL.g:7834:5: ( 'EXECUTE' ( 'PROCEDURE' | 'FUNCTION' ) schemaObjectName '(' ')' )
				// FR:\PostgreSQL\PlPgSQL.g:7834:7: 'EXECUTE' ( 'PROCEDURE' | 'FUNCTION' ) schemaObjectName '(' ')'
				{
				Match(input, 451, FOLLOW_451_in_eventTriggerProcedure_PlPgSql33089, PHRASE_FOLLOW_451_in_eventTriggerProcedure_PlPgSql33089);
				if (failed) return;
				// Both checks read LA(1), the same token, so this set match accepts either type
				// 521 or type 1037.
				if ( input.LA(1) == 521 || input.LA(1) == 1037 ) 
				{
				    EmanateFollowTokens(1, FOLLOW_set_in_eventTriggerProcedure_PlPgSql33091, PHRASE_FOLLOW_set_in_eventTriggerProcedure_PlPgSql33091);
				    // Consumes the accepted token; errorRecovery and failed are then reset as
				    // after a successful match, so the checks below see success.
				    NextToken(CHECK_ARRAY_1751);
				    errorRecovery = false;failed = false;

				}
				else 
				{
				    // No exception is thrown here. The mismatch goes to ProcessSyntaxError and the
				    // rule returns at once, so the catch block is skipped but the finally block
				    // still runs.
				    MismatchedSetException mse = new MismatchedSetException(null,input);
				    ProcessSyntaxError(mse);
				    return ;
				}
				if ( (backtracking==0) )
				{
				   // Runs only outside backtracking, after the routine keyword is consumed and
				   // before the name is parsed, passing the DropProcedure code context together
				   // with TE(1).
				   Do(131075u, Devart.DbForge.SqlComplete.CodeContexts.DropProcedure, TE(1)); 
				}
				PushFollow(FOLLOW_schemaObjectName_in_eventTriggerProcedure_PlPgSql33103);
				schemaObjectName();
				EmanateFollowTokens(-1, FOLLOW_schemaObjectName_in_eventTriggerProcedure_PlPgSql33103, PHRASE_FOLLOW_schemaObjectName_in_eventTriggerProcedure_PlPgSql33103);
				followingStackPointer_ -= 1;
				if (failed) return;
				// Tokens 73 and 74 must follow the name directly; the rule allows nothing between
				// them.
				Match(input, 73, FOLLOW_73_in_eventTriggerProcedure_PlPgSql33105, PHRASE_FOLLOW_73_in_eventTriggerProcedure_PlPgSql33105);
				if (failed) return;
				Match(input, 74, FOLLOW_74_in_eventTriggerProcedure_PlPgSql33107, PHRASE_FOLLOW_74_in_eventTriggerProcedure_PlPgSql33107);
				if (failed) return;

				}

			}

			catch (RecognitionException ex)
			{
				ReportError(ex);
				Recover(input,ex);
			} 
			finally 
			{
		    	if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.FastestWay) 
				{
				    synpredHelper.Clear(backtracking);
			    }
			}

			return ;
		}
		/// <summary>
		/// Parses an optional orReplace, token 521, the function name, the full parameter list, an
		/// optional returnsClause, functionAttributes and an optional functionObsoleteAttributes,
		/// in that fixed order. It records the name as a function declaration between the name and
		/// the parameters.
		/// </summary>
		public void createFunctionStatement_PlPgSql()
		{
			// Holds the value schemaObjectName returns; the Do action right after that call is its
			// only reader.
			string functionName = default(string);

			try
			{
				// FR:\PostgreSQL\PlPgSQL.g:7874:5: ( ( orReplace )? 'FUNCTION' functionName= schemaObjectName routineParametersFull ( returnsClause )? functionAttributes ( functionObsoleteAttributes )? )
				// FR:\PostgreSQL\PlPgSQL.g:7874:9: ( orReplace )? 'FUNCTION' functionName= schemaObjectName routineParametersFull ( returnsClause )? functionAttributes ( functionObsoleteAttributes )?
				{
				// FR:\PostgreSQL\PlPgSQL.g:7874:9: ( orReplace )?
				int alt151 = 2;
				int LA151_756 = input.LA(1);
				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1752, true, suppressEmanateTokens ? null : PHRASE_ARRAY_631);

				// The optional prefix is taken only when the next token is 887; otherwise parsing
				// goes straight to the required token 521.
				if ( (LA151_756 == 887) )
				{
				    alt151 = 1;

				}
				else if (base.recoveryMode == SyntaxErrorRecoveryMode.FastestWay)
				{
				    ConfirmLookAheadTokens(-1, true);
				}
				if (alt151 == 1)
				{
				    // FR:\PostgreSQL\PlPgSQL.g:0:0: orReplace
				    {
				    PushFollow(FOLLOW_orReplace_in_createFunctionStatement_PlPgSql33118);
				    orReplace();
				    EmanateFollowTokens(-1, FOLLOW_orReplace_in_createFunctionStatement_PlPgSql33118, PHRASE_FOLLOW_orReplace_in_createFunctionStatement_PlPgSql33118);
				    followingStackPointer_ -= 1;
				    if (failed) return;

				    }
				}
				// Required whether or not the prefix was present.
				Match(input, 521, FOLLOW_521_in_createFunctionStatement_PlPgSql33121, PHRASE_FOLLOW_521_in_createFunctionStatement_PlPgSql33121);
				if (failed) return;
				PushFollow(FOLLOW_schemaObjectName_in_createFunctionStatement_PlPgSql33127);
				functionName = schemaObjectName();
				EmanateFollowTokens(-1, FOLLOW_schemaObjectName_in_createFunctionStatement_PlPgSql33127, PHRASE_FOLLOW_schemaObjectName_in_createFunctionStatement_PlPgSql33127);
				followingStackPointer_ -= 1;
				if (failed) return;
				// Skipped while backtracking, so a speculative parse does not record the function
				// name. It runs only after schemaObjectName returned without setting failed.
				if ( (backtracking==0) )
				{
				   Do(458761u, functionName, Devart.DbForge.DeclarationRepository.DeclarationType.Function); 
				}
				PushFollow(FOLLOW_routineParametersFull_in_createFunctionStatement_PlPgSql33133);
				routineParametersFull();
				EmanateFollowTokens(-1, FOLLOW_routineParametersFull_in_createFunctionStatement_PlPgSql33133, PHRASE_FOLLOW_routineParametersFull_in_createFunctionStatement_PlPgSql33133);
				followingStackPointer_ -= 1;
				if (failed) return;
				if ( (backtracking==0) )
				{
				   // Called only outside backtracking, and placed so that it comes before the
				   // returnsClause decision and parse.
				   StartDataTypeContext(true); 
				}
				// FR:\PostgreSQL\PlPgSQL.g:7880:9: ( returnsClause )?
				int alt153 = 2;
				int LA153_792 = input.LA(1);
				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1753, true, suppressEmanateTokens ? null : PHRASE_ARRAY_632);

				// Uses two-token lookahead: token 1120 alone is not enough, and the clause is
				// taken only when LA(2) is also in the set below. Example: 1120 followed by 120
				// takes the clause. 1120 followed by 574 skips it and leaves both tokens for
				// functionAttributes.
				if ( (LA153_792 == 1120) )
				{
				    int LA153_801 = input.LA(2);
				    EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_1754, true, suppressEmanateTokens ? null : PHRASE_ARRAY_633);
				    // The result of MetaIdentifier(2, CHECK_ARRAY_1755) is compared like any
				    // listed type; the other entries are single values or inclusive ranges, such
				    // as 146 to 150.
				    if ( (LA153_801 == MetaIdentifier(2, CHECK_ARRAY_1755) || LA153_801 == 120 || LA153_801 == 122 || (LA153_801 >= 146 && LA153_801 <= 150) || (LA153_801 >= 202 && LA153_801 <= 203) || LA153_801 == 206 || LA153_801 == 210 || LA153_801 == 213 || (LA153_801 >= 215 && LA153_801 <= 216) || LA153_801 == 226 || LA153_801 == 249 || LA153_801 == 251 || (LA153_801 >= 259 && LA153_801 <= 260) || LA153_801 == 318 || LA153_801 == 348 || LA153_801 == 351 || LA153_801 == 367 || LA153_801 == 404 || LA153_801 == 443 || LA153_801 == 470 || (LA153_801 >= 501 && LA153_801 <= 503) || LA153_801 == 542 || LA153_801 == 584 || LA153_801 == 588 || (LA153_801 >= 609 && LA153_801 <= 616) || LA153_801 == 623 || LA153_801 == 696 || LA153_801 == 713 || LA153_801 == 738 || LA153_801 == 755 || LA153_801 == 775 || (LA153_801 >= 778 && LA153_801 <= 779) || LA153_801 == 805 || LA153_801 == 817 || LA153_801 == 819 || LA153_801 == 821 || LA153_801 == 863 || LA153_801 == 866 || LA153_801 == 874 || LA153_801 == 876 || LA153_801 == 880 || LA153_801 == 912 || LA153_801 == 965 || LA153_801 == 1018 || LA153_801 == 1020 || LA153_801 == 1065 || LA153_801 == 1067 || LA153_801 == 1070 || (LA153_801 >= 1074 && LA153_801 <= 1076) || (LA153_801 >= 1081 && LA153_801 <= 1085) || (LA153_801 >= 1096 && LA153_801 <= 1097) || LA153_801 == 1100 || LA153_801 == 1160 || LA153_801 == 1172 || (LA153_801 >= 1187 && LA153_801 <= 1189) || LA153_801 == 1249 || LA153_801 == 1263 || (LA153_801 >= 1267 && LA153_801 <= 1268) || (LA153_801 >= 1270 && LA153_801 <= 1272) || LA153_801 == 1277 || (LA153_801 >= 1322 && LA153_801 <= 1326) || LA153_801 == 1331 || LA153_801 == 1374 || (LA153_801 >= 1382 && LA153_801 <= 1383) || LA153_801 == 1391 || LA153_801 == 1410 || LA153_801 == 1414))
				    {
				        alt153 = 1;
				    }
				    else if (base.recoveryMode == SyntaxErrorRecoveryMode.FastestWay)
				    {
				        // Reached when the first token was 1120 but the second did not qualify;
				        // here confirmation passes 1, not the -1 used when the first token already
				        // ruled the clause out.
				        ConfirmLookAheadTokens(1, true);
				    }

				}
				else if (base.recoveryMode == SyntaxErrorRecoveryMode.FastestWay)
				{
				    ConfirmLookAheadTokens(-1, true);
				}
				if (alt153 == 1)
				{
				    // FR:\PostgreSQL\PlPgSQL.g:0:0: returnsClause
				    {
				    PushFollow(FOLLOW_returnsClause_in_createFunctionStatement_PlPgSql33137);
				    returnsClause();
				    EmanateFollowTokens(-1, FOLLOW_returnsClause_in_createFunctionStatement_PlPgSql33137, PHRASE_FOLLOW_returnsClause_in_createFunctionStatement_PlPgSql33137);
				    followingStackPointer_ -= 1;
				    if (failed) return;

				    }
				}
				// functionAttributes is always parsed, even when returnsClause was skipped.
				PushFollow(FOLLOW_functionAttributes_in_createFunctionStatement_PlPgSql33140);
				functionAttributes();
				EmanateFollowTokens(-1, FOLLOW_functionAttributes_in_createFunctionStatement_PlPgSql33140, PHRASE_FOLLOW_functionAttributes_in_createFunctionStatement_PlPgSql33140);
				followingStackPointer_ -= 1;
				if (failed) return;
				// FR:\PostgreSQL\PlPgSQL.g:7882:9: ( functionObsoleteAttributes )?
				int alt154 = 2;
				int LA154_820 = input.LA(1);
				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1756, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

				// Only token 1403 starts the trailing optional part; any other token ends this
				// rule.
				if ( (LA154_820 == 1403) )
				{
				    alt154 = 1;

				}
				else if (base.recoveryMode == SyntaxErrorRecoveryMode.FastestWay)
				{
				    ConfirmLookAheadTokens(-1, true);
				}
				if (alt154 == 1)
				{
				    // FR:\PostgreSQL\PlPgSQL.g:0:0: functionObsoleteAttributes
				    {
				    PushFollow(FOLLOW_functionObsoleteAttributes_in_createFunctionStatement_PlPgSql33142);
				    functionObsoleteAttributes();
				    EmanateFollowTokens(-1, FOLLOW_functionObsoleteAttributes_in_createFunctionStatement_PlPgSql33142, PHRASE_FOLLOW_functionObsoleteAttributes_in_createFunctionStatement_PlPgSql33142);
				    followingStackPointer_ -= 1;
				    if (failed) return;

				    }
				}

				}

			}

			catch (RecognitionException ex)
			{
				ReportError(ex);
				Recover(input,ex);
			} 
			finally 
			{
		    	if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.FastestWay) 
				{
				    synpredHelper.Clear(backtracking);
			    }
			}

			return ;
		}
		/// <summary>
		/// Parses token 73, an optional parameter list and token 74. It wraps that span in
		/// parameter formatting and records whether the list was empty, so a formatting option can
		/// be applied between an empty pair.
		/// </summary>
		public void routineParametersFull_PlPgSql()
		{
		    // Starts true and is cleared only after a non-speculative, successful list parse. It
		    // therefore stays true for an empty pair and for any run under backtracking.
		    bool withinEmptyParametersListBraces = true;

		    // Runs before the try and regardless of backtracking, unlike the formatting start on
		    // the next line.
		    StartDataTypeContext(true);

		    // Only the non-speculative parse starts parameter formatting; runs under backtracking
		    // pass through without it.
		    if ( (backtracking==0) ) StartFormatRoutineParameters();

			try
			{
				// FR:\PostgreSQL\PlPgSQL.g:7912:5: ( '(' ( routineParameterListFull )? ')' )
				// FR:\PostgreSQL\PlPgSQL.g:7912:9: '(' ( routineParameterListFull )? ')'
				{
				Match(input, 73, FOLLOW_73_in_routineParametersFull_PlPgSql33172, PHRASE_FOLLOW_73_in_routineParametersFull_PlPgSql33172);
				if (failed) return;
				// FR:\PostgreSQL\PlPgSQL.g:7913:9: ( routineParameterListFull )?
				int alt155 = 2;
				int LA155_843 = input.LA(1);
				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1757, true, suppressEmanateTokens ? null : PHRASE_ARRAY_634);

				// Enters the list for identifier-like tokens and for 574, 602, 892 and 1385, the
				// four types routineParameter_PlPgSql accepts as a leading mode, so a list that
				// starts with a mode is recognized here. Example: 73 followed directly by 74
				// matches nothing in this set, so the list is skipped.
				if ( (LA155_843 == MetaIdentifier(1, CHECK_ARRAY_1758) || LA155_843 == MetaIdentifier(1, CHECK_ARRAY_1759) || LA155_843 == 120 || LA155_843 == 122 || (LA155_843 >= 146 && LA155_843 <= 150) || (LA155_843 >= 202 && LA155_843 <= 203) || LA155_843 == 206 || LA155_843 == 210 || LA155_843 == 213 || (LA155_843 >= 215 && LA155_843 <= 216) || LA155_843 == 226 || LA155_843 == 249 || LA155_843 == 251 || (LA155_843 >= 259 && LA155_843 <= 260) || LA155_843 == 318 || LA155_843 == 348 || LA155_843 == 351 || LA155_843 == 367 || LA155_843 == 404 || LA155_843 == 443 || LA155_843 == 470 || (LA155_843 >= 501 && LA155_843 <= 503) || LA155_843 == 542 || LA155_843 == 574 || LA155_843 == 584 || LA155_843 == 588 || LA155_843 == 602 || (LA155_843 >= 609 && LA155_843 <= 616) || LA155_843 == 623 || LA155_843 == 696 || LA155_843 == 713 || LA155_843 == 738 || LA155_843 == 755 || LA155_843 == 775 || (LA155_843 >= 778 && LA155_843 <= 779) || LA155_843 == 805 || LA155_843 == 817 || LA155_843 == 819 || LA155_843 == 821 || LA155_843 == 863 || LA155_843 == 866 || LA155_843 == 874 || LA155_843 == 876 || LA155_843 == 880 || LA155_843 == 892 || LA155_843 == 912 || LA155_843 == 965 || LA155_843 == 1018 || LA155_843 == 1020 || LA155_843 == 1065 || LA155_843 == 1067 || LA155_843 == 1070 || (LA155_843 >= 1074 && LA155_843 <= 1076) || (LA155_843 >= 1081 && LA155_843 <= 1085) || (LA155_843 >= 1096 && LA155_843 <= 1097) || LA155_843 == 1100 || LA155_843 == 1160 || (LA155_843 >= 1187 && LA155_843 <= 1189) || LA155_843 == 1263 || (LA155_843 >= 1267 && LA155_843 <= 1268) || (LA155_843 >= 1270 && LA155_843 <= 1272) || LA155_843 == 1277 || (LA155_843 >= 1322 && LA155_843 <= 1326) || LA155_843 == 1331 || LA155_843 == 1374 || (LA155_843 >= 1382 && LA155_843 <= 1383) || LA155_843 == 1385 || LA155_843 == 1391 || LA155_843 == 1410 || LA155_843 == 1414))
				{
				    alt155 = 1;
				}
				else if (base.recoveryMode == SyntaxErrorRecoveryMode.FastestWay)
				{
				    ConfirmLookAheadTokens(-1, true);
				}
				if (alt155 == 1)
				{
				    // FR:\PostgreSQL\PlPgSQL.g:7913:13: routineParameterListFull
				    {
				    PushFollow(FOLLOW_routineParameterListFull_in_routineParametersFull_PlPgSql33175);
				    routineParameterListFull();
				    EmanateFollowTokens(-1, FOLLOW_routineParameterListFull_in_routineParametersFull_PlPgSql33175, PHRASE_FOLLOW_routineParameterListFull_in_routineParametersFull_PlPgSql33175);
				    followingStackPointer_ -= 1;
				    if (failed) return;
				    if ( (backtracking==0) )
				    {
				       // Reached only after routineParameterListFull returned without failure; a
				       // list that failed returns above, so it never clears the flag.
				       withinEmptyParametersListBraces = false; 
				    }

				    }
				}
				if ( (backtracking==0) )
				{
				   
				            // When nothing stood between 73 and 74, the flag is still true, and WS
				            // applies the named formatting option before the closing token is
				            // matched.
				            if (withinEmptyParametersListBraces)
				            {
				              WS("ProcedureFunction_Parameters_InsertSpaceWithinEmptyParametersListBraces");
				            }
				           
				}
				Match(input, 74, FOLLOW_74_in_routineParametersFull_PlPgSql33187, PHRASE_FOLLOW_74_in_routineParametersFull_PlPgSql33187);
				if (failed) return;
				// Unlike the guarded actions above, this Do call also runs during backtracking,
				// once the closing token has matched.
				Do(131077u);

				}

			}

			catch (RecognitionException ex)
			{
				ReportError(ex);
				Recover(input,ex);
			} 
			finally 
			{
		    	if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.FastestWay) 
				{
				    synpredHelper.Clear(backtracking);
			    }
				// Closes the parameter formatting begun at entry on every exit outside backtracking.
				if ( (backtracking==0) ) EndFormatRoutineParameters();
			}

			return ;
		}
		/// <summary>
		/// Parses one full parameter, then any number of further ones each preceded by token 77. A
		/// formatting scope is opened at entry and closed in the finally block.
		/// </summary>
		public void routineParameterListFull_PlPgSql()
		{
		    // Called before the try and regardless of backtracking, so its result is always
		    // available to EndFormatRoutineParamList in the finally block.
		    bool formatLine = StartFormatRoutineParamList();

			try
			{
				// FR:\PostgreSQL\PlPgSQL.g:7927:5: ( routineParameterFull ( ',' routineParameterFull )* )
				// FR:\PostgreSQL\PlPgSQL.g:7927:9: routineParameterFull ( ',' routineParameterFull )*
				{
				PushFollow(FOLLOW_routineParameterFull_in_routineParameterListFull_PlPgSql33204);
				routineParameterFull();
				EmanateFollowTokens(-1, FOLLOW_routineParameterFull_in_routineParameterListFull_PlPgSql33204, PHRASE_FOLLOW_routineParameterFull_in_routineParameterListFull_PlPgSql33204);
				followingStackPointer_ -= 1;
				if (failed) return;
				// FR:\PostgreSQL\PlPgSQL.g:7928:9: ( ',' routineParameterFull )*
				bool loop156Done = false;
				do 
				{
				    int alt156 = 2;
				    int LA156_866 = input.LA(1);
				    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1760, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

				    // Only token 77 continues the list; the token that ends it stays unconsumed.
				    if ( (LA156_866 == 77) )
				    {
				        alt156 = 1;

				    }
				    else if (base.recoveryMode == SyntaxErrorRecoveryMode.FastestWay)
				    {
				        ConfirmLookAheadTokens(-1, true);
				    }


				    switch (alt156) 
					{
					case 1 :
					    // FR:\PostgreSQL\PlPgSQL.g:7928:13: ',' routineParameterFull
					    {
					    if ( (backtracking==0) )
					    {
					       // Called before the separator is consumed, and only outside
					       // backtracking. A list of three parameters therefore makes two calls,
					       // one per separator and none for the first parameter.
					       AddStackItem(); 
					    }
					    Match(input, 77, FOLLOW_77_in_routineParameterListFull_PlPgSql33209, PHRASE_FOLLOW_77_in_routineParameterListFull_PlPgSql33209);
					    if (failed) return;
					    PushFollow(FOLLOW_routineParameterFull_in_routineParameterListFull_PlPgSql33211);
					    routineParameterFull();
					    EmanateFollowTokens(-1, FOLLOW_routineParameterFull_in_routineParameterListFull_PlPgSql33211, PHRASE_FOLLOW_routineParameterFull_in_routineParameterListFull_PlPgSql33211);
					    followingStackPointer_ -= 1;
					    if (failed) return;

					    }
					    break;

					default:
					    loop156Done = true;
					    break;

					}
				} while (!loop156Done);

				}

			}

			catch (RecognitionException ex)
			{
				ReportError(ex);
				Recover(input,ex);
			} 
			finally 
			{
		    	if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.FastestWay) 
				{
				    synpredHelper.Clear(backtracking);
			    }
			    // Runs on every exit, including errors and early returns, and passes back the
			    // formatLine value from entry together with routineParameterListFull. Unlike the
			    // synpredHelper clearing above, it has no backtracking or mode condition.
			    EndFormatRoutineParamList(formatLine, routineParameterListFull);
			}

			return ;
		}
		/// <summary>
		/// Parses one parameter and, when the next token is 96 or 370, a default expression after
		/// it.
		/// </summary>
		public void routineParameterFull_PlPgSql()
		{
			try
			{
				// FR:\PostgreSQL\PlPgSQL.g:7929:5: ( routineParameter ( parameterDefaultExpression )? )
				// FR:\PostgreSQL\PlPgSQL.g:7929:9: routineParameter ( parameterDefaultExpression )?
				{
				PushFollow(FOLLOW_routineParameter_in_routineParameterFull_PlPgSql33229);
				routineParameter();
				EmanateFollowTokens(-1, FOLLOW_routineParameter_in_routineParameterFull_PlPgSql33229, PHRASE_FOLLOW_routineParameter_in_routineParameterFull_PlPgSql33229);
				followingStackPointer_ -= 1;
				if (failed) return;
				// FR:\PostgreSQL\PlPgSQL.g:7929:26: ( parameterDefaultExpression )?
				int alt157 = 2;
				int LA157_877 = input.LA(1);
				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1761, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

				// Any other token skips the default. For example, 77 ends this parameter, so the
				// separator loop in routineParameterListFull_PlPgSql can see it.
				if ( (LA157_877 == 96 || LA157_877 == 370) )
				{
				    alt157 = 1;
				}
				else if (base.recoveryMode == SyntaxErrorRecoveryMode.FastestWay)
				{
				    ConfirmLookAheadTokens(-1, true);
				}
				if (alt157 == 1)
				{
				    // FR:\PostgreSQL\PlPgSQL.g:0:0: parameterDefaultExpression
				    {
				    PushFollow(FOLLOW_parameterDefaultExpression_in_routineParameterFull_PlPgSql33231);
				    parameterDefaultExpression();
				    EmanateFollowTokens(-1, FOLLOW_parameterDefaultExpression_in_routineParameterFull_PlPgSql33231, PHRASE_FOLLOW_parameterDefaultExpression_in_routineParameterFull_PlPgSql33231);
				    followingStackPointer_ -= 1;
				    if (failed) return;

				    }
				}

				}

			}

			catch (RecognitionException ex)
			{
				ReportError(ex);
				Recover(input,ex);
			} 
			finally 
			{
		    	if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.FastestWay) 
				{
				    synpredHelper.Clear(backtracking);
			    }
			}

			return ;
		}
		/// <summary>
		/// Parses an optional mode, chosen by a switch over four token types, then the parameter
		/// definition, with a stack column added in between.
		/// </summary>
		public void routineParameter_PlPgSql()
		{
			try
			{
				// FR:\PostgreSQL\PlPgSQL.g:7931:5: ( ( routineParameterMode )? routineParameterDefinition )
				// FR:\PostgreSQL\PlPgSQL.g:7931:9: ( routineParameterMode )? routineParameterDefinition
				{
				// FR:\PostgreSQL\PlPgSQL.g:7931:9: ( routineParameterMode )?
				int alt158 = 2;
				int LA158_890 = input.LA(1);
				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1762, true, suppressEmanateTokens ? null : PHRASE_ARRAY_635);
				// Tokens 574, 602, 892 and 1385 each start the mode; any other token means the
				// parameter begins directly with its definition.
				switch (LA158_890) 
				{
				    case 574:
				    case 602:
				    case 892:
				    case 1385:
					{
					alt158 = 1;
					}
				        break;
				    default:
				        // This is the same FastestWay confirmation the other rules do in an
				        // else-if branch, here placed in the switch default.
				        if ( base.recoveryMode == SyntaxErrorRecoveryMode.FastestWay ) ConfirmLookAheadTokens(-1,true);
				        break;
				}
				if ( alt158 == 1 )
				{
				    // FR:\PostgreSQL\PlPgSQL.g:0:0: routineParameterMode
				    {
				    PushFollow(FOLLOW_routineParameterMode_in_routineParameter_PlPgSql33243);
				    routineParameterMode();
				    EmanateFollowTokens(-1, FOLLOW_routineParameterMode_in_routineParameter_PlPgSql33243, PHRASE_FOLLOW_routineParameterMode_in_routineParameter_PlPgSql33243);
				    followingStackPointer_ -= 1;
				    if (failed) return;

				    }
				}
				if ( (backtracking==0) )
				{
				   // Called whether or not a mode was parsed, but only outside backtracking. On
				   // the real parse, each parameter makes exactly one AddStackColumn call before
				   // its definition is read.
				   AddStackColumn(); 
				}
				PushFollow(FOLLOW_routineParameterDefinition_in_routineParameter_PlPgSql33248);
				routineParameterDefinition();
				EmanateFollowTokens(-1, FOLLOW_routineParameterDefinition_in_routineParameter_PlPgSql33248, PHRASE_FOLLOW_routineParameterDefinition_in_routineParameter_PlPgSql33248);
				followingStackPointer_ -= 1;
				if (failed) return;

				}

			}

			catch (RecognitionException ex)
			{
				ReportError(ex);
				Recover(input,ex);
			} 
			finally 
			{
		    	if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.FastestWay) 
				{
				    synpredHelper.Clear(backtracking);
			    }
			}

			return ;
		}
	}
}

#pragma warning restore 162,219,168
