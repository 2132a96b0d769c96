/*
 * Parses SQL expressions and their operands. expression, expressionScalar and expressionBase each
 * read one operand. If the next token can start one, each then reads an optional binary-operation
 * tail of its own variant. expression can instead read an exists predicate. operand picks one of
 * eight alternatives from the first token, or from the second token for a single ambiguous type.
 * Each sub-rule call is bracketed by PushFollow and followingStackPointer_--, and each returns
 * early once failed is set. identifierPart and the Parameter branch of operand add the matched
 * token text to the names of the innermost SelectListScope.
 */
using Antlr.Runtime;

using Devart.DbForge;
using Devart.DbForge.LanguageService.PgSql;

public partial class RedShiftSqlParser : PgSqlParserBase {
	#region Multi source rules

#region Multi source original rules

/// <summary>
/// Chooses between two alternatives. Alternative 1 is an operand followed by an optional
/// binaryOperation, and alternative 2 is an existsPredicate. Syntax errors found while choosing go
/// to ProcessSyntaxError and the method returns. Only RecognitionExceptions thrown by sub-rules
/// reach the catch block.
/// </summary>
public void expression()
{
	try
	{
		int alt2= 2;
		// The check and phrase arrays are passed only while suppressEmanateTokens is false;
		// otherwise nulls go in their place. The same pattern appears before every decision in
		// this file.
		EmanateFollowTokens( -1, suppressEmanateTokens ? null : CHECK_ARRAY_1049, true, suppressEmanateTokens ? null : PHRASE_ARRAY_392 );
		// The token type used for the decision comes from CheckIdentifier with two check arrays,
		// not from a raw input.LA(1).
		int LA2_1 = CheckIdentifier(1, CHECK_ARRAY_1050, CHECK_ARRAY_1051);
		switch (LA2_1)
		{
		// Each of these token types can only start an operand, so alternative 1 is chosen without
		// further lookahead.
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
		case 73:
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
			alt2 = 1;
			}
			break;
		// Token type 845 can start either alternative, so the second token decides. For example,
		// 845 followed by 452 selects existsPredicate, while 845 followed by Parameter selects
		// operand. Any other second token is a syntax error.
		case 845:
			{
			int LA2_3 = input.LA(2);
			EmanateFollowTokens( 1, suppressEmanateTokens ? null : CHECK_ARRAY_1052, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY );
			if ( (LA2_3>=6&&LA2_3<=9)||LA2_3==MetaIdentifier(2, CHECK_ARRAY_1053)||LA2_3==SingleQuotedString||LA2_3==CustomQuotedString||LA2_3==Parameter||LA2_3==PostgreCustomOperator||LA2_3==57||LA2_3==61||LA2_3==73||LA2_3==76||LA2_3==78||LA2_3==84||LA2_3==105||LA2_3==107||(LA2_3>=109&&LA2_3<=110)||LA2_3==112||(LA2_3>=152&&LA2_3<=153)||LA2_3==192||LA2_3==202||(LA2_3>=206&&LA2_3<=207)||LA2_3==209||(LA2_3>=211&&LA2_3<=213)||LA2_3==239||LA2_3==241||LA2_3==249||LA2_3==251||LA2_3==265||LA2_3==269||LA2_3==304||(LA2_3>=309&&LA2_3<=311)||LA2_3==320||LA2_3==322||LA2_3==324||(LA2_3>=326&&LA2_3<=327)||(LA2_3>=330&&LA2_3<=332)||LA2_3==367||LA2_3==380||LA2_3==445||(LA2_3>=461&&LA2_3<=462)||(LA2_3>=500&&LA2_3<=501)||LA2_3==538||LA2_3==609||LA2_3==616||LA2_3==623||LA2_3==736||LA2_3==741||LA2_3==746||(LA2_3>=749&&LA2_3<=750)||(LA2_3>=759&&LA2_3<=760)||LA2_3==784||LA2_3==796||LA2_3==819||LA2_3==821||LA2_3==845||(LA2_3>=855&&LA2_3<=857)||LA2_3==861||LA2_3==863||LA2_3==883||LA2_3==898||LA2_3==914||LA2_3==1022||LA2_3==1060||LA2_3==1065||(LA2_3>=1086&&LA2_3<=1094)||LA2_3==1123||LA2_3==1130||LA2_3==1132||LA2_3==1166||LA2_3==1187||(LA2_3>=1217&&LA2_3<=1219)||LA2_3==1223||LA2_3==1232||LA2_3==1238||LA2_3==1268||LA2_3==1270||LA2_3==1307||LA2_3==1309||LA2_3==1371||(LA2_3>=1380&&LA2_3<=1381)||LA2_3==1383||LA2_3==1386||LA2_3==1416||(LA2_3>=1419&&LA2_3<=1426)||LA2_3==1438||(LA2_3>=1441&&LA2_3<=1442) )
			{
				alt2 = 1;
			}

			else if ((LA2_3==452))
			{
				alt2 = 2;
			}

			else
			{
				// The exception is built but not thrown. ProcessSyntaxError receives it and the
				// method returns, so the catch block below is skipped, while the finally block
				// still runs.
				NoViableAltException nvae =
					new NoViableAltException("", 715, 2, input);

				ConfirmLookAheadTokens( 1, false );
				ProcessSyntaxError(nvae);
				return ;}
			}
			break;
		case 452:
			{
			alt2 = 2;
			}
			break;

		// A first token outside every start set ends the rule with a syntax error and consumes
		// nothing.
		default:
			{
			NoViableAltException nvae =
				new NoViableAltException("", 715, 0, input);

			ConfirmLookAheadTokens( -1, false );
			ProcessSyntaxError(nvae);
			return ;}
		}

		switch (alt2)
		{
		case 1 :
			{
			PushFollow(FOLLOW_operand_in_expression17922);
			operand();
			EmanateFollowTokens( -1, FOLLOW_operand_in_expression17922, PHRASE_FOLLOW_operand_in_expression17922 );
			followingStackPointer_--;
			if (failed) return ;
			// alt79 defaults to 2, meaning no tail. The switch below has no default branch, so a
			// token not listed leaves the expression as the bare operand.
			int alt79= 2;
			EmanateFollowTokens( -1, suppressEmanateTokens ? null : CHECK_ARRAY_1054, true, suppressEmanateTokens ? null : PHRASE_ARRAY_393 );
			int LA79_1 = input.LA(1);

			switch (LA79_1)
			{
			case 47:
			case 56:
			case 58:
			case 59:
			case 60:
			case 61:
			case 62:
			case 63:
			case 64:
			case 65:
			case 67:
			case 68:
			case 69:
			case 70:
			case 71:
			case 72:
			case 75:
			case 76:
			case 78:
			case 79:
			case 80:
			case 83:
			case 85:
			case 87:
			case 88:
			case 89:
			case 90:
			case 91:
			case 92:
			case 93:
			case 94:
			case 95:
			case 96:
			case 97:
			case 98:
			case 99:
			case 100:
			case 101:
			case 102:
			case 103:
			case 104:
			case 105:
			case 106:
			case 107:
			case 108:
			case 111:
			case 112:
			case 113:
			case 116:
			case 144:
			case 173:
			case 201:
			case 570:
			case 574:
			case 681:
			case 687:
			case 753:
			case 851:
			case 883:
			case 887:
			case 897:
			case 1182:
			case 1436:
			case 1437:
			case 1439:
			case 1440:
			case 1442:
			case 1443:
			case 1444:
				{
				alt79 = 1;
				}
				break;
			// Token type 268 starts a tail only when the second token equals MetaIdentifier(2,
			// CHECK_ARRAY_EMPTY) and synpred1667 succeeds. If the predicate fails in Synpred
			// recovery mode, the actions of the most successful predicates at the next
			// backtracking level run instead, and no tail is parsed.
			case 268:
				{
				int LA79_33 = input.LA(2);
				EmanateFollowTokens( 1, suppressEmanateTokens ? null : CHECK_ARRAY_1055, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY );
				if ( (LA79_33==MetaIdentifier(2, CHECK_ARRAY_EMPTY)) )
				{
					input.LA(3);
					if ( synpred1667() )
					{
						alt79 = 1;
					}
					else if ( recoveryMode == SyntaxErrorRecoveryMode.Synpred )
					{
						ExecuteSynpredActions(synpredHelper.GetMostSuccessfulPredicates(backtracking + 1));
					}
				}
				else if ( recoveryMode == SyntaxErrorRecoveryMode.Synpred )
				{
					ConfirmLookAheadTokens( 1, true );
				}
				}
				break;
			// Token type 845 starts a tail only when followed by one of the five listed types, for
			// example 845 then 201. Otherwise the operand stands alone.
			case 845:
				{
				int LA79_35 = input.LA(2);
				EmanateFollowTokens( 1, suppressEmanateTokens ? null : CHECK_ARRAY_1056, true, suppressEmanateTokens ? null : PHRASE_ARRAY_394 );
				if ( (LA79_35==201||LA79_35==570||LA79_35==574||LA79_35==753||LA79_35==1182) )
				{
					alt79 = 1;
				}
				else if ( recoveryMode == SyntaxErrorRecoveryMode.Synpred )
				{
					ConfirmLookAheadTokens( 1, true );
				}
				}
				break;
			}

			// alt79 is 1 only when one of the checks above chose a tail; binaryOperation is parsed
			// once here and consumes the rest of the chain.
			switch (alt79)
			{
			case 1 :
				{
				PushFollow(FOLLOW_binaryOperation_in_expression17924);
				binaryOperation();
				EmanateFollowTokens( -1, FOLLOW_binaryOperation_in_expression17924, PHRASE_FOLLOW_binaryOperation_in_expression17924 );
				followingStackPointer_--;
				if (failed) return ;
				}
				break;

			}
			}
			break;
		// Alternative 2 is reached from token 452 directly, or from 845 followed by 452.
		case 2 :
			{
			PushFollow(FOLLOW_existsPredicate_in_expression17930);
			existsPredicate();
			EmanateFollowTokens( -1, FOLLOW_existsPredicate_in_expression17930, PHRASE_FOLLOW_existsPredicate_in_expression17930 );
			followingStackPointer_--;
			if (failed) return ;
			}
			break;
		}
	}
    catch (RecognitionException re) 
    {
        // The error is reported and then Recover resynchronises the input. The method returns
        // normally, so the caller continues as if the rule had finished.
        ReportError(re);
        this.Recover(input, re);
    }
    finally 
    {
    	// Predicate results held by synpredHelper are cleared only at backtracking depth 0 and
    	// only in Synpred recovery mode. Nested speculative calls therefore keep their results for
    	// the enclosing decision.
    	if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Synpred)
    	   synpredHelper.Clear(backtracking);
    }
    return ;
}
/// <summary>
/// Reads an operand and then an optional binaryOperationScalar. Unlike expression, it has no exists
/// alternative and no error path for the first token, because operand itself reports one.
/// </summary>
public void expressionScalar()
{
	try
	{
		PushFollow(FOLLOW_operand_in_expressionScalar17941);
		operand();
		EmanateFollowTokens( -1, FOLLOW_operand_in_expressionScalar17941, PHRASE_FOLLOW_operand_in_expressionScalar17941 );
		followingStackPointer_--;
		if (failed) return ;
		// alt80 stays 2, meaning no tail, unless the next token is in the smaller start set below.
		int alt80= 2;
		int LA80_1 = input.LA(1);
		EmanateFollowTokens( -1, suppressEmanateTokens ? null : CHECK_ARRAY_1057, true, suppressEmanateTokens ? null : PHRASE_ARRAY_395 );

		// This start set is narrower than expression's. For example, token type 58 starts a tail
		// after expression's operand but ends the operand here, and token 845 is not listed at
		// all.
		switch (LA80_1)
		{
		case 47:
		case 56:
		case 61:
		case 62:
		case 63:
		case 64:
		case 65:
		case 67:
		case 68:
		case 69:
		case 75:
		case 76:
		case 78:
		case 79:
		case 80:
		case 83:
		case 85:
		case 88:
		case 89:
		case 99:
		case 116:
		case 173:
		case 883:
		case 1436:
		case 1440:
			{
			alt80 = 1;
			}
			break;
		// As in expression, token 268 needs the MetaIdentifier check on the second token plus a
		// successful synpred1670 before the scalar tail is parsed.
		case 268:
			{
			int LA80_35 = input.LA(2);
			EmanateFollowTokens( 1, suppressEmanateTokens ? null : CHECK_ARRAY_1058, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY );
			if ( (LA80_35==MetaIdentifier(2, CHECK_ARRAY_EMPTY)) )
			{
				input.LA(3);
				if ( synpred1670() )
				{
					alt80 = 1;
				}
				else if ( recoveryMode == SyntaxErrorRecoveryMode.Synpred )
				{
					ExecuteSynpredActions(synpredHelper.GetMostSuccessfulPredicates(backtracking + 1));
				}
			}
			else if ( recoveryMode == SyntaxErrorRecoveryMode.Synpred )
			{
				ConfirmLookAheadTokens( 1, true );
			}
			}
			break;

		// Any other token ends the expression after the operand. In Synpred recovery mode
		// ConfirmLookAheadTokens(-1, true) is called first.
		default:
			{
			if ( recoveryMode == SyntaxErrorRecoveryMode.Synpred )
			{
				ConfirmLookAheadTokens( -1, true );
			}
			}
			break;
		}

		switch (alt80)
		{
		case 1 :
			{
			PushFollow(FOLLOW_binaryOperationScalar_in_expressionScalar17943);
			binaryOperationScalar();
			EmanateFollowTokens( -1, FOLLOW_binaryOperationScalar_in_expressionScalar17943, PHRASE_FOLLOW_binaryOperationScalar_in_expressionScalar17943 );
			followingStackPointer_--;
			if (failed) return ;
			}
			break;

		}
	}
    catch (RecognitionException re) 
    {
        ReportError(re);
        this.Recover(input, re);
    }
    finally 
    {
    	if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Synpred)
    	   synpredHelper.Clear(backtracking);
    }
    return ;
}
/// <summary>
/// Has the same shape as expressionScalar but parses binaryOperationBase as its tail and uses
/// synpred1671 for the 268 case.
/// </summary>
public void expressionBase()
{
	try
	{
		PushFollow(FOLLOW_operand_in_expressionBase17955);
		operand();
		EmanateFollowTokens( -1, FOLLOW_operand_in_expressionBase17955, PHRASE_FOLLOW_operand_in_expressionBase17955 );
		followingStackPointer_--;
		if (failed) return ;
		int alt81= 2;
		int LA81_1 = input.LA(1);
		EmanateFollowTokens( -1, suppressEmanateTokens ? null : CHECK_ARRAY_1059, true, suppressEmanateTokens ? null : PHRASE_ARRAY_396 );

		// Token types 144 and 887 start a tail here but not in expressionScalar; otherwise the
		// start sets match.
		switch (LA81_1)
		{
		case 47:
		case 56:
		case 61:
		case 62:
		case 63:
		case 64:
		case 65:
		case 67:
		case 68:
		case 69:
		case 75:
		case 76:
		case 78:
		case 79:
		case 80:
		case 83:
		case 85:
		case 88:
		case 89:
		case 99:
		case 116:
		case 144:
		case 173:
		case 883:
		case 887:
		case 1436:
		case 1440:
			{
			alt81 = 1;
			}
			break;
		case 268:
			{
			int LA81_35 = input.LA(2);
			EmanateFollowTokens( 1, suppressEmanateTokens ? null : CHECK_ARRAY_1060, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY );
			if ( (LA81_35==MetaIdentifier(2, CHECK_ARRAY_EMPTY)) )
			{
				input.LA(3);
				if ( synpred1671() )
				{
					alt81 = 1;
				}
				else if ( recoveryMode == SyntaxErrorRecoveryMode.Synpred )
				{
					ExecuteSynpredActions(synpredHelper.GetMostSuccessfulPredicates(backtracking + 1));
				}
			}
			else if ( recoveryMode == SyntaxErrorRecoveryMode.Synpred )
			{
				ConfirmLookAheadTokens( 1, true );
			}
			}
			break;

		default:
			{
			if ( recoveryMode == SyntaxErrorRecoveryMode.Synpred )
			{
				ConfirmLookAheadTokens( -1, true );
			}
			}
			break;
		}

		switch (alt81)
		{
		case 1 :
			{
			PushFollow(FOLLOW_binaryOperationBase_in_expressionBase17957);
			binaryOperationBase();
			EmanateFollowTokens( -1, FOLLOW_binaryOperationBase_in_expressionBase17957, PHRASE_FOLLOW_binaryOperationBase_in_expressionBase17957 );
			followingStackPointer_--;
			if (failed) return ;
			}
			break;

		}
	}
    catch (RecognitionException re) 
    {
        ReportError(re);
        this.Recover(input, re);
    }
    finally 
    {
    	if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Synpred)
    	   synpredHelper.Clear(backtracking);
    }
    return ;
}
/// <summary>
/// Chooses one of eight operand forms from the first token. These are an identifier with an
/// optional reference part, a Parameter with an optional base reference part, a constant, a unary
/// operation, a case operation, an array constructor, a builtin function call, or an enclosed
/// operand. An unmatched first token is a syntax error with decision 720.
/// </summary>
public void operand()
{
	try
	{
		// The initial value 8 is always overwritten by the switch or the method returns; no path
		// reaches the second switch with the default.
		int alt83= 8;
		EmanateFollowTokens( -1, suppressEmanateTokens ? null : CHECK_ARRAY_1061, true, suppressEmanateTokens ? null : PHRASE_ARRAY_397 );
		// As in expression, the decision token comes from CheckIdentifier, here with the operand's
		// own check arrays.
		int LA83_8 = CheckIdentifier(1, CHECK_ARRAY_1062, CHECK_ARRAY_1063);
		switch (LA83_8)
		{
		case 15:
			{
			alt83 = 1;
			}
			break;
		case 27:
			{
			alt83 = 2;
			}
			break;
		case 6:
		case 7:
		case 8:
		case 9:
		case 17:
		case 19:
		case 84:
		case 202:
		case 206:
		case 213:
		case 249:
		case 251:
		case 367:
		case 462:
		case 501:
		case 609:
		case 616:
		case 623:
		case 819:
		case 821:
		case 857:
		case 863:
		case 1065:
		case 1187:
		case 1268:
		case 1270:
		case 1309:
		case 1383:
			{
			alt83 = 3;
			}
			break;
		// Token types 845 and 883 appear here as unary-operation starts, which is why expression
		// also had to look past 845.
		case 47:
		case 57:
		case 61:
		case 76:
		case 78:
		case 105:
		case 107:
		case 109:
		case 110:
		case 112:
		case 845:
		case 883:
		case 1438:
		case 1441:
		case 1442:
			{
			alt83 = 4;
			}
			break;
		case 239:
			{
			alt83 = 5;
			}
			break;
		// Token type 152 is shared by two alternatives. If the second token is 73,
		// builtinFunctionCall is chosen; if it is 114, arrayConstructor is chosen. Any other
		// second token raises a syntax error with state 6.
		case 152:
			{
			int LA83_42 = input.LA(2);
			EmanateFollowTokens( 1, suppressEmanateTokens ? null : CHECK_ARRAY_1064, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY );

			if ( (LA83_42==73) )
			{
				alt83 = 7;
			}
			else if ( (LA83_42==114) )
			{
				alt83 = 6;
			}
			else 
			{
				NoViableAltException nvae =
					new NoViableAltException("", 720, 6, input);

				ConfirmLookAheadTokens( 1, false );
				ProcessSyntaxError(nvae);
				return ;
			}
			}
			break;
		case 153:
		case 192:
		case 207:
		case 209:
		case 211:
		case 212:
		case 241:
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
		case 380:
		case 445:
		case 461:
		case 500:
		case 538:
		case 736:
		case 741:
		case 746:
		case 749:
		case 750:
		case 759:
		case 760:
		case 784:
		case 796:
		case 855:
		case 856:
		case 861:
		case 898:
		case 914:
		case 1022:
		case 1060:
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
		case 1217:
		case 1218:
		case 1219:
		case 1223:
		case 1232:
		case 1238:
		case 1307:
		case 1371:
		case 1380:
		case 1381:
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
			{
			alt83 = 7;
			}
			break;
		// Token type 73 alone is also a second-token choice for 152 above, but as a first token it
		// always selects enclosedOperand.
		case 73:
			{
			alt83 = 8;
			}
			break;
		default:
			{
			NoViableAltException nvae =
				new NoViableAltException("", 720, 0, input);

			ConfirmLookAheadTokens( -1, false );
			ProcessSyntaxError(nvae);
			return ;}
		}

		switch (alt83)
		{
		case 1 :
			{
			PushFollow(FOLLOW_identifierPart_in_operand17969);
			identifierPart();
			EmanateFollowTokens( -1, FOLLOW_identifierPart_in_operand17969, PHRASE_FOLLOW_identifierPart_in_operand17969 );
			followingStackPointer_--;
			if (failed) return ;
			// After an identifier, referencePart is optional and starts only on 17, 19, 73, 81 or
			// 114. Any other token leaves the operand as the bare identifier.
			int alt82= 2;
			int LA82_1 = input.LA(1);
			EmanateFollowTokens( -1, suppressEmanateTokens ? null : CHECK_ARRAY_1065, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY );

			switch (LA82_1)
			{
			case 17:
			case 19:
			case 73:
			case 81:
			case 114:
				{
				alt82 = 1;
				}
				break;

			default:
				{
				if ( recoveryMode == SyntaxErrorRecoveryMode.Synpred )
				{
					ConfirmLookAheadTokens( -1, true );
				}
				}
				break;
			}

			switch (alt82)
			{
			case 1 :
				{
				PushFollow(FOLLOW_referencePart_in_operand17971);
				referencePart();
				EmanateFollowTokens( -1, FOLLOW_referencePart_in_operand17971, PHRASE_FOLLOW_referencePart_in_operand17971 );
				followingStackPointer_--;
				if (failed) return ;
				}
				break;

			}
			}
			break;
		case 2 :
			{
			// The token is taken with LT(1) before Match consumes it, so its text is still
			// available for the scope below.
			IToken v=null;

			v=input.LT(1);
			Match(input,Parameter,FOLLOW_Parameter_in_operand17981,PHRASE_FOLLOW_Parameter_in_operand17981); if (failed) return ;
			// Names are recorded only outside backtracking, so speculative parses tried by
			// synpreds never add entries. They are also recorded only when some enclosing rule has
			// pushed a SelectListScope.
			if ( backtracking == 0 && v != null && SelectListScope_stack.Count > 0 )
			{
				((SelectListScope_scope)SelectListScope_stack.Peek()).names.Add(v.Text);
			}
			// A Parameter accepts only referencePartBase, and only on 81 or 114. This is a subset
			// of what may follow an identifier.
			int alt84= 2;
			int LA84_1 = input.LA(1);
			EmanateFollowTokens( -1, suppressEmanateTokens ? null : CHECK_ARRAY_1066, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY );

			if ( (LA84_1==81||LA84_1==114) )
			{
				alt84 = 1;
			}
			else if ( recoveryMode == SyntaxErrorRecoveryMode.Synpred )
			{
				ConfirmLookAheadTokens( -1, true );
			}

			switch (alt84)
			{
			case 1 :
				{
				PushFollow(FOLLOW_referencePartBase_in_operand17989);
				referencePartBase();
				EmanateFollowTokens( -1, FOLLOW_referencePartBase_in_operand17989, PHRASE_FOLLOW_referencePartBase_in_operand17989 );
				followingStackPointer_--;
				if (failed) return ;
				}
				break;

			}
			}
			break;
		case 3 :
			{
			PushFollow(FOLLOW_constant_in_operand17995);
			constant();
			EmanateFollowTokens( -1, FOLLOW_constant_in_operand17995, PHRASE_FOLLOW_constant_in_operand17995 );
			followingStackPointer_--;
			if (failed) return ;
			}
			break;
		case 4 :
			{
			PushFollow(FOLLOW_unaryOperation_in_operand18000);
			unaryOperation();
			EmanateFollowTokens( -1, FOLLOW_unaryOperation_in_operand18000, PHRASE_FOLLOW_unaryOperation_in_operand18000 );
			followingStackPointer_--;
			if (failed) return ;
			}
			break;
		case 5 :
			{
			PushFollow(FOLLOW_caseOperation_in_operand18005);
			caseOperation();
			EmanateFollowTokens( -1, FOLLOW_caseOperation_in_operand18005, PHRASE_FOLLOW_caseOperation_in_operand18005 );
			followingStackPointer_--;
			if (failed) return ;
			}
			break;
		case 6 :
			{
			PushFollow(FOLLOW_arrayConstructor_in_operand18010);
			arrayConstructor();
			EmanateFollowTokens( -1, FOLLOW_arrayConstructor_in_operand18010, PHRASE_FOLLOW_arrayConstructor_in_operand18010 );
			followingStackPointer_--;
			if (failed) return ;
			}
			break;
		case 7 :
			{
			PushFollow(FOLLOW_builtinFunctionCall_in_operand18015);
			builtinFunctionCall();
			EmanateFollowTokens( -1, FOLLOW_builtinFunctionCall_in_operand18015, PHRASE_FOLLOW_builtinFunctionCall_in_operand18015 );
			followingStackPointer_--;
			if (failed) return ;
			}
			break;
		case 8 :
			{
			PushFollow(FOLLOW_enclosedOperand_in_operand18020);
			enclosedOperand();
			EmanateFollowTokens( -1, FOLLOW_enclosedOperand_in_operand18020, PHRASE_FOLLOW_enclosedOperand_in_operand18020 );
			followingStackPointer_--;
			if (failed) return ;
			}
			break;
		}
	}
    catch (RecognitionException re) 
    {
        ReportError(re);
        this.Recover(input, re);
    }
    finally 
    {
    	if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Synpred)
    	   synpredHelper.Clear(backtracking);
    }
    return ;
}
/// <summary>
/// Matches one Identifier token and records its text in the innermost SelectListScope when not
/// backtracking. Text-case customization is switched on before the match and cancelled after a
/// successful match outside backtracking.
/// </summary>
public void identifierPart()
{
	IToken hp=null;

	// TrySetDataTypeToken runs only outside backtracking, before any token is consumed.
	if ( backtracking == 0 )
	{TrySetDataTypeToken();
	}
	CustomizeBuiltinTextCase(true);

	try
	{
		// LT(1) is read before Match so that hp still refers to the identifier after it is
		// consumed.
		hp=input.LT(1);
		Match(input,Identifier,FOLLOW_Identifier_in_identifierPart18047,PHRASE_FOLLOW_Identifier_in_identifierPart18047); if (failed) return ;
		// Both the cancellation and the name recording are skipped while backtracking, mirroring
		// the guard on TrySetDataTypeToken.
		if ( backtracking == 0 )
		{
				CancelTextCaseCustomization();
			if ( hp != null && SelectListScope_stack.Count > 0 )
			{
				((SelectListScope_scope)SelectListScope_stack.Peek()).names.Add(hp.Text);
			}
		}
	}
    catch (RecognitionException re) 
    {
        ReportError(re);
        this.Recover(input, re);
    }
    finally 
    {
    	if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Synpred)
    	   synpredHelper.Clear(backtracking);
    }
    return ;
}


#endregion

#endregion
}
