#pragma warning disable 162
using Antlr.Runtime;
using Devart.DbForge;
using Devart.DbForge.DeclarationRepository;
using Devart.DbForge.LanguageService.PgSql;
using ANTLRException = Antlr.Runtime.RecognitionException;

public partial class PlPgSqlParser : PgSqlParserBase
{
	/// <summary>
	/// Chooses between two forms by the first token. 583 or 1249 leads to an optional 282 and then
	/// a schemaObjectName. 341, 1143 or 1247 leads to an optional 282 and then a bare Identifier.
	/// Example: the tokens 1143, 282 and an Identifier take alternative 2, and all three are
	/// consumed. Any other first token is reported, and the method returns before any Match or
	/// NextToken.
	/// </summary>
	public void reindexTargetType()
	{
		try
		{
			int alt646 = 2;
			// LA(1) only peeks at the token. Nothing is consumed until NextToken or Match runs.
			int LA_646_f583 = input.LA(1);
			
			// When suppressEmanateTokens is set, both arrays are replaced by null, so the call
			// still runs but hands over no candidates.
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_910, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
			if ((LA_646_f583 == 583 || LA_646_f583 == 1249))
			{
				alt646 = 1;
			}
			else if ((LA_646_f583 == 341 || LA_646_f583 == 1143 || LA_646_f583 == 1247))
			{
				alt646 = 2;
			}
			else 
			{
				// The exception is passed to ProcessSyntaxError instead of being thrown, so the
				// catch block below never sees it. ConfirmLookAheadTokens runs first, with false.
				ANTLRException lNVAE =
					new NoViableAltException("", 620, 0, input);

				ConfirmLookAheadTokens(-1,false);
				ProcessSyntaxError(lNVAE);
				return ;}
			
			switch (alt646) 
			{
			    case 1 :
			    	{
			    		// Re-tests the same token set that selected this branch before consuming
			    		// the token with NextToken. The else path reports a MismatchedSetException
			    		// and returns.
			    		if ( input.LA(1) == 583 || input.LA(1) == 1249 ) 
					{
				        	EmanateFollowTokens(1, FOLLOW_set_in_reindexTargetType17098, PHRASE_FOLLOW_set_in_reindexTargetType17098);
			    		    NextToken(CHECK_ARRAY_911);
					    // Resets both error flags after a set token is consumed, so an earlier
					    // recovery cannot make the next failed checks return early.
					    errorRecovery = false;failed = false;
			    		}
			    		else 
					{
			    		    MismatchedSetException mse =
			    		        new MismatchedSetException(null,input);
			    		    ProcessSyntaxError(mse);
			    		    return ;
			    		}
			    		
			    		
			    		// alt647 starts at 2, which matches no case. So when the next token is not
			    		// 282, the switch is skipped and the optional token is treated as absent.
			    		int alt647 = 2;
			    		int LA_647_f341 = input.LA(1);
			    		
			    		EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_912, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
			    		if ((LA_647_f341 == 282))
			    		{
			    		    alt647 = 1;
			    		}
			    		else if (recoveryMode == SyntaxErrorRecoveryMode.IntelliSense)
			    		{
			    		    //we should take decision bery quickly so ignore what info was gathered till this point
			    		    ConfirmLookAheadTokens(-1, true);
			    		}
			    		switch (alt647) 
			    		{
			    		    case 1 :
			    		    	{
			    		    		Match(input,282,FOLLOW_282_in_reindexTargetType17106,PHRASE_FOLLOW_282_in_reindexTargetType17106); if (failed) return ;
			    		    	}
			    		    	break;
			    		
			    		}
			    		
			    		// PushFollow pushes the follow set for schemaObjectName, and the decrement
			    		// of followingStackPointer_ pops it. The pop comes before the failed
			    		// check, so the stack stays balanced even when the sub-rule fails.
			    		PushFollow(FOLLOW_schemaObjectName_in_reindexTargetType17109);
			    		schemaObjectName();
			    		EmanateFollowTokens(-1, FOLLOW_schemaObjectName_in_reindexTargetType17109, PHRASE_FOLLOW_schemaObjectName_in_reindexTargetType17109);
			    		followingStackPointer_--;
			    		if (failed) return ;
			    		
			    	}
			    	break;
			    case 2 :
			    	{
			    		// This alternative mirrors case 1 up to the optional 282, but it ends in a
			    		// required Identifier instead of a schemaObjectName.
			    		if ( input.LA(1) == 341 || input.LA(1) == 1143 || input.LA(1) == 1247 ) 
					{
				        	EmanateFollowTokens(1, FOLLOW_set_in_reindexTargetType17114, PHRASE_FOLLOW_set_in_reindexTargetType17114);
			    		    NextToken(CHECK_ARRAY_913);
					    errorRecovery = false;failed = false;
			    		}
			    		else 
					{
			    		    MismatchedSetException mse =
			    		        new MismatchedSetException(null,input);
			    		    ProcessSyntaxError(mse);
			    		    return ;
			    		}
			    		
			    		
			    		int alt648 = 2;
			    		int LA_648_f30 = input.LA(1);
			    		
			    		EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_914, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
			    		if ((LA_648_f30 == 282))
			    		{
			    		    alt648 = 1;
			    		}
			    		else if (recoveryMode == SyntaxErrorRecoveryMode.IntelliSense)
			    		{
			    		    //we should take decision bery quickly so ignore what info was gathered till this point
			    		    ConfirmLookAheadTokens(-1, true);
			    		}
			    		switch (alt648) 
			    		{
			    		    case 1 :
			    		    	{
			    		    		Match(input,282,FOLLOW_282_in_reindexTargetType17126,PHRASE_FOLLOW_282_in_reindexTargetType17126); if (failed) return ;
			    		    	}
			    		    	break;
			    		
			    		}
			    		
			    		// Match sets failed when the token is not an Identifier, and the method
			    		// then returns at once.
			    		Match(input,Identifier,FOLLOW_Identifier_in_reindexTargetType17129,PHRASE_FOLLOW_Identifier_in_reindexTargetType17129); if (failed) return ;
			    		
			    	}
			    	break;
			
			}
			
		}
		catch (ANTLRException ex)
		{
			// ReportError followed by Recover lets the rule return normally instead of letting the
			// exception propagate. The caller's own failed check then decides whether parsing goes
			// on.
			ReportError(ex);
			Recover(input,ex);
		}
		finally 
		{
			// Runs on every exit, including the early returns. synpredHelper is cleared only at
			// the outermost level (backtracking 0) and only in IntelliSense mode.
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.IntelliSense) synpredHelper.Clear(backtracking);
		}
		return ;
	}
	
	/// <summary>
	/// CreateNode(2) opens a node before any token is read, and the finally closes it. The token
	/// sequence is a required 1125, then optionally one of 1295 or 1406, then an optional group
	/// made of 144, an optional 827 and a required 248. Example: 1125 144 248 skips both the first
	/// option and the 827.
	/// </summary>
	public void rollbackStatement()
	{
		CreateNode(2);
		try
		{
			Match(input,1125,FOLLOW_1125_in_rollbackStatement17146,PHRASE_FOLLOW_1125_in_rollbackStatement17146); if (failed) return ;
			
			
			int alt651 = 2;
			int LA_651_f1295 = input.LA(1);
			
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_915, true, suppressEmanateTokens ? null : PHRASE_ARRAY_339);
			// The token 1295 or 1406 is optional. Any other token leaves alt651 at 2, and parsing
			// moves straight on to the 144 group.
			if ((LA_651_f1295 == 1295 || LA_651_f1295 == 1406))
			{
			    alt651 = 1;
			}
			else if (recoveryMode == SyntaxErrorRecoveryMode.IntelliSense)
			{
			    //we should take decision bery quickly so ignore what info was gathered till this point
			    ConfirmLookAheadTokens(-1, true);
			}
			switch (alt651) 
			{
			    case 1 :
			    	{
			    		if ( input.LA(1) == 1295 || input.LA(1) == 1406 ) 
					{
				        	EmanateFollowTokens(1, FOLLOW_set_in_rollbackStatement17148, PHRASE_FOLLOW_set_in_rollbackStatement17148);
			    		    NextToken(CHECK_ARRAY_916);
					    errorRecovery = false;failed = false;
			    		}
			    		else 
					{
			    		    MismatchedSetException mse =
			    		        new MismatchedSetException(null,input);
			    		    ProcessSyntaxError(mse);
			    		    return ;
			    		}
			    		
			    	}
			    	break;
			
			}
			
			
			int alt653 = 2;
			int LA_653_f144 = input.LA(1);
			
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_917, true, suppressEmanateTokens ? null : PHRASE_ARRAY_340);
			// The group is entered only on 144. Once 144 has been matched, 248 is mandatory, so
			// 1125 144 827 followed by any token other than 248 sets failed.
			if ((LA_653_f144 == 144))
			{
			    alt653 = 1;
			}
			else if (recoveryMode == SyntaxErrorRecoveryMode.IntelliSense)
			{
			    //we should take decision bery quickly so ignore what info was gathered till this point
			    ConfirmLookAheadTokens(-1, true);
			}
			switch (alt653) 
			{
			    case 1 :
			    	{
			    		Match(input,144,FOLLOW_144_in_rollbackStatement17158,PHRASE_FOLLOW_144_in_rollbackStatement17158); if (failed) return ;
			    		
			    		
			    		int alt652 = 2;
			    		int LA_652_f340 = input.LA(1);
			    		
			    		EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_918, true, suppressEmanateTokens ? null : PHRASE_ARRAY_341);
			    		if ((LA_652_f340 == 827))
			    		{
			    		    alt652 = 1;
			    		}
			    		else if (recoveryMode == SyntaxErrorRecoveryMode.IntelliSense)
			    		{
			    		    //we should take decision bery quickly so ignore what info was gathered till this point
			    		    ConfirmLookAheadTokens(-1, true);
			    		}
			    		switch (alt652) 
			    		{
			    		    case 1 :
			    		    	{
			    		    		Match(input,827,FOLLOW_827_in_rollbackStatement17160,PHRASE_FOLLOW_827_in_rollbackStatement17160); if (failed) return ;
			    		    	}
			    		    	break;
			    		
			    		}
			    		
			    		Match(input,248,FOLLOW_248_in_rollbackStatement17163,PHRASE_FOLLOW_248_in_rollbackStatement17163); if (failed) return ;
			    		
			    	}
			    	break;
			
			}
			
		}
		catch (ANTLRException ex)
		{
			ReportError(ex);
			Recover(input,ex);
		}
		finally 
		{
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.IntelliSense) synpredHelper.Clear(backtracking);
			// Pairs with CreateNode(2) above. Because it sits in finally, the node is closed after
			// early returns and caught errors too.
			CloseNode(false);
		}
		return ;
	}
	
	/// <summary>
	/// Resets EditionLimits and calls CreateSelectNode before parsing, then hands the whole
	/// statement to selectStatementFormat. On a normal exit, the result is the scope from
	/// CloseSelectNode when CreateSelectNode returned true, and null when it returned false.
	/// </summary>
	public IScope selectStatement()
	{
		IScope scopeReturn = null;
		EditionLimits = false;
		bool hadError = CreateSelectNode(false);
		try
		{
			
			PushFollow(FOLLOW_selectStatementFormat_in_selectStatement17191);
			selectStatementFormat();
			EmanateFollowTokens(-1, FOLLOW_selectStatementFormat_in_selectStatement17191, PHRASE_FOLLOW_selectStatementFormat_in_selectStatement17191);
			followingStackPointer_--;
			if (failed) return scopeReturn ;
			
			
		}
		catch (ANTLRException ex)
		{
			ReportError(ex);
			Recover(input,ex);
		}
		finally 
		{
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.IntelliSense) synpredHelper.Clear(backtracking);
			// CloseSelectNode runs only when CreateSelectNode returned true, which keeps the two
			// calls paired. When it returned false, no node is closed and null is returned.
			scopeReturn = hadError ? CloseSelectNode() : null;
		}
		return scopeReturn;
	}
	
	/// <summary>
	/// Wraps selectStatementFormatAliases between StartFormatSelectStatement and
	/// EndFormatSelectStatement. The bool returned by the start call is passed unchanged to the end
	/// call.
	/// </summary>
	public void selectStatementFormat()
	{
		bool addingAlias = StartFormatSelectStatement();
		try
		{
			
			PushFollow(FOLLOW_selectStatementFormatAliases_in_selectStatementFormat17213);
			selectStatementFormatAliases();
			EmanateFollowTokens(-1, FOLLOW_selectStatementFormatAliases_in_selectStatementFormat17213, PHRASE_FOLLOW_selectStatementFormatAliases_in_selectStatementFormat17213);
			followingStackPointer_--;
			if (failed) return ;
			
			
		}
		catch (ANTLRException ex)
		{
			ReportError(ex);
			Recover(input,ex);
		}
		finally 
		{
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.IntelliSense) synpredHelper.Clear(backtracking);
			// The lambda lets EndFormatSelectStatement run this same rule again; that method
			// decides whether it does. Any rerun passes through StartFormatSelectStatement and
			// this finally once more.
			EndFormatSelectStatement(addingAlias, () => selectStatementFormat());
		}
		return ;
	}
	
	/// <summary>
	/// Chooses by the first token. 1155 goes to simpleQuery. 73 goes to enclosedSubQuery followed
	/// by an optional queryTail. Any other token is reported through ProcessSyntaxError, and no
	/// sub-rule is called. BeginAddingAlias and EndAddingAlias wrap the body in the same way as the
	/// format pair one level up.
	/// </summary>
	public void selectStatementFormatAliases()
	{
		bool skipAliasAdding = BeginAddingAlias();
		
		try
		{
			
			int alt659 = 2;
			int LA_659_f1155 = input.LA(1);
			
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_919, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
			if ((LA_659_f1155 == 1155))
			{
			    alt659 = 1;
			}
			else if ((LA_659_f1155 == 73))
			{
			    alt659 = 2;
			}
			else 
			{
			    ANTLRException lNVAE =
			        new NoViableAltException("", 625, 0, input);
			
			    ConfirmLookAheadTokens(-1,false);
			    ProcessSyntaxError(lNVAE);
			    return ;}
			
			switch (alt659) 
			{
			    case 1 :
			    	{
			    		PushFollow(FOLLOW_simpleQuery_in_selectStatementFormatAliases17235);
			    		simpleQuery();
			    		EmanateFollowTokens(-1, FOLLOW_simpleQuery_in_selectStatementFormatAliases17235, PHRASE_FOLLOW_simpleQuery_in_selectStatementFormatAliases17235);
			    		followingStackPointer_--;
			    		if (failed) return ;
			    		
			    	}
			    	break;
			    case 2 :
			    	{
			    		PushFollow(FOLLOW_enclosedSubQuery_in_selectStatementFormatAliases17240);
			    		enclosedSubQuery(Comment);
			    		EmanateFollowTokens(-1, FOLLOW_enclosedSubQuery_in_selectStatementFormatAliases17240, PHRASE_FOLLOW_enclosedSubQuery_in_selectStatementFormatAliases17240);
			    		followingStackPointer_--;
			    		if (failed) return ;
			    		
			    		int alt658 = 2;
			    		int LA_658_f888 = input.LA(1);
			    		
			    		EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_920, true, suppressEmanateTokens ? null : PHRASE_ARRAY_342);
			    		// These eight tokens are the union of the two sets that queryTail
			    		// dispatches on: 495, 507, 754, 873, 888 and 446, 622, 1351. So queryTail
			    		// is only called on a token that one of its alternatives starts with.
			    		if ((LA_658_f888 == 446 || LA_658_f888 == 495 || LA_658_f888 == 507 || LA_658_f888 == 622
			    			 || LA_658_f888 == 754 || LA_658_f888 == 873 || LA_658_f888 == 888 || LA_658_f888 == 1351))
			    		{
			    		    alt658 = 1;
			    		}
			    		else if (recoveryMode == SyntaxErrorRecoveryMode.IntelliSense)
			    		{
			    		    //we should take decision bery quickly so ignore what info was gathered till this point
			    		    ConfirmLookAheadTokens(-1, true);
			    		}
			    		switch (alt658) 
			    		{
			    		    case 1 :
			    		    	{
			    		    		PushFollow(FOLLOW_queryTail_in_selectStatementFormatAliases17243);
			    		    		queryTail();
			    		    		EmanateFollowTokens(-1, FOLLOW_queryTail_in_selectStatementFormatAliases17243, PHRASE_FOLLOW_queryTail_in_selectStatementFormatAliases17243);
			    		    		followingStackPointer_--;
			    		    		if (failed) return ;
			    		    		
			    		    	}
			    		    	break;
			    		
			    		}
			    		
			    	}
			    	break;
			
			}
			
		}
		catch (ANTLRException ex)
		{
			ReportError(ex);
			Recover(input,ex);
		}
		finally 
		{
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.IntelliSense) synpredHelper.Clear(backtracking);
			// As in selectStatementFormat, the delegate lets EndAddingAlias rerun this rule. The
			// flag from BeginAddingAlias is passed through unchanged.
			EndAddingAlias(skipAliasAdding, () => selectStatementFormatAliases());
		}
		return ;
	}
	
	/// <summary>
	/// Parses one query, then checks whether the next token starts a tail. It uses the same
	/// eight-token test as the enclosed-subquery branch, so queryTail is entered only when one of
	/// its alternatives can start.
	/// </summary>
	public void simpleQuery()
	{
		try
		{
			
			PushFollow(FOLLOW_query_in_simpleQuery17260);
			query();
			EmanateFollowTokens(-1, FOLLOW_query_in_simpleQuery17260, PHRASE_FOLLOW_query_in_simpleQuery17260);
			followingStackPointer_--;
			if (failed) return ;
			
			
			int alt660 = 2;
			int LA_660_f1351 = input.LA(1);
			
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_921, true, suppressEmanateTokens ? null : PHRASE_ARRAY_343);
			if ((LA_660_f1351 == 446 || LA_660_f1351 == 495 || LA_660_f1351 == 507 || LA_660_f1351 == 622
			     || LA_660_f1351 == 754 || LA_660_f1351 == 873 || LA_660_f1351 == 888 || LA_660_f1351 == 1351))
			{
			    alt660 = 1;
			}
			else if (recoveryMode == SyntaxErrorRecoveryMode.IntelliSense)
			{
			    //we should take decision bery quickly so ignore what info was gathered till this point
			    ConfirmLookAheadTokens(-1, true);
			}
			switch (alt660) 
			{
			    case 1 :
			    	{
			    		PushFollow(FOLLOW_queryTail_in_simpleQuery17262);
			    		queryTail();
			    		EmanateFollowTokens(-1, FOLLOW_queryTail_in_simpleQuery17262, PHRASE_FOLLOW_queryTail_in_simpleQuery17262);
			    		followingStackPointer_--;
			    		if (failed) return ;
			    		
			    	}
			    	break;
			
			}
			
		}
		catch (ANTLRException ex)
		{
			ReportError(ex);
			Recover(input,ex);
		}
		finally 
		{
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.IntelliSense) synpredHelper.Clear(backtracking);
		}
		return ;
	}
	
	/// <summary>
	/// Parses queryStart, then tests each optional clause once in a fixed order: fromClause on 517,
	/// whereClause on 1396, groupByClause on 539, havingClause on 556 and windowClause on 1400. A
	/// clause that appears out of order is left unread for the caller. Example: 1155 …, then 1396
	/// …, then 517 skips the absent from clause, parses the where clause, and returns with 517
	/// still unread.
	/// </summary>
	public void query()
	{
		bool hadError = CreateSelectNode(false);
		
		try
		{
			
			PushFollow(FOLLOW_queryStart_in_query17280);
			queryStart();
			EmanateFollowTokens(-1, FOLLOW_queryStart_in_query17280, PHRASE_FOLLOW_queryStart_in_query17280);
			followingStackPointer_--;
			if (failed) return ;
			
			
			int alt661 = 2;
			int LA_661_f517 = input.LA(1);
			
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_922, true, suppressEmanateTokens ? null : PHRASE_ARRAY_344);
			if ((LA_661_f517 == 517))
			{
			    alt661 = 1;
			}
			else if (recoveryMode == SyntaxErrorRecoveryMode.IntelliSense)
			{
			    //we should take decision bery quickly so ignore what info was gathered till this point
			    ConfirmLookAheadTokens(-1, true);
			}
			switch (alt661) 
			{
			    case 1 :
			    	{
			    		PushFollow(FOLLOW_fromClause_in_query17282);
			    		fromClause();
			    		EmanateFollowTokens(-1, FOLLOW_fromClause_in_query17282, PHRASE_FOLLOW_fromClause_in_query17282);
			    		followingStackPointer_--;
			    		if (failed) return ;
			    		
			    	}
			    	break;
			
			}
			
			
			int alt662 = 2;
			int LA_662_f1396 = input.LA(1);
			
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_923, true, suppressEmanateTokens ? null : PHRASE_ARRAY_345);
			if ((LA_662_f1396 == 1396))
			{
			    alt662 = 1;
			}
			else if (recoveryMode == SyntaxErrorRecoveryMode.IntelliSense)
			{
			    //we should take decision bery quickly so ignore what info was gathered till this point
			    ConfirmLookAheadTokens(-1, true);
			}
			switch (alt662) 
			{
			    case 1 :
			    	{
			    		PushFollow(FOLLOW_whereClause_in_query17285);
			    		whereClause();
			    		EmanateFollowTokens(-1, FOLLOW_whereClause_in_query17285, PHRASE_FOLLOW_whereClause_in_query17285);
			    		followingStackPointer_--;
			    		if (failed) return ;
			    		
			    	}
			    	break;
			
			}
			
			
			int alt663 = 2;
			int LA_663_f539 = input.LA(1);
			
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_924, true, suppressEmanateTokens ? null : PHRASE_ARRAY_346);
			if ((LA_663_f539 == 539))
			{
			    alt663 = 1;
			}
			else if (recoveryMode == SyntaxErrorRecoveryMode.IntelliSense)
			{
			    //we should take decision bery quickly so ignore what info was gathered till this point
			    ConfirmLookAheadTokens(-1, true);
			}
			switch (alt663) 
			{
			    case 1 :
			    	{
			    		PushFollow(FOLLOW_groupByClause_in_query17288);
			    		groupByClause();
			    		EmanateFollowTokens(-1, FOLLOW_groupByClause_in_query17288, PHRASE_FOLLOW_groupByClause_in_query17288);
			    		followingStackPointer_--;
			    		if (failed) return ;
			    		
			    	}
			    	break;
			
			}
			
			
			int alt664 = 2;
			int LA_664_f556 = input.LA(1);
			
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_925, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
			if ((LA_664_f556 == 556))
			{
			    alt664 = 1;
			}
			else if (recoveryMode == SyntaxErrorRecoveryMode.IntelliSense)
			{
			    //we should take decision bery quickly so ignore what info was gathered till this point
			    ConfirmLookAheadTokens(-1, true);
			}
			switch (alt664) 
			{
			    case 1 :
			    	{
			    		PushFollow(FOLLOW_havingClause_in_query17291);
			    		havingClause();
			    		EmanateFollowTokens(-1, FOLLOW_havingClause_in_query17291, PHRASE_FOLLOW_havingClause_in_query17291);
			    		followingStackPointer_--;
			    		if (failed) return ;
			    		
			    	}
			    	break;
			
			}
			
			
			int alt665 = 2;
			int LA_665_f1400 = input.LA(1);
			
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_926, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
			if ((LA_665_f1400 == 1400))
			{
			    alt665 = 1;
			}
			else if (recoveryMode == SyntaxErrorRecoveryMode.IntelliSense)
			{
			    //we should take decision bery quickly so ignore what info was gathered till this point
			    ConfirmLookAheadTokens(-1, true);
			}
			switch (alt665) 
			{
			    case 1 :
			    	{
			    		PushFollow(FOLLOW_windowClause_in_query17294);
			    		windowClause();
			    		EmanateFollowTokens(-1, FOLLOW_windowClause_in_query17294, PHRASE_FOLLOW_windowClause_in_query17294);
			    		followingStackPointer_--;
			    		if (failed) return ;
			    		
			    	}
			    	break;
			
			}
			
		}
		catch (ANTLRException ex)
		{
			ReportError(ex);
			Recover(input,ex);
		}
		finally 
		{
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.IntelliSense) synpredHelper.Clear(backtracking);
			// As in selectStatement, CloseSelectNode runs only when CreateSelectNode returned
			// true. Here its result is discarded.
			if (hadError)
			{
			    CloseSelectNode();
			}
		}
		return ;
	}
	
	/// <summary>
	/// The body is empty and reads no input. The only work is the synpredHelper clearing in
	/// finally.
	/// </summary>
	public void intoClause_PgSqlBase()
	{
		try
		{
			// does nothing
			
		}
		finally 
		{
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.IntelliSense) synpredHelper.Clear(backtracking);
		}
		return ;
	}
	/// <summary>
	/// StartRecoveryRange with selectListRecoveryRange runs before any token is matched.
	/// EndRecoveryRange in finally closes it on every exit, including a failed match of 1155.
	/// </summary>
	public void queryStart()
	{
		StartRecoveryRange(true, selectListRecoveryRange);
		try
		{
			Match(input,1155,FOLLOW_1155_in_queryStart17332,PHRASE_FOLLOW_1155_in_queryStart17332); if (failed) return ;
			
			PushFollow(FOLLOW_queryStartBody_in_queryStart17334);
			queryStartBody();
			EmanateFollowTokens(-1, FOLLOW_queryStartBody_in_queryStart17334, PHRASE_FOLLOW_queryStartBody_in_queryStart17334);
			followingStackPointer_--;
			if (failed) return ;
			
			// Runs only when not backtracking. TryRecoverOnToken receives 517, the token query
			// tests next for fromClause, and 1351, 622 and 446, the tokens that queryTail sends to
			// queryUnion.
			if ( backtracking == 0 ) 		TryRecoverOnToken(517, new int[] { 1351, 622, 446 }); 
			
		}
		catch (ANTLRException ex)
		{
			ReportError(ex);
			Recover(input,ex);
		}
		finally 
		{
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.IntelliSense) synpredHelper.Clear(backtracking);
			EndRecoveryRange();
			
		}
		return ;
	}
	/// <summary>
	/// Only delegates to selectList, with the usual follow-set push and pop. No other token is
	/// consumed here.
	/// </summary>
	public void queryStartBody_PgSqlBase()
	{
		try
		{
			{
				
				
				PushFollow(FOLLOW_selectList_in_queryStartBody_PgSqlBase17350);
				selectList();
				EmanateFollowTokens(-1, FOLLOW_selectList_in_queryStartBody_PgSqlBase17350, PHRASE_FOLLOW_selectList_in_queryStartBody_PgSqlBase17350);
				followingStackPointer_--;
				if (failed) return ;
				
			}
			
		}
		catch (ANTLRException ex)
		{
			ReportError(ex);
			Recover(input,ex);
		}
		finally 
		{
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.IntelliSense) synpredHelper.Clear(backtracking);
		}
		return ;
	}
	
	/// <summary>
	/// Chooses by the first token. 495, 507, 754, 873 or 888 go to queryTailBase, and 446, 622 or
	/// 1351 go to queryUnion. Example: 622 selects alternative 2. Any other token is reported
	/// through ProcessSyntaxError, and the method returns without consuming anything.
	/// </summary>
	public void queryTail()
	{
		try
		{
			
			int alt672 = 2;
			int LA_672_f495 = input.LA(1);
			
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_927, true, suppressEmanateTokens ? null : PHRASE_ARRAY_347);
			if ((LA_672_f495 == 495 || LA_672_f495 == 507 || LA_672_f495 == 754 || LA_672_f495 == 873 || LA_672_f495 == 888))
			{
			    alt672 = 1;
			}
			else if ((LA_672_f495 == 446 || LA_672_f495 == 622 || LA_672_f495 == 1351))
			{
			    alt672 = 2;
			}
			else 
			{
			    ANTLRException lNVAE =
			        new NoViableAltException("", 632, 0, input);
			
			    ConfirmLookAheadTokens(-1,false);
			    ProcessSyntaxError(lNVAE);
			    return ;}
			
			switch (alt672) 
			{
			    case 1 :
			    	{
			    		{
			    			PushFollow(FOLLOW_queryTailBase_in_queryTail17361);
			    			queryTailBase();
			    			EmanateFollowTokens(-1, FOLLOW_queryTailBase_in_queryTail17361, PHRASE_FOLLOW_queryTailBase_in_queryTail17361);
			    			followingStackPointer_--;
			    			if (failed) return ;
			    			
			    		}
			    		
			    	}
			    	break;
			    case 2 :
			    	{
			    		{
			    			// Each branch calls exactly one sub-rule, so repeated tails are left
			    			// to queryUnion or to the rules that call queryTail.
			    			PushFollow(FOLLOW_queryUnion_in_queryTail17366);
			    			queryUnion();
			    			EmanateFollowTokens(-1, FOLLOW_queryUnion_in_queryTail17366, PHRASE_FOLLOW_queryUnion_in_queryTail17366);
			    			followingStackPointer_--;
			    			if (failed) return ;
			    			
			    		}
			    		
			    	}
			    	break;
			
			}
			
		}
		catch (ANTLRException ex)
		{
			ReportError(ex);
			Recover(input,ex);
		}
		finally 
		{
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.IntelliSense) synpredHelper.Clear(backtracking);
		}
		return ;
	}
}
#pragma warning restore 162
