/*
 * Parses the tail and list sections of a SELECT-style query: the ordering, limit and locking tail,
 * a set-operator union branch, the select list with its optional distinct prefix and items, and
 * the from list. Each rule method peeks at the next token with input.LA(1) to choose an
 * alternative, reports candidate tokens through EmanateFollowTokens, and calls sub-rules between
 * PushFollow and a decrement of followingStackPointer_. After each sub-rule it checks the shared
 * failed flag and stops early if it is set. Formatting hooks, Do notifications and column tracking
 * run only when backtracking is 0, so speculative parses leave no side effects. selectListItem
 * pushes a SelectListScope_scope, and allColumnsItem reads the top of that stack.
 */
using System.CodeDom.Compiler;
using System.Collections;
using System.Runtime.CompilerServices;
using Antlr.Runtime;
using Devart.DbForge;
using Devart.DbForge.DeclarationRepository;
using Devart.DbForge.LanguageService;
using Devart.DbForge.LanguageService.MsSql;
using Devart.DbForge.LanguageService.PgSql;
using Devart.DbForge.SqlComplete;
using Devart.Shell;

namespace Devart.DbForge.LanguageService.PostgreSql;

public partial class PlPgSqlParser : PgSqlParserBase
{
	/// <summary>
	/// Picks one of three tail shapes from the first token. Token 888 gives selectOrderingClause,
	/// an optional limitClause and any number of lockingClause. Tokens 495, 754 or 873 give
	/// limitClause and any number of lockingClause. Token 507 gives one or more lockingClause. Any
	/// other token is a syntax error for decision 637.
	/// </summary>
	public void queryTailBase()
	{
		try
		{
			// The default branch below returns, so this starting value is always replaced before
			// the second switch reads it.
			int value = 3;
			// Reports the candidate tokens for this decision point. When suppressEmanateTokens is
			// set, null is passed in place of both arrays.
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_928, true, suppressEmanateTokens ? null : PHRASE_ARRAY_348);
			switch (input.LA(1))
			{
			case 888:
				value = 1;
				break;
			case 495:
			case 754:
			case 873:
				value = 2;
				break;
			case 507:
				value = 3;
				break;
			default:
			{
				// Nothing has been consumed at this point. The look-ahead is confirmed as false,
				// the error is handed to ProcessSyntaxError, and the method returns without
				// throwing.
				NoViableAltException ex = new NoViableAltException("", 637, 0, input);
				ConfirmLookAheadTokens(-1, bConfirm: false);
				ProcessSyntaxError(ex);
				return;
			}
			}
			switch (value)
			{
			case 1:
				// PushFollow and the followingStackPointer_ decrement must stay paired around
				// every sub-rule call. The decrement runs before the failed check, so the follow
				// stack is balanced even when the method returns early.
				PushFollow(FOLLOW_selectOrderingClause_in_queryTailBase17377);
				selectOrderingClause();
				EmanateFollowTokens(-1, FOLLOW_selectOrderingClause_in_queryTailBase17377, PHRASE_FOLLOW_selectOrderingClause_in_queryTailBase17377);
				followingStackPointer_--;
				if (failed)
				{
					return;
				}
				int value2 = 2;
				int num = input.LA(1);
				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_929, true, suppressEmanateTokens ? null : PHRASE_ARRAY_349);
				// The optional limit clause starts with the same three tokens that select
				// alternative 2 at the top of the method.
				if (num == 495 || num == 754 || num == 873)
				{
					value2 = 1;
				}
				else if (recoveryMode == SyntaxErrorRecoveryMode.LookAheadRecoveryMode)
				{
					ConfirmLookAheadTokens(-1, bConfirm: true);
				}
				if (value2 == 1)
				{
					PushFollow(FOLLOW_limitClause_in_queryTailBase17379);
					limitClause();
					EmanateFollowTokens(-1, FOLLOW_limitClause_in_queryTailBase17379, PHRASE_FOLLOW_limitClause_in_queryTailBase17379);
					followingStackPointer_--;
					if (failed)
					{
						return;
					}
				}
				// Runs lockingClause once for each leading token 507. The first other token ends
				// the loop, so zero locking clauses are accepted here.
				while (true)
				{
					int value3 = 2;
					int num3 = input.LA(1);
					EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_930, true, suppressEmanateTokens ? null : PHRASE_ARRAY_350);
					if (num3 == 507)
					{
						value3 = 1;
					}
					else if (recoveryMode == SyntaxErrorRecoveryMode.LookAheadRecoveryMode)
					{
						ConfirmLookAheadTokens(-1, bConfirm: true);
					}
					if (value3 != 1)
					{
						break;
					}
					PushFollow(FOLLOW_lockingClause_in_queryTailBase17382);
					lockingClause();
					EmanateFollowTokens(-1, FOLLOW_lockingClause_in_queryTailBase17382, PHRASE_FOLLOW_lockingClause_in_queryTailBase17382);
					followingStackPointer_--;
					if (failed)
					{
						return;
					}
				}
				return;
			case 2:
				PushFollow(FOLLOW_limitClause_in_queryTailBase17388);
				limitClause();
				EmanateFollowTokens(-1, FOLLOW_limitClause_in_queryTailBase17388, PHRASE_FOLLOW_limitClause_in_queryTailBase17388);
				followingStackPointer_--;
				if (failed)
				{
					return;
				}
				while (true)
				{
					int value4 = 2;
					int num4 = input.LA(1);
					EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_931, true, suppressEmanateTokens ? null : PHRASE_ARRAY_351);
					if (num4 == 507)
					{
						value4 = 1;
					}
					else if (recoveryMode == SyntaxErrorRecoveryMode.LookAheadRecoveryMode)
					{
						ConfirmLookAheadTokens(-1, bConfirm: true);
					}
					if (value4 != 1)
					{
						break;
					}
					PushFollow(FOLLOW_lockingClause_in_queryTailBase17390);
					lockingClause();
					EmanateFollowTokens(-1, FOLLOW_lockingClause_in_queryTailBase17390, PHRASE_FOLLOW_lockingClause_in_queryTailBase17390);
					followingStackPointer_--;
					if (failed)
					{
						return;
					}
				}
				return;
			case 3:
			{
				// Counts the locking clauses matched so far, because this alternative needs at
				// least one. For example, with 507 … 507 … followed by another token, num2 reaches
				// 2 and the loop breaks normally.
				int num2 = 0;
				while (true)
				{
					int value5 = 2;
					int num5 = input.LA(1);
					EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_932, true, suppressEmanateTokens ? null : PHRASE_ARRAY_352);
					if (num5 == 507)
					{
						value5 = 1;
					}
					else if (recoveryMode == SyntaxErrorRecoveryMode.LookAheadRecoveryMode)
					{
						ConfirmLookAheadTokens(-1, bConfirm: true);
					}
					if (value5 == 1)
					{
						PushFollow(FOLLOW_lockingClause_in_queryTailBase17396);
						lockingClause();
						EmanateFollowTokens(-1, FOLLOW_lockingClause_in_queryTailBase17396, PHRASE_FOLLOW_lockingClause_in_queryTailBase17396);
						followingStackPointer_--;
						if (failed)
						{
							return;
						}
					}
					else
					{
						// With no clause matched yet, a backtracking parse only sets failed, so
						// the enclosing prediction can try something else. A real parse reports an
						// EarlyExitException for decision 636 instead.
						if (num2 >= 1)
						{
							break;
						}
						if (backtracking > 0)
						{
							failed = true;
							return;
						}
						EarlyExitException e = new EarlyExitException(636, input);
						ProcessSyntaxError(e);
						return;
					}
					num2++;
				}
				// Leaves the switch, so the finally block below still runs.
				break;
			}
			}
		}
		catch (RecognitionException e2)
		{
			ReportError(e2);
			Recover(input, e2);
		}
		finally
		{
			// This cleanup runs on every exit path, including early returns. Synpred state is
			// cleared only at the top level (backtracking 0) and only in look-ahead recovery mode.
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.LookAheadRecoveryMode)
			{
				synpredHelper.Clear(backtracking);
			}
		}
	}

	/// <summary>
	/// Requires one of the set-operator tokens 446, 622 or 1351, then an optional modifier 134 or
	/// 395, then a subQuery. Formatting brackets the clause: StartFormatUnion is called first,
	/// FormatUnion once the operator and any modifier have been consumed, and EndFormatUnion only
	/// after a subQuery that did not fail.
	/// </summary>
	public void queryUnion()
	{
		StartFormatUnion();
		try
		{
			int value;
			// A token set is matched by hand here. The follow tokens are emanated with 1 rather
			// than the -1 used at lookahead points, NextToken consumes the token, and
			// errorRecovery and failed are reset after a successful match.
			if (input.LA(1) == 446 || input.LA(1) == 622 || input.LA(1) == 1351)
			{
				EmanateFollowTokens(1, FOLLOW_set_in_queryUnion17420, PHRASE_FOLLOW_set_in_queryUnion17420);
				NextToken(CHECK_ARRAY_933);
				errorRecovery = false;
				failed = false;
			}
			else
			{
				// When the current token is outside the operator set, a MismatchedSetException is
				// raised and the method returns without consuming anything.
				MismatchedSetException e = new MismatchedSetException(null, input);
				ProcessSyntaxError(e);
				return;
			}
			// The value 2 means the optional modifier is skipped. It becomes 1 only when the next
			// token is 134 or 395.
			value = 2;
			int num = input.LA(1);
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_934, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
			if (num == 134 || num == 395)
			{
				value = 1;
			}
			else if (recoveryMode == SyntaxErrorRecoveryMode.LookAheadRecoveryMode)
			{
				ConfirmLookAheadTokens(-1, bConfirm: true);
			}
			if (value == 1)
			{
				if (input.LA(1) == 134 || input.LA(1) == 395)
				{
					EmanateFollowTokens(1, FOLLOW_set_in_queryUnion17432, PHRASE_FOLLOW_set_in_queryUnion17432);
					NextToken(CHECK_ARRAY_935);
					errorRecovery = false;
					failed = false;
				}
				else
				{
					MismatchedSetException e2 = new MismatchedSetException(null, input);
					ProcessSyntaxError(e2);
					return;
				}
			}
			if (backtracking == 0)
			{
				FormatUnion();
			}
			PushFollow(FOLLOW_subQuery_in_queryUnion17443);
			subQuery();
			EmanateFollowTokens(-1, FOLLOW_subQuery_in_queryUnion17443, PHRASE_FOLLOW_subQuery_in_queryUnion17443);
			followingStackPointer_--;
			// The closing format call is skipped on failure and during speculative parsing.
			if (!failed && backtracking == 0)
			{
				EndFormatUnion();
			}
		}
		catch (RecognitionException e3)
		{
			ReportError(e3);
			Recover(input, e3);
		}
		finally
		{
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.LookAheadRecoveryMode)
			{
				synpredHelper.Clear(backtracking);
			}
		}
	}

	/// <summary>
	/// Parses an optional 134 token or a distinctClause, followed by the list of select items.
	/// BeginColumnAlias and the Do call that takes TE(1) run before the try block, even while
	/// backtracking. The Do call with 262150u is paired with 262151u in the finally block, so it is
	/// closed on every exit, including early returns.
	/// </summary>
	public void selectList()
	{
		BeginColumnAlias();
		Do(131075u, (CodeContexts)BlockComment, TE(1));
		if (backtracking == 0)
		{
			Do(262150u, (ScriptScopeType)Delimiter);
		}
		try
		{
			// The value 3 means neither prefix is present, so the switch falls through and goes
			// straight to the items.
			int value = 3;
			int num = input.LA(1);
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_936, true, suppressEmanateTokens ? null : PHRASE_ARRAY_353);
			if (num == 134)
			{
				value = 1;
			}
			else if (num == 395)
			{
				value = 2;
			}
			else if (recoveryMode == SyntaxErrorRecoveryMode.LookAheadRecoveryMode)
			{
				ConfirmLookAheadTokens(-1, bConfirm: true);
			}
			switch (value)
			{
			case 1:
				Match(input, 134, FOLLOW_134_in_selectList17473, PHRASE_FOLLOW_134_in_selectList17473);
				if (failed)
				{
					return;
				}
				break;
			case 2:
				PushFollow(FOLLOW_distinctClause_in_selectList17477);
				distinctClause();
				EmanateFollowTokens(-1, FOLLOW_distinctClause_in_selectList17477, PHRASE_FOLLOW_distinctClause_in_selectList17477);
				followingStackPointer_--;
				if (failed)
				{
					return;
				}
				break;
			}
			PushFollow(FOLLOW_selectListItems_in_selectList17481);
			selectListItems();
			EmanateFollowTokens(-1, FOLLOW_selectListItems_in_selectList17481, PHRASE_FOLLOW_selectListItems_in_selectList17481);
			followingStackPointer_--;
			// The Do call with 131077u and EndColumnAlias run only when the items parsed without
			// failure. EndColumnAlias also requires that backtracking is 0.
			if (!failed)
			{
				Do(131077u);
				if (backtracking == 0)
				{
					EndColumnAlias();
				}
			}
		}
		catch (RecognitionException e)
		{
			ReportError(e);
			Recover(input, e);
		}
		finally
		{
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.LookAheadRecoveryMode)
			{
				synpredHelper.Clear(backtracking);
			}
			if (backtracking == 0)
			{
				Do(262151u, (ScriptScopeType)Delimiter);
			}
		}
	}

	/// <summary>
	/// Matches token 395, then an optional group: 878, 73, a list of select items, and 74. A bare
	/// 395 is therefore a complete clause. When the next token after it is 878, the whole group
	/// must follow.
	/// </summary>
	public void distinctClause()
	{
		try
		{
			Match(input, 395, FOLLOW_395_in_distinctClause17497, PHRASE_FOLLOW_395_in_distinctClause17497);
			if (failed)
			{
				return;
			}
			int value = 2;
			int num = input.LA(1);
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_937, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
			if (num == 878)
			{
				value = 1;
			}
			else if (recoveryMode == SyntaxErrorRecoveryMode.LookAheadRecoveryMode)
			{
				ConfirmLookAheadTokens(-1, bConfirm: true);
			}
			if (value == 1)
			{
				Match(input, 878, FOLLOW_878_in_distinctClause17500, PHRASE_FOLLOW_878_in_distinctClause17500);
				if (failed)
				{
					return;
				}
				Match(input, 73, FOLLOW_73_in_distinctClause17502, PHRASE_FOLLOW_73_in_distinctClause17502);
				if (failed)
				{
					return;
				}
				PushFollow(FOLLOW_selectListItems_in_distinctClause17504);
				selectListItems();
				EmanateFollowTokens(-1, FOLLOW_selectListItems_in_distinctClause17504, PHRASE_FOLLOW_selectListItems_in_distinctClause17504);
				followingStackPointer_--;
				if (failed)
				{
					return;
				}
				Match(input, 74, FOLLOW_74_in_distinctClause17506, PHRASE_FOLLOW_74_in_distinctClause17506);
				if (failed)
				{
					return;
				}
			}
		}
		catch (RecognitionException e)
		{
			ReportError(e);
			Recover(input, e);
		}
		finally
		{
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.LookAheadRecoveryMode)
			{
				synpredHelper.Clear(backtracking);
			}
		}
	}

	/// <summary>
	/// Parses one selectListItem, then a further item after each token 77. For example, a 77 b 77 c
	/// calls selectListItem three times and AddStackItem twice. The flag returned by
	/// StartFormatSelectList is handed back to EndFormatSelectList in the finally block, so
	/// formatting ends even after an error.
	/// </summary>
	public void selectListItems()
	{
		bool flag = StartFormatSelectList();
		try
		{
			PushFollow(FOLLOW_selectListItem_in_selectListItems17525);
			selectListItem();
			EmanateFollowTokens(-1, FOLLOW_selectListItem_in_selectListItems17525, PHRASE_FOLLOW_selectListItem_in_selectListItems17525);
			followingStackPointer_--;
			if (failed)
			{
				return;
			}
			while (true)
			{
				int value = 2;
				int num = input.LA(1);
				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_938, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
				if (num == 77)
				{
					value = 1;
				}
				else if (recoveryMode == SyntaxErrorRecoveryMode.LookAheadRecoveryMode)
				{
					ConfirmLookAheadTokens(-1, bConfirm: true);
				}
				if (value != 1)
				{
					break;
				}
				// AddStackItem is recorded before the separator is matched, and only when
				// backtracking is 0.
				if (backtracking == 0)
				{
					AddStackItem();
				}
				Match(input, 77, FOLLOW_77_in_selectListItems17530, PHRASE_FOLLOW_77_in_selectListItems17530);
				// A failure inside the loop breaks out instead of returning, so control passes
				// straight to the finally block either way.
				if (failed)
				{
					break;
				}
				PushFollow(FOLLOW_selectListItem_in_selectListItems17532);
				selectListItem();
				EmanateFollowTokens(-1, FOLLOW_selectListItem_in_selectListItems17532, PHRASE_FOLLOW_selectListItem_in_selectListItems17532);
				followingStackPointer_--;
				if (failed)
				{
					break;
				}
			}
		}
		catch (RecognitionException e)
		{
			ReportError(e);
			Recover(input, e);
		}
		finally
		{
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.LookAheadRecoveryMode)
			{
				synpredHelper.Clear(backtracking);
			}
			EndFormatSelectList(flag, selectListItems);
		}
	}

	/// <summary>
	/// Each item gets its own SelectListScope_scope and a local recovery range built from tokens
	/// 517 and 77. Both are undone in the finally block, so the scope stack and the recovery ranges
	/// stay balanced on every exit.
	/// </summary>
	public void selectListItem()
	{
		SelectListScope_stack.Push(new SelectListScope_scope());
		StartRecoveryRange(isLocal: true, 517, 77);
		try
		{
			int value = 2;
			int num = input.LA(1);
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_939, true, suppressEmanateTokens ? null : PHRASE_ARRAY_354);
			// Token 75 selects allColumnsItem. Any token in the large set below, including the
			// value returned by MetaIdentifier and the named token kinds, leaves value at 2 and
			// selects commonSelectListItem. Anything else is a syntax error for decision 642.
			if (num == 75)
			{
				value = 1;
			}
			else if ((num < 6 || num > 9) && num != MetaIdentifier(1, CHECK_ARRAY_940) && num != SingleQuotedString && num != CustomQuotedString && num != Parameter && num != PostgreCustomOperator && num != 57 && num != 61 && num != 73 && num != 76 && num != 78 && num != 84 && num != 105 && num != 107 && (num < 109 || num > 110) && num != 112 && (num < 152 || num > 153) && num != 192 && num != 202 && (num < 206 || num > 207) && num != 209 && (num < 211 || num > 213) && num != 239 && num != 241 && num != 249 && num != 251 && num != 265 && num != 269 && num != 304 && (num < 309 || num > 311) && num != 320 && num != 322 && num != 324 && (num < 326 || num > 327) && (num < 330 || num > 332) && num != 367 && num != 380 && num != 445 && num != 452 && (num < 461 || num > 462) && (num < 500 || num > 501) && num != 515 && num != 538 && num != 609 && num != 616 && num != 623 && num != 736 && num != 741 && num != 746 && (num < 749 || num > 750) && (num < 759 || num > 760) && num != 784 && num != 796 && num != 819 && num != 821 && num != 845 && (num < 855 || num > 857) && num != 861 && num != 863 && num != 883 && num != 898 && num != 914 && num != 1022 && num != 1060 && num != 1065 && (num < 1086 || num > 1094) && num != 1123 && num != 1130 && num != 1132 && num != 1166 && num != 1187 && (num < 1217 || num > 1219) && num != 1223 && num != 1232 && num != 1238 && num != 1268 && num != 1270 && num != 1307 && num != 1309 && num != 1371 && (num < 1380 || num > 1381) && num != 1383 && num != 1386 && num != 1416 && (num < 1419 || num > 1426) && num != 1438 && (num < 1441 || num > 1442))
			{
				NoViableAltException e = new NoViableAltException("", 642, 0, input);
				ConfirmLookAheadTokens(-1, bConfirm: false);
				ProcessSyntaxError(e);
				return;
			}
			switch (value)
			{
			case 1:
				PushFollow(FOLLOW_allColumnsItem_in_selectListItem17562);
				allColumnsItem();
				EmanateFollowTokens(-1, FOLLOW_allColumnsItem_in_selectListItem17562, PHRASE_FOLLOW_allColumnsItem_in_selectListItem17562);
				followingStackPointer_--;
				if (failed)
				{
					return;
				}
				break;
			case 2:
				PushFollow(FOLLOW_commonSelectListItem_in_selectListItem17567);
				commonSelectListItem();
				EmanateFollowTokens(-1, FOLLOW_commonSelectListItem_in_selectListItem17567, PHRASE_FOLLOW_commonSelectListItem_in_selectListItem17567);
				followingStackPointer_--;
				if (failed)
				{
					return;
				}
				break;
			}
		}
		catch (RecognitionException e2)
		{
			ReportError(e2);
			Recover(input, e2);
		}
		finally
		{
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.LookAheadRecoveryMode)
			{
				synpredHelper.Clear(backtracking);
			}
			SelectListScope_stack.Pop();
			EndRecoveryRange();
		}
	}

	public void allColumnsItem()
	{
		// The all-columns handling is active only when three things hold: the parse is not
		// speculative, a select-list scope exists, and the top scope has not set
		// suppressExpandAsterisk. The same flag guards both Do calls, so they are either both
		// skipped or both attempted.
		bool num = backtracking == 0 && ((ArrayList)SelectListScope_stack).Count > 0 && !((SelectListScope_scope)SelectListScope_stack.Peek()).suppressExpandAsterisk;
		if (num)
		{
			Do(131075u, (CodeContexts)Comment, TE(1));
		}
		try
		{
			Match(input, 75, FOLLOW_75_in_allColumnsItem17595, PHRASE_FOLLOW_75_in_allColumnsItem17595);
			// After token 75 is matched, the names of the top scope are joined with "."
			// (processTransformations set). The result is reported as a MultiColumn declaration
			// whose span is taken from the token just consumed, found with GetTokenSpan(-1).
			if (!failed && backtracking == 0 && num)
			{
				string join = SqlParser.Join(".", ((SelectListScope_scope)SelectListScope_stack.Peek()).names, processTransformations: true);
				Do(262192u, join, DeclarationType.MultiColumn, GetTokenSpan(-1));
			}
		}
		catch (RecognitionException e)
		{
			ReportError(e);
			Recover(input, e);
		}
		finally
		{
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.LookAheadRecoveryMode)
			{
				synpredHelper.Clear(backtracking);
			}
		}
	}

	/// <summary>
	/// Parses an expression with an optional alias and passes both, with their spans, to
	/// ProcessSelectListItem. The three locals stay null when backtracking, because all tracking is
	/// skipped then.
	/// </summary>
	public void commonSelectListItem()
	{
		alias_return aliasResult = null;
		string tokenString = null;
		TextSpan trackedSpan = null;
		try
		{
			// Token tracking brackets only the expression. The captured text is taken without
			// constant substitution or pretty formatting, and it excludes the alias.
			if (backtracking == 0)
			{
				StartTrackTokens();
			}
			PushFollow(FOLLOW_expression_in_commonSelectListItem17620);
			expression();
			EmanateFollowTokens(-1, FOLLOW_expression_in_commonSelectListItem17620, PHRASE_FOLLOW_expression_in_commonSelectListItem17620);
			followingStackPointer_--;
			if (failed)
			{
				return;
			}
			if (backtracking == 0)
			{
				EndTrackTokens();
				tokenString = GetTrackedText(substitutionInsteadConst: false, prettyFormat: false);
				trackedSpan = GetTrackedSpan(true);
				AddStackColumn();
			}
			int value = 2;
			int num = input.LA(1);
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_941, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
			// An alias is recognised when the next token equals the value returned by
			// MetaIdentifier or is token 166.
			if (num == MetaIdentifier(1, CHECK_ARRAY_942) || num == 166)
			{
				value = 1;
			}
			else if (recoveryMode == SyntaxErrorRecoveryMode.LookAheadRecoveryMode)
			{
				ConfirmLookAheadTokens(-1, bConfirm: true);
			}
			if (value == 1)
			{
				PushFollow(FOLLOW_alias_in_commonSelectListItem17632);
				aliasResult = alias();
				EmanateFollowTokens(-1, FOLLOW_alias_in_commonSelectListItem17632, PHRASE_FOLLOW_alias_in_commonSelectListItem17632);
				followingStackPointer_--;
				if (failed)
				{
					return;
				}
			}
			if (backtracking == 0)
			{
				// With no alias, aliasResult stays null, so the ?. operators pass null for both
				// the alias name and its span.
				ProcessSelectListItem(tokenString, aliasResult?.name, trackedSpan, aliasResult?.span);
			}
		}
		catch (RecognitionException e)
		{
			ReportError(e);
			Recover(input, e);
		}
		finally
		{
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.LookAheadRecoveryMode)
			{
				synpredHelper.Clear(backtracking);
			}
		}
	}

	/// <summary>
	/// Matches token 517, then the from-list items. FormatFromClause runs after the token is
	/// matched, and EndFormatFromClause runs only when the items did not fail and backtracking is
	/// 0. Token 517 is also one of the recovery tokens that selectListItem registers.
	/// </summary>
	public void fromClause()
	{
		StartFormatFromClause();
		try
		{
			Match(input, 517, FOLLOW_517_in_fromClause17656, PHRASE_FOLLOW_517_in_fromClause17656);
			if (!failed)
			{
				if (backtracking == 0)
				{
					FormatFromClause();
				}
				PushFollow(FOLLOW_fromListItems_in_fromClause17660);
				fromListItems();
				EmanateFollowTokens(-1, FOLLOW_fromListItems_in_fromClause17660, PHRASE_FOLLOW_fromListItems_in_fromClause17660);
				followingStackPointer_--;
				if (!failed && backtracking == 0)
				{
					EndFormatFromClause();
				}
			}
		}
		catch (RecognitionException e)
		{
			ReportError(e);
			Recover(input, e);
		}
		finally
		{
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.LookAheadRecoveryMode)
			{
				synpredHelper.Clear(backtracking);
			}
		}
	}

	/// <summary>
	/// Uses the same pattern as selectListItems: one fromListItem, then another after each token
	/// 77. Each separator records AddStackItem when backtracking is 0, and the formatting flag is
	/// closed in the finally block.
	/// </summary>
	public void fromListItems()
	{
		bool flag = StartFormatFromList();
		try
		{
			PushFollow(FOLLOW_fromListItem_in_fromListItems17677);
			fromListItem();
			EmanateFollowTokens(-1, FOLLOW_fromListItem_in_fromListItems17677, PHRASE_FOLLOW_fromListItem_in_fromListItems17677);
			followingStackPointer_--;
			if (failed)
			{
				return;
			}
			while (true)
			{
				int value = 2;
				int num = input.LA(1);
				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_943, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
				if (num == 77)
				{
					value = 1;
				}
				else if (recoveryMode == SyntaxErrorRecoveryMode.LookAheadRecoveryMode)
				{
					ConfirmLookAheadTokens(-1, bConfirm: true);
				}
				if (value != 1)
				{
					break;
				}
				if (backtracking == 0)
				{
					AddStackItem();
				}
				// As in the select list, a failed separator or item breaks out of the loop rather
				// than returning, and EndFormatFromList still runs.
				Match(input, 77, FOLLOW_77_in_fromListItems17682, PHRASE_FOLLOW_77_in_fromListItems17682);
				if (failed)
				{
					break;
				}
				PushFollow(FOLLOW_fromListItem_in_fromListItems17684);
				fromListItem();
				EmanateFollowTokens(-1, FOLLOW_fromListItem_in_fromListItems17684, PHRASE_FOLLOW_fromListItem_in_fromListItems17684);
				followingStackPointer_--;
				if (failed)
				{
					break;
				}
			}
		}
		catch (RecognitionException e)
		{
			ReportError(e);
			Recover(input, e);
		}
		finally
		{
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.LookAheadRecoveryMode)
			{
				synpredHelper.Clear(backtracking);
			}
			EndFormatFromList(flag, fromListItems);
		}
	}
}
