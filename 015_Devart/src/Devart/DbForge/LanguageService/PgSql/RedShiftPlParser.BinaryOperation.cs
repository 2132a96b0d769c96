/*
 * Decides, for one step of a recursive-descent parse, which of three forms a binary operation
 * takes, then parses it by calling other rule methods of the same partial parser class. The choice
 * comes from peeking at upcoming token types through input.LA. One token settles many cases, a
 * second token settles most others, and a leading 681 can need up to five. Alternative 1 hands off
 * to binaryOperationBase, alternative 2 parses comparisonOperator then expressionBase, and
 * alternative 3 parses comparisonOperation followed by an optional logicalOperation. Each
 * lookahead depth feeds check and phrase arrays to EmanateFollowTokens, and every PushFollow is
 * paired with a decrement of followingStackPointer_.
 */
using System.Collections;
using System.Collections.Generic;
using Antlr.Runtime;
using Token = Antlr.Runtime.IToken;
using Stack = System.Collections.Stack;
using List = System.Collections.IList;
using ArrayList = System.Collections.ArrayList;

using Antlr.Runtime.Tree;

namespace Devart.DbForge.LanguageService.PgSql
{
#pragma warning disable 168, 219
#pragma warning disable 162

    public partial class RedShiftPlParser : Devart.DbForge.LanguageService.PgSql.PgSqlParserBase
    {
		/// <summary>
		/// Parses one binary operation and returns nothing. Problems surface in three ways: through
		/// ProcessSyntaxError on a lookahead mismatch, through the failed flag set by a callee
		/// rule, or through a caught RecognitionException. On a lookahead mismatch it returns
		/// straight after ProcessSyntaxError, before any sub-rule has run.
		/// </summary>
		public void binaryOperation() { // throws RecognitionException [1]

			// This runs only during a real parse (backtracking == 0) and only when a select-list
			// scope is open. It sets suppressExpandAsterisk on the scope at the top of the stack,
			// the innermost one. Speculative passes leave scope state alone. Nothing in this
			// method clears the flag again.
			if (backtracking == 0 && SelectListScope_stack.Count > 0) {((SelectListScope_scope)SelectListScope_stack.Peek()).suppressExpandAsterisk = true;}			
			// Everything from the lookahead decision to the last sub-rule call sits inside this
			// try. A RecognitionException thrown by any callee is therefore reported and recovered
			// from below instead of escaping to the caller.
			try {
			// The initial 3 is never the value used. Every path through the switch below either
			// assigns alt3 or returns.
			int alt3 = 3;
			// Offset -1 is used before any lookahead has been examined. Deeper checks below pass
			// the lookahead depth minus one: 1 for LA(2), up to 4 for LA(5). When
			// suppressEmanateTokens is true both arrays are passed as null, but the call still
			// happens.
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1136, true, suppressEmanateTokens ? null : PHRASE_ARRAY_419);

			// LA(1) only peeks at the type of the next token. Nothing is consumed until a chosen
			// sub-rule runs.
			int LA3_0 = input.LA(1);

			// First tokens fall into three groups: those that settle alternative 1 or 3 outright,
			// those that need LA(2) to tell alternative 2 from 3, and 681, which can need up to
			// LA(5).
			switch (LA3_0) 			{
			// Any of these token types as the first token selects alternative 1 with no further
			// lookahead. For example, LA(1) = 47 goes straight to binaryOperationBase.
			case 47:
			case 56:
			case 61:
			case 62:
			case 63:
			case 64:
			case 65:
			case 67:
			case 68:
			case 69:
			case 75:
			case 76:
			case 78:
			case 79:
			case 80:
			case 83:
			case 85:
			case 88:
			case 89:
			case 99:
			case 116:
			case 144:
			case 173:
			case 268:
			case 883:
			case 887:
			case 1436:
			case 1440:
				{
				alt3 = 1;
				}
				break;
			// For 97 the first token alone is ambiguous, so the second token decides between
			// alternatives 2 and 3.
			case 97:
				// LA(2) is read only inside branches like this one. First tokens that settle the
				// choice on their own never look past LA(1).
				int LA3_2 = input.LA(2);
				// The offset is 1 because the decision now depends on LA(2). The phrase array here
				// is the empty one, unlike the array passed for LA(1).
				EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_1137, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);


				// A second token in this list of literal types and inclusive ranges picks
				// alternative 2, as does one equal to MetaIdentifier's result for position 2. So 6
				// through 9 covers four types. Worked case: 97 followed by 57 yields alt3 = 2. The
				// same literal list recurs in every later branch, and only the MetaIdentifier
				// arguments differ.
				if (((LA3_2 >= 6 && LA3_2 <= 9) || LA3_2 == MetaIdentifier(2, CHECK_ARRAY_1138) || LA3_2 == SingleQuotedString || LA3_2 == CustomQuotedString || LA3_2 == Parameter || LA3_2 == PostgreCustomOperator || LA3_2 == 57 || LA3_2 == 61 || LA3_2 == 73 || LA3_2 == 76 || LA3_2 == 78 || LA3_2 == 84 || LA3_2 == 105 || LA3_2 == 107 || (LA3_2 >= 109 && LA3_2 <= 110) || LA3_2 == 112 || (LA3_2 >= 152 && LA3_2 <= 153) || LA3_2 == 192 || LA3_2 == 202 || (LA3_2 >= 206 && LA3_2 <= 207) || LA3_2 == 209 || (LA3_2 >= 211 && LA3_2 <= 213) || LA3_2 == 239 || LA3_2 == 241 || LA3_2 == 249 || LA3_2 == 251 || LA3_2 == 265 || LA3_2 == 269 || LA3_2 == 304 || (LA3_2 >= 309 && LA3_2 <= 311) || LA3_2 == 320 || LA3_2 == 322 || LA3_2 == 324 || (LA3_2 >= 326 && LA3_2 <= 327) || (LA3_2 >= 330 && LA3_2 <= 332) || LA3_2 == 367 || LA3_2 == 380 || LA3_2 == 445 || (LA3_2 >= 461 && LA3_2 <= 462) || (LA3_2 >= 500 && LA3_2 <= 501) || LA3_2 == 538 || LA3_2 == 609 || LA3_2 == 616 || LA3_2 == 623 || LA3_2 == 736 || LA3_2 == 741 || LA3_2 == 746 || (LA3_2 >= 749 && LA3_2 <= 750) || (LA3_2 >= 759 && LA3_2 <= 760) || LA3_2 == 784 || LA3_2 == 796 || LA3_2 == 819 || LA3_2 == 821 || LA3_2 == 845 || (LA3_2 >= 855 && LA3_2 <= 857) || LA3_2 == 861 || LA3_2 == 863 || LA3_2 == 883 || LA3_2 == 898 || LA3_2 == 914 || LA3_2 == 1022 || LA3_2 == 1060 || LA3_2 == 1065 || (LA3_2 >= 1086 && LA3_2 <= 1094) || LA3_2 == 1123 || LA3_2 == 1130 || LA3_2 == 1132 || LA3_2 == 1166 || LA3_2 == 1187 || (LA3_2 >= 1217 && LA3_2 <= 1219) || LA3_2 == 1223 || LA3_2 == 1232 || LA3_2 == 1238 || LA3_2 == 1268 || LA3_2 == 1270 || LA3_2 == 1307 || LA3_2 == 1309 || LA3_2 == 1371 || (LA3_2 >= 1380 && LA3_2 <= 1381) || LA3_2 == 1383 || LA3_2 == 1386 || LA3_2 == 1416 || (LA3_2 >= 1419 && LA3_2 <= 1426) || LA3_2 == 1438 || (LA3_2 >= 1441 && LA3_2 <= 1442))) {
					alt3 = 2;
				}
				else if ((LA3_2 == 134 || LA3_2 == 145 || LA3_2 == 1191)) {
					alt3 = 3;
				}
				else 
				{
					// Any other second token means no viable alternative. The exception carries
					// decision number 767 and state 2, and it is passed on rather than thrown, so
					// the catch block below never sees it.
					NoViableAltException nvae_d3s2 =
						new NoViableAltException("", 767, 2, input);

					// The depth argument 1 matches the position being checked, LA(2). Every error
					// path here passes false; only the optional-part path further down passes
					// true.
					ConfirmLookAheadTokens(1, false);

					ProcessSyntaxError(nvae_d3s2);
					// Returning here skips the alt3 switch entirely, so this call parses no
					// sub-rule and pushes no follow set.
					return;
				}
				break;
			// 87 uses the same two-way test on LA(2) as 97, but the three-token test for
			// alternative 3 comes first. Because of short-circuit evaluation, MetaIdentifier is
			// reached only when the second token is not 134, 145 or 1191 and lies outside 6
			// through 9.
			case 87:
				int LA3_5 = input.LA(2);
				EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_1139, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);


				if ((LA3_5 == 134 || LA3_5 == 145 || LA3_5 == 1191)) {
					alt3 = 3;
				}
				else if (((LA3_5 >= 6 && LA3_5 <= 9) || LA3_5 == MetaIdentifier(2, CHECK_ARRAY_1140) || LA3_5 == SingleQuotedString || LA3_5 == CustomQuotedString || LA3_5 == Parameter || LA3_5 == PostgreCustomOperator || LA3_5 == 57 || LA3_5 == 61 || LA3_5 == 73 || LA3_5 == 76 || LA3_5 == 78 || LA3_5 == 84 || LA3_5 == 105 || LA3_5 == 107 || (LA3_5 >= 109 && LA3_5 <= 110) || LA3_5 == 112 || (LA3_5 >= 152 && LA3_5 <= 153) || LA3_5 == 192 || LA3_5 == 202 || (LA3_5 >= 206 && LA3_5 <= 207) || LA3_5 == 209 || (LA3_5 >= 211 && LA3_5 <= 213) || LA3_5 == 239 || LA3_5 == 241 || LA3_5 == 249 || LA3_5 == 251 || LA3_5 == 265 || LA3_5 == 269 || LA3_5 == 304 || (LA3_5 >= 309 && LA3_5 <= 311) || LA3_5 == 320 || LA3_5 == 322 || LA3_5 == 324 || (LA3_5 >= 326 && LA3_5 <= 327) || (LA3_5 >= 330 && LA3_5 <= 332) || LA3_5 == 367 || LA3_5 == 380 || LA3_5 == 445 || (LA3_5 >= 461 && LA3_5 <= 462) || (LA3_5 >= 500 && LA3_5 <= 501) || LA3_5 == 538 || LA3_5 == 609 || LA3_5 == 616 || LA3_5 == 623 || LA3_5 == 736 || LA3_5 == 741 || LA3_5 == 746 || (LA3_5 >= 749 && LA3_5 <= 750) || (LA3_5 >= 759 && LA3_5 <= 760) || LA3_5 == 784 || LA3_5 == 796 || LA3_5 == 819 || LA3_5 == 821 || LA3_5 == 845 || (LA3_5 >= 855 && LA3_5 <= 857) || LA3_5 == 861 || LA3_5 == 863 || LA3_5 == 883 || LA3_5 == 898 || LA3_5 == 914 || LA3_5 == 1022 || LA3_5 == 1060 || LA3_5 == 1065 || (LA3_5 >= 1086 && LA3_5 <= 1094) || LA3_5 == 1123 || LA3_5 == 1130 || LA3_5 == 1132 || LA3_5 == 1166 || LA3_5 == 1187 || (LA3_5 >= 1217 && LA3_5 <= 1219) || LA3_5 == 1223 || LA3_5 == 1232 || LA3_5 == 1238 || LA3_5 == 1268 || LA3_5 == 1270 || LA3_5 == 1307 || LA3_5 == 1309 || LA3_5 == 1371 || (LA3_5 >= 1380 && LA3_5 <= 1381) || LA3_5 == 1383 || LA3_5 == 1386 || LA3_5 == 1416 || (LA3_5 >= 1419 && LA3_5 <= 1426) || LA3_5 == 1438 || (LA3_5 >= 1441 && LA3_5 <= 1442))) {
					alt3 = 2;
				}
				else 
				{
					// State 3 identifies this branch in the exception. The recovery steps are the
					// same as in the 97 branch.
					NoViableAltException nvae_d3s3 =
						new NoViableAltException("", 767, 3, input);

					ConfirmLookAheadTokens(1, false);

					ProcessSyntaxError(nvae_d3s3);
					return;
				}
				break;
			// 92 repeats the 87 pattern: alternative 3 is tested before alternative 2 on LA(2),
			// with state 4 on failure.
			case 92:
				int LA3_6 = input.LA(2);
				EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_1141, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);


				if ((LA3_6 == 134 || LA3_6 == 145 || LA3_6 == 1191)) {
					alt3 = 3;
				}
				else if (((LA3_6 >= 6 && LA3_6 <= 9) || LA3_6 == MetaIdentifier(2, CHECK_ARRAY_1142) || LA3_6 == SingleQuotedString || LA3_6 == CustomQuotedString || LA3_6 == Parameter || LA3_6 == PostgreCustomOperator || LA3_6 == 57 || LA3_6 == 61 || LA3_6 == 73 || LA3_6 == 76 || LA3_6 == 78 || LA3_6 == 84 || LA3_6 == 105 || LA3_6 == 107 || (LA3_6 >= 109 && LA3_6 <= 110) || LA3_6 == 112 || (LA3_6 >= 152 && LA3_6 <= 153) || LA3_6 == 192 || LA3_6 == 202 || (LA3_6 >= 206 && LA3_6 <= 207) || LA3_6 == 209 || (LA3_6 >= 211 && LA3_6 <= 213) || LA3_6 == 239 || LA3_6 == 241 || LA3_6 == 249 || LA3_6 == 251 || LA3_6 == 265 || LA3_6 == 269 || LA3_6 == 304 || (LA3_6 >= 309 && LA3_6 <= 311) || LA3_6 == 320 || LA3_6 == 322 || LA3_6 == 324 || (LA3_6 >= 326 && LA3_6 <= 327) || (LA3_6 >= 330 && LA3_6 <= 332) || LA3_6 == 367 || LA3_6 == 380 || LA3_6 == 445 || (LA3_6 >= 461 && LA3_6 <= 462) || (LA3_6 >= 500 && LA3_6 <= 501) || LA3_6 == 538 || LA3_6 == 609 || LA3_6 == 616 || LA3_6 == 623 || LA3_6 == 736 || LA3_6 == 741 || LA3_6 == 746 || (LA3_6 >= 749 && LA3_6 <= 750) || (LA3_6 >= 759 && LA3_6 <= 760) || LA3_6 == 784 || LA3_6 == 796 || LA3_6 == 819 || LA3_6 == 821 || LA3_6 == 845 || (LA3_6 >= 855 && LA3_6 <= 857) || LA3_6 == 861 || LA3_6 == 863 || LA3_6 == 883 || LA3_6 == 898 || LA3_6 == 914 || LA3_6 == 1022 || LA3_6 == 1060 || LA3_6 == 1065 || (LA3_6 >= 1086 && LA3_6 <= 1094) || LA3_6 == 1123 || LA3_6 == 1130 || LA3_6 == 1132 || LA3_6 == 1166 || LA3_6 == 1187 || (LA3_6 >= 1217 && LA3_6 <= 1219) || LA3_6 == 1223 || LA3_6 == 1232 || LA3_6 == 1238 || LA3_6 == 1268 || LA3_6 == 1270 || LA3_6 == 1307 || LA3_6 == 1309 || LA3_6 == 1371 || (LA3_6 >= 1380 && LA3_6 <= 1381) || LA3_6 == 1383 || LA3_6 == 1386 || LA3_6 == 1416 || (LA3_6 >= 1419 && LA3_6 <= 1426) || LA3_6 == 1438 || (LA3_6 >= 1441 && LA3_6 <= 1442))) {
					alt3 = 2;
				}
				else 
				{
					NoViableAltException nvae_d3s4 =
						new NoViableAltException("", 767, 4, input);

					ConfirmLookAheadTokens(1, false);

					ProcessSyntaxError(nvae_d3s4);
					return;
				}
				break;
			// 98 tests alternative 2 first and then 3, in the same order as the 97 branch, with
			// state 5 on failure.
			case 98:
				int LA3_7 = input.LA(2);
				EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_1143, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);


				if (((LA3_7 >= 6 && LA3_7 <= 9) || LA3_7 == MetaIdentifier(2, CHECK_ARRAY_1144) || LA3_7 == SingleQuotedString || LA3_7 == CustomQuotedString || LA3_7 == Parameter || LA3_7 == PostgreCustomOperator || LA3_7 == 57 || LA3_7 == 61 || LA3_7 == 73 || LA3_7 == 76 || LA3_7 == 78 || LA3_7 == 84 || LA3_7 == 105 || LA3_7 == 107 || (LA3_7 >= 109 && LA3_7 <= 110) || LA3_7 == 112 || (LA3_7 >= 152 && LA3_7 <= 153) || LA3_7 == 192 || LA3_7 == 202 || (LA3_7 >= 206 && LA3_7 <= 207) || LA3_7 == 209 || (LA3_7 >= 211 && LA3_7 <= 213) || LA3_7 == 239 || LA3_7 == 241 || LA3_7 == 249 || LA3_7 == 251 || LA3_7 == 265 || LA3_7 == 269 || LA3_7 == 304 || (LA3_7 >= 309 && LA3_7 <= 311) || LA3_7 == 320 || LA3_7 == 322 || LA3_7 == 324 || (LA3_7 >= 326 && LA3_7 <= 327) || (LA3_7 >= 330 && LA3_7 <= 332) || LA3_7 == 367 || LA3_7 == 380 || LA3_7 == 445 || (LA3_7 >= 461 && LA3_7 <= 462) || (LA3_7 >= 500 && LA3_7 <= 501) || LA3_7 == 538 || LA3_7 == 609 || LA3_7 == 616 || LA3_7 == 623 || LA3_7 == 736 || LA3_7 == 741 || LA3_7 == 746 || (LA3_7 >= 749 && LA3_7 <= 750) || (LA3_7 >= 759 && LA3_7 <= 760) || LA3_7 == 784 || LA3_7 == 796 || LA3_7 == 819 || LA3_7 == 821 || LA3_7 == 845 || (LA3_7 >= 855 && LA3_7 <= 857) || LA3_7 == 861 || LA3_7 == 863 || LA3_7 == 883 || LA3_7 == 898 || LA3_7 == 914 || LA3_7 == 1022 || LA3_7 == 1060 || LA3_7 == 1065 || (LA3_7 >= 1086 && LA3_7 <= 1094) || LA3_7 == 1123 || LA3_7 == 1130 || LA3_7 == 1132 || LA3_7 == 1166 || LA3_7 == 1187 || (LA3_7 >= 1217 && LA3_7 <= 1219) || LA3_7 == 1223 || LA3_7 == 1232 || LA3_7 == 1238 || LA3_7 == 1268 || LA3_7 == 1270 || LA3_7 == 1307 || LA3_7 == 1309 || LA3_7 == 1371 || (LA3_7 >= 1380 && LA3_7 <= 1381) || LA3_7 == 1383 || LA3_7 == 1386 || LA3_7 == 1416 || (LA3_7 >= 1419 && LA3_7 <= 1426) || LA3_7 == 1438 || (LA3_7 >= 1441 && LA3_7 <= 1442))) {
					alt3 = 2;
				}
				else if ((LA3_7 == 134 || LA3_7 == 145 || LA3_7 == 1191)) {
					alt3 = 3;
				}
				else 
				{
					NoViableAltException nvae_d3s5 =
						new NoViableAltException("", 767, 5, input);

					ConfirmLookAheadTokens(1, false);

					ProcessSyntaxError(nvae_d3s5);
					return;
				}
				break;
			// 96 follows the same order as 98. Its own check arrays go to EmanateFollowTokens and
			// MetaIdentifier, and failure reports state 6.
			case 96:
				int LA3_8 = input.LA(2);
				EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_1145, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);


				if (((LA3_8 >= 6 && LA3_8 <= 9) || LA3_8 == MetaIdentifier(2, CHECK_ARRAY_1146) || LA3_8 == SingleQuotedString || LA3_8 == CustomQuotedString || LA3_8 == Parameter || LA3_8 == PostgreCustomOperator || LA3_8 == 57 || LA3_8 == 61 || LA3_8 == 73 || LA3_8 == 76 || LA3_8 == 78 || LA3_8 == 84 || LA3_8 == 105 || LA3_8 == 107 || (LA3_8 >= 109 && LA3_8 <= 110) || LA3_8 == 112 || (LA3_8 >= 152 && LA3_8 <= 153) || LA3_8 == 192 || LA3_8 == 202 || (LA3_8 >= 206 && LA3_8 <= 207) || LA3_8 == 209 || (LA3_8 >= 211 && LA3_8 <= 213) || LA3_8 == 239 || LA3_8 == 241 || LA3_8 == 249 || LA3_8 == 251 || LA3_8 == 265 || LA3_8 == 269 || LA3_8 == 304 || (LA3_8 >= 309 && LA3_8 <= 311) || LA3_8 == 320 || LA3_8 == 322 || LA3_8 == 324 || (LA3_8 >= 326 && LA3_8 <= 327) || (LA3_8 >= 330 && LA3_8 <= 332) || LA3_8 == 367 || LA3_8 == 380 || LA3_8 == 445 || (LA3_8 >= 461 && LA3_8 <= 462) || (LA3_8 >= 500 && LA3_8 <= 501) || LA3_8 == 538 || LA3_8 == 609 || LA3_8 == 616 || LA3_8 == 623 || LA3_8 == 736 || LA3_8 == 741 || LA3_8 == 746 || (LA3_8 >= 749 && LA3_8 <= 750) || (LA3_8 >= 759 && LA3_8 <= 760) || LA3_8 == 784 || LA3_8 == 796 || LA3_8 == 819 || LA3_8 == 821 || LA3_8 == 845 || (LA3_8 >= 855 && LA3_8 <= 857) || LA3_8 == 861 || LA3_8 == 863 || LA3_8 == 883 || LA3_8 == 898 || LA3_8 == 914 || LA3_8 == 1022 || LA3_8 == 1060 || LA3_8 == 1065 || (LA3_8 >= 1086 && LA3_8 <= 1094) || LA3_8 == 1123 || LA3_8 == 1130 || LA3_8 == 1132 || LA3_8 == 1166 || LA3_8 == 1187 || (LA3_8 >= 1217 && LA3_8 <= 1219) || LA3_8 == 1223 || LA3_8 == 1232 || LA3_8 == 1238 || LA3_8 == 1268 || LA3_8 == 1270 || LA3_8 == 1307 || LA3_8 == 1309 || LA3_8 == 1371 || (LA3_8 >= 1380 && LA3_8 <= 1381) || LA3_8 == 1383 || LA3_8 == 1386 || LA3_8 == 1416 || (LA3_8 >= 1419 && LA3_8 <= 1426) || LA3_8 == 1438 || (LA3_8 >= 1441 && LA3_8 <= 1442))) {
					alt3 = 2;
				}
				else if ((LA3_8 == 134 || LA3_8 == 145 || LA3_8 == 1191)) {
					alt3 = 3;
				}
				else 
				{
					NoViableAltException nvae_d3s6 =
						new NoViableAltException("", 767, 6, input);

					ConfirmLookAheadTokens(1, false);

					ProcessSyntaxError(nvae_d3s6);
					return;
				}
				break;
			// 93 tests the three alternative-3 tokens first, then the long list, with state 7 on
			// failure.
			case 93:
				int LA3_9 = input.LA(2);
				EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_1147, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);


				if ((LA3_9 == 134 || LA3_9 == 145 || LA3_9 == 1191)) {
					alt3 = 3;
				}
				else if (((LA3_9 >= 6 && LA3_9 <= 9) || LA3_9 == MetaIdentifier(2, CHECK_ARRAY_1148) || LA3_9 == SingleQuotedString || LA3_9 == CustomQuotedString || LA3_9 == Parameter || LA3_9 == PostgreCustomOperator || LA3_9 == 57 || LA3_9 == 61 || LA3_9 == 73 || LA3_9 == 76 || LA3_9 == 78 || LA3_9 == 84 || LA3_9 == 105 || LA3_9 == 107 || (LA3_9 >= 109 && LA3_9 <= 110) || LA3_9 == 112 || (LA3_9 >= 152 && LA3_9 <= 153) || LA3_9 == 192 || LA3_9 == 202 || (LA3_9 >= 206 && LA3_9 <= 207) || LA3_9 == 209 || (LA3_9 >= 211 && LA3_9 <= 213) || LA3_9 == 239 || LA3_9 == 241 || LA3_9 == 249 || LA3_9 == 251 || LA3_9 == 265 || LA3_9 == 269 || LA3_9 == 304 || (LA3_9 >= 309 && LA3_9 <= 311) || LA3_9 == 320 || LA3_9 == 322 || LA3_9 == 324 || (LA3_9 >= 326 && LA3_9 <= 327) || (LA3_9 >= 330 && LA3_9 <= 332) || LA3_9 == 367 || LA3_9 == 380 || LA3_9 == 445 || (LA3_9 >= 461 && LA3_9 <= 462) || (LA3_9 >= 500 && LA3_9 <= 501) || LA3_9 == 538 || LA3_9 == 609 || LA3_9 == 616 || LA3_9 == 623 || LA3_9 == 736 || LA3_9 == 741 || LA3_9 == 746 || (LA3_9 >= 749 && LA3_9 <= 750) || (LA3_9 >= 759 && LA3_9 <= 760) || LA3_9 == 784 || LA3_9 == 796 || LA3_9 == 819 || LA3_9 == 821 || LA3_9 == 845 || (LA3_9 >= 855 && LA3_9 <= 857) || LA3_9 == 861 || LA3_9 == 863 || LA3_9 == 883 || LA3_9 == 898 || LA3_9 == 914 || LA3_9 == 1022 || LA3_9 == 1060 || LA3_9 == 1065 || (LA3_9 >= 1086 && LA3_9 <= 1094) || LA3_9 == 1123 || LA3_9 == 1130 || LA3_9 == 1132 || LA3_9 == 1166 || LA3_9 == 1187 || (LA3_9 >= 1217 && LA3_9 <= 1219) || LA3_9 == 1223 || LA3_9 == 1232 || LA3_9 == 1238 || LA3_9 == 1268 || LA3_9 == 1270 || LA3_9 == 1307 || LA3_9 == 1309 || LA3_9 == 1371 || (LA3_9 >= 1380 && LA3_9 <= 1381) || LA3_9 == 1383 || LA3_9 == 1386 || LA3_9 == 1416 || (LA3_9 >= 1419 && LA3_9 <= 1426) || LA3_9 == 1438 || (LA3_9 >= 1441 && LA3_9 <= 1442))) {
					alt3 = 2;
				}
				else 
				{
					NoViableAltException nvae_d3s7 =
						new NoViableAltException("", 767, 7, input);

					ConfirmLookAheadTokens(1, false);

					ProcessSyntaxError(nvae_d3s7);
					return;
				}
				break;
			// 58 also tests alternative 3 first, with state 8 on failure.
			case 58:
				int LA3_10 = input.LA(2);
				EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_1149, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);


				if ((LA3_10 == 134 || LA3_10 == 145 || LA3_10 == 1191)) {
					alt3 = 3;
				}
				else if (((LA3_10 >= 6 && LA3_10 <= 9) || LA3_10 == MetaIdentifier(2, CHECK_ARRAY_1150) || LA3_10 == SingleQuotedString || LA3_10 == CustomQuotedString || LA3_10 == Parameter || LA3_10 == PostgreCustomOperator || LA3_10 == 57 || LA3_10 == 61 || LA3_10 == 73 || LA3_10 == 76 || LA3_10 == 78 || LA3_10 == 84 || LA3_10 == 105 || LA3_10 == 107 || (LA3_10 >= 109 && LA3_10 <= 110) || LA3_10 == 112 || (LA3_10 >= 152 && LA3_10 <= 153) || LA3_10 == 192 || LA3_10 == 202 || (LA3_10 >= 206 && LA3_10 <= 207) || LA3_10 == 209 || (LA3_10 >= 211 && LA3_10 <= 213) || LA3_10 == 239 || LA3_10 == 241 || LA3_10 == 249 || LA3_10 == 251 || LA3_10 == 265 || LA3_10 == 269 || LA3_10 == 304 || (LA3_10 >= 309 && LA3_10 <= 311) || LA3_10 == 320 || LA3_10 == 322 || LA3_10 == 324 || (LA3_10 >= 326 && LA3_10 <= 327) || (LA3_10 >= 330 && LA3_10 <= 332) || LA3_10 == 367 || LA3_10 == 380 || LA3_10 == 445 || (LA3_10 >= 461 && LA3_10 <= 462) || (LA3_10 >= 500 && LA3_10 <= 501) || LA3_10 == 538 || LA3_10 == 609 || LA3_10 == 616 || LA3_10 == 623 || LA3_10 == 736 || LA3_10 == 741 || LA3_10 == 746 || (LA3_10 >= 749 && LA3_10 <= 750) || (LA3_10 >= 759 && LA3_10 <= 760) || LA3_10 == 784 || LA3_10 == 796 || LA3_10 == 819 || LA3_10 == 821 || LA3_10 == 845 || (LA3_10 >= 855 && LA3_10 <= 857) || LA3_10 == 861 || LA3_10 == 863 || LA3_10 == 883 || LA3_10 == 898 || LA3_10 == 914 || LA3_10 == 1022 || LA3_10 == 1060 || LA3_10 == 1065 || (LA3_10 >= 1086 && LA3_10 <= 1094) || LA3_10 == 1123 || LA3_10 == 1130 || LA3_10 == 1132 || LA3_10 == 1166 || LA3_10 == 1187 || (LA3_10 >= 1217 && LA3_10 <= 1219) || LA3_10 == 1223 || LA3_10 == 1232 || LA3_10 == 1238 || LA3_10 == 1268 || LA3_10 == 1270 || LA3_10 == 1307 || LA3_10 == 1309 || LA3_10 == 1371 || (LA3_10 >= 1380 && LA3_10 <= 1381) || LA3_10 == 1383 || LA3_10 == 1386 || LA3_10 == 1416 || (LA3_10 >= 1419 && LA3_10 <= 1426) || LA3_10 == 1438 || (LA3_10 >= 1441 && LA3_10 <= 1442))) {
					alt3 = 2;
				}
				else 
				{
					NoViableAltException nvae_d3s8 =
						new NoViableAltException("", 767, 8, input);

					ConfirmLookAheadTokens(1, false);

					ProcessSyntaxError(nvae_d3s8);
					return;
				}
				break;
			// These four first tokens share one LA(2) decision that tests alternative 2 first,
			// reported as state 9 on failure.
			case 59:
			case 60:
			case 1442:
			case 1443:
				int LA3_11 = input.LA(2);
				EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_1151, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);


				if (((LA3_11 >= 6 && LA3_11 <= 9) || LA3_11 == MetaIdentifier(2, CHECK_ARRAY_1152) || LA3_11 == SingleQuotedString || LA3_11 == CustomQuotedString || LA3_11 == Parameter || LA3_11 == PostgreCustomOperator || LA3_11 == 57 || LA3_11 == 61 || LA3_11 == 73 || LA3_11 == 76 || LA3_11 == 78 || LA3_11 == 84 || LA3_11 == 105 || LA3_11 == 107 || (LA3_11 >= 109 && LA3_11 <= 110) || LA3_11 == 112 || (LA3_11 >= 152 && LA3_11 <= 153) || LA3_11 == 192 || LA3_11 == 202 || (LA3_11 >= 206 && LA3_11 <= 207) || LA3_11 == 209 || (LA3_11 >= 211 && LA3_11 <= 213) || LA3_11 == 239 || LA3_11 == 241 || LA3_11 == 249 || LA3_11 == 251 || LA3_11 == 265 || LA3_11 == 269 || LA3_11 == 304 || (LA3_11 >= 309 && LA3_11 <= 311) || LA3_11 == 320 || LA3_11 == 322 || LA3_11 == 324 || (LA3_11 >= 326 && LA3_11 <= 327) || (LA3_11 >= 330 && LA3_11 <= 332) || LA3_11 == 367 || LA3_11 == 380 || LA3_11 == 445 || (LA3_11 >= 461 && LA3_11 <= 462) || (LA3_11 >= 500 && LA3_11 <= 501) || LA3_11 == 538 || LA3_11 == 609 || LA3_11 == 616 || LA3_11 == 623 || LA3_11 == 736 || LA3_11 == 741 || LA3_11 == 746 || (LA3_11 >= 749 && LA3_11 <= 750) || (LA3_11 >= 759 && LA3_11 <= 760) || LA3_11 == 784 || LA3_11 == 796 || LA3_11 == 819 || LA3_11 == 821 || LA3_11 == 845 || (LA3_11 >= 855 && LA3_11 <= 857) || LA3_11 == 861 || LA3_11 == 863 || LA3_11 == 883 || LA3_11 == 898 || LA3_11 == 914 || LA3_11 == 1022 || LA3_11 == 1060 || LA3_11 == 1065 || (LA3_11 >= 1086 && LA3_11 <= 1094) || LA3_11 == 1123 || LA3_11 == 1130 || LA3_11 == 1132 || LA3_11 == 1166 || LA3_11 == 1187 || (LA3_11 >= 1217 && LA3_11 <= 1219) || LA3_11 == 1223 || LA3_11 == 1232 || LA3_11 == 1238 || LA3_11 == 1268 || LA3_11 == 1270 || LA3_11 == 1307 || LA3_11 == 1309 || LA3_11 == 1371 || (LA3_11 >= 1380 && LA3_11 <= 1381) || LA3_11 == 1383 || LA3_11 == 1386 || LA3_11 == 1416 || (LA3_11 >= 1419 && LA3_11 <= 1426) || LA3_11 == 1438 || (LA3_11 >= 1441 && LA3_11 <= 1442))) {
					alt3 = 2;
				}
				else if ((LA3_11 == 134 || LA3_11 == 145 || LA3_11 == 1191)) {
					alt3 = 3;
				}
				else 
				{
					NoViableAltException nvae_d3s9 =
						new NoViableAltException("", 767, 9, input);

					ConfirmLookAheadTokens(1, false);

					ProcessSyntaxError(nvae_d3s9);
					return;
				}
				break;
			// Sixteen first-token types share this branch. They are decided by one LA(2) test,
			// alternative 3 first, and report error state 30.
			case 70:
			case 71:
			case 72:
			case 91:
			case 94:
			case 95:
			case 101:
			case 103:
			case 105:
			case 106:
			case 107:
			case 108:
			case 111:
			case 1437:
			case 1439:
			case 1444:
				int LA3_30 = input.LA(2);
				EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_1153, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);


				if ((LA3_30 == 134 || LA3_30 == 145 || LA3_30 == 1191)) {
					alt3 = 3;
				}
				else if (((LA3_30 >= 6 && LA3_30 <= 9) || LA3_30 == MetaIdentifier(2, CHECK_ARRAY_1154) || LA3_30 == SingleQuotedString || LA3_30 == CustomQuotedString || LA3_30 == Parameter || LA3_30 == PostgreCustomOperator || LA3_30 == 57 || LA3_30 == 61 || LA3_30 == 73 || LA3_30 == 76 || LA3_30 == 78 || LA3_30 == 84 || LA3_30 == 105 || LA3_30 == 107 || (LA3_30 >= 109 && LA3_30 <= 110) || LA3_30 == 112 || (LA3_30 >= 152 && LA3_30 <= 153) || LA3_30 == 192 || LA3_30 == 202 || (LA3_30 >= 206 && LA3_30 <= 207) || LA3_30 == 209 || (LA3_30 >= 211 && LA3_30 <= 213) || LA3_30 == 239 || LA3_30 == 241 || LA3_30 == 249 || LA3_30 == 251 || LA3_30 == 265 || LA3_30 == 269 || LA3_30 == 304 || (LA3_30 >= 309 && LA3_30 <= 311) || LA3_30 == 320 || LA3_30 == 322 || LA3_30 == 324 || (LA3_30 >= 326 && LA3_30 <= 327) || (LA3_30 >= 330 && LA3_30 <= 332) || LA3_30 == 367 || LA3_30 == 380 || LA3_30 == 445 || (LA3_30 >= 461 && LA3_30 <= 462) || (LA3_30 >= 500 && LA3_30 <= 501) || LA3_30 == 538 || LA3_30 == 609 || LA3_30 == 616 || LA3_30 == 623 || LA3_30 == 736 || LA3_30 == 741 || LA3_30 == 746 || (LA3_30 >= 749 && LA3_30 <= 750) || (LA3_30 >= 759 && LA3_30 <= 760) || LA3_30 == 784 || LA3_30 == 796 || LA3_30 == 819 || LA3_30 == 821 || LA3_30 == 845 || (LA3_30 >= 855 && LA3_30 <= 857) || LA3_30 == 861 || LA3_30 == 863 || LA3_30 == 883 || LA3_30 == 898 || LA3_30 == 914 || LA3_30 == 1022 || LA3_30 == 1060 || LA3_30 == 1065 || (LA3_30 >= 1086 && LA3_30 <= 1094) || LA3_30 == 1123 || LA3_30 == 1130 || LA3_30 == 1132 || LA3_30 == 1166 || LA3_30 == 1187 || (LA3_30 >= 1217 && LA3_30 <= 1219) || LA3_30 == 1223 || LA3_30 == 1232 || LA3_30 == 1238 || LA3_30 == 1268 || LA3_30 == 1270 || LA3_30 == 1307 || LA3_30 == 1309 || LA3_30 == 1371 || (LA3_30 >= 1380 && LA3_30 <= 1381) || LA3_30 == 1383 || LA3_30 == 1386 || LA3_30 == 1416 || (LA3_30 >= 1419 && LA3_30 <= 1426) || LA3_30 == 1438 || (LA3_30 >= 1441 && LA3_30 <= 1442))) {
					alt3 = 2;
				}
				else 
				{
					NoViableAltException nvae_d3s30 =
						new NoViableAltException("", 767, 30, input);

					ConfirmLookAheadTokens(1, false);

					ProcessSyntaxError(nvae_d3s30);
					return;
				}
				break;
			// 90 and 100 share the same LA(2) test, with state 31 on error.
			case 90:
			case 100:
				int LA3_31 = input.LA(2);
				EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_1155, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);


				if ((LA3_31 == 134 || LA3_31 == 145 || LA3_31 == 1191)) {
					alt3 = 3;
				}
				else if (((LA3_31 >= 6 && LA3_31 <= 9) || LA3_31 == MetaIdentifier(2, CHECK_ARRAY_1156) || LA3_31 == SingleQuotedString || LA3_31 == CustomQuotedString || LA3_31 == Parameter || LA3_31 == PostgreCustomOperator || LA3_31 == 57 || LA3_31 == 61 || LA3_31 == 73 || LA3_31 == 76 || LA3_31 == 78 || LA3_31 == 84 || LA3_31 == 105 || LA3_31 == 107 || (LA3_31 >= 109 && LA3_31 <= 110) || LA3_31 == 112 || (LA3_31 >= 152 && LA3_31 <= 153) || LA3_31 == 192 || LA3_31 == 202 || (LA3_31 >= 206 && LA3_31 <= 207) || LA3_31 == 209 || (LA3_31 >= 211 && LA3_31 <= 213) || LA3_31 == 239 || LA3_31 == 241 || LA3_31 == 249 || LA3_31 == 251 || LA3_31 == 265 || LA3_31 == 269 || LA3_31 == 304 || (LA3_31 >= 309 && LA3_31 <= 311) || LA3_31 == 320 || LA3_31 == 322 || LA3_31 == 324 || (LA3_31 >= 326 && LA3_31 <= 327) || (LA3_31 >= 330 && LA3_31 <= 332) || LA3_31 == 367 || LA3_31 == 380 || LA3_31 == 445 || (LA3_31 >= 461 && LA3_31 <= 462) || (LA3_31 >= 500 && LA3_31 <= 501) || LA3_31 == 538 || LA3_31 == 609 || LA3_31 == 616 || LA3_31 == 623 || LA3_31 == 736 || LA3_31 == 741 || LA3_31 == 746 || (LA3_31 >= 749 && LA3_31 <= 750) || (LA3_31 >= 759 && LA3_31 <= 760) || LA3_31 == 784 || LA3_31 == 796 || LA3_31 == 819 || LA3_31 == 821 || LA3_31 == 845 || (LA3_31 >= 855 && LA3_31 <= 857) || LA3_31 == 861 || LA3_31 == 863 || LA3_31 == 883 || LA3_31 == 898 || LA3_31 == 914 || LA3_31 == 1022 || LA3_31 == 1060 || LA3_31 == 1065 || (LA3_31 >= 1086 && LA3_31 <= 1094) || LA3_31 == 1123 || LA3_31 == 1130 || LA3_31 == 1132 || LA3_31 == 1166 || LA3_31 == 1187 || (LA3_31 >= 1217 && LA3_31 <= 1219) || LA3_31 == 1223 || LA3_31 == 1232 || LA3_31 == 1238 || LA3_31 == 1268 || LA3_31 == 1270 || LA3_31 == 1307 || LA3_31 == 1309 || LA3_31 == 1371 || (LA3_31 >= 1380 && LA3_31 <= 1381) || LA3_31 == 1383 || LA3_31 == 1386 || LA3_31 == 1416 || (LA3_31 >= 1419 && LA3_31 <= 1426) || LA3_31 == 1438 || (LA3_31 >= 1441 && LA3_31 <= 1442))) {
					alt3 = 2;
				}
				else 
				{
					NoViableAltException nvae_d3s31 =
						new NoViableAltException("", 767, 31, input);

					ConfirmLookAheadTokens(1, false);

					ProcessSyntaxError(nvae_d3s31);
					return;
				}
				break;
			// 102 and 104 share the same LA(2) test, with state 32 on error.
			case 102:
			case 104:
				int LA3_32 = input.LA(2);
				EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_1157, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);


				if ((LA3_32 == 134 || LA3_32 == 145 || LA3_32 == 1191)) {
					alt3 = 3;
				}
				else if (((LA3_32 >= 6 && LA3_32 <= 9) || LA3_32 == MetaIdentifier(2, CHECK_ARRAY_1158) || LA3_32 == SingleQuotedString || LA3_32 == CustomQuotedString || LA3_32 == Parameter || LA3_32 == PostgreCustomOperator || LA3_32 == 57 || LA3_32 == 61 || LA3_32 == 73 || LA3_32 == 76 || LA3_32 == 78 || LA3_32 == 84 || LA3_32 == 105 || LA3_32 == 107 || (LA3_32 >= 109 && LA3_32 <= 110) || LA3_32 == 112 || (LA3_32 >= 152 && LA3_32 <= 153) || LA3_32 == 192 || LA3_32 == 202 || (LA3_32 >= 206 && LA3_32 <= 207) || LA3_32 == 209 || (LA3_32 >= 211 && LA3_32 <= 213) || LA3_32 == 239 || LA3_32 == 241 || LA3_32 == 249 || LA3_32 == 251 || LA3_32 == 265 || LA3_32 == 269 || LA3_32 == 304 || (LA3_32 >= 309 && LA3_32 <= 311) || LA3_32 == 320 || LA3_32 == 322 || LA3_32 == 324 || (LA3_32 >= 326 && LA3_32 <= 327) || (LA3_32 >= 330 && LA3_32 <= 332) || LA3_32 == 367 || LA3_32 == 380 || LA3_32 == 445 || (LA3_32 >= 461 && LA3_32 <= 462) || (LA3_32 >= 500 && LA3_32 <= 501) || LA3_32 == 538 || LA3_32 == 609 || LA3_32 == 616 || LA3_32 == 623 || LA3_32 == 736 || LA3_32 == 741 || LA3_32 == 746 || (LA3_32 >= 749 && LA3_32 <= 750) || (LA3_32 >= 759 && LA3_32 <= 760) || LA3_32 == 784 || LA3_32 == 796 || LA3_32 == 819 || LA3_32 == 821 || LA3_32 == 845 || (LA3_32 >= 855 && LA3_32 <= 857) || LA3_32 == 861 || LA3_32 == 863 || LA3_32 == 883 || LA3_32 == 898 || LA3_32 == 914 || LA3_32 == 1022 || LA3_32 == 1060 || LA3_32 == 1065 || (LA3_32 >= 1086 && LA3_32 <= 1094) || LA3_32 == 1123 || LA3_32 == 1130 || LA3_32 == 1132 || LA3_32 == 1166 || LA3_32 == 1187 || (LA3_32 >= 1217 && LA3_32 <= 1219) || LA3_32 == 1223 || LA3_32 == 1232 || LA3_32 == 1238 || LA3_32 == 1268 || LA3_32 == 1270 || LA3_32 == 1307 || LA3_32 == 1309 || LA3_32 == 1371 || (LA3_32 >= 1380 && LA3_32 <= 1381) || LA3_32 == 1383 || LA3_32 == 1386 || LA3_32 == 1416 || (LA3_32 >= 1419 && LA3_32 <= 1426) || LA3_32 == 1438 || (LA3_32 >= 1441 && LA3_32 <= 1442))) {
					alt3 = 2;
				}
				else 
				{
					NoViableAltException nvae_d3s32 =
						new NoViableAltException("", 767, 32, input);

					ConfirmLookAheadTokens(1, false);

					ProcessSyntaxError(nvae_d3s32);
					return;
				}
				break;
			// 112 and 113 share the same LA(2) test, with state 33 on error.
			case 112:
			case 113:
				int LA3_33 = input.LA(2);
				EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_1159, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);


				if ((LA3_33 == 134 || LA3_33 == 145 || LA3_33 == 1191)) {
					alt3 = 3;
				}
				else if (((LA3_33 >= 6 && LA3_33 <= 9) || LA3_33 == MetaIdentifier(2, CHECK_ARRAY_1160) || LA3_33 == SingleQuotedString || LA3_33 == CustomQuotedString || LA3_33 == Parameter || LA3_33 == PostgreCustomOperator || LA3_33 == 57 || LA3_33 == 61 || LA3_33 == 73 || LA3_33 == 76 || LA3_33 == 78 || LA3_33 == 84 || LA3_33 == 105 || LA3_33 == 107 || (LA3_33 >= 109 && LA3_33 <= 110) || LA3_33 == 112 || (LA3_33 >= 152 && LA3_33 <= 153) || LA3_33 == 192 || LA3_33 == 202 || (LA3_33 >= 206 && LA3_33 <= 207) || LA3_33 == 209 || (LA3_33 >= 211 && LA3_33 <= 213) || LA3_33 == 239 || LA3_33 == 241 || LA3_33 == 249 || LA3_33 == 251 || LA3_33 == 265 || LA3_33 == 269 || LA3_33 == 304 || (LA3_33 >= 309 && LA3_33 <= 311) || LA3_33 == 320 || LA3_33 == 322 || LA3_33 == 324 || (LA3_33 >= 326 && LA3_33 <= 327) || (LA3_33 >= 330 && LA3_33 <= 332) || LA3_33 == 367 || LA3_33 == 380 || LA3_33 == 445 || (LA3_33 >= 461 && LA3_33 <= 462) || (LA3_33 >= 500 && LA3_33 <= 501) || LA3_33 == 538 || LA3_33 == 609 || LA3_33 == 616 || LA3_33 == 623 || LA3_33 == 736 || LA3_33 == 741 || LA3_33 == 746 || (LA3_33 >= 749 && LA3_33 <= 750) || (LA3_33 >= 759 && LA3_33 <= 760) || LA3_33 == 784 || LA3_33 == 796 || LA3_33 == 819 || LA3_33 == 821 || LA3_33 == 845 || (LA3_33 >= 855 && LA3_33 <= 857) || LA3_33 == 861 || LA3_33 == 863 || LA3_33 == 883 || LA3_33 == 898 || LA3_33 == 914 || LA3_33 == 1022 || LA3_33 == 1060 || LA3_33 == 1065 || (LA3_33 >= 1086 && LA3_33 <= 1094) || LA3_33 == 1123 || LA3_33 == 1130 || LA3_33 == 1132 || LA3_33 == 1166 || LA3_33 == 1187 || (LA3_33 >= 1217 && LA3_33 <= 1219) || LA3_33 == 1223 || LA3_33 == 1232 || LA3_33 == 1238 || LA3_33 == 1268 || LA3_33 == 1270 || LA3_33 == 1307 || LA3_33 == 1309 || LA3_33 == 1371 || (LA3_33 >= 1380 && LA3_33 <= 1381) || LA3_33 == 1383 || LA3_33 == 1386 || LA3_33 == 1416 || (LA3_33 >= 1419 && LA3_33 <= 1426) || LA3_33 == 1438 || (LA3_33 >= 1441 && LA3_33 <= 1442))) {
					alt3 = 2;
				}
				else 
				{
					NoViableAltException nvae_d3s33 =
						new NoViableAltException("", 767, 33, input);

					ConfirmLookAheadTokens(1, false);

					ProcessSyntaxError(nvae_d3s33);
					return;
				}
				break;
			// 681 needs the deepest lookahead. Its second token may settle alternative 3 at once,
			// or it may start one of two fixed chains, 845 395 517 or 395 517. The chain must
			// match token by token before the token after it chooses.
			case 681:
				// Unlike the other two-token branches, the emanate call for 681 comes before LA(2)
				// is read and uses its own phrase array instead of the empty one.
				EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_1161, true, suppressEmanateTokens ? null : PHRASE_ARRAY_420);

				int LA3_36 = input.LA(2);

				// The second token after 681 is matched exactly. Only 845, 395 and the five
				// alternative-3 types further down are accepted.
				switch (LA3_36) 				{
				// After 681 845, the third token either continues the chain with 395 or selects
				// alternative 3 if it is one of 402, 462, 857, 1309 or 1354.
				case 845:
					int LA3_78 = input.LA(3);
					EmanateFollowTokens(2, suppressEmanateTokens ? null : CHECK_ARRAY_1162, true, suppressEmanateTokens ? null : PHRASE_ARRAY_421);


					// Worked path: 681 845 395 517 then 145 gives alt3 = 3, and 681 845 395 517
					// then 57 gives alt3 = 2. A break in the 395, 517 chain ends in an error at
					// the depth where it broke.
					if ((LA3_78 == 395)) {
						// LA(4) must be 517. The emanate offset 3 again tracks depth minus one.
						int LA3_87 = input.LA(4);
						EmanateFollowTokens(3, suppressEmanateTokens ? null : CHECK_ARRAY_1163, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);


						if ((LA3_87 == 517)) {
							int LA3_88 = input.LA(5);
							EmanateFollowTokens(4, suppressEmanateTokens ? null : CHECK_ARRAY_1164, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);


							// At depth five the same two tests as the short branches decide, with
							// MetaIdentifier evaluated for position 5.
							if ((LA3_88 == 134 || LA3_88 == 145 || LA3_88 == 1191)) {
								alt3 = 3;
							}
							else if (((LA3_88 >= 6 && LA3_88 <= 9) || LA3_88 == MetaIdentifier(5, CHECK_ARRAY_1165) || LA3_88 == SingleQuotedString || LA3_88 == CustomQuotedString || LA3_88 == Parameter || LA3_88 == PostgreCustomOperator || LA3_88 == 57 || LA3_88 == 61 || LA3_88 == 73 || LA3_88 == 76 || LA3_88 == 78 || LA3_88 == 84 || LA3_88 == 105 || LA3_88 == 107 || (LA3_88 >= 109 && LA3_88 <= 110) || LA3_88 == 112 || (LA3_88 >= 152 && LA3_88 <= 153) || LA3_88 == 192 || LA3_88 == 202 || (LA3_88 >= 206 && LA3_88 <= 207) || LA3_88 == 209 || (LA3_88 >= 211 && LA3_88 <= 213) || LA3_88 == 239 || LA3_88 == 241 || LA3_88 == 249 || LA3_88 == 251 || LA3_88 == 265 || LA3_88 == 269 || LA3_88 == 304 || (LA3_88 >= 309 && LA3_88 <= 311) || LA3_88 == 320 || LA3_88 == 322 || LA3_88 == 324 || (LA3_88 >= 326 && LA3_88 <= 327) || (LA3_88 >= 330 && LA3_88 <= 332) || LA3_88 == 367 || LA3_88 == 380 || LA3_88 == 445 || (LA3_88 >= 461 && LA3_88 <= 462) || (LA3_88 >= 500 && LA3_88 <= 501) || LA3_88 == 538 || LA3_88 == 609 || LA3_88 == 616 || LA3_88 == 623 || LA3_88 == 736 || LA3_88 == 741 || LA3_88 == 746 || (LA3_88 >= 749 && LA3_88 <= 750) || (LA3_88 >= 759 && LA3_88 <= 760) || LA3_88 == 784 || LA3_88 == 796 || LA3_88 == 819 || LA3_88 == 821 || LA3_88 == 845 || (LA3_88 >= 855 && LA3_88 <= 857) || LA3_88 == 861 || LA3_88 == 863 || LA3_88 == 883 || LA3_88 == 898 || LA3_88 == 914 || LA3_88 == 1022 || LA3_88 == 1060 || LA3_88 == 1065 || (LA3_88 >= 1086 && LA3_88 <= 1094) || LA3_88 == 1123 || LA3_88 == 1130 || LA3_88 == 1132 || LA3_88 == 1166 || LA3_88 == 1187 || (LA3_88 >= 1217 && LA3_88 <= 1219) || LA3_88 == 1223 || LA3_88 == 1232 || LA3_88 == 1238 || LA3_88 == 1268 || LA3_88 == 1270 || LA3_88 == 1307 || LA3_88 == 1309 || LA3_88 == 1371 || (LA3_88 >= 1380 && LA3_88 <= 1381) || LA3_88 == 1383 || LA3_88 == 1386 || LA3_88 == 1416 || (LA3_88 >= 1419 && LA3_88 <= 1426) || LA3_88 == 1438 || (LA3_88 >= 1441 && LA3_88 <= 1442))) {
								alt3 = 2;
							}
							else 
							{
								// A fifth token that fits neither set fails with state 88, and
								// ConfirmLookAheadTokens gets 4 to match LA(5).
								NoViableAltException nvae_d3s88 =
									new NoViableAltException("", 767, 88, input);

								ConfirmLookAheadTokens(4, false);

								ProcessSyntaxError(nvae_d3s88);
					return;
							}
						}
						else 
						{
							// A fourth token other than 517 fails here, and ConfirmLookAheadTokens
							// receives 3 for LA(4).
							NoViableAltException nvae_d3s87 =
								new NoViableAltException("", 767, 87, input);

							ConfirmLookAheadTokens(3, false);

							ProcessSyntaxError(nvae_d3s87);
					return;
						}
					}
					else if ((LA3_78 == 402 || LA3_78 == 462 || LA3_78 == 857 || LA3_78 == 1309 || LA3_78 == 1354)) {
						alt3 = 3;
					}
					else 
					{
						// A third token that fits neither continuation fails with state 78 and
						// depth argument 2.
						NoViableAltException nvae_d3s78 =
							new NoViableAltException("", 767, 78, input);

						ConfirmLookAheadTokens(2, false);

						ProcessSyntaxError(nvae_d3s78);
					return;
					}
					break;
				// 681 followed directly by 395 is the shorter chain. LA(3) must be 517, and LA(4)
				// then decides, one position earlier than in the 845 path.
				case 395:
					{
					int LA3_79 = input.LA(3);
					EmanateFollowTokens(2, suppressEmanateTokens ? null : CHECK_ARRAY_1166, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);


					if ((LA3_79 == 517)) {
						int LA3_89 = input.LA(4);
						EmanateFollowTokens(3, suppressEmanateTokens ? null : CHECK_ARRAY_1167, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);


						// This is the same final test as at LA(5) in the 845 path, moved to LA(4),
						// with MetaIdentifier given position 4.
						if ((LA3_89 == 134 || LA3_89 == 145 || LA3_89 == 1191)) {
							alt3 = 3;
						}
						else if (((LA3_89 >= 6 && LA3_89 <= 9) || LA3_89 == MetaIdentifier(4, CHECK_ARRAY_1168) || LA3_89 == SingleQuotedString || LA3_89 == CustomQuotedString || LA3_89 == Parameter || LA3_89 == PostgreCustomOperator || LA3_89 == 57 || LA3_89 == 61 || LA3_89 == 73 || LA3_89 == 76 || LA3_89 == 78 || LA3_89 == 84 || LA3_89 == 105 || LA3_89 == 107 || (LA3_89 >= 109 && LA3_89 <= 110) || LA3_89 == 112 || (LA3_89 >= 152 && LA3_89 <= 153) || LA3_89 == 192 || LA3_89 == 202 || (LA3_89 >= 206 && LA3_89 <= 207) || LA3_89 == 209 || (LA3_89 >= 211 && LA3_89 <= 213) || LA3_89 == 239 || LA3_89 == 241 || LA3_89 == 249 || LA3_89 == 251 || LA3_89 == 265 || LA3_89 == 269 || LA3_89 == 304 || (LA3_89 >= 309 && LA3_89 <= 311) || LA3_89 == 320 || LA3_89 == 322 || LA3_89 == 324 || (LA3_89 >= 326 && LA3_89 <= 327) || (LA3_89 >= 330 && LA3_89 <= 332) || LA3_89 == 367 || LA3_89 == 380 || LA3_89 == 445 || (LA3_89 >= 461 && LA3_89 <= 462) || (LA3_89 >= 500 && LA3_89 <= 501) || LA3_89 == 538 || LA3_89 == 609 || LA3_89 == 616 || LA3_89 == 623 || LA3_89 == 736 || LA3_89 == 741 || LA3_89 == 746 || (LA3_89 >= 749 && LA3_89 <= 750) || (LA3_89 >= 759 && LA3_89 <= 760) || LA3_89 == 784 || LA3_89 == 796 || LA3_89 == 819 || LA3_89 == 821 || LA3_89 == 845 || (LA3_89 >= 855 && LA3_89 <= 857) || LA3_89 == 861 || LA3_89 == 863 || LA3_89 == 883 || LA3_89 == 898 || LA3_89 == 914 || LA3_89 == 1022 || LA3_89 == 1060 || LA3_89 == 1065 || (LA3_89 >= 1086 && LA3_89 <= 1094) || LA3_89 == 1123 || LA3_89 == 1130 || LA3_89 == 1132 || LA3_89 == 1166 || LA3_89 == 1187 || (LA3_89 >= 1217 && LA3_89 <= 1219) || LA3_89 == 1223 || LA3_89 == 1232 || LA3_89 == 1238 || LA3_89 == 1268 || LA3_89 == 1270 || LA3_89 == 1307 || LA3_89 == 1309 || LA3_89 == 1371 || (LA3_89 >= 1380 && LA3_89 <= 1381) || LA3_89 == 1383 || LA3_89 == 1386 || LA3_89 == 1416 || (LA3_89 >= 1419 && LA3_89 <= 1426) || LA3_89 == 1438 || (LA3_89 >= 1441 && LA3_89 <= 1442))) {
							alt3 = 2;
						}
						else 
						{
							// No viable fourth token exists here. ConfirmLookAheadTokens receives
							// 3, matching LA(4).
							NoViableAltException nvae_d3s89 =
								new NoViableAltException("", 767, 88, input);

							ConfirmLookAheadTokens(3, false);

							ProcessSyntaxError(nvae_d3s89);
					return;
						}
					}
					else 
					{
						// LA(3) is not 517. Depth argument 2 matches LA(3).
						NoViableAltException nvae_d3s79 =
							new NoViableAltException("", 767, 87, input);

						ConfirmLookAheadTokens(2, false);

						ProcessSyntaxError(nvae_d3s79);
					return;
					}
					}
					break;
				// 681 followed by any of these five types picks alternative 3 on two tokens. For
				// example, 681 402 goes to comparisonOperation.
				case 402:
				case 462:
				case 857:
				case 1309:
				case 1354:
					{
					alt3 = 3;
					}
					break;
				// Any other second token after 681 fails with state 36 and depth argument 1.
				default:
					NoViableAltException nvae_d3s36 =
						new NoViableAltException("", 767, 36, input);

					ConfirmLookAheadTokens(1, false);

					ProcessSyntaxError(nvae_d3s36);
					return;
				}
				break;
			// These first tokens select alternative 3 on LA(1) alone. 845 is among them, yet as a
			// second token after 681 it starts the longer chain instead.
			case 201:
			case 570:
			case 574:
			case 687:
			case 753:
			case 845:
			case 851:
			case 897:
			case 1182:
				{
				alt3 = 3;
				}
				break;
						// A first token matching no case is reported with state 0. The -1 is the
						// same depth marker used for LA(1) in the opening emanate call.
						default:
							NoViableAltException nvae_d3s0 =
								new NoViableAltException("", 767, 0, input);

							ConfirmLookAheadTokens(-1, false);

							ProcessSyntaxError(nvae_d3s0);
					return;
			}

			// Input is consumed only from here on. Each branch pushes a follow set, calls the
			// sub-rule, emanates its follow tokens, pops the follow set and stops if the sub-rule
			// set failed.
			switch (alt3) 
			{
				case 1 :
					{
					// The follow set pushed here is popped by followingStackPointer_-- after the
					// call. Dropping either side would leave the follow stack unbalanced for
					// enclosing rules.
					PushFollow(FOLLOW_binaryOperationBase_in_binaryOperation18892);
					binaryOperationBase();
					// After the sub-rule returns, its follow tokens and phrases are emanated at
					// offset -1. This call passes the FOLLOW arrays directly, without the
					// suppressEmanateTokens check used in the decision code.
					EmanateFollowTokens(-1, FOLLOW_binaryOperationBase_in_binaryOperation18892, PHRASE_FOLLOW_binaryOperationBase_in_binaryOperation18892);
					followingStackPointer_--;
					// failed signals that the sub-rule could not match. Returning at once leaves
					// it set for this method's caller to see, and skips any later sub-rule.
					if (failed) return;

					}
					break;
				case 2 :
					{
					// Alternative 2 is a sequence. comparisonOperator must succeed before
					// expressionBase is attempted, and each has its own follow set.
					PushFollow(FOLLOW_comparisonOperator_in_binaryOperation18897);
					comparisonOperator();
					EmanateFollowTokens(-1, FOLLOW_comparisonOperator_in_binaryOperation18897, PHRASE_FOLLOW_comparisonOperator_in_binaryOperation18897);
					followingStackPointer_--;
					if (failed) return;

					// This is reached only when comparisonOperator left failed unset.
					PushFollow(FOLLOW_expressionBase_in_binaryOperation18899);
					expressionBase();
					EmanateFollowTokens(-1, FOLLOW_expressionBase_in_binaryOperation18899, PHRASE_FOLLOW_expressionBase_in_binaryOperation18899);
					followingStackPointer_--;
					if (failed) return;

					}
					break;
				case 3 :
					{
					// Alternative 3 parses comparisonOperation first. A logicalOperation may
					// follow it, depending on the next token.
					PushFollow(FOLLOW_comparisonOperation_in_binaryOperation18904);
					comparisonOperation();
					EmanateFollowTokens(-1, FOLLOW_comparisonOperation_in_binaryOperation18904, PHRASE_FOLLOW_comparisonOperation_in_binaryOperation18904);
					followingStackPointer_--;
					if (failed) return;

					// alt2 = 2 means the optional logicalOperation is skipped. It becomes 1 only
					// when the next token is 144 or 887.
					int alt2 = 2;
					int LA2_25 = input.LA(1);
					// This emanate call comes before the optional-part test, so it runs whether or
					// not a logicalOperation follows.
					EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1169, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);


					// Example: comparisonOperation followed by 144 goes on to parse
					// logicalOperation. Followed by anything else, the method ends after
					// comparisonOperation.
					if ((LA2_25 == 144 || LA2_25 == 887)) {
						alt2 = 1;
					}
					else if (recoveryMode == SyntaxErrorRecoveryMode.FOLLOW_AWARE_PARSER)	{
						ConfirmLookAheadTokens(-1, true);
					}
					// Only case 1 does any work. alt2 = 2 falls out of this switch, which has no
					// default.
					switch (alt2) 
					{
					case 1 :
						{
						// This uses the same push, call, emanate, pop and failed-check sequence as
						// the other sub-rules.
						PushFollow(FOLLOW_logicalOperation_in_binaryOperation18906);
						logicalOperation();
						EmanateFollowTokens(-1, FOLLOW_logicalOperation_in_binaryOperation18906, PHRASE_FOLLOW_logicalOperation_in_binaryOperation18906);
						followingStackPointer_--;
						if (failed) return;

						}
						break;

					}


					}
					break;

			}
}
		catch ( RecognitionException syntaxError )
		{
			// A RecognitionException from any sub-rule lands here. It is reported first, then
			// Recover is called on the input stream, after which the method returns normally.
			ReportError(syntaxError);
			Recover(input, syntaxError);
		}
		finally 
		{
			// This runs on every exit, including the early returns after ProcessSyntaxError. The
			// helper is cleared only at the outermost level (backtracking == 0) and only in
			// follow-aware recovery mode, so speculative passes keep its contents.
			if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.FOLLOW_AWARE_PARSER )
			{
				// The current backtracking level, which is always 0 inside this check, is what
				// Clear receives.
				synpredHelper.Clear(backtracking);
			}
		}
		// No value is returned. Callers learn the outcome from failed and from the errors reported
		// along the way.
		return ;
	}
}
}
