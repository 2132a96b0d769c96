/*
 * Four parser rule methods decide what to parse by peeking at the next one to three token types
 * with LA. They then either consume fixed token sequences with Match or call another rule method
 * between PushFollow and a decrement of followingStackPointer_. alterTableAnyForm_PlPgSql passes
 * most input to alterTableWithDescedants, alterTableActions_PlPgSql parses one or more
 * alterTableAction calls separated by token 77, and alterTableAction_PlPgSql picks among thirteen
 * forms of a single action. Before each decision EmanateFollowTokens receives the token arrays
 * expected at that point, or nulls when suppressEmanateTokens is set. A token that fits no
 * alternative is passed to ProcessSyntaxError and the method returns, while the shared failed flag
 * is tested after each step so a failure stops the method at once.
 */
using Antlr.Runtime;

#pragma warning disable


#pragma warning disable 3008, 3009
#pragma warning disable 162
#pragma warning disable 219

namespace Devart.DbForge.LanguageService.PgSql
{
public partial class RedShiftPlParser : Devart.DbForge.LanguageService.PgSql.PgSqlParserBase {
    /// <summary>
    /// Chooses among three forms with at most two tokens of lookahead. Any of the sixteen listed
    /// leading tokens goes to alterTableActions. Token 1104 goes to renameColumnAction when the
    /// second token is 271 or equals MetaIdentifier(2, ...), or to the fixed sequence 1104 293
    /// Identifier 1278 Declaration when the second token is 293. Any other leading token is a
    /// syntax error.
    /// </summary>
    public void alterTableWithDescedants_PlPgSql() {
        try {
            // The start value 3 is never used for dispatch: every path through the lookahead
            // switch below either assigns alt3153 again or returns.
            int alt3153 = 3;
            // LA only peeks; no token is consumed until an alternative is chosen, so the chosen
            // branch starts on this same token.
            int LA3153_0 = ((IIntStream)input).LA(1);
            // The -1 first argument goes with the peek at the first token; the nested calls below
            // pass 1 when they examine the second token, the same value their
            // ConfirmLookAheadTokens calls use on the error path.
            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1604, true, suppressEmanateTokens ? null : PHRASE_ARRAY_574);
            switch ( LA3153_0 ) {
            case 126:
            case 137:
            case 264:
            case 392:
            case 407:
            case 424:
            case 508:
            case 594:
            case 827:
            case 845:
            case 871:
            case 901:
            case 1108:
            case 1111:
            case 1167:
            case 1377:
            	{
                alt3153 = 1;
                }
                break;
            // 1104 is not in the list above, so it alone needs a second token to tell the rename
            // form from the fixed sequence.
            case 1104:
                {
                int LA3153_5 = ((IIntStream)input).LA(2);
                EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_1605, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

                if ( (LA3153_5 == 293) ) {
                    alt3153 = 3;
                }
                else if ( (LA3153_5 == MetaIdentifier(2, CHECK_ARRAY_1606) || LA3153_5 == 271) ) {
                    alt3153 = 2;
                }
                else {
                    // The exception is built but not thrown: it is handed to ProcessSyntaxError
                    // and the method returns, so the catch block below never sees it. Its
                    // arguments give decision 1057 and the lookahead state that failed, 2 here for
                    // the second token and 0 for the first-token failure further down.
                    NoViableAltException nvae_d3153s5 =
                        new NoViableAltException("", 1057, 2, input);

                    // The argument 1 matches the depth of the LA(2) peek that failed, as -1 does
                    // for the first-token failure in the default branch.
                    ConfirmLookAheadTokens(1, false);
                    ProcessSyntaxError(nvae_d3153s5);
                    return ;
                }
                }
                break;
            default:
                NoViableAltException nvae_d3153s0 =
                    new NoViableAltException("", 1057, 0, input);

                ConfirmLookAheadTokens(-1, false);
                ProcessSyntaxError(nvae_d3153s0);
                return ;
            }

            switch (alt3153) 
            {
                case 1 :
                    {
                    // PushFollow registers the follow set for the call, and
                    // followingStackPointer_-- pops it afterward. The pop runs before the failed
                    // check, so the stack stays balanced even when the subrule fails.
                    PushFollow(FOLLOW_alterTableActions_in_alterTableWithDescedants_PlPgSql31292);
            alterTableActions();
            // After the subrule returns, its follow array and phrase array go to
            // EmanateFollowTokens directly, without the suppressEmanateTokens test used at the
            // decision points.
            EmanateFollowTokens(-1, FOLLOW_alterTableActions_in_alterTableWithDescedants_PlPgSql31292, PHRASE_FOLLOW_alterTableActions_in_alterTableWithDescedants_PlPgSql31292);
            followingStackPointer_--;
            if (failed)
            	return ;
            
                    }
                    break;
                case 2 :
                    {
                    // Alternatives 1 and 2 consume nothing here; the subrule starts on the token
                    // that was peeked, which is 1104 in the rename case.
                    PushFollow(FOLLOW_renameColumnAction_in_alterTableWithDescedants_PlPgSql31297);
            renameColumnAction();
            EmanateFollowTokens(-1, FOLLOW_renameColumnAction_in_alterTableWithDescedants_PlPgSql31297, PHRASE_FOLLOW_renameColumnAction_in_alterTableWithDescedants_PlPgSql31297);
            followingStackPointer_--;
            if (failed)
            	return ;
            
                    }
                    break;
                case 3 :
                    {
                    // Each Match consumes one token of the given type, and failed is tested after
                    // each one so the rest of the sequence is skipped once a token does not match.
                    // Trace: input 1104 293 x 1278 d, with x an Identifier and d a Declaration
                    // token, consumes all five tokens.
                    Match(input,1104,FOLLOW_1104_in_alterTableWithDescedants_PlPgSql31302, PHRASE_FOLLOW_1104_in_alterTableWithDescedants_PlPgSql31302); if (failed)
                	return ;
            Match(input,293,FOLLOW_293_in_alterTableWithDescedants_PlPgSql31304, PHRASE_FOLLOW_293_in_alterTableWithDescedants_PlPgSql31304); if (failed)
                	return ;
            Match(input,Identifier,FOLLOW_Identifier_in_alterTableWithDescedants_PlPgSql31306, PHRASE_FOLLOW_Identifier_in_alterTableWithDescedants_PlPgSql31306); if (failed)
                	return ;
            Match(input,1278,FOLLOW_1278_in_alterTableWithDescedants_PlPgSql31308, PHRASE_FOLLOW_1278_in_alterTableWithDescedants_PlPgSql31308); if (failed)
                	return ;
            Match(input,Declaration,FOLLOW_Declaration_in_alterTableWithDescedants_PlPgSql31310, PHRASE_FOLLOW_Declaration_in_alterTableWithDescedants_PlPgSql31310); if (failed)
                	return ;
            
                    }
                    break;

            }
        } catch (RecognitionException re) {
            // ReportError records the exception and Recover resynchronizes the input. This path is
            // reached by thrown exceptions, such as from Match or a subrule, not by the
            // NoViableAltException objects handled inline above.
            ReportError(re);
            Recover(input,re);
        }
        finally {
            // finally runs on every exit, including the early returns after a failed step.
            // synpredHelper is cleared only at the outermost level, where backtracking is 0, and
            // only in EmbraceAndCapture recovery mode.
            if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.EmbraceAndCapture )
            {
            	synpredHelper.Clear(backtracking);
            }
        }
        return ;
    }
    /// <summary>
    /// Chooses among three forms. A leading token from the fifteen listed goes to
    /// alterTableWithDescedants, as does 1167 followed by 73, 767, 1257, 1356, 1403 or 1405, and
    /// 1104 followed by 271, 293 or the MetaIdentifier value. 1104 followed by 1278 goes to
    /// renameAction, and 1167 followed by 1143 goes to changeSchemaAction.
    /// </summary>
    public void alterTableAnyForm_PlPgSql() {
        try {
            int alt3154 = 3;
            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1607, true, suppressEmanateTokens ? null : PHRASE_ARRAY_575);
            switch ( ((IIntStream)input).LA(1) ) {
            case 126:
            case 137:
            case 264:
            case 392:
            case 407:
            case 424:
            case 508:
            case 594:
            case 827:
            case 845:
            case 871:
            case 901:
            case 1108:
            case 1111:
            case 1377:
            	{
                alt3154 = 1;
                }
                break;
            // 1167 is left out of the single-token list because its second token decides between
            // alterTableWithDescedants and changeSchemaAction. The six second tokens accepted for
            // the first of these are the same six that alterTableAction_PlPgSql accepts after
            // 1167.
            case 1167:
                {
                int LA3154_4 = ((IIntStream)input).LA(2);
                EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_1608, true, suppressEmanateTokens ? null : PHRASE_ARRAY_576);

                if ( (LA3154_4 == 73 || LA3154_4 == 767 || LA3154_4 == 1257 || LA3154_4 == 1356 || LA3154_4 == 1403 || LA3154_4 == 1405) ) {
                    alt3154 = 1;
                }
                else if ( (LA3154_4 == 1143) ) {
                    alt3154 = 3;
                }
                else {
                    NoViableAltException nvae_d3154s4 =
                        new NoViableAltException("", 1058, 2, input);

                    ConfirmLookAheadTokens(1, false);
                    ProcessSyntaxError(nvae_d3154s4);
                    return ;
                }
                }
                break;
            // Example: 1104 1278 selects renameAction, while 1104 293 goes to
            // alterTableWithDescedants with both tokens still unconsumed.
            case 1104:
                {
                int LA3154_5 = ((IIntStream)input).LA(2);
                EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_1609, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

                if ( (LA3154_5 == MetaIdentifier(2, CHECK_ARRAY_1610) || LA3154_5 == 271 || LA3154_5 == 293) ) {
                    alt3154 = 1;
                }
                else if ( (LA3154_5 == 1278) ) {
                    alt3154 = 2;
                }
                else {
                    // State 3 in this exception marks a failure after 1104, and state 2 above
                    // marks one after 1167.
                    NoViableAltException nvae_d3154s5 =
                        new NoViableAltException("", 1058, 3, input);

                    ConfirmLookAheadTokens(1, false);
                    ProcessSyntaxError(nvae_d3154s5);
                    return ;
                }
                }
                break;
            default:
                NoViableAltException nvae_d3154s0 =
                    new NoViableAltException("", 1058, 0, input);

                ConfirmLookAheadTokens(-1, false);
                ProcessSyntaxError(nvae_d3154s0);
                return ;
            }

            switch (alt3154) 
            {
                case 1 :
                    {
                    PushFollow(FOLLOW_alterTableWithDescedants_in_alterTableAnyForm_PlPgSql31321);
            // The call targets alterTableWithDescedants, not the _PlPgSql method above. The
            // leading token is not consumed here, so that rule starts on the token that was
            // peeked.
            alterTableWithDescedants();
            EmanateFollowTokens(-1, FOLLOW_alterTableWithDescedants_in_alterTableAnyForm_PlPgSql31321, PHRASE_FOLLOW_alterTableWithDescedants_in_alterTableAnyForm_PlPgSql31321);
            followingStackPointer_--;
            if (failed)
            	return ;
            
                    }
                    break;
                case 2 :
                    {
                    // renameAction is reached only for 1104 1278 and starts on the 1104.
                    PushFollow(FOLLOW_renameAction_in_alterTableAnyForm_PlPgSql31326);
            renameAction();
            EmanateFollowTokens(-1, FOLLOW_renameAction_in_alterTableAnyForm_PlPgSql31326, PHRASE_FOLLOW_renameAction_in_alterTableAnyForm_PlPgSql31326);
            followingStackPointer_--;
            if (failed)
            	return ;
            
                    }
                    break;
                case 3 :
                    {
                    // changeSchemaAction is reached only for 1167 1143 and starts on the 1167.
                    PushFollow(FOLLOW_changeSchemaAction_in_alterTableAnyForm_PlPgSql31331);
            changeSchemaAction();
            EmanateFollowTokens(-1, FOLLOW_changeSchemaAction_in_alterTableAnyForm_PlPgSql31331, PHRASE_FOLLOW_changeSchemaAction_in_alterTableAnyForm_PlPgSql31331);
            followingStackPointer_--;
            if (failed)
            	return ;
            
                    }
                    break;

            }
        } catch (RecognitionException re) {
            ReportError(re);
            Recover(input,re);
        }
        finally {
            if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.EmbraceAndCapture )
            {
            	synpredHelper.Clear(backtracking);
            }
        }
        return ;
    }
    /// <summary>
    /// Parses one alterTableAction followed by zero or more pairs of token 77 and another
    /// alterTableAction. Example: A 77 B 77 C calls alterTableAction three times and consumes both
    /// 77 tokens; the loop ends at the first token after C that is not 77.
    /// </summary>
    public void alterTableActions_PlPgSql() {
        try {
            // The first action is required and is parsed before the loop, with no lookahead check
            // in this method.
            PushFollow(FOLLOW_alterTableAction_in_alterTableActions_PlPgSql31342);
            alterTableAction();
            EmanateFollowTokens(-1, FOLLOW_alterTableAction_in_alterTableActions_PlPgSql31342, PHRASE_FOLLOW_alterTableAction_in_alterTableActions_PlPgSql31342);
            followingStackPointer_--;
            if (failed)
            	return ;
            // Each pass peeks one token, and only 77 continues the list. The do-while also stops
            // once failed is set by the last alterTableAction call.
            do {
            	int alt3155 = 2;
            	int LA3155_0 = ((IIntStream)input).LA(1);
            	EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1611, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

            	if ( (LA3155_0 == 77) ) {
            		alt3155 = 1;
            	}
            	else if ( recoveryMode == SyntaxErrorRecoveryMode.EmbraceAndCapture ) {
					// When the list ends in EmbraceAndCapture mode, ConfirmLookAheadTokens is
					// called with true, whereas the error paths elsewhere pass false. Outside that
					// mode nothing is reported when the list ends.
					ConfirmLookAheadTokens(-1, true);
				}

            	if (alt3155 != 1)
            		break;

            	// The separator is consumed here, so the next alterTableAction starts on the token
            	// after 77.
            	Match(input,77,FOLLOW_77_in_alterTableActions_PlPgSql31345, PHRASE_FOLLOW_77_in_alterTableActions_PlPgSql31345); if (failed)
            		return ;
            	PushFollow(FOLLOW_alterTableAction_in_alterTableActions_PlPgSql31347);
            	alterTableAction();
            	EmanateFollowTokens(-1, FOLLOW_alterTableAction_in_alterTableActions_PlPgSql31347, PHRASE_FOLLOW_alterTableAction_in_alterTableActions_PlPgSql31347);
            	followingStackPointer_--;
            } while (!failed);

        } catch (RecognitionException re) {
            ReportError(re);
            Recover(input,re);
        }
        finally {
            if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.EmbraceAndCapture )
            {
            	synpredHelper.Clear(backtracking);
            }
        }
        return ;
    }
    /// <summary>
    /// Picks one of thirteen alternatives from up to three tokens of lookahead and then parses it,
    /// either by matching a leading token and calling a subrule, by matching a fixed sequence, or
    /// by delegating the whole input to a subrule.
    /// </summary>
    public void alterTableAction_PlPgSql() {
        try {
            // Every path through the lookahead switch assigns alt3161 again or returns. Several
            // branches store the constants Whitespace, MonetaryValue, Comment or BlockComment as
            // the alternative number, so the dispatch switch below runs whichever case label
            // equals that constant's integer value.
            int alt3161 = Whitespace;
            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1612, true, suppressEmanateTokens ? null : PHRASE_ARRAY_577);
            // Tokens 126, 137, 407, 508, 1377, 594, 871, 845, 1108, 264, 901 and 1111 pick an
            // alternative alone. Tokens 392, 424, 1167 and 827 need the second token, and 1167
            // followed by 1405 needs a third.
            switch ( ((IIntStream)input).LA(1) ) {
            case 126:
            	{
                alt3161 = 1;
                }
                break;
            case 137:
            	{
                alt3161 = 2;
                }
                break;
            case 407:
            	{
                alt3161 = 3;
                }
                break;
            case 392:
                {
                // 392 followed by 1130 goes to alternative 7, rowLevelSecurityAction, without
                // consuming 392. When 1138 or 1303 follows, it goes to alternative 4, which
                // matches 392 itself and then calls alterTableDisableAction.
                int LA3161_4 = ((IIntStream)input).LA(2);
                EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_1613, true, suppressEmanateTokens ? null : PHRASE_ARRAY_578);

                if ( (LA3161_4 == 1130) ) {
                    alt3161 = 7;
                }
                else if ( (LA3161_4 == 1138 || LA3161_4 == 1303) ) {
                    alt3161 = 4;
                }
                else {
                    NoViableAltException nvae_d3161s4 =
                        new NoViableAltException("", 1062, 4, input);

                    ConfirmLookAheadTokens(1, false);
                    ProcessSyntaxError(nvae_d3161s4);
                    return ;
                }
                }
                break;
            case 424:
                {
                // 424 mirrors 392: second token 1130 goes to alternative 7, while 138, 1108, 1138
                // or 1303 go to alternative 5 and alterTableEnableAction.
                int LA3161_5 = ((IIntStream)input).LA(2);
                EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_1614, true, suppressEmanateTokens ? null : PHRASE_ARRAY_579);

                if ( (LA3161_5 == 138 || LA3161_5 == 1108 || LA3161_5 == 1138 || LA3161_5 == 1303) ) {
                    alt3161 = 5;
                }
                else if ( (LA3161_5 == 1130) ) {
                    alt3161 = 7;
                }
                else {
                    NoViableAltException nvae_d3161s5 =
                        new NoViableAltException("", 1062, 5, input);

                    ConfirmLookAheadTokens(1, false);
                    ProcessSyntaxError(nvae_d3161s5);
                    return ;
                }
                }
                break;
            case 1167:
                {
                EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_1615, true, suppressEmanateTokens ? null : PHRASE_ARRAY_580);
                // After 1167, second tokens 767, 1257, 1356 and 1403 choose alternative 6, which
                // matches 1167 and then calls alterTableSetAction. Token 73 chooses the Whitespace
                // alternative, and 1405 needs a third token.
                switch ( ((IIntStream)input).LA(2) ) {
                case 1405:
                	{
                    	// Trace: 1167 1405 875 selects alternative 6, while 1167 1405 264 selects
                    	// the Whitespace alternative. The depth-3 peek pairs with
                    	// EmanateFollowTokens(2, ...) here and ConfirmLookAheadTokens(2, ...) on
                    	// failure.
                    	int LA3161_13 = ((IIntStream)input).LA(3);
                    	EmanateFollowTokens(2, suppressEmanateTokens ? null : CHECK_ARRAY_1616, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

                    	if ( (LA3161_13 == 264) ) {
                    	    alt3161 = Whitespace;
                    	}
                    	else if ( (LA3161_13 == 875) ) {
                    	    alt3161 = 6;
                    	}
                    	else {
                    	    NoViableAltException nvae_d3161s13 =
                    	        new NoViableAltException("", 1062, SingleQuotedString, input);

                    	    ConfirmLookAheadTokens(2, false);
                    	    ProcessSyntaxError(nvae_d3161s13);
                    	    return ;
                    	}
                    	}
                    break;
                case 73:
                	{
                    alt3161 = Whitespace;
                    }
                    break;
                case 767:
                case 1257:
                case 1356:
                case 1403:
                	{
                    alt3161 = 6;
                    }
                    break;
                default:
                    NoViableAltException nvae_d3161s6 =
                        new NoViableAltException("", 1062, 6, input);

                    ConfirmLookAheadTokens(1, false);
                    ProcessSyntaxError(nvae_d3161s6);
                    return ;
                }

                }
                break;
            case 827:
                {
                // 827 can begin two forms. 827 508 goes to rowLevelSecurityAction with 827
                // unconsumed, and 827 594 goes to alternative 9, which consumes the optional 827
                // itself.
                int LA3161_7 = ((IIntStream)input).LA(2);
                EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_1617, true, suppressEmanateTokens ? null : PHRASE_ARRAY_581);

                if ( (LA3161_7 == 508) ) {
                    alt3161 = 7;
                }
                else if ( (LA3161_7 == 594) ) {
                    alt3161 = 9;
                }
                else {
                    NoViableAltException nvae_d3161s7 =
                        new NoViableAltException("", 1062, 7, input);

                    ConfirmLookAheadTokens(1, false);
                    ProcessSyntaxError(nvae_d3161s7);
                    return ;
                }
                }
                break;
            // 508 alone also goes to alternative 7, so rowLevelSecurityAction receives input
            // starting with any of 392, 424, 827 or 508.
            case 508:
            	{
                alt3161 = 7;
                }
                break;
            case 1377:
            	{
                alt3161 = 8;
                }
                break;
            case 594:
            	{
                alt3161 = 9;
                }
                break;
            case 871:
            	{
                alt3161 = MonetaryValue;
                }
                break;
            case 845:
            	{
                alt3161 = Comment;
                }
                break;
            case 1108:
            	{
                alt3161 = BlockComment;
                }
                break;
            // 264, 901 and 1111 share the Whitespace alternative with 1167 73 and 1167 1405 264.
            case 264:
            case 901:
            case 1111:
            	{
                alt3161 = Whitespace;
                }
                break;
            default:
                NoViableAltException nvae_d3161s0 =
                    new NoViableAltException("", 1062, 0, input);

                ConfirmLookAheadTokens(-1, false);
                ProcessSyntaxError(nvae_d3161s0);
                return ;
            }

            switch (alt3161) 
            {
                case 1 :
                    {
                    // Alternatives 1 to 6 consume their leading token here and pass the rest to
                    // the named subrule; alternatives 7 and 13 pass the stream on untouched.
                    Match(input,126,FOLLOW_126_in_alterTableAction_PlPgSql31360, PHRASE_FOLLOW_126_in_alterTableAction_PlPgSql31360); if (failed)
                	return ;
            PushFollow(FOLLOW_alterTableAddAction_in_alterTableAction_PlPgSql31362);
            alterTableAddAction();
            EmanateFollowTokens(-1, FOLLOW_alterTableAddAction_in_alterTableAction_PlPgSql31362, PHRASE_FOLLOW_alterTableAddAction_in_alterTableAction_PlPgSql31362);
            followingStackPointer_--;
            if (failed)
            	return ;
            
                    }
                    break;
                case 2 :
                    {
                    Match(input,137,FOLLOW_137_in_alterTableAction_PlPgSql31367, PHRASE_FOLLOW_137_in_alterTableAction_PlPgSql31367); if (failed)
                	return ;
            PushFollow(FOLLOW_alterTableAlterAction_in_alterTableAction_PlPgSql31369);
            alterTableAlterAction();
            EmanateFollowTokens(-1, FOLLOW_alterTableAlterAction_in_alterTableAction_PlPgSql31369, PHRASE_FOLLOW_alterTableAlterAction_in_alterTableAction_PlPgSql31369);
            followingStackPointer_--;
            if (failed)
            	return ;
            
                    }
                    break;
                case 3 :
                    {
                    Match(input,407,FOLLOW_407_in_alterTableAction_PlPgSql31374, PHRASE_FOLLOW_407_in_alterTableAction_PlPgSql31374); if (failed)
                	return ;
            PushFollow(FOLLOW_alterTableDropAction_in_alterTableAction_PlPgSql31376);
            alterTableDropAction();
            EmanateFollowTokens(-1, FOLLOW_alterTableDropAction_in_alterTableAction_PlPgSql31376, PHRASE_FOLLOW_alterTableDropAction_in_alterTableAction_PlPgSql31376);
            followingStackPointer_--;
            if (failed)
            	return ;
            
                    }
                    break;
                case 4 :
                    {
                    Match(input,392,FOLLOW_392_in_alterTableAction_PlPgSql31381, PHRASE_FOLLOW_392_in_alterTableAction_PlPgSql31381); if (failed)
                	return ;
            PushFollow(FOLLOW_alterTableDisableAction_in_alterTableAction_PlPgSql31383);
            alterTableDisableAction();
            EmanateFollowTokens(-1, FOLLOW_alterTableDisableAction_in_alterTableAction_PlPgSql31383, PHRASE_FOLLOW_alterTableDisableAction_in_alterTableAction_PlPgSql31383);
            followingStackPointer_--;
            if (failed)
            	return ;
            
                    }
                    break;
                case 5 :
                    {
                    Match(input,424,FOLLOW_424_in_alterTableAction_PlPgSql31388, PHRASE_FOLLOW_424_in_alterTableAction_PlPgSql31388); if (failed)
                	return ;
            PushFollow(FOLLOW_alterTableEnableAction_in_alterTableAction_PlPgSql31390);
            alterTableEnableAction();
            EmanateFollowTokens(-1, FOLLOW_alterTableEnableAction_in_alterTableAction_PlPgSql31390, PHRASE_FOLLOW_alterTableEnableAction_in_alterTableAction_PlPgSql31390);
            followingStackPointer_--;
            if (failed)
            	return ;
            
                    }
                    break;
                case 6 :
                    {
                    // Reached for 1167 followed by 767, 1257, 1356 or 1403, or by 1405 875; only
                    // 1167 is consumed before alterTableSetAction.
                    Match(input,1167,FOLLOW_1167_in_alterTableAction_PlPgSql31395, PHRASE_FOLLOW_1167_in_alterTableAction_PlPgSql31395); if (failed)
                	return ;
            PushFollow(FOLLOW_alterTableSetAction_in_alterTableAction_PlPgSql31397);
            alterTableSetAction();
            EmanateFollowTokens(-1, FOLLOW_alterTableSetAction_in_alterTableAction_PlPgSql31397, PHRASE_FOLLOW_alterTableSetAction_in_alterTableAction_PlPgSql31397);
            followingStackPointer_--;
            if (failed)
            	return ;
            
                    }
                    break;
                case 7 :
                    {
                    PushFollow(FOLLOW_rowLevelSecurityAction_in_alterTableAction_PlPgSql31402);
            rowLevelSecurityAction();
            EmanateFollowTokens(-1, FOLLOW_rowLevelSecurityAction_in_alterTableAction_PlPgSql31402, PHRASE_FOLLOW_rowLevelSecurityAction_in_alterTableAction_PlPgSql31402);
            followingStackPointer_--;
            if (failed)
            	return ;
            
                    }
                    break;
                case 8 :
                    {
                    // A fixed sequence, 1377 293 Identifier, with no subrule call.
                    Match(input,1377,FOLLOW_1377_in_alterTableAction_PlPgSql31407, PHRASE_FOLLOW_1377_in_alterTableAction_PlPgSql31407); if (failed)
                	return ;
            Match(input,293,FOLLOW_293_in_alterTableAction_PlPgSql31409, PHRASE_FOLLOW_293_in_alterTableAction_PlPgSql31409); if (failed)
                	return ;
            Match(input,Identifier,FOLLOW_Identifier_in_alterTableAction_PlPgSql31411, PHRASE_FOLLOW_Identifier_in_alterTableAction_PlPgSql31411); if (failed)
                	return ;
            
                    }
                    break;
                case 9 :
                    {
                    // alt3157 defaults to 2, which no case handles, so when the first token is not
                    // 827 the optional match is skipped and 594 is matched directly.
                    int alt3157 = 2;
                	int LA3157_0 = ((IIntStream)input).LA(1);
                	EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1618, true, suppressEmanateTokens ? null : PHRASE_ARRAY_582);

                	if ( (LA3157_0 == 827) ) {
                		alt3157 = 1;
                	}
                	else if ( recoveryMode == SyntaxErrorRecoveryMode.EmbraceAndCapture ) {
						// In EmbraceAndCapture mode the absent optional 827 is reported with true,
						// as the end of the list is in alterTableActions_PlPgSql.
						ConfirmLookAheadTokens(-1, true);
					}

                	switch (alt3157) {
                	    case 1 :
                	        {
                	        Match(input,827,FOLLOW_827_in_alterTableAction_PlPgSql31416, PHRASE_FOLLOW_827_in_alterTableAction_PlPgSql31416); if (failed)
                	        	return ;
                	        
                	        }
                	        break;

                	}

                	// Example: both 594 n and 827 594 n reach this Match and then parse n with
                	// schemaObjectName.
                	Match(input,594,FOLLOW_594_in_alterTableAction_PlPgSql31419, PHRASE_FOLLOW_594_in_alterTableAction_PlPgSql31419); if (failed)
                	return ;
                	PushFollow(FOLLOW_schemaObjectName_in_alterTableAction_PlPgSql31421);
                	schemaObjectName();
                	EmanateFollowTokens(-1, FOLLOW_schemaObjectName_in_alterTableAction_PlPgSql31421, PHRASE_FOLLOW_schemaObjectName_in_alterTableAction_PlPgSql31421);
                	followingStackPointer_--;
                	if (failed)
                		return ;
                	
                    }
                    break;
                case 10 :
                    {
                    // Token 871 followed by a schema object name; alternative 11 instead takes 845
                    // 871 with no name after it.
                    Match(input,871,FOLLOW_871_in_alterTableAction_PlPgSql31426, PHRASE_FOLLOW_871_in_alterTableAction_PlPgSql31426); if (failed)
                	return ;
            PushFollow(FOLLOW_schemaObjectName_in_alterTableAction_PlPgSql31428);
            schemaObjectName();
            EmanateFollowTokens(-1, FOLLOW_schemaObjectName_in_alterTableAction_PlPgSql31428, PHRASE_FOLLOW_schemaObjectName_in_alterTableAction_PlPgSql31428);
            followingStackPointer_--;
            if (failed)
            	return ;
            
                    }
                    break;
                case 11 :
                    {
                    Match(input,845,FOLLOW_845_in_alterTableAction_PlPgSql31433, PHRASE_FOLLOW_845_in_alterTableAction_PlPgSql31433); if (failed)
                	return ;
            Match(input,871,FOLLOW_871_in_alterTableAction_PlPgSql31435, PHRASE_FOLLOW_871_in_alterTableAction_PlPgSql31435); if (failed)
                	return ;
            
                    }
                    break;
                case 12 :
                    {
                    // 1108 567 is followed by exactly one of 370, 1373 583 Identifier, 520, or
                    // 848. Any other token after 567 is reported as decision 1061, and the method
                    // returns with 1108 and 567 already consumed.
                    Match(input,1108,FOLLOW_1108_in_alterTableAction_PlPgSql31440, PHRASE_FOLLOW_1108_in_alterTableAction_PlPgSql31440); if (failed)
                	return ;
            Match(input,567,FOLLOW_567_in_alterTableAction_PlPgSql31442, PHRASE_FOLLOW_567_in_alterTableAction_PlPgSql31442); if (failed)
                	return ;
            // The start value 4 is overwritten on every path that reaches the switch below, since
            // the default branch returns.
            int alt3160 = 4;
            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1619, true, suppressEmanateTokens ? null : PHRASE_ARRAY_583);
            switch ( ((IIntStream)input).LA(1) ) {
            case 370:
            	{
                alt3160 = 1;
                }
                break;
            case 1373:
            	{
                alt3160 = 2;
                }
                break;
            case 520:
            	{
                alt3160 = 3;
                }
                break;
            case 848:
            	{
                alt3160 = 4;
                }
                break;
            default:
                NoViableAltException nvae_d3160s0 =
                    new NoViableAltException("", 1061, 0, input);

                ConfirmLookAheadTokens(-1, false);
                ProcessSyntaxError(nvae_d3160s0);
                return ;
            }

            switch (alt3160) 
            {
                case 1 :
                    {
                    Match(input,370,FOLLOW_370_in_alterTableAction_PlPgSql31445, PHRASE_FOLLOW_370_in_alterTableAction_PlPgSql31445); if (failed)
                	return ;
            
                    }
                    break;
                case 2 :
                    {
                    // Only this inner choice goes on past its first token, matching 583 and then
                    // an Identifier.
                    Match(input,1373,FOLLOW_1373_in_alterTableAction_PlPgSql31449, PHRASE_FOLLOW_1373_in_alterTableAction_PlPgSql31449); if (failed)
                	return ;
            Match(input,583,FOLLOW_583_in_alterTableAction_PlPgSql31451, PHRASE_FOLLOW_583_in_alterTableAction_PlPgSql31451); if (failed)
                	return ;
            Match(input,Identifier,FOLLOW_Identifier_in_alterTableAction_PlPgSql31453, PHRASE_FOLLOW_Identifier_in_alterTableAction_PlPgSql31453); if (failed)
                	return ;
            
                    }
                    break;
                case 3 :
                    {
                    Match(input,520,FOLLOW_520_in_alterTableAction_PlPgSql31457, PHRASE_FOLLOW_520_in_alterTableAction_PlPgSql31457); if (failed)
                	return ;
            
                    }
                    break;
                case 4 :
                    {
                    Match(input,848,FOLLOW_848_in_alterTableAction_PlPgSql31461, PHRASE_FOLLOW_848_in_alterTableAction_PlPgSql31461); if (failed)
                	return ;
            
                    }
                    break;

            }

            
                    }
                    break;
                case 13 :
                    {
                    // alterTableActionBase receives the stream from its first token, since nothing
                    // is matched here first.
                    PushFollow(FOLLOW_alterTableActionBase_in_alterTableAction_PlPgSql31467);
            alterTableActionBase();
            EmanateFollowTokens(-1, FOLLOW_alterTableActionBase_in_alterTableAction_PlPgSql31467, PHRASE_FOLLOW_alterTableActionBase_in_alterTableAction_PlPgSql31467);
            followingStackPointer_--;
            if (failed)
            	return ;
            
                    }
                    break;

            }
        } catch (RecognitionException re) {
            ReportError(re);
            Recover(input,re);
        }
        finally {
            if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.EmbraceAndCapture )
            {
            	synpredHelper.Clear(backtracking);
            }
        }
        return ;
    }
}
}
