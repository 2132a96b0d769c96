/*
 * Parses a conflict clause, made of a target and an action, together with the column assignment
 * list that the action uses, with one method per grammar rule of the RedShiftPlParser partial
 * class. conflictTarget_PlPgSql and conflictAction_PlPgSql pick an alternative from the next one
 * or two token types, consume tokens with Match, and descend into rules such as
 * conflictTargetItem, conflictTargetCondition and columnAssignments; columnAssignments leads on to
 * columnAssignmentsList and columnAssignment. All rules share the parser's input stream, the
 * failed flag, the backtracking depth, the follow stack and the recovery mode. Each subrule call
 * is preceded by PushFollow and followed by EmanateFollowTokens and a decrement of
 * followingStackPointer_. A RecognitionException is caught, reported and recovered from inside the
 * rule that raised it.
 */
namespace Devart.DbForge.LanguageService.PgSql
{
	using System;
	using Devart.DbForge.SqlComplete;
	using Antlr.Runtime;

	/// <summary>
	/// Parser for RedShift PL language
	/// </summary>
	public partial class RedShiftPlParser : PgSqlParserBase
	{
		
		/// <summary>
		/// Parses one of two forms, chosen by the first token. The first is token 73, one or more
		/// target items separated by 77, a required 74 and an optional condition. The second is the
		/// pair 878 293 followed by an Identifier.
		/// </summary>
		public void conflictTarget_PlPgSql() {
		    try {
		        int alt1397 = 2;
		        int LA1397_0 = input.LA(1);
		        // Runs before the lookahead test; whenever suppressEmanateTokens is set, null is
		        // passed in place of CHECK_ARRAY_2101 and PHRASE_ARRAY_765.
		        EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2101, true, suppressEmanateTokens ? null : PHRASE_ARRAY_765);
		        if ((LA1397_0 == 73)) {
		            alt1397 = 1;
		        }
		        else if ((LA1397_0 == 878)) {
		            alt1397 = 2;
		        }
		        else {
		            // No alternative starts with the current token, so the error goes to
		            // ProcessSyntaxError and the rule returns without matching anything itself.
		            NoViableAltException nvae =
		                new NoViableAltException("", 1397, 0, input);
		
		            ConfirmLookAheadTokens(-1, false);
		            ProcessSyntaxError(nvae);
		
		            return ;
		        }
		        switch (alt1397) {
		            case 1 :
		                {
		                	// The failed flag is tested after every Match and every subrule. Once
		                	// it is set, the rule returns at once, so nothing after the failing
		                	// element is attempted.
		                	Match(input, 73, FOLLOW_73_in_conflictTarget_PlPgSql39503, PHRASE_FOLLOW_73_in_conflictTarget_PlPgSql39503); if (failed) {
		                	    return ;
		                	}
		                	// PushFollow and the decrement of followingStackPointer_ after the
		                	// call stay paired, because the failed check comes after the decrement
		                	// and the follow stack is balanced on both paths.
		                	PushFollow(FOLLOW_conflictTargetItem_in_conflictTarget_PlPgSql39505);
		                	conflictTargetItem();
		                	EmanateFollowTokens(-1, FOLLOW_conflictTargetItem_in_conflictTarget_PlPgSql39505, PHRASE_FOLLOW_conflictTargetItem_in_conflictTarget_PlPgSql39505);
		                	followingStackPointer_--;
		                	if (failed) {
		                	    return ;
		                	}
		                
		                	// Repeats while the next token is 77. For input 73 a 77 b 77 c 74,
		                	// item a is parsed above, the loop body runs twice for b and c, and
		                	// the loop exits when it sees 74.
		                	bool loop1396 = true;
		                	while (loop1396) {
		                	    // alt1396 starts at 2, which reaches the default branch and ends
		                	    // the loop; only a 77 lookahead changes it to 1.
		                	    int alt1396 = 2;
		                	    int LA1396_0 = input.LA(1);
		                	    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2102, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
		                	    if ((LA1396_0 == 77)) {
		                	        alt1396 = 1;
		                	    }
		                	    else if (recoveryMode == SyntaxErrorRecoveryMode.LL) {
		                	    	ConfirmLookAheadTokens(-1, true);
		                	    }
		                	    switch (alt1396) {
		                		case 1 :
		                		    {
		                		    	Match(input, 77, FOLLOW_77_in_conflictTarget_PlPgSql39508, PHRASE_FOLLOW_77_in_conflictTarget_PlPgSql39508); if (failed) {
		                		    	    return ;
		                		    	}
		                		    	PushFollow(FOLLOW_conflictTargetItem_in_conflictTarget_PlPgSql39510);
		                		    	conflictTargetItem();
		                		    	EmanateFollowTokens(-1, FOLLOW_conflictTargetItem_in_conflictTarget_PlPgSql39510, PHRASE_FOLLOW_conflictTargetItem_in_conflictTarget_PlPgSql39510);
		                		    	followingStackPointer_--;
		                		    	if (failed) {
		                		    	    return ;
		                		    	}
		                		    
		                		    }
		                		    break;
		
		                		default:
		                		    loop1396 = false;
		                		    break;
		                	    }
		                	}
		                
		                	Match(input, 74, FOLLOW_74_in_conflictTarget_PlPgSql39514, PHRASE_FOLLOW_74_in_conflictTarget_PlPgSql39514); if (failed) {
		                	    return ;
		                	}
		                	// The condition is optional and is entered only when the next token is
		                	// 1396, the token that conflictTargetCondition_PlPgSql matches first.
		                	// Otherwise alt1399 stays 2, which has no case, so nothing is
		                	// consumed.
		                	int alt1399 = 2;
		                	int LA1399_0 = input.LA(1);
		                	EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2103, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
		                	if ((LA1399_0 == 1396)) {
		                	    alt1399 = 1;
		                	}
		                	else if (recoveryMode == SyntaxErrorRecoveryMode.LL) {
		                	    ConfirmLookAheadTokens(-1, true);
		                	}
		                	switch (alt1399) {
		                	    case 1 :
		                	        {
		                	        	PushFollow(FOLLOW_conflictTargetCondition_in_conflictTarget_PlPgSql39516);
		                	        	conflictTargetCondition();
		                	        	EmanateFollowTokens(-1, FOLLOW_conflictTargetCondition_in_conflictTarget_PlPgSql39516, PHRASE_FOLLOW_conflictTargetCondition_in_conflictTarget_PlPgSql39516);
		                	        	followingStackPointer_--;
		                	        	if (failed) {
		                	        	    return ;
		                	        	}
		                	        
		                	        }
		                	        break;
		
		                	}

		                
		                }
		                break;
		            // Second form: 878, then 293, then an Identifier, with no optional parts.
		            case 2 :
		                {
		                	Match(input, 878, FOLLOW_878_in_conflictTarget_PlPgSql39522, PHRASE_FOLLOW_878_in_conflictTarget_PlPgSql39522); if (failed) {
		                	    return ;
		                	}
		                	Match(input, 293, FOLLOW_293_in_conflictTarget_PlPgSql39524, PHRASE_FOLLOW_293_in_conflictTarget_PlPgSql39524); if (failed) {
		                	    return ;
		                	}
		                	// Both Do calls are skipped while backtracking is non-zero. The
		                	// 131075u call comes before the Identifier and the 131077u call comes
		                	// after it.
		                	if ( (backtracking==0) ) {
		                		Do(131075u, new object[] { default(CodeContexts), TE(-1) });
		                	}
		                	Match(input, Identifier, FOLLOW_Identifier_in_conflictTarget_PlPgSql39528, PHRASE_FOLLOW_Identifier_in_conflictTarget_PlPgSql39528); if (failed) {
		                	    return ;
		                	}
		                	if ( (backtracking==0) ) {
		                		Do(131077u, Array.Empty<object>());
		                	}
		                
		                }
		                break;
		
		        }
		    }
		    catch (RecognitionException re) {
		        ReportError(re);
		        Recover(input, re);
		    }
		    finally {
		    	// The finally block runs on every exit, including the early returns, so at
		    	// backtracking depth zero in LL mode the predicate helper is cleared whatever path
		    	// the rule took.
		    	if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.LL ) {
		    	    synpredHelper.Clear(backtracking);
		    	}
		    }
		    return ;
		}

	/// <summary>
	/// Consumes token 1396 and then an expression. Around the expression sit a Do call that carries
	/// CodeContexts.DmlWhereClause and a 131077u call, and both run only at backtracking depth
	/// zero.
	/// </summary>
	public void conflictTargetCondition_PlPgSql() {
		try {
			Match(input, 1396, FOLLOW_1396_in_conflictTargetCondition_PlPgSql39547, PHRASE_FOLLOW_1396_in_conflictTargetCondition_PlPgSql39547); if (failed) {
			    return ;
			}
			if ( (backtracking==0) ) {
				Do(131075u, new object[] { Devart.DbForge.SqlComplete.CodeContexts.DmlWhereClause, TE(-1) });
			}
			PushFollow(FOLLOW_expression_in_conflictTargetCondition_PlPgSql39551);
			expression();
			EmanateFollowTokens(-1, FOLLOW_expression_in_conflictTargetCondition_PlPgSql39551, PHRASE_FOLLOW_expression_in_conflictTargetCondition_PlPgSql39551);
			followingStackPointer_--;
			if (failed) {
			    return ;
			}
			if ( (backtracking==0) ) {
				Do(131077u, Array.Empty<object>());
			}
		
		}
		catch (RecognitionException re) {
			ReportError(re);
			Recover(input,re);
		}
		finally {
			if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.LL ) {
			    synpredHelper.Clear(backtracking);
			}
		}
		return ;
	}

	/// <summary>
	/// Parses one target item: an indexColumnExpression, then an optional collation, then an
	/// optional Identifier. A 131075u call with a default CodeContexts follows the expression, and
	/// a 131077u call ends the item.
	/// </summary>
	public void conflictTargetItem_PlPgSql() {
		try {
			PushFollow(FOLLOW_indexColumnExpression_in_conflictTargetItem_PlPgSql39568);
			indexColumnExpression();
			EmanateFollowTokens(-1, FOLLOW_indexColumnExpression_in_conflictTargetItem_PlPgSql39568, PHRASE_FOLLOW_indexColumnExpression_in_conflictTargetItem_PlPgSql39568);
			followingStackPointer_--;
			if (failed) {
			    return ;
			}
			if ( (backtracking==0) ) {
				Do(131075u, new object[] { default(CodeContexts), TE(-1) });
			}
			int alt1402 = 2;
			int LA1402_0 = input.LA(1);
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2104, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
			// The collation is entered only when the next token is 268; otherwise alt1402 stays 2
			// and the block is skipped.
			if ((LA1402_0 == 268))
			{
			    alt1402 = 1;
			}
			else if (recoveryMode == SyntaxErrorRecoveryMode.LL) {
				ConfirmLookAheadTokens(-1, true);
			}
			switch (alt1402)
			{
			    case 1 :
			        {
			        	PushFollow(FOLLOW_collation_in_conflictTargetItem_PlPgSql39572);
			        	collation();
			        	EmanateFollowTokens(-1, FOLLOW_collation_in_conflictTargetItem_PlPgSql39572, PHRASE_FOLLOW_collation_in_conflictTargetItem_PlPgSql39572);
			        	followingStackPointer_--;
			        	if (failed) {
			        	    return ;
			        	}
			        
			        }
			        break;

			}

			int alt1404 = 2;
			int LA1404_0 = input.LA(1);
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2105, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
			// The Identifier is taken only when LA(1) equals the token type that MetaIdentifier
			// returns for position 1 with CHECK_ARRAY_EMPTY.
			if ((LA1404_0 == MetaIdentifier(1, CHECK_ARRAY_EMPTY)))
			{
			    alt1404 = 1;
			}
			else if (recoveryMode == SyntaxErrorRecoveryMode.LL) {
				ConfirmLookAheadTokens(-1, true);
			}
			switch (alt1404)
			{
			    case 1 :
			        {
			        	Match(input, Identifier, FOLLOW_Identifier_in_conflictTargetItem_PlPgSql39575, PHRASE_FOLLOW_Identifier_in_conflictTargetItem_PlPgSql39575); if (failed) {
			        	    return ;
			        	}
			        
			        }
			        break;

			}

			if ( (backtracking==0) ) {
				Do(131077u, Array.Empty<object>());
			}
		
		}
		catch (RecognitionException re) {
			ReportError(re);
			Recover(input,re);
		}
		finally {
			if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.LL ) {
			    synpredHelper.Clear(backtracking);
			}
		}
		return ;
	}
		
		/// <summary>
		/// Parses an action that always begins with token 401, where the second token picks the
		/// form: 401 848 alone, or 401 1363 followed by column assignments and an optional
		/// whereClause.
		/// </summary>
		public void conflictAction_PlPgSql() {
		    try {
		        int alt1401 = 2;
		        int LA1401_0 = input.LA(1);
		        EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2106, true, suppressEmanateTokens ? null : PHRASE_ARRAY_766);
		        // Both alternatives share the leading 401, so one token of lookahead cannot choose
		        // and LA(2) decides: 401 848 gives alt 1, and 401 1363 gives alt 2.
		        if ((LA1401_0 == 401)) {
		            int LA1401_1 = input.LA(2);
		            EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_2107, true, suppressEmanateTokens ? null : PHRASE_ARRAY_767);
		            if ((LA1401_1 == 848)) {
		                alt1401 = 1;
		            }
		            else if ((LA1401_1 == 1363)) {
		                alt1401 = 2;
		            }
		            else {
		                // A 401 followed by any other token is reported at decision state 1 with
		                // ConfirmLookAheadTokens given 1. The state-0 error below gives it -1.
		                NoViableAltException nvae =
		                    new NoViableAltException("", 1401, 1, input);
		
		                ConfirmLookAheadTokens(1, false);
		                ProcessSyntaxError(nvae);
		
		                return ;
		            }
		        }
		        else {
		            NoViableAltException nvae =
		                new NoViableAltException("", 1401, 0, input);
		
		            ConfirmLookAheadTokens(-1, false);
		            ProcessSyntaxError(nvae);
		
		            return ;
		        }
		        switch (alt1401) {
		            case 1 :
		                {
		                	Match(input, 401, FOLLOW_401_in_conflictAction_PlPgSql39587, PHRASE_FOLLOW_401_in_conflictAction_PlPgSql39587); if (failed) {
		                	    return ;
		                	}
		                	Match(input, 848, FOLLOW_848_in_conflictAction_PlPgSql39589, PHRASE_FOLLOW_848_in_conflictAction_PlPgSql39589); if (failed) {
		                	    return ;
		                	}
		                
		                }
		                break;
		            case 2 :
		                {
		                	// The 401 is matched here even though the prediction already looked at
		                	// it, because the prediction only peeked and did not consume it.
		                	Match(input, 401, FOLLOW_401_in_conflictAction_PlPgSql39594, PHRASE_FOLLOW_401_in_conflictAction_PlPgSql39594); if (failed) {
		                	    return ;
		                	}
		                	Match(input, 1363, FOLLOW_1363_in_conflictAction_PlPgSql39596, PHRASE_FOLLOW_1363_in_conflictAction_PlPgSql39596); if (failed) {
		                	    return ;
		                	}
		                	PushFollow(FOLLOW_columnAssignments_in_conflictAction_PlPgSql39598);
		                	columnAssignments();
		                	EmanateFollowTokens(-1, FOLLOW_columnAssignments_in_conflictAction_PlPgSql39598, PHRASE_FOLLOW_columnAssignments_in_conflictAction_PlPgSql39598);
		                	followingStackPointer_--;
		                	if (failed) {
		                	    return ;
		                	}
		                	int alt1406 = 2;
		                	int LA1406_0 = input.LA(1);
		                	EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2108, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
		                	// whereClause is optional and is entered only when the next token is
		                	// 1396.
		                	if ((LA1406_0 == 1396))
		                	{
		                	    alt1406 = 1;
		                	}
		                	else if (recoveryMode == SyntaxErrorRecoveryMode.LL) {
		                		ConfirmLookAheadTokens(-1, true);
		                	}
		                	switch (alt1406)
		                	{
		                	    case 1 :
		                	        {
		                	        	PushFollow(FOLLOW_whereClause_in_conflictAction_PlPgSql39600);
		                	        	whereClause();
		                	        	EmanateFollowTokens(-1, FOLLOW_whereClause_in_conflictAction_PlPgSql39600, PHRASE_FOLLOW_whereClause_in_conflictAction_PlPgSql39600);
		                	        	followingStackPointer_--;
		                	        	if (failed) {
		                	        	    return ;
		                	        	}
		                	        
		                	        }
		                	        break;

		                	}

		                
		                }
		                break;

		        }
		    }
		    catch (RecognitionException re) {
		        ReportError(re);
		        Recover(input, re);
		    }
		    finally {
		    	if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.LL ) {
		    	    synpredHelper.Clear(backtracking);
		    	}
		    }
		    return ;
		}

	/// <summary>
	/// StartFormatSetClause runs before the try block, so it is called even when the rule then
	/// fails. FormatSetClause follows token 1167, and EndFormatSetClause is reached only after the
	/// whole list parses with failed clear and backtracking at zero.
	/// </summary>
	public void columnAssignments_PlPgSql() {		StartFormatSetClause();
		try {
			Match(input, 1167, FOLLOW_1167_in_columnAssignments_PlPgSql39624, PHRASE_FOLLOW_1167_in_columnAssignments_PlPgSql39624); if (failed) {
			    return ;
			}
			if ( (backtracking==0) ) {
				FormatSetClause();
			}
			PushFollow(FOLLOW_columnAssignmentsList_in_columnAssignments_PlPgSql39628);
			columnAssignmentsList();
			EmanateFollowTokens(-1, FOLLOW_columnAssignmentsList_in_columnAssignments_PlPgSql39628, PHRASE_FOLLOW_columnAssignmentsList_in_columnAssignments_PlPgSql39628);
			followingStackPointer_--;
			if (failed) {
			    return ;
			}
			if ( (backtracking==0) ) {
				EndFormatSetClause();
			}
		
		}
		catch (RecognitionException re) {
			ReportError(re);
			Recover(input,re);
		}
		finally {
			if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.LL ) {
			    synpredHelper.Clear(backtracking);
			}
		}
		return ;
	}

	/// <summary>
	/// StartFormatSetList returns a flag that is kept in alreadyStarted and passed back to
	/// EndFormatSetList in the finally block. This keeps the two calls matched on every exit,
	/// including failures and caught errors.
	/// </summary>
	public void columnAssignmentsList_PlPgSql() {		bool alreadyStarted = StartFormatSetList();
		try {
			PushFollow(FOLLOW_columnAssignment_in_columnAssignmentsList_PlPgSql39645);
			columnAssignment();
			EmanateFollowTokens(-1, FOLLOW_columnAssignment_in_columnAssignmentsList_PlPgSql39645, PHRASE_FOLLOW_columnAssignment_in_columnAssignmentsList_PlPgSql39645);
			followingStackPointer_--;
			if (failed) {
			    return ;
			}
			// After the first columnAssignment, further ones are parsed while the next token is
			// 77. For a 77 b the body runs once, and AddStackItem is called before that 77 is
			// matched, at backtracking depth zero only.
			bool loop1408 = true;
			while (loop1408)
			{
			    int alt1408 = 2;
			    int LA1408_0 = input.LA(1);
			    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2109, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
			    if ((LA1408_0 == 77))
			    {
			        alt1408 = 1;
			    }
			    else if (recoveryMode == SyntaxErrorRecoveryMode.LL) {
			        ConfirmLookAheadTokens(-1, true);
			    }
			    switch (alt1408)
			    {
			        case 1 :
			            {
			            	if ( (backtracking==0) ) {
			            		AddStackItem();
			            	}
			            	Match(input, 77, FOLLOW_77_in_columnAssignmentsList_PlPgSql39650, PHRASE_FOLLOW_77_in_columnAssignmentsList_PlPgSql39650); if (failed) {
			            	    return ;
			            	}
			            	PushFollow(FOLLOW_columnAssignment_in_columnAssignmentsList_PlPgSql39652);
			            	columnAssignment();
			            	EmanateFollowTokens(-1, FOLLOW_columnAssignment_in_columnAssignmentsList_PlPgSql39652, PHRASE_FOLLOW_columnAssignment_in_columnAssignmentsList_PlPgSql39652);
			            	followingStackPointer_--;
			            	if (failed) {
			            	    return ;
			            	}
			            
			            }
			            break;

			        default:
			            loop1408 = false;
			            break;
			    }
			}

		
		}
		catch (RecognitionException re) {
			ReportError(re);
			Recover(input,re);
		}
		finally {
			if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.LL ) {
			    synpredHelper.Clear(backtracking);
			}
				// The delegate handed to EndFormatSetList calls columnAssignmentsList again;
				// whether and when it runs depends on EndFormatSetList.
				EndFormatSetList(alreadyStarted, delegate
				{ columnAssignmentsList(); });
		}
		return ;
	}

	/// <summary>
	/// Parses one assignment in one of two forms. The first is a columnToModify, token 96 and a
	/// valuesColumn. The second is token 73, columnsToModify, token 74, token 96 and then either a
	/// values row or an enclosed subquery.
	/// </summary>
	public void columnAssignment_PlPgSql() {
		// This Do call runs before the try block at any backtracking depth, while its 131077u
		// partner after the switch runs only at depth zero.
		Do(131075u, new object[] { (CodeContexts)Parameter, TE(-1) });
		try {
			int alt1405 = 2;
			int LA1405_0 = input.LA(1);
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2110, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
			// The single-column form is checked first, against the type that MetaIdentifier
			// reports for position 1 with CHECK_ARRAY_2111. A 73 selects the column-list form, and
			// any other token is an error at decision state 0.
			if ((LA1405_0 == MetaIdentifier(1, CHECK_ARRAY_2111)))
			{
			    alt1405 = 1;
			}
			else if ((LA1405_0 == 73))
			{
			    alt1405 = 2;
			}
			else {
			    NoViableAltException nvae =
			        new NoViableAltException("", 1405, 0, input);
			
			    ConfirmLookAheadTokens(-1, false);
			    ProcessSyntaxError(nvae);
			
			    return ;
			}
			switch (alt1405)
			{
			case 1 :
			    {
			    	PushFollow(FOLLOW_columnToModify_in_columnAssignment_PlPgSql39682);
			    	columnToModify();
			    	EmanateFollowTokens(-1, FOLLOW_columnToModify_in_columnAssignment_PlPgSql39682, PHRASE_FOLLOW_columnToModify_in_columnAssignment_PlPgSql39682);
			    	followingStackPointer_--;
			    	if (failed) {
			    	    return ;
			    	}
			    	if ( (backtracking==0) ) {
			    		// AddStackColumn runs once per assignment in both forms, after the target
			    		// columns are parsed and before token 96.
			    		AddStackColumn();
			    	}
			    	Match(input, 96, FOLLOW_96_in_columnAssignment_PlPgSql39686, PHRASE_FOLLOW_96_in_columnAssignment_PlPgSql39686); if (failed) {
			    	    return ;
			    	}
			    	if ( (backtracking==0) ) {
			    		// The Do call made after token 96 pairs with the 131077u call that follows
			    		// valuesColumn.
			    		Do(131075u, new object[] { (CodeContexts)MySqlControlCommentBegin, TE(-1) });
			    	}
			    	PushFollow(FOLLOW_valuesColumn_in_columnAssignment_PlPgSql39690);
			    	valuesColumn();
			    	EmanateFollowTokens(-1, FOLLOW_valuesColumn_in_columnAssignment_PlPgSql39690, PHRASE_FOLLOW_valuesColumn_in_columnAssignment_PlPgSql39690);
			    	followingStackPointer_--;
			    	if (failed) {
			    	    return ;
			    	}
			    	if ( (backtracking==0) ) {
			    		Do(131077u, Array.Empty<object>());
			    	}
			    
			    }
			    break;
			case 2 :
			    {
			    	Match(input, 73, FOLLOW_73_in_columnAssignment_PlPgSql39697, PHRASE_FOLLOW_73_in_columnAssignment_PlPgSql39697); if (failed) {
			    	    return ;
			    	}
			    	PushFollow(FOLLOW_columnsToModify_in_columnAssignment_PlPgSql39699);
			    	columnsToModify();
			    	EmanateFollowTokens(-1, FOLLOW_columnsToModify_in_columnAssignment_PlPgSql39699, PHRASE_FOLLOW_columnsToModify_in_columnAssignment_PlPgSql39699);
			    	followingStackPointer_--;
			    	if (failed) {
			    	    return ;
			    	}
			    	Match(input, 74, FOLLOW_74_in_columnAssignment_PlPgSql39701, PHRASE_FOLLOW_74_in_columnAssignment_PlPgSql39701); if (failed) {
			    	    return ;
			    	}
			    	if ( (backtracking==0) ) {
			    		AddStackColumn();
			    	}
			    	Match(input, 96, FOLLOW_96_in_columnAssignment_PlPgSql39705, PHRASE_FOLLOW_96_in_columnAssignment_PlPgSql39705); if (failed) {
			    	    return ;
			    	}
			    	if ( (backtracking==0) ) {
			    		Do(131075u, new object[] { (CodeContexts)MySqlControlCommentBegin, TE(-1) });
			    	}
			    	// Chooses the right-hand side of the column-list form. A leading 1130 always
			    	// means valuesRow. A leading 73 needs the second token, which is read through
			    	// CheckIdentifier with two check arrays.
			    	int alt1404 = 2;
			    	int LA1404_0 = input.LA(1);
			    	EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2112, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
			    	if ((LA1404_0 == 1130))
			    	{
			    	    alt1404 = 1;
			    	}
			    	else if ((LA1404_0 == 73))
			    	{
			    	    EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_2113, true, suppressEmanateTokens ? null : PHRASE_ARRAY_768);
			    	    int LA1404_2 = CheckIdentifier(2, CHECK_ARRAY_2114, CHECK_ARRAY_2115);
			    	    switch (LA1404_2)
			    	    {
			    	        // Any second token in this set picks valuesRow. For example, 73
			    	        // followed by 6 gives alt1404 = 1, and since the optional 1130 is
			    	        // absent, valuesRow then starts at that 73.
			    	        case 6: case 7: case 8: case 9: case 15: case 17: case 19: case 27:
			    	        case 47: case 57: case 61: case 76: case 78: case 84: case 105: case 107:
			    	        case 109: case 110: case 112: case 152: case 153: case 192: case 202: case 206:
			    	        case 207: case 209: case 211: case 212: case 213: case 239: case 241: case 249:
			    	        case 251: case 265: case 269: case 304: case 309: case 310: case 311: case 320:
			    	        case 322: case 324: case 326: case 327: case 330: case 331: case 332: case 367:
			    	        case 370: case 380: case 445: case 452: case 461: case 462: case 500: case 501:
			    	        case 538: case 609: case 616: case 623: case 736: case 741: case 746: case 749:
			    	        case 750: case 759: case 760: case 784: case 796: case 819: case 821: case 845:
			    	        case 855: case 856: case 857: case 861: case 863: case 883: case 898: case 914:
			    	        case 1022: case 1060: case 1065: case 1086: case 1087: case 1088: case 1089: case 1090:
			    	        case 1091: case 1092: case 1093: case 1094: case 1123: case 1130: case 1132: case 1166:
			    	        case 1187: case 1217: case 1218: case 1219: case 1223: case 1232: case 1238: case 1268:
			    	        case 1270: case 1307: case 1309: case 1371: case 1380: case 1381: case 1383: case 1386:
			    	        case 1416: case 1419: case 1420: case 1421: case 1422: case 1423: case 1424: case 1425:
			    	        case 1426: case 1438: case 1441: case 1442:
			    	            alt1404 = 1;
			    	            break;
			    	        // With 73 followed by another 73, two tokens cannot decide, so
			    	        // syntactic predicates do. synpred4033 is tried first and selects
			    	        // valuesRow; otherwise synpred4034 selects the subquery. When
			    	        // suppressEmanateTokens is set, the subquery is chosen without
			    	        // evaluating synpred4034.
			    	        case 73:
			    	            input.LA(3);
			    	            if (synpred4033())
			    	            {
			    	                alt1404 = 1;
			    	            }
			    	            else if (suppressEmanateTokens || synpred4034())
			    	            {
			    	                alt1404 = 2;
			    	            }
			    	            else
			    	            {
			    	                NoViableAltException nvae =
			    	                    new NoViableAltException("", 1404, 3, input);
			    	
			    	                // When neither predicate succeeds in LL recovery mode, the
			    	                // actions of the most successful predicates recorded for depth
			    	                // backtracking + 1 run before the error is reported.
			    	                if (recoveryMode == SyntaxErrorRecoveryMode.LL) {
			    	                    ExecuteSynpredActions(synpredHelper.GetMostSuccessfulPredicates(backtracking + 1));
			    	                }
			    	                ProcessSyntaxError(nvae);
			    	
			    	                return ;
			    	            }
			    	            break;
			    	        // These second tokens after 73 pick the subquery directly; for
			    	        // example, 73 1155 gives alt1404 = 2.
			    	        case 1155: case 1249: case 1379: case 1403:
			    	            alt1404 = 2;
			    	            break;
			    	        // Any other second token after 73 is an error at decision state 2.
			    	        default:
			    	            {
			    	                NoViableAltException nvae =
			    	                    new NoViableAltException("", 1404, 2, input);
			    	
			    	                ConfirmLookAheadTokens(1, false);
			    	                ProcessSyntaxError(nvae);
			    	
			    	                return ;
			    	            }
			    	    }
			    	}
			    	else
			    	{
			    	    // A first token that is neither 1130 nor 73 is an error at decision state
			    	    // 0.
			    	    NoViableAltException nvae =
			    	        new NoViableAltException("", 1404, 0, input);
			    	
			    	    ConfirmLookAheadTokens(-1, false);
			    	    ProcessSyntaxError(nvae);
			    	
			    	    return ;
			    	}
			    	switch (alt1404)
			    	{
			    	    case 1 :
			    	        {
			    	        	// In the values form the 1130 is optional and, when present, is
			    	        	// consumed before valuesRow.
			    	        	int alt1403 = 2;
			    	        	int LA1403_0 = input.LA(1);
			    	        	EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2116, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
			    	        	if ((LA1403_0 == 1130))
			    	        	{
			    	        	    alt1403 = 1;
			    	        	}
			    	        	else if (recoveryMode == SyntaxErrorRecoveryMode.LL) {
			    	        	    ConfirmLookAheadTokens(-1, true);
			    	        	}
			    	        	switch (alt1403)
			    	        	{
			    	        	    case 1 :
			    	        	        {
			    	        	        	Match(input, 1130, FOLLOW_1130_in_columnAssignment_PlPgSql39712, PHRASE_FOLLOW_1130_in_columnAssignment_PlPgSql39712); if (failed) {
			    	        	        	    return ;
			    	        	        	}
			    	        	        
			    	        	        }
			    	        	        break;
			    	        	}
			    	        	PushFollow(FOLLOW_valuesRow_in_columnAssignment_PlPgSql39715);
			    	        	valuesRow();
			    	        	EmanateFollowTokens(-1, FOLLOW_valuesRow_in_columnAssignment_PlPgSql39715, PHRASE_FOLLOW_valuesRow_in_columnAssignment_PlPgSql39715);
			    	        	followingStackPointer_--;
			    	        	if (failed) {
			    	        	    return ;
			    	        	}
			    	        
			    	        }
			    	        break;
			    	    case 2 :
			    	        {
			    	        	PushFollow(FOLLOW_enclosedSubQuery_in_columnAssignment_PlPgSql39719);
			    	        	// enclosedSubQuery receives Comment as its argument.
			    	        	enclosedSubQuery(Comment);
			    	        	EmanateFollowTokens(-1, FOLLOW_enclosedSubQuery_in_columnAssignment_PlPgSql39719, PHRASE_FOLLOW_enclosedSubQuery_in_columnAssignment_PlPgSql39719);
			    	        	followingStackPointer_--;
			    	        	if (failed) {
			    	        	    return ;
			    	        	}
			    	        
			    	        }
			    	        break;
			    	
			    	}

			    	// This 131077u call pairs with the Do call made after token 96 in the
			    	// column-list form; the call after the switch pairs with the one made at
			    	// method entry.
			    	if ( (backtracking==0) ) {
			    		Do(131077u, Array.Empty<object>());
			    	}
			    
			    }
			    break;
			
			}
			if ( (backtracking==0) ) {
				Do(131077u, Array.Empty<object>());
			}
		
		}
		catch (RecognitionException re) {
			ReportError(re);
			Recover(input,re);
		}
		finally {
			if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.LL ) {
			    synpredHelper.Clear(backtracking);
			}
		}
		return ;
	}

    }
}
