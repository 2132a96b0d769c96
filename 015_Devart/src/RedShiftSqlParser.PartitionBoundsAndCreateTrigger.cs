/*
 * Parses partition-bound specifications and statements that register a Trigger declaration. Tokens
 * come from the Antlr.Runtime input stream and are identified by numeric type. Where a rule has a
 * choice, it reads LA(1), publishes the acceptable tokens through EmanateFollowTokens, and picks
 * an alternative. It then matches tokens or calls subrules, bracketing each call with PushFollow
 * and a decrement of followingStackPointer_. After every Match or subrule call the shared failed
 * flag is checked and the rule returns at once, while a RecognitionException is reported and
 * recovered inside the rule. createTriggerStatement drives triggerEvents, which drives
 * triggerEventType and triggerEventList, which repeats triggerEvent; partitionBoundsSpec drives
 * partitionBoundList, which repeats partitionBound.
 */
using System;
using Devart.DbForge;
using Devart.DbForge.DeclarationRepository;
using Devart.DbForge.LanguageService.PgSql;
using Antlr.Runtime;

public partial class RedShiftSqlParser : Devart.DbForge.LanguageService.PgSql.PgSqlParserBase
{
	/// <summary>
	/// Chooses among three forms by the token at LA(1). Token 574 leads to 73, expressionList and
	/// 74. Token 517 leads to two partitionBoundList groups, each enclosed by 73 and 74 and joined
	/// by 1278. Token 1403 leads to a fixed token sequence holding two IntegerDecimalNumber tokens.
	/// Any other token is a syntax error that is handled here rather than thrown.
	/// </summary>
	public void partitionBoundsSpec() // throws RecognitionException [1]
	{
		try
		{
			// The initial 3 is never used as it stands: each case of the next switch overwrites it
			// and the default case returns, so the second switch only ever sees 1, 2 or 3.
			int alt32 = 3;
			// Publishes the token types acceptable at this point before the decision is made; when
			// suppressEmanateTokens is set, both arrays are passed as null instead.
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : RedShiftSqlParser.CHECK_ARRAY_608, true, suppressEmanateTokens ? null : RedShiftSqlParser.PHRASE_ARRAY_EMPTY);
			// LA(1) only peeks at the next token type through IIntStream; nothing is consumed
			// until a Match call.
			switch ( ((Antlr.Runtime.IIntStream) this.input).LA(1) )
			{
				case 574:
					alt32 = 1;
					break;
				case 517:
					alt32 = 2;
					break;
				case 1403:
					alt32 = 3;
					break;
				default:
					{
					// No alternative starts with this token. Decision 401 at state 0 is recorded
					// in the exception, the look-ahead is confirmed with false, and the exception
					// goes to ProcessSyntaxError instead of being thrown, after which the rule
					// returns at once.
					Antlr.Runtime.NoViableAltException nvae = new Antlr.Runtime.NoViableAltException("", 401, (int) 0, (Antlr.Runtime.IIntStream) input);
					this.ConfirmLookAheadTokens(-1, false);
					ProcessSyntaxError(nvae);
					return ;
					}
			}

			switch (alt32)
			{
				case 1 :
					{
					// Each Match is followed by a check of failed; once one fails, no later token
					// or subrule in the rule is attempted.
					Match(input,574,RedShiftSqlParser.FOLLOW_574_in_partitionBoundsSpec10241,RedShiftSqlParser.PHRASE_FOLLOW_574_in_partitionBoundsSpec10241); if (failed) return ;
					Match(input,73,RedShiftSqlParser.FOLLOW_73_in_partitionBoundsSpec10243,RedShiftSqlParser.PHRASE_FOLLOW_73_in_partitionBoundsSpec10243); if (failed) return ;

					// PushFollow records the follow set used while expressionList runs. The
					// decrement of followingStackPointer_ pops it and sits before the failed
					// check, so the stack stays balanced whether or not the subrule succeeded.
					PushFollow(RedShiftSqlParser.FOLLOW_expressionList_in_partitionBoundsSpec10245);
					expressionList();
					// Publishes what may follow expressionList at this call site before its follow
					// entry is popped.
					EmanateFollowTokens(-1, RedShiftSqlParser.FOLLOW_expressionList_in_partitionBoundsSpec10245, RedShiftSqlParser.PHRASE_FOLLOW_expressionList_in_partitionBoundsSpec10245);
					followingStackPointer_--;
					if (failed) return ;

					Match(input,74,RedShiftSqlParser.FOLLOW_74_in_partitionBoundsSpec10247,RedShiftSqlParser.PHRASE_FOLLOW_74_in_partitionBoundsSpec10247); if (failed) return ;
					}
					break;
				case 2 :
					{
					// For token 517 both partitionBoundList groups are required; a failure inside
					// the first stops the rule before token 1278 is tried.
					Match(input,517,RedShiftSqlParser.FOLLOW_517_in_partitionBoundsSpec10252,RedShiftSqlParser.PHRASE_FOLLOW_517_in_partitionBoundsSpec10252); if (failed) return ;
					Match(input,73,RedShiftSqlParser.FOLLOW_73_in_partitionBoundsSpec10254,RedShiftSqlParser.PHRASE_FOLLOW_73_in_partitionBoundsSpec10254); if (failed) return ;

					PushFollow(RedShiftSqlParser.FOLLOW_partitionBoundList_in_partitionBoundsSpec10256);
					partitionBoundList();
					EmanateFollowTokens(-1, RedShiftSqlParser.FOLLOW_partitionBoundList_in_partitionBoundsSpec10256, RedShiftSqlParser.PHRASE_FOLLOW_partitionBoundList_in_partitionBoundsSpec10256);
					followingStackPointer_--;
					if (failed) return ;

					Match(input,74,RedShiftSqlParser.FOLLOW_74_in_partitionBoundsSpec10258,RedShiftSqlParser.PHRASE_FOLLOW_74_in_partitionBoundsSpec10258); if (failed) return ;
					// Token 1278 is accepted only after the first group has been closed by 74, so
					// the two groups cannot run together.
					Match(input,1278,RedShiftSqlParser.FOLLOW_1278_in_partitionBoundsSpec10260,RedShiftSqlParser.PHRASE_FOLLOW_1278_in_partitionBoundsSpec10260); if (failed) return ;
					Match(input,73,RedShiftSqlParser.FOLLOW_73_in_partitionBoundsSpec10262,RedShiftSqlParser.PHRASE_FOLLOW_73_in_partitionBoundsSpec10262); if (failed) return ;

					PushFollow(RedShiftSqlParser.FOLLOW_partitionBoundList_in_partitionBoundsSpec10264);
					partitionBoundList();
					EmanateFollowTokens(-1, RedShiftSqlParser.FOLLOW_partitionBoundList_in_partitionBoundsSpec10264, RedShiftSqlParser.PHRASE_FOLLOW_partitionBoundList_in_partitionBoundsSpec10264);
					followingStackPointer_--;
					if (failed) return ;

					Match(input,74,RedShiftSqlParser.FOLLOW_74_in_partitionBoundsSpec10266,RedShiftSqlParser.PHRASE_FOLLOW_74_in_partitionBoundsSpec10266); if (failed) return ;
					}
					break;
				case 3 :
					{
					// This form consists only of fixed tokens. For input 1403 73 804 n 77 1101 m
					// 74, where n and m are integer literals, eight Match calls run in this order
					// and no subrule is called.
					Match(input,1403,RedShiftSqlParser.FOLLOW_1403_in_partitionBoundsSpec10271,RedShiftSqlParser.PHRASE_FOLLOW_1403_in_partitionBoundsSpec10271); if (failed) return ;
					Match(input,73,RedShiftSqlParser.FOLLOW_73_in_partitionBoundsSpec10273,RedShiftSqlParser.PHRASE_FOLLOW_73_in_partitionBoundsSpec10273); if (failed) return ;
					Match(input,804,RedShiftSqlParser.FOLLOW_804_in_partitionBoundsSpec10275,RedShiftSqlParser.PHRASE_FOLLOW_804_in_partitionBoundsSpec10275); if (failed) return ;
					Match(input,IntegerDecimalNumber,RedShiftSqlParser.FOLLOW_IntegerDecimalNumber_in_partitionBoundsSpec10277,RedShiftSqlParser.PHRASE_FOLLOW_IntegerDecimalNumber_in_partitionBoundsSpec10277); if (failed) return ;
					Match(input,77,RedShiftSqlParser.FOLLOW_77_in_partitionBoundsSpec10279,RedShiftSqlParser.PHRASE_FOLLOW_77_in_partitionBoundsSpec10279); if (failed) return ;
					Match(input,1101,RedShiftSqlParser.FOLLOW_1101_in_partitionBoundsSpec10281,RedShiftSqlParser.PHRASE_FOLLOW_1101_in_partitionBoundsSpec10281); if (failed) return ;
					Match(input,IntegerDecimalNumber,RedShiftSqlParser.FOLLOW_IntegerDecimalNumber_in_partitionBoundsSpec10283,RedShiftSqlParser.PHRASE_FOLLOW_IntegerDecimalNumber_in_partitionBoundsSpec10283); if (failed) return ;
					Match(input,74,RedShiftSqlParser.FOLLOW_74_in_partitionBoundsSpec10285,RedShiftSqlParser.PHRASE_FOLLOW_74_in_partitionBoundsSpec10285); if (failed) return ;
					}
					break;
			}
		}
		catch (Antlr.Runtime.RecognitionException re)
		{
			// A RecognitionException from Match or a subrule is caught here, reported, and passed
			// to Recover with the input stream, so it does not propagate to the caller.
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			// The finally block runs on every exit, including the early returns. Only in FixLight
			// recovery mode and at the outermost backtracking level does it clear the
			// synpredHelper entries, and then always for level 0.
			if ( backtracking == 0 && this.recoveryMode == SyntaxErrorRecoveryMode.FixLight )
				synpredHelper.Clear(backtracking);
		}
		return ;
	} // partitionBoundsSpec

	/// <summary>
	/// Parses one partitionBound and then any number of further bounds, each preceded by token 77.
	/// For b 77 b 77 b, the loop body runs twice, and the third test sees a token other than 77 and
	/// exits.
	/// </summary>
	public void partitionBoundList() // throws RecognitionException [1]
	{
		try
		{
			PushFollow(RedShiftSqlParser.FOLLOW_partitionBound_in_partitionBoundList10296);
			partitionBound();
			EmanateFollowTokens(-1, RedShiftSqlParser.FOLLOW_partitionBound_in_partitionBoundList10296, RedShiftSqlParser.PHRASE_FOLLOW_partitionBound_in_partitionBoundList10296);
			followingStackPointer_--;
			if (failed) return ;

			while (true)
			{
				int alt33 = 2;
				// The look-ahead is read before the expected tokens are published, and only this
				// value decides whether the loop continues.
				int LA33_0 = ((Antlr.Runtime.IIntStream) this.input).LA(1);
				EmanateFollowTokens(-1, suppressEmanateTokens ? null : RedShiftSqlParser.CHECK_ARRAY_609, true, suppressEmanateTokens ? null : RedShiftSqlParser.PHRASE_ARRAY_EMPTY);
				// Any token other than 77 ends the list. In FixLight mode the look-ahead is then
				// confirmed with true, unlike the false passed when a choice has no viable
				// alternative.
				if (LA33_0 == 77)
					alt33 = 1;
				else if (recoveryMode == SyntaxErrorRecoveryMode.FixLight)
					this.ConfirmLookAheadTokens(-1, true);

				if (alt33 != 1)
					break;

				// The separator is consumed only after the look-ahead showed 77, so this Match
				// succeeds; the following partitionBound can still fail and end the list early.
				Match(input,77,RedShiftSqlParser.FOLLOW_77_in_partitionBoundList10299,RedShiftSqlParser.PHRASE_FOLLOW_77_in_partitionBoundList10299); if (failed) return ;

				PushFollow(RedShiftSqlParser.FOLLOW_partitionBound_in_partitionBoundList10301);
				partitionBound();
				EmanateFollowTokens(-1, RedShiftSqlParser.FOLLOW_partitionBound_in_partitionBoundList10301, RedShiftSqlParser.PHRASE_FOLLOW_partitionBound_in_partitionBoundList10301);
				followingStackPointer_--;
				if (failed) return ;
			}
		}
		catch (Antlr.Runtime.RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			if ( backtracking == 0 && this.recoveryMode == SyntaxErrorRecoveryMode.FixLight )
				synpredHelper.Clear(backtracking);
		}
		return ;
	} // partitionBoundList

	/// <summary>
	/// Decides between a general expression and two single-token forms, 800 and 785. The decision
	/// uses the value CheckIdentifier returns for position 1 with CHECK_ARRAY_611 and
	/// CHECK_ARRAY_612, not the raw LA(1) token.
	/// </summary>
	public void partitionBound() // throws RecognitionException [1]
	{
		try
		{
			int alt34 = 3;
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : RedShiftSqlParser.CHECK_ARRAY_610, true, suppressEmanateTokens ? null : RedShiftSqlParser.PHRASE_ARRAY_250);
			switch ( base.CheckIdentifier(1, RedShiftSqlParser.CHECK_ARRAY_611, RedShiftSqlParser.CHECK_ARRAY_612) )
			{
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
					alt34 = 1;
					break;
				// Values 800 and 785 are absent from the long expression case list, so each is
				// matched as a single token instead of being handed to expression.
				case 800:
					alt34 = 2;
					break;
				case 785:
					alt34 = 3;
					break;
				default:
					{
					// Decision 403 is reported for any value CheckIdentifier returns outside the
					// three groups above.
					Antlr.Runtime.NoViableAltException nvae = new Antlr.Runtime.NoViableAltException("", 403, (int) 0, (Antlr.Runtime.IIntStream) input);
					this.ConfirmLookAheadTokens(-1, false);
					ProcessSyntaxError(nvae);
					return ;
					}
			}

			switch (alt34)
			{
				case 1 :
					{
					// In the expression case all token consumption is left to expression; this
					// rule only checks failed afterwards.
					PushFollow(RedShiftSqlParser.FOLLOW_expression_in_partitionBound10314);
					expression();
					EmanateFollowTokens(-1, RedShiftSqlParser.FOLLOW_expression_in_partitionBound10314, RedShiftSqlParser.PHRASE_FOLLOW_expression_in_partitionBound10314);
					followingStackPointer_--;
					if (failed) return ;
					}
					break;
				case 2 :
					{
					Match(input,800,RedShiftSqlParser.FOLLOW_800_in_partitionBound10319,RedShiftSqlParser.PHRASE_FOLLOW_800_in_partitionBound10319); if (failed) return ;
					}
					break;
				case 3 :
					{
					Match(input,785,RedShiftSqlParser.FOLLOW_785_in_partitionBound10324,RedShiftSqlParser.PHRASE_FOLLOW_785_in_partitionBound10324); if (failed) return ;
					}
					break;
			}
		}
		catch (Antlr.Runtime.RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			if ( backtracking == 0 && this.recoveryMode == SyntaxErrorRecoveryMode.FixLight )
				synpredHelper.Clear(backtracking);
		}
		return ;
	} // partitionBound

	/// <summary>
	/// Parses the statement in a fixed order: optional 293, required 1303, the declared name,
	/// triggerEvents, triggerTarget, then five optional clauses each chosen by one look-ahead test,
	/// and finally the required triggerProcedure. Each optional clause is tested once in this
	/// sequence, so the clauses are accepted only in this order and at most once each. The
	/// constraint local holds the name token.
	/// </summary>
	public void createTriggerStatement() // throws RecognitionException [1]
	{	Antlr.Runtime.IToken constraint=null;

		try
		{
			int alt35 = 2;
			int LA35_0 = ((Antlr.Runtime.IIntStream) this.input).LA(1);
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : RedShiftSqlParser.CHECK_ARRAY_613, true, suppressEmanateTokens ? null : RedShiftSqlParser.PHRASE_ARRAY_251);
			// Token 293 is optional; when it is absent, the statement begins directly with 1303
			// and no error is raised.
			if (LA35_0 == 293)
				alt35 = 1;
			else if (recoveryMode == SyntaxErrorRecoveryMode.FixLight)
				this.ConfirmLookAheadTokens(-1, true);

			if (alt35 == 1)
			{
				Match(input,293,RedShiftSqlParser.FOLLOW_293_in_createTriggerStatement10335,RedShiftSqlParser.PHRASE_FOLLOW_293_in_createTriggerStatement10335); if (failed) return ;
			}

			{
			Match(input,1303,RedShiftSqlParser.FOLLOW_1303_in_createTriggerStatement10338,RedShiftSqlParser.PHRASE_FOLLOW_1303_in_createTriggerStatement10338); if (failed) return ;
			}

			{
			// The token is captured with LT(1) before Match consumes it, so its text is still
			// available for the declaration recorded below.
			constraint=input.LT(1);
			Match(input,Declaration,RedShiftSqlParser.FOLLOW_Declaration_in_createTriggerStatement10344,RedShiftSqlParser.PHRASE_FOLLOW_Declaration_in_createTriggerStatement10344); if (failed) return ;
			// The name is registered only outside backtracking, so speculative parses add no
			// Trigger entries. A failed Match returns before this line, so no entry is made
			// without a matched name. A null token passes null text.
			if ( backtracking == 0 ) Do(458761u, new object[]{constraint != null ? constraint.Text : null, Devart.DbForge.DeclarationRepository.DeclarationType.Trigger});
			}

			{
			// triggerEvents and triggerTarget are required and come right after the name, with no
			// look-ahead test.
			PushFollow(RedShiftSqlParser.FOLLOW_triggerEvents_in_createTriggerStatement10352);
			triggerEvents();
			EmanateFollowTokens(-1, RedShiftSqlParser.FOLLOW_triggerEvents_in_createTriggerStatement10352, RedShiftSqlParser.PHRASE_FOLLOW_triggerEvents_in_createTriggerStatement10352);
			followingStackPointer_--;
			if (failed) return ;
			}

			{
			PushFollow(RedShiftSqlParser.FOLLOW_triggerTarget_in_createTriggerStatement10354);
			triggerTarget();
			EmanateFollowTokens(-1, RedShiftSqlParser.FOLLOW_triggerTarget_in_createTriggerStatement10354, RedShiftSqlParser.PHRASE_FOLLOW_triggerTarget_in_createTriggerStatement10354);
			followingStackPointer_--;
			if (failed) return ;
			}

			int alt36=2;
			int LA36_0 = ((Antlr.Runtime.IIntStream) this.input).LA(1);
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : RedShiftSqlParser.CHECK_ARRAY_614, true, suppressEmanateTokens ? null : RedShiftSqlParser.PHRASE_ARRAY_252);
			// The optional triggerRefTable clause is entered only when the next token is 517.
			if (LA36_0 == 517)
				alt36 = 1;
			else if (recoveryMode == SyntaxErrorRecoveryMode.FixLight)
				this.ConfirmLookAheadTokens(-1, true);

			if (alt36 == 1)
			{
				PushFollow(RedShiftSqlParser.FOLLOW_triggerRefTable_in_createTriggerStatement10356);
				triggerRefTable();
				EmanateFollowTokens(-1, RedShiftSqlParser.FOLLOW_triggerRefTable_in_createTriggerStatement10356, RedShiftSqlParser.PHRASE_FOLLOW_triggerRefTable_in_createTriggerStatement10356);
				followingStackPointer_--;
				if (failed) return ;
			}

			int alt37=2;
			int LA37_0 = ((Antlr.Runtime.IIntStream) this.input).LA(1);
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : RedShiftSqlParser.CHECK_ARRAY_615, true, suppressEmanateTokens ? null : RedShiftSqlParser.PHRASE_ARRAY_253);
			switch ( LA37_0 )
			{
				// constraintProperties can start with any of 372, 600 or 845; any other token
				// skips the clause without error.
				case 372 :
				case 600 :
				case 845 :
					alt37 = 1;
					break;
				default:
					if (recoveryMode == SyntaxErrorRecoveryMode.FixLight)
						this.ConfirmLookAheadTokens(-1, true);
					break;
			}

			if (alt37 == 1)
			{
				PushFollow(RedShiftSqlParser.FOLLOW_constraintProperties_in_createTriggerStatement10359);
				constraintProperties();
				EmanateFollowTokens(-1, RedShiftSqlParser.FOLLOW_constraintProperties_in_createTriggerStatement10359, RedShiftSqlParser.PHRASE_FOLLOW_constraintProperties_in_createTriggerStatement10359);
				followingStackPointer_--;
				if (failed) return ;
			}

			int alt38=2;
			int LA38_0 = ((Antlr.Runtime.IIntStream) this.input).LA(1);
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : RedShiftSqlParser.CHECK_ARRAY_616, true, suppressEmanateTokens ? null : RedShiftSqlParser.PHRASE_ARRAY_254);
			// Token 1072 alone introduces the optional triggerRefererencing clause.
			if (LA38_0 == 1072)
				alt38 = 1;
			else if (recoveryMode == SyntaxErrorRecoveryMode.FixLight)
				this.ConfirmLookAheadTokens(-1, true);

			if (alt38 == 1)
			{
				PushFollow(RedShiftSqlParser.FOLLOW_triggerRefererencing_in_createTriggerStatement10364);
				triggerRefererencing();
				EmanateFollowTokens(-1, RedShiftSqlParser.FOLLOW_triggerRefererencing_in_createTriggerStatement10364, RedShiftSqlParser.PHRASE_FOLLOW_triggerRefererencing_in_createTriggerStatement10364);
				followingStackPointer_--;
				if (failed) return ;
			}

			int alt39=2;
			int LA39_0 = ((Antlr.Runtime.IIntStream) this.input).LA(1);
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : RedShiftSqlParser.CHECK_ARRAY_617, true, suppressEmanateTokens ? null : RedShiftSqlParser.PHRASE_ARRAY_255);
			// Token 507 alone introduces the optional forEachClause.
			if (LA39_0 == 507)
				alt39 = 1;
			else if (recoveryMode == SyntaxErrorRecoveryMode.FixLight)
				this.ConfirmLookAheadTokens(-1, true);

			if (alt39 == 1)
			{
				PushFollow(RedShiftSqlParser.FOLLOW_forEachClause_in_createTriggerStatement10367);
				forEachClause();
				EmanateFollowTokens(-1, RedShiftSqlParser.FOLLOW_forEachClause_in_createTriggerStatement10367, RedShiftSqlParser.PHRASE_FOLLOW_forEachClause_in_createTriggerStatement10367);
				followingStackPointer_--;
				if (failed) return ;
			}

			int alt40=2;
			int LA40_0 = ((Antlr.Runtime.IIntStream) this.input).LA(1);
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : RedShiftSqlParser.CHECK_ARRAY_618, true, suppressEmanateTokens ? null : RedShiftSqlParser.PHRASE_ARRAY_256);
			// Token 1395 alone introduces the optional whenCondition.
			if (LA40_0 == 1395)
				alt40 = 1;
			else if (recoveryMode == SyntaxErrorRecoveryMode.FixLight)
				this.ConfirmLookAheadTokens(-1, true);

			if (alt40 == 1)
			{
				PushFollow(RedShiftSqlParser.FOLLOW_whenCondition_in_createTriggerStatement10370);
				whenCondition();
				EmanateFollowTokens(-1, RedShiftSqlParser.FOLLOW_whenCondition_in_createTriggerStatement10370, RedShiftSqlParser.PHRASE_FOLLOW_whenCondition_in_createTriggerStatement10370);
				followingStackPointer_--;
				if (failed) return ;
			}

			{
			// triggerProcedure ends the statement and has no look-ahead test, so whatever token
			// follows the optional clauses is handed to it unconditionally.
			PushFollow(RedShiftSqlParser.FOLLOW_triggerProcedure_in_createTriggerStatement10373);
			triggerProcedure();
			EmanateFollowTokens(-1, RedShiftSqlParser.FOLLOW_triggerProcedure_in_createTriggerStatement10373, RedShiftSqlParser.PHRASE_FOLLOW_triggerProcedure_in_createTriggerStatement10373);
			followingStackPointer_--;
			if (failed) return ;
			}
		}
		catch (Antlr.Runtime.RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			if ( backtracking == 0 && this.recoveryMode == SyntaxErrorRecoveryMode.FixLight )
				synpredHelper.Clear(backtracking);
		}
		return ;
	} // createTriggerStatement

	/// <summary>
	/// Wraps triggerEventType and triggerEventList in a formatting pair. StartFormatTriggerEvents
	/// runs before anything is parsed and outside the try block. EndFormatTriggerEvents runs only
	/// when both subrules succeed outside backtracking; an early return on failed or a caught
	/// exception skips it.
	/// </summary>
	public void triggerEvents() // throws RecognitionException [1]
	{
		StartFormatTriggerEvents();

		try
		{
			{
			PushFollow(RedShiftSqlParser.FOLLOW_triggerEventType_in_triggerEvents10396);
			triggerEventType();
			EmanateFollowTokens(-1, RedShiftSqlParser.FOLLOW_triggerEventType_in_triggerEvents10396, RedShiftSqlParser.PHRASE_FOLLOW_triggerEventType_in_triggerEvents10396);
			followingStackPointer_--;
			if (failed) return ;
			}

			{
			PushFollow(RedShiftSqlParser.FOLLOW_triggerEventList_in_triggerEvents10398);
			triggerEventList();
			EmanateFollowTokens(-1, RedShiftSqlParser.FOLLOW_triggerEventList_in_triggerEvents10398, RedShiftSqlParser.PHRASE_FOLLOW_triggerEventList_in_triggerEvents10398);
			followingStackPointer_--;
			if (failed) return ;
			}

			if ( backtracking==0 ) { EndFormatTriggerEvents(); }
		}
		catch (Antlr.Runtime.RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			if ( backtracking == 0 && this.recoveryMode == SyntaxErrorRecoveryMode.FixLight )
				synpredHelper.Clear(backtracking);
		}
		return ;
	} // triggerEvents

	/// <summary>
	/// Accepts one of three forms chosen by LA(1): token 199 alone, token 129 alone, or token 606
	/// followed by 871. Decision 410 is reported for any other token.
	/// </summary>
	public void triggerEventType() // throws RecognitionException [1]
	{
		try
		{
			int alt = 3;
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : RedShiftSqlParser.CHECK_ARRAY_619, true, suppressEmanateTokens ? null : RedShiftSqlParser.PHRASE_ARRAY_257);
			switch ( ((Antlr.Runtime.IIntStream) this.input).LA(1) )
			{
				case 199:
					alt = 1;
					break;
				case 129:
					alt = 2;
					break;
				case 606:
					alt = 3;
					break;
				default:
					{
					Antlr.Runtime.NoViableAltException nvae = new Antlr.Runtime.NoViableAltException("", 410, (int) 0, (Antlr.Runtime.IIntStream) input);
					this.ConfirmLookAheadTokens(-1, false);
					ProcessSyntaxError(nvae);
					return ;
					}
			}

			switch (alt)
			{
				case 1:
					{
					{
					Match(input,199,RedShiftSqlParser.FOLLOW_199_in_triggerEventType10409,RedShiftSqlParser.PHRASE_FOLLOW_199_in_triggerEventType10409); if (failed) return ;
					}

					}
					break;
				case 2:
					{
					{
					Match(input,129,RedShiftSqlParser.FOLLOW_129_in_triggerEventType10414,RedShiftSqlParser.PHRASE_FOLLOW_129_in_triggerEventType10414); if (failed) return ;
					}
					}
					break;
				case 3:
					{

					{
					Match(input,606,RedShiftSqlParser.FOLLOW_606_in_triggerEventType10419,RedShiftSqlParser.PHRASE_FOLLOW_606_in_triggerEventType10419); if (failed) return ;
					}


					{
					// In the third form 871 must follow 606 directly; a different token makes
					// Match fail and the rule return.
					Match(input,871,RedShiftSqlParser.FOLLOW_871_in_triggerEventType10421,RedShiftSqlParser.PHRASE_FOLLOW_871_in_triggerEventType10421); if (failed) return ;
					}

					}
					break;
			}

		}
		catch (Antlr.Runtime.RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			if ( backtracking == 0 && this.recoveryMode == SyntaxErrorRecoveryMode.FixLight )
				synpredHelper.Clear(backtracking);
		}
		return ;
	} // triggerEventType

	/// <summary>
	/// Parses one triggerEvent followed by any number of events separated by token 887. The value
	/// returned by StartFormatEventList is kept so the finally block can pass it to
	/// EndFormatEventList, together with a delegate to this method.
	/// </summary>
	public void triggerEventList() // throws RecognitionException [1]
	{
		bool __Seperator_is_Open__ = StartFormatEventList();

		try
		{
			{
			PushFollow(RedShiftSqlParser.FOLLOW_triggerEvent_in_triggerEventList10438);
			triggerEvent();
			EmanateFollowTokens(-1, RedShiftSqlParser.FOLLOW_triggerEvent_in_triggerEventList10438, RedShiftSqlParser.PHRASE_FOLLOW_triggerEvent_in_triggerEventList10438);
			followingStackPointer_--;
			if (failed) return ;
			}

			while (true)
			{
				int alt41 = 2;
				int LA41_0 = ((Antlr.Runtime.IIntStream) this.input).LA(1);
				EmanateFollowTokens(-1, suppressEmanateTokens ? null : RedShiftSqlParser.CHECK_ARRAY_620, true, suppressEmanateTokens ? null : RedShiftSqlParser.PHRASE_ARRAY_258);
				// Only token 887 continues the list; any other token ends it, with FixLight
				// confirmation as in the other loops.
				if (LA41_0 == 887)
					alt41 = 1;
				else if (recoveryMode == SyntaxErrorRecoveryMode.FixLight)
					this.ConfirmLookAheadTokens(-1, true);

				if (alt41 != 1)
					break;

				{
				    // AddStackItem runs before each separator is matched and only outside
				    // backtracking. For e 887 e 887 e it is called twice, once per separator, and
				    // never for the first event.
				    if ( backtracking==0 ) { AddStackItem(); }
				}

				{Match(input,887,RedShiftSqlParser.FOLLOW_887_in_triggerEventList10443,RedShiftSqlParser.PHRASE_FOLLOW_887_in_triggerEventList10443); if (failed) return ;}

				{
				PushFollow(RedShiftSqlParser.FOLLOW_triggerEvent_in_triggerEventList10445);
				triggerEvent();
				EmanateFollowTokens(-1, RedShiftSqlParser.FOLLOW_triggerEvent_in_triggerEventList10445, RedShiftSqlParser.PHRASE_FOLLOW_triggerEvent_in_triggerEventList10445);
				followingStackPointer_--;
				if (failed) return ;
				}
			}

		}
		catch (Antlr.Runtime.RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			if ( backtracking == 0 && this.recoveryMode == SyntaxErrorRecoveryMode.FixLight )
				synpredHelper.Clear(backtracking);

			// This end call sits in finally, so unlike EndFormatTriggerEvents it also runs after
			// early returns and recovered errors.
			EndFormatEventList(__Seperator_is_Open__, new Action(triggerEventList));}
		return ;
	} // triggerEventList

	/// <summary>
	/// Accepts token 376, 605 or 1311 alone, or token 1363 with an optional tail of 871 and an
	/// identifierList. Decision 413 is reported when LA(1) is none of these four.
	/// </summary>
	public void triggerEvent() // throws RecognitionException [1]
	{
		try
		{
			int alt42 = 4;
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : RedShiftSqlParser.CHECK_ARRAY_621, true, suppressEmanateTokens ? null : RedShiftSqlParser.PHRASE_ARRAY_EMPTY);
			switch ( ((Antlr.Runtime.IIntStream) this.input).LA(1) )
			{
				case 376:
					alt42 = 1;
					break;
				case 605:
					alt42 = 2;
					break;
				case 1311:
					alt42 = 3;
					break;
				case 1363:
					alt42 = 4;
					break;
				default:
					{
					Antlr.Runtime.NoViableAltException nvae = new Antlr.Runtime.NoViableAltException("", 413, (int) 0, (Antlr.Runtime.IIntStream) input);
					this.ConfirmLookAheadTokens(-1, false);
					ProcessSyntaxError(nvae);
					return ;
					}
			}

			switch (alt42)
			{
				case 1:
					{
					{
					Match(input,376,RedShiftSqlParser.FOLLOW_376_in_triggerEvent10463,RedShiftSqlParser.PHRASE_FOLLOW_376_in_triggerEvent10463); if (failed) return ;
					}

					}
					break;
				case 2:
					{
					{
					Match(input,605,RedShiftSqlParser.FOLLOW_605_in_triggerEvent10468,RedShiftSqlParser.PHRASE_FOLLOW_605_in_triggerEvent10468); if (failed) return ;
					}

					}
					break;
				case 3:
					{
					{
					Match(input,1311,RedShiftSqlParser.FOLLOW_1311_in_triggerEvent10473,RedShiftSqlParser.PHRASE_FOLLOW_1311_in_triggerEvent10473); if (failed) return ;
					}

					}
					break;
				case 4:
					{
					{
					Match(input,1363,RedShiftSqlParser.FOLLOW_1363_in_triggerEvent10478,RedShiftSqlParser.PHRASE_FOLLOW_1363_in_triggerEvent10478); if (failed) return ;
					}

					int alt43 = 2;
					int LA43_0 = ((Antlr.Runtime.IIntStream) this.input).LA(1);
					EmanateFollowTokens(-1, suppressEmanateTokens ? null : RedShiftSqlParser.CHECK_ARRAY_622, true, suppressEmanateTokens ? null : RedShiftSqlParser.PHRASE_ARRAY_EMPTY);
					// After 1363, token 871 starts the optional identifier list; any other token
					// leaves the event as a bare 1363.
					if (LA43_0 == 871)
						alt43 = 1;
					else if (recoveryMode == SyntaxErrorRecoveryMode.FixLight)
						this.ConfirmLookAheadTokens(-1, true);

					if (alt43 == 1)
					{
						{
						Match(input,871,RedShiftSqlParser.FOLLOW_871_in_triggerEvent10481,RedShiftSqlParser.PHRASE_FOLLOW_871_in_triggerEvent10481); if (failed) return ;
						}

						{
						// identifierList is required once 871 has been matched, so 1363 871 with
						// no identifiers fails inside that subrule.
						PushFollow(RedShiftSqlParser.FOLLOW_identifierList_in_triggerEvent10483);
						identifierList();
						EmanateFollowTokens(-1, RedShiftSqlParser.FOLLOW_identifierList_in_triggerEvent10483, RedShiftSqlParser.PHRASE_FOLLOW_identifierList_in_triggerEvent10483);
						followingStackPointer_--;
						if (failed) return ;
						}
					}

					}
					break;
			}

		}
		catch (Antlr.Runtime.RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			if ( backtracking == 0 && this.recoveryMode == SyntaxErrorRecoveryMode.FixLight )
				synpredHelper.Clear(backtracking);
		}
		return ;
	} // triggerEvent
}
