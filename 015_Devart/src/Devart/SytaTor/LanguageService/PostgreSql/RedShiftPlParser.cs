/*
 * Recognizes several parts of index and foreign-key clauses in a PL/pgSQL token stream: an
 * identifier list, a WITH storage-parameter list, a tablespace clause, and a REFERENCES clause
 * with its optional column list, match type and ON actions. Each rule method reads the shared
 * stream `input` and reports trouble through the shared `failed` flag, which the caller checks
 * right after every match or sub-rule call. Sub-rules are called between PushFollow and a
 * decrement of followingStackPointer_, so the follow stack stays balanced. Formatting hooks
 * bracket the matched spans, and actions that change state run only when `backtracking` is zero.
 */
namespace Devart.SytaTor.LanguageService.PostgreSql
{
    using Antlr.Runtime;
    using Antlr.Runtime.Tree;
    using Devart.SytaTor.Antlr.Text.Classification;
    using Devart.SytaTor.Base.Antlr.Runtime.Adaptors;
    using Devart.SytaTor.Common.PostgreSql;
    using Devart.SytaTor.Common.PostgreSql.Parser;
    using Devart.SytaTor.Common.PostgreSql.Parser.Nodes;
    using Devart.SytaTor.Common.PostgreSql.Parser.Node;
    using Devart.SytaTor.Common.PostgreSql.Parser.Adaptors;
    using Devart.SytaTor.Common.Parser;
    using Devart.SytaTor.Common.Parser.Nodes;
    using Devart.SytaTor.Common.Parser.Adaptors;
    using Devart.SytaTor.LanguageService;

    #region RedShift PL/pgSql Parser
    public partial class RedShiftPlParser
    {
        // $ANTLR start "indexIncludeColumnList_PlPgSql"
        // PlPgSql.g:12274:1: indexIncludeColumnList_PlPgSql : Identifier ( ',' Identifier )* ;
        public void indexIncludeColumnList_PlPgSql()  // throws RecognitionException [1]
        {
            // The start hook runs before the try block, and its boolean result is handed to
            // EndFormatIncludedColumns in the finally block. That pairs every start with exactly
            // one end, even when a failed match returns early from inside the try.
            bool indexIncludeColumnList_StartFormat = StartFormatIncludedColumns();

            try
            {
                // PlPgSql.g:12275:5: ( Identifier ( ',' Identifier )* )
                // PlPgSql.g:12276:5: Identifier ( ',' Identifier )*
                {
                    // The first Identifier is required. If it fails the method returns at once,
                    // but the finally block still runs, so the formatting end hook is not skipped.
                    Match(input, Identifier, FOLLOW_Identifier_in_indexIncludeColumnList_PlPgSql36052, PHRASE_FOLLOW_Identifier_in_indexIncludeColumnList_PlPgSql36052); if (failed) return ;

                    // PlPgSql.g:12276:16: ( ',' Identifier )*
                    do
                    {
                        // The loop decision defaults to 2, which means exit. It becomes 1 only
                        // when the next token is type 77, the separator shown in the rule line.
                        // For the input `a, b, c` the loop runs twice and leaves on the third
                        // check, when the next token is no longer 77.
                        int alt661 = 2;
                        int LA661_0 = input.LA(1);

                        // This runs on every pass before the separator check. When
                        // suppressEmanateTokens is set, both array arguments are passed as null
                        // instead of the rule's check and phrase arrays.
                        EmanateFollowTokens(-1, suppressEmanateTokens ? null : (this.CHECK_ARRAY_1927), true, suppressEmanateTokens ? null : (this.PHRASE_ARRAY_EMPTY));

                        if ((LA661_0 == 77))
                        {
                            alt661 = 1;
                        }
                        else if (recoveryMode == SyntaxErrorRecoveryMode.OnlyOnFailedContainer)
                        {
                            // This is reached only when the loop is about to end without a
                            // separator. Lookahead is confirmed only in the OnlyOnFailedContainer
                            // recovery mode; in any other mode the loop just exits.
                            ConfirmLookAheadTokens(-1, true);
                        }


                        switch (alt661)
                        {
                            case 1:
                                // PlPgSql.g:12276:17: ',' Identifier
                                {
                                    // AddStackItem runs once for each extra list element, before
                                    // its separator is consumed, and is skipped while backtracking
                                    // so speculative parsing adds nothing.
                                    if (backtracking == 0) { AddStackItem(); }
                                    Match(input, 77, FOLLOW_77_in_indexIncludeColumnList_PlPgSql36057, PHRASE_FOLLOW_77_in_indexIncludeColumnList_PlPgSql36057); if (failed) return ;
                                    Match(input, Identifier, FOLLOW_Identifier_in_indexIncludeColumnList_PlPgSql36059, PHRASE_FOLLOW_Identifier_in_indexIncludeColumnList_PlPgSql36059); if (failed) return ;

                                }
                                break;

                            default:
                                // A non-separator token jumps past the loop. The `while (!failed)`
                                // condition is a second guard, since a failed match inside case 1
                                // already returns.
                                goto loop661;
                        }
                    } while (!failed);
                    loop661:

                    {
                    }


                }

            }
            catch (RecognitionException re)
            {
                // A RecognitionException is reported and the stream is resynchronized here, so the
                // method returns normally and the caller continues with whatever `failed` now
                // holds.
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                // synpredHelper is cleared only at the outermost parse level (no backtracking) and
                // only in the OnlyOnFailedContainer mode, so nested speculative attempts keep
                // their state.
                if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.OnlyOnFailedContainer) { synpredHelper.Clear(backtracking); }
                EndFormatIncludedColumns(indexIncludeColumnList_StartFormat, indexIncludeColumnList);
            }
            return;
        }
        // $ANTLR end "indexIncludeColumnList_PlPgSql"

        // $ANTLR start "withIndexStorageParameters_PlPgSql"
        // PlPgSql.g:12279:1: withIndexStorageParameters_PlPgSql : 'WITH' '(' indexStorageParameters ')' ;
        public void withIndexStorageParameters_PlPgSql()  // throws RecognitionException [1]
        {
            // The opening hook is called with true before the try, even during backtracking. The
            // matching call with false after the first keyword, and the end hook, run only when
            // not backtracking.
            StartFormatStorageParametersClause(true);

            try
            {
                // PlPgSql.g:12280:5: ( 'WITH' '(' indexStorageParameters ')' )
                // PlPgSql.g:12281:5: 'WITH' '(' indexStorageParameters ')'
                {
                    // The rule must start with token type 1403, the first element of the rule line
                    // above. If it does not match, nothing else in the method runs.
                    Match(input, 1403, FOLLOW_1403_in_withIndexStorageParameters_PlPgSql36089, PHRASE_FOLLOW_1403_in_withIndexStorageParameters_PlPgSql36089); if (failed) return ;
                    if (backtracking == 0) { StartFormatStorageParametersClause(false); }
                    Match(input, 73, FOLLOW_73_in_withIndexStorageParameters_PlPgSql36093, PHRASE_FOLLOW_73_in_withIndexStorageParameters_PlPgSql36093); if (failed) return ;
                    // The follow set is pushed for the duration of the sub-rule. The decrement two
                    // lines later pops it before `failed` is tested, which keeps the stack
                    // balanced on both success and failure.
                    PushFollow(FOLLOW_indexStorageParameters_in_withIndexStorageParameters_PlPgSql36095);
                    indexStorageParameters();
                    EmanateFollowTokens(-1, FOLLOW_indexStorageParameters_in_withIndexStorageParameters_PlPgSql36095, PHRASE_FOLLOW_indexStorageParameters_in_withIndexStorageParameters_PlPgSql36095);
                    followingStackPointer_--;
                    if (failed) return ;
                    Match(input, 74, FOLLOW_74_in_withIndexStorageParameters_PlPgSql36097, PHRASE_FOLLOW_74_in_withIndexStorageParameters_PlPgSql36097); if (failed) return ;
                    // Unlike the list rules, the end hook is not in a finally block. It runs only
                    // after the closing token type 74 has matched and only outside backtracking,
                    // so any early return skips it.
                    if (backtracking == 0) { EndFormatStorageParametersClause(); }

                }

            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.OnlyOnFailedContainer) { synpredHelper.Clear(backtracking); }
            }
            return;
        }
        // $ANTLR end "withIndexStorageParameters_PlPgSql"

        // $ANTLR start "indexStorageParameters_PlPgSql"
        // PlPgSql.g:12285:1: indexStorageParameters_PlPgSql : indexStorageParameter ( ',' indexStorageParameter )* ;
        public void indexStorageParameters_PlPgSql()  // throws RecognitionException [1]
        {
            // The same start/finally-end pairing as the include-column list applies here, with the
            // flag carried into EndFormatStorageParameters.
            bool indexStorageParameters_StartFormat = StartFormatStorageParameters();

            try
            {
                // PlPgSql.g:12286:5: ( indexStorageParameter ( ',' indexStorageParameter )* )
                // PlPgSql.g:12287:5: indexStorageParameter ( ',' indexStorageParameter )*
                {
                    // The first parameter is mandatory. Any further parameters come only from the
                    // separator loop below.
                    PushFollow(FOLLOW_indexStorageParameter_in_indexStorageParameters_PlPgSql36114);
                    indexStorageParameter();
                    EmanateFollowTokens(-1, FOLLOW_indexStorageParameter_in_indexStorageParameters_PlPgSql36114, PHRASE_FOLLOW_indexStorageParameter_in_indexStorageParameters_PlPgSql36114);
                    followingStackPointer_--;
                    if (failed) return ;

                    // PlPgSql.g:12287:27: ( ',' indexStorageParameter )*
                    do
                    {
                        // The loop exits unless the next token is type 77. For `fillfactor = 70,
                        // fastupdate` it runs once, then stops when it sees the token after
                        // `fastupdate`.
                        int alt662 = 2;
                        int LA662_0 = input.LA(1);

                        EmanateFollowTokens(-1, suppressEmanateTokens ? null : (this.CHECK_ARRAY_1928), true, suppressEmanateTokens ? null : (this.PHRASE_ARRAY_EMPTY));

                        if ((LA662_0 == 77))
                        {
                            alt662 = 1;
                        }
                        else if (recoveryMode == SyntaxErrorRecoveryMode.OnlyOnFailedContainer)
                        {
                            ConfirmLookAheadTokens(-1, true);
                        }


                        switch (alt662)
                        {
                            case 1:
                                // PlPgSql.g:12287:28: ',' indexStorageParameter
                                {
                                    // AddStackItem marks each additional parameter and runs only
                                    // outside backtracking, before the separator is matched.
                                    if (backtracking == 0) { AddStackItem(); }
                                    Match(input, 77, FOLLOW_77_in_indexStorageParameters_PlPgSql36119, PHRASE_FOLLOW_77_in_indexStorageParameters_PlPgSql36119); if (failed) return ;
                                    PushFollow(FOLLOW_indexStorageParameter_in_indexStorageParameters_PlPgSql36121);
                                    // Each repeated parameter gets its own follow-set push and pop
                                    // around the call, just like the first one.
                                    indexStorageParameter();
                                    EmanateFollowTokens(-1, FOLLOW_indexStorageParameter_in_indexStorageParameters_PlPgSql36121, PHRASE_FOLLOW_indexStorageParameter_in_indexStorageParameters_PlPgSql36121);
                                    followingStackPointer_--;
                                    if (failed) return ;

                                }
                                break;

                            default:
                                goto loop662;
                        }
                    } while (!failed);
                    loop662:

                    {
                    }


                }

            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.OnlyOnFailedContainer) { synpredHelper.Clear(backtracking); }
                // This runs on every exit path, including a failed parameter and a caught
                // RecognitionException.
                EndFormatStorageParameters(indexStorageParameters_StartFormat, indexStorageParameters);
            }
            return;
        }
        // $ANTLR end "indexStorageParameters_PlPgSql"

        // $ANTLR start "indexStorageParameter_PlPgSql"
        // PlPgSql.g:12290:1: indexStorageParameter_PlPgSql : ( indexStorageParameterInt ( '=' IntegerDecimalNumber )? | 'BUFFERING' ( '=' boolValue )? | 'FASTUPDATE' ( '=' boolValue )? );
        public void indexStorageParameter_PlPgSql()  // throws RecognitionException [1]
        {
            try
            {
                // PlPgSql.g:12301:5: ( indexStorageParameterInt ( '=' IntegerDecimalNumber )? | 'BUFFERING' ( '=' boolValue )? | 'FASTUPDATE' ( '=' boolValue )? )
                int alt667 = 3;
                // The decision looks at one token only. The follow-token call comes first and gets
                // null arrays when suppressEmanateTokens is set.
                EmanateFollowTokens(-1, suppressEmanateTokens ? null : (this.CHECK_ARRAY_1929), true, suppressEmanateTokens ? null : (this.PHRASE_ARRAY_EMPTY));

                // Token types 496, 534 and 902 pick the integer-parameter branch; this is the same
                // set indexStorageParameterInt accepts. Type 222 picks the second branch and type
                // 464 picks the third.
                switch (input.LA(1))
                {
                    case 496:
                    case 534:
                    case 902:
                        alt667 = 1;
                        break;
                    case 222:
                        alt667 = 2;
                        break;
                    case 464:
                        alt667 = 3;
                        break;
                    default:
                        // No branch starts with this token. A NoViableAltException for decision
                        // 1267, state 0, is built and passed to ProcessSyntaxError rather than
                        // thrown, so the catch block is not involved. The method returns without
                        // consuming anything.
                        NoViableAltException nvae_d667s0 =
                            new NoViableAltException("", 1267, 0, input);

                        ConfirmLookAheadTokens(-1, false);

                        ProcessSyntaxError(nvae_d667s0);

                        return;
                }

                switch (alt667)
                {
                    case 1:
                        // PlPgSql.g:12302:5: indexStorageParameterInt ( '=' IntegerDecimalNumber )?
                        {
                            PushFollow(FOLLOW_indexStorageParameterInt_in_indexStorageParameter_PlPgSql36139);
                            indexStorageParameterInt();
                            EmanateFollowTokens(-1, FOLLOW_indexStorageParameterInt_in_indexStorageParameter_PlPgSql36139, PHRASE_FOLLOW_indexStorageParameterInt_in_indexStorageParameter_PlPgSql36139);
                            followingStackPointer_--;
                            if (failed) return ;

                            // PlPgSql.g:12303:7: ( '=' IntegerDecimalNumber )?
                            int alt663 = 2;
                            // The `=` part is optional in all three branches and is recognized by
                            // token type 96. Any other token leaves the parameter without a value.
                            int LA663_0 = input.LA(1);

                            EmanateFollowTokens(-1, suppressEmanateTokens ? null : (this.CHECK_ARRAY_1930), true, suppressEmanateTokens ? null : (this.PHRASE_ARRAY_EMPTY));

                            if ((LA663_0 == 96))
                            {
                                alt663 = 1;
                            }
                            else if (recoveryMode == SyntaxErrorRecoveryMode.OnlyOnFailedContainer)
                            {
                                ConfirmLookAheadTokens(-1, true);
                            }

                            switch (alt663)
                            {
                                case 1:
                                    // PlPgSql.g:12303:8: '=' IntegerDecimalNumber
                                    {
                                        // AddStackColumn runs only outside backtracking, before
                                        // `=` is consumed. After that, exactly one value token of
                                        // type 9 must follow.
                                        if (backtracking == 0) { AddStackColumn(); }
                                        Match(input, 96, FOLLOW_96_in_indexStorageParameter_PlPgSql36144, PHRASE_FOLLOW_96_in_indexStorageParameter_PlPgSql36144); if (failed) return ;
                                        Match(input, 9, FOLLOW_IntegerDecimalNumber_in_indexStorageParameter_PlPgSql36146, PHRASE_FOLLOW_IntegerDecimalNumber_in_indexStorageParameter_PlPgSql36146); if (failed) return ;

                                    }
                                    break;

                            }



                        }
                        break;
                    case 2:
                        // PlPgSql.g:12304:7: 'BUFFERING' ( '=' boolValue )?
                        {
                            // The second branch matches its keyword directly, because the decision
                            // switch has already seen token 222.
                            Match(input, 222, FOLLOW_222_in_indexStorageParameter_PlPgSql36153, PHRASE_FOLLOW_222_in_indexStorageParameter_PlPgSql36153); if (failed) return ;
                            // PlPgSql.g:12304:19: ( '=' boolValue )?
                            int alt664 = 2;
                            int LA664_0 = input.LA(1);

                            EmanateFollowTokens(-1, suppressEmanateTokens ? null : (this.CHECK_ARRAY_1931), true, suppressEmanateTokens ? null : (this.PHRASE_ARRAY_EMPTY));

                            if ((LA664_0 == 96))
                            {
                                alt664 = 1;
                            }
                            else if (recoveryMode == SyntaxErrorRecoveryMode.OnlyOnFailedContainer)
                            {
                                ConfirmLookAheadTokens(-1, true);
                            }

                            switch (alt664)
                            {
                                case 1:
                                    // PlPgSql.g:12304:20: '=' boolValue
                                    {
                                        if (backtracking == 0) { AddStackColumn(); }
                                        Match(input, 96, FOLLOW_96_in_indexStorageParameter_PlPgSql36158, PHRASE_FOLLOW_96_in_indexStorageParameter_PlPgSql36158); if (failed) return ;
                                        // Here the value after `=` is checked inline against three
                                        // token types, 178, 872 and 878, instead of calling
                                        // boolValue as the third branch does. Only one token is
                                        // taken.
                                        if (input.LA(1) == 178 || input.LA(1) == 872 || input.LA(1) == 878)
                                        {
                                            EmanateFollowTokens(1, FOLLOW_set_in_indexStorageParameter_PlPgSql36160, PHRASE_FOLLOW_set_in_indexStorageParameter_PlPgSql36160);
                                            // NextToken consumes the accepted token. errorRecovery
                                            // and failed are then reset, so an earlier recovered
                                            // error does not make the caller's `failed` check end
                                            // the rule.
                                            NextToken(CHECK_ARRAY_1932); errorRecovery = false; failed = false;
                                        }
                                        else
                                        {
                                            // Any other token raises a MismatchedSetException,
                                            // which goes straight to ProcessSyntaxError. The
                                            // method returns with the offending token still
                                            // unread.
                                            MismatchedSetException mse = new MismatchedSetException(null, input);

                                            ProcessSyntaxError(mse);

                                            return ;
                                        }


                                    }
                                    break;

                            }


                        }
                        break;
                    case 3:
                        // PlPgSql.g:12305:7: 'FASTUPDATE' ( '=' boolValue )?
                        {
                            Match(input, 464, FOLLOW_464_in_indexStorageParameter_PlPgSql36177, PHRASE_FOLLOW_464_in_indexStorageParameter_PlPgSql36177); if (failed) return ;
                            // PlPgSql.g:12305:20: ( '=' boolValue )?
                            int alt665 = 2;
                            int LA665_0 = input.LA(1);

                            EmanateFollowTokens(-1, suppressEmanateTokens ? null : (this.CHECK_ARRAY_1933), true, suppressEmanateTokens ? null : (this.PHRASE_ARRAY_EMPTY));

                            if ((LA665_0 == 96))
                            {
                                alt665 = 1;
                            }
                            else if (recoveryMode == SyntaxErrorRecoveryMode.OnlyOnFailedContainer)
                            {
                                ConfirmLookAheadTokens(-1, true);
                            }

                            switch (alt665)
                            {
                                case 1:
                                    // PlPgSql.g:12305:21: '=' boolValue
                                    {
                                        if (backtracking == 0) { AddStackColumn(); }
                                        Match(input, 96, FOLLOW_96_in_indexStorageParameter_PlPgSql36182, PHRASE_FOLLOW_96_in_indexStorageParameter_PlPgSql36182); if (failed) return ;
                                        PushFollow(FOLLOW_boolValue_in_indexStorageParameter_PlPgSql36184);
                                        // The third branch hands its value to the boolValue
                                        // sub-rule, with the usual follow push before the call and
                                        // the pop after it.
                                        boolValue();
                                        EmanateFollowTokens(-1, FOLLOW_boolValue_in_indexStorageParameter_PlPgSql36184, PHRASE_FOLLOW_boolValue_in_indexStorageParameter_PlPgSql36184);
                                        followingStackPointer_--;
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
                Recover(input, re);
            }
            finally
            {
                if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.OnlyOnFailedContainer) { synpredHelper.Clear(backtracking); }
            }
            return;
        }
        // $ANTLR end "indexStorageParameter_PlPgSql"

        // $ANTLR start "indexStorageParameterInt_PlPgSql"
        // PlPgSql.g:12308:1: indexStorageParameterInt_PlPgSql : ( 'FILLFACTOR' | 'M' | 'PAGES_PER_RANGE' );
        public void indexStorageParameterInt_PlPgSql()  // throws RecognitionException [1]
        {
            try
            {
                // PlPgSql.g:12309:5: ( 'FILLFACTOR' | 'M' | 'PAGES_PER_RANGE' )
                {
                    // One token from {496, 534, 902} is accepted. These are the same three types
                    // that send indexStorageParameter to its first branch, so that branch always
                    // reaches this check with a token from the set.
                    if (input.LA(1) == 496 || input.LA(1) == 534 || input.LA(1) == 902)
                    {
                        // Follow tokens are emitted with offset 1 before the token is consumed;
                        // the offset-based calls elsewhere in this class pass -1.
                        EmanateFollowTokens(1, FOLLOW_set_in_indexStorageParameterInt_PlPgSql0, PHRASE_FOLLOW_set_in_indexStorageParameterInt_PlPgSql0);
                        NextToken(CHECK_ARRAY_1934); errorRecovery = false; failed = false;
                    }
                    else
                    {
                        // A token outside the set is passed to ProcessSyntaxError as a
                        // MismatchedSetException, not thrown, and the method returns without
                        // consuming it.
                        MismatchedSetException mse = new MismatchedSetException(null, input);

                        ProcessSyntaxError(mse);

                        return ;
                    }


                }

            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.OnlyOnFailedContainer) { synpredHelper.Clear(backtracking); }
            }
            return;
        }
        // $ANTLR end "indexStorageParameterInt_PlPgSql"

        // $ANTLR start "indexTablespace_PlPgSql"
        public void indexTablespace_PlPgSql()  // throws RecognitionException [1]
        {
            try
            {
                {
                    // Two fixed tokens, 1373 and 583, must come before the tablespace sub-rule.
                    // That sub-rule starts with its own keyword, so the whole accepted sequence is
                    // 1373, 583, 1257 and then an Identifier.
                    Match(input, 1373, FOLLOW_1373_in_indexTablespace_PlPgSql36218, PHRASE_FOLLOW_1373_in_indexTablespace_PlPgSql36218); if (failed) return ;
                    Match(input, 583, FOLLOW_583_in_indexTablespace_PlPgSql36220, PHRASE_FOLLOW_583_in_indexTablespace_PlPgSql36220); if (failed) return ;
                    PushFollow(FOLLOW_tablespace_in_indexTablespace_PlPgSql36222);
                    tablespace();
                    EmanateFollowTokens(-1, FOLLOW_tablespace_in_indexTablespace_PlPgSql36222, PHRASE_FOLLOW_tablespace_in_indexTablespace_PlPgSql36222);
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
                if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.OnlyOnFailedContainer) { synpredHelper.Clear(backtracking); }
            }
            return;
        }
        // $ANTLR end "indexTablespace_PlPgSql"

        // $ANTLR start "tablespace_PlPgSql"
        // PlPgSql.g:12319:1: tablespace_PlPgSql : 'TABLESPACE' Identifier ;
        public void tablespace_PlPgSql()  // throws RecognitionException [1]
        {
            // The tablespace hooks go in three steps. The true call always runs at entry. The
            // false call runs after the keyword, and the end call after the identifier, both only
            // when not backtracking and only if the earlier matches succeeded.
            StartFormatTablespace(true);

            try
            {
                // PlPgSql.g:12320:5: ( 'TABLESPACE' Identifier )
                // PlPgSql.g:12321:5: 'TABLESPACE' Identifier
                {
                    Match(input, 1257, FOLLOW_1257_in_tablespace_PlPgSql36245, PHRASE_FOLLOW_1257_in_tablespace_PlPgSql36245); if (failed) return ;
                    if (backtracking == 0) { StartFormatTablespace(false); }
                    Match(input, Identifier, FOLLOW_Identifier_in_tablespace_PlPgSql36249, PHRASE_FOLLOW_Identifier_in_tablespace_PlPgSql36249); if (failed) return ;
                    if (backtracking == 0) { EndFormatTablespace(); }

                }

            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.OnlyOnFailedContainer) { synpredHelper.Clear(backtracking); }
            }
            return;
        }
        // $ANTLR end "tablespace_PlPgSql"

        // $ANTLR start "foreignKey_PlPgSql"
        // PlPgSql.g:12325:1: foreignKey_PlPgSql : 'REFERENCES' schemaObjectName ( columnList )? ( foreignKeyMatchType )? ( foreignKeyActions )? ;
        public void foreignKey_PlPgSql()  // throws RecognitionException [1]
        {
            try
            {
                // PlPgSql.g:12326:5: ( 'REFERENCES' schemaObjectName ( columnList )? ( foreignKeyMatchType )? ( foreignKeyActions )? )
                // PlPgSql.g:12327:5: 'REFERENCES' schemaObjectName ( columnList )? ( foreignKeyMatchType )? ( foreignKeyActions )?
                {
                    // A REFERENCES clause starts with token 1071 and a schema object name. Three
                    // optional parts follow, always in this fixed order, and each is chosen by a
                    // single lookahead token.
                    Match(input, 1071, FOLLOW_1071_in_foreignKey_PlPgSql36260, PHRASE_FOLLOW_1071_in_foreignKey_PlPgSql36260); if (failed) return ;
                    PushFollow(FOLLOW_schemaObjectName_in_foreignKey_PlPgSql36262);
                    schemaObjectName();
                    EmanateFollowTokens(-1, FOLLOW_schemaObjectName_in_foreignKey_PlPgSql36262, PHRASE_FOLLOW_schemaObjectName_in_foreignKey_PlPgSql36262);
                    followingStackPointer_--;
                    if (failed) return ;
                    // PlPgSql.g:12327:34: ( columnList )?
                    int alt668 = 2;
                    // A column list is parsed only when the next token is type 73, the same token
                    // that opens the parenthesized list in withIndexStorageParameters. For
                    // `REFERENCES t MATCH FULL` the lookahead is 782, so this part is skipped.
                    int LA668_0 = input.LA(1);

                    // Unlike the list loops, these optional-part decisions pass non-empty phrase
                    // arrays (705, 706 and 707), again replaced by null when suppressEmanateTokens
                    // is set.
                    EmanateFollowTokens(-1, suppressEmanateTokens ? null : (this.CHECK_ARRAY_1935), true, suppressEmanateTokens ? null : (this.PHRASE_ARRAY_705));

                    if ((LA668_0 == 73))
                    {
                        alt668 = 1;
                    }
                    else if (recoveryMode == SyntaxErrorRecoveryMode.OnlyOnFailedContainer)
                    {
                        ConfirmLookAheadTokens(-1, true);
                    }

                    switch (alt668)
                    {
                        case 1:
                            // PlPgSql.g:0:0: columnList
                            {
                                PushFollow(FOLLOW_columnList_in_foreignKey_PlPgSql36264);
                                columnList();
                                EmanateFollowTokens(-1, FOLLOW_columnList_in_foreignKey_PlPgSql36264, PHRASE_FOLLOW_columnList_in_foreignKey_PlPgSql36264);
                                followingStackPointer_--;
                                if (failed) return ;

                            }
                            break;

                    }

                    // PlPgSql.g:12327:46: ( foreignKeyMatchType )?
                    int alt669 = 2;
                    // A match-type clause is tried only on token 782, which is also the first
                    // token foreignKeyMatchType requires.
                    int LA669_0 = input.LA(1);

                    EmanateFollowTokens(-1, suppressEmanateTokens ? null : (this.CHECK_ARRAY_1936), true, suppressEmanateTokens ? null : (this.PHRASE_ARRAY_706));

                    if ((LA669_0 == 782))
                    {
                        alt669 = 1;
                    }
                    else if (recoveryMode == SyntaxErrorRecoveryMode.OnlyOnFailedContainer)
                    {
                        ConfirmLookAheadTokens(-1, true);
                    }

                    switch (alt669)
                    {
                        case 1:
                            // PlPgSql.g:0:0: foreignKeyMatchType
                            {
                                PushFollow(FOLLOW_foreignKeyMatchType_in_foreignKey_PlPgSql36267);
                                foreignKeyMatchType();
                                EmanateFollowTokens(-1, FOLLOW_foreignKeyMatchType_in_foreignKey_PlPgSql36267, PHRASE_FOLLOW_foreignKeyMatchType_in_foreignKey_PlPgSql36267);
                                followingStackPointer_--;
                                if (failed) return ;

                            }
                            break;

                    }

                    // PlPgSql.g:12327:67: ( foreignKeyActions )?
                    int alt670 = 2;
                    // The actions part is tried only when the next token is 878. All further
                    // choice between the two action orders is left to foreignKeyActions.
                    int LA670_0 = input.LA(1);

                    EmanateFollowTokens(-1, suppressEmanateTokens ? null : (this.CHECK_ARRAY_1937), true, suppressEmanateTokens ? null : (this.PHRASE_ARRAY_707));

                    if ((LA670_0 == 878))
                    {
                        alt670 = 1;
                    }
                    else if (recoveryMode == SyntaxErrorRecoveryMode.OnlyOnFailedContainer)
                    {
                        ConfirmLookAheadTokens(-1, true);
                    }

                    switch (alt670)
                    {
                        case 1:
                            // PlPgSql.g:0:0: foreignKeyActions
                            {
                                PushFollow(FOLLOW_foreignKeyActions_in_foreignKey_PlPgSql36270);
                                foreignKeyActions();
                                EmanateFollowTokens(-1, FOLLOW_foreignKeyActions_in_foreignKey_PlPgSql36270, PHRASE_FOLLOW_foreignKeyActions_in_foreignKey_PlPgSql36270);
                                followingStackPointer_--;
                                if (failed) return ;

                            }
                            break;

                    }


                }

            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.OnlyOnFailedContainer) { synpredHelper.Clear(backtracking); }
            }
            return;
        }
        // $ANTLR end "foreignKey_PlPgSql"

        // $ANTLR start "foreignKeyMatchType_PlPgSql"
        // PlPgSql.g:12330:1: foreignKeyMatchType_PlPgSql : 'MATCH' ( 'FULL' | 'PARTIAL' | 'SIMPLE' ) ;
        public void foreignKeyMatchType_PlPgSql()  // throws RecognitionException [1]
        {
            try
            {
                // PlPgSql.g:12331:5: ( 'MATCH' ( 'FULL' | 'PARTIAL' | 'SIMPLE' ) )
                // PlPgSql.g:12332:5: 'MATCH' ( 'FULL' | 'PARTIAL' | 'SIMPLE' )
                {
                    // After token 782, exactly one token from {520, 907, 1183} must follow. The
                    // three-way choice in the rule line is matched as one set test, not as
                    // separate branches.
                    Match(input, 782, FOLLOW_782_in_foreignKeyMatchType_PlPgSql36282, PHRASE_FOLLOW_782_in_foreignKeyMatchType_PlPgSql36282); if (failed) return ;
                    if (input.LA(1) == 520 || input.LA(1) == 907 || input.LA(1) == 1183)
                    {
                        EmanateFollowTokens(1, FOLLOW_set_in_foreignKeyMatchType_PlPgSql36284, PHRASE_FOLLOW_set_in_foreignKeyMatchType_PlPgSql36284);
                        // The chosen token is consumed, and errorRecovery and failed are reset, as
                        // in the other inline set matches.
                        NextToken(CHECK_ARRAY_1938); errorRecovery = false; failed = false;
                    }
                    else
                    {
                        // Any other token after 782 goes to ProcessSyntaxError as a
                        // MismatchedSetException, and the method returns with that token unread.
                        MismatchedSetException mse = new MismatchedSetException(null, input);

                        ProcessSyntaxError(mse);

                        return ;
                    }


                }

            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.OnlyOnFailedContainer) { synpredHelper.Clear(backtracking); }
            }
            return;
        }
        // $ANTLR end "foreignKeyMatchType_PlPgSql"

        // $ANTLR start "foreignKeyActions_PlPgSql"
        // PlPgSql.g:12335:1: foreignKeyActions_PlPgSql : ( onDeleteAction ( onUpdateAction )? | onUpdateAction ( onDeleteAction )? );
        public void foreignKeyActions_PlPgSql()  // throws RecognitionException [1]
        {
            try
            {
                // PlPgSql.g:12336:5: ( onDeleteAction ( onUpdateAction )? | onUpdateAction ( onDeleteAction )? )
                int alt673 = 2;
                // Both alternatives start with token 878, so a single token cannot choose between
                // them. This call and the switch below handle the first token, and the second
                // token decides the branch.
                EmanateFollowTokens(-1, suppressEmanateTokens ? null : (this.CHECK_ARRAY_1939), true, suppressEmanateTokens ? null : (this.PHRASE_ARRAY_708));

                switch (input.LA(1))
                {
                    case 878:
                        {
                            // The second token decides. For example, 878 followed by 376 selects
                            // the delete-first branch, and 878 followed by 1363 selects the
                            // update-first branch. The follow-token call for this step uses offset
                            // 1 instead of -1.
                            int LA673_1 = input.LA(2);

                            EmanateFollowTokens(1, suppressEmanateTokens ? null : (this.CHECK_ARRAY_1940), true, suppressEmanateTokens ? null : (this.PHRASE_ARRAY_709));

                            // Token 376 is the second token onDeleteAction matches itself, so this
                            // branch always hands that sub-rule a valid two-token prefix.
                            if ((LA673_1 == 376))
                            {
                                alt673 = 1;
                            }
                            else if ((LA673_1 == 1363))
                            {
                                alt673 = 2;
                            }
                            else
                            {
                                // A valid first token with an unexpected second token produces a
                                // NoViableAltException for decision 1273, state 1. Lookahead is
                                // confirmed with offset 1 before the error is processed, and
                                // nothing is consumed.
                                NoViableAltException nvae_d673s1 =
                                    new NoViableAltException("", 1273, 1, input);

                                ConfirmLookAheadTokens(1, false);

                                ProcessSyntaxError(nvae_d673s1);

                                return;
                            }
                        }
                        break;
                    default:
                        // Any first token other than 878 fails at state 0 of decision 1273.
                        // Lookahead is confirmed with offset -1 before the error is processed.
                        NoViableAltException nvae_d673s0 =
                            new NoViableAltException("", 1273, 0, input);

                        ConfirmLookAheadTokens(-1, false);

                        ProcessSyntaxError(nvae_d673s0);

                        return;
                }

                switch (alt673)
                {
                    case 1:
                        // PlPgSql.g:12337:5: onDeleteAction ( onUpdateAction )?
                        {
                            PushFollow(FOLLOW_onDeleteAction_in_foreignKeyActions_PlPgSql36305);
                            onDeleteAction();
                            EmanateFollowTokens(-1, FOLLOW_onDeleteAction_in_foreignKeyActions_PlPgSql36305, PHRASE_FOLLOW_onDeleteAction_in_foreignKeyActions_PlPgSql36305);
                            followingStackPointer_--;
                            if (failed) return ;
                            // PlPgSql.g:12337:20: ( onUpdateAction )?
                            int alt671 = 2;
                            // After the delete action, the optional update action is chosen on the
                            // next token being 878 alone. The second-token test used at the top of
                            // the method is not repeated here.
                            int LA671_0 = input.LA(1);

                            EmanateFollowTokens(-1, suppressEmanateTokens ? null : (this.CHECK_ARRAY_1941), true, suppressEmanateTokens ? null : (this.PHRASE_ARRAY_710));

                            if ((LA671_0 == 878))
                            {
                                alt671 = 1;
                            }
                            else if (recoveryMode == SyntaxErrorRecoveryMode.OnlyOnFailedContainer)
                            {
                                ConfirmLookAheadTokens(-1, true);
                            }

                            // Either order gives at most one action of each kind. A third ON
                            // clause is not consumed by this rule and is left to the caller.
                            switch (alt671)
                            {
                                case 1:
                                    // PlPgSql.g:0:0: onUpdateAction
                                    {
                                        PushFollow(FOLLOW_onUpdateAction_in_foreignKeyActions_PlPgSql36307);
                                        onUpdateAction();
                                        EmanateFollowTokens(-1, FOLLOW_onUpdateAction_in_foreignKeyActions_PlPgSql36307, PHRASE_FOLLOW_onUpdateAction_in_foreignKeyActions_PlPgSql36307);
                                        followingStackPointer_--;
                                        if (failed) return ;

                                    }
                                    break;

                            }


                        }
                        break;
                    case 2:
                        // PlPgSql.g:12338:7: onUpdateAction ( onDeleteAction )?
                        {
                            PushFollow(FOLLOW_onUpdateAction_in_foreignKeyActions_PlPgSql36313);
                            onUpdateAction();
                            EmanateFollowTokens(-1, FOLLOW_onUpdateAction_in_foreignKeyActions_PlPgSql36313, PHRASE_FOLLOW_onUpdateAction_in_foreignKeyActions_PlPgSql36313);
                            followingStackPointer_--;
                            if (failed) return ;
                            // PlPgSql.g:12338:22: ( onDeleteAction )?
                            int alt672 = 2;
                            // This mirrors the first branch: after an update action, one 878 token
                            // is enough to enter onDeleteAction for the optional second clause.
                            int LA672_0 = input.LA(1);

                            EmanateFollowTokens(-1, suppressEmanateTokens ? null : (this.CHECK_ARRAY_1942), true, suppressEmanateTokens ? null : (this.PHRASE_ARRAY_711));

                            if ((LA672_0 == 878))
                            {
                                alt672 = 1;
                            }
                            else if (recoveryMode == SyntaxErrorRecoveryMode.OnlyOnFailedContainer)
                            {
                                ConfirmLookAheadTokens(-1, true);
                            }

                            switch (alt672)
                            {
                                case 1:
                                    // PlPgSql.g:0:0: onDeleteAction
                                    {
                                        PushFollow(FOLLOW_onDeleteAction_in_foreignKeyActions_PlPgSql36315);
                                        onDeleteAction();
                                        EmanateFollowTokens(-1, FOLLOW_onDeleteAction_in_foreignKeyActions_PlPgSql36315, PHRASE_FOLLOW_onDeleteAction_in_foreignKeyActions_PlPgSql36315);
                                        followingStackPointer_--;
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
                Recover(input, re);
            }
            finally
            {
                if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.OnlyOnFailedContainer) { synpredHelper.Clear(backtracking); }
            }
            return;
        }
        // $ANTLR end "foreignKeyActions_PlPgSql"

        // $ANTLR start "onDeleteAction_PlPgSql"
        // PlPgSql.g:12341:1: onDeleteAction_PlPgSql : 'ON' 'DELETE' foreignKeyAction ;
        public void onDeleteAction_PlPgSql()  // throws RecognitionException [1]
        {
            try
            {
                // PlPgSql.g:12342:5: ( 'ON' 'DELETE' foreignKeyAction )
                // PlPgSql.g:12343:5: 'ON' 'DELETE' foreignKeyAction
                {
                    // The action is the two fixed tokens 878 and 376 followed by the
                    // foreignKeyAction sub-rule. A failure at any step returns with `failed` set
                    // for foreignKeyActions to check.
                    Match(input, 878, FOLLOW_878_in_onDeleteAction_PlPgSql36327, PHRASE_FOLLOW_878_in_onDeleteAction_PlPgSql36327); if (failed) return ;
                    Match(input, 376, FOLLOW_376_in_onDeleteAction_PlPgSql36329, PHRASE_FOLLOW_376_in_onDeleteAction_PlPgSql36329); if (failed) return ;
                    PushFollow(FOLLOW_foreignKeyAction_in_onDeleteAction_PlPgSql36331);
                    foreignKeyAction();
                    EmanateFollowTokens(-1, FOLLOW_foreignKeyAction_in_onDeleteAction_PlPgSql36331, PHRASE_FOLLOW_foreignKeyAction_in_onDeleteAction_PlPgSql36331);
                    // The follow set is popped before `failed` is tested, as in every sub-rule
                    // call in this class, so an early return leaves the follow stack as it was on
                    // entry.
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
                if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.OnlyOnFailedContainer) { synpredHelper.Clear(backtracking); }
            }
            return;
        }
        // $ANTLR end "onDeleteAction_PlPgSql"

    }
    #endregion // RedShift PL/pgSql Parser
}
