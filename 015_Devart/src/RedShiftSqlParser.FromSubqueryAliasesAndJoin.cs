/*
 * Parses pieces of a from list: a subquery item with its alias and optional column alias list, a
 * table alias, plain and typed column alias lists, and chains of join clauses with their join
 * keywords. Each rule is a recursive-descent method that reads the next token id through input.LA,
 * picks an alternative, and calls subrules between a PushFollow and a followingStackPointer_
 * decrement. Each rule returns at once when the shared failed flag is set. Most Do calls and
 * formatting hooks run only when backtracking is 0, so speculative parses record nothing. Every
 * rule reports and recovers from RecognitionException the same way, and in SmartForce mode outside
 * backtracking clears synpredHelper in its finally block.
 */
using Antlr.Runtime;

using Devart.DbForge;
using Devart.DbForge.LanguageService.PgSql;
using Devart.DbForge.LanguageService;

using Devart.DbForge.DeclarationRepository;

public partial class RedShiftSqlParser : Devart.DbForge.LanguageService.PgSql.PgSqlParserBase
{
	#region rule fromItemSubquery
	/// <summary>
	/// Parses an optional token 743, an enclosed subquery, a required alias and an optional column
	/// alias list. It declares the alias against the scope the subquery returned.
	/// </summary>
	public void fromItemSubquery()
	{
		// Holds the scope from enclosedSubQuery so the alias declarations below attach to that
		// subquery and not to the outer query.
		IScope subqueryScope = null;
		// Stays null until alias() returns, and the finally block tests it to decide whether to
		// issue the closing Do call.
		RedShiftSqlParser.alias_return alias27 = default;

		try
		{
			{
				// alt43 defaults to 2, which skips the optional token; only a next token of 743
				// switches it to 1 so the token is matched.
				int alt43 = 2;
				int LA43_0 = input.LA(1);

				// Passes the expected-token sets for this decision point to the base class; with
				// suppressEmanateTokens set, both arrays are null.
				EmanateFollowTokens( -1, suppressEmanateTokens ? null : CHECK_ARRAY_910, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
				// On any other token in SmartForce mode, ConfirmLookAheadTokens(-1, true) is
				// called instead, and the optional token is treated as absent.
				if ( (LA43_0 == 743) )
				{
					alt43 = 1;
				}
				else if (recoveryMode == SyntaxErrorRecoveryMode.SmartForce)
					ConfirmLookAheadTokens(-1, true);
				switch ( alt43 )
				{
					case 1 :
						{
							Match(input,743,FOLLOW_743_in_fromItemSubquery15204,PHRASE_FOLLOW_743_in_fromItemSubquery15204);if (failed) return ;
						}
						break;
				}

				// Each subrule call sits between PushFollow and followingStackPointer_--, so the
				// follow stack stays balanced even when the call sets failed.
				PushFollow(FOLLOW_enclosedSubQuery_in_fromItemSubquery15211);
				subqueryScope = enclosedSubQuery(ProgramDelimiter);
				EmanateFollowTokens(-1, FOLLOW_enclosedSubQuery_in_fromItemSubquery15211, PHRASE_FOLLOW_enclosedSubQuery_in_fromItemSubquery15211);
				followingStackPointer_--;
				if (failed) return ;

				PushFollow(FOLLOW_alias_in_fromItemSubquery15218);
				alias27 = alias();
				EmanateFollowTokens(-1, FOLLOW_alias_in_fromItemSubquery15218, PHRASE_FOLLOW_alias_in_fromItemSubquery15218);
				followingStackPointer_--;
				if (failed) return ;

				// Declarations are recorded only on a real parse (backtracking 0) and only when
				// alias() produced a result.
				if ( backtracking == 0 )
				{
					if ((alias27 != null))
					{
						// Registers the alias name twice with the same span and subquery scope:
						// once as DeclarationType.Alias and once with TableSourceTypes.
						Do(262154,alias27.name,DeclarationType.Alias,subqueryScope,alias27.span);
						Do(262192,alias27.name,TableSourceTypes,alias27.span,subqueryScope);
					}
				}

				// A column alias list follows only when the next token is 73, the same token that
				// columnAliases itself matches first.
				int alt44 = 2;
				int LA44_0 = input.LA(1);

				EmanateFollowTokens( -1, suppressEmanateTokens ? null : CHECK_ARRAY_911, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
				if ( (LA44_0 == 73) )
				{
					alt44 = 1;
				}
				else if (recoveryMode == SyntaxErrorRecoveryMode.SmartForce)
					ConfirmLookAheadTokens(-1, true);
				switch ( alt44 )
				{
					case 1 :
						{
							PushFollow(FOLLOW_columnAliases_in_fromItemSubquery15226);
							columnAliases();
							EmanateFollowTokens(-1, FOLLOW_columnAliases_in_fromItemSubquery15226, PHRASE_FOLLOW_columnAliases_in_fromItemSubquery15226);
							followingStackPointer_--;
							if (failed) return ;
						}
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
			if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.SmartForce ) synpredHelper.Clear(backtracking);
			if (backtracking == 0)
			{
				// Runs on every exit once alias27 is non-null, including an early return from
				// columnAliases or a caught exception, but not when the rule stops before alias()
				// returns.
				if ((alias27 != null))
					Do(262155);
			}
		}

		return ;
	}
	#endregion //fromItemSubquery


	#region rule tableAlias
	/// <summary>
	/// Parses an alias with an optional column alias list and returns the alias name and span,
	/// along with the first and last tokens covered.
	/// </summary>
	public RedShiftSqlParser.tableAlias_return tableAlias()
	{
		RedShiftSqlParser.tableAlias_return tableAlias_return = new RedShiftSqlParser.tableAlias_return();
		// start is taken before anything is consumed; on an early return or an exception, stop,
		// name and span keep their defaults.
		tableAlias_return.start = input.LT(1);
		RedShiftSqlParser.alias_return alias28 = default(RedShiftSqlParser.alias_return);

		try
		{
			{
				PushFollow(FOLLOW_alias_in_tableAlias15257);
				alias28 = alias();
				EmanateFollowTokens(-1, FOLLOW_alias_in_tableAlias15257, PHRASE_FOLLOW_alias_in_tableAlias15257);
				followingStackPointer_--;
				if (failed) return tableAlias_return;

				int alt45 = 2;
				int LA45_0 = input.LA(1);

				EmanateFollowTokens( -1, suppressEmanateTokens ? null : CHECK_ARRAY_912, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
				// As in fromItemSubquery, token 73 is the only token that starts the optional
				// column alias list.
				if ( (LA45_0 == 73) )
				{
					alt45 = 1;
				}
				else if (recoveryMode == SyntaxErrorRecoveryMode.SmartForce)
					ConfirmLookAheadTokens(-1, true);
				switch ( alt45 )
				{
					case 1 :
						{
							PushFollow(FOLLOW_columnAliases_in_tableAlias15259);
							columnAliases();
							EmanateFollowTokens(-1, FOLLOW_columnAliases_in_tableAlias15259, PHRASE_FOLLOW_columnAliases_in_tableAlias15259);
							followingStackPointer_--;
							if (failed) return tableAlias_return;
						}
						break;
				}

				// LT(-1) is the last token consumed, so stop is the alias itself when no column
				// list follows and the list's closing token when one does.
				tableAlias_return.stop = input.LT(-1);

				if ( backtracking == 0 )
				{
					// Both fields fall back to null when alias() returned nothing, and they are
					// filled only outside backtracking.
					tableAlias_return.name =  (alias28 != null) ? alias28.name : null;
					tableAlias_return.span =  (alias28 != null) ? alias28.span : null;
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
			if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.SmartForce ) synpredHelper.Clear(backtracking);
		}
		return tableAlias_return;
	}
	#endregion //tableAlias


	#region rule columnAliases
	/// <summary>
	/// Matches token 73, a list of column aliases and token 74, with view-column indentation hooks
	/// around the list.
	/// </summary>
	public void columnAliases()
	{

		// Starts unconditionally, while EndIndentViewColumnList below runs only after token 74
		// matches outside backtracking; an early return or exception skips it.
		StartIndentViewColumnList();
		try
		{
			{
				Match(input,73,FOLLOW_73_in_columnAliases15283,PHRASE_FOLLOW_73_in_columnAliases15283);if (failed) return ;

				PushFollow(FOLLOW_columnAliasesList_in_columnAliases15285);
				columnAliasesList();
				EmanateFollowTokens(-1, FOLLOW_columnAliasesList_in_columnAliases15285, PHRASE_FOLLOW_columnAliasesList_in_columnAliases15285);
				followingStackPointer_--;
				if (failed) return ;

				Match(input,74,FOLLOW_74_in_columnAliases15287,PHRASE_FOLLOW_74_in_columnAliases15287);if (failed) return ;
				if ( backtracking == 0 )
				{
					EndIndentViewColumnList();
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
			if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.SmartForce ) synpredHelper.Clear(backtracking);
		}

		return ;
	}
	#endregion //columnAliases


	#region rule columnAliasesList
	/// <summary>
	/// Parses one or more column aliases separated by token 77 and wraps them in view-column
	/// formatting.
	/// </summary>
	public void columnAliasesList()
	{

		// The flag returned here is handed back to EndFormatViewColumns in the finally block, so
		// formatting is closed on every exit path, including early returns.
		bool formattingOn = StartFormatViewColumns();
		try
		{
			{
				PushFollow(FOLLOW_columnAlias_in_columnAliasesList15304);
				columnAlias();
				EmanateFollowTokens(-1, FOLLOW_columnAlias_in_columnAliasesList15304, PHRASE_FOLLOW_columnAlias_in_columnAliasesList15304);
				followingStackPointer_--;
				if (failed) return ;

				// The loop continues while the next token is 77; any other token ends the list
				// without error.
				bool repeat46 = true;
				do 
				{
					int alt46 = 2;
					int LA46_0 = input.LA(1);

					EmanateFollowTokens( -1, suppressEmanateTokens ? null : CHECK_ARRAY_913, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
					if ( (LA46_0 == 77) )
					{
						alt46 = 1;
					}
					else if (recoveryMode == SyntaxErrorRecoveryMode.SmartForce)
						ConfirmLookAheadTokens(-1, true);

					switch (alt46) 
					{
						case 1 :
							{
								if ( backtracking == 0 )
								{
									// Called once per separator, before it is matched. For three
									// aliases with two separators, AddStackItem runs twice.
									AddStackItem();
								}

								Match(input,77,FOLLOW_77_in_columnAliasesList15309,PHRASE_FOLLOW_77_in_columnAliasesList15309);if (failed) return ;
								PushFollow(FOLLOW_columnAlias_in_columnAliasesList15311);
								columnAlias();
								EmanateFollowTokens(-1, FOLLOW_columnAlias_in_columnAliasesList15311, PHRASE_FOLLOW_columnAlias_in_columnAliasesList15311);
								followingStackPointer_--;
								if (failed) return ;
							}
							break;

						default:
							repeat46 = false;
							break;
					}
				} while (repeat46);
			}
		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally 
		{ 
			if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.SmartForce ) synpredHelper.Clear(backtracking);
			// Passes this rule's own method, columnAliasesList, along with the flag from
			// StartFormatViewColumns.
			EndFormatViewColumns(formattingOn, columnAliasesList);
		}

		return ;
	}
	#endregion //columnAliasesList


	#region rule columnAlias
	/// <summary>
	/// Matches a single Declaration token and records it as a column declaration.
	/// </summary>
	public void columnAlias()
	{

		try
		{
			{
				Match(input,Declaration,FOLLOW_Declaration_in_columnAlias15335,PHRASE_FOLLOW_Declaration_in_columnAlias15335);if (failed) return ;
				if ( backtracking == 0 )
				{
					// TT(-1) and GetTokenSpan(-1) refer to the Declaration token just matched, so
					// the recorded name and span are those of that token.
					Do(262153,TT(-1), DeclarationType.Column, null, DeclarationType.Column, GetTokenSpan(-1));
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
			if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.SmartForce ) synpredHelper.Clear(backtracking);
		}

		return ;
	}
	#endregion //columnAlias


	#region rule columnAliasesFunction
	/// <summary>
	/// Matches token 73, one or more column definitions separated by token 77, and token 74, all
	/// inside a data-type context.
	/// </summary>
	public void columnAliasesFunction()
	{

		// Opened before any token is matched and not guarded by backtracking, so speculative
		// parses also enter the data-type context.
		StartDataTypeContext();
		try
		{
			{
				Match(input,73,FOLLOW_73_in_columnAliasesFunction15358,PHRASE_FOLLOW_73_in_columnAliasesFunction15358);if (failed) return ;
				PushFollow(FOLLOW_columnAliasFunction_in_columnAliasesFunction15360);
				columnAliasFunction();
				EmanateFollowTokens(-1, FOLLOW_columnAliasFunction_in_columnAliasesFunction15360, PHRASE_FOLLOW_columnAliasFunction_in_columnAliasesFunction15360);
				followingStackPointer_--;
				if (failed) return ;

				bool repeat47 = true;
				do 
				{
					int alt47 = 2;
					int LA47_0 = input.LA(1);

					EmanateFollowTokens( -1, suppressEmanateTokens ? null : CHECK_ARRAY_914, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
					if ( (LA47_0 == 77) )
					{
						alt47 = 1;
					}
					else if (recoveryMode == SyntaxErrorRecoveryMode.SmartForce)
						ConfirmLookAheadTokens(-1, true);

					switch (alt47) 
					{
						case 1 :
							{
								Match(input,77,FOLLOW_77_in_columnAliasesFunction15363,PHRASE_FOLLOW_77_in_columnAliasesFunction15363);if (failed) return ;
								PushFollow(FOLLOW_columnAliasFunction_in_columnAliasesFunction15365);
								columnAliasFunction();
								EmanateFollowTokens(-1, FOLLOW_columnAliasFunction_in_columnAliasesFunction15365, PHRASE_FOLLOW_columnAliasFunction_in_columnAliasesFunction15365);
								followingStackPointer_--;
								if (failed) return ;
							}
							break;

						default:
							repeat47 = false;
							break;
					}
				} while (repeat47);

				Match(input,74,FOLLOW_74_in_columnAliasesFunction15369,PHRASE_FOLLOW_74_in_columnAliasesFunction15369);if (failed) return ;
				// Reached only after the closing token 74 matches, and, unlike most actions here,
				// it is not guarded by backtracking.
				Do(131077);
			}
		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally 
		{ 
			if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.SmartForce ) synpredHelper.Clear(backtracking);
		}

		return ;
	}
	#endregion //columnAliasesFunction


	#region rule columnAliasFunction
	/// <summary>
	/// Matches a Declaration token with an optional data type and records it as a column
	/// declaration.
	/// </summary>
	public void columnAliasFunction()
	{

		IToken Declaration29 = null;			try
		{
			{
				// Captures the name token before matching, because once dataType consumes more
				// tokens, offset -1 would no longer point at the name.
				Declaration29 = input.LT(1);
				Match(input,Declaration,FOLLOW_Declaration_in_columnAliasFunction15390,PHRASE_FOLLOW_Declaration_in_columnAliasFunction15390);if (failed) return ;
				int alt48 = 2;
				int LA48_0 = input.LA(1);

				EmanateFollowTokens( -1, suppressEmanateTokens ? null : CHECK_ARRAY_915, true, suppressEmanateTokens ? null : PHRASE_ARRAY_342);
				// A data type is parsed only when the next token passes the MetaIdentifier check
				// against CHECK_ARRAY_916 or falls in this fixed set of ids; otherwise the column
				// has no type.
				if ( (LA48_0 == MetaIdentifier(1, CHECK_ARRAY_916) || LA48_0 == 120 || LA48_0 == 122 || (LA48_0 >= 146 && LA48_0 <= 150) || (LA48_0 >= 202 && LA48_0 <= 203) || LA48_0 == 206 || LA48_0 == 210 || LA48_0 == 213 || (LA48_0 >= 215 && LA48_0 <= 216) || LA48_0 == 226 || LA48_0 == 249 || LA48_0 == 251 || (LA48_0 >= 259 && LA48_0 <= 260) || LA48_0 == 318 || LA48_0 == 348 || LA48_0 == 351 || LA48_0 == 367 || LA48_0 == 404 || LA48_0 == 443 || LA48_0 == 470 || (LA48_0 >= 501 && LA48_0 <= 503) || LA48_0 == 542 || LA48_0 == 584 || LA48_0 == 588 || (LA48_0 >= 609 && LA48_0 <= 616) || LA48_0 == 623 || LA48_0 == 696 || LA48_0 == 713 || LA48_0 == 738 || LA48_0 == 755 || LA48_0 == 775 || (LA48_0 >= 778 && LA48_0 <= 779) || LA48_0 == 805 || LA48_0 == 817 || LA48_0 == 819 || LA48_0 == 821 || LA48_0 == 863 || LA48_0 == 866 || LA48_0 == 874 || LA48_0 == 876 || LA48_0 == 880 || LA48_0 == 912 || LA48_0 == 965 || LA48_0 == 1018 || LA48_0 == 1020 || LA48_0 == 1065 || LA48_0 == 1067 || LA48_0 == 1070 || (LA48_0 >= 1074 && LA48_0 <= 1076) || (LA48_0 >= 1081 && LA48_0 <= 1085) || (LA48_0 >= 1096 && LA48_0 <= 1097) || LA48_0 == 1100 || LA48_0 == 1160 || (LA48_0 >= 1187 && LA48_0 <= 1189) || LA48_0 == 1263 || (LA48_0 >= 1267 && LA48_0 <= 1268) || (LA48_0 >= 1270 && LA48_0 <= 1272) || LA48_0 == 1277 || (LA48_0 >= 1322 && LA48_0 <= 1326) || LA48_0 == 1331 || LA48_0 == 1374 || (LA48_0 >= 1382 && LA48_0 <= 1383) || LA48_0 == 1391 || LA48_0 == 1410 || LA48_0 == 1414) )
				{
					alt48 = 1;
				}
				else if (recoveryMode == SyntaxErrorRecoveryMode.SmartForce)
					ConfirmLookAheadTokens(-1, true);
				switch ( alt48 ) 
				{
					case 1 :
						{
							PushFollow(FOLLOW_dataType_in_columnAliasFunction15392);
							dataType();
							EmanateFollowTokens(-1, FOLLOW_dataType_in_columnAliasFunction15392, PHRASE_FOLLOW_dataType_in_columnAliasFunction15392);
							followingStackPointer_--;
							if (failed) return ;
						}
						break;
				}

				if ( backtracking == 0 )
				{
					// Uses the captured token for both name and span; its text becomes null if the
					// token is null.
					Do(262153,((Declaration29 != null) ? Declaration29.Text : null), DeclarationType.Column, null, DeclarationType.Column, GetTokenSpan(Declaration29));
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
			if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.SmartForce ) synpredHelper.Clear(backtracking);
		}

		return ;
	}
	#endregion //columnAliasFunction


	#region rule join
	/// <summary>
	/// Parses one join clause in one of three forms, wrapped in join formatting. The first form can
	/// chain into a following join through recursion.
	/// </summary>
	public void join()
	{

		// Runs on every entry, while EndFormatJoin runs only when the clause completes outside
		// backtracking, so early returns and syntax errors leave it unclosed.
		StartFormatJoin();
		try
		{
			int alt53 = 3;

			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_917, true, suppressEmanateTokens ? null : PHRASE_ARRAY_343);
			int LA53_0 = input.LA(1);

			switch (LA53_0 )
			{
			// Any of these five tokens starts a join type directly, which selects the form with a
			// join condition.
			case 520:
			case 601:
			case 695:
			case 750:
			case 1123:
				{
					alt53 = 1;
				} break;
			// Token 820 starts both the second and third forms, so the second token decides: 317
			// leads to form 3, and any of the five join-type starters leads to form 2.
			case 820:
				{
					int LA53_4 = input.LA(2);
					EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_918, true, suppressEmanateTokens ? null : PHRASE_ARRAY_344);

					if ( (LA53_4 == 317) )
					{
						alt53 = 3;
					}
					else if ( (LA53_4 == 520 || LA53_4 == 601 || LA53_4 == 695 || LA53_4 == 750 || LA53_4 == 1123) )
					{
						alt53 = 2;
					}

					else 
					{
						// Any other second token is a syntax error; it is reported through
						// ProcessSyntaxError and the rule returns without throwing.
						NoViableAltException nvae_d53s4 =
							new NoViableAltException("", 622, 2, input);
						ConfirmLookAheadTokens(1, false);
						ProcessSyntaxError(nvae_d53s4);
						return  ;
					}
				}
				break;
			case 317:
				{
					alt53 = 3;
				} break;

			// A first token outside 520, 601, 695, 750, 820, 1123 and 317 cannot start a join, so
			// the rule reports a syntax error and returns.
			default:
				NoViableAltException nvae_d53s0 =
					new NoViableAltException("", 622, 0, input);
				ConfirmLookAheadTokens(-1, false);
				ProcessSyntaxError(nvae_d53s0);
				return  ;
			}

			switch (alt53) 
			{
				case 1 :
					{
						// Form 1: join type, table source through fromListItemOption, then
						// joinCondition, with table formatting around the source and condition.
						PushFollow(FOLLOW_joinType_in_join15416);
						joinType();
						EmanateFollowTokens(-1, FOLLOW_joinType_in_join15416, PHRASE_FOLLOW_joinType_in_join15416);
						followingStackPointer_--;
						if (failed) return ;

						if ( backtracking == 0 )
						{
							StartFormatTableAfterJoin();
						}
						PushFollow(FOLLOW_fromListItemOption_in_join15420);
						fromListItemOption();
						EmanateFollowTokens(-1, FOLLOW_fromListItemOption_in_join15420, PHRASE_FOLLOW_fromListItemOption_in_join15420);
						followingStackPointer_--;
						if (failed) return ;

						PushFollow(FOLLOW_joinCondition_in_join15422);
						joinCondition();
						EmanateFollowTokens(-1, FOLLOW_joinCondition_in_join15422, PHRASE_FOLLOW_joinCondition_in_join15422);
						followingStackPointer_--;
						if (failed) return ;

						if ( backtracking == 0 )
						{
							EndFormatTableAfterJoin();
						}
						int alt49 = 2;
						int LA49_0 = input.LA(1);

						EmanateFollowTokens( -1, suppressEmanateTokens ? null : CHECK_ARRAY_919, true, suppressEmanateTokens ? null : PHRASE_ARRAY_345);
						// These seven ids are exactly the tokens that can start a join, so a
						// following join is parsed by a nested call. Three consecutive joins nest
						// three calls deep, each with its own StartFormatJoin/EndFormatJoin pair.
						if ( (LA49_0 == 317 || LA49_0 == 520 || LA49_0 == 601 || LA49_0 == 695 || LA49_0 == 750 || LA49_0 == 820 || LA49_0 == 1123) )
						{
							alt49 = 1;
						}
						else if (recoveryMode == SyntaxErrorRecoveryMode.SmartForce)
							ConfirmLookAheadTokens(-1, true);
						switch (alt49) 
						{
							case 1 :
								{
									PushFollow(FOLLOW_join_in_join15426);
									join();
									EmanateFollowTokens(-1, FOLLOW_join_in_join15426, PHRASE_FOLLOW_join_in_join15426);
									followingStackPointer_--;
									if (failed) return ;
								}
								break;
						}
					}
					break;
				case 2 :
					{
						// Form 2: token 820, a join type and a table source through fromListItem,
						// with no join condition and no recursive join.
						Match(input,820,FOLLOW_820_in_join15432,PHRASE_FOLLOW_820_in_join15432);if (failed) return ;
						PushFollow(FOLLOW_joinType_in_join15434);
						joinType();
						EmanateFollowTokens(-1, FOLLOW_joinType_in_join15434, PHRASE_FOLLOW_joinType_in_join15434);
						followingStackPointer_--;
						if (failed) return ;

						if ( backtracking == 0 )
						{
							StartFormatTableAfterJoin();
						}
						PushFollow(FOLLOW_fromListItem_in_join15438);
						fromListItem();
						EmanateFollowTokens(-1, FOLLOW_fromListItem_in_join15438, PHRASE_FOLLOW_fromListItem_in_join15438);
						followingStackPointer_--;
						if (failed) return ;

						if ( backtracking == 0 )
						{
							EndFormatTableAfterJoin();
						}
					}
					break;
				case 3 :
					{
						// Form 3: optional 820, then 317 and 695, then a table source with no
						// condition.
						int alt50 = 2;
						int LA50_0 = input.LA(1);

						EmanateFollowTokens( -1, suppressEmanateTokens ? null : CHECK_ARRAY_920, true, suppressEmanateTokens ? null : PHRASE_ARRAY_346);
						if ( (LA50_0 == 820) )
						{
							alt50 = 1;
						}
						else if (recoveryMode == SyntaxErrorRecoveryMode.SmartForce)
							ConfirmLookAheadTokens(-1, true);
						switch ( alt50 ) 
						{
							case 1 :
								{
									Match(input,820,FOLLOW_820_in_join15445,PHRASE_FOLLOW_820_in_join15445);if (failed) return ;
								}
								break;
						}

						Match(input,317,FOLLOW_317_in_join15448,PHRASE_FOLLOW_317_in_join15448);if (failed) return ;
						Match(input,695,FOLLOW_695_in_join15450,PHRASE_FOLLOW_695_in_join15450);if (failed) return ;
						if ( backtracking == 0 )
						{
							// Here the join keyword is formatted directly, because this form never
							// calls joinType, which does that step in the other two forms.
							FormatJoinKeyword();
							StartFormatTableAfterJoin();
						}
						PushFollow(FOLLOW_fromListItem_in_join15458);
						fromListItem();
						EmanateFollowTokens(-1, FOLLOW_fromListItem_in_join15458, PHRASE_FOLLOW_fromListItem_in_join15458);
						followingStackPointer_--;
						if (failed) return ;

						if ( backtracking == 0 )
						{
							EndFormatTableAfterJoin();
						}
					}
					break;
			}

			if ( backtracking == 0 )
			{
				EndFormatJoin();
			}
		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally 
		{ 
			if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.SmartForce ) synpredHelper.Clear(backtracking);
		}

		return ;
	}
	#endregion //join


	#region rule joinType
	/// <summary>
	/// Parses the keyword sequence of a join type in one of two shapes, then records it and formats
	/// the join keyword.
	/// </summary>
	public void joinType()
	{

		try
		{
			{
				int alt55 = 2;
				int LA55_0 = input.LA(1);

				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_921, true, suppressEmanateTokens ? null : PHRASE_ARRAY_347);

				switch (LA55_0 )
				{
				// Shape 1 accepts 695 alone or 601 followed by 695.
				case 601: case 695:
					{
						alt55 = 1;
					} break;
				// Shape 2 takes one of 520, 750 or 1123, an optional 894, then a required 695; for
				// example, 750 894 695 or 750 695.
				case 520: case 750: case 1123:
					{
						alt55 = 2;
					} break;

				default:
					NoViableAltException nvae_d55s0 =
						new NoViableAltException("", 625, 0, input);
					ConfirmLookAheadTokens(-1, false);
					ProcessSyntaxError(nvae_d55s0);
					return  ;
				}

				switch (alt55) 
				{
					case 1 :
						{
							int alt51 = 2;
							int LA51_0 = input.LA(1);

							EmanateFollowTokens( -1, suppressEmanateTokens ? null : CHECK_ARRAY_922, true, suppressEmanateTokens ? null : PHRASE_ARRAY_348);
							if ( (LA51_0 == 601) )
							{
								alt51 = 1;
							}
							else if (recoveryMode == SyntaxErrorRecoveryMode.SmartForce)
								ConfirmLookAheadTokens(-1, true);
							switch ( alt51 ) 
							{
								case 1 :
									{
										Match(input,601,FOLLOW_601_in_joinType15477,PHRASE_FOLLOW_601_in_joinType15477);if (failed) return ;
									}
									break;
							}

							Match(input,695,FOLLOW_695_in_joinType15480,PHRASE_FOLLOW_695_in_joinType15480);if (failed) return ;
						}
						break;
					case 2 :
						{
							if (input.LA(1) == 520 || input.LA(1) == 750 || input.LA(1) == 1123) 
							{
								// The token set is consumed through NextToken instead of Match,
								// after which errorRecovery and failed are cleared explicitly.
								EmanateFollowTokens(1, FOLLOW_set_in_joinType15485, PHRASE_FOLLOW_set_in_joinType15485);
								NextToken(CHECK_ARRAY_923);
								errorRecovery=false;failed=false;
							}
							else 
							{
								MismatchedSetException mse = new MismatchedSetException(null,input);
								ProcessSyntaxError(mse);
								return ;
							}
							int alt52 = 2;
							int LA52_0 = input.LA(1);

							EmanateFollowTokens( -1, suppressEmanateTokens ? null : CHECK_ARRAY_924, true, suppressEmanateTokens ? null : PHRASE_ARRAY_349);
							if ( (LA52_0 == 894) )
							{
								alt52 = 1;
							}
							else if (recoveryMode == SyntaxErrorRecoveryMode.SmartForce)
								ConfirmLookAheadTokens(-1, true);
							switch ( alt52 ) 
							{
								case 1 :
									{
										Match(input,894,FOLLOW_894_in_joinType15497,PHRASE_FOLLOW_894_in_joinType15497);if (failed) return ;
									}
									break;
							}

							Match(input,695,FOLLOW_695_in_joinType15500,PHRASE_FOLLOW_695_in_joinType15500);if (failed) return ;
						}
						break;
				}

				if ( backtracking == 0 )
				{
					// Runs only after the final 695 matches in either shape, so a partial keyword
					// sequence is neither recorded nor formatted.
					Do(131078,true);
					FormatJoinKeyword();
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
			if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.SmartForce ) synpredHelper.Clear(backtracking);
		}

		return ;
	}
	#endregion //joinType
}
