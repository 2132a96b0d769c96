/*
 * Parses one entry of a FROM list and reports what it finds through Do calls. fromListItem parses
 * a fromListItemOption and then, only if the next token can start one, a join. fromListItemOption
 * looks ahead over names, token 81 and brackets to choose one of five sub-rules. fromItemTable
 * reads the table name through fromItemName, then an optional alias and tablesample, and registers
 * the name and alias when not backtracking. Every rule uses the same protocol: PushFollow before a
 * sub-rule call, decrement followingStackPointer_ after it, return at once if failed is set, and
 * on RecognitionException report and recover. A finally block then clears synpredHelper in
 * RequiredTokens mode outside backtracking.
 */
using System;
using Antlr.Runtime;
using Devart.DbForge.SqlComplete;

namespace Devart.DbForge.LanguageService.PgSql
{
	public partial class RedShiftPlParser
	{
		/// <summary>
		/// Parses one FROM-list item and an optional trailing join. Together with the Do(262181u,
		/// ...) call before the try ends, the opening Do call brackets the item, and both run only
		/// when backtracking is 0.
		/// </summary>
		public void fromListItem()
		{
			if (backtracking == 0) Do(262180u, TS(1));
			try {
				PushFollow(FOLLOW_fromListItemOption_in_fromListItem14750);
				fromListItemOption();
				// Offers the follow and phrase sets of the finished sub-rule; each sub-rule call
				// in this class is followed by such a call.
				EmanateFollowTokens(-1, FOLLOW_fromListItemOption_in_fromListItem14750, PHRASE_FOLLOW_fromListItemOption_in_fromListItem14750);
				// Pops the follow set pushed before the call. Skipping this would leave a stale
				// set on top that later error recovery would use.
				followingStackPointer_--;
				// When a sub-rule fails during backtracking it sets failed instead of throwing, so
				// the caller must stop here and pass the failure up.
				if (failed) return ;
				int alt5 = 2;
				int LA5_0 = input.LA(1);
				// Offers the tokens that may come next, for example to completion. When
				// suppressEmanateTokens is set, null arrays are passed instead.
				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_865, true, suppressEmanateTokens ? null : PHRASE_ARRAY_333);

				// Only these seven token kinds start a join. Any other token, including end of
				// input, leaves alt5 at 2, so the item ends without a join.
				if ((LA5_0==317||LA5_0==520||LA5_0==601||LA5_0==695||LA5_0==750||LA5_0==820||LA5_0==1123))
				{
					alt5 = 1;
				}
				else {
					// With no join present, RequiredTokens recovery still confirms the lookahead
					// at this point. The true argument marks the branch as optional.
					if (recoveryMode == SyntaxErrorRecoveryMode.RequiredTokens)
						ConfirmLookAheadTokens(-1, true);
				}
				switch (alt5)
				{

					case 1:
						PushFollow(FOLLOW_join_in_fromListItem14752);
						join();
						EmanateFollowTokens(-1, FOLLOW_join_in_fromListItem14752, PHRASE_FOLLOW_join_in_fromListItem14752);
						followingStackPointer_--;
						if (failed) return ;

						break;

				}
				if (backtracking == 0) Do(262181u, TE(-1));
			}
			catch (RecognitionException e_)
			{
				// The error is reported and recovered from here and not rethrown, so the caller
				// goes on parsing after a bad item.
				ReportError(e_);
				Recover(input, e_);
			}
			finally
			{
				// Runs on every exit, including the early returns, but clears the helper only at
				// backtracking level 0 in RequiredTokens mode.
				if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.RequiredTokens) {
					synpredHelper.Clear(backtracking);
				}
			}
			return ;
		}
		/// <summary>
		/// Decides which kind of FROM item follows by looking up to six tokens ahead, then calls
		/// the matching sub-rule. alt 1 calls fromItemTable, 2 fromItemFunction, 3
		/// fromItemBuiltInFunction, 4 fromItemRows and 5 fromItemEnclosed.
		/// </summary>
		public void fromListItemOption()
		{

			// The CodeContexts value passed to Do depends on the first token: ONLY, token 743, or
			// anything else each give a different value. This call runs even while backtracking.
			if (input.LA(1)==ONLY) {
				Do(131075u, (CodeContexts)NationalString, TE(-1));
			} else if (input.LA(1)==743) {
				Do(131075u, (CodeContexts)97, TE(-1));
			} else {
				Do(131075u, (CodeContexts)Identifier, TE(-1));
			}
			try {
				// The starting value 5 is never used as it stands. Every branch of the switch
				// below either sets alt6 or returns.
				int alt6 = 5;
				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_866, true, suppressEmanateTokens ? null : PHRASE_ARRAY_334);
				// The switch key comes from CheckIdentifier at position 1 with two check arrays,
				// not from input.LA(1) directly.
				int alt6Index = CheckIdentifier(1, CHECK_ARRAY_867, CHECK_ARRAY_868);
				switch ( alt6Index )
				{
				case ONLY:
				{
					alt6 = 1;
				}
				break;
				// A leading token 15 may start either a table name or a function call, so what
				// follows decides. LPAREN right after it means a function. Token 81 followed by a
				// name adds one part to the name and moves the check two tokens further on. A
				// token from the listed follow set means a table.
				case 15:
				{
					EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_869, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
					// This array lists the tokens that may come after a complete table item. The
					// same list recurs at positions 4 and 6.
					int LA6_2 = CheckIdentifier(2, new int[] { -1, StatementDelimiter, LPAREN, RPAREN, STAR, 77, 81, AS, 313, 317, 446, 495, 507, 520, 537, 539, 556, 601, 622, 695, 750, 754, 770, 820, 873, 878, 888, 1119, 1123, TABLESAMPLE, 1351, 1373, 1396, 1400, 1403 }, CHECK_ARRAY_870);
					switch (LA6_2 )
					{
						case LPAREN:
							{
								alt6 = 2;
								}
							break;
						case 81:
							{
								// The token at position 3 must be a name, or no choice fits. That
								// error uses state 7.
								int LA6_3 = input.LA(3);
								EmanateFollowTokens(2, suppressEmanateTokens ? null : CHECK_ARRAY_871, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
								if (LA6_3 == MetaIdentifier(3, CHECK_ARRAY_EMPTY))
								{
									EmanateFollowTokens(3, suppressEmanateTokens ? null : CHECK_ARRAY_872, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
									int LA6_4 = CheckIdentifier(4, new int[] { -1, StatementDelimiter, LPAREN, RPAREN, STAR, 77, 81, AS, 313, 317, 446, 495, 507, 520, 537, 539, 556, 601, 622, 695, 750, 754, 770, 820, 873, 878, 888, 1119, 1123, TABLESAMPLE, 1351, 1373, 1396, 1400, 1403 }, CHECK_ARRAY_873);
									// Same test one part further on. For example, "a 81 b ("
									// reaches LPAREN at position 4 and gives alt 2. "a 81 b"
									// followed by end of input (-1) gives alt 1.
									switch (LA6_4 )
									{
										case LPAREN:
											{
												alt6 = 2;
												}
											break;
										case 81:
											{
												int LA6_5 = input.LA(5);
												EmanateFollowTokens(4, suppressEmanateTokens ? null : CHECK_ARRAY_874, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
												if (LA6_5 == MetaIdentifier(5, CHECK_ARRAY_EMPTY))
												{
													// At position 6 only LPAREN gives a function. A
													// follow token gives a table, and there is no case
													// for a further 81. So at most three name parts are
													// accepted on this path.
													int LA6_6 = input.LA(6);
													EmanateFollowTokens(5, suppressEmanateTokens ? null : CHECK_ARRAY_875, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
													if (LA6_6 == LPAREN)
													{
														alt6 = 2;
													}
													else if (LA6_6 == -1 || LA6_6 == StatementDelimiter || LA6_6 == MetaIdentifier(6, new int[] { -1, StatementDelimiter, LPAREN, RPAREN, STAR, 77, AS, 313, 317, 446, 495, 507, 520, 537, 539, 556, 601, 622, 695, 750, 754, 770, 820, 873, 878, 888, 1119, 1123, TABLESAMPLE, 1351, 1373, 1396, 1400, 1403 }))
													{
														alt6 = 1;
													}
													else
													{
														switch (LA6_6 )
														{
															case RPAREN:
															case STAR:
															case 77:
															case AS:
															case 313:
															case 317:
															case 446:
															case 495:
															case 507:
															case 520:
															case 537:
															case 539:
															case 556:
															case 601:
															case 622:
															case 695:
															case 750:
															case 754:
															case 770:
															case 820:
															case 873:
															case 878:
															case 888:
															case 1119:
															case 1123:
															case TABLESAMPLE:
															case 1351:
															case 1373:
															case 1396:
															case 1400:
															case 1403:
																{
																	alt6 = 1;
																	}
																break;

															default:
															{
																// Each error branch builds a NoViableAltException
																// for decision 594 and passes the number of tokens
																// already examined to ConfirmLookAheadTokens. It
																// then reports the error through ProcessSyntaxError
																// and returns without throwing, so the catch block
																// and the closing Do(131077u) are both skipped.
																NoViableAltException nvae =
																	new NoViableAltException("", 594, Comment, input);

																ConfirmLookAheadTokens(5, false);
																ProcessSyntaxError(nvae);
																return;
															}
														}
													}
												}
												else
												{
													NoViableAltException nvae =
														new NoViableAltException("", 594, MonetaryValue, input);

													ConfirmLookAheadTokens(4, false);
													ProcessSyntaxError(nvae);
													return;
												}

											}
											break;
										// A single-part name at position 3 followed by one of
										// these tokens is a table reference, so alt6 becomes 1.
										case -1:
										case StatementDelimiter:
										case 52:
										case RPAREN:
										case STAR:
										case 77:
										case AS:
										case 313:
										case 317:
										case 446:
										case 495:
										case 507:
										case 520:
										case 537:
										case 539:
										case 556:
										case 601:
										case 622:
										case 695:
										case 750:
										case 754:
										case 770:
										case 820:
										case 873:
										case 878:
										case 888:
										case 1119:
										case 1123:
										case TABLESAMPLE:
										case 1351:
										case 1373:
										case 1396:
										case 1400:
										case 1403:
											{
												alt6 = 1;
												}
											break;

										default:
										{
											NoViableAltException nvae =
												new NoViableAltException("", 594, 9, input);

											ConfirmLookAheadTokens(3, false);
											ProcessSyntaxError(nvae);
											return;
										}
									}
								}
								else
								{
									NoViableAltException nvae =
										new NoViableAltException("", 594, 7, input);

									ConfirmLookAheadTokens(2, false);
									ProcessSyntaxError(nvae);
									return;
								}

							}
							break;
						// A bare leading token 15 directly followed by a follow token, such as end
						// of input, STAR or AS, is taken as a table.
						case -1:
						case StatementDelimiter:
						case 52:
						case RPAREN:
						case STAR:
						case 77:
						case AS:
						case 313:
						case 317:
						case 446:
						case 495:
						case 507:
						case 520:
						case 537:
						case 539:
						case 556:
						case 601:
						case 622:
						case 695:
						case 750:
						case 754:
						case 770:
						case 820:
						case 873:
						case 878:
						case 888:
						case 1119:
						case 1123:
						case TABLESAMPLE:
						case 1351:
						case 1373:
						case 1396:
						case 1400:
						case 1403:
							{
								alt6 = 1;
								}
							break;

						default:
						{
									NoViableAltException nvae =
										new NoViableAltException("", 594, 2, input);
									ConfirmLookAheadTokens(1, false);
									ProcessSyntaxError(nvae);
									return;
						}
					}

				}
				break;
				// After token 743, the second token decides. Token 15 gives a function (2), token
				// 1134 gives fromItemRows (4), and LPAREN gives fromItemEnclosed (5). Any other
				// token is an error with state 3. A table is never chosen after 743.
				case 743:
				{
					EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_876, true, suppressEmanateTokens ? null : PHRASE_ARRAY_335);
					int LA6_24 = CheckIdentifier(2, CHECK_ARRAY_877, CHECK_ARRAY_878);
					switch (LA6_24 )
					{
						case 15:
							{
								alt6 = 2;
								}
							break;
						case 1134:
							{
								alt6 = 4;
								}
							break;
						case LPAREN:
							{
								alt6 = 5;
								}
							break;

						default:
						{
									NoViableAltException nvae =
										new NoViableAltException("", 594, 3, input);
									ConfirmLookAheadTokens(1, false);
									ProcessSyntaxError(nvae);
									return;
						}
					}

				}
				break;
				// Any of these first tokens selects fromItemBuiltInFunction without further
				// lookahead.
				case 241:
				case 265:
				case 269:
				case 322:
				case 324:
				case 326:
				case 327:
				case 330:
				case 331:
				case 332:
				case 461:
				case 538:
				case 749:
				case 750:
				case 759:
				case 760:
				case 861:
				case 898:
				case 1022:
				case 1123:
				case 1130:
				case 1166:
				case 1232:
				case 1307:
				case 1371:
				case 1419:
				case 1420:
				case 1421:
				case 1422:
				case 1423:
				case 1424:
				case 1425:
				case 1426:
				{
					alt6 = 3;
				}
				break;
				// Token 1134 and LPAREN as the first token give the same choices they give after
				// 743.
				case 1134:
				{
					alt6 = 4;
				}
				break;
				case LPAREN:
				{
					alt6 = 5;
				}
				break;
				default:
				{
						NoViableAltException nvae =
							new NoViableAltException("", 594, 0, input);
						ConfirmLookAheadTokens(-1, false);
						ProcessSyntaxError(nvae);
						return;
				}
				}

				// Only one sub-rule runs. A failure inside it returns before the closing Do.
				switch (alt6) {
					case 1:
						{
						PushFollow(FOLLOW_fromItemTable_in_fromListItemOption14776);
						fromItemTable();
						EmanateFollowTokens(-1, FOLLOW_fromItemTable_in_fromListItemOption14776, PHRASE_FOLLOW_fromItemTable_in_fromListItemOption14776);
						followingStackPointer_--;
						if (failed) return ;
						}
						break;
					case 2:
						{
						PushFollow(FOLLOW_fromItemFunction_in_fromListItemOption14781);
						fromItemFunction();
						EmanateFollowTokens(-1, FOLLOW_fromItemFunction_in_fromListItemOption14781, PHRASE_FOLLOW_fromItemFunction_in_fromListItemOption14781);
						followingStackPointer_--;
						if (failed) return ;
						}
						break;
					case 3:
						{
						PushFollow(FOLLOW_fromItemBuiltInFunction_in_fromListItemOption14786);
						fromItemBuiltInFunction();
						EmanateFollowTokens(-1, FOLLOW_fromItemBuiltInFunction_in_fromListItemOption14786, PHRASE_FOLLOW_fromItemBuiltInFunction_in_fromListItemOption14786);
						followingStackPointer_--;
						if (failed) return ;
						}
						break;
					case 4:
						{
						PushFollow(FOLLOW_fromItemRows_in_fromListItemOption14791);
						fromItemRows();
						EmanateFollowTokens(-1, FOLLOW_fromItemRows_in_fromListItemOption14791, PHRASE_FOLLOW_fromItemRows_in_fromListItemOption14791);
						followingStackPointer_--;
						if (failed) return ;
						}
						break;
					case 5:
						{
						PushFollow(FOLLOW_fromItemEnclosed_in_fromListItemOption14796);
						fromItemEnclosed();
						EmanateFollowTokens(-1, FOLLOW_fromItemEnclosed_in_fromListItemOption14796, PHRASE_FOLLOW_fromItemEnclosed_in_fromListItemOption14796);
						followingStackPointer_--;
						if (failed) return ;
						}
						break;

				}
				// Paired with the Do(131075u, ...) call at the top of the method. It is reached
				// only when the chosen sub-rule succeeds.
				Do(131077u);
			}
			catch (RecognitionException e_)
			{
				ReportError(e_);
				Recover(input, e_);
			}
			finally
			{
				if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.RequiredTokens) {
					synpredHelper.Clear(backtracking);
				}
			}
			return ;
		}
		/// <summary>
		/// Parses a table reference in one of two forms. The first is ONLY, a name, an optional
		/// alias and an optional tablesample. The second is a name, an optional STAR via
		/// includeDescedants, an optional alias and an optional tablesample. It then registers the
		/// name and any alias.
		/// </summary>
		public void fromItemTable()
		{

			RedShiftPlParser.fromItemName_return fromItemName5 = default(RedShiftPlParser.fromItemName_return);

			// Stays null unless an alias is parsed. The registration step below tests for this.
			RedShiftPlParser.tableAlias_return tableAlias6 = default(RedShiftPlParser.tableAlias_return);



			try {
				int alt9 = 2;
				int LA9_0 = input.LA(1);
				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_879, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
				// The ONLY form does not check for the STAR suffix. Only the plain-name form calls
				// includeDescedants.
				if ((LA9_0==ONLY))
				{
					alt9 = 1;
				}
				else if (LA9_0 == MetaIdentifier(1, CHECK_ARRAY_880))
				{
					alt9 = 2;
				}
				else
				{
						NoViableAltException nvae =
							new NoViableAltException("", 600, 0, input);
						ConfirmLookAheadTokens(-1, false);
						ProcessSyntaxError(nvae);
						return ;
				}
				switch (alt9) {
					case 1:
						{
						Match(input, ONLY, FOLLOW_879_in_fromItemTable14813, PHRASE_FOLLOW_879_in_fromItemTable14813); if (failed) return ;
						PushFollow(FOLLOW_fromItemName_in_fromItemTable14819);
						fromItemName5 = fromItemName();
						EmanateFollowTokens(-1, FOLLOW_fromItemName_in_fromItemTable14819, PHRASE_FOLLOW_fromItemName_in_fromItemTable14819);
						followingStackPointer_--;
						if (failed) return ;
						// Records TABLESAMPLE as an expected keyword at position 1 before the
						// optional alias is tested, so the keyword is still offered when no alias
						// is written.
						AddExpectedKeywords(1, new int[] { TABLESAMPLE });
						int alt7 = 2;
						int LA7_0 = input.LA(1);
						EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_881, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
						// An alias is taken when the next token is a name or AS. Otherwise alt7
						// stays 2 and parsing moves on to the tablesample check.
						if (LA7_0 == MetaIdentifier(1, CHECK_ARRAY_882) || LA7_0 == AS)
						{
							alt7 = 1;
						}
						else {
							if (recoveryMode == SyntaxErrorRecoveryMode.RequiredTokens)
								ConfirmLookAheadTokens(-1, true);
						}
						switch (alt7)
						{

							case 1:
								PushFollow(FOLLOW_tableAlias_in_fromItemTable14827);
								tableAlias6 = tableAlias();
								EmanateFollowTokens(-1, FOLLOW_tableAlias_in_fromItemTable14827, PHRASE_FOLLOW_tableAlias_in_fromItemTable14827);
								followingStackPointer_--;
								if (failed) return ;


								break;

						}
						int alt8 = 2;
						int LA8_0 = input.LA(1);
						EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_883, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
						// The tablesample clause is parsed only when TABLESAMPLE is the very next
						// token.
						if ((LA8_0==TABLESAMPLE))
						{
							alt8 = 1;
						}
						else {
							if (recoveryMode == SyntaxErrorRecoveryMode.RequiredTokens)
								ConfirmLookAheadTokens(-1, true);
						}
						switch (alt8)
						{

							case 1:
								PushFollow(FOLLOW_tableSample_in_fromItemTable14830);
								tableSample();
								EmanateFollowTokens(-1, FOLLOW_tableSample_in_fromItemTable14830, PHRASE_FOLLOW_tableSample_in_fromItemTable14830);
								followingStackPointer_--;
								if (failed) return ;


								break;

						}

						}
						break;
					case 2:
						{
						PushFollow(FOLLOW_fromItemName_in_fromItemTable14840);
						fromItemName5 = fromItemName();
						EmanateFollowTokens(-1, FOLLOW_fromItemName_in_fromItemTable14840, PHRASE_FOLLOW_fromItemName_in_fromItemTable14840);
						followingStackPointer_--;
						if (failed) return ;
						int alt10 = 2;
						int LA10_0 = input.LA(1);
						EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_884, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
						// STAR directly after the name is handed to includeDescedants.
						if ((LA10_0==STAR))
						{
							alt10 = 1;
						}
						else {
							if (recoveryMode == SyntaxErrorRecoveryMode.RequiredTokens)
								ConfirmLookAheadTokens(-1, true);
						}
						switch (alt10)
						{

							case 1:
								PushFollow(FOLLOW_includeDescedants_in_fromItemTable14842);
								includeDescedants();
								EmanateFollowTokens(-1, FOLLOW_includeDescedants_in_fromItemTable14842, PHRASE_FOLLOW_includeDescedants_in_fromItemTable14842);
								followingStackPointer_--;
								if (failed) return ;


								break;

						}
						AddExpectedKeywords(1, new int[] { TABLESAMPLE });
						int alt11 = 2;
						int LA11_0 = input.LA(1);
						EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_885, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
						// Same alias test as in the ONLY form, applied here after the optional
						// STAR.
						if (LA11_0 == MetaIdentifier(1, CHECK_ARRAY_886) || LA11_0 == AS)
						{
							alt11 = 1;
						}
						else {
							if (recoveryMode == SyntaxErrorRecoveryMode.RequiredTokens)
								ConfirmLookAheadTokens(-1, true);
						}
						switch (alt11)
						{

							case 1:
								PushFollow(FOLLOW_tableAlias_in_fromItemTable14851);
								tableAlias6 = tableAlias();
								EmanateFollowTokens(-1, FOLLOW_tableAlias_in_fromItemTable14851, PHRASE_FOLLOW_tableAlias_in_fromItemTable14851);
								followingStackPointer_--;
								if (failed) return ;


								break;

						}
						int alt12 = 2;
						int LA12_0 = input.LA(1);
						EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_887, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
						if ((LA12_0==TABLESAMPLE))
						{
							alt12 = 1;
						}
						else {
							if (recoveryMode == SyntaxErrorRecoveryMode.RequiredTokens)
								ConfirmLookAheadTokens(-1, true);
						}
						switch (alt12)
						{

							case 1:
								PushFollow(FOLLOW_tableSample_in_fromItemTable14854);
								tableSample();
								EmanateFollowTokens(-1, FOLLOW_tableSample_in_fromItemTable14854, PHRASE_FOLLOW_tableSample_in_fromItemTable14854);
								followingStackPointer_--;
								if (failed) return ;


								break;

						}

						}
						break;

				}
				// Registration runs only outside backtracking, where fromItemName has filled in
				// name and span. For "t1 AS a", Do(262192u, ...) records t1 with TableSourceTypes
				// and its span. The alias call then records a as an Alias declaration tied to t1,
				// using the alias's own span.
				if ( backtracking==0 )
				{

				  			Do(262192u, fromItemName5.name, TableSourceTypes, fromItemName5.span);
				  			if (tableAlias6 != null)
				  				Do(262153u, tableAlias6.name, DeclarationRepository.DeclarationType.Alias, fromItemName5.name, TableSourceTypes, tableAlias6.span);
				  		
				}
			}
			catch (RecognitionException e_)
			{
				ReportError(e_);
				Recover(input, e_);
			}
			finally
			{
				if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.RequiredTokens) {
					synpredHelper.Clear(backtracking);
				}
			}
			return ;
		}
		/// <summary>
		/// Matches a single STAR. When not backtracking, WS(null) is called before and after the
		/// match.
		/// </summary>
		public void includeDescedants()
		{
			try {
				{
				if ( backtracking==0 ) WS(null);
				Match(input, STAR, FOLLOW_75_in_includeDescedants14868, PHRASE_FOLLOW_75_in_includeDescedants14868); if (failed) return ;
				if ( backtracking==0 ) WS(null);


				}

			}
			catch (RecognitionException e_)
			{
				ReportError(e_);
				Recover(input, e_);
			}
			finally
			{
				if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.RequiredTokens) {
					synpredHelper.Clear(backtracking);
				}
			}
			return ;
		}

		/// <summary>
		/// Parses a composite name and returns it with its text and span. retval.start is the first
		/// token and retval.stop the last consumed token (LT(-1)).
		/// </summary>
		public RedShiftPlParser.fromItemName_return fromItemName()
		{
		  RedShiftPlParser.fromItemName_return retval = new RedShiftPlParser.fromItemName_return();
		  retval.start = input.LT(1);

			// Token tracking starts before compositeName, so the tracked text and span cover every
			// token of the dotted name.
			StartTrackTokens();
			try {
				{
				PushFollow(FOLLOW_compositeName_in_fromItemName14897);
				compositeName();
				EmanateFollowTokens(-1, FOLLOW_compositeName_in_fromItemName14897, PHRASE_FOLLOW_compositeName_in_fromItemName14897);
				followingStackPointer_--;
				// On failure the result is returned with only start set. name and span stay unset.
				if (failed) return retval;
				retval.stop = input.LT(-1);
				// Only at backtracking level 0 is tracking ended and the text and span read. A
				// speculative parse leaves retval.name unset.
				if ( backtracking==0 )
				{
				  EndTrackTokens();
				  retval.name = GetTrackedText(false, false, String.Empty);
				  retval.span = GetTrackedSpan(true);
				}

				}

			}
			catch (RecognitionException e_)
			{
				ReportError(e_);
				Recover(input, e_);
			}
			finally
			{
				if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.RequiredTokens) {
					synpredHelper.Clear(backtracking);
				}
			}
			return retval;
		}
		/// <summary>
		/// Parses TABLESAMPLE, an identifier, an argument list and an optional REPEATABLE (
		/// expression ) clause. For example, a method name with (10) REPEATABLE (5) takes the
		/// optional branch. The opening Do call runs even while backtracking and is paired with the
		/// Do(131077u) at the end.
		/// </summary>
		public void tableSample()
		{
			Do(131075u, default(CodeContexts), TE(-1));
			try {
				Match(input, TABLESAMPLE, FOLLOW_1256_in_tableSample14920, PHRASE_FOLLOW_1256_in_tableSample14920); if (failed) return ;
				Match(input, Identifier, FOLLOW_Identifier_in_tableSample14922, PHRASE_FOLLOW_Identifier_in_tableSample14922); if (failed) return ;
				PushFollow(FOLLOW_arguments_in_tableSample14924);
				arguments();
				EmanateFollowTokens(-1, FOLLOW_arguments_in_tableSample14924, PHRASE_FOLLOW_arguments_in_tableSample14924);
				followingStackPointer_--;
				if (failed) return ;
				int alt13 = 2;
				int LA13_0 = input.LA(1);
				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_888, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
				// The REPEATABLE clause is optional. Without it, only the lookahead is confirmed
				// in RequiredTokens mode.
				if ((LA13_0==REPEATABLE))
				{
					alt13 = 1;
				}
				else {
					if (recoveryMode == SyntaxErrorRecoveryMode.RequiredTokens)
						ConfirmLookAheadTokens(-1, true);
				}
				switch (alt13)
				{

					case 1:
						// Inside this clause, REPEATABLE, LPAREN, the scalar expression and RPAREN
						// must all appear in order. Any failed match returns before the closing
						// Do.
						Match(input, REPEATABLE, FOLLOW_1106_in_tableSample14927, PHRASE_FOLLOW_1106_in_tableSample14927); if (failed) return ;
						Match(input, LPAREN, FOLLOW_73_in_tableSample14929, PHRASE_FOLLOW_73_in_tableSample14929); if (failed) return ;
						PushFollow(FOLLOW_expressionScalar_in_tableSample14931);
						expressionScalar();
						EmanateFollowTokens(-1, FOLLOW_expressionScalar_in_tableSample14931, PHRASE_FOLLOW_expressionScalar_in_tableSample14931);
						followingStackPointer_--;
						if (failed) return ;
						Match(input, RPAREN, FOLLOW_74_in_tableSample14933, PHRASE_FOLLOW_74_in_tableSample14933); if (failed) return ;


						break;

				}
				Do(131077u);

			}
			catch (RecognitionException e_)
			{
				ReportError(e_);
				Recover(input, e_);
			}
			finally
			{
				if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.RequiredTokens) {
					synpredHelper.Clear(backtracking);
				}
			}
			return ;
		}
 	}
}
