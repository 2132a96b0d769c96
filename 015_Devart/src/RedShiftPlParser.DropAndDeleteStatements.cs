/*
 * Parser rules for Redshift PL that read routine parameter lists, DROP PROCEDURE, DROP statements
 * for schema and table objects, and the DML dispatch into DELETE, INSERT and UPDATE. Each rule
 * reads one lookahead token with input.LA(1) to choose between alternatives or optional parts,
 * then calls sub-rules between PushFollow and a decrement of followingStackPointer_. The shared
 * failed flag stops each rule at its first unmatched step. Formatting and Do hooks run only when
 * backtracking is 0, so speculative parses leave no side effects. Every rule's finally clears
 * synpredHelper at the outer level when errors are logged and recovered from.
 */
using Antlr.Runtime;
using Antlr.Runtime.Tree;
using Devart.DbForge;
using Devart.DbForge.SqlComplete;
using Devart.Shell;
using Devart.DbForge.SqlParserObjects;
using Devart.DbForge.LanguageService;
using Devart.DbForge.LanguageService.PgSql;
using Devart.DbForge.DeclarationRepository;

public partial class RedShiftPlParser : PgSqlParserBase
{
	public void routineParameters()
	{
		bool flag = true;
		StartDataTypeContext(true);
		if (backtracking == 0)
		{
			StartFormatRoutineParameters();
		}
		try
		{
			Match(input, 73, FOLLOW_73_in_routineParameters11741, PHRASE_FOLLOW_73_in_routineParameters11741);
			if (failed)
			{
				return;
			}
			// 2 means "skip the optional list" and becomes 1 only on a matching lookahead. For
			// example, a lookahead of 120 passes IsRoutineParameterStartToken, so num = 1 and the
			// list is parsed.
			int num = 2;
			int num2 = input.LA(1);
			// Reports the set of tokens that may come next at this decision point, unless emission
			// is suppressed, in which case both arrays are passed as null.
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_678, true, suppressEmanateTokens ? null : PHRASE_ARRAY_272);
			if (num2 == MetaIdentifier(1, CHECK_ARRAY_679) || num2 == MetaIdentifier(1, CHECK_ARRAY_680) || IsRoutineParameterStartToken(num2))
			{
				num = 1;
			}
			else if (recoveryMode == SyntaxErrorRecoveryMode.LogAndRecover)
			{
				// In log-and-recover mode a lookahead that starts no parameter is confirmed here,
				// and parsing falls through to expect token 74 directly.
				ConfirmLookAheadTokens(-1, true);
			}
			if (num == 1)
			{
				PushFollow(FOLLOW_routineParameterList_in_routineParameters11744);
				routineParameterList();
				EmanateFollowTokens(-1, FOLLOW_routineParameterList_in_routineParameters11744, PHRASE_FOLLOW_routineParameterList_in_routineParameters11744);
				followingStackPointer_--;
				if (failed)
				{
					return;
				}
				if (backtracking == 0)
				{
					// Only cleared outside backtracking, which matches the guard on the WS call
					// below. A speculative pass never reaches that call anyway.
					flag = false;
				}
			}
			if (backtracking == 0 && flag)
			{
				WS("ProcedureFunction_Parameters_InsertSpaceWithinEmptyParametersListBraces");
			}
			Match(input, 74, FOLLOW_74_in_routineParameters11756, PHRASE_FOLLOW_74_in_routineParameters11756);
			if (failed)
			{
				return;
			}
			// Reached only after both tokens 73 and 74 have matched, so a failed parse never
			// triggers this hook.
			Do(131077u, new object[0]);
		}
		catch (RecognitionException ex)
		{
			// A thrown recognition error is reported first and then recovered from, so the method
			// returns normally and callers go on to check failed.
			ReportError(ex);
			Recover(input, ex);
		}
		finally
		{
			// The finally runs on every exit, including the early returns on failed, which keeps
			// the formatting bracket closed.
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.LogAndRecover)
			{
				synpredHelper.Clear(backtracking);
			}
			if (backtracking == 0)
			{
				EndFormatRoutineParameters();
			}
		}
	}

	/// <summary>
	/// Lists the extra token types that may begin a routine parameter, alongside the two
	/// MetaIdentifier checks in routineParameters. Adding a type here makes routineParameters enter
	/// routineParameterList for it. Any other type returns false, so the list is skipped and token
	/// 74 is expected next.
	/// </summary>
	private static bool IsRoutineParameterStartToken(int token)
	{
		switch (token)
		{
		case 120:
		case 122:
		case 146:
		case 147:
		case 148:
		case 149:
		case 150:
		case 202:
		case 203:
		case 206:
		case 210:
		case 213:
		case 215:
		case 216:
		case 226:
		case 249:
		case 251:
		case 259:
		case 260:
		case 318:
		case 348:
		case 351:
		case 367:
		case 404:
		case 443:
		case 470:
		case 501:
		case 502:
		case 503:
		case 542:
		case 574:
		case 584:
		case 588:
		case 602:
		case 609:
		case 610:
		case 611:
		case 612:
		case 613:
		case 614:
		case 615:
		case 616:
		case 623:
		case 696:
		case 713:
		case 738:
		case 755:
		case 775:
		case 778:
		case 779:
		case 805:
		case 817:
		case 819:
		case 821:
		case 863:
		case 866:
		case 874:
		case 876:
		case 880:
		case 892:
		case 912:
		case 965:
		case 1018:
		case 1020:
		case 1065:
		case 1067:
		case 1070:
		case 1074:
		case 1075:
		case 1076:
		case 1081:
		case 1082:
		case 1083:
		case 1084:
		case 1085:
		case 1096:
		case 1097:
		case 1100:
		case 1160:
		case 1187:
		case 1188:
		case 1189:
		case 1263:
		case 1267:
		case 1268:
		case 1270:
		case 1271:
		case 1272:
		case 1277:
		case 1322:
		case 1323:
		case 1324:
		case 1325:
		case 1326:
		case 1331:
		case 1374:
		case 1382:
		case 1383:
		case 1385:
		case 1391:
		case 1410:
		case 1414:
			return true;
		default:
			return false;
		}
	}

	/// <summary>
	/// Parses one routineParameter, then repeats token 77 plus another routineParameter for as long
	/// as the lookahead is 77. The value returned by StartFormatRoutineParamList is handed to
	/// EndFormatRoutineParamList in the finally, together with this rule as a method group.
	/// </summary>
	public void routineParameterList()
	{
		bool value = StartFormatRoutineParamList();
		try
		{
			PushFollow(FOLLOW_routineParameter_in_routineParameterList11773);
			routineParameter();
			EmanateFollowTokens(-1, FOLLOW_routineParameter_in_routineParameterList11773, PHRASE_FOLLOW_routineParameter_in_routineParameterList11773);
			followingStackPointer_--;
			if (!failed)
			{
				// The loop ends when the lookahead is not 77 or a parameter fails. For example,
				// param 77 param 77 param yields three parameters, and the loop exits on the token
				// after the third.
				do
				{
					int num = 2;
					int num2 = input.LA(1);
					EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_681, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
					if (num2 == 77)
					{
						num = 1;
					}
					else if (recoveryMode == SyntaxErrorRecoveryMode.LogAndRecover)
					{
						ConfirmLookAheadTokens(-1, true);
					}
					if (num != 1)
					{
						break;
					}
					if (backtracking == 0)
					{
						// Runs once per separator before it is matched, so n parameters produce n
						// - 1 stack items, and none are produced during backtracking.
						AddStackItem();
					}
					Match(input, 77, FOLLOW_77_in_routineParameterList11778, PHRASE_FOLLOW_77_in_routineParameterList11778);
					if (failed)
					{
						return;
					}
					PushFollow(FOLLOW_routineParameter_in_routineParameterList11780);
					routineParameter();
					EmanateFollowTokens(-1, FOLLOW_routineParameter_in_routineParameterList11780, PHRASE_FOLLOW_routineParameter_in_routineParameterList11780);
					followingStackPointer_--;
				}
				while (!failed);
			}
		}
		catch (RecognitionException ex)
		{
			ReportError(ex);
			Recover(input, ex);
		}
		finally
		{
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.LogAndRecover)
			{
				synpredHelper.Clear(backtracking);
			}
			EndFormatRoutineParamList(value, routineParameterList);
		}
	}

	/// <summary>
	/// Checks clause support before any token is consumed. It then matches token 1037, fires the Do
	/// hook (outside backtracking) and delegates the rest to dropRoutines.
	/// </summary>
	public void dropProcedure()
	{
		CheckClauseSupport("CreateProcedureStatementSupport");
		try
		{
			Match(input, 1037, FOLLOW_1037_in_dropProcedure11804, PHRASE_FOLLOW_1037_in_dropProcedure11804);
			if (!failed)
			{
				if (backtracking == 0)
				{
					// Runs after token 1037 is consumed and before dropRoutines, so the hook sees
					// the procedure context before any routine names are parsed.
					Do(131075u, CodeContexts.Procedure, TE(-1));
				}
				PushFollow(FOLLOW_dropRoutines_in_dropProcedure11808);
				dropRoutines();
				EmanateFollowTokens(-1, FOLLOW_dropRoutines_in_dropProcedure11808, PHRASE_FOLLOW_dropRoutines_in_dropProcedure11808);
				followingStackPointer_--;
				if (!failed)
				{
					return;
				}
			}
		}
		catch (RecognitionException ex)
		{
			ReportError(ex);
			Recover(input, ex);
			return;
		}
		finally
		{
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.LogAndRecover)
			{
				synpredHelper.Clear(backtracking);
			}
		}
	}

	/// <summary>
	/// Drops a single object: an optional ifExists when the lookahead is 569, a required
	/// schemaObjectName, then an optional dropOption.
	/// </summary>
	public void dropSchemaObject()
	{
		try
		{
			int num = 2;
			int num2 = input.LA(1);
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_682, true, suppressEmanateTokens ? null : PHRASE_ARRAY_273);
			if (num2 == 569)
			{
				num = 1;
			}
			else if (recoveryMode == SyntaxErrorRecoveryMode.LogAndRecover)
			{
				ConfirmLookAheadTokens(-1, true);
			}
			if (num == 1)
			{
				PushFollow(FOLLOW_ifExists_in_dropSchemaObject11819);
				ifExists();
				EmanateFollowTokens(-1, FOLLOW_ifExists_in_dropSchemaObject11819, PHRASE_FOLLOW_ifExists_in_dropSchemaObject11819);
				followingStackPointer_--;
				if (failed)
				{
					return;
				}
			}
			PushFollow(FOLLOW_schemaObjectName_in_dropSchemaObject11822);
			schemaObjectName();
			EmanateFollowTokens(-1, FOLLOW_schemaObjectName_in_dropSchemaObject11822, PHRASE_FOLLOW_schemaObjectName_in_dropSchemaObject11822);
			followingStackPointer_--;
			if (failed)
			{
				return;
			}
			int num3 = 2;
			int num4 = input.LA(1);
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_683, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
			if (num4 == 237 || num4 == 1113)
			{
				num3 = 1;
			}
			else if (recoveryMode == SyntaxErrorRecoveryMode.LogAndRecover)
			{
				ConfirmLookAheadTokens(-1, true);
			}
			if (num3 == 1)
			{
				PushFollow(FOLLOW_dropOption_in_dropSchemaObject11824);
				dropOption();
				EmanateFollowTokens(-1, FOLLOW_dropOption_in_dropSchemaObject11824, PHRASE_FOLLOW_dropOption_in_dropSchemaObject11824);
				followingStackPointer_--;
				if (failed)
				{
					return;
				}
			}
		}
		catch (RecognitionException ex)
		{
			ReportError(ex);
			Recover(input, ex);
		}
		finally
		{
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.LogAndRecover)
			{
				synpredHelper.Clear(backtracking);
			}
		}
	}

	/// <summary>
	/// Same shape as dropSchemaObject, except that the required part is schemaObjects. This lets
	/// one statement name several objects between the optional ifExists and the optional
	/// dropOption.
	/// </summary>
	public void multipleDropSchemaObjects()
	{
		try
		{
			int num = 2;
			int num2 = input.LA(1);
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_684, true, suppressEmanateTokens ? null : PHRASE_ARRAY_274);
			if (num2 == 569)
			{
				num = 1;
			}
			else if (recoveryMode == SyntaxErrorRecoveryMode.LogAndRecover)
			{
				ConfirmLookAheadTokens(-1, true);
			}
			if (num == 1)
			{
				PushFollow(FOLLOW_ifExists_in_multipleDropSchemaObjects11836);
				ifExists();
				EmanateFollowTokens(-1, FOLLOW_ifExists_in_multipleDropSchemaObjects11836, PHRASE_FOLLOW_ifExists_in_multipleDropSchemaObjects11836);
				followingStackPointer_--;
				if (failed)
				{
					return;
				}
			}
			PushFollow(FOLLOW_schemaObjects_in_multipleDropSchemaObjects11839);
			schemaObjects();
			EmanateFollowTokens(-1, FOLLOW_schemaObjects_in_multipleDropSchemaObjects11839, PHRASE_FOLLOW_schemaObjects_in_multipleDropSchemaObjects11839);
			followingStackPointer_--;
			if (failed)
			{
				return;
			}
			int num3 = 2;
			int num4 = input.LA(1);
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_685, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
			if (num4 == 237 || num4 == 1113)
			{
				num3 = 1;
			}
			else if (recoveryMode == SyntaxErrorRecoveryMode.LogAndRecover)
			{
				ConfirmLookAheadTokens(-1, true);
			}
			if (num3 == 1)
			{
				PushFollow(FOLLOW_dropOption_in_multipleDropSchemaObjects11841);
				dropOption();
				EmanateFollowTokens(-1, FOLLOW_dropOption_in_multipleDropSchemaObjects11841, PHRASE_FOLLOW_dropOption_in_multipleDropSchemaObjects11841);
				followingStackPointer_--;
				if (failed)
				{
					return;
				}
			}
		}
		catch (RecognitionException ex)
		{
			ReportError(ex);
			Recover(input, ex);
		}
		finally
		{
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.LogAndRecover)
			{
				synpredHelper.Clear(backtracking);
			}
		}
	}

	/// <summary>
	/// Requires an Identifier and token 878 ahead of the schemaObjectName. The optional ifExists
	/// comes before them and the optional dropOption after. Each step returns at once when failed
	/// is set.
	/// </summary>
	public void dropTableObject()
	{
		try
		{
			int num = 2;
			int num2 = input.LA(1);
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_686, true, suppressEmanateTokens ? null : PHRASE_ARRAY_275);
			if (num2 == 569)
			{
				num = 1;
			}
			else if (recoveryMode == SyntaxErrorRecoveryMode.LogAndRecover)
			{
				ConfirmLookAheadTokens(-1, true);
			}
			if (num == 1)
			{
				PushFollow(FOLLOW_ifExists_in_dropTableObject11853);
				ifExists();
				EmanateFollowTokens(-1, FOLLOW_ifExists_in_dropTableObject11853, PHRASE_FOLLOW_ifExists_in_dropTableObject11853);
				followingStackPointer_--;
				if (failed)
				{
					return;
				}
			}
			Match(input, Identifier, FOLLOW_Identifier_in_dropTableObject11856, PHRASE_FOLLOW_Identifier_in_dropTableObject11856);
			if (failed)
			{
				return;
			}
			Match(input, 878, FOLLOW_878_in_dropTableObject11858, PHRASE_FOLLOW_878_in_dropTableObject11858);
			if (failed)
			{
				return;
			}
			PushFollow(FOLLOW_schemaObjectName_in_dropTableObject11860);
			schemaObjectName();
			EmanateFollowTokens(-1, FOLLOW_schemaObjectName_in_dropTableObject11860, PHRASE_FOLLOW_schemaObjectName_in_dropTableObject11860);
			followingStackPointer_--;
			if (failed)
			{
				return;
			}
			int num3 = 2;
			int num4 = input.LA(1);
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_687, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
			if (num4 == 237 || num4 == 1113)
			{
				num3 = 1;
			}
			else if (recoveryMode == SyntaxErrorRecoveryMode.LogAndRecover)
			{
				ConfirmLookAheadTokens(-1, true);
			}
			if (num3 == 1)
			{
				PushFollow(FOLLOW_dropOption_in_dropTableObject11862);
				dropOption();
				EmanateFollowTokens(-1, FOLLOW_dropOption_in_dropTableObject11862, PHRASE_FOLLOW_dropOption_in_dropTableObject11862);
				followingStackPointer_--;
				if (failed)
				{
					return;
				}
			}
		}
		catch (RecognitionException ex)
		{
			ReportError(ex);
			Recover(input, ex);
		}
		finally
		{
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.LogAndRecover)
			{
				synpredHelper.Clear(backtracking);
			}
		}
	}

	/// <summary>
	/// Consumes exactly one token, which must be 237 or 1113. Any other lookahead is routed through
	/// ProcessSyntaxError as a mismatched set, without consuming anything.
	/// </summary>
	public void dropOption()
	{
		try
		{
			if (input.LA(1) == 237 || input.LA(1) == 1113)
			{
				EmanateFollowTokens(1, FOLLOW_set_in_dropOption0, PHRASE_FOLLOW_set_in_dropOption0);
				NextToken(CHECK_ARRAY_688);
				// A successful set match ends any error-recovery state and clears failed, so later
				// mismatches are reported again.
				errorRecovery = false;
				failed = false;
			}
			else
			{
				MismatchedSetException ex = new MismatchedSetException(null, input);
				ProcessSyntaxError(ex);
				return;
			}
		}
		catch (RecognitionException ex)
		{
			ReportError(ex);
			Recover(input, ex);
		}
		finally
		{
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.LogAndRecover)
			{
				synpredHelper.Clear(backtracking);
			}
		}
	}

	/// <summary>
	/// Opens a parse node before dispatching on the lookahead: 376 goes to deleteStatement, 605 to
	/// insertStatement and 1363 to updateStatement. The finally closes the node with
	/// CloseNode(true). The early returns inside try yield null, because a return value is fixed
	/// before finally runs. Only the path that reaches the last line returns the closed node.
	/// </summary>
	public IScope dmlStatement()
	{
		IScope result = null;
		EditionLimits = false;
		CreateNode(2, false, VisibilityState.Default);
		if (backtracking == 0)
		{
			Do(262147u, TS(1), ScriptScopeType.ProcedureFunction);
		}
		try
		{
			// The initial 3 is always overwritten by the switch below or bypassed by the early
			// return. For example, a lookahead of 605 sets num = 2 and selects insertStatement.
			int num = 3;
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_689, true, suppressEmanateTokens ? null : PHRASE_ARRAY_276);
			int num2 = input.LA(1);
			switch (num2)
			{
			case 376:
				num = 1;
				break;
			case 605:
				num = 2;
				break;
			default:
				if (num2 != 1363)
				{
					// Any token other than the three statement starts is a no-viable-alternative
					// error at decision 464, reported without throwing.
					NoViableAltException ex = new NoViableAltException("", 464, 0, input);
					ConfirmLookAheadTokens(-1, false);
					ProcessSyntaxError(ex);
					return result;
				}
				num = 3;
				break;
			}
			switch (num)
			{
			case 1:
				PushFollow(FOLLOW_deleteStatement_in_dmlStatement11900);
				deleteStatement();
				EmanateFollowTokens(-1, FOLLOW_deleteStatement_in_dmlStatement11900, PHRASE_FOLLOW_deleteStatement_in_dmlStatement11900);
				followingStackPointer_--;
				if (failed)
				{
					return result;
				}
				break;
			case 2:
				PushFollow(FOLLOW_insertStatement_in_dmlStatement11905);
				insertStatement();
				EmanateFollowTokens(-1, FOLLOW_insertStatement_in_dmlStatement11905, PHRASE_FOLLOW_insertStatement_in_dmlStatement11905);
				followingStackPointer_--;
				if (failed)
				{
					return result;
				}
				break;
			case 3:
				PushFollow(FOLLOW_updateStatement_in_dmlStatement11910);
				updateStatement();
				EmanateFollowTokens(-1, FOLLOW_updateStatement_in_dmlStatement11910, PHRASE_FOLLOW_updateStatement_in_dmlStatement11910);
				followingStackPointer_--;
				if (failed)
				{
					return result;
				}
				break;
			}
		}
		catch (RecognitionException ex2)
		{
			ReportError(ex2);
			Recover(input, ex2);
		}
		finally
		{
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.LogAndRecover)
			{
				synpredHelper.Clear(backtracking);
			}
			result = CloseNode(true);
		}
		return result;
	}

	/// <summary>
	/// Matches token 376 and deleteTarget. It then checks for three optional clauses in a fixed
	/// order: deleteUsingList on 1373, dmlWhereClause on 1396 and returningClause on 1119. Because
	/// each check runs once and in order, 1119 followed by 1396 parses the returning clause and
	/// leaves 1396 to the caller.
	/// </summary>
	public void deleteStatement()
	{
		StartFormatPoint(7);
		try
		{
			Match(input, 376, FOLLOW_376_in_deleteStatement11938, PHRASE_FOLLOW_376_in_deleteStatement11938);
			if (!failed)
			{
				PushFollow(FOLLOW_deleteTarget_in_deleteStatement11940);
				deleteTarget();
				EmanateFollowTokens(-1, FOLLOW_deleteTarget_in_deleteStatement11940, PHRASE_FOLLOW_deleteTarget_in_deleteStatement11940);
				followingStackPointer_--;
				if (!failed)
				{
					int num = 2;
					int num2 = input.LA(1);
					EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_690, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
					// 1373 is the token deleteUsingList matches first, so this test guarantees its
					// opening Match succeeds.
					if (num2 == 1373)
					{
						num = 1;
					}
					else if (recoveryMode == SyntaxErrorRecoveryMode.LogAndRecover)
					{
						ConfirmLookAheadTokens(-1, true);
					}
					if (num == 1)
					{
						PushFollow(FOLLOW_deleteUsingList_in_deleteStatement11942);
						deleteUsingList();
						EmanateFollowTokens(-1, FOLLOW_deleteUsingList_in_deleteStatement11942, PHRASE_FOLLOW_deleteUsingList_in_deleteStatement11942);
						followingStackPointer_--;
						if (failed)
						{
							return;
						}
					}
					int num3 = 2;
					int num4 = input.LA(1);
					EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_691, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
					if (num4 == 1396)
					{
						num3 = 1;
					}
					else if (recoveryMode == SyntaxErrorRecoveryMode.LogAndRecover)
					{
						ConfirmLookAheadTokens(-1, true);
					}
					if (num3 == 1)
					{
						PushFollow(FOLLOW_dmlWhereClause_in_deleteStatement11945);
						dmlWhereClause();
						EmanateFollowTokens(-1, FOLLOW_dmlWhereClause_in_deleteStatement11945, PHRASE_FOLLOW_dmlWhereClause_in_deleteStatement11945);
						followingStackPointer_--;
						if (failed)
						{
							return;
						}
					}
					int num5 = 2;
					int num6 = input.LA(1);
					EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_692, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
					if (num6 == 1119)
					{
						num5 = 1;
					}
					else if (recoveryMode == SyntaxErrorRecoveryMode.LogAndRecover)
					{
						ConfirmLookAheadTokens(-1, true);
					}
					if (num5 == 1)
					{
						PushFollow(FOLLOW_returningClause_in_deleteStatement11948);
						returningClause();
						EmanateFollowTokens(-1, FOLLOW_returningClause_in_deleteStatement11948, PHRASE_FOLLOW_returningClause_in_deleteStatement11948);
						followingStackPointer_--;
						if (failed)
						{
							return;
						}
					}
					if (backtracking == 0)
					{
						// Format point 7 is ended only on the fully successful path. Early returns
						// on failure skip this call.
						EndFormatPoint();
					}
					return;
				}
			}
		}
		catch (RecognitionException ex)
		{
			ReportError(ex);
			Recover(input, ex);
		}
		finally
		{
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.LogAndRecover)
			{
				synpredHelper.Clear(backtracking);
			}
		}
	}

	/// <summary>
	/// Matches token 517 and reuses updateTarget for the target name. EndFormatDeleteFromClause
	/// runs only when both steps succeed, while StartFormatDeleteFromClause runs unconditionally on
	/// entry.
	/// </summary>
	public void deleteTarget()
	{
		StartFormatDeleteFromClause();
		try
		{
			Match(input, 517, FOLLOW_517_in_deleteTarget11972, PHRASE_FOLLOW_517_in_deleteTarget11972);
			if (!failed)
			{
				if (backtracking == 0)
				{
					// Runs after token 517 is consumed, so the formatting reacts to that token
					// before the target name is parsed.
					FormatDeleteFromClause();
				}
				PushFollow(FOLLOW_updateTarget_in_deleteTarget11976);
				updateTarget();
				EmanateFollowTokens(-1, FOLLOW_updateTarget_in_deleteTarget11976, PHRASE_FOLLOW_updateTarget_in_deleteTarget11976);
				followingStackPointer_--;
				if (!failed)
				{
					if (backtracking == 0)
					{
						EndFormatDeleteFromClause(true);
					}
					return;
				}
			}
		}
		catch (RecognitionException ex)
		{
			ReportError(ex);
			Recover(input, ex);
		}
		finally
		{
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.LogAndRecover)
			{
				synpredHelper.Clear(backtracking);
			}
		}
	}

	/// <summary>
	/// Matches token 1373 and parses the rest with fromListItems, wrapped in the same from-clause
	/// formatting calls. The end call is skipped on failure.
	/// </summary>
	public void deleteUsingList()
	{
		StartFormatFromClause();
		try
		{
			Match(input, 1373, FOLLOW_1373_in_deleteUsingList11999, PHRASE_FOLLOW_1373_in_deleteUsingList11999);
			if (!failed)
			{
				if (backtracking == 0)
				{
					FormatFromClause();
				}
				PushFollow(FOLLOW_fromListItems_in_deleteUsingList12003);
				fromListItems();
				EmanateFollowTokens(-1, FOLLOW_fromListItems_in_deleteUsingList12003, PHRASE_FOLLOW_fromListItems_in_deleteUsingList12003);
				followingStackPointer_--;
				if (!failed)
				{
					if (backtracking == 0)
					{
						EndFormatFromClause();
					}
					return;
				}
			}
		}
		catch (RecognitionException ex)
		{
			ReportError(ex);
			Recover(input, ex);
		}
		finally
		{
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.LogAndRecover)
			{
				synpredHelper.Clear(backtracking);
			}
		}
	}

	/// <summary>
	/// Wraps insertStatementRule in format point 3, which is ended only when the inner rule
	/// succeeds outside backtracking.
	/// </summary>
	public void insertStatement()
	{
		StartFormatPoint(3);
		try
		{
			PushFollow(FOLLOW_insertStatementRule_in_insertStatement12026);
			insertStatementRule();
			EmanateFollowTokens(-1, FOLLOW_insertStatementRule_in_insertStatement12026, PHRASE_FOLLOW_insertStatementRule_in_insertStatement12026);
			followingStackPointer_--;
			if (!failed)
			{
				if (backtracking == 0)
				{
					EndFormatPoint();
				}
				return;
			}
		}
		catch (RecognitionException ex)
		{
			ReportError(ex);
			Recover(input, ex);
		}
		finally
		{
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.LogAndRecover)
			{
				synpredHelper.Clear(backtracking);
			}
		}
	}
}
