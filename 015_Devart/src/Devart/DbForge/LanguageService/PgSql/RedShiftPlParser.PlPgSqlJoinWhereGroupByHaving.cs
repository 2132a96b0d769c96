/*
 * Recognizes the join type, join condition, WHERE, GROUP BY and HAVING parts of a query for the
 * RedShift PL parser. Each rule peeks at upcoming token types with input.LA, picks an alternative,
 * then matches tokens or calls sub-rules. Sub-rule calls are bracketed by PushFollow and
 * followingStackPointer_--, and every rule returns as soon as the shared failed flag is set.
 * Formatting helpers and ADD_CONTEXT/REMOVE_CONTEXT actions run around the parsing, many of them
 * only when backtracking is 0. The call chains are joinCondition into the joinExpression rule,
 * whereClause into whereCondition, groupByClause into groupingElements and groupingElement (which
 * can recurse back into groupingElements), and havingClause into havingCondition.
 */
using Antlr.Runtime;
using Devart.DbForge.SqlComplete;

namespace  Devart.DbForge.LanguageService.PgSql
{
	/// <summary>
	/// Represents specific parser logic to parse plsql language.
	/// </summary>
	public partial class RedShiftPlParser : PgSqlParserBase
	{
		// $ANTLR start "joinType_PlPgSql"
		public void joinType_PlPgSql() 
		{
			try
			{
				// The default 2 is never used as-is: every lookahead path below either assigns
				// alternative or returns.
				var alternative = 2;

				// Peeks at the next token type without consuming it.
				var LA159 = input.LA(1);

			// When suppressEmanateTokens is set, null is passed in place of both the check array
			// and the phrase array.
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2314, true, suppressEmanateTokens ? null : PHRASE_ARRAY_829);
			// Token 601 or 695 selects the first form: an optional 601 followed by a required 695.
			if ( (LA159 == 601 || LA159 == 695) )
			{
				alternative = 1;
			}
			else
			{
				// Tokens 520, 750 or 1123 select the second form: one token from that set, an
				// optional 894, then a required 695.
				if ( (LA159 == 520 || LA159 == 750 || LA159 == 1123) )
				{
					alternative = 2;
				}
				else
				{
					// Any other token gives a NoViableAltException for decision 1543. It is passed
					// to ProcessSyntaxError instead of being thrown, so the catch block is skipped
					// and the rule returns before the join-keyword actions run.
					var nvae =
						new NoViableAltException(string.Empty, 1543, 0, input);


					ConfirmLookAheadTokens(-1, false);
					ProcessSyntaxError(nvae);
					return ;
				}
			}

				switch (alternative)
				{
				case 1 :
				    {
				    	var alternative42 = 2;

				var LA160_0 = input.LA(1);

				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2315, true, suppressEmanateTokens ? null : PHRASE_ARRAY_830);
				// Token 601 is optional. If it is absent, alternative42 stays 2, nothing is
				// matched here, and in soft recovery mode the lookahead is confirmed instead.
				if ( (LA160_0 == 601) )
				{
					alternative42 = 1;
				}
            	else if (recoveryMode == SyntaxErrorRecoveryMode.Soft) {
                	ConfirmLookAheadTokens(-1, true);
				}
				switch (alternative42)
				{
				    case 1 :
				        {
				        // A failed match returns at once, which also skips the SET_JOIN_KEYWORD
				        // action at the end of the rule.
				        Match(input,601,FOLLOW_601_in_joinType_PlPgSql42674, PHRASE_FOLLOW_601_in_joinType_PlPgSql42674); if (failed) return ;

				        }
				        break;

				}

				// For example, input "601 695" matches both tokens, while "695" alone goes
				// straight to this match.
				Match(input,695,FOLLOW_695_in_joinType_PlPgSql42677, PHRASE_FOLLOW_695_in_joinType_PlPgSql42677); if (failed) return ;

				    }
				    break;
				case 2 :
				    {
				    // The set membership is checked again here even though the same three tokens
				    // already chose this alternative.
				    if ( (input.LA(1) == 520 || input.LA(1) == 750 || input.LA(1) == 1123) )
				    {
				    	EmanateFollowTokens(1, FOLLOW_set_in_joinType_PlPgSql42682, PHRASE_FOLLOW_set_in_joinType_PlPgSql42682);
				    	// Consumes the set token. Clearing errorRecovery and failed marks that a
				    	// valid token was accepted.
				    	NextToken(CHECK_ARRAY_2316);
				    	errorRecovery = false;
				    	failed = false;
				    }
				    else
				    {
				    	// The set mismatch is handed to ProcessSyntaxError rather than thrown, and
				    	// the rule returns.
				    	var mse = new MismatchedSetException(null, input);
				    	ProcessSyntaxError(mse);
				    	return ;
				    }

				    	var alternative44 = 2;
				int LA161_0 = input.LA(1);
				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2317, true, suppressEmanateTokens ? null : PHRASE_ARRAY_831);
				// Token 894 is optional in the same way as 601 above. For example, both "750 894
				// 695" and "1123 695" are accepted.
				if ( (LA161_0 == 894) )
				{
					alternative44 = 1;
				}
				else if (recoveryMode == SyntaxErrorRecoveryMode.Soft) {
					ConfirmLookAheadTokens(-1, true);
				}

				switch (alternative44)
				{
				    case 1 :
				        {
				        Match(input,894,FOLLOW_894_in_joinType_PlPgSql42694, PHRASE_FOLLOW_894_in_joinType_PlPgSql42694); if (failed) return ;

				        }
				        break;

				}

				Match(input,695,FOLLOW_695_in_joinType_PlPgSql42697, PHRASE_FOLLOW_695_in_joinType_PlPgSql42697); if (failed) return ;

				    }
				    break;

				}

				// These actions run only when not backtracking, so speculative parses leave no
				// join-keyword or formatting side effects.
				if ( (backtracking == 0) )
				{
					Do((uint)AKT.SET_JOIN_KEYWORD, new object[] { true});
					FormatJoinKeyword();
				}

			}
			catch (RecognitionException reException)
			{
				// Reports the error first, then Recover resynchronizes the input so parsing can
				// continue after the rule.
				ReportError(reException);
				Recover(input,reException);
			}
			finally

			{
				// The synpredHelper cache is cleared only at the top backtracking level and only
				// in soft recovery mode.
				if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Soft) synpredHelper.Clear(backtracking);
			}
			return ;

		}
		// $ANTLR end "joinType_PlPgSql"

		// $ANTLR start "joinCondition_PlPgSql"
		public void joinCondition_PlPgSql() 
		{
			try
			{
				var alternative174 = 2;

				var LA174 = input.LA(1);

			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2318, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
			// Token 878 selects a single join expression; token 1373 selects an identifier list
			// wrapped in tokens 73 and 74.
			if ( (LA174 == 878) )
			{
				alternative174 = 1;
			}
			else if ( (LA174 == 1373) )
			{
				alternative174 = 2;
			}
			else
			{
				// Neither token matched, so decision 1544 is reported through ProcessSyntaxError
				// and the rule returns without matching anything.
				var nvae =
					new NoViableAltException(string.Empty, 1544, 0, input);
				ConfirmLookAheadTokens(-1, false);
				ProcessSyntaxError(nvae);
				return ;
			}

				switch (alternative174)
				{
				case 1 :
				    {
				    // Keyword formatting starts before token 878 is matched, and only outside
				    // backtracking.
				    if ( (backtracking == 0) )
						{
							StartFormatOnKeyword();
						}

				    Match(input,878,FOLLOW_878_in_joinCondition_PlPgSql42710, PHRASE_FOLLOW_878_in_joinCondition_PlPgSql42710); if (failed) return ;
				    // The pushed follow set is popped by the decrement after the call. The pop
				    // comes before the failed check, so the follow stack stays balanced even when
				    // the sub-rule fails.
				    PushFollow(FOLLOW_joinExpression_in_joinCondition_PlPgSql42712);
				    joinExpression();
				    EmanateFollowTokens(-1, FOLLOW_joinExpression_in_joinCondition_PlPgSql42712, PHRASE_FOLLOW_joinExpression_in_joinCondition_PlPgSql42712);
				    	followingStackPointer_--;
							 if (failed) return ;

				    }
				    break;
				case 2 :
				    {
				    	Match(input,1373,FOLLOW_1373_in_joinCondition_PlPgSql42717, PHRASE_FOLLOW_1373_in_joinCondition_PlPgSql42717); if (failed) return ;
				    	// Token 73 opens the identifier list and token 74 after it closes it. Both
				    	// must be present.
				    	Match(input,73,FOLLOW_73_in_joinCondition_PlPgSql42719, PHRASE_FOLLOW_73_in_joinCondition_PlPgSql42719); if (failed) return ;
				    PushFollow(FOLLOW_identifierList_in_joinCondition_PlPgSql42721);
				    identifierList();
				    EmanateFollowTokens(-1, FOLLOW_identifierList_in_joinCondition_PlPgSql42721, PHRASE_FOLLOW_identifierList_in_joinCondition_PlPgSql42721);
				    	followingStackPointer_--;
				    	if (failed) return ;
				    	Match(input,74,FOLLOW_74_in_joinCondition_PlPgSql42723, PHRASE_FOLLOW_74_in_joinCondition_PlPgSql42723); if (failed) return ;

				    }
				    break;

				}

			}
			catch (RecognitionException reException)
			{
				ReportError(reException);
				Recover(input,reException);
			}
			finally
			{
				if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Soft) synpredHelper.Clear(backtracking);
			}
			return ;

		}
		// $ANTLR end "joinCondition_PlPgSql"

	// $ANTLR start "joinExpression_PlPgSql"
		public void joinExpression_PlPgSql() 
		{
			// The result of FormatOnCondition is kept so the finally block can hand it to
			// EndFormatOnKeyword on every exit path, including the early return on failure.
			bool formatting = FormatOnCondition();
			// The context is added before the expression is parsed. REMOVE_CONTEXT below runs only
			// after a successful expression and only when backtracking is 0.
			Do((uint)AKT.ADD_CONTEXT, (CodeContexts)Whitespace, TE(-1));

			// Issues the same SET_JOIN_KEYWORD action with true that joinType_PlPgSql issues after
			// a successful join type.
			Do((uint)AKT.SET_JOIN_KEYWORD, new object[] { true});
			try
			{
				PushFollow(FOLLOW_expression_in_joinExpression_PlPgSql42746);
				expression();
				EmanateFollowTokens(-1, FOLLOW_expression_in_joinExpression_PlPgSql42746, PHRASE_FOLLOW_expression_in_joinExpression_PlPgSql42746);
				followingStackPointer_--;
				if (failed) return ;
				if ( (backtracking == 0) )
				{
					Do((uint)AKT.REMOVE_CONTEXT);
				}
			}
					catch (RecognitionException reException)
		{
        		ReportError(reException);
        		Recover(input,reException);
		}
				finally
				{
				if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Soft) synpredHelper.Clear(backtracking);
				// Placed in finally, so keyword formatting ends even after an early return or a
				// recognition error.
				EndFormatOnKeyword(formatting, joinExpression);
				}
				
			return ;

		}
		// $ANTLR end "joinExpression_PlPgSql"

	// $ANTLR start "whereClause_PlPgSql"		
		public void whereClause_PlPgSql() 
		{
    		// The Sematics context is added before token 1396 is matched.
    		Do((uint)AKT.ADD_CONTEXT, CodeContexts.Sematics, TE(1));
    		// The return value is ignored here. whereCondition_PlPgSql calls the same helper with
    		// true and keeps its result.
    		StartWhereFormatting(false);

			try
			{
				// Token 1396 must come first; a failed match returns before the condition is
				// parsed.
				Match(input,1396,FOLLOW_1396_in_whereClause_PlPgSql42774, PHRASE_FOLLOW_1396_in_whereClause_PlPgSql42774); if (failed) return ;
				PushFollow(FOLLOW_whereCondition_in_whereClause_PlPgSql42776);
				whereCondition();
				EmanateFollowTokens(-1, FOLLOW_whereCondition_in_whereClause_PlPgSql42776, PHRASE_FOLLOW_whereCondition_in_whereClause_PlPgSql42776);
				followingStackPointer_--;
				if (failed) return ;
				// Unlike in joinExpression_PlPgSql, this REMOVE_CONTEXT is not limited to
				// backtracking 0. It runs only when the condition parsed without failure.
				Do((uint)AKT.REMOVE_CONTEXT);
			}
					catch (RecognitionException reException)
		{
        		ReportError(reException);
        		Recover(input,reException);
		}
				finally
				{
				if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Soft) synpredHelper.Clear(backtracking);
				}

			return ;

		}
		// $ANTLR end "whereClause_PlPgSql"
		
	// $ANTLR start "whereCondition_PlPgSql"		
		public void whereCondition_PlPgSql() 
		{
			// The flag from StartWhereFormatting(true) is passed to EndWhereFormatting in finally,
			// so the pair runs on every exit path.
			bool formatting = StartWhereFormatting(true);

			try
			{
				PushFollow(FOLLOW_expression_in_whereCondition_PlPgSql42793);
				expression();
				EmanateFollowTokens(-1, FOLLOW_expression_in_whereCondition_PlPgSql42793, PHRASE_FOLLOW_expression_in_whereCondition_PlPgSql42793);
				followingStackPointer_--;
				if (failed) return ;
			}
					catch (RecognitionException reException)
		{
        		ReportError(reException);
        		Recover(input,reException);
		}
				finally
				{
				if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Soft) synpredHelper.Clear(backtracking);
				EndWhereFormatting(formatting, whereCondition);
				}
				
			return ;

		}
		// $ANTLR end "whereCondition_PlPgSql"
		
	// $ANTLR start "groupByClause_PlPgSql" 		
		public void groupByClause_PlPgSql() 
		{
			// BeginColumnAlias is paired with EndColumnAlias in the finally block, so the pair
			// holds on failure and on error too.
			BeginColumnAlias();
			StartFormatGroupBy();

			try
			{
				// Tokens 539 and 224 must appear in this order before any grouping elements.
				Match(input,539,FOLLOW_539_in_groupByClause_PlPgSql42821, PHRASE_FOLLOW_539_in_groupByClause_PlPgSql42821); if (failed) return ;
				Match(input,224,FOLLOW_224_in_groupByClause_PlPgSql42823, PHRASE_FOLLOW_224_in_groupByClause_PlPgSql42823); if (failed) return ;
				if ( (backtracking == 0) )
				{
					// Group-by formatting happens after both keyword tokens and before the element
					// list is parsed.
					FormatGroupBy();
				}
				{
				PushFollow(FOLLOW_groupingElements_in_groupByClause_PlPgSql42827);
				groupingElements();
				EmanateFollowTokens(-1, FOLLOW_groupingElements_in_groupByClause_PlPgSql42827, PHRASE_FOLLOW_groupingElements_in_groupByClause_PlPgSql42827);
				followingStackPointer_--;
				if (failed) return ;
				if ( (backtracking == 0) )
				{
					// StartFormatGroupBy above runs unconditionally, but EndFormatGroupBy runs
					// only after the element list succeeds outside backtracking.
					EndFormatGroupBy();
				}

				}
			}
					catch (RecognitionException reException)
		{
        		ReportError(reException);
        		Recover(input,reException);
		}
				finally
				{
				if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Soft) synpredHelper.Clear(backtracking);
				EndColumnAlias();
				}

			return ;

		}
		// $ANTLR end "groupByClause_PlPgSql"

		
	// $ANTLR start "groupingElements_PlPgSql"		
		public void groupingElements_PlPgSql() 
		{
			// Marks the tokens of the list as a GroupByColumnList context until REMOVE_CONTEXT
			// after the loop.
			Do((uint)AKT.ADD_CONTEXT, CodeContexts.GroupByColumnList, TE(-1));
			bool formatting = StartFormatGroupByColumnList();

			try
			{
				// At least one element is required before any separator.
				PushFollow(FOLLOW_groupingElement_in_groupingElements_PlPgSql42855);
				groupingElement();
				EmanateFollowTokens(-1, FOLLOW_groupingElement_in_groupingElements_PlPgSql42855, PHRASE_FOLLOW_groupingElement_in_groupingElements_PlPgSql42855);
				followingStackPointer_--;
				if (failed) return ;
				// Each pass consumes one token 77 and the element after it. For example, "a 77 b
				// 77 c" parses three elements, and the loop breaks when the next token is not 77.
				do 
				{
					int alternative176 = 2;
					int LA176_0 = input.LA(1);

					EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2319, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
					if ( (LA176_0 == 77) )
					{
						alternative176 = 1;
					}
					else if (recoveryMode == SyntaxErrorRecoveryMode.Soft) {
						ConfirmLookAheadTokens(-1, true);
					}

					if (alternative176 != 1)
					{
						break;
					}

					if ( (backtracking == 0) )
					{
						// A stack item is added before each separator, outside backtracking.
						AddStackItem();
					}

					Match(input,77,FOLLOW_77_in_groupingElements_PlPgSql42860, PHRASE_FOLLOW_77_in_groupingElements_PlPgSql42860); if (failed) return ;
					PushFollow(FOLLOW_groupingElement_in_groupingElements_PlPgSql42862);
					groupingElement();
					EmanateFollowTokens(-1, FOLLOW_groupingElement_in_groupingElements_PlPgSql42862, PHRASE_FOLLOW_groupingElement_in_groupingElements_PlPgSql42862);
					followingStackPointer_--;
					if (failed) return ;
				} while (true);

				// Reached only when the loop ends without failure. This removal is not limited to
				// backtracking 0.
				Do((uint)AKT.REMOVE_CONTEXT);

			}
			catch (RecognitionException reException)
			{
				ReportError(reException);
				Recover(input,reException);
			}
			finally
			{
				if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Soft) synpredHelper.Clear(backtracking);
				// Passes the flag from StartFormatGroupByColumnList so list formatting ends on
				// every exit path.
				EndFormatGroupByColumnList(formatting, groupingElements);
			}

			return ;

		}
		// $ANTLR end "groupingElements_PlPgSql"

	// $ANTLR start "groupingElement_PlPgSql"		
		public void groupingElement_PlPgSql() 
		{
			try
			{
				// The default 5 is a placeholder; every case of the switch below either assigns
				// the alternative or returns.
				var alternative178 = 5;

				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2320, true, suppressEmanateTokens ? null : PHRASE_ARRAY_832);

				// The first token type comes from CheckIdentifier rather than directly from
				// input.LA.
				var LA178 = CheckIdentifier(1, CHECK_ARRAY_2321, CHECK_ARRAY_2322);

				switch (LA178)
				{
					// Token 73 alone is ambiguous, so the second token decides between an empty
					// pair and an expression that begins with 73.
					case 73:
					    {
					    	var LA178_2 = input.LA(2);

							EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_2323, true, suppressEmanateTokens ? null : PHRASE_ARRAY_833);
							// Token 74 right after 73 selects the empty pair "73 74" as
							// alternative 1.
							if ( (LA178_2 == 74) )
							{
								alternative178 = 1;
							}
							else if ( (LA178_2 >= 6 && LA178_2 <= 9) || LA178_2 == MetaIdentifier(2, CHECK_ARRAY_2324) || LA178_2 == SingleQuotedString || LA178_2 == CustomQuotedString || LA178_2 == Parameter || LA178_2 == PostgreCustomOperator
								|| LA178_2 == 57 || LA178_2 == 61 || LA178_2 == 73 || LA178_2 == 76 || LA178_2 == 78 || LA178_2 == 84 || LA178_2 == 105 || LA178_2 == 107
								|| (LA178_2 >= 109 && LA178_2 <= 110) || LA178_2 == 112 || (LA178_2 >= 152 && LA178_2 <= 153) || LA178_2 == 192 || LA178_2 == 202
								|| (LA178_2 >= 206 && LA178_2 <= 207) || LA178_2 == 209 || (LA178_2 >= 211 && LA178_2 <= 213)
								|| LA178_2 == 239 || LA178_2 == 241 || LA178_2 == 249 || LA178_2 == 251 || LA178_2 == 265 || LA178_2 == 269 || LA178_2 == 304
								|| (LA178_2 >= 309 && LA178_2 <= 311) || LA178_2 == 320 || LA178_2 == 322 || LA178_2 == 324
								|| (LA178_2 >= 326 && LA178_2 <= 327) || (LA178_2 >= 330 && LA178_2 <= 332)
								|| LA178_2 == 367 || LA178_2 == 380 || LA178_2 == 445 || LA178_2 == 452
								|| (LA178_2 >= 461 && LA178_2 <= 462) || (LA178_2 >= 500 && LA178_2 <= 501)
								|| LA178_2 == 538 || LA178_2 == 609 || LA178_2 == 616 || LA178_2 == 623 || LA178_2 == 736 || LA178_2 == 741 || LA178_2 == 746
								|| (LA178_2 >= 749 && LA178_2 <= 750) || (LA178_2 >= 759 && LA178_2 <= 760)
								|| LA178_2 == 784 || LA178_2 == 796 || LA178_2 == 819 || LA178_2 == 821 || LA178_2 == 845
								|| (LA178_2 >= 855 && LA178_2 <= 857)
								|| LA178_2 == 861 || LA178_2 == 863 || LA178_2 == 883 || LA178_2 == 898 || LA178_2 == 914 || LA178_2 == 1022 || LA178_2 == 1060 || LA178_2 == 1065
								|| (LA178_2 >= 1086 && LA178_2 <= 1094)
								|| LA178_2 == 1123 || LA178_2 == 1130 || LA178_2 == 1132 || LA178_2 == 1155 || LA178_2 == 1166 || LA178_2 == 1187
								|| (LA178_2 >= 1217 && LA178_2 <= 1219)
								|| LA178_2 == 1223 || LA178_2 == 1232 || LA178_2 == 1238 || LA178_2 == 1249 || LA178_2 == 1268 || LA178_2 == 1270 || LA178_2 == 1307 || LA178_2 == 1309 || LA178_2 == 1371
								|| (LA178_2 >= 1379 && LA178_2 <= 1381)
								|| LA178_2 == 1383 || LA178_2 == 1386 || LA178_2 == 1403 || LA178_2 == 1416
								|| (LA178_2 >= 1419 && LA178_2 <= 1426) || LA178_2 == 1438 || (LA178_2 >= 1441 && LA178_2 <= 1442) )
							{
								// A second token that can continue an expression makes the leading
								// 73 part of an expression.
								alternative178 = 2;
							}
							else
							{
								// Decision 1546 fails at state 1, so the lookahead is confirmed
								// from offset 1 instead of -1.
								var nvae =
									new NoViableAltException(string.Empty, 1546, 1, input);
								ConfirmLookAheadTokens(1, false);
								ProcessSyntaxError(nvae);
								return ;
							}

					    }
					    break;
					// These first tokens can only begin an expression, so they select alternative
					// 2 without a second lookahead.
					case 6: case 7: case 8: case 9: case 15: case 17: case 19: case 27: case 47:
					case 57: case 61: case 76: case 78: case 84: case 105: case 107: case 109: case 110: case 112:
					case 152: case 153: case 192: case 202: case 206: case 207: case 209: case 211: case 212: case 213:
					case 239: case 241: case 249: case 251: case 265: case 269: case 304: case 309: case 310: case 311:
					case 320: case 322: case 324: case 326: case 327: case 330: case 331: case 332:
					case 367: case 380: case 445: case 452: case 461: case 462: case 500: case 501:
					case 538: case 609: case 616: case 623: case 736: case 741: case 746: case 749: case 750: case 759: case 760:
					case 784: case 796: case 819: case 821: case 845: case 855: case 856: case 857: case 861: case 863:
					case 883: case 898: case 914: case 1022: case 1060: case 1065:
					case 1086: case 1087: case 1088: case 1089: case 1090: case 1091: case 1092: case 1093: case 1094:
					case 1123: case 1130: case 1132: case 1166: case 1187: case 1217: case 1218: case 1219:
					case 1223: case 1232: case 1238: case 1268: case 1270: case 1307: case 1309: case 1371:
					case 1380: case 1381: case 1383: case 1386: case 1416:
					case 1419: case 1420: case 1421: case 1422: case 1423: case 1424: case 1425: case 1426:
					case 1438: case 1441: case 1442:
					    alternative178 = 2;
					    break;
					// Tokens 1126, 319 and 540 each lead to their own form, chosen as alternatives
					// 3, 4 and 5.
					case 1126:
					    alternative178 = 3;
					    break;
					case 319:
					    alternative178 = 4;
					    break;
					case 540:
					    alternative178 = 5;
					    break;
				
					// Any other first token is reported as decision 1546, state 0, and the rule
					// returns.
					default:
						{
							var nvae =
								new NoViableAltException(string.Empty, 1546, 0, input);

							ConfirmLookAheadTokens(-1, false);
							ProcessSyntaxError(nvae);
							return ;
						}
				}

				switch (alternative178)
				{
				case 1 :
				    {
				    Match(input,73,FOLLOW_73_in_groupingElement_PlPgSql42880, PHRASE_FOLLOW_73_in_groupingElement_PlPgSql42880); if (failed) return ;
				    	if ( (backtracking == 0) )
						{
							// Whitespace handling between the two tokens runs only when not
							// backtracking.
							WS((string)null);
						}
				    Match(input,74,FOLLOW_74_in_groupingElement_PlPgSql42884, PHRASE_FOLLOW_74_in_groupingElement_PlPgSql42884); if (failed) return ;

				    }
				    break;
				case 2 :
				    {
				    PushFollow(FOLLOW_expression_in_groupingElement_PlPgSql42889);
				    expression();
				    EmanateFollowTokens(-1, FOLLOW_expression_in_groupingElement_PlPgSql42889, PHRASE_FOLLOW_expression_in_groupingElement_PlPgSql42889);
				    	followingStackPointer_--;
				    	if (failed) return ;

				    }
				    break;
				case 3 :
				    {
				    // The form is 1126, 73, an expression list, then 74.
				    Match(input,1126,FOLLOW_1126_in_groupingElement_PlPgSql42894, PHRASE_FOLLOW_1126_in_groupingElement_PlPgSql42894); if (failed) return ;
				    Match(input,73,FOLLOW_73_in_groupingElement_PlPgSql42896, PHRASE_FOLLOW_73_in_groupingElement_PlPgSql42896); if (failed) return ;
				    PushFollow(FOLLOW_expressionList_in_groupingElement_PlPgSql42898);
				    expressionList();
				    EmanateFollowTokens(-1, FOLLOW_expressionList_in_groupingElement_PlPgSql42898, PHRASE_FOLLOW_expressionList_in_groupingElement_PlPgSql42898);
				    	followingStackPointer_--;
				    	if (failed) return ;
				    Match(input,74,FOLLOW_74_in_groupingElement_PlPgSql42900, PHRASE_FOLLOW_74_in_groupingElement_PlPgSql42900); if (failed) return ;

				    }
				    break;
				case 4 :
				    {
				    // Same shape as alternative 3 but introduced by token 319.
				    Match(input,319,FOLLOW_319_in_groupingElement_PlPgSql42905, PHRASE_FOLLOW_319_in_groupingElement_PlPgSql42905); if (failed) return ;
				    Match(input,73,FOLLOW_73_in_groupingElement_PlPgSql42907, PHRASE_FOLLOW_73_in_groupingElement_PlPgSql42907); if (failed) return ;
				    PushFollow(FOLLOW_expressionList_in_groupingElement_PlPgSql42909);
				    expressionList();
				    EmanateFollowTokens(-1, FOLLOW_expressionList_in_groupingElement_PlPgSql42909, PHRASE_FOLLOW_expressionList_in_groupingElement_PlPgSql42909);
				    	followingStackPointer_--;
				    	if (failed) return ;
				    Match(input,74,FOLLOW_74_in_groupingElement_PlPgSql42911, PHRASE_FOLLOW_74_in_groupingElement_PlPgSql42911); if (failed) return ;

				    }
				    break;
				case 5 :
				    {
				    // The form is 540, 1173, 73, a nested list of grouping elements, then 74.
				    Match(input,540,FOLLOW_540_in_groupingElement_PlPgSql42916, PHRASE_FOLLOW_540_in_groupingElement_PlPgSql42916); if (failed) return ;
				    Match(input,1173,FOLLOW_1173_in_groupingElement_PlPgSql42918, PHRASE_FOLLOW_1173_in_groupingElement_PlPgSql42918); if (failed) return ;
				    Match(input,73,FOLLOW_73_in_groupingElement_PlPgSql42920, PHRASE_FOLLOW_73_in_groupingElement_PlPgSql42920); if (failed) return ;
				    PushFollow(FOLLOW_groupingElements_in_groupingElement_PlPgSql42922);
				    // This recursion nests lists to any depth; each nested call adds its own
				    // context and its own formatting pair.
				    groupingElements();
				    EmanateFollowTokens(-1, FOLLOW_groupingElements_in_groupingElement_PlPgSql42922, PHRASE_FOLLOW_groupingElements_in_groupingElement_PlPgSql42922);
				    	followingStackPointer_--;
				    	if (failed) return ;
				    Match(input,74,FOLLOW_74_in_groupingElement_PlPgSql42924, PHRASE_FOLLOW_74_in_groupingElement_PlPgSql42924); if (failed) return ;

				    }
				    break;

				}
				

			}
					catch (RecognitionException reException)
		{
        		ReportError(reException);
        		Recover(input,reException);
		}
				finally
				{
				if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Soft) synpredHelper.Clear(backtracking);
				}
				
			return ;

		}
		// $ANTLR end "groupingElement_PlPgSql"

	// $ANTLR start "havingClause_PlPgSql"		
		public void havingClause_PlPgSql() 
		{
			// The return value is ignored, as in whereClause_PlPgSql.
			StartHavingFormatting(false);

			try
			{
				    // Token 556 must be matched before any context is added, so a failure here
				    // returns without adding one.
				    Match(input,556,FOLLOW_556_in_havingClause_PlPgSql42947, PHRASE_FOLLOW_556_in_havingClause_PlPgSql42947); if (failed) return ;
				    // The context is added after the keyword and removed after the condition only
				    // when havingCondition did not fail.
				    Do((uint)AKT.ADD_CONTEXT, (CodeContexts)MonetaryValue, TE(-1));
				    PushFollow(FOLLOW_havingCondition_in_havingClause_PlPgSql42951);
				    havingCondition();
				    EmanateFollowTokens(-1, FOLLOW_havingCondition_in_havingClause_PlPgSql42951, PHRASE_FOLLOW_havingCondition_in_havingClause_PlPgSql42951);
				    	followingStackPointer_--;
				    	if (failed) return ;
				    Do((uint)AKT.REMOVE_CONTEXT);
			}
					catch (RecognitionException reException)
		{
        		ReportError(reException);
        		Recover(input,reException);
		}
				finally
				{
				if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Soft) synpredHelper.Clear(backtracking);
				}
				
			return ;

		}
		// $ANTLR end "havingClause_PlPgSql"
		
	} // partial class RedShiftPlParser
} // namespace  Devart.DbForge.LanguageService.PgSql
