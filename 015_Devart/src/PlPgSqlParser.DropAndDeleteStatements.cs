/*
 * Recognizes routine parameter lists, DROP targets and the start of DML statements by recursive
 * descent over the shared token stream held in input. Each rule reads one token of lookahead with
 * input.LA(1) and checks it against fixed token numbers to decide whether an optional part is
 * present. Sub-rules are called between PushFollow and a decrement of followingStackPointer_, and
 * a caller returns as soon as the shared failed flag is set. Before each decision,
 * EmanateFollowTokens receives the candidate check and phrase arrays, or null for both when
 * suppressEmanateTokens is set. Each rule catches RecognitionException by reporting and
 * recovering, and its finally clears synpredHelper only at backtracking level zero in Auto
 * recovery mode.
 */
using System;
using System.Runtime.InteropServices;
using Antlr.Runtime;
using Devart.DbForge;
using Devart.DbForge.LanguageService.PgSql;
using Devart.DbForge.DeclarationRepository;
using Devart.DbForge.SqlComplete;

[Guid("7A9915DD-F095-4355-930F-3AC5C1AE34A8")]
public partial class PlPgSqlParser : PgSqlParserBase
{
    /// <summary>
    /// Matches token 73, then an optional parameter list, then token 74. The formatting bracket
    /// opened here is closed in the finally block, so it is closed on every exit, including early
    /// returns after a failed match.
    /// </summary>
    public void routineParameters()
    {
        bool fullDeclarationPrint = true;
        // Runs before the try and regardless of backtracking, unlike the formatting start on the
        // next line.
        StartDataTypeContext(true);
        // Guarded by the same backtracking == 0 test as EndFormatRoutineParameters in the finally,
        // so the start and end calls stay paired.
        if (backtracking == 0) StartFormatRoutineParameters();
        try 
        {
            {
            // A failed match returns at once, but the finally block still runs and ends the
            // parameter formatting.
            Match(input, 73, FOLLOW_73_in_routineParameters14705, PHRASE_FOLLOW_73_in_routineParameters14705); if ( failed ) return;
            // The default value of 2 means no list. The branch below switches to 1 only when the
            // lookahead is one of the listed token numbers or equals one of the two MetaIdentifier
            // results.
            int alt478 = 2;
            int LA478_0 = input.LA(1);

            // Reports the tokens that may follow the opening token before the lookahead is tested.
            // The check and phrase arrays are replaced by null when suppressEmanateTokens is set.
            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_757, true, suppressEmanateTokens ? null : PHRASE_ARRAY_294);
            if ( (LA478_0 == MetaIdentifier(1, CHECK_ARRAY_758) || LA478_0 == MetaIdentifier(1, CHECK_ARRAY_759) || LA478_0 == 120 || LA478_0 == 122 || (LA478_0 >= 146 && LA478_0 <= 150) || (LA478_0 >= 202 && LA478_0 <= 203) || LA478_0 == 206 || LA478_0 == 210 || LA478_0 == 213 || (LA478_0 >= 215 && LA478_0 <= 216) || LA478_0 == 226 || LA478_0 == 249 || LA478_0 == 251 || (LA478_0 >= 259 && LA478_0 <= 260) || LA478_0 == 318 || LA478_0 == 348 || LA478_0 == 351 || LA478_0 == 367 || LA478_0 == 404 || LA478_0 == 443 || LA478_0 == 470 || (LA478_0 >= 501 && LA478_0 <= 503) || LA478_0 == 542 || LA478_0 == 574 || LA478_0 == 584 || LA478_0 == 588 || LA478_0 == 602 || (LA478_0 >= 609 && LA478_0 <= 616) || LA478_0 == 623 || LA478_0 == 696 || LA478_0 == 713 || LA478_0 == 738 || LA478_0 == 755 || LA478_0 == 775 || (LA478_0 >= 778 && LA478_0 <= 779) || LA478_0 == 805 || LA478_0 == 817 || LA478_0 == 819 || LA478_0 == 821 || LA478_0 == 863 || LA478_0 == 866 || LA478_0 == 874 || LA478_0 == 876 || LA478_0 == 880 || LA478_0 == 892 || LA478_0 == 912 || LA478_0 == 965 || LA478_0 == 1018 || LA478_0 == 1020 || LA478_0 == 1065 || LA478_0 == 1067 || LA478_0 == 1070 || (LA478_0 >= 1074 && LA478_0 <= 1076) || (LA478_0 >= 1081 && LA478_0 <= 1085) || (LA478_0 >= 1096 && LA478_0 <= 1097) || LA478_0 == 1100 || LA478_0 == 1160 || (LA478_0 >= 1187 && LA478_0 <= 1189) || LA478_0 == 1263 || (LA478_0 >= 1267 && LA478_0 <= 1268) || (LA478_0 >= 1270 && LA478_0 <= 1272) || LA478_0 == 1277 || (LA478_0 >= 1322 && LA478_0 <= 1326) || LA478_0 == 1331 || LA478_0 == 1374 || (LA478_0 >= 1382 && LA478_0 <= 1383) || LA478_0 == 1385 || LA478_0 == 1391 || LA478_0 == 1410 || LA478_0 == 1414)) 
            {
                alt478 = 1;
            }
            else 
            {
                // On the empty-list path in Auto recovery mode, the current lookahead is confirmed
                // before parsing goes on to match token 74.
                if (this.recoveryMode == SyntaxErrorRecoveryMode.Auto)
                {
                    ConfirmLookAheadTokens(-1, true);
                }
            }
            switch (alt478) 
            {
                case 1 :
                    {
                    // PushFollow records the follow set used if routineParameterList fails. The
                    // decrement of followingStackPointer_ after the call pops it again, which
                    // keeps the follow stack balanced.
                    PushFollow(FOLLOW_routineParameterList_in_routineParameters14708);
                    routineParameterList();
                    EmanateFollowTokens(-1, FOLLOW_routineParameterList_in_routineParameters14708, PHRASE_FOLLOW_routineParameterList_in_routineParameters14708);

                    followingStackPointer_--;
                    if (failed) return ;

                     // Only changed outside backtracking, so a speculative parse never suppresses
                     // the spacing rule of the real parse.
                     if (backtracking == 0) fullDeclarationPrint = false; 
                    }
                    break;

            }


             // Applies the spacing setting for empty parentheses only when no parameter was parsed
             // outside backtracking.
             if (backtracking == 0) { if (fullDeclarationPrint)WS("ProcedureFunction_Parameters_InsertSpaceWithinEmptyParametersListBraces"); }
            Match(input, 74, FOLLOW_74_in_routineParameters14720, PHRASE_FOLLOW_74_in_routineParameters14720); if ( failed ) return ;


            // Runs after the closing token has matched; a failed match returns earlier, so this
            // action is skipped on that path.
            Do(131077u);
            }

        }
        catch (RecognitionException re) {
            // ReportError and Recover handle exceptions thrown from within the matched tokens and
            // sub-rules, so the caller continues after recovery instead of unwinding further.
            ReportError(re);
            Recover(input,re);

        }
        finally 
    	{
    	    // Clears synpredHelper only at the outermost level and in Auto recovery mode. Nested
    	    // speculative parses keep their state.
    	    if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Auto )
    	      synpredHelper.Clear( backtracking );
    	    // Pairs with StartFormatRoutineParameters on every exit outside backtracking.
    	    if (backtracking == 0) EndFormatRoutineParameters();
        }
        return ;
    }

    /// <summary>
    /// Parses one required parameter, then repeats a separator token 77 followed by another
    /// parameter for as long as 77 is the lookahead. For "a int, b text" the loop body runs once
    /// and then breaks when the lookahead after "b text" is not 77.
    /// </summary>
    public void routineParameterList()
    {
        // The result of the start call is handed, together with this method as a delegate, to
        // EndFormatRoutineParamList in the finally, so the end call runs on every exit path.
        bool startedFormatParamList = StartFormatRoutineParamList();
        try 
        {
            PushFollow(FOLLOW_routineParameter_in_routineParameterList14737);
            routineParameter();
            EmanateFollowTokens(-1, FOLLOW_routineParameter_in_routineParameterList14737, PHRASE_FOLLOW_routineParameter_in_routineParameterList14737);

            // Pops the follow set pushed for the first parameter before the lookahead loop begins.
            followingStackPointer_--;
            if (failed) return ;

            // The loop ends either through the break when the lookahead is not 77, or through the
            // while condition when the last routineParameter call set failed. Nothing follows the
            // loop, so both paths lead to the finally.
            do 
            {
                int alt479 = 2;
                int LA479_0 = input.LA(1);

                // Reports candidate tokens before each separator test, with an empty phrase array.
                EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_760, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
                if ( (LA479_0 == 77) ) 
                {
                    alt479 = 1;
                }

                else 
                {
                    // When the list ends, the current lookahead is confirmed in Auto recovery mode
                    // before the loop breaks.
                    if (this.recoveryMode == SyntaxErrorRecoveryMode.Auto)
                    {
                        ConfirmLookAheadTokens(-1, true);
                    }
                }
                if (alt479 != 1)
                {
                    break;
                }
            	if ( backtracking == 0 )
            	{
            		// Adds a stack item before each separator and the following parameter, but
            		// only outside backtracking.
            		AddStackItem();
            	}
            	// A failed separator match returns directly, without parsing another parameter.
            	Match(input, 77, FOLLOW_77_in_routineParameterList14742, PHRASE_FOLLOW_77_in_routineParameterList14742); if ( failed ) return ;
            	PushFollow(FOLLOW_routineParameter_in_routineParameterList14744);
            	routineParameter();
            	EmanateFollowTokens(-1, FOLLOW_routineParameter_in_routineParameterList14744, PHRASE_FOLLOW_routineParameter_in_routineParameterList14744);

            	followingStackPointer_--;
            } while (!failed);

        }
        catch (RecognitionException re) {
            ReportError(re);
            Recover(input,re);

        }
        finally 
    	{
    	    if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Auto )
    	      synpredHelper.Clear( backtracking );
            EndFormatRoutineParamList(startedFormatParamList, routineParameterList);
        }
        return ;
    }

    public void dropProcedure()
    {
        // Called before the try, regardless of backtracking.
        CheckClauseSupport("CreateProcedureStatementSupport");
        try 
        {
            // Matches token 1037 and then hands the rest of the statement to dropRoutines.
            Match(input, 1037, FOLLOW_1037_in_dropProcedure14768, PHRASE_FOLLOW_1037_in_dropProcedure14768); if ( failed ) return ;

             // Outside backtracking, runs action 131075 with the DropProcedure code context and
             // the result of TE(-1), after token 1037 has been matched.
             if ( backtracking == 0 ) Do(131075u, CodeContexts.DropProcedure, TE( - 1 ) ); 
            PushFollow(FOLLOW_dropRoutines_in_dropProcedure14772);
            dropRoutines();
            EmanateFollowTokens(-1, FOLLOW_dropRoutines_in_dropProcedure14772, PHRASE_FOLLOW_dropRoutines_in_dropProcedure14772);

            followingStackPointer_--;
            // A failure inside dropRoutines ends this rule. There is nothing more to match after
            // it.
            if (failed) return ;

        }
        catch (RecognitionException re) {
            ReportError(re);
            Recover(input,re);

        }
        finally 
    	{
    	    if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Auto )
    	      synpredHelper.Clear( backtracking );
        }
        return ;
    }

    /// <summary>
    /// Parses an optional ifExists prefix, a required schemaObjectName, and an optional trailing
    /// dropOption. Each optional part is entered only when its first token is the lookahead.
    /// </summary>
    public void dropSchemaObject()
    {
        try 
        {
            int alt480 = 2;
            int LA480_0 = input.LA(1);

            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_761, true, suppressEmanateTokens ? null : PHRASE_ARRAY_295);
            // Token 569 selects the ifExists branch. Any other token skips it and continues with
            // the object name.
            if ( (LA480_0 == 569) ) 
            {
                alt480 = 1;
            }
            else 
            {
                if (this.recoveryMode == SyntaxErrorRecoveryMode.Auto)
                {
                    ConfirmLookAheadTokens(-1, true);
                }
            }
            switch (alt480) 
            {
                case 1 :
                    {
                    PushFollow(FOLLOW_ifExists_in_dropSchemaObject14783);
                    ifExists();
                    EmanateFollowTokens(-1, FOLLOW_ifExists_in_dropSchemaObject14783, PHRASE_FOLLOW_ifExists_in_dropSchemaObject14783);

                    followingStackPointer_--;
                    if (failed) return ;

                    }
                    break;

            }

            PushFollow(FOLLOW_schemaObjectName_in_dropSchemaObject14786);
            schemaObjectName();
            EmanateFollowTokens(-1, FOLLOW_schemaObjectName_in_dropSchemaObject14786, PHRASE_FOLLOW_schemaObjectName_in_dropSchemaObject14786);

            followingStackPointer_--;
            // A failed name parse returns before the drop option is considered.
            if (failed) return ;
            int alt481 = 2;
            int LA481_0 = input.LA(1);

            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_762, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
            // Tests the same two tokens, 237 and 1113, that dropOption accepts, so this branch is
            // entered only when dropOption will match.
            if ( (LA481_0 == 237 || LA481_0 == 1113) ) 
            {
                alt481 = 1;
            }
            else 
            {
                // When the trailing option is absent in Auto recovery mode, the lookahead is
                // confirmed and the rule ends normally.
                if (this.recoveryMode == SyntaxErrorRecoveryMode.Auto)
                {
                    ConfirmLookAheadTokens(-1, true);
                }
            }
            switch (alt481) 
            {
                case 1 :
                    {
                    PushFollow(FOLLOW_dropOption_in_dropSchemaObject14788);
                    dropOption();
                    EmanateFollowTokens(-1, FOLLOW_dropOption_in_dropSchemaObject14788, PHRASE_FOLLOW_dropOption_in_dropSchemaObject14788);

                    followingStackPointer_--;
                    if (failed) return ;

                    }
                    break;

            }

        }
        catch (RecognitionException re) {
            ReportError(re);
            Recover(input,re);

        }
        finally 
    	{
    	    if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Auto )
    	      synpredHelper.Clear( backtracking );
        }
        return ;
    }

    /// <summary>
    /// Follows the same structure as dropSchemaObject, but parses a list of objects through
    /// schemaObjects in place of a single schemaObjectName.
    /// </summary>
    public void multipleDropSchemaObjects()
    {
        try 
        {
            int alt482 = 2;
            int LA482_0 = input.LA(1);

            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_763, true, suppressEmanateTokens ? null : PHRASE_ARRAY_296);
            // Token 569 again selects the optional ifExists prefix.
            if ( (LA482_0 == 569) ) 
            {
                alt482 = 1;
            }
            else 
            {
                if (this.recoveryMode == SyntaxErrorRecoveryMode.Auto)
                {
                    ConfirmLookAheadTokens(-1, true);
                }
            }
            switch (alt482) 
            {
                case 1 :
                    {
                    PushFollow(FOLLOW_ifExists_in_multipleDropSchemaObjects14800);
                    ifExists();
                    EmanateFollowTokens(-1, FOLLOW_ifExists_in_multipleDropSchemaObjects14800, PHRASE_FOLLOW_ifExists_in_multipleDropSchemaObjects14800);

                    followingStackPointer_--;
                    if (failed) return ;

                    }
                    break;

            }

            PushFollow(FOLLOW_schemaObjects_in_multipleDropSchemaObjects14803);
            // The object list is required, and a failure in it returns before the optional drop
            // option.
            schemaObjects();
            EmanateFollowTokens(-1, FOLLOW_schemaObjects_in_multipleDropSchemaObjects14803, PHRASE_FOLLOW_schemaObjects_in_multipleDropSchemaObjects14803);

            followingStackPointer_--;
            if (failed) return ;
            int alt483 = 2;
            int LA483_0 = input.LA(1);

            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_764, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
            // As in dropSchemaObject, tokens 237 and 1113 select the optional trailing option.
            if ( (LA483_0 == 237 || LA483_0 == 1113) ) 
            {
                alt483 = 1;
            }
            else 
            {
                if (this.recoveryMode == SyntaxErrorRecoveryMode.Auto)
                {
                    ConfirmLookAheadTokens(-1, true);
                }
            }
            switch (alt483) 
            {
                case 1 :
                    {
                    PushFollow(FOLLOW_dropOption_in_multipleDropSchemaObjects14805);
                    dropOption();
                    EmanateFollowTokens(-1, FOLLOW_dropOption_in_multipleDropSchemaObjects14805, PHRASE_FOLLOW_dropOption_in_multipleDropSchemaObjects14805);

                    followingStackPointer_--;
                    if (failed) return ;

                    }
                    break;

            }

        }
        catch (RecognitionException re) {
            ReportError(re);
            Recover(input,re);

        }
        finally 
    	{
    	    if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Auto )
    	      synpredHelper.Clear( backtracking );
        }
        return ;
    }

    /// <summary>
    /// Parses an optional ifExists prefix, then any Identifier token followed by token 878, then an
    /// object name and an optional drop option.
    /// </summary>
    public void dropTableObject()
    {
        try 
        {
            int alt484 = 2;
            int LA484_0 = input.LA(1);

            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_765, true, suppressEmanateTokens ? null : PHRASE_ARRAY_297);
            if ( (LA484_0 == 569) ) 
            {
                alt484 = 1;
            }
            else 
            {
                if (this.recoveryMode == SyntaxErrorRecoveryMode.Auto)
                {
                    ConfirmLookAheadTokens(-1, true);
                }
            }
            switch (alt484) 
            {
                case 1 :
                    {
                    PushFollow(FOLLOW_ifExists_in_dropTableObject14817);
                    ifExists();
                    EmanateFollowTokens(-1, FOLLOW_ifExists_in_dropTableObject14817, PHRASE_FOLLOW_ifExists_in_dropTableObject14817);

                    followingStackPointer_--;
                    if (failed) return ;

                    }
                    break;

            }

            // Matches by token type Identifier, so any identifier text is accepted here. A
            // mismatch on either this token or token 878 returns before the object name.
            Match(input, Identifier, FOLLOW_Identifier_in_dropTableObject14820, PHRASE_FOLLOW_Identifier_in_dropTableObject14820); if ( failed ) return ;
            Match(input, 878, FOLLOW_878_in_dropTableObject14822, PHRASE_FOLLOW_878_in_dropTableObject14822); if ( failed ) return ;
            PushFollow(FOLLOW_schemaObjectName_in_dropTableObject14824);
            schemaObjectName();
            EmanateFollowTokens(-1, FOLLOW_schemaObjectName_in_dropTableObject14824, PHRASE_FOLLOW_schemaObjectName_in_dropTableObject14824);

            followingStackPointer_--;
            if (failed) return ;
            int alt485 = 2;
            int LA485_0 = input.LA(1);

            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_766, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
            // The trailing option test uses the same token pair as dropOption.
            if ( (LA485_0 == 237 || LA485_0 == 1113) ) 
            {
                alt485 = 1;
            }
            else 
            {
                if (this.recoveryMode == SyntaxErrorRecoveryMode.Auto)
                {
                    ConfirmLookAheadTokens(-1, true);
                }
            }
            switch (alt485) 
            {
                case 1 :
                    {
                    PushFollow(FOLLOW_dropOption_in_dropTableObject14826);
                    dropOption();
                    EmanateFollowTokens(-1, FOLLOW_dropOption_in_dropTableObject14826, PHRASE_FOLLOW_dropOption_in_dropTableObject14826);

                    followingStackPointer_--;
                    if (failed) return ;

                    }
                    break;

            }

        }
        catch (RecognitionException re) {
            ReportError(re);
            Recover(input,re);

        }
        finally 
    	{
    	    if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Auto )
    	      synpredHelper.Clear( backtracking );
        }
        return ;
    }

    /// <summary>
    /// Consumes exactly one token, which must be 237 or 1113. It has no sub-rules and pushes no
    /// follow set.
    /// </summary>
    public void dropOption()
    {
        try 
        {
            if ( input.LA(1) == 237 || input.LA(1) == 1113 ) 
            {
                // Reports candidates for the matched set before the token is consumed through
                // NextToken with its check array.
                EmanateFollowTokens(1, FOLLOW_set_in_dropOption0, PHRASE_FOLLOW_set_in_dropOption0);
                NextToken(CHECK_ARRAY_767);

                // Clears errorRecovery and failed after a successful match, so a flag left over
                // from earlier recovery does not stop the caller.
                errorRecovery=false;failed=false;
            }
            else 
            {
                // A token outside the set is reported through ProcessSyntaxError rather than
                // thrown, so the catch below does not run on this path and the rule returns
                // directly.
                MismatchedSetException mse = new MismatchedSetException(null, input);
                ProcessSyntaxError( mse);
                return ;
            }

        }
        catch (RecognitionException re) {
            ReportError(re);
            Recover(input,re);

        }
        finally 
    	{
    	    if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Auto )
    	      synpredHelper.Clear( backtracking );
        }
        return ;
    }

    /// <summary>
    /// Dispatches on the first token to a delete, insert or update rule, all inside a node opened
    /// before the try and closed in the finally. On the normal path it returns the scope produced
    /// by CloseNode.
    /// </summary>
    public IScope dmlStatement()
    {
        IScope scope = null;
        // Set before any token is examined and before the node is created.
        EditionLimits=false;
        // Opened unconditionally, so CloseNode in the finally must also run on every path,
        // including during backtracking.
        CreateNode(2, false, VisibilityState.Visible);

        // Outside backtracking, runs action 262147 with TS(1) and the Undefined scope type before
        // the branch is chosen.
        if ( backtracking == 0 ) Do(262147u, TS(1), ScriptScopeType.Undefined ); 
        try 
        {
            {
            // Each listed case overwrites this value and the default case returns, so the initial
            // 3 is never used to pick a branch.
            int alt487 = 3;
            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_768, true, suppressEmanateTokens ? null : PHRASE_ARRAY_298);
            switch ( input.LA(1) ) 
            {
            // Token 376 is the same token that deleteStatement matches first.
            case 376:
            	{
                alt487 = 1;
                }
                break;
            case 605:
            	{
                alt487 = 2;
                }
                break;
            case 1363:
            	{
                alt487 = 3;
                }
                break;

            // Any other token is not a valid start. The lookahead is confirmed with false, and a
            // NoViableAltException tagged with decision 516 goes to ProcessSyntaxError without
            // being thrown.
            default:

                    NoViableAltException nvae = new NoViableAltException(@"", 516, 0, input);

                    ConfirmLookAheadTokens(-1, false);
                    ProcessSyntaxError(nvae);


                // Leaves before any sub-rule is called. The finally block still closes the node
                // opened above.
                return scope;
            }

            switch (alt487) 
            {
                case 1 :
                    {
                    PushFollow(FOLLOW_deleteStatement_in_dmlStatement14864);
                    deleteStatement();
                    EmanateFollowTokens(-1, FOLLOW_deleteStatement_in_dmlStatement14864, PHRASE_FOLLOW_deleteStatement_in_dmlStatement14864);

                    followingStackPointer_--;
                    if (failed) return scope;

                    }
                    break;
                case 2 :
                    {
                    PushFollow(FOLLOW_insertStatement_in_dmlStatement14869);
                    insertStatement();
                    EmanateFollowTokens(-1, FOLLOW_insertStatement_in_dmlStatement14869, PHRASE_FOLLOW_insertStatement_in_dmlStatement14869);

                    followingStackPointer_--;
                    if (failed) return scope;

                    }
                    break;
                case 3 :
                    {
                    PushFollow(FOLLOW_updateStatement_in_dmlStatement14874);
                    updateStatement();
                    EmanateFollowTokens(-1, FOLLOW_updateStatement_in_dmlStatement14874, PHRASE_FOLLOW_updateStatement_in_dmlStatement14874);

                    followingStackPointer_--;
                    if (failed) return scope;

                    }
                    break;

            }

            }

        }
        catch (RecognitionException re) {
            ReportError(re);
            Recover(input,re);

        }
        finally 
    	{
    	    if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Auto )
    	      synpredHelper.Clear( backtracking );
          // Runs on every exit from the try block. It balances the CreateNode call made before the
          // try.
          scope = CloseNode(true);
        }
        // Returns the scope assigned by CloseNode in the finally block.
        return scope;
    }

    /// <summary>
    /// Matches token 376 and a delete target, followed by three optional clauses tested in a fixed
    /// order: token 1373 for deleteUsingList, token 1396 for dmlWhereClause, and token 1119 for
    /// returningClause. A clause that appears out of this order is not taken by its branch.
    /// </summary>
    public void deleteStatement()
    {
        // Opened regardless of backtracking. The matching EndFormatPoint at the end is reached
        // only when every part succeeds outside backtracking.
        StartFormatPoint(7);
        try 
        {
            // A mismatch on the leading token returns before the delete target is parsed.
            Match(input, 376, FOLLOW_376_in_deleteStatement14902, PHRASE_FOLLOW_376_in_deleteStatement14902); if ( failed ) return ;
            PushFollow(FOLLOW_deleteTarget_in_deleteStatement14904);
            deleteTarget();
            EmanateFollowTokens(-1, FOLLOW_deleteTarget_in_deleteStatement14904, PHRASE_FOLLOW_deleteTarget_in_deleteStatement14904);

            followingStackPointer_--;
            if (failed) return ;
            int alt488 = 2;
            int LA488_0 = input.LA(1);

            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_769, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
            // Token 1373 is also the first token that deleteUsingList matches, so this branch is
            // entered only when that rule can start.
            if ( (LA488_0 == 1373) ) 
            {
                alt488 = 1;
            }
            else 
            {
                if (this.recoveryMode == SyntaxErrorRecoveryMode.Auto)
                {
                    ConfirmLookAheadTokens(-1, true);
                }
            }
            switch (alt488) 
            {
                case 1 :
                    {
                    PushFollow(FOLLOW_deleteUsingList_in_deleteStatement14906);
                    deleteUsingList();
                    EmanateFollowTokens(-1, FOLLOW_deleteUsingList_in_deleteStatement14906, PHRASE_FOLLOW_deleteUsingList_in_deleteStatement14906);

                    followingStackPointer_--;
                    if (failed) return ;

                    }
                    break;

            }

            int alt489 = 2;
            int LA489_0 = input.LA(1);

            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_770, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
            // Token 1396 selects the optional where clause. Without it, parsing moves on to the
            // returning-clause test.
            if ( (LA489_0 == 1396) ) 
            {
                alt489 = 1;
            }
            else 
            {
                if (this.recoveryMode == SyntaxErrorRecoveryMode.Auto)
                {
                    ConfirmLookAheadTokens(-1, true);
                }
            }
            switch (alt489) 
            {
                case 1 :
                    {
                    PushFollow(FOLLOW_dmlWhereClause_in_deleteStatement14909);
                    dmlWhereClause();
                    EmanateFollowTokens(-1, FOLLOW_dmlWhereClause_in_deleteStatement14909, PHRASE_FOLLOW_dmlWhereClause_in_deleteStatement14909);

                    followingStackPointer_--;
                    if (failed) return ;

                    }
                    break;

            }

            int alt490 = 2;
            int LA490_0 = input.LA(1);

            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_771, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
            // Token 1119 selects the optional returning clause, which is the last part this rule
            // recognizes.
            if ( (LA490_0 == 1119) ) 
            {
                alt490 = 1;
            }
            else 
            {
                if (this.recoveryMode == SyntaxErrorRecoveryMode.Auto)
                {
                    ConfirmLookAheadTokens(-1, true);
                }
            }
            switch (alt490) 
            {
                case 1 :
                    {
                    PushFollow(FOLLOW_returningClause_in_deleteStatement14912);
                    returningClause();
                    EmanateFollowTokens(-1, FOLLOW_returningClause_in_deleteStatement14912, PHRASE_FOLLOW_returningClause_in_deleteStatement14912);

                    followingStackPointer_--;
                    if (failed) return ;

                    }
                    break;

            }

             // Any failed sub-rule returns earlier, so this call runs only after the whole
             // statement has been parsed.
             if ( backtracking == 0 ) EndFormatPoint(); 

        }
        catch (RecognitionException re) {
            ReportError(re);
            Recover(input,re);

        }
        finally 
    	{
    	    if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Auto )
    	      synpredHelper.Clear( backtracking );
        }
        return ;
    }

    /// <summary>
    /// Matches token 517 and then the target through updateTarget, the same rule the update path
    /// uses for its target.
    /// </summary>
    public void deleteTarget()
    {
        // Started before the try. The intermediate and end formatting calls below run only outside
        // backtracking.
        StartFormatDeleteFromClause();
        try 
        {
            Match(input, 517, FOLLOW_517_in_deleteTarget14936, PHRASE_FOLLOW_517_in_deleteTarget14936); if ( failed ) return ;
             // Runs right after token 517 matches and before the target is parsed.
             if ( backtracking == 0 ) FormatDeleteFromClause(); 
            PushFollow(FOLLOW_updateTarget_in_deleteTarget14940);
            updateTarget();
            EmanateFollowTokens(-1, FOLLOW_updateTarget_in_deleteTarget14940, PHRASE_FOLLOW_updateTarget_in_deleteTarget14940);

            followingStackPointer_--;
            if (failed) return ;
             // Skipped when the target fails, because the failed check above returns first.
             if ( backtracking == 0 ) EndFormatDeleteFromClause( true ); 

        }
        catch (RecognitionException re) {
            ReportError(re);
            Recover(input,re);

        }
        finally 
    	{
    	    if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Auto )
    	      synpredHelper.Clear( backtracking );
        }
        return ;
    }

    /// <summary>
    /// Matches token 1373 followed by a list of from-items. It wraps them in the same formatting
    /// calls used for a FROM clause: start, format after the keyword, and end after the items.
    /// </summary>
    public void deleteUsingList()
    {
        StartFormatFromClause();
        try 
        {
            Match(input, 1373, FOLLOW_1373_in_deleteUsingList14963, PHRASE_FOLLOW_1373_in_deleteUsingList14963); if ( failed ) return ;
             // Runs after the keyword matches and before the items are parsed, only outside
             // backtracking.
             if (backtracking == 0) { FormatFromClause(); }
            PushFollow(FOLLOW_fromListItems_in_deleteUsingList14967);
            fromListItems();
            EmanateFollowTokens(-1, FOLLOW_fromListItems_in_deleteUsingList14967, PHRASE_FOLLOW_fromListItems_in_deleteUsingList14967);

            followingStackPointer_--;
            if (failed) return ;
             // A failure inside fromListItems returns before this end call.
             if ( backtracking == 0 ) EndFormatFromClause(); 

        }
        catch (RecognitionException re) {
            ReportError(re);
            Recover(input,re);

        }
        finally 
    	{
    	    if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Auto )
    	      synpredHelper.Clear( backtracking );
        }
        return ;
    }

    /// <summary>
    /// Delegates all matching to insertStatementRule and wraps it in format point 3, whereas
    /// deleteStatement uses point 7.
    /// </summary>
    public void insertStatement()
    {
        StartFormatPoint(3);
        try 
        {
            PushFollow(FOLLOW_insertStatementRule_in_insertStatement14990);
            insertStatementRule();
            EmanateFollowTokens(-1, FOLLOW_insertStatementRule_in_insertStatement14990, PHRASE_FOLLOW_insertStatementRule_in_insertStatement14990);

            followingStackPointer_--;
            if (failed) return ;
             // Reached only when insertStatementRule succeeds. A failed parse returns first, and
             // this call is also skipped during backtracking.
             if ( backtracking == 0 ) EndFormatPoint(); 

        }
        catch (RecognitionException re) {
            ReportError(re);
            Recover(input,re);

        }
        finally 
    	{
    	    if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Auto )
    	      synpredHelper.Clear( backtracking );
        }
        return ;
    }

}
