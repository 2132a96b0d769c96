/*
 * These methods recognise two kinds of token sequence by looking ahead one token: bounds made of
 * fixed tokens or an expression (the frame methods), and a clause made of tokens 888 and 224
 * followed by ordering items. Each method peeks at the next token, picks an alternative, and then
 * consumes tokens with Match or hands off to sub-rules such as expressionScalar and orderByItems.
 * All of them share the parser's state: the input stream, the failed flag, the backtracking depth,
 * the follow-set stack and the synpredHelper cleanup. Errors are reported either through
 * ProcessSyntaxError when no alternative fits, or through the RecognitionException catch followed
 * by Recover.
 */
using System;
using Antlr.Runtime;
using Antlr.Runtime.Tree;

using ArrayList = System.Collections.ArrayList;
using ArgumentException = System.ArgumentException;
using ArgumentNullException = System.ArgumentNullException;
using DateTime = System.DateTime;
using Guid = System.Guid;

public partial class PlPgSqlParser : Devart.DbForge.LanguageService.PgSql.PgSqlParserBase
{
	/// <summary>
	/// Two-level choice. Alternative 1 is either token 1341 alone or an expressionScalar, and in
	/// both cases token 1026 must follow. Alternative 2 is token 321 followed by token 1130. For
	/// example, the input 1341 1026 takes alternative 1 and then inner case 1.
	/// </summary>
	public void frameStartRows() {
		try {
			// The default of 2 is never used as is, because every path below either assigns alt507
			// or returns.
			int alt507 = 2;
			// LA(1) only peeks at the next token type. Nothing is consumed until Match or a
			// sub-rule runs.
			int LA507_0 = input.LA(1);
			// This passes this decision point's check and phrase arrays before the choice is made.
			// Both arrays are replaced with null while suppressEmanateTokens is set.
			EmanateFollowTokens(-1, (suppressEmanateTokens ? null : CHECK_ARRAY_1026), true, (suppressEmanateTokens ? null : PHRASE_ARRAY_384));
			// The set includes 1341 as well as the tokens that can start an expression, so 1341
			// picks alternative 1 here and the inner decision separates it out. Token 321 lies
			// between 320 and 322 but is left out, so it falls through to the else-if below.
			if ((LA507_0 >= 6 && LA507_0 <= 9) ||
				 LA507_0 == MetaIdentifier(1, CHECK_ARRAY_1027) ||
				 LA507_0 == SingleQuotedString ||
				 LA507_0 == CustomQuotedString ||
				 LA507_0 == Parameter ||
				 LA507_0 == PostgreCustomOperator ||
				 LA507_0 == 57 || LA507_0 == 61 || LA507_0 == 73 || LA507_0 == 76 || LA507_0 == 78 || LA507_0 == 84 ||
				 LA507_0 == 105 || LA507_0 == 107 ||
				 (LA507_0 >= 109 && LA507_0 <= 110) ||
				 LA507_0 == 112 ||
				 (LA507_0 >= 152 && LA507_0 <= 153) ||
				 LA507_0 == 192 || LA507_0 == 202 ||
				 (LA507_0 >= 206 && LA507_0 <= 207) ||
				 LA507_0 == 209 ||
				 (LA507_0 >= 211 && LA507_0 <= 213) ||
				 LA507_0 == 239 || LA507_0 == 241 || LA507_0 == 249 || LA507_0 == 251 || LA507_0 == 265 || LA507_0 == 269 || LA507_0 == 304 ||
				 (LA507_0 >= 309 && LA507_0 <= 311) ||
				 LA507_0 == 320 || LA507_0 == 322 || LA507_0 == 324 ||
				 (LA507_0 >= 326 && LA507_0 <= 327) ||
				 (LA507_0 >= 330 && LA507_0 <= 332) ||
				 LA507_0 == 367 || LA507_0 == 380 || LA507_0 == 445 ||
				 (LA507_0 >= 461 && LA507_0 <= 462) ||
				 (LA507_0 >= 500 && LA507_0 <= 501) ||
				 LA507_0 == 515 || LA507_0 == 538 || LA507_0 == 609 || LA507_0 == 616 || LA507_0 == 623 || LA507_0 == 736 || LA507_0 == 741 || LA507_0 == 746 ||
				 (LA507_0 >= 749 && LA507_0 <= 750) ||
				 (LA507_0 >= 759 && LA507_0 <= 760) ||
				 LA507_0 == 784 || LA507_0 == 796 || LA507_0 == 819 || LA507_0 == 821 || LA507_0 == 845 ||
				 (LA507_0 >= 855 && LA507_0 <= 857) ||
				 LA507_0 == 861 || LA507_0 == 863 || LA507_0 == 883 || LA507_0 == 898 || LA507_0 == 914 || LA507_0 == 1022 || LA507_0 == 1060 || LA507_0 == 1065 ||
				 (LA507_0 >= 1086 && LA507_0 <= 1094) ||
				 LA507_0 == 1123 || LA507_0 == 1130 || LA507_0 == 1132 || LA507_0 == 1166 || LA507_0 == 1187 ||
				 (LA507_0 >= 1217 && LA507_0 <= 1219) ||
				 LA507_0 == 1223 || LA507_0 == 1232 || LA507_0 == 1238 || LA507_0 == 1268 || LA507_0 == 1270 || LA507_0 == 1307 || LA507_0 == 1309 || LA507_0 == 1341 || LA507_0 == 1371 ||
				 (LA507_0 >= 1380 && LA507_0 <= 1381) ||
				 LA507_0 == 1383 || LA507_0 == 1386 || LA507_0 == 1416 ||
				 (LA507_0 >= 1419 && LA507_0 <= 1426) ||
				 LA507_0 == 1438 ||
				 (LA507_0 >= 1441 && LA507_0 <= 1442))
			{
				alt507 = 1;
			}
			else if ((LA507_0 == 321))
			{
				alt507 = 2;
			}
			else
			{
				// Decision 694 fails without throwing. ProcessSyntaxError handles the error
				// directly, so the catch block is not entered, and the method returns with the
				// offending token still unconsumed.
				NoViableAltException nvae_d507s0 = new NoViableAltException("", 694, 0, input);
				ConfirmLookAheadTokens(-1, false);
				ProcessSyntaxError(nvae_d507s0);
				return;
			}


			switch (alt507)
			{
				case 1:
					int alt506 = 2;
					// The same token is peeked again, because nothing was consumed by the outer
					// decision.
					int LA506_0 = input.LA(1);
					EmanateFollowTokens(-1, (suppressEmanateTokens ? null : CHECK_ARRAY_1028), true, (suppressEmanateTokens ? null : PHRASE_ARRAY_385));
					// 1341 is tested first. The expression set in the else-if below deliberately
					// omits 1341, so the two inner alternatives never overlap.
					if ((LA506_0 == 1341))
					{
						alt506 = 1;
					}
					else if ((LA506_0 >= 6 && LA506_0 <= 9) ||
							  LA506_0 == MetaIdentifier(1, CHECK_ARRAY_1029) ||
							  LA506_0 == SingleQuotedString ||
							  LA506_0 == CustomQuotedString ||
							  LA506_0 == Parameter ||
							  LA506_0 == PostgreCustomOperator ||
							  LA506_0 == 57 || LA506_0 == 61 || LA506_0 == 73 || LA506_0 == 76 || LA506_0 == 78 || LA506_0 == 84 ||
							  LA506_0 == 105 || LA506_0 == 107 ||
							  (LA506_0 >= 109 && LA506_0 <= 110) ||
							  LA506_0 == 112 ||
							  (LA506_0 >= 152 && LA506_0 <= 153) ||
							  LA506_0 == 192 || LA506_0 == 202 ||
							  (LA506_0 >= 206 && LA506_0 <= 207) ||
							  LA506_0 == 209 ||
							  (LA506_0 >= 211 && LA506_0 <= 213) ||
							  LA506_0 == 239 || LA506_0 == 241 || LA506_0 == 249 || LA506_0 == 251 || LA506_0 == 265 || LA506_0 == 269 || LA506_0 == 304 ||
							  (LA506_0 >= 309 && LA506_0 <= 311) ||
							  LA506_0 == 320 || LA506_0 == 322 || LA506_0 == 324 ||
							  (LA506_0 >= 326 && LA506_0 <= 327) ||
							  (LA506_0 >= 330 && LA506_0 <= 332) ||
							  LA506_0 == 367 || LA506_0 == 380 || LA506_0 == 445 ||
							  (LA506_0 >= 461 && LA506_0 <= 462) ||
							  (LA506_0 >= 500 && LA506_0 <= 501) ||
							  LA506_0 == 515 || LA506_0 == 538 || LA506_0 == 609 || LA506_0 == 616 || LA506_0 == 623 || LA506_0 == 736 || LA506_0 == 741 || LA506_0 == 746 ||
							  (LA506_0 >= 749 && LA506_0 <= 750) ||
							  (LA506_0 >= 759 && LA506_0 <= 760) ||
							  LA506_0 == 784 || LA506_0 == 796 || LA506_0 == 819 || LA506_0 == 821 || LA506_0 == 845 ||
							  (LA506_0 >= 855 && LA506_0 <= 857) ||
							  LA506_0 == 861 || LA506_0 == 863 || LA506_0 == 883 || LA506_0 == 898 || LA506_0 == 914 || LA506_0 == 1022 || LA506_0 == 1060 || LA506_0 == 1065 ||
							  (LA506_0 >= 1086 && LA506_0 <= 1094) ||
							  LA506_0 == 1123 || LA506_0 == 1130 || LA506_0 == 1132 || LA506_0 == 1166 || LA506_0 == 1187 ||
							  (LA506_0 >= 1217 && LA506_0 <= 1219) ||
							  LA506_0 == 1223 || LA506_0 == 1232 || LA506_0 == 1238 || LA506_0 == 1268 || LA506_0 == 1270 || LA506_0 == 1307 || LA506_0 == 1309 || LA506_0 == 1371 ||
							  (LA506_0 >= 1380 && LA506_0 <= 1381) ||
							  LA506_0 == 1383 || LA506_0 == 1386 || LA506_0 == 1416 ||
							  (LA506_0 >= 1419 && LA506_0 <= 1426) ||
							  LA506_0 == 1438 ||
							  (LA506_0 >= 1441 && LA506_0 <= 1442))
					{
						alt506 = 2;
					}
					else
					{
						// Inner decision 693 fails the same way as the outer one: the error is
						// reported and the method returns with no tokens consumed.
						NoViableAltException nvae_d506s0 = new NoViableAltException("", 693, 0, input);
						ConfirmLookAheadTokens(-1, false);
						ProcessSyntaxError(nvae_d506s0);
						return;
					}

					switch (alt506)
					{
						case 1:
							// After each Match, the failed check returns at once. This lets a
							// backtracking caller see the failure without any further tokens being
							// consumed.
							Match(input, 1341, FOLLOW_1341_in_frameStartRows18966, PHRASE_FOLLOW_1341_in_frameStartRows18966); if (failed) return ;
							break;
						case 2:
							// PushFollow records the tokens that may follow the expression, for
							// use during error handling inside expressionScalar. The decrement of
							// followingStackPointer_ below pops that entry again.
							PushFollow(FOLLOW_expressionScalar_in_frameStartRows18970);
							expressionScalar();
							EmanateFollowTokens(-1, FOLLOW_expressionScalar_in_frameStartRows18970,	PHRASE_FOLLOW_expressionScalar_in_frameStartRows18970);
							// The pop happens before the failed check, so the follow stack stays
							// balanced even when expressionScalar fails.
							followingStackPointer_--;
							if (failed) return ;
							break;
					}

					// Token 1026 closes alternative 1 whichever inner branch matched, so the
					// accepted forms are 1341 1026 and expression 1026.
					Match(input, 1026, FOLLOW_1026_in_frameStartRows18973, PHRASE_FOLLOW_1026_in_frameStartRows18973); if (failed) return ;
					break;
				case 2:
					// Alternative 2 is fixed: token 321 then token 1130, with no expression
					// allowed.
					Match(input, 321, FOLLOW_321_in_frameStartRows18978, PHRASE_FOLLOW_321_in_frameStartRows18978); if (failed) return ;
					Match(input, 1130, FOLLOW_1130_in_frameStartRows18980, PHRASE_FOLLOW_1130_in_frameStartRows18980); if (failed) return ;
					break;
			}

		}
		catch (RecognitionException re)
		{
			// A RecognitionException raised inside the try block is reported, and then Recover
			// resynchronises the input. The method still returns normally to its caller.
			ReportError(re);
			Recover(input, re);
		}
		finally
		{
			// The finally block runs on every exit, including early returns. The synpredHelper
			// state is cleared only at the outermost level (backtracking 0) and only when manual
			// recovery mode is active.
			if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Manual) synpredHelper.Clear(backtracking);
		}
		return ;
	}
	/// <summary>
	/// A single decision with no expression branch. Token 1341 must be followed by 506, and token
	/// 321 must be followed by 1130. Any other first token reports decision 695.
	/// </summary>
	public void frameEnd() {
		try {
			int alt508 = 2;
			int LA508_0 = input.LA(1);
			EmanateFollowTokens(-1, (suppressEmanateTokens ? null : CHECK_ARRAY_1030), true, (suppressEmanateTokens ? null : PHRASE_ARRAY_386));
			// Only tokens 1341 and 321 are accepted. An expression start such as a quoted string
			// fails here, unlike in frameEndRows.
			if ((LA508_0 == 1341))
			{
				alt508 = 1;
			}
			else if ((LA508_0 == 321))
			{
				alt508 = 2;
			}
			else
			{
				// This error path matches the other decisions: it reports through
				// ProcessSyntaxError and returns without consuming anything.
				NoViableAltException nvae_d508s0 = new NoViableAltException("", 695, 0, input);
				ConfirmLookAheadTokens(-1, false);
				ProcessSyntaxError(nvae_d508s0);
				return;
			}

			switch (alt508)
			{
				case 1:
					Match(input, 1341, FOLLOW_1341_in_frameEnd18991, PHRASE_FOLLOW_1341_in_frameEnd18991); if (failed) return ;
					Match(input, 506, FOLLOW_506_in_frameEnd18993, PHRASE_FOLLOW_506_in_frameEnd18993); if (failed) return ;
					break;
				case 2:
					Match(input, 321, FOLLOW_321_in_frameEnd18998, PHRASE_FOLLOW_321_in_frameEnd18998); if (failed) return ;
					Match(input, 1130, FOLLOW_1130_in_frameEnd19000, PHRASE_FOLLOW_1130_in_frameEnd19000); if (failed) return ;
					break;
			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input, re);
		}
		finally
		{
			if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Manual) synpredHelper.Clear(backtracking);
		}
		return ;
	}
	/// <summary>
	/// This mirrors frameStartRows, with decisions 697 and 696. The only difference is that
	/// alternative 1 ends with token 506 instead of 1026, so it accepts 1341 506, expression 506,
	/// or 321 1130.
	/// </summary>
	public void frameEndRows() {
		try {
			int alt509 = 2;
			int LA509_0 = input.LA(1);
			EmanateFollowTokens(-1, (suppressEmanateTokens ? null : CHECK_ARRAY_1031), true, (suppressEmanateTokens ? null : PHRASE_ARRAY_387));
			// This is the same lookahead set as frameStartRows, including 1341. As there, token
			// 321 is excluded and is handled by the else-if.
			if ((LA509_0 >= 6 && LA509_0 <= 9) ||
				 LA509_0 == MetaIdentifier(1, CHECK_ARRAY_1032) ||
				 LA509_0 == SingleQuotedString ||
				 LA509_0 == CustomQuotedString ||
				 LA509_0 == Parameter ||
				 LA509_0 == PostgreCustomOperator ||
				 LA509_0 == 57 || LA509_0 == 61 || LA509_0 == 73 || LA509_0 == 76 || LA509_0 == 78 || LA509_0 == 84 ||
				 LA509_0 == 105 || LA509_0 == 107 ||
				 (LA509_0 >= 109 && LA509_0 <= 110) ||
				 LA509_0 == 112 ||
				 (LA509_0 >= 152 && LA509_0 <= 153) ||
				 LA509_0 == 192 || LA509_0 == 202 ||
				 (LA509_0 >= 206 && LA509_0 <= 207) ||
				 LA509_0 == 209 ||
				 (LA509_0 >= 211 && LA509_0 <= 213) ||
				 LA509_0 == 239 || LA509_0 == 241 || LA509_0 == 249 || LA509_0 == 251 || LA509_0 == 265 || LA509_0 == 269 || LA509_0 == 304 ||
				 (LA509_0 >= 309 && LA509_0 <= 311) ||
				 LA509_0 == 320 || LA509_0 == 322 || LA509_0 == 324 ||
				 (LA509_0 >= 326 && LA509_0 <= 327) ||
				 (LA509_0 >= 330 && LA509_0 <= 332) ||
				 LA509_0 == 367 || LA509_0 == 380 || LA509_0 == 445 ||
				 (LA509_0 >= 461 && LA509_0 <= 462) ||
				 (LA509_0 >= 500 && LA509_0 <= 501) ||
				 LA509_0 == 515 || LA509_0 == 538 || LA509_0 == 609 || LA509_0 == 616 || LA509_0 == 623 || LA509_0 == 736 || LA509_0 == 741 || LA509_0 == 746 ||
				 (LA509_0 >= 749 && LA509_0 <= 750) ||
				 (LA509_0 >= 759 && LA509_0 <= 760) ||
				 LA509_0 == 784 || LA509_0 == 796 || LA509_0 == 819 || LA509_0 == 821 || LA509_0 == 845 ||
				 (LA509_0 >= 855 && LA509_0 <= 857) ||
				 LA509_0 == 861 || LA509_0 == 863 || LA509_0 == 883 || LA509_0 == 898 || LA509_0 == 914 || LA509_0 == 1022 || LA509_0 == 1060 || LA509_0 == 1065 ||
				 (LA509_0 >= 1086 && LA509_0 <= 1094) ||
				 LA509_0 == 1123 || LA509_0 == 1130 || LA509_0 == 1132 || LA509_0 == 1166 || LA509_0 == 1187 ||
				 (LA509_0 >= 1217 && LA509_0 <= 1219) ||
				 LA509_0 == 1223 || LA509_0 == 1232 || LA509_0 == 1238 || LA509_0 == 1268 || LA509_0 == 1270 || LA509_0 == 1307 || LA509_0 == 1309 || LA509_0 == 1341 || LA509_0 == 1371 ||
				 (LA509_0 >= 1380 && LA509_0 <= 1381) ||
				 LA509_0 == 1383 || LA509_0 == 1386 || LA509_0 == 1416 ||
				 (LA509_0 >= 1419 && LA509_0 <= 1426) ||
				 LA509_0 == 1438 ||
				 (LA509_0 >= 1441 && LA509_0 <= 1442))
			{
				alt509 = 1;
			}
			else if ((LA509_0 == 321))
			{
				alt509 = 2;
			}
			else
			{
				NoViableAltException nvae_d509s0 = new NoViableAltException("", 697, 0, input);
				ConfirmLookAheadTokens(-1, false);
				ProcessSyntaxError(nvae_d509s0);
				return;
			}


			switch (alt509)
			{
				case 1:
					int alt510 = 2;
					int LA510_0 = input.LA(1);
					EmanateFollowTokens(-1, (suppressEmanateTokens ? null : CHECK_ARRAY_1033), true, (suppressEmanateTokens ? null : PHRASE_ARRAY_388));
					// 1341 is tested before the expression set, which omits 1341, so a bare 1341
					// never goes to expressionScalar.
					if ((LA510_0 == 1341))
					{
						alt510 = 1;
					}
					else if ((LA510_0 >= 6 && LA510_0 <= 9) ||
							  LA510_0 == MetaIdentifier(1, CHECK_ARRAY_1034) ||
							  LA510_0 == SingleQuotedString ||
							  LA510_0 == CustomQuotedString ||
							  LA510_0 == Parameter ||
							  LA510_0 == PostgreCustomOperator ||
							  LA510_0 == 57 || LA510_0 == 61 || LA510_0 == 73 || LA510_0 == 76 || LA510_0 == 78 || LA510_0 == 84 ||
							  LA510_0 == 105 || LA510_0 == 107 ||
							  (LA510_0 >= 109 && LA510_0 <= 110) ||
							  LA510_0 == 112 ||
							  (LA510_0 >= 152 && LA510_0 <= 153) ||
							  LA510_0 == 192 || LA510_0 == 202 ||
							  (LA510_0 >= 206 && LA510_0 <= 207) ||
							  LA510_0 == 209 ||
							  (LA510_0 >= 211 && LA510_0 <= 213) ||
							  LA510_0 == 239 || LA510_0 == 241 || LA510_0 == 249 || LA510_0 == 251 || LA510_0 == 265 || LA510_0 == 269 || LA510_0 == 304 ||
							  (LA510_0 >= 309 && LA510_0 <= 311) ||
							  LA510_0 == 320 || LA510_0 == 322 || LA510_0 == 324 ||
							  (LA510_0 >= 326 && LA510_0 <= 327) ||
							  (LA510_0 >= 330 && LA510_0 <= 332) ||
							  LA510_0 == 367 || LA510_0 == 380 || LA510_0 == 445 ||
							  (LA510_0 >= 461 && LA510_0 <= 462) ||
							  (LA510_0 >= 500 && LA510_0 <= 501) ||
							  LA510_0 == 515 || LA510_0 == 538 || LA510_0 == 609 || LA510_0 == 616 || LA510_0 == 623 || LA510_0 == 736 || LA510_0 == 741 || LA510_0 == 746 ||
							  (LA510_0 >= 749 && LA510_0 <= 750) ||
							  (LA510_0 >= 759 && LA510_0 <= 760) ||
							  LA510_0 == 784 || LA510_0 == 796 || LA510_0 == 819 || LA510_0 == 821 || LA510_0 == 845 ||
							  (LA510_0 >= 855 && LA510_0 <= 857) ||
							  LA510_0 == 861 || LA510_0 == 863 || LA510_0 == 883 || LA510_0 == 898 || LA510_0 == 914 || LA510_0 == 1022 || LA510_0 == 1060 || LA510_0 == 1065 ||
							  (LA510_0 >= 1086 && LA510_0 <= 1094) ||
							  LA510_0 == 1123 || LA510_0 == 1130 || LA510_0 == 1132 || LA510_0 == 1166 || LA510_0 == 1187 ||
							  (LA510_0 >= 1217 && LA510_0 <= 1219) ||
							  LA510_0 == 1223 || LA510_0 == 1232 || LA510_0 == 1238 || LA510_0 == 1268 || LA510_0 == 1270 || LA510_0 == 1307 || LA510_0 == 1309 || LA510_0 == 1371 ||
							  (LA510_0 >= 1380 && LA510_0 <= 1381) ||
							  LA510_0 == 1383 || LA510_0 == 1386 || LA510_0 == 1416 ||
							  (LA510_0 >= 1419 && LA510_0 <= 1426) ||
							  LA510_0 == 1438 ||
							  (LA510_0 >= 1441 && LA510_0 <= 1442))
					{
						alt510 = 2;
					}
					else
					{
						NoViableAltException nvae_d510s0 = new NoViableAltException("", 696, 0, input);
						ConfirmLookAheadTokens(-1, false);
						ProcessSyntaxError(nvae_d510s0);
						return;
					}

					switch (alt510)
					{
						case 1:
							Match(input, 1341, FOLLOW_1341_in_frameEndRows19012, PHRASE_FOLLOW_1341_in_frameEndRows19012); if (failed) return ;
							break;
						case 2:
							PushFollow(FOLLOW_expressionScalar_in_frameEndRows19016);
							// Any tokens that expressionScalar consumes belong to the bound. Its
							// own failure is surfaced through the failed flag, which is checked
							// after the follow stack is popped.
							expressionScalar();
							EmanateFollowTokens(-1, FOLLOW_expressionScalar_in_frameEndRows19016,	PHRASE_FOLLOW_expressionScalar_in_frameEndRows19016);
							followingStackPointer_--;
							if (failed) return ;
							break;
					}

					// Token 506 is required after either inner branch of alternative 1.
					Match(input, 506, FOLLOW_506_in_frameEndRows19019, PHRASE_FOLLOW_506_in_frameEndRows19019); if (failed) return ;
					break;
				case 2:
					// This branch consumes the same pair (321 then 1130) as in frameStartRows and
					// frameEnd.
					Match(input, 321, FOLLOW_321_in_frameEndRows19024, PHRASE_FOLLOW_321_in_frameEndRows19024); if (failed) return ;
					Match(input, 1130, FOLLOW_1130_in_frameEndRows19026, PHRASE_FOLLOW_1130_in_frameEndRows19026); if (failed) return ;
					break;
			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input, re);
		}
		finally
		{
			if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Manual) synpredHelper.Clear(backtracking);
		}
		return ;
	}
	public void selectOrderingClause() {
		// Do with 0x20003 opens a context tagged cc_OrderByItem and TE(2) before the try block.
		// The matching Do(0x20005) is reached only when orderingClause returns without failed set
		// and without an exception.
		Do(0x20003, Devart.DbForge.SqlComplete.CodeContexts.cc_OrderByItem, TE(2)); //for code and tips support in context of anchor for technical output
		try {
			// The follow-set entry for orderingClause is pushed here and popped below, before the
			// failed check.
			PushFollow(FOLLOW_orderingClause_in_selectOrderingClause19049);
			orderingClause();
			EmanateFollowTokens(-1, FOLLOW_orderingClause_in_selectOrderingClause19049,	PHRASE_FOLLOW_orderingClause_in_selectOrderingClause19049);
			followingStackPointer_--;
			if (failed) return ;
			// This closes the context opened at the start of the method. An early return on
			// failed, or a caught exception, skips this call.
			Do(0x20005); //END for code and tips support in context of anchor for technical output
		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input, re);
		}
		finally
		{
			if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Manual) synpredHelper.Clear(backtracking);
		}
		return ;
	}
	/// <summary>
	/// Matches token 888, then token 224, then the ordering items. BeginColumnAlias is paired with
	/// EndColumnAlias in the finally block, so that pair stays balanced on every exit. The
	/// formatting hooks run only while not backtracking.
	/// </summary>
	public void orderingClause() {
		// BeginColumnAlias is called outside the try block, and its counterpart is in the finally
		// block, so the two always run together once the method starts.
		BeginColumnAlias();
		StartFormatOrderBy();
		try {
			// If either fixed token is missing, the method returns (when failed is set) or goes to
			// the catch block. In both cases the formatting and item parsing below are skipped.
			Match(input, 888, FOLLOW_888_in_orderingClause19072, PHRASE_FOLLOW_888_in_orderingClause19072); if (failed) return ;
			Match(input, 224, FOLLOW_224_in_orderingClause19074, PHRASE_FOLLOW_224_in_orderingClause19074); if (failed) return ;

			// FormatOrderBy runs only when not backtracking, so speculative parses do not trigger
			// formatting. It runs after both leading tokens have matched.
			if( backtracking==0 ) { FormatOrderBy(); }

			PushFollow(FOLLOW_orderByItems_in_orderingClause19078);
			// orderByItems parses the items of the clause, and its follow-set entry is popped
			// right after it returns.
			orderByItems();
			EmanateFollowTokens(-1, FOLLOW_orderByItems_in_orderingClause19078,	PHRASE_FOLLOW_orderByItems_in_orderingClause19078);
			followingStackPointer_--;
			if (failed) return ;

			// EndFormatOrderBy is reached only when orderByItems succeeds and the parser is not
			// backtracking. On a failed return it is not called.
			if( backtracking==0 ) { EndFormatOrderBy(); }

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input, re);
		}
		finally
		{
			if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Manual) synpredHelper.Clear(backtracking);
			// EndColumnAlias runs here after the synpredHelper cleanup, on every exit path,
			// including the early failed returns above.
			EndColumnAlias();
		}
		return ;
	}
}
