/*
 * Recognizes the built-in function-call forms for the parser class PlPgSqlParser and their
 * parenthesized argument lists, as rule methods of a partial recursive-descent parser built on the
 * ANTLR 3 runtime. builtinFunctionCall reads one token of lookahead and dispatches to a sub-rule
 * such as dateTimeFunction, collationForFunction or extractFunction, or it parses an inline query
 * itself; the argument-list rules below match fixed parenthesized shapes, and dateTimeFunction
 * uses oneArgument while extractFunction uses extractArgs. Every sub-rule call is bracketed by
 * PushFollow and a decrement of followingStackPointer_, and each rule returns early when the
 * shared failed flag is set. Formatting hooks run only when backtracking is zero, so speculative
 * parses leave no layout side effects. Each rule sends a RecognitionException to ReportError and
 * Recover, and its finally block clears synpredHelper at the current level when not backtracking
 * and recoveryMode is YES.
 */
using Antlr.Runtime;
using SyntaxErrorRecoveryMode = Devart.DbForge.SyntaxErrorRecoveryMode;

	using Devart.DbForge.Languages;
	
	using Devart.Data.PostgreSql;
	using Devart.DbForge.LanguageService.PgSql;
	using Devart.DbForge.PgSql.LanguageService.SyntaxAnalysis;
	using Devart.DbForge.LanguageService.AntlrHelpers;
	using Devart.DbForge.PgSql.LanguageService.ServerObjects;
	using Devart.DbForge.PgSql.LanguageService.ServiceObjects;
    using Devart.DbForge.PgSql.LanguageService.Validation;
	
	using Css = Devart.DbForge.PgSql.Schema.CatalogSystemObjects;
	using Devart.Data.PostgreSql.DML;
	using Devart.DbForge.PgSql.LanguageService.ServerObjects.Routines;
	using Devart.DbForge.PgSql.LanguageService.ServerObjects.DDL;
	using Devart.DbForge.PgSql.LanguageService.ServerObjects.CodeGeneration;
	using Devart.DbForge.Base.Common.LanguageService;
	
public partial class PlPgSqlParser : PgSqlParserBase {
    /// <summary>
    /// Predicts one of ten alternatives from the single token LA(1), then runs it in a second
    /// switch. Prediction and execution are split, so a new alternative needs a case label in the
    /// first switch and a matching branch in the second. Each token set here must agree with what
    /// the chosen sub-rule accepts first. For example, 324, 330, 331, 759 and 760 are exactly the
    /// tokens dateTimeFunction tests, 269 is the first token collationForFunction matches, and 461
    /// is the first token extractFunction matches.
    /// </summary>
    public void builtinFunctionCall() {

            // This runs before the try block and before any token is read, so it marks the
            // innermost select-list scope even when the prediction below fails. The Count check is
            // needed because Peek on an empty non-generic Stack throws InvalidOperationException,
            // and this rule can be reached with no enclosing select list. During backtracking the
            // flag is left untouched, so a speculative pass does not change scope state.
            if (backtracking == 0 && SelectListScope_stack.Count > 0)
            {
                ((SelectListScope_scope) SelectListScope_stack.Peek()).suppressExpandAsterisk = true;
            }

        try {
            // alt872 starts at MonetaryValue and is set to 10 for token 152. The dispatch switch
            // below only handles cases 1 to 10, and case 10 is the inline 152 '(' query ')'
            // branch.
            int alt872 = MonetaryValue;

            // This passes this decision's check and phrase arrays to EmanateFollowTokens before
            // the lookahead switch. When suppressEmanateTokens is set, null is passed for both
            // arrays in their place.
            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1336, true,
            suppressEmanateTokens ? null : PHRASE_ARRAY_471);
            // Only LA(1) is read here, so every token value listed must belong to exactly one
            // alternative. A C# switch rejects a duplicate case label at compile time, which keeps
            // the sets disjoint.
            switch (((Parser)this).input.LA(1)) {
            case 324:
            case 330:
            case 331:
            case 759:
            case 760:
                alt872 = 1;
                break;
            case 322:
            case 326:
            case 327:
            case 332:
            case 1166:
            case 1371:
                alt872 = 2;
                break;
            case 750:
            case 898:
            case 1022:
            case 1123:
            case 1232:
            case 1307:
                alt872 = 3;
                break;
            case 461:
                alt872 = 4;
                break;
            case 1419:
            case 1420:
            case 1421:
            case 1422:
            case 1423:
            case 1424:
            case 1425:
            case 1426:
                alt872 = 5;
                break;
            case 153:
            case 192:
            case 207:
            case 209:
            case 211:
            case 212:
            case 304:
            case 309:
            case 310:
            case 311:
            case 445:
            case 784:
            case 796:
            case 1086:
            case 1087:
            case 1088:
            case 1089:
            case 1090:
            case 1091:
            case 1092:
            case 1093:
            case 1094:
            case 1217:
            case 1218:
            case 1219:
            case 1223:
            case 1238:
            case 1380:
            case 1381:
            case 1386:
            case 1416:
            // Alternative 6 has the largest token set. If a token is moved here from another
            // group, its old case label must be removed, or the switch will not compile.
            alt872 = 6;
            break;
            case 320:
            case 380:
            case 500:
            case 736:
            case 741:
            case 746:
            case 855:
            case 856:
            case 914:
            case 1060:
            case 1132:
                alt872 = 7;
                break;
            case 241:
            case 265:
            case 538:
            case 749:
            case 861:
            case 1130:
                alt872 = 8;
                break;
            case 269:
                alt872 = 9;
                break;
            case 152:
                alt872 = 10;
                break;
            default:
                // The values 872 and 0 identify this decision and its state in the exception. The
                // exception is built and handed to ProcessSyntaxError, but it is not thrown, so
                // the catch block below does not run on this path.
                NoViableAltException nvae_d872s0 =
                    new NoViableAltException("", 872, 0, input);

                // This is called with false before the error is processed. In the optional-item
                // decisions in dateTimeFunction and noEmptyScalarArguments, the same call is made
                // with true.
                ConfirmLookAheadTokens(-1, false);
                ProcessSyntaxError(nvae_d872s0);
                // The rule returns here without consuming a token, so the caller sees the current
                // token still unconsumed. The finally block still runs and may clear
                // synpredHelper.
                return ;
            }
            // Any value other than 1 to 10 would fall through without consuming input. The switch
            // above either assigns a value in that range or returns, so that cannot happen.
            switch (alt872) {
                case 1 :
                    {
                    	// The pushed follow set is the one Recover uses if a RecognitionException
                    	// is thrown inside the sub-rule. The same array is passed to
                    	// EmanateFollowTokens after the call returns.
                    	PushFollow(FOLLOW_dateTimeFunction_in_builtinFunctionCall24002);
                    	dateTimeFunction();

                    EmanateFollowTokens(-1, FOLLOW_dateTimeFunction_in_builtinFunctionCall24002,
                    PHRASE_FOLLOW_dateTimeFunction_in_builtinFunctionCall24002);

                    	// This pops the entry pushed before the call. Skipping the pop would leave
                    	// an extra entry on the follow stack and distort recovery in every
                    	// enclosing rule.
                    	followingStackPointer_--;
                    	// During backtracking, a failed sub-rule sets failed instead of throwing.
                    	// Returning at once unwinds the speculative attempt without consuming more
                    	// input.
                    	if (failed) return ;

                    }
                    break;
                case 2 :
                    {
                    	PushFollow(FOLLOW_systemInfoFunction_in_builtinFunctionCall24007);
                    	systemInfoFunction();

                    EmanateFollowTokens(-1, FOLLOW_systemInfoFunction_in_builtinFunctionCall24007,
                    PHRASE_FOLLOW_systemInfoFunction_in_builtinFunctionCall24007);

                    	followingStackPointer_--;
                    	if (failed) return ;

                    }
                    break;
                case 3 :
                    {
                    	PushFollow(FOLLOW_stringFunction_in_builtinFunctionCall24012);
                    	stringFunction();

                    EmanateFollowTokens(-1, FOLLOW_stringFunction_in_builtinFunctionCall24012,
                    PHRASE_FOLLOW_stringFunction_in_builtinFunctionCall24012);

                    	followingStackPointer_--;
                    	if (failed) return ;

                    }
                    break;
                case 4 :
                    {
                    	PushFollow(FOLLOW_extractFunction_in_builtinFunctionCall24017);
                    	extractFunction();

                    EmanateFollowTokens(-1, FOLLOW_extractFunction_in_builtinFunctionCall24017,
                    PHRASE_FOLLOW_extractFunction_in_builtinFunctionCall24017);

                    	followingStackPointer_--;
                    	if (failed) return ;

                    }
                    break;
                case 5 :
                    {
                    	PushFollow(FOLLOW_xmlFunction_in_builtinFunctionCall24022);
                    	xmlFunction();

                    EmanateFollowTokens(-1, FOLLOW_xmlFunction_in_builtinFunctionCall24022,
                    PHRASE_FOLLOW_xmlFunction_in_builtinFunctionCall24022);

                    	followingStackPointer_--;
                    	if (failed) return ;

                    }
                    break;
                case 6 :
                    {
                    	PushFollow(FOLLOW_aggregateFunction_in_builtinFunctionCall24027);
                    	aggregateFunction();

                    EmanateFollowTokens(-1, FOLLOW_aggregateFunction_in_builtinFunctionCall24027,
                    PHRASE_FOLLOW_aggregateFunction_in_builtinFunctionCall24027);

                    	followingStackPointer_--;
                    	if (failed) return ;

                    }
                    break;
                case 7 :
                    {
                    	PushFollow(FOLLOW_windowFunction_in_builtinFunctionCall24032);
                    	windowFunction();

                    EmanateFollowTokens(-1, FOLLOW_windowFunction_in_builtinFunctionCall24032,
                    PHRASE_FOLLOW_windowFunction_in_builtinFunctionCall24032);

                    	followingStackPointer_--;
                    	if (failed) return ;

                    }
                    break;
                case 8 :
                    {
                    	PushFollow(FOLLOW_otherFunctions_in_builtinFunctionCall24037);
                    	otherFunctions();

                    EmanateFollowTokens(-1, FOLLOW_otherFunctions_in_builtinFunctionCall24037,
                    PHRASE_FOLLOW_otherFunctions_in_builtinFunctionCall24037);

                    	followingStackPointer_--;
                    	if (failed) return ;

                    }
                    break;
                case 9 :
                    {
                    	PushFollow(FOLLOW_collationForFunction_in_builtinFunctionCall24042);
                    	collationForFunction();

                    EmanateFollowTokens(-1, FOLLOW_collationForFunction_in_builtinFunctionCall24042,
                    PHRASE_FOLLOW_collationForFunction_in_builtinFunctionCall24042);

                    	followingStackPointer_--;
                    	if (failed) return ;

                    }
                    break;
                case 10 :
                    {
                    	// This is the only alternative parsed inline instead of through a
                    	// sub-rule. It matches token 152, then 73, then cteQueryReadonly, then 74,
                    	// in that order.
                    	Match(input,152,FOLLOW_152_in_builtinFunctionCall24047, 
                    	PHRASE_FOLLOW_152_in_builtinFunctionCall24047); if (failed) return ;

                    	Match(input,73,FOLLOW_73_in_builtinFunctionCall24049, 
                    	PHRASE_FOLLOW_73_in_builtinFunctionCall24049); if (failed) return ;

                        // StartFormatSubqueryStatement and EndFormatSubqueryStatement use the same
                        // backtracking guard. Because both are skipped together when backtracking,
                        // a speculative pass starts no subquery region and never leaves one
                        // unbalanced.
                        if (backtracking == 0)
                        {
                           StartFormatSubqueryStatement();
                        }
                    	PushFollow(FOLLOW_cteQueryReadonly_in_builtinFunctionCall24053);
                    	cteQueryReadonly();

                    EmanateFollowTokens(-1, FOLLOW_cteQueryReadonly_in_builtinFunctionCall24053,
                    PHRASE_FOLLOW_cteQueryReadonly_in_builtinFunctionCall24053);

                    	followingStackPointer_--;
                    	if (failed) return ;

                        // This closes the region after cteQueryReadonly returns but before token
                        // 74 is matched.
                        if (backtracking == 0)
                        {
                           EndFormatSubqueryStatement();
                        }
                    	Match(input,74,FOLLOW_74_in_builtinFunctionCall24057, 
                    	PHRASE_FOLLOW_74_in_builtinFunctionCall24057); if (failed) return ;

                    }
                    break;

            }
        }
        catch (RecognitionException e) 
        {
            // ReportError is called before Recover, so the error is recorded before recovery
            // consumes tokens toward the follow set on the stack.
            ReportError(e);
    		Recover(input,e); 
        }
        finally 
    	{
              // During backtracking the helper's entries are kept, because an enclosing
              // speculative parse may still need them. The helper is also left alone when
              // recoveryMode is not YES.
              if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.YES)
              {
                   synpredHelper.Clear(backtracking);
              }
        }
        return ;
    }

    /// <summary>
    /// This matches a fixed sequence: token 269, token 507, token 73, one expression, and token 74.
    /// It has no alternatives, so it never raises NoViableAltException and never calls the
    /// formatting hooks.
    /// </summary>
    public void collationForFunction() {
        try {
            {
            	Match(input,269,FOLLOW_269_in_collationForFunction24068, 
            	PHRASE_FOLLOW_269_in_collationForFunction24068); if (failed) return ;

            	Match(input,507,FOLLOW_507_in_collationForFunction24070, 
            	PHRASE_FOLLOW_507_in_collationForFunction24070); if (failed) return ;

            	Match(input,73,FOLLOW_73_in_collationForFunction24072, 
            	PHRASE_FOLLOW_73_in_collationForFunction24072); if (failed) return ;

            	// This uses the general expression rule, not expressionScalar. The argument
            	// therefore accepts whatever expression accepts.
            	PushFollow(FOLLOW_expression_in_collationForFunction24074);
            	expression();

            EmanateFollowTokens(-1, FOLLOW_expression_in_collationForFunction24074,
            PHRASE_FOLLOW_expression_in_collationForFunction24074);

            	followingStackPointer_--;
            	if (failed) return ;

            	Match(input,74,FOLLOW_74_in_collationForFunction24076, 
            	PHRASE_FOLLOW_74_in_collationForFunction24076); if (failed) return ;

            }

        }
        catch (RecognitionException e) 
        {
            ReportError(e);
    		Recover(input,e); 
        }
        finally 
    	{
              if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.YES)
              {
                   synpredHelper.Clear(backtracking);
              }
        }
        return ;
    }

    /// <summary>
    /// Decision 874 chooses between the bare token 324 and a date-time keyword. The keyword may be
    /// followed by an optional parenthesized argument.
    /// </summary>
    public void dateTimeFunction() {
        try {
            // The value 2 is only a starting value. The if chain below either replaces it or
            // returns.
            int alt874 = 2;
            int LA874_0 = ((Parser)this).input.LA(1);

            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1337, true,
            suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
            // The range test on 759 and 760 accepts exactly those two values. For example, token
            // 760 gives alt874 = 2, and token 324 gives alt874 = 1.
            if ((LA874_0 == 324)) {alt874 = 1;}
            else if ((LA874_0 == 330 || LA874_0 == 331 || (LA874_0 >= 759 && LA874_0 <= 760))) {alt874 = 2;}
            else {
                // Any token other than 324, 330, 331, 759 or 760 ends up here. The method then
                // reports the error and returns without consuming input.
                NoViableAltException nvae_d874s0 =
                    new NoViableAltException("", 874, 0, input);

                ConfirmLookAheadTokens(-1, false);
                ProcessSyntaxError(nvae_d874s0);
                return ;
            }
            switch (alt874) {
                // Token 324 is matched by itself, and no argument list is tried after it.
                case 1 :
                    {
                    	Match(input,324,FOLLOW_324_in_dateTimeFunction24087, 
                    	PHRASE_FOLLOW_324_in_dateTimeFunction24087); if (failed) return ;

                    }
                    break;
                case 2 :
                    {
                    	PushFollow(FOLLOW_dateTimeFunctions_in_dateTimeFunction24092);
                    	dateTimeFunctions();

                    EmanateFollowTokens(-1, FOLLOW_dateTimeFunctions_in_dateTimeFunction24092,
                    PHRASE_FOLLOW_dateTimeFunctions_in_dateTimeFunction24092);

                    	followingStackPointer_--;
                    	if (failed) return ;

                        // In decision 873, alt873 starts at 2, and case 2 has no branch in the
                        // switch below. Leaving it unchanged therefore means the argument list is
                        // skipped.
                        int alt873 = 2;
                        int LA873_0 = ((Parser)this).input.LA(1);

                        EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1338, true,
                        suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
                        // The argument list is taken only when token 73 follows the keyword. For
                        // example, with 330 followed by 73, oneArgument is parsed, while 330
                        // followed by any other token leaves it out.
                        if ((LA873_0 == 73)) {alt873 = 1;}
                        else if ( (recoveryMode == SyntaxErrorRecoveryMode.YES)) {
                            // When the optional list is absent and recovery mode is on, the
                            // current lookahead is confirmed with true before moving on. No error
                            // is raised on this path.
                            ConfirmLookAheadTokens(-1,true);
                        }
                        switch (alt873) {
                            case 1 :
                                {
                                	PushFollow(FOLLOW_oneArgument_in_dateTimeFunction24094);
                                	oneArgument();

                                EmanateFollowTokens(-1, FOLLOW_oneArgument_in_dateTimeFunction24094,
                                PHRASE_FOLLOW_oneArgument_in_dateTimeFunction24094);

                                	followingStackPointer_--;
                                	if (failed) return ;

                                }
                                break;

                        }

                    }
                    break;

            }
        }
        catch (RecognitionException e) 
        {
            ReportError(e);
    		Recover(input,e); 
        }
        finally 
    	{
              if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.YES)
              {
                   synpredHelper.Clear(backtracking);
              }
        }
        return ;
    }

    /// <summary>
    /// This consumes exactly one token from the set 330, 331, 759 and 760. It does so through
    /// NextToken, not Match.
    /// </summary>
    public void dateTimeFunctions() {

        // The text-case customization is applied before the try block. It is cancelled only after
        // a token has been consumed and only when not backtracking.
        CustomizeTextCase("TextCase_Builtin");
        try {
            {
                switch (((Parser)this).input.LA(1)) {case 330:case 331:case 759:case 760:
            	{
            	    // This is the same sequence ANTLR uses for a successful set match: the token
            	    // is consumed, then errorRecovery and failed are cleared. A mismatch earlier
            	    // in the parse is therefore not carried past this token.
            	    EmanateFollowTokens(1, FOLLOW_set_in_dateTimeFunctions0, PHRASE_FOLLOW_set_in_dateTimeFunctions0); NextToken(CHECK_ARRAY_1339);    errorRecovery = false;	    failed=false;
            	    

            	}
            	break;
            	default:
            	    // The null argument means no expected set is recorded in the exception. As in
            	    // the other decisions, the exception is passed to ProcessSyntaxError rather
            	    // than thrown.
            	    MismatchedSetException mse = new MismatchedSetException(null,input);
            	    ProcessSyntaxError(mse);
            	    return ;
            	}
            

            }

            if (backtracking == 0)
            {
               CancelTextCaseCustomization();
            }

        }
        catch (RecognitionException e) 
        {
            ReportError(e);
    		Recover(input,e); 
        }
        finally 
    	{
              if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.YES)
              {
                   synpredHelper.Clear(backtracking);
              }
        }
        return ;
    }

    public void extractFunction() {

        // The customization is cancelled immediately after token 461 is matched. This puts the
        // arguments parsed by extractArgs outside that customization span.
        CustomizeTextCase("TextCase_Builtin");
        try {
            {
            	Match(input,461,FOLLOW_461_in_extractFunction24150, PHRASE_FOLLOW_461_in_extractFunction24150); if (failed) return ;
                if (backtracking == 0)
                {
                   CancelTextCaseCustomization();
                }

            	// Control reaches this point only when token 461 matched. extractArgs then
            	// requires token 73 as the next token.
            	PushFollow(FOLLOW_extractArgs_in_extractFunction24154);
            	extractArgs();

            EmanateFollowTokens(-1, FOLLOW_extractArgs_in_extractFunction24154,
            PHRASE_FOLLOW_extractArgs_in_extractFunction24154);

            	followingStackPointer_--;
            	if (failed) return ;

            }

        }
        catch (RecognitionException e) 
        {
            ReportError(e);
    		Recover(input,e); 
        }
        finally 
    	{
              if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.YES)
              {
                   synpredHelper.Clear(backtracking);
              }
        }
        return ;
    }

    /// <summary>
    /// This matches a fixed sequence: token 73, extractField, token 517, expressionScalar, and
    /// token 74.
    /// </summary>
    public void extractArgs() {

        // This hook is called at entry without a backtracking guard, so it also runs during
        // speculative parses. It runs before token 73 is matched.
        InsertSpaceBeforeArgumentList();
        try {
            {
            	Match(input,73,FOLLOW_73_in_extractArgs24171, 
            	PHRASE_FOLLOW_73_in_extractArgs24171); if (failed) return ;
                // The hook is called once after the opening token and once before the closing
                // token. Both calls sit under the same guard, so a non-speculative parse gets
                // both, and a speculative parse gets neither.
                if (backtracking == 0)
                {
                   InsertSpacesWithinArgumentsListBraces();
                }

            	PushFollow(FOLLOW_extractField_in_extractArgs24175);
            	extractField();

            EmanateFollowTokens(-1, FOLLOW_extractField_in_extractArgs24175,
            PHRASE_FOLLOW_extractField_in_extractArgs24175);

            	followingStackPointer_--;
            	if (failed) return ;

            	// Token 517 separates the two parts. Without it, extractField and expressionScalar
            	// would run together, and Match would report a mismatch.
            	Match(input,517,FOLLOW_517_in_extractArgs24177, PHRASE_FOLLOW_517_in_extractArgs24177); if (failed) return ;
            	PushFollow(FOLLOW_expressionScalar_in_extractArgs24181);
            	expressionScalar();

            EmanateFollowTokens(-1, FOLLOW_expressionScalar_in_extractArgs24181,
            PHRASE_FOLLOW_expressionScalar_in_extractArgs24181);

            	followingStackPointer_--;
            	if (failed) return ;

                // The second call comes after the scalar expression is parsed, so it applies
                // before closing token 74.
                if (backtracking == 0)
                {
                   InsertSpacesWithinArgumentsListBraces();
                }
            	Match(input,74,FOLLOW_74_in_extractArgs24185, 
            	PHRASE_FOLLOW_74_in_extractArgs24185); if (failed) return ;

            }

        }
        catch (RecognitionException e) 
        {
            ReportError(e);
    		Recover(input,e); 
        }
        finally 
    	{
              if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.YES)
              {
                   synpredHelper.Clear(backtracking);
              }
        }
        return ;
    }

    /// <summary>
    /// This matches token 73, an expression, token 166, a dataType, and token 74. Unlike the other
    /// argument rules, its second part is a type rather than an expression.
    /// </summary>
    public void castArgs() {

        InsertSpaceBeforeArgumentList();
        try {
            {
            	Match(input,73,FOLLOW_73_in_castArgs24202, 
            	PHRASE_FOLLOW_73_in_castArgs24202); if (failed) return ;
                if (backtracking == 0)
                {
                   InsertSpacesWithinArgumentsListBraces();
                }

            	PushFollow(FOLLOW_expression_in_castArgs24206);
            	expression();

            EmanateFollowTokens(-1, FOLLOW_expression_in_castArgs24206,
            PHRASE_FOLLOW_expression_in_castArgs24206);

            	followingStackPointer_--;
            	if (failed) return ;

            	// Token 166 marks where the expression ends and the type begins. Any other token
            	// here makes Match fail before dataType is tried.
            	Match(input,166,FOLLOW_166_in_castArgs24208, PHRASE_FOLLOW_166_in_castArgs24208); if (failed) return ;
            	PushFollow(FOLLOW_dataType_in_castArgs24212);
            	dataType();

            EmanateFollowTokens(-1, FOLLOW_dataType_in_castArgs24212,
            PHRASE_FOLLOW_dataType_in_castArgs24212);

            	followingStackPointer_--;
            	if (failed) return ;

                if (backtracking == 0)
                {
                   InsertSpacesWithinArgumentsListBraces();
                }
            	Match(input,74,FOLLOW_74_in_castArgs24216, 
            	PHRASE_FOLLOW_74_in_castArgs24216); if (failed) return ;

            }

        }
        catch (RecognitionException e) 
        {
            ReportError(e);
    		Recover(input,e); 
        }
        finally 
    	{
              if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.YES)
              {
                   synpredHelper.Clear(backtracking);
              }
        }
        return ;
    }

    /// <summary>
    /// Here at least one item is required between tokens 73 and 74. How the items are repeated is
    /// left to expressionList.
    /// </summary>
    public void noEmptyArguments() {

        InsertSpaceBeforeArgumentList();
        try {
            {
            	Match(input,73,FOLLOW_73_in_noEmptyArguments24233, 
            	PHRASE_FOLLOW_73_in_noEmptyArguments24233); if (failed) return ;
                if (backtracking == 0)
                {
                   InsertSpacesWithinArgumentsListBraces();
                }

            	PushFollow(FOLLOW_expressionList_in_noEmptyArguments24239);
            	expressionList();

            EmanateFollowTokens(-1, FOLLOW_expressionList_in_noEmptyArguments24239,
            PHRASE_FOLLOW_expressionList_in_noEmptyArguments24239);

            	followingStackPointer_--;
            	if (failed) return ;

                if (backtracking == 0)
                {
                   InsertSpacesWithinArgumentsListBraces();
                }
            	Match(input,74,FOLLOW_74_in_noEmptyArguments24243, 
            	PHRASE_FOLLOW_74_in_noEmptyArguments24243); if (failed) return ;

            }

        }
        catch (RecognitionException e) 
        {
            ReportError(e);
    		Recover(input,e); 
        }
        finally 
    	{
              if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.YES)
              {
                   synpredHelper.Clear(backtracking);
              }
        }
        return ;
    }

    /// <summary>
    /// Parses one or more scalar expressions between tokens 73 and 74, with token 77 before each
    /// extra one. For example, 73 x 77 y 77 z 74 runs the loop body twice, then leaves the loop
    /// when it sees 74.
    /// </summary>
    public void noEmptyScalarArguments() {

        InsertSpaceBeforeArgumentList();
        try {
            {
            	Match(input,73,FOLLOW_73_in_noEmptyScalarArguments24260, 
            	PHRASE_FOLLOW_73_in_noEmptyScalarArguments24260); if (failed) return ;
                if (backtracking == 0)
                {
                   InsertSpacesWithinArgumentsListBraces();
                }

            	PushFollow(FOLLOW_expressionScalar_in_noEmptyScalarArguments24266);
            	expressionScalar();

            EmanateFollowTokens(-1, FOLLOW_expressionScalar_in_noEmptyScalarArguments24266,
            PHRASE_FOLLOW_expressionScalar_in_noEmptyScalarArguments24266);

            	followingStackPointer_--;
            	if (failed) return ;

            	// loop875 becomes false only in the default branch, which is taken when the next
            	// token is not 77. A failed item returns from the whole method rather than
            	// breaking out of the loop.
            	bool loop875 = true;
            	do 
            	    {
            	        int alt875 = 2;
            	        int LA875_0 = ((Parser)this).input.LA(1);

            	        EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1340, true,
                        suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
            	        // A single token of lookahead decides whether another item follows. A lone
            	        // 77 with no expression after it makes expressionScalar fail inside the
            	        // loop.
            	        if ((LA875_0 == 77)) {alt875 = 1;}
            	        else if ( (recoveryMode == SyntaxErrorRecoveryMode.YES)) {
            	            ConfirmLookAheadTokens(-1,true);
            	        }


            	        switch (alt875) {
            	    	case 1 :
            	    	    {
            	    	    	Match(input,77,FOLLOW_77_in_noEmptyScalarArguments24269, 
            	    	    	PHRASE_FOLLOW_77_in_noEmptyScalarArguments24269); if (failed) return ;
            	    	    	PushFollow(FOLLOW_expressionScalar_in_noEmptyScalarArguments24271);
            	    	    	expressionScalar();

            	    	    EmanateFollowTokens(-1, FOLLOW_expressionScalar_in_noEmptyScalarArguments24271,
            	    	    PHRASE_FOLLOW_expressionScalar_in_noEmptyScalarArguments24271);

            	    	    	followingStackPointer_--;
            	    	    	if (failed) return ;

            	    	    }
            	    	    break;

            	    	default:
            	    	    loop875 = false;
            	    	    break;
            	        }
            	    } while (loop875);

            	// This runs after the last item has been parsed, however many items there were.
            	if (backtracking == 0)
            	{
            	   InsertSpacesWithinArgumentsListBraces();
            	}
            	Match(input,74,FOLLOW_74_in_noEmptyScalarArguments24277, 
            	PHRASE_FOLLOW_74_in_noEmptyScalarArguments24277); if (failed) return ;

            }

        }
        catch (RecognitionException e) 
        {
            ReportError(e);
    		Recover(input,e); 
        }
        finally 
    	{
              if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.YES)
              {
                   synpredHelper.Clear(backtracking);
              }
        }
        return ;
    }

    /// <summary>
    /// This accepts only token 73 followed directly by token 74. It uses a separate spacing hook
    /// from the non-empty argument rules.
    /// </summary>
    public void emptyArguments() {

        InsertSpaceBeforeArgumentList();
        try {
            {
            	Match(input,73,FOLLOW_73_in_emptyArguments24294, 
            	PHRASE_FOLLOW_73_in_emptyArguments24294); if (failed) return ;
                // InsertSpaceWithinEmptyArgumentsListBraces is called once, between the two
                // tokens. The non-empty rules instead call InsertSpacesWithinArgumentsListBraces
                // twice.
                if (backtracking == 0)
                {
                   InsertSpaceWithinEmptyArgumentsListBraces();
                }
            	Match(input,74,FOLLOW_74_in_emptyArguments24298, 
            	PHRASE_FOLLOW_74_in_emptyArguments24298); if (failed) return ;

            }

        }
        catch (RecognitionException e) 
        {
            ReportError(e);
    		Recover(input,e); 
        }
        finally 
    	{
              if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.YES)
              {
                   synpredHelper.Clear(backtracking);
              }
        }
        return ;
    }


    /// <summary>
    /// This matches exactly one general expression between tokens 73 and 74. A second item
    /// introduced by token 77 makes the closing Match fail.
    /// </summary>
    public void oneArgument() {

        InsertSpaceBeforeArgumentList();
        try {
            {
            	Match(input,73,FOLLOW_73_in_oneArgument24315, 
            	PHRASE_FOLLOW_73_in_oneArgument24315); if (failed) return ;
                if (backtracking == 0)
                {
                   InsertSpacesWithinArgumentsListBraces();
                }
            	// dateTimeFunction calls this rule only after confirming that LA(1) is 73.
            	PushFollow(FOLLOW_expression_in_oneArgument24321);
            	expression();

            EmanateFollowTokens(-1, FOLLOW_expression_in_oneArgument24321,
            PHRASE_FOLLOW_expression_in_oneArgument24321);

            	followingStackPointer_--;
            	if (failed) return ;

                if (backtracking == 0)
                {
                   InsertSpacesWithinArgumentsListBraces();
                }
            	Match(input,74,FOLLOW_74_in_oneArgument24325, 
            	PHRASE_FOLLOW_74_in_oneArgument24325); if (failed) return ;

            }

        }
        catch (RecognitionException e) 
        {
            ReportError(e);
    		Recover(input,e); 
        }
        finally 
    	{
              if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.YES)
              {
                   synpredHelper.Clear(backtracking);
              }
        }
        return ;
    }

    /// <summary>
    /// This matches exactly two general expressions separated by token 77, inside tokens 73 and 74.
    /// </summary>
    public void twoArguments() {

        InsertSpaceBeforeArgumentList();
        try {
            {
            	Match(input,73,FOLLOW_73_in_twoArguments24342, 
            	PHRASE_FOLLOW_73_in_twoArguments24342); if (failed) return ;
                if (backtracking == 0)
                {
                   InsertSpacesWithinArgumentsListBraces();
                }
            	PushFollow(FOLLOW_expression_in_twoArguments24348);
            	expression();

            EmanateFollowTokens(-1, FOLLOW_expression_in_twoArguments24348,
            PHRASE_FOLLOW_expression_in_twoArguments24348);

            	followingStackPointer_--;
            	if (failed) return ;

            	// Token 77 is required here, not optional. Input with only one expression fails at
            	// this Match.
            	Match(input,77,FOLLOW_77_in_twoArguments24350, PHRASE_FOLLOW_77_in_twoArguments24350); if (failed) return ;
            	PushFollow(FOLLOW_expression_in_twoArguments24352);
            	expression();

            EmanateFollowTokens(-1, FOLLOW_expression_in_twoArguments24352,
            PHRASE_FOLLOW_expression_in_twoArguments24352);

            	followingStackPointer_--;
            	if (failed) return ;

                if (backtracking == 0)
                {
                   InsertSpacesWithinArgumentsListBraces();
                }
            	Match(input,74,FOLLOW_74_in_twoArguments24356, 
            	PHRASE_FOLLOW_74_in_twoArguments24356); if (failed) return ;

            }

        }
        catch (RecognitionException e) 
        {
            ReportError(e);
    		Recover(input,e); 
        }
        finally 
    	{
              if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.YES)
              {
                   synpredHelper.Clear(backtracking);
              }
        }
        return ;
    }

    /// <summary>
    /// This has the same shape as twoArguments, but both items use expressionScalar instead of
    /// expression.
    /// </summary>
    public void twoScalarArguments() {

        InsertSpaceBeforeArgumentList();
        try {
            {
            	Match(input,73,FOLLOW_73_in_twoScalarArguments24373, 
            	PHRASE_FOLLOW_73_in_twoScalarArguments24373); if (failed) return ;
                if (backtracking == 0)
                {
                   InsertSpacesWithinArgumentsListBraces();
                }
            	PushFollow(FOLLOW_expressionScalar_in_twoScalarArguments24379);
            	expressionScalar();

            EmanateFollowTokens(-1, FOLLOW_expressionScalar_in_twoScalarArguments24379,
            PHRASE_FOLLOW_expressionScalar_in_twoScalarArguments24379);

            	followingStackPointer_--;
            	if (failed) return ;

            	// Token 77 is matched between the two scalar items. Unlike noEmptyScalarArguments,
            	// this rule takes no further items after the second one.
            	Match(input,77,FOLLOW_77_in_twoScalarArguments24381, PHRASE_FOLLOW_77_in_twoScalarArguments24381); if (failed) return ;
            	PushFollow(FOLLOW_expressionScalar_in_twoScalarArguments24383);
            	expressionScalar();

            EmanateFollowTokens(-1, FOLLOW_expressionScalar_in_twoScalarArguments24383,
            PHRASE_FOLLOW_expressionScalar_in_twoScalarArguments24383);

            	followingStackPointer_--;
            	if (failed) return ;

                if (backtracking == 0)
                {
                   InsertSpacesWithinArgumentsListBraces();
                }
            	Match(input,74,FOLLOW_74_in_twoScalarArguments24387, 
            	PHRASE_FOLLOW_74_in_twoScalarArguments24387); if (failed) return ;

            }

        }
        catch (RecognitionException e) 
        {
            ReportError(e);
    		Recover(input,e); 
        }
        finally 
    	{
              if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.YES)
              {
                   synpredHelper.Clear(backtracking);
              }
        }
        return ;
    }
}
