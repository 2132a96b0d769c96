/*
 * Recursive-descent rules of RedShiftPlParser that recognise a reindex target, a rollback
 * statement and the chain of rules behind a select statement, reading tokens from the ANTLR stream
 * in input. Rules mostly peek at input.LA(1), choose an alternative by comparing token types, then
 * consume tokens with Match or NextToken or descend into sub-rules bracketed by PushFollow and a
 * decrement of followingStackPointer_. The select path runs selectStatement, selectStatementFormat
 * and selectStatementFormatAliases, then either simpleQuery or enclosedSubQuery; simpleQuery calls
 * query, which starts with queryStart, and queryTail may follow. The rules share the failed flag,
 * the backtracking depth and recoveryMode: after every Match or sub-rule call a set failed flag
 * makes the caller return at once. Each finally block clears synpredHelper only at backtracking
 * depth zero under Full recovery.
 */
using System;

using Antlr.Runtime;
using Devart.Common;
using Devart.DbForge.DeclarationRepository;

namespace Devart.DbForge.LanguageService.PgSql
{
	public partial class RedShiftPlParser: PgSqlParserBase
	{
		/// <summary>
		/// Picks one of two target forms from the first token. Token 583 or 1249 leads to an
		/// optional 282 and a schemaObjectName. Token 341, 1143 or 1247 leads to an optional 282
		/// and a bare Identifier. Any other token is reported as a NoViableAltException for
		/// decision 568.
		/// </summary>
		public void reindexTargetType() // throws RecognitionException [1]
		{
			try
			{
				// The default of 2 never reaches the switch unchanged from a failed test, because
				// a token outside both sets returns early below.
				int alt831 = 2;
				int LA831_0 = input.LA(1);
				// This runs before the decision, so it happens whichever branch follows. When
				// suppressEmanateTokens is true, both array arguments are passed as null.
				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_831, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

				if ( (LA831_0 == 583 || LA831_0 == 1249) )
				{
					alt831 = 1;
				}
				else if ( (LA831_0 == 341 || LA831_0 == 1143 || LA831_0 == 1247) )
				{
					alt831 = 2;
				}
				else
				{
					// The exception is handed to ProcessSyntaxError instead of being thrown, so
					// the catch block does not run for it and the rule returns without having
					// matched anything. ConfirmLookAheadTokens gets false here, whereas a missed
					// optional token below passes true.
					NoViableAltException nvae = new NoViableAltException("", 568, 0, input);
					ConfirmLookAheadTokens(-1, false);

					ProcessSyntaxError(nvae);

					return ;
				}

				switch ( alt831 ) 
				{
					case 1:
						// Set match: the single lookahead token is taken with NextToken and
						// errorRecovery and failed are cleared, as Match would do for a single
						// token type.
						if ( input.LA(1) == 583 || input.LA(1) == 1249 )
						{
							EmanateFollowTokens(1, FOLLOW_set_in_reindexTargetType14134, PHRASE_FOLLOW_set_in_reindexTargetType14134);
							NextToken(CHECK_ARRAY_832);
							errorRecovery = false;failed = false;
						}
						else
						{
							MismatchedSetException mse = new MismatchedSetException(null, input);
							ProcessSyntaxError(mse);

							return ;
						}

						int alt832 = 2;
						int LA832_0 = input.LA(1);
						EmanateFollowTokens(-1, base.suppressEmanateTokens ? null : CHECK_ARRAY_833, true, base.suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

						// Token 282 is optional. When it is absent and recoveryMode is Full,
						// ConfirmLookAheadTokens(-1, true) is called and parsing goes on to the
						// name, so a missing 282 is not an error.
						if ( (LA832_0 == 282) )
						{
							alt832 = 1;
						}
						else if (recoveryMode == SyntaxErrorRecoveryMode.Full)
						{
							ConfirmLookAheadTokens(-1, true);
						}

						if ( alt832 == 1 )
						{
							Match(input, 282, FOLLOW_282_in_reindexTargetType14142, PHRASE_FOLLOW_282_in_reindexTargetType14142); if (failed) return ;
						}

						// The FOLLOW set pushed here is popped by the decrement after the call,
						// keeping the follow stack balanced around schemaObjectName.
						PushFollow(FOLLOW_schemaObjectName_in_reindexTargetType14145);
						schemaObjectName();

						EmanateFollowTokens(-1, FOLLOW_schemaObjectName_in_reindexTargetType14145, PHRASE_FOLLOW_schemaObjectName_in_reindexTargetType14145);
						            followingStackPointer_--;
						        if (failed) return ;
						break;
					case 2:
						if ( input.LA(1) == 341 || input.LA(1) == 1143 || input.LA(1) == 1247 )
						{
							EmanateFollowTokens(1, FOLLOW_set_in_reindexTargetType14150, PHRASE_FOLLOW_set_in_reindexTargetType14150);
							NextToken(CHECK_ARRAY_834);
							errorRecovery = false;failed = false;
						}
						else
						{
							MismatchedSetException mse = new MismatchedSetException(null, input);
							ProcessSyntaxError(mse);

							return ;
						}

						int alt833 = 2;
						int LA833_0 = input.LA(1);
						EmanateFollowTokens(-1, base.suppressEmanateTokens ? null : CHECK_ARRAY_835, true, base.suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

						if ( (LA833_0 == 282) )
						{
							alt833 = 1;
						}
						else if (recoveryMode == SyntaxErrorRecoveryMode.Full)
						{
							ConfirmLookAheadTokens(-1, true);
						}

						if ( alt833 == 1 )
						{
							Match(input, 282, FOLLOW_282_in_reindexTargetType14162, PHRASE_FOLLOW_282_in_reindexTargetType14162); if (failed) return ;
						}

						// Unlike the first form, this one ends in a single Identifier token rather
						// than a schema-qualified name.
						Match(input, Identifier, FOLLOW_Identifier_in_reindexTargetType14165, PHRASE_FOLLOW_Identifier_in_reindexTargetType14165); if (failed) return ;
						break;
				}

			}
			catch (RecognitionException e)
			{
				// A RecognitionException thrown by Match or by a sub-rule is reported, and then
				// Recover resynchronises the stream. The method still returns normally to its
				// caller.
				ReportError(e);
				Recover(input, e);
			}
			finally 
			{
				// The backtracking == 0 test keeps speculative passes from clearing synpredHelper.
				// Only the outermost, real parse under Full recovery does so.
				if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Full)
				{
					synpredHelper.Clear(backtracking);
				}
			}

			return ;
		}

		/// <summary>
		/// Parses token 1125, an optional token from {1295, 1406}, and then an optional group made
		/// of 144, an optional 827 and a required 248. For example, with the input 1125 144 248,
		/// the set is skipped, 144 matches, 827 is skipped and 248 matches.
		/// </summary>
		public void rollbackStatement() // throws RecognitionException [1]
		{   
			// The node is created before the try block, so the CloseNode(false) in finally pairs
			// with it on success, on an early return on failed and after recovery.
			CreateNode(ParsedStatementKind.Rollback, false, VisibilityState.Unconditional);  
			        
			try 
			{
			    Match(input, 1125, FOLLOW_1125_in_rollbackStatement14182, PHRASE_FOLLOW_1125_in_rollbackStatement14182); if (failed) return ;
			    	    int alt834 = 2;
				int LA834_0 = input.LA(1);
				EmanateFollowTokens(-1, base.suppressEmanateTokens ? null : CHECK_ARRAY_836, true, base.suppressEmanateTokens ? null : PHRASE_ARRAY_317);

				if ( (LA834_0 == 1295 || LA834_0 == 1406) )
				{
					alt834 = 1;
				}
				else if (recoveryMode == SyntaxErrorRecoveryMode.Full)
				{
					ConfirmLookAheadTokens(-1, true);
				}

				// The switch has only case 1. When the lookahead is neither 1295 nor 1406, alt834
				// stays 2 and nothing is consumed.
				switch ( alt834 ) 
				{
					case 1:
						if ( input.LA(1) == 1295 || input.LA(1) == 1406 )
						{
							EmanateFollowTokens(1, FOLLOW_set_in_rollbackStatement14184, PHRASE_FOLLOW_set_in_rollbackStatement14184);
							NextToken(CHECK_ARRAY_837);
							errorRecovery = false;failed = false;
						}
						else
						{
							MismatchedSetException mse = new MismatchedSetException(null, input);
							ProcessSyntaxError(mse);

							return ;
						}

						break;
				}

			    	    int alt835 = 2;
				int LA835_0 = input.LA(1);
				EmanateFollowTokens(-1, base.suppressEmanateTokens ? null : CHECK_ARRAY_838, true, base.suppressEmanateTokens ? null : PHRASE_ARRAY_318);

				if ( (LA835_0 == 144) )
				{
					alt835 = 1;
				}
				else if (recoveryMode == SyntaxErrorRecoveryMode.Full)
				{
					ConfirmLookAheadTokens(-1, true);
				}

				// After 1125, 144 is the only token that opens the trailing group. Without it, the
				// rule ends after the optional set.
				if ( alt835 == 1 )
				{
				    Match(input, 144, FOLLOW_144_in_rollbackStatement14194, PHRASE_FOLLOW_144_in_rollbackStatement14194); if (failed) return ;
				    	    int alt836 = 2;
					int LA836_0 = input.LA(1);
					EmanateFollowTokens(-1, base.suppressEmanateTokens ? null : CHECK_ARRAY_839, true, base.suppressEmanateTokens ? null : PHRASE_ARRAY_319);

					if ( (LA836_0 == 827) )
					{
						alt836 = 1;
					}
					else if (recoveryMode == SyntaxErrorRecoveryMode.Full)
					{
						ConfirmLookAheadTokens(-1, true);
					}

					if ( alt836 == 1 )
					{
					    Match(input, 827, FOLLOW_827_in_rollbackStatement14196, PHRASE_FOLLOW_827_in_rollbackStatement14196); if (failed) return ;
					}

				    // Once 144 has matched, 248 is required, whether or not 827 appeared. A
				    // missing 248 makes Match set failed or throw.
				    Match(input, 248, FOLLOW_248_in_rollbackStatement14199, PHRASE_FOLLOW_248_in_rollbackStatement14199); if (failed) return ;
				}

			}
			catch (RecognitionException e)
			{
				ReportError(e);
				Recover(input, e);
			}
			finally 
			{
				if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Full)
				{
					synpredHelper.Clear(backtracking);
				}

			    CloseNode(false);
			}

			return ;
		}

		/// <summary>
		/// Returns the IScope produced by CloseSelectNode, or null when CreateSelectNode(false)
		/// returned false. On a normal finish, or after a caught exception, the value assigned in
		/// finally is the one returned.
		/// </summary>
		public IScope selectStatement() // throws RecognitionException [1]
		{   
			IScope resolver = null;
			EditionLimits = false;
			        
			// The result decides in finally whether CloseSelectNode is called, so a node is only
			// closed if this call opened it.
			bool createSelectNode = CreateSelectNode(false);
			        
			try 
			{
			    PushFollow(FOLLOW_selectStatementFormat_in_selectStatement14227);
			    selectStatementFormat();

			    EmanateFollowTokens(-1, FOLLOW_selectStatementFormat_in_selectStatement14227, PHRASE_FOLLOW_selectStatementFormat_in_selectStatement14227);
			            followingStackPointer_--;
			        // In C#, this return captures the value of resolver (still null) before
			        // finally runs. A failed parse therefore returns null even though the node is
			        // still closed in finally.
			        if (failed) return resolver;}
			catch (RecognitionException e)
			{
				ReportError(e);
				Recover(input, e);
			}
			finally 
			{
				if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Full)
				{
					synpredHelper.Clear(backtracking);
				}

			    resolver = createSelectNode ? CloseSelectNode() : null;
			}

			return resolver;
		}

		/// <summary>
		/// Wraps selectStatementFormatAliases between StartFormatSelectStatement and
		/// EndFormatSelectStatement. The flag from the start call is handed back to the end call,
		/// together with an Action bound to this same rule.
		/// </summary>
		public void selectStatementFormat() // throws RecognitionException [1]
		{   
			bool previousResolveState = StartFormatSelectStatement();
			        
			try 
			{
			    PushFollow(FOLLOW_selectStatementFormatAliases_in_selectStatementFormat14249);
			    selectStatementFormatAliases();

			    EmanateFollowTokens(-1, FOLLOW_selectStatementFormatAliases_in_selectStatementFormat14249, PHRASE_FOLLOW_selectStatementFormatAliases_in_selectStatementFormat14249);
			            followingStackPointer_--;
			        if (failed) return ;}
			catch (RecognitionException e)
			{
				ReportError(e);
				Recover(input, e);
			}
			finally 
			{
				if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Full)
				{
					synpredHelper.Clear(backtracking);
				}

			    // This is in finally, so the saved state is passed back even when the rule returns
			    // early on failed or after recovery.
			    EndFormatSelectStatement(previousResolveState, new System.Action(selectStatementFormat));
			}

			return ;
		}

		/// <summary>
		/// Token 1155 leads to simpleQuery; token 73 leads to enclosedSubQuery, followed by an
		/// optional queryTail. Any other token is reported for decision 573. BeginAddingAlias and
		/// EndAddingAlias bracket the rule in the same save-and-restore pattern that
		/// selectStatementFormat uses.
		/// </summary>
		public void selectStatementFormatAliases() // throws RecognitionException [1]
		{   
			bool prevAddingAliasState = BeginAddingAlias();
			        
			try 
			{
			    	    int alt837 = 2;
				int LA837_0 = input.LA(1);
				EmanateFollowTokens(-1, base.suppressEmanateTokens ? null : CHECK_ARRAY_840, true, base.suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

				if ( (LA837_0 == 1155) )
				{
					alt837 = 1;
				}
				else if ( (LA837_0 == 73) )
				{
					alt837 = 2;
				}
				else 
				{
					NoViableAltException nvae = new NoViableAltException("", 573, 0, input);
					ConfirmLookAheadTokens(-1, false);

					ProcessSyntaxError(nvae);

					return ;
				}

				switch ( alt837 ) 
				{
				    case 1 :
				        PushFollow(FOLLOW_simpleQuery_in_selectStatementFormatAliases14271);
				        simpleQuery();

				        EmanateFollowTokens(-1, FOLLOW_simpleQuery_in_selectStatementFormatAliases14271, PHRASE_FOLLOW_simpleQuery_in_selectStatementFormatAliases14271);
				        followingStackPointer_--;
				        if (failed) return ;
				        break;
				    case 2 :
				        PushFollow(FOLLOW_enclosedSubQuery_in_selectStatementFormatAliases14276);
				        enclosedSubQuery(Comment);

				        EmanateFollowTokens(-1, FOLLOW_enclosedSubQuery_in_selectStatementFormatAliases14276, PHRASE_FOLLOW_enclosedSubQuery_in_selectStatementFormatAliases14276);
				        followingStackPointer_--;
				        if (failed) return ;
				        	    int alt838 = 2;
					int LA838_0 = input.LA(1);
					EmanateFollowTokens(-1, base.suppressEmanateTokens ? null : CHECK_ARRAY_841, true, base.suppressEmanateTokens ? null : PHRASE_ARRAY_320);

					// These eight token types are exactly the union of the two sets that queryTail
					// tests. Keeping them equal means queryTail is only entered when one of its
					// alternatives can start; otherwise it would report a NoViableAltException.
					if ( (LA838_0 == 446 || LA838_0 == 495 || LA838_0 == 507 || LA838_0 == 622 || LA838_0 == 754 || LA838_0 == 873 || LA838_0 == 888 || LA838_0 == 1351) )
					{
						alt838 = 1;
					}
					else if (recoveryMode == SyntaxErrorRecoveryMode.Full)
					{
						ConfirmLookAheadTokens(-1, true);
					}

					if ( alt838 == 1 )
					{
				        PushFollow(FOLLOW_queryTail_in_selectStatementFormatAliases14279);
				        queryTail();

				        EmanateFollowTokens(-1, FOLLOW_queryTail_in_selectStatementFormatAliases14279, PHRASE_FOLLOW_queryTail_in_selectStatementFormatAliases14279);
				        followingStackPointer_--;
				        if (failed) return ;
					}

				        break;
				}

			}
			catch (RecognitionException e)
			{
				ReportError(e);
				Recover(input, e);
			}
			finally 
			{
				if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Full)
				{
					synpredHelper.Clear(backtracking);
				}

			    EndAddingAlias(prevAddingAliasState, new System.Action(selectStatementFormatAliases));
			}

			return ;
		}

		/// <summary>
		/// Parses a query, followed by a queryTail when the next token is one of the same eight
		/// token types that selectStatementFormatAliases checks after a subquery.
		/// </summary>
		public void simpleQuery() // throws RecognitionException [1]
		{   
			try 
			{
			    PushFollow(FOLLOW_query_in_simpleQuery14296);
			    query();

			    EmanateFollowTokens(-1, FOLLOW_query_in_simpleQuery14296, PHRASE_FOLLOW_query_in_simpleQuery14296);
			        followingStackPointer_--;
			        if (failed) return ;
			    	    int alt839 = 2;
				int LA839_0 = input.LA(1);
				EmanateFollowTokens(-1, base.suppressEmanateTokens ? null : CHECK_ARRAY_842, true, base.suppressEmanateTokens ? null : PHRASE_ARRAY_321);

				if ( (LA839_0 == 446 || LA839_0 == 495 || LA839_0 == 507 || LA839_0 == 622 || LA839_0 == 754 || LA839_0 == 873 || LA839_0 == 888 || LA839_0 == 1351) )
				{
					alt839 = 1;
				}
				else if (recoveryMode == SyntaxErrorRecoveryMode.Full)
				{
					ConfirmLookAheadTokens(-1, true);
				}

				if ( alt839 == 1 )
				{
			        PushFollow(FOLLOW_queryTail_in_simpleQuery14298);
			        queryTail();

			        EmanateFollowTokens(-1, FOLLOW_queryTail_in_simpleQuery14298, PHRASE_FOLLOW_queryTail_in_simpleQuery14298);
			        followingStackPointer_--;
			        if (failed) return ;
				}

			}
			catch (RecognitionException e)
			{
				ReportError(e);
				Recover(input, e);
			}
			finally 
			{
				if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Full)
				{
					synpredHelper.Clear(backtracking);
				}
			}

			return ;
		}

		/// <summary>
		/// Parses queryStart, then tries each optional clause once in a fixed order: fromClause on
		/// 517, whereClause on 1396, groupByClause on 539, havingClause on 556 and windowClause on
		/// 1400. For example, if 539 comes before 517, the FROM test fails and the group-by clause
		/// is parsed, but a later 517 is left unconsumed for the caller.
		/// </summary>
		public void query() // throws RecognitionException [1]
		{   
			// Like selectStatement, this may open its own select node, so a nested query can get a
			// node of its own.
			bool createSelectNode = CreateSelectNode(false);
			        
			try 
			{
			    PushFollow(FOLLOW_queryStart_in_query14316);
			    queryStart();

			    EmanateFollowTokens(-1, FOLLOW_queryStart_in_query14316, PHRASE_FOLLOW_queryStart_in_query14316);
			        followingStackPointer_--;
			        if (failed) return ;
			    	    int alt840 = 2;
				int LA840_0 = input.LA(1);
				EmanateFollowTokens(-1, base.suppressEmanateTokens ? null : CHECK_ARRAY_843, true, base.suppressEmanateTokens ? null : PHRASE_ARRAY_322);

				if ( (LA840_0 == 517) )
				{
					alt840 = 1;
				}
				else if (recoveryMode == SyntaxErrorRecoveryMode.Full)
				{
					ConfirmLookAheadTokens(-1, true);
				}

				if ( alt840 == 1 )
				{
			        PushFollow(FOLLOW_fromClause_in_query14318);
			        fromClause();

			        EmanateFollowTokens(-1, FOLLOW_fromClause_in_query14318, PHRASE_FOLLOW_fromClause_in_query14318);
			        followingStackPointer_--;
			        if (failed) return ;
				}

			    	    int alt841 = 2;
				int LA841_0 = input.LA(1);
				EmanateFollowTokens(-1, base.suppressEmanateTokens ? null : CHECK_ARRAY_844, true, base.suppressEmanateTokens ? null : PHRASE_ARRAY_323);

				if ( (LA841_0 == 1396) )
				{
					alt841 = 1;
				}
				else if (recoveryMode == SyntaxErrorRecoveryMode.Full)
				{
					ConfirmLookAheadTokens(-1, true);
				}

				if ( alt841 == 1 )
				{
			        PushFollow(FOLLOW_whereClause_in_query14321);
			        whereClause();

			        EmanateFollowTokens(-1, FOLLOW_whereClause_in_query14321, PHRASE_FOLLOW_whereClause_in_query14321);
			        followingStackPointer_--;
			        if (failed) return ;
				}

			    	    int alt842 = 2;
				int LA842_0 = input.LA(1);
				EmanateFollowTokens(-1, base.suppressEmanateTokens ? null : CHECK_ARRAY_845, true, base.suppressEmanateTokens ? null : PHRASE_ARRAY_324);

				if ( (LA842_0 == 539) )
				{
					alt842 = 1;
				}
				else if (recoveryMode == SyntaxErrorRecoveryMode.Full)
				{
					ConfirmLookAheadTokens(-1, true);
				}

				if ( alt842 == 1 )
				{
			        PushFollow(FOLLOW_groupByClause_in_query14324);
			        groupByClause();

			        EmanateFollowTokens(-1, FOLLOW_groupByClause_in_query14324, PHRASE_FOLLOW_groupByClause_in_query14324);
			        followingStackPointer_--;
			        if (failed) return ;
				}

			    	    int alt843 = 2;
				int LA843_0 = input.LA(1);
				EmanateFollowTokens(-1, base.suppressEmanateTokens ? null : CHECK_ARRAY_846, true, base.suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

				if ( (LA843_0 == 556) )
				{
					alt843 = 1;
				}
				else if (recoveryMode == SyntaxErrorRecoveryMode.Full)
				{
					ConfirmLookAheadTokens(-1, true);
				}

				if ( alt843 == 1 )
				{
			        PushFollow(FOLLOW_havingClause_in_query14327);
			        havingClause();

			        EmanateFollowTokens(-1, FOLLOW_havingClause_in_query14327, PHRASE_FOLLOW_havingClause_in_query14327);
			        followingStackPointer_--;
			        if (failed) return ;
				}

			    	    int alt844 = 2;
				int LA844_0 = input.LA(1);
				EmanateFollowTokens(-1, base.suppressEmanateTokens ? null : CHECK_ARRAY_847, true, base.suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

				if ( (LA844_0 == 1400) )
				{
					alt844 = 1;
				}
				else if (recoveryMode == SyntaxErrorRecoveryMode.Full)
				{
					ConfirmLookAheadTokens(-1, true);
				}

				if ( alt844 == 1 )
				{
			        PushFollow(FOLLOW_windowClause_in_query14330);
			        windowClause();

			        EmanateFollowTokens(-1, FOLLOW_windowClause_in_query14330, PHRASE_FOLLOW_windowClause_in_query14330);
			        followingStackPointer_--;
			        if (failed) return ;
				}

			}
			catch (RecognitionException e)
			{
				ReportError(e);
				Recover(input, e);
			}
			finally 
			{
				if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Full)
				{
					synpredHelper.Clear(backtracking);
				}

			    // Here the scope returned by CloseSelectNode is discarded; only selectStatement
			    // hands it back to its caller.
			    if (createSelectNode)
			        CloseSelectNode();
			}

			return ;
		}

		public void intoClause() // throws RecognitionException [1]
		{   
			try 
			{
			}
			finally 
			{
				if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Full)
				{
					synpredHelper.Clear(backtracking);
				}
			}

			return ;
		}

		/// <summary>
		/// Matches token 1155 and then the select list. StartRecoveryRange before the try block is
		/// paired with EndRecoveryRange in finally, so the range is closed on every exit path.
		/// </summary>
		public void queryStart() // throws RecognitionException [1]
		{   
			StartRecoveryRange(true, selectListRecoveryRange);
			        
			try 
			{
			    Match(input, 1155, FOLLOW_1155_in_queryStart14368, PHRASE_FOLLOW_1155_in_queryStart14368); if (failed) return ;
			    PushFollow(FOLLOW_queryStartBody_in_queryStart14370);
			    queryStartBody();

			    EmanateFollowTokens(-1, FOLLOW_queryStartBody_in_queryStart14370, PHRASE_FOLLOW_queryStartBody_in_queryStart14370);
			            followingStackPointer_--;
			        if (failed) return ;
			    // Runs only outside backtracking, after the select list has been parsed. It is
			    // given 517, the token that opens fromClause in query, and the array {1351, 622,
			    // 446}, the same three tokens that route queryTail into queryUnion.
			    if ( backtracking==0 ) {
			       TryRecoverOnToken(517, new int[] {1351, 622, 446});  
			     }
			}
			catch (RecognitionException e)
			{
				ReportError(e);
				Recover(input, e);
			}
			finally 
			{
				if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Full)
				{
					synpredHelper.Clear(backtracking);
				}

			    EndRecoveryRange();
			}

			return ;
		}

		public void queryStartBody() // throws RecognitionException [1]
		{   
			try 
			{
			    PushFollow(FOLLOW_selectList_in_queryStartBody14386);
			    selectList();

			    EmanateFollowTokens(-1, FOLLOW_selectList_in_queryStartBody14386, PHRASE_FOLLOW_selectList_in_queryStartBody14386);
			            followingStackPointer_--;
			        if (failed) return ;}
			catch (RecognitionException e)
			{
				ReportError(e);
				Recover(input, e);
			}
			finally 
			{
				if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Full)
				{
					synpredHelper.Clear(backtracking);
				}
			}

			return ;
		}

		/// <summary>
		/// Splits the eight tail tokens into two groups. Tokens 495, 507, 754, 873 and 888 lead to
		/// queryTailBase, while 446, 622 and 1351 lead to queryUnion. For example, with lookahead
		/// 622 the second test matches, alt845 becomes 2 and queryUnion runs. Any other token is
		/// reported for decision 580.
		/// </summary>
		public void queryTail() // throws RecognitionException [1]
		{   
			try 
			{
			    	    int alt845 = 2;
			    	    int LA845_0 = input.LA(1);
				EmanateFollowTokens(-1, base.suppressEmanateTokens ? null : CHECK_ARRAY_848, true, base.suppressEmanateTokens ? null : PHRASE_ARRAY_325);

				if ( (LA845_0 == 495 || LA845_0 == 507 || LA845_0 == 754 || LA845_0 == 873 || LA845_0 == 888) )
				{
					alt845 = 1;
				}
				else if ( (LA845_0 == 446 || LA845_0 == 622 || LA845_0 == 1351) )
				{
					alt845 = 2;
				}
				else 
				{
					NoViableAltException nvae = new NoViableAltException("", 580, 0, input);
					ConfirmLookAheadTokens(-1, false);

					ProcessSyntaxError(nvae);

					return ;
				}

				switch ( alt845 ) 
				{
				    case 1 :
				        PushFollow(FOLLOW_queryTailBase_in_queryTail14397);
				        queryTailBase();

				        EmanateFollowTokens(-1, FOLLOW_queryTailBase_in_queryTail14397, PHRASE_FOLLOW_queryTailBase_in_queryTail14397);
				        followingStackPointer_--;
				        if (failed) return ;
				        break;
				    case 2 :
				        PushFollow(FOLLOW_queryUnion_in_queryTail14402);
				        queryUnion();

				        EmanateFollowTokens(-1, FOLLOW_queryUnion_in_queryTail14402, PHRASE_FOLLOW_queryUnion_in_queryTail14402);
				        followingStackPointer_--;
				        if (failed) return ;
				        break;
				}

			}
			catch (RecognitionException e)
			{
				ReportError(e);
				Recover(input, e);
			}
			finally 
			{
				if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Full)
				{
					synpredHelper.Clear(backtracking);
				}
			}

			return ;
		}
	}
}
