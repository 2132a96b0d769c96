/*
 * Recognizes built-in function calls for this parser. systemInfoFunction accepts one of six
 * keyword token types. stringFunction picks a keyword and hands the rest of the call to
 * overlayArgs, positionArgs, substringArgs (which uses substringOptions) or trimArgs. Every rule
 * peeks at input.LA(1) to choose an alternative, consumes tokens with Match or NextToken, and
 * checks the shared failed flag after each step, so one mismatch unwinds the whole call chain.
 * CustomizeTextCase and InsertSpaceBeforeArgumentList always run, but the cancel and in-list
 * spacing calls run only when backtracking is zero. Each rule ends by clearing synpredHelper when
 * backtracking is zero and recovery mode is LL2.
 */
using Antlr.Runtime;
using Devart.DbForge;
using Devart.DbForge.LanguageService.PgSql;

public partial class PlPgSqlParser : PgSqlParserBase
{
	/// <summary>
	/// Accepts exactly one of token types 322, 326, 327, 332, 1166 or 1371. Only 327 may be
	/// followed by an optional emptyArguments call, which is taken when the next token is 73. Any
	/// other lookahead reports a NoViableAltException for decision 877 and returns without
	/// consuming a token.
	/// </summary>
	public void systemInfoFunction()
	{
		// Set before the try so that the customization covers the keyword matched below.
		CustomizeTextCase("TextCase_Builtin");
		try
		{
			// The initial 6 is overwritten on every path that reaches the second switch, because
			// the default arm returns.
			int alt877 = 6;
			// Passes the candidate set for this decision before peeking; when
			// suppressEmanateTokens is true, both arrays are passed as null.
			EmanateFollowTokens(-1, suppressEmanateTokens? null: CHECK_ARRAY_1341, true, suppressEmanateTokens? null: PHRASE_ARRAY_EMPTY);
			// One token of lookahead is enough because the six keyword types are distinct; for
			// example, LA(1) == 1166 selects alternative 5.
			switch (input.LA(1))
			{
			case 322:
				{
					alt877 = 1;
				}
				break;
			case 326:
				{
					alt877 = 2;
				}
				break;
			case 327:
				{
					alt877 = 3;
				}
				break;
			case 332:
				{
					alt877 = 4;
				}
				break;
			case 1166:
				{
					alt877 = 5;
				}
				break;
			case 1371:
				{
					alt877 = 6;
				}
				break;

			default:
				{
					// The error goes to ProcessSyntaxError instead of being thrown here, and the
					// method returns without consuming the token.
					NoViableAltException nvae877 = new NoViableAltException("", 877, 0, input);
					ConfirmLookAheadTokens(-1, false);
					ProcessSyntaxError(nvae877); 
					return;
				}

			}
			// Performs the match for the chosen alternative; each arm returns as soon as failed is
			// set, so nothing after a mismatch runs.
			switch (alt877)
			{
			case 1:
				{
					Match(input, 322, FOLLOW_322_in_systemInfoFunction24410, PHRASE_FOLLOW_322_in_systemInfoFunction24410); 
					if (failed)
					{
						return;
					}
				}
				break;
			case 2:
				{
					Match(input, 326, FOLLOW_326_in_systemInfoFunction24415, PHRASE_FOLLOW_326_in_systemInfoFunction24415); 
					if (failed)
					{
						return;
					}
				}
				break;
			case 3:
				{
					Match(input, 327, FOLLOW_327_in_systemInfoFunction24420, PHRASE_FOLLOW_327_in_systemInfoFunction24420); 
					if (failed)
					{
						return;
					}

					// Optional argument list: with input 327 73, LA878_0 is 73, alt878 becomes 1
					// and emptyArguments is parsed; with any other next token the keyword stands
					// alone.
					int alt878 = 2;
					int LA878_0 = input.LA(1);
					EmanateFollowTokens(-1, suppressEmanateTokens? null: CHECK_ARRAY_1342, true, suppressEmanateTokens? null: PHRASE_ARRAY_EMPTY);
					if ((LA878_0 == 73))
					{
						alt878 = 1;
					}
					else if (recoveryMode == SyntaxErrorRecoveryMode.LL2)
					{
						// In LL2 recovery mode, skipping the optional branch still confirms the
						// lookahead it examined.
						ConfirmLookAheadTokens(-1, true);
					}
					if (alt878 == 1)
					{
						// PushFollow and the followingStackPointer_ decrement after the call must
						// stay paired; the decrement happens before the failed check, so the stack
						// is balanced on both outcomes.
						PushFollow(FOLLOW_emptyArguments_in_systemInfoFunction24422);
						emptyArguments();
						EmanateFollowTokens(-1, FOLLOW_emptyArguments_in_systemInfoFunction24422, PHRASE_FOLLOW_emptyArguments_in_systemInfoFunction24422);
						followingStackPointer_--;

						if (failed)
						{
							return;
						}
					}

				}
				break;
			case 4:
				{
					Match(input, 332, FOLLOW_332_in_systemInfoFunction24428, PHRASE_FOLLOW_332_in_systemInfoFunction24428); 
					if (failed)
					{
						return;
					}
				}
				break;
			case 5:
				{
					Match(input, 1166, FOLLOW_1166_in_systemInfoFunction24433, PHRASE_FOLLOW_1166_in_systemInfoFunction24433); 
					if (failed)
					{
						return;
					}
				}
				break;
			case 6:
				{
					Match(input, 1371, FOLLOW_1371_in_systemInfoFunction24438, PHRASE_FOLLOW_1371_in_systemInfoFunction24438); 
					if (failed)
					{
						return;
					}
				}
				break;

			}
			// Skipped while backtracking, so speculative parses do not change the text-case state.
			if (backtracking == 0)
			{
				CancelTextCaseCustomization();
			}
		}
		catch (RecognitionException ex)
		{
			// ReportError followed by Recover lets parsing continue after a thrown
			// RecognitionException; the method then returns normally.
			ReportError(ex);
			Recover(input, ex);
		}
		finally 
		{
			// synpredHelper is cleared only at backtracking level zero and only in LL2 mode; the
			// Clear call sits inside this condition despite its indentation.
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.LL2)
			{
				

			synpredHelper.Clear(backtracking);

			}
		}
		return;
	}

	/// <summary>
	/// Chooses among five alternatives from LA(1): 750 or 1123 lead to twoScalarArguments, 898 to
	/// overlayArgs, 1022 to positionArgs, 1232 to substringArgs and 1307 to trimArgs. Unlike
	/// systemInfoFunction, the text-case customization is cancelled right after the keyword, before
	/// the argument rule runs.
	/// </summary>
	public void stringFunction()
	{
		CustomizeTextCase("TextCase_Builtin");
		try
		{
			// As in systemInfoFunction, the starting value is always replaced, because the default
			// arm returns.
			int alt878 = 5;
			EmanateFollowTokens(-1, suppressEmanateTokens? null: CHECK_ARRAY_1343, true, suppressEmanateTokens? null: PHRASE_ARRAY_EMPTY);
			switch (input.LA(1))
			{
			// Two keyword types share alternative 1 and are consumed as a set instead of with
			// Match.
			case 750:
			case 1123:
				{
					alt878 = 1;
				}
				break;
			case 898:
				{
					alt878 = 2;
				}
				break;
			case 1022:
				{
					alt878 = 3;
				}
				break;
			case 1232:
				{
					alt878 = 4;
				}
				break;
			case 1307:
				{
					alt878 = 5;
				}
				break;

			default:
				{
					NoViableAltException nvae878 = new NoViableAltException("", 878, 0, input);
					ConfirmLookAheadTokens(-1, false);
					ProcessSyntaxError(nvae878); 
					return;
				}

			}
			switch (alt878)
			{
			case 1:
				{
					// Re-checks the set membership already established by the switch; when it
					// holds, NextToken consumes the token and errorRecovery and failed are reset
					// as after a successful match.
					if (((input.LA(1) == 750 ) || (input.LA(1) == 1123 )))
					{
						EmanateFollowTokens(1, FOLLOW_set_in_stringFunction24455, PHRASE_FOLLOW_set_in_stringFunction24455);

						NextToken(CHECK_ARRAY_1344);

						errorRecovery = false;
						failed = false;
					}
					else
					{
						MismatchedSetException mse = new MismatchedSetException(null, input);
						ProcessSyntaxError(mse);
						return ;
					}
					// Cancelling here, before the arguments, limits the TextCase_Builtin
					// customization to the keyword token alone.
					if (backtracking == 0)
					{
						CancelTextCaseCustomization();
					}

					PushFollow(FOLLOW_twoScalarArguments_in_stringFunction24465);
					twoScalarArguments();
					EmanateFollowTokens(-1, FOLLOW_twoScalarArguments_in_stringFunction24465, PHRASE_FOLLOW_twoScalarArguments_in_stringFunction24465);
					followingStackPointer_--;

					if (failed)
					{
						return;
					}
				}
				break;
			case 2:
				{
					// Each remaining arm matches its single keyword, cancels the customization
					// when not backtracking, and then calls its own argument rule.
					Match(input, 898, FOLLOW_898_in_stringFunction24470, PHRASE_FOLLOW_898_in_stringFunction24470); 
					if (failed)
					{
						return;
					}
					if (backtracking == 0)
					{
						CancelTextCaseCustomization(); 
					}
					PushFollow(FOLLOW_overlayArgs_in_stringFunction24474);
					overlayArgs();
					EmanateFollowTokens(-1, FOLLOW_overlayArgs_in_stringFunction24474, PHRASE_FOLLOW_overlayArgs_in_stringFunction24474);
					followingStackPointer_--;

					if (failed)
					{
						return;
					}
				}
				break;
			case 3:
				{
					Match(input, 1022, FOLLOW_1022_in_stringFunction24479, PHRASE_FOLLOW_1022_in_stringFunction24479); 
					if (failed)
					{
						return;
					}
					if (backtracking == 0)
					{
						CancelTextCaseCustomization(); 
					}
					PushFollow(FOLLOW_positionArgs_in_stringFunction24483);
					positionArgs();
					EmanateFollowTokens(-1, FOLLOW_positionArgs_in_stringFunction24483, PHRASE_FOLLOW_positionArgs_in_stringFunction24483);
					followingStackPointer_--;

					if (failed)
					{
						return;
					}
				}
				break;
			case 4:
				{
					Match(input, 1232, FOLLOW_1232_in_stringFunction24488, PHRASE_FOLLOW_1232_in_stringFunction24488); 
					if (failed)
					{
						return;
					}
					if (backtracking == 0)
					{
						CancelTextCaseCustomization(); 
					}
					PushFollow(FOLLOW_substringArgs_in_stringFunction24492);
					substringArgs();
					EmanateFollowTokens(-1, FOLLOW_substringArgs_in_stringFunction24492, PHRASE_FOLLOW_substringArgs_in_stringFunction24492);
					followingStackPointer_--;

					if (failed)
					{
						return;
					}
				}
				break;
			case 5:
				{
					Match(input, 1307, FOLLOW_1307_in_stringFunction24497, PHRASE_FOLLOW_1307_in_stringFunction24497); 
					if (failed)
					{
						return;
					}
					if (backtracking == 0)
					{
						CancelTextCaseCustomization(); 
					}
					PushFollow(FOLLOW_trimArgs_in_stringFunction24501);
					trimArgs();
					EmanateFollowTokens(-1, FOLLOW_trimArgs_in_stringFunction24501, PHRASE_FOLLOW_trimArgs_in_stringFunction24501);
					followingStackPointer_--;

					if (failed)
					{
						return;
					}
				}
				break;

			}
		}
		catch (RecognitionException ex)
		{
			ReportError(ex);
			Recover(input, ex);
		}
		finally 
		{
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.LL2)
			{
				

			synpredHelper.Clear(backtracking);

			}
		}
		return;
	}

	/// <summary>
	/// Parses 73, expression, 1010, expression, 517, expression, an optional 507 with an
	/// expression, then 74, so four or five expressionScalar calls occur.
	/// InsertSpaceBeforeArgumentList runs before the try even during backtracking, while the
	/// spacing calls after 73 and before 74 run only at backtracking level zero.
	/// </summary>
	public void overlayArgs()
	{
		InsertSpaceBeforeArgumentList();
		try
		{
			Match(input, 73, FOLLOW_73_in_overlayArgs24518, PHRASE_FOLLOW_73_in_overlayArgs24518); 
			if (failed)
			{
				return;
			}
			if (backtracking == 0)
			{
				InsertSpacesWithinArgumentsListBraces();
			}

			PushFollow(FOLLOW_expressionScalar_in_overlayArgs24522);
			expressionScalar();
			EmanateFollowTokens(-1, FOLLOW_expressionScalar_in_overlayArgs24522, PHRASE_FOLLOW_expressionScalar_in_overlayArgs24522);
			followingStackPointer_--;

			if (failed)
			{
				return;
			}
			// The separators after the first and second expressions must come in this order, 1010
			// then 517; swapped order fails the match.
			Match(input, 1010, FOLLOW_1010_in_overlayArgs24524, PHRASE_FOLLOW_1010_in_overlayArgs24524); 
			if (failed)
			{
				return;
			}

			PushFollow(FOLLOW_expressionScalar_in_overlayArgs24526);
			expressionScalar();
			EmanateFollowTokens(-1, FOLLOW_expressionScalar_in_overlayArgs24526, PHRASE_FOLLOW_expressionScalar_in_overlayArgs24526);
			followingStackPointer_--;

			if (failed)
			{
				return;
			}
			Match(input, 517, FOLLOW_517_in_overlayArgs24530, PHRASE_FOLLOW_517_in_overlayArgs24530); 
			if (failed)
			{
				return;
			}

			PushFollow(FOLLOW_expressionScalar_in_overlayArgs24532);
			expressionScalar();
			EmanateFollowTokens(-1, FOLLOW_expressionScalar_in_overlayArgs24532, PHRASE_FOLLOW_expressionScalar_in_overlayArgs24532);
			followingStackPointer_--;

			if (failed)
			{
				return;
			}

			// The fourth expression is optional and is parsed only when the token after the third
			// expression is 507.
			int alt879 = 2;
			int LA879_0 = input.LA(1);
			EmanateFollowTokens(-1, suppressEmanateTokens? null: CHECK_ARRAY_1345, true, suppressEmanateTokens? null: PHRASE_ARRAY_EMPTY);
			if ((LA879_0 == 507))
			{
				alt879 = 1;
			}
			else if (recoveryMode == SyntaxErrorRecoveryMode.LL2)
			{
				ConfirmLookAheadTokens(-1, true);
			}
			if (alt879 == 1)
			{
				Match(input, 507, FOLLOW_507_in_overlayArgs24535, PHRASE_FOLLOW_507_in_overlayArgs24535); 
				if (failed)
				{
					return;
				}

				PushFollow(FOLLOW_expressionScalar_in_overlayArgs24537);
				expressionScalar();
				EmanateFollowTokens(-1, FOLLOW_expressionScalar_in_overlayArgs24537, PHRASE_FOLLOW_expressionScalar_in_overlayArgs24537);
				followingStackPointer_--;

				if (failed)
				{
					return;
				}
			}

			// Requested before matching 74, mirroring the call made right after 73.
			if (backtracking == 0)
			{
				InsertSpacesWithinArgumentsListBraces();
			}
			Match(input, 74, FOLLOW_74_in_overlayArgs24543, PHRASE_FOLLOW_74_in_overlayArgs24543); 
			if (failed)
			{
				return;
			}

		}
		catch (RecognitionException ex)
		{
			ReportError(ex);
			Recover(input, ex);
		}
		finally 
		{
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.LL2)
			{
				

			synpredHelper.Clear(backtracking);

			}
		}
		return;
	}

	/// <summary>
	/// Fixed shape with no decisions: 73, expressionScalar, 574, expressionScalar, 74; parsing
	/// stops at the first failed check.
	/// </summary>
	public void positionArgs()
	{
		InsertSpaceBeforeArgumentList();
		try
		{
			Match(input, 73, FOLLOW_73_in_positionArgs24560, PHRASE_FOLLOW_73_in_positionArgs24560); 
			if (failed)
			{
				return;
			}
			if (backtracking == 0)
			{
				InsertSpacesWithinArgumentsListBraces();
			}

			PushFollow(FOLLOW_expressionScalar_in_positionArgs24564);
			expressionScalar();
			EmanateFollowTokens(-1, FOLLOW_expressionScalar_in_positionArgs24564, PHRASE_FOLLOW_expressionScalar_in_positionArgs24564);
			followingStackPointer_--;

			if (failed)
			{
				return;
			}
			Match(input, 574, FOLLOW_574_in_positionArgs24566, PHRASE_FOLLOW_574_in_positionArgs24566); 
			if (failed)
			{
				return;
			}

			PushFollow(FOLLOW_expressionScalar_in_positionArgs24570);
			expressionScalar();
			EmanateFollowTokens(-1, FOLLOW_expressionScalar_in_positionArgs24570, PHRASE_FOLLOW_expressionScalar_in_positionArgs24570);
			followingStackPointer_--;

			if (failed)
			{
				return;
			}

			if (backtracking == 0)
			{
				InsertSpacesWithinArgumentsListBraces();
			}
			Match(input, 74, FOLLOW_74_in_positionArgs24574, PHRASE_FOLLOW_74_in_positionArgs24574); 
			if (failed)
			{
				return;
			}

		}
		catch (RecognitionException ex)
		{
			ReportError(ex);
			Recover(input, ex);
		}
		finally 
		{
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.LL2)
			{
				

			synpredHelper.Clear(backtracking);

			}
		}
		return;
	}

	/// <summary>
	/// Parses 73 and one expressionScalar, then defers the rest of the list to substringOptions
	/// before requiring 74. substringOptions demands at least one further clause, so a single bare
	/// expression is rejected.
	/// </summary>
	public void substringArgs()
	{
		InsertSpaceBeforeArgumentList();
		try
		{
			Match(input, 73, FOLLOW_73_in_substringArgs24591, PHRASE_FOLLOW_73_in_substringArgs24591); 
			if (failed)
			{
				return;
			}
			if (backtracking == 0)
			{
				InsertSpacesWithinArgumentsListBraces();
			}

			PushFollow(FOLLOW_expressionScalar_in_substringArgs24597);
			expressionScalar();
			EmanateFollowTokens(-1, FOLLOW_expressionScalar_in_substringArgs24597, PHRASE_FOLLOW_expressionScalar_in_substringArgs24597);
			followingStackPointer_--;

			if (failed)
			{
				return;
			}

			// substringOptions must leave the input positioned at 74 for the Match below to
			// succeed.
			PushFollow(FOLLOW_substringOptions_in_substringArgs24599);
			substringOptions();
			EmanateFollowTokens(-1, FOLLOW_substringOptions_in_substringArgs24599, PHRASE_FOLLOW_substringOptions_in_substringArgs24599);
			followingStackPointer_--;

			if (failed)
			{
				return;
			}

			if (backtracking == 0)
			{
				InsertSpacesWithinArgumentsListBraces();
			}
			Match(input, 74, FOLLOW_74_in_substringArgs24603, PHRASE_FOLLOW_74_in_substringArgs24603); 
			if (failed)
			{
				return;
			}

		}
		catch (RecognitionException ex)
		{
			ReportError(ex);
			Recover(input, ex);
		}
		finally 
		{
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.LL2)
			{
				

			synpredHelper.Clear(backtracking);

			}
		}
		return;
	}

	/// <summary>
	/// Accepts three shapes chosen by LA(1): 517 expr with an optional 507 expr, 507 expr alone, or
	/// 77 expr with an optional second 77 expr. No spacing or text-case hooks run here; those stay
	/// in substringArgs.
	/// </summary>
	public void substringOptions()
	{
		try
		{
			int alt882 = 3;
			EmanateFollowTokens(-1, suppressEmanateTokens? null: CHECK_ARRAY_1346, true, suppressEmanateTokens? null: PHRASE_ARRAY_EMPTY);
			// Case labels are not in alternative order: 507 maps to alternative 2 and 517 to
			// alternative 1, so any change must keep the label-to-arm mapping consistent.
			switch (input.LA(1))
			{
			case 507:
				{
					alt882 = 2;
				}
				break;
			case 517:
				{
					alt882 = 1;
				}
				break;
			case 77:
				{
					alt882 = 3;
				}
				break;

			default:
				{
					// Any other token, including 74 directly after the first expression in
					// substringArgs, is reported here as decision 882.
					NoViableAltException nvae882 = new NoViableAltException("", 882, 0, input);
					ConfirmLookAheadTokens(-1, false);
					ProcessSyntaxError(nvae882); 
					return;
				}

			}
			switch (alt882)
			{
			case 1:
				{
					Match(input, 517, FOLLOW_517_in_substringOptions24614, PHRASE_FOLLOW_517_in_substringOptions24614); 
					if (failed)
					{
						return;
					}

					PushFollow(FOLLOW_expressionScalar_in_substringOptions24616);
					expressionScalar();
					EmanateFollowTokens(-1, FOLLOW_expressionScalar_in_substringOptions24616, PHRASE_FOLLOW_expressionScalar_in_substringOptions24616);
					followingStackPointer_--;

					if (failed)
					{
						return;
					}

					// With input 517 e1 507 e2, LA880_0 is 507 and the second clause is parsed;
					// with 517 e1 74 it is skipped and the caller matches 74.
					int alt880 = 2;
					int LA880_0 = input.LA(1);
					EmanateFollowTokens(-1, suppressEmanateTokens? null: CHECK_ARRAY_1347, true, suppressEmanateTokens? null: PHRASE_ARRAY_EMPTY);
					if ((LA880_0 == 507))
					{
						alt880 = 1;
					}
					else if (recoveryMode == SyntaxErrorRecoveryMode.LL2)
					{
						ConfirmLookAheadTokens(-1, true);
					}
					if (alt880 == 1)
					{
						Match(input, 507, FOLLOW_507_in_substringOptions24619, PHRASE_FOLLOW_507_in_substringOptions24619); 
						if (failed)
						{
							return;
						}

						PushFollow(FOLLOW_expressionScalar_in_substringOptions24621);
						expressionScalar();
						EmanateFollowTokens(-1, FOLLOW_expressionScalar_in_substringOptions24621, PHRASE_FOLLOW_expressionScalar_in_substringOptions24621);
						followingStackPointer_--;

						if (failed)
						{
							return;
						}
					}

				}
				break;
			case 2:
				{
					Match(input, 507, FOLLOW_507_in_substringOptions24628, PHRASE_FOLLOW_507_in_substringOptions24628); 
					if (failed)
					{
						return;
					}

					PushFollow(FOLLOW_expressionScalar_in_substringOptions24630);
					expressionScalar();
					EmanateFollowTokens(-1, FOLLOW_expressionScalar_in_substringOptions24630, PHRASE_FOLLOW_expressionScalar_in_substringOptions24630);
					followingStackPointer_--;

					if (failed)
					{
						return;
					}

				}
				break;
			case 3:
				{
					Match(input, 77, FOLLOW_77_in_substringOptions24635, PHRASE_FOLLOW_77_in_substringOptions24635); 
					if (failed)
					{
						return;
					}

					PushFollow(FOLLOW_expressionScalar_in_substringOptions24637);
					expressionScalar();
					EmanateFollowTokens(-1, FOLLOW_expressionScalar_in_substringOptions24637, PHRASE_FOLLOW_expressionScalar_in_substringOptions24637);
					followingStackPointer_--;

					if (failed)
					{
						return;
					}

					// A second 77 clause is allowed at most once; after it, control returns
					// without looking for a third.
					int alt881 = 2;
					int LA881_0 = input.LA(1);
					EmanateFollowTokens(-1, suppressEmanateTokens? null: CHECK_ARRAY_1348, true, suppressEmanateTokens? null: PHRASE_ARRAY_EMPTY);
					if ((LA881_0 == 77))
					{
						alt881 = 1;
					}
					else if (recoveryMode == SyntaxErrorRecoveryMode.LL2)
					{
						ConfirmLookAheadTokens(-1, true);
					}
					if (alt881 == 1)
					{
						Match(input, 77, FOLLOW_77_in_substringOptions24640, PHRASE_FOLLOW_77_in_substringOptions24640); 
						if (failed)
						{
							return;
						}

						PushFollow(FOLLOW_expressionScalar_in_substringOptions24642);
						expressionScalar();
						EmanateFollowTokens(-1, FOLLOW_expressionScalar_in_substringOptions24642, PHRASE_FOLLOW_expressionScalar_in_substringOptions24642);
						followingStackPointer_--;

						if (failed)
						{
							return;
						}
					}

				}
				break;

			}
		}
		catch (RecognitionException ex)
		{
			ReportError(ex);
			Recover(input, ex);
		}
		finally 
		{
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.LL2)
			{
				

			synpredHelper.Clear(backtracking);

			}
		}
		return;
	}

	/// <summary>
	/// Parses 73, an optional single token from {214, 747, 1294}, an optional 254, a required 517
	/// with expressionScalar, then 74. For example, 73 747 517 e 74 takes the first option, skips
	/// 254 and succeeds, while 73 254 e 74 fails at the 517 match.
	/// </summary>
	public void trimArgs()
	{
		InsertSpaceBeforeArgumentList();
		try
		{
			Match(input, 73, FOLLOW_73_in_trimArgs24661, PHRASE_FOLLOW_73_in_trimArgs24661); 
			if (failed)
			{
				return;
			}
			if (backtracking == 0)
			{
				InsertSpacesWithinArgumentsListBraces();
			}

			int alt883 = 2;
			int LA883_0 = input.LA(1);
			// Unlike the other decisions here, this one passes PHRASE_ARRAY_472 in place of
			// PHRASE_ARRAY_EMPTY when emanation is not suppressed.
			EmanateFollowTokens(-1, suppressEmanateTokens? null: CHECK_ARRAY_1349, true, suppressEmanateTokens? null: PHRASE_ARRAY_472);
			if ((LA883_0 == 214 || LA883_0 == 747 || LA883_0 == 1294))
			{
				alt883 = 1;
			}
			else if (recoveryMode == SyntaxErrorRecoveryMode.LL2)
			{
				ConfirmLookAheadTokens(-1, true);
			}
			if (alt883 == 1)
			{
				// Repeats the lookahead test above; the token is consumed with NextToken and the
				// error flags are reset as after a successful match.
				if (((input.LA(1) == 214 ) || ( input.LA(1) == 747 ) || ( input.LA(1) == 1294 )))
				{
					EmanateFollowTokens(1, FOLLOW_set_in_trimArgs24665, PHRASE_FOLLOW_set_in_trimArgs24665);

					NextToken(CHECK_ARRAY_1350);

					errorRecovery = false;
					failed = false;
				}
				else
				{
					MismatchedSetException mse = new MismatchedSetException(null, input);
					ProcessSyntaxError(mse);
					return ;
				}

			}
			// Independent of the previous option, so 254 may appear with or without a preceding
			// set token; this decision passes PHRASE_ARRAY_473.
			int alt884 = 2;
			int LA884_0 = input.LA(1);
			EmanateFollowTokens(-1, suppressEmanateTokens? null: CHECK_ARRAY_1351, true, suppressEmanateTokens? null: PHRASE_ARRAY_473);
			if ((LA884_0 == 254))
			{
				alt884 = 1;
			}
			else if (recoveryMode == SyntaxErrorRecoveryMode.LL2)
			{
				ConfirmLookAheadTokens(-1, true);
			}
			if (alt884 == 1)
			{
				Match(input, 254, FOLLOW_254_in_trimArgs24680, PHRASE_FOLLOW_254_in_trimArgs24680); 
				if (failed)
				{
					return;
				}
			}
			// 517 is mandatory even when both optional tokens were absent.
			Match(input, 517, FOLLOW_517_in_trimArgs24683, PHRASE_FOLLOW_517_in_trimArgs24683); 
			if (failed)
			{
				return;
			}

			PushFollow(FOLLOW_expressionScalar_in_trimArgs24685);
			expressionScalar();
			EmanateFollowTokens(-1, FOLLOW_expressionScalar_in_trimArgs24685, PHRASE_FOLLOW_expressionScalar_in_trimArgs24685);
			followingStackPointer_--;

			if (failed)
			{
				return;
			}

			if (backtracking == 0)
			{
				InsertSpacesWithinArgumentsListBraces();
			}
			Match(input, 74, FOLLOW_74_in_trimArgs24689, PHRASE_FOLLOW_74_in_trimArgs24689); 
			if (failed)
			{
				return;
			}

		}
		catch (RecognitionException ex)
		{
			ReportError(ex);
			Recover(input, ex);
		}
		finally 
		{
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.LL2)
			{
				

			synpredHelper.Clear(backtracking);

			}
		}
		return;
	}
}
