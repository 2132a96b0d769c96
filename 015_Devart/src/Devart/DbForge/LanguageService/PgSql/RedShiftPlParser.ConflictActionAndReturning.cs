/*
 * Recursive-descent rules on the ANTLR runtime that recognize a conflict target item, a conflict
 * action, column assignment lists, parenthesized subqueries and a returning clause. Each rule
 * peeks at tokens with input.LA and reports the candidate tokens at that point through
 * EmanateFollowTokens. Before each sub-rule call it pushes a follow set with PushFollow and
 * afterwards pops it with followingStackPointer_--, returning at once if the shared failed flag is
 * set. Context tags (Do/Tag), formatting Start/End hooks and stack bookkeeping run only when
 * backtracking is 0, so speculative synpred passes leave them untouched. Every rule catches
 * RecognitionException, reports and recovers, and clears synpredHelper at the top backtracking
 * level in FullRecognition mode.
 */
using Antlr.Runtime;
using BitSet = Antlr.Runtime.BitSet;
using Hashtable = System.Collections.Hashtable;
using Devart.DbForge.SqlComplete;
using Devart.Common.LanguageService;
using Devart.DbForge.DeclarationRepository;
namespace Devart.DbForge.LanguageService.PgSql
{
public partial class RedShiftPlParser : PgSqlParserBase
{
            /// <summary>
            /// Parses an indexColumnExpression, then an optional collation when the next token is
            /// 268, then an optional identifier. The item is tagged as regular context right after
            /// the expression and again at the end.
            /// </summary>
            public void conflictTargetItem()
	{

		
		try
		{
			// The pushed follow set tells error recovery what may come after the sub-rule. The
			// decrement three lines below pops it, and it must run before any return so that the
			// follow stack stays balanced.
			PushFollow(FOLLOW_indexColumnExpression_in_conflictTargetItem12364);
			indexColumnExpression();
			EmanateFollowTokens(-1, FOLLOW_indexColumnExpression_in_conflictTargetItem12364, PHRASE_FOLLOW_indexColumnExpression_in_conflictTargetItem12364);
			followingStackPointer_--;
			// When failed is set after a sub-rule, return immediately so that no later match or
			// action runs on a broken parse path.
			if (failed) return ;
			if ( (backtracking==0) )
			{
			 Do(Tag((int)CodeContexts.CONTEXT_REGULAR), TE(-1));
			}
			int alt763 = 2;
			int LA763_0 = input.LA(1);
			// Reports which tokens are acceptable at this optional point. When
			// suppressEmanateTokens is set, null arrays are passed instead.
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_708, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
			// alt763 starts at 2, meaning "skip". Any token other than 268 leaves it there, so the
			// collation is simply absent and no error is raised.
			if (LA763_0 == 268)
			{
				alt763 = 1;
			}
			else if (recoveryMode == SyntaxErrorRecoveryMode.FullRecognition)
			{
				// The lookahead is confirmed only in FullRecognition mode, and only on the path
				// where the optional part is skipped.
				ConfirmLookAheadTokens(-1, true);
			}

			switch (alt763) 
			{
			    case 1 :
			        {
			        PushFollow(FOLLOW_collation_in_conflictTargetItem12368);
			        collation();
			        EmanateFollowTokens(-1, FOLLOW_collation_in_conflictTargetItem12368, PHRASE_FOLLOW_collation_in_conflictTargetItem12368);
			        followingStackPointer_--;
			        if (failed) return ;
			        }
			        break;
			
			}

			int alt764 = 2;
			int LA764_0 = input.LA(1);
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_709, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
			// MetaIdentifier computes the token type that counts as an identifier at position 1,
			// so the trailing identifier is optional in the same way as the collation.
			if (LA764_0 == MetaIdentifier(1, CHECK_ARRAY_EMPTY))
			{
				alt764 = 1;
			}
			else if (recoveryMode == SyntaxErrorRecoveryMode.FullRecognition)
			{
				ConfirmLookAheadTokens(-1, true);
			}
			switch (alt764) 
			{
			    case 1 :
			        {
			        Match(input, Identifier, FOLLOW_Identifier_in_conflictTargetItem12371, PHRASE_FOLLOW_Identifier_in_conflictTargetItem12371); if (failed) return ;
			        }
			        break;
			
			}

			if ( (backtracking==0) )
			{
			  Do(Tag((int)CodeContexts.CONTEXT_REGULAR)); 
			}

		}
		catch (RecognitionException re)
		{
			// The error is reported and the input resynchronized inside the method, so callers
			// never see the exception. They continue as if the rule returned.
			ReportError(re);
			Recover(input,re);
		}
		finally 
			{
			// do for sure before leaving
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.FullRecognition) { synpredHelper.Clear(backtracking); }
			}
		return ;
	}
	/// <summary>
	/// Both alternatives start with token 401. The second token chooses between them: 848 ends the
	/// action, while 1363 is followed by columnAssignments and an optional whereClause.
	/// </summary>
	public void conflictAction()
	{

		
		try
		{
			int alt766 = 2;
			int LA766_0 = input.LA(1);
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_710, true, suppressEmanateTokens ? null : PHRASE_ARRAY_283);
			if (LA766_0 == 401)
			{
				// The first token is shared, so a second token of lookahead decides. For example,
				// 401 848 selects alt 1 and 401 1363 selects alt 2.
				int LA766_1 = input.LA(2);
				EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_711, true, suppressEmanateTokens ? null : PHRASE_ARRAY_284);
				if (LA766_1 == 848)
				{
					alt766 = 1;
				}
				else if (LA766_1 == 1363)
				{
					alt766 = 2;
				}
				else
				{
					// Any other second token is a syntax error at decision 483, state 1. It is
					// handed to ProcessSyntaxError and the rule returns without consuming
					// anything.
					NoViableAltException nvae_d766s1 =
						new NoViableAltException("", 483, 1, input);

					ConfirmLookAheadTokens(1,false);
					ProcessSyntaxError(nvae_d766s1);
					return ;
				}
			}
			else
			{
				// A first token other than 401 fails the same decision at state 0, with the
				// lookahead offset -1 instead of 1.
				NoViableAltException nvae_d766s0 =
					new NoViableAltException("", 483, 0, input);

				ConfirmLookAheadTokens(-1,false);
				ProcessSyntaxError(nvae_d766s0);
				return ;
			}

			switch (alt766) 
			{
			    case 1 :
			        {
			        // Matches the two tokens the lookahead has already inspected, in the same
			        // order.
			        Match(input, 401, FOLLOW_401_in_conflictAction12383, PHRASE_FOLLOW_401_in_conflictAction12383); if (failed) return ;
			        Match(input, 848, FOLLOW_848_in_conflictAction12385, PHRASE_FOLLOW_848_in_conflictAction12385); if (failed) return ;
			        }
			        break;
			    case 2 :
			        {
			        Match(input, 401, FOLLOW_401_in_conflictAction12390, PHRASE_FOLLOW_401_in_conflictAction12390); if (failed) return ;
			        Match(input, 1363, FOLLOW_1363_in_conflictAction12392, PHRASE_FOLLOW_1363_in_conflictAction12392); if (failed) return ;
			        PushFollow(FOLLOW_columnAssignments_in_conflictAction12394);
			        columnAssignments();
			        EmanateFollowTokens(-1, FOLLOW_columnAssignments_in_conflictAction12394, PHRASE_FOLLOW_columnAssignments_in_conflictAction12394);
			        followingStackPointer_--;
			        if (failed) return ;
			        int alt765 = 2;
			        int LA765_0 = input.LA(1);
			        EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_712, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
			        // The whereClause is parsed only when token 1396 follows the assignments.
			        // Otherwise it is skipped without error.
			        if (LA765_0 == 1396)
			        {
			            alt765 = 1;
			        }
			        else if (recoveryMode == SyntaxErrorRecoveryMode.FullRecognition)
			        {
			            ConfirmLookAheadTokens(-1, true);
			        }

			        switch (alt765) 
			        {
			            case 1 :
			                {
			                PushFollow(FOLLOW_whereClause_in_conflictAction12396);
			                whereClause();
			                EmanateFollowTokens(-1, FOLLOW_whereClause_in_conflictAction12396, PHRASE_FOLLOW_whereClause_in_conflictAction12396);
			                followingStackPointer_--;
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
			ReportError(re);
			Recover(input,re);
		}
		finally 
			{
			// do for sure before leaving
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.FullRecognition) { synpredHelper.Clear(backtracking); }
			}
		return ;
	}
	/// <summary>
	/// Matches token 1167 followed by a column assignment list. StartFormatSetClause is called
	/// before the match, FormatSetClause after token 1167, and EndFormatSetClause after the list.
	/// </summary>
	public void columnAssignments()
	{
		// Called before the try block, so it runs on every entry, including during backtracking.
		// The later two formatting calls run only at backtracking level 0.
		StartFormatSetClause();
		
		try
		{
			{
			Match(input, 1167, FOLLOW_1167_in_columnAssignments12420, PHRASE_FOLLOW_1167_in_columnAssignments12420); if (failed) return ;
			if ( (backtracking==0) )
			{
			   FormatSetClause(); 
			}
			PushFollow(FOLLOW_columnAssignmentsList_in_columnAssignments12424);
			columnAssignmentsList();
			EmanateFollowTokens(-1, FOLLOW_columnAssignmentsList_in_columnAssignments12424, PHRASE_FOLLOW_columnAssignmentsList_in_columnAssignments12424);
			followingStackPointer_--;
			if (failed) return ;
			if ( (backtracking==0) )
			{
			 // Reached only when the whole list parsed without failed being set.
			 EndFormatSetClause(); 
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
			// do for sure before leaving
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.FullRecognition) { synpredHelper.Clear(backtracking); }
			}
		return ;
	}
	/// <summary>
	/// Parses one or more columnAssignment items separated by token 77, wrapped by the set-list
	/// formatting hooks.
	/// </summary>
	public void columnAssignmentsList()
	{
		// The returned flag is kept until the finally block, where EndFormatSetList receives it
		// along with this rule method as a delegate.
		bool isItemsFormat =  StartFormatSetList();
		
		try
		{
			{
			PushFollow(FOLLOW_columnAssignment_in_columnAssignmentsList12441);
			columnAssignment();
			EmanateFollowTokens(-1, FOLLOW_columnAssignment_in_columnAssignmentsList12441, PHRASE_FOLLOW_columnAssignment_in_columnAssignmentsList12441);
			followingStackPointer_--;
			if (failed) return ;
			// Each pass peeks at one token. Token 77 consumes a separator and another assignment,
			// and anything else ends the loop.
			do 
			{
				int alt768 = 2;
				int LA768_0 = input.LA(1);
				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_713, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
				if (LA768_0 == 77)
				{
					alt768 = 1;
				}
				else if (recoveryMode == SyntaxErrorRecoveryMode.FullRecognition)
				{
					ConfirmLookAheadTokens(-1, true);
				}

				// For example, with input "A 77 B 77 C X", the loop runs twice and stops at X, so
				// three assignments are parsed.
				if (alt768 != 1)
				{
					break;
				}

				if ( (backtracking==0) )
				{
				 // Runs once per separator before it is matched, so n items produce n-1 calls when
				 // not backtracking.
				 AddStackItem(); 
				}
				Match(input, 77, FOLLOW_77_in_columnAssignmentsList12446, PHRASE_FOLLOW_77_in_columnAssignmentsList12446); if (failed) return ;
				PushFollow(FOLLOW_columnAssignment_in_columnAssignmentsList12448);
				columnAssignment();
				EmanateFollowTokens(-1, FOLLOW_columnAssignment_in_columnAssignmentsList12448, PHRASE_FOLLOW_columnAssignment_in_columnAssignmentsList12448);
				followingStackPointer_--;
				if (failed) return ;
			} while (true);

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally 
			{
			// do for sure before leaving
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.FullRecognition) { synpredHelper.Clear(backtracking); }
			// Placed in finally so that it runs on every exit: normal end, early return on failed,
			// or after error recovery.
			EndFormatSetList(isItemsFormat, columnAssignmentsList);
			}
		return ;
	}
	/// <summary>
	/// Accepts two forms. The first is a single column to modify, token 96 and a valuesColumn. The
	/// second is token 73, columnsToModify, token 74, token 96, and then either a values row or an
	/// enclosed subquery.
	/// </summary>
	public void columnAssignment()
	{
		// Sets the parameter context before the try block, outside the backtracking guard, so it
		// runs even on speculative passes.
		Do(Tag((int)CodeContexts.CONTEXT_PARAMETER), TE(-1));
		
		try
		{
			int alt773 = 2;
			int LA773_0 = input.LA(1);
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_714, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
			// The identifier test comes first, then token 73, and anything else is a syntax error
			// at decision 487.
			if (LA773_0 == MetaIdentifier(1, CHECK_ARRAY_715))
			{
				alt773 = 1;
			}
			else if (LA773_0 == 73)
			{
				alt773 = 2;
			}
			else
			{
				NoViableAltException nvae_d773s0 =
					new NoViableAltException("", 487, 0, input);

				ConfirmLookAheadTokens(-1,false);
				ProcessSyntaxError(nvae_d773s0);
				return ;
			}

			switch (alt773) 
			{
			    case 1 :
			        {
			        PushFollow(FOLLOW_columnToModify_in_columnAssignment12478);
			        columnToModify();
			        EmanateFollowTokens(-1, FOLLOW_columnToModify_in_columnAssignment12478, PHRASE_FOLLOW_columnToModify_in_columnAssignment12478);
			        followingStackPointer_--;
			        if (failed) return ;
			        if ( (backtracking==0) )
			        {
			         // Records the target column after it is parsed and before token 96 is
			         // matched. The tuple form does the same after token 74.
			         AddStackColumn(); 
			        }
			        Match(input, 96, FOLLOW_96_in_columnAssignment12482, PHRASE_FOLLOW_96_in_columnAssignment12482); if (failed) return ;
			        if ( (backtracking==0) )
			        {
			         // The right-hand side is tagged as a partial statement, and the context is
			         // reset to regular once the value is parsed.
			         Do(Tag((int)CodeContexts.CONTEXT_PARTIAL_STATEMENT), TE(-1)); 
			        }
			        PushFollow(FOLLOW_valuesColumn_in_columnAssignment12486);
			        valuesColumn();
			        EmanateFollowTokens(-1, FOLLOW_valuesColumn_in_columnAssignment12486, PHRASE_FOLLOW_valuesColumn_in_columnAssignment12486);
			        followingStackPointer_--;
			        if (failed) return ;
			        if ( (backtracking==0) )
			        {
			         Do(Tag((int)CodeContexts.CONTEXT_REGULAR)); 
			        }
			        }
			        break;
			    case 2 :
			        {
			        Match(input, 73, FOLLOW_73_in_columnAssignment12493, PHRASE_FOLLOW_73_in_columnAssignment12493); if (failed) return ;
			        PushFollow(FOLLOW_columnsToModify_in_columnAssignment12495);
			        columnsToModify();
			        EmanateFollowTokens(-1, FOLLOW_columnsToModify_in_columnAssignment12495, PHRASE_FOLLOW_columnsToModify_in_columnAssignment12495);
			        followingStackPointer_--;
			        if (failed) return ;
			        Match(input, 74, FOLLOW_74_in_columnAssignment12497, PHRASE_FOLLOW_74_in_columnAssignment12497); if (failed) return ;
			        if ( (backtracking==0) )
			        {
			         AddStackColumn(); 
			        }
			        Match(input, 96, FOLLOW_96_in_columnAssignment12501, PHRASE_FOLLOW_96_in_columnAssignment12501); if (failed) return ;
			        if ( (backtracking==0) )
			        {
			         Do(Tag((int)CodeContexts.CONTEXT_PARTIAL_STATEMENT), TE(-1)); 
			        }
			        // Decision 486 chooses the right-hand side: alt 1 is an optional 1130 plus
			        // valuesRow, and alt 2 is enclosedSubQuery.
			        int alt772 = 2;
			        int LA772_0 = input.LA(1);
			        EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_716, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
			        // Token 1130 leads straight to the values row alternative.
			        if (LA772_0 == 1130)
			        {
			            alt772 = 1;
			        }
			        else if (LA772_0 == 73)
			        {
			            // After a leading 73, the second token decides. CheckIdentifier reads
			            // position 2 and maps it to a token type using the two check arrays.
			            EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_717, true, suppressEmanateTokens ? null : PHRASE_ARRAY_285);
			            int LA772_2 = CheckIdentifier(2, CHECK_ARRAY_718, CHECK_ARRAY_719);
			            // This listed set of second tokens selects the values row. Tokens 1155,
			            // 1249, 1379 and 1403 select the subquery, 73 needs predicates, and any
			            // other token is an error.
			            switch (LA772_2) 
			            {
			            case 6:
			            case 7:
			            case 8:
			            case 9:
			            case 15:
			            case 17:
			            case 19:
			            case 27:
			            case 47:
			            case 57:
			            case 61:
			            case 76:
			            case 78:
			            case 84:
			            case 105:
			            case 107:
			            case 109:
			            case 110:
			            case 112:
			            case 152:
			            case 153:
			            case 192:
			            case 202:
			            case 206:
			            case 207:
			            case 209:
			            case 211:
			            case 212:
			            case 213:
			            case 239:
			            case 241:
			            case 249:
			            case 251:
			            case 265:
			            case 269:
			            case 304:
			            case 309:
			            case 310:
			            case 311:
			            case 320:
			            case 322:
			            case 324:
			            case 326:
			            case 327:
			            case 330:
			            case 331:
			            case 332:
			            case 367:
			            case 370:
			            case 380:
			            case 445:
			            case 452:
			            case 461:
			            case 462:
			            case 500:
			            case 501:
			            case 538:
			            case 609:
			            case 616:
			            case 623:
			            case 736:
			            case 741:
			            case 746:
			            case 749:
			            case 750:
			            case 759:
			            case 760:
			            case 784:
			            case 796:
			            case 819:
			            case 821:
			            case 845:
			            case 855:
			            case 856:
			            case 857:
			            case 861:
			            case 863:
			            case 883:
			            case 898:
			            case 914:
			            case 1022:
			            case 1060:
			            case 1065:
			            case 1086:
			            case 1087:
			            case 1088:
			            case 1089:
			            case 1090:
			            case 1091:
			            case 1092:
			            case 1093:
			            case 1094:
			            case 1123:
			            case 1130:
			            case 1132:
			            case 1166:
			            case 1187:
			            case 1217:
			            case 1218:
			            case 1219:
			            case 1223:
			            case 1232:
			            case 1238:
			            case 1268:
			            case 1270:
			            case 1307:
			            case 1309:
			            case 1371:
			            case 1380:
			            case 1381:
			            case 1383:
			            case 1386:
			            case 1416:
			            case 1419:
			            case 1420:
			            case 1421:
			            case 1422:
			            case 1423:
			            case 1424:
			            case 1425:
			            case 1426:
			            case 1438:
			            case 1441:
			            case 1442:
				            {
				            alt772 = 1;
				            }
				            break;
			            // A second 73 cannot be resolved by fixed lookahead. synpred1178 tries the
			            // row alternative speculatively first, and only if it fails is the
			            // subquery alternative tried.
			            case 73:
				            {
				            int LA772_13 = input.LA(3);
				            if ( (synpred1178()) )
				            {
				                alt772 = 1;
				            }
				            else if ( suppressEmanateTokens || (synpred1179()) )
				            {
				                alt772 = 2;
				            }
				            else 
				            {
				                NoViableAltException nvae_d772s3 =
					                new NoViableAltException("", 486, 3, input);

					            // Before reporting, FullRecognition mode runs the actions of the
					            // predicates that got furthest at the next backtracking level.
					            if ( this.recoveryMode == SyntaxErrorRecoveryMode.FullRecognition ) { ExecuteSynpredActions( this.synpredHelper.GetMostSuccessfulPredicates( this.backtracking + 1 ) ); }
					            ProcessSyntaxError(nvae_d772s3);
					            return ;
				            }
				            }
				            break;
			            case 1155:
			            case 1249:
			            case 1379:
			            case 1403:
				            {
				            alt772 = 2;
				            }
				            break;
			            default:
				            {
					            NoViableAltException nvae_d772s2 =
						            new NoViableAltException("", 486, 2, input);

					            // The second token after 73 fits no alternative, so decision 486
					            // fails at state 2.
					            ConfirmLookAheadTokens(1,false);
					            ProcessSyntaxError(nvae_d772s2);
					            return ;
				            }
			            }
			        }
			        else
			        {
				        // A first token that is neither 1130 nor 73 fails decision 486 at state 0.
				        NoViableAltException nvae_d772s0 =
					        new NoViableAltException("", 486, 0, input);

				        ConfirmLookAheadTokens(-1,false);
				        ProcessSyntaxError(nvae_d772s0);
				        return ;
			        }

			        switch (alt772) 
			        {
			            case 1 :
			                {
			                // The 1130 token is optional here, because alt 1 is also reached from
			                // a leading 73 without it.
			                int alt770 = 2;
			                int LA770_0 = input.LA(1);
			                EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_720, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
			                if (LA770_0 == 1130)
			                {
			                    alt770 = 1;
			                }
			                else if (recoveryMode == SyntaxErrorRecoveryMode.FullRecognition)
			                {
			                    ConfirmLookAheadTokens(-1, true);
			                }

			                switch (alt770) 
			                {
			                    case 1 :
			                        {
			                        Match(input, 1130, FOLLOW_1130_in_columnAssignment12508, PHRASE_FOLLOW_1130_in_columnAssignment12508); if (failed) return ;
			                        }
			                        break;
			
			                }

			                PushFollow(FOLLOW_valuesRow_in_columnAssignment12511);
			                valuesRow();
			                EmanateFollowTokens(-1, FOLLOW_valuesRow_in_columnAssignment12511, PHRASE_FOLLOW_valuesRow_in_columnAssignment12511);
			                followingStackPointer_--;
			                if (failed) return ;
			                }
			                break;
			            case 2 :
			                {
			                PushFollow(FOLLOW_enclosedSubQuery_in_columnAssignment12515);
			                // The comment context tag is passed as the formatPoint for the
			                // subquery. The returned scope is discarded.
			                enclosedSubQuery(Tag((int)CodeContexts.CONTEXT_COMMENT));
			                EmanateFollowTokens(-1, FOLLOW_enclosedSubQuery_in_columnAssignment12515, PHRASE_FOLLOW_enclosedSubQuery_in_columnAssignment12515);
			                followingStackPointer_--;
			                if (failed) return ;
			                }
			                break;
			
			        }

			        if ( (backtracking==0) )
			        {
			         Do(Tag((int)CodeContexts.CONTEXT_REGULAR)); 
			        }
			        }
			        break;
			
			}

			if ( (backtracking==0) )
			{
			 // Closes the assignment in regular context whichever alternative was taken.
			 Do(Tag((int)CodeContexts.CONTEXT_REGULAR)); 
			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally 
			{
			// do for sure before leaving
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.FullRecognition) { synpredHelper.Clear(backtracking); }
			}
		return ;
	}
	/// <summary>
	/// Matches token 73, a formatted subquery and token 74, and returns the subquery's scope. The
	/// result is null on failure and whenever backtracking is above 0.
	/// </summary>
	public IScope enclosedSubQuery(int formatPoint)
	{
		
		IScope mainScope = null;
		
		IScope q = null;
		

		    
		    // The format flag and formatPoint are both handed to EndFormatEnclosedSubquery in the
		    // finally block, pairing the start and end on every exit.
		    bool isFormat = StartFormatEnclosedSubquery(formatPoint);
		
		try
		{

			{
			// On failure, mainScope is still null, and the finally block still runs the
			// end-of-format call.
			Match(input, 73, FOLLOW_73_in_enclosedSubQuery12548, PHRASE_FOLLOW_73_in_enclosedSubQuery12548); if (failed) return mainScope;
			PushFollow(FOLLOW_subQueryWithFormatting_in_enclosedSubQuery12554);
			q = subQueryWithFormatting();
			EmanateFollowTokens(-1, FOLLOW_subQueryWithFormatting_in_enclosedSubQuery12554, PHRASE_FOLLOW_subQueryWithFormatting_in_enclosedSubQuery12554);
			followingStackPointer_--;
			if (failed) return mainScope;
			Match(input, 74, FOLLOW_74_in_enclosedSubQuery12556, PHRASE_FOLLOW_74_in_enclosedSubQuery12556); if (failed) return mainScope;
			if ( (backtracking==0) )
			{
			   // The scope is assigned only at backtracking level 0, so speculative passes always
			   // return null.
			   mainScope = q; 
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
			// do for sure before leaving
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.FullRecognition) { synpredHelper.Clear(backtracking); }
			
				// The lambda passes EndFormatSubqueryStatement to EndFormatEnclosedSubquery as a
				// callback rather than calling it here.
				EndFormatEnclosedSubquery(isFormat, () => {EndFormatSubqueryStatement();}, 
                                                   formatPoint);
			}
		return mainScope;
	}
	/// <summary>
	/// Wraps subQuery between StartFormatSubqueryStatement and EndFormatSubqueryStatement, and
	/// returns the subquery scope only after a successful top-level parse.
	/// </summary>
	public IScope subQueryWithFormatting()
	{
		IScope selectQ = null;
		
		IScope workingQ = null;
		

        // Called unconditionally before parsing. The matching end call in this method runs only on
        // success at backtracking level 0.
        StartFormatSubqueryStatement();

		
		try
		{
			{
			PushFollow(FOLLOW_subQuery_in_subQueryWithFormatting12592);
			selectQ = subQuery();
			EmanateFollowTokens(-1, FOLLOW_subQuery_in_subQueryWithFormatting12592, PHRASE_FOLLOW_subQuery_in_subQueryWithFormatting12592);
			followingStackPointer_--;
			// Returns workingQ, which is still null at this point, so a failed subquery yields no
			// scope.
			if (failed) return workingQ;
			if ( (backtracking==0) )
			{
			   // The end-of-format call and the scope hand-off happen together, so a scope is
			   // returned only when the formatting end has also run.
			   EndFormatSubqueryStatement(); workingQ = selectQ; 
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
			// do for sure before leaving
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.FullRecognition) { synpredHelper.Clear(backtracking); }
			}
		return workingQ;
	}
	/// <summary>
	/// Matches token 1119 and then returningItems. The items are tagged with comment context while
	/// they are parsed, then the context returns to regular.
	/// </summary>
	public void returningClause()
	{
		// Called before the try block on every entry. EndFormatReturningClause is reached only
		// when the items parse fully at backtracking level 0.
		StartFormatReturningClause();
		
		try
		{
			{
			Match(input, 1119, FOLLOW_1119_in_returningClause12615, PHRASE_FOLLOW_1119_in_returningClause12615); if (failed) return ;
			if ( (backtracking==0) )
			{
			 Do(Tag((int)CodeContexts.CONTEXT_COMMENT), TE(-1)); 
			}
			PushFollow(FOLLOW_returningItems_in_returningClause12619);
			returningItems();
			EmanateFollowTokens(-1, FOLLOW_returningItems_in_returningClause12619, PHRASE_FOLLOW_returningItems_in_returningClause12619);
			followingStackPointer_--;
			if (failed) return ;
			if ( (backtracking==0) )
			{
			 // Resets the context to regular before closing the returning-clause formatting, in
			 // that order.
			 Do(Tag((int)CodeContexts.CONTEXT_REGULAR));
			                    EndFormatReturningClause();
			                   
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
			// do for sure before leaving
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.FullRecognition) { synpredHelper.Clear(backtracking); }
			}
		return ;
	}
}
}
