/*
 * Parses the members of a table definition: each member is a column definition, a table constraint
 * or a like-source clause, and a column definition is a declared name, a data type, an optional
 * collation and any number of column constraints. Each rule method picks a branch by peeking at up
 * to four tokens through input.LA. It calls each sub-rule between PushFollow and a decrement of
 * followingStackPointer_, and returns at once when the shared failed flag is set, so a failed
 * nested match unwinds the whole chain of calls. Before each decision the candidate token arrays
 * go to EmanateFollowTokens, or null when suppressEmanateTokens is set. A required choice that
 * matches nothing is handed to ConfirmLookAheadTokens and ProcessSyntaxError, and the method
 * returns. Every method catches RecognitionException, reports it and recovers, and its finally
 * block clears synpredHelper only at backtracking depth 0 with recovery mode On.
 */
using Antlr.Runtime;

using Devart.DbForge.LanguageService;
using Devart.DbForge.LanguageService.PgSql;

public partial class RedShiftPlParser : PgSqlParserBase
{
	/// <summary>
	/// Chooses one of three forms for a single table member: alternative 1 is columnDefinition, 2
	/// is tableConstraint and 3 is likeSourceTable. The switch below either assigns alt51 or
	/// returns, so the starting value of 3 never reaches the second switch.
	/// </summary>
	public void tableMember()
	{
		try
		{
			int alt51 = 3;
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_508, true, suppressEmanateTokens ? null : PHRASE_ARRAY_208);
			// The first token is classified through CheckIdentifier with two check arrays instead
			// of a raw LA(1). For example, a result of 1031 sets alt51 to 2, so tableConstraint is
			// called. A result of 52 gives a column definition, and 753 gives the like clause.
			switch (CheckIdentifier(1, CHECK_ARRAY_509, CHECK_ARRAY_510))
			{
				case 293:
				case 510:
				case 1031:
				case 1352:
					{
						alt51 = 2;
					}
					break;
				case 753:
					{
						alt51 = 3;
					}
					break;
				case 52:
					{
						alt51 = 1;
					}
					break;
				// Any other result has no viable alternative. The exception for decision 327 goes
				// to ProcessSyntaxError and the method returns without consuming a token; the
				// finally block still runs.
				default:
					NoViableAltException nvae22 = new NoViableAltException("", 327, 0, input);
					ConfirmLookAheadTokens(-1, false);
					ProcessSyntaxError(nvae22); return;
			}
			switch (alt51)
			{
				case 1:
					// The follow set is pushed before the call and popped by decrementing
					// followingStackPointer_ afterwards. The pop comes before the failed check, so
					// the stack stays balanced even when the sub-rule failed.
					PushFollow(FOLLOW_columnDefinition_in_tableMember8544);
					columnDefinition();
					EmanateFollowTokens(-1, FOLLOW_columnDefinition_in_tableMember8544, PHRASE_FOLLOW_columnDefinition_in_tableMember8544);
					followingStackPointer_--;
					// failed is set by a mismatch during backtracking. Returning here keeps the
					// caller from matching further tokens after a failed speculative alternative.
					if (failed) return ;
					break;
				case 2:
					PushFollow(FOLLOW_tableConstraint_in_tableMember8549);
					tableConstraint();
					EmanateFollowTokens(-1, FOLLOW_tableConstraint_in_tableMember8549, PHRASE_FOLLOW_tableConstraint_in_tableMember8549);
					followingStackPointer_--;
					if (failed) return ;
					break;
				case 3:
					PushFollow(FOLLOW_likeSourceTable_in_tableMember8554);
					likeSourceTable();
					EmanateFollowTokens(-1, FOLLOW_likeSourceTable_in_tableMember8554, PHRASE_FOLLOW_likeSourceTable_in_tableMember8554);
					followingStackPointer_--;
					if (failed) return ;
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
			// Runs on every exit, including the early returns. Because clearing happens only at
			// depth 0, nothing is cleared while a speculative parse is still nested.
			if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.On)
				synpredHelper.Clear(backtracking);
		}
		return ;
	}
	/// <summary>
	/// Matches a Declaration, a dataType and an optional collation, then zero or more column
	/// constraints. The loop stops at the first token that cannot start a constraint.
	/// </summary>
	public void columnDefinition_PgSqlBase()
	{
		try
		{
			Match(input, Declaration, FOLLOW_Declaration_in_columnDefinition_PgSqlBase8565, PHRASE_FOLLOW_Declaration_in_columnDefinition_PgSqlBase8565);  if (failed) return ;
			// AddStackColumn is called only outside backtracking, so speculative passes leave it
			// alone. It is called twice: once after the name, and again after the type and any
			// collation.
			if (backtracking == 0)
			{
				AddStackColumn();
			}
			PushFollow(FOLLOW_dataType_in_columnDefinition_PgSqlBase8569);
			dataType();
			EmanateFollowTokens(-1, FOLLOW_dataType_in_columnDefinition_PgSqlBase8569, PHRASE_FOLLOW_dataType_in_columnDefinition_PgSqlBase8569);
			followingStackPointer_--;
			if (failed) return ;
			int alt52 = 2;
			int LA52_1 = input.LA(1);

			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_511, true, suppressEmanateTokens ? null : PHRASE_ARRAY_209);
			// The collation is optional and only token 268 enters it. With recovery On, any other
			// token is confirmed as acceptable lookahead rather than raised as an error.
			if (LA52_1 == 268)
			{
				alt52 = 1;
			}
			else if (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.On)
			{
				ConfirmLookAheadTokens(-1, true);
			}

			if (alt52 == 1)
			{
				PushFollow(FOLLOW_collation_in_columnDefinition_PgSqlBase8571);
				collation();
				EmanateFollowTokens(-1, FOLLOW_collation_in_columnDefinition_PgSqlBase8571, PHRASE_FOLLOW_collation_in_columnDefinition_PgSqlBase8571);
				followingStackPointer_--;
				if (failed) return ;
			}

			if (backtracking == 0)
			{
				AddStackColumn();
			}
			// Collects zero or more constraints. The nine token types in the switch are the eight
			// that columnConstraintDefinition accepts first plus 293, which starts constraintName.
			// Example: with 857, then 255 and its parenthesised body, then a token outside the
			// list, columnConstraint is called twice and the third check exits.
			for ( ; ; )
			{
				int alt53 = 2;
				int LA53_1 = input.LA(1);

				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_512, true, suppressEmanateTokens ? null : PHRASE_ARRAY_210);

				switch (LA53_1)
				{
					case 255:
					case 293:
					case 370:
					case 526:
					case 845:
					case 857:
					case 1031:
					case 1071:
					case 1352:
						{
							alt53 = 1;
						}
						break;
				}
				if (alt53 == 1)
				{
					PushFollow(FOLLOW_columnConstraint_in_columnDefinition_PgSqlBase8576);
					columnConstraint();
					EmanateFollowTokens(-1, FOLLOW_columnConstraint_in_columnDefinition_PgSqlBase8576, PHRASE_FOLLOW_columnConstraint_in_columnDefinition_PgSqlBase8576);
					followingStackPointer_--;
					if (failed) return ;
				}
				else
				{
					if (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.On)
					{
						ConfirmLookAheadTokens(-1, true);
					}

					// This break leaves the for loop, not just the if. No minimum count applies
					// here, unlike the loop in identityOption.
					break;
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
			if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.On)
				synpredHelper.Clear(backtracking);
		}
		return ;
	}
	/// <summary>
	/// Parses an optional constraintName, entered only when LA(1) is 293, then a required
	/// columnConstraintDefinition, then optional constraintProperties.
	/// </summary>
	public void columnConstraint()
	{
		try
		{
			int alt54 = 2;
			int LA54_1 = input.LA(1);

			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_513, true, suppressEmanateTokens ? null : PHRASE_ARRAY_211);
			if (LA54_1 == 293)
			{
				alt54 = 1;
			}
			else if (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.On)
			{
				ConfirmLookAheadTokens(-1, true);
			}

			if (alt54 == 1)
			{
				PushFollow(FOLLOW_constraintName_in_columnConstraint8588);
				constraintName();
				EmanateFollowTokens(-1, FOLLOW_constraintName_in_columnConstraint8588, PHRASE_FOLLOW_constraintName_in_columnConstraint8588);
				followingStackPointer_--;
				if (failed) return ;
			}

			PushFollow(FOLLOW_columnConstraintDefinition_in_columnConstraint8591);
			columnConstraintDefinition();
			EmanateFollowTokens(-1, FOLLOW_columnConstraintDefinition_in_columnConstraint8591, PHRASE_FOLLOW_columnConstraintDefinition_in_columnConstraint8591);
			followingStackPointer_--;
			if (failed) return ;
			int alt56 = 2;
			int LA56_1 = input.LA(1);

			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_514, true, suppressEmanateTokens ? null : PHRASE_ARRAY_212);
			// constraintProperties starts on 372 or 600 directly, but on 845 only when the second
			// token is 372. This is needed because 845 also opens the first form in
			// columnConstraintDefinition. Example: 845 372 enters constraintProperties, while 845
			// 857 does not, and the loop in columnDefinition_PgSqlBase then reads 845 857 as
			// another constraint.
			switch (LA56_1)
			{
				case 845:
					{
						int LA56_2 = input.LA(2);

						// The offset argument grows with lookahead depth: -1 for LA(1), 1 for
						// LA(2), and 2 and 3 for the LA(3) and LA(4) checks in
						// columnConstraintDefinition.
						EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_515, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
						if (LA56_2 == 372)
						{
							alt56 = 1;
						}
						else if (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.On)
						{
							ConfirmLookAheadTokens(1, true);
						}
					}
					break;
				case 372:
				case 600:
					{
						alt56 = 1;
					}
					break;
				default:
					if (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.On)
					{
						ConfirmLookAheadTokens(-1, true);
					}
					break;
			}

			if (alt56 == 1)
			{
				PushFollow(FOLLOW_constraintProperties_in_columnConstraint8593);
				constraintProperties();
				EmanateFollowTokens(-1, FOLLOW_constraintProperties_in_columnConstraint8593, PHRASE_FOLLOW_constraintProperties_in_columnConstraint8593);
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
			if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.On)
				synpredHelper.Clear(backtracking);
		}
		return ;
	}
	/// <summary>
	/// Matches token 293 followed by a Declaration, with no alternatives.
	/// </summary>
	public void constraintName()
	{
		try
		{
			Match(input, 293, FOLLOW_293_in_constraintName8605, PHRASE_FOLLOW_293_in_constraintName8605);  if (failed) return ;

			Match(input, Declaration, FOLLOW_Declaration_in_constraintName8607, PHRASE_FOLLOW_Declaration_in_constraintName8607);  if (failed) return ;
		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.On)
				synpredHelper.Clear(backtracking);
		}
		return ;
	}
	/// <summary>
	/// Picks one of eight constraint forms from the first token. Token 526 alone needs up to four
	/// tokens to separate identityOption from computedOption.
	/// </summary>
	public void columnConstraintDefinition()
	{
		try
		{
			int alt59 = 8;
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_516, true, suppressEmanateTokens ? null : PHRASE_ARRAY_213);
			switch (input.LA(1))
			{
				case 845:
				case 857:
					{
						alt59 = 1;
					}
					break;
				case 255:
					{
						alt59 = 2;
					}
					break;
				case 370:
					{
						alt59 = 3;
					}
					break;
				case 1352:
					{
						alt59 = 4;
					}
					break;
				case 1031:
					{
						alt59 = 5;
					}
					break;
				case 1071:
					{
						alt59 = 6;
					}
					break;
				case 526:
					{
						// After 526, a second token of 224 means identityOption at once, 138 needs
						// further tokens, and anything else is an error. Example: 526 138 166 73
						// sets alt59 to 8, the fixed prefix of computedOption. 526 138 166 567
						// sets 7, the prefix identityOption matches.
						int LA59_7 = input.LA(2);

						EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_517, true, suppressEmanateTokens ? null : PHRASE_ARRAY_214);
						if (LA59_7 == 138)
						{
							int LA59_10 = input.LA(3);

							EmanateFollowTokens(2, suppressEmanateTokens ? null : CHECK_ARRAY_518, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
							if (LA59_10 == 166)
							{
								int LA59_18 = input.LA(4);

								EmanateFollowTokens(3, suppressEmanateTokens ? null : CHECK_ARRAY_519, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
								if (LA59_18 == 567)
								{
									alt59 = 7;
								}
								else if (LA59_18 == 73)
								{
									alt59 = 8;
								}
								else
								{
									// Each failure point passes its own state to
									// NoViableAltException, and gives ConfirmLookAheadTokens the
									// offset of the token that ended the choice.
									NoViableAltException nvae35 = new NoViableAltException("", 335, MonetaryValue, input);
									ConfirmLookAheadTokens(3, false);
									ProcessSyntaxError(nvae35); return;
								}
							}
							else
							{
								NoViableAltException nvae36 = new NoViableAltException("", 335, 8, input);
								ConfirmLookAheadTokens(2, false);
								ProcessSyntaxError(nvae36); return;
							}
						}
						else if (LA59_7 == 224)
						{
							alt59 = 7;
						}
						else
						{
							NoViableAltException nvae37 = new NoViableAltException("", 335, 7, input);
							ConfirmLookAheadTokens(1, false);
							ProcessSyntaxError(nvae37); return;
						}
					}
					break;
				default:
					NoViableAltException nvae38 = new NoViableAltException("", 335, 0, input);
					ConfirmLookAheadTokens(-1, false);
					ProcessSyntaxError(nvae38); return;
			}
			switch (alt59)
			{
				// The first switch already guaranteed LA(1) is 845 or 857. An optional 845 is
				// matched first, then a required 857, so a lone 857 skips the optional part.
				case 1:
					int alt57 = 2;
					int LA57_1 = input.LA(1);

					EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_520, true, suppressEmanateTokens ? null : PHRASE_ARRAY_215);
					if (LA57_1 == 845)
					{
						alt57 = 1;
					}
					else if (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.On)
					{
						ConfirmLookAheadTokens(-1, true);
					}

					if (alt57 == 1)
					{
						Match(input, 845, FOLLOW_845_in_columnConstraintDefinition8618, PHRASE_FOLLOW_845_in_columnConstraintDefinition8618);  if (failed) return ;
					}

					Match(input, 857, FOLLOW_857_in_columnConstraintDefinition8621, PHRASE_FOLLOW_857_in_columnConstraintDefinition8621);  if (failed) return ;
					break;
				case 2:
					PushFollow(FOLLOW_checkConstraint_in_columnConstraintDefinition8626);
					checkConstraint();
					EmanateFollowTokens(-1, FOLLOW_checkConstraint_in_columnConstraintDefinition8626, PHRASE_FOLLOW_checkConstraint_in_columnConstraintDefinition8626);
					followingStackPointer_--;
					if (failed) return ;
					break;
				case 3:
					Match(input, 370, FOLLOW_370_in_columnConstraintDefinition8631, PHRASE_FOLLOW_370_in_columnConstraintDefinition8631);  if (failed) return ;
					PushFollow(FOLLOW_expression_in_columnConstraintDefinition8633);
					expression();
					EmanateFollowTokens(-1, FOLLOW_expression_in_columnConstraintDefinition8633, PHRASE_FOLLOW_expression_in_columnConstraintDefinition8633);
					followingStackPointer_--;
					if (failed) return ;
					break;
				// Token 1352 is followed by optional indexParameters, entered only when the next
				// token is 578 or 1403.
				case 4:
					Match(input, 1352, FOLLOW_1352_in_columnConstraintDefinition8638, PHRASE_FOLLOW_1352_in_columnConstraintDefinition8638);  if (failed) return ;
					int alt58 = 2;
					int LA58_1 = input.LA(1);

					EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_521, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
					if (LA58_1 == 578 || LA58_1 == 1403)
					{
						alt58 = 1;
					}
					else if (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.On)
					{
						ConfirmLookAheadTokens(-1, true);
					}

					if (alt58 == 1)
					{
						PushFollow(FOLLOW_indexParameters_in_columnConstraintDefinition8640);
						indexParameters();
						EmanateFollowTokens(-1, FOLLOW_indexParameters_in_columnConstraintDefinition8640, PHRASE_FOLLOW_indexParameters_in_columnConstraintDefinition8640);
						followingStackPointer_--;
						if (failed) return ;
					}

					break;
				// Token 1031 must be followed by 735, then takes the same optional indexParameters
				// test as the 1352 form.
				case 5:
					Match(input, 1031, FOLLOW_1031_in_columnConstraintDefinition8646, PHRASE_FOLLOW_1031_in_columnConstraintDefinition8646);  if (failed) return ;

					Match(input, 735, FOLLOW_735_in_columnConstraintDefinition8648, PHRASE_FOLLOW_735_in_columnConstraintDefinition8648);  if (failed) return ;
					int alt60 = 2;
					int LA60_1 = input.LA(1);

					EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_522, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
					if (LA60_1 == 578 || LA60_1 == 1403)
					{
						alt60 = 1;
					}
					else if (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.On)
					{
						ConfirmLookAheadTokens(-1, true);
					}

					if (alt60 == 1)
					{
						PushFollow(FOLLOW_indexParameters_in_columnConstraintDefinition8650);
						indexParameters();
						EmanateFollowTokens(-1, FOLLOW_indexParameters_in_columnConstraintDefinition8650, PHRASE_FOLLOW_indexParameters_in_columnConstraintDefinition8650);
						followingStackPointer_--;
						if (failed) return ;
					}

					break;
				case 6:
					PushFollow(FOLLOW_foreignKey_in_columnConstraintDefinition8656);
					foreignKey();
					EmanateFollowTokens(-1, FOLLOW_foreignKey_in_columnConstraintDefinition8656, PHRASE_FOLLOW_foreignKey_in_columnConstraintDefinition8656);
					followingStackPointer_--;
					if (failed) return ;
					break;
				case 7:
					PushFollow(FOLLOW_identityOption_in_columnConstraintDefinition8661);
					identityOption();
					EmanateFollowTokens(-1, FOLLOW_identityOption_in_columnConstraintDefinition8661, PHRASE_FOLLOW_identityOption_in_columnConstraintDefinition8661);
					followingStackPointer_--;
					if (failed) return ;
					break;
				case 8:
					PushFollow(FOLLOW_computedOption_in_columnConstraintDefinition8666);
					computedOption();
					EmanateFollowTokens(-1, FOLLOW_computedOption_in_columnConstraintDefinition8666, PHRASE_FOLLOW_computedOption_in_columnConstraintDefinition8666);
					followingStackPointer_--;
					if (failed) return ;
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
			if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.On)
				synpredHelper.Clear(backtracking);
		}
		return ;
	}
	/// <summary>
	/// CheckClauseSupport runs before the try, so any exception it throws is outside this method's
	/// handler. The grammar is 526, then 138 or 224 370, then 166 567, then an optional
	/// parenthesised list of one or more sequenceDefinition.
	/// </summary>
	public void identityOption()
	{
		CheckClauseSupport("IdentityOptionSupport");

		try
		{
			Match(input, 526, FOLLOW_526_in_identityOption8683, PHRASE_FOLLOW_526_in_identityOption8683);  if (failed) return ;
			int alt61 = 2;
			int LA61_1 = input.LA(1);

			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_523, true, suppressEmanateTokens ? null : PHRASE_ARRAY_216);
			// Unlike the optional checks elsewhere, this choice is required. A token that is
			// neither 138 nor 224 raises a syntax error for decision 336 and returns.
			if (LA61_1 == 138)
			{
				alt61 = 1;
			}
			else if (LA61_1 == 224)
			{
				alt61 = 2;
			}
			else
			{
				NoViableAltException nvae39 = new NoViableAltException("", 336, 0, input);
				ConfirmLookAheadTokens(-1, false);
				ProcessSyntaxError(nvae39); return;
			}
			switch (alt61)
			{
				case 1:
					Match(input, 138, FOLLOW_138_in_identityOption8686, PHRASE_FOLLOW_138_in_identityOption8686);  if (failed) return ;
					break;
				case 2:
					Match(input, 224, FOLLOW_224_in_identityOption8690, PHRASE_FOLLOW_224_in_identityOption8690);  if (failed) return ;

					Match(input, 370, FOLLOW_370_in_identityOption8692, PHRASE_FOLLOW_370_in_identityOption8692);  if (failed) return ;
					break;
			}

			Match(input, 166, FOLLOW_166_in_identityOption8695, PHRASE_FOLLOW_166_in_identityOption8695);  if (failed) return ;
			Match(input, 567, FOLLOW_567_in_identityOption8697, PHRASE_FOLLOW_567_in_identityOption8697);  if (failed) return ;
			int alt63 = 2;
			int LA63_1 = input.LA(1);

			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_524, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
			if (LA63_1 == 73)
			{
				alt63 = 1;
			}
			else if (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.On)
			{
				ConfirmLookAheadTokens(-1, true);
			}

			if (alt63 == 1)
			{
				Match(input, 73, FOLLOW_73_in_identityOption8700, PHRASE_FOLLOW_73_in_identityOption8700);  if (failed) return ;
				// cnt62 counts the sequence definitions parsed, and the list needs at least one.
				// Example: 73 229 74 parses one definition, so cnt62 becomes 1, the loop breaks at
				// 74, and 74 is matched. If 73 is directly followed by 74, cnt62 is still 0. While
				// backtracking that sets failed and returns; otherwise an EarlyExitException for
				// decision 337 is processed.
				int cnt62 = 0;
				for ( ; ; )
				{
					int alt62 = 2;
					int LA62_1 = input.LA(1);

					EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_525, true, suppressEmanateTokens ? null : PHRASE_ARRAY_217);

					switch (LA62_1)
					{
						case 166:
						case 229:
						case 337:
						case 580:
						case 785:
						case 800:
						case 827:
						case 900:
						case 1211:
							{
								alt62 = 1;
							}
							break;
						default:
							if (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.On)
							{
								ConfirmLookAheadTokens(-1, true);
							}
							break;
					}
					if (alt62 == 1)
					{
						PushFollow(FOLLOW_sequenceDefinition_in_identityOption8702);
						sequenceDefinition();
						EmanateFollowTokens(-1, FOLLOW_sequenceDefinition_in_identityOption8702, PHRASE_FOLLOW_sequenceDefinition_in_identityOption8702);
						followingStackPointer_--;
						if (failed) return ;
					}
					else
					{
						if (cnt62 >= 1)
							break;
						if (backtracking > 0) {failed = true; return ;}
						EarlyExitException eee = new EarlyExitException(337, input);
						ProcessSyntaxError(eee); return ;
					}
					cnt62++;
				}

				// Closes the list opened by 73. This is reached only after the loop has ended on a
				// token outside the nine that start a sequenceDefinition.
				Match(input, 74, FOLLOW_74_in_identityOption8705, PHRASE_FOLLOW_74_in_identityOption8705);  if (failed) return ;
			}
		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.On)
				synpredHelper.Clear(backtracking);
		}
		return ;
	}
	/// <summary>
	/// Matches the fixed sequence 526 138 166 73, an expression, 74 and 1221, with no optional
	/// parts, so every mismatch goes through Match. As in identityOption, CheckClauseSupport is
	/// called outside the try.
	/// </summary>
	public void computedOption()
	{
		CheckClauseSupport("ComputedOptionSupport");
		try
		{
			Match(input, 526, FOLLOW_526_in_computedOption8724, PHRASE_FOLLOW_526_in_computedOption8724);  if (failed) return ;

			Match(input, 138, FOLLOW_138_in_computedOption8726, PHRASE_FOLLOW_138_in_computedOption8726);  if (failed) return ;

			Match(input, 166, FOLLOW_166_in_computedOption8728, PHRASE_FOLLOW_166_in_computedOption8728);  if (failed) return ;

			Match(input, 73, FOLLOW_73_in_computedOption8730, PHRASE_FOLLOW_73_in_computedOption8730);  if (failed) return ;
			PushFollow(FOLLOW_expression_in_computedOption8732);
			expression();
			EmanateFollowTokens(-1, FOLLOW_expression_in_computedOption8732, PHRASE_FOLLOW_expression_in_computedOption8732);
			followingStackPointer_--;
			if (failed) return ;
			Match(input, 74, FOLLOW_74_in_computedOption8734, PHRASE_FOLLOW_74_in_computedOption8734);  if (failed) return ;
			Match(input, 1221, FOLLOW_1221_in_computedOption8736, PHRASE_FOLLOW_1221_in_computedOption8736);  if (failed) return ;
		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.On)
				synpredHelper.Clear(backtracking);
		}
		return ;
	}
	/// <summary>
	/// Matches 255, then an expression between 73 and 74, then an optional pair 827 594. The pair
	/// is taken only when the token after the closing 74 is 827, and it is then matched as a unit,
	/// so 827 without 594 fails in Match.
	/// </summary>
	public void checkConstraint()
	{
		try
		{
			Match(input, 255, FOLLOW_255_in_checkConstraint8747, PHRASE_FOLLOW_255_in_checkConstraint8747);  if (failed) return ;

			Match(input, 73, FOLLOW_73_in_checkConstraint8749, PHRASE_FOLLOW_73_in_checkConstraint8749);  if (failed) return ;
			PushFollow(FOLLOW_expression_in_checkConstraint8751);
			expression();
			EmanateFollowTokens(-1, FOLLOW_expression_in_checkConstraint8751, PHRASE_FOLLOW_expression_in_checkConstraint8751);
			followingStackPointer_--;
			if (failed) return ;

			Match(input, 74, FOLLOW_74_in_checkConstraint8753, PHRASE_FOLLOW_74_in_checkConstraint8753);  if (failed) return ;
			int alt66 = 2;
			int LA66_1 = input.LA(1);

			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_526, true, suppressEmanateTokens ? null : PHRASE_ARRAY_218);
			if (LA66_1 == 827)
			{
				alt66 = 1;
			}
			else if (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.On)
			{
				ConfirmLookAheadTokens(-1, true);
			}

			if (alt66 == 1)
			{
				Match(input, 827, FOLLOW_827_in_checkConstraint8756, PHRASE_FOLLOW_827_in_checkConstraint8756);  if (failed) return ;
				Match(input, 594, FOLLOW_594_in_checkConstraint8758, PHRASE_FOLLOW_594_in_checkConstraint8758);  if (failed) return ;
			}
		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.On)
				synpredHelper.Clear(backtracking);
		}
		return ;
	}
}
