/*
 * Recursive-descent rules for parts of RedShift SQL: routine parameter lists, DROP PROCEDURE, drop
 * targets with an optional IF EXISTS and drop option, and the DELETE and INSERT branches of DML
 * statements. Each rule peeks at input.LA(1) and announces the tokens expected there through
 * EmanateFollowTokens. It then picks an alternative and calls sub-rules, each bracketed by
 * PushFollow and a decrement of followingStackPointer_. The rules share the failed flag, the
 * backtracking depth and recoveryMode: a failed match makes every caller return at once, and
 * formatting or node actions run only when backtracking is 0. Errors thrown as
 * RecognitionException are reported and recovered locally, and each finally block clears
 * synpredHelper at top level under smart-lookahead recovery.
 */
using System;
using Antlr.Runtime;
using Devart.DbForge;
using Devart.DbForge.DeclarationRepository;
using Devart.DbForge.SqlComplete;

namespace Devart.DbForge.LanguageService.PgSql
{
public partial class RedShiftSqlParser : PgSqlParserBase
{
    
    /// <summary>
    /// Parses a bracketed parameter list that may be empty. It matches token 73, optionally
    /// routineParameterList, then token 74. The first token outside the lookahead set makes the
    /// list be skipped, so "()" takes the empty path. StartDataTypeContext(true) is called
    /// unconditionally before anything else, while the formatting scope below is opened and closed
    /// only at backtracking depth 0.
    /// </summary>
    public void routineParameters() {
        
        // Stays true only when no parameter list was parsed. It selects the empty-braces
        // whitespace option below.
        bool paramsAdded = true;
        
        this.StartDataTypeContext(true);
        // Paired with EndFormatRoutineParameters in the finally block, which checks the same
        // backtracking condition, so both run or neither does.
        if ( backtracking == 0 ) base.StartFormatRoutineParameters();

        try {
            // On a mismatch Match sets failed and the method returns. The finally block still
            // closes the formatting scope.
            this.Match(this.input, 73, FOLLOW_73_in_routineParameters11748, PHRASE_FOLLOW_73_in_routineParameters11748); if (failed) return ; 
            int alt185 = 2;
            int LA185_0 = input.LA(1);
            // Reports the tokens that may start a parameter list at this position. When
            // suppressEmanateTokens is set, null arrays are passed instead.
            this.EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_678, true, suppressEmanateTokens ? null : PHRASE_ARRAY_273); // emanate
            
            // Alternative 1 is taken only for the listed token types or a MetaIdentifier match
            // against either check array. Any other token leaves alt185 at 2, so the list is
            // skipped and the closing token is expected next.
            if ( (LA185_0==MetaIdentifier(1, CHECK_ARRAY_679) || LA185_0==MetaIdentifier(1, CHECK_ARRAY_680) || LA185_0==120 || LA185_0==122
                || (LA185_0 >= 146 && LA185_0 <= 150) || (LA185_0 >= 202 && LA185_0 <= 203)
                || LA185_0==206 || LA185_0==210 || LA185_0==213 || (LA185_0 >= 215 && LA185_0 <= 216)
                || LA185_0==226 || LA185_0==249 || LA185_0==251 || (LA185_0 >= 259 && LA185_0 <= 260)
                || LA185_0==318 || LA185_0==348 || LA185_0==351 || LA185_0==367 || LA185_0==404 || LA185_0==443 || LA185_0==470
                || (LA185_0 >= 501 && LA185_0 <= 503)
                || LA185_0==542 || LA185_0==574 || LA185_0==584 || LA185_0==588 || LA185_0==602
                || (LA185_0 >= 609 && LA185_0 <= 616)
                || LA185_0==623 || LA185_0==696 || LA185_0==713 || LA185_0==738 || LA185_0==755 || LA185_0==775
                || (LA185_0 >= 778 && LA185_0 <= 779)
                || LA185_0==805 || LA185_0==817 || LA185_0==819 || LA185_0==821 || LA185_0==863 || LA185_0==866 || LA185_0==874 || LA185_0==876
                || LA185_0==880 || LA185_0==892 || LA185_0==912 || LA185_0==965 || LA185_0==1018 || LA185_0==1020 || LA185_0==1065 || LA185_0==1067 || LA185_0==1070
                || (LA185_0 >= 1074 && LA185_0 <= 1076) || (LA185_0 >= 1081 && LA185_0 <= 1085) || (LA185_0 >= 1096 && LA185_0 <= 1097)
                || LA185_0==1100 || LA185_0==1160 || (LA185_0 >= 1187 && LA185_0 <= 1189)
                || LA185_0==1263 || (LA185_0 >= 1267 && LA185_0 <= 1268) || (LA185_0 >= 1270 && LA185_0 <= 1272) || LA185_0==1277
                || (LA185_0 >= 1322 && LA185_0 <= 1326) || LA185_0==1331 || LA185_0==1374 || (LA185_0 >= 1382 && LA185_0 <= 1383)
                || LA185_0==1385 || LA185_0==1391 || LA185_0==1410 || LA185_0==1414) ) {
                alt185 = 1;
            }
            else if (recoveryMode == SyntaxErrorRecoveryMode.YesWithSmartLookAheads) {
                // With smart lookaheads the unmatched token is confirmed here. Parsing still
                // continues to the closing token rather than failing.
                this.ConfirmLookAheadTokens(-1, true);
            }            switch (alt185) 
            {
                case 1 :
                    // PgSqlParser.g:950:7: routineParameterList
                    this.PushFollow(FOLLOW_routineParameterList_in_routineParameters11751);
                    this.routineParameterList();
                    this.EmanateFollowTokens(-1, FOLLOW_routineParameterList_in_routineParameters11751, PHRASE_FOLLOW_routineParameterList_in_routineParameters11751); // emanate    
                    // Pops the follow entry pushed before the call. This happens before the failed
                    // check, so an early return leaves the stack balanced.
                    this.followingStackPointer_--;
                    if (failed) return ;
                    if ( backtracking == 0 ) {
                        // A list was parsed, so the empty-braces spacing must not apply.
                        paramsAdded = false;
                    }
                    break;
            
            }

            if ( backtracking == 0 ) {
                if (paramsAdded) {
                    // Emits the whitespace governed by the named formatting option. This is
                    // reached only for an empty list such as "()".
                    this.WS("ProcedureFunction_Parameters_InsertSpaceWithinEmptyParametersListBraces");
                }
            }
            this.Match(this.input, 74, FOLLOW_74_in_routineParameters11763, PHRASE_FOLLOW_74_in_routineParameters11763); if (failed) return ; 
            // Runs whenever the closing token matched, with no backtracking check, unlike the
            // guarded actions above.
            Do(131077);

        }
                        catch (RecognitionException e) {
            // The error is reported and the input resynchronised. The method then returns
            // normally, so callers see no exception, only the parser state.
            ReportError(e); Recover(input, e); 
        }
        finally {
            if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.YesWithSmartLookAheads) { synpredHelper.Clear(backtracking); }
            if (backtracking == 0) { base.EndFormatRoutineParameters(); }
        }
        return ;
    }

    /// <summary>
    /// Parses one routineParameter followed by any number of ", routineParameter" pairs. The value
    /// from StartFormatRoutineParamList is handed back, with a delegate to this method, to
    /// EndFormatRoutineParamList in the finally block.
    /// </summary>
    public void routineParameterList() {
        // Kept so the finally block can tell EndFormatRoutineParamList whether this call opened
        // something to close.
        bool __closeable__ = base.StartFormatRoutineParamList();

        try {
            // PgSqlParser.g:956:2: ( routineParameter ( ',' routineParameter )* )
    
            // PgSqlParser.g:956:4: routineParameter ( ',' routineParameter )*
            {
            // The first parameter is mandatory and is parsed before the loop, so an empty list is
            // never accepted here. Emptiness is handled by the optional call in routineParameters.
            this.PushFollow(FOLLOW_routineParameter_in_routineParameterList11780);
            this.routineParameter();
            this.EmanateFollowTokens(-1, FOLLOW_routineParameter_in_routineParameterList11780, PHRASE_FOLLOW_routineParameter_in_routineParameterList11780); // emanate        
            this.followingStackPointer_--;
            if (failed) return ;
            // PgSqlParser.g:956:21: ( ',' routineParameter )*
            do {
                int alt186 = 2;
                int LA186_0 = input.LA(1);
                // Announces the separator token that may continue the list. The phrase array is
                // empty at this point.
                this.EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_681, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY); // emanate
                
                // Only token 77 continues the loop. For the input "a, b" followed by token 74, "a"
                // is parsed above, one iteration consumes ", b", and the next check sees 74 and
                // exits.
                if ( (LA186_0==77) ) {
                    alt186 = 1;
                }
                else if (recoveryMode == SyntaxErrorRecoveryMode.YesWithSmartLookAheads) {
                    // Under smart lookaheads the token that ended the list is confirmed before
                    // leaving the loop.
                    this.ConfirmLookAheadTokens(-1, true);
                }
                if (alt186 != 1) {
                    break;
                }
                // PgSqlParser.g:956:22: ',' routineParameter
                if ( backtracking == 0 ) {
                    // A stack item is added before each separator, outside backtracking, so there
                    // is one item per extra parameter.
                    AddStackItem();}
                // Consumes the separator. A mismatch here sets failed and returns out of the whole
                // rule.
                this.Match(this.input, 77, FOLLOW_77_in_routineParameterList11785, PHRASE_FOLLOW_77_in_routineParameterList11785); if (failed) return ; 
                this.PushFollow(FOLLOW_routineParameter_in_routineParameterList11787);
                this.routineParameter();
                this.EmanateFollowTokens(-1, FOLLOW_routineParameter_in_routineParameterList11787, PHRASE_FOLLOW_routineParameter_in_routineParameterList11787); // emanate        
                this.followingStackPointer_--;
                // Failure always returns directly, so the loop's while condition acts only as a
                // second guard.
                if (failed) return ;
            } while (!failed);

            }


        }
                        catch (RecognitionException e) {
            ReportError(e); Recover(input, e); 
        }
        finally {
            if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.YesWithSmartLookAheads) { synpredHelper.Clear(backtracking); }
            // Always reached, even on errors or early returns, so the list formatting scope is
            // closed on every path.
            base.EndFormatRoutineParamList(__closeable__, new Action(this.routineParameterList));

        }
        return ;
    }
    /// <summary>
    /// Checks that the dialect supports the clause before consuming anything. It then matches token
    /// 1037, records a DropProcedure context at depth 0 and delegates the names to dropRoutines.
    /// </summary>
    public void dropProcedure() {
        CheckClauseSupport("CreateProcedureStatementSupport");
        try {
            this.Match(this.input, 1037, FOLLOW_1037_in_dropProcedure11811, PHRASE_FOLLOW_1037_in_dropProcedure11811); if (failed) return ; 
            if ( backtracking == 0 ) {
                // Passes CodeContexts.DropProcedure and TE(-1) to the action. This runs only
                // outside backtracking, so speculative parses record nothing.
                Do(131075, new object[] {CodeContexts.DropProcedure, TE(-1)});}
            this.PushFollow(FOLLOW_dropRoutines_in_dropProcedure11815);
            this.dropRoutines();
            this.EmanateFollowTokens(-1, FOLLOW_dropRoutines_in_dropProcedure11815, PHRASE_FOLLOW_dropRoutines_in_dropProcedure11815); // emanate            
            this.followingStackPointer_--;
            if (failed) return ;

        }
                        catch (RecognitionException e) {
            ReportError(e); Recover(input, e); 
        }
        finally {
            if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.YesWithSmartLookAheads) { synpredHelper.Clear(backtracking); }
        }
        return ;
    }
    
    /// <summary>
    /// Parses an optional ifExists (next token 569), a required schemaObjectName, then an optional
    /// dropOption (next token 237 or 1113). Each optional part is tested once, so its position in
    /// the statement is fixed.
    /// </summary>
    public void dropSchemaObject() {
        try {
            // PgSqlParser.g:971:2: ( ( ifExists )? schemaObjectName ( dropOption )? )
    
            // PgSqlParser.g:971:4: ( ifExists )? schemaObjectName ( dropOption )?
            {
            // PgSqlParser.g:971:4: ( ifExists )?
            int alt188 = 2;
            int LA188_0 = input.LA(1);
            // Announces the tokens possible before the object name, including the IF EXISTS start,
            // with the phrase array for this position.
            this.EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_682, true, suppressEmanateTokens ? null : PHRASE_ARRAY_274); // emanate
            
            if ( (LA188_0==569) ) {
                alt188 = 1;
            }
            else if (recoveryMode == SyntaxErrorRecoveryMode.YesWithSmartLookAheads) {
                this.ConfirmLookAheadTokens(-1, true);
            }
            // Alternative 1 means ifExists is present. Otherwise parsing goes straight to the
            // object name.
            if (alt188 == 1)// PgSqlParser.g:971:5: ifExists
            {
                this.PushFollow(FOLLOW_ifExists_in_dropSchemaObject11826);
                this.ifExists();
                this.EmanateFollowTokens(-1, FOLLOW_ifExists_in_dropSchemaObject11826, PHRASE_FOLLOW_ifExists_in_dropSchemaObject11826); // emanate                
                this.followingStackPointer_--;
                if (failed) return ;

            }
                
            // The object name is required. A failure inside it sets failed and this rule returns.
            this.PushFollow(FOLLOW_schemaObjectName_in_dropSchemaObject11829);
            this.schemaObjectName();
            this.EmanateFollowTokens(-1, FOLLOW_schemaObjectName_in_dropSchemaObject11829, PHRASE_FOLLOW_schemaObjectName_in_dropSchemaObject11829); // emanate            
            this.followingStackPointer_--;
            if (failed) return ;
            // PgSqlParser.g:971:36: ( dropOption )?
            int alt189 = 2;
            int LA189_0 = input.LA(1);
            // After the name only the drop option can follow here, so the phrase array is empty.
            this.EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_683, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY); // emanate
            
            // These are the same two tokens dropOption accepts. When taken from here, dropOption
            // does not reach its error branch for the current token.
            if ( (LA189_0==237||LA189_0==1113) ) {
                alt189 = 1;
            }
            else if (recoveryMode == SyntaxErrorRecoveryMode.YesWithSmartLookAheads) {
                this.ConfirmLookAheadTokens(-1, true);
            }
            if (alt189 == 1)// PgSqlParser.g:971:37: dropOption
            {
                this.PushFollow(FOLLOW_dropOption_in_dropSchemaObject11831);
                this.dropOption();
                this.EmanateFollowTokens(-1, FOLLOW_dropOption_in_dropSchemaObject11831, PHRASE_FOLLOW_dropOption_in_dropSchemaObject11831); // emanate                
                this.followingStackPointer_--;
                if (failed) return ;

            }

            }


        }
                        catch (RecognitionException e) {
            ReportError(e); Recover(input, e); 
        }
        finally {
            if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.YesWithSmartLookAheads) { synpredHelper.Clear(backtracking); }
        }
        return ;
    }
    
    
    /// <summary>
    /// Same shape as dropSchemaObject, but the middle part is schemaObjects instead of a single
    /// schemaObjectName. The optional ifExists before it and the optional dropOption after it use
    /// the same lookahead tokens.
    /// </summary>
    public void multipleDropSchemaObjects() {
        try {
            // PgSqlParser.g:978:2: ( ( ifExists )? schemaObjects ( dropOption )? )
    
            // PgSqlParser.g:978:4: ( ifExists )? schemaObjects ( dropOption )?
            {
            // PgSqlParser.g:978:4: ( ifExists )?
            int alt190 = 2;
            int LA190_0 = input.LA(1);
            // Announces the tokens that may begin this construct, including the optional IF
            // EXISTS.
            this.EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_684, true, suppressEmanateTokens ? null : PHRASE_ARRAY_275); // emanate
            
            if ( (LA190_0==569) ) {
                alt190 = 1;
            }
            else if (recoveryMode == SyntaxErrorRecoveryMode.YesWithSmartLookAheads) {
                this.ConfirmLookAheadTokens(-1, true);
            }
            if (alt190 == 1)// PgSqlParser.g:978:5: ifExists
            {
                this.PushFollow(FOLLOW_ifExists_in_multipleDropSchemaObjects11843);
                this.ifExists();
                this.EmanateFollowTokens(-1, FOLLOW_ifExists_in_multipleDropSchemaObjects11843, PHRASE_FOLLOW_ifExists_in_multipleDropSchemaObjects11843); // emanate                
                this.followingStackPointer_--;
                if (failed) return ;

            }
                
            // The object list is mandatory between the two optional parts.
            this.PushFollow(FOLLOW_schemaObjects_in_multipleDropSchemaObjects11846);
            this.schemaObjects();
            this.EmanateFollowTokens(-1, FOLLOW_schemaObjects_in_multipleDropSchemaObjects11846, PHRASE_FOLLOW_schemaObjects_in_multipleDropSchemaObjects11846); // emanate            
            this.followingStackPointer_--;
            if (failed) return ;
            // PgSqlParser.g:978:35: ( dropOption )?
            int alt191 = 2;
            int LA191_0 = input.LA(1);
            this.EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_685, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY); // emanate
            
            // The dropOption lookahead is the 237 or 1113 pair again, so any other token ends the
            // rule.
            if ( (LA191_0==237||LA191_0==1113) ) {
                alt191 = 1;
            }
            else if (recoveryMode == SyntaxErrorRecoveryMode.YesWithSmartLookAheads) {
                this.ConfirmLookAheadTokens(-1, true);
            }
            if (alt191 == 1)// PgSqlParser.g:978:36: dropOption
            {
                this.PushFollow(FOLLOW_dropOption_in_multipleDropSchemaObjects11848);
                this.dropOption();
                this.EmanateFollowTokens(-1, FOLLOW_dropOption_in_multipleDropSchemaObjects11848, PHRASE_FOLLOW_dropOption_in_multipleDropSchemaObjects11848); // emanate                
                this.followingStackPointer_--;
                if (failed) return ;

            }

            }


        }
                        catch (RecognitionException e) {
            ReportError(e); Recover(input, e); 
        }
        finally {
            if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.YesWithSmartLookAheads) { synpredHelper.Clear(backtracking); }
        }
        return ;
    }
    
    /// <summary>
    /// Parses an optional ifExists, then an Identifier token and token 878 in sequence, then a
    /// schemaObjectName and an optional dropOption.
    /// </summary>
    public void dropTableObject() {
        try {
            // PgSqlParser.g:982:2: ( ( ifExists )? 'TABLE' schemaObjectName ( dropOption )? )
    
            // PgSqlParser.g:982:4: ( ifExists )? 'TABLE' schemaObjectName ( dropOption )?
            {
            // PgSqlParser.g:982:4: ( ifExists )?
            int alt192 = 2;
            int LA192_0 = input.LA(1);
            // Announces the tokens possible at the start, with phrase array 276 for this rule.
            this.EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_686, true, suppressEmanateTokens ? null : PHRASE_ARRAY_276); // emanate
            
            if ( (LA192_0==569) ) {
                alt192 = 1;
            }
            else if (recoveryMode == SyntaxErrorRecoveryMode.YesWithSmartLookAheads) {
                this.ConfirmLookAheadTokens(-1, true);
            }
            if (alt192 == 1)// PgSqlParser.g:982:5: ifExists
            {
                this.PushFollow(FOLLOW_ifExists_in_dropTableObject11860);
                this.ifExists();
                this.EmanateFollowTokens(-1, FOLLOW_ifExists_in_dropTableObject11860, PHRASE_FOLLOW_ifExists_in_dropTableObject11860); // emanate                
                this.followingStackPointer_--;
                if (failed) return ;

            }
                
            // Both tokens must match in this order. The first mismatch sets failed and returns
            // before the name is read.
            this.Match(this.input, Identifier, FOLLOW_Identifier_in_dropTableObject11863, PHRASE_FOLLOW_Identifier_in_dropTableObject11863); if (failed) return ; 
            this.Match(this.input, 878, FOLLOW_878_in_dropTableObject11865, PHRASE_FOLLOW_878_in_dropTableObject11865); if (failed) return ; 
            this.PushFollow(FOLLOW_schemaObjectName_in_dropTableObject11867);
            this.schemaObjectName();
            this.EmanateFollowTokens(-1, FOLLOW_schemaObjectName_in_dropTableObject11867, PHRASE_FOLLOW_schemaObjectName_in_dropTableObject11867); // emanate            
            this.followingStackPointer_--;
            if (failed) return ;
            // PgSqlParser.g:982:42: ( dropOption )?
            int alt193 = 2;
            int LA193_0 = input.LA(1);
            // After the table name only a drop option may follow, so the phrase array is empty.
            this.EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_687, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY); // emanate
            
            if ( (LA193_0==237||LA193_0==1113) ) {
                alt193 = 1;
            }
            else if (recoveryMode == SyntaxErrorRecoveryMode.YesWithSmartLookAheads) {
                this.ConfirmLookAheadTokens(-1, true);
            }
            if (alt193 == 1)// PgSqlParser.g:982:43: dropOption
            {
                this.PushFollow(FOLLOW_dropOption_in_dropTableObject11869);
                this.dropOption();
                this.EmanateFollowTokens(-1, FOLLOW_dropOption_in_dropTableObject11869, PHRASE_FOLLOW_dropOption_in_dropTableObject11869); // emanate                
                this.followingStackPointer_--;
                if (failed) return ;

            }

            }


        }
                        catch (RecognitionException e) {
            ReportError(e); Recover(input, e); 
        }
        finally {
            if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.YesWithSmartLookAheads) { synpredHelper.Clear(backtracking); }
        }
        return ;
    }
    
    /// <summary>
    /// Accepts exactly one token from the set {237, 1113}. A match consumes it and clears the error
    /// state. Any other token raises a MismatchedSetException through ProcessSyntaxError and
    /// returns without consuming input.
    /// </summary>
    public void dropOption() {
        try {
            // PgSqlParser.g:986:2: ( 'CASCADE' | 'RESTRICT' )
            {
            if ( this.input.LA(1) == 237 || this.input.LA(1) == 1113 ) {
                // Reports the follow set for the matched set element before the token is consumed.
                this.EmanateFollowTokens(1, FOLLOW_set_in_dropOption0, PHRASE_FOLLOW_set_in_dropOption0); 
                this.NextToken(CHECK_ARRAY_688);
                // Clearing errorRecovery and failed after a good match lets parsing resume
                // normally after an earlier recovered error.
                this.errorRecovery = false;
                this.failed = false;
            }
            else {
                // No exception is thrown here. The error goes straight to ProcessSyntaxError and
                // the rule returns.
                MismatchedSetException mse = new MismatchedSetException(null, input);
                ProcessSyntaxError(mse);
                return ;
            }



            }


        }
                        catch (RecognitionException e) {
            ReportError(e); Recover(input, e); 
        }
        finally {
            if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.YesWithSmartLookAheads) { synpredHelper.Clear(backtracking); }
        }
        return ;
    }
    
	/// <summary>
	/// Opens a tree node and a script scope, dispatches on the first token to a DELETE (376),
	/// INSERT (605) or UPDATE (1363) rule, and closes the node in finally. The return value is the
	/// scope only when control reaches the final return. Returns inside the try hand back the null
	/// that scope held then, because C# evaluates the return value before the finally block assigns
	/// it.
	/// </summary>
	public IScope dmlStatement() {
		IScope scope = null;

		// Reset before each statement is parsed.
		this.EditionLimits = false;
		// The node opened here is closed by CloseNode in the finally block on every path.
		CreateNode(2, false, VisibilityState.Visible);
		if ( backtracking == 0 ) {
			// Records a script scope starting at TS(1), only outside backtracking.
			Do(262147, new object[] {TS(1), ScriptScopeType.ScriptScope});}
		try {
			// RedShiftParser.g:1227:2: ( deleteStatement | insertStatement | updateStatement )
			int alt200 = 3;
			// Announces the three statement starters before the switch.
			this.EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_689, true, suppressEmanateTokens ? null : PHRASE_ARRAY_277); // emanate
			
			// A single token of lookahead decides the branch. No backtracking is needed between
			// the three statement kinds.
			switch (input.LA(1)) 
			{
			case 376: 
				{
				alt200 = 1;
				}
				break;
			case 605: 
				{
				alt200 = 2;
				}
				break;
			case 1363: 
				{
				alt200 = 3;
				}
				break;
				default:
					// Any other first token is a no-viable-alternative error for decision 464. The
					// lookahead is confirmed with false here, whereas the optional-clause checks
					// pass true.
					NoViableAltException nvae = new NoViableAltException("", 464, 0, this.input);
					this.ConfirmLookAheadTokens(-1, false);
					ProcessSyntaxError(nvae);
					// Returns before any branch runs. The finally block still closes the node.
					return scope;
			}
			switch (alt200) 
			{
				case 1 :
					// RedShiftParser.g:1227:4: deleteStatement
						{
						this.PushFollow(FOLLOW_deleteStatement_in_dmlStatement11907);
						this.deleteStatement();
						this.EmanateFollowTokens(-1, FOLLOW_deleteStatement_in_dmlStatement11907, PHRASE_FOLLOW_deleteStatement_in_dmlStatement11907); // emanate
						this.followingStackPointer_--;
						if (failed) return scope;
						}
						break;
				case 2 :
					// RedShiftParser.g:1228:4: insertStatement
						{
						this.PushFollow(FOLLOW_insertStatement_in_dmlStatement11912);
						this.insertStatement();
						this.EmanateFollowTokens(-1, FOLLOW_insertStatement_in_dmlStatement11912, PHRASE_FOLLOW_insertStatement_in_dmlStatement11912); // emanate
						this.followingStackPointer_--;
						if (failed) return scope;
						}
						break;
				case 3 :
					// RedShiftParser.g:1229:4: updateStatement
						{
						this.PushFollow(FOLLOW_updateStatement_in_dmlStatement11917);
						this.updateStatement();
						this.EmanateFollowTokens(-1, FOLLOW_updateStatement_in_dmlStatement11917, PHRASE_FOLLOW_updateStatement_in_dmlStatement11917); // emanate
						this.followingStackPointer_--;
						if (failed) return scope;
						}
						break;

			}

		}
		catch (RecognitionException e) {
			ReportError(e); 
			Recover(input,e);
		}
		finally 
		{
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.YesWithSmartLookAheads) { synpredHelper.Clear(backtracking); }
				// The cast result becomes the method's result only when the switch completed and
				// execution falls through to the end.
				scope = (IScope)(CloseNode(true));
		}
		return scope;
	}
	
	/// <summary>
	/// Parses the keyword token, a required deleteTarget, then the optional USING list (1373),
	/// WHERE clause (1396) and RETURNING clause (1119), each tested exactly once and in that order.
	/// A WHERE clause followed by a USING list is not accepted as both. Format point 7 is opened
	/// first.
	/// </summary>
	public void deleteStatement() {
		// Opened before the first token is matched. EndFormatPoint is reached only after every
		// optional clause has been checked.
		base.StartFormatPoint(7);

		try {
			// RedShiftParser.g:1231:2: ( 'DELETE' deleteTarget ( deleteUsingList )? ( dmlWhereClause )? ( returningClause )? )
			// RedShiftParser.g:1231:4: 'DELETE' deleteTarget ( deleteUsingList )? ( dmlWhereClause )? ( returningClause )?
					{
					this.Match(this.input, 376, FOLLOW_376_in_deleteStatement11945, PHRASE_FOLLOW_376_in_deleteStatement11945); if (failed) return ;
					this.PushFollow(FOLLOW_deleteTarget_in_deleteStatement11947);
					this.deleteTarget();
					this.EmanateFollowTokens(-1, FOLLOW_deleteTarget_in_deleteStatement11947, PHRASE_FOLLOW_deleteTarget_in_deleteStatement11947); // emanate
					this.followingStackPointer_--;
					if (failed) return ;
					// RedShiftParser.g:1231:25: ( deleteUsingList )?
					int alt201 = 2;
					int LA201_0 = input.LA(1);
					this.EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_690, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY); // emanate

					// Only token 1373 starts the optional list. Any other token moves on to the
					// WHERE check without consuming input.
					if ( (LA201_0==1373) )
					{
						alt201 = 1;
					}
					else if (recoveryMode == SyntaxErrorRecoveryMode.YesWithSmartLookAheads) {
						this.ConfirmLookAheadTokens(-1, true);
					}
					switch (alt201) 
					{
						case 1 :
							// RedShiftParser.g:1231:26: deleteUsingList
							{
							this.PushFollow(FOLLOW_deleteUsingList_in_deleteStatement11949);
							this.deleteUsingList();
							this.EmanateFollowTokens(-1, FOLLOW_deleteUsingList_in_deleteStatement11949, PHRASE_FOLLOW_deleteUsingList_in_deleteStatement11949); // emanate
							this.followingStackPointer_--;
							if (failed) return ;
							}
							break;

					}

					// RedShiftParser.g:1231:44: ( dmlWhereClause )?
					int alt202 = 2;
					int LA202_0 = input.LA(1);
					this.EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_691, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY); // emanate

					// Only token 1396 starts the WHERE clause. Absence is not an error.
					if ( (LA202_0==1396) )
					{
						alt202 = 1;
					}
					else if (recoveryMode == SyntaxErrorRecoveryMode.YesWithSmartLookAheads) {
						this.ConfirmLookAheadTokens(-1, true);
					}
					switch (alt202) 
					{
						case 1 :
							// RedShiftParser.g:1231:45: dmlWhereClause
							{
							this.PushFollow(FOLLOW_dmlWhereClause_in_deleteStatement11952);
							this.dmlWhereClause();
							this.EmanateFollowTokens(-1, FOLLOW_dmlWhereClause_in_deleteStatement11952, PHRASE_FOLLOW_dmlWhereClause_in_deleteStatement11952); // emanate
							this.followingStackPointer_--;
							if (failed) return ;
							}
							break;

					}

					// RedShiftParser.g:1231:63: ( returningClause )?
					int alt203 = 2;
					int LA203_0 = input.LA(1);
					this.EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_692, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY); // emanate

					// Only token 1119 starts the returning clause, which is the last part this
					// rule accepts.
					if ( (LA203_0==1119) )
					{
						alt203 = 1;
					}
					else if (recoveryMode == SyntaxErrorRecoveryMode.YesWithSmartLookAheads) {
						this.ConfirmLookAheadTokens(-1, true);
					}
					switch (alt203) 
					{
						case 1 :
							// RedShiftParser.g:1231:64: returningClause
							{
							this.PushFollow(FOLLOW_returningClause_in_deleteStatement11955);
							this.returningClause();
							this.EmanateFollowTokens(-1, FOLLOW_returningClause_in_deleteStatement11955, PHRASE_FOLLOW_returningClause_in_deleteStatement11955); // emanate
							this.followingStackPointer_--;
							if (failed) return ;
							}
							break;

					}

					if ( backtracking == 0 ) {
					 // Closes format point 7, only at backtracking depth 0.
					 base.EndFormatPoint(); }
					}

		}
		catch (RecognitionException e) {
			ReportError(e); 
			Recover(input,e);
		}
		finally 
		{
				if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.YesWithSmartLookAheads) { synpredHelper.Clear(backtracking); }
		}
		return ;
	}
	
	/// <summary>
	/// Matches token 517 and then an updateTarget, wrapping both in the delete-from formatting
	/// calls. The target grammar is therefore the one used by updateTarget.
	/// </summary>
	public void deleteTarget() {
		base.StartFormatDeleteFromClause();

		try {
			// RedShiftParser.g:1234:2: ( 'FROM' updateTarget )
			// RedShiftParser.g:1234:4: 'FROM' updateTarget
					{
					this.Match(this.input, 517, FOLLOW_517_in_deleteTarget11979, PHRASE_FOLLOW_517_in_deleteTarget11979); if (failed) return ;
					// Applied after the keyword is consumed and before the target is parsed, so
					// the keyword and the target are formatted separately.
					if ( backtracking == 0 ) {base.FormatDeleteFromClause();}
					this.PushFollow(FOLLOW_updateTarget_in_deleteTarget11983);
					this.updateTarget();
					this.EmanateFollowTokens(-1, FOLLOW_updateTarget_in_deleteTarget11983, PHRASE_FOLLOW_updateTarget_in_deleteTarget11983); // emanate
					this.followingStackPointer_--;
					if (failed) return ;
					// Reached only if the target parsed without failure. An early return skips
					// this call.
					if ( backtracking == 0 ) {base.EndFormatDeleteFromClause(true);}
					}

		}
		catch (RecognitionException e) {
			ReportError(e); 
			Recover(input,e);
		}
		finally 
		{
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.YesWithSmartLookAheads) { synpredHelper.Clear(backtracking); }
		}
		return ;
	}
	
	/// <summary>
	/// Matches token 1373 and a fromListItems list between the generic FROM-clause formatting
	/// calls, so the USING list is formatted like a FROM list.
	/// </summary>
	public void deleteUsingList() {
		base.StartFormatFromClause();

		try {
			// RedShiftParser.g:1237:2: ( 'USING' fromListItems )
			// RedShiftParser.g:1237:4: 'USING' fromListItems
					{
					this.Match(this.input, 1373, FOLLOW_1373_in_deleteUsingList12006, PHRASE_FOLLOW_1373_in_deleteUsingList12006); if (failed) return ;
					// Runs once the keyword is consumed and before the list items, outside
					// backtracking.
					if ( backtracking == 0 ) {base.FormatFromClause();}
					this.PushFollow(FOLLOW_fromListItems_in_deleteUsingList12010);
					this.fromListItems();
					this.EmanateFollowTokens(-1, FOLLOW_fromListItems_in_deleteUsingList12010, PHRASE_FOLLOW_fromListItems_in_deleteUsingList12010); // emanate
					this.followingStackPointer_--;
					if (failed) return ;
					// Closes the FROM-clause formatting only after all list items were parsed.
					if ( backtracking == 0 ) {base.EndFormatFromClause();}
					}

		}
		catch (RecognitionException e) {
			ReportError(e); 
			Recover(input,e);
		}
		finally 
		{
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.YesWithSmartLookAheads) { synpredHelper.Clear(backtracking); }
		}
		return ;
	}
	
	/// <summary>
	/// Opens format point 3 and delegates the whole statement to insertStatementRule. The point is
	/// closed afterwards only when that rule did not fail and the parser is not backtracking.
	/// </summary>
	public void insertStatement() {
		base.StartFormatPoint(3);

		try {
			// RedShiftParser.g:1240:2: ( insertStatementRule )
			// RedShiftParser.g:1240:4: insertStatementRule
					{
					this.PushFollow(FOLLOW_insertStatementRule_in_insertStatement12033);
					this.insertStatementRule();
					this.EmanateFollowTokens(-1, FOLLOW_insertStatementRule_in_insertStatement12033, PHRASE_FOLLOW_insertStatementRule_in_insertStatement12033); // emanate
					this.followingStackPointer_--;
					if (failed) return ;
					// Reached only after insertStatementRule returns without failure, at
					// backtracking depth 0.
					if ( backtracking == 0 ) {base.EndFormatPoint();}
					}

		}
		catch (RecognitionException e) {
			ReportError(e); 
			Recover(input,e);
		}
		finally 
		{
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.YesWithSmartLookAheads) { synpredHelper.Clear(backtracking); }
		}
		return ;
	}
}
}
