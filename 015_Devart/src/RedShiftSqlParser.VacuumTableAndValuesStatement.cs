/*
 * Parses the body of a VACUUM target and a VALUES statement, with a few shared list rules, by
 * recursive descent over `input`, choosing each branch from one token of lookahead. `vacuumTable`
 * calls `vacuumTableName` and, optionally, `vacuumTableColumns`. `valuesStatement` calls
 * `valuesRows`, which calls `valuesRow`, which calls `valuesColumns`, which calls `valuesColumn`;
 * an optional `valuesTail` follows. Every rule checks the shared `failed` flag after each step and
 * returns early when it is set. Actions passed to `Do`, and most formatting hooks, run only when
 * `backtracking` is 0. Each rule's finally block clears `synpredHelper` at the top level when
 * DoubleCheck recovery is active.
 */
#pragma warning disable 168, 219
#pragma warning disable 162
using Antlr.Runtime;
using Devart.DbForge;
using Devart.DbForge.DeclarationRepository;
using Devart.DbForge.SqlComplete;
public partial class RedShiftSqlParser : Devart.DbForge.LanguageService.PgSql.PgSqlParserBase
{
/// <summary>
/// Wraps the table name and its optional column list in an inner Query script scope. An early
/// return on `failed` skips the closing scope action, which runs only when the whole rule
/// completes.
/// </summary>
public void vacuumTable()
{
	// Actions run only when `backtracking` is 0, so a speculative parse leaves no scope or
	// reference side effects.
	if (backtracking == 0) {
		Do(262147 /* BeginInnerScriptScope */, TS(1), ScriptScopeType.Query);
	}
	try
	{
		// `PushFollow` records the follow set used for error recovery. The
		// `followingStackPointer_--` after the sub-rule pops it again, so each pair must stay
		// balanced.
		PushFollow(FOLLOW_vacuumTableName_in_vacuumTable17649);
		vacuumTableName();

		// Passes the follow set and phrase table for the position just after the sub-rule.
		EmanateFollowTokens
		(
			-1,
			FOLLOW_vacuumTableName_in_vacuumTable17649, PHRASE_FOLLOW_vacuumTableName_in_vacuumTable17649
		);
		followingStackPointer_--;
		// Stop as soon as the sub-rule has flagged failure, without consuming further tokens.
		if (failed) return;

		// `alt114` stays 2, meaning the column list is skipped, unless the next token is exactly
		// 73.
		int alt114 = 2;
		int LA114_0 = input.LA(1);
		// When `suppressEmanateTokens` is set, null is passed in place of both arrays.
		EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1038,  true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

		if (LA114_0 == 73)
		{
			alt114 = 1;
		}
		else if (recoveryMode == SyntaxErrorRecoveryMode.DoubleCheck)
		{
			// Under DoubleCheck recovery, the lookahead is confirmed even when the optional part
			// is not taken.
			ConfirmLookAheadTokens(-1, true);
		}

		if (alt114 == 1)
		{
			PushFollow(FOLLOW_vacuumTableColumns_in_vacuumTable17651);
			vacuumTableColumns();

			EmanateFollowTokens
			(
				-1,
				FOLLOW_vacuumTableColumns_in_vacuumTable17651, PHRASE_FOLLOW_vacuumTableColumns_in_vacuumTable17651
			);
			followingStackPointer_--;
			if (failed) return;
		}

		if (backtracking == 0) {
			Do(262148 /* EndInnerScriptScope */, TS(1));
		}
	}

	catch (RecognitionException re)
	{
		// A recognition error is reported first and then the input is resynchronised, so the
		// caller continues after the bad tokens instead of seeing an exception.
		ReportError(re);
		Recover(input, re);
	}

	finally
	{
		if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.DoubleCheck) { synpredHelper.Clear(backtracking); }
	}
}
/// <summary>
/// Brackets `schemaObjectName` with token tracking so that the exact text and span it consumed can
/// be registered as a name reference.
/// </summary>
public void vacuumTableName()
{
	StartTrackTokens();

	try
	{
		PushFollow(FOLLOW_schemaObjectName_in_vacuumTableName17675);
		schemaObjectName();

		EmanateFollowTokens
		(
			-1,
			FOLLOW_schemaObjectName_in_vacuumTableName17675, PHRASE_FOLLOW_schemaObjectName_in_vacuumTableName17675
		);
		followingStackPointer_--;
		if (failed) return;

		if (backtracking == 0) {
			// Tracking must end before the tracked text and span are read. The reference is
			// limited to tables and materialized views.
			EndTrackTokens();
			Do(262192 /* RegisterNameReferences */, GetTrackedText(false, false, string.Empty), DeclarationType.MaterializedView | DeclarationType.Table, GetTrackedSpan(true));
		}
	}

	catch (RecognitionException re)
	{
		ReportError(re);
		Recover(input, re);
	}

	finally
	{
		if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.DoubleCheck) { synpredHelper.Clear(backtracking); }
	}
}
/// <summary>
/// Parses token 73, an identifier list, then token 74. The ColumnList code context is opened before
/// the try, and the closing action runs only after all three parts succeed.
/// </summary>
public void vacuumTableColumns()
{
	// Unlike the closing action below, this runs whatever the value of `backtracking`.
	Do(131075 /* (E:CC) */, CodeContexts.ColumnList, TE(1));

	try
	{
		Match(input,73,FOLLOW_73_in_vacuumTableColumns17698, PHRASE_FOLLOW_73_in_vacuumTableColumns17698);
		if (failed) return;

		PushFollow(FOLLOW_identifierList_in_vacuumTableColumns17700);
		identifierList();

		EmanateFollowTokens
		(
			-1,
			FOLLOW_identifierList_in_vacuumTableColumns17700, PHRASE_FOLLOW_identifierList_in_vacuumTableColumns17700
		);
		followingStackPointer_--;
		if (failed) return;

		Match(input,74,FOLLOW_74_in_vacuumTableColumns17702, PHRASE_FOLLOW_74_in_vacuumTableColumns17702);
		if (failed) return;

		if (backtracking == 0) {
			Do(131077 /* CR:E */);
		}
	}

	catch (RecognitionException re)
	{
		ReportError(re);
		Recover(input, re);
	}

	finally
	{
		if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.DoubleCheck) { synpredHelper.Clear(backtracking); }
	}
}
/// <summary>
/// Builds a node for a VALUES statement and returns the result of `CloseNode`. Because C# evaluates
/// `return val` before the finally runs, each early `return val` returns the null it held at that
/// point. Only the fall-through to the final return, including after a caught error, yields the
/// node.
/// </summary>
public IScope valuesStatement()
	{
	EditionLimits = false;
	CreateNode(2);
		IScope val = null;

		if (backtracking == 0) {
			Do(262147 /* BeginInnerScriptScope */, TS(1), ScriptScopeType.Query);
		}
	try
	{
		// Token 1379 must come first. The keyword formatting below runs only after it has been
		// matched.
		Match(input,1379,FOLLOW_1379_in_valuesStatement17729, PHRASE_FOLLOW_1379_in_valuesStatement17729);
		if (failed) return val;

		if (backtracking == 0) {
			// Records the RegionEnd code context at the token just consumed, then applies the
			// formatting for what follows the keyword.
			Do(131075 /* (E:CC) */, CodeContexts.RegionEnd, TE(-1));
			FormatAfterValuesKeyword();
		}

		PushFollow(FOLLOW_valuesRows_in_valuesStatement17737);
		valuesRows();

		EmanateFollowTokens
		(
			-1,
			FOLLOW_valuesRows_in_valuesStatement17737, PHRASE_FOLLOW_valuesRows_in_valuesStatement17737
		);
		followingStackPointer_--;
		if (failed) return val;

		int alt131 = 2;
		int LA131_0 = input.LA(1);
		EmanateFollowTokens
		(
			-1, suppressEmanateTokens ? null : CHECK_ARRAY_1039,  true, suppressEmanateTokens ? null : PHRASE_ARRAY_387
		);

		// These seven tokens are exactly the union of the three branches in `valuesTail` (888;
		// 495, 754, 873; 446, 622, 1351). Any other token ends the statement without a tail.
		switch (LA131_0)
		{
			case 446:
			case 495:
			case 622:
			case 754:
			case 873:
			case 888:
			case 1351:
			{
				alt131 = 1;
			}
			break;

			default:
			{
				if (recoveryMode == SyntaxErrorRecoveryMode.DoubleCheck)
				{
					ConfirmLookAheadTokens(-1, true);
				}
			}
			break;
		}

		if (alt131 == 1)
		{
			PushFollow(FOLLOW_valuesTail_in_valuesStatement17739);
			valuesTail();

			EmanateFollowTokens
			(
				-1,
				FOLLOW_valuesTail_in_valuesStatement17739, PHRASE_FOLLOW_valuesTail_in_valuesStatement17739
			);
			followingStackPointer_--;
			if (failed) return val;
		}

		if (backtracking == 0) {
			Do(131077 /* CR:E */);
		}
	}

	catch (RecognitionException re)
	{
		ReportError(re);
		Recover(input, re);
	}

	finally
	{
		if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.DoubleCheck) { synpredHelper.Clear(backtracking); }
// Runs on every exit path, so the node opened by `CreateNode(2)` is always closed.
val = CloseNode(true);
	}
	return val;
}
/// <summary>
/// Parses one or more rows separated by token 77. The flag from `StartFormatValuesRows` is carried
/// to `EndFormatValuesRows` in the finally block.
/// </summary>
public void valuesRows()
{
	bool ___userFormatting___ = StartFormatValuesRows();

	try
	{
		PushFollow(FOLLOW_valuesRow_in_valuesRows17762);
		valuesRow();

		EmanateFollowTokens
		(
			-1,
			FOLLOW_valuesRow_in_valuesRows17762, PHRASE_FOLLOW_valuesRow_in_valuesRows17762
		);
		followingStackPointer_--;
		if (failed) return;

		while (true)
		{
				// The loop continues only while the next token is 77. Anything else ends the list
				// normally rather than raising an error.
				int alt132 = 2;
				int LA132_0 = input.LA(1);
				EmanateFollowTokens
				(
					-1, suppressEmanateTokens ? null : CHECK_ARRAY_1040,  true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY
				);

				if (LA132_0 == 77)
				{
					alt132 = 1;
				}
				else if (recoveryMode == SyntaxErrorRecoveryMode.DoubleCheck)
				{
					ConfirmLookAheadTokens(-1, true);
				}

				if (alt132 != 1)
				{
					break;
				}

				if (backtracking == 0) {
					// Called once per separator, before it is matched: three rows give two calls.
					AddStackItem();
				}

				Match(input,77,FOLLOW_77_in_valuesRows17767, PHRASE_FOLLOW_77_in_valuesRows17767);
				if (failed) return;

				PushFollow(FOLLOW_valuesRow_in_valuesRows17769);
				valuesRow();

				EmanateFollowTokens
				(
					-1,
					FOLLOW_valuesRow_in_valuesRows17769, PHRASE_FOLLOW_valuesRow_in_valuesRows17769
				);
				followingStackPointer_--;
				if (failed) return;
		}
	}

	catch (RecognitionException re)
	{
		ReportError(re);
		Recover(input, re);
	}

	finally
	{
		if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.DoubleCheck) { synpredHelper.Clear(backtracking); }
// Receives the start flag and the `valuesRows` method itself, and runs even after an early return
// or a caught error.
EndFormatValuesRows(___userFormatting___, valuesRows);
	}
}
/// <summary>
/// Parses token 73, the column values, then token 74. `StartFormatValuesRow` always runs, but
/// `EndFormatValuesRow` runs only when the row completes at the top level.
/// </summary>
public void valuesRow()
{
StartFormatValuesRow();
	try
	{
		Match(input,73,FOLLOW_73_in_valuesRow17799, PHRASE_FOLLOW_73_in_valuesRow17799);
		if (failed) return;

		PushFollow(FOLLOW_valuesColumns_in_valuesRow17801);
		valuesColumns();

		EmanateFollowTokens
		(
			-1,
			FOLLOW_valuesColumns_in_valuesRow17801, PHRASE_FOLLOW_valuesColumns_in_valuesRow17801
		);
		followingStackPointer_--;
		if (failed) return;

		Match(input,74,FOLLOW_74_in_valuesRow17803, PHRASE_FOLLOW_74_in_valuesRow17803);
		if (failed) return;

		if (backtracking == 0) {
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
		if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.DoubleCheck) { synpredHelper.Clear(backtracking); }
	}
}
/// <summary>
/// Same list shape as `valuesRows`, applied to the values inside one row and wrapped in its own
/// formatting pair.
/// </summary>
public void valuesColumns()
{
	bool ___userFormatting___ = StartFormatValuesColumns();

	try
	{
		PushFollow(FOLLOW_valuesColumn_in_valuesColumns17820);
		valuesColumn();

		EmanateFollowTokens
		(
			-1,
			FOLLOW_valuesColumn_in_valuesColumns17820, PHRASE_FOLLOW_valuesColumn_in_valuesColumns17820
		);
		followingStackPointer_--;
		if (failed) return;

		while (true)
		{
				int alt133 = 2;
				int LA133_0 = input.LA(1);
				EmanateFollowTokens
				(
					-1, suppressEmanateTokens ? null : CHECK_ARRAY_1041,  true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY
				);

				if (LA133_0 == 77)
				{
					alt133 = 1;
				}
				else if (recoveryMode == SyntaxErrorRecoveryMode.DoubleCheck)
				{
					ConfirmLookAheadTokens(-1, true);
				}

				if (alt133 != 1)
				{
					break;
				}

				if (backtracking == 0) {
					AddStackItem();
				}

				Match(input,77,FOLLOW_77_in_valuesColumns17825, PHRASE_FOLLOW_77_in_valuesColumns17825);
				if (failed) return;

				PushFollow(FOLLOW_valuesColumn_in_valuesColumns17827);
				valuesColumn();

				EmanateFollowTokens
				(
					-1,
					FOLLOW_valuesColumn_in_valuesColumns17827, PHRASE_FOLLOW_valuesColumn_in_valuesColumns17827
				);
				followingStackPointer_--;
				if (failed) return;
		}
	}

	catch (RecognitionException re)
	{
		ReportError(re);
		Recover(input, re);
	}

	finally
	{
		if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.DoubleCheck) { synpredHelper.Clear(backtracking); }
EndFormatValuesColumns(___userFormatting___, valuesColumns);
	}
}
/// <summary>
/// Decides from one token whether a value is a full expression or the single token 370. Tokens 6 to
/// 9, the listed literal and operator kinds, the `MetaIdentifier` match and the enumerated ids all
/// select an expression.
/// </summary>
public void valuesColumn()
{
	try
	{
		int alt134 = 2;
		int LA134_0 = input.LA(1);
		EmanateFollowTokens
		(
			-1, suppressEmanateTokens ? null : CHECK_ARRAY_1042,  true, suppressEmanateTokens ? null : PHRASE_ARRAY_388
		);

		if ((LA134_0 >= 6 && LA134_0 <= 9)
			|| LA134_0 == MetaIdentifier(1, CHECK_ARRAY_1043)
			|| LA134_0 == SingleQuotedString
			|| LA134_0 == CustomQuotedString
			|| LA134_0 == Parameter
			|| LA134_0 == PostgreCustomOperator)
		{
			alt134 = 1;
		}
		else
		{
			switch (LA134_0)
			{
				case 57: case 61: case 73: case 76: case 78: case 84: case 105: case 107:
				case 109: case 110: case 112: case 152: case 153: case 192: case 202:
				case 206: case 207: case 209: case 211: case 212: case 213:
				case 239: case 241: case 249: case 251: case 265: case 269: case 304:
				case 309: case 310: case 311: case 320: case 322: case 324:
				case 326: case 327: case 330: case 331: case 332:
				case 367: case 380: case 445: case 452: case 461: case 462: case 500: case 501:
				case 538: case 609: case 616: case 623: case 736: case 741: case 746:
				case 749: case 750: case 759: case 760:
				case 784: case 796: case 819: case 821: case 845: case 855: case 856: case 857:
				case 861: case 863: case 883: case 898: case 914: case 1022: case 1060: case 1065:
				case 1086: case 1087: case 1088: case 1089: case 1090: case 1091: case 1092: case 1093: case 1094:
				case 1123: case 1130: case 1132: case 1166: case 1187: case 1217: case 1218: case 1219:
				case 1223: case 1232: case 1238: case 1268: case 1270: case 1307: case 1309: case 1371:
				case 1380: case 1381: case 1383: case 1386: case 1416:
				case 1419: case 1420: case 1421: case 1422: case 1423: case 1424: case 1425: case 1426:
				case 1438: case 1441: case 1442:
				{
					alt134 = 1;
				}
				break;

				// Token 370 alone is matched directly instead of being parsed as an expression.
				case 370:
				{
					alt134 = 2;
				}
				break;

				default:
				{
					// Decision 709 has no viable alternative. The exception is handed to
					// `ProcessSyntaxError` rather than thrown, so the catch below does not see it,
					// and the rule returns without consuming a token.
					NoViableAltException nvae =
						new NoViableAltException("", 709, 0, input);

					ConfirmLookAheadTokens(-1, false);
					ProcessSyntaxError(nvae);
					return;
				}
			}
		}

		switch (alt134)
		{
			case 1:
				{
				PushFollow(FOLLOW_expression_in_valuesColumn17845);
				expression();

				EmanateFollowTokens
				(
					-1,
					FOLLOW_expression_in_valuesColumn17845, PHRASE_FOLLOW_expression_in_valuesColumn17845
				);
				followingStackPointer_--;
				if (failed) return;

				}
				break;
			case 2:
				{
				Match(input,370,FOLLOW_370_in_valuesColumn17850, PHRASE_FOLLOW_370_in_valuesColumn17850);
				if (failed) return;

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
		if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.DoubleCheck) { synpredHelper.Clear(backtracking); }
	}
}
/// <summary>
/// Chooses one of three tails from the next token: 888 gives ordering plus an optional limit, 495,
/// 754 or 873 give a limit only, and 446, 622 or 1351 give a union. The initial value 3 is always
/// overwritten or followed by a return.
/// </summary>
public void valuesTail()
{
	try
	{
		int alt136 = 3;
		EmanateFollowTokens
		(
			-1, suppressEmanateTokens ? null : CHECK_ARRAY_1044,  true, suppressEmanateTokens ? null : PHRASE_ARRAY_389
		);

		switch (input.LA(1))
		{
			case 888:
			{
				alt136 = 1;
			}
			break;
			case 495:
			case 754:
			case 873:
			{
				alt136 = 2;
			}
			break;
			case 446:
			case 622:
			case 1351:
			{
				alt136 = 3;
			}
			break;

			default:
			{
				// Unreachable from `valuesStatement`, which calls this rule only for the nine
				// tokens above. Other callers get decision 711 reported through
				// `ProcessSyntaxError`.
				NoViableAltException nvae =
					new NoViableAltException("", 711, 0, input);

				ConfirmLookAheadTokens(-1, false);
				ProcessSyntaxError(nvae);
				return;
			}
		}

		switch (alt136)
		{
			case 1:
				{
				PushFollow(FOLLOW_orderingClause_in_valuesTail17862);
				orderingClause();

				EmanateFollowTokens
				(
					-1,
					FOLLOW_orderingClause_in_valuesTail17862, PHRASE_FOLLOW_orderingClause_in_valuesTail17862
				);
				followingStackPointer_--;
				if (failed) return;

				// After the ordering clause, a limit is parsed only when one of the same three
				// tokens that select branch 2 follows.
				int alt135 = 2;
				int LA135_0 = input.LA(1);
				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1045,  true, suppressEmanateTokens ? null : PHRASE_ARRAY_390);

				switch (LA135_0)
				{
					case 495:
					case 754:
					case 873:
					{
						alt135 = 1;
					}
					break;

					default:
					{
						if (recoveryMode == SyntaxErrorRecoveryMode.DoubleCheck)
						{
							ConfirmLookAheadTokens(-1, true);
						}
					}
					break;
				}

				if (alt135 == 1)
				{
					PushFollow(FOLLOW_limitClause_in_valuesTail17864);
					limitClause();

					EmanateFollowTokens
					(
						-1,
						FOLLOW_limitClause_in_valuesTail17864, PHRASE_FOLLOW_limitClause_in_valuesTail17864
					);
					followingStackPointer_--;
					if (failed) return;
				}
				}
				break;
			case 2:
				{
				PushFollow(FOLLOW_limitClause_in_valuesTail17870);
				limitClause();

				EmanateFollowTokens
				(
					-1,
					FOLLOW_limitClause_in_valuesTail17870, PHRASE_FOLLOW_limitClause_in_valuesTail17870
				);
				followingStackPointer_--;
				if (failed) return;

				}
				break;
			case 3:
				{
				PushFollow(FOLLOW_queryUnion_in_valuesTail17875);
				queryUnion();

				EmanateFollowTokens
				(
					-1,
					FOLLOW_queryUnion_in_valuesTail17875, PHRASE_FOLLOW_queryUnion_in_valuesTail17875
				);
				followingStackPointer_--;
				if (failed) return;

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
		if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.DoubleCheck) { synpredHelper.Clear(backtracking); }
	}
}
/// <summary>
/// Parses one or more expressions separated by token 77. Unlike the VALUES lists, it makes no
/// `AddStackItem` calls and no formatting calls.
/// </summary>
public void expressionList()
{
	try
	{
		PushFollow(FOLLOW_expression_in_expressionList17886);
		expression();

		EmanateFollowTokens
		(
			-1,
			FOLLOW_expression_in_expressionList17886, PHRASE_FOLLOW_expression_in_expressionList17886
		);
		followingStackPointer_--;
		if (failed) return;

		while (true)
		{
				int alt137 = 2;
				int LA137_0 = input.LA(1);
				EmanateFollowTokens
				(
					-1, suppressEmanateTokens ? null : CHECK_ARRAY_1046,  true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY
				);

				if (LA137_0 == 77)
				{
					alt137 = 1;
				}
				else if (recoveryMode == SyntaxErrorRecoveryMode.DoubleCheck)
				{
					ConfirmLookAheadTokens(-1, true);
				}

				// Any token other than 77 ends the list; nothing checks what follows it.
				if (alt137 != 1)
				{
					break;
				}

				Match(input,77,FOLLOW_77_in_expressionList17889, PHRASE_FOLLOW_77_in_expressionList17889);
				if (failed) return;

				PushFollow(FOLLOW_expression_in_expressionList17891);
				expression();

				EmanateFollowTokens
				(
					-1,
					FOLLOW_expression_in_expressionList17891, PHRASE_FOLLOW_expression_in_expressionList17891
				);
				followingStackPointer_--;
				if (failed) return;
		}
	}

	catch (RecognitionException re)
	{
		ReportError(re);
		Recover(input, re);
	}

	finally
	{
		if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.DoubleCheck) { synpredHelper.Clear(backtracking); }
	}
}
/// <summary>
/// Picks between a plain constant and a composite name followed by a string constant. The
/// enumerated tokens are checked first, then the range 6 to 9, and only then the `MetaIdentifier`
/// match.
/// </summary>
public void constantExpression()
{
	try
	{
		int alt138 = 2;
		int LA138_0 = input.LA(1);
		EmanateFollowTokens
		(
			-1, suppressEmanateTokens ? null : CHECK_ARRAY_1047,  true, suppressEmanateTokens ? null : PHRASE_ARRAY_391
		);

		switch (LA138_0)
		{
			case 17: case 19: case 84: case 202: case 206: case 213: case 249: case 251:
			case 367: case 462: case 501: case 609: case 616: case 623: case 819: case 821:
			case 857: case 863: case 1065: case 1187: case 1268: case 1270: case 1309: case 1383:
			{
				alt138 = 1;
			}
			break;

			default:
			{
				// Tokens 6 to 9 also select a plain constant, matching their treatment in
				// `valuesColumn`.
				if (LA138_0 >= 6 && LA138_0 <= 9)
				{
					alt138 = 1;
				}
				else if (LA138_0 == MetaIdentifier(1, CHECK_ARRAY_1048))
				{
					alt138 = 2;
				}
				else
				{
					// Decision 713 has no viable alternative. As in `valuesColumn`, the error is
					// processed rather than thrown, and the rule returns before consuming
					// anything.
					NoViableAltException nvae =
						new NoViableAltException("", 713, 0, input);

					ConfirmLookAheadTokens(-1, false);
					ProcessSyntaxError(nvae);
					return;
				}
			}
			break;
		}

		switch (alt138)
		{
			case 1:
				{
				PushFollow(FOLLOW_constant_in_constantExpression17904);
				constant();

				EmanateFollowTokens
				(
					-1,
					FOLLOW_constant_in_constantExpression17904, PHRASE_FOLLOW_constant_in_constantExpression17904
				);
				followingStackPointer_--;
				if (failed) return;

				}
				break;
			case 2:
				{
				PushFollow(FOLLOW_compositeName_in_constantExpression17909);
				compositeName();

				EmanateFollowTokens
				(
					-1,
					FOLLOW_compositeName_in_constantExpression17909, PHRASE_FOLLOW_compositeName_in_constantExpression17909
				);
				followingStackPointer_--;
				if (failed) return;

				PushFollow(FOLLOW_stringConstant_in_constantExpression17911);
				stringConstant();

				EmanateFollowTokens
				(
					-1,
					FOLLOW_stringConstant_in_constantExpression17911, PHRASE_FOLLOW_stringConstant_in_constantExpression17911
				);
				followingStackPointer_--;
				if (failed) return;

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
		if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.DoubleCheck) { synpredHelper.Clear(backtracking); }
	}
}
}
