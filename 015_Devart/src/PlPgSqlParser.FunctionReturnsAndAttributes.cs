/*
 * Recognises the tail of a routine header: a parameter's default value, the RETURNS clause (plain
 * type, TABLE column list or SETOF type), and the one-or-more list of routine attributes with
 * their language and body. Each method parses one grammar rule by peeking at the next token type,
 * choosing an alternative, and then matching tokens or calling the next rule. Control runs
 * returnsClause → returnsType → returnsTable → returnsTableDefinition → returnsTableColumns →
 * returnsColumn, and functionAttributes → functionAttribute → codeBlockLanguage or routineBody.
 * Every rule shares the parser's failed, backtracking and recoveryMode state and its follow stack,
 * and each subrule call is bracketed by PushFollow and a decrement of followingStackPointer_.
 * Formatting hooks are opened before matching, and their closing hook is reached only after a full
 * match outside backtracking.
 */
using Antlr.Runtime;
using Antlr.Runtime.Tree;
using Devart.DbForge;
using Devart.DbForge.LanguageService;
using Devart.DbForge.LanguageService.PgSql;
using ANTLR = Antlr;
using ATP = Antlr.Runtime.Parser;
using Devart.DbForge.SqlComplete;

public partial class PlPgSqlParser : PgSqlParserBase {
	
	#region Statement: parameterDefaultExpression
	/// <summary>
	/// $ANTLR start parameterDefaultExpression
	/// PlPgSqlParser.g:1350:1: parameterDefaultExpression : ( COLON_EQUALS | DEFAULT ) expression ;
	/// </summary>
	public void parameterDefaultExpression() // throws RecognitionException [1]
	{   
				// Opens a Do context before the default value is read. The matching Do(131077u) at
				// the end of the rule runs only when both the keyword and the expression parsed,
				// so the early return on a mismatched keyword leaves it out. AddStackColumn runs
				// on every entry, including during backtracking.
				Do(131075u, CodeContexts.Default, TE(1));
				AddStackColumn();
			
		try 
    	{
    		// Either of the two token types in the rule's opening set is accepted. Any other token
    		// goes to ProcessSyntaxError and the rule returns without throwing, so the catch block
    		// below is not involved.
    		if ( input.LA(1) == 96 || input.LA(1) == 370 ) 
    		{
    			// The follow hint is sent before NextToken consumes the keyword. errorRecovery and
    			// failed are then reset because the set match succeeded.
    			EmanateFollowTokens(1, FOLLOW_set_in_parameterDefaultExpression9194, PHRASE_FOLLOW_set_in_parameterDefaultExpression9194);
    			NextToken(CHECK_ARRAY_461);
    			errorRecovery = false;failed = false;
    		}
    		else 
    		{
    			MismatchedSetException mse = new MismatchedSetException(null,input);
    			ProcessSyntaxError(mse);
    			return ;
    		}
    		
    		// PushFollow records the follow set before the call so that error recovery inside
    		// expression can resync on it. The decrement afterwards pops that entry, and this push
    		// and pop pairing repeats around every subrule call in these rules.
    		PushFollow(FOLLOW_expression_in_parameterDefaultExpression9202);
    		expression();
    		EmanateFollowTokens(-1, FOLLOW_expression_in_parameterDefaultExpression9202, PHRASE_FOLLOW_expression_in_parameterDefaultExpression9202);
    		followingStackPointer_--;
    		
    		// Nested rules set failed during backtracking instead of raising errors, so each call
    		// is followed by this check to unwind before any later action runs.
    		if (failed) return ;
    		Do(131077u, new object[0]);
    		
    	}
    	catch (RecognitionException re) 
    	{ 
    		// Recover skips input until a token in the current follow set, so the caller continues
    		// from a resync point instead of the whole parse being abandoned.
    		ReportError(re);
    		Recover(input,re);
    	}
    	finally 
		{
			// Speculative-match data in synpredHelper is cleared only for the outermost parse in
			// relaxed recovery mode and is not touched during backtracking. The same finally block
			// closes every rule here.
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Relaxed)
				synpredHelper.Clear(backtracking);
		}
        return ;
	}
	#endregion

	#region Statement: returnsClause
	/// <summary>
	/// $ANTLR start returnsClause
	/// PlPgSqlParser.g:1615:1: returnsClause : RETURNS returnsType ;
	/// </summary>
	public void returnsClause() // throws RecognitionException [1]
	{   
				// The line break and indent are requested before RETURNS is matched, so the
				// keyword starts an indented line. The indent is closed only after returnsType
				// succeeds while not backtracking.
				NL( "ProcedureFunction_Returns_LineBreakBeforeReturns", FormatActionPriority.Low);
				BeginIndent("ProcedureFunction_Returns_IndentReturns"); 
		
		try 
    	{
    		// Token 1120 is the keyword at the head of the grammar line. If it fails during
    		// backtracking, failed is set and the rule returns before the type is read.
    		Match(input,1120,FOLLOW_1120_in_returnsClause9225, PHRASE_FOLLOW_1120_in_returnsClause9225);if (failed) return ;
    		PushFollow(FOLLOW_returnsType_in_returnsClause9227);
    		returnsType();
    		EmanateFollowTokens(-1, FOLLOW_returnsType_in_returnsClause9227, PHRASE_FOLLOW_returnsType_in_returnsClause9227);
    		followingStackPointer_--;
    		
    		if (failed) return ;
    		if (backtracking == 0) {EndIndent("ProcedureFunction_Returns_IndentReturns"); 
    		}
    		
    	}
    	catch (RecognitionException re) 
    	{ 
    		ReportError(re);
    		Recover(input,re);
    	}
    	finally 
		{
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Relaxed)
				synpredHelper.Clear(backtracking);
		}
        return ;
	}
	#endregion

	#region Statement: returnsType
	/// <summary>
	/// $ANTLR start returnsType
	/// PlPgSqlParser.g:1623:1: returnsType : ( routineParameterType | returnsTable | SETOF routineParameterType );
	/// </summary>
	public void returnsType() // throws RecognitionException [1]
	{
		try 
    	{
		// The tokens that can start any of the three alternatives are announced before the choice
		// is made. When suppressEmanateTokens is true, both arrays are passed as null.
		EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_462, true, suppressEmanateTokens ? null : PHRASE_ARRAY_179);
		
		int alt290 = 3;
		// CheckIdentifier maps the first lookahead token to a type using the two check arrays, and
		// the switch picks an alternative from that type. The long case list leads to
		// routineParameterType, 1249 leads to returnsTable and 1172 leads to the SETOF branch.
		// Those two values are exactly the tokens their branches match first, so a change to
		// either needs the same change in both places.
		switch ( CheckIdentifier(1, CHECK_ARRAY_463, CHECK_ARRAY_464) ) 
		{
		case 15:
		case 120:
		case 122:
		case 146:
		case 147:
		case 148:
		case 149:
		case 150:
		case 202:
		case 203:
		case 206:
		case 210:
		case 213:
		case 215:
		case 216:
		case 226:
		case 249:
		case 251:
		case 259:
		case 260:
		case 318:
		case 348:
		case 351:
		case 367:
		case 404:
		case 443:
		case 470:
		case 501:
		case 502:
		case 503:
		case 542:
		case 584:
		case 588:
		case 609:
		case 610:
		case 611:
		case 612:
		case 613:
		case 614:
		case 615:
		case 616:
		case 623:
		case 696:
		case 713:
		case 738:
		case 755:
		case 775:
		case 778:
		case 779:
		case 805:
		case 817:
		case 819:
		case 821:
		case 863:
		case 866:
		case 874:
		case 876:
		case 880:
		case 912:
		case 965:
		case 1018:
		case 1020:
		case 1065:
		case 1067:
		case 1070:
		case 1074:
		case 1075:
		case 1076:
		case 1081:
		case 1082:
		case 1083:
		case 1084:
		case 1085:
		case 1096:
		case 1097:
		case 1100:
		case 1160:
		case 1187:
		case 1188:
		case 1189:
		case 1263:
		case 1267:
		case 1268:
		case 1270:
		case 1271:
		case 1272:
		case 1277:
		case 1322:
		case 1323:
		case 1324:
		case 1325:
		case 1326:
		case 1331:
		case 1374:
		case 1382:
		case 1383:
		case 1391:
		case 1410:
		case 1414:{
			alt290 = 1;
			}
			break;
		case 1249: {
			alt290 = 2;
			}
			break;
		case 1172: {
			alt290 = 3;
			}
			break;

		default: 
		     	// When no alternative fits, a NoViableAltException tagged with decision 290 is
		     	// handed to ProcessSyntaxError. The rule then returns without matching anything.
		     	NoViableAltException nvae = new NoViableAltException("", 290, 0, input);
				ConfirmLookAheadTokens(-1, false);
				ProcessSyntaxError(nvae);
				return ;
		}
		
		switch (alt290) 
		{
    	case 1 :
    		// PlPgSqlParser.g:1624:7: routineParameterType
    		{
    		PushFollow(FOLLOW_routineParameterType_in_returnsType9238);
    		routineParameterType();
    		EmanateFollowTokens(-1, FOLLOW_routineParameterType_in_returnsType9238, PHRASE_FOLLOW_routineParameterType_in_returnsType9238);
    		followingStackPointer_--;
    		
    		if (failed) return ;
    		
    		}
    		break;
    	case 2 :
    		// PlPgSqlParser.g:1625:7: returnsTable
    		{
    		// returnsTable matches token 1249 itself; the decision above only peeked at it.
    		PushFollow(FOLLOW_returnsTable_in_returnsType9243);
    		returnsTable();
    		EmanateFollowTokens(-1, FOLLOW_returnsTable_in_returnsType9243, PHRASE_FOLLOW_returnsTable_in_returnsType9243);
    		followingStackPointer_--;
    		
    		if (failed) return ;
    		
    		}
    		break;
    	case 3 :
    		// PlPgSqlParser.g:1626:7: SETOF routineParameterType
    		{
    		// The SETOF branch consumes token 1172 and then parses the element type in the same
    		// way as alternative 1.
    		Match(input,1172,FOLLOW_1172_in_returnsType9248, PHRASE_FOLLOW_1172_in_returnsType9248);if (failed) return ;
    		PushFollow(FOLLOW_routineParameterType_in_returnsType9250);
    		routineParameterType();
    		EmanateFollowTokens(-1, FOLLOW_routineParameterType_in_returnsType9250, PHRASE_FOLLOW_routineParameterType_in_returnsType9250);
    		followingStackPointer_--;
    		
    		if (failed) return ;
    		
    		}
    		break;
		
		}
		
    	}
    	catch (RecognitionException re) 
    	{ 
    		ReportError(re);
    		Recover(input,re);
    	}
    	finally 
		{
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Relaxed)
				synpredHelper.Clear(backtracking);
		}
		return ;
	}
	#endregion

	#region Statement: returnsTable
	/// <summary>
	/// $ANTLR start returnsTable
	/// PlPgSqlParser.g:1629:1: returnsTable : TABLE returnsTableDefinition ;
	/// </summary>
	public void returnsTable() // throws RecognitionException [1]
	{   
				// Requests a line break and an indent before TABLE is matched. The indent is
				// closed only after the whole parenthesised column list has been read while not
				// backtracking.
				NL( "ProcedureFunction_Returns_LineBreakBeforeTableDefinition", FormatActionPriority.Low);
				BeginIndent("ProcedureFunction_Returns_IndentTableDefinition"); 
		
		try 
    	{
    		Match(input,1249,FOLLOW_1249_in_returnsTable9273, PHRASE_FOLLOW_1249_in_returnsTable9273);if (failed) return ;
    		PushFollow(FOLLOW_returnsTableDefinition_in_returnsTable9275);
    		returnsTableDefinition();
    		EmanateFollowTokens(-1, FOLLOW_returnsTableDefinition_in_returnsTable9275, PHRASE_FOLLOW_returnsTableDefinition_in_returnsTable9275);
    		followingStackPointer_--;
    		
    		if (failed) return ;
    		if (backtracking == 0) {EndIndent("ProcedureFunction_Returns_IndentTableDefinition"); 
    		}
    		
    	}
    	catch (RecognitionException re) 
    	{ 
    		ReportError(re);
    		Recover(input,re);
    	}
    	finally 
		{
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Relaxed)
				synpredHelper.Clear(backtracking);
		}
        return ;
	}
	#endregion

	#region Statement: returnsTableDefinition
	/// <summary>
	/// $ANTLR start returnsTableDefinition
	/// PlPgSqlParser.g:1634:1: returnsTableDefinition : LPAREN returnsTableColumns RPAREN ;
	/// </summary>
	public void returnsTableDefinition() // throws RecognitionException [1]
	{   
				// StartFormatReturnsTable opens the table-definition formatting.
				// EndFormatReturnsTable runs only after tokens 73 and 74 around the column list
				// have both matched while not backtracking.
				StartFormatReturnsTable();
			
		try 
    	{
    		Match(input,73,FOLLOW_73_in_returnsTableDefinition9298, PHRASE_FOLLOW_73_in_returnsTableDefinition9298);if (failed) return ;
    		PushFollow(FOLLOW_returnsTableColumns_in_returnsTableDefinition9300);
    		returnsTableColumns();
    		EmanateFollowTokens(-1, FOLLOW_returnsTableColumns_in_returnsTableDefinition9300, PHRASE_FOLLOW_returnsTableColumns_in_returnsTableDefinition9300);
    		followingStackPointer_--;
    		
    		if (failed) return ;
    		Match(input,74,FOLLOW_74_in_returnsTableDefinition9302, PHRASE_FOLLOW_74_in_returnsTableDefinition9302);if (failed) return ;
    		if (backtracking == 0) {EndFormatReturnsTable();
    		}
    		
    	}
    	catch (RecognitionException re) 
    	{ 
    		ReportError(re);
    		Recover(input,re);
    	}
    	finally 
		{
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Relaxed)
				synpredHelper.Clear(backtracking);
		}
        return ;
	}
	#endregion

	#region Statement: returnsTableColumns
	/// <summary>
	/// $ANTLR start returnsTableColumns
	/// PlPgSqlParser.g:1641:1: returnsTableColumns : returnsColumn ( COMMA returnsColumn )* ;
	/// </summary>
	public void returnsTableColumns() // throws RecognitionException [1]
	{   
				// StartFormatReturnsColumnList returns a flag that is kept for the finally block.
				// There, EndFormatReturnsColumnList receives the flag together with this method as
				// a delegate on every exit path, including early returns and caught errors.
				bool uncheckNames = StartFormatReturnsColumnList();
			
		try 
    	{
    		// The first column is required; the loop below adds one more column for each comma.
    		PushFollow(FOLLOW_returnsColumn_in_returnsTableColumns9319);
    		returnsColumn();
    		EmanateFollowTokens(-1, FOLLOW_returnsColumn_in_returnsTableColumns9319, PHRASE_FOLLOW_returnsColumn_in_returnsTableColumns9319);
    		followingStackPointer_--;
    		
    		if (failed) return ;
    		// PlPgSqlParser.g:1642:19: ( COMMA returnsColumn )*
    		do 
    		{
    			// Decides the (COMMA returnsColumn)* loop: token 77 continues it and any other
    			// token ends it, with the lookahead confirmed first in relaxed mode. With two
    			// columns, for example, the loop body runs once on the comma and exits on the
    			// token that follows the second column.
    			int alt291 = 2;
    			int LA291_0 = input.LA(1);
    			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_465, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
    			
    			if ( (LA291_0 == 77) ) 
    			{
    				alt291 = 1;
    			}
    			else if (recoveryMode == SyntaxErrorRecoveryMode.Relaxed)
    				ConfirmLookAheadTokens(-1,true);
    			
    			if (alt291 != 1)
    				break;
    			
    			// AddStackItem runs before each extra column and only outside backtracking, so
    			// speculative passes do not add items.
    			if (backtracking == 0) {	AddStackItem();
    			}
    			
    			Match(input,77,FOLLOW_77_in_returnsTableColumns9324, PHRASE_FOLLOW_77_in_returnsTableColumns9324);if (failed) return ;
    			PushFollow(FOLLOW_returnsColumn_in_returnsTableColumns9326);
    			returnsColumn();
    			EmanateFollowTokens(-1, FOLLOW_returnsColumn_in_returnsTableColumns9326, PHRASE_FOLLOW_returnsColumn_in_returnsTableColumns9326);
    			followingStackPointer_--;
    			
    			if (failed) return ;
    		} while (true);
    		
    	}
    	catch (RecognitionException re) 
    	{ 
    		ReportError(re);
    		Recover(input,re);
    	}
    	finally 
		{
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Relaxed)
				synpredHelper.Clear(backtracking);
			EndFormatReturnsColumnList(uncheckNames, returnsTableColumns);
		}
        return ;
	}
	#endregion

	#region Statement: returnsColumn
	/// <summary>
	/// $ANTLR start returnsColumn
	/// PlPgSqlParser.g:1648:1: returnsColumn : Declaration dataType ;
	/// </summary>
	public void returnsColumn() // throws RecognitionException [1]
	{
		try 
    	{
    		// The column name is the Declaration token. AddStackColumn is called after the name
    		// and before the data type, and only when not backtracking.
    		Match(input,Declaration,FOLLOW_Declaration_in_returnsColumn9344, PHRASE_FOLLOW_Declaration_in_returnsColumn9344);if (failed) return ;
    		if (backtracking == 0) {	AddStackColumn();
    		}
    		
    		PushFollow(FOLLOW_dataType_in_returnsColumn9348);
    		dataType();
    		EmanateFollowTokens(-1, FOLLOW_dataType_in_returnsColumn9348, PHRASE_FOLLOW_dataType_in_returnsColumn9348);
    		followingStackPointer_--;
    		
    		if (failed) return ;
    		
    	}
    	catch (RecognitionException re) 
    	{ 
    		ReportError(re);
    		Recover(input,re);
    	}
    	finally 
		{
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Relaxed)
				synpredHelper.Clear(backtracking);
		}
        return ;
	}
	#endregion

	#region Statement: functionAttributes
	/// <summary>
	/// $ANTLR start functionAttributes
	/// PlPgSqlParser.g:1893:1: functionAttributes : ( functionAttribute )+ ;
	/// </summary>
	public void functionAttributes() // throws RecognitionException [1]
	{   
				// The indent wraps the whole attribute list. It is closed only after the loop ends
				// with at least one attribute read while not backtracking.
				BeginIndent("Routine_Attribute_IndentAttributes");
			
		try 
    	{
    		// PlPgSqlParser.g:1895:11: ( functionAttribute )+
    		{
    		// cnt293 counts the attributes parsed so far, which enforces the one-or-more rule.
    		int cnt293 = 0;
    		do 
    		{
    			int alt293 = 2;
    			int LA293_0 = input.LA(1);
    			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_466, true, suppressEmanateTokens ? null : PHRASE_ARRAY_180);
    			
    			// This set is exactly the union of the cases that functionAttribute switches on. A
    			// token added there must also be added here, or the loop stops before that token.
    			if ( LA293_0 == 166 || LA293_0 == 231 || LA293_0 == 306 || LA293_0 == 458 || LA293_0 == 572 || LA293_0 == 737 || LA293_0 == 748 || LA293_0 == 845 || LA293_0 == 904 || LA293_0 == 1120 || LA293_0 == 1134 || LA293_0 == 1153 || LA293_0 == 1167 || LA293_0 == 1207 || LA293_0 == 1222 || LA293_0 == 1300 || LA293_0 == 1392 || LA293_0 == 1400 ) 
    			{
    				alt293 = 1;
    			}
    			else if (recoveryMode == SyntaxErrorRecoveryMode.Relaxed)
    				ConfirmLookAheadTokens(-1, true);
    			
    			if (alt293 == 1) 
    			{
    				PushFollow(FOLLOW_functionAttribute_in_functionAttributes9371);
    				functionAttribute();
    				EmanateFollowTokens(-1, FOLLOW_functionAttribute_in_functionAttributes9371, PHRASE_FOLLOW_functionAttribute_in_functionAttributes9371);
    				followingStackPointer_--;
    				
    				if (failed) return ;
    			}
    			else 
    			{
    				// Once at least one attribute has been read, a non-attribute token ends the
    				// list normally. For example, two attributes followed by an unrelated token
    				// give cnt293 = 2 and a break.
    				if (cnt293 >= 1) 
						break;

					// No attribute at all: during backtracking this only marks failure so the
					// speculative path is dropped. Otherwise an EarlyExitException for decision
					// 292 is reported and the rule returns.
					if (backtracking > 0) {failed = true; return ;}
    				EarlyExitException eee = new EarlyExitException(292, input);
    				ProcessSyntaxError(eee);
    				return ;
    			}
    			cnt293++;
    		} while (true);
    		}
    		
    		if (backtracking == 0) {EndIndent("Routine_Attribute_IndentAttributes"); 
    		}
    		
    	}
    	catch (RecognitionException re) 
    	{ 
    		ReportError(re);
    		Recover(input,re);
    	}
    	finally 
		{
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Relaxed)
				synpredHelper.Clear(backtracking);
		}
        return ;
	}
	#endregion

	#region Statement: functionAttribute
	/// <summary>
	/// $ANTLR start functionAttribute
	/// PlPgSqlParser.g:1898:1: functionAttribute : ( functionAttributeBase | codeBlockLanguage | TRANSFORM transformType ( COMMA transformType )* | WINDOW | USING routineBody );
	/// </summary>
	public void functionAttribute() // throws RecognitionException [1]
	{   
				// Each attribute requests its own low-priority line break before anything is
				// matched.
				NL( "Routine_Attribute_LineBreakBefore", FormatActionPriority.Low);
			
		try 
    	{
    		int alt295 = 5;
    		EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_467, true, suppressEmanateTokens ? null : PHRASE_ARRAY_181);
    		
    		// The first token alone selects the alternative. The fourteen listed types go to
    		// functionAttributeBase, 737 to codeBlockLanguage, 1300 to the TRANSFORM list, 1400 to
    		// WINDOW and 166 to USING with a body. Each of the last four values is the token its
    		// branch matches first.
    		switch ( input.LA(1) ) 
    		{
    		case 231:
    		case 306:
    		case 458:
    		case 572:
    		case 748:
    		case 845:
    		case 904:
    		case 1120:
    		case 1134:
    		case 1153:
    		case 1167:
    		case 1207:
    		case 1222:
    		case 1392: {
    			alt295 = 1;
    			}
    			break;
    		case 737: {
    			alt295 = 2;
    			}
    			break;
    		case 1300: {
    			alt295 = 3;
    			}
    			break;
    		case 1400: {
    			alt295 = 4;
    			}
    			break;
    		case 166: {
    			alt295 = 5;
    			}
    			break;

    		default: 
    		     	NoViableAltException nvae = new NoViableAltException("", 294, 0, input);
    				ConfirmLookAheadTokens(-1, false);
    				ProcessSyntaxError(nvae);
    				return ;
    		}
    		
    		switch (alt295) 
    		{
    	    	case 1 :
    	    		// PlPgSqlParser.g:1898:18: functionAttributeBase
    	    		{
    	    		PushFollow(FOLLOW_functionAttributeBase_in_functionAttribute9389);
    	    		functionAttributeBase();
    	    		EmanateFollowTokens(-1, FOLLOW_functionAttributeBase_in_functionAttribute9389, PHRASE_FOLLOW_functionAttributeBase_in_functionAttribute9389);
    	    		followingStackPointer_--;
    	    		
    	    		if (failed) return ;
    	    		}
    	    		break;
    	    	case 2 :
    	    		// PlPgSqlParser.g:1899:17: codeBlockLanguage
    	    		{
    	    		PushFollow(FOLLOW_codeBlockLanguage_in_functionAttribute9394);
    	    		codeBlockLanguage();
    	    		EmanateFollowTokens(-1, FOLLOW_codeBlockLanguage_in_functionAttribute9394, PHRASE_FOLLOW_codeBlockLanguage_in_functionAttribute9394);
    	    		followingStackPointer_--;
    	    		
    	    		if (failed) return ;
    	    		}
    	    		break;
    	    	case 3 :
    	    		// PlPgSqlParser.g:1901:17: TRANSFORM transformType ( COMMA transformType )*
    	    		{
    	    		// TRANSFORM takes one or more transformType entries: the first is required,
    	    		// and each following token 77 adds another. When no comma follows in relaxed
    	    		// mode, the lookahead is confirmed before the list ends.
    	    		Match(input,1300,FOLLOW_1300_in_functionAttribute9399, PHRASE_FOLLOW_1300_in_functionAttribute9399);if (failed) return ;
    	    		PushFollow(FOLLOW_transformType_in_functionAttribute9401);
    	    		transformType();
    	    		EmanateFollowTokens(-1, FOLLOW_transformType_in_functionAttribute9401, PHRASE_FOLLOW_transformType_in_functionAttribute9401);
    	    		followingStackPointer_--;
    	    		
    	    		if (failed) return ;
    	    		// PlPgSqlParser.g:1901:41: ( COMMA transformType )*
    	    		do 
    	    		{
    	    			int alt294 = 2;
    	    			int LA294_0 = input.LA(1);
    	    			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_468, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
    	    			
    	    			if ( (LA294_0 == 77) ) 
    	    			{
    	    				alt294 = 1;
    	    			}
    	    			else if (recoveryMode == SyntaxErrorRecoveryMode.Relaxed)
    	    				ConfirmLookAheadTokens(-1, true);
    	    			
    	    			if (alt294 != 1)
    	    				break;
    	    			
    	    			Match(input,77,FOLLOW_77_in_functionAttribute9404, PHRASE_FOLLOW_77_in_functionAttribute9404);if (failed) return ;
    	    			PushFollow(FOLLOW_transformType_in_functionAttribute9406);
    	    			transformType();
    	    			EmanateFollowTokens(-1, FOLLOW_transformType_in_functionAttribute9406, PHRASE_FOLLOW_transformType_in_functionAttribute9406);
    	    			followingStackPointer_--;
    	    			
    	    			if (failed) return ;
    	    		} while (true);
    	    		}
    	    		break;
    	    	case 4 :
    	    		// PlPgSqlParser.g:1903:17: WINDOW
    	    		{
    	    		Match(input,1400,FOLLOW_1400_in_functionAttribute9413, PHRASE_FOLLOW_1400_in_functionAttribute9413);if (failed) return ;
    	    		}
    	    		break;
    	    	case 5 :
    	    		// PlPgSqlParser.g:1904:17: USING routineBody
    	    		{
    	    		// After token 166, routineBody reads the body either as an injected code block
    	    		// or as one or two quoted strings.
    	    		Match(input,166,FOLLOW_166_in_functionAttribute9418, PHRASE_FOLLOW_166_in_functionAttribute9418);if (failed) return ;
    	    		PushFollow(FOLLOW_routineBody_in_functionAttribute9420);
    	    		routineBody();
    	    		EmanateFollowTokens(-1, FOLLOW_routineBody_in_functionAttribute9420, PHRASE_FOLLOW_routineBody_in_functionAttribute9420);
    	    		followingStackPointer_--;
    	    		
    	    		if (failed) return ;
    	    		}
    	    		break;
    		
    		}
    	}
    	catch (RecognitionException re) 
    	{ 
    		ReportError(re);
    		Recover(input,re);
    	}
    	finally 
		{
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Relaxed)
				synpredHelper.Clear(backtracking);
		}
        return ;
	}
	#endregion

	#region Statement: codeBlockLanguage
	/// <summary>
	/// $ANTLR start codeBlockLanguage
	/// PlPgSqlParser.g:1909:1: codeBlockLanguage : INTERNAL codeBlockLanguages ;
	/// </summary>
	public void codeBlockLanguage() // throws RecognitionException [1]
	{   
				// Do is opened with CodeContexts.None, whereas parameterDefaultExpression uses
				// CodeContexts.Default. The closing Do(131077u) follows only when the language
				// name parsed.
				Do(131075u, CodeContexts.None, TE(1));
			
		try 
    	{
    		// Token 737 is matched first, and then codeBlockLanguages reads the name that follows
    		// it.
    		Match(input,737,FOLLOW_737_in_codeBlockLanguage9443, PHRASE_FOLLOW_737_in_codeBlockLanguage9443);if (failed) return ;
    		PushFollow(FOLLOW_codeBlockLanguages_in_codeBlockLanguage9445);
    		codeBlockLanguages();
    		EmanateFollowTokens(-1, FOLLOW_codeBlockLanguages_in_codeBlockLanguage9445, PHRASE_FOLLOW_codeBlockLanguages_in_codeBlockLanguage9445);
    		followingStackPointer_--;
    		
    		if (failed) return ;
    		Do(131077u, new object[0]);
    		
    	}
    	catch (RecognitionException re) 
    	{ 
    		ReportError(re);
    		Recover(input,re);
    	}
    	finally 
		{
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Relaxed)
				synpredHelper.Clear(backtracking);
		}
        return ;
	}
	#endregion

	#region Statement: codeBlockLanguages
	/// <summary>
	/// $ANTLR start codeBlockLanguages
	/// PlPgSqlParser.g:1915:1: codeBlockLanguages : ( ID_C | ID_INTERNAL | ID_PLPGSQL | ID_PYTHON2 | ID_PYTHON3 | ID_PYTHON2U | ID_PYTHON3U | Identifier | stringConstant );
	/// </summary>
	public void codeBlockLanguages() // throws RecognitionException [1]
	{
		try 
    	{
		int alt296 = 9;
		// Announces the candidate tokens before the choice, unless suppressEmanateTokens replaces
		// the check array with null.
		EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_469, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
		
		// CheckIdentifier resolves the first token against the two check arrays. Seven specific
		// types each select a dedicated single-token match, 15 selects the Identifier match, and
		// 17 or 19 go to stringConstant. Any other value ends in a NoViableAltException for
		// decision 295.
		switch ( CheckIdentifier(1, CHECK_ARRAY_470, CHECK_ARRAY_471) ) 
		{
		case 1196: {
			alt296 = 1;
			}
			break;
		case 228: {
			alt296 = 2;
			}
			break;
		case 619: {
			alt296 = 3;
			}
			break;
		case 1014: {
			alt296 = 4;
			}
			break;
		case 1017: {
			alt296 = 5;
			}
			break;
		case 1013: {
			alt296 = 6;
			}
			break;
		case 1016: {
			alt296 = 7;
			}
			break;
		case 15: {
			alt296 = 8;
			}
			break;
		case 17: 
		case 19: {
			alt296 = 9;
			}
			break;

		default: 
		     	NoViableAltException nvae = new NoViableAltException("", 295, 0, input);
				ConfirmLookAheadTokens(-1, false);
				ProcessSyntaxError(nvae);
				return ;
		}
		
		switch (alt296) 
		{
    	case 1 :
    		// PlPgSqlParser.g:1915:19: ID_C
    		{
    		Match(input,1196,FOLLOW_1196_in_codeBlockLanguages9456, PHRASE_FOLLOW_1196_in_codeBlockLanguages9456);if (failed) return ;
    		}
    		break;
    	case 2 :
    		// PlPgSqlParser.g:1916:7: ID_INTERNAL
    		{
    		Match(input,228,FOLLOW_228_in_codeBlockLanguages9461, PHRASE_FOLLOW_228_in_codeBlockLanguages9461);if (failed) return ;
    		}
    		break;
    	case 3 :
    		// PlPgSqlParser.g:1917:7: ID_PLPGSQL
    		{
    		Match(input,619,FOLLOW_619_in_codeBlockLanguages9466, PHRASE_FOLLOW_619_in_codeBlockLanguages9466);if (failed) return ;
    		}
    		break;
    	case 4 :
    		// PlPgSqlParser.g:1918:7: ID_PYTHON2
    		{
    		Match(input,1014,FOLLOW_1014_in_codeBlockLanguages9471, PHRASE_FOLLOW_1014_in_codeBlockLanguages9471);if (failed) return ;
    		}
    		break;
    	case 5 :
    		// PlPgSqlParser.g:1919:7: ID_PYTHON3
    		{
    		Match(input,1017,FOLLOW_1017_in_codeBlockLanguages9476, PHRASE_FOLLOW_1017_in_codeBlockLanguages9476);if (failed) return ;
    		}
    		break;
    	case 6 :
    		// PlPgSqlParser.g:1920:7: ID_PYTHON2U
    		{
    		Match(input,1013,FOLLOW_1013_in_codeBlockLanguages9481, PHRASE_FOLLOW_1013_in_codeBlockLanguages9481);if (failed) return ;
    		}
    		break;
    	case 7 :
    		// PlPgSqlParser.g:1921:7: ID_PYTHON3U
    		{
    		Match(input,1016,FOLLOW_1016_in_codeBlockLanguages9486, PHRASE_FOLLOW_1016_in_codeBlockLanguages9486);if (failed) return ;
    		}
    		break;
    	case 8 :
    		// PlPgSqlParser.g:1922:7: Identifier
    		{
    		Match(input,Identifier,FOLLOW_Identifier_in_codeBlockLanguages9491, PHRASE_FOLLOW_Identifier_in_codeBlockLanguages9491);if (failed) return ;
    		}
    		break;
    	case 9 :
    		// PlPgSqlParser.g:1923:7: stringConstant
    		{
    		PushFollow(FOLLOW_stringConstant_in_codeBlockLanguages9496);
    		stringConstant();
    		EmanateFollowTokens(-1, FOLLOW_stringConstant_in_codeBlockLanguages9496, PHRASE_FOLLOW_stringConstant_in_codeBlockLanguages9496);
    		followingStackPointer_--;
    		
    		if (failed) return ;
    		}
    		break;
		
		}
		
    	}
    	catch (RecognitionException re) 
    	{ 
    		ReportError(re);
    		Recover(input,re);
    	}
    	finally 
		{
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Relaxed)
				synpredHelper.Clear(backtracking);
		}
		return ;
	}
	#endregion

	#region Statement: routineBody
	/// <summary>
	/// $ANTLR start routineBody
	/// PlPgSqlParser.g:1926:1: routineBody : ( injectedCodeBlock | stringConstant ( COMMA stringConstant )? );
	/// </summary>
	public void routineBody() // throws RecognitionException [1]
	{   
				// The line break and body indent are requested up front. The indent is closed
				// after whichever alternative succeeds, and only outside backtracking.
				NL( "ProcedureFunction_Body_LineBreakBeforeRoutineBody", FormatActionPriority.Low);
				BeginIndent("ProcedureFunction_Body_IndentCode"); 
		
		try 
    	{
    		int alt297 = 2;
    		int LA297_0 = input.LA(1);
    		EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_472, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
    		
    		// An InjectionMarker token selects injectedCodeBlock, and a single-quoted or
    		// custom-quoted string selects the string form. Any other token is reported as
    		// decision 297 with no viable alternative.
    		if ( (LA297_0 == InjectionMarker) ) 
    		{
    			alt297 = 1;
    		}
    		else if ( (LA297_0 == SingleQuotedString || LA297_0 == CustomQuotedString) ) 
    		{
    			alt297 = 2;
    		}
    		else 
    		{
    		 	NoViableAltException nvae = new NoViableAltException("", 297, 0, input);
    			ConfirmLookAheadTokens(-1, false);
    			ProcessSyntaxError(nvae);
    			return ;
    		}
    		switch (alt297) 
    		{
    	    	case 1 :
    	    		// PlPgSqlParser.g:1926:15: injectedCodeBlock
    	    		{
    	    		PushFollow(FOLLOW_injectedCodeBlock_in_routineBody9519);
    	    		injectedCodeBlock();
    	    		EmanateFollowTokens(-1, FOLLOW_injectedCodeBlock_in_routineBody9519, PHRASE_FOLLOW_injectedCodeBlock_in_routineBody9519);
    	    		followingStackPointer_--;
    	    		
    	    		if (failed) return ;
    	    		}
    	    		break;
    	    	case 2 :
    	    		// PlPgSqlParser.g:1929:10: stringConstant ( COMMA stringConstant )?
    	    		{
    	    		PushFollow(FOLLOW_stringConstant_in_routineBody9524);
    	    		stringConstant();
    	    		EmanateFollowTokens(-1, FOLLOW_stringConstant_in_routineBody9524, PHRASE_FOLLOW_stringConstant_in_routineBody9524);
    	    		followingStackPointer_--;
    	    		
    	    		if (failed) return ;
    	    		// PlPgSqlParser.g:1929:25: ( COMMA stringConstant )?
    	    		int alt298 = 2;
    	    		// Optional second string: if token 77 follows the first string, a second
    	    		// stringConstant is parsed, as in a body written as two comma-separated
    	    		// strings. Otherwise alt298 stays 2 and the switch below does nothing.
    	    		int LA298_0 = input.LA(1);
    	    		EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_473, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
    	    		
    	    		if ( (LA298_0 == 77) ) 
    	    		{
    	    			alt298 = 1;
    	    		}
    	    		else if (recoveryMode == SyntaxErrorRecoveryMode.Relaxed)
    	    			ConfirmLookAheadTokens(-1,true);
    	    		
    	    		switch (alt298) 
    	    		{
    	    		    case 1 :
    	    		        // PlPgSqlParser.g:1929:26: COMMA stringConstant
    	    		        {
    	    		        Match(input,77,FOLLOW_77_in_routineBody9527, PHRASE_FOLLOW_77_in_routineBody9527);if (failed) return ;
    	    		        PushFollow(FOLLOW_stringConstant_in_routineBody9529);
    	    		        stringConstant();
    	    		        EmanateFollowTokens(-1, FOLLOW_stringConstant_in_routineBody9529, PHRASE_FOLLOW_stringConstant_in_routineBody9529);
    	    		        followingStackPointer_--;
    	    		        
    	    		        if (failed) return ;
    	    		        
    	    		        }
    	    		        break;
    	    		
    	    		}
    	    		
    	    		
    	    		}
    	    		break;
    		
    		}
    		
    		if (backtracking == 0) {EndIndent("ProcedureFunction_Body_IndentCode"); 
    		}
    		
    	}
    	catch (RecognitionException re) 
    	{ 
    		ReportError(re);
    		Recover(input,re);
    	}
    	finally 
		{
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Relaxed)
				synpredHelper.Clear(backtracking);
		}
        return ;
	}
	#endregion

} // End Parser
