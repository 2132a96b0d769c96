/*
 * Recognizes parts of PL/pgSQL-style statements using the ANTLR runtime: the operand of an event
 * trigger condition, an event trigger's procedure clause, the header of a CREATE FUNCTION
 * statement, and routine parameter lists. Control runs from createFunctionStatement into
 * routineParametersFull, then routineParameterListFull, routineParameterFull and routineParameter.
 * Every rule shares the parser's failed, backtracking and recoveryMode state and returns at once
 * when failed is set. Formatting, declaration and stack calls are mostly guarded by backtracking
 * == 0, so speculative parses do not record them, while start/end formatting pairs are closed in
 * finally blocks.
 */
using Antlr.Runtime;

public partial class PlPgSqlParser : Devart.SytaTor.LanguageService.PgSql.PgSqlParserBase
{
        /// <summary>
        /// Matches Identifier, token 574 and token 73, then one stringConstant, then any number of
        /// further stringConstants each preceded by token 77, and finally token 74; for three
        /// constants the loop body runs twice.
        /// </summary>
        public void eventTriggerConditionOperand()
		{
			try
			{
			{
				// Each Match is followed by a failed check, so the rule stops at the first
				// mismatch and consumes nothing further.
				Match(input,Identifier,FOLLOW_Identifier_in_eventTriggerConditionOperand8823, PHRASE_FOLLOW_Identifier_in_eventTriggerConditionOperand8823); if (failed) return ;

				Match(input,574,FOLLOW_574_in_eventTriggerConditionOperand8825, PHRASE_FOLLOW_574_in_eventTriggerConditionOperand8825); if (failed) return ;

				Match(input,73,FOLLOW_73_in_eventTriggerConditionOperand8827, PHRASE_FOLLOW_73_in_eventTriggerConditionOperand8827); if (failed) return ;

				// PushFollow and the followingStackPointer_ decrement after the sub-rule must stay
				// paired, or the follow stack used for recovery drifts out of step with the rule
				// nesting.
				PushFollow(FOLLOW_stringConstant_in_eventTriggerConditionOperand8829);
				stringConstant();
				EmanateFollowTokens(-1, FOLLOW_stringConstant_in_eventTriggerConditionOperand8829, PHRASE_FOLLOW_stringConstant_in_eventTriggerConditionOperand8829);
				followingStackPointer_--;
				if (failed) return ;

				while (true)
				{
					// The default 2 means leave the loop; only token 77 at LA(1) selects another
					// repetition.
					int alt181 = 2;
					int LA181_0 = input.LA(1);
					// When suppressEmanateTokens is set, null arrays are passed instead of the
					// check and phrase arrays.
					EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_431, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

					if ( (LA181_0 == 77) )
					{
						alt181 = 1;
					}
					else if (recoveryMode == Devart.SytaTor.SyntaxErrorRecoveryMode.EmanateTokens)
                    {
                        // In EmanateTokens recovery mode the lookahead that ended the loop is
                        // confirmed before the closing token is matched.
                        ConfirmLookAheadTokens(-1, true);
					}

					if (alt181 != 1)
					{
						break;
					}

					Match(input,77,FOLLOW_77_in_eventTriggerConditionOperand8832, PHRASE_FOLLOW_77_in_eventTriggerConditionOperand8832); if (failed) return ;

					PushFollow(FOLLOW_stringConstant_in_eventTriggerConditionOperand8834);
					stringConstant();
					EmanateFollowTokens(-1, FOLLOW_stringConstant_in_eventTriggerConditionOperand8834, PHRASE_FOLLOW_stringConstant_in_eventTriggerConditionOperand8834);
					followingStackPointer_--;
					if (failed) return ;
				}

				// The closing token 74 must come right after the last string constant; anything
				// else fails here.
				Match(input,74,FOLLOW_74_in_eventTriggerConditionOperand8838, PHRASE_FOLLOW_74_in_eventTriggerConditionOperand8838); if (failed) return ;

			}

		}
			catch (RecognitionException re)
			{
				// The error is reported and the input resynchronized, then the method returns
				// normally so the caller keeps parsing.
				ReportError(re); Recover(input, re);
			}
		finally
		{

			// The synpredHelper is cleared only outside backtracking and only in EmanateTokens
			// mode, on every exit path including early returns.
			if ( backtracking == 0 && recoveryMode == Devart.SytaTor.SyntaxErrorRecoveryMode.EmanateTokens ) { synpredHelper.Clear(backtracking); }

			}
		return ;
		}

        /// <summary>
        /// Matches token 451, then one token from the set {521, 1037}, then a schema object name
        /// followed by tokens 73 and 74 with nothing between them.
        /// </summary>
        public void eventTriggerProcedure()
		{
			try
			{
			{
				Match(input,451,FOLLOW_451_in_eventTriggerProcedure8849, PHRASE_FOLLOW_451_in_eventTriggerProcedure8849); if (failed) return ;

				// The set is matched by hand: a valid token clears errorRecovery and failed before
				// NextToken consumes it.
				if ( input.LA(1) == 521||input.LA(1) == 1037 )
				{
					EmanateFollowTokens(1, FOLLOW_set_in_eventTriggerProcedure8851, PHRASE_FOLLOW_set_in_eventTriggerProcedure8851);NextToken(CHECK_ARRAY_432);
					errorRecovery = false;failed = false;
				}
				else
				{
					// A token outside the set is handed to ProcessSyntaxError rather than thrown,
					// so the catch block does not run and the rule simply returns.
					MismatchedSetException mse = new MismatchedSetException(null,input);


					ProcessSyntaxError(mse);
					return ;
				}


				if ( backtracking == 0 )
				{
					// The SchemaObjectName code context is registered before the name is parsed,
					// and only outside backtracking.
					Do(131075, new object[]{Devart.SytaTor.SqlComplete.CodeContexts.SchemaObjectName, TE(1)});
				}

				PushFollow(FOLLOW_schemaObjectName_in_eventTriggerProcedure8863);
				schemaObjectName();
				EmanateFollowTokens(-1, FOLLOW_schemaObjectName_in_eventTriggerProcedure8863, PHRASE_FOLLOW_schemaObjectName_in_eventTriggerProcedure8863);
				followingStackPointer_--;
				if (failed) return ;

				Match(input,73,FOLLOW_73_in_eventTriggerProcedure8865, PHRASE_FOLLOW_73_in_eventTriggerProcedure8865); if (failed) return ;

				Match(input,74,FOLLOW_74_in_eventTriggerProcedure8867, PHRASE_FOLLOW_74_in_eventTriggerProcedure8867); if (failed) return ;

			}

		}
			catch (RecognitionException re)
			{
				ReportError(re); Recover(input, re);
			}
		finally
		{

			if ( backtracking == 0 && recoveryMode == Devart.SytaTor.SyntaxErrorRecoveryMode.EmanateTokens ) { synpredHelper.Clear(backtracking); }

			}
		return ;
		}

        /// <summary>
        /// Parses an optional orReplace, token 521, the function name, the full parameter list, an
        /// optional returnsClause, the required functionAttributes and optional
        /// functionObsoleteAttributes, in that order.
        /// </summary>
        public void createFunctionStatement()
		{
			// Stays at its default until schemaObjectName returns; an earlier failure returns
			// before funcName is used.
			string funcName = default;

			try
			{
				{
					int alt189 = 2;
					int LA189_0 = input.LA(1);
					EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_433, true, suppressEmanateTokens ? null : PHRASE_ARRAY_170);

					// orReplace is taken only when LA(1) is 887; otherwise token 521 must come
					// first.
					if ( (LA189_0 == 887) )
					{
						alt189 = 1;
					}
					else if (recoveryMode == Devart.SytaTor.SyntaxErrorRecoveryMode.EmanateTokens)
                    {
                        ConfirmLookAheadTokens(-1, true);
					}
					switch (alt189) 
				{
					case 1 :
						{
							PushFollow(FOLLOW_orReplace_in_createFunctionStatement8878);
							orReplace();
							EmanateFollowTokens(-1, FOLLOW_orReplace_in_createFunctionStatement8878, PHRASE_FOLLOW_orReplace_in_createFunctionStatement8878);
							followingStackPointer_--;
							if (failed) return ;

						}
						break;

				}

				Match(input,521,FOLLOW_521_in_createFunctionStatement8881, PHRASE_FOLLOW_521_in_createFunctionStatement8881); if (failed) return ;

				PushFollow(FOLLOW_schemaObjectName_in_createFunctionStatement8887);
				funcName = schemaObjectName();
				EmanateFollowTokens(-1, FOLLOW_schemaObjectName_in_createFunctionStatement8887, PHRASE_FOLLOW_schemaObjectName_in_createFunctionStatement8887);
				followingStackPointer_--;
				if (failed) return ;

				if ( backtracking == 0 )
				{
					// Records the parsed name as a Function declaration; this runs only after the
					// name parsed without failure and outside backtracking.
					Do(458761, new object[]{funcName, Devart.SytaTor.DeclarationRepository.DeclarationType.Function});
				}

				PushFollow(FOLLOW_routineParametersFull_in_createFunctionStatement8893);
				routineParametersFull();
				EmanateFollowTokens(-1, FOLLOW_routineParametersFull_in_createFunctionStatement8893, PHRASE_FOLLOW_routineParametersFull_in_createFunctionStatement8893);
				followingStackPointer_--;
				if (failed) return ;

				if ( backtracking == 0 )
				{
					// A second data type context is started after the parameter list, ahead of the
					// optional return clause.
					StartDataTypeContext(true);
				}

				int alt190 = 2;
				int LA190_0 = input.LA(1);
				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_434, true, suppressEmanateTokens ? null : PHRASE_ARRAY_171);

				// returnsClause needs two tokens of lookahead: LA(1) must be 1120 and LA(2) must
				// be a listed token or equal MetaIdentifier(2, CHECK_ARRAY_436).
				if ( (LA190_0 == 1120) )
				{
					int LA190_1 = input.LA(2);
					EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_435, true, suppressEmanateTokens ? null : PHRASE_ARRAY_172);

					// If LA(1) is 1120 but LA(2) is not in this set, alt190 stays 2, returnsClause
					// is skipped and token 1120 is left for functionAttributes.
					if ( LA190_1 == MetaIdentifier(2, CHECK_ARRAY_436) || LA190_1 == 120 || LA190_1 == 122 || (LA190_1 >= 146 && LA190_1 <= 150) || (LA190_1 >= 202 && LA190_1 <= 203) || LA190_1 == 206 || LA190_1 == 210 || LA190_1 == 213 || (LA190_1 >= 215 && LA190_1 <= 216) || LA190_1 == 226 || LA190_1 == 249 || LA190_1 == 251 || (LA190_1 >= 259 && LA190_1 <= 260) || LA190_1 == 318 || LA190_1 == 348 || LA190_1 == 351 || LA190_1 == 367 || LA190_1 == 404 || LA190_1 == 443 || LA190_1 == 470 || (LA190_1 >= 501 && LA190_1 <= 503) || LA190_1 == 542 || LA190_1 == 584 || LA190_1 == 588 || (LA190_1 >= 609 && LA190_1 <= 616) || LA190_1 == 623 || LA190_1 == 696 || LA190_1 == 713 || LA190_1 == 738 || LA190_1 == 755 || LA190_1 == 775 || (LA190_1 >= 778 && LA190_1 <= 779) || LA190_1 == 805 || LA190_1 == 817 || LA190_1 == 819 || LA190_1 == 821 || LA190_1 == 863 || LA190_1 == 866 || LA190_1 == 874 || LA190_1 == 876 || LA190_1 == 880 || LA190_1 == 912 || LA190_1 == 965 || LA190_1 == 1018 || LA190_1 == 1020 || LA190_1 == 1065 || LA190_1 == 1067 || LA190_1 == 1070 || (LA190_1 >= 1074 && LA190_1 <= 1076) || (LA190_1 >= 1081 && LA190_1 <= 1085) || (LA190_1 >= 1096 && LA190_1 <= 1097) || LA190_1 == 1100 || LA190_1 == 1160 || LA190_1 == 1172 || (LA190_1 >= 1187 && LA190_1 <= 1189) || LA190_1 == 1249 || LA190_1 == 1263 || (LA190_1 >= 1267 && LA190_1 <= 1268) || (LA190_1 >= 1270 && LA190_1 <= 1272) || LA190_1 == 1277 || (LA190_1 >= 1322 && LA190_1 <= 1326) || LA190_1 == 1331 || LA190_1 == 1374 || (LA190_1 >= 1382 && LA190_1 <= 1383) || LA190_1 == 1391 || LA190_1 == 1410 || LA190_1 == 1414 )
					{
						alt190 = 1;
					}
					else if (recoveryMode == Devart.SytaTor.SyntaxErrorRecoveryMode.EmanateTokens)
                    {
                        // The second-token check confirms with offset 1, matching the
                        // EmanateFollowTokens(1, …) call above, while a first-token miss confirms
                        // with -1.
                        ConfirmLookAheadTokens(1, true);
					}
				}
				else if (recoveryMode == Devart.SytaTor.SyntaxErrorRecoveryMode.EmanateTokens)
                {
                    ConfirmLookAheadTokens(-1, true);
				}
				switch (alt190) 
				{
					case 1 :
						{
							PushFollow(FOLLOW_returnsClause_in_createFunctionStatement8897);
							returnsClause();
							EmanateFollowTokens(-1, FOLLOW_returnsClause_in_createFunctionStatement8897, PHRASE_FOLLOW_returnsClause_in_createFunctionStatement8897);
							followingStackPointer_--;
							if (failed) return ;

						}
						break;

				}

				// functionAttributes is called unconditionally, whether or not a returns clause
				// was found.
				PushFollow(FOLLOW_functionAttributes_in_createFunctionStatement8900);
				functionAttributes();
				EmanateFollowTokens(-1, FOLLOW_functionAttributes_in_createFunctionStatement8900, PHRASE_FOLLOW_functionAttributes_in_createFunctionStatement8900);
				followingStackPointer_--;
				if (failed) return ;

				int alt191 = 2;
				int LA191_0 = input.LA(1);
				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_437, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

				// functionObsoleteAttributes is parsed only when LA(1) is 1403.
				if ( (LA191_0 == 1403) )
				{
					alt191 = 1;
				}
				else if (recoveryMode == Devart.SytaTor.SyntaxErrorRecoveryMode.EmanateTokens)
                {
                    ConfirmLookAheadTokens(-1, true);
				}
				switch (alt191) 
				{
					case 1 :
						{
							PushFollow(FOLLOW_functionObsoleteAttributes_in_createFunctionStatement8902);
							functionObsoleteAttributes();
							EmanateFollowTokens(-1, FOLLOW_functionObsoleteAttributes_in_createFunctionStatement8902, PHRASE_FOLLOW_functionObsoleteAttributes_in_createFunctionStatement8902);
							followingStackPointer_--;
							if (failed) return ;

						}
						break;

				}

			}

		}
			catch (RecognitionException re)
			{
				ReportError(re); Recover(input, re);
			}
		finally
		{

			if ( backtracking == 0 && recoveryMode == Devart.SytaTor.SyntaxErrorRecoveryMode.EmanateTokens ) { synpredHelper.Clear(backtracking); }

			}
		return ;
		}

        /// <summary>
        /// Parses token 73, an optional routineParameterListFull and token 74, driving parameter
        /// formatting around them.
        /// </summary>
        public void routineParametersFull()
		{

			// Becomes false only when a list parsed outside backtracking, so it controls the
			// empty-braces spacing below.
			bool isEmptyParameterList = true;

			// StartDataTypeContext runs before the try and outside the backtracking guard, so it
			// also runs during speculative parses. Outside backtracking the parameter formatting
			// is ended in the finally block on every exit.
			StartDataTypeContext(true);
			// Paired with EndFormatRoutineParameters in the finally block under the same
			// backtracking guard, so start and end stay balanced even on early returns.
			if ( backtracking == 0 ) StartFormatRoutineParameters();

			try
			{
				{
					Match(input,73,FOLLOW_73_in_routineParametersFull8932, PHRASE_FOLLOW_73_in_routineParametersFull8932); if (failed) return ;

					int alt198 = 2;
					int LA198_0 = input.LA(1);
					EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_438, true, suppressEmanateTokens ? null : PHRASE_ARRAY_173);

					// The entry set includes tokens 574, 602, 892 and 1385, which routineParameter
					// tests for its mode, so a parameter that begins with a mode also enters the
					// list.
					if ( LA198_0 == MetaIdentifier(1, CHECK_ARRAY_439) || LA198_0 == MetaIdentifier(1, CHECK_ARRAY_440) || LA198_0 == 120 || LA198_0 == 122 || (LA198_0 >= 146 && LA198_0 <= 150) || (LA198_0 >= 202 && LA198_0 <= 203) || LA198_0 == 206 || LA198_0 == 210 || LA198_0 == 213 || (LA198_0 >= 215 && LA198_0 <= 216) || LA198_0 == 226 || LA198_0 == 249 || LA198_0 == 251 || (LA198_0 >= 259 && LA198_0 <= 260) || LA198_0 == 318 || LA198_0 == 348 || LA198_0 == 351 || LA198_0 == 367 || LA198_0 == 404 || LA198_0 == 443 || LA198_0 == 470 || (LA198_0 >= 501 && LA198_0 <= 503) || LA198_0 == 542 || LA198_0 == 574 || LA198_0 == 584 || LA198_0 == 588 || LA198_0 == 602 || (LA198_0 >= 609 && LA198_0 <= 616) || LA198_0 == 623 || LA198_0 == 696 || LA198_0 == 713 || LA198_0 == 738 || LA198_0 == 755 || LA198_0 == 775 || (LA198_0 >= 778 && LA198_0 <= 779) || LA198_0 == 805 || LA198_0 == 817 || LA198_0 == 819 || LA198_0 == 821 || LA198_0 == 863 || LA198_0 == 866 || LA198_0 == 874 || LA198_0 == 876 || LA198_0 == 880 || LA198_0 == 892 || LA198_0 == 912 || LA198_0 == 965 || LA198_0 == 1018 || LA198_0 == 1020 || LA198_0 == 1065 || LA198_0 == 1067 || LA198_0 == 1070 || (LA198_0 >= 1074 && LA198_0 <= 1076) || (LA198_0 >= 1081 && LA198_0 <= 1085) || (LA198_0 >= 1096 && LA198_0 <= 1097) || LA198_0 == 1100 || LA198_0 == 1160 || (LA198_0 >= 1187 && LA198_0 <= 1189) || LA198_0 == 1263 || (LA198_0 >= 1267 && LA198_0 <= 1268) || (LA198_0 >= 1270 && LA198_0 <= 1272) || LA198_0 == 1277 || (LA198_0 >= 1322 && LA198_0 <= 1326) || LA198_0 == 1331 || LA198_0 == 1374 || (LA198_0 >= 1382 && LA198_0 <= 1383) || LA198_0 == 1385 || LA198_0 == 1391 || LA198_0 == 1410 || LA198_0 == 1414 )
					{
						alt198 = 1;
					}
					else if (recoveryMode == Devart.SytaTor.SyntaxErrorRecoveryMode.EmanateTokens)
                    {
                        ConfirmLookAheadTokens(-1, true);
					}
					switch (alt198) 
				{
					case 1 :
						{
							PushFollow(FOLLOW_routineParameterListFull_in_routineParametersFull8935);
							routineParameterListFull();
							EmanateFollowTokens(-1, FOLLOW_routineParameterListFull_in_routineParametersFull8935, PHRASE_FOLLOW_routineParameterListFull_in_routineParametersFull8935);
							followingStackPointer_--;
							if (failed) return ;

							if ( backtracking == 0 )
							{
								isEmptyParameterList = false;
							}

						}
						break;

				}


					if ( backtracking == 0 )
					{
						if (isEmptyParameterList)
						{
							// With no parameters, whitespace is requested under this formatting
							// option just before the closing token is matched.
							WS("ProcedureFunction_Parameters_InsertSpaceWithinEmptyParametersListBraces");
						}
					}

					Match(input,74,FOLLOW_74_in_routineParametersFull8947, PHRASE_FOLLOW_74_in_routineParametersFull8947); if (failed) return ;

					// This Do call has no backtracking guard, unlike the other Do calls in this
					// class, so it also runs during speculative parses that reach it.
					Do(131077, new object[]{});

				}

			}
			catch (RecognitionException re)
			{
				ReportError(re); Recover(input, re);
			}
		finally
		{

			if ( backtracking == 0 && recoveryMode == Devart.SytaTor.SyntaxErrorRecoveryMode.EmanateTokens ) { synpredHelper.Clear(backtracking); }
			// Runs after any early return or recovery, closing the formatting started at the top
			// of the method.
			if ( backtracking == 0 ) { EndFormatRoutineParameters(); }

			}
		return ;
		}

        /// <summary>
        /// Parses one routineParameterFull, then further ones each preceded by token 77.
        /// </summary>
        public void routineParameterListFull()
		{
			// The value returned here is kept for EndFormatRoutineParamList in the finally block,
			// which runs on every exit and is not guarded by backtracking.
			bool isFirstParam = StartFormatRoutineParamList();
			try
			{
				{
					PushFollow(FOLLOW_routineParameterFull_in_routineParameterListFull8964);
					routineParameterFull();
					EmanateFollowTokens(-1, FOLLOW_routineParameterFull_in_routineParameterListFull8964, PHRASE_FOLLOW_routineParameterFull_in_routineParameterListFull8964);
					followingStackPointer_--;
					if (failed) return ;

					while (true)
				{
					int alt199 = 2;
					int LA199_0 = input.LA(1);
					EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_441, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

					// Only token 77 continues the list; any other token ends it and is left for
					// the caller's closing token.
					if ( (LA199_0 == 77) )
					{
						alt199 = 1;
					}
					else if (recoveryMode == Devart.SytaTor.SyntaxErrorRecoveryMode.EmanateTokens)
                    {
                        ConfirmLookAheadTokens(-1, true);
					}

					if (alt199 != 1)
					{
						break;
					}

					if ( backtracking == 0 )
					{
						// Called before each separator is matched, so n parameters give n−1 calls;
						// for three parameters it runs twice.
						AddStackItem();
					}

					Match(input,77,FOLLOW_77_in_routineParameterListFull8969, PHRASE_FOLLOW_77_in_routineParameterListFull8969); if (failed) return ;

					PushFollow(FOLLOW_routineParameterFull_in_routineParameterListFull8971);
					routineParameterFull();
					EmanateFollowTokens(-1, FOLLOW_routineParameterFull_in_routineParameterListFull8971, PHRASE_FOLLOW_routineParameterFull_in_routineParameterListFull8971);
					followingStackPointer_--;
					if (failed) return ;
				}

				}

			}
			catch (RecognitionException re)
			{
				ReportError(re); Recover(input, re);
			}
		finally
		{

			if ( backtracking == 0 && recoveryMode == Devart.SytaTor.SyntaxErrorRecoveryMode.EmanateTokens ) { synpredHelper.Clear(backtracking); }

			// The method itself is passed along with the saved flag, so the end call receives
			// both.
			EndFormatRoutineParamList(isFirstParam, routineParameterListFull);
			}
		return ;
		}

        /// <summary>
        /// Parses a routineParameter, then a parameterDefaultExpression when LA(1) is 96 or 370.
        /// </summary>
        public void routineParameterFull()
		{
			try
			{
				{
					PushFollow(FOLLOW_routineParameter_in_routineParameterFull8989);
					routineParameter();
					EmanateFollowTokens(-1, FOLLOW_routineParameter_in_routineParameterFull8989, PHRASE_FOLLOW_routineParameter_in_routineParameterFull8989);
					followingStackPointer_--;
					if (failed) return ;

					int alt201 = 2;
					int LA201_0 = input.LA(1);
					EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_442, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

					if ( (LA201_0 == 96 || LA201_0 == 370) )
					{
						alt201 = 1;
					}
					else if (recoveryMode == Devart.SytaTor.SyntaxErrorRecoveryMode.EmanateTokens)
                    {
                        ConfirmLookAheadTokens(-1, true);
					}
					switch (alt201) 
				{
					case 1 :
						{
							PushFollow(FOLLOW_parameterDefaultExpression_in_routineParameterFull8991);
							parameterDefaultExpression();
							EmanateFollowTokens(-1, FOLLOW_parameterDefaultExpression_in_routineParameterFull8991, PHRASE_FOLLOW_parameterDefaultExpression_in_routineParameterFull8991);
							followingStackPointer_--;
							if (failed) return ;

						}
						break;

				}

				}

			}
			catch (RecognitionException re)
			{
				ReportError(re); Recover(input, re);
			}
		finally
		{

			if ( backtracking == 0 && recoveryMode == Devart.SytaTor.SyntaxErrorRecoveryMode.EmanateTokens ) { synpredHelper.Clear(backtracking); }

			}
		return ;
		}

        /// <summary>
        /// Parses an optional mode, chosen when LA(1) is 574, 602, 892 or 1385, then the parameter
        /// definition.
        /// </summary>
        public void routineParameter()
		{
			try
			{
				{
					int alt202 = 2;
					int LA202_0 = input.LA(1);
					EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_443, true, suppressEmanateTokens ? null : PHRASE_ARRAY_174);

					if ( (LA202_0 == 574 || LA202_0 == 602 || LA202_0 == 892 || LA202_0 == 1385) )
					{
						alt202 = 1;
					}
					else if (recoveryMode == Devart.SytaTor.SyntaxErrorRecoveryMode.EmanateTokens)
                    {
                        ConfirmLookAheadTokens(-1, true);
					}
					switch (alt202) 
				{
					case 1 :
						{
							PushFollow(FOLLOW_routineParameterMode_in_routineParameter9003);
							routineParameterMode();
							EmanateFollowTokens(-1, FOLLOW_routineParameterMode_in_routineParameter9003, PHRASE_FOLLOW_routineParameterMode_in_routineParameter9003);
							followingStackPointer_--;
							if (failed) return ;

						}
						break;

				}


					if ( backtracking == 0 )
					{
						// Runs after the optional mode and before the definition, whether or not a
						// mode was present, and only outside backtracking.
						AddStackColumn();
					}

					PushFollow(FOLLOW_routineParameterDefinition_in_routineParameter9008);
					routineParameterDefinition();
					EmanateFollowTokens(-1, FOLLOW_routineParameterDefinition_in_routineParameter9008, PHRASE_FOLLOW_routineParameterDefinition_in_routineParameter9008);
					followingStackPointer_--;
					if (failed) return ;

				}

			}
			catch (RecognitionException re)
			{
				ReportError(re); Recover(input, re);
			}
		finally
		{

			if ( backtracking == 0 && recoveryMode == Devart.SytaTor.SyntaxErrorRecoveryMode.EmanateTokens ) { synpredHelper.Clear(backtracking); }

			}
		return ;
		}


}
