/*
 * Runs short trial parses of the PostgreSQL grammar without consuming input. Each fragment method
 * tries one fixed pattern of token types and sub-rules, and returns at the first step that sets
 * the shared failed flag. Each bool wrapper raises backtracking, marks the stream, runs its
 * fragment, reads failed, rewinds to the mark and clears failed, so the caller learns only whether
 * the pattern fits at the current position. Every PushFollow is paired with a
 * followingStackPointer_ decrement after the sub-rule. Expected-token sets are handed to the base
 * class before every optional step.
 */
namespace  Devart.SytaTor.LanguageService.PgSql 
{
using System;
using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;
using Stack 		= Antlr.Runtime.Collections.StackList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;


public partial class PgSqlParser : Devart.SytaTor.LanguageService.PgSql.PgSqlParserBase
{
	// $ANTLR start synpred1634_fragment
	public void synpred1634_fragment() {
		
		// Pattern: token 114, an expressionScalar, then optionally token 84 followed by an
		// optional expressionScalar, then token 115. Each step returns as soon as failed is set,
		// so nothing further is tried on a path that has already lost.
		Match(input,114,FOLLOW_114_in_synpred163417648, PHRASE_FOLLOW_114_in_synpred163417648); if (failed) return ;
		PushFollow(FOLLOW_expressionScalar_in_synpred163417652);
		expressionScalar();
		EmanateFollowTokens(-1, FOLLOW_expressionScalar_in_synpred163417652, PHRASE_FOLLOW_expressionScalar_in_synpred163417652);
		// The decrement pops the follow set pushed before the sub-rule, and it runs before the
		// failed check, so the follow stack stays balanced even when the sub-rule fails.
		followingStackPointer_--;
		if (failed) return ;
		// Value 2 means skip the optional part. Only a next token of type 84 switches it to 1; any
		// other token leaves the pattern to continue straight to token 115.
		int alt392 = 2;
		int LA392_1 = input.LA(1);
		// The expected-token set for this decision is reported before the lookahead test. Null is
		// passed for both arrays when suppressEmanateTokens is set.
		EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1298, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
		if ( (LA392_1 == 84) ) {
			alt392 = 1;
		}
		else if (recoveryMode == SyntaxErrorRecoveryMode.FOLLOW_SET_DECISION) {
			// Reached only when the lookahead chose no alternative and recovery mode is
			// FOLLOW_SET_DECISION. alt392 stays 2 either way, so the optional part is skipped
			// after the confirmation.
			ConfirmLookAheadTokens(-1, true);
		}
		switch (alt392) {
			case 1 :
				{
				Match(input,84,FOLLOW_84_in_synpred163417657, PHRASE_FOLLOW_84_in_synpred163417657); if (failed) return ;
				int alt391 = 2;
				int LA391_1 = input.LA(1);
				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1299, true, suppressEmanateTokens ? null : PHRASE_ARRAY_444);
				// This token list decides whether the optional expressionScalar is entered.
				// Because || short-circuits, MetaIdentifier(1, ...) is only evaluated when the
				// token is outside 6..9. Example: a next token of 115 is not in the list, so
				// alt391 stays 2 and the fragment goes on to match 115 with no second expression.
				if ( ((LA391_1 >= 6 && LA391_1 <= 9) || LA391_1 == MetaIdentifier(1, CHECK_ARRAY_1300) || LA391_1 == SingleQuotedString || LA391_1 == CustomQuotedString || LA391_1 == Parameter || LA391_1 == PostgreCustomOperator || LA391_1 == 57 || LA391_1 == 61 || LA391_1 == 73 || LA391_1 == 76 || LA391_1 == 78 || LA391_1 == 84 || LA391_1 == 105 || LA391_1 == 107 || (LA391_1 >= 109 && LA391_1 <= 110) || LA391_1 == 112 || (LA391_1 >= 152 && LA391_1 <= 153) || LA391_1 == 192 || LA391_1 == 202 || (LA391_1 >= 206 && LA391_1 <= 207) || LA391_1 == 209 || (LA391_1 >= 211 && LA391_1 <= 213) || LA391_1 == 239 || LA391_1 == 241 || LA391_1 == 249 || LA391_1 == 251 || LA391_1 == 265 || LA391_1 == 269 || LA391_1 == 304 || (LA391_1 >= 309 && LA391_1 <= 311) || LA391_1 == 320 || LA391_1 == 322 || LA391_1 == 324 || (LA391_1 >= 326 && LA391_1 <= 327) || (LA391_1 >= 330 && LA391_1 <= 332) || LA391_1 == 367 || LA391_1 == 380 || LA391_1 == 445 || (LA391_1 >= 461 && LA391_1 <= 462) || (LA391_1 >= 500 && LA391_1 <= 501) || LA391_1 == 538 || LA391_1 == 609 || LA391_1 == 616 || LA391_1 == 623 || LA391_1 == 736 || LA391_1 == 741 || LA391_1 == 746 || (LA391_1 >= 749 && LA391_1 <= 750) || (LA391_1 >= 759 && LA391_1 <= 760) || LA391_1 == 784 || LA391_1 == 796 || LA391_1 == 819 || LA391_1 == 821 || LA391_1 == 845 || (LA391_1 >= 855 && LA391_1 <= 857) || LA391_1 == 861 || LA391_1 == 863 || LA391_1 == 883 || LA391_1 == 898 || LA391_1 == 914 || LA391_1 == 1022 || LA391_1 == 1060 || LA391_1 == 1065 || (LA391_1 >= 1086 && LA391_1 <= 1094) || LA391_1 == 1123 || LA391_1 == 1130 || LA391_1 == 1132 || LA391_1 == 1166 || LA391_1 == 1187 || (LA391_1 >= 1217 && LA391_1 <= 1219) || LA391_1 == 1223 || LA391_1 == 1232 || LA391_1 == 1238 || LA391_1 == 1268 || LA391_1 == 1270 || LA391_1 == 1307 || LA391_1 == 1309 || LA391_1 == 1371 || (LA391_1 >= 1380 && LA391_1 <= 1381) || LA391_1 == 1383 || LA391_1 == 1386 || LA391_1 == 1416 || (LA391_1 >= 1419 && LA391_1 <= 1426) || LA391_1 == 1438 || (LA391_1 >= 1441 && LA391_1 <= 1442)) ) {
					alt391 = 1;
				}
				else if (recoveryMode == SyntaxErrorRecoveryMode.FOLLOW_SET_DECISION) {
					ConfirmLookAheadTokens(-1, true);
				}
				switch (alt391) {
					case 1 :
						{
						PushFollow(FOLLOW_expressionScalar_in_synpred163417661);
						expressionScalar();
						EmanateFollowTokens(-1, FOLLOW_expressionScalar_in_synpred163417661, PHRASE_FOLLOW_expressionScalar_in_synpred163417661);
						followingStackPointer_--;
						if (failed) return ;
						}
						break;

				}


				}
				break;

		}

		// Token 115 closes the pattern on every path, whether or not token 84 or the second
		// expression was present.
		Match(input,115,FOLLOW_115_in_synpred163417668, PHRASE_FOLLOW_115_in_synpred163417668); if (failed) return ;
	}
	// $ANTLR end synpred1634_fragment



	// $ANTLR start synpred1636_fragment
	public void synpred1636_fragment() {
		
		// Like synpred1634_fragment but with no expression before token 84: token 114, token 84,
		// an optional expressionScalar, then token 115.
		Match(input,114,FOLLOW_114_in_synpred163617673, PHRASE_FOLLOW_114_in_synpred163617673); if (failed) return ;
		Match(input,84,FOLLOW_84_in_synpred163617677, PHRASE_FOLLOW_84_in_synpred163617677); if (failed) return ;
		int alt394 = 2;
		int LA394_1 = input.LA(1);
		EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1301, true, suppressEmanateTokens ? null : PHRASE_ARRAY_445);
		// Same list of token values as the test in synpred1634_fragment, with its own check array
		// passed to MetaIdentifier.
		if ( ((LA394_1 >= 6 && LA394_1 <= 9) || LA394_1 == MetaIdentifier(1, CHECK_ARRAY_1302) || LA394_1 == SingleQuotedString || LA394_1 == CustomQuotedString || LA394_1 == Parameter || LA394_1 == PostgreCustomOperator || LA394_1 == 57 || LA394_1 == 61 || LA394_1 == 73 || LA394_1 == 76 || LA394_1 == 78 || LA394_1 == 84 || LA394_1 == 105 || LA394_1 == 107 || (LA394_1 >= 109 && LA394_1 <= 110) || LA394_1 == 112 || (LA394_1 >= 152 && LA394_1 <= 153) || LA394_1 == 192 || LA394_1 == 202 || (LA394_1 >= 206 && LA394_1 <= 207) || LA394_1 == 209 || (LA394_1 >= 211 && LA394_1 <= 213) || LA394_1 == 239 || LA394_1 == 241 || LA394_1 == 249 || LA394_1 == 251 || LA394_1 == 265 || LA394_1 == 269 || LA394_1 == 304 || (LA394_1 >= 309 && LA394_1 <= 311) || LA394_1 == 320 || LA394_1 == 322 || LA394_1 == 324 || (LA394_1 >= 326 && LA394_1 <= 327) || (LA394_1 >= 330 && LA394_1 <= 332) || LA394_1 == 367 || LA394_1 == 380 || LA394_1 == 445 || (LA394_1 >= 461 && LA394_1 <= 462) || (LA394_1 >= 500 && LA394_1 <= 501) || LA394_1 == 538 || LA394_1 == 609 || LA394_1 == 616 || LA394_1 == 623 || LA394_1 == 736 || LA394_1 == 741 || LA394_1 == 746 || (LA394_1 >= 749 && LA394_1 <= 750) || (LA394_1 >= 759 && LA394_1 <= 760) || LA394_1 == 784 || LA394_1 == 796 || LA394_1 == 819 || LA394_1 == 821 || LA394_1 == 845 || (LA394_1 >= 855 && LA394_1 <= 857) || LA394_1 == 861 || LA394_1 == 863 || LA394_1 == 883 || LA394_1 == 898 || LA394_1 == 914 || LA394_1 == 1022 || LA394_1 == 1060 || LA394_1 == 1065 || (LA394_1 >= 1086 && LA394_1 <= 1094) || LA394_1 == 1123 || LA394_1 == 1130 || LA394_1 == 1132 || LA394_1 == 1166 || LA394_1 == 1187 || (LA394_1 >= 1217 && LA394_1 <= 1219) || LA394_1 == 1223 || LA394_1 == 1232 || LA394_1 == 1238 || LA394_1 == 1268 || LA394_1 == 1270 || LA394_1 == 1307 || LA394_1 == 1309 || LA394_1 == 1371 || (LA394_1 >= 1380 && LA394_1 <= 1381) || LA394_1 == 1383 || LA394_1 == 1386 || LA394_1 == 1416 || (LA394_1 >= 1419 && LA394_1 <= 1426) || LA394_1 == 1438 || (LA394_1 >= 1441 && LA394_1 <= 1442)) ) {
			alt394 = 1;
		}
		else if (recoveryMode == SyntaxErrorRecoveryMode.FOLLOW_SET_DECISION) {
			ConfirmLookAheadTokens(-1, true);
		}
		switch (alt394) {
			case 1 :
				{
				PushFollow(FOLLOW_expressionScalar_in_synpred163617681);
				expressionScalar();
				EmanateFollowTokens(-1, FOLLOW_expressionScalar_in_synpred163617681, PHRASE_FOLLOW_expressionScalar_in_synpred163617681);
				followingStackPointer_--;
				if (failed) return ;
				}
				break;

		}

		// The closing token 115 is still required when the optional expression was skipped.
		Match(input,115,FOLLOW_115_in_synpred163617686, PHRASE_FOLLOW_115_in_synpred163617686); if (failed) return ;
	}
	// $ANTLR end synpred1636_fragment



	// $ANTLR start synpred1638_fragment
	public void synpred1638_fragment() {
		
		// Pattern: token 73, one expressionScalar, token 74, then an optional referencePartBase.
		// No closing token follows, so the fragment succeeds as soon as token 74 matches when no
		// reference part comes next.
		Match(input,73,FOLLOW_73_in_synpred163817703, PHRASE_FOLLOW_73_in_synpred163817703); if (failed) return ;
		PushFollow(FOLLOW_expressionScalar_in_synpred163817705);
		expressionScalar();
		EmanateFollowTokens(-1, FOLLOW_expressionScalar_in_synpred163817705, PHRASE_FOLLOW_expressionScalar_in_synpred163817705);
		followingStackPointer_--;
		if (failed) return ;
		Match(input,74,FOLLOW_74_in_synpred163817707, PHRASE_FOLLOW_74_in_synpred163817707); if (failed) return ;
		int alt395 = 2;
		int LA395_1 = input.LA(1);
		EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1303, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
		// Example: a next token of 114 gives alt395 = 1 and referencePartBase is tried. A next
		// token of 81 does the same. Any other token ends the fragment successfully.
		if ( (LA395_1 == 81 || LA395_1 == 114) ) {
			alt395 = 1;
		}
		else if (recoveryMode == SyntaxErrorRecoveryMode.FOLLOW_SET_DECISION) {
			ConfirmLookAheadTokens(-1, true);
		}
		switch (alt395) {
			case 1 :
				
				// A failure inside referencePartBase fails the whole predicate, even though token
				// 74 has already matched.
				PushFollow(FOLLOW_referencePartBase_in_synpred163817709);
				referencePartBase();
				EmanateFollowTokens(-1, FOLLOW_referencePartBase_in_synpred163817709, PHRASE_FOLLOW_referencePartBase_in_synpred163817709);
				followingStackPointer_--;
				if (failed) return ;

				break;

		}

	}
	// $ANTLR end synpred1638_fragment



	// $ANTLR start synpred1639_fragment
	public void synpred1639_fragment() {
		
		// Pattern: token 73, an expressionList, token 74. It differs from synpred1638_fragment in
		// parsing a list instead of one scalar, and in having no reference part after it.
		Match(input,73,FOLLOW_73_in_synpred163917715, PHRASE_FOLLOW_73_in_synpred163917715); if (failed) return ;
		PushFollow(FOLLOW_expressionList_in_synpred163917717);
		expressionList();
		EmanateFollowTokens(-1, FOLLOW_expressionList_in_synpred163917717, PHRASE_FOLLOW_expressionList_in_synpred163917717);
		followingStackPointer_--;
		if (failed) return ;
		Match(input,74,FOLLOW_74_in_synpred163917719, PHRASE_FOLLOW_74_in_synpred163917719); if (failed) return ;
	}
	// $ANTLR end synpred1639_fragment



	// $ANTLR start synpred1641_fragment
	public void synpred1641_fragment() {
		
		// A parenthesised subquery parsed with the Comment argument, then an optional
		// referencePartBase chosen by the same 81-or-114 test as in synpred1638_fragment.
		PushFollow(FOLLOW_enclosedSubQuery_in_synpred164117724);
		enclosedSubQuery(Comment);
		EmanateFollowTokens(-1, FOLLOW_enclosedSubQuery_in_synpred164117724, PHRASE_FOLLOW_enclosedSubQuery_in_synpred164117724);
		followingStackPointer_--;
		if (failed) return ;
		int alt399 = 2;
		int LA399_1 = input.LA(1);
		EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1304, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
		// Only the next token is inspected. A subquery followed by anything other than 81 or 114
		// still makes the predicate succeed.
		if ( (LA399_1 == 81 || LA399_1 == 114) ) {
			alt399 = 1;
		}
		else if (recoveryMode == SyntaxErrorRecoveryMode.FOLLOW_SET_DECISION) {
			ConfirmLookAheadTokens(-1, true);
		}
		switch (alt399) {
			case 1 :
				
				PushFollow(FOLLOW_referencePartBase_in_synpred164117727);
				referencePartBase();
				EmanateFollowTokens(-1, FOLLOW_referencePartBase_in_synpred164117727, PHRASE_FOLLOW_referencePartBase_in_synpred164117727);
				followingStackPointer_--;
				if (failed) return ;

				break;

		}

	}
	// $ANTLR end synpred1641_fragment



	// $ANTLR start synpred1690_fragment
	public void synpred1690_fragment() {
		
		// Succeeds when a binaryOperation parses at the current position. No token after it is
		// checked, so only a matching prefix is required.
		PushFollow(FOLLOW_binaryOperation_in_synpred169018262);
		binaryOperation();
		EmanateFollowTokens(-1, FOLLOW_binaryOperation_in_synpred169018262, PHRASE_FOLLOW_binaryOperation_in_synpred169018262);
		followingStackPointer_--;
		if (failed) return ;
	}
	// $ANTLR end synpred1690_fragment



	// $ANTLR start synpred1693_fragment
	public void synpred1693_fragment() {
		
		// Succeeds when a binaryOperationScalar parses at the current position. As in the other
		// single-rule fragments, what follows it is not checked.
		PushFollow(FOLLOW_binaryOperationScalar_in_synpred169318282);
		binaryOperationScalar();
		EmanateFollowTokens(-1, FOLLOW_binaryOperationScalar_in_synpred169318282, PHRASE_FOLLOW_binaryOperationScalar_in_synpred169318282);
		followingStackPointer_--;
		if (failed) return ;
	}
	// $ANTLR end synpred1693_fragment



	// $ANTLR start synpred1695_fragment
	public void synpred1695_fragment() {
		
		// Same single-rule test as synpred1693_fragment: one binaryOperationScalar, with failure
		// signalled through failed.
		PushFollow(FOLLOW_binaryOperationScalar_in_synpred169518290);
		binaryOperationScalar();
		EmanateFollowTokens(-1, FOLLOW_binaryOperationScalar_in_synpred169518290, PHRASE_FOLLOW_binaryOperationScalar_in_synpred169518290);
		followingStackPointer_--;
		if (failed) return ;
	}
	// $ANTLR end synpred1695_fragment



	// $ANTLR start synpred1699_fragment
	public void synpred1699_fragment() {
		
		// Same test as synpred1690_fragment: one binaryOperation and nothing after it.
		PushFollow(FOLLOW_binaryOperation_in_synpred169918318);
		binaryOperation();
		EmanateFollowTokens(-1, FOLLOW_binaryOperation_in_synpred169918318, PHRASE_FOLLOW_binaryOperation_in_synpred169918318);
		followingStackPointer_--;
		if (failed) return ;
	}
	// $ANTLR end synpred1699_fragment



	// $ANTLR start synpred1701_fragment
	public void synpred1701_fragment() {
		
		// One binaryOperation. The synpred1701 wrapper below runs this fragment.
		PushFollow(FOLLOW_binaryOperation_in_synpred170118326);
		binaryOperation();
		EmanateFollowTokens(-1, FOLLOW_binaryOperation_in_synpred170118326, PHRASE_FOLLOW_binaryOperation_in_synpred170118326);
		followingStackPointer_--;
		if (failed) return ;
	}
	// $ANTLR end synpred1701_fragment



	// $ANTLR start synpred1762_fragment
	public void synpred1762_fragment() {
		
		PushFollow(FOLLOW_enclosedSubQuery_in_synpred176218768);
		// The subquery is parsed with RegionEnd as its argument. Success only needs the subquery
		// to parse, with no lookahead test after it.
		enclosedSubQuery(RegionEnd);
		EmanateFollowTokens(-1, FOLLOW_enclosedSubQuery_in_synpred176218768, PHRASE_FOLLOW_enclosedSubQuery_in_synpred176218768);
		followingStackPointer_--;
		if (failed) return ;
	}
	// $ANTLR end synpred1762_fragment



	// $ANTLR start synpred1763_fragment
	public void synpred1763_fragment() {
		
		// Same shape as synpred1639_fragment: token 73, an expressionList, token 74.
		Match(input,73,FOLLOW_73_in_synpred176318774, PHRASE_FOLLOW_73_in_synpred176318774); if (failed) return ;
		PushFollow(FOLLOW_expressionList_in_synpred176318776);
		expressionList();
		EmanateFollowTokens(-1, FOLLOW_expressionList_in_synpred176318776, PHRASE_FOLLOW_expressionList_in_synpred176318776);
		followingStackPointer_--;
		if (failed) return ;
		Match(input,74,FOLLOW_74_in_synpred176318778, PHRASE_FOLLOW_74_in_synpred176318778); if (failed) return ;
	}
	// $ANTLR end synpred1763_fragment



	// $ANTLR start synpred1764_fragment
	public void synpred1764_fragment() {
		
		PushFollow(FOLLOW_enclosedSubQuery_in_synpred176418789);
		// Same as synpred1762_fragment but passes StatementDelimiter to enclosedSubQuery.
		enclosedSubQuery(StatementDelimiter);
		EmanateFollowTokens(-1, FOLLOW_enclosedSubQuery_in_synpred176418789, PHRASE_FOLLOW_enclosedSubQuery_in_synpred176418789);
		followingStackPointer_--;
		if (failed) return ;
	}
	// $ANTLR end synpred1764_fragment



	// $ANTLR start synpred1765_fragment
	public void synpred1765_fragment() {
		
		// Token 73, a single expressionScalar, token 74, with no optional reference part. This is
		// the core of synpred1638_fragment.
		Match(input,73,FOLLOW_73_in_synpred176518795, PHRASE_FOLLOW_73_in_synpred176518795); if (failed) return ;
		PushFollow(FOLLOW_expressionScalar_in_synpred176518797);
		expressionScalar();
		EmanateFollowTokens(-1, FOLLOW_expressionScalar_in_synpred176518797, PHRASE_FOLLOW_expressionScalar_in_synpred176518797);
		followingStackPointer_--;
		if (failed) return ;
		Match(input,74,FOLLOW_74_in_synpred176518799, PHRASE_FOLLOW_74_in_synpred176518799); if (failed) return ;
	}
	// $ANTLR end synpred1765_fragment

	// Delegated rules

	public bool synpred1604() 
	{

		// The depth is raised before marking so that StartPredicate and EndPredicate both receive
		// the depth of this trial. It is lowered again only after the rewind.
		backtracking++;
		// The marked position is where Rewind returns the stream. This makes the predicate consume
		// no tokens whatever the outcome.
		int start = input.Mark();
		synpredHelper.StartPredicate("synpred1604", start, backtracking);

		try
		{
			synpred1604_fragment();
		}
		catch (RecognitionException re)
		{
			// A RecognitionException is written to standard error and not rethrown. The result
			// then depends only on the failed flag at that point.
			Console.Error.WriteLine("impossible: " + re);
		}

		// The result must be read before failed is reset below. Swapping these two steps would
		// make every predicate report success.
		bool success = !failed;
		// The helper receives the outcome and the still-raised depth, so one start and one end are
		// recorded for each trial.
		synpredHelper.EndPredicate(failed, backtracking);

		input.Rewind(start);
		backtracking--;
		// Clearing failed lets the calling rule go on after the trial as if it had not run,
		// whether the trial matched or not.
		failed = false;
		return success;
	}
	// $ANTLR end synpred1604

	// $ANTLR start synpred1605
	public bool synpred1605() 
	{

		// Same sequence as synpred1604: the trial runs synpred1605_fragment one level deeper and
		// reports only whether it matched.
		backtracking++;
		int start = input.Mark();
		synpredHelper.StartPredicate("synpred1605", start, backtracking);

		try
		{
			synpred1605_fragment();
		}
		catch (RecognitionException re)
		{
			Console.Error.WriteLine("impossible: " + re);
		}

		bool success = !failed;
		synpredHelper.EndPredicate(failed, backtracking);

		input.Rewind(start);
		backtracking--;
		failed = false;
		return success;
	}
	// $ANTLR end synpred1605

	// $ANTLR start synpred1701
	public bool synpred1701() 
	{

		// Returns true when a binaryOperation parses at the current position; the stream is
		// rewound afterwards either way.
		backtracking++;
		int start = input.Mark();
		synpredHelper.StartPredicate("synpred1701", start, backtracking);

		try
		{
			synpred1701_fragment();
		}
		catch (RecognitionException re)
		{
			Console.Error.WriteLine("impossible: " + re);
		}

		bool success = !failed;
		synpredHelper.EndPredicate(failed, backtracking);

		input.Rewind(start);
		backtracking--;
		failed = false;
		return success;
	}
	// $ANTLR end synpred1701

	// $ANTLR start synpred1164
	public bool synpred1164() 
	{

		// Runs synpred1164_fragment with the same mark, run, rewind and reset sequence, so its
		// caller sees only the boolean outcome.
		backtracking++;
		int start = input.Mark();
		synpredHelper.StartPredicate("synpred1164", start, backtracking);

		try
		{
			synpred1164_fragment();
		}
		catch (RecognitionException re)
		{
			Console.Error.WriteLine("impossible: " + re);
		}

		bool success = !failed;
		synpredHelper.EndPredicate(failed, backtracking);

		input.Rewind(start);
		backtracking--;
		failed = false;
		return success;
	}
	// $ANTLR end synpred1164

	// $ANTLR start synpred1360
	public bool synpred1360() 
	{

		// Runs synpred1360_fragment under the same mark and rewind sequence. The name given to
		// StartPredicate matches the method name.
		backtracking++;
		int start = input.Mark();
		synpredHelper.StartPredicate("synpred1360", start, backtracking);

		try
		{
			synpred1360_fragment();
		}
		catch (RecognitionException re)
		{
			Console.Error.WriteLine("impossible: " + re);
		}

		bool success = !failed;
		synpredHelper.EndPredicate(failed, backtracking);

		input.Rewind(start);
		backtracking--;
		failed = false;
		return success;
	}
	// $ANTLR end synpred1360

	// $ANTLR start synpred1765
	public bool synpred1765() 
	{

		// Returns true when token 73, one expressionScalar and token 74 match in sequence from the
		// current position.
		backtracking++;
		int start = input.Mark();
		synpredHelper.StartPredicate("synpred1765", start, backtracking);

		try
		{
			synpred1765_fragment();
		}
		catch (RecognitionException re)
		{
			Console.Error.WriteLine("impossible: " + re);
		}

		bool success = !failed;
		synpredHelper.EndPredicate(failed, backtracking);

		input.Rewind(start);
		backtracking--;
		failed = false;
		return success;
	}
	// $ANTLR end synpred1765

	// $ANTLR start synpred1601
	public bool synpred1601() 
	{

		// Runs synpred1601_fragment with the same bookkeeping: raise the depth, mark, run, read
		// failed, notify the helper, rewind and reset.
		backtracking++;
		int start = input.Mark();
		synpredHelper.StartPredicate("synpred1601", start, backtracking);

		try
		{
			synpred1601_fragment();
		}
		catch (RecognitionException re)
		{
			Console.Error.WriteLine("impossible: " + re);
		}

		bool success = !failed;
		synpredHelper.EndPredicate(failed, backtracking);

		input.Rewind(start);
		backtracking--;
		failed = false;
		return success;
	}
	// $ANTLR end synpred1601

	// $ANTLR start synpred1763
	public bool synpred1763() 
	{

		// Returns true when token 73, an expressionList and token 74 match. The stream ends up
		// unchanged either way.
		backtracking++;
		int start = input.Mark();
		synpredHelper.StartPredicate("synpred1763", start, backtracking);

		try
		{
			synpred1763_fragment();
		}
		catch (RecognitionException re)
		{
			Console.Error.WriteLine("impossible: " + re);
		}

		bool success = !failed;
		synpredHelper.EndPredicate(failed, backtracking);

		input.Rewind(start);
		backtracking--;
		failed = false;
		return success;
	}
	// $ANTLR end synpred1763

	// $ANTLR start synpred1764
	public bool synpred1764() 
	{

		// Returns true when a subquery parsed with the StatementDelimiter argument matches at the
		// current position.
		backtracking++;
		int start = input.Mark();
		synpredHelper.StartPredicate("synpred1764", start, backtracking);

		try
		{
			synpred1764_fragment();
		}
		catch (RecognitionException re)
		{
			Console.Error.WriteLine("impossible: " + re);
		}

		bool success = !failed;
		synpredHelper.EndPredicate(failed, backtracking);

		input.Rewind(start);
		backtracking--;
		failed = false;
		return success;
	}
	// $ANTLR end synpred1764

	// $ANTLR start synpred1641
	public bool synpred1641() 
	{

		// Returns true when a subquery parsed with the Comment argument matches, plus a
		// referencePartBase if the next token is 81 or 114.
		backtracking++;
		int start = input.Mark();
		synpredHelper.StartPredicate("synpred1641", start, backtracking);

		try
		{
			synpred1641_fragment();
		}
		catch (RecognitionException re)
		{
			Console.Error.WriteLine("impossible: " + re);
		}

		bool success = !failed;
		synpredHelper.EndPredicate(failed, backtracking);

		input.Rewind(start);
		backtracking--;
		failed = false;
		return success;
	}
	// $ANTLR end synpred1641

	// $ANTLR start synpred1762
	public bool synpred1762() 
	{

		// Returns true when a subquery parsed with the RegionEnd argument matches. The failed flag
		// is cleared before returning, as in every wrapper here.
		backtracking++;
		int start = input.Mark();
		synpredHelper.StartPredicate("synpred1762", start, backtracking);

		try
		{
			synpred1762_fragment();
		}
		catch (RecognitionException re)
		{
			Console.Error.WriteLine("impossible: " + re);
		}

		bool success = !failed;
		synpredHelper.EndPredicate(failed, backtracking);

		input.Rewind(start);
		backtracking--;
		failed = false;
		return success;
	}
	// $ANTLR end synpred1762
}
}
