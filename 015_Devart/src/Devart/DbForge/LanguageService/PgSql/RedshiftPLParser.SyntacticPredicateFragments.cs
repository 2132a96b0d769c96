/*
 * Holds fragment methods of the RedShiftPlParser partial class. Each one tries to match a fixed
 * sequence of token types and sub-rule calls, starting at the current input position, and returns
 * as soon as the shared failed flag is set after a Match or a sub-rule. The fragments keep no
 * result of their own, so the outcome is whatever failed holds when they return. Every sub-rule
 * call follows one order: PushFollow pushes the call site's follow set, the sub-rule runs,
 * EmanateFollowTokens gets that site's follow and phrase arrays, and followingStackPointer_ is
 * decremented. Optional parts are chosen by peeking at one token with input.LA(1), which consumes
 * nothing, and testing it against fixed token types.
 */
namespace Devart.DbForge.LanguageService.PgSql
{
    using Antlr.Runtime;
    using Devart.DbForge;

    public partial class RedShiftPlParser : Devart.DbForge.LanguageService.PgSql.PgSqlParserBase
    {
        /// <summary>
        /// Matches token 114, an expressionScalar, an optional part and then token 115. The
        /// optional part is token 84 followed by an optional expressionScalar. For input 114 e 84
        /// 115, alt882 becomes 1 and token 84 is matched. alt881 then stays 2 because 115 is not in
        /// its set, which leaves 115 for the final Match.
        /// </summary>
        public void synpred1700_fragment() {
            Match(input, 114, FOLLOW_114_in_synpred170018177, PHRASE_FOLLOW_114_in_synpred170018177); 
            // Stops at the first mismatch, so no later token is tested against a sequence already
            // known not to fit.
            if (failed) return ;
            // The follow set is pushed before expressionScalar runs and popped right after it,
            // ahead of the failed check, so the stack depth comes back the same whether or not the
            // call fails.
            PushFollow(FOLLOW_expressionScalar_in_synpred170018181);
            expressionScalar();
            // Gets the same follow array that was pushed for this call, together with its matching
            // phrase array, once the sub-rule has returned.
            EmanateFollowTokens(-1, this.FOLLOW_expressionScalar_in_synpred170018181, this.PHRASE_FOLLOW_expressionScalar_in_synpred170018181);
            followingStackPointer_--;
            if (failed) return ;
            // alt882 starts at 2, which means the optional part is skipped; only a lookahead of
            // token 84 switches it to 1.
            int alt882 = 2;
    						int LA882_1 = input.LA(1);
    						// When suppressEmanateTokens is set, null is passed in place of both
    						// the check array and the phrase array; otherwise the decision's own
    						// arrays go in.
    						EmanateFollowTokens(-1, (this.suppressEmanateTokens) ? null : this.CHECK_ARRAY_2703, true, (this.suppressEmanateTokens) ? null : this.PHRASE_ARRAY_EMPTY);
    						if ((LA882_1==84)) {
    							alt882 = 1;
    						} else { if ((this.recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Panic)) {
    								// In Panic recovery mode, a lookahead that does not open the
    								// optional part is passed to ConfirmLookAheadTokens. In any
    								// other mode the decision falls through with alt882 still at
    								// 2.
    								this.ConfirmLookAheadTokens(-1, true);
    							} }
    						switch (alt882) 
    						{
    								case 1 :
    									// Token 84 is consumed here rather than at the decision,
    									// because LA(1) above only peeked at it.
    									Match(input, 84, FOLLOW_84_in_synpred170018186, PHRASE_FOLLOW_84_in_synpred170018186);  if (failed) return ;
    									int alt881 = 2;
    		int LA881_2 = input.LA(1);
    		EmanateFollowTokens(-1, (this.suppressEmanateTokens) ? null : this.CHECK_ARRAY_2704, true, (this.suppressEmanateTokens) ? null : this.PHRASE_ARRAY_940);
    		// The optional expressionScalar is entered only when the next token is in this set.
    		// The set is made of single types, inclusive ranges such as 6 through 9, several named
    		// token types and the value MetaIdentifier returns for CHECK_ARRAY_2705. Any other
    		// token, including 115, leaves alt881 at 2.
    		if (((LA881_2 >= 6 && LA881_2 <= 9) || LA881_2==MetaIdentifier(1, this.CHECK_ARRAY_2705) || LA881_2==SingleQuotedString || LA881_2==CustomQuotedString || LA881_2==Parameter || LA881_2==PostgreCustomOperator || LA881_2==57 || LA881_2==61 || LA881_2==73 || LA881_2==76 || LA881_2==78 || LA881_2==84 || LA881_2==105 || LA881_2==107 || (LA881_2 >= 109 && LA881_2 <= 110) || LA881_2==112 || (LA881_2 >= 152 && LA881_2 <= 153) || LA881_2==192 || LA881_2==202 || (LA881_2 >= 206 && LA881_2 <= 207) || LA881_2==209 || (LA881_2 >= 211 && LA881_2 <= 213) || LA881_2==239 || LA881_2==241 || LA881_2==249 || LA881_2==251 || LA881_2==265 || LA881_2==269 || LA881_2==304 || (LA881_2 >= 309 && LA881_2 <= 311) || LA881_2==320 || LA881_2==322 || LA881_2==324 || (LA881_2 >= 326 && LA881_2 <= 327) || (LA881_2 >= 330 && LA881_2 <= 332) || LA881_2==367 || LA881_2==380 || LA881_2==445 || (LA881_2 >= 461 && LA881_2 <= 462) || (LA881_2 >= 500 && LA881_2 <= 501) || LA881_2==538 || LA881_2==609 || LA881_2==616 || LA881_2==623 || LA881_2==736 || LA881_2==741 || LA881_2==746 || (LA881_2 >= 749 && LA881_2 <= 750) || (LA881_2 >= 759 && LA881_2 <= 760) || LA881_2==784 || LA881_2==796 || LA881_2==819 || LA881_2==821 || LA881_2==845 || (LA881_2 >= 855 && LA881_2 <= 857) || LA881_2==861 || LA881_2==863 || LA881_2==883 || LA881_2==898 || LA881_2==914 || LA881_2==1022 || LA881_2==1060 || LA881_2==1065 || (LA881_2 >= 1086 && LA881_2 <= 1094) || LA881_2==1123 || LA881_2==1130 || LA881_2==1132 || LA881_2==1166 || LA881_2==1187 || (LA881_2 >= 1217 && LA881_2 <= 1219) || LA881_2==1223 || LA881_2==1232 || LA881_2==1238 || LA881_2==1268 || LA881_2==1270 || LA881_2==1307 || LA881_2==1309 || LA881_2==1371 || (LA881_2 >= 1380 && LA881_2 <= 1381) || LA881_2==1383 || LA881_2==1386 || LA881_2==1416 || (LA881_2 >= 1419 && LA881_2 <= 1426) || LA881_2==1438 || (LA881_2 >= 1441 && LA881_2 <= 1442))) {
    			alt881 = 1;
    		}
    		else if ((this.recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Panic)) {
    			// Same Panic-mode handling as the outer decision: the lookahead is confirmed and
    			// nothing else changes.
    			this.ConfirmLookAheadTokens(-1, true);
    		}
    		switch (alt881) 
    		{
    		    case 1 :
    		        {
    		                PushFollow(FOLLOW_expressionScalar_in_synpred170018190);
    		                expressionScalar();
    		                EmanateFollowTokens(-1, this.FOLLOW_expressionScalar_in_synpred170018190, this.PHRASE_FOLLOW_expressionScalar_in_synpred170018190);
    		        	followingStackPointer_--;
    		        if (failed) return ;
    		        }
    		        break;
    		}
    									break;
    						}
    			// The closing 115 is required on every path, whether or not the optional parts
    			// were taken.
    			Match(input, 115, FOLLOW_115_in_synpred170018197, PHRASE_FOLLOW_115_in_synpred170018197);
        }
        /// <summary>
        /// Same shape as synpred1700_fragment, but without the leading expressionScalar. Tokens 114
        /// and 84 are both required, then an optional expressionScalar chosen by the same kind of
        /// test, then 115. For input 114 84 115, alt884 stays 2 and only those three tokens are
        /// matched.
        /// </summary>
        public void synpred1702_fragment() {  
            Match(input, 114, FOLLOW_114_in_synpred170218202, PHRASE_FOLLOW_114_in_synpred170218202); 
            if (failed) return ;
            Match(input, 84, FOLLOW_84_in_synpred170218206, PHRASE_FOLLOW_84_in_synpred170218206);  if (failed) return ;
            int alt884 = 2;
    		int LA884_2 = input.LA(1);
    		EmanateFollowTokens(-1, (this.suppressEmanateTokens) ? null : this.CHECK_ARRAY_2706, true, (this.suppressEmanateTokens) ? null : this.PHRASE_ARRAY_941);
    		// Tests the same token types as the set in synpred1700_fragment, except that
    		// MetaIdentifier is given CHECK_ARRAY_2707 instead.
    		if (((LA884_2 >= 6 && LA884_2 <= 9) || LA884_2==MetaIdentifier(1, this.CHECK_ARRAY_2707) || LA884_2==SingleQuotedString || LA884_2==CustomQuotedString || LA884_2==Parameter || LA884_2==PostgreCustomOperator || LA884_2==57 || LA884_2==61 || LA884_2==73 || LA884_2==76 || LA884_2==78 || LA884_2==84 || LA884_2==105 || LA884_2==107 || (LA884_2 >= 109 && LA884_2 <= 110) || LA884_2==112 || (LA884_2 >= 152 && LA884_2 <= 153) || LA884_2==192 || LA884_2==202 || (LA884_2 >= 206 && LA884_2 <= 207) || LA884_2==209 || (LA884_2 >= 211 && LA884_2 <= 213) || LA884_2==239 || LA884_2==241 || LA884_2==249 || LA884_2==251 || LA884_2==265 || LA884_2==269 || LA884_2==304 || (LA884_2 >= 309 && LA884_2 <= 311) || LA884_2==320 || LA884_2==322 || LA884_2==324 || (LA884_2 >= 326 && LA884_2 <= 327) || (LA884_2 >= 330 && LA884_2 <= 332) || LA884_2==367 || LA884_2==380 || LA884_2==445 || (LA884_2 >= 461 && LA884_2 <= 462) || (LA884_2 >= 500 && LA884_2 <= 501) || LA884_2==538 || LA884_2==609 || LA884_2==616 || LA884_2==623 || LA884_2==736 || LA884_2==741 || LA884_2==746 || (LA884_2 >= 749 && LA884_2 <= 750) || (LA884_2 >= 759 && LA884_2 <= 760) || LA884_2==784 || LA884_2==796 || LA884_2==819 || LA884_2==821 || LA884_2==845 || (LA884_2 >= 855 && LA884_2 <= 857) || LA884_2==861 || LA884_2==863 || LA884_2==883 || LA884_2==898 || LA884_2==914 || LA884_2==1022 || LA884_2==1060 || LA884_2==1065 || (LA884_2 >= 1086 && LA884_2 <= 1094) || LA884_2==1123 || LA884_2==1130 || LA884_2==1132 || LA884_2==1166 || LA884_2==1187 || (LA884_2 >= 1217 && LA884_2 <= 1219) || LA884_2==1223 || LA884_2==1232 || LA884_2==1238 || LA884_2==1268 || LA884_2==1270 || LA884_2==1307 || LA884_2==1309 || LA884_2==1371 || (LA884_2 >= 1380 && LA884_2 <= 1381) || LA884_2==1383 || LA884_2==1386 || LA884_2==1416 || (LA884_2 >= 1419 && LA884_2 <= 1426) || LA884_2==1438 || (LA884_2 >= 1441 && LA884_2 <= 1442))) {
    			alt884 = 1;
    		}
    		else if ((this.recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Panic)) {
    			this.ConfirmLookAheadTokens(-1, true);
    		}
    		switch (alt884) 
    		{
    		    case 1 :
    		 {
                        PushFollow(FOLLOW_expressionScalar_in_synpred170218210);
                        expressionScalar();
                        EmanateFollowTokens(-1, this.FOLLOW_expressionScalar_in_synpred170218210, this.PHRASE_FOLLOW_expressionScalar_in_synpred170218210);
                	followingStackPointer_--;
                if (failed) return ;
    				}
    		        break;
    		}
    			// Token 115 is the last step, so the result of this Match is the result of the
    			// whole fragment.
    			Match(input, 115, FOLLOW_115_in_synpred170218215, PHRASE_FOLLOW_115_in_synpred170218215);
       }    
        /// <summary>
        /// Matches 73, an expressionScalar and 74, then an optional referencePartBase that is
        /// entered only when the next token is 81 or 114. With 73 e 74 followed by 114, the
        /// reference part is parsed too. With 73 e 74 followed by any other token, the fragment
        /// ends right after 74.
        /// </summary>
        public void synpred1704_fragment() {  
            Match(input, 73, FOLLOW_73_in_synpred170418232, PHRASE_FOLLOW_73_in_synpred170418232); 
            if (failed) return ;
            PushFollow(FOLLOW_expressionScalar_in_synpred170418234);
            expressionScalar();
            EmanateFollowTokens(-1, this.FOLLOW_expressionScalar_in_synpred170418234, this.PHRASE_FOLLOW_expressionScalar_in_synpred170418234);
            followingStackPointer_--;
            if (failed) return ;
            // Token 74 must come straight after the expressionScalar; nothing else is accepted
            // between them.
            Match(input, 74, FOLLOW_74_in_synpred170418236, PHRASE_FOLLOW_74_in_synpred170418236); 
            if (failed) return ;
            int alt886 = 2;
    						int LA886_1 = input.LA(1);
    						EmanateFollowTokens(-1, (this.suppressEmanateTokens) ? null : this.CHECK_ARRAY_2708, true, (this.suppressEmanateTokens) ? null : this.PHRASE_ARRAY_EMPTY);
    						// Only the two token types 81 and 114 open the optional
    						// referencePartBase; every other lookahead leaves alt886 at 2.
    						if ((LA886_1==81 || LA886_1==114)) {
    							alt886 = 1;
    						} else { if ((this.recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Panic)) {
    								this.ConfirmLookAheadTokens(-1, true);
    							} }
    						switch (alt886) 
    						{
    								case 1 :
    									// referencePartBase gets its own follow set, so a failure
    									// inside it shows up in failed right after the pop.
    									PushFollow(FOLLOW_referencePartBase_in_synpred170418238);
    									referencePartBase();
    									EmanateFollowTokens(-1, this.FOLLOW_referencePartBase_in_synpred170418238, this.PHRASE_FOLLOW_referencePartBase_in_synpred170418238);
    								followingStackPointer_--;
    								if (failed) return ;
    								break;
    						}
        }
        
       
        /// <summary>
        /// Matches 73, an expressionList and 74, with no optional parts. synpred1829_fragment tests
        /// the same sequence, and synpred1831_fragment differs only in taking a single
        /// expressionScalar.
        /// </summary>
        public void synpred1705_fragment() {  
            Match(input, 73, FOLLOW_73_in_synpred170518244, PHRASE_FOLLOW_73_in_synpred170518244); 
            if (failed) return ;
            PushFollow(FOLLOW_expressionList_in_synpred170518246);
            expressionList();
            EmanateFollowTokens(-1, this.FOLLOW_expressionList_in_synpred170518246, this.PHRASE_FOLLOW_expressionList_in_synpred170518246);
            followingStackPointer_--;
            if (failed) return ;
            Match(input, 74, FOLLOW_74_in_synpred170518248, PHRASE_FOLLOW_74_in_synpred170518248); 
            if (failed) return ;
        }
          
       
        /// <summary>
        /// Parses an enclosedSubQuery, passing Comment as its argument, then an optional
        /// referencePartBase. That part is picked by the same 81-or-114 test used in
        /// synpred1704_fragment.
        /// </summary>
        public void synpred1707_fragment() {  
            PushFollow(FOLLOW_enclosedSubQuery_in_synpred170718253);
            enclosedSubQuery(Comment);
            EmanateFollowTokens(-1, this.FOLLOW_enclosedSubQuery_in_synpred170718253, this.PHRASE_FOLLOW_enclosedSubQuery_in_synpred170718253);
            followingStackPointer_--;
            if (failed) return ;
            int alt887 = 2;
    						int LA887_1 = input.LA(1);
    						EmanateFollowTokens(-1, (this.suppressEmanateTokens) ? null : this.CHECK_ARRAY_2709, true, (this.suppressEmanateTokens) ? null : this.PHRASE_ARRAY_EMPTY);
    						// If the subquery is followed by 81 or 114, referencePartBase must
    						// also parse for the fragment to succeed. Otherwise the subquery alone
    						// decides the result.
    						if ((LA887_1==81 || LA887_1==114)) {
    							alt887 = 1;
    						} else { if ((this.recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Panic)) {
    								this.ConfirmLookAheadTokens(-1, true);
    							} }
    						switch (alt887) 
    						{
    								case 1 :
    									PushFollow(FOLLOW_referencePartBase_in_synpred170718256);
    									referencePartBase();
    									EmanateFollowTokens(-1, this.FOLLOW_referencePartBase_in_synpred170718256, this.PHRASE_FOLLOW_referencePartBase_in_synpred170718256);
    								followingStackPointer_--;
    								if (failed) return ;
    								break;
    						}
        }
          
       
        /// <summary>
        /// Succeeds exactly when binaryOperation parses from the current position.
        /// synpred1765_fragment and synpred1767_fragment make the same call with other follow and
        /// phrase arrays.
        /// </summary>
        public void synpred1756_fragment() {  
            PushFollow(FOLLOW_binaryOperation_in_synpred175618791);
            binaryOperation();
            EmanateFollowTokens(-1, this.FOLLOW_binaryOperation_in_synpred175618791, this.PHRASE_FOLLOW_binaryOperation_in_synpred175618791);
            followingStackPointer_--;
            if (failed) return ;
        }
       
        /// <summary>
        /// Checks binaryOperationScalar on its own. synpred1761_fragment repeats the call with
        /// different follow and phrase arrays.
        /// </summary>
        public void synpred1759_fragment() {  
            PushFollow(FOLLOW_binaryOperationScalar_in_synpred175918811);
            binaryOperationScalar();
            EmanateFollowTokens(-1, this.FOLLOW_binaryOperationScalar_in_synpred175918811, this.PHRASE_FOLLOW_binaryOperationScalar_in_synpred175918811);
            followingStackPointer_--;
            if (failed) return ;
        }    
      
        /// <summary>
        /// Same single call as synpred1759_fragment; only the arrays named by the call site differ.
        /// </summary>
        public void synpred1761_fragment() {  
            PushFollow(FOLLOW_binaryOperationScalar_in_synpred176118819);
            binaryOperationScalar();
            EmanateFollowTokens(-1, this.FOLLOW_binaryOperationScalar_in_synpred176118819, this.PHRASE_FOLLOW_binaryOperationScalar_in_synpred176118819);
            followingStackPointer_--;
            if (failed) return ;
        }   
        /// <summary>
        /// Same single binaryOperation call as synpred1756_fragment, under this site's follow
        /// arrays.
        /// </summary>
        public void synpred1765_fragment() {  
            PushFollow(FOLLOW_binaryOperation_in_synpred176518847);
            binaryOperation();
            EmanateFollowTokens(-1, this.FOLLOW_binaryOperation_in_synpred176518847, this.PHRASE_FOLLOW_binaryOperation_in_synpred176518847);
            followingStackPointer_--;
            if (failed) return ;
        }
         
       
        /// <summary>
        /// Another binaryOperation-only check; the follow and phrase arrays are the only difference
        /// from synpred1765_fragment.
        /// </summary>
        public void synpred1767_fragment() {  
            PushFollow(FOLLOW_binaryOperation_in_synpred176718855);
            binaryOperation();
            EmanateFollowTokens(-1, this.FOLLOW_binaryOperation_in_synpred176718855, this.PHRASE_FOLLOW_binaryOperation_in_synpred176718855);
            followingStackPointer_--;
            if (failed) return ;
        }
         
       
        /// <summary>
        /// Parses enclosedSubQuery with RegionEnd as its argument. synpred1830_fragment does the
        /// same with StatementDelimiter, and synpred1707_fragment and synpred4034_fragment do it
        /// with Comment.
        /// </summary>
        public void synpred1828_fragment() {  
            PushFollow(FOLLOW_enclosedSubQuery_in_synpred182819297);
            enclosedSubQuery(RegionEnd);
            EmanateFollowTokens(-1, this.FOLLOW_enclosedSubQuery_in_synpred182819297, this.PHRASE_FOLLOW_enclosedSubQuery_in_synpred182819297);
            followingStackPointer_--;
            if (failed) return ;
        }    
       
        /// <summary>
        /// Same sequence as synpred1705_fragment: 73, an expressionList, then 74. Each step returns
        /// on failure.
        /// </summary>
        public void synpred1829_fragment() {  
            Match(input, 73, FOLLOW_73_in_synpred182919303, PHRASE_FOLLOW_73_in_synpred182919303); 
            if (failed) return ;
            PushFollow(FOLLOW_expressionList_in_synpred182919305);
            expressionList();
            EmanateFollowTokens(-1, this.FOLLOW_expressionList_in_synpred182919305, this.PHRASE_FOLLOW_expressionList_in_synpred182919305);
            followingStackPointer_--;
            if (failed) return ;
            Match(input, 74, FOLLOW_74_in_synpred182919307, PHRASE_FOLLOW_74_in_synpred182919307); 
            if (failed) return ;
        }   
       
        /// <summary>
        /// A required enclosedSubQuery with StatementDelimiter as its argument, and nothing after
        /// it.
        /// </summary>
        public void synpred1830_fragment() {  
            PushFollow(FOLLOW_enclosedSubQuery_in_synpred183019318);
            enclosedSubQuery(StatementDelimiter);
            EmanateFollowTokens(-1, this.FOLLOW_enclosedSubQuery_in_synpred183019318, this.PHRASE_FOLLOW_enclosedSubQuery_in_synpred183019318);
            followingStackPointer_--;
            if (failed) return ;
        }    
       
        /// <summary>
        /// Matches 73, a single expressionScalar, then 74. A list of expressions only passes here
        /// if expressionScalar itself accepts it.
        /// </summary>
        public void synpred1831_fragment() {  
            Match(input, 73, FOLLOW_73_in_synpred183119324, PHRASE_FOLLOW_73_in_synpred183119324); 
            if (failed) return ;
            PushFollow(FOLLOW_expressionScalar_in_synpred183119326);
            expressionScalar();
            EmanateFollowTokens(-1, this.FOLLOW_expressionScalar_in_synpred183119326, this.PHRASE_FOLLOW_expressionScalar_in_synpred183119326);
            followingStackPointer_--;
            if (failed) return ;
            Match(input, 74, FOLLOW_74_in_synpred183119328, PHRASE_FOLLOW_74_in_synpred183119328); 
            if (failed) return ;
        }    
        /// <summary>
        /// Matches an expressionScalar, token 82, a second expressionScalar, then an optional
        /// forLoopStep that is entered only when the next token is 224. With e1 82 e2 224,
        /// forLoopStep runs. With e1 82 e2 followed by any other token, the fragment ends after e2.
        /// </summary>
        public void synpred2568_fragment() {  
            PushFollow(FOLLOW_expressionScalar_in_synpred256825084);
            expressionScalar();
            EmanateFollowTokens(-1, this.FOLLOW_expressionScalar_in_synpred256825084, this.PHRASE_FOLLOW_expressionScalar_in_synpred256825084);
            followingStackPointer_--;
            if (failed) return ;
            Match(input, 82, FOLLOW_82_in_synpred256825086, PHRASE_FOLLOW_82_in_synpred256825086); 
            if (failed) return ;
            PushFollow(FOLLOW_expressionScalar_in_synpred256825088);
            expressionScalar();
            EmanateFollowTokens(-1, this.FOLLOW_expressionScalar_in_synpred256825088, this.PHRASE_FOLLOW_expressionScalar_in_synpred256825088);
            followingStackPointer_--;
            if (failed) return ;
            int alt919 = 2;
    						int LA919_1 = input.LA(1);
    						EmanateFollowTokens(-1, (this.suppressEmanateTokens) ? null : this.CHECK_ARRAY_2710, true, (this.suppressEmanateTokens) ? null : this.PHRASE_ARRAY_EMPTY);
    						// The single type 224 is the only lookahead that opens forLoopStep.
    						if ((LA919_1==224)) {
    							alt919 = 1;
    						} else { if ((this.recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Panic)) {
    								this.ConfirmLookAheadTokens(-1, true);
    							} }
    						switch (alt919) 
    						{
    								case 1 :
    									PushFollow(FOLLOW_forLoopStep_in_synpred256825090);
    									forLoopStep();
    									EmanateFollowTokens(-1, this.FOLLOW_forLoopStep_in_synpred256825090, this.PHRASE_FOLLOW_forLoopStep_in_synpred256825090);
    								followingStackPointer_--;
    								if (failed) return ;
    								break;
    						}
        }    
       
        /// <summary>
        /// compositeName followed directly by cursorArguments; both are required. A failure in
        /// compositeName ends the method before cursorArguments is tried.
        /// </summary>
        public void synpred2569_fragment() {  
            PushFollow(FOLLOW_compositeName_in_synpred256925096);
            compositeName();
            EmanateFollowTokens(-1, this.FOLLOW_compositeName_in_synpred256925096, this.PHRASE_FOLLOW_compositeName_in_synpred256925096);
            followingStackPointer_--;
            if (failed) return ;
            PushFollow(FOLLOW_cursorArguments_in_synpred256925098);
            cursorArguments();
            EmanateFollowTokens(-1, this.FOLLOW_cursorArguments_in_synpred256925098, this.PHRASE_FOLLOW_cursorArguments_in_synpred256925098);
            followingStackPointer_--;
            if (failed) return ;
        }   
       
        /// <summary>
        /// Succeeds exactly when forLoopQuery parses from here.
        /// </summary>
        public void synpred2570_fragment() {  
            PushFollow(FOLLOW_forLoopQuery_in_synpred257025103);
            forLoopQuery();
            EmanateFollowTokens(-1, this.FOLLOW_forLoopQuery_in_synpred257025103, this.PHRASE_FOLLOW_forLoopQuery_in_synpred257025103);
            followingStackPointer_--;
            if (failed) return ;
        }    
        /// <summary>
        /// Matches 915 and 73, a cteQuery, then 74. Each step returns on failure, so later tokens
        /// are not looked at.
        /// </summary>
        public void synpred2617_fragment() {  
            Match(input, 915, FOLLOW_915_in_synpred261725889, PHRASE_FOLLOW_915_in_synpred261725889);  if (failed) return ;
            Match(input, 73, FOLLOW_73_in_synpred261725891, PHRASE_FOLLOW_73_in_synpred261725891); 
            if (failed) return ;
            PushFollow(FOLLOW_cteQuery_in_synpred261725893);
            cteQuery();
            EmanateFollowTokens(-1, this.FOLLOW_cteQuery_in_synpred261725893, this.PHRASE_FOLLOW_cteQuery_in_synpred261725893);
            followingStackPointer_--;
            if (failed) return ;
            Match(input, 74, FOLLOW_74_in_synpred261725895, PHRASE_FOLLOW_74_in_synpred261725895); 
            if (failed) return ;
        }
         
       
        /// <summary>
        /// performQuery followed by an optional queryTail. The queryTail is entered only when the
        /// next token is one of eight listed types: 446, 495, 507, 622, 754, 873, 888 or 1351.
        /// </summary>
        public void synpred2619_fragment() {  
            PushFollow(FOLLOW_performQuery_in_synpred261925900);
            performQuery();
            EmanateFollowTokens(-1, this.FOLLOW_performQuery_in_synpred261925900, this.PHRASE_FOLLOW_performQuery_in_synpred261925900);
            followingStackPointer_--;
            if (failed) return ;
            int alt926 = 2;
    						int LA926_1 = input.LA(1);
    						// Unlike most decisions here, this one passes a non-empty phrase
    						// array, PHRASE_ARRAY_942, whenever tokens are not suppressed.
    						EmanateFollowTokens(-1, (this.suppressEmanateTokens) ? null : this.CHECK_ARRAY_2711, true, (this.suppressEmanateTokens) ? null : this.PHRASE_ARRAY_942);
    						if ((LA926_1==446||LA926_1==495||LA926_1==507||LA926_1==622||LA926_1==754||LA926_1==873||LA926_1==888||LA926_1==1351)) {
    							alt926 = 1;
    						} else { if ((this.recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Panic)) {
    								this.ConfirmLookAheadTokens(-1, true);
    							} }
    						switch (alt926) 
    						{
    								case 1 :
    									PushFollow(FOLLOW_queryTail_in_synpred261925902);
    									queryTail();
    									EmanateFollowTokens(-1, this.FOLLOW_queryTail_in_synpred261925902, this.PHRASE_FOLLOW_queryTail_in_synpred261925902);
    								followingStackPointer_--;
    								if (failed) return ;
    								break;
    						}
        }   
       
        /// <summary>
        /// Succeeds exactly when raiseLevel parses from here.
        /// </summary>
        public void synpred2626_fragment() {  
            PushFollow(FOLLOW_raiseLevel_in_synpred262626023);
            raiseLevel();
            EmanateFollowTokens(-1, this.FOLLOW_raiseLevel_in_synpred262626023, this.PHRASE_FOLLOW_raiseLevel_in_synpred262626023);
            followingStackPointer_--;
            if (failed) return ;
        }
         
        /// <summary>
        /// A single ruleActionSingle with no surrounding tokens. synpred3623_fragment handles the
        /// form wrapped in 73 and 74.
        /// </summary>
        public void synpred3621_fragment() {
            PushFollow(FOLLOW_ruleActionSingle_in_synpred362134755);
            ruleActionSingle();
            EmanateFollowTokens(-1, this.FOLLOW_ruleActionSingle_in_synpred362134755, this.PHRASE_FOLLOW_ruleActionSingle_in_synpred362134755);
            followingStackPointer_--;
            if (failed) return ;
        }  
       
        /// <summary>
        /// Matches 73, one ruleActionSingle, then zero or more pairs of statementDelimiter and
        /// ruleActionSingle, then 74.
        /// </summary>
        public void synpred3623_fragment() {  
            Match(input, 73, FOLLOW_73_in_synpred362334760, PHRASE_FOLLOW_73_in_synpred362334760); 
            if (failed) return ;
            PushFollow(FOLLOW_ruleActionSingle_in_synpred362334762);
            ruleActionSingle();
            EmanateFollowTokens(-1, this.FOLLOW_ruleActionSingle_in_synpred362334762, this.PHRASE_FOLLOW_ruleActionSingle_in_synpred362334762);
            followingStackPointer_--;
            if (failed) return ;
            // The loop has no counter. It ends only when the next token is not StatementDelimiter,
            // or by returning when a delimiter or an action fails.
            do 
            {
                int alt883 = 2;
                int LA883_0 = input.LA(1);
                EmanateFollowTokens(-1, (this.suppressEmanateTokens) ? null : this.CHECK_ARRAY_2712, true, (this.suppressEmanateTokens) ? null : this.PHRASE_ARRAY_EMPTY);
                // Uses the named StatementDelimiter type. For 73 A d B 74, where d is that type,
                // the first pass sees d and parses d then B; the second pass sees 74 and breaks.
                if ((LA883_0==StatementDelimiter)) {
                    alt883 = 1;
                }
                else if ((this.recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Panic)) {
                    this.ConfirmLookAheadTokens(-1, true);
                }
    
                // Breaking here, before any call, leaves the non-delimiter token in place for the
                // closing Match.
                if (alt883 != 1) break;

    			    PushFollow(FOLLOW_statementDelimiter_in_synpred362334765);
    			    statementDelimiter();
    			    EmanateFollowTokens(-1, this.FOLLOW_statementDelimiter_in_synpred362334765, this.PHRASE_FOLLOW_statementDelimiter_in_synpred362334765);
    			    followingStackPointer_--;
    			    if (failed) return ;

                // A delimiter is always followed by a ruleActionSingle call; the loop never
                // matches a delimiter on its own.
                PushFollow(FOLLOW_ruleActionSingle_in_synpred362334767);
                ruleActionSingle();
                EmanateFollowTokens(-1, this.FOLLOW_ruleActionSingle_in_synpred362334767, this.PHRASE_FOLLOW_ruleActionSingle_in_synpred362334767);
                followingStackPointer_--;
                if (failed) return ;
            } while (true);

            // Reached only through the break, so the token tested here is the one that stopped the
            // loop.
            Match(input, 74, FOLLOW_74_in_synpred362334771, PHRASE_FOLLOW_74_in_synpred362334771); 
        }  
        
          
        /// <summary>
        /// An optional token 1130, then a required valuesRow. Both 1130 v and v alone get past the
        /// first part, so valuesRow decides the result.
        /// </summary>
        public void synpred4033_fragment() {  
            int alt936 = 2;
    		int LA936_2 = input.LA(1);
    		EmanateFollowTokens(-1, (this.suppressEmanateTokens) ? null : this.CHECK_ARRAY_2713, true, (this.suppressEmanateTokens) ? null : this.PHRASE_ARRAY_EMPTY);
    		if ((LA936_2==1130)) {
    			alt936 = 1;
    		}
    		else if ((this.recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Panic)) {
    			this.ConfirmLookAheadTokens(-1, true);
    		}
    		switch (alt936) 
    		{
    		    case 1 :
    		        {
    		        // The token was only peeked at by LA(1); this Match consumes it.
    		        Match(input, 1130, FOLLOW_1130_in_synpred403339712, PHRASE_FOLLOW_1130_in_synpred403339712);  if (failed) return ;
    		        }
    		        break;
    		}
                // valuesRow runs on both paths, after the optional token when it was present.
                PushFollow(FOLLOW_valuesRow_in_synpred403339715);
                valuesRow();
                EmanateFollowTokens(-1, this.FOLLOW_valuesRow_in_synpred403339715, this.PHRASE_FOLLOW_valuesRow_in_synpred403339715);
            	followingStackPointer_--;
            if (failed) return ;
        }
         
       
        /// <summary>
        /// Same enclosedSubQuery check with Comment as synpred1707_fragment, but without the
        /// optional reference part after it.
        /// </summary>
        public void synpred4034_fragment() {  
            PushFollow(FOLLOW_enclosedSubQuery_in_synpred403439719);
            enclosedSubQuery(Comment);
            EmanateFollowTokens(-1, this.FOLLOW_enclosedSubQuery_in_synpred403439719, this.PHRASE_FOLLOW_enclosedSubQuery_in_synpred403439719);
            followingStackPointer_--;
            if (failed) return ;
        }   
        
        
        /// <summary>
        /// Succeeds exactly when intoClause parses from the current position.
        /// </summary>
        public void synpred4085_fragment() {  
            PushFollow(FOLLOW_intoClause_in_synpred408540256);
            intoClause();
            EmanateFollowTokens(-1, this.FOLLOW_intoClause_in_synpred408540256, this.PHRASE_FOLLOW_intoClause_in_synpred408540256);
            followingStackPointer_--;
            if (failed) return ;
        }
    }
}
