/*
 * Recursive-descent rules that recognize an expression: an operand with an optional trailing
 * binary operation, or an exists predicate, plus two narrower variants and the operand and
 * identifier rules they call. Each rule looks at upcoming token types, picks an alternative from
 * fixed token-type sets, sometimes using a second token or a syntactic predicate, then calls
 * sub-rules. The rules share parser state: failed makes a caller return right after a failing
 * sub-rule, and backtracking above zero marks speculative parsing, during which recorded names are
 * skipped. Matched identifier and parameter texts go into the innermost SelectListScope.
 */
using System.Text.RegularExpressions;
using Antlr.Runtime;
using Devart.SytaTor;
using Devart.SytaTor.LanguageService;
using Devart.SytaTor.LanguageService.PgSql;

public partial class RedShiftPlParser : PgSqlParserBase
{
	/// <summary>
	/// Chooses alternative 1 (operand, then an optional binaryOperation) or alternative 2
	/// (existsPredicate). alt starts at 2, but every path through the first switch either assigns
	/// it or returns after reporting a syntax error, so the second switch never runs on an unchosen
	/// value.
	/// </summary>
	public void expression()
	{
		try
		{
			int alt = 2;
			// When suppressEmanateTokens is set, both arrays are passed as null, so this decision
			// point supplies no check or phrase sets. The same pattern repeats at every decision
			// below.
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1049, true, suppressEmanateTokens ? null : PHRASE_ARRAY_391);
			// CheckIdentifier resolves the first lookahead token against two check arrays. The
			// switch compares that resolved value, not the raw input.LA(1).
			int LA1 = CheckIdentifier(1, CHECK_ARRAY_1050, CHECK_ARRAY_1051);
			switch (LA1)
			{
				// These are the same token types that operand dispatches on, apart from 845. That
				// type is handled separately because it can also begin existsPredicate.
				case 6: case 7: case 8: case 9: case 15: case 17: case 19: case 27: case 47: case 57:
				case 61: case 73: case 76: case 78: case 84: case 105: case 107: case 109: case 110: case 112:
				case 152: case 153: case 192: case 202: case 206: case 207: case 209: case 211: case 212: case 213:
				case 239: case 241: case 249: case 251: case 265: case 269: case 304: case 309: case 310: case 311:
				case 320: case 322: case 324: case 326: case 327: case 330: case 331: case 332: case 367: case 380:
				case 445: case 461: case 462: case 500: case 501: case 538: case 609: case 616: case 623: case 736:
				case 741: case 746: case 749: case 750: case 759: case 760: case 784: case 796: case 819: case 821:
				case 855: case 856: case 857: case 861: case 863: case 883: case 898: case 914: case 1022: case 1060:
				case 1065: case 1086: case 1087: case 1088: case 1089: case 1090: case 1091: case 1092: case 1093: case 1094:
				case 1123: case 1130: case 1132: case 1166: case 1187: case 1217: case 1218: case 1219: case 1223: case 1232:
				case 1238: case 1268: case 1270: case 1307: case 1309: case 1371: case 1380: case 1381: case 1383: case 1386:
				case 1416: case 1419: case 1420: case 1421: case 1422: case 1423: case 1424: case 1425: case 1426: case 1438:
				case 1441: case 1442:
					alt = 1;
					break;
				// 845 can begin either an operand, through unaryOperation, or existsPredicate, so
				// the second token decides. For example, 845 followed by 6 picks alternative 1,
				// while 845 followed by 452 picks existsPredicate.
				case 845:
				{
					int LA2 = input.LA(2);
					EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_1052, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
					// Besides the numbered types, the second-token set takes whatever
					// MetaIdentifier accepts at position 2, the named lexer types, and 845 itself.
					// So a run of 845 tokens still leads to an operand.
					if ((LA2 >= 6 && LA2 <= 9) || LA2 == MetaIdentifier(2, CHECK_ARRAY_1053) || LA2 == SingleQuotedString || LA2 == CustomQuotedString || LA2 == Parameter || LA2 == PostgreCustomOperator
						|| LA2 == 57 || LA2 == 61 || LA2 == 73 || LA2 == 76 || LA2 == 78 || LA2 == 84 || LA2 == 105 || LA2 == 107 || (LA2 >= 109 && LA2 <= 110) || LA2 == 112
						|| (LA2 >= 152 && LA2 <= 153) || LA2 == 192 || LA2 == 202 || (LA2 >= 206 && LA2 <= 207) || LA2 == 209 || (LA2 >= 211 && LA2 <= 213)
						|| LA2 == 239 || LA2 == 241 || LA2 == 249 || LA2 == 251 || LA2 == 265 || LA2 == 269 || LA2 == 304 || (LA2 >= 309 && LA2 <= 311)
						|| LA2 == 320 || LA2 == 322 || LA2 == 324 || (LA2 >= 326 && LA2 <= 327) || (LA2 >= 330 && LA2 <= 332)
						|| LA2 == 367 || LA2 == 380 || LA2 == 445 || (LA2 >= 461 && LA2 <= 462) || (LA2 >= 500 && LA2 <= 501)
						|| LA2 == 538 || LA2 == 609 || LA2 == 616 || LA2 == 623 || LA2 == 736 || LA2 == 741 || LA2 == 746 || (LA2 >= 749 && LA2 <= 750) || (LA2 >= 759 && LA2 <= 760)
						|| LA2 == 784 || LA2 == 796 || LA2 == 819 || LA2 == 821 || LA2 == 845 || (LA2 >= 855 && LA2 <= 857)
						|| LA2 == 861 || LA2 == 863 || LA2 == 883 || LA2 == 898 || LA2 == 914 || LA2 == 1022 || LA2 == 1060 || LA2 == 1065 || (LA2 >= 1086 && LA2 <= 1094)
						|| LA2 == 1123 || LA2 == 1130 || LA2 == 1132 || LA2 == 1166 || LA2 == 1187 || (LA2 >= 1217 && LA2 <= 1219)
						|| LA2 == 1223 || LA2 == 1232 || LA2 == 1238 || LA2 == 1268 || LA2 == 1270 || LA2 == 1307 || LA2 == 1309 || LA2 == 1371 || (LA2 >= 1380 && LA2 <= 1381)
						|| LA2 == 1383 || LA2 == 1386 || LA2 == 1416 || (LA2 >= 1419 && LA2 <= 1426) || LA2 == 1438 || (LA2 >= 1441 && LA2 <= 1442))
					{
						alt = 1;
					}
					else if (LA2 == 452)
					{
						alt = 2;
					}
					else
					{
						// Neither alternative can follow 845 here, so state 2 of decision 715 is
						// reported and the rule returns at once.
						NoViableAltException nvae_s2 = new NoViableAltException("", 715, 2, input);
						ConfirmLookAheadTokens(1, false);
						ProcessSyntaxError(nvae_s2);
						return;
					}
					break;
				}
				// 452 as the first token leads straight to existsPredicate.
				case 452:
					alt = 2;
					break;
				default:
				{
					// No alternative starts with this token. The error is reported as state 0 of
					// decision 715, and the method returns without calling any sub-rule.
					NoViableAltException nvae_s0 = new NoViableAltException("", 715, 0, input);
					ConfirmLookAheadTokens(-1, false);
					ProcessSyntaxError(nvae_s0);
					return;
				}
			}

			switch (alt)
			{
				case 1:
				{
					// Every sub-rule call is bracketed the same way: PushFollow before it, then
					// EmanateFollowTokens with that call's follow set, then a decrement of
					// followingStackPointer_ to pop it. The failed check returns early, so a
					// failing speculative parse unwinds without running later steps.
					PushFollow(FOLLOW_operand_in_expression17915);
					operand();
					EmanateFollowTokens(-1, FOLLOW_operand_in_expression17915, PHRASE_FOLLOW_operand_in_expression17915);
					followingStackPointer_--;
					if (failed) return;

					// The trailing binaryOperation is optional. altBinary stays 2 unless the next
					// token can start one, and a token outside every set simply ends the
					// expression after the operand.
					int altBinary = 2;
					EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1054, true, suppressEmanateTokens ? null : PHRASE_ARRAY_392);
					int LA1_op = input.LA(1);
					switch (LA1_op)
					{
						// This operator set is wider than those in expressionScalar and
						// expressionBase, which lack, for example, 58, 60 and 201.
						case 47: case 56: case 58: case 59: case 60: case 61: case 62: case 63: case 64: case 65:
						case 67: case 68: case 69: case 70: case 71: case 72: case 75: case 76: case 78: case 79:
						case 80: case 83: case 85: case 87: case 88: case 89: case 90: case 91: case 92: case 93:
						case 94: case 95: case 96: case 97: case 98: case 99: case 100: case 101: case 102: case 103:
						case 104: case 105: case 106: case 107: case 108: case 111: case 112: case 113: case 116: case 144:
						case 173: case 201: case 570: case 574: case 681: case 687: case 753: case 851: case 883: case 887:
						case 897: case 1182: case 1436: case 1437: case 1439: case 1440: case 1442: case 1443: case 1444:
							altBinary = 1;
							break;
						// 268 is ambiguous. When MetaIdentifier accepts the second token,
						// synpred1667 parses ahead speculatively, and binaryOperation is taken
						// only if it succeeds. In recovery mode, a failed predicate instead runs
						// the actions of the predicates that synpredHelper ranks most successful
						// one backtracking level deeper.
						case 268:
						{
							int LA2_op = input.LA(2);
							EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_1055, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
							if (LA2_op == MetaIdentifier(2, CHECK_ARRAY_EMPTY))
							{
								input.LA(3);
								if (synpred1667())
								{
									altBinary = 1;
								}
								else if (recoveryMode == SyntaxErrorRecoveryMode.RECOVERY)
								{
									ExecuteSynpredActions(synpredHelper.GetMostSuccessfulPredicates(backtracking + 1));
								}
							}
							else if (recoveryMode == SyntaxErrorRecoveryMode.RECOVERY)
							{
								ConfirmLookAheadTokens(1, true);
							}
							break;
						}
						// 845 starts a binary operation only when followed by 201, 570, 574, 753
						// or 1182. For example, 845 then 570 parses binaryOperation, while 845
						// then 6 leaves the expression as just the operand.
						case 845:
						{
							int LA2_not = input.LA(2);
							EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_1056, true, suppressEmanateTokens ? null : PHRASE_ARRAY_393);
							if (LA2_not == 201 || LA2_not == 570 || LA2_not == 574 || LA2_not == 753 || LA2_not == 1182)
							{
								altBinary = 1;
							}
							else if (recoveryMode == SyntaxErrorRecoveryMode.RECOVERY)
							{
								ConfirmLookAheadTokens(1, true);
							}
							break;
						}
					}

					if (altBinary == 1)
					{
						PushFollow(FOLLOW_binaryOperation_in_expression17917);
						binaryOperation();
						EmanateFollowTokens(-1, FOLLOW_binaryOperation_in_expression17917, PHRASE_FOLLOW_binaryOperation_in_expression17917);
						followingStackPointer_--;
						if (failed) return;
					}
					break;
				}
				case 2:
				{
					// This alternative parses only the exists predicate and allows no trailing
					// binary operation.
					PushFollow(FOLLOW_existsPredicate_in_expression17923);
					existsPredicate();
					EmanateFollowTokens(-1, FOLLOW_existsPredicate_in_expression17923, PHRASE_FOLLOW_existsPredicate_in_expression17923);
					followingStackPointer_--;
					if (failed) return;
					break;
				}
			}
		}
		catch (RecognitionException re)
		{
			// A RecognitionException from a sub-rule is reported, then Recover resynchronizes the
			// input, so the exception never reaches the caller.
			ReportError(re);
			Recover(input, re);
		}
		finally
		{
			// The predicate results held by synpredHelper are discarded only at the outermost,
			// non-speculative level in recovery mode. Nested speculative calls leave them in
			// place.
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.RECOVERY)
				synpredHelper.Clear(backtracking);
		}

		return;
	}


	/// <summary>
	/// Like the first alternative of expression, but with no existsPredicate branch: operand is
	/// always parsed first, then binaryOperationScalar if the next token can start it. Its operator
	/// set is the narrowest of the three expression rules.
	/// </summary>
	public void expressionScalar()
	{
		try
		{
			PushFollow(FOLLOW_operand_in_expressionScalar17934);
			operand();
			EmanateFollowTokens(-1, FOLLOW_operand_in_expressionScalar17934, PHRASE_FOLLOW_operand_in_expressionScalar17934);
			followingStackPointer_--;
			if (failed) return;

			int alt = 2;
			int LA1 = input.LA(1);
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1057, true, suppressEmanateTokens ? null : PHRASE_ARRAY_394);
			// A token outside this set and not 268 is not an error. The rule ends after the
			// operand, and in recovery mode ConfirmLookAheadTokens is told about the lookahead.
			if (LA1 == 47 || LA1 == 56 || (LA1 >= 61 && LA1 <= 65) || (LA1 >= 67 && LA1 <= 69) || (LA1 >= 75 && LA1 <= 76) || (LA1 >= 78 && LA1 <= 80) || LA1 == 83 || LA1 == 85 || (LA1 >= 88 && LA1 <= 89) || LA1 == 99 || LA1 == 116 || LA1 == 173 || LA1 == 883 || LA1 == 1436 || LA1 == 1440)
			{
				alt = 1;
			}
			else if (LA1 == 268)
			{
				int LA2 = input.LA(2);
				EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_1058, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
				if (LA2 == MetaIdentifier(2, CHECK_ARRAY_EMPTY))
				{
					input.LA(3);
					if (synpred1670())
					{
						alt = 1;
					}
					else if (recoveryMode == SyntaxErrorRecoveryMode.RECOVERY)
					{
						ExecuteSynpredActions(synpredHelper.GetMostSuccessfulPredicates(backtracking + 1));
					}
				}
				else if (recoveryMode == SyntaxErrorRecoveryMode.RECOVERY)
				{
					ConfirmLookAheadTokens(1, true);
				}
			}
			else if (recoveryMode == SyntaxErrorRecoveryMode.RECOVERY)
			{
				ConfirmLookAheadTokens(-1, true);
			}

			if (alt == 1)
			{
				PushFollow(FOLLOW_binaryOperationScalar_in_expressionScalar17936);
				binaryOperationScalar();
				EmanateFollowTokens(-1, FOLLOW_binaryOperationScalar_in_expressionScalar17936, PHRASE_FOLLOW_binaryOperationScalar_in_expressionScalar17936);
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
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.RECOVERY)
				synpredHelper.Clear(backtracking);
		}

		return;
	}


	/// <summary>
	/// Same flow as expressionScalar. Its operator set differs only by also accepting 144 and 887,
	/// which lead to binaryOperationBase.
	/// </summary>
	public void expressionBase()
	{
		try
		{
			PushFollow(FOLLOW_operand_in_expressionBase17948);
			operand();
			EmanateFollowTokens(-1, FOLLOW_operand_in_expressionBase17948, PHRASE_FOLLOW_operand_in_expressionBase17948);
			followingStackPointer_--;
			if (failed) return;

			int alt = 2;
			int LA1 = input.LA(1);
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1059, true, suppressEmanateTokens ? null : PHRASE_ARRAY_395);
			if (LA1 == 47 || LA1 == 56 || (LA1 >= 61 && LA1 <= 65) || (LA1 >= 67 && LA1 <= 69) || (LA1 >= 75 && LA1 <= 76) || (LA1 >= 78 && LA1 <= 80) || LA1 == 83 || LA1 == 85 || (LA1 >= 88 && LA1 <= 89) || LA1 == 99 || LA1 == 116 || LA1 == 144 || LA1 == 173 || LA1 == 883 || LA1 == 887 || LA1 == 1436 || LA1 == 1440)
			{
				alt = 1;
			}
			else if (LA1 == 268)
			{
				int LA2 = input.LA(2);
				EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_1060, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
				if (LA2 == MetaIdentifier(2, CHECK_ARRAY_EMPTY))
				{
					input.LA(3);
					if (synpred1671())
					{
						alt = 1;
					}
					else if (recoveryMode == SyntaxErrorRecoveryMode.RECOVERY)
					{
						ExecuteSynpredActions(synpredHelper.GetMostSuccessfulPredicates(backtracking + 1));
					}
				}
				else if (recoveryMode == SyntaxErrorRecoveryMode.RECOVERY)
				{
					ConfirmLookAheadTokens(1, true);
				}
			}
			else if (recoveryMode == SyntaxErrorRecoveryMode.RECOVERY)
			{
				ConfirmLookAheadTokens(-1, true);
			}

			if (alt == 1)
			{
				PushFollow(FOLLOW_binaryOperationBase_in_expressionBase17950);
				binaryOperationBase();
				EmanateFollowTokens(-1, FOLLOW_binaryOperationBase_in_expressionBase17950, PHRASE_FOLLOW_binaryOperationBase_in_expressionBase17950);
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
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.RECOVERY)
				synpredHelper.Clear(backtracking);
		}

		return;
	}


	/// <summary>
	/// Picks one of eight operand forms from the first token as resolved by CheckIdentifier. 15 is
	/// an identifier, 27 a parameter, 239 a case operation and 73 an enclosed operand. The listed
	/// sets map to constant, unaryOperation or builtinFunctionCall. Only 152 needs a second token.
	/// </summary>
	public void operand()
	{
		IToken parameterToken = null;

		try
		{
			int alt = 8;
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1061, true, suppressEmanateTokens ? null : PHRASE_ARRAY_396);
			int LA1 = CheckIdentifier(1, CHECK_ARRAY_1062, CHECK_ARRAY_1063);
			switch (LA1)
			{
				case 15:
					alt = 1;
					break;
				case 27:
					alt = 2;
					break;
				case 6: case 7: case 8: case 9: case 17: case 19: case 84: case 202: case 206: case 213:
				case 249: case 251: case 367: case 462: case 501: case 609: case 616: case 623: case 819: case 821:
				case 857: case 863: case 1065: case 1187: case 1268: case 1270: case 1309: case 1383:
					alt = 3;
					break;
				case 47: case 57: case 61: case 76: case 78: case 105: case 107: case 109: case 110: case 112:
				case 845: case 883: case 1438: case 1441: case 1442:
					alt = 4;
					break;
				case 239:
					alt = 5;
					break;
				// 152 is shared by two forms. Followed by 73 it is a builtinFunctionCall, and
				// followed by 114 an arrayConstructor. Any other second token is reported as state
				// 6 of decision 720.
				case 152:
				{
					int LA2 = input.LA(2);
					EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_1064, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
					if (LA2 == 73)
					{
						alt = 7;
					}
					else if (LA2 == 114)
					{
						alt = 6;
					}
					else
					{
						NoViableAltException nvae_s6 = new NoViableAltException("", 720, 6, input);
						ConfirmLookAheadTokens(1, false);
						ProcessSyntaxError(nvae_s6);
						return;
					}
					break;
				}
				case 153: case 192: case 207: case 209: case 211: case 212: case 241: case 265: case 269: case 304:
				case 309: case 310: case 311: case 320: case 322: case 324: case 326: case 327: case 330: case 331:
				case 332: case 380: case 445: case 461: case 500: case 538: case 736: case 741: case 746: case 749:
				case 750: case 759: case 760: case 784: case 796: case 855: case 856: case 861: case 898: case 914:
				case 1022: case 1060: case 1086: case 1087: case 1088: case 1089: case 1090: case 1091: case 1092: case 1093:
				case 1094: case 1123: case 1130: case 1132: case 1166: case 1217: case 1218: case 1219: case 1223: case 1232:
				case 1238: case 1307: case 1371: case 1380: case 1381: case 1386: case 1416: case 1419: case 1420: case 1421:
				case 1422: case 1423: case 1424: case 1425: case 1426:
					alt = 7;
					break;
				// Every path assigns alt or returns, so the initial value of 8 is never what
				// selects enclosedOperand.
				case 73:
					alt = 8;
					break;
				default:
				{
					NoViableAltException nvae_s0 = new NoViableAltException("", 720, 0, input);
					ConfirmLookAheadTokens(-1, false);
					ProcessSyntaxError(nvae_s0);
					return;
				}
			}

			switch (alt)
			{
				case 1:
				{
					PushFollow(FOLLOW_identifierPart_in_operand17962);
					identifierPart();
					EmanateFollowTokens(-1, FOLLOW_identifierPart_in_operand17962, PHRASE_FOLLOW_identifierPart_in_operand17962);
					followingStackPointer_--;
					if (failed) return;

					// After an identifier, a referencePart may follow when the next token is 17,
					// 19, 73, 81 or 114. Otherwise the operand is the bare identifier.
					int altReference = 2;
					int LA1_ref = input.LA(1);
					EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1065, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
					if (LA1_ref == 17 || LA1_ref == 19 || LA1_ref == 73 || LA1_ref == 81 || LA1_ref == 114)
					{
						altReference = 1;
					}
					else if (recoveryMode == SyntaxErrorRecoveryMode.RECOVERY)
					{
						ConfirmLookAheadTokens(-1, true);
					}

					if (altReference == 1)
					{
						PushFollow(FOLLOW_referencePart_in_operand17964);
						referencePart();
						EmanateFollowTokens(-1, FOLLOW_referencePart_in_operand17964, PHRASE_FOLLOW_referencePart_in_operand17964);
						followingStackPointer_--;
						if (failed) return;
					}
					break;
				}
				case 2:
				{
					// The token is taken before Match consumes it, so its text can still be
					// recorded after a successful match.
					parameterToken = input.LT(1);
					Match(input, Parameter, FOLLOW_Parameter_in_operand17974, PHRASE_FOLLOW_Parameter_in_operand17974);
					if (failed) return;

					// Names are recorded only outside speculative parsing, so a speculative pass
					// later repeated for real does not add the text a second time. They are also
					// recorded only while some SelectListScope is open.
					if (backtracking == 0 && parameterToken != null && SelectListScope_stack.Count > 0)
					{
						((SelectListScope_scope)SelectListScope_stack.Peek()).names.Add(parameterToken.Text);
					}

					int altReference = 2;
					int LA1_ref = input.LA(1);
					EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1066, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
					// A parameter accepts only the narrower referencePartBase, started by 81 or
					// 114. It does not accept the 17, 19 or 73 that may follow an identifier.
					if (LA1_ref == 81 || LA1_ref == 114)
					{
						altReference = 1;
					}
					else if (recoveryMode == SyntaxErrorRecoveryMode.RECOVERY)
					{
						ConfirmLookAheadTokens(-1, true);
					}

					if (altReference == 1)
					{
						PushFollow(FOLLOW_referencePartBase_in_operand17982);
						referencePartBase();
						EmanateFollowTokens(-1, FOLLOW_referencePartBase_in_operand17982, PHRASE_FOLLOW_referencePartBase_in_operand17982);
						followingStackPointer_--;
						if (failed) return;
					}
					break;
				}
				case 3:
				{
					PushFollow(FOLLOW_constant_in_operand17988);
					constant();
					EmanateFollowTokens(-1, FOLLOW_constant_in_operand17988, PHRASE_FOLLOW_constant_in_operand17988);
					followingStackPointer_--;
					if (failed) return;
					break;
				}
				case 4:
				{
					PushFollow(FOLLOW_unaryOperation_in_operand17993);
					unaryOperation();
					EmanateFollowTokens(-1, FOLLOW_unaryOperation_in_operand17993, PHRASE_FOLLOW_unaryOperation_in_operand17993);
					followingStackPointer_--;
					if (failed) return;
					break;
				}
				case 5:
				{
					PushFollow(FOLLOW_caseOperation_in_operand17998);
					caseOperation();
					EmanateFollowTokens(-1, FOLLOW_caseOperation_in_operand17998, PHRASE_FOLLOW_caseOperation_in_operand17998);
					followingStackPointer_--;
					if (failed) return;
					break;
				}
				case 6:
				{
					PushFollow(FOLLOW_arrayConstructor_in_operand18003);
					arrayConstructor();
					EmanateFollowTokens(-1, FOLLOW_arrayConstructor_in_operand18003, PHRASE_FOLLOW_arrayConstructor_in_operand18003);
					followingStackPointer_--;
					if (failed) return;
					break;
				}
				case 7:
				{
					PushFollow(FOLLOW_builtinFunctionCall_in_operand18008);
					builtinFunctionCall();
					EmanateFollowTokens(-1, FOLLOW_builtinFunctionCall_in_operand18008, PHRASE_FOLLOW_builtinFunctionCall_in_operand18008);
					followingStackPointer_--;
					if (failed) return;
					break;
				}
				case 8:
				{
					PushFollow(FOLLOW_enclosedOperand_in_operand18013);
					enclosedOperand();
					EmanateFollowTokens(-1, FOLLOW_enclosedOperand_in_operand18013, PHRASE_FOLLOW_enclosedOperand_in_operand18013);
					followingStackPointer_--;
					if (failed) return;
					break;
				}
			}
		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input, re);
		}
		finally
		{
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.RECOVERY)
				synpredHelper.Clear(backtracking);
		}

		return;
	}


	/// <summary>
	/// Matches a single Identifier token and, outside speculative parsing, records its text in the
	/// innermost SelectListScope.
	/// </summary>
	public void identifierPart()
	{
		IToken identifierToken = null;

		// TrySetDataTypeToken runs only outside backtracking, whereas
		// CustomizeBuiltinTextCase(true) runs on every entry, speculative or not.
		if (backtracking == 0)
		{
			TrySetDataTypeToken();
		}
		CustomizeBuiltinTextCase(true);

		try
		{
			identifierToken = input.LT(1);
			Match(input, Identifier, FOLLOW_Identifier_in_identifierPart18040, PHRASE_FOLLOW_Identifier_in_identifierPart18040);
			if (failed) return;

			if (backtracking == 0)
			{
				// The text-case customization started before the match is cancelled only here,
				// after the identifier matched outside speculative parsing.
				CancelTextCaseCustomization();
				if (identifierToken != null && SelectListScope_stack.Count > 0)
				{
					((SelectListScope_scope)SelectListScope_stack.Peek()).names.Add(identifierToken.Text);
				}
			}
		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input, re);
		}
		finally
		{
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.RECOVERY)
				synpredHelper.Clear(backtracking);
		}

		return;
	}
}
