/*
 * Recognizes two statement forms by recursive descent over an ANTLR token stream: one that starts
 * with token 495 and one that starts with token 537. fetchStatement_PlPgSql reads an optional
 * direction, an optional 517 or 574 token, an identifier and an optional into clause.
 * fetchDirection_PlPgSql and fetchNumber_PlPgSql are the shapes that the direction and count take.
 * grantStatementBody_PlPgSql chooses between two body layouts. Every rule shares the parser state
 * (input, failed, backtracking, recoveryMode, followingStackPointer_, synpredHelper). Every
 * subrule call is bracketed by PushFollow before it and followingStackPointer_-- after it, so the
 * follow stack stays balanced.
 */
using System;
using System.Collections.Generic;
using Antlr.Runtime;
using IToken = Antlr.Runtime.IToken;
using ANTLRStringStream = Antlr.Runtime.ANTLRStringStream;
using TokenSource = Antlr.Runtime.TokenSource;
using Hashtable = System.Collections.Hashtable;
using Stack = System.Collections.Stack;
using List = System.Collections.IList;
using ArrayList = System.Collections.ArrayList;
using Console = System.Console;

using Devart.DbForge;
using Devart.DbForge.LanguageService;
using Devart.DbForge.LanguageService.PgSql;

public partial class RedShiftPlParser : PgSqlParserBase
{
	// $ANTLR start fetchStatement_PlPgSql
	public void fetchStatement_PlPgSql()
	{
		// Opens a tree node for the statement. The finally block closes it with CloseNode, which
		// also runs on the early returns after a failed match, so opens and closes stay paired.
		CreateNode(2, false, VisibilityState.IgnoreVisibility, new int[] {  });
		try
		{
			{
			// Match sets failed instead of throwing when it runs during backtracking. Each
			// following failed check leaves the rule at once, so no later tokens are consumed
			// after a miss.
			Match(input,495,FOLLOW_495_in_fetchStatement_PlPgSql40240, PHRASE_FOLLOW_495_in_fetchStatement_PlPgSql40240); if (failed) return ;
			int alt480=2;
			int alt480x = input.LA(1);
// Reports the tokens that may follow at this point. When suppressEmanateTokens is set, null is
// passed for both arrays, so nothing is offered, but the lookahead decision below still runs.
EmanateFollowTokens((-1), suppressEmanateTokens ? null : CHECK_ARRAY_2141, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

			// These twelve token types are exactly the start tokens that fetchDirection_PlPgSql
			// dispatches on. If a case is added there, it must be added here too, or the direction
			// is silently skipped.
			switch ( alt480x )
			{
				case 9:
				case 76:
				case 78:
				case 119:
				case 134:
				case 195:
				case 499:
				case 514:
				case 740:
				case 825:
				case 1032:
				case 1099:
				{
					alt480 = 1;
				}
				break;
				default:
				// No direction token was found, and the direction is optional, so alt480 stays 2.
				// In Ignore recovery mode the current lookahead is confirmed rather than treated
				// as an error.
				if ( recoveryMode == SyntaxErrorRecoveryMode.Ignore )
					ConfirmLookAheadTokens((-1), true);
				break;
			}

			switch ( alt480 )
			{
				case 1:
				{
				// Pushes the follow set before the call. After the call it emanates that set and
				// pops it. The pop must run before the failed check so the stack is unwound even
				// when the subrule failed.
				PushFollow(FOLLOW_fetchDirection_in_fetchStatement_PlPgSql40242);
				fetchDirection();
				EmanateFollowTokens((-1), FOLLOW_fetchDirection_in_fetchStatement_PlPgSql40242, PHRASE_FOLLOW_fetchDirection_in_fetchStatement_PlPgSql40242);
				followingStackPointer_--;
				if (failed) return ;

				}
				break;

			}

			int alt482=2;
			int alt482x = input.LA(1);
EmanateFollowTokens((-1), suppressEmanateTokens ? null : CHECK_ARRAY_2142, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

			// The 517 or 574 token is optional. With any other lookahead, alt482 stays 2 and
			// parsing goes straight to the required Identifier.
			if ( alt482x == 517 || alt482x == 574 )
			{
				alt482 = 1;
			}
			else if ( recoveryMode == SyntaxErrorRecoveryMode.Ignore )
				ConfirmLookAheadTokens((-1), true);

			switch ( alt482 )
			{
				case 1:
				{
				// Consumes one token from the two-token set. EmanateFollowTokens receives 1 here
				// instead of -1, the only form used for set matches.
				if ( input.LA(1) == 517 || input.LA(1) == 574 )
				{
					EmanateFollowTokens(1, FOLLOW_set_in_fetchStatement_PlPgSql40245, PHRASE_FOLLOW_set_in_fetchStatement_PlPgSql40245);
					NextToken(CHECK_ARRAY_2143);
					// A successful set match clears both error flags, so a recovery state left by
					// an earlier token does not stay in effect.
					errorRecovery = false;failed = false;
				}
				else
				{
					// This branch raises a MismatchedSetException through ProcessSyntaxError and
					// leaves the rule without consuming anything.
					MismatchedSetException mse = new MismatchedSetException(null, input);
					ProcessSyntaxError(mse);
					return ;
				}
				}
				break;

			}

			Match(input,Identifier,FOLLOW_Identifier_in_fetchStatement_PlPgSql40254, PHRASE_FOLLOW_Identifier_in_fetchStatement_PlPgSql40254); if (failed) return ;
			int alt483=2;
			int alt483x = input.LA(1);
			// The into clause is considered only through the synpred4085 predicate, and that check
			// is made only when the lookahead is EOF. In Ignore mode a failed predicate replays
			// the actions of the predicates that got furthest.
			if ( (alt483x == EOF) )
			{
				int LA483_2 = input.LA(2);

				if ( (synpred4085()) )
				{
					alt483 = 1;
				}
				else if ( recoveryMode == SyntaxErrorRecoveryMode.Ignore )
					ExecuteSynpredActions(synpredHelper.GetMostSuccessfulPredicates(backtracking + 1));
			}
			else if ( recoveryMode == SyntaxErrorRecoveryMode.Ignore )
				ConfirmLookAheadTokens((-1), true);

			switch ( alt483 )
			{
				case 1:
				{
				PushFollow(FOLLOW_intoClause_in_fetchStatement_PlPgSql40256);
				intoClause();
				EmanateFollowTokens((-1), FOLLOW_intoClause_in_fetchStatement_PlPgSql40256, PHRASE_FOLLOW_intoClause_in_fetchStatement_PlPgSql40256);
				followingStackPointer_--;
				if (failed) return ;

				}
				break;

			}

			}

		}
	   catch (RecognitionException re)
	   {
	       // Any RecognitionException that escapes the body is reported, and then Recover
	       // resynchronizes the input. The rule then returns normally, so callers see no
	       // exception.
	       ReportError(re);
	       Recover(input,re);
	   }
		finally
		{
			// Clears the predicate results only at the outermost level (backtracking 0) and only
			// in Ignore mode, so nested speculative parses keep the results they are still using.
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Ignore)
				synpredHelper.Clear(backtracking);
			CloseNode(false);
		}
		return ;
	}
	// $ANTLR end fetchStatement_PlPgSql


	// $ANTLR start fetchDirection_PlPgSql
	public void fetchDirection_PlPgSql()
	{
		// Unlike fetchStatement_PlPgSql, this rule opens no tree node, so its tokens belong to the
		// caller's node.
		try
		{
			int alt487=MonetaryValue;
			try
			{
EmanateFollowTokens((-1), suppressEmanateTokens ? null : CHECK_ARRAY_2144, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

				// One token of lookahead fixes the alternative. For example, 1099 selects
				// alternative 6, which matches 1099 and then requires a number.
				switch ( input.LA(1) )
				{
				case 825:
					{
					alt487 = 1;
					}
					break;
				case 1032:
					{
					alt487 = 2;
					}
					break;
				case 499:
					{
					alt487 = 3;
					}
					break;
				case 740:
					{
					alt487 = 4;
					}
					break;
				case 119:
					{
					alt487 = 5;
					}
					break;
				case 1099:
					{
					alt487 = 6;
					}
					break;
				// Tokens 9, 76 and 78 are the start tokens of fetchNumber_PlPgSql (an optional 76
				// or 78 sign, then 9). A bare number is therefore parsed without a leading
				// keyword.
				case 9:
				case 76:
				case 78:
					{
					alt487 = 7;
					}
					break;
				case 134:
					{
					alt487 = 8;
					}
					break;
				case 514:
					{
					alt487 = 9;
					}
					break;
				case 195:
					{
					alt487 = MonetaryValue;
					}
					break;
				// The direction is mandatory once this rule is entered, so any other token is a
				// NoViableAltException for decision 1432. The lookahead is confirmed with false
				// before the error is processed.
				default:
					NoViableAltException nvae_d487s0 =
						new NoViableAltException("", 1432, 0, input);
ConfirmLookAheadTokens((-1), false);
					ProcessSyntaxError(nvae_d487s0);
					return ;
				}
			}
			finally
			{
			}

			switch (alt487)
			{
				case 1:
					{
					Match(input,825,FOLLOW_825_in_fetchDirection_PlPgSql40273, PHRASE_FOLLOW_825_in_fetchDirection_PlPgSql40273); if (failed) return ;

					}
					break;
				case 2:
					{
					Match(input,1032,FOLLOW_1032_in_fetchDirection_PlPgSql40278, PHRASE_FOLLOW_1032_in_fetchDirection_PlPgSql40278); if (failed) return ;

					}
					break;
				case 3:
					{
					Match(input,499,FOLLOW_499_in_fetchDirection_PlPgSql40283, PHRASE_FOLLOW_499_in_fetchDirection_PlPgSql40283); if (failed) return ;

					}
					break;
				case 4:
					{
					Match(input,740,FOLLOW_740_in_fetchDirection_PlPgSql40288, PHRASE_FOLLOW_740_in_fetchDirection_PlPgSql40288); if (failed) return ;

					}
					break;
				case 5:
					{
					// After 119 a number is required. Tokens 514 and 195 make the number optional
					// instead.
					Match(input,119,FOLLOW_119_in_fetchDirection_PlPgSql40293, PHRASE_FOLLOW_119_in_fetchDirection_PlPgSql40293); if (failed) return ;
					PushFollow(FOLLOW_fetchNumber_in_fetchDirection_PlPgSql40295);
					fetchNumber();
					EmanateFollowTokens((-1), FOLLOW_fetchNumber_in_fetchDirection_PlPgSql40295, PHRASE_FOLLOW_fetchNumber_in_fetchDirection_PlPgSql40295);
					followingStackPointer_--;
					if (failed) return ;

					}
					break;
				case 6:
					{
					Match(input,1099,FOLLOW_1099_in_fetchDirection_PlPgSql40300, PHRASE_FOLLOW_1099_in_fetchDirection_PlPgSql40300); if (failed) return ;
					PushFollow(FOLLOW_fetchNumber_in_fetchDirection_PlPgSql40302);
					fetchNumber();
					EmanateFollowTokens((-1), FOLLOW_fetchNumber_in_fetchDirection_PlPgSql40302, PHRASE_FOLLOW_fetchNumber_in_fetchDirection_PlPgSql40302);
					followingStackPointer_--;
					if (failed) return ;

					}
					break;
				case 7:
					{
					PushFollow(FOLLOW_fetchNumber_in_fetchDirection_PlPgSql40307);
					fetchNumber();
					EmanateFollowTokens((-1), FOLLOW_fetchNumber_in_fetchDirection_PlPgSql40307, PHRASE_FOLLOW_fetchNumber_in_fetchDirection_PlPgSql40307);
					followingStackPointer_--;
					if (failed) return ;

					}
					break;
				case 8:
					{
					Match(input,134,FOLLOW_134_in_fetchDirection_PlPgSql40312, PHRASE_FOLLOW_134_in_fetchDirection_PlPgSql40312); if (failed) return ;

					}
					break;
				case 9:
					{
					// After 514 there may be a number (starting with 9, 76 or 78), a 134 token, or
					// nothing.
					Match(input,514,FOLLOW_514_in_fetchDirection_PlPgSql40317, PHRASE_FOLLOW_514_in_fetchDirection_PlPgSql40317); if (failed) return ;
					int alt486=3;
					try
					{
						int LA486_0x = input.LA(1);
EmanateFollowTokens((-1), suppressEmanateTokens ? null : CHECK_ARRAY_2145, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

						switch ( LA486_0x )
						{
						case 9:
						case 76:
						case 78:
							{
							alt486 = 1;
							}
							break;
						case 134:
							{
							alt486 = 2;
							}
							break;
						// With no number and no 134 token, alt486 stays 3. The switch below has no
						// case 3, so the rule ends after the 514 token.
						default:
							if ( recoveryMode == SyntaxErrorRecoveryMode.Ignore )
								ConfirmLookAheadTokens((-1), true);
							break;
						}
					}
					finally
					{
					}

					switch (alt486)
					{
						case 1:
							{
							PushFollow(FOLLOW_fetchNumber_in_fetchDirection_PlPgSql40320);
							fetchNumber();
							EmanateFollowTokens((-1), FOLLOW_fetchNumber_in_fetchDirection_PlPgSql40320, PHRASE_FOLLOW_fetchNumber_in_fetchDirection_PlPgSql40320);
							followingStackPointer_--;
							if (failed) return ;

							}
							break;
						case 2:
							{
							Match(input,134,FOLLOW_134_in_fetchDirection_PlPgSql40324, PHRASE_FOLLOW_134_in_fetchDirection_PlPgSql40324); if (failed) return ;

							}
							break;

					}

					}
					break;
				case 10:
					{
					// After 195, the same three-way choice as after 514 follows: a number, a 134
					// token, or nothing.
					Match(input,195,FOLLOW_195_in_fetchDirection_PlPgSql40331, PHRASE_FOLLOW_195_in_fetchDirection_PlPgSql40331); if (failed) return ;
					int alt485=3;
					try
					{
						int LA485_0x = input.LA(1);
EmanateFollowTokens((-1), suppressEmanateTokens ? null : CHECK_ARRAY_2146, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

						switch ( LA485_0x )
						{
						case 9:
						case 76:
						case 78:
							{
							alt485 = 1;
							}
							break;
						case 134:
							{
							alt485 = 2;
							}
							break;
						default:
							if ( recoveryMode == SyntaxErrorRecoveryMode.Ignore )
								ConfirmLookAheadTokens((-1), true);
							break;
						}
					}
					finally
					{
					}

					switch (alt485)
					{
						case 1:
							{
							PushFollow(FOLLOW_fetchNumber_in_fetchDirection_PlPgSql40334);
							fetchNumber();
							EmanateFollowTokens((-1), FOLLOW_fetchNumber_in_fetchDirection_PlPgSql40334, PHRASE_FOLLOW_fetchNumber_in_fetchDirection_PlPgSql40334);
							followingStackPointer_--;
							if (failed) return ;

							}
							break;
						case 2:
							{
							Match(input,134,FOLLOW_134_in_fetchDirection_PlPgSql40338, PHRASE_FOLLOW_134_in_fetchDirection_PlPgSql40338); if (failed) return ;

							}
							break;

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
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Ignore)
				synpredHelper.Clear(backtracking);
		}
		return ;
	}
	// $ANTLR end fetchDirection_PlPgSql


	// $ANTLR start fetchNumber_PlPgSql
	public void fetchNumber_PlPgSql()
	{
		try
		{
			{
			// Worked example: the tokens 78 then 9 take the sign branch and then match 9. A lone 9
			// leaves alt488 at 2, skips the sign and matches 9 directly.
			int alt488=2;
			int alt488x = input.LA(1);
EmanateFollowTokens((-1), suppressEmanateTokens ? null : CHECK_ARRAY_2147, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

			if ( alt488x == 76 || alt488x == 78 )
			{
				alt488 = 1;
			}
			else if ( recoveryMode == SyntaxErrorRecoveryMode.Ignore )
				ConfirmLookAheadTokens((-1), true);

			switch ( alt488 )
			{
				case 1:
				{
				PushFollow(FOLLOW_fetchNumberSign_in_fetchNumber_PlPgSql40351);
				fetchNumberSign();
				EmanateFollowTokens((-1), FOLLOW_fetchNumberSign_in_fetchNumber_PlPgSql40351, PHRASE_FOLLOW_fetchNumberSign_in_fetchNumber_PlPgSql40351);
				followingStackPointer_--;
				if (failed) return ;

				}
				break;

			}

			// The number token 9 is required whether or not a sign was read.
			Match(input,9,FOLLOW_IntegerDecimalNumber_in_fetchNumber_PlPgSql40354, PHRASE_FOLLOW_IntegerDecimalNumber_in_fetchNumber_PlPgSql40354); if (failed) return ;

			}

		}
	   catch (RecognitionException re)
	   {
	       ReportError(re);
	       Recover(input,re);
	   }
		finally
		{
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Ignore)
				synpredHelper.Clear(backtracking);
		}
		return ;
	}
	// $ANTLR end fetchNumber_PlPgSql


	// $ANTLR start fetchNumberSign_PlPgSql
	public void fetchNumberSign_PlPgSql()
	{
		try
		{
			{
			// Accepts exactly one of 76 or 78. Any other token gives a MismatchedSetException, and
			// NoWS is then skipped because of the early return.
			if ( input.LA(1) == 76 || input.LA(1) == 78 )
			{
				EmanateFollowTokens(1, FOLLOW_set_in_fetchNumberSign_PlPgSql0, PHRASE_FOLLOW_set_in_fetchNumberSign_PlPgSql0);
				NextToken(CHECK_ARRAY_2148);
				errorRecovery=false;failed=false;
			}
			else
			{
				MismatchedSetException mse = new MismatchedSetException(null,input);
				ProcessSyntaxError(mse);
				return ;
			}if ( backtracking == 0 )
			{
				// NoWS runs only outside backtracking, so a speculative parse of a sign does not
				// trigger it.
				NoWS();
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
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Ignore)
				synpredHelper.Clear(backtracking);
		}
		return ;
	}
	// $ANTLR end fetchNumberSign_PlPgSql


	// $ANTLR start grantStatement_PlPgSql
	public void grantStatement_PlPgSql()
	{
		// The grant statement gets its own tree node, closed in the finally block in the same way
		// as the fetch statement's node.
		CreateNode(2, false, VisibilityState.IgnoreVisibility, new int[] {  });
		try
		{
			{
			Match(input,537,FOLLOW_537_in_grantStatement_PlPgSql40393, PHRASE_FOLLOW_537_in_grantStatement_PlPgSql40393); if (failed) return ;
			PushFollow(FOLLOW_grantStatementBody_in_grantStatement_PlPgSql40395);
			// After token 537, the whole remainder is delegated to the body rule. The only check
			// afterwards is the failed flag.
			grantStatementBody();
			EmanateFollowTokens((-1), FOLLOW_grantStatementBody_in_grantStatement_PlPgSql40395, PHRASE_FOLLOW_grantStatementBody_in_grantStatement_PlPgSql40395);
			followingStackPointer_--;
			if (failed) return ;

			}

		}
	   catch (RecognitionException re)
	   {
	       ReportError(re);
	       Recover(input,re);
	   }
		finally
		{
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Ignore)
				synpredHelper.Clear(backtracking);
			CloseNode(false);
		}
		return ;
	}
	// $ANTLR end grantStatement_PlPgSql


	// $ANTLR start grantStatementBody_PlPgSql
	public void grantStatementBody_PlPgSql()
	{
		try
		{
			int alt492=2;
			try
			{
				int LA492_0x = input.LA(1);
EmanateFollowTokens((-1), suppressEmanateTokens ? null : CHECK_ARRAY_2149, true, suppressEmanateTokens ? null : PHRASE_ARRAY_775);

				switch ( LA492_0x )
				{
				// Any of these fourteen tokens selects the first body layout, which starts with
				// grantOption.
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
					{
					alt492 = 1;
					}
					break;
				default:
					// Tokens outside the fixed list are compared with the value returned by
					// MetaIdentifier for the first lookahead. A match selects the layout built
					// from identifier lists.
					if ( LA492_0x == MetaIdentifier(1, CHECK_ARRAY_2150) )
					{
						alt492 = 2;
					}
					else
					{
						// A token that fits neither layout is a NoViableAltException for decision
						// 1437. The rule returns without consuming it.
						NoViableAltException nvae_d492s0 =
							new NoViableAltException("", 1437, 0, input);
ConfirmLookAheadTokens((-1), false);
						ProcessSyntaxError(nvae_d492s0);
						return ;
					}
					break;
				}
			}
			finally
			{
			}

			switch (alt492)
			{
				case 1:
					{
					// First layout: grantOption, then token 1278, then at least one grantee.
					PushFollow(FOLLOW_grantOption_in_grantStatementBody_PlPgSql40411);
					grantOption();
					EmanateFollowTokens((-1), FOLLOW_grantOption_in_grantStatementBody_PlPgSql40411, PHRASE_FOLLOW_grantOption_in_grantStatementBody_PlPgSql40411);
					followingStackPointer_--;
					if (failed) return ;
					Match(input,1278,FOLLOW_1278_in_grantStatementBody_PlPgSql40413, PHRASE_FOLLOW_1278_in_grantStatementBody_PlPgSql40413); if (failed) return ;
					PushFollow(FOLLOW_grantee_in_grantStatementBody_PlPgSql40415);
					grantee();
					EmanateFollowTokens((-1), FOLLOW_grantee_in_grantStatementBody_PlPgSql40415, PHRASE_FOLLOW_grantee_in_grantStatementBody_PlPgSql40415);
					followingStackPointer_--;
					if (failed) return ;
					try
					{
						// Each 77 token adds another grantee. For example, grantee 77 grantee 77
						// grantee runs the loop twice and exits when the next token is not 77.
						while ( true )
						{
							int alt489=2;
							try
							{
								int LA489_0x = input.LA(1);
EmanateFollowTokens((-1), suppressEmanateTokens ? null : CHECK_ARRAY_2151, true, suppressEmanateTokens ? null : PHRASE_ARRAY_776);

								if ( (LA489_0x == 77) )
								{
									alt489 = 1;
								}
								else if ( recoveryMode == SyntaxErrorRecoveryMode.Ignore )
									ConfirmLookAheadTokens((-1), true);

							}
							finally
							{
							}

							// The loop stops as soon as alt489 is not 1. Zero extra grantees is
							// valid, so a single grantee is never an error.
							if ( alt489 != 1 )
								break;

							Match(input,77,FOLLOW_77_in_grantStatementBody_PlPgSql40418, PHRASE_FOLLOW_77_in_grantStatementBody_PlPgSql40418); if (failed) return ;
							PushFollow(FOLLOW_grantee_in_grantStatementBody_PlPgSql40420);
							grantee();
							EmanateFollowTokens((-1), FOLLOW_grantee_in_grantStatementBody_PlPgSql40420, PHRASE_FOLLOW_grantee_in_grantStatementBody_PlPgSql40420);
							followingStackPointer_--;
							if (failed) return ;
						}

					}
					finally
					{
					}
					int alt490=2;
					try
					{
						int LA490_0x = input.LA(1);
EmanateFollowTokens((-1), suppressEmanateTokens ? null : CHECK_ARRAY_2152, true, suppressEmanateTokens ? null : PHRASE_ARRAY_777);

						// An optional three-token tail (1403, 537, 885) follows, taken only when
						// the next token is 1403.
						if ( (LA490_0x == 1403) )
						{
							alt490 = 1;
						}
						else if ( recoveryMode == SyntaxErrorRecoveryMode.Ignore )
							ConfirmLookAheadTokens((-1), true);

					}
					finally
					{
					}

					switch ( alt490 )
					{
						case 1:
							{
							Match(input,1403,FOLLOW_1403_in_grantStatementBody_PlPgSql40425, PHRASE_FOLLOW_1403_in_grantStatementBody_PlPgSql40425); if (failed) return ;
							Match(input,537,FOLLOW_537_in_grantStatementBody_PlPgSql40427, PHRASE_FOLLOW_537_in_grantStatementBody_PlPgSql40427); if (failed) return ;
							Match(input,885,FOLLOW_885_in_grantStatementBody_PlPgSql40429, PHRASE_FOLLOW_885_in_grantStatementBody_PlPgSql40429); if (failed) return ;

							}
							break;

					}

					}
					break;
				case 2:
					{
					// Second layout: identifierList, then token 1278, then a second
					// identifierList. There is no grantee loop here, because each list handles its
					// own repetition.
					PushFollow(FOLLOW_identifierList_in_grantStatementBody_PlPgSql40436);
					identifierList();
					EmanateFollowTokens((-1), FOLLOW_identifierList_in_grantStatementBody_PlPgSql40436, PHRASE_FOLLOW_identifierList_in_grantStatementBody_PlPgSql40436);
					followingStackPointer_--;
					if (failed) return ;
					Match(input,1278,FOLLOW_1278_in_grantStatementBody_PlPgSql40438, PHRASE_FOLLOW_1278_in_grantStatementBody_PlPgSql40438); if (failed) return ;
					PushFollow(FOLLOW_identifierList_in_grantStatementBody_PlPgSql40440);
					identifierList();
					EmanateFollowTokens((-1), FOLLOW_identifierList_in_grantStatementBody_PlPgSql40440, PHRASE_FOLLOW_identifierList_in_grantStatementBody_PlPgSql40440);
					followingStackPointer_--;
					if (failed) return ;
					int alt491=2;
					try
					{
						int LA491_0x = input.LA(1);
EmanateFollowTokens((-1), suppressEmanateTokens ? null : CHECK_ARRAY_2153, true, suppressEmanateTokens ? null : PHRASE_ARRAY_778);

						// The optional tail here is 1403, 127, 885. It differs from the first
						// layout's tail only in its middle token.
						if ( (LA491_0x == 1403) )
						{
							alt491 = 1;
						}
						else if ( recoveryMode == SyntaxErrorRecoveryMode.Ignore )
							ConfirmLookAheadTokens((-1), true);

					}
					finally
					{
					}

					switch ( alt491 )
					{
						case 1:
							{
							Match(input,1403,FOLLOW_1403_in_grantStatementBody_PlPgSql40443, PHRASE_FOLLOW_1403_in_grantStatementBody_PlPgSql40443); if (failed) return ;
							Match(input,127,FOLLOW_127_in_grantStatementBody_PlPgSql40445, PHRASE_FOLLOW_127_in_grantStatementBody_PlPgSql40445); if (failed) return ;
							Match(input,885,FOLLOW_885_in_grantStatementBody_PlPgSql40447, PHRASE_FOLLOW_885_in_grantStatementBody_PlPgSql40447); if (failed) return ;

							}
							break;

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
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Ignore)
				synpredHelper.Clear(backtracking);
		}
		return ;
	}
	// $ANTLR end grantStatementBody_PlPgSql
}
