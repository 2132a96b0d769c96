/*
 * Recognizes fixed sets of keyword tokens that name character and date-time types, plus optional
 * integer size clauses after them, as rules of the parser class. The four string rules pick an
 * alternative from the next token through input.LA(1) and match it. When not backtracking, they
 * return the text of the type token, or of several tokens joined. The three void rules match a
 * size clause and record its integers through AddTypeProperty. Every rule publishes expected
 * tokens through EmanateFollowTokens before its decisions, pairs each subrule call with PushFollow
 * and a decrement of followingStackPointer_, returns early when failed is set, and clears
 * synpredHelper in its finally block.
 */
using Antlr.Runtime;
using Devart.DbForge;
using Devart.DbForge.LanguageService;
using Devart.DbForge.LanguageService.PgSql;

public partial class RedShiftPlParser : PgSqlParserBase
{
        /// <summary>
        /// Returns the text of one of sixteen single keyword tokens, or null on a syntax error or
        /// while backtracking. Only token 216 may be followed by a length clause, and even then the
        /// returned text is that of token 216 alone.
        /// </summary>
        public string characterTypes_PlPgSql() {
        
            // retValue stays null unless the rule finishes with backtracking at zero, so callers
            // get null both for errors and for speculative runs.
            string retValue = null;
                    
            // w is set only in alternative 1. The other alternatives leave it null, which makes
            // the final step fall back to the last consumed token.
            IToken w = null;
    
            try 
    	    {
    	        int alt80 = 16; 
                // Publishes the tokens expected at this decision. With suppressEmanateTokens set,
                // null is passed for both arrays instead.
                EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2607, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
                // One token of lookahead decides the rule, because each of the sixteen token types
                // maps to exactly one alternative; for example 1074 selects alternative 5.
                switch ( input.LA(1) ) 
                {
                case 216:
                    {
                        alt80 = 1;
                        }
                        break;
                    case 696:
                    {
                        alt80 = 2;
                        }
                        break;
                    case 713:
                    {
                        alt80 = 3;
                        }
                        break;
                    case 817:
                    {
                        alt80 = 4;
                        }
                        break;
                    case 1074:
                    {
                        alt80 = 5;
                        }
                        break;
                    case 1075:
                    {
                        alt80 = 6;
                        }
                        break;
                    case 1076:
                    {
                        alt80 = 7;
                        }
                        break;
                    case 1081:
                    {
                        alt80 = 8;
                        }
                        break;
                    case 1082:
                    {
                        alt80 = 9;
                        }
                        break;
                    case 1083:
                    {
                        alt80 = 10;
                        }
                        break;
                    case 1084:
                    {
                        alt80 = 11;
                        }
                        break;
                    case 1085:
                    {
                        alt80 = 12;
                        }
                        break;
                    case 1096:
                    {
                        alt80 = 13;
                        }
                        break;
                    case 1097:
                    {
                        alt80 = 14;
                        }
                        break;
                    case 1263:
                    {
                        alt80 = 15;
                        }
                        break;
                    case 1414:
                    {
                        alt80 = 16;
                        }
                        break;
                    // Any other token is a no-viable-alternative error. The exception is handed to
                    // ProcessSyntaxError rather than thrown, so the catch block is skipped, but
                    // the finally block still runs on this return.
                    default:
                        NoViableAltException nvae_d80s0 =
                            new NoViableAltException("", 1720, 0, input);
                                ConfirmLookAheadTokens(-1, false);
                            ProcessSyntaxError(nvae_d80s0);

                        return retValue;
                }
    
                // Performs the match for the alternative chosen above. Each branch returns at once
                // with a null result if Match leaves failed set.
                switch (alt80) 
            	{
            	    case 1 :
            	        {
            	        	// Token 216 is captured before Match consumes it. After an optional
            	        	// length clause, input.LT(-1) would point at the last token of that
            	        	// clause instead of at 216.
            	        	w = input.LT(1);
            	        	Match(input,216,FOLLOW_216_in_characterTypes_PlPgSql47457, PHRASE_FOLLOW_216_in_characterTypes_PlPgSql47457); 
            	        	if (failed) return retValue;
            	        	int alt79 = 2;
            	            int LA79_0 = input.LA(1);
            	            // Token 73 starts the optional length clause, and any other next token
            	            // skips it. When the clause is skipped under lookahead robustness
            	            // checking, ConfirmLookAheadTokens is still called.
            	            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2608, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

            	            if ( (LA79_0 == 73) ) 
            	            {
            	                alt79 = 1;
            	            }
            	            else if (recoveryMode == SyntaxErrorRecoveryMode.LookaheadRobustnessChecking) 
            	                ConfirmLookAheadTokens(-1, true);
            	            switch (alt79) 
            	            {
            	                case 1 :
            	                    {
            	                    	// PushFollow records the follow set for recovery inside
            	                    	// typeLength. followingStackPointer_ is decremented before
            	                    	// the failed check can return, so the follow stack stays
            	                    	// balanced on both paths.
            	                    	PushFollow(FOLLOW_typeLength_in_characterTypes_PlPgSql47459);
            	                    	typeLength();
            	                    	EmanateFollowTokens(-1, FOLLOW_typeLength_in_characterTypes_PlPgSql47459, PHRASE_FOLLOW_typeLength_in_characterTypes_PlPgSql47459);
            	                    	followingStackPointer_--;
            	                    	if (failed) return retValue;

            	                    }
            	                    break;

            	            }


            	        }
            	        break;
            	    case 2 :
            	        {
            	        	Match(input,696,FOLLOW_696_in_characterTypes_PlPgSql47465, PHRASE_FOLLOW_696_in_characterTypes_PlPgSql47465); 
            	        	if (failed) return retValue;

            	        }
            	        break;
            	    case 3 :
            	        {
            	        	Match(input,713,FOLLOW_713_in_characterTypes_PlPgSql47470, PHRASE_FOLLOW_713_in_characterTypes_PlPgSql47470); 
            	        	if (failed) return retValue;

            	        }
            	        break;
            	    case 4 :
            	        {
            	        	Match(input,817,FOLLOW_817_in_characterTypes_PlPgSql47475, PHRASE_FOLLOW_817_in_characterTypes_PlPgSql47475); 
            	        	if (failed) return retValue;

            	        }
            	        break;
            	    case 5 :
            	        {
            	        	Match(input,1074,FOLLOW_1074_in_characterTypes_PlPgSql47480, PHRASE_FOLLOW_1074_in_characterTypes_PlPgSql47480); 
            	        	if (failed) return retValue;

            	        }
            	        break;
            	    case 6 :
            	        {
            	        	Match(input,1075,FOLLOW_1075_in_characterTypes_PlPgSql47485, PHRASE_FOLLOW_1075_in_characterTypes_PlPgSql47485); 
            	        	if (failed) return retValue;

            	        }
            	        break;
            	    case 7 :
            	        {
            	        	Match(input,1076,FOLLOW_1076_in_characterTypes_PlPgSql47490, PHRASE_FOLLOW_1076_in_characterTypes_PlPgSql47490); 
            	        	if (failed) return retValue;

            	        }
            	        break;
            	    case 8 :
            	        {
            	        	Match(input,1081,FOLLOW_1081_in_characterTypes_PlPgSql47495, PHRASE_FOLLOW_1081_in_characterTypes_PlPgSql47495); 
            	        	if (failed) return retValue;

            	        }
            	        break;
            	    case 9 :
            	        {
            	        	Match(input,1082,FOLLOW_1082_in_characterTypes_PlPgSql47500, PHRASE_FOLLOW_1082_in_characterTypes_PlPgSql47500); 
            	        	if (failed) return retValue;

            	        }
            	        break;
            	    case 10 :
            	        {
            	        	Match(input,1083,FOLLOW_1083_in_characterTypes_PlPgSql47505, PHRASE_FOLLOW_1083_in_characterTypes_PlPgSql47505); 
            	        	if (failed) return retValue;

            	        }
            	        break;
            	    case 11 :
            	        {
            	        	Match(input,1084,FOLLOW_1084_in_characterTypes_PlPgSql47510, PHRASE_FOLLOW_1084_in_characterTypes_PlPgSql47510); 
            	        	if (failed) return retValue;

            	        }
            	        break;
            	    case 12 :
            	        {
            	        	Match(input,1085,FOLLOW_1085_in_characterTypes_PlPgSql47515, PHRASE_FOLLOW_1085_in_characterTypes_PlPgSql47515); 
            	        	if (failed) return retValue;

            	        }
            	        break;
            	    case 13 :
            	        {
            	        	Match(input,1096,FOLLOW_1096_in_characterTypes_PlPgSql47520, PHRASE_FOLLOW_1096_in_characterTypes_PlPgSql47520); 
            	        	if (failed) return retValue;

            	        }
            	        break;
            	    case 14 :
            	        {
            	        	Match(input,1097,FOLLOW_1097_in_characterTypes_PlPgSql47525, PHRASE_FOLLOW_1097_in_characterTypes_PlPgSql47525); 
            	        	if (failed) return retValue;

            	        }
            	        break;
            	    case 15 :
            	        {
            	        	Match(input,1263,FOLLOW_1263_in_characterTypes_PlPgSql47530, PHRASE_FOLLOW_1263_in_characterTypes_PlPgSql47530); 
            	        	if (failed) return retValue;

            	        }
            	        break;
            	    case 16 :
            	        {
            	        	Match(input,1414,FOLLOW_1414_in_characterTypes_PlPgSql47535, PHRASE_FOLLOW_1414_in_characterTypes_PlPgSql47535); 
            	        	if (failed) return retValue;

            	        }
            	        break;

            	}

            	// Semantic actions run only outside backtracking, so speculative parses produce no
            	// text. Example: for input 1263 alone, alternative 15 matches it, w is null, and
            	// input.LT(-1) is that 1263 token, whose text is returned.
            	if ( backtracking == 0 )
            	{
            	 
            	    retValue = ((IToken)w ?? input.LT(-1)).Text;
            	
            	}
    	    }
        
        
            catch (RecognitionException rex)
            {
                // A thrown recognition error is reported, and then Recover skips input. retValue
                // is assigned only as the last step of the try block, so it is still null here and
                // null is returned.
                ReportError(rex);
                Recover(input, rex);
            }
            finally 
            {
                // The predicate helper is cleared only at the outermost level and only in
                // lookahead robustness checking mode. Calls made while backtracking leave its
                // state alone.
                if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.LookaheadRobustnessChecking) 
                    synpredHelper.Clear(backtracking);
            }
        
           return retValue;
        }
        

        /// <summary>
        /// Returns up to three matched tokens joined by spaces. Alternative 1 takes an optional
        /// 819, a required 251 and an optional 1387, while alternatives 2 to 4 take one token each.
        /// Any alternative may then be followed by a length clause, whose tokens are not part of
        /// the returned text.
        /// </summary>
        public string characterTypesReserved_PlPgSql() {
        
            string retValue = null;
                    
            // varyChar holds the leading token in alternatives 2 to 4, and holds 819 in
            // alternative 1 when that token is present. typechar and varying are set only in
            // alternative 1.
            IToken varyChar = null;
            IToken varying = null;
            IToken typechar = null;
    
            try 
    	    {
    	        int alt81 = 4;   
    	        EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2609, true, suppressEmanateTokens ? null : PHRASE_ARRAY_919);
                switch ( input.LA(1) ) 
    	        {
    	        // Both 251 and 819 lead to alternative 1, because 819 is only an optional prefix
    	        // before the required 251.
    	        case 251:
    	        case 819:
    	            {
    	            alt81 = 1;
    	            }
    	            break;
    	        case 249:
    	            {
    	            alt81 = 2;
    	            }
    	            break;
    	        case 821:
    	            {
    	            alt81 = 3;
    	            }
    	            break;
    	        case 1383:
    	            {
    	            alt81 = 4;
    	            }
    	            break;
    	        default:
    	            NoViableAltException nvae_d81s0 =
    	                new NoViableAltException("", 1723, 0, input);
    	                    ConfirmLookAheadTokens(-1, false);
    	                ProcessSyntaxError(nvae_d81s0);

    	            return retValue;
    	        }

    	
    	        switch (alt81) 
            	{
            	    case 1 :
            	        {
            	        	int alt77 = 2;
            	            int LA77_0 = input.LA(1);
            	            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2610, true, suppressEmanateTokens ? null : PHRASE_ARRAY_920);
            	            // Example: for 819 251 1387, 819 is taken here, then 251 and 1387
            	            // below, so Join receives all three tokens in that order. For 251
            	            // alone, varyChar and varying stay null.
            	            if ( (LA77_0 == 819) ) 
            	            {
            	                alt77 = 1;
            	            }
            	            else if (recoveryMode == SyntaxErrorRecoveryMode.LookaheadRobustnessChecking) 
            	                ConfirmLookAheadTokens(-1, true);
            	            switch (alt77) 
            	            {
            	                case 1 :
            	                    {
            	                    	varyChar = input.LT(1);
            	                    	Match(input,819,FOLLOW_819_in_characterTypesReserved_PlPgSql47561, PHRASE_FOLLOW_819_in_characterTypesReserved_PlPgSql47561); 
            	                    	if (failed) return retValue;

            	                    }
            	                    break;

            	            }

            	        	// Token 251 is required even when the alternative was chosen because
            	        	// of a leading 819, so 819 followed by anything else goes through
            	        	// Match's mismatch handling.
            	        	typechar = input.LT(1);
            	        	Match(input,251,FOLLOW_251_in_characterTypesReserved_PlPgSql47568, PHRASE_FOLLOW_251_in_characterTypesReserved_PlPgSql47568); 
            	        	if (failed) return retValue;
            	        	int alt78 = 2;
            	            int LA78_0 = input.LA(1);
            	            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2611, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

            	            if ( (LA78_0 == 1387) ) 
            	            {
            	                alt78 = 1;
            	            }
            	            else if (recoveryMode == SyntaxErrorRecoveryMode.LookaheadRobustnessChecking) 
            	                ConfirmLookAheadTokens(-1, true);
            	            switch (alt78) 
            	            {
            	                case 1 :
            	                    {
            	                    	varying = input.LT(1);
            	                    	Match(input,1387,FOLLOW_1387_in_characterTypesReserved_PlPgSql47574, PHRASE_FOLLOW_1387_in_characterTypesReserved_PlPgSql47574); 
            	                    	if (failed) return retValue;

            	                    }
            	                    break;

            	            }


            	        }
            	        break;
            	    case 2 :
            	        {
            	        	varyChar = input.LT(1);
            	        	Match(input,249,FOLLOW_249_in_characterTypesReserved_PlPgSql47583, PHRASE_FOLLOW_249_in_characterTypesReserved_PlPgSql47583); 
            	        	if (failed) return retValue;

            	        }
            	        break;
            	    case 3 :
            	        {
            	        	varyChar = input.LT(1);
            	        	Match(input,821,FOLLOW_821_in_characterTypesReserved_PlPgSql47591, PHRASE_FOLLOW_821_in_characterTypesReserved_PlPgSql47591); 
            	        	if (failed) return retValue;

            	        }
            	        break;
            	    case 4 :
            	        {
            	        	varyChar = input.LT(1);
            	        	Match(input,1383,FOLLOW_1383_in_characterTypesReserved_PlPgSql47599, PHRASE_FOLLOW_1383_in_characterTypesReserved_PlPgSql47599); 
            	        	if (failed) return retValue;

            	        }
            	        break;

            	}

            	// The length option is decided after the alternative switch, so it applies to all
            	// four alternatives; for example, 249 may be followed by a length clause.
            	int alt82 = 2;
            	int LA82_0 = input.LA(1);
            	EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2612, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
            	if ( (LA82_0 == 73) ) 
            	{
            	    alt82 = 1;
            	}
            	else if (recoveryMode == SyntaxErrorRecoveryMode.LookaheadRobustnessChecking) 
            	    ConfirmLookAheadTokens(-1, true);
            	switch (alt82) 
            	{
            	    case 1 :
            	        {
            	        	PushFollow(FOLLOW_typeLength_in_characterTypesReserved_PlPgSql47602);
            	        	typeLength();
            	        	EmanateFollowTokens(-1, FOLLOW_typeLength_in_characterTypesReserved_PlPgSql47602, PHRASE_FOLLOW_typeLength_in_characterTypesReserved_PlPgSql47602);
            	        	followingStackPointer_--;
            	        	if (failed) return retValue;

            	        }
            	        break;

            	}


            	if ( backtracking == 0 )
            	{
             
            	    // Join gets the tokens in source order. In alternatives 2 to 4, the last two
            	    // arguments are null.
            	    retValue = SqlParser.Join(" ", varyChar, typechar, varying);
            	
            	}
    	    }
        
        
            catch (RecognitionException rex)
            {
                ReportError(rex);
                Recover(input, rex);
            }
            finally 
            {
                if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.LookaheadRobustnessChecking) 
                    synpredHelper.Clear(backtracking);
            }
        
           // After a syntax error this is null, because the assignment above was not reached.
           return retValue;
        }
        

        /// <summary>
        /// Matches token 73, an integer, optionally token 77 and a second integer, then token 74.
        /// It records the first integer as PRECISION and the second as SCALE. NoWS is called before
        /// the try block, so it runs even when the first Match fails.
        /// </summary>
        public void typeSize_PlPgSql() {
        
                    IToken p = null;
            // s stays null when the 77 branch is not taken, and that null is what is passed for
            // SCALE.
            IToken s = null;
    
            NoWS();
            try 
    	    {
            	Match(input,73,FOLLOW_73_in_typeSize_PlPgSql47626, PHRASE_FOLLOW_73_in_typeSize_PlPgSql47626); 
            	if (failed) return ;
            	// The numbers are read with input.LT(1) before Match consumes them, so p and s
            	// hold the integer tokens themselves rather than the tokens after them.
            	p = input.LT(1);
            	Match(input,IntegerDecimalNumber,FOLLOW_IntegerDecimalNumber_in_typeSize_PlPgSql47632, PHRASE_FOLLOW_IntegerDecimalNumber_in_typeSize_PlPgSql47632); 
            	if (failed) return ;
            	int alt83 = 2;
                int LA83_0 = input.LA(1);
                EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2613, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

                // Example: for 73, 10, 77, 2, 74 this branch is taken, PRECISION gets the token 10
                // and SCALE the token 2. For 73, 10, 74, SCALE gets null.
                if ( (LA83_0 == 77) ) 
                {
                    alt83 = 1;
                }
                else if (recoveryMode == SyntaxErrorRecoveryMode.LookaheadRobustnessChecking) 
                    ConfirmLookAheadTokens(-1, true);
                switch (alt83) 
                {
                    case 1 :
                        {
                        	Match(input,77,FOLLOW_77_in_typeSize_PlPgSql47635, PHRASE_FOLLOW_77_in_typeSize_PlPgSql47635); 
                        	if (failed) return ;
                        	s = input.LT(1);
                        	Match(input,IntegerDecimalNumber,FOLLOW_IntegerDecimalNumber_in_typeSize_PlPgSql47641, PHRASE_FOLLOW_IntegerDecimalNumber_in_typeSize_PlPgSql47641); 
                        	if (failed) return ;

                        }
                        break;

                }

            	Match(input,74,FOLLOW_74_in_typeSize_PlPgSql47645, PHRASE_FOLLOW_74_in_typeSize_PlPgSql47645); 
            	if (failed) return ;
            	if ( backtracking == 0 )
            	{
             
            	    // Both properties are added only outside backtracking and only after the
            	    // closing token 74 has matched, so a partly matched clause records nothing.
            	    AddTypeProperty(DataTypeModelProperty.PRECISION, p);
            	    AddTypeProperty(DataTypeModelProperty.SCALE, s);
            	
            	}
    	    }
        
        
            catch (RecognitionException rex)
            {
                // After a thrown error neither property is recorded, because the AddTypeProperty
                // calls are the last statements of the try block.
                ReportError(rex);
                Recover(input, rex);
            }
            finally 
            {
                if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.LookaheadRobustnessChecking) 
                    synpredHelper.Clear(backtracking);
            }
        }


        /// <summary>
        /// Matches token 73, one integer and token 74, and records that integer as the LENGTH
        /// property. Unlike typeSize_PlPgSql, there is no optional second number.
        /// </summary>
        public void typeLength_PlPgSql() {
        
                    IToken p = null;
    
            // As in the other size rules, NoWS runs before the try block and therefore before any
            // token is matched.
            NoWS();
            try 
    	    {
            	Match(input,73,FOLLOW_73_in_typeLength_PlPgSql47668, PHRASE_FOLLOW_73_in_typeLength_PlPgSql47668); 
            	if (failed) return ;
            	p = input.LT(1);
            	Match(input,IntegerDecimalNumber,FOLLOW_IntegerDecimalNumber_in_typeLength_PlPgSql47674, PHRASE_FOLLOW_IntegerDecimalNumber_in_typeLength_PlPgSql47674); 
            	if (failed) return ;
            	Match(input,74,FOLLOW_74_in_typeLength_PlPgSql47676, PHRASE_FOLLOW_74_in_typeLength_PlPgSql47676); 
            	if (failed) return ;
            	if ( backtracking == 0 )
            	{
             
            	    // Example: 73, 256, 74 records the token 256 as LENGTH.
            	    AddTypeProperty(DataTypeModelProperty.LENGTH, p);
            	
            	}
    	    }
        
        
            catch (RecognitionException rex)
            {
                ReportError(rex);
                Recover(input, rex);
            }
            finally 
            {
                if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.LookaheadRobustnessChecking) 
                    synpredHelper.Clear(backtracking);
            }
        }


        /// <summary>
        /// Matches the same token sequence as typeLength_PlPgSql but records the integer under
        /// PRECISION, so the rule a caller invokes decides which property is set.
        /// </summary>
        public void typePrecision_PlPgSql() {
        
                    IToken p = null;
    
            NoWS();
            try 
    	    {
            	Match(input,73,FOLLOW_73_in_typePrecision_PlPgSql47699, PHRASE_FOLLOW_73_in_typePrecision_PlPgSql47699); 
            	if (failed) return ;
            	p = input.LT(1);
            	Match(input,IntegerDecimalNumber,FOLLOW_IntegerDecimalNumber_in_typePrecision_PlPgSql47705, PHRASE_FOLLOW_IntegerDecimalNumber_in_typePrecision_PlPgSql47705); 
            	if (failed) return ;
            	Match(input,74,FOLLOW_74_in_typePrecision_PlPgSql47707, PHRASE_FOLLOW_74_in_typePrecision_PlPgSql47707); 
            	if (failed) return ;
            	if ( backtracking == 0 )
            	{
             
            	    AddTypeProperty(DataTypeModelProperty.PRECISION, p);
            	
            	}
    	    }
        
        
            catch (RecognitionException rex)
            {
                ReportError(rex);
                Recover(input, rex);
            }
            finally 
            {
                if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.LookaheadRobustnessChecking) 
                    synpredHelper.Clear(backtracking);
            }
        }
        

        /// <summary>
        /// Returns the text of one of six tokens. Only 1271 and 1272 may take a precision clause,
        /// and even then the returned text is that of the 1271 or 1272 token.
        /// </summary>
        public string dateTimeTypes_PlPgSql() {
        
            string retValue = null;
                    
            IToken t = null;
    
            try 
    	    {
    	        int alt90 = 5;
                EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2614, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
                switch ( input.LA(1) ) 
                {
                case 120:
                    {
                        alt90 = 1;
                        }
                        break;
                    case 348:
                    {
                        alt90 = 2;
                        }
                        break;
                    case 1100:
                    {
                        alt90 = 3;
                        }
                        break;
                    // 1271 and 1272 share alternative 4, which consumes its token as a set match
                    // rather than through Match.
                    case 1271:
                    case 1272:
                    {
                        alt90 = 4;
                        }
                        break;
                    case 1277:
                    {
                        alt90 = 5;
                        }
                        break;
                    default:
                        NoViableAltException nvae_d90s0 =
                            new NoViableAltException("", 1727, 0, input);
                                ConfirmLookAheadTokens(-1, false);
                            ProcessSyntaxError(nvae_d90s0);

                        return retValue;
                }
    
                switch (alt90) 
            	{
            	    case 1 :
            	        {
            	        	Match(input,120,FOLLOW_120_in_dateTimeTypes_PlPgSql47728, PHRASE_FOLLOW_120_in_dateTimeTypes_PlPgSql47728); 
            	        	if (failed) return retValue;

            	        }
            	        break;
            	    case 2 :
            	        {
            	        	Match(input,348,FOLLOW_348_in_dateTimeTypes_PlPgSql47733, PHRASE_FOLLOW_348_in_dateTimeTypes_PlPgSql47733); 
            	        	if (failed) return retValue;

            	        }
            	        break;
            	    case 3 :
            	        {
            	        	Match(input,1100,FOLLOW_1100_in_dateTimeTypes_PlPgSql47738, PHRASE_FOLLOW_1100_in_dateTimeTypes_PlPgSql47738); 
            	        	if (failed) return retValue;

            	        }
            	        break;
            	    case 4 :
            	        {
            	        	// t is captured before the token is consumed, so the result is this
            	        	// token and not the last token of a following precision clause.
            	        	t = input.LT(1);
            	        	// The range check repeats the switch test. On success, the token is
            	        	// consumed with NextToken and the errorRecovery and failed flags are
            	        	// reset.
            	        	if (input.LA(1) >= 1271 && input.LA(1) <= 1272) 
            	        	{
            	        	    EmanateFollowTokens(1, FOLLOW_set_in_dateTimeTypes_PlPgSql47747, PHRASE_FOLLOW_set_in_dateTimeTypes_PlPgSql47747);
            	        	    NextToken(CHECK_ARRAY_2615);
            	        	    errorRecovery = false;failed = false;
            	        	}
            	        	else 
            	        	{
            	        	    // This branch reports a mismatched set through ProcessSyntaxError
            	        	    // and returns null without throwing.
            	        	    MismatchedSetException mse = new MismatchedSetException(null,input);
            	        	    ProcessSyntaxError(mse);

            	            	return retValue;
            	        	}
            	        	int alt88 = 2;
            	            int LA88_0 = input.LA(1);
            	            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2616, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

            	            // Token 73 opens the optional precision clause, which only alternative
            	            // 4 offers in this rule.
            	            if ( (LA88_0 == 73) ) 
            	            {
            	                alt88 = 1;
            	            }
            	            else if (recoveryMode == SyntaxErrorRecoveryMode.LookaheadRobustnessChecking) 
            	                ConfirmLookAheadTokens(-1, true);
            	            switch (alt88) 
            	            {
            	                case 1 :
            	                    {
            	                    	// The follow set is pushed before typePrecision and popped
            	                    	// after it, as with the other subrule calls in this file.
            	                    	PushFollow(FOLLOW_typePrecision_in_dateTimeTypes_PlPgSql47755);
            	                    	typePrecision();
            	                    	EmanateFollowTokens(-1, FOLLOW_typePrecision_in_dateTimeTypes_PlPgSql47755, PHRASE_FOLLOW_typePrecision_in_dateTimeTypes_PlPgSql47755);
            	                    	followingStackPointer_--;
            	                    	if (failed) return retValue;

            	                    }
            	                    break;

            	            }


            	        }
            	        break;
            	    case 5 :
            	        {
            	        	Match(input,1277,FOLLOW_1277_in_dateTimeTypes_PlPgSql47761, PHRASE_FOLLOW_1277_in_dateTimeTypes_PlPgSql47761); 
            	        	if (failed) return retValue;

            	        }
            	        break;

            	}

            	if ( backtracking == 0 )
            	{
             
            	    // Example: for 348 the result is the text of 348, taken from input.LT(-1). For
            	    // 1272 followed by a precision clause, it is the text of 1272, taken from t.
            	    retValue = (t ?? input.LT(-1)).Text;
            	
            	}
    	    }
        
        
            catch (RecognitionException rex)
            {
                ReportError(rex);
                Recover(input, rex);
            }
            finally 
            {
                if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.LookaheadRobustnessChecking) 
                    synpredHelper.Clear(backtracking);
            }
        
           return retValue;
        }
        

        /// <summary>
        /// Hands off to interval for token 623, which may be followed by a precision clause, or to
        /// typeWithTimeZone for tokens 1268 or 1270. It returns that subrule's result unchanged, so
        /// a precision clause adds nothing to the text.
        /// </summary>
        public string dateTimeTypesReserved_PlPgSql() {
        
            string retValue = null;
                    
            string typeName = null;
    
            try 
    	    {
    	        int alt91 = 2;   
    	        // The choice rests on the first token alone: 623 selects interval, 1268 or 1270
    	        // selects typeWithTimeZone, and anything else is reported as no viable
    	        // alternative, with null returned.
    	        int LA91_0 = input.LA(1);
    	        EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2617, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
    	        if ( (LA91_0 == 623) ) 
    	        {
    	            alt91 = 1;
    	        }
    	        else if ( (LA91_0 == 1268 || LA91_0 == 1270) ) 
    	        {
    	            alt91 = 2;
    	        }
    	        else 
    	        {
    	            NoViableAltException nvae_d91s0 =
    	                new NoViableAltException("", 1729, 0, input);
    	                    ConfirmLookAheadTokens(-1, false);
    	                ProcessSyntaxError(nvae_d91s0);

    	            return retValue;
    	        }

    	
    	        switch (alt91) 
            	{
            	    case 1 :
            	        {
            	        	PushFollow(FOLLOW_interval_in_dateTimeTypesReserved_PlPgSql47786);
            	        	// typeName is not reassigned when typePrecision follows, so the
            	        	// precision tokens never appear in the returned text.
            	        	typeName = interval();
            	        	EmanateFollowTokens(-1, FOLLOW_interval_in_dateTimeTypesReserved_PlPgSql47786, PHRASE_FOLLOW_interval_in_dateTimeTypesReserved_PlPgSql47786);
            	        	followingStackPointer_--;
            	        	if (failed) return retValue;
            	        	int alt89 = 2;
            	            int LA89_0 = input.LA(1);
            	            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2618, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

            	            if ( (LA89_0 == 73) ) 
            	            {
            	                alt89 = 1;
            	            }
            	            else if (recoveryMode == SyntaxErrorRecoveryMode.LookaheadRobustnessChecking) 
            	                ConfirmLookAheadTokens(-1, true);
            	            switch (alt89) 
            	            {
            	                case 1 :
            	                    {
            	                    	PushFollow(FOLLOW_typePrecision_in_dateTimeTypesReserved_PlPgSql47788);
            	                    	typePrecision();
            	                    	EmanateFollowTokens(-1, FOLLOW_typePrecision_in_dateTimeTypesReserved_PlPgSql47788, PHRASE_FOLLOW_typePrecision_in_dateTimeTypesReserved_PlPgSql47788);
            	                    	followingStackPointer_--;
            	                    	if (failed) return retValue;

            	                    }
            	                    break;

            	            }


            	        }
            	        break;
            	    case 2 :
            	        {
            	        	PushFollow(FOLLOW_typeWithTimeZone_in_dateTimeTypesReserved_PlPgSql47798);
            	        	typeName = typeWithTimeZone();
            	        	EmanateFollowTokens(-1, FOLLOW_typeWithTimeZone_in_dateTimeTypesReserved_PlPgSql47798, PHRASE_FOLLOW_typeWithTimeZone_in_dateTimeTypesReserved_PlPgSql47798);
            	        	followingStackPointer_--;
            	        	if (failed) return retValue;

            	        }
            	        break;

            	}

            	if ( backtracking == 0 )
            	{
             
            	    // Copied only outside backtracking. During speculative parses the subrule
            	    // result is discarded and null is returned.
            	    retValue = typeName;
            	
            	}
    	    }
        
        
            catch (RecognitionException rex)
            {
                ReportError(rex);
                Recover(input, rex);
            }
            finally 
            {
                if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.LookaheadRobustnessChecking) 
                    synpredHelper.Clear(backtracking);
            }
        
           return retValue;
        }
        
}
