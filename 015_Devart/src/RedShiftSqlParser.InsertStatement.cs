/*
 * Recognizes an insert statement in ANTLR recursive-descent style. insertStatementRule matches two
 * fixed tokens, then calls insertTarget, the optional insertColumns (which drives columnsToModify
 * and columnToModify), the optional overridingClause, the required insertValues, and the optional
 * conflictClause (with conflictTarget and conflictTargetCondition) and returningClause. Each
 * optional part is chosen by peeking at input.LA(1), and for the column list also at LA(2). The
 * methods share the parser's failed, backtracking and recoveryMode state: a failed match returns
 * at once, and side effects such as formatting, completion contexts and declarations run only when
 * backtracking is 0. Some formatting steps are paired across methods, so a start step in one rule
 * expects its end step from a nested rule.
 */
using System;
using Antlr.Runtime;
using Devart.DbForge;
using Devart.DbForge.DeclarationRepository;
using Devart.DbForge.LanguageService;
using Devart.DbForge.SqlComplete;

public partial class RedShiftSqlParser
{
	// $ANTLR start "insertStatementRule"
	public void insertStatementRule()
	{
		// BeginAddingAlias returns a flag that the finally block hands back to EndAddingAlias
		// together with this rule's delegate, so the pairing holds even after an early return or a
		// caught RecognitionException.
		bool backtrack_150 = this.BeginAddingAlias();
		// Opens a completion context with CodeContexts.AtIdentifier before anything is matched;
		// the empty 131077 call at the end of the try block is skipped whenever a part fails and
		// the method returns early.
		Do(131075u, new object[]{CodeContexts.AtIdentifier, TE(1)});
		try
		{
			{
				{
					// Each match and subrule call is followed by a failed check so that a failed
					// parse stops this rule at once instead of consuming more input.
					Match(input,605,FOLLOW_605_in_insertStatementRule12056, PHRASE_FOLLOW_605_in_insertStatementRule12056); if (failed) return;
					// Side effects are guarded by backtracking == 0 so that speculative passes
					// over the same tokens do not apply them.
					if (backtracking == 0)
					{
						// StartFormatIntoKeyword runs after the first token and FormatIntoKeyword
						// after the second; EndFormatIntoKeyword(true) is called from
						// insertColumns, so it is reached only when a column list is present.
						StartFormatIntoKeyword();
					}
					Match(input,625,FOLLOW_625_in_insertStatementRule12060, PHRASE_FOLLOW_625_in_insertStatementRule12060); if (failed) return;
					if (backtracking == 0)
					{
						FormatIntoKeyword();
					}
					// PushFollow before and followingStackPointer_-- after each subrule keep the
					// follow stack balanced, and between them this call site's FOLLOW and PHRASE
					// sets go to EmanateFollowTokens.
					PushFollow(FOLLOW_insertTarget_in_insertStatementRule12064);
					insertTarget();
					EmanateFollowTokens(-1, FOLLOW_insertTarget_in_insertStatementRule12064, PHRASE_FOLLOW_insertTarget_in_insertStatementRule12064);
					followingStackPointer_--;
					if (failed) return;
					bool parenContextOpened = false;
					if (backtracking == 0)
					{
						// Runs once per non-speculative pass, after the target and before any
						// column list or values.
						InitInsertValuesTokenSet();
						// This test looks only at the next token, before the column-list decision
						// below, so the context with 74 as its extra argument is opened even when
						// that 73 later turns out to start the values part; parenContextOpened
						// records it.
						if (input.LA(1) == 73)
						{
							Do(131075u, new object[]{CodeContexts.OraRemark, TE(1), 74});
							parenContextOpened = true;
						}
					}

					int alt165 = 2;
					int LA165_95 = input.LA(1);


					// With suppressEmanateTokens set, null is passed instead of the check and
					// phrase arrays at each decision point.
					EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_693, true, suppressEmanateTokens ? null : PHRASE_ARRAY_278);
					if (LA165_95 == 73)
					{
						int LA165_1 = input.LA(2);

						EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_694, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
						// The column list is chosen only when token 73 is followed by a token
						// equal to MetaIdentifier(2, CHECK_ARRAY_695); for example 73 followed by
						// any other token leaves alt165 at 2, the 73 stays unconsumed, and
						// insertValues, which accepts 73 as a subquery start, parses it instead.
						if (LA165_1 == this.MetaIdentifier(2, CHECK_ARRAY_695))
						{
							alt165 = 1;
						}
						else {
							// In AnalyzeSyntaxTree recovery mode the lookahead that ruled out the
							// option is confirmed; here the argument is 1, after LA(2) was read,
							// while the single-token decisions pass -1.
							if (recoveryMode == SyntaxErrorRecoveryMode.AnalyzeSyntaxTree)
							{
								ConfirmLookAheadTokens(1, true);
							}

						}

					}
					else {
						if (recoveryMode == SyntaxErrorRecoveryMode.AnalyzeSyntaxTree)
						{
							ConfirmLookAheadTokens(-1, true);
						}

					}

					if (alt165 == 1)
					{
						PushFollow(FOLLOW_insertColumns_in_insertStatementRule12072);
						insertColumns();
						EmanateFollowTokens(-1, FOLLOW_insertColumns_in_insertStatementRule12072, PHRASE_FOLLOW_insertColumns_in_insertStatementRule12072);
						followingStackPointer_--;
						if (failed) return;

					}

					if (backtracking == 0 && parenContextOpened)
					{
						// Closes the completion context opened at the parenthesis once the target
						// and optional column list are consumed, so later clauses do not offer
						// completions for those parts.
						Do(131077u, Array.Empty<object>());
					}
					// The overriding clause is optional and taken only when the next token is 899,
					// the token overridingClause itself matches first.
					int altVal171 = 2;
					int LA171_137 = input.LA(1);


					EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_696, true, suppressEmanateTokens ? null : PHRASE_ARRAY_279);
					if (LA171_137 == 899)
					{
						altVal171 = 1;
					}

					else {
						if (recoveryMode == SyntaxErrorRecoveryMode.AnalyzeSyntaxTree)
						{
							ConfirmLookAheadTokens(-1, true);
						}

					}

					if (altVal171 == 1)
					{
						PushFollow(FOLLOW_overridingClause_in_insertStatementRule12077);
						overridingClause();
						EmanateFollowTokens(-1, FOLLOW_overridingClause_in_insertStatementRule12077, PHRASE_FOLLOW_overridingClause_in_insertStatementRule12077);
						followingStackPointer_--;
						if (failed) return;

					}

					// Unlike the clauses around it, insertValues is called unconditionally; it
					// decides itself whether the next token can start a values part and reports a
					// syntax error when it cannot.
					PushFollow(FOLLOW_insertValues_in_insertStatementRule12080);
					insertValues();
					EmanateFollowTokens(-1, FOLLOW_insertValues_in_insertStatementRule12080, PHRASE_FOLLOW_insertValues_in_insertStatementRule12080);
					followingStackPointer_--;
					if (failed) return;

					int alt172 = 2;
					int LA172_138 = input.LA(1);


					EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_697, true, suppressEmanateTokens ? null : PHRASE_ARRAY_280);
					// The conflict clause is entered on 878, which is also the first token
					// conflictClause matches.
					if (LA172_138 == 878)
					{
						alt172 = 1;
					}

					else {
						if (recoveryMode == SyntaxErrorRecoveryMode.AnalyzeSyntaxTree)
						{
							ConfirmLookAheadTokens(-1, true);
						}

					}

					if (alt172 == 1)
					{
						PushFollow(FOLLOW_conflictClause_in_insertStatementRule12082);
						conflictClause();
						EmanateFollowTokens(-1, FOLLOW_conflictClause_in_insertStatementRule12082, PHRASE_FOLLOW_conflictClause_in_insertStatementRule12082);
						followingStackPointer_--;
						if (failed) return;

					}

					int alt173 = 2;
					int LA173_139 = input.LA(1);


					EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_698, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
					// The returning clause is optional and entered only on token 1119.
					if (LA173_139 == 1119)
					{
						alt173 = 1;
					}
					else {
						if (recoveryMode == SyntaxErrorRecoveryMode.AnalyzeSyntaxTree)
						{
							ConfirmLookAheadTokens(-1, true);
						}

					}

					if (alt173 == 1)
					{
						PushFollow(FOLLOW_returningClause_in_insertStatementRule12085);
						returningClause();
						EmanateFollowTokens(-1, FOLLOW_returningClause_in_insertStatementRule12085, PHRASE_FOLLOW_returningClause_in_insertStatementRule12085);
						followingStackPointer_--;
						if (failed) return;

					}

					Do(131077u, Array.Empty<object>());
				}

			}
		}
		catch (RecognitionException re)
		{
			// A RecognitionException thrown by a match is reported and recovered from here, so the
			// caller sees a normal return; the finally block still ends the alias scope.
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			// synpredHelper is cleared only at the outermost, non-speculative level and only in
			// AnalyzeSyntaxTree mode; inside speculation it is left as is.
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.AnalyzeSyntaxTree)
			{
				synpredHelper.Clear(backtracking);
			}
			this.EndAddingAlias(backtrack_150, this.insertStatementRule);
		}
		return;
	}
	// $ANTLR end "insertStatementRule"



	// $ANTLR start "insertTarget"
	public void insertTarget()
	{
		// Holds the alias token when the optional 166 form is present and stays null otherwise,
		// which decides below whether an alias declaration is added.
		IToken alias_name = null;


		try
		{

			{
				{
					if (backtracking == 0)
					{
						// Token tracking brackets compositeName so that GetTrackedText and
						// GetTrackedSpan later return the text and span of the whole target name.
						StartTrackTokens();
					}
					PushFollow(FOLLOW_compositeName_in_insertTarget12110);
					compositeName();
					EmanateFollowTokens(-1, FOLLOW_compositeName_in_insertTarget12110, PHRASE_FOLLOW_compositeName_in_insertTarget12110);
					followingStackPointer_--;
					if (failed) return;

					if (backtracking == 0)
					{
						EndTrackTokens();
					}
					int alt194 = 2;
					int LA194_127 = input.LA(1);


					EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_699, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
					if (LA194_127 == 166)
					{
						alt194 = 1;
					}
					else {
						if (recoveryMode == SyntaxErrorRecoveryMode.AnalyzeSyntaxTree)
						{
							ConfirmLookAheadTokens(-1, true);
						}

					}

					if (alt194 == 1)
					{
						{
							Match(input,166,FOLLOW_166_in_insertTarget12115, PHRASE_FOLLOW_166_in_insertTarget12115); if (failed) return;
							// LT(1) is read before the Declaration token is matched because Match
							// consumes it; the saved token supplies both the alias text and its
							// span.
							alias_name = input.LT(1);
							Match(input,Declaration,FOLLOW_Declaration_in_insertTarget12121, PHRASE_FOLLOW_Declaration_in_insertTarget12121); if (failed) return;

						}

					}

					if (backtracking == 0)
					{
						// Declarations are registered only after the optional alias is consumed,
						// so a single non-speculative pass sees both the name and the alias.
						string name = GetTrackedText(false, false, string.Empty);

						var span = GetTrackedSpan(true);
						// Registers the target as a DmlTarget declaration at the tracked span; the
						// null-conditional sets the "DmlUpdateTarget" flag only when Do returns a
						// declaration.
						var declaration = Do<IDeclaration>(262192u, new object[]{name, DeclarationType.DmlTarget, span});
						declaration?.Properties.SetProperty<bool>("DmlUpdateTarget", true);

						// Adds "EXCLUDED" as a ColumnPrefix declaration that refers to the target
						// name with the combined DmlTarget | Alias type, at the target's span,
						// whether or not an alias is given.
						Do(262153u, new object[]{"EXCLUDED", DeclarationType.ColumnPrefix, name, DeclarationType.DmlTarget | DeclarationType.Alias, span});

						if (alias_name != null)
						{
							// With a target t followed by 166 and x, x is declared as an Alias
							// referring to t with type Table, at x's own token span.
							Do(262153u, new object[]{alias_name.Text, DeclarationType.Alias, name, DeclarationType.Table, GetTokenSpan(alias_name)});
						}
					}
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
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.AnalyzeSyntaxTree)
			{
				synpredHelper.Clear(backtracking);
			}
		}
		return;
	}
	// $ANTLR end "insertTarget"



	// $ANTLR start "insertColumns"
	public void insertColumns()
	{

		// StartFormatInsertColumnList runs before the try block and regardless of backtracking,
		// while EndFormatInsertColumnList runs only after token 74 matches at level 0.
		StartFormatInsertColumnList();
		try
		{
			{

				// Expects token 73, the column list, then token 74; insertStatementRule calls this
				// only after checking that LA(1) is 73.
				Match(input,73,FOLLOW_73_in_insertColumns12146, PHRASE_FOLLOW_73_in_insertColumns12146); if (failed) return;
				PushFollow(FOLLOW_columnsToModify_in_insertColumns12148);
				columnsToModify();
				EmanateFollowTokens(-1, FOLLOW_columnsToModify_in_insertColumns12148, PHRASE_FOLLOW_columnsToModify_in_insertColumns12148);
				followingStackPointer_--;
				if (failed) return;
				Match(input,74,FOLLOW_74_in_insertColumns12150, PHRASE_FOLLOW_74_in_insertColumns12150); if (failed) return;
				if (backtracking == 0)
				{

					EndFormatInsertColumnList();
					// Ends the formatting that insertStatementRule began with
					// StartFormatIntoKeyword and FormatIntoKeyword.
					EndFormatIntoKeyword(true);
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
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.AnalyzeSyntaxTree)
			{
				synpredHelper.Clear(backtracking);
			}
		}
		return;
	}
	// $ANTLR end "insertColumns"



	// $ANTLR start "columnsToModify"
	public void columnsToModify()
	{
		// The flag returned here goes back in the finally block to
		// FormatInsertColumnListBeforeClosingBrace with this method's delegate, so that call
		// happens even after an early return or caught exception.
		bool backtrack_223 = this.FormatInsertColumnListAfterOpenBrace();
		try
		{

			{
				PushFollow(FOLLOW_columnToModify_in_columnsToModify12167);
				columnToModify();
				EmanateFollowTokens(-1, FOLLOW_columnToModify_in_columnsToModify12167, PHRASE_FOLLOW_columnToModify_in_columnsToModify12167);
				followingStackPointer_--;
				if (failed) return;
				// After the first column each 77 token starts another; for three columns a, b, c
				// the first call parses a, the loop runs twice, calling AddStackItem twice, then
				// breaks on the next token.
				do
				{
					int alt231 = 2;
					int LA231_139 = input.LA(1);


					EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_700, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
					if (LA231_139 == 77)
					{
						alt231 = 1;
					}
					else if (recoveryMode == SyntaxErrorRecoveryMode.AnalyzeSyntaxTree)
					{
						ConfirmLookAheadTokens(-1, true);
					}

					// Any token other than 77 ends the list; the caller then expects 74.
					if (alt231 != 1)
					{
						break;
					}

					if (backtracking == 0)
					{
						// AddStackItem runs before the separator is matched, once per additional
						// column.
						AddStackItem();
					}
					Match(input,77,FOLLOW_77_in_columnsToModify12172, PHRASE_FOLLOW_77_in_columnsToModify12172); if (failed) return;
					PushFollow(FOLLOW_columnToModify_in_columnsToModify12174);
					columnToModify();
					EmanateFollowTokens(-1, FOLLOW_columnToModify_in_columnsToModify12174, PHRASE_FOLLOW_columnToModify_in_columnsToModify12174);
					followingStackPointer_--;
				}
				while (!failed);

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.AnalyzeSyntaxTree)
			{
				synpredHelper.Clear(backtracking);
			}
			FormatInsertColumnListBeforeClosingBrace(backtrack_223, this.columnsToModify);
		}
		return;
	}
	// $ANTLR end "columnsToModify"



	// $ANTLR start "columnToModify"
	public void columnToModify()
	{
		try
		{
			{
				// A column is an Identifier followed by any number of suffixes, each either an
				// arrayElementAccess starting with 114 or an 81 token plus another Identifier; for
				// Identifier 81 Identifier 114 the loop takes the 81 suffix, then
				// arrayElementAccess, then stops at the first token that is neither.
				Match(input,Identifier,FOLLOW_Identifier_in_columnToModify12192, PHRASE_FOLLOW_Identifier_in_columnToModify12192); if (failed) return;
				while (true)
				{
					// alt236 starts at 3, the exit value, so it stays 3 when neither suffix token
					// is next.
					int alt236 = 3;
					int LA236_36 = input.LA(1);


					EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_701, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
					if (LA236_36 == 114)
					{
						alt236 = 1;
					}
					else if (LA236_36 == 81)
					{
						alt236 = 2;
					}

					else if (recoveryMode == SyntaxErrorRecoveryMode.AnalyzeSyntaxTree)
					{
						ConfirmLookAheadTokens(-1, true);
					}

					if (alt236 == 1)
					{

						PushFollow(FOLLOW_arrayElementAccess_in_columnToModify12195);
						arrayElementAccess();
						EmanateFollowTokens(-1, FOLLOW_arrayElementAccess_in_columnToModify12195, PHRASE_FOLLOW_arrayElementAccess_in_columnToModify12195);
						followingStackPointer_--;
						if (failed) return;

					}
					else if (alt236 == 2)
					{

						Match(input,81,FOLLOW_81_in_columnToModify12199, PHRASE_FOLLOW_81_in_columnToModify12199); if (failed) return;
						Match(input,Identifier,FOLLOW_Identifier_in_columnToModify12201, PHRASE_FOLLOW_Identifier_in_columnToModify12201); if (failed) return;

					}
					else
					{
						break;
					}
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
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.AnalyzeSyntaxTree)
			{
				synpredHelper.Clear(backtracking);
			}
		}
		return;
	}
	// $ANTLR end "columnToModify"



	// $ANTLR start "overridingClause"
	public void overridingClause()
	{

		// The line break and indent are requested before the try block and without a backtracking
		// check, while EndIndent runs only after the final 1378 token matches at level 0.
		NL("Insert_OverridingClause_LineBreakBeforeOverriding", FormatActionPriority.None);

		this.BeginIndent("Insert_OverridingClause_IndentOverriding", null);

		try
		{

			{
				Match(input,899,FOLLOW_899_in_overridingClause12226, PHRASE_FOLLOW_899_in_overridingClause12226); if (failed) return;
				// The middle token must be 1247 or 1371; NextToken consumes whichever it is and
				// clears errorRecovery and failed, while any other token raises a
				// MismatchedSetException through ProcessSyntaxError and the method returns without
				// matching 1378.
				if (input.LA(1) == 1247 || input.LA(1) == 1371)
				{
					EmanateFollowTokens(1, FOLLOW_set_in_overridingClause12228, PHRASE_FOLLOW_set_in_overridingClause12228);
					NextToken(CHECK_ARRAY_702);
					errorRecovery = false;failed = false;
				}
				else
				{
					MismatchedSetException mse = new MismatchedSetException(null,input);
					ProcessSyntaxError(mse); return;
				}

				Match(input,1378,FOLLOW_1378_in_overridingClause12236, PHRASE_FOLLOW_1378_in_overridingClause12236); if (failed) return;
				if (backtracking == 0)
				{

					EndIndent("Insert_OverridingClause_IndentOverriding");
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
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.AnalyzeSyntaxTree)
			{
				synpredHelper.Clear(backtracking);
			}
		}
		return;
	}


	// $ANTLR end "overridingClause"



	// $ANTLR start "insertValues"
	public void insertValues()
	{
		// When NeedToSkipValues returns true the method returns before StartFormatInsertValues, so
		// neither the formatting pair nor the finally block runs.
		if (NeedToSkipValues())
		{
			return;
		}

		// StartFormatInsertValues returns a pair whose two items are passed back to
		// EndFormatInsertValues in the finally block with this method's delegate.
		var backtrack_256 = this.StartFormatInsertValues();

		try
		{
			{


				int alt256 = 2;
				int LA256_140 = input.LA(1);


				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_703, true, suppressEmanateTokens ? null : PHRASE_ARRAY_281);
				// Two forms: token 370 followed by 1379, or a subquery starting with 73, 1155,
				// 1249, 1379 or 1403; a leading 1379 therefore goes to the subquery branch, while
				// 370 then 1379 takes the first.
				if (LA256_140 == 370)
				{
					alt256 = 1;
				}

				else if (LA256_140 == 73 || LA256_140 == 1155 || LA256_140 == 1249 || LA256_140 == 1379 || LA256_140 == 1403)
				{
					alt256 = 2;
				}

				else
				{
					// Any other next token fails this required part: a NoViableAltException for
					// decision 475 is built, the lookahead is confirmed with false, and the error
					// goes through ProcessSyntaxError instead of being thrown.
					NoViableAltException nvae = new NoViableAltException("", 475, 0, input);
					ConfirmLookAheadTokens(-1, false);
					ProcessSyntaxError(nvae); return;
				}


				switch (alt256)
				{
				case 1:
					{

						Match(input,370,FOLLOW_370_in_insertValues12253, PHRASE_FOLLOW_370_in_insertValues12253); if (failed) return;
						Match(input,1379,FOLLOW_1379_in_insertValues12255, PHRASE_FOLLOW_1379_in_insertValues12255); if (failed) return;

					}
					break;
				case 2:
					{

						PushFollow(FOLLOW_subQuery_in_insertValues12260);
						subQuery();
						EmanateFollowTokens(-1, FOLLOW_subQuery_in_insertValues12260, PHRASE_FOLLOW_subQuery_in_insertValues12260);
						followingStackPointer_--;
						if (failed) return;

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
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.AnalyzeSyntaxTree)
			{
				synpredHelper.Clear(backtracking);
			}
			this.EndFormatInsertValues(backtrack_256.Item1, backtrack_256.Item2, this.insertValues);
		}
		return;
	}
	// $ANTLR end "insertValues"



	// $ANTLR start "conflictClause"
	public void conflictClause()
	{
		// As in overridingClause, the line break and indent start unconditionally and EndIndent
		// runs only after conflictAction succeeds at level 0.
		NL("Insert_OnConflictClause_LineBreakBeforeOnConflict", FormatActionPriority.None);

		this.BeginIndent("Insert_OnConflictClause_IndentOnConflictClause", null);
		try
		{
			{
				// The clause begins with 878 and 286; the conflict target is optional, taken when
				// the next token is 73 or 878, while conflictAction is always required.
				Match(input,878,FOLLOW_878_in_conflictClause12288, PHRASE_FOLLOW_878_in_conflictClause12288); if (failed) return;
				Match(input,286,FOLLOW_286_in_conflictClause12290, PHRASE_FOLLOW_286_in_conflictClause12290); if (failed) return;
				int alt259 = 2;
				int LA259_44 = input.LA(1);


				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_704, true, suppressEmanateTokens ? null : PHRASE_ARRAY_282);
				// 878 is tested because conflictTarget's second form begins with it; for example
				// 878 286 followed by 878 293 and an Identifier reads the second group as a
				// conflict target, not as the action.
				if (LA259_44 == 73 || LA259_44 == 878)
				{
					alt259 = 1;
				}
				else {
					if (recoveryMode == SyntaxErrorRecoveryMode.AnalyzeSyntaxTree)
					{
						ConfirmLookAheadTokens(-1, true);
					}

				}

				if (alt259 == 1)
				{
					PushFollow(FOLLOW_conflictTarget_in_conflictClause12292);
					conflictTarget();
					EmanateFollowTokens(-1, FOLLOW_conflictTarget_in_conflictClause12292, PHRASE_FOLLOW_conflictTarget_in_conflictClause12292);
					followingStackPointer_--;
					if (failed) return;

				}

				PushFollow(FOLLOW_conflictAction_in_conflictClause12295);
				conflictAction();
				EmanateFollowTokens(-1, FOLLOW_conflictAction_in_conflictClause12295, PHRASE_FOLLOW_conflictAction_in_conflictClause12295);
				followingStackPointer_--;
				if (failed) return;
				if (backtracking == 0)
				{

					this.EndIndent("Insert_OnConflictClause_IndentOnConflictClause");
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
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.AnalyzeSyntaxTree)
			{
				synpredHelper.Clear(backtracking);
			}
		}
		return;
	}
	// $ANTLR end "conflictClause"



	// $ANTLR start "conflictTarget"
	public void conflictTarget()
	{

		try
		{

			int alt261 = 2;
			int LA261_37 = input.LA(1);


			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_705, true, suppressEmanateTokens ? null : PHRASE_ARRAY_283);
			// 73 chooses the item list closed by 74, 878 chooses the 878 293 Identifier form, and
			// any other token is reported as a NoViableAltException for decision 479.
			if (LA261_37 == 73)
			{
				alt261 = 1;
			}

			else if (LA261_37 == 878)
			{
				alt261 = 2;
			}

			else
			{
				NoViableAltException nvae = new NoViableAltException("", 479, 0, input);
				ConfirmLookAheadTokens(-1, false);
				ProcessSyntaxError(nvae); return;
			}

			switch (alt261)
			{
			case 1:
				{

					Match(input,73,FOLLOW_73_in_conflictTarget12306, PHRASE_FOLLOW_73_in_conflictTarget12306); if (failed) return;
					PushFollow(FOLLOW_conflictTargetItem_in_conflictTarget12308);
					conflictTargetItem();
					EmanateFollowTokens(-1, FOLLOW_conflictTargetItem_in_conflictTarget12308, PHRASE_FOLLOW_conflictTargetItem_in_conflictTarget12308);
					followingStackPointer_--;
					if (failed) return;

					// Items are separated by 77; the list needs at least one item, and 74 must
					// follow the last one.
					do
					{
						int alt260 = 2;
						int LA260_154 = input.LA(1);


						EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_706, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
						if (LA260_154 == 77)
						{
							alt260 = 1;
						}
						else if (recoveryMode == SyntaxErrorRecoveryMode.AnalyzeSyntaxTree)
						{
							ConfirmLookAheadTokens(-1, true);
						}

						if (alt260 != 1)
						{
							break;
						}

						Match(input,77,FOLLOW_77_in_conflictTarget12311, PHRASE_FOLLOW_77_in_conflictTarget12311); if (failed) return;
						PushFollow(FOLLOW_conflictTargetItem_in_conflictTarget12313);
						conflictTargetItem();
						EmanateFollowTokens(-1, FOLLOW_conflictTargetItem_in_conflictTarget12313, PHRASE_FOLLOW_conflictTargetItem_in_conflictTarget12313);
						followingStackPointer_--;
					}
					while (!failed);
					// Checked after the loop too because a failed conflictTargetItem ends the loop
					// through its while condition rather than an early return.
					if (failed) return;

					Match(input,74,FOLLOW_74_in_conflictTarget12317, PHRASE_FOLLOW_74_in_conflictTarget12317); if (failed) return;
					int alt265 = 2;
					int LA265_111 = input.LA(1);


					EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_707, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
					// An optional condition, entered on 1396, follows the item list only in this
					// first form.
					if (LA265_111 == 1396)
					{
						alt265 = 1;
					}
					else {
						if (recoveryMode == SyntaxErrorRecoveryMode.AnalyzeSyntaxTree)
						{
							ConfirmLookAheadTokens(-1, true);
						}

					}

					if (alt265 == 1)
					{
						PushFollow(FOLLOW_conflictTargetCondition_in_conflictTarget12319);
						conflictTargetCondition();
						EmanateFollowTokens(-1, FOLLOW_conflictTargetCondition_in_conflictTarget12319, PHRASE_FOLLOW_conflictTargetCondition_in_conflictTarget12319);
						followingStackPointer_--;
						if (failed) return;

					}

				}
				break;
			case 2:
				{

					Match(input,878,FOLLOW_878_in_conflictTarget12325, PHRASE_FOLLOW_878_in_conflictTarget12325); if (failed) return;
					Match(input,293,FOLLOW_293_in_conflictTarget12327, PHRASE_FOLLOW_293_in_conflictTarget12327); if (failed) return;
					if (backtracking == 0)
					{

						// A context with CodeContexts.None is opened around the Identifier and
						// closed right after it matches; if the Identifier does not match, the
						// method returns before the closing call.
						Do(131075u, new object[]{CodeContexts.None, TE(-1)});
					}
					Match(input,Identifier,FOLLOW_Identifier_in_conflictTarget12331, PHRASE_FOLLOW_Identifier_in_conflictTarget12331); if (failed) return;
					if (backtracking == 0)
					{

						Do(131077u, Array.Empty<object>());
					}
				}
				break;

			}
		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.AnalyzeSyntaxTree)
			{
				synpredHelper.Clear(backtracking);
			}
		}
		return;
	}
	// $ANTLR end "conflictTarget"



	// $ANTLR start "conflictTargetCondition"
	public void conflictTargetCondition()
	{
		try
		{
			{
				Match(input,1396,FOLLOW_1396_in_conflictTargetCondition12350, PHRASE_FOLLOW_1396_in_conflictTargetCondition12350); if (failed) return;
				if (backtracking == 0)
				{

					// The expression after 1396 is parsed inside a CodeContexts.WhereCondition
					// context that is closed after the expression; a failed expression returns
					// before the close.
					Do(131075u, new object[]{CodeContexts.WhereCondition, TE(-1)});
				}
				PushFollow(FOLLOW_expression_in_conflictTargetCondition12354);
				expression();
				EmanateFollowTokens(-1, FOLLOW_expression_in_conflictTargetCondition12354, PHRASE_FOLLOW_expression_in_conflictTargetCondition12354);
				followingStackPointer_--;
				if (failed) return;
				if (backtracking == 0)
				{

					Do(131077u, Array.Empty<object>());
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
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.AnalyzeSyntaxTree)
			{
				synpredHelper.Clear(backtracking);
			}
		}
		return;
	}
	// $ANTLR end "conflictTargetCondition"
}
