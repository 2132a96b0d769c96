/*
 * Parses two PL/pgSQL statement pieces in this partial parser class: a DML condition and a
 * VACUUM-style statement made of a keyword, optional options and an optional table list. Each rule
 * method looks at one lookahead token from the shared input to pick an alternative, then matches
 * tokens or calls sub-rules. vacuumStatement_PlPgSql calls vacuumOptions and vacuumTables, and
 * vacuumTables calls vacuumTable, which calls vacuumTableName and optionally vacuumTableColumns.
 * All rules share the failed, backtracking, recoveryMode and followingStackPointer_ state. Every
 * sub-rule call is wrapped in a PushFollow before it and a decrement of followingStackPointer_
 * after it, and Do calls run only when backtracking is zero.
 */
using Antlr.Runtime;
using Devart.DbForge.DeclarationRepository;
using Devart.DbForge.LanguageService.PgSql;
using Devart.DbForge.SqlComplete;

using DeclarationType = Devart.DbForge.DeclarationRepository.DeclarationType;

namespace Devart.DbForge.LanguageService.PostgreSql
{
  public partial class RedShiftPlParser : PgSqlParserBase
  {
    /// <summary>
    /// Parses a DML condition as either a full expression or the fixed sequence T__321, T__871,
    /// Identifier, choosing between them from the first lookahead token alone.
    /// </summary>
    public void dmlCondition_PlPgSql()
    {
      // The flag returned here is handed back to EndWhereFormatting in the finally block, so the
      // start/end pairing holds on every exit path, including the early returns below.
      bool __forceTrack = StartWhereFormatting(true);
      try
      {
        // The default of 2 is always overwritten or left unused, because the only branch that
        // leaves it unset returns before the switch.
        int alt2 = 2;
        int LA2_0 = ((IIntStream)this.input).LA(1);

        // Follow tokens are emitted before the decision; when suppressEmanateTokens is set, null
        // is passed for both arrays instead of the check and phrase arrays.
        this.EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2417, true, suppressEmanateTokens ? null : PHRASE_ARRAY_868);
        // Any token in this set selects the expression alternative; for example a
        // SingleQuotedString gives alt2 = 1. T__321 is not in the set, so the two tests can never
        // both match and their order does not matter.
        if ((LA2_0 >= 6 && LA2_0 <= 9) || LA2_0 == MetaIdentifier(1, CHECK_ARRAY_2418) || LA2_0 == SingleQuotedString || LA2_0 == CustomQuotedString || LA2_0 == Parameter || LA2_0 == PostgreCustomOperator || LA2_0 == T__57 || LA2_0 == T__61 || LA2_0 == T__73 || LA2_0 == T__76 || LA2_0 == T__78 || LA2_0 == T__84 || LA2_0 == T__105 || LA2_0 == T__107 || LA2_0 == T__109 || LA2_0 == T__110 || LA2_0 == T__112 || LA2_0 == T__152 || LA2_0 == T__153 || LA2_0 == T__192 || LA2_0 == T__202 || LA2_0 == T__206 || LA2_0 == T__207 || LA2_0 == T__209 || LA2_0 == T__211 || LA2_0 == T__212 || LA2_0 == T__213 || LA2_0 == T__239 || LA2_0 == T__241 || LA2_0 == T__249 || LA2_0 == T__251 || LA2_0 == T__265 || LA2_0 == T__269 || LA2_0 == T__304 || LA2_0 == T__309 || LA2_0 == T__310 || LA2_0 == T__311 || LA2_0 == T__320 || LA2_0 == T__322 || LA2_0 == T__324 || LA2_0 == T__326 || LA2_0 == T__327 || LA2_0 == T__330 || LA2_0 == T__331 || LA2_0 == T__332 || LA2_0 == T__367 || LA2_0 == T__380 || LA2_0 == T__445 || LA2_0 == T__452 || LA2_0 == T__461 || LA2_0 == T__462 || LA2_0 == T__500 || LA2_0 == T__501 || LA2_0 == T__538 || LA2_0 == T__609 || LA2_0 == T__616 || LA2_0 == T__623 || LA2_0 == T__736 || LA2_0 == T__741 || LA2_0 == T__746 || LA2_0 == T__749 || LA2_0 == T__750 || LA2_0 == T__759 || LA2_0 == T__760 || LA2_0 == T__784 || LA2_0 == T__796 || LA2_0 == T__819 || LA2_0 == T__821 || LA2_0 == T__845 || LA2_0 == T__855 || LA2_0 == T__856 || LA2_0 == T__857 || LA2_0 == T__861 || LA2_0 == T__863 || LA2_0 == T__883 || LA2_0 == T__898 || LA2_0 == T__914 || LA2_0 == T__1022 || LA2_0 == T__1060 || LA2_0 == T__1065 || LA2_0 == T__1086 || LA2_0 == T__1087 || LA2_0 == T__1088 || LA2_0 == T__1089 || LA2_0 == T__1090 || LA2_0 == T__1091 || LA2_0 == T__1092 || LA2_0 == T__1093 || LA2_0 == T__1094 || LA2_0 == T__1123 || LA2_0 == T__1130 || LA2_0 == T__1132 || LA2_0 == T__1166 || LA2_0 == T__1187 || LA2_0 == T__1217 || LA2_0 == T__1218 || LA2_0 == T__1219 || LA2_0 == T__1223 || LA2_0 == T__1232 || LA2_0 == T__1238 || LA2_0 == T__1268 || LA2_0 == T__1270 || LA2_0 == T__1307 || LA2_0 == T__1309 || LA2_0 == T__1371 || LA2_0 == T__1380 || LA2_0 == T__1381 || LA2_0 == T__1383 || LA2_0 == T__1386 || LA2_0 == T__1416 || (LA2_0 >= T__1419 && LA2_0 <= T__1426) || LA2_0 == T__1438 || (LA2_0 >= T__1441 && LA2_0 <= T__1442))
        {
          alt2 = 1;
        }
        else if (LA2_0 == T__321)
        {
          // T__321 is the only token that starts the second alternative, which then requires
          // T__871 and an Identifier.
          alt2 = 2;
        }
        else
        {
          // No alternative fits the first token, so a NoViableAltException is built with decision
          // number 1611 and handed to ProcessSyntaxError instead of being thrown.
          NoViableAltException nvae_d47s2 =
                new NoViableAltException("", 1611, 0, (IIntStream)this.input);

          this.ConfirmLookAheadTokens(-1, false);
          ProcessSyntaxError(nvae_d47s2);
          // Returning here still runs the finally block, so EndWhereFormatting is called even when
          // no alternative matched.
          return ;
        }
        switch (alt2)
        {
        case 1 :
          // OracleLikePlSql.g:1788:4: expression
          this.PushFollow(FOLLOW_expression_in_dmlCondition_PlPgSql44660);
          // The expression sub-rule runs with the follow set pushed just before it; the emitted
          // follow tokens describe what may come after the expression.
          this.expression();
          this.EmanateFollowTokens(-1, FOLLOW_expression_in_dmlCondition_PlPgSql44660, PHRASE_FOLLOW_expression_in_dmlCondition_PlPgSql44660);

          // The follow stack is popped before failed is checked, so it stays balanced even when
          // the rule returns early after a failed sub-rule.
          --this.followingStackPointer_;
          if (this.failed)
            return ;

          break;
        case 2 :
          // Each Match is followed by a failed check, so a mismatch stops the rule before it tries
          // the next token.
          this.Match((IIntStream)this.input, T__321, FOLLOW_321_in_dmlCondition_PlPgSql44665, PHRASE_FOLLOW_321_in_dmlCondition_PlPgSql44665);
          if (this.failed)
            return ;

          this.Match((IIntStream)this.input, T__871, FOLLOW_871_in_dmlCondition_PlPgSql44667, PHRASE_FOLLOW_871_in_dmlCondition_PlPgSql44667);
          if (this.failed)
            return ;

          // The context call uses CodeContexts.File and is made only outside backtracking, so
          // speculative parsing never triggers it.
          if (this.backtracking == 0)
            Do(131075u, (object) CodeContexts.File, (object) this.TE(-1));

          this.Match((IIntStream)this.input, Identifier, FOLLOW_Identifier_in_dmlCondition_PlPgSql44671, PHRASE_FOLLOW_Identifier_in_dmlCondition_PlPgSql44671);
          if (this.failed)
            return ;

          // This call closes the pair started after T__871; it is skipped if the Identifier match
          // failed, because the rule has already returned by then.
          if (this.backtracking == 0)
            Do(131077u);

          break;
        }
      }
      catch (RecognitionException re)
      {
        // The error is reported before Recover resynchronises the input, so the report refers to
        // the position where parsing failed.
        this.ReportError(re);
        this.Recover((IIntStream)this.input, (RecognitionException) re);
      }
      finally
      {
        // synpredHelper is cleared only for top-level parsing in semantic recovery mode; during
        // backtracking its state is left untouched.
        if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Semantic)
          synpredHelper.Clear(backtracking);

        // Always runs last, closing the formatting region opened on entry with the dmlCondition
        // value.
        EndWhereFormatting(__forceTrack, dmlCondition);
      }
    }

    /// <summary>
    /// Parses the statement keyword T__1375, then an optional options part and an optional table
    /// list, each chosen from one lookahead token, all inside a node created on entry.
    /// </summary>
    public void vacuumStatement_PlPgSql()
    {
      // The node is created before the try so that the CloseNode call in the finally block always
      // has a matching open node, whichever way the method exits.
      CreateNode(2, false, VisibilityState.CodeContainer);

      try
      {
        // RedShiftPlPg.g:57:4: 'vacuum' ( vacuumOptions )? ( vacuumTables )?
        this.Match((IIntStream)this.input, T__1375, FOLLOW_1375_in_vacuumStatement_PlPgSql44701, PHRASE_FOLLOW_1375_in_vacuumStatement_PlPgSql44701);
        if (this.failed)
          return ;

        // Records the CodeContexts.PgVacuum context for the keyword just matched; it is skipped
        // during backtracking.
        if (this.backtracking == 0)
          Do(131075u, (object) CodeContexts.PgVacuum, (object) this.TE(-1));

        int alt4 = 2;
        int LA4_0 = ((IIntStream)this.input).LA(1);

        // The check array used for the options decision differs from the one used later for the
        // tables decision, while both phrase arrays are empty.
        this.EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2419, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
        // These five tokens are exactly the ones vacuumOptions_PlPgSql switches on, so the options
        // part is entered only when one of its alternatives can start.
        if (LA4_0 == T__73 || LA4_0 == T__143 || LA4_0 == T__516 || LA4_0 == T__520 || LA4_0 == T__1388)
        {
          alt4 = 1;
        }
        else
        {
          // When no option token follows, alt4 keeps its default of 2 and the switch skips the
          // options; in semantic recovery mode the lookahead tokens are confirmed first.
          if (this.recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Semantic)
              this.ConfirmLookAheadTokens(-1, true);
        }

        switch (alt4)
        {
        case 1 :
          // RedShiftPlPg.g:57:66: vacuumOptions
          this.PushFollow(FOLLOW_vacuumOptions_in_vacuumStatement_PlPgSql44705);
          this.vacuumOptions();
          this.EmanateFollowTokens(-1, FOLLOW_vacuumOptions_in_vacuumStatement_PlPgSql44705, PHRASE_FOLLOW_vacuumOptions_in_vacuumStatement_PlPgSql44705);

          // Popped before the failed check so that an early return leaves the follow stack as it
          // was on entry.
          --this.followingStackPointer_;
          if (this.failed)
            return ;

          break;
        }

        int alt5 = 2;
        int LA5_0 = ((IIntStream)this.input).LA(1);

        this.EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2420, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
        // The table list is taken only when the next token equals the value returned by
        // MetaIdentifier for the empty check array; any other token leaves the statement with no
        // tables.
        if (LA5_0 == MetaIdentifier(1, CHECK_ARRAY_EMPTY))
        {
          alt5 = 1;
        }
        else
        {
          if (this.recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Semantic)
              this.ConfirmLookAheadTokens(-1, true);
        }
        switch (alt5)
        {
        case 1 :
          // RedShiftPlPg.g:57:82: vacuumTables
          this.PushFollow(FOLLOW_vacuumTables_in_vacuumStatement_PlPgSql44708);
          this.vacuumTables();
          this.EmanateFollowTokens(-1, FOLLOW_vacuumTables_in_vacuumStatement_PlPgSql44708, PHRASE_FOLLOW_vacuumTables_in_vacuumStatement_PlPgSql44708);

          --this.followingStackPointer_;
          if (this.failed)
            return ;

          break;
        }

        // Reached only when both optional parts parsed without failure; each failed sub-rule
        // returns earlier and skips this call.
        if (this.backtracking == 0)
          Do(131077u);

      }
      catch (RecognitionException re)
      {
        this.ReportError(re);
        this.Recover((IIntStream)this.input, (RecognitionException) re);
      }
      finally
      {
        if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Semantic)
          synpredHelper.Clear(backtracking);

        // Closes the node opened on entry; runs after errors are recovered and after every early
        // return.
        CloseNode(false);
      }
    }

    /// <summary>
    /// Parses the options part in one of five forms chosen by its first token: a parenthesised
    /// comma-separated option list, or one of four keyword chains where later keywords are optional
    /// but must keep a fixed order.
    /// </summary>
    public void vacuumOptions_PlPgSql()
    {
      try
      {
        // The initial 5 is only a default; every token either sets alt8 in the switch below or
        // leads to an early return.
        int alt8 = 5;
        this.EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2421, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
        // For example a leading T__516 gives alt8 = 3, so the parser expects T__516 and then an
        // optional T__1388 and an optional T__143.
        switch (((IIntStream)this.input).LA(1))
        {
          case T__73:
            alt8 = 1;
            break;
          case T__520:
            alt8 = 2;
            break;
          case T__516:
            alt8 = 3;
            break;
          case T__1388:
            alt8 = 4;
            break;
          case T__143:
            alt8 = 5;
            break;
          default:
            // A token outside the five cases builds a NoViableAltException with decision number
            // 1621 and passes it to ProcessSyntaxError, so nothing is thrown to the caller.
            NoViableAltException nvae_d8s0 =
                  new NoViableAltException("", 1621, 0, (IIntStream)this.input);

            this.ConfirmLookAheadTokens(-1, false);
            ProcessSyntaxError(nvae_d8s0);
            return ;
        }

        switch (alt8)
        {
        case 1 :
          // RedShiftPlPg.g:60:4: '(' vacuumOption ( ',' vacuumOption )* ')'
          this.Match((IIntStream)this.input, T__73, FOLLOW_73_in_vacuumOptions_PlPgSql44725, PHRASE_FOLLOW_73_in_vacuumOptions_PlPgSql44725);
          if (this.failed)
            return ;

          this.PushFollow(FOLLOW_vacuumOption_in_vacuumOptions_PlPgSql44727);
          this.vacuumOption();
          this.EmanateFollowTokens(-1, FOLLOW_vacuumOption_in_vacuumOptions_PlPgSql44727, PHRASE_FOLLOW_vacuumOption_in_vacuumOptions_PlPgSql44727);

          --this.followingStackPointer_;
          if (this.failed)
            return ;

          // Repeats while the next token is T__77, matching that separator and one more option
          // each time; any other token ends the loop and the closing T__74 is expected.
          bool loop6 = true;
          do
          {
            int alt6 = 2;
            int LA6_0 = ((IIntStream)this.input).LA(1);

            this.EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2422, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
            if (LA6_0 == T__77)
            {
              alt6 = 1;
            }
            else
            {
              // Ending the loop on a non-separator token is normal, not an error; in semantic
              // recovery mode the lookahead tokens are confirmed before leaving.
              if (this.recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Semantic)
                  this.ConfirmLookAheadTokens(-1, true);
            }
            switch (alt6)
            {
              case 1 :
                // RedShiftPlPg.g:60:25: ',' vacuumOption
                this.Match((IIntStream)this.input, T__77, FOLLOW_77_in_vacuumOptions_PlPgSql44730, PHRASE_FOLLOW_77_in_vacuumOptions_PlPgSql44730);
                if (this.failed)
                  return ;

                this.PushFollow(FOLLOW_vacuumOption_in_vacuumOptions_PlPgSql44732);
                this.vacuumOption();
                this.EmanateFollowTokens(-1, FOLLOW_vacuumOption_in_vacuumOptions_PlPgSql44732, PHRASE_FOLLOW_vacuumOption_in_vacuumOptions_PlPgSql44732);

                --this.followingStackPointer_;
                if (this.failed)
                  return ;

                break;
              default:
                loop6 = false;
                break;
            }
          }
          while (loop6);

          // The list must be closed by T__74; if another token follows the last option, Match
          // fails and the rule returns.
          this.Match((IIntStream)this.input, T__74, FOLLOW_74_in_vacuumOptions_PlPgSql44736, PHRASE_FOLLOW_74_in_vacuumOptions_PlPgSql44736);
          if (this.failed)
            return ;
          break;
        case 2 :
          // RedShiftPlPg.g:61:6: 'analyze' ( 'verbose' )? ( 'freeze' )? ( 'full' )?
          this.Match((IIntStream)this.input, T__520, FOLLOW_520_in_vacuumOptions_PlPgSql44741, PHRASE_FOLLOW_520_in_vacuumOptions_PlPgSql44741);
          if (this.failed)
            return ;

          int alt9 = 2;
          int LA9_0 = ((IIntStream)this.input).LA(1);

          this.EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2423, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
          if (LA9_0 == T__516)
          {
            alt9 = 1;
          }
          else
          {
            if (this.recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Semantic)
                this.ConfirmLookAheadTokens(-1, true);
          }
          switch (alt9)
          {
          case 1 :
            // RedShiftPlPg.g:61:16: 'verbose'
            this.Match((IIntStream)this.input, T__516, FOLLOW_516_in_vacuumOptions_PlPgSql44743, PHRASE_FOLLOW_516_in_vacuumOptions_PlPgSql44743);
            if (this.failed)
              return ;

            break;
          }

          int alt10 = 2;
          int LA10_0 = ((IIntStream)this.input).LA(1);

          this.EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2424, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
          if (LA10_0 == T__1388)
          {
            alt10 = 1;
          }
          else
          {
            if (this.recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Semantic)
                this.ConfirmLookAheadTokens(-1, true);
          }
          switch (alt10)
          {
          case 1 :
            // RedShiftPlPg.g:61:28: 'freeze'
            this.Match((IIntStream)this.input, T__1388, FOLLOW_1388_in_vacuumOptions_PlPgSql44746, PHRASE_FOLLOW_1388_in_vacuumOptions_PlPgSql44746);
            if (this.failed)
              return ;

            break;
          }

          int alt11 = 2;
          int LA11_0 = ((IIntStream)this.input).LA(1);

          this.EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2425, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
          if (LA11_0 == T__143)
          {
            alt11 = 1;
          }
          else
          {
            if (this.recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Semantic)
                this.ConfirmLookAheadTokens(-1, true);
          }
          switch (alt11)
          {
          case 1 :
            // RedShiftPlPg.g:61:39: 'full'
            this.Match((IIntStream)this.input, T__143, FOLLOW_143_in_vacuumOptions_PlPgSql44749, PHRASE_FOLLOW_143_in_vacuumOptions_PlPgSql44749);
            if (this.failed)
              return ;

            break;
          }

          break;
        case 3 :
          // RedShiftPlPg.g:62:6: 'verbose' ( 'freeze' )? ( 'full' )?
          this.Match((IIntStream)this.input, T__516, FOLLOW_516_in_vacuumOptions_PlPgSql44755, PHRASE_FOLLOW_516_in_vacuumOptions_PlPgSql44755);
          if (this.failed)
            return ;

          int alt12 = 2;
          int LA12_0 = ((IIntStream)this.input).LA(1);

          this.EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2426, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
          if (LA12_0 == T__1388)
          {
            alt12 = 1;
          }
          else
          {
            if (this.recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Semantic)
                this.ConfirmLookAheadTokens(-1, true);
          }
          switch (alt12)
          {
          case 1 :
            // RedShiftPlPg.g:62:16: 'freeze'
            this.Match((IIntStream)this.input, T__1388, FOLLOW_1388_in_vacuumOptions_PlPgSql44757, PHRASE_FOLLOW_1388_in_vacuumOptions_PlPgSql44757);
            if (this.failed)
              return ;

            break;
          }

          int alt13 = 2;
          int LA13_0 = ((IIntStream)this.input).LA(1);

          this.EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2427, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
          if (LA13_0 == T__143)
          {
            alt13 = 1;
          }
          else
          {
            if (this.recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Semantic)
                this.ConfirmLookAheadTokens(-1, true);
          }
          switch (alt13)
          {
          case 1 :
            // RedShiftPlPg.g:62:28: 'full'
            this.Match((IIntStream)this.input, T__143, FOLLOW_143_in_vacuumOptions_PlPgSql44760, PHRASE_FOLLOW_143_in_vacuumOptions_PlPgSql44760);
            if (this.failed)
              return ;

            break;
          }

          break;
        case 4 :
          // RedShiftPlPg.g:63:6: 'freeze' ( 'full' )?
          this.Match((IIntStream)this.input, T__1388, FOLLOW_1388_in_vacuumOptions_PlPgSql44766, PHRASE_FOLLOW_1388_in_vacuumOptions_PlPgSql44766);
          if (this.failed)
            return ;

          int alt14 = 2;
          int LA14_0 = ((IIntStream)this.input).LA(1);

          this.EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2428, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
          if (LA14_0 == T__143)
          {
            alt14 = 1;
          }
          else
          {
            if (this.recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Semantic)
                this.ConfirmLookAheadTokens(-1, true);
          }
          switch (alt14)
          {
          case 1 :
            // RedShiftPlPg.g:63:15: 'full'
            this.Match((IIntStream)this.input, T__143, FOLLOW_143_in_vacuumOptions_PlPgSql44768, PHRASE_FOLLOW_143_in_vacuumOptions_PlPgSql44768);
            if (this.failed)
              return ;

            break;
          }

          break;
        case 5 :
          // RedShiftPlPg.g:64:6: 'full'
          this.Match((IIntStream)this.input, T__143, FOLLOW_143_in_vacuumOptions_PlPgSql44774, PHRASE_FOLLOW_143_in_vacuumOptions_PlPgSql44774);
          if (this.failed)
            return ;
          break;
        }
      }
      catch (RecognitionException re)
      {
        this.ReportError(re);
        this.Recover((IIntStream)this.input, (RecognitionException) re);
      }
      finally
      {
        // Clears synpredHelper only outside backtracking in semantic recovery mode, matching the
        // other rules in this class.
        if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Semantic)
          synpredHelper.Clear(backtracking);

      }
    }

    /// <summary>
    /// Accepts exactly one option token from a fixed set and consumes it, without calling any
    /// sub-rule.
    /// </summary>
    public void vacuumOption_PlPgSql()
    {
      try
      {
        // Each comparison reads LA(1) again; all of them inspect the same upcoming token, since
        // nothing is consumed between them.
        if (this.input.LA(1) == T__143 || this.input.LA(1) == T__393 || this.input.LA(1) == T__516 || this.input.LA(1) == T__520 || this.input.LA(1) == T__1388)
        {
          // Follow tokens are emitted with a first argument of 1 here, unlike the -1 used at the
          // decision points elsewhere in this file.
          this.EmanateFollowTokens(1, FOLLOW_set_in_vacuumOption_PlPgSql0, PHRASE_FOLLOW_set_in_vacuumOption_PlPgSql0);
          // The token is consumed with its check array, and errorRecovery and failed are then
          // reset, so a successful match clears any earlier failure state.
          this.NextToken(CHECK_ARRAY_2429);
          this.errorRecovery = false;
          this.failed = false;
        }
        else
        {
          // A token outside the set builds a MismatchedSetException that is given to
          // ProcessSyntaxError; the rule returns without consuming anything.
          MismatchedSetException mse =
              new MismatchedSetException(null, (IIntStream)this.input);

            this.ProcessSyntaxError(mse);
            return ;
        }
      }
      catch (RecognitionException re)
      {
        this.ReportError(re);
        this.Recover((IIntStream)this.input, (RecognitionException) re);
      }
      finally
      {
        if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Semantic)
          synpredHelper.Clear(backtracking);

      }
    }

    /// <summary>
    /// Parses one table entry followed by any number of further entries, each preceded by the T__77
    /// separator; an empty list is not accepted by this rule.
    /// </summary>
    public void vacuumTables_PlPgSql()
    {
      try
      {
        this.PushFollow(FOLLOW_vacuumTable_in_vacuumTables_PlPgSql44816);
        this.vacuumTable();
        this.EmanateFollowTokens(-1, FOLLOW_vacuumTable_in_vacuumTables_PlPgSql44816, PHRASE_FOLLOW_vacuumTable_in_vacuumTables_PlPgSql44816);

        --this.followingStackPointer_;
        if (this.failed)
          return ;

        // The loop ends on the first token that is not T__77, so a trailing separator with no
        // table after it makes the next vacuumTable call fail.
        bool loop15 = true;
        do
        {
          int alt15 = 2;
          int LA15_0 = ((IIntStream)this.input).LA(1);

          this.EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2430, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
          if (LA15_0 == T__77)
          {
            alt15 = 1;
          }
          else
          {
            if (this.recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Semantic)
                this.ConfirmLookAheadTokens(-1, true);
          }
          switch (alt15)
          {
            case 1 :
              // RedShiftPlPg.g:66:18: ',' vacuumTable
              this.Match((IIntStream)this.input, T__77, FOLLOW_77_in_vacuumTables_PlPgSql44819, PHRASE_FOLLOW_77_in_vacuumTables_PlPgSql44819);
              if (this.failed)
                return ;

              this.PushFollow(FOLLOW_vacuumTable_in_vacuumTables_PlPgSql44821);
              this.vacuumTable();
              this.EmanateFollowTokens(-1, FOLLOW_vacuumTable_in_vacuumTables_PlPgSql44821, PHRASE_FOLLOW_vacuumTable_in_vacuumTables_PlPgSql44821);

              --this.followingStackPointer_;
              // Popping before the failed check keeps the follow stack balanced when a later table
              // entry fails and the rule returns.
              if (this.failed)
                return ;

              break;
            default:
              loop15 = false;
              break;
          }
        }
        while (loop15);
        
      }
      catch (RecognitionException re)
      {
        this.ReportError(re);
        this.Recover((IIntStream)this.input, (RecognitionException) re);
      }
      finally
      {
        if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Semantic)
          synpredHelper.Clear(backtracking);

      }
    }

    /// <summary>
    /// Parses one table entry: a table name and, when the next token is T__73, a parenthesised
    /// column list, surrounded by two Do calls that both take TS(1).
    /// </summary>
    public void vacuumTable_PlPgSql()
    {
      // This call runs before the try block and before any token of the entry is consumed; it is
      // skipped during backtracking.
      if (backtracking == 0)
        Do(262147u, (object) this.TS(1), (object) ScriptScopeType.File);

      try
      {
        // OracleLikePlSql.g:1800:4: vacuumTableName ( vacuumTableColumns )?
        this.PushFollow(FOLLOW_vacuumTableName_in_vacuumTable_PlPgSql44846);
        this.vacuumTableName();
        this.EmanateFollowTokens(-1, FOLLOW_vacuumTableName_in_vacuumTable_PlPgSql44846, PHRASE_FOLLOW_vacuumTableName_in_vacuumTable_PlPgSql44846);

        --this.followingStackPointer_;
        if (this.failed)
          return ;

        int alt16 = 2;
        int LA16_0 = ((IIntStream)this.input).LA(1);

        this.EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2431, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
        // Only T__73 starts a column list; any other token means the entry ends right after the
        // table name.
        if (LA16_0 == T__73)
        {
          alt16 = 1;
        }
        else
        {
          if (this.recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Semantic)
              this.ConfirmLookAheadTokens(-1, true);
        }
        switch (alt16)
        {
        case 1 :
          // OracleLikePlSql.g:1800:36: vacuumTableColumns
          this.PushFollow(FOLLOW_vacuumTableColumns_in_vacuumTable_PlPgSql44848);
          this.vacuumTableColumns();
          this.EmanateFollowTokens(-1, FOLLOW_vacuumTableColumns_in_vacuumTable_PlPgSql44848, PHRASE_FOLLOW_vacuumTableColumns_in_vacuumTable_PlPgSql44848);

          --this.followingStackPointer_;
          if (this.failed)
            return ;

          break;
        }

        // Runs only after the name and the optional columns parsed without failure, since every
        // failed step returns before reaching this line.
        if (this.backtracking == 0)
          Do(262148u, (object) this.TS(1));

      }
      catch (RecognitionException re)
      {
        this.ReportError(re);
        this.Recover((IIntStream)this.input, (RecognitionException) re);
      }
      finally
      {
        if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Semantic)
          synpredHelper.Clear(backtracking);

      }
    }

    /// <summary>
    /// Parses a table name through schemaObjectName while tracking the tokens it consumes, then
    /// reports the tracked text and span.
    /// </summary>
    public void vacuumTableName_PlPgSql()
    {
      // Tracking starts before the try so that the tracked region covers every token consumed by
      // schemaObjectName.
      this.StartTrackTokens();

      try
      {
        // OracleLikePlSql.g:1803:4: schemaObjectName
        this.PushFollow(FOLLOW_schemaObjectName_in_vacuumTableName_PlPgSql44872);
        this.schemaObjectName();
        this.EmanateFollowTokens(-1, FOLLOW_schemaObjectName_in_vacuumTableName_PlPgSql44872, PHRASE_FOLLOW_schemaObjectName_in_vacuumTableName_PlPgSql44872);

        --this.followingStackPointer_;
        if (this.failed)
          return ;
        if (backtracking == 0)
        {
          // Tracking is ended before the text and span are read, and only outside backtracking; if
          // schemaObjectName failed, the rule has already returned and nothing is reported.
          this.EndTrackTokens();
          // The name is reported with DeclarationType.Table and DeclarationType.MaterializedView
          // combined as flags, so either kind of object matches.
          this.Do(262192u, (object) this.GetTrackedText(false, false, string.Empty), (object) (DeclarationType.Table | DeclarationType.MaterializedView), (object) this.GetTrackedSpan(true));
        }
      }
      catch (RecognitionException re)
      {
        this.ReportError(re);
        this.Recover((IIntStream)this.input, (RecognitionException) re);
      }
      finally
      {
        if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Semantic)
          synpredHelper.Clear(backtracking);

      }
    }

    /// <summary>
    /// Parses a column list as T__73, an identifier list and T__74, surrounded by the
    /// CodeContexts.PgVacuumColumnsList context call and its closing Do call.
    /// </summary>
    public void vacuumTableColumns_PlPgSql()
    {
      // This context call comes before the try and does not test backtracking, while the closing
      // call below does.
      Do(131075u, (object) CodeContexts.PgVacuumColumnsList, (object) this.TE(1));

      try
      {
        // RedShiftPlPg.g:74:4: '(' identifierList ')'
        this.Match((IIntStream)this.input, T__73, FOLLOW_73_in_vacuumTableColumns_PlPgSql44895, PHRASE_FOLLOW_73_in_vacuumTableColumns_PlPgSql44895);
        if (this.failed)
          return ;

        this.PushFollow(FOLLOW_identifierList_in_vacuumTableColumns_PlPgSql44897);
        this.identifierList();
        this.EmanateFollowTokens(-1, FOLLOW_identifierList_in_vacuumTableColumns_PlPgSql44897, PHRASE_FOLLOW_identifierList_in_vacuumTableColumns_PlPgSql44897);

        --this.followingStackPointer_;
        if (this.failed)
          return ;

        // The list must end with T__74; a failed match returns before the closing Do call.
        this.Match((IIntStream)this.input, T__74, FOLLOW_74_in_vacuumTableColumns_PlPgSql44899, PHRASE_FOLLOW_74_in_vacuumTableColumns_PlPgSql44899);
        if (this.failed)
          return ;

        if (this.backtracking == 0)
          Do(131077u);

      }
      catch (RecognitionException re)
      {
        this.ReportError(re);
        this.Recover((IIntStream)this.input, (RecognitionException) re);
      }
      finally
      {
        // Same cleanup as the other rules: synpredHelper is cleared only outside backtracking in
        // semantic recovery mode.
        if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Semantic)
          synpredHelper.Clear(backtracking);

      }
    }
  }
}
