/*
 * Parses an insert statement into its ordered parts while driving formatter hooks and recording
 * declarations for the language service. insertStatementRule matches two leading tokens, then
 * calls insertTarget, the optional insertColumns, the optional overridingClause, the mandatory
 * insertValues, the optional conflictClause and the optional returningClause in that fixed order.
 * Each optional part is chosen by a one-token lookahead, except the column list, which also checks
 * the second token. Every rule shares the parser's `failed` flag, `backtracking` depth and follow
 * stack, and runs declaration, formatting and code-context side effects only when `backtracking`
 * is 0. Some formatting state spans rules: the into-keyword format started in insertStatementRule
 * is ended inside insertColumns.
 */
using System;
using Antlr.Runtime;
using Devart.DbForge;
using Devart.DbForge.DeclarationRepository;
using Devart.DbForge.LanguageService;
using Devart.DbForge.LanguageService.PgSql;
using Devart.DbForge.SqlComplete;

namespace Devart.DbForge.LanguageService.PgSql
{
    #pragma warning disable 168, 219
    #pragma warning disable 162

    public partial class RedShiftPlParser : PgSqlParserBase
    {
        #region Rules

        /// <summary>
        /// Entry rule for the whole statement. BeginAddingAlias returns the previous alias-adding
        /// state, and the finally block hands it back to EndAddingAlias. That restore runs on
        /// normal exit, on any early `failed` return, and after a caught RecognitionException.
        /// </summary>
        public void insertStatementRule() {
            bool oldValue = BeginAddingAlias();
            // Opens a code context keyed on the lookahead token TE(1). The matching Do(131077u)
            // call near the end of the try block pairs with it and is reached only when every part
            // parses without setting `failed`.
            Do(131075u, new object[] {(CodeContexts)AtIdentifier, TE(1)});
            try {
                	
                	// Each Match is followed by a `failed` check. A failed match during a
                	// speculative parse leaves the flag set, and the rule returns at once so that
                	// no later side effects run.
                	Match(input, 605, FOLLOW_605_in_insertStatementRule12049, PHRASE_FOLLOW_605_in_insertStatementRule12049);             if (failed)                 return ;

                	if (backtracking == 0)
                	{

                	  // Runs between the two leading tokens, and only outside speculation.
                	  // insertColumns calls EndFormatIntoKeyword(true) after its closing token,
                	  // which finishes this formatting state.
                	  StartFormatIntoKeyword();

                	}
                	Match(input, 625, FOLLOW_625_in_insertStatementRule12053, PHRASE_FOLLOW_625_in_insertStatementRule12053);             if (failed)                 return ;

                	if (backtracking == 0)
                	{

                	  FormatIntoKeyword();

                	}
                	// Every sub-rule call follows the same sequence: PushFollow pushes the follow
                	// set, the rule runs, EmanateFollowTokens is called, and
                	// followingStackPointer_ is decremented. The pop happens before the `failed`
                	// test, so the follow stack stays balanced on both the success path and the
                	// failure path.
                	PushFollow(FOLLOW_insertTarget_in_insertStatementRule12057);
                	insertTarget();

                	EmanateFollowTokens(-1, FOLLOW_insertTarget_in_insertStatementRule12057, PHRASE_FOLLOW_insertTarget_in_insertStatementRule12057);
                	followingStackPointer_--;
                	if (failed)
                		return ;

                	// Records whether the extra parenthesis code context below was opened. The
                	// close further down runs only when this flag is true, so the two calls stay
                	// balanced.
                	bool parenContextOpened = false;
                	if (backtracking == 0)
                	{

                	  // Prepares the insert-values token set before the lookahead below decides
                	  // between a column list and the values part.
                	  InitInsertValuesTokenSet();
                	  // Token 73 and token 74, the extra argument here, are the opening and
                	  // closing tokens that insertColumns matches. The context is opened before
                	  // the decision, so it also covers the case where token 73 turns out to begin
                	  // a subquery.
                	  if (input.LA(1) == 73) 
                	  {
                	  	Do(131075u, new object[] {(CodeContexts)OraRemark, TE(1), 74});
                	  	parenContextOpened = true;
                	  }

                	}

                	// alt236 defaults to 2, which skips the column list. It becomes 1 only when
                	// LA(1) is 73 and LA(2) equals MetaIdentifier(2, CHECK_ARRAY_695). A 73
                	// followed by anything else is left for insertValues, whose switch sends 73
                	// into subQuery.
                	int alt236 = 2;
                	          int LA236_1 = input.LA(1);
                	          // Expected-token arrays are passed only when suppressEmanateTokens
                	          // is false; otherwise nulls are passed. The same conditional pattern
                	          // appears at every optional decision in these rules.
                	          EmanateFollowTokens(-1, (((suppressEmanateTokens) ? null : CHECK_ARRAY_693)), true, (((suppressEmanateTokens) ? null : PHRASE_ARRAY_277)));
                	if ( (LA236_1 == 73) )
                	{
                	             int LA236_2 = input.LA(2);
                	             EmanateFollowTokens(1, (((suppressEmanateTokens) ? null : CHECK_ARRAY_694)), true, (((suppressEmanateTokens) ? null : PHRASE_ARRAY_EMPTY)));
                	             if (LA236_2 == MetaIdentifier(2, CHECK_ARRAY_695))
                	             {
                	                 alt236 = 1;
                	             }
                	             else if (recoveryMode == SyntaxErrorRecoveryMode.LookaheadAllowed) ConfirmLookAheadTokens(1, true);
                	}
                	else if (recoveryMode == SyntaxErrorRecoveryMode.LookaheadAllowed) ConfirmLookAheadTokens(-1, true);
                	// When the branch is not taken and recoveryMode is LookaheadAllowed,
                	// ConfirmLookAheadTokens is called with the current lookahead offset instead.
                	// This happens for the two-token check too: offset 1 when the second token
                	// does not match, and -1 when the first does not.
                	if (alt236 == 1) 
                	{
                		
                		PushFollow(FOLLOW_insertColumns_in_insertStatementRule12065);
                		insertColumns();

                		EmanateFollowTokens(-1, FOLLOW_insertColumns_in_insertStatementRule12065, PHRASE_FOLLOW_insertColumns_in_insertStatementRule12065);
                		followingStackPointer_--;
                		if (failed)
                			return ;

                	}

                	// This close runs whether or not insertColumns was parsed, as long as the
                	// context was opened. An opening 73 that belonged to a subquery still gets its
                	// context closed here.
                	if (backtracking == 0 && parenContextOpened)
                	{

                	   // Closes the parenthesis code context; this is a separate close from the
                	   // one at the end of the rule.
                	   Do(131077u, Array.Empty<object>()); 

                	}

                	// The overriding clause is optional and is taken only when the next token is
                	// 899, the same token overridingClause matches first.
                	int alt237 = 2;
                	          int LA237_1 = input.LA(1);
                	          EmanateFollowTokens(-1, (((suppressEmanateTokens) ? null : CHECK_ARRAY_696)), true, (((suppressEmanateTokens) ? null : PHRASE_ARRAY_278)));
                	if ( (LA237_1 == 899) )
                	{
                	    alt237 = 1;
                	}
                	else if (recoveryMode == SyntaxErrorRecoveryMode.LookaheadAllowed) ConfirmLookAheadTokens(-1, true);
                	switch (alt237) 
                	{
                	  case 1 :
                	  
                	      
                	      PushFollow(FOLLOW_overridingClause_in_insertStatementRule12070);
                	      overridingClause();

                	      EmanateFollowTokens(-1, FOLLOW_overridingClause_in_insertStatementRule12070, PHRASE_FOLLOW_overridingClause_in_insertStatementRule12070);
                	      followingStackPointer_--;
                	      if (failed)
                	      	return ;

                	      
                	      break;

                	}
                	// The values part is mandatory. insertValues itself may return without
                	// consuming anything when NeedToSkipValues is true.
                	PushFollow(FOLLOW_insertValues_in_insertStatementRule12073);
                	insertValues();

                	EmanateFollowTokens(-1, FOLLOW_insertValues_in_insertStatementRule12073, PHRASE_FOLLOW_insertValues_in_insertStatementRule12073);
                	followingStackPointer_--;
                	if (failed)
                		return ;

                	// The conflict clause is optional and is chosen only by token 878.
                	// conflictClause matches 878 as its first token.
                	int alt238 = 2;
                	          int LA238_1 = input.LA(1);
                	          EmanateFollowTokens(-1, (((suppressEmanateTokens) ? null : CHECK_ARRAY_697)), true, (((suppressEmanateTokens) ? null : PHRASE_ARRAY_279)));
                	if ( (LA238_1 == 878) )
                	{
                	    alt238 = 1;
                	}
                	else if (recoveryMode == SyntaxErrorRecoveryMode.LookaheadAllowed) ConfirmLookAheadTokens(-1, true);
                	switch (alt238) 
                	{
                	  case 1 :
                	  
                	      
                	      PushFollow(FOLLOW_conflictClause_in_insertStatementRule12075);
                	      conflictClause();

                	      EmanateFollowTokens(-1, FOLLOW_conflictClause_in_insertStatementRule12075, PHRASE_FOLLOW_conflictClause_in_insertStatementRule12075);
                	      followingStackPointer_--;
                	      if (failed)
                	      	return ;

                	      
                	      break;

                	}

                	// The returning clause is optional and is chosen only by token 1119.
                	int alt239 = 2;
                	          int LA239_1 = input.LA(1);
                	          EmanateFollowTokens(-1, (((suppressEmanateTokens) ? null : CHECK_ARRAY_698)), true, (((suppressEmanateTokens) ? null : PHRASE_ARRAY_EMPTY)));
                	if ( (LA239_1 == 1119) )
                	{
                	    alt239 = 1;
                	}
                	else if (recoveryMode == SyntaxErrorRecoveryMode.LookaheadAllowed) ConfirmLookAheadTokens(-1, true);
                	switch (alt239) 
                	{
                	  case 1 :
                	  
                	      
                	      PushFollow(FOLLOW_returningClause_in_insertStatementRule12078);
                	      returningClause();

                	      EmanateFollowTokens(-1, FOLLOW_returningClause_in_insertStatementRule12078, PHRASE_FOLLOW_returningClause_in_insertStatementRule12078);
                	      followingStackPointer_--;
                	      if (failed)
                	      	return ;

                	      
                	      break;

                	}
                	// Closes the context opened at the start of the rule. Early `return` paths
                	// after a failed match do not reach this line.
                	Do(131077u, Array.Empty<object>());
            }
            catch (RecognitionException re)
            {
            	// Errors are reported and then recovered in place, so the rule returns normally.
            	// The caller continues as if the statement had been parsed.
            	ReportError(re);
            	Recover(input,re);
            }
            finally
            {
            	// Synpred memo state is cleared only at the outermost parse level, and only when
            	// lookahead recovery is allowed. Every rule in this file ends with the same test.
            	if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.LookaheadAllowed)
            	  synpredHelper.Clear(backtracking);
            	// Restores the alias-adding state captured on entry and passes this rule's method
            	// group along with it.
            	EndAddingAlias(oldValue, insertStatementRule);
            }
            return ;
        }

        /// <summary>
        /// Parses the target name and an optional alias. Outside speculation it then declares the
        /// target, an "EXCLUDED" column prefix bound to it, and the alias if one is present.
        /// </summary>
        public void insertTarget() {
            IToken aliasId = null;

            try {
                // Token tracking brackets only compositeName. The tracked text and span used below
                // therefore cover the name alone and never include token 166 or the alias.
                if (backtracking == 0)
                  StartTrackTokens();

                PushFollow(FOLLOW_compositeName_in_insertTarget12103);
                compositeName();

                EmanateFollowTokens(-1, FOLLOW_compositeName_in_insertTarget12103, PHRASE_FOLLOW_compositeName_in_insertTarget12103);
                followingStackPointer_--;
                if (failed)
                	return ;

                if (backtracking == 0)
                  EndTrackTokens();

                // An alias is taken only when token 166 follows the name. A Declaration token must
                // then come next.
                int alt240 = 2;
                          int LA240_1 = input.LA(1);
                          EmanateFollowTokens(-1, (((suppressEmanateTokens) ? null : CHECK_ARRAY_699)), true, (((suppressEmanateTokens) ? null : PHRASE_ARRAY_EMPTY)));
                if ( (LA240_1 == 166) )
                {
                    alt240 = 1;
                }
                else if (recoveryMode == SyntaxErrorRecoveryMode.LookaheadAllowed) ConfirmLookAheadTokens(-1, true);
                switch (alt240) 
                {
                  case 1 :
                  
                      
                      Match(input, 166, FOLLOW_166_in_insertTarget12108, PHRASE_FOLLOW_166_in_insertTarget12108);             if (failed)                 return ;

                      
                      // The alias token is captured with LT(1) before Match consumes it, so
                      // aliasId refers to the Declaration token itself. If the match fails, the
                      // rule returns before aliasId is used.
                      aliasId = input.LT(1);
                      Match(input, Declaration, FOLLOW_Declaration_in_insertTarget12114, PHRASE_FOLLOW_Declaration_in_insertTarget12114);             if (failed)                 return ;

                      break;

                }

                if (backtracking == 0)
                {

                  string targetName = GetTrackedText(false, false);
                  Shell.TextSpan targetSpan = GetTrackedSpan(true);
                  // Declares the tracked name as a DML target at the tracked span. The result may
                  // be null, and the null-conditional call then skips setting "DmlUpdateTarget".
                  IDeclaration targetDeclaration = Do<IDeclaration>(262192u, new object[] {targetName, DeclarationType.DmlTarget, targetSpan});
                  targetDeclaration?.Properties.SetProperty<bool>("DmlUpdateTarget", true);

                  // Registers "EXCLUDED" as a column prefix that refers to targetName, typed as
                  // the combined DmlTarget and Alias flags. It reuses the target's span rather
                  // than any span of its own.
                  Do(262153u, new object[] {"EXCLUDED", DeclarationType.ColumnPrefix, targetName, 
                     (DeclarationType)(DeclarationType.DmlTarget | DeclarationType.Alias), targetSpan});

                  // Declared only when token 166 and an alias were matched. The alias maps to
                  // targetName as a Table and uses the alias token's own span.
                  if (aliasId != null)
                    Do(262153u, new object[] {aliasId.Text, DeclarationType.Alias, targetName,
                       DeclarationType.Table, GetTokenSpan(aliasId),});

                }
            }
            catch (RecognitionException re)
            {
            	ReportError(re);
            	Recover(input,re);
            }
            finally
            {
            	if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.LookaheadAllowed)
            	  synpredHelper.Clear(backtracking);
            }
            return ;
        }

        /// <summary>
        /// StartFormatInsertColumnList runs before the try block, even during speculation. The
        /// matching EndFormatInsertColumnList runs only on the success path outside speculation,
        /// together with EndFormatIntoKeyword(true), which closes the format begun in
        /// insertStatementRule.
        /// </summary>
        public void insertColumns() {
            StartFormatInsertColumnList();
            try {
            	// Expects the exact shape 73, columnsToModify, 74. The lookahead in
            	// insertStatementRule has already seen 73 followed by a qualifying second token.
            	Match(input, 73, FOLLOW_73_in_insertColumns12139, PHRASE_FOLLOW_73_in_insertColumns12139);             if (failed)                 return ;

            	PushFollow(FOLLOW_columnsToModify_in_insertColumns12141);
            	columnsToModify();

            	EmanateFollowTokens(-1, FOLLOW_columnsToModify_in_insertColumns12141, PHRASE_FOLLOW_columnsToModify_in_insertColumns12141);
            	followingStackPointer_--;
            	if (failed)
            		return ;

            	Match(input, 74, FOLLOW_74_in_insertColumns12143, PHRASE_FOLLOW_74_in_insertColumns12143);             if (failed)                 return ;

            	if (backtracking == 0)
            	{

            	 EndFormatInsertColumnList();
            	 EndFormatIntoKeyword(true);

            	}
            }
            catch (RecognitionException re)
            {
            	ReportError(re);
            	Recover(input,re);
            }
            finally
            {
            	if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.LookaheadAllowed)
            	  synpredHelper.Clear(backtracking);
            }
            return ;
        }

        /// <summary>
        /// The flag returned by FormatInsertColumnListAfterOpenBrace is handed to
        /// FormatInsertColumnListBeforeClosingBrace in the finally block. The two formatting calls
        /// therefore pair up on early returns and after recovered errors as well.
        /// </summary>
        public void columnsToModify() {
            bool od = FormatInsertColumnListAfterOpenBrace();
            try {
            	PushFollow(FOLLOW_columnToModify_in_columnsToModify12160);
            	columnToModify();

            	EmanateFollowTokens(-1, FOLLOW_columnToModify_in_columnsToModify12160, PHRASE_FOLLOW_columnToModify_in_columnsToModify12160);
            	followingStackPointer_--;
            	if (failed)
            		return ;


            	// Parses one column and then loops while the next token is the separator 77. For
            	// example, three columns run case 1 twice and leave through default on the third
            	// check.
            	bool more241 = true;
            	while (more241)
            	{
            	   int alt241 = 2;
            	   int LA241_1 = input.LA(1);
            	   EmanateFollowTokens(-1, (((suppressEmanateTokens) ? null : CHECK_ARRAY_700)), true, (((suppressEmanateTokens) ? null : PHRASE_ARRAY_EMPTY)));
            	   if ( (LA241_1 == 77) )
            	   {
            	       alt241 = 1;
            	   }
            	   else if (recoveryMode == SyntaxErrorRecoveryMode.LookaheadAllowed) ConfirmLookAheadTokens(-1, true);
            	   switch (alt241) 
            		{
            			case 1 :
            			   
            			   if (backtracking == 0)
            			   {

            			     // A stack item is added before each separator is matched, outside
            			     // speculation. A list of three columns therefore adds two items, and
            			     // a single column adds none.
            			     AddStackItem();

            			   }
            			   Match(input, 77, FOLLOW_77_in_columnsToModify12165, PHRASE_FOLLOW_77_in_columnsToModify12165);             if (failed)                 return ;

            			   
            			   PushFollow(FOLLOW_columnToModify_in_columnsToModify12167);
            			   columnToModify();

            			   EmanateFollowTokens(-1, FOLLOW_columnToModify_in_columnsToModify12167, PHRASE_FOLLOW_columnToModify_in_columnsToModify12167);
            			   followingStackPointer_--;
            			   if (failed)
            			   	return ;

            			   
            			   break;

            			default:
            			    more241 = false;
            			    break;
            		}
            	}
            }
            catch (RecognitionException re)
            {
            	ReportError(re);
            	Recover(input,re);
            }
            finally
            {
            	if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.LookaheadAllowed)
            	  synpredHelper.Clear(backtracking);
            	FormatInsertColumnListBeforeClosingBrace(od, columnsToModify);
            }
            return ;
        }

        /// <summary>
        /// Matches an Identifier, then any number of suffixes in any order. Token 114 begins an
        /// arrayElementAccess, and token 81 must be followed by another Identifier. The loop stops
        /// at the first token that is neither 114 nor 81.
        /// </summary>
        public void columnToModify() {
            try {
            	Match(input, Identifier, FOLLOW_Identifier_in_columnToModify12185, PHRASE_FOLLOW_Identifier_in_columnToModify12185);             if (failed)                 return ;

            	bool more242 = true;
            	while (more242)
            	{
            	   int alt242 = 3;
            	   int LA242_1 = input.LA(1);
            	   EmanateFollowTokens(-1, (((suppressEmanateTokens) ? null : CHECK_ARRAY_701)), true, (((suppressEmanateTokens) ? null : PHRASE_ARRAY_EMPTY)));
            	   if ( (LA242_1 == 114) )
            	   {
            	       alt242 = 1;
            	   }
            	   else if ( (LA242_1 == 81) )
            	   {
            	       alt242 = 2;
            	   }
            	   else if (recoveryMode == SyntaxErrorRecoveryMode.LookaheadAllowed) ConfirmLookAheadTokens(-1, true);
            	   switch (alt242) 
            		{
            			case 1 :
            			   
            			   PushFollow(FOLLOW_arrayElementAccess_in_columnToModify12188);
            			   arrayElementAccess();

            			   EmanateFollowTokens(-1, FOLLOW_arrayElementAccess_in_columnToModify12188, PHRASE_FOLLOW_arrayElementAccess_in_columnToModify12188);
            			   followingStackPointer_--;
            			   if (failed)
            			   	return ;

            			   
            			   break;
            			case 2 :
            			   
            			   Match(input, 81, FOLLOW_81_in_columnToModify12192, PHRASE_FOLLOW_81_in_columnToModify12192);             if (failed)                 return ;

            			   
            			   Match(input, Identifier, FOLLOW_Identifier_in_columnToModify12194, PHRASE_FOLLOW_Identifier_in_columnToModify12194);             if (failed)                 return ;

            			   
            			   break;

            			default:
            			    more242 = false;
            			    break;
            		}
            	}
            }
            catch (RecognitionException re)
            {
            	ReportError(re);
            	Recover(input,re);
            }
            finally
            {
            	if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.LookaheadAllowed)
            	  synpredHelper.Clear(backtracking);
            }
            return ;
        }

        /// <summary>
        /// The line break and indent are requested before the try block, whatever the backtracking
        /// depth. EndIndent is reached only after the closing token 1378 matches outside
        /// speculation.
        /// </summary>
        public void overridingClause() {
            NL("Insert_OverridingClause_LineBreakBeforeOverriding");
            BeginIndent("Insert_OverridingClause_IndentOverriding");
            try {
            	Match(input, 899, FOLLOW_899_in_overridingClause12219, PHRASE_FOLLOW_899_in_overridingClause12219);             if (failed)                 return ;

            	
            	// The middle token must be 1247 or 1371. NextToken consumes it, then errorRecovery
            	// and failed are cleared. Any other token raises a MismatchedSetException through
            	// ProcessSyntaxError, and the rule returns at once.
            	if (input.LA(1) == 1247 || input.LA(1) == 1371) 
            	{
            	    EmanateFollowTokens(1, FOLLOW_set_in_overridingClause12221, PHRASE_FOLLOW_set_in_overridingClause12221);
            	    NextToken(CHECK_ARRAY_702);
            	    errorRecovery = false;
            	    failed = false;
            	    
            	}
            	else
            	{
            	    MismatchedSetException mse = new MismatchedSetException(null, input);
            	    ProcessSyntaxError(mse);
            	    return ;
            	}
            	// Closing token of the clause. Its failure path returns before EndIndent.
            	Match(input, 1378, FOLLOW_1378_in_overridingClause12229, PHRASE_FOLLOW_1378_in_overridingClause12229);             if (failed)                 return ;

            	if (backtracking == 0)
            	{

            	   EndIndent("Insert_OverridingClause_IndentOverriding"); 

            	}
            }
            catch (RecognitionException re)
            {
            	ReportError(re);
            	Recover(input,re);
            }
            finally
            {
            	if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.LookaheadAllowed)
            	  synpredHelper.Clear(backtracking);
            }
            return ;
        }

        public void insertValues() {
            // When NeedToSkipValues is true, the rule returns before StartFormatInsertValues, so
            // there is no values formatting to end. Otherwise the tuple returned by
            // StartFormatInsertValues is handed back to EndFormatInsertValues in the finally
            // block.
            if (NeedToSkipValues())
             return;
             					
                        (bool added, bool separated) = StartFormatInsertValues();
            try {
            	
            	int alt243 = 2;
            	          int LA243_1 = input.LA(1);
            	          EmanateFollowTokens(-1, (((suppressEmanateTokens) ? null : CHECK_ARRAY_703)), true, (((suppressEmanateTokens) ? null : PHRASE_ARRAY_280)));
            	// Token 370 selects the two-token form 370 followed by 1379. Tokens 73, 1155,
            	// 1249, 1379 and 1403 select subQuery, so a lone 1379 goes to subQuery, while 370
            	// then 1379 is alternative 1. Any other token reports a no-viable-alternative
            	// error and returns, and the finally block still ends the values formatting.
            	switch ( LA243_1) 
            	{
            	case 370:
            		{
            	    alt243 = 1;
            	    }
            		break;
            	case 73:
            	case 1155:
            	case 1249:
            	case 1379:
            	case 1403:
            		{
            	    alt243 = 2;
            	    }
            		break;
            	default:
            	    NoViableAltException nvae = new NoViableAltException("", 475, 0, input);
            	    ConfirmLookAheadTokens(-1, false);
            	    ProcessSyntaxError(nvae);
            	    return ;
            	}

            	switch (alt243) 
            	{
            	  case 1 :
            	  
            	      
            	      Match(input, 370, FOLLOW_370_in_insertValues12246, PHRASE_FOLLOW_370_in_insertValues12246);             if (failed)                 return ;

            	      
            	      Match(input, 1379, FOLLOW_1379_in_insertValues12248, PHRASE_FOLLOW_1379_in_insertValues12248);             if (failed)                 return ;

            	      
            	      break;
            	  case 2 :
            	  
            	      
            	      PushFollow(FOLLOW_subQuery_in_insertValues12253);
            	      subQuery();

            	      EmanateFollowTokens(-1, FOLLOW_subQuery_in_insertValues12253, PHRASE_FOLLOW_subQuery_in_insertValues12253);
            	      followingStackPointer_--;
            	      if (failed)
            	      	return ;

            	      
            	      break;

            	}
            }
            catch (RecognitionException re)
            {
            	ReportError(re);
            	Recover(input,re);
            }
            finally
            {
            	if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.LookaheadAllowed)
            	  synpredHelper.Clear(backtracking);
            	EndFormatInsertValues(added, separated, insertValues);
            }
            return ;
        }

        /// <summary>
        /// Requests a line break and opens an indent, then matches 878 followed by 286. The
        /// optional target and the mandatory conflictAction come next, and the indent is ended only
        /// on the success path outside speculation.
        /// </summary>
        public void conflictClause() {
            NL("Insert_OnConflictClause_LineBreakBeforeOnConflict");
            BeginIndent("Insert_OnConflictClause_IndentOnConflictClause");
            try {
            	Match(input, 878, FOLLOW_878_in_conflictClause12281, PHRASE_FOLLOW_878_in_conflictClause12281);             if (failed)                 return ;

            	Match(input, 286, FOLLOW_286_in_conflictClause12283, PHRASE_FOLLOW_286_in_conflictClause12283);             if (failed)                 return ;

            	
            	int alt244 = 2;
            	          int LA244_1 = input.LA(1);
            	          EmanateFollowTokens(-1, (((suppressEmanateTokens) ? null : CHECK_ARRAY_704)), true, (((suppressEmanateTokens) ? null : PHRASE_ARRAY_281)));
            	// The target is present only when the next token is 73, which gives the
            	// parenthesised form, or 878, which gives the named form. Any other token goes
            	// straight to conflictAction.
            	if ( (LA244_1 == 73 || LA244_1 == 878) )
            	{
            	    alt244 = 1;
            	}
            	else if (recoveryMode == SyntaxErrorRecoveryMode.LookaheadAllowed) ConfirmLookAheadTokens(-1, true);
            	switch (alt244) 
            	{
            	  case 1 :
            	  
            	      
            	      PushFollow(FOLLOW_conflictTarget_in_conflictClause12285);
            	      conflictTarget();

            	      EmanateFollowTokens(-1, FOLLOW_conflictTarget_in_conflictClause12285, PHRASE_FOLLOW_conflictTarget_in_conflictClause12285);
            	      followingStackPointer_--;
            	      if (failed)
            	      	return ;

            	      
            	      break;

            	}

            	
            	PushFollow(FOLLOW_conflictAction_in_conflictClause12288);
            	conflictAction();

            	EmanateFollowTokens(-1, FOLLOW_conflictAction_in_conflictClause12288, PHRASE_FOLLOW_conflictAction_in_conflictClause12288);
            	followingStackPointer_--;
            	if (failed)
            		return ;

            	
            	if (backtracking == 0)
            	{

            	   EndIndent("Insert_OnConflictClause_IndentOnConflictClause"); 

            	}
            }
            catch (RecognitionException re)
            {
            	ReportError(re);
            	Recover(input,re);
            }
            finally
            {
            	if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.LookaheadAllowed)
            	  synpredHelper.Clear(backtracking);
            }
            return ;
        }

        /// <summary>
        /// Chooses between two target forms by one token. Token 73 gives a list of
        /// conflictTargetItem separated by 77 and closed by 74, with an optional condition. Token
        /// 878 followed by 293 gives a single Identifier. Any other token is reported as a syntax
        /// error and the rule returns.
        /// </summary>
        public void conflictTarget() {
            try {
            	
            	int alt245 = 2;
            	          int LA245_1 = input.LA(1);
            	          EmanateFollowTokens(-1, (((suppressEmanateTokens) ? null : CHECK_ARRAY_705)), true, (((suppressEmanateTokens) ? null : PHRASE_ARRAY_282)));
            	switch ( LA245_1) 
            	{
            	case 73:
            		{
            	    alt245 = 1;
            	    }
            		break;
            	case 878:
            		{
            	    alt245 = 2;
            	    }
            		break;
            	default:
            	    NoViableAltException nvae = new NoViableAltException("", 479, 0, input);
            	    ConfirmLookAheadTokens(-1, false);
            	    ProcessSyntaxError(nvae);
            	    return ;
            	}

            	switch (alt245) 
            	{
            	  case 1 :
            	  
            	      
            	      	Match(input, 73, FOLLOW_73_in_conflictTarget12299, PHRASE_FOLLOW_73_in_conflictTarget12299);             if (failed)                 return ;

            	      
            	      PushFollow(FOLLOW_conflictTargetItem_in_conflictTarget12301);
            	      conflictTargetItem();

            	      EmanateFollowTokens(-1, FOLLOW_conflictTargetItem_in_conflictTarget12301, PHRASE_FOLLOW_conflictTargetItem_in_conflictTarget12301);
            	      followingStackPointer_--;
            	      if (failed)
            	      	return ;


            	      // After the first item, the loop consumes a 77 and another item for each
            	      // further entry. Two items, for example, mean one pass through case 1 and
            	      // then the default exit.
            	      bool more246 = true;
            	      while (more246)
            	      {
            	         int alt246 = 2;
            	         int LA246_1 = input.LA(1);
            	         EmanateFollowTokens(-1, (((suppressEmanateTokens) ? null : CHECK_ARRAY_706)), true, (((suppressEmanateTokens) ? null : PHRASE_ARRAY_EMPTY)));
            	         if ( (LA246_1 == 77) )
            	         {
            	             alt246 = 1;
            	         }
            	         else if (recoveryMode == SyntaxErrorRecoveryMode.LookaheadAllowed) ConfirmLookAheadTokens(-1, true);
            	         switch (alt246) 
            	      	{
            	      		case 1 :
            	      		   
            	      		   Match(input, 77, FOLLOW_77_in_conflictTarget12304, PHRASE_FOLLOW_77_in_conflictTarget12304);             if (failed)                 return ;

            	      		   
            	      		   PushFollow(FOLLOW_conflictTargetItem_in_conflictTarget12306);
            	      		   conflictTargetItem();

            	      		   EmanateFollowTokens(-1, FOLLOW_conflictTargetItem_in_conflictTarget12306, PHRASE_FOLLOW_conflictTargetItem_in_conflictTarget12306);
            	      		   followingStackPointer_--;
            	      		   if (failed)
            	      		   	return ;

            	      		   
            	      		   break;

            	      		default:
            	      		    more246 = false;
            	      		    break;
            	      	}
            	      }


            	      	Match(input, 74, FOLLOW_74_in_conflictTarget12310, PHRASE_FOLLOW_74_in_conflictTarget12310);             if (failed)                 return ;

            	      
            	      // After the closing 74, a condition is parsed only when token 1396 comes
            	      // next. conflictTargetCondition matches that same token first.
            	      int alt247 = 2;
            	                  int LA247_1 = input.LA(1);
            	                  EmanateFollowTokens(-1, (((suppressEmanateTokens) ? null : CHECK_ARRAY_707)), true, (((suppressEmanateTokens) ? null : PHRASE_ARRAY_EMPTY)));
            	        if ( (LA247_1 == 1396) )
            	        {
            	            alt247 = 1;
            	        }
            	        else if (recoveryMode == SyntaxErrorRecoveryMode.LookaheadAllowed) ConfirmLookAheadTokens(-1, true);
            	        switch (alt247) 
            	      	{
            	      	  case 1 :
            	      	  
            	      	      
            	      	      PushFollow(FOLLOW_conflictTargetCondition_in_conflictTarget12312);
            	      	      conflictTargetCondition();

            	      	      EmanateFollowTokens(-1, FOLLOW_conflictTargetCondition_in_conflictTarget12312, PHRASE_FOLLOW_conflictTargetCondition_in_conflictTarget12312);
            	      	      followingStackPointer_--;
            	      	      if (failed)
            	      	      	return ;

            	      	      
            	      	      break;

            	      	}

            	      
            	      break;
            	  case 2 :
            	  
            	      
            	      Match(input, 878, FOLLOW_878_in_conflictTarget12318, PHRASE_FOLLOW_878_in_conflictTarget12318);             if (failed)                 return ;

            	      
            	      Match(input, 293, FOLLOW_293_in_conflictTarget12320, PHRASE_FOLLOW_293_in_conflictTarget12320);             if (failed)                 return ;

            	      
            	      if (backtracking == 0)
            	      {

            	        // Opens a code context on the token just matched, TE(-1), with the default
            	        // CodeContexts value. The context surrounds only the following Identifier,
            	        // and the Do(131077u) call right after that match closes it when not
            	        // speculating.
            	        Do(131075u, new object[] {default(CodeContexts), TE(-1)});

            	      }
            	      Match(input, Identifier, FOLLOW_Identifier_in_conflictTarget12324, PHRASE_FOLLOW_Identifier_in_conflictTarget12324);             if (failed)                 return ;

            	      if (backtracking == 0)
            	      {

            	        Do(131077u, Array.Empty<object>());

            	      }

            	      break;

            	}
            }
            catch (RecognitionException re)
            {
            	ReportError(re);
            	Recover(input,re);
            }
            finally
            {
            	if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.LookaheadAllowed)
            	  synpredHelper.Clear(backtracking);
            }
            return ;
        }

        /// <summary>
        /// Matches 1396, then parses an expression inside a code context of kind (CodeContexts)124
        /// opened on the 1396 token. The context is closed after the expression, and both calls run
        /// only when backtracking is 0.
        /// </summary>
        public void conflictTargetCondition() {
            try {
            	
            	Match(input, 1396, FOLLOW_1396_in_conflictTargetCondition12343, PHRASE_FOLLOW_1396_in_conflictTargetCondition12343);             if (failed)                 return ;

            	if (backtracking == 0)
            	{

            	   Do(131075u, new object[] {(CodeContexts)124, TE(-1)}); 

            	}
            	PushFollow(FOLLOW_expression_in_conflictTargetCondition12347);
            	expression();

            	EmanateFollowTokens(-1, FOLLOW_expression_in_conflictTargetCondition12347, PHRASE_FOLLOW_expression_in_conflictTargetCondition12347);
            	followingStackPointer_--;
            	if (failed)
            		return ;

            	if (backtracking == 0)
            	{

            	   // Closes the condition context. It is reached only when the expression parsed
            	   // without setting `failed`.
            	   Do(131077u, Array.Empty<object>()); 

            	}
            }
            catch (RecognitionException re)
            {
            	ReportError(re);
            	Recover(input,re);
            }
            finally
            {
            	if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.LookaheadAllowed)
            	  synpredHelper.Clear(backtracking);
            }
            return ;
        }

        #endregion


    } // class RedShiftPlParser

    #pragma warning restore 168, 219
    #pragma warning restore 162
} // namespace Devart.DbForge.LanguageService.PgSql
