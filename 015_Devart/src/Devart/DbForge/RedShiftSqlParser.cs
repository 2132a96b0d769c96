/*
 * Recursive-descent parsing routines for one option of an aggregate definition, a three-token
 * parallel choice, a statement that declares a database, and that statement's option list. Each
 * routine looks at the next token with input.LA(1) to pick an alternative, consumes tokens with
 * Match or NextToken, and calls sub-rules between PushFollow and a decrement of
 * followingStackPointer_. After every step the shared failed flag is checked, and the routine
 * returns as soon as it is set. aggregateOption calls parallelType, and createDatabaseStatement
 * records the declared name before handing the rest to databaseOptions, which repeatedly calls
 * databaseOption. Every routine shares the same error handling: a RecognitionException is reported
 * and recovered from, and synpredHelper is cleared at top level in error-recovery mode.
 */
namespace Devart.DbForge {
	using Regex = System.Text.RegularExpressions.Regex;
	using Antlr.Runtime;
	using Devart.DbForge.LanguageService;
	using Devart.DbForge.Common;
	using Devart.DbForge.LanguageService.PgSql;



	public partial class RedShiftSqlParser : PgSqlParserBase {
		/// <summary>
		/// Parses exactly one aggregate option, choosing among twenty alternatives by the first
		/// token. Most alternatives are a leading token, then token 96, then a value parsed by
		/// schemaObjectName, dataType, stringConstant, parallelType or an IntegerDecimalNumber
		/// token. Alternatives 5, 15 and 19 (tokens 498, 792 and 566) are a single token with no
		/// value.
		/// </summary>
		public void aggregateOption() {
			try {
				int alt202 = 20;
				// The follow set is emitted before the token is inspected; when
				// suppressEmanateTokens is true, nulls are passed instead of the arrays.
				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_324, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
				// One token of lookahead is enough to decide here. Tokens 597, 598 and 599 all
				// lead to alternative 9, which consumes them later as a set.
				switch (input.LA(1)) {
				case 1178:
					alt202 = 1;
					break;
				case 1229:
					alt202 = 2;
					break;
				case 1206:
					alt202 = 3;
					break;
				case 497:
					alt202 = 4;
					break;
				case 498:
					alt202 = 5;
					break;
				case 273:
					alt202 = 6;
					break;
				case 1161:
					alt202 = 7;
					break;
				case 386:
					alt202 = 8;
					break;
				case 597:
				case 598:
				case 599:
					alt202 = 9;
					break;
				case 812:
					alt202 = 10;
					break;
				case 801:
					alt202 = 11;
					break;
				case 814:
					alt202 = 12;
					break;
				case 813:
					alt202 = 13;
					break;
				case 791:
					alt202 = 14;
					break;
				case 792:
					alt202 = 15;
					break;
				case 798:
					alt202 = 16;
					break;
				case 1193:
					alt202 = 17;
					break;
				case 904:
					alt202 = 18;
					break;
				case 566:
					alt202 = 19;
					break;
				case 198:
					alt202 = 20;
					break;
				default:
					// No option can start with this token, so the exception is passed to
					// ProcessSyntaxError instead of being thrown. The method returns without
					// consuming input, and the catch block below is not involved.
					NoViableAltException nvae_d202s0 =
						new NoViableAltException("", 202, 0, input);
					ConfirmLookAheadTokens(-1, false);
					ProcessSyntaxError(nvae_d202s0);
					return ;
				}
				switch (alt202) {
				case 1:
				{
					// Each Match is followed by a check of failed so the rule stops at the first
					// step that did not succeed instead of parsing the rest against the wrong
					// tokens.
					Match(input, 1178, FOLLOW_1178_in_aggregateOption5383, PHRASE_FOLLOW_1178_in_aggregateOption5383);
					if (failed)
						return;
					Match(input, 96, FOLLOW_96_in_aggregateOption5385, PHRASE_FOLLOW_96_in_aggregateOption5385);
					if (failed)
						return;
					// PushFollow and the later followingStackPointer_ decrement must stay paired
					// around every sub-rule call. A missing decrement would leave the follow stack
					// one entry too deep for the callers.
					PushFollow(FOLLOW_schemaObjectName_in_aggregateOption5387);
					schemaObjectName();
					EmanateFollowTokens(-1, FOLLOW_schemaObjectName_in_aggregateOption5387, PHRASE_FOLLOW_schemaObjectName_in_aggregateOption5387);
					followingStackPointer_--;
					if (failed)
						return;
					}
					break;
				case 2:
				{
					Match(input, 1229, FOLLOW_1229_in_aggregateOption5392, PHRASE_FOLLOW_1229_in_aggregateOption5392);
					if (failed)
						return;
					Match(input, 96, FOLLOW_96_in_aggregateOption5394, PHRASE_FOLLOW_96_in_aggregateOption5394);
					if (failed)
						return;
					PushFollow(FOLLOW_dataType_in_aggregateOption5396);
					dataType();
					EmanateFollowTokens(-1, FOLLOW_dataType_in_aggregateOption5396, PHRASE_FOLLOW_dataType_in_aggregateOption5396);
					followingStackPointer_--;
					if (failed)
						return;
					}
					break;
				case 3:
				{
					Match(input, 1206, FOLLOW_1206_in_aggregateOption5401, PHRASE_FOLLOW_1206_in_aggregateOption5401);
					if (failed)
						return;
					Match(input, 96, FOLLOW_96_in_aggregateOption5403, PHRASE_FOLLOW_96_in_aggregateOption5403);
					if (failed)
						return;
					// The value here is a single IntegerDecimalNumber token, not a sub-rule, so no
					// PushFollow is needed.
					Match(input, IntegerDecimalNumber, FOLLOW_IntegerDecimalNumber_in_aggregateOption5405, PHRASE_FOLLOW_IntegerDecimalNumber_in_aggregateOption5405);
					if (failed)
						return;
					}
					break;
				case 4:
				{
					Match(input, 497, FOLLOW_497_in_aggregateOption5410, PHRASE_FOLLOW_497_in_aggregateOption5410);
					if (failed)
						return;
					Match(input, 96, FOLLOW_96_in_aggregateOption5412, PHRASE_FOLLOW_96_in_aggregateOption5412);
					if (failed)
						return;
					PushFollow(FOLLOW_schemaObjectName_in_aggregateOption5414);
					schemaObjectName();
					EmanateFollowTokens(-1, FOLLOW_schemaObjectName_in_aggregateOption5414, PHRASE_FOLLOW_schemaObjectName_in_aggregateOption5414);
					followingStackPointer_--;
					if (failed)
						return;
					}
					break;
				case 5:
				{
					Match(input, 498, FOLLOW_498_in_aggregateOption5419, PHRASE_FOLLOW_498_in_aggregateOption5419);
					if (failed)
						return;
					}
					break;
				case 6:
				{
					Match(input, 273, FOLLOW_273_in_aggregateOption5424, PHRASE_FOLLOW_273_in_aggregateOption5424);
					if (failed)
						return;
					Match(input, 96, FOLLOW_96_in_aggregateOption5426, PHRASE_FOLLOW_96_in_aggregateOption5426);
					if (failed)
						return;
					PushFollow(FOLLOW_schemaObjectName_in_aggregateOption5428);
					schemaObjectName();
					EmanateFollowTokens(-1, FOLLOW_schemaObjectName_in_aggregateOption5428, PHRASE_FOLLOW_schemaObjectName_in_aggregateOption5428);
					followingStackPointer_--;
					if (failed)
						return;
					}
					break;
				case 7:
				{
					Match(input, 1161, FOLLOW_1161_in_aggregateOption5433, PHRASE_FOLLOW_1161_in_aggregateOption5433);
					if (failed)
						return;
					Match(input, 96, FOLLOW_96_in_aggregateOption5435, PHRASE_FOLLOW_96_in_aggregateOption5435);
					if (failed)
						return;
					PushFollow(FOLLOW_schemaObjectName_in_aggregateOption5437);
					schemaObjectName();
					EmanateFollowTokens(-1, FOLLOW_schemaObjectName_in_aggregateOption5437, PHRASE_FOLLOW_schemaObjectName_in_aggregateOption5437);
					followingStackPointer_--;
					if (failed)
						return;
					}
					break;
				case 8:
				{
					Match(input, 386, FOLLOW_386_in_aggregateOption5442, PHRASE_FOLLOW_386_in_aggregateOption5442);
					if (failed)
						return;
					Match(input, 96, FOLLOW_96_in_aggregateOption5444, PHRASE_FOLLOW_96_in_aggregateOption5444);
					if (failed)
						return;
					PushFollow(FOLLOW_schemaObjectName_in_aggregateOption5446);
					schemaObjectName();
					EmanateFollowTokens(-1, FOLLOW_schemaObjectName_in_aggregateOption5446, PHRASE_FOLLOW_schemaObjectName_in_aggregateOption5446);
					followingStackPointer_--;
					if (failed)
						return;
					}
					break;
				case 9:
				{
					// The switch has already limited LA(1) to 597–599 for this alternative, so the
					// set branch is taken here and any one of the three tokens is accepted.
					if ((input.LA(1) >= 597 && input.LA(1) <= 599)) {
						EmanateFollowTokens(1, FOLLOW_set_in_aggregateOption5451, PHRASE_FOLLOW_set_in_aggregateOption5451);
						// NextToken consumes the matched set member. errorRecovery and failed are
						// then reset because a valid token was just accepted.
						NextToken(CHECK_ARRAY_325);
						errorRecovery = false;
						failed = false;
					} else {
						MismatchedSetException mse = new MismatchedSetException(null, input);
						ProcessSyntaxError(mse);
						return;
					}
					Match(input, 96, FOLLOW_96_in_aggregateOption5463, PHRASE_FOLLOW_96_in_aggregateOption5463);
					if (failed)
						return;
					// Alternative 9 takes a string constant as its value, unlike most
					// alternatives, which take a schema object name.
					PushFollow(FOLLOW_stringConstant_in_aggregateOption5465);
					stringConstant();
					EmanateFollowTokens(-1, FOLLOW_stringConstant_in_aggregateOption5465, PHRASE_FOLLOW_stringConstant_in_aggregateOption5465);
					followingStackPointer_--;
					if (failed)
						return;
					}
					break;
				case 10:
				{
					Match(input, 812, FOLLOW_812_in_aggregateOption5470, PHRASE_FOLLOW_812_in_aggregateOption5470);
					if (failed)
						return;
					Match(input, 96, FOLLOW_96_in_aggregateOption5472, PHRASE_FOLLOW_96_in_aggregateOption5472);
					if (failed)
						return;
					PushFollow(FOLLOW_schemaObjectName_in_aggregateOption5474);
					schemaObjectName();
					EmanateFollowTokens(-1, FOLLOW_schemaObjectName_in_aggregateOption5474, PHRASE_FOLLOW_schemaObjectName_in_aggregateOption5474);
					followingStackPointer_--;
					if (failed)
						return;
					}
					break;
				case 11:
				{
					Match(input, 801, FOLLOW_801_in_aggregateOption5479, PHRASE_FOLLOW_801_in_aggregateOption5479);
					if (failed)
						return;
					Match(input, 96, FOLLOW_96_in_aggregateOption5481, PHRASE_FOLLOW_96_in_aggregateOption5481);
					if (failed)
						return;
					PushFollow(FOLLOW_schemaObjectName_in_aggregateOption5483);
					schemaObjectName();
					EmanateFollowTokens(-1, FOLLOW_schemaObjectName_in_aggregateOption5483, PHRASE_FOLLOW_schemaObjectName_in_aggregateOption5483);
					followingStackPointer_--;
					if (failed)
						return;
					}
					break;
				case 12:
				{
					Match(input, 814, FOLLOW_814_in_aggregateOption5488, PHRASE_FOLLOW_814_in_aggregateOption5488);
					if (failed)
						return;
					Match(input, 96, FOLLOW_96_in_aggregateOption5490, PHRASE_FOLLOW_96_in_aggregateOption5490);
					if (failed)
						return;
					PushFollow(FOLLOW_dataType_in_aggregateOption5492);
					dataType();
					EmanateFollowTokens(-1, FOLLOW_dataType_in_aggregateOption5492, PHRASE_FOLLOW_dataType_in_aggregateOption5492);
					followingStackPointer_--;
					if (failed)
						return;
					}
					break;
				case 13:
				{
					Match(input, 813, FOLLOW_813_in_aggregateOption5497, PHRASE_FOLLOW_813_in_aggregateOption5497);
					if (failed)
						return;
					Match(input, 96, FOLLOW_96_in_aggregateOption5499, PHRASE_FOLLOW_96_in_aggregateOption5499);
					if (failed)
						return;
					Match(input, IntegerDecimalNumber, FOLLOW_IntegerDecimalNumber_in_aggregateOption5501, PHRASE_FOLLOW_IntegerDecimalNumber_in_aggregateOption5501);
					if (failed)
						return;
					}
					break;
				case 14:
				{
					Match(input, 791, FOLLOW_791_in_aggregateOption5506, PHRASE_FOLLOW_791_in_aggregateOption5506);
					if (failed)
						return;
					Match(input, 96, FOLLOW_96_in_aggregateOption5508, PHRASE_FOLLOW_96_in_aggregateOption5508);
					if (failed)
						return;
					PushFollow(FOLLOW_schemaObjectName_in_aggregateOption5510);
					schemaObjectName();
					EmanateFollowTokens(-1, FOLLOW_schemaObjectName_in_aggregateOption5510, PHRASE_FOLLOW_schemaObjectName_in_aggregateOption5510);
					followingStackPointer_--;
					if (failed)
						return;
					}
					break;
				case 15:
				{
					Match(input, 792, FOLLOW_792_in_aggregateOption5515, PHRASE_FOLLOW_792_in_aggregateOption5515);
					if (failed)
						return;
					}
					break;
				case 16:
				{
					Match(input, 798, FOLLOW_798_in_aggregateOption5520, PHRASE_FOLLOW_798_in_aggregateOption5520);
					if (failed)
						return;
					Match(input, 96, FOLLOW_96_in_aggregateOption5522, PHRASE_FOLLOW_96_in_aggregateOption5522);
					if (failed)
						return;
					PushFollow(FOLLOW_stringConstant_in_aggregateOption5524);
					stringConstant();
					EmanateFollowTokens(-1, FOLLOW_stringConstant_in_aggregateOption5524, PHRASE_FOLLOW_stringConstant_in_aggregateOption5524);
					followingStackPointer_--;
					if (failed)
						return;
					}
					break;
				case 17:
				{
					Match(input, 1193, FOLLOW_1193_in_aggregateOption5529, PHRASE_FOLLOW_1193_in_aggregateOption5529);
					if (failed)
						return;
					Match(input, 96, FOLLOW_96_in_aggregateOption5531, PHRASE_FOLLOW_96_in_aggregateOption5531);
					if (failed)
						return;
					PushFollow(FOLLOW_schemaObjectName_in_aggregateOption5533);
					schemaObjectName();
					EmanateFollowTokens(-1, FOLLOW_schemaObjectName_in_aggregateOption5533, PHRASE_FOLLOW_schemaObjectName_in_aggregateOption5533);
					followingStackPointer_--;
					if (failed)
						return;
					}
					break;
				case 18:
				{
					Match(input, 904, FOLLOW_904_in_aggregateOption5538, PHRASE_FOLLOW_904_in_aggregateOption5538);
					if (failed)
						return;
					Match(input, 96, FOLLOW_96_in_aggregateOption5540, PHRASE_FOLLOW_96_in_aggregateOption5540);
					if (failed)
						return;
					// The value after token 96 in alternative 18 must be one of the three tokens
					// accepted by parallelType.
					PushFollow(FOLLOW_parallelType_in_aggregateOption5542);
					parallelType();
					EmanateFollowTokens(-1, FOLLOW_parallelType_in_aggregateOption5542, PHRASE_FOLLOW_parallelType_in_aggregateOption5542);
					followingStackPointer_--;
					if (failed)
						return;
					}
					break;
				case 19:
				{
					Match(input, 566, FOLLOW_566_in_aggregateOption5547, PHRASE_FOLLOW_566_in_aggregateOption5547);
					if (failed)
						return;
					}
					break;
				case 20:
				{
					Match(input, 198, FOLLOW_198_in_aggregateOption5552, PHRASE_FOLLOW_198_in_aggregateOption5552);
					if (failed)
						return;
					Match(input, 96, FOLLOW_96_in_aggregateOption5554, PHRASE_FOLLOW_96_in_aggregateOption5554);
					if (failed)
						return;
					PushFollow(FOLLOW_dataType_in_aggregateOption5556);
					dataType();
					EmanateFollowTokens(-1, FOLLOW_dataType_in_aggregateOption5556, PHRASE_FOLLOW_dataType_in_aggregateOption5556);
					followingStackPointer_--;
					if (failed)
						return;
					}
					break;
				}
			}

			#region DeRollupProtected
				catch (RecognitionException e) {
				// ReportError records the problem, and Recover then resynchronizes the token
				// stream so parsing can continue past the bad option.
				ReportError(e);
				Recover(input, e);
			} finally {
			#endregion

				// Speculative results in synpredHelper are cleared only when not backtracking and
				// in ErrorRecovery mode, so a backtracking caller keeps its state.
				if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.ErrorRecovery) {
					synpredHelper.Clear(backtracking);
				}
			}
			return ;
		}

		// $ANTLR start parallelType
		public void parallelType() {
			try {
				if (input.LA(1) == 1115 || input.LA(1) == 1140 || input.LA(1) == 1359) {
					// The positive first argument, here 1, is passed only on the set-match path,
					// whereas calls made after a sub-rule returns pass -1.
					EmanateFollowTokens(1, FOLLOW_set_in_parallelType0, PHRASE_FOLLOW_set_in_parallelType0);
					NextToken(CHECK_ARRAY_326);
					// Both flags are cleared after a successful consume, the same as in the set
					// match in aggregateOption.
					errorRecovery = false;
					failed = false;
				} else {
					MismatchedSetException mse = new MismatchedSetException(null, input);
					ProcessSyntaxError(mse);
					return;
				}
			}

			#region Rollup
				catch (RecognitionException e) {
				ReportError(e);
				Recover(input, e);
			} finally {
			#endregion

				if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.ErrorRecovery) {
					synpredHelper.Clear(backtracking);
				}
			}
			return ;
		}
		// $ANTLR end parallelType


		public void createDatabaseStatement() {
			// decl holds the token that is about to be matched, so its text is still available
			// after Match has consumed it.
			IToken decl = null;
			try {
				// Token 341 must come first; if it is missing, failed is set or an error is raised
				// and nothing is recorded.
				Match(input, 341, FOLLOW_341_in_createDatabaseStatement5588, PHRASE_FOLLOW_341_in_createDatabaseStatement5588);
				if (failed)
					return;
				// LT(1) is read before the Declaration match because Match advances the stream
				// past this token.
				decl = input.LT(1);
				Match(input, Declaration, FOLLOW_Declaration_in_createDatabaseStatement5594, PHRASE_FOLLOW_Declaration_in_createDatabaseStatement5594);
				if (failed)
					return;
				// The declaration is recorded only when not backtracking, so a speculative parse
				// never registers a database name that might later be discarded.
				if (backtracking == 0) {
					// Passes the declared name, or null when no token was captured, together with
					// the Database declaration type.
					Do(458761, decl != null ? decl.Text : null, DeclarationRepository.DeclarationType.Database);
				}
				// Options are parsed only after the name has been matched and recorded. A failure
				// inside databaseOptions therefore does not undo the recorded declaration.
				PushFollow(FOLLOW_databaseOptions_in_createDatabaseStatement5602);
				databaseOptions();
				EmanateFollowTokens(-1, FOLLOW_databaseOptions_in_createDatabaseStatement5602, PHRASE_FOLLOW_databaseOptions_in_createDatabaseStatement5602);
				followingStackPointer_--;
				if (failed)
					return;
			}

			#region DeRollupProtected
				catch (RecognitionException e) {
				ReportError(e);
				Recover(input, e);
			} finally {
			#endregion

				if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.ErrorRecovery) {
					synpredHelper.Clear(backtracking);
				}
			}
			return ;
		}

		/// <summary>
		/// Parses the option list in one of two forms: token 1403 followed by one or more
		/// databaseOption entries, or zero or more databaseOption entries with no leading token.
		/// </summary>
		public void databaseOptions() {
			try {
				int alt205 = 2;
				// The token is read once into LA205_0, so the follow-set call on the next line
				// cannot change which alternative is chosen.
				int LA205_0 = input.LA(1);
				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_327, true, suppressEmanateTokens ? null : PHRASE_ARRAY_143);
				// Token 1403 selects the form that requires at least one option.
				if ((LA205_0 == 1403)) {
					alt205 = 1;
				}
				else if ((LA205_0 == -1 || LA205_0 == StatementDelimiter || LA205_0 == 135 || LA205_0 == 288 || LA205_0 == 426 || LA205_0 == 682 || (LA205_0 >= 744 && LA205_0 <= 745) || LA205_0 == 901 || LA205_0 == 1257 || LA205_0 == 1260)) {
					// The second form is chosen when the next token can start an option or can end
					// the list. That includes end of input (-1), StatementDelimiter and the listed
					// tokens. For example, a StatementDelimiter right after the name selects
					// alternative 2 and yields an empty list.
					alt205 = 2;
				}
				else {
					// Any other token can neither start nor end the list, so it is reported as
					// having no viable alternative and nothing is consumed.
					NoViableAltException nvae_d205s0 =
						new NoViableAltException("", 205, 0, input);
					ConfirmLookAheadTokens(-1, false);
					ProcessSyntaxError(nvae_d205s0);
					return ;
				}
				switch (alt205) {
				case 1:
				{
					Match(input, 1403, FOLLOW_1403_in_databaseOptions5613, PHRASE_FOLLOW_1403_in_databaseOptions5613);
					if (failed)
						return;
					// cnt203 counts the options parsed after token 1403 and enforces the
					// one-or-more rule when the loop ends.
					int cnt203 = 0;
					while (true) {
						int alt203 = 2;
						int LA203_0 = input.LA(1);
						EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_328, true, suppressEmanateTokens ? null : PHRASE_ARRAY_144);
						// The same nine-value start set is tested here as in the loop of
						// alternative 2. Both sets must stay in step with what databaseOption
						// accepts.
						if ((LA203_0 == 135 || LA203_0 == 288 || LA203_0 == 426 || LA203_0 == 682 || (LA203_0 >= 744 && LA203_0 <= 745) || LA203_0 == 901 || LA203_0 == 1257 || LA203_0 == 1260)) {
							alt203 = 1;
						}
						else {
							// When no option starts here, ConfirmLookAheadTokens is called with
							// true in ErrorRecovery mode before the loop decides whether it may
							// stop.
							if (recoveryMode == SyntaxErrorRecoveryMode.ErrorRecovery) ConfirmLookAheadTokens(-1, true);
						}


						if (alt203 == 1) {
							PushFollow(FOLLOW_databaseOption_in_databaseOptions5615);
							databaseOption();
							EmanateFollowTokens(-1, FOLLOW_databaseOption_in_databaseOptions5615, PHRASE_FOLLOW_databaseOption_in_databaseOptions5615);
							followingStackPointer_--;
							if (failed)
								return;
						}
						else {
							// The loop ends normally only after at least one option. For example,
							// if token 1403 is followed directly by a StatementDelimiter, cnt203
							// is still 0 and the code falls through to the failure path.
							if (cnt203 >= 1)
								break;
							// While backtracking, the empty list is signalled only through failed
							// so the speculative caller can try another path. Otherwise an
							// EarlyExitException is reported.
							if (backtracking > 0) { failed = true; return; }
							EarlyExitException eee = new EarlyExitException(203, input);
							ProcessSyntaxError(eee);
							return;
						}
						cnt203++;
					}
					}
					break;
				case 2:
				{
					// This is a zero-or-more loop: it stops at the first token outside the option
					// start set without reporting anything, so an empty list is valid in this
					// form.
					do {
						int alt204 = 2;
						int LA204_0 = input.LA(1);
						EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_329, true, suppressEmanateTokens ? null : PHRASE_ARRAY_145);
						if ((LA204_0 == 135 || LA204_0 == 288 || LA204_0 == 426 || LA204_0 == 682 || (LA204_0 >= 744 && LA204_0 <= 745) || LA204_0 == 901 || LA204_0 == 1257 || LA204_0 == 1260)) {
							alt204 = 1;
						}
						else {
							if (recoveryMode == SyntaxErrorRecoveryMode.ErrorRecovery) ConfirmLookAheadTokens(-1, true);
						}


						if (alt204 == 1) {
							PushFollow(FOLLOW_databaseOption_in_databaseOptions5621);
							databaseOption();
							EmanateFollowTokens(-1, FOLLOW_databaseOption_in_databaseOptions5621, PHRASE_FOLLOW_databaseOption_in_databaseOptions5621);
							followingStackPointer_--;
							// A failed option ends the whole rule at once instead of trying
							// further options, the same as in the one-or-more loop above.
							if (failed)
								return;
						} else {
							break;
						}
					} while (true);

					}
					break;
				}
			}

			#region DeRollupProtected
				catch (RecognitionException e) {
				ReportError(e);
				Recover(input, e);
			} finally {
			#endregion

				if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.ErrorRecovery) {
					synpredHelper.Clear(backtracking);
				}
			}
			return ;
		}

	}
}
