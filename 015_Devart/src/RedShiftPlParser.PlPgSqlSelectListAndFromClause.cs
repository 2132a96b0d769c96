/*
 * Recursive-descent rule methods for the PL/pgSQL flavour of a query: the tail after a query
 * (ordering, limit and locking clauses), a set-operator union, the select list with its optional
 * distinct part and items, and the from clause. Each method peeks at token types with input.LA,
 * calls EmanateFollowTokens to publish what may come next, brackets each sub-rule call with
 * PushFollow and a decrement of followingStackPointer_, and stops as soon as the shared failed
 * flag is set. Formatting, column and schema bookkeeping run only while backtracking is 0, so
 * speculative parses leave no trace. Each method reports and recovers from a RecognitionException,
 * and its finally block clears synpredHelper at top level in standard recovery mode.
 * selectListItem_PlPgSql pushes the SelectListScope that allColumnsItem_PlPgSql reads.
 */
using Antlr.Runtime;		
using Devart.DbForge;
using Devart.DbForge.DeclarationRepository;
using Devart.DbForge.LanguageService;
using Devart.DbForge.LanguageService.PgSql;
using Devart.DbForge.SqlComplete;
using Devart.Shell;

public partial class RedShiftPlParser : PgSqlParserBase 
{
	/// <summary>
	/// Picks one of three shapes from the next token. 888 means an ordering clause, then an
	/// optional limit clause, then zero or more locking clauses. 495, 754 or 873 means a limit
	/// clause, then zero or more locking clauses. 507 means one or more locking clauses. Any other
	/// token is reported as a NoViableAltException, and the method returns without consuming
	/// anything.
	/// </summary>
	public void queryTailBase_PlPgSql()
	{
		try
		{
			// Every matched case below overwrites this value, and the default case returns, so the
			// starting value 3 never selects a branch by itself.
			int selectAlt1503 = 3;
			// When suppressEmanateTokens is set, both arrays are passed as null, so no expected
			// tokens are published for this decision.
			EmanateFollowTokens( -1, suppressEmanateTokens ? null : CHECK_ARRAY_2244, true, suppressEmanateTokens ? null : PHRASE_ARRAY_809 );
			switch (input.LA(1))
			{
				case 888:
					{
						selectAlt1503 = 1;
					}
					break;
				case 495:
				case 754:
				case 873:
					{
						selectAlt1503 = 2;
					}
					break;
				case 507:
					{
						selectAlt1503 = 3;
					}
					break;
				default:
					NoViableAltException nvae_d1503s0 =
						new NoViableAltException("", 1503, 0, input);
				
					// This passes false, unlike the optional decisions below, which pass true in
					// standard recovery mode; the error is then raised and the rule stops.
					ConfirmLookAheadTokens( -1, false );
					ProcessSyntaxError( nvae_d1503s0 );
					return ;
			}

			switch (selectAlt1503) 
			{
			case 1 :
				PushFollow( FOLLOW_selectOrderingClause_in_queryTailBase_PlPgSql41617 );
				selectOrderingClause();
				EmanateFollowTokens( -1, FOLLOW_selectOrderingClause_in_queryTailBase_PlPgSql41617, PHRASE_FOLLOW_selectOrderingClause_in_queryTailBase_PlPgSql41617 );
				// The follow set is popped before failed is tested, so the follow stack stays
				// balanced on the early return too.
				followingStackPointer_--;
				if ( failed )
					return ;
				// The value 2 means the optional limit clause is skipped; only a token checked
				// below changes it to 1.
				int selectAlt1501 = 2;
				int LA1501_0 = input.LA( 1 );
				
				EmanateFollowTokens( -1, suppressEmanateTokens ? null : CHECK_ARRAY_2245, true, suppressEmanateTokens ? null : PHRASE_ARRAY_810 );
				// Only 495, 754 and 873 start the limit clause here. Any other token falls
				// through, after confirming the lookahead in standard recovery mode.
				if ( (LA1501_0 == 495 || LA1501_0 == 754 || LA1501_0 == 873) )
				{
					selectAlt1501 = 1;
				}
				else if ( recoveryMode == SyntaxErrorRecoveryMode.STANDARD_MODE )
				{
					ConfirmLookAheadTokens( -1, true );
				}
				
				switch ( selectAlt1501 ) 
				{
				    case 1 :
				        {
				        PushFollow( FOLLOW_limitClause_in_queryTailBase_PlPgSql41619 );
				        limitClause();
				        EmanateFollowTokens( -1, FOLLOW_limitClause_in_queryTailBase_PlPgSql41619, PHRASE_FOLLOW_limitClause_in_queryTailBase_PlPgSql41619 );
				        followingStackPointer_--;
				        if ( failed )
				            return ;
				
				        }
				        break;
				
				}
				
				    // Zero or more locking clauses. The loop exits on the first token that is not
				    // 507, so for the tokens 507 507 X it parses two clauses and stops at X.
				    do 
				    {
				        int selectAlt1502 = 2;
				        int LA1502_0 = input.LA( 1 );
				        
				        EmanateFollowTokens( -1, suppressEmanateTokens ? null : CHECK_ARRAY_2246, true, suppressEmanateTokens ? null : PHRASE_ARRAY_811 );
				        if ( (LA1502_0 == 507) )
				        {
				            selectAlt1502 = 1;
				        }
				        else if ( recoveryMode == SyntaxErrorRecoveryMode.STANDARD_MODE )
				        {
				            ConfirmLookAheadTokens( -1, true );
				        }
				        
				        // Leaving the do-while here is the normal end of the repetition, not an
				        // error.
				        if ( selectAlt1502 != 1 )
				            break;
				        
				        PushFollow( FOLLOW_lockingClause_in_queryTailBase_PlPgSql41622 );
				        lockingClause();
				        EmanateFollowTokens( -1, FOLLOW_lockingClause_in_queryTailBase_PlPgSql41622, PHRASE_FOLLOW_lockingClause_in_queryTailBase_PlPgSql41622 );
				        followingStackPointer_--;
				        if ( failed )
				            return ;
				    } while (true);
				break;
			case 2 :
				PushFollow( FOLLOW_limitClause_in_queryTailBase_PlPgSql41628 );
				limitClause();
				EmanateFollowTokens( -1, FOLLOW_limitClause_in_queryTailBase_PlPgSql41628, PHRASE_FOLLOW_limitClause_in_queryTailBase_PlPgSql41628 );
				followingStackPointer_--;
				if ( failed )
					return ;
				
				    // Same zero-or-more locking loop as in the first alternative, with its own
				    // lookahead arrays and follow sets.
				    do 
				    {
				        int selectAlt1504 = 2;
				        int LA1504_0 = input.LA( 1 );
				        
				        EmanateFollowTokens( -1, suppressEmanateTokens ? null : CHECK_ARRAY_2247, true, suppressEmanateTokens ? null : PHRASE_ARRAY_812 );
				        if ( (LA1504_0 == 507) )
				        {
				            selectAlt1504 = 1;
				        }
				        else if ( recoveryMode == SyntaxErrorRecoveryMode.STANDARD_MODE )
				        {
				            ConfirmLookAheadTokens( -1, true );
				        }
				        
				        if ( selectAlt1504 != 1 )
				            break;
				        
				        PushFollow( FOLLOW_lockingClause_in_queryTailBase_PlPgSql41630 );
				        lockingClause();
				        EmanateFollowTokens( -1, FOLLOW_lockingClause_in_queryTailBase_PlPgSql41630, PHRASE_FOLLOW_lockingClause_in_queryTailBase_PlPgSql41630 );
				        followingStackPointer_--;
				        if ( failed )
				            return ;
				    } while (true);
				
				break;
			case 3 :
				{
					// cnt1505 counts matched locking clauses to enforce one-or-more. This case is
					// chosen only when the next token is 507, so the first pass always takes the
					// match branch. For 507 507 X the count reaches 2 and the loop breaks at X.
					int cnt1505 = 0;
					while (true) 
					{
						int selectAlt1505 = 2;
						int LA1505_0 = input.LA( 1 );
						
						EmanateFollowTokens( -1, suppressEmanateTokens ? null : CHECK_ARRAY_2248, true, suppressEmanateTokens ? null : PHRASE_ARRAY_813 );
						if ( (LA1505_0 == 507) )
						{
							selectAlt1505 = 1;
						}
						else if ( recoveryMode == SyntaxErrorRecoveryMode.STANDARD_MODE )
						{
							ConfirmLookAheadTokens( -1, true );
						}
						
						if ( selectAlt1505 == 1 ) 
						{
						    PushFollow( FOLLOW_lockingClause_in_queryTailBase_PlPgSql41636 );
						    lockingClause();
						    EmanateFollowTokens( -1, FOLLOW_lockingClause_in_queryTailBase_PlPgSql41636, PHRASE_FOLLOW_lockingClause_in_queryTailBase_PlPgSql41636 );
						    followingStackPointer_--;
						    if ( failed )
						        return ;
						}
						else
						{
							if ( cnt1505 >= 1 ) 
								break;
							// While backtracking, failure is signalled through the failed flag
							// instead of an exception report, so the caller that is trying this
							// path can back off and try another.
							if ( backtracking > 0 ) 
							{
								failed = true; 
								return ; 
							}

							EarlyExitException eee =
								new EarlyExitException(1502, input);
							ProcessSyntaxError( eee );
							return ;
						}
						cnt1505++;
					}
				}
				break;
			}
		}
		catch ( RecognitionException re )
		{
			// ReportError records the problem, and Recover moves the input on, so parsing can
			// continue after a bad tail.
			ReportError(re);
			Recover(input,re);
		}
		finally 
		{
			// The helper is cleared only at top level, so state that an enclosing speculative
			// parse still needs is kept.
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.STANDARD_MODE)
				synpredHelper.Clear( backtracking ); 
		}
		return ;
	}

	/// <summary>
	/// Consumes one set-operator token (446, 622 or 1351), then an optional 395 or 134, then a
	/// subQuery. StartFormatUnion runs on entry. FormatUnion runs after the operator tokens and
	/// EndFormatUnion after the subquery, both only while backtracking is 0. A wrong first token is
	/// reported as a MismatchedSetException.
	/// </summary>
	public void queryUnion_PlPgSql()
	{
		StartFormatUnion();
		
		
		try 
		{
			if ((input.LA(1)==446||input.LA(1)==622||input.LA(1)==1351))
			{
				EmanateFollowTokens( 1, FOLLOW_set_in_queryUnion_PlPgSql41660, PHRASE_FOLLOW_set_in_queryUnion_PlPgSql41660 );
			    // NextToken consumes the matched operator; errorRecovery and failed are then
			    // reset, because a token has just matched.
			    NextToken( CHECK_ARRAY_2249 );	
			    errorRecovery = false;
			    failed = false;
			}
			else 
			{
			    // The exception is handed to ProcessSyntaxError instead of being thrown, and the
			    // method returns without consuming, so EndFormatUnion is not reached on this path.
			    MismatchedSetException mse = new MismatchedSetException(null,input);
			    ProcessSyntaxError( mse );
			    return ;
			}

			int alt1508 = 2;
			int LA1508_0 = input.LA( 1 );
			
			EmanateFollowTokens( -1, suppressEmanateTokens ? null : CHECK_ARRAY_2250, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY );
			// Only 395 or 134 right after the operator selects the optional modifier token;
			// anything else goes straight to the subquery.
			if ( (LA1508_0==395||LA1508_0==134) )
			{
			    alt1508 = 1;
			}
			else if ( recoveryMode == SyntaxErrorRecoveryMode.STANDARD_MODE )
			{
			    ConfirmLookAheadTokens( -1, true );
			}
			
			switch (alt1508) 
				{
				    case 1 :
				        {
				        if ((input.LA(1)==395||input.LA(1)==134))
				        {
				        	EmanateFollowTokens( 1, FOLLOW_set_in_queryUnion_PlPgSql41672, PHRASE_FOLLOW_set_in_queryUnion_PlPgSql41672 );
				            NextToken( CHECK_ARRAY_2251 );	
				            errorRecovery = false;
				            failed = false;
				        }
				        else 
				        {
				            MismatchedSetException mse = new MismatchedSetException(null,input);
				            ProcessSyntaxError( mse );
				            return ;
				        }

				        }
				        break;
				
				}

				// FormatUnion is placed after the operator and its optional modifier, so those
				// tokens are consumed before union formatting is applied.
				if (backtracking == 0)
				{
				  FormatUnion();
				}
			PushFollow( FOLLOW_subQuery_in_queryUnion_PlPgSql41683 );
			subQuery();
			EmanateFollowTokens( -1, FOLLOW_subQuery_in_queryUnion_PlPgSql41683, PHRASE_FOLLOW_subQuery_in_queryUnion_PlPgSql41683 );
			followingStackPointer_--;
			if ( failed )
				return ;
			
				if (backtracking == 0)
				{
				  EndFormatUnion();
				}

		}
		catch ( RecognitionException re )
		{
			ReportError(re);
			Recover(input,re);
		}
		finally 
		{
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.STANDARD_MODE)
				synpredHelper.Clear( backtracking ); 
		}
		return ;
	}

	/// <summary>
	/// Opens column-alias and referenced-schema tracking, then parses an optional leading 134 or a
	/// distinctClause on 395, followed by selectListItems. EndReferencedSchemaSelectItem is issued
	/// through Do whatever the backtracking depth, while EndColumnAlias runs only at depth 0.
	/// ClearReferencedSchema sits in finally, so it also runs after early returns and caught
	/// errors.
	/// </summary>
	public void selectList_PlPgSql()
	{ 
		BeginColumnAlias();
		Do( ( uint ) Column.ProcessTextToken, (CodeContexts)BlockComment, TE( 1 ) ); 
		if ( backtracking == 0 )
		{
		  Do( ( uint ) ReferencedSchemaStmt.BeginReferencedSchemaSelectItem, (ScriptScopeType)Delimiter ); 
		}
		
		try 
		{
			int selectAlt1509 = 3;
			int LA1509_0 = input.LA( 1 );
			
			EmanateFollowTokens( -1, suppressEmanateTokens ? null : CHECK_ARRAY_2252, true, suppressEmanateTokens ? null : PHRASE_ARRAY_814 );
			// 134 and 395 are the only tokens that choose a prefix. Otherwise selectAlt1509 stays
			// 3, no case matches, and parsing goes directly to the list items.
			if ( (LA1509_0 == 134) )
			{
			    selectAlt1509 = 1;
			}
			else if ( (LA1509_0 == 395) )
			{
			    selectAlt1509 = 2;
			}
			else if ( recoveryMode == SyntaxErrorRecoveryMode.STANDARD_MODE )
			{
			    ConfirmLookAheadTokens( -1, true );
			}
			
			switch (selectAlt1509) 
				{
				    case 1 :
				        {
				        // The 134 token is matched on its own, with no sub-rule, so only its
				        // follow set is given to Match.
				        Match( input, 134, FOLLOW_134_in_selectList_PlPgSql41713, PHRASE_FOLLOW_134_in_selectList_PlPgSql41713 );
				        if ( failed ) return ;

				        }
				        break;
				    case 2 :
				        {
				        PushFollow( FOLLOW_distinctClause_in_selectList_PlPgSql41717 );
				        distinctClause();
				        EmanateFollowTokens( -1, FOLLOW_distinctClause_in_selectList_PlPgSql41717, PHRASE_FOLLOW_distinctClause_in_selectList_PlPgSql41717 );
				        followingStackPointer_--;
				        if ( failed )
				            return ;

				        }
				        break;
				
				}
				PushFollow( FOLLOW_selectListItems_in_selectList_PlPgSql41721 );
				selectListItems();
				EmanateFollowTokens( -1, FOLLOW_selectListItems_in_selectList_PlPgSql41721, PHRASE_FOLLOW_selectListItems_in_selectList_PlPgSql41721 );
				followingStackPointer_--;
				if ( failed )
					return ;
				// This runs only if selectListItems did not set failed; a failed item list returns
				// above without it, leaving ClearReferencedSchema in finally as the only schema
				// cleanup.
				Do( ( uint ) ReferencedSchemaStmt.EndReferencedSchemaSelectItem ); 
				if ( backtracking == 0 )
				{
				   EndColumnAlias(); 
				}

		}
		catch ( RecognitionException re )
		{
			ReportError(re);
			Recover(input,re);
		}
		finally 
		{
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.STANDARD_MODE)
				synpredHelper.Clear( backtracking ); 
				// Despite its indentation, this check is not governed by the if above; that if
				// guards only the synpredHelper.Clear call. It runs whenever backtracking is 0, in
				// any recovery mode.
				if ( backtracking == 0 )
				{
				   Do( ( uint ) ReferencedSchemaStmt.ClearReferencedSchema, (ScriptScopeType)Delimiter ); 
				}
		}
		return ;
	}

	/// <summary>
	/// Matches 395, then, only when the next token is 878, the fixed sequence 878, 73, a
	/// selectListItems list, and 74. Without 878 the rule ends after the single 395 token.
	/// </summary>
	public void distinctClause_PlPgSql()
	{
		try 
		{
			Match( input, 395, FOLLOW_395_in_distinctClause_PlPgSql41737, PHRASE_FOLLOW_395_in_distinctClause_PlPgSql41737 );
			if ( failed ) return ;
			int alt1510 = 2;
			int LA1510_0 = input.LA( 1 );
			
			EmanateFollowTokens( -1, suppressEmanateTokens ? null : CHECK_ARRAY_2253, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY );
			if ( (LA1510_0==878) )
			{
			    alt1510 = 1;
			}
			else if ( recoveryMode == SyntaxErrorRecoveryMode.STANDARD_MODE )
			{
			    ConfirmLookAheadTokens( -1, true );
			}
			
			switch (alt1510) 
				{
				    case 1 :
				        {
				        Match( input, 878, FOLLOW_878_in_distinctClause_PlPgSql41740, PHRASE_FOLLOW_878_in_distinctClause_PlPgSql41740 );
				        if ( failed ) return ;
				        // Each Match is followed by its own failed check, so a missing 73 or 74
				        // stops the rule before any later token is consumed.
				        Match( input, 73, FOLLOW_73_in_distinctClause_PlPgSql41742, PHRASE_FOLLOW_73_in_distinctClause_PlPgSql41742 );
				        if ( failed ) return ;
				        PushFollow( FOLLOW_selectListItems_in_distinctClause_PlPgSql41744 );
				        selectListItems();
				        EmanateFollowTokens( -1, FOLLOW_selectListItems_in_distinctClause_PlPgSql41744, PHRASE_FOLLOW_selectListItems_in_distinctClause_PlPgSql41744 );
				        followingStackPointer_--;
				        if ( failed )
				            return ;
				        Match( input, 74, FOLLOW_74_in_distinctClause_PlPgSql41746, PHRASE_FOLLOW_74_in_distinctClause_PlPgSql41746 );
				        if ( failed ) return ;

				        }
				        break;
				
				}

		}
		catch ( RecognitionException re )
		{
			ReportError(re);
			Recover(input,re);
		}
		finally 
		{
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.STANDARD_MODE)
				synpredHelper.Clear( backtracking ); 
		}
		return ;
	}

	/// <summary>
	/// Parses one selectListItem, then repeats while the next token is 77: at backtracking depth 0
	/// it calls AddStackItem, matches 77 and parses another item. For the items a 77 b 77 c this
	/// makes three item calls and two AddStackItem calls. The flag from StartFormatSelectList is
	/// handed to EndFormatSelectList in finally.
	/// </summary>
	public void selectListItems_PlPgSql()
	{
		bool listFormatEnabled = StartFormatSelectList();

		
		try 
		{
			PushFollow( FOLLOW_selectListItem_in_selectListItems_PlPgSql41765 );
			selectListItem();
			EmanateFollowTokens( -1, FOLLOW_selectListItem_in_selectListItems_PlPgSql41765, PHRASE_FOLLOW_selectListItem_in_selectListItems_PlPgSql41765 );
			followingStackPointer_--;
			if ( failed )
				return ;
			    do 
			    {
			        int alt1511 = 2;
			        int LA1511_0 = input.LA( 1 );
			        
			        EmanateFollowTokens( -1, suppressEmanateTokens ? null : CHECK_ARRAY_2254, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY );
			        if ( (LA1511_0 == 77) )
			        {
			            alt1511 = 1;
			        }
			        else if ( recoveryMode == SyntaxErrorRecoveryMode.STANDARD_MODE )
			        {
			            ConfirmLookAheadTokens( -1, true );
			        }
			        
			        if ( alt1511 != 1 )
			            break;
			        
			        // AddStackItem runs before the separator 77 is matched, so it is called once
			        // for each separator seen.
			        if ( backtracking == 0 )
			        {
			          AddStackItem();
			        }
			        Match( input, 77, FOLLOW_77_in_selectListItems_PlPgSql41770, PHRASE_FOLLOW_77_in_selectListItems_PlPgSql41770 );
			        if ( failed ) return ;
			        PushFollow( FOLLOW_selectListItem_in_selectListItems_PlPgSql41772 );
			        selectListItem();
			        EmanateFollowTokens( -1, FOLLOW_selectListItem_in_selectListItems_PlPgSql41772, PHRASE_FOLLOW_selectListItem_in_selectListItems_PlPgSql41772 );
			        followingStackPointer_--;
			        if ( failed )
			            return ;
			    } while (true);

		}
		catch ( RecognitionException re )
		{
			ReportError(re);
			Recover(input,re);
		}
		finally 
		{
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.STANDARD_MODE)
				synpredHelper.Clear( backtracking ); 
			   // This call is outside the if above, so it runs on every exit, including failed
			   // returns, caught errors and backtracking, and pairs with StartFormatSelectList at
			   // entry.
			   EndFormatSelectList(listFormatEnabled, selectListItems);
		}
		return ;
	}

	/// <summary>
	/// Pushes a fresh SelectListScope and opens a recovery range on tokens 517 and 77. These are
	/// the token matched first by fromClause_PlPgSql and the separator looped on in
	/// selectListItems_PlPgSql. A 75 leads to allColumnsItem, and any token in the long set below
	/// leads to commonSelectListItem. Anything else is reported as a NoViableAltException.
	/// </summary>
	public void selectListItem_PlPgSql()
	{ 
		// The pushed scope is popped in finally, so each return path, including the failed checks
		// inside the switch, leaves the stack at its entry depth.
		SelectListScope_stack.Push(new SelectListScope_scope());
		StartRecoveryRange( true, new int[]{517, 77} );
		
		try 
		{
			int alt1512 = 2;
			int LA1512_0 = input.LA( 1 );
			EmanateFollowTokens( -1, suppressEmanateTokens ? null : CHECK_ARRAY_2255, true, suppressEmanateTokens ? null : PHRASE_ARRAY_815 );
			if ( LA1512_0 == 75 )
			{
				alt1512 = 1;
			}
			else if ( (LA1512_0 >= 6 && LA1512_0 <= 9)
				|| LA1512_0 == MetaIdentifier( 1, CHECK_ARRAY_2256 ) || LA1512_0 == SingleQuotedString || LA1512_0 == CustomQuotedString
				|| LA1512_0 == Parameter || LA1512_0 == PostgreCustomOperator
				|| LA1512_0 == 57 || LA1512_0 == 61 || LA1512_0 == 73 || LA1512_0 == 76 || LA1512_0 == 78 || LA1512_0 == 84
				|| LA1512_0 == 105 || LA1512_0 == 107 || (LA1512_0 >= 109 && LA1512_0 <= 110) || LA1512_0 == 112
				|| (LA1512_0 >= 152 && LA1512_0 <= 153) || LA1512_0 == 192 || LA1512_0 == 202
				|| (LA1512_0 >= 206 && LA1512_0 <= 207) || LA1512_0 == 209 || (LA1512_0 >= 211 && LA1512_0 <= 213)
				|| LA1512_0 == 239 || LA1512_0 == 241 || LA1512_0 == 249 || LA1512_0 == 251 || LA1512_0 == 265 || LA1512_0 == 269 || LA1512_0 == 304
				|| (LA1512_0 >= 309 && LA1512_0 <= 311) || LA1512_0 == 320 || LA1512_0 == 322 || LA1512_0 == 324
				|| (LA1512_0 >= 326 && LA1512_0 <= 327) || (LA1512_0 >= 330 && LA1512_0 <= 332)
				|| LA1512_0 == 367 || LA1512_0 == 380 || LA1512_0 == 445 || LA1512_0 == 452
				|| (LA1512_0 >= 461 && LA1512_0 <= 462) || (LA1512_0 >= 500 && LA1512_0 <= 501)
				|| LA1512_0 == 538 || LA1512_0 == 609 || LA1512_0 == 616 || LA1512_0 == 623 || LA1512_0 == 736 || LA1512_0 == 741 || LA1512_0 == 746
				|| (LA1512_0 >= 749 && LA1512_0 <= 750) || (LA1512_0 >= 759 && LA1512_0 <= 760)
				|| LA1512_0 == 784 || LA1512_0 == 796 || LA1512_0 == 819 || LA1512_0 == 821 || LA1512_0 == 845
				|| (LA1512_0 >= 855 && LA1512_0 <= 857)
				|| LA1512_0 == 861 || LA1512_0 == 863 || LA1512_0 == 883 || LA1512_0 == 898 || LA1512_0 == 914
				|| LA1512_0 == 1022 || LA1512_0 == 1060 || LA1512_0 == 1065 || (LA1512_0 >= 1086 && LA1512_0 <= 1094)
				|| LA1512_0 == 1123 || LA1512_0 == 1130 || LA1512_0 == 1132 || LA1512_0 == 1166 || LA1512_0 == 1187
				|| (LA1512_0 >= 1217 && LA1512_0 <= 1219)
				|| LA1512_0 == 1223 || LA1512_0 == 1232 || LA1512_0 == 1238 || LA1512_0 == 1268 || LA1512_0 == 1270
				|| LA1512_0 == 1307 || LA1512_0 == 1309 || LA1512_0 == 1371 || (LA1512_0 >= 1380 && LA1512_0 <= 1381)
				|| LA1512_0 == 1383 || LA1512_0 == 1386 || LA1512_0 == 1416 || (LA1512_0 >= 1419 && LA1512_0 <= 1426)
				|| LA1512_0 == 1438 || (LA1512_0 >= 1441 && LA1512_0 <= 1442) )
			{
				alt1512 = 2;
			}
			else
			{
				NoViableAltException nvae_d1512s0 =
					new NoViableAltException("", 1508, 0, input);
				
				ConfirmLookAheadTokens( -1, false );
				ProcessSyntaxError( nvae_d1512s0 );
				return ;
			}

			switch (alt1512) 
			{
			case 1 :
				PushFollow( FOLLOW_allColumnsItem_in_selectListItem_PlPgSql41802 );
				allColumnsItem();
				EmanateFollowTokens( -1, FOLLOW_allColumnsItem_in_selectListItem_PlPgSql41802, PHRASE_FOLLOW_allColumnsItem_in_selectListItem_PlPgSql41802 );
				followingStackPointer_--;
				if ( failed )
					return ;
				break;
			case 2 :
				PushFollow( FOLLOW_commonSelectListItem_in_selectListItem_PlPgSql41807 );
				commonSelectListItem();
				EmanateFollowTokens( -1, FOLLOW_commonSelectListItem_in_selectListItem_PlPgSql41807, PHRASE_FOLLOW_commonSelectListItem_in_selectListItem_PlPgSql41807 );
				followingStackPointer_--;
				if ( failed )
					return ;
				break;
			}

		}
		catch ( RecognitionException re )
		{
			ReportError(re);
			Recover(input,re);
		}
		finally 
		{
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.STANDARD_MODE)
				synpredHelper.Clear( backtracking ); 
			    // The Pop and EndRecoveryRange calls below run unconditionally; only
			    // synpredHelper.Clear is guarded by the if above them.
			    SelectListScope_stack.Pop();
			EndRecoveryRange();
		}
		return ;
	}

	/// <summary>
	/// Matches token 75. At backtracking depth 0, when the innermost SelectListScope exists and
	/// does not set suppressExpandAsterisk, it logs the token through Do. It then joins that
	/// scope's names with "." into a reference name and reports it as a MultiColumn reference with
	/// the span from GetTokenSpan(-1).
	/// </summary>
	public void allColumnsItem_PlPgSql()
	{
		// __context__ is computed once, before the token is matched. Checking Count before Peek
		// means an empty scope stack gives false instead of an exception from Peek.
		bool __context__ = ( backtracking == 0 && SelectListScope_stack.Count > 0 && ! ((SelectListScope_scope)SelectListScope_stack.Peek()).suppressExpandAsterisk );
		 
		if ( __context__ ) 
		{
			Do( ( uint ) Column.ProcessTextToken, (CodeContexts)Comment, TE( 1 ) ); 
		} 
		
		try 
		{
			Match( input, 75, FOLLOW_75_in_allColumnsItem_PlPgSql41835, PHRASE_FOLLOW_75_in_allColumnsItem_PlPgSql41835 );
			if ( failed ) return ;
				if ( backtracking == 0 )
				{
				  if ( __context__ ) 
				  {
				    // The third argument, true, is passed to SqlParser.Join together with the
				    // separator "." and the scope's names list; the joined text names what the
				    // column reference refers to.
				    string referenceName = SqlParser.Join(".", ((SelectListScope_scope)SelectListScope_stack.Peek()).names, true);
				    
				    Do( ( uint ) Column.ProcessRefsToAllColumns, referenceName, DeclarationType.MultiColumn, GetTokenSpan(-1) );
				  }
				}

		}
		catch ( RecognitionException re )
		{
			ReportError(re);
			Recover(input,re);
		}
		finally 
		{
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.STANDARD_MODE)
				synpredHelper.Clear( backtracking ); 
		}
		return ;
	}

	/// <summary>
	/// Parses an expression and, when tracking is on, records its text and span as the column name,
	/// then calls AddStackColumn. An optional alias follows. At depth 0 it then calls
	/// ProcessSelectListItem, passing the alias name and span, or null for both when there is no
	/// alias.
	/// </summary>
	public void commonSelectListItem_PlPgSql()
	{
		alias_return name = null;
		var columnName = default(string);
		var columnNameSpan = default(TextSpan);
		
		try 
		{
			// Token tracking starts only at depth 0, which matches the depth-0 block that reads
			// the tracked text after the expression.
			if (backtracking == 0) StartTrackTokens();
			PushFollow( FOLLOW_expression_in_commonSelectListItem_PlPgSql41860 );
			expression();
			EmanateFollowTokens( -1, FOLLOW_expression_in_commonSelectListItem_PlPgSql41860, PHRASE_FOLLOW_expression_in_commonSelectListItem_PlPgSql41860 );
			followingStackPointer_--;
			if ( failed )
				return ;
				if ( backtracking == 0 )
				{
				  EndTrackTokens();
				  // Text and span are read after EndTrackTokens, so they cover exactly the tokens
				  // consumed by expression().
				  columnName = GetTrackedText(false, false);
				  columnNameSpan = GetTrackedSpan(true);
				  
				  AddStackColumn();
				}
			int alt1513 = 2;
			int LA1513_0 = input.LA( 1 );
			
			EmanateFollowTokens( -1, suppressEmanateTokens ? null : CHECK_ARRAY_2257, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY );
			// An alias is tried only when the next token equals the value from MetaIdentifier or
			// is 166; otherwise name stays null.
			if ( (LA1513_0 == MetaIdentifier( 1, CHECK_ARRAY_2258 ) || LA1513_0 == 166) )
			{
			    alt1513 = 1;
			}
			else if ( recoveryMode == SyntaxErrorRecoveryMode.STANDARD_MODE )
			{
			    ConfirmLookAheadTokens( -1, true );
			}
			
			switch (alt1513) 
				{
				    case 1 :
				        {
				        PushFollow( FOLLOW_alias_in_commonSelectListItem_PlPgSql41872 );
				        name = alias();
				        EmanateFollowTokens( -1, FOLLOW_alias_in_commonSelectListItem_PlPgSql41872, PHRASE_FOLLOW_alias_in_commonSelectListItem_PlPgSql41872 );
				        followingStackPointer_--;
				        if ( failed )
				            return ;

				        }
				        break;
				
				}

			if ( backtracking == 0 )
			{
			  // The null-conditional accesses turn a missing alias into null name and span instead
			  // of a NullReferenceException.
			  ProcessSelectListItem(columnName, name?.name, columnNameSpan, name?.span); 
			}

		}
		catch ( RecognitionException re )
		{
			ReportError(re);
			Recover(input,re);
		}
		finally 
		{
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.STANDARD_MODE)
				synpredHelper.Clear( backtracking ); 
		}
		return ;
	}

	/// <summary>
	/// Matches token 517 and parses fromListItems. StartFormatFromClause runs on entry,
	/// FormatFromClause after the 517 token, and EndFormatFromClause after the list; the latter two
	/// run only at backtracking depth 0.
	/// </summary>
	public void fromClause_PlPgSql()
	{
		StartFormatFromClause();
		
		
		try 
		{
			Match( input, 517, FOLLOW_517_in_fromClause_PlPgSql41896, PHRASE_FOLLOW_517_in_fromClause_PlPgSql41896 );
			if ( failed ) return ;
				if (backtracking == 0)
				{
				  FormatFromClause();
				}
			PushFollow( FOLLOW_fromListItems_in_fromClause_PlPgSql41900 );
			fromListItems();
			EmanateFollowTokens( -1, FOLLOW_fromListItems_in_fromClause_PlPgSql41900, PHRASE_FOLLOW_fromListItems_in_fromClause_PlPgSql41900 );
			followingStackPointer_--;
			if ( failed )
				return ;
				// EndFormatFromClause is reached only when fromListItems succeeds; a failed list
				// returns before it.
				if (backtracking == 0)
				{
				  EndFormatFromClause();
				}

		}
		catch ( RecognitionException re )
		{
			ReportError(re);
			Recover(input,re);
		}
		finally 
		{
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.STANDARD_MODE)
				synpredHelper.Clear( backtracking ); 
		}
		return ;
	}
}
