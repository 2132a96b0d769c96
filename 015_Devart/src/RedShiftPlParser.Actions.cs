using Antlr.Runtime;
using Devart.DbForge;
using Devart.DbForge.LanguageService.PgSql;

public partial class RedShiftPlParser : PgSqlParserBase
{
	/// <summary>
	/// Recognises one clause of a table change: either an optionally prefixed identifier followed
	/// by a column action, or token 293, an identifier and optional constraint properties.
	/// </summary>
	public void alterTableAlterAction_PlPgSql()
	{
		try
		{
			// Defaults to the second branch; the checks below overwrite it before the switch is
			// reached.
			int alt1752 = 2;
			int LA1752_1 = input.LA(1);
			// Offers the tokens that may start this clause to completion; passing null while
			// suppressEmanateTokens is set keeps completion quiet during speculative parsing.
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1643, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

			// Token 271 is optional in the first branch, so a bare identifier must select that
			// branch as well as 271 itself.
			if (LA1752_1 == MetaIdentifier(1, CHECK_ARRAY_1644) || LA1752_1 == 271)
			{
				alt1752 = 1;
			}
			else if (LA1752_1 == 293)
			{
				alt1752 = 2;
			}
			else
			{
				// Any other token starts neither branch. The error goes through ProcessSyntaxError
				// and the method returns without throwing, so the caller keeps parsing.
				NoViableAltException nvae_d1752s0 =
					new NoViableAltException("", 1075, 0, input);

				ConfirmLookAheadTokens(-1, false);
				ProcessSyntaxError(nvae_d1752s0);
				return;
			}
			switch (alt1752)
			{
				case 1:
					{
						int alt1747 = 2;
						int LA1747_1 = input.LA(1);
						EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1645, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

						// Token 271 is optional. When it is absent, LL_STAR recovery confirms the
						// lookahead already examined instead of treating the gap as an error.
						if (LA1747_1 == 271)
						{
							alt1747 = 1;
						}
						else if (recoveryMode == SyntaxErrorRecoveryMode.LL_STAR)
						{
							ConfirmLookAheadTokens(-1, true);
						}
						switch (alt1747)
						{
							case 1:
								{
									Match(input, 271, FOLLOW_271_in_alterTableAlterAction_PlPgSql31622, PHRASE_FOLLOW_271_in_alterTableAlterAction_PlPgSql31622); if (failed) return;
								}
								break;
						}

						Match(input, Identifier, FOLLOW_Identifier_in_alterTableAlterAction_PlPgSql31625, PHRASE_FOLLOW_Identifier_in_alterTableAlterAction_PlPgSql31625); if (failed) return;
						// Each PushFollow is paired with the followingStackPointer_ decrement
						// below. The decrement happens before the failed check, so the follow
						// stack stays balanced even on an early return.
						PushFollow(FOLLOW_alterColumnAction_in_alterTableAlterAction_PlPgSql31627);
						alterColumnAction();
						EmanateFollowTokens(-1, FOLLOW_alterColumnAction_in_alterTableAlterAction_PlPgSql31627, PHRASE_FOLLOW_alterColumnAction_in_alterTableAlterAction_PlPgSql31627);
						followingStackPointer_--;
						if (failed) return;
					}
					break;
				case 2:
					{
						Match(input, 293, FOLLOW_293_in_alterTableAlterAction_PlPgSql31632, PHRASE_FOLLOW_293_in_alterTableAlterAction_PlPgSql31632); if (failed) return;
						Match(input, Identifier, FOLLOW_Identifier_in_alterTableAlterAction_PlPgSql31634, PHRASE_FOLLOW_Identifier_in_alterTableAlterAction_PlPgSql31634); if (failed) return;
						int alt1750 = 2;
						int LA1750_1 = input.LA(1);
						EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1646, true, suppressEmanateTokens ? null : PHRASE_ARRAY_595);

						// Constraint properties are optional and start only with 372, 600 or 845.
						// Any other token ends the clause after the identifier.
						if (LA1750_1 == 372 || LA1750_1 == 600 || LA1750_1 == 845)
						{
							alt1750 = 1;
						}
						else if (recoveryMode == SyntaxErrorRecoveryMode.LL_STAR)
						{
							ConfirmLookAheadTokens(-1, true);
						}
						switch (alt1750)
						{
							case 1:
								{
									PushFollow(FOLLOW_constraintProperties_in_alterTableAlterAction_PlPgSql31636);
									constraintProperties();
									EmanateFollowTokens(-1, FOLLOW_constraintProperties_in_alterTableAlterAction_PlPgSql31636, PHRASE_FOLLOW_constraintProperties_in_alterTableAlterAction_PlPgSql31636);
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
			// Reports first and then resynchronises the input, so one bad clause does not stop the
			// rest of the statement from being parsed.
			ReportError(re);
			Recover(input, re);
		}
		finally
		{
			// Speculative-parse state is cleared only at the outermost level (backtracking 0).
			// Clearing it inside a nested prediction would discard results the enclosing
			// prediction still needs.
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.LL_STAR)
				synpredHelper.Clear(backtracking);
		}
		return;
	}

	/// <summary>
	/// Chooses among five column actions. Branch 5 delegates to alterColumnActionBase for the forms
	/// it shares with the base grammar.
	/// </summary>
	public void alterColumnAction_PlPgSql()
	{
		try
		{
			int alt1754 = 5;
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1647, true, suppressEmanateTokens ? null : PHRASE_ARRAY_596);

			// Token 1167 starts branches 1, 2, 4 and 5, so the second token decides. For example,
			// 1167 then 338 gives branch 1, 1167 then 370 gives 2, 1167 then 845 gives 4, and 1167
			// then 73, 1216 or 1220 gives 5.
			switch (input.LA(1))
			{
				case 1167:
					{
						EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_1648, true, suppressEmanateTokens ? null : PHRASE_ARRAY_597);

						switch (input.LA(2))
						{
							case 73:
							case 1216:
							case 1220:
								alt1754 = 5;
								break;
							case 338:
								alt1754 = 1;
								break;
							case 370:
								alt1754 = 2;
								break;
							case 845:
								alt1754 = 4;
								break;
							default:
								NoViableAltException nvae_d1754s2 =
									new NoViableAltException("", 1079, 1, input);

								// The failing decision looked two tokens ahead, so lookahead is
								// confirmed from position 1 rather than -1 as in the one-token
								// errors.
								ConfirmLookAheadTokens(1, false);
								ProcessSyntaxError(nvae_d1754s2);
								return;
						}
					}
					break;
				// A leading 1336 is branch 1 without its optional 1167 338 prefix.
				case 1336:
					{
						alt1754 = 1;
					}
					break;
				case 407:
					{
						// Token 407 is shared by branches 3 and 4: 407 then 370 gives branch 3,
						// and 407 then 845 gives branch 4.
						int LA1754_3 = input.LA(2);
						EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_1649, true, suppressEmanateTokens ? null : PHRASE_ARRAY_598);

						if (LA1754_3 == 370)
						{
							alt1754 = 3;
						}
						else if (LA1754_3 == 845)
						{
							alt1754 = 4;
						}
						else
						{
							NoViableAltException nvae_d1754s3 =
								new NoViableAltException("", 1079, 3, input);

							ConfirmLookAheadTokens(1, false);
							ProcessSyntaxError(nvae_d1754s3);
							return;
						}
					}
					break;
				case 1111:
					{
						alt1754 = 5;
					}
					break;
				default:
					NoViableAltException nvae_d1754s0 =
						new NoViableAltException("", 1079, 0, input);

					ConfirmLookAheadTokens(-1, false);
					ProcessSyntaxError(nvae_d1754s0);
					return;
			}

			switch (alt1754)
			{
				case 1:
					{
						int alt1750 = 2;
						int LA1750_1 = input.LA(1);
						// The parts of branch 1 must appear in this order: optional 1167 338, then
						// 1336 and a data type, then optional collation (starting with 268), then
						// optional 1373 and an expression. Reordering the checks would change
						// which inputs are accepted.
						EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1650, true, suppressEmanateTokens ? null : PHRASE_ARRAY_599);

						if (LA1750_1 == 1167)
						{
							alt1750 = 1;
						}
						else if (recoveryMode == SyntaxErrorRecoveryMode.LL_STAR)
						{
							ConfirmLookAheadTokens(-1, true);
						}
						switch (alt1750)
						{
							case 1:
								{
									Match(input, 1167, FOLLOW_1167_in_alterColumnAction_PlPgSql31649, PHRASE_FOLLOW_1167_in_alterColumnAction_PlPgSql31649); if (failed) return;
									Match(input, 338, FOLLOW_338_in_alterColumnAction_PlPgSql31651, PHRASE_FOLLOW_338_in_alterColumnAction_PlPgSql31651); if (failed) return;
								}
								break;
						}

						Match(input, 1336, FOLLOW_1336_in_alterColumnAction_PlPgSql31655, PHRASE_FOLLOW_1336_in_alterColumnAction_PlPgSql31655); if (failed) return;
						PushFollow(FOLLOW_dataType_in_alterColumnAction_PlPgSql31657);
						dataType();
						EmanateFollowTokens(-1, FOLLOW_dataType_in_alterColumnAction_PlPgSql31657, PHRASE_FOLLOW_dataType_in_alterColumnAction_PlPgSql31657);
						followingStackPointer_--;
						if (failed) return;

						int alt1751 = 2;
						int LA1751_1 = input.LA(1);
						EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1651, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

						if (LA1751_1 == 268)
						{
							alt1751 = 1;
						}
						else if (recoveryMode == SyntaxErrorRecoveryMode.LL_STAR)
						{
							ConfirmLookAheadTokens(-1, true);
						}
						switch (alt1751)
						{
							case 1:
								{
									PushFollow(FOLLOW_collation_in_alterColumnAction_PlPgSql31659);
									collation();
									EmanateFollowTokens(-1, FOLLOW_collation_in_alterColumnAction_PlPgSql31659, PHRASE_FOLLOW_collation_in_alterColumnAction_PlPgSql31659);
									followingStackPointer_--;
									if (failed) return;
								}
								break;
						}

						int alt1752 = 2;
						int LA1752_1 = input.LA(1);
						EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1652, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

						if (LA1752_1 == 1373)
						{
							alt1752 = 1;
						}
						else if (recoveryMode == SyntaxErrorRecoveryMode.LL_STAR)
						{
							ConfirmLookAheadTokens(-1, true);
						}
						switch (alt1752)
						{
							case 1:
								{
									Match(input, 1373, FOLLOW_1373_in_alterColumnAction_PlPgSql31663, PHRASE_FOLLOW_1373_in_alterColumnAction_PlPgSql31663); if (failed) return;
									PushFollow(FOLLOW_expression_in_alterColumnAction_PlPgSql31665);
									expression();
									EmanateFollowTokens(-1, FOLLOW_expression_in_alterColumnAction_PlPgSql31665, PHRASE_FOLLOW_expression_in_alterColumnAction_PlPgSql31665);
									followingStackPointer_--;
									if (failed) return;
								}
								break;
						}
					}
					break;
				case 2:
					{
						Match(input, 1167, FOLLOW_1167_in_alterColumnAction_PlPgSql31672, PHRASE_FOLLOW_1167_in_alterColumnAction_PlPgSql31672); if (failed) return;
						Match(input, 370, FOLLOW_370_in_alterColumnAction_PlPgSql31674, PHRASE_FOLLOW_370_in_alterColumnAction_PlPgSql31674); if (failed) return;
						PushFollow(FOLLOW_expression_in_alterColumnAction_PlPgSql31676);
						expression();
						EmanateFollowTokens(-1, FOLLOW_expression_in_alterColumnAction_PlPgSql31676, PHRASE_FOLLOW_expression_in_alterColumnAction_PlPgSql31676);
						followingStackPointer_--;
						if (failed) return;
					}
					break;
				case 3:
					{
						Match(input, 407, FOLLOW_407_in_alterColumnAction_PlPgSql31681, PHRASE_FOLLOW_407_in_alterColumnAction_PlPgSql31681); if (failed) return;
						Match(input, 370, FOLLOW_370_in_alterColumnAction_PlPgSql31683, PHRASE_FOLLOW_370_in_alterColumnAction_PlPgSql31683); if (failed) return;
					}
					break;
				case 4:
					{
						// Either 407 or 1167 is accepted here as one set element. It is consumed
						// directly, and the error flags are reset so the recovery state left by
						// lookahead does not carry over.
						if (input.LA(1) == 407 || input.LA(1) == 1167)
						{
							EmanateFollowTokens(1, FOLLOW_set_in_alterColumnAction_PlPgSql31688, PHRASE_FOLLOW_set_in_alterColumnAction_PlPgSql31688);
							NextToken(CHECK_ARRAY_1653);
							errorRecovery = false; failed = false;
						}
						else
						{
							MismatchedSetException mse = new MismatchedSetException(null, input);
							ProcessSyntaxError(mse);
							return;
						}

						// Both 845 and 857 are required after the leading token; a missing one
						// sets failed and ends the rule.
						Match(input, 845, FOLLOW_845_in_alterColumnAction_PlPgSql31696, PHRASE_FOLLOW_845_in_alterColumnAction_PlPgSql31696); if (failed) return;
						Match(input, 857, FOLLOW_857_in_alterColumnAction_PlPgSql31698, PHRASE_FOLLOW_857_in_alterColumnAction_PlPgSql31698); if (failed) return;
					}
					break;
				case 5:
					{
						PushFollow(FOLLOW_alterColumnActionBase_in_alterColumnAction_PlPgSql31703);
						alterColumnActionBase();
						EmanateFollowTokens(-1, FOLLOW_alterColumnActionBase_in_alterColumnAction_PlPgSql31703, PHRASE_FOLLOW_alterColumnActionBase_in_alterColumnAction_PlPgSql31703);
						followingStackPointer_--;
						if (failed) return;
					}
					break;
			}
		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input, re);
		}
		finally
		{
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.LL_STAR)
				synpredHelper.Clear(backtracking);
		}
		return;
	}

	/// <summary>
	/// Handles the shared column actions: 1167 1216 with an integer; 1167 or 1111 with a
	/// parenthesised option list; and 1167 1220 with one of four tokens.
	/// </summary>
	public void alterColumnActionBase_PlPgSql()
	{
		try
		{
			int alt1758 = 4;
			int LA1758_1 = input.LA(1);
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1654, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

			switch (LA1758_1)
			{
				case 1167:
					{
						EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_1655, true, suppressEmanateTokens ? null : PHRASE_ARRAY_600);

						// With 1167 first, the second token picks the form: 73 gives the
						// assignment list, 1216 the integer form, and 1220 the keyword set.
						switch (input.LA(2))
						{
							case 73:
								alt1758 = 2;
								break;
							case 1216:
								alt1758 = 1;
								break;
							case 1220:
								alt1758 = 4;
								break;
							default:
								NoViableAltException nvae_d1758s1 =
									new NoViableAltException("", 1082, 1, input);

								ConfirmLookAheadTokens(1, false);
								ProcessSyntaxError(nvae_d1758s1);
								return;
						}
					}
					break;
				case 1111:
					{
						alt1758 = 3;
					}
					break;
				default:
					NoViableAltException nvae_d1758s0 =
						new NoViableAltException("", 1082, 0, input);

					ConfirmLookAheadTokens(-1, false);
					ProcessSyntaxError(nvae_d1758s0);
					return;
			}

			switch (alt1758)
			{
				case 1:
					{
						Match(input, 1167, FOLLOW_1167_in_alterColumnActionBase_PlPgSql31714, PHRASE_FOLLOW_1167_in_alterColumnActionBase_PlPgSql31714); if (failed) return;
						Match(input, 1216, FOLLOW_1216_in_alterColumnActionBase_PlPgSql31716, PHRASE_FOLLOW_1216_in_alterColumnActionBase_PlPgSql31716); if (failed) return;
						// Only a decimal integer token is accepted here; any other literal kind
						// fails the match.
						Match(input, IntegerDecimalNumber, FOLLOW_IntegerDecimalNumber_in_alterColumnActionBase_PlPgSql31718, PHRASE_FOLLOW_IntegerDecimalNumber_in_alterColumnActionBase_PlPgSql31718); if (failed) return;
					}
					break;
				case 2:
					{
						Match(input, 1167, FOLLOW_1167_in_alterColumnActionBase_PlPgSql31723, PHRASE_FOLLOW_1167_in_alterColumnActionBase_PlPgSql31723); if (failed) return;
						Match(input, 73, FOLLOW_73_in_alterColumnActionBase_PlPgSql31725, PHRASE_FOLLOW_73_in_alterColumnActionBase_PlPgSql31725); if (failed) return;
						// The list between 73 and 74 needs at least one element. Further elements
						// each need a leading 77, so an empty pair of delimiters fails on the
						// first element.
						PushFollow(FOLLOW_preAttributeOptionAssignment_in_alterColumnActionBase_PlPgSql31727);
						preAttributeOptionAssignment();
						EmanateFollowTokens(-1, FOLLOW_preAttributeOptionAssignment_in_alterColumnActionBase_PlPgSql31727, PHRASE_FOLLOW_preAttributeOptionAssignment_in_alterColumnActionBase_PlPgSql31727);
						followingStackPointer_--;
						if (failed) return;
						do
						{
							int alt1756 = 2;
							int LA1756_1 = input.LA(1);
							EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1656, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

							if (LA1756_1 == 77)
							{
								alt1756 = 1;
							}
							else if (recoveryMode == SyntaxErrorRecoveryMode.LL_STAR)
							{
								ConfirmLookAheadTokens(-1, true);
							}

							// The loop stops at the first token other than 77. The closing 74 is
							// then required, so a trailing 77 makes the next element call fail.
							if (alt1756 != 1)
								break;

							Match(input, 77, FOLLOW_77_in_alterColumnActionBase_PlPgSql31730, PHRASE_FOLLOW_77_in_alterColumnActionBase_PlPgSql31730); if (failed) return;
							PushFollow(FOLLOW_preAttributeOptionAssignment_in_alterColumnActionBase_PlPgSql31732);
							preAttributeOptionAssignment();
							EmanateFollowTokens(-1, FOLLOW_preAttributeOptionAssignment_in_alterColumnActionBase_PlPgSql31732, PHRASE_FOLLOW_preAttributeOptionAssignment_in_alterColumnActionBase_PlPgSql31732);
							followingStackPointer_--;
							if (failed) return;
						} while (true);

						Match(input, 74, FOLLOW_74_in_alterColumnActionBase_PlPgSql31736, PHRASE_FOLLOW_74_in_alterColumnActionBase_PlPgSql31736); if (failed) return;
					}
					break;
				case 3:
					{
						Match(input, 1111, FOLLOW_1111_in_alterColumnActionBase_PlPgSql31741, PHRASE_FOLLOW_1111_in_alterColumnActionBase_PlPgSql31741); if (failed) return;
						Match(input, 73, FOLLOW_73_in_alterColumnActionBase_PlPgSql31743, PHRASE_FOLLOW_73_in_alterColumnActionBase_PlPgSql31743); if (failed) return;
						// Same list shape as branch 2, but each element is a bare option name
						// without an assignment.
						PushFollow(FOLLOW_preAttributeOption_in_alterColumnActionBase_PlPgSql31745);
						preAttributeOption();
						EmanateFollowTokens(-1, FOLLOW_preAttributeOption_in_alterColumnActionBase_PlPgSql31745, PHRASE_FOLLOW_preAttributeOption_in_alterColumnActionBase_PlPgSql31745);
						followingStackPointer_--;
						if (failed) return;
						do
						{
							int alt1757 = 2;
							int LA1757_1 = input.LA(1);
							EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1657, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

							if (LA1757_1 == 77)
							{
								alt1757 = 1;
							}
							else if (recoveryMode == SyntaxErrorRecoveryMode.LL_STAR)
							{
								ConfirmLookAheadTokens(-1, true);
							}

							if (alt1757 != 1)
								break;

							Match(input, 77, FOLLOW_77_in_alterColumnActionBase_PlPgSql31748, PHRASE_FOLLOW_77_in_alterColumnActionBase_PlPgSql31748); if (failed) return;
							PushFollow(FOLLOW_preAttributeOption_in_alterColumnActionBase_PlPgSql31750);
							preAttributeOption();
							EmanateFollowTokens(-1, FOLLOW_preAttributeOption_in_alterColumnActionBase_PlPgSql31750, PHRASE_FOLLOW_preAttributeOption_in_alterColumnActionBase_PlPgSql31750);
							followingStackPointer_--;
							if (failed) return;
						} while (true);

						Match(input, 74, FOLLOW_74_in_alterColumnActionBase_PlPgSql31754, PHRASE_FOLLOW_74_in_alterColumnActionBase_PlPgSql31754); if (failed) return;
					}
					break;
				case 4:
					{
						Match(input, 1167, FOLLOW_1167_in_alterColumnActionBase_PlPgSql31759, PHRASE_FOLLOW_1167_in_alterColumnActionBase_PlPgSql31759); if (failed) return;
						Match(input, 1220, FOLLOW_1220_in_alterColumnActionBase_PlPgSql31761, PHRASE_FOLLOW_1220_in_alterColumnActionBase_PlPgSql31761); if (failed) return;
						// The last token must be one of 456, 458, 780 or 1011. Anything else
						// raises a mismatched-set error, and that error is handled without an
						// exception.
						if (input.LA(1) == 456 || input.LA(1) == 458 || input.LA(1) == 780 || input.LA(1) == 1011)
						{
							EmanateFollowTokens(1, FOLLOW_set_in_alterColumnActionBase_PlPgSql31763, PHRASE_FOLLOW_set_in_alterColumnActionBase_PlPgSql31763);
							NextToken(CHECK_ARRAY_1658);
							errorRecovery = false; failed = false;
						}
						else
						{
							MismatchedSetException mse = new MismatchedSetException(null, input);
							ProcessSyntaxError(mse);
							return;
						}
					}
					break;
			}
		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input, re);
		}
		finally
		{
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.LL_STAR)
				synpredHelper.Clear(backtracking);
		}
		return;
	}

	/// <summary>
	/// Parses one option assignment: the option name, token 96, an optional sign (starting with
	/// 78), and a value that must be token 6 or 9.
	/// </summary>
	public void preAttributeOptionAssignment_PlPgSql()
	{
		try
		{
			PushFollow(FOLLOW_preAttributeOption_in_preAttributeOptionAssignment_PlPgSql31788);
			preAttributeOption();
			EmanateFollowTokens(-1, FOLLOW_preAttributeOption_in_preAttributeOptionAssignment_PlPgSql31788, PHRASE_FOLLOW_preAttributeOption_in_preAttributeOptionAssignment_PlPgSql31788);
			followingStackPointer_--;
			if (failed) return;
			Match(input, 96, FOLLOW_96_in_preAttributeOptionAssignment_PlPgSql31790, PHRASE_FOLLOW_96_in_preAttributeOptionAssignment_PlPgSql31790); if (failed) return;

			int alt1759 = 2;
			int LA1759_1 = input.LA(1);
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1659, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

			if (LA1759_1 == 78)
			{
				alt1759 = 1;
			}
			else if (recoveryMode == SyntaxErrorRecoveryMode.LL_STAR)
			{
				ConfirmLookAheadTokens(-1, true);
			}
			switch (alt1759)
			{
				case 1:
					{
						PushFollow(FOLLOW_numberSign_in_preAttributeOptionAssignment_PlPgSql31792);
						numberSign();
						EmanateFollowTokens(-1, FOLLOW_numberSign_in_preAttributeOptionAssignment_PlPgSql31792, PHRASE_FOLLOW_numberSign_in_preAttributeOptionAssignment_PlPgSql31792);
						followingStackPointer_--;
						if (failed) return;
					}
					break;
			}

			// The value after the optional sign is limited to these two token types; anything else
			// is reported as a mismatched set.
			if (input.LA(1) == 6 || input.LA(1) == 9)
			{
				EmanateFollowTokens(1, FOLLOW_set_in_preAttributeOptionAssignment_PlPgSql31795, PHRASE_FOLLOW_set_in_preAttributeOptionAssignment_PlPgSql31795);
				NextToken(CHECK_ARRAY_1660);
				errorRecovery = false; failed = false;
			}
			else
			{
				MismatchedSetException mse = new MismatchedSetException(null, input);
				ProcessSyntaxError(mse);
				return;
			}
		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input, re);
		}
		finally
		{
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.LL_STAR)
				synpredHelper.Clear(backtracking);
		}
		return;
	}

	public void preAttributeOption_PlPgSql()
	{
		try
		{
			// The range is inclusive, so exactly the two token types 815 and 816 are accepted as
			// option names.
			if (input.LA(1) >= 815 && input.LA(1) <= 816)
			{
				EmanateFollowTokens(1, FOLLOW_set_in_preAttributeOption_PlPgSql0, PHRASE_FOLLOW_set_in_preAttributeOption_PlPgSql0);
				NextToken(CHECK_ARRAY_1661);
				errorRecovery = false; failed = false;
			}
			else
			{
				MismatchedSetException mse = new MismatchedSetException(null, input);
				ProcessSyntaxError(mse);
				return;
			}
		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input, re);
		}
		finally
		{
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.LL_STAR)
				synpredHelper.Clear(backtracking);
		}
		return;
	}
}
