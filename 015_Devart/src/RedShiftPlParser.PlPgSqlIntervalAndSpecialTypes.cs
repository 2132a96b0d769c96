/*
 * Recognises several type-name rules by numeric token type and returns the text they matched, or
 * nothing for the one rule with no result. Each rule follows the same pattern: test the next token
 * against a fixed set of codes, consume it or report a MismatchedSetException and return early,
 * and check the shared failed flag after each nested Match or sub-rule. Results are produced only
 * when backtracking is 0. A RecognitionException is reported and recovered from inside the method
 * rather than passed to the caller. In code-completion recovery mode every rule clears
 * synpredHelper for backtracking level 0 on exit, including on early returns, because the clearing
 * sits in finally.
 */
using System.CodeDom.Compiler;
using System.Collections.Generic;
using Antlr.Runtime;
using Antlr.Runtime.Tree;
using Devart.DbForge;
using Devart.DbForge.LanguageService;
using Devart.DbForge.LanguageService.PgSql;
using Devart.DbForge.LanguageService.Definitions.SymbolEntries;
using Devart.DbForge.LanguageService.Definitions.CodeComplete;
using Devart.DbForge.LanguageService.SqlDom;
using List = Devart.DbForge.LanguageService.Definitions.SymbolEntries.List;
using ArrayList = System.Collections.IList;


#pragma warning disable 168, 219
#pragma warning disable 162

public partial class RedShiftPlParser : PgSqlParserBase
{
    /// <summary>
    /// Parses a 1268 or 1270 token, an optional precision, and an optional 1403/1405, 1268, 1434
    /// suffix, and returns those tokens joined with spaces. For example, 1270 73 … 1405 1268 1434
    /// consumes the head, runs typePrecision on the 73 branch and then matches the three suffix
    /// tokens. If 1403 is followed by anything other than 1268, Match sets failed and the method
    /// returns null.
    /// </summary>
    public string typeWithTimeZone_PlPgSql() {  
        string retVal = null;
        IToken typeToken = null;
        IToken withToken = null;
        IToken timeToken = null;
        IToken zoneToken = null;

        // The case customisation is cancelled only on the successful non-backtracking path below;
        // early returns leave it in place.
        CustomizeTextCase("TextCase_DataType");
        try 
    	{
            // The head token is captured before it is consumed so that it can be joined into the
            // result.
            typeToken = input.LT(1);
            // 1268 may appear both here as the head and later as the required middle token of the
            // suffix.
            if (input.LA(1) == 1268 || input.LA(1) == 1270)
            {
                EmanateFollowTokens(1, FOLLOW_set_in_typeWithTimeZone_PlPgSql47829, PHRASE_FOLLOW_set_in_typeWithTimeZone_PlPgSql47829);
                NextToken(CHECK_ARRAY_2619);
                // After a set member is consumed, both error flags are reset so that an earlier
                // recovery state does not mark this match as failed.
                errorRecovery = false;
                failed = false;
            }
            else 
		    {
                // On a mismatch nothing is consumed, and null goes back to the caller.
                MismatchedSetException mse = new MismatchedSetException(null, input);
                ProcessSyntaxError(mse);
                return retVal;
            }

            // 2 means skip the optional precision; only a 73 lookahead switches it to 1.
            int precisionAlt = 2;
            int precisionLa = input.LA(1);
            // When suppressEmanateTokens is set, null arrays are passed instead of the check and
            // phrase arrays.
            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2620, true, suppressEmanateTokens ? null : PHRASE_ARRAY_921);
            if (precisionLa == 73)
            {
                precisionAlt = 1;
            }
            else if (recoveryMode == SyntaxErrorRecoveryMode.CodeCompletion)
            {
                ConfirmLookAheadTokens(-1, true);
            }
            if (precisionAlt == 1)
            {
                PushFollow(FOLLOW_typePrecision_in_typeWithTimeZone_PlPgSql47837);
                typePrecision();
                EmanateFollowTokens(-1, FOLLOW_typePrecision_in_typeWithTimeZone_PlPgSql47837, PHRASE_FOLLOW_typePrecision_in_typeWithTimeZone_PlPgSql47837);
                // This pops the follow entry pushed by PushFollow before typePrecision; the pop
                // happens before the failed check, so the stack is balanced on both paths.
                followingStackPointer_--;
                if (failed)
                {
                    return retVal;
                }
            }

            // The suffix is optional and is entered only when the lookahead is 1403 or 1405.
            int zoneAlt = 2;
            int zoneLa = input.LA(1);
            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2621, true, suppressEmanateTokens ? null : PHRASE_ARRAY_922);
            if (zoneLa == 1403 || zoneLa == 1405)
            {
                zoneAlt = 1;
            }
            else if (recoveryMode == SyntaxErrorRecoveryMode.CodeCompletion)
            {
                ConfirmLookAheadTokens(-1, true);
            }
            if (zoneAlt == 1)
            {
                withToken = input.LT(1);
                // This repeats the test made for zoneAlt, so on this path the else branch is
                // reached only if the stream changed in between.
                if (input.LA(1) == 1403 || input.LA(1) == 1405)
                {
                    EmanateFollowTokens(1, FOLLOW_set_in_typeWithTimeZone_PlPgSql47845, PHRASE_FOLLOW_set_in_typeWithTimeZone_PlPgSql47845);
                    NextToken(CHECK_ARRAY_2622);
                    errorRecovery = false;
                    failed = false;
                }
                else
                {
                    MismatchedSetException mse = new MismatchedSetException(null, input);
                    ProcessSyntaxError(mse);
                    return retVal;
                }
                // Each suffix token is captured before Match so that the later join gets the token
                // and not its successor.
                timeToken = input.LT(1);
                Match(input, 1268, FOLLOW_1268_in_typeWithTimeZone_PlPgSql47857, PHRASE_FOLLOW_1268_in_typeWithTimeZone_PlPgSql47857);
                if (failed)
                {
                    return retVal;
                }
                zoneToken = input.LT(1);
                Match(input, 1434, FOLLOW_1434_in_typeWithTimeZone_PlPgSql47863, PHRASE_FOLLOW_1434_in_typeWithTimeZone_PlPgSql47863);
                if (failed)
                {
                    return retVal;
                }
            }

            // While backtracking, the method only validates the input and builds no string, so
            // retVal stays null.
            if (backtracking == 0)
            {
                // withToken, timeToken and zoneToken are still null when the suffix was not
                // present.
                retVal = SqlParser.Join(" ", new object[] { typeToken, withToken, timeToken, zoneToken });
                CancelTextCaseCustomization();
            }
	    }
        catch (RecognitionException re)
        {
            // After recovery, retVal is returned as it stands, which is null unless the failure
            // came after the join.
            ReportError(re);
	        Recover(input,re);
        }
        finally
        {
            // This runs in finally, so the helper is cleared after early returns too, but only at
            // the outermost level and only in code-completion mode.
            if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.CodeCompletion)
            {
                synpredHelper.Clear(backtracking);
            }
        }
        return retVal;
    }
    /// <summary>
    /// Matches token 623 and an optional interval qualifier, and returns the source text covered by
    /// that span.
    /// </summary>
    public string interval_PlPgSql() {  
        string retVal = null;

        // Tracking starts before the first Match so that the tracked text includes the 623 token.
        StartTrackTokens();
        try 
    	{
            Match(input, 623, FOLLOW_623_in_interval_PlPgSql47892, PHRASE_FOLLOW_623_in_interval_PlPgSql47892);
            if (failed)
            {
                return retVal;
            }

            // The lookahead set below holds the same six codes that intervalType_PlPgSql switches
            // on; any other token leaves the qualifier out.
            int typeAlt = 2;
            int typeLa = input.LA(1);
            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2623, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
            if (typeLa == 353 || typeLa == 565 || typeLa == 799 || typeLa == 806 || typeLa == 1152 || typeLa == 1430)
            {
                typeAlt = 1;
            }
            else if (recoveryMode == SyntaxErrorRecoveryMode.CodeCompletion)
            {
                ConfirmLookAheadTokens(-1, true);
            }
            if (typeAlt == 1)
            {
                // The follow entry pushed here is popped right after the call, before failed is
                // checked.
                PushFollow(FOLLOW_intervalType_in_interval_PlPgSql47894);
                intervalType();
                EmanateFollowTokens(-1, FOLLOW_intervalType_in_interval_PlPgSql47894, PHRASE_FOLLOW_intervalType_in_interval_PlPgSql47894);
                followingStackPointer_--;
                if (failed)
                {
                    return retVal;
                }
            }

            // EndTrackTokens runs only when not backtracking; on failure, or while backtracking,
            // the result stays null.
            if (backtracking == 0)
            {
                EndTrackTokens();
                retVal = GetTrackedText(true, true);
            }
        }
        catch (RecognitionException re)
        {
            ReportError(re);
	        Recover(input,re);
        }
        finally
        {
            if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.CodeCompletion)
            {
                synpredHelper.Clear(backtracking);
            }
        }
        return retVal;
    }
    /// <summary>
    /// Validates an interval qualifier and returns nothing; callers learn of a failure only through
    /// the failed flag and the reported error.
    /// </summary>
    public void intervalType_PlPgSql() {   
        try 
    	{
            // 6 is only a placeholder, because every lookahead either sets alt or reaches the
            // default branch, which returns.
            int alt = 6;
            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2624, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
            // Dispatch depends on one token. 1430 and 353 take alts 1 and 3, each with its own
            // optional 1278 continuation, while 806 and 1152 are single tokens.
            switch (input.LA(1))
            {
                case 1430:
                    alt = 1;
                    break;
                case 806:
                    alt = 2;
                    break;
                case 353:
                    alt = 3;
                    break;
                case 565:
                    alt = 4;
                    break;
                case 799:
                    alt = 5;
                    break;
                case 1152:
                    alt = 6;
                    break;
                default:
                    // No alternative fits, so the lookahead is confirmed as unconfirmed and a
                    // NoViableAltException is handed to ProcessSyntaxError, not thrown.
                    NoViableAltException nvae = new NoViableAltException("", 1737, 0, input);
                    ConfirmLookAheadTokens(-1, false);
                    ProcessSyntaxError(nvae);
                    return;
            }

            switch (alt)
            {
                case 1:
                {
                    // Alt 1 is 1430 optionally followed by 1278 806, so 1430 1278 806 and a lone
                    // 1430 both succeed.
                    Match(input, 1430, FOLLOW_1430_in_intervalType_PlPgSql47906, PHRASE_FOLLOW_1430_in_intervalType_PlPgSql47906);
                    if (failed)
                    {
                        return;
                    }
                    // 2 again means the optional 1278 part is skipped unless the lookahead is
                    // exactly 1278.
                    int toAlt = 2;
                    int toLa = input.LA(1);
                    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2625, true, suppressEmanateTokens ? null : PHRASE_ARRAY_923);
                    if (toLa == 1278)
                    {
                        toAlt = 1;
                    }
                    else if (recoveryMode == SyntaxErrorRecoveryMode.CodeCompletion)
                    {
                        ConfirmLookAheadTokens(-1, true);
                    }
                    if (toAlt == 1)
                    {
                        Match(input, 1278, FOLLOW_1278_in_intervalType_PlPgSql47909, PHRASE_FOLLOW_1278_in_intervalType_PlPgSql47909);
                        if (failed)
                        {
                            return;
                        }
                        // Once 1278 is consumed, 806 is required; any other token sets failed.
                        Match(input, 806, FOLLOW_806_in_intervalType_PlPgSql47911, PHRASE_FOLLOW_806_in_intervalType_PlPgSql47911);
                        if (failed)
                        {
                            return;
                        }
                    }
                    break;
                }
                case 2:
                    Match(input, 806, FOLLOW_806_in_intervalType_PlPgSql47918, PHRASE_FOLLOW_806_in_intervalType_PlPgSql47918);
                    if (failed)
                    {
                        return;
                    }
                    break;
                case 3:
                {
                    // Alt 3 is 353 with an optional 1278 followed by one of 565, 799 or 1152, for
                    // example 353 1278 799.
                    Match(input, 353, FOLLOW_353_in_intervalType_PlPgSql47923, PHRASE_FOLLOW_353_in_intervalType_PlPgSql47923);
                    if (failed)
                    {
                        return;
                    }
                    int toAlt = 2;
                    int toLa = input.LA(1);
                    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2626, true, suppressEmanateTokens ? null : PHRASE_ARRAY_924);
                    if (toLa == 1278)
                    {
                        toAlt = 1;
                    }
                    else if (recoveryMode == SyntaxErrorRecoveryMode.CodeCompletion)
                    {
                        ConfirmLookAheadTokens(-1, true);
                    }
                    if (toAlt == 1)
                    {
                        Match(input, 1278, FOLLOW_1278_in_intervalType_PlPgSql47926, PHRASE_FOLLOW_1278_in_intervalType_PlPgSql47926);
                        if (failed)
                        {
                            return;
                        }
                        // The end of the range must be one of the three codes that follow 353 in
                        // the switch order; 806 and 1430 are rejected here.
                        if (input.LA(1) == 565 || input.LA(1) == 799 || input.LA(1) == 1152)
                        {
                            EmanateFollowTokens(1, FOLLOW_set_in_intervalType_PlPgSql47928, PHRASE_FOLLOW_set_in_intervalType_PlPgSql47928);
                            NextToken(CHECK_ARRAY_2627);
                            errorRecovery = false;
                            failed = false;
                        }
                        else
                        {
                            // A bad end token after 1278 is reported and the method returns with
                            // 1278 already consumed.
                            MismatchedSetException mse = new MismatchedSetException(null, input);
                            ProcessSyntaxError(mse);
                            return;
                        }
                    }
                    break;
                }
                case 4:
                {
                    // Alt 4 is 565 with an optional 1278 followed by 799 or 1152, so the end set
                    // is one code smaller than in alt 3.
                    Match(input, 565, FOLLOW_565_in_intervalType_PlPgSql47945, PHRASE_FOLLOW_565_in_intervalType_PlPgSql47945);
                    if (failed)
                    {
                        return;
                    }
                    int toAlt = 2;
                    int toLa = input.LA(1);
                    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2628, true, suppressEmanateTokens ? null : PHRASE_ARRAY_925);
                    if (toLa == 1278)
                    {
                        toAlt = 1;
                    }
                    else if (recoveryMode == SyntaxErrorRecoveryMode.CodeCompletion)
                    {
                        ConfirmLookAheadTokens(-1, true);
                    }
                    if (toAlt == 1)
                    {
                        Match(input, 1278, FOLLOW_1278_in_intervalType_PlPgSql47948, PHRASE_FOLLOW_1278_in_intervalType_PlPgSql47948);
                        if (failed)
                        {
                            return;
                        }
                        if (input.LA(1) == 799 || input.LA(1) == 1152)
                        {
                            EmanateFollowTokens(1, FOLLOW_set_in_intervalType_PlPgSql47950, PHRASE_FOLLOW_set_in_intervalType_PlPgSql47950);
                            NextToken(CHECK_ARRAY_2629);
                            errorRecovery = false;
                            failed = false;
                        }
                        else
                        {
                            MismatchedSetException mse = new MismatchedSetException(null, input);
                            ProcessSyntaxError(mse);
                            return;
                        }
                    }
                    break;
                }
                case 5:
                {
                    // Alt 5 is 799 with an optional 1278 followed only by 1152.
                    Match(input, 799, FOLLOW_799_in_intervalType_PlPgSql47963, PHRASE_FOLLOW_799_in_intervalType_PlPgSql47963);
                    if (failed)
                    {
                        return;
                    }
                    int toAlt = 2;
                    int toLa = input.LA(1);
                    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2630, true, suppressEmanateTokens ? null : PHRASE_ARRAY_926);
                    if (toLa == 1278)
                    {
                        toAlt = 1;
                    }
                    else if (recoveryMode == SyntaxErrorRecoveryMode.CodeCompletion)
                    {
                        ConfirmLookAheadTokens(-1, true);
                    }
                    if (toAlt == 1)
                    {
                        Match(input, 1278, FOLLOW_1278_in_intervalType_PlPgSql47966, PHRASE_FOLLOW_1278_in_intervalType_PlPgSql47966);
                        if (failed)
                        {
                            return;
                        }
                        Match(input, 1152, FOLLOW_1152_in_intervalType_PlPgSql47968, PHRASE_FOLLOW_1152_in_intervalType_PlPgSql47968);
                        if (failed)
                        {
                            return;
                        }
                    }
                    break;
                }
                case 6:
                    // Alt 6 is a single 1152 token with no continuation, like alt 2 with 806.
                    Match(input, 1152, FOLLOW_1152_in_intervalType_PlPgSql47975, PHRASE_FOLLOW_1152_in_intervalType_PlPgSql47975);
                    if (failed)
                    {
                        return;
                    }
                    break;
            }
        }
        catch (RecognitionException re)
        {
            // Because the method returns void, recovery is the only effect visible to the caller.
            ReportError(re);
            Recover(input, re);
        }
        finally
        {
            if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.CodeCompletion)
            {
                synpredHelper.Clear(backtracking);
            }
        }
    }
    /// <summary>
    /// Accepts one token from a fixed set of seven codes and returns TT(-1), read after that token
    /// is consumed.
    /// </summary>
    public string geometricTypes_PlPgSql() {   
        string retVal = null;


        try 
    	{
            // The accepted codes are 215, 260, 755, 775, 912, 1018 and 1020; any other token is
            // reported and gives null.
            if (input.LA(1) == 215
                || (this.input.LA(1) == 260 || this.input.LA(1) == 755 || input.LA(1) == 775 ||input.LA(1) == 912||input.LA(1) == 1018 || input.LA(1) == 1020))
            {
                EmanateFollowTokens(1, FOLLOW_set_in_geometricTypes_PlPgSql0, PHRASE_FOLLOW_set_in_geometricTypes_PlPgSql0);
                // NextToken consumes the token, so the -1 offset used below refers to the token
                // just accepted.
                NextToken(CHECK_ARRAY_2631);
                errorRecovery = false;
                failed = false;
            }
            else 
		    {
                MismatchedSetException mse = new MismatchedSetException(null, input);
                ProcessSyntaxError(mse);
                 return retVal;
            }

            // While backtracking, the token is still consumed but no string is produced.
            if (backtracking == 0)
            {
                retVal = this.TT(-1);
            }
	    }
        catch (RecognitionException re)
        {
            ReportError(re);
	        Recover(input,re);
        }
        finally
        {
            if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.CodeCompletion)
            {
                synpredHelper.Clear(backtracking);
            }
        }
        return retVal;
    }
    /// <summary>
    /// Accepts one token whose code is 259, 588, 778 or 779, and returns TT(-1) after consuming it.
    /// </summary>
    public string networkingTypes_PlPgSql() {   
        string retVal = null;

        try 
    	{
            // The range test is inclusive at both ends, so it covers exactly 778 and 779.
            if (input.LA(1) == 259
                || (this.input.LA(1) == 588 || (this.input.LA(1) >= 778 && this.input.LA(1) <= 779)))
            {
                EmanateFollowTokens(1, FOLLOW_set_in_networkingTypes_PlPgSql0, PHRASE_FOLLOW_set_in_networkingTypes_PlPgSql0);
                NextToken(CHECK_ARRAY_2632);
                errorRecovery = false;
                failed = false;
            }
            else 
		    {
                // The exception is passed to ProcessSyntaxError rather than thrown, so the catch
                // block below does not see it.
                MismatchedSetException mse = new MismatchedSetException(null, input);
                ProcessSyntaxError(mse);
                 return retVal;
            }

            if (backtracking == 0)
            {
                // This value is read only after NextToken has advanced the stream.
                retVal = this.TT(-1);
            }
        }
        catch (RecognitionException re)
        {
            ReportError(re);
	        Recover(input,re);
        }
        finally
        {
            if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.CodeCompletion)
            {
                synpredHelper.Clear(backtracking);
            }
        }
        return retVal;
    }
    /// <summary>
    /// Accepts one token whose code is 542, 1323 or 1326, and returns TT(-1) after consuming it;
    /// 1324 and 1325 are not in this set.
    /// </summary>
    public string fullTextSearchTypes_PlPgSql() {   
        string retVal = null;


        try 
    	{
            if (input.LA(1) == 542
                || (this.input.LA(1) == 1323 || this.input.LA(1) == 1326))
            {
                EmanateFollowTokens(1, FOLLOW_set_in_fullTextSearchTypes_PlPgSql0, PHRASE_FOLLOW_set_in_fullTextSearchTypes_PlPgSql0);
                NextToken(CHECK_ARRAY_2633);
                errorRecovery = false;
                failed = false;
            }
            else 
		    {
                // Null is returned without consuming anything, so the caller's stream position is
                // unchanged.
                MismatchedSetException mse = new MismatchedSetException(null, input);
                ProcessSyntaxError(mse);
                 return retVal;
            }

            if (backtracking == 0)
            {
                // The result is set only when backtracking is 0, which follows the same rule as
                // the other single-token rules.
                retVal = this.TT(-1);
            }

        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input, re);
        }
        finally
        {
            if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.CodeCompletion)
            {
                synpredHelper.Clear(backtracking);
            }
        }
        return retVal;
    }
    /// <summary>
    /// Accepts one token from a set of thirteen codes and returns TT(-1) after consuming it.
    /// </summary>
    public string pseudoTypes_PlPgSql() {   
        string retVal = null;

        try 
    	{
            // 146 to 150 is inclusive and covers five codes; the eight listed codes make up the
            // other members of the set.
            if ((146 <= input.LA(1) && input.LA(1) <= 150)
                || input.LA(1) == 318 || input.LA(1) == 443 || input.LA(1) == 470 || input.LA(1) == 584
                || input.LA(1) == 738 || input.LA(1) == 880 || input.LA(1) == 1067 || input.LA(1) == 1322
                || input.LA(1) == 1391)
            {
                EmanateFollowTokens(1, FOLLOW_set_in_pseudoTypes_PlPgSql0, PHRASE_FOLLOW_set_in_pseudoTypes_PlPgSql0);
                // Only the check array differs between these single-token rules; the
                // consume-and-reset steps are the same in each.
                NextToken(CHECK_ARRAY_2634);
                errorRecovery = false;
                failed = false;
            }
            else 
		    {
                // The reported exception has a null expected set, so ProcessSyntaxError receives
                // only the stream position.
                MismatchedSetException mse = new MismatchedSetException(null, input);
                ProcessSyntaxError(mse);
                return retVal;
            }

            if (backtracking == 0)
            {
                retVal = this.TT(-1);
            }

        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input, re);
        }
        finally
        {
            if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.CodeCompletion)
            {
                synpredHelper.Clear(backtracking);
            }
        }
        return retVal;
    }
    /// <summary>
    /// Accepts one token whose code is 351, 613, 615, 866, 1324 or 1325, and returns TT(-1) after
    /// consuming it.
    /// </summary>
    public string rangeTypes_PlPgSql() {   
        string retVal = null;


        try 
    	{
            // The inclusive range 1324 to 1325 lies between the 1323 and 1326 accepted by
            // fullTextSearchTypes_PlPgSql, so the two sets share no codes.
            if (input.LA(1) == 351
                || (this.input.LA(1) == 613 || this.input.LA(1) == 615 || input.LA(1) == 866 || (this.input.LA(1) >= 1324 && this.input.LA(1) <= 1325)))
             {
                 EmanateFollowTokens(1, FOLLOW_set_in_rangeTypes_PlPgSql0, PHRASE_FOLLOW_set_in_rangeTypes_PlPgSql0);
                 NextToken(CHECK_ARRAY_2635);
                 errorRecovery = false;
                 failed = false;
             }
             else 
             {
                 // A mismatch returns before the backtracking check, so retVal is null whatever
                 // the backtracking level.
                 MismatchedSetException mse = new MismatchedSetException(null, input);
                 ProcessSyntaxError(mse);
                 return retVal;
             }


            // The result is produced only outside backtracking, so speculative runs consume the
            // token but return null.
            if (backtracking == 0)
            {
                retVal = this.TT(-1);
            }
        }
        catch (RecognitionException re)
        {
            ReportError(re);
	        Recover(input,re);
        }
        finally
        {
            // As in the other rules, this clearing runs on every exit path once the outermost
            // level is reached in code-completion mode.
            if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.CodeCompletion)
            {
                synpredHelper.Clear(backtracking);
            }
        }
        return retVal;
    }
}
