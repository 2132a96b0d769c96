/*
 * Parses built-in type keywords, array size suffixes and numeric type keywords, returning the
 * matched keyword text or recording array sizes through AddTypeProperty. builtInTypesReserved
 * picks one of five alternatives from a single lookahead token: three call numericTypesReserved,
 * characterTypesReserved or dateTimeTypesReserved, and two start with a keyword token of their
 * own. arrayDefinition uses arraySize for its repeated form, and arrayTypes and numericTypes are
 * standalone rules. Most decisions first announce their candidate tokens through
 * EmanateFollowTokens, passing nulls when suppressEmanateTokens is set. Results and actions run
 * only when backtracking is 0, and a caught RecognitionException is reported and recovered before
 * the finally block clears synpredHelper. The static arrays at the end pair an ANTLR BitSet with a
 * phrase list for each match and sub-rule call.
 */
#pragma warning disable 168, 219, 402
#pragma warning disable 162
#pragma warning disable 109, 162

namespace Devart.DbForge.LanguageService.PgSql
{
	using Antlr.Runtime;
	using Assembly = System.Reflection.Assembly;


	public partial class RedShiftPlParser : Devart.DbForge.LanguageService.PgSql.PgSqlParserBase
	{
		/// <summary>
		/// Token set announced together with PHRASE_ARRAY_438 at the top of builtInTypesReserved,
		/// before the alternative is chosen. Like every array in this class it is static readonly,
		/// which fixes only the reference: the elements can still be written, and all parser
		/// instances share the same array.
		/// </summary>
		public static readonly int[] CHECK_ARRAY_1215 = new int[] {33, 140, 146, 147, 148, 149, 161, 179, 180, 184, 185, 186, 189, 202, 203, 220, 248, 249, 251, 260, 263, 266, 267, 268, 269, 270, 274, 278, 282, 287, 288, 327, 333, 367, 437, 452, 466, 481, 491, 494, 501, 502, 503, 530, 552, 554, 555, 567, 571, 594, 609, 610, 612, 614, 616, 623, 694, 719, 741, 819, 821, 863, 874, 886, 889, 891, 916, 964, 967, 969, 971, 986, 1027, 1049, 1065, 1160, 1173, 1187, 1188, 1207, 1215, 1232, 1268, 1270, 1380, 1383};
		/// <summary>
		/// Announced after token 206 has been matched, before the optional 1387 test; compared with
		/// CHECK_ARRAY_1215 it lacks the five entries 202, 248, 249, 251 and 367.
		/// </summary>
		public static readonly int[] CHECK_ARRAY_1216 = new int[] {33, 140, 146, 147, 148, 149, 161, 179, 180, 184, 185, 186, 189, 203, 220, 260, 263, 266, 267, 268, 269, 270, 274, 278, 282, 287, 288, 327, 333, 437, 452, 466, 481, 491, 494, 501, 502, 503, 530, 552, 554, 555, 567, 571, 594, 609, 610, 612, 614, 616, 623, 694, 719, 741, 819, 821, 863, 874, 886, 889, 891, 916, 964, 967, 969, 971, 986, 1027, 1049, 1065, 1160, 1173, 1187, 1188, 1207, 1215, 1232, 1268, 1270, 1380, 1383};
		/// <summary>
		/// Announced before the optional typeLength test in the token-206 branch; it equals
		/// CHECK_ARRAY_1216 with 152 and 367 added.
		/// </summary>
		public static readonly int[] CHECK_ARRAY_1217 = new int[] {33, 140, 146, 147, 148, 149, 152, 161, 179, 180, 184, 185, 186, 189, 203, 220, 260, 263, 266, 267, 268, 269, 270, 274, 278, 282, 287, 288, 327, 333, 367, 437, 452, 466, 481, 491, 494, 501, 502, 503, 530, 552, 554, 555, 567, 571, 594, 609, 610, 612, 614, 616, 623, 694, 719, 741, 819, 821, 863, 874, 886, 889, 891, 916, 964, 967, 969, 971, 986, 1027, 1049, 1065, 1160, 1173, 1187, 1188, 1207, 1215, 1232, 1268, 1270, 1380, 1383};
		/// <summary>
		/// Announced at the start of arrayDefinition; its two entries are exactly the two tokens
		/// that choose an alternative there.
		/// </summary>
		public static readonly int[] CHECK_ARRAY_1218 = new int[] {114, 152};
		/// <summary>
		/// Announced on every pass of the repeat loop in arrayDefinition, listing the one token
		/// that starts another arraySize group.
		/// </summary>
		public static readonly int[] CHECK_ARRAY_1219 = new int[] {114};
		/// <summary>
		/// Announced in arraySize after the opening 114 and before the test for the optional
		/// IntegerDecimalNumber.
		/// </summary>
		public static readonly int[] CHECK_ARRAY_1220 = new int[] {9};
		/// <summary>
		/// Passed to NextToken when arrayTypes consumes its token; both accepted tokens, 611 and
		/// 876, are members.
		/// </summary>
		public static readonly int[] CHECK_ARRAY_1221 = new int[] {441, 442, 443, 452, 466, 564, 600, 611, 694, 741, 865, 876, 990, 1049};
		/// <summary>
		/// Announced with PHRASE_ARRAY_439 before numericTypes picks an alternative; it holds the
		/// ten case tokens of that switch plus 1027, 1065 and 1187.
		/// </summary>
		public static readonly int[] CHECK_ARRAY_1222 = new int[] {203, 404, 502, 503, 610, 612, 614, 874, 1027, 1065, 1160, 1187, 1188};
		/// <summary>
		/// Announced before the switch in numericTypesReserved; its eight entries are exactly that
		/// switch's case tokens, which are also the eight tokens that send builtInTypesReserved
		/// into numericTypesReserved.
		/// </summary>
		public static readonly int[] CHECK_ARRAY_1223 = new int[] {202, 367, 501, 609, 616, 863, 1065, 1187};
		/// <summary>
		/// Passed to NextToken when numericTypesReserved consumes one of its three set tokens, 367,
		/// 501 or 863.
		/// </summary>
		public static readonly int[] CHECK_ARRAY_1224 = new int[] {367, 501, 863};
		/// <summary>
		/// Announced before the optional typeSize test; its single entry, 73, is the token that
		/// makes typeSize run.
		/// </summary>
		public static readonly int[] CHECK_ARRAY_1225 = new int[] {73};
		/// <summary>
		/// Phrase list with no inner arrays, passed at the decisions that announce no phrase.
		/// </summary>
		public static readonly int[][] PHRASE_ARRAY_EMPTY = new int[][] {};
		/// <summary>
		/// Paired with CHECK_ARRAY_1215 in builtInTypesReserved; like every non-empty phrase array
		/// in this class it holds a single inner array.
		/// </summary>
		public static readonly int[][] PHRASE_ARRAY_438 = new int[][] {new int[] {202, 203, 367, 501, 502, 503, 609, 610, 612, 614, 616, 623, 819, 821, 863, 874, 1027, 1065, 1160, 1187, 1188, 1268, 1270, 1383}};
		/// <summary>
		/// Paired with CHECK_ARRAY_1222 in numericTypes; its eleven entries are that set without
		/// 1065 and 1187.
		/// </summary>
		public static readonly int[][] PHRASE_ARRAY_439 = new int[][] {new int[] {203, 404, 502, 503, 610, 612, 614, 874, 1027, 1160, 1188}};

		// $ANTLR start "builtInTypesReserved"
				public string builtInTypesReserved()
		{
			// Reads one built-in type and returns its text, or null when no alternative fits, when
			// a match fails or while backtracking. The first token decides: alternatives 1 to 3
			// return the string of the sub-rule they call, token 206 may be followed by an
			// optional 1387 and an optional typeLength, and token 213 stands alone. The result
			// step below is the only place GeneratedSql is assigned.
			string GeneratedSql = null;
			// b holds the leading 206 or 213 token and i the optional 1387. Both stay null in the
			// three calling alternatives, where s carries the sub-rule's result instead.
			Antlr.Runtime.IToken b = null;
			Antlr.Runtime.IToken i = null;
			string s = null;
			try
			{
			  // Starting value only: every case of the switch below assigns the alternative, and
			  // the default returns.
			  int alt794 = 5;
			  // Announces the candidate tokens before the choice is made; with
			  // suppressEmanateTokens set, both the token set and the phrase list are passed as
			  // null.
			  base.EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1215, true,
				  suppressEmanateTokens ? null : PHRASE_ARRAY_438);
			  // One token of lookahead is enough here because no token value appears in more than
			  // one case group.
			  switch ( input.LA(1) ) 
			  {
			  	// These eight tokens are the same set numericTypesReserved switches on, so the
			  	// call in alternative 1 always finds a matching case there.
			  	case 202:
			  	case 367:
			  	case 501:
			  	case 609:
			  	case 616:
			  	case 863:
			  	case 1065:
			  	case 1187:
			  	{
			      alt794 = 1;
			      }
			      break;
			  	case 249:
			  	case 251:
			  	case 819:
			  	case 821:
			  	case 1383:
			  	{
			      alt794 = 2;
			      }
			      break;
			  	case 623:
			  	case 1268:
			  	case 1270:
			  	{
			      alt794 = 3;
			      }
			      break;
			  	case 206:
			  	{
			      alt794 = 4;
			      }
			      break;
			  	case 213:
			  	{
			      alt794 = 5;
			      }
			      break;
			  // No case matched. The lookahead is confirmed with false, whereas optional parts
			  // that find their token absent confirm with true and only in ANTLR recovery mode.
			  // The error goes to ProcessSyntaxError instead of being thrown, and null is
			  // returned.
			  default: 
			  	    NoViableAltException nvae_d794s0 =
			  	        new NoViableAltException("", 794, 0, input);
			  	    ConfirmLookAheadTokens(-1, false);
			  	    ProcessSyntaxError(nvae_d794s0);
			  	    return GeneratedSql;
			  }

			  switch (alt794) 
			  {
			  	case 1:
			  	    {
			  	    	// PushFollow must be balanced by the followingStackPointer_ decrement
			  	    	// after the call. The failed check comes after that decrement, so an early
			  	    	// return still leaves the follow stack as it was before the call.
			  	    	PushFollow(FOLLOW_numericTypesReserved_in_builtInTypesReserved19948);
			  	    	s=numericTypesReserved();
			  	    	// Announces what may follow the sub-rule, using the same BitSet that was
			  	    	// pushed plus its phrase list.
			  	    	EmanateFollowTokens(-1, FOLLOW_numericTypesReserved_in_builtInTypesReserved19948, PHRASE_FOLLOW_numericTypesReserved_in_builtInTypesReserved19948);
			  	    	followingStackPointer_--;
			  	    	// failed is set when a match fails while backtracking; returning here
			  	    	// skips the result step, so the caller gets null.
			  	    	if (failed)
			  	    		 return GeneratedSql; 



			  	    }
			  	    break;
			  	case 2:
			  	    {
			  	    	// Same call pattern as alternative 1; s receives the text returned by
			  	    	// characterTypesReserved.
			  	    	PushFollow(FOLLOW_characterTypesReserved_in_builtInTypesReserved19957);
			  	    	s=characterTypesReserved();
			  	    	EmanateFollowTokens(-1, FOLLOW_characterTypesReserved_in_builtInTypesReserved19957, PHRASE_FOLLOW_characterTypesReserved_in_builtInTypesReserved19957);
			  	    	followingStackPointer_--;
			  	    	if (failed)
			  	    		 return GeneratedSql; 



			  	    }
			  	    break;
			  	case 3:
			  	    {
			  	    	// Same call pattern again, with s taken from dateTimeTypesReserved.
			  	    	PushFollow(FOLLOW_dateTimeTypesReserved_in_builtInTypesReserved19966);
			  	    	s=dateTimeTypesReserved();
			  	    	EmanateFollowTokens(-1, FOLLOW_dateTimeTypesReserved_in_builtInTypesReserved19966, PHRASE_FOLLOW_dateTimeTypesReserved_in_builtInTypesReserved19966);
			  	    	followingStackPointer_--;
			  	    	if (failed)
			  	    		 return GeneratedSql; 



			  	    }
			  	    break;
			  	case 4:
			  	    {
			  	    	// The keyword token is captured before Match consumes it, because the
			  	    	// result is built from b and not from a lookback after later optional
			  	    	// tokens.
			  	    	b=(Antlr.Runtime.IToken)input.LT(1);
			  	    	Match(input,206,FOLLOW_206_in_builtInTypesReserved19975, PHRASE_FOLLOW_206_in_builtInTypesReserved19975); if (failed) return GeneratedSql;
			  	    	// alt792 defaults to 2, meaning skip: 1387 is consumed only when it is the
			  	    	// very next token.
			  	    	int alt792 = 2;
			  	    	int LA792_0 = input.LA(1);

			  	    	EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1216, true,
			  	    		suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
			  	    	if ( ( LA792_0 == 1387) )
			  	    	{
			  	    	    alt792 = 1;
			  	    	}
			  	    	else 
			  	    	{
			  	    		// When the optional token is absent, only ANTLR recovery mode confirms
			  	    		// the lookahead just examined; other recovery modes do nothing here.
			  	    		if ( recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.ANTLR )
			  	    		 	ConfirmLookAheadTokens(-1, true);
			  	    	}
			  	    	switch (alt792) 
			  	    	{
			  	    	    case 1:
			  	    	        {
			  	    	        	// i is taken from LT(1) before the match, so it is the 1387
			  	    	        	// token itself; when 1387 is absent, i stays null and is still
			  	    	        	// passed to Join.
			  	    	        	i=(Antlr.Runtime.IToken)input.LT(1);
			  	    	        	Match(input,1387,FOLLOW_1387_in_builtInTypesReserved19981, PHRASE_FOLLOW_1387_in_builtInTypesReserved19981); if (failed) return GeneratedSql;


			  	    	        }
			  	    	        break;

			  	    	}

			  	    	// Second optional part: typeLength runs only when the next token is 73.
			  	    	// Its return value is discarded, so no length text ever reaches the
			  	    	// returned string.
			  	    	int alt793 = 2;
			  	    	int LA793_0 = input.LA(1);

			  	    	EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1217, true,
			  	    		suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
			  	    	if ( ( LA793_0 == 73) )
			  	    	{
			  	    	    alt793 = 1;
			  	    	}
			  	    	else 
			  	    	{
			  	    		if ( recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.ANTLR )
			  	    		 	ConfirmLookAheadTokens(-1, true);
			  	    	}
			  	    	switch (alt793) 
			  	    	{
			  	    	    case 1:
			  	    	        {
			  	    	        	PushFollow(FOLLOW_typeLength_in_builtInTypesReserved19984);
			  	    	        	typeLength();
			  	    	        	EmanateFollowTokens(-1, FOLLOW_typeLength_in_builtInTypesReserved19984, PHRASE_FOLLOW_typeLength_in_builtInTypesReserved19984);
			  	    	        	followingStackPointer_--;
			  	    	        	if (failed)
			  	    	        		 return GeneratedSql; 


			  	    	        }
			  	    	        break;

			  	    	}


			  	    }
			  	    break;
			  	case 5:
			  	    {
			  	    	// Token 213 takes no optional parts; b alone feeds the result, and i stays
			  	    	// null.
			  	    	b=(Antlr.Runtime.IToken)input.LT(1);
			  	    	Match(input,213,FOLLOW_213_in_builtInTypesReserved19994, PHRASE_FOLLOW_213_in_builtInTypesReserved19994); if (failed) return GeneratedSql;


			  	    }
			  	    break;

			  }

			  // Actions run only outside backtracking. Example: tokens 206, 1387, then a
			  // typeLength leave s null, so the result is Join(" ", b, i) over the 206 and 1387
			  // tokens; in alternative 1, s holds the numericTypesReserved string and Join is not
			  // reached.
			  if ( backtracking == 0 )
			  {
			  	 GeneratedSql = s ?? Devart.DbForge.LanguageService.SqlParser.Join(" ", b, i); 
			  }
			}
			catch ( Antlr.Runtime.RecognitionException re )
			{
			    // Exceptions from Match or a sub-rule land here; Recover resynchronises the input,
			    // and the method then returns GeneratedSql, still null because the result step was
			    // not reached.
			    ReportError(re);
			    Recover(input, re);
			}
			finally
			{
			    // Runs on every exit, including the early returns inside try. synpredHelper is
			    // cleared only at the outermost level, backtracking 0, and only in ANTLR recovery
			    // mode.
			    if ( backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.ANTLR ) 
			    {
			    	synpredHelper.Clear(backtracking);
			    }
			}
			return GeneratedSql;
		}

		// $ANTLR start "arrayDefinition"
				public void arrayDefinition()
		{
			// Parses an array suffix in one of two shapes: token 152 then 114, an integer and 115,
			// or one or more arraySize groups, each starting with 114. i keeps the integer token
			// of the first shape for the AddTypeProperty call at the end; each arraySize call
			// records its own size.
			Antlr.Runtime.IToken i = null;
			try
			{
			  // Token 152 selects the single-size form and 114 the repeated form; any other token
			  // is reported as a syntax error, and the method returns with no property recorded.
			  int alt795 = 2;
			  int LA795_0 = input.LA(1);

			  EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1218, true,
			  	suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
			  if ( ( LA795_0 == 152 ) )
			  {
			      alt795 = 1;
			  }
			  else if ( ( LA795_0 == 114 ) )
			  {
			      alt795 = 2;
			  }
			  else 
			  {
			      NoViableAltException nvae_d795s0 =
			          new NoViableAltException("", 796, 0, input);

			      	ConfirmLookAheadTokens(-1, false);
			      	ProcessSyntaxError(nvae_d795s0);
			      return ;
			  }
			  switch (alt795) 
			  {
			  	case 1:
			  	    {
			  	    	Match(input,152,FOLLOW_152_in_arrayDefinition20011, PHRASE_FOLLOW_152_in_arrayDefinition20011); if (failed) return ;
			  	    	// WS and NoWS are actions, so like AddTypeProperty they are skipped while
			  	    	// backtracking. The order is WS after 152, then NoWS after 114 and again
			  	    	// after the integer.
			  	    	if ( backtracking == 0 )
			  	    	{
			  	    	   WS(null); 
			  	    	}
			  	    	Match(input,114,FOLLOW_114_in_arrayDefinition20015, PHRASE_FOLLOW_114_in_arrayDefinition20015); if (failed) return ;
			  	    	if ( backtracking == 0 )
			  	    	{
			  	    	   NoWS(); 
			  	    	}
			  	    	 // The integer token is read before it is matched, so the AddTypeProperty
			  	    	 // call below receives the token itself rather than its text.
			  	    	 i = input.LT(1); 
			  	    	Match(input,IntegerDecimalNumber,FOLLOW_IntegerDecimalNumber_in_arrayDefinition20023, PHRASE_FOLLOW_IntegerDecimalNumber_in_arrayDefinition20023); if (failed) return ;
			  	    	if ( backtracking == 0 )
			  	    	{
			  	    	   NoWS(); 
			  	    	}
			  	    	Match(input,115,FOLLOW_115_in_arrayDefinition20027, PHRASE_FOLLOW_115_in_arrayDefinition20027); if (failed) return ;


			  	    }
			  	    break;
			  	case 2:
			  	    {
			  	    	// cnt796 counts completed arraySize groups, and the loop needs at least
			  	    	// one. Example: three groups run the body three times with cnt796 ending
			  	    	// at 3; the fourth pass sees a token other than 114 and leaves through
			  	    	// goto loop796.
			  	    	int cnt796 = 0;
			  	    	do 
			  	    	{
			  	    	    int alt796 = 2;
			  	    	    int LA796_0 = input.LA(1);

			  	    	    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1219, true,
			  	    	    	suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
			  	    	    if ( ( LA796_0 == 114 ) )
			  	    	    {
			  	    	        alt796 = 1;
			  	    	    }
			  	    	    else 
			  	    	    {
			  	    	    	if ( recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.ANTLR )
			  	    	    	 	ConfirmLookAheadTokens(-1, true);
			  	    	    }
			  	    	    switch (alt796) 
			  	    		{
			  	    			case 1:
			  	    			    {
			  	    			    	// Each group is wrapped in the same PushFollow and
			  	    			    	// decrement pair as the other sub-rule calls, and a failed
			  	    			    	// group ends the whole method at once.
			  	    			    	PushFollow(FOLLOW_arraySize_in_arrayDefinition20032);
			  	    			    	arraySize();
			  	    			    	EmanateFollowTokens(-1, FOLLOW_arraySize_in_arrayDefinition20032, PHRASE_FOLLOW_arraySize_in_arrayDefinition20032);
			  	    			    	followingStackPointer_--;
			  	    			    	if (failed)
			  	    			    		 return ; 


			  	    			    }
			  	    			    break;

			  	    			// Reached when the next token is not 114. After one or more groups
			  	    			// this ends the loop normally. With none, backtracking sets failed
			  	    			// and returns; otherwise an EarlyExitException goes to
			  	    			// ProcessSyntaxError, and the method returns without recording a
			  	    			// size.
			  	    			default:
			  	    			    if ( cnt796 >= 1 ) goto loop796;
			  	    			    if (backtracking > 0) {failed = true; return ;}
			  	    			        EarlyExitException eee =
			  	    			            new EarlyExitException(795, input);
			  	    					ProcessSyntaxError(eee);

			  	    			    return ;
			  	    	    }
			  	    	    cnt796++;
			  	    	} while (true);

			  	    	loop796:
			  	    		;	// Stops C# compiler whinging that label 'loop796' has no statements


			  	    }
			  	    break;

			  }

			  // i is assigned only in the first alternative; after the repeated form it is null
			  // when passed here.
			  if ( backtracking == 0 )
			  {
			   	 AddTypeProperty(Devart.DbForge.DataTypeModelProperty.ArraySize, i); 
			  }
			}
			catch ( Antlr.Runtime.RecognitionException re )
			{
			    ReportError(re);
			    Recover(input, re);
			}
			finally
			{
			    if ( backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.ANTLR ) 
			    {
			    	synpredHelper.Clear(backtracking);
			    }
			}
			return ;
		}

		// $ANTLR start "arraySize"
				public void arraySize()
		{
			// Parses one group: token 114, an optional integer, then 115. It stores the integer's
			// text as the ArraySize property, or "0" when no integer is present. Example: 114
			// directly followed by 115 records "0"; an integer token with text 8 between them
			// records "8".
			Antlr.Runtime.IToken i = null;
			try
			{
			    {
			    	Match(input,114,FOLLOW_114_in_arraySize20050, PHRASE_FOLLOW_114_in_arraySize20050); if (failed) return ;
			    	// NoWS runs after 114 and again before 115, whether or not the integer is
			    	// present.
			    	if ( backtracking == 0 )
			    	{
			    	   NoWS(); 
			    	}
			    	// The integer is optional: alt797 stays 2 unless the next token is
			    	// IntegerDecimalNumber.
			    	int alt797 = 2;
			    	int LA797_0 = input.LA(1);

			    	EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1220, true,
			    		suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
			    	if ( ( LA797_0 == IntegerDecimalNumber ) )
			    	{
			    	    alt797 = 1;
			    	}
			    	else 
			    	{
			    		if ( recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.ANTLR )
			    		 	ConfirmLookAheadTokens(-1, true);
			    	}
			    	switch (alt797) 
			    	{
			    	    case 1:
			    	        {
			    	        	// i stays null when the integer is absent, and the fallback in the
			    	        	// action below turns that case into "0".
			    	        	i = input.LT(1); 
			    	        	Match(input,IntegerDecimalNumber,FOLLOW_IntegerDecimalNumber_in_arraySize20058, PHRASE_FOLLOW_IntegerDecimalNumber_in_arraySize20058); if (failed) return ;


			    	        }
			    	        break;

			    	}

			    	if ( backtracking == 0 )
			    	{
			    	   NoWS(); 
			    	}
			    	Match(input,115,FOLLOW_115_in_arraySize20063, PHRASE_FOLLOW_115_in_arraySize20063); if (failed) return ;
			    	// Unlike arrayDefinition, which passes the token, this call passes text. The
			    	// null-coalescing step ensures the property is "0" rather than null when no
			    	// integer was given.
			    	if ( backtracking == 0 )
			    	{
			    	   AddTypeProperty(Devart.DbForge.DataTypeModelProperty.ArraySize, (i != null ? i.Text : null) ?? "0"); 
			    	}

			    }

			}
			catch ( Antlr.Runtime.RecognitionException re )
			{
			    ReportError(re);
			    Recover(input, re);
			}
			finally
			{
			    if ( backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.ANTLR ) 
			    {
			    	synpredHelper.Clear(backtracking);
			    }
			}
			return ;
		}

		// $ANTLR start "arrayTypes"
				public string arrayTypes()
		{
			// Accepts exactly one token, 611 or 876, and returns the string TT(-1) gives for it.
			// Any other token yields a MismatchedSetException, which goes to ProcessSyntaxError,
			// and the method returns null.
			string mul = null;
			try
			{
			    {
			    	// The set match is done by hand: the follow data is announced with position 1,
			    	// then NextToken consumes the token with CHECK_ARRAY_1221.
			    	if ( input.LA(1) == 611 || input.LA(1) == 876 )
			    	{
			    	    base.EmanateFollowTokens(1, FOLLOW_set_in_arrayTypes0, PHRASE_FOLLOW_set_in_arrayTypes0);
			    	    NextToken(CHECK_ARRAY_1221);
			    	    // As after a successful Match, error recovery ends and failed is reset
			    	    // once the token is consumed, so a failure left from earlier does not stop
			    	    // the caller.
			    	    errorRecovery=false;failed=false;
			    	}
			    	else 
			    	{
			    	    MismatchedSetException mse = new MismatchedSetException(null, input);
			    	    ProcessSyntaxError(mse);
			    	    return mul;
			    	}


			    }

			    // TT(-1) is read after NextToken, so the relative position -1 refers to the token
			    // just consumed.
			    if ( backtracking == 0 )
			    {
			      	 mul = TT(-1); 
			    }
			}
			catch ( Antlr.Runtime.RecognitionException re )
			{
			    ReportError(re);
			    Recover(input, re);
			}
			finally
			{
			    if ( backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.ANTLR ) 
			    {
			    	synpredHelper.Clear(backtracking);
			    }
			}
			return mul;
		}

		// $ANTLR start "numericTypes"
				public string numericTypes()
		{
			// Reads one numeric type keyword from ten possible tokens and returns its text. Token
			// 404 must be followed by token 1027, and that pair is returned as Join(" ", i, n);
			// each other alternative is a single Match whose result is TT(-1). The method returns
			// null on no viable alternative, on a failed match, or while backtracking.
			string GeneratedSql = null;
			Antlr.Runtime.IToken n = null;
			Antlr.Runtime.IToken i = null;
			try
			{
			  int alt798 = MonetaryValue;
			  base.EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1222, true,
			  	suppressEmanateTokens ? null : PHRASE_ARRAY_439);
			  // Each token selects its own alternative; even the two-token 404 form is chosen from
			  // the first token alone, and 1027 is then required by Match.
			  switch ( input.LA(1) ) 
			  {
			  	case 610:
			  	{
			      alt798 = 1;
			      }
			      break;
			  	case 612:
			  	{
			      alt798 = 2;
			      }
			      break;
			  	case 614:
			  	{
			      alt798 = 3;
			      }
			      break;
			  	case 502:
			  	{
			      alt798 = 4;
			      }
			      break;
			  	case 503:
			  	{
			      alt798 = 5;
			      }
			      break;
			  	case 404:
			  	{
			      alt798 = 6;
			      }
			      break;
			  	case 874:
			  	{
			      alt798 = 7;
			      }
			      break;
			  	case 1160:
			  	{
			      alt798 = 8;
			      }
			      break;
			  	case 203:
			  	{
			      alt798 = 9;
			      }
			      break;
			  	case 1188:
			  	{
			      alt798 = MonetaryValue;
			      }
			      break;
			  // A token outside the ten cases is reported as no viable alternative, and null is
			  // returned.
			  default: 
			  	    NoViableAltException nvae_d798s0 =
			  	        new NoViableAltException("", 798, 0, input);
			  	    ConfirmLookAheadTokens(-1, false);
			  	    ProcessSyntaxError(nvae_d798s0);
			  	    return GeneratedSql;
			  }

			  // Every alternative is one Match except the 404 form, which matches two tokens in
			  // sequence; a failed match returns null at once.
			  switch (alt798) 
			  {
			  	case 1:
			  	    {
			  	    	Match(input,610,FOLLOW_610_in_numericTypes20110, PHRASE_FOLLOW_610_in_numericTypes20110); if (failed) return GeneratedSql;


			  	    }
			  	    break;
			  	case 2:
			  	    {
			  	    	Match(input,612,FOLLOW_612_in_numericTypes20115, PHRASE_FOLLOW_612_in_numericTypes20115); if (failed) return GeneratedSql;


			  	    }
			  	    break;
			  	case 3:
			  	    {
			  	    	Match(input,614,FOLLOW_614_in_numericTypes20120, PHRASE_FOLLOW_614_in_numericTypes20120); if (failed) return GeneratedSql;


			  	    }
			  	    break;
			  	case 4:
			  	    {
			  	    	Match(input,502,FOLLOW_502_in_numericTypes20125, PHRASE_FOLLOW_502_in_numericTypes20125); if (failed) return GeneratedSql;


			  	    }
			  	    break;
			  	case 5:
			  	    {
			  	    	Match(input,503,FOLLOW_503_in_numericTypes20130, PHRASE_FOLLOW_503_in_numericTypes20130); if (failed) return GeneratedSql;


			  	    }
			  	    break;
			  	case 6:
			  	    {
			  	    	// i is assigned only in this alternative, and that is how the result step
			  	    	// below picks Join over TT(-1).
			  	    	i=(Antlr.Runtime.IToken)input.LT(1);
			  	    	Match(input,404,FOLLOW_404_in_numericTypes20139, PHRASE_FOLLOW_404_in_numericTypes20139); if (failed) return GeneratedSql;
			  	    	 // n is read after 404 has been consumed, so LT(1) is now the 1027 token
			  	    	 // that the next Match requires.
			  	    	 n = input.LT(1); 
			  	    	Match(input,1027,FOLLOW_1027_in_numericTypes20145, PHRASE_FOLLOW_1027_in_numericTypes20145); if (failed) return GeneratedSql;


			  	    }
			  	    break;
			  	case 7:
			  	    {
			  	    	Match(input,874,FOLLOW_874_in_numericTypes20150, PHRASE_FOLLOW_874_in_numericTypes20150); if (failed) return GeneratedSql;


			  	    }
			  	    break;
			  	case 8:
			  	    {
			  	    	Match(input,1160,FOLLOW_1160_in_numericTypes20155, PHRASE_FOLLOW_1160_in_numericTypes20155); if (failed) return GeneratedSql;


			  	    }
			  	    break;
			  	case 9:
			  	    {
			  	    	Match(input,203,FOLLOW_203_in_numericTypes20160, PHRASE_FOLLOW_203_in_numericTypes20160); if (failed) return GeneratedSql;


			  	    }
			  	    break;
			  	case 10:
			  	    {
			  	    	Match(input,1188,FOLLOW_1188_in_numericTypes20165, PHRASE_FOLLOW_1188_in_numericTypes20165); if (failed) return GeneratedSql;


			  	    }
			  	    break;

			  }

			  // Example: tokens 404 then 1027 give Join(" ", i, n) over those two tokens; token
			  // 610 alone leaves i null and gives TT(-1), the string for the 610 token just
			  // matched.
			  if ( backtracking == 0 )
			  {
			  	 GeneratedSql = i != null ? Devart.DbForge.LanguageService.SqlParser.Join(" ", i, n) : TT(-1); 
			  }
			}
			catch ( Antlr.Runtime.RecognitionException re )
			{
			    ReportError(re);
			    Recover(input, re);
			}
			finally
			{
			    if ( backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.ANTLR ) 
			    {
			    	synpredHelper.Clear(backtracking);
			    }
			}
			return GeneratedSql;
		}

		// $ANTLR start "numericTypesReserved"
				public string numericTypesReserved()
		{
			// Reads one of eight numeric keywords and returns that keyword's text. Five tokens are
			// single matches; 367, 501 and 863 form a set that may be followed by a typeSize when
			// the next token is 73. The method returns null when no alternative fits, when a match
			// fails, or while backtracking.
			string GeneratedSql = null;
			Antlr.Runtime.IToken n = null;
			try
			{
			  int alt802 = 6;
			  base.EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1223, true,
			  	suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
			  // The switch sends 367, 501 and 863 together to alternative 6, which matches them as
			  // one set; each of the other five tokens has its own alternative.
			  switch ( input.LA(1) ) 
			  {
			  	case 202:
			  	{
			      alt802 = 1;
			      }
			      break;
			  	case 609:
			  	{
			      alt802 = 2;
			      }
			      break;
			  	case 616:
			  	{
			      alt802 = 3;
			      }
			      break;
			  	case 1065:
			  	{
			      alt802 = 4;
			      }
			      break;
			  	case 1187:
			  	{
			      alt802 = 5;
			      }
			      break;
			  	case 367:
			  	case 501:
			  	case 863:
			  	{
			      alt802 = 6;
			      }
			      break;
			  default: 
			  	    NoViableAltException nvae_d802s0 =
			  	        new NoViableAltException("", 800, 0, input);
			  	    ConfirmLookAheadTokens(-1, false);
			  	    ProcessSyntaxError(nvae_d802s0);
			  	    return GeneratedSql;
			  }

			  // Alternatives 1 to 5 consume exactly one token each, which the result step relies
			  // on when it falls back to LT(-1).
			  switch (alt802) 
			  {
			  	case 1:
			  	    {
			  	    	Match(input,202,FOLLOW_202_in_numericTypesReserved20186, PHRASE_FOLLOW_202_in_numericTypesReserved20186); if (failed) return GeneratedSql;


			  	    }
			  	    break;
			  	case 2:
			  	    {
			  	    	Match(input,609,FOLLOW_609_in_numericTypesReserved20191, PHRASE_FOLLOW_609_in_numericTypesReserved20191); if (failed) return GeneratedSql;


			  	    }
			  	    break;
			  	case 3:
			  	    {
			  	    	Match(input,616,FOLLOW_616_in_numericTypesReserved20196, PHRASE_FOLLOW_616_in_numericTypesReserved20196); if (failed) return GeneratedSql;


			  	    }
			  	    break;
			  	case 4:
			  	    {
			  	    	Match(input,1065,FOLLOW_1065_in_numericTypesReserved20201, PHRASE_FOLLOW_1065_in_numericTypesReserved20201); if (failed) return GeneratedSql;


			  	    }
			  	    break;
			  	case 5:
			  	    {
			  	    	Match(input,1187,FOLLOW_1187_in_numericTypesReserved20206, PHRASE_FOLLOW_1187_in_numericTypesReserved20206); if (failed) return GeneratedSql;


			  	    }
			  	    break;
			  	case 6:
			  	    {
			  	    	// The keyword is captured before it is consumed because typeSize may
			  	    	// consume more tokens. Without n, LT(-1) in the result step would point at
			  	    	// the last token of typeSize instead of the keyword.
			  	    	n = input.LT(1);
			  	    	if ( input.LA(1) == 367 || input.LA(1) == 501 || input.LA(1) == 863 )
			  	    	{
			  	    	    // Same hand-made set match as in arrayTypes, with CHECK_ARRAY_1224
			  	    	    // passed to NextToken.
			  	    	    base.EmanateFollowTokens(1, FOLLOW_set_in_numericTypesReserved20215, PHRASE_FOLLOW_set_in_numericTypesReserved20215);
			  	    	    NextToken(CHECK_ARRAY_1224);
			  	    	    errorRecovery=false;failed=false;
			  	    	}
			  	    	else 
			  	    	{
			  	    	    MismatchedSetException mse = new MismatchedSetException(null, input);
			  	    	    ProcessSyntaxError(mse);
			  	    	    return GeneratedSql;
			  	    	}

			  	    	// typeSize is optional and runs only when token 73 follows the keyword;
			  	    	// its return value is not used, so the size never reaches the returned
			  	    	// string.
			  	    	int alt800 = 2;
			  	    	int LA800_0 = input.LA(1);

			  	    	EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1225, true,
			  	    		suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
			  	    	if ( ( LA800_0 == 73 ) )
			  	    	{
			  	    	    alt800 = 1;
			  	    	}
			  	    	else 
			  	    	{
			  	    		if ( recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.ANTLR )
			  	    		 	ConfirmLookAheadTokens(-1, true);
			  	    	}
			  	    	switch (alt800) 
			  	    	{
			  	    	    case 1:
			  	    	        {
			  	    	        	PushFollow(FOLLOW_typeSize_in_numericTypesReserved20227);
			  	    	        	typeSize();
			  	    	        	EmanateFollowTokens(-1, FOLLOW_typeSize_in_numericTypesReserved20227, PHRASE_FOLLOW_typeSize_in_numericTypesReserved20227);
			  	    	        	followingStackPointer_--;
			  	    	        	if (failed)
			  	    	        		 return GeneratedSql; 


			  	    	        }
			  	    	        break;

			  	    	}


			  	    }
			  	    break;

			  }

			  if ( backtracking == 0 )
			  {
			  	 // n covers alternative 6; the five single-token alternatives leave n null, so the
			  	 // text of LT(-1), the token just matched, is returned. Example: token 501
			  	 // followed by a typeSize returns the text of the 501 token.
			  	 GeneratedSql = (n ?? input.LT(-1)).Text; 
			  }
			}
			catch ( Antlr.Runtime.RecognitionException re )
			{
			    ReportError(re);
			    Recover(input, re);
			}
			finally
			{
			    if ( backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.ANTLR ) 
			    {
			    	synpredHelper.Clear(backtracking);
			    }
			}
			return GeneratedSql;
		}


		/// <summary>
		/// Follow entries for the three sub-rule calls in builtInTypesReserved: the BitSet goes to
		/// both PushFollow and EmanateFollowTokens, and the phrase list only to
		/// EmanateFollowTokens.
		/// </summary>
		public static readonly Antlr.Runtime.BitSet FOLLOW_numericTypesReserved_in_builtInTypesReserved19948 = new Antlr.Runtime.BitSet(new ulong[]{0x340U});
		public static readonly int[][] PHRASE_FOLLOW_numericTypesReserved_in_builtInTypesReserved19948 = new int[][] {new int[] {202, 367, 501, 609, 616, 863, 1065, 1187}};
		public static readonly Antlr.Runtime.BitSet FOLLOW_characterTypesReserved_in_builtInTypesReserved19957 = new Antlr.Runtime.BitSet(new ulong[]{0x340U});
		public static readonly int[][] PHRASE_FOLLOW_characterTypesReserved_in_builtInTypesReserved19957 = new int[][] {new int[] {202, 367, 501, 609, 616, 863, 1065, 1187}};
		public static readonly Antlr.Runtime.BitSet FOLLOW_dateTimeTypesReserved_in_builtInTypesReserved19966 = new Antlr.Runtime.BitSet(new ulong[]{0x340U});
		public static readonly int[][] PHRASE_FOLLOW_dateTimeTypesReserved_in_builtInTypesReserved19966 = new int[][] {new int[] {202, 367, 501, 609, 616, 863, 1065, 1187}};
		/// <summary>
		/// For Match calls, the BitSet and the phrase list are both passed to Match itself, one
		/// pair per matched element.
		/// </summary>
		public static readonly Antlr.Runtime.BitSet FOLLOW_206_in_builtInTypesReserved19975 = new Antlr.Runtime.BitSet(new ulong[]{0x300000000UL});
		public static readonly int[][] PHRASE_FOLLOW_206_in_builtInTypesReserved19975 = new int[][] {new int[] {33, 140, 146, 147, 148, 149, 161, 179, 180, 184, 185, 186, 189, 202, 203, 220, 260, 263, 266, 267, 268, 269, 270, 274, 278, 282, 287, 288, 327, 333, 367, 437, 452, 466, 481, 491, 494, 501, 502, 503, 530, 552, 554, 555, 567, 571, 594, 609, 610, 612, 614, 616, 623, 694, 719, 741, 819, 821, 863, 874, 886, 889, 891, 916, 964, 967, 969, 971, 986, 1027, 1049, 1065, 1160, 1173, 1187, 1188, 1207, 1215, 1232, 1268, 1270, 1380, 1383}};
		public static readonly Antlr.Runtime.BitSet FOLLOW_1387_in_builtInTypesReserved19981 = new Antlr.Runtime.BitSet(new ulong[]{0x200U});
		public static readonly int[][] PHRASE_FOLLOW_1387_in_builtInTypesReserved19981 = new int[][] {new int[] {9}};
		public static readonly Antlr.Runtime.BitSet FOLLOW_typeLength_in_builtInTypesReserved19984 = new Antlr.Runtime.BitSet(new ulong[]{0x2U});
		/// <summary>
		/// Passed after typeLength in builtInTypesReserved; the same list serves after the lone 213
		/// token and after each single-token alternative of the numeric rules.
		/// </summary>
		public static readonly int[][] PHRASE_FOLLOW_typeLength_in_builtInTypesReserved19984 = new int[][] {new int[] {33, 140, 146, 147, 148, 149, 161, 179, 180, 184, 185, 186, 189, 203, 220, 260, 263, 266, 267, 268, 269, 270, 274, 278, 282, 287, 288, 327, 333, 437, 452, 466, 481, 491, 494, 501, 502, 503, 530, 552, 554, 555, 567, 571, 594, 609, 610, 612, 614, 616, 623, 694, 719, 741, 819, 821, 863, 874, 886, 889, 891, 916, 964, 967, 969, 971, 986, 1027, 1049, 1065, 1160, 1173, 1187, 1188, 1207, 1215, 1232, 1268, 1270, 1380, 1383}};
		public static readonly Antlr.Runtime.BitSet FOLLOW_213_in_builtInTypesReserved19994 = new Antlr.Runtime.BitSet(new ulong[]{0x2U});
		public static readonly int[][] PHRASE_FOLLOW_213_in_builtInTypesReserved19994 = new int[][] {new int[] {33, 140, 146, 147, 148, 149, 161, 179, 180, 184, 185, 186, 189, 203, 220, 260, 263, 266, 267, 268, 269, 270, 274, 278, 282, 287, 288, 327, 333, 437, 452, 466, 481, 491, 494, 501, 502, 503, 530, 552, 554, 555, 567, 571, 594, 609, 610, 612, 614, 616, 623, 694, 719, 741, 819, 821, 863, 874, 886, 889, 891, 916, 964, 967, 969, 971, 986, 1027, 1049, 1065, 1160, 1173, 1187, 1188, 1207, 1215, 1232, 1268, 1270, 1380, 1383}};
		public static readonly Antlr.Runtime.BitSet FOLLOW_152_in_arrayDefinition20011 = new Antlr.Runtime.BitSet(new ulong[]{0x2U});
		/// <summary>
		/// A phrase list can name the very next token the rule matches: after 152 in
		/// arrayDefinition it holds only 114, which the rule matches next.
		/// </summary>
		public static readonly int[][] PHRASE_FOLLOW_152_in_arrayDefinition20011 = new int[][] {new int[] {114}};
		public static readonly Antlr.Runtime.BitSet FOLLOW_114_in_arrayDefinition20015 = new Antlr.Runtime.BitSet(new ulong[]{0x200U});
		public static readonly int[][] PHRASE_FOLLOW_114_in_arrayDefinition20015 = new int[][] {new int[] {9}};
		public static readonly Antlr.Runtime.BitSet FOLLOW_IntegerDecimalNumber_in_arrayDefinition20023 = new Antlr.Runtime.BitSet(new ulong[]{0x2U});
		/// <summary>
		/// Likewise {115} after the integer, the token arrayDefinition matches next.
		/// </summary>
		public static readonly int[][] PHRASE_FOLLOW_IntegerDecimalNumber_in_arrayDefinition20023 = new int[][] {new int[] {115}};
		public static readonly Antlr.Runtime.BitSet FOLLOW_115_in_arrayDefinition20027 = new Antlr.Runtime.BitSet(new ulong[]{0x2U});
		/// <summary>
		/// Used after the closing 115 in arrayDefinition; unlike
		/// PHRASE_FOLLOW_typeLength_in_builtInTypesReserved19984, it also contains 152 and 367.
		/// </summary>
		public static readonly int[][] PHRASE_FOLLOW_115_in_arrayDefinition20027 = new int[][] {new int[] {33, 140, 146, 147, 148, 149, 152, 161, 179, 180, 184, 185, 186, 189, 203, 220, 260, 263, 266, 267, 268, 269, 270, 274, 278, 282, 287, 288, 327, 333, 367, 437, 452, 466, 481, 491, 494, 501, 502, 503, 530, 552, 554, 555, 567, 571, 594, 609, 610, 612, 614, 616, 623, 694, 719, 741, 819, 821, 863, 874, 886, 889, 891, 916, 964, 967, 969, 971, 986, 1027, 1049, 1065, 1160, 1173, 1187, 1188, 1207, 1215, 1232, 1268, 1270, 1380, 1383}};
		public static readonly Antlr.Runtime.BitSet FOLLOW_arraySize_in_arrayDefinition20032 = new Antlr.Runtime.BitSet(new ulong[]{0x202U});
		/// <summary>
		/// Used for every arraySize call inside the repeat loop; its list equals the one used after
		/// the closing 115.
		/// </summary>
		public static readonly int[][] PHRASE_FOLLOW_arraySize_in_arrayDefinition20032 = new int[][] {new int[] {33, 140, 146, 147, 148, 149, 152, 161, 179, 180, 184, 185, 186, 189, 203, 220, 260, 263, 266, 267, 268, 269, 270, 274, 278, 282, 287, 288, 327, 333, 367, 437, 452, 466, 481, 491, 494, 501, 502, 503, 530, 552, 554, 555, 567, 571, 594, 609, 610, 612, 614, 616, 623, 694, 719, 741, 819, 821, 863, 874, 886, 889, 891, 916, 964, 967, 969, 971, 986, 1027, 1049, 1065, 1160, 1173, 1187, 1188, 1207, 1215, 1232, 1268, 1270, 1380, 1383}};
		public static readonly Antlr.Runtime.BitSet FOLLOW_114_in_arraySize20050 = new Antlr.Runtime.BitSet(new ulong[]{0x8000000200UL});
		/// <summary>
		/// After 114 in arraySize there are two entries, 9 and 115, because the element that comes
		/// next is optional and the closing 115 can follow directly.
		/// </summary>
		public static readonly int[][] PHRASE_FOLLOW_114_in_arraySize20050 = new int[][] {new int[] {9, 115}};
		public static readonly Antlr.Runtime.BitSet FOLLOW_IntegerDecimalNumber_in_arraySize20058 = new Antlr.Runtime.BitSet(new ulong[]{0x8000000000UL});
		public static readonly int[][] PHRASE_FOLLOW_IntegerDecimalNumber_in_arraySize20058 = new int[][] {new int[] {115}};
		public static readonly Antlr.Runtime.BitSet FOLLOW_115_in_arraySize20063 = new Antlr.Runtime.BitSet(new ulong[]{0x2U});
		public static readonly int[][] PHRASE_FOLLOW_115_in_arraySize20063 = new int[][] {new int[] {33, 140, 146, 147, 148, 149, 152, 161, 179, 180, 184, 185, 186, 189, 203, 220, 260, 263, 266, 267, 268, 269, 270, 274, 278, 282, 287, 288, 327, 333, 367, 437, 452, 466, 481, 491, 494, 501, 502, 503, 530, 552, 554, 555, 567, 571, 594, 609, 610, 612, 614, 616, 623, 694, 719, 741, 819, 821, 863, 874, 886, 889, 891, 916, 964, 967, 969, 971, 986, 1027, 1049, 1065, 1160, 1173, 1187, 1188, 1207, 1215, 1232, 1268, 1270, 1380, 1383}};
		/// <summary>
		/// Follow data for the hand-made set match in arrayTypes, passed to EmanateFollowTokens
		/// with position 1 rather than to Match.
		/// </summary>
		public static readonly Antlr.Runtime.BitSet FOLLOW_set_in_arrayTypes0 = new Antlr.Runtime.BitSet(new ulong[]{0x2U});
		public static readonly int[][] PHRASE_FOLLOW_set_in_arrayTypes0 = new int[][] {new int[] {33, 140, 146, 147, 148, 149, 161, 179, 180, 184, 185, 186, 189, 203, 220, 260, 263, 266, 267, 268, 269, 270, 274, 278, 282, 287, 288, 327, 333, 437, 452, 466, 481, 491, 494, 501, 502, 503, 530, 552, 554, 555, 567, 571, 594, 609, 610, 612, 614, 616, 623, 694, 719, 741, 819, 821, 863, 874, 886, 889, 891, 916, 964, 967, 969, 971, 986, 1027, 1049, 1065, 1160, 1173, 1187, 1188, 1207, 1215, 1232, 1268, 1270, 1380, 1383}};
		/// <summary>
		/// Each single-token alternative of numericTypes has its own entry pair, even where the
		/// phrase lists are equal.
		/// </summary>
		public static readonly Antlr.Runtime.BitSet FOLLOW_610_in_numericTypes20110 = new Antlr.Runtime.BitSet(new ulong[]{0x2U});
		public static readonly int[][] PHRASE_FOLLOW_610_in_numericTypes20110 = new int[][] {new int[] {33, 140, 146, 147, 148, 149, 161, 179, 180, 184, 185, 186, 189, 203, 220, 260, 263, 266, 267, 268, 269, 270, 274, 278, 282, 287, 288, 327, 333, 437, 452, 466, 481, 491, 494, 501, 502, 503, 530, 552, 554, 555, 567, 571, 594, 609, 610, 612, 614, 616, 623, 694, 719, 741, 819, 821, 863, 874, 886, 889, 891, 916, 964, 967, 969, 971, 986, 1027, 1049, 1065, 1160, 1173, 1187, 1188, 1207, 1215, 1232, 1268, 1270, 1380, 1383}};
		public static readonly Antlr.Runtime.BitSet FOLLOW_612_in_numericTypes20115 = new Antlr.Runtime.BitSet(new ulong[]{0x2U});
		public static readonly int[][] PHRASE_FOLLOW_612_in_numericTypes20115 = new int[][] {new int[] {33, 140, 146, 147, 148, 149, 161, 179, 180, 184, 185, 186, 189, 203, 220, 260, 263, 266, 267, 268, 269, 270, 274, 278, 282, 287, 288, 327, 333, 437, 452, 466, 481, 491, 494, 501, 502, 503, 530, 552, 554, 555, 567, 571, 594, 609, 610, 612, 614, 616, 623, 694, 719, 741, 819, 821, 863, 874, 886, 889, 891, 916, 964, 967, 969, 971, 986, 1027, 1049, 1065, 1160, 1173, 1187, 1188, 1207, 1215, 1232, 1268, 1270, 1380, 1383}};
		public static readonly Antlr.Runtime.BitSet FOLLOW_614_in_numericTypes20120 = new Antlr.Runtime.BitSet(new ulong[]{0x2U});
		public static readonly int[][] PHRASE_FOLLOW_614_in_numericTypes20120 = new int[][] {new int[] {33, 140, 146, 147, 148, 149, 161, 179, 180, 184, 185, 186, 189, 203, 220, 260, 263, 266, 267, 268, 269, 270, 274, 278, 282, 287, 288, 327, 333, 437, 452, 466, 481, 491, 494, 501, 502, 503, 530, 552, 554, 555, 567, 571, 594, 609, 610, 612, 614, 616, 623, 694, 719, 741, 819, 821, 863, 874, 886, 889, 891, 916, 964, 967, 969, 971, 986, 1027, 1049, 1065, 1160, 1173, 1187, 1188, 1207, 1215, 1232, 1268, 1270, 1380, 1383}};
		public static readonly Antlr.Runtime.BitSet FOLLOW_502_in_numericTypes20125 = new Antlr.Runtime.BitSet(new ulong[]{0x2U});
		public static readonly int[][] PHRASE_FOLLOW_502_in_numericTypes20125 = new int[][] {new int[] {33, 140, 146, 147, 148, 149, 161, 179, 180, 184, 185, 186, 189, 203, 220, 260, 263, 266, 267, 268, 269, 270, 274, 278, 282, 287, 288, 327, 333, 437, 452, 466, 481, 491, 494, 501, 502, 503, 530, 552, 554, 555, 567, 571, 594, 609, 610, 612, 614, 616, 623, 694, 719, 741, 819, 821, 863, 874, 886, 889, 891, 916, 964, 967, 969, 971, 986, 1027, 1049, 1065, 1160, 1173, 1187, 1188, 1207, 1215, 1232, 1268, 1270, 1380, 1383}};
		public static readonly Antlr.Runtime.BitSet FOLLOW_503_in_numericTypes20130 = new Antlr.Runtime.BitSet(new ulong[]{0x2U});
		public static readonly int[][] PHRASE_FOLLOW_503_in_numericTypes20130 = new int[][] {new int[] {33, 140, 146, 147, 148, 149, 161, 179, 180, 184, 185, 186, 189, 203, 220, 260, 263, 266, 267, 268, 269, 270, 274, 278, 282, 287, 288, 327, 333, 437, 452, 466, 481, 491, 494, 501, 502, 503, 530, 552, 554, 555, 567, 571, 594, 609, 610, 612, 614, 616, 623, 694, 719, 741, 819, 821, 863, 874, 886, 889, 891, 916, 964, 967, 969, 971, 986, 1027, 1049, 1065, 1160, 1173, 1187, 1188, 1207, 1215, 1232, 1268, 1270, 1380, 1383}};
		public static readonly Antlr.Runtime.BitSet FOLLOW_404_in_numericTypes20139 = new Antlr.Runtime.BitSet(new ulong[]{0x400000000000UL});
		/// <summary>
		/// After token 404 only 1027 is listed, the second token that this alternative of
		/// numericTypes requires.
		/// </summary>
		public static readonly int[][] PHRASE_FOLLOW_404_in_numericTypes20139 = new int[][] {new int[] {1027}};
		public static readonly Antlr.Runtime.BitSet FOLLOW_1027_in_numericTypes20145 = new Antlr.Runtime.BitSet(new ulong[]{0x2U});
		public static readonly int[][] PHRASE_FOLLOW_1027_in_numericTypes20145 = new int[][] {new int[] {33, 140, 146, 147, 148, 149, 161, 179, 180, 184, 185, 186, 189, 203, 220, 260, 263, 266, 267, 268, 269, 270, 274, 278, 282, 287, 288, 327, 333, 437, 452, 466, 481, 491, 494, 501, 502, 503, 530, 552, 554, 555, 567, 571, 594, 609, 610, 612, 614, 616, 623, 694, 719, 741, 819, 821, 863, 874, 886, 889, 891, 916, 964, 967, 969, 971, 986, 1027, 1049, 1065, 1160, 1173, 1187, 1188, 1207, 1215, 1232, 1268, 1270, 1380, 1383}};
		public static readonly Antlr.Runtime.BitSet FOLLOW_874_in_numericTypes20150 = new Antlr.Runtime.BitSet(new ulong[]{0x2U});
		public static readonly int[][] PHRASE_FOLLOW_874_in_numericTypes20150 = new int[][] {new int[] {33, 140, 146, 147, 148, 149, 161, 179, 180, 184, 185, 186, 189, 203, 220, 260, 263, 266, 267, 268, 269, 270, 274, 278, 282, 287, 288, 327, 333, 437, 452, 466, 481, 491, 494, 501, 502, 503, 530, 552, 554, 555, 567, 571, 594, 609, 610, 612, 614, 616, 623, 694, 719, 741, 819, 821, 863, 874, 886, 889, 891, 916, 964, 967, 969, 971, 986, 1027, 1049, 1065, 1160, 1173, 1187, 1188, 1207, 1215, 1232, 1268, 1270, 1380, 1383}};
		public static readonly Antlr.Runtime.BitSet FOLLOW_1160_in_numericTypes20155 = new Antlr.Runtime.BitSet(new ulong[]{0x2U});
		public static readonly int[][] PHRASE_FOLLOW_1160_in_numericTypes20155 = new int[][] {new int[] {33, 140, 146, 147, 148, 149, 161, 179, 180, 184, 185, 186, 189, 203, 220, 260, 263, 266, 267, 268, 269, 270, 274, 278, 282, 287, 288, 327, 333, 437, 452, 466, 481, 491, 494, 501, 502, 503, 530, 552, 554, 555, 567, 571, 594, 609, 610, 612, 614, 616, 623, 694, 719, 741, 819, 821, 863, 874, 886, 889, 891, 916, 964, 967, 969, 971, 986, 1027, 1049, 1065, 1160, 1173, 1187, 1188, 1207, 1215, 1232, 1268, 1270, 1380, 1383}};
		public static readonly Antlr.Runtime.BitSet FOLLOW_203_in_numericTypes20160 = new Antlr.Runtime.BitSet(new ulong[]{0x2U});
		public static readonly int[][] PHRASE_FOLLOW_203_in_numericTypes20160 = new int[][] {new int[] {33, 140, 146, 147, 148, 149, 161, 179, 180, 184, 185, 186, 189, 203, 220, 260, 263, 266, 267, 268, 269, 270, 274, 278, 282, 287, 288, 327, 333, 437, 452, 466, 481, 491, 494, 501, 502, 503, 530, 552, 554, 555, 567, 571, 594, 609, 610, 612, 614, 616, 623, 694, 719, 741, 819, 821, 863, 874, 886, 889, 891, 916, 964, 967, 969, 971, 986, 1027, 1049, 1065, 1160, 1173, 1187, 1188, 1207, 1215, 1232, 1268, 1270, 1380, 1383}};
		public static readonly Antlr.Runtime.BitSet FOLLOW_1188_in_numericTypes20165 = new Antlr.Runtime.BitSet(new ulong[]{0x2U});
		public static readonly int[][] PHRASE_FOLLOW_1188_in_numericTypes20165 = new int[][] {new int[] {33, 140, 146, 147, 148, 149, 161, 179, 180, 184, 185, 186, 189, 203, 220, 260, 263, 266, 267, 268, 269, 270, 274, 278, 282, 287, 288, 327, 333, 437, 452, 466, 481, 491, 494, 501, 502, 503, 530, 552, 554, 555, 567, 571, 594, 609, 610, 612, 614, 616, 623, 694, 719, 741, 819, 821, 863, 874, 886, 889, 891, 916, 964, 967, 969, 971, 986, 1027, 1049, 1065, 1160, 1173, 1187, 1188, 1207, 1215, 1232, 1268, 1270, 1380, 1383}};
		/// <summary>
		/// The five single-token alternatives of numericTypesReserved each get their own entry pair
		/// with equal phrase lists.
		/// </summary>
		public static readonly Antlr.Runtime.BitSet FOLLOW_202_in_numericTypesReserved20186 = new Antlr.Runtime.BitSet(new ulong[]{0x2U});
		public static readonly int[][] PHRASE_FOLLOW_202_in_numericTypesReserved20186 = new int[][] {new int[] {33, 140, 146, 147, 148, 149, 161, 179, 180, 184, 185, 186, 189, 203, 220, 260, 263, 266, 267, 268, 269, 270, 274, 278, 282, 287, 288, 327, 333, 437, 452, 466, 481, 491, 494, 501, 502, 503, 530, 552, 554, 555, 567, 571, 594, 609, 610, 612, 614, 616, 623, 694, 719, 741, 819, 821, 863, 874, 886, 889, 891, 916, 964, 967, 969, 971, 986, 1027, 1049, 1065, 1160, 1173, 1187, 1188, 1207, 1215, 1232, 1268, 1270, 1380, 1383}};
		public static readonly Antlr.Runtime.BitSet FOLLOW_609_in_numericTypesReserved20191 = new Antlr.Runtime.BitSet(new ulong[]{0x2U});
		public static readonly int[][] PHRASE_FOLLOW_609_in_numericTypesReserved20191 = new int[][] {new int[] {33, 140, 146, 147, 148, 149, 161, 179, 180, 184, 185, 186, 189, 203, 220, 260, 263, 266, 267, 268, 269, 270, 274, 278, 282, 287, 288, 327, 333, 437, 452, 466, 481, 491, 494, 501, 502, 503, 530, 552, 554, 555, 567, 571, 594, 609, 610, 612, 614, 616, 623, 694, 719, 741, 819, 821, 863, 874, 886, 889, 891, 916, 964, 967, 969, 971, 986, 1027, 1049, 1065, 1160, 1173, 1187, 1188, 1207, 1215, 1232, 1268, 1270, 1380, 1383}};
		public static readonly Antlr.Runtime.BitSet FOLLOW_616_in_numericTypesReserved20196 = new Antlr.Runtime.BitSet(new ulong[]{0x2U});
		public static readonly int[][] PHRASE_FOLLOW_616_in_numericTypesReserved20196 = new int[][] {new int[] {33, 140, 146, 147, 148, 149, 161, 179, 180, 184, 185, 186, 189, 203, 220, 260, 263, 266, 267, 268, 269, 270, 274, 278, 282, 287, 288, 327, 333, 437, 452, 466, 481, 491, 494, 501, 502, 503, 530, 552, 554, 555, 567, 571, 594, 609, 610, 612, 614, 616, 623, 694, 719, 741, 819, 821, 863, 874, 886, 889, 891, 916, 964, 967, 969, 971, 986, 1027, 1049, 1065, 1160, 1173, 1187, 1188, 1207, 1215, 1232, 1268, 1270, 1380, 1383}};
		public static readonly Antlr.Runtime.BitSet FOLLOW_1065_in_numericTypesReserved20201 = new Antlr.Runtime.BitSet(new ulong[]{0x2U});
		public static readonly int[][] PHRASE_FOLLOW_1065_in_numericTypesReserved20201 = new int[][] {new int[] {33, 140, 146, 147, 148, 149, 161, 179, 180, 184, 185, 186, 189, 203, 220, 260, 263, 266, 267, 268, 269, 270, 274, 278, 282, 287, 288, 327, 333, 437, 452, 466, 481, 491, 494, 501, 502, 503, 530, 552, 554, 555, 567, 571, 594, 609, 610, 612, 614, 616, 623, 694, 719, 741, 819, 821, 863, 874, 886, 889, 891, 916, 964, 967, 969, 971, 986, 1027, 1049, 1065, 1160, 1173, 1187, 1188, 1207, 1215, 1232, 1268, 1270, 1380, 1383}};
		public static readonly Antlr.Runtime.BitSet FOLLOW_1187_in_numericTypesReserved20206 = new Antlr.Runtime.BitSet(new ulong[]{0x2U});
		public static readonly int[][] PHRASE_FOLLOW_1187_in_numericTypesReserved20206 = new int[][] {new int[] {33, 140, 146, 147, 148, 149, 161, 179, 180, 184, 185, 186, 189, 203, 220, 260, 263, 266, 267, 268, 269, 270, 274, 278, 282, 287, 288, 327, 333, 437, 452, 466, 481, 491, 494, 501, 502, 503, 530, 552, 554, 555, 567, 571, 594, 609, 610, 612, 614, 616, 623, 694, 719, 741, 819, 821, 863, 874, 886, 889, 891, 916, 964, 967, 969, 971, 986, 1027, 1049, 1065, 1160, 1173, 1187, 1188, 1207, 1215, 1232, 1268, 1270, 1380, 1383}};
		public static readonly Antlr.Runtime.BitSet FOLLOW_set_in_numericTypesReserved20215 = new Antlr.Runtime.BitSet(new ulong[]{0x384U});
		/// <summary>
		/// After the 367, 501 and 863 set only 73 is listed, the token that makes the optional
		/// typeSize run.
		/// </summary>
		public static readonly int[][] PHRASE_FOLLOW_set_in_numericTypesReserved20215 = new int[][] {new int[] {73}};
		public static readonly Antlr.Runtime.BitSet FOLLOW_typeSize_in_numericTypesReserved20227 = new Antlr.Runtime.BitSet(new ulong[]{0x2U});
		/// <summary>
		/// Used after typeSize in numericTypesReserved, before the result is built from n.
		/// </summary>
		public static readonly int[][] PHRASE_FOLLOW_typeSize_in_numericTypesReserved20227 = new int[][] {new int[] {33, 140, 146, 147, 148, 149, 161, 179, 180, 184, 185, 186, 189, 203, 220, 260, 263, 266, 267, 268, 269, 270, 274, 278, 282, 287, 288, 327, 333, 437, 452, 466, 481, 491, 494, 501, 502, 503, 530, 552, 554, 555, 567, 571, 594, 609, 610, 612, 614, 616, 623, 694, 719, 741, 819, 821, 863, 874, 886, 889, 891, 916, 964, 967, 969, 971, 986, 1027, 1049, 1065, 1160, 1173, 1187, 1188, 1207, 1215, 1232, 1268, 1270, 1380, 1383}};
	}
}
