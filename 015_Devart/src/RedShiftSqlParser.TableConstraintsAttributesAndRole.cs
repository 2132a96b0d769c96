/*
 * Recursive-descent rules for the table constraint, table attribute, encoding and role-creation
 * parts of the grammar. Each rule peeks at the next token with input.LA(1) to pick an alternative,
 * consumes tokens with Match or NextToken, and calls sub-rules. Every sub-rule call is bracketed
 * by PushFollow and a decrement of followingStackPointer_, so the follow stack stays balanced even
 * when the sub-rule fails. Rules share the parser's failed flag, the backtracking depth and the
 * recovery mode: a set failed flag makes each caller return at once. At backtracking depth zero,
 * in COMPLETELY_GENERATED recovery mode, each rule's finally block clears synpredHelper.
 */
using Antlr.Runtime;
using Devart.DbForge;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;
using Stack 		= Antlr.Runtime.Collections.StackList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.                                          Collections.Hashtable;


	public partial class RedShiftSqlParser : Devart.DbForge.LanguageService.PgSql.PgSqlParserBase {

	/// <summary>
	/// Consumes exactly one token from a fixed set of token types. Any other token is reported as a
	/// mismatched set and is left unconsumed.
	/// </summary>
	public void encode()
	{
		try {
			// Single values and inclusive ranges are tested against the same lookahead token: for
			// example 378 and 379 both pass through the range check, while 380 fails it.
			if ( input.LA(1) == 193 || input.LA(1) == 227 || (input.LA(1) >= 378 && input.LA(1) <= 379) || input.LA(1) == 777 || (input.LA(1) >= 808 && input.LA(1) <= 810) || input.LA(1) == 1061 || input.LA(1) == 1139 || (input.LA(1) >= 1264 && input.LA(1) <= 1265) || input.LA(1) == 1435 )
			{
				// The set's follow tables are passed before NextToken runs, so they are paired
				// with the token while it is still at the front of the stream.
				EmanateFollowTokens(1, FOLLOW_set_in_encode0, PHRASE_FOLLOW_set_in_encode0);

				NextToken(CHECK_ARRAY_12);

				// A successful consume clears both flags, so a caller that checks failed after
				// this rule carries on.
				errorRecovery = false;
				failed = false;
			}
			else
			{
				// The exception goes to ProcessSyntaxError instead of being thrown, so the catch
				// block below is not reached and the method returns with the stream unmoved.
				MismatchedSetException mse = new MismatchedSetException(null,input);
				ProcessSyntaxError( mse );

				return;
			}

		}

		catch (RecognitionException re)
		{
			// The error is reported first, and then Recover resynchronises the input so that
			// parsing can continue after the bad token.
			ReportError(re);
			Recover(input,re);
		}
		finally
		{

		    // Cleanup runs only at the outermost level, which leaves helper data from nested
		    // speculative parses in place until the top-level rule finishes.
		    if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.COMPLETELY_GENERATED)
		    {
		        synpredHelper.Clear(backtracking);
		    }
		}
	}

	/// <summary>
	/// Matches token 1071 and a schemaObjectName, followed by an optional columnList that is
	/// entered only when the next token is 73.
	/// </summary>
	public void foreignKey()
	{
		try {
			{
			Match(input,1071,FOLLOW_1071_in_foreignKey589, PHRASE_FOLLOW_1071_in_foreignKey589); if (failed) return ;
			// The follow set is pushed before the call and popped right after it, ahead of the
			// failed check, so the stack is balanced on both success and failure.
			PushFollow(FOLLOW_schemaObjectName_in_foreignKey591);
			schemaObjectName();
			EmanateFollowTokens(-1, FOLLOW_schemaObjectName_in_foreignKey591, PHRASE_FOLLOW_schemaObjectName_in_foreignKey591);
			followingStackPointer_--;
			if (failed) return ;
			// The default of 2 means the optional part is skipped. A next token of 73 gives alt 1
			// and calls columnList; any other token, including end of input, calls nothing.
			int alt2 = 2;
			int LA2_0 = input.LA(1);
			// The lookahead check arrays are reported before the decision is made, unless
			// suppressEmanateTokens is set, in which case null is passed.
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_13, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
			if ( (LA2_0 == 73) )
			{
			    alt2 = 1;
			}
			else if (recoveryMode == SyntaxErrorRecoveryMode.COMPLETELY_GENERATED)
			{
			    // When the optional branch is not taken, the lookahead is confirmed only in this
			    // recovery mode; the false path is not an error.
			    ConfirmLookAheadTokens(-1, true);
			}
			switch (alt2) 
			{
			    case 1 :
			        {
			        PushFollow(FOLLOW_columnList_in_foreignKey593);
			        columnList();
			        EmanateFollowTokens(-1, FOLLOW_columnList_in_foreignKey593, PHRASE_FOLLOW_columnList_in_foreignKey593);

			        followingStackPointer_--;
			        if (failed) return ;
			        }
			        break;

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

		    if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.COMPLETELY_GENERATED)
		    {
		        synpredHelper.Clear(backtracking);
		    }
		}
	}

	/// <summary>
	/// An optional constraint name introduced by token 293 is followed by a required
	/// tableConstraintDefinition.
	/// </summary>
	public void tableConstraint()
	{
		try {
			{
			int alt3 = 2;
			int LA3_0 = input.LA(1);
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_14, true, suppressEmanateTokens ? null : PHRASE_ARRAY_11);
			// Only token 293 selects the name branch. Any other token goes straight to the
			// definition, which then reports its own error if nothing fits.
			if ( (LA3_0 == 293) )
			{
			    alt3 = 1;
			}
			else if (recoveryMode == SyntaxErrorRecoveryMode.COMPLETELY_GENERATED)
			{
			    ConfirmLookAheadTokens(-1, true);
			}
			switch (alt3) 
			{
			    case 1 :
			        {
			        PushFollow(FOLLOW_constraintName_in_tableConstraint605);
			        constraintName();
			        EmanateFollowTokens(-1, FOLLOW_constraintName_in_tableConstraint605, PHRASE_FOLLOW_constraintName_in_tableConstraint605);

			        followingStackPointer_--;
			        if (failed) return ;
			        }
			        break;

			}

			PushFollow(FOLLOW_tableConstraintDefinition_in_tableConstraint608);
			tableConstraintDefinition();
			EmanateFollowTokens(-1, FOLLOW_tableConstraintDefinition_in_tableConstraint608, PHRASE_FOLLOW_tableConstraintDefinition_in_tableConstraint608);

			followingStackPointer_--;
			if (failed) return ;

			}
		}

		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{

		    if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.COMPLETELY_GENERATED)
		    {
		        synpredHelper.Clear(backtracking);
		    }
		}
	}

	/// <summary>
	/// Picks one of three constraint forms from the first token alone: 1352, 1031 or 510. Each form
	/// ends in a column list, and the 510 form also needs a foreignKey.
	/// </summary>
	public void tableConstraintDefinition()
	{
		try {
			// The initial 3 is never used as chosen: the default case returns, so every path that
			// reaches the second switch has already set alt4.
			int alt4 = 3;
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_15, true, suppressEmanateTokens ? null : PHRASE_ARRAY_12);
			switch ( input.LA(1) ) 
			{
			case 1352:
				{
			    alt4 = 1;
			    }
			    break;
			case 1031:
				{
			    alt4 = 2;
			    }
			    break;
			case 510:
				{
			    alt4 = 3;
			    }
			    break;
				default:
				    NoViableAltException nvae_d4s0 =
				        new NoViableAltException("", 4, 0, input);
				    // Unlike an optional branch, the confirmation here passes false, because no
				    // alternative can start with this token.
				    ConfirmLookAheadTokens(-1, false);
				    ProcessSyntaxError(nvae_d4s0);
				    return ;
			}

			switch (alt4) 
			{
			    case 1 :
			        {
			        Match(input,1352,FOLLOW_1352_in_tableConstraintDefinition619, PHRASE_FOLLOW_1352_in_tableConstraintDefinition619); if (failed) return ;
			        PushFollow(FOLLOW_columnList_in_tableConstraintDefinition621);
			        columnList();
			        EmanateFollowTokens(-1, FOLLOW_columnList_in_tableConstraintDefinition621, PHRASE_FOLLOW_columnList_in_tableConstraintDefinition621);

			        followingStackPointer_--;
			        if (failed) return ;

			        }
			        break;
			    case 2 :
			        {
			        // The 1031 form needs token 735 straight after it, before the column list.
			        Match(input,1031,FOLLOW_1031_in_tableConstraintDefinition626, PHRASE_FOLLOW_1031_in_tableConstraintDefinition626); if (failed) return ;
			        Match(input,735,FOLLOW_735_in_tableConstraintDefinition628, PHRASE_FOLLOW_735_in_tableConstraintDefinition628); if (failed) return ;
			        PushFollow(FOLLOW_columnList_in_tableConstraintDefinition630);
			        columnList();
			        EmanateFollowTokens(-1, FOLLOW_columnList_in_tableConstraintDefinition630, PHRASE_FOLLOW_columnList_in_tableConstraintDefinition630);

			        followingStackPointer_--;
			        if (failed) return ;

			        }
			        break;
			    case 3 :
			        {
			        // The 510 form matches 510 and 735, then a column list, then the foreignKey
			        // rule, and it stops at the first failure.
			        Match(input,510,FOLLOW_510_in_tableConstraintDefinition635, PHRASE_FOLLOW_510_in_tableConstraintDefinition635); if (failed) return ;
			        Match(input,735,FOLLOW_735_in_tableConstraintDefinition637, PHRASE_FOLLOW_735_in_tableConstraintDefinition637); if (failed) return ;
			        PushFollow(FOLLOW_columnList_in_tableConstraintDefinition639);
			        columnList();
			        EmanateFollowTokens(-1, FOLLOW_columnList_in_tableConstraintDefinition639, PHRASE_FOLLOW_columnList_in_tableConstraintDefinition639);

			        followingStackPointer_--;
			        if (failed) return ;
			        // foreignKey gets its own follow-set entry, so its error recovery can
			        // resynchronise on the tokens that may follow this constraint.
			        PushFollow(FOLLOW_foreignKey_in_tableConstraintDefinition641);
			        foreignKey();
			        EmanateFollowTokens(-1, FOLLOW_foreignKey_in_tableConstraintDefinition641, PHRASE_FOLLOW_foreignKey_in_tableConstraintDefinition641);

			        followingStackPointer_--;
			        if (failed) return ;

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

		    if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.COMPLETELY_GENERATED)
		    {
		        synpredHelper.Clear(backtracking);
		    }
		}
	}

	/// <summary>
	/// Matches the single token 371. Match's extra arguments carry the follow tables used if the
	/// match fails.
	/// </summary>
	public void likeOption()
	{
		try {
			{
			// On a failed match the method returns at once, and the finally block still runs.
			Match(input,371,FOLLOW_371_in_likeOption652, PHRASE_FOLLOW_371_in_likeOption652); if (failed) return ;

			}
		}

		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{

		    if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.COMPLETELY_GENERATED)
		    {
		        synpredHelper.Clear(backtracking);
		    }
		}
	}

	/// <summary>
	/// Parses an optional backup clause (token 194) followed by zero or more table attributes. The
	/// loop stops at the first token that cannot begin an attribute.
	/// </summary>
	public void tableAttributes()
	{
		try {
			{
			int alt5 = 2;
			int LA5_0 = input.LA(1);
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_16, true, suppressEmanateTokens ? null : PHRASE_ARRAY_13);
			// Only token 194 starts the backup clause, which tableBackup matches again as its
			// first token.
			if ( (LA5_0 == 194) )
			{
			    alt5 = 1;
			}
			else if (recoveryMode == SyntaxErrorRecoveryMode.COMPLETELY_GENERATED)
			{
			    ConfirmLookAheadTokens(-1, true);
			}
			switch (alt5) 
			{
			    case 1 :
			        {
			        PushFollow(FOLLOW_tableBackup_in_tableAttributes663);
			        tableBackup();
			        EmanateFollowTokens(-1, FOLLOW_tableBackup_in_tableAttributes663, PHRASE_FOLLOW_tableBackup_in_tableAttributes663);

			        followingStackPointer_--;
			        if (failed) return ;

			        }
			        break;

			}


			    // The loop's start set {279, 396, 397, 618, 1192} is exactly the set of tokens
			    // tableAttribute dispatches on, so the loop never calls tableAttribute with a
			    // token it would reject.
			    while (true)
			    {
			        int alt6 = 2;
			        int LA6_0 = input.LA(1);
			        EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_17, true, suppressEmanateTokens ? null : PHRASE_ARRAY_14);
			        if ( (LA6_0 == 279 || (LA6_0 >= 396 && LA6_0 <= 397) || LA6_0 == 618 || LA6_0 == 1192) )
			        {
			            alt6 = 1;
			        }
			        else if (recoveryMode == SyntaxErrorRecoveryMode.COMPLETELY_GENERATED)
			        {
			            ConfirmLookAheadTokens(-1, true);
			        }

			        // Any other token, including end of input, ends the loop, so an empty
			        // attribute list is accepted. For input 397, 134, 396, the first two tokens
			        // form one attribute and the loop then runs again at 396.
			        if (alt6 != 1)
			        {
			            break;
			        }

			    	PushFollow(FOLLOW_tableAttribute_in_tableAttributes666);
			    	tableAttribute();
				    EmanateFollowTokens(-1, FOLLOW_tableAttribute_in_tableAttributes666, PHRASE_FOLLOW_tableAttribute_in_tableAttributes666);

			    	followingStackPointer_--;
			    	// A failed attribute ends the whole rule. Because the pop happens before this
			    	// check, the follow stack is already balanced.
			    	if (failed) return ;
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

		    if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.COMPLETELY_GENERATED)
		    {
		        synpredHelper.Clear(backtracking);
		    }
		}
	}

	/// <summary>
	/// Matches token 194 followed by exactly one of 827 or 1431. Any other second token is reported
	/// as a mismatched set.
	/// </summary>
	public void tableBackup()
	{
		try {
			{
			Match(input,194,FOLLOW_194_in_tableBackup678, PHRASE_FOLLOW_194_in_tableBackup678); if (failed) return ;
			if ( (input.LA(1) == 827 || input.LA(1) == 1431) )
			{
				EmanateFollowTokens(1, FOLLOW_set_in_tableBackup680, PHRASE_FOLLOW_set_in_tableBackup680);

				NextToken(CHECK_ARRAY_18);

				errorRecovery = false;
				failed = false;
			}
			else
			{
				MismatchedSetException mse = new MismatchedSetException(null,input);
				ProcessSyntaxError( mse );

				return;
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

		    if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.COMPLETELY_GENERATED)
		    {
		        synpredHelper.Clear(backtracking);
		    }
		}
	}

	/// <summary>
	/// Dispatches on one token. 397 takes one option token from a set; 396 takes an identifier
	/// between tokens 73 and 74; 279, 618 or 1192 start a column-list form.
	/// </summary>
	public void tableAttribute()
	{
		try {
			int alt7 = 3;
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_19, true, suppressEmanateTokens ? null : PHRASE_ARRAY_15);
			switch ( input.LA(1) ) 
			{
			case 397:
				{
			    alt7 = 1;
			    }
			    break;
			case 396:
				{
			    alt7 = 2;
			    }
			    break;
			// The three labels share alt 3 because 279 and 618 are an optional prefix of the 1192
			// form.
			case 279:
			case 618:
			case 1192:
				{
			    alt7 = 3;
			    }
			    break;
				default:
				    NoViableAltException nvae_d7s0 =
				        new NoViableAltException("", 7, 0, input);
				    ConfirmLookAheadTokens(-1, false);
				    ProcessSyntaxError(nvae_d7s0);
				    return ;
			}

			switch (alt7) 
			{
			    case 1 :
			        {
			        Match(input,397,FOLLOW_397_in_tableAttribute697, PHRASE_FOLLOW_397_in_tableAttribute697); if (failed) return ;
			        // After 397, exactly one of 134, 178, 441 or 735 must follow; that token is
			        // consumed without any further structure.
			        if ( (input.LA(1) == 134 || input.LA(1) == 178 || input.LA(1) == 441 || input.LA(1) == 735) )
			        {
			        	EmanateFollowTokens(1, FOLLOW_set_in_tableAttribute699, PHRASE_FOLLOW_set_in_tableAttribute699);

			        	NextToken(CHECK_ARRAY_20);

			        	errorRecovery = false;
			        	failed = false;
			        }
			        else
			        {
			        	MismatchedSetException mse = new MismatchedSetException(null,input);
			        	ProcessSyntaxError( mse );

			        	return;
			        }

			        }
			        break;
			    case 2 :
			        {
			        // Four tokens are matched in a fixed order, and the rule returns on the first
			        // that does not match.
			        Match(input,396,FOLLOW_396_in_tableAttribute718, PHRASE_FOLLOW_396_in_tableAttribute718); if (failed) return ;
			        Match(input,73,FOLLOW_73_in_tableAttribute720, PHRASE_FOLLOW_73_in_tableAttribute720); if (failed) return ;
			        Match(input,Identifier,FOLLOW_Identifier_in_tableAttribute722, PHRASE_FOLLOW_Identifier_in_tableAttribute722); if (failed) return ;
			        Match(input,74,FOLLOW_74_in_tableAttribute724, PHRASE_FOLLOW_74_in_tableAttribute724); if (failed) return ;

			        }
			        break;
			    case 3 :
			        {
			        int alt8 = 2;
			        int LA8_0 = input.LA(1);
			        EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_21, true, suppressEmanateTokens ? null : PHRASE_ARRAY_16);
			        // Example: the input 618, 1192 sets alt8 to 1, consumes 618 and then matches
			        // 1192. The input 1192 alone leaves alt8 at 2 and goes straight to the match.
			        if ( (LA8_0 == 279 || LA8_0 == 618) )
			        {
			            alt8 = 1;
			        }
			        else if (recoveryMode == SyntaxErrorRecoveryMode.COMPLETELY_GENERATED)
			        {
			            ConfirmLookAheadTokens(-1, true);
			        }
			        if (alt8 == 1)
			        {
			        	if ( (input.LA(1) == 279 || input.LA(1) == 618) )
			        	{
			        		EmanateFollowTokens(1, FOLLOW_set_in_tableAttribute729, PHRASE_FOLLOW_set_in_tableAttribute729);
			        		NextToken(CHECK_ARRAY_22);

			        		errorRecovery = false;
			        		failed = false;
			        	}
			        	else
			        	{
			        		MismatchedSetException mse = new MismatchedSetException(null,input);
			        		ProcessSyntaxError( mse );

			        		return;
			        	}
			        }

			        // Token 1192 is required whether or not a prefix was consumed, and it is
			        // followed by a required column list.
			        Match(input,1192,FOLLOW_1192_in_tableAttribute738, PHRASE_FOLLOW_1192_in_tableAttribute738); if (failed) return ;
			        PushFollow(FOLLOW_columnList_in_tableAttribute740);
			        columnList();
			        EmanateFollowTokens(-1, FOLLOW_columnList_in_tableAttribute740, PHRASE_FOLLOW_columnList_in_tableAttribute740);

			        followingStackPointer_--;
			        if (failed) return ;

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

		    if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.COMPLETELY_GENERATED)
		    {
		        synpredHelper.Clear(backtracking);
		    }
		}
	}

	/// <summary>
	/// Matches token 1371 and a Declaration token, and passes the declared name to Do. An optional
	/// roleOptions part follows when the next token is in its start set.
	/// </summary>
	public void createRoleStatement()
	{
		Antlr.Runtime.IToken roleName = null;

		try {
			{
			Match(input,1371,FOLLOW_1371_in_createRoleStatement751, PHRASE_FOLLOW_1371_in_createRoleStatement751); if (failed) return ;
			// The token is captured before Match moves past it, so roleName holds the declared
			// name itself.
			roleName = input.LT(1);
			Match(input,Declaration,FOLLOW_Declaration_in_createRoleStatement757, PHRASE_FOLLOW_Declaration_in_createRoleStatement757); if (failed) return ;

			// Do runs only outside backtracking, so speculative passes over the same tokens do not
			// trigger it.
			if ( backtracking == 0 )
			{
			  Do(458761u, new object[] { (roleName != null ? roleName.Text : null), Devart.DbForge.DeclarationRepository.DeclarationType.Role });
			}
			int alt11 = 2;
			int LA11_0 = input.LA(1);
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_23, true, suppressEmanateTokens ? null : PHRASE_ARRAY_17);
			// Ten token types can start the optional options block. Any other token ends the
			// statement after the name.
			if ( (LA11_0 == 288 || LA11_0 == 314 || LA11_0 == 316 || LA11_0 == 574 || LA11_0 == 834 || LA11_0 == 836 || LA11_0 == 911 || LA11_0 == 1246 || LA11_0 == 1376 || LA11_0 == 1403) )
			{
			    alt11 = 1;
			}
			else if (recoveryMode == SyntaxErrorRecoveryMode.COMPLETELY_GENERATED)
			{
			    ConfirmLookAheadTokens(-1, true);
			}
			switch (alt11) 
			{
			    case 1 :
			        {
			        PushFollow(FOLLOW_roleOptions_in_createRoleStatement765);
			        roleOptions();
			        EmanateFollowTokens(-1, FOLLOW_roleOptions_in_createRoleStatement765, PHRASE_FOLLOW_roleOptions_in_createRoleStatement765);

			        followingStackPointer_--;
			        if (failed) return ;

			        }
			        break;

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

		    if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.COMPLETELY_GENERATED)
		    {
		        synpredHelper.Clear(backtracking);
		    }
		}
	}

	/// <summary>
	/// Eight token types are handed to roleOptionBase. Token 574 starts a form that needs 539 and
	/// then an identifier list.
	/// </summary>
	public void roleOption()
	{
		try {
			int alt12 = 2;
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_24, true, suppressEmanateTokens ? null : PHRASE_ARRAY_18);
			switch ( input.LA(1) ) 
			{
			case 288:
			case 314:
			case 316:
			case 834:
			case 836:
			case 911:
			case 1246:
			case 1376:
				{
			    alt12 = 1;
			    }
			    break;
			case 574:
				{
			    alt12 = 2;
			    }
			    break;
				default:
				    NoViableAltException nvae_d12s0 =
				        new NoViableAltException("", 12, 0, input);
				    // No alternative fits here, so the lookahead is confirmed with false, and the
				    // error goes to ProcessSyntaxError before the rule returns without consuming
				    // anything.
				    ConfirmLookAheadTokens(-1, false);
				    ProcessSyntaxError(nvae_d12s0);
				    return ;
			}

			switch (alt12) 
			{
			    case 1 :
			        {
			        PushFollow(FOLLOW_roleOptionBase_in_roleOption777);
			        roleOptionBase();
			        EmanateFollowTokens(-1, FOLLOW_roleOptionBase_in_roleOption777, PHRASE_FOLLOW_roleOptionBase_in_roleOption777);

			        followingStackPointer_--;
			        if (failed) return ;

			        }
			        break;
			    case 2 :
			        {
			        // Token 574 must be followed directly by 539; if either match fails, the rule
			        // returns before identifierList is called.
			        Match(input,574,FOLLOW_574_in_roleOption782, PHRASE_FOLLOW_574_in_roleOption782); if (failed) return ;
			        Match(input,539,FOLLOW_539_in_roleOption784, PHRASE_FOLLOW_539_in_roleOption784); if (failed) return ;
			        PushFollow(FOLLOW_identifierList_in_roleOption786);
			        identifierList();
			        EmanateFollowTokens(-1, FOLLOW_identifierList_in_roleOption786, PHRASE_FOLLOW_identifierList_in_roleOption786);

			        followingStackPointer_--;
			        if (failed) return ;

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

		    if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.COMPLETELY_GENERATED)
		    {
		        synpredHelper.Clear(backtracking);
		    }
		}
	}
	}
