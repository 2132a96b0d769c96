/*
 * Parses several statement shapes of a PL/pgSQL dialect: operator argument-type pairs, a keyword
 * with an optional trailing word, a statement whose body is skipped to the statement delimiter,
 * and a WITH-style query made of named subqueries with optional column lists. Each rule peeks with
 * input.LA(1), matches tokens and calls sub-rules. After every step it checks the shared `failed`
 * flag and returns early. Before a sub-rule it pushes a follow set, and it pops that set with
 * followingStackPointer_-- afterwards. Formatting, scope and node side effects run only when
 * `backtracking` is 0, so a speculative parse leaves no trace. The query chain is cteQuery,
 * ctePrefix, namedQueries, namedQuery, namedQueryColumns, namedQueryColumnList and
 * namedQueryColumn, each calling the next by its unsuffixed name.
 */
using Antlr.Runtime;
using Devart.DbForge;
using Devart.DbForge.DeclarationRepository;
using Devart.DbForge.LanguageService.PgSql;
using Devart.DbForge.SqlComplete;

public partial class RedShiftPlParser : PgSqlParserBase
{
	// $ANTLR start operatorArgTypes_PlPgSql
	public void operatorArgTypes_PlPgSql()
	{
		try
		{
			// alt961 starts at 2, but every path that reaches the switch assigns it, because any
			// token outside both branches returns before the switch.
			int alt961 = 2;
			int tmp961_0 = input.LA(1);

			// Offers the tokens expected here, which is likely for completion. When
			// suppressEmanateTokens is set, nulls are passed so nothing is offered.
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1454, true, suppressEmanateTokens ? null : PHRASE_ARRAY_513);

			// Three shapes are accepted: "839 77 T", "T 77 839" and "T 77 T", where T is a
			// dataType. A leading 839 picks the first shape, and anything that can start a
			// dataType picks the second.
			if (tmp961_0 == 839)
			{
				alt961 = 1;
			}
			else if (tmp961_0 == MetaIdentifier(1, CHECK_ARRAY_1455)
				|| tmp961_0 == 120
				|| tmp961_0 == 122
				|| (tmp961_0 >= 146 && tmp961_0 <= 150)
				|| (tmp961_0 >= 202 && tmp961_0 <= 203)
				|| tmp961_0 == 206
				|| tmp961_0 == 210
				|| tmp961_0 == 213
				|| (tmp961_0 >= 215 && tmp961_0 <= 216)
				|| tmp961_0 == 226
				|| tmp961_0 == 249
				|| tmp961_0 == 251
				|| (tmp961_0 >= 259 && tmp961_0 <= 260)
				|| tmp961_0 == 318
				|| tmp961_0 == 348
				|| tmp961_0 == 351
				|| tmp961_0 == 367
				|| tmp961_0 == 404
				|| tmp961_0 == 443
				|| tmp961_0 == 470
				|| (tmp961_0 >= 501 && tmp961_0 <= 503)
				|| tmp961_0 == 542
				|| tmp961_0 == 584
				|| tmp961_0 == 588
				|| (tmp961_0 >= 609 && tmp961_0 <= 616)
				|| tmp961_0 == 623
				|| tmp961_0 == 696
				|| tmp961_0 == 713
				|| tmp961_0 == 738
				|| tmp961_0 == 755
				|| tmp961_0 == 775
				|| (tmp961_0 >= 778 && tmp961_0 <= 779)
				|| tmp961_0 == 805
				|| tmp961_0 == 817
				|| tmp961_0 == 819
				|| tmp961_0 == 821
				|| tmp961_0 == 863
				|| tmp961_0 == 866
				|| tmp961_0 == 874
				|| tmp961_0 == 876
				|| tmp961_0 == 880
				|| tmp961_0 == 912
				|| tmp961_0 == 965
				|| tmp961_0 == 1018
				|| tmp961_0 == 1020
				|| tmp961_0 == 1065
				|| tmp961_0 == 1067
				|| tmp961_0 == 1070
				|| (tmp961_0 >= 1074 && tmp961_0 <= 1076)
				|| (tmp961_0 >= 1081 && tmp961_0 <= 1085)
				|| (tmp961_0 >= 1096 && tmp961_0 <= 1097)
				|| tmp961_0 == 1100
				|| tmp961_0 == 1160
				|| (tmp961_0 >= 1187 && tmp961_0 <= 1189)
				|| tmp961_0 == 1263
				|| (tmp961_0 >= 1267 && tmp961_0 <= 1268)
				|| (tmp961_0 >= 1270 && tmp961_0 <= 1272)
				|| tmp961_0 == 1277
				|| (tmp961_0 >= 1322 && tmp961_0 <= 1326)
				|| tmp961_0 == 1331
				|| tmp961_0 == 1374
				|| (tmp961_0 >= 1382 && tmp961_0 <= 1383)
				|| tmp961_0 == 1391
				|| tmp961_0 == 1410
				|| tmp961_0 == 1414)
			{
				// The token set here matches the one alt960 tests below, so after the 77 the same
				// types can appear as at the start.
				alt961 = 2;
			}
			else
			{
				// Any other token is reported through ProcessSyntaxError and the method returns
				// normally instead of throwing, so callers must check `failed` and the error state
				// rather than catch.
				NoViableAltException nvae =
					new NoViableAltException("", 961, 0, input);
				ConfirmLookAheadTokens(-1, false);
				ProcessSyntaxError(nvae);
				return;
			}
			switch (alt961)
			{
				case 1:
					{
					// Trace for "839 77 T": this matches 839, then 77, then parses T as a
					// dataType.
					Match(input, 839, FOLLOW_839_in_operatorArgTypes_PlPgSql28873, PHRASE_FOLLOW_839_in_operatorArgTypes_PlPgSql28873);
					if (failed) return;
					Match(input, 77, FOLLOW_77_in_operatorArgTypes_PlPgSql28875, PHRASE_FOLLOW_77_in_operatorArgTypes_PlPgSql28875);
					if (failed) return;
					// The follow set is pushed before the call and popped after it. Skipping the
					// pop on a path would leave the stack pointer one too high for every later
					// rule.
					PushFollow(FOLLOW_dataType_in_operatorArgTypes_PlPgSql28877);
					dataType();
					EmanateFollowTokens(-1, FOLLOW_dataType_in_operatorArgTypes_PlPgSql28877, PHRASE_FOLLOW_dataType_in_operatorArgTypes_PlPgSql28877);
					followingStackPointer_--;
					if (failed) return;

					}
					break;
				case 2:
					{
					PushFollow(FOLLOW_dataType_in_operatorArgTypes_PlPgSql28882);
					dataType();
					EmanateFollowTokens(-1, FOLLOW_dataType_in_operatorArgTypes_PlPgSql28882, PHRASE_FOLLOW_dataType_in_operatorArgTypes_PlPgSql28882);
					followingStackPointer_--;
					if (failed) return;
					Match(input, 77, FOLLOW_77_in_operatorArgTypes_PlPgSql28884, PHRASE_FOLLOW_77_in_operatorArgTypes_PlPgSql28884);
					if (failed) return;
					// Second decision after "T 77": a 839 ends the pair, for example "T 77 839".
					// Anything in the type set parses a second dataType, for example "T 77 T".
					int alt960 = 2;
					int tmp960_0 = input.LA(1);

					EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1456, true, suppressEmanateTokens ? null : PHRASE_ARRAY_514);

					if (tmp960_0 == 839)
					{
						alt960 = 1;
					}
					else if (tmp960_0 == MetaIdentifier(1, CHECK_ARRAY_1457)
						|| tmp960_0 == 120
						|| tmp960_0 == 122
						|| (tmp960_0 >= 146 && tmp960_0 <= 150)
						|| (tmp960_0 >= 202 && tmp960_0 <= 203)
						|| tmp960_0 == 206
						|| tmp960_0 == 210
						|| tmp960_0 == 213
						|| (tmp960_0 >= 215 && tmp960_0 <= 216)
						|| tmp960_0 == 226
						|| tmp960_0 == 249
						|| tmp960_0 == 251
						|| (tmp960_0 >= 259 && tmp960_0 <= 260)
						|| tmp960_0 == 318
						|| tmp960_0 == 348
						|| tmp960_0 == 351
						|| tmp960_0 == 367
						|| tmp960_0 == 404
						|| tmp960_0 == 443
						|| tmp960_0 == 470
						|| (tmp960_0 >= 501 && tmp960_0 <= 503)
						|| tmp960_0 == 542
						|| tmp960_0 == 584
						|| tmp960_0 == 588
						|| (tmp960_0 >= 609 && tmp960_0 <= 616)
						|| tmp960_0 == 623
						|| tmp960_0 == 696
						|| tmp960_0 == 713
						|| tmp960_0 == 738
						|| tmp960_0 == 755
						|| tmp960_0 == 775
						|| (tmp960_0 >= 778 && tmp960_0 <= 779)
						|| tmp960_0 == 805
						|| tmp960_0 == 817
						|| tmp960_0 == 819
						|| tmp960_0 == 821
						|| tmp960_0 == 863
						|| tmp960_0 == 866
						|| tmp960_0 == 874
						|| tmp960_0 == 876
						|| tmp960_0 == 880
						|| tmp960_0 == 912
						|| tmp960_0 == 965
						|| tmp960_0 == 1018
						|| tmp960_0 == 1020
						|| tmp960_0 == 1065
						|| tmp960_0 == 1067
						|| tmp960_0 == 1070
						|| (tmp960_0 >= 1074 && tmp960_0 <= 1076)
						|| (tmp960_0 >= 1081 && tmp960_0 <= 1085)
						|| (tmp960_0 >= 1096 && tmp960_0 <= 1097)
						|| tmp960_0 == 1100
						|| tmp960_0 == 1160
						|| (tmp960_0 >= 1187 && tmp960_0 <= 1189)
						|| tmp960_0 == 1263
						|| (tmp960_0 >= 1267 && tmp960_0 <= 1268)
						|| (tmp960_0 >= 1270 && tmp960_0 <= 1272)
						|| tmp960_0 == 1277
						|| (tmp960_0 >= 1322 && tmp960_0 <= 1326)
						|| tmp960_0 == 1331
						|| tmp960_0 == 1374
						|| (tmp960_0 >= 1382 && tmp960_0 <= 1383)
						|| tmp960_0 == 1391
						|| tmp960_0 == 1410
						|| tmp960_0 == 1414)
					{
						alt960 = 2;
					}
					else
					{
						NoViableAltException nvae =
							new NoViableAltException("", 960, 0, input);
						ConfirmLookAheadTokens(-1, false);
						ProcessSyntaxError(nvae);
						return;
					}
					switch (alt960)
					{
						case 1:
							{
							Match(input, 839, FOLLOW_839_in_operatorArgTypes_PlPgSql28887, PHRASE_FOLLOW_839_in_operatorArgTypes_PlPgSql28887);
							if (failed) return;

							}
							break;
						case 2:
							{
							PushFollow(FOLLOW_dataType_in_operatorArgTypes_PlPgSql28891);
							dataType();
							EmanateFollowTokens(-1, FOLLOW_dataType_in_operatorArgTypes_PlPgSql28891, PHRASE_FOLLOW_dataType_in_operatorArgTypes_PlPgSql28891);
							followingStackPointer_--;
							if (failed) return;

							}
							break;
					}

					}
					break;

			}

		}
		catch (RecognitionException re)
		{
			// ReportError records the problem and Recover resynchronises the input, so the caller
			// continues as if the rule had ended.
			ReportError(re);
			Recover(input,re);
		} finally
		{
			// Clears speculative-prediction state only at the outermost level and only under
			// parser-driven recovery. Nested backtracking keeps its state.
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.UseParserErrorRecovery)
			{
				synpredHelper.Clear(backtracking);
			}
		}
		return ;
	}
	// $ANTLR end operatorArgTypes_PlPgSql
	// $ANTLR start commitStatement_PlPgSql
	public void commitStatement_PlPgSql()
	{
		// The node is opened before the try so that the CloseNode in finally pairs with it on
		// every exit, including the early `failed` returns.
		CreateNode(2, false, VisibilityState.Normal);
		try
		{
			{
			Match(input, 276, FOLLOW_276_in_commitStatement_PlPgSql28909, PHRASE_FOLLOW_276_in_commitStatement_PlPgSql28909);
			if (failed) return;
			int alt962 = 2;
			int tmp962_0 = input.LA(1);

			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1458, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

			// The trailing word is optional: 1295 or 1406 selects it, and any other token leaves
			// alt962 at 2 and the rule ends after 276.
			if (tmp962_0 == 1295 || tmp962_0 == 1406)
			{
				alt962 = 1;
			} else if (recoveryMode == SyntaxErrorRecoveryMode.UseParserErrorRecovery)
			{
				ConfirmLookAheadTokens(-1, true);
			}
			if (alt962 == 1)
			{
				{
				// Re-checks the same two token types before consuming, so NextToken only runs on a
				// member of the set.
				if (input.LA(1) == 1295 || input.LA(1) == 1406)
				{
					EmanateFollowTokens(1, FOLLOW_set_in_commitStatement_PlPgSql28911, PHRASE_FOLLOW_set_in_commitStatement_PlPgSql28911);
					NextToken(CHECK_ARRAY_1459);
					// Consuming a set member clears both errorRecovery and failed, so a mismatch
					// earlier in this rule does not stop the caller.
					errorRecovery = false;failed = false;
				} else
				{
					MismatchedSetException mse = new MismatchedSetException(null, input);
					ProcessSyntaxError(mse);
					return;
				}

				}

			}

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		} finally
		{
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.UseParserErrorRecovery)
			{
				synpredHelper.Clear(backtracking);
			}
			CloseNode(false);
		}
		return ;
	}
	// $ANTLR end commitStatement_PlPgSql
	// $ANTLR start copyStatement_PlPgSql
	public void copyStatement_PlPgSql()
	{
		CreateNode(2, false, VisibilityState.Normal);
		try
		{
			{
			// Only the leading 303 is checked token by token. The remainder is handed to
			// ConsumeUntil with StatementDelimiter as the stop token.
			Match(input, 303, FOLLOW_303_in_copyStatement_PlPgSql28940, PHRASE_FOLLOW_303_in_copyStatement_PlPgSql28940);
			if (failed) return;
			// During speculation nothing after 303 is consumed, so a trial parse sees only the
			// first token of this statement.
			if (backtracking == 0)
			{
				ConsumeUntil(input, new int[] { StatementDelimiter });
			}
			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		} finally
		{
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.UseParserErrorRecovery)
			{
				synpredHelper.Clear(backtracking);
			}
			CloseNode(false);
		}
		return ;
	}
	// $ANTLR end copyStatement_PlPgSql
	// $ANTLR start cteQuery_PlPgSql
	public void cteQuery_PlPgSql()
	{
		// EditionLimits is reset and the node opened before any matching. CloseNode in finally
		// balances CreateNode even when a sub-rule fails.
		EditionLimits = false;
		CreateNode(2, false, VisibilityState.Normal);
		if (backtracking == 0)
		{
			// Opens a CTE query scope keyed by the first lookahead token, and does so only outside
			// speculation.
			Do(262147u, TS(1), ScriptScopeType.CteQuery);
		}

		try 
		{
			{
			PushFollow(FOLLOW_ctePrefix_in_cteQuery_PlPgSql28964);
			ctePrefix();
			EmanateFollowTokens(-1, FOLLOW_ctePrefix_in_cteQuery_PlPgSql28964, PHRASE_FOLLOW_ctePrefix_in_cteQuery_PlPgSql28964);
			followingStackPointer_--;
			if (failed) return;
			if (backtracking == 0)
			{
				// Requests a line break between the prefix and the main statement, and only when
				// not backtracking.
				NL();
			}
			PushFollow(FOLLOW_cteMainStatement_in_cteQuery_PlPgSql28968);
			cteMainStatement();
			EmanateFollowTokens(-1, FOLLOW_cteMainStatement_in_cteQuery_PlPgSql28968, PHRASE_FOLLOW_cteMainStatement_in_cteQuery_PlPgSql28968);
			followingStackPointer_--;
			if (failed) return;

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		} finally
		{
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.UseParserErrorRecovery)
			{
				synpredHelper.Clear(backtracking);
			}
			CloseNode(false);
		}
		return ;
	}
	// $ANTLR end cteQuery_PlPgSql
	// $ANTLR start ctePrefix_PlPgSql
	public void ctePrefix_PlPgSql()
	{
		// `first` stays null unless token 1068 is matched. It is the flag that pairs the scope
		// open below with the close in finally.
		Antlr.Runtime.IToken first = null;

		try
		{
			{
			Match(input, 1403, FOLLOW_1403_in_ctePrefix_PlPgSql28984, PHRASE_FOLLOW_1403_in_ctePrefix_PlPgSql28984);
			if (failed) return;
			int alt963 = 2;
			int tmp963_0 = input.LA(1);

			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1460, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

			// Token 1068 is optional. Without it alt963 stays 2, no scope is opened and parsing
			// goes straight to the named queries.
			if (tmp963_0 == 1068)
			{
				alt963 = 1;
			} else if (recoveryMode == SyntaxErrorRecoveryMode.UseParserErrorRecovery)
			{
				ConfirmLookAheadTokens(-1, true);
			}
			if (alt963 == 1)
			{
				{
				// The token is captured before Match, so `first` is already non-null if that Match
				// sets `failed`.
				first = input.LT(1);
				Match(input, 1068, FOLLOW_1068_in_ctePrefix_PlPgSql28990, PHRASE_FOLLOW_1068_in_ctePrefix_PlPgSql28990);
				if (failed) return;

				}

			}

			if (backtracking == 0 && first != null)
			{
				// Opens a Where scope around the named queries only when 1068 was present. The
				// matching close in finally uses the same condition.
				Do(262150u, ScriptScopeType.Where);
			}

			PushFollow(FOLLOW_namedQueries_in_ctePrefix_PlPgSql28999);
			namedQueries();
			EmanateFollowTokens(-1, FOLLOW_namedQueries_in_ctePrefix_PlPgSql28999, PHRASE_FOLLOW_namedQueries_in_ctePrefix_PlPgSql28999);
			followingStackPointer_--;
			if (failed) return;

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		} finally
		{
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.UseParserErrorRecovery)
			{
				synpredHelper.Clear(backtracking);
			}
			if (backtracking == 0 && first != null)
			{
				// Closes the scope opened before namedQueries on every exit, including exceptions
				// and early returns.
				Do(262151u, ScriptScopeType.Where);
			}

		}
		return ;
	}
	// $ANTLR end ctePrefix_PlPgSql
	// $ANTLR start namedQueries_PlPgSql
	public void namedQueries_PlPgSql()
	{
		// List formatting starts before the first named query is parsed, so it covers all items.
		FormatCommonTableExpressionList();
		try {
			{
			PushFollow(FOLLOW_namedQuery_in_namedQueries_PlPgSql29021);
			namedQuery();
			EmanateFollowTokens(-1, FOLLOW_namedQuery_in_namedQueries_PlPgSql29021, PHRASE_FOLLOW_namedQuery_in_namedQueries_PlPgSql29021);
			followingStackPointer_--;
			if (failed) return;
			// At least one named query is required. Each further one needs a 77 in front, so "q1
			// 77 q2 77 q3" runs namedQuery three times, and the loop stops at the first token that
			// is not 77.
			do 
			{
				int alt964 = 2;
				int tmp964_0 = input.LA(1);

				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1461, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

				if (tmp964_0 == 77)
				{
					alt964 = 1;
				} else if (recoveryMode == SyntaxErrorRecoveryMode.UseParserErrorRecovery)
				{
					// When the loop ends under parser recovery, the current lookahead is confirmed
					// as acceptable here.
					ConfirmLookAheadTokens(-1, true);
				}

				if (alt964 != 1)
				{
					break;
				}

				if (backtracking == 0)
				{
					// NoNL before the separator and NL after it keep the separator on the current
					// line and start each next query on a new line.
					NoNL();
				}
				Match(input, 77, FOLLOW_77_in_namedQueries_PlPgSql29026, PHRASE_FOLLOW_77_in_namedQueries_PlPgSql29026);
				if (failed) return;
				if (backtracking == 0)
				{
					NL();
				}
				PushFollow(FOLLOW_namedQuery_in_namedQueries_PlPgSql29030);
				namedQuery();
				EmanateFollowTokens(-1, FOLLOW_namedQuery_in_namedQueries_PlPgSql29030, PHRASE_FOLLOW_namedQuery_in_namedQueries_PlPgSql29030);
				followingStackPointer_--;
				if (failed) return;
			} while (true);

			}

		}
		catch (RecognitionException re) 
		{
			ReportError(re);
			Recover(input,re);
		} finally
		{
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.UseParserErrorRecovery)
			{
				synpredHelper.Clear(backtracking);
			}
		}
		return ;
	}
	// $ANTLR end namedQueries_PlPgSql
	// $ANTLR start namedQuery_PlPgSql
	public void namedQuery_PlPgSql()
	{
		if (backtracking == 0)
		{
			// Records the upcoming Declaration token and its span via lookahead 1 before it is
			// matched. namedQueryColumn instead reads the matched token with TT(-1).
			Do(262210u, TT(1), GetTokenSpan(1));
		}

		// Formatting of this CTE starts before matching. EndFormatCommonTableExpression runs only
		// after cteSubQueryFull succeeds, while Do(262213u) in finally runs on every exit.
		StartFormatCommonTableExpression();
		try
		{
			{
			Match(input, Declaration, FOLLOW_Declaration_in_namedQuery_PlPgSql29055, PHRASE_FOLLOW_Declaration_in_namedQuery_PlPgSql29055);
			if (failed) return;
			int alt965 = 2;
			int tmp965_0 = input.LA(1);

			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1462, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

			// A 73 right after the name means an explicit column list follows. Otherwise the name
			// is followed directly by 166.
			if (tmp965_0 == 73)
			{
				alt965 = 1;
			} else if (recoveryMode == SyntaxErrorRecoveryMode.UseParserErrorRecovery)
			{
				ConfirmLookAheadTokens(-1, true);
			}
			if (alt965 == 1)
			{
				{
				PushFollow(FOLLOW_namedQueryColumns_in_namedQuery_PlPgSql29057);
				namedQueryColumns();
				EmanateFollowTokens(-1, FOLLOW_namedQueryColumns_in_namedQuery_PlPgSql29057, PHRASE_FOLLOW_namedQueryColumns_in_namedQuery_PlPgSql29057);
				followingStackPointer_--;
				if (failed) return;

				}

			}
			if (backtracking == 0)
			{
				// FormatAsKeywordInCte is called with false before token 166 and with true after
				// it.
				FormatAsKeywordInCte(false);
			}
			Match(input, 166, FOLLOW_166_in_namedQuery_PlPgSql29064, PHRASE_FOLLOW_166_in_namedQuery_PlPgSql29064);
			if (failed) return;
			if (backtracking == 0)
			{
				FormatAsKeywordInCte(true);
			}
			PushFollow(FOLLOW_cteSubQueryFull_in_namedQuery_PlPgSql29068);
			cteSubQueryFull();
			EmanateFollowTokens(-1, FOLLOW_cteSubQueryFull_in_namedQuery_PlPgSql29068, PHRASE_FOLLOW_cteSubQueryFull_in_namedQuery_PlPgSql29068);
			followingStackPointer_--;
			if (failed) return;
			if (backtracking == 0)
			{
				EndFormatCommonTableExpression();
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
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.UseParserErrorRecovery)
			{
				synpredHelper.Clear(backtracking);
			}
			if (backtracking == 0)
			{
				// Closes what the Do(262210u) call opened at entry. Both are guarded only by
				// backtracking == 0.
				Do(262213u);
			}

		}
		return ;
	}
	// $ANTLR end namedQuery_PlPgSql
	// $ANTLR start namedQueryColumns_PlPgSql
	public void namedQueryColumns_PlPgSql()
	{
		// Brace formatting starts and an InvocationTarget context is pushed before the opening 73
		// is matched.
		StartFormatCteColumnListBraces();
		Do(131075u, CodeContexts.InvocationTarget, TE(1));
		try 
		{
			{
			Match(input, 73, FOLLOW_73_in_namedQueryColumns_PlPgSql29096, PHRASE_FOLLOW_73_in_namedQueryColumns_PlPgSql29096);
			if (failed) return;
			PushFollow(FOLLOW_namedQueryColumnList_in_namedQueryColumns_PlPgSql29098);
			namedQueryColumnList();
			EmanateFollowTokens(-1, FOLLOW_namedQueryColumnList_in_namedQueryColumns_PlPgSql29098, PHRASE_FOLLOW_namedQueryColumnList_in_namedQueryColumns_PlPgSql29098);
			followingStackPointer_--;
			if (failed) return;
			Match(input, 74, FOLLOW_74_in_namedQueryColumns_PlPgSql29100, PHRASE_FOLLOW_74_in_namedQueryColumns_PlPgSql29100);
			if (failed) return;
			if (backtracking == 0)
			{
				// The brace formatting ends only when 73, the column list and 74 all matched. A
				// failed return skips it.
				EndFormatCteColumnListBraces();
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
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.UseParserErrorRecovery)
			{
				synpredHelper.Clear(backtracking);
			}
		}
		return ;
	}
	// $ANTLR end namedQueryColumns_PlPgSql
	// $ANTLR start namedQueryColumnList_PlPgSql
	public void namedQueryColumnList_PlPgSql()
	{
		// The flag returned here is handed back to EndFormatCteColumnList in finally, so the list
		// formatting is closed on every exit.
		bool hasParent = StartFormatCteColumnList();
		try {
			{
			PushFollow(FOLLOW_namedQueryColumn_in_namedQueryColumnList_PlPgSql29117);
			namedQueryColumn();
			EmanateFollowTokens(-1, FOLLOW_namedQueryColumn_in_namedQueryColumnList_PlPgSql29117, PHRASE_FOLLOW_namedQueryColumn_in_namedQueryColumnList_PlPgSql29117);
			followingStackPointer_--;
			if (failed) return;
			// The same separator loop as namedQueries: one column, then zero or more "77 column"
			// pairs. For example, "a 77 b" parses two columns and stops at the next non-77 token.
			do 
			{
				int alt966 = 2;
				int tmp966_0 = input.LA(1);

				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1463, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

				if (tmp966_0 == 77)
				{
					alt966 = 1;
				} else if (recoveryMode == SyntaxErrorRecoveryMode.UseParserErrorRecovery)
				{
					ConfirmLookAheadTokens(-1, true);
				}

				if (alt966 != 1)
				{
					break;
				}

				if (backtracking == 0)
				{
					// A stack item is added before each separator, giving one item per extra
					// column.
					AddStackItem();
				}
				Match(input, 77, FOLLOW_77_in_namedQueryColumnList_PlPgSql29122, PHRASE_FOLLOW_77_in_namedQueryColumnList_PlPgSql29122);
				if (failed) return;
				PushFollow(FOLLOW_namedQueryColumn_in_namedQueryColumnList_PlPgSql29124);
				namedQueryColumn();
				EmanateFollowTokens(-1, FOLLOW_namedQueryColumn_in_namedQueryColumnList_PlPgSql29124, PHRASE_FOLLOW_namedQueryColumn_in_namedQueryColumnList_PlPgSql29124);
				followingStackPointer_--;
				if (failed) return;
			} while (true);

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.UseParserErrorRecovery)
			{
				synpredHelper.Clear(backtracking);
			}
			EndFormatCteColumnList(hasParent, namedQueryColumnList);
		}
		return ;
	}
	// $ANTLR end namedQueryColumnList_PlPgSql
	// $ANTLR start namedQueryColumn_PlPgSql
	public void namedQueryColumn_PlPgSql()
	{
		try {
			{
			Match(input, Declaration, FOLLOW_Declaration_in_namedQueryColumn_PlPgSql29148, PHRASE_FOLLOW_Declaration_in_namedQueryColumn_PlPgSql29148);
			if (failed) return;
			if (backtracking == 0)
			{
				// TT(-1) and GetTokenSpan(-1) refer to the Declaration just matched. That token is
				// recorded as a column and then registered with AddAlias.
				Do(262211u, TT(-1), GetTokenSpan(-1));
				AddAlias();
			}
			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		} finally
		{
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.UseParserErrorRecovery)
			{
				synpredHelper.Clear(backtracking);
			}
		}
		return ;
	}
	// $ANTLR end namedQueryColumn_PlPgSql
}
