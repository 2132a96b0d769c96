/*
 * Recursive-descent rules on PlPgSqlParser for the actions after an altered materialized view or
 * procedure head. Each rule peeks one or two token types with input.LA, picks a numbered
 * alternative, then matches tokens or calls sub-rules. Calls run from
 * alterMaterializedViewActionFull through alterMaterializedViewAction to renameColumnAction or
 * alterMaterializedViewActionBase, and from alterProcedureStatement through alterProcedureAction
 * to alterProcedureAttributes. The rules share the failed flag, the backtracking depth, the follow
 * stack, suppressEmanateTokens and recoveryMode. A sub-rule that fails sets failed, and every
 * caller checks that flag after each step and returns at once.
 */
using Antlr.Runtime;
using Devart.DbForge;
using Devart.DbForge.DeclarationRepository;
using Devart.DbForge.LanguageService;
using Devart.DbForge.LanguageService.PgSql;
using Devart.DbForge.SqlComplete;

public partial class PlPgSqlParser : PgSqlParserBase
{
	/// <summary>
	/// Chooses a branch from LA(1) alone. Tokens 137, 264, 901, 1104, 1111 and 1167 go to
	/// alterMaterializedViewAction, and 383 goes to dependsExtensionAction. 1104 and 1167 need a
	/// second token to resolve, but alterMaterializedViewAction does that itself, so one token is
	/// enough here.
	/// </summary>
	public void alterMaterializedViewActionFull()
	{
		try
		{
			int alternative,LA;

			// The default of 2 is only a placeholder: every path that reaches the switch assigns
			// alternative, and any other token returns first.
			alternative=2;

			LA=input.LA(1);
			EmanateFollowTokens(-1,suppressEmanateTokens ? null : CHECK_ARRAY_230,true,
				suppressEmanateTokens ? null : PHRASE_ARRAY_90);
			if(LA==137 || LA==264 || LA==901 || LA==1104 || LA==1111 || LA==1167)
			{
				alternative=1;
			}
			else if(LA==383)
			{
				alternative=2;
			} 
			else 
			{
				// An unexpected token is passed to ProcessSyntaxError and the rule returns instead
				// of throwing, so the catch block below never sees this case. The numbers 159 and
				// 0 identify the decision and the state that failed.
				NoViableAltException nvae =
					new NoViableAltException(@"",159,0,input);
				ConfirmLookAheadTokens(-1,false);
				ProcessSyntaxError(nvae);
				
				 return ; 
			}
			switch(alternative)
			{
			case 1:
				// PushFollow before the call and the decrement of followingStackPointer_ after it
				// keep the follow stack balanced. The decrement comes before the failed check, so
				// an early return still pops the entry.
				PushFollow(FOLLOW_alterMaterializedViewAction_in_alterMaterializedViewActionFull6467);
				alterMaterializedViewAction();
				EmanateFollowTokens(-1,FOLLOW_alterMaterializedViewAction_in_alterMaterializedViewActionFull6467,
					PHRASE_FOLLOW_alterMaterializedViewAction_in_alterMaterializedViewActionFull6467);
				followingStackPointer_--;
				// failed is set by a sub-rule that could not match. Returning at once leaves the
				// rest of this rule unparsed and hands the same flag to the caller, which checks
				// it in the same way.
				if(failed)
				{
					 return ; 
				}
				break;
			case 2:
				PushFollow(FOLLOW_dependsExtensionAction_in_alterMaterializedViewActionFull6472);
				dependsExtensionAction();
				EmanateFollowTokens(-1,FOLLOW_dependsExtensionAction_in_alterMaterializedViewActionFull6472,
					PHRASE_FOLLOW_dependsExtensionAction_in_alterMaterializedViewActionFull6472);
				followingStackPointer_--;
				if(failed)
				{
					 return ; 
				}
				break;
			}
		}
		catch(RecognitionException re)
		{
			// A RecognitionException thrown by any call inside the try is reported first. Recover
			// then moves the input on so that parsing can continue in the caller.
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			// This runs on every exit, early returns included. It clears synpredHelper only when
			// backtracking is zero and recoveryMode is EmanateTokens; every rule below ends with
			// the same block.
			if(backtracking==0 && recoveryMode==SyntaxErrorRecoveryMode.EmanateTokens)
				synpredHelper.Clear(backtracking);
		}
	}

	/// <summary>
	/// Needs a second token when the first is 1104 or 1167. 1104 followed by 1278 goes to
	/// renameAction. 1104 followed by 271, or by the value MetaIdentifier returns for position 2,
	/// goes to renameColumnAction. 1167 followed by 1143 goes to changeSchemaAction, and 1167
	/// followed by 73 or 1405 goes to the list of base actions. 137, 264, 901 and 1111 go straight
	/// to that list.
	/// </summary>
	public void alterMaterializedViewAction()
	{
		try
		{
			int alternative,LA;

			alternative=4;

			EmanateFollowTokens(-1,suppressEmanateTokens ? null : CHECK_ARRAY_231,true,
				suppressEmanateTokens ? null : PHRASE_ARRAY_91);
			LA=input.LA(1);
			if(LA==1104)
			{
				// LA(2) only peeks at the token after 1104; nothing is consumed until the chosen
				// branch matches.
				int LA17101 = input.LA(2);
				
				EmanateFollowTokens(1,suppressEmanateTokens ? null : CHECK_ARRAY_232,true,
					suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
				if(LA17101==1278)
				{
					alternative=1;
				}
				else if(LA17101==MetaIdentifier(2,CHECK_ARRAY_233) || LA17101==271)
				{
					alternative=3;
				} 
				else 
				{
					// The state argument of decision 161 tells the failures apart: 1 after 1104, 2
					// after 1167, and 0 on the first token.
					NoViableAltException nvae =
						new NoViableAltException(@"",161,1,input);
					ConfirmLookAheadTokens(1,false);
					ProcessSyntaxError(nvae);
					
					 return ; 
				}
			}
			else if(LA==1167)
			{
				int LA17201 = input.LA(2);
				
				EmanateFollowTokens(1,suppressEmanateTokens ? null : CHECK_ARRAY_234,true,
					suppressEmanateTokens ? null : PHRASE_ARRAY_92);
				// When 1167 is followed by 73 or 1405, the choice is left to
				// alterMaterializedViewActionBase, which passes 1167 on to alterTableActionBase.
				if(LA17201==73 || LA17201==1405)
				{
					alternative=4;
				}
				else if(LA17201==1143)
				{
					alternative=2;
				} 
				else 
				{
					NoViableAltException nvae =
						new NoViableAltException(@"",161,2,input);
					ConfirmLookAheadTokens(1,false);
					ProcessSyntaxError(nvae);
					
					 return ; 
				}
			}
			else if(LA==137 || LA==264 || LA==901 || LA==1111)
			{
				alternative=4;
			} 
			else 
			{
				NoViableAltException nvae =
					new NoViableAltException(@"",161,0,input);
				ConfirmLookAheadTokens(-1,false);
				ProcessSyntaxError(nvae);
				
				 return ; 
			}
			switch(alternative)
			{
			case 1:
				PushFollow(FOLLOW_renameAction_in_alterMaterializedViewAction6483);
				renameAction();
				EmanateFollowTokens(-1,FOLLOW_renameAction_in_alterMaterializedViewAction6483,
					PHRASE_FOLLOW_renameAction_in_alterMaterializedViewAction6483);
				followingStackPointer_--;
				if(failed)
				{
					 return ; 
				}
				break;
			case 2:
				PushFollow(FOLLOW_changeSchemaAction_in_alterMaterializedViewAction6488);
				changeSchemaAction();
				EmanateFollowTokens(-1,FOLLOW_changeSchemaAction_in_alterMaterializedViewAction6488,
					PHRASE_FOLLOW_changeSchemaAction_in_alterMaterializedViewAction6488);
				followingStackPointer_--;
				if(failed)
				{
					 return ; 
				}
				break;
			case 3:
				PushFollow(FOLLOW_renameColumnAction_in_alterMaterializedViewAction6493);
				renameColumnAction();
				EmanateFollowTokens(-1,FOLLOW_renameColumnAction_in_alterMaterializedViewAction6493,
					PHRASE_FOLLOW_renameColumnAction_in_alterMaterializedViewAction6493);
				followingStackPointer_--;
				if(failed)
				{
					 return ; 
				}
				break;
			case 4:
				// Case 4 parses one base action, then any number of further ones, each introduced
				// by token 77. For example, 137 … 77 264 … parses two base actions and stops at
				// the first token that is not 77.
				PushFollow(FOLLOW_alterMaterializedViewActionBase_in_alterMaterializedViewAction6498);
				alterMaterializedViewActionBase();
				EmanateFollowTokens(-1,FOLLOW_alterMaterializedViewActionBase_in_alterMaterializedViewAction6498,
					PHRASE_FOLLOW_alterMaterializedViewActionBase_in_alterMaterializedViewAction6498);
				followingStackPointer_--;
				if(failed)
				{
					 return ; 
				}
				for(;;)
				{
					// alt17 defaults to 2, meaning stop, so any token other than 77 ends the loop
					// without an error.
					int alt17=2;
					int LA17=input.LA(1);
					EmanateFollowTokens(-1,suppressEmanateTokens ? null : CHECK_ARRAY_235,true,
						suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
					
					if(LA17==77)
					{
						alt17=1;
					}
					else if (recoveryMode == SyntaxErrorRecoveryMode.EmanateTokens) {
					ConfirmLookAheadTokens(-1, true);
					}
					
					if(alt17!=1)
						break;
					// Token 77 must be consumed before the next base action. If the match fails,
					// the whole rule returns with failed set.
					Match(input,77,FOLLOW_77_in_alterMaterializedViewAction6501,PHRASE_FOLLOW_77_in_alterMaterializedViewAction6501);
					if(failed)
					{
						 return ; 
					}
					PushFollow(FOLLOW_alterMaterializedViewActionBase_in_alterMaterializedViewAction6503);
					alterMaterializedViewActionBase();
					EmanateFollowTokens(-1,FOLLOW_alterMaterializedViewActionBase_in_alterMaterializedViewAction6503,
						PHRASE_FOLLOW_alterMaterializedViewActionBase_in_alterMaterializedViewAction6503);
					followingStackPointer_--;
					if(failed)
					{
						 return ; 
					}
				}
				break;
			}
		}
		catch(RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			if(backtracking==0 && recoveryMode==SyntaxErrorRecoveryMode.EmanateTokens)
				synpredHelper.Clear(backtracking);
		}
	}

	/// <summary>
	/// Matches, in a fixed order, 1104, an optional 271, an Identifier, 1278 and then a Declaration
	/// token. The caller chose this rule by checking LA(2). Each piece is followed by a failed
	/// check, so a mismatch stops the rule at that point.
	/// </summary>
	public void renameColumnAction()
	{
		try
		{
			int alternative15;
			Match(input,1104,FOLLOW_1104_in_renameColumnAction6516,PHRASE_FOLLOW_1104_in_renameColumnAction6516);
			if(failed)
			{
				 return ; 
			}
			// The optional token works like this: alternative15 stays 2 and the switch does
			// nothing unless the next token is 271. In EmanateTokens mode, ConfirmLookAheadTokens
			// is called on the path where the token is absent.
			alternative15=2;
			int LA15=input.LA(1);
			EmanateFollowTokens(-1,suppressEmanateTokens ? null : CHECK_ARRAY_236,true,
				suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
			
			if(LA15==271)
			{
				alternative15=1;
			}
			else if (recoveryMode == SyntaxErrorRecoveryMode.EmanateTokens) {
			ConfirmLookAheadTokens(-1, true);
			}
			
			switch(alternative15)
			{
			case 1:
				{
					Match(input,271,FOLLOW_271_in_renameColumnAction6518,PHRASE_FOLLOW_271_in_renameColumnAction6518);
					if(failed)
					{
						 return ; 
					}
				}
				break;
			}
			Match(input,Identifier,FOLLOW_Identifier_in_renameColumnAction6521,PHRASE_FOLLOW_Identifier_in_renameColumnAction6521);
			if(failed)
			{
				 return ; 
			}
			Match(input,1278,FOLLOW_1278_in_renameColumnAction6523,PHRASE_FOLLOW_1278_in_renameColumnAction6523);
			if(failed)
			{
				 return ; 
			}
			// The new name is matched as token type Declaration, while the existing name above is
			// matched as Identifier.
			Match(input,Declaration,FOLLOW_Declaration_in_renameColumnAction6525,PHRASE_FOLLOW_Declaration_in_renameColumnAction6525);
			if(failed)
			{
				 return ; 
			}
		}
		catch(RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			if(backtracking==0 && recoveryMode==SyntaxErrorRecoveryMode.EmanateTokens)
				synpredHelper.Clear(backtracking);
		}
	}

	/// <summary>
	/// Token 137 selects the column form: 137, an optional 271, an Identifier, then
	/// alterColumnActionBase for the rest. Tokens 264, 901, 1111 and 1167 all go to
	/// alterTableActionBase. Any other token is reported as decision 164, and the rule returns.
	/// </summary>
	public void alterMaterializedViewActionBase()
	{
		try
		{
			int alternative,LA;
			alternative=2;

			LA=input.LA(1);
			EmanateFollowTokens(-1,suppressEmanateTokens ? null : CHECK_ARRAY_237,true,
				suppressEmanateTokens ? null : PHRASE_ARRAY_93);
			if(LA==137)
			{
				alternative=1;
			}
			else if(LA==264 || LA==901 || LA==1111 || LA==1167)
			{
				alternative=2;
			} 
			else 
			{
				NoViableAltException nvae =
					new NoViableAltException(@"",164,0,input);
				ConfirmLookAheadTokens(-1,false);
				ProcessSyntaxError(nvae);
				
				 return ; 
			}
			switch(alternative)
			{
			case 1:
				Match(input,137,FOLLOW_137_in_alterMaterializedViewActionBase6536,PHRASE_FOLLOW_137_in_alterMaterializedViewActionBase6536);
				if(failed)
				{
					 return ; 
				}
				int alternative16;
				alternative16=2;
				int LA16=input.LA(1);
				EmanateFollowTokens(-1,suppressEmanateTokens ? null : CHECK_ARRAY_238,true,
					suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
				
				// This is the same optional-271 pattern as in renameColumnAction. Without a 271,
				// the Identifier must come directly after 137.
				if(LA16==271)
				{
					alternative16=1;
				}
				else if (recoveryMode == SyntaxErrorRecoveryMode.EmanateTokens) {
				ConfirmLookAheadTokens(-1, true);
				}
				
				switch(alternative16)
				{
				case 1:
					{
						Match(input,271,FOLLOW_271_in_alterMaterializedViewActionBase6538,PHRASE_FOLLOW_271_in_alterMaterializedViewActionBase6538);
						if(failed)
						{
							 return ; 
						}
					}
					break;
				}
				Match(input,Identifier,FOLLOW_Identifier_in_alterMaterializedViewActionBase6541,PHRASE_FOLLOW_Identifier_in_alterMaterializedViewActionBase6541);
				if(failed)
				{
					 return ; 
				}
				// Once the Identifier has been matched, alterColumnActionBase parses whatever
				// follows it.
				PushFollow(FOLLOW_alterColumnActionBase_in_alterMaterializedViewActionBase6543);
				alterColumnActionBase();
				EmanateFollowTokens(-1,FOLLOW_alterColumnActionBase_in_alterMaterializedViewActionBase6543,
					PHRASE_FOLLOW_alterColumnActionBase_in_alterMaterializedViewActionBase6543);
				followingStackPointer_--;
				if(failed)
				{
					 return ; 
				}
				break;
			case 2:
				PushFollow(FOLLOW_alterTableActionBase_in_alterMaterializedViewActionBase6548);
				alterTableActionBase();
				EmanateFollowTokens(-1,FOLLOW_alterTableActionBase_in_alterMaterializedViewActionBase6548,
					PHRASE_FOLLOW_alterTableActionBase_in_alterMaterializedViewActionBase6548);
				followingStackPointer_--;
				if(failed)
				{
					 return ; 
				}
				break;
			}
		}
		catch(RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			if(backtracking==0 && recoveryMode==SyntaxErrorRecoveryMode.EmanateTokens)
				synpredHelper.Clear(backtracking);
		}
	}

	/// <summary>
	/// Matches 1037, a schema object name, routineParameters only when the next token is 73, and
	/// then exactly one alterProcedureAction. CheckClauseSupport is called before the try, so it
	/// runs outside both the catch and the finally block.
	/// </summary>
	public void alterProcedureStatement()
	{
		// Holds the name that schemaObjectName returns. It stays null only when that rule fails,
		// and the method returns before reading it in that case.
		string schemaObjectName61 =null;

		CheckClauseSupport("CreateProcedureStatementSupport");
		try
		{
			int alternative60;
			Match(input,1037,FOLLOW_1037_in_alterProcedureStatement6565,PHRASE_FOLLOW_1037_in_alterProcedureStatement6565);
			if(failed)
			{
				 return ; 
			}
			// Both Do calls run only when backtracking is zero. This one runs right after 1037 is
			// matched and before the name is read.
			if(backtracking==0)Do(131075U,new object[] {CodeContexts.ProcedureName,TE(-1)});
			PushFollow(FOLLOW_schemaObjectName_in_alterProcedureStatement6573);
			schemaObjectName61=schemaObjectName();
			EmanateFollowTokens(-1,FOLLOW_schemaObjectName_in_alterProcedureStatement6573,
				PHRASE_FOLLOW_schemaObjectName_in_alterProcedureStatement6573);
			followingStackPointer_--;
			if(failed)
			{
				 return ; 
			}
			// Runs only after schemaObjectName has succeeded. It passes that result along with
			// DeclarationType.Procedure and DdlAction.Alter.
			if(backtracking==0)Do(458761U,new object[] {schemaObjectName61,DeclarationType.Procedure,DdlAction.Alter});
			// If the next token is not 73, alternative60 stays 2, no parameter list is parsed, and
			// control goes straight to alterProcedureAction.
			alternative60=2;
			int LA60=input.LA(1);
			EmanateFollowTokens(-1,suppressEmanateTokens ? null : CHECK_ARRAY_239,true,
				suppressEmanateTokens ? null : PHRASE_ARRAY_94);
			
			if(LA60==73)
			{
				alternative60=1;
			}
			else if (recoveryMode == SyntaxErrorRecoveryMode.EmanateTokens) {
			ConfirmLookAheadTokens(-1, true);
			}
			
			switch(alternative60)
			{
				case 1:
				PushFollow(FOLLOW_routineParameters_in_alterProcedureStatement6581);
				routineParameters();
				EmanateFollowTokens(-1,FOLLOW_routineParameters_in_alterProcedureStatement6581,
					PHRASE_FOLLOW_routineParameters_in_alterProcedureStatement6581);
				followingStackPointer_--;
				if(failed)
				{
					 return ; 
				}
				break;
			}
			PushFollow(FOLLOW_alterProcedureAction_in_alterProcedureStatement6584);
			alterProcedureAction();
			EmanateFollowTokens(-1,FOLLOW_alterProcedureAction_in_alterProcedureStatement6584,
				PHRASE_FOLLOW_alterProcedureAction_in_alterProcedureStatement6584);
			followingStackPointer_--;
			if(failed)
			{
				 return ; 
			}
		}
		catch(RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			if(backtracking==0 && recoveryMode==SyntaxErrorRecoveryMode.EmanateTokens)
				synpredHelper.Clear(backtracking);
		}
	}

	/// <summary>
	/// Tokens 458, 1111 and 1153 start the attribute list. 901 and 1104 go to alterActionBase, and
	/// 383 goes to dependsExtensionAction. 1167 is split by LA(2): 1143 sends it to
	/// alterActionBase, while 1151, 1268 or the value MetaIdentifier returns sends it to the
	/// attribute list.
	/// </summary>
	public void alterProcedureAction()
	{
		try
		{
			int alternative,LA;

			alternative=3;

			EmanateFollowTokens(-1,suppressEmanateTokens ? null : CHECK_ARRAY_240,true,
				suppressEmanateTokens ? null : PHRASE_ARRAY_95);
			LA=input.LA(1);
			if(LA==458 || LA==1111 || LA==1153)
			{
				alternative=1;
			}
			else if(LA==1167)
			{
				int LA19101 = input.LA(2);
				
				EmanateFollowTokens(1,suppressEmanateTokens ? null : CHECK_ARRAY_241,true,
					suppressEmanateTokens ? null : PHRASE_ARRAY_96);
				if(LA19101==1143)
				{
					alternative=2;
				}
				else if(LA19101==MetaIdentifier(2,CHECK_ARRAY_242) || LA19101==1151 || LA19101==1268)
				{
					alternative=1;
				} 
				else 
				{
					NoViableAltException nvae =
						new NoViableAltException(@"",168,2,input);
					ConfirmLookAheadTokens(1,false);
					ProcessSyntaxError(nvae);
					
					 return ; 
				}
			}
			else if(LA==901 || LA==1104)
			{
				alternative=2;
			}
			else if(LA==383)
			{
				alternative=3;
			} 
			else 
			{
				NoViableAltException nvae =
					new NoViableAltException(@"",168,0,input);
				ConfirmLookAheadTokens(-1,false);
				ProcessSyntaxError(nvae);
				
				 return ; 
			}
			switch(alternative)
			{
			case 1:
				// cnt19 counts the attributes parsed, which makes this loop one-or-more rather
				// than zero-or-more.
				int cnt19=0;
				for(;;)
				{
					int alt19=2;
					int LA19=input.LA(1);
					EmanateFollowTokens(-1,suppressEmanateTokens ? null : CHECK_ARRAY_243,true,
						suppressEmanateTokens ? null : PHRASE_ARRAY_97);
					
					// Inside the loop, 1167 is accepted on LA(1) alone, without the second-token
					// check used by the decision above.
					if(LA19==458 || LA19==1111 || LA19==1153 || LA19==1167)
					{
						alt19=1;
					}
					else if (recoveryMode == SyntaxErrorRecoveryMode.EmanateTokens) {
					ConfirmLookAheadTokens(-1, true);
					}
					
					if(alt19==1)
					{
						PushFollow(FOLLOW_alterProcedureAttributes_in_alterProcedureAction6595);
						alterProcedureAttributes();
						EmanateFollowTokens(-1,FOLLOW_alterProcedureAttributes_in_alterProcedureAction6595,
							PHRASE_FOLLOW_alterProcedureAttributes_in_alterProcedureAction6595);
						followingStackPointer_--;
						if(failed)
						{
							 return ; 
						}
					}
					else
					{
						// Once at least one attribute has been parsed, a non-attribute token
						// simply ends the list. With none parsed, the rule fails: while
						// backtracking it sets failed and returns, and otherwise it reports an
						// EarlyExitException for decision 166.
						if(cnt19>=1)
							break;
						if(backtracking>0)
						{
							failed=true; 
							return ;
						}
						EarlyExitException eee = new EarlyExitException(166, input);
						ProcessSyntaxError(eee);
						
						 return ; 
					}
					cnt19++;
				}
				// A single 1113 may follow the attributes. For example, 1153 374 1113 parses one
				// attribute and then the 1113.
				int alt20=2;
				int LA20=input.LA(1);
				EmanateFollowTokens(-1,suppressEmanateTokens ? null : CHECK_ARRAY_244,true,
					suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
				
				if(LA20==1113)
				{
					alt20=1;
				}
				else if (recoveryMode == SyntaxErrorRecoveryMode.EmanateTokens) {
				ConfirmLookAheadTokens(-1, true);
				}
				
				switch(alt20)
				{
				case 1:
					{
						Match(input,1113,FOLLOW_1113_in_alterProcedureAction6598,PHRASE_FOLLOW_1113_in_alterProcedureAction6598);
						if(failed)
						{
							 return ; 
						}
					}
					break;
				}
				break;
			case 2:
				PushFollow(FOLLOW_alterActionBase_in_alterProcedureAction6604);
				alterActionBase();
				EmanateFollowTokens(-1,FOLLOW_alterActionBase_in_alterProcedureAction6604,
					PHRASE_FOLLOW_alterActionBase_in_alterProcedureAction6604);
				followingStackPointer_--;
				if(failed)
				{
					 return ; 
				}
				break;
			case 3:
				PushFollow(FOLLOW_dependsExtensionAction_in_alterProcedureAction6609);
				dependsExtensionAction();
				EmanateFollowTokens(-1,FOLLOW_dependsExtensionAction_in_alterProcedureAction6609,
					PHRASE_FOLLOW_dependsExtensionAction_in_alterProcedureAction6609);
				followingStackPointer_--;
				if(failed)
				{
					 return ; 
				}
				break;
			}
		}
		catch(RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			if(backtracking==0 && recoveryMode==SyntaxErrorRecoveryMode.EmanateTokens)
				synpredHelper.Clear(backtracking);
		}
	}

	/// <summary>
	/// Parses a single attribute chosen by LA(1). 458 or 1153 starts the first form, 1167 starts
	/// the configurationParameter form, and 1111 starts the form that ends in a parameter name or
	/// 134.
	/// </summary>
	public void alterProcedureAttributes()
	{
		try
		{
			int alternative,LA;

			alternative=3;

			EmanateFollowTokens(-1,suppressEmanateTokens ? null : CHECK_ARRAY_245,true,
				suppressEmanateTokens ? null : PHRASE_ARRAY_98);
			LA=input.LA(1);
			if(LA==458 || LA==1153)
			{
				alternative=1;
			}
			else if(LA==1167)
			{
				alternative=2;
			}
			else if(LA==1111)
			{
				alternative=3;
			} 
			else 
			{
				NoViableAltException nvae =
					new NoViableAltException(@"",171,0,input);
				ConfirmLookAheadTokens(-1,false);
				ProcessSyntaxError(nvae);
				
				 return ; 
			}
			switch(alternative)
			{
			case 1:
				{
					int alt21=2;
					int LA21=input.LA(1);
					EmanateFollowTokens(-1,suppressEmanateTokens ? null : CHECK_ARRAY_246,true,
						suppressEmanateTokens ? null : PHRASE_ARRAY_99);
					
					// 458 is optional before 1153. When the next token is already 1153, alt21
					// stays 2 and nothing is matched here.
					if(LA21==458)
					{
						alt21=1;
					}
					else if (recoveryMode == SyntaxErrorRecoveryMode.EmanateTokens) {
					ConfirmLookAheadTokens(-1, true);
					}
					
					switch(alt21)
					{
					case 1:
						{
							Match(input,458,FOLLOW_458_in_alterProcedureAttributes6620,PHRASE_FOLLOW_458_in_alterProcedureAttributes6620);
							if(failed)
							{
								 return ; 
							}
						}
						break;
					}
					Match(input,1153,FOLLOW_1153_in_alterProcedureAttributes6623,PHRASE_FOLLOW_1153_in_alterProcedureAttributes6623);
					if(failed)
					{
						 return ; 
					}
					// Exactly one of 374 or 679 must follow 1153. It is consumed with NextToken
					// rather than Match, so errorRecovery and failed are reset explicitly here.
					if (input.LA(1) == 374 || input.LA(1) == 679)
					{
						EmanateFollowTokens(1,FOLLOW_set_in_alterProcedureAttributes6625,PHRASE_FOLLOW_set_in_alterProcedureAttributes6625);
						NextToken(CHECK_ARRAY_247);
						errorRecovery=false;failed=false;
					}
					else
					{
						// Any other token after 1153 is reported as a MismatchedSetException, and
						// the rule returns.
						MismatchedSetException mse = new MismatchedSetException(null,input);
						ProcessSyntaxError(mse);
						 return ;
					}
				}
				break;
			case 2:
				// The second form is 1167 followed by configurationParameter, which parses the
				// rest.
				Match(input,1167,FOLLOW_1167_in_alterProcedureAttributes6636,PHRASE_FOLLOW_1167_in_alterProcedureAttributes6636);
				if(failed)
				{
					 return ; 
				}
				PushFollow(FOLLOW_configurationParameter_in_alterProcedureAttributes6638);
				configurationParameter();
				EmanateFollowTokens(-1,FOLLOW_configurationParameter_in_alterProcedureAttributes6638,
					PHRASE_FOLLOW_configurationParameter_in_alterProcedureAttributes6638);
				followingStackPointer_--;
				if(failed)
				{
					 return ; 
				}
				break;
			case 3:
				{
					Match(input,1111,FOLLOW_1111_in_alterProcedureAttributes6643,PHRASE_FOLLOW_1111_in_alterProcedureAttributes6643);
					if(failed)
					{
						 return ; 
					}
					int alternative22;
					alternative22=2;
					int LA22=input.LA(1);
					EmanateFollowTokens(-1,suppressEmanateTokens ? null : CHECK_ARRAY_248,true,
						suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
					
					// After 1111, the value MetaIdentifier returns for position 1 selects
					// configurationParameterName. Token 134 is matched on its own, and anything
					// else is reported as decision 170.
					if(LA22==MetaIdentifier(1,CHECK_ARRAY_249))
					{
						alternative22=1;
					}
					else if(LA22==134)
					{
						alternative22=2;
					} 
					else 
					{
						NoViableAltException nvae =
							new NoViableAltException(@"",170,0,input);
						ConfirmLookAheadTokens(-1,false);
						ProcessSyntaxError(nvae);
						
						 return ; 
					}
					switch(alternative22)
					{
					case 1:
						PushFollow(FOLLOW_configurationParameterName_in_alterProcedureAttributes6646);
						configurationParameterName();
						EmanateFollowTokens(-1,FOLLOW_configurationParameterName_in_alterProcedureAttributes6646,
							PHRASE_FOLLOW_configurationParameterName_in_alterProcedureAttributes6646);
						followingStackPointer_--;
						if(failed)
						{
							 return ; 
						}
						break;
					case 2:
						{
							Match(input,134,FOLLOW_134_in_alterProcedureAttributes6650,PHRASE_FOLLOW_134_in_alterProcedureAttributes6650);
							if(failed)
							{
								 return ; 
							}
						}
						break;
					}
				}
				break;
			}
		}
		catch(RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			if(backtracking==0 && recoveryMode==SyntaxErrorRecoveryMode.EmanateTokens)
				synpredHelper.Clear(backtracking);
		}
	}
}
