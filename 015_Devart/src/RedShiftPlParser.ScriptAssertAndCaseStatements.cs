/*
 * Parses one PL/pgSQL-style script statement, along with the assert, case and continue statements
 * it can lead to, using the ANTLR runtime. scriptStatements_PlPgSql reads one or two lookahead
 * tokens, picks one of fifteen alternatives and calls the matching rule. caseBlock descends
 * through caseBody into either simpleWhenBlock or searchedWhenBlock. Every sub-rule call here is
 * wrapped the same way: PushFollow, the call, EmanateFollowTokens with the same follow set, a
 * decrement of followingStackPointer_, and an early return if the shared failed flag is set.
 * Closing nodes, ending formatting regions and clearing synpredHelper happen only when
 * backtracking is zero, and each rule catches, reports and recovers from its own
 * RecognitionException.
 */
#pragma warning disable 168
#pragma warning disable 219
using System;
using AttributeScope=Antlr.Runtime.AttributeScope;
using BaseRecognizer=Antlr.Runtime.BaseRecognizer;
using BitSet=Antlr.Runtime.BitSet;
using EarlyExitException=Antlr.Runtime.EarlyExitException;
using IIntStream=Antlr.Runtime.IIntStream;
using IList=System.Collections.IList;
using IToken=Antlr.Runtime.IToken;
using Label=System.UInt32;
using LibraryScopeAttribute=Antlr.Runtime.LibraryScopeAttribute;
using MismatchedSetException=Antlr.Runtime.MismatchedSetException;
using MismatchedTokenException=Antlr.Runtime.MismatchedTokenException;
using NoViableAltException=Antlr.Runtime.NoViableAltException;
using NotNullAttribute=Antlr.Runtime.NotNullAttribute;
using Parser=Antlr.Runtime.Parser;
using ParserRuleReturnScope=Antlr.Runtime.ParserRuleReturnScope;
using RecognitionException=Antlr.Runtime.RecognitionException;
using RuleAttribute=Antlr.Runtime.RuleAttribute;
using RuleScopeAttribute=Antlr.Runtime.RuleScopeAttribute;
using TokenStream=Antlr.Runtime.TokenStream;
using FormatStyle = Devart.DbForge.LanguageService.Static.FormatStyle;
using Devart.DbForge;
using Devart.DbForge.LanguageService;
using Devart.DbForge.LanguageService.PgSql;

/// <summary>
/// Grammar for parsing Amazon RedShift PL/pgSql statements
/// </summary>
public partial class RedShiftPlParser : PgSqlParserBase
{
	#region redshiftPlPgSql

	// $ANTLR start "scriptStatements_PlPgSql"
	public void scriptStatements_PlPgSql()
	{
		// Records the input index where this statement begins so other code can use it while the
		// statement is parsed. The finally block resets it to null, so it holds a value only while
		// this rule is running, including after errors and early returns.
		statementStartPosition = input.Index();

		try {
			// The initial 15 is never used as is. Every path that reaches the second switch
			// assigns alt870 itself, and every other path returns first.
			int alt870 = 15;
			// When suppressEmanateTokens is set, both arrays are passed as null instead of the
			// rule's check and phrase arrays.
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1325, true, suppressEmanateTokens ? null : PHRASE_ARRAY_462);
			// The value returned by CheckIdentifier is treated as the type of the first lookahead
			// token and drives the choice of alternative below.
			int LA870_0 = CheckIdentifier(1, CHECK_ARRAY_1326, CHECK_ARRAY_1327);
			switch (LA870_0)
			{
			// Token 200 can start both alternative 1 and alternative 14, so the second token
			// decides. For example, 200 followed by 25 selects 1, while 200 followed by 73, or by
			// whatever MetaIdentifier(2, ...) returns, selects 14.
			case 200:
				{
					int LA870_1 = input.LA(2);
					EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_1328, true, suppressEmanateTokens ? null : PHRASE_ARRAY_463);
					// This test runs before the switch, so a match here selects alternative 14
					// even if the same value also appears in the alternative 1 list below.
					if (LA870_1 == MetaIdentifier(2, CHECK_ARRAY_1329))
					{
						alt870 = 14;
					}
					else
					{
						switch (LA870_1)
						{
						case 73:
						case 89:
						case 137:
						case 170:
						case 200:
						case 230:
						case 239:
						case 263:
						case 274:
						case 276:
						case 298:
						case 303:
						case 313:
						case 358:
						case 368:
						case 376:
						case 401:
						case 407:
						case 428:
						case 447:
						case 451:
						case 453:
						case 455:
						case 495:
						case 507:
						case 509:
						case 529:
						case 537:
						case 569:
						case 605:
						case 770:
						case 811:
						case 850:
						case 857:
						case 881:
						case 915:
						case 1029:
						case 1056:
						case 1073:
						case 1098:
						case 1117:
						case 1122:
						case 1125:
						case 1155:
						case 1167:
						case 1249:
						case 1311:
						case 1363:
						case 1375:
						case 1379:
						case 1397:
						case 1403:
							alt870 = 14;
							break;
						case 25:
						case 372:
						case 691:
						case 845:
						case 1062:
						case 1295:
						case 1406:
							alt870 = 1;
							break;
						// Any other second token raises a no-viable-alternative error at decision
						// 870, state 1. It goes through ProcessSyntaxError and an early return
						// rather than being thrown, so the catch block is not involved.
						default:
							NoViableAltException nvae_d870s1 =
								new NoViableAltException("", 870, 1, input);
							ConfirmLookAheadTokens(1, false);
							ProcessSyntaxError(nvae_d870s1);
							return ;
						}
					}
				}
				break;
			// These first tokens lead only to alternative 1, the shared PgSql statement rule,
			// without looking at a second token.
			case 73:
			case 137:
			case 230:
			case 263:
			case 274:
			case 276:
			case 303:
			case 313:
			case 358:
			case 376:
			case 401:
			case 407:
			case 451:
			case 455:
			case 495:
			case 537:
			case 605:
			case 811:
			case 850:
			case 1029:
			case 1073:
			case 1098:
			case 1122:
			case 1125:
			case 1155:
			case 1167:
			case 1249:
			case 1311:
			case 1363:
			case 1375:
			case 1379:
			case 1403:
				alt870 = 1;
				break;
			// The remaining cases each map one first token to one dedicated statement rule. For
			// example, 170 goes to assertStatement and 239 goes to caseBlock, which are the same
			// tokens those rules match first.
			case 170:
				alt870 = 2;
				break;
			case 239:
				alt870 = 3;
				break;
			case 298:
				alt870 = 4;
				break;
			case 453:
				alt870 = 5;
				break;
			case 529:
				alt870 = 6;
				break;
			case 569:
				alt870 = 7;
				break;
			case 89:
				alt870 = 8;
				break;
			case 857:
				alt870 = 9;
				break;
			case 881:
				alt870 = 10;
				break;
			case 915:
				alt870 = 11;
				break;
			case 1056:
				alt870 = 12;
				break;
			case 1117:
				alt870 = 13;
				break;
			// These first tokens select alternative 14 directly, unlike token 200, which needs the
			// second token to choose.
			case 368:
			case 507:
			case 509:
			case 770:
			case 1397:
				alt870 = 14;
				break;
			case 15:
				alt870 = 15;
				break;
			// An unrecognized first token is reported through ProcessSyntaxError with decision
			// 870, state 0, and nothing is consumed before returning.
			default:
				NoViableAltException nvae_d870s0 =
					new NoViableAltException("", 870, 0, input);
				ConfirmLookAheadTokens(-1, false);
				ProcessSyntaxError(nvae_d870s0);
				return ;
			}

			switch (alt870) 
			{
				// In each branch, PushFollow and the followingStackPointer_ decrement must stay
				// paired. If one is removed, the follow stack used for error recovery drifts for
				// every later rule.
				case 1:
					PushFollow(FOLLOW_scriptStatements_PgSqlBase_in_scriptStatements_PlPgSql24684);
					scriptStatements_PgSqlBase();
					EmanateFollowTokens(-1, FOLLOW_scriptStatements_PgSqlBase_in_scriptStatements_PlPgSql24684, PHRASE_FOLLOW_scriptStatements_PgSqlBase_in_scriptStatements_PlPgSql24684);
					followingStackPointer_--;
					// failed is set by a sub-rule that could not match while backtracking.
					// Returning at once passes the failure up to the caller unchanged.
					if (failed)
						return ;

					break;
				case 2:
					PushFollow(FOLLOW_assertStatement_in_scriptStatements_PlPgSql24689);
					assertStatement();
					EmanateFollowTokens(-1, FOLLOW_assertStatement_in_scriptStatements_PlPgSql24689, PHRASE_FOLLOW_assertStatement_in_scriptStatements_PlPgSql24689);
					followingStackPointer_--;
					if (failed)
						return ;

					break;
				case 3:
					PushFollow(FOLLOW_caseBlock_in_scriptStatements_PlPgSql24694);
					caseBlock();
					EmanateFollowTokens(-1, FOLLOW_caseBlock_in_scriptStatements_PlPgSql24694, PHRASE_FOLLOW_caseBlock_in_scriptStatements_PlPgSql24694);
					followingStackPointer_--;
					if (failed)
						return ;

					break;
				case 4:
					PushFollow(FOLLOW_continueStatement_in_scriptStatements_PlPgSql24699);
					continueStatement();
					EmanateFollowTokens(-1, FOLLOW_continueStatement_in_scriptStatements_PlPgSql24699, PHRASE_FOLLOW_continueStatement_in_scriptStatements_PlPgSql24699);
					followingStackPointer_--;
					if (failed)
						return ;

					break;
				case 5:
					PushFollow(FOLLOW_exitStatement_in_scriptStatements_PlPgSql24704);
					exitStatement();
					EmanateFollowTokens(-1, FOLLOW_exitStatement_in_scriptStatements_PlPgSql24704, PHRASE_FOLLOW_exitStatement_in_scriptStatements_PlPgSql24704);
					followingStackPointer_--;
					if (failed)
						return ;

					break;
				case 6:
					PushFollow(FOLLOW_getDiagnosticsStatement_in_scriptStatements_PlPgSql24709);
					getDiagnosticsStatement();
					EmanateFollowTokens(-1, FOLLOW_getDiagnosticsStatement_in_scriptStatements_PlPgSql24709, PHRASE_FOLLOW_getDiagnosticsStatement_in_scriptStatements_PlPgSql24709);
					followingStackPointer_--;
					if (failed)
						return ;

					break;
				case 7:
					PushFollow(FOLLOW_ifBlock_in_scriptStatements_PlPgSql24714);
					ifBlock();
					EmanateFollowTokens(-1, FOLLOW_ifBlock_in_scriptStatements_PlPgSql24714, PHRASE_FOLLOW_ifBlock_in_scriptStatements_PlPgSql24714);
					followingStackPointer_--;
					if (failed)
						return ;

					break;
				case 8:
					PushFollow(FOLLOW_namedBlock_in_scriptStatements_PlPgSql24719);
					namedBlock();
					EmanateFollowTokens(-1, FOLLOW_namedBlock_in_scriptStatements_PlPgSql24719, PHRASE_FOLLOW_namedBlock_in_scriptStatements_PlPgSql24719);
					followingStackPointer_--;
					if (failed)
						return ;

					break;
				case 9:
					PushFollow(FOLLOW_nullStatement_in_scriptStatements_PlPgSql24724);
					nullStatement();
					EmanateFollowTokens(-1, FOLLOW_nullStatement_in_scriptStatements_PlPgSql24724, PHRASE_FOLLOW_nullStatement_in_scriptStatements_PlPgSql24724);
					followingStackPointer_--;
					if (failed)
						return ;

					break;
				case 10:
					PushFollow(FOLLOW_openStatement_in_scriptStatements_PlPgSql24729);
					openStatement();
					EmanateFollowTokens(-1, FOLLOW_openStatement_in_scriptStatements_PlPgSql24729, PHRASE_FOLLOW_openStatement_in_scriptStatements_PlPgSql24729);
					followingStackPointer_--;
					if (failed)
						return ;

					break;
				case 11:
					PushFollow(FOLLOW_performStatement_in_scriptStatements_PlPgSql24734);
					performStatement();
					EmanateFollowTokens(-1, FOLLOW_performStatement_in_scriptStatements_PlPgSql24734, PHRASE_FOLLOW_performStatement_in_scriptStatements_PlPgSql24734);
					followingStackPointer_--;
					if (failed)
						return ;

					break;
				case 12:
					PushFollow(FOLLOW_raiseStatement_in_scriptStatements_PlPgSql24739);
					raiseStatement();
					EmanateFollowTokens(-1, FOLLOW_raiseStatement_in_scriptStatements_PlPgSql24739, PHRASE_FOLLOW_raiseStatement_in_scriptStatements_PlPgSql24739);
					followingStackPointer_--;
					if (failed)
						return ;

					break;
				case 13:
					PushFollow(FOLLOW_returnStatement_in_scriptStatements_PlPgSql24744);
					returnStatement();
					EmanateFollowTokens(-1, FOLLOW_returnStatement_in_scriptStatements_PlPgSql24744, PHRASE_FOLLOW_returnStatement_in_scriptStatements_PlPgSql24744);
					followingStackPointer_--;
					if (failed)
						return ;

					break;
				case 14:
					PushFollow(FOLLOW_unnamedBlocks_in_scriptStatements_PlPgSql24749);
					unnamedBlocks();
					EmanateFollowTokens(-1, FOLLOW_unnamedBlocks_in_scriptStatements_PlPgSql24749, PHRASE_FOLLOW_unnamedBlocks_in_scriptStatements_PlPgSql24749);
					followingStackPointer_--;
					if (failed)
						return ;

					break;
				case 15:
					PushFollow(FOLLOW_variableAssignmentStatement_in_scriptStatements_PlPgSql24754);
					variableAssignmentStatement();
					EmanateFollowTokens(-1, FOLLOW_variableAssignmentStatement_in_scriptStatements_PlPgSql24754, PHRASE_FOLLOW_variableAssignmentStatement_in_scriptStatements_PlPgSql24754);
					followingStackPointer_--;
					if (failed)
						return ;

					break;

			}
		}
		catch(RecognitionException re)
		{
			// Recover resynchronizes the input after the error is reported, so parsing can
			// continue with the following tokens.
			ReportError(re);
			Recover(input,re);
		}
		finally {
			// synpredHelper is cleared only at the outermost level, when backtracking is zero, and
			// only in Enhanced recovery mode.
			if (backtracking == 0)  if (recoveryMode == SyntaxErrorRecoveryMode.Enhanced) synpredHelper.Clear(backtracking);
			statementStartPosition = null;
		}
		return ;
	}
	// $ANTLR end "scriptStatements_PlPgSql"

	// $ANTLR start "assertStatement"
	public void assertStatement()
	{
		// Opens node kind 2 for this statement. The matching CloseNode further down runs only on
		// the non-backtracking path, after all required parts have matched.
		CreateNode(2, false, VisibilityState.Visible);
		try {
						// The statement must begin with token 170, the same token that routes here
						// from scriptStatements_PlPgSql, followed by a full expression.
						Match(input,170,FOLLOW_170_in_assertStatement24782, PHRASE_FOLLOW_170_in_assertStatement24782);
			if (failed)
				return ;
			PushFollow(FOLLOW_expression_in_assertStatement24784);
			expression();
			EmanateFollowTokens(-1, FOLLOW_expression_in_assertStatement24784, PHRASE_FOLLOW_expression_in_assertStatement24784);
			followingStackPointer_--;
			if (failed)
				return ;
			// The tail is optional: token 77 followed by expressionScalar. If the token after the
			// expression is not 77, the tail is skipped, and in Enhanced mode the lookahead is
			// confirmed instead.
			int alt872 = 2;
			int LA872_0 = input.LA(1);
									EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1330, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
									switch (LA872_0) 
			{
			    case 77:
				{
				    alt872 = 1;
				    }
			        break;
				default:
				    // Enhanced recovery mode is the only case where ConfirmLookAheadTokens is
				    // called when the optional part is absent.
				    if (recoveryMode == SyntaxErrorRecoveryMode.Enhanced)
				    {
				        ConfirmLookAheadTokens(-1, true);
				    }
			        break;
			}

			if (alt872 == 1) 
			{
								Match(input,77,FOLLOW_77_in_assertStatement24787, PHRASE_FOLLOW_77_in_assertStatement24787);
				if (failed)
					return ;
				PushFollow(FOLLOW_expressionScalar_in_assertStatement24789);
				expressionScalar();
				EmanateFollowTokens(-1, FOLLOW_expressionScalar_in_assertStatement24789, PHRASE_FOLLOW_expressionScalar_in_assertStatement24789);
				followingStackPointer_--;
				if (failed)
					return ;
			}

			if (backtracking == 0)
			{
			CloseNode(false);
			 }
		}
		catch(RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally {
			if (backtracking == 0)  if (recoveryMode == SyntaxErrorRecoveryMode.Enhanced) synpredHelper.Clear(backtracking);
		}
		return ;
	}
	// $ANTLR end "assertStatement"

	// $ANTLR start "caseBlock"
	public void caseBlock()
	{
				// Expects the shape 239, caseBody, optional elseBlock, 428, 239. The node, format
				// point and empty-line hook opened here are matched by EL, EndFormatPoint and
				// CloseNode at the end, which run only when backtracking is zero.
				CreateNode(3, false, VisibilityState.Visible);
		StartFormatPoint(Identifier);
		EL("Code_PlPgSql_Case_AddEmptyLinesAroundCaseStatement");
		try {
						Match(input,239,FOLLOW_239_in_caseBlock24814, PHRASE_FOLLOW_239_in_caseBlock24814);
			if (failed)
				return ;
			PushFollow(FOLLOW_caseBody_in_caseBlock24816);
			caseBody();
			EmanateFollowTokens(-1, FOLLOW_caseBody_in_caseBlock24816, PHRASE_FOLLOW_caseBody_in_caseBlock24816);
			followingStackPointer_--;
			if (failed)
				return ;
			// elseBlock is attempted only when the token after caseBody is 421. Any other token
			// moves straight on to the closing 428.
			int alt873 = 2;
			int LA873_0 = input.LA(1);
									EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1331, true, suppressEmanateTokens ? null : PHRASE_ARRAY_464);
									switch (LA873_0) 
			{
			    case 421:
				{
				    alt873 = 1;
				    }
			        break;
				default:
				    if (recoveryMode == SyntaxErrorRecoveryMode.Enhanced)
				    {
				        ConfirmLookAheadTokens(-1, true);
				    }
			        break;
			}

			if (alt873 == 1) 
			{
								PushFollow(FOLLOW_elseBlock_in_caseBlock24818);
				elseBlock();
				EmanateFollowTokens(-1, FOLLOW_elseBlock_in_caseBlock24818, PHRASE_FOLLOW_elseBlock_in_caseBlock24818);
				followingStackPointer_--;
				if (failed)
					return ;
			}

			if (backtracking == 0)
			{
			// Asks for the closing tokens to go on their own line, but only during a real parse,
			// never while backtracking.
			PlaceOnSeparateLine();
			}
			Match(input,428,FOLLOW_428_in_caseBlock24823, PHRASE_FOLLOW_428_in_caseBlock24823);
			if (failed)
				return ;
			// The block ends with the pair 428 239. Its second token is the same type that opened
			// the block, and both must match in this order.
			Match(input,239,FOLLOW_239_in_caseBlock24825, PHRASE_FOLLOW_239_in_caseBlock24825);
			if (failed)
				return ;

			if (backtracking == 0)
			{
							EL("Code_PlPgSql_Case_AddEmptyLinesAroundCaseStatement");
						EndFormatPoint();
						CloseNode(false);
			 }
		}
		catch(RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally {
			if (backtracking == 0)  if (recoveryMode == SyntaxErrorRecoveryMode.Enhanced) synpredHelper.Clear(backtracking);
		}
		return ;
	}
	// $ANTLR end "caseBlock"

	// $ANTLR start "caseBody"
	public void caseBody()
	{
		try {
			// Chooses between the two case forms. Alternative 1 is an expression followed by one
			// or more simpleWhenBlock. Alternative 2, chosen when the first token is 1395, is one
			// or more searchedWhenBlock with no leading expression.
			int alt875 = 2;
			int LA875_0 = input.LA(1);
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1332, true, suppressEmanateTokens ? null : PHRASE_ARRAY_465);
			// Tokens 6 through 9, or a match against MetaIdentifier, select the expression form
			// before the longer token list is checked.
			if ((LA875_0 >= 6 && LA875_0 <= 9) || LA875_0 == MetaIdentifier(1, CHECK_ARRAY_1333))
			{
				alt875 = 1;
			}
			else
			{
			switch (LA875_0) 
			{
			case SingleQuotedString:
			case CustomQuotedString:
			case Parameter:
			case PostgreCustomOperator:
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
				    alt875 = 1;
				    }
			        break;
			case 1395:
				{
				    alt875 = 2;
				    }
			        break;
				default:
    				    // While backtracking, a failed choice just sets failed and returns without
    				    // reporting. This lets a speculative attempt fail silently so another path
    				    // can be tried.
    				    if (backtracking > 0) {failed = true; return ;}
    				    NoViableAltException nvae_d875s0 =
				        new NoViableAltException("", 875, 0, input);
                                                    ConfirmLookAheadTokens(-1, false);
    				    ProcessSyntaxError(nvae_d875s0);
    				    return ;
			}
			}

			switch (alt875) 
			{
				case 1:
					PushFollow(FOLLOW_expression_in_caseBody24836);
					expression();
					EmanateFollowTokens(-1, FOLLOW_expression_in_caseBody24836, PHRASE_FOLLOW_expression_in_caseBody24836);
					followingStackPointer_--;
					if (failed)
						return ;
					// cnt874 counts the when blocks matched after the expression. The loop ends at
					// the first token that is not 1395. For example, an expression followed by
					// 1395 ... 1395 ... and then 421 leaves cnt874 at 2 and breaks. An expression
					// followed directly by 428 leaves it at 0, which raises EarlyExitException.
					int cnt874 = 0;
					do 
					{
						int alt874 = 2;
						int LA874_0 = input.LA(1);
											EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1334, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
						if (LA874_0 == 1395)
						{
							alt874 = 1;
						}
						else if (recoveryMode == SyntaxErrorRecoveryMode.Enhanced)
						{
							ConfirmLookAheadTokens(-1, true);
						}

						if (alt874 == 1)
						{
						        PushFollow(FOLLOW_simpleWhenBlock_in_caseBody24838);
						        simpleWhenBlock();
						        EmanateFollowTokens(-1, FOLLOW_simpleWhenBlock_in_caseBody24838, PHRASE_FOLLOW_simpleWhenBlock_in_caseBody24838);
						        followingStackPointer_--;
						        if (failed)
						        	return ;
						}
						else
						{
						        // At least one when block is required. Once one has matched, any
						        // other token simply ends the loop.
						        if (cnt874 >= 1) break;
						        if (backtracking > 0) {failed = true; return ;}
						            EarlyExitException eee = new EarlyExitException(873, input);
						            ProcessSyntaxError(eee);
						            return ;
						}
					    cnt874++;
					} while (true);
					break;
				case 2:
					// Same one-or-more loop as the expression form, except each block is a
					// searchedWhenBlock. Zero matches reports EarlyExitException, or sets failed
					// while backtracking.
					int cnt876 = 0;
					do 
					{
						int alt876 = 2;
						int LA876_0 = input.LA(1);
											EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1335, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
						if (LA876_0 == 1395)
						{
							alt876 = 1;
						}
						else if (recoveryMode == SyntaxErrorRecoveryMode.Enhanced)
						{
							ConfirmLookAheadTokens(-1, true);
						}

						if (alt876 == 1)
						{
						        PushFollow(FOLLOW_searchedWhenBlock_in_caseBody24844);
						        searchedWhenBlock();
						        EmanateFollowTokens(-1, FOLLOW_searchedWhenBlock_in_caseBody24844, PHRASE_FOLLOW_searchedWhenBlock_in_caseBody24844);
						        followingStackPointer_--;
						        if (failed)
						        	return ;
						}
						else
						{
						        if (cnt876 >= 1) break;
						        if (backtracking > 0) {failed = true; return ;}
						            EarlyExitException eee = new EarlyExitException(874, input);
						            ProcessSyntaxError(eee);
						            return ;
						}
					    cnt876++;
					} while (true);
					break;

			}
		}
		catch(RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally {
			if (backtracking == 0)  if (recoveryMode == SyntaxErrorRecoveryMode.Enhanced) synpredHelper.Clear(backtracking);
		}
		return ;
	}
	// $ANTLR end "caseBody"

	// $ANTLR start "simpleWhenBlock"
	public void simpleWhenBlock()
	{
		// The line break and the indent are requested before token 1395 is matched. EndIndent is
		// reached only after thenBlock succeeds with backtracking at zero.
		NL("Code_PlPgSql_Case_LineBreakBeforeWhenElse");
		BeginIndent("Code_PlPgSql_Case_IndentWhenKeyword");
		try {
						Match(input,1395,FOLLOW_1395_in_simpleWhenBlock24868, PHRASE_FOLLOW_1395_in_simpleWhenBlock24868);
			if (failed)
				return ;
			// In this form each when takes an expressionList, compared against the expression
			// parsed at the start of caseBody.
			PushFollow(FOLLOW_expressionList_in_simpleWhenBlock24870);
			expressionList();
			EmanateFollowTokens(-1, FOLLOW_expressionList_in_simpleWhenBlock24870, PHRASE_FOLLOW_expressionList_in_simpleWhenBlock24870);
			followingStackPointer_--;
			if (failed)
				return ;
			PushFollow(FOLLOW_thenBlock_in_simpleWhenBlock24872);
			thenBlock();
			EmanateFollowTokens(-1, FOLLOW_thenBlock_in_simpleWhenBlock24872, PHRASE_FOLLOW_thenBlock_in_simpleWhenBlock24872);
			followingStackPointer_--;
			if (failed)
				return ;

			if (backtracking == 0)
			{
							EndIndent("Code_PlPgSql_Case_IndentWhenKeyword");
			 }
		}
		catch(RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally {
			if (backtracking == 0)  if (recoveryMode == SyntaxErrorRecoveryMode.Enhanced) synpredHelper.Clear(backtracking);
		}
		return ;
	}
	// $ANTLR end "simpleWhenBlock"

	// $ANTLR start "searchedWhenBlock"
	public void searchedWhenBlock()
	{
				// Has the same formatting bracket as simpleWhenBlock. If matching fails or
				// backtracking is active, EndIndent is not reached.
				NL("Code_PlPgSql_Case_LineBreakBeforeWhenElse");
		BeginIndent("Code_PlPgSql_Case_IndentWhenKeyword");
		try {
						Match(input,1395,FOLLOW_1395_in_searchedWhenBlock24895, PHRASE_FOLLOW_1395_in_searchedWhenBlock24895);
			if (failed)
				return ;
			// In this form each when takes a single expression instead of a list, because caseBody
			// parsed no leading expression.
			PushFollow(FOLLOW_expression_in_searchedWhenBlock24897);
			expression();
			EmanateFollowTokens(-1, FOLLOW_expression_in_searchedWhenBlock24897, PHRASE_FOLLOW_expression_in_searchedWhenBlock24897);
			followingStackPointer_--;
			if (failed)
				return ;
			PushFollow(FOLLOW_thenBlock_in_searchedWhenBlock24899);
			thenBlock();
			EmanateFollowTokens(-1, FOLLOW_thenBlock_in_searchedWhenBlock24899, PHRASE_FOLLOW_thenBlock_in_searchedWhenBlock24899);
			followingStackPointer_--;
			if (failed)
				return ;

			if (backtracking == 0)
			{
							EndIndent("Code_PlPgSql_Case_IndentWhenKeyword");
			 }
		}
		catch(RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally {
			if (backtracking == 0)  if (recoveryMode == SyntaxErrorRecoveryMode.Enhanced) synpredHelper.Clear(backtracking);
		}
		return ;
	}
	// $ANTLR end "searchedWhenBlock"

	// $ANTLR start "continueStatement"
	public void continueStatement()
	{
		// Expects token 298, then an optional 1395 followed by an expression. Unlike
		// assertStatement and caseBlock, this rule creates no node.
		try {
						Match(input,298,FOLLOW_298_in_continueStatement24910, PHRASE_FOLLOW_298_in_continueStatement24910);
			if (failed)
				return ;

			if (backtracking == 0)
			{
							// Runs only when not backtracking. It receives an array holding 1395
							// and StatementDelimiter, and 1395 is also the token that starts the
							// optional condition checked next.
							MatchProgramLabel(false, new int[] { 1395, StatementDelimiter });
						}
						// If the next token is not 1395, the statement ends after 298, and in
						// Enhanced mode the lookahead is confirmed instead.
						int alt877 = 2;
			int LA877_0 = input.LA(1);
									EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1336, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
									switch (LA877_0) 
			{
			    case 1395:
				{
				    alt877 = 1;
				    }
			        break;
				default:
				    if (recoveryMode == SyntaxErrorRecoveryMode.Enhanced)
				    {
				        ConfirmLookAheadTokens(-1, true);
				    }
			        break;
			}

			if (alt877 == 1) 
			{
								Match(input,1395,FOLLOW_1395_in_continueStatement24915, PHRASE_FOLLOW_1395_in_continueStatement24915);
				if (failed)
					return ;
				PushFollow(FOLLOW_expression_in_continueStatement24917);
				expression();
				EmanateFollowTokens(-1, FOLLOW_expression_in_continueStatement24917, PHRASE_FOLLOW_expression_in_continueStatement24917);
				followingStackPointer_--;
				if (failed)
					return ;
			}

		}
		catch(RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally {
			if (backtracking == 0)  if (recoveryMode == SyntaxErrorRecoveryMode.Enhanced) synpredHelper.Clear(backtracking);
		}
		return ;
	}
	// $ANTLR end "continueStatement"

	#endregion
}
#pragma warning restore 168
#pragma warning restore 219
