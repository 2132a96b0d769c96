/*
 * Parses three kinds of clause with ANTLR-style recursive descent over a shared token stream: one
 * option inside an aggregate definition, a parallel-safety keyword, and a create-database
 * statement followed by its option list. Each method looks ahead with LA(1), picks an alternative,
 * then consumes tokens with Match or NextToken. It calls sub-rules such as schemaObjectName,
 * dataType, stringConstant, parallelType and databaseOption between PushFollow and a decrement of
 * followingStackPointer_. A failed match sets the inherited failed flag, and every step checks it
 * and returns at once. All four methods share the same catch and finally handling for recognition
 * errors and the stack-based recovery helper.
 */
using Antlr.Runtime;
using Hashtable = System.Collections.Hashtable;
using ArrayList = System.Collections.ArrayList;

using IToken = Antlr.Runtime.IToken;
using PgSqlParserBase = Devart.DbForge.LanguageService.PgSql.PgSqlParserBase;
using RecognitionException = Antlr.Runtime.RecognitionException;
using System.Diagnostics.CodeAnalysis;
using Devart.DbForge.LanguageService.PgSql;
using Devart.DbForge.DeclarationRepository;
namespace  Devart.DbForge.LanguageService.PostgreSql {
public partial class RedShiftPlParser : Devart.DbForge.LanguageService.PgSql.PgSqlParserBase {
	public void aggregateOption_PlPgSql()
	{
		try
		{
			int alt1121 = AtIdentifier;
			// The expected-token arrays are passed as null while suppressEmanateTokens is set;
			// otherwise the arrays for this decision point are passed.
			EmanateFollowTokens(-1, suppressEmanateTokens? null: CHECK_ARRAY_1721, true, suppressEmanateTokens? null: PHRASE_ARRAY_EMPTY);
			// The first switch only reads LA(1) and does not consume anything. It maps the current
			// token type to the alternative that the second switch runs, and a token that starts
			// no alternative reaches the default branch.
			switch (((global::Antlr.Runtime.IIntStream)(this.input)).LA(1))
			{
				case 1178:
				{
					alt1121 = 1;
				}
				break;
				case 1229:
				{
					alt1121 = 2;
				}
				break;
				case 1206:
				{
					alt1121 = 3;
				}
				break;
				case 497:
				{
					alt1121 = 4;
				}
				break;
				case 498:
				{
					alt1121 = 5;
				}
				break;
				case 273:
				{
					alt1121 = 6;
				}
				break;
				case 1161:
				{
					alt1121 = 7;
				}
				break;
				case 386:
				{
					alt1121 = 8;
				}
				break;
				// Token types 597, 598 and 599 share one alternative, so that branch checks the
				// token again as a set before it consumes it.
				case 597:
				case 598:
				case 599:
				{
					alt1121 = 9;
				}
				break;
				case 812:
				{
					alt1121 = MonetaryValue;
				}
				break;
				case 801:
				{
					alt1121 = Comment;
				}
				break;
				case 814:
				{
					alt1121 = BlockComment;
				}
				break;
				case 813:
				{
					alt1121 = Whitespace;
				}
				break;
				case 791:
				{
					alt1121 = NationalString;
				}
				break;
				case 792:
				{
					alt1121 = Identifier;
				}
				break;
				case 798:
				{
					alt1121 = Delimiter;
				}
				break;
				case 1193:
				{
					alt1121 = SingleQuotedString;
				}
				break;
				case 904:
				{
					alt1121 = DoubleQuotedString;
				}
				break;
				case 566:
				{
					alt1121 = CustomQuotedString;
				}
				break;
				case 198:
				{
					alt1121 = AtIdentifier;
				}
				break;
				// No alternative starts with this token, so a NoViableAltException is built and
				// passed to ProcessSyntaxError. The method then returns without consuming input,
				// which leaves the caller positioned at the token that did not match.
				default:
					NoViableAltException nvae_d1121s0 = new NoViableAltException("", 1120, 0, (IIntStream)(this.input));
					ConfirmLookAheadTokens(-1, false);
					ProcessSyntaxError(nvae_d1121s0);
					return ;
			}
			// Most branches match their leading keyword, then token 96, then a value. Branches 5,
			// 15 and 19 match the leading keyword and nothing else.
			switch (alt1121)
			{
				case 1:
				{
					// Every Match is followed by a check of failed, because a mismatch does not
					// throw here. Without the early return, the parser would try to match the rest
					// of the clause after an error.
					Match(input,1178,FOLLOW_1178_in_aggregateOption_PlPgSql32580, PHRASE_FOLLOW_1178_in_aggregateOption_PlPgSql32580); if (failed) return ;

					Match(input,96,FOLLOW_96_in_aggregateOption_PlPgSql32582, PHRASE_FOLLOW_96_in_aggregateOption_PlPgSql32582); if (failed) return ;

					// PushFollow records the tokens that may follow the sub-rule so that error
					// recovery inside it can resynchronise. The decrement of
					// followingStackPointer_ after the call pops that entry, and the push and pop
					// must stay paired on every path that continues.
					PushFollow(FOLLOW_schemaObjectName_in_aggregateOption_PlPgSql32584);
					schemaObjectName();
					EmanateFollowTokens(-1, FOLLOW_schemaObjectName_in_aggregateOption_PlPgSql32584, PHRASE_FOLLOW_schemaObjectName_in_aggregateOption_PlPgSql32584);
					followingStackPointer_--;

					// A sub-rule reports failure only through the failed flag, so the flag is
					// checked after the follow stack has been popped.
					if (failed) return ;
				    }
					break;
				case 2:
				{
					Match(input,1229,FOLLOW_1229_in_aggregateOption_PlPgSql32589, PHRASE_FOLLOW_1229_in_aggregateOption_PlPgSql32589); if (failed) return ;

					Match(input,96,FOLLOW_96_in_aggregateOption_PlPgSql32591, PHRASE_FOLLOW_96_in_aggregateOption_PlPgSql32591); if (failed) return ;

				    PushFollow(FOLLOW_dataType_in_aggregateOption_PlPgSql32593);
				    dataType();
				    EmanateFollowTokens(-1, FOLLOW_dataType_in_aggregateOption_PlPgSql32593, PHRASE_FOLLOW_dataType_in_aggregateOption_PlPgSql32593);
				    followingStackPointer_--;

				    if (failed) return ;
				    }
				    break;
				case 3:
				    {
				    Match(input,1206,FOLLOW_1206_in_aggregateOption_PlPgSql32598, PHRASE_FOLLOW_1206_in_aggregateOption_PlPgSql32598); if (failed) return ;
				    Match(input,96,FOLLOW_96_in_aggregateOption_PlPgSql32600, PHRASE_FOLLOW_96_in_aggregateOption_PlPgSql32600); if (failed) return ;
				    // For input token 1206, then 96, then a token of type 9, this branch consumes
				    // exactly those three tokens and calls no sub-rule.
				    Match(input,9,FOLLOW_IntegerDecimalNumber_in_aggregateOption_PlPgSql32602, PHRASE_FOLLOW_IntegerDecimalNumber_in_aggregateOption_PlPgSql32602); if (failed) return ;
				    }
				    break;
			case 4:
				    {
				    Match(input,497,FOLLOW_497_in_aggregateOption_PlPgSql32607, PHRASE_FOLLOW_497_in_aggregateOption_PlPgSql32607); if (failed) return ;
				    Match(input,96,FOLLOW_96_in_aggregateOption_PlPgSql32609, PHRASE_FOLLOW_96_in_aggregateOption_PlPgSql32609); if (failed) return ;
				    PushFollow(FOLLOW_schemaObjectName_in_aggregateOption_PlPgSql32611);
				    schemaObjectName();
				    EmanateFollowTokens(-1, FOLLOW_schemaObjectName_in_aggregateOption_PlPgSql32611, PHRASE_FOLLOW_schemaObjectName_in_aggregateOption_PlPgSql32611);
				    followingStackPointer_--;


				    if (failed) return ;
				    }
				    break;
				case 5:
				    {
				    Match(input,498,FOLLOW_498_in_aggregateOption_PlPgSql32616, PHRASE_FOLLOW_498_in_aggregateOption_PlPgSql32616); if (failed) return ;
				    }
					break;
				case 6:
				    {
				    Match(input,273,FOLLOW_273_in_aggregateOption_PlPgSql32621, PHRASE_FOLLOW_273_in_aggregateOption_PlPgSql32621); if (failed) return ;
				    Match(input,96,FOLLOW_96_in_aggregateOption_PlPgSql32623, PHRASE_FOLLOW_96_in_aggregateOption_PlPgSql32623); if (failed) return ;
				    PushFollow(FOLLOW_schemaObjectName_in_aggregateOption_PlPgSql32625);
				    schemaObjectName();
				    EmanateFollowTokens(-1, FOLLOW_schemaObjectName_in_aggregateOption_PlPgSql32625, PHRASE_FOLLOW_schemaObjectName_in_aggregateOption_PlPgSql32625);
				    followingStackPointer_--;


				    if (failed) return ;
				    }
				    break;
				case 7:
				    {
				    Match(input,1161,FOLLOW_1161_in_aggregateOption_PlPgSql32630, PHRASE_FOLLOW_1161_in_aggregateOption_PlPgSql32630); if (failed) return ;
				    Match(input,96,FOLLOW_96_in_aggregateOption_PlPgSql32632, PHRASE_FOLLOW_96_in_aggregateOption_PlPgSql32632); if (failed) return ;
				    PushFollow(FOLLOW_schemaObjectName_in_aggregateOption_PlPgSql32634);
				    schemaObjectName();
				    EmanateFollowTokens(-1, FOLLOW_schemaObjectName_in_aggregateOption_PlPgSql32634, PHRASE_FOLLOW_schemaObjectName_in_aggregateOption_PlPgSql32634);
				    followingStackPointer_--;


				    if (failed) return ;
				    }
				    break;
				case 8:
				    {
				    Match(input,386,FOLLOW_386_in_aggregateOption_PlPgSql32639, PHRASE_FOLLOW_386_in_aggregateOption_PlPgSql32639); if (failed) return ;
				    Match(input,96,FOLLOW_96_in_aggregateOption_PlPgSql32641, PHRASE_FOLLOW_96_in_aggregateOption_PlPgSql32641); if (failed) return ;
				    PushFollow(FOLLOW_schemaObjectName_in_aggregateOption_PlPgSql32643);
				    schemaObjectName();
				    EmanateFollowTokens(-1, FOLLOW_schemaObjectName_in_aggregateOption_PlPgSql32643, PHRASE_FOLLOW_schemaObjectName_in_aggregateOption_PlPgSql32643);
				    followingStackPointer_--;


				    if (failed) return ;
				    }
				    break;
				case 9:
				{
				    // This repeats the range test from the first switch: LA(1) from 597 to 599
				    // inclusive. Any of the three is accepted as a single set token.
				    if ((((global::Antlr.Runtime.IIntStream)(this.input)).LA(1) >= 597 && ((global::Antlr.Runtime.IIntStream)(this.input)).LA(1) <= 599))
				    {
				    	EmanateFollowTokens(1, FOLLOW_set_in_aggregateOption_PlPgSql32648, PHRASE_FOLLOW_set_in_aggregateOption_PlPgSql32648);
				    	// NextToken consumes the token from the set. The flags are then reset so
				    	// that an earlier error state does not carry over into the matches that
				    	// follow.
				    	NextToken(CHECK_ARRAY_1722);
				    	errorRecovery=false;failed=false;
				    }
				    else
				    {
				        // This path is reached only if the token changed between the decision and
				        // this check. It reports a MismatchedSetException and returns without
				        // consuming anything.
				        MismatchedSetException mse = new MismatchedSetException(null,(IIntStream)(this.input));
				        ProcessSyntaxError(mse);
				        return ;
				    }

					Match(input, 96, FOLLOW_96_in_aggregateOption_PlPgSql32660, PHRASE_FOLLOW_96_in_aggregateOption_PlPgSql32660);
					if (failed) return;
					PushFollow(FOLLOW_stringConstant_in_aggregateOption_PlPgSql32662);
					// After the set keyword and token 96, the value must be parsed by
					// stringConstant.
					stringConstant();
					EmanateFollowTokens(-1, FOLLOW_stringConstant_in_aggregateOption_PlPgSql32662, PHRASE_FOLLOW_stringConstant_in_aggregateOption_PlPgSql32662);
					followingStackPointer_--;

					if (failed) return;
				}
				break;
				case 10:
				    {
				    Match(input,812,FOLLOW_812_in_aggregateOption_PlPgSql32667, PHRASE_FOLLOW_812_in_aggregateOption_PlPgSql32667); if (failed) return ;
				    Match(input,96,FOLLOW_96_in_aggregateOption_PlPgSql32669, PHRASE_FOLLOW_96_in_aggregateOption_PlPgSql32669); if (failed) return ;
				    PushFollow(FOLLOW_schemaObjectName_in_aggregateOption_PlPgSql32671);
				    schemaObjectName();
				    EmanateFollowTokens(-1, FOLLOW_schemaObjectName_in_aggregateOption_PlPgSql32671, PHRASE_FOLLOW_schemaObjectName_in_aggregateOption_PlPgSql32671);
				    followingStackPointer_--;


				    if (failed) return ;
				    }
				    break;
				case 11:
				    {
				    Match(input,801,FOLLOW_801_in_aggregateOption_PlPgSql32676, PHRASE_FOLLOW_801_in_aggregateOption_PlPgSql32676); if (failed) return ;
				    Match(input,96,FOLLOW_96_in_aggregateOption_PlPgSql32678, PHRASE_FOLLOW_96_in_aggregateOption_PlPgSql32678); if (failed) return ;
				    PushFollow(FOLLOW_schemaObjectName_in_aggregateOption_PlPgSql32680);
				    schemaObjectName();
				    EmanateFollowTokens(-1, FOLLOW_schemaObjectName_in_aggregateOption_PlPgSql32680, PHRASE_FOLLOW_schemaObjectName_in_aggregateOption_PlPgSql32680);
				    followingStackPointer_--;


				    if (failed) return ;
				    }
				    break;
				case 12:
				    {
				    Match(input,814,FOLLOW_814_in_aggregateOption_PlPgSql32685, PHRASE_FOLLOW_814_in_aggregateOption_PlPgSql32685); if (failed) return ;
				    Match(input,96,FOLLOW_96_in_aggregateOption_PlPgSql32687, PHRASE_FOLLOW_96_in_aggregateOption_PlPgSql32687); if (failed) return ;
				    PushFollow(FOLLOW_dataType_in_aggregateOption_PlPgSql32689);
				    dataType();
				    EmanateFollowTokens(-1, FOLLOW_dataType_in_aggregateOption_PlPgSql32689, PHRASE_FOLLOW_dataType_in_aggregateOption_PlPgSql32689);
				    followingStackPointer_--;


				    if (failed) return ;
				    }
				    break;
				case 13:
				    {
				    Match(input,813,FOLLOW_813_in_aggregateOption_PlPgSql32694, PHRASE_FOLLOW_813_in_aggregateOption_PlPgSql32694); if (failed) return ;
				    Match(input,96,FOLLOW_96_in_aggregateOption_PlPgSql32696, PHRASE_FOLLOW_96_in_aggregateOption_PlPgSql32696); if (failed) return ;
				    Match(input,9,FOLLOW_IntegerDecimalNumber_in_aggregateOption_PlPgSql32698, PHRASE_FOLLOW_IntegerDecimalNumber_in_aggregateOption_PlPgSql32698); if (failed) return ;
				    }
				    break;
				case 14:
				    {
				    Match(input,791,FOLLOW_791_in_aggregateOption_PlPgSql32703, PHRASE_FOLLOW_791_in_aggregateOption_PlPgSql32703); if (failed) return ;
				    Match(input,96,FOLLOW_96_in_aggregateOption_PlPgSql32705, PHRASE_FOLLOW_96_in_aggregateOption_PlPgSql32705); if (failed) return ;
				    PushFollow(FOLLOW_schemaObjectName_in_aggregateOption_PlPgSql32707);
				    schemaObjectName();
				    EmanateFollowTokens(-1, FOLLOW_schemaObjectName_in_aggregateOption_PlPgSql32707, PHRASE_FOLLOW_schemaObjectName_in_aggregateOption_PlPgSql32707);
				    followingStackPointer_--;


				    if (failed) return ;
				    }
				    break;
				case 15:
				    {
				    Match(input,792,FOLLOW_792_in_aggregateOption_PlPgSql32712, PHRASE_FOLLOW_792_in_aggregateOption_PlPgSql32712); if (failed) return ;
				    }
					break;
				case 16:
				    {
				    Match(input,798,FOLLOW_798_in_aggregateOption_PlPgSql32717, PHRASE_FOLLOW_798_in_aggregateOption_PlPgSql32717); if (failed) return ;
				    Match(input,96,FOLLOW_96_in_aggregateOption_PlPgSql32719, PHRASE_FOLLOW_96_in_aggregateOption_PlPgSql32719); if (failed) return ;
				    PushFollow(FOLLOW_stringConstant_in_aggregateOption_PlPgSql32721);
				    stringConstant();
				    EmanateFollowTokens(-1, FOLLOW_stringConstant_in_aggregateOption_PlPgSql32721, PHRASE_FOLLOW_stringConstant_in_aggregateOption_PlPgSql32721);
				    followingStackPointer_--;


				    if (failed) return ;
				    }
				    break;
				case 17:
				    {
				    Match(input,1193,FOLLOW_1193_in_aggregateOption_PlPgSql32726, PHRASE_FOLLOW_1193_in_aggregateOption_PlPgSql32726); if (failed) return ;
				    Match(input,96,FOLLOW_96_in_aggregateOption_PlPgSql32728, PHRASE_FOLLOW_96_in_aggregateOption_PlPgSql32728); if (failed) return ;
				    PushFollow(FOLLOW_schemaObjectName_in_aggregateOption_PlPgSql32730);
				    schemaObjectName();
				    EmanateFollowTokens(-1, FOLLOW_schemaObjectName_in_aggregateOption_PlPgSql32730, PHRASE_FOLLOW_schemaObjectName_in_aggregateOption_PlPgSql32730);
				    followingStackPointer_--;


				    if (failed) return ;
				    }
				    break;
				case 18:
				    {
				    Match(input,904,FOLLOW_904_in_aggregateOption_PlPgSql32735, PHRASE_FOLLOW_904_in_aggregateOption_PlPgSql32735); if (failed) return ;
				    Match(input,96,FOLLOW_96_in_aggregateOption_PlPgSql32737, PHRASE_FOLLOW_96_in_aggregateOption_PlPgSql32737); if (failed) return ;
				    PushFollow(FOLLOW_parallelType_in_aggregateOption_PlPgSql32739);
				    // The value after this keyword is parsed by parallelType, which accepts a
				    // single token from a fixed set.
				    parallelType();
				    EmanateFollowTokens(-1, FOLLOW_parallelType_in_aggregateOption_PlPgSql32739, PHRASE_FOLLOW_parallelType_in_aggregateOption_PlPgSql32739);
				    followingStackPointer_--;


				    if (failed) return ;
				    }
				    break;
				case 19:
				    {
				    Match(input,566,FOLLOW_566_in_aggregateOption_PlPgSql32744, PHRASE_FOLLOW_566_in_aggregateOption_PlPgSql32744); if (failed) return ;
				    }
					break;
				case 20:
				    {
				    Match(input,198,FOLLOW_198_in_aggregateOption_PlPgSql32749, PHRASE_FOLLOW_198_in_aggregateOption_PlPgSql32749); if (failed) return ;
				    Match(input,96,FOLLOW_96_in_aggregateOption_PlPgSql32751, PHRASE_FOLLOW_96_in_aggregateOption_PlPgSql32751); if (failed) return ;
				    PushFollow(FOLLOW_dataType_in_aggregateOption_PlPgSql32753);
				    dataType();
				    EmanateFollowTokens(-1, FOLLOW_dataType_in_aggregateOption_PlPgSql32753, PHRASE_FOLLOW_dataType_in_aggregateOption_PlPgSql32753);
				    followingStackPointer_--;


				    if (failed) return ;
				    }
				    break;
			
			}
		}
		catch (RecognitionException reference32)
		{
			// A RecognitionException thrown by a sub-rule is reported first. Recover then skips
			// input so that parsing can go on after this clause.
			this.ReportError(reference32);
			this.Recover(input,reference32);
		}
		finally
		{
			// The synpred helper is cleared at the current backtracking level only when the parser
			// is not backtracking and stack-based recovery is on. This happens on every exit path,
			// including the early returns.
			if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.StackBased)
			   synpredHelper.Clear(backtracking);
		}
		return ;
	}

	public void parallelType_PlPgSql()
	{
		try
		{
			// Exactly one token is accepted, and it must be of type 1115, 1140 or 1359. Any other
			// token is reported as a mismatched set, and nothing is consumed.
			if ((((global::Antlr.Runtime.IIntStream)(this.input)).LA(1) == 1115 || ((global::Antlr.Runtime.IIntStream)(this.input)).LA(1) == 1140 || ((global::Antlr.Runtime.IIntStream)(this.input)).LA(1) == 1359))
			{
				EmanateFollowTokens(1, FOLLOW_set_in_parallelType_PlPgSql0, PHRASE_FOLLOW_set_in_parallelType_PlPgSql0);
				// The token is consumed through NextToken, not Match, because the three allowed
				// types form a single set.
				NextToken(CHECK_ARRAY_1723);
				errorRecovery=false;failed=false;
			}
			else
			{
			    MismatchedSetException mse = new MismatchedSetException(null,(IIntStream)(this.input));
			    ProcessSyntaxError(mse);
			    return ;
			}

		}
		catch (RecognitionException reference33)
		{
			this.ReportError(reference33);
			this.Recover(input,reference33);
		}
		finally
		{
			if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.StackBased)
			   synpredHelper.Clear(backtracking);
		}
		return ;
	}

	public void createDatabaseStatement_PlPgSql()
	{
		// i stays null if the first Match fails, and the null check at the Do call guards that
		// case.
		IToken i = null;
		try
		{
			Match(input,341,FOLLOW_341_in_createDatabaseStatement_PlPgSql32785, PHRASE_FOLLOW_341_in_createDatabaseStatement_PlPgSql32785); if (failed) return ;

			// The token is read with LT(1) before Match consumes it, so its text stays available
			// after the declaration token is matched.
			i=input.LT(1);
			Match(input,Declaration,FOLLOW_Declaration_in_createDatabaseStatement_PlPgSql32791, PHRASE_FOLLOW_Declaration_in_createDatabaseStatement_PlPgSql32791); if (failed) return ;
			// Do runs only when backtracking is 0. Speculative parses then record nothing, and the
			// database name is recorded once, on the real pass.
			if (backtracking == 0)
			{
				// The text of the declaration token is passed together with
				// DeclarationType.Database; a null text is passed if no token was captured.
				Do(458761u, (i!=null? i.Text: null), DeclarationType.Database);
			}

			// The options after the database name are parsed by databaseOptions, between a push
			// and a pop of the follow stack.
			PushFollow(FOLLOW_databaseOptions_in_createDatabaseStatement_PlPgSql32799);
			databaseOptions();
			EmanateFollowTokens(-1, FOLLOW_databaseOptions_in_createDatabaseStatement_PlPgSql32799, PHRASE_FOLLOW_databaseOptions_in_createDatabaseStatement_PlPgSql32799);
			followingStackPointer_--;


			if (failed) return ;
		}
		catch (RecognitionException reference34)
		{
			this.ReportError(reference34);
			this.Recover(input,reference34);
		}
		finally
		{
			if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.StackBased)
			   synpredHelper.Clear(backtracking);
		}
		return ;
	}

	public void databaseOptions_PlPgSql()
	{
		try
		{
			// alt1123 starts at 2, but the decision below sets it on every path that goes on to
			// the switch.
			int alt1123=2;
			int LA1123_0 = ((global::Antlr.Runtime.IIntStream)(this.input)).LA(1);

			// The expected tokens for this decision point are emitted before the choice is made.
			// The arrays are null while suppressEmanateTokens is set.
			EmanateFollowTokens(-1, suppressEmanateTokens? null: CHECK_ARRAY_1724, true, suppressEmanateTokens? null: PHRASE_ARRAY_625);
			// Token 1403 selects the form with a leading keyword. Any option-start token, or -1
			// (end of input), selects the form without the keyword. Any other token is a syntax
			// error.
			if ((LA1123_0 == 1403))
			{
				alt1123 = 1;
			}
			else if ((LA1123_0 == -1 || LA1123_0 == 135 || LA1123_0 == 288 || LA1123_0 == 426 || LA1123_0 == 682 || ( LA1123_0 >= 744 && LA1123_0 <= 745 ) || LA1123_0 == 901 || LA1123_0 == 1257 || LA1123_0 == 1260))
			{
				alt1123 = 2;
			}

			else
			{
			    // An error is reported when the token is neither 1403, nor an option start, nor
			    // end of input. The method returns without consuming it.
			    NoViableAltException nvae_d1123s0 =
			        new NoViableAltException("", 1123, 0, (IIntStream)(this.input));

			    ConfirmLookAheadTokens(-1, false);

			    ProcessSyntaxError(nvae_d1123s0);
			    return ;
			}

			switch (alt1123)
			{
				case 1:
				{
					// In this form the keyword is consumed first, and at least one option must
					// follow it.
					Match(input,1403,FOLLOW_1403_in_databaseOptions_PlPgSql32810, PHRASE_FOLLOW_1403_in_databaseOptions_PlPgSql32810); if (failed) return ;

					// cnt1124 counts the options parsed so far. When no further option starts, it
					// decides between a normal end of the loop and an error.
					int cnt1124 = 0;
					do 
					{
						int alt1124 = 2;
						int LA1124_0 = ((global::Antlr.Runtime.IIntStream)(this.input)).LA(1);

						EmanateFollowTokens(-1, suppressEmanateTokens? null: CHECK_ARRAY_1725, true, suppressEmanateTokens? null: PHRASE_ARRAY_626);
						// The option-start set is the same one used by the outer decision, apart
						// from -1. The loop stops on the first token that is not in the set.
						if ((LA1124_0 == 135 || LA1124_0 == 288 || LA1124_0 == 426 || LA1124_0 == 682 || ( LA1124_0 >= 744 && LA1124_0 <= 745 ) || LA1124_0 == 901 || LA1124_0 == 1257 || LA1124_0 == 1260))
						{
							alt1124 = 1;
						}
						else if (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.StackBased)
						    ConfirmLookAheadTokens(-1, true);
						// For input 1403, 135, 288 and then end of input, two options are parsed.
						// cnt1124 reaches 2, and the third pass leaves through the break.
						if (alt1124 == 1)
						{
						    PushFollow(FOLLOW_databaseOption_in_databaseOptions_PlPgSql32812);
						    databaseOption();
						    EmanateFollowTokens(-1, FOLLOW_databaseOption_in_databaseOptions_PlPgSql32812, PHRASE_FOLLOW_databaseOption_in_databaseOptions_PlPgSql32812);
						    followingStackPointer_--;


						    if (failed) return ;
						}
						else
						{
						    // At least one option has been parsed, so a token that starts no
						    // option simply ends the list.
						    if (cnt1124 >= 1)
						        break;
						    // When no option follows the keyword during backtracking, the method
						    // only sets failed so that the speculative path is abandoned. Outside
						    // backtracking, it reports an EarlyExitException.
						    if (backtracking > 0) {failed = true; return ;}
						    EarlyExitException eee1124 = new EarlyExitException(1121, (IIntStream)(this.input));
						    ProcessSyntaxError(eee1124);
						    return ;
						}
						cnt1124++;
					} while (true);

				}
				break;
			    case 2:
			    {
			    	// Without the leading keyword, zero or more options are accepted. End of input
			    	// right away therefore parses nothing and raises no error.
			    	do 
			    	{
						int alt1125 = 2;
						int LA1125_0 = ((global::Antlr.Runtime.IIntStream)(this.input)).LA(1);

						EmanateFollowTokens(-1, suppressEmanateTokens? null: CHECK_ARRAY_1726, true, suppressEmanateTokens? null: PHRASE_ARRAY_627);
						if ((LA1125_0 == 135 || LA1125_0 == 288 || LA1125_0 == 426 || LA1125_0 == 682 || ( LA1125_0 >= 744 && LA1125_0 <= 745 ) || LA1125_0 == 901 || LA1125_0 == 1257 || LA1125_0 == 1260))
						{
						    alt1125 = 1;
						}
						else if (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.StackBased)
						    ConfirmLookAheadTokens(-1, true);
						// The loop ends on the first token that starts no option, and that token
						// is not consumed.
						if (alt1125 != 1)
						    break;

						PushFollow(FOLLOW_databaseOption_in_databaseOptions_PlPgSql32818);
						databaseOption();
						EmanateFollowTokens(-1, FOLLOW_databaseOption_in_databaseOptions_PlPgSql32818, PHRASE_FOLLOW_databaseOption_in_databaseOptions_PlPgSql32818);
						followingStackPointer_--;


						// A failed option ends the whole rule. Options already parsed stay
						// consumed.
						if (failed) return ;
					} while (true);
			    }
			    break;
			}
		}
		catch (RecognitionException reference35)
		{
			this.ReportError(reference35);
			this.Recover(input,reference35);
		}
		finally
		{
			if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.StackBased)
			   synpredHelper.Clear(backtracking);
		}
		return ;
	}
}
}
