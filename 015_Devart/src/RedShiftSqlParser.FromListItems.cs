/*
 * Parses one entry of a FROM list and records the tables and aliases it names. fromListItem parses
 * an item through fromListItemOption and then an optional join. fromListItemOption looks ahead as
 * far as six tokens to choose the parse: a plain or qualified table, a function call, a built-in
 * function, a rows source, or an enclosed item. It sets a code context for that choice and
 * restores it afterwards. The table path reads the name through fromItemName, followed by an
 * optional descendants marker, alias and sample clause, and then passes the name and alias to Do.
 * Each rule pairs every sub-rule call with PushFollow and a followingStackPointer_ decrement,
 * returns early when failed is set, and handles its own RecognitionException.
 */
#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member 'Type_or_Member'
#pragma warning restore CS1591 // Missing XML comment for publicly visible type or member 'Type_or_Member'
using Antlr.Runtime;
using Devart.DbForge;
using Hashtable = System.Collections.Hashtable;

using System.Reflection;
using System.Collections;
using CC = Devart.DbForge.SqlComplete.CodeContexts;

/// <summary>
/// Represents an Parser object for RedShift SQL dialect
/// </summary>
public partial class RedShiftSqlParser : Devart.DbForge.LanguageService.PgSql.PgSqlParserBase
{
	/// <summary>
	/// Parses one FROM-list item, then a join only if the very next token can begin one. It
	/// brackets the item between the PrepareFromClause and EndFromClauseItem actions.
	/// </summary>
	public void fromListItem() // throws RecognitionException [2]
	{
		
		// This call sits outside the try and has no backtracking guard, so it runs on speculative
		// passes as well. The closing EndFromClauseItem call is guarded.
		Do(SqlAction.PrepareFromClause , TS(1));
		try { 
		    	// Grammar\\PgSql\\Parser.g:4121:21: ( fromListItemOption ( join )? )
		    	// Grammar\\PgSql\\Parser.g:4122:13: fromListItemOption ( join )?
		    	{
		    	 	// Each PushFollow is undone by the followingStackPointer_ decrement after the
		    	 	// call. The decrement comes before the failed check, so the follow stack stays
		    	 	// balanced on early returns too.
		    	 	PushFollow(FOLLOW_fromListItemOption_in_fromListItem14757);
		    	 	fromListItemOption();
		    	 	EmanateFollowTokens(-1, FOLLOW_fromListItemOption_in_fromListItem14757, PHRASE_FOLLOW_fromListItemOption_in_fromListItem14757);
		    	 	followingStackPointer_--;
		    	 	 // A failed item skips both the optional join and EndFromClauseItem. The
		    	 	 // finally block still runs.
		    	 	 if (failed) return;
		    	 	
		    	 	// alt67 starts at 2, meaning "no join". Only the seven tokens listed below
		    	 	// select the join. For example, LA(1)=520 sets alt67=1 and calls join(), while
		    	 	// StatementDelimiter leaves alt67=2 and ends the item.
		    	 	int alt67 = 2;
		    	 	int LA67_0 = input.LA(1);
		    	 	// When suppressEmanateTokens is set, both the check array and the phrase array
		    	 	// are passed as null.
		    	 	EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_865, true, suppressEmanateTokens ? null : PHRASE_ARRAY_334);
		    	 	switch (LA67_0) 
		    	 	{
		    	 	    case 317: 
		    	 	    case 520: 
		    	 	    case 601: 
		    	 	    case 695: 
		    	 	    case 750: 
		    	 	    case 820: 
		    	 	    case 1123: 
		    	 	        {
		    	 	        alt67 = 1;
		    	 	        }
		    	 	        break;
		    	 	    default:
		    	 	        // With no join ahead, lookahead is confirmed with flag true only in
		    	 	        // TryToRecover mode. In the other mode nothing is recorded before the
		    	 	        // item ends.
		    	 	        if ( recoveryMode == SyntaxErrorRecoveryMode.TryToRecover ) {
		    	 	            ConfirmLookAheadTokens(-1, true);
		    	 	        }
		    	 	        break;
		    	 	}

		    	 	if ( alt67 == 1 ) 
		    	 	{
		    	 	    // Grammar\\PgSql\\Parser.g:4122:32: ( join )?
		    	 	    {
		    	 	    	PushFollow(FOLLOW_join_in_fromListItem14759);
		    	 	    	join();
		    	 	    	EmanateFollowTokens(-1, FOLLOW_join_in_fromListItem14759, PHRASE_FOLLOW_join_in_fromListItem14759);
		    	 	    	followingStackPointer_--;
		    	 	    	 if (failed) return ;
		    	 	    
		    	 	    }
		    	 	    
		    	 	    
		    	 	}
		    	}



		    	// Runs only at backtracking depth 0, so speculative passes never emit the
		    	// end-of-item action. It is also reached only when neither sub-rule set failed.
		    	if (backtracking == 0) Do(SqlAction.EndFromClauseItem ,TE(-1));
		    
		}
		catch (RecognitionException re) 
		{
			// The exception is reported and then handed to Recover to resynchronize the input. It
			// is not rethrown, so the calling rule carries on as though this rule returned.
			ReportError(re);
			Recover(input,re);
		}
		finally 
		{ 
		    // Runs on every exit, including the early returns on failed. It clears the
		    // synpredHelper state only at the outermost level and only in TryToRecover mode.
		    if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.TryToRecover) {
		    	synpredHelper.Clear(backtracking);
		    }
		}
		return;
	}

	/// <summary>
	/// Picks one of five FROM item forms from lookahead and parses it inside a code context chosen
	/// from the first token. The context is restored after the chosen sub-rule returns.
	/// </summary>
	public void fromListItemOption() // throws RecognitionException [2]
	{
		
		// The context is chosen from the raw LA(1) before the try. Token 879 selects CC.Only,
		// token 743 selects CC.Lateral, and any other token selects CC.Identifier.
		int tmpIdentifier = input.LA(1);
		if (tmpIdentifier == 879) {
		    Do(SqlAction.SetCodeContext , CC.Only, TE(-1));
		} else if (tmpIdentifier == 743) {
		    Do(SqlAction.SetCodeContext , CC.Lateral, TE(-1));
		} else {
		    Do(SqlAction.SetCodeContext , CC.Identifier, TE(-1));
		}
		   
		try { 
		    // The numbers mean: 1 table, 2 function, 3 built-in function, 4 rows, 5 enclosed.
		    // Every branch of the switch below either assigns alt68 or returns.
		    int alt68 = 5; // 5 = 'fromItemEnclosed';
		    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_866, true, suppressEmanateTokens ? null : PHRASE_ARRAY_335);
		    // One token decides the form except for 15 and 743, which need more lookahead.
		    // CheckIdentifier at position 1 supplies the value being switched on.
		    switch (CheckIdentifier(1, CHECK_ARRAY_867, CHECK_ARRAY_868))
		    {
		    	case 879: 
		    	    {
		    	    	alt68 = 1;
		    	    }
		    	    break;
		    	// Token 15 may begin either a table or a function name, so the decision walks up
		    	// to two 81-separated segments. Trace: the tokens 15, 81, ident, 81, ident, 73
		    	// lead to alt 2 (function). The tokens 15, 81, ident, 81, ident followed by 1123
		    	// lead to alt 1 (table).
		    	case 15: 
		    	    {
		    	    	EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_869, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
		    	    	// At position 2, token 73 means a function and token 81 means another
		    	    	// segment follows. Any listed follow token, or end of input (-1), means a
		    	    	// table.
		    	    	switch (CheckIdentifier(2, new int[]{-1, StatementDelimiter, 73, 74, 75, 77, 81, 166, 313, 317, 446, 495, 507, 520, 537, 539, 556, 601, 622, 695, 750, 754, 820, 873, 878, 888, 1119, 1123, 1256, 1351, 1373, 1396, 1400, 1403}, CHECK_ARRAY_870))
		    	    	{
		    	    	    case 73: 
		    	    	        {
		    	    	        alt68 = 2;
		    	    	        }
		    	    	        break;
		    	    	    case 81: 
		    	    	        {
		    	    	        // After an 81, the token at position 3 must be what MetaIdentifier
		    	    	        // accepts at that position. Anything else is a syntax error at
		    	    	        // depth 2.
		    	    	        int LA68_3 = input.LA(3);
		    	    	        EmanateFollowTokens(2, suppressEmanateTokens ? null : CHECK_ARRAY_871, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
		    	    	        if ( (LA68_3 == MetaIdentifier(3, CHECK_ARRAY_EMPTY)) ) 
		    	    	        {
		    	    	            EmanateFollowTokens(3, suppressEmanateTokens ? null : CHECK_ARRAY_872, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
		    	    	            switch (CheckIdentifier(4, new int[]{-1, StatementDelimiter, 73, 74, 75, 77, 81, 166, 313, 317, 446, 495, 507, 520, 537, 539, 556, 601, 622, 695, 750, 754, 820, 873, 878, 888, 1119, 1123, 1256, 1351, 1373, 1396, 1400, 1403}, CHECK_ARRAY_873))
		    	    	            {
		    	    	                case 73: 
		    	    	                    {
		    	    	                    alt68 = 2;
		    	    	                    }
		    	    	                    break;
		    	    	                case 81: 
		    	    	                    {
		    	    	                    // A second 81 at position 4 requires an identifier at
		    	    	                    // position 5. Token 73 at position 6 then decides
		    	    	                    // function versus table.
		    	    	                    int LA68_5 = input.LA(5);
		    	    	                    EmanateFollowTokens(4, suppressEmanateTokens ? null : CHECK_ARRAY_874, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
		    	    	                    if ( (LA68_5 == MetaIdentifier(5, CHECK_ARRAY_EMPTY)) ) 
		    	    	                    {
		    	    	                        int LA68_6 = input.LA(6);
		    	    	                        EmanateFollowTokens(5, suppressEmanateTokens ? null : CHECK_ARRAY_875, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
		    	    	                        // Token 81 is missing from the position-6 follow
		    	    	                        // list, so a fourth segment such as 15, 81, ident,
		    	    	                        // 81, ident, 81 reaches the error branch.
		    	    	                        if ( (LA68_6 == 73) ) {
		    	    	                            alt68 = 2;
		    	    	                        }
		    	    	                        else if ( (LA68_6 == -1 || LA68_6 == StatementDelimiter || LA68_6 == MetaIdentifier(6, new int[]{-1, StatementDelimiter, 73, 74, 75, 77, 166, 313, 317, 446, 495, 507, 520, 537, 539, 556, 601, 622, 695, 750, 754, 820, 873, 878, 888, 1119, 1123, 1256, 1351, 1373, 1396, 1400, 1403}) || (LA68_6 >= 74 && LA68_6 <= 75) || LA68_6 == 77 || LA68_6 == 166 || LA68_6 == 313 || LA68_6 == 317 || LA68_6 == 446 || LA68_6 == 495 || LA68_6 == 507 || LA68_6 == 520 || LA68_6 == 537 || LA68_6 == 539 || LA68_6 == 556 || LA68_6 == 601 || LA68_6 == 622 || LA68_6 == 695 || LA68_6 == 750 || LA68_6 == 754 || LA68_6 == 820 || LA68_6 == 873 || LA68_6 == 878 || LA68_6 == 888 || LA68_6 == 1119 || LA68_6 == 1123 || LA68_6 == 1256 || LA68_6 == 1351 || LA68_6 == 1373 || LA68_6 == 1396 || LA68_6 == 1400 || LA68_6 == 1403) ) {
		    	    	                            alt68 = 1;
		    	    	                        }
		    	    	                        else {
		    	    	                            // The exception is built but not thrown.
		    	    	                            // ConfirmLookAheadTokens receives the depth reached,
		    	    	                            // which is 5 here and 4, 3, 2, 1 or -1 in the
		    	    	                            // shallower error branches. ProcessSyntaxError then
		    	    	                            // takes the exception and the method returns before
		    	    	                            // any sub-rule runs.
		    	    	                            NoViableAltException nvae =
		    	    	                                new NoViableAltException("", 594, Comment, input);
		    	    	                        
		    	    	                            ConfirmLookAheadTokens(5, false);
		    	    	                            
		    	    	                            ProcessSyntaxError(nvae);
		    	    	                            return ;
		    	    	                        }
		    	    	                    }
		    	    	                    else 
		    	    	                    {
		    	    	                        NoViableAltException nvae =
		    	    	                            new NoViableAltException("", 594, MonetaryValue, input);
		    	    	                    
		    	    	                        ConfirmLookAheadTokens(4, false);
		    	    	                        
		    	    	                        ProcessSyntaxError(nvae);
		    	    	                        return ;
		    	    	                    }
		    	    	                    }
		    	    	                    break;
		    	    	                // After a two-segment name (15, 81, ident), a follow token
		    	    	                // or end of input at position 4 settles the item as a
		    	    	                // table.
		    	    	                case -1: 
		    	    	                case StatementDelimiter: 
		    	    	                case Declaration: 
		    	    	                case 74: 
		    	    	                case 75: 
		    	    	                case 77: 
		    	    	                case 166: 
		    	    	                case 313: 
		    	    	                case 317: 
		    	    	                case 446: 
		    	    	                case 495: 
		    	    	                case 507: 
		    	    	                case 520: 
		    	    	                case 537: 
		    	    	                case 539: 
		    	    	                case 556: 
		    	    	                case 601: 
		    	    	                case 622: 
		    	    	                case 695: 
		    	    	                case 750: 
		    	    	                case 754: 
		    	    	                case 820: 
		    	    	                case 873: 
		    	    	                case 878: 
		    	    	                case 888: 
		    	    	                case 1119: 
		    	    	                case 1123: 
		    	    	                case 1256: 
		    	    	                case 1351: 
		    	    	                case 1373: 
		    	    	                case 1396: 
		    	    	                case 1400: 
		    	    	                case 1403: 
		    	    	                    {
		    	    	                    alt68 = 1;
		    	    	                    }
		    	    	                    break;
		    	    	                default:
		    	    	                    {
		    	    	                    NoViableAltException nvae =
		    	    	                        new NoViableAltException("", 594, 9, input);
		    	    	                
		    	    	                    ConfirmLookAheadTokens(3, false);
		    	    	                    
		    	    	                    ProcessSyntaxError(nvae);
		    	    	                    return ;
		    	    	                    }
		    	    	            }
		    	    	        }
		    	    	        else 
		    	    	        {
		    	    	            NoViableAltException nvae =
		    	    	                new NoViableAltException("", 594, 7, input);
		    	    	        
		    	    	            ConfirmLookAheadTokens(2, false);
		    	    	            
		    	    	            ProcessSyntaxError(nvae);
		    	    	            return ;
		    	    	        }
		    	    	        }
		    	    	        break;
		    	    	    // A lone 15 followed by a follow token or end of input is a
		    	    	    // one-segment table name.
		    	    	    case -1: 
		    	    	    case StatementDelimiter: 
		    	    	    case Declaration: 
		    	    	    case 74: 
		    	    	    case 75: 
		    	    	    case 77: 
		    	    	    case 166: 
		    	    	    case 313: 
		    	    	    case 317: 
		    	    	    case 446: 
		    	    	    case 495: 
		    	    	    case 507: 
		    	    	    case 520: 
		    	    	    case 537: 
		    	    	    case 539: 
		    	    	    case 556: 
		    	    	    case 601: 
		    	    	    case 622: 
		    	    	    case 695: 
		    	    	    case 750: 
		    	    	    case 754: 
		    	    	    case 820: 
		    	    	    case 873: 
		    	    	    case 878: 
		    	    	    case 888: 
		    	    	    case 1119: 
		    	    	    case 1123: 
		    	    	    case 1256: 
		    	    	    case 1351: 
		    	    	    case 1373: 
		    	    	    case 1396: 
		    	    	    case 1400: 
		    	    	    case 1403: 
		    	    	        {
		    	    	        alt68 = 1;
		    	    	        }
		    	    	        break;
		    	    	    default:
		    	    	        {
		    	    	        NoViableAltException nvae =
		    	    	            new NoViableAltException("", 594, 2, input);
		    	    	    
		    	    	        ConfirmLookAheadTokens(1, false);
		    	    	        
		    	    	        ProcessSyntaxError(nvae);
		    	    	        return ;
		    	    	        }
		    	    	}
		    	    	
		    	    }
		    	    break;
		    	// After 743, the second token decides the form: 73 means enclosed, 15 means
		    	// function, and 1134 means rows. Any other token is an error.
		    	case 743: 
		    	    {
		    	    	EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_876, true, suppressEmanateTokens ? null : PHRASE_ARRAY_336);
		    	    	switch (CheckIdentifier(2, CHECK_ARRAY_877, CHECK_ARRAY_878))
		    	    	{
		    	    	    case 73: 
		    	    	        {
		    	    	        alt68 = 5;
		    	    	        }
		    	    	        break;
		    	    	    case 15:
		    	    	        {
		    	    	        alt68 = 2;
		    	    	        }
		    	    	        break;
		    	    	    case 1134: 
		    	    	        {
		    	    	        alt68 = 4;
		    	    	        }
		    	    	        break;
		    	    	    default:
		    	    	        {
		    	    	        NoViableAltException nvae =
		    	    	            new NoViableAltException("", 594, 3, input);
		    	    	    
		    	    	        ConfirmLookAheadTokens(1, false);
		    	    	        
		    	    	        ProcessSyntaxError(nvae);
		    	    	        return ;
		    	    	        }
		    	    	}
		    	    	
		    	    }
		    	    break;
		    	// Each of these first tokens selects the built-in function form directly. 750 and
		    	// 1123 also appear in the join and follow lists, but at this position they are
		    	// read as built-ins.
		    	case 241: 
		    	case 265: 
		    	case 269: 
		    	case 322: 
		    	case 324: 
		    	case 326: 
		    	case 327: 
		    	case 330: 
		    	case 331: 
		    	case 332: 
		    	case 461: 
		    	case 538: 
		    	case 749: 
		    	case 750: 
		    	case 759: 
		    	case 760: 
		    	case 861: 
		    	case 898: 
		    	case 1022: 
		    	case 1123: 
		    	case 1130: 
		    	case 1166: 
		    	case 1232: 
		    	case 1307: 
		    	case 1371: 
		    	case 1419: 
		    	case 1420: 
		    	case 1421: 
		    	case 1422: 
		    	case 1423: 
		    	case 1424: 
		    	case 1425: 
		    	case 1426: 
		    	    {
		    	    alt68 = 3;
		    	    }
		    	    break;
		    	// Token 1134 leads straight to the rows form, just as it does when it follows 743.
		    	case 1134: 
		    	    {
		    	    alt68 = 4;
		    	    }
		    	    break;
		    	case 73: 
		    	    {
		    	    alt68 = 5;
		    	    }
		    	    break;
		    	// No FROM item form begins with this token. The error is reported with depth -1
		    	// and nothing is consumed.
		    	default:
		    	    {
		    	    NoViableAltException nvae =
		    	        new NoViableAltException("", 594, 0, input);
		    	
		    	    ConfirmLookAheadTokens(-1, false);
		    	    
		    	    ProcessSyntaxError(nvae);
		    	    return ;
		    	    }
		    }

		    // Only one sub-rule runs, and each uses the same follow-stack bracketing.
		    switch (alt68) 
		    {
		        case 1 : 
		            // Grammar\\PgSql\\Parser.g:4127:10: fromItemTable
		            {
		            	PushFollow(FOLLOW_fromItemTable_in_fromListItemOption14783);
		            	fromItemTable();
		            	EmanateFollowTokens(-1, FOLLOW_fromItemTable_in_fromListItemOption14783, PHRASE_FOLLOW_fromItemTable_in_fromListItemOption14783);
		            	followingStackPointer_--;
		            	 if (failed) return ;
		            
		            }
		            break;
		        case 2 : 
		            // Grammar\\PgSql\\Parser.g:4128:9: fromItemFunction
		            {
		            	PushFollow(FOLLOW_fromItemFunction_in_fromListItemOption14788);
		            	fromItemFunction();
		            	EmanateFollowTokens(-1, FOLLOW_fromItemFunction_in_fromListItemOption14788, PHRASE_FOLLOW_fromItemFunction_in_fromListItemOption14788);
		            	followingStackPointer_--;
		            	 if (failed) return ;
		            
		            }
		            break;
		        case 3 : 
		            // Grammar\\PgSql\\Parser.g:4129:9: fromItemBuiltInFunction
		            {
		            	PushFollow(FOLLOW_fromItemBuiltInFunction_in_fromListItemOption14793);
		            	fromItemBuiltInFunction();
		            	EmanateFollowTokens(-1, FOLLOW_fromItemBuiltInFunction_in_fromListItemOption14793, PHRASE_FOLLOW_fromItemBuiltInFunction_in_fromListItemOption14793);
		            	followingStackPointer_--;
		            	 if (failed) return ;
		            
		            }
		            break;
		        case 4 : 
		            // Grammar\\PgSql\\Parser.g:4130:9: fromItemRows
		            {
		            	PushFollow(FOLLOW_fromItemRows_in_fromListItemOption14798);
		            	fromItemRows();
		            	EmanateFollowTokens(-1, FOLLOW_fromItemRows_in_fromListItemOption14798, PHRASE_FOLLOW_fromItemRows_in_fromListItemOption14798);
		            	followingStackPointer_--;
		            	 if (failed) return ;
		            
		            }
		            break;
		        case 5 : 
		            // Grammar\\PgSql\\Parser.g:4131:9: fromItemEnclosed
		            {
		            	PushFollow(FOLLOW_fromItemEnclosed_in_fromListItemOption14803);
		            	fromItemEnclosed();
		            	EmanateFollowTokens(-1, FOLLOW_fromItemEnclosed_in_fromListItemOption14803, PHRASE_FOLLOW_fromItemEnclosed_in_fromListItemOption14803);
		            	followingStackPointer_--;
		            	 if (failed) return ;
		            
		            }
		            break;
		    
		    }

		    // Pairs with the SetCodeContext call made before the try. It is reached only when the
		    // chosen sub-rule returns without failed set.
		    Do(SqlAction.RestoreCodeContext );
		    
		}
		catch (RecognitionException re) 
		{
			ReportError(re);
			Recover(input,re);
		}
		finally 
		{ 
		    if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.TryToRecover) {
		    	synpredHelper.Clear(backtracking);
		    }
		}
		return;
	}

	/// <summary>
	/// Parses a table reference in one of two forms. The first is token 879, a name, an optional
	/// alias and an optional sample clause. The second is a name, an optional 75 marker, an
	/// optional alias and an optional sample clause. The name and alias are then passed to Do.
	/// </summary>
	public void fromItemTable() // throws RecognitionException [2]
	{
		// Both stay null until their sub-rules assign them. The closing action reads them, and a
		// null alias means that no alias is recorded.
		RedShiftSqlParser.fromItemName_return fromItemName75 = null;

		RedShiftSqlParser.tableAlias_return tableAlias76 = null;


		try 
		{
		    int alt72 = 2;
		    int LA72_0 = input.LA(1);
		    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_879, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

		    // A leading 879 selects the first form. Otherwise the token must be accepted by
		    // MetaIdentifier with CHECK_ARRAY_880, or the rule reports an error and returns.
		    if ( LA72_0 == 879 ) {
		        alt72 = 1;
		    }
		    else if ( (LA72_0 == MetaIdentifier(1, CHECK_ARRAY_880)) ) {
		        alt72 = 2;
		    }
		    else {
		        NoViableAltException nvae =
		            new NoViableAltException("", 600, 0, input);
		    
		        ConfirmLookAheadTokens(-1, false);
		        
		        ProcessSyntaxError(nvae);
		        return ;
		    }
		    switch (alt72) 
		    {
		        case 1 : 
		            {
		            	// The 879 is consumed first, then the name. A failed match returns before
		            	// any action runs.
		            	Match(input,879,FOLLOW_879_in_fromItemTable14820,PHRASE_FOLLOW_879_in_fromItemTable14820); if (failed) return ;
		            	PushFollow(FOLLOW_fromItemName_in_fromItemTable14826);
		            	fromItemName75 = fromItemName();
		            	EmanateFollowTokens(-1, FOLLOW_fromItemName_in_fromItemTable14826, PHRASE_FOLLOW_fromItemName_in_fromItemTable14826);
		            	followingStackPointer_--;
		            	 if (failed) return ;
		            	// Token 1256 is registered as expected at offset 1 before the alias
		            	// decision, because at this point a sample clause can still follow.
		            	AddExpectedKeywords(1, new int[]{1256});
		            	int alt69 = 2;
		            	int LA69_0 = input.LA(1);
		            	EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_881, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

		            	// An alias starts with an identifier that MetaIdentifier accepts or with
		            	// token 166. Otherwise it is skipped.
		            	if ( (LA69_0 == MetaIdentifier(1, CHECK_ARRAY_882) || LA69_0 == 166) ) {
		            	    alt69 = 1;
		            	}
		            	else if ( recoveryMode == SyntaxErrorRecoveryMode.TryToRecover ) {
		            	    ConfirmLookAheadTokens(-1, true);
		            	}
		            	switch (alt69) 
		            	{
		            	    case 1 : 
		            	        // Grammar\\PgSql\\Parser.g:4140:18: tableAlias
		            	        {
		            	        	PushFollow(FOLLOW_tableAlias_in_fromItemTable14834);
		            	        	tableAlias76 = tableAlias();
		            	        	EmanateFollowTokens(-1, FOLLOW_tableAlias_in_fromItemTable14834, PHRASE_FOLLOW_tableAlias_in_fromItemTable14834);
		            	        	followingStackPointer_--;
		            	        	 if (failed) return ;
		            	        
		            	        }
		            	        break;
		            	
		            	}

		            	// The sample clause is checked only after the alias, so an alias that
		            	// follows the sample clause is not parsed here.
		            	int alt70 = 2;
		            	int LA70_0 = input.LA(1);
		            	EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_883, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

		            	if ( (LA70_0 == 1256) ) {
		            	    alt70 = 1;
		            	}
		            	else if ( recoveryMode == SyntaxErrorRecoveryMode.TryToRecover ) {
		            	    ConfirmLookAheadTokens(-1, true);
		            	}
		            	switch (alt70) 
		            	{
		            	    case 1 : 
		            	        // Grammar\\PgSql\\Parser.g:4143:18: tableSample
		            	        {
		            	        	PushFollow(FOLLOW_tableSample_in_fromItemTable14837);
		            	        	tableSample();
		            	        	EmanateFollowTokens(-1, FOLLOW_tableSample_in_fromItemTable14837, PHRASE_FOLLOW_tableSample_in_fromItemTable14837);
		            	        	followingStackPointer_--;
		            	        	 if (failed) return ;
		            	        
		            	        }
		            	        break;
		            	
		            	}

		            
		            }
		            break;
		        // The second form has no leading token and starts directly with the name.
		        case 2 : 
		            {
		            	PushFollow(FOLLOW_fromItemName_in_fromItemTable14847);
		            	fromItemName75 = fromItemName();
		            	EmanateFollowTokens(-1, FOLLOW_fromItemName_in_fromItemTable14847, PHRASE_FOLLOW_fromItemName_in_fromItemTable14847);
		            	followingStackPointer_--;
		            	 if (failed) return ;
		            	
		            	int alt71 = 2;
		            	int LA71_0 = input.LA(1);
		            	EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_884, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

		            	// Token 75 right after the name calls includeDescedants. Otherwise the
		            	// marker is skipped.
		            	if ( (LA71_0 == 75) ) {
		            	    alt71 = 1;
		            	}
		            	else if ( recoveryMode == SyntaxErrorRecoveryMode.TryToRecover ) {
		            	    ConfirmLookAheadTokens(-1, true);
		            	}
		            	switch (alt71) 
		            	{
		            	    case 1 : 
		            	        // Grammar\\PgSql\\Parser.g:4149:18: includeDescedants
		            	        {
		            	        	PushFollow(FOLLOW_includeDescedants_in_fromItemTable14849);
		            	        	includeDescedants();
		            	        	EmanateFollowTokens(-1, FOLLOW_includeDescedants_in_fromItemTable14849, PHRASE_FOLLOW_includeDescedants_in_fromItemTable14849);
		            	        	followingStackPointer_--;
		            	        	 if (failed) return ;
		            	        
		            	        }
		            	        break;
		            	
		            	}

		            	// The expected-keyword and optional-alias steps repeat the ones in the
		            	// first form.
		            	AddExpectedKeywords(1, new int[]{1256});
		            	int alt73 = 2;
		            	int LA73_0 = input.LA(1);
		            	EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_885, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

		            	if ( (LA73_0 == MetaIdentifier(1, CHECK_ARRAY_886) || LA73_0 == 166) ) {
		            	    alt73 = 1;
		            	}
		            	else if ( recoveryMode == SyntaxErrorRecoveryMode.TryToRecover ) {
		            	    ConfirmLookAheadTokens(-1, true);
		            	}
		            	switch (alt73) 
		            	{
		            	    case 1 : 
		            	        // Grammar\\PgSql\\Parser.g:4152:18: tableAlias
		            	        {
		            	        	PushFollow(FOLLOW_tableAlias_in_fromItemTable14858);
		            	        	tableAlias76 = tableAlias();
		            	        	EmanateFollowTokens(-1, FOLLOW_tableAlias_in_fromItemTable14858, PHRASE_FOLLOW_tableAlias_in_fromItemTable14858);
		            	        	followingStackPointer_--;
		            	        	 if (failed) return ;
		            	        
		            	        }
		            	        break;
		            	
		            	}

		            	int alt74 = 2;
		            	int LA74_0 = input.LA(1);
		            	EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_887, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

		            	if ( (LA74_0 == 1256) ) {
		            	    alt74 = 1;
		            	}
		            	else if ( recoveryMode == SyntaxErrorRecoveryMode.TryToRecover ) {
		            	    ConfirmLookAheadTokens(-1, true);
		            	}
		            	switch (alt74) 
		            	{
		            	    case 1 : 
		            	        // Grammar\\PgSql\\Parser.g:4155:18: tableSample
		            	        {
		            	        	PushFollow(FOLLOW_tableSample_in_fromItemTable14861);
		            	        	tableSample();
		            	        	EmanateFollowTokens(-1, FOLLOW_tableSample_in_fromItemTable14861, PHRASE_FOLLOW_tableSample_in_fromItemTable14861);
		            	        	followingStackPointer_--;
		            	        	 if (failed) return ;
		            	        
		            	        }
		            	        break;
		            	
		            	}

		            }
		            break;
		    
		    }

		    // Runs only outside backtracking. Both forms reach this point only after fromItemName
		    // succeeded, so fromItemName75 is set. For example, a name x.y with alias t sends
		    // AccessTable with x.y and its span, then AccessTableAlias with t.
		    if ( backtracking == 0 )
		    {
		        Do(SqlAction.AccessTable , fromItemName75.name, TableSourceTypes, fromItemName75.span);
		        // The alias declaration carries the table name and TableSourceTypes so that the
		        // alias is tied to the table just accessed.
		        if (tableAlias76 != null)   Do(SqlAction.AccessTableAlias, tableAlias76.name, Devart.DbForge.DeclarationRepository.DeclarationType.Alias, fromItemName75.name, TableSourceTypes, tableAlias76.span);
		    }
		}
		catch (RecognitionException re) 
		{
			ReportError(re);
			Recover(input,re);
		}
		finally 
		{ 
		    if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.TryToRecover) {
		    	synpredHelper.Clear(backtracking);
		    }
		}
		return;
	}

	/// <summary>
	/// Consumes exactly one token, 75. The WS calls on both sides are skipped while backtracking.
	/// </summary>
	public void includeDescedants() // throws RecognitionException [2]
	{
		
		try 
		{
		    	
		    	if (backtracking == 0) WS(null);
		    	Match(input,75,FOLLOW_75_in_includeDescedants14875,PHRASE_FOLLOW_75_in_includeDescedants14875); if (failed) return ;
		    	if (backtracking == 0) WS(null);
		    
		}
		catch (RecognitionException re) 
		{
			ReportError(re);
			Recover(input,re);
		}
		finally 
		{ 
		    if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.TryToRecover) {
		    	synpredHelper.Clear(backtracking);
		    }
		}
		return;
	}

	/// <summary>
	/// Wraps compositeName and returns its start and stop tokens. Outside backtracking it also
	/// returns the tracked text and span.
	/// </summary>
	public RedShiftSqlParser.fromItemName_return fromItemName() // throws RecognitionException [2]
	{
		RedShiftSqlParser.fromItemName_return retval = new RedShiftSqlParser.fromItemName_return();
		// The start token is captured and tracking begins before compositeName consumes anything,
		// so the tracked range covers the whole name.
		retval.start = input.LT(1);
		StartTrackTokens();

		try 
		{
		    	// Grammar\\PgSql\\Parser.g:4178:9: ( compositeName )
		    	// Grammar\\PgSql\\Parser.g:4179:13: compositeName
		    	{
		    	 	PushFollow(FOLLOW_compositeName_in_fromItemName14904);
		    	 	compositeName();
		    	 	EmanateFollowTokens(-1, FOLLOW_compositeName_in_fromItemName14904, PHRASE_FOLLOW_compositeName_in_fromItemName14904);
		    	 	followingStackPointer_--;
		    	 	 // If compositeName fails, retval is returned with only start set. Stop, name
		    	 	 // and span remain unset.
		    	 	 if (failed) return retval;
		    	 	
		    	}
		    	
		    	// LT(-1) is the last token consumed, which is the end of the name.
		    	retval.stop = input.LT(-1);
		    	// Outside backtracking, tracking stops and the text is read with
		    	// GetTrackedText(false, false, string.Empty) and the span with
		    	// GetTrackedSpan(true). During backtracking, name and span remain unset.
		    	if ( backtracking == 0 ) {EndTrackTokens();
		    	retval.name = GetTrackedText(false, false, string.Empty);
		    	retval.span = GetTrackedSpan(true);}
		    
		}
		catch (RecognitionException re) 
		{
			ReportError(re);
			Recover(input,re);
		}
		finally 
		{ 
		    if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.TryToRecover) {
		    	synpredHelper.Clear(backtracking);
		    }
		}
		return retval;
	}

	/// <summary>
	/// Parses 1256, an identifier and arguments, then optionally 1106, 73, a scalar expression and
	/// 74. The whole clause runs in the CC.NoCode context.
	/// </summary>
	public void tableSample() // throws RecognitionException [2]
	{
		
		// The context is switched before the try, so it already applies to the 1256 token.
		Do(SqlAction.SetCodeContext ,CC.NoCode, TE(-1));
		try 
		{
		    	{
		    	 	// Tokens 1256 and Identifier must appear in that order. Any failed match
		    	 	// returns immediately.
		    	 	Match(input,1256,FOLLOW_1256_in_tableSample14927,PHRASE_FOLLOW_1256_in_tableSample14927); if (failed) return ;
		    	 	Match(input,Identifier,FOLLOW_Identifier_in_tableSample14929,PHRASE_FOLLOW_Identifier_in_tableSample14929); if (failed) return ;
		    	 	PushFollow(FOLLOW_arguments_in_tableSample14931);
		    	 	arguments();
		    	 	EmanateFollowTokens(-1, FOLLOW_arguments_in_tableSample14931, PHRASE_FOLLOW_arguments_in_tableSample14931);
		    	 	followingStackPointer_--;
		    	 	 if (failed) return ;
		    	 	
		    	 	int alt75 = 2;
		    	 	int LA75_0 = input.LA(1);
		    	 	EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_888, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

		    	 	// Only token 1106 starts the optional tail. Otherwise the clause ends after
		    	 	// the arguments.
		    	 	if ( (LA75_0 == 1106) ) {
		    	 	    alt75 = 1;
		    	 	}
		    	 	else if ( recoveryMode == SyntaxErrorRecoveryMode.TryToRecover ) {
		    	 	    ConfirmLookAheadTokens(-1, true);
		    	 	}
		    	 	switch (alt75) 
		    	 	{
		    	 	    case 1 : 
		    	 	        {
		    	 	        	// The tail needs all four parts in order: 1106, 73, expression,
		    	 	        	// 74.
		    	 	        	Match(input,1106,FOLLOW_1106_in_tableSample14934,PHRASE_FOLLOW_1106_in_tableSample14934); if (failed) return ;
		    	 	        	Match(input,73,FOLLOW_73_in_tableSample14936,PHRASE_FOLLOW_73_in_tableSample14936); if (failed) return ;
		    	 	        	PushFollow(FOLLOW_expressionScalar_in_tableSample14938);
		    	 	        	expressionScalar();
		    	 	        	EmanateFollowTokens(-1, FOLLOW_expressionScalar_in_tableSample14938, PHRASE_FOLLOW_expressionScalar_in_tableSample14938);
		    	 	        	followingStackPointer_--;
		    	 	        	 if (failed) return ;
		    	 	        	Match(input,74,FOLLOW_74_in_tableSample14940,PHRASE_FOLLOW_74_in_tableSample14940); if (failed) return ;
		    	 	        
		    	 	        }
		    	 	        break;
		    	 	
		    	 	}

		    	
		    	}
		    
		    	// Restores the context set at the start. A failed match or sub-rule returns before
		    	// this line runs.
		    	Do(SqlAction.RestoreCodeContext );
		    
		}
		catch (RecognitionException re) 
		{
			ReportError(re);
			Recover(input,re);
		}
		finally 
		{ 
		    if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.TryToRecover) {
		    	synpredHelper.Clear(backtracking);
		    }
		}
		return;
	}

}
