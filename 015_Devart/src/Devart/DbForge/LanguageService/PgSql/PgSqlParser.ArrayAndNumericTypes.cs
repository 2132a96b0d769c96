/*
 * Recognises PostgreSQL built-in reserved type names, array dimension suffixes, array type
 * keywords and numeric type names, choosing each alternative from the number of the next token.
 * builtInTypesReserved hands most input to numericTypesReserved or to the character and date/time
 * rules, and matches tokens 206 and 213 itself; arrayDefinition repeats arraySize for its second
 * form. Every rule shares the parser's state: the failed flag, the backtracking depth,
 * recoveryMode, and the follow stack that PushFollow and followingStackPointer_-- move. Results
 * are built and AddTypeProperty is called only when backtracking is 0, so speculative passes
 * return null and record nothing.
 */
using Antlr.Runtime;
using Devart.DbForge;
using Devart.DbForge.LanguageService;

namespace Devart.DbForge.LanguageService.PgSql
{
	public partial class PgSqlParser : PgSqlParserBase
	{
		/// <summary>
		/// Token sets used at the decision points of these rules. EmanateFollowTokens gets null in
		/// place of a set while suppressEmanateTokens is set, but 1196 and 1199 always go to
		/// NextToken after a set match.
		/// </summary>
		public static readonly int[] CHECK_ARRAY_1190;
		public static readonly int[] CHECK_ARRAY_1191;
		public static readonly int[] CHECK_ARRAY_1192;
		public static readonly int[] CHECK_ARRAY_1193;
		public static readonly int[] CHECK_ARRAY_1194;
		public static readonly int[] CHECK_ARRAY_1195;
		public static readonly int[] CHECK_ARRAY_1196;
		public static readonly int[] CHECK_ARRAY_1197;
		public static readonly int[] CHECK_ARRAY_1198;
		public static readonly int[] CHECK_ARRAY_1199;
		public static readonly int[] CHECK_ARRAY_1200;
		/// <summary>
		/// Phrase tables that go with the decision sets: 420 opens builtInTypesReserved, 421 opens
		/// numericTypes, and PHRASE_ARRAY_EMPTY serves each other decision in these rules.
		/// </summary>
		public static readonly int[][] PHRASE_ARRAY_EMPTY;
		public static readonly int[][] PHRASE_ARRAY_420;
		public static readonly int[][] PHRASE_ARRAY_421;
		/// <summary>
		/// Each FOLLOW_x_in_rule bitset, with its PHRASE_ twin, is passed to Match, PushFollow or
		/// EmanateFollowTokens for element x at one position in the named rule; the trailing number
		/// keeps two uses of the same element in one rule apart.
		/// </summary>
		public static readonly BitSet FOLLOW_numericTypesReserved_in_builtInTypesReserved19419;
		public static readonly int[][] PHRASE_FOLLOW_numericTypesReserved_in_builtInTypesReserved19419;
		public static readonly BitSet FOLLOW_characterTypesReserved_in_builtInTypesReserved19428;
		public static readonly int[][] PHRASE_FOLLOW_characterTypesReserved_in_builtInTypesReserved19428;
		public static readonly BitSet FOLLOW_dateTimeTypesReserved_in_builtInTypesReserved19437;
		public static readonly int[][] PHRASE_FOLLOW_dateTimeTypesReserved_in_builtInTypesReserved19437;
		public static readonly BitSet FOLLOW_206_in_builtInTypesReserved19446;
		public static readonly int[][] PHRASE_FOLLOW_206_in_builtInTypesReserved19446;
		public static readonly BitSet FOLLOW_1387_in_builtInTypesReserved19452;
		public static readonly int[][] PHRASE_FOLLOW_1387_in_builtInTypesReserved19452;
		public static readonly BitSet FOLLOW_typeLength_in_builtInTypesReserved19455;
		public static readonly int[][] PHRASE_FOLLOW_typeLength_in_builtInTypesReserved19455;
		public static readonly BitSet FOLLOW_213_in_builtInTypesReserved19465;
		public static readonly int[][] PHRASE_FOLLOW_213_in_builtInTypesReserved19465;
		public static readonly BitSet FOLLOW_152_in_arrayDefinition19482;
		public static readonly int[][] PHRASE_FOLLOW_152_in_arrayDefinition19482;
		public static readonly BitSet FOLLOW_114_in_arrayDefinition19486;
		public static readonly int[][] PHRASE_FOLLOW_114_in_arrayDefinition19486;
		public static readonly BitSet FOLLOW_IntegerDecimalNumber_in_arrayDefinition19494;
		public static readonly int[][] PHRASE_FOLLOW_IntegerDecimalNumber_in_arrayDefinition19494;
		public static readonly BitSet FOLLOW_115_in_arrayDefinition19498;
		public static readonly int[][] PHRASE_FOLLOW_115_in_arrayDefinition19498;
		public static readonly BitSet FOLLOW_arraySize_in_arrayDefinition19503;
		public static readonly int[][] PHRASE_FOLLOW_arraySize_in_arrayDefinition19503;
		public static readonly BitSet FOLLOW_114_in_arraySize19521;
		public static readonly int[][] PHRASE_FOLLOW_114_in_arraySize19521;
		public static readonly BitSet FOLLOW_IntegerDecimalNumber_in_arraySize19529;
		public static readonly int[][] PHRASE_FOLLOW_IntegerDecimalNumber_in_arraySize19529;
		public static readonly BitSet FOLLOW_115_in_arraySize19534;
		public static readonly int[][] PHRASE_FOLLOW_115_in_arraySize19534;
		public static readonly BitSet FOLLOW_set_in_arrayTypes0;
		public static readonly int[][] PHRASE_FOLLOW_set_in_arrayTypes0;
		public static readonly BitSet FOLLOW_610_in_numericTypes19581;
		public static readonly int[][] PHRASE_FOLLOW_610_in_numericTypes19581;
		public static readonly BitSet FOLLOW_612_in_numericTypes19586;
		public static readonly int[][] PHRASE_FOLLOW_612_in_numericTypes19586;
		public static readonly BitSet FOLLOW_614_in_numericTypes19591;
		public static readonly int[][] PHRASE_FOLLOW_614_in_numericTypes19591;
		public static readonly BitSet FOLLOW_502_in_numericTypes19596;
		public static readonly int[][] PHRASE_FOLLOW_502_in_numericTypes19596;
		public static readonly BitSet FOLLOW_503_in_numericTypes19601;
		public static readonly int[][] PHRASE_FOLLOW_503_in_numericTypes19601;
		public static readonly BitSet FOLLOW_404_in_numericTypes19610;
		public static readonly int[][] PHRASE_FOLLOW_404_in_numericTypes19610;
		public static readonly BitSet FOLLOW_1027_in_numericTypes19616;
		public static readonly int[][] PHRASE_FOLLOW_1027_in_numericTypes19616;
		public static readonly BitSet FOLLOW_874_in_numericTypes19621;
		public static readonly int[][] PHRASE_FOLLOW_874_in_numericTypes19621;
		public static readonly BitSet FOLLOW_1160_in_numericTypes19626;
		public static readonly int[][] PHRASE_FOLLOW_1160_in_numericTypes19626;
		public static readonly BitSet FOLLOW_203_in_numericTypes19631;
		public static readonly int[][] PHRASE_FOLLOW_203_in_numericTypes19631;
		public static readonly BitSet FOLLOW_1188_in_numericTypes19636;
		public static readonly int[][] PHRASE_FOLLOW_1188_in_numericTypes19636;
		public static readonly BitSet FOLLOW_202_in_numericTypesReserved19657;
		public static readonly int[][] PHRASE_FOLLOW_202_in_numericTypesReserved19657;
		public static readonly BitSet FOLLOW_609_in_numericTypesReserved19662;
		public static readonly int[][] PHRASE_FOLLOW_609_in_numericTypesReserved19662;
		public static readonly BitSet FOLLOW_616_in_numericTypesReserved19667;
		public static readonly int[][] PHRASE_FOLLOW_616_in_numericTypesReserved19667;
		public static readonly BitSet FOLLOW_1065_in_numericTypesReserved19672;
		public static readonly int[][] PHRASE_FOLLOW_1065_in_numericTypesReserved19672;
		public static readonly BitSet FOLLOW_1187_in_numericTypesReserved19677;
		public static readonly int[][] PHRASE_FOLLOW_1187_in_numericTypesReserved19677;
		public static readonly BitSet FOLLOW_set_in_numericTypesReserved19686;
		public static readonly int[][] PHRASE_FOLLOW_set_in_numericTypesReserved19686;
		public static readonly BitSet FOLLOW_typeSize_in_numericTypesReserved19698;
		public static readonly int[][] PHRASE_FOLLOW_typeSize_in_numericTypesReserved19698;

		// $ANTLR start "builtInTypesReserved"
		public string builtInTypesReserved()
		{
			// Holds the result, which stays null on a syntax error or while backtracking. s
			// receives a name returned by a sub-rule; t and k keep tokens that alternatives 4 and
			// 5 match directly.
			string typeName = null;
			IToken t = null;
			IToken k = null;
			string s = null;

			try
			{
				// Offers the rule's possible start tokens before the decision is made.
				EmanateFollowTokens(-1, (suppressEmanateTokens? null: CHECK_ARRAY_1190), true, (suppressEmanateTokens? null: PHRASE_ARRAY_420));
				// The first case group is exactly the token set that numericTypesReserved accepts:
				// 202, 367, 501, 609, 616, 863, 1065 and 1187.
				int alt419 = 5;
				switch ( input.LA(1) ) 
				{
				case 202:
				case 367:
				case 501:
				case 609:
				case 616:
				case 863:
				case 1065:
				case 1187:
					{
						alt419 = 1;
					}
					break;
				case 249:
				case 251:
				case 819:
				case 821:
				case 1383:
					{
						alt419 = 2;
					}
					break;
				case 623:
				case 1268:
				case 1270:
					{
						alt419 = 3;
					}
					break;
				case 206:
					{
						alt419 = 4;
					}
					break;
				case 213:
					{
						alt419 = 5;
					}
					break;
				default:
					{
						// Any unlisted token raises NoViableAltException 772, which goes to
						// ProcessSyntaxError, and the rule returns null without entering any
						// alternative.
						NoViableAltException nvae = new NoViableAltException("", 772, 0, input);
						ConfirmLookAheadTokens(-1, false);

						ProcessSyntaxError(nvae);

						return typeName;
					}
				}
				switch (alt419)
				{
				case 1 :
					{
						// The follow set is pushed before the sub-rule call and popped after it,
						// and the pop comes before the failed check, so an early return still
						// leaves the stack balanced.
						PushFollow(FOLLOW_numericTypesReserved_in_builtInTypesReserved19419);
						s = numericTypesReserved();
						EmanateFollowTokens(-1, FOLLOW_numericTypesReserved_in_builtInTypesReserved19419, PHRASE_FOLLOW_numericTypesReserved_in_builtInTypesReserved19419);
						followingStackPointer_--;
						// Under backtracking a mismatch sets failed and does not throw, so each
						// step checks the flag and returns at once.
						if (failed) return typeName;
					}
					break;
				case 2 :
					{
						PushFollow(FOLLOW_characterTypesReserved_in_builtInTypesReserved19428);
						s = characterTypesReserved();
						EmanateFollowTokens(-1, FOLLOW_characterTypesReserved_in_builtInTypesReserved19428, PHRASE_FOLLOW_characterTypesReserved_in_builtInTypesReserved19428);
						followingStackPointer_--;
						if (failed) return typeName;
					}
					break;
				case 3 :
					{
						PushFollow(FOLLOW_dateTimeTypesReserved_in_builtInTypesReserved19437);
						s = dateTimeTypesReserved();
						EmanateFollowTokens(-1, FOLLOW_dateTimeTypesReserved_in_builtInTypesReserved19437, PHRASE_FOLLOW_dateTimeTypesReserved_in_builtInTypesReserved19437);
						followingStackPointer_--;
						if (failed) return typeName;
					}
					break;
				case 4 :
					{
						// Alternative 4 is token 206, then an optional 1387, then an optional
						// typeLength. t and k keep the first two tokens for the name.
						t=(IToken)input.LT(1);
						Match(input,206,FOLLOW_206_in_builtInTypesReserved19446,PHRASE_FOLLOW_206_in_builtInTypesReserved19446); if (failed) return typeName;
						// alt420 starts at 2, which skips the optional token; only 1387 as the
						// next token selects matching it.
						int alt420 = 2;
						int input679 = input.LA(1);
						EmanateFollowTokens(-1, (suppressEmanateTokens? null: CHECK_ARRAY_1191), true, (suppressEmanateTokens? null: PHRASE_ARRAY_EMPTY));

						if ( (input679 == 1387) )
						{
							alt420 = 1;
						}
						else if (recoveryMode == SyntaxErrorRecoveryMode.DEFAULT)
						{
							// When the optional token is absent, ConfirmLookAheadTokens(-1, true)
							// is called, but only in DEFAULT recovery mode.
							ConfirmLookAheadTokens(-1, true);
						}
						switch (alt420)
						{
						case 1 :
							{
								k=(IToken)input.LT(1);
								Match(input,1387,FOLLOW_1387_in_builtInTypesReserved19452,PHRASE_FOLLOW_1387_in_builtInTypesReserved19452); if (failed) return typeName;
							}
							break;
						}
						int alt421 = 2;
						int input680 = input.LA(1);
						EmanateFollowTokens(-1, (suppressEmanateTokens? null: CHECK_ARRAY_1192), true, (suppressEmanateTokens? null: PHRASE_ARRAY_EMPTY));

						// typeLength is entered only when token 73 comes next.
						if ( (input680 == 73) )
						{
							alt421 = 1;
						}
						else if (recoveryMode == SyntaxErrorRecoveryMode.DEFAULT)
						{
							ConfirmLookAheadTokens(-1, true);
						}
						switch (alt421)
						{
						case 1 :
							{
								PushFollow(FOLLOW_typeLength_in_builtInTypesReserved19455);
								// The return value is discarded, so a length never becomes part of
								// the returned name.
								typeLength();
								EmanateFollowTokens(-1, FOLLOW_typeLength_in_builtInTypesReserved19455, PHRASE_FOLLOW_typeLength_in_builtInTypesReserved19455);
								followingStackPointer_--;
								if (failed) return typeName;
							}
							break;
						}
					}
					break;
				case 5 :
					{
						// Alternative 5 is the single token 213, so k stays null for it.
						t=(IToken)input.LT(1);
						Match(input,213,FOLLOW_213_in_builtInTypesReserved19465,PHRASE_FOLLOW_213_in_builtInTypesReserved19465); if (failed) return typeName;
					}
					break;
				}
				if ( backtracking == 0 )
				{

					// A sub-rule's name wins. Otherwise SqlParser.Join joins t and k with a space;
					// for example, 206 followed by 1387 joins both token texts.
					typeName = s ?? SqlParser.Join(" ", new object[] { t, k });

				}
			}
			catch ( RecognitionException re )
			{
				// The exception is reported and recovered from, and the rule then returns whatever
				// typeName holds, which is null if the action never ran.
				ReportError(re);
				Recover(input,re);
			}
			finally
			{
				// Only a call at backtracking level 0 in DEFAULT recovery mode clears
				// synpredHelper; speculative and recovering calls leave it alone.
				if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.DEFAULT)
				{
					synpredHelper.Clear(backtracking);
				}
			}
			return typeName;
		}
		// $ANTLR end "builtInTypesReserved"

		// $ANTLR start "arrayDefinition"
		public void arrayDefinition()
		{
			// Accepts one of two forms and then adds an ArrayDimensionLength property. The first
			// form is token 152 followed by a 114, number, 115 group; the second is one or more
			// arraySize groups. n keeps the number token of the first form and stays null in the
			// second.
			IToken n = null;

			try
			{
				int alt422 = 2;
				int input681 = input.LA(1);
				EmanateFollowTokens(-1, (suppressEmanateTokens? null: CHECK_ARRAY_1193), true, (suppressEmanateTokens? null: PHRASE_ARRAY_EMPTY));

				// Only tokens 152 and 114 can start the rule; any other token gives
				// NoViableAltException 774 and an early return with nothing recorded.
				if ( (input681 == 152) )
				{
					alt422 = 1;
				}
				else if ( (input681 == 114) )
				{
					alt422 = 2;
				}
				else
				{
					NoViableAltException nvae = new NoViableAltException("", 774, 0, input);
					ConfirmLookAheadTokens(-1, false);

					ProcessSyntaxError(nvae);

					return;
				}
				switch (alt422)
				{
				case 1 :
					{
						Match(input,152,FOLLOW_152_in_arrayDefinition19482,PHRASE_FOLLOW_152_in_arrayDefinition19482); if (failed) return;
						// WS and NoWS are called between the tokens, and only outside
						// backtracking, like the other actions.
						if ( backtracking == 0 )
						{
							WS(null); 
						}
						Match(input,114,FOLLOW_114_in_arrayDefinition19486,PHRASE_FOLLOW_114_in_arrayDefinition19486); if (failed) return;
						if ( backtracking == 0 )
						{
							NoWS(); 
						}
						n=(IToken)input.LT(1);
						// Token type 9 is the IntegerDecimalNumber token, as the follow set names
						// show; this number is required in the first form.
						Match(input,9,FOLLOW_IntegerDecimalNumber_in_arrayDefinition19494,PHRASE_FOLLOW_IntegerDecimalNumber_in_arrayDefinition19494); if (failed) return;
						if ( backtracking == 0 )
						{
							NoWS(); 
						}
						Match(input,115,FOLLOW_115_in_arrayDefinition19498,PHRASE_FOLLOW_115_in_arrayDefinition19498); if (failed) return;
					}
					break;
				case 2 :
					{
						// cnt423 counts the arraySize groups matched so far, and the loop
						// continues while token 114 is next.
						int cnt423 = 0;
						while ( true )
						{
							int alt423 = 2;
							int input682 = input.LA(1);
							EmanateFollowTokens(-1, (suppressEmanateTokens? null: CHECK_ARRAY_1194), true, (suppressEmanateTokens? null: PHRASE_ARRAY_EMPTY));

							if ( (input682 == 114) )
							{
								alt423 = 1;
							}
							else if (recoveryMode == SyntaxErrorRecoveryMode.DEFAULT)
							{
								ConfirmLookAheadTokens(-1, true);
							}
							if (alt423 == 1)
							{
								PushFollow(FOLLOW_arraySize_in_arrayDefinition19503);
								// Each arraySize call records its own dimension length.
								arraySize();
								EmanateFollowTokens(-1, FOLLOW_arraySize_in_arrayDefinition19503, PHRASE_FOLLOW_arraySize_in_arrayDefinition19503);
								followingStackPointer_--;
								if (failed) return;
							}
							else
							{
								// A token other than 114 ends the loop once at least one group has
								// matched. With no group, the rule sets failed under backtracking,
								// or otherwise reports EarlyExitException 773, and returns before
								// the property below is added.
								if (cnt423 >= 1) break;
								if (backtracking > 0) {failed = true; return;}
								EarlyExitException eee = new EarlyExitException(773, input);

								ProcessSyntaxError(eee);

								return;
							}
							cnt423++;
						}
					}
					break;
				}
				if ( backtracking == 0 )
				{

					// Runs for both forms. For the second form n is still null here, while each
					// group has already added its own length inside arraySize.
					AddTypeProperty(DataTypeModelProperty.ArrayDimensionLength, n);

				}
			}
			catch ( RecognitionException re )
			{
				ReportError(re);
				Recover(input,re);
			}
			finally
			{
				if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.DEFAULT)
				{
					synpredHelper.Clear(backtracking);
				}
			}
			return;
		}
		// $ANTLR end "arrayDefinition"

		// $ANTLR start "arraySize"
		public void arraySize()
		{
			// Matches token 114, an optional number (token 9) and token 115, then records the
			// number's text as an ArrayDimensionLength. n stays null when the number is omitted.
			IToken n = null;

			try
			{
				{
					// arrayDefinition's loop calls this after it has seen 114 as the next token.
					Match(input,114,FOLLOW_114_in_arraySize19521,PHRASE_FOLLOW_114_in_arraySize19521); if (failed) return;
					if ( backtracking == 0 )
					{
						NoWS(); 
					}
					int alt424 = 2;
					int input683 = input.LA(1);
					EmanateFollowTokens(-1, (suppressEmanateTokens? null: CHECK_ARRAY_1195), true, (suppressEmanateTokens? null: PHRASE_ARRAY_EMPTY));

					// Any token other than 9 skips the number, so an empty group is accepted here.
					if ( (input683 == 9) )
					{
						alt424 = 1;
					}
					else if (recoveryMode == SyntaxErrorRecoveryMode.DEFAULT)
					{
						ConfirmLookAheadTokens(-1, true);
					}
					switch (alt424)
					{
					case 1 :
						{
							n=(IToken)input.LT(1);
							Match(input,9,FOLLOW_IntegerDecimalNumber_in_arraySize19529,PHRASE_FOLLOW_IntegerDecimalNumber_in_arraySize19529); if (failed) return;
						}
						break;
					}
					if ( backtracking == 0 )
					{
						NoWS(); 
					}
					Match(input,115,FOLLOW_115_in_arraySize19534,PHRASE_FOLLOW_115_in_arraySize19534); if (failed) return;
				}
				if ( backtracking == 0 )
				{

					// An omitted number is recorded as "0". For example, 114, 115 records "0",
					// while 114, then 9 with text 12, then 115 records "12".
					AddTypeProperty(DataTypeModelProperty.ArrayDimensionLength, (n != null ? n.Text : null) ?? "0");

				}
			}
			catch ( RecognitionException re )
			{
				ReportError(re);
				Recover(input,re);
			}
			finally
			{
				if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.DEFAULT)
				{
					synpredHelper.Clear(backtracking);
				}
			}
			return;
		}
		// $ANTLR end "arraySize"

		// $ANTLR start "arrayTypes"
		public string arrayTypes()
		{
			// Accepts exactly one token, 611 or 876, and returns a name for it. Any other token
			// gives MismatchedSetException and a null result.
			string type = null;

			try
			{
				{
					if ( input.LA(1) == 611 || input.LA(1) == 876 ) 
					{
						// A set match consumes the token directly: follow tokens are offered
						// first, NextToken advances using CHECK_ARRAY_1196, and the errorRecovery
						// and failed flags are reset.
						EmanateFollowTokens(1, FOLLOW_set_in_arrayTypes0, PHRASE_FOLLOW_set_in_arrayTypes0);
						NextToken(CHECK_ARRAY_1196);
						errorRecovery = false;
						failed = false;
					}
					else 
					{
						MismatchedSetException mse = new MismatchedSetException(null, input);

						ProcessSyntaxError(mse);

						return type;
					}
					if ( backtracking == 0 )
					{

						// Runs after the token has been consumed, and is skipped while
						// backtracking, so a speculative call returns null.
						type = TT(-1);

					}
				}
			}
			catch ( RecognitionException re )
			{
				ReportError(re);
				Recover(input,re);
			}
			finally
			{
				if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.DEFAULT)
				{
					synpredHelper.Clear(backtracking);
				}
			}
			return type;
		}
		// $ANTLR end "arrayTypes"

		// $ANTLR start "numericTypes"
		public string numericTypes()
		{
			// Returns a numeric type name from one of ten alternatives chosen by the next token.
			// Alternative 6 is the two-token sequence 404 then 1027; every other alternative is a
			// single token.
			string typeName = null;
			IToken t = null;
			IToken k = null;

			try
			{
				EmanateFollowTokens(-1, (suppressEmanateTokens? null: CHECK_ARRAY_1197), true, (suppressEmanateTokens? null: PHRASE_ARRAY_421));
				// MonetaryValue is a constant that acts as the number of the tenth alternative,
				// for token 1188. Because it is a case label next to 1 to 9 in the switch below,
				// it must differ from each of them. Every listed case overwrites this starting
				// value.
				int alt425 = MonetaryValue;
				switch ( input.LA(1) ) 
				{
				case 610:
					{
						alt425 = 1;
					}
					break;
				case 612:
					{
						alt425 = 2;
					}
					break;
				case 614:
					{
						alt425 = 3;
					}
					break;
				case 502:
					{
						alt425 = 4;
					}
					break;
				case 503:
					{
						alt425 = 5;
					}
					break;
				case 404:
					{
						alt425 = 6;
					}
					break;
				case 874:
					{
						alt425 = 7;
					}
					break;
				case 1160:
					{
						alt425 = 8;
					}
					break;
				case 203:
					{
						alt425 = 9;
					}
					break;
				case 1188:
					{
						alt425 = MonetaryValue;
					}
					break;
				default:
					{
						// An unlisted token gives NoViableAltException 776 and a null result.
						NoViableAltException nvae = new NoViableAltException("", 776, 0, input);
						ConfirmLookAheadTokens(-1, false);

						ProcessSyntaxError(nvae);

						return typeName;
					}
				}
				switch (alt425)
				{
				case 1 :
					{
						Match(input,610,FOLLOW_610_in_numericTypes19581,PHRASE_FOLLOW_610_in_numericTypes19581); if (failed) return typeName;
					}
					break;
				case 2 :
					{
						Match(input,612,FOLLOW_612_in_numericTypes19586,PHRASE_FOLLOW_612_in_numericTypes19586); if (failed) return typeName;
					}
					break;
				case 3 :
					{
						Match(input,614,FOLLOW_614_in_numericTypes19591,PHRASE_FOLLOW_614_in_numericTypes19591); if (failed) return typeName;
					}
					break;
				case 4 :
					{
						Match(input,502,FOLLOW_502_in_numericTypes19596,PHRASE_FOLLOW_502_in_numericTypes19596); if (failed) return typeName;
					}
					break;
				case 5 :
					{
						Match(input,503,FOLLOW_503_in_numericTypes19601,PHRASE_FOLLOW_503_in_numericTypes19601); if (failed) return typeName;
					}
					break;
				case 6 :
					{
						// Only alternative 6 sets t and k, and that is what selects the two-token
						// name built below.
						t=(IToken)input.LT(1);
						Match(input,404,FOLLOW_404_in_numericTypes19610,PHRASE_FOLLOW_404_in_numericTypes19610); if (failed) return typeName;
						k=(IToken)input.LT(1);
						Match(input,1027,FOLLOW_1027_in_numericTypes19616,PHRASE_FOLLOW_1027_in_numericTypes19616); if (failed) return typeName;
					}
					break;
				case 7 :
					{
						Match(input,874,FOLLOW_874_in_numericTypes19621,PHRASE_FOLLOW_874_in_numericTypes19621); if (failed) return typeName;
					}
					break;
				case 8 :
					{
						Match(input,1160,FOLLOW_1160_in_numericTypes19626,PHRASE_FOLLOW_1160_in_numericTypes19626); if (failed) return typeName;
					}
					break;
				case 9 :
					{
						Match(input,203,FOLLOW_203_in_numericTypes19631,PHRASE_FOLLOW_203_in_numericTypes19631); if (failed) return typeName;
					}
					break;
				case MonetaryValue :
					{
						Match(input,1188,FOLLOW_1188_in_numericTypes19636,PHRASE_FOLLOW_1188_in_numericTypes19636); if (failed) return typeName;
					}
					break;
				}
				if ( backtracking == 0 )
				{

					// When t is set, the texts of 404 and 1027 are joined with a space; every
					// other alternative takes TT(-1) after its single Match.
					typeName = t != null ? SqlParser.Join(" ", new object[] { t, k}) : TT(-1);

				}
			}
			catch ( RecognitionException re )
			{
				ReportError(re);
				Recover(input,re);
			}
			finally
			{
				if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.DEFAULT)
				{
					synpredHelper.Clear(backtracking);
				}
			}
			return typeName;
		}
		// $ANTLR end "numericTypes"

		// $ANTLR start "numericTypesReserved"
		public string numericTypesReserved()
		{
			// Returns a reserved numeric type name. Tokens 202, 609, 616, 1065 and 1187 are
			// single-token alternatives, while 367, 501 and 863 share alternative 6, which may be
			// followed by typeSize.
			string typeName = null;
			IToken t = null;

			try
			{
				EmanateFollowTokens(-1, (suppressEmanateTokens? null: CHECK_ARRAY_1198), true, (suppressEmanateTokens? null: PHRASE_ARRAY_EMPTY));
				int alt426 = 6;
				switch ( input.LA(1) ) 
				{
				case 202:
					{
						alt426 = 1;
					}
					break;
				case 609:
					{
						alt426 = 2;
					}
					break;
				case 616:
					{
						alt426 = 3;
					}
					break;
				case 1065:
					{
						alt426 = 4;
					}
					break;
				case 1187:
					{
						alt426 = 5;
					}
					break;
				case 367:
				case 501:
				case 863:
					{
						alt426 = 6;
					}
					break;
				default:
					{
						NoViableAltException nvae = new NoViableAltException("", 778, 0, input);
						ConfirmLookAheadTokens(-1, false);

						ProcessSyntaxError(nvae);

						return typeName;
					}
				}
				switch (alt426)
				{
				case 1 :
					{
						Match(input,202,FOLLOW_202_in_numericTypesReserved19657,PHRASE_FOLLOW_202_in_numericTypesReserved19657); if (failed) return typeName;
					}
					break;
				case 2 :
					{
						Match(input,609,FOLLOW_609_in_numericTypesReserved19662,PHRASE_FOLLOW_609_in_numericTypesReserved19662); if (failed) return typeName;
					}
					break;
				case 3 :
					{
						Match(input,616,FOLLOW_616_in_numericTypesReserved19667,PHRASE_FOLLOW_616_in_numericTypesReserved19667); if (failed) return typeName;
					}
					break;
				case 4 :
					{
						Match(input,1065,FOLLOW_1065_in_numericTypesReserved19672,PHRASE_FOLLOW_1065_in_numericTypesReserved19672); if (failed) return typeName;
					}
					break;
				case 5 :
					{
						Match(input,1187,FOLLOW_1187_in_numericTypesReserved19677,PHRASE_FOLLOW_1187_in_numericTypesReserved19677); if (failed) return typeName;
					}
					break;
				case 6 :
					{
						// t captures whichever of 367, 501 or 863 is next, before that token is
						// consumed.
						t=(IToken)input.LT(1);
						// The set is tested again even though the switch has already chosen this
						// alternative. NextToken with CHECK_ARRAY_1199 then consumes the token,
						// and errorRecovery and failed are reset.
						if ( input.LA(1) == 367 || input.LA(1) == 501 || input.LA(1) == 863 ) 
						{
							EmanateFollowTokens(1, FOLLOW_set_in_numericTypesReserved19686, PHRASE_FOLLOW_set_in_numericTypesReserved19686);
							NextToken(CHECK_ARRAY_1199);
							errorRecovery = false;
							failed = false;
						}
						else 
						{
							MismatchedSetException mse = new MismatchedSetException(null, input);

							ProcessSyntaxError(mse);

							return typeName;
						}
						int alt427 = 2;
						int input687 = input.LA(1);
						EmanateFollowTokens(-1, (suppressEmanateTokens? null: CHECK_ARRAY_1200), true, (suppressEmanateTokens? null: PHRASE_ARRAY_EMPTY));

						// typeSize is entered only when token 73 follows, and its result is not
						// kept.
						if ( (input687 == 73) )
						{
							alt427 = 1;
						}
						else if (recoveryMode == SyntaxErrorRecoveryMode.DEFAULT)
						{
							ConfirmLookAheadTokens(-1, true);
						}
						switch (alt427)
						{
						case 1 :
							{
								PushFollow(FOLLOW_typeSize_in_numericTypesReserved19698);
								typeSize();
								EmanateFollowTokens(-1, FOLLOW_typeSize_in_numericTypesReserved19698, PHRASE_FOLLOW_typeSize_in_numericTypesReserved19698);
								followingStackPointer_--;
								if (failed) return typeName;
							}
							break;
						}
					}
					break;
				}
				if ( backtracking == 0 )
				{

					// For alternatives 1 to 5, t is null, so input.LT(-1), the token just matched,
					// supplies the name. For alternative 6, t is the keyword, so a following
					// typeSize never becomes part of the name: 501 followed by a size yields only
					// the text of 501.
					typeName = (t ?? input.LT(-1)).Text;

				}
			}
			catch ( RecognitionException re )
			{
				ReportError(re);
				Recover(input,re);
			}
			finally
			{
				if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.DEFAULT)
				{
					synpredHelper.Clear(backtracking);
				}
			}
			return typeName;
		}
		// $ANTLR end "numericTypesReserved"

	}
}
