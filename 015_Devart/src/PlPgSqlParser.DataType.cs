/*
 * Parses the data-type part of a declaration and records its parts in the type model through
 * AddTypeProperty. dataType_PgSqlBase picks a branch from the next token: built-in type tokens go
 * to builtInTypes, and a token matching MetaIdentifier goes to userTypeName. Either branch may
 * then take an optional trailing array definition or type option. builtInTypes either calls a
 * category sub-rule that returns a name or matches one token directly, userTypeName reads up to
 * three dot-joined identifiers, and typeAnchor reads token 67 and then one of two tokens. All
 * methods share the parser's lookahead, failed flag, follow stack, backtracking depth and recovery
 * mode, and properties are added only when backtracking is 0, so speculative parses leave the
 * model unchanged.
 */
using System.Collections.Generic;
using Antlr.Runtime;
using Stack = System.Collections.Generic.Stack<object>;
using IList = System.Collections.IList;
using ArrayList = System.Collections.ArrayList;
using Devart.DbForge;
using Devart.DbForge.LanguageService;
using Devart.DbForge.LanguageService.PgSql;

public partial class PlPgSqlParser: Devart.DbForge.LanguageService.PgSql.PgSqlParserBase {
	// $ANTLR start dataType_PgSqlBase
	// PlPgSql.g:9527:1: dataType_PgSqlBase : ( builtInTypes ( arrayDefinition )? | userTypeName ( userTypeOption )? );
	public void dataType_PgSqlBase()
	{
	try
	{
		// Defaults to the user-type branch; the switch below changes it to 1 for built-in tokens,
		// and the default case either keeps 2 or returns.
		int alt838 = 2;

		int currentToken = input.LA(1);

		// Publishes the tokens expected at this position before deciding; when
		// suppressEmanateTokens is set, null arrays are passed in place of the check and phrase
		// arrays.
		EmanateFollowTokens( -1, suppressEmanateTokens ? null : CHECK_ARRAY_1286, true,
			 suppressEmanateTokens ? null : PHRASE_ARRAY_458 );

		// This case list holds the same 98 token values that the switch in builtInTypes routes to
		// one of its branches, so any token sent down branch 1 is one builtInTypes can accept.
		switch ( currentToken )
		{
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
			case 1414:
				alt838 = 1;
				break;
		    default:
			{
				// A token outside the built-in set is taken as a user type name only when it
				// equals the value MetaIdentifier returns for lookahead position 1.
				if ( currentToken == MetaIdentifier( 1, CHECK_ARRAY_1287 ) )
				{
					alt838 = 2;
				}
				else
				{
					// No branch fits, so an error is built with the rule text and passed to
					// ProcessSyntaxError rather than thrown. The method then returns without
					// consuming input, and the catch block below does not run.
					NoViableAltException nvae =
						new NoViableAltException("838:1: dataType_PgSqlBase : ( builtInTypes ( arrayDefinition )? | userTypeName ( userTypeOption )? );", 839, 0, input);

					ConfirmLookAheadTokens( -1, false );
					ProcessSyntaxError( nvae );
					return ;
				}
				break;
			}
		}
		switch ( alt838 )
		{
			case 1:
				// PlPgSql.g:9537:3: builtInTypes ( arrayDefinition )?
				{
				// PushFollow before a sub-rule call and the decrement of followingStackPointer_
				// after it form a pair. The decrement comes before the failed check, so the follow
				// stack stays balanced even when the sub-rule fails.
				PushFollow(FOLLOW_builtInTypes_in_dataType_PgSqlBase22579);
				builtInTypes();
				EmanateFollowTokens( -1, FOLLOW_builtInTypes_in_dataType_PgSqlBase22579,
					PHRASE_FOLLOW_builtInTypes_in_dataType_PgSqlBase22579 );

				followingStackPointer_--;
				if (failed) 
					return ;
				// PlPgSql.g:9537:16: ( arrayDefinition )?
				int alt836 = 2;

				// Lookahead is read again because builtInTypes has consumed the type tokens.
				currentToken = input.LA(1);

				EmanateFollowTokens( -1, suppressEmanateTokens ? null : CHECK_ARRAY_1288, true,
					suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY );

				// The array part is optional and is taken only when the next token is 114 or 152.
				// In single-phrase recovery, any other token is confirmed as lookahead, and the
				// optional part is skipped.
				if ( currentToken == 114 || currentToken == 152 )
				{
					alt836 = 1;
				}
				else if ( recoveryMode == SyntaxErrorRecoveryMode.SinglePhrase )
				{
					ConfirmLookAheadTokens( -1, true );
				}
				switch ( alt836 )
				{
					case 1:
						// PlPgSql.g:0:0: arrayDefinition
						{
						PushFollow(FOLLOW_arrayDefinition_in_dataType_PgSqlBase22581);
						arrayDefinition();
						EmanateFollowTokens( -1, FOLLOW_arrayDefinition_in_dataType_PgSqlBase22581,
							PHRASE_FOLLOW_arrayDefinition_in_dataType_PgSqlBase22581 );

						followingStackPointer_--;
						if (failed) 
							return ;
						}
						break;

				}

				}
				break;
			case 2:
				// PlPgSql.g:9538:5: userTypeName ( userTypeOption )?
				{
				PushFollow(FOLLOW_userTypeName_in_dataType_PgSqlBase22587);
				userTypeName();
				// Same follow-stack pairing as the built-in branch: the pushed entry is popped
				// before checking failed.
				EmanateFollowTokens( -1, FOLLOW_userTypeName_in_dataType_PgSqlBase22587,
					PHRASE_FOLLOW_userTypeName_in_dataType_PgSqlBase22587 );

				followingStackPointer_--;
				if (failed) 
					return ;
				// PlPgSql.g:9538:18: ( userTypeOption )?
				int alt837 = 2;

				currentToken = input.LA(1);

				EmanateFollowTokens( -1, suppressEmanateTokens ? null : CHECK_ARRAY_1289, true,
					suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY );

				// The user-type option is entered on 114 or 152, the same tokens that start the
				// built-in array suffix.
				if ( currentToken == 114 || currentToken == 152 )
				{
					alt837 = 1;
				}
				else if ( currentToken == 67 )
				{
					// After token 67, a second token decides. Only 1135 or 1336 enter the option;
					// these are the two tokens typeAnchor accepts after 67. Any other pair leaves
					// the option unparsed.
					int LA837_109 = input.LA(2);

					EmanateFollowTokens( 1, suppressEmanateTokens ? null : CHECK_ARRAY_1290, true,
						suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY );

					if ( (LA837_109 == 1135 || LA837_109 == 1336) )
					{
						alt837 = 1;
					}
					else if ( recoveryMode == SyntaxErrorRecoveryMode.SinglePhrase )
					{
						// In this case the confirmation covers lookahead offset 1, the second
						// token examined, rather than -1 as in the other checks.
						ConfirmLookAheadTokens( 1, true );
					}
				}
				else if ( recoveryMode == SyntaxErrorRecoveryMode.SinglePhrase )
				{
					ConfirmLookAheadTokens( -1, true );
				}
				switch ( alt837 )
				{
					case 1:
						// PlPgSql.g:0:0: userTypeOption
						{
						PushFollow(FOLLOW_userTypeOption_in_dataType_PgSqlBase22589);
						userTypeOption();
						EmanateFollowTokens( -1, FOLLOW_userTypeOption_in_dataType_PgSqlBase22589,
							PHRASE_FOLLOW_userTypeOption_in_dataType_PgSqlBase22589 );

						followingStackPointer_--;
						if (failed) 
							return ;
						}
						break;

				}

				}
				break;

		}
	}

	catch ( RecognitionException ex )
	{
		// A RecognitionException thrown by a sub-rule is reported and recovered from here, and the
		// method then returns normally to its caller.
		ReportError( ex );
		Recover( input, ex );
	}
	finally
	{
		// Clears synpredHelper only at the outermost level in single-phrase recovery, so nested
		// speculative parses keep their state until the top-level rule finishes.
		if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.SinglePhrase)
		{
				synpredHelper.Clear(backtracking);
		}
	}

	return ;
	}
	// $ANTLR end dataType_PgSqlBase



	// $ANTLR start userTypeName
	// PlPgSql.g:9551:1: userTypeName : owner= Identifier ( '.' Identifier ( '.' Identifier )? )? ;
	public void userTypeName()
	{
	// All three tokens start as null. member and subMember stay null when the name has fewer
	// parts, and they are still passed to AddTypeProperty below.
	IToken owner = null;
	IToken member = null;
	IToken subMember = null;

	try
	{
	    {
	    // The token is captured with LT(1) before Match consumes it, so the reference stays valid
	    // after the stream advances. The same pattern is used for member and subMember.
	    owner = (IToken)input.LT(1);
	    Match(input,Identifier,FOLLOW_Identifier_in_userTypeName22611, PHRASE_FOLLOW_Identifier_in_userTypeName22611); 
	    if (failed) 
	    	return ;
	    // PlPgSql.g:9553:3: ( '.' Identifier ( '.' Identifier )? )?
	    int alt839 = 2;

	    int currentToken = input.LA(1);

		EmanateFollowTokens( -1, suppressEmanateTokens ? null : CHECK_ARRAY_1291, true,
			suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY );

	    // Token 81 is the separator in the rule comment above. Without it, the name is a single
	    // identifier. For input "a", owner is "a" and the switch is skipped.
	    if ( currentToken == 81 )
	    {
	        alt839 = 1;
	    }
	    else if ( recoveryMode == SyntaxErrorRecoveryMode.SinglePhrase )
	    {
	        ConfirmLookAheadTokens( -1, true );
	    }
	    switch ( alt839 )
	    {
	    	case 1:
	    	    // PlPgSql.g:9553:4: '.' Identifier
	    	    {
	    	    Match(input,81,FOLLOW_81_in_userTypeName22614, PHRASE_FOLLOW_81_in_userTypeName22614); 
	    	    if (failed) 
	    	    	return ;
	    	    // For input "a.b", owner is "a", member is "b", and subMember stays null because
	    	    // no second 81 follows.
	    	    member = (IToken)input.LT(1);
	    	    Match(input,Identifier,FOLLOW_Identifier_in_userTypeName22620, PHRASE_FOLLOW_Identifier_in_userTypeName22620); 
	    	    if (failed) 
	    	    	return ;

	    	    // PlPgSql.g:9554:3: ( '.' Identifier )?
	    	    int alt840 = 2;

	    	    currentToken = input.LA(1);

	    	    EmanateFollowTokens( -1, suppressEmanateTokens ? null : CHECK_ARRAY_1292, true,
	    	    	suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY );

	    	    // The third part is read only after a second separator. Input "a.b.c" fills owner,
	    	    // member and subMember in that order.
	    	    if ( currentToken == 81 )
	    	    {
	    	        alt840 = 1;
	    	    }
	    	    else if ( recoveryMode == SyntaxErrorRecoveryMode.SinglePhrase )
	    	    {
	    	        ConfirmLookAheadTokens( -1, true );
	    	    }
	    	    switch ( alt840 )
	    	    {
	    	    	case 1:
	    	    	    // PlPgSql.g:9554:4: '.' Identifier
	    	    	    {
	    	    	    Match(input,81,FOLLOW_81_in_userTypeName22623, PHRASE_FOLLOW_81_in_userTypeName22623); 
	    	    	    if (failed) 
	    	    	    	return ;
	    	    	    // If Match sets failed here, the method returns before adding any
	    	    	    // property, so a partly parsed name records nothing.
	    	    	    subMember = (IToken)input.LT(1);
	    	    	    Match(input,Identifier,FOLLOW_Identifier_in_userTypeName22629, PHRASE_FOLLOW_Identifier_in_userTypeName22629); 
	    	    	    if (failed) 
	    	    	    	return ;

	    	    	    }
	    	    	    break;

	    	    }

	    	    }
	    	    break;

	    }

	    	// The three Name properties are added in order owner, member, subMember, and only when
	    	// not backtracking. A one-part name adds owner followed by two null tokens.
	    	if ( backtracking == 0 )
	    	{AddTypeProperty( DataTypeModelProperty.Name, owner );AddTypeProperty( DataTypeModelProperty.Name, member );AddTypeProperty( DataTypeModelProperty.Name, subMember );}
	    }

	}

	catch ( RecognitionException ex )
	{
		ReportError( ex );
		Recover( input, ex );
	}
	finally
	{
		if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.SinglePhrase)
		{
				synpredHelper.Clear(backtracking);
		}
	}

	return ;
	}
	// $ANTLR end userTypeName



	// $ANTLR start userTypeOption_PgSqlBase
	// PlPgSql.g:9559:1: userTypeOption_PgSqlBase : arrayDefinition ;
	public void userTypeOption_PgSqlBase()
	{
	// Parses only an array definition, with the same follow-stack push and pop as the other
	// sub-rule calls and the same error handling.
	try
	{
		// PlPgSql.g:9560:3: arrayDefinition
		{
		PushFollow(FOLLOW_arrayDefinition_in_userTypeOption_PgSqlBase22644);
		arrayDefinition();
		EmanateFollowTokens( -1, FOLLOW_arrayDefinition_in_userTypeOption_PgSqlBase22644,
			PHRASE_FOLLOW_arrayDefinition_in_userTypeOption_PgSqlBase22644 );

		// The follow entry is popped whether or not arrayDefinition failed. The failed check then
		// stops the method.
		followingStackPointer_--;
		if (failed) 
			return ;

		}

	}

	catch ( RecognitionException ex )
	{
		ReportError( ex );
		Recover( input, ex );
	}
	finally
	{
		if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.SinglePhrase)
		{
				synpredHelper.Clear(backtracking);
		}
	}

	return ;
	}
	// $ANTLR end userTypeOption_PgSqlBase



	// $ANTLR start typeAnchor
	public void typeAnchor()
	{
	// At most one of qi and column is set, depending on which of the two tokens follows 67.
	IToken qi = null;
	IToken column = null;

	try
	{
		{
		// Token 67 is required first. If Match fails, the method returns before any property is
		// recorded.
		Match(input,67,FOLLOW_67_in_typeAnchor22661, PHRASE_FOLLOW_67_in_typeAnchor22661); 
		if (failed) 
			return ;
		int alt841 = 2;

		int currentToken = input.LA(1);

		EmanateFollowTokens( -1, suppressEmanateTokens ? null : CHECK_ARRAY_1293, true,
			suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY );

		// Only 1336 and 1135 are valid after 67. Any other token ends in the error branch below,
		// with nothing recorded.
		if ( currentToken == 1336 )
		{
			alt841 = 1;
		}
		else if ( currentToken == 1135 )
		{
			alt841 = 2;
		}
		else
		{
		    // Reported through ProcessSyntaxError instead of thrown, so the catch block does not
		    // run. The method returns without consuming the unexpected token.
		    NoViableAltException nvae =
		        new NoViableAltException("9591:3: ( QUOTED_IDENTIFIER | identifier )", 842, 0, input);

		    ConfirmLookAheadTokens( -1, false );
		    ProcessSyntaxError( nvae );
		    return ;
		}
		switch ( alt841 )
		{
			case 1:
				{
				qi = (IToken)input.LT(1);
				Match(input,1336,FOLLOW_1336_in_typeAnchor22668, PHRASE_FOLLOW_1336_in_typeAnchor22668); 
				if (failed) 
					return ;

				}
				break;
			case 2:
				{
				column = (IToken)input.LT(1);
				Match(input,1135,FOLLOW_1135_in_typeAnchor22676, PHRASE_FOLLOW_1135_in_typeAnchor22676); 
				if (failed) 
					return ;

				}
				break;

		}

		if ( backtracking == 0 )
		{
		    // Exactly one token is non-null after a successful match: 1336 records AnchorType, and
		    // 1135 records AnchorColumn.
		    if ( qi != null )
		        AddTypeProperty( DataTypeModelProperty.AnchorType, qi );
		    else if ( column != null )
		        AddTypeProperty( DataTypeModelProperty.AnchorColumn, column );
		    
		}

		}

	}

	catch ( RecognitionException ex )
	{
		ReportError( ex );
		Recover( input, ex );
	}
	finally
	{
		if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.SinglePhrase)
		{
				synpredHelper.Clear(backtracking);
		}
	}

	return ;
	}
	// $ANTLR end typeAnchor



	// $ANTLR start builtInTypes
	public void builtInTypes()
	{
	// Stays null for branches 11 to 22, which match a single token and return no name. It may also
	// be null if a sub-rule returns null. The fallback after the switch fills it in either case.
	string builtInTypeName = null;
	try
	{
		// The starting value is always replaced, because every token either selects a branch or
		// reaches the default case, which returns.
		int alt844 = 22;

		// The expected tokens are published here before the lookahead is read, the reverse of the
		// order in dataType_PgSqlBase. Both values are used only after both calls.
		EmanateFollowTokens( -1, suppressEmanateTokens ? null : CHECK_ARRAY_1294, true,
			suppressEmanateTokens ? null : PHRASE_ARRAY_459 );

		int currentToken = input.LA(1);

		// Groups tokens by branch. Branches 1 to 10 cover several tokens each and call a category
		// sub-rule, while branches 11 to 22 each cover exactly one token.
		switch ( currentToken )
		{
			case 202:
			case 206:
			case 213:
			case 249:
			case 251:
			case 367:
			case 501:
			case 609:
			case 616:
			case 623:
			case 819:
			case 821:
			case 863:
			case 1065:
			case 1187:
			case 1268:
			case 1270:
			case 1383:
				alt844 = 1;
				break;
			case 611:
			case 876:
				alt844 = 2;
				break;
			case 203:
			case 404:
			case 502:
			case 503:
			case 610:
			case 612:
			case 614:
			case 874:
			case 1160:
			case 1188:
				alt844 = 3;
				break;
			case 216:
			case 696:
			case 713:
			case 817:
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
			case 1263:
			case 1414:
				alt844 = 4;
				break;
			case 120:
			case 348:
			case 1100:
			case 1271:
			case 1272:
			case 1277:
				alt844 = 5;
				break;
			case 215:
			case 260:
			case 755:
			case 775:
			case 912:
			case 1018:
			case 1020:
				alt844 = 6;
				break;
			case 259:
			case 588:
			case 778:
			case 779:
				alt844 = 7;
				break;
			case 542:
			case 1323:
			case 1326:
				alt844 = 8;
				break;
			case 146:
			case 147:
			case 148:
			case 149:
			case 150:
			case 318:
			case 443:
			case 470:
			case 584:
			case 738:
			case 880:
			case 1067:
			case 1322:
			case 1391:
				alt844 = 9;
				break;
			case 351:
			case 613:
			case 615:
			case 866:
			case 1324:
			case 1325:
				alt844 = 10;
				break;
			case 122:
				alt844 = 11;
				break;
			case 226:
				alt844 = 12;
				break;
			case 210:
				alt844 = 13;
				break;
			case 805:
				alt844 = 14;
				break;
			case 965:
				alt844 = 15;
				break;
			case 1070:
				alt844 = 16;
				break;
			case 1189:
				alt844 = 17;
				break;
			case 1267:
				alt844 = 18;
				break;
			case 1331:
				alt844 = 19;
				break;
			case 1374:
				alt844 = 20;
				break;
			case 1382:
				alt844 = 21;
				break;
		    case 1410:
			{
				alt844 = 22;
				break;
			}
				default:
			{
				// Reached only when dataType_PgSqlBase was called on a token outside its own list,
				// or when builtInTypes is called from somewhere else. The error is reported, and
				// the method returns with no name added.
				NoViableAltException nvae =
					new NoViableAltException("9613:1: builtInTypes : builtInTypeName= ( builtInTypesReserved | arrayTypes | numericTypes | characterTypes | dateTimeTypes | geometricTypes | networkingTypes | fullTextSearchTypes | pseudoTypes | rangeTypes | COMMENT | BLOCK_COMMENT | WS | NATIONAL_STRING_LITERAL | Identifier | DELIMITER | SINGLE_QUOTED_TEXT | DOUBLE_QUOTED_TEXT | TEXT_OBJ | TEXTEMODE | PROGRAM_LABEL ) ;", 843, 0, input);

				ConfirmLookAheadTokens( -1, false );
				ProcessSyntaxError( nvae );
				return ;
			}
		}
		switch ( alt844 )
		{
			case 1:
				// PlPgSql.g:9614:3: builtInTypesReserved
				{
				PushFollow(FOLLOW_builtInTypesReserved_in_builtInTypes22698);
				// The sub-rule returns the type name as a string, and it is kept for the single
				// AddTypeProperty call after the switch.
				builtInTypeName = builtInTypesReserved();
				EmanateFollowTokens( -1, FOLLOW_builtInTypesReserved_in_builtInTypes22698,
					PHRASE_FOLLOW_builtInTypesReserved_in_builtInTypes22698 );

				followingStackPointer_--;
				if (failed) 
					return ;

				}
				break;
			case 2:
				// PlPgSql.g:9615:5: arrayTypes
				{
				PushFollow(FOLLOW_arrayTypes_in_builtInTypes22707);
				builtInTypeName = arrayTypes();
				EmanateFollowTokens( -1, FOLLOW_arrayTypes_in_builtInTypes22707,
					PHRASE_FOLLOW_arrayTypes_in_builtInTypes22707 );

				followingStackPointer_--;
				if (failed) 
					return ;

				}
				break;
			case 3:
				// PlPgSql.g:9616:5: numericTypes
				{
				PushFollow(FOLLOW_numericTypes_in_builtInTypes22716);
				builtInTypeName = numericTypes();
				EmanateFollowTokens( -1, FOLLOW_numericTypes_in_builtInTypes22716,
					PHRASE_FOLLOW_numericTypes_in_builtInTypes22716 );

				followingStackPointer_--;
				if (failed) 
					return ;

				}
				break;
			case 4:
				// PlPgSql.g:9617:5: characterTypes
				{
				PushFollow(FOLLOW_characterTypes_in_builtInTypes22725);
				builtInTypeName = characterTypes();
				EmanateFollowTokens( -1, FOLLOW_characterTypes_in_builtInTypes22725,
					PHRASE_FOLLOW_characterTypes_in_builtInTypes22725 );

				followingStackPointer_--;
				if (failed) 
					return ;

				}
				break;
			case 5:
				// PlPgSql.g:9618:5: dateTimeTypes
				{
				PushFollow(FOLLOW_dateTimeTypes_in_builtInTypes22734);
				builtInTypeName = dateTimeTypes();
				EmanateFollowTokens( -1, FOLLOW_dateTimeTypes_in_builtInTypes22734,
					PHRASE_FOLLOW_dateTimeTypes_in_builtInTypes22734 );

				followingStackPointer_--;
				if (failed) 
					return ;

				}
				break;
			case 6:
				// PlPgSql.g:9619:5: geometricTypes
				{
				PushFollow(FOLLOW_geometricTypes_in_builtInTypes22743);
				builtInTypeName = geometricTypes();
				EmanateFollowTokens( -1, FOLLOW_geometricTypes_in_builtInTypes22743,
					PHRASE_FOLLOW_geometricTypes_in_builtInTypes22743 );

				followingStackPointer_--;
				if (failed) 
					return ;

				}
				break;
			case 7:
				// PlPgSql.g:9620:5: networkingTypes
				{
				PushFollow(FOLLOW_networkingTypes_in_builtInTypes22752);
				builtInTypeName = networkingTypes();
				EmanateFollowTokens( -1, FOLLOW_networkingTypes_in_builtInTypes22752,
					PHRASE_FOLLOW_networkingTypes_in_builtInTypes22752 );

				followingStackPointer_--;
				if (failed) 
					return ;

				}
				break;
			case 8:
				// PlPgSql.g:9621:5: fullTextSearchTypes
				{
				PushFollow(FOLLOW_fullTextSearchTypes_in_builtInTypes22761);
				builtInTypeName = fullTextSearchTypes();
				EmanateFollowTokens( -1, FOLLOW_fullTextSearchTypes_in_builtInTypes22761,
					PHRASE_FOLLOW_fullTextSearchTypes_in_builtInTypes22761 );

				followingStackPointer_--;
				if (failed) 
					return ;

				}
				break;
			case 9:
				// PlPgSql.g:9622:5: pseudoTypes
				{
				PushFollow(FOLLOW_pseudoTypes_in_builtInTypes22770);
				builtInTypeName = pseudoTypes();
				EmanateFollowTokens( -1, FOLLOW_pseudoTypes_in_builtInTypes22770,
					PHRASE_FOLLOW_pseudoTypes_in_builtInTypes22770 );

				followingStackPointer_--;
				if (failed) 
					return ;

				}
				break;
			case 10:
				// PlPgSql.g:9623:5: rangeTypes
				{
				PushFollow(FOLLOW_rangeTypes_in_builtInTypes22779);
				builtInTypeName = rangeTypes();
				EmanateFollowTokens( -1, FOLLOW_rangeTypes_in_builtInTypes22779,
					PHRASE_FOLLOW_rangeTypes_in_builtInTypes22779 );

				followingStackPointer_--;
				if (failed) 
					return ;

				}
				break;
			case 11:
				{
				// Single-token branches only consume the token and leave builtInTypeName null. For
				// example, token 122 selects branch 11 and is matched here, and the name then
				// comes from the fallback below.
				Match(input,122,FOLLOW_122_in_builtInTypes22788, PHRASE_FOLLOW_122_in_builtInTypes22788); 
				if (failed) 
					return ;

				}
				break;
			case 12:
				{
				Match(input,226,FOLLOW_226_in_builtInTypes22797, PHRASE_FOLLOW_226_in_builtInTypes22797); 
				if (failed) 
					return ;

				}
				break;
			case 13:
				{
				Match(input,210,FOLLOW_210_in_builtInTypes22806, PHRASE_FOLLOW_210_in_builtInTypes22806); 
				if (failed) 
					return ;

				}
				break;
			case 14:
				{
				Match(input,805,FOLLOW_805_in_builtInTypes22815, PHRASE_FOLLOW_805_in_builtInTypes22815); 
				if (failed) 
					return ;

				}
				break;
			case 15:
				{
				Match(input,965,FOLLOW_965_in_builtInTypes22824, PHRASE_FOLLOW_965_in_builtInTypes22824); 
				if (failed) 
					return ;

				}
				break;
			case 16:
				{
				Match(input,1070,FOLLOW_1070_in_builtInTypes22833, PHRASE_FOLLOW_1070_in_builtInTypes22833); 
				if (failed) 
					return ;

				}
				break;
			case 17:
				{
				Match(input,1189,FOLLOW_1189_in_builtInTypes22842, PHRASE_FOLLOW_1189_in_builtInTypes22842); 
				if (failed) 
					return ;

				}
				break;
			case 18:
				{
				Match(input,1267,FOLLOW_1267_in_builtInTypes22851, PHRASE_FOLLOW_1267_in_builtInTypes22851); 
				if (failed) 
					return ;

				}
				break;
			case 19:
				{
				Match(input,1331,FOLLOW_1331_in_builtInTypes22860, PHRASE_FOLLOW_1331_in_builtInTypes22860); 
				if (failed) 
					return ;

				}
				break;
			case 20:
				{
				Match(input,1374,FOLLOW_1374_in_builtInTypes22869, PHRASE_FOLLOW_1374_in_builtInTypes22869); 
				if (failed) 
					return ;

				}
				break;
			case 21:
				{
				Match(input,1382,FOLLOW_1382_in_builtInTypes22878, PHRASE_FOLLOW_1382_in_builtInTypes22878); 
				if (failed) 
					return ;

				}
				break;
			case 22:
				{
				Match(input,1410,FOLLOW_1410_in_builtInTypes22887, PHRASE_FOLLOW_1410_in_builtInTypes22887); 
				if (failed) 
					return ;

				}
				break;

		}

		// The name is recorded only at backtracking depth 0, so speculative passes through this
		// rule never add a property.
		if ( backtracking == 0 )
		{
		    if ( builtInTypeName == null )
		    {
		        // When no sub-rule supplied a name, TT(-1) is used instead, with -1 as in the
		        // other calls that refer to the token just consumed. For example, after branch 22
		        // matches 1410, that token's value is used.
		        builtInTypeName = TT( -1 );
		    }
				// Exactly one Name property is added per built-in type. userTypeName, by contrast,
				// always adds three.
				AddTypeProperty( DataTypeModelProperty.Name, builtInTypeName );
		}

	}

	catch ( RecognitionException ex )
	{
		// Errors thrown inside a sub-rule call are reported and recovered from here. In that case,
		// control skips the AddTypeProperty call above.
		ReportError( ex );
		Recover( input, ex );
	}
	finally
	{
		// Same top-level cleanup as the other rules: synpredHelper is cleared only when not
		// backtracking and in single-phrase recovery.
		if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.SinglePhrase)
		{
				synpredHelper.Clear(backtracking);
		}
	}

	return ;
	}
	// $ANTLR end builtInTypes
}
