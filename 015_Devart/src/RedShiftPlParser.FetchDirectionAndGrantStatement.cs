/*
 * Parses two token sequences. The first is a direction: one of several keyword tokens, optionally
 * followed by a signed integer (token 9, optionally preceded by 76 or 78). The second is a
 * statement led by token 537 whose body is either an option-and-grantee list or a pair of
 * identifier lists, each with an optional three-token tail. Rules pick an alternative from
 * input.LA(1), then consume with Match or call a sub-rule between PushFollow and a decrement of
 * followingStackPointer_. The shared failed flag is checked after each match or sub-rule call, and
 * RecognitionException is reported and recovered inside the rule that raised it.
 */
using Antlr.Runtime;
using Devart.DbForge;
using Devart.DbForge.LanguageService.PgSql;
using System;
public partial class RedShiftPlParser : PgSqlParserBase
{
	/// <summary>
	/// Token-check tables, one per decision or consume site: 749 to 752 and 754 to 758 go to
	/// EmanateFollowTokens or MetaIdentifier, and 753 goes to NextToken in fetchNumberSign.
	/// </summary>
	public static readonly int[] CHECK_ARRAY_749;
	public static readonly int[] CHECK_ARRAY_750;
	public static readonly int[] CHECK_ARRAY_751;
	public static readonly int[] CHECK_ARRAY_752;
	public static readonly int[] CHECK_ARRAY_753;
	public static readonly int[] CHECK_ARRAY_754;
	public static readonly int[] CHECK_ARRAY_755;
	public static readonly int[] CHECK_ARRAY_756;
	public static readonly int[] CHECK_ARRAY_757;
	public static readonly int[] CHECK_ARRAY_758;

	/// <summary>
	/// Phrase tables that go with the CHECK arrays in EmanateFollowTokens calls: the fetch rules
	/// pass the empty one, and grantStatementBody passes 292 to 295 at its four decisions.
	/// </summary>
	public static readonly int[][] PHRASE_ARRAY_EMPTY;
	public static readonly int[][] PHRASE_ARRAY_292;
	public static readonly int[][] PHRASE_ARRAY_293;
	public static readonly int[][] PHRASE_ARRAY_294;
	public static readonly int[][] PHRASE_ARRAY_295;
	/// <summary>
	/// Follow sets, as a BitSet plus a matching phrase table, one pair per Match or sub-rule call
	/// site; the name gives the token number or rule and the rule it is used in.
	/// </summary>
	public static readonly BitSet FOLLOW_825_in_fetchDirection13069;
	public static readonly int[][] PHRASE_FOLLOW_825_in_fetchDirection13069;
	public static readonly BitSet FOLLOW_1032_in_fetchDirection13074;
	public static readonly int[][] PHRASE_FOLLOW_1032_in_fetchDirection13074;
	public static readonly BitSet FOLLOW_499_in_fetchDirection13079;
	public static readonly int[][] PHRASE_FOLLOW_499_in_fetchDirection13079;
	public static readonly BitSet FOLLOW_740_in_fetchDirection13084;
	public static readonly int[][] PHRASE_FOLLOW_740_in_fetchDirection13084;
	public static readonly BitSet FOLLOW_119_in_fetchDirection13089;
	public static readonly int[][] PHRASE_FOLLOW_119_in_fetchDirection13089;
	public static readonly BitSet FOLLOW_fetchNumber_in_fetchDirection13091;
	public static readonly int[][] PHRASE_FOLLOW_fetchNumber_in_fetchDirection13091;
	public static readonly BitSet FOLLOW_1099_in_fetchDirection13096;
	public static readonly int[][] PHRASE_FOLLOW_1099_in_fetchDirection13096;
	public static readonly BitSet FOLLOW_fetchNumber_in_fetchDirection13098;
	public static readonly int[][] PHRASE_FOLLOW_fetchNumber_in_fetchDirection13098;
	public static readonly BitSet FOLLOW_fetchNumber_in_fetchDirection13103;
	public static readonly int[][] PHRASE_FOLLOW_fetchNumber_in_fetchDirection13103;
	public static readonly BitSet FOLLOW_134_in_fetchDirection13108;
	public static readonly int[][] PHRASE_FOLLOW_134_in_fetchDirection13108;
	public static readonly BitSet FOLLOW_514_in_fetchDirection13113;
	public static readonly int[][] PHRASE_FOLLOW_514_in_fetchDirection13113;
	public static readonly BitSet FOLLOW_fetchNumber_in_fetchDirection13116;
	public static readonly int[][] PHRASE_FOLLOW_fetchNumber_in_fetchDirection13116;
	public static readonly BitSet FOLLOW_134_in_fetchDirection13120;
	public static readonly int[][] PHRASE_FOLLOW_134_in_fetchDirection13120;
	public static readonly BitSet FOLLOW_195_in_fetchDirection13127;
	public static readonly int[][] PHRASE_FOLLOW_195_in_fetchDirection13127;
	public static readonly BitSet FOLLOW_fetchNumber_in_fetchDirection13130;
	public static readonly int[][] PHRASE_FOLLOW_fetchNumber_in_fetchDirection13130;
	public static readonly BitSet FOLLOW_134_in_fetchDirection13134;
	public static readonly int[][] PHRASE_FOLLOW_134_in_fetchDirection13134;
	public static readonly BitSet FOLLOW_fetchNumberSign_in_fetchNumber13147;
	public static readonly int[][] PHRASE_FOLLOW_fetchNumberSign_in_fetchNumber13147;
	public static readonly BitSet FOLLOW_IntegerDecimalNumber_in_fetchNumber13150;
	public static readonly int[][] PHRASE_FOLLOW_IntegerDecimalNumber_in_fetchNumber13150;
	public static readonly BitSet FOLLOW_set_in_fetchNumberSign0;
	public static readonly int[][] PHRASE_FOLLOW_set_in_fetchNumberSign0;
	public static readonly BitSet FOLLOW_537_in_grantStatement13189;
	public static readonly int[][] PHRASE_FOLLOW_537_in_grantStatement13189;
	public static readonly BitSet FOLLOW_grantStatementBody_in_grantStatement13191;
	public static readonly int[][] PHRASE_FOLLOW_grantStatementBody_in_grantStatement13191;
	public static readonly BitSet FOLLOW_grantOption_in_grantStatementBody13207;
	public static readonly int[][] PHRASE_FOLLOW_grantOption_in_grantStatementBody13207;
	public static readonly BitSet FOLLOW_1278_in_grantStatementBody13209;
	public static readonly int[][] PHRASE_FOLLOW_1278_in_grantStatementBody13209;
	public static readonly BitSet FOLLOW_grantee_in_grantStatementBody13211;
	public static readonly int[][] PHRASE_FOLLOW_grantee_in_grantStatementBody13211;
	public static readonly BitSet FOLLOW_77_in_grantStatementBody13214;
	public static readonly int[][] PHRASE_FOLLOW_77_in_grantStatementBody13214;
	public static readonly BitSet FOLLOW_grantee_in_grantStatementBody13216;
	public static readonly int[][] PHRASE_FOLLOW_grantee_in_grantStatementBody13216;
	public static readonly BitSet FOLLOW_1403_in_grantStatementBody13221;
	public static readonly int[][] PHRASE_FOLLOW_1403_in_grantStatementBody13221;
	public static readonly BitSet FOLLOW_537_in_grantStatementBody13223;
	public static readonly int[][] PHRASE_FOLLOW_537_in_grantStatementBody13223;
	public static readonly BitSet FOLLOW_885_in_grantStatementBody13225;
	public static readonly int[][] PHRASE_FOLLOW_885_in_grantStatementBody13225;
	public static readonly BitSet FOLLOW_identifierList_in_grantStatementBody13232;
	public static readonly int[][] PHRASE_FOLLOW_identifierList_in_grantStatementBody13232;
	public static readonly BitSet FOLLOW_1278_in_grantStatementBody13234;
	public static readonly int[][] PHRASE_FOLLOW_1278_in_grantStatementBody13234;
	public static readonly BitSet FOLLOW_identifierList_in_grantStatementBody13236;
	public static readonly int[][] PHRASE_FOLLOW_identifierList_in_grantStatementBody13236;
	public static readonly BitSet FOLLOW_1403_in_grantStatementBody13239;
	public static readonly int[][] PHRASE_FOLLOW_1403_in_grantStatementBody13239;
	public static readonly BitSet FOLLOW_127_in_grantStatementBody13241;
	public static readonly int[][] PHRASE_FOLLOW_127_in_grantStatementBody13241;
	public static readonly BitSet FOLLOW_885_in_grantStatementBody13243;
	public static readonly int[][] PHRASE_FOLLOW_885_in_grantStatementBody13243;

	/// <summary>
	/// Consumes one of ten alternatives, picked from a single token of lookahead. Keyword tokens
	/// 825, 1032, 499, 740 and 134 stand alone. Tokens 119 and 1099 must be followed by a
	/// fetchNumber. A bare 9, 76 or 78 starts a fetchNumber directly. Tokens 514 and 195 take an
	/// optional fetchNumber or token 134. Example: the sequence 119, 78, 9 selects alternative 5,
	/// matches 119, then fetchNumber takes the sign 78 and the integer 9.
	/// </summary>
	public void fetchDirection()
	{
		try
		{
			// The initial 10 is never used as is: every case of the switch below overwrites it,
			// and the default case returns.
			int AlternativeId = 10;
			// When suppressEmanateTokens is set, both arrays are passed as null instead of the
			// tables.
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_749, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
			switch (input.LA(1))
			{
			case 825:
				AlternativeId = 1;
				break;
			case 1032:
				AlternativeId = 2;
				break;
			case 499:
				AlternativeId = 3;
				break;
			case 740:
				AlternativeId = 4;
				break;
			case 119:
				AlternativeId = 5;
				break;
			case 1099:
				AlternativeId = 6;
				break;
			// These three tokens are exactly the ones that can start fetchNumber (optional sign 76
			// or 78, then integer 9), so no keyword is consumed for this alternative.
			case 9:
			case 76:
			case 78:
				AlternativeId = 7;
				break;
			case 134:
				AlternativeId = 8;
				break;
			case 514:
				AlternativeId = 9;
				break;
			case 195:
				AlternativeId = 10;
				break;
			default:
			{
				// No alternative matches. The error goes through ProcessSyntaxError rather than
				// being thrown, so the catch block below is not involved, and the rule returns
				// without consuming anything.
				NoViableAltException vae = new NoViableAltException("", 514, 0, input);
				ConfirmLookAheadTokens(-1, isNeededConfirmLookAheadTokens: false);
				ProcessSyntaxError(vae);
				return;
			}
			}
			switch (AlternativeId)
			{
			case 1:
				Match(input, 825, FOLLOW_825_in_fetchDirection13069, PHRASE_FOLLOW_825_in_fetchDirection13069);
				if (failed)
				{
					return;
				}
				break;
			case 2:
				Match(input, 1032, FOLLOW_1032_in_fetchDirection13074, PHRASE_FOLLOW_1032_in_fetchDirection13074);
				if (failed)
				{
					return;
				}
				break;
			case 3:
				Match(input, 499, FOLLOW_499_in_fetchDirection13079, PHRASE_FOLLOW_499_in_fetchDirection13079);
				if (failed)
				{
					return;
				}
				break;
			case 4:
				Match(input, 740, FOLLOW_740_in_fetchDirection13084, PHRASE_FOLLOW_740_in_fetchDirection13084);
				if (failed)
				{
					return;
				}
				break;
			case 5:
			{
				Match(input, 119, FOLLOW_119_in_fetchDirection13089, PHRASE_FOLLOW_119_in_fetchDirection13089);
				if (failed)
				{
					return;
				}
				// The follow set is pushed before the sub-rule and popped right after it, before
				// failed is checked, so the follow stack stays balanced even when fetchNumber
				// fails.
				PushFollow(FOLLOW_fetchNumber_in_fetchDirection13091);
				fetchNumber();
				EmanateFollowTokens(-1, FOLLOW_fetchNumber_in_fetchDirection13091, PHRASE_FOLLOW_fetchNumber_in_fetchDirection13091);
				followingStackPointer_--;
				if (failed)
				{
					return;
				}
				break;
			}
			case 6:
			{
				Match(input, 1099, FOLLOW_1099_in_fetchDirection13096, PHRASE_FOLLOW_1099_in_fetchDirection13096);
				if (failed)
				{
					return;
				}
				PushFollow(FOLLOW_fetchNumber_in_fetchDirection13098);
				fetchNumber();
				EmanateFollowTokens(-1, FOLLOW_fetchNumber_in_fetchDirection13098, PHRASE_FOLLOW_fetchNumber_in_fetchDirection13098);
				followingStackPointer_--;
				if (failed)
				{
					return;
				}
				break;
			}
			case 7:
			{
				PushFollow(FOLLOW_fetchNumber_in_fetchDirection13103);
				fetchNumber();
				EmanateFollowTokens(-1, FOLLOW_fetchNumber_in_fetchDirection13103, PHRASE_FOLLOW_fetchNumber_in_fetchDirection13103);
				followingStackPointer_--;
				if (failed)
				{
					return;
				}
				break;
			}
			case 8:
				Match(input, 134, FOLLOW_134_in_fetchDirection13108, PHRASE_FOLLOW_134_in_fetchDirection13108);
				if (failed)
				{
					return;
				}
				break;
			case 9:
			{
				Match(input, 514, FOLLOW_514_in_fetchDirection13113, PHRASE_FOLLOW_514_in_fetchDirection13113);
				if (failed)
				{
					return;
				}
				// The value 3 means neither optional branch was chosen. In that case the switch
				// below matches nothing and the rule ends after token 514 alone.
				int alt319 = 3;
				int LA319_0 = input.LA(1);
				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_750, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
				if (LA319_0 == 9 || LA319_0 == 76 || LA319_0 == 78)
				{
					alt319 = 1;
				}
				else if (LA319_0 == 134)
				{
					alt319 = 2;
				}
				else if (recoveryMode == SyntaxErrorRecoveryMode.Advanced)
				{
					ConfirmLookAheadTokens(-1, isNeededConfirmLookAheadTokens: true);
				}
				switch (alt319)
				{
				case 1:
				{
					PushFollow(FOLLOW_fetchNumber_in_fetchDirection13116);
					fetchNumber();
					EmanateFollowTokens(-1, FOLLOW_fetchNumber_in_fetchDirection13116, PHRASE_FOLLOW_fetchNumber_in_fetchDirection13116);
					followingStackPointer_--;
					if (failed)
					{
						return;
					}
					break;
				}
				case 2:
					Match(input, 134, FOLLOW_134_in_fetchDirection13120, PHRASE_FOLLOW_134_in_fetchDirection13120);
					if (failed)
					{
						return;
					}
					break;
				}
				break;
			}
			case 10:
			{
				Match(input, 195, FOLLOW_195_in_fetchDirection13127, PHRASE_FOLLOW_195_in_fetchDirection13127);
				if (failed)
				{
					return;
				}
				// Same optional tail as after token 514: a fetchNumber, token 134, or nothing when
				// alt320 stays 3.
				int alt320 = 3;
				int LA320_0 = input.LA(1);
				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_751, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
				if (LA320_0 == 9 || LA320_0 == 76 || LA320_0 == 78)
				{
					alt320 = 1;
				}
				else if (LA320_0 == 134)
				{
					alt320 = 2;
				}
				else if (recoveryMode == SyntaxErrorRecoveryMode.Advanced)
				{
					ConfirmLookAheadTokens(-1, isNeededConfirmLookAheadTokens: true);
				}
				switch (alt320)
				{
				case 1:
				{
					PushFollow(FOLLOW_fetchNumber_in_fetchDirection13130);
					fetchNumber();
					EmanateFollowTokens(-1, FOLLOW_fetchNumber_in_fetchDirection13130, PHRASE_FOLLOW_fetchNumber_in_fetchDirection13130);
					followingStackPointer_--;
					if (failed)
					{
						return;
					}
					break;
				}
				case 2:
					Match(input, 134, FOLLOW_134_in_fetchDirection13134, PHRASE_FOLLOW_134_in_fetchDirection13134);
					if (failed)
					{
						return;
					}
					break;
				}
				break;
			}
			}
		}
		catch (RecognitionException re)
		{
			// Errors thrown by Match or by sub-rules are reported and then recovered here, so
			// callers see a normal return.
			ReportError(re);
			Recover(input, re);
		}
		finally
		{
			// Helper state is cleared only at the outermost level (backtracking 0) and only in
			// Advanced recovery mode; nested speculative attempts leave it in place.
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Advanced)
			{
				synpredHelper.Clear(backtracking);
			}
		}
	}

	/// <summary>
	/// Parses an optional sign followed by a required integer token 9. Example: with lookahead 76,
	/// alt321 becomes 1, fetchNumberSign consumes 76, then 9 is matched. With lookahead 9, alt321
	/// stays 2 and only the integer is matched. Any other token skips the sign, and the Match on 9
	/// then reports the mismatch.
	/// </summary>
	public void fetchNumber()
	{
		try
		{
			int alt321 = 2;
			int LA321_0 = input.LA(1);
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_752, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
			if (LA321_0 == 76 || LA321_0 == 78)
			{
				alt321 = 1;
			}
			else if (recoveryMode == SyntaxErrorRecoveryMode.Advanced)
			{
				ConfirmLookAheadTokens(-1, isNeededConfirmLookAheadTokens: true);
			}
			// A sign is consumed only when the peeked token was 76 or 78; otherwise control goes
			// straight to the integer match.
			if (alt321 == 1)
			{
				PushFollow(FOLLOW_fetchNumberSign_in_fetchNumber13147);
				fetchNumberSign();
				EmanateFollowTokens(-1, FOLLOW_fetchNumberSign_in_fetchNumber13147, PHRASE_FOLLOW_fetchNumberSign_in_fetchNumber13147);
				followingStackPointer_--;
				if (failed)
				{
					return;
				}
			}
			Match(input, 9, FOLLOW_IntegerDecimalNumber_in_fetchNumber13150, PHRASE_FOLLOW_IntegerDecimalNumber_in_fetchNumber13150);
			if (failed)
			{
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
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Advanced)
			{
				synpredHelper.Clear(backtracking);
			}
		}
	}

	/// <summary>
	/// Consumes one token from the set {76, 78} as a set match rather than through Match.
	/// </summary>
	public void fetchNumberSign()
	{
		try
		{
			if (input.LA(1) == 76 || input.LA(1) == 78)
			{
				// The first argument here is 1, not -1 as at the other call sites in this file.
				EmanateFollowTokens(1, FOLLOW_set_in_fetchNumberSign0, PHRASE_FOLLOW_set_in_fetchNumberSign0);
				// NextToken advances past the sign, and the flags are then reset so that a
				// successful set match clears any earlier failed or error-recovery state.
				NextToken(CHECK_ARRAY_753);
				errorRecovery = false;
				failed = false;
			}
			else
			{
				// A token outside the set is reported through ProcessSyntaxError and nothing is
				// consumed.
				MismatchedSetException mse = new MismatchedSetException(null, input);
				ProcessSyntaxError(mse);
				return;
			}
			// NoWS is called only when not backtracking, and only after a sign has actually been
			// consumed.
			if (backtracking == 0)
			{
				NoWS();
			}
		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input, re);
		}
		finally
		{
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Advanced)
			{
				synpredHelper.Clear(backtracking);
			}
		}
	}

	/// <summary>
	/// Opens a tree node before parsing token 537 and the body, and closes it in the finally block.
	/// The node is therefore closed on every exit: success, failure after a Match, or a caught
	/// RecognitionException.
	/// </summary>
	public void grantStatement()
	{
		CreateNode(2, isTokenNeeded: false, VisibilityState.Visible, System.Array.Empty<int>());
		try
		{
			Match(input, 537, FOLLOW_537_in_grantStatement13189, PHRASE_FOLLOW_537_in_grantStatement13189);
			// The nested checks return early only on full success. A failure in either step falls
			// through to the end of the method, and both paths reach CloseNode.
			if (!failed)
			{
				PushFollow(FOLLOW_grantStatementBody_in_grantStatement13191);
				grantStatementBody();
				EmanateFollowTokens(-1, FOLLOW_grantStatementBody_in_grantStatement13191, PHRASE_FOLLOW_grantStatementBody_in_grantStatement13191);
				followingStackPointer_--;
				if (!failed)
				{
					return;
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
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Advanced)
			{
				synpredHelper.Clear(backtracking);
			}
			CloseNode(doRoleBinding: false);
		}
	}

	/// <summary>
	/// Chooses between two forms from one token of lookahead. Alternative 1 is grantOption, token
	/// 1278, then one or more grantee entries separated by token 77, then an optional tail 1403 537
	/// 885. Alternative 2 is identifierList, token 1278, identifierList, then an optional tail 1403
	/// 127 885.
	/// </summary>
	public void grantStatementBody()
	{
		try
		{
			// Overwritten below, or the method returns, before alt323 is read.
			int alt323 = 2;
			int LA323_0 = input.LA(1);
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_754, true, suppressEmanateTokens ? null : PHRASE_ARRAY_292);
			switch (LA323_0)
			{
			case 134:
			case 287:
			case 313:
			case 376:
			case 451:
			case 605:
			case 1071:
			case 1155:
			case 1259:
			case 1261:
			case 1303:
			case 1311:
			case 1363:
			case 1368:
				alt323 = 1;
				break;
			default:
				// The fixed token list above is tested first, so those tokens reach alternative 1
				// even if MetaIdentifier would also accept them. Any other token must equal what
				// MetaIdentifier returns for the first lookahead position; otherwise a
				// no-viable-alternative error is processed and the rule returns.
				if (LA323_0 == MetaIdentifier(1, CHECK_ARRAY_755))
				{
					alt323 = 2;
					break;
				}
				NoViableAltException nvae = new NoViableAltException("", 519, 0, input);
				ConfirmLookAheadTokens(-1, isNeededConfirmLookAheadTokens: false);
				ProcessSyntaxError(nvae);
				return;
			}
			switch (alt323)
			{
			case 1:
			{
				PushFollow(FOLLOW_grantOption_in_grantStatementBody13207);
				grantOption();
				EmanateFollowTokens(-1, FOLLOW_grantOption_in_grantStatementBody13207, PHRASE_FOLLOW_grantOption_in_grantStatementBody13207);
				followingStackPointer_--;
				if (failed)
				{
					return;
				}
				Match(input, 1278, FOLLOW_1278_in_grantStatementBody13209, PHRASE_FOLLOW_1278_in_grantStatementBody13209);
				if (failed)
				{
					return;
				}
				PushFollow(FOLLOW_grantee_in_grantStatementBody13211);
				grantee();
				EmanateFollowTokens(-1, FOLLOW_grantee_in_grantStatementBody13211, PHRASE_FOLLOW_grantee_in_grantStatementBody13211);
				followingStackPointer_--;
				if (failed)
				{
					return;
				}
				// Repeats once for every 77 that follows a grantee. Example: grantee 77 grantee 77
				// grantee runs the loop twice and leaves it when the next token is not 77. Zero
				// repetitions are allowed, so a single grantee is enough.
				while (true)
				{
					int alt322 = 2;
					int LA322_0 = input.LA(1);
					EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_756, true, suppressEmanateTokens ? null : PHRASE_ARRAY_293);
					if (LA322_0 == 77)
					{
						alt322 = 1;
					}
					else if (recoveryMode == SyntaxErrorRecoveryMode.Advanced)
					{
						ConfirmLookAheadTokens(-1, isNeededConfirmLookAheadTokens: true);
					}
					// Any token other than 77 ends the list. In Advanced mode that token has
					// already been passed to ConfirmLookAheadTokens.
					if (alt322 != 1)
					{
						break;
					}
					Match(input, 77, FOLLOW_77_in_grantStatementBody13214, PHRASE_FOLLOW_77_in_grantStatementBody13214);
					if (failed)
					{
						return;
					}
					PushFollow(FOLLOW_grantee_in_grantStatementBody13216);
					grantee();
					EmanateFollowTokens(-1, FOLLOW_grantee_in_grantStatementBody13216, PHRASE_FOLLOW_grantee_in_grantStatementBody13216);
					followingStackPointer_--;
					if (failed)
					{
						return;
					}
				}
				int alt324 = 2;
				int LA324_0 = input.LA(1);
				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_757, true, suppressEmanateTokens ? null : PHRASE_ARRAY_294);
				// The tail is all or nothing once 1403 is seen. If 1403 is followed by anything
				// other than 537 then 885, Match reports the error instead of the tail being
				// skipped.
				if (LA324_0 == 1403)
				{
					alt324 = 1;
				}
				else if (recoveryMode == SyntaxErrorRecoveryMode.Advanced)
				{
					ConfirmLookAheadTokens(-1, isNeededConfirmLookAheadTokens: true);
				}
				if (alt324 == 1)
				{
					Match(input, 1403, FOLLOW_1403_in_grantStatementBody13221, PHRASE_FOLLOW_1403_in_grantStatementBody13221);
					if (failed)
					{
						return;
					}
					Match(input, 537, FOLLOW_537_in_grantStatementBody13223, PHRASE_FOLLOW_537_in_grantStatementBody13223);
					if (failed)
					{
						return;
					}
					Match(input, 885, FOLLOW_885_in_grantStatementBody13225, PHRASE_FOLLOW_885_in_grantStatementBody13225);
					if (failed)
					{
						return;
					}
				}
				break;
			}
			case 2:
			{
				// Alternative 2 has no repetition loop. Both sides of 1278 are full identifierList
				// sub-rules, each with its own follow-set push and pop.
				PushFollow(FOLLOW_identifierList_in_grantStatementBody13232);
				identifierList();
				EmanateFollowTokens(-1, FOLLOW_identifierList_in_grantStatementBody13232, PHRASE_FOLLOW_identifierList_in_grantStatementBody13232);
				followingStackPointer_--;
				if (failed)
				{
					return;
				}
				Match(input, 1278, FOLLOW_1278_in_grantStatementBody13234, PHRASE_FOLLOW_1278_in_grantStatementBody13234);
				if (failed)
				{
					return;
				}
				PushFollow(FOLLOW_identifierList_in_grantStatementBody13236);
				identifierList();
				EmanateFollowTokens(-1, FOLLOW_identifierList_in_grantStatementBody13236, PHRASE_FOLLOW_identifierList_in_grantStatementBody13236);
				followingStackPointer_--;
				if (failed)
				{
					return;
				}
				int alt325 = 2;
				int LA325_0 = input.LA(1);
				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_758, true, suppressEmanateTokens ? null : PHRASE_ARRAY_295);
				// The tail mirrors alternative 1 but requires 127 as its middle token instead of
				// 537.
				if (LA325_0 == 1403)
				{
					alt325 = 1;
				}
				else if (recoveryMode == SyntaxErrorRecoveryMode.Advanced)
				{
					ConfirmLookAheadTokens(-1, isNeededConfirmLookAheadTokens: true);
				}
				if (alt325 == 1)
				{
					Match(input, 1403, FOLLOW_1403_in_grantStatementBody13239, PHRASE_FOLLOW_1403_in_grantStatementBody13239);
					if (failed)
					{
						return;
					}
					Match(input, 127, FOLLOW_127_in_grantStatementBody13241, PHRASE_FOLLOW_127_in_grantStatementBody13241);
					if (failed)
					{
						return;
					}
					Match(input, 885, FOLLOW_885_in_grantStatementBody13243, PHRASE_FOLLOW_885_in_grantStatementBody13243);
					if (failed)
					{
						return;
					}
				}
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
			// Same cleanup as the other rules: helper state is cleared at backtracking depth 0 in
			// Advanced mode only.
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Advanced)
			{
				synpredHelper.Clear(backtracking);
			}
		}
	}
}
