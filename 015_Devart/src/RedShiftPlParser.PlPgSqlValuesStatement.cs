/*
 * Parses a VALUES statement and its parts (rows, columns and an optional tail), plus comma-style
 * expression lists and constant expressions, as rule methods of a recursive-descent parser built
 * on the ANTLR runtime. valuesStatement_PlPgSql opens a node, matches token 1379 and calls
 * valuesRows. If the next token can start a tail, it then calls valuesTail. The rows and columns
 * methods loop on token 77 around valuesRow and valuesColumn. All methods share the input stream,
 * the failed flag, the backtracking depth and the follow stack: each sub-rule call is wrapped in
 * PushFollow and a decrement of followingStackPointer_, and the Do actions and AddStackItem run
 * only when backtracking is zero.
 */
using System;

using Antlr;
using Antlr.Runtime;
using Antlr.Runtime.Tree;
using Token = Antlr.Runtime.IToken;

using TT = Devart.DbForge.SqlValidator.Common.SqlParser.TokenType;

using cdc = Devart.DbForge.SqlComplete.CodeContexts;
using cdt = Devart.DbForge.SqlComplete.CompletionDataType;

using Devart.DbForge;
using Devart.DbForge.DeclarationRepository;
using Devart.DbForge.Interfaces;
using Devart.DbForge.LanguageService;
using Devart.DbForge.LanguageService.PgSql;
using Devart.DbForge.SqlComplete;
using Devart.DbForge.SqlValidator;
using Devart.DbForge.SqlValidator.Common;
using Devart.DbForge.SqlValidator.Common.SqlParser;
using Devart.DbForge.SqlValidator.Common.SqlParser.PlPgSql;
using Devart.DbForge.SqlValidator.Common.SqlParser.TSql;

#pragma warning disable 0162
#pragma warning disable 0219

public partial class RedShiftPlParser : PgSqlParserBase
{
	/// <summary>
	/// Lookahead sets for the decision points. 2432 to 2435 and 2437 to 2440 go to
	/// EmanateFollowTokens in the statement, row, column, tail, list and constant decisions, while
	/// 2436 and 2441 go to MetaIdentifier instead. Each EmanateFollowTokens argument becomes null
	/// when suppressEmanateTokens is set.
	/// </summary>
	public static readonly int[] CHECK_ARRAY_2432;
	public static readonly int[] CHECK_ARRAY_2433;
	public static readonly int[] CHECK_ARRAY_2434;
	public static readonly int[] CHECK_ARRAY_2435;
	public static readonly int[] CHECK_ARRAY_2436;
	public static readonly int[] CHECK_ARRAY_2437;
	public static readonly int[] CHECK_ARRAY_2438;
	public static readonly int[] CHECK_ARRAY_2439;
	public static readonly int[] CHECK_ARRAY_2440;
	public static readonly int[] CHECK_ARRAY_2441;
	/// <summary>
	/// Phrase tables paired with the check arrays in the same EmanateFollowTokens calls.
	/// PHRASE_ARRAY_EMPTY serves the three separator loops, and 869 to 873 serve the statement,
	/// column, tail, tail-limit and constant decisions in that order.
	/// </summary>
	public static readonly int[][] PHRASE_ARRAY_EMPTY;
	public static readonly int[][] PHRASE_ARRAY_869;
	public static readonly int[][] PHRASE_ARRAY_870;
	public static readonly int[][] PHRASE_ARRAY_871;
	public static readonly int[][] PHRASE_ARRAY_872;
	public static readonly int[][] PHRASE_ARRAY_873;

	/// <summary>
	/// Token-type codes compared with the lookahead in valuesColumn_PlPgSql;
	/// constantExpression_PlPgSql tests the same codes 17 and 19 as bare literals.
	/// </summary>
	public const Int32 CustomQuotedString = 19;
	public const Int32 SingleQuotedString = 17;
	public const Int32 Parameter = 27;
	public const Int32 PostgreCustomOperator = 47;
	public const Int32 RegionEnd = 24;

	/// <summary>
	/// Follow sets, one BitSet and one phrase table per token match or sub-rule call, named by rule
	/// and position. Match and EmanateFollowTokens receive them, and PushFollow pushes the BitSet
	/// so recovery inside the called rule knows which tokens may come next.
	/// </summary>
	public static readonly BitSet FOLLOW_1379_in_valuesStatement_PlPgSql44926;
	public static readonly int[][] PHRASE_FOLLOW_1379_in_valuesStatement_PlPgSql44926;
	public static readonly BitSet FOLLOW_valuesRows_in_valuesStatement_PlPgSql44934;
	public static readonly int[][] PHRASE_FOLLOW_valuesRows_in_valuesStatement_PlPgSql44934;
	public static readonly BitSet FOLLOW_valuesTail_in_valuesStatement_PlPgSql44936;
	public static readonly int[][] PHRASE_FOLLOW_valuesTail_in_valuesStatement_PlPgSql44936;
	public static readonly BitSet FOLLOW_valuesRow_in_valuesRows_PlPgSql44959;
	public static readonly int[][] PHRASE_FOLLOW_valuesRow_in_valuesRows_PlPgSql44959;
	public static readonly BitSet FOLLOW_77_in_valuesRows_PlPgSql44964;
	public static readonly int[][] PHRASE_FOLLOW_77_in_valuesRows_PlPgSql44964;
	public static readonly BitSet FOLLOW_valuesRow_in_valuesRows_PlPgSql44966;
	public static readonly int[][] PHRASE_FOLLOW_valuesRow_in_valuesRows_PlPgSql44966;
	public static readonly BitSet FOLLOW_73_in_valuesRow_PlPgSql44996;
	public static readonly int[][] PHRASE_FOLLOW_73_in_valuesRow_PlPgSql44996;
	public static readonly BitSet FOLLOW_valuesColumns_in_valuesRow_PlPgSql44998;
	public static readonly int[][] PHRASE_FOLLOW_valuesColumns_in_valuesRow_PlPgSql44998;
	public static readonly BitSet FOLLOW_74_in_valuesRow_PlPgSql45000;
	public static readonly int[][] PHRASE_FOLLOW_74_in_valuesRow_PlPgSql45000;
	public static readonly BitSet FOLLOW_valuesColumn_in_valuesColumns_PlPgSql45017;
	public static readonly int[][] PHRASE_FOLLOW_valuesColumn_in_valuesColumns_PlPgSql45017;
	public static readonly BitSet FOLLOW_77_in_valuesColumns_PlPgSql45022;
	public static readonly int[][] PHRASE_FOLLOW_77_in_valuesColumns_PlPgSql45022;
	public static readonly BitSet FOLLOW_valuesColumn_in_valuesColumns_PlPgSql45024;
	public static readonly int[][] PHRASE_FOLLOW_valuesColumn_in_valuesColumns_PlPgSql45024;
	public static readonly BitSet FOLLOW_expression_in_valuesColumn_PlPgSql45042;
	public static readonly int[][] PHRASE_FOLLOW_expression_in_valuesColumn_PlPgSql45042;
	public static readonly BitSet FOLLOW_370_in_valuesColumn_PlPgSql45047;
	public static readonly int[][] PHRASE_FOLLOW_370_in_valuesColumn_PlPgSql45047;
	public static readonly BitSet FOLLOW_orderingClause_in_valuesTail_PlPgSql45059;
	public static readonly int[][] PHRASE_FOLLOW_orderingClause_in_valuesTail_PlPgSql45059;
	public static readonly BitSet FOLLOW_limitClause_in_valuesTail_PlPgSql45061;
	public static readonly int[][] PHRASE_FOLLOW_limitClause_in_valuesTail_PlPgSql45061;
	public static readonly BitSet FOLLOW_limitClause_in_valuesTail_PlPgSql45067;
	public static readonly int[][] PHRASE_FOLLOW_limitClause_in_valuesTail_PlPgSql45067;
	public static readonly BitSet FOLLOW_queryUnion_in_valuesTail_PlPgSql45072;
	public static readonly int[][] PHRASE_FOLLOW_queryUnion_in_valuesTail_PlPgSql45072;
	public static readonly BitSet FOLLOW_expression_in_expressionList_PlPgSql45083;
	public static readonly int[][] PHRASE_FOLLOW_expression_in_expressionList_PlPgSql45083;
	public static readonly BitSet FOLLOW_77_in_expressionList_PlPgSql45086;
	public static readonly int[][] PHRASE_FOLLOW_77_in_expressionList_PlPgSql45086;
	public static readonly BitSet FOLLOW_expression_in_expressionList_PlPgSql45088;
	public static readonly int[][] PHRASE_FOLLOW_expression_in_expressionList_PlPgSql45088;
	public static readonly BitSet FOLLOW_constant_in_constantExpression_PlPgSql45101;
	public static readonly int[][] PHRASE_FOLLOW_constant_in_constantExpression_PlPgSql45101;
	public static readonly BitSet FOLLOW_compositeName_in_constantExpression_PlPgSql45106;
	public static readonly int[][] PHRASE_FOLLOW_compositeName_in_constantExpression_PlPgSql45106;
	public static readonly BitSet FOLLOW_stringConstant_in_constantExpression_PlPgSql45108;
	public static readonly int[][] PHRASE_FOLLOW_stringConstant_in_constantExpression_PlPgSql45108;

	/// <summary>
	/// Returns the scope produced by CloseNode on the normal path and after a caught exception. On
	/// the early returns taken when failed is set, it returns null instead. C# evaluates the return
	/// expression before the finally block reassigns scope, so those returns keep the null, even
	/// though CloseNode still runs.
	/// </summary>
	public IScope valuesStatement_PlPgSql()
	{
		IScope scope = null;
		// Reset at the start of every statement, before the node opens.
		EditionLimits = false;
		// Opened before the try, so the finally block's CloseNode pairs with it on every exit
		// path, including failed matches and recognition errors.
		CreateNode(2, false, VisibilityState.Visible, Array.Empty<int>());
		// At a backtracking depth above zero the parser only tests whether the input fits, so side
		// effects here would apply to paths that may be discarded.
		if (backtracking == 0)
		{
			// Passes TS(1) and ScriptScopeType.Values to action 262147u before the keyword is
			// consumed.
			Do(262147u, new object[] { TS(1), ScriptScopeType.Values });
		}
		try
		{
			// Each Match or sub-rule call is followed by a failed check, so a failed speculative
			// parse unwinds at once instead of consuming more input.
			Match(input, 1379, FOLLOW_1379_in_valuesStatement_PlPgSql44926, PHRASE_FOLLOW_1379_in_valuesStatement_PlPgSql44926);
			if (failed)
			{
				return scope;
			}
			if (backtracking == 0)
			{
				// Runs only after 1379 has matched, passing the cdc.Values context, then applies
				// the formatting that follows the keyword.
				Do(131075u, new object[] { cdc.Values, TE(-1) });
				FormatAfterValuesKeyword();
			}
			PushFollow(FOLLOW_valuesRows_in_valuesStatement_PlPgSql44934);
			valuesRows();
			EmanateFollowTokens(-1, FOLLOW_valuesRows_in_valuesStatement_PlPgSql44934, PHRASE_FOLLOW_valuesRows_in_valuesStatement_PlPgSql44934);
			// Pops the follow set pushed before valuesRows. It comes after the EmanateFollowTokens
			// call that reads the same set and before the failed check, so the stack stays
			// balanced even when the rule fails.
			followingStackPointer_--;
			if (failed)
			{
				return scope;
			}
			// alt stays 2, meaning no tail, unless the lookahead is one of the seven tokens that
			// valuesTail_PlPgSql switches on; for example, token 888 selects alt 1 and leads to
			// orderingClause. Keep this list equal to those cases, or valuesTail would be entered
			// for a token it rejects with NoViableAltException.
			int alt = 2;
			int la = input.LA(1);
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2432, true, suppressEmanateTokens ? null : PHRASE_ARRAY_869);
			if (la == 446 || la == 495 || la == 622 || la == 754 || la == 873 || la == 888 || la == 1351)
			{
				alt = 1;
			}
			else if (recoveryMode == SyntaxErrorRecoveryMode.Full)
			{
				// The tail is optional, so with no tail token present this only confirms the
				// lookahead (with true); the no-viable-alternative branches below pass false.
				ConfirmLookAheadTokens(-1, true);
			}
			if (alt == 1)
			{
				PushFollow(FOLLOW_valuesTail_in_valuesStatement_PlPgSql44936);
				valuesTail();
				EmanateFollowTokens(-1, FOLLOW_valuesTail_in_valuesStatement_PlPgSql44936, PHRASE_FOLLOW_valuesTail_in_valuesStatement_PlPgSql44936);
				followingStackPointer_--;
				if (failed)
				{
					return scope;
				}
			}
			if (backtracking == 0)
			{
				// Closing action, reached only after the rows and any tail parsed without failure.
				Do(131077u, Array.Empty<object>());
			}
		}
		catch (RecognitionException re)
		{
			// Reports the error and resynchronizes the input, then control falls through the
			// finally block to the final return.
			ReportError(re);
			Recover(input, re);
		}
		finally
		{
			// Clears synpredHelper for the current depth only on the real pass in full recovery
			// mode; every rule method here ends with this same block.
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Full)
			{
				synpredHelper.Clear(backtracking);
			}
			scope = CloseNode(true);
		}
		return scope;
	}

	/// <summary>
	/// Parses one or more valuesRow items separated by token 77; with row 77 row 77 row the loop
	/// body runs twice and exits when the next token isn't 77. The flag from StartFormatValuesRows
	/// is handed back to EndFormatValuesRows in finally, together with a delegate to valuesRows.
	/// </summary>
	public void valuesRows_PlPgSql()
	{
		bool formatState = StartFormatValuesRows();
		try
		{
			PushFollow(FOLLOW_valuesRow_in_valuesRows_PlPgSql44959);
			valuesRow();
			EmanateFollowTokens(-1, FOLLOW_valuesRow_in_valuesRows_PlPgSql44959, PHRASE_FOLLOW_valuesRow_in_valuesRows_PlPgSql44959);
			followingStackPointer_--;
			if (failed)
			{
				return;
			}
			// Each pass peeks one token. The loop leaves by break when that token isn't 77, or
			// through the while test when the valuesRow just called has set failed, ending the
			// list without an explicit return.
			do
			{
				int alt = 2;
				int la = input.LA(1);
				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2433, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
				if (la == 77)
				{
					alt = 1;
				}
				else if (recoveryMode == SyntaxErrorRecoveryMode.Full)
				{
					ConfirmLookAheadTokens(-1, true);
				}
				if (alt != 1)
				{
					break;
				}
				if (backtracking == 0)
				{
					// Runs before each separator is consumed, so each additional row gets one item
					// on the real pass and the first row gets none.
					AddStackItem();
				}
				Match(input, 77, FOLLOW_77_in_valuesRows_PlPgSql44964, PHRASE_FOLLOW_77_in_valuesRows_PlPgSql44964);
				if (failed)
				{
					return;
				}
				PushFollow(FOLLOW_valuesRow_in_valuesRows_PlPgSql44966);
				valuesRow();
				EmanateFollowTokens(-1, FOLLOW_valuesRow_in_valuesRows_PlPgSql44966, PHRASE_FOLLOW_valuesRow_in_valuesRows_PlPgSql44966);
				followingStackPointer_--;
			} while (!failed);
		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input, re);
		}
		finally
		{
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Full)
			{
				synpredHelper.Clear(backtracking);
			}
			// Runs after a failed match or a caught exception too, so the state opened by
			// StartFormatValuesRows is always ended.
			EndFormatValuesRows(formatState, new Action(valuesRows));
		}
	}

	/// <summary>
	/// Parses token 73, the columns and token 74. StartFormatValuesRow is called unconditionally,
	/// but EndFormatValuesRow runs only once token 74 has matched on the real pass, so a failed or
	/// erroneous row never reaches it.
	/// </summary>
	public void valuesRow_PlPgSql()
	{
		StartFormatValuesRow();
		try
		{
			Match(input, 73, FOLLOW_73_in_valuesRow_PlPgSql44996, PHRASE_FOLLOW_73_in_valuesRow_PlPgSql44996);
			if (failed)
			{
				return;
			}
			PushFollow(FOLLOW_valuesColumns_in_valuesRow_PlPgSql44998);
			valuesColumns();
			EmanateFollowTokens(-1, FOLLOW_valuesColumns_in_valuesRow_PlPgSql44998, PHRASE_FOLLOW_valuesColumns_in_valuesRow_PlPgSql44998);
			followingStackPointer_--;
			if (failed)
			{
				return;
			}
			Match(input, 74, FOLLOW_74_in_valuesRow_PlPgSql45000, PHRASE_FOLLOW_74_in_valuesRow_PlPgSql45000);
			if (failed)
			{
				return;
			}
			if (backtracking == 0)
			{
				EndFormatValuesRow();
			}
		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input, re);
		}
		finally
		{
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Full)
			{
				synpredHelper.Clear(backtracking);
			}
		}
	}

	/// <summary>
	/// Same shape as valuesRows_PlPgSql one level down: valuesColumn items separated by token 77,
	/// AddStackItem before each extra separator, and formatting opened before the try and closed in
	/// finally with a delegate to valuesColumns.
	/// </summary>
	public void valuesColumns_PlPgSql()
	{
		bool formatState = StartFormatValuesColumns();
		try
		{
			PushFollow(FOLLOW_valuesColumn_in_valuesColumns_PlPgSql45017);
			valuesColumn();
			EmanateFollowTokens(-1, FOLLOW_valuesColumn_in_valuesColumns_PlPgSql45017, PHRASE_FOLLOW_valuesColumn_in_valuesColumns_PlPgSql45017);
			followingStackPointer_--;
			if (failed)
			{
				return;
			}
			do
			{
				int alt = 2;
				int la = input.LA(1);
				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2434, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
				if (la == 77)
				{
					alt = 1;
				}
				else if (recoveryMode == SyntaxErrorRecoveryMode.Full)
				{
					ConfirmLookAheadTokens(-1, true);
				}
				if (alt != 1)
				{
					break;
				}
				if (backtracking == 0)
				{
					AddStackItem();
				}
				Match(input, 77, FOLLOW_77_in_valuesColumns_PlPgSql45022, PHRASE_FOLLOW_77_in_valuesColumns_PlPgSql45022);
				if (failed)
				{
					return;
				}
				PushFollow(FOLLOW_valuesColumn_in_valuesColumns_PlPgSql45024);
				valuesColumn();
				EmanateFollowTokens(-1, FOLLOW_valuesColumn_in_valuesColumns_PlPgSql45024, PHRASE_FOLLOW_valuesColumn_in_valuesColumns_PlPgSql45024);
				followingStackPointer_--;
			} while (!failed);
		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input, re);
		}
		finally
		{
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Full)
			{
				synpredHelper.Clear(backtracking);
			}
			EndFormatValuesColumns(formatState, new Action(valuesColumns));
		}
	}

	/// <summary>
	/// Chooses between an expression and the single token 370 using one token of lookahead, with no
	/// backtracking.
	/// </summary>
	public void valuesColumn_PlPgSql()
	{
		try
		{
			int alt;
			int la = input.LA(1);
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2435, true, suppressEmanateTokens ? null : PHRASE_ARRAY_870);
			// Any token in this set leads to expression, including the one MetaIdentifier returns
			// for CHECK_ARRAY_2436; for example, la = 8 falls in 6..9 and goes to expression.
			// Token 370 isn't among the literal codes and is matched bare below. This test runs
			// first, so a token that satisfied both would be taken as an expression.
			if ((la >= 6 && la <= 9)
				|| la == MetaIdentifier(1, CHECK_ARRAY_2436)
				|| la == SingleQuotedString || la == CustomQuotedString || la == Parameter || la == PostgreCustomOperator
				|| la == 57 || la == 61 || la == 73 || la == 76 || la == 78 || la == 84 || la == 105 || la == 107
				|| (la >= 109 && la <= 110) || la == 112 || (la >= 152 && la <= 153) || la == 192 || la == 202
				|| (la >= 206 && la <= 207) || la == 209 || (la >= 211 && la <= 213)
				|| la == 239 || la == 241 || la == 249 || la == 251 || la == 265 || la == 269 || la == 304
				|| (la >= 309 && la <= 311) || la == 320 || la == 322 || la == 324
				|| (la >= 326 && la <= 327) || (la >= 330 && la <= 332)
				|| la == 367 || la == 380 || la == 445 || la == 452
				|| (la >= 461 && la <= 462) || (la >= 500 && la <= 501)
				|| la == 538 || la == 609 || la == 616 || la == 623 || la == 736 || la == 741 || la == 746
				|| (la >= 749 && la <= 750) || (la >= 759 && la <= 760)
				|| la == 784 || la == 796 || la == 819 || la == 821 || la == 845
				|| (la >= 855 && la <= 857)
				|| la == 861 || la == 863 || la == 883 || la == 898 || la == 914 || la == 1022 || la == 1060 || la == 1065
				|| (la >= 1086 && la <= 1094)
				|| la == 1123 || la == 1130 || la == 1132 || la == 1166 || la == 1187
				|| (la >= 1217 && la <= 1219)
				|| la == 1223 || la == 1232 || la == 1238 || la == 1268 || la == 1270 || la == 1307 || la == 1309 || la == 1371
				|| (la >= 1380 && la <= 1381)
				|| la == 1383 || la == 1386 || la == 1416
				|| (la >= 1419 && la <= 1426) || la == 1438 || (la >= 1441 && la <= 1442))
			{
				alt = 1;
			}
			else if (la == 370)
			{
				alt = 2;
			}
			else
			{
				// Any other token is a syntax error: the lookahead is confirmed with false, the
				// exception is passed to ProcessSyntaxError instead of being thrown, and the
				// method returns.
				NoViableAltException nvae = new NoViableAltException("", 1627, 0, input);
				ConfirmLookAheadTokens(-1, false);
				ProcessSyntaxError(nvae);
				return;
			}
			switch (alt)
			{
				case 1:
					PushFollow(FOLLOW_expression_in_valuesColumn_PlPgSql45042);
					expression();
					EmanateFollowTokens(-1, FOLLOW_expression_in_valuesColumn_PlPgSql45042, PHRASE_FOLLOW_expression_in_valuesColumn_PlPgSql45042);
					followingStackPointer_--;
					if (failed)
					{
						return;
					}
					break;
				case 2:
					Match(input, 370, FOLLOW_370_in_valuesColumn_PlPgSql45047, PHRASE_FOLLOW_370_in_valuesColumn_PlPgSql45047);
					if (failed)
					{
						return;
					}
					break;
			}
		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input, re);
		}
		finally
		{
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Full)
			{
				synpredHelper.Clear(backtracking);
			}
		}
	}

	/// <summary>
	/// Parses what may follow the rows. Token 888 gives orderingClause with an optional
	/// limitClause, 495, 754 or 873 give limitClause alone, and 446, 622 or 1351 give queryUnion.
	/// This rule never parses queryUnion after an ordering clause.
	/// </summary>
	public void valuesTail_PlPgSql()
	{
		try
		{
			int alt;
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2437, true, suppressEmanateTokens ? null : PHRASE_ARRAY_871);
			switch (input.LA(1))
			{
				case 888:
					alt = 1;
					break;
				case 495:
				case 754:
				case 873:
					alt = 2;
					break;
				case 446:
				case 622:
				case 1351:
					alt = 3;
					break;
				default:
					// An unexpected token here is reported through ProcessSyntaxError, using the
					// same pattern as valuesColumn_PlPgSql.
					NoViableAltException nvae = new NoViableAltException("", 1629, 0, input);
					ConfirmLookAheadTokens(-1, false);
					ProcessSyntaxError(nvae);
					return;
			}
			switch (alt)
			{
				case 1:
					PushFollow(FOLLOW_orderingClause_in_valuesTail_PlPgSql45059);
					orderingClause();
					EmanateFollowTokens(-1, FOLLOW_orderingClause_in_valuesTail_PlPgSql45059, PHRASE_FOLLOW_orderingClause_in_valuesTail_PlPgSql45059);
					followingStackPointer_--;
					if (failed)
					{
						return;
					}
					// After the ordering clause, the three tokens that start branch 2 decide
					// whether a limitClause follows; otherwise the tail ends after the ordering.
					int limitAlt = 2;
					int la = input.LA(1);
					EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2438, true, suppressEmanateTokens ? null : PHRASE_ARRAY_872);
					if (la == 495 || la == 754 || la == 873)
					{
						limitAlt = 1;
					}
					else if (recoveryMode == SyntaxErrorRecoveryMode.Full)
					{
						ConfirmLookAheadTokens(-1, true);
					}
					if (limitAlt == 1)
					{
						PushFollow(FOLLOW_limitClause_in_valuesTail_PlPgSql45061);
						limitClause();
						EmanateFollowTokens(-1, FOLLOW_limitClause_in_valuesTail_PlPgSql45061, PHRASE_FOLLOW_limitClause_in_valuesTail_PlPgSql45061);
						followingStackPointer_--;
						if (failed)
						{
							return;
						}
					}
					break;
				case 2:
					PushFollow(FOLLOW_limitClause_in_valuesTail_PlPgSql45067);
					limitClause();
					EmanateFollowTokens(-1, FOLLOW_limitClause_in_valuesTail_PlPgSql45067, PHRASE_FOLLOW_limitClause_in_valuesTail_PlPgSql45067);
					followingStackPointer_--;
					if (failed)
					{
						return;
					}
					break;
				case 3:
					PushFollow(FOLLOW_queryUnion_in_valuesTail_PlPgSql45072);
					queryUnion();
					EmanateFollowTokens(-1, FOLLOW_queryUnion_in_valuesTail_PlPgSql45072, PHRASE_FOLLOW_queryUnion_in_valuesTail_PlPgSql45072);
					followingStackPointer_--;
					if (failed)
					{
						return;
					}
					break;
			}
		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input, re);
		}
		finally
		{
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Full)
			{
				synpredHelper.Clear(backtracking);
			}
		}
	}

	/// <summary>
	/// Parses expression items separated by token 77 with the same loop as the row and column
	/// lists. It makes no formatting calls and no AddStackItem calls, so it only consumes input and
	/// reports errors.
	/// </summary>
	public void expressionList_PlPgSql()
	{
		try
		{
			PushFollow(FOLLOW_expression_in_expressionList_PlPgSql45083);
			expression();
			EmanateFollowTokens(-1, FOLLOW_expression_in_expressionList_PlPgSql45083, PHRASE_FOLLOW_expression_in_expressionList_PlPgSql45083);
			followingStackPointer_--;
			if (failed)
			{
				return;
			}
			do
			{
				int alt = 2;
				int la = input.LA(1);
				// Same one-token separator decision as in the row and column loops, with its own
				// check array and the empty phrase table.
				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2439, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
				if (la == 77)
				{
					alt = 1;
				}
				else if (recoveryMode == SyntaxErrorRecoveryMode.Full)
				{
					ConfirmLookAheadTokens(-1, true);
				}
				if (alt != 1)
				{
					break;
				}
				Match(input, 77, FOLLOW_77_in_expressionList_PlPgSql45086, PHRASE_FOLLOW_77_in_expressionList_PlPgSql45086);
				if (failed)
				{
					return;
				}
				PushFollow(FOLLOW_expression_in_expressionList_PlPgSql45088);
				expression();
				EmanateFollowTokens(-1, FOLLOW_expression_in_expressionList_PlPgSql45088, PHRASE_FOLLOW_expression_in_expressionList_PlPgSql45088);
				followingStackPointer_--;
			} while (!failed);
		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input, re);
		}
		finally
		{
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Full)
			{
				synpredHelper.Clear(backtracking);
			}
		}
	}

	/// <summary>
	/// Chooses between constant and compositeName followed by stringConstant. The literal set is
	/// tested before MetaIdentifier, so a token in both goes to constant; for example, la = 17, the
	/// SingleQuotedString code, selects constant.
	/// </summary>
	public void constantExpression_PlPgSql()
	{
		try
		{
			int alt;
			int la = input.LA(1);
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2440, true, suppressEmanateTokens ? null : PHRASE_ARRAY_873);
			if ((la >= 6 && la <= 9)
				|| la == 17 || la == 19 || la == 84 || la == 202 || la == 206 || la == 213 || la == 249 || la == 251
				|| la == 367 || la == 462 || la == 501 || la == 609 || la == 616 || la == 623 || la == 819 || la == 821
				|| la == 857 || la == 863 || la == 1065 || la == 1187 || la == 1268 || la == 1270 || la == 1309 || la == 1383)
			{
				alt = 1;
			}
			else if (la == MetaIdentifier(1, CHECK_ARRAY_2441))
			{
				// Branch 2 is taken only when the lookahead equals the token type MetaIdentifier
				// returns for CHECK_ARRAY_2441.
				alt = 2;
			}
			else
			{
				NoViableAltException nvae = new NoViableAltException("", 1631, 0, input);
				ConfirmLookAheadTokens(-1, false);
				ProcessSyntaxError(nvae);
				return;
			}
			switch (alt)
			{
				case 1:
					PushFollow(FOLLOW_constant_in_constantExpression_PlPgSql45101);
					constant();
					EmanateFollowTokens(-1, FOLLOW_constant_in_constantExpression_PlPgSql45101, PHRASE_FOLLOW_constant_in_constantExpression_PlPgSql45101);
					followingStackPointer_--;
					if (failed)
					{
						return;
					}
					break;
				case 2:
					// Both parts are required in order; if compositeName sets failed, the method
					// returns and stringConstant is never tried.
					PushFollow(FOLLOW_compositeName_in_constantExpression_PlPgSql45106);
					compositeName();
					EmanateFollowTokens(-1, FOLLOW_compositeName_in_constantExpression_PlPgSql45106, PHRASE_FOLLOW_compositeName_in_constantExpression_PlPgSql45106);
					followingStackPointer_--;
					if (failed)
					{
						return;
					}
					PushFollow(FOLLOW_stringConstant_in_constantExpression_PlPgSql45108);
					stringConstant();
					EmanateFollowTokens(-1, FOLLOW_stringConstant_in_constantExpression_PlPgSql45108, PHRASE_FOLLOW_stringConstant_in_constantExpression_PlPgSql45108);
					followingStackPointer_--;
					if (failed)
					{
						return;
					}
					break;
			}
		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input, re);
		}
		finally
		{
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Full)
			{
				synpredHelper.Clear(backtracking);
			}
		}
	}
}
