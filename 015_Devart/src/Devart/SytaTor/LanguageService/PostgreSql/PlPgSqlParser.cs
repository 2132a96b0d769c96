/*
 * Parses the body of a table definition, choosing between an ordinary member list, a type-based
 * form, a partition form and a create-table-as form, and for create-table-as reads optional column
 * names, optional attributes and an AS query. Each rule first predicts an alternative from
 * lookahead tokens and then calls sub-rules in a fixed pattern: PushFollow, the call,
 * EmanateFollowTokens, PopFollow, then a check of the shared failed flag. A prediction that fits
 * no alternative is passed to ProcessSyntaxError and the rule returns. Errors thrown inside a rule
 * are reported and recovered in its catch block. Formatting and stack actions run only when
 * backtracking is 0, and each finally block clears synpredHelper at the outermost level in
 * ConfirmMatch mode.
 */
#pragma warning disable CS0168 // exception variable caught by Antlr, but never used
#pragma warning disable CS0219 // local variable 'backtracking' is assigned but never used
#pragma warning disable CS1522 // Empty switch block
#pragma warning disable CS1591 // Missing XML comment for publicly visible

using System.Collections.Generic;
using Antlr.Runtime;
using System.Reflection;
using Devart.SytaTor.SyntaxServices;
using Devart.SytaTor.SyntaxServices.SyntaxTree;
using Devart.SytaTor.LanguageService.PgSql;
using SyntaxNodeList = System.Collections.Generic.List<Devart.SytaTor.SyntaxServices.SyntaxTree.SyntaxNode>;

namespace Devart.SytaTor.LanguageService.PostgreSql
{
public partial class PlPgSqlParser : PgSqlParserBase
{
	/// <summary>
	/// Picks one of four forms and parses it: 1 ordinaryTable, 2 typeBasedTable, 3 partitionTable,
	/// 4 createTableAs. Only a leading 73 needs more than one token of lookahead, because both
	/// ordinaryTable and createTableAs can begin with it.
	/// </summary>
	public void tableDefinitionOptions()
	{
    		try
    		{
    			// Every path out of the prediction switch that does not return assigns this again,
    			// so the starting 4 is never the deciding value.
    			int alt368=4;
    			// Reports the tokens expected at this point; when suppressEmanateTokens is set,
    			// both arrays are passed as null.
    			this.EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_571, true, suppressEmanateTokens ? null : PHRASE_ARRAY_221);
    			// Token 73 is the OPENPAR matched by both enclosedTableMembers and
    			// enclosedTableAsMembers, so it alone cannot separate an ordinary table from a
    			// create-table-as column list.
    			switch ( input.LA(1) ) 
    			{
			case 73:
			    // The second token settles most cases: one equal to MetaIdentifier(2, ...) is
			    // still ambiguous and needs a third look, while the seven listed tokens lead
			    // straight to ordinaryTable.
			    int LA368_1 = input.LA(2);
			
			
			    this.EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_572, true, suppressEmanateTokens ? null : PHRASE_ARRAY_222);
			    if ( LA368_1 == this.MetaIdentifier(2, CHECK_ARRAY_573) )
			        {
			    	// With the opening token and a name already seen, the third token separates a
			    	// bare name list from a full table member.
			    	int LA368_5 = input.LA(3);
			    	
			
			    	this.EmanateFollowTokens(2, suppressEmanateTokens ? null : CHECK_ARRAY_574, true, suppressEmanateTokens ? null : PHRASE_ARRAY_223);
			    	// A 74 (CLOSEPAR) or 77 (COMMA) right after the first name means a plain name
			    	// list such as "(a)" or "(a, b)", which only enclosedTableAsMembers accepts.
			    	// For example, tokens 73, name, 77 give alt 4.
			    	if ( (LA368_5 == 74 || LA368_5 == 77) )
			    	{
			    	    alt368 = 4;
			    	}
			    	else if ( (LA368_5 == MetaIdentifier(3, CHECK_ARRAY_575) || LA368_5 == Parameter || LA368_5 == 120 || LA368_5 == 122 ||
			    	    (LA368_5 >= 146 && LA368_5 <= 150) || (LA368_5 >= 202 && LA368_5 <= 203) || LA368_5 == 206 || LA368_5 == 210 || LA368_5 == 213 ||
			    	    (LA368_5 >= 215 && LA368_5 <= 216) || LA368_5 == 226 || LA368_5 == 249 || LA368_5 == 251 || (LA368_5 >= 259 && LA368_5 <= 260) ||
			    	    LA368_5 == 318 || LA368_5 == 348 || LA368_5 == 351 || LA368_5 == 367 || LA368_5 == 404 || LA368_5 == 443 || LA368_5 == 470 ||
			    	    (LA368_5 >= 501 && LA368_5 <= 503) || LA368_5 == 542 || LA368_5 == 584 || LA368_5 == 588 || (LA368_5 >= 609 && LA368_5 <= 616) ||
			    	    LA368_5 == 623 || LA368_5 == 696 || LA368_5 == 713 || LA368_5 == 738 || LA368_5 == 755 || LA368_5 == 775 ||
			    	    (LA368_5 >= 778 && LA368_5 <= 779) || LA368_5 == 805 || LA368_5 == 817 || LA368_5 == 819 || LA368_5 == 821 || LA368_5 == 863 ||
			    	    LA368_5 == 866 || LA368_5 == 874 || LA368_5 == 876 || LA368_5 == 880 || LA368_5 == 912 || LA368_5 == 965 || LA368_5 == 1018 ||
			    	    LA368_5 == 1020 || LA368_5 == 1065 || LA368_5 == 1067 || LA368_5 == 1070 || (LA368_5 >= 1074 && LA368_5 <= 1076) ||
			    	    (LA368_5 >= 1081 && LA368_5 <= 1085) || (LA368_5 >= 1096 && LA368_5 <= 1097) || LA368_5 == 1100 || LA368_5 == 1160 ||
			    	    (LA368_5 >= 1187 && LA368_5 <= 1189) || LA368_5 == 1263 || (LA368_5 >= 1267 && LA368_5 <= 1268) || (LA368_5 >= 1270 && LA368_5 <= 1272) ||
			    	    LA368_5 == 1277 || (LA368_5 >= 1322 && LA368_5 <= 1326) || LA368_5 == 1331 || LA368_5 == 1374 || (LA368_5 >= 1382 && LA368_5 <= 1383) ||
			    	    LA368_5 == 1391 || LA368_5 == 1410 || LA368_5 == 1414) )
			    	{
			    	    // Any token from this long set after the name is taken as the continuation
			    	    // of a table member, so ordinaryTable is chosen.
			    	    alt368 = 1;
			    	}
			    	else 
			    	{
			    	    // No alternative fits the third token. The exception is not thrown here:
			    	    // it goes to ProcessSyntaxError with decision 368, state 5, and the method
			    	    // returns at once.
			    	    NoViableAltException nvae_d368s5 =
			    	        new NoViableAltException("", 368, 5, input);
			    	
			    	    // The first argument follows the depth at which prediction stopped: 2
			    	    // here, 1 in the second-token branch and -1 at the first token. False is
			    	    // used on these error paths, and true where an optional part is skipped.
			    	    this.ConfirmLookAheadTokens(2, false);
			    	    this.ProcessSyntaxError(nvae_d368s5);
			    	    return ;
			    	}
			        }
			        else if ( (LA368_1 == 255 || LA368_1 == 293 || LA368_1 == 448 || LA368_1 == 510 || LA368_1 == 753 || LA368_1 == 1031 || LA368_1 == 1352) )
			        {
			            alt368 = 1;
			        }
			        else 
			    {
			        NoViableAltException nvae_d368s1 =
			            new NoViableAltException("", 368, 1, input);
			    
			        this.ConfirmLookAheadTokens(1, false);
			        this.ProcessSyntaxError(nvae_d368s1);
			        return ;
			    }
			    break;
			// Tokens 871 and 908 each select their form from the first token alone.
			case 871:
			    {
			    alt368 = 2;
			    }
			    break;
			case 908:
			    {
			    alt368 = 3;
			    }
			    break;
			// These six tokens are the ones createTableAs accepts without a leading 73: AS (166)
			// and the first tokens of the optional parts checked in createTableAsAttributes. This
			// list has to stay in step with those checks, or valid input will be predicted as an
			// error.
			case 166:
			case 878:
			case 1257:
			case 1373:
			case 1403:
			case 1405:
			    {
			    alt368 = 4;
			    }
			    break;
			// Any other first token ends the rule with a state-0 no-viable-alternative error.
			default:
			    NoViableAltException nvae_d368s0 =
			        new NoViableAltException("", 368, 0, input);
			
			    this.ConfirmLookAheadTokens(-1, false);
			    this.ProcessSyntaxError(nvae_d368s0);
			    return ;
    			}
    			
    			// PopFollow runs before failed is tested, so the follow stack stays balanced even
    			// when the sub-rule fails.
    			switch (alt368) 
    			{
    			    case 1 :
    			    	PushFollow(FOLLOW_ordinaryTable_in_tableDefinitionOptions11263);
    			    	this.ordinaryTable();
    			    	this.EmanateFollowTokens(-1, FOLLOW_ordinaryTable_in_tableDefinitionOptions11263, PHRASE_FOLLOW_ordinaryTable_in_tableDefinitionOptions11263);
    			    	PopFollow();
    
    			    	if (this.failed) return ;
    			    	break;
    			    case 2 :
    			    	PushFollow(FOLLOW_typeBasedTable_in_tableDefinitionOptions11268);
    			    	this.typeBasedTable();
    			    	this.EmanateFollowTokens(-1, FOLLOW_typeBasedTable_in_tableDefinitionOptions11268, PHRASE_FOLLOW_typeBasedTable_in_tableDefinitionOptions11268);
    			    	PopFollow();
    
    			    	if (this.failed) return ;
    			    	break;
    			    case 3 :
    			    	PushFollow(FOLLOW_partitionTable_in_tableDefinitionOptions11273);
    			    	this.partitionTable();
    			    	this.EmanateFollowTokens(-1, FOLLOW_partitionTable_in_tableDefinitionOptions11273, PHRASE_FOLLOW_partitionTable_in_tableDefinitionOptions11273);
    			    	PopFollow();
    
    			    	if (this.failed) return ;
    			    	break;
    			    case 4 :
    			    	PushFollow(FOLLOW_createTableAs_in_tableDefinitionOptions11278);
    			    	this.createTableAs();
    			    	this.EmanateFollowTokens(-1, FOLLOW_createTableAs_in_tableDefinitionOptions11278, PHRASE_FOLLOW_createTableAs_in_tableDefinitionOptions11278);
    			    	PopFollow();
    
    			    	if (this.failed) return ;
    			    	break;
    
    			}
    		
    				
    				
		}
		
				catch (RecognitionException re)
				{
				
						// Recognition errors thrown by matches or sub-rules are reported and the
						// input is resynchronised. The method then returns normally, so the caller
						// sees no exception.
						this.ReportError(re);
						this.Recover(input, re);
					
				} 
				finally 
				{
					// This runs on every exit, including the early returns. synpredHelper is
					// cleared only at the outermost, non-speculative level and only in
					// ConfirmMatch recovery mode.
					if (this.backtracking == 0 && base.recoveryMode == SyntaxErrorRecoveryMode.ConfirmMatch) { synpredHelper.Clear(this.backtracking); }
					
				}
				return ;
    }

	/// <summary>
	/// Alt 1, taken on 73, reads a parenthesized name list and then the attributes and AS clause.
	/// Alt 2 goes straight to the attributes and AS clause. The first-token sets here mirror case 4
	/// of tableDefinitionOptions.
	/// </summary>
	public void createTableAs()
	{
    		try
    		{
    			int alt369=2;
    			int LA369_0 = input.LA(1);
    			
    
    			this.EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_576, true, suppressEmanateTokens ? null : PHRASE_ARRAY_224);
    			if ( (LA369_0 == 73) )
    			{
    			    alt369 = 1;
    			}
    			else if ( (LA369_0 == 166 || LA369_0 == 878 || LA369_0 == 1257 || LA369_0 == 1373 || LA369_0 == 1403 || LA369_0 == 1405) )
    			{
    			    alt369 = 2;
    			}
    			else 
    			{
    			    NoViableAltException nvae_d369s0 =
    			        new NoViableAltException("", 369, 0, input);
    			
    			    this.ConfirmLookAheadTokens(-1, false);
    			    this.ProcessSyntaxError(nvae_d369s0);
    			    return ;
    			}
    			switch (alt369) 
    			{
    			    // The order matters: attributes are parsed before createTableAsClause, which
    			    // begins by matching 166, so any attribute has to come before AS.
    			    case 1 :
    			    	PushFollow(FOLLOW_enclosedTableAsMembers_in_createTableAs11289);
    			    	this.enclosedTableAsMembers();
    			    	this.EmanateFollowTokens(-1, FOLLOW_enclosedTableAsMembers_in_createTableAs11289, PHRASE_FOLLOW_enclosedTableAsMembers_in_createTableAs11289);
    			    	PopFollow();
    
    			    	if (this.failed) return ;
    			    	this.PushFollow(FOLLOW_createTableAsAttributes_in_createTableAs11291);
    			    	this.createTableAsAttributes();
    			    	this.EmanateFollowTokens(-1, FOLLOW_createTableAsAttributes_in_createTableAs11291, PHRASE_FOLLOW_createTableAsAttributes_in_createTableAs11291);
    			    	PopFollow();
    
    			    	if (this.failed) return ;
    			    	this.PushFollow(FOLLOW_createTableAsClause_in_createTableAs11293);
    			    	this.createTableAsClause();
    			    	this.EmanateFollowTokens(-1, FOLLOW_createTableAsClause_in_createTableAs11293, PHRASE_FOLLOW_createTableAsClause_in_createTableAs11293);
    			    	PopFollow();
    
    			    	if (this.failed) return ;
    			    	break;
    			    case 2 :
    			    	PushFollow(FOLLOW_createTableAsAttributes_in_createTableAs11298);
    			    	this.createTableAsAttributes();
    			    	this.EmanateFollowTokens(-1, FOLLOW_createTableAsAttributes_in_createTableAs11298, PHRASE_FOLLOW_createTableAsAttributes_in_createTableAs11298);
    			    	PopFollow();
    
    			    	if (this.failed) return ;
    			    	this.PushFollow(FOLLOW_createTableAsClause_in_createTableAs11300);
    			    	this.createTableAsClause();
    			    	this.EmanateFollowTokens(-1, FOLLOW_createTableAsClause_in_createTableAs11300, PHRASE_FOLLOW_createTableAsClause_in_createTableAs11300);
    			    	PopFollow();
    
    			    	if (this.failed) return ;
    			    	break;
    
    			}
    		
    				
    				
		}
		
				catch (RecognitionException re)
				{
				
						this.ReportError(re);
						this.Recover(input, re);
					
				} 
				finally 
				{
					if (this.backtracking == 0 && base.recoveryMode == SyntaxErrorRecoveryMode.ConfirmMatch) { synpredHelper.Clear(this.backtracking); }
					
				}
				return ;
    }

	/// <summary>
	/// Matches OPENPAR, a comma-separated name list and CLOSEPAR, and wraps them in the
	/// table-column-list formatting calls.
	/// </summary>
	public void enclosedTableAsMembers()
	{
		// This is called before the try, even while backtracking. EndFormatTableColumnList below
		// is reached only after both parentheses matched with backtracking at 0, and an early
		// return on a failed match skips it.
		StartFormatTableColumnList();
    		try
    		{
    			// PlPgSql.g:6528:5: ( OPENPAR tableMembersNames CLOSEPAR )
    			// PlPgSql.g:6528:7: OPENPAR tableMembersNames CLOSEPAR
    			{
    				this.Match(input, 73, FOLLOW_73_in_enclosedTableAsMembers11323, PHRASE_FOLLOW_73_in_enclosedTableAsMembers11323); if (this.failed) return ;
    				this.PushFollow(FOLLOW_tableMembersNames_in_enclosedTableAsMembers11325);
    				this.tableMembersNames();
    				this.EmanateFollowTokens(-1, FOLLOW_tableMembersNames_in_enclosedTableAsMembers11325, PHRASE_FOLLOW_tableMembersNames_in_enclosedTableAsMembers11325);
    				PopFollow();
    
    				if (this.failed) return ;
    				this.Match(input, 74, FOLLOW_74_in_enclosedTableAsMembers11327, PHRASE_FOLLOW_74_in_enclosedTableAsMembers11327); if (this.failed) return ;
    				// Formatting actions are skipped during backtracking, so speculative parses
    				// leave formatting state untouched.
    				if (this.backtracking == 0 ) 
    				{
    					EndFormatTableColumnList();
    				}
    			}
    		
    				
    				
		}
		
				catch (RecognitionException re)
				{
				
						this.ReportError(re);
						this.Recover(input, re);
					
				} 
				finally 
				{
					if (this.backtracking == 0 && base.recoveryMode == SyntaxErrorRecoveryMode.ConfirmMatch) { synpredHelper.Clear(this.backtracking); }
					
				}
				return ;
    }

	/// <summary>
	/// Matches one or more Declaration tokens separated by commas. For "a, b, c" it matches a,
	/// loops twice on 77 and stops at the first token that is not a comma.
	/// </summary>
	public void tableMembersNames()
	{
		// The flag from StartFormatColumnList is handed back to EndFormatColumnList in the finally
		// block, which runs on success, early return and error recovery alike.
		bool fmtFL57 = StartFormatColumnList();
    		try
    		{
    			// PlPgSql.g:6540:5: ( Declaration ( COMMA ( Declaration ) )* )
    			// PlPgSql.g:6540:7: Declaration ( COMMA ( Declaration ) )*
    			{
    				this.Match(input, Declaration, FOLLOW_Declaration_in_tableMembersNames11344, PHRASE_FOLLOW_Declaration_in_tableMembersNames11344); if (this.failed) return ;
    				// PlPgSql.g:6541:7: ( COMMA ( Declaration ) )*
    				do 
    				{
    				    // Starts at 2, meaning leave the loop, and becomes 1 only when the next
    				    // token is a comma.
    				    int alt370 = 2;
    				    int LA370_0 = input.LA(1);
    				    
    
    				    this.EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_577, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
    				    if ( (LA370_0 == 77) )
    				    {
    				        alt370 = 1;
    				    }
    				    else if (this.recoveryMode == SyntaxErrorRecoveryMode.ConfirmMatch)
    				    {
    				        this.ConfirmLookAheadTokens(-1, true);
    				    }
    				    if (alt370 != 1)
    				    {
    				        break;
    				    }
    				    // PlPgSql.g:6541:9: COMMA ( Declaration )
    				    if (this.backtracking == 0 )
    				    {
    				        AddStackItem();
    				    }
    				    // A comma has to be followed by another Declaration, so a trailing comma
    				    // makes the second match fail.
    				    this.Match(input, 77, FOLLOW_77_in_tableMembersNames11349, PHRASE_FOLLOW_77_in_tableMembersNames11349); if (this.failed) return ;
    				    this.Match(input, Declaration, FOLLOW_Declaration_in_tableMembersNames11351, PHRASE_FOLLOW_Declaration_in_tableMembersNames11351); if (this.failed) return ;
    				} while (true);
    			
    			}
    		
    				
    				
		}
		
				catch (RecognitionException re)
				{
				
						this.ReportError(re);
						this.Recover(input, re);
					
				} 
				finally 
				{
					if (this.backtracking == 0 && base.recoveryMode == SyntaxErrorRecoveryMode.ConfirmMatch) { synpredHelper.Clear(this.backtracking); }
    					this.EndFormatColumnList(fmtFL57, tableMembersNames);
					
				}
				return ;
    }

	/// <summary>
	/// Parses up to four optional parts in a fixed order: 1373 tableAccessMethod, 1403 or 1405
	/// tableStorage, 878 onCommitAction and 1257 tablespace. Each is tested once against the
	/// current token, so each may appear at most once and only in this order. If none is present,
	/// the method consumes no tokens.
	/// </summary>
	public void createTableAsAttributes()
	{
    		try
    		{
    			// PlPgSql.g:6548:7: ( ( tableAccessMethod )? ( tableStorage )? ( onCommitAction )? (tableSpace= tablespace )? )
    			// PlPgSql.g:6548:9: ( tableAccessMethod )? ( tableStorage )? ( onCommitAction )? (tableSpace= tablespace )?
    			{
    				// PlPgSql.g:6548:9: ( tableAccessMethod )?
    				int alt371 = 2;
    				int LA371_0 = input.LA(1);
    				
    
    				// Each optional part has the same shape: the decision defaults to 2 (skip),
    				// becomes 1 on the part's first token, and a skipped part is confirmed only in
    				// ConfirmMatch mode.
    				this.EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_578, true, suppressEmanateTokens ? null : PHRASE_ARRAY_225);
    				if ( (LA371_0 == 1373) )
    				{
    				    alt371 = 1;
    				}
    				else if (this.recoveryMode == SyntaxErrorRecoveryMode.ConfirmMatch)
    				{
    				    this.ConfirmLookAheadTokens(-1, true);
    				}
    				switch (alt371) 
    				{
    				    case 1 :
    				    	PushFollow(FOLLOW_tableAccessMethod_in_createTableAsAttributes11369);
    				    	this.tableAccessMethod();
    				    	this.EmanateFollowTokens(-1, FOLLOW_tableAccessMethod_in_createTableAsAttributes11369, PHRASE_FOLLOW_tableAccessMethod_in_createTableAsAttributes11369);
    				    	PopFollow();
    
    				    	if (this.failed) return ;
    				    
    				        break;
    				
    				}
    
    				// PlPgSql.g:6549:9: ( tableStorage )?
    				int alt372 = 2;
    				int LA372_0 = input.LA(1);
    				
    
    				this.EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_579, true, suppressEmanateTokens ? null : PHRASE_ARRAY_226);
    				// Token 1403 also starts withData after the query. The two never compete,
    				// because this check runs before AS is matched.
    				if ( (LA372_0 == 1403 || LA372_0 == 1405) )
    				{
    				    alt372 = 1;
    				}
    				else if (this.recoveryMode == SyntaxErrorRecoveryMode.ConfirmMatch)
    				{
    				    this.ConfirmLookAheadTokens(-1, true);
    				}
    				switch (alt372) 
    				{
    				    case 1 :
    				    	PushFollow(FOLLOW_tableStorage_in_createTableAsAttributes11372);
    				    	this.tableStorage();
    				    	this.EmanateFollowTokens(-1, FOLLOW_tableStorage_in_createTableAsAttributes11372, PHRASE_FOLLOW_tableStorage_in_createTableAsAttributes11372);
    				    	PopFollow();
    
    				    	if (this.failed) return ;
    				    
    				        break;
    				
    				}
    
    				// PlPgSql.g:6550:9: ( onCommitAction )?
    				int alt373 = 2;
    				int LA373_0 = input.LA(1);
    				
    
    				this.EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_580, true, suppressEmanateTokens ? null : PHRASE_ARRAY_227);
    				// onCommitAction is tested only after tableStorage, so it cannot be followed
    				// by a storage part.
    				if ( (LA373_0 == 878) )
    				{
    				    alt373 = 1;
    				}
    				else if (this.recoveryMode == SyntaxErrorRecoveryMode.ConfirmMatch)
    				{
    				    this.ConfirmLookAheadTokens(-1, true);
    				}
    				switch (alt373) 
    				{
    				    case 1 :
    				    	PushFollow(FOLLOW_onCommitAction_in_createTableAsAttributes11375);
    				    	this.onCommitAction();
    				    	this.EmanateFollowTokens(-1, FOLLOW_onCommitAction_in_createTableAsAttributes11375, PHRASE_FOLLOW_onCommitAction_in_createTableAsAttributes11375);
    				    	PopFollow();
    
    				    	if (this.failed) return ;
    				    
    				        break;
    				
    				}
    
    				// PlPgSql.g:6551:9: (tableSpace= tablespace )?
    				int alt374 = 2;
    				int LA374_0 = input.LA(1);
    				
    
    				this.EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_581, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
    				// tablespace is the last part checked, so anything after it has to be the AS
    				// that createTableAsClause matches.
    				if ( (LA374_0 == 1257) )
    				{
    				    alt374 = 1;
    				}
    				else if (this.recoveryMode == SyntaxErrorRecoveryMode.ConfirmMatch)
    				{
    				    this.ConfirmLookAheadTokens(-1, true);
    				}
    				switch (alt374) 
    				{
    				    case 1 :
    				    	PushFollow(FOLLOW_tablespace_in_createTableAsAttributes11378);
    				    	this.tablespace();
    				    	this.EmanateFollowTokens(-1, FOLLOW_tablespace_in_createTableAsAttributes11378, PHRASE_FOLLOW_tablespace_in_createTableAsAttributes11378);
    				    	PopFollow();
    
    				    	if (this.failed) return ;
    				    
    				        break;
    				
    				}
    
    			}
    		
    				
    				
		}
		
				catch (RecognitionException re)
				{
				
						this.ReportError(re);
						this.Recover(input, re);
					
				} 
				finally 
				{
					if (this.backtracking == 0 && base.recoveryMode == SyntaxErrorRecoveryMode.ConfirmMatch) { synpredHelper.Clear(this.backtracking); }
					
				}
				return ;
    }

	/// <summary>
	/// Matches AS (166), then the query, then an optional withData that begins with 1403.
	/// </summary>
	public void createTableAsClause()
	{
    		try
    		{
    			// PlPgSql.g:6557:7: ( AS createTableAsQuery ( withData )? )
    			// PlPgSql.g:6557:9: AS createTableAsQuery ( withData )?
    			{
    				this.Match(input, 166, FOLLOW_166_in_createTableAsClause11390, PHRASE_FOLLOW_166_in_createTableAsClause11390); if (this.failed) return ;
    				this.PushFollow(FOLLOW_createTableAsQuery_in_createTableAsClause11392);
    				this.createTableAsQuery();
    				this.EmanateFollowTokens(-1, FOLLOW_createTableAsQuery_in_createTableAsClause11392, PHRASE_FOLLOW_createTableAsQuery_in_createTableAsClause11392);
    				PopFollow();
    
    				if (this.failed) return ;
    				// PlPgSql.g:6558:9: ( withData )?
    				int alt375 = 2;
    				int LA375_0 = input.LA(1);
    				
    
    				this.EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_582, true, suppressEmanateTokens ? null : PHRASE_ARRAY_228);
    				// withData is optional; any other token ends the clause and is left to the
    				// caller.
    				if ( (LA375_0 == 1403) )
    				{
    				    alt375 = 1;
    				}
    				else if (this.recoveryMode == SyntaxErrorRecoveryMode.ConfirmMatch)
    				{
    				    this.ConfirmLookAheadTokens(-1, true);
    				}
    				switch (alt375) 
    				{
    				    case 1 :
    				    	PushFollow(FOLLOW_withData_in_createTableAsClause11394);
    				    	this.withData();
    				    	this.EmanateFollowTokens(-1, FOLLOW_withData_in_createTableAsClause11394, PHRASE_FOLLOW_withData_in_createTableAsClause11394);
    				    	PopFollow();
    
    				    	if (this.failed) return ;
    				    
    				        break;
    				
    				}
    
    			}
    		
    				
    				
		}
		
				catch (RecognitionException re)
				{
				
						this.ReportError(re);
						this.Recover(input, re);
					
				} 
				finally 
				{
					if (this.backtracking == 0 && base.recoveryMode == SyntaxErrorRecoveryMode.ConfirmMatch) { synpredHelper.Clear(this.backtracking); }
					
				}
				return ;
    }

	/// <summary>
	/// Picks the query kind from the first token alone: 451 executeStatement, 73 or 1155
	/// selectStatement, 1379 valuesStatement and 1249 tableStatement. Any other token is reported
	/// as a no-viable-alternative error for decision 376.
	/// </summary>
	public void createTableAsQuery()
	{
    		try
    		{
    			// PlPgSql.g:6563:7: ( executeStatement | selectStatement | valuesStatement | tableStatement )
    			int alt376 = 4;
    			this.EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_583, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
    			switch ( input.LA(1) ) 
    			{
    			case 451:
    			    {
    			    alt376 = 1;
    			    }
    			    break;
    			// A query beginning with OPENPAR (73) is sent to selectStatement along with 1155.
    			case 73:
    			case 1155:
			    {
			    alt376 = 2;
			    }
			    break;
			case 1379:
			    {
			    alt376 = 3;
			    }
			    break;
			case 1249:
			    {
			    alt376 = 4;
			    }
			    break;
			default:
			    NoViableAltException nvae_d376s0 =
			        new NoViableAltException("", 376, 0, input);
			
			    this.ConfirmLookAheadTokens(-1, false);
			    this.ProcessSyntaxError(nvae_d376s0);
			    return ;
    			}
    			switch (alt376) 
    			{
    			    case 1 :
    			    	PushFollow(FOLLOW_executeStatement_in_createTableAsQuery11406);
    			    	this.executeStatement();
    			    	this.EmanateFollowTokens(-1, FOLLOW_executeStatement_in_createTableAsQuery11406, PHRASE_FOLLOW_executeStatement_in_createTableAsQuery11406);
    			    	PopFollow();
    
    			    	if (this.failed) return ;
    			    	break;
    			    case 2 :
    			    	PushFollow(FOLLOW_selectStatement_in_createTableAsQuery11412);
    			    	this.selectStatement();
    			    	this.EmanateFollowTokens(-1, FOLLOW_selectStatement_in_createTableAsQuery11412, PHRASE_FOLLOW_selectStatement_in_createTableAsQuery11412);
    			    	PopFollow();
    
    			    	if (this.failed) return ;
    			    	break;
    			    case 3 :
    			    	PushFollow(FOLLOW_valuesStatement_in_createTableAsQuery11418);
    			    	this.valuesStatement();
    			    	this.EmanateFollowTokens(-1, FOLLOW_valuesStatement_in_createTableAsQuery11418, PHRASE_FOLLOW_valuesStatement_in_createTableAsQuery11418);
    			    	PopFollow();
    
    			    	if (this.failed) return ;
    			    	break;
    			    case 4 :
    			    	PushFollow(FOLLOW_tableStatement_in_createTableAsQuery11423);
    			    	this.tableStatement();
    			    	this.EmanateFollowTokens(-1, FOLLOW_tableStatement_in_createTableAsQuery11423, PHRASE_FOLLOW_tableStatement_in_createTableAsQuery11423);
    			    	PopFollow();
    
    			    	if (this.failed) return ;
    			    	break;
    
    			}
    		
    				
    				
		}
		
				catch (RecognitionException re)
				{
				
						this.ReportError(re);
						this.Recover(input, re);
					
				} 
				finally 
				{
					if (this.backtracking == 0 && base.recoveryMode == SyntaxErrorRecoveryMode.ConfirmMatch) { synpredHelper.Clear(this.backtracking); }
					
				}
				return ;
    }

	/// <summary>
	/// Parses the parenthesized member list, then an optional tableInheritance when the next token
	/// is 595, then tableAttributes. tableAttributes is called whether or not inheritance was
	/// found.
	/// </summary>
	public void ordinaryTable()
	{
    		try
    		{
    			// PlPgSql.g:6571:5: ( enclosedTableMembers ( tableInheritance )? tableAttributes )
    			// PlPgSql.g:6571:7: enclosedTableMembers ( tableInheritance )? tableAttributes
    			{
    				this.PushFollow(FOLLOW_enclosedTableMembers_in_ordinaryTable11434);
    				this.enclosedTableMembers();
    				this.EmanateFollowTokens(-1, FOLLOW_enclosedTableMembers_in_ordinaryTable11434, PHRASE_FOLLOW_enclosedTableMembers_in_ordinaryTable11434);
    				PopFollow();
    
    				if (this.failed) return ;
    				// PlPgSql.g:6571:28: ( tableInheritance )?
    				int alt377 = 2;
    				int LA377_0 = input.LA(1);
    				
    
    				this.EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_584, true, suppressEmanateTokens ? null : PHRASE_ARRAY_229);
    				// Only 595 leads into tableInheritance; any other token skips it and goes
    				// straight to tableAttributes.
    				if ( (LA377_0 == 595) )
    				{
    				    alt377 = 1;
    				}
    				else if (this.recoveryMode == SyntaxErrorRecoveryMode.ConfirmMatch)
    				{
    				    this.ConfirmLookAheadTokens(-1, true);
    				}
    				switch (alt377) 
    				{
    				    case 1 :
    				    	PushFollow(FOLLOW_tableInheritance_in_ordinaryTable11436);
    				    	this.tableInheritance();
    				    	this.EmanateFollowTokens(-1, FOLLOW_tableInheritance_in_ordinaryTable11436, PHRASE_FOLLOW_tableInheritance_in_ordinaryTable11436);
    				    	PopFollow();
    
    				    	if (this.failed) return ;
    				    
    				        break;
    				
    				}
    
    				this.PushFollow(FOLLOW_tableAttributes_in_ordinaryTable11439);
    				this.tableAttributes();
    				this.EmanateFollowTokens(-1, FOLLOW_tableAttributes_in_ordinaryTable11439, PHRASE_FOLLOW_tableAttributes_in_ordinaryTable11439);
    				PopFollow();
    
    				if (this.failed) return ;
    			}
    		
    				
    				
		}
		
				catch (RecognitionException re)
				{
				
						this.ReportError(re);
						this.Recover(input, re);
					
				} 
				finally 
				{
					if (this.backtracking == 0 && base.recoveryMode == SyntaxErrorRecoveryMode.ConfirmMatch) { synpredHelper.Clear(this.backtracking); }
					
				}
				return ;
    }

	/// <summary>
	/// Uses the same bracketing as enclosedTableAsMembers, but the contents are full tableMembers
	/// instead of a bare name list.
	/// </summary>
	public void enclosedTableMembers()
	{
		// The paired EndFormatTableColumnList is reached only after both parentheses matched and
		// only outside backtracking.
		StartFormatTableColumnList();
    		try
    		{
    			// PlPgSql.g:6576:5: ( OPENPAR tableMembers CLOSEPAR )
    			// PlPgSql.g:6576:7: OPENPAR tableMembers CLOSEPAR
    			{
    				this.Match(input, 73, FOLLOW_73_in_enclosedTableMembers11462, PHRASE_FOLLOW_73_in_enclosedTableMembers11462); if (this.failed) return ;
    				this.PushFollow(FOLLOW_tableMembers_in_enclosedTableMembers11464);
    				this.tableMembers();
    				this.EmanateFollowTokens(-1, FOLLOW_tableMembers_in_enclosedTableMembers11464, PHRASE_FOLLOW_tableMembers_in_enclosedTableMembers11464);
    				PopFollow();
    
    				if (this.failed) return ;
    				this.Match(input, 74, FOLLOW_74_in_enclosedTableMembers11466, PHRASE_FOLLOW_74_in_enclosedTableMembers11466); if (this.failed) return ;
    				if (this.backtracking == 0 ) 
    				{
    					EndFormatTableColumnList();
    				}
    			}
    		
    				
    				
		}
		
				catch (RecognitionException re)
				{
				
						this.ReportError(re);
						this.Recover(input, re);
					
				} 
				finally 
				{
					if (this.backtracking == 0 && base.recoveryMode == SyntaxErrorRecoveryMode.ConfirmMatch) { synpredHelper.Clear(this.backtracking); }
					
				}
				return ;
    }

	/// <summary>
	/// Parses one tableMember and then one more after each comma. The loop follows the same pattern
	/// as tableMembersNames and calls AddStackItem once per comma when not backtracking.
	/// </summary>
	public void tableMembers()
	{
		bool fmtFL58 = StartFormatColumnList();
    		try
    		{
    			// PlPgSql.g:6588:5: ( tableMember ( COMMA tableMember )* )
    			// PlPgSql.g:6588:7: tableMember ( COMMA tableMember )*
    			{
    				this.PushFollow(FOLLOW_tableMember_in_tableMembers11483);
    				this.tableMember();
    				this.EmanateFollowTokens(-1, FOLLOW_tableMember_in_tableMembers11483, PHRASE_FOLLOW_tableMember_in_tableMembers11483);
    				PopFollow();
    
    				if (this.failed) return ;
    				// PlPgSql.g:6589:7: ( COMMA tableMember )*
    				do 
    				{
    				    int alt378 = 2;
    				    int LA378_0 = input.LA(1);
    				    
    
    				    this.EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_585, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
    				    // Only 77 continues the list; a closing 74 or any other token breaks out
    				    // and is left for the caller to match.
    				    if ( (LA378_0 == 77) )
    				    {
    				        alt378 = 1;
    				    }
    				    else if (this.recoveryMode == SyntaxErrorRecoveryMode.ConfirmMatch)
    				    {
    				        this.ConfirmLookAheadTokens(-1, true);
    				    }
    				    if (alt378 != 1)
    				    {
    				        break;
    				    }
    				    // PlPgSql.g:6589:9: COMMA tableMember
    				    if (this.backtracking == 0 )
    				    {
    				        // The stack item is added before the comma and the next member are
    				        // parsed, so for three members it runs twice.
    				        AddStackItem();
    				    }
    				    this.Match(input, 77, FOLLOW_77_in_tableMembers11488, PHRASE_FOLLOW_77_in_tableMembers11488); if (this.failed) return ;
    				    this.PushFollow(FOLLOW_tableMember_in_tableMembers11490);
    				    this.tableMember();
    				    this.EmanateFollowTokens(-1, FOLLOW_tableMember_in_tableMembers11490, PHRASE_FOLLOW_tableMember_in_tableMembers11490);
    				    PopFollow();
    
    				    if (this.failed) return ;
    				} while (true);
    			
    			}
    		
    				
    				
		}
		
				catch (RecognitionException re)
				{
				
						this.ReportError(re);
						this.Recover(input, re);
					
				} 
				finally 
				{
					if (this.backtracking == 0 && base.recoveryMode == SyntaxErrorRecoveryMode.ConfirmMatch) { synpredHelper.Clear(this.backtracking); }
    					// Closes the column-list formatting opened at the start of this method
    					// with the same flag, whether the method succeeded, returned early or
    					// recovered from an error.
    					this.EndFormatColumnList(fmtFL58, tableMembers);
					
				}
				return ;
    }

}
}

#pragma warning restore CS0219 
#pragma warning restore CS0168
#pragma warning restore CS1522
#pragma warning restore CS1591
