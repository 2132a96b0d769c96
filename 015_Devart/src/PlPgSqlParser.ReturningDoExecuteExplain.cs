/*
 * Parses a RETURNING item list, an alias, a DO statement with its code block, an EXECUTE statement
 * and an EXPLAIN statement with its options, all as methods of one parser class that share its
 * token stream and state. Each method peeks at upcoming token types with input.LA to choose an
 * alternative. Just before each choice it calls EmanateFollowTokens with that decision's arrays,
 * and it brackets every sub-rule call with PushFollow and a decrement of followingStackPointer_.
 * After each match or call it returns at once if the shared failed flag is set. When no
 * alternative fits, a method builds a NoViableAltException, hands it to ProcessSyntaxError and
 * returns without throwing, while a thrown RecognitionException goes to ReportError and Recover.
 * Every finally block clears synpredHelper at backtracking level 0 in Children recovery mode, and
 * the three statement methods open a node with CreateNode and close it in finally.
 */
#pragma warning disable 168, 219
#pragma warning disable CS0108

	using System;
	using Antlr.Runtime;
	using Devart.DbForge;
	using Devart.DbForge.LanguageService.PgSql;

public partial class PlPgSqlParser : PgSqlParserBase
{
    /// <summary>
    /// Token arrays used at lookahead decisions, each passed as the first array argument of
    /// EmanateFollowTokens just before one test; when suppressEmanateTokens is set, null is passed
    /// in their place.
    /// </summary>
    public static readonly int[] CHECK_ARRAY_800;
    public static readonly int[] CHECK_ARRAY_801;
    public static readonly int[] CHECK_ARRAY_802;
    public static readonly int[] CHECK_ARRAY_803;
    public static readonly int[] CHECK_ARRAY_804;
    public static readonly int[] CHECK_ARRAY_805;
    public static readonly int[] CHECK_ARRAY_806;
    public static readonly int[] CHECK_ARRAY_807;
    public static readonly int[] CHECK_ARRAY_808;
    public static readonly int[] CHECK_ARRAY_809;
    public static readonly int[] CHECK_ARRAY_810;
    public static readonly int[] CHECK_ARRAY_811;
    /// <summary>
    /// Phrase arrays paired with the check arrays as the last EmanateFollowTokens argument;
    /// PHRASE_ARRAY_EMPTY serves the optional decisions here, while the 308 to 310 arrays belong to
    /// the returningItems and explainStatement choices.
    /// </summary>
    public static readonly int[][] PHRASE_ARRAY_EMPTY;
    public static readonly int[][] PHRASE_ARRAY_308;
    public static readonly int[][] PHRASE_ARRAY_309;
    public static readonly int[][] PHRASE_ARRAY_310;
    /// <summary>
    /// Each FOLLOW_ set and its PHRASE_FOLLOW_ twin belong to one rule reference or token match
    /// inside the rule named after "_in_". For a sub-rule the set is pushed before the call and
    /// both are passed to EmanateFollowTokens after it; for a token match both are handed straight
    /// to Match.
    /// </summary>
    public static readonly BitSet FOLLOW_returningAllItem_in_returningItems15600;
    public static readonly int[][] PHRASE_FOLLOW_returningAllItem_in_returningItems15600;
    public static readonly BitSet FOLLOW_commonSelectListItem_in_returningItems15605;
    public static readonly int[][] PHRASE_FOLLOW_commonSelectListItem_in_returningItems15605;
    public static readonly BitSet FOLLOW_77_in_returningItems15609;
    public static readonly int[][] PHRASE_FOLLOW_77_in_returningItems15609;
    public static readonly BitSet FOLLOW_commonSelectListItem_in_returningItems15611;
    public static readonly int[][] PHRASE_FOLLOW_commonSelectListItem_in_returningItems15611;
    public static readonly BitSet FOLLOW_75_in_returningAllItem15635;
    public static readonly int[][] PHRASE_FOLLOW_75_in_returningAllItem15635;
    public static readonly BitSet FOLLOW_166_in_alias15656;
    public static readonly int[][] PHRASE_FOLLOW_166_in_alias15656;
    public static readonly BitSet FOLLOW_Declaration_in_alias15665;
    public static readonly int[][] PHRASE_FOLLOW_Declaration_in_alias15665;
    public static readonly BitSet FOLLOW_401_in_doStatement15682;
    public static readonly int[][] PHRASE_FOLLOW_401_in_doStatement15682;
    public static readonly BitSet FOLLOW_codeBlockLanguage_in_doStatement15684;
    public static readonly int[][] PHRASE_FOLLOW_codeBlockLanguage_in_doStatement15684;
    public static readonly BitSet FOLLOW_doCodeBlock_in_doStatement15687;
    public static readonly int[][] PHRASE_FOLLOW_doCodeBlock_in_doStatement15687;
    public static readonly BitSet FOLLOW_injectedCodeBlock_in_doCodeBlock15703;
    public static readonly int[][] PHRASE_FOLLOW_injectedCodeBlock_in_doCodeBlock15703;
    public static readonly BitSet FOLLOW_stringConstant_in_doCodeBlock15708;
    public static readonly int[][] PHRASE_FOLLOW_stringConstant_in_doCodeBlock15708;
    public static readonly BitSet FOLLOW_451_in_executeStatement_PgSqlBase15725;
    public static readonly int[][] PHRASE_FOLLOW_451_in_executeStatement_PgSqlBase15725;
    public static readonly BitSet FOLLOW_schemaObjectName_in_executeStatement_PgSqlBase15727;
    public static readonly int[][] PHRASE_FOLLOW_schemaObjectName_in_executeStatement_PgSqlBase15727;
    public static readonly BitSet FOLLOW_73_in_executeStatement_PgSqlBase15730;
    public static readonly int[][] PHRASE_FOLLOW_73_in_executeStatement_PgSqlBase15730;
    public static readonly BitSet FOLLOW_expressionList_in_executeStatement_PgSqlBase15732;
    public static readonly int[][] PHRASE_FOLLOW_expressionList_in_executeStatement_PgSqlBase15732;
    public static readonly BitSet FOLLOW_74_in_executeStatement_PgSqlBase15734;
    public static readonly int[][] PHRASE_FOLLOW_74_in_executeStatement_PgSqlBase15734;
    public static readonly BitSet FOLLOW_455_in_explainStatement15758;
    public static readonly int[][] PHRASE_FOLLOW_455_in_explainStatement15758;
    public static readonly BitSet FOLLOW_explainOptions_in_explainStatement15760;
    public static readonly int[][] PHRASE_FOLLOW_explainOptions_in_explainStatement15760;
    public static readonly BitSet FOLLOW_statementToExplain_in_explainStatement15763;
    public static readonly int[][] PHRASE_FOLLOW_statementToExplain_in_explainStatement15763;
    public static readonly BitSet FOLLOW_73_in_explainOptions15779;
    public static readonly int[][] PHRASE_FOLLOW_73_in_explainOptions15779;
    public static readonly BitSet FOLLOW_explainOption_in_explainOptions15781;
    public static readonly int[][] PHRASE_FOLLOW_explainOption_in_explainOptions15781;
    public static readonly BitSet FOLLOW_77_in_explainOptions15784;
    public static readonly int[][] PHRASE_FOLLOW_77_in_explainOptions15784;
    public static readonly BitSet FOLLOW_explainOption_in_explainOptions15786;
    public static readonly int[][] PHRASE_FOLLOW_explainOption_in_explainOptions15786;
    public static readonly BitSet FOLLOW_74_in_explainOptions15790;
    public static readonly int[][] PHRASE_FOLLOW_74_in_explainOptions15790;
    public static readonly BitSet FOLLOW_143_in_explainOptions15795;
    public static readonly int[][] PHRASE_FOLLOW_143_in_explainOptions15795;
    public static readonly BitSet FOLLOW_1388_in_explainOptions15797;
    public static readonly int[][] PHRASE_FOLLOW_1388_in_explainOptions15797;
    public static readonly BitSet FOLLOW_1388_in_explainOptions15803;
    public static readonly int[][] PHRASE_FOLLOW_1388_in_explainOptions15803;

 // suppress warnings about unused parameters
#pragma warning disable 168

#region Production methods

        public void returningItems()
        {
            // The flag returned here is kept until finally, where EndFormatReturningList gets it
            // together with a delegate to this method, so the format list is ended on every exit
            // path, including the early returns.
            bool listFormatted = StartFormatReturningList();

            try
            {
                // The default of 2 is never used as a fallback, because a token outside both tests
                // returns from the error branch below; only token type 75 selects alternative 1.
                int alt308 = 2;
                int LA308_0 = input.LA(1);

                // Announces what may come next before the decision is taken; with
                // suppressEmanateTokens set, both array arguments become null.
                EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_800, true, suppressEmanateTokens ? null : PHRASE_ARRAY_308);
                // Token type 75 leads to returningAllItem, and the long list below, which includes
                // the value returned by MetaIdentifier(1, CHECK_ARRAY_801), picks a single
                // select-list item followed by an optional comma-separated tail.
                if ((LA308_0 == 75))
                {
                    alt308 = 1;
                }
                else if ((LA308_0 >= 6 && LA308_0 <= 9) || LA308_0 == MetaIdentifier(1, CHECK_ARRAY_801) || LA308_0 == SingleQuotedString || LA308_0 == CustomQuotedString || LA308_0 == Parameter || LA308_0 == PostgreCustomOperator || LA308_0 == 57 || LA308_0 == 61 || LA308_0 == 73 || LA308_0 == 76 || LA308_0 == 78 || LA308_0 == 84 || LA308_0 == 105 || LA308_0 == 107 || (LA308_0 >= 109 && LA308_0 <= 110) || LA308_0 == 112 || (LA308_0 >= 152 && LA308_0 <= 153) || LA308_0 == 192 || LA308_0 == 202 || (LA308_0 >= 206 && LA308_0 <= 207) || LA308_0 == 209 || (LA308_0 >= 211 && LA308_0 <= 213) || LA308_0 == 239 || LA308_0 == 241 || LA308_0 == 249 || LA308_0 == 251 || LA308_0 == 265 || LA308_0 == 269 || LA308_0 == 304 || (LA308_0 >= 309 && LA308_0 <= 311) || LA308_0 == 320 || LA308_0 == 322 || LA308_0 == 324 || (LA308_0 >= 326 && LA308_0 <= 327) || (LA308_0 >= 330 && LA308_0 <= 332) || LA308_0 == 367 || LA308_0 == 380 || LA308_0 == 445 || LA308_0 == 452 || (LA308_0 >= 461 && LA308_0 <= 462) || (LA308_0 >= 500 && LA308_0 <= 501) || LA308_0 == 515 || LA308_0 == 538 || LA308_0 == 609 || LA308_0 == 616 || LA308_0 == 623 || LA308_0 == 736 || LA308_0 == 741 || LA308_0 == 746 || (LA308_0 >= 749 && LA308_0 <= 750) || (LA308_0 >= 759 && LA308_0 <= 760) || LA308_0 == 784 || LA308_0 == 796 || LA308_0 == 819 || LA308_0 == 821 || LA308_0 == 845 || (LA308_0 >= 855 && LA308_0 <= 857) || LA308_0 == 861 || LA308_0 == 863 || LA308_0 == 883 || LA308_0 == 898 || LA308_0 == 914 || LA308_0 == 1022 || LA308_0 == 1060 || LA308_0 == 1065 || (LA308_0 >= 1086 && LA308_0 <= 1094) || LA308_0 == 1123 || LA308_0 == 1130 || LA308_0 == 1132 || LA308_0 == 1166 || LA308_0 == 1187 || (LA308_0 >= 1217 && LA308_0 <= 1219) || LA308_0 == 1223 || LA308_0 == 1232 || LA308_0 == 1238 || LA308_0 == 1268 || LA308_0 == 1270 || LA308_0 == 1307 || LA308_0 == 1309 || LA308_0 == 1371 || (LA308_0 >= 1380 && LA308_0 <= 1381) || LA308_0 == 1383 || LA308_0 == 1386 || LA308_0 == 1416 || (LA308_0 >= 1419 && LA308_0 <= 1426) || LA308_0 == 1438 || (LA308_0 >= 1441 && LA308_0 <= 1442))
                {
                    alt308 = 2;
                }
                else
                {
                    // Decision 541 has no viable alternative: the lookahead is confirmed as not
                    // accepted and the error is processed without throwing, so the catch block is
                    // skipped but finally still runs.
                    NoViableAltException nvae = new NoViableAltException("", 541, 0, input);

                    ConfirmLookAheadTokens(-1, false);
                    ProcessSyntaxError(nvae);

                    return;
                }

                switch (alt308)
                {
                    case 1:
                        {
                            // Pushing the follow set before the call and decrementing
                            // followingStackPointer_ right after keeps the follow stack balanced.
                            // The failed check comes after the decrement, so an early return
                            // leaves no extra entry behind.
                            PushFollow(FOLLOW_returningAllItem_in_returningItems15600);
                            returningAllItem();
                            EmanateFollowTokens(-1, FOLLOW_returningAllItem_in_returningItems15600, PHRASE_FOLLOW_returningAllItem_in_returningItems15600);
                            followingStackPointer_--;
                            if (failed) return ;

                        }
                        break;
                    case 2:
                        {
                            PushFollow(FOLLOW_commonSelectListItem_in_returningItems15605);
                            commonSelectListItem();
                            EmanateFollowTokens(-1, FOLLOW_commonSelectListItem_in_returningItems15605, PHRASE_FOLLOW_commonSelectListItem_in_returningItems15605);
                            followingStackPointer_--;
                            if (failed) return ;

                        	// Repeats once for each token type 77 followed by another item. For an
                        	// input of the form a 77 b 77 c, a is parsed above and this loop runs
                        	// twice before breaking on the next token.
                        	do 
                        	{
                        	    int alt309 = 2;
                        	    int LA309_0 = input.LA(1);

                        	    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_802, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
                        	    if ((LA309_0 == 77))
                        	    {
                        	        alt309 = 1;
                        	    }
                        	    else if (recoveryMode == SyntaxErrorRecoveryMode.Children)
                        	    {
                        	    	ConfirmLookAheadTokens(-1, true);
                        	    }


                        	    if (alt309 != 1)
                        	    {
                        	        break;
                        	    }

                        	    // AddStackItem runs only outside backtracking and before the
                        	    // separator is matched, so each extra item adds one entry.
                        	    if (backtracking == 0) AddStackItem();
                        	    Match(input, 77, FOLLOW_77_in_returningItems15609, PHRASE_FOLLOW_77_in_returningItems15609); if (failed) return ;
                        	    {
                        	    	PushFollow(FOLLOW_commonSelectListItem_in_returningItems15611);
                        	    	commonSelectListItem();
                        	    	EmanateFollowTokens(-1, FOLLOW_commonSelectListItem_in_returningItems15611, PHRASE_FOLLOW_commonSelectListItem_in_returningItems15611);
                        	    	followingStackPointer_--;
                        	    	if (failed) return ;

                        	    }

                        	} while (!failed);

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
                // The synpredHelper state is cleared only at the outermost level (backtracking 0)
                // and only in Children recovery mode.
                if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Children)
                {
                	synpredHelper.Clear(backtracking);
                }
            	// EndFormatReturningList receives the flag from StartFormatReturningList and a
            	// delegate to this rule.
            	EndFormatReturningList(listFormatted, new Action(returningItems));
            }
            return ;
        }

        /// <summary>
        /// Matches the single token type 75 and, outside backtracking, records a MultiColumn
        /// declaration with an empty name whose span is that of the token just consumed,
        /// GetTokenSpan(-1).
        /// </summary>
        public void returningAllItem()
        {
            try
            {
                {
                    Match(input, 75, FOLLOW_75_in_returningAllItem15635, PHRASE_FOLLOW_75_in_returningAllItem15635); if (failed) return ;
                    if (backtracking == 0) Do(262192, string.Empty, DeclarationRepository.DeclarationType.MultiColumn, GetTokenSpan(-1));
                }

            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Children)
                {
                	synpredHelper.Clear(backtracking);
                }
            }
            return ;
        }

        /// <summary>
        /// Parses an optional token type 166 followed by a required Declaration token. It returns
        /// the Declaration's text as name and its span, and start and stop cover the whole alias.
        /// </summary>
        public PlPgSqlParser.alias_return alias()
        {
            // retval.start is set before any token is consumed; if a later match fails, the early
            // return hands back retval with name and span unset.
            PlPgSqlParser.alias_return retval = new PlPgSqlParser.alias_return();
            retval.start = input.LT(1);

            IToken i = null;

            try
            {
                int alt310 = 2;
                int LA310_0 = input.LA(1);

                // A missing 166 is not an error: alt310 stays 2, the switch does nothing, and
                // parsing continues with the Declaration token.
                EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_803, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
                if ((LA310_0 == 166))
                {
                    alt310 = 1;
                }
                else if (recoveryMode == SyntaxErrorRecoveryMode.Children)
                {
                	ConfirmLookAheadTokens(-1, true);
                }


                switch (alt310)
                {
                    case 1:
                        {
                            Match(input, 166, FOLLOW_166_in_alias15656, PHRASE_FOLLOW_166_in_alias15656); if (failed) return retval;
                        }
                        break;

                }

                // AddAlias runs whether or not 166 was present, and it runs before the Declaration
                // token is matched.
                if (backtracking == 0) AddAlias();
                // The Declaration token is captured before Match consumes it, so its text and span
                // can be read afterwards.
                i = input.LT(1);
                Match(input, Declaration, FOLLOW_Declaration_in_alias15665, PHRASE_FOLLOW_Declaration_in_alias15665); if (failed) return retval;
                // LT(-1) is the last consumed token, which here is the Declaration itself.
                retval.stop = input.LT(-1);

                if (backtracking == 0)
                {
                	// Name and span are filled only outside backtracking, and the null check on i
                	// leaves name null if no token was captured.
                	retval.name = (object)i != null ? i.Text: null;
                	retval.span = GetTokenSpan(i);
                }
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Children)
                {
                	synpredHelper.Clear(backtracking);
                }
            }
            return retval;
        }

        public void doStatement()
        {
            // The node opened here is closed by CloseNode(false) in finally, so it is closed on
            // success, on an early return after failed and after a caught RecognitionException.
            this.CreateNode(2, false, VisibilityState.Unspecified);
            try
            {
                {
                    // Token type 401 is followed by an optional codeBlockLanguage, taken only when
                    // the next token is 737, and then by the required doCodeBlock. The language
                    // can therefore appear only before the block.
                    Match(input, 401, FOLLOW_401_in_doStatement15682, PHRASE_FOLLOW_401_in_doStatement15682); if (failed) return ;
                    int alt311 = 2;
                    int LA311_0 = input.LA(1);

                    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_804, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
                    if ((LA311_0 == 737))
                    {
                        alt311 = 1;
                    }
                    else if (recoveryMode == SyntaxErrorRecoveryMode.Children)
                    {
                    	// In Children recovery mode, a token other than 737 is confirmed as
                    	// lookahead and the language part is skipped.
                    	ConfirmLookAheadTokens(-1, true);
                    }


                    switch (alt311)
                    {
                        case 1:
                            {
                                PushFollow(FOLLOW_codeBlockLanguage_in_doStatement15684);
                                codeBlockLanguage();
                                EmanateFollowTokens(-1, FOLLOW_codeBlockLanguage_in_doStatement15684, PHRASE_FOLLOW_codeBlockLanguage_in_doStatement15684);
                                followingStackPointer_--;
                                if (failed) return ;

                            }
                            break;

                    }

                    {
                        // doCodeBlock is parsed on every path that gets past the optional
                        // language.
                        PushFollow(FOLLOW_doCodeBlock_in_doStatement15687);
                        doCodeBlock();
                        EmanateFollowTokens(-1, FOLLOW_doCodeBlock_in_doStatement15687, PHRASE_FOLLOW_doCodeBlock_in_doStatement15687);
                        followingStackPointer_--;
                        if (failed) return ;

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
                if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Children)
                {
                	synpredHelper.Clear(backtracking);
                }
            	this.CloseNode(false);
            }
            return ;
        }

        /// <summary>
        /// Chooses the code body: an InjectionMarker token leads to injectedCodeBlock, and a
        /// SingleQuotedString or CustomQuotedString token leads to stringConstant.
        /// </summary>
        public void doCodeBlock()
        {
            try
            {
                {
                    int alt312 = 2;
                    int LA312_0 = input.LA(1);

                    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_805, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
                    if ((LA312_0 == InjectionMarker))
                    {
                        alt312 = 1;
                    }
                    else if ((LA312_0 == SingleQuotedString || LA312_0 == CustomQuotedString))
                    {
                        alt312 = 2;
                    }
                    else
                    {
                        // Any other token means decision 544 has no viable alternative; the error
                        // is processed and the method returns without consuming input.
                        NoViableAltException nvae = new NoViableAltException("", 544, 0, input);

                        ConfirmLookAheadTokens(-1, false);
                        ProcessSyntaxError(nvae);

                        return;
                    }

                    switch (alt312)
                    {
                        case 1:
                            {
                                PushFollow(FOLLOW_injectedCodeBlock_in_doCodeBlock15703);
                                injectedCodeBlock();
                                EmanateFollowTokens(-1, FOLLOW_injectedCodeBlock_in_doCodeBlock15703, PHRASE_FOLLOW_injectedCodeBlock_in_doCodeBlock15703);
                                followingStackPointer_--;
                                if (failed) return ;

                            }
                            break;
                        case 2:
                            {
                                PushFollow(FOLLOW_stringConstant_in_doCodeBlock15708);
                                stringConstant();
                                EmanateFollowTokens(-1, FOLLOW_stringConstant_in_doCodeBlock15708, PHRASE_FOLLOW_stringConstant_in_doCodeBlock15708);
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
                if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Children)
                {
                	synpredHelper.Clear(backtracking);
                }
            }
            return ;
        }

        public void executeStatement_PgSqlBase()
        {
            // EditionLimits is set to false before the node is created and before any token is
            // matched.
            this.EditionLimits = false;
            this.CreateNode(2, false, VisibilityState.Unspecified);
            try
            {
            	{
            	    // The sequence is token type 451, then schemaObjectName, then an optional part
            	    // made of token 73, an expressionList and token 74. For an input like name 73
            	    // x 77 y 74, the whole argument part is parsed by case 1.
            	    Match(input, 451, FOLLOW_451_in_executeStatement_PgSqlBase15725, PHRASE_FOLLOW_451_in_executeStatement_PgSqlBase15725); if (failed) return ;
            	    PushFollow(FOLLOW_schemaObjectName_in_executeStatement_PgSqlBase15727);
            	    schemaObjectName();
            	    EmanateFollowTokens(-1, FOLLOW_schemaObjectName_in_executeStatement_PgSqlBase15727, PHRASE_FOLLOW_schemaObjectName_in_executeStatement_PgSqlBase15727);
            	    followingStackPointer_--;
            	    if (failed) return ;
            	    int alt313 = 2;
            	    int LA313_0 = input.LA(1);

            	    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_806, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
            	    // The optional argument part is entered only when token 73 follows the name;
            	    // otherwise the statement ends after schemaObjectName.
            	    if ((LA313_0 == 73))
            	    {
            	        alt313 = 1;
            	    }
            	    else if (recoveryMode == SyntaxErrorRecoveryMode.Children)
            	    {
            	    	ConfirmLookAheadTokens(-1, true);
            	    }


            	    switch (alt313)
            	    {
            	        case 1:
            	            {
            	            // Once 73 is taken, expressionList and the closing 74 are both
            	            // required, and a failure in either returns at once.
            	            Match(input, 73, FOLLOW_73_in_executeStatement_PgSqlBase15730, PHRASE_FOLLOW_73_in_executeStatement_PgSqlBase15730); if (failed) return ;
            	            PushFollow(FOLLOW_expressionList_in_executeStatement_PgSqlBase15732);
            	            expressionList();
            	            EmanateFollowTokens(-1, FOLLOW_expressionList_in_executeStatement_PgSqlBase15732, PHRASE_FOLLOW_expressionList_in_executeStatement_PgSqlBase15732);
            	            followingStackPointer_--;
            	            if (failed) return ;
            	            Match(input, 74, FOLLOW_74_in_executeStatement_PgSqlBase15734, PHRASE_FOLLOW_74_in_executeStatement_PgSqlBase15734); if (failed) return ;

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
                if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Children)
                {
                	synpredHelper.Clear(backtracking);
                }
            	// Closing the node in finally pairs it with the CreateNode call above on every
            	// exit path.
            	this.CloseNode(false);
            }
            return ;
        }

        /// <summary>
        /// Parses token type 455, then optional explainOptions, then statementToExplain. The
        /// options are detected with up to two tokens of lookahead.
        /// </summary>
        public void explainStatement()
        {
            this.CreateNode(2, false, VisibilityState.Unspecified);
            try
            {
                {
                    Match(input, 455, FOLLOW_455_in_explainStatement15758, PHRASE_FOLLOW_455_in_explainStatement15758); if (failed) return ;
                    int alt314 = 2;
                    int LA314_0 = input.LA(1);

                    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_807, true, suppressEmanateTokens ? null : PHRASE_ARRAY_309);
                    // A leading 73 starts options only when the token after it is one of the eight
                    // listed types. Otherwise alt314 stays 2, and the 73 is left for
                    // statementToExplain.
                    if ((LA314_0 == 73))
                    {
                        int LA314_1 = input.LA(2);

                        // This call and the ConfirmLookAheadTokens call below use position 1
                        // instead of -1, because the test is on the second lookahead token.
                        EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_808, true, suppressEmanateTokens ? null : PHRASE_ARRAY_310);
                        if ((LA314_1 == 143 || LA314_1 == 223 || LA314_1 == 307 || LA314_1 == 512 || LA314_1 == 1175 || LA314_1 == 1239 || LA314_1 == 1276 || LA314_1 == 1388))
                        {
                            alt314 = 1;
                        }
                        else if (recoveryMode == SyntaxErrorRecoveryMode.Children)
                        {
                        	ConfirmLookAheadTokens(1, true);
                        }

                    }
                    else if (LA314_0 == 143 || LA314_0 == 1388)
                    {
                        alt314 = 1;
                    }
                    else if (recoveryMode == SyntaxErrorRecoveryMode.Children)
                    {
                    	ConfirmLookAheadTokens(-1, true);
                    }

                    switch (alt314)
                    {
                        case 1:
                            {
                                PushFollow(FOLLOW_explainOptions_in_explainStatement15760);
                                explainOptions();
                                EmanateFollowTokens(-1, FOLLOW_explainOptions_in_explainStatement15760, PHRASE_FOLLOW_explainOptions_in_explainStatement15760);
                                followingStackPointer_--;
                                if (failed) return ;

                            }
                            break;

                    }

                    // statementToExplain is parsed whether or not options were found.
                    PushFollow(FOLLOW_statementToExplain_in_explainStatement15763);
                    statementToExplain();
                    EmanateFollowTokens(-1, FOLLOW_statementToExplain_in_explainStatement15763, PHRASE_FOLLOW_statementToExplain_in_explainStatement15763);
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
                if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Children)
                {
                	synpredHelper.Clear(backtracking);
                }
            	this.CloseNode(false);
            }
            return ;
        }

        /// <summary>
        /// Parses one of three option forms chosen by the first token: a 73 ... 74 list of
        /// explainOption items separated by 77, token 143 optionally followed by 1388, or 1388
        /// alone.
        /// </summary>
        public void explainOptions()
        {
            try
            {
                {
                    // The initial 3 is always overwritten or abandoned, because every case sets
                    // alt316 and the default returns.
                    int alt316 = 3;
                    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_809, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
                    switch (input.LA(1))
                    {
                    case 73:
                    	{
                        alt316 = 1;
                        }
                        break;
                    case 143:
                    	{
                        alt316 = 2;
                        }
                        break;
                    case 1388:
                    	{
                        alt316 = 3;
                        }
                        break;
                    	default:
                    	    // Any other first token means decision 549 has no viable alternative;
                    	    // the error is processed, and nothing is consumed.
                    	    NoViableAltException nvae =
                    	        new NoViableAltException("", 549, 0, input);


                            ConfirmLookAheadTokens(-1, false);
                            ProcessSyntaxError(nvae);

                    	    return;
                    }

                    switch (alt316)
                    {
                        case 1:
                            {
                                // The list needs at least one explainOption after 73. For 73 o 77
                                // o 74, the first option is parsed here, the loop runs once,
                                // breaks on 74, and then 74 is matched.
                                Match(input, 73, FOLLOW_73_in_explainOptions15779, PHRASE_FOLLOW_73_in_explainOptions15779); if (failed) return ;
                                PushFollow(FOLLOW_explainOption_in_explainOptions15781);
                                explainOption();
                                EmanateFollowTokens(-1, FOLLOW_explainOption_in_explainOptions15781, PHRASE_FOLLOW_explainOption_in_explainOptions15781);
                                followingStackPointer_--;
                                if (failed) return ;
                                do 
                                {
                                    int alt315 = 2;
                                    int LA315_0 = input.LA(1);

                                    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_810, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
                                    // Only token type 77 continues the list; any other token ends
                                    // the loop, and the closing 74 is then required.
                                    if ((LA315_0 == 77))
                                    {
                                        alt315 = 1;
                                    }
                                    else if (recoveryMode == SyntaxErrorRecoveryMode.Children)
                                    {
                                    	ConfirmLookAheadTokens(-1, true);
                                    }


                                    if (alt315 != 1)
                                    {
                                        break;
                                    }

                                    Match(input, 77, FOLLOW_77_in_explainOptions15784, PHRASE_FOLLOW_77_in_explainOptions15784); if (failed) return ;
                                    PushFollow(FOLLOW_explainOption_in_explainOptions15786);
                                    explainOption();
                                    EmanateFollowTokens(-1, FOLLOW_explainOption_in_explainOptions15786, PHRASE_FOLLOW_explainOption_in_explainOptions15786);
                                    followingStackPointer_--;
                                    if (failed) return ;

                                } while (!failed);

                                // The closing 74 is matched after the loop, so a list that does
                                // not end in 74 fails here rather than inside the loop.
                                Match(input, 74, FOLLOW_74_in_explainOptions15790, PHRASE_FOLLOW_74_in_explainOptions15790); if (failed) return ;

                            }
                            break;
                        case 2:
                            {
                                // Token 143 may stand alone or be followed by 1388. If 1388 is
                                // absent, alt317 stays 2 and nothing more is consumed.
                                Match(input, 143, FOLLOW_143_in_explainOptions15795, PHRASE_FOLLOW_143_in_explainOptions15795); if (failed) return ;
                                int alt317 = 2;
                                int LA317_0 = input.LA(1);

                                EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_811, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
                                if ((LA317_0 == 1388))
                                {
                                    alt317 = 1;
                                }
                                else if (recoveryMode == SyntaxErrorRecoveryMode.Children)
                                {
                                	ConfirmLookAheadTokens(-1, true);
                                }


                                switch (alt317)
                                {
                                    case 1:
                                        {
                                            Match(input, 1388, FOLLOW_1388_in_explainOptions15797, PHRASE_FOLLOW_1388_in_explainOptions15797); if (failed) return ;

                                        }
                                        break;

                                }


                            }
                            break;
                        case 3:
                            {
                                // The third form is a single 1388 token with nothing after it.
                                Match(input, 1388, FOLLOW_1388_in_explainOptions15803, PHRASE_FOLLOW_1388_in_explainOptions15803); if (failed) return ;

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
                // The cleanup matches the other rules: synpredHelper is cleared at the outermost
                // level in Children recovery mode.
                if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Children)
                {
                	synpredHelper.Clear(backtracking);
                }
            }
            return ;
        }
#pragma warning restore 168

#endregion
}
