/*
 * Parses the argument lists of five XML functions and the head of an aggregate call, as
 * recursive-descent rules of the partial RedShiftSqlParser class. Each rule reads token kinds with
 * input.LA, consumes them with Match or NextToken, and descends into other rules such as
 * xmlAttribute, expressionScalar, expression and dataType. The rules share parser state: the
 * failed flag, the backtracking depth, followingStackPointer_, recoveryMode and
 * suppressEmanateTokens. Every sub-rule call sits between a PushFollow and a decrement of
 * followingStackPointer_, so the follow stack is back at the caller's depth afterwards.
 * InsertSpacesWithinArgumentsListBraces and CancelTextCaseCustomization run only when backtracking
 * is zero, that is, outside speculative parsing.
 */
using Antlr.Runtime;
using Devart.DbForge;
using Devart.DbForge.LanguageService.PgSql;

public partial class RedShiftSqlParser
{
	/// <summary>
	/// Accepts token 73, one xmlAttribute, any number of further xmlAttribute each preceded by
	/// token 77, then token 74. For example, the tokens attr 77 attr 77 attr call xmlAttribute
	/// three times, and the loop stops at the first lookahead that is not 77.
	/// </summary>
	public void xmlforestArgs()
	{
		// This runs before the try, so it is called even while backtracking and even when the
		// first Match fails.
		InsertSpaceBeforeArgumentList();

		try
		{
			Match(input, 73, FOLLOW_73_in_xmlforestArgs22079, PHRASE_FOLLOW_73_in_xmlforestArgs22079);
			// Returning here still runs the finally block, and no later token is consumed after a
			// failed match.
			if (failed) return;
			// InsertSpacesWithinArgumentsListBraces is called once after the opening token 73 and
			// once before the closing token 74.
			if (backtracking == 0) InsertSpacesWithinArgumentsListBraces();

			PushFollow(FOLLOW_xmlAttribute_in_xmlforestArgs22085);
			xmlAttribute();
			EmanateFollowTokens(-1, FOLLOW_xmlAttribute_in_xmlforestArgs22085, PHRASE_FOLLOW_xmlAttribute_in_xmlforestArgs22085);
			// The decrement comes before the failed check so that the follow stack is popped even
			// when xmlAttribute failed.
			followingStackPointer_--;
			if (failed) return;

			do
			{
				// alt1198 starts at 2, the exit choice, and only a lookahead of 77 switches it to
				// 1 to continue the list.
				int alt1198 = 2; int LA1198_0 = input.LA(1);

				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1281, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
				// Any other token ends the list. In CheckSelectionAndProcessErrorsBeforeRecovery
				// mode, ConfirmLookAheadTokens is called with true before the loop is left.
				if (LA1198_0 == 77) {
					alt1198 = 1;
				} else if (recoveryMode == SyntaxErrorRecoveryMode.CheckSelectionAndProcessErrorsBeforeRecovery) { ConfirmLookAheadTokens(-1, true); }

				if (alt1198 != 1)
					break;

				Match(input, 77, FOLLOW_77_in_xmlforestArgs22088, PHRASE_FOLLOW_77_in_xmlforestArgs22088);
				if (failed) return;
				PushFollow(FOLLOW_xmlAttribute_in_xmlforestArgs22090);
				xmlAttribute();
				EmanateFollowTokens(-1, FOLLOW_xmlAttribute_in_xmlforestArgs22090, PHRASE_FOLLOW_xmlAttribute_in_xmlforestArgs22090);
				followingStackPointer_--;
				if (failed) return;
			} while (!failed);

			if (backtracking == 0) InsertSpacesWithinArgumentsListBraces();

			Match(input, 74, FOLLOW_74_in_xmlforestArgs22096, PHRASE_FOLLOW_74_in_xmlforestArgs22096);
			if (failed) return;
		}
		catch (RecognitionException re) {
			ReportError(re);
			Recover(input, re);
		} finally {
			// Only the outermost, non-speculative call clears synpredHelper at its level, and only
			// in CheckSelectionAndProcessErrorsBeforeRecovery mode.
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.CheckSelectionAndProcessErrorsBeforeRecovery) {
				synpredHelper.Clear(backtracking);
			}
		}
		return;
	}

	/// <summary>
	/// Accepts token 73, one token from the set {297, 402}, an expressionScalar, then token 74.
	/// </summary>
	public void xmlparseArgs()
	{
		InsertSpaceBeforeArgumentList();

		try
		{
			Match(input, 73, FOLLOW_73_in_xmlparseArgs22113, PHRASE_FOLLOW_73_in_xmlparseArgs22113);
			if (failed) return;
			if (backtracking == 0) InsertSpacesWithinArgumentsListBraces();
			// On a hit, EmanateFollowTokens runs first and NextToken then consumes the token.
			// errorRecovery and failed are reset, as a successful match would leave them.
			if (input.LA(1) == 297 || input.LA(1) == 402) {
				EmanateFollowTokens(1, FOLLOW_set_in_xmlparseArgs22117, PHRASE_FOLLOW_set_in_xmlparseArgs22117); NextToken(CHECK_ARRAY_1282); errorRecovery = false; failed = false;
			} else {
				// The mismatch is not thrown. It goes to ProcessSyntaxError and the rule returns,
				// so the catch block below never sees it.
				MismatchedSetException mse = new MismatchedSetException(null, input);
				ProcessSyntaxError(mse);
				return;
			}

			PushFollow(FOLLOW_expressionScalar_in_xmlparseArgs22127);
			expressionScalar();
			EmanateFollowTokens(-1, FOLLOW_expressionScalar_in_xmlparseArgs22127, PHRASE_FOLLOW_expressionScalar_in_xmlparseArgs22127);
			followingStackPointer_--;
			if (failed) return;
			if (backtracking == 0) InsertSpacesWithinArgumentsListBraces();
			Match(input, 74, FOLLOW_74_in_xmlparseArgs22131, PHRASE_FOLLOW_74_in_xmlparseArgs22131);
			if (failed) return;
		}
		catch (RecognitionException re) {
			ReportError(re);
			Recover(input, re);
		} finally {
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.CheckSelectionAndProcessErrorsBeforeRecovery) {
				synpredHelper.Clear(backtracking);
			}
		}
		return;
	}

	/// <summary>
	/// Accepts token 73, token 817, a Declaration token, an optional 77 followed by an expression,
	/// then token 74.
	/// </summary>
	public void xmlpiArgs()
	{
		InsertSpaceBeforeArgumentList();

		try
		{
			Match(input, 73, FOLLOW_73_in_xmlpiArgs22148, PHRASE_FOLLOW_73_in_xmlpiArgs22148);
			if (failed) return;
			if (backtracking == 0) InsertSpacesWithinArgumentsListBraces();
			Match(input, 817, FOLLOW_817_in_xmlpiArgs22152, PHRASE_FOLLOW_817_in_xmlpiArgs22152);
			if (failed) return;
			Match(input, Declaration, FOLLOW_Declaration_in_xmlpiArgs22154, PHRASE_FOLLOW_Declaration_in_xmlpiArgs22154);
			if (failed) return;

			// alt1200 stays 2 unless the next token is 77, and the switch has no case 2, so any
			// other token goes straight on to the closing match.
			int alt1200 = 2; int LA1200_0 = input.LA(1);

			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1283, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
			if (LA1200_0 == 77) {
				alt1200 = 1;
			} else if (recoveryMode == SyntaxErrorRecoveryMode.CheckSelectionAndProcessErrorsBeforeRecovery) { ConfirmLookAheadTokens(-1, true); }
			switch (alt1200)
			{
				case 1:
					{
					Match(input, 77, FOLLOW_77_in_xmlpiArgs22159, PHRASE_FOLLOW_77_in_xmlpiArgs22159);
					if (failed) return;
					PushFollow(FOLLOW_expression_in_xmlpiArgs22161);
					expression();
					EmanateFollowTokens(-1, FOLLOW_expression_in_xmlpiArgs22161, PHRASE_FOLLOW_expression_in_xmlpiArgs22161);
					followingStackPointer_--;
					if (failed) return;
					}
					break;
			}
			if (backtracking == 0) InsertSpacesWithinArgumentsListBraces();
			Match(input, 74, FOLLOW_74_in_xmlpiArgs22167, PHRASE_FOLLOW_74_in_xmlpiArgs22167);
			if (failed) return;
		}
		catch (RecognitionException re) {
			ReportError(re);
			Recover(input, re);
		} finally {
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.CheckSelectionAndProcessErrorsBeforeRecovery) {
				synpredHelper.Clear(backtracking);
			}
		}
		return;
	}

	/// <summary>
	/// Accepts token 73, an expressionScalar, 77 and 1389, then either an expression or the pair
	/// 827 1378. An optional clause follows: 77, 1210, then 1431 or 827 with an optional 1378. The
	/// rule ends with token 74.
	/// </summary>
	public void xmlrootArgs()
	{
		InsertSpaceBeforeArgumentList();

		try
		{
			Match(input, 73, FOLLOW_73_in_xmlrootArgs22184, PHRASE_FOLLOW_73_in_xmlrootArgs22184);
			if (failed) return;
			if (backtracking == 0) InsertSpacesWithinArgumentsListBraces();
			PushFollow(FOLLOW_expressionScalar_in_xmlrootArgs22188);
			expressionScalar();
			EmanateFollowTokens(-1, FOLLOW_expressionScalar_in_xmlrootArgs22188, PHRASE_FOLLOW_expressionScalar_in_xmlrootArgs22188);
			followingStackPointer_--;
			if (failed) return;
			Match(input, 77, FOLLOW_77_in_xmlrootArgs22190, PHRASE_FOLLOW_77_in_xmlrootArgs22190);
			if (failed) return;
			Match(input, 1389, FOLLOW_1389_in_xmlrootArgs22192, PHRASE_FOLLOW_1389_in_xmlrootArgs22192);
			if (failed) return;

			// The long test in the next line does not contain 827, so a lookahead of 827 always
			// takes the second branch. For example, 827 1378 matches both tokens directly, while a
			// lookahead of 1378 fits neither branch and is reported as an error.
			int alt1202 = 2; int LA1202_0 = input.LA(1);

			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1284, true, suppressEmanateTokens ? null : PHRASE_ARRAY_456);
			// Because || short-circuits, MetaIdentifier(1, CHECK_ARRAY_1285) is called only when
			// the two range tests before it are false.
			if ((LA1202_0 >= 6 && LA1202_0 <= 9) || LA1202_0 == MetaIdentifier(1, CHECK_ARRAY_1285) || LA1202_0 == SingleQuotedString || LA1202_0 == CustomQuotedString || LA1202_0 == Parameter || LA1202_0 == PostgreCustomOperator || LA1202_0 == 57 || LA1202_0 == 61 || LA1202_0 == 73 || LA1202_0 == 76 || LA1202_0 == 78 || LA1202_0 == 84 || LA1202_0 == 105 || LA1202_0 == 107 || (LA1202_0 >= 109 && LA1202_0 <= 110) || LA1202_0 == 112 || (LA1202_0 >= 152 && LA1202_0 <= 153) || LA1202_0 == 192 || LA1202_0 == 202 || (LA1202_0 >= 206 && LA1202_0 <= 207) || LA1202_0 == 209 || (LA1202_0 >= 211 && LA1202_0 <= 213) || LA1202_0 == 239 || LA1202_0 == 241 || LA1202_0 == 249 || LA1202_0 == 251 || LA1202_0 == 265 || LA1202_0 == 269 || LA1202_0 == 304 || (LA1202_0 >= 309 && LA1202_0 <= 311) || LA1202_0 == 320 || LA1202_0 == 322 || LA1202_0 == 324 || (LA1202_0 >= 326 && LA1202_0 <= 327) || (LA1202_0 >= 330 && LA1202_0 <= 332) || LA1202_0 == 367 || LA1202_0 == 380 || LA1202_0 == 445 || LA1202_0 == 452 || (LA1202_0 >= 461 && LA1202_0 <= 462) || (LA1202_0 >= 500 && LA1202_0 <= 501) || LA1202_0 == 538 || LA1202_0 == 609 || LA1202_0 == 616 || LA1202_0 == 623 || LA1202_0 == 736 || LA1202_0 == 741 || LA1202_0 == 746 || (LA1202_0 >= 749 && LA1202_0 <= 750) || (LA1202_0 >= 759 && LA1202_0 <= 760) || LA1202_0 == 784 || LA1202_0 == 796 || LA1202_0 == 819 || LA1202_0 == 821 || LA1202_0 == 845 || (LA1202_0 >= 855 && LA1202_0 <= 857) || LA1202_0 == 861 || LA1202_0 == 863 || LA1202_0 == 883 || LA1202_0 == 898 || LA1202_0 == 914 || LA1202_0 == 1022 || LA1202_0 == 1060 || LA1202_0 == 1065 || (LA1202_0 >= 1086 && LA1202_0 <= 1094) || LA1202_0 == 1123 || LA1202_0 == 1130 || LA1202_0 == 1132 || LA1202_0 == 1166 || LA1202_0 == 1187 || (LA1202_0 >= 1217 && LA1202_0 <= 1219) || LA1202_0 == 1223 || LA1202_0 == 1232 || LA1202_0 == 1238 || LA1202_0 == 1268 || LA1202_0 == 1270 || LA1202_0 == 1307 || LA1202_0 == 1309 || LA1202_0 == 1371 || (LA1202_0 >= 1380 && LA1202_0 <= 1381) || LA1202_0 == 1383 || LA1202_0 == 1386 || LA1202_0 == 1416 || (LA1202_0 >= 1419 && LA1202_0 <= 1426) || LA1202_0 == 1438 || (LA1202_0 >= 1441 && LA1202_0 <= 1442)) {
				alt1202 = 1;
			}
			else if (LA1202_0 == 827) {
				alt1202 = 2;
			}
			else {
				// If neither branch fits, decision 843's exception goes through
				// ConfirmLookAheadTokens(-1, false) and ProcessSyntaxError. The rule then returns
				// without consuming the token.
				NoViableAltException nvae = new NoViableAltException("", 843, 0, input);

				ConfirmLookAheadTokens(-1, false);
				ProcessSyntaxError(nvae);
				return;
			}
			switch (alt1202)
			{
				case 1:
					{
					PushFollow(FOLLOW_expression_in_xmlrootArgs22195);
					expression();
					EmanateFollowTokens(-1, FOLLOW_expression_in_xmlrootArgs22195, PHRASE_FOLLOW_expression_in_xmlrootArgs22195);
					followingStackPointer_--;
					if (failed) return;
					}
					break;
				case 2:
					{
					Match(input, 827, FOLLOW_827_in_xmlrootArgs22199, PHRASE_FOLLOW_827_in_xmlrootArgs22199);
					if (failed) return;
					Match(input, 1378, FOLLOW_1378_in_xmlrootArgs22201, PHRASE_FOLLOW_1378_in_xmlrootArgs22201);
					if (failed) return;
					}
					break;
			}

			// The optional clause accepts, for example, 77 1210 1431, 77 1210 827, or 77 1210 827
			// 1378. Without a leading 77 the whole clause is skipped.
			int alt1205 = 2; int LA1205_0 = input.LA(1);

			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1286, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
			if (LA1205_0 == 77) {
				alt1205 = 1;
			} else if (recoveryMode == SyntaxErrorRecoveryMode.CheckSelectionAndProcessErrorsBeforeRecovery) { ConfirmLookAheadTokens(-1, true); }
			switch (alt1205)
			{
				case 1:
					{
					Match(input, 77, FOLLOW_77_in_xmlrootArgs22207, PHRASE_FOLLOW_77_in_xmlrootArgs22207);
					if (failed) return;
					Match(input, 1210, FOLLOW_1210_in_xmlrootArgs22209, PHRASE_FOLLOW_1210_in_xmlrootArgs22209);
					if (failed) return;

					int alt1204 = 2; int LA1204_0 = input.LA(1);

					EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1287, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
					// Once 1210 has been matched, one of 1431 or 827 is required. Any other token
					// is reported as decision 845's error.
					if (LA1204_0 == 1431) {
						alt1204 = 1;
					}
					else if (LA1204_0 == 827) {
						alt1204 = 2;
					}
					else {
						NoViableAltException nvae = new NoViableAltException("", 845, 0, input);

						ConfirmLookAheadTokens(-1, false);
						ProcessSyntaxError(nvae);
						return;
					}
					switch (alt1204)
					{
						case 1:
							{
							Match(input, 1431, FOLLOW_1431_in_xmlrootArgs22212, PHRASE_FOLLOW_1431_in_xmlrootArgs22212);
							if (failed) return;
							}
							break;
						case 2:
							{
							Match(input, 827, FOLLOW_827_in_xmlrootArgs22216, PHRASE_FOLLOW_827_in_xmlrootArgs22216);
							if (failed) return;

							int alt1206 = 2; int LA1206_0 = input.LA(1);

							EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1288, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
							// The 1378 after 827 is optional. When it is absent, the rule moves on
							// to the closing token 74.
							if (LA1206_0 == 1378) {
								alt1206 = 1;
							} else if (recoveryMode == SyntaxErrorRecoveryMode.CheckSelectionAndProcessErrorsBeforeRecovery) { ConfirmLookAheadTokens(-1, true); }
							switch (alt1206)
							{
								case 1:
									{
									Match(input, 1378, FOLLOW_1378_in_xmlrootArgs22218, PHRASE_FOLLOW_1378_in_xmlrootArgs22218);
									if (failed) return;
									}
									break;
							}
							}
							break;
					}
					}
					break;
			}
			if (backtracking == 0) InsertSpacesWithinArgumentsListBraces();
			Match(input, 74, FOLLOW_74_in_xmlrootArgs22226, PHRASE_FOLLOW_74_in_xmlrootArgs22226);
			if (failed) return;
		}
		catch (RecognitionException re) {
			ReportError(re);
			Recover(input, re);
		} finally {
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.CheckSelectionAndProcessErrorsBeforeRecovery) {
				synpredHelper.Clear(backtracking);
			}
		}
		return;
	}

	/// <summary>
	/// Accepts token 73, one token from the set {297, 402}, an expressionScalar, token 166, a
	/// dataType, then token 74.
	/// </summary>
	public void xmlserializeArgs()
	{
		InsertSpaceBeforeArgumentList();

		try
		{
			Match(input, 73, FOLLOW_73_in_xmlserializeArgs22243, PHRASE_FOLLOW_73_in_xmlserializeArgs22243);
			if (failed) return;
			if (backtracking == 0) InsertSpacesWithinArgumentsListBraces();
			// This is the same set test as in xmlparseArgs, with its own check array passed to
			// NextToken.
			if (input.LA(1) == 297 || input.LA(1) == 402) {
				EmanateFollowTokens(1, FOLLOW_set_in_xmlserializeArgs22247, PHRASE_FOLLOW_set_in_xmlserializeArgs22247); NextToken(CHECK_ARRAY_1289); errorRecovery = false; failed = false;
			} else {
				MismatchedSetException mse = new MismatchedSetException(null, input);
				ProcessSyntaxError(mse);
				return;
			}

			PushFollow(FOLLOW_expressionScalar_in_xmlserializeArgs22257);
			expressionScalar();
			EmanateFollowTokens(-1, FOLLOW_expressionScalar_in_xmlserializeArgs22257, PHRASE_FOLLOW_expressionScalar_in_xmlserializeArgs22257);
			followingStackPointer_--;
			if (failed) return;
			Match(input, 166, FOLLOW_166_in_xmlserializeArgs22259, PHRASE_FOLLOW_166_in_xmlserializeArgs22259);
			if (failed) return;
			PushFollow(FOLLOW_dataType_in_xmlserializeArgs22261);
			dataType();
			EmanateFollowTokens(-1, FOLLOW_dataType_in_xmlserializeArgs22261, PHRASE_FOLLOW_dataType_in_xmlserializeArgs22261);
			followingStackPointer_--;
			if (failed) return;
			if (backtracking == 0) InsertSpacesWithinArgumentsListBraces();
			Match(input, 74, FOLLOW_74_in_xmlserializeArgs22265, PHRASE_FOLLOW_74_in_xmlserializeArgs22265);
			if (failed) return;
		}
		catch (RecognitionException re) {
			ReportError(re);
			Recover(input, re);
		} finally {
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.CheckSelectionAndProcessErrorsBeforeRecovery) {
				synpredHelper.Clear(backtracking);
			}
		}
		return;
	}

	/// <summary>
	/// Chooses a function-name branch by the first token. A listed token goes to
	/// aggregateFunctions, optionally followed by aggregateArgs. Token 309 is matched directly,
	/// optionally followed by countArgs. In both branches the argument list is entered only when
	/// the next token is 73.
	/// </summary>
	public void aggregateFunction()
	{
		// This runs before the try and regardless of backtracking. The matching
		// CancelTextCaseCustomization comes right after the name part, before any argument list is
		// parsed.
		CustomizeTextCase("TextCase_Builtin");
		try
		{
			int alt1208 = 2;
			int LA1208_0 = input.LA(1);

			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1290, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
			// The range 310..311 starts just above 309, so 309 falls through to the second branch.
			// For example, 310 calls aggregateFunctions, while 309 is matched directly and may be
			// followed by countArgs.
			if (LA1208_0 == 153 || LA1208_0 == 192 || LA1208_0 == 207 || LA1208_0 == 209 || (LA1208_0 >= 211 && LA1208_0 <= 212) || LA1208_0 == 304 || (LA1208_0 >= 310 && LA1208_0 <= 311) || LA1208_0 == 445 || LA1208_0 == 784 || LA1208_0 == 796 || (LA1208_0 >= 1086 && LA1208_0 <= 1094) || (LA1208_0 >= 1217 && LA1208_0 <= 1219) || LA1208_0 == 1223 || LA1208_0 == 1238 || (LA1208_0 >= 1380 && LA1208_0 <= 1381) || LA1208_0 == 1386 || LA1208_0 == 1416) {
				alt1208 = 1;
			}
			else if (LA1208_0 == 309) {
				alt1208 = 2;
			}
			else {
				// A token outside both sets is reported as decision 849's error through
				// ProcessSyntaxError. The rule returns with nothing consumed.
				NoViableAltException nvae = new NoViableAltException("", 849, 0, input);

				ConfirmLookAheadTokens(-1, false);
				ProcessSyntaxError(nvae);
				return;
			}
			switch (alt1208)
			{
				case 1:
					{
					PushFollow(FOLLOW_aggregateFunctions_in_aggregateFunction22282);
					aggregateFunctions();
					EmanateFollowTokens(-1, FOLLOW_aggregateFunctions_in_aggregateFunction22282, PHRASE_FOLLOW_aggregateFunctions_in_aggregateFunction22282);
					followingStackPointer_--;
					if (failed) return;
					if (backtracking == 0) CancelTextCaseCustomization();

					int alt1209 = 2; int LA1209_0 = input.LA(1);

					EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1291, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
					// Only a lookahead of 73 enters aggregateArgs. With any other token, the rule
					// ends after the function name.
					if (LA1209_0 == 73) {
						alt1209 = 1;
					} else if (recoveryMode == SyntaxErrorRecoveryMode.CheckSelectionAndProcessErrorsBeforeRecovery) { ConfirmLookAheadTokens(-1, true); }
					switch (alt1209)
					{
						case 1:
							{
							PushFollow(FOLLOW_aggregateArgs_in_aggregateFunction22286);
							aggregateArgs();
							EmanateFollowTokens(-1, FOLLOW_aggregateArgs_in_aggregateFunction22286, PHRASE_FOLLOW_aggregateArgs_in_aggregateFunction22286);
							followingStackPointer_--;
							if (failed) return;
							}
							break;
					}
					}
					break;
				case 2:
					{
					Match(input, 309, FOLLOW_309_in_aggregateFunction22292, PHRASE_FOLLOW_309_in_aggregateFunction22292);
					if (failed) return;
					if (backtracking == 0) CancelTextCaseCustomization();

					int alt1210 = 2; int LA1210_0 = input.LA(1);

					EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1292, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
					// As in the first branch, only a lookahead of 73 enters countArgs, so a bare
					// 309 is accepted on its own.
					if (LA1210_0 == 73) {
						alt1210 = 1;
					} else if (recoveryMode == SyntaxErrorRecoveryMode.CheckSelectionAndProcessErrorsBeforeRecovery) { ConfirmLookAheadTokens(-1, true); }
					switch (alt1210)
					{
						case 1:
							{
							PushFollow(FOLLOW_countArgs_in_aggregateFunction22296);
							countArgs();
							EmanateFollowTokens(-1, FOLLOW_countArgs_in_aggregateFunction22296, PHRASE_FOLLOW_countArgs_in_aggregateFunction22296);
							followingStackPointer_--;
							if (failed) return;
							}
							break;
					}
					}
					break;
			}
		}
		catch (RecognitionException re) {
			ReportError(re);
			Recover(input, re);
		} finally {
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.CheckSelectionAndProcessErrorsBeforeRecovery) {
				synpredHelper.Clear(backtracking);
			}
		}
		return;
	}
}
