/*
 * Recognizes the grantOption_PlPgSql rule of the partial RedShiftPlParser class in two phases.
 * First, a lookahead switch reads up to three tokens from input and picks one of five
 * alternatives. Second, another switch matches that alternative's tokens and calls sub-rules such
 * as privilege, columnList, schemaObjects, grantTarget and grantTargetFunction. At each decision
 * point the static CHECK_ARRAY and PHRASE_ARRAY tables go to EmanateFollowTokens, and each FOLLOW
 * BitSet with its PHRASE_FOLLOW twin goes to Match or PushFollow for one position. Every sub-rule
 * call sits between PushFollow and a decrement of followingStackPointer_, and the method returns
 * at the first check that finds failed set.
 */
using Antlr.Runtime;
using IList=System.Collections.IList;
using ArrayList=System.Collections.ArrayList;
using Stack=Antlr.Runtime.Collections.StackList;

using IDictionary=System.Collections.IDictionary;
using Hashtable=System.Collections.Hashtable;

namespace Devart.DbForge.LanguageService.PgSql
{
	public partial class RedShiftPlParser : PgSqlParserBase
	{
		/// <summary>
		/// Token sets handed to EmanateFollowTokens, or to CheckIdentifier, at the decisions below;
		/// several mirror exactly the token types a decision tests, e.g. CHECK_ARRAY_2157 holds 73,
		/// 77 and 878, the second tokens checked after a first token of 605, 1071, 1155 or 1363.
		/// </summary>
		public static readonly int[] CHECK_ARRAY_2154 = new int[] { 134, 451 };
		public static readonly int[] CHECK_ARRAY_2155 = new int[] { 134 };
		public static readonly int[] CHECK_ARRAY_2156 = new int[] { 1035, 73, 878 };
		public static readonly int[] CHECK_ARRAY_2157 = new int[] { 73, 77, 878 };
		public static readonly int[] CHECK_ARRAY_2158 = new int[] { 1035, 878 };
		public static readonly int[] CHECK_ARRAY_2159 = new int[] { 134 };
		/// <summary>
		/// Passed with CHECK_ARRAY_2161 to CheckIdentifier at the target choice in alternative 1;
		/// its entries are exactly the case labels of that switch, 134 included.
		/// </summary>
		public static readonly int[] CHECK_ARRAY_2160 = new int[] { 15, 73, 341, 403, 510, 737, 739, 1143, 1157, 1249, 1257, 1336, 134, 521, 1037, 1128 };
		public static readonly int[] CHECK_ARRAY_2161 = new int[] { 804, 842 };
		public static readonly int[] CHECK_ARRAY_2162 = new int[] { 1159, 1255, 523, 1038, 1129 };
		public static readonly int[] CHECK_ARRAY_2163 = new int[] { 1035, 878 };
		public static readonly int[] CHECK_ARRAY_2164 = new int[] { 1249 };
		public static readonly int[] CHECK_ARRAY_2165 = new int[] { 77, 878 };
		public static readonly int[] CHECK_ARRAY_2166 = new int[] { 1249 };
		public static readonly int[] CHECK_ARRAY_2167 = new int[] { 77, 878 };
		/// <summary>
		/// PHRASE_ARRAY_EMPTY has no rows, PHRASE_ARRAY_779 and 780 hold one row with no entries,
		/// and 781 and 782 hold one row with a single value; each decision passes its own one of
		/// these to EmanateFollowTokens.
		/// </summary>
		public static readonly int[][] PHRASE_ARRAY_EMPTY = new int[][] { };
		public static readonly int[][] PHRASE_ARRAY_779 = new int[][] { new int[] { } };
		public static readonly int[][] PHRASE_ARRAY_780 = new int[][] { new int[] { } };
		public static readonly int[][] PHRASE_ARRAY_781 = new int[][] { new int[] { 0x1 } };
		public static readonly int[][] PHRASE_ARRAY_782 = new int[][] { new int[] { 0x2 } };

		/// <summary>
		/// Each FOLLOW BitSet is paired with the PHRASE_FOLLOW array of the same suffix, and the
		/// two always travel together into one Match, PushFollow or EmanateFollowTokens call; the
		/// name gives the token type or sub-rule matched at that position.
		/// </summary>
		public static readonly Antlr.Runtime.BitSet FOLLOW_134_in_grantOption_PlPgSql40460;
		public static readonly int[][] PHRASE_FOLLOW_134_in_grantOption_PlPgSql40460;

		public static readonly Antlr.Runtime.BitSet FOLLOW_1035_in_grantOption_PlPgSql40462;
		public static readonly int[][] PHRASE_FOLLOW_1035_in_grantOption_PlPgSql40462;

		public static readonly Antlr.Runtime.BitSet FOLLOW_878_in_grantOption_PlPgSql40465;
		public static readonly int[][] PHRASE_FOLLOW_878_in_grantOption_PlPgSql40465;

		public static readonly Antlr.Runtime.BitSet FOLLOW_grantTarget_in_grantOption_PlPgSql40468;
		public static readonly int[][] PHRASE_FOLLOW_grantTarget_in_grantOption_PlPgSql40468;

		public static readonly Antlr.Runtime.BitSet FOLLOW_grantTargetFunction_in_grantOption_PlPgSql40472;
		public static readonly int[][] PHRASE_FOLLOW_grantTargetFunction_in_grantOption_PlPgSql40472;

		public static readonly Antlr.Runtime.BitSet FOLLOW_134_in_grantOption_PlPgSql40478;
		public static readonly int[][] PHRASE_FOLLOW_134_in_grantOption_PlPgSql40478;

		public static readonly Antlr.Runtime.BitSet FOLLOW_1035_in_grantOption_PlPgSql40480;
		public static readonly int[][] PHRASE_FOLLOW_1035_in_grantOption_PlPgSql40480;

		public static readonly Antlr.Runtime.BitSet FOLLOW_columnList_in_grantOption_PlPgSql40483;
		public static readonly int[][] PHRASE_FOLLOW_columnList_in_grantOption_PlPgSql40483;

		public static readonly Antlr.Runtime.BitSet FOLLOW_878_in_grantOption_PlPgSql40485;
		public static readonly int[][] PHRASE_FOLLOW_878_in_grantOption_PlPgSql40485;

		public static readonly Antlr.Runtime.BitSet FOLLOW_1249_in_grantOption_PlPgSql40487;
		public static readonly int[][] PHRASE_FOLLOW_1249_in_grantOption_PlPgSql40487;

		public static readonly Antlr.Runtime.BitSet FOLLOW_schemaObjects_in_grantOption_PlPgSql40490;
		public static readonly int[][] PHRASE_FOLLOW_schemaObjects_in_grantOption_PlPgSql40490;

		public static readonly Antlr.Runtime.BitSet FOLLOW_columnPrivilege_in_grantOption_PlPgSql40495;
		public static readonly int[][] PHRASE_FOLLOW_columnPrivilege_in_grantOption_PlPgSql40495;

		public static readonly Antlr.Runtime.BitSet FOLLOW_77_in_grantOption_PlPgSql40498;
		public static readonly int[][] PHRASE_FOLLOW_77_in_grantOption_PlPgSql40498;

		public static readonly Antlr.Runtime.BitSet FOLLOW_columnPrivilege_in_grantOption_PlPgSql40500;
		public static readonly int[][] PHRASE_FOLLOW_columnPrivilege_in_grantOption_PlPgSql40500;

		public static readonly Antlr.Runtime.BitSet FOLLOW_878_in_grantOption_PlPgSql40504;
		public static readonly int[][] PHRASE_FOLLOW_878_in_grantOption_PlPgSql40504;

		public static readonly Antlr.Runtime.BitSet FOLLOW_1249_in_grantOption_PlPgSql40506;
		public static readonly int[][] PHRASE_FOLLOW_1249_in_grantOption_PlPgSql40506;

		public static readonly Antlr.Runtime.BitSet FOLLOW_schemaObjects_in_grantOption_PlPgSql40509;
		public static readonly int[][] PHRASE_FOLLOW_schemaObjects_in_grantOption_PlPgSql40509;

		public static readonly Antlr.Runtime.BitSet FOLLOW_privilege_in_grantOption_PlPgSql40514;
		public static readonly int[][] PHRASE_FOLLOW_privilege_in_grantOption_PlPgSql40514;

		public static readonly Antlr.Runtime.BitSet FOLLOW_77_in_grantOption_PlPgSql40517;
		public static readonly int[][] PHRASE_FOLLOW_77_in_grantOption_PlPgSql40517;

		public static readonly Antlr.Runtime.BitSet FOLLOW_privilege_in_grantOption_PlPgSql40519;
		public static readonly int[][] PHRASE_FOLLOW_privilege_in_grantOption_PlPgSql40519;

		public static readonly Antlr.Runtime.BitSet FOLLOW_878_in_grantOption_PlPgSql40523;
		public static readonly int[][] PHRASE_FOLLOW_878_in_grantOption_PlPgSql40523;

		public static readonly Antlr.Runtime.BitSet FOLLOW_grantTarget_in_grantOption_PlPgSql40525;
		public static readonly int[][] PHRASE_FOLLOW_grantTarget_in_grantOption_PlPgSql40525;

		public static readonly Antlr.Runtime.BitSet FOLLOW_451_in_grantOption_PlPgSql40530;
		public static readonly int[][] PHRASE_FOLLOW_451_in_grantOption_PlPgSql40530;

		public static readonly Antlr.Runtime.BitSet FOLLOW_878_in_grantOption_PlPgSql40532;
		public static readonly int[][] PHRASE_FOLLOW_878_in_grantOption_PlPgSql40532;

		public static readonly Antlr.Runtime.BitSet FOLLOW_grantTargetFunction_in_grantOption_PlPgSql40534;
		public static readonly int[][] PHRASE_FOLLOW_grantTargetFunction_in_grantOption_PlPgSql40534;


		// $ANTLR start "grantOption_PlPgSql"
		public void grantOption_PlPgSql() // ANTLR start grantOption_PlPgSql
		{
			// A RecognitionException raised anywhere inside is handled by the catch below, and the
			// finally block runs on every exit, the early error returns included.
			try {
				    // Always reassigned by the switch below before use, because every path there
				    // that does not assign it returns.
				    int alt2155 = 5;
				    // Announces the tokens acceptable at the current position; when
				    // suppressEmanateTokens is set, null goes in place of both tables, a pattern
				    // repeated at every decision.
				    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2154, true, suppressEmanateTokens ? null : PHRASE_ARRAY_779);
				    		// The first token settles most cases: 134 and four others need more
				    		// lookahead, eight types go straight to alternative 4, 451 to
				    		// alternative 5, and anything else is a syntax error.
				    		int LA2155_0 = input.LA(1);
				    		switch (LA2155_0)
				    		{
				    			case 134:
				    			{
				    			    EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_2155, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
				    				// After 134 the next token separates alternative 1 from 2:
				    				// input 134 878 yields alternative 1, 134 73 yields
				    				// alternative 2, and 1035 in between defers the choice to the
				    				// third token.
				    				int LA2155_1 = input.LA(2);
				    				if ((LA2155_1 == 73))
				    				{
				    				    alt2155 = 2;
				    				}
				    				else if ((LA2155_1 == 878))
				    				{
				    				    alt2155 = 1;
				    				}
				    				else
				    				{
				    				    // Because 1035 is optional, 134 1035 878 still yields
				    				    // alternative 1 and 134 1035 73 alternative 2; this deeper
				    				    // check uses index 2 and the third-token set
				    				    // CHECK_ARRAY_2156.
				    				    if ((LA2155_1 == 1035))
				    				    {
				    				    	int LA2155_3 = input.LA(3);

				    				    	EmanateFollowTokens(2, suppressEmanateTokens ? null : CHECK_ARRAY_2156, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
				    				    	if ((LA2155_3 == 73))
				    				    	{
				    				    	    alt2155 = 2;
				    				    	}
				    				    	else if ((LA2155_3 == 878))
				    				    	{
				    				    	    alt2155 = 1;
				    				    	}
				    				    	else
				    				    	{
				    				    	    // No alternative fits the third token, so a
				    				    	    // NoViableAltException for this decision and state
				    				    	    // is built and the rule gives up before matching any
				    				    	    // token.
				    				    	    NoViableAltException nvae =
				    				    	        new NoViableAltException("", 1445, 5, input);

				    				    	    // The depth index passed here equals the one given
				    				    	    // to EmanateFollowTokens for the token that failed:
				    				    	    // -1 for the first token, 1 for the second, 2 for
				    				    	    // the third; every error exit in this method keeps
				    				    	    // that pairing.
				    				    	    ConfirmLookAheadTokens(2, false);
				    				    	    ProcessSyntaxError(nvae);
				    				    	    return ;
				    				    	}


				    				    }
				    				    else
				    				    {
				    				        // 134 followed by anything other than 73, 878 or 1035
				    				        // is rejected here, at the second-token state.
				    				        NoViableAltException nvae =
				    				            new NoViableAltException("", 1445, 1, input);

				    				        ConfirmLookAheadTokens(1, false);
				    				        ProcessSyntaxError(nvae);
				    				        return ;
				    				    }

				    				}

				    				break;
				    			}
				    			// These four first tokens can start either a columnPrivilege list
				    			// or a privilege list, and only the second token tells which: 73
				    			// selects alternative 3, 77 or 878 selects alternative 4.
				    			case 605:
				    			case 1071:
				    			case 1155:
				    			case 1363:
				    			{
				    			    int LA2155_2 = input.LA(2);


				    			    EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_2157, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
				    			    if ((LA2155_2 == 73))
				    			    {
				    			        alt2155 = 3;
				    			    }
				    			    else if ((LA2155_2 == 77 || LA2155_2 == 878))
				    			    {
				    			        alt2155 = 4;
				    			    }
				    			    else
				    			    {
				    			        NoViableAltException nvae =
				    			            new NoViableAltException("", 1445, 2, input);

				    			        ConfirmLookAheadTokens(1, false);
				    			        ProcessSyntaxError(nvae);
				    			        return ;
				    			    }
				    			    break;
				    			}
				    			// These eight first tokens are accepted only by alternative 4, so
				    			// no further lookahead is read.
				    			case 287:
				    			case 313:
				    			case 376:
				    			case 1259:
				    			case 1261:
				    			case 1303:
				    			case 1311:
				    			case 1368:
				    			{
				    			    alt2155 = 4;
				    			    break;
				    			}
				    			// 451 is the only first token that leads to alternative 5.
				    			case 451:
				    			{
				    			    alt2155 = 5;
				    			    break;
				    			}
				    		// Any other first token is reported at depth -1 and nothing is
				    		// consumed.
				    		default:
				    		{
				    		    NoViableAltException nvae =
				    		        new NoViableAltException("", 1445, 0, input);

				    		    ConfirmLookAheadTokens(-1, false);
				    		    ProcessSyntaxError(nvae);
				    		    return ;
				    		}
				    		}
				    // With the alternative fixed, tokens are consumed in order, and failed is
				    // tested after each Match or sub-rule call so a failure ends the rule at once.
				    switch (alt2155) 
				    	{
				    	    case 1:
				    	        {
				    	        	Match(input,134,FOLLOW_134_in_grantOption_PlPgSql40460, PHRASE_FOLLOW_134_in_grantOption_PlPgSql40460); if (failed) return ;
				    	            // alt2149 starts at 2, which has no case below, so the
				    	            // optional 1035 is skipped unless it is exactly the current
				    	            // token.
				    	            int alt2149 = 2;
				    	            		int LA2149_0 = input.LA(1);
				    	            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2158, true, suppressEmanateTokens ? null : PHRASE_ARRAY_780);

				    	            		if ((LA2149_0 == 1035))
				    	            		{
				    	            			alt2149 = 1;
				    	            		}
				    	            		else if ( (recoveryMode == SyntaxErrorRecoveryMode.Standard) )
				    	            		{
				    	            		    // When 1035 is absent and recoveryMode is Standard,
				    	            		    // the lookahead at the current position is confirmed
				    	            		    // with true before moving on; in other recovery
				    	            		    // modes nothing is called.
				    	            		    ConfirmLookAheadTokens(-1, true);
				    	            		}
				    	            switch (alt2149) 
				    	            {
				    	                case 1:
				    	                    {
				    	                    	Match(input,1035,FOLLOW_1035_in_grantOption_PlPgSql40462, PHRASE_FOLLOW_1035_in_grantOption_PlPgSql40462); if (failed) return ;
				    	                    }
				    	                    break;

				    	            }

				    	            	// 878 is required here, matching the lookahead that chose
				    	            	// alternative 1 after 134 and the optional 1035.
				    	            	Match(input,878,FOLLOW_878_in_grantOption_PlPgSql40465, PHRASE_FOLLOW_878_in_grantOption_PlPgSql40465); if (failed) return ;


				    	            		int alt2151 = 2;
				    	            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2159, true, suppressEmanateTokens ? null : PHRASE_ARRAY_781);
				    	            		// The next token type comes from CheckIdentifier
				    	            		// rather than input.LA(1), with CHECK_ARRAY_2160 and
				    	            		// CHECK_ARRAY_2161 as its sets; the resulting type
				    	            		// picks grantTarget (case 1) or grantTargetFunction
				    	            		// (case 2).
				    	            		int LA2151_0 = CheckIdentifier(1, CHECK_ARRAY_2160, CHECK_ARRAY_2161);
				    	            		switch (LA2151_0)
				    	            		{
				    	            			case 15:
				    	            			case 73:
				    	            			case 341:
				    	            			case 403:
				    	            			case 510:
				    	            			case 737:
				    	            			case 739:
				    	            			case 1143:
				    	            			case 1157:
				    	            			case 1249:
				    	            			case 1257:
				    	            			case 1336:
				    	            			{
				    	            			    alt2151 = 1;
				    	            			    break;
				    	            			}
				    	            			// 134 is ambiguous here and the second token settles
				    	            			// it: 1159 or 1255 lead to grantTarget, 523, 1038 or
				    	            			// 1129 to grantTargetFunction, anything else is an
				    	            			// error; e.g. 134 1038 chooses grantTargetFunction.
				    	            			case 134:
				    	            			{
				    	            			    int LA2151_2 = input.LA(2);


				    	            			    EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_2162, true, suppressEmanateTokens ? null : PHRASE_ARRAY_782);
				    	            			    if ((LA2151_2 == 1159 || LA2151_2 == 1255))
				    	            			    {
				    	            			        alt2151 = 1;
				    	            			    }
				    	            			    else if ((LA2151_2 == 523 || LA2151_2 == 1038 || LA2151_2 == 1129))
				    	            			    {
				    	            			        alt2151 = 2;
				    	            			    }
				    	            			    else
				    	            			    {
				    	            			        NoViableAltException nvae =
				    	            			            new NoViableAltException("", 1439, 2, input);

				    	            			        ConfirmLookAheadTokens(1, false);
				    	            			        ProcessSyntaxError(nvae);
				    	            			        return ;
				    	            			    }
				    	            			    break;
				    	            			}
				    	            			// 521, 1037 and 1128 lead straight to
				    	            			// grantTargetFunction.
				    	            			case 521:
				    	            			case 1037:
				    	            			case 1128:
				    	            			{
				    	            			    alt2151 = 2;
				    	            			    break;
				    	            			}
				    	            		default:
				    	            		{
				    	            		    NoViableAltException nvae =
				    	            		        new NoViableAltException("", 1439, 0, input);

				    	            		    ConfirmLookAheadTokens(-1, false);
				    	            		    ProcessSyntaxError(nvae);
				    	            		    return ;
				    	            		}
				    	            		}
				    	            		switch (alt2151) 
				    	            			{
				    	            			    case 1:
				    	            			        {
				    	            			        	// Pushes the follow set for the position after the
				    	            			        	// sub-rule onto the follow stack; the decrement of
				    	            			        	// followingStackPointer_ pops it and runs before
				    	            			        	// failed is tested, so the stack stays balanced even
				    	            			        	// when the sub-rule fails.
				    	            			        	PushFollow(FOLLOW_grantTarget_in_grantOption_PlPgSql40468);
				    	            			        	grantTarget();

				    	            			        	// Once the sub-rule returns, the same follow set and
				    	            			        	// phrase array are emanated for the position after
				    	            			        	// it.
				    	            			        	EmanateFollowTokens(-1, FOLLOW_grantTarget_in_grantOption_PlPgSql40468, PHRASE_FOLLOW_grantTarget_in_grantOption_PlPgSql40468);
				    	            			        	followingStackPointer_--;
				    	            			        	if (failed) return ;

				    	            			        }
				    	            			        break;
				    	            			    case 2:
				    	            			        {
				    	            			        	PushFollow(FOLLOW_grantTargetFunction_in_grantOption_PlPgSql40472);
				    	            			        	grantTargetFunction();

				    	            			        EmanateFollowTokens(-1, FOLLOW_grantTargetFunction_in_grantOption_PlPgSql40472, PHRASE_FOLLOW_grantTargetFunction_in_grantOption_PlPgSql40472);
				    	            			        	followingStackPointer_--;
				    	            			        	if (failed) return ;

				    	            			        }
				    	            			        break;

				    	            		}


				    	        }
				    	        break;
				    	    case 2:
				    	        {
				    	        	// Alternative 2 is 134, optional 1035, columnList, 878,
				    	        	// optional 1249, then schemaObjects; the lookahead already saw
				    	        	// 73 where columnList begins.
				    	        	Match(input,134,FOLLOW_134_in_grantOption_PlPgSql40478, PHRASE_FOLLOW_134_in_grantOption_PlPgSql40478); if (failed) return ;
				    	            int alt2152 = 2;
				    	            		int LA2152_0 = input.LA(1);
				    	            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2163, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

				    	            		if ((LA2152_0 == 1035))
				    	            		{
				    	            			alt2152 = 1;
				    	            		}
				    	            		else if ( (recoveryMode == SyntaxErrorRecoveryMode.Standard) )
				    	            		{
				    	            		    ConfirmLookAheadTokens(-1, true);
				    	            		}
				    	            switch (alt2152) 
				    	            {
				    	                case 1:
				    	                    {
				    	                    	Match(input,1035,FOLLOW_1035_in_grantOption_PlPgSql40480, PHRASE_FOLLOW_1035_in_grantOption_PlPgSql40480); if (failed) return ;
				    	                    }
				    	                    break;

				    	            }

				    	            	PushFollow(FOLLOW_columnList_in_grantOption_PlPgSql40483);
				    	            	columnList();

				    	            	EmanateFollowTokens(-1, FOLLOW_columnList_in_grantOption_PlPgSql40483, PHRASE_FOLLOW_columnList_in_grantOption_PlPgSql40483);
				    	            	followingStackPointer_--;
				    	            	if (failed) return ;
				    	            	// 878 must close the column list before the optional 1249.
				    	            	Match(input,878,FOLLOW_878_in_grantOption_PlPgSql40485, PHRASE_FOLLOW_878_in_grantOption_PlPgSql40485); if (failed) return ;
				    	            	// 1249 is optional in the same way as 1035 above: skipped
				    	            	// unless it is the current token, with the true
				    	            	// confirmation in Standard mode.
				    	            	int alt2153 = 2;
				    	            		int LA2153_0 = input.LA(1);
				    	            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2164, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

				    	            		if ((LA2153_0 == 1249))
				    	            		{
				    	            			alt2153 = 1;
				    	            		}
				    	            		else if ( (recoveryMode == SyntaxErrorRecoveryMode.Standard) )
				    	            		{
				    	            		    ConfirmLookAheadTokens(-1, true);
				    	            		}
				    	            switch (alt2153) 
				    	            {
				    	                case 1:
				    	                    {
				    	                    	Match(input,1249,FOLLOW_1249_in_grantOption_PlPgSql40487, PHRASE_FOLLOW_1249_in_grantOption_PlPgSql40487); if (failed) return ;
				    	                    }
				    	                    break;

				    	            }

				    	            	// schemaObjects ends alternative 2 whether or not 1249 was
				    	            	// present.
				    	            	PushFollow(FOLLOW_schemaObjects_in_grantOption_PlPgSql40490);
				    	            	schemaObjects();

				    	            	EmanateFollowTokens(-1, FOLLOW_schemaObjects_in_grantOption_PlPgSql40490, PHRASE_FOLLOW_schemaObjects_in_grantOption_PlPgSql40490);
				    	            	followingStackPointer_--;
				    	            	if (failed) return ;

				    	        }
				    	        break;
				    	    case 3:
				    	        {
				    	        	// Alternative 3 is one columnPrivilege, then further
				    	        	// columnPrivileges each preceded by 77, then 878, optional
				    	        	// 1249 and schemaObjects.
				    	        	PushFollow(FOLLOW_columnPrivilege_in_grantOption_PlPgSql40495);
				    	        	columnPrivilege();

				    	        	EmanateFollowTokens(-1, FOLLOW_columnPrivilege_in_grantOption_PlPgSql40495, PHRASE_FOLLOW_columnPrivilege_in_grantOption_PlPgSql40495);
				    	        	followingStackPointer_--;
				    	        	if (failed) return ;
				    	        	// For input columnPrivilege 77 columnPrivilege 878, the first
				    	        	// pass consumes 77 and the second item, and the second pass
				    	        	// sees 878 and leaves the loop.
				    	        	do 
				    	        	{
				    	        	    int alt2157 = 2;
				    	        			int LA2157_0 = input.LA(1);
				    	        	    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2165, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

				    	        			if ((LA2157_0 == 77))
				    	        			{
				    	        				alt2157 = 1;
				    	        			}
				    	        			else if ( (recoveryMode == SyntaxErrorRecoveryMode.Standard) )
				    	        			{
				    	        			    // As with the optional tokens, a non-77 token in
				    	        			    // Standard recovery mode is confirmed with true
				    	        			    // before the loop exits.
				    	        			    ConfirmLookAheadTokens(-1, true);
				    	        			}

				    	        	    // alt2157 stays 2 for any token but 77, so this break is
				    	        	    // the only way out of the endless do-while apart from a
				    	        	    // failure return.
				    	        	    if (alt2157 != 1)
				    	        	    {
				    	        	        break;
				    	        	    }

				    	        	    Match(input,77,FOLLOW_77_in_grantOption_PlPgSql40498, PHRASE_FOLLOW_77_in_grantOption_PlPgSql40498); if (failed) return ;
				    	        	    PushFollow(FOLLOW_columnPrivilege_in_grantOption_PlPgSql40500);
				    	        	    columnPrivilege();

				    	        	    EmanateFollowTokens(-1, FOLLOW_columnPrivilege_in_grantOption_PlPgSql40500, PHRASE_FOLLOW_columnPrivilege_in_grantOption_PlPgSql40500);
				    	        	    followingStackPointer_--;
				    	        	    if (failed) return ;
				    	        	} while (true);

				    	        	// A token that ended the loop but is not 878 is rejected by
				    	        	// this Match.
				    	        	Match(input,878,FOLLOW_878_in_grantOption_PlPgSql40504, PHRASE_FOLLOW_878_in_grantOption_PlPgSql40504); if (failed) return ;
				    	        	int alt2158 = 2;
				    	        		int LA2158_0 = input.LA(1);
				    	        EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2166, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

				    	        		if ((LA2158_0 == 1249))
				    	        		{
				    	        			alt2158 = 1;
				    	        		}
				    	        		else if ( (recoveryMode == SyntaxErrorRecoveryMode.Standard) )
				    	        		{
				    	        		    ConfirmLookAheadTokens(-1, true);
				    	        		}
				    	        switch (alt2158) 
				    	        {
				    	            case 1:
				    	                {
				    	                	// The optional 1249 is matched only when it was the
				    	                	// current token at the check above.
				    	                	Match(input,1249,FOLLOW_1249_in_grantOption_PlPgSql40506, PHRASE_FOLLOW_1249_in_grantOption_PlPgSql40506); if (failed) return ;
				    	                }
				    	                break;

				    	        }

				    	        	PushFollow(FOLLOW_schemaObjects_in_grantOption_PlPgSql40509);
				    	        	schemaObjects();

				    	        	EmanateFollowTokens(-1, FOLLOW_schemaObjects_in_grantOption_PlPgSql40509, PHRASE_FOLLOW_schemaObjects_in_grantOption_PlPgSql40509);
				    	        	followingStackPointer_--;
				    	        	if (failed) return ;

				    	        }
				    	        break;
				    	    case 4:
				    	        {
				    	        	// Alternative 4 mirrors alternative 3 with privilege items,
				    	        	// but ends with 878 and grantTarget, with no optional 1249 and
				    	        	// no schemaObjects.
				    	        	PushFollow(FOLLOW_privilege_in_grantOption_PlPgSql40514);
				    	        	privilege();

				    	        	EmanateFollowTokens(-1, FOLLOW_privilege_in_grantOption_PlPgSql40514, PHRASE_FOLLOW_privilege_in_grantOption_PlPgSql40514);
				    	        	followingStackPointer_--;
				    	        	if (failed) return ;
				    	        	// Same loop shape as in alternative 3: each 77 brings one more
				    	        	// privilege, and any other token ends the list.
				    	        	do 
				    	        	{
				    	        	    int alt2159 = 2;
				    	        			int LA2159_0 = input.LA(1);
				    	        	    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2167, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

				    	        			if ((LA2159_0 == 77))
				    	        			{
				    	        				alt2159 = 1;
				    	        			}
				    	        			else if ( (recoveryMode == SyntaxErrorRecoveryMode.Standard) )
				    	        			{
				    	        			    ConfirmLookAheadTokens(-1, true);
				    	        			}

				    	        	    if (alt2159 != 1)
				    	        	    {
				    	        	        break;
				    	        	    }

				    	        	    Match(input,77,FOLLOW_77_in_grantOption_PlPgSql40517, PHRASE_FOLLOW_77_in_grantOption_PlPgSql40517); if (failed) return ;
				    	        	    PushFollow(FOLLOW_privilege_in_grantOption_PlPgSql40519);
				    	        	    privilege();

				    	        	    EmanateFollowTokens(-1, FOLLOW_privilege_in_grantOption_PlPgSql40519, PHRASE_FOLLOW_privilege_in_grantOption_PlPgSql40519);
				    	        	    followingStackPointer_--;
				    	        	    if (failed) return ;
				    	        	} while (true);

				    	        	// 878 must follow the last privilege; grantTarget is then
				    	        	// called directly, with no CheckIdentifier choice as in
				    	        	// alternative 1.
				    	        	Match(input,878,FOLLOW_878_in_grantOption_PlPgSql40523, PHRASE_FOLLOW_878_in_grantOption_PlPgSql40523); if (failed) return ;
				    	        	PushFollow(FOLLOW_grantTarget_in_grantOption_PlPgSql40525);
				    	        	grantTarget();

				    	        	EmanateFollowTokens(-1, FOLLOW_grantTarget_in_grantOption_PlPgSql40525, PHRASE_FOLLOW_grantTarget_in_grantOption_PlPgSql40525);
				    	        	followingStackPointer_--;
				    	        	if (failed) return ;

				    	        }
				    	        break;
				    	    // Alternative 5 is a fixed sequence: 451, 878, then
				    	    // grantTargetFunction.
				    	    case 5:
				    	        {
				    	        	Match(input,451,FOLLOW_451_in_grantOption_PlPgSql40530, PHRASE_FOLLOW_451_in_grantOption_PlPgSql40530); if (failed) return ;
				    	        	Match(input,878,FOLLOW_878_in_grantOption_PlPgSql40532, PHRASE_FOLLOW_878_in_grantOption_PlPgSql40532); if (failed) return ;
				    	        	PushFollow(FOLLOW_grantTargetFunction_in_grantOption_PlPgSql40534);
				    	        	grantTargetFunction();

				    	        	EmanateFollowTokens(-1, FOLLOW_grantTargetFunction_in_grantOption_PlPgSql40534, PHRASE_FOLLOW_grantTargetFunction_in_grantOption_PlPgSql40534);
				    	        	followingStackPointer_--;
				    	        	if (failed) return ;

				    	        }
				    	        break;

				    	}
				}
				catch (RecognitionException re)
				{

				// The error is reported first and recovery runs after it; the rule then goes
				// through the finally block and returns normally.
				ReportError(re);
				Recover(input,re);
				}
		finally 
		{
			// synpredHelper is cleared for the current backtracking level only outside
			// backtracking and in Standard recovery mode, on every exit from the rule.
			if ( (backtracking == 0) && (recoveryMode == SyntaxErrorRecoveryMode.Standard) )
			{
				synpredHelper.Clear(backtracking);
			}
		}
		return ;
	}
}
}
