/*
 * Recognizes the data-type part of a declaration one lookahead token at a time, and records what
 * it matched through AddTypeProperty only while backtracking is 0. dataType_PgSqlBase chooses
 * between a built-in type and a user type name, each followed by an optional suffix.
 * builtInTypes_PlPgSql sorts a built-in type token into a category sub-rule or a single keyword,
 * userTypeName_PlPgSql reads up to three Identifier parts, and typeAnchor_PlPgSql reads token 67
 * followed by one of two anchor keywords. Every method shares the parser's input, failed,
 * backtracking and recoveryMode state, and they all handle errors the same way. When no
 * alternative fits, ProcessSyntaxError is called and the method returns; a RecognitionException is
 * reported and recovered from; and the finally block may clear synpredHelper.
 */
using Antlr.Runtime;

using Devart.DbForge;
using Devart.DbForge.LanguageService.PgSql;


public partial class RedShiftPlParser : PgSqlParserBase {
	/// <summary>
	/// Looks at one token to choose a branch. Branch 1 calls builtInTypes and then an optional
	/// arrayDefinition; branch 2 calls userTypeName and then an optional userTypeOption. Both
	/// suffixes are taken only when the next token is 114 or 152.
	/// </summary>
	public void dataType_PgSqlBase() {
		try {
			// The starting value of 2 is never used by itself, because every arm of the if chain
			// below either assigns alt2021 or returns.
			int alt2021 = 2;
			int LA2021_0 = input.LA(1);

			// Called before the lookahead is tested, with this decision's check and phrase arrays,
			// or with nulls when suppressEmanateTokens is set. The same call comes before each
			// decision in these methods.
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2588, true, suppressEmanateTokens ? null : PHRASE_ARRAY_915);
			if (LA2021_0 == 120)
			{
				alt2021 = 1;
			}
			else if (LA2021_0 == 122 || (LA2021_0 >= 146 && LA2021_0 <= 150) || (LA2021_0 >= 202 && LA2021_0 <= 203) || LA2021_0 == 206 || LA2021_0 == 210 || LA2021_0 == 213 || (LA2021_0 >= 215 && LA2021_0 <= 216) || LA2021_0 == 226 || LA2021_0 == 249 || LA2021_0 == 251 || (LA2021_0 >= 259 && LA2021_0 <= 260) || LA2021_0 == 318 || LA2021_0 == 348 || LA2021_0 == 351 || LA2021_0 == 367 || LA2021_0 == 404 || LA2021_0 == 443 || LA2021_0 == 470 || (LA2021_0 >= 501 && LA2021_0 <= 503) || LA2021_0 == 542 || LA2021_0 == 584 || LA2021_0 == 588 || (LA2021_0 >= 609 && LA2021_0 <= 616) || LA2021_0 == 623 || LA2021_0 == 696 || LA2021_0 == 713 || LA2021_0 == 738 || LA2021_0 == 755 || LA2021_0 == 775 || (LA2021_0 >= 778 && LA2021_0 <= 779) || LA2021_0 == 805 || LA2021_0 == 817 || LA2021_0 == 819 || LA2021_0 == 821 || LA2021_0 == 863 || LA2021_0 == 866 || LA2021_0 == 874 || LA2021_0 == 876 || LA2021_0 == 880 || LA2021_0 == 912 || LA2021_0 == 965 || LA2021_0 == 1018 || LA2021_0 == 1020 || LA2021_0 == 1065 || LA2021_0 == 1067 || LA2021_0 == 1070 || (LA2021_0 >= 1074 && LA2021_0 <= 1076) || (LA2021_0 >= 1081 && LA2021_0 <= 1085) || (LA2021_0 >= 1096 && LA2021_0 <= 1097) || LA2021_0 == 1100 || LA2021_0 == 1160 || (LA2021_0 >= 1187 && LA2021_0 <= 1189) || LA2021_0 == 1263 || (LA2021_0 >= 1267 && LA2021_0 <= 1268) || (LA2021_0 >= 1270 && LA2021_0 <= 1272) || LA2021_0 == 1277 || (LA2021_0 >= 1322 && LA2021_0 <= 1326) || LA2021_0 == 1331 || LA2021_0 == 1374 || (LA2021_0 >= 1382 && LA2021_0 <= 1383) || LA2021_0 == 1391 || LA2021_0 == 1410 || LA2021_0 == 1414) {
				// Token 120 together with this list is exactly the set of tokens accepted by the
				// switch in builtInTypes_PlPgSql. So every token that can start a built-in type
				// there picks branch 1 here.
				alt2021 = 1;
			}
			else if (LA2021_0 == MetaIdentifier(1, CHECK_ARRAY_2589)) {
				// Reached only when the token is not in the built-in set. A token that is in that
				// set and also equals the value MetaIdentifier returns still goes to branch 1,
				// because that test comes first.
				alt2021 = 2;
			}
			else
			{
				// The exception is built with decision number 1705 but is not thrown. It is passed
				// to ProcessSyntaxError after ConfirmLookAheadTokens(-1, false), and the method
				// returns without consuming anything.
				NoViableAltException nvae2021 =
					new NoViableAltException("", 1705, 0, input);
				ConfirmLookAheadTokens(-1, false);
				ProcessSyntaxError(nvae2021);
				return ;
			}
			switch (alt2021) 
			{
			    case 1 :
			        {
			        	// PushFollow before the sub-rule and followingStackPointer_-- after it
			        	// form a pair that keeps the follow stack balanced. The failed check that
			        	// follows stops this rule as soon as the sub-rule has failed.
			        	PushFollow(FOLLOW_builtInTypes_in_dataType_PgSqlBase46819);
			        	builtInTypes();

			        	EmanateFollowTokens(-1, FOLLOW_builtInTypes_in_dataType_PgSqlBase46819, PHRASE_FOLLOW_builtInTypes_in_dataType_PgSqlBase46819);
			        	followingStackPointer_--;
			        	if (failed) return ;
			        	// The suffix is optional: if the next token is not 114 or 152, alt2019
			        	// stays 2 and the switch below does nothing.
			        	int alt2019 = 2;
			        	int LA2019_0 = input.LA(1);

			        	EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2590, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
			        	if (LA2019_0 == 114 || LA2019_0 == 152) {
			        		alt2019 = 1;
			        	} else if(recoveryMode == SyntaxErrorRecoveryMode.KeywordRecovery) {
			        		// When the suffix is absent in KeywordRecovery mode,
			        		// ConfirmLookAheadTokens is called with true. The
			        		// no-viable-alternative path passes false instead.
			        		ConfirmLookAheadTokens(-1, true);
			        	}
			        	switch (alt2019) 
			        	{
			        	    case 1 :
			        	        {
			        	        	PushFollow(FOLLOW_arrayDefinition_in_dataType_PgSqlBase46821);
			        	        	arrayDefinition();

			        	        	EmanateFollowTokens(-1, FOLLOW_arrayDefinition_in_dataType_PgSqlBase46821, PHRASE_FOLLOW_arrayDefinition_in_dataType_PgSqlBase46821);
			        	        	followingStackPointer_--;
			        	        	if (failed) return ;

			        	        }
			        	        break;

			        	}


			        }
			        break;
			    case 2 :
			        {
			        	// Branch 2 has the same shape as branch 1: a name rule, the follow-stack
			        	// pop, the failed check, then an optional suffix selected by the same
			        	// tokens 114 and 152.
			        	PushFollow(FOLLOW_userTypeName_in_dataType_PgSqlBase46827);
			        	userTypeName();

			        	EmanateFollowTokens(-1, FOLLOW_userTypeName_in_dataType_PgSqlBase46827, PHRASE_FOLLOW_userTypeName_in_dataType_PgSqlBase46827);
			        	followingStackPointer_--;
			        	if (failed) return ;
			        	int alt2020 = 2;
			        	int LA2020_0 = input.LA(1);

			        	EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2591, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
			        	if (LA2020_0 == 114 || LA2020_0 == 152) {
			        		alt2020 = 1;
			        	} else if(recoveryMode == SyntaxErrorRecoveryMode.KeywordRecovery) {
			        		ConfirmLookAheadTokens(-1, true);
			        	}
			        	switch (alt2020) 
			        	{
			        	    case 1 :
			        	        {
			        	        	PushFollow(FOLLOW_userTypeOption_in_dataType_PgSqlBase46829);
			        	        	// userTypeOption is selected by the same lookahead as
			        	        	// arrayDefinition in branch 1, and userTypeOption_PgSqlBase
			        	        	// below consists of arrayDefinition alone.
			        	        	userTypeOption();

			        	        	EmanateFollowTokens(-1, FOLLOW_userTypeOption_in_dataType_PgSqlBase46829, PHRASE_FOLLOW_userTypeOption_in_dataType_PgSqlBase46829);
			        	        	followingStackPointer_--;
			        	        	if (failed) return ;

			        	        }
			        	        break;

			        	}


			        }
			        break;

			}


		}
		catch (RecognitionException re)
		{
			// Catches only RecognitionException. Recover works on the same input stream, so
			// parsing can continue after this rule.
			ReportError(re);
			Recover(input, re);
		}
		finally 
		{
			// Runs on every exit, including the early returns. synpredHelper is cleared only at
			// the outermost level, where backtracking is 0, and only in KeywordRecovery mode.
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.KeywordRecovery) 
			{synpredHelper.Clear(backtracking);}

		}
		return ;
	}
	
	// $ANTLR start "userTypeName_PlPgSql"
	public void userTypeName_PlPgSql()
	{   

		IToken Identifier6020=null;
		IToken Identifier6021=null;
		IToken Identifier6022=null;

		try 
		{
			{
				// LT(1) is read before Match consumes the token, so the matched Identifier token
				// object is kept for the properties recorded at the end.
				Identifier6020=(IToken)input.LT(1);
				Match(input, Identifier, FOLLOW_Identifier_in_userTypeName_PlPgSql46851, PHRASE_FOLLOW_Identifier_in_userTypeName_PlPgSql46851); if (failed) return ;
				int alt2023 = 2;
				int LA2023_0 = input.LA(1);

				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2592, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
				// Token 81 followed by an Identifier adds a second part, and the nested check
				// below allows a third. For example, input "a 81 b 81 c 81 d" consumes a, b and c
				// and leaves "81 d" to the caller.
				if (LA2023_0 == 81) {
					alt2023 = 1;
				} else if(recoveryMode == SyntaxErrorRecoveryMode.KeywordRecovery) {
					ConfirmLookAheadTokens(-1, true);
				}
				switch (alt2023) 
				{
				    case 1 :
				        {
				        	Match(input,81,FOLLOW_81_in_userTypeName_PlPgSql46854, PHRASE_FOLLOW_81_in_userTypeName_PlPgSql46854); if (failed) return ;
				        	Identifier6021=(IToken)input.LT(1);
				        	Match(input, Identifier, FOLLOW_Identifier_in_userTypeName_PlPgSql46860, PHRASE_FOLLOW_Identifier_in_userTypeName_PlPgSql46860); if (failed) return ;
				        	int alt2022 = 2;
				        	int LA2022_0 = input.LA(1);

				        	EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2593, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
				        	if (LA2022_0 == 81) {
				        		alt2022 = 1;
				        	} else if(recoveryMode == SyntaxErrorRecoveryMode.KeywordRecovery) {
				        		ConfirmLookAheadTokens(-1, true);
				        	}
				        	switch (alt2022) 
				        	{
				        	    case 1 :
				        	        {
				        	        	Match(input,81,FOLLOW_81_in_userTypeName_PlPgSql46863, PHRASE_FOLLOW_81_in_userTypeName_PlPgSql46863); if (failed) return ;
				        	        	Identifier6022=(IToken)input.LT(1);
				        	        	Match(input, Identifier, FOLLOW_Identifier_in_userTypeName_PlPgSql46869, PHRASE_FOLLOW_Identifier_in_userTypeName_PlPgSql46869); if (failed) return ;

				        	        }
				        	        break;

				        	}


				        }
				        break;

				}

				// The three AddTypeProperty calls run in order after the whole name has been
				// matched, all under DataTypeModelProperty.Name. With input "a 81 b" they receive
				// a, b and then the still-null Identifier6022.
				if (backtracking == 0) 
				{
				   AddTypeProperty(DataTypeModelProperty.Name, (object)Identifier6020); 
				}
				if (backtracking == 0) 
				{
				   AddTypeProperty(DataTypeModelProperty.Name, (object)Identifier6021); 
				}
				if (backtracking == 0) 
				{
				   AddTypeProperty(DataTypeModelProperty.Name, (object)Identifier6022); 
				}

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally 
		{
			if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.KeywordRecovery ) 
			{ synpredHelper.Clear(backtracking); }

		}
		return ;
	}
	// $ANTLR end "userTypeName_PlPgSql"
	

	public void userTypeOption_PgSqlBase() {
		try {
			{
				// The rule contains only arrayDefinition, with the same follow-stack push and pop.
				// A failure comes back either through the failed flag or through the catch below.
				PushFollow(FOLLOW_arrayDefinition_in_userTypeOption_PgSqlBase46884);
				arrayDefinition();

				EmanateFollowTokens(-1, FOLLOW_arrayDefinition_in_userTypeOption_PgSqlBase46884, PHRASE_FOLLOW_arrayDefinition_in_userTypeOption_PgSqlBase46884);
				followingStackPointer_--;
				if (failed) return ;

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally 
		{
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.KeywordRecovery) 
			{synpredHelper.Clear(backtracking);}

		}
		return ;
	}
	
	// $ANTLR start "typeAnchor_PlPgSql"
	public void typeAnchor_PlPgSql()
	{   

		// Only the branch that is taken assigns its variable. Each token is recorded under its own
		// property kind.
		IToken TYPE6028=null;
		IToken ROWTYPE6029=null;

		try 
		{
			{
				// Token 67 must come first. If it does not match, failed is checked and the method
				// returns before the anchor keyword is examined.
				Match(input,67,FOLLOW_67_in_typeAnchor_PlPgSql46901, PHRASE_FOLLOW_67_in_typeAnchor_PlPgSql46901); if (failed) return ;
				int alt2024587 = 2;
				int LA2024587_0 = input.LA(1);

				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2594, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
				// Token 1336 selects branch 1 and 1135 selects branch 2. Any other token is
				// reported for decision 1708 after 67 has already been consumed.
				if (LA2024587_0 == 1336) {
					alt2024587 = 1;
				} else if (LA2024587_0 == 1135) {
					alt2024587 = 2;
				}
				else
				{
					NoViableAltException nvae2024587 =
						new NoViableAltException("", 1708, 0, input);
					ConfirmLookAheadTokens(-1, false);
					ProcessSyntaxError(nvae2024587);
					return ;
				}
				switch (alt2024587) 
				{
				    case 1 :
				        {
				        	TYPE6028=(IToken)input.LT(1);
				        	Match(input,1336,FOLLOW_1336_in_typeAnchor_PlPgSql46908, PHRASE_FOLLOW_1336_in_typeAnchor_PlPgSql46908); if (failed) return ;
				        	if (backtracking == 0) 
				        	{
				        	   // Recorded only when not backtracking, so speculative parses leave
				        	   // the type model unchanged. Branch 2 does the same under
				        	   // RowTypeAnchor.
				        	   AddTypeProperty(DataTypeModelProperty.TypeAnchor, (object)TYPE6028); 
				        	}

				        }
				        break;
				    case 2 :
				        {
				        	ROWTYPE6029=(IToken)input.LT(1);
				        	Match(input,1135,FOLLOW_1135_in_typeAnchor_PlPgSql46916, PHRASE_FOLLOW_1135_in_typeAnchor_PlPgSql46916); if (failed) return ;
				        	if (backtracking == 0) 
				        	{
				        	   AddTypeProperty(DataTypeModelProperty.RowTypeAnchor, (object)ROWTYPE6029); 
				        	}

				        }
				        break;

				}


			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally 
		{
			if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.KeywordRecovery ) 
			{ synpredHelper.Clear(backtracking); }

		}
		return ;
	}
	// $ANTLR end "typeAnchor_PlPgSql"
	
	// $ANTLR start "builtInTypes_PlPgSql"
	public void builtInTypes_PlPgSql()
	{   
	
		// Each of these locals receives the string returned by one category sub-rule. At most one
		// of them is assigned in a call.
		string builtInTypesReserved6030 = default(string);
		
		string arrayTypes6031 = default(string);
		
		string numericTypes6032 = default(string);
		
		string characterTypes6033 = default(string);
		
		string dateTimeTypes6034 = default(string);
		
		string geometricTypes6035 = default(string);
		
		string networkingTypes6036 = default(string);
		
		string fullTextSearchTypes6037 = default(string);
		
		string pseudoTypes6038 = default(string);
		
		string rangeTypes6039 = default(string);
		

		// Holds the chosen sub-rule's string. It stays null for branches 11 to 22, and also when
		// backtracking is not 0 because the assignments are skipped then.
		string builtInTypesStr = null;


		try 
		{
			// The starting value of 22 is always overwritten, because the default case returns
			// before the second switch is reached.
			int alt2026 = 22;
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2595, true, suppressEmanateTokens ? null : PHRASE_ARRAY_916);
			// Sorts the single lookahead token into one of 22 branches. Ten groups go to category
			// sub-rules and twelve tokens are matched on their own. For example, token 611 selects
			// branch 2 and calls arrayTypes, while token 1410 selects branch 22.
			switch (((Antlr.Runtime.IIntStream)((Antlr.Runtime.Parser)this).input).LA(1)) {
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
			alt2026 = 1;
			break;
			case 611:
			case 876:
			alt2026 = 2;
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
			alt2026 = 3;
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
			alt2026 = 4;
			break;
			case 120:
			case 348:
			case 1100:
			case 1271:
			case 1272:
			case 1277:
			alt2026 = 5;
			break;
			case 215:
			case 260:
			case 755:
			case 775:
			case 912:
			case 1018:
			case 1020:
			alt2026 = 6;
			break;
			case 259:
			case 588:
			case 778:
			case 779:
			alt2026 = 7;
			break;
			case 542:
			case 1323:
			case 1326:
			alt2026 = 8;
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
			alt2026 = 9;
			break;
			case 351:
			case 613:
			case 615:
			case 866:
			case 1324:
			case 1325:
			alt2026 = 10;
			break;
			case 122:
			alt2026 = 11;
			break;
			case 226:
			alt2026 = 12;
			break;
			case 210:
			alt2026 = 13;
			break;
			case 805:
			alt2026 = 14;
			break;
			case 965:
			alt2026 = 15;
			break;
			case 1070:
			alt2026 = 16;
			break;
			case 1189:
			alt2026 = 17;
			break;
			case 1267:
			alt2026 = 18;
			break;
			case 1331:
			alt2026 = 19;
			break;
			case 1374:
			alt2026 = 20;
			break;
			case 1382:
			alt2026 = 21;
			break;
			case 1410:
			alt2026 = 22;
			break;
		default:
			// A token outside every case is reported for decision 1709, and the method returns
			// without consuming anything or recording a name.
			NoViableAltException nvae2026 =
				new NoViableAltException("", 1709, 0, input);
			ConfirmLookAheadTokens(-1, false);
			ProcessSyntaxError(nvae2026);
			return ;
		}

		switch (alt2026) 
		{
		    case 1 :
		        {
		        	// Branches 1 to 10 all use this pattern: push the follow set, call the
		        	// sub-rule for its string, pop the follow set, stop if failed, and keep the
		        	// string only when backtracking is 0.
		        	PushFollow(FOLLOW_builtInTypesReserved_in_builtInTypes_PlPgSql46938);
		        	builtInTypesReserved6030 = builtInTypesReserved();

		        	EmanateFollowTokens(-1, FOLLOW_builtInTypesReserved_in_builtInTypes_PlPgSql46938, PHRASE_FOLLOW_builtInTypesReserved_in_builtInTypes_PlPgSql46938);
		        	followingStackPointer_--;
		        	if (failed) return ;
		        	if (backtracking == 0) builtInTypesStr = builtInTypesReserved6030;

		        }
		        break;
		    case 2 :
		        {
		        	PushFollow(FOLLOW_arrayTypes_in_builtInTypes_PlPgSql46947);
		        	arrayTypes6031 = arrayTypes();

		        	EmanateFollowTokens(-1, FOLLOW_arrayTypes_in_builtInTypes_PlPgSql46947, PHRASE_FOLLOW_arrayTypes_in_builtInTypes_PlPgSql46947);
		        	followingStackPointer_--;
		        	if (failed) return ;
		        	if (backtracking == 0) builtInTypesStr = arrayTypes6031;

		        }
		        break;
		    case 3 :
		        {
		        	PushFollow(FOLLOW_numericTypes_in_builtInTypes_PlPgSql46956);
		        	numericTypes6032 = numericTypes();

		        	EmanateFollowTokens(-1, FOLLOW_numericTypes_in_builtInTypes_PlPgSql46956, PHRASE_FOLLOW_numericTypes_in_builtInTypes_PlPgSql46956);
		        	followingStackPointer_--;
		        	if (failed) return ;
		        	if (backtracking == 0) builtInTypesStr = numericTypes6032;

		        }
		        break;
		    case 4 :
		        {
		        	PushFollow(FOLLOW_characterTypes_in_builtInTypes_PlPgSql46965);
		        	characterTypes6033 = characterTypes();

		        	EmanateFollowTokens(-1, FOLLOW_characterTypes_in_builtInTypes_PlPgSql46965, PHRASE_FOLLOW_characterTypes_in_builtInTypes_PlPgSql46965);
		        	followingStackPointer_--;
		        	if (failed) return ;
		        	if (backtracking == 0) builtInTypesStr = characterTypes6033;

		        }
		        break;
		    case 5 :
		        {
		        	PushFollow(FOLLOW_dateTimeTypes_in_builtInTypes_PlPgSql46974);
		        	dateTimeTypes6034 = dateTimeTypes();

		        	EmanateFollowTokens(-1, FOLLOW_dateTimeTypes_in_builtInTypes_PlPgSql46974, PHRASE_FOLLOW_dateTimeTypes_in_builtInTypes_PlPgSql46974);
		        	followingStackPointer_--;
		        	if (failed) return ;
		        	if (backtracking == 0) builtInTypesStr = dateTimeTypes6034;

		        }
		        break;
		    case 6 :
		        {
		        	PushFollow(FOLLOW_geometricTypes_in_builtInTypes_PlPgSql46983);
		        	geometricTypes6035 = geometricTypes();

		        	EmanateFollowTokens(-1, FOLLOW_geometricTypes_in_builtInTypes_PlPgSql46983, PHRASE_FOLLOW_geometricTypes_in_builtInTypes_PlPgSql46983);
		        	followingStackPointer_--;
		        	if (failed) return ;
		        	if (backtracking == 0) builtInTypesStr = geometricTypes6035;

		        }
		        break;
		    case 7 :
		        {
		        	PushFollow(FOLLOW_networkingTypes_in_builtInTypes_PlPgSql46992);
		        	networkingTypes6036 = networkingTypes();

		        	EmanateFollowTokens(-1, FOLLOW_networkingTypes_in_builtInTypes_PlPgSql46992, PHRASE_FOLLOW_networkingTypes_in_builtInTypes_PlPgSql46992);
		        	followingStackPointer_--;
		        	if (failed) return ;
		        	if (backtracking == 0) builtInTypesStr = networkingTypes6036;

		        }
		        break;
		    case 8 :
		        {
		        	PushFollow(FOLLOW_fullTextSearchTypes_in_builtInTypes_PlPgSql47001);
		        	fullTextSearchTypes6037 = fullTextSearchTypes();

		        	EmanateFollowTokens(-1, FOLLOW_fullTextSearchTypes_in_builtInTypes_PlPgSql47001, PHRASE_FOLLOW_fullTextSearchTypes_in_builtInTypes_PlPgSql47001);
		        	followingStackPointer_--;
		        	if (failed) return ;
		        	if (backtracking == 0) builtInTypesStr = fullTextSearchTypes6037;

		        }
		        break;
		    case 9 :
		        {
		        	PushFollow(FOLLOW_pseudoTypes_in_builtInTypes_PlPgSql47010);
		        	pseudoTypes6038 = pseudoTypes();

		        	EmanateFollowTokens(-1, FOLLOW_pseudoTypes_in_builtInTypes_PlPgSql47010, PHRASE_FOLLOW_pseudoTypes_in_builtInTypes_PlPgSql47010);
		        	followingStackPointer_--;
		        	if (failed) return ;
		        	if (backtracking == 0) builtInTypesStr = pseudoTypes6038;

		        }
		        break;
		    case 10 :
		        {
		        	PushFollow(FOLLOW_rangeTypes_in_builtInTypes_PlPgSql47019);
		        	rangeTypes6039 = rangeTypes();

		        	EmanateFollowTokens(-1, FOLLOW_rangeTypes_in_builtInTypes_PlPgSql47019, PHRASE_FOLLOW_rangeTypes_in_builtInTypes_PlPgSql47019);
		        	followingStackPointer_--;
		        	if (failed) return ;
		        	if (backtracking == 0) builtInTypesStr = rangeTypes6039;

		        }
		        break;
		    case 11 :
		        {
		        	((Antlr.Runtime.Parser)this).input.LT(1);
		        	// Branches 11 to 22 each match exactly the token that selected them and set no
		        	// string, so the name recorded for them comes from the fallback at the end.
		        	Match(input,122,FOLLOW_122_in_builtInTypes_PlPgSql47028, PHRASE_FOLLOW_122_in_builtInTypes_PlPgSql47028); if (failed) return ;

		        }
		        break;
		    case 12 :
		        {
		        	((Antlr.Runtime.Parser)this).input.LT(1);
		        	Match(input,226,FOLLOW_226_in_builtInTypes_PlPgSql47037, PHRASE_FOLLOW_226_in_builtInTypes_PlPgSql47037); if (failed) return ;

		        }
		        break;
		    case 13 :
		        {
		        	((Antlr.Runtime.Parser)this).input.LT(1);
		        	Match(input,210,FOLLOW_210_in_builtInTypes_PlPgSql47046, PHRASE_FOLLOW_210_in_builtInTypes_PlPgSql47046); if (failed) return ;

		        }
		        break;
		    case 14 :
		        {
		        	((Antlr.Runtime.Parser)this).input.LT(1);
		        	Match(input,805,FOLLOW_805_in_builtInTypes_PlPgSql47055, PHRASE_FOLLOW_805_in_builtInTypes_PlPgSql47055); if (failed) return ;

		        }
		        break;
		    case 15 :
		        {
		        	((Antlr.Runtime.Parser)this).input.LT(1);
		        	Match(input,965,FOLLOW_965_in_builtInTypes_PlPgSql47064, PHRASE_FOLLOW_965_in_builtInTypes_PlPgSql47064); if (failed) return ;

		        }
		        break;
		    case 16 :
		        {
		        	((Antlr.Runtime.Parser)this).input.LT(1);
		        	Match(input,1070,FOLLOW_1070_in_builtInTypes_PlPgSql47073, PHRASE_FOLLOW_1070_in_builtInTypes_PlPgSql47073); if (failed) return ;

		        }
		        break;
		    case 17 :
		        {
		        	((Antlr.Runtime.Parser)this).input.LT(1);
		        	Match(input,1189,FOLLOW_1189_in_builtInTypes_PlPgSql47082, PHRASE_FOLLOW_1189_in_builtInTypes_PlPgSql47082); if (failed) return ;

		        }
		        break;
		    case 18 :
		        {
		        	((Antlr.Runtime.Parser)this).input.LT(1);
		        	Match(input,1267,FOLLOW_1267_in_builtInTypes_PlPgSql47091, PHRASE_FOLLOW_1267_in_builtInTypes_PlPgSql47091); if (failed) return ;

		        }
		        break;
		    case 19 :
		        {
		        	((Antlr.Runtime.Parser)this).input.LT(1);
		        	Match(input,1331,FOLLOW_1331_in_builtInTypes_PlPgSql47100, PHRASE_FOLLOW_1331_in_builtInTypes_PlPgSql47100); if (failed) return ;

		        }
		        break;
		    case 20 :
		        {
		        	((Antlr.Runtime.Parser)this).input.LT(1);
		        	Match(input,1374,FOLLOW_1374_in_builtInTypes_PlPgSql47109, PHRASE_FOLLOW_1374_in_builtInTypes_PlPgSql47109); if (failed) return ;

		        }
		        break;
		    case 21 :
		        {
		        	((Antlr.Runtime.Parser)this).input.LT(1);
		        	Match(input,1382,FOLLOW_1382_in_builtInTypes_PlPgSql47118, PHRASE_FOLLOW_1382_in_builtInTypes_PlPgSql47118); if (failed) return ;

		        }
		        break;
		    case 22 :
		        {
		        	((Antlr.Runtime.Parser)this).input.LT(1);
		        	Match(input,1410,FOLLOW_1410_in_builtInTypes_PlPgSql47127, PHRASE_FOLLOW_1410_in_builtInTypes_PlPgSql47127); if (failed) return ;

		        }
		        break;

		}
		// Records the type name once per successful parse. It uses builtInTypesStr when it is set
		// and TT(-1) otherwise. For example, token 122 takes branch 11, builtInTypesStr stays
		// null, and TT(-1) is passed. A sub-rule that returns null also leads to the TT(-1)
		// fallback.
		if ( (backtracking==0) ) {
		   AddTypeProperty(DataTypeModelProperty.Name, (object)(builtInTypesStr == null ? TT(-1) : builtInTypesStr)); 
		}
		    
		}
		catch (RecognitionException re)
		{
			// Catches errors raised inside any branch or sub-rule call. After a catch no name
			// property is added, because the AddTypeProperty call above is skipped.
			ReportError(re);
			Recover(input,re);
		}
		finally 
		{
			// Same cleanup as the other rules: synpredHelper is cleared only when backtracking is
			// 0 and recoveryMode is KeywordRecovery.
			if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.KeywordRecovery ) 
			{ synpredHelper.Clear(backtracking); }

		}
		return ;
	}
	// $ANTLR end "builtInTypes_PlPgSql"
}
