/*
 * Recursive-descent parse rules over the token stream `input`, used to recognise role and sequence
 * alteration statements. Each rule peeks at token types with `input.LA`, passes the token sets
 * acceptable at that point to `EmanateFollowTokens`, picks an alternative, consumes tokens with
 * `Match` or `NextToken`, and descends into sub-rules between `PushFollow` and a decrement of
 * `followingStackPointer_`. The rules share the parser's `failed`, `backtracking`, `recoveryMode`
 * and `errorRecovery` state. A sub-rule signals failure through `failed`, and its caller returns
 * at once. The two statement rules record the altered object through `Do` only when `backtracking`
 * is 0. Each rule catches `RecognitionException`, reports it, recovers, and clears `synpredHelper`
 * in `finally` when at top level in error-recovery mode.
 */
using Antlr.Runtime;
using Devart.DbForge;
using Devart.DbForge.DeclarationRepository;
using Devart.DbForge.LanguageService;
using Devart.DbForge.LanguageService.PgSql;

public partial class PlPgSqlParser : PgSqlParserBase {
	/// <summary>
	/// Picks one of four forms from the first two tokens, parses that form, then records a
	/// Role/Alter declaration with the captured name text. The name is null when nothing was
	/// captured.
	/// </summary>
	public void alterRoleStatement() {
		IToken name = null;

		int number = 4;
		try {
			int LA96_0 = input.LA(1);

			// Passes the acceptable token sets for this position, or nulls when
			// `suppressEmanateTokens` is set. The same pattern recurs before every decision below.
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_250, true,
				suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

			// The statement must open with token 1124 or 1371. Any other token is a
			// no-viable-alternative error at decision 173, and the rule returns without calling
			// `Do`.
			if ((LA96_0 == 1124 || LA96_0 == 1371)) {
				EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_251, true,
					suppressEmanateTokens ? null : PHRASE_ARRAY_100);

				// `CheckIdentifier` looks at the second token, and its result selects the form.
				// For example, 1371 followed by 539 yields 539, so form 2 runs. A result of 134
				// gives form 4, 332 or 1166 gives form 3, and 15 gives form 1.
				switch (CheckIdentifier(2, CHECK_ARRAY_252, CHECK_ARRAY_253)) {
					case 134: {
						number = 4;
						break;
					}

					case 332:
					case 1166: {
						number = 3;
						break;
					}

					case 15: {
						number = 1;
						break;
					}

					case 539: {
						number = 2;
						break;
					}

					default: {
						NoViableAltException __e =
							new NoViableAltException("", 173, 1,
								input);

						// This error is confirmed with offset 1, while the first-token failure
						// below uses -1. Both return right after `ProcessSyntaxError`.
						ConfirmLookAheadTokens(1, false);
						ProcessSyntaxError(__e);
						return;
					}
				}
			}
			else {
				NoViableAltException __e =
					new NoViableAltException("", 173, 0,
						input);

				ConfirmLookAheadTokens(-1, false);
				ProcessSyntaxError(__e);
				return;
			}
			switch (number) {
				case 1: {
					// The opening token was already checked by the decision but is tested again
					// here. `NextToken` consumes it, and `errorRecovery` and `failed` are cleared
					// so the following `Match` calls start from a clean state.
					if ((input.LA(1) == 1124 || input.LA(1) == 1371)) {
						EmanateFollowTokens(1, FOLLOW_set_in_alterRoleStatement6668, PHRASE_FOLLOW_set_in_alterRoleStatement6668);
						NextToken(CHECK_ARRAY_254);
						errorRecovery = false;
						failed = false;
					}
					else {
						MismatchedSetException mse = new MismatchedSetException(null, input);
						ProcessSyntaxError(mse);
						return;
					}
					// The token is captured before `Match` consumes it, so `name` points at the
					// identifier that `Do` reports.
					name = (IToken)input.LT(1);
					Match(input, Identifier, FOLLOW_Identifier_in_alterRoleStatement6680, PHRASE_FOLLOW_Identifier_in_alterRoleStatement6680);
					if (failed)
						return;

					int num = 2;

					int LA95_0 = input.LA(1);

					EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_255, true,
						suppressEmanateTokens ? null : PHRASE_ARRAY_101);

					// This set is exactly the union of the two sets that `alterRoleAction` accepts
					// first: 574, 1111 and 1167 plus the option tokens. Only 1104 leads to
					// `renameAction` instead.
					if (LA95_0 == 225 || LA95_0 == 288 || (LA95_0 >= 314 && LA95_0 <= 315) || LA95_0 == 427 || LA95_0 == 574 || LA95_0 == 594 || LA95_0 == 769 || (LA95_0 >= 833 && LA95_0 <= 835) || (LA95_0 >= 837 && LA95_0 <= 838) || (LA95_0 >= 843 && LA95_0 <= 844) || LA95_0 == 911 || LA95_0 == 1109 || LA95_0 == 1111 || LA95_0 == 1167 || LA95_0 == 1240 || LA95_0 == 1350 || LA95_0 == 1376 || LA95_0 == 1403) {
						num = 1;
					}
					else if (LA95_0 == 1104) {
						num = 2;
					}
					else {
						NoViableAltException __e =
							new NoViableAltException("", 172, 0,
								input);

						ConfirmLookAheadTokens(-1, false);
						ProcessSyntaxError(__e);
						return;
					}
					switch (num) {
						case 1: {
							// The follow set is pushed before the call and popped right after it,
							// before `failed` is checked. An early return therefore still leaves
							// the follow stack balanced.
							PushFollow(FOLLOW_alterRoleAction_in_alterRoleStatement6683);
							alterRoleAction();
							EmanateFollowTokens(-1, FOLLOW_alterRoleAction_in_alterRoleStatement6683, PHRASE_FOLLOW_alterRoleAction_in_alterRoleStatement6683);
							followingStackPointer_--;
							if (failed) {
								return;
							}

							break;
						}

						case 2: {
							PushFollow(FOLLOW_renameAction_in_alterRoleStatement6687);
							renameAction();
							EmanateFollowTokens(-1, FOLLOW_renameAction_in_alterRoleStatement6687, PHRASE_FOLLOW_renameAction_in_alterRoleStatement6687);
							followingStackPointer_--;
							if (failed) {
								return;
							}

							break;
						}
					}

					break;
				}

				case 2: {
					if ((input.LA(1) == 1124 || input.LA(1) == 1371)) {
						// Form 2 reads the opening token, then 539, then the identifier used as
						// the name. It always continues with `alterRoleAction`, with no rename
						// branch.
						EmanateFollowTokens(1, FOLLOW_set_in_alterRoleStatement6693, PHRASE_FOLLOW_set_in_alterRoleStatement6693);
						NextToken(CHECK_ARRAY_256);
						errorRecovery = false;
						failed = false;
					}
					else {
						MismatchedSetException mse = new MismatchedSetException(null, input);
						ProcessSyntaxError(mse);
						return;
					}
					Match(input, 539, FOLLOW_539_in_alterRoleStatement6701, PHRASE_FOLLOW_539_in_alterRoleStatement6701);
					if (failed)
						return;

					name = (IToken)input.LT(1);
					Match(input, Identifier, FOLLOW_Identifier_in_alterRoleStatement6707, PHRASE_FOLLOW_Identifier_in_alterRoleStatement6707);
					if (failed)
						return;

					PushFollow(FOLLOW_alterRoleAction_in_alterRoleStatement6709);
					alterRoleAction();
					EmanateFollowTokens(-1, FOLLOW_alterRoleAction_in_alterRoleStatement6709, PHRASE_FOLLOW_alterRoleAction_in_alterRoleStatement6709);
					followingStackPointer_--;
					if (failed) {
						return;
					}

					break;
				}

				case 3: {
					if ((input.LA(1) == 1124 || input.LA(1) == 1371)) {
						EmanateFollowTokens(1, FOLLOW_set_in_alterRoleStatement6714, PHRASE_FOLLOW_set_in_alterRoleStatement6714);
						NextToken(CHECK_ARRAY_257);
						errorRecovery = false;
						failed = false;
					}
					else {
						MismatchedSetException mse = new MismatchedSetException(null, input);
						ProcessSyntaxError(mse);
						return;
					}
					// In form 3, `name` is taken from the 332 or 1166 token itself, not from an
					// identifier. For input 1124 1166 …, `Do` receives the text of the 1166 token.
					name = (IToken)input.LT(1);

					if (input.LA(1) == 332 || input.LA(1) == 1166) {
						EmanateFollowTokens(1, FOLLOW_set_in_alterRoleStatement6726, PHRASE_FOLLOW_set_in_alterRoleStatement6726);
						NextToken(CHECK_ARRAY_258);
						errorRecovery = false;
						failed = false;
					}
					else {
						MismatchedSetException mse = new MismatchedSetException(null, input);
						ProcessSyntaxError(mse);
						return;
					}

					PushFollow(FOLLOW_alterRoleAction_in_alterRoleStatement6734);
					alterRoleAction();
					EmanateFollowTokens(-1, FOLLOW_alterRoleAction_in_alterRoleStatement6734, PHRASE_FOLLOW_alterRoleAction_in_alterRoleStatement6734);
					followingStackPointer_--;
					if (failed) {
						return;
					}

					break;
				}

				case 4: {
					if ((input.LA(1) == 1124 || input.LA(1) == 1371)) {
						EmanateFollowTokens(1, FOLLOW_set_in_alterRoleStatement6739, PHRASE_FOLLOW_set_in_alterRoleStatement6739);
						NextToken(CHECK_ARRAY_259);
						errorRecovery = false;
						failed = false;
					}
					else {
						MismatchedSetException mse = new MismatchedSetException(null, input);
						ProcessSyntaxError(mse);
						return;
					}

					// Form 4 never assigns `name`, so `Do` is called with null as the name. After
					// 134 it uses `alterRoleActionBase` directly, not the wider `alterRoleAction`.
					Match(input, 134, FOLLOW_134_in_alterRoleStatement6747, PHRASE_FOLLOW_134_in_alterRoleStatement6747);
					if (failed)
						return;
					PushFollow(FOLLOW_alterRoleActionBase_in_alterRoleStatement6749);
					alterRoleActionBase();
					EmanateFollowTokens(-1, FOLLOW_alterRoleActionBase_in_alterRoleStatement6749, PHRASE_FOLLOW_alterRoleActionBase_in_alterRoleStatement6749);
					followingStackPointer_--;
					if (failed) {
						return;
					}

					break;
				}
			}

			// The declaration is recorded only outside speculative parsing, after whichever form
			// completed. Forms that returned early on `failed` never reach this point.
			if (backtracking == 0) {
				Do(458761u
				, name != null ? name.Text : null
				, DeclarationType.Role
				, DdlAction.Alter
				);
			}
		}
		catch (RecognitionException recognitionException) {
			// `ReportError` logs the exception, then `Recover` resynchronises `input` so parsing
			// can continue after this rule.
			this.ReportError(recognitionException);
			Recover(input, recognitionException);
		}
		finally {
			// Only the outermost, non-backtracking invocation running in error-recovery mode
			// clears the predicate helper's state for depth 0.
			if (backtracking == 0) {
				if (recoveryMode == SyntaxErrorRecoveryMode.ErrorRecovery) {
					synpredHelper.Clear(backtracking);
				}
			}
		}
	}

	/// <summary>
	/// Tokens 574, 1111 and 1167 route to `alterRoleActionBase`. Every other accepted token starts
	/// an optional 1403, followed by at least one `roleOptionBase`.
	/// </summary>
	public void alterRoleAction() {
		int number = 2;
		try {
			int LA98_0 = input.LA(1);

			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_260, true,
				suppressEmanateTokens ? null : PHRASE_ARRAY_102);

			if (LA98_0 == 574 || LA98_0 == 1111 || LA98_0 == 1167) {
				number = 1;
			}
			else if (LA98_0 == 225 || LA98_0 == 288 || (LA98_0 >= 314 && LA98_0 <= 315) || LA98_0 == 427 || LA98_0 == 594 || LA98_0 == 769 || (LA98_0 >= 833 && LA98_0 <= 835) || (LA98_0 >= 837 && LA98_0 <= 838) || (LA98_0 >= 843 && LA98_0 <= 844) || LA98_0 == 911 || LA98_0 == 1109 || LA98_0 == 1240 || LA98_0 == 1350 || LA98_0 == 1376 || LA98_0 == 1403) {
				number = 2;
			}
			else {
				NoViableAltException __e =
					new NoViableAltException("", 176, 0,
						input);

				ConfirmLookAheadTokens(-1, false);
				ProcessSyntaxError(__e);
				return;
			}

			switch (number) {
				case 1: {
					PushFollow(FOLLOW_alterRoleActionBase_in_alterRoleAction6760);
					alterRoleActionBase();
					EmanateFollowTokens(-1, FOLLOW_alterRoleActionBase_in_alterRoleAction6760, PHRASE_FOLLOW_alterRoleActionBase_in_alterRoleAction6760);
					followingStackPointer_--;
					if (failed) {
						return;
					}

					break;
				}

				case 2: {
					int number2 = 2;

					int LA97_0 = input.LA(1);

					EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_261, true,
						suppressEmanateTokens ? null : PHRASE_ARRAY_103);

					// 1403 is optional. When it is absent in error-recovery mode, the lookahead is
					// confirmed with `true` instead of raising an error.
					if (LA97_0 == 1403) {
						number2 = 1;
					}
					else if (recoveryMode == SyntaxErrorRecoveryMode.ErrorRecovery) {
						ConfirmLookAheadTokens(-1, true);
					}

					if (number2 == 1) {
						Match(input, 1403, FOLLOW_1403_in_alterRoleAction6765, PHRASE_FOLLOW_1403_in_alterRoleAction6765);
						if (failed)
							return;
					}

					// `number4` counts parsed options so the loop can enforce one-or-more. Its
					// token set is the decision set above minus 1403, so 1403 can appear only
					// once, at the front. For example, 1403 225 288 matches 1403 and then two
					// options, and the loop leaves on the next token with `number4` at 2.
					int number4 = 0;

					while (true) {
						int number3 = 2;

						int LA99_0 = input.LA(1);

						EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_262, true,
							suppressEmanateTokens ? null : PHRASE_ARRAY_104);

						if (LA99_0 == 225 || LA99_0 == 288 || (LA99_0 >= 314 && LA99_0 <= 315) || LA99_0 == 427 || LA99_0 == 594 || LA99_0 == 769 || (LA99_0 >= 833 && LA99_0 <= 835) || (LA99_0 >= 837 && LA99_0 <= 838) || (LA99_0 >= 843 && LA99_0 <= 844) || LA99_0 == 911 || LA99_0 == 1109 || LA99_0 == 1240 || LA99_0 == 1350 || LA99_0 == 1376) {
							number3 = 1;
						}
						else if (recoveryMode == SyntaxErrorRecoveryMode.ErrorRecovery) {
							ConfirmLookAheadTokens(-1, true);
						}

						if (number3 == 1) {
							PushFollow(FOLLOW_roleOptionBase_in_alterRoleAction6768);
							roleOptionBase();
							EmanateFollowTokens(-1, FOLLOW_roleOptionBase_in_alterRoleAction6768, PHRASE_FOLLOW_roleOptionBase_in_alterRoleAction6768);
							followingStackPointer_--;
							if (failed) {
								return;
							}
						}
						else {
							// The loop stops normally at the first non-option token, once at least
							// one option has been parsed.
							if (number4 >= 1) {
								break;
							}

							// During backtracking, a zero-option result only sets `failed` and
							// returns, so a speculative caller abandons this path without a
							// reported error.
							if (backtracking > 0) {
								failed = true;
								return;
							}
							// Outside backtracking, 1403 followed by no option token, for example,
							// reaches this point and is reported as an early-exit error for
							// decision 175.
							EarlyExitException eee = new EarlyExitException(175, input);
							ProcessSyntaxError(eee);
							return;
						}
						number4++;
					}

					break;
				}
			}
		}
		catch (RecognitionException recognitionException) {
			this.ReportError(recognitionException);
			Recover(input, recognitionException);
		}
		finally {
			if (backtracking == 0) {
				if (recoveryMode == SyntaxErrorRecoveryMode.ErrorRecovery) {
					synpredHelper.Clear(backtracking);
				}
			}
		}
	}

	/// <summary>
	/// An optional prefix of 574, 341 and an identifier is followed by a mandatory
	/// `alterRoleParametersAction`. So 574 alone is not enough; 1167 or 1111 must still follow the
	/// prefix.
	/// </summary>
	public void alterRoleActionBase() {
		try {
			int number = 2;

			int LA100_0 = input.LA(1);

			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_263, true,
				suppressEmanateTokens ? null : PHRASE_ARRAY_105);

			// Only 574 selects the prefix. Any other token skips it, and in error-recovery mode
			// the lookahead is confirmed with `true`.
			if (LA100_0 == 574) {
				number = 1;
			}
			else if (recoveryMode == SyntaxErrorRecoveryMode.ErrorRecovery) {
				ConfirmLookAheadTokens(-1, true);
			}

			if (number == 1) {
				Match(input, 574, FOLLOW_574_in_alterRoleActionBase6781, PHRASE_FOLLOW_574_in_alterRoleActionBase6781);
				if (failed)
					return;
				Match(input, 341, FOLLOW_341_in_alterRoleActionBase6783, PHRASE_FOLLOW_341_in_alterRoleActionBase6783);
				if (failed)
					return;
				Match(input, Identifier, FOLLOW_Identifier_in_alterRoleActionBase6785, PHRASE_FOLLOW_Identifier_in_alterRoleActionBase6785);
				if (failed)
					return;
			}

			PushFollow(FOLLOW_alterRoleParametersAction_in_alterRoleActionBase6789);
			alterRoleParametersAction();
			EmanateFollowTokens(-1, FOLLOW_alterRoleParametersAction_in_alterRoleActionBase6789, PHRASE_FOLLOW_alterRoleParametersAction_in_alterRoleActionBase6789);
			followingStackPointer_--;
			if (failed) {
				return;
			}
		}
		catch (RecognitionException recognitionException) {
			this.ReportError(recognitionException);
			Recover(input, recognitionException);
		}
		finally {
			if (backtracking == 0) {
				if (recoveryMode == SyntaxErrorRecoveryMode.ErrorRecovery) {
					synpredHelper.Clear(backtracking);
				}
			}
		}
	}

	/// <summary>
	/// 1167 must be followed by a full `configurationParameter`. 1111 must be followed by either a
	/// configuration parameter name or token 134. Any other first token is a no-viable-alternative
	/// error at decision 179.
	/// </summary>
	public void alterRoleParametersAction() {
		int number = 2;
		try {
			int LA104_0 = input.LA(1);

			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_264, true,
				suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

			if ((LA104_0 == 1167)) {
				number = 1;
			}
			else if ((LA104_0 == 1111)) {
				number = 2;
			}
			else {
				NoViableAltException __e =
					new NoViableAltException("", 179, 0,
						input);

				ConfirmLookAheadTokens(-1, false);
				ProcessSyntaxError(__e);
				return;
			}
			switch (number) {
				case 1: {
					Match(input, 1167, FOLLOW_1167_in_alterRoleParametersAction6800, PHRASE_FOLLOW_1167_in_alterRoleParametersAction6800);
					if (failed)
						return;
					PushFollow(FOLLOW_configurationParameter_in_alterRoleParametersAction6802);
					configurationParameter();
					EmanateFollowTokens(-1, FOLLOW_configurationParameter_in_alterRoleParametersAction6802, PHRASE_FOLLOW_configurationParameter_in_alterRoleParametersAction6802);
					followingStackPointer_--;
					if (failed) {
						return;
					}

					break;
				}

				case 2: {
					Match(input, 1111, FOLLOW_1111_in_alterRoleParametersAction6807, PHRASE_FOLLOW_1111_in_alterRoleParametersAction6807);
					if (failed)
						return;

					int number2 = 2;

					int LA103_0 = input.LA(1);

					EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_265, true,
						suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

					// The lookahead is compared with whatever token type `MetaIdentifier` yields
					// for position 1. Because this test comes before the 134 test, the name branch
					// wins if both match.
					if (LA103_0 == MetaIdentifier(1, CHECK_ARRAY_266)) {
						number2 = 1;
					}
					else if ((LA103_0 == 134)) {
						number2 = 2;
					}
					else {
						NoViableAltException __e =
							new NoViableAltException("", 178, 0,
								input);

						ConfirmLookAheadTokens(-1, false);
						ProcessSyntaxError(__e);
						return;
					}
					switch (number2) {
						case 1: {
							PushFollow(FOLLOW_configurationParameterName_in_alterRoleParametersAction6810);
							configurationParameterName();
							EmanateFollowTokens(-1, FOLLOW_configurationParameterName_in_alterRoleParametersAction6810, PHRASE_FOLLOW_configurationParameterName_in_alterRoleParametersAction6810);
							followingStackPointer_--;
							if (failed) {
								return;
							}

							break;
						}

						case 2: {
							Match(input, 134, FOLLOW_134_in_alterRoleParametersAction6814, PHRASE_FOLLOW_134_in_alterRoleParametersAction6814);
							if (failed)
								return;

							break;
						}
					}

					break;
				}
			}
		}
		catch (RecognitionException recognitionException) {
			this.ReportError(recognitionException);
			Recover(input, recognitionException);
		}
		finally {
			if (backtracking == 0) {
				if (recoveryMode == SyntaxErrorRecoveryMode.ErrorRecovery) {
					synpredHelper.Clear(backtracking);
				}
			}
		}
	}

	/// <summary>
	/// Reads 1157, an optional `ifExists`, and a schema-qualified name, records the name, then
	/// parses the required action.
	/// </summary>
	public void alterSequenceStatement() {
		string seqName = null;

		// The format point opened here is closed by `EndFormatPoint` in `finally`, so it is closed
		// on every exit from the try block, including the early returns on `failed`.
		StartFormatPoint(OraRemark);

		try {
			Match(input, 1157, FOLLOW_1157_in_alterSequenceStatement6832, PHRASE_FOLLOW_1157_in_alterSequenceStatement6832);
			if (failed)
				return;

			int number = 2;

			int LA105_0 = input.LA(1);

			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_267, true,
				suppressEmanateTokens ? null : PHRASE_ARRAY_106);

			// 569 selects `ifExists`. Otherwise the clause is skipped, and in error-recovery mode
			// the lookahead is confirmed with `true`.
			if ((LA105_0 == 569)) {
				number = 1;
			}
			else if (recoveryMode == SyntaxErrorRecoveryMode.ErrorRecovery) {
				ConfirmLookAheadTokens(-1, true);
			}

			if (number == 1) {
				PushFollow(FOLLOW_ifExists_in_alterSequenceStatement6834);
				ifExists();
				EmanateFollowTokens(-1, FOLLOW_ifExists_in_alterSequenceStatement6834, PHRASE_FOLLOW_ifExists_in_alterSequenceStatement6834);
				followingStackPointer_--;
				if (failed) {
					return;
				}
			}

			PushFollow(FOLLOW_schemaObjectName_in_alterSequenceStatement6841);
			// `seqName` receives the text returned by `schemaObjectName` and is passed straight to
			// `Do`.
			seqName = schemaObjectName();
			EmanateFollowTokens(-1, FOLLOW_schemaObjectName_in_alterSequenceStatement6841, PHRASE_FOLLOW_schemaObjectName_in_alterSequenceStatement6841);
			followingStackPointer_--;
			if (failed) {
				return;
			}

			// The Sequence/Alter declaration is recorded before the action is parsed. It stays
			// recorded even when `alterSequenceAction` fails afterwards.
			if (backtracking == 0) {
				Do(458761u
				, seqName
				, DeclarationType.Sequence
				, DdlAction.Alter
				);
			}

			PushFollow(FOLLOW_alterSequenceAction_in_alterSequenceStatement6849);
			alterSequenceAction();
			EmanateFollowTokens(-1, FOLLOW_alterSequenceAction_in_alterSequenceStatement6849, PHRASE_FOLLOW_alterSequenceAction_in_alterSequenceStatement6849);
			followingStackPointer_--;
			if (failed) {
				return;
			}
		}
		catch (RecognitionException recognitionException) {
			this.ReportError(recognitionException);
			Recover(input, recognitionException);
		}
		finally {
			if (backtracking == 0) {
				if (recoveryMode == SyntaxErrorRecoveryMode.ErrorRecovery) {
					synpredHelper.Clear(backtracking);
				}
			}
			EndFormatPoint();
		}
	}

	/// <summary>
	/// Tokens 901, 1104 and 1167 delegate to `alterActionBase`. The other ten accepted tokens start
	/// one or more `sequenceRedefinition` clauses. Any other token is a no-viable-alternative error
	/// at decision 182.
	/// </summary>
	public void alterSequenceAction() {
		int number = 2;
		try {

			int LA108_0 = input.LA(1);

			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_268, true,
				suppressEmanateTokens ? null : PHRASE_ARRAY_107);

			if ((LA108_0 == 901 || LA108_0 == 1104 || LA108_0 == 1167)) {
				number = 1;
			}
			else if ((LA108_0 == 166 || LA108_0 == 229 || LA108_0 == 337 || LA108_0 == 580 || LA108_0 == 785 || LA108_0 == 800 || LA108_0 == 827 || LA108_0 == 900 || LA108_0 == 1112 || LA108_0 == 1211)) {
				number = 2;
			}
			else {
				NoViableAltException __e =
					new NoViableAltException("", 182, 0,
						input);

				ConfirmLookAheadTokens(-1, false);
				ProcessSyntaxError(__e);
				return;
			}
			switch (number) {
				case 1: {
					PushFollow(FOLLOW_alterActionBase_in_alterSequenceAction6865);
					alterActionBase();
					EmanateFollowTokens(-1, FOLLOW_alterActionBase_in_alterSequenceAction6865, PHRASE_FOLLOW_alterActionBase_in_alterSequenceAction6865);
					followingStackPointer_--;
					if (failed) {
						return;
					}

					break;
				}

				case 2: {
					// `count` tracks how many redefinitions were parsed. The loop accepts the same
					// ten tokens as the decision above, so its first pass always matches when
					// reached through case 2.
					int count = 0;

					while (true) {
						int number2 = 2;

						int LA109_0 = input.LA(1);

						EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_269, true,
							suppressEmanateTokens ? null : PHRASE_ARRAY_108);

						if ((LA109_0 == 166 || LA109_0 == 229 || LA109_0 == 337 || LA109_0 == 580 || LA109_0 == 785 || LA109_0 == 800 || LA109_0 == 827 || LA109_0 == 900 || LA109_0 == 1112 || LA109_0 == 1211)) {
							number2 = 1;
						}
						else if (recoveryMode == SyntaxErrorRecoveryMode.ErrorRecovery) {
							ConfirmLookAheadTokens(-1, true);
						}

						if (number2 == 1) {
							PushFollow(FOLLOW_sequenceRedefinition_in_alterSequenceAction6870);
							sequenceRedefinition();
							EmanateFollowTokens(-1, FOLLOW_sequenceRedefinition_in_alterSequenceAction6870, PHRASE_FOLLOW_sequenceRedefinition_in_alterSequenceAction6870);
							followingStackPointer_--;
							if (failed) {
								return;
							}
						}
						else {
							// After at least one redefinition, the first unlisted token ends the
							// loop normally. For example, 166 229 followed by another token leaves
							// `count` at 2.
							if (count >= 1) {
								break;
							}

							// A zero-count exit during backtracking only sets `failed`. Outside
							// backtracking it is reported as an early-exit error for decision 181.
							if (backtracking > 0) {
								failed = true;
								return;
							}
							EarlyExitException eee = new EarlyExitException(181, input);
							ProcessSyntaxError(eee);
							return;
						}
						count++;
					}

					break;
				}
			}
		}
		catch (RecognitionException recognitionException) {
			this.ReportError(recognitionException);
			Recover(input, recognitionException);
		}
		finally {
			if (backtracking == 0) {
				if (recoveryMode == SyntaxErrorRecoveryMode.ErrorRecovery) {
					synpredHelper.Clear(backtracking);
				}
			}
		}
	}
}
