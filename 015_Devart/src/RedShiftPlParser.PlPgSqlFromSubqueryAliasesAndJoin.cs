/*
 * Parses the PL/pgSQL forms of a FROM-clause subquery item, a table alias with an optional column
 * list, column alias lists for plain and function sources, and the join chain that follows a FROM
 * item. Each rule brackets every sub-rule call with PushFollow and a decrement of
 * followingStackPointer_, reports candidate tokens through EmanateFollowTokens, and stops as soon
 * as the shared failed flag is set. Most semantic actions and formatting hooks are gated on
 * backtracking being zero, so speculative parses skip them. Every rule reports and recovers from a
 * RecognitionException, then clears synpredHelper in a finally block when backtracking is zero
 * under full recovery mode.
 */
using System;
using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;
using Stack 		= Antlr.Runtime.Collections.StackList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;


using System.Collections.Generic;
using Devart.SytaTor;
using Devart.SytaTor.DeclarationRepository;
using Devart.SytaTor.LanguageService.PgSql;
using RedShift = Devart.SytaTor.LanguageService.PgSql.RedShift;

public partial class RedShiftPlParser : PgSqlParserBase
{

	// $ANTLR start "fromItemSubquery_PlPgSql"
	// RedShiftPlParser.g:5268:19: fromItemSubquery_PlPgSql : ( LATERAL )? enclosedSubQuery alias (columnAliases )? ;
	public void fromItemSubquery_PlPgSql() // throws RecognitionException [1]
	{
		// Matches an optional LATERAL, a parenthesized subquery and its alias, then an optional
		// column alias list. The IScope returned by enclosedSubQuery is kept in enc so the alias
		// declaration and the table source can both be passed the subquery's scope.
		IScope enc = null;
		// Declared outside the try because the finally block tests it to decide whether the table
		// declaration must be closed; it stays null until alias() returns.
		alias_return alias111 = default(alias_return);

		try {
			// RedShiftPlParser.g:5269:2: ( ( LATERAL )? enclosedSubQuery alias (columnAliases )? )
			// RedShiftPlParser.g:5270:2: ( LATERAL )? enclosedSubQuery alias (columnAliases )?
			{

				// The choice defaults to 2, which skips the optional part; it becomes 1 only when
				// the next token is 743, the token matched in the LATERAL branch below.
				int alt2303 = 2;
				int LA2303_1 = input.LA(1);
				// Passes the candidate token arrays for this position, or null arrays when
				// suppressEmanateTokens is set.
				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2303, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
				// When the token is absent, ConfirmLookAheadTokens is called only under full
				// recovery mode; otherwise the optional element is skipped silently.
				if ((LA2303_1 == 743))
				{
					alt2303 = 1;
				}
				else if (recoveryMode == SyntaxErrorRecoveryMode.Full)
					ConfirmLookAheadTokens(-1, true);
				switch (alt2303)
				{
				case 1 :
					// RedShiftPlParser.g:5271:4: LATERAL
					{
						Match(input,743,FOLLOW_743_in_fromItemSubquery_PlPgSql42401,PHRASE_FOLLOW_743_in_fromItemSubquery_PlPgSql42401); if (failed) return ;

					}
					break;

				}

				// The follow set pushed here is popped by the decrement after the call, so each
				// push must be matched by exactly one decrement on the success path.
				PushFollow(FOLLOW_enclosedSubQuery_in_fromItemSubquery_PlPgSql42408);
				enc = enclosedSubQuery(ProgramDelimiter);
				EmanateFollowTokens(-1, FOLLOW_enclosedSubQuery_in_fromItemSubquery_PlPgSql42408, PHRASE_FOLLOW_enclosedSubQuery_in_fromItemSubquery_PlPgSql42408);
				followingStackPointer_--;
				// Returning on failed skips the alias and both declaration actions, so alias111
				// stays null and the finally block does not close a declaration.
				if (failed) return ;
				PushFollow(FOLLOW_alias_in_fromItemSubquery_PlPgSql42415);
				alias111 = alias();
				EmanateFollowTokens(-1, FOLLOW_alias_in_fromItemSubquery_PlPgSql42415, PHRASE_FOLLOW_alias_in_fromItemSubquery_PlPgSql42415);
				followingStackPointer_--;
				if (failed) return ;
				// Both actions need a parsed alias and a non-speculative parse. The declaration is
				// added first, then the table source, each with the alias name, span and the
				// subquery scope enc.
				if ( (backtracking==0) && (alias111 != null) )
				{   Do((uint)RedShift.RedShiftParserInternal.ActionsCall.AddEndTableDeclaration11,  alias111.name,  DeclarationType.Alias, enc,  alias111.span); }
				if ( (backtracking==0) && (alias111 != null) )
				{   Do((uint)RedShift.RedShiftParserInternal.ActionsCall.AddTableSource11,  alias111.name,  TableSourceTypes,  alias111.span, enc); }
				// Column aliases follow only when the next token is 73, the opening parenthesis
				// that columnAliases matches first.
				int alt2304 = 2;
				int LA2304_2 = input.LA(1);
				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2304, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
				if ((LA2304_2 == 73))
				{
					alt2304 = 1;
				}
				else if (recoveryMode == SyntaxErrorRecoveryMode.Full)
					ConfirmLookAheadTokens(-1, true);
				switch (alt2304)
				{
				case 1 :
					// RedShiftPlParser.g:5319:4: columnAliases
					{
						PushFollow(FOLLOW_columnAliases_in_fromItemSubquery_PlPgSql42423);
						columnAliases();
						EmanateFollowTokens(-1, FOLLOW_columnAliases_in_fromItemSubquery_PlPgSql42423, PHRASE_FOLLOW_columnAliases_in_fromItemSubquery_PlPgSql42423);
						followingStackPointer_--;
						if (failed) return ;
					}
					break;

				}

			}

		}
		catch (RecognitionException re) {
			ReportError(re);
			Recover(input,re);
		} finally {
		// The finally block runs on normal completion, on every early return for failed, and after
		// Recover.
		if ( (backtracking==0) && recoveryMode == SyntaxErrorRecoveryMode.Full )
			{ synpredHelper.Clear(backtracking); }
			// Closes the declaration opened by AddEndTableDeclaration11 whenever an alias was
			// parsed, including when the later column alias list fails and the rule returns early.
			if ( (backtracking==0) && (alias111 != null) )
			{   Do((uint)RedShift.RedShiftParserInternal.ActionsCall.EndTableDeclaration11); }
		}
		return ;
	}
	// $ANTLR end "fromItemSubquery_PlPgSql"

	public partial class tableAlias_PlPgSql_return : ParserRuleReturnScope
	{
		public object name;
		public object span;
	};


	// $ANTLR start "tableAlias_PlPgSql"
	// RedShiftPlParser.g:5369:1: tableAlias_PlPgSql returns [object name, object span] : alias ( columnAliases )? ;
	public RedShiftPlParser.tableAlias_PlPgSql_return tableAlias_PlPgSql() // throws RecognitionException [1]
	{   
		// start is taken before anything is consumed; if alias fails, the returned object carries
		// only start, with stop, name and span left null.
		RedShiftPlParser.tableAlias_PlPgSql_return retval = new RedShiftPlParser.tableAlias_PlPgSql_return();
		retval.start = input.LT(1);

		alias_return alias112 = default(alias_return);


		try {
			// RedShiftPlParser.g:5369:103: ( alias ( columnAliases )? )
			// RedShiftPlParser.g:5370:2: alias ( columnAliases )?
			{
				PushFollow(FOLLOW_alias_in_tableAlias_PlPgSql42454);
				alias112 = alias();
				EmanateFollowTokens(-1, FOLLOW_alias_in_tableAlias_PlPgSql42454, PHRASE_FOLLOW_alias_in_tableAlias_PlPgSql42454);
				followingStackPointer_--;
				if (failed) return retval;
				// The column list is optional and taken only when the next token is 73, the
				// opening parenthesis.
				int alt2305 = 2;
				int LA2305_1 = input.LA(1);
				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2305, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
				if ((LA2305_1 == 73))
				{
					alt2305 = 1;
				}
				else if (recoveryMode == SyntaxErrorRecoveryMode.Full)
					ConfirmLookAheadTokens(-1, true);
				switch (alt2305)
				{
				case 1 :
					// RedShiftPlParser.g:5377:4: columnAliases
					{
						PushFollow(FOLLOW_columnAliases_in_tableAlias_PlPgSql42456);
						columnAliases();
						EmanateFollowTokens(-1, FOLLOW_columnAliases_in_tableAlias_PlPgSql42456, PHRASE_FOLLOW_columnAliases_in_tableAlias_PlPgSql42456);
						followingStackPointer_--;
						if (failed) return retval;
					}
					break;

				}

				// stop is the last token consumed, whether that ends the alias or the column list.
				retval.stop = input.LT(-1);
				// name and span are copied from the alias result, or left null when alias returned
				// null; during backtracking they are not set, so a speculative result has both
				// null.
				if ( (backtracking==0) )
				{   retval.name = alias112 != null ? alias112.name : default(object);    retval.span = alias112 != null ? alias112.span : default(object);  }
			}

		}
		catch (RecognitionException re) {
			ReportError(re);
			Recover(input,re);
		} finally {
		if ( (backtracking==0) && recoveryMode == SyntaxErrorRecoveryMode.Full )
			{ synpredHelper.Clear(backtracking); }
		}
		return retval;
	}
	// $ANTLR end "tableAlias_PlPgSql"

	// $ANTLR start "columnAliases_PlPgSql"
	// RedShiftPlParser.g:5430:2: columnAliases_PlPgSql : LEFT_PAREN columnAliasesList RIGHT_PAREN ;
	public void columnAliases_PlPgSql() // throws RecognitionException [1]
	{

		// Starts the indentation before any token is read, while EndIndentViewColumnList below
		// runs only after both parentheses and the list have matched outside backtracking.
		StartIndentViewColumnList();
		try {
			// RedShiftPlParser.g:5432:2: ( LEFT_PAREN columnAliasesList RIGHT_PAREN )
			// RedShiftPlParser.g:5432:3: LEFT_PAREN columnAliasesList RIGHT_PAREN
			{
								// Tokens 73 and 74 are the LEFT_PAREN and RIGHT_PAREN of this
								// rule's grammar line, wrapped around the alias list.
								Match(input,73,FOLLOW_73_in_columnAliases_PlPgSql42480,PHRASE_FOLLOW_73_in_columnAliases_PlPgSql42480); if (failed) return ;
				PushFollow(FOLLOW_columnAliasesList_in_columnAliases_PlPgSql42482);
				columnAliasesList();
				EmanateFollowTokens(-1, FOLLOW_columnAliasesList_in_columnAliases_PlPgSql42482, PHRASE_FOLLOW_columnAliasesList_in_columnAliases_PlPgSql42482);
				followingStackPointer_--;
				if (failed) return ;
				Match(input,74,FOLLOW_74_in_columnAliases_PlPgSql42484,PHRASE_FOLLOW_74_in_columnAliases_PlPgSql42484); if (failed) return ;
			}
						if ( (backtracking==0) )
						{
							EndIndentViewColumnList();
						}
		}
		catch (RecognitionException re) {
			ReportError(re);
			Recover(input,re);
		} finally {
		if ( (backtracking==0) && recoveryMode == SyntaxErrorRecoveryMode.Full )
			{ synpredHelper.Clear(backtracking); }
		}
		return ;
	}
	// $ANTLR end "columnAliases_PlPgSql"

	// $ANTLR start "columnAliasesList_PlPgSql"
	// RedShiftPlParser.g:5447:2: columnAliasesList_PlPgSql : columnAlias (op=COMMA columnAlias )* ;
	public void columnAliasesList_PlPgSql() // throws RecognitionException [1]
	{

		// The flag returned here is handed back to EndFormatViewColumns in the finally block, so
		// the start and end of column formatting pair up on every exit path.
		bool shouldInc1560 = StartFormatViewColumns();	
		try {
			// RedShiftPlParser.g:5449:2: ( columnAlias (op=COMMA columnAlias )* )
			// RedShiftPlParser.g:5449:3: columnAlias (op=COMMA columnAlias )*
			{
				PushFollow(FOLLOW_columnAlias_in_columnAliasesList_PlPgSql42501);
				columnAlias();
				EmanateFollowTokens(-1, FOLLOW_columnAlias_in_columnAliasesList_PlPgSql42501, PHRASE_FOLLOW_columnAlias_in_columnAliasesList_PlPgSql42501);
				followingStackPointer_--;
				if (failed) return ;
				// RedShiftPlParser.g:5449:15: (op= COMMA columnAlias )*
				bool more2306 = true;
				// Loops while the next token is 77, the COMMA. For "a, b, c" the first alias is
				// parsed before the loop, two passes consume ", b" and ", c", and the third
				// lookahead is not 77, so more2306 becomes false.
				do 
				{
					int alt2306 = 2;
					int LA2306_1 = input.LA(1);
					EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2306, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
					if ((LA2306_1 == 77))
					{
						alt2306 = 1;
					}
					else if (recoveryMode == SyntaxErrorRecoveryMode.Full)
						ConfirmLookAheadTokens(-1, true);
					switch (alt2306) 
					{
					case 1 :
						// RedShiftPlParser.g:5450:4: op= COMMA columnAlias
						{
							if ( (backtracking==0) )
							{
								// Runs before each comma is matched, so a list of n aliases
								// triggers n-1 calls outside backtracking.
								AddStackItem();
							}
							Match(input,77,FOLLOW_77_in_columnAliasesList_PlPgSql42506,PHRASE_FOLLOW_77_in_columnAliasesList_PlPgSql42506); if (failed) return ;
							PushFollow(FOLLOW_columnAlias_in_columnAliasesList_PlPgSql42508);
							columnAlias();
							EmanateFollowTokens(-1, FOLLOW_columnAlias_in_columnAliasesList_PlPgSql42508, PHRASE_FOLLOW_columnAlias_in_columnAliasesList_PlPgSql42508);
							followingStackPointer_--;
							if (failed) return ;
						}
						break;

					default:
						more2306 = false;
						break;
					}
				} while (more2306);

			}

		}
		catch (RecognitionException re) {
			ReportError(re);
			Recover(input,re);
		} finally {
		if ( (backtracking==0) && recoveryMode == SyntaxErrorRecoveryMode.Full )
			{ synpredHelper.Clear(backtracking); }
						// Passes the columnAliasesList method as an Action delegate together with
						// the flag from StartFormatViewColumns.
						EndFormatViewColumns(shouldInc1560, (Action)this.columnAliasesList);
		}
		return ;
	}
	// $ANTLR end "columnAliasesList_PlPgSql"

	// $ANTLR start "columnAlias_PlPgSql"
	// RedShiftPlParser.g:5472:1: columnAlias_PlPgSql[] : Declaration ;
	public void columnAlias_PlPgSql() // throws RecognitionException [1]
	{   

		try {
			// RedShiftPlParser.g:5473:5: ( Declaration )
			// RedShiftPlParser.g:5474:2: Declaration
			{
				// The action runs only after the Declaration token is consumed, so the -1 offset
				// given to GetTokenSpan addresses that token.
				Match(input,Declaration,FOLLOW_Declaration_in_columnAlias_PlPgSql42532,PHRASE_FOLLOW_Declaration_in_columnAlias_PlPgSql42532); if (failed) return ;
				if ( (backtracking==0) )
				{   Do((uint)RedShift.RedShiftParserInternal.ActionsCall.AddOutputColumn11,  TT(-1),  DeclarationType.Column, null, DeclarationType.Column, GetTokenSpan(-1)); }
			}

		}
		catch (RecognitionException re) {
			ReportError(re);
			Recover(input,re);
		} finally {
		if ( (backtracking==0) && recoveryMode == SyntaxErrorRecoveryMode.Full )
			{ synpredHelper.Clear(backtracking); }
		}
		return ;
	}
	// $ANTLR end "columnAlias_PlPgSql"

	// $ANTLR start "columnAliasesFunction_PlPgSql"
	// RedShiftPlParser.g:5483:2: columnAliasesFunction_PlPgSql : LEFT_PAREN columnAliasFunction ( options {greedy=true; } : COMMA columnAliasFunction )* RIGHT_PAREN ;
	public void columnAliasesFunction_PlPgSql() // throws RecognitionException [1]
	{

		// Entered before the opening parenthesis, ahead of any dataType that columnAliasFunction
		// may parse for each entry.
		StartDataTypeContext();
		try {
			// RedShiftPlParser.g:5485:2: ( LEFT_PAREN columnAliasFunction ( options {greedy=true; } : COMMA columnAliasFunction )* RIGHT_PAREN )
			// RedShiftPlParser.g:5485:3: LEFT_PAREN columnAliasFunction ( options {greedy=true; } : COMMA columnAliasFunction )* RIGHT_PAREN
			{
								Match(input,73,FOLLOW_73_in_columnAliasesFunction_PlPgSql42555,PHRASE_FOLLOW_73_in_columnAliasesFunction_PlPgSql42555); if (failed) return ;
				PushFollow(FOLLOW_columnAliasFunction_in_columnAliasesFunction_PlPgSql42557);
				columnAliasFunction();
				EmanateFollowTokens(-1, FOLLOW_columnAliasFunction_in_columnAliasesFunction_PlPgSql42557, PHRASE_FOLLOW_columnAliasFunction_in_columnAliasesFunction_PlPgSql42557);
				followingStackPointer_--;
				if (failed) return ;
				// RedShiftPlParser.g:5486:35: ( options {greedy=true; } : COMMA columnAliasFunction )*
				bool more2307 = true;
				// Loops while the next token is 77, the COMMA; the greedy option means a comma
				// here is always read as the start of another entry, never left for an outer rule.
				do 
				{
					int alt2307 = 2;
					int LA2307_1 = input.LA(1);
					EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2307, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
					if ((LA2307_1 == 77))
					{
						alt2307 = 1;
					}
					else if (recoveryMode == SyntaxErrorRecoveryMode.Full)
						ConfirmLookAheadTokens(-1, true);
					switch (alt2307) 
					{
					case 1 :
						// RedShiftPlParser.g:5486:63: COMMA columnAliasFunction
						{
							Match(input,77,FOLLOW_77_in_columnAliasesFunction_PlPgSql42560,PHRASE_FOLLOW_77_in_columnAliasesFunction_PlPgSql42560); if (failed) return ;
							PushFollow(FOLLOW_columnAliasFunction_in_columnAliasesFunction_PlPgSql42562);
							columnAliasFunction();
							EmanateFollowTokens(-1, FOLLOW_columnAliasFunction_in_columnAliasesFunction_PlPgSql42562, PHRASE_FOLLOW_columnAliasFunction_in_columnAliasesFunction_PlPgSql42562);
							followingStackPointer_--;
							if (failed) return ;
						}
						break;

					default:
						more2307 = false;
						break;
					}
				} while (more2307);

				// After the closing parenthesis, AddFunctionColumnList11 is passed to Do once for
				// the whole list, after each entry's column was reported by columnAliasFunction.
				Match(input,74,FOLLOW_74_in_columnAliasesFunction_PlPgSql42566,PHRASE_FOLLOW_74_in_columnAliasesFunction_PlPgSql42566); if (failed) return ;
				Do((uint)RedShift.RedShiftParserInternal.ActionsCall.AddFunctionColumnList11);
			}

		}
		catch (RecognitionException re) {
			ReportError(re);
			Recover(input,re);
		} finally {
		if ( (backtracking==0) && recoveryMode == SyntaxErrorRecoveryMode.Full )
			{ synpredHelper.Clear(backtracking); }
		}
		return ;
	}
	// $ANTLR end "columnAliasesFunction_PlPgSql"

	// $ANTLR start "columnAliasFunction_PlPgSql"
	// RedShiftPlParser.g:5500:1: columnAliasFunction_PlPgSql[] : Declaration ( options {greedy=true; } : dataType )? ;
	public void columnAliasFunction_PlPgSql() // throws RecognitionException [1]
	{

		IToken Declaration113 = null;

		
		try {
			// RedShiftPlParser.g:5501:5: ( Declaration ( options {greedy=true; } : dataType )? )
			// RedShiftPlParser.g:5502:2: Declaration ( options {greedy=true; } : dataType )?
			{
				// The token is saved before Match advances the input, so its text and span are
				// still available to the action after the optional dataType.
				Declaration113 = input.LT(1);
				Match(input,Declaration,FOLLOW_Declaration_in_columnAliasFunction_PlPgSql42587,PHRASE_FOLLOW_Declaration_in_columnAliasFunction_PlPgSql42587); if (failed) return ;
				// RedShiftPlParser.g:5502:14: ( options {greedy=true; } : dataType )?
				int alt2308 = 2;
				int LA2308_1 = input.LA(1);
				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2308, true, suppressEmanateTokens ? null : PHRASE_ARRAY_824);
				// The dataType is parsed when the lookahead equals MetaIdentifier(1,
				// CHECK_ARRAY_2309) or falls in any listed token value or range; being greedy, any
				// such token is taken as a type rather than ending the entry.
				if ((LA2308_1 == MetaIdentifier(1, CHECK_ARRAY_2309)||LA2308_1 == 120||LA2308_1 == 122||(LA2308_1 >= 146 && LA2308_1 <= 150)||(LA2308_1 >= 202 && LA2308_1 <= 203)||LA2308_1 == 206||LA2308_1 == 210||LA2308_1 == 213||(LA2308_1 >= 215 && LA2308_1 <= 216)||LA2308_1 == 226||LA2308_1 == 249||LA2308_1 == 251||(LA2308_1 >= 259 && LA2308_1 <= 260)||LA2308_1 == 318||LA2308_1 == 348||LA2308_1 == 351||LA2308_1 == 367||LA2308_1 == 404||LA2308_1 == 443||LA2308_1 == 470||(LA2308_1 >= 501 && LA2308_1 <= 503)||LA2308_1 == 542||LA2308_1 == 584||LA2308_1 == 588||(LA2308_1 >= 609 && LA2308_1 <= 616)||LA2308_1 == 623||LA2308_1 == 696||LA2308_1 == 713||LA2308_1 == 738||LA2308_1 == 755||LA2308_1 == 775||(LA2308_1 >= 778 && LA2308_1 <= 779)||LA2308_1 == 805||LA2308_1 == 817||LA2308_1 == 819||LA2308_1 == 821||LA2308_1 == 863||LA2308_1 == 866||LA2308_1 == 874||LA2308_1 == 876||LA2308_1 == 880||LA2308_1 == 912||LA2308_1 == 965||LA2308_1 == 1018||LA2308_1 == 1020||LA2308_1 == 1065||LA2308_1 == 1067||LA2308_1 == 1070||(LA2308_1 >= 1074 && LA2308_1 <= 1076)||(LA2308_1 >= 1081 && LA2308_1 <= 1085)||(LA2308_1 >= 1096 && LA2308_1 <= 1097)||LA2308_1 == 1100||LA2308_1 == 1160||(LA2308_1 >= 1187 && LA2308_1 <= 1189)||LA2308_1 == 1263||(LA2308_1 >= 1267 && LA2308_1 <= 1268)||(LA2308_1 >= 1270 && LA2308_1 <= 1272)||LA2308_1 == 1277||(LA2308_1 >= 1322 && LA2308_1 <= 1326)||LA2308_1 == 1331||LA2308_1 == 1374||(LA2308_1 >= 1382 && LA2308_1 <= 1383)||LA2308_1 == 1391||LA2308_1 == 1410||LA2308_1 == 1414))
				{
					alt2308 = 1;
				}
				else if (recoveryMode == SyntaxErrorRecoveryMode.Full)
					ConfirmLookAheadTokens(-1, true);
				switch (alt2308) 
				{
				case 1 :
					// RedShiftPlParser.g:5502:32: dataType
					{
						PushFollow(FOLLOW_dataType_in_columnAliasFunction_PlPgSql42589);
						dataType();
						EmanateFollowTokens(-1, FOLLOW_dataType_in_columnAliasFunction_PlPgSql42589, PHRASE_FOLLOW_dataType_in_columnAliasFunction_PlPgSql42589);
						followingStackPointer_--;
						if (failed) return ;
					}
					break;

				}

				// Passes the saved token's text, or null if none was captured, together with its
				// span, so a typed entry and an untyped entry are reported the same way.
				if ( (backtracking==0) )
				{   Do((uint)RedShift.RedShiftParserInternal.ActionsCall.AddOutputColumn11, Declaration113 != null ? Declaration113.Text : null,  DeclarationType.Column, null, DeclarationType.Column, GetTokenSpan(Declaration113)); }
			}

		}
		catch (RecognitionException re) {
			ReportError(re);
			Recover(input,re);
		} finally {
		if ( (backtracking==0) && recoveryMode == SyntaxErrorRecoveryMode.Full )
			{ synpredHelper.Clear(backtracking); }
		}
		return ;
	}
	// $ANTLR end "columnAliasFunction_PlPgSql"

	// $ANTLR start "join_PlPgSql"
	// RedShiftPlParser.g:5555:2: join_PlPgSql : ( joinType fromListItemOption joinCondition ( join )? | NATURAL joinType fromListItem | (NATURAL )? INNER JOIN fromListItem );
	public void join_PlPgSql() // throws RecognitionException [1]
	{

		// Started before the alternative is chosen; EndFormatJoin runs only after an alternative
		// completes outside backtracking, not after a NoViableAltException return or a failed
		// return.
		StartFormatJoin();
		try {
			// RedShiftPlParser.g:5557:2: ( joinType fromListItemOption joinCondition ( join )? | NATURAL joinType fromListItem | (NATURAL )? INNER JOIN fromListItem )
			int alt2312 = 3;
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2310, true, suppressEmanateTokens ? null : PHRASE_ARRAY_825);
			// Picks one of three alternatives from the first token, looking at a second token only
			// when the first is 820, the NATURAL of alternatives two and three.
			switch ( input.LA(1) ) 
			{
			// These five tokens start joinType, so they select the plain join with a condition.
			case 520:
			case 601:
			case 695:
			case 750:
			case 1123:
				{
				alt2312 = 1;
				}
				break;
			case 820:
				{
				// For 820 followed by one of the five joinType tokens the choice is 2; for 820
				// followed by 317 it is 3, the INNER JOIN form.
				int LA2312_2 = input.LA(2);
				EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_2311, true, suppressEmanateTokens ? null : PHRASE_ARRAY_826);

				if ( (LA2312_2 == 520 || LA2312_2 == 601 || LA2312_2 == 695 || LA2312_2 == 750 || LA2312_2 == 1123) )
				{
					alt2312 = 2;
				}
				else if ( (LA2312_2 == 317) )
				{
					alt2312 = 3;
				}
				else 
				{
				    // Any other second token after 820 is a syntax error: it is passed to
				    // ProcessSyntaxError and the rule returns without consuming input.
				    NoViableAltException nvae2312 =
				        new NoViableAltException("", 1540, 2, input);

				    ConfirmLookAheadTokens(1, false);

				    ProcessSyntaxError(nvae2312);
				    return ;
				}
				}
				break;
			// 317 without a leading NATURAL also selects the INNER JOIN form.
			case 317:
				{
				alt2312 = 3;
				}
				break;
			default:
				{
				// A first token outside all three alternatives is reported the same way, with the
				// lookahead confirmed at offset -1 instead of 1.
				NoViableAltException nvae2312 =
				    new NoViableAltException("", 1540, 0, input);

				ConfirmLookAheadTokens(-1, false);

				ProcessSyntaxError(nvae2312);
				return ;
				}
			}

			switch (alt2312) 
			{
			case 1 :
				// RedShiftPlParser.g:5558:4: joinType fromListItemOption joinCondition ( join )?
				{
					PushFollow(FOLLOW_joinType_in_join_PlPgSql42613);
					joinType();
					EmanateFollowTokens(-1, FOLLOW_joinType_in_join_PlPgSql42613, PHRASE_FOLLOW_joinType_in_join_PlPgSql42613);
					followingStackPointer_--;
					if (failed) return ;
					// The table-after-join bracket opens after the join type and closes after the
					// join condition, so both the joined item and its condition fall inside it.
					if ( (backtracking==0) )
					{
						StartFormatTableAfterJoin();
					}
					PushFollow(FOLLOW_fromListItemOption_in_join_PlPgSql42617);
					fromListItemOption();
					EmanateFollowTokens(-1, FOLLOW_fromListItemOption_in_join_PlPgSql42617, PHRASE_FOLLOW_fromListItemOption_in_join_PlPgSql42617);
					followingStackPointer_--;
					if (failed) return ;
					PushFollow(FOLLOW_joinCondition_in_join_PlPgSql42619);
					joinCondition();
					EmanateFollowTokens(-1, FOLLOW_joinCondition_in_join_PlPgSql42619, PHRASE_FOLLOW_joinCondition_in_join_PlPgSql42619);
					followingStackPointer_--;
					if (failed) return ;
					if ( (backtracking==0) )
					{
						EndFormatTableAfterJoin();
					}
					// RedShiftPlParser.g:5567:3: ( join )?
					int alt2309 = 2;
					int LA2309_1 = input.LA(1);
					EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2312, true, suppressEmanateTokens ? null : PHRASE_ARRAY_827);
					// The set is the union of all tokens that can start a join, so a following
					// join is parsed by a nested join call and a chain of joins nests one level
					// per join.
					if ((LA2309_1 == 317||LA2309_1 == 520||LA2309_1 == 601||LA2309_1 == 695||LA2309_1 == 750||LA2309_1 == 820||LA2309_1 == 1123))
					{
						alt2309 = 1;
					}
					else if (recoveryMode == SyntaxErrorRecoveryMode.Full)
						ConfirmLookAheadTokens(-1, true);
					switch (alt2309) 
					{
					case 1 :
						// RedShiftPlParser.g:5567:5: join
						{
							PushFollow(FOLLOW_join_in_join_PlPgSql42623);
							join();
							EmanateFollowTokens(-1, FOLLOW_join_in_join_PlPgSql42623, PHRASE_FOLLOW_join_in_join_PlPgSql42623);
							followingStackPointer_--;
							if (failed) return ;
						}
						break;

					}

				}
				break;
			case 2 :
				// RedShiftPlParser.g:5568:4: NATURAL joinType fromListItem
				{
					// The NATURAL form takes no join condition and parses fromListItem rather than
					// fromListItemOption.
					Match(input,820,FOLLOW_820_in_join_PlPgSql42629,PHRASE_FOLLOW_820_in_join_PlPgSql42629); if (failed) return ;
					PushFollow(FOLLOW_joinType_in_join_PlPgSql42631);
					joinType();
					EmanateFollowTokens(-1, FOLLOW_joinType_in_join_PlPgSql42631, PHRASE_FOLLOW_joinType_in_join_PlPgSql42631);
					followingStackPointer_--;
					if (failed) return ;
					if ( (backtracking==0) )
					{
						StartFormatTableAfterJoin();
					}
					PushFollow(FOLLOW_fromListItem_in_join_PlPgSql42635);
					fromListItem();
					EmanateFollowTokens(-1, FOLLOW_fromListItem_in_join_PlPgSql42635, PHRASE_FOLLOW_fromListItem_in_join_PlPgSql42635);
					followingStackPointer_--;
					if (failed) return ;
					if ( (backtracking==0) )
					{
						EndFormatTableAfterJoin();
					}
				}
				break;
			case 3 :
				// RedShiftPlParser.g:5576:3: (NATURAL )? INNER JOIN fromListItem
				{
					// RedShiftPlParser.g:5576:3: (NATURAL )?
					int alt2310 = 2;
					int LA2310_1 = input.LA(1);
					EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2313, true, suppressEmanateTokens ? null : PHRASE_ARRAY_828);
					// NATURAL is optional here; without it, 317 is expected directly.
					if ((LA2310_1 == 820))
					{
						alt2310 = 1;
					}
					else if (recoveryMode == SyntaxErrorRecoveryMode.Full)
						ConfirmLookAheadTokens(-1, true);
					switch (alt2310) 
					{
					case 1 :
						// RedShiftPlParser.g:5576:4: NATURAL
						{
							Match(input,820,FOLLOW_820_in_join_PlPgSql42642,PHRASE_FOLLOW_820_in_join_PlPgSql42642); if (failed) return ;
						}
						break;

					}

					// 317 and then 695 must follow in that order, the INNER and JOIN of the
					// grammar line.
					Match(input,317,FOLLOW_317_in_join_PlPgSql42645,PHRASE_FOLLOW_317_in_join_PlPgSql42645); if (failed) return ;
					Match(input,695,FOLLOW_695_in_join_PlPgSql42647,PHRASE_FOLLOW_695_in_join_PlPgSql42647); if (failed) return ;
					if ( (backtracking==0) )
					{
						// Only this alternative calls FormatJoinKeyword, right before the
						// table-after-join bracket opens.
						FormatJoinKeyword();
						StartFormatTableAfterJoin();
					}
					PushFollow(FOLLOW_fromListItem_in_join_PlPgSql42655);
					fromListItem();
					EmanateFollowTokens(-1, FOLLOW_fromListItem_in_join_PlPgSql42655, PHRASE_FOLLOW_fromListItem_in_join_PlPgSql42655);
					followingStackPointer_--;
					if (failed) return ;
					if ( (backtracking==0) )
					{
						EndFormatTableAfterJoin();
					}
				}
				break;

			}
						if ( (backtracking==0) )
						{
							EndFormatJoin();
						}
		}
		catch (RecognitionException re) {
			// After a RecognitionException, EndFormatJoin is skipped and the error is reported and
			// recovered from before the finally block runs.
			ReportError(re);
			Recover(input,re);
		} finally {
		if ( (backtracking==0) && recoveryMode == SyntaxErrorRecoveryMode.Full )
			{ synpredHelper.Clear(backtracking); }
		}
		return ;
	}
	// $ANTLR end "join_PlPgSql"

}
