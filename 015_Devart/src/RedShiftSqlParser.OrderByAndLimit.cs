/*
 * Recursive-descent parser rules for a list of sort items and for a row-limit clause. Each rule
 * peeks at the next token type with input.LA(1), picks an alternative from fixed token-type sets,
 * and calls sub-rules, bracketing each call with PushFollow, EmanateFollowTokens and
 * followingStackPointer_--. Errors are signalled through the shared failed flag, which every
 * caller checks right after a sub-rule returns so that it can abort at once. Side effects such as
 * AddStackItem, AddStackColumn and EndIndent run only when backtracking is 0. Calls nest from
 * orderByItems to orderByItem to orderBySorting and nullsPosition, and from limitClause to
 * limitExpression, fetchExpression and offsetExpression.
 */
using Antlr.Runtime;
using Devart.DbForge;
using Devart.DbForge.LanguageService;
using Devart.DbForge.LanguageService.PgSql;
using Devart.DbForge.SqlComplete;

public partial class RedShiftSqlParser : PgSqlParserBase
{
	public void orderByItems()
	{
		// The flag returned here is handed back to EndFormatOrderByList in the finally block. The
		// formatting group is therefore closed on success, on an early failed return and after a
		// caught RecognitionException alike.
		bool _groupingIndent = StartFormatOrderByList();
		try 
		{
			// PushFollow and the followingStackPointer_-- after the call form a pair around every
			// sub-rule call in this file. Dropping either half leaves the follow stack unbalanced
			// for the recovery code that reads it.
			PushFollow(FOLLOW_orderByItem_in_orderByItems16143);
			orderByItem();
			EmanateFollowTokens(-1, FOLLOW_orderByItem_in_orderByItems16143, PHRASE_FOLLOW_orderByItem_in_orderByItems16143);
			followingStackPointer_--;
			// Sub-rules report most errors by setting failed instead of throwing. Returning here
			// stops any further matching, while the finally block still runs.
			if (failed) return;
			// The first item is parsed before the loop, and each iteration needs token 77 followed
			// by another item. For example, three items give one call above plus two iterations,
			// and the loop exits on the first lookahead that is not 77.
			do 
			{
				int alt = 2;
				int LA = input.LA(1);
				// When suppressEmanateTokens is set, both token arrays are replaced by null before
				// the lookahead is tested.
				EmanateFollowTokens(-1, (suppressEmanateTokens) ? null : CHECK_ARRAY_956, true, (suppressEmanateTokens) ? null : PHRASE_ARRAY_EMPTY);
				if (LA == 77) 
				{
					alt = 1;
				}
				else if (recoveryMode == SyntaxErrorRecoveryMode.Strict) 
				{
					// Only strict recovery mode confirms a non-matching lookahead before the loop
					// ends. In other modes the loop simply stops.
					ConfirmLookAheadTokens(-1, true);
				}
				
				if (alt != 1) break;
				// The item is recorded only outside backtracking, so speculative parses leave no
				// entries.
				if (backtracking == 0) { AddStackItem(); }
				Match(input, 77, FOLLOW_77_in_orderByItems16148, PHRASE_FOLLOW_77_in_orderByItems16148); if (failed) return;
				PushFollow(FOLLOW_orderByItem_in_orderByItems16150);
				orderByItem();
				EmanateFollowTokens(-1, FOLLOW_orderByItem_in_orderByItems16150, PHRASE_FOLLOW_orderByItem_in_orderByItems16150);
				followingStackPointer_--;
			} while (!failed);
		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			// The helper is cleared only at the top backtracking level and only in strict mode, so
			// nested speculative attempts keep their state.
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Strict) {synpredHelper.Clear(backtracking);}
			EndFormatOrderByList(_groupingIndent, orderByItems);
		}
	}

	/// <summary>
	/// Parses one expression, then an optional sorting part and an optional nulls part, in that
	/// fixed order.
	/// </summary>
	public void orderByItem()
	{
		// With a sorting part and a nulls part present, AddStackColumn runs three times for one
		// item outside backtracking: here, in orderBySorting and in nullsPosition.
		if (backtracking == 0) { AddStackColumn(); }
		try 
		{
			PushFollow(FOLLOW_expression_in_orderByItem16174);
			expression();
			EmanateFollowTokens(-1, FOLLOW_expression_in_orderByItem16174, PHRASE_FOLLOW_expression_in_orderByItem16174);
			followingStackPointer_--;
			if (failed) return;
			int alt42 = 2;
			int LA42_1 = input.LA(1);
			EmanateFollowTokens(-1, (suppressEmanateTokens) ? null : CHECK_ARRAY_957, true, (suppressEmanateTokens) ? null : PHRASE_ARRAY_368);
			// The sorting part is entered only for 167, 385 or 1373, which are exactly the tokens
			// orderBySorting can start with. For example, a lookahead of 1373 sets alt42 to 1. Any
			// other token skips the part without error.
			switch (LA42_1)
			{
			case 167:
			case 385:
			case 1373:
				alt42 = 1;
				break;
			default:
				if (recoveryMode == SyntaxErrorRecoveryMode.Strict) {ConfirmLookAheadTokens(-1, true);}
				break;
			}
			
			if (alt42 == 1) 
			{
				PushFollow(FOLLOW_orderBySorting_in_orderByItem16176);
				orderBySorting();
				EmanateFollowTokens(-1, FOLLOW_orderBySorting_in_orderByItem16176, PHRASE_FOLLOW_orderBySorting_in_orderByItem16176);
				followingStackPointer_--;
				if (failed) return;
			}
			int alt43 = 2;
			int LA43_1 = input.LA(1);
			EmanateFollowTokens(-1, (suppressEmanateTokens) ? null : CHECK_ARRAY_958, true, (suppressEmanateTokens) ? null : PHRASE_ARRAY_369);
			// Only 862 enters the nulls part, matching the first token nullsPosition requires.
			if (LA43_1 == 862) 
			{
				alt43 = 1;
			}
			else if (recoveryMode == SyntaxErrorRecoveryMode.Strict) 
			{
				ConfirmLookAheadTokens(-1, true);
			}
			
			if (alt43 == 1) 
			{
				PushFollow(FOLLOW_nullsPosition_in_orderByItem16179);
				nullsPosition();
				EmanateFollowTokens(-1, FOLLOW_nullsPosition_in_orderByItem16179, PHRASE_FOLLOW_nullsPosition_in_orderByItem16179);
				followingStackPointer_--;
				if (failed) return;
			}
		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Strict) {synpredHelper.Clear(backtracking);}
		}
	}

	public void orderBySorting()
	{
		if (backtracking == 0) { AddStackColumn(); }
		try 
		{
			int alt44 = 2;
			int LA44 = input.LA(1);
			EmanateFollowTokens(-1, (suppressEmanateTokens) ? null : CHECK_ARRAY_959, true, (suppressEmanateTokens) ? null : PHRASE_ARRAY_EMPTY);
			// 167 and 385 go to sortOrder, which consumes that single token. 1373 is matched here
			// and must be followed by an operator.
			if (LA44 == 167 || LA44 == 385) 
			{
				alt44 = 1;
			}
			else if (LA44 == 1373) 
			{
				alt44 = 2;
			}
			else 
			{
				// This choice is mandatory, unlike the optional ones in orderByItem. Any other
				// token is reported through ProcessSyntaxError and the method returns rather than
				// throws.
				NoViableAltException nvae_d45s0 =
						new NoViableAltException("", 649, 0, input);

				ConfirmLookAheadTokens(-1, false);
				ProcessSyntaxError(nvae_d45s0);
				return;
			}

			switch (alt44) 
			{
				case 1:
					PushFollow(FOLLOW_sortOrder_in_orderBySorting16197);
					sortOrder();
					EmanateFollowTokens(-1, FOLLOW_sortOrder_in_orderBySorting16197, PHRASE_FOLLOW_sortOrder_in_orderBySorting16197);
					followingStackPointer_--;
					if (failed) return;
					break;
				case 2:
					Match(input, 1373, FOLLOW_1373_in_orderBySorting16202, PHRASE_FOLLOW_1373_in_orderBySorting16202); if (failed) return;
					PushFollow(FOLLOW_sortOperator_in_orderBySorting16204);
					sortOperator();
					EmanateFollowTokens(-1, FOLLOW_sortOperator_in_orderBySorting16204, PHRASE_FOLLOW_sortOperator_in_orderBySorting16204);
					followingStackPointer_--;
					if (failed) return;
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
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Strict) {synpredHelper.Clear(backtracking);}
		}
	}

	public void sortOperator()
	{
		try 
		{
			int alt46 = 2;
			int LA46 = input.LA(1);
			EmanateFollowTokens(-1, (suppressEmanateTokens) ? null : CHECK_ARRAY_960, true, (suppressEmanateTokens) ? null : PHRASE_ARRAY_EMPTY);
			// These sets, together with PostgreCustomOperator, are the union of both sets tested
			// in sortOperatorBase, so every token that passes here has a branch there. 883 alone
			// leads to the bracketed custom form.
			if (LA46 == PostgreCustomOperator || (LA46 >= 58 && LA46 <= 65) || (LA46 >= 67 && LA46 <= 72) || (LA46 >= 75 && LA46 <= 76) || (LA46 >= 78 && LA46 <= 80) || LA46 == 83 || (LA46 >= 87 && LA46 <= 108) || (LA46 >= 111 && LA46 <= 113) || LA46 == 116 || (LA46 >= 1436 && LA46 <= 1437) || (LA46 >= 1439 && LA46 <= 1440) || (LA46 >= 1442 && LA46 <= 1444)) 
			{
				alt46 = 1;
			}
			else if (LA46 == 883) 
			{
				alt46 = 2;
			}
			else 
			{
				NoViableAltException nvae_d46s0 =
						new NoViableAltException("", 650, 0, input);

				ConfirmLookAheadTokens(-1, false);
				ProcessSyntaxError(nvae_d46s0);
				return;
			}

			switch (alt46) 
			{
				case 1:
					PushFollow(FOLLOW_sortOperatorBase_in_sortOperator16215);
					sortOperatorBase();
					EmanateFollowTokens(-1, FOLLOW_sortOperatorBase_in_sortOperator16215, PHRASE_FOLLOW_sortOperatorBase_in_sortOperator16215);
					followingStackPointer_--;
					if (failed) return;
					break;
				case 2:
					PushFollow(FOLLOW_customSortOperator_in_sortOperator16220);
					customSortOperator();
					EmanateFollowTokens(-1, FOLLOW_customSortOperator_in_sortOperator16220, PHRASE_FOLLOW_customSortOperator_in_sortOperator16220);
					followingStackPointer_--;
					if (failed) return;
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
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Strict) {synpredHelper.Clear(backtracking);}
		}
	}

	public void sortOperatorBase()
	{
		try 
		{
			int alt48 = 2;
			int LA48 = input.LA(1);
			EmanateFollowTokens(-1, (suppressEmanateTokens) ? null : CHECK_ARRAY_961, true, (suppressEmanateTokens) ? null : PHRASE_ARRAY_EMPTY);
			// The tokens are split between comparisonOperatorBase and scalarOperatorBase. Each
			// token belongs to one set only, so the order of the two tests does not change the
			// outcome.
			if ((LA48 >= 58 && LA48 <= 60) || (LA48 >= 70 && LA48 <= 72) || LA48 == 87 || (LA48 >= 90 && LA48 <= 98) || (LA48 >= 100 && LA48 <= 108) || (LA48 >= 111 && LA48 <= 113) || LA48 == 1437 || LA48 == 1439 || (LA48 >= 1442 && LA48 <= 1444)) 
			{
				alt48 = 1;
			}
			else if (LA48 == PostgreCustomOperator || (LA48 >= 61 && LA48 <= 65) || (LA48 >= 67 && LA48 <= 69) || (LA48 >= 75 && LA48 <= 76) || (LA48 >= 78 && LA48 <= 80) || LA48 == 83 || (LA48 >= 88 && LA48 <= 89) || LA48 == 99 || LA48 == 116 || LA48 == 1436 || LA48 == 1440) 
			{
				alt48 = 2;
			}
			else 
			{
				NoViableAltException nvae_d49s0 =
						new NoViableAltException("", 651, 0, input);

				ConfirmLookAheadTokens(-1, false);
				ProcessSyntaxError(nvae_d49s0);
				return;
			}

			switch (alt48) 
			{
				case 1:
					PushFollow(FOLLOW_comparisonOperatorBase_in_sortOperatorBase16231);
					comparisonOperatorBase();
					EmanateFollowTokens(-1, FOLLOW_comparisonOperatorBase_in_sortOperatorBase16231, PHRASE_FOLLOW_comparisonOperatorBase_in_sortOperatorBase16231);
					followingStackPointer_--;
					if (failed) return;
					break;
				case 2:
					PushFollow(FOLLOW_scalarOperatorBase_in_sortOperatorBase16236);
					scalarOperatorBase();
					EmanateFollowTokens(-1, FOLLOW_scalarOperatorBase_in_sortOperatorBase16236, PHRASE_FOLLOW_scalarOperatorBase_in_sortOperatorBase16236);
					followingStackPointer_--;
					if (failed) return;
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
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Strict) {synpredHelper.Clear(backtracking);}
		}
	}

	public void customSortOperator()
	{
		try 
		{
			// The required sequence is 883, 73, an optional qualifier of Identifier plus 81, an
			// operator, and then 74. For example, 883 73 Identifier 81 op 74 takes the optional
			// branch, while 883 73 op 74 skips it.
			Match(input, 883, FOLLOW_883_in_customSortOperator16247, PHRASE_FOLLOW_883_in_customSortOperator16247); if (failed) return;
			Match(input, 73, FOLLOW_73_in_customSortOperator16249, PHRASE_FOLLOW_73_in_customSortOperator16249); if (failed) return;
			int alt50 = 2;
			int LA50_1 = input.LA(1);
			EmanateFollowTokens(-1, (suppressEmanateTokens) ? null : CHECK_ARRAY_962, true, (suppressEmanateTokens) ? null : PHRASE_ARRAY_EMPTY);
			// The optional qualifier is taken only when the lookahead equals the value returned by
			// MetaIdentifier(1, CHECK_ARRAY_963). Otherwise alt50 stays 2 and the switch does
			// nothing.
			if (LA50_1 == MetaIdentifier(1, CHECK_ARRAY_963)) 
			{
				alt50 = 1;
			}
			else if (recoveryMode == SyntaxErrorRecoveryMode.Strict) 
			{
				ConfirmLookAheadTokens(-1, true);
			}
			
			switch (alt50) 
			{
				case 1:
					Match(input, Identifier, FOLLOW_Identifier_in_customSortOperator16252, PHRASE_FOLLOW_Identifier_in_customSortOperator16252); if (failed) return;
					Match(input, 81, FOLLOW_81_in_customSortOperator16254, PHRASE_FOLLOW_81_in_customSortOperator16254); if (failed) return;
					break;
			}
			PushFollow(FOLLOW_sortOperatorBase_in_customSortOperator16258);
			// The inner operator goes through sortOperatorBase directly, so 883 cannot nest inside
			// itself.
			sortOperatorBase();
			EmanateFollowTokens(-1, FOLLOW_sortOperatorBase_in_customSortOperator16258, PHRASE_FOLLOW_sortOperatorBase_in_customSortOperator16258);
			followingStackPointer_--;
			if (failed) return;
			Match(input, 74, FOLLOW_74_in_customSortOperator16260, PHRASE_FOLLOW_74_in_customSortOperator16260); if (failed) return;
		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Strict) {synpredHelper.Clear(backtracking);}
		}
	}

	public void sortOrder()
	{
		try 
		{
			// Accepts either of two token types as one set. NextToken consumes the token, and
			// errorRecovery and failed are reset only after that successful match.
			if ((input.LA(1) == 167 || input.LA(1) == 385)) 
			{
				EmanateFollowTokens(1, FOLLOW_set_in_sortOrder0, PHRASE_FOLLOW_set_in_sortOrder0);
				NextToken(CHECK_ARRAY_964);
				errorRecovery=false;failed=false;
			}
			else 
			{
				// The exception is built and passed to ProcessSyntaxError rather than thrown, so
				// the catch block below does not see it.
				MismatchedSetException mse = new MismatchedSetException(null,input);
				ProcessSyntaxError(mse);
				return;
			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Strict) {synpredHelper.Clear(backtracking);}
		}
	}

	public void nullsPosition()
	{
		if (backtracking == 0) { AddStackColumn(); }
		try 
		{
			// 862 is required first, followed by exactly one of 499 or 740. A missing second token
			// is reported the same way as in sortOrder.
			Match(input, 862, FOLLOW_862_in_nullsPosition16293, PHRASE_FOLLOW_862_in_nullsPosition16293); if (failed) return;
			if ((input.LA(1) == 499 || input.LA(1) == 740)) 
			{
				EmanateFollowTokens(1, FOLLOW_set_in_nullsPosition16295, PHRASE_FOLLOW_set_in_nullsPosition16295);
				NextToken(CHECK_ARRAY_965);
				errorRecovery=false;failed=false;
			}
			else 
			{
				MismatchedSetException mse = new MismatchedSetException(null,input);
				ProcessSyntaxError(mse);
				return;
			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Strict) {synpredHelper.Clear(backtracking);}
		}
	}

	public void limitClause()
	{
		// The matching Do(131077u) near the end runs only after one alternative has parsed
		// completely. Every early return, and every exception caught below, skips it.
		Do(131075u, CodeContexts.Expression, TE(1));
		try 
		{
			// alt51 is only a starting value, because each case of the switch below either
			// overwrites it or returns.
			int alt51 = 3;
			EmanateFollowTokens(-1, (suppressEmanateTokens) ? null : CHECK_ARRAY_966, true, (suppressEmanateTokens) ? null : PHRASE_ARRAY_370);
			int LA51 = input.LA(1);
			// Three orderings are accepted. 754 starts with a limit part and allows a trailing
			// offset, 495 starts with a fetch part and allows a trailing offset, and 873 starts
			// with an offset followed by an optional limit or fetch. For example, 873 … 754 …
			// parses as offset then limit.
			switch (LA51)
			{
			case 754:
				alt51 = 1;
				break;
			case 495:
				alt51 = 2;
				break;
			case 873:
				alt51 = 3;
				break;
			default: 
				NoViableAltException nvae_d51s0 =
					new NoViableAltException("", 656, 0, input);

				ConfirmLookAheadTokens(-1, false);
				ProcessSyntaxError(nvae_d51s0);
				return;
			}
			
			switch (alt51) 
			{
				case 1:
					PushFollow(FOLLOW_limitExpression_in_limitClause16324);
					limitExpression();
					EmanateFollowTokens(-1, FOLLOW_limitExpression_in_limitClause16324, PHRASE_FOLLOW_limitExpression_in_limitClause16324);
					followingStackPointer_--;
					if (failed) return;
					int alt52 = 2;
					int LA52_1 = input.LA(1);
					EmanateFollowTokens(-1, (suppressEmanateTokens) ? null : CHECK_ARRAY_967, true, (suppressEmanateTokens) ? null : PHRASE_ARRAY_EMPTY);
					// The offset after a limit part is optional. Only 873 enters it, and a
					// lookahead that is not 873 leaves alt52 at 2.
					if (LA52_1 == 873) 
					{
						alt52 = 1;
					}
					else if (recoveryMode == SyntaxErrorRecoveryMode.Strict) 
					{
						ConfirmLookAheadTokens(-1, true);
					}
					
					switch (alt52) 
					{
						case 1:
							PushFollow(FOLLOW_offsetExpression_in_limitClause16326);
							offsetExpression();
							EmanateFollowTokens(-1, FOLLOW_offsetExpression_in_limitClause16326, PHRASE_FOLLOW_offsetExpression_in_limitClause16326);
							followingStackPointer_--;
							if (failed) return;
							break;
					}
					break;
				case 2:
					PushFollow(FOLLOW_fetchExpression_in_limitClause16332);
					fetchExpression();
					EmanateFollowTokens(-1, FOLLOW_fetchExpression_in_limitClause16332, PHRASE_FOLLOW_fetchExpression_in_limitClause16332);
					followingStackPointer_--;
					if (failed) return;
					int alt53 = 2;
					int LA53_1 = input.LA(1);
					EmanateFollowTokens(-1, (suppressEmanateTokens) ? null : CHECK_ARRAY_968, true, (suppressEmanateTokens) ? null : PHRASE_ARRAY_EMPTY);
					// This is the same optional trailing offset, following a fetch part instead of
					// a limit part.
					if (LA53_1 == 873) 
					{
						alt53 = 1;
					}
					else if (recoveryMode == SyntaxErrorRecoveryMode.Strict) 
					{
						ConfirmLookAheadTokens(-1, true);
					}
					
					switch (alt53) 
					{
						case 1:
							PushFollow(FOLLOW_offsetExpression_in_limitClause16334);
							offsetExpression();
							EmanateFollowTokens(-1, FOLLOW_offsetExpression_in_limitClause16334, PHRASE_FOLLOW_offsetExpression_in_limitClause16334);
							followingStackPointer_--;
							if (failed) return;
							break;
					}
					break;
				case 3:
					PushFollow(FOLLOW_offsetExpression_in_limitClause16340);
					offsetExpression();
					EmanateFollowTokens(-1, FOLLOW_offsetExpression_in_limitClause16340, PHRASE_FOLLOW_offsetExpression_in_limitClause16340);
					followingStackPointer_--;
					if (failed) return;
					// After a leading offset, neither limit nor fetch is required. If the
					// lookahead is neither 754 nor 495, alt54 stays 3 and no case matches.
					int alt54 = 3;
					int LA54_1 = input.LA(1);
					EmanateFollowTokens(-1, (suppressEmanateTokens) ? null : CHECK_ARRAY_969, true, (suppressEmanateTokens) ? null : PHRASE_ARRAY_371);
					if (LA54_1 == 754) 
					{
						alt54 = 1;
					}
					else if (LA54_1 == 495) 
					{
						alt54 = 2;
					}
					else if (recoveryMode == SyntaxErrorRecoveryMode.Strict) 
					{
						ConfirmLookAheadTokens(-1, true);
					}
					
					switch (alt54) 
					{
						case 1:
							PushFollow(FOLLOW_limitExpression_in_limitClause16343);
							limitExpression();
							EmanateFollowTokens(-1, FOLLOW_limitExpression_in_limitClause16343, PHRASE_FOLLOW_limitExpression_in_limitClause16343);
							followingStackPointer_--;
							if (failed) return;
							break;
						case 2:
							PushFollow(FOLLOW_fetchExpression_in_limitClause16347);
							fetchExpression();
							EmanateFollowTokens(-1, FOLLOW_fetchExpression_in_limitClause16347, PHRASE_FOLLOW_fetchExpression_in_limitClause16347);
							followingStackPointer_--;
							if (failed) return;
							break;
					}
					break;
			}
			Do(131077u);
		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Strict) {synpredHelper.Clear(backtracking);}
		}
	}

	public void limitExpression()
	{
		// The line break and the indent are requested before any token is matched. The EndIndent
		// call at the end runs only on a full match outside backtracking, and failed returns
		// bypass it.
		NL("Select_Limit_LineBreakBeforeLimit", FormatActionPriority.Normal);
		BeginIndent("Select_Limit_IndentLimitClause", null);
		try 
		{
			Match(input, 754, FOLLOW_754_in_limitExpression16372, PHRASE_FOLLOW_754_in_limitExpression16372); if (failed) return;
			int alt55 = 2;
			int LA55_1 = input.LA(1);
			EmanateFollowTokens(-1, (suppressEmanateTokens) ? null : CHECK_ARRAY_970, true, (suppressEmanateTokens) ? null : PHRASE_ARRAY_372);
			// The listed token types, the named token constants and the MetaIdentifier result all
			// select the expressionScalar branch. Only 134 selects the branch that matches that
			// single token, and anything else is a syntax error.
			if ((LA55_1 >= 6 && LA55_1 <= 9) || LA55_1 == MetaIdentifier(1, CHECK_ARRAY_971) || LA55_1 == SingleQuotedString || LA55_1 == CustomQuotedString || LA55_1 == Parameter || LA55_1 == PostgreCustomOperator
				|| LA55_1 == 57 || LA55_1 == 61 || LA55_1 == 73 || LA55_1 == 76 || LA55_1 == 78 || LA55_1 == 84 || LA55_1 == 105 || LA55_1 == 107 || (LA55_1 >= 109 && LA55_1 <= 110) || LA55_1 == 112
				|| (LA55_1 >= 152 && LA55_1 <= 153) || LA55_1 == 192 || LA55_1 == 202 || (LA55_1 >= 206 && LA55_1 <= 207) || LA55_1 == 209 || (LA55_1 >= 211 && LA55_1 <= 213)
				|| LA55_1 == 239 || LA55_1 == 241 || LA55_1 == 249 || LA55_1 == 251 || LA55_1 == 265 || LA55_1 == 269 || LA55_1 == 304 || (LA55_1 >= 309 && LA55_1 <= 311)
				|| LA55_1 == 320 || LA55_1 == 322 || LA55_1 == 324 || (LA55_1 >= 326 && LA55_1 <= 327) || (LA55_1 >= 330 && LA55_1 <= 332)
				|| LA55_1 == 367 || LA55_1 == 380 || LA55_1 == 445 || (LA55_1 >= 461 && LA55_1 <= 462) || (LA55_1 >= 500 && LA55_1 <= 501)
				|| LA55_1 == 538 || LA55_1 == 609 || LA55_1 == 616 || LA55_1 == 623 || LA55_1 == 736 || LA55_1 == 741 || LA55_1 == 746 || (LA55_1 >= 749 && LA55_1 <= 750) || (LA55_1 >= 759 && LA55_1 <= 760)
				|| LA55_1 == 784 || LA55_1 == 796 || LA55_1 == 819 || LA55_1 == 821 || LA55_1 == 845 || (LA55_1 >= 855 && LA55_1 <= 857)
				|| LA55_1 == 861 || LA55_1 == 863 || LA55_1 == 883 || LA55_1 == 898 || LA55_1 == 914 || LA55_1 == 1022 || LA55_1 == 1060 || LA55_1 == 1065 || (LA55_1 >= 1086 && LA55_1 <= 1094)
				|| LA55_1 == 1123 || LA55_1 == 1130 || LA55_1 == 1132 || LA55_1 == 1166 || LA55_1 == 1187 || (LA55_1 >= 1217 && LA55_1 <= 1219)
				|| LA55_1 == 1223 || LA55_1 == 1232 || LA55_1 == 1238 || LA55_1 == 1268 || LA55_1 == 1270 || LA55_1 == 1307 || LA55_1 == 1309 || LA55_1 == 1371 || (LA55_1 >= 1380 && LA55_1 <= 1381)
				|| LA55_1 == 1383 || LA55_1 == 1386 || LA55_1 == 1416 || (LA55_1 >= 1419 && LA55_1 <= 1426) || LA55_1 == 1438 || (LA55_1 >= 1441 && LA55_1 <= 1442)) 
			{
				alt55 = 1;
			}
			else if (LA55_1 == 134) 
			{
				alt55 = 2;
			}
			else 
			{
				NoViableAltException nvae_d55s0 =
					new NoViableAltException("", 657, 0, input);

				ConfirmLookAheadTokens(-1, false);
				ProcessSyntaxError(nvae_d55s0);
				return;
			}
			
			switch (alt55) 
			{
				case 1:
					PushFollow(FOLLOW_expressionScalar_in_limitExpression16375);
					expressionScalar();
					EmanateFollowTokens(-1, FOLLOW_expressionScalar_in_limitExpression16375, PHRASE_FOLLOW_expressionScalar_in_limitExpression16375);
					followingStackPointer_--;
					if (failed) return;
					break;
				case 2:
					// In this alternative the single token 134 stands in place of an expression
					// after 754.
					Match(input, 134, FOLLOW_134_in_limitExpression16379, PHRASE_FOLLOW_134_in_limitExpression16379); if (failed) return;
					break;
			}
			if (backtracking == 0) {EndIndent("Select_Limit_IndentLimitClause");}
		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Strict) {synpredHelper.Clear(backtracking);}
		}
	}
}
