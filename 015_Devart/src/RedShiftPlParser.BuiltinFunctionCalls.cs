/*
 * Parses built-in function calls and the argument-list shapes they share, as one part of a
 * recursive-descent parser class built on the ANTLR runtime. builtinFunctionCall reads one
 * lookahead token and either hands off to one of nine sub-rules or parses an inline form: token
 * 152, then a read-only query between tokens 73 and 74. Those sub-rules in turn use the
 * argument-list methods further down. Around each nested rule call, a method runs PushFollow
 * before it and followingStackPointer_-- after it, and it returns early once failed is set. A
 * RecognitionException is reported and recovered from rather than thrown. Formatting hooks such as
 * text-case customization and argument spacing run alongside matching, some of them only when
 * backtracking is zero, and every method's finally clears synpredHelper in FormatSelectedTokens
 * recovery mode.
 */
using Antlr.Runtime;
using Devart.DbForge.LanguageService.PgSql;

public partial class RedShiftPlParser : PgSqlParserBase {
	/// <summary>
	/// Entry point for any built-in function call: it chooses one of ten alternatives from a single
	/// lookahead token and either delegates to a sub-rule or parses the inline query form itself.
	/// </summary>
	public void builtinFunctionCall() {
		// Outside backtracking, marks the innermost select-list scope so an asterisk there is not
		// expanded while a function call is parsed; the Count check keeps Peek off an empty stack.
		if (backtracking == 0) {
			if (((System.Collections.ArrayList)SelectListScope_stack).Count > 0) {
				((SelectListScope_scope)(object)SelectListScope_stack.Peek()).suppressExpandAsterisk = true;
			}
		}

		try {
			// alt1322 starts at 10, but every case below either sets it or returns, so the initial
			// value never decides anything.
			int alt1322 = 10;
			// Emits the tokens that may follow at this point before deciding; when
			// suppressEmanateTokens is set, null arrays are passed instead.
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1256, true, suppressEmanateTokens ? null : PHRASE_ARRAY_449);
			// Each case list must match the first tokens its sub-rule accepts. For example, 324,
			// 330, 331, 759 and 760 are exactly what dateTimeFunction's own decision takes, so a
			// token added to a sub-rule must also be added here or it will never reach that
			// sub-rule.
			switch (input.LA(1)) {
			case 324:
			case 330:
			case 331:
			case 759:
			case 760:
				{
				alt1322 = 1;
				}
				break;
			case 322:
			case 326:
			case 327:
			case 332:
			case 1166:
			case 1371:
				{
				alt1322 = 2;
				}
				break;
			case 750:
			case 898:
			case 1022:
			case 1123:
			case 1232:
			case 1307:
				{
				alt1322 = 3;
				}
				break;
			case 461:
				{
				alt1322 = 4;
				}
				break;
			case 1419:
			case 1420:
			case 1421:
			case 1422:
			case 1423:
			case 1424:
			case 1425:
			case 1426:
				{
				alt1322 = 5;
				}
				break;
			case 153:
			case 192:
			case 207:
			case 209:
			case 211:
			case 212:
			case 304:
			case 309:
			case 310:
			case 311:
			case 445:
			case 784:
			case 796:
			case 1086:
			case 1087:
			case 1088:
			case 1089:
			case 1090:
			case 1091:
			case 1092:
			case 1093:
			case 1094:
			case 1217:
			case 1218:
			case 1219:
			case 1223:
			case 1238:
			case 1380:
			case 1381:
			case 1386:
			case 1416:
				{
				alt1322 = 6;
				}
				break;
			case 320:
			case 380:
			case 500:
			case 736:
			case 741:
			case 746:
			case 855:
			case 856:
			case 914:
			case 1060:
			case 1132:
				{
				alt1322 = 7;
				}
				break;
			case 241:
			case 265:
			case 538:
			case 749:
			case 861:
			case 1130:
				{
				alt1322 = 8;
				}
				break;
			case 269:
				{
				alt1322 = 9;
				}
				break;
			case 152:
				{
				alt1322 = 10;
				}
				break;
			// Any other token is a syntax error for decision 820: the lookahead is confirmed with
			// false, the error goes to ProcessSyntaxError, and the method returns without calling
			// any sub-rule.
			default:
				NoViableAltException nvae = new NoViableAltException("", 820, 0, input);
				ConfirmLookAheadTokens(-1, false);
				ProcessSyntaxError(nvae);
				return;
			}
			switch (alt1322) {
			// Every delegating case follows one pattern: push the follow set, call the sub-rule,
			// emit its follow tokens, pop with followingStackPointer_--, then return if failed.
			// Dropping the pop would leave the follow stack one entry too deep for every later
			// rule.
			case 1 :
				PushFollow(FOLLOW_dateTimeFunction_in_builtinFunctionCall21038);
				dateTimeFunction();
				EmanateFollowTokens(-1, FOLLOW_dateTimeFunction_in_builtinFunctionCall21038, PHRASE_FOLLOW_dateTimeFunction_in_builtinFunctionCall21038);
				followingStackPointer_--;
				if (failed) return;
				break;
			case 2 :
				PushFollow(FOLLOW_systemInfoFunction_in_builtinFunctionCall21043);
				systemInfoFunction();
				EmanateFollowTokens(-1, FOLLOW_systemInfoFunction_in_builtinFunctionCall21043, PHRASE_FOLLOW_systemInfoFunction_in_builtinFunctionCall21043);
				followingStackPointer_--;
				if (failed) return;
				break;
			case 3 :
				PushFollow(FOLLOW_stringFunction_in_builtinFunctionCall21048);
				stringFunction();
				EmanateFollowTokens(-1, FOLLOW_stringFunction_in_builtinFunctionCall21048, PHRASE_FOLLOW_stringFunction_in_builtinFunctionCall21048);
				followingStackPointer_--;
				if (failed) return;
				break;
			case 4 :
				PushFollow(FOLLOW_extractFunction_in_builtinFunctionCall21053);
				extractFunction();
				EmanateFollowTokens(-1, FOLLOW_extractFunction_in_builtinFunctionCall21053, PHRASE_FOLLOW_extractFunction_in_builtinFunctionCall21053);
				followingStackPointer_--;
				if (failed) return;
				break;
			case 5 :
				PushFollow(FOLLOW_xmlFunction_in_builtinFunctionCall21058);
				xmlFunction();
				EmanateFollowTokens(-1, FOLLOW_xmlFunction_in_builtinFunctionCall21058, PHRASE_FOLLOW_xmlFunction_in_builtinFunctionCall21058);
				followingStackPointer_--;
				if (failed) return;
				break;
			case 6 :
				PushFollow(FOLLOW_aggregateFunction_in_builtinFunctionCall21063);
				aggregateFunction();
				EmanateFollowTokens(-1, FOLLOW_aggregateFunction_in_builtinFunctionCall21063, PHRASE_FOLLOW_aggregateFunction_in_builtinFunctionCall21063);
				followingStackPointer_--;
				if (failed) return;
				break;
			case 7 :
				PushFollow(FOLLOW_windowFunction_in_builtinFunctionCall21068);
				windowFunction();
				EmanateFollowTokens(-1, FOLLOW_windowFunction_in_builtinFunctionCall21068, PHRASE_FOLLOW_windowFunction_in_builtinFunctionCall21068);
				followingStackPointer_--;
				if (failed) return;
				break;
			case 8 :
				PushFollow(FOLLOW_otherFunctions_in_builtinFunctionCall21073);
				otherFunctions();
				EmanateFollowTokens(-1, FOLLOW_otherFunctions_in_builtinFunctionCall21073, PHRASE_FOLLOW_otherFunctions_in_builtinFunctionCall21073);
				followingStackPointer_--;
				if (failed) return;
				break;
			case 9 :
				PushFollow(FOLLOW_collationForFunction_in_builtinFunctionCall21078);
				collationForFunction();
				EmanateFollowTokens(-1, FOLLOW_collationForFunction_in_builtinFunctionCall21078, PHRASE_FOLLOW_collationForFunction_in_builtinFunctionCall21078);
				followingStackPointer_--;
				if (failed) return;
				break;
			// Inline form: token 152, token 73, a read-only query, token 74. The subquery
			// formatting start and end calls bracket just the query and run only when backtracking
			// is zero.
			case 10 :
				// Each Match is followed by a failed check so that a mismatch stops the rule
				// before the query or the closing token is attempted.
				Match(input, 152, FOLLOW_152_in_builtinFunctionCall21083, PHRASE_FOLLOW_152_in_builtinFunctionCall21083); 
				if (failed) return;
				Match(input, 73, FOLLOW_73_in_builtinFunctionCall21085, PHRASE_FOLLOW_73_in_builtinFunctionCall21085); 
				if (failed) return;
				if (backtracking == 0) {
					StartFormatSubqueryStatement();
				}

				PushFollow(FOLLOW_cteQueryReadonly_in_builtinFunctionCall21089);
				cteQueryReadonly();
				EmanateFollowTokens(-1, FOLLOW_cteQueryReadonly_in_builtinFunctionCall21089, PHRASE_FOLLOW_cteQueryReadonly_in_builtinFunctionCall21089);
				followingStackPointer_--;
				if (failed) return;
				if (backtracking == 0) {
					EndFormatSubqueryStatement();
				}

				Match(input, 74, FOLLOW_74_in_builtinFunctionCall21093, PHRASE_FOLLOW_74_in_builtinFunctionCall21093); 
				if (failed) return;

				break;

			}
		}

		catch (RecognitionException e) {
			// The error is reported and recovery runs here, so callers see a normal return rather
			// than an exception.
			ReportError(e);
			Recover(input, e);
		}

		finally {
			// Only on a top-level exit (backtracking zero) in FormatSelectedTokens recovery mode
			// is synpredHelper cleared at level 0.
			if (backtracking == 0) {
				if (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.FormatSelectedTokens) {
					synpredHelper.Clear(backtracking);
				}
			}

		}

		return;
	}

	/// <summary>
	/// Parses a fixed sequence: 269, 507, 73, one expression, 74. The 269 case in
	/// builtinFunctionCall leads here, and parsing stops at the first failed check.
	/// </summary>
	public void collationForFunction() {

		try {
			Match(input, 269, FOLLOW_269_in_collationForFunction21104, PHRASE_FOLLOW_269_in_collationForFunction21104); 
			if (failed) return;
			Match(input, 507, FOLLOW_507_in_collationForFunction21106, PHRASE_FOLLOW_507_in_collationForFunction21106); 
			if (failed) return;
			Match(input, 73, FOLLOW_73_in_collationForFunction21108, PHRASE_FOLLOW_73_in_collationForFunction21108); 
			if (failed) return;
			PushFollow(FOLLOW_expression_in_collationForFunction21110);
			expression();
			EmanateFollowTokens(-1, FOLLOW_expression_in_collationForFunction21110, PHRASE_FOLLOW_expression_in_collationForFunction21110);
			followingStackPointer_--;
			if (failed) return;
			Match(input, 74, FOLLOW_74_in_collationForFunction21112, PHRASE_FOLLOW_74_in_collationForFunction21112); 
			if (failed) return;
		}

		catch (RecognitionException e) {
			ReportError(e);
			Recover(input, e);
		}

		finally {
			if (backtracking == 0) {
				if (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.FormatSelectedTokens) {
					synpredHelper.Clear(backtracking);
				}
			}

		}

		return;
	}
	/// <summary>
	/// Splits date-time calls into a bare token 324 with no argument list, and the four token types
	/// handled by dateTimeFunctions, which may be followed by a single optional argument.
	/// </summary>
	public void dateTimeFunction() {
		try {
			int alt1323 = 2;
			int LA1323_0 = input.LA(1);
			// Follow tokens are emitted with an empty phrase array, unlike the entry decision,
			// which passes a phrase array of its own.
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1257, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
			if ((LA1323_0 == 324)) {
				alt1323 = 1;
			}
			else if (((LA1323_0 >= 330 && LA1323_0 <= 331) || (LA1323_0 >= 759 && LA1323_0 <= 760))) {
				alt1323 = 2;
			}

			else {
				// Decision 822 fails the same way as the entry decision: confirm, report through
				// ProcessSyntaxError, return.
				NoViableAltException nvae = new NoViableAltException("", 822, 0, input);
				ConfirmLookAheadTokens(-1, false);
				ProcessSyntaxError(nvae);
				return;
			}

			switch (alt1323) {
			case 1 :
				// Token 324 is matched on its own; whatever follows is left for the caller.
				Match(input, 324, FOLLOW_324_in_dateTimeFunction21123, PHRASE_FOLLOW_324_in_dateTimeFunction21123);
				if (failed) return;

				break;
			case 2 :
				PushFollow(FOLLOW_dateTimeFunctions_in_dateTimeFunction21128);
				dateTimeFunctions();
				EmanateFollowTokens(-1, FOLLOW_dateTimeFunctions_in_dateTimeFunction21128, PHRASE_FOLLOW_dateTimeFunctions_in_dateTimeFunction21128);
				followingStackPointer_--;
				if (failed) return;
				// The argument list is optional and is parsed only when the next token is 73.
				// Example: 330 then 73 runs dateTimeFunctions and then oneArgument, while 330
				// followed by any other token ends the rule after the name.
				int alt1324 = 2;
				int LA1324_0 = input.LA(1);
				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1258, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
				if ((LA1324_0 == 73)) {
					alt1324 = 1;
				}
				else if (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.FormatSelectedTokens) {
					ConfirmLookAheadTokens(-1, true);
				}
				if (alt1324 == 1) {
					PushFollow(FOLLOW_oneArgument_in_dateTimeFunction21130);
					oneArgument();
					EmanateFollowTokens(-1, FOLLOW_oneArgument_in_dateTimeFunction21130, PHRASE_FOLLOW_oneArgument_in_dateTimeFunction21130);
					followingStackPointer_--;
					if (failed) return;
				}

				break;

			}
		}

		catch (RecognitionException e) {
			ReportError(e);
			Recover(input, e);
		}

		finally {
			if (backtracking == 0) {
				if (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.FormatSelectedTokens) {
					synpredHelper.Clear(backtracking);
				}
			}

		}

		return;
	}

	/// <summary>
	/// Consumes one token from the set 330, 331, 759, 760, with the TextCase_Builtin casing applied
	/// to it.
	/// </summary>
	public void dateTimeFunctions() {
		// Casing starts before the keyword is consumed; CancelTextCaseCustomization ends it once
		// the token has been taken.
		CustomizeTextCase("TextCase_Builtin");
		try {
			if ((input.LA(1) >= 330 && input.LA(1) <= 331) || (input.LA(1) >= 759 && input.LA(1) <= 760)) {
				EmanateFollowTokens(1, FOLLOW_set_in_dateTimeFunctions0, PHRASE_FOLLOW_set_in_dateTimeFunctions0);
				// Advances past the matched token and then clears errorRecovery and failed, so a
				// successful set match also ends any pending recovery state.
				NextToken(CHECK_ARRAY_1259);
				errorRecovery = false;
				failed = false;
			}
			else {
				// A token outside the set becomes a MismatchedSetException and is passed to
				// ProcessSyntaxError.
				MismatchedSetException mse = new MismatchedSetException(null, input);
				ProcessSyntaxError(mse);
				return;
			}

			if (backtracking == 0) {
				CancelTextCaseCustomization();
			}

		}

		catch (RecognitionException e) {
			ReportError(e);
			Recover(input, e);
		}

		finally {
			if (backtracking == 0) {
				if (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.FormatSelectedTokens) {
					synpredHelper.Clear(backtracking);
				}
			}

		}

		return;
	}

	/// <summary>
	/// Matches token 461 with builtin casing and cancels the casing right after it, so the casing
	/// covers only that keyword; the arguments are then parsed by extractArgs.
	/// </summary>
	public void extractFunction() {
		CustomizeTextCase("TextCase_Builtin");
		try {
			// The 461 case in builtinFunctionCall leads here, so this Match is expected to succeed
			// on a normal path.
			Match(input, 461, FOLLOW_461_in_extractFunction21186, PHRASE_FOLLOW_461_in_extractFunction21186);
			if (failed) return;
			if (backtracking == 0) {
				CancelTextCaseCustomization();
			}

			PushFollow(FOLLOW_extractArgs_in_extractFunction21190);
			extractArgs();
			EmanateFollowTokens(-1, FOLLOW_extractArgs_in_extractFunction21190, PHRASE_FOLLOW_extractArgs_in_extractFunction21190);
			followingStackPointer_--;
			if (failed) return;
		}

		catch (RecognitionException e) {
			ReportError(e);
			Recover(input, e);
		}

		finally {
			if (backtracking == 0) {
				if (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.FormatSelectedTokens) {
					synpredHelper.Clear(backtracking);
				}
			}

		}

		return;
	}

	/// <summary>
	/// Parses 73, an extract field, token 517, one scalar expression, then 74.
	/// </summary>
	public void extractArgs() {
		// This spacing call runs before the try with no backtracking check, unlike the inner
		// spacing calls, which are guarded. Every argument-list method below uses the same split.
		InsertSpaceBeforeArgumentList();
		try {
			Match(input, 73, FOLLOW_73_in_extractArgs21207, PHRASE_FOLLOW_73_in_extractArgs21207); 
			if (failed) return;
			if (backtracking == 0) {
				// Spacing is requested after the opening token and again before the closing one,
				// so both inner edges of the list are handled.
				InsertSpacesWithinArgumentsListBraces();
			}

			PushFollow(FOLLOW_extractField_in_extractArgs21211);
			extractField();
			EmanateFollowTokens(-1, FOLLOW_extractField_in_extractArgs21211, PHRASE_FOLLOW_extractField_in_extractArgs21211);
			followingStackPointer_--;
			if (failed) return;
			// Token 517 is required between the field and the source expression; without it the
			// rule stops here.
			Match(input, 517, FOLLOW_517_in_extractArgs21213, PHRASE_FOLLOW_517_in_extractArgs21213); 
			if (failed) return;
			PushFollow(FOLLOW_expressionScalar_in_extractArgs21217);
			expressionScalar();
			EmanateFollowTokens(-1, FOLLOW_expressionScalar_in_extractArgs21217, PHRASE_FOLLOW_expressionScalar_in_extractArgs21217);
			followingStackPointer_--;
			if (failed) return;
			if (backtracking == 0) {
				InsertSpacesWithinArgumentsListBraces();
			}

			Match(input, 74, FOLLOW_74_in_extractArgs21221, PHRASE_FOLLOW_74_in_extractArgs21221); 
			if (failed) return;
		}

		catch (RecognitionException e) {
			ReportError(e);
			Recover(input, e);
		}

		finally {
			if (backtracking == 0) {
				if (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.FormatSelectedTokens) {
					synpredHelper.Clear(backtracking);
				}
			}

		}

		return;
	}
	/// <summary>
	/// Same frame as extractArgs, but the contents are a full expression, token 166, then a data
	/// type; it uses expression rather than expressionScalar.
	/// </summary>
	public void castArgs() {
		InsertSpaceBeforeArgumentList();
		try {
			Match(input, 73, FOLLOW_73_in_castArgs21238, PHRASE_FOLLOW_73_in_castArgs21238); 
			if (failed) return;
			if (backtracking == 0) {
				InsertSpacesWithinArgumentsListBraces();
			}

			PushFollow(FOLLOW_expression_in_castArgs21242);
			expression();
			EmanateFollowTokens(-1, FOLLOW_expression_in_castArgs21242, PHRASE_FOLLOW_expression_in_castArgs21242);
			followingStackPointer_--;
			if (failed) return;
			Match(input, 166, FOLLOW_166_in_castArgs21244, PHRASE_FOLLOW_166_in_castArgs21244); 
			if (failed) return;
			PushFollow(FOLLOW_dataType_in_castArgs21248);
			dataType();
			EmanateFollowTokens(-1, FOLLOW_dataType_in_castArgs21248, PHRASE_FOLLOW_dataType_in_castArgs21248);
			followingStackPointer_--;
			if (failed) return;
			if (backtracking == 0) {
				InsertSpacesWithinArgumentsListBraces();
			}

			Match(input, 74, FOLLOW_74_in_castArgs21252, PHRASE_FOLLOW_74_in_castArgs21252); 
			if (failed) return;
		}

		catch (RecognitionException e) {
			ReportError(e);
			Recover(input, e);
		}

		finally {
			if (backtracking == 0) {
				if (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.FormatSelectedTokens) {
					synpredHelper.Clear(backtracking);
				}
			}

		}

		return;
	}

	/// <summary>
	/// Requires non-empty contents between 73 and 74, parsed as a single expressionList.
	/// </summary>
	public void noEmptyArguments() {
		InsertSpaceBeforeArgumentList();
		try {
			Match(input, 73, FOLLOW_73_in_noEmptyArguments21269, PHRASE_FOLLOW_73_in_noEmptyArguments21269); 
			if (failed) return;
			if (backtracking == 0) {
				InsertSpacesWithinArgumentsListBraces();
			}

			PushFollow(FOLLOW_expressionList_in_noEmptyArguments21275);
			expressionList();
			EmanateFollowTokens(-1, FOLLOW_expressionList_in_noEmptyArguments21275, PHRASE_FOLLOW_expressionList_in_noEmptyArguments21275);
			followingStackPointer_--;
			if (failed) return;
			if (backtracking == 0) {
				InsertSpacesWithinArgumentsListBraces();
			}

			Match(input, 74, FOLLOW_74_in_noEmptyArguments21279, PHRASE_FOLLOW_74_in_noEmptyArguments21279); 
			if (failed) return;
		}

		catch (RecognitionException e) {
			ReportError(e);
			Recover(input, e);
		}

		finally {
			if (backtracking == 0) {
				if (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.FormatSelectedTokens) {
					synpredHelper.Clear(backtracking);
				}
			}

		}

		return;
	}

	/// <summary>
	/// Accepts one or more scalar expressions between 73 and 74, separated by token 77.
	/// </summary>
	public void noEmptyScalarArguments() {
		InsertSpaceBeforeArgumentList();
		try {
			Match(input, 73, FOLLOW_73_in_noEmptyScalarArguments21296, PHRASE_FOLLOW_73_in_noEmptyScalarArguments21296); 
			if (failed) return;
			if (backtracking == 0) {
				InsertSpacesWithinArgumentsListBraces();
			}

			PushFollow(FOLLOW_expressionScalar_in_noEmptyScalarArguments21302);
			expressionScalar();
			EmanateFollowTokens(-1, FOLLOW_expressionScalar_in_noEmptyScalarArguments21302, PHRASE_FOLLOW_expressionScalar_in_noEmptyScalarArguments21302);
			followingStackPointer_--;
			if (failed) return;
			// Loops while the next token is 77, and each pass consumes the separator plus one more
			// scalar. Example: a, 77, b, 77, c runs the loop twice, and then the non-77 token ends
			// it before 74 is matched.
			for (; ; ) {
				int alt1325 = 2;
				int LA1325_0 = input.LA(1);
				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1260, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
				if ((LA1325_0 == 77)) {
					alt1325 = 1;
				}
				else if (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.FormatSelectedTokens) {
					ConfirmLookAheadTokens(-1, true);
				}
				if (alt1325 != 1) {
					break;
				}
				Match(input, 77, FOLLOW_77_in_noEmptyScalarArguments21305, PHRASE_FOLLOW_77_in_noEmptyScalarArguments21305); 
				if (failed) return;
				PushFollow(FOLLOW_expressionScalar_in_noEmptyScalarArguments21307);
				expressionScalar();
				EmanateFollowTokens(-1, FOLLOW_expressionScalar_in_noEmptyScalarArguments21307, PHRASE_FOLLOW_expressionScalar_in_noEmptyScalarArguments21307);
				followingStackPointer_--;
				if (failed) return;
			}

			if (backtracking == 0) {
				InsertSpacesWithinArgumentsListBraces();
			}

			Match(input, 74, FOLLOW_74_in_noEmptyScalarArguments21313, PHRASE_FOLLOW_74_in_noEmptyScalarArguments21313); 
			if (failed) return;
		}

		catch (RecognitionException e) {
			ReportError(e);
			Recover(input, e);
		}

		finally {
			if (backtracking == 0) {
				if (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.FormatSelectedTokens) {
					synpredHelper.Clear(backtracking);
				}
			}

		}

		return;
	}

	/// <summary>
	/// Accepts only 73 followed directly by 74, with nothing between them; a single empty-list
	/// spacing call replaces the two inner-edge calls.
	/// </summary>
	public void emptyArguments() {
		InsertSpaceBeforeArgumentList();
		try {
			Match(input, 73, FOLLOW_73_in_emptyArguments21330, PHRASE_FOLLOW_73_in_emptyArguments21330); 
			if (failed) return;
			if (backtracking == 0) {
				InsertSpaceWithinEmptyArgumentsListBraces();
			}

			Match(input, 74, FOLLOW_74_in_emptyArguments21334, PHRASE_FOLLOW_74_in_emptyArguments21334); 
			if (failed) return;
		}

		catch (RecognitionException e) {
			ReportError(e);
			Recover(input, e);
		}

		finally {
			if (backtracking == 0) {
				if (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.FormatSelectedTokens) {
					synpredHelper.Clear(backtracking);
				}
			}

		}

		return;
	}

	/// <summary>
	/// Exactly one full expression between 73 and 74; dateTimeFunction calls this for its optional
	/// argument list.
	/// </summary>
	public void oneArgument() {
		InsertSpaceBeforeArgumentList();
		try {
			Match(input, 73, FOLLOW_73_in_oneArgument21351, PHRASE_FOLLOW_73_in_oneArgument21351); 
			if (failed) return;
			if (backtracking == 0) {
				InsertSpacesWithinArgumentsListBraces();
			}

			PushFollow(FOLLOW_expression_in_oneArgument21357);
			expression();
			EmanateFollowTokens(-1, FOLLOW_expression_in_oneArgument21357, PHRASE_FOLLOW_expression_in_oneArgument21357);
			followingStackPointer_--;
			if (failed) return;
			if (backtracking == 0) {
				InsertSpacesWithinArgumentsListBraces();
			}

			Match(input, 74, FOLLOW_74_in_oneArgument21361, PHRASE_FOLLOW_74_in_oneArgument21361); 
			if (failed) return;
		}

		catch (RecognitionException e) {
			ReportError(e);
			Recover(input, e);
		}

		finally {
			if (backtracking == 0) {
				if (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.FormatSelectedTokens) {
					synpredHelper.Clear(backtracking);
				}
			}

		}

		return;
	}

	/// <summary>
	/// Exactly two expressions separated by a single 77. A third argument leaves a 77 where the
	/// Match on 74 expects its token, so that Match fails.
	/// </summary>
	public void twoArguments() {
		InsertSpaceBeforeArgumentList();
		try {
			Match(input, 73, FOLLOW_73_in_twoArguments21378, PHRASE_FOLLOW_73_in_twoArguments21378); 
			if (failed) return;
			if (backtracking == 0) {
				InsertSpacesWithinArgumentsListBraces();
			}

			PushFollow(FOLLOW_expression_in_twoArguments21384);
			expression();
			EmanateFollowTokens(-1, FOLLOW_expression_in_twoArguments21384, PHRASE_FOLLOW_expression_in_twoArguments21384);
			followingStackPointer_--;
			if (failed) return;
			Match(input, 77, FOLLOW_77_in_twoArguments21386, PHRASE_FOLLOW_77_in_twoArguments21386); 
			if (failed) return;
			PushFollow(FOLLOW_expression_in_twoArguments21388);
			expression();
			EmanateFollowTokens(-1, FOLLOW_expression_in_twoArguments21388, PHRASE_FOLLOW_expression_in_twoArguments21388);
			followingStackPointer_--;
			if (failed) return;
			if (backtracking == 0) {
				InsertSpacesWithinArgumentsListBraces();
			}

			Match(input, 74, FOLLOW_74_in_twoArguments21392, PHRASE_FOLLOW_74_in_twoArguments21392); 
			if (failed) return;
		}

		catch (RecognitionException e) {
			ReportError(e);
			Recover(input, e);
		}

		finally {
			if (backtracking == 0) {
				if (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.FormatSelectedTokens) {
					synpredHelper.Clear(backtracking);
				}
			}

		}

		return;
	}

	/// <summary>
	/// Same shape as twoArguments, but both sides go through expressionScalar. Example: x, 77, y
	/// between 73 and 74 is accepted, while a single argument fails at the Match on 77.
	/// </summary>
	public void twoScalarArguments() {
		InsertSpaceBeforeArgumentList();
		try {
			Match(input, 73, FOLLOW_73_in_twoScalarArguments21409, PHRASE_FOLLOW_73_in_twoScalarArguments21409); 
			if (failed) return;
			if (backtracking == 0) {
				InsertSpacesWithinArgumentsListBraces();
			}

			PushFollow(FOLLOW_expressionScalar_in_twoScalarArguments21415);
			expressionScalar();
			EmanateFollowTokens(-1, FOLLOW_expressionScalar_in_twoScalarArguments21415, PHRASE_FOLLOW_expressionScalar_in_twoScalarArguments21415);
			followingStackPointer_--;
			if (failed) return;
			Match(input, 77, FOLLOW_77_in_twoScalarArguments21417, PHRASE_FOLLOW_77_in_twoScalarArguments21417); 
			if (failed) return;
			PushFollow(FOLLOW_expressionScalar_in_twoScalarArguments21419);
			expressionScalar();
			EmanateFollowTokens(-1, FOLLOW_expressionScalar_in_twoScalarArguments21419, PHRASE_FOLLOW_expressionScalar_in_twoScalarArguments21419);
			followingStackPointer_--;
			if (failed) return;
			if (backtracking == 0) {
				InsertSpacesWithinArgumentsListBraces();
			}

			Match(input, 74, FOLLOW_74_in_twoScalarArguments21423, PHRASE_FOLLOW_74_in_twoScalarArguments21423); 
			if (failed) return;
		}

		catch (RecognitionException e) {
			ReportError(e);
			Recover(input, e);
		}

		finally {
			if (backtracking == 0) {
				if (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.FormatSelectedTokens) {
					synpredHelper.Clear(backtracking);
				}
			}

		}

		return;
	}
}
