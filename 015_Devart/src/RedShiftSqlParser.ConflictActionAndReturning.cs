/*
 * Recursive-descent rules on the ANTLR runtime recognise a conflict target item, a conflict
 * action, a list of column assignments, a subquery enclosed by tokens 73 and 74, and a returning
 * clause, while also feeding formatting hooks and code-context actions. conflictAction's second
 * branch calls columnAssignments, which calls columnAssignmentsList, which loops over
 * columnAssignment; columnAssignment can in turn call enclosedSubQuery, which wraps
 * subQueryWithFormatting. All rules share the parser's input stream, the failed flag, the
 * backtracking depth and the follow stack, and each PushFollow before a sub-rule call is undone by
 * a followingStackPointer_ decrement after it. The actions inside each try block run only when
 * backtracking is zero, and each rule's finally block clears synpredHelper at top level in
 * CheckExpectedToken recovery mode.
 */
using Antlr;
using Antlr.Runtime;
using Devart.DbForge.DeclarationRepository;
using Devart.DbForge.DeclarationRepository.PostgreSql;
using Devart.DbForge.LanguageService.PgSql;
using Devart.DbForge.SqlComplete;

public partial class RedShiftSqlParser : PgSqlParserBase
{
    /// <summary>
    /// Parses one conflict target item: a required index column expression, then an optional
    /// collation (chosen when the next token is type 268), then an optional identifier. Outside
    /// backtracking it opens a CreateIndex code context right after the expression and closes it
    /// with the 131077 action at the end, so the collation and identifier are parsed inside that
    /// context.
    /// </summary>
    public void conflictTargetItem()
    {
        try {
            // The follow set pushed here is popped by the followingStackPointer_ decrement after
            // the call; without that decrement the follow stack would grow on every item and error
            // recovery would use stale follow sets.
            PushFollow(FOLLOW_indexColumnExpression_in_conflictTargetItem12371);
            indexColumnExpression();
            EmanateFollowTokens(-1, FOLLOW_indexColumnExpression_in_conflictTargetItem12371, PHRASE_FOLLOW_indexColumnExpression_in_conflictTargetItem12371);
            followingStackPointer_--;
            // failed is set when a match does not succeed during speculative parsing, and
            // returning at once stops the rule from consuming more tokens for an alternative that
            // is already rejected.
            if (failed)
                return;
            // Actions run only at backtracking depth zero, so syntactic predicates that replay
            // this rule do not open code contexts twice.
            if (backtracking == 0)
            {
                Do(131075, new object [] { CodeContexts.CreateIndex, TE(-1) });
            }
            // Default alternative 2 means "skip the optional collation"; it becomes 1 only when
            // LA(1) is token type 268.
            int alt2561 = 2;
            int LA2561_0 = input.LA(1);

            // The check arrays are passed for this decision point unless suppressEmanateTokens is
            // set, in which case null is passed instead.
            EmanateFollowTokens(-1, suppressEmanateTokens? null: CHECK_ARRAY_708, true, suppressEmanateTokens?null:PHRASE_ARRAY_EMPTY);
            if ( (LA2561_0 == 268) )
            {
                alt2561 = 1;
            }
            else if (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.CheckExpectedToken)
                ConfirmLookAheadTokens(-1, true);
            switch (alt2561)
            {
                case 1:
                    PushFollow(FOLLOW_collation_in_conflictTargetItem12375);
                    collation();
                    EmanateFollowTokens(-1, FOLLOW_collation_in_conflictTargetItem12375, PHRASE_FOLLOW_collation_in_conflictTargetItem12375);
                    followingStackPointer_--;
                    if (failed)
                        return;
                    break;
            }

            int alt2562 = 2;
            int LA2562_0 = input.LA(1);

            EmanateFollowTokens(-1, suppressEmanateTokens? null: CHECK_ARRAY_709, true, suppressEmanateTokens?null:PHRASE_ARRAY_EMPTY);
            // The optional trailing identifier is taken only when LA(1) equals the token type that
            // MetaIdentifier returns for position 1 with the empty check array; otherwise
            // alternative 2 leaves it out.
            if ( (LA2562_0 == MetaIdentifier(1, CHECK_ARRAY_EMPTY)) )
            {
                alt2562 = 1;
            }
            else if (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.CheckExpectedToken)
                ConfirmLookAheadTokens(-1, true);
            switch (alt2562)
            {
                case 1:
                    Match(input,Identifier,FOLLOW_Identifier_in_conflictTargetItem12378, PHRASE_FOLLOW_Identifier_in_conflictTargetItem12378); if (failed) return ;

                    break;
            }

            // Closes the code context opened after the index column expression, so both the
            // optional collation and the identifier are parsed inside it.
            if (backtracking == 0)
            {
                Do(131077, new object [] {});
            }
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input,re);
        }
	    finally
	    {
		    // Only the outermost, non-speculative call clears the predicate helper, so results
		    // gathered while predicates run at deeper levels survive until the top-level rule
		    // finishes.
		    if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.CheckExpectedToken)
			    synpredHelper.Clear(backtracking);
	    }
        return ;
    }

    // $ANTLR start "conflictAction$"
    public void conflictAction()
    {
        // Chooses between two conflict actions that both start with token type 401 by looking two
        // tokens ahead. For example, the sequence 401, 848 selects alternative 1, which matches
        // just those two tokens; the sequence 401, 1363 selects alternative 2, which goes on to
        // column assignments and an optional where clause. Any other pair reports a
        // NoViableAltException for decision 483 and returns without consuming input.
        try {
            int alt2569 = 2;
            int LA2569_0 = input.LA(1);

            EmanateFollowTokens(-1, suppressEmanateTokens? null: CHECK_ARRAY_710, true, suppressEmanateTokens?null:PHRASE_ARRAY_284);
            // A single token of lookahead cannot decide here because both alternatives begin with
            // 401, so LA(2) is examined inside this branch.
            if ( (LA2569_0 == 401) )
            {
                int LA2569_1 = input.LA(2);

                EmanateFollowTokens(1, suppressEmanateTokens? null: CHECK_ARRAY_711, true, suppressEmanateTokens?null:PHRASE_ARRAY_285);
                if ( (LA2569_1 == 1363) )
                {
                    alt2569 = 2;
                }
                else if ( (LA2569_1 == 848) )
                {
                    alt2569 = 1;
                }
                else
                {
                    // State 1 of decision 483 means the first token matched but the second was
                    // neither 848 nor 1363; the error goes through ProcessSyntaxError rather than
                    // being thrown, so the catch block below is not involved.
                    NoViableAltException nvae_d2569s1 =
                        new NoViableAltException("", 483, 1, input);

                    ConfirmLookAheadTokens(1, false);
                    ProcessSyntaxError(nvae_d2569s1);
                    return ;
                }
            }
            else
            {
                // State 0 means the first token was not 401 at all, and the lookahead is confirmed
                // from position -1 rather than from position 1.
                NoViableAltException nvae_d2569s0 =
                    new NoViableAltException("", 483, 0, input);

                ConfirmLookAheadTokens(-1, false);
                ProcessSyntaxError(nvae_d2569s0);
                return ;
            }
            switch (alt2569)
            {
                case 1:
                    Match(input,401,FOLLOW_401_in_conflictAction12390, PHRASE_FOLLOW_401_in_conflictAction12390); if (failed) return ;
                    Match(input,848,FOLLOW_848_in_conflictAction12392, PHRASE_FOLLOW_848_in_conflictAction12392); if (failed) return ;

                    break;
                case 2:
                    Match(input,401,FOLLOW_401_in_conflictAction12397, PHRASE_FOLLOW_401_in_conflictAction12397); if (failed) return ;
                    Match(input,1363,FOLLOW_1363_in_conflictAction12399, PHRASE_FOLLOW_1363_in_conflictAction12399); if (failed) return ;
                    PushFollow(FOLLOW_columnAssignments_in_conflictAction12401);
                    columnAssignments();
                    EmanateFollowTokens(-1, FOLLOW_columnAssignments_in_conflictAction12401, PHRASE_FOLLOW_columnAssignments_in_conflictAction12401);
                    followingStackPointer_--;
                    if (failed)
                        return ;
                    // The where clause is optional: it is parsed only when the token after the
                    // column assignments is type 1396.
                    int alt2567 = 2;
                    int LA2567_0 = input.LA(1);

                    EmanateFollowTokens(-1, suppressEmanateTokens? null: CHECK_ARRAY_712, true, suppressEmanateTokens?null:PHRASE_ARRAY_EMPTY);
                    if ( (LA2567_0 == 1396) )
                    {
                        alt2567 = 1;
                    }
                    else if (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.CheckExpectedToken)
                        ConfirmLookAheadTokens(-1, true);
                    switch (alt2567)
                    {
                        case 1:
                            PushFollow(FOLLOW_whereClause_in_conflictAction12403);
                            whereClause();
                            EmanateFollowTokens(-1, FOLLOW_whereClause_in_conflictAction12403, PHRASE_FOLLOW_whereClause_in_conflictAction12403);
                            followingStackPointer_--;
                            if (failed)
                                return ;

                            break;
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
		    if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.CheckExpectedToken)
			    synpredHelper.Clear(backtracking);
	    }
        return ;
    }

    // $ANTLR start "columnAssignments$"
    public void columnAssignments()
    {
        // Matches token type 1167 followed by the assignment list. StartFormatSetClause runs
        // before the try block, even while backtracking, whereas FormatSetClause and
        // EndFormatSetClause run only at depth zero, and EndFormatSetClause only after the whole
        // list has parsed without failure.
        StartFormatSetClause();
        try {
            Match(input,1167,FOLLOW_1167_in_columnAssignments12427, PHRASE_FOLLOW_1167_in_columnAssignments12427); if (failed) return ;
            if (backtracking == 0)
            {
                // The formatter is told about the clause once the introducing token has been
                // matched and before any assignment is parsed.
                FormatSetClause();
            }
            PushFollow(FOLLOW_columnAssignmentsList_in_columnAssignments12431);
            columnAssignmentsList();
            EmanateFollowTokens(-1, FOLLOW_columnAssignmentsList_in_columnAssignments12431, PHRASE_FOLLOW_columnAssignmentsList_in_columnAssignments12431);
            followingStackPointer_--;
            if (failed)
                return ;
            if (backtracking == 0)
            {
                	EndFormatSetClause();
            }
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input,re);
        }
	    finally
	    {
		    if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.CheckExpectedToken)
			    synpredHelper.Clear(backtracking);
	    }
        return ;
    }

    // $ANTLR start "columnAssignmentsList$"
    public void columnAssignmentsList()
    {
        // Parses one or more column assignments separated by token type 77. The flag returned by
        // StartFormatSetList is handed to EndFormatSetList in the finally block, so the list
        // formatting is closed on success, on an early return after failure and after a
        // recognition error alike. For a, b, c the first assignment is parsed before the loop, the
        // loop runs twice, and it stops when the next token is not 77.
        bool isNeedEndList = StartFormatSetList();
        try {
            PushFollow(FOLLOW_columnAssignment_in_columnAssignmentsList12448);
            columnAssignment();
            EmanateFollowTokens(-1, FOLLOW_columnAssignment_in_columnAssignmentsList12448, PHRASE_FOLLOW_columnAssignment_in_columnAssignmentsList12448);
            followingStackPointer_--;
            if (failed)
                return ;
            // The loop keeps going while each round finds a separator; the default branch clears
            // the flag as soon as LA(1) is anything other than 77.
            bool continueLoop2572 = true;
            do 
            {
                int alt2572 = 2;
                int LA2572_0 = input.LA(1);

                EmanateFollowTokens(-1, suppressEmanateTokens? null: CHECK_ARRAY_713, true, suppressEmanateTokens?null:PHRASE_ARRAY_EMPTY);
                if ( (LA2572_0 == 77) )
                {
                    alt2572 = 1;
                }
                else if (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.CheckExpectedToken)
                    ConfirmLookAheadTokens(-1, true);


                switch (alt2572) 
            	{
            	    case 1 :
            	        if (backtracking == 0)
            	        {
            	        	// A new stack item is added before the separator is matched, so each
            	        	// assignment after the first gets its own entry; the first assignment
            	        	// does not trigger this call.
            	        	AddStackItem();
            	        }
            	        Match(input,77,FOLLOW_77_in_columnAssignmentsList12453, PHRASE_FOLLOW_77_in_columnAssignmentsList12453); if (failed) return ;
            	        PushFollow(FOLLOW_columnAssignment_in_columnAssignmentsList12455);
            	        columnAssignment();
            	        EmanateFollowTokens(-1, FOLLOW_columnAssignment_in_columnAssignmentsList12455, PHRASE_FOLLOW_columnAssignment_in_columnAssignmentsList12455);
            	        followingStackPointer_--;
            	        if (failed)
            	            return ;

            	        break;

            	    default:
            			continueLoop2572 = false;
            			break;
                }
            } while (continueLoop2572);
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input,re);
        }
	    finally
	    {
		    if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.CheckExpectedToken)
			    synpredHelper.Clear(backtracking);
		    // The method itself is passed as the second argument, so EndFormatSetList receives a
		    // delegate to columnAssignmentsList.
		    EndFormatSetList(isNeedEndList, columnAssignmentsList);
        }
        return ;
    }

    // $ANTLR start "columnAssignment$"
    public void columnAssignment()
    {
        // Parses a single assignment in one of two forms: a single column followed by token 96 and
        // a column value, or a column group between tokens 73 and 74 followed by token 96 and
        // either a values row or an enclosed subquery. The Parameter code context is opened before
        // the try block, even during backtracking, and the final 131077 action at the end of the
        // method closes it at depth zero.
        Do(131075, new object[] { CodeContexts.Parameter, TE(-1) });
        try {
            int alt2574 = 2;
            int LA2574_0 = input.LA(1);

            EmanateFollowTokens(-1, suppressEmanateTokens? null: CHECK_ARRAY_714, true, suppressEmanateTokens?null:PHRASE_ARRAY_EMPTY);
            // Alternative 1 is chosen when LA(1) equals the token type MetaIdentifier returns for
            // position 1 with CHECK_ARRAY_715; token type 73 selects the grouped form, and
            // anything else is reported as decision 487 state 0.
            if ( (LA2574_0 == MetaIdentifier(1, CHECK_ARRAY_715)) )
            {
                alt2574 = 1;
            }
            else if ( (LA2574_0 == 73) )
            {
                alt2574 = 2;
            }
            else
            {
                NoViableAltException nvae_d2574s0 =
                    new NoViableAltException("", 487, 0, input);

                ConfirmLookAheadTokens(-1, false);
                ProcessSyntaxError(nvae_d2574s0);
                return ;
            }
            switch (alt2574)
            {
                case 1:
                    PushFollow(FOLLOW_columnToModify_in_columnAssignment12485);
                    columnToModify();
                    EmanateFollowTokens(-1, FOLLOW_columnToModify_in_columnAssignment12485, PHRASE_FOLLOW_columnToModify_in_columnAssignment12485);
                    followingStackPointer_--;
                    if (failed)
                        return ;
                    if (backtracking == 0)
                    {
                        // The column is pushed onto the stack after it is parsed but before token
                        // 96 is matched, and the grouped form does the same after its closing
                        // token 74.
                        AddStackColumn();
                    }
                    Match(input,96,FOLLOW_96_in_columnAssignment12489, PHRASE_FOLLOW_96_in_columnAssignment12489); if (failed) return ;
                    if (backtracking == 0)
                    {
                        // A nested code context covers only the value; the 131077 action after
                        // valuesColumn closes it, leaving the outer Parameter context open.
                        Do(131075, new object[] { CodeContexts.MySqlControlCommentBegin, TE(-1) });
                    }
                    PushFollow(FOLLOW_valuesColumn_in_columnAssignment12493);
                    valuesColumn();
                    EmanateFollowTokens(-1, FOLLOW_valuesColumn_in_columnAssignment12493, PHRASE_FOLLOW_valuesColumn_in_columnAssignment12493);
                    followingStackPointer_--;
                    if (failed)
                        return ;
                    if (backtracking == 0)
                    {
                        Do(131077, new object [] {});
                    }


                    break;
                case 2:
                    Match(input,73,FOLLOW_73_in_columnAssignment12500, PHRASE_FOLLOW_73_in_columnAssignment12500); if (failed) return ;
                    PushFollow(FOLLOW_columnsToModify_in_columnAssignment12502);
                    columnsToModify();
                    EmanateFollowTokens(-1, FOLLOW_columnsToModify_in_columnAssignment12502, PHRASE_FOLLOW_columnsToModify_in_columnAssignment12502);
                    followingStackPointer_--;
                    if (failed)
                        return ;
                    Match(input,74,FOLLOW_74_in_columnAssignment12504, PHRASE_FOLLOW_74_in_columnAssignment12504); if (failed) return ;
                    if (backtracking == 0)
                    {
                        AddStackColumn();
                    }
                    Match(input,96,FOLLOW_96_in_columnAssignment12508, PHRASE_FOLLOW_96_in_columnAssignment12508); if (failed) return ;
                    if (backtracking == 0)
                    {
                        Do(131075, new object[] { CodeContexts.MySqlControlCommentBegin, TE(-1) });
                    }
                    // Decides the right-hand side of the grouped form: alternative 1 parses an
                    // optional 1130 token and a values row, and alternative 2 parses an enclosed
                    // subquery. LA(1) of 1130 selects alternative 1 directly, LA(1) of 73 needs a
                    // further look at the second token, and any other token is a decision 486
                    // error.
                    int alt2573 = 2;
                    int LA2573_0 = input.LA(1);

                    EmanateFollowTokens(-1, suppressEmanateTokens? null: CHECK_ARRAY_716, true, suppressEmanateTokens?null:PHRASE_ARRAY_EMPTY);
                    if ( (LA2573_0 == 1130) )
                    {
                        alt2573 = 1;
                    }
                    else if ( (LA2573_0 == 73) )
                    {
                        EmanateFollowTokens(1, suppressEmanateTokens? null: CHECK_ARRAY_717, true, suppressEmanateTokens?null:PHRASE_ARRAY_286);
                        // CheckIdentifier classifies the token at position 2 against two check
                        // arrays, and the returned code picks the branch. A code in the long list
                        // below selects the values row; 1155, 1249, 1379 or 1403 selects the
                        // subquery; 73 needs syntactic predicates; anything else is reported as
                        // decision 486 state 2.
                        switch (CheckIdentifier(2, CHECK_ARRAY_718, CHECK_ARRAY_719))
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
                                alt2573 = 1;

                                break;
                            // When the second token is type 73 as well, a fixed lookahead cannot
                            // tell a row from a subquery, so predicates decide. synpred1178 is
                            // tried first, so alternative 1 wins when both could succeed.
                            case 73:
                                int LA2573_71 = input.LA(3);

                                if ( (synpred1178()) )
                                {
                                    alt2573 = 1;
                                }
                                else if ( (suppressEmanateTokens || (synpred1179())) )
                                {
                                    alt2573 = 2;
                                }
                                else
                                {
                                    NoViableAltException nvae_d2573s3 =
                                        new NoViableAltException("", 486, 3, input);

                                    // When both predicates fail in CheckExpectedToken mode, the
                                    // actions of the most successful predicates recorded one level
                                    // deeper are executed before the error is reported, keeping
                                    // the expected-token information they gathered.
                                    if (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.CheckExpectedToken)
                                        ExecuteSynpredActions(synpredHelper.GetMostSuccessfulPredicates(backtracking + 1));
                                    ProcessSyntaxError(nvae_d2573s3);
                                    return ;
                                }


                                break;
                            case 1155:
                            case 1249:
                            case 1379:
                            case 1403:
                                alt2573 = 2;

                                break;
                            default:
                                NoViableAltException nvae_d2573s2 =
                                    new NoViableAltException("", 486, 2, input);

                                ConfirmLookAheadTokens(1, false);
                                ProcessSyntaxError(nvae_d2573s2);
                                return ;
                        }
                    }
                    else
                    {
                        NoViableAltException nvae_d2573s0 =
                            new NoViableAltException("", 486, 0, input);

                        ConfirmLookAheadTokens(-1, false);
                        ProcessSyntaxError(nvae_d2573s0);
                        return ;
                    }
                    // Both alternatives end at the same 131077 action below, which closes the
                    // value context opened after token 96.
                    switch (alt2573)
                    {
                        case 1:
                            int alt2577 = 2;
                            int LA2577_0 = input.LA(1);

                            EmanateFollowTokens(-1, suppressEmanateTokens? null: CHECK_ARRAY_720, true, suppressEmanateTokens?null:PHRASE_ARRAY_EMPTY);
                            if ( (LA2577_0 == 1130) )
                            {
                                alt2577 = 1;
                            }
                            else if (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.CheckExpectedToken)
                                ConfirmLookAheadTokens(-1, true);
                            // Token 1130 is optional even after the prediction above chose
                            // alternative 1 for it, so it is checked again here before valuesRow.
                            switch (alt2577)
                            {
                                case 1:
                                    Match(input,1130,FOLLOW_1130_in_columnAssignment12515, PHRASE_FOLLOW_1130_in_columnAssignment12515); if (failed) return ;

                                    break;
                            }

                            PushFollow(FOLLOW_valuesRow_in_columnAssignment12518);
                            valuesRow();
                            EmanateFollowTokens(-1, FOLLOW_valuesRow_in_columnAssignment12518, PHRASE_FOLLOW_valuesRow_in_columnAssignment12518);
                            followingStackPointer_--;
                            if (failed)
                                return ;

                            break;
                        case 2:
                            PushFollow(FOLLOW_enclosedSubQuery_in_columnAssignment12522);
                            // Comment is passed as the format point, and enclosedSubQuery hands it
                            // to both its start and end formatting hooks.
                            enclosedSubQuery(Comment);
                            EmanateFollowTokens(-1, FOLLOW_enclosedSubQuery_in_columnAssignment12522, PHRASE_FOLLOW_enclosedSubQuery_in_columnAssignment12522);
                            followingStackPointer_--;
                            if (failed)
                                return ;

                            break;
                    }
                    if (backtracking == 0)
                    {
                        Do(131077, new object [] {});
                    }


                    break;
            }
            // This closes the Parameter context opened at the very start of the method, after
            // either alternative has finished.
            if (backtracking == 0)
            {
                Do(131077, new object [] {});
            }
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input,re);
        }
	    finally
	    {
		    if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.CheckExpectedToken)
			    synpredHelper.Clear(backtracking);
        }
        return ;
    }

    // $ANTLR start "enclosedSubQuery$"
    public IScope enclosedSubQuery(int formatPoint)
    {
        // Matches token 73, a formatted subquery and token 74, and returns the subquery's scope.
        // The scope is assigned only at backtracking depth zero after all three parts match, so
        // the method returns null on failure, after a recognition error or during speculation.
        // formatPoint is handed to StartFormatEnclosedSubquery, and the flag it returns decides
        // what EndFormatEnclosedSubquery does in the finally block.
        IScope scope = null;
        IScope scope17 = null;
        bool isNeedEndEnclosedSubquery = StartFormatEnclosedSubquery(formatPoint);
        try {
            Match(input,73,FOLLOW_73_in_enclosedSubQuery12555, PHRASE_FOLLOW_73_in_enclosedSubQuery12555); if (failed) return scope;
            PushFollow(FOLLOW_subQueryWithFormatting_in_enclosedSubQuery12561);
            scope17 = subQueryWithFormatting();
            EmanateFollowTokens(-1, FOLLOW_subQueryWithFormatting_in_enclosedSubQuery12561, PHRASE_FOLLOW_subQueryWithFormatting_in_enclosedSubQuery12561);
            followingStackPointer_--;
            if (failed)
                return scope;
            Match(input,74,FOLLOW_74_in_enclosedSubQuery12563, PHRASE_FOLLOW_74_in_enclosedSubQuery12563); if (failed) return scope;
            if (backtracking == 0)
            {
                scope = scope17;
            }
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input,re);
        }
	    finally
	    {
		    if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.CheckExpectedToken)
			    synpredHelper.Clear(backtracking);
                // Runs on every exit path, so the enclosed-subquery formatting is ended even when
                // a match fails early. The lambda passes the 131077 code-context action to
                // EndFormatEnclosedSubquery, which decides whether to run it, and Comment is
                // passed alongside.
                EndFormatEnclosedSubquery(isNeedEndEnclosedSubquery, () => { Do(131077, new object [] {}); }, Comment);
        }
        return scope;
    }

    // $ANTLR start "subQueryWithFormatting$"
    public IScope subQueryWithFormatting()
    {
        // Wraps subQuery in statement formatting and passes its scope through.
        // StartFormatSubqueryStatement runs unconditionally before the try block, whereas
        // EndFormatSubqueryStatement runs only when the subquery parsed without failure at depth
        // zero; on failure or during backtracking the method returns null.
        IScope scope = null;
        IScope subQuery18 = null;
        StartFormatSubqueryStatement();
        try {
            PushFollow(FOLLOW_subQuery_in_subQueryWithFormatting12599);
            subQuery18 = subQuery();
            EmanateFollowTokens(-1, FOLLOW_subQuery_in_subQueryWithFormatting12599, PHRASE_FOLLOW_subQuery_in_subQueryWithFormatting12599);
            followingStackPointer_--;
            if (failed)
                return scope;
            if (backtracking == 0)
            {
                // Formatting is ended before the scope is taken over, and both happen only on the
                // successful, non-speculative path.
                EndFormatSubqueryStatement();
                scope = subQuery18;
            }
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input,re);
        }
	    finally
	    {
		    if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.CheckExpectedToken)
			    synpredHelper.Clear(backtracking);
        }
        return scope;
    }

	//'RETURNING'
	public void returningClause()
	{
		// Matches token 1119 and then the returning items. StartFormatReturningClause runs even
		// while backtracking, but the Comment code context is opened only at depth zero right
		// after the keyword matches. After the items parse, the context is closed with the 131077
		// action before EndFormatReturningClause runs, so the formatting end follows the context
		// end.
		StartFormatReturningClause();
		try
		{
			Match(input, 1119, FOLLOW_1119_in_returningClause12622, PHRASE_FOLLOW_1119_in_returningClause12622); if (failed) return;
			if (backtracking == 0)
			{
				Do(131075, new object[] { CodeContexts.Comment, TE(-1) });
			}
			PushFollow(FOLLOW_returningItems_in_returningClause12626);
			returningItems();
			EmanateFollowTokens(-1, FOLLOW_returningItems_in_returningClause12626, PHRASE_FOLLOW_returningItems_in_returningClause12626);
			followingStackPointer_--;
			if (failed)
				return;
			// Both closing calls are skipped when returningItems fails or when a recognition error
			// is caught, so they run only after a complete clause.
			if (backtracking == 0)
			{
				Do(131077, new object[] { });
				EndFormatReturningClause();
			}
		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input, re);
		}
		finally
		{
			if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.CheckExpectedToken)
				synpredHelper.Clear(backtracking);
		}
		return;
	}
}
