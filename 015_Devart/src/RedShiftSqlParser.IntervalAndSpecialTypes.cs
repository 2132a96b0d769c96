/*
 * Recognizes a group of type forms in a token stream: a leading 1268 or 1270 with optional
 * precision and an optional three-token suffix, a 623 form with an optional qualifier, and five
 * single-token keyword sets. Each method reads ahead with input.LA, consumes with Match or
 * NextToken, and on a wrong token builds a MismatchedSetException or NoViableAltException and
 * hands it to ProcessSyntaxError before returning early. All methods share the parser's failed,
 * errorRecovery, backtracking and recoveryMode state. Results are built only when backtracking is
 * zero, so speculative passes return null. The static tables declared first are the per-step data
 * each method passes to the matching and follow-reporting helpers.
 */
using Devart.DbForge;
using Devart.DbForge.LanguageService;
using Devart.DbForge.LanguageService.PgSql;
using Antlr.Runtime;


public partial class RedShiftSqlParser : PgSqlParserBase
{
    /// <summary>
    /// Each CHECK_ARRAY is handed either to NextToken after a set match or to EmanateFollowTokens
    /// at an optional decision, keyed by the number in its name. Several hold the same words (1241,
    /// 1242, 1245, 1246, 1248, 1250) but each is its own new array, so editing one leaves the
    /// others unchanged.
    /// </summary>
    public static readonly int[] CHECK_ARRAY_1238 = new int[]{0x00000003,0x00000081,0x00000000,0x00000000};
    public static readonly int[] CHECK_ARRAY_1239 = new int[]{0x00000010,0x00000000,0x00000000,0x00000000};
    public static readonly int[] CHECK_ARRAY_1240 = new int[]{0x00000001,0x00000000,0x00000000,0x00000000};
    public static readonly int[] CHECK_ARRAY_1241 = new int[]{0x00000000,0x00000081,0x00000000,0x00000000};
    public static readonly int[] CHECK_ARRAY_1242 = new int[]{0x00000000,0x00000081,0x00000000,0x00000000};
    public static readonly int[] CHECK_ARRAY_1243 = new int[]{0x00001800,0x02000000,0x00000030,0x00000000,0x00000000,0x00400000};
    public static readonly int[] CHECK_ARRAY_1244 = new int[]{0x40000100,0x00000000,0x00000000,0x00000030,0x00010010,0x00000000,0x00000000,0x00400000};
    public static readonly int[] CHECK_ARRAY_1245 = new int[]{0x00000000,0x00000081,0x00000000,0x00000000};
    public static readonly int[] CHECK_ARRAY_1246 = new int[]{0x00000000,0x00000081,0x00000000,0x00000000};
    public static readonly int[] CHECK_ARRAY_1247 = new int[]{0x40010000,0x00000000,0x00000000,0x00000030,0x00000000,0x00400000};
    public static readonly int[] CHECK_ARRAY_1248 = new int[]{0x00000000,0x00000081,0x00000000,0x00000000};
    public static readonly int[] CHECK_ARRAY_1249 = new int[]{0x00010000,0x00000000,0x00000000,0x00000000,0x00000000,0x00400000};
    public static readonly int[] CHECK_ARRAY_1250 = new int[]{0x00000000,0x00000081,0x00000000,0x00000000};
    public static readonly int[] CHECK_ARRAY_1251 = new int[]{0x00000608,0x00000200,0x00302050,0x00000000,0x00000000,0x00000110};
    public static readonly int[] CHECK_ARRAY_1252 = new int[]{0x48000600,0x000A0000,0x00002050,0x00000000,0x00000000,0x00000110};
    public static readonly int[] CHECK_ARRAY_1253 = new int[]{0x00000000,0x00000200,0x00000040,0x00000000,0x00000010,0x00000008};
    public static readonly int[] CHECK_ARRAY_1254 = new int[]{0x00000000,0x00000200,0x02000000,0x00000040,0x00000000,0x00000000,0x00000000,0x08000008};
    public static readonly int[] CHECK_ARRAY_1255 = new int[]{0x48000000,0x00000200,0x00000000,0x00000050,0x03000000,0x00000008};
    /// <summary>
    /// A one-slot table holding null, passed by interval and intervalType at decisions that carry
    /// no phrase data of their own.
    /// </summary>
    public static readonly int[][] PHRASE_ARRAY_EMPTY = new int[][] {null, };
    /// <summary>
    /// Phrase tables for the optional decisions. 443 and 444 serve typeWithTimeZone's precision and
    /// suffix checks, and 445 its second-token check. 446 to 449 serve the optional 1278 branches
    /// of intervalType's alternatives 1, 3, 4 and 5, in that order.
    /// </summary>
    public static readonly int[][] PHRASE_ARRAY_443 = new int[][] {new int[] {0x00100000, }, null, new int[] {1379, }, };
    public static readonly int[][] PHRASE_ARRAY_444 = new int[][] {new int[] {1612722417, 1062622599, 16, }, null, new int[] {261, }, };
    public static readonly int[][] PHRASE_ARRAY_445 = new int[][] {new int[] {1612719329, }, null, new int[] {261, }, };
    public static readonly int[][] PHRASE_ARRAY_446 = new int[][] {new int[] {195, }, null, null, new int[] {921, }, };
    public static readonly int[][] PHRASE_ARRAY_447 = new int[][] {new int[] {195, }, null, null, new int[] {921, }, };
    public static readonly int[][] PHRASE_ARRAY_448 = new int[][] {new int[] {167, }, null, null, new int[] {883, }, };
    public static readonly int[][] PHRASE_ARRAY_449 = new int[][] {new int[] {539, }, null, null, new int[] {923, }, };
    /// <summary>
    /// Each FOLLOW_x_in_rule BitSet is paired with the PHRASE_FOLLOW table declared right after it.
    /// The pair goes to Match, PushFollow or EmanateFollowTokens at the one step named by x inside
    /// the named rule, so the two must be changed together.
    /// </summary>
    public static readonly BitSet FOLLOW_set_in_typeWithTimeZone20632 = new BitSet(new ulong[]{0x0000000000020080UL});
    public static readonly int[][] PHRASE_FOLLOW_set_in_typeWithTimeZone20632 = new int[][] {new int[] {564, }, new int[] {1182, }, new int[] {-484, }, new int[] {1039, }, new int[] {343, }, new int[] {-484, }, };
    public static readonly BitSet FOLLOW_typePrecision_in_typeWithTimeZone20640 = new BitSet(new ulong[]{0x0000000000020000UL});
    public static readonly int[][] PHRASE_FOLLOW_typePrecision_in_typeWithTimeZone20640 = new int[][] {new int[] {114, }, new int[] {527, }, new int[] {48, }, new int[] {381, }, null, new int[] {48, }, };
    public static readonly BitSet FOLLOW_set_in_typeWithTimeZone20648 = new BitSet(new ulong[]{0x0000000000000080UL});
    public static readonly int[][] PHRASE_FOLLOW_set_in_typeWithTimeZone20648 = new int[][] {new int[] {444, }, new int[] {390, }, new int[] {264, }, new int[] {52, }, new int[] {212, }, new int[] {264, }, };
    public static readonly BitSet FOLLOW_1268_in_typeWithTimeZone20660 = new BitSet(new ulong[]{0x0000000000000000UL,0x0000000000000010UL});
    public static readonly int[][] PHRASE_FOLLOW_1268_in_typeWithTimeZone20660 = new int[][] {null, null, null, null, null, new int[] {264, }, };
    public static readonly BitSet FOLLOW_1434_in_typeWithTimeZone20666 = new BitSet(new ulong[]{0x0000000000000002UL});
    public static readonly int[][] PHRASE_FOLLOW_1434_in_typeWithTimeZone20666 = new int[][] {new int[] {1, }, new int[] {1, }, new int[] {1, }, new int[] {1, }, new int[] {1, }, new int[] {1, }, };
    public static readonly BitSet FOLLOW_623_in_interval20695 = new BitSet(new ulong[]{0x0000000000000000UL,0x0000000280000032UL});
    public static readonly int[][] PHRASE_FOLLOW_623_in_interval20695 = new int[][] {null, null, null, null, null, new int[] {264, }, };
    public static readonly BitSet FOLLOW_intervalType_in_interval20697 = new BitSet(new ulong[]{0x0000000000000002UL});
    public static readonly int[][] PHRASE_FOLLOW_intervalType_in_interval20697 = new int[][] {new int[] {1, }, new int[] {1, }, new int[] {1, }, new int[] {1, }, new int[] {1, }, new int[] {1, }, };
    public static readonly BitSet FOLLOW_1430_in_intervalType20709 = new BitSet(new ulong[]{0x0000000000020000UL});
    public static readonly int[][] PHRASE_FOLLOW_1430_in_intervalType20709 = new int[][] {new int[] {583, }, null, null, new int[] {356, }, };
    public static readonly BitSet FOLLOW_1278_in_intervalType20712 = new BitSet(new ulong[]{0x0000000000000000UL,0x0000000000000020UL});
    public static readonly int[][] PHRASE_FOLLOW_1278_in_intervalType20712 = new int[][] {null, null, null, new int[] {687, }, };
    public static readonly BitSet FOLLOW_806_in_intervalType20714 = new BitSet(new ulong[]{0x0000000000000002UL});
    public static readonly int[][] PHRASE_FOLLOW_806_in_intervalType20714 = new int[][] {new int[] {1, }, new int[] {1, }, new int[] {1, }, new int[] {1, }, };
    public static readonly BitSet FOLLOW_806_in_intervalType20721 = new BitSet(new ulong[]{0x0000000000000002UL});
    public static readonly int[][] PHRASE_FOLLOW_806_in_intervalType20721 = new int[][] {new int[] {1, }, new int[] {1, }, new int[] {1, }, new int[] {1, }, };
    public static readonly BitSet FOLLOW_353_in_intervalType20726 = new BitSet(new ulong[]{0x0000000000020000UL});
    public static readonly int[][] PHRASE_FOLLOW_353_in_intervalType20726 = new int[][] {new int[] {173, }, null, null, new int[] {886, }, };
    public static readonly BitSet FOLLOW_1278_in_intervalType20729 = new BitSet(new ulong[]{0x000000001C000000UL});
    public static readonly int[][] PHRASE_FOLLOW_1278_in_intervalType20729 = new int[][] {null, new int[] {1078, }, new int[] {569, }, new int[] {127, }, };
    public static readonly BitSet FOLLOW_set_in_intervalType20731 = new BitSet(new ulong[]{0x0000000000000002UL});
    public static readonly int[][] PHRASE_FOLLOW_set_in_intervalType20731 = new int[][] {new int[] {1, }, new int[] {1, }, new int[] {1, }, new int[] {1, }, };
    public static readonly BitSet FOLLOW_565_in_intervalType20748 = new BitSet(new ulong[]{0x0000000000020000UL});
    public static readonly int[][] PHRASE_FOLLOW_565_in_intervalType20748 = new int[][] {new int[] {156, }, null, null, new int[] {858, }, };
    public static readonly BitSet FOLLOW_1278_in_intervalType20751 = new BitSet(new ulong[]{0x0000000010000000UL,0x0000000000000020UL});
    public static readonly int[][] PHRASE_FOLLOW_1278_in_intervalType20751 = new int[][] {null, null, new int[] {288, }, new int[] {836, }, };
    public static readonly BitSet FOLLOW_set_in_intervalType20753 = new BitSet(new ulong[]{0x0000000000000002UL});
    public static readonly int[][] PHRASE_FOLLOW_set_in_intervalType20753 = new int[][] {new int[] {1, }, new int[] {1, }, new int[] {1, }, new int[] {1, }, };
    public static readonly BitSet FOLLOW_799_in_intervalType20766 = new BitSet(new ulong[]{0x0000000000020000UL});
    public static readonly int[][] PHRASE_FOLLOW_799_in_intervalType20766 = new int[][] {new int[] {494, }, null, null, new int[] {178, }, };
    public static readonly BitSet FOLLOW_1278_in_intervalType20769 = new BitSet(new ulong[]{0x0000000000000000UL,0x0000000000000020UL});
    public static readonly int[][] PHRASE_FOLLOW_1278_in_intervalType20769 = new int[][] {null, null, null, new int[] {333, }, };
    public static readonly BitSet FOLLOW_1152_in_intervalType20771 = new BitSet(new ulong[]{0x0000000000000002UL});
    public static readonly int[][] PHRASE_FOLLOW_1152_in_intervalType20771 = new int[][] {new int[] {1, }, new int[] {1, }, new int[] {1, }, new int[] {1, }, };
    public static readonly BitSet FOLLOW_1152_in_intervalType20778 = new BitSet(new ulong[]{0x0000000000000002UL});
    public static readonly int[][] PHRASE_FOLLOW_1152_in_intervalType20778 = new int[][] {new int[] {1, }, new int[] {1, }, new int[] {1, }, new int[] {1, }, };
    /// <summary>
    /// The set_in_*0 pairs from here on serve the single-token rules at the end, one pair each,
    /// passed to EmanateFollowTokens just before the accepted token is consumed.
    /// </summary>
    public static readonly BitSet FOLLOW_set_in_geometricTypes0 = new BitSet(new ulong[]{0x0000000008402808UL,0x0000000000100402UL});
    public static readonly int[][] PHRASE_FOLLOW_set_in_geometricTypes0 = new int[][] {new int[] {1470, }, new int[] {977, }, new int[] {-486, }, new int[] {1470, }, new int[] {1470, }, new int[] {1470, }, };
    public static readonly BitSet FOLLOW_set_in_networkingTypes0 = new BitSet(new ulong[]{0x0000000008000202UL,0x0000000000100002UL});
    public static readonly int[][] PHRASE_FOLLOW_set_in_networkingTypes0 = new int[][] {new int[] {1470, }, new int[] {977, }, new int[] {-488, }, null, null, null, };
    public static readonly BitSet FOLLOW_set_in_fullTextSearchTypes0 = new BitSet(new ulong[]{0x0000000000000000UL,0x0000000000000000UL,0x0000820800000000UL});
    public static readonly int[][] PHRASE_FOLLOW_set_in_fullTextSearchTypes0 = new int[][] {null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, new int[] {1470, }, null, new int[] {977, }, };
    public static readonly BitSet FOLLOW_set_in_pseudoTypes0 = new BitSet(new ulong[]{0x0008000080400000UL,0x0000000400000128UL,0x0008040042080400UL,0xF0000000FFFC0001UL,0x0000000000000001UL});
    public static readonly int[][] PHRASE_FOLLOW_set_in_pseudoTypes0 = new int[][] {new int[] {1470, }, new int[] {977, }, new int[] {-490, }, new int[] {1050, }, new int[] {1088, }, new int[] {1470, }, new int[] {977, }, new int[] {1470, }, new int[] {1470, }, new int[] {977, }, new int[] {1470, }, new int[] {-490, }, new int[] {1470, }, new int[] {-490, }, null, null, null, null, null, null, null, null, null, null, null, };
    public static readonly BitSet FOLLOW_set_in_rangeTypes0;
    public static readonly int[][] PHRASE_FOLLOW_set_in_rangeTypes0;

    /// <summary>
    /// Returns the space-joined text of up to four tokens: a leading 1268 or 1270, then an optional
    /// typePrecision, then an optional 1403 or 1405, 1268, 1434 suffix. For input 1270, a precision
    /// opening with 73, then 1405 1268 1434, word1 to word4 take the four keyword tokens. For a
    /// plain 1268 followed by none of these, only word1 is set. The precision is parsed but its
    /// text is not captured in the result. Returns null on a syntax error or while backtracking.
    /// </summary>
    public string typeWithTimeZone()
    {
		string retValue = null;

        IToken word1 = null;
        IToken word2 = null;
        IToken word3 = null;
        IToken word4 = null;
     // Switches text-case handling to the data-type setting before the first token is consumed. It
     // is cancelled where the result is built, after every token has been read.
     CustomizeTextCase("TextCase_DataType");   
        try
    	{
            {
                // LT(1) is captured before the set check so word1 keeps the token itself, not just
                // its type, for the join at the end.
                word1 = input.LT(1);
                if (input.LA(1) == 1268 || input.LA(1) == 1270) 
                {
                    // Reports the follow data for this step, then NextToken consumes the token.
                    // Clearing errorRecovery and failed marks a clean match so later steps don't
                    // see a leftover failure.
                    EmanateFollowTokens(1, FOLLOW_set_in_typeWithTimeZone20632, PHRASE_FOLLOW_set_in_typeWithTimeZone20632);
                    NextToken(CHECK_ARRAY_1238);
                    errorRecovery = false;failed = false;
                }
                else 
                {
                    // Neither 1268 nor 1270 is next. The error goes through ProcessSyntaxError
                    // instead of being thrown, and the method returns null.
                    MismatchedSetException mse = new MismatchedSetException(null,input);
                    ProcessSyntaxError(mse);
                    return retValue;
                }

                // The value 2 means the optional precision is skipped; only the 73 check below
                // switches it to 1.
                int alt2240 = 2;
                int LA2240_0 = input.LA(1);
                // Reports what may come next at this optional point. When suppressEmanateTokens is
                // set, both tables are passed as null.
                EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1239, true, suppressEmanateTokens ? null : PHRASE_ARRAY_443);
                // Precision is taken only when the next token is 73. Otherwise, in PrecisionSkip
                // mode the lookahead is confirmed and parsing moves on to the suffix check.
                if ((LA2240_0 == 73))
                {
                    alt2240 = 1;
                }
                else if (recoveryMode == SyntaxErrorRecoveryMode.PrecisionSkip) ConfirmLookAheadTokens(-1, true);
                if (alt2240 == 1) 
                {
                    {
                        // PushFollow records the follow set for typePrecision's recovery, and the
                        // decrement after the call pops it. The two must stay paired or the follow
                        // stack drifts for every later rule.
                        PushFollow(FOLLOW_typePrecision_in_typeWithTimeZone20640);
                        typePrecision();
                        EmanateFollowTokens(-1, FOLLOW_typePrecision_in_typeWithTimeZone20640, PHRASE_FOLLOW_typePrecision_in_typeWithTimeZone20640);
                        followingStackPointer_--;
                        // A failure inside typePrecision is signalled through failed, not an
                        // exception, so it must be checked here before reading on.
                        if (failed)
                            return retValue;
                    }
                }

                int alt2242 = 2;
                int LA2242_0 = input.LA(1);
                EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1240, true, suppressEmanateTokens ? null : PHRASE_ARRAY_444);

                // The suffix needs two-token lookahead for 1403: 1403 1268 selects it, while 1403
                // followed by anything else leaves it out. A 1405 selects it on one token alone.
                if ( (LA2242_0 == 1403) )
                {
                    int LA2242_1 = input.LA(2);
                    EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_1241, true, suppressEmanateTokens ? null : PHRASE_ARRAY_445);
                    if ( (LA2242_1 == 1268) )
                    {
                        alt2242 = 1;
                    }
                    else if (recoveryMode == SyntaxErrorRecoveryMode.PrecisionSkip) ConfirmLookAheadTokens(1, true);
                }
                else if ( (LA2242_0 == 1405) )
                {
                    alt2242 = 1;
                }
                else if (recoveryMode == SyntaxErrorRecoveryMode.PrecisionSkip) ConfirmLookAheadTokens(-1, true);
                // The first suffix token is checked again as a set even though the decision above
                // already chose it. word2 to word4 stay null when the suffix is absent.
                if (alt2242 == 1) 
                {
                    {
                        word2 = input.LT(1);
                        if (input.LA(1) == 1403 || input.LA(1) == 1405) 
                        {
                            EmanateFollowTokens(1, FOLLOW_set_in_typeWithTimeZone20648, PHRASE_FOLLOW_set_in_typeWithTimeZone20648);
                            NextToken(CHECK_ARRAY_1242);
                            errorRecovery = false;failed = false;
                        }
                        else 
                        {
                            MismatchedSetException mse = new MismatchedSetException(null,input);
                            ProcessSyntaxError(mse);
                            return retValue;
                        }

                        word3 = input.LT(1);
                        // Match consumes 1268 and then 1434 in order. A mismatch leaves failed set
                        // and the method returns null, dropping the tokens already captured.
                        Match(input,1268,FOLLOW_1268_in_typeWithTimeZone20660, PHRASE_FOLLOW_1268_in_typeWithTimeZone20660); if (failed) return retValue;
                        word4 = input.LT(1);
                        Match(input,1434,FOLLOW_1434_in_typeWithTimeZone20666, PHRASE_FOLLOW_1434_in_typeWithTimeZone20666); if (failed) return retValue;
                    }
                }

                // Only a non-speculative pass builds the string; under backtracking the rule just
                // checks the syntax.
                if ( backtracking == 0 ) 
                {
                   // SqlParser.Join receives all four slots, including any null ones from an
                   // absent suffix, with a single space as separator.
                   retValue = SqlParser.Join(" ", new object[] { word1, word2, word3, word4 }); CancelTextCaseCustomization();
                }
            }

        }
        catch (RecognitionException e) 
        {
              // A RecognitionException from a called rule or a Match is reported and recovered
              // here. Then retValue, never assigned on that path, is returned as null.
              ReportError(e);
              Recover(input,e);
        	}
        finally 
        {
            // This runs on every exit, including the early returns. Only in PrecisionSkip mode at
            // backtracking level zero does it clear synpredHelper for that level.
            if(backtracking == 0) 
            {
				if (recoveryMode == SyntaxErrorRecoveryMode.PrecisionSkip) synpredHelper.Clear(backtracking);
            }
        }
		return retValue;
    }

    /// <summary>
    /// Matches token 623 and, if one of the six tokens that open intervalType comes next, parses
    /// that qualifier too. The result is the tracked text from StartTrackTokens to EndTrackTokens,
    /// so it covers the whole consumed span rather than a join of chosen tokens. For 623 followed
    /// by 353 1278 1152, all four tokens fall inside the span.
    /// </summary>
    public string interval()
    {
		string retValue = null;
	// Tracking starts before 623 is matched so the keyword is part of the returned text.
	StartTrackTokens();
        try
    	{
            {
                // 623 is required. When Match reports failure through failed, null is returned
                // before any qualifier is examined.
                Match(input,623,FOLLOW_623_in_interval20695, PHRASE_FOLLOW_623_in_interval20695); if (failed) return retValue;
                int alt2244 = 2;
                int LA2244_0 = input.LA(1);
                // PHRASE_ARRAY_EMPTY is passed because this decision carries no phrase data of its
                // own.
                EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1243, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
                // The six cases are exactly the first tokens intervalType's own switch accepts, so
                // intervalType is entered only when one of its alternatives can start. Any other
                // token ends the rule after 623 alone.
                switch (LA2244_0)
                {
                    case 353:
                    case 565:
                    case 799:
                    case 806:
                    case 1152:
                    case 1430:
                    {
                        alt2244 = 1;
                    }
                    break;
                    default:
                        // In PrecisionSkip mode the lookahead is confirmed even when no qualifier
                        // is taken.
                        if (recoveryMode == SyntaxErrorRecoveryMode.PrecisionSkip) ConfirmLookAheadTokens(-1, true);
                        break;
                }

                if (alt2244 == 1) 
                {
                    {
                        // Same push, call, report and pop sequence as the precision step in
                        // typeWithTimeZone, followed by the same failed check.
                        PushFollow(FOLLOW_intervalType_in_interval20697);
                        intervalType();
                        EmanateFollowTokens(-1, FOLLOW_intervalType_in_interval20697, PHRASE_FOLLOW_intervalType_in_interval20697);
                        followingStackPointer_--;
                        if (failed)
                            return retValue;
                    }
                }

                // Tracked text is read only outside backtracking, so speculative passes return
                // null.
                if ( backtracking == 0 ) 
                {EndTrackTokens(); retValue = GetTrackedText(true, true);}
            }

        }
        catch (RecognitionException e) 
        {
              ReportError(e);
              Recover(input,e);
        	}
        finally 
        {
            if(backtracking == 0) 
            {
				if (recoveryMode == SyntaxErrorRecoveryMode.PrecisionSkip) synpredHelper.Clear(backtracking);
            }
        }
		return retValue;
    }

    /// <summary>
    /// Chooses one of six alternatives from the next token and consumes it, with optional 1278-led
    /// tails on four of them. 1430 may be followed by 1278 806. In the chain 353, 565, 799, 1152, a
    /// head may be followed by 1278 and a token later in the chain; 1152 has no tail. For example,
    /// 565 1278 353 is rejected. 806 stands alone. It returns nothing; interval reads the consumed
    /// text itself.
    /// </summary>
    public void intervalType()
    {

        try
    	{
            // The initial 6 is never used as the choice: every case below overwrites it, and the
            // default returns before the second switch.
            int alt2247 = 6;
            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1244, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
            // Dispatch depends only on LA(1); unlike typeWithTimeZone, no alternative needs a
            // second token to be chosen.
            switch ( input.LA(1) ) 
            {
            case 1430:
            	{
                alt2247 = 1;
                }
                break;
            case 806:
            	{
                alt2247 = 2;
                }
                break;
            case 353:
            	{
                alt2247 = 3;
                }
                break;
            case 565:
            	{
                alt2247 = 4;
                }
                break;
            case 799:
            	{
                alt2247 = 5;
                }
                break;
            case 1152:
            	{
                alt2247 = 6;
                }
                break;
            	// No alternative fits. The lookahead is confirmed here without the PrecisionSkip
            	// condition used at the optional points, and the error goes to ProcessSyntaxError
            	// instead of being thrown.
            	default:
            	    NoViableAltException nvae =
            	        new NoViableAltException("", 819, 0, input);
    				ConfirmLookAheadTokens(-1, false);
            	    ProcessSyntaxError(nvae);
            	    return ;
            }

            switch (alt2247) 
            {
                case 1 :
                    {
                        // After 1430, the optional tail is entered only when 1278 is next. Its
                        // second token must be 806, or Match fails and the rule returns.
                        Match(input,1430,FOLLOW_1430_in_intervalType20709, PHRASE_FOLLOW_1430_in_intervalType20709); if (failed) return ;
                        int alt2245 = 2;
                        int LA2245_0 = input.LA(1);
                        EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1245, true, suppressEmanateTokens ? null : PHRASE_ARRAY_446);

                        if ( (LA2245_0 == 1278) )
                        {
                            alt2245 = 1;
                        }
                        else if (recoveryMode == SyntaxErrorRecoveryMode.PrecisionSkip) ConfirmLookAheadTokens(-1, true);
                        if (alt2245 == 1) 
                        {
                            {
                                Match(input,1278,FOLLOW_1278_in_intervalType20712, PHRASE_FOLLOW_1278_in_intervalType20712); if (failed) return ;
                                Match(input,806,FOLLOW_806_in_intervalType20714, PHRASE_FOLLOW_806_in_intervalType20714); if (failed) return ;
                            }
                        }

                    }
                    break;
                case 2 :
                    {
                        // 806 and, in the last case, 1152 have no tail of their own; a single
                        // Match is the whole alternative.
                        Match(input,806,FOLLOW_806_in_intervalType20721, PHRASE_FOLLOW_806_in_intervalType20721); if (failed) return ;
                    }
                    break;
                case 3 :
                    {
                        // After 353 and 1278, any one of 565, 799 or 1152 ends the tail. It is
                        // consumed as a set with NextToken rather than with Match.
                        Match(input,353,FOLLOW_353_in_intervalType20726, PHRASE_FOLLOW_353_in_intervalType20726); if (failed) return ;
                        int alt2246 = 2;
                        int LA2246_0 = input.LA(1);
                        EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1246, true, suppressEmanateTokens ? null : PHRASE_ARRAY_447);

                        if ( (LA2246_0 == 1278) )
                        {
                            alt2246 = 1;
                        }
                        else if (recoveryMode == SyntaxErrorRecoveryMode.PrecisionSkip) ConfirmLookAheadTokens(-1, true);
                        if (alt2246 == 1) 
                        {
                            {
                                Match(input,1278,FOLLOW_1278_in_intervalType20729, PHRASE_FOLLOW_1278_in_intervalType20729); if (failed) return ;
                                if (input.LA(1) == 565 || input.LA(1) == 799 || input.LA(1) == 1152) 
                                {
                                    EmanateFollowTokens(1, FOLLOW_set_in_intervalType20731, PHRASE_FOLLOW_set_in_intervalType20731);
                                    NextToken(CHECK_ARRAY_1247);
                                    errorRecovery = false;failed = false;
                                }
                                else 
                                {
                                    // A 1278 not followed by one of the three tokens is a set
                                    // mismatch, reported without throwing. The rule returns after
                                    // 1278 has already been matched.
                                    MismatchedSetException mse = new MismatchedSetException(null,input);
                                    ProcessSyntaxError(mse);
                                    return ;
                                }
                            }
                        }

                    }
                    break;
                case 4 :
                    {
                        // Same shape as the 353 alternative, with a narrower tail set.
                        Match(input,565,FOLLOW_565_in_intervalType20748, PHRASE_FOLLOW_565_in_intervalType20748); if (failed) return ;
                        int alt2248 = 2;
                        int LA2248_0 = input.LA(1);
                        EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1248, true, suppressEmanateTokens ? null : PHRASE_ARRAY_448);

                        if ( (LA2248_0 == 1278) )
                        {
                            alt2248 = 1;
                        }
                        else if (recoveryMode == SyntaxErrorRecoveryMode.PrecisionSkip) ConfirmLookAheadTokens(-1, true);
                        if (alt2248 == 1) 
                        {
                            {
                                Match(input,1278,FOLLOW_1278_in_intervalType20751, PHRASE_FOLLOW_1278_in_intervalType20751); if (failed) return ;
                                // Only 799 or 1152 may close this tail; 565 or 353 here is a
                                // mismatch.
                                if (input.LA(1) == 799 || input.LA(1) == 1152) 
                                {
                                    EmanateFollowTokens(1, FOLLOW_set_in_intervalType20753, PHRASE_FOLLOW_set_in_intervalType20753);
                                    NextToken(CHECK_ARRAY_1249);
                                    errorRecovery = false;failed = false;
                                }
                                else 
                                {
                                    MismatchedSetException mse = new MismatchedSetException(null,input);
                                    ProcessSyntaxError(mse);
                                    return ;
                                }
                            }
                        }

                    }
                    break;
                case 5 :
                    {
                        // Here the tail has only one possible last token, so a plain Match on 1152
                        // replaces the set check.
                        Match(input,799,FOLLOW_799_in_intervalType20766, PHRASE_FOLLOW_799_in_intervalType20766); if (failed) return ;
                        int alt2249 = 2;
                        int LA2249_0 = input.LA(1);
                        EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1250, true, suppressEmanateTokens ? null : PHRASE_ARRAY_449);

                        if ( (LA2249_0 == 1278) )
                        {
                            alt2249 = 1;
                        }
                        else if (recoveryMode == SyntaxErrorRecoveryMode.PrecisionSkip) ConfirmLookAheadTokens(-1, true);
                        if (alt2249 == 1) 
                        {
                            {
                                Match(input,1278,FOLLOW_1278_in_intervalType20769, PHRASE_FOLLOW_1278_in_intervalType20769); if (failed) return ;
                                Match(input,1152,FOLLOW_1152_in_intervalType20771, PHRASE_FOLLOW_1152_in_intervalType20771); if (failed) return ;
                            }
                        }

                    }
                    break;
                case 6 :
                    {
                        Match(input,1152,FOLLOW_1152_in_intervalType20778, PHRASE_FOLLOW_1152_in_intervalType20778); if (failed) return ;
                    }
                    break;

            }
        }
        catch (RecognitionException e) 
        {
              // Since the method returns void, nothing signals the error to the caller through a
              // return value; interval checks failed after the call instead.
              ReportError(e);
              Recover(input,e);
        	}
        finally 
        {
            if(backtracking == 0) 
            {
				if (recoveryMode == SyntaxErrorRecoveryMode.PrecisionSkip) synpredHelper.Clear(backtracking);
            }
        }
    }

    /// <summary>
    /// Accepts exactly one token from 215, 260, 755, 775, 912, 1018 and 1020, and returns TT(-1).
    /// Any other token gives a MismatchedSetException passed to ProcessSyntaxError and a null
    /// result. Backtracking passes also return null.
    /// </summary>
    public string geometricTypes()
    {
		string retValue = null;

        try
    	{
            {
                if (input.LA(1) == 215 || input.LA(1) == 260 || input.LA(1) == 755 || input.LA(1) == 775 || input.LA(1) == 912 || input.LA(1) == 1018 || input.LA(1) == 1020) 
                {
                    EmanateFollowTokens(1, FOLLOW_set_in_geometricTypes0, PHRASE_FOLLOW_set_in_geometricTypes0);
                    NextToken(CHECK_ARRAY_1251);
                    errorRecovery = false;failed = false;
                }
                else 
                {
                    MismatchedSetException mse = new MismatchedSetException(null,input);
                    ProcessSyntaxError(mse);
                    return retValue;
                }

                if ( backtracking == 0 ) 
                {
                   // TT is called with -1 only after NextToken has moved past the accepted token.
                   retValue = TT(-1); 
                }
            }

        }
        catch (RecognitionException e) 
        {
              ReportError(e);
              Recover(input,e);
        	}
        finally 
        {
            if(backtracking == 0) 
            {
				if (recoveryMode == SyntaxErrorRecoveryMode.PrecisionSkip) synpredHelper.Clear(backtracking);
            }
        }
		return retValue;
    }

    /// <summary>
    /// Same single-token pattern as geometricTypes, over 259, 588, 778 and 779; the range test
    /// covers both 778 and 779.
    /// </summary>
    public string networkingTypes()
    {
		string retValue = null;

        try
    	{
            {
                if (input.LA(1) == 259 || input.LA(1) == 588 || (input.LA(1) >= 778 && input.LA(1) <= 779)) 
                {
                    EmanateFollowTokens(1, FOLLOW_set_in_networkingTypes0, PHRASE_FOLLOW_set_in_networkingTypes0);
                    NextToken(CHECK_ARRAY_1252);
                    errorRecovery = false;failed = false;
                }
                else 
                {
                    MismatchedSetException mse = new MismatchedSetException(null,input);
                    ProcessSyntaxError(mse);
                    return retValue;
                }

                if ( backtracking == 0 ) 
                {
                   retValue = TT(-1); 
                }
            }

        }
        catch (RecognitionException e) 
        {
              ReportError(e);
              Recover(input,e);
        	}
        finally 
        {
            if(backtracking == 0) 
            {
				if (recoveryMode == SyntaxErrorRecoveryMode.PrecisionSkip) synpredHelper.Clear(backtracking);
            }
        }
		return retValue;
    }

    /// <summary>
    /// Single-token pattern over 542, 1323 and 1326, with its own follow and check tables.
    /// </summary>
    public string fullTextSearchTypes()
    {
		string retValue = null;

        try
    	{
            {
                if (input.LA(1) == 542 || input.LA(1) == 1323 || input.LA(1) == 1326) 
                {
                    EmanateFollowTokens(1, FOLLOW_set_in_fullTextSearchTypes0, PHRASE_FOLLOW_set_in_fullTextSearchTypes0);
                    NextToken(CHECK_ARRAY_1253);
                    errorRecovery = false;failed = false;
                }
                else 
                {
                    MismatchedSetException mse = new MismatchedSetException(null,input);
                    ProcessSyntaxError(mse);
                    return retValue;
                }

                if ( backtracking == 0 ) 
                {
                   retValue = TT(-1); 
                }
            }

        }
        catch (RecognitionException e) 
        {
              ReportError(e);
              Recover(input,e);
        	}
        finally 
        {
            if(backtracking == 0) 
            {
				if (recoveryMode == SyntaxErrorRecoveryMode.PrecisionSkip) synpredHelper.Clear(backtracking);
            }
        }
		return retValue;
    }

    /// <summary>
    /// Single-token pattern over fourteen token types: the range 146 to 150 (five values) plus nine
    /// listed ones.
    /// </summary>
    public string pseudoTypes()
    {
		string retValue = null;

        try
    	{
            {
                if ((input.LA(1) >= 146 && input.LA(1) <= 150) || input.LA(1) == 318 || input.LA(1) == 443 || input.LA(1) == 470 || input.LA(1) == 584 || input.LA(1) == 738 || input.LA(1) == 880 || input.LA(1) == 1067 || input.LA(1) == 1322 || input.LA(1) == 1391) 
                {
                    EmanateFollowTokens(1, FOLLOW_set_in_pseudoTypes0, PHRASE_FOLLOW_set_in_pseudoTypes0);
                    NextToken(CHECK_ARRAY_1254);
                    errorRecovery = false;failed = false;
                }
                else 
                {
                    MismatchedSetException mse = new MismatchedSetException(null,input);
                    ProcessSyntaxError(mse);
                    return retValue;
                }

                if ( backtracking == 0 ) 
                {
                   retValue = TT(-1); 
                }
            }

        }
        catch (RecognitionException e) 
        {
              ReportError(e);
              Recover(input,e);
        	}
        finally 
        {
            if(backtracking == 0) 
            {
				if (recoveryMode == SyntaxErrorRecoveryMode.PrecisionSkip) synpredHelper.Clear(backtracking);
            }
        }
		return retValue;
    }

    /// <summary>
    /// Single-token pattern over six token types: 351, 613, 615, 866, and the range 1324 to 1325.
    /// </summary>
    public string rangeTypes()
    {
		string retValue = null;

        try
    	{
            {
                if (input.LA(1) == 351 || input.LA(1) == 613 || input.LA(1) == 615 || input.LA(1) == 866 || (input.LA(1) >= 1324 && input.LA(1) <= 1325)) 
                {
                    EmanateFollowTokens(1, FOLLOW_set_in_rangeTypes0, PHRASE_FOLLOW_set_in_rangeTypes0);
                    NextToken(CHECK_ARRAY_1255);
                    errorRecovery = false;failed = false;
                }
                else 
                {
                    MismatchedSetException mse = new MismatchedSetException(null,input);
                    ProcessSyntaxError(mse);
                    return retValue;
                }

                if ( backtracking == 0 ) 
                {
                   retValue = TT(-1); 
                }
            }

        }
        catch (RecognitionException e) 
        {
              ReportError(e);
              Recover(input,e);
        	}
        finally 
        {
            if(backtracking == 0) 
            {
				if (recoveryMode == SyntaxErrorRecoveryMode.PrecisionSkip) synpredHelper.Clear(backtracking);
            }
        }
		return retValue;
    }
}
