/*
 * Parses event-trigger condition operands, EXECUTE FUNCTION/PROCEDURE calls, CREATE FUNCTION
 * headers and routine parameter lists from the shared token stream `input`.
 * createFunctionStatement calls routineParametersFull, which wraps routineParameterListFull; that
 * calls routineParameterFull for each parameter, and routineParameterFull calls routineParameter.
 * Every rule brackets each sub-rule call with PushFollow before it and EmanateFollowTokens plus a
 * followingStackPointer_ decrement after it, then returns early when the shared `failed` flag is
 * set. Most side effects (Do, formatting, stack items and columns) are guarded by `backtracking ==
 * 0`, so speculative passes leave them out. Every rule catches RecognitionException, reports it
 * and recovers.
 */
using Antlr.Runtime;
using Devart.DbForge.LanguageService.PgSql;
using Devart.DbForge.SqlComplete;
using Devart.DbForge;

public partial class RedShiftPlParser : PgSqlParserBase {
    // $ANTLR start "eventTriggerConditionOperand"
    public void eventTriggerConditionOperand() {
        try {
            // Sql\\Grammer\\RedShiftPL.g:542:2: ( identifier 'IN' '(' stringConstant ( ',' stringConstant )* ')' )
            // Sql\\Grammer\\RedShiftPL.g:542:4: identifier 'IN' '(' stringConstant ( ',' stringConstant )* ')'
            {

            // The identifier, the list keyword and the opening parenthesis are matched in order.
            // After each Match, a set `failed` flag makes the rule return at once and leaves the
            // failure for the caller to see.
            Match(input, Identifier, FOLLOW_Identifier_in_eventTriggerConditionOperand5859, PHRASE_FOLLOW_Identifier_in_eventTriggerConditionOperand5859); if (failed) return;
            Match(input, 574, FOLLOW_574_in_eventTriggerConditionOperand5861, PHRASE_FOLLOW_574_in_eventTriggerConditionOperand5861); if (failed) return;
            Match(input, 73, FOLLOW_73_in_eventTriggerConditionOperand5863, PHRASE_FOLLOW_73_in_eventTriggerConditionOperand5863); if (failed) return;
            // PushFollow here and the followingStackPointer_ decrement after the sub-rule must
            // stay paired. If the decrement were dropped, the follow stack would stay one entry
            // too deep for every rule parsed later.
            PushFollow(FOLLOW_stringConstant_in_eventTriggerConditionOperand5865);
            stringConstant();
            EmanateFollowTokens(-1, FOLLOW_stringConstant_in_eventTriggerConditionOperand5865, PHRASE_FOLLOW_stringConstant_in_eventTriggerConditionOperand5865);
            followingStackPointer_--;
            if (failed) return;
            // This loops over the repeated `',' stringConstant` part. With three constants, the
            // body runs twice; on the third check the lookahead no longer matches, so alt115 keeps
            // 2 and the default branch ends the loop.
            bool loop115 = true;
            do {
                int alt115 = 2;
                int LA115_0 = input.LA(1);
                // The candidate tokens for this decision are reported before the lookahead is
                // tested. When suppressEmanateTokens is set, null arrays are passed in place of
                // the token and phrase arrays.
                EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_353, true,
				    suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
                if ( (LA115_0==77) ) {
                    alt115 = 1;
                } else if (recoveryMode == SyntaxErrorRecoveryMode.EnableLookAheadTokens) {
				    ConfirmLookAheadTokens(-1, true);
			    }

                switch (alt115) {
                    case 1 :
                        // Sql\\Grammer\\RedShiftPL.g:542:26: ',' stringConstant
                        {
                        Match(input, 77, FOLLOW_77_in_eventTriggerConditionOperand5868, PHRASE_FOLLOW_77_in_eventTriggerConditionOperand5868); if (failed) return;
                        PushFollow(FOLLOW_stringConstant_in_eventTriggerConditionOperand5870);
                        stringConstant();
                        EmanateFollowTokens(-1, FOLLOW_stringConstant_in_eventTriggerConditionOperand5870, PHRASE_FOLLOW_stringConstant_in_eventTriggerConditionOperand5870);
                        followingStackPointer_--;
                        if (failed) return;

                        }
                        break;

                    default:
                        loop115 = false;
                        break;
                    
                } // switch
            } while (loop115);
            // The closing parenthesis is matched only after the loop has ended, so a list that is
            // missing it fails here.
            Match(input, 74, FOLLOW_74_in_eventTriggerConditionOperand5874, PHRASE_FOLLOW_74_in_eventTriggerConditionOperand5874); if (failed) return;

            }

        }
        catch (RecognitionException re) {
            // A RecognitionException thrown by a Match or a sub-rule is reported, and Recover
            // resynchronises the input. The rule then returns normally instead of passing the
            // exception to its caller.
            ReportError(re);
            Recover(input,re);
        }
        finally {
        	// synpredHelper is cleared only at the outermost level (backtracking 0) and only in
        	// lookahead recovery mode. During speculative parsing it is left untouched.
        	if ( backtracking == 0 )
            if (recoveryMode == SyntaxErrorRecoveryMode.EnableLookAheadTokens)synpredHelper.Clear(backtracking);
        }
        return ;
    }
    // $ANTLR end "eventTriggerConditionOperand"

    // $ANTLR start "eventTriggerProcedure"
    public void eventTriggerProcedure() {
        try {
            // Sql\\Grammer\\RedShiftPL.g:547:2: ( 'EXECUTE' ( 'FUNCTION' | 'PROCEDURE' ) schemaObjectName '(' ')' )
            // Sql\\Grammer\\RedShiftPL.g:547:4: 'EXECUTE' ( 'FUNCTION' | 'PROCEDURE' ) schemaObjectName '(' ')'
            {

            Match(input, 451, FOLLOW_451_in_eventTriggerProcedure5885, PHRASE_FOLLOW_451_in_eventTriggerProcedure5885); if (failed) return;
            // The two alternative keywords are tested inline as a token set rather than through
            // Match. Either token is consumed by NextToken, and errorRecovery and failed are
            // reset, so the rest of the rule starts from a clean state.
            if ( input.LA(1) == 521 || input.LA(1) == 1037 ) {
                EmanateFollowTokens(1, FOLLOW_set_in_eventTriggerProcedure5887, PHRASE_FOLLOW_set_in_eventTriggerProcedure5887);
	NextToken(CHECK_ARRAY_354);
	errorRecovery = false;
	failed = false;
            }
            else {
                // Any other token is wrapped in a MismatchedSetException and handed to
                // ProcessSyntaxError instead of being thrown. The catch block is skipped, the
                // token is not consumed, and only the finally block runs before the return.
                MismatchedSetException mse = new MismatchedSetException(null,input);
                ProcessSyntaxError(mse);
                return;
            }
            // Outside backtracking, Do is given CodeContexts.FunctionCall and TE(1) before the
            // procedure name is parsed, so that context is in place while schemaObjectName runs.
            if (backtracking == 0) {Do(131075, CodeContexts.FunctionCall, TE(1));}
            PushFollow(FOLLOW_schemaObjectName_in_eventTriggerProcedure5899);
            schemaObjectName();
            EmanateFollowTokens(-1, FOLLOW_schemaObjectName_in_eventTriggerProcedure5899, PHRASE_FOLLOW_schemaObjectName_in_eventTriggerProcedure5899);
            followingStackPointer_--;
            if (failed) return;
            // The empty argument parentheses are required: two separate Matches with no content
            // allowed between them.
            Match(input, 73, FOLLOW_73_in_eventTriggerProcedure5901, PHRASE_FOLLOW_73_in_eventTriggerProcedure5901); if (failed) return;
            Match(input, 74, FOLLOW_74_in_eventTriggerProcedure5903, PHRASE_FOLLOW_74_in_eventTriggerProcedure5903); if (failed) return;

            }

        }
        catch (RecognitionException re) {
            ReportError(re);
            Recover(input,re);
        }
        finally {
        	if ( backtracking == 0 )
            if (recoveryMode == SyntaxErrorRecoveryMode.EnableLookAheadTokens)synpredHelper.Clear(backtracking);
        }
        return ;
    }
    // $ANTLR end "eventTriggerProcedure"

    // $ANTLR start "createFunctionStatement"
    public void createFunctionStatement() {
        // This holds the name returned by schemaObjectName for the Do call below. It stays null if
        // the rule returns before the name is parsed.
        string schemaObjectName7 = null;
        try {
            // Sql\\Grammer\\RedShiftPL.g:555:2: ( ( orReplace )? 'FUNCTION' schemaObjectName routineParametersFull ( returnsClause )? functionAttributes ( functionObsoleteAttributes )? )
            // Sql\\Grammer\\RedShiftPL.g:555:2: ( orReplace )? 'FUNCTION' schemaObjectName routineParametersFull ( returnsClause )? functionAttributes ( functionObsoleteAttributes )?
            {
            // Sql\\Grammer\\RedShiftPL.g:555:2: ( orReplace )?
            int alt117 = 2;
            // The optional prefix is decided on a single token of lookahead. Only token 887
            // selects orReplace; anything else goes straight to the required keyword.
            int LA117_0 = input.LA(1);
            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_355, true,
				    suppressEmanateTokens ? null : PHRASE_ARRAY_148);
            if ( (LA117_0==887) ) {
                alt117 = 1;
            } else if (recoveryMode == SyntaxErrorRecoveryMode.EnableLookAheadTokens) {
				ConfirmLookAheadTokens(-1, true);
			}
            switch (alt117) {
                case 1 :
                    // Sql\\Grammer\\RedShiftPL.g:555:4: orReplace
                    {
                    PushFollow(FOLLOW_orReplace_in_createFunctionStatement5914);
                    orReplace();
                    EmanateFollowTokens(-1, FOLLOW_orReplace_in_createFunctionStatement5914, PHRASE_FOLLOW_orReplace_in_createFunctionStatement5914);
                    followingStackPointer_--;
                    if (failed) return;
                    }
                    break;

            }

            Match(input, 521, FOLLOW_521_in_createFunctionStatement5917, PHRASE_FOLLOW_521_in_createFunctionStatement5917); if (failed) return;
            PushFollow(FOLLOW_schemaObjectName_in_createFunctionStatement5923);
            schemaObjectName7 = schemaObjectName();
            EmanateFollowTokens(-1, FOLLOW_schemaObjectName_in_createFunctionStatement5923, PHRASE_FOLLOW_schemaObjectName_in_createFunctionStatement5923);
            followingStackPointer_--;
            if (failed) return;
            // Outside backtracking, the parsed name is passed to Do with DeclarationType.Function
            // before the parameter list is parsed. A speculative pass therefore records nothing
            // for the name.
            if (backtracking == 0) {Do(458761, schemaObjectName7, Devart.DbForge.DeclarationRepository.DeclarationType.Function);}
            PushFollow(FOLLOW_routineParametersFull_in_createFunctionStatement5929);
            routineParametersFull();
            EmanateFollowTokens(-1, FOLLOW_routineParametersFull_in_createFunctionStatement5929, PHRASE_FOLLOW_routineParametersFull_in_createFunctionStatement5929);
            followingStackPointer_--;
            if (failed) return;
            // The data-type context is started after the parameter list and before the optional
            // returns clause and the attributes.
            if (backtracking == 0) {StartDataTypeContext(true);}
            // Sql\\Grammer\\RedShiftPL.g:556:2: ( returnsClause )?
            int alt118 = 2;
            int LA118_0 = input.LA(1);
            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_356, true,
				    suppressEmanateTokens ? null : PHRASE_ARRAY_149);
            // The optional returns clause needs two tokens of lookahead. LA(1) must be 1120, and
            // LA(2) must pass the MetaIdentifier check or fall in the listed set. If LA(1) is 1120
            // but LA(2) is outside the set, alt118 stays 2, the clause is skipped, and
            // functionAttributes must consume the input.
            if ( (LA118_0==1120) ) {
                int LA118_2 = input.LA(2);
                EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_357, true,
					    suppressEmanateTokens ? null : PHRASE_ARRAY_150);
                if ( (LA118_2 == MetaIdentifier(2, CHECK_ARRAY_358) || LA118_2 == 120 || LA118_2 == 122
					 || (LA118_2 >= 146 && LA118_2 <= 150) || (LA118_2 >= 202 && LA118_2 <= 203) || LA118_2 == 206 || LA118_2 == 210 || LA118_2 == 213
					 || (LA118_2 >= 215 && LA118_2 <= 216) || LA118_2 == 226 || LA118_2 == 249 || LA118_2 == 251 || (LA118_2 >= 259 && LA118_2 <= 260)
					 || LA118_2 == 318 || LA118_2 == 348 || LA118_2 == 351 || LA118_2 == 367 || LA118_2 == 404 || LA118_2 == 443 || LA118_2 == 470
					 || (LA118_2 >= 501 && LA118_2 <= 503) || LA118_2 == 542 || LA118_2 == 584 || LA118_2 == 588
					 || (LA118_2 >= 609 && LA118_2 <= 616) || LA118_2 == 623 || LA118_2 == 696 || LA118_2 == 713 || LA118_2 == 738 || LA118_2 == 755 || LA118_2 == 775
					 || (LA118_2 >= 778 && LA118_2 <= 779) || LA118_2 == 805 || LA118_2 == 817 || LA118_2 == 819 || LA118_2 == 821 || LA118_2 == 863
					 || LA118_2 == 866 || LA118_2 == 874 || LA118_2 == 876 || LA118_2 == 880 || LA118_2 == 912 || LA118_2 == 965
					 || LA118_2 == 1018 || LA118_2 == 1020 || LA118_2 == 1065 || LA118_2 == 1067 || LA118_2 == 1070 || (LA118_2 >= 1074 && LA118_2 <= 1076)
					 || (LA118_2 >= 1081 && LA118_2 <= 1085) || (LA118_2 >= 1096 && LA118_2 <= 1097) || LA118_2 == 1100 || LA118_2 == 1160 || LA118_2 == 1172
					 || (LA118_2 >= 1187 && LA118_2 <= 1189) || LA118_2 == 1249 || LA118_2 == 1263 || (LA118_2 >= 1267 && LA118_2 <= 1268) || (LA118_2 >= 1270 && LA118_2 <= 1272)
					 || LA118_2 == 1277 || (LA118_2 >= 1322 && LA118_2 <= 1326) || LA118_2 == 1331 || LA118_2 == 1374 || (LA118_2 >= 1382 && LA118_2 <= 1383)
					 || LA118_2 == 1391 || LA118_2 == 1410 || LA118_2 == 1414 ) ) {
                    alt118 = 1;
                }
                else {
                    // Lookahead is confirmed at offset 1 here, because the mismatch was found at
                    // the second token, not the first.
                    if (recoveryMode == SyntaxErrorRecoveryMode.EnableLookAheadTokens) {ConfirmLookAheadTokens(1, true);}
                }
            }
            else 
            {
                if (recoveryMode == SyntaxErrorRecoveryMode.EnableLookAheadTokens) {ConfirmLookAheadTokens(-1, true);}
            }

            switch (alt118) {
                case 1 :
                    // Sql\\Grammer\\RedShiftPL.g:556:4: returnsClause
                    {
                    PushFollow(FOLLOW_returnsClause_in_createFunctionStatement5933);
                    returnsClause();
                    EmanateFollowTokens(-1, FOLLOW_returnsClause_in_createFunctionStatement5933, PHRASE_FOLLOW_returnsClause_in_createFunctionStatement5933);
                    followingStackPointer_--;
                    if (failed) return;
                    }
                    break;

            }

            // functionAttributes is mandatory, so it is called without a decision. Any failure
            // inside it ends this rule before the trailing optional part is tried.
            PushFollow(FOLLOW_functionAttributes_in_createFunctionStatement5936);
            functionAttributes();
            EmanateFollowTokens(-1, FOLLOW_functionAttributes_in_createFunctionStatement5936, PHRASE_FOLLOW_functionAttributes_in_createFunctionStatement5936);
            followingStackPointer_--;
            if (failed) return;
            // Sql\\Grammer\\RedShiftPL.g:558:2: ( functionObsoleteAttributes )?
            int alt119 = 2;
            int LA119_0 = input.LA(1);
            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_359, true,
				    suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
            // The trailing optional part is entered only when the next token is 1403.
            if ( (LA119_0==1403) ) {
                alt119 = 1;
            } else if (recoveryMode == SyntaxErrorRecoveryMode.EnableLookAheadTokens) {
				ConfirmLookAheadTokens(-1, true);
			}
            switch (alt119) {
                case 1 :
                    // Sql\\Grammer\\RedShiftPL.g:558:3: functionObsoleteAttributes
                    {
                    PushFollow(FOLLOW_functionObsoleteAttributes_in_createFunctionStatement5938);
                    functionObsoleteAttributes();
                    EmanateFollowTokens(-1, FOLLOW_functionObsoleteAttributes_in_createFunctionStatement5938, PHRASE_FOLLOW_functionObsoleteAttributes_in_createFunctionStatement5938);
                    followingStackPointer_--;
                    if (failed) return;
                    }
                    break;

            }

            }

        }
        catch (RecognitionException re) {
            ReportError(re);
            Recover(input,re);
        }
        finally {
        	if ( backtracking == 0 )
            if (recoveryMode == SyntaxErrorRecoveryMode.EnableLookAheadTokens)synpredHelper.Clear(backtracking);
        }
        return ;
    }
    // $ANTLR end "createFunctionStatement"

    public void routineParametersFull()
    {

        // formatLastParameter stays true unless a parameter list is parsed outside backtracking;
        // it decides whether the empty-list spacing rule is applied. When the token after the
        // opening parenthesis is outside the start set, alt129 stays 2 and the flag stays true.
        // When the list branch runs, the flag is cleared.
        var formatLastParameter = true;

        // The data-type context and the parameter formatting are both started before '(' is
        // matched. Outside backtracking the formatting is ended in the finally block on every exit.
        StartDataTypeContext(true);
        if (backtracking == 0) StartFormatRoutineParameters();
        try
        {
            // Sql\\Grammer\\RedShiftPL.g:636:2: ( '(' ( routineParameterListFull )? ')' )
            // Sql\\Grammer\\RedShiftPL.g:636:4: '(' ( routineParameterListFull )? ')'

            Match(input, 73, FOLLOW_73_in_routineParametersFull5968, PHRASE_FOLLOW_73_in_routineParametersFull5968); 
            
            if (failed) 
            	return ;
            
            var alt129 = 2;
            var LA129_0 = input.LA(1);
            
	        EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_360, true,
				    suppressEmanateTokens ? null : PHRASE_ARRAY_151);
            
            // This is the start set for a parameter list. Compared with the returns-clause set
            // above, it also holds 574, 602, 892 and 1385, the four tokens routineParameter
            // accepts as a mode, so a list may begin with a mode. It also has two MetaIdentifier
            // checks at position 1.
            if ( (LA129_0 == MetaIdentifier(1, CHECK_ARRAY_361) || LA129_0 == MetaIdentifier(1, CHECK_ARRAY_362) || LA129_0 == 120 || LA129_0 == 122
					 || (LA129_0 >= 146 && LA129_0 <= 150) || (LA129_0 >= 202 && LA129_0 <= 203) || LA129_0 == 206 || LA129_0 == 210 || LA129_0 == 213
					 || (LA129_0 >= 215 && LA129_0 <= 216) || LA129_0 == 226 || LA129_0 == 249 || LA129_0 == 251 || (LA129_0 >= 259 && LA129_0 <= 260)
					 || LA129_0 == 318 || LA129_0 == 348 || LA129_0 == 351 || LA129_0 == 367 || LA129_0 == 404 || LA129_0 == 443 || LA129_0 == 470
					 || (LA129_0 >= 501 && LA129_0 <= 503) || LA129_0 == 542 || LA129_0 == 574 || LA129_0 == 584 || LA129_0 == 588 || LA129_0 == 602
					 || (LA129_0 >= 609 && LA129_0 <= 616) || LA129_0 == 623 || LA129_0 == 696 || LA129_0 == 713 || LA129_0 == 738 || LA129_0 == 755 || LA129_0 == 775
					 || (LA129_0 >= 778 && LA129_0 <= 779) || LA129_0 == 805 || LA129_0 == 817 || LA129_0 == 819 || LA129_0 == 821 || LA129_0 == 863
					 || LA129_0 == 866 || LA129_0 == 874 || LA129_0 == 876 || LA129_0 == 880 || LA129_0 == 892 || LA129_0 == 912 || LA129_0 == 965
					 || LA129_0 == 1018 || LA129_0 == 1020 || LA129_0 == 1065 || LA129_0 == 1067 || LA129_0 == 1070 || (LA129_0 >= 1074 && LA129_0 <= 1076)
					 || (LA129_0 >= 1081 && LA129_0 <= 1085) || (LA129_0 >= 1096 && LA129_0 <= 1097) || LA129_0 == 1100 || LA129_0 == 1160
					 || (LA129_0 >= 1187 && LA129_0 <= 1189) || LA129_0 == 1263 || (LA129_0 >= 1267 && LA129_0 <= 1268) || (LA129_0 >= 1270 && LA129_0 <= 1272)
					 || LA129_0 == 1277 || (LA129_0 >= 1322 && LA129_0 <= 1326) || LA129_0 == 1331 || LA129_0 == 1374 || (LA129_0 >= 1382 && LA129_0 <= 1383)
					 || LA129_0 == 1385 || LA129_0 == 1391 || LA129_0 == 1410 || LA129_0 == 1414) ) 
            {
				alt129 = 1;
            }
            else 
            {
				if (recoveryMode == SyntaxErrorRecoveryMode.EnableLookAheadTokens)
					ConfirmLookAheadTokens(-1, true);
            }
            switch (alt129) 
            {
                case 1 :
                    // Sql\\Grammer\\RedShiftPL.g:636:6: routineParameterListFull
                    {
                    PushFollow(FOLLOW_routineParameterListFull_in_routineParametersFull5971);
                    routineParameterListFull();
                    EmanateFollowTokens(-1, FOLLOW_routineParameterListFull_in_routineParametersFull5971, PHRASE_FOLLOW_routineParameterListFull_in_routineParametersFull5971);
                    followingStackPointer_--;
                    
                    if (failed)
                        return ;
                    
                    // The flag is cleared only when the list parsed without failure and not
                    // speculatively, so a backtracking pass never switches the spacing rule off.
                    if (backtracking == 0) formatLastParameter = false;
                    
                    }
                    break;

            }

            if (backtracking == 0) {
                // The spacing option for empty parentheses is applied just before the closing
                // parenthesis, and only when no parameter list was parsed.
                if (formatLastParameter) { WS("ProcedureFunction_Parameters_InsertSpaceWithinEmptyParametersListBraces"); };
            }
            
            Match(input, 74, FOLLOW_74_in_routineParametersFull5983, PHRASE_FOLLOW_74_in_routineParametersFull5983); 
            
            if (failed) 
            	return ;
            	
            // Do(131077) has no backtracking guard. It runs only after both parentheses have
            // matched without failure.
            Do(131077);
            // EndFormatRoutineParameters runs in the finally block, so it pairs with the
            // StartFormatRoutineParameters call at entry on every exit outside backtracking.

        }
        catch (RecognitionException re) {
            ReportError(re);
            Recover(input,re);
        }
        finally {
            if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.EnableLookAheadTokens)
                synpredHelper.Clear(backtracking);
            if (backtracking == 0) EndFormatRoutineParameters();
        }
        return ;
    }

    // $ANTLR start "routineParameterListFull"
    public void routineParameterListFull() {
        // The value returned by StartFormatRoutineParamList is kept for the matching
        // EndFormatRoutineParamList call in the finally block.
        var needsComments = StartFormatRoutineParamList();
        
        try {
            // Sql\\Grammer\\RedShiftPL.g:644:2: ( routineParameterFull ( ',' routineParameterFull )* )
            // Sql\\Grammer\\RedShiftPL.g:644:4: routineParameterFull ( ',' routineParameterFull )*

			PushFollow(FOLLOW_routineParameterFull_in_routineParameterListFull6000); 
			
			routineParameterFull();
			 
			EmanateFollowTokens(-1, FOLLOW_routineParameterFull_in_routineParameterListFull6000, PHRASE_FOLLOW_routineParameterFull_in_routineParameterListFull6000);
			
			followingStackPointer_--;
			
			if (failed) 
			   	return ;
			
			// Each pass handles one further parameter. The loop exits through the default branch's
			// return when the next token does not continue the list, or through a return on
			// failure. With three parameters, routineParameterFull runs three times in total and
			// AddStackItem runs twice.
			do 
			{
				var alt130 = 2;
				var LA130_0 = input.LA(1);
				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_363, true,
					        suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
				if ( (LA130_0 == 77)) 
				    alt130 = 1;
				else if (recoveryMode == SyntaxErrorRecoveryMode.EnableLookAheadTokens) 
				    ConfirmLookAheadTokens(-1, true);
				switch (alt130) 
				{
				    case 1 :
       					// AddStackItem runs before the separator is matched and only outside
       					// backtracking, giving one call per additional parameter.
       					if (backtracking == 0) { AddStackItem(); } 
						Match(input, 77, FOLLOW_77_in_routineParameterListFull6005, PHRASE_FOLLOW_77_in_routineParameterListFull6005); 
				        if (failed) 
				        	return ;
				        PushFollow(FOLLOW_routineParameterFull_in_routineParameterListFull6007);
				        
				        routineParameterFull();
				         
					    EmanateFollowTokens(-1, FOLLOW_routineParameterFull_in_routineParameterListFull6007, PHRASE_FOLLOW_routineParameterFull_in_routineParameterListFull6007);
				        followingStackPointer_--;

				        if (failed) 
				        	return ;

				        break;

				    default:
						// The normal exit is this return, and the finally block still runs after
						// it, so the formatting end call happens on this path too.
						return ;
				} // switch
			} while (!failed);
		}
        catch (RecognitionException re) {
            ReportError(re);
            Recover(input,re);
        }
		finally 
		{
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.EnableLookAheadTokens)
			    synpredHelper.Clear(backtracking);
			
			// EndFormatRoutineParamList runs on every exit, including during backtracking. It
			// receives needsComments and a delegate that calls this rule again.
			EndFormatRoutineParamList(needsComments, () => routineParameterListFull());
		}

        return ;
    }

    // $ANTLR start "routineParameterFull"
    public void routineParameterFull() {
        try {
            // Sql\\Grammer\\RedShiftPL.g:657:2: ( routineParameter ( parameterDefaultExpression )? )
            // Sql\\Grammer\\RedShiftPL.g:657:4: routineParameter ( parameterDefaultExpression )?

			PushFollow(FOLLOW_routineParameter_in_routineParameterFull6025);
			
			routineParameter();
			
			EmanateFollowTokens(-1, FOLLOW_routineParameter_in_routineParameterFull6025, PHRASE_FOLLOW_routineParameter_in_routineParameterFull6025);
			followingStackPointer_--;
			
			if (failed) 
			   	return ;
			
			var alt131 = 2;
			var LA131_0 = input.LA(1);
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_364, true,
				        suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
			// A default expression is parsed only when the next token is 96 or 370; otherwise the
			// parameter ends after its definition.
			if ( (LA131_0 == 96 || LA131_0 == 370)) 
			    alt131 = 1;
			else if (recoveryMode == SyntaxErrorRecoveryMode.EnableLookAheadTokens) 
			    ConfirmLookAheadTokens(-1, true);
			switch (alt131) 
			{
			    case 1 :
			        // Sql\\Grammer\\RedShiftPL.g:657:4: parameterDefaultExpression
			        {
			        PushFollow(FOLLOW_parameterDefaultExpression_in_routineParameterFull6027);
			        parameterDefaultExpression();
			        EmanateFollowTokens(-1, FOLLOW_parameterDefaultExpression_in_routineParameterFull6027, PHRASE_FOLLOW_parameterDefaultExpression_in_routineParameterFull6027);
			        followingStackPointer_--;
			        
			        if (failed) 
			        	return ;
			        	
			        }
			        break;
			} // switch

        }
        catch (RecognitionException re) {
            ReportError(re);
            Recover(input,re);
        }
        finally {
            if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.EnableLookAheadTokens)
                synpredHelper.Clear(backtracking);
        }

        return ;
    }

	public void routineParameter()
	{
		try 
		{
			var alt132 = 2;
			var LA132_0 = input.LA(1);
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_365, true,
				    suppressEmanateTokens ? null : PHRASE_ARRAY_152);
			// A switch on one token decides whether a mode comes first. Only the four listed
			// tokens select routineParameterMode; any other token goes straight to the definition.
			switch (LA132_0)
			{
				case 574:
				case 602:
				case 892:
				case 1385:
					alt132 = 1;
					break;
				default:
					if (recoveryMode == SyntaxErrorRecoveryMode.EnableLookAheadTokens) {
						ConfirmLookAheadTokens(-1, true);
					}
					break;
			} // switch
			switch (alt132)
			{
				case 1:
					// Sql\\Grammer\\RedShiftPL.g:660:2: routineParameterMode
				{
					PushFollow(FOLLOW_routineParameterMode_in_routineParameter6039);
					routineParameterMode();
					EmanateFollowTokens(-1, FOLLOW_routineParameterMode_in_routineParameter6039,
						PHRASE_FOLLOW_routineParameterMode_in_routineParameter6039);
					followingStackPointer_--;
					if (failed)
						return;
				}

					break;
			}
			if (backtracking == 0)
			{
				// AddStackColumn runs once per parameter outside backtracking, after any mode and
				// before the definition. Together with AddStackItem in the list loop, three
				// parameters give three columns and two items.
				AddStackColumn();
			}

			PushFollow(FOLLOW_routineParameterDefinition_in_routineParameter6044);
			routineParameterDefinition();
			EmanateFollowTokens(-1, FOLLOW_routineParameterDefinition_in_routineParameter6044,
				PHRASE_FOLLOW_routineParameterDefinition_in_routineParameter6044);
			followingStackPointer_--;
			// A failed definition returns here, and the finally block still clears synpredHelper
			// at the outermost level in lookahead recovery mode.
			if (failed)
				return;
		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input, re);
		}
		finally
		{
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.EnableLookAheadTokens)
				synpredHelper.Clear(backtracking);
		}


		return;
	}
}
