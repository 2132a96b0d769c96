/*
 * Recognizes PL/pgSQL grammar rules for drop targets, routine parameter lists, drop clauses with
 * optional leading and trailing parts, and a DML dispatcher with its delete statement and target.
 * Each rule is a method on the partial RedShiftPlParser that reads the shared token stream input.
 * Optional parts are chosen by comparing LA(1) with fixed token types. Each sub-rule call is
 * wrapped in PushFollow, EmanateFollowTokens and a followingStackPointer_ decrement, and the
 * failed flag is checked after each step so a backtracking attempt can abandon the rule. Each rule
 * reports and recovers its own RecognitionException, and formatting and context hooks run only
 * outside backtracking.
 */
using System.Collections.Generic;
using Devart.DbForge;
using Devart.DbForge.DeclarationRepository;
using Devart.DbForge.LanguageService.PgSql;
using Devart.DbForge.SqlComplete;
using Antlr.Runtime;

public partial class RedShiftPlParser : PgSqlParserBase
{
    /// <summary>
    /// Parses a schema object name followed by an optional parameter list. The list is entered only
    /// when the next token is 73, which is also the first token routineParameters_PlPgSql matches,
    /// so the decision and that rule's opening match agree. With any other token the name alone is
    /// accepted.
    /// </summary>
    public void routineToDrop_PlPgSql() {
        try {
            // PushFollow records the follow set used for error recovery inside schemaObjectName,
            // and the followingStackPointer_ decrement after the call pops it. Every PushFollow
            // must stay paired with exactly one decrement, or later recovery would consult the
            // wrong set.
            this.PushFollow(FOLLOW_schemaObjectName_in_routineToDrop_PlPgSql38913);
            this.schemaObjectName();
            // EmanateFollowTokens receives the same follow set that was pushed, plus the matching
            // phrase array, and it runs before the pop.
            this.EmanateFollowTokens(-1, RedShiftPlParser.FOLLOW_schemaObjectName_in_routineToDrop_PlPgSql38913, RedShiftPlParser.PHRASE_FOLLOW_schemaObjectName_in_routineToDrop_PlPgSql38913);
            this.followingStackPointer_--;
            // failed is set when a sub-rule could not match during backtracking. Returning at once
            // abandons the rest of the rule so the caller can try another alternative.
            if (this.failed)
                return;
            // num starts at 2, meaning skip the optional part, and becomes 1 only when the
            // lookahead selects that part. The same two-value decision pattern is used for every
            // optional part in this file.
            int num = 2;
            int lookAhead = this.input.LA(1);
            // The candidate token set for this decision point is emanated before the choice is
            // made. When suppressEmanateTokens is set, null is passed for both lists instead.
            this.EmanateFollowTokens(-1, this.suppressEmanateTokens ? (IList<int>) null : (IList<int>) RedShiftPlParser.CHECK_ARRAY_2073, true, this.suppressEmanateTokens ? (IList<int[]>) null : (IList<int[]>) RedShiftPlParser.PHRASE_ARRAY_EMPTY);
            if (lookAhead == 73)
                num = 1;
            else if (this.recoveryMode == SyntaxErrorRecoveryMode.IgnoreTokens)
                this.ConfirmLookAheadTokens(-1, true);
            if (num == 1) {
                this.PushFollow(FOLLOW_routineParameters_in_routineToDrop_PlPgSql38915);
                this.routineParameters();
                this.EmanateFollowTokens(-1, RedShiftPlParser.FOLLOW_routineParameters_in_routineToDrop_PlPgSql38915, RedShiftPlParser.PHRASE_FOLLOW_routineParameters_in_routineToDrop_PlPgSql38915);
                this.followingStackPointer_--;
                if (this.failed)
                    return;
            }
        }
        catch (RecognitionException ex) {
            this.ReportError(ex);
            this.Recover((IIntStream) this.input, ex);
        }
        finally {
            // The finally block also runs after the early returns on failed, so the synpredHelper
            // cleanup happens however the rule ends, but only at backtracking 0 and in
            // IgnoreTokens mode.
            if (this.backtracking == 0 && this.recoveryMode == SyntaxErrorRecoveryMode.IgnoreTokens)
                this.synpredHelper.Clear(this.backtracking);
        }
    }
    /// <summary>
    /// Parses token 73, an optional routineParameterList, then token 74. flag records whether the
    /// list was absent. It stays true unless a list is parsed outside backtracking, and when it is
    /// true the WS formatting rule for empty parameter braces is applied before 74 is matched.
    /// </summary>
    public void routineParameters_PlPgSql() {
        bool flag = true;
        // StartDataTypeContext(true) runs before the try block on every call, including
        // backtracking attempts, unlike the formatting start below, which is limited to
        // backtracking 0.
        this.StartDataTypeContext(true);
        // StartFormatRoutineParameters here and EndFormatRoutineParameters in the finally block
        // share the same backtracking == 0 guard, so they pair up. The end call also runs when the
        // rule returns early on failed or recovers from an exception.
        if (this.backtracking == 0)
            this.StartFormatRoutineParameters();
        try {
            this.Match((IIntStream) this.input, 73, RedShiftPlParser.FOLLOW_73_in_routineParameters_PlPgSql38945, RedShiftPlParser.PHRASE_FOLLOW_73_in_routineParameters_PlPgSql38945);
            if (this.failed)
                return;
            // Decides whether the optional parameter list follows: num1 becomes 1 when the
            // lookahead can begin a parameter, and otherwise the list is skipped.
            int num1 = 2;
            int num2 = this.input.LA(1);
            this.EmanateFollowTokens(-1, this.suppressEmanateTokens ? (IList<int>) null : (IList<int>) RedShiftPlParser.CHECK_ARRAY_2074, true, this.suppressEmanateTokens ? (IList<int[]>) null : (IList<int[]>) RedShiftPlParser.PHRASE_ARRAY_755);
            // Two MetaIdentifier checks, each against its own check array, are tried first. If
            // either result equals the lookahead token type, the list is entered without
            // consulting the switch below.
            if (num2 == this.MetaIdentifier(1, RedShiftPlParser.CHECK_ARRAY_2075) || num2 == this.MetaIdentifier(1, RedShiftPlParser.CHECK_ARRAY_2076))
                num1 = 1;
            else {
            // The nested switches enumerate the other token types that can begin a parameter, and
            // a hit at any level sets num1 to 1. With LA(1) = 148, the outer switch falls to
            // default and the second switch matches case 148, so the list is parsed. With LA(1) =
            // 74, and neither MetaIdentifier check yielding 74, no case matches: num1 stays 2 and
            // the method goes straight to matching 74.
            switch (num2) {
                case 120:
                case 122:
                case 206:
                case 210:
                case 213:
                case 226:
                case 249:
                case 251:
                case 318:
                case 348:
                case 351:
                case 367:
                case 404:
                case 443:
                case 470:
                case 542:
                case 574:
                case 584:
                case 588:
                case 602:
                case 623:
                case 696:
                case 713:
                case 738:
                case 755:
                case 775:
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
                case 1100:
                case 1160:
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
                    num1 = 1;
                    break;
                default:
                    switch (num2) {
                        case 146:
                        case 147:
                        case 148:
                        case 149:
                        case 150:
                            num1 = 1;
                            break;
                        default:
                            switch (num2) {
                                case 202:
                                case 203:
                                    num1 = 1;
                                    break;
                                default:
                                    switch (num2) {
                                        case 215:
                                        case 216:
                                            num1 = 1;
                                            break;
                                        default:
                                            switch (num2) {
                                                case 259:
                                                case 260:
                                                    num1 = 1;
                                                    break;
                                                default:
                                                    switch (num2) {
                                                        case 501:
                                                        case 502:
                                                        case 503:
                                                            num1 = 1;
                                                            break;
                                                        default:
                                                            switch (num2) {
                                                                case 609:
                                                                case 610:
                                                                case 611:
                                                                case 612:
                                                                case 613:
                                                                case 614:
                                                                case 615:
                                                                case 616:
                                                                    num1 = 1;
                                                                    break;
                                                                default:
                                                                    switch (num2) {
                                                                        case 778:
                                                                        case 779:
                                                                            num1 = 1;
                                                                            break;
                                                                        default:
                                                                            switch (num2) {
                                                                                case 1074:
                                                                                case 1075:
                                                                                case 1076:
                                                                                    num1 = 1;
                                                                                    break;
                                                                                default:
                                                                                    switch (num2) {
                                                                                        case 1081:
                                                                                        case 1082:
                                                                                        case 1083:
                                                                                        case 1084:
                                                                                        case 1085:
                                                                                            num1 = 1;
                                                                                            break;
                                                                                        default:
                                                                                            switch (num2) {
                                                                                                case 1096:
                                                                                                case 1097:
                                                                                                    num1 = 1;
                                                                                                    break;
                                                                                                default:
                                                                                                    switch (num2) {
                                                                                                        case 1187:
                                                                                                        case 1188:
                                                                                                        case 1189:
                                                                                                            num1 = 1;
                                                                                                            break;
                                                                                                        default:
                                                                                                            // This innermost default is reached only when no
                                                                                                            // listed token matched. In IgnoreTokens mode it
                                                                                                            // confirms the lookahead before the list is skipped,
                                                                                                            // like the other optional decisions in this file.
                                                                                                            if (this.recoveryMode == SyntaxErrorRecoveryMode.IgnoreTokens)
                                                                                                                this.ConfirmLookAheadTokens(-1, true);
                                                                                                            break;
                                                                                                    }
                                                                                                    break;
                                                                                            }
                                                                                            break;
                                                                                    }
                                                                                    break;
                                                                            }
                                                                            break;
                                                                    }
                                                                    break;
                                                            }
                                                            break;
                                                    }
                                                    break;
                                            }
                                            break;
                                    }
                                    break;
                            }
                            break;
                    }
                    break;
            }
            }
            // When the list is entered and fails, the rule returns before token 74 is matched. The
            // finally block still closes the formatting.
            if (num1 == 1) {
                this.PushFollow(FOLLOW_routineParameterList_in_routineParameters_PlPgSql38948);
                this.routineParameterList();
                this.EmanateFollowTokens(-1, RedShiftPlParser.FOLLOW_routineParameterList_in_routineParameters_PlPgSql38948, RedShiftPlParser.PHRASE_FOLLOW_routineParameterList_in_routineParameters_PlPgSql38948);
                this.followingStackPointer_--;
                if (this.failed)
                    return;
                // flag is cleared only outside backtracking, so during a speculative parse it
                // stays true. The WS call below has the same guard, so that stale value is never
                // acted on.
                if (this.backtracking == 0)
                    flag = false;
            }
            if (this.backtracking == 0)
            {
                // The named WS rule applies only when no list was parsed, that is, when 73 was
                // followed directly by 74.
                if (flag)
                    this.WS("ProcedureFunction_Parameters_InsertSpaceWithinEmptyParametersListBraces");
            }
            // Token 74 is required whether or not a list was parsed, and it closes the rule.
            this.Match((IIntStream) this.input, 74, RedShiftPlParser.FOLLOW_74_in_routineParameters_PlPgSql38960, RedShiftPlParser.PHRASE_FOLLOW_74_in_routineParameters_PlPgSql38960);
            if (this.failed)
                return;
            // Runs after the closing token 74 is matched and is not guarded, so it executes even
            // while backtracking.
            this.Do(131077U);
        }
        catch (RecognitionException ex) {
            this.ReportError(ex);
            this.Recover((IIntStream) this.input, ex);
        }
        finally
        {
            if (this.backtracking == 0 && this.recoveryMode == SyntaxErrorRecoveryMode.IgnoreTokens)
                this.synpredHelper.Clear(this.backtracking);
            if (this.backtracking == 0)
                this.EndFormatRoutineParameters();
        }
    }
    /// <summary>
    /// Parses one routineParameter followed by zero or more pairs of token 77 and routineParameter.
    /// For the input parameter, 77, parameter, 77, parameter, the loop body runs twice:
    /// routineParameter is called three times in all, and outside backtracking AddStackItem is
    /// called twice, once before each separator.
    /// </summary>
    public void routineParameterList_PlPgSql() {
        // The value returned by StartFormatRoutineParamList is kept until the finally block. There
        // it is passed to EndFormatRoutineParamList together with a delegate to
        // routineParameterList, and that end call runs on every exit path, including failure and
        // recovery.
        bool num = this.StartFormatRoutineParamList();
        try {
            this.PushFollow(FOLLOW_routineParameter_in_routineParameterList_PlPgSql38977);
            this.routineParameter();
            this.EmanateFollowTokens(-1, RedShiftPlParser.FOLLOW_routineParameter_in_routineParameterList_PlPgSql38977, RedShiftPlParser.PHRASE_FOLLOW_routineParameter_in_routineParameterList_PlPgSql38977);
            this.followingStackPointer_--;
            if (this.failed)
                return;
            // Each iteration decides from LA(1) alone whether another separator follows. Any other
            // token ends the list normally through the break.
            do {
                int num1 = 2;
                int lookAhead = this.input.LA(1);
                this.EmanateFollowTokens(-1, this.suppressEmanateTokens ? (IList<int>) null : (IList<int>) RedShiftPlParser.CHECK_ARRAY_2077, true, this.suppressEmanateTokens ? (IList<int[]>) null : (IList<int[]>) RedShiftPlParser.PHRASE_ARRAY_EMPTY);
                if (lookAhead == 77)
                    num1 = 1;
                else if (this.recoveryMode == SyntaxErrorRecoveryMode.IgnoreTokens)
                    this.ConfirmLookAheadTokens(-1, true);
                if (num1 != 1)
                    break;
                // AddStackItem runs before the separator is consumed and only outside
                // backtracking, so speculative parses add no items.
                if (this.backtracking == 0)
                    this.AddStackItem();
                this.Match((IIntStream) this.input, 77, RedShiftPlParser.FOLLOW_77_in_routineParameterList_PlPgSql38982, RedShiftPlParser.PHRASE_FOLLOW_77_in_routineParameterList_PlPgSql38982);
                if (this.failed)
                    return;
                this.PushFollow(FOLLOW_routineParameter_in_routineParameterList_PlPgSql38984);
                this.routineParameter();
                this.EmanateFollowTokens(-1, RedShiftPlParser.FOLLOW_routineParameter_in_routineParameterList_PlPgSql38984, RedShiftPlParser.PHRASE_FOLLOW_routineParameter_in_routineParameterList_PlPgSql38984);
                // The loop condition tests failed after this pop, so a failed routineParameter
                // ends both the loop and the method with the follow stack already balanced.
                this.followingStackPointer_--;
            }
            while (!this.failed);
        }
        catch (RecognitionException ex) {
            this.ReportError(ex);
            this.Recover((IIntStream) this.input, ex);
        }
        finally
        {
            if (this.backtracking == 0 && this.recoveryMode == SyntaxErrorRecoveryMode.IgnoreTokens)
                this.synpredHelper.Clear(this.backtracking);
            this.EndFormatRoutineParamList(num, new System.Action(this.routineParameterList));
        }
    }
    /// <summary>
    /// Parses token 1037 followed by dropRoutines, signalling the drop context between the two.
    /// CheckClauseSupport with the "CreateProcedureStatementSupport" key runs before the try block,
    /// so the RecognitionException handler does not cover it.
    /// </summary>
    public void dropProcedure_PlPgSql() {
        // redShiftPlParser is an alias of this. Both names reach the same parser state, and the
        // method uses them interchangeably.
        RedShiftPlParser redShiftPlParser = this;
        redShiftPlParser.CheckClauseSupport("CreateProcedureStatementSupport");
        try {
            redShiftPlParser.Match((IIntStream) redShiftPlParser.input, 1037, RedShiftPlParser.FOLLOW_1037_in_dropProcedure_PlPgSql39008, RedShiftPlParser.PHRASE_FOLLOW_1037_in_dropProcedure_PlPgSql39008);
            if (redShiftPlParser.failed)
                return;
            // Outside backtracking, Do with 131075U receives CodeContexts.DropProcedure and the
            // value of TE(-1), taken right after token 1037 has been matched. Skipping this call
            // during backtracking keeps speculative parses from signalling the context.
            if (redShiftPlParser.backtracking == 0)
                this.Do(131075U, new object[2]{ (object) CodeContexts.DropProcedure, (object) redShiftPlParser.TE(-1) });
            redShiftPlParser.PushFollow(FOLLOW_dropRoutines_in_dropProcedure_PlPgSql39012);
            this.dropRoutines();
            redShiftPlParser.EmanateFollowTokens(-1, RedShiftPlParser.FOLLOW_dropRoutines_in_dropProcedure_PlPgSql39012, RedShiftPlParser.PHRASE_FOLLOW_dropRoutines_in_dropProcedure_PlPgSql39012);
            redShiftPlParser.followingStackPointer_--;
            if (redShiftPlParser.failed)
                return;
        }
        catch (RecognitionException ex) {
            redShiftPlParser.ReportError(ex);
            redShiftPlParser.Recover((IIntStream) redShiftPlParser.input, ex);
        }
        finally
        {
            // The cleanup is written as nested ifs, but it has the same effect as in the other
            // rules: synpredHelper is cleared only at backtracking 0 in IgnoreTokens mode.
            if (redShiftPlParser.backtracking == 0)
            {
                if (redShiftPlParser.recoveryMode == SyntaxErrorRecoveryMode.IgnoreTokens)
                    redShiftPlParser.synpredHelper.Clear(redShiftPlParser.backtracking);
            }
        }
    }
    /// <summary>
    /// Parses an optional ifExists clause, entered when LA(1) is 569. Then comes one
    /// schemaObjectName, then an optional dropOption, entered when LA(1) is 237 or 1113. The
    /// dropOption decision tests the same two token types that dropOption_PlPgSql checks for.
    /// </summary>
    public void dropSchemaObject_PlPgSql() {
        try {
            int num1 = 2;
            int lookAhead = this.input.LA(1);
            // This decision uses its own CHECK_ARRAY_2078 and PHRASE_ARRAY_756, so editing the
            // candidate sets of a sibling drop rule does not change what is emanated here.
            this.EmanateFollowTokens(-1, this.suppressEmanateTokens ? (IList<int>) null : (IList<int>) RedShiftPlParser.CHECK_ARRAY_2078, true, this.suppressEmanateTokens ? (IList<int[]>) null : (IList<int[]>) RedShiftPlParser.PHRASE_ARRAY_756);
            if (lookAhead == 569)
                num1 = 1;
            else if (this.recoveryMode == SyntaxErrorRecoveryMode.IgnoreTokens)
                this.ConfirmLookAheadTokens(-1, true);
            if (num1 == 1) {
                this.PushFollow(FOLLOW_ifExists_in_dropSchemaObject_PlPgSql39023);
                this.ifExists();
                this.EmanateFollowTokens(-1, RedShiftPlParser.FOLLOW_ifExists_in_dropSchemaObject_PlPgSql39023, RedShiftPlParser.PHRASE_FOLLOW_ifExists_in_dropSchemaObject_PlPgSql39023);
                this.followingStackPointer_--;
                if (this.failed)
                    return;
            }
            this.PushFollow(FOLLOW_schemaObjectName_in_dropSchemaObject_PlPgSql39026);
            this.schemaObjectName();
            this.EmanateFollowTokens(-1, RedShiftPlParser.FOLLOW_schemaObjectName_in_dropSchemaObject_PlPgSql39026, RedShiftPlParser.PHRASE_FOLLOW_schemaObjectName_in_dropSchemaObject_PlPgSql39026);
            this.followingStackPointer_--;
            if (this.failed)
                return;
            int num2 = 2;
            int num3 = this.input.LA(1);
            this.EmanateFollowTokens(-1, this.suppressEmanateTokens ? (IList<int>) null : (IList<int>) RedShiftPlParser.CHECK_ARRAY_2079, true, this.suppressEmanateTokens ? (IList<int[]>) null : (IList<int[]>) RedShiftPlParser.PHRASE_ARRAY_EMPTY);
            switch (num3) {
                case 237:
                case 1113:
                    num2 = 1;
                    break;
                default:
                    if (this.recoveryMode == SyntaxErrorRecoveryMode.IgnoreTokens)
                        this.ConfirmLookAheadTokens(-1, true);
                    break;
            }
            // When no drop option follows, the method returns here with the name alone accepted.
            // The finally block still runs.
            if (num2 != 1)
                return;
            this.PushFollow(FOLLOW_dropOption_in_dropSchemaObject_PlPgSql39028);
            this.dropOption();
            this.EmanateFollowTokens(-1, RedShiftPlParser.FOLLOW_dropOption_in_dropSchemaObject_PlPgSql39028, RedShiftPlParser.PHRASE_FOLLOW_dropOption_in_dropSchemaObject_PlPgSql39028);
            this.followingStackPointer_--;
            if (!this.failed)
                return;
        }
        catch (RecognitionException ex) {
            this.ReportError(ex);
            this.Recover((IIntStream) this.input, ex);
        }
        finally
        {
            if (this.backtracking == 0 && this.recoveryMode == SyntaxErrorRecoveryMode.IgnoreTokens)
                this.synpredHelper.Clear(this.backtracking);
        }
    }
    /// <summary>
    /// Has the same shape as dropSchemaObject_PlPgSql, but parses schemaObjects where that rule
    /// parses a single schemaObjectName. The sequence is an optional ifExists on 569, the objects,
    /// then an optional dropOption on 237 or 1113. Its decisions use their own check and phrase
    /// arrays, 2080, 2081 and 757.
    /// </summary>
    public void multipleDropSchemaObjects_PlPgSql() {
        try {
            int num1 = 2;
            int lookAhead = this.input.LA(1);
            this.EmanateFollowTokens(-1, this.suppressEmanateTokens ? (IList<int>) null : (IList<int>) RedShiftPlParser.CHECK_ARRAY_2080, true, this.suppressEmanateTokens ? (IList<int[]>) null : (IList<int[]>) RedShiftPlParser.PHRASE_ARRAY_757);
            if (lookAhead == 569)
                num1 = 1;
            else if (this.recoveryMode == SyntaxErrorRecoveryMode.IgnoreTokens)
                this.ConfirmLookAheadTokens(-1, true);
            if (num1 == 1) {
                this.PushFollow(FOLLOW_ifExists_in_multipleDropSchemaObjects_PlPgSql39040);
                this.ifExists();
                this.EmanateFollowTokens(-1, RedShiftPlParser.FOLLOW_ifExists_in_multipleDropSchemaObjects_PlPgSql39040, RedShiftPlParser.PHRASE_FOLLOW_ifExists_in_multipleDropSchemaObjects_PlPgSql39040);
                this.followingStackPointer_--;
                if (this.failed)
                    return;
            }
            this.PushFollow(FOLLOW_schemaObjects_in_multipleDropSchemaObjects_PlPgSql39043);
            this.schemaObjects();
            this.EmanateFollowTokens(-1, RedShiftPlParser.FOLLOW_schemaObjects_in_multipleDropSchemaObjects_PlPgSql39043, RedShiftPlParser.PHRASE_FOLLOW_schemaObjects_in_multipleDropSchemaObjects_PlPgSql39043);
            this.followingStackPointer_--;
            if (this.failed)
                return;
            int num2 = 2;
            int num3 = this.input.LA(1);
            this.EmanateFollowTokens(-1, this.suppressEmanateTokens ? (IList<int>) null : (IList<int>) RedShiftPlParser.CHECK_ARRAY_2081, true, this.suppressEmanateTokens ? (IList<int[]>) null : (IList<int[]>) RedShiftPlParser.PHRASE_ARRAY_EMPTY);
            switch (num3)
            {
                case 237:
                case 1113:
                    num2 = 1;
                    break;
                default:
                    if (this.recoveryMode == SyntaxErrorRecoveryMode.IgnoreTokens)
                        this.ConfirmLookAheadTokens(-1, true);
                    break;
            }
            // A missing drop option ends the rule successfully after the object list.
            if (num2 != 1)
                return;
            this.PushFollow(FOLLOW_dropOption_in_multipleDropSchemaObjects_PlPgSql39045);
            this.dropOption();
            this.EmanateFollowTokens(-1, RedShiftPlParser.FOLLOW_dropOption_in_multipleDropSchemaObjects_PlPgSql39045, RedShiftPlParser.PHRASE_FOLLOW_dropOption_in_multipleDropSchemaObjects_PlPgSql39045);
            this.followingStackPointer_--;
            if (!this.failed)
                return;
        }
        catch (RecognitionException ex) {
            this.ReportError(ex);
            this.Recover((IIntStream) this.input, ex);
        }
        finally
        {
            if (this.backtracking == 0 && this.recoveryMode == SyntaxErrorRecoveryMode.IgnoreTokens)
                this.synpredHelper.Clear(this.backtracking);
        }
    }
    /// <summary>
    /// Parses, in fixed order, an optional ifExists, a token of the type held by the Identifier
    /// property, token 878, a schemaObjectName and an optional dropOption. Unlike the two
    /// schema-object rules, it requires two tokens before the name, and both are matched directly
    /// rather than through a sub-rule.
    /// </summary>
    public void dropTableObject_PlPgSql() {
        try {
            int num1 = 2;
            int lookAhead = this.input.LA(1);
            this.EmanateFollowTokens(-1, this.suppressEmanateTokens ? (IList<int>) null : (IList<int>) RedShiftPlParser.CHECK_ARRAY_2082, true, this.suppressEmanateTokens ? (IList<int[]>) null : (IList<int[]>) RedShiftPlParser.PHRASE_ARRAY_758);
            if (lookAhead == 569)
                num1 = 1;
            else if (this.recoveryMode == SyntaxErrorRecoveryMode.IgnoreTokens)
                this.ConfirmLookAheadTokens(-1, true);
            if (num1 == 1) {
                this.PushFollow(FOLLOW_ifExists_in_dropTableObject_PlPgSql39057);
                this.ifExists();
                this.EmanateFollowTokens(-1, RedShiftPlParser.FOLLOW_ifExists_in_dropTableObject_PlPgSql39057, RedShiftPlParser.PHRASE_FOLLOW_ifExists_in_dropTableObject_PlPgSql39057);
                this.followingStackPointer_--;
                if (this.failed)
                    return;
            }
            // The expected type here is read from this.Identifier rather than written as a
            // literal. A mismatch ends the rule through the failed check or the
            // RecognitionException handler.
            this.Match((IIntStream) this.input, this.Identifier, RedShiftPlParser.FOLLOW_Identifier_in_dropTableObject_PlPgSql39060, RedShiftPlParser.PHRASE_FOLLOW_Identifier_in_dropTableObject_PlPgSql39060);
            if (this.failed)
                return;
            this.Match((IIntStream) this.input, 878, RedShiftPlParser.FOLLOW_878_in_dropTableObject_PlPgSql39062, RedShiftPlParser.PHRASE_FOLLOW_878_in_dropTableObject_PlPgSql39062);
            if (this.failed)
                return;
            this.PushFollow(FOLLOW_schemaObjectName_in_dropTableObject_PlPgSql39064);
            this.schemaObjectName();
            this.EmanateFollowTokens(-1, RedShiftPlParser.FOLLOW_schemaObjectName_in_dropTableObject_PlPgSql39064, RedShiftPlParser.PHRASE_FOLLOW_schemaObjectName_in_dropTableObject_PlPgSql39064);
            this.followingStackPointer_--;
            if (this.failed)
                return;
            int num2 = 2;
            int num3 = this.input.LA(1);
            this.EmanateFollowTokens(-1, this.suppressEmanateTokens ? (IList<int>) null : (IList<int>) RedShiftPlParser.CHECK_ARRAY_2083, true, this.suppressEmanateTokens ? (IList<int[]>) null : (IList<int[]>) RedShiftPlParser.PHRASE_ARRAY_EMPTY);
            switch (num3) {
                case 237:
                case 1113:
                    num2 = 1;
                    break;
                default:
                    if (this.recoveryMode == SyntaxErrorRecoveryMode.IgnoreTokens)
                        this.ConfirmLookAheadTokens(-1, true);
                    break;
            }
            // Without token 237 or 1113 after the name, the rule ends here, having accepted
            // everything before it.
            if (num2 != 1)
                return;
            this.PushFollow(FOLLOW_dropOption_in_dropTableObject_PlPgSql39066);
            this.dropOption();
            this.EmanateFollowTokens(-1, RedShiftPlParser.FOLLOW_dropOption_in_dropTableObject_PlPgSql39066, RedShiftPlParser.PHRASE_FOLLOW_dropOption_in_dropTableObject_PlPgSql39066);
            this.followingStackPointer_--;
            if (!this.failed)
                return;
        }
        catch (RecognitionException ex) {
            this.ReportError(ex);
            this.Recover((IIntStream) this.input, ex);
        }
        finally
        {
            if (this.backtracking == 0 && this.recoveryMode == SyntaxErrorRecoveryMode.IgnoreTokens)
                this.synpredHelper.Clear(this.backtracking);
        }
    }
    /// <summary>
    /// Accepts one token from the set {237, 1113}. For a token outside the set, nothing is thrown:
    /// a MismatchedSetException is built with a null BitSet and handed to ProcessSyntaxError, and
    /// NextToken is not called.
    /// </summary>
    public void dropOption_PlPgSql() {
        try
        {
            if (this.input.LA(1) != 237 && this.input.LA(1) != 1113)
            {
                this.ProcessSyntaxError((RecognitionException)new MismatchedSetException((BitSet) null, this.input));
            }
            else
            {
                // EmanateFollowTokens is called with 1 here, where the other rules in this file
                // pass -1, and it runs before the token is consumed.
                this.EmanateFollowTokens(1, RedShiftPlParser.FOLLOW_set_in_dropOption_PlPgSql0, RedShiftPlParser.PHRASE_FOLLOW_set_in_dropOption_PlPgSql0);
                // NextToken with CHECK_ARRAY_2084 consumes the accepted token. Then errorRecovery
                // and failed are reset, so a successful match ends any recovery state and the
                // caller's failed check sees success.
                base.NextToken(RedShiftPlParser.CHECK_ARRAY_2084);
                this.errorRecovery = false;
                this.failed = false;
            }
        }
        catch (RecognitionException ex)
        {
            this.ReportError(ex);
            this.Recover((IIntStream)this.input, ex);
        }
        finally
        {
            if (this.backtracking == 0)
            {
                if (this.recoveryMode == SyntaxErrorRecoveryMode.IgnoreTokens)
                    this.synpredHelper.Clear(this.backtracking);
            }
        }
    }
    /// <summary>
    /// Dispatches on LA(1) to deleteStatement for 376, insertStatement for 605 or updateStatement
    /// for 1363, inside a node opened by CreateNode and closed by CloseNode in the finally block.
    /// The CloseNode result is returned only through the final return statement. Each early return
    /// has already evaluated scope as null before finally runs, so those paths return null even
    /// though CloseNode still executes.
    /// </summary>
    public IScope dmlStatement_PlPgSql() {
        IScope scope = (IScope) null;
        // EditionLimits is reset to false on every entry, before any token is examined.
        this.EditionLimits = false;
        // CreateNode runs before the try block and CloseNode runs in finally, so each call that
        // reaches the try opens and closes one node, however the parse ends.
        this.CreateNode(2, false, VisibilityState.Auto);
        // Outside backtracking, Do with 262147U receives the value of TS(1) and
        // ScriptScopeType.Common.
        if (this.backtracking == 0)
            this.Do(262147U, new object[2]{ (object) this.TS(1), (object) ScriptScopeType.Common });
        try {
            // num is overwritten on every path that reaches the second switch, so its initial
            // value is never used for dispatch.
            int num = 3;
            this.EmanateFollowTokens(-1, this.suppressEmanateTokens ? (IList<int>) null : (IList<int>) RedShiftPlParser.CHECK_ARRAY_2085, true, this.suppressEmanateTokens ? (IList<int[]>) null : (IList<int[]>) RedShiftPlParser.PHRASE_ARRAY_759);
            switch (this.input.LA(1))
            {
                case 376:
                    num = 1;
                    break;
                case 605:
                    num = 2;
                    break;
                case 1363:
                    num = 3;
                    break;
                // Any other token is treated as an error. A NoViableAltException with decision
                // number 1382 is built, the lookahead is confirmed with false rather than true,
                // the error is processed, and the method returns null through scope.
                default:
                    NoViableAltException viableAltException = new NoViableAltException("", 1382, 0, (IIntStream) this.input);
                    this.ConfirmLookAheadTokens(-1, false);
                    this.ProcessSyntaxError((RecognitionException) viableAltException);
                    return scope;
            }
            // Each branch follows the same sequence of push, call, emanate and pop. A failed
            // sub-rule returns null for the same reason as the default case.
            switch (num)
            {
                case 1:
                    this.PushFollow(FOLLOW_deleteStatement_in_dmlStatement_PlPgSql39104);
                    this.deleteStatement();
                    this.EmanateFollowTokens(-1, RedShiftPlParser.FOLLOW_deleteStatement_in_dmlStatement_PlPgSql39104, RedShiftPlParser.PHRASE_FOLLOW_deleteStatement_in_dmlStatement_PlPgSql39104);
                    this.followingStackPointer_--;
                    if (this.failed)
                        return scope;
                    break;
                case 2:
                    this.PushFollow(FOLLOW_insertStatement_in_dmlStatement_PlPgSql39109);
                    this.insertStatement();
                    this.EmanateFollowTokens(-1, RedShiftPlParser.FOLLOW_insertStatement_in_dmlStatement_PlPgSql39109, RedShiftPlParser.PHRASE_FOLLOW_insertStatement_in_dmlStatement_PlPgSql39109);
                    this.followingStackPointer_--;
                    if (this.failed)
                        return scope;
                    break;
                case 3:
                    this.PushFollow(FOLLOW_updateStatement_in_dmlStatement_PlPgSql39114);
                    this.updateStatement();
                    this.EmanateFollowTokens(-1, RedShiftPlParser.FOLLOW_updateStatement_in_dmlStatement_PlPgSql39114, RedShiftPlParser.PHRASE_FOLLOW_updateStatement_in_dmlStatement_PlPgSql39114);
                    this.followingStackPointer_--;
                    if (this.failed)
                        return scope;
                    break;
            }
        }
        catch (RecognitionException ex) {
            this.ReportError(ex);
            this.Recover((IIntStream) this.input, ex);
        }
        finally {
            if (this.backtracking == 0 && this.recoveryMode == SyntaxErrorRecoveryMode.IgnoreTokens)
                this.synpredHelper.Clear(this.backtracking);
            // This assignment changes the result only for the fall-through return below, because a
            // return statement inside the try has already fixed its value.
            scope = this.CloseNode(true);
        }
        return scope;
    }
    /// <summary>
    /// Parses token 376 and deleteTarget, then up to three optional clauses in fixed order:
    /// deleteUsingList on 1373, dmlWhereClause on 1396 and returningClause on 1119. Each clause is
    /// tested once against the current lookahead. With 1396 directly after the target, the
    /// using-list decision skips and the where clause is parsed. A 1373 after the where clause
    /// would not be taken by any of these decisions.
    /// </summary>
    public void deleteStatement_PlPgSql() {
        // StartFormatPoint(7) is called on every entry. EndFormatPoint is reached only when every
        // step succeeded and backtracking is 0, so early returns and recovered exceptions skip it.
        this.StartFormatPoint(7);
        try {
            this.Match((IIntStream) this.input, 376, RedShiftPlParser.FOLLOW_376_in_deleteStatement_PlPgSql39142, RedShiftPlParser.PHRASE_FOLLOW_376_in_deleteStatement_PlPgSql39142);
            if (this.failed)
                return;
            this.PushFollow(FOLLOW_deleteTarget_in_deleteStatement_PlPgSql39144);
            this.deleteTarget();
            this.EmanateFollowTokens(-1, RedShiftPlParser.FOLLOW_deleteTarget_in_deleteStatement_PlPgSql39144, RedShiftPlParser.PHRASE_FOLLOW_deleteTarget_in_deleteStatement_PlPgSql39144);
            this.followingStackPointer_--;
            if (this.failed)
                return;
            int num1 = 2;
            int num2 = this.input.LA(1);
            this.EmanateFollowTokens(-1, this.suppressEmanateTokens ? (IList<int>) null : (IList<int>) RedShiftPlParser.CHECK_ARRAY_2086, true, this.suppressEmanateTokens ? (IList<int[]>) null : (IList<int[]>) RedShiftPlParser.PHRASE_ARRAY_EMPTY);
            switch (num2)
            {
                case 1373:
                    num1 = 1;
                    break;
                default:
                    if (this.recoveryMode == SyntaxErrorRecoveryMode.IgnoreTokens)
                        this.ConfirmLookAheadTokens(-1, true);
                    break;
            }
            if (num1 == 1) {
                this.PushFollow(FOLLOW_deleteUsingList_in_deleteStatement_PlPgSql39146);
                this.deleteUsingList();
                this.EmanateFollowTokens(-1, RedShiftPlParser.FOLLOW_deleteUsingList_in_deleteStatement_PlPgSql39146, RedShiftPlParser.PHRASE_FOLLOW_deleteUsingList_in_deleteStatement_PlPgSql39146);
                this.followingStackPointer_--;
                if (this.failed)
                    return;
            }
            int num3 = 2;
            int num4 = this.input.LA(1);
            this.EmanateFollowTokens(-1, this.suppressEmanateTokens ? (IList<int>) null : (IList<int>) RedShiftPlParser.CHECK_ARRAY_2087, true, this.suppressEmanateTokens ? (IList<int[]>) null : (IList<int[]>) RedShiftPlParser.PHRASE_ARRAY_EMPTY);
            switch (num4)
            {
                case 1396:
                    num3 = 1;
                    break;
                default:
                    if (this.recoveryMode == SyntaxErrorRecoveryMode.IgnoreTokens)
                        this.ConfirmLookAheadTokens(-1, true);
                    break;
            }
            // A failed where clause returns before the returning-clause decision is made.
            if (num3 == 1) {
                this.PushFollow(FOLLOW_dmlWhereClause_in_deleteStatement_PlPgSql39149);
                this.dmlWhereClause();
                this.EmanateFollowTokens(-1, RedShiftPlParser.FOLLOW_dmlWhereClause_in_deleteStatement_PlPgSql39149, RedShiftPlParser.PHRASE_FOLLOW_dmlWhereClause_in_deleteStatement_PlPgSql39149);
                this.followingStackPointer_--;
                if (this.failed)
                    return;
            }
            int num5 = 2;
            int num6 = this.input.LA(1);
            this.EmanateFollowTokens(-1, this.suppressEmanateTokens ? (IList<int>) null : (IList<int>) RedShiftPlParser.CHECK_ARRAY_2088, true, this.suppressEmanateTokens ? (IList<int[]>) null : (IList<int[]>) RedShiftPlParser.PHRASE_ARRAY_EMPTY);
            switch (num6) {
                case 1119:
                    num5 = 1;
                    break;
                default:
                    if (this.recoveryMode == SyntaxErrorRecoveryMode.IgnoreTokens)
                        this.ConfirmLookAheadTokens(-1, true);
                    break;
            }
            if (num5 == 1) {
                this.PushFollow(FOLLOW_returningClause_in_deleteStatement_PlPgSql39152);
                this.returningClause();
                this.EmanateFollowTokens(-1, RedShiftPlParser.FOLLOW_returningClause_in_deleteStatement_PlPgSql39152, RedShiftPlParser.PHRASE_FOLLOW_returningClause_in_deleteStatement_PlPgSql39152);
                this.followingStackPointer_--;
                if (this.failed)
                    return;
            }
            // During backtracking, the rule stops after the last clause without closing the format
            // point.
            if (this.backtracking != 0)
                return;
            this.EndFormatPoint();
        }
        catch (RecognitionException ex) {
            this.ReportError(ex);
            this.Recover((IIntStream) this.input, ex);
        }
        finally
        {
            if (this.backtracking == 0 && this.recoveryMode == SyntaxErrorRecoveryMode.IgnoreTokens)
                this.synpredHelper.Clear(this.backtracking);
        }
    }
    /// <summary>
    /// Parses token 517 followed by updateTarget, which parses the target itself. Formatting is
    /// bracketed by three calls: StartFormatDeleteFromClause on entry, FormatDeleteFromClause right
    /// after 517, and EndFormatDeleteFromClause(true) once updateTarget succeeds. The last two
    /// calls are skipped during backtracking, and the end call is also skipped when either step
    /// failed.
    /// </summary>
    public void deleteTarget_PlPgSql() {
        this.StartFormatDeleteFromClause();
        try
        {
            this.Match((IIntStream)this.input, 517, FOLLOW_517_in_deleteTarget_PlPgSql39176, PHRASE_FOLLOW_517_in_deleteTarget_PlPgSql39176);
            if (this.failed)
                return;
            // FormatDeleteFromClause runs after 517 is consumed and before the target is parsed,
            // so it applies between the two.
            if (this.backtracking == 0)
                this.FormatDeleteFromClause();
            this.PushFollow(FOLLOW_updateTarget_in_deleteTarget_PlPgSql39180);
            this.updateTarget();
            this.EmanateFollowTokens(-1, FOLLOW_updateTarget_in_deleteTarget_PlPgSql39180, PHRASE_FOLLOW_updateTarget_in_deleteTarget_PlPgSql39180);
            this.followingStackPointer_--;
            // Returning while backtracking skips only the end formatting call, and the finally
            // block still runs.
            if (this.failed || this.backtracking != 0)
                return;
            this.EndFormatDeleteFromClause(true);
        }
        catch (RecognitionException ex)
        {
            this.ReportError(ex);
            this.Recover((IIntStream)this.input, ex);
        }
        finally
        {
            if (this.backtracking == 0 && this.recoveryMode == SyntaxErrorRecoveryMode.IgnoreTokens)
                this.synpredHelper.Clear(this.backtracking);
        }
    }
}
