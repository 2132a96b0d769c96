/*
 * Parses data type references: dataType uses one lookahead token to choose a built-in type or a
 * user type name, and either may be followed by an array definition. builtInTypes selects among 22
 * alternatives, either calling a category sub-rule or matching a single token, and userTypeName
 * reads one to three identifiers. typeAnchor matches token 67 followed by one of two tokens. The
 * rules return nothing and record results through AddTypeProperty only when backtracking is zero,
 * so speculative parses record nothing. All rules share the input stream, the follow stack
 * (PushFollow paired with a followingStackPointer_ decrement), the failed flag and recoveryMode.
 */
using Antlr.Runtime;
using Devart.DbForge;

namespace Devart.DbForge.LanguageService.PgSql {
public partial class RedShiftPlParser : PgSqlParserBase {
	// $ANTLR start dataType
	// Redshift.g:804:1: dataType : ( builtInTypes ( arrayDefinition )? | userTypeName ( userTypeOption )? );
	public void dataType() {
		try
		{
			// alt118 records which alternative to parse: 1 for a built-in type, 2 for a user type
			// name. Every path either sets it or returns, so its starting value is never used by
			// the switch.
			int alt118 = 2;
			int LA118_0 = input.LA(1);

			// Passes this decision's check and phrase arrays to EmanateFollowTokens before the
			// lookahead test. When suppressEmanateTokens is set, nulls are passed instead.
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1207, true, suppressEmanateTokens ? null : PHRASE_ARRAY_436);
			// This token set is the same as the union of the case labels in builtInTypes, so a
			// type added there must also be added here. Otherwise dataType would fall through to
			// the user type test or the error path. Because this test runs first, a token in the
			// set is always parsed as a built-in type.
			if (LA118_0==120||LA118_0==122||(LA118_0>=146 && LA118_0<=150)||(LA118_0>=202 && LA118_0<=203)||LA118_0==206||LA118_0==210||LA118_0==213||(LA118_0>=215 && LA118_0<=216)||LA118_0==226||LA118_0==249||LA118_0==251||(LA118_0>=259 && LA118_0<=260)||LA118_0==318||LA118_0==348||LA118_0==351||LA118_0==367||LA118_0==404||LA118_0==443||LA118_0==470||(LA118_0>=501 && LA118_0<=503)||LA118_0==542||LA118_0==584||LA118_0==588||(LA118_0>=609 && LA118_0<=616)||LA118_0==623||LA118_0==696||LA118_0==713||LA118_0==738||LA118_0==755||LA118_0==775||(LA118_0>=778 && LA118_0<=779)||LA118_0==805||LA118_0==817||LA118_0==819||LA118_0==821||LA118_0==863||LA118_0==866||LA118_0==874||LA118_0==876||LA118_0==880||LA118_0==912||LA118_0==965||LA118_0==1018||LA118_0==1020||LA118_0==1065||LA118_0==1067||LA118_0==1070||(LA118_0>=1074 && LA118_0<=1076)||(LA118_0>=1081 && LA118_0<=1085)||(LA118_0>=1096 && LA118_0<=1097)||LA118_0==1100||LA118_0==1160||(LA118_0>=1187 && LA118_0<=1189)||LA118_0==1263||(LA118_0>=1267 && LA118_0<=1268)||(LA118_0>=1270 && LA118_0<=1272)||LA118_0==1277||(LA118_0>=1322 && LA118_0<=1326)||LA118_0==1331||LA118_0==1374||(LA118_0>=1382 && LA118_0<=1383)||LA118_0==1391||LA118_0==1410||LA118_0==1414) {
				alt118 = 1;
			}
			else if ((LA118_0==MetaIdentifier(1, CHECK_ARRAY_1208)) ) {
				alt118 = 2;
			} else {
				// With no viable alternative, the error is handed to ProcessSyntaxError and the
				// method returns without throwing, so the catch block below does not run. The
				// finally block still runs.
				NoViableAltException nvae = new NoViableAltException("", 787, 0, input);
				ConfirmLookAheadTokens(-1, false);
				ProcessSyntaxError(nvae);
				return;
			}
			switch (alt118)
			{
				case 1:
				{
					// PushFollow and the followingStackPointer_ decrement always come in pairs
					// around a sub-rule call. The decrement comes before the failed check, so the
					// follow stack is popped even when the sub-rule failed.
					PushFollow(FOLLOW_builtInTypes_in_dataType19615);
					builtInTypes();
					EmanateFollowTokens(-1, FOLLOW_builtInTypes_in_dataType19615, PHRASE_FOLLOW_builtInTypes_in_dataType19615);
					followingStackPointer_--;
					// If the sub-rule set failed, this rule stops at once and skips the optional
					// array part.
					if (failed) return ;
					int alt116 = 2;
					int LA116_0 = input.LA(1);

					EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1209, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
					// The optional array definition is entered only when the next token is 114 or
					// 152. For input with no such token, alt116 stays 2, no case matches and the
					// rule ends after the type name.
					if ((LA116_0==114||LA116_0==152)) {
						alt116 = 1;
					}
					else if ( (recoveryMode == SyntaxErrorRecoveryMode.StableParsing) ) {
						ConfirmLookAheadTokens(-1, true);
					}
					switch (alt116)
					{
						case 1:
						{
							PushFollow(FOLLOW_arrayDefinition_in_dataType19617);
							arrayDefinition();
							EmanateFollowTokens(-1, FOLLOW_arrayDefinition_in_dataType19617, PHRASE_FOLLOW_arrayDefinition_in_dataType19617);
							followingStackPointer_--;
							if (failed) return ;
						}
						break;
					}
				}
				break;
				case 2:
				{
					PushFollow(FOLLOW_userTypeName_in_dataType19623);
					userTypeName();
					EmanateFollowTokens(-1, FOLLOW_userTypeName_in_dataType19623, PHRASE_FOLLOW_userTypeName_in_dataType19623);
					followingStackPointer_--;
					if (failed) return ;
					// Uses the same 114 or 152 lookahead as the built-in branch. The optional part
					// is parsed through userTypeOption, which only wraps arrayDefinition.
					int alt117 = 2;
					int LA117_0 = input.LA(1);

					EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1210, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
					if ((LA117_0==114||LA117_0==152)) {
						alt117 = 1;
					}
					else if ( (recoveryMode == SyntaxErrorRecoveryMode.StableParsing) ) {
						ConfirmLookAheadTokens(-1, true);
					}
					switch (alt117)
					{
						case 1:
						{
							PushFollow(FOLLOW_userTypeOption_in_dataType19625);
							userTypeOption();
							EmanateFollowTokens(-1, FOLLOW_userTypeOption_in_dataType19625, PHRASE_FOLLOW_userTypeOption_in_dataType19625);
							followingStackPointer_--;
							if (failed) return ;
						}
						break;
					}
				}
				break;
			}
		}
	    catch (RecognitionException ex)
	    {
	       // A RecognitionException is reported and then recovered from, and the method returns
	       // normally, so callers cannot see the exception.
	       ReportError(ex);
	       Recover(input,ex);
	    }
		finally 
		{
			// Runs on every exit, including the early returns above. It clears synpredHelper only
			// outside backtracking and only in StableParsing mode.
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.StableParsing)
			{
			synpredHelper.Clear(backtracking);    
			}
		}
		return ;
	}
	// $ANTLR end dataType

	// $ANTLR start userTypeName
	// Redshift.g:806:1: userTypeName : a= Identifier ( '.' b= Identifier ( '.' c= Identifier )? )? ;
	public void userTypeName() {
		// a, b and c hold the up to three identifier tokens. Any part that is not present stays
		// null.
		IToken a = null;
		IToken b = null;
		IToken c = null;

		try
		{
			// Captures the current token before Match consumes it, so a refers to the first
			// identifier.
			a=(IToken)input.LT(1);
			Match(input,Identifier,FOLLOW_Identifier_in_userTypeName19647, PHRASE_FOLLOW_Identifier_in_userTypeName19647); if (failed) return ;
			int alt119 = 2;
			int LA119_0 = input.LA(1);

			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1211, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
			// A second name part follows only when the next token is 81. For a single-identifier
			// name, alt119 stays 2 and b and c remain null.
			if ((LA119_0==81)) {
				alt119 = 1;
			}
			else if ( (recoveryMode == SyntaxErrorRecoveryMode.StableParsing) ) {
				ConfirmLookAheadTokens(-1, true);
			}
			switch (alt119)
			{
				case 1:
				{
					// Token 81 is consumed before the second identifier, and b is captured from
					// the token after it.
					Match(input,81,FOLLOW_81_in_userTypeName19650, PHRASE_FOLLOW_81_in_userTypeName19650); if (failed) return ;
					b=(IToken)input.LT(1);
					Match(input,Identifier,FOLLOW_Identifier_in_userTypeName19656, PHRASE_FOLLOW_Identifier_in_userTypeName19656); if (failed) return ;
					int alt120 = 2;
					int LA120_0 = input.LA(1);

					EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1212, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
					// The third part is checked only after a second part has been matched, so c
					// can be set only when b is set. This caps the name at three identifiers.
					if ((LA120_0==81)) {
						alt120 = 1;
					}
					else if ( (recoveryMode == SyntaxErrorRecoveryMode.StableParsing) ) {
						ConfirmLookAheadTokens(-1, true);
					}
					switch (alt120)
					{
						case 1:
						{
							Match(input,81,FOLLOW_81_in_userTypeName19659, PHRASE_FOLLOW_81_in_userTypeName19659); if (failed) return ;
							c=(IToken)input.LT(1);
							Match(input,Identifier,FOLLOW_Identifier_in_userTypeName19665, PHRASE_FOLLOW_Identifier_in_userTypeName19665); if (failed) return ;
						}
						break;
					}
				}
				break;
			}

			// All three tokens are passed to AddTypeProperty under TypeName in order, including
			// null ones. For a name with two parts, a and b are the identifiers and c is null.
			if (backtracking == 0) {
				AddTypeProperty(DataTypeModelProperty.TypeName, a);
				AddTypeProperty(DataTypeModelProperty.TypeName, b);
				AddTypeProperty(DataTypeModelProperty.TypeName, c);
			}
		}
	    catch (RecognitionException ex)
	    {
	       ReportError(ex);
	       Recover(input,ex);
	    }
		finally 
		{
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.StableParsing)
			{
			synpredHelper.Clear(backtracking);    
			}
		}
		return ;
	}
	// $ANTLR end userTypeName

	// $ANTLR start userTypeOption
	// Redshift.g:818:1: userTypeOption : arrayDefinition ;
	public void userTypeOption() {
		// The rule consists only of arrayDefinition, with the same follow-stack push and pop and
		// the same failed check as the other rules.
		try
		{
			PushFollow(FOLLOW_arrayDefinition_in_userTypeOption19680);
			arrayDefinition();
			EmanateFollowTokens(-1, FOLLOW_arrayDefinition_in_userTypeOption19680, PHRASE_FOLLOW_arrayDefinition_in_userTypeOption19680);
			followingStackPointer_--;
			if (failed) return ;
		}
	    catch (RecognitionException ex)
	    {
	       ReportError(ex);
	       Recover(input,ex);
	    }
		finally 
		{
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.StableParsing)
			{
			synpredHelper.Clear(backtracking);    
			}
		}
		return ;
	}
	// $ANTLR end userTypeOption

	// $ANTLR start typeAnchor
	// Redshift.g:998:1: typeAnchor : '%' (rt= 'ROWTYPE' |k= 'TYPE' ) ;
	public void typeAnchor() {
		// rt and k record which of the two alternatives was matched. After a successful match,
		// exactly one of them is non-null.
		IToken rt = null;
		IToken k = null;

		try
		{
			// Token 67 must come first. If Match fails, the rule returns before the alternative is
			// chosen.
			Match(input,67,FOLLOW_67_in_typeAnchor19697, PHRASE_FOLLOW_67_in_typeAnchor19697); if (failed) return ;
			int alt121 = 2;
			int LA121_0 = input.LA(1);

			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1213, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
			// Token 1336 selects the first alternative and token 1135 the second. Any other token
			// is reported as a syntax error without throwing.
			if ((LA121_0==1336)) {
				alt121 = 1;
			}
			else if ((LA121_0==1135)) {
				alt121 = 2;
			} else {
				NoViableAltException nvae = new NoViableAltException("", 790, 0, input);
				ConfirmLookAheadTokens(-1, false);
				ProcessSyntaxError(nvae);
				return;
			}
			switch (alt121)
			{
				case 1:
				{
					rt=(IToken)input.LT(1);
					Match(input,1336,FOLLOW_1336_in_typeAnchor19704, PHRASE_FOLLOW_1336_in_typeAnchor19704); if (failed) return ;
				}
				break;
				case 2:
				{
					k=(IToken)input.LT(1);
					Match(input,1135,FOLLOW_1135_in_typeAnchor19712, PHRASE_FOLLOW_1135_in_typeAnchor19712); if (failed) return ;
				}
				break;
			}

			if (backtracking == 0) {
				// rt is tested first, so token 1336 is recorded as AnchorRowType and token 1135 as
				// AnchorType. Nothing is recorded while backtracking.
				if (rt != null) {
					AddTypeProperty(DataTypeModelProperty.AnchorRowType, rt);
				} else if (k != null) {
					AddTypeProperty(DataTypeModelProperty.AnchorType, k);			
				}
			}
		}
	    catch (RecognitionException ex)
	    {
	       ReportError(ex);
	       Recover(input,ex);
	    }
		finally 
		{
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.StableParsing)
			{
			synpredHelper.Clear(backtracking);    
			}
		}
		return ;
	}
	// $ANTLR end typeAnchor

	// $ANTLR start builtInTypes
	public void builtInTypes() {
		// typeName collects the name string from whichever category sub-rule runs. It stays null
		// for the single-token alternatives 11 to 22.
		string typeName = default(string);
		string builtInTypesReserved607 = default(string);
		string arrayTypes608 = default(string);
		string numericTypes609 = default(string);
		string characterTypes610 = default(string);
		string dateTimeTypes611 = default(string);
		string geometricTypes612 = default(string);
		string networkingTypes613 = default(string);
		string fullTextSearchTypes614 = default(string);
		string pseudoTypes615 = default(string);
		string rangeTypes616 = default(string);

		try
		{
			// alt122 is always reassigned by the switch below, or the method returns on the
			// default branch, so the starting value 22 is never used.
			int alt122 = 22;
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1214, true, suppressEmanateTokens ? null : PHRASE_ARRAY_437);
			// Dispatch is on the single lookahead token. Tokens 1 to 10 map groups of token types
			// to category sub-rules, and alternatives 11 to 22 each map one token type to a direct
			// Match.
			switch ( input.LA(1) ) 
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
				{
				alt122 = 1;
				}
				break;
			case 611:
			case 876:
				{
				alt122 = 2;
				}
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
				{
				alt122 = 3;
				}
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
				{
				alt122 = 4;
				}
				break;
			case 120:
			case 348:
			case 1100:
			case 1271:
			case 1272:
			case 1277:
				{
				alt122 = 5;
				}
				break;
			case 215:
			case 260:
			case 755:
			case 775:
			case 912:
			case 1018:
			case 1020:
				{
				alt122 = 6;
				}
				break;
			case 259:
			case 588:
			case 778:
			case 779:
				{
				alt122 = 7;
				}
				break;
			case 542:
			case 1323:
			case 1326:
				{
				alt122 = 8;
				}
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
				{
				alt122 = 9;
				}
				break;
			case 351:
			case 613:
			case 615:
			case 866:
			case 1324:
			case 1325:
				{
				alt122 = 10;
				}
				break;
			case 122:
				{
				alt122 = 11;
				}
				break;
			case 226:
				{
				alt122 = 12;
				}
				break;
			case 210:
				{
				alt122 = 13;
				}
				break;
			case 805:
				{
				alt122 = 14;
				}
				break;
			case 965:
				{
				alt122 = 15;
				}
				break;
			case 1070:
				{
				alt122 = 16;
				}
				break;
			case 1189:
				{
				alt122 = 17;
				}
				break;
			case 1267:
				{
				alt122 = 18;
				}
				break;
			case 1331:
				{
				alt122 = 19;
				}
				break;
			case 1374:
				{
				alt122 = 20;
				}
				break;
			case 1382:
				{
				alt122 = 21;
				}
				break;
			case 1410:
				{
				alt122 = 22;
				}
				break;
			default:
				// A token outside every case label is reported through ProcessSyntaxError and the
				// method returns without recording a type name.
				NoViableAltException nvae = new NoViableAltException("", 791, 0, input);
				ConfirmLookAheadTokens(-1, false);
				ProcessSyntaxError(nvae);
				return;
			}
			switch (alt122)
			{
				case 1:
				{
					PushFollow(FOLLOW_builtInTypesReserved_in_builtInTypes19734);
					builtInTypesReserved607 = builtInTypesReserved();
					EmanateFollowTokens(-1, FOLLOW_builtInTypesReserved_in_builtInTypes19734, PHRASE_FOLLOW_builtInTypesReserved_in_builtInTypes19734);
					followingStackPointer_--;
					// The sub-rule's string is copied to typeName only outside backtracking,
					// matching the guard on AddTypeProperty below.
					if (failed) return; if ( backtracking == 0 ) typeName = builtInTypesReserved607;
				}
				break;
				case 2:
				{
					PushFollow(FOLLOW_arrayTypes_in_builtInTypes19743);
					arrayTypes608 = arrayTypes();
					EmanateFollowTokens(-1, FOLLOW_arrayTypes_in_builtInTypes19743, PHRASE_FOLLOW_arrayTypes_in_builtInTypes19743);
					followingStackPointer_--;
					if (failed) return; if ( backtracking == 0 ) typeName = arrayTypes608;
				}
				break;
				case 3:
				{
					PushFollow(FOLLOW_numericTypes_in_builtInTypes19752);
					numericTypes609 = numericTypes();
					EmanateFollowTokens(-1, FOLLOW_numericTypes_in_builtInTypes19752, PHRASE_FOLLOW_numericTypes_in_builtInTypes19752);
					followingStackPointer_--;
					if (failed) return; if ( backtracking == 0 ) typeName = numericTypes609;
				}
				break;
				case 4:
				{
					PushFollow(FOLLOW_characterTypes_in_builtInTypes19761);
					characterTypes610 = characterTypes();
					EmanateFollowTokens(-1, FOLLOW_characterTypes_in_builtInTypes19761, PHRASE_FOLLOW_characterTypes_in_builtInTypes19761);
					followingStackPointer_--;
					if (failed) return; if ( backtracking == 0 ) typeName = characterTypes610;
				}
				break;
				case 5:
				{
					PushFollow(FOLLOW_dateTimeTypes_in_builtInTypes19770);
					dateTimeTypes611 = dateTimeTypes();
					EmanateFollowTokens(-1, FOLLOW_dateTimeTypes_in_builtInTypes19770, PHRASE_FOLLOW_dateTimeTypes_in_builtInTypes19770);
					followingStackPointer_--;
					if (failed) return; if ( backtracking == 0 ) typeName = dateTimeTypes611;
				}
				break;
				case 6:
				{
					PushFollow(FOLLOW_geometricTypes_in_builtInTypes19779);
					geometricTypes612 = geometricTypes();
					EmanateFollowTokens(-1, FOLLOW_geometricTypes_in_builtInTypes19779, PHRASE_FOLLOW_geometricTypes_in_builtInTypes19779);
					followingStackPointer_--;
					if (failed) return; if ( backtracking == 0 ) typeName = geometricTypes612;
				}
				break;
				case 7:
				{
					PushFollow(FOLLOW_networkingTypes_in_builtInTypes19788);
					networkingTypes613 = networkingTypes();
					EmanateFollowTokens(-1, FOLLOW_networkingTypes_in_builtInTypes19788, PHRASE_FOLLOW_networkingTypes_in_builtInTypes19788);
					followingStackPointer_--;
					if (failed) return; if ( backtracking == 0 ) typeName = networkingTypes613;
				}
				break;
				case 8:
				{
					PushFollow(FOLLOW_fullTextSearchTypes_in_builtInTypes19797);
					fullTextSearchTypes614 = fullTextSearchTypes();
					EmanateFollowTokens(-1, FOLLOW_fullTextSearchTypes_in_builtInTypes19797, PHRASE_FOLLOW_fullTextSearchTypes_in_builtInTypes19797);
					followingStackPointer_--;
					if (failed) return; if ( backtracking == 0 ) typeName = fullTextSearchTypes614;
				}
				break;
				case 9:
				{
					PushFollow(FOLLOW_pseudoTypes_in_builtInTypes19806);
					pseudoTypes615 = pseudoTypes();
					EmanateFollowTokens(-1, FOLLOW_pseudoTypes_in_builtInTypes19806, PHRASE_FOLLOW_pseudoTypes_in_builtInTypes19806);
					followingStackPointer_--;
					if (failed) return; if ( backtracking == 0 ) typeName = pseudoTypes615;
				}
				break;
				case 10:
				{
					PushFollow(FOLLOW_rangeTypes_in_builtInTypes19815);
					rangeTypes616 = rangeTypes();
					EmanateFollowTokens(-1, FOLLOW_rangeTypes_in_builtInTypes19815, PHRASE_FOLLOW_rangeTypes_in_builtInTypes19815);
					followingStackPointer_--;
					if (failed) return; if ( backtracking == 0 ) typeName = rangeTypes616;
				}
				break;
				case 11:
				{
					input.LT(1);
					// Single-token alternatives set no typeName, so the recorded name comes from
					// the fallback at the end of the rule.
					Match(input,122,FOLLOW_122_in_builtInTypes19824, PHRASE_FOLLOW_122_in_builtInTypes19824); if (failed) return;
				}
				break;
				case 12:
				{
					input.LT(1);
					Match(input,226,FOLLOW_226_in_builtInTypes19833, PHRASE_FOLLOW_226_in_builtInTypes19833); if (failed) return;
				}
				break;
				case 13:
				{
					input.LT(1);
					Match(input,210,FOLLOW_210_in_builtInTypes19842, PHRASE_FOLLOW_210_in_builtInTypes19842); if (failed) return;
				}
				break;
				case 14:
				{
					input.LT(1);
					Match(input,805,FOLLOW_805_in_builtInTypes19851, PHRASE_FOLLOW_805_in_builtInTypes19851); if (failed) return;
				}
				break;
				case 15:
				{
					input.LT(1);
					Match(input,965,FOLLOW_965_in_builtInTypes19860, PHRASE_FOLLOW_965_in_builtInTypes19860); if (failed) return;
				}
				break;
				case 16:
				{
					input.LT(1);
					Match(input,1070,FOLLOW_1070_in_builtInTypes19869, PHRASE_FOLLOW_1070_in_builtInTypes19869); if (failed) return;
				}
				break;
				case 17:
				{
					input.LT(1);
					Match(input,1189,FOLLOW_1189_in_builtInTypes19878, PHRASE_FOLLOW_1189_in_builtInTypes19878); if (failed) return;
				}
				break;
				case 18:
				{
					input.LT(1);
					Match(input,1267,FOLLOW_1267_in_builtInTypes19887, PHRASE_FOLLOW_1267_in_builtInTypes19887); if (failed) return;
				}
				break;
				case 19:
				{
					input.LT(1);
					Match(input,1331,FOLLOW_1331_in_builtInTypes19896, PHRASE_FOLLOW_1331_in_builtInTypes19896); if (failed) return;
				}
				break;
				case 20:
				{
					input.LT(1);
					Match(input,1374,FOLLOW_1374_in_builtInTypes19905, PHRASE_FOLLOW_1374_in_builtInTypes19905); if (failed) return;
				}
				break;
				case 21:
				{
					input.LT(1);
					Match(input,1382,FOLLOW_1382_in_builtInTypes19914, PHRASE_FOLLOW_1382_in_builtInTypes19914); if (failed) return;
				}
				break;
				case 22:
				{
					input.LT(1);
					Match(input,1410,FOLLOW_1410_in_builtInTypes19923, PHRASE_FOLLOW_1410_in_builtInTypes19923); if (failed) return;
				}
				break;
			}
			// Records the sub-rule's name when one was produced. Otherwise it records base.TT(-1),
			// which is read after the token has been consumed. For example, lookahead 122 takes
			// alternative 11, matches 122, leaves typeName null and uses the fallback.
			if (backtracking == 0) {
				AddTypeProperty(DataTypeModelProperty.TypeName, typeName ?? base.TT(-1));
			}
		}
	    catch (RecognitionException ex)
	    {
	       ReportError(ex);
	       Recover(input,ex);
	    }
		finally 
		{
			// As in the other rules, this cleanup runs after early returns on failure or a missing
			// alternative as well as after normal completion.
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.StableParsing)
			{
			synpredHelper.Clear(backtracking);    
			}
		}
		return ;
	}
	// $ANTLR end builtInTypes

}
}
