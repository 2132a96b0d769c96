/*
 * Parses the part of a comparison predicate that follows its left operand. comparisonOperation
 * looks ahead up to three tokens to choose one of nine forms, then matches tokens and calls
 * sub-rules: isOperand, inOperationOptions, expressionScalar, comparisonOperator and
 * allAnySomeOperand. Every sub-rule call is wrapped by PushFollow before it and
 * followingStackPointer_-- after it. The shared failed flag is checked after each match or call,
 * so the first failure ends the rule at once. Lookahead that fits no form goes to
 * ProcessSyntaxError and the rule returns, while a thrown RecognitionException is reported and
 * recovered in the catch block.
 */
using Antlr.Runtime;
using Devart.DbForge.LanguageService.PgSql;
using Devart.DbForge;


public partial class RedShiftPlParser : PgSqlParserBase {

  // Parser rules

  public void comparisonOperation()
  {
			try
			{
				// The value 9 is only a starting value: each branch of the decision below either
				// assigns alt or returns, so it never picks the case by itself.
				int alt=9;
				// Reports the candidate tokens at the current position before deciding; when
				// suppressEmanateTokens is set, both arrays are passed as null.
				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1176, true, suppressEmanateTokens? null: PHRASE_ARRAY_423);
				int LA779_0 = input.LA(1);
				// Form 1 and form 9 can both start with 681, so the second token and sometimes the
				// third decide. For example, 681 402 selects form 1, while 681 395 selects form 9.
				if ((LA779_0==681))
				{
					EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_1177, true, suppressEmanateTokens? null: PHRASE_ARRAY_424);
					int LA779_13 = input.LA(2);
					if ((LA779_13==845))
					{
						// After 681 845 the third token decides: 395 selects form 9, and one of
						// the five operand tokens selects form 1.
						int LA779_23 = input.LA(3);
						EmanateFollowTokens(2, suppressEmanateTokens ? null : CHECK_ARRAY_1178, true, suppressEmanateTokens? null: PHRASE_ARRAY_425);
						if ((LA779_23==395))
						{
							alt=9;
						}
						else if ((LA779_23==402||LA779_23==462||LA779_23==857||LA779_23==1309||LA779_23==1354))
						{
							alt=1;
						}
						else 
						{
							// No form fits. The offset passed to ConfirmLookAheadTokens depends on
							// how far the decision looked: 2 after the third token, 1 after the
							// second, -1 after the first.
							NoViableAltException nvae_d779s23 =
								new NoViableAltException("", 778, Comment, input);

							ConfirmLookAheadTokens( 2, false);

							ProcessSyntaxError(nvae_d779s23);
							// Returns without trying any alternative, so nothing after the failed
							// decision is matched.
							return ;
						}
					}
					else if ((LA779_13==395))
					{
						alt=9;
					}
					else if ((LA779_13==402||LA779_13==462||LA779_13==857||LA779_13==1309||LA779_13==1354))
					{
						alt=1;
					}
					else 
					{
						NoViableAltException nvae_d779s13 =
							new NoViableAltException("", 778, 1, input);

						ConfirmLookAheadTokens( 1, false);

						ProcessSyntaxError(nvae_d779s13);
						return ;
					}
				}
				else if ((LA779_0==687))
				{
					alt=2;
				}
				else if ((LA779_0==851))
				{
					alt=3;
				}
				else if ((LA779_0==845))
				{
					EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_1179, true, suppressEmanateTokens? null: PHRASE_ARRAY_426);
					int LA779_8 = input.LA(2);
					if ((LA779_8==1182))
					{
						alt=7;
					}
					else if ((LA779_8==201))
					{
						alt=5;
					}
					else if ((LA779_8==574))
					{
						alt=4;
					}
					else if ((LA779_8==570||LA779_8==753))
					{
						alt=6;
					}
					else 
					{
						NoViableAltException nvae_d779s8 =
							new NoViableAltException("", 778, 4, input);

						ConfirmLookAheadTokens( 1, false);

						ProcessSyntaxError(nvae_d779s8);
						return ;
					}
				}
				else if ((LA779_0==574))
				{
					alt=4;
				}
				else if ((LA779_0==201))
				{
					alt=5;
				}
				else if ((LA779_0==570||LA779_0==753))
				{
					alt=6;
				}
				else if ((LA779_0==1182))
				{
					alt=7;
				}
				else if ((LA779_0==897))
				{
					alt=8;
				}
				else if (((LA779_0 >= 58 && LA779_0 <= 60)||(LA779_0 >= 70 && LA779_0 <= 72)||LA779_0==87||(LA779_0 >= 90 && LA779_0 <= 98)||(LA779_0 >= 100 && LA779_0 <= 108)||(LA779_0 >= 111 && LA779_0 <= 113)||LA779_0==1437||LA779_0==1439||(LA779_0 >= 1442 && LA779_0 <= 1444)))
				{
					alt=9;
				}
				else 
				{
					// No form starts with this token, so the rule reports the error and returns.
					NoViableAltException nvae_d779s0 =
						new NoViableAltException("", 778, 0, input);

					ConfirmLookAheadTokens(-1, false);

					ProcessSyntaxError(nvae_d779s0);
					return ;
				}
				switch (alt) 
				{
				case 1 :
					// Form 1: token 681, an optional 845, then isOperand.
					Match(input,681,FOLLOW_681_in_comparisonOperation19145, PHRASE_FOLLOW_681_in_comparisonOperation19145); if (failed) return ;
					// alt763 stays 2, meaning the optional token is skipped, unless the next token
					// is 845.
					int alt763=2;
					int LA763_0 = input.LA(1);
					EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1180, true,suppressEmanateTokens ? null : PHRASE_ARRAY_427);
					 if ((LA763_0==845)) {
						alt763=1;
					}
					else if ( ((recoveryMode==Devart.DbForge.SyntaxErrorRecoveryMode.Fast)) ) {
						ConfirmLookAheadTokens(-1, true);
					}
					switch (alt763) {
						case 1 :
							Match(input,845,FOLLOW_845_in_comparisonOperation19147, PHRASE_FOLLOW_845_in_comparisonOperation19147); if (failed) return ;
							break;

					}

					// PushFollow runs before the sub-rule and followingStackPointer_ is
					// decremented after it, even when the sub-rule failed. Dropping the decrement
					// would leave the follow stack one entry deeper for the rest of the parse.
					PushFollow(FOLLOW_isOperand_in_comparisonOperation19150);
					isOperand();
					EmanateFollowTokens(-1, FOLLOW_isOperand_in_comparisonOperation19150, PHRASE_FOLLOW_isOperand_in_comparisonOperation19150);
					followingStackPointer_--;
					// failed is tested only after the pop, so the follow stack stays balanced on
					// the failure path too.
					if (failed) return ;
					break;
				case 2 :
					// Forms 2 and 3 are each a single token.
					Match(input,687,FOLLOW_687_in_comparisonOperation19155, PHRASE_FOLLOW_687_in_comparisonOperation19155); if (failed) return ;
					break;
				case 3 :
					Match(input,851,FOLLOW_851_in_comparisonOperation19160, PHRASE_FOLLOW_851_in_comparisonOperation19160); if (failed) return ;
					break;
				case 4 :
					// Form 4: an optional 845, token 574, then inOperationOptions, which reads
					// either a subquery or a parenthesised list.
					int alt765=2;
					int LA765_0 = input.LA(1);
					EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1181, true,suppressEmanateTokens ? null : PHRASE_ARRAY_428);
					 if ((LA765_0==845)) {
						alt765=1;
					}
					else if ( ((recoveryMode==Devart.DbForge.SyntaxErrorRecoveryMode.Fast)) ) {
						ConfirmLookAheadTokens(-1, true);
					}
					switch (alt765) {
						case 1 :
							Match(input,845,FOLLOW_845_in_comparisonOperation19165, PHRASE_FOLLOW_845_in_comparisonOperation19165); if (failed) return ;
							break;

					}

					Match(input,574,FOLLOW_574_in_comparisonOperation19168, PHRASE_FOLLOW_574_in_comparisonOperation19168); if (failed) return ;
					PushFollow(FOLLOW_inOperationOptions_in_comparisonOperation19170);
					inOperationOptions();
					EmanateFollowTokens(-1, FOLLOW_inOperationOptions_in_comparisonOperation19170, PHRASE_FOLLOW_inOperationOptions_in_comparisonOperation19170);
					followingStackPointer_--;
					if (failed) return ;
					break;
				case 5 :
					// Form 5: an optional 845, token 201, then two expressionScalar operands
					// separated by token 144.
					int alt766=2;
					int LA766_0 = input.LA(1);
					EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1182, true,suppressEmanateTokens ? null : PHRASE_ARRAY_429);
					 if ((LA766_0==845)) {
						alt766=1;
					}
					else if ( ((recoveryMode==Devart.DbForge.SyntaxErrorRecoveryMode.Fast)) ) {
						ConfirmLookAheadTokens(-1, true);
					}
					switch (alt766) {
						case 1 :
							Match(input,845,FOLLOW_845_in_comparisonOperation19175, PHRASE_FOLLOW_845_in_comparisonOperation19175); if (failed) return ;
							break;

					}

					Match(input,201,FOLLOW_201_in_comparisonOperation19178, PHRASE_FOLLOW_201_in_comparisonOperation19178); if (failed) return ;
					PushFollow(FOLLOW_expressionScalar_in_comparisonOperation19180);
					expressionScalar();
					EmanateFollowTokens(-1, FOLLOW_expressionScalar_in_comparisonOperation19180, PHRASE_FOLLOW_expressionScalar_in_comparisonOperation19180);
					followingStackPointer_--;
					if (failed) return ;
					Match(input,144,FOLLOW_144_in_comparisonOperation19182, PHRASE_FOLLOW_144_in_comparisonOperation19182); if (failed) return ;
					PushFollow(FOLLOW_expressionScalar_in_comparisonOperation19184);
					expressionScalar();
					EmanateFollowTokens(-1, FOLLOW_expressionScalar_in_comparisonOperation19184, PHRASE_FOLLOW_expressionScalar_in_comparisonOperation19184);
					followingStackPointer_--;
					if (failed) return ;
					break;
				case 6 :
					// Form 6: an optional 845, one of tokens 570 or 753, an expressionScalar, then
					// an optional 437 with a second expressionScalar.
					int alt767=2;
					int LA767_0 = input.LA(1);
					EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1183, true,suppressEmanateTokens ? null : PHRASE_ARRAY_430);
					 if ((LA767_0==845)) {
						alt767=1;
					}
					else if ( ((recoveryMode==Devart.DbForge.SyntaxErrorRecoveryMode.Fast)) ) {
						ConfirmLookAheadTokens(-1, true);
					}
					switch (alt767) {
						case 1 :
							Match(input,845,FOLLOW_845_in_comparisonOperation19189, PHRASE_FOLLOW_845_in_comparisonOperation19189); if (failed) return ;
							break;

					}

					// Either token of the set is accepted. NextToken consumes it, and
					// errorRecovery and failed are then cleared.
					if ((input.LA(1)==570||input.LA(1)==753))
					{
						EmanateFollowTokens(1, FOLLOW_set_in_comparisonOperation19192, PHRASE_FOLLOW_set_in_comparisonOperation19192);
						NextToken(CHECK_ARRAY_1184);
						errorRecovery=false;failed=false;
					}
					else 
					{
						// If neither token of the set is present, a MismatchedSetException goes to
						// ProcessSyntaxError and the rule returns without parsing the operand.
						MismatchedSetException mse = new MismatchedSetException(null,input);
						ProcessSyntaxError(mse);
						return ;
					}

					PushFollow(FOLLOW_expressionScalar_in_comparisonOperation19200);
					expressionScalar();
					EmanateFollowTokens(-1, FOLLOW_expressionScalar_in_comparisonOperation19200, PHRASE_FOLLOW_expressionScalar_in_comparisonOperation19200);
					followingStackPointer_--;
					if (failed) return ;
					int alt768=2;
					int LA768_0 = input.LA(1);
					// Only token 437 sets alt768 to 1. Without it the trailing clause is skipped,
					// and form 6 ends after the first expression.
					EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1185, true,suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
					 if ((LA768_0==437)) {
						alt768=1;
					}
					else if ( ((recoveryMode==Devart.DbForge.SyntaxErrorRecoveryMode.Fast)) ) {
						ConfirmLookAheadTokens(-1, true);
					}
					switch (alt768) {
						case 1 :
							Match(input,437,FOLLOW_437_in_comparisonOperation19203, PHRASE_FOLLOW_437_in_comparisonOperation19203); if (failed) return ;
							PushFollow(FOLLOW_expressionScalar_in_comparisonOperation19205);
							expressionScalar();
							EmanateFollowTokens(-1, FOLLOW_expressionScalar_in_comparisonOperation19205, PHRASE_FOLLOW_expressionScalar_in_comparisonOperation19205);
							followingStackPointer_--;
							if (failed) return ;
							break;

					}

					break;
				case 7 :
					// Form 7: an optional 845, tokens 1182 and 1278, an expressionScalar, then an
					// optional 437 with another expressionScalar.
					int alt769=2;
					int LA769_0 = input.LA(1);
					EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1186, true,suppressEmanateTokens ? null : PHRASE_ARRAY_431);
					 if ((LA769_0==845)) {
						alt769=1;
					}
					else if ( ((recoveryMode==Devart.DbForge.SyntaxErrorRecoveryMode.Fast)) ) {
						ConfirmLookAheadTokens(-1, true);
					}
					switch (alt769) {
						case 1 :
							Match(input,845,FOLLOW_845_in_comparisonOperation19212, PHRASE_FOLLOW_845_in_comparisonOperation19212); if (failed) return ;
							break;

					}

					Match(input,1182,FOLLOW_1182_in_comparisonOperation19215, PHRASE_FOLLOW_1182_in_comparisonOperation19215); if (failed) return ;
					Match(input,1278,FOLLOW_1278_in_comparisonOperation19217, PHRASE_FOLLOW_1278_in_comparisonOperation19217); if (failed) return ;
					PushFollow(FOLLOW_expressionScalar_in_comparisonOperation19219);
					expressionScalar();
					EmanateFollowTokens(-1, FOLLOW_expressionScalar_in_comparisonOperation19219, PHRASE_FOLLOW_expressionScalar_in_comparisonOperation19219);
					followingStackPointer_--;
					if (failed) return ;
					int alt770=2;
					int LA770_0 = input.LA(1);
					EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1187, true,suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
					 if ((LA770_0==437)) {
						alt770=1;
					}
					else if ( ((recoveryMode==Devart.DbForge.SyntaxErrorRecoveryMode.Fast)) ) {
						ConfirmLookAheadTokens(-1, true);
					}
					switch (alt770) {
						case 1 :
							Match(input,437,FOLLOW_437_in_comparisonOperation19222, PHRASE_FOLLOW_437_in_comparisonOperation19222); if (failed) return ;
							PushFollow(FOLLOW_expressionScalar_in_comparisonOperation19224);
							expressionScalar();
							EmanateFollowTokens(-1, FOLLOW_expressionScalar_in_comparisonOperation19224, PHRASE_FOLLOW_expressionScalar_in_comparisonOperation19224);
							followingStackPointer_--;
							if (failed) return ;
							break;

					}

					break;
				case 8 :
					// Form 8: token 897 and token 73, then two expressionScalar operands separated
					// by 77, closed by token 74.
					Match(input,897,FOLLOW_897_in_comparisonOperation19231, PHRASE_FOLLOW_897_in_comparisonOperation19231); if (failed) return ;
					Match(input,73,FOLLOW_73_in_comparisonOperation19233, PHRASE_FOLLOW_73_in_comparisonOperation19233); if (failed) return ;
					PushFollow(FOLLOW_expressionScalar_in_comparisonOperation19235);
					expressionScalar();
					EmanateFollowTokens(-1, FOLLOW_expressionScalar_in_comparisonOperation19235, PHRASE_FOLLOW_expressionScalar_in_comparisonOperation19235);
					followingStackPointer_--;
					if (failed) return ;
					Match(input,77,FOLLOW_77_in_comparisonOperation19237, PHRASE_FOLLOW_77_in_comparisonOperation19237); if (failed) return ;
					PushFollow(FOLLOW_expressionScalar_in_comparisonOperation19239);
					expressionScalar();
					EmanateFollowTokens(-1, FOLLOW_expressionScalar_in_comparisonOperation19239, PHRASE_FOLLOW_expressionScalar_in_comparisonOperation19239);
					followingStackPointer_--;
					if (failed) return ;
					Match(input,74,FOLLOW_74_in_comparisonOperation19241, PHRASE_FOLLOW_74_in_comparisonOperation19241); if (failed) return ;
					break;
				case 9 :
					// Form 9: comparisonOperator, then one token from the set 134, 145 or 1191,
					// then allAnySomeOperand.
					PushFollow(FOLLOW_comparisonOperator_in_comparisonOperation19246);
					comparisonOperator();
					EmanateFollowTokens(-1, FOLLOW_comparisonOperator_in_comparisonOperation19246, PHRASE_FOLLOW_comparisonOperator_in_comparisonOperation19246);
					followingStackPointer_--;
					if (failed) return ;
					if ( input.LA(1) == 134 || input.LA(1) == 145 || input.LA(1) == 1191 )
					{
						EmanateFollowTokens(1, FOLLOW_set_in_comparisonOperation19248, PHRASE_FOLLOW_set_in_comparisonOperation19248);
						NextToken(CHECK_ARRAY_1188);
						errorRecovery=false;failed=false;
					}
					else 
					{
						// When the token after the operator is outside the set, allAnySomeOperand
						// is not called.
						MismatchedSetException mse = new MismatchedSetException(null,input);
						ProcessSyntaxError(mse);
						return ;
					}

					PushFollow(FOLLOW_allAnySomeOperand_in_comparisonOperation19260);
					allAnySomeOperand();
					EmanateFollowTokens(-1, FOLLOW_allAnySomeOperand_in_comparisonOperation19260, PHRASE_FOLLOW_allAnySomeOperand_in_comparisonOperation19260);
					followingStackPointer_--;
					if (failed) return ;
					break;

			}
			}
			catch (RecognitionException e1)
			{
				// Errors thrown while matching are reported and then recovered from, instead of
				// leaving this rule.
				ReportError(e1);
				Recover(input,e1);

			}
			finally 
			{
				// Only at backtracking depth 0 and in Fast recovery mode does this call
				// synpredHelper.Clear with the current depth, which is 0 here.
				if ((backtracking == 0) && ((recoveryMode==Devart.DbForge.SyntaxErrorRecoveryMode.Fast)) ) {synpredHelper.Clear((backtracking));}
			}
			return ;
    }
    

  /// <summary>
  /// Accepts a single operand: 462 or 1309 through boolConstant, or 857, 1354 or 402 matched
  /// directly. Any other token is a no-viable-alternative error, and nothing is consumed.
  /// </summary>
  public void isOperand()
  {
			try
			{
				// The switch below either replaces this starting value of 4 or returns.
				int alt779=4;
				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1189, true, suppressEmanateTokens? null: PHRASE_ARRAY_EMPTY);
				switch (input.LA(1)) 
				{
				case 462:
				case 1309:
					{
					alt779=1;
					}
				break;
				case 857:
					{
					alt779=2;
					}
				break;
				case 1354:
					{
					alt779=3;
					}
				break;
				case 402:
					{
					alt779=4;
					}
				break;
				default:
					NoViableAltException nvae_d779s0 =
						new NoViableAltException("", 779, 0, input);

					// The decision looked only at the first token, so -1 is passed.
					ConfirmLookAheadTokens(-1, false);

					ProcessSyntaxError(nvae_d779s0);
					return ;
				}
				switch (alt779) 
				{
				case 1 :
					PushFollow(FOLLOW_boolConstant_in_isOperand19271);
					boolConstant();
					EmanateFollowTokens(-1, FOLLOW_boolConstant_in_isOperand19271, PHRASE_FOLLOW_boolConstant_in_isOperand19271);
					followingStackPointer_--;
					if (failed) return ;
					break;
				case 2 :
					Match(input,857,FOLLOW_857_in_isOperand19276, PHRASE_FOLLOW_857_in_isOperand19276); if (failed) return ;
					break;
				case 3 :
					Match(input,1354,FOLLOW_1354_in_isOperand19281, PHRASE_FOLLOW_1354_in_isOperand19281); if (failed) return ;
					break;
				case 4 :
					Match(input,402,FOLLOW_402_in_isOperand19286, PHRASE_FOLLOW_402_in_isOperand19286); if (failed) return ;
					break;

				}
			}
			catch (RecognitionException e1)
			{
				ReportError(e1);
				Recover(input,e1);

			}
			finally 
			{
				if ((backtracking == 0) && ((recoveryMode==Devart.DbForge.SyntaxErrorRecoveryMode.Fast)) ) {synpredHelper.Clear((backtracking));}
			}
			return ;
    }


  /// <summary>
  /// Reads what follows token 574 in form 4. The input must start with token 73, and then either
  /// enclosedSubQuery runs or 73, expressionList and 74 are matched in turn.
  /// </summary>
  public void inOperationOptions()
  {
			try
			{
				int alt780=2;
				int LA780_0 = input.LA(1);
				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1190, true, suppressEmanateTokens? null: PHRASE_ARRAY_EMPTY);
				if ((LA780_0==73))
				{
					EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_1191, true, suppressEmanateTokens? null: PHRASE_ARRAY_432);
					// The second token's type comes from CheckIdentifier and is used below exactly
					// like a token type from input.LA.
					int LA780_1=CheckIdentifier(2, CHECK_ARRAY_1192, CHECK_ARRAY_1193);
					switch ( LA780_1 ) 
					{
					// These four second tokens select the enclosedSubQuery form directly.
					case 1155:
					case 1249:
					case 1379:
					case 1403:
						{
						alt780=1;
						}
						break;
					// A second 73 does not settle the choice. synpred1828 is tried first and
					// selects the subquery. Otherwise the list form is chosen if
					// suppressEmanateTokens is set or synpred1829 succeeds. Because of the
					// short-circuit, synpred1829 is not run when suppression is on.
					case 73:
						{
						int LA780_9 = input.LA(3);
						if ((synpred1828()))
						{
							alt780=1;
						}
						else if ( (suppressEmanateTokens || (synpred1829())) )
						{
							alt780=2;
						}
						else 
						{
							NoViableAltException nvae_l780s9 =
								new NoViableAltException("", 780, 3, input);

							// Before the error is reported in Fast recovery mode, the actions of
							// the most successful predicates at the next backtracking depth are
							// run.
							if ( ((recoveryMode==Devart.DbForge.SyntaxErrorRecoveryMode.Fast)) ) {ExecuteSynpredActions(synpredHelper.GetMostSuccessfulPredicates(backtracking + 1));}

							ProcessSyntaxError(nvae_l780s9);
							return ;
						}
						}
						break;
					// Any of these second tokens selects the parenthesised list form 73,
					// expressionList, 74.
					case 6:
					case 7:
					case 8:
					case 9:
					case 15:
					case 17:
					case 19:
					case 27:
					case 47:
					case 57:
					case 61:
					case 76:
					case 78:
					case 84:
					case 105:
					case 107:
					case 109:
					case 110:
					case 112:
					case 152:
					case 153:
					case 192:
					case 202:
					case 206:
					case 207:
					case 209:
					case 211:
					case 212:
					case 213:
					case 239:
					case 241:
					case 249:
					case 251:
					case 265:
					case 269:
					case 304:
					case 309:
					case 310:
					case 311:
					case 320:
					case 322:
					case 324:
					case 326:
					case 327:
					case 330:
					case 331:
					case 332:
					case 367:
					case 380:
					case 445:
					case 452:
					case 461:
					case 462:
					case 500:
					case 501:
					case 538:
					case 609:
					case 616:
					case 623:
					case 736:
					case 741:
					case 746:
					case 749:
					case 750:
					case 759:
					case 760:
					case 784:
					case 796:
					case 819:
					case 821:
					case 845:
					case 855:
					case 856:
					case 857:
					case 861:
					case 863:
					case 883:
					case 898:
					case 914:
					case 1022:
					case 1060:
					case 1065:
					case 1086:
					case 1087:
					case 1088:
					case 1089:
					case 1090:
					case 1091:
					case 1092:
					case 1093:
					case 1094:
					case 1123:
					case 1130:
					case 1132:
					case 1166:
					case 1187:
					case 1217:
					case 1218:
					case 1219:
					case 1223:
					case 1232:
					case 1238:
					case 1268:
					case 1270:
					case 1307:
					case 1309:
					case 1371:
					case 1380:
					case 1381:
					case 1383:
					case 1386:
					case 1416:
					case 1419:
					case 1420:
					case 1421:
					case 1422:
					case 1423:
					case 1424:
					case 1425:
					case 1426:
					case 1438:
					case 1441:
					case 1442:
						{
						alt780=2;
						}
						break;
					// A second token outside every set above is reported as an error, and the
					// offset 1 reflects the two-token lookahead.
					default:
						{
							NoViableAltException nvae_l780s1 =
								new NoViableAltException("", 780, 1, input);

							ConfirmLookAheadTokens( 1, false);

							ProcessSyntaxError(nvae_l780s1);
							return ;
						}
					}
				}
				else
				{
					NoViableAltException nvae_d780s0 =
						new NoViableAltException("", 780, 0, input);

					ConfirmLookAheadTokens(-1, false);

					ProcessSyntaxError(nvae_d780s0);
					return ;
				}
				switch (alt780) 
				{
				case 1 :
					PushFollow(FOLLOW_enclosedSubQuery_in_inOperationOptions19297);
					// RegionEnd is passed into enclosedSubQuery as its argument.
					enclosedSubQuery(RegionEnd);
					EmanateFollowTokens(-1, FOLLOW_enclosedSubQuery_in_inOperationOptions19297, PHRASE_FOLLOW_enclosedSubQuery_in_inOperationOptions19297);
					followingStackPointer_--;
					if (failed) return ;
					break;
				case 2 :
					// The list form matches 73 itself, the expressionList, then the closing 74.
					// Each match returns early if failed is set.
					Match(input,73,FOLLOW_73_in_inOperationOptions19303, PHRASE_FOLLOW_73_in_inOperationOptions19303); if (failed) return ;
					PushFollow(FOLLOW_expressionList_in_inOperationOptions19305);
					expressionList();
					EmanateFollowTokens(-1, FOLLOW_expressionList_in_inOperationOptions19305, PHRASE_FOLLOW_expressionList_in_inOperationOptions19305);
					followingStackPointer_--;
					if (failed) return ;
					Match(input,74,FOLLOW_74_in_inOperationOptions19307, PHRASE_FOLLOW_74_in_inOperationOptions19307); if (failed) return ;
					break;

			}
			}
			catch (RecognitionException e1)
			{
				ReportError(e1);
				Recover(input,e1);

			}
			finally 
			{
				// At depth 0 in Fast recovery mode this clears synpredHelper, including any
				// entries the synpred1828 and synpred1829 checks above may have added.
				if ((backtracking == 0) && ((recoveryMode==Devart.DbForge.SyntaxErrorRecoveryMode.Fast)) ) {synpredHelper.Clear((backtracking));}
			}
			return ;
    }
    
}
