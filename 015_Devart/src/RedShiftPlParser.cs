/*
 * Parser rules in a partial class that read operator argument types, COMMIT, COPY and WITH-style
 * common table expressions from an Antlr.Runtime token stream. Each rule picks a branch from one
 * token of lookahead (input.LA(1)), consumes tokens with Match, and calls sub-rules between
 * PushFollow and followingStackPointer_-- so the follow stack stays balanced. After each Match or
 * sub-rule the shared failed flag is checked, and the rule returns early when it is set. The CTE
 * path runs cteQuery, then ctePrefix and namedQueries, then each namedQuery with its optional
 * column list down to namedQueryColumn. Most Do and formatting calls run only when backtracking ==
 * 0, so speculative passes record little; the unguarded ones are noted where they occur. A
 * RecognitionException is reported and recovered locally, and each finally clears synpredHelper at
 * the top level in Error recovery mode.
 */
#pragma warning disable 1591
#pragma warning disable 168

using System;
using Antlr.Runtime;
using Devart.SytaTor.LanguageService;
using Devart.SytaTor;
using Devart.SytaTor.LanguageService.PgSql;
using Devart.SytaTor.SqlComplete;


public partial class RedShiftPlParser : PgSqlParserBase
{
	/// <summary>
	/// Accepts three shapes: token 839, token 77, then a dataType; or a dataType, token 77, then
	/// either token 839 or a second dataType. For example, lookahead 839 takes the first branch,
	/// while a type token followed by 77 and 839 takes the second branch and the inner first
	/// branch.
	/// </summary>
	public void operatorArgTypes()
	{
		try
		{
			// The default of 2 is never used unchanged, because every path below either assigns
			// alt_1 or returns.
			int alt_1 = 2;
			
			int LA_1 = input.LA(1);
			
			// The candidate token set for this position is reported before the decision, and null
			// is passed in place of both arrays when suppressEmanateTokens is set.
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_56, true, suppressEmanateTokens ? null : PHRASE_ARRAY_30);
			
			// Token 839 picks branch 1; any token in the long list, or equal to the MetaIdentifier
			// result, picks branch 2. The same list is repeated for the second operand, so both
			// lists must change together.
			if (LA_1 == 839) { alt_1 = 1; }
			else if (LA_1 == MetaIdentifier(1, CHECK_ARRAY_57) || LA_1 == 120 || LA_1 == 122 || 
			         (LA_1 >= 146 && LA_1 <= 150) || (LA_1 >= 202 && LA_1 <= 203) || LA_1 == 206 || 
			         LA_1 == 210 || LA_1 == 213 || (LA_1 >= 215 && LA_1 <= 216) || LA_1 == 226 || 
			         LA_1 == 249 || LA_1 == 251 || (LA_1 >= 259 && LA_1 <= 260) || LA_1 == 318 || 
			         LA_1 == 348 || LA_1 == 351 || LA_1 == 367 || LA_1 == 404 || LA_1 == 443 || 
			         LA_1 == 470 || (LA_1 >= 501 && LA_1 <= 503) || LA_1 == 542 || LA_1 == 584 || 
			         LA_1 == 588 || (LA_1 >= 609 && LA_1 <= 616) || LA_1 == 623 || LA_1 == 696 || 
			         LA_1 == 713 || LA_1 == 738 || LA_1 == 755 || LA_1 == 775 || (LA_1 >= 778 && LA_1 <= 779) || 
			         LA_1 == 805 || LA_1 == 817 || LA_1 == 819 || LA_1 == 821 || LA_1 == 863 || 
			         LA_1 == 866 || LA_1 == 874 || LA_1 == 876 || LA_1 == 880 || LA_1 == 912 || 
			         LA_1 == 965 || LA_1 == 1018 || LA_1 == 1020 || LA_1 == 1065 || LA_1 == 1067 || 
			         LA_1 == 1070 || (LA_1 >= 1074 && LA_1 <= 1076) || (LA_1 >= 1081 && LA_1 <= 1085) || 
			         (LA_1 >= 1096 && LA_1 <= 1097) || LA_1 == 1100 || LA_1 == 1160 || 
			         (LA_1 >= 1187 && LA_1 <= 1189) || LA_1 == 1263 || (LA_1 >= 1267 && LA_1 <= 1268) || 
			         (LA_1 >= 1270 && LA_1 <= 1272) || LA_1 == 1277 || (LA_1 >= 1322 && LA_1 <= 1326) || 
			         LA_1 == 1331 || LA_1 == 1374 || (LA_1 >= 1382 && LA_1 <= 1383) || LA_1 == 1391 || 
			         LA_1 == 1410 || LA_1 == 1414) { alt_1 = 2; }
			else
			{
				NoViableAltException nvae_d1s1 =new NoViableAltException("", MySqlDoubleQuotedAtIdentifier, 0, input);

				// The error is handled in place and the method returns without throwing, so the
				// catch block below does not run for this case.
				ConfirmLookAheadTokens(-1, false);ProcessSyntaxError(nvae_d1s1); return;
			}

			switch (alt_1)
			{
				case 1:
					{

						Match(input,839,FOLLOW_839_in_operatorArgTypes1669, PHRASE_FOLLOW_839_in_operatorArgTypes1669); if (failed) return ;

						Match(input,77,FOLLOW_77_in_operatorArgTypes1671, PHRASE_FOLLOW_77_in_operatorArgTypes1671); if (failed) return ;
						// The follow entry pushed here is popped before failed is tested, so the
						// stack stays balanced even when dataType fails.
						PushFollow(FOLLOW_dataType_in_operatorArgTypes1673);
						dataType();
						EmanateFollowTokens(-1, FOLLOW_dataType_in_operatorArgTypes1673, PHRASE_FOLLOW_dataType_in_operatorArgTypes1673);
						followingStackPointer_--;
						if (failed) return ;

					}
					break;
				case 2:
					{

						PushFollow(FOLLOW_dataType_in_operatorArgTypes1678);
						dataType();
						EmanateFollowTokens(-1, FOLLOW_dataType_in_operatorArgTypes1678, PHRASE_FOLLOW_dataType_in_operatorArgTypes1678);
						followingStackPointer_--;
						if (failed) return ;

						Match(input,77,FOLLOW_77_in_operatorArgTypes1680, PHRASE_FOLLOW_77_in_operatorArgTypes1680); if (failed) return ;
						// After the 77 separator, the second operand is chosen by the same
						// one-token test as the first.
						int alt_2 = 2;
						
						int LA_2 = input.LA(1);
						
						EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_58, true, suppressEmanateTokens ? null : PHRASE_ARRAY_31);
						
						if (LA_2 == 839) { alt_2 = 1; }
						else if (LA_2 == MetaIdentifier(1, CHECK_ARRAY_59) || LA_2 == 120 || LA_2 == 122 || 
						         (LA_2 >= 146 && LA_2 <= 150) || (LA_2 >= 202 && LA_2 <= 203) || LA_2 == 206 || 
						         LA_2 == 210 || LA_2 == 213 || (LA_2 >= 215 && LA_2 <= 216) || LA_2 == 226 || 
						         LA_2 == 249 || LA_2 == 251 || (LA_2 >= 259 && LA_2 <= 260) || LA_2 == 318 || 
						         LA_2 == 348 || LA_2 == 351 || LA_2 == 367 || LA_2 == 404 || LA_2 == 443 || 
						         LA_2 == 470 || (LA_2 >= 501 && LA_2 <= 503) || LA_2 == 542 || LA_2 == 584 || 
						         LA_2 == 588 || (LA_2 >= 609 && LA_2 <= 616) || LA_2 == 623 || LA_2 == 696 || 
						         LA_2 == 713 || LA_2 == 738 || LA_2 == 755 || LA_2 == 775 || (LA_2 >= 778 && LA_2 <= 779) || 
						         LA_2 == 805 || LA_2 == 817 || LA_2 == 819 || LA_2 == 821 || LA_2 == 863 || 
						         LA_2 == 866 || LA_2 == 874 || LA_2 == 876 || LA_2 == 880 || LA_2 == 912 || 
						         LA_2 == 965 || LA_2 == 1018 || LA_2 == 1020 || LA_2 == 1065 || LA_2 == 1067 || 
						         LA_2 == 1070 || (LA_2 >= 1074 && LA_2 <= 1076) || (LA_2 >= 1081 && LA_2 <= 1085) || 
						         (LA_2 >= 1096 && LA_2 <= 1097) || LA_2 == 1100 || LA_2 == 1160 || 
						         (LA_2 >= 1187 && LA_2 <= 1189) || LA_2 == 1263 || (LA_2 >= 1267 && LA_2 <= 1268) || 
						         (LA_2 >= 1270 && LA_2 <= 1272) || LA_2 == 1277 || (LA_2 >= 1322 && LA_2 <= 1326) || 
						         LA_2 == 1331 || LA_2 == 1374 || (LA_2 >= 1382 && LA_2 <= 1383) || LA_2 == 1391 || 
						         LA_2 == 1410 || LA_2 == 1414) { alt_2 = 2; }
						else
						{
							NoViableAltException nvae_d2s1 =new NoViableAltException("", MySqlSingleQuotedAtIdentifier, 0, input);

							ConfirmLookAheadTokens(-1, false);ProcessSyntaxError(nvae_d2s1); return;
						}
						
						switch (alt_2)
						{
							case 1:
								{

									Match(input,839,FOLLOW_839_in_operatorArgTypes1683, PHRASE_FOLLOW_839_in_operatorArgTypes1683); if (failed) return ;

								}
								break;
							case 2:
								{

									PushFollow(FOLLOW_dataType_in_operatorArgTypes1687);
									dataType();
									EmanateFollowTokens(-1, FOLLOW_dataType_in_operatorArgTypes1687, PHRASE_FOLLOW_dataType_in_operatorArgTypes1687);
									followingStackPointer_--;
									if (failed) return ;

								}
								break;

						}

					}
					break;
			}

		}
		catch (RecognitionException re) {
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			// Only the outermost, non-speculative level clears the helper, so nested speculative
			// attempts keep their state.
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Error)
			{
				synpredHelper.Clear(backtracking);
			}
		}
		return ;
	}

	/// <summary>
	/// Matches token 276 and then an optional single token, either 1295 or 1406.
	/// </summary>
	public void commitStatement()
	{
		// The node opened here is closed by CloseNode in finally, so every exit, including the
		// early returns on failed, closes it.
		CreateNode(2, false, VisibilityState.Visible, Array.Empty<int>());
		try
		{
			Match(input,276,FOLLOW_276_in_commitStatement1705, PHRASE_FOLLOW_276_in_commitStatement1705); if (failed) return ;
			int alt_1 = 2;
			
			int LA_1 = input.LA(1);
			
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_60, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
			
			// When neither optional token follows, alt_1 stays 2 and the switch skips the optional
			// part without an error. In Error recovery mode the lookahead is confirmed first.
			if (LA_1 == 1295 || LA_1 == 1406) { alt_1 = 1; }
			else if (recoveryMode == SyntaxErrorRecoveryMode.Error) { ConfirmLookAheadTokens(-1, true); }
			
			switch (alt_1)
			{
				case 1:
					{
						// The set is tested again on the live input before it is consumed, and a
						// mismatch reports a MismatchedSetException and returns.
						if (input.LA(1) == 1295 || input.LA(1) == 1406)
						{
							EmanateFollowTokens(1, FOLLOW_set_in_commitStatement1707, PHRASE_FOLLOW_set_in_commitStatement1707);
							NextToken(CHECK_ARRAY_61);
							// Both flags are reset after the set token is consumed, so an earlier
							// recovery does not mark this rule as failed.
							errorRecovery = false;
							failed = false;
						}
						else
						{
							MismatchedSetException mse = new MismatchedSetException(null, input);
							ProcessSyntaxError(mse); return;
						}
					}
					break;
			}

		}
		catch (RecognitionException re) {
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Error)
			{
				synpredHelper.Clear(backtracking);
			}
			CloseNode(false);
		}
		return ;
	}

	/// <summary>
	/// Only token 303 is parsed here; the rest of the statement is not checked by any rule.
	/// </summary>
	public void copyStatement()
	{
		CreateNode(2, false, VisibilityState.Visible, Array.Empty<int>());
		try
		{
			Match(input,303,FOLLOW_303_in_copyStatement1736, PHRASE_FOLLOW_303_in_copyStatement1736); if (failed) return ;
			// On the real pass, tokens are skipped up to the statement delimiter. During
			// backtracking this step does not run, so a speculative pass consumes only the
			// keyword.
			if (backtracking == 0)
			{
				ConsumeUntil(input, new int[] { StatementDelimiter });
			}

		}
		catch (RecognitionException re) {
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Error)
			{
				synpredHelper.Clear(backtracking);
			}
			CloseNode(false);
		}
		return ;
	}

	/// <summary>
	/// Parses a CTE prefix, then the main statement, inside a node that is closed in finally.
	/// </summary>
	public void cteQuery()
	{
		// This assignment runs unconditionally, including during backtracking, before any token is
		// examined.
		EditionLimits = false;
		CreateNode(2, false, VisibilityState.Visible, Array.Empty<int>());
		if (backtracking == 0)
		{
			// On the real pass, Do receives the TS(1) value of the next token and the Cte scope
			// type before the prefix is parsed.
			Do(262147u, new object[] { TS(1), DeclarationRepository.ScriptScopeType.Cte });
		}
		try
		{
			PushFollow(FOLLOW_ctePrefix_in_cteQuery1760);
			ctePrefix();
			EmanateFollowTokens(-1, FOLLOW_ctePrefix_in_cteQuery1760, PHRASE_FOLLOW_ctePrefix_in_cteQuery1760);
			followingStackPointer_--;
			if (failed) return ;

			if (backtracking == 0)
			{
				// A line break is requested between the prefix and the main statement, and only on
				// the real pass.
				NL(null, FormatActionPriority.Normal);
			}
			PushFollow(FOLLOW_cteMainStatement_in_cteQuery1764);
			cteMainStatement();
			EmanateFollowTokens(-1, FOLLOW_cteMainStatement_in_cteQuery1764, PHRASE_FOLLOW_cteMainStatement_in_cteQuery1764);
			followingStackPointer_--;
			if (failed) return ;

		}
		catch (RecognitionException re) {
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Error)
			{
				synpredHelper.Clear(backtracking);
			}
			CloseNode(false);
		}
		return ;
	}

	/// <summary>
	/// Matches token 1403, an optional token 1068, and then the list of named queries.
	/// </summary>
	public void ctePrefix()
	{
		// The captured token is used only to record that the optional token 1068 was seen.
		IToken recursiveToken = null;
		bool recursiveScopeOpened = false;
		try
		{
			Match(input,1403,FOLLOW_1403_in_ctePrefix1780, PHRASE_FOLLOW_1403_in_ctePrefix1780); if (failed) return ;
			int alt_1 = 2;
			
			int LA_1 = input.LA(1);
			
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_62, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
			
			if (LA_1 == 1068) { alt_1 = 1; }
			else if (recoveryMode == SyntaxErrorRecoveryMode.Error) { ConfirmLookAheadTokens(-1, true); }
			
			switch (alt_1)
			{
				case 1:
					{
						// The token is captured before Match; the recursive scope is opened only
						// after the keyword has been matched.
						recursiveToken = input.LT(1);
						Match(input,1068,FOLLOW_1068_in_ctePrefix1786, PHRASE_FOLLOW_1068_in_ctePrefix1786); if (failed) return ;
					}
					break;
			}

			// The recursive scope is opened only on the real pass, and it is closed in finally
			// only when it was opened here, so opening and closing stay paired.
			if (backtracking == 0 && recursiveToken != null)
			{
				Do(262150u, new object[] { DeclarationRepository.ScriptScopeType.RecursiveCte });
				recursiveScopeOpened = true;
			}
			PushFollow(FOLLOW_namedQueries_in_ctePrefix1795);
			namedQueries();
			EmanateFollowTokens(-1, FOLLOW_namedQueries_in_ctePrefix1795, PHRASE_FOLLOW_namedQueries_in_ctePrefix1795);
			followingStackPointer_--;
			// If namedQueries fails, the early return still passes through finally, which closes
			// any recursive scope opened above.
			if (failed) return ;

		}
		catch (RecognitionException re) {
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Error)
			{
				synpredHelper.Clear(backtracking);
			}
			if (recursiveScopeOpened)
			{
				Do(262151u, new object[] { DeclarationRepository.ScriptScopeType.RecursiveCte });
			}
		}
		return ;
	}

	/// <summary>
	/// Parses one named query, then one more for each 77 separator. For example, three queries
	/// separated by two 77 tokens run the loop body twice, and the loop exits once the lookahead is
	/// not 77.
	/// </summary>
	public void namedQueries()
	{
		// This formatting call runs unconditionally, including during speculative passes.
		FormatCommonTableExpressionList();
		try
		{
			PushFollow(FOLLOW_namedQuery_in_namedQueries1817);
			namedQuery();
			EmanateFollowTokens(-1, FOLLOW_namedQuery_in_namedQueries1817, PHRASE_FOLLOW_namedQuery_in_namedQueries1817);
			followingStackPointer_--;
			if (failed) return ;

			while (true)
			{
				int alt_1 = 2;
				
				int LA_1 = input.LA(1);
				
				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_63, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
				
				if (LA_1 == 77) { alt_1 = 1; }
				else if (recoveryMode == SyntaxErrorRecoveryMode.Error) { ConfirmLookAheadTokens(-1, true); }
				
				// A token other than 77 ends the list without raising an error.
				if (alt_1 != 1) break;

				if (backtracking == 0)
				{
					// NoNL is requested before the separator and NL after it, so the separator
					// stays at the end of a line and each later query starts on a new line.
					NoNL();
				}
				Match(input,77,FOLLOW_77_in_namedQueries1822, PHRASE_FOLLOW_77_in_namedQueries1822); if (failed) return ;
				if (backtracking == 0)
				{
					NL(null, FormatActionPriority.Normal);
				}
				PushFollow(FOLLOW_namedQuery_in_namedQueries1826);
				namedQuery();
				EmanateFollowTokens(-1, FOLLOW_namedQuery_in_namedQueries1826, PHRASE_FOLLOW_namedQuery_in_namedQueries1826);
				followingStackPointer_--;
				if (failed) return ;
			}

		}
		catch (RecognitionException re) {
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Error)
			{
				synpredHelper.Clear(backtracking);
			}
		}
		return ;
	}

	/// <summary>
	/// Records the named query's Declaration token, then parses an optional column list, token 166
	/// and the subquery.
	/// </summary>
	public void namedQuery()
	{
		if (backtracking == 0)
		{
			// TT(1) and GetTokenSpan(1) refer to the Declaration token that is about to be
			// matched, so this Do call runs before Match consumes it.
			Do(262210u, new object[] { TT(1), GetTokenSpan(1) });
		}
		// Formatting for this expression starts even during backtracking, but
		// EndFormatCommonTableExpression runs only on the successful real-pass path.
		StartFormatCommonTableExpression();
		try
		{
			Match(input,Declaration,FOLLOW_Declaration_in_namedQuery1851, PHRASE_FOLLOW_Declaration_in_namedQuery1851); if (failed) return ;
			int alt_1 = 2;
			
			int LA_1 = input.LA(1);
			
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_64, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
			
			// A column list is parsed only when the next token is 73.
			if (LA_1 == 73) { alt_1 = 1; }
			else if (recoveryMode == SyntaxErrorRecoveryMode.Error) { ConfirmLookAheadTokens(-1, true); }
			
			switch (alt_1)
			{
				case 1:
					{
						PushFollow(FOLLOW_namedQueryColumns_in_namedQuery1853);
						namedQueryColumns();
						EmanateFollowTokens(-1, FOLLOW_namedQueryColumns_in_namedQuery1853, PHRASE_FOLLOW_namedQueryColumns_in_namedQuery1853);
						followingStackPointer_--;
						if (failed) return ;
					}
					break;
			}

			if (backtracking == 0)
			{
				// FormatAsKeywordInCte is called with false before token 166 and with true after
				// it.
				FormatAsKeywordInCte(false);
			}
			Match(input,166,FOLLOW_166_in_namedQuery1860, PHRASE_FOLLOW_166_in_namedQuery1860); if (failed) return ;
			if (backtracking == 0)
			{
				FormatAsKeywordInCte(true);
			}
			PushFollow(FOLLOW_cteSubQueryFull_in_namedQuery1864);
			cteSubQueryFull();
			EmanateFollowTokens(-1, FOLLOW_cteSubQueryFull_in_namedQuery1864, PHRASE_FOLLOW_cteSubQueryFull_in_namedQuery1864);
			followingStackPointer_--;
			if (failed) return ;

			if (backtracking == 0)
			{
				EndFormatCommonTableExpression();
			}

		}
		catch (RecognitionException re) {
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Error)
			{
				synpredHelper.Clear(backtracking);
			}
			if (backtracking == 0)
			{
				// On the real pass this Do call always runs, including after failures, so it pairs
				// with the Do call made at entry.
				Do(262213u, Array.Empty<object>());
			}
		}
		return ;
	}

	/// <summary>
	/// Parses token 73, the column list, and token 74.
	/// </summary>
	public void namedQueryColumns()
	{
		// Both calls run without a backtracking check, so they also run during speculative passes.
		StartFormatCteColumnListBraces();
		Do(131075u, new object[] { CodeContexts.CteColumnList, TE(1) });
		try
		{
			Match(input,73,FOLLOW_73_in_namedQueryColumns1892, PHRASE_FOLLOW_73_in_namedQueryColumns1892); if (failed) return ;
			PushFollow(FOLLOW_namedQueryColumnList_in_namedQueryColumns1894);
			namedQueryColumnList();
			EmanateFollowTokens(-1, FOLLOW_namedQueryColumnList_in_namedQueryColumns1894, PHRASE_FOLLOW_namedQueryColumnList_in_namedQueryColumns1894);
			followingStackPointer_--;
			if (failed) return ;

			Match(input,74,FOLLOW_74_in_namedQueryColumns1896, PHRASE_FOLLOW_74_in_namedQueryColumns1896); if (failed) return ;
			if (backtracking == 0)
			{
				// Reached only when the closing token matches, so an early return skips this call.
				EndFormatCteColumnListBraces();
			}

		}
		catch (RecognitionException re) {
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Error)
			{
				synpredHelper.Clear(backtracking);
			}
		}
		return ;
	}

	public void namedQueryColumnList()
	{
		// The flag returned here is passed to EndFormatCteColumnList in finally, together with a
		// delegate to this method, so the end call knows whether the start took effect.
		bool columnListFormatStarted = StartFormatCteColumnList();
		try
		{
			PushFollow(FOLLOW_namedQueryColumn_in_namedQueryColumnList1913);
			namedQueryColumn();
			EmanateFollowTokens(-1, FOLLOW_namedQueryColumn_in_namedQueryColumnList1913, PHRASE_FOLLOW_namedQueryColumn_in_namedQueryColumnList1913);
			followingStackPointer_--;
			if (failed) return ;

			while (true)
			{
				int alt_1 = 2;
				
				int LA_1 = input.LA(1);
				
				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_65, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
				
				if (LA_1 == 77) { alt_1 = 1; }
				else if (recoveryMode == SyntaxErrorRecoveryMode.Error) { ConfirmLookAheadTokens(-1, true); }
				
				if (alt_1 != 1) break;

				if (backtracking == 0)
				{
					// AddStackItem runs once for each extra column, before its separator is
					// matched, and only on the real pass.
					AddStackItem();
				}
				Match(input,77,FOLLOW_77_in_namedQueryColumnList1918, PHRASE_FOLLOW_77_in_namedQueryColumnList1918); if (failed) return ;
				PushFollow(FOLLOW_namedQueryColumn_in_namedQueryColumnList1920);
				namedQueryColumn();
				EmanateFollowTokens(-1, FOLLOW_namedQueryColumn_in_namedQueryColumnList1920, PHRASE_FOLLOW_namedQueryColumn_in_namedQueryColumnList1920);
				followingStackPointer_--;
				if (failed) return ;
			}

		}
		catch (RecognitionException re) {
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Error)
			{
				synpredHelper.Clear(backtracking);
			}
			EndFormatCteColumnList(columnListFormatStarted, new Action(namedQueryColumnList));
		}
		return ;
	}

	/// <summary>
	/// Matches one Declaration token as a column name.
	/// </summary>
	public void namedQueryColumn()
	{
		try
		{
			Match(input,Declaration,FOLLOW_Declaration_in_namedQueryColumn1944, PHRASE_FOLLOW_Declaration_in_namedQueryColumn1944); if (failed) return ;
			if (backtracking == 0)
			{
				// TT(-1) and GetTokenSpan(-1) refer to the token Match just consumed, so these
				// calls must come after the Match.
				Do(262211u, new object[] { TT(-1), GetTokenSpan(-1) });
				AddAlias();
			}

		}
		catch (RecognitionException re) {
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Error)
			{
				synpredHelper.Clear(backtracking);
			}
		}
		return ;
	}
}
