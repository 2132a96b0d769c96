/*
 * Recognizes a set of grammar rules by peeking at the next token type with input.LA, picking one
 * alternative in a switch, then matching tokens or calling sub-rules. explainOption reads an
 * option keyword and, for most keywords, an optional value parsed by explaintOptionValue.
 * statementToExplain dispatches on the first token to one of seven statement rules, including
 * ddlToExplain, while fetchStatement parses its own run of optional parts. Each sub-rule call is
 * bracketed by PushFollow and a decrement of followingStackPointer_, and the shared failed flag is
 * checked after every step. Recognition errors are reported and recovered inside each rule.
 */
using System;

using Antlr.Runtime;

using Devart.DbForge;
using Devart.DbForge.LanguageService;
using Devart.DbForge.LanguageService.PgSql;

public partial class RedShiftPlParser : PgSqlParserBase
{
	/// <summary>
	/// Parses one option: a keyword token chosen from eight, then either an optional value
	/// (alternatives 1 to 7) or one required token from a four-member set (alternative 8). For
	/// example, input 1388 872 selects alternative 2, matches 1388, finds 872 in the value set and
	/// lets explaintOptionValue match it as its third alternative; 1388 followed by any other token
	/// matches 1388 alone.
	/// </summary>
	public void explainOption()
	{
		try
		{
			// The starting 8 is always overwritten: every listed token assigns an alternative, and
			// any other token returns through the default case.
			int alt508 = 8;
			// When suppressEmanateTokens is set, null is passed in place of both arrays.
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_733, true, suppressEmanateTokens ? null : PHRASE_ARRAY_289);

			switch (((Parser)this).input.LA(1))
			{
			case 143:
				{
					alt508 = 1;
				}
				break;
			case 1388:
				{
					alt508 = 2;
				}
				break;
			case 307:
				{
					alt508 = 3;
				}
				break;
			case 223:
				{
					alt508 = 4;
				}
				break;
			case 1276:
				{
					alt508 = 5;
				}
				break;
			case 1175:
				{
					alt508 = 6;
				}
				break;
			case 1239:
				{
					alt508 = 7;
				}
				break;
			case 512:
				{
					alt508 = 8;
				}
				break;
			// No alternative starts with this token, so the error goes to ProcessSyntaxError and
			// the rule returns before matching any token.
			default:
				NoViableAltException nvae508 =
					new NoViableAltException("", 505, 0, (IIntStream)((Parser)this).input);

				ConfirmLookAheadTokens(-1, false);
				ProcessSyntaxError(nvae508);

				return;
			}

			switch (alt508)
			{
			case 1:
				{
					// A mismatch leaves this.failed set; each step checks it and returns so no
					// later part of the rule is attempted.
					Match((IIntStream)((Parser)this).input, 143, FOLLOW_143_in_explainOption12850, PHRASE_FOLLOW_143_in_explainOption12850);
					if (this.failed)
						return;

					// 2 means the value is skipped; it becomes 1 only when the next token can
					// start explaintOptionValue.
					int alt503 = 2;
					int LA503_0 = ((Parser)this).input.LA(1);

					{
						EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_734, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
						switch (LA503_0)
						{
							// These five token types are exactly the ones explaintOptionValue
							// switches on, so it is entered only when its own dispatch will find
							// an alternative.
							case 9:
							case 462:
							case 872:
							case 878:
							case 1309:
							{
								alt503 = 1;
								break;
							}

							default:
							{
								// The value is optional, so any other token is not an error here;
								// only in ErrorRecovery mode are the look-ahead tokens confirmed.
								if (this.recoveryMode == SyntaxErrorRecoveryMode.ErrorRecovery)
									ConfirmLookAheadTokens(-1, true);
								break;
							}
						}
					}

					switch (alt503)
					{
					case 1:
						{
							// PushFollow and the decrement of followingStackPointer_ must stay
							// paired; the decrement comes before the failed check, so the follow
							// stack is balanced even when the sub-rule fails.
							PushFollow(FOLLOW_explaintOptionValue_in_explainOption12852);
							explaintOptionValue();
							EmanateFollowTokens(-1, FOLLOW_explaintOptionValue_in_explainOption12852, PHRASE_FOLLOW_explaintOptionValue_in_explainOption12852);

							followingStackPointer_--;
							if (this.failed)
								return;

						}
						break;
					}
				}
				break;
			case 2:
				{
					// Alternatives 2 to 7 repeat alternative 1 with a different keyword and their
					// own check arrays; the optional-value set is always the same five tokens.
					Match((IIntStream)((Parser)this).input, 1388, FOLLOW_1388_in_explainOption12858, PHRASE_FOLLOW_1388_in_explainOption12858);
					if (this.failed)
						return;

					int alt504 = 2;
					int LA504_0 = ((Parser)this).input.LA(1);

					{
						EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_735, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
						switch (LA504_0)
						{
							case 9:
							case 462:
							case 872:
							case 878:
							case 1309:
							{
								alt504 = 1;
								break;
							}

							default:
							{
								if (this.recoveryMode == SyntaxErrorRecoveryMode.ErrorRecovery)
									ConfirmLookAheadTokens(-1, true);
								break;
							}
						}
					}

					switch (alt504)
					{
					case 1:
						{
							PushFollow(FOLLOW_explaintOptionValue_in_explainOption12860);
							explaintOptionValue();
							EmanateFollowTokens(-1, FOLLOW_explaintOptionValue_in_explainOption12860, PHRASE_FOLLOW_explaintOptionValue_in_explainOption12860);

							followingStackPointer_--;
							if (this.failed)
								return;

						}
						break;
					}
				}
				break;
			case 3:
				{
					Match((IIntStream)((Parser)this).input, 307, FOLLOW_307_in_explainOption12866, PHRASE_FOLLOW_307_in_explainOption12866);
					if (this.failed)
						return;

					int alt505 = 2;
					int LA505_0 = ((Parser)this).input.LA(1);

					{
						EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_736, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
						switch (LA505_0)
						{
							case 9:
							case 462:
							case 872:
							case 878:
							case 1309:
							{
								alt505 = 1;
								break;
							}

							default:
							{
								if (this.recoveryMode == SyntaxErrorRecoveryMode.ErrorRecovery)
									ConfirmLookAheadTokens(-1, true);
								break;
							}
						}
					}

					switch (alt505)
					{
					case 1:
						{
							PushFollow(FOLLOW_explaintOptionValue_in_explainOption12868);
							explaintOptionValue();
							EmanateFollowTokens(-1, FOLLOW_explaintOptionValue_in_explainOption12868, PHRASE_FOLLOW_explaintOptionValue_in_explainOption12868);

							followingStackPointer_--;
							if (this.failed)
								return;

						}
						break;
					}
				}
				break;
			case 4:
				{
					Match((IIntStream)((Parser)this).input, 223, FOLLOW_223_in_explainOption12874, PHRASE_FOLLOW_223_in_explainOption12874);
					if (this.failed)
						return;

					int alt506 = 2;
					int LA506_0 = ((Parser)this).input.LA(1);

					{
						EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_737, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
						switch (LA506_0)
						{
							case 9:
							case 462:
							case 872:
							case 878:
							case 1309:
							{
								alt506 = 1;
								break;
							}

							default:
							{
								if (this.recoveryMode == SyntaxErrorRecoveryMode.ErrorRecovery)
									ConfirmLookAheadTokens(-1, true);
								break;
							}
						}
					}

					switch (alt506)
					{
					case 1:
						{
							PushFollow(FOLLOW_explaintOptionValue_in_explainOption12876);
							explaintOptionValue();
							EmanateFollowTokens(-1, FOLLOW_explaintOptionValue_in_explainOption12876, PHRASE_FOLLOW_explaintOptionValue_in_explainOption12876);

							followingStackPointer_--;
							if (this.failed)
								return;

						}
						break;
					}
				}
				break;
			case 5:
				{
					Match((IIntStream)((Parser)this).input, 1276, FOLLOW_1276_in_explainOption12882, PHRASE_FOLLOW_1276_in_explainOption12882);
					if (this.failed)
						return;

					int alt507 = 2;
					int LA507_0 = ((Parser)this).input.LA(1);

					{
						EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_738, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
						switch (LA507_0)
						{
							case 9:
							case 462:
							case 872:
							case 878:
							case 1309:
							{
								alt507 = 1;
								break;
							}

							default:
							{
								if (this.recoveryMode == SyntaxErrorRecoveryMode.ErrorRecovery)
									ConfirmLookAheadTokens(-1, true);
								break;
							}
						}
					}

					switch (alt507)
					{
					case 1:
						{
							PushFollow(FOLLOW_explaintOptionValue_in_explainOption12884);
							explaintOptionValue();
							EmanateFollowTokens(-1, FOLLOW_explaintOptionValue_in_explainOption12884, PHRASE_FOLLOW_explaintOptionValue_in_explainOption12884);

							followingStackPointer_--;
							if (this.failed)
								return;

						}
						break;
					}
				}
				break;
			case 6:
				{
					Match((IIntStream)((Parser)this).input, 1175, FOLLOW_1175_in_explainOption12890, PHRASE_FOLLOW_1175_in_explainOption12890);
					if (this.failed)
						return;

					int alt509 = 2;
					int LA509_0 = ((Parser)this).input.LA(1);

					{
						EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_739, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
						switch (LA509_0)
						{
							case 9:
							case 462:
							case 872:
							case 878:
							case 1309:
							{
								alt509 = 1;
								break;
							}

							default:
							{
								if (this.recoveryMode == SyntaxErrorRecoveryMode.ErrorRecovery)
									ConfirmLookAheadTokens(-1, true);
								break;
							}
						}
					}

					switch (alt509)
					{
					case 1:
						{
							PushFollow(FOLLOW_explaintOptionValue_in_explainOption12892);
							explaintOptionValue();
							EmanateFollowTokens(-1, FOLLOW_explaintOptionValue_in_explainOption12892, PHRASE_FOLLOW_explaintOptionValue_in_explainOption12892);

							followingStackPointer_--;
							if (this.failed)
								return;

						}
						break;
					}
				}
				break;
			case 7:
				{
					Match((IIntStream)((Parser)this).input, 1239, FOLLOW_1239_in_explainOption12898, PHRASE_FOLLOW_1239_in_explainOption12898);
					if (this.failed)
						return;

					int alt510 = 2;
					int LA510_0 = ((Parser)this).input.LA(1);

					{
						EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_740, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
						switch (LA510_0)
						{
							case 9:
							case 462:
							case 872:
							case 878:
							case 1309:
							{
								alt510 = 1;
								break;
							}

							default:
							{
								if (this.recoveryMode == SyntaxErrorRecoveryMode.ErrorRecovery)
									ConfirmLookAheadTokens(-1, true);
								break;
							}
						}
					}

					switch (alt510)
					{
					case 1:
						{
							PushFollow(FOLLOW_explaintOptionValue_in_explainOption12900);
							explaintOptionValue();
							EmanateFollowTokens(-1, FOLLOW_explaintOptionValue_in_explainOption12900, PHRASE_FOLLOW_explaintOptionValue_in_explainOption12900);

							followingStackPointer_--;
							if (this.failed)
								return;

						}
						break;
					}
				}
				break;
			case 8:
				{
					// The eighth keyword takes no explaintOptionValue; exactly one token from the
					// four-member set tested below must follow it.
					Match((IIntStream)((Parser)this).input, 512, FOLLOW_512_in_explainOption12906, PHRASE_FOLLOW_512_in_explainOption12906);
					if (this.failed)
						return;

					if (((Parser)this).input.LA(1) == 696 || ((Parser)this).input.LA(1) == 1263 || ((Parser)this).input.LA(1) == 1414 || ((Parser)this).input.LA(1) == 1429)
					{
						EmanateFollowTokens(1, FOLLOW_set_in_explainOption12908, PHRASE_FOLLOW_set_in_explainOption12908);
						// The set member is consumed with NextToken, and errorRecovery and failed
						// are then reset because a token was accepted.
						NextToken(CHECK_ARRAY_741);

						this.errorRecovery = false;
						this.failed = false;
					}
					else
					{
						// A token outside the set is wrapped in a MismatchedSetException and
						// passed to ProcessSyntaxError, and the rule returns with 512 already
						// matched.
						MismatchedSetException mse = new MismatchedSetException(null, (IIntStream)((Parser)this).input);
						ProcessSyntaxError(mse);

						return;
					}
				}
				break;

			// Not taken, since alt508 is always 1 to 8 by this point.
			default:
				break;
			}
		}
		catch (RecognitionException exc)
		{
			// Exceptions thrown by Match or a sub-rule land here; ReportError records the error,
			// then Recover is called on the input stream so the caller can go on.
			ReportError(exc);
			Recover((IIntStream)((Parser)this).input, exc);
		}
		finally
		{
			// Runs on every exit, including the early returns inside try; the helper is cleared
			// only when not backtracking and in ErrorRecovery mode.
			if (backtracking == 0 && this.recoveryMode == SyntaxErrorRecoveryMode.ErrorRecovery)
				this.synpredHelper.Clear(backtracking);
		}
	}

	/// <summary>
	/// Parses one option value from four alternatives chosen by the next token: 462 or 1309 go to
	/// boolConstant, while 878, 872 and 9 are matched as single tokens. For example, 1309 sets
	/// alt513 to 1 and leaves the token for boolConstant; 9 sets it to 4 and is matched with the
	/// follow sets named for IntegerDecimalNumber.
	/// </summary>
	public void explaintOptionValue()
	{
		try
		{
			int alt513 = 4;
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_742, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

			switch (((Parser)this).input.LA(1))
			{
			case 462:
			case 1309:
				{
					alt513 = 1;
				}
				break;
			case 878:
				{
					alt513 = 2;
				}
				break;
			case 872:
				{
					alt513 = 3;
				}
				break;
			case 9:
				{
					alt513 = 4;
				}
				break;
			// explainOption enters this rule only on the five tokens listed above, so from there
			// this case is not taken.
			default:
				NoViableAltException nvae513 =
					new NoViableAltException("", 506, 0, (IIntStream)((Parser)this).input);

				ConfirmLookAheadTokens(-1, false);
				ProcessSyntaxError(nvae513);

				return;
			}

			switch (alt513)
			{
			case 1:
				{
					// No token is consumed before this call; both 462 and 1309 are left for
					// boolConstant.
					PushFollow(FOLLOW_boolConstant_in_explaintOptionValue12933);
					boolConstant();
					EmanateFollowTokens(-1, FOLLOW_boolConstant_in_explaintOptionValue12933, PHRASE_FOLLOW_boolConstant_in_explaintOptionValue12933);

					followingStackPointer_--;
					if (this.failed)
						return;

				}
				break;
			case 2:
				{
					Match((IIntStream)((Parser)this).input, 878, FOLLOW_878_in_explaintOptionValue12938, PHRASE_FOLLOW_878_in_explaintOptionValue12938);
					if (this.failed)
						return;

				}
				break;
			case 3:
				{
					Match((IIntStream)((Parser)this).input, 872, FOLLOW_872_in_explaintOptionValue12943, PHRASE_FOLLOW_872_in_explaintOptionValue12943);
					if (this.failed)
						return;

				}
				break;
			case 4:
				{
					Match((IIntStream)((Parser)this).input, 9, FOLLOW_IntegerDecimalNumber_in_explaintOptionValue12948, PHRASE_FOLLOW_IntegerDecimalNumber_in_explaintOptionValue12948);
					if (this.failed)
						return;

				}
				break;

			default:
				break;
			}
		}
		catch (RecognitionException exc)
		{
			ReportError(exc);
			Recover((IIntStream)((Parser)this).input, exc);
		}
		finally
		{
			if (backtracking == 0 && this.recoveryMode == SyntaxErrorRecoveryMode.ErrorRecovery)
				this.synpredHelper.Clear(backtracking);
		}
	}

	/// <summary>
	/// Chooses the statement rule from the first token alone: 1403 cteQuery, 313 ddlToExplain, 368
	/// declareCursorStatement, 376, 605 or 1363 dmlStatement, 451 executeStatement, 73 or 1155
	/// selectStatement, 1379 valuesStatement. Token 313 is also the first token ddlToExplain
	/// matches, so the choice and the match agree.
	/// </summary>
	public void statementToExplain()
	{
		try
		{
			int alt514 = 7;
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_743, true, suppressEmanateTokens ? null : PHRASE_ARRAY_290);

			switch (((Parser)this).input.LA(1))
			{
			case 1403:
				{
					alt514 = 1;
				}
				break;
			case 313:
				{
					alt514 = 2;
				}
				break;
			case 368:
				{
					alt514 = 3;
				}
				break;
			case 376:
			case 605:
			case 1363:
				{
					alt514 = 4;
				}
				break;
			case 451:
				{
					alt514 = 5;
				}
				break;
			case 73:
			case 1155:
				{
					alt514 = 6;
				}
				break;
			case 1379:
				{
					alt514 = 7;
				}
				break;
			// Any other first token is a syntax error reported before anything is matched.
			default:
				NoViableAltException nvae514 =
					new NoViableAltException("", 507, 0, (IIntStream)((Parser)this).input);

				ConfirmLookAheadTokens(-1, false);
				ProcessSyntaxError(nvae514);

				return;
			}

			switch (alt514)
			{
			case 1:
				{
					// This rule consumes no token itself; each alternative only calls one sub-rule
					// between PushFollow and the follow-stack decrement.
					PushFollow(FOLLOW_cteQuery_in_statementToExplain12959);
					cteQuery();
					EmanateFollowTokens(-1, FOLLOW_cteQuery_in_statementToExplain12959, PHRASE_FOLLOW_cteQuery_in_statementToExplain12959);

					followingStackPointer_--;
					if (this.failed)
						return;

				}
				break;
			case 2:
				{
					PushFollow(FOLLOW_ddlToExplain_in_statementToExplain12964);
					ddlToExplain();
					EmanateFollowTokens(-1, FOLLOW_ddlToExplain_in_statementToExplain12964, PHRASE_FOLLOW_ddlToExplain_in_statementToExplain12964);

					followingStackPointer_--;
					if (this.failed)
						return;

				}
				break;
			case 3:
				{
					PushFollow(FOLLOW_declareCursorStatement_in_statementToExplain12969);
					declareCursorStatement();
					EmanateFollowTokens(-1, FOLLOW_declareCursorStatement_in_statementToExplain12969, PHRASE_FOLLOW_declareCursorStatement_in_statementToExplain12969);

					followingStackPointer_--;
					if (this.failed)
						return;

				}
				break;
			case 4:
				{
					PushFollow(FOLLOW_dmlStatement_in_statementToExplain12974);
					dmlStatement();
					EmanateFollowTokens(-1, FOLLOW_dmlStatement_in_statementToExplain12974, PHRASE_FOLLOW_dmlStatement_in_statementToExplain12974);

					followingStackPointer_--;
					if (this.failed)
						return;

				}
				break;
			case 5:
				{
					PushFollow(FOLLOW_executeStatement_in_statementToExplain12979);
					executeStatement();
					EmanateFollowTokens(-1, FOLLOW_executeStatement_in_statementToExplain12979, PHRASE_FOLLOW_executeStatement_in_statementToExplain12979);

					followingStackPointer_--;
					if (this.failed)
						return;

				}
				break;
			case 6:
				{
					PushFollow(FOLLOW_selectStatement_in_statementToExplain12984);
					selectStatement();
					EmanateFollowTokens(-1, FOLLOW_selectStatement_in_statementToExplain12984, PHRASE_FOLLOW_selectStatement_in_statementToExplain12984);

					followingStackPointer_--;
					if (this.failed)
						return;

				}
				break;
			case 7:
				{
					PushFollow(FOLLOW_valuesStatement_in_statementToExplain12989);
					valuesStatement();
					EmanateFollowTokens(-1, FOLLOW_valuesStatement_in_statementToExplain12989, PHRASE_FOLLOW_valuesStatement_in_statementToExplain12989);

					followingStackPointer_--;
					if (this.failed)
						return;

				}
				break;

			default:
				break;
			}
		}
		catch (RecognitionException exc)
		{
			ReportError(exc);
			Recover((IIntStream)((Parser)this).input, exc);
		}
		finally
		{
			if (backtracking == 0 && this.recoveryMode == SyntaxErrorRecoveryMode.ErrorRecovery)
				this.synpredHelper.Clear(backtracking);
		}
	}

	/// <summary>
	/// Parses token 313 followed by createMaterializedView (next token 783) or createTableStatement
	/// (758, 1249, 1259 or 1261), inside a node opened with CreateDdlNode(DdlAction.Create).
	/// </summary>
	public void ddlToExplain()
	{
		// Opened before try so that the CloseNode in finally pairs with it on every exit,
		// including the syntax-error return.
		CreateDdlNode(DdlAction.Create);

		try
		{
			Match((IIntStream)((Parser)this).input, 313, FOLLOW_313_in_ddlToExplain13006, PHRASE_FOLLOW_313_in_ddlToExplain13006);
			if (this.failed)
				return;

			int alt515 = 2;
			int LA515_0 = ((Parser)this).input.LA(1);

			{
				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_744, true, suppressEmanateTokens ? null : PHRASE_ARRAY_291);
				// 783 is tested on its own; the four table tokens share the second alternative.
				if (LA515_0 == 783)
				{
					alt515 = 1;
				}
				else
				{
					switch (LA515_0)
					{
						case 758:
						case 1249:
						case 1259:
						case 1261:
						{
							alt515 = 2;
							break;
						}

						default:
						{
							// One of the two creations is required after 313, so another token is
							// a syntax error; the return still passes through finally and closes
							// the node.
							NoViableAltException nvae515 =
								new NoViableAltException("", 508, 0, (IIntStream)((Parser)this).input);

							ConfirmLookAheadTokens(-1, false);
							ProcessSyntaxError(nvae515);

							return;
						}
					}
				}
			}

			switch (alt515)
			{
			case 1:
				{
					PushFollow(FOLLOW_createMaterializedView_in_ddlToExplain13009);
					createMaterializedView();
					EmanateFollowTokens(-1, FOLLOW_createMaterializedView_in_ddlToExplain13009, PHRASE_FOLLOW_createMaterializedView_in_ddlToExplain13009);

					followingStackPointer_--;
					if (this.failed)
						return;

				}
				break;
			case 2:
				{
					PushFollow(FOLLOW_createTableStatement_in_ddlToExplain13013);
					createTableStatement();
					EmanateFollowTokens(-1, FOLLOW_createTableStatement_in_ddlToExplain13013, PHRASE_FOLLOW_createTableStatement_in_ddlToExplain13013);

					followingStackPointer_--;
					if (this.failed)
						return;

				}
				break;
			}
		}
		catch (RecognitionException exc)
		{
			ReportError(exc);
			Recover((IIntStream)((Parser)this).input, exc);
		}
		finally
		{
			if (backtracking == 0 && this.recoveryMode == SyntaxErrorRecoveryMode.ErrorRecovery)
				this.synpredHelper.Clear(backtracking);

			// Balances the CreateDdlNode call made on entry.
			CloseNode(false);
		}
	}

	/// <summary>
	/// Parses token 495, an optional fetchDirection, an optional 517 or 574, a required Identifier
	/// and an optional intoClause, inside a node opened by CreateNode. For example, 495 517
	/// Identifier EOF skips fetchDirection because 517 is not in its start set, consumes 517,
	/// matches the identifier, then tests synpred1230 before trying intoClause.
	/// </summary>
	public void fetchStatement()
	{
		// Paired with CloseNode in finally, so the node is closed on every exit path.
		CreateNode(2, false, VisibilityState.Visible, Array.Empty<int>());

		try
		{
			Match((IIntStream)((Parser)this).input, 495, FOLLOW_495_in_fetchStatement13036, PHRASE_FOLLOW_495_in_fetchStatement13036);
			if (this.failed)
				return;

			int alt518 = 2;
			int LA518_0 = ((Parser)this).input.LA(1);

			{
				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_745, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
				// fetchDirection is entered only when the next token is one of these twelve;
				// otherwise the direction is skipped.
				switch (LA518_0)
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
					alt518 = 1;
					break;
				}

				default:
				{
					if (this.recoveryMode == SyntaxErrorRecoveryMode.ErrorRecovery)
						ConfirmLookAheadTokens(-1, true);
					break;
				}
				}
			}

			switch (alt518)
			{
			case 1:
				{
					PushFollow(FOLLOW_fetchDirection_in_fetchStatement13038);
					fetchDirection();
					EmanateFollowTokens(-1, FOLLOW_fetchDirection_in_fetchStatement13038, PHRASE_FOLLOW_fetchDirection_in_fetchStatement13038);

					followingStackPointer_--;
					if (this.failed)
						return;

				}
				break;

			default:
				break;
			}

			int alt519 = 2;
			int LA519_0 = ((Parser)this).input.LA(1);

			{
				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_746, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
				// 517 and 574 are optional; with neither, alt519 stays 2 and parsing goes straight
				// to the identifier.
				if (LA519_0 == 517 || LA519_0 == 574)
				{
					alt519 = 1;
				}
				else
				{
					if (this.recoveryMode == SyntaxErrorRecoveryMode.ErrorRecovery)
						ConfirmLookAheadTokens(-1, true);
				}
			}

			switch (alt519)
			{
			case 1:
				{
					// Repeats the test that set alt519, so the present one of the two tokens is
					// consumed through NextToken.
					if (((Parser)this).input.LA(1) == 517 || ((Parser)this).input.LA(1) == 574)
					{
						EmanateFollowTokens(1, FOLLOW_set_in_fetchStatement13041, PHRASE_FOLLOW_set_in_fetchStatement13041);
						NextToken(CHECK_ARRAY_747);

						this.errorRecovery = false;
						this.failed = false;
					}
					else
					{
						MismatchedSetException mse = new MismatchedSetException(null, (IIntStream)((Parser)this).input);
						ProcessSyntaxError(mse);

						return;
					}
				}
				break;
			}

			// The identifier is required; if it is missing, failed is set and the rule returns,
			// with the finally block still closing the node.
			Match((IIntStream)((Parser)this).input, Identifier, FOLLOW_Identifier_in_fetchStatement13050, PHRASE_FOLLOW_Identifier_in_fetchStatement13050);
			if (this.failed)
				return;

			int alt520 = 2;
			int LA520_0 = ((Parser)this).input.LA(1);

			{
				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_748, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
				// intoClause is considered only when the next token is EOF or StatementDelimiter,
				// and then only if synpred1230 succeeds; the LA(2) values read below take no part
				// in the decision.
				if (LA520_0 == EOF)
				{
					int LA520_12 = ((Parser)this).input.LA(2);

					if (synpred1230())
					{
						alt520 = 1;
					}
					else
					{
						// When the predicate fails in ErrorRecovery mode, the actions of the most
						// successful predicates recorded one backtracking level deeper are
						// executed.
						if (this.recoveryMode == SyntaxErrorRecoveryMode.ErrorRecovery)
							ExecuteSynpredActions(synpredHelper.GetMostSuccessfulPredicates(backtracking + 1));
					}

				}
				else if (LA520_0 == StatementDelimiter)
				{
					int LA520_15 = ((Parser)this).input.LA(2);

					if (synpred1230())
					{
						alt520 = 1;
					}
					else
					{
						if (this.recoveryMode == SyntaxErrorRecoveryMode.ErrorRecovery)
							ExecuteSynpredActions(synpredHelper.GetMostSuccessfulPredicates(backtracking + 1));
					}
				}
				else
					if (this.recoveryMode == SyntaxErrorRecoveryMode.ErrorRecovery)
						ConfirmLookAheadTokens(-1, true);
			}

			switch (alt520)
			{
			case 1:
				{
					// Called with the same PushFollow and pointer-decrement pairing as the other
					// sub-rules.
					PushFollow(FOLLOW_intoClause_in_fetchStatement13052);
					intoClause();
					EmanateFollowTokens(-1, FOLLOW_intoClause_in_fetchStatement13052, PHRASE_FOLLOW_intoClause_in_fetchStatement13052);

					followingStackPointer_--;
					if (this.failed)
						return;

				}
				break;

			default:
				break;
			}
		}
		catch (RecognitionException exc)
		{
			// Errors from any step are reported and recovered here; the finally below still closes
			// the node opened on entry.
			ReportError(exc);
			Recover((IIntStream)((Parser)this).input, exc);
		}
		finally
		{
			if (backtracking == 0 && this.recoveryMode == SyntaxErrorRecoveryMode.ErrorRecovery)
				this.synpredHelper.Clear(backtracking);

			CloseNode(false);
		}
	}
}
