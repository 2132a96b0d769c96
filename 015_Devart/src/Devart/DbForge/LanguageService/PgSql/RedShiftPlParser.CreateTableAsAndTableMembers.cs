/*
 * Parses the body of a table definition by recursive descent over the token stream `input`.
 * tableDefinitionOptions reads up to three tokens to choose among ordinaryTable, typeBasedTable,
 * partitionTable and createTableAs. createTableAs continues through enclosedTableAsMembers,
 * tableMembersNames, createTableAsAttributes and createTableAsClause, and then into
 * createTableAsQuery. ordinaryTable continues through enclosedTableMembers and tableMembers. All
 * rules share several pieces of parser state: the `failed` flag, the `backtracking` depth,
 * `recoveryMode`, and a follow stack that each PushFollow call and each `followingStackPointer_`
 * decrement must keep balanced. When no alternative fits, the error goes to ProcessSyntaxError and
 * the rule returns; a thrown RecognitionException is reported and recovered.
 */
#pragma warning disable API0001, CS0108
using Antlr.Runtime;
using Devart.DbForge.LanguageService;
using Devart.DbForge.LanguageService.PgSql;
#pragma warning disable CS1591
namespace Devart.DbForge.LanguageService.PgSql
{
public partial class RedShiftPlParser : PgSqlParserBase
{
	// $ANTLR start "tableDefinitionOptions"
	// e:\\Prod~1.05-\\dbfor-~1\\branches\\prod-4~3.50-\\Sources\\Redshift\\Languageservice\\Core\\RedShiftPlParser.g:2006:1: tableDefinitionOptions : ( ordinaryTable | typeBasedTable | partitionTable | createTableAs );
	public void tableDefinitionOptions()
	{
		try
		{
			// alt316 starts at the last alternative, but every branch below either overwrites it
			// or returns, so the switch never runs on this starting value.
			int alt316 = 4;
			// This runs with depth -1 before the first token is read; the deeper checks below
			// repeat it with depths 1 and 2 before they read the second and third tokens.
			EmanateFollowTokens(-1 , suppressEmanateTokens ? null : CHECK_ARRAY_493, true, suppressEmanateTokens ? null : PHRASE_ARRAY_199);
			int LA316_0 = input.LA(1);
			// Token 73 is the '(' that both enclosedTableMembers and enclosedTableAsMembers match
			// first, so one token cannot separate ordinaryTable from createTableAs, and the second
			// and third tokens decide.
			if (LA316_0 == 73)
			{
				int LA316_1 = input.LA(2);
				EmanateFollowTokens(1 , suppressEmanateTokens ? null : CHECK_ARRAY_494, true, suppressEmanateTokens ? null : PHRASE_ARRAY_200);
				// A second token equal to the value of MetaIdentifier(2, CHECK_ARRAY_495) fits
				// both rules, so the decision moves on to the third token.
				if (LA316_1 == MetaIdentifier(2, CHECK_ARRAY_495))
				{
					int LA316_3 = input.LA(3);
					EmanateFollowTokens(2 , suppressEmanateTokens ? null : CHECK_ARRAY_496, true, suppressEmanateTokens ? null : PHRASE_ARRAY_201);
					// A third token from this set sends the whole list to ordinaryTable
					// (alternative 1).
					if (((LA316_3 == MetaIdentifier(3, CHECK_ARRAY_497)) || (LA316_3 == 120) || (LA316_3 == 122) || ((LA316_3 >= 146) && (LA316_3 <= 150)) || ((LA316_3 >= 202) && (LA316_3 <= 203)) || (LA316_3 == 206) || (LA316_3 == 210) || (LA316_3 == 213) || ((LA316_3 >= 215) && (LA316_3 <= 216)) || (LA316_3 == 226) || (LA316_3 == 249) || (LA316_3 == 251) || ((LA316_3 >= 259) && (LA316_3 <= 260)) || (LA316_3 == 318) || (LA316_3 == 348) || (LA316_3 == 351) || (LA316_3 == 367) || (LA316_3 == 404) || (LA316_3 == 443) || (LA316_3 == 470) || ((LA316_3 >= 501) && (LA316_3 <= 503)) || (LA316_3 == 542) || (LA316_3 == 584) || (LA316_3 == 588) || ((LA316_3 >= 609) && (LA316_3 <= 616)) || (LA316_3 == 623) || (LA316_3 == 696) || (LA316_3 == 713) || (LA316_3 == 738) || (LA316_3 == 755) || (LA316_3 == 775) || ((LA316_3 >= 778) && (LA316_3 <= 779)) || (LA316_3 == 805) || (LA316_3 == 817) || (LA316_3 == 819) || (LA316_3 == 821) || (LA316_3 == 863) || (LA316_3 == 866) || (LA316_3 == 874) || (LA316_3 == 876) || (LA316_3 == 880) || (LA316_3 == 912) || (LA316_3 == 965) || (LA316_3 == 1018) || (LA316_3 == 1020) || (LA316_3 == 1065) || (LA316_3 == 1067) || (LA316_3 == 1070) || ((LA316_3 >= 1074) && (LA316_3 <= 1076)) || ((LA316_3 >= 1081) && (LA316_3 <= 1085)) || ((LA316_3 >= 1096) && (LA316_3 <= 1097)) || (LA316_3 == 1100) || (LA316_3 == 1160) || ((LA316_3 >= 1187) && (LA316_3 <= 1189)) || (LA316_3 == 1263) || ((LA316_3 >= 1267) && (LA316_3 <= 1268)) || ((LA316_3 >= 1270) && (LA316_3 <= 1272)) || (LA316_3 == 1277) || ((LA316_3 >= 1322) && (LA316_3 <= 1326)) || (LA316_3 == 1331) || (LA316_3 == 1374) || ((LA316_3 >= 1382) && (LA316_3 <= 1383)) || (LA316_3 == 1391) || (LA316_3 == 1410) || (LA316_3 == 1414))) 
					{
						alt316 = 1;
					}
				
					else if (((LA316_3 == 74) || (LA316_3 == 77))) 
					{
						// Tokens 74 and 77 are the ')' and ',' that tableMembersNames and
						// enclosedTableAsMembers accept right after a name. For example, '(' name
						// ',' gives 73, then the identifier check passes, then 77, which selects
						// alternative 4.
						alt316 = 4;
					}
				
					else 
					{
						// No alternative fits the third token. The error is built for decision
						// 316, state 5, and passed to ProcessSyntaxError instead of being thrown,
						// so the catch block is not entered and no sub-rule runs.
						NoViableAltException nvae_d316s3 = new NoViableAltException("", 316, 5, input);
						// The first argument is 2 here, where the third token failed; the
						// shallower failures below pass 1 and -1.
						ConfirmLookAheadTokens(2, false);
						ProcessSyntaxError(nvae_d316s3);
						return ;
					}

				}
            
				else if (((LA316_1 == 293) || (LA316_1 == 510) || (LA316_1 == 753) || (LA316_1 == 1031) || (LA316_1 == 1352))) 
				{
					// These second tokens settle the choice for ordinaryTable without reading a
					// third token.
					alt316 = 1;
				}
			
				else 
				{
					// The second token fits neither rule, so the error is reported as decision
					// 316, state 1, and the method returns.
					NoViableAltException nvae_d316s1 = new NoViableAltException("", 316, 1, input);
					ConfirmLookAheadTokens(1, false);
					ProcessSyntaxError(nvae_d316s1);
					return ;
				}

			}
        
			else if (LA316_0 == 871)
			{
				// Token 871 alone selects typeBasedTable.
				alt316 = 2;
			}
        
			else if (LA316_0 == 908) 
			{
				// Token 908 alone selects partitionTable.
				alt316 = 3;
			}
        
			else if (((LA316_0 == 166) || (LA316_0 == 878) || (LA316_0 == 1257) || (LA316_0 == 1373) || (LA316_0 == 1403) || (LA316_0 == 1405))) 
			{
				// This set combines 'AS' (166, matched by createTableAsClause) with the tokens
				// that open the four optional parts of createTableAsAttributes (1373, 1403, 1405,
				// 878, 1257). It covers a createTableAs that has no parenthesised name list.
				alt316 = 4;
			}
        
			else 
			{
				// The first token fits no alternative, so the error is reported as decision 316,
				// state 0.
				NoViableAltException nvae_d316s0 = new NoViableAltException("", 316, 0, input);
				ConfirmLookAheadTokens(-1, false);
				ProcessSyntaxError(nvae_d316s0);
				return ;
			}

			switch (alt316) 
			{
			case 1 :
				// Every sub-rule call sits between a PushFollow and a `followingStackPointer_`
				// decrement. The decrement comes before the `failed` check, so an early return
				// never leaves an entry on the follow stack.
				PushFollow(FOLLOW_ordinaryTable_in_tableDefinitionOptions8299);
				ordinaryTable();
				EmanateFollowTokens(-1 , FOLLOW_ordinaryTable_in_tableDefinitionOptions8299, PHRASE_FOLLOW_ordinaryTable_in_tableDefinitionOptions8299);

				followingStackPointer_--;
				// If the sub-rule left `failed` set, this rule returns at once and nothing after
				// it is parsed.
				if (failed) 
					return ;

				break;
			case 2 :
				PushFollow(FOLLOW_typeBasedTable_in_tableDefinitionOptions8304);
				typeBasedTable();
				EmanateFollowTokens(-1 , FOLLOW_typeBasedTable_in_tableDefinitionOptions8304, PHRASE_FOLLOW_typeBasedTable_in_tableDefinitionOptions8304);

				followingStackPointer_--;
				if (failed) 
					return ;

				break;
			case 3 :
				PushFollow(FOLLOW_partitionTable_in_tableDefinitionOptions8309);
				partitionTable();
				EmanateFollowTokens(-1 , FOLLOW_partitionTable_in_tableDefinitionOptions8309, PHRASE_FOLLOW_partitionTable_in_tableDefinitionOptions8309);

				followingStackPointer_--;
				if (failed) 
					return ;

				break;
			case 4 :
				PushFollow(FOLLOW_createTableAs_in_tableDefinitionOptions8314);
				createTableAs();
				EmanateFollowTokens(-1 , FOLLOW_createTableAs_in_tableDefinitionOptions8314, PHRASE_FOLLOW_createTableAs_in_tableDefinitionOptions8314);

				followingStackPointer_--;
				if (failed) 
					return ;

				break;
		
			}
		
		}
		catch (RecognitionException re)
		{
			// A RecognitionException thrown by a Match or a sub-rule is reported and passed to
			// Recover, and then the method returns normally so the caller carries on.
			ReportError(re);
			Recover(input, re);
		}
		finally
		{
			// This runs on every exit, including the early returns. At the outermost level
			// (backtracking 0) and only in FastPhraseParse mode, it clears synpredHelper for that
			// level.
			if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.FastPhraseParse)
				synpredHelper.Clear(backtracking);
		}
		return ;
	}
	// $ANTLR end "tableDefinitionOptions"

	// $ANTLR start "createTableAs"
	// e:\\Prod~1.05-\\dbfor-~1\\branches\\prod-4~3.50-\\Sources\\Redshift\\Languageservice\\Core\\RedShiftPlParser.g:2019:1: createTableAs : ( enclosedTableAsMembers createTableAsAttributes createTableAsClause | createTableAsAttributes createTableAsClause );
	public void createTableAs()
	{
		try
		{
			// One token decides here: '(' (73) starts the form with a name list, and the attribute
			// or 'AS' tokens start the plain form.
			int alt317 = 2;
			int LA317_0 = input.LA(1);
			EmanateFollowTokens(-1 , suppressEmanateTokens ? null : CHECK_ARRAY_498, true, suppressEmanateTokens ? null : PHRASE_ARRAY_202);
			if (LA317_0 == 73)
			{
				alt317 = 1;
			}
        
			else if (((LA317_0 == 166) || (LA317_0 == 878) || (LA317_0 == 1257) || (LA317_0 == 1373) || (LA317_0 == 1403) || (LA317_0 == 1405))) 
			{
				alt317 = 2;
			}
        
			else 
			{
				NoViableAltException nvae_d317s0 = new NoViableAltException("", 317, 0, input);
				ConfirmLookAheadTokens(-1, false);
				ProcessSyntaxError(nvae_d317s0);
				return ;
			}

			switch (alt317) 
			{
			// Alternative 1 parses the name list and then the same attribute and 'AS' parts as
			// alternative 2; each step returns early on `failed`, so later parts are not
			// attempted.
			case 1 :
				PushFollow(FOLLOW_enclosedTableAsMembers_in_createTableAs8325);
				enclosedTableAsMembers();
				EmanateFollowTokens(-1 , FOLLOW_enclosedTableAsMembers_in_createTableAs8325, PHRASE_FOLLOW_enclosedTableAsMembers_in_createTableAs8325);

				followingStackPointer_--;
				if (failed) 
					return ;

				PushFollow(FOLLOW_createTableAsAttributes_in_createTableAs8327);
				createTableAsAttributes();
				EmanateFollowTokens(-1 , FOLLOW_createTableAsAttributes_in_createTableAs8327, PHRASE_FOLLOW_createTableAsAttributes_in_createTableAs8327);

				followingStackPointer_--;
				if (failed) 
					return ;

				PushFollow(FOLLOW_createTableAsClause_in_createTableAs8329);
				createTableAsClause();
				EmanateFollowTokens(-1 , FOLLOW_createTableAsClause_in_createTableAs8329, PHRASE_FOLLOW_createTableAsClause_in_createTableAs8329);

				followingStackPointer_--;
				if (failed) 
					return ;

				break;
			// Alternative 2 is alternative 1 without enclosedTableAsMembers.
			case 2 :
				PushFollow(FOLLOW_createTableAsAttributes_in_createTableAs8334);
				createTableAsAttributes();
				EmanateFollowTokens(-1 , FOLLOW_createTableAsAttributes_in_createTableAs8334, PHRASE_FOLLOW_createTableAsAttributes_in_createTableAs8334);

				followingStackPointer_--;
				if (failed) 
					return ;

				PushFollow(FOLLOW_createTableAsClause_in_createTableAs8336);
				createTableAsClause();
				EmanateFollowTokens(-1 , FOLLOW_createTableAsClause_in_createTableAs8336, PHRASE_FOLLOW_createTableAsClause_in_createTableAs8336);

				followingStackPointer_--;
				if (failed) 
					return ;

				break;
		
			}
		
		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input, re);
		}
		finally
		{
			if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.FastPhraseParse)
				synpredHelper.Clear(backtracking);
		}
		return ;
	}
	// $ANTLR end "createTableAs"

	// $ANTLR start "enclosedTableAsMembers"
	// e:\\Prod~1.05-\\dbfor-~1\\branches\\prod-4~3.50-\\Sources\\Redshift\\Languageservice\\Core\\RedShiftPlParser.g:2034:1: enclosedTableAsMembers : '(' tableMembersNames ')' ;
	public void enclosedTableAsMembers()
	{
		// StartFormatTableColumnList is called outside the try on every entry.
		// EndFormatTableColumnList below runs only when '(' (73), the name list and ')' (74) all
		// matched and no backtracking is active; early `failed` returns and caught exceptions skip
		// it.
		StartFormatTableColumnList();
		try
		{
			Match(input, 73, FOLLOW_73_in_enclosedTableAsMembers8359, PHRASE_FOLLOW_73_in_enclosedTableAsMembers8359);
			if (failed) 
				return ;

			PushFollow(FOLLOW_tableMembersNames_in_enclosedTableAsMembers8361);
			tableMembersNames();
			EmanateFollowTokens(-1 , FOLLOW_tableMembersNames_in_enclosedTableAsMembers8361, PHRASE_FOLLOW_tableMembersNames_in_enclosedTableAsMembers8361);

			followingStackPointer_--;
			if (failed) 
				return ;

			Match(input, 74, FOLLOW_74_in_enclosedTableAsMembers8363, PHRASE_FOLLOW_74_in_enclosedTableAsMembers8363);
			if (failed) 
				return ;

			// The backtracking == 0 guard keeps speculative parses from making the closing
			// formatting call.
			if ( (backtracking == 0) )
			{
				EndFormatTableColumnList();
			}
		
		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.FastPhraseParse)
				synpredHelper.Clear(backtracking);
		}
		return ;
	}
	// $ANTLR end "enclosedTableAsMembers"

	// $ANTLR start "tableMembersNames"
	// e:\\Prod~1.05-\\dbfor-~1\\branches\\prod-4~3.50-\\Sources\\Redshift\\Languageservice\\Core\\RedShiftPlParser.g:2038:1: tableMembersNames : first= Declaration ( ',' next= Declaration )* ;
	public void tableMembersNames()
	{
		// The result of StartFormatColumnList is kept and passed to EndFormatColumnList in the
		// finally block, so this start/end pair is matched on every exit path.
		bool neededNewLine138 = StartFormatColumnList();
		try
		{
			// The list needs at least one Declaration, so an empty list fails at this Match.
			Match(input, Declaration, FOLLOW_Declaration_in_tableMembersNames8380, PHRASE_FOLLOW_Declaration_in_tableMembersNames8380);
			if (failed) 
				return ;

			// Each pass reads one token: ',' (77) continues with another Declaration, and anything
			// else ends the loop. For 'a , b , c' the loop matches two comma pairs and exits on
			// the third pass, when it sees the token after c.
			bool continueLoop318 = true;
			do 
			{
				int alt318 = 2;
				int LA318_0 = input.LA(1);
				EmanateFollowTokens(-1 , suppressEmanateTokens ? null : CHECK_ARRAY_499, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
				if (LA318_0 == 77)
				{
					alt318 = 1;
				}
            
				else if (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.FastPhraseParse) 
				{
					// When the next token is not a comma, FastPhraseParse mode confirms the
					// lookahead before leaving the loop; other modes just exit.
					ConfirmLookAheadTokens(-1, true);
				}

				switch (alt318) 
				{
				case 1 :
					// AddStackItem runs once per comma, before the comma is matched, and only
					// outside backtracking. For 'a , b , c' it is called twice.
					if ( (  backtracking == 0 ) )
					{
						AddStackItem();
					}
				
					Match(input, 77, FOLLOW_77_in_tableMembersNames8385, PHRASE_FOLLOW_77_in_tableMembersNames8385);
					if (failed) 
						return ;

					Match(input, Declaration, FOLLOW_Declaration_in_tableMembersNames8387, PHRASE_FOLLOW_Declaration_in_tableMembersNames8387);
					if (failed) 
						return ;

					break;
				default:
				
					// alt318 stays 2 when no comma was seen, which ends the do-while.
					continueLoop318 = false;
					break;
				}
			} while (continueLoop318);
		
		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.FastPhraseParse)
				synpredHelper.Clear(backtracking);
			EndFormatColumnList(neededNewLine138, tableMembersNames);
		}
		return ;
	}
	// $ANTLR end "tableMembersNames"

	// $ANTLR start "createTableAsAttributes"
	// e:\\Prod~1.05-\\dbfor-~1\\branches\\prod-4~3.50-\\Sources\\Redshift\\Languageservice\\Core\\RedShiftPlParser.g:2049:1: createTableAsAttributes : ( tableAccessMethod )? ( tableStorage )? ( onCommitAction )? ( tablespace )? ;
	public void createTableAsAttributes()
	{
		try
		{
			// The four optional parts are each tested with one token, in a fixed order: 1373, then
			// 1403 or 1405, then 878, then 1257. A skipped part is never revisited. For example,
			// with 878 followed by 1373, the first two checks skip, onCommitAction takes 878, and
			// the tablespace check sees 1373 and skips. createTableAsClause then meets 1373 where
			// it requires 'AS'.
			int alt319 = 2;
			int LA319_0 = input.LA(1);
			EmanateFollowTokens(-1 , suppressEmanateTokens ? null : CHECK_ARRAY_500, true, suppressEmanateTokens ? null : PHRASE_ARRAY_203);
			if (LA319_0 == 1373)
			{
				alt319 = 1;
			}
        
			else if (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.FastPhraseParse) 
			{
				// When this part is absent, FastPhraseParse mode confirms the lookahead token;
				// other modes simply skip the part.
				ConfirmLookAheadTokens(-1, true);
			}

			if (alt319 == 1)
			{
				PushFollow(FOLLOW_tableAccessMethod_in_createTableAsAttributes8405);
				tableAccessMethod();
				EmanateFollowTokens(-1 , FOLLOW_tableAccessMethod_in_createTableAsAttributes8405, PHRASE_FOLLOW_tableAccessMethod_in_createTableAsAttributes8405);

				followingStackPointer_--;
				if (failed) 
					return ;

			
			}
        
			int alt320 = 2;
			int LA320_0 = input.LA(1);
			EmanateFollowTokens(-1 , suppressEmanateTokens ? null : CHECK_ARRAY_501, true, suppressEmanateTokens ? null : PHRASE_ARRAY_204);
			// Token 1403 also opens withData in createTableAsClause; here, before 'AS', it is
			// taken as tableStorage.
			if (((LA320_0 == 1403) || (LA320_0 == 1405))) 
			{
				alt320 = 1;
			}
        
			else if (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.FastPhraseParse) 
			{
				ConfirmLookAheadTokens(-1, true);
			}

			if (alt320 == 1)
			{
				PushFollow(FOLLOW_tableStorage_in_createTableAsAttributes8408);
				tableStorage();
				EmanateFollowTokens(-1 , FOLLOW_tableStorage_in_createTableAsAttributes8408, PHRASE_FOLLOW_tableStorage_in_createTableAsAttributes8408);

				followingStackPointer_--;
				if (failed) 
					return ;

			
			}
        
			int alt321 = 2;
			int LA321_0 = input.LA(1);
			EmanateFollowTokens(-1 , suppressEmanateTokens ? null : CHECK_ARRAY_502, true, suppressEmanateTokens ? null : PHRASE_ARRAY_205);
			if (LA321_0 == 878)
			{
				alt321 = 1;
			}
        
			else if (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.FastPhraseParse) 
			{
				ConfirmLookAheadTokens(-1, true);
			}

			if (alt321 == 1)
			{
				PushFollow(FOLLOW_onCommitAction_in_createTableAsAttributes8411);
				onCommitAction();
				EmanateFollowTokens(-1 , FOLLOW_onCommitAction_in_createTableAsAttributes8411, PHRASE_FOLLOW_onCommitAction_in_createTableAsAttributes8411);

				followingStackPointer_--;
				if (failed) 
					return ;

			
			}
        
			int alt322 = 2;
			int LA322_0 = input.LA(1);
			EmanateFollowTokens(-1 , suppressEmanateTokens ? null : CHECK_ARRAY_503, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
			// Having all four parts absent is accepted, and the rule then consumes no tokens.
			if (LA322_0 == 1257)
			{
				alt322 = 1;
			}
        
			else if (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.FastPhraseParse) 
			{
				ConfirmLookAheadTokens(-1, true);
			}

			if (alt322 == 1)
			{
				PushFollow(FOLLOW_tablespace_in_createTableAsAttributes8414);
				tablespace();
				EmanateFollowTokens(-1 , FOLLOW_tablespace_in_createTableAsAttributes8414, PHRASE_FOLLOW_tablespace_in_createTableAsAttributes8414);

				followingStackPointer_--;
				if (failed) 
					return ;

			
			}
        
		
		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input, re);
		}
		finally
		{
			if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.FastPhraseParse)
				synpredHelper.Clear(backtracking);
		}
		return ;
	}
	// $ANTLR end "createTableAsAttributes"

	// $ANTLR start "createTableAsClause"
	// e:\\Prod~1.05-\\dbfor-~1\\branches\\prod-4~3.50-\\Sources\\Redshift\\Languageservice\\Core\\RedShiftPlParser.g:2065:1: createTableAsClause : 'AS' createTableAsQuery ( withData )? ;
	public void createTableAsClause()
	{
		try
		{
			// 'AS' (166) is mandatory; if this Match fails, the query is not parsed.
			Match(input, 166, FOLLOW_166_in_createTableAsClause8426, PHRASE_FOLLOW_166_in_createTableAsClause8426);
			if (failed) 
				return ;

			PushFollow(FOLLOW_createTableAsQuery_in_createTableAsClause8428);
			createTableAsQuery();
			EmanateFollowTokens(-1 , FOLLOW_createTableAsQuery_in_createTableAsClause8428, PHRASE_FOLLOW_createTableAsQuery_in_createTableAsClause8428);

			followingStackPointer_--;
			if (failed) 
				return ;

			// After the query, token 1403 adds the optional withData tail; any other token ends
			// the rule and is left for the caller.
			int alt323 = 2;
			int LA323_0 = input.LA(1);
			EmanateFollowTokens(-1 , suppressEmanateTokens ? null : CHECK_ARRAY_504, true, suppressEmanateTokens ? null : PHRASE_ARRAY_206);
			if (LA323_0 == 1403)
			{
				alt323 = 1;
			}
        
			else if (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.FastPhraseParse) 
			{
				ConfirmLookAheadTokens(-1, true);
			}

			if (alt323 == 1)
			{
				PushFollow(FOLLOW_withData_in_createTableAsClause8430);
				withData();
				EmanateFollowTokens(-1 , FOLLOW_withData_in_createTableAsClause8430, PHRASE_FOLLOW_withData_in_createTableAsClause8430);

				followingStackPointer_--;
				if (failed) 
					return ;

			
			}
        
		
		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input, re);
		}
		finally
		{
			if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.FastPhraseParse)
				synpredHelper.Clear(backtracking);
		}
		return ;
	}
	// $ANTLR end "createTableAsClause"

	// $ANTLR start "createTableAsQuery"
	// e:\\Prod~1.05-\\dbfor-~1\\branches\\prod-4~3.50-\\Sources\\Redshift\\Languageservice\\Core\\RedShiftPlParser.g:2073:1: createTableAsQuery : ( executeStatement | selectStatement | valuesStatement | tableStatement );
	public void createTableAsQuery()
	{
		try
		{
			// One token selects the query form: 451 selects executeStatement, 73 or 1155 selects
			// selectStatement, 1379 selects valuesStatement, and 1249 selects tableStatement.
			// Because 73 ('(') maps to selectStatement, a parenthesised query after 'AS' is parsed
			// as a select.
			int alt324 = 4;
			EmanateFollowTokens(-1 , suppressEmanateTokens ? null : CHECK_ARRAY_505, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
			switch (input.LA(1)) 
			{
			case 451:
				{
				alt324 = 1;
				}
				break;
			case 73:
			case 1155:
				{
				alt324 = 2;
				}
				break;
			case 1379:
				{
				alt324 = 3;
				}
				break;
			case 1249:
				{
				alt324 = 4;
				}
				break;
			default:
				// Any other token is reported as decision 324, state 0, and no query rule runs.
				NoViableAltException nvae_d324s0 = new NoViableAltException("", 324, 0, input);
				ConfirmLookAheadTokens(-1, false);
				ProcessSyntaxError(nvae_d324s0);
				return ;
			}
		
			switch (alt324) 
			{
			case 1 :
				PushFollow(FOLLOW_executeStatement_in_createTableAsQuery8442);
				executeStatement();
				EmanateFollowTokens(-1 , FOLLOW_executeStatement_in_createTableAsQuery8442, PHRASE_FOLLOW_executeStatement_in_createTableAsQuery8442);

				followingStackPointer_--;
				if (failed) 
					return ;

				break;
			case 2 :
				PushFollow(FOLLOW_selectStatement_in_createTableAsQuery8448);
				selectStatement();
				EmanateFollowTokens(-1 , FOLLOW_selectStatement_in_createTableAsQuery8448, PHRASE_FOLLOW_selectStatement_in_createTableAsQuery8448);

				followingStackPointer_--;
				if (failed) 
					return ;

				break;
			case 3 :
				PushFollow(FOLLOW_valuesStatement_in_createTableAsQuery8454);
				valuesStatement();
				EmanateFollowTokens(-1 , FOLLOW_valuesStatement_in_createTableAsQuery8454, PHRASE_FOLLOW_valuesStatement_in_createTableAsQuery8454);

				followingStackPointer_--;
				if (failed) 
					return ;

				break;
			case 4 :
				PushFollow(FOLLOW_tableStatement_in_createTableAsQuery8459);
				tableStatement();
				EmanateFollowTokens(-1 , FOLLOW_tableStatement_in_createTableAsQuery8459, PHRASE_FOLLOW_tableStatement_in_createTableAsQuery8459);

				followingStackPointer_--;
				if (failed) 
					return ;

				break;
		
			}
		
		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input, re);
		}
		finally
		{
			if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.FastPhraseParse)
				synpredHelper.Clear(backtracking);
		}
		return ;
	}
	// $ANTLR end "createTableAsQuery"

	// $ANTLR start "ordinaryTable"
	// e:\\Prod~1.05-\\dbfor-~1\\branches\\prod-4~3.50-\\Sources\\Redshift\\Languageservice\\Core\\RedShiftPlParser.g:2089:1: ordinaryTable : enclosedTableMembers ( tableInheritance )? tableAttributes ;
	public void ordinaryTable()
	{
		try
		{
			// The parenthesised member list must come first; tableDefinitionOptions routes here
			// only after checking up to three tokens.
			PushFollow(FOLLOW_enclosedTableMembers_in_ordinaryTable8470);
			enclosedTableMembers();
			EmanateFollowTokens(-1 , FOLLOW_enclosedTableMembers_in_ordinaryTable8470, PHRASE_FOLLOW_enclosedTableMembers_in_ordinaryTable8470);

			followingStackPointer_--;
			if (failed) 
				return ;

			int alt325 = 2;
			int LA325_0 = input.LA(1);
			EmanateFollowTokens(-1 , suppressEmanateTokens ? null : CHECK_ARRAY_506, true, suppressEmanateTokens ? null : PHRASE_ARRAY_207);
			// Token 595 opens the optional tableInheritance; otherwise the rule goes straight to
			// tableAttributes.
			if (LA325_0 == 595)
			{
				alt325 = 1;
			}
        
			else if (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.FastPhraseParse) 
			{
				ConfirmLookAheadTokens(-1, true);
			}

			if (alt325 == 1)
			{
				PushFollow(FOLLOW_tableInheritance_in_ordinaryTable8472);
				tableInheritance();
				EmanateFollowTokens(-1 , FOLLOW_tableInheritance_in_ordinaryTable8472, PHRASE_FOLLOW_tableInheritance_in_ordinaryTable8472);

				followingStackPointer_--;
				if (failed) 
					return ;

			
			}
        
			// tableAttributes is called unconditionally after the optional inheritance part.
			PushFollow(FOLLOW_tableAttributes_in_ordinaryTable8475);
			tableAttributes();
			EmanateFollowTokens(-1 , FOLLOW_tableAttributes_in_ordinaryTable8475, PHRASE_FOLLOW_tableAttributes_in_ordinaryTable8475);

			followingStackPointer_--;
			if (failed) 
				return ;

		
		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input, re);
		}
		finally
		{
			if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.FastPhraseParse)
				synpredHelper.Clear(backtracking);
		}
		return ;
	}
	// $ANTLR end "ordinaryTable"

	// $ANTLR start "enclosedTableMembers"
	// e:\\Prod~1.05-\\dbfor-~1\\branches\\prod-4~3.50-\\Sources\\Redshift\\Languageservice\\Core\\RedShiftPlParser.g:2103:1: enclosedTableMembers : '(' tableMembers ')' ;
	public void enclosedTableMembers()
	{
		// This uses the same formatting bracket as enclosedTableAsMembers: Start runs before the
		// try, and End runs only after ')' matched outside backtracking.
		StartFormatTableColumnList();
		try
		{
			Match(input, 73, FOLLOW_73_in_enclosedTableMembers8498, PHRASE_FOLLOW_73_in_enclosedTableMembers8498);
			if (failed) 
				return ;

			PushFollow(FOLLOW_tableMembers_in_enclosedTableMembers8500);
			tableMembers();
			EmanateFollowTokens(-1 , FOLLOW_tableMembers_in_enclosedTableMembers8500, PHRASE_FOLLOW_tableMembers_in_enclosedTableMembers8500);

			followingStackPointer_--;
			if (failed) 
				return ;

			Match(input, 74, FOLLOW_74_in_enclosedTableMembers8502, PHRASE_FOLLOW_74_in_enclosedTableMembers8502);
			if (failed) 
				return ;

			if ( (backtracking == 0) )
			{
				EndFormatTableColumnList();
			}
		
		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.FastPhraseParse)
				synpredHelper.Clear(backtracking);
		}
		return ;
	}
	// $ANTLR end "enclosedTableMembers"

	// $ANTLR start "tableMembers"
	// e:\\Prod~1.05-\\dbfor-~1\\branches\\prod-4~3.50-\\Sources\\Redshift\\Languageservice\\Core\\RedShiftPlParser.g:2107:1: tableMembers : tableMember ( ',' tableMember )* ;
	public void tableMembers()
	{
		// neededNewLine142 carries the result of StartFormatColumnList to the finally block.
		bool neededNewLine142 = StartFormatColumnList();
		try
		{
			// At least one tableMember is required before the comma loop.
			PushFollow(FOLLOW_tableMember_in_tableMembers8519);
			tableMember();
			EmanateFollowTokens(-1 , FOLLOW_tableMember_in_tableMembers8519, PHRASE_FOLLOW_tableMember_in_tableMembers8519);

			followingStackPointer_--;
			if (failed) 
				return ;

			bool continueLoop326 = true;
			do 
			{
				// This is the same comma loop as in tableMembersNames, except that each item is a
				// full tableMember sub-rule with its own PushFollow and decrement pair.
				int alt326 = 2;
				int LA326_0 = input.LA(1);
				EmanateFollowTokens(-1 , suppressEmanateTokens ? null : CHECK_ARRAY_507, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
				if (LA326_0 == 77)
				{
					alt326 = 1;
				}
            
				else if (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.FastPhraseParse) 
				{
					ConfirmLookAheadTokens(-1, true);
				}

				switch (alt326) 
				{
				case 1 :
					if ( (  backtracking == 0 ) )
					{
						// AddStackItem runs once per comma, before the comma is matched, and only
						// outside backtracking.
						AddStackItem();
					}
				
					Match(input, 77, FOLLOW_77_in_tableMembers8524, PHRASE_FOLLOW_77_in_tableMembers8524);
					if (failed) 
						return ;

					PushFollow(FOLLOW_tableMember_in_tableMembers8526);
					tableMember();
					EmanateFollowTokens(-1 , FOLLOW_tableMember_in_tableMembers8526, PHRASE_FOLLOW_tableMember_in_tableMembers8526);

					followingStackPointer_--;
					if (failed) 
						return ;

					break;
				default:
				
					continueLoop326 = false;
					break;
				}
			} while (continueLoop326);
		
		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.FastPhraseParse)
				synpredHelper.Clear(backtracking);
			// Because EndFormatColumnList is in the finally block, it follows the
			// StartFormatColumnList call even when a member failed or an exception was recovered.
			EndFormatColumnList(neededNewLine142, tableMembers);
		}
		return ;
	}
	// $ANTLR end "tableMembers"
}
}

#pragma warning restore API0001, CS0108
