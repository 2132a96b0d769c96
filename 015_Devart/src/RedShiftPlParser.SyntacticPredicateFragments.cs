/*
 * Holds the speculative checks RedShiftPlParser uses to choose between alternatives. Each
 * synpredNNNN_fragment method tries to match one fixed run of tokens and nested rules. Each bool
 * synpredNNNN method runs its fragment and reports whether it matched. Fragments stop as soon as
 * the shared failed flag is set by Match or by a called rule. The wrappers raise the backtracking
 * depth, mark the input, run the fragment, then rewind, lower the depth and clear failed, so a
 * check consumes no tokens and leaves the parser as it found it.
 */
using Devart.DbForge.LanguageService;
using Devart.DbForge.LanguageService.PgSql;
using Antlr.Runtime.Tree;
using System;
using Antlr.Runtime;
using Devart.DbForge.PgSql;
using Utils = Devart.DbForge.PgSql.Utils;
using Hashtable = System.Collections.Hashtable;
using Devart.DbForge.Interfaces;
using Devart.DbForge.Base;
using Devart.DbForge;
using Devart.DbForge.Base.Interfaces;
using Devart.DbForge.Syntax;
using Devart.Shell;
using Devart.DbForge.Interfaces.Shell;
using Devart.DbForge.Base.DbMonitor;
using Devart.DbForge.Base.SyntaxManager;
using ErrorHandling = Devart.DbForge.PgSql.ErrorHandling;

public partial class RedShiftPlParser : PgSqlParserBase
{
	/// <summary>
	/// Succeeds when a fromItemSubquery matches at the current position; synpred4280 below runs it
	/// as a speculative check.
	/// </summary>
	public void synpred4280_fragment() {
		{
		    // The follow set is pushed before the rule call and popped right after it. The pop
		    // comes before the failed check, so the follow stack stays balanced even when the rule
		    // fails.
		    PushFollow(FOLLOW_fromItemSubquery_in_synpred428042379);
		    fromItemSubquery();
		    EmanateFollowTokens(-1, FOLLOW_fromItemSubquery_in_synpred428042379, PHRASE_FOLLOW_fromItemSubquery_in_synpred428042379);
		    followingStackPointer_--;
		    if (failed) return ;

		}

	}

	/// <summary>
	/// Matches token 73, a fromListItemOption, a join, then token 74, in that order. Any step that
	/// sets failed ends the fragment at once.
	/// </summary>
	public void synpred4281_fragment() {
		{
		    // Each Match is followed by its own failed check, so a token mismatch stops the
		    // fragment before the next element is tried.
		    Match(input,73,FOLLOW_73_in_synpred428142384, PHRASE_FOLLOW_73_in_synpred428142384); if (failed) return ;
		    PushFollow(FOLLOW_fromListItemOption_in_synpred428142386);
		    fromListItemOption();
		    EmanateFollowTokens(-1, FOLLOW_fromListItemOption_in_synpred428142386, PHRASE_FOLLOW_fromListItemOption_in_synpred428142386);
		    followingStackPointer_--;
		    if (failed) return ;
		    // join is reached only after fromListItemOption has matched; its follow set is pushed
		    // and popped the same way.
		    PushFollow(FOLLOW_join_in_synpred428142388);
		    join();
		    EmanateFollowTokens(-1, FOLLOW_join_in_synpred428142388, PHRASE_FOLLOW_join_in_synpred428142388);
		    followingStackPointer_--;
		    if (failed) return ;
		    // The closing 74 must come right after the join for the whole fragment to count as
		    // matched.
		    Match(input,74,FOLLOW_74_in_synpred428142390, PHRASE_FOLLOW_74_in_synpred428142390); if (failed) return ;

		}

	}

	/// <summary>
	/// Matches 114, an expressionScalar, an optional part, then 115. The optional part is token 84
	/// followed by an optional second expressionScalar. For example, the run 114, expression, 84,
	/// 115 matches: after 84 the next token, 115, is not in the expression start set, so the inner
	/// option is skipped and 115 is matched.
	/// </summary>
	public void synpred4555_fragment() {
		{
		    Match(input,114,FOLLOW_114_in_synpred455545381, PHRASE_FOLLOW_114_in_synpred455545381); if (failed) return ;
		    PushFollow(FOLLOW_expressionScalar_in_synpred455545385);
		    expressionScalar();
		    EmanateFollowTokens(-1, FOLLOW_expressionScalar_in_synpred455545385, PHRASE_FOLLOW_expressionScalar_in_synpred455545385);
		    followingStackPointer_--;
		    if (failed) return ;
		    // alt490 starts at 2, the skip choice; only a next token of 84 moves it to 1.
		    int alt490 = 2;
		    // LA(1) peeks at the next token type without consuming it, so the choice costs no
		    // input.
		    int LA490_569 = input.LA(1);

		    // When suppressEmanateTokens is set, null is passed for both the check array and the
		    // phrase array.
		    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2714, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

		    if ( (LA490_569 == 84) )
		    {
		        alt490 = 1;
		    }
		    else if ( recoveryMode == SyntaxErrorRecoveryMode.OnlyErroneousToken )
		    {
		        // In OnlyErroneousToken recovery mode a missed option also calls
		        // ConfirmLookAheadTokens. In either mode alt490 stays 2, so the option is skipped
		        // rather than failing the fragment.
		        ConfirmLookAheadTokens(-1, true);
		    }
		    switch (alt490)
		    {
		        case 1 :
		            {
		                // This consumes the 84 that the lookahead has already seen.
		                Match(input,84,FOLLOW_84_in_synpred455545390, PHRASE_FOLLOW_84_in_synpred455545390); if (failed) return ;
		                int alt489 = 2;
		                int LA489_571 = input.LA(1);

		                // Unlike the outer option, a non-empty phrase array is passed here.
		                EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2715, true, suppressEmanateTokens ? null : PHRASE_ARRAY_943);

		                // The inner expressionScalar is tried only when the next token is one of
		                // the listed types or ranges, or equals the value MetaIdentifier(1,
		                // CHECK_ARRAY_2716) returns. Any other token leaves alt489 at 2.
		                if ( ((LA489_571 >= 6 && LA489_571 <= 9) || LA489_571 == MetaIdentifier(1, CHECK_ARRAY_2716) || LA489_571 == SingleQuotedString || LA489_571 == CustomQuotedString || LA489_571 == Parameter || LA489_571 == PostgreCustomOperator || LA489_571 == 57 || LA489_571 == 61 || LA489_571 == 73 || LA489_571 == 76 || LA489_571 == 78 || LA489_571 == 84 || LA489_571 == 105 || LA489_571 == 107 || (LA489_571 >= 109 && LA489_571 <= 110) || LA489_571 == 112 || (LA489_571 >= 152 && LA489_571 <= 153) || LA489_571 == 192 || LA489_571 == 202 || (LA489_571 >= 206 && LA489_571 <= 207) || LA489_571 == 209 || (LA489_571 >= 211 && LA489_571 <= 213) || LA489_571 == 239 || LA489_571 == 241 || LA489_571 == 249 || LA489_571 == 251 || LA489_571 == 265 || LA489_571 == 269 || LA489_571 == 304 || (LA489_571 >= 309 && LA489_571 <= 311) || LA489_571 == 320 || LA489_571 == 322 || LA489_571 == 324 || (LA489_571 >= 326 && LA489_571 <= 327) || (LA489_571 >= 330 && LA489_571 <= 332) || LA489_571 == 367 || LA489_571 == 380 || LA489_571 == 445 || (LA489_571 >= 461 && LA489_571 <= 462) || (LA489_571 >= 500 && LA489_571 <= 501) || LA489_571 == 538 || LA489_571 == 609 || LA489_571 == 616 || LA489_571 == 623 || LA489_571 == 736 || LA489_571 == 741 || LA489_571 == 746 || (LA489_571 >= 749 && LA489_571 <= 750) || (LA489_571 >= 759 && LA489_571 <= 760) || LA489_571 == 784 || LA489_571 == 796 || LA489_571 == 819 || LA489_571 == 821 || LA489_571 == 845 || (LA489_571 >= 855 && LA489_571 <= 857) || LA489_571 == 861 || LA489_571 == 863 || LA489_571 == 883 || LA489_571 == 898 || LA489_571 == 914 || LA489_571 == 1022 || LA489_571 == 1060 || LA489_571 == 1065 || (LA489_571 >= 1086 && LA489_571 <= 1094) || LA489_571 == 1123 || LA489_571 == 1130 || LA489_571 == 1132 || LA489_571 == 1166 || LA489_571 == 1187 || (LA489_571 >= 1217 && LA489_571 <= 1219) || LA489_571 == 1223 || LA489_571 == 1232 || LA489_571 == 1238 || LA489_571 == 1268 || LA489_571 == 1270 || LA489_571 == 1307 || LA489_571 == 1309 || LA489_571 == 1371 || (LA489_571 >= 1380 && LA489_571 <= 1381) || LA489_571 == 1383 || LA489_571 == 1386 || LA489_571 == 1416 || (LA489_571 >= 1419 && LA489_571 <= 1426) || LA489_571 == 1438 || (LA489_571 >= 1441 && LA489_571 <= 1442)) )
		                {
		                    alt489 = 1;
		                }
		                else if ( recoveryMode == SyntaxErrorRecoveryMode.OnlyErroneousToken )
		                {
		                    // A missed inner option gets the same recovery handling as the outer
		                    // one.
		                    ConfirmLookAheadTokens(-1, true);
		                }
		                switch (alt489)
		                {
		                    case 1 :
		                        {
		                            PushFollow(FOLLOW_expressionScalar_in_synpred455545394);
		                            expressionScalar();
		                            EmanateFollowTokens(-1, FOLLOW_expressionScalar_in_synpred455545394, PHRASE_FOLLOW_expressionScalar_in_synpred455545394);
		                            followingStackPointer_--;
		                            if (failed) return ;

		                        }
		                        break;

		                }


		            }
		            // break leaves only the switch; control always goes on to the closing Match.
		            break;

		    }

		    // Token 115 is required whether or not the optional parts matched.
		    Match(input,115,FOLLOW_115_in_synpred455545401, PHRASE_FOLLOW_115_in_synpred455545401); if (failed) return ;

		}

	}

	/// <summary>
	/// Has the same shape as synpred4555 without the leading expressionScalar. Tokens 114 and 84
	/// are both required, then an optional expressionScalar, then 115. So 114, 84, 115 matches,
	/// while 114, 115 fails at the second Match.
	/// </summary>
	public void synpred4557_fragment() {
		{
		    Match(input,114,FOLLOW_114_in_synpred455745406, PHRASE_FOLLOW_114_in_synpred455745406); if (failed) return ;
		    Match(input,84,FOLLOW_84_in_synpred455745410, PHRASE_FOLLOW_84_in_synpred455745410); if (failed) return ;
		    int alt491 = 2;
		    int LA491_573 = input.LA(1);

		    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2717, true, suppressEmanateTokens ? null : PHRASE_ARRAY_944);

		    // Uses the same start set as the inner check in synpred4555, but with its own
		    // MetaIdentifier check array.
		    if ( ((LA491_573 >= 6 && LA491_573 <= 9) || LA491_573 == MetaIdentifier(1, CHECK_ARRAY_2718) || LA491_573 == SingleQuotedString || LA491_573 == CustomQuotedString || LA491_573 == Parameter || LA491_573 == PostgreCustomOperator || LA491_573 == 57 || LA491_573 == 61 || LA491_573 == 73 || LA491_573 == 76 || LA491_573 == 78 || LA491_573 == 84 || LA491_573 == 105 || LA491_573 == 107 || (LA491_573 >= 109 && LA491_573 <= 110) || LA491_573 == 112 || (LA491_573 >= 152 && LA491_573 <= 153) || LA491_573 == 192 || LA491_573 == 202 || (LA491_573 >= 206 && LA491_573 <= 207) || LA491_573 == 209 || (LA491_573 >= 211 && LA491_573 <= 213) || LA491_573 == 239 || LA491_573 == 241 || LA491_573 == 249 || LA491_573 == 251 || LA491_573 == 265 || LA491_573 == 269 || LA491_573 == 304 || (LA491_573 >= 309 && LA491_573 <= 311) || LA491_573 == 320 || LA491_573 == 322 || LA491_573 == 324 || (LA491_573 >= 326 && LA491_573 <= 327) || (LA491_573 >= 330 && LA491_573 <= 332) || LA491_573 == 367 || LA491_573 == 380 || LA491_573 == 445 || (LA491_573 >= 461 && LA491_573 <= 462) || (LA491_573 >= 500 && LA491_573 <= 501) || LA491_573 == 538 || LA491_573 == 609 || LA491_573 == 616 || LA491_573 == 623 || LA491_573 == 736 || LA491_573 == 741 || LA491_573 == 746 || (LA491_573 >= 749 && LA491_573 <= 750) || (LA491_573 >= 759 && LA491_573 <= 760) || LA491_573 == 784 || LA491_573 == 796 || LA491_573 == 819 || LA491_573 == 821 || LA491_573 == 845 || (LA491_573 >= 855 && LA491_573 <= 857) || LA491_573 == 861 || LA491_573 == 863 || LA491_573 == 883 || LA491_573 == 898 || LA491_573 == 914 || LA491_573 == 1022 || LA491_573 == 1060 || LA491_573 == 1065 || (LA491_573 >= 1086 && LA491_573 <= 1094) || LA491_573 == 1123 || LA491_573 == 1130 || LA491_573 == 1132 || LA491_573 == 1166 || LA491_573 == 1187 || (LA491_573 >= 1217 && LA491_573 <= 1219) || LA491_573 == 1223 || LA491_573 == 1232 || LA491_573 == 1238 || LA491_573 == 1268 || LA491_573 == 1270 || LA491_573 == 1307 || LA491_573 == 1309 || LA491_573 == 1371 || (LA491_573 >= 1380 && LA491_573 <= 1381) || LA491_573 == 1383 || LA491_573 == 1386 || LA491_573 == 1416 || (LA491_573 >= 1419 && LA491_573 <= 1426) || LA491_573 == 1438 || (LA491_573 >= 1441 && LA491_573 <= 1442)) )
		    {
		        alt491 = 1;
		    }
		    else if ( recoveryMode == SyntaxErrorRecoveryMode.OnlyErroneousToken )
		    {
		        // In OnlyErroneousToken mode the miss is confirmed. alt491 stays 2 either way, so
		        // the expression is skipped.
		        ConfirmLookAheadTokens(-1, true);
		    }
		    switch (alt491)
		    {
		        case 1 :
		            {
		                PushFollow(FOLLOW_expressionScalar_in_synpred455745414);
		                expressionScalar();
		                EmanateFollowTokens(-1, FOLLOW_expressionScalar_in_synpred455745414, PHRASE_FOLLOW_expressionScalar_in_synpred455745414);
		                followingStackPointer_--;
		                if (failed) return ;

		            }
		            break;

		    }

		    // 115 closes the fragment; a missing 115 sets failed even if the expression matched.
		    Match(input,115,FOLLOW_115_in_synpred455745419, PHRASE_FOLLOW_115_in_synpred455745419); if (failed) return ;

		}

	}

	/// <summary>
	/// Matches 73, an expressionScalar and 74, then an optional referencePartBase. The option is
	/// tried only when the next token is 81 or 114. With 73, expression, 74, 115 the option is
	/// skipped and the fragment succeeds after three elements.
	/// </summary>
	public void synpred4559_fragment() {
		{
		    Match(input,73,FOLLOW_73_in_synpred455945436, PHRASE_FOLLOW_73_in_synpred455945436); if (failed) return ;
		    PushFollow(FOLLOW_expressionScalar_in_synpred455945438);
		    expressionScalar();
		    EmanateFollowTokens(-1, FOLLOW_expressionScalar_in_synpred455945438, PHRASE_FOLLOW_expressionScalar_in_synpred455945438);
		    followingStackPointer_--;
		    if (failed) return ;
		    Match(input,74,FOLLOW_74_in_synpred455945440, PHRASE_FOLLOW_74_in_synpred455945440); if (failed) return ;
		    int alt497 = 2;
		    int LA497_585 = input.LA(1);

		    // The phrase array passed here is the empty one, as for the other optional parts that
		    // follow a required run.
		    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2719, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

		    if ( (LA497_585 == 81 || LA497_585 == 114) )
		    {
		        alt497 = 1;
		    }
		    else if ( recoveryMode == SyntaxErrorRecoveryMode.OnlyErroneousToken )
		    {
		        // A next token other than 81 or 114 does not fail the fragment; in
		        // OnlyErroneousToken mode it is only confirmed.
		        ConfirmLookAheadTokens(-1, true);
		    }
		    switch (alt497)
		    {
		        case 1 :
		            {
		                // The option is chosen on one token of lookahead only, so a failure inside
		                // referencePartBase still fails the whole fragment.
		                PushFollow(FOLLOW_referencePartBase_in_synpred455945442);
		                referencePartBase();
		                EmanateFollowTokens(-1, FOLLOW_referencePartBase_in_synpred455945442, PHRASE_FOLLOW_referencePartBase_in_synpred455945442);
		                followingStackPointer_--;
		                if (failed) return ;

		            }
		            break;

		    }


		}

	}

	/// <summary>
	/// Matches 73, an expressionList, then 74.
	/// </summary>
	public void synpred4560_fragment() {
		{
		    Match(input,73,FOLLOW_73_in_synpred456045448, PHRASE_FOLLOW_73_in_synpred456045448); if (failed) return ;
		    PushFollow(FOLLOW_expressionList_in_synpred456045450);
		    expressionList();
		    EmanateFollowTokens(-1, FOLLOW_expressionList_in_synpred456045450, PHRASE_FOLLOW_expressionList_in_synpred456045450);
		    followingStackPointer_--;
		    if (failed) return ;
		    Match(input,74,FOLLOW_74_in_synpred456045452, PHRASE_FOLLOW_74_in_synpred456045452); if (failed) return ;

		}

	}

	/// <summary>
	/// Matches an enclosedSubQuery, passing Comment, then an optional referencePartBase chosen by
	/// the same 81-or-114 test as in synpred4559.
	/// </summary>
	public void synpred4562_fragment() {
		{
		    PushFollow(FOLLOW_enclosedSubQuery_in_synpred456245457);
		    enclosedSubQuery(Comment);
		    EmanateFollowTokens(-1, FOLLOW_enclosedSubQuery_in_synpred456245457, PHRASE_FOLLOW_enclosedSubQuery_in_synpred456245457);
		    followingStackPointer_--;
		    if (failed) return ;
		    // alt498 defaults to 2, so the fragment can succeed on the subquery alone.
		    int alt498 = 2;
		    int LA498_589 = input.LA(1);

		    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2720, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

		    if ( (LA498_589 == 81 || LA498_589 == 114) )
		    {
		        alt498 = 1;
		    }
		    else if ( recoveryMode == SyntaxErrorRecoveryMode.OnlyErroneousToken )
		    {
		        // In OnlyErroneousToken mode a missed option is confirmed, but alt498 stays 2 and
		        // the subquery result stands.
		        ConfirmLookAheadTokens(-1, true);
		    }
		    switch (alt498)
		    {
		        case 1 :
		            {
		                // Reached only when the next token was 81 or 114. A failure from here on
		                // makes the whole fragment fail, even though the subquery matched.
		                PushFollow(FOLLOW_referencePartBase_in_synpred456245460);
		                referencePartBase();
		                EmanateFollowTokens(-1, FOLLOW_referencePartBase_in_synpred456245460, PHRASE_FOLLOW_referencePartBase_in_synpred456245460);
		                followingStackPointer_--;
		                if (failed) return ;

		            }
		            break;

		    }


		}

	}

	/// <summary>
	/// Matches only an enclosedSubQuery, passing RegionEnd as its argument.
	/// </summary>
	public void synpred4683_fragment() {
		{
		    PushFollow(FOLLOW_enclosedSubQuery_in_synpred468346501);
		    enclosedSubQuery(RegionEnd);
		    EmanateFollowTokens(-1, FOLLOW_enclosedSubQuery_in_synpred468346501, PHRASE_FOLLOW_enclosedSubQuery_in_synpred468346501);
		    followingStackPointer_--;
		    if (failed) return ;

		}

	}

	/// <summary>
	/// Has the same token shape as synpred4560 (73, an expressionList, 74) but uses its own
	/// follow-set arrays.
	/// </summary>
	public void synpred4684_fragment() {
		{
		    Match(input,73,FOLLOW_73_in_synpred468446507, PHRASE_FOLLOW_73_in_synpred468446507); if (failed) return ;
		    PushFollow(FOLLOW_expressionList_in_synpred468446509);
		    expressionList();
		    EmanateFollowTokens(-1, FOLLOW_expressionList_in_synpred468446509, PHRASE_FOLLOW_expressionList_in_synpred468446509);
		    followingStackPointer_--;
		    if (failed) return ;
		    Match(input,74,FOLLOW_74_in_synpred468446511, PHRASE_FOLLOW_74_in_synpred468446511); if (failed) return ;

		}

	}

	/// <summary>
	/// Matches only an enclosedSubQuery, passing StatementDelimiter as its argument.
	/// </summary>
	public void synpred4685_fragment() {
		{
		    PushFollow(FOLLOW_enclosedSubQuery_in_synpred468546522);
		    enclosedSubQuery(StatementDelimiter);
		    EmanateFollowTokens(-1, FOLLOW_enclosedSubQuery_in_synpred468546522, PHRASE_FOLLOW_enclosedSubQuery_in_synpred468546522);
		    followingStackPointer_--;
		    if (failed) return ;

		}

	}

	/// <summary>
	/// Matches 73, a single expressionScalar, then 74.
	/// </summary>
	public void synpred4686_fragment() {
		{
		    Match(input,73,FOLLOW_73_in_synpred468646528, PHRASE_FOLLOW_73_in_synpred468646528); if (failed) return ;
		    PushFollow(FOLLOW_expressionScalar_in_synpred468646530);
		    expressionScalar();
		    EmanateFollowTokens(-1, FOLLOW_expressionScalar_in_synpred468646530, PHRASE_FOLLOW_expressionScalar_in_synpred468646530);
		    followingStackPointer_--;
		    if (failed) return ;
		    Match(input,74,FOLLOW_74_in_synpred468646532, PHRASE_FOLLOW_74_in_synpred468646532); if (failed) return ;

		}

	}

	// $ANTLR start synpred1707
	public bool synpred1707() {
        // The depth is raised before the fragment runs and lowered only after the rewind, so any
        // predicate nested inside sees a larger value.
        backtracking++;
        // Mark records the current input position, so Rewind can return to it however far the
        // fragment read.
        int start = input.Mark();

        // The helper is given the predicate name, start position and depth before the attempt;
        // EndPredicate reports the outcome afterwards.
        synpredHelper.StartPredicate("synpred1707", start, backtracking);

        try
        {
            synpred1707_fragment();
        }
        catch (RecognitionException re)
        {
            // A RecognitionException is written to standard error and not rethrown, so the result
            // depends only on the failed flag.
            Console.Error.WriteLine("impossible: " + re);
        }

        // success has to be read here, before failed is cleared below.
        bool success = !failed;

        // EndPredicate receives failed while it still holds the fragment's outcome.
        synpredHelper.EndPredicate(failed, backtracking);
        // Rewinding means the check consumes no tokens; the caller then parses the chosen
        // alternative from the same position.
        input.Rewind(start);
        backtracking--;
        // Clearing failed keeps a failed speculation from stopping the caller's real parse.
        failed = false;
        return success;
    }

	// $ANTLR start synpred1828
	public bool synpred1828() {
        // Follows the same sequence as synpred1707: raise the depth, mark, run
        // synpred1828_fragment, then report, rewind and restore.
        backtracking++;
        int start = input.Mark();

        synpredHelper.StartPredicate("synpred1828", start, backtracking);

        try
        {
            synpred1828_fragment();
        }
        catch (RecognitionException re)
        {
            Console.Error.WriteLine("impossible: " + re);
        }

        // true means the fragment ran to its end without setting failed.
        bool success = !failed;

        synpredHelper.EndPredicate(failed, backtracking);
        // The rewind comes after EndPredicate, so the helper still sees the start position it was
        // given.
        input.Rewind(start);
        backtracking--;
        failed = false;
        return success;
    }

	// $ANTLR start synpred1829
	public bool synpred1829() {
        // Runs synpred1829_fragment speculatively, with the same depth and mark handling as the
        // wrappers above.
        backtracking++;
        int start = input.Mark();

        synpredHelper.StartPredicate("synpred1829", start, backtracking);

        try
        {
            synpred1829_fragment();
        }
        catch (RecognitionException re)
        {
            Console.Error.WriteLine("impossible: " + re);
        }

        bool success = !failed;

        synpredHelper.EndPredicate(failed, backtracking);
        input.Rewind(start);
        backtracking--;
        // failed is cleared on both outcomes, so the returned bool is the only trace of the
        // attempt.
        failed = false;
        return success;
    }

	// $ANTLR start synpred1705
	public bool synpred1705() {
        // Runs synpred1705_fragment speculatively; no input is consumed whatever the result.
        backtracking++;
        int start = input.Mark();

        synpredHelper.StartPredicate("synpred1705", start, backtracking);

        try
        {
            synpred1705_fragment();
        }
        catch (RecognitionException re)
        {
            Console.Error.WriteLine("impossible: " + re);
        }

        // The outcome is captured from failed before the state is reset.
        bool success = !failed;

        synpredHelper.EndPredicate(failed, backtracking);
        input.Rewind(start);
        backtracking--;
        failed = false;
        return success;
    }

	// $ANTLR start synpred2619
	public bool synpred2619() {
        // Runs synpred2619_fragment speculatively under a raised backtracking depth.
        backtracking++;
        int start = input.Mark();

        synpredHelper.StartPredicate("synpred2619", start, backtracking);

        try
        {
            synpred2619_fragment();
        }
        catch (RecognitionException re)
        {
            Console.Error.WriteLine("impossible: " + re);
        }

        bool success = !failed;

        synpredHelper.EndPredicate(failed, backtracking);
        // Rewinding to start returns the input to where it was before the fragment ran.
        input.Rewind(start);
        backtracking--;
        failed = false;
        return success;
    }

	// $ANTLR start synpred1704
	public bool synpred1704() {
        // Runs synpred1704_fragment speculatively, in the same order of steps as the other
        // wrappers.
        backtracking++;
        int start = input.Mark();

        synpredHelper.StartPredicate("synpred1704", start, backtracking);

        try
        {
            synpred1704_fragment();
        }
        catch (RecognitionException re)
        {
            Console.Error.WriteLine("impossible: " + re);
        }

        bool success = !failed;

        synpredHelper.EndPredicate(failed, backtracking);
        input.Rewind(start);
        // Lowering the depth after the rewind restores the value the caller had on entry.
        backtracking--;
        failed = false;
        return success;
    }

	// $ANTLR start synpred2617
	public bool synpred2617() {
        // Runs synpred2617_fragment speculatively and returns whether it matched.
        backtracking++;
        int start = input.Mark();

        synpredHelper.StartPredicate("synpred2617", start, backtracking);

        try
        {
            synpred2617_fragment();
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

	// $ANTLR start synpred1426
	public bool synpred1426() {
        // Runs synpred1426_fragment speculatively and returns whether it matched.
        backtracking++;
        int start = input.Mark();

        synpredHelper.StartPredicate("synpred1426", start, backtracking);

        try
        {
            synpred1426_fragment();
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

	// $ANTLR start synpred1767
	public bool synpred1767() {
        // Runs synpred1767_fragment speculatively and returns whether it matched.
        backtracking++;
        int start = input.Mark();

        synpredHelper.StartPredicate("synpred1767", start, backtracking);

        try
        {
            synpred1767_fragment();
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

	// $ANTLR start synpred1702
	public bool synpred1702() {
        // Runs synpred1702_fragment speculatively and returns whether it matched.
        backtracking++;
        int start = input.Mark();

        synpredHelper.StartPredicate("synpred1702", start, backtracking);

        try
        {
            synpred1702_fragment();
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

	// $ANTLR start synpred4280
	public bool synpred4280() {
        // Runs synpred4280_fragment from this file, so it returns true only when a
        // fromItemSubquery matches at the current position.
        backtracking++;
        int start = input.Mark();

        synpredHelper.StartPredicate("synpred4280", start, backtracking);

        try
        {
            synpred4280_fragment();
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

	// $ANTLR start synpred4034
	public bool synpred4034() {
        // Runs synpred4034_fragment speculatively; like every wrapper here, it leaves the input
        // position, the depth and failed as it found them.
        backtracking++;
        int start = input.Mark();

        synpredHelper.StartPredicate("synpred4034", start, backtracking);

        try
        {
            synpred4034_fragment();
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


}
