/*
 * Parser rules for one dialect's grammar, covering a bracketed subquery, a RETURNING-style item
 * list, an alias, and the DO, EXECUTE and EXPLAIN statements. Each rule picks its alternative by
 * looking at the next one or two token types, matches tokens, and calls subrules in between. After
 * every match or subrule it checks the shared `failed` flag and returns early if it is set.
 * Semantic actions and result values run only when `backtracking` is 0, so speculative parses
 * leave no side effects. Each rule catches `RecognitionException`, reports it and recovers, and in
 * `finally` clears `synpredHelper` and closes whatever formatting scope or node it opened.
 */
using System;
using Devart.DbForge;
using Devart.DbForge.SqlComplete;
using Devart.DbForge.LanguageService.PgSql;
using Antlr.Runtime;
using CodeContexts = Devart.DbForge.SqlComplete.CodeContexts;

using Devart.DbForge.DeclarationRepository;
using Devart.DbForge.Contracts.SqlFormat;

using FormattingBoundaries = System.Nullable<Devart.DbForge.SqlComplete.ParserNodes>;
using BackTrackMarker = System.Int32;

using Token = Antlr.Runtime.IToken;

public partial class RedShiftPlParser : PgSqlParserBase
{
		/// <summary>
		/// Parses token 73, a formatted subquery, then token 74, and returns the subquery's scope.
		/// It returns null if any step fails or while backtracking.
		/// </summary>
		public IScope enclosedSubQuery_PlPgSql(int formatPoint )
		{   

		    IScope result = null;

		    IScope subQueryTest = null;

		    // Captured before the `try` so `finally` can hand the flag to
		    // `EndFormatEnclosedSubquery` on every exit path, including the early returns below.
		    bool sqfStarted = StartFormatEnclosedSubquery(formatPoint);

			try
			{
			{
			// Each early `return` still runs the `finally` block, so the formatting scope is ended
			// even when the opening token is missing.
			Match(input,73,FOLLOW_73_in_enclosedSubQuery_PlPgSql39752,PHRASE_FOLLOW_73_in_enclosedSubQuery_PlPgSql39752); if (failed) return result;
			PushFollow(FOLLOW_subQueryWithFormatting_in_enclosedSubQuery_PlPgSql39758);
			subQueryTest = subQueryWithFormatting();
			EmanateFollowTokens(-1, FOLLOW_subQueryWithFormatting_in_enclosedSubQuery_PlPgSql39758, PHRASE_FOLLOW_subQueryWithFormatting_in_enclosedSubQuery_PlPgSql39758);
			// Pops the follow set pushed just before the subrule call; every `PushFollow` here is
			// paired with one decrement, and a skipped decrement would leave stale follow sets for
			// error recovery.
			followingStackPointer_--;

			if (failed)
				return result;
			Match(input,74,FOLLOW_74_in_enclosedSubQuery_PlPgSql39760,PHRASE_FOLLOW_74_in_enclosedSubQuery_PlPgSql39760); if (failed) return result;
			// While backtracking the subquery result is discarded, so a speculative call always
			// returns null even on a successful match.
			if ( backtracking == 0 )
			{
			 result = subQueryTest; 
			}

			}

		    }
		    catch (Antlr.Runtime.RecognitionException re)
		    {
			ReportError(re);
			Recover(input, re);
		    }
		    finally
		    {
		    	// The delegate passed to `EndFormatEnclosedSubquery` re-invokes this rule with the
		    	// same `formatPoint`.
		    	if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Complete) synpredHelper.Clear(backtracking);EndFormatEnclosedSubquery(sqfStarted, delegate(){enclosedSubQuery_PlPgSql(formatPoint); }, Comment);
		    }

			return result;
		}


		/// <summary>
		/// Wraps `subQuery()` in a subquery formatting scope and returns its scope. Unlike the
		/// enclosed variant, the end call sits on the success path only, so a failed or
		/// backtracking parse starts the scope without `EndFormatSubqueryStatement` being called
		/// here.
		/// </summary>
		public IScope subQueryWithFormatting_PlPgSql()
		{   
		    IScope result = null;


		    IScope subQueryResult = null;


		    StartFormatSubqueryStatement();

			try
			{
			{
			PushFollow(FOLLOW_subQuery_in_subQueryWithFormatting_PlPgSql39796);
			subQueryResult = subQuery();
			EmanateFollowTokens(-1, FOLLOW_subQuery_in_subQueryWithFormatting_PlPgSql39796, PHRASE_FOLLOW_subQuery_in_subQueryWithFormatting_PlPgSql39796);
			followingStackPointer_--;

			if (failed)
				return result;
			if ( backtracking == 0 )
			{
			 // Runs only when `subQuery()` did not fail and the parser is not speculating; in both
			 // other cases the method returns null.
			 EndFormatSubqueryStatement(); result = subQueryResult; 
			}

			}

		    }
		    catch (Antlr.Runtime.RecognitionException re)
		    {
			ReportError(re);
			Recover(input, re);
		    }
		    finally
		    {
		    	if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Complete) synpredHelper.Clear(backtracking);
		    }

			return result;
		}


		/// <summary>
		/// Matches token 1119, then the returning items, bracketed by a returning-clause formatting
		/// scope and two `Do` actions.
		/// </summary>
		public void returningClause_PgSqlBase()
		{   

			StartFormatReturningClause();
			
			try
			{
			{
			Match(input,1119,FOLLOW_1119_in_returningClause_PgSqlBase39819,PHRASE_FOLLOW_1119_in_returningClause_PgSqlBase39819); if (failed) return ;
			if ( backtracking == 0 )
			{
			 // The first action is issued right after the keyword is consumed, so `TE(-1)` refers
			 // to that keyword token.
			 Do(131075u, Comment, TE(-1)); 
			}
			PushFollow(FOLLOW_returningItems_in_returningClause_PgSqlBase39823);
			returningItems();
			EmanateFollowTokens(-1, FOLLOW_returningItems_in_returningClause_PgSqlBase39823, PHRASE_FOLLOW_returningItems_in_returningClause_PgSqlBase39823);
			followingStackPointer_--;

			if (failed)
				return ;
			if ( backtracking == 0 )
			{
			 // The closing action and `EndFormatReturningClause` run only after the items parsed
			 // successfully, so an early return on failure skips both.
			 Do(131077u); EndFormatReturningClause(); 
			}

			}

		    }
		    catch (Antlr.Runtime.RecognitionException re)
		    {
			ReportError(re);
			Recover(input, re);
		    }
		    finally
		    {
		    	if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Complete) synpredHelper.Clear(backtracking);
		    }
		    return ;
		}


		/// <summary>
		/// One token of lookahead chooses between token 75, which goes to `returningAllItem`, and a
		/// list of `commonSelectListItem` entries separated by token 77. Any other lookahead is
		/// reported through `ProcessSyntaxError` and the method returns without throwing.
		/// </summary>
		public void returningItems_PlPgSql()
		{   

			bool sqfStarted = StartFormatReturningList();
			
			try
			{
			// Defaults to the list alternative, but every path reaching the `switch` assigns it
			// explicitly.
			int alt842 = 2;
			int LA842_0 = input.LA(1);
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2117, true, suppressEmanateTokens ? null : PHRASE_ARRAY_769);

			if ( (LA842_0 == 75) )
			{
			    alt842 = 1;
			}
			else if ( (LA842_0 >= 6 && LA842_0 <= 9) || LA842_0 == MetaIdentifier(1, CHECK_ARRAY_2118) || LA842_0 == SingleQuotedString || LA842_0 == CustomQuotedString || LA842_0 == Parameter || LA842_0 == PostgreCustomOperator || LA842_0 == 57 || LA842_0 == 61 || LA842_0 == 73 || LA842_0 == 76 || LA842_0 == 78 || LA842_0 == 84 || LA842_0 == 105 || LA842_0 == 107 || (LA842_0 >= 109 && LA842_0 <= 110) || LA842_0 == 112 || (LA842_0 >= 152 && LA842_0 <= 153) || LA842_0 == 192 || LA842_0 == 202 || (LA842_0 >= 206 && LA842_0 <= 207) || LA842_0 == 209 || (LA842_0 >= 211 && LA842_0 <= 213) || LA842_0 == 239 || LA842_0 == 241 || LA842_0 == 249 || LA842_0 == 251 || LA842_0 == 265 || LA842_0 == 269 || LA842_0 == 304 || (LA842_0 >= 309 && LA842_0 <= 311) || LA842_0 == 320 || LA842_0 == 322 || LA842_0 == 324 || (LA842_0 >= 326 && LA842_0 <= 327) || (LA842_0 >= 330 && LA842_0 <= 332) || LA842_0 == 367 || LA842_0 == 380 || LA842_0 == 445 || LA842_0 == 452 || (LA842_0 >= 461 && LA842_0 <= 462) || (LA842_0 >= 500 && LA842_0 <= 501) || LA842_0 == 538 || LA842_0 == 609 || LA842_0 == 616 || LA842_0 == 623 || LA842_0 == 736 || LA842_0 == 741 || LA842_0 == 746 || (LA842_0 >= 749 && LA842_0 <= 750) || (LA842_0 >= 759 && LA842_0 <= 760) || LA842_0 == 784 || LA842_0 == 796 || LA842_0 == 819 || LA842_0 == 821 || LA842_0 == 845 || (LA842_0 >= 855 && LA842_0 <= 857) || LA842_0 == 861 || LA842_0 == 863 || LA842_0 == 883 || LA842_0 == 898 || LA842_0 == 914 || LA842_0 == 1022 || LA842_0 == 1060 || LA842_0 == 1065 || (LA842_0 >= 1086 && LA842_0 <= 1094) || LA842_0 == 1123 || LA842_0 == 1130 || LA842_0 == 1132 || LA842_0 == 1166 || LA842_0 == 1187 || (LA842_0 >= 1217 && LA842_0 <= 1219) || LA842_0 == 1223 || LA842_0 == 1232 || LA842_0 == 1238 || LA842_0 == 1268 || LA842_0 == 1270 || LA842_0 == 1307 || LA842_0 == 1309 || LA842_0 == 1371 || (LA842_0 >= 1380 && LA842_0 <= 1381) || LA842_0 == 1383 || LA842_0 == 1386 || LA842_0 == 1416 || (LA842_0 >= 1419 && LA842_0 <= 1426) || LA842_0 == 1438 || (LA842_0 >= 1441 && LA842_0 <= 1442))
			{
			    alt842 = 2;
			}
			else
			{
			    // The exception is handed to `ProcessSyntaxError` rather than thrown, so the
			    // `catch` below does not see it, while `finally` still runs.
			    NoViableAltException nvae =
				new NoViableAltException("", 1407, 0, input);

			    ConfirmLookAheadTokens(-1, false);
			    ProcessSyntaxError(nvae);
			    return ;
			}
			switch (alt842) 
			{
			    case 1 :
				{
				PushFollow(FOLLOW_returningAllItem_in_returningItems_PlPgSql39840);
				returningAllItem();
				EmanateFollowTokens(-1, FOLLOW_returningAllItem_in_returningItems_PlPgSql39840, PHRASE_FOLLOW_returningAllItem_in_returningItems_PlPgSql39840);
				followingStackPointer_--;

				if (failed)
					return ;

				}
				break;
			    case 2 :
				{
				{
				PushFollow(FOLLOW_commonSelectListItem_in_returningItems_PlPgSql39845);
				commonSelectListItem();
				EmanateFollowTokens(-1, FOLLOW_commonSelectListItem_in_returningItems_PlPgSql39845, PHRASE_FOLLOW_commonSelectListItem_in_returningItems_PlPgSql39845);
				followingStackPointer_--;

				if (failed)
					return ;
				// Repeats while the next token is 77. For the input item, 77, item, 77, item, the
				// first item is parsed above and this loop runs twice, calling `AddStackItem`
				// twice, then breaks when the lookahead is no longer 77.
				do 
				{
				    int alt841 = 2;
				    int LA841_0 = input.LA(1);
				    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2119, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

				    if ( (LA841_0 == 77) )
				    {
				        alt841 = 1;
				    }
				    else if (recoveryMode == SyntaxErrorRecoveryMode.Complete)
				    {
				        ConfirmLookAheadTokens(-1, true);
				    }

				    if (alt841 != 1)
				        break;

				    if ( backtracking == 0 )
				    {
				     // Called before the separator is matched, once per additional item, and only
				     // outside backtracking.
				     AddStackItem(); 
				    }
				    Match(input,77,FOLLOW_77_in_returningItems_PlPgSql39849,PHRASE_FOLLOW_77_in_returningItems_PlPgSql39849); if (failed) return ;
				    PushFollow(FOLLOW_commonSelectListItem_in_returningItems_PlPgSql39851);
				    commonSelectListItem();
				    EmanateFollowTokens(-1, FOLLOW_commonSelectListItem_in_returningItems_PlPgSql39851, PHRASE_FOLLOW_commonSelectListItem_in_returningItems_PlPgSql39851);
				    followingStackPointer_--;

				    if (failed)
					return ;
				} while (true);

				}


				}
				break;

			}

		    }
		    catch (Antlr.Runtime.RecognitionException re)
		    {
			ReportError(re);
			Recover(input, re);
		    }
		    finally
		    {
		    	// `EndFormatReturningList` receives the start flag and a delegate that re-invokes
		    	// `returningItems()`.
		    	if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Complete) synpredHelper.Clear(backtracking);EndFormatReturningList(sqfStarted, delegate(){returningItems(); });
		    }
		    return ;
		}


		/// <summary>
		/// Matches token 75 and, outside backtracking, records it through `Do` as a `MultiColumn`
		/// declaration with an empty name and the matched token's span.
		/// </summary>
		public void returningAllItem_PlPgSql()
		{   
			try
			{
			{
			Match(input,75,FOLLOW_75_in_returningAllItem_PlPgSql39875,PHRASE_FOLLOW_75_in_returningAllItem_PlPgSql39875); if (failed) return ;
			if ( backtracking == 0 )
			{
			 Do(262192u, string.Empty, Devart.DbForge.DeclarationRepository.DeclarationType.MultiColumn, GetTokenSpan(-1));  
			}

			}

		    }
		    catch (Antlr.Runtime.RecognitionException re)
		    {
			ReportError(re);
			Recover(input, re);
		    }
		    finally
		    {
		    	if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Complete) synpredHelper.Clear(backtracking);
		    }
		    return ;
		}


		/// <summary>
		/// Parses an optional token 166 followed by a required `Declaration` token and returns the
		/// name and span. `name` stays null if the match fails or the parser is backtracking.
		/// </summary>
		public RedShiftPlParser.alias_PlPgSql_return alias_PlPgSql()
		{   
			RedShiftPlParser.alias_PlPgSql_return retval = new RedShiftPlParser.alias_PlPgSql_return();
			// `start` is the first lookahead token, whether or not the optional token 166 is
			// present.
			retval.start = input.LT(1);

			Token id = null;
			try
			{
			{
			int alt847 = 2;
			int LA847_0 = input.LA(1);
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2120, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

			if ( (LA847_0 == 166) )
			{
			    alt847 = 1;
			}
			else if (recoveryMode == SyntaxErrorRecoveryMode.Complete)
			{
			    ConfirmLookAheadTokens(-1, true);
			}
			switch (alt847) 
			{
			    case 1 :
				{
				Match(input,166,FOLLOW_166_in_alias_PlPgSql39896,PHRASE_FOLLOW_166_in_alias_PlPgSql39896); if (failed) return retval;

				}
				break;

			}

			// `AddAlias` runs whether or not token 166 was present, before the name token is
			// matched.
			if ( backtracking == 0 )
			{
			 AddAlias(); 
			}
			// The token is read before `Match` consumes it, so its text and span can be taken
			// afterward.
			id = input.LT(1);
			Match(input,Declaration,FOLLOW_Declaration_in_alias_PlPgSql39905,PHRASE_FOLLOW_Declaration_in_alias_PlPgSql39905); if (failed) return retval;
			// Set right after the name is consumed, so `LT(-1)` is the `Declaration` token itself.
			retval.stop = input.LT(-1);


			if ( backtracking == 0 )
			{
			 retval.name = (id != null ? id.Text : null); retval.span = GetTokenSpan(id); 
			}

			}

		    }
		    catch (Antlr.Runtime.RecognitionException re)
		    {
			ReportError(re);
			Recover(input, re);
		    }
		    finally
		    {
		    	if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Complete) synpredHelper.Clear(backtracking);
		    }
			return retval;
		}


		/// <summary>
		/// Opens a node, matches token 401, an optional `codeBlockLanguage` when the lookahead is
		/// 737, then `doCodeBlock`. The node is closed in `finally`.
		/// </summary>
		public void doStatement_PlPgSql()
		{   

			// Created outside the `try`, with its `CloseNode` in `finally`, so every exit path
			// (success, early return on failure, or recovered exception) closes it exactly once.
			CreateNode(2, false, VisibilityState.Visible);
			
			try
			{
			{
			Match(input,401,FOLLOW_401_in_doStatement_PlPgSql39922,PHRASE_FOLLOW_401_in_doStatement_PlPgSql39922); if (failed) return ;
			int alt848 = 2;
			int LA848_0 = input.LA(1);
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2121, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

			// Any lookahead other than 737 simply skips the language part; no error is raised
			// here, and `doCodeBlock` decides whether the input is valid.
			if ( (LA848_0 == 737) )
			{
			    alt848 = 1;
			}
			else if (recoveryMode == SyntaxErrorRecoveryMode.Complete)
			{
			    ConfirmLookAheadTokens(-1, true);
			}
			switch (alt848) 
			{
			    case 1 :
				{
				PushFollow(FOLLOW_codeBlockLanguage_in_doStatement_PlPgSql39924);
				codeBlockLanguage();
				EmanateFollowTokens(-1, FOLLOW_codeBlockLanguage_in_doStatement_PlPgSql39924, PHRASE_FOLLOW_codeBlockLanguage_in_doStatement_PlPgSql39924);
				followingStackPointer_--;

				if (failed)
					return ;

				}
				break;

			}

			PushFollow(FOLLOW_doCodeBlock_in_doStatement_PlPgSql39927);
			doCodeBlock();
			EmanateFollowTokens(-1, FOLLOW_doCodeBlock_in_doStatement_PlPgSql39927, PHRASE_FOLLOW_doCodeBlock_in_doStatement_PlPgSql39927);
			followingStackPointer_--;

			if (failed)
				return ;

			}

		    }
		    catch (Antlr.Runtime.RecognitionException re)
		    {
			ReportError(re);
			Recover(input, re);
		    }
		    finally
		    {
		    	if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Complete) synpredHelper.Clear(backtracking);CloseNode(false);
		    }
		    return ;
		}


		/// <summary>
		/// Chooses the body form by the next token: an `InjectionMarker` goes to
		/// `injectedCodeBlock`, and a single-quoted or custom-quoted string goes to
		/// `stringConstant`. Any other token is a syntax error handled via `ProcessSyntaxError`.
		/// </summary>
		public void doCodeBlock_PlPgSql()
		{   
			try
			{
			int alt849 = 2;
			int LA849_0 = input.LA(1);
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2122, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

			if ( (LA849_0 == InjectionMarker) )
			{
			    alt849 = 1;
			}
			else if ( (LA849_0 == SingleQuotedString || LA849_0 == CustomQuotedString) )
			{
			    alt849 = 2;
			}
			else
			{
			    NoViableAltException nvae =
				new NoViableAltException("", 1410, 0, input);

			    ConfirmLookAheadTokens(-1, false);
			    ProcessSyntaxError(nvae);
			    return ;
			}
			switch (alt849) 
			{
			    case 1 :
				{
				PushFollow(FOLLOW_injectedCodeBlock_in_doCodeBlock_PlPgSql39943);
				injectedCodeBlock();
				EmanateFollowTokens(-1, FOLLOW_injectedCodeBlock_in_doCodeBlock_PlPgSql39943, PHRASE_FOLLOW_injectedCodeBlock_in_doCodeBlock_PlPgSql39943);
				followingStackPointer_--;

				if (failed)
					return ;

				}
				break;
			    case 2 :
				{
				PushFollow(FOLLOW_stringConstant_in_doCodeBlock_PlPgSql39948);
				stringConstant();
				EmanateFollowTokens(-1, FOLLOW_stringConstant_in_doCodeBlock_PlPgSql39948, PHRASE_FOLLOW_stringConstant_in_doCodeBlock_PlPgSql39948);
				followingStackPointer_--;

				if (failed)
					return ;

				}
				break;

			}

		    }
		    catch (Antlr.Runtime.RecognitionException re)
		    {
			ReportError(re);
			Recover(input, re);
		    }
		    finally
		    {
		    	if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Complete) synpredHelper.Clear(backtracking);
		    }
		    return ;
		}


		/// <summary>
		/// Matches token 451 and a schema object name, then an optional argument list made of token
		/// 73, an expression list and token 74. The whole statement is wrapped in a node closed in
		/// `finally`.
		/// </summary>
		public void executeStatement_PgSqlBase()
		{   

			// Set before the node is created and before any token is matched, so it is cleared
			// even when parsing fails immediately.
			EditionLimits = false; 
			CreateNode(2, false, VisibilityState.Visible);
			
			try
			{
			{
			Match(input,451,FOLLOW_451_in_executeStatement_PgSqlBase39965,PHRASE_FOLLOW_451_in_executeStatement_PgSqlBase39965); if (failed) return ;
			PushFollow(FOLLOW_schemaObjectName_in_executeStatement_PgSqlBase39967);
			schemaObjectName();
			EmanateFollowTokens(-1, FOLLOW_schemaObjectName_in_executeStatement_PgSqlBase39967, PHRASE_FOLLOW_schemaObjectName_in_executeStatement_PgSqlBase39967);
			followingStackPointer_--;

			if (failed)
				return ;
			int alt850 = 2;
			int LA850_0 = input.LA(1);
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2123, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

			// The argument list is attempted only when the lookahead is 73; once 73 is matched, a
			// missing closing 74 makes the rule fail.
			if ( (LA850_0 == 73) )
			{
			    alt850 = 1;
			}
			else if (recoveryMode == SyntaxErrorRecoveryMode.Complete)
			{
			    ConfirmLookAheadTokens(-1, true);
			}
			switch (alt850) 
			{
			    case 1 :
				{
				Match(input,73,FOLLOW_73_in_executeStatement_PgSqlBase39970,PHRASE_FOLLOW_73_in_executeStatement_PgSqlBase39970); if (failed) return ;
				PushFollow(FOLLOW_expressionList_in_executeStatement_PgSqlBase39972);
				expressionList();
				EmanateFollowTokens(-1, FOLLOW_expressionList_in_executeStatement_PgSqlBase39972, PHRASE_FOLLOW_expressionList_in_executeStatement_PgSqlBase39972);
				followingStackPointer_--;

				if (failed)
					return ;
				Match(input,74,FOLLOW_74_in_executeStatement_PgSqlBase39974,PHRASE_FOLLOW_74_in_executeStatement_PgSqlBase39974); if (failed) return ;

				}
				break;

			}


			}

		    }
		    catch (Antlr.Runtime.RecognitionException re)
		    {
			ReportError(re);
			Recover(input, re);
		    }
		    finally
		    {
		    	if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Complete) synpredHelper.Clear(backtracking);CloseNode(false);
		    }
		    return ;
		}


		/// <summary>
		/// Matches token 455, optionally `explainOptions`, then `statementToExplain`, inside a node
		/// closed in `finally`. The options decision needs up to two tokens because 73 can start
		/// either the options or the explained statement.
		/// </summary>
		public void explainStatement_PlPgSql()
		{   

			CreateNode(2, false, VisibilityState.Visible);
			
			try
			{
			{
			Match(input,455,FOLLOW_455_in_explainStatement_PlPgSql39998,PHRASE_FOLLOW_455_in_explainStatement_PlPgSql39998); if (failed) return ;
			int alt851 = 2;
			int LA851_0 = input.LA(1);
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2124, true, suppressEmanateTokens ? null : PHRASE_ARRAY_770);

			// With 73 first, options are chosen only if the second token is in the listed set. For
			// example, 73 then 143 goes to `explainOptions`, while 73 followed by any other token
			// leaves 73 for `statementToExplain`.
			if ( (LA851_0 == 73) )
			{
			    int LA851_1 = input.LA(2);
			    // Offset 1 here, versus -1 elsewhere, reports the expected tokens for the second
			    // lookahead position.
			    EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_2125, true, suppressEmanateTokens ? null : PHRASE_ARRAY_771);

			    if ( (LA851_1 == 143 || LA851_1 == 223 || LA851_1 == 307 || LA851_1 == 512 || LA851_1 == 1175 || LA851_1 == 1239 || LA851_1 == 1276 || LA851_1 == 1388) )
			    {
			        alt851 = 1;
			    }
			    else if (recoveryMode == SyntaxErrorRecoveryMode.Complete)
			    {
			        ConfirmLookAheadTokens(1, true);
			    }
			}
			else if ( (LA851_0 == 143 || LA851_0 == 1388) )
			{
			    alt851 = 1;
			}
			else if (recoveryMode == SyntaxErrorRecoveryMode.Complete)
			{
			    ConfirmLookAheadTokens(-1, true);
			}
			switch (alt851) 
			{
			    case 1 :
				{
				PushFollow(FOLLOW_explainOptions_in_explainStatement_PlPgSql40000);
				explainOptions();
				EmanateFollowTokens(-1, FOLLOW_explainOptions_in_explainStatement_PlPgSql40000, PHRASE_FOLLOW_explainOptions_in_explainStatement_PlPgSql40000);
				followingStackPointer_--;

				if (failed)
					return ;

				}
				break;

			}

			// Runs on both paths, so a statement must follow whether or not options were parsed.
			PushFollow(FOLLOW_statementToExplain_in_explainStatement_PlPgSql40003);
			statementToExplain();
			EmanateFollowTokens(-1, FOLLOW_statementToExplain_in_explainStatement_PlPgSql40003, PHRASE_FOLLOW_statementToExplain_in_explainStatement_PlPgSql40003);
			followingStackPointer_--;

			if (failed)
				return ;

			}

		    }
		    catch (Antlr.Runtime.RecognitionException re)
		    {
			ReportError(re);
			Recover(input, re);
		    }
		    finally
		    {
		    	if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Complete) synpredHelper.Clear(backtracking);CloseNode(false);
		    }
		    return ;
		}
	}
