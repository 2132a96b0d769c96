/*
 * Parses the operator part of an expression by choosing one of three alternatives and then calling
 * the sub-rules for that alternative. The choice is a nested lookahead decision on token type
 * numbers. Most first tokens settle it with one or two tokens of lookahead, but first token 681
 * can need up to five. Alternative 1 calls binaryOperationBase, alternative 2 calls
 * comparisonOperator then expressionBase, and alternative 3 calls comparisonOperation and then an
 * optional logicalOperation. When no alternative fits, a NoViableAltException goes to
 * ProcessSyntaxError and the method returns without calling any sub-rule.
 */
using System.Collections;
using Antlr.Runtime;

#pragma warning disable 168, 219
#pragma warning disable 162


namespace  Devart.DbForge.LanguageService.PgSql 
{
public partial class PgSqlParser : PgSqlParserBase
{
	/// <summary>
	/// Returns nothing, so callers learn of a sub-rule failure through the shared failed flag,
	/// which is checked after each call below. Errors found by the decision are not thrown here but
	/// passed to ProcessSyntaxError, so the catch block only handles RecognitionException raised by
	/// calls inside the try.
	/// </summary>
	public void binaryOperation()
	{   
		// Only on the real parse (backtracking level 0) is the innermost select-list scope marked
		// with suppressExpandAsterisk, so speculative passes leave scope state alone. The Count
		// test keeps Peek from running on an empty stack when this rule is reached outside any
		// select list. The flag is set before any token is examined, so this method leaves it set
		// even when the decision below fails.
		if (backtracking == 0 && ((ArrayList)SelectListScope_stack).Count > 0)
		{
		((SelectListScope_scope)SelectListScope_stack.Peek()).suppressExpandAsterisk = true;
		}
		// The try covers the whole decision and all sub-rule calls. Its finally block also runs on
		// each early return from the error branches.
		try 
		{
			// Every path through the decision below either assigns alt3 or returns, so this
			// initial value never reaches the switch.
			int alt3 = 3;
			// When suppressEmanateTokens is set, both array arguments become null. The same call
			// precedes each deeper lookahead. Its first argument is -1 for the first token and
			// otherwise one less than the LA index about to be read: 1 before LA(2), 2 before
			// LA(3), and so on up to 4 before LA(5).
			EmanateFollowTokens(-1, (suppressEmanateTokens ? null : CHECK_ARRAY_1111), true, (suppressEmanateTokens ? null : PHRASE_ARRAY_401));
			// LA only peeks. No token is consumed anywhere in the decision, so whichever sub-rule
			// is chosen starts at this same token.
			int LA3_1 = input.LA(1);
			// First tokens in this set choose alternative 1 with no further lookahead. Example: a
			// first token of 47 sets alt3 to 1, and control goes straight to the switch and
			// binaryOperationBase.
			if ( LA3_1==47 || LA3_1==56 || (LA3_1>=61 && LA3_1<=65) || (LA3_1>=67 && LA3_1<=69) || (LA3_1>=75 && LA3_1<=76) || (LA3_1>=78 && LA3_1<=80) || LA3_1==83 || LA3_1==85 || (LA3_1>=88 && LA3_1<=89) || LA3_1==99 || LA3_1==116 || LA3_1==144 || LA3_1==173 || LA3_1==268 || LA3_1==883 || LA3_1==887 || LA3_1==1436 || LA3_1==1440 )
			{
				alt3 = 1;
			}
			else if ( ( LA3_1 == 97 ) )
			{
				// For first token 97 one token is not enough, so the second token decides between
				// alternatives 2 and 3, or an error.
				int LA3_10 = input.LA(2);
				EmanateFollowTokens(1, (suppressEmanateTokens ? null : CHECK_ARRAY_1112), true, (suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY));

				// Second tokens in this large set choose alternative 2. Because of short-circuit
				// evaluation, MetaIdentifier is only called when the token is outside 6..9. Its
				// result is compared like any other token type, and its first argument (2) is the
				// same lookahead position as the token being tested.
				if ( (LA3_10>=6 && LA3_10<=9) || LA3_10==MetaIdentifier(2, CHECK_ARRAY_1113) || LA3_10==SingleQuotedString || LA3_10==CustomQuotedString || LA3_10==Parameter || LA3_10==PostgreCustomOperator || LA3_10==57 || LA3_10==61 || LA3_10==73 || LA3_10==76 || LA3_10==78 || LA3_10==84 || LA3_10==105 || LA3_10==107 || (LA3_10>=109 && LA3_10<=110) || LA3_10==112 || (LA3_10>=152 && LA3_10<=153) || LA3_10==192 || LA3_10==202 || (LA3_10>=206 && LA3_10<=207) || LA3_10==209 || (LA3_10>=211 && LA3_10<=213) || LA3_10==239 || LA3_10==241 || LA3_10==249 || LA3_10==251 || LA3_10==265 || LA3_10==269 || LA3_10==304 || (LA3_10>=309 && LA3_10<=311) || LA3_10==320 || LA3_10==322 || LA3_10==324 || (LA3_10>=326 && LA3_10<=327) || (LA3_10>=330 && LA3_10<=332) || LA3_10==367 || LA3_10==380 || LA3_10==445 || (LA3_10>=461 && LA3_10<=462) || (LA3_10>=500 && LA3_10<=501) || LA3_10==538 || LA3_10==609 || LA3_10==616 || LA3_10==623 || LA3_10==736 || LA3_10==741 || LA3_10==746 || (LA3_10>=749 && LA3_10<=750) || (LA3_10>=759 && LA3_10<=760) || LA3_10==784 || LA3_10==796 || LA3_10==819 || LA3_10==821 || LA3_10==845 || (LA3_10>=855 && LA3_10<=857) || LA3_10==861 || LA3_10==863 || LA3_10==883 || LA3_10==898 || LA3_10==914 || LA3_10==1022 || LA3_10==1060 || LA3_10==1065 || (LA3_10>=1086 && LA3_10<=1094) || LA3_10==1123 || LA3_10==1130 || LA3_10==1132 || LA3_10==1166 || LA3_10==1187 || (LA3_10>=1217 && LA3_10<=1219) || LA3_10==1223 || LA3_10==1232 || LA3_10==1238 || LA3_10==1268 || LA3_10==1270 || LA3_10==1307 || LA3_10==1309 || LA3_10==1371 || (LA3_10>=1380 && LA3_10<=1381) || LA3_10==1383 || LA3_10==1386 || LA3_10==1416 || (LA3_10>=1419 && LA3_10<=1426) || LA3_10==1438 || (LA3_10>=1441 && LA3_10<=1442) )
				{
					// Example: tokens 97 then 57 give alt3 = 2, so comparisonOperator runs and
					// then expressionBase.
					alt3 = 2;
				}
				else
				{
					// The literal values 134, 145 and 1191 are not in the alternative 2 set above,
					// so this test only sees tokens that set rejected, and these three choose
					// alternative 3. Example: 97 then 145 gives alt3 = 3.
					if ( (LA3_10==134||LA3_10==145||LA3_10==1191) )
					{
						alt3 = 3;
					}

					else
					{
						// Any other second token matches no alternative. The exception carries
						// decision number 745 and a state number that is different in each failing
						// branch of this decision.
						NoViableAltException nvae_d3s10 =
							new NoViableAltException("", 745, 2, input);

						// The first argument is one less than the LA index of the token that
						// failed: 1 here for the second token, 2, 3 and 4 for the deeper failures
						// in the 681 branch, and -1 for a bad first token. The second argument is
						// false on every error path. Only the optional logicalOperation check near
						// the end passes true.
						ConfirmLookAheadTokens(1, false);
						// The error is passed on rather than thrown, so the catch block below does
						// not take part.
						ProcessSyntaxError(nvae_d3s10);
						// Returns before the switch, so no sub-rule runs for this input. The
						// finally block still clears synpredHelper when its conditions hold.
						return ;
					}

				}
			}
			else if ( ( LA3_1 == 87 ) )
			{
				// First token 87 repeats the 97 branch: the same alternative 2 set and the same
				// three alternative 3 tokens. Only the check arrays and the error state differ.
				// The branches for 92, 96, 93, 58, the 59..60/1442..1443 group, the 70..111 group,
				// 90/100 and 112/113 follow the same pattern.
				int LA3_13 = input.LA(2);
				EmanateFollowTokens(1, (suppressEmanateTokens ? null : CHECK_ARRAY_1114), true, (suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY));

				if ( (LA3_13>=6 && LA3_13<=9) || LA3_13==MetaIdentifier(2, CHECK_ARRAY_1115) || LA3_13==SingleQuotedString || LA3_13==CustomQuotedString || LA3_13==Parameter || LA3_13==PostgreCustomOperator || LA3_13==57 || LA3_13==61 || LA3_13==73 || LA3_13==76 || LA3_13==78 || LA3_13==84 || LA3_13==105 || LA3_13==107 || (LA3_13>=109 && LA3_13<=110) || LA3_13==112 || (LA3_13>=152 && LA3_13<=153) || LA3_13==192 || LA3_13==202 || (LA3_13>=206 && LA3_13<=207) || LA3_13==209 || (LA3_13>=211 && LA3_13<=213) || LA3_13==239 || LA3_13==241 || LA3_13==249 || LA3_13==251 || LA3_13==265 || LA3_13==269 || LA3_13==304 || (LA3_13>=309 && LA3_13<=311) || LA3_13==320 || LA3_13==322 || LA3_13==324 || (LA3_13>=326 && LA3_13<=327) || (LA3_13>=330 && LA3_13<=332) || LA3_13==367 || LA3_13==380 || LA3_13==445 || (LA3_13>=461 && LA3_13<=462) || (LA3_13>=500 && LA3_13<=501) || LA3_13==538 || LA3_13==609 || LA3_13==616 || LA3_13==623 || LA3_13==736 || LA3_13==741 || LA3_13==746 || (LA3_13>=749 && LA3_13<=750) || (LA3_13>=759 && LA3_13<=760) || LA3_13==784 || LA3_13==796 || LA3_13==819 || LA3_13==821 || LA3_13==845 || (LA3_13>=855 && LA3_13<=857) || LA3_13==861 || LA3_13==863 || LA3_13==883 || LA3_13==898 || LA3_13==914 || LA3_13==1022 || LA3_13==1060 || LA3_13==1065 || (LA3_13>=1086 && LA3_13<=1094) || LA3_13==1123 || LA3_13==1130 || LA3_13==1132 || LA3_13==1166 || LA3_13==1187 || (LA3_13>=1217 && LA3_13<=1219) || LA3_13==1223 || LA3_13==1232 || LA3_13==1238 || LA3_13==1268 || LA3_13==1270 || LA3_13==1307 || LA3_13==1309 || LA3_13==1371 || (LA3_13>=1380 && LA3_13<=1381) || LA3_13==1383 || LA3_13==1386 || LA3_13==1416 || (LA3_13>=1419 && LA3_13<=1426) || LA3_13==1438 || (LA3_13>=1441 && LA3_13<=1442) )
				{
					// Example: 87 then 209 gives alternative 2.
					alt3 = 2;
				}
				else
				{
					if ( (LA3_13==134||LA3_13==145||LA3_13==1191) )
					{
						// Example: 87 then 1191 gives alternative 3.
						alt3 = 3;
					}

					else
					{
						NoViableAltException nvae_d3s13 =
							new NoViableAltException("", 745, 3, input);

						ConfirmLookAheadTokens(1, false);
						ProcessSyntaxError(nvae_d3s13);
						return ;
					}

				}
			}
			else if ( ( LA3_1 == 92 ) )
			{
				// Two-token test for first token 92, with the same outcome sets as the 97 branch.
				int LA3_16 = input.LA(2);
				EmanateFollowTokens(1, (suppressEmanateTokens ? null : CHECK_ARRAY_1116), true, (suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY));

				if ( (LA3_16>=6 && LA3_16<=9) || LA3_16==MetaIdentifier(2, CHECK_ARRAY_1117) || LA3_16==SingleQuotedString || LA3_16==CustomQuotedString || LA3_16==Parameter || LA3_16==PostgreCustomOperator || LA3_16==57 || LA3_16==61 || LA3_16==73 || LA3_16==76 || LA3_16==78 || LA3_16==84 || LA3_16==105 || LA3_16==107 || (LA3_16>=109 && LA3_16<=110) || LA3_16==112 || (LA3_16>=152 && LA3_16<=153) || LA3_16==192 || LA3_16==202 || (LA3_16>=206 && LA3_16<=207) || LA3_16==209 || (LA3_16>=211 && LA3_16<=213) || LA3_16==239 || LA3_16==241 || LA3_16==249 || LA3_16==251 || LA3_16==265 || LA3_16==269 || LA3_16==304 || (LA3_16>=309 && LA3_16<=311) || LA3_16==320 || LA3_16==322 || LA3_16==324 || (LA3_16>=326 && LA3_16<=327) || (LA3_16>=330 && LA3_16<=332) || LA3_16==367 || LA3_16==380 || LA3_16==445 || (LA3_16>=461 && LA3_16<=462) || (LA3_16>=500 && LA3_16<=501) || LA3_16==538 || LA3_16==609 || LA3_16==616 || LA3_16==623 || LA3_16==736 || LA3_16==741 || LA3_16==746 || (LA3_16>=749 && LA3_16<=750) || (LA3_16>=759 && LA3_16<=760) || LA3_16==784 || LA3_16==796 || LA3_16==819 || LA3_16==821 || LA3_16==845 || (LA3_16>=855 && LA3_16<=857) || LA3_16==861 || LA3_16==863 || LA3_16==883 || LA3_16==898 || LA3_16==914 || LA3_16==1022 || LA3_16==1060 || LA3_16==1065 || (LA3_16>=1086 && LA3_16<=1094) || LA3_16==1123 || LA3_16==1130 || LA3_16==1132 || LA3_16==1166 || LA3_16==1187 || (LA3_16>=1217 && LA3_16<=1219) || LA3_16==1223 || LA3_16==1232 || LA3_16==1238 || LA3_16==1268 || LA3_16==1270 || LA3_16==1307 || LA3_16==1309 || LA3_16==1371 || (LA3_16>=1380 && LA3_16<=1381) || LA3_16==1383 || LA3_16==1386 || LA3_16==1416 || (LA3_16>=1419 && LA3_16<=1426) || LA3_16==1438 || (LA3_16>=1441 && LA3_16<=1442) )
				{
					// Example: 92 then 311, inside 309..311, gives alternative 2.
					alt3 = 2;
				}
				else
				{
					if ( (LA3_16==134||LA3_16==145||LA3_16==1191) )
					{
						alt3 = 3;
					}

					else
					{
						NoViableAltException nvae_d3s16 =
							new NoViableAltException("", 745, 4, input);

						ConfirmLookAheadTokens(1, false);
						ProcessSyntaxError(nvae_d3s16);
						return ;
					}

				}
			}
			else if ( ( LA3_1 == 98 ) )
			{
				// Two-token test for first token 98, with the order of the two tests reversed.
				int LA3_19 = input.LA(2);
				EmanateFollowTokens(1, (suppressEmanateTokens ? null : CHECK_ARRAY_1118), true, (suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY));

				// The three alternative 3 tokens are tested before the large set here. The literal
				// values of the two tests do not overlap, so the order changes nothing for them.
				// It does mean MetaIdentifier is not called when the second token is 134, 145 or
				// 1191, unlike in the branches that test the large set first.
				if ( (LA3_19==134||LA3_19==145||LA3_19==1191) )
				{
					alt3 = 3;
				}
				else
				{
					// Example: 98 then 1086, inside 1086..1094, gives alternative 2.
					if ( (LA3_19>=6 && LA3_19<=9) || LA3_19==MetaIdentifier(2, CHECK_ARRAY_1119) || LA3_19==SingleQuotedString || LA3_19==CustomQuotedString || LA3_19==Parameter || LA3_19==PostgreCustomOperator || LA3_19==57 || LA3_19==61 || LA3_19==73 || LA3_19==76 || LA3_19==78 || LA3_19==84 || LA3_19==105 || LA3_19==107 || (LA3_19>=109 && LA3_19<=110) || LA3_19==112 || (LA3_19>=152 && LA3_19<=153) || LA3_19==192 || LA3_19==202 || (LA3_19>=206 && LA3_19<=207) || LA3_19==209 || (LA3_19>=211 && LA3_19<=213) || LA3_19==239 || LA3_19==241 || LA3_19==249 || LA3_19==251 || LA3_19==265 || LA3_19==269 || LA3_19==304 || (LA3_19>=309 && LA3_19<=311) || LA3_19==320 || LA3_19==322 || LA3_19==324 || (LA3_19>=326 && LA3_19<=327) || (LA3_19>=330 && LA3_19<=332) || LA3_19==367 || LA3_19==380 || LA3_19==445 || (LA3_19>=461 && LA3_19<=462) || (LA3_19>=500 && LA3_19<=501) || LA3_19==538 || LA3_19==609 || LA3_19==616 || LA3_19==623 || LA3_19==736 || LA3_19==741 || LA3_19==746 || (LA3_19>=749 && LA3_19<=750) || (LA3_19>=759 && LA3_19<=760) || LA3_19==784 || LA3_19==796 || LA3_19==819 || LA3_19==821 || LA3_19==845 || (LA3_19>=855 && LA3_19<=857) || LA3_19==861 || LA3_19==863 || LA3_19==883 || LA3_19==898 || LA3_19==914 || LA3_19==1022 || LA3_19==1060 || LA3_19==1065 || (LA3_19>=1086 && LA3_19<=1094) || LA3_19==1123 || LA3_19==1130 || LA3_19==1132 || LA3_19==1166 || LA3_19==1187 || (LA3_19>=1217 && LA3_19<=1219) || LA3_19==1223 || LA3_19==1232 || LA3_19==1238 || LA3_19==1268 || LA3_19==1270 || LA3_19==1307 || LA3_19==1309 || LA3_19==1371 || (LA3_19>=1380 && LA3_19<=1381) || LA3_19==1383 || LA3_19==1386 || LA3_19==1416 || (LA3_19>=1419 && LA3_19<=1426) || LA3_19==1438 || (LA3_19>=1441 && LA3_19<=1442) )
					{
						alt3 = 2;
					}

					else
					{
						// The state argument rises by one per branch in the order the branches
						// appear: 2 for first token 97, 3 for 87, 4 for 92, 5 here, and so on up
						// to 9 for the 59..60 group.
						NoViableAltException nvae_d3s19 =
							new NoViableAltException("", 745, 5, input);

						ConfirmLookAheadTokens(1, false);
						ProcessSyntaxError(nvae_d3s19);
						return ;
					}

				}
			}
			else if ( ( LA3_1 == 96 ) )
			{
				// Two-token test for first token 96.
				int LA3_22 = input.LA(2);
				EmanateFollowTokens(1, (suppressEmanateTokens ? null : CHECK_ARRAY_1120), true, (suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY));

				if ( (LA3_22>=6 && LA3_22<=9) || LA3_22==MetaIdentifier(2, CHECK_ARRAY_1121) || LA3_22==SingleQuotedString || LA3_22==CustomQuotedString || LA3_22==Parameter || LA3_22==PostgreCustomOperator || LA3_22==57 || LA3_22==61 || LA3_22==73 || LA3_22==76 || LA3_22==78 || LA3_22==84 || LA3_22==105 || LA3_22==107 || (LA3_22>=109 && LA3_22<=110) || LA3_22==112 || (LA3_22>=152 && LA3_22<=153) || LA3_22==192 || LA3_22==202 || (LA3_22>=206 && LA3_22<=207) || LA3_22==209 || (LA3_22>=211 && LA3_22<=213) || LA3_22==239 || LA3_22==241 || LA3_22==249 || LA3_22==251 || LA3_22==265 || LA3_22==269 || LA3_22==304 || (LA3_22>=309 && LA3_22<=311) || LA3_22==320 || LA3_22==322 || LA3_22==324 || (LA3_22>=326 && LA3_22<=327) || (LA3_22>=330 && LA3_22<=332) || LA3_22==367 || LA3_22==380 || LA3_22==445 || (LA3_22>=461 && LA3_22<=462) || (LA3_22>=500 && LA3_22<=501) || LA3_22==538 || LA3_22==609 || LA3_22==616 || LA3_22==623 || LA3_22==736 || LA3_22==741 || LA3_22==746 || (LA3_22>=749 && LA3_22<=750) || (LA3_22>=759 && LA3_22<=760) || LA3_22==784 || LA3_22==796 || LA3_22==819 || LA3_22==821 || LA3_22==845 || (LA3_22>=855 && LA3_22<=857) || LA3_22==861 || LA3_22==863 || LA3_22==883 || LA3_22==898 || LA3_22==914 || LA3_22==1022 || LA3_22==1060 || LA3_22==1065 || (LA3_22>=1086 && LA3_22<=1094) || LA3_22==1123 || LA3_22==1130 || LA3_22==1132 || LA3_22==1166 || LA3_22==1187 || (LA3_22>=1217 && LA3_22<=1219) || LA3_22==1223 || LA3_22==1232 || LA3_22==1238 || LA3_22==1268 || LA3_22==1270 || LA3_22==1307 || LA3_22==1309 || LA3_22==1371 || (LA3_22>=1380 && LA3_22<=1381) || LA3_22==1383 || LA3_22==1386 || LA3_22==1416 || (LA3_22>=1419 && LA3_22<=1426) || LA3_22==1438 || (LA3_22>=1441 && LA3_22<=1442) )
				{
					// Example: 96 then 8, inside 6..9, gives alternative 2 without calling
					// MetaIdentifier.
					alt3 = 2;
				}
				else
				{
					if ( (LA3_22==134||LA3_22==145||LA3_22==1191) )
					{
						alt3 = 3;
					}

					else
					{
						NoViableAltException nvae_d3s22 =
							new NoViableAltException("", 745, 6, input);

						ConfirmLookAheadTokens(1, false);
						ProcessSyntaxError(nvae_d3s22);
						return ;
					}

				}
			}
			else if ( ( LA3_1 == 93 ) )
			{
				// Two-token test for first token 93.
				int LA3_25 = input.LA(2);
				EmanateFollowTokens(1, (suppressEmanateTokens ? null : CHECK_ARRAY_1122), true, (suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY));

				if ( (LA3_25>=6 && LA3_25<=9) || LA3_25==MetaIdentifier(2, CHECK_ARRAY_1123) || LA3_25==SingleQuotedString || LA3_25==CustomQuotedString || LA3_25==Parameter || LA3_25==PostgreCustomOperator || LA3_25==57 || LA3_25==61 || LA3_25==73 || LA3_25==76 || LA3_25==78 || LA3_25==84 || LA3_25==105 || LA3_25==107 || (LA3_25>=109 && LA3_25<=110) || LA3_25==112 || (LA3_25>=152 && LA3_25<=153) || LA3_25==192 || LA3_25==202 || (LA3_25>=206 && LA3_25<=207) || LA3_25==209 || (LA3_25>=211 && LA3_25<=213) || LA3_25==239 || LA3_25==241 || LA3_25==249 || LA3_25==251 || LA3_25==265 || LA3_25==269 || LA3_25==304 || (LA3_25>=309 && LA3_25<=311) || LA3_25==320 || LA3_25==322 || LA3_25==324 || (LA3_25>=326 && LA3_25<=327) || (LA3_25>=330 && LA3_25<=332) || LA3_25==367 || LA3_25==380 || LA3_25==445 || (LA3_25>=461 && LA3_25<=462) || (LA3_25>=500 && LA3_25<=501) || LA3_25==538 || LA3_25==609 || LA3_25==616 || LA3_25==623 || LA3_25==736 || LA3_25==741 || LA3_25==746 || (LA3_25>=749 && LA3_25<=750) || (LA3_25>=759 && LA3_25<=760) || LA3_25==784 || LA3_25==796 || LA3_25==819 || LA3_25==821 || LA3_25==845 || (LA3_25>=855 && LA3_25<=857) || LA3_25==861 || LA3_25==863 || LA3_25==883 || LA3_25==898 || LA3_25==914 || LA3_25==1022 || LA3_25==1060 || LA3_25==1065 || (LA3_25>=1086 && LA3_25<=1094) || LA3_25==1123 || LA3_25==1130 || LA3_25==1132 || LA3_25==1166 || LA3_25==1187 || (LA3_25>=1217 && LA3_25<=1219) || LA3_25==1223 || LA3_25==1232 || LA3_25==1238 || LA3_25==1268 || LA3_25==1270 || LA3_25==1307 || LA3_25==1309 || LA3_25==1371 || (LA3_25>=1380 && LA3_25<=1381) || LA3_25==1383 || LA3_25==1386 || LA3_25==1416 || (LA3_25>=1419 && LA3_25<=1426) || LA3_25==1438 || (LA3_25>=1441 && LA3_25<=1442) )
				{
					alt3 = 2;
				}
				else
				{
					if ( (LA3_25==134||LA3_25==145||LA3_25==1191) )
					{
						alt3 = 3;
					}

					else
					{
						NoViableAltException nvae_d3s25 =
							new NoViableAltException("", 745, 7, input);

						ConfirmLookAheadTokens(1, false);
						ProcessSyntaxError(nvae_d3s25);
						return ;
					}

				}
			}
			else if ( ( LA3_1 == 58 ) )
			{
				// Two-token test for first token 58.
				int LA3_28 = input.LA(2);
				EmanateFollowTokens(1, (suppressEmanateTokens ? null : CHECK_ARRAY_1124), true, (suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY));

				if ( (LA3_28>=6 && LA3_28<=9) || LA3_28==MetaIdentifier(2, CHECK_ARRAY_1125) || LA3_28==SingleQuotedString || LA3_28==CustomQuotedString || LA3_28==Parameter || LA3_28==PostgreCustomOperator || LA3_28==57 || LA3_28==61 || LA3_28==73 || LA3_28==76 || LA3_28==78 || LA3_28==84 || LA3_28==105 || LA3_28==107 || (LA3_28>=109 && LA3_28<=110) || LA3_28==112 || (LA3_28>=152 && LA3_28<=153) || LA3_28==192 || LA3_28==202 || (LA3_28>=206 && LA3_28<=207) || LA3_28==209 || (LA3_28>=211 && LA3_28<=213) || LA3_28==239 || LA3_28==241 || LA3_28==249 || LA3_28==251 || LA3_28==265 || LA3_28==269 || LA3_28==304 || (LA3_28>=309 && LA3_28<=311) || LA3_28==320 || LA3_28==322 || LA3_28==324 || (LA3_28>=326 && LA3_28<=327) || (LA3_28>=330 && LA3_28<=332) || LA3_28==367 || LA3_28==380 || LA3_28==445 || (LA3_28>=461 && LA3_28<=462) || (LA3_28>=500 && LA3_28<=501) || LA3_28==538 || LA3_28==609 || LA3_28==616 || LA3_28==623 || LA3_28==736 || LA3_28==741 || LA3_28==746 || (LA3_28>=749 && LA3_28<=750) || (LA3_28>=759 && LA3_28<=760) || LA3_28==784 || LA3_28==796 || LA3_28==819 || LA3_28==821 || LA3_28==845 || (LA3_28>=855 && LA3_28<=857) || LA3_28==861 || LA3_28==863 || LA3_28==883 || LA3_28==898 || LA3_28==914 || LA3_28==1022 || LA3_28==1060 || LA3_28==1065 || (LA3_28>=1086 && LA3_28<=1094) || LA3_28==1123 || LA3_28==1130 || LA3_28==1132 || LA3_28==1166 || LA3_28==1187 || (LA3_28>=1217 && LA3_28<=1219) || LA3_28==1223 || LA3_28==1232 || LA3_28==1238 || LA3_28==1268 || LA3_28==1270 || LA3_28==1307 || LA3_28==1309 || LA3_28==1371 || (LA3_28>=1380 && LA3_28<=1381) || LA3_28==1383 || LA3_28==1386 || LA3_28==1416 || (LA3_28>=1419 && LA3_28<=1426) || LA3_28==1438 || (LA3_28>=1441 && LA3_28<=1442) )
				{
					alt3 = 2;
				}
				else
				{
					if ( (LA3_28==134||LA3_28==145||LA3_28==1191) )
					{
						alt3 = 3;
					}

					else
					{
						NoViableAltException nvae_d3s28 =
							new NoViableAltException("", 745, 8, input);

						ConfirmLookAheadTokens(1, false);
						ProcessSyntaxError(nvae_d3s28);
						return ;
					}

				}
			}
			else if ( ( (LA3_1 >= 59 && LA3_1 <= 60) || (LA3_1 >= 1442 && LA3_1 <= 1443) ) )
			{
				// 1442 also belongs to the alternative 2 set for the second token, but as a first
				// token it leads to this branch. Each set applies only to its own position, so the
				// same number can steer different branches at LA(1) and LA(2).
				int LA3_31 = input.LA(2);
				EmanateFollowTokens(1, (suppressEmanateTokens ? null : CHECK_ARRAY_1126), true, (suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY));

				if ( (LA3_31>=6 && LA3_31<=9) || LA3_31==MetaIdentifier(2, CHECK_ARRAY_1127) || LA3_31==SingleQuotedString || LA3_31==CustomQuotedString || LA3_31==Parameter || LA3_31==PostgreCustomOperator || LA3_31==57 || LA3_31==61 || LA3_31==73 || LA3_31==76 || LA3_31==78 || LA3_31==84 || LA3_31==105 || LA3_31==107 || (LA3_31>=109 && LA3_31<=110) || LA3_31==112 || (LA3_31>=152 && LA3_31<=153) || LA3_31==192 || LA3_31==202 || (LA3_31>=206 && LA3_31<=207) || LA3_31==209 || (LA3_31>=211 && LA3_31<=213) || LA3_31==239 || LA3_31==241 || LA3_31==249 || LA3_31==251 || LA3_31==265 || LA3_31==269 || LA3_31==304 || (LA3_31>=309 && LA3_31<=311) || LA3_31==320 || LA3_31==322 || LA3_31==324 || (LA3_31>=326 && LA3_31<=327) || (LA3_31>=330 && LA3_31<=332) || LA3_31==367 || LA3_31==380 || LA3_31==445 || (LA3_31>=461 && LA3_31<=462) || (LA3_31>=500 && LA3_31<=501) || LA3_31==538 || LA3_31==609 || LA3_31==616 || LA3_31==623 || LA3_31==736 || LA3_31==741 || LA3_31==746 || (LA3_31>=749 && LA3_31<=750) || (LA3_31>=759 && LA3_31<=760) || LA3_31==784 || LA3_31==796 || LA3_31==819 || LA3_31==821 || LA3_31==845 || (LA3_31>=855 && LA3_31<=857) || LA3_31==861 || LA3_31==863 || LA3_31==883 || LA3_31==898 || LA3_31==914 || LA3_31==1022 || LA3_31==1060 || LA3_31==1065 || (LA3_31>=1086 && LA3_31<=1094) || LA3_31==1123 || LA3_31==1130 || LA3_31==1132 || LA3_31==1166 || LA3_31==1187 || (LA3_31>=1217 && LA3_31<=1219) || LA3_31==1223 || LA3_31==1232 || LA3_31==1238 || LA3_31==1268 || LA3_31==1270 || LA3_31==1307 || LA3_31==1309 || LA3_31==1371 || (LA3_31>=1380 && LA3_31<=1381) || LA3_31==1383 || LA3_31==1386 || LA3_31==1416 || (LA3_31>=1419 && LA3_31<=1426) || LA3_31==1438 || (LA3_31>=1441 && LA3_31<=1442) )
				{
					alt3 = 2;
				}
				else
				{
					if ( (LA3_31==134||LA3_31==145||LA3_31==1191) )
					{
						alt3 = 3;
					}

					else
					{
						NoViableAltException nvae_d3s31 =
							new NoViableAltException("", 745, 9, input);

						ConfirmLookAheadTokens(1, false);
						ProcessSyntaxError(nvae_d3s31);
						return ;
					}

				}
			}
			else if ( ( (LA3_1 >= 70 && LA3_1 <= 72) || LA3_1 == 91 || (LA3_1 >= 94 && LA3_1 <= 95) || LA3_1 == 101 || LA3_1 == 103 || (LA3_1 >= 105 && LA3_1 <= 108) || LA3_1 == 111 || LA3_1 == 1437 || LA3_1 == 1439 || LA3_1 == 1444 ) )
			{
				// This group includes 105 and 107, which are also in the alternative 2 set for the
				// second token. As first tokens they lead to this two-token test. Example: 101
				// then 1420, inside 1419..1426, gives alternative 2, and 101 then 1191 gives
				// alternative 3.
				int LA3_34 = input.LA(2);
				EmanateFollowTokens(1, (suppressEmanateTokens ? null : CHECK_ARRAY_1128), true, (suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY));

				if ( (LA3_34>=6 && LA3_34<=9) || LA3_34==MetaIdentifier(2, CHECK_ARRAY_1129) || LA3_34==SingleQuotedString || LA3_34==CustomQuotedString || LA3_34==Parameter || LA3_34==PostgreCustomOperator || LA3_34==57 || LA3_34==61 || LA3_34==73 || LA3_34==76 || LA3_34==78 || LA3_34==84 || LA3_34==105 || LA3_34==107 || (LA3_34>=109 && LA3_34<=110) || LA3_34==112 || (LA3_34>=152 && LA3_34<=153) || LA3_34==192 || LA3_34==202 || (LA3_34>=206 && LA3_34<=207) || LA3_34==209 || (LA3_34>=211 && LA3_34<=213) || LA3_34==239 || LA3_34==241 || LA3_34==249 || LA3_34==251 || LA3_34==265 || LA3_34==269 || LA3_34==304 || (LA3_34>=309 && LA3_34<=311) || LA3_34==320 || LA3_34==322 || LA3_34==324 || (LA3_34>=326 && LA3_34<=327) || (LA3_34>=330 && LA3_34<=332) || LA3_34==367 || LA3_34==380 || LA3_34==445 || (LA3_34>=461 && LA3_34<=462) || (LA3_34>=500 && LA3_34<=501) || LA3_34==538 || LA3_34==609 || LA3_34==616 || LA3_34==623 || LA3_34==736 || LA3_34==741 || LA3_34==746 || (LA3_34>=749 && LA3_34<=750) || (LA3_34>=759 && LA3_34<=760) || LA3_34==784 || LA3_34==796 || LA3_34==819 || LA3_34==821 || LA3_34==845 || (LA3_34>=855 && LA3_34<=857) || LA3_34==861 || LA3_34==863 || LA3_34==883 || LA3_34==898 || LA3_34==914 || LA3_34==1022 || LA3_34==1060 || LA3_34==1065 || (LA3_34>=1086 && LA3_34<=1094) || LA3_34==1123 || LA3_34==1130 || LA3_34==1132 || LA3_34==1166 || LA3_34==1187 || (LA3_34>=1217 && LA3_34<=1219) || LA3_34==1223 || LA3_34==1232 || LA3_34==1238 || LA3_34==1268 || LA3_34==1270 || LA3_34==1307 || LA3_34==1309 || LA3_34==1371 || (LA3_34>=1380 && LA3_34<=1381) || LA3_34==1383 || LA3_34==1386 || LA3_34==1416 || (LA3_34>=1419 && LA3_34<=1426) || LA3_34==1438 || (LA3_34>=1441 && LA3_34<=1442) )
				{
					alt3 = 2;
				}
				else
				{
					if ( (LA3_34==134||LA3_34==145||LA3_34==1191) )
					{
						alt3 = 3;
					}

					else
					{
						NoViableAltException nvae_d3s34 =
							new NoViableAltException("", 745, MonetaryValue, input);

						ConfirmLookAheadTokens(1, false);
						ProcessSyntaxError(nvae_d3s34);
						return ;
					}

				}
			}
			else if ( ( LA3_1 == 90 || LA3_1 == 100 ) )
			{
				// Example: 100 then 134 gives alternative 3, so comparisonOperation runs and then
				// the optional logicalOperation check.
				int LA3_36 = input.LA(2);
				EmanateFollowTokens(1, (suppressEmanateTokens ? null : CHECK_ARRAY_1130), true, (suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY));

				if ( (LA3_36>=6 && LA3_36<=9) || LA3_36==MetaIdentifier(2, CHECK_ARRAY_1131) || LA3_36==SingleQuotedString || LA3_36==CustomQuotedString || LA3_36==Parameter || LA3_36==PostgreCustomOperator || LA3_36==57 || LA3_36==61 || LA3_36==73 || LA3_36==76 || LA3_36==78 || LA3_36==84 || LA3_36==105 || LA3_36==107 || (LA3_36>=109 && LA3_36<=110) || LA3_36==112 || (LA3_36>=152 && LA3_36<=153) || LA3_36==192 || LA3_36==202 || (LA3_36>=206 && LA3_36<=207) || LA3_36==209 || (LA3_36>=211 && LA3_36<=213) || LA3_36==239 || LA3_36==241 || LA3_36==249 || LA3_36==251 || LA3_36==265 || LA3_36==269 || LA3_36==304 || (LA3_36>=309 && LA3_36<=311) || LA3_36==320 || LA3_36==322 || LA3_36==324 || (LA3_36>=326 && LA3_36<=327) || (LA3_36>=330 && LA3_36<=332) || LA3_36==367 || LA3_36==380 || LA3_36==445 || (LA3_36>=461 && LA3_36<=462) || (LA3_36>=500 && LA3_36<=501) || LA3_36==538 || LA3_36==609 || LA3_36==616 || LA3_36==623 || LA3_36==736 || LA3_36==741 || LA3_36==746 || (LA3_36>=749 && LA3_36<=750) || (LA3_36>=759 && LA3_36<=760) || LA3_36==784 || LA3_36==796 || LA3_36==819 || LA3_36==821 || LA3_36==845 || (LA3_36>=855 && LA3_36<=857) || LA3_36==861 || LA3_36==863 || LA3_36==883 || LA3_36==898 || LA3_36==914 || LA3_36==1022 || LA3_36==1060 || LA3_36==1065 || (LA3_36>=1086 && LA3_36<=1094) || LA3_36==1123 || LA3_36==1130 || LA3_36==1132 || LA3_36==1166 || LA3_36==1187 || (LA3_36>=1217 && LA3_36<=1219) || LA3_36==1223 || LA3_36==1232 || LA3_36==1238 || LA3_36==1268 || LA3_36==1270 || LA3_36==1307 || LA3_36==1309 || LA3_36==1371 || (LA3_36>=1380 && LA3_36<=1381) || LA3_36==1383 || LA3_36==1386 || LA3_36==1416 || (LA3_36>=1419 && LA3_36<=1426) || LA3_36==1438 || (LA3_36>=1441 && LA3_36<=1442) )
				{
					alt3 = 2;
				}
				else
				{
					if ( (LA3_36==134||LA3_36==145||LA3_36==1191) )
					{
						alt3 = 3;
					}

					else
					{
						NoViableAltException nvae_d3s36 =
							new NoViableAltException("", 745, Comment, input);

						ConfirmLookAheadTokens(1, false);
						ProcessSyntaxError(nvae_d3s36);
						return ;
					}

				}
			}
			else if ( ( LA3_1 == 102 || LA3_1 == 104 ) )
			{
				// Two-token test for first tokens 102 and 104.
				int LA3_37 = input.LA(2);
				EmanateFollowTokens(1, (suppressEmanateTokens ? null : CHECK_ARRAY_1132), true, (suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY));

				// As in the 98 branch, the three alternative 3 tokens are tested before the large
				// set.
				if ( (LA3_37==134||LA3_37==145||LA3_37==1191) )
				{
					alt3 = 3;
				}
				else
				{
					if ( (LA3_37>=6 && LA3_37<=9) || LA3_37==MetaIdentifier(2, CHECK_ARRAY_1133) || LA3_37==SingleQuotedString || LA3_37==CustomQuotedString || LA3_37==Parameter || LA3_37==PostgreCustomOperator || LA3_37==57 || LA3_37==61 || LA3_37==73 || LA3_37==76 || LA3_37==78 || LA3_37==84 || LA3_37==105 || LA3_37==107 || (LA3_37>=109 && LA3_37<=110) || LA3_37==112 || (LA3_37>=152 && LA3_37<=153) || LA3_37==192 || LA3_37==202 || (LA3_37>=206 && LA3_37<=207) || LA3_37==209 || (LA3_37>=211 && LA3_37<=213) || LA3_37==239 || LA3_37==241 || LA3_37==249 || LA3_37==251 || LA3_37==265 || LA3_37==269 || LA3_37==304 || (LA3_37>=309 && LA3_37<=311) || LA3_37==320 || LA3_37==322 || LA3_37==324 || (LA3_37>=326 && LA3_37<=327) || (LA3_37>=330 && LA3_37<=332) || LA3_37==367 || LA3_37==380 || LA3_37==445 || (LA3_37>=461 && LA3_37<=462) || (LA3_37>=500 && LA3_37<=501) || LA3_37==538 || LA3_37==609 || LA3_37==616 || LA3_37==623 || LA3_37==736 || LA3_37==741 || LA3_37==746 || (LA3_37>=749 && LA3_37<=750) || (LA3_37>=759 && LA3_37<=760) || LA3_37==784 || LA3_37==796 || LA3_37==819 || LA3_37==821 || LA3_37==845 || (LA3_37>=855 && LA3_37<=857) || LA3_37==861 || LA3_37==863 || LA3_37==883 || LA3_37==898 || LA3_37==914 || LA3_37==1022 || LA3_37==1060 || LA3_37==1065 || (LA3_37>=1086 && LA3_37<=1094) || LA3_37==1123 || LA3_37==1130 || LA3_37==1132 || LA3_37==1166 || LA3_37==1187 || (LA3_37>=1217 && LA3_37<=1219) || LA3_37==1223 || LA3_37==1232 || LA3_37==1238 || LA3_37==1268 || LA3_37==1270 || LA3_37==1307 || LA3_37==1309 || LA3_37==1371 || (LA3_37>=1380 && LA3_37<=1381) || LA3_37==1383 || LA3_37==1386 || LA3_37==1416 || (LA3_37>=1419 && LA3_37<=1426) || LA3_37==1438 || (LA3_37>=1441 && LA3_37<=1442) )
					{
						alt3 = 2;
					}

					else
					{
						NoViableAltException nvae_d3s37 =
							new NoViableAltException("", 745, BlockComment, input);

						ConfirmLookAheadTokens(1, false);
						ProcessSyntaxError(nvae_d3s37);
						return ;
					}

				}
			}
			else if ( ( LA3_1 == 112 || LA3_1 == 113 ) )
			{
				// Two-token test for first tokens 112 and 113. Example: 113 then 6 gives
				// alternative 2.
				int LA3_40 = input.LA(2);
				EmanateFollowTokens(1, (suppressEmanateTokens ? null : CHECK_ARRAY_1134), true, (suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY));

				if ( (LA3_40>=6 && LA3_40<=9) || LA3_40==MetaIdentifier(2, CHECK_ARRAY_1135) || LA3_40==SingleQuotedString || LA3_40==CustomQuotedString || LA3_40==Parameter || LA3_40==PostgreCustomOperator || LA3_40==57 || LA3_40==61 || LA3_40==73 || LA3_40==76 || LA3_40==78 || LA3_40==84 || LA3_40==105 || LA3_40==107 || (LA3_40>=109 && LA3_40<=110) || LA3_40==112 || (LA3_40>=152 && LA3_40<=153) || LA3_40==192 || LA3_40==202 || (LA3_40>=206 && LA3_40<=207) || LA3_40==209 || (LA3_40>=211 && LA3_40<=213) || LA3_40==239 || LA3_40==241 || LA3_40==249 || LA3_40==251 || LA3_40==265 || LA3_40==269 || LA3_40==304 || (LA3_40>=309 && LA3_40<=311) || LA3_40==320 || LA3_40==322 || LA3_40==324 || (LA3_40>=326 && LA3_40<=327) || (LA3_40>=330 && LA3_40<=332) || LA3_40==367 || LA3_40==380 || LA3_40==445 || (LA3_40>=461 && LA3_40<=462) || (LA3_40>=500 && LA3_40<=501) || LA3_40==538 || LA3_40==609 || LA3_40==616 || LA3_40==623 || LA3_40==736 || LA3_40==741 || LA3_40==746 || (LA3_40>=749 && LA3_40<=750) || (LA3_40>=759 && LA3_40<=760) || LA3_40==784 || LA3_40==796 || LA3_40==819 || LA3_40==821 || LA3_40==845 || (LA3_40>=855 && LA3_40<=857) || LA3_40==861 || LA3_40==863 || LA3_40==883 || LA3_40==898 || LA3_40==914 || LA3_40==1022 || LA3_40==1060 || LA3_40==1065 || (LA3_40>=1086 && LA3_40<=1094) || LA3_40==1123 || LA3_40==1130 || LA3_40==1132 || LA3_40==1166 || LA3_40==1187 || (LA3_40>=1217 && LA3_40<=1219) || LA3_40==1223 || LA3_40==1232 || LA3_40==1238 || LA3_40==1268 || LA3_40==1270 || LA3_40==1307 || LA3_40==1309 || LA3_40==1371 || (LA3_40>=1380 && LA3_40<=1381) || LA3_40==1383 || LA3_40==1386 || LA3_40==1416 || (LA3_40>=1419 && LA3_40<=1426) || LA3_40==1438 || (LA3_40>=1441 && LA3_40<=1442) )
				{
					alt3 = 2;
				}
				else
				{
					if ( (LA3_40==134||LA3_40==145||LA3_40==1191) )
					{
						alt3 = 3;
					}

					else
					{
						NoViableAltException nvae_d3s40 =
							new NoViableAltException("", 745, Whitespace, input);

						ConfirmLookAheadTokens(1, false);
						ProcessSyntaxError(nvae_d3s40);
						return ;
					}

				}
			}
			else if ( ( LA3_1 == 681 ) )
			{
				// First token 681 can need up to five tokens. Unlike the other branches,
				// EmanateFollowTokens is called here before LA(2) is read, and with a non-empty
				// phrase array.
				EmanateFollowTokens(1, (suppressEmanateTokens ? null : CHECK_ARRAY_1136), true, (suppressEmanateTokens ? null : PHRASE_ARRAY_402));
				int LA3_43 = input.LA(2);

				// Along 681, 845, 395, 517 the choice waits for the fifth token. After 681, 845, a
				// third token of 402, 462, 857, 1309 or 1354 gives alternative 3 at once.
				if ( ( LA3_43 == 845 ) )
				{
					int LA3_44 = input.LA(3);
					EmanateFollowTokens(2, (suppressEmanateTokens ? null : CHECK_ARRAY_1137), true, (suppressEmanateTokens ? null : PHRASE_ARRAY_403));

					// The path continues only when the third token is 395.
					if ( ( LA3_44 == 395 ) )
					{
						int LA3_47 = input.LA(4);
						EmanateFollowTokens(3, (suppressEmanateTokens ? null : CHECK_ARRAY_1138), true, (suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY));

						// The fourth token must be exactly 517. Anything else is reported with
						// offset 3.
						if ( ( LA3_47 == 517 ) )
						{
							int LA3_50 = input.LA(5);
							EmanateFollowTokens(4, (suppressEmanateTokens ? null : CHECK_ARRAY_1139), true, (suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY));

							// The same alternative 2 set as in the two-token branches, shifted to
							// the fifth token, with MetaIdentifier given position 5. Example: 681,
							// 845, 395, 517, 1386 gives alternative 2, and 1191 as the fifth token
							// gives alternative 3.
							if ( (LA3_50>=6 && LA3_50<=9) || LA3_50==MetaIdentifier(5, CHECK_ARRAY_1140) || LA3_50==SingleQuotedString || LA3_50==CustomQuotedString || LA3_50==Parameter || LA3_50==PostgreCustomOperator || LA3_50==57 || LA3_50==61 || LA3_50==73 || LA3_50==76 || LA3_50==78 || LA3_50==84 || LA3_50==105 || LA3_50==107 || (LA3_50>=109 && LA3_50<=110) || LA3_50==112 || (LA3_50>=152 && LA3_50<=153) || LA3_50==192 || LA3_50==202 || (LA3_50>=206 && LA3_50<=207) || LA3_50==209 || (LA3_50>=211 && LA3_50<=213) || LA3_50==239 || LA3_50==241 || LA3_50==249 || LA3_50==251 || LA3_50==265 || LA3_50==269 || LA3_50==304 || (LA3_50>=309 && LA3_50<=311) || LA3_50==320 || LA3_50==322 || LA3_50==324 || (LA3_50>=326 && LA3_50<=327) || (LA3_50>=330 && LA3_50<=332) || LA3_50==367 || LA3_50==380 || LA3_50==445 || (LA3_50>=461 && LA3_50<=462) || (LA3_50>=500 && LA3_50<=501) || LA3_50==538 || LA3_50==609 || LA3_50==616 || LA3_50==623 || LA3_50==736 || LA3_50==741 || LA3_50==746 || (LA3_50>=749 && LA3_50<=750) || (LA3_50>=759 && LA3_50<=760) || LA3_50==784 || LA3_50==796 || LA3_50==819 || LA3_50==821 || LA3_50==845 || (LA3_50>=855 && LA3_50<=857) || LA3_50==861 || LA3_50==863 || LA3_50==883 || LA3_50==898 || LA3_50==914 || LA3_50==1022 || LA3_50==1060 || LA3_50==1065 || (LA3_50>=1086 && LA3_50<=1094) || LA3_50==1123 || LA3_50==1130 || LA3_50==1132 || LA3_50==1166 || LA3_50==1187 || (LA3_50>=1217 && LA3_50<=1219) || LA3_50==1223 || LA3_50==1232 || LA3_50==1238 || LA3_50==1268 || LA3_50==1270 || LA3_50==1307 || LA3_50==1309 || LA3_50==1371 || (LA3_50>=1380 && LA3_50<=1381) || LA3_50==1383 || LA3_50==1386 || LA3_50==1416 || (LA3_50>=1419 && LA3_50<=1426) || LA3_50==1438 || (LA3_50>=1441 && LA3_50<=1442) )
							{
								alt3 = 2;
							}
							else
							{
								if ( (LA3_50==134||LA3_50==145||LA3_50==1191) )
								{
									alt3 = 3;
								}

								else
								{
									NoViableAltException nvae_d3s50 =
										new NoViableAltException("", 745, CustomQuotedString, input);

									// Offset 4 because the fifth token failed.
									ConfirmLookAheadTokens(4, false);
									ProcessSyntaxError(nvae_d3s50);
									return ;
								}

							}
						}
						else
						{
							// Reached when 681, 845, 395 is not followed by 517.
							NoViableAltException nvae_d3s47 =
								new NoViableAltException("", 745, DoubleQuotedString, input);

							ConfirmLookAheadTokens(3, false);
							ProcessSyntaxError(nvae_d3s47);
							return ;
						}
					}
					else if ( (LA3_44==402||LA3_44==462||LA3_44==857||LA3_44==1309||LA3_44==1354) )
					{
						// 681, 845 followed directly by one of these five tokens is decided at the
						// third token, with no check for 517.
						alt3 = 3;
					}
					else
					{
						// The third token after 681, 845 is neither 395 nor one of the five
						// alternative 3 tokens.
						NoViableAltException nvae_d3s44 =
							new NoViableAltException("", 745, SingleQuotedString, input);

						ConfirmLookAheadTokens(2, false);
						ProcessSyntaxError(nvae_d3s44);
						return ;
					}
				}
				else if ( ( LA3_43 == 395 ) )
				{
					// Path 681, 395, 517 is the longer path without 845, so the decision comes one
					// token earlier, at the fourth token.
					int LA3_45 = input.LA(3);
					EmanateFollowTokens(2, (suppressEmanateTokens ? null : CHECK_ARRAY_1141), true, (suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY));

					if ( ( LA3_45 == 517 ) )
					{
						int LA3_48 = input.LA(4);
						EmanateFollowTokens(3, (suppressEmanateTokens ? null : CHECK_ARRAY_1142), true, (suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY));

						// MetaIdentifier is given position 4 to match LA(4). Example: 681, 395,
						// 517, 57 gives alternative 2, and 681, 395, 517, 145 gives alternative 3.
						if ( (LA3_48>=6 && LA3_48<=9) || LA3_48==MetaIdentifier(4, CHECK_ARRAY_1143) || LA3_48==SingleQuotedString || LA3_48==CustomQuotedString || LA3_48==Parameter || LA3_48==PostgreCustomOperator || LA3_48==57 || LA3_48==61 || LA3_48==73 || LA3_48==76 || LA3_48==78 || LA3_48==84 || LA3_48==105 || LA3_48==107 || (LA3_48>=109 && LA3_48<=110) || LA3_48==112 || (LA3_48>=152 && LA3_48<=153) || LA3_48==192 || LA3_48==202 || (LA3_48>=206 && LA3_48<=207) || LA3_48==209 || (LA3_48>=211 && LA3_48<=213) || LA3_48==239 || LA3_48==241 || LA3_48==249 || LA3_48==251 || LA3_48==265 || LA3_48==269 || LA3_48==304 || (LA3_48>=309 && LA3_48<=311) || LA3_48==320 || LA3_48==322 || LA3_48==324 || (LA3_48>=326 && LA3_48<=327) || (LA3_48>=330 && LA3_48<=332) || LA3_48==367 || LA3_48==380 || LA3_48==445 || (LA3_48>=461 && LA3_48<=462) || (LA3_48>=500 && LA3_48<=501) || LA3_48==538 || LA3_48==609 || LA3_48==616 || LA3_48==623 || LA3_48==736 || LA3_48==741 || LA3_48==746 || (LA3_48>=749 && LA3_48<=750) || (LA3_48>=759 && LA3_48<=760) || LA3_48==784 || LA3_48==796 || LA3_48==819 || LA3_48==821 || LA3_48==845 || (LA3_48>=855 && LA3_48<=857) || LA3_48==861 || LA3_48==863 || LA3_48==883 || LA3_48==898 || LA3_48==914 || LA3_48==1022 || LA3_48==1060 || LA3_48==1065 || (LA3_48>=1086 && LA3_48<=1094) || LA3_48==1123 || LA3_48==1130 || LA3_48==1132 || LA3_48==1166 || LA3_48==1187 || (LA3_48>=1217 && LA3_48<=1219) || LA3_48==1223 || LA3_48==1232 || LA3_48==1238 || LA3_48==1268 || LA3_48==1270 || LA3_48==1307 || LA3_48==1309 || LA3_48==1371 || (LA3_48>=1380 && LA3_48<=1381) || LA3_48==1383 || LA3_48==1386 || LA3_48==1416 || (LA3_48>=1419 && LA3_48<=1426) || LA3_48==1438 || (LA3_48>=1441 && LA3_48<=1442) )
						{
							alt3 = 2;
						}
						else
						{
							if ( (LA3_48==134||LA3_48==145||LA3_48==1191) )
							{
								alt3 = 3;
							}

							else
							{
								NoViableAltException nvae_d3s48 =
									new NoViableAltException("", 745, CustomQuotedString, input);

								// Offset 3 because the fourth token failed.
								ConfirmLookAheadTokens(3, false);
								ProcessSyntaxError(nvae_d3s48);
								return ;
							}

						}
					}
					else
					{
						// Reached when 681, 395 is not followed by 517. Offset 2 matches the third
						// token.
						NoViableAltException nvae_d3s45 =
							new NoViableAltException("", 745, DoubleQuotedString, input);

						ConfirmLookAheadTokens(2, false);
						ProcessSyntaxError(nvae_d3s45);
						return ;
					}
				}
				else if ( (LA3_43==402||LA3_43==462||LA3_43==857||LA3_43==1309||LA3_43==1354) )
				{
					// 681 directly followed by one of these five tokens chooses alternative 3 at
					// the second token.
					alt3 = 3;
				}
				else
				{
					// The second token after 681 matched none of 845, 395 or the five alternative
					// 3 tokens, so the offset is 1.
					NoViableAltException nvae_d3s43 =
						new NoViableAltException("", 745, NationalString, input);

					ConfirmLookAheadTokens(1, false);
					ProcessSyntaxError(nvae_d3s43);
					return ;
				}
			}
			else if ( ( LA3_1 == 201 || LA3_1 == 570 || LA3_1 == 574 || LA3_1 == 687 || LA3_1 == 753 || LA3_1 == 845 || LA3_1 == 851 || LA3_1 == 897 || LA3_1 == 1182 ) )
			{
				// These first tokens choose alternative 3 with no further lookahead. 845 is among
				// them, but as the second token after 681 it leads into the deeper path above
				// instead.
				alt3 = 3;
			}
			else 
			{
				// No first-token test matched. The exception uses state 0, and the offset passed
				// on is -1.
				NoViableAltException nvae_d3s0 =
					new NoViableAltException("", 745, 0, input);

				ConfirmLookAheadTokens(-1, false);
				ProcessSyntaxError(nvae_d3s0);
				return ;
			}
			// Control reaches the switch only with alt3 set to 1, 2 or 3, so every case here is
			// reachable.
			switch (alt3) 
			{
			    case 1 :
			        {
			        	// Each sub-rule call follows the same sequence: push its follow set, call
			        	// the sub-rule, call EmanateFollowTokens with that follow set and its
			        	// phrase set, pop the follow stack, then stop if failed is set. The pop
			        	// comes before the failed check, so the follow stack stays balanced even
			        	// when the sub-rule fails.
			        	PushFollow(FOLLOW_binaryOperationBase_in_binaryOperation18363);
			        	binaryOperationBase();
			        	EmanateFollowTokens(-1, FOLLOW_binaryOperationBase_in_binaryOperation18363, PHRASE_FOLLOW_binaryOperationBase_in_binaryOperation18363);
			        	followingStackPointer_--;
			        	// Returning here leaves failed set for the caller.
			        	if (failed) return ; 

			        }
			        break;
			    case 2 :
			        {
			        	// Alternative 2 is two sub-rules in sequence. expressionBase only runs if
			        	// comparisonOperator left failed clear.
			        	PushFollow(FOLLOW_comparisonOperator_in_binaryOperation18368);
			        	comparisonOperator();
			        	EmanateFollowTokens(-1, FOLLOW_comparisonOperator_in_binaryOperation18368, PHRASE_FOLLOW_comparisonOperator_in_binaryOperation18368);
			        	followingStackPointer_--;
			        	if (failed) return ; 
			        	// The second call gets its own follow set, pushed only after the first one
			        	// was popped.
			        	PushFollow(FOLLOW_expressionBase_in_binaryOperation18370);
			        	expressionBase();
			        	EmanateFollowTokens(-1, FOLLOW_expressionBase_in_binaryOperation18370, PHRASE_FOLLOW_expressionBase_in_binaryOperation18370);
			        	followingStackPointer_--;
			        	if (failed) return ; 

			        }
			        break;
			    case 3 :
			        {
			        	// Alternative 3 is comparisonOperation followed by an optional
			        	// logicalOperation.
			        	PushFollow(FOLLOW_comparisonOperation_in_binaryOperation18375);
			        	comparisonOperation();
			        	EmanateFollowTokens(-1, FOLLOW_comparisonOperation_in_binaryOperation18375, PHRASE_FOLLOW_comparisonOperation_in_binaryOperation18375);
			        	followingStackPointer_--;
			        	if (failed) return ; 
			        	// alt2 defaults to 2, which the inner switch has no case for, so
			        	// logicalOperation is skipped unless the next token selects it.
			        	int alt2 = 2;
			        	// Reads the token after whatever comparisonOperation matched. This is the
			        	// only lookahead in the method taken after a sub-rule has run.
			        	int LA2_1 = input.LA(1);
			        	EmanateFollowTokens(-1, (suppressEmanateTokens ? null : CHECK_ARRAY_1144), true, (suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY));

			        	// 144 and 887 start the optional part. Both are also in the alternative 1
			        	// first-token set above, but this test is reached only after
			        	// comparisonOperation succeeded.
			        	if ( (LA2_1 == 144 || LA2_1 == 887) )
			        	{
			        	    alt2 = 1;
			        	}
			        	else if (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Lookahead) 
			        	{
			        		// Runs only when the optional part is skipped and recovery mode is
			        		// Lookahead. It is the only ConfirmLookAheadTokens call here that
			        		// passes true. In other recovery modes nothing is called.
			        		ConfirmLookAheadTokens(-1, true); 
			        	}
			        	// This switch has no default, so for alt2 = 2 nothing runs and control
			        	// falls through to the end of the outer case.
			        	switch (alt2) 
			        	{
			        	    case 1 :
			        	        {
			        	        	// Same push, call, emanate, pop and failed-check sequence as
			        	        	// the other sub-rule calls.
			        	        	PushFollow(FOLLOW_logicalOperation_in_binaryOperation18377);
			        	        	logicalOperation();
			        	        	EmanateFollowTokens(-1, FOLLOW_logicalOperation_in_binaryOperation18377, PHRASE_FOLLOW_logicalOperation_in_binaryOperation18377);
			        	        	followingStackPointer_--;
			        	        	// A failure in logicalOperation returns with failed still set.
			        	        	// comparisonOperation has already run and is not undone here.
			        	        	if (failed) return ; 

			        	        }
			        	        break;

			        	}


			        }
			        break;

			}
		}
		catch (RecognitionException re)
		{
			// The error is reported first, then Recover is given the input and the exception. This
			// method does not set failed in this path and returns normally afterwards.
			ReportError(re);
			Recover(input, re);
		}

		finally 
		{
		    // do for sure before leaving
		    if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Lookahead)
		    {
		     	// Clears the synpredHelper entry for the current level, which is always 0 here. It
		     	// happens only when not backtracking and in Lookahead recovery mode. Being in
		     	// finally, it runs on normal exit, on each early return and after a caught error.
		     	synpredHelper.Clear(backtracking);
		    }
		}
		// Reached after the switch completes or after the catch block handles a
		// RecognitionException.
		return ;
	}
}
}
