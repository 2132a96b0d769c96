/*
 * Parses one item of a PL/pgSQL FROM list and reports what it finds to the code-completion
 * machinery inherited from PgSqlParserBase. fromListItem parses one fromListItemOption and then an
 * optional join. fromListItemOption looks ahead up to six tokens to pick a table, function,
 * built-in function, rows or enclosed item, and brackets its work with a code-context
 * notification. fromItemTable reads the name through fromItemName, then the optional
 * includeDescedants, tableAlias and tableSample parts, and registers the table source and any
 * alias. Every rule brackets a sub-rule call with PushFollow before it and EmanateFollowTokens
 * plus a followingStackPointer_ decrement after it, returns as soon as failed is set, and catches
 * RecognitionException to report and recover. The rules share the parser fields input,
 * backtracking, failed, recoveryMode and suppressEmanateTokens.
 */
#pragma warning disable 168, 219
#pragma warning disable 162

namespace  Devart.DbForge.LanguageService.PgSql
{
	using System;
	using Antlr.Runtime;
	using Devart.DbForge.SqlComplete;
	


public partial class PlPgSqlParser : PgSqlParserBase
{
	#region Rule fromListItem
	public void fromListItem( )
	{
		// The start notification is sent only at backtracking depth zero, so speculative parses
		// send nothing; it pairs with the end notification sent after the optional join.
		if ( backtracking == 0 ) Do( 262180, TS(1) );
		try
		{
			
			// The follow set pushed here is popped by the followingStackPointer_ decrement after
			// the call, so each push must have exactly one matching decrement on the success path.
			PushFollow(FOLLOW_fromListItemOption_in_fromListItem17714);
			
			fromListItemOption(); EmanateFollowTokens(-1, FOLLOW_fromListItemOption_in_fromListItem17714, PHRASE_FOLLOW_fromListItemOption_in_fromListItem17714); followingStackPointer_--;
			// When failed is set the rule returns at once, so the optional join and the end
			// notification are both skipped.
			if (failed) return ;
			// PlPgSql.g3:1445:3: ( join )?
			int alt150 = 2;
			// One token of lookahead decides the optional join: only the seven token types in the
			// switch select it, and any other token leaves alt150 at 2 so join is never entered.
			int LA150_520  = input.LA(1);
			// When suppressEmanateTokens is true, null is passed in place of both the check array
			// and the phrase array.
			EmanateFollowTokens(-1, suppressEmanateTokens?null:CHECK_ARRAY_944, true, suppressEmanateTokens?null:PHRASE_ARRAY_355);
			switch ( LA150_520 )
			{
				case 317:
				case 520:
				case 601:
				case 695:
				case 750:
				case 820:
				case 1123:
				{
					alt150 = 1;
				}
				break;
				default:
					// Taking the empty branch of an optional part is confirmed with true in
					// LearningFollowTokens mode, whereas the no-viable-alternative paths in later
					// rules confirm with false.
					if (recoveryMode == SyntaxErrorRecoveryMode.LearningFollowTokens)
						ConfirmLookAheadTokens(-1, true);
					break;
			}
			
			if ( alt150 == 1 )
			{
				// PlPgSql.g3:1445:3: join
				
				PushFollow(FOLLOW_join_in_fromListItem17716);
				
				join(); EmanateFollowTokens(-1, FOLLOW_join_in_fromListItem17716, PHRASE_FOLLOW_join_in_fromListItem17716); followingStackPointer_--;
				if (failed) return ;
			}
			
			if ( backtracking == 0 ) { Do( 262181, TE(-1) ); }
			
		}

		catch (RecognitionException rule_start)
		{
			// Recover resynchronizes the input after the error is reported, and the method then
			// returns normally so its caller carries on parsing.
			ReportError(rule_start);
			Recover(input, rule_start);
		}
		finally 	{
		    // synpredHelper is cleared only for the outermost, non-speculative parse, and only
		    // while follow tokens are being learned.
		    if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.LearningFollowTokens)
				synpredHelper.Clear(backtracking);
		}
		return ;
	}
	#endregion Rule fromListItem
	
	#region Rule fromListItemOption
	// PlPgSql.g3:1448:2: fromListItemOption : ( fromItemTable | fromItemFunction | fromItemBuiltInFunction | fromItemRows | fromItemEnclosed );
	public void fromListItemOption( )
	{
		// The code context is opened unconditionally, even during backtracking, unlike the guarded
		// notifications in fromListItem: token 879 gives NationalString, 743 gives Quoted, and
		// anything else gives Identifier.
		if ( (input.LA( 1 ) == 879) )
		{
		    Do( 131075, CodeContexts.NationalString, TE(-1) );
		}
		else
		{
		if ( (input.LA( 1 ) == 743) )
		{
		    Do( 131075, CodeContexts.Quoted, TE(-1) );
		}
		else
		{
		
		Do( 131075, CodeContexts.Identifier, TE(-1) );
		}
		}
		try
		{
			// Every path through the lookahead switch below either assigns alt151 or returns, so
			// the dispatch only ever runs with a value chosen by lookahead.
			int alt151 = 5;
			EmanateFollowTokens(-1, suppressEmanateTokens?null:CHECK_ARRAY_945, true, suppressEmanateTokens?null:PHRASE_ARRAY_356);
			// Decision table for position 1: 879 picks the table item, a token from the long list
			// picks the built-in function, 1134 picks rows, and 73 picks the enclosed item; 15 and
			// 743 need the second token.
			switch ( CheckIdentifier( 1, CHECK_ARRAY_946, CHECK_ARRAY_947 ) )
			{
			case 879:
				{
				alt151 = 1;
				}
				break;
			// After token 15, position 2 decides: a token from the follow list picks the table
			// item, 73 picks the function, and 81 means the name continues, so positions 3 and
			// beyond are examined. For example, 15 73 gives function, and 15 then a list token
			// gives table.
			case 15:
				{
				// The first argument of EmanateFollowTokens and ConfirmLookAheadTokens is one less
				// than the lookahead position being examined, with -1 used for position 1; here
				// position 2 is next.
				EmanateFollowTokens(1, suppressEmanateTokens?null:CHECK_ARRAY_948, true, suppressEmanateTokens?null:PHRASE_ARRAY_EMPTY);
				switch ( CheckIdentifier( 2, new int[]{-1,StatementDelimiter,73,74,75,77,81,166,313,317,446,495,507,520,537,539,556,601,622,695,750,754,770,820,873,878,888,1119,1123,1256,1351,1373,1396,1400,1403}, CHECK_ARRAY_949 ) )
				{
				case -1:
				case StatementDelimiter:
				case 52:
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
				case 770:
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
					alt151 = 1;
					}
					break;
				case 73:
					{
					alt151 = 2;
					}
					break;
				case 81:
					{
					// Position 3 must equal the token MetaIdentifier gives for that position;
					// otherwise a syntax error is raised at confirmation depth 2.
					int LA151_24  = input.LA(3);
					EmanateFollowTokens(2, suppressEmanateTokens?null:CHECK_ARRAY_950, true, suppressEmanateTokens?null:PHRASE_ARRAY_EMPTY);
					if ( (LA151_24 == MetaIdentifier(3, CHECK_ARRAY_EMPTY)) )
					{
						EmanateFollowTokens(3, suppressEmanateTokens?null:CHECK_ARRAY_951, true, suppressEmanateTokens?null:PHRASE_ARRAY_EMPTY);
						// Position 4 repeats the choice made at position 2: a follow token picks
						// table, 73 picks function, and 81 continues the name to positions 5 and
						// 6. For example, 15 81 x 73 selects the function.
						switch ( CheckIdentifier( 4, new int[]{-1,StatementDelimiter,73,74,75,77,81,166,313,317,446,495,507,520,537,539,556,601,622,695,750,754,770,820,873,878,888,1119,1123,1256,1351,1373,1396,1400,1403}, CHECK_ARRAY_952 ) )
						{
							case -1:
							case StatementDelimiter:
							case 52:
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
							case 770:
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
							alt151 = 1;
							}
							break;
							case 73:
							{
							alt151 = 2;
							}
							break;
							case 81:
							{
							int LA151_37  = input.LA(5);
							EmanateFollowTokens(4, suppressEmanateTokens?null:CHECK_ARRAY_953, true, suppressEmanateTokens?null:PHRASE_ARRAY_EMPTY);
							if ( (LA151_37 == MetaIdentifier(5, CHECK_ARRAY_EMPTY)) )
							{
								// Position 6 is the deepest token examined: 73 selects the
								// function; -1, StatementDelimiter, a MetaIdentifier match or any
								// listed follow token selects the table; anything else is a syntax
								// error.
								int LA151_1 = input.LA(6);
								EmanateFollowTokens(5, suppressEmanateTokens?null:CHECK_ARRAY_954, true, suppressEmanateTokens?null:PHRASE_ARRAY_EMPTY);
								if ( (LA151_1 == 73) )
								{
									alt151 = 2;
								}
								else
								if ( (LA151_1 == -1 || LA151_1 == StatementDelimiter || LA151_1 == MetaIdentifier(6, new int[]{ -1,StatementDelimiter,73,74,75,77,166,313,317,446,495,507,520,537,539,556,601,622,695,750,754,770,820,873,878,888,1119,1123,1256,1351,1373,1396,1400,1403}) || (LA151_1 >= 74 && LA151_1 <= 75) || LA151_1 == 77 || LA151_1 == 166 || LA151_1 == 313 || LA151_1 == 317 || LA151_1 == 446 || LA151_1 == 495 || LA151_1 == 507 || LA151_1 == 520 || LA151_1 == 537 || LA151_1 == 539 || LA151_1 == 556 || LA151_1 == 601 || LA151_1 == 622 || LA151_1 == 695 || LA151_1 == 750 || LA151_1 == 754 || LA151_1 == 770 || LA151_1 == 820 || LA151_1 == 873 || LA151_1 == 878 || LA151_1 == 888 || LA151_1 == 1119 || LA151_1 == 1123 || LA151_1 == 1256 || LA151_1 == 1351 || LA151_1 == 1373 || LA151_1 == 1396 || LA151_1 == 1400 || LA151_1 == 1403) )
								{
									alt151 = 1;
								}
								else
								{
									// Each no-viable-alternative branch builds the exception for
									// decision 646, confirms the lookahead reached so far with
									// false, hands it to ProcessSyntaxError and returns without
									// entering any alternative, so the closing Do(131077) is never
									// sent.
									NoViableAltException nvae_d151s6 =
										new NoViableAltException("", 646, Comment, input);
									ConfirmLookAheadTokens(5, false);
									ProcessSyntaxError(nvae_d151s6);
									return ;
								}
							}
							else
							{
								NoViableAltException nvae_d151s37 =
									new NoViableAltException("", 646, MonetaryValue, input);
								ConfirmLookAheadTokens(4, false);
								ProcessSyntaxError(nvae_d151s37);
								return ;
							}
							}
							break;
							default:
								NoViableAltException nvae_d151s36 =
									new NoViableAltException("", 646, 9, input);
								ConfirmLookAheadTokens(3, false);
								ProcessSyntaxError(nvae_d151s36);
								return ;
						}
					
					}
					else
					{
						NoViableAltException nvae_d151s24 =
							new NoViableAltException("", 646, 7, input);
						ConfirmLookAheadTokens(2, false);
						ProcessSyntaxError(nvae_d151s24);
						return ;
					}
					}
					break;
				default:
					NoViableAltException nvae_d151s14 =
						new NoViableAltException("", 646, 2, input);
					ConfirmLookAheadTokens(1, false);
					ProcessSyntaxError(nvae_d151s14);
					return ;
				}
				}
				break;
			// After 743, position 2 decides alone: 73 gives the enclosed item, 1134 gives rows, 15
			// gives the function, and any other token is a syntax error at confirmation depth 1.
			case 743:
				{
				EmanateFollowTokens(1, suppressEmanateTokens?null:CHECK_ARRAY_955, true, suppressEmanateTokens?null:PHRASE_ARRAY_357);
				switch ( CheckIdentifier( 2, CHECK_ARRAY_956, CHECK_ARRAY_957 ) )
				{
				case 73:
					{
					alt151 = 5;
					}
					break;
				case 1134:
					{
					alt151 = 4;
					}
					break;
				case 15:
					{
					alt151 = 2;
					}
					break;
				default:
					NoViableAltException nvae_d151s62 =
						new NoViableAltException("", 646, 3, input);
					ConfirmLookAheadTokens(1, false);
					ProcessSyntaxError(nvae_d151s62);
					return ;
				}
				}
				break;
			// This set of token types starts the built-in function alternative directly, with no
			// further lookahead.
			case         241:
			case         265:
			case         269:
			case         322:
			case         324:
			case         326:
			case         327:
			case         330:
			case         331:
			case         332:
			case         461:
			case         538:
			case         749:
			case         750:
			case         759:
			case         760:
			case         861:
			case         898:
			case         1022:
			case         1123:
			case         1130:
			case         1166:
			case         1232:
			case         1307:
			case         1371:
			case         1419:
			case         1420:
			case         1421:
			case         1422:
			case         1423:
			case         1424:
			case         1425:
			case         1426:
				{
				alt151 = 3;
				}
				break;
			case         1134:
				{
				alt151 = 4;
				}
				break;
			case         73:
				{
				alt151 = 5;
				}
				break;
			default:
				NoViableAltException nvae_d151s0 =
					new NoViableAltException("", 646, 0, input);
				ConfirmLookAheadTokens(-1, false);
				ProcessSyntaxError(nvae_d151s0);
				return ;
			}
			// Each alternative calls its sub-rule with the same follow-set protocol and stops at
			// once if failed is set.
			switch (alt151) 
			{
				case 1 :
				//PlPgSql.g3:1449:3: fromItemTable
				{
					
					PushFollow(FOLLOW_fromItemTable_in_fromListItemOption17740);
					
					fromItemTable(); EmanateFollowTokens(-1, FOLLOW_fromItemTable_in_fromListItemOption17740, PHRASE_FOLLOW_fromItemTable_in_fromListItemOption17740); followingStackPointer_--;
					if (failed) return ;
				
				}
				break;
				case 2 :
				//PlPgSql.g3:1450:5: fromItemFunction
				{
					
					PushFollow(FOLLOW_fromItemFunction_in_fromListItemOption17745);
					
					fromItemFunction(); EmanateFollowTokens(-1, FOLLOW_fromItemFunction_in_fromListItemOption17745, PHRASE_FOLLOW_fromItemFunction_in_fromListItemOption17745); followingStackPointer_--;
					if (failed) return ;
				
				}
				break;
				case 3 :
				//PlPgSql.g3:1452:5: fromItemBuiltInFunction
				{
					
					PushFollow(FOLLOW_fromItemBuiltInFunction_in_fromListItemOption17750);
					
					fromItemBuiltInFunction(); EmanateFollowTokens(-1, FOLLOW_fromItemBuiltInFunction_in_fromListItemOption17750, PHRASE_FOLLOW_fromItemBuiltInFunction_in_fromListItemOption17750); followingStackPointer_--;
					if (failed) return ;
				
				}
				break;
				case 4 :
				//PlPgSql.g3:1454:5: fromItemRows
				{
					
					PushFollow(FOLLOW_fromItemRows_in_fromListItemOption17755);
					
					fromItemRows(); EmanateFollowTokens(-1, FOLLOW_fromItemRows_in_fromListItemOption17755, PHRASE_FOLLOW_fromItemRows_in_fromListItemOption17755); followingStackPointer_--;
					if (failed) return ;
				
				}
				break;
				case 5 :
				//PlPgSql.g3:1456:5: fromItemEnclosed
				{
					
					PushFollow(FOLLOW_fromItemEnclosed_in_fromListItemOption17760);
					
					fromItemEnclosed(); EmanateFollowTokens(-1, FOLLOW_fromItemEnclosed_in_fromListItemOption17760, PHRASE_FOLLOW_fromItemEnclosed_in_fromListItemOption17760); followingStackPointer_--;
					if (failed) return ;
				
				}
				break;
			
			}
			// Closes the code context opened before the try; it is reached only when the chosen
			// alternative completes, since both the failed returns and a thrown
			// RecognitionException skip it.
			Do( 131077 );
		}

		catch (RecognitionException rule_start)
		{
			ReportError(rule_start);
			Recover(input, rule_start);
		}
		finally 	{
		    if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.LearningFollowTokens)
				synpredHelper.Clear(backtracking);
		}
		return ;
	}
	#endregion Rule fromListItemOption
	
	#region Rule fromItemTable
	/// <summary>
	/// Two forms are recognized: token 879 followed by a name with no includeDescedants, or a plain
	/// name with optional includeDescedants. Both then allow an optional tableAlias and
	/// tableSample, and both register the result in the same way.
	/// </summary>
	public void fromItemTable( )
	{
		var name = default(PlPgSqlParser.fromItemName_return);
		
		// alias stays null unless tableAlias is actually parsed, and the alias registration below
		// depends on that null check.
		var alias = default(PlPgSqlParser.tableAlias_return);
		
		try
		{
			int alt154 = 2;
			int LA154_724  = input.LA(1);
			EmanateFollowTokens(-1, suppressEmanateTokens?null:CHECK_ARRAY_958, true, suppressEmanateTokens?null:PHRASE_ARRAY_EMPTY);
			// Token 879 selects the first form; otherwise the token must equal MetaIdentifier's
			// answer for position 1, or the rule raises a syntax error.
			if ( (LA154_724 == 879) )
			{
				alt154 = 1;
			}
			else
			if ( (LA154_724 == MetaIdentifier(1, CHECK_ARRAY_959)) )
			{
				alt154 = 2;
			}
			else
			{
				NoViableAltException nvae_d154s0 =
					new NoViableAltException("", 652, 0, input);
				ConfirmLookAheadTokens(-1, false);
				ProcessSyntaxError(nvae_d154s0);
				return ;
			}
			switch (alt154) 
			{
				case 1 :
				{
					Match(input,879,FOLLOW_879_in_fromItemTable17777,PHRASE_FOLLOW_879_in_fromItemTable17777); if (failed) return ;
					
					PushFollow(FOLLOW_fromItemName_in_fromItemTable17783);
					
					name = fromItemName(); EmanateFollowTokens(-1, FOLLOW_fromItemName_in_fromItemTable17783, PHRASE_FOLLOW_fromItemName_in_fromItemTable17783); followingStackPointer_--;
					if (failed) return ;
					// Token 1256, the token that starts tableSample, is announced as expected at
					// the next position before the alias decision, so it is offered even where no
					// alias follows.
					AddExpectedKeywords(1, new int[]{1256});
					// PlPgSql.g3:1472:3: ( tableAlias )?
					int alt152 = 2;
					int LA152_744  = input.LA(1);
					EmanateFollowTokens(-1, suppressEmanateTokens?null:CHECK_ARRAY_960, true, suppressEmanateTokens?null:PHRASE_ARRAY_EMPTY);
					// An alias starts with a token that MetaIdentifier accepts or with token 166;
					// anything else skips the alias.
					if ( (LA152_744 == MetaIdentifier(1, CHECK_ARRAY_961) || LA152_744 == 166) )
					{
						alt152 = 1;
					}
					else
					if (recoveryMode == SyntaxErrorRecoveryMode.LearningFollowTokens)
						ConfirmLookAheadTokens(-1, true);
					
					switch (alt152) 
					{
						case 1 :
						//PlPgSql.g3:1472:3: tableAlias
						{
							
							PushFollow(FOLLOW_tableAlias_in_fromItemTable17791);
							
							alias = tableAlias(); EmanateFollowTokens(-1, FOLLOW_tableAlias_in_fromItemTable17791, PHRASE_FOLLOW_tableAlias_in_fromItemTable17791); followingStackPointer_--;
							if (failed) return ;
						
						}
						break;
					
					}
					
					// PlPgSql.g3:1473:3: ( tableSample )?
					int alt153 = 2;
					int LA153_754  = input.LA(1);
					EmanateFollowTokens(-1, suppressEmanateTokens?null:CHECK_ARRAY_962, true, suppressEmanateTokens?null:PHRASE_ARRAY_EMPTY);
					// Only token 1256 enters tableSample; otherwise the optional part is skipped.
					if ( (LA153_754 == 1256) )
					{
						alt153 = 1;
					}
					else
					if (recoveryMode == SyntaxErrorRecoveryMode.LearningFollowTokens)
						ConfirmLookAheadTokens(-1, true);
					
					switch (alt153) 
					{
						case 1 :
						//PlPgSql.g3:1473:3: tableSample
						{
							
							PushFollow(FOLLOW_tableSample_in_fromItemTable17794);
							
							tableSample(); EmanateFollowTokens(-1, FOLLOW_tableSample_in_fromItemTable17794, PHRASE_FOLLOW_tableSample_in_fromItemTable17794); followingStackPointer_--;
							if (failed) return ;
						
						}
						break;
					
					}
					
					// Outside backtracking, the table is recorded with its text, TableSourceTypes
					// and span; when an alias was parsed, a second call records it as
					// DeclarationType.Alias linked to the table name, using the alias span.
					if ( backtracking == 0 ) {Do( 262192, name.name, TableSourceTypes, name.span ); if (alias != null) Do( 262153, alias.name, Devart.DbForge.DeclarationRepository.DeclarationType.Alias, name.name, TableSourceTypes, alias.span );}
					}
					break;
				case 2 :
				//PlPgSql.g3:1478:3: name= fromItemName ( includeDescedants )? ( tableAlias )? ( tableSample )?
				{
					
					PushFollow(FOLLOW_fromItemName_in_fromItemTable17804);
					
					name = fromItemName(); EmanateFollowTokens(-1, FOLLOW_fromItemName_in_fromItemTable17804, PHRASE_FOLLOW_fromItemName_in_fromItemTable17804); followingStackPointer_--;
					if (failed) return ;
					// PlPgSql.g3:1479:5: ( includeDescedants )?
					int alt155 = 2;
					int LA155_784  = input.LA(1);
					EmanateFollowTokens(-1, suppressEmanateTokens?null:CHECK_ARRAY_963, true, suppressEmanateTokens?null:PHRASE_ARRAY_EMPTY);
					// Token 75 is the only token that selects includeDescedants.
					if ( (LA155_784 == 75) )
					{
						alt155 = 1;
					}
					else
					if (recoveryMode == SyntaxErrorRecoveryMode.LearningFollowTokens)
						ConfirmLookAheadTokens(-1, true);
					
					switch (alt155) 
					{
						case 1 :
						//PlPgSql.g3:1479:5: includeDescedants
						{
							
							PushFollow(FOLLOW_includeDescedants_in_fromItemTable17806);
							
							includeDescedants(); EmanateFollowTokens(-1, FOLLOW_includeDescedants_in_fromItemTable17806, PHRASE_FOLLOW_includeDescedants_in_fromItemTable17806); followingStackPointer_--;
							if (failed) return ;
						
						}
						break;
					
					}
					
					// As in the first form, 1256 is announced as expected before the alias
					// decision.
					AddExpectedKeywords(1, new int[]{1256});
					// PlPgSql.g3:1480:5: ( tableAlias )?
					int alt156 = 2;
					int LA156_804  = input.LA(1);
					EmanateFollowTokens(-1, suppressEmanateTokens?null:CHECK_ARRAY_964, true, suppressEmanateTokens?null:PHRASE_ARRAY_EMPTY);
					if ( (LA156_804 == MetaIdentifier(1, CHECK_ARRAY_965) || LA156_804 == 166) )
					{
						alt156 = 1;
					}
					else
					if (recoveryMode == SyntaxErrorRecoveryMode.LearningFollowTokens)
						ConfirmLookAheadTokens(-1, true);
					
					switch (alt156) 
					{
						case 1 :
						//PlPgSql.g3:1480:5: tableAlias
						{
							
							PushFollow(FOLLOW_tableAlias_in_fromItemTable17815);
							
							alias = tableAlias(); EmanateFollowTokens(-1, FOLLOW_tableAlias_in_fromItemTable17815, PHRASE_FOLLOW_tableAlias_in_fromItemTable17815); followingStackPointer_--;
							if (failed) return ;
						
						}
						break;
					
					}
					
					// PlPgSql.g3:1481:5: ( tableSample )?
					int alt157 = 2;
					int LA157_814  = input.LA(1);
					EmanateFollowTokens(-1, suppressEmanateTokens?null:CHECK_ARRAY_966, true, suppressEmanateTokens?null:PHRASE_ARRAY_EMPTY);
					if ( (LA157_814 == 1256) )
					{
						alt157 = 1;
					}
					else
					if (recoveryMode == SyntaxErrorRecoveryMode.LearningFollowTokens)
						ConfirmLookAheadTokens(-1, true);
					
					switch (alt157) 
					{
						case 1 :
						//PlPgSql.g3:1481:5: tableSample
						{
							
							PushFollow(FOLLOW_tableSample_in_fromItemTable17818);
							
							tableSample(); EmanateFollowTokens(-1, FOLLOW_tableSample_in_fromItemTable17818, PHRASE_FOLLOW_tableSample_in_fromItemTable17818); followingStackPointer_--;
							if (failed) return ;
						
						}
						break;
					
					}
					
					// Registration is the same as in the first form, so both forms produce
					// identical table and alias records.
					if ( backtracking == 0 ) {Do( 262192, name.name, TableSourceTypes, name.span ); if (alias != null) Do( 262153, alias.name, Devart.DbForge.DeclarationRepository.DeclarationType.Alias, name.name, TableSourceTypes, alias.span );}
					}
					break;
			
			}
		}

		catch (RecognitionException rule_start)
		{
			ReportError(rule_start);
			Recover(input, rule_start);
		}
		finally 	{
		    if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.LearningFollowTokens)
				synpredHelper.Clear(backtracking);
		}
		return ;
	}
	#endregion Rule fromItemTable
	
	#region Rule includeDescedants
	public void includeDescedants( )
	{
		try
		{
			// The WS calls before and after matching token 75 run only at backtracking depth zero.
			if ( backtracking == 0 ) { WS(null); }
			
			Match(input,75,FOLLOW_75_in_includeDescedants17832, PHRASE_FOLLOW_75_in_includeDescedants17832); if (failed) return ;
			if ( backtracking == 0 ) { WS(null); }
			
		}

		catch (RecognitionException rule_start)
		{
			ReportError(rule_start);
			Recover(input, rule_start);
		}
		finally 	{
		    if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.LearningFollowTokens)
				synpredHelper.Clear(backtracking);
		}
		return ;
	}
	#endregion Rule includeDescedants
	
	#region Rule fromItemName
	public PlPgSqlParser.fromItemName_return fromItemName( )
	{
		// retval is returned even on failure or after recovery; in those cases name and span keep
		// their defaults because they are assigned only on the success path.
		PlPgSqlParser.fromItemName_return retval = new PlPgSqlParser.fromItemName_return();
		retval.start = input.LT(1);
		// Tracking must start before compositeName runs so that the tracked text and span cover
		// every token the name consumes.
		StartTrackTokens();
		
		try
		{
			
			PushFollow(FOLLOW_compositeName_in_fromItemName17861);
			
			compositeName(); EmanateFollowTokens(-1, FOLLOW_compositeName_in_fromItemName17861, PHRASE_FOLLOW_compositeName_in_fromItemName17861); followingStackPointer_--;
			if (failed) return retval;
			
			// LT(-1) is the last consumed token, so start and stop bracket exactly the tokens of
			// the name.
			retval.stop = input.LT(-1);
			// EndTrackTokens, the name text and the span are computed only at backtracking depth
			// zero, so during speculative parses name and span stay unset.
			if ( backtracking == 0 ) { EndTrackTokens(); retval.name = GetTrackedText(false, false, String.Empty); retval.span = GetTrackedSpan(true); }
			
		}

		catch (RecognitionException rule_start)
		{
			ReportError(rule_start);
			Recover(input, rule_start);
		}
		finally 	{
		    if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.LearningFollowTokens)
				synpredHelper.Clear(backtracking);
		}
		return retval;
	}
	#endregion Rule fromItemName
	
	#region Rule tableSample
	public void tableSample( )
	{
		// The code context is set to None before matching begins, and the later Do(131077) closes
		// it only when the whole clause parses.
		Do( 131075, CodeContexts.None, TE(-1) );
		
		
		
		try
		{
			Match(input,1256,FOLLOW_1256_in_tableSample17884, PHRASE_FOLLOW_1256_in_tableSample17884); if (failed) return ;
			// After 1256, an Identifier and an argument list are required; only the trailing part
			// that follows them is optional.
			Match(input,Identifier,FOLLOW_Identifier_in_tableSample17886, PHRASE_FOLLOW_Identifier_in_tableSample17886); if (failed) return ;
			
			PushFollow(FOLLOW_arguments_in_tableSample17888);
			
			arguments(); EmanateFollowTokens(-1, FOLLOW_arguments_in_tableSample17888, PHRASE_FOLLOW_arguments_in_tableSample17888); followingStackPointer_--;
			if (failed) return ;
			int alt158 = 2;
			int LA158_831  = input.LA(1);
			EmanateFollowTokens(-1, suppressEmanateTokens?null:CHECK_ARRAY_967, true, suppressEmanateTokens?null:PHRASE_ARRAY_EMPTY);
			// Only token 1106 enters the optional trailing part; once it does, tokens 73, a scalar
			// expression and 74 are all required in that order.
			if ( (LA158_831 == 1106) )
			{
				alt158 = 1;
			}
			else
			if (recoveryMode == SyntaxErrorRecoveryMode.LearningFollowTokens)
				ConfirmLookAheadTokens(-1, true);
			
			switch (alt158) 
			{
				case 1 :
				{
					Match(input,1106,FOLLOW_1106_in_tableSample17891, PHRASE_FOLLOW_1106_in_tableSample17891); if (failed) return ;
					Match(input,73,FOLLOW_73_in_tableSample17893, PHRASE_FOLLOW_73_in_tableSample17893); if (failed) return ;
					
					PushFollow(FOLLOW_expressionScalar_in_tableSample17895);
					
					expressionScalar(); EmanateFollowTokens(-1, FOLLOW_expressionScalar_in_tableSample17895, PHRASE_FOLLOW_expressionScalar_in_tableSample17895); followingStackPointer_--;
					if (failed) return ;
					Match(input,74,FOLLOW_74_in_tableSample17897, PHRASE_FOLLOW_74_in_tableSample17897); if (failed) return ;
					}
					break;
			
			}
			
			Do( 131077 );
		}

		catch (RecognitionException rule_start)
		{
			ReportError(rule_start);
			Recover(input, rule_start);
		}
		finally 	{
		    if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.LearningFollowTokens)
				synpredHelper.Clear(backtracking);
		}
		return ;
	}
	#endregion Rule tableSample
}
}
