/*
 * Parses a SQL script by recursive descent over a token stream: each rule method looks one token
 * ahead with input.LA(1) and picks an alternative by its token type. parseScript loops over
 * scriptItem, which reads statements and then expects a statement delimiter or end of input; rules
 * such as alterRoleStatement and columnDefinition descend into smaller rules the same way. Before
 * each sub-rule call the caller pushes that call's follow set, pops it afterwards with
 * followingStackPointer_--, and EmanateFollowTokens passes on the token sets that may come next.
 * All rules share the failed, backtracking and recoveryMode state: a failure sets failed, every
 * caller then returns at once, and the semantic actions Do and AddStackColumn run only when
 * backtracking is zero. Each rule catches RecognitionException itself, reports it and recovers.
 */
using Antlr.Runtime;
using Devart.DbForge.LanguageService;
using Devart.DbForge.LanguageService.Model;
using Devart.DbForge.LanguageService.PgSql;
using System;
using System.Collections;
using Antlr.Runtime.Collections;
using Devart.DbForge;

public partial class RedShiftSqlParser : PgSqlParserBase
{
	/// <summary>
	/// Token type codes that the rules compare against input.LA(1) and pass to Match; the bare
	/// numbers in the switch statements below are further token types with no named constant here.
	/// </summary>
	public const int CustomQuotedString = 19;
	public const int MySqlControlCommentEnd = 37;
	public const int Count = 55;
	public const int OraRemark = 35;
	public const int DecimalNumber = 6;
	public const int Identifier = 15;
	public const int MySqlSetCustomDelimiterCommand = 44;
	public const int StatementDelimiter = 25;
	public const int OraWrapped = 33;
	public const int OraProgramLabelEnd = 31;
	public const int BlockComment = 12;
	public const int Sql92MultiLineTokenPart = 46;
	public const int MySqlCharsetIntroducer = 40;
	public const int DoubleAtIdentifier = 21;
	public const int BinaryNumber = 8;
	public const int MySqlHintCommentBegin = 38;
	public const int OraInquiryDirective = 32;
	public const int HexadecimalNumber = 7;
	public const int MySqlIdentifierQuotedAtIdentifier = 41;
	public const int IntegerDecimalNumber = 9;
	public const int TodoMultiLine = 54;
	public const int PostgreCustomOperator = 47;
	public const int ProgramDelimiter = 26;
	public const int RegionStart = 23;
	public const int DoubleQuotedString = 18;
	public const int RegionEnd = 24;
	public const int MySqlDoubleQuotedAtIdentifier = 43;
	public const int AtIdentifier = 20;
	public const int Whitespace = 13;
	public const int MySqlSingleQuotedAtIdentifier = 42;
	public const int InjectionMarker = 48;
	public const int Function = 50;
	public const int MySqlHintCommentEnd = 39;
	public const int SqlServerCmdVariable = 45;
	public const int DataType = 51;
	public const int Declaration = 52;
	/// <summary>
	/// Declared with new so that this class's EOF hides the inherited member; it keeps the value -1
	/// that the token stream returns at end of input, and parseScript and scriptItem match it to
	/// finish.
	/// </summary>
	public new const int EOF = -1;
	public const int Comment = 11;
	public const int EOL = 29;
	public const int UnknownToken = 4;
	public const int Keyword = 49;
	public const int SingleQuotedString = 17;
	public const int Delimiter = 16;
	public const int MonetaryValue = 10;
	public const int MemoryCapacity = 28;
	public const int ProgramLabel = 22;
	public const int BackSlash = 5;
	public const int TodoInLine = 53;
	public const int OraProgramLabelBegin = 30;
	public const int NationalString = 14;
	public const int MySqlControlCommentBegin = 36;
	public const int Parameter = 27;
	public const int OraPrecompileDirective = 34;

	/// <summary>
	/// Returns emptySet, so this recovery set contributes no tokens to resynchronise on.
	/// </summary>
	override protected BitSet PlRecoverySet
	{
		get
		{
			return emptySet;
		}
	}
	/// <summary>
	/// Maps a requested start rule to the rule method that begins parsing; a StartParseRule value
	/// with no case returns null, so callers must be ready for a null Action.
	/// </summary>
	override protected Action GetParseRule(StartParseRule startRule)
	{
		switch(startRule)
		{
				case StartParseRule.GenericScript:      return parseScript;
				case StartParseRule.GenericExpression:  return expression;
				case StartParseRule.Outer:              return ParseSelectList;
				case StartParseRule.GenericStatement:   return insertColumns;
				case StartParseRule.RoutineDeclaration: return ParseDataType;
			default: return null;
		}
	}


		/// <summary>
		/// Stack of select-list scopes. The constructor prepares it through SelectListScopeInit
		/// before any rule can run.
		/// </summary>
		protected Antlr.Runtime.Collections.StackList SelectListScope_stack = new StackList();


	public RedShiftSqlParser(ITokenStream input)
		: base(input)
	{
		// The scope stack has to be set up before parsing starts, because rules may push onto it.
		SelectListScopeInit();
		// The rule memo table is allocated here with 3188 slots, so it exists before the first
		// rule runs and can record results during backtracking.
		ruleMemo = new IDictionary[3188];
	}

	override public string[] TokenNames { get { return tokenNames; } }
	override public string GrammarFileName { get { return ".\\GeneratedGrammar\\RedShiftSql.g"; } }

	/// <summary>
	/// After a statement-level error, recovery resynchronises on the tokens that may follow a
	/// scriptItem inside parseScript, which resumes parsing at the next script item.
	/// </summary>
	override protected BitSet SqlRecoverySet
	{
		get
		{
			return FOLLOW_scriptItem_in_parseScript289;
		}
	}
	/// <summary>
	/// Phrase-mode counterpart of SqlRecoverySet; it uses the same follow position, scriptItem
	/// inside parseScript.
	/// </summary>
	override protected int[][] SqlRecoveryPhraseSet
	{
		get
		{
			return PHRASE_FOLLOW_scriptItem_in_parseScript289;
		}
	}



    /// <summary>
    /// Top-level rule. It parses script items one after another until the lookahead cannot start an
    /// item, then requires end of input.
    /// </summary>
    public void parseScript()
    {
        try
        {
            // The loop goes on while backtracking is nonzero or BreakParsing is false, so setting
            // BreakParsing stops a real parse after the current item but never cuts off a
            // speculative one.
            do {
               int alt2= 2;
               int LA2_0= input.LA(1);
               // Reports the tokens that may appear here. When suppressEmanateTokens is set, null
               // is passed instead of both arrays.
               EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1, true, suppressEmanateTokens ? null : PHRASE_ARRAY_1);
               switch ( LA2_0 )
               {
                   // These token types start a script item and select alternative 1. Any other
                   // token, EOF included, leaves alt2 at 2.
                   case 73:
                   case 137:
                   case 200:
                   case 230:
                   case 263:
                   case 274:
                   case 276:
                   case 303:
                   case 313:
                   case 358:
                   case 376:
                   case 401:
                   case 407:
                   case 451:
                   case 455:
                   case 495:
                   case 537:
                   case 605:
                   case 811:
                   case 850:
                   case 1029:
                   case 1073:
                   case 1098:
                   case 1122:
                   case 1125:
                   case 1155:
                   case 1167:
                   case 1249:
                   case 1311:
                   case 1363:
                   case 1375:
                   case 1379:
                   case 1403:
                   {
                      alt2 = 1;
                      break;
                   }
                   default:
                   {
                      // In phrase recovery mode, a token that starts no script item is confirmed
                      // as lookahead before the EOF match below is tried.
                      if ( recoveryMode == SyntaxErrorRecoveryMode.Phrase ) { ConfirmLookAheadTokens(-1, true); }
                      break;
                   }
               }
               switch (alt2) 
               {
            	case 1 :
            	    {
            	    	// Pushes the follow set for this call. It must be popped by
            	    	// followingStackPointer_-- once scriptItem returns, even when scriptItem
            	    	// failed, or the follow stack would drift.
            	    	PushFollow(FOLLOW_scriptItem_in_parseScript289);
            	    	scriptItem();
            	    	EmanateFollowTokens(-1, FOLLOW_scriptItem_in_parseScript289, PHRASE_FOLLOW_scriptItem_in_parseScript289);
            	    	followingStackPointer_--;
            	    	// A failure inside scriptItem ends the whole script parse without trying
            	    	// the EOF match.
            	    	if (failed) return ;
            	    }
            	    break;
            	default:
                        // Alternative 2: the next token must be EOF. A leftover token that starts
                        // no item makes this match fail, which either sets failed or raises an
                        // error that the catch below handles.
                        Match(input,EOF,FOLLOW_EOF_in_parseScript300, PHRASE_FOLLOW_EOF_in_parseScript300); if (failed) return ;


            	    return ;
               }   
            } while (backtracking != 0 || !BreakParsing);

        }//try
    	catch (RecognitionException eh)
    	{
    		// The exception is reported and recovery skips ahead; the method then returns
    		// normally, so the caller does not see the failure.
    		ReportError(eh);
    		Recover(input, eh);
        }
        finally 
        {
        	    // Synpred helper state is cleared only at the outermost level and only in phrase
        	    // recovery mode; nested speculative calls leave it alone.
        	    if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Phrase )
        	    {
        	        synpredHelper.Clear(backtracking);
        	    }
        }
        return ;
    }
    /// <summary>
    /// One script item: statements followed by either a statement delimiter or end of input.
    /// </summary>
    public void scriptItem()
    {
        // ScriptItemInit is paired with ScriptItemFinally in the finally block, so the finally
        // step runs on every exit, early returns included.
        ScriptItemInit();
        try
        {
            {
            	PushFollow(FOLLOW_scriptStatements_in_scriptItem317);
            	scriptStatements();
            	EmanateFollowTokens(-1, FOLLOW_scriptStatements_in_scriptItem317, PHRASE_FOLLOW_scriptStatements_in_scriptItem317);
            	followingStackPointer_--;
            	if (failed) return ;

            	// Chooses the terminator. For example, StatementDelimiter (25) selects alternative
            	// 1 and EOF (-1) selects alternative 2.
            	int alt3 = 2;
            	int LA3_0 = input.LA(1);

            	EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
            	if ( (LA3_0 == StatementDelimiter) )
            	{
            	    alt3 = 1;
            	}
            	else if ( (LA3_0 == EOF) )
            	{
            	    alt3 = 2;
            	}
            	else 
            	{
            	    // Any other token cannot end a script item. The error goes to
            	    // ProcessSyntaxError and the rule returns without consuming that token.
            	    NoViableAltException nvae =
            	        new NoViableAltException("", 2, 0, input);

            	    // Marks the current lookahead as final (false) before the syntax error is
            	    // processed.
            	    ConfirmLookAheadTokens(-1, false);
            	    ProcessSyntaxError(nvae);
            	    return ;
            	}
            	switch (alt3) 
            	{
            	    case 1 :
            	        {
            	        	PushFollow(FOLLOW_statementDelimiter_in_scriptItem320);
            	        	statementDelimiter();
            	        	EmanateFollowTokens(-1, FOLLOW_statementDelimiter_in_scriptItem320, PHRASE_FOLLOW_statementDelimiter_in_scriptItem320);
            	        	followingStackPointer_--;
            	        	if (failed) return ;

            	        }
            	        break;
            	    case 2 :
            	        {
            	        	// At end of input no delimiter is required, so the last statement may
            	        	// stand without one.
            	        	Match(input,EOF,FOLLOW_EOF_in_scriptItem324, PHRASE_FOLLOW_EOF_in_scriptItem324); if (failed) return ;

            	        }
            	        break;

            	}

            }

        }
    	catch (RecognitionException ex)
    	{
    		ReportError(ex);
    		Recover(input, ex);
        }
        finally 
        {
        	    if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Phrase )
        	    {
        	        synpredHelper.Clear(backtracking);
        	    }
        ScriptItemFinally();
        }
        return ;
    }

    /// <summary>
    /// Parses a statement that starts with token type 1371 followed by an Identifier, then either
    /// an option action or a rename action. When the parse is not speculative, it records an alter
    /// operation on a role with that identifier as the name.
    /// </summary>
    public void alterRoleStatement()
    {

            // Holds the identifier token so its text can be passed to Do once the whole statement
            // has matched.
            IToken r = null;

        try
        {
            {

            	Match(input,1371,FOLLOW_1371_in_alterRoleStatement347, PHRASE_FOLLOW_1371_in_alterRoleStatement347); if (failed) return ;

            	// LT(1) is read before the Identifier is matched, so r refers to the identifier
            	// token itself and not to the token after it.
            	r=(IToken)input.LT(1);

            	Match(input,Identifier,FOLLOW_Identifier_in_alterRoleStatement353, PHRASE_FOLLOW_Identifier_in_alterRoleStatement353); if (failed) return ;

            	int alt4 = 2;
            	int LA4_0 = input.LA(1);

            	// The token sets for this decision are handed on before the switch chooses an
            	// alternative.
            	EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_3, true, suppressEmanateTokens ? null : PHRASE_ARRAY_2);
            	switch ( LA4_0 )
            	{
            	    // These token types all go to alterRoleAction, which splits them again: 1111
            	    // and 1167 lead to the parameters form, the rest to role options.
            	    case 288:
            	    case 314:
            	    case 316:
            	    case 834:
            	    case 836:
            	    case 911:
            	    case 1111:
            	    case 1167:
            	    case 1246:
            	    case 1376:
            	    case 1403:
            	        alt4 = 1;
            	        break;
            	    // Token type 1104 selects the rename alternative.
            	    case 1104:
            	        alt4 = 2;
            	        break;
            	    default:
            	    {
            	        NoViableAltException nvae =
            	            new NoViableAltException("", 3, 0, input);

            	        ConfirmLookAheadTokens(-1, false);
            	        ProcessSyntaxError(nvae);
            	        return ;
            	    }
            	}
            	switch (alt4) 
            	{
            	    case 1 :
            	        {
            	        	PushFollow(FOLLOW_alterRoleAction_in_alterRoleStatement356);
            	        	alterRoleAction();
            	        	EmanateFollowTokens(-1, FOLLOW_alterRoleAction_in_alterRoleStatement356, PHRASE_FOLLOW_alterRoleAction_in_alterRoleStatement356);
            	        	followingStackPointer_--;
            	        	if (failed) return ;

            	        }
            	        break;
            	    case 2 :
            	        {
            	        	PushFollow(FOLLOW_renameAction_in_alterRoleStatement360);
            	        	renameAction();
            	        	EmanateFollowTokens(-1, FOLLOW_renameAction_in_alterRoleStatement360, PHRASE_FOLLOW_renameAction_in_alterRoleStatement360);
            	        	followingStackPointer_--;
            	        	if (failed) return ;

            	        }
            	        break;

            	}
            	// The action runs only outside backtracking, so a speculative parse never
            	// registers the alteration. If r were null the name passed would be null.
            	if ( backtracking == 0 )
            	{
            	  Do(Operation.AlterObject, (r != null ? r.Text : null), Devart.DbForge.DeclarationRepository.DeclarationType.Role, Devart.DbForge.LanguageService.DdlAction.Alter);
            	}

            }

        }
    	catch (RecognitionException ex)
    	{
    		ReportError(ex);
    		Recover(input, ex);
        }
        finally 
        {
        	    if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Phrase )
        	    {
        	        synpredHelper.Clear(backtracking);
        	    }
        }
        return ;
    }

    /// <summary>
    /// Handles either a list of role options, optionally preceded by token type 1403, or the
    /// parameters action chosen by token type 1111 or 1167.
    /// </summary>
    public void alterRoleAction()
    {
        try
        {
            int alt7 = 2;
            int LA7_0 = input.LA(1);

            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_4, true, suppressEmanateTokens ? null : PHRASE_ARRAY_3);
            switch ( LA7_0 )
            {
                case 288:
                case 314:
                case 316:
                case 834:
                case 836:
                case 911:
                case 1246:
                case 1376:
                case 1403:
                    alt7 = 1;
                    break;
                case 1111:
                case 1167:
                    alt7 = 2;
                    break;
                default:
                {
                    NoViableAltException nvae =
                        new NoViableAltException("", 6, 0, input);

                    ConfirmLookAheadTokens(-1, false);
                    ProcessSyntaxError(nvae);
                    return ;
                }
            }
            switch (alt7) 
            {
                case 1 :
                    {
                    	int alt5 = 2;
                    	int LA5_0 = input.LA(1);
                    	EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_5, true, suppressEmanateTokens ? null : PHRASE_ARRAY_4);
                    	// The leading 1403 is optional. Without it, phrase mode confirms the
                    	// lookahead and parsing goes straight to the option loop.
                    	if ( (LA5_0 == 1403) )
                    	{
                    	    alt5 = 1;
                    	}
                    	else if ( recoveryMode == SyntaxErrorRecoveryMode.Phrase ) { ConfirmLookAheadTokens(-1, true); }
                    	switch (alt5) 
                    	{
                    	    case 1 :
                    	        {
                    	        	Match(input,1403,FOLLOW_1403_in_alterRoleAction372, PHRASE_FOLLOW_1403_in_alterRoleAction372); if (failed) return ;

                    	        }
                    	        break;

                    	}

                    	// Counts the matched role options, because at least one is required.
                    	int cnt6 = 0;
                    	while (true) 
                    	{
                    	    int alt6 = 2;
                    	    int LA6_0 = input.LA(1);

                    	    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_6, true, suppressEmanateTokens ? null : PHRASE_ARRAY_5);
                    	    // Only these eight token types continue the option list. 1403 is not
                    	    // among them, so a second 1403, or 1403 followed by no option, ends
                    	    // the loop.
                    	    if ( (LA6_0 == 288 || LA6_0 == 314 || LA6_0 == 316 || LA6_0 == 834 || LA6_0 == 836 || LA6_0 == 911 || LA6_0 == 1246 || LA6_0 == 1376) )
                    	    {
                    	        alt6 = 1;
                    	    }

                    	    else if ( recoveryMode == SyntaxErrorRecoveryMode.Phrase ) { ConfirmLookAheadTokens(-1, true); }
                    	    // Worked example: 1403 288 314 gives two loop passes and cnt6 = 2,
                    	    // then any other token breaks out. With 1403 followed straight away by
                    	    // another token, cnt6 is still 0 here, which is an early exit.
                    	    if ( alt6 != 1 ) 
                    		{
                    		    if (cnt6 >= 1) break;
                    		    // While backtracking, the missing option is signalled only through
                    		    // failed, so the speculative parse fails quietly without reporting
                    		    // an error.
                    		    if ( backtracking > 0 )
                    		    {
                    		    	failed = true;
                    		    	return ;
                    		    }
                    		    // In a real parse the missing required option is reported as an
                    		    // EarlyExitException through ProcessSyntaxError, and the rule
                    		    // returns.
                    		    EarlyExitException eee6 =
                    		        new EarlyExitException(5, input);

                    		    ProcessSyntaxError(eee6);
                    		    return ;
                    	    }
                    	    PushFollow(FOLLOW_roleOptionBase_in_alterRoleAction375);
                    	    roleOptionBase();
                    	    EmanateFollowTokens(-1, FOLLOW_roleOptionBase_in_alterRoleAction375, PHRASE_FOLLOW_roleOptionBase_in_alterRoleAction375);
                    	    followingStackPointer_--;
                    	    if (failed) return ;
                    	    cnt6++;
                    	}

                    }
                    break;
                case 2 :
                    {
                    	PushFollow(FOLLOW_alterRoleParametersAction_in_alterRoleAction381);
                    	alterRoleParametersAction();
                    	EmanateFollowTokens(-1, FOLLOW_alterRoleParametersAction_in_alterRoleAction381, PHRASE_FOLLOW_alterRoleParametersAction_in_alterRoleAction381);
                    	followingStackPointer_--;
                    	if (failed) return ;

                    }
                    break;

            }
        }
    	catch (RecognitionException ex)
    	{
    		ReportError(ex);
    		Recover(input, ex);
        }
        finally 
        {
        	    if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Phrase )
        	    {
        	        synpredHelper.Clear(backtracking);
        	    }
        }
        return ;
    }

    /// <summary>
    /// Optional token type 758 followed by the temporaryObject rule.
    /// </summary>
    public void creatingTableType()
    {
        try
        {
            {
            	int alt28 = 2;
            	int LA28_0 = input.LA(1);
            	EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_7, true, suppressEmanateTokens ? null : PHRASE_ARRAY_6);
            	// Without 758, phrase mode confirms the lookahead and temporaryObject is parsed
            	// directly.
            	if ( (LA28_0 == 758) )
            	{
            	    alt28 = 1;
            	}
            	else if ( recoveryMode == SyntaxErrorRecoveryMode.Phrase ) { ConfirmLookAheadTokens(-1, true); }
            	switch (alt28) 
            	{
            	    case 1 :
            	        {
            	        	Match(input,758,FOLLOW_758_in_creatingTableType392, PHRASE_FOLLOW_758_in_creatingTableType392); if (failed) return ;

            	        }
            	        break;

            	}

            	PushFollow(FOLLOW_temporaryObject_in_creatingTableType395);
            	temporaryObject();
            	EmanateFollowTokens(-1, FOLLOW_temporaryObject_in_creatingTableType395, PHRASE_FOLLOW_temporaryObject_in_creatingTableType395);
            	followingStackPointer_--;
            	if (failed) return ;

            }

        }
    	catch (RecognitionException ex)
    	{
    		ReportError(ex);
    		Recover(input, ex);
        }
        finally 
        {
        	    if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Phrase )
        	    {
        	        synpredHelper.Clear(backtracking);
        	    }
        }
        return ;
    }

    /// <summary>
    /// A column definition: a Declaration token, a data type, then any number of column attributes.
    /// </summary>
    public void columnDefinition()
    {
        try
        {
            {
            	Match(input,Declaration,FOLLOW_Declaration_in_columnDefinition406, PHRASE_FOLLOW_Declaration_in_columnDefinition406); if (failed) return ;
            	// AddStackColumn is called after the Declaration token and again after the data
            	// type, in each case only outside backtracking.
            	if ( backtracking == 0 )
            	{
            	  AddStackColumn();
            	}

            	PushFollow(FOLLOW_dataType_in_columnDefinition410);
            	dataType();
            	EmanateFollowTokens(-1, FOLLOW_dataType_in_columnDefinition410, PHRASE_FOLLOW_dataType_in_columnDefinition410);
            	followingStackPointer_--;
            	if (failed) return ;
            	if ( backtracking == 0 )
            	{
            	  AddStackColumn();
            	}

            	// Zero or more attributes. The loop ends when the next token cannot start an
            	// attribute, or when an attribute sets failed.
            	do 
            	{
            	    int alt29 = 2;
            	    int LA29_0 = input.LA(1);

            	    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_8, true, suppressEmanateTokens ? null : PHRASE_ARRAY_7);
            	    // These eleven token types are exactly the ones columnAttributes dispatches
            	    // on, so any token that passes this test has an alternative there.
            	    if ( (LA29_0 == 370 || LA29_0 == 396 || LA29_0 == 425 || LA29_0 == 526 || LA29_0 == 567 || LA29_0 == 845 || LA29_0 == 857 || LA29_0 == 1031 || LA29_0 == 1071 || LA29_0 == 1192 || LA29_0 == 1352) )
            	    {
            	        alt29 = 1;
            	    }

            	    else if ( recoveryMode == SyntaxErrorRecoveryMode.Phrase ) { ConfirmLookAheadTokens(-1, true); }
            	    if ( alt29 != 1 ) break;

            	    PushFollow(FOLLOW_columnAttributes_in_columnDefinition414);
            	    columnAttributes();
            	    EmanateFollowTokens(-1, FOLLOW_columnAttributes_in_columnDefinition414, PHRASE_FOLLOW_columnAttributes_in_columnDefinition414);
            	    // failed is checked by the loop condition instead of a return, so a failed
            	    // attribute ends the loop and the method returns normally.
            	    followingStackPointer_--;
            	} while (!failed);

            }

        }
    	catch (RecognitionException ex)
    	{
    		ReportError(ex);
    		Recover(input, ex);
        }
        finally 
        {
        	    if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Phrase )
        	    {
        	        synpredHelper.Clear(backtracking);
        	    }
        }
        return ;
    }

    /// <summary>
    /// Parses one column attribute. The single lookahead token decides among nine alternatives,
    /// several of which match fixed token sequences or call sub-rules.
    /// </summary>
    public void columnAttributes()
    {
        try
        {
            {
            	int alt37 = 9;
            	EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_9, true, suppressEmanateTokens ? null : PHRASE_ARRAY_8);
            	// Two token types, 845 and 857, select alternative 1, and 526 and 567 select
            	// alternative 5; every other alternative has exactly one starting token.
            	switch ( input.LA(1) ) 
            	{
            	case 845:
            	case 857:
            		{
            	    alt37 = 1;
            	    }
            	    break;
            	case 370:
            		{
            	    alt37 = 2;
            	    }
            	    break;
            	case 1352:
            		{
            	    alt37 = 3;
            	    }
            	    break;
            	case 1031:
            		{
            	    alt37 = 4;
            	    }
            	    break;
            	case 526:
            	case 567:
            		{
            	    alt37 = 5;
            	    }
            	    break;
            	case 425:
            		{
            	    alt37 = 6;
            	    }
            	    break;
            	case 396:
            		{
            	    alt37 = 7;
            	    }
            	    break;
            	case 1192:
            		{
            	    alt37 = 8;
            	    }
            	    break;
            		case 1071:
            		{
            	    alt37 = 9;
            	    }
            	    break;
            			default:
            			    // This default is reached only when the method is called with a token
            			    // outside the nine alternatives; columnDefinition checks the token
            			    // first.
            			    NoViableAltException nvae =
            			        new NoViableAltException("", 11, 0, input);

            			    ConfirmLookAheadTokens(-1, false);
            			    ProcessSyntaxError(nvae);
            			    return ;
            	
            	}
            	
            	switch (alt37) 
            	{
            	    case 1 :
            	        {
            	        	int alt33 = 2;
            	        	int LA33_0 = input.LA(1);
            	        	EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_10, true, suppressEmanateTokens ? null : PHRASE_ARRAY_9);
            	        	// Alternative 1: token 857, optionally preceded by 845. Input 845 857
            	        	// matches both tokens, input 857 matches one.
            	        	if ( (LA33_0 == 845) )
            	        	{
            	        	    alt33 = 1;
            	        	}
            	        	else if ( recoveryMode == SyntaxErrorRecoveryMode.Phrase ) { ConfirmLookAheadTokens(-1, true); }
            	        	switch (alt33) 
            	        	{
            	        	    case 1 :
            	        	        {
            	        	        	Match(input,845,FOLLOW_845_in_columnAttributes426, PHRASE_FOLLOW_845_in_columnAttributes426); if (failed) return ;

            	        	        }
            	        	        break;

            	        	}

            	        	Match(input,857,FOLLOW_857_in_columnAttributes429, PHRASE_FOLLOW_857_in_columnAttributes429); if (failed) return ;

            	        }
            	        break;
            	    case 2 :
            	        {
            	        	// Alternative 2: token 370 followed by a full expression.
            	        	Match(input,370,FOLLOW_370_in_columnAttributes434, PHRASE_FOLLOW_370_in_columnAttributes434); if (failed) return ;

            	        	PushFollow(FOLLOW_expression_in_columnAttributes436);
            	        	expression();
            	        	EmanateFollowTokens(-1, FOLLOW_expression_in_columnAttributes436, PHRASE_FOLLOW_expression_in_columnAttributes436);
            	        	followingStackPointer_--;
            	        	if (failed) return ;

            	        }
            	        break;
            	    case 3 :
            	        {
            	        	Match(input,1352,FOLLOW_1352_in_columnAttributes441, PHRASE_FOLLOW_1352_in_columnAttributes441); if (failed) return ;

            	        }
            	        break;
            	    case 4 :
            	        {
            	        	// Alternative 4 needs token 1031 followed immediately by 735.
            	        	Match(input,1031,FOLLOW_1031_in_columnAttributes446, PHRASE_FOLLOW_1031_in_columnAttributes446); if (failed) return ;

            	        	Match(input,735,FOLLOW_735_in_columnAttributes448, PHRASE_FOLLOW_735_in_columnAttributes448); if (failed) return ;

            	        }
            	        break;
            	    case 5 :
            	        {
            	        	// Alternative 5 starts with either 526 or 567. With 526 the fixed
            	        	// prefix 526 224 370 166 is matched first; in both cases
            	        	// columnIdentity follows, and that rule begins with 567.
            	        	int alt34 = 2;
            	        	int LA34_0 = input.LA(1);
            	        	EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_11, true, suppressEmanateTokens ? null : PHRASE_ARRAY_10);
            	        	if ( (LA34_0 == 526) )
            	        	{
            	        	    alt34 = 1;
            	        	}
            	        	else if ( recoveryMode == SyntaxErrorRecoveryMode.Phrase ) { ConfirmLookAheadTokens(-1, true); }
            	        	switch (alt34) 
            	        	{
            	        	    case 1 :
            	        	        {
            	        	        	Match(input,526,FOLLOW_526_in_columnAttributes454, PHRASE_FOLLOW_526_in_columnAttributes454); if (failed) return ;

            	        	        	Match(input,224,FOLLOW_224_in_columnAttributes456, PHRASE_FOLLOW_224_in_columnAttributes456); if (failed) return ;

            	        	        	// Token 370 also starts alternative 2, but here it is
            	        	        	// matched as part of the fixed prefix, so no expression is
            	        	        	// parsed after it.
            	        	        	Match(input,370,FOLLOW_370_in_columnAttributes458, PHRASE_FOLLOW_370_in_columnAttributes458); if (failed) return ;

            	        	        	Match(input,166,FOLLOW_166_in_columnAttributes460, PHRASE_FOLLOW_166_in_columnAttributes460); if (failed) return ;

            	        	        }
            	        	        break;

            	        	}

            	        	PushFollow(FOLLOW_columnIdentity_in_columnAttributes464);
            	        	columnIdentity();
            	        	EmanateFollowTokens(-1, FOLLOW_columnIdentity_in_columnAttributes464, PHRASE_FOLLOW_columnIdentity_in_columnAttributes464);
            	        	followingStackPointer_--;
            	        	if (failed) return ;

            	        }
            	        break;
            	    case 6 :
            	        {
            	        	Match(input,425,FOLLOW_425_in_columnAttributes469, PHRASE_FOLLOW_425_in_columnAttributes469); if (failed) return ;

            	        	PushFollow(FOLLOW_encode_in_columnAttributes471);
            	        	encode();
            	        	EmanateFollowTokens(-1, FOLLOW_encode_in_columnAttributes471, PHRASE_FOLLOW_encode_in_columnAttributes471);
            	        	followingStackPointer_--;
            	        	if (failed) return ;

            	        }
            	        break;
            	    case 7 :
            	        {
            	        	Match(input,396,FOLLOW_396_in_columnAttributes476, PHRASE_FOLLOW_396_in_columnAttributes476); if (failed) return ;

            	        }
            	        break;
            	    case 8 :
            	        {
            	        	Match(input,1192,FOLLOW_1192_in_columnAttributes481, PHRASE_FOLLOW_1192_in_columnAttributes481); if (failed) return ;

            	        }
            	        break;
            	    case 9 :
            	        {
            	        	// Alternative 9 (token 1071) consumes no token itself; foreignKey
            	        	// matches 1071 and everything after it.
            	        	PushFollow(FOLLOW_foreignKey_in_columnAttributes486);
            	        	foreignKey();
            	        	EmanateFollowTokens(-1, FOLLOW_foreignKey_in_columnAttributes486, PHRASE_FOLLOW_foreignKey_in_columnAttributes486);
            	        	followingStackPointer_--;
            	        	if (failed) return ;

            	        }
            	        break;

            	}
            }

        }
    	catch (RecognitionException ex)
    	{
    		ReportError(ex);
    		Recover(input, ex);
        }
        finally 
        {
        	    if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Phrase )
        	    {
        	        synpredHelper.Clear(backtracking);
        	    }
        }
        return ;
    }



    /// <summary>
    /// Parses the fixed sequence 567 73 integer 77 integer 74. Each integerValue call is bracketed
    /// by its own follow set push and pop, and any failed match returns at once.
    /// </summary>
    public void columnIdentity()
    {
        try
        {
            {
            	Match(input,567,FOLLOW_567_in_columnIdentity497, PHRASE_FOLLOW_567_in_columnIdentity497); if (failed) return ;

            	Match(input,73,FOLLOW_73_in_columnIdentity499, PHRASE_FOLLOW_73_in_columnIdentity499); if (failed) return ;

            	// The first integerValue comes between tokens 73 and 77; the second integerValue
            	// follows 77 and is closed by token 74.
            	PushFollow(FOLLOW_integerValue_in_columnIdentity501);
            	integerValue();
            	EmanateFollowTokens(-1, FOLLOW_integerValue_in_columnIdentity501, PHRASE_FOLLOW_integerValue_in_columnIdentity501);
            	followingStackPointer_--;
            	if (failed) return ;

            	Match(input,77,FOLLOW_77_in_columnIdentity503, PHRASE_FOLLOW_77_in_columnIdentity503); if (failed) return ;

            	PushFollow(FOLLOW_integerValue_in_columnIdentity505);
            	integerValue();
            	EmanateFollowTokens(-1, FOLLOW_integerValue_in_columnIdentity505, PHRASE_FOLLOW_integerValue_in_columnIdentity505);
            	followingStackPointer_--;
            	if (failed) return ;

            	Match(input,74,FOLLOW_74_in_columnIdentity507, PHRASE_FOLLOW_74_in_columnIdentity507); if (failed) return ;

            }

        }
    	catch (RecognitionException ex)
    	{
    		ReportError(ex);
    		Recover(input, ex);
        }
        finally 
        {
        	    if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Phrase )
        	    {
        	        synpredHelper.Clear(backtracking);
        	    }
        }
        return ;
    }

}
