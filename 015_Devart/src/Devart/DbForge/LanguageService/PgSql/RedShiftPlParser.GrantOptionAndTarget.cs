/*
 * Parses two pieces of a statement by recursive descent over the parser's token stream.
 * grantOption predicts one of five token sequences by peeking up to three tokens ahead. It then
 * matches fixed token types and calls sub-rule methods such as columnList, privilege,
 * schemaObjects and grantTarget. grantTarget picks one of twelve target forms from one or two
 * tokens of lookahead. Both methods share the input stream, the failed flag, the follow stack kept
 * by PushFollow and followingStackPointer_, and the suppressEmanateTokens and recoveryMode
 * settings. When no form fits, they pass a NoViableAltException to ProcessSyntaxError and return
 * instead of throwing it.
 */
using Antlr.Runtime;
using Devart.DbForge.Common.PostgreSql.Database;
using Devart.DbForge.LanguageService.PgSql;

namespace Devart.DbForge.LanguageService.PgSql
{
	public partial class RedShiftPlParser : PgSqlParserBase
	{
		/// <summary>
		/// Accepts five forms, numbers being token types: (1) 134, optional 1035, 878, then
		/// grantTarget or grantTargetFunction; (2) 134, optional 1035, columnList, 878, optional
		/// 1249, schemaObjects; (3) columnPrivilege items separated by 77, 878, optional 1249,
		/// schemaObjects; (4) privilege items separated by 77, 878, grantTarget; (5) 451, 878,
		/// grantTargetFunction. Prediction picks the form first, then a second switch matches it.
		/// </summary>
		public void grantOption()
		{   
				try 
				{
		    		// Holds the predicted form; every branch of the prediction switch below
		    		// assigns it or returns, so the starting value 5 is never used unchanged
		    		// except where token 451 sets 5 anyway.
		    		int alt401 = 5;
		    		// When suppressEmanateTokens is set, both tables are replaced by null, as in
		    		// every later call of this kind.
		    		EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_759, true, suppressEmanateTokens ? null : PHRASE_ARRAY_296);
		    		// LA(k) peeks at the type of the k-th upcoming token without consuming it, so
		    		// the matching switch below starts again from the same position.
		    		switch ( input.LA(1) ) 
		    		{
		    		case 134:
		    			{
		    			EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_760, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
		    			// Forms 1 and 2 both start with 134 and an optional 1035, so the token
		    			// after 134 decides: 73 selects form 2, 878 selects form 1.
		    			switch ( input.LA(2) )
		    			{
		    				case 73:
		    				{
		    					alt401 = 2;
		    				}
		    				break;
		    				case 878:
		    				{
		    					alt401 = 1;
		    				}
		    				break;
		    				case 1035:
		    				{
		    				// With 1035 second, a third token is needed: 134 1035 878 gives form
		    				// 1, 134 1035 73 gives form 2, and anything else fails at decision
		    				// 527, state 5.
		    				int LA401_12 = input.LA(3);
		    				EmanateFollowTokens(2, suppressEmanateTokens ? null : CHECK_ARRAY_761, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
		    				if ( (LA401_12 == 878) )
		    				{
		    				    alt401 = 1;
		    				}
		    				else if ( (LA401_12 == 73) )
		    				{
		    				    alt401 = 2;
		    				}
		    				else 
		    				{
		    				    // The exception is never thrown; ProcessSyntaxError receives it
		    				    // and the method returns at once, so the catch block below never
		    				    // sees prediction failures.
		    				    NoViableAltException nvae =
		    				        new NoViableAltException("", 527, 5, input);
		    				    // The first argument follows the depth of the failing token: 2
		    				    // here for LA(3), 1 for a failing LA(2) and -1 for a failing
		    				    // LA(1), as in the other error branches.
		    				    ConfirmLookAheadTokens(2,false);
		    				    ProcessSyntaxError(nvae);
		    				
		    				    return ;
		    				}
		    				}
		    				break;
	
		    			default:
		    			{
		    			    NoViableAltException nvae =
		    			        new NoViableAltException("", 527, 1, input);
		    			    // Failure at LA(2): 134 was followed by neither 73, 878 nor 1035.
		    			    ConfirmLookAheadTokens(1,false);
		    			    ProcessSyntaxError(nvae);
		    			
		    			    return ;
		    			}
			    		}
		    			}
		    			break;
		    		case 605:
		    		case 1071:
		    		case 1155:
		    		case 1363:
		    			{
						// These four tokens can begin both forms 3 and 4, so the second token
						// decides: 73 selects form 3, while 77 or 878 selects form 4.
						int LA401_2 = input.LA(2);
	
						EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_762, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
						if ( (LA401_2 == 73) )
						{
						    alt401 = 3;
						}
						else if ( (LA401_2 == 77 || LA401_2 == 878) )
						{
						    alt401 = 4;
						}
						else 
						{
						    NoViableAltException nvae =
						        new NoViableAltException("", 527, 2, input);
						    // Uses 1 because the failing token is LA(2), the same pattern as the
						    // other LA(2) failures.
						    ConfirmLookAheadTokens(1,false);
						    ProcessSyntaxError(nvae);
						
						    return ;
						}
		    			}
		    			break;
		    		case 287:
		    		case 313:
		    		case 376:
		    		case 1259:
		    		case 1261:
		    		case 1303:
		    		case 1311:
		    		case 1368:
		    			{
		    			// These eight tokens begin only form 4, so one token of lookahead is
		    			// enough.
		    			alt401 = 4;
		    			}
		    			break;
		    		case 451:
		    			{
		    			alt401 = 5;
		    			}
		    			break;
		    			default:
		    			{
		    			    // Decision 527, state 0: no form starts with the current token.
		    			    NoViableAltException nvae =
		    			        new NoViableAltException("", 527, 0, input);
		    			
		    			    // -1 marks that the failing token is LA(1).
		    			    ConfirmLookAheadTokens(-1,false);
		    			    ProcessSyntaxError(nvae);
		    			
		    			    return ;
		    			}
					}
	
		    		// Matching starts from the token where prediction began, because LA only
		    		// peeked.
		    		switch (alt401) 
		    		{
		    			case 1 :
		    				{
		    				// Every Match and sub-rule call is followed by a failed check, so a
		    				// failure ends the method before more tokens are consumed.
		    				Match(input,134,FOLLOW_134_in_grantOption13256,PHRASE_FOLLOW_134_in_grantOption13256); if (failed) return ;
		    				int alt401_3 = 2;
		    				int LA401_5 = input.LA(1);
		    				// Before the optional 1035 is tested, the tables are passed so the
		    				// optional token is covered too.
		    				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_763, true, suppressEmanateTokens ? null : PHRASE_ARRAY_297);
		    				// 1035 is matched only when it is next. Otherwise, under aggressive
		    				// recovery, ConfirmLookAheadTokens is called with true and parsing
		    				// goes on without it.
		    				if ( (LA401_5 == 1035) )
		    				{
		    					alt401_3 = 1;
		    				}
		    				else if ( (this.recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.AggressiveRecovery) ) ConfirmLookAheadTokens(-1,true);
		    				switch (alt401_3) 
		    				{
		    					case 1 :
		    						{
		    						Match(input,1035,FOLLOW_1035_in_grantOption13258,PHRASE_FOLLOW_1035_in_grantOption13258); if (failed) return ;
		    						}
		    						break;
		    				
		    				}
	
		    				// Token 878 is required in form 1 whether or not 1035 was present.
		    				Match(input,878,FOLLOW_878_in_grantOption13261,PHRASE_FOLLOW_878_in_grantOption13261); if (failed) return ;
		    				int alt401_4 = 2;
		    				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_764, true, suppressEmanateTokens ? null : PHRASE_ARRAY_298);
		    				// For this decision the token type comes from CheckIdentifier with two
		    				// CHECK_ARRAY tables, instead of from input.LA(1).
		    				int LA401_6 = CheckIdentifier(1, CHECK_ARRAY_765, CHECK_ARRAY_766);
		    				switch ( LA401_6 )
		    				{
		    					// This set is exactly the set of first tokens grantTarget handles
		    					// in its own cases, apart from 134. A token added there must be
		    					// added here too, or form 1 rejects it before grantTarget runs.
		    					case 15:
		    					case 73:
		    					case 341:
		    					case 403:
		    					case 510:
		    					case 737:
		    					case 739:
		    					case 1143:
		    					case 1157:
		    					case 1249:
		    					case 1257:
		    					case 1336:
		    					{
		    						alt401_4 = 1;
		    					}
		    					break;
		    					// These three tokens lead straight to grantTargetFunction.
		    					case 521:
		    					case 1037:
		    					case 1128:
		    					{
		    						alt401_4 = 2;
		    					}
		    					break;
		    					case 134:
		    					{
		    						// After 134, the second token splits the targets. 523, 1038 or
		    						// 1129 go to grantTargetFunction. 1159 or 1255 go to
		    						// grantTarget, whose own 134 case accepts exactly those two.
		    						int LA401_16 = input.LA(2);
	
		    						EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_767, true, suppressEmanateTokens ? null : PHRASE_ARRAY_299);
		    						if ( (LA401_16 == 523 || LA401_16 == 1038 || LA401_16 == 1129) )
		    						{
		    						    alt401_4 = 2;
		    						}
		    						else if ( (LA401_16 == 1159 || LA401_16 == 1255) )
		    						{
		    						    alt401_4 = 1;
		    						}
		    						else 
		    						{
		    						    NoViableAltException nvae =
		    						        new NoViableAltException("", 521, 2, input);
		    						    ConfirmLookAheadTokens(1,false);
		    						    ProcessSyntaxError(nvae);
		    						
		    						    return ;
		    						
		    						}
		    					}
		    					break;
	
		    				default:
		    				{
		    					NoViableAltException nvae =
		    					    new NoViableAltException("", 521, 0, input);
		    					ConfirmLookAheadTokens(-1,false);
		    					ProcessSyntaxError(nvae);
		    					
		    					return ;
		    				}
		    				}
	
		    				switch (alt401_4) 
		    				{
		    					case 1 :
		    						{
		    						// PushFollow records the follow set for the sub-rule. The
		    						// decrement after the call pops it before failed is tested, so
		    						// the stack stays balanced when the sub-rule fails.
		    						PushFollow(FOLLOW_grantTarget_in_grantOption13264);
		    						grantTarget();
		    						EmanateFollowTokens(-1, FOLLOW_grantTarget_in_grantOption13264, PHRASE_FOLLOW_grantTarget_in_grantOption13264);
		    						followingStackPointer_--; if (failed) return ;
		    						}
		    						break;
		    					case 2 :
		    						{
		    						PushFollow(FOLLOW_grantTargetFunction_in_grantOption13268);
		    						grantTargetFunction();
		    						EmanateFollowTokens(-1, FOLLOW_grantTargetFunction_in_grantOption13268, PHRASE_FOLLOW_grantTargetFunction_in_grantOption13268);
		    						followingStackPointer_--; if (failed) return ;
		    						}
		    						break;
		    				
		    				}
		    				}
		    				break;
		    			case 2 :
		    				{
		    				// Form 2 repeats form 1's start; only prediction, which saw 73 ahead,
		    				// told them apart.
		    				Match(input,134,FOLLOW_134_in_grantOption13274,PHRASE_FOLLOW_134_in_grantOption13274); if (failed) return ;
		    				{
		    				int alt401_5 = 2;
		    				int LA401_7 = input.LA(1);
		    				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_768, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
		    				if ( (LA401_7 == 1035) )
		    				{
		    					alt401_5 = 1;
		    				}
		    				else if ( (this.recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.AggressiveRecovery) ) ConfirmLookAheadTokens(-1,true);
		    				switch (alt401_5) 
		    				{
		    					case 1 :
		    						{
		    						Match(input,1035,FOLLOW_1035_in_grantOption13276,PHRASE_FOLLOW_1035_in_grantOption13276); if (failed) return ;
		    						}
		    						break;
		    				
		    				}
	
		    				// In form 2 the column list comes before token 878, while in form 1
		    				// 878 follows 134 and the optional 1035 directly.
		    				PushFollow(FOLLOW_columnList_in_grantOption13279);
		    				columnList();
		    				EmanateFollowTokens(-1, FOLLOW_columnList_in_grantOption13279, PHRASE_FOLLOW_columnList_in_grantOption13279);
		    				followingStackPointer_--; if (failed) return ;
		    				Match(input,878,FOLLOW_878_in_grantOption13281,PHRASE_FOLLOW_878_in_grantOption13281); if (failed) return ;
		    				int alt401_6 = 2;
		    				int LA401_9 = input.LA(1);
		    				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_769, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
		    				// Optional 1249 before schemaObjects, handled the same way as the
		    				// optional 1035 above.
		    				if ( (LA401_9 == 1249) )
		    				{
		    					alt401_6 = 1;
		    				}
		    				else if ( (this.recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.AggressiveRecovery) ) ConfirmLookAheadTokens(-1,true);
		    				switch (alt401_6) 
		    				{
		    					case 1 :
		    						{
		    						Match(input,1249,FOLLOW_1249_in_grantOption13283,PHRASE_FOLLOW_1249_in_grantOption13283); if (failed) return ;
		    						}
		    						break;
		    				
		    				}
	
		    				PushFollow(FOLLOW_schemaObjects_in_grantOption13286);
		    				schemaObjects();
		    				EmanateFollowTokens(-1, FOLLOW_schemaObjects_in_grantOption13286, PHRASE_FOLLOW_schemaObjects_in_grantOption13286);
		    				followingStackPointer_--; if (failed) return ;
		    				}
		    				}
		    				break;
		    			case 3 :
		    				{
		    				// The first item is required; the loop below handles only the items
		    				// after it.
		    				PushFollow(FOLLOW_columnPrivilege_in_grantOption13291);
		    				columnPrivilege();
		    				EmanateFollowTokens(-1, FOLLOW_columnPrivilege_in_grantOption13291, PHRASE_FOLLOW_columnPrivilege_in_grantOption13291);
		    				followingStackPointer_--; if (failed) return ;
		    				// Each further columnPrivilege must be preceded by 77, and the first
		    				// other token ends the loop. For example, columnPrivilege 77
		    				// columnPrivilege 878 runs the matching branch once, then exits and
		    				// matches 878.
		    				bool loop401 = true;
		    				do 
		    				{
		    				    int alt401_7 = 2;
		    				    int LA401_8 = input.LA(1);
		    				    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_770, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
		    				    if ( (LA401_8 == 77) )
		    				    {
		    				        alt401_7 = 1;
		    				
		    				    }
		    				    else if ( (this.recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.AggressiveRecovery) ) ConfirmLookAheadTokens(-1,true);
		    				    switch (alt401_7) 
		    				    {
		    				    case 1 :
		    				        {
		    				        Match(input,77,FOLLOW_77_in_grantOption13294,PHRASE_FOLLOW_77_in_grantOption13294); if (failed) return ;
		    				        PushFollow(FOLLOW_columnPrivilege_in_grantOption13296);
		    				        columnPrivilege();
		    				        EmanateFollowTokens(-1, FOLLOW_columnPrivilege_in_grantOption13296, PHRASE_FOLLOW_columnPrivilege_in_grantOption13296);
		    				        followingStackPointer_--; if (failed) return ;
		    				
		    				        }
		    				        break;
	
		    				    default:
		    				        loop401 = false;
		    				        break;
		    				    }
		    				} while (loop401);
	
		    				// Form 3 ends the same way as form 2: 878, optional 1249, then
		    				// schemaObjects.
		    				Match(input,878,FOLLOW_878_in_grantOption13300,PHRASE_FOLLOW_878_in_grantOption13300); if (failed) return ;
		    				int alt401_8 = 2;
		    				int LA401_10 = input.LA(1);
		    				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_771, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
		    				if ( (LA401_10 == 1249) )
		    				{
		    					alt401_8 = 1;
		    				}
		    				else if ( (this.recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.AggressiveRecovery) ) ConfirmLookAheadTokens(-1,true);
		    				switch (alt401_8) 
		    				{
		    					case 1 :
		    						{
		    						Match(input,1249,FOLLOW_1249_in_grantOption13302,PHRASE_FOLLOW_1249_in_grantOption13302); if (failed) return ;
		    						}
		    						break;
		    				
		    				}
	
		    				PushFollow(FOLLOW_schemaObjects_in_grantOption13305);
		    				schemaObjects();
		    				EmanateFollowTokens(-1, FOLLOW_schemaObjects_in_grantOption13305, PHRASE_FOLLOW_schemaObjects_in_grantOption13305);
		    				followingStackPointer_--; if (failed) return ;
		    				}
		    				break;
		    			case 4 :
		    				{
		    				// Form 4 uses the same list shape as form 3, with privilege items in
		    				// place of columnPrivilege.
		    				PushFollow(FOLLOW_privilege_in_grantOption13310);
		    				privilege();
		    				EmanateFollowTokens(-1, FOLLOW_privilege_in_grantOption13310, PHRASE_FOLLOW_privilege_in_grantOption13310);
		    				followingStackPointer_--; if (failed) return ;
		    				bool loop402 = true;
		    				do 
		    				{
		    				    int alt401_9 = 2;
		    				    int LA401_11 = input.LA(1);
		    				    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_772, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
		    				    if ( (LA401_11 == 77) )
		    				    {
		    				        alt401_9 = 1;
		    				
		    				    }
		    				    else if ( (this.recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.AggressiveRecovery) ) ConfirmLookAheadTokens(-1,true);
		    				    switch (alt401_9) 
		    				    {
		    				    case 1 :
		    				        {
		    				        Match(input,77,FOLLOW_77_in_grantOption13313,PHRASE_FOLLOW_77_in_grantOption13313); if (failed) return ;
		    				        PushFollow(FOLLOW_privilege_in_grantOption13315);
		    				        privilege();
		    				        EmanateFollowTokens(-1, FOLLOW_privilege_in_grantOption13315, PHRASE_FOLLOW_privilege_in_grantOption13315);
		    				        followingStackPointer_--; if (failed) return ;
		    				
		    				        }
		    				        break;
	
		    				    default:
		    				        loop402 = false;
		    				        break;
		    				    }
		    				} while (loop402);
	
		    				// Form 4 always finishes through grantTarget, never
		    				// grantTargetFunction, and has no optional 1249.
		    				Match(input,878,FOLLOW_878_in_grantOption13319,PHRASE_FOLLOW_878_in_grantOption13319); if (failed) return ;
		    				PushFollow(FOLLOW_grantTarget_in_grantOption13321);
		    				grantTarget();
		    				EmanateFollowTokens(-1, FOLLOW_grantTarget_in_grantOption13321, PHRASE_FOLLOW_grantTarget_in_grantOption13321);
		    				followingStackPointer_--; if (failed) return ;
		    				}
		    				break;
		    			case 5 :
		    				{
		    				// Form 5 has no optional tokens: 451 and 878 must both match before
		    				// grantTargetFunction is called.
		    				Match(input,451,FOLLOW_451_in_grantOption13326,PHRASE_FOLLOW_451_in_grantOption13326); if (failed) return ;
		    				Match(input,878,FOLLOW_878_in_grantOption13328,PHRASE_FOLLOW_878_in_grantOption13328); if (failed) return ;
		    				PushFollow(FOLLOW_grantTargetFunction_in_grantOption13330);
		    				grantTargetFunction();
		    				EmanateFollowTokens(-1, FOLLOW_grantTargetFunction_in_grantOption13330, PHRASE_FOLLOW_grantTargetFunction_in_grantOption13330);
		    				followingStackPointer_--; if (failed) return ;
		    				}
		    				break;
	
		    		}
				}
				catch (RecognitionException re)
				{
					// A RecognitionException raised while matching or in a sub-rule is reported,
					// and Recover resynchronizes the input. The method then returns normally, so
					// the caller goes on parsing.
					ReportError(re);
					Recover(input,re);
				}
				finally
				{
					// Runs on every exit, including the early returns. synpredHelper is cleared
					// only at backtracking depth 0 and only under aggressive recovery.
					if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.AggressiveRecovery) synpredHelper.Clear(backtracking);
				}
		    return ;
		}
		/// <summary>
		/// Chooses one of twelve target forms from the first token, or from the first two when the
		/// first is 134 or 510. The forms are a column list with 878, optional 1249 and
		/// schemaObjects; delegation to grantTargetTable or grantTargetSequence; leading tokens
		/// plus identifierList; or a leading token plus schemaObjects.
		/// </summary>
		public void grantTarget()
		{   
				try 
				{
		    		// Every case of the prediction switch assigns this or returns, so the starting
		    		// value 12 is never used unchanged.
		    		int alt406 = 12;
		    		EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_773, true, suppressEmanateTokens ? null : PHRASE_ARRAY_300);
		    		// As in grantOption's target decision, the first token type comes from
		    		// CheckIdentifier rather than input.LA(1).
		    		int LA406_1 = CheckIdentifier(1, CHECK_ARRAY_774, CHECK_ARRAY_775);
		    		switch ( LA406_1 )
		    		{
		    			case 73:
		    			{
		    				alt406 = 1;
		    			}
		    			break;
		    			// Both 15 and 1249 select the table form, whose method receives that token
		    			// unconsumed.
		    			case 15:
		    			case 1249:
		    			{
		    				alt406 = 2;
		    			}
		    			break;
		    			case 134:
		    			{
						// 134 is shared by the table and sequence forms. 1255 after it selects
						// grantTargetTable and 1159 selects grantTargetSequence; for example, 134
						// 1159 gives form 3.
						int LA406_6 = input.LA(2);
	
						EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_776, true, suppressEmanateTokens ? null : PHRASE_ARRAY_301);
						if ( (LA406_6 == 1255) )
						{
						    alt406 = 2;
						}
						else if ( (LA406_6 == 1159) )
						{
						    alt406 = 3;
						}
						else 
						{
						    // Decision 529, state 3: 134 was followed by neither 1255 nor 1159.
						    NoViableAltException nvae =
						        new NoViableAltException("", 529, 3, input);
						    ConfirmLookAheadTokens(1,false);
						    ProcessSyntaxError(nvae);
						
						    return ;
						}
		    			}
		    			break;
		    			case 1157:
		    			{
		    				alt406 = 3;
		    			}
		    			break;
		    			case 341:
		    			{
		    				alt406 = 4;
		    			}
		    			break;
		    			case 739:
		    			{
		    				alt406 = 5;
		    			}
		    			break;
		    			case 1143:
		    			{
		    				alt406 = 6;
		    			}
		    			break;
		    			case 1257:
		    			{
		    				alt406 = 7;
		    			}
		    			break;
		    			case 403:
		    			{
		    				alt406 = 8;
		    			}
		    			break;
		    			case 510:
		    			{
		    				// 510 starts two forms. 510 338 continues with 1407 and an identifier
		    				// list (form 9); 510 1164 goes straight to the list (form 10).
		    				int LA406_13 = input.LA(2);
	
		    				EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_777, true, suppressEmanateTokens ? null : PHRASE_ARRAY_302);
		    				if ( (LA406_13 == 338) )
		    				{
		    				    alt406 = 9;
		    				}
		    				else if ( (LA406_13 == 1164) )
		    				{
		    				    alt406 = 10;
		    				}
		    				else 
		    				{
		    				    NoViableAltException nvae =
		    				        new NoViableAltException("", 529, 10, input);
		    				    ConfirmLookAheadTokens(1,false);
		    				    ProcessSyntaxError(nvae);
		    				
		    				    return ;
		    				}
		    			}
		    			break;
		    			case 737:
		    			{
		    				alt406 = 11;
		    			}
		    			break;
		    			case 1336:
		    			{
		    				alt406 = 12;
		    			}
		    			break;
		    				default:
		    				{
		    					// Decision 529, state 0: the first token starts none of the twelve
		    					// forms.
		    					NoViableAltException nvae =
		    					    new NoViableAltException("", 529, 0, input);
	
		    					ConfirmLookAheadTokens(-1,false);
		    					ProcessSyntaxError(nvae);
		    					
		    					return ;
		    				}
		    			}
	
		    			switch (alt406) 
		    			{
		    				case 1 :
		    					{
		    					// Form 1 enters columnList with token 73 still unconsumed, because
		    					// prediction only peeked at it.
		    					PushFollow(FOLLOW_columnList_in_grantTarget13341);
		    					columnList();
		    					EmanateFollowTokens(-1, FOLLOW_columnList_in_grantTarget13341, PHRASE_FOLLOW_columnList_in_grantTarget13341);
		    					followingStackPointer_--; if (failed) return ;
		    					Match(input,878,FOLLOW_878_in_grantTarget13343,PHRASE_FOLLOW_878_in_grantTarget13343); if (failed) return ;
		    					int alt406_3 = 2;
		    					int LA406_5 = input.LA(1);
		    					EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_778, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
		    					// Optional 1249 between 878 and schemaObjects, the same shape as
		    					// grantOption's forms 2 and 3.
		    					if ( (LA406_5 == 1249) )
		    					{
		    					    alt406_3 = 1;
		    					}
		    					else if ( (this.recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.AggressiveRecovery) ) ConfirmLookAheadTokens(-1,true);
		    					switch (alt406_3) 
		    					{
		    						case 1 :
		    							{
		    							Match(input,1249,FOLLOW_1249_in_grantTarget13345,PHRASE_FOLLOW_1249_in_grantTarget13345); if (failed) return ;
		    							}
		    							break;
		    					
		    					}
	
		    					PushFollow(FOLLOW_schemaObjects_in_grantTarget13348);
		    					schemaObjects();
		    					EmanateFollowTokens(-1, FOLLOW_schemaObjects_in_grantTarget13348, PHRASE_FOLLOW_schemaObjects_in_grantTarget13348);
		    					followingStackPointer_--; if (failed) return ;
		    					}
		    					break;
		    				case 2 :
		    					{
		    					// The table and sequence forms hand over everything, including
		    					// their leading tokens, to their own methods.
		    					PushFollow(FOLLOW_grantTargetTable_in_grantTarget13353);
		    					grantTargetTable();
		    					EmanateFollowTokens(-1, FOLLOW_grantTargetTable_in_grantTarget13353, PHRASE_FOLLOW_grantTargetTable_in_grantTarget13353);
		    					followingStackPointer_--; if (failed) return ;
		    					}
		    					break;
		    				case 3 :
		    					{
		    					PushFollow(FOLLOW_grantTargetSequence_in_grantTarget13358);
		    					grantTargetSequence();
		    					EmanateFollowTokens(-1, FOLLOW_grantTargetSequence_in_grantTarget13358, PHRASE_FOLLOW_grantTargetSequence_in_grantTarget13358);
		    					followingStackPointer_--; if (failed) return ;
		    					}
		    					break;
		    				case 4 :
		    					{
		    					// A single leading token, then an identifier list. Forms 6, 7 and
		    					// 11 have the same shape with 1143, 1257 and 737.
		    					Match(input,341,FOLLOW_341_in_grantTarget13363,PHRASE_FOLLOW_341_in_grantTarget13363); if (failed) return ;
		    					PushFollow(FOLLOW_identifierList_in_grantTarget13365);
		    					identifierList();
		    					EmanateFollowTokens(-1, FOLLOW_identifierList_in_grantTarget13365, PHRASE_FOLLOW_identifierList_in_grantTarget13365);
		    					followingStackPointer_--; if (failed) return ;
		    					}
		    					break;
		    				case 5 :
		    					{
		    					// Form 5 needs two fixed tokens, 739 then 867, before the list;
		    					// prediction checked only 739.
		    					Match(input,739,FOLLOW_739_in_grantTarget13370,PHRASE_FOLLOW_739_in_grantTarget13370); if (failed) return ;
		    					Match(input,867,FOLLOW_867_in_grantTarget13372,PHRASE_FOLLOW_867_in_grantTarget13372); if (failed) return ;
		    					PushFollow(FOLLOW_identifierList_in_grantTarget13374);
		    					identifierList();
		    					EmanateFollowTokens(-1, FOLLOW_identifierList_in_grantTarget13374, PHRASE_FOLLOW_identifierList_in_grantTarget13374);
		    					followingStackPointer_--; if (failed) return ;
		    					}
		    					break;
		    				case 6 :
		    					{
		    					Match(input,1143,FOLLOW_1143_in_grantTarget13379,PHRASE_FOLLOW_1143_in_grantTarget13379); if (failed) return ;
		    					PushFollow(FOLLOW_identifierList_in_grantTarget13381);
		    					identifierList();
		    					EmanateFollowTokens(-1, FOLLOW_identifierList_in_grantTarget13381, PHRASE_FOLLOW_identifierList_in_grantTarget13381);
		    					followingStackPointer_--; if (failed) return ;
		    					}
		    					break;
		    				case 7 :
		    					{
		    					Match(input,1257,FOLLOW_1257_in_grantTarget13386,PHRASE_FOLLOW_1257_in_grantTarget13386); if (failed) return ;
		    					PushFollow(FOLLOW_identifierList_in_grantTarget13388);
		    					identifierList();
		    					EmanateFollowTokens(-1, FOLLOW_identifierList_in_grantTarget13388, PHRASE_FOLLOW_identifierList_in_grantTarget13388);
		    					followingStackPointer_--; if (failed) return ;
		    					}
		    					break;
		    				case 8 :
		    					{
		    					// Forms 8 and 12 take schemaObjects rather than identifierList
		    					// after their leading token.
		    					Match(input,403,FOLLOW_403_in_grantTarget13393,PHRASE_FOLLOW_403_in_grantTarget13393); if (failed) return ;
		    					PushFollow(FOLLOW_schemaObjects_in_grantTarget13395);
		    					schemaObjects();
		    					EmanateFollowTokens(-1, FOLLOW_schemaObjects_in_grantTarget13395, PHRASE_FOLLOW_schemaObjects_in_grantTarget13395);
		    					followingStackPointer_--; if (failed) return ;
		    					}
		    					break;
		    				case 9 :
		    					{
		    					// Prediction looked at 510 and 338; 1407 is checked only by this
		    					// Match.
		    					Match(input,510,FOLLOW_510_in_grantTarget13400,PHRASE_FOLLOW_510_in_grantTarget13400); if (failed) return ;
		    					Match(input,338,FOLLOW_338_in_grantTarget13402,PHRASE_FOLLOW_338_in_grantTarget13402); if (failed) return ;
		    					Match(input,1407,FOLLOW_1407_in_grantTarget13404,PHRASE_FOLLOW_1407_in_grantTarget13404); if (failed) return ;
		    					PushFollow(FOLLOW_identifierList_in_grantTarget13406);
		    					identifierList();
		    					EmanateFollowTokens(-1, FOLLOW_identifierList_in_grantTarget13406, PHRASE_FOLLOW_identifierList_in_grantTarget13406);
		    					followingStackPointer_--; if (failed) return ;
		    					}
		    					break;
		    				case 10 :
		    					{
		    					// Form 10 shares its first token with form 9 but has no third
		    					// fixed token.
		    					Match(input,510,FOLLOW_510_in_grantTarget13411,PHRASE_FOLLOW_510_in_grantTarget13411); if (failed) return ;
		    					Match(input,1164,FOLLOW_1164_in_grantTarget13413,PHRASE_FOLLOW_1164_in_grantTarget13413); if (failed) return ;
		    					PushFollow(FOLLOW_identifierList_in_grantTarget13415);
		    					identifierList();
		    					EmanateFollowTokens(-1, FOLLOW_identifierList_in_grantTarget13415, PHRASE_FOLLOW_identifierList_in_grantTarget13415);
		    					followingStackPointer_--; if (failed) return ;
		    					}
		    					break;
		    				case 11 :
		    					{
		    					Match(input,737,FOLLOW_737_in_grantTarget13420,PHRASE_FOLLOW_737_in_grantTarget13420); if (failed) return ;
		    					PushFollow(FOLLOW_identifierList_in_grantTarget13422);
		    					identifierList();
		    					EmanateFollowTokens(-1, FOLLOW_identifierList_in_grantTarget13422, PHRASE_FOLLOW_identifierList_in_grantTarget13422);
		    					followingStackPointer_--; if (failed) return ;
		    					}
		    					break;
		    				case 12 :
		    					{
		    					Match(input,1336,FOLLOW_1336_in_grantTarget13427,PHRASE_FOLLOW_1336_in_grantTarget13427); if (failed) return ;
		    					PushFollow(FOLLOW_schemaObjects_in_grantTarget13429);
		    					schemaObjects();
		    					EmanateFollowTokens(-1, FOLLOW_schemaObjects_in_grantTarget13429, PHRASE_FOLLOW_schemaObjects_in_grantTarget13429);
		    					followingStackPointer_--; if (failed) return ;
		    					}
		    					break;
	
		    			}
		            }
		    		catch (RecognitionException re) 
		    		{
		    			// A failure here is reported and recovered inside grantTarget, which then
		    			// returns to its caller, for example grantOption, where the failed check
		    			// follows the call.
		    			ReportError(re);
		    			Recover(input,re);
		    		}
		    		finally 
		    		{ 
						// This is the same clean-up rule as in grantOption. When grantTarget is
						// called from grantOption at depth 0, both finally blocks clear
						// synpredHelper.
						if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.AggressiveRecovery) synpredHelper.Clear(backtracking);
		    		}
		    }
	}
}
