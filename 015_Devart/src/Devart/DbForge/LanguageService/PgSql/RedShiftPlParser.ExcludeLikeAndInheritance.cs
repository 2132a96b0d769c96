/*
 * Recursive-descent rule methods of the parser cover an exclusion element list, per-column index
 * options, a LIKE source table with its option clauses, table attributes, an inheritance clause
 * with its parent table list, and a table access method. Each method looks at one token with
 * input.LA(1), picks an alternative, and then consumes tokens with Match or NextToken or calls
 * sub-rules. The shared failed flag is tested after every match and sub-rule call, and the method
 * returns at once when it is set, so a failure deep in a nested rule unwinds every caller.
 * Formatting and stack hooks run only when backtracking is 0. Every method's finally block clears
 * synpredHelper at that level under grammar-analysis recovery.
 */
namespace Devart.DbForge.LanguageService.PgSql {
	using Antlr.Runtime;
	using Antlr.Runtime.Tree;
	using Devart.DbForge.SyntaxErrorRecoveryHelper;
	using Devart.DbForge.SyntaxErrorRecoveryHelper.PgSql;

	public partial class RedShiftPlParser : PgSqlParserBase {
		#region excludeElements
		/// <summary>
		/// Requires token 73, at least one excludeElement, then any number of further elements each
		/// preceded by token 77, and finally token 74. For example, 73 e 77 e 77 e 74 parses three
		/// elements, while 73 74 fails on the first excludeElement because the list cannot be
		/// empty.
		/// </summary>
		public void excludeElements() {
			
			try {
				{
				Match(input,73,FOLLOW_73_in_excludeElements9326,PHRASE_FOLLOW_73_in_excludeElements9326); if (failed) return ;
				// PushFollow before a sub-rule and followingStackPointer_-- after it keep the
				// follow stack balanced. The decrement comes before the failed check, so the stack
				// is popped even when the sub-rule failed.
				PushFollow(FOLLOW_excludeElement_in_excludeElements9328);
				excludeElement();
				EmanateFollowTokens(-1,FOLLOW_excludeElement_in_excludeElements9328,PHRASE_FOLLOW_excludeElement_in_excludeElements9328);
				followingStackPointer_--;
				if (failed) return ;
				do {
					// alt384 starts at 2, the exit value, and only a lookahead of token 77 changes
					// it to 1. Under grammar-analysis recovery, ConfirmLookAheadTokens(-1, true)
					// is called on the path where the loop is about to end.
					int alt384 = 2;
					int LA384_0 = input.LA(1);
					// When suppressEmanateTokens is set, the check and phrase arrays are replaced
					// with null before being passed on.
					EmanateFollowTokens(-1,suppressEmanateTokens ? null : CHECK_ARRAY_560,true,suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
					if ( (LA384_0==77) ) {
						alt384 = 1;
					}
					else if ( recoveryMode == SyntaxErrorRecoveryMode.BasedOnGrammarAnalysis ) {
						ConfirmLookAheadTokens(-1, true);
					}
		
					switch (alt384) {
					case 1 :
						{
						Match(input,77,FOLLOW_77_in_excludeElements9331,PHRASE_FOLLOW_77_in_excludeElements9331); if (failed) return ;
						PushFollow(FOLLOW_excludeElement_in_excludeElements9333);
						excludeElement();
						EmanateFollowTokens(-1,FOLLOW_excludeElement_in_excludeElements9333,PHRASE_FOLLOW_excludeElement_in_excludeElements9333);
						followingStackPointer_--;
						if (failed) return ;
						}
						break;
		
					default:
						// The loop ends only through this goto or through a return. Case 1 returns
						// whenever failed is set, so the while condition is always true when it is
						// reached.
						goto loop384;
					}
				} while( !failed );
				loop384:
					{ }
		
				// The closing token is matched only after the loop has seen a lookahead other than
				// 77.
				Match(input,74,FOLLOW_74_in_excludeElements9337,PHRASE_FOLLOW_74_in_excludeElements9337); if (failed) return ;
				}
		
			}
			catch (RecognitionException re) {
				// A thrown RecognitionException is reported and the input is resynchronised here,
				// so it never reaches the caller. The method then returns normally, and the
				// caller's own failed check decides whether to go on.
				ReportError(re);
				Recover(input,re);
			}
			finally {
				// The finally block also runs on the early returns taken when failed is set.
				// synpredHelper is cleared only at the outermost, non-backtracking level.
				if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.BasedOnGrammarAnalysis ) {
					
					synpredHelper.Clear(backtracking);
				}
			}
			return ;
		}
		#endregion
		#region excludeElement
		/// <summary>
		/// Parses expression, indexColumnOptions, token 1403 and excludeElementOperator, in that
		/// fixed order and all required. A failure in any part returns at once and leaves the later
		/// parts unparsed.
		/// </summary>
		public void excludeElement() {
			
			try {
				{
				PushFollow(FOLLOW_expression_in_excludeElement9348);
				expression();
				EmanateFollowTokens(-1,FOLLOW_expression_in_excludeElement9348,PHRASE_FOLLOW_expression_in_excludeElement9348);
				followingStackPointer_--;
				if (failed) return ;
				PushFollow(FOLLOW_indexColumnOptions_in_excludeElement9350);
				indexColumnOptions();
				EmanateFollowTokens(-1,FOLLOW_indexColumnOptions_in_excludeElement9350,PHRASE_FOLLOW_indexColumnOptions_in_excludeElement9350);
				followingStackPointer_--;
				if (failed) return ;
				Match(input,1403,FOLLOW_1403_in_excludeElement9352,PHRASE_FOLLOW_1403_in_excludeElement9352); if (failed) return ;
				PushFollow(FOLLOW_excludeElementOperator_in_excludeElement9354);
				excludeElementOperator();
				EmanateFollowTokens(-1,FOLLOW_excludeElementOperator_in_excludeElement9354,PHRASE_FOLLOW_excludeElementOperator_in_excludeElement9354);
				followingStackPointer_--;
				if (failed) return ;
				}
		
			}
			catch (RecognitionException re) {
				ReportError(re);
				Recover(input,re);
			}
			finally {
				if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.BasedOnGrammarAnalysis ) {
					
					synpredHelper.Clear(backtracking);
				}
			}
			return ;
		}
		#endregion
		#region excludeElementOperator
		/// <summary>
		/// Picks between two alternatives using a single token. PostgreCustomOperator or any token
		/// in the listed operator ranges selects the plain operator base, and token 883 selects the
		/// wrapped form.
		/// </summary>
		public void excludeElementOperator() {
			
			try {
				int alt386 = 2;
				int LA386_0 = input.LA(1);
				EmanateFollowTokens(-1,suppressEmanateTokens ? null : CHECK_ARRAY_561,true,suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
				// This set is the entry set of excludeElementOperatorBase plus
				// PostgreCustomOperator. As a result, every token accepted here by alternative 1
				// is accepted there by one of its two branches.
				if ( (LA386_0==PostgreCustomOperator || (LA386_0 >= 58 && LA386_0 <= 60) || (LA386_0 >= 70 && LA386_0 <= 72) || LA386_0==87 || (LA386_0 >= 90 && LA386_0 <= 98) || (LA386_0 >= 100 && LA386_0 <= 108) || (LA386_0 >= 111 && LA386_0 <= 113) || LA386_0==1437 || LA386_0==1439 || (LA386_0 >= 1442 && LA386_0 <= 1444)) ) {
					alt386 = 1;
				}
				else if ( (LA386_0==883) ) {
					alt386 = 2;
				}
				else {
					// When no alternative matches, the exception is built but not thrown. It is
					// handed to ProcessSyntaxError, and the method returns without consuming any
					// token.
					NoViableAltException nvae_d386s0 =
						new NoViableAltException("", 369, 0, input);
		
					ConfirmLookAheadTokens(-1, false);
					ProcessSyntaxError(nvae_d386s0);
					return ;
				}
		
				switch (alt386) {
				case 1 :
					{
					PushFollow(FOLLOW_excludeElementOperatorBase_in_excludeElementOperator9365);
					excludeElementOperatorBase();
					EmanateFollowTokens(-1,FOLLOW_excludeElementOperatorBase_in_excludeElementOperator9365,PHRASE_FOLLOW_excludeElementOperatorBase_in_excludeElementOperator9365);
					followingStackPointer_--;
					if (failed) return ;
					}
					break;
				case 2 :
					{
					// In the wrapped form, token 883 and token 73 come first, then an optional
					// Identifier followed by token 81, then the operator base and a closing token
					// 74. For example, 883 73 Identifier 81 PostgreCustomOperator 74 takes the
					// prefix, and 883 73 PostgreCustomOperator 74 skips it.
					Match(input,883,FOLLOW_883_in_excludeElementOperator9370,PHRASE_FOLLOW_883_in_excludeElementOperator9370); if (failed) return ;
					Match(input,73,FOLLOW_73_in_excludeElementOperator9372,PHRASE_FOLLOW_73_in_excludeElementOperator9372); if (failed) return ;
					int alt385 = 2;
					int LA385_0 = input.LA(1);
					EmanateFollowTokens(-1,suppressEmanateTokens ? null : CHECK_ARRAY_562,true,suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
					// The lookahead type is compared with the value returned by MetaIdentifier(1,
					// CHECK_ARRAY_563). The optional prefix is taken only when the two are equal.
					if ( (LA385_0==MetaIdentifier(1, CHECK_ARRAY_563)) ) {
						alt385 = 1;
					}
					else if ( recoveryMode == SyntaxErrorRecoveryMode.BasedOnGrammarAnalysis ) {
						ConfirmLookAheadTokens(-1, true);
					}
					switch (alt385) {
						case 1 :
							{
							Match(input,Identifier,FOLLOW_Identifier_in_excludeElementOperator9375,PHRASE_FOLLOW_Identifier_in_excludeElementOperator9375); if (failed) return ;
							Match(input,81,FOLLOW_81_in_excludeElementOperator9377,PHRASE_FOLLOW_81_in_excludeElementOperator9377); if (failed) return ;
							}
							break;
		
					}
		
					PushFollow(FOLLOW_excludeElementOperatorBase_in_excludeElementOperator9381);
					excludeElementOperatorBase();
					EmanateFollowTokens(-1,FOLLOW_excludeElementOperatorBase_in_excludeElementOperator9381,PHRASE_FOLLOW_excludeElementOperatorBase_in_excludeElementOperator9381);
					followingStackPointer_--;
					if (failed) return ;
					Match(input,74,FOLLOW_74_in_excludeElementOperator9383,PHRASE_FOLLOW_74_in_excludeElementOperator9383); if (failed) return ;
					}
					break;
		
				}
			}
			catch (RecognitionException re) {
				ReportError(re);
				Recover(input,re);
			}
			finally {
				if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.BasedOnGrammarAnalysis ) {
					
					synpredHelper.Clear(backtracking);
				}
			}
			return ;
		}
		#endregion
		#region excludeElementOperatorBase
		/// <summary>
		/// Its two alternatives have disjoint sets. PostgreCustomOperator is consumed directly, and
		/// every listed operator range is handed to comparisonOperatorBase.
		/// </summary>
		public void excludeElementOperatorBase() {
			
			try {
				int alt387 = 2;
				int LA387_0 = input.LA(1);
				EmanateFollowTokens(-1,suppressEmanateTokens ? null : CHECK_ARRAY_564,true,suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
				if ( ((LA387_0 >= 58 && LA387_0 <= 60) || (LA387_0 >= 70 && LA387_0 <= 72) || LA387_0==87 || (LA387_0 >= 90 && LA387_0 <= 98) || (LA387_0 >= 100 && LA387_0 <= 108) || (LA387_0 >= 111 && LA387_0 <= 113) || LA387_0==1437 || LA387_0==1439 || (LA387_0 >= 1442 && LA387_0 <= 1444)) ) {
					alt387 = 1;
				}
				else if ( (LA387_0==PostgreCustomOperator) ) {
					alt387 = 2;
				}
				else {
					// A token outside both sets is reported through ProcessSyntaxError instead of
					// being thrown, so the catch block below is not used for this case.
					NoViableAltException nvae_d387s0 =
						new NoViableAltException("", 370, 0, input);
		
					ConfirmLookAheadTokens(-1, false);
					ProcessSyntaxError(nvae_d387s0);
					return ;
				}
		
				switch (alt387) {
				case 1 :
					{
					PushFollow(FOLLOW_comparisonOperatorBase_in_excludeElementOperatorBase9394);
					comparisonOperatorBase();
					EmanateFollowTokens(-1,FOLLOW_comparisonOperatorBase_in_excludeElementOperatorBase9394,PHRASE_FOLLOW_comparisonOperatorBase_in_excludeElementOperatorBase9394);
					followingStackPointer_--;
					if (failed) return ;
					}
					break;
				case 2 :
					{
					Match(input,PostgreCustomOperator,FOLLOW_PostgreCustomOperator_in_excludeElementOperatorBase9399,PHRASE_FOLLOW_PostgreCustomOperator_in_excludeElementOperatorBase9399); if (failed) return ;
					}
					break;
		
				}
			}
			catch (RecognitionException re) {
				ReportError(re);
				Recover(input,re);
			}
			finally {
				if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.BasedOnGrammarAnalysis ) {
					
					synpredHelper.Clear(backtracking);
				}
			}
			return ;
		}
		#endregion
		#region indexColumnOptions
		/// <summary>
		/// Four independent optional parts, in a fixed order: collation when the lookahead is 268,
		/// opclass when it equals the MetaIdentifier result, sortOrder on 167 or 385, and
		/// nullsPosition on 862. For example, a lookahead of 862 skips the first three parts and
		/// parses only nullsPosition. An empty option list is valid, because every part can be
		/// skipped.
		/// </summary>
		public void indexColumnOptions() {
			// This is called before any token is consumed. It passes 1 and the types 167, 385 and
			// 862, which are the same types tested below for sortOrder and nullsPosition.
			AddExpectedKeywords(1, new int[]{167, 385, 862});
			try {
				{
				int alt388 = 2;
				int LA388_0 = input.LA(1);
				EmanateFollowTokens(-1,suppressEmanateTokens ? null : CHECK_ARRAY_565,true,suppressEmanateTokens ? null : PHRASE_ARRAY_235);
				if ( (LA388_0==268) ) {
					alt388 = 1;
				}
				else if ( recoveryMode == SyntaxErrorRecoveryMode.BasedOnGrammarAnalysis ) {
					ConfirmLookAheadTokens(-1, true);
				}
				switch (alt388) {
					case 1 :
						{
						PushFollow(FOLLOW_collation_in_indexColumnOptions9416);
						collation();
						EmanateFollowTokens(-1,FOLLOW_collation_in_indexColumnOptions9416,PHRASE_FOLLOW_collation_in_indexColumnOptions9416);
						followingStackPointer_--;
						if (failed) return ;
						}
						break;
		
				}
		
				// Each optional part reads input.LA(1) again, because the previous part may have
				// consumed tokens.
				int alt389 = 2;
				int LA389_0 = input.LA(1);
				EmanateFollowTokens(-1,suppressEmanateTokens ? null : CHECK_ARRAY_566,true,suppressEmanateTokens ? null : PHRASE_ARRAY_236);
				if ( (LA389_0==MetaIdentifier(1, CHECK_ARRAY_567)) ) {
					alt389 = 1;
				}
				else if ( recoveryMode == SyntaxErrorRecoveryMode.BasedOnGrammarAnalysis ) {
					ConfirmLookAheadTokens(-1, true);
				}
				switch (alt389) {
					case 1 :
						{
						PushFollow(FOLLOW_opclass_in_indexColumnOptions9419);
						opclass();
						EmanateFollowTokens(-1,FOLLOW_opclass_in_indexColumnOptions9419,PHRASE_FOLLOW_opclass_in_indexColumnOptions9419);
						followingStackPointer_--;
						if (failed) return ;
						}
						break;
		
				}
		
				int alt390 = 2;
				int LA390_0 = input.LA(1);
				EmanateFollowTokens(-1,suppressEmanateTokens ? null : CHECK_ARRAY_568,true,suppressEmanateTokens ? null : PHRASE_ARRAY_237);
				// Either of two token types opens sortOrder, and the choice between them is left
				// to sortOrder itself.
				if ( (LA390_0==167 || LA390_0==385) ) {
					alt390 = 1;
				}
				else if ( recoveryMode == SyntaxErrorRecoveryMode.BasedOnGrammarAnalysis ) {
					ConfirmLookAheadTokens(-1, true);
				}
				switch (alt390) {
					case 1 :
						{
						PushFollow(FOLLOW_sortOrder_in_indexColumnOptions9422);
						sortOrder();
						EmanateFollowTokens(-1,FOLLOW_sortOrder_in_indexColumnOptions9422,PHRASE_FOLLOW_sortOrder_in_indexColumnOptions9422);
						followingStackPointer_--;
						if (failed) return ;
						}
						break;
		
				}
		
				int alt391 = 2;
				int LA391_0 = input.LA(1);
				EmanateFollowTokens(-1,suppressEmanateTokens ? null : CHECK_ARRAY_569,true,suppressEmanateTokens ? null : PHRASE_ARRAY_238);
				if ( (LA391_0==862) ) {
					alt391 = 1;
				}
				else if ( recoveryMode == SyntaxErrorRecoveryMode.BasedOnGrammarAnalysis ) {
					ConfirmLookAheadTokens(-1, true);
				}
				switch (alt391) {
					case 1 :
						{
						PushFollow(FOLLOW_nullsPosition_in_indexColumnOptions9425);
						nullsPosition();
						EmanateFollowTokens(-1,FOLLOW_nullsPosition_in_indexColumnOptions9425,PHRASE_FOLLOW_nullsPosition_in_indexColumnOptions9425);
						followingStackPointer_--;
						if (failed) return ;
						}
						break;
		
				}
		
				}
		
			}
			catch (RecognitionException re) {
				ReportError(re);
				Recover(input,re);
			}
			finally {
				if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.BasedOnGrammarAnalysis ) {
					
					synpredHelper.Clear(backtracking);
				}
			}
			return ;
		}
		#endregion
		#region opclass
		/// <summary>
		/// Delegates entirely to compositeName, so any name form that compositeName accepts is
		/// accepted as an operator class.
		/// </summary>
		public void opclass() {
			
			try {
				{
				PushFollow(FOLLOW_compositeName_in_opclass9437);
				compositeName();
				EmanateFollowTokens(-1,FOLLOW_compositeName_in_opclass9437,PHRASE_FOLLOW_compositeName_in_opclass9437);
				followingStackPointer_--;
				if (failed) return ;
				}
		
			}
			catch (RecognitionException re) {
				ReportError(re);
				Recover(input,re);
			}
			finally {
				if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.BasedOnGrammarAnalysis ) {
					
					synpredHelper.Clear(backtracking);
				}
			}
			return ;
		}
		#endregion
		#region likeSourceTable
		/// <summary>
		/// Requires token 753 and a schemaObjectName, then parses zero or more likeOptions for as
		/// long as the lookahead is 449 or 579. Unlike the exclusion list, an option list of zero
		/// items is allowed here.
		/// </summary>
		public void likeSourceTable() {
			
			try {
				{
				Match(input,753,FOLLOW_753_in_likeSourceTable9448,PHRASE_FOLLOW_753_in_likeSourceTable9448); if (failed) return ;
				PushFollow(FOLLOW_schemaObjectName_in_likeSourceTable9450);
				schemaObjectName();
				EmanateFollowTokens(-1,FOLLOW_schemaObjectName_in_likeSourceTable9450,PHRASE_FOLLOW_schemaObjectName_in_likeSourceTable9450);
				followingStackPointer_--;
				if (failed) return ;
		
				// AddStackColumn runs after the source name is parsed and before any option. It
				// runs only on a non-backtracking pass, so speculative parses leave that state
				// unchanged.
				if ( backtracking==0 ) {AddStackColumn();};
				do {
					int alt392 = 2;
					int LA392_0 = input.LA(1);
					EmanateFollowTokens(-1,suppressEmanateTokens ? null : CHECK_ARRAY_570,true,suppressEmanateTokens ? null : PHRASE_ARRAY_239);
					// This test uses the same two types that likeOptions checks for its first
					// token. The loop therefore enters only when likeOptions will accept that
					// token.
					if ( (LA392_0==449 || LA392_0==579) ) {
						alt392 = 1;
					}
					else if ( recoveryMode == SyntaxErrorRecoveryMode.BasedOnGrammarAnalysis ) {
						ConfirmLookAheadTokens(-1, true);
					}
		
					switch (alt392) {
					case 1 :
						{
						PushFollow(FOLLOW_likeOptions_in_likeSourceTable9454);
						likeOptions();
						EmanateFollowTokens(-1,FOLLOW_likeOptions_in_likeSourceTable9454,PHRASE_FOLLOW_likeOptions_in_likeSourceTable9454);
						followingStackPointer_--;
						if (failed) return ;
						}
						break;
		
					default:
						goto loop392;
					}
				} while( !failed );
				loop392:
					{ }
		
				}
		
			}
			catch (RecognitionException re) {
				ReportError(re);
				Recover(input,re);
			}
			finally {
				if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.BasedOnGrammarAnalysis ) {
					
					synpredHelper.Clear(backtracking);
				}
			}
			return ;
		}
		#endregion
		#region likeOptions
		/// <summary>
		/// Consumes one token of type 449 or 579 and then exactly one likeOption.
		/// </summary>
		public void likeOptions() {
			
			try {
				{
				if ( input.LA(1)==449||input.LA(1)==579 ) {
					EmanateFollowTokens(1,FOLLOW_set_in_likeOptions9466,PHRASE_FOLLOW_set_in_likeOptions9466);
					// NextToken consumes the set token, and the two flags are then reset. Any
					// errorRecovery or failed state left by an earlier recovery is cleared once a
					// token has matched.
					NextToken(CHECK_ARRAY_571);
					errorRecovery=false;failed=false;
				}
				else {
					// A token outside the set is reported through ProcessSyntaxError and the
					// method returns. Because the exception is never thrown, the catch block does
					// not run for this case.
					MismatchedSetException mse = new MismatchedSetException(null,input);
					ProcessSyntaxError(mse);
					return ;
				}
		
				PushFollow(FOLLOW_likeOption_in_likeOptions9474);
				likeOption();
				EmanateFollowTokens(-1,FOLLOW_likeOption_in_likeOptions9474,PHRASE_FOLLOW_likeOption_in_likeOptions9474);
				followingStackPointer_--;
				if (failed) return ;
				}
		
			}
			catch (RecognitionException re) {
				ReportError(re);
				Recover(input,re);
			}
			finally {
				if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.BasedOnGrammarAnalysis ) {
					
					synpredHelper.Clear(backtracking);
				}
			}
			return ;
		}
		#endregion
		#region likeOption_PgSqlBase
		/// <summary>
		/// Accepts exactly one token whose type is one of six listed values, consuming it with
		/// NextToken. Any other type is reported as a mismatched set, without consuming a token.
		/// </summary>
		public void likeOption_PgSqlBase() {
			
			try {
				{
				if ( input.LA(1)==134 || input.LA(1)==275 || input.LA(1)==295 || input.LA(1)==371||input.LA(1)==586 || input.LA(1)==1220 ) {
					EmanateFollowTokens(1,FOLLOW_set_in_likeOption_PgSqlBase0,PHRASE_FOLLOW_set_in_likeOption_PgSqlBase0);
					NextToken(CHECK_ARRAY_572);
					errorRecovery=false;failed=false;
				}
				else {
					MismatchedSetException mse = new MismatchedSetException(null,input);
					ProcessSyntaxError(mse);
					return ;
				}
		
				}
		
			}
			catch (RecognitionException re) {
				ReportError(re);
				Recover(input,re);
			}
			finally {
				if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.BasedOnGrammarAnalysis ) {
					
					synpredHelper.Clear(backtracking);
				}
			}
			return ;
		}
		#endregion
		#region tableAttributes_PgSqlBase
		/// <summary>
		/// An optional tablePartition is parsed when the lookahead is 908, followed by
		/// createTableAsAttributes, which is always required. With any other lookahead, the
		/// partition part is skipped and parsing goes straight to the attributes.
		/// </summary>
		public void tableAttributes_PgSqlBase() {
			
			try {
				{
				int alt393 = 2;
				int LA393_0 = input.LA(1);
				EmanateFollowTokens(-1,suppressEmanateTokens ? null : CHECK_ARRAY_573,true,suppressEmanateTokens ? null : PHRASE_ARRAY_240);
				if ( (LA393_0==908) ) {
					alt393 = 1;
				}
				else if ( recoveryMode == SyntaxErrorRecoveryMode.BasedOnGrammarAnalysis ) {
					ConfirmLookAheadTokens(-1, true);
				}
				switch (alt393) {
					case 1 :
						{
						PushFollow(FOLLOW_tablePartition_in_tableAttributes_PgSqlBase9521);
						tablePartition();
						EmanateFollowTokens(-1,FOLLOW_tablePartition_in_tableAttributes_PgSqlBase9521,PHRASE_FOLLOW_tablePartition_in_tableAttributes_PgSqlBase9521);
						followingStackPointer_--;
						if (failed) return ;
						}
						break;
		
				}
		
				// This call runs whether or not the partition part was taken. Only a failure
				// inside tablePartition stops it, through the earlier return.
				PushFollow(FOLLOW_createTableAsAttributes_in_tableAttributes_PgSqlBase9524);
				createTableAsAttributes();
				EmanateFollowTokens(-1,FOLLOW_createTableAsAttributes_in_tableAttributes_PgSqlBase9524,PHRASE_FOLLOW_createTableAsAttributes_in_tableAttributes_PgSqlBase9524);
				followingStackPointer_--;
				if (failed) return ;
				}
		
			}
			catch (RecognitionException re) {
				ReportError(re);
				Recover(input,re);
			}
			finally {
				if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.BasedOnGrammarAnalysis ) {
					
					synpredHelper.Clear(backtracking);
				}
			}
			return ;
		}
		#endregion
		#region tableInheritance
		/// <summary>
		/// Parses token 595, token 73, parentTables and token 74. The formatting hooks run in the
		/// order StartFormatInheritsClause(true), StartFormatInheritsClause(false) and
		/// EndFormatInheritsClause.
		/// </summary>
		public void tableInheritance() {
			// This first call sits before the try block and is not guarded by backtracking, so it
			// runs on speculative passes too.
			StartFormatInheritsClause(true);
			try {
				{
				Match(input,595,FOLLOW_595_in_tableInheritance9547,PHRASE_FOLLOW_595_in_tableInheritance9547); if (failed) return ;
				// The second call runs only after token 595 has matched on a real pass.
				if ( backtracking==0 ) {StartFormatInheritsClause(false);};
				Match(input,73,FOLLOW_73_in_tableInheritance9551,PHRASE_FOLLOW_73_in_tableInheritance9551); if (failed) return ;
				PushFollow(FOLLOW_parentTables_in_tableInheritance9553);
				parentTables();
				EmanateFollowTokens(-1,FOLLOW_parentTables_in_tableInheritance9553,PHRASE_FOLLOW_parentTables_in_tableInheritance9553);
				followingStackPointer_--;
				if (failed) return ;
				Match(input,74,FOLLOW_74_in_tableInheritance9555,PHRASE_FOLLOW_74_in_tableInheritance9555); if (failed) return ;
				// Any early return skips this call, so the end hook runs only after the closing
				// token 74 has matched.
				if ( backtracking==0 ) {EndFormatInheritsClause();};
				}
		
			}
			catch (RecognitionException re) {
				ReportError(re);
				Recover(input,re);
			}
			finally {
				if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.BasedOnGrammarAnalysis ) {
					
					synpredHelper.Clear(backtracking);
				}
			}
			return ;
		}
		#endregion
		#region parentTables
		/// <summary>
		/// Parses one or more schemaObjectName entries separated by token 77. fRecord comes from
		/// StartFormatParentTables and is kept for the call in the finally block.
		/// </summary>
		public void parentTables() {
			bool fRecord=StartFormatParentTables();
			try {
				{
				PushFollow(FOLLOW_schemaObjectName_in_parentTables9572);
				schemaObjectName();
				EmanateFollowTokens(-1,FOLLOW_schemaObjectName_in_parentTables9572,PHRASE_FOLLOW_schemaObjectName_in_parentTables9572);
				followingStackPointer_--;
				if (failed) return ;
				do {
					int alt394 = 2;
					int LA394_0 = input.LA(1);
					EmanateFollowTokens(-1,suppressEmanateTokens ? null : CHECK_ARRAY_574,true,suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
					if ( (LA394_0==77) ) {
						alt394 = 1;
					}
					else if ( recoveryMode == SyntaxErrorRecoveryMode.BasedOnGrammarAnalysis ) {
						ConfirmLookAheadTokens(-1, true);
					}
		
					switch (alt394) {
					case 1 :
						{
						// AddStackItem runs before each separator is matched, so it runs once per
						// extra parent. For example, a 77 b 77 c calls it twice, and a single name
						// calls it zero times.
						if ( backtracking==0 ) {AddStackItem();}
						Match(input,77,FOLLOW_77_in_parentTables9577,PHRASE_FOLLOW_77_in_parentTables9577); if (failed) return ;
						PushFollow(FOLLOW_schemaObjectName_in_parentTables9579);
						schemaObjectName();
						EmanateFollowTokens(-1,FOLLOW_schemaObjectName_in_parentTables9579,PHRASE_FOLLOW_schemaObjectName_in_parentTables9579);
						followingStackPointer_--;
						if (failed) return ;
						}
						break;
		
					default:
						goto loop394;
					}
				} while( !failed );
				loop394:
					{ }
		
				}
		
			}
			catch (RecognitionException re) {
				ReportError(re);
				Recover(input,re);
			}
			finally {
				if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.BasedOnGrammarAnalysis ) {
					
					synpredHelper.Clear(backtracking);
				}
				// This call sits outside the recoveryMode condition, so it runs on every exit
				// path: normal completion, the early returns on failed, and a caught
				// RecognitionException. The method group parentTables is passed as the second
				// argument.
				EndFormatParentTables(fRecord, parentTables);
			}
			return ;
		}
		#endregion
		#region tableAccessMethod
		/// <summary>
		/// Follows the same hook pattern as tableInheritance. StartFormatAccessMethod(true) runs
		/// unconditionally, StartFormatAccessMethod(false) runs after token 1373 matches, and
		/// EndFormatAccessMethod runs only after tableAccessMethods succeeds, all on
		/// non-backtracking passes except the first.
		/// </summary>
		public void tableAccessMethod() {
			StartFormatAccessMethod(true);
			try {
				{
				Match(input,1373,FOLLOW_1373_in_tableAccessMethod9609,PHRASE_FOLLOW_1373_in_tableAccessMethod9609); if (failed) return ;
				if ( backtracking==0 ) {StartFormatAccessMethod(false);};
				PushFollow(FOLLOW_tableAccessMethods_in_tableAccessMethod9613);
				tableAccessMethods();
				EmanateFollowTokens(-1,FOLLOW_tableAccessMethods_in_tableAccessMethod9613,PHRASE_FOLLOW_tableAccessMethods_in_tableAccessMethod9613);
				followingStackPointer_--;
				if (failed) return ;
				if ( backtracking==0 ) {EndFormatAccessMethod();};
				}
		
			}
			catch (RecognitionException re) {
				ReportError(re);
				Recover(input,re);
			}
			finally {
				if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.BasedOnGrammarAnalysis ) {
					
					synpredHelper.Clear(backtracking);
				}
			}
			return ;
		}
		#endregion
		#region tableAccessMethods
		/// <summary>
		/// Accepts one token that equals the MetaIdentifier(1, CHECK_ARRAY_575) result or has type
		/// 557. The token is consumed with NextToken, and the flags are reset as in the other set
		/// matches.
		/// </summary>
		public void tableAccessMethods() {
			
			try {
				{
				if ( input.LA(1)==MetaIdentifier(1, CHECK_ARRAY_575)||input.LA(1)==557 ) {
					EmanateFollowTokens(1,FOLLOW_set_in_tableAccessMethods0,PHRASE_FOLLOW_set_in_tableAccessMethods0);
					NextToken(CHECK_ARRAY_576);
					errorRecovery=false;failed=false;
				}
				else {
					// When neither test passes, ProcessSyntaxError receives the exception and the
					// method returns without advancing the input.
					MismatchedSetException mse = new MismatchedSetException(null,input);
					ProcessSyntaxError(mse);
					return ;
				}
		
				}
		
			}
			catch (RecognitionException re) {
				ReportError(re);
				Recover(input,re);
			}
			finally {
				if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.BasedOnGrammarAnalysis ) {
					
					synpredHelper.Clear(backtracking);
				}
			}
			return ;
		}
		#endregion
	}
}
