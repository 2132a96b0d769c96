/*
 * Recognizes two token sequences for this partial parser: a partition bounds clause with three
 * fixed shapes built from bound lists and expressions, and a statement that records a Trigger
 * declaration and then walks its event, target and optional clauses. Each rule picks an
 * alternative from one lookahead token, or in partitionBound from CheckIdentifier, and matches
 * tokens with Match. After every step it checks the shared failed flag and returns early when it
 * is set. Subrule calls are bracketed by PushFollow and a decrement of followingStackPointer_. Do,
 * EndFormatTriggerEvents and AddStackItem run only when backtracking is 0, while
 * StartFormatTriggerEvents, StartFormatEventList and EndFormatEventList run unguarded.
 */
using System;
using Antlr.Runtime;
using Devart.DbForge;
using Devart.DbForge.LanguageService.PgSql;

public partial class RedShiftPlParser : PgSqlParserBase
{
	// $ANTLR start partitionBoundsSpec
	public void partitionBoundsSpec()
	{
		try
		{
				// The switch below sets alt540 from one lookahead token: 574 gives 1, 517 gives 2
				// and 1403 gives 3.
				int alt540 = 3;
				// This decision's check array goes to EmanateFollowTokens before the lookahead is
				// read; when suppressEmanateTokens is set, both array arguments are null instead.
				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_608, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
				switch (((IIntStream)(this.input)).LA(1))
				{
				case 574:
					{
						alt540 = 1;
					}
					break;
				case 517:
					{
						alt540 = 2;
					}
					break;
				case 1403:
					{
						alt540 = 3;
					}
					break;
				// On any other token, a NoViableAltException for decision 401 is built and handed
				// to ProcessSyntaxError after lookahead is confirmed with false. The method then
				// returns without throwing, so the catch block below is not reached for this case.
				default:
					{
						NoViableAltException nvae_d540s0 =
							new NoViableAltException("", 401, 0, (IIntStream)(this.input));
						ConfirmLookAheadTokens(-1,false);
						ProcessSyntaxError(nvae_d540s0);
						return;
					}
				}
				switch (alt540) 
				{
				case 1:
					{
					// Alternative 1 is 574, 73, an expressionList, then 74; every Match is
					// followed by a failed check, so the first mismatch ends the rule.
					Match(input, 574, FOLLOW_574_in_partitionBoundsSpec10234, PHRASE_FOLLOW_574_in_partitionBoundsSpec10234); if (failed) return ;
					Match(input, 73, FOLLOW_73_in_partitionBoundsSpec10236, PHRASE_FOLLOW_73_in_partitionBoundsSpec10236); if (failed) return ;
					// PushFollow registers the follow set for the subrule, and the decrement of
					// followingStackPointer_ after the call pops it. The pop comes before the
					// failed check, so the follow stack stays balanced even when the subrule
					// failed.
					PushFollow(FOLLOW_expressionList_in_partitionBoundsSpec10238);
					expressionList();
					EmanateFollowTokens(-1, FOLLOW_expressionList_in_partitionBoundsSpec10238, PHRASE_FOLLOW_expressionList_in_partitionBoundsSpec10238); 
					--this.followingStackPointer_;
					if (failed) return ;
					Match(input, 74, FOLLOW_74_in_partitionBoundsSpec10240, PHRASE_FOLLOW_74_in_partitionBoundsSpec10240); if (failed) return ;
					}
					break;
				case 2:
					{
					// Alternative 2 needs two bound lists, each enclosed by 73 and 74, with 517
					// before the first and 1278 between them.
					Match(input, 517, FOLLOW_517_in_partitionBoundsSpec10245, PHRASE_FOLLOW_517_in_partitionBoundsSpec10245); if (failed) return ;
					Match(input, 73, FOLLOW_73_in_partitionBoundsSpec10247, PHRASE_FOLLOW_73_in_partitionBoundsSpec10247); if (failed) return ;
					PushFollow(FOLLOW_partitionBoundList_in_partitionBoundsSpec10249);
					partitionBoundList();
					EmanateFollowTokens(-1, FOLLOW_partitionBoundList_in_partitionBoundsSpec10249, PHRASE_FOLLOW_partitionBoundList_in_partitionBoundsSpec10249); 
					--this.followingStackPointer_;
					if (failed) return ;
					Match(input, 74, FOLLOW_74_in_partitionBoundsSpec10251, PHRASE_FOLLOW_74_in_partitionBoundsSpec10251); if (failed) return ;
					Match(input, 1278, FOLLOW_1278_in_partitionBoundsSpec10253, PHRASE_FOLLOW_1278_in_partitionBoundsSpec10253); if (failed) return ;
					Match(input, 73, FOLLOW_73_in_partitionBoundsSpec10255, PHRASE_FOLLOW_73_in_partitionBoundsSpec10255); if (failed) return ;
					PushFollow(FOLLOW_partitionBoundList_in_partitionBoundsSpec10257);
					partitionBoundList();
					EmanateFollowTokens(-1, FOLLOW_partitionBoundList_in_partitionBoundsSpec10257, PHRASE_FOLLOW_partitionBoundList_in_partitionBoundsSpec10257); 
					--this.followingStackPointer_;
					if (failed) return ;
					Match(input, 74, FOLLOW_74_in_partitionBoundsSpec10259, PHRASE_FOLLOW_74_in_partitionBoundsSpec10259); if (failed) return ;
					}
					break;
				case 3:
					{
					// Alternative 3 has a fixed shape: 1403 73 804 number 77 1101 number 74. Token
					// type 9 is matched with the IntegerDecimalNumber follow sets at both number
					// positions.
					Match(input, 1403, FOLLOW_1403_in_partitionBoundsSpec10264, PHRASE_FOLLOW_1403_in_partitionBoundsSpec10264); if (failed) return ;
					Match(input, 73, FOLLOW_73_in_partitionBoundsSpec10266, PHRASE_FOLLOW_73_in_partitionBoundsSpec10266); if (failed) return ;
					Match(input, 804, FOLLOW_804_in_partitionBoundsSpec10268, PHRASE_FOLLOW_804_in_partitionBoundsSpec10268); if (failed) return ;
					Match(input, 9, FOLLOW_IntegerDecimalNumber_in_partitionBoundsSpec10270, PHRASE_FOLLOW_IntegerDecimalNumber_in_partitionBoundsSpec10270); if (failed) return ;
					Match(input, 77, FOLLOW_77_in_partitionBoundsSpec10272, PHRASE_FOLLOW_77_in_partitionBoundsSpec10272); if (failed) return ;
					Match(input, 1101, FOLLOW_1101_in_partitionBoundsSpec10274, PHRASE_FOLLOW_1101_in_partitionBoundsSpec10274); if (failed) return ;
					Match(input, 9, FOLLOW_IntegerDecimalNumber_in_partitionBoundsSpec10276, PHRASE_FOLLOW_IntegerDecimalNumber_in_partitionBoundsSpec10276); if (failed) return ;
					Match(input, 74, FOLLOW_74_in_partitionBoundsSpec10278, PHRASE_FOLLOW_74_in_partitionBoundsSpec10278); if (failed) return ;
					}
					break;
				}
		}
		catch (RecognitionException re)
		{
			// A RecognitionException raised by Match or a subrule is reported and then passed to
			// Recover, so this method still returns normally to its caller.
			ReportError(re);
			Recover(input,re);
		}
		finally 
		{
			// This runs on every exit path. synpredHelper is cleared for level 0 only outside
			// speculative parsing and only in BacktrackingMode recovery.
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.BacktrackingMode)  
			{
				this.synpredHelper.Clear(backtracking);
			}
		}
		return ;
	}
	// $ANTLR end partitionBoundsSpec

	// $ANTLR start partitionBoundList
	public void partitionBoundList()
	{
		try
		{
				{
				// The first bound is mandatory, so a list always holds at least one bound before
				// the loop is tried.
				PushFollow(FOLLOW_partitionBound_in_partitionBoundList10289);
				partitionBound();
				EmanateFollowTokens(-1, FOLLOW_partitionBound_in_partitionBoundList10289, PHRASE_FOLLOW_partitionBound_in_partitionBoundList10289); 
				--this.followingStackPointer_;
				if (failed) return ;
				// Each pass peeks one token, and 77 means another bound follows. For example,
				// bound 77 bound 77 bound makes two passes match; the third pass sees another
				// token and breaks, giving three bounds.
				do 
				{
				    int alt541 = 2;int LA541_0 = ((IIntStream)(this.input)).LA(1);
				    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_609, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
				    
				    if ( (LA541_0 == 77) )
				    {
				        alt541 = 1;
				    }
				    else 
				    {
				        // On the exit path of the loop in BacktrackingMode, the lookahead token is
				        // confirmed with true before breaking.
				        if (recoveryMode == SyntaxErrorRecoveryMode.BacktrackingMode) 
				        {
				          ConfirmLookAheadTokens(-1, true);
				        }
				    }
				    if (alt541 != 1) 
				    {
				    	break;
				    }
				    // Once 77 is consumed, a bound is required; if partitionBound fails, the rule
				    // returns with failed still set.
				    Match(input, 77, FOLLOW_77_in_partitionBoundList10292, PHRASE_FOLLOW_77_in_partitionBoundList10292); if (failed) return ;
				    PushFollow(FOLLOW_partitionBound_in_partitionBoundList10294);
				    partitionBound();
				    EmanateFollowTokens(-1, FOLLOW_partitionBound_in_partitionBoundList10294, PHRASE_FOLLOW_partitionBound_in_partitionBoundList10294); 
				    --this.followingStackPointer_;
				    if (failed) return ;
				} while (true);
				}
		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally 
		{
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.BacktrackingMode)  
			{
				this.synpredHelper.Clear(backtracking);
			}
		}
		return ;
	}
	// $ANTLR end partitionBoundList

	// $ANTLR start partitionBound
	public void partitionBound()
	{
		try
		{
				int alt542 = 3;
				// Unlike the other decisions here, this one emanates a non-empty phrase array,
				// PHRASE_ARRAY_249.
				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_610, true, suppressEmanateTokens ? null : PHRASE_ARRAY_249);
				// The alternative comes from the value returned by CheckIdentifier(1, ...) with
				// two check arrays, not from raw LA(1). That value is then switched on like a
				// token type.
				switch (CheckIdentifier(1, CHECK_ARRAY_611, CHECK_ARRAY_612))
				{
				// Any value in this list selects alternative 1 and is parsed as a full expression.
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
				case 73:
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
			    	{
				        alt542 = 1;
				        }
				        break;
				    // Neither 800 nor 785 is in the list above, so each selects a single-token
				    // alternative instead of an expression.
				    case 800:
				    	{
				        alt542 = 2;
				        }
				        break;
				    case 785:
				    	{
				        alt542 = 3;
				        }
				        break;
				// Any other value reports decision 403 through ProcessSyntaxError and returns,
				// following the same pattern as partitionBoundsSpec.
				default: 
				    	{
				        NoViableAltException nvae_d542s0 =
				            new NoViableAltException("", 403, 0, (IIntStream)(this.input));
				      	ConfirmLookAheadTokens(-1,false);
				            ProcessSyntaxError(nvae_d542s0);
				            return ;
				        }
				}
				
				switch (alt542) 
				{
				case 1:
					{
					PushFollow(FOLLOW_expression_in_partitionBound10307);
					expression();
					EmanateFollowTokens(-1, FOLLOW_expression_in_partitionBound10307, PHRASE_FOLLOW_expression_in_partitionBound10307); 
					--this.followingStackPointer_;
					if (failed) return ;
					}
					break;
				case 2:
					{
					Match(input, 800, FOLLOW_800_in_partitionBound10312, PHRASE_FOLLOW_800_in_partitionBound10312); if (failed) return ;
					}
					break;
				case 3:
					{
					Match(input, 785, FOLLOW_785_in_partitionBound10317, PHRASE_FOLLOW_785_in_partitionBound10317); if (failed) return ;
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
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.BacktrackingMode)  
			{
				this.synpredHelper.Clear(backtracking);
			}
		}
		return ;
	}
	// $ANTLR end partitionBound

	// $ANTLR start createTriggerStatement
	public void createTriggerStatement()
	{
		// Declaration1 holds the name token, so its text can be recorded after the match succeeds.
		Antlr.Runtime.IToken Declaration1 = default(Antlr.Runtime.IToken);

		try
		{
				{
				// The leading 293 is optional: alt546 stays 2 and nothing is matched unless the
				// first token is 293.
				int alt546 = 2;int LA546_0 = ((IIntStream)(this.input)).LA(1);
				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_613, true, suppressEmanateTokens ? null : PHRASE_ARRAY_250);
				
				if ( (LA546_0 == 293) )
				{
				    alt546 = 1;
				}
				else 
				{
				    if (recoveryMode == SyntaxErrorRecoveryMode.BacktrackingMode) 
				    {
				      ConfirmLookAheadTokens(-1, true);
				    }
				}
				switch (alt546) 
				{
				case 1:
					{
					Match(input, 293, FOLLOW_293_in_createTriggerStatement10328, PHRASE_FOLLOW_293_in_createTriggerStatement10328); if (failed) return ;
					}
					break;
				
				}

				// After the optional prefix, 1303 is required, followed by the Declaration token.
				Match(input, 1303, FOLLOW_1303_in_createTriggerStatement10331, PHRASE_FOLLOW_1303_in_createTriggerStatement10331); if (failed) return ;
				// LT(1) is read before Match so that Declaration1 is exactly the token consumed;
				// read after Match, it would be the next token.
				Declaration1=(Antlr.Runtime.IToken) input.LT(1);
				Match(input, Declaration, FOLLOW_Declaration_in_createTriggerStatement10337, PHRASE_FOLLOW_Declaration_in_createTriggerStatement10337); if (failed) return ;
				// Do runs only outside speculative parsing, so trial parses never record the
				// declaration. It receives the token text, or null when there is no token, and
				// DeclarationType.Trigger.
				if (backtracking == 0) 
				{
				   Do(458761u, new object[] {((Antlr.Runtime.IToken) Declaration1)!=null?((Antlr.Runtime.IToken) Declaration1).Text:null, Devart.DbForge.DeclarationRepository.DeclarationType.Trigger}); 
				}
				// triggerEvents and then triggerTarget are both required, in this order, before
				// any optional clause.
				PushFollow(FOLLOW_triggerEvents_in_createTriggerStatement10345);
				triggerEvents();
				EmanateFollowTokens(-1, FOLLOW_triggerEvents_in_createTriggerStatement10345, PHRASE_FOLLOW_triggerEvents_in_createTriggerStatement10345); 
				--this.followingStackPointer_;
				if (failed) return ;
				PushFollow(FOLLOW_triggerTarget_in_createTriggerStatement10347);
				triggerTarget();
				EmanateFollowTokens(-1, FOLLOW_triggerTarget_in_createTriggerStatement10347, PHRASE_FOLLOW_triggerTarget_in_createTriggerStatement10347); 
				--this.followingStackPointer_;
				if (failed) return ;
				// Five optional clauses follow in fixed order, each chosen by one token: 517
				// triggerRefTable, then 372, 600 or 845 constraintProperties, then 1072
				// triggerRefererencing, then 507 forEachClause, then 1395 whenCondition. For
				// example, target 507 ... 1395 ... leaves alt547, alt548 and alt549 at 2 and sets
				// alt550 and alt551 to 1.
				int alt547 = 2;int LA547_0 = ((IIntStream)(this.input)).LA(1);
				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_614, true, suppressEmanateTokens ? null : PHRASE_ARRAY_251);
				
				if ( (LA547_0 == 517) )
				{
				    alt547 = 1;
				}
				else 
				{
				    if (recoveryMode == SyntaxErrorRecoveryMode.BacktrackingMode) 
				    {
				      // When an optional clause is skipped in BacktrackingMode, the lookahead is
				      // confirmed with true, as in every optional decision below.
				      ConfirmLookAheadTokens(-1, true);
				    }
				}
				switch (alt547) 
				{
				case 1:
					{
					PushFollow(FOLLOW_triggerRefTable_in_createTriggerStatement10349);
					triggerRefTable();
					EmanateFollowTokens(-1, FOLLOW_triggerRefTable_in_createTriggerStatement10349, PHRASE_FOLLOW_triggerRefTable_in_createTriggerStatement10349); 
					--this.followingStackPointer_;
					if (failed) return ;
					}
					break;
				
				}

				int alt548 = 2;int LA548_0 = ((IIntStream)(this.input)).LA(1);
				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_615, true, suppressEmanateTokens ? null : PHRASE_ARRAY_252);
				
				if ( (LA548_0 == 372 || LA548_0 == 600 || LA548_0 == 845) )
				{
				    alt548 = 1;
				}
				else 
				{
				    if (recoveryMode == SyntaxErrorRecoveryMode.BacktrackingMode) 
				    {
				      ConfirmLookAheadTokens(-1, true);
				    }
				}
				switch (alt548) 
				{
				case 1:
					{
					PushFollow(FOLLOW_constraintProperties_in_createTriggerStatement10352);
					constraintProperties();
					EmanateFollowTokens(-1, FOLLOW_constraintProperties_in_createTriggerStatement10352, PHRASE_FOLLOW_constraintProperties_in_createTriggerStatement10352); 
					--this.followingStackPointer_;
					if (failed) return ;
					}
					break;
				
				}

				int alt549 = 2;int LA549_0 = ((IIntStream)(this.input)).LA(1);
				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_616, true, suppressEmanateTokens ? null : PHRASE_ARRAY_253);
				
				if ( (LA549_0 == 1072) )
				{
				    alt549 = 1;
				}
				else 
				{
				    if (recoveryMode == SyntaxErrorRecoveryMode.BacktrackingMode) 
				    {
				      ConfirmLookAheadTokens(-1, true);
				    }
				}
				switch (alt549) 
				{
				case 1:
					{
					PushFollow(FOLLOW_triggerRefererencing_in_createTriggerStatement10357);
					triggerRefererencing();
					EmanateFollowTokens(-1, FOLLOW_triggerRefererencing_in_createTriggerStatement10357, PHRASE_FOLLOW_triggerRefererencing_in_createTriggerStatement10357); 
					--this.followingStackPointer_;
					if (failed) return ;
					}
					break;
				
				}

				int alt550 = 2;int LA550_0 = ((IIntStream)(this.input)).LA(1);
				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_617, true, suppressEmanateTokens ? null : PHRASE_ARRAY_254);
				
				if ( (LA550_0 == 507) )
				{
				    alt550 = 1;
				}
				else 
				{
				    if (recoveryMode == SyntaxErrorRecoveryMode.BacktrackingMode) 
				    {
				      ConfirmLookAheadTokens(-1, true);
				    }
				}
				switch (alt550) 
				{
				case 1:
					{
					PushFollow(FOLLOW_forEachClause_in_createTriggerStatement10360);
					forEachClause();
					EmanateFollowTokens(-1, FOLLOW_forEachClause_in_createTriggerStatement10360, PHRASE_FOLLOW_forEachClause_in_createTriggerStatement10360); 
					--this.followingStackPointer_;
					if (failed) return ;
					}
					break;
				
				}

				int alt551 = 2;int LA551_0 = ((IIntStream)(this.input)).LA(1);
				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_618, true, suppressEmanateTokens ? null : PHRASE_ARRAY_255);
				
				if ( (LA551_0 == 1395) )
				{
				    alt551 = 1;
				}
				else 
				{
				    if (recoveryMode == SyntaxErrorRecoveryMode.BacktrackingMode) 
				    {
				      ConfirmLookAheadTokens(-1, true);
				    }
				}
				switch (alt551) 
				{
				case 1:
					{
					PushFollow(FOLLOW_whenCondition_in_createTriggerStatement10363);
					whenCondition();
					EmanateFollowTokens(-1, FOLLOW_whenCondition_in_createTriggerStatement10363, PHRASE_FOLLOW_whenCondition_in_createTriggerStatement10363); 
					--this.followingStackPointer_;
					if (failed) return ;
					}
					break;
				
				}

				// triggerProcedure is required and closes the statement; a failure here returns
				// with failed set.
				PushFollow(FOLLOW_triggerProcedure_in_createTriggerStatement10366);
				triggerProcedure();
				EmanateFollowTokens(-1, FOLLOW_triggerProcedure_in_createTriggerStatement10366, PHRASE_FOLLOW_triggerProcedure_in_createTriggerStatement10366); 
				--this.followingStackPointer_;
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
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.BacktrackingMode)  
			{
				this.synpredHelper.Clear(backtracking);
			}
		}
		return ;
	}
	// $ANTLR end createTriggerStatement

	// $ANTLR start triggerEvents
	public void triggerEvents()
	{
		// StartFormatTriggerEvents runs before the try and without a backtracking guard.
		// EndFormatTriggerEvents is reached only when both subrules succeed and backtracking is 0.
		// An early return on failed, or a caught exception, passes no end call.
		StartFormatTriggerEvents();
		try
		{
				{
				// The event type comes first, then the list of events.
				PushFollow(FOLLOW_triggerEventType_in_triggerEvents10389);
				triggerEventType();
				EmanateFollowTokens(-1, FOLLOW_triggerEventType_in_triggerEvents10389, PHRASE_FOLLOW_triggerEventType_in_triggerEvents10389); 
				--this.followingStackPointer_;
				if (failed) return ;
				PushFollow(FOLLOW_triggerEventList_in_triggerEvents10391);
				triggerEventList();
				EmanateFollowTokens(-1, FOLLOW_triggerEventList_in_triggerEvents10391, PHRASE_FOLLOW_triggerEventList_in_triggerEvents10391); 
				--this.followingStackPointer_;
				if (failed) return ;
				if (backtracking == 0) 
				{
				   EndFormatTriggerEvents(); 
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
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.BacktrackingMode)  
			{
				this.synpredHelper.Clear(backtracking);
			}
		}
		return ;
	}
	// $ANTLR end triggerEvents

	// $ANTLR start triggerEventType
	public void triggerEventType()
	{
		try
		{
				// Decision 410 chooses between 199, 129, and 606; 606 must be followed directly by
				// 871.
				int alt554 = 3;
				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_619, true, suppressEmanateTokens ? null : PHRASE_ARRAY_256);
				switch (((IIntStream)(this.input)).LA(1))
				{
				case 199:
					{
						alt554 = 1;
					}
					break;
				case 129:
					{
						alt554 = 2;
					}
					break;
				case 606:
					{
						alt554 = 3;
					}
					break;
				// Unexpected tokens report a NoViableAltException for decision 410 and return
				// without throwing.
				default:
					{
						NoViableAltException nvae_d554s0 =
							new NoViableAltException("", 410, 0, (IIntStream)(this.input));
						ConfirmLookAheadTokens(-1,false);
						ProcessSyntaxError(nvae_d554s0);
						return;
					}
				}
				switch (alt554) 
				{
				case 1:
					{
					Match(input, 199, FOLLOW_199_in_triggerEventType10402, PHRASE_FOLLOW_199_in_triggerEventType10402); if (failed) return ;
					}
					break;
				case 2:
					{
					Match(input, 129, FOLLOW_129_in_triggerEventType10407, PHRASE_FOLLOW_129_in_triggerEventType10407); if (failed) return ;
					}
					break;
				case 3:
					{
					Match(input, 606, FOLLOW_606_in_triggerEventType10412, PHRASE_FOLLOW_606_in_triggerEventType10412); if (failed) return ;
					Match(input, 871, FOLLOW_871_in_triggerEventType10414, PHRASE_FOLLOW_871_in_triggerEventType10414); if (failed) return ;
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
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.BacktrackingMode)  
			{
				this.synpredHelper.Clear(backtracking);
			}
		}
		return ;
	}
	// $ANTLR end triggerEventType

	// $ANTLR start triggerEventList
	public void triggerEventList()
	{
		// The flag from StartFormatEventList is kept for the finally block, which needs it to end
		// the grouping.
		bool isTmpGroupingStart = StartFormatEventList();
		try
		{
				{
				PushFollow(FOLLOW_triggerEvent_in_triggerEventList10431);
				triggerEvent();
				EmanateFollowTokens(-1, FOLLOW_triggerEvent_in_triggerEventList10431, PHRASE_FOLLOW_triggerEvent_in_triggerEventList10431); 
				--this.followingStackPointer_;
				if (failed) return ;
				do 
				{
				    // Each loop pass peeks for separator 887. With e1 887 e2 887 e3, triggerEvent
				    // runs three times and AddStackItem twice, once before each separator when not
				    // backtracking.
				    int alt555 = 2;int LA555_0 = ((IIntStream)(this.input)).LA(1);
				    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_620, true, suppressEmanateTokens ? null : PHRASE_ARRAY_257);
				    
				    if ( (LA555_0 == 887) )
				    {
				        alt555 = 1;
				    }
				    else 
				    {
				        if (recoveryMode == SyntaxErrorRecoveryMode.BacktrackingMode) 
				        {
				          ConfirmLookAheadTokens(-1, true);
				        }
				    }
				    if (alt555 != 1) 
				    {
				    	break;
				    }
				    if (backtracking == 0) 
				    {
				       // AddStackItem runs before the separator is matched, so a separator that
				       // then fails to match has already added its item.
				       AddStackItem(); 
				    }
				    Match(input, 887, FOLLOW_887_in_triggerEventList10436, PHRASE_FOLLOW_887_in_triggerEventList10436); if (failed) return ;
				    PushFollow(FOLLOW_triggerEvent_in_triggerEventList10438);
				    triggerEvent();
				    EmanateFollowTokens(-1, FOLLOW_triggerEvent_in_triggerEventList10438, PHRASE_FOLLOW_triggerEvent_in_triggerEventList10438); 
				    --this.followingStackPointer_;
				    if (failed) return ;
				} while (true);
				}
		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally 
		{
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.BacktrackingMode)  
			{
				this.synpredHelper.Clear(backtracking);
			}
			// EndFormatEventList sits in finally, so it runs on every exit, including failed
			// returns and recovered exceptions. It receives the start flag and a delegate to this
			// same method.
			EndFormatEventList(isTmpGroupingStart,  new System.Action(triggerEventList));
		}
		return ;
	}
	// $ANTLR end triggerEventList

	// $ANTLR start triggerEvent
	public void triggerEvent()
	{
		try
		{
				// Decision 413 picks one of four single-token events: 376, 605, 1311 or 1363.
				int alt557 = 4;
				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_621, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
				switch (((IIntStream)(this.input)).LA(1))
				{
				case 376:
					{
						alt557 = 1;
					}
					break;
				case 605:
					{
						alt557 = 2;
					}
					break;
				case 1311:
					{
						alt557 = 3;
					}
					break;
				case 1363:
					{
						alt557 = 4;
					}
					break;
				// Any other token reports decision 413 and returns without consuming input.
				default:
					{
						NoViableAltException nvae_d557s0 =
							new NoViableAltException("", 413, 0, (IIntStream)(this.input));
						ConfirmLookAheadTokens(-1,false);
						ProcessSyntaxError(nvae_d557s0);
						return;
					}
				}
				switch (alt557) 
				{
				case 1:
					{
					Match(input, 376, FOLLOW_376_in_triggerEvent10456, PHRASE_FOLLOW_376_in_triggerEvent10456); if (failed) return ;
					}
					break;
				case 2:
					{
					Match(input, 605, FOLLOW_605_in_triggerEvent10461, PHRASE_FOLLOW_605_in_triggerEvent10461); if (failed) return ;
					}
					break;
				case 3:
					{
					Match(input, 1311, FOLLOW_1311_in_triggerEvent10466, PHRASE_FOLLOW_1311_in_triggerEvent10466); if (failed) return ;
					}
					break;
				case 4:
					{
					Match(input, 1363, FOLLOW_1363_in_triggerEvent10471, PHRASE_FOLLOW_1363_in_triggerEvent10471); if (failed) return ;
					// After 1363, token 871 optionally starts an identifierList. Any other token
					// leaves 1363 as a bare event.
					int alt556 = 2;int LA556_0 = ((IIntStream)(this.input)).LA(1);
					EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_622, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
					
					if ( (LA556_0 == 871) )
					{
					    alt556 = 1;
					}
					else 
					{
					    if (recoveryMode == SyntaxErrorRecoveryMode.BacktrackingMode) 
					    {
					      ConfirmLookAheadTokens(-1, true);
					    }
					}
					switch (alt556) 
					{
					case 1:
						{
						// Once 871 is matched, identifierList is required; its failure returns
						// with failed set.
						Match(input, 871, FOLLOW_871_in_triggerEvent10474, PHRASE_FOLLOW_871_in_triggerEvent10474); if (failed) return ;
						PushFollow(FOLLOW_identifierList_in_triggerEvent10476);
						identifierList();
						EmanateFollowTokens(-1, FOLLOW_identifierList_in_triggerEvent10476, PHRASE_FOLLOW_identifierList_in_triggerEvent10476); 
						--this.followingStackPointer_;
						if (failed) return ;
						}
						break;
					
					}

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
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.BacktrackingMode)  
			{
				this.synpredHelper.Clear(backtracking);
			}
		}
		return ;
	}
	// $ANTLR end triggerEvent

}
