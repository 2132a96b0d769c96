/*
 * Recognises the built-in function call forms of an SQL dialect in a recursive-descent parser
 * built on the Antlr runtime. A dispatcher reads one token of lookahead, picks one of ten
 * alternatives and calls the matching sub-rule, and the argument-list rules below define the
 * parenthesised shapes those calls take. All rules share parser state: the token stream input, the
 * failed flag that makes each caller return in turn, the backtracking depth, the follow-set stack
 * and the recovery mode. Every sub-rule call keeps one order: PushFollow, the call,
 * EmanateFollowTokens, popping followingStackPointer_, then the failed check. Formatting hooks are
 * called only when backtracking is zero, so speculative passes make no such calls.
 */
using Devart.DbForge.LanguageService.PgSql;
using Antlr.Runtime;
using Devart.DbForge.LanguageService;
namespace Devart.DbForge.LanguageService.PgSql {
public partial class RedShiftSqlParser : PgSqlParserBase {
    /// <summary>
    /// Entry rule for a built-in call. The alternatives are dateTimeFunction, systemInfoFunction,
    /// stringFunction, extractFunction on 461, xmlFunction, aggregateFunction, windowFunction,
    /// otherFunctions, collationForFunction on 269, and an inline branch that starts with token
    /// 152. Syntax errors are handled here, through ProcessSyntaxError or the catch block, and are
    /// never rethrown to the caller.
    /// </summary>
    public /*builtinFunctionCall*/void builtinFunctionCall() {
        // Marks the innermost open select-list scope before any token is examined, so the flag is
        // set even when the call then fails to parse. It is skipped while backtracking, and the
        // Count check keeps Peek off an empty stack when no select list is open.
        if (backtracking == 0 && SelectListScope_stack.Count > 0) ((SelectListScope_scope) SelectListScope_stack.Peek()).suppressExpandAsterisk = true;
        try {
            // Starts as MonetaryValue, the same value that token 152 selects below. The second
            // switch has branches 1 through 10, and the branch that begins by matching 152 is case
            // 10.
            int alt42 = MonetaryValue;
            // Announces the token set this rule may start with, CHECK_ARRAY_1256 with
            // PHRASE_ARRAY_450, counted from the rule start. When suppressEmanateTokens is set,
            // both arrays are passed as null.
            EmanateFollowTokens(-1, /*checkTokens*/suppressEmanateTokens ? null : CHECK_ARRAY_1256, /*fromRuleStart*/true, suppressEmanateTokens ? null : PHRASE_ARRAY_450);
            // One token of lookahead decides the alternative, and nothing is consumed here. For
            // example, if the next token type is 461, alt42 becomes 4 and extractFunction is
            // called.
            int LA42_0 = input.LA(1);
            switch (LA42_0)
            {
                // These five token types are exactly the ones dateTimeFunction accepts as its
                // first token: 324 alone, or 330, 331, 759 and 760 by way of dateTimeFunctions.
                case 324: case 330: case 331: case 759: case 760:
                    alt42 = 1;
                    break;
                case 322: case 326: case 327: case 332: case 1166: case 1371:
                    alt42 = 2;
                    break;
                case 750: case 898: case 1022: case 1123: case 1232: case 1307:
                    alt42 = 3;
                    break;
                case 461:
                    alt42 = 4;
                    break;
                // The contiguous run 1419 to 1426 all leads to xmlFunction.
                case 1419: case 1420: case 1421: case 1422: case 1423: case 1424: case 1425: case 1426:
                    alt42 = 5;
                    break;
                // Thirty-one token types route to aggregateFunction. A token missing from this
                // list falls to the default branch and is reported as a syntax error, even if
                // aggregateFunction itself would accept it.
                case 153: case 192: case 207: case 209: case 211: case 212: case 304: case 309: case 310: case 311:
                case 445: case 784: case 796: case 1086: case 1087: case 1088: case 1089: case 1090: case 1091: case 1092:
                case 1093: case 1094: case 1217: case 1218: case 1219: case 1223: case 1238: case 1380: case 1381: case 1386:
                case 1416:
                    alt42 = 6;
                    break;
                case 320: case 380: case 500: case 736: case 741: case 746: case 855: case 856: case 914: case 1060: case 1132:
                    alt42 = 7;
                    break;
                case 241: case 265: case 538: case 749: case 861: case 1130:
                    alt42 = 8;
                    break;
                case 269:
                    alt42 = 9;
                    break;
                // Token 152 is handled inline rather than by a sub-rule; see the final branch of
                // the next switch.
                case 152:
                    alt42 = MonetaryValue;
                    break;
                // For any other token, the NoViableAltException (decision 820) is built but not
                // thrown, so the catch block below never sees it. ConfirmLookAheadTokens and
                // ProcessSyntaxError deal with it, and the rule returns without consuming input;
                // the finally block still runs.
                default:
                {
                    NoViableAltException nvae =
                        new NoViableAltException("", 820, 0, input);
                    ConfirmLookAheadTokens(-1, false);
                    ProcessSyntaxError(nvae);
                    return ;
                }
            }
            // In each branch, PushFollow records the tokens that may follow the sub-rule for error
            // recovery, the sub-rule runs, and its follow tokens are announced. The follow stack
            // is then popped, and a set failed flag makes the rule return at once, so a failed
            // speculative parse unwinds without matching anything further.
            switch (alt42) 
            	{
            	    case 1 :
            	        {
            	        	PushFollow(FOLLOW_dateTimeFunction_in_builtinFunctionCall21045);
            	        	dateTimeFunction();
            	        	EmanateFollowTokens(-1, FOLLOW_dateTimeFunction_in_builtinFunctionCall21045, PHRASE_FOLLOW_dateTimeFunction_in_builtinFunctionCall21045);
            	        	followingStackPointer_--;
            	        	if (failed) return ;
            	        }
            	        break;
            	    case 2 :
            	        {
            	        	PushFollow(FOLLOW_systemInfoFunction_in_builtinFunctionCall21050);
            	        	systemInfoFunction();
            	        	EmanateFollowTokens(-1, FOLLOW_systemInfoFunction_in_builtinFunctionCall21050, PHRASE_FOLLOW_systemInfoFunction_in_builtinFunctionCall21050);
            	        	followingStackPointer_--;
            	        	if (failed) return ;
            	        }
            	        break;
            	    case 3 :
            	        {
            	        	PushFollow(FOLLOW_stringFunction_in_builtinFunctionCall21055);
            	        	stringFunction();
            	        	EmanateFollowTokens(-1, FOLLOW_stringFunction_in_builtinFunctionCall21055, PHRASE_FOLLOW_stringFunction_in_builtinFunctionCall21055);
            	        	followingStackPointer_--;
            	        	if (failed) return ;
            	        }
            	        break;
            	    case 4 :
            	        {
            	        	PushFollow(FOLLOW_extractFunction_in_builtinFunctionCall21060);
            	        	extractFunction();
            	        	EmanateFollowTokens(-1, FOLLOW_extractFunction_in_builtinFunctionCall21060, PHRASE_FOLLOW_extractFunction_in_builtinFunctionCall21060);
            	        	followingStackPointer_--;
            	        	if (failed) return ;
            	        }
            	        break;
            	    case 5 :
            	        {
            	        	PushFollow(FOLLOW_xmlFunction_in_builtinFunctionCall21065);
            	        	xmlFunction();
            	        	EmanateFollowTokens(-1, FOLLOW_xmlFunction_in_builtinFunctionCall21065, PHRASE_FOLLOW_xmlFunction_in_builtinFunctionCall21065);
            	        	followingStackPointer_--;
            	        	if (failed) return ;
            	        }
            	        break;
            	    case 6 :
            	        {
            	        	PushFollow(FOLLOW_aggregateFunction_in_builtinFunctionCall21070);
            	        	aggregateFunction();
            	        	EmanateFollowTokens(-1, FOLLOW_aggregateFunction_in_builtinFunctionCall21070, PHRASE_FOLLOW_aggregateFunction_in_builtinFunctionCall21070);
            	        	followingStackPointer_--;
            	        	if (failed) return ;
            	        }
            	        break;
            	    case 7 :
            	        {
            	        	PushFollow(FOLLOW_windowFunction_in_builtinFunctionCall21075);
            	        	windowFunction();
            	        	EmanateFollowTokens(-1, FOLLOW_windowFunction_in_builtinFunctionCall21075, PHRASE_FOLLOW_windowFunction_in_builtinFunctionCall21075);
            	        	followingStackPointer_--;
            	        	if (failed) return ;
            	        }
            	        break;
            	    case 8 :
            	        {
            	        	PushFollow(FOLLOW_otherFunctions_in_builtinFunctionCall21080);
            	        	otherFunctions();
            	        	EmanateFollowTokens(-1, FOLLOW_otherFunctions_in_builtinFunctionCall21080, PHRASE_FOLLOW_otherFunctions_in_builtinFunctionCall21080);
            	        	followingStackPointer_--;
            	        	if (failed) return ;
            	        }
            	        break;
            	    case 9 :
            	        {
            	        	PushFollow(FOLLOW_collationForFunction_in_builtinFunctionCall21085);
            	        	collationForFunction();
            	        	EmanateFollowTokens(-1, FOLLOW_collationForFunction_in_builtinFunctionCall21085, PHRASE_FOLLOW_collationForFunction_in_builtinFunctionCall21085);
            	        	followingStackPointer_--;
            	        	if (failed) return ;
            	        }
            	        break;
            	    case 10 :
            	        {
            	        	// Parenthesised subquery form: token 152, token 73, a read-only CTE
            	        	// query, then token 74. Each Match returns early if failed is set, so
            	        	// no later token is consumed after a mismatch.
            	        	Match(input,152,FOLLOW_152_in_builtinFunctionCall21090,PHRASE_FOLLOW_152_in_builtinFunctionCall21090); if (failed) return ;
            	        	Match(input,73,FOLLOW_73_in_builtinFunctionCall21092,PHRASE_FOLLOW_73_in_builtinFunctionCall21092); if (failed) return ;
            	        	// StartFormatSubqueryStatement and EndFormatSubqueryStatement bracket
            	        	// the inner query for the formatter. Both are skipped while
            	        	// backtracking.
            	        	if ( (backtracking==0) ) StartFormatSubqueryStatement();
            	        	PushFollow(FOLLOW_cteQueryReadonly_in_builtinFunctionCall21096);
            	        	cteQueryReadonly();
            	        	EmanateFollowTokens(-1, FOLLOW_cteQueryReadonly_in_builtinFunctionCall21096, PHRASE_FOLLOW_cteQueryReadonly_in_builtinFunctionCall21096);
            	        	followingStackPointer_--;
            	        	if (failed) return ;
            	        	if ( (backtracking==0) ) EndFormatSubqueryStatement();
            	        	Match(input,74,FOLLOW_74_in_builtinFunctionCall21100,PHRASE_FOLLOW_74_in_builtinFunctionCall21100); if (failed) return ;
            	        }
            	        break;
            	
            	}
        
        }
        	catch (RecognitionException excp) {
        
        		// Recognition errors thrown by Match or by a sub-rule land here. ReportError
        		// records the error, and Recover skips input so that the caller can continue; the
        		// exception is not rethrown.
        		this.ReportError(excp);
        		this.Recover(input, excp);
        	
        	}
        	finally 
            {
            // do for sure before leaving
                if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Sloppily)
                {
                    // This runs on every exit, including the early returns above. The helper is
                    // cleared only at the outermost level, where backtracking is 0, and only in
                    // sloppy recovery mode, so the depth passed is always 0.
                    this.synpredHelper.Clear(backtracking);
                }
            }
        
        return ;
    }

    /// <summary>
    /// Matches tokens 269, 507 and 73, then one expression, then token 74. The dispatcher reaches
    /// this rule only when the next token is 269, so the first Match normally succeeds.
    /// </summary>
    public /*collationForFunction*/void collationForFunction() {
        try {
            {
            	Match(input,269,FOLLOW_269_in_collationForFunction21111,PHRASE_FOLLOW_269_in_collationForFunction21111); if (failed) return ;
            	Match(input,507,FOLLOW_507_in_collationForFunction21113,PHRASE_FOLLOW_507_in_collationForFunction21113); if (failed) return ;
            	Match(input,73,FOLLOW_73_in_collationForFunction21115,PHRASE_FOLLOW_73_in_collationForFunction21115); if (failed) return ;
            	PushFollow(FOLLOW_expression_in_collationForFunction21117);
            	expression();
            	EmanateFollowTokens(-1, FOLLOW_expression_in_collationForFunction21117, PHRASE_FOLLOW_expression_in_collationForFunction21117);
            	followingStackPointer_--;
            	if (failed) return ;
            	Match(input,74,FOLLOW_74_in_collationForFunction21119,PHRASE_FOLLOW_74_in_collationForFunction21119); if (failed) return ;
            }
            
        }
        	catch (RecognitionException excp) {
        
        		this.ReportError(excp);
        		this.Recover(input, excp);
        	
        	}
        	finally 
            {
            // do for sure before leaving
                if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Sloppily)
                {
                    this.synpredHelper.Clear(backtracking);
                }
            }
        
        return ;
    }


    /// <summary>
    /// Chooses between the lone keyword 324, which takes no argument list, and a keyword from
    /// dateTimeFunctions that may be followed by a one-argument list. alt43 starts at 2, but it is
    /// only used after a token has been checked, because an unmatched token returns early. Example:
    /// next token 759 gives alt43 = 2, dateTimeFunctions consumes it, and if token 73 follows,
    /// oneArgument parses the list; otherwise nothing more is read.
    /// </summary>
    public /*dateTimeFunction*/void dateTimeFunction() {
        try {
            int alt43 = 2;
            int LA43_0 = input.LA(1);
            // Announces CHECK_ARRAY_1257 as this rule's possible first tokens, with an empty
            // phrase array. Both arrays are passed as null when suppressEmanateTokens is set.
            EmanateFollowTokens(-1, /*checkTokens*/suppressEmanateTokens ? null : CHECK_ARRAY_1257, /*fromRuleStart*/true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
            if ((LA43_0 == 324))
            {
                alt43 = 1;
            }
            else if (((LA43_0 >= 330 && LA43_0 <= 331) || (LA43_0 >= 759 && LA43_0 <= 760)))
            {
                alt43 = 2;
            }
            else
            {
                NoViableAltException nvae =
                    new NoViableAltException("", 822, 0, input);
                ConfirmLookAheadTokens(-1, false);
                ProcessSyntaxError(nvae);
                return ;
            }
            switch (alt43) 
            	{
            	    case 1 :
            	        {
            	        	Match(input,324,FOLLOW_324_in_dateTimeFunction21130,PHRASE_FOLLOW_324_in_dateTimeFunction21130); if (failed) return ;
            	        }
            	        break;
            	    case 2 :
            	        {
            	        	PushFollow(FOLLOW_dateTimeFunctions_in_dateTimeFunction21135);
            	        	dateTimeFunctions();
            	        	EmanateFollowTokens(-1, FOLLOW_dateTimeFunctions_in_dateTimeFunction21135, PHRASE_FOLLOW_dateTimeFunctions_in_dateTimeFunction21135);
            	        	followingStackPointer_--;
            	        	if (failed) return ;
            	        	// The argument list is optional. alt41 keeps its default of 2, which
            	        	// means skip, unless the next token is 73.
            	        	int alt41 = 2;
            	        	int LA41_0 = input.LA(1);
            	        	EmanateFollowTokens(-1, /*checkTokens*/suppressEmanateTokens ? null : CHECK_ARRAY_1258, /*fromRuleStart*/true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
            	        	if ((LA41_0 == 73))
            	        	{
            	        	    alt41 = 1;
            	        	}
            	        	else if ( recoveryMode == SyntaxErrorRecoveryMode.Sloppily )
            	        	{
            	        		ConfirmLookAheadTokens(-1, true);
            	        	}
            	        	switch (alt41) 
            	        	    {
            	        	        case 1 :
            	        	            {
            	        	            	PushFollow(FOLLOW_oneArgument_in_dateTimeFunction21137);
            	        	            	oneArgument();
            	        	            	EmanateFollowTokens(-1, FOLLOW_oneArgument_in_dateTimeFunction21137, PHRASE_FOLLOW_oneArgument_in_dateTimeFunction21137);
            	        	            	followingStackPointer_--;
            	        	            	if (failed) return ;
            	        	            }
            	        	            break;
            	        	
            	        	    }
            	        }
            	        break;
            	
            	}
        
        }
        	catch (RecognitionException excp) {
        
        		this.ReportError(excp);
        		this.Recover(input, excp);
        	
        	}
        	finally 
            {
            // do for sure before leaving
                if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Sloppily)
                {
                    this.synpredHelper.Clear(backtracking);
                }
            }
        
        return ;
    }


    /// <summary>
    /// Consumes one keyword from the set 330–331 or 759–760 with the builtin text case applied.
    /// CustomizeTextCase runs before the token is consumed so the keyword takes that case.
    /// CancelTextCaseCustomization ends the setting once the keyword is consumed, but only when not
    /// backtracking.
    /// </summary>
    public /*dateTimeFunctions*/void dateTimeFunctions() {
        CustomizeTextCase( /*typeKeyword*/"TextCase_Builtin");
        
        try {
            {
            	// The set match is done by hand: the token range is tested, the follow tokens are
            	// announced (with 1 rather than the -1 used elsewhere), and then NextToken
            	// consumes the token, checking it against CHECK_ARRAY_1259.
            	if (((input.LA(1) >= 330 && input.LA(1) <= 331) || (input.LA(1) >= 759 && input.LA(1) <= 760)))
            	{
            	    EmanateFollowTokens(1, FOLLOW_set_in_dateTimeFunctions0, PHRASE_FOLLOW_set_in_dateTimeFunctions0);
            	    NextToken(/*checkTokens*/CHECK_ARRAY_1259);
            	    // A successful set match clears the errorRecovery and failed flags, as Antlr's
            	    // set matching does, so an earlier failure state does not carry over into
            	    // later matches.
            	    errorRecovery = false;failed = false;
            	}
            	else 
            	{
            	    // The MismatchedSetException is not thrown. It is passed to
            	    // ProcessSyntaxError, and the rule returns with the token left unconsumed.
            	    MismatchedSetException mse = new MismatchedSetException(null,input);
            	    ProcessSyntaxError(mse);
            	    return ;
            	}
            	
            	if ( (backtracking==0) ) CancelTextCaseCustomization();
            
            }
            
        }
        	catch (RecognitionException excp) {
        
        		this.ReportError(excp);
        		this.Recover(input, excp);
        	
        	}
        	finally 
            {
            // do for sure before leaving
                if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Sloppily)
                {
                    this.synpredHelper.Clear(backtracking);
                }
            }
        
        return ;
    }


    /// <summary>
    /// Matches token 461 under the builtin text case, then ends the customization right after that
    /// keyword so that it covers only the keyword. It then parses the parenthesised arguments with
    /// extractArgs.
    /// </summary>
    public /*extractFunction*/void extractFunction() {
        CustomizeTextCase( /*typeKeyword*/"TextCase_Builtin");
        
        try {
            {
            	Match(input,461,FOLLOW_461_in_extractFunction21193,PHRASE_FOLLOW_461_in_extractFunction21193); if (failed) return ;
            	if ( (backtracking==0) ) CancelTextCaseCustomization();
            	PushFollow(FOLLOW_extractArgs_in_extractFunction21197);
            	extractArgs();
            	EmanateFollowTokens(-1, FOLLOW_extractArgs_in_extractFunction21197, PHRASE_FOLLOW_extractArgs_in_extractFunction21197);
            	followingStackPointer_--;
            	if (failed) return ;
            }
            
        }
        	catch (RecognitionException excp) {
        
        		this.ReportError(excp);
        		this.Recover(input, excp);
        	
        	}
        	finally 
            {
            // do for sure before leaving
                if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Sloppily)
                {
                    this.synpredHelper.Clear(backtracking);
                }
            }
        
        return ;
    }


    /// <summary>
    /// Parses token 73, an extractField, token 517, one scalar expression, then token 74.
    /// InsertSpaceBeforeArgumentList runs at rule entry without a backtracking check.
    /// InsertSpacesWithinArgumentsListBraces is called once after the opening token and once before
    /// the closing one, and only when backtracking is zero. The argument-list rules below use the
    /// same layout.
    /// </summary>
    public /*extractArgs*/void extractArgs() {
        InsertSpaceBeforeArgumentList();
        
        try {
            {
            	Match(input,73,FOLLOW_73_in_extractArgs21214,PHRASE_FOLLOW_73_in_extractArgs21214); if (failed) return ;
            	if ( (backtracking==0) ) InsertSpacesWithinArgumentsListBraces();
            	PushFollow(FOLLOW_extractField_in_extractArgs21218);
            	extractField();
            	EmanateFollowTokens(-1, FOLLOW_extractField_in_extractArgs21218, PHRASE_FOLLOW_extractField_in_extractArgs21218);
            	followingStackPointer_--;
            	if (failed) return ;
            	// Token 517 separates the field from the source value. The field is parsed by
            	// extractField, not as a general expression.
            	Match(input,517,FOLLOW_517_in_extractArgs21220,PHRASE_FOLLOW_517_in_extractArgs21220); if (failed) return ;
            	PushFollow(FOLLOW_expressionScalar_in_extractArgs21224);
            	expressionScalar();
            	EmanateFollowTokens(-1, FOLLOW_expressionScalar_in_extractArgs21224, PHRASE_FOLLOW_expressionScalar_in_extractArgs21224);
            	followingStackPointer_--;
            	if (failed) return ;
            	if ( (backtracking==0) ) InsertSpacesWithinArgumentsListBraces();
            	Match(input,74,FOLLOW_74_in_extractArgs21228,PHRASE_FOLLOW_74_in_extractArgs21228); if (failed) return ;
            }
            
        }
        	catch (RecognitionException excp) {
        
        		this.ReportError(excp);
        		this.Recover(input, excp);
        	
        	}
        	finally 
            {
            // do for sure before leaving
                if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Sloppily)
                {
                    this.synpredHelper.Clear(backtracking);
                }
            }
        
        return ;
    }

    /// <summary>
    /// Parses token 73, a full expression, token 166, a dataType, then token 74. Unlike
    /// extractArgs, the value is parsed with expression rather than expressionScalar.
    /// </summary>
    public /*castArgs*/void castArgs() {
        InsertSpaceBeforeArgumentList();
        
        try {
            {
            	Match(input,73,FOLLOW_73_in_castArgs21245,PHRASE_FOLLOW_73_in_castArgs21245); if (failed) return ;
            	if ( (backtracking==0) ) InsertSpacesWithinArgumentsListBraces();
            	PushFollow(FOLLOW_expression_in_castArgs21249);
            	expression();
            	EmanateFollowTokens(-1, FOLLOW_expression_in_castArgs21249, PHRASE_FOLLOW_expression_in_castArgs21249);
            	followingStackPointer_--;
            	if (failed) return ;
            	// Token 166 sits between the value being converted and its target type.
            	Match(input,166,FOLLOW_166_in_castArgs21251,PHRASE_FOLLOW_166_in_castArgs21251); if (failed) return ;
            	PushFollow(FOLLOW_dataType_in_castArgs21255);
            	dataType();
            	EmanateFollowTokens(-1, FOLLOW_dataType_in_castArgs21255, PHRASE_FOLLOW_dataType_in_castArgs21255);
            	followingStackPointer_--;
            	if (failed) return ;
            	if ( (backtracking==0) ) InsertSpacesWithinArgumentsListBraces();
            	Match(input,74,FOLLOW_74_in_castArgs21259,PHRASE_FOLLOW_74_in_castArgs21259); if (failed) return ;
            }
            
        }
        	catch (RecognitionException excp) {
        
        		this.ReportError(excp);
        		this.Recover(input, excp);
        	
        	}
        	finally 
            {
            // do for sure before leaving
                if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Sloppily)
                {
                    this.synpredHelper.Clear(backtracking);
                }
            }
        
        return ;
    }

    /// <summary>
    /// Parses an argument list of whatever length expressionList accepts, between tokens 73 and 74,
    /// with the inner-space hook called on both sides of it.
    /// </summary>
    public /*noEmptyArguments*/void noEmptyArguments() {
        InsertSpaceBeforeArgumentList();
        
        try {
            {
            	Match(input,73,FOLLOW_73_in_noEmptyArguments21276,PHRASE_FOLLOW_73_in_noEmptyArguments21276); if (failed) return ;
            	if ( (backtracking==0) ) InsertSpacesWithinArgumentsListBraces();
            	PushFollow(FOLLOW_expressionList_in_noEmptyArguments21282);
            	expressionList();
            	EmanateFollowTokens(-1, FOLLOW_expressionList_in_noEmptyArguments21282, PHRASE_FOLLOW_expressionList_in_noEmptyArguments21282);
            	followingStackPointer_--;
            	if (failed) return ;
            	if ( (backtracking==0) ) InsertSpacesWithinArgumentsListBraces();
            	Match(input,74,FOLLOW_74_in_noEmptyArguments21286,PHRASE_FOLLOW_74_in_noEmptyArguments21286); if (failed) return ;
            }
            
        }
        	catch (RecognitionException excp) {
        
        		this.ReportError(excp);
        		this.Recover(input, excp);
        	
        	}
        	finally 
            {
            // do for sure before leaving
                if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Sloppily)
                {
                    this.synpredHelper.Clear(backtracking);
                }
            }
        
        return ;
    }

    /// <summary>
    /// Uses the same frame as noEmptyArguments, but parses the list here: at least one
    /// expressionScalar, with each further one preceded by token 77.
    /// </summary>
    public /*noEmptyScalarArguments*/void noEmptyScalarArguments() {
        InsertSpaceBeforeArgumentList();
        
        try {
            {
            	Match(input,73,FOLLOW_73_in_noEmptyScalarArguments21303,PHRASE_FOLLOW_73_in_noEmptyScalarArguments21303); if (failed) return ;
            	if ( (backtracking==0) ) InsertSpacesWithinArgumentsListBraces();
            	PushFollow(FOLLOW_expressionScalar_in_noEmptyScalarArguments21309);
            	expressionScalar();
            	EmanateFollowTokens(-1, FOLLOW_expressionScalar_in_noEmptyScalarArguments21309, PHRASE_FOLLOW_expressionScalar_in_noEmptyScalarArguments21309);
            	followingStackPointer_--;
            	if (failed) return ;
            	// Loop over the further arguments. Each pass peeks one token and stops unless it
            	// is 77. Example: 73 a 77 b 77 c 74 runs the body twice, parsing b and c, then
            	// exits on 74 for the closing Match.
            	do {
            	    int alt44 = 2;
            	    int LA44_0 = input.LA(1);
            	    // Announces CHECK_ARRAY_1260 on every pass, so the tokens that may continue
            	    // the list are reported again after each argument.
            	    EmanateFollowTokens(-1, /*checkTokens*/suppressEmanateTokens ? null : CHECK_ARRAY_1260, /*fromRuleStart*/true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
            	    if ((LA44_0 == 77))
            	    {
            	        alt44 = 1;
            	    }
            	    else if ( recoveryMode == SyntaxErrorRecoveryMode.Sloppily )
            	    {
            	    	ConfirmLookAheadTokens(-1, true);
            	    }
            	    
            	    if (alt44 != 1) break;
            	    
            	    // A set failed flag inside the loop returns from the whole rule, not just from
            	    // the loop, so the closing 74 is never matched in that case.
            	    Match(input,77,FOLLOW_77_in_noEmptyScalarArguments21312,PHRASE_FOLLOW_77_in_noEmptyScalarArguments21312); if (failed) return ;
            	    PushFollow(FOLLOW_expressionScalar_in_noEmptyScalarArguments21314);
            	    expressionScalar();
            	    EmanateFollowTokens(-1, FOLLOW_expressionScalar_in_noEmptyScalarArguments21314, PHRASE_FOLLOW_expressionScalar_in_noEmptyScalarArguments21314);
            	    followingStackPointer_--;
            	    if (failed) return ;
            	} while (true);
            	
            	if ( (backtracking==0) ) InsertSpacesWithinArgumentsListBraces();
            	Match(input,74,FOLLOW_74_in_noEmptyScalarArguments21320,PHRASE_FOLLOW_74_in_noEmptyScalarArguments21320); if (failed) return ;
            }
            
        }
        	catch (RecognitionException excp) {
        
        		this.ReportError(excp);
        		this.Recover(input, excp);
        	
        	}
        	finally 
            {
            // do for sure before leaving
                if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Sloppily)
                {
                    this.synpredHelper.Clear(backtracking);
                }
            }
        
        return ;
    }

    /// <summary>
    /// Matches only token 73 followed by token 74. InsertSpaceWithinEmptyArgumentsListBraces is
    /// called once in place of the two inner-space calls that rules with arguments make.
    /// </summary>
    public /*emptyArguments*/void emptyArguments() {
        InsertSpaceBeforeArgumentList();
        
        try {
            {
            	Match(input,73,FOLLOW_73_in_emptyArguments21337,PHRASE_FOLLOW_73_in_emptyArguments21337); if (failed) return ;
            	if ( (backtracking==0) ) InsertSpaceWithinEmptyArgumentsListBraces();
            	Match(input,74,FOLLOW_74_in_emptyArguments21341,PHRASE_FOLLOW_74_in_emptyArguments21341); if (failed) return ;
            }
            
        }
        	catch (RecognitionException excp) {
        
        		this.ReportError(excp);
        		this.Recover(input, excp);
        	
        	}
        	finally 
            {
            // do for sure before leaving
                if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Sloppily)
                {
                    this.synpredHelper.Clear(backtracking);
                }
            }
        
        return ;
    }

    /// <summary>
    /// Exactly one expression between tokens 73 and 74. A second argument separated by 77 is not
    /// accepted here and makes the closing Match fail.
    /// </summary>
    public /*oneArgument*/void oneArgument() {
        InsertSpaceBeforeArgumentList();
        
        try {
            {
            	Match(input,73,FOLLOW_73_in_oneArgument21358,PHRASE_FOLLOW_73_in_oneArgument21358); if (failed) return ;
            	if ( (backtracking==0) ) InsertSpacesWithinArgumentsListBraces();
            	PushFollow(FOLLOW_expression_in_oneArgument21364);
            	expression();
            	EmanateFollowTokens(-1, FOLLOW_expression_in_oneArgument21364, PHRASE_FOLLOW_expression_in_oneArgument21364);
            	followingStackPointer_--;
            	if (failed) return ;
            	if ( (backtracking==0) ) InsertSpacesWithinArgumentsListBraces();
            	Match(input,74,FOLLOW_74_in_oneArgument21368,PHRASE_FOLLOW_74_in_oneArgument21368); if (failed) return ;
            }
            
        }
        	catch (RecognitionException excp) {
        
        		this.ReportError(excp);
        		this.Recover(input, excp);
        	
        	}
        	finally 
            {
            // do for sure before leaving
                if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Sloppily)
                {
                    this.synpredHelper.Clear(backtracking);
                }
            }
        
        return ;
    }

    /// <summary>
    /// Exactly two expressions separated by token 77. Example: for 73 x 77 y 74, the first
    /// expression call parses x, 77 is matched, the second call parses y, and the closing Match
    /// takes 74.
    /// </summary>
    public /*twoArguments*/void twoArguments() {
        InsertSpaceBeforeArgumentList();
        
        try {
            {
            	Match(input,73,FOLLOW_73_in_twoArguments21385,PHRASE_FOLLOW_73_in_twoArguments21385); if (failed) return ;
            	if ( (backtracking==0) ) InsertSpacesWithinArgumentsListBraces();
            	PushFollow(FOLLOW_expression_in_twoArguments21391);
            	expression();
            	EmanateFollowTokens(-1, FOLLOW_expression_in_twoArguments21391, PHRASE_FOLLOW_expression_in_twoArguments21391);
            	followingStackPointer_--;
            	if (failed) return ;
            	Match(input,77,FOLLOW_77_in_twoArguments21393,PHRASE_FOLLOW_77_in_twoArguments21393); if (failed) return ;
            	PushFollow(FOLLOW_expression_in_twoArguments21395);
            	expression();
            	EmanateFollowTokens(-1, FOLLOW_expression_in_twoArguments21395, PHRASE_FOLLOW_expression_in_twoArguments21395);
            	followingStackPointer_--;
            	if (failed) return ;
            	if ( (backtracking==0) ) InsertSpacesWithinArgumentsListBraces();
            	Match(input,74,FOLLOW_74_in_twoArguments21399,PHRASE_FOLLOW_74_in_twoArguments21399); if (failed) return ;
            }
            
        }
        	catch (RecognitionException excp) {
        
        		this.ReportError(excp);
        		this.Recover(input, excp);
        	
        	}
        	finally 
            {
            // do for sure before leaving
                if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Sloppily)
                {
                    this.synpredHelper.Clear(backtracking);
                }
            }
        
        return ;
    }

    /// <summary>
    /// Same two-argument shape, with expressionScalar on each side. The inner-space hook is called
    /// after 73 and again before 74, never between the two arguments.
    /// </summary>
    public /*twoScalarArguments*/void twoScalarArguments() {
        InsertSpaceBeforeArgumentList();
        
        try {
            {
            	Match(input,73,FOLLOW_73_in_twoScalarArguments21416,PHRASE_FOLLOW_73_in_twoScalarArguments21416); if (failed) return ;
            	if ( (backtracking==0) ) InsertSpacesWithinArgumentsListBraces();
            	PushFollow(FOLLOW_expressionScalar_in_twoScalarArguments21422);
            	expressionScalar();
            	EmanateFollowTokens(-1, FOLLOW_expressionScalar_in_twoScalarArguments21422, PHRASE_FOLLOW_expressionScalar_in_twoScalarArguments21422);
            	followingStackPointer_--;
            	if (failed) return ;
            	Match(input,77,FOLLOW_77_in_twoScalarArguments21424,PHRASE_FOLLOW_77_in_twoScalarArguments21424); if (failed) return ;
            	PushFollow(FOLLOW_expressionScalar_in_twoScalarArguments21426);
            	expressionScalar();
            	EmanateFollowTokens(-1, FOLLOW_expressionScalar_in_twoScalarArguments21426, PHRASE_FOLLOW_expressionScalar_in_twoScalarArguments21426);
            	followingStackPointer_--;
            	if (failed) return ;
            	if ( (backtracking==0) ) InsertSpacesWithinArgumentsListBraces();
            	Match(input,74,FOLLOW_74_in_twoScalarArguments21430,PHRASE_FOLLOW_74_in_twoScalarArguments21430); if (failed) return ;
            }
            
        }
        	catch (RecognitionException excp) {
        
        		this.ReportError(excp);
        		this.Recover(input, excp);
        	
        	}
        	finally 
            {
            // do for sure before leaving
                if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Sloppily)
                {
                    this.synpredHelper.Clear(backtracking);
                }
            }
        
        return ;
    }
}
}
