/*
 * Parses, within a partial parser class, a conflict target item, the two forms of a conflict
 * action with their column assignments, enclosed subqueries and a returning clause. Every rule
 * reads lookahead through input.LA, publishes candidate tokens through EmanateFollowTokens,
 * chooses an alternative, and calls sub-rules between PushFollow and followingStackPointer_-- so
 * the follow stack stays balanced. Semantic actions such as Do, AddStackItem and most formatting
 * hooks run only when backtracking is 0, so speculative parses change no state. Calls nest as
 * conflictAction, columnAssignments, columnAssignmentsList, columnAssignment, then valuesColumn,
 * valuesRow or enclosedSubQuery, which wraps subQueryWithFormatting. Each rule catches
 * RecognitionException, reports and recovers, and in its finally block clears synpredHelper at top
 * level in ErrorNodesOff mode.
 */
using Antlr.Runtime;
using Devart.DbForge;
using Devart.DbForge.LanguageService.PgSql;
using Devart.DbForge.SqlComplete;

public partial class PlPgSqlParser : PgSqlParserBase
{
	/// <summary>
	/// Parses one conflict target item: an index column expression, then an optional collation when
	/// the next token is 268, then an optional identifier. A Do(131075U) call after the expression
	/// and a Do(131077U) call at the end bracket the rest of the item when not backtracking.
	/// </summary>
	public void conflictTargetItem()
		{
			try
			{
				// PushFollow records what may follow indexColumnExpression for error recovery
				// inside it, and the followingStackPointer_-- after the call pops that entry
				// again; every sub-rule call here uses this push, call, emanate, pop pattern.
				PushFollow(FOLLOW_indexColumnExpression_in_conflictTargetItem15328);
				indexColumnExpression();
				EmanateFollowTokens(-1,FOLLOW_indexColumnExpression_in_conflictTargetItem15328,PHRASE_FOLLOW_indexColumnExpression_in_conflictTargetItem15328);
				followingStackPointer_--;
				// Once failed is set, each rule returns at once, so the failure travels up through
				// every caller that checks it after its own sub-rule call.
				if (failed)
					return ;

				// Actions are skipped while backtracking, so a speculative pass through this rule
				// leaves no context opened.
				if (0 == backtracking)
				{
               			Do(131075U, CodeContexts.None, TE(-1));
               		}
				// The alternative starts at 2, which skips the optional collation; only a
				// lookahead of 268 switches it to 1.
				int alt1182 = 2;

				int LA1182_0 = input.LA(1);
				// When suppressEmanateTokens is set, null is passed in place of both arrays.
				EmanateFollowTokens(-1,suppressEmanateTokens?null:CHECK_ARRAY_787, true,suppressEmanateTokens?null:PHRASE_ARRAY_EMPTY);

				if ( LA1182_0 == 268 )
				{
				    alt1182 = 1;
				}
					else if (recoveryMode == SyntaxErrorRecoveryMode.ErrorNodesOff)
				     {
				       // Skipping an optional part is valid input, so in ErrorNodesOff mode the
				       // current lookahead is confirmed with a true flag rather than raised as an
				       // error.
				       ConfirmLookAheadTokens(-1, true);
				     }
				switch (alt1182) 
				{
				    case 1 :
				        {
						PushFollow(FOLLOW_collation_in_conflictTargetItem15332);
						collation();
						EmanateFollowTokens(-1,FOLLOW_collation_in_conflictTargetItem15332,PHRASE_FOLLOW_collation_in_conflictTargetItem15332);
						followingStackPointer_--;
						if (failed)
							return ;

				        }
				        break;

				}

				int alt1183 = 2;

				int LA1183_0 = input.LA(1);
				EmanateFollowTokens(-1,suppressEmanateTokens?null:CHECK_ARRAY_788, true,suppressEmanateTokens?null:PHRASE_ARRAY_EMPTY);

				// The identifier test goes through MetaIdentifier instead of a fixed token number,
				// and its result for position 1 is compared with the lookahead.
				if ( LA1183_0 == MetaIdentifier(1, CHECK_ARRAY_EMPTY) )
				{
				    alt1183 = 1;
				}
					else if (recoveryMode == SyntaxErrorRecoveryMode.ErrorNodesOff)
				     {
				       ConfirmLookAheadTokens(-1, true);
				     }
				switch (alt1183) 
				{
				    case 1 :
				        {
						Match(input,Identifier,FOLLOW_Identifier_in_conflictTargetItem15335,PHRASE_FOLLOW_Identifier_in_conflictTargetItem15335);
						if (failed)
							return ;
				        }
				        break;

				}

				if (0 == backtracking)
				{
					Do(131077U);
				}
				
			}
			catch (RecognitionException re)
			{
				// The error is reported and the input resynchronised, and the method then returns
				// normally, so the caller goes on parsing.
				ReportError(re);
				Recover(input,re);
			}
			finally
			{
       			// Because this sits in finally, it runs on every exit path, including the early
       			// returns on failed.
       			if (0 == backtracking  && recoveryMode == SyntaxErrorRecoveryMode.ErrorNodesOff)
				synpredHelper.Clear(backtracking);
			}
			return ;
		}
	/// <summary>
	/// Parses a conflict action; both alternatives begin with token 401, so the second token
	/// decides: 848 selects the two-token form, and 1363 selects the form with column assignments
	/// and an optional where clause. Any other first or second token raises NoViableAltException
	/// and the method returns with nothing consumed.
	/// </summary>
	public void conflictAction()
		{
			try
			{
				int alt1186 = 2;

				int LA1186_0 = input.LA(1);
				EmanateFollowTokens(-1,suppressEmanateTokens?null:CHECK_ARRAY_789, true,suppressEmanateTokens?null:PHRASE_ARRAY_305);

				if ( LA1186_0 == 401 )
				{
				    // A second token of lookahead is needed because both alternatives share the
				    // first one.
				    int LA1186_1 = input.LA(2);
				    EmanateFollowTokens(1,suppressEmanateTokens?null:CHECK_ARRAY_790, true,suppressEmanateTokens?null:PHRASE_ARRAY_306);

				    if ( LA1186_1 == 848 )
				    {
				        alt1186 = 1;
				    }
				    else if ( LA1186_1 == 1363 )
				    {
				        alt1186 = 2;
				    }
				    else
				    {
				        NoViableAltException nvae = new NoViableAltException("", 535, 1, input );

				    	// Neither known second token was found, so the lookahead at position 1 is
				    	// confirmed with false, the syntax error is processed, and the rule ends.
				    	ConfirmLookAheadTokens(1, false);
				        ProcessSyntaxError(nvae);
				        return ;
				    }
				}
				else
				{
				    NoViableAltException nvae = new NoViableAltException("", 535, 0, input );

				    ConfirmLookAheadTokens(-1, false);
				    ProcessSyntaxError(nvae);
				    return ;
				}
				switch (alt1186) 
				{
				    case 1 :
				        {
						// Example: the input 401 848 matches both tokens here and the rule ends.
						Match(input,401,FOLLOW_401_in_conflictAction15347,PHRASE_FOLLOW_401_in_conflictAction15347);
						if (failed)
							return ;
						Match(input,848,FOLLOW_848_in_conflictAction15349,PHRASE_FOLLOW_848_in_conflictAction15349);
						if (failed)
							return ;

				        }
				        break;
				    case 2 :
				        {
						// Example: 401 1363 followed by the assignment list reaches
						// columnAssignments, then checks for token 1396 before ending.
						Match(input,401,FOLLOW_401_in_conflictAction15354,PHRASE_FOLLOW_401_in_conflictAction15354);
						if (failed)
							return ;
						Match(input,1363,FOLLOW_1363_in_conflictAction15356,PHRASE_FOLLOW_1363_in_conflictAction15356);
						if (failed)
							return ;
						PushFollow(FOLLOW_columnAssignments_in_conflictAction15358);
						columnAssignments();
						EmanateFollowTokens(-1,FOLLOW_columnAssignments_in_conflictAction15358,PHRASE_FOLLOW_columnAssignments_in_conflictAction15358);
						followingStackPointer_--;
						if (failed)
							return ;
						int alt1185 = 2;

						int LA1185_0 = input.LA(1);
						EmanateFollowTokens(-1,suppressEmanateTokens?null:CHECK_ARRAY_791, true,suppressEmanateTokens?null:PHRASE_ARRAY_EMPTY);

						// The where clause is taken only when the next token is 1396; otherwise
						// the action ends after the assignments.
						if ( LA1185_0 == 1396 )
						{
						    alt1185 = 1;
						}
							else if (recoveryMode == SyntaxErrorRecoveryMode.ErrorNodesOff)
						     {
						       ConfirmLookAheadTokens(-1, true);
						     }
						switch (alt1185) 
						{
						    case 1 :
						        {
								PushFollow(FOLLOW_whereClause_in_conflictAction15360);
								whereClause();
								EmanateFollowTokens(-1,FOLLOW_whereClause_in_conflictAction15360,PHRASE_FOLLOW_whereClause_in_conflictAction15360);
								followingStackPointer_--;
								if (failed)
									return ;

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
       			if (0 == backtracking  && recoveryMode == SyntaxErrorRecoveryMode.ErrorNodesOff)
				synpredHelper.Clear(backtracking);
			}
			return ;
		}
	/// <summary>
	/// Parses token 1167 followed by a list of column assignments. StartFormatSetClause is called
	/// before try, so it runs even while backtracking, whereas FormatSetClause and
	/// EndFormatSetClause run only outside backtracking, after the token and after the list.
	/// </summary>
	public void columnAssignments()
		{

				StartFormatSetClause();
			
			try
			{
				{
				Match(input,1167,FOLLOW_1167_in_columnAssignments15384,PHRASE_FOLLOW_1167_in_columnAssignments15384);
				if (failed)
					return ;
				if (0 == backtracking)
				{

				this.FormatSetClause();

				}
				PushFollow(FOLLOW_columnAssignmentsList_in_columnAssignments15388);
				columnAssignmentsList();
				EmanateFollowTokens(-1,FOLLOW_columnAssignmentsList_in_columnAssignments15388,PHRASE_FOLLOW_columnAssignmentsList_in_columnAssignments15388);
				followingStackPointer_--;
				if (failed)
					return ;
				if (0 == backtracking)
				{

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
       			if (0 == backtracking  && recoveryMode == SyntaxErrorRecoveryMode.ErrorNodesOff)
				synpredHelper.Clear(backtracking);
			}
			return ;
		}
	/// <summary>
	/// Parses one or more column assignments separated by token 77. The value returned by
	/// StartFormatSetList is handed to EndFormatSetList in finally, so the end hook runs on every
	/// exit path, including errors and early returns.
	/// </summary>
	public void columnAssignmentsList()
		{

				bool clearNewLines = StartFormatSetList();
			
			try
			{
				{
				PushFollow(FOLLOW_columnAssignment_in_columnAssignmentsList15405);
				columnAssignment();
				EmanateFollowTokens(-1,FOLLOW_columnAssignment_in_columnAssignmentsList15405,PHRASE_FOLLOW_columnAssignment_in_columnAssignmentsList15405);
				followingStackPointer_--;
				if (failed)
					return ;
				// The loop has no exit test of its own; it ends only at the break below or when a
				// failed sub-rule returns.
				do 
				{
				    int alt1184 = 2;

				    int LA1184_0 = input.LA(1);
				    EmanateFollowTokens(-1,suppressEmanateTokens?null:CHECK_ARRAY_792, true,suppressEmanateTokens?null:PHRASE_ARRAY_EMPTY);

				    if ( LA1184_0 == 77 )
				    {
				        alt1184 = 1;
				    }
				    else if (recoveryMode == SyntaxErrorRecoveryMode.ErrorNodesOff)
				    {
				        ConfirmLookAheadTokens(-1, true);
				    }

				    // Any token other than 77 ends the list; for example, items a, b, c with 77
				    // between them and 1396 after them give three assignments and stop at 1396.
				    if (alt1184 != 1)
				        break;

				    if (0 == backtracking)
				    {

					    // AddStackItem runs once for each item after the first, before its
					    // separator is consumed, and only outside backtracking.
					    AddStackItem();

				    }
				    Match(input,77,FOLLOW_77_in_columnAssignmentsList15410,PHRASE_FOLLOW_77_in_columnAssignmentsList15410);
				    if (failed)
				    	return ;
				    PushFollow(FOLLOW_columnAssignment_in_columnAssignmentsList15412);
				    columnAssignment();
				    EmanateFollowTokens(-1,FOLLOW_columnAssignment_in_columnAssignmentsList15412,PHRASE_FOLLOW_columnAssignment_in_columnAssignmentsList15412);
				    followingStackPointer_--;
				    if (failed)
				        return ;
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
       			if (0 == backtracking  && recoveryMode == SyntaxErrorRecoveryMode.ErrorNodesOff)
				synpredHelper.Clear(backtracking);

				// The method itself is passed as a method group along with the flag from
				// StartFormatSetList.
				EndFormatSetList(clearNewLines, columnAssignmentsList);

			}
			return ;
		}
	/// <summary>
	/// Parses one assignment in one of two forms: a single column, token 96 and a column value; or
	/// a column list between tokens 73 and 74, token 96 and then either a row, optionally prefixed
	/// by 1130, or an enclosed subquery.
	/// </summary>
	public void columnAssignment()
		{

               	// This opening Do runs before the backtracking check; the Do(131077U) at the end
               	// of the method pairs with it.
               	Do(131075U, (CodeContexts)Parameter, TE(-1));
			
			try
			{
				int alt1189 = 2;

				int LA1189_0 = input.LA(1);
				EmanateFollowTokens(-1,suppressEmanateTokens?null:CHECK_ARRAY_793, true,suppressEmanateTokens?null:PHRASE_ARRAY_EMPTY);

				// A lookahead that MetaIdentifier accepts as an identifier selects the
				// single-column form, and token 73 selects the list form; anything else is a
				// syntax error.
				if ( LA1189_0 == MetaIdentifier(1, CHECK_ARRAY_794) )
				{
				    alt1189 = 1;
				}
				else if ( (LA1189_0 == 73) )
				{
				    alt1189 = 2;
				}
				else
				{
				    NoViableAltException nvae = new NoViableAltException("", 539, 0, input );

				    ConfirmLookAheadTokens(-1, false);
				    ProcessSyntaxError(nvae);
				    return ;
				}
				switch (alt1189) 
				{
				    case 1 :
				        {
						PushFollow(FOLLOW_columnToModify_in_columnAssignment15442);
						columnToModify();
						EmanateFollowTokens(-1,FOLLOW_columnToModify_in_columnAssignment15442,PHRASE_FOLLOW_columnToModify_in_columnAssignment15442);
						followingStackPointer_--;
						if (failed)
							return ;
						if (0 == backtracking)
						{
							// The column is put on the stack once the target is parsed and before
							// token 96 is matched.
							AddStackColumn();
						}
						Match(input,96,FOLLOW_96_in_columnAssignment15446,PHRASE_FOLLOW_96_in_columnAssignment15446);
						if (failed)
							return ;
						if (0 == backtracking)
						{
                   			// This context, opened with the MySqlControlCommentBegin value cast to
                   			// CodeContexts, is closed by the Do(131077U) after valuesColumn.
                   			Do(131075U, (CodeContexts)MySqlControlCommentBegin, TE(-1));
                   		}
						PushFollow(FOLLOW_valuesColumn_in_columnAssignment15450);
						valuesColumn();
						EmanateFollowTokens(-1,FOLLOW_valuesColumn_in_columnAssignment15450,PHRASE_FOLLOW_valuesColumn_in_columnAssignment15450);
						followingStackPointer_--;
						if (failed)
							return ;
						if (0 == backtracking)
						{
   							Do(131077U);
						}
						
				        }
				        break;
				    case 2 :
				        {
						Match(input,73,FOLLOW_73_in_columnAssignment15457,PHRASE_FOLLOW_73_in_columnAssignment15457);
						if (failed)
							return ;
						PushFollow(FOLLOW_columnsToModify_in_columnAssignment15459);
						columnsToModify();
						EmanateFollowTokens(-1,FOLLOW_columnsToModify_in_columnAssignment15459,PHRASE_FOLLOW_columnsToModify_in_columnAssignment15459);
						followingStackPointer_--;
						if (failed)
							return ;
						Match(input,74,FOLLOW_74_in_columnAssignment15461,PHRASE_FOLLOW_74_in_columnAssignment15461);
						if (failed)
							return ;
						if (0 == backtracking)
						{
							AddStackColumn();
						}
						Match(input,96,FOLLOW_96_in_columnAssignment15465,PHRASE_FOLLOW_96_in_columnAssignment15465);
						if (failed)
							return ;
						if (0 == backtracking)
						{
                   			Do(131075U, (CodeContexts)MySqlControlCommentBegin, TE(-1));
                   		}
						// The right-hand side is either a row (alternative 1) or an enclosed
						// subquery (alternative 2); token 1130 chooses the row at once, and token
						// 73 needs the second token to decide.
						int alt1190 = 2;

						int LA1190_0 = input.LA(1);
						EmanateFollowTokens(-1,suppressEmanateTokens?null:CHECK_ARRAY_795, true,suppressEmanateTokens?null:PHRASE_ARRAY_EMPTY);

						if ( LA1190_0 == 1130 )
						{
						    alt1190 = 1;
						}
						else if ( LA1190_0 == 73 )
						{
						    EmanateFollowTokens(1,suppressEmanateTokens?null:CHECK_ARRAY_796, true,suppressEmanateTokens?null:PHRASE_ARRAY_307);
						    // CheckIdentifier inspects position 2 against the two arrays and
						    // returns the token type that the switch below tests.
						    int LA1190_3 = base.CheckIdentifier( 2, CHECK_ARRAY_797, CHECK_ARRAY_798 );
						    switch (LA1190_3) 
						    {
						    // Any of these four second tokens means a subquery follows the opening
						    // 73.
						    case 1155:
						    case 1249:
						    case 1379:
						    case 1403:
						        {
						        alt1190 = 2;
						        }
						        break;

						    case 73:
						        {
						        // A second 73 is ambiguous, since it could open a row item or a
						        // subquery, so synpred1502 parses ahead speculatively for the row
						        // and synpred1503 for the subquery, and the first to succeed wins.
						        input.LA(3);
						        if ( (synpred1502()) ) 
						        {
						            alt1190 = 1;
						        }
						        else if ( ((suppressEmanateTokens || (synpred1503())) ) ) 
						        {
						            alt1190 = 2;
						        }
						        else 
						        {
						            NoViableAltException nvae = new NoViableAltException("", 538, 4, input );

						            if (recoveryMode == SyntaxErrorRecoveryMode.ErrorNodesOff)
						            {
						                // In ErrorNodesOff mode, before the error is processed,
						                // the actions of the predicates that got furthest at the
						                // next backtracking level are executed.
						                ExecuteSynpredActions( synpredHelper.GetMostSuccessfulPredicates(backtracking+1));
						            }

						            ProcessSyntaxError(nvae);
						            return ;
						        }
						        }
						        break;
						    // Any of these second tokens after 73 selects the row form.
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
						    case 515:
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
						        alt1190 = 1;
						        }
						        break;
						    default:
						        {
						        // The second token fits neither form, so the error is raised with
						        // the lookahead at position 1 confirmed as invalid.
						        NoViableAltException nvae = new NoViableAltException("", 538, 2, input );

						        ConfirmLookAheadTokens(1, false);
						        ProcessSyntaxError(nvae);
						        return ;
						        }
						    }

						}
						else
						{
						    // The first token is neither 1130 nor 73, so no right-hand side can
						    // start here.
						    NoViableAltException nvae = new NoViableAltException("", 538, 0, input );

						    ConfirmLookAheadTokens(-1, false);
						    ProcessSyntaxError(nvae);
						    return ;
						}
						switch (alt1190) 
						{
						    case 1 :
						        {
								int alt1191 = 2;

								int LA1191_0 = input.LA(1);
								EmanateFollowTokens(-1,suppressEmanateTokens?null:CHECK_ARRAY_799, true,suppressEmanateTokens?null:PHRASE_ARRAY_EMPTY);

								// Token 1130 is optional before the row; the row form reached
								// through a leading 73 goes straight to valuesRow.
								if ( LA1191_0 == 1130 )
								{
								    alt1191 = 1;
								}
									else if (recoveryMode == SyntaxErrorRecoveryMode.ErrorNodesOff)
								     {
								       ConfirmLookAheadTokens(-1, true);
								     }
								if (alt1191 == 1)
								{
									Match(input,1130,FOLLOW_1130_in_columnAssignment15472,PHRASE_FOLLOW_1130_in_columnAssignment15472);
									if (failed)
										return ;
								}
								PushFollow(FOLLOW_valuesRow_in_columnAssignment15475);
								valuesRow();
								EmanateFollowTokens(-1,FOLLOW_valuesRow_in_columnAssignment15475,PHRASE_FOLLOW_valuesRow_in_columnAssignment15475);
								followingStackPointer_--;
								if (failed)
									return ;

						        }
						        break;
						    case 2 :
						        {
								PushFollow(FOLLOW_enclosedSubQuery_in_columnAssignment15479);
								// Comment is passed as the format point that enclosedSubQuery
								// hands to its start and end formatting hooks.
								enclosedSubQuery(Comment);
								EmanateFollowTokens(-1,FOLLOW_enclosedSubQuery_in_columnAssignment15479,PHRASE_FOLLOW_enclosedSubQuery_in_columnAssignment15479);
								followingStackPointer_--;
								if (failed)
									return ;

						        }
						        break;

						}

						if (0 == backtracking)
						{
   							// Closes the context opened after token 96 in this form.
   							Do(131077U);
						}
						
				        }
				        break;

				}
				if (0 == backtracking)
				{
					// Closes the context opened by the Do at the top of the method, for both
					// forms.
					Do(131077U);
				}
				
			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input,re);
			}
			finally
			{
       			if (0 == backtracking  && recoveryMode == SyntaxErrorRecoveryMode.ErrorNodesOff)
				synpredHelper.Clear(backtracking);
			}
			return ;
		}
	/// <summary>
	/// Parses token 73, a subquery and token 74, and returns the scope from the subquery. The
	/// result stays null if any step fails, on an error, or while backtracking. The flag from
	/// StartFormatEnclosedSubquery, the EndFormatSubqueryStatement method group and formatPoint all
	/// go to EndFormatEnclosedSubquery in finally, so that hook runs on every exit path.
	/// </summary>
	public Devart.DbForge.DeclarationRepository.IScope enclosedSubQuery(int formatPoint)
		{
			Devart.DbForge.DeclarationRepository.IScope result = null;
			Devart.DbForge.DeclarationRepository.IScope subResult;
																											bool clearEclosedQueryStatement = StartFormatEnclosedSubquery(formatPoint);
															try
			{
				{
				Match(input,73,FOLLOW_73_in_enclosedSubQuery15512,PHRASE_FOLLOW_73_in_enclosedSubQuery15512);
				if (failed)
					return result;
				PushFollow(FOLLOW_subQueryWithFormatting_in_enclosedSubQuery15518);
				subResult=subQueryWithFormatting();
				EmanateFollowTokens(-1,FOLLOW_subQueryWithFormatting_in_enclosedSubQuery15518,PHRASE_FOLLOW_subQueryWithFormatting_in_enclosedSubQuery15518);
				followingStackPointer_--;
				if (failed)
					return result;
				Match(input,74,FOLLOW_74_in_enclosedSubQuery15520,PHRASE_FOLLOW_74_in_enclosedSubQuery15520);
				if (failed)
					return result;
				if (0 == backtracking)
				{
				// The scope is taken only after the closing 74 has matched, so an early return
				// after a failure yields null.
				result = subResult;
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
       			if (0 == backtracking  && recoveryMode == SyntaxErrorRecoveryMode.ErrorNodesOff)
				synpredHelper.Clear(backtracking);


				EndFormatEnclosedSubquery(clearEclosedQueryStatement, EndFormatSubqueryStatement, formatPoint);
			}
			return result;
		}
	/// <summary>
	/// Parses a subquery between the formatting hooks and returns its scope.
	/// StartFormatSubqueryStatement runs before try even while backtracking, but
	/// EndFormatSubqueryStatement runs only on success outside backtracking, in the same step that
	/// sets the result.
	/// </summary>
	public Devart.DbForge.DeclarationRepository.IScope subQueryWithFormatting()
		{
			Devart.DbForge.DeclarationRepository.IScope result = null;
			Devart.DbForge.DeclarationRepository.IScope swp;
															StartFormatSubqueryStatement();

			
			try
			{
				{
				PushFollow(FOLLOW_subQuery_in_subQueryWithFormatting15556);
				swp=subQuery();
				EmanateFollowTokens(-1,FOLLOW_subQuery_in_subQueryWithFormatting15556,PHRASE_FOLLOW_subQuery_in_subQueryWithFormatting15556);
				followingStackPointer_--;
				if (failed)
					return result;
				if (0 == backtracking)
				{
				 EndFormatSubqueryStatement(); result = swp; 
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
       			if (0 == backtracking  && recoveryMode == SyntaxErrorRecoveryMode.ErrorNodesOff)
				synpredHelper.Clear(backtracking);
			}
			return result;
		}
	/// <summary>
	/// Parses token 1119 followed by the returning items. Outside backtracking a Do context, opened
	/// with the Comment value after the token, is closed by Do(131077U), and then
	/// EndFormatReturningClause runs, pairing with StartFormatReturningClause before try.
	/// </summary>
	public void returningClause_PgSqlBase()
		{

					StartFormatReturningClause();
			
			try
			{
				{
				Match(input,1119,FOLLOW_1119_in_returningClause_PgSqlBase15579,PHRASE_FOLLOW_1119_in_returningClause_PgSqlBase15579);
				if (failed)
					return ;
				if (0 == backtracking)
				{
               			Do(131075U, (CodeContexts)Comment, TE(-1));
               		}
				PushFollow(FOLLOW_returningItems_in_returningClause_PgSqlBase15583);
				returningItems();
				EmanateFollowTokens(-1,FOLLOW_returningItems_in_returningClause_PgSqlBase15583,PHRASE_FOLLOW_returningItems_in_returningClause_PgSqlBase15583);
				followingStackPointer_--;
				if (failed)
					return ;
				if (0 == backtracking)
				{

				this.Do(131077U);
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
       			if (0 == backtracking  && recoveryMode == SyntaxErrorRecoveryMode.ErrorNodesOff)
				synpredHelper.Clear(backtracking);
			}
			return ;
		}
}
