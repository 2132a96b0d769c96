/*
 * Partial parser class whose rules read tokens from the shared input stream and check them against
 * Redshift SQL grammar alternatives. Three rules accept the bounds of a frame, and two accept an
 * ordering clause. Each rule looks at one token with input.LA(1) and publishes the tokens it
 * expects through EmanateFollowTokens. It then matches tokens or calls a subrule, and returns
 * early when the shared failed flag is set. Subrule calls are bracketed by PushFollow and a
 * decrement of followingStackPointer_, so the follow stack stays balanced. Every rule ends in a
 * finally that clears synpredHelper when not backtracking.
 */
using System.Runtime.CompilerServices;
using System.CodeDom.Compiler;
using Antlr.Runtime;
using A=Antlr.Runtime;
using Devart.DbForge;
using Devart.DbForge.Common;
using Devart.DbForge.SqlComplete;
using Devart.DbForge.LanguageService.PgSql;
using Devart.DbForge.LanguageService.PgSql.Core;
public partial class RedShiftSqlParser : PgSqlParserBase
{
	// $ANTLR start "frameStartRows"
	public void frameStartRows()
	{
		try
		{
			// The default of 2 is never used: the if/else chain below either sets alt642 or
			// returns.
			int alt642 = 2;
			int LA642_0 = input.LA(1);
			// Expected tokens are published before the decision so the candidate set is known even
			// if the token that follows is invalid. When suppressEmanateTokens is set, both arrays
			// are passed as null.
			this.EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_947, true, suppressEmanateTokens ? null : PHRASE_ARRAY_363);
			// The first alternative starts on any token in this long set, which also includes a
			// type obtained from MetaIdentifier and token 1341. Token 321 is absent from the set,
			// so the two branches cannot overlap.
			if ( ((LA642_0>=6 && LA642_0<=9)||LA642_0==MetaIdentifier(1, CHECK_ARRAY_948)||LA642_0==SingleQuotedString||LA642_0==CustomQuotedString||LA642_0==Parameter||LA642_0==PostgreCustomOperator||LA642_0==57||LA642_0==61||LA642_0==73||LA642_0==76||LA642_0==78||LA642_0==84||LA642_0==105||LA642_0==107||(LA642_0>=109 && LA642_0<=110)||LA642_0==112||(LA642_0>=152 && LA642_0<=153)||LA642_0==192||LA642_0==202||(LA642_0>=206 && LA642_0<=207)||LA642_0==209||(LA642_0>=211 && LA642_0<=213)||LA642_0==239||LA642_0==241||LA642_0==249||LA642_0==251||LA642_0==265||LA642_0==269||LA642_0==304||(LA642_0>=309 && LA642_0<=311)||LA642_0==320||LA642_0==322||LA642_0==324||(LA642_0>=326 && LA642_0<=327)||(LA642_0>=330 && LA642_0<=332)||LA642_0==367||LA642_0==380||LA642_0==445||(LA642_0>=461 && LA642_0<=462)||(LA642_0>=500 && LA642_0<=501)||LA642_0==538||LA642_0==609||LA642_0==616||LA642_0==623||LA642_0==736||LA642_0==741||LA642_0==746||(LA642_0>=749 && LA642_0<=750)||(LA642_0>=759 && LA642_0<=760)||LA642_0==784||LA642_0==796||LA642_0==819||LA642_0==821||LA642_0==845||(LA642_0>=855 && LA642_0<=857)||LA642_0==861||LA642_0==863||LA642_0==883||LA642_0==898||LA642_0==914||LA642_0==1022||LA642_0==1060||LA642_0==1065||(LA642_0>=1086 && LA642_0<=1094)||LA642_0==1123||LA642_0==1130||LA642_0==1132||LA642_0==1166||LA642_0==1187||(LA642_0>=1217 && LA642_0<=1219)||LA642_0==1223||LA642_0==1232||LA642_0==1238||LA642_0==1268||LA642_0==1270||LA642_0==1307||LA642_0==1309||LA642_0==1341||LA642_0==1371||(LA642_0>=1380 && LA642_0<=1381)||LA642_0==1383||LA642_0==1386||LA642_0==1416||(LA642_0>=1419 && LA642_0<=1426)||LA642_0==1438||(LA642_0>=1441 && LA642_0<=1442)) )
			{
				alt642 = 1;
			}
			else if ( (LA642_0==321) )
			{
				alt642 = 2;
			}
			else
			{
				// No alternative starts with this token. The error is passed to ProcessSyntaxError
				// rather than thrown, and the rule returns without consuming input.
				NoViableAltException nvae_d642s0 =
					new NoViableAltException("", 642, 0, input);
				// Lookahead is confirmed before the error is processed, so the error is reported
				// against the current token.
				ConfirmLookAheadTokens( -1, false );
				ProcessSyntaxError( nvae_d642s0 );
				return;
			}
			switch (alt642) 
			{
			// Example: with 1341 next, this branch runs, the inner decision picks its first
			// alternative, and the tokens 1341 and then 1026 are matched.
			case 1 :
				int alt641 = 2;
				int LA641_0 = input.LA(1);
				this.EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_949, true, suppressEmanateTokens ? null : PHRASE_ARRAY_364);
				// Token 1341 is tested first because the expression set in the else branch leaves
				// it out, which makes the bare token its own alternative.
				if ( (LA641_0==1341) )
				{
					alt641 = 1;
				}
				else if ( ((LA641_0>=6 && LA641_0<=9)||LA641_0==MetaIdentifier(1, CHECK_ARRAY_950)||LA641_0==SingleQuotedString||LA641_0==CustomQuotedString||LA641_0==Parameter||LA641_0==PostgreCustomOperator||LA641_0==57||LA641_0==61||LA641_0==73||LA641_0==76||LA641_0==78||LA641_0==84||LA641_0==105||LA641_0==107||(LA641_0>=109 && LA641_0<=110)||LA641_0==112||(LA641_0>=152 && LA641_0<=153)||LA641_0==192||LA641_0==202||(LA641_0>=206 && LA641_0<=207)||LA641_0==209||(LA641_0>=211 && LA641_0<=213)||LA641_0==239||LA641_0==241||LA641_0==249||LA641_0==251||LA641_0==265||LA641_0==269||LA641_0==304||(LA641_0>=309 && LA641_0<=311)||LA641_0==320||LA641_0==322||LA641_0==324||(LA641_0>=326 && LA641_0<=327)||(LA641_0>=330 && LA641_0<=332)||LA641_0==367||LA641_0==380||LA641_0==445||(LA641_0>=461 && LA641_0<=462)||(LA641_0>=500 && LA641_0<=501)||LA641_0==538||LA641_0==609||LA641_0==616||LA641_0==623||LA641_0==736||LA641_0==741||LA641_0==746||(LA641_0>=749 && LA641_0<=750)||(LA641_0>=759 && LA641_0<=760)||LA641_0==784||LA641_0==796||LA641_0==819||LA641_0==821||LA641_0==845||(LA641_0>=855 && LA641_0<=857)||LA641_0==861||LA641_0==863||LA641_0==883||LA641_0==898||LA641_0==914||LA641_0==1022||LA641_0==1060||LA641_0==1065||(LA641_0>=1086 && LA641_0<=1094)||LA641_0==1123||LA641_0==1130||LA641_0==1132||LA641_0==1166||LA641_0==1187||(LA641_0>=1217 && LA641_0<=1219)||LA641_0==1223||LA641_0==1232||LA641_0==1238||LA641_0==1268||LA641_0==1270||LA641_0==1307||LA641_0==1309||LA641_0==1371||(LA641_0>=1380 && LA641_0<=1381)||LA641_0==1383||LA641_0==1386||LA641_0==1416||(LA641_0>=1419 && LA641_0<=1426)||LA641_0==1438||(LA641_0>=1441 && LA641_0<=1442)) )
				{
					alt641 = 2;
				}
				else
				{
					NoViableAltException nvae_d641s0 =
						new NoViableAltException("", 641, 0, input);
					ConfirmLookAheadTokens( -1, false );
					ProcessSyntaxError( nvae_d641s0 );
					return;
				}
				switch (alt641) 
				{
				case 1 :
					// After each Match, the failed flag is checked so that a failed match unwinds
					// the rule at once and callers see the failure.
					Match(input,1341,FOLLOW_1341_in_frameStartRows16009, PHRASE_FOLLOW_1341_in_frameStartRows16009); if ( failed ) return ;
					break;
				case 2 :
					// The follow set is pushed before expressionScalar runs, so error recovery
					// inside that rule knows what may come after it.
					this.PushFollow(FOLLOW_expressionScalar_in_frameStartRows16013);
					expressionScalar();
					this.EmanateFollowTokens(-1, FOLLOW_expressionScalar_in_frameStartRows16013, PHRASE_FOLLOW_expressionScalar_in_frameStartRows16013);
			
					// The follow stack is popped before the failed check, so it stays balanced
					// even when the expression failed.
					followingStackPointer_--;if ( failed ) return ;
					break;
				}
				// Both inner alternatives must be followed by token 1026, which closes this
				// branch.
				Match(input,1026,FOLLOW_1026_in_frameStartRows16016, PHRASE_FOLLOW_1026_in_frameStartRows16016); if ( failed ) return ;
				break;
			// Example: with 321 next, the outer decision picks this branch, and the rule requires
			// 1130 immediately after 321.
			case 2 :
				Match(input,321,FOLLOW_321_in_frameStartRows16021, PHRASE_FOLLOW_321_in_frameStartRows16021); if ( failed ) return ;
				Match(input,1130,FOLLOW_1130_in_frameStartRows16023, PHRASE_FOLLOW_1130_in_frameStartRows16023); if ( failed ) return ;
				break;
			}
		}

		catch (RecognitionException re)
		{
			// A thrown RecognitionException is reported and then recovered from here, so it never
			// reaches the caller. The rule returns normally after partial input.
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			// Speculative results are cleared only at the outermost level (backtracking 0) and
			// only under full recovery mode. Nested speculative parses keep theirs.
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.All)
			{
				synpredHelper.Clear(backtracking);
			}
		}
		return ;
	}
	// $ANTLR end "frameStartRows"

	// $ANTLR start "frameEnd"
	public void frameEnd()
	{
		try
		{
			int alt643 = 2;
			int LA643_0 = input.LA(1);
			this.EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_951, true, suppressEmanateTokens ? null : PHRASE_ARRAY_365);
			// The decision uses a single token, either 1341 or 321, and no expression alternative
			// exists here, unlike in the two Rows variants.
			if ( (LA643_0==1341) )
			{
				alt643 = 1;
			}
			else if ( (LA643_0==321) )
			{
				alt643 = 2;
			}
			else
			{
				NoViableAltException nvae_d643s0 =
					new NoViableAltException("", 643, 0, input);
				ConfirmLookAheadTokens( -1, false );
				ProcessSyntaxError( nvae_d643s0 );
				return;
			}
			switch (alt643) 
			{
			case 1 :
				// Example: the input 1341 506 takes this branch. Input 1341 followed by any other
				// token fails at the second Match.
				Match(input,1341,FOLLOW_1341_in_frameEnd16034, PHRASE_FOLLOW_1341_in_frameEnd16034); if ( failed ) return ;
				Match(input,506,FOLLOW_506_in_frameEnd16036, PHRASE_FOLLOW_506_in_frameEnd16036); if ( failed ) return ;
				break;
			case 2 :
				Match(input,321,FOLLOW_321_in_frameEnd16041, PHRASE_FOLLOW_321_in_frameEnd16041); if ( failed ) return ;
				Match(input,1130,FOLLOW_1130_in_frameEnd16043, PHRASE_FOLLOW_1130_in_frameEnd16043); if ( failed ) return ;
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
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.All)
			{
				synpredHelper.Clear(backtracking);
			}
		}
		return ;
	}
	// $ANTLR end "frameEnd"

	// $ANTLR start "frameEndRows"
	public void frameEndRows()
	{
		try
		{
			int alt645 = 2;
			int LA645_0 = input.LA(1);
			this.EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_952, true, suppressEmanateTokens ? null : PHRASE_ARRAY_366);
			// Apart from the token that closes the branch, this set and the nested choice are the
			// same as in frameStartRows, so changes to the expression start set should be made in
			// both rules.
			if ( ((LA645_0>=6 && LA645_0<=9)||LA645_0==MetaIdentifier(1, CHECK_ARRAY_953)||LA645_0==SingleQuotedString||LA645_0==CustomQuotedString||LA645_0==Parameter||LA645_0==PostgreCustomOperator||LA645_0==57||LA645_0==61||LA645_0==73||LA645_0==76||LA645_0==78||LA645_0==84||LA645_0==105||LA645_0==107||(LA645_0>=109 && LA645_0<=110)||LA645_0==112||(LA645_0>=152 && LA645_0<=153)||LA645_0==192||LA645_0==202||(LA645_0>=206 && LA645_0<=207)||LA645_0==209||(LA645_0>=211 && LA645_0<=213)||LA645_0==239||LA645_0==241||LA645_0==249||LA645_0==251||LA645_0==265||LA645_0==269||LA645_0==304||(LA645_0>=309 && LA645_0<=311)||LA645_0==320||LA645_0==322||LA645_0==324||(LA645_0>=326 && LA645_0<=327)||(LA645_0>=330 && LA645_0<=332)||LA645_0==367||LA645_0==380||LA645_0==445||(LA645_0>=461 && LA645_0<=462)||(LA645_0>=500 && LA645_0<=501)||LA645_0==538||LA645_0==609||LA645_0==616||LA645_0==623||LA645_0==736||LA645_0==741||LA645_0==746||(LA645_0>=749 && LA645_0<=750)||(LA645_0>=759 && LA645_0<=760)||LA645_0==784||LA645_0==796||LA645_0==819||LA645_0==821||LA645_0==845||(LA645_0>=855 && LA645_0<=857)||LA645_0==861||LA645_0==863||LA645_0==883||LA645_0==898||LA645_0==914||LA645_0==1022||LA645_0==1060||LA645_0==1065||(LA645_0>=1086 && LA645_0<=1094)||LA645_0==1123||LA645_0==1130||LA645_0==1132||LA645_0==1166||LA645_0==1187||(LA645_0>=1217 && LA645_0<=1219)||LA645_0==1223||LA645_0==1232||LA645_0==1238||LA645_0==1268||LA645_0==1270||LA645_0==1307||LA645_0==1309||LA645_0==1341||LA645_0==1371||(LA645_0>=1380 && LA645_0<=1381)||LA645_0==1383||LA645_0==1386||LA645_0==1416||(LA645_0>=1419 && LA645_0<=1426)||LA645_0==1438||(LA645_0>=1441 && LA645_0<=1442)) )
			{
				alt645 = 1;
			}
			else if ( (LA645_0==321) )
			{
				alt645 = 2;
			}
			else
			{
				NoViableAltException nvae_d645s0 =
					new NoViableAltException("", 645, 0, input);
				ConfirmLookAheadTokens( -1, false );
				ProcessSyntaxError( nvae_d645s0 );
				return;
			}
			switch (alt645) 
			{
			case 1 :
				int alt644 = 2;
				int LA644_0 = input.LA(1);
				this.EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_954, true, suppressEmanateTokens ? null : PHRASE_ARRAY_367);
				// 1341 is checked before the expression set, which leaves it out, so a lone 1341
				// is never parsed as an expression.
				if ( (LA644_0==1341) )
				{
					alt644 = 1;
				}
				else if ( ((LA644_0>=6 && LA644_0<=9)||LA644_0==MetaIdentifier(1, CHECK_ARRAY_955)||LA644_0==SingleQuotedString||LA644_0==CustomQuotedString||LA644_0==Parameter||LA644_0==PostgreCustomOperator||LA644_0==57||LA644_0==61||LA644_0==73||LA644_0==76||LA644_0==78||LA644_0==84||LA644_0==105||LA644_0==107||(LA644_0>=109 && LA644_0<=110)||LA644_0==112||(LA644_0>=152 && LA644_0<=153)||LA644_0==192||LA644_0==202||(LA644_0>=206 && LA644_0<=207)||LA644_0==209||(LA644_0>=211 && LA644_0<=213)||LA644_0==239||LA644_0==241||LA644_0==249||LA644_0==251||LA644_0==265||LA644_0==269||LA644_0==304||(LA644_0>=309 && LA644_0<=311)||LA644_0==320||LA644_0==322||LA644_0==324||(LA644_0>=326 && LA644_0<=327)||(LA644_0>=330 && LA644_0<=332)||LA644_0==367||LA644_0==380||LA644_0==445||(LA644_0>=461 && LA644_0<=462)||(LA644_0>=500 && LA644_0<=501)||LA644_0==538||LA644_0==609||LA644_0==616||LA644_0==623||LA644_0==736||LA644_0==741||LA644_0==746||(LA644_0>=749 && LA644_0<=750)||(LA644_0>=759 && LA644_0<=760)||LA644_0==784||LA644_0==796||LA644_0==819||LA644_0==821||LA644_0==845||(LA644_0>=855 && LA644_0<=857)||LA644_0==861||LA644_0==863||LA644_0==883||LA644_0==898||LA644_0==914||LA644_0==1022||LA644_0==1060||LA644_0==1065||(LA644_0>=1086 && LA644_0<=1094)||LA644_0==1123||LA644_0==1130||LA644_0==1132||LA644_0==1166||LA644_0==1187||(LA644_0>=1217 && LA644_0<=1219)||LA644_0==1223||LA644_0==1232||LA644_0==1238||LA644_0==1268||LA644_0==1270||LA644_0==1307||LA644_0==1309||LA644_0==1371||(LA644_0>=1380 && LA644_0<=1381)||LA644_0==1383||LA644_0==1386||LA644_0==1416||(LA644_0>=1419 && LA644_0<=1426)||LA644_0==1438||(LA644_0>=1441 && LA644_0<=1442)) )
				{
					alt644 = 2;
				}
				else
				{
					NoViableAltException nvae_d644s0 =
						new NoViableAltException("", 644, 0, input);
					ConfirmLookAheadTokens( -1, false );
					ProcessSyntaxError( nvae_d644s0 );
					return;
				}
				switch (alt644) 
				{
				case 1 :
					Match(input,1341,FOLLOW_1341_in_frameEndRows16055, PHRASE_FOLLOW_1341_in_frameEndRows16055); if ( failed ) return ;
					break;
				case 2 :
					this.PushFollow(FOLLOW_expressionScalar_in_frameEndRows16059);
					expressionScalar();
					this.EmanateFollowTokens(-1, FOLLOW_expressionScalar_in_frameEndRows16059, PHRASE_FOLLOW_expressionScalar_in_frameEndRows16059);
			
					followingStackPointer_--;if ( failed ) return ;
					break;
				}
				// This branch is closed by token 506, where frameStartRows expects 1026.
				Match(input,506,FOLLOW_506_in_frameEndRows16062, PHRASE_FOLLOW_506_in_frameEndRows16062); if ( failed ) return ;
				break;
			case 2 :
				Match(input,321,FOLLOW_321_in_frameEndRows16067, PHRASE_FOLLOW_321_in_frameEndRows16067); if ( failed ) return ;
				Match(input,1130,FOLLOW_1130_in_frameEndRows16069, PHRASE_FOLLOW_1130_in_frameEndRows16069); if ( failed ) return ;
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
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.All)
			{
				synpredHelper.Clear(backtracking);
			}
		}
		return ;
	}
	// $ANTLR end "frameEndRows"

	// $ANTLR start "selectOrderingClause"
	public void selectOrderingClause()
	{
		// This call runs before the try, so it happens even when the clause fails. The matching
		// Do(131077) below runs only after orderingClause succeeds.
		Do(131075, CodeContexts.ResultColumn, TE(2));
		
		try
		{
			this.PushFollow(FOLLOW_orderingClause_in_selectOrderingClause16092);
			orderingClause();
			this.EmanateFollowTokens(-1, FOLLOW_orderingClause_in_selectOrderingClause16092, PHRASE_FOLLOW_orderingClause_in_selectOrderingClause16092);
	
			// On failure the rule returns at this point and skips the closing Do call, although
			// the finally block still runs.
			followingStackPointer_--;if ( failed ) return ;
			Do(131077 );
		}

		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.All)
			{
				synpredHelper.Clear(backtracking);
			}
		}
		return ;
	}
	// $ANTLR end "selectOrderingClause"
	// $ANTLR start "orderingClause"
	public void orderingClause()
	{
		// The column-alias scope opens before the try and is closed in the finally block, so it is
		// released on success, on an early return and after error recovery.
		BeginColumnAlias();
		// StartFormatOrderBy is not guarded by the backtracking check, unlike FormatOrderBy and
		// EndFormatOrderBy, so it also runs during speculative parses.
		StartFormatOrderBy();
		
		try
		{
			// The clause requires the keyword pair 888 then 224 before its items; a mismatch on
			// either leaves orderByItems uncalled.
			Match(input,888,FOLLOW_888_in_orderingClause16115, PHRASE_FOLLOW_888_in_orderingClause16115); if ( failed ) return ;
			Match(input,224,FOLLOW_224_in_orderingClause16117, PHRASE_FOLLOW_224_in_orderingClause16117); if ( failed ) return ;
			// Formatting hooks run only when not backtracking, so speculative passes do not change
			// the formatter state.
			if ( (backtracking==0) )
			{
			 FormatOrderBy();
	
			}
			this.PushFollow(FOLLOW_orderByItems_in_orderingClause16121);
			orderByItems();
			this.EmanateFollowTokens(-1, FOLLOW_orderByItems_in_orderingClause16121, PHRASE_FOLLOW_orderByItems_in_orderingClause16121);
	
			followingStackPointer_--;if ( failed ) return ;
			// EndFormatOrderBy is reached only when the items parsed without failure. An early
			// return or a caught exception skips it, while EndColumnAlias still runs.
			if ( (backtracking==0) )
			{
			 EndFormatOrderBy();
	
			}
		}

		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.All)
			{
				synpredHelper.Clear(backtracking);
			}
			// This runs after the speculation cleanup on every exit path, and it closes the scope
			// opened by BeginColumnAlias.
			EndColumnAlias();
		}
		return ;
	}
	// $ANTLR end "orderingClause"
}
