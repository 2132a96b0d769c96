/*
 * Recognizes several grammar rules for this parser: a list of returning items, an alias with an
 * optional leading token, a do statement with its code block, an execute statement with an
 * optional parenthesized expression list, and an explain statement with its options. Each rule
 * peeks at token types through input.LA and reports the expected tokens through
 * EmanateFollowTokens. It then picks an alternative and consumes tokens with Match, or calls a
 * sub-rule between PushFollow and a decrement of followingStackPointer_. All rules share the
 * failed, backtracking, recoveryMode and suppressEmanateTokens state and return as soon as failed
 * is set. A RecognitionException is reported and recovered from inside the rule itself.
 */
#pragma warning disable 168, 219, 693

using System;
using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;
using Stack 		= Antlr.Runtime.Collections.StackList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;
using Devart.DbForge;
using Devart.DbForge.LanguageService;
using Devart.DbForge.DeclarationRepository;
using Devart.DbForge.LanguageService.PgSql;

using System.Text.RegularExpressions;

public partial class RedShiftPlParser : Devart.DbForge.LanguageService.PgSql.PgSqlParserBase
{
    /// <summary>
    /// These are the token tables handed to EmanateFollowTokens at each decision point.
    /// CHECK_ARRAY_721 and 723 serve returningItems, and 722 is passed to MetaIdentifier. 724
    /// serves alias, 725 doStatement, 726 doCodeBlock and 727 executeStatement. 728 and 729 serve
    /// the first and second lookahead of explainStatement, and 730 to 732 serve explainOptions.
    /// </summary>
    public static readonly int[] CHECK_ARRAY_721;

    public static readonly int[] CHECK_ARRAY_722;

    public static readonly int[] CHECK_ARRAY_723;

    public static readonly int[] CHECK_ARRAY_724;

    public static readonly int[] CHECK_ARRAY_725;

    public static readonly int[] CHECK_ARRAY_726;

    public static readonly int[] CHECK_ARRAY_727;

    public static readonly int[] CHECK_ARRAY_728;

    public static readonly int[] CHECK_ARRAY_729;

    public static readonly int[] CHECK_ARRAY_730;

    public static readonly int[] CHECK_ARRAY_731;

    public static readonly int[] CHECK_ARRAY_732;

    /// <summary>
    /// These phrase tables are passed alongside the check arrays. PHRASE_ARRAY_EMPTY goes with most
    /// decisions, 286 with the returningItems choice, and 287 and 288 with the two lookahead steps
    /// of explainStatement. Whenever suppressEmanateTokens is true, null is passed in place of both
    /// kinds of table.
    /// </summary>
    public static readonly int[][] PHRASE_ARRAY_EMPTY;

    public static readonly int[][] PHRASE_ARRAY_286;

    public static readonly int[][] PHRASE_ARRAY_287;

    public static readonly int[][] PHRASE_ARRAY_288;

    /// <summary>
    /// Each FOLLOW bitset is pushed with PushFollow before the sub-rule it names, or given to Match
    /// with the token it names, and is handed again to EmanateFollowTokens afterwards together with
    /// its PHRASE_FOLLOW table. A sub-rule called from two places, such as commonSelectListItem in
    /// returningItems, has a separate pair of entries for each call site.
    /// </summary>
    public static readonly Antlr.Runtime.BitSet FOLLOW_returningAllItem_in_returningItems12636;
    public static readonly int[][] PHRASE_FOLLOW_returningAllItem_in_returningItems12636;

    public static readonly Antlr.Runtime.BitSet FOLLOW_commonSelectListItem_in_returningItems12641;
    public static readonly int[][] PHRASE_FOLLOW_commonSelectListItem_in_returningItems12641;

    public static readonly Antlr.Runtime.BitSet FOLLOW_77_in_returningItems12645;
    public static readonly int[][] PHRASE_FOLLOW_77_in_returningItems12645;

    public static readonly Antlr.Runtime.BitSet FOLLOW_commonSelectListItem_in_returningItems12647;
    public static readonly int[][] PHRASE_FOLLOW_commonSelectListItem_in_returningItems12647;

    public static readonly Antlr.Runtime.BitSet FOLLOW_75_in_returningAllItem12671;
    public static readonly int[][] PHRASE_FOLLOW_75_in_returningAllItem12671;

    public static readonly Antlr.Runtime.BitSet FOLLOW_166_in_alias12692;
    public static readonly int[][] PHRASE_FOLLOW_166_in_alias12692;

    public static readonly Antlr.Runtime.BitSet FOLLOW_Declaration_in_alias12701;
    public static readonly int[][] PHRASE_FOLLOW_Declaration_in_alias12701;

    public static readonly Antlr.Runtime.BitSet FOLLOW_401_in_doStatement12718;
    public static readonly int[][] PHRASE_FOLLOW_401_in_doStatement12718;

    public static readonly Antlr.Runtime.BitSet FOLLOW_codeBlockLanguage_in_doStatement12720;
    public static readonly int[][] PHRASE_FOLLOW_codeBlockLanguage_in_doStatement12720;

    public static readonly Antlr.Runtime.BitSet FOLLOW_doCodeBlock_in_doStatement12723;
    public static readonly int[][] PHRASE_FOLLOW_doCodeBlock_in_doStatement12723;

    public static readonly Antlr.Runtime.BitSet FOLLOW_injectedCodeBlock_in_doCodeBlock12739;
    public static readonly int[][] PHRASE_FOLLOW_injectedCodeBlock_in_doCodeBlock12739;

    public static readonly Antlr.Runtime.BitSet FOLLOW_stringConstant_in_doCodeBlock12744;
    public static readonly int[][] PHRASE_FOLLOW_stringConstant_in_doCodeBlock12744;

    public static readonly Antlr.Runtime.BitSet FOLLOW_451_in_executeStatement12761;
    public static readonly int[][] PHRASE_FOLLOW_451_in_executeStatement12761;

    public static readonly Antlr.Runtime.BitSet FOLLOW_schemaObjectName_in_executeStatement12763;
    public static readonly int[][] PHRASE_FOLLOW_schemaObjectName_in_executeStatement12763;

    public static readonly Antlr.Runtime.BitSet FOLLOW_73_in_executeStatement12766;
    public static readonly int[][] PHRASE_FOLLOW_73_in_executeStatement12766;

    public static readonly Antlr.Runtime.BitSet FOLLOW_expressionList_in_executeStatement12768;
    public static readonly int[][] PHRASE_FOLLOW_expressionList_in_executeStatement12768;

    public static readonly Antlr.Runtime.BitSet FOLLOW_74_in_executeStatement12770;
    public static readonly int[][] PHRASE_FOLLOW_74_in_executeStatement12770;

    public static readonly Antlr.Runtime.BitSet FOLLOW_455_in_explainStatement12794;
    public static readonly int[][] PHRASE_FOLLOW_455_in_explainStatement12794;

    public static readonly Antlr.Runtime.BitSet FOLLOW_explainOptions_in_explainStatement12796;
    public static readonly int[][] PHRASE_FOLLOW_explainOptions_in_explainStatement12796;

    public static readonly Antlr.Runtime.BitSet FOLLOW_statementToExplain_in_explainStatement12799;
    public static readonly int[][] PHRASE_FOLLOW_statementToExplain_in_explainStatement12799;

    public static readonly Antlr.Runtime.BitSet FOLLOW_73_in_explainOptions12815;
    public static readonly int[][] PHRASE_FOLLOW_73_in_explainOptions12815;

    public static readonly Antlr.Runtime.BitSet FOLLOW_explainOption_in_explainOptions12817;
    public static readonly int[][] PHRASE_FOLLOW_explainOption_in_explainOptions12817;

    public static readonly Antlr.Runtime.BitSet FOLLOW_77_in_explainOptions12820;
    public static readonly int[][] PHRASE_FOLLOW_77_in_explainOptions12820;

    public static readonly Antlr.Runtime.BitSet FOLLOW_explainOption_in_explainOptions12822;
    public static readonly int[][] PHRASE_FOLLOW_explainOption_in_explainOptions12822;

    public static readonly Antlr.Runtime.BitSet FOLLOW_74_in_explainOptions12826;
    public static readonly int[][] PHRASE_FOLLOW_74_in_explainOptions12826;

    public static readonly Antlr.Runtime.BitSet FOLLOW_143_in_explainOptions12831;
    public static readonly int[][] PHRASE_FOLLOW_143_in_explainOptions12831;

    public static readonly Antlr.Runtime.BitSet FOLLOW_1388_in_explainOptions12833;
    public static readonly int[][] PHRASE_FOLLOW_1388_in_explainOptions12833;

    public static readonly Antlr.Runtime.BitSet FOLLOW_1388_in_explainOptions12839;
    public static readonly int[][] PHRASE_FOLLOW_1388_in_explainOptions12839;

    /// <summary>
    /// Parses either a single returningAllItem, chosen when the next token is 75, or one or more
    /// commonSelectListItem entries separated by token 77. For example, a stream of item, 77, item,
    /// 77, item takes the second branch and calls commonSelectListItem three times. Any other first
    /// token is a syntax error that is reported without throwing.
    /// </summary>
    public void returningItems()
    {
        // The state returned here is handed back to EndFormatReturningList in the finally block.
        // That keeps the pair matched on every exit, including the early returns after failed, the
        // syntax-error return and a caught RecognitionException.
        bool formatState = StartFormatReturningList();
        try
        {
            int alt489 = 2;
            int LA489_0 = input.LA(1);
            // Emits the expected-token tables for this decision before any token is consumed. When
            // suppressEmanateTokens is set, both tables are replaced by null.
            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_721, true, suppressEmanateTokens ? null : PHRASE_ARRAY_286);
            // Token 75 alone selects the all-items form. The long test below lists the token types
            // accepted as the start of a select-list item, plus whatever MetaIdentifier returns
            // for the first lookahead with CHECK_ARRAY_722.
            if ( (LA489_0 == 75) )
            {
                alt489 = 1;
            }
            else if ( (LA489_0 >= 6 && LA489_0 <= 9) || LA489_0 == MetaIdentifier(1, CHECK_ARRAY_722)
                || LA489_0 == SingleQuotedString || LA489_0 == CustomQuotedString || LA489_0 == Parameter || LA489_0 == PostgreCustomOperator
                || LA489_0 == 57 || LA489_0 == 61 || LA489_0 == 73 || LA489_0 == 76 || LA489_0 == 78 || LA489_0 == 84
                || LA489_0 == 105 || LA489_0 == 107 || (LA489_0 >= 109 && LA489_0 <= 110) || LA489_0 == 112
                || (LA489_0 >= 152 && LA489_0 <= 153) || LA489_0 == 192 || LA489_0 == 202
                || (LA489_0 >= 206 && LA489_0 <= 207) || LA489_0 == 209 || (LA489_0 >= 211 && LA489_0 <= 213)
                || LA489_0 == 239 || LA489_0 == 241 || LA489_0 == 249 || LA489_0 == 251 || LA489_0 == 265 || LA489_0 == 269 || LA489_0 == 304
                || (LA489_0 >= 309 && LA489_0 <= 311) || LA489_0 == 320 || LA489_0 == 322 || LA489_0 == 324
                || (LA489_0 >= 326 && LA489_0 <= 327) || (LA489_0 >= 330 && LA489_0 <= 332)
                || LA489_0 == 367 || LA489_0 == 380 || LA489_0 == 445 || LA489_0 == 452
                || (LA489_0 >= 461 && LA489_0 <= 462) || (LA489_0 >= 500 && LA489_0 <= 501)
                || LA489_0 == 538 || LA489_0 == 609 || LA489_0 == 616 || LA489_0 == 623 || LA489_0 == 736 || LA489_0 == 741 || LA489_0 == 746
                || (LA489_0 >= 749 && LA489_0 <= 750) || (LA489_0 >= 759 && LA489_0 <= 760)
                || LA489_0 == 784 || LA489_0 == 796 || LA489_0 == 819 || LA489_0 == 821 || LA489_0 == 845
                || (LA489_0 >= 855 && LA489_0 <= 857)
                || LA489_0 == 861 || LA489_0 == 863 || LA489_0 == 883 || LA489_0 == 898 || LA489_0 == 914 || LA489_0 == 1022 || LA489_0 == 1060 || LA489_0 == 1065
                || (LA489_0 >= 1086 && LA489_0 <= 1094)
                || LA489_0 == 1123 || LA489_0 == 1130 || LA489_0 == 1132 || LA489_0 == 1166 || LA489_0 == 1187
                || (LA489_0 >= 1217 && LA489_0 <= 1219)
                || LA489_0 == 1223 || LA489_0 == 1232 || LA489_0 == 1238 || LA489_0 == 1268 || LA489_0 == 1270 || LA489_0 == 1307 || LA489_0 == 1309 || LA489_0 == 1371
                || (LA489_0 >= 1380 && LA489_0 <= 1381)
                || LA489_0 == 1383 || LA489_0 == 1386 || LA489_0 == 1416
                || (LA489_0 >= 1419 && LA489_0 <= 1426) || LA489_0 == 1438 || (LA489_0 >= 1441 && LA489_0 <= 1442) )
            {
                alt489 = 2;
            }
            else
            {
                // When no alternative fits, the error goes to ProcessSyntaxError instead of being
                // thrown, and nothing is consumed. The return still runs the finally block, so the
                // format state is ended and synpredHelper may be cleared.
                NoViableAltException nvae_d489s0 = new NoViableAltException("", 489, 0, input);
                ConfirmLookAheadTokens(-1, false);
                ProcessSyntaxError(nvae_d489s0);
                return;
            }
            switch (alt489)
            {
                case 1 :
                    // PushFollow, the call, EmanateFollowTokens and the decrement of
                    // followingStackPointer_ form one unit. The decrement comes before the failed
                    // check, so the follow stack stays balanced even when the sub-rule fails.
                    PushFollow(FOLLOW_returningAllItem_in_returningItems12636);
                    returningAllItem();
                    EmanateFollowTokens(-1, FOLLOW_returningAllItem_in_returningItems12636, PHRASE_FOLLOW_returningAllItem_in_returningItems12636);
                    followingStackPointer_--;
                    if (failed) return;
                    break;
                case 2 :
                    PushFollow(FOLLOW_commonSelectListItem_in_returningItems12641);
                    commonSelectListItem();
                    EmanateFollowTokens(-1, FOLLOW_commonSelectListItem_in_returningItems12641, PHRASE_FOLLOW_commonSelectListItem_in_returningItems12641);
                    followingStackPointer_--;
                    if (failed) return;
                    // Loops while the next token is 77. Each pass consumes one 77 and then
                    // requires one more commonSelectListItem.
                    while (true)
                    {
                        int altNext = 2;
                        int LANext_0 = input.LA(1);
                        EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_723, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
                        if ( (LANext_0 == 77) )
                        {
                            altNext = 1;
                        }
                        else if (recoveryMode == SyntaxErrorRecoveryMode.Full)
                        {
                            ConfirmLookAheadTokens(-1, true);
                        }
                        if (altNext != 1) break;
                        // AddStackItem runs once per separator and only outside backtracking, so a
                        // speculative parse adds nothing. For three items it runs twice.
                        if (backtracking == 0)
                        {
                            AddStackItem();
                        }
                        Match(input, 77, FOLLOW_77_in_returningItems12645, PHRASE_FOLLOW_77_in_returningItems12645);
                        if (failed) return;
                        PushFollow(FOLLOW_commonSelectListItem_in_returningItems12647);
                        commonSelectListItem();
                        EmanateFollowTokens(-1, FOLLOW_commonSelectListItem_in_returningItems12647, PHRASE_FOLLOW_commonSelectListItem_in_returningItems12647);
                        followingStackPointer_--;
                        if (failed) return;
                    }
                    break;
            }
        }
        catch (RecognitionException re)
        {
            // A RecognitionException thrown by Match or a sub-rule is reported and then passed to
            // Recover. It does not propagate to the caller, and the rule returns normally
            // afterwards.
            ReportError(re);
            Recover(input, re);
        }
        finally
        {
            // synpredHelper is cleared only at backtracking depth zero in full recovery mode, so
            // nested speculative attempts never clear it here.
            if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Full)
            {
                synpredHelper.Clear(backtracking);
            }
            // Passes a delegate to returningItems itself together with the saved format state.
            EndFormatReturningList(formatState, new System.Action(returningItems));
        }
    }

    /// <summary>
    /// Matches the single token 75. Outside backtracking, it then records an entry through Do with
    /// an empty name, DeclarationType.MultiColumn and the span that GetTokenSpan(-1) gives after
    /// the match.
    /// </summary>
    public void returningAllItem()
    {
        try
        {
            Match(input, 75, FOLLOW_75_in_returningAllItem12671, PHRASE_FOLLOW_75_in_returningAllItem12671);
            if (failed) return;
            // Nothing is recorded during backtracking, so a speculative pass over this rule leaves
            // no declaration behind.
            if (backtracking == 0)
            {
                Do(262192u, new object[] { string.Empty, DeclarationType.MultiColumn, GetTokenSpan(-1) });
            }
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input, re);
        }
        finally
        {
            if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Full)
            {
                synpredHelper.Clear(backtracking);
            }
        }
    }

    /// <summary>
    /// Parses an optional token 166 followed by a required Declaration token. It returns the start
    /// and stop tokens, plus the declaration's text and span when not backtracking.
    /// </summary>
    public RedShiftPlParser.alias_return alias()
    {
        RedShiftPlParser.alias_return retval = new RedShiftPlParser.alias_return();
        // start is set before anything is consumed. A failed parse therefore still returns a
        // retval whose start is the first lookahead token while stop stays unset.
        retval.start = input.LT(1);
        IToken declarationToken = null;
        try
        {
            int alt = 2;
            int LA_0 = input.LA(1);
            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_724, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
            // Without token 166, the rule proceeds straight to the Declaration token, confirming
            // the lookahead first only in full recovery mode.
            if ( (LA_0 == 166) )
            {
                alt = 1;
            }
            else if (recoveryMode == SyntaxErrorRecoveryMode.Full)
            {
                ConfirmLookAheadTokens(-1, true);
            }
            if (alt == 1)
            {
                Match(input, 166, FOLLOW_166_in_alias12692, PHRASE_FOLLOW_166_in_alias12692);
                if (failed) return retval;
            }
            // AddAlias runs whether or not 166 was present and before the Declaration token is
            // matched, so it is called even when that match then fails.
            if (backtracking == 0)
            {
                AddAlias();
            }
            // The token is captured before Match consumes it, so name and span refer to the
            // Declaration token itself rather than to whatever follows.
            declarationToken = input.LT(1);
            Match(input, Declaration, FOLLOW_Declaration_in_alias12701, PHRASE_FOLLOW_Declaration_in_alias12701);
            if (failed) return retval;
            retval.stop = input.LT(-1);
            if (backtracking == 0)
            {
                // name and span are filled only outside backtracking. A speculative parse returns
                // them at their defaults, with only start and stop set.
                retval.name = declarationToken != null ? declarationToken.Text : null;
                retval.span = GetTokenSpan(declarationToken);
            }
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input, re);
        }
        finally
        {
            if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Full)
            {
                synpredHelper.Clear(backtracking);
            }
        }
        return retval;
    }

    /// <summary>
    /// Builds a node around token 401, an optional codeBlockLanguage and a required doCodeBlock.
    /// </summary>
    public void doStatement()
    {
        // CreateNode is called before the try block and CloseNode in its finally. Every exit,
        // including an early return on failed or a caught exception, therefore closes the node
        // that was opened.
        CreateNode(2, false, VisibilityState.Visible, System.Array.Empty<int>());
        try
        {
            Match(input, 401, FOLLOW_401_in_doStatement12718, PHRASE_FOLLOW_401_in_doStatement12718);
            if (failed) return;
            int alt = 2;
            int LA_0 = input.LA(1);
            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_725, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
            // Only token 737 starts the optional language part. Any other token goes straight to
            // doCodeBlock, which decides whether it is acceptable.
            if ( (LA_0 == 737) )
            {
                alt = 1;
            }
            else if (recoveryMode == SyntaxErrorRecoveryMode.Full)
            {
                ConfirmLookAheadTokens(-1, true);
            }
            if (alt == 1)
            {
                PushFollow(FOLLOW_codeBlockLanguage_in_doStatement12720);
                codeBlockLanguage();
                EmanateFollowTokens(-1, FOLLOW_codeBlockLanguage_in_doStatement12720, PHRASE_FOLLOW_codeBlockLanguage_in_doStatement12720);
                followingStackPointer_--;
                if (failed) return;
            }
            PushFollow(FOLLOW_doCodeBlock_in_doStatement12723);
            doCodeBlock();
            EmanateFollowTokens(-1, FOLLOW_doCodeBlock_in_doStatement12723, PHRASE_FOLLOW_doCodeBlock_in_doStatement12723);
            followingStackPointer_--;
            if (failed) return;
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input, re);
        }
        finally
        {
            if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Full)
            {
                synpredHelper.Clear(backtracking);
            }
            CloseNode(false);
        }
    }

    /// <summary>
    /// Chooses an injected code block when the next token is InjectionMarker, and a string constant
    /// when it is a SingleQuotedString or CustomQuotedString. Anything else goes to
    /// ProcessSyntaxError, and the rule returns without consuming it.
    /// </summary>
    public void doCodeBlock()
    {
        try
        {
            int alt492 = 2;
            int LA492_0 = input.LA(1);
            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_726, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
            if ( (LA492_0 == InjectionMarker) )
            {
                alt492 = 1;
            }
            else if ( (LA492_0 == SingleQuotedString || LA492_0 == CustomQuotedString) )
            {
                alt492 = 2;
            }
            else
            {
                NoViableAltException nvae_d492s0 = new NoViableAltException("", 492, 0, input);
                ConfirmLookAheadTokens(-1, false);
                ProcessSyntaxError(nvae_d492s0);
                return;
            }
            switch (alt492)
            {
                case 1 :
                    PushFollow(FOLLOW_injectedCodeBlock_in_doCodeBlock12739);
                    injectedCodeBlock();
                    EmanateFollowTokens(-1, FOLLOW_injectedCodeBlock_in_doCodeBlock12739, PHRASE_FOLLOW_injectedCodeBlock_in_doCodeBlock12739);
                    followingStackPointer_--;
                    if (failed) return;
                    break;
                case 2 :
                    PushFollow(FOLLOW_stringConstant_in_doCodeBlock12744);
                    stringConstant();
                    EmanateFollowTokens(-1, FOLLOW_stringConstant_in_doCodeBlock12744, PHRASE_FOLLOW_stringConstant_in_doCodeBlock12744);
                    followingStackPointer_--;
                    if (failed) return;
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
            if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Full)
            {
                synpredHelper.Clear(backtracking);
            }
        }
    }

    /// <summary>
    /// Parses token 451 and a schemaObjectName, all inside one node. When the next token is 73, it
    /// also parses an expressionList closed by token 74.
    /// </summary>
    public void executeStatement()
    {
        // EditionLimits is cleared before the node is created and before any token is matched, so
        // it ends up false even when the rule fails at its first token.
        EditionLimits = false;
        CreateNode(2, false, VisibilityState.Visible, System.Array.Empty<int>());
        try
        {
            Match(input, 451, FOLLOW_451_in_executeStatement12761, PHRASE_FOLLOW_451_in_executeStatement12761);
            if (failed) return;
            PushFollow(FOLLOW_schemaObjectName_in_executeStatement12763);
            schemaObjectName();
            EmanateFollowTokens(-1, FOLLOW_schemaObjectName_in_executeStatement12763, PHRASE_FOLLOW_schemaObjectName_in_executeStatement12763);
            followingStackPointer_--;
            if (failed) return;
            int alt = 2;
            int LA_0 = input.LA(1);
            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_727, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
            // Without token 73, the rule ends after the name. With it, 73, the expression list and
            // 74 are matched in that order, each followed by a failed check.
            if ( (LA_0 == 73) )
            {
                alt = 1;
            }
            else if (recoveryMode == SyntaxErrorRecoveryMode.Full)
            {
                ConfirmLookAheadTokens(-1, true);
            }
            if (alt == 1)
            {
                Match(input, 73, FOLLOW_73_in_executeStatement12766, PHRASE_FOLLOW_73_in_executeStatement12766);
                if (failed) return;
                PushFollow(FOLLOW_expressionList_in_executeStatement12768);
                expressionList();
                EmanateFollowTokens(-1, FOLLOW_expressionList_in_executeStatement12768, PHRASE_FOLLOW_expressionList_in_executeStatement12768);
                followingStackPointer_--;
                if (failed) return;
                Match(input, 74, FOLLOW_74_in_executeStatement12770, PHRASE_FOLLOW_74_in_executeStatement12770);
                if (failed) return;
            }
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input, re);
        }
        finally
        {
            if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Full)
            {
                synpredHelper.Clear(backtracking);
            }
            CloseNode(false);
        }
    }

    /// <summary>
    /// Parses token 455, optional explainOptions and a required statementToExplain, wrapped in a
    /// node opened before the try block and closed in its finally.
    /// </summary>
    public void explainStatement()
    {
        CreateNode(2, false, VisibilityState.Visible, System.Array.Empty<int>());
        try
        {
            Match(input, 455, FOLLOW_455_in_explainStatement12794, PHRASE_FOLLOW_455_in_explainStatement12794);
            if (failed) return;
            int alt = 2;
            int LA_0 = input.LA(1);
            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_728, true, suppressEmanateTokens ? null : PHRASE_ARRAY_287);
            // Token 73 alone is not enough, so a second lookahead decides: explainOptions is
            // chosen only when LA(2) is one of the eight listed types. For example, 455, 73, 143
            // parses options, while 455, 73 followed by any other token leaves alt at 2 and hands
            // 73 to statementToExplain.
            if ( (LA_0 == 73) )
            {
                int LA_1 = input.LA(2);
                // This call and the ConfirmLookAheadTokens below use offset 1 rather than the -1
                // used at the first decision, while the token being tested is LA(2).
                EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_729, true, suppressEmanateTokens ? null : PHRASE_ARRAY_288);
                if ( (LA_1 == 143 || LA_1 == 223 || LA_1 == 307 || LA_1 == 512 || LA_1 == 1175 || LA_1 == 1239 || LA_1 == 1276 || LA_1 == 1388) )
                {
                    alt = 1;
                }
                else if (recoveryMode == SyntaxErrorRecoveryMode.Full)
                {
                    ConfirmLookAheadTokens(1, true);
                }
            }
            else if ( (LA_0 == 143 || LA_0 == 1388) )
            {
                alt = 1;
            }
            else if (recoveryMode == SyntaxErrorRecoveryMode.Full)
            {
                ConfirmLookAheadTokens(-1, true);
            }
            if (alt == 1)
            {
                PushFollow(FOLLOW_explainOptions_in_explainStatement12796);
                explainOptions();
                EmanateFollowTokens(-1, FOLLOW_explainOptions_in_explainStatement12796, PHRASE_FOLLOW_explainOptions_in_explainStatement12796);
                followingStackPointer_--;
                if (failed) return;
            }
            // statementToExplain is always called, whether or not options were parsed, so an
            // explain with no following statement fails there.
            PushFollow(FOLLOW_statementToExplain_in_explainStatement12799);
            statementToExplain();
            EmanateFollowTokens(-1, FOLLOW_statementToExplain_in_explainStatement12799, PHRASE_FOLLOW_statementToExplain_in_explainStatement12799);
            followingStackPointer_--;
            if (failed) return;
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input, re);
        }
        finally
        {
            if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Full)
            {
                synpredHelper.Clear(backtracking);
            }
            CloseNode(false);
        }
    }

    /// <summary>
    /// Accepts one of three forms. The first is token 73, one or more explainOption entries
    /// separated by 77, then token 74. The second is token 143, optionally followed by 1388, and
    /// the third is 1388 alone.
    /// </summary>
    public void explainOptions()
    {
        try
        {
            // The initial value 3 never takes effect, because each case of the switch overwrites
            // it and the default returns.
            int alt497 = 3;
            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_730, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
            switch (input.LA(1))
            {
                case 73 :
                    alt497 = 1;
                    break;
                case 143 :
                    alt497 = 2;
                    break;
                case 1388 :
                    alt497 = 3;
                    break;
                default :
                    // Any other first token is reported through ProcessSyntaxError and the rule
                    // returns. explainStatement only calls this rule after seeing 73, 143 or 1388,
                    // so that caller never reaches this branch.
                    NoViableAltException nvae_d497s0 = new NoViableAltException("", 497, 0, input);
                    ConfirmLookAheadTokens(-1, false);
                    ProcessSyntaxError(nvae_d497s0);
                    return;
            }
            switch (alt497)
            {
                case 1 :
                    Match(input, 73, FOLLOW_73_in_explainOptions12815, PHRASE_FOLLOW_73_in_explainOptions12815);
                    if (failed) return;
                    PushFollow(FOLLOW_explainOption_in_explainOptions12817);
                    explainOption();
                    EmanateFollowTokens(-1, FOLLOW_explainOption_in_explainOptions12817, PHRASE_FOLLOW_explainOption_in_explainOptions12817);
                    followingStackPointer_--;
                    if (failed) return;
                    // Each pass consumes one 77 and one more option. For 73, a, 77, b, 74,
                    // explainOption runs twice before 74 is matched.
                    while (true)
                    {
                        int altNext = 2;
                        int LANext_0 = input.LA(1);
                        EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_731, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
                        if ( (LANext_0 == 77) )
                        {
                            altNext = 1;
                        }
                        else if (recoveryMode == SyntaxErrorRecoveryMode.Full)
                        {
                            ConfirmLookAheadTokens(-1, true);
                        }
                        if (altNext != 1) break;
                        Match(input, 77, FOLLOW_77_in_explainOptions12820, PHRASE_FOLLOW_77_in_explainOptions12820);
                        if (failed) return;
                        PushFollow(FOLLOW_explainOption_in_explainOptions12822);
                        explainOption();
                        EmanateFollowTokens(-1, FOLLOW_explainOption_in_explainOptions12822, PHRASE_FOLLOW_explainOption_in_explainOptions12822);
                        followingStackPointer_--;
                        if (failed) return;
                    }
                    Match(input, 74, FOLLOW_74_in_explainOptions12826, PHRASE_FOLLOW_74_in_explainOptions12826);
                    if (failed) return;
                    break;
                case 2 :
                    {
                        Match(input, 143, FOLLOW_143_in_explainOptions12831, PHRASE_FOLLOW_143_in_explainOptions12831);
                        if (failed) return;
                        int altVerbose = 2;
                        int LAVerbose_0 = input.LA(1);
                        EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_732, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
                        // After 143, token 1388 is optional: 143 followed by 1388 consumes both,
                        // while 143 alone ends the case. 1388 without 143 is handled by the third
                        // case instead.
                        if ( (LAVerbose_0 == 1388) )
                        {
                            altVerbose = 1;
                        }
                        else if (recoveryMode == SyntaxErrorRecoveryMode.Full)
                        {
                            ConfirmLookAheadTokens(-1, true);
                        }
                        if (altVerbose == 1)
                        {
                            Match(input, 1388, FOLLOW_1388_in_explainOptions12833, PHRASE_FOLLOW_1388_in_explainOptions12833);
                            if (failed) return;
                        }
                        break;
                    }
                case 3 :
                    Match(input, 1388, FOLLOW_1388_in_explainOptions12839, PHRASE_FOLLOW_1388_in_explainOptions12839);
                    if (failed) return;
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
            // As in the other rules, synpredHelper is cleared here only at backtracking depth zero
            // in full recovery mode, after any error has been reported and recovered.
            if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Full)
            {
                synpredHelper.Clear(backtracking);
            }
        }
    }
}
#pragma warning restore 168, 219, 693
