/*
 * Parses the PL/pgSQL forms of two statements: altering a materialized view and altering a
 * procedure. Each public `_PlPgSql` method handles one grammar rule. It peeks at upcoming token
 * types with `input.LA`, passes hint arrays to `EmanateFollowTokens`, picks an alternative, then
 * calls sub-rule methods. Each sub-rule call is wrapped in a
 * `PushFollow`/`followingStackPointer_--` pair and followed by a `failed` check. The methods share
 * the parser's `input`, `failed`, `backtracking`, `recoveryMode` and `synpredHelper` state.
 * Declarations are recorded through `Do` only when `backtracking` is 0, so speculative parses
 * record nothing.
 */
#pragma warning disable 168
#pragma warning disable 219

using Antlr.Runtime;
using Devart.DbForge.LanguageService.PgSql;


public partial class RedShiftPlParser : PgSqlParserBase {
	// entry point for rule: alterSingleMaterialzedView
	public void alterSingleMaterialzedView_PlPgSql()
	{
		// Both alternatives below assign this from `schemaObjectName`, so the `MarkObject` action
		// after the switch has a name whichever path was taken.
		string objName = null;

		try
		{
			int alt334 = 2;
			// `LA(1)` only peeks at the next token type; nothing is consumed until `Match` or a
			// sub-rule runs.
			int LA334_0 = input.LA(1);

			// When `suppressEmanateTokens` is set, both hint arrays are replaced by null, but the
			// call itself still happens.
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1547, true, suppressEmanateTokens ? null : PHRASE_ARRAY_550);

			// The first alternative is chosen when the next token equals the token type
			// `MetaIdentifier` reports for position 1 with `CHECK_ARRAY_1548`; that alternative
			// starts directly with the object name.
			if ( (LA334_0 == MetaIdentifier(1, CHECK_ARRAY_1548)) )
			{
				alt334 = 1;
			}
			else if ( (LA334_0 == 569) )
			{
				// Token 569 selects the second alternative, which starts with the `ifExists`
				// sub-rule before the name.
				alt334 = 2;
			}
			else
			{
				// No alternative fits, so the error is built for decision 1024 and handed to
				// `ProcessSyntaxError` rather than thrown. The early return still passes through
				// the finally block.
				NoViableAltException nvae =
					new NoViableAltException("", 1024, 0, input);
				ConfirmLookAheadTokens(-1, false);

				ProcessSyntaxError(nvae);
				return;
			}
			switch (alt334)
			{
			case 1:
				{
				{
				// `PushFollow` pushes a follow set that the decrement of `followingStackPointer_`
				// pops after the call; every push in these methods is matched by exactly one pop
				// so the stack stays balanced.
				PushFollow(FOLLOW_schemaObjectName_in_alterSingleMaterialzedView_PlPgSql30681);
				objName = schemaObjectName();
				EmanateFollowTokens(-1, FOLLOW_schemaObjectName_in_alterSingleMaterialzedView_PlPgSql30681, PHRASE_FOLLOW_schemaObjectName_in_alterSingleMaterialzedView_PlPgSql30681);
				followingStackPointer_--;
				// A sub-rule sets `failed` instead of throwing in some error paths; returning at
				// once skips the remaining steps and the `MarkObject` action.
				if (failed) return ;
				PushFollow(FOLLOW_alterMaterializedViewActionFull_in_alterSingleMaterialzedView_PlPgSql30683);
				// Unlike the second alternative, this path uses the Full variant. Its `_PlPgSql`
				// entry point below also accepts a `dependsExtensionAction` branch on token 383.
				alterMaterializedViewActionFull();
				EmanateFollowTokens(-1, FOLLOW_alterMaterializedViewActionFull_in_alterSingleMaterialzedView_PlPgSql30683, PHRASE_FOLLOW_alterMaterializedViewActionFull_in_alterSingleMaterialzedView_PlPgSql30683);
				followingStackPointer_--;
				if (failed) return ;
				}

				}
				break;
			case 2:
				{
				{
				// In this alternative the object name follows `ifExists`, and the action part is
				// the narrower `alterMaterializedViewAction`.
				PushFollow(FOLLOW_ifExists_in_alterSingleMaterialzedView_PlPgSql30688);
				ifExists();
				EmanateFollowTokens(-1, FOLLOW_ifExists_in_alterSingleMaterialzedView_PlPgSql30688, PHRASE_FOLLOW_ifExists_in_alterSingleMaterialzedView_PlPgSql30688);
				followingStackPointer_--;
				if (failed) return ;
				PushFollow(FOLLOW_schemaObjectName_in_alterSingleMaterialzedView_PlPgSql30694);
				objName = schemaObjectName();
				EmanateFollowTokens(-1, FOLLOW_schemaObjectName_in_alterSingleMaterialzedView_PlPgSql30694, PHRASE_FOLLOW_schemaObjectName_in_alterSingleMaterialzedView_PlPgSql30694);
				followingStackPointer_--;
				if (failed) return ;
				PushFollow(FOLLOW_alterMaterializedViewAction_in_alterSingleMaterialzedView_PlPgSql30696);
				alterMaterializedViewAction();
				EmanateFollowTokens(-1, FOLLOW_alterMaterializedViewAction_in_alterSingleMaterialzedView_PlPgSql30696, PHRASE_FOLLOW_alterMaterializedViewAction_in_alterSingleMaterialzedView_PlPgSql30696);
				followingStackPointer_--;
				if (failed) return ;
				}

				}
				break;
			}

			// Runs only outside speculative parsing, and only after the whole statement parsed
			// without `failed` or an exception.
			if ( (backtracking==0) )
			{
			 // Records `objName` as a materialized view declaration being altered.
			 Do((uint)DoActions.MarkObject, objName, Devart.DbForge.DeclarationRepository.DeclarationType.MaterializedView, Devart.DbForge.LanguageService.DdlAction.Alter); 
			}

		}
		catch (RecognitionException re)
		{
			// Catches recognition errors thrown by `Match` or sub-rules, reports them, then lets
			// `Recover` resynchronise the input.
			ReportError(re);
			Recover(input, re);
		}
		finally
		{
		// The finally block runs on every exit, including the early returns above. It clears the
		// synpred helper only at the top level (`backtracking` 0) and only in `Clear` recovery
		// mode.
		if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Clear)
		    synpredHelper.Clear(backtracking);
		}
		return ;
	}

	// entry point for rule: alterMaterializedViewActionFull
	public void alterMaterializedViewActionFull_PlPgSql()
	{
		try
		{
			int alt335 = 2;
			int LA335_0 = input.LA(1);

			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1549, true, suppressEmanateTokens ? null : PHRASE_ARRAY_551);

			// These six tokens are the same six that `alterMaterializedViewAction_PlPgSql` accepts
			// as its first token, so the choice needs only one token of lookahead.
			if ( (LA335_0 == 137 || LA335_0 == 264 || LA335_0 == 901 || LA335_0 == 1104 || LA335_0 == 1111 || LA335_0 == 1167) )
			{
				alt335 = 1;
			}
			else if ( (LA335_0 == 383) )
			{
				// Token 383 routes to the extension-dependency form instead of an ordinary action.
				alt335 = 2;
			}
			else
			{
				// Decision 1025 is reported when the next token is neither one of the six action
				// tokens nor 383.
				NoViableAltException nvae =
					new NoViableAltException("", 1025, 0, input);
				ConfirmLookAheadTokens(-1, false);

				ProcessSyntaxError(nvae);
				return;
			}
			switch (alt335)
			{
			case 1:
				{
				PushFollow(FOLLOW_alterMaterializedViewAction_in_alterMaterializedViewActionFull_PlPgSql30707);
				alterMaterializedViewAction();
				EmanateFollowTokens(-1, FOLLOW_alterMaterializedViewAction_in_alterMaterializedViewActionFull_PlPgSql30707, PHRASE_FOLLOW_alterMaterializedViewAction_in_alterMaterializedViewActionFull_PlPgSql30707);
				followingStackPointer_--;
				if (failed) return ;
				}
				break;
			case 2:
				{
				PushFollow(FOLLOW_dependsExtensionAction_in_alterMaterializedViewActionFull_PlPgSql30712);
				dependsExtensionAction();
				EmanateFollowTokens(-1, FOLLOW_dependsExtensionAction_in_alterMaterializedViewActionFull_PlPgSql30712, PHRASE_FOLLOW_dependsExtensionAction_in_alterMaterializedViewActionFull_PlPgSql30712);
				followingStackPointer_--;
				if (failed) return ;
				}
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
		if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Clear)
		    synpredHelper.Clear(backtracking);
		}
		return ;
	}

	// entry point for rule: alterMaterializedViewAction
	public void alterMaterializedViewAction_PlPgSql()
	{

		try
		{
			// The initial value 4 is overwritten on every path that reaches the second switch;
			// paths with no match return first.
			int alt337 = 4;
			int LA337_0 = input.LA(1);

			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1550, true, suppressEmanateTokens ? null : PHRASE_ARRAY_552);

			// Tokens 1104 and 1167 can each begin two different actions, so for them the choice
			// also looks at the second token.
			switch ( LA337_0 )
			{
			case 1104:
				{
				// `LA(2)` peeks at the token after the current one, still without consuming
				// anything.
				int LA337_1 = input.LA(2);

				// The offset 1 here, versus -1 elsewhere, matches the second-token lookahead being
				// examined.
				EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_1551, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

				// For example, 1104 followed by 1278 picks `renameAction`. By contrast, 1104
				// followed by 271 or the `MetaIdentifier` token picks `renameColumnAction`, whose
				// `_PlPgSql` form reads 1104, optional 271, an identifier, 1278 and a declaration.
				if ( (LA337_1 == 1278) )
				{
					alt337 = 1;
				}
				else if ( (LA337_1 == MetaIdentifier(2, CHECK_ARRAY_1552) || LA337_1 == 271) )
				{
					alt337 = 3;
				}
				else
				{
					NoViableAltException nvae =
						new NoViableAltException("", 1027, 1, input);
					// This error concerns the second token, so `ConfirmLookAheadTokens` receives 1
					// rather than -1.
					ConfirmLookAheadTokens(1, false);

					ProcessSyntaxError(nvae);
					return;
				}
				}

				break;
			case 1167:
				{
				int LA337_2 = input.LA(2);

				EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_1553, true, suppressEmanateTokens ? null : PHRASE_ARRAY_553);

				// After 1167, a following 73 or 1405 sends the input to the base action list,
				// where `alterMaterializedViewActionBase` accepts 1167.
				if ( (LA337_2 == 73 || LA337_2 == 1405) )
				{
					alt337 = 4;
				}
				else if ( (LA337_2 == 1143) )
				{
					// Token 1167 followed by 1143 selects `changeSchemaAction`.
					alt337 = 2;
				}
				else
				{
					NoViableAltException nvae =
						new NoViableAltException("", 1027, 2, input);
					ConfirmLookAheadTokens(1, false);

					ProcessSyntaxError(nvae);
					return;
				}
				}

				break;
			// These four first tokens always start a base action, so no second token is needed.
			case 137:
			case 264:
			case 901:
			case 1111:
				alt337 = 4;
				break;
			default:
				{
				NoViableAltException nvae =
					new NoViableAltException("", 1027, 0, input);
				ConfirmLookAheadTokens(-1, false);

				ProcessSyntaxError(nvae);
				return;
				}
			}
			switch (alt337)
			{
			case 1:
				{
				{
				PushFollow(FOLLOW_renameAction_in_alterMaterializedViewAction_PlPgSql30723);
				renameAction();
				EmanateFollowTokens(-1, FOLLOW_renameAction_in_alterMaterializedViewAction_PlPgSql30723, PHRASE_FOLLOW_renameAction_in_alterMaterializedViewAction_PlPgSql30723);
				followingStackPointer_--;
				if (failed) return ;
				}

				}
				break;
			case 2:
				{
				{
				PushFollow(FOLLOW_changeSchemaAction_in_alterMaterializedViewAction_PlPgSql30728);
				changeSchemaAction();
				EmanateFollowTokens(-1, FOLLOW_changeSchemaAction_in_alterMaterializedViewAction_PlPgSql30728, PHRASE_FOLLOW_changeSchemaAction_in_alterMaterializedViewAction_PlPgSql30728);
				followingStackPointer_--;
				if (failed) return ;
				}

				}
				break;
			case 3:
				{
				{
				PushFollow(FOLLOW_renameColumnAction_in_alterMaterializedViewAction_PlPgSql30733);
				renameColumnAction();
				EmanateFollowTokens(-1, FOLLOW_renameColumnAction_in_alterMaterializedViewAction_PlPgSql30733, PHRASE_FOLLOW_renameColumnAction_in_alterMaterializedViewAction_PlPgSql30733);
				followingStackPointer_--;
				if (failed) return ;
				}

				}
				break;
			case 4:
				{
				{
				PushFollow(FOLLOW_alterMaterializedViewActionBase_in_alterMaterializedViewAction_PlPgSql30738);
				alterMaterializedViewActionBase();
				EmanateFollowTokens(-1, FOLLOW_alterMaterializedViewActionBase_in_alterMaterializedViewAction_PlPgSql30738, PHRASE_FOLLOW_alterMaterializedViewActionBase_in_alterMaterializedViewAction_PlPgSql30738);
				followingStackPointer_--;
				if (failed) return ;
				// Parses a list of base actions separated by token 77. For example, `base 77 base
				// 77 base` calls the sub-rule three times, and the loop ends at the first token
				// that is not 77.
				do
				{
					int alt336 = 2;
					int LA336_0 = input.LA(1);

					EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1554, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

					if ( (LA336_0 == 77) )
					{
						alt336 = 1;
					}

					else
					{
						// In `Clear` recovery mode the pending lookahead is confirmed before the
						// loop exits, which does not happen in other modes.
						if (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Clear)
							ConfirmLookAheadTokens(-1, true);
					}

					if (alt336 != 1)
						break;

					// Consumes the separator before the next base action; a `Match` failure
					// returns immediately.
					Match(input,77,FOLLOW_77_in_alterMaterializedViewAction_PlPgSql30741, PHRASE_FOLLOW_77_in_alterMaterializedViewAction_PlPgSql30741); if (failed) return ;
					PushFollow(FOLLOW_alterMaterializedViewActionBase_in_alterMaterializedViewAction_PlPgSql30743);
					alterMaterializedViewActionBase();
					EmanateFollowTokens(-1, FOLLOW_alterMaterializedViewActionBase_in_alterMaterializedViewAction_PlPgSql30743, PHRASE_FOLLOW_alterMaterializedViewActionBase_in_alterMaterializedViewAction_PlPgSql30743);
					followingStackPointer_--;
					if (failed) return ;
				} while (true);

				}

				}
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
		if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Clear)
		    synpredHelper.Clear(backtracking);
		}
		return ;
	}

	// entry point for rule: renameColumnAction
	public void renameColumnAction_PlPgSql()
	{
		try
		{
			{
			// The accepted sequence is 1104, then an optional 271, an identifier, 1278 and a
			// declaration; each `Match` is followed by a `failed` check.
			Match(input,1104,FOLLOW_1104_in_renameColumnAction_PlPgSql30756, PHRASE_FOLLOW_1104_in_renameColumnAction_PlPgSql30756); if (failed) return ;
			int alt338 = 2;
			int LA338_0 = input.LA(1);

			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1555, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

			// Only token 271 triggers the optional match. Any other token leaves `alt338` at 2,
			// and parsing moves straight to the identifier.
			if ( (LA338_0 == 271) )
			{
				alt338 = 1;
			}
			else
			{
				if (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Clear)
					ConfirmLookAheadTokens(-1, true);
			}

			if (alt338 == 1)
			{
				{
				Match(input,271,FOLLOW_271_in_renameColumnAction_PlPgSql30758, PHRASE_FOLLOW_271_in_renameColumnAction_PlPgSql30758); if (failed) return ;
				}
			}

			Match(input,Identifier,FOLLOW_Identifier_in_renameColumnAction_PlPgSql30761, PHRASE_FOLLOW_Identifier_in_renameColumnAction_PlPgSql30761); if (failed) return ;
			Match(input,1278,FOLLOW_1278_in_renameColumnAction_PlPgSql30763, PHRASE_FOLLOW_1278_in_renameColumnAction_PlPgSql30763); if (failed) return ;
			Match(input,Declaration,FOLLOW_Declaration_in_renameColumnAction_PlPgSql30765, PHRASE_FOLLOW_Declaration_in_renameColumnAction_PlPgSql30765); if (failed) return ;
			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input, re);
		}
		finally
		{
		if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Clear)
		    synpredHelper.Clear(backtracking);
		}
		return ;
	}

	// entry point for rule: alterMaterializedViewActionBase
	public void alterMaterializedViewActionBase_PlPgSql()
	{
		try
		{
			int alt340 = 2;
			int LA340_0 = input.LA(1);

			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1556, true, suppressEmanateTokens ? null : PHRASE_ARRAY_554);

			// Token 137 opens the column-level branch. The other four tokens are handed whole to
			// `alterTableActionBase`.
			if ( (LA340_0 == 137) )
			{
				alt340 = 1;
			}
			else if ( (LA340_0 == 264 || LA340_0 == 901 || LA340_0 == 1111 || LA340_0 == 1167) )
			{
				alt340 = 2;
			}
			else
			{
				NoViableAltException nvae =
					new NoViableAltException("", 1030, 0, input);
				ConfirmLookAheadTokens(-1, false);

				ProcessSyntaxError(nvae);
				return;
			}
			switch (alt340)
			{
			case 1:
				{
				// The column branch reads 137, an optional 271 and an identifier, then delegates
				// the rest to `alterColumnActionBase`.
				Match(input,137,FOLLOW_137_in_alterMaterializedViewActionBase_PlPgSql30776, PHRASE_FOLLOW_137_in_alterMaterializedViewActionBase_PlPgSql30776); if (failed) return ;
				int alt339 = 2;
				int LA339_0 = input.LA(1);

				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1557, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

				// The optional 271 is tested with a single token of lookahead, in the same way as
				// in `renameColumnAction_PlPgSql`.
				if ( (LA339_0 == 271) )
				{
					alt339 = 1;
				}
				else
				{
					if (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Clear)
						ConfirmLookAheadTokens(-1, true);
				}

				if (alt339 == 1)
				{
					{
					Match(input,271,FOLLOW_271_in_alterMaterializedViewActionBase_PlPgSql30778, PHRASE_FOLLOW_271_in_alterMaterializedViewActionBase_PlPgSql30778); if (failed) return ;
					}
				}

				Match(input,Identifier,FOLLOW_Identifier_in_alterMaterializedViewActionBase_PlPgSql30781, PHRASE_FOLLOW_Identifier_in_alterMaterializedViewActionBase_PlPgSql30781); if (failed) return ;
				PushFollow(FOLLOW_alterColumnActionBase_in_alterMaterializedViewActionBase_PlPgSql30783);
				alterColumnActionBase();
				EmanateFollowTokens(-1, FOLLOW_alterColumnActionBase_in_alterMaterializedViewActionBase_PlPgSql30783, PHRASE_FOLLOW_alterColumnActionBase_in_alterMaterializedViewActionBase_PlPgSql30783);
				followingStackPointer_--;
				if (failed) return ;
				}
				break;
			case 2:
				{
				PushFollow(FOLLOW_alterTableActionBase_in_alterMaterializedViewActionBase_PlPgSql30788);
				alterTableActionBase();
				EmanateFollowTokens(-1, FOLLOW_alterTableActionBase_in_alterMaterializedViewActionBase_PlPgSql30788, PHRASE_FOLLOW_alterTableActionBase_in_alterMaterializedViewActionBase_PlPgSql30788);
				followingStackPointer_--;
				if (failed) return ;
				}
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
		if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Clear)
		    synpredHelper.Clear(backtracking);
		}
		return ;
	}

	// entry point for rule: alterProcedureStatement
	public void alterProcedureStatement_PlPgSql()
	{
		// This call sits outside the try, so anything it throws bypasses this method's catch and
		// finally blocks.
		CheckClauseSupport("CreateProcedureStatementSupport");
		string procedureName = null;

		try
		{
			{
			// Token 1037 is matched before any action, so the completion context below is added
			// only once it has been consumed.
			Match(input,1037,FOLLOW_1037_in_alterProcedureStatement_PlPgSql30805, PHRASE_FOLLOW_1037_in_alterProcedureStatement_PlPgSql30805); if (failed) return ;
			if ( (backtracking==0) )
			{
			 // Adds the `DDLProcedure` completion context with the value from `TE(-1)`, again only
			 // outside speculative parsing.
			 Do((uint)DoActions.AddCompletionContext, Devart.DbForge.SqlComplete.CodeContexts.DDLProcedure, TE(-1) ); 
			}
			PushFollow(FOLLOW_schemaObjectName_in_alterProcedureStatement_PlPgSql30813);
			procedureName = schemaObjectName();
			EmanateFollowTokens(-1, FOLLOW_schemaObjectName_in_alterProcedureStatement_PlPgSql30813, PHRASE_FOLLOW_schemaObjectName_in_alterProcedureStatement_PlPgSql30813);
			followingStackPointer_--;
			if (failed) return ;
			if ( (backtracking==0) )
			{
			 // The procedure is marked right after its name, before the parameter list and action
			 // are parsed. A later failure therefore still leaves the mark in place, unlike the
			 // materialized-view method, which marks at the end.
			 Do((uint)DoActions.MarkObject, procedureName, Devart.DbForge.DeclarationRepository.DeclarationType.Procedure, Devart.DbForge.LanguageService.DdlAction.Alter); 
			}
			int alt341 = 2;
			int LA341_0 = input.LA(1);

			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1558, true, suppressEmanateTokens ? null : PHRASE_ARRAY_555);

			// A parameter list is parsed only when the next token is 73; otherwise the parser goes
			// directly to the action.
			if ( (LA341_0 == 73) )
			{
				alt341 = 1;
			}
			else
			{
				if (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Clear)
					ConfirmLookAheadTokens(-1, true);
			}

			if (alt341 == 1)
			{
				{
				PushFollow(FOLLOW_routineParameters_in_alterProcedureStatement_PlPgSql30821);
				routineParameters();
				EmanateFollowTokens(-1, FOLLOW_routineParameters_in_alterProcedureStatement_PlPgSql30821, PHRASE_FOLLOW_routineParameters_in_alterProcedureStatement_PlPgSql30821);
				followingStackPointer_--;
				if (failed) return ;
				}
			}

			PushFollow(FOLLOW_alterProcedureAction_in_alterProcedureStatement_PlPgSql30824);
			alterProcedureAction();
			EmanateFollowTokens(-1, FOLLOW_alterProcedureAction_in_alterProcedureStatement_PlPgSql30824, PHRASE_FOLLOW_alterProcedureAction_in_alterProcedureStatement_PlPgSql30824);
			followingStackPointer_--;
			if (failed) return ;
			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input, re);
		}
		finally
		{
		if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Clear)
		    synpredHelper.Clear(backtracking);
		}
		return ;
	}

	// entry point for rule: alterProcedureAction
	public void alterProcedureAction_PlPgSql()
	{

		try
		{
			int alt344 = 3;
			int LA344_0 = input.LA(1);

			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1559, true, suppressEmanateTokens ? null : PHRASE_ARRAY_556);

			// The first token decides among attribute list (1), base action (2) and extension
			// dependency (3). Token 1167 needs the second token to tell attribute from base
			// action.
			switch ( LA344_0 )
			{
			case 458:
			case 1111:
			case 1153:
				alt344 = 1;
				break;
			case 1167:
				{
				int LA344_2 = input.LA(2);

				EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_1560, true, suppressEmanateTokens ? null : PHRASE_ARRAY_557);

				// Token 1167 followed by 1143 is a base action. Followed by 1151, 1268 or the
				// `MetaIdentifier` token, it starts the attribute list.
				if ( (LA344_2 == 1143) )
				{
					alt344 = 2;
				}
				else if ( (LA344_2 == MetaIdentifier(2, CHECK_ARRAY_1561) || LA344_2 == 1151 || LA344_2 == 1268) )
				{
					alt344 = 1;
				}
				else
				{
					NoViableAltException nvae =
						new NoViableAltException("", 1034, 2, input);
					ConfirmLookAheadTokens(1, false);

					ProcessSyntaxError(nvae);
					return;
				}
				}

				break;
			case 901:
			case 1104:
				alt344 = 2;
				break;
			case 383:
				alt344 = 3;
				break;
			default:
				{
				NoViableAltException nvae =
					new NoViableAltException("", 1034, 0, input);
				ConfirmLookAheadTokens(-1, false);

				ProcessSyntaxError(nvae);
				return;
				}
			}
			switch (alt344)
			{
			case 1:
				{
				{
				// `cnt342` counts parsed attributes, and the loop demands at least one. For
				// example, `458 1111 X` parses two attributes and exits with `cnt342` equal to 2.
				int cnt342 = 0;
				do
				{
					int alt342 = 2;
					int LA342_0 = input.LA(1);

					EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1562, true, suppressEmanateTokens ? null : PHRASE_ARRAY_558);

					// Inside the loop, 1167 is taken as an attribute without rechecking the second
					// token. That check was made only before the first attribute.
					if ( (LA342_0 == 458 || LA342_0 == 1111 || LA342_0 == 1153 || LA342_0 == 1167) )
					{
						alt342 = 1;
					}

					else
					{
						if (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Clear)
							ConfirmLookAheadTokens(-1, true);
					}

					if (alt342 == 1)
					{
						PushFollow(FOLLOW_alterProcedureAttributes_in_alterProcedureAction_PlPgSql30835);
						alterProcedureAttributes();
						EmanateFollowTokens(-1, FOLLOW_alterProcedureAttributes_in_alterProcedureAction_PlPgSql30835, PHRASE_FOLLOW_alterProcedureAttributes_in_alterProcedureAction_PlPgSql30835);
						followingStackPointer_--;
						if (failed) return ;
					}
					else
					{
						if (cnt342 >= 1)
							break;

						// With no first attribute during speculative parsing, the method only sets
						// `failed` and returns, leaving the decision to the caller. At the top
						// level it reports `EarlyExitException` 1032 instead.
						if (backtracking > 0)
						{
							failed = true;
							return ;
						}
						EarlyExitException eee = new EarlyExitException(1032, input);
						ProcessSyntaxError(eee); return ;
					}
					cnt342++;
				} while (true);

				int alt343 = 2;
				int LA343_0 = input.LA(1);

				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1563, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

				// After the attribute list, a single optional token 1113 may follow.
				if ( (LA343_0 == 1113) )
				{
					alt343 = 1;
				}
				else
				{
					if (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Clear)
						ConfirmLookAheadTokens(-1, true);
				}

				if (alt343 == 1)
				{
					{
					Match(input,1113,FOLLOW_1113_in_alterProcedureAction_PlPgSql30838, PHRASE_FOLLOW_1113_in_alterProcedureAction_PlPgSql30838); if (failed) return ;
					}
				}

				}

				}
				break;
			case 2:
				{
				// Tokens 901 and 1104, or 1167 followed by 1143, are handed to `alterActionBase`.
				PushFollow(FOLLOW_alterActionBase_in_alterProcedureAction_PlPgSql30844);
				alterActionBase();
				EmanateFollowTokens(-1, FOLLOW_alterActionBase_in_alterProcedureAction_PlPgSql30844, PHRASE_FOLLOW_alterActionBase_in_alterProcedureAction_PlPgSql30844);
				followingStackPointer_--;
				if (failed) return ;
				}
				break;
			case 3:
				{
				// Token 383 selects the extension-dependency form, as in
				// `alterMaterializedViewActionFull_PlPgSql`.
				PushFollow(FOLLOW_dependsExtensionAction_in_alterProcedureAction_PlPgSql30849);
				dependsExtensionAction();
				EmanateFollowTokens(-1, FOLLOW_dependsExtensionAction_in_alterProcedureAction_PlPgSql30849, PHRASE_FOLLOW_dependsExtensionAction_in_alterProcedureAction_PlPgSql30849);
				followingStackPointer_--;
				if (failed) return ;
				}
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
		if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Clear)
		    synpredHelper.Clear(backtracking);
		}
		return ;
	}

} // RedShiftPlParser
