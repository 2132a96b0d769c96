/*
 * Parses the pieces of a FROM clause that come after a table source. These are an optional LATERAL
 * subquery with its alias and optional column list, a plain table alias with optional column
 * aliases, parenthesized column-alias lists with or without data types, and chains of joins. Each
 * rule reads tokens through input.LA/LT and wraps every sub-rule call in PushFollow and
 * followingStackPointer_-- so the follow stack stays balanced. Rules return early as soon as the
 * shared failed flag is set. Most semantic actions (Do calls and formatting hooks) run only when
 * backtracking is 0, so speculative parses leave declarations and layout untouched. join calls
 * itself to consume a chain of qualified joins.
 */
using System;
using Antlr.Runtime;
using Int32 = System.Int32;
using Stack = System.Collections.Generic.Stack<object>;

#pragma warning disable 168, 219
#pragma warning disable 162

using Devart.DbForge;
using Devart.DbForge.DeclarationRepository;
using Devart.DbForge.LanguageService.PgSql.Parser;
using Devart.DbForge.LanguageService.PgSql.AntlrRuntime;
using Devart.DbForge.LanguageService.PgSql;
using Devart.DbForge.LanguageService;
public partial class RedShiftPlParser : PgSqlParserBase
{

#region Rule implementations

	// Rule fromItemSubquery
	public void fromItemSubquery() 
	{
		// sqScope receives the scope produced by enclosedSubQuery; it is passed to both alias
		// actions below so that the alias is registered against this subquery.
		IScope sqScope = null;
		RedShiftPlParser.alias_return aliasResult = default(RedShiftPlParser.alias_return);

		try 
		{
			// alt747 defaults to 2, which skips the optional keyword; only a Lateral token as the
			// next token selects 1, so both "LATERAL (select ...) x" and "(select ...) x" are
			// accepted.
			int alt747=2;
			int LA747_0 = input.LA(1);
			// Announces the tokens that may appear at this decision point; when
			// suppressEmanateTokens is set, null arrays are passed instead of the check and phrase
			// arrays.
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_910, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
			if ( (LA747_0==Lateral) )
			{
				alt747=1;
			}
			else if (recoveryMode == SyntaxErrorRecoveryMode.LookAheadMatching) 
			{
				// When the optional element is absent and recovery mode is LookAheadMatching, the
				// current lookahead is confirmed before parsing moves on; in other modes the
				// optional element is skipped without a call.
				ConfirmLookAheadTokens(-1, true);
			}
			switch (alt747) 
			{
			    case 1 :
			        {
			        	Match(input,Lateral,FOLLOW_743_in_fromItemSubquery15197, PHRASE_FOLLOW_743_in_fromItemSubquery15197); if (failed) return ;

			        }
			        break;

			}

			// PushFollow before the sub-rule and followingStackPointer_-- after it keep the follow
			// stack balanced; the failed check comes after the decrement, so an early return still
			// leaves the stack as it was on entry.
			PushFollow(FOLLOW_enclosedSubQuery_in_fromItemSubquery15204);
			sqScope = enclosedSubQuery(ProgramDelimiter);
			EmanateFollowTokens(-1, FOLLOW_enclosedSubQuery_in_fromItemSubquery15204, PHRASE_FOLLOW_enclosedSubQuery_in_fromItemSubquery15204);
			followingStackPointer_--;
			if (failed) return ;

			PushFollow(FOLLOW_alias_in_fromItemSubquery15211);
			aliasResult = alias();
			EmanateFollowTokens(-1, FOLLOW_alias_in_fromItemSubquery15211, PHRASE_FOLLOW_alias_in_fromItemSubquery15211);
			followingStackPointer_--;
			if (failed) return ;
			// The alias actions run only on the real pass, never while backtracking, and only when
			// alias() produced a result object.
			if ( backtracking==0 )
			{
			   if (aliasResult != null)
			   {
			      					// The alias is first added as a declaration tied to sqScope
			      					// and only then checked against TableSourceTypes, so the check
			      					// sees the alias it has just registered.
			      					Do(AnlrParserActionType.AddTableAlias, aliasResult.name, DeclarationType.Alias, sqScope, aliasResult.span);
			      					Do(AnlrParserActionType.CheckTableAlias, aliasResult.name, TableSourceTypes, aliasResult.span, sqScope);
			      				}
			}
			int alt748=2;
			int LA748_0 = input.LA(1);
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_911, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
			// A column-alias list is optional and is taken only when the next token is LPAREN, as
			// in "(select ...) x (a, b)".
			if ( (LA748_0==LPAREN) )
			{
				alt748=1;
			}
			else if (recoveryMode == SyntaxErrorRecoveryMode.LookAheadMatching) 
			{
				ConfirmLookAheadTokens(-1, true);
			}
			switch (alt748) 
			{
			    case 1 :
			        {
			        	PushFollow(FOLLOW_columnAliases_in_fromItemSubquery15219);
			        	columnAliases();
			        	EmanateFollowTokens(-1, FOLLOW_columnAliases_in_fromItemSubquery15219, PHRASE_FOLLOW_columnAliases_in_fromItemSubquery15219);
			        	followingStackPointer_--;
			        	if (failed) return ;

			        }
			        break;

			}

		}

		catch (RecognitionException ex)
		{
			// ReportError records the recognition error and Recover resynchronizes the input; the
			// rule then returns normally, so callers go on parsing after the error.
			ReportError(ex);
			Recover(input, ex);
		}

		finally 
		{ 	if (backtracking==0 && recoveryMode == SyntaxErrorRecoveryMode.LookAheadMatching) 
			{
				// Top-level look-ahead state in synpredHelper is cleared on every exit, but only
				// when not backtracking and only in LookAheadMatching recovery mode.
				synpredHelper.Clear(backtracking);
			}
			// Because this sits in finally, FinishCteBody runs on every exit path once an alias
			// result exists, including early returns on failed and after a recovered error, but
			// never while backtracking.
			if ( backtracking==0 && aliasResult != null )
			{
			   					Do(AnlrParserActionType.FinishCteBody);
			   				} 
		}
		return ;
	} // End of rule fromItemSubquery

	/// <summary>
	/// Result of tableAlias: name and span are copied from the alias() result and stay null while
	/// backtracking or when alias() returned null.
	/// </summary>
	public class tableAlias_return : ParserRuleReturnScope
	{
		public string name;
		public _Span span;
	};

	// Rule tableAlias
	public RedShiftPlParser.tableAlias_return tableAlias() 
	{
		RedShiftPlParser.tableAlias_return retval = new RedShiftPlParser.tableAlias_return();
		// start is taken before any token is consumed, and stop is set after the optional column
		// list, so the range covers both the alias and its column aliases.
		retval.start = input.LT(1);

		RedShiftPlParser.alias_return aliasResult = default(RedShiftPlParser.alias_return);

		try 
		{
			PushFollow(FOLLOW_alias_in_tableAlias15250);
			aliasResult = alias();
			EmanateFollowTokens(-1, FOLLOW_alias_in_tableAlias15250, PHRASE_FOLLOW_alias_in_tableAlias15250);
			followingStackPointer_--;
			// If alias() failed, the partially filled retval is returned with name and span still
			// null.
			if (failed) return retval;
			int alt753=2;
			int LA753_0 = input.LA(1);
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_912, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
			// The column-alias list is optional; only LPAREN right after the alias selects it.
			if ( (LA753_0==LPAREN) )
			{
				alt753=1;
			}
			else if (recoveryMode == SyntaxErrorRecoveryMode.LookAheadMatching) 
			{
				ConfirmLookAheadTokens(-1, true);
			}
			switch (alt753) 
			{
			    case 1 :
			        {
			        	PushFollow(FOLLOW_columnAliases_in_tableAlias15252);
			        	columnAliases();
			        	EmanateFollowTokens(-1, FOLLOW_columnAliases_in_tableAlias15252, PHRASE_FOLLOW_columnAliases_in_tableAlias15252);
			        	followingStackPointer_--;
			        	if (failed) return retval;

			        }
			        break;

			}

			// LT(-1) is the last token consumed, so stop is the closing parenthesis when a column
			// list was parsed and the alias token otherwise.
			retval.stop = input.LT(-1); 
			if ( backtracking==0 )
			{
			   // For "t (a, b)" the name and span come only from the alias t; the column aliases
			   // are declared separately by columnAliases and are not part of the returned name.
			   retval.name = aliasResult != null ? aliasResult.name : null; retval.span = aliasResult != null ? aliasResult.span : null;
			}

		}

		catch (RecognitionException ex)
		{
			ReportError(ex);
			Recover(input, ex);
		}

		finally 
		{ 	if (backtracking==0 && recoveryMode == SyntaxErrorRecoveryMode.LookAheadMatching) 
			{
				synpredHelper.Clear(backtracking);
			}
		}
		return retval;
	} // End of rule tableAlias

	// Rule columnAliases
	public void columnAliases() 
	{
		// The indentation hook opens before LPAREN is matched, and EndIndentViewColumnList is
		// reached only after the list and RPAREN have both matched and backtracking is 0.
		StartIndentViewColumnList();
		try 
		{
			Match(input,LPAREN,FOLLOW_73_in_columnAliases15276, PHRASE_FOLLOW_73_in_columnAliases15276); if (failed) return ;

			PushFollow(FOLLOW_columnAliasesList_in_columnAliases15278);
			columnAliasesList();
			EmanateFollowTokens(-1, FOLLOW_columnAliasesList_in_columnAliases15278, PHRASE_FOLLOW_columnAliasesList_in_columnAliases15278);
			followingStackPointer_--;
			if (failed) return ;
			Match(input,RPAREN,FOLLOW_74_in_columnAliases15280, PHRASE_FOLLOW_74_in_columnAliases15280); if (failed) return ;
			if ( backtracking==0 )
			{
			   // The closing formatting call follows RPAREN, so it covers the whole parenthesized
			   // list.
			   EndIndentViewColumnList();
			}

		}

		catch (RecognitionException ex)
		{
			ReportError(ex);
			Recover(input, ex);
		}

		finally 
		{ 	if (backtracking==0 && recoveryMode == SyntaxErrorRecoveryMode.LookAheadMatching) 
			{
				synpredHelper.Clear(backtracking);
			}
		}
		return ;
	} // End of rule columnAliases


	// Rule columnAliasesList
	public void columnAliasesList() 
	{
		// The flag returned by StartFormatViewColumns is handed back to EndFormatViewColumns in
		// finally, so that closing call happens on every exit path.
		bool formatViewColumns = StartFormatViewColumns();
		try 
		{
			PushFollow(FOLLOW_columnAlias_in_columnAliasesList15297);
			columnAlias();
			EmanateFollowTokens(-1, FOLLOW_columnAlias_in_columnAliasesList15297, PHRASE_FOLLOW_columnAlias_in_columnAliasesList15297);
			followingStackPointer_--;
			if (failed) return ;

			// The list is one columnAlias followed by zero or more ", columnAlias". For "(a, b,
			// c)" the first call reads a, the loop runs twice for b and c, and on the third pass
			// RPAREN selects the default branch and ends the loop.
			bool more755 = true;
			do 
			{
				int alt755=2;
				int LA755_0 = input.LA(1);
				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_913, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
				if ( (LA755_0==COMMA) )
				{
					alt755=1;
				}
				else if (recoveryMode == SyntaxErrorRecoveryMode.LookAheadMatching) 
				{
					ConfirmLookAheadTokens(-1, true);
				}


				switch (alt755) 
				{
				case 1 :
				    {
				    	// AddStackItem runs once per comma-separated extra item on the real pass,
				    	// before the comma is matched; for "a, b, c" it is called twice.
				    	if (backtracking == 0) AddStackItem();
				    	Match(input,COMMA,FOLLOW_77_in_columnAliasesList15302, PHRASE_FOLLOW_77_in_columnAliasesList15302); if (failed) return ;
				    	PushFollow(FOLLOW_columnAlias_in_columnAliasesList15304);
				    	columnAlias();
				    	EmanateFollowTokens(-1, FOLLOW_columnAlias_in_columnAliasesList15304, PHRASE_FOLLOW_columnAlias_in_columnAliasesList15304);
				    	followingStackPointer_--;
				    	if (failed) return ;

				    }
				    break;

				default:
				    more755 = false;
				    break;
				}
			} while (more755);

		}

		catch (RecognitionException ex)
		{
			ReportError(ex);
			Recover(input, ex);
		}

		finally 
		{ 	if (backtracking==0 && recoveryMode == SyntaxErrorRecoveryMode.LookAheadMatching) 
			{
				synpredHelper.Clear(backtracking);
			}
		// This runs in finally together with the stored flag and a reference to this rule method,
		// so formatting is closed even after an early return or a recovered error.
		EndFormatViewColumns(formatViewColumns, this.columnAliasesList);
		}
		return ;
	} // End of rule columnAliasesList


	// Rule columnAlias
	public void columnAlias() 
	{
		try 
		{
			// The alias must be a Declaration token; TT(-1) and GetTokenSpan(-1) below refer to
			// this just-matched token.
			Match(input,Declaration,FOLLOW_Declaration_in_columnAlias15328, PHRASE_FOLLOW_Declaration_in_columnAlias15328); if (failed) return ;
			if ( backtracking==0 )
			{
			   // Registers the matched name as a Column declaration with the span of that token,
			   // only on the real pass.
			   Do(AnlrParserActionType.AddDeclaration, TT(-1), DeclarationType.Column, null, DeclarationType.Column, GetTokenSpan(-1));
			}

		}

		catch (RecognitionException ex)
		{
			ReportError(ex);
			Recover(input, ex);
		}

		finally 
		{ 	if (backtracking==0 && recoveryMode == SyntaxErrorRecoveryMode.LookAheadMatching) 
			{
				synpredHelper.Clear(backtracking);
			}
		}
		return ;
	} // End of rule columnAlias


	// Rule columnAliasesFunction
	public void columnAliasesFunction() 
	{
		// StartDataTypeContext is entered before the opening parenthesis, so the whole typed
		// column list is parsed in that context.
		StartDataTypeContext();
		try 
		{
			Match(input,LPAREN,FOLLOW_73_in_columnAliasesFunction15351, PHRASE_FOLLOW_73_in_columnAliasesFunction15351); if (failed) return ;

			PushFollow(FOLLOW_columnAliasFunction_in_columnAliasesFunction15353);
			columnAliasFunction();
			EmanateFollowTokens(-1, FOLLOW_columnAliasFunction_in_columnAliasesFunction15353, PHRASE_FOLLOW_columnAliasFunction_in_columnAliasesFunction15353);
			followingStackPointer_--;
			if (failed) return ;

			// Same loop shape as columnAliasesList, one item and then ", item" while the next
			// token is COMMA, but without AddStackItem calls.
			bool more756 = true;
			do 
			{
				int alt756=2;
				int LA756_0 = input.LA(1);
				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_914, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
				if ( (LA756_0==COMMA) )
				{
					alt756=1;
				}
				else if (recoveryMode == SyntaxErrorRecoveryMode.LookAheadMatching) 
				{
					ConfirmLookAheadTokens(-1, true);
				}


				switch (alt756) 
				{
				case 1 :
				    {
				    	Match(input,COMMA,FOLLOW_77_in_columnAliasesFunction15356, PHRASE_FOLLOW_77_in_columnAliasesFunction15356); if (failed) return ;
				    	PushFollow(FOLLOW_columnAliasFunction_in_columnAliasesFunction15358);
				    	columnAliasFunction();
				    	EmanateFollowTokens(-1, FOLLOW_columnAliasFunction_in_columnAliasesFunction15358, PHRASE_FOLLOW_columnAliasFunction_in_columnAliasesFunction15358);
				    	followingStackPointer_--;
				    	if (failed) return ;

				    }
				    break;

				default:
				    more756 = false;
				    break;
				}
			} while (more756);

			Match(input,RPAREN,FOLLOW_74_in_columnAliasesFunction15362, PHRASE_FOLLOW_74_in_columnAliasesFunction15362); if (failed) return ;
			// After the closing parenthesis the typed column list is recorded as a table-function
			// query; unlike the actions elsewhere in this code, this call has no backtracking
			// guard.
			Do(AnlrParserActionType.AddViewTableFunctionQuery);

		}

		catch (RecognitionException ex)
		{
			ReportError(ex);
			Recover(input, ex);
		}

		finally 
		{ 	if (backtracking==0 && recoveryMode == SyntaxErrorRecoveryMode.LookAheadMatching) 
			{
				synpredHelper.Clear(backtracking);
			}
		}
		return ;
	} // End of rule columnAliasesFunction


	// Rule columnAliasFunction
	public void columnAliasFunction() 
	{
		IToken declaration = null;

		try 
		{
			// The Declaration token is captured with LT(1) before matching, so its text and span
			// are still available after dataType has consumed further tokens.
			declaration = input.LT(1);
			Match(input,Declaration,FOLLOW_Declaration_in_columnAliasFunction15383, PHRASE_FOLLOW_Declaration_in_columnAliasFunction15383); if (failed) return ;
			int alt757=2;
			int LA757_0 = input.LA(1);
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_915, true, suppressEmanateTokens ? null : PHRASE_ARRAY_341);
			// The data type is optional. It is parsed only when the next token passes the
			// MetaIdentifier check or is one of the listed token types; otherwise, as in "(x)"
			// where RPAREN follows, the column is declared without a type.
			if ( (LA757_0==MetaIdentifier(1, CHECK_ARRAY_916)||LA757_0==120||LA757_0==122||(LA757_0>=146 && LA757_0<=150)
				||(LA757_0>=202 && LA757_0<=203)||LA757_0==206||LA757_0==210||LA757_0==213||(LA757_0>=215 && LA757_0<=216)
				||LA757_0==226||LA757_0==249||LA757_0==251||(LA757_0>=259 && LA757_0<=260)||LA757_0==318
				||LA757_0==348||LA757_0==351||LA757_0==367||LA757_0==404||LA757_0==443||LA757_0==470
				||(LA757_0>=501 && LA757_0<=503)||LA757_0==542||LA757_0==584||LA757_0==588||(LA757_0>=609 && LA757_0<=616)
				||LA757_0==623||LA757_0==696||LA757_0==713||LA757_0==738||LA757_0==755||LA757_0==775
				||(LA757_0>=778 && LA757_0<=779)||LA757_0==805||LA757_0==817||LA757_0==819||LA757_0==821
				||LA757_0==863||LA757_0==866||LA757_0==874||LA757_0==876||LA757_0==880||LA757_0==912
				||LA757_0==965||LA757_0==1018||LA757_0==1020||LA757_0==1065||LA757_0==1067||LA757_0==1070
				||(LA757_0>=1074 && LA757_0<=1076)||(LA757_0>=1081 && LA757_0<=1085)||(LA757_0>=1096 && LA757_0<=1097)
				||LA757_0==1100||LA757_0==1160||(LA757_0>=1187 && LA757_0<=1189)||LA757_0==1263
				||(LA757_0>=1267 && LA757_0<=1268)||(LA757_0>=1270 && LA757_0<=1272)||LA757_0==1277
				||(LA757_0>=1322 && LA757_0<=1326)||LA757_0==1331||LA757_0==1374||(LA757_0>=1382 && LA757_0<=1383)
				||LA757_0==1391||LA757_0==1410||LA757_0==1414) )
			{
				alt757=1;
			}
			else if (recoveryMode == SyntaxErrorRecoveryMode.LookAheadMatching) 
			{
				ConfirmLookAheadTokens(-1, true);
			}
			switch (alt757) 
			{
			    case 1 :
			        {
			        	PushFollow(FOLLOW_dataType_in_columnAliasFunction15385);
			        	dataType();
			        	EmanateFollowTokens(-1, FOLLOW_dataType_in_columnAliasFunction15385, PHRASE_FOLLOW_dataType_in_columnAliasFunction15385);
			        	followingStackPointer_--;
			        	if (failed) return ;

			        }
			        break;

			}

			if ( backtracking==0 )
			{
			   // Declares the column from the captured token, with a null check on that token,
			   // after the optional type has been parsed.
			   Do(AnlrParserActionType.AddDeclaration,(declaration != null ? declaration.Text : null), DeclarationType.Column, null, DeclarationType.Column, GetTokenSpan(declaration));
			}

		}

		catch (RecognitionException ex)
		{
			ReportError(ex);
			Recover(input, ex);
		}

		finally 
		{ 	if (backtracking==0 && recoveryMode == SyntaxErrorRecoveryMode.LookAheadMatching) 
			{
				synpredHelper.Clear(backtracking);
			}
		}
		return ;
	} // End of rule columnAliasFunction


	// Rule join
	public void join() 
	{
		// StartFormatJoin opens before the alternative is chosen, and EndFormatJoin closes it only
		// after a chosen alternative has been fully parsed on the real pass.
		StartFormatJoin();
		try 
		{
			// There are three alternatives. 1 is a qualified join (joinType, item, condition,
			// optional further join), 2 is NATURAL joinType item, and 3 is an optional NATURAL,
			// then CROSS JOIN item.
			int alt762=3;
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_917, true, suppressEmanateTokens ? null : PHRASE_ARRAY_342);

			// The first token is usually enough to choose; only Natural needs a second token to
			// tell a natural qualified join from a natural cross join.
			switch (input.LA(1)) 
			{
			case Left:
			case Inner:
			case Join:
			case Right:
			case Full:
				alt762 = 1;
				break;
			case Natural:
				 {
				    // For "NATURAL LEFT JOIN t" LA(2) is Left and selects 2, for "NATURAL CROSS
				    // JOIN t" it is Cross and selects 3, and NATURAL followed by anything else is
				    // a syntax error.
				    int LA762_2 = input.LA(2);

				    // The offset is 1 here because the decision looks at the second token rather
				    // than the current one.
				    EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_918, true, suppressEmanateTokens ? null : PHRASE_ARRAY_343);
				    if ( (LA762_2==Cross) )
				    {
				        alt762=3;
				    }
				    else if ( (LA762_2==Left||LA762_2==Inner||LA762_2==Join||LA762_2==Right||LA762_2==Full) )
				    {
				        alt762=2;
				    }
				    else 
				    {
				        // The exception is handed to ProcessSyntaxError and the rule returns
				        // without throwing, so the catch block below is not used on this path.
				        NoViableAltException nvae_d762s2 =
				            new NoViableAltException("", 622, 2, input);
				        ConfirmLookAheadTokens(1, false);
				        ProcessSyntaxError(nvae_d762s2);
				        return ;
				    }
				}
				break;
			case Cross:
				alt762 = 3;
				break;

			// A first token outside Left, Inner, Join, Right, Full, Natural and Cross has no
			// viable alternative and ends the rule through ProcessSyntaxError.
			default:
				NoViableAltException nvae_d762s0 =
				    new NoViableAltException("", 622, 0, input);
				ConfirmLookAheadTokens(-1, false);
				ProcessSyntaxError(nvae_d762s0);
			    return ;
			}

			switch (alt762) 
			{
			    case 1 :
			        {
			        	PushFollow(FOLLOW_joinType_in_join15409);
			        	joinType();
			        	EmanateFollowTokens(-1, FOLLOW_joinType_in_join15409, PHRASE_FOLLOW_joinType_in_join15409);
			        	followingStackPointer_--;
			        	if (failed) return ;
			        	if ( backtracking==0 )
			        	{
			        	   // The joined table is wrapped in StartFormatTableAfterJoin and
			        	   // EndFormatTableAfterJoin; in alternative 1 the closing call comes
			        	   // after the join condition, so the condition falls inside the wrapped
			        	   // range.
			        	   StartFormatTableAfterJoin();
			        	}
			        	PushFollow(FOLLOW_fromListItemOption_in_join15413);
			        	fromListItemOption();
			        	EmanateFollowTokens(-1, FOLLOW_fromListItemOption_in_join15413, PHRASE_FOLLOW_fromListItemOption_in_join15413);
			        	followingStackPointer_--;
			        	if (failed) return ;
			        	PushFollow(FOLLOW_joinCondition_in_join15415);
			        	joinCondition();
			        	EmanateFollowTokens(-1, FOLLOW_joinCondition_in_join15415, PHRASE_FOLLOW_joinCondition_in_join15415);
			        	followingStackPointer_--;
			        	if (failed) return ;
			        	if ( backtracking==0 )
			        	{
			        	   EndFormatTableAfterJoin();
			        	}
			        	int alt758=2;
			        	int LA758_0 = input.LA(1);
			        	EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_919, true, suppressEmanateTokens ? null : PHRASE_ARRAY_344);
			        	// After a qualified join, any join-starting keyword makes join call
			        	// itself, so "a JOIN b ON x LEFT JOIN c ON y" recurses once for each extra
			        	// join; alternatives 2 and 3 do not recurse here.
			        	if ( (LA758_0==Cross||LA758_0==Left||LA758_0==Inner||LA758_0==Join||LA758_0==Right||LA758_0==Natural||LA758_0==Full) )
			        	{
			        		alt758=1;
			        	}
			        	else if (recoveryMode == SyntaxErrorRecoveryMode.LookAheadMatching) 
			        	{
			        		ConfirmLookAheadTokens(-1, true);
			        	}

			        	switch (alt758) 
			        	{
			        	    case 1 :
			        	        {
			        	        	PushFollow(FOLLOW_join_in_join15419);
			        	        	join();
			        	        	EmanateFollowTokens(-1, FOLLOW_join_in_join15419, PHRASE_FOLLOW_join_in_join15419);
			        	        	followingStackPointer_--;
			        	        	if (failed) return ;

			        	        }
			        	        break;

			        	}


			        }
			        break;
			    case 2 :
			        {
			        	// NATURAL is matched explicitly here because the decision above only
			        	// peeked at it; joinType then consumes the join keywords that follow.
			        	Match(input,Natural,FOLLOW_820_in_join15425, PHRASE_FOLLOW_820_in_join15425); if (failed) return ;
			        	PushFollow(FOLLOW_joinType_in_join15427);
			        	joinType();
			        	EmanateFollowTokens(-1, FOLLOW_joinType_in_join15427, PHRASE_FOLLOW_joinType_in_join15427);
			        	followingStackPointer_--;
			        	if (failed) return ;
			        	if ( backtracking==0 )
			        	{
			        	   StartFormatTableAfterJoin();
			        	}
			        	// Natural and cross joins parse the table with fromListItem and take no
			        	// join condition, unlike alternative 1, which uses fromListItemOption
			        	// followed by joinCondition.
			        	PushFollow(FOLLOW_fromListItem_in_join15431);
			        	fromListItem();
			        	EmanateFollowTokens(-1, FOLLOW_fromListItem_in_join15431, PHRASE_FOLLOW_fromListItem_in_join15431);
			        	followingStackPointer_--;
			        	if (failed) return ;
			        	if ( backtracking==0 )
			        	{
			        	   EndFormatTableAfterJoin();
			        	}

			        }
			        break;
			    case 3 :
			        {
			        	// Alternative 3 is reached both from Cross and from NATURAL CROSS, so
			        	// NATURAL is optional here and CROSS JOIN must follow.
			        	int alt759=2;
			        	int LA759_0 = input.LA(1);
			        	EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_920, true, suppressEmanateTokens ? null : PHRASE_ARRAY_345);
			        	if ( (LA759_0==Natural) )
			        	{
			        		alt759=1;
			        	}
			        	else if (recoveryMode == SyntaxErrorRecoveryMode.LookAheadMatching) 
			        	{
			        		ConfirmLookAheadTokens(-1, true);
			        	}
			        	switch (alt759) 
			        	{
			        	    case 1 :
			        	        {
			        	        	Match(input,Natural,FOLLOW_820_in_join15438, PHRASE_FOLLOW_820_in_join15438); if (failed) return ;

			        	        }
			        	        break;

			        	}

			        	Match(input,Cross,FOLLOW_317_in_join15441, PHRASE_FOLLOW_317_in_join15441); if (failed) return ;
			        	Match(input,Join,FOLLOW_695_in_join15443, PHRASE_FOLLOW_695_in_join15443); if (failed) return ;
			        	if ( backtracking==0 )
			        	{
			        	   // Cross joins call FormatJoinKeyword directly because they do not go
			        	   // through joinType, which makes that call for the other alternatives.
			        	   FormatJoinKeyword();
			        	}
			        	if ( backtracking==0 )
			        	{
			        	   StartFormatTableAfterJoin();
			        	}
			        	PushFollow(FOLLOW_fromListItem_in_join15451);
			        	fromListItem();
			        	EmanateFollowTokens(-1, FOLLOW_fromListItem_in_join15451, PHRASE_FOLLOW_fromListItem_in_join15451);
			        	followingStackPointer_--;
			        	if (failed) return ;
			        	if ( backtracking==0 )
			        	{
			        	   EndFormatTableAfterJoin();
			        	}

			        }
			        break;

			}

			if ( backtracking==0 )
			{
			   EndFormatJoin();
			}
		}

		catch (RecognitionException ex)
		{
			ReportError(ex);
			Recover(input, ex);
		}

		finally 
		{ 	if (backtracking==0 && recoveryMode == SyntaxErrorRecoveryMode.LookAheadMatching) 
			{
				synpredHelper.Clear(backtracking);
			}
		}
		return ;
	} // End of rule join


	// Rule joinType
	public void joinType() 
	{
		try 
		{
			// joinType has two alternatives: [INNER] JOIN, chosen by Inner or Join, and LEFT,
			// RIGHT or FULL followed by optional OUTER and then JOIN.
			int alt767=2;
			int LA767_0 = input.LA(1);
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_921, true, suppressEmanateTokens ? null : PHRASE_ARRAY_346);
			if ( (LA767_0==Inner||LA767_0==Join) )
			{
				alt767=1;
			}
			else if ( (LA767_0==Left||LA767_0==Right||LA767_0==Full) )
			{
				alt767=2;
			}
			else 
			{
				NoViableAltException nvae_d767s0 =
				    new NoViableAltException("", 625, 0, input);
				ConfirmLookAheadTokens(-1, false);
				ProcessSyntaxError(nvae_d767s0);
				return ;
			}

			switch (alt767) 
			{
			    case 1 :
			        {
			        	int alt764=2;
			        	int LA764_0 = input.LA(1);
			        	EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_922, true, suppressEmanateTokens ? null : PHRASE_ARRAY_347);
			        	// INNER is optional, so a bare JOIN takes this alternative and matches
			        	// only the Join token.
			        	if ( (LA764_0==Inner) )
			        	{
			        		alt764=1;
			        	}
			        	else if (recoveryMode == SyntaxErrorRecoveryMode.LookAheadMatching) 
			        	{
			        		ConfirmLookAheadTokens(-1, true);
			        	}
			        	switch (alt764) 
			        	{
			        	    case 1 :
			        	        {
			        	        	Match(input,Inner,FOLLOW_601_in_joinType15470, PHRASE_FOLLOW_601_in_joinType15470); if (failed) return ;

			        	        }
			        	        break;

			        	}

			        	Match(input,Join,FOLLOW_695_in_joinType15473, PHRASE_FOLLOW_695_in_joinType15473); if (failed) return ;

			        }
			        break;
			    case 2 :
			        {
			        	// The LEFT, RIGHT or FULL keyword is matched as a set; NextToken consumes
			        	// it and errorRecovery and failed are reset after the successful match.
			        	if ( input.LA(1)==Left || input.LA(1)==Right || input.LA(1)==Full )
			        	{
			        	    EmanateFollowTokens(1, FOLLOW_set_in_joinType15478, PHRASE_FOLLOW_set_in_joinType15478);
			        	    NextToken(CHECK_ARRAY_923);
			        	    errorRecovery=false;failed=false;
			        	}
			        	else 
			        	{
			        	    MismatchedSetException mse = new MismatchedSetException(null,input);
			        	    ProcessSyntaxError(mse);
			        	    return ;
			        	}

			        	int alt765=2;
			        	int LA765_0 = input.LA(1);
			        	EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_924, true, suppressEmanateTokens ? null : PHRASE_ARRAY_348);
			        	// OUTER is optional, so both "LEFT JOIN" and "LEFT OUTER JOIN" reach the
			        	// required Join match below.
			        	if ( (LA765_0==Outer) )
			        	{
			        		alt765=1;
			        	}
			        	else if (recoveryMode == SyntaxErrorRecoveryMode.LookAheadMatching) 
			        	{
			        		ConfirmLookAheadTokens(-1, true);
			        	}
			        	switch (alt765) 
			        	{
			        	    case 1 :
			        	        {
			        	        	Match(input,Outer,FOLLOW_894_in_joinType15490, PHRASE_FOLLOW_894_in_joinType15490); if (failed) return ;

			        	        }
			        	        break;

			        	}

			        	Match(input,Join,FOLLOW_695_in_joinType15493, PHRASE_FOLLOW_695_in_joinType15493); if (failed) return ;

			        }
			        break;

			}
			if ( backtracking==0 )
			{
			   // After either alternative, on the real pass, ProcessOuterJoin is invoked with
			   // true, followed by the join-keyword formatting call; both run once per joinType
			   // call.
			   Do(AnlrParserActionType.ProcessOuterJoin, true);FormatJoinKeyword();
			}
		}

		catch (RecognitionException ex)
		{
			ReportError(ex);
			Recover(input, ex);
		}

		finally 
		{ 	if (backtracking==0 && recoveryMode == SyntaxErrorRecoveryMode.LookAheadMatching) 
			{
				synpredHelper.Clear(backtracking);
			}
		}
		return ;
	} // End of rule joinType
#endregion
}
