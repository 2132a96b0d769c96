/*
 * These methods parse a DELETE statement's USING list and a full INSERT statement. The INSERT has
 * a target with an optional alias, an optional column list, an optional OVERRIDING clause, a
 * required values part (DEFAULT VALUES or a subquery), and optional ON CONFLICT and returning
 * clauses. While they match tokens, they also drive formatting hooks (line breaks, indents, format
 * points), add and remove code-completion items, and register declarations for the insert target.
 * Control runs insertStatement, then insertStatementRule, which calls insertTarget, insertColumns
 * (which calls columnsToModify, then columnToModify), overridingClause, insertValues and
 * conflictClause in grammar order. Each rule uses the same frame: push a follow set, call the
 * subrule, pop it, and return if failed is set. Actions run only when not backtracking, errors are
 * reported and recovered, and a finally block clears the synpred helper.
 */
namespace Devart.DbForge.LanguageService.PgSql
{
	#region Imports

	using Antlr.Runtime;
	using FormatPriority = Devart.DbForge.LanguageService.FormatActionPriority;
	using CodeContexts = Devart.DbForge.SqlComplete.CodeContexts;
	using DeclarationType = Devart.DbForge.DeclarationRepository.DeclarationType;
	using IDeclaration = Devart.DbForge.DeclarationRepository.IDeclaration;
	using TextSpan = Devart.Shell.TextSpan;

	#endregion Imports

	
	partial class RedShiftPlParser : PgSqlParserBase
	{
		#region Rule implementations
		// $ANTLR start "deleteUsingList"
		// Parser\\HighLevel\\Delete.g:112:1: public deleteUsingList_PlPgSql : 'USING' fromListItems ;
		public void deleteUsingList_PlPgSql() 
		{
			// The FROM-clause formatting opens before the try, so it starts even if the keyword
			// then fails to match. EndFormatFromClause below is reached only when the keyword and
			// the whole list have parsed.
			StartFormatFromClause();
			try 
			{
			    // Parser\\HighLevel\\Delete.g:113:2: ( 'USING' fromListItems )
			    // Parser\\HighLevel\\Delete.g:113:4: 'USING' fromListItems
			    {
			        // Matches the keyword named first in the grammar comment above; the FOLLOW and
			        // PHRASE sets describe what may come next, for recovery and phrase reporting
			        // at this position.
			        Match(input,1373,FOLLOW_1373_in_deleteUsingList_PlPgSql39203, PHRASE_FOLLOW_1373_in_deleteUsingList_PlPgSql39203); 
			        // A failed match sets the failed flag here instead of throwing. The rule
			        // returns at once, so no formatting action runs for a partial match, while the
			        // finally block below still runs.
			        if (failed) return ;
			    // Actions are guarded by backtracking == 0 so that speculative passes over the
			    // same tokens do not emit formatting or declarations. The same guard sits before
			    // nearly every action in this file.
			    if (backtracking == 0)
			    {
			       FormatFromClause();
			    }
			        // The follow set is pushed before the subrule and popped by the decrement
			        // after it, which keeps the follow stack balanced for recovery. The pop comes
			        // before the failed check, so an early return leaves the stack as it was
			        // found.
			        PushFollow(FOLLOW_fromListItems_in_deleteUsingList_PlPgSql39207);
			        fromListItems();
			        EmanateFollowTokens(-1, FOLLOW_fromListItems_in_deleteUsingList_PlPgSql39207, PHRASE_FOLLOW_fromListItems_in_deleteUsingList_PlPgSql39207);
			        	followingStackPointer_--; if (failed) return ;
			    if (backtracking == 0)
			    {
			       EndFormatFromClause();
			    }
			    }

			}
			catch (RecognitionException ex) 
			{
				// A recognition error is reported and the input resynchronized, so the caller goes
				// on after this rule instead of unwinding further.
				ReportError(ex);
				Recover(input, ex);
			}
			finally 
			{
			  // Runs on every exit, including early returns. The synpred helper is cleared only at
			  // top level and only in Singleton recovery mode.
			  if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Singleton) synpredHelper.Clear(backtracking);
			}
			return ;
		}
		// $ANTLR end "deleteUsingList"


		// $ANTLR start "insertStatement"
		// Parser\\HighLevel\\Insert.g:102:1: public insertStatement_PlPgSql : insertStatementRule ;
		public void insertStatement_PlPgSql() 
		{
			// Opens an InsertStatement format point; EndFormatPoint closes it only after
			// insertStatementRule has parsed without failing, outside backtracking.
			StartFormatPoint(InsertStatement);
			try 
			{
			    // Parser\\HighLevel\\Insert.g:103:2: ( insertStatementRule )
			    // Parser\\HighLevel\\Insert.g:103:4: insertStatementRule
			    {
			        PushFollow(FOLLOW_insertStatementRule_in_insertStatement_PlPgSql39230);
			        insertStatementRule();
			        EmanateFollowTokens(-1, FOLLOW_insertStatementRule_in_insertStatement_PlPgSql39230, PHRASE_FOLLOW_insertStatementRule_in_insertStatement_PlPgSql39230);
			        	followingStackPointer_--; if (failed) return ;
			    if (backtracking == 0)
			    {
			       EndFormatPoint();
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
			  if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Singleton) synpredHelper.Clear(backtracking);
			}
			return ;
		}
		// $ANTLR end "insertStatement"


		// $ANTLR start "insertStatementRule"
		// Parser\\HighLevel\\Insert.g:106:1: public insertStatementRule_PlPgSql : 'INSERT' 'INTO' insertTarget ( insertColumns )? ( overridingClause )? insertValues ( conflictClause )? ( returningClause )? ;
		public void insertStatementRule_PlPgSql() 
		{
			// BeginAddingAlias returns the previous alias mode. EndAddingAlias in the finally
			// block restores it on every exit, including early returns after failed and caught
			// recognition errors.
			bool wasAliasMode = BeginAddingAlias();
			// Adds an AtIdentifier completion item at TE(1) before any token of the statement is
			// matched.
			Do(ActionType.AddCodeCompletionItem, CodeContexts.AtIdentifier, TE(1));
			try 
			{
			    // Parser\\HighLevel\\Insert.g:109:2: ( 'INSERT' 'INTO' insertTarget ( insertColumns )? ( overridingClause )? insertValues ( conflictClause )? ( returningClause )? )
			    // Parser\\HighLevel\\Insert.g:109:4: 'INSERT' 'INTO' insertTarget ( insertColumns )? ( overridingClause )? insertValues ( conflictClause )? ( returningClause )?
			    {
			        Match(input,605,FOLLOW_605_in_insertStatementRule_PlPgSql39253, PHRASE_FOLLOW_605_in_insertStatementRule_PlPgSql39253); 
			        if (failed) return ;
			    if (backtracking == 0)
			    {
			       // INTO formatting is started after the first keyword and continued after the
			       // second. The closing EndFormatIntoKeyword(true) is only in insertColumns, so
			       // it runs only when a column list is present.
			       StartFormatIntoKeyword();
			    }
			        Match(input,625,FOLLOW_625_in_insertStatementRule_PlPgSql39257, PHRASE_FOLLOW_625_in_insertStatementRule_PlPgSql39257); 
			        if (failed) return ;
			    if (backtracking == 0)
			    {
			       FormatIntoKeyword();
			    }
			        PushFollow(FOLLOW_insertTarget_in_insertStatementRule_PlPgSql39261);
			        insertTarget();
			        EmanateFollowTokens(-1, FOLLOW_insertTarget_in_insertStatementRule_PlPgSql39261, PHRASE_FOLLOW_insertTarget_in_insertStatementRule_PlPgSql39261);
			        	followingStackPointer_--; if (failed) return ;
			    if (backtracking == 0)
			    {
			       // The insert-values token set is set up once the target has parsed, before the
			       // column list and values are decided.
			       InitInsertValuesTokenSet(); 
			      			   
			        // If the next token is the one insertColumns opens with, a completion item is
			        // added in the OraRemark context together with 74, the token insertColumns
			        // closes with.
			        if (input.LA(1) == 73)
			        {
			           Do(ActionType.AddCodeCompletionItem, CodeContexts.OraRemark, TE(1), 74);
			        }
			    }
			    // alt63 starts at 2, which skips the column list; it becomes 1 only when both
			    // lookahead tests below pass.
			    int alt63 = 2;
			    int LA63_0 = input.LA(1);

			    // The expected tokens for this decision are emanated unless suppressEmanateTokens
			    // is set; in that case null is passed for both arrays.
			    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2089, true, suppressEmanateTokens ? null : PHRASE_ARRAY_760);
			    if ( (LA63_0 == 73) )
			    {
			        // Token 73 can also begin a subQuery, as the check in insertValues shows, so
			        // one token cannot decide. The second token must equal MetaIdentifier(2,
			        // CHECK_ARRAY_2091) for the column list to be taken; otherwise the tokens are
			        // left for insertValues.
			        int LA63_1 = input.LA(2);
			        EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_2090, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
			        if ( (LA63_1 == MetaIdentifier(2, CHECK_ARRAY_2091)) )
			        {
			            alt63 = 1;
			        }
			        else if (recoveryMode == SyntaxErrorRecoveryMode.Singleton)
			        {
			            // Only in Singleton recovery mode is the rejected lookahead passed to
			            // ConfirmLookAheadTokens. Here the first argument is 1, while the
			            // one-token decisions in this file pass -1.
			            ConfirmLookAheadTokens(1, true);
			        }
			    }
			    else if (recoveryMode == SyntaxErrorRecoveryMode.Singleton)
			    {
			        ConfirmLookAheadTokens(-1, true);
			    }
			    switch (alt63) 
			    {
			        case 1 :
			            // Parser\\HighLevel\\Insert.g:113:19: insertColumns
			            {
			                PushFollow(FOLLOW_insertColumns_in_insertStatementRule_PlPgSql39269);
			                insertColumns();
			                EmanateFollowTokens(-1, FOLLOW_insertColumns_in_insertStatementRule_PlPgSql39269, PHRASE_FOLLOW_insertColumns_in_insertStatementRule_PlPgSql39269);
			                	followingStackPointer_--; if (failed) return ;

			            }
			            break;

			    }

			    // Runs once the optional column list has been handled, whether or not one was
			    // present, and only outside backtracking.
			    if (backtracking == 0)
			    {
			       Do(ActionType.RemoveCodeCompletionItems); 
			    }
			    // One-token decision: overridingClause is parsed only when the next token is the
			    // one it matches first. With no OVERRIDING, alt64 stays 2 and the switch does
			    // nothing.
			    int alt64 = 2;
			    int LA64_0 = input.LA(1);

			    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2092, true, suppressEmanateTokens ? null : PHRASE_ARRAY_761);
			    if ( (LA64_0 == 899) )
			    {
			        alt64 = 1;
			    }
			    else if (recoveryMode == SyntaxErrorRecoveryMode.Singleton)
			    {
			        ConfirmLookAheadTokens(-1, true);
			    }
			    switch (alt64) 
			    {
			        case 1 :
			            // Parser\\HighLevel\\Insert.g:114:19: overridingClause
			            {
			                PushFollow(FOLLOW_overridingClause_in_insertStatementRule_PlPgSql39274);
			                overridingClause();
			                EmanateFollowTokens(-1, FOLLOW_overridingClause_in_insertStatementRule_PlPgSql39274, PHRASE_FOLLOW_overridingClause_in_insertStatementRule_PlPgSql39274);
			                	followingStackPointer_--; if (failed) return ;

			            }
			            break;

			    }

			    // insertValues is required and has no decision in front of it, so a missing or
			    // wrong values part shows up as an error inside insertValues.
			    PushFollow(FOLLOW_insertValues_in_insertStatementRule_PlPgSql39277);
			    insertValues();
			    EmanateFollowTokens(-1, FOLLOW_insertValues_in_insertStatementRule_PlPgSql39277, PHRASE_FOLLOW_insertValues_in_insertStatementRule_PlPgSql39277);
			    	followingStackPointer_--; if (failed) return ;
			    // The ON CONFLICT part is taken only when the next token is the one conflictClause
			    // matches first.
			    int alt65 = 2;
			    int LA65_0 = input.LA(1);

			    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2093, true, suppressEmanateTokens ? null : PHRASE_ARRAY_762);
			    if ( (LA65_0 == 878) )
			    {
			        alt65 = 1;
			    }
			    else if (recoveryMode == SyntaxErrorRecoveryMode.Singleton)
			    {
			        ConfirmLookAheadTokens(-1, true);
			    }
			    switch (alt65) 
			    {
			        case 1 :
			            // Parser\\HighLevel\\Insert.g:115:19: conflictClause
			            {
			                PushFollow(FOLLOW_conflictClause_in_insertStatementRule_PlPgSql39279);
			                conflictClause();
			                EmanateFollowTokens(-1, FOLLOW_conflictClause_in_insertStatementRule_PlPgSql39279, PHRASE_FOLLOW_conflictClause_in_insertStatementRule_PlPgSql39279);
			                	followingStackPointer_--; if (failed) return ;

			            }
			            break;

			    }

			    // The returning clause is the last optional part. It is chosen when the next token
			    // is 1119; any other token leaves alt66 at 2.
			    int alt66 = 2;
			    int LA66_0 = input.LA(1);

			    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2094, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
			    if ( (LA66_0 == 1119) )
			    {
			        alt66 = 1;
			    }
			    else if (recoveryMode == SyntaxErrorRecoveryMode.Singleton)
			    {
			        ConfirmLookAheadTokens(-1, true);
			    }
			    switch (alt66) 
			    {
			        case 1 :
			            // Parser\\HighLevel\\Insert.g:116:19: returningClause
			            {
			                PushFollow(FOLLOW_returningClause_in_insertStatementRule_PlPgSql39282);
			                returningClause();
			                EmanateFollowTokens(-1, FOLLOW_returningClause_in_insertStatementRule_PlPgSql39282, PHRASE_FOLLOW_returningClause_in_insertStatementRule_PlPgSql39282);
			                	followingStackPointer_--; if (failed) return ;

			            }
			            break;

			    }

			    // Unlike the removal above, this call is not guarded by backtracking. It is
			    // skipped whenever a subrule sets failed and the rule returns early, or a
			    // recognition error is thrown.
			    Do(ActionType.RemoveCodeCompletionItems);

			    }

			}
			catch (RecognitionException ex) 
			{
				ReportError(ex);
				Recover(input, ex);
			}
			finally 
			{
			  if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Singleton) synpredHelper.Clear(backtracking);
				// Restores the saved alias mode, passing insertStatementRule along with it.
				EndAddingAlias(wasAliasMode, insertStatementRule);
			}
			return ;
		}
		// $ANTLR end "insertStatementRule"


		// $ANTLR start "insertTarget"
		// Parser\\HighLevel\\Insert.g:121:1: public insertTarget_PlPgSql : compositeName ( 'AS' correlationAlias )? ;
		public void insertTarget_PlPgSql() 
		{
			// Stays null unless the optional alias branch runs, and the declaration action below
			// tests it to decide whether to declare an alias.
			IToken correlationAlias = default(IToken);
			try 
			{
			    // Parser\\HighLevel\\Insert.g:130:2: ( compositeName ( 'AS' correlationAlias )? )
			    // Parser\\HighLevel\\Insert.g:130:4: compositeName ( 'AS' correlationAlias )?
			    {
			    if (backtracking == 0)
			    {
			       // Token tracking covers only compositeName, so the tracked text and span below
			       // describe the target name and not the alias.
			       StartTrackTokens();
			    }
			        PushFollow(FOLLOW_compositeName_in_insertTarget_PlPgSql39307);
			        compositeName();
			        EmanateFollowTokens(-1, FOLLOW_compositeName_in_insertTarget_PlPgSql39307, PHRASE_FOLLOW_compositeName_in_insertTarget_PlPgSql39307);
			        	followingStackPointer_--; if (failed) return ;
			    if (backtracking == 0)
			    {
			       EndTrackTokens();
			    }
			    int alt68 = 2;
			    int LA68_0 = input.LA(1);

			    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2095, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
			    // The alias branch is taken when the next token is the one matched first in case
			    // 1; otherwise alt68 stays 2 and the target has no alias.
			    if ( (LA68_0 == 166) )
			    {
			        alt68 = 1;
			    }
			    else if (recoveryMode == SyntaxErrorRecoveryMode.Singleton)
			    {
			        ConfirmLookAheadTokens(-1, true);
			    }
			    switch (alt68) 
			    {
			        case 1 :
			            // Parser\\HighLevel\\Insert.g:130:14: 'AS' correlationAlias
			            {
			                Match(input,166,FOLLOW_166_in_insertTarget_PlPgSql39312, PHRASE_FOLLOW_166_in_insertTarget_PlPgSql39312); 
			                if (failed) return ;
			                // The alias token is read with LT(1) before Match consumes it, because
			                // after the match LT(1) would already be the following token.
			                correlationAlias= (IToken)input.LT(1);
			                Match(input,Declaration,FOLLOW_Declaration_in_insertTarget_PlPgSql39318, PHRASE_FOLLOW_Declaration_in_insertTarget_PlPgSql39318); 
			                if (failed) return ;
			            }
			            break;

			    }

			    if (backtracking == 0)
			    {
			       
			                // This action runs after the optional alias so that both the target
			                // name and the alias token are available.
			                string targetName = GetTrackedText(false, false, string.Empty);
			                TextSpan dof = GetTrackedSpan(true);
			                // The target is registered as a DML target. Do may return null here,
			                // hence the null-conditional call that sets DmlUpdateTarget.
			                IDeclaration phd =                    
			              							Do<IDeclaration>(ActionType.AddDmlTarget, targetName, DeclarationType.DmlTarget, dof);
			                phd?.Properties.SetProperty("DmlUpdateTarget", true);
			                // EXCLUDED is declared as a column prefix tied to the target name for
			                // every insert target parsed outside backtracking, whether or not an
			                // ON CONFLICT clause follows.
			                Do(ActionType.AddDeclaration, "EXCLUDED", DeclarationType.ColumnPrefix, targetName, DeclarationType.DmlTarget | DeclarationType.Alias, dof);
			         
			                if (correlationAlias != null)
			                {
			                    // The alias is declared against the tracked target name with the
			                    // alias token's own span, so it points at the alias text rather
			                    // than the target.
			                    Do(ActionType.AddDeclaration, correlationAlias.Text, DeclarationType.Alias, targetName, DeclarationType.Table, GetTokenSpan(correlationAlias)); 
			                }
			            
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
			  if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Singleton) synpredHelper.Clear(backtracking);
			}
			return ;
		}
		// $ANTLR end "insertTarget"


		// $ANTLR start "insertColumns"
		// Parser\\HighLevel\\Insert.g:130:1: public insertColumns_PlPgSql : '(' columnsToModify ')' ;
		public void insertColumns_PlPgSql() 
		{
			// Column-list formatting opens before the opening token is matched. The end calls
			// below run only when the list and its closing token have both parsed.
			StartFormatInsertColumnList();
			try 
			{
			    // Parser\\HighLevel\\Insert.g:131:2: ( '(' columnsToModify ')' )
			    // Parser\\HighLevel\\Insert.g:131:4: '(' columnsToModify ')'
			    {
			        Match(input,73,FOLLOW_73_in_insertColumns_PlPgSql39343, PHRASE_FOLLOW_73_in_insertColumns_PlPgSql39343); 
			        if (failed) return ;
			        PushFollow(FOLLOW_columnsToModify_in_insertColumns_PlPgSql39345);
			        columnsToModify();
			        EmanateFollowTokens(-1, FOLLOW_columnsToModify_in_insertColumns_PlPgSql39345, PHRASE_FOLLOW_columnsToModify_in_insertColumns_PlPgSql39345);
			        	followingStackPointer_--; if (failed) return ;
			        Match(input,74,FOLLOW_74_in_insertColumns_PlPgSql39347, PHRASE_FOLLOW_74_in_insertColumns_PlPgSql39347); 
			        if (failed) return ;

			        if (backtracking == 0)
			        {
			           

			                // Closes the column list, then the INTO keyword formatting begun in
			                // insertStatementRule.
			                EndFormatInsertColumnList();
			            	EndFormatIntoKeyword(true); 
			            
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
			  if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Singleton) synpredHelper.Clear(backtracking);
			}
			return ;
		}
		// $ANTLR end "insertColumns"


		// $ANTLR start "columnsToModify"
		// Parser\\HighLevel\\Insert.g:136:1: public columnsToModify_PlPgSql : columnToModify ( ',' columnToModify )* ;
		public void columnsToModify_PlPgSql() 
		{
			// The value returned by FormatInsertColumnListAfterOpenBrace is kept for the closing
			// call in the finally block.
			bool canIgnoreComma = FormatInsertColumnListAfterOpenBrace();
			try 
			{
			    // Parser\\HighLevel\\Insert.g:137:9: ( columnToModify ( ',' columnToModify )* )
			    // Parser\\HighLevel\\Insert.g:137:11: columnToModify ( ',' columnToModify )*
			    {
			        PushFollow(FOLLOW_columnToModify_in_columnsToModify_PlPgSql39364);
			        columnToModify();
			        EmanateFollowTokens(-1, FOLLOW_columnToModify_in_columnsToModify_PlPgSql39364, PHRASE_FOLLOW_columnToModify_in_columnsToModify_PlPgSql39364);
			        	followingStackPointer_--; if (failed) return ;
			        // Parser\\HighLevel\\Insert.g:137:26: ( ',' columnToModify )*
			        do 
			        {
			            // The loop continues while the next token is 77, the separator matched in
			            // case 1. For three columns, the first is parsed above, the loop body runs
			            // twice, and the third check exits through default.
			            int alt69 = 2;
			            int LA69_0 = input.LA(1);

			            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2096, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
			            if ( (LA69_0 == 77) )
			            {
			                alt69 = 1;
			            }
			            else if (recoveryMode == SyntaxErrorRecoveryMode.Singleton)
			            {
			                ConfirmLookAheadTokens(-1, true);
			            }


			            switch (alt69) 
			        	{
			        		case 1 :
			        		    // Parser\\HighLevel\\Insert.g:137:28: ',' columnToModify
			        		    {
			        		    	if (backtracking == 0)
			        		    	{
			        		    	   // A stack item is added before each separator, once per
			        		    	   // extra column, and only outside backtracking.
			        		    	   AddStackItem();
			        		    	}
			        		    	Match(input,77,FOLLOW_77_in_columnsToModify_PlPgSql39369, PHRASE_FOLLOW_77_in_columnsToModify_PlPgSql39369); 
			        		    	if (failed) return ;
			        		    	PushFollow(FOLLOW_columnToModify_in_columnsToModify_PlPgSql39371);
			        		    	columnToModify();
			        		    	EmanateFollowTokens(-1, FOLLOW_columnToModify_in_columnsToModify_PlPgSql39371, PHRASE_FOLLOW_columnToModify_in_columnsToModify_PlPgSql39371);
			        		    	followingStackPointer_--; if (failed) return ;

			        		    }
			        		    break;

			        		default:
			        		    goto loop69;
			            }
			        } while (true);

			        loop69:
			        	;	// Stops C# compiler whinging that label 'loop69' has no statements

			    }

			}
			catch (RecognitionException ex) 
			{
				ReportError(ex);
				Recover(input, ex);
			}
			finally 
			{
			  if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Singleton) synpredHelper.Clear(backtracking);
			// The closing formatting runs in finally, so it happens even when a column fails to
			// parse or the rule returns early.
			FormatInsertColumnListBeforeClosingBrace(canIgnoreComma, columnsToModify);
			}
			return ;
		}
		// $ANTLR end "columnsToModify"


		// $ANTLR start "columnToModify"
		// Parser\\HighLevel\\Insert.g:152:1: public columnToModify_PlPgSql : Identifier ( arrayElementAccess | '.' Identifier )* ;
		public void columnToModify_PlPgSql() 
		{
			try 
			{
			    // Parser\\HighLevel\\Insert.g:153:9: ( Identifier ( arrayElementAccess | '.' Identifier )* )
			    // Parser\\HighLevel\\Insert.g:153:11: Identifier ( arrayElementAccess | '.' Identifier )*
			    {
			        Match(input,Identifier,FOLLOW_Identifier_in_columnToModify_PlPgSql39389, PHRASE_FOLLOW_Identifier_in_columnToModify_PlPgSql39389); 
			        if (failed) return ;
			        // Parser\\HighLevel\\Insert.g:154:19: ( arrayElementAccess | '.' Identifier )*
			        do 
			        {
			            // alt70 starts at 3, which reaches default and leaves the loop. Value 1
			            // selects arrayElementAccess and 2 selects the '.' Identifier step. For an
			            // Identifier followed by an arrayElementAccess and then a '.' Identifier,
			            // the loop runs case 1, then case 2, and exits on its third pass.
			            int alt70 = 3;
			            int LA70_0 = input.LA(1);

			            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2097, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
			            if ( (LA70_0 == 114) )
			            {
			                alt70 = 1;
			            }
			            else if ( (LA70_0 == 81) )
			            {
			                alt70 = 2;
			            }
			            else if (recoveryMode == SyntaxErrorRecoveryMode.Singleton)
			            {
			                ConfirmLookAheadTokens(-1, true);
			            }


			            switch (alt70) 
			        	{
			        		case 1 :
			        		    // Parser\\HighLevel\\Insert.g:154:21: arrayElementAccess
			        		    {
			        		        PushFollow(FOLLOW_arrayElementAccess_in_columnToModify_PlPgSql39392);
			        		        arrayElementAccess();
			        		        EmanateFollowTokens(-1, FOLLOW_arrayElementAccess_in_columnToModify_PlPgSql39392, PHRASE_FOLLOW_arrayElementAccess_in_columnToModify_PlPgSql39392);
			        		        	followingStackPointer_--; if (failed) return ;

			        		    }
			        		    break;
			        		case 2 :
			        		    // Parser\\HighLevel\\Insert.g:155:21: '.' Identifier
			        		    {
			        		        Match(input,81,FOLLOW_81_in_columnToModify_PlPgSql39396, PHRASE_FOLLOW_81_in_columnToModify_PlPgSql39396); 
			        		        if (failed) return ;
			        		        Match(input,Identifier,FOLLOW_Identifier_in_columnToModify_PlPgSql39398, PHRASE_FOLLOW_Identifier_in_columnToModify_PlPgSql39398); 
			        		        if (failed) return ;

			        		    }
			        		    break;

			        		default:
			        		    goto loop70;
			            }
			        } while (true);

			        loop70:
			        	;	// Stops C# compiler whinging that label 'loop70' has no statements

			    }

			}
			catch (RecognitionException ex) 
			{
				ReportError(ex);
				Recover(input, ex);
			}
			finally 
			{
			  if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Singleton) synpredHelper.Clear(backtracking);
			}
			return ;
		}
		// $ANTLR end "columnToModify"


		// $ANTLR start "overridingClause"
		// Parser\\HighLevel\\Insert.g:160:1: public overridingClause_PlPgSql : 'OVERRIDING' ( 'SYSTEM' | 'USER' ) 'VALUE' ;
		public void overridingClause_PlPgSql() 
		{
			// The line break and indent are opened before the try. EndIndent runs only after the
			// final token matches outside backtracking.
			NL("Insert_OverridingClause_LineBreakBeforeOverriding", FormatPriority.Keyword);
			BeginIndent("Insert_OverridingClause_IndentOverriding", null);
			try 
			{
			    // Parser\\HighLevel\\Insert.g:159:6: ( 'OVERRIDING' ( 'SYSTEM' | 'USER' ) 'VALUE' )
			    // Parser\\HighLevel\\Insert.g:159:8: 'OVERRIDING' ( 'SYSTEM' | 'USER' ) 'VALUE'
			    {
			        Match(input,899,FOLLOW_899_in_overridingClause_PlPgSql39423, PHRASE_FOLLOW_899_in_overridingClause_PlPgSql39423); 
			        if (failed) return ;
			        // Set match: either of the two tokens is accepted. NextToken consumes it, and
			        // errorRecovery and failed are reset.
			        if ( input.LA(1) == 1247 || input.LA(1) == 1371 ) 
			        {
			            EmanateFollowTokens(1, FOLLOW_set_in_overridingClause_PlPgSql39425, PHRASE_FOLLOW_set_in_overridingClause_PlPgSql39425);
			            NextToken(CHECK_ARRAY_2098);
			            errorRecovery = false;failed = false;
			        }
			        else 
			        {
			            // When neither token is present, the exception is passed to
			            // ProcessSyntaxError instead of being thrown, so the catch block does not
			            // see it and the method returns.
			            MismatchedSetException mse = new MismatchedSetException(null,input);
			            ProcessSyntaxError(mse); 
			            return ;
			        }

			        Match(input,1378,FOLLOW_1378_in_overridingClause_PlPgSql39433, PHRASE_FOLLOW_1378_in_overridingClause_PlPgSql39433); 
			        if (failed) return ;
			        if (backtracking == 0)
			        {
			           EndIndent("Insert_OverridingClause_IndentOverriding");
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
			  if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Singleton) synpredHelper.Clear(backtracking);
			}
			return ;
		}
		// $ANTLR end "overridingClause"


		// $ANTLR start "insertValues"
		// Parser\\HighLevel\\Insert.g:167:1: public insertValues_PlPgSql : ( 'DEFAULT' 'VALUES' | subQuery );
		public void insertValues_PlPgSql() 
		{
			// When values are to be skipped, the method returns before StartFormatInsertValues and
			// before the try. Nothing is parsed and EndFormatInsertValues is not called.
			if (NeedToSkipValues()) return;
			(bool, bool) needOuterCondIndent = StartFormatInsertValues();
			try 
			{
			    // Parser\\HighLevel\\Insert.g:169:2: ( 'DEFAULT' 'VALUES' | subQuery )
			    int alt71 = 2;
			    int LA71_0 = input.LA(1);

			    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2099, true, suppressEmanateTokens ? null : PHRASE_ARRAY_763);
			    // One-token decision. Token 370 selects the two-keyword branch, any of the five
			    // tokens listed next selects subQuery, and anything else is a syntax error. Token
			    // 1379, which the first branch matches second, selects subQuery when it comes
			    // first.
			    if ( (LA71_0 == 370) )
			    {
			        alt71 = 1;
			    }
			    else if ( (LA71_0 == 73 || LA71_0 == 1155 || LA71_0 == 1249 || LA71_0 == 1379 || LA71_0 == 1403) )
			    {
			        alt71 = 2;
			    }
			    else 
			    {
			        // The no-viable-alternative error is handed to ProcessSyntaxError rather than
			        // thrown. After the return, the finally block still runs
			        // EndFormatInsertValues.
			        NoViableAltException nvae_d71s0 =
			            new NoViableAltException("", 1393, 0, input);

			        ConfirmLookAheadTokens(-1, false);
			        ProcessSyntaxError(nvae_d71s0);
			        return ;
			    }
			    switch (alt71) 
			    {
			        case 1 :
			            // Parser\\HighLevel\\Insert.g:169:4: 'DEFAULT' 'VALUES'
			            {
			                Match(input,370,FOLLOW_370_in_insertValues_PlPgSql39450, PHRASE_FOLLOW_370_in_insertValues_PlPgSql39450); 
			                if (failed) return ;
			                Match(input,1379,FOLLOW_1379_in_insertValues_PlPgSql39452, PHRASE_FOLLOW_1379_in_insertValues_PlPgSql39452); 
			                if (failed) return ;
			            }
			            break;
			        case 2 :
			            // Parser\\HighLevel\\Insert.g:170:4: subQuery
			            {
			                PushFollow(FOLLOW_subQuery_in_insertValues_PlPgSql39457);
			                subQuery();
			                EmanateFollowTokens(-1, FOLLOW_subQuery_in_insertValues_PlPgSql39457, PHRASE_FOLLOW_subQuery_in_insertValues_PlPgSql39457);
			                	followingStackPointer_--; if (failed) return ;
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
			  if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Singleton) synpredHelper.Clear(backtracking);
			// Both flags returned by StartFormatInsertValues are passed back here, together with
			// insertValues.
			EndFormatInsertValues(needOuterCondIndent.Item1, needOuterCondIndent.Item2, insertValues);
			}
			return ;
		}
		// $ANTLR end "insertValues"


		// $ANTLR start "conflictClause"
		// Parser\\HighLevel\\Insert.g:173:1: public conflictClause_PlPgSql : 'ON' 'CONFLICT' ( conflictTarget )? conflictAction ;
		public void conflictClause_PlPgSql() 
		{
			// As in overridingClause, the line break and indent are opened before the try and
			// closed only after conflictAction parses outside backtracking.
			NL("Insert_OnConflictClause_LineBreakBeforeOnConflict", FormatPriority.Keyword);
			BeginIndent("Insert_OnConflictClause_IndentOnConflictClause", null);
			try 
			{
			    // Parser\\HighLevel\\Insert.g:176:2: ( 'ON' 'CONFLICT' ( conflictTarget )? conflictAction )
			    // Parser\\HighLevel\\Insert.g:176:4: 'ON' 'CONFLICT' ( conflictTarget )? conflictAction
			    {
			        Match(input,878,FOLLOW_878_in_conflictClause_PlPgSql39485, PHRASE_FOLLOW_878_in_conflictClause_PlPgSql39485); 
			        if (failed) return ;
			        Match(input,286,FOLLOW_286_in_conflictClause_PlPgSql39487, PHRASE_FOLLOW_286_in_conflictClause_PlPgSql39487); 
			        if (failed) return ;
			        int alt72 = 2;
			        int LA72_0 = input.LA(1);

			        EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2100, true, suppressEmanateTokens ? null : PHRASE_ARRAY_764);
			        // conflictTarget is optional and taken when the next token is 73 or 878;
			        // otherwise parsing goes straight to conflictAction, which is required.
			        if ( (LA72_0 == 73 || LA72_0 == 878) )
			        {
			            alt72 = 1;
			        }
			        else if (recoveryMode == SyntaxErrorRecoveryMode.Singleton)
			        {
			            ConfirmLookAheadTokens(-1, true);
			        }
			        switch (alt72) 
			        {
			            case 1 :
			                // Parser\\HighLevel\\Insert.g:176:21: conflictTarget
			                {
			                    PushFollow(FOLLOW_conflictTarget_in_conflictClause_PlPgSql39489);
			                    conflictTarget();
			                    EmanateFollowTokens(-1, FOLLOW_conflictTarget_in_conflictClause_PlPgSql39489, PHRASE_FOLLOW_conflictTarget_in_conflictClause_PlPgSql39489);
			                    	followingStackPointer_--; if (failed) return ;

			                }
			                break;

			        }

			        PushFollow(FOLLOW_conflictAction_in_conflictClause_PlPgSql39492);
			        conflictAction();
			        EmanateFollowTokens(-1, FOLLOW_conflictAction_in_conflictClause_PlPgSql39492, PHRASE_FOLLOW_conflictAction_in_conflictClause_PlPgSql39492);
			        	followingStackPointer_--; if (failed) return ;
			        if (backtracking == 0)
			        {
			           EndIndent("Insert_OnConflictClause_IndentOnConflictClause");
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
			  if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Singleton) synpredHelper.Clear(backtracking);
			}
			return ;
		}
		// $ANTLR end "conflictClause"

		#endregion Rule implementations

	}

}
