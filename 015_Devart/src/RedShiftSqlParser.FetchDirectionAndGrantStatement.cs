/*
 * Parses a fetch direction and a grant statement by recursive descent over an ANTLR token stream.
 * Each method peeks at input.LA(1), picks an alternative, and consumes tokens either with Match or
 * by calling sub-rules. fetchDirection may call fetchNumber, which may call fetchNumberSign.
 * grantStatement wraps grantStatementBody, which calls grantOption, grantee and identifierList.
 * Every sub-rule call sits between PushFollow and a decrement of followingStackPointer_, and the
 * shared failed flag is checked after each step so that a failed match unwinds the whole chain. At
 * each decision point the static CHECK and PHRASE arrays go to EmanateFollowTokens unless
 * suppressEmanateTokens is set, and each method reports and recovers its own recognition errors.
 */
using System;

using Antlr.Runtime;
using Antlr.Runtime.Tree;
using Devart.DbForge;
using Devart.DbForge.LanguageService;
using Devart.DbForge.LanguageService.PgSql;

public partial class RedShiftSqlParser: PgSqlParserBase
{
  /// <summary>
  /// Token array handed to EmanateFollowTokens at fetchDirection's first decision. Besides -1 and
  /// MonetaryValue, it includes every token that opens a fetchDirection alternative except the
  /// 9/76/78 group, which starts a bare number.
  /// </summary>
  public static readonly Int32[] CHECK_ARRAY_749 = new Int32[] { -1, MonetaryValue, 119, 134, 195, 499, 514, 740, 825, 844, 874, 1032, 1099 };
  /// <summary>
  /// Used after token 514 is matched. It is CHECK_ARRAY_749 plus 9, 76, 78, 92 and 493, so it also
  /// covers the optional number that may follow.
  /// </summary>
  public static readonly Int32[] CHECK_ARRAY_750 = new Int32[] { -1, MonetaryValue, 9, 76, 78, 92, 119, 134, 195, 493, 499, 514, 740, 825, 844, 874, 1032, 1099 };
  /// <summary>
  /// Used after token 195. It holds the same values as CHECK_ARRAY_750 with 540 added.
  /// </summary>
  public static readonly Int32[] CHECK_ARRAY_751 = new Int32[] { -1, MonetaryValue, 9, 76, 78, 92, 119, 134, 195, 493, 499, 514, 540, 740, 825, 844, 874, 1032, 1099 };
  /// <summary>
  /// fetchNumber's decision array: -1 and the three tokens a number can start with, which are the
  /// sign tokens 76 and 78 and the digits token 9.
  /// </summary>
  public static readonly Int32[] CHECK_ARRAY_752 = new Int32[] { -1, 9, 76, 78 };
  /// <summary>
  /// Passed to NextToken when fetchNumberSign consumes the sign.
  /// </summary>
  public static readonly Int32[] CHECK_ARRAY_753 = new Int32[] { -1 };
  /// <summary>
  /// Used at grantStatementBody's decision together with PHRASE_ARRAY_293.
  /// </summary>
  public static readonly Int32[] CHECK_ARRAY_754 = new Int32[] { -1, 52, 134, 228, 287, 313, 376, 451, 519, 609, 708, 873, 883, 885, 932, MonetaryValue, 1071, 1155, 1303, 1311, 1363, 1368, 1378 };
  /// <summary>
  /// Passed to MetaIdentifier when grantStatementBody tests whether the lookahead opens the
  /// identifierList form.
  /// </summary>
  public static readonly Int32[] CHECK_ARRAY_755 = new Int32[] { 25, 26, 27, 28, 29, 30, 31, 32, 33, 35, 71, 82, 86, 94, 99, 100, 101, 102, 103, 104, 107, 117, 118, 124, 130, 151, 156, 163, 164, 166, 172, 179, 181, 183, 184, 191, 202, 204, 205, 210, 211, 213, 238, 241, 245, 294, 303, 307, 308, 329, 331, 339, 347, 349, 355, 356, 357, 358, 368, 374, 398, 401, 404, 407, 411, 416, 420, 424, 435, 437, 452, 453, 474, 475, 479, 491, 510, 512, 513, 537, 542, 547, 549, 559, 619, 647, 661, 662, 663, 679, 686, 699, 700, 701, 709, 712, 718, 724, 737, 763, 780, 805, 814, 824, 828, 831, 840, 863, 864, 882, 947, 957, 958, 959, 968, 998, 1000, 1001, 1009, 1019, 1023, 1030, 1036, 1038, 1040, 1051, 1054, 1055, 1056, 1058, 1067, 1073, 1077, 1081, 1082, 1118, 1151, 1160, 1161, 1165, 1189, 1197, 1198, 1200, 1207, 1225, 1227, 1253, 1269, 1284, 1298, 1313, 1319, 1326, 1329, 1338, 1340, 1342, 1354, 1370 };
  /// <summary>
  /// Decision array for the loop that reads further grantees after token 77.
  /// </summary>
  public static readonly Int32[] CHECK_ARRAY_756;
  /// <summary>
  /// Decision array for the optional 1403 tail after the grantee list.
  /// </summary>
  public static readonly Int32[] CHECK_ARRAY_757;
  /// <summary>
  /// Decision array for the optional 1403 tail after the second identifierList.
  /// </summary>
  public static readonly Int32[] CHECK_ARRAY_758;
  /// <summary>
  /// Holds one group of three tokens. The same group closes the PHRASE_FOLLOW arrays at positions
  /// where a rule can end, and it is the phrase passed at every fetchDirection and fetchNumber
  /// decision.
  /// </summary>
  public static readonly int[][] PHRASE_ARRAY_EMPTY = new int[][] { new int[] { 92, 493, 540 } };
  /// <summary>
  /// Phrase groups for grantStatementBody's decision, with 134 and 537 in separate groups.
  /// </summary>
  public static readonly int[][] PHRASE_ARRAY_293 = new int[][] { new int[] { 134 }, new int[] { 537 } };
  /// <summary>
  /// Phrase for the grantee loop: either another 77 or the end group.
  /// </summary>
  public static readonly int[][] PHRASE_ARRAY_294 = new int[][] { new int[] { 77 }, new int[] { 92, 493, 540 } };
  /// <summary>
  /// Phrases for the optional tails after each list. PHRASE_ARRAY_295 and PHRASE_ARRAY_296 hold the
  /// same values.
  /// </summary>
  public static readonly int[][] PHRASE_ARRAY_295 = new int[][] { new int[] { 1403 }, new int[] { 92, 493, 540 } };
  public static readonly int[][] PHRASE_ARRAY_296 = new int[][] { new int[] { 1403 }, new int[] { 92, 493, 540 } };
  /// <summary>
  /// Follow sets are ANTLR BitSets packed into 64-bit words, and each is paired with a
  /// PHRASE_FOLLOW array of token groups. The one-word value 0x2UL has only bit 1 set and is used
  /// at positions such as after token 825 or after a closing fetchNumber, where the rule has
  /// nothing more to read.
  /// </summary>
  public static readonly BitSet FOLLOW_825_in_fetchDirection13076 = new BitSet(new ulong[]{0x2UL});
  public static readonly int[][] PHRASE_FOLLOW_825_in_fetchDirection13076 = new int[][] { new int[] { 92, 493, 540 } };
  public static readonly BitSet FOLLOW_1032_in_fetchDirection13081 = new BitSet(new ulong[]{0x200090000000000UL});
  public static readonly int[][] PHRASE_FOLLOW_1032_in_fetchDirection13081 = new int[][] { new int[] { 9, 76, 78 } };
  public static readonly BitSet FOLLOW_499_in_fetchDirection13086 = new BitSet(new ulong[]{0x200000000000002UL});
  public static readonly int[][] PHRASE_FOLLOW_499_in_fetchDirection13086 = new int[][] { new int[] { 92, 493, 540 } };
  public static readonly BitSet FOLLOW_740_in_fetchDirection13091 = new BitSet(new ulong[]{0x200000000000002UL});
  public static readonly int[][] PHRASE_FOLLOW_740_in_fetchDirection13091 = new int[][] { new int[] { 92, 493, 540 } };
  /// <summary>
  /// After 119 and after 1099 a fetchNumber is required, so their phrases list only 9, 76 and 78.
  /// </summary>
  public static readonly BitSet FOLLOW_119_in_fetchDirection13096 = new BitSet(new ulong[]{0x200090000000000UL});
  public static readonly int[][] PHRASE_FOLLOW_119_in_fetchDirection13096 = new int[][] { new int[] { 9, 76, 78 } };
  public static readonly BitSet FOLLOW_fetchNumber_in_fetchDirection13098 = new BitSet(new ulong[]{0x2UL});
  public static readonly int[][] PHRASE_FOLLOW_fetchNumber_in_fetchDirection13098 = new int[][] { new int[] { 92, 493, 540 } };
  public static readonly BitSet FOLLOW_1099_in_fetchDirection13103 = new BitSet(new ulong[]{0x200090000000000UL});
  public static readonly int[][] PHRASE_FOLLOW_1099_in_fetchDirection13103 = new int[][] { new int[] { 9, 76, 78 } };
  public static readonly BitSet FOLLOW_fetchNumber_in_fetchDirection13105 = new BitSet(new ulong[]{0x2UL});
  public static readonly int[][] PHRASE_FOLLOW_fetchNumber_in_fetchDirection13105 = new int[][] { new int[] { 92, 493, 540 } };
  public static readonly BitSet FOLLOW_fetchNumber_in_fetchDirection13110 = new BitSet(new ulong[]{0x2UL});
  public static readonly int[][] PHRASE_FOLLOW_fetchNumber_in_fetchDirection13110 = new int[][] { new int[] { 92, 493, 540 } };
  public static readonly BitSet FOLLOW_134_in_fetchDirection13115 = new BitSet(new ulong[]{0x2UL});
  public static readonly int[][] PHRASE_FOLLOW_134_in_fetchDirection13115 = new int[][] { new int[] { 92, 493, 540 } };
  /// <summary>
  /// After 514 or 195 the phrase puts 134 ahead of the number tokens, matching the inner choice
  /// between a number and token 134.
  /// </summary>
  public static readonly BitSet FOLLOW_514_in_fetchDirection13120 = new BitSet(new ulong[]{0x200090000000000UL});
  public static readonly int[][] PHRASE_FOLLOW_514_in_fetchDirection13120 = new int[][] { new int[] { 134, 9, 76, 78 } };
  public static readonly BitSet FOLLOW_fetchNumber_in_fetchDirection13123 = new BitSet(new ulong[]{0x2UL});
  public static readonly int[][] PHRASE_FOLLOW_fetchNumber_in_fetchDirection13123 = new int[][] { new int[] { 92, 493, 540 } };
  public static readonly BitSet FOLLOW_134_in_fetchDirection13127 = new BitSet(new ulong[]{0x2UL});
  public static readonly int[][] PHRASE_FOLLOW_134_in_fetchDirection13127 = new int[][] { new int[] { 92, 493, 540 } };
  public static readonly BitSet FOLLOW_195_in_fetchDirection13134 = new BitSet(new ulong[]{0x200090000000000UL});
  public static readonly int[][] PHRASE_FOLLOW_195_in_fetchDirection13134 = new int[][] { new int[] { 134, 9, 76, 78 } };
  public static readonly BitSet FOLLOW_fetchNumber_in_fetchDirection13137 = new BitSet(new ulong[]{0x2UL});
  public static readonly int[][] PHRASE_FOLLOW_fetchNumber_in_fetchDirection13137 = new int[][] { new int[] { 92, 493, 540 } };
  public static readonly BitSet FOLLOW_134_in_fetchDirection13141 = new BitSet(new ulong[]{0x2UL});
  public static readonly int[][] PHRASE_FOLLOW_134_in_fetchDirection13141 = new int[][] { new int[] { 92, 493, 540 } };
  /// <summary>
  /// After the sign only token 9 may follow, so this phrase holds a single entry.
  /// </summary>
  public static readonly BitSet FOLLOW_fetchNumberSign_in_fetchNumber13154 = new BitSet(new ulong[]{0x200000000000000UL});
  public static readonly int[][] PHRASE_FOLLOW_fetchNumberSign_in_fetchNumber13154 = new int[][] { new int[] { 9 } };
  public static readonly BitSet FOLLOW_IntegerDecimalNumber_in_fetchNumber13157 = new BitSet(new ulong[]{0x2UL});
  public static readonly int[][] PHRASE_FOLLOW_IntegerDecimalNumber_in_fetchNumber13157 = new int[][] { new int[] { 92, 493, 540 } };
  public static readonly BitSet FOLLOW_set_in_fetchNumberSign0 = new BitSet(new ulong[]{0x2UL});
  public static readonly int[][] PHRASE_FOLLOW_set_in_fetchNumberSign0 = new int[][] { new int[] { 92, 493, 540 } };
  /// <summary>
  /// Follow of the leading 537 in grantStatement. Its phrase has one group that lists tokens
  /// opening grantStatementBody and then repeats CHECK_ARRAY_755 in full.
  /// </summary>
  public static readonly BitSet FOLLOW_537_in_grantStatement13196 = new BitSet(new ulong[]{0x2210000002UL,0x0UL,0x0UL,0x0UL,0x0UL,0x0UL,0x0UL,0x0UL,0x0UL,0x800UL,0x0UL,0x0UL,0x10800UL,0x0UL,0x0UL,0x0UL,0x0UL,0x0UL,0x0UL,0x0UL,0x0UL,0x0UL,0x0UL,0x0UL,0x0UL,0x0UL,0x0UL,0x0UL,0x0UL,0x0UL,0x0UL,0x0UL,0x0UL,0x0UL,0x0UL,0x0UL,0x0UL,0x0UL,0x0UL,0x0UL,0x0UL,0x0UL,0x0UL,0x0UL,0x0UL,0x0UL,0x0UL,0x0UL,0x0UL,0x0UL,0x0UL,0x0UL,0x0UL,0x0UL,0x20000002010000UL,0x0UL,0x100000000000000UL,0x0UL,0x0UL,0x0UL,0x400000000636000UL,0x20008000000B000UL,0x100UL,0x0UL,0x0UL,0x0UL,0x0UL,0x600000000000000UL});
  public static readonly int[][] PHRASE_FOLLOW_537_in_grantStatement13196 = new int[][] { new int[] { 134, 287, 313, 376, 451, 519, 609, 708, 873, 883, 885, 932, 1071, 1155, 1303, 1311, 1363, 1368, 1378, 25, 26, 27, 28, 29, 30, 31, 32, 33, 35, 71, 82, 86, 94, 99, 100, 101, 102, 103, 104, 107, 117, 118, 124, 130, 151, 156, 163, 164, 166, 172, 179, 181, 183, 184, 191, 202, 204, 205, 210, 211, 213, 238, 241, 245, 294, 303, 307, 308, 329, 331, 339, 347, 349, 355, 356, 357, 358, 368, 374, 398, 401, 404, 407, 411, 416, 420, 424, 435, 437, 452, 453, 474, 475, 479, 491, 510, 512, 513, 537, 542, 547, 549, 559, 619, 647, 661, 662, 663, 679, 686, 699, 700, 701, 709, 712, 718, 724, 737, 763, 780, 805, 814, 824, 828, 831, 840, 863, 864, 882, 947, 957, 958, 959, 968, 998, 1000, 1001, 1009, 1019, 1023, 1030, 1036, 1038, 1040, 1051, 1054, 1055, 1056, 1058, 1067, 1073, 1077, 1081, 1082, 1118, 1151, 1160, 1161, 1165, 1189, 1197, 1198, 1200, 1207, 1225, 1227, 1253, 1269, 1284, 1298, 1313, 1319, 1326, 1329, 1338, 1340, 1342, 1354, 1370 } };
  public static readonly BitSet FOLLOW_grantStatementBody_in_grantStatement13198 = new BitSet(new ulong[]{0x2UL});
  public static readonly int[][] PHRASE_FOLLOW_grantStatementBody_in_grantStatement13198 = new int[][] { new int[] { 92, 493, 540 } };
  public static readonly BitSet FOLLOW_grantOption_in_grantStatementBody13214 = new BitSet(new ulong[]{0x0UL,0x0UL,0x0UL,0x0UL,0x4000000000000UL});
  public static readonly int[][] PHRASE_FOLLOW_grantOption_in_grantStatementBody13214 = new int[][] { new int[] { 1278 } };
  /// <summary>
  /// After 1278 the phrase names 844 as the next token; that token is then read by grantee.
  /// </summary>
  public static readonly BitSet FOLLOW_1278_in_grantStatementBody13216 = new BitSet(new ulong[]{0x200000010010000UL,0x0UL,0x0UL,0x0UL,0x4000000000000UL});
  public static readonly int[][] PHRASE_FOLLOW_1278_in_grantStatementBody13216 = new int[][] { new int[] { 844 } };
  /// <summary>
  /// After a grantee the phrase allows 77, for another grantee, or the end group.
  /// </summary>
  public static readonly BitSet FOLLOW_grantee_in_grantStatementBody13218 = new BitSet(new ulong[]{0x2UL});
  public static readonly int[][] PHRASE_FOLLOW_grantee_in_grantStatementBody13218 = new int[][] { new int[] { 77, 92, 493, 540 } };
  public static readonly BitSet FOLLOW_77_in_grantStatementBody13221 = new BitSet(new ulong[]{0x200000010010000UL,0x0UL,0x0UL,0x0UL,0x4000000000000UL});
  public static readonly int[][] PHRASE_FOLLOW_77_in_grantStatementBody13221 = new int[][] { new int[] { 844 } };
  public static readonly BitSet FOLLOW_grantee_in_grantStatementBody13223 = new BitSet(new ulong[]{0x2UL});
  public static readonly int[][] PHRASE_FOLLOW_grantee_in_grantStatementBody13223 = new int[][] { new int[] { 77, 92, 493, 540 } };
  /// <summary>
  /// The two optional tails differ only in their middle token: 537 after grantees and 127 after
  /// identifier lists. Both end in 885.
  /// </summary>
  public static readonly BitSet FOLLOW_1403_in_grantStatementBody13228 = new BitSet(new ulong[]{0x200000000000000UL});
  public static readonly int[][] PHRASE_FOLLOW_1403_in_grantStatementBody13228 = new int[][] { new int[] { 537 } };
  public static readonly BitSet FOLLOW_537_in_grantStatementBody13230 = new BitSet(new ulong[]{0x400000002000000UL});
  public static readonly int[][] PHRASE_FOLLOW_537_in_grantStatementBody13230 = new int[][] { new int[] { 885 } };
  public static readonly BitSet FOLLOW_885_in_grantStatementBody13232 = new BitSet(new ulong[]{0x2UL});
  public static readonly int[][] PHRASE_FOLLOW_885_in_grantStatementBody13232 = new int[][] { new int[] { 77, 92, 493, 540 } };
  public static readonly BitSet FOLLOW_identifierList_in_grantStatementBody13239 = new BitSet(new ulong[]{0x0UL,0x0UL,0x0UL,0x0UL,0x4000000000000UL});
  public static readonly int[][] PHRASE_FOLLOW_identifierList_in_grantStatementBody13239 = new int[][] { new int[] { 1278 } };
  public static readonly BitSet FOLLOW_1278_in_grantStatementBody13241 = new BitSet(new ulong[]{0x200000000000000UL});
  public static readonly int[][] PHRASE_FOLLOW_1278_in_grantStatementBody13241 = new int[][] { new int[] { 537 } };
  public static readonly BitSet FOLLOW_identifierList_in_grantStatementBody13243 = new BitSet(new ulong[]{0x2UL});
  public static readonly int[][] PHRASE_FOLLOW_identifierList_in_grantStatementBody13243 = new int[][] { new int[] { 77, 92, 493, 540 } };
  public static readonly BitSet FOLLOW_1403_in_grantStatementBody13246 = new BitSet(new ulong[]{0x0UL,0x0UL,0x0UL,0x0UL,0x8000UL});
  public static readonly int[][] PHRASE_FOLLOW_1403_in_grantStatementBody13246 = new int[][] { new int[] { 127 } };
  public static readonly BitSet FOLLOW_127_in_grantStatementBody13248 = new BitSet(new ulong[]{0x400000002000000UL});
  public static readonly int[][] PHRASE_FOLLOW_127_in_grantStatementBody13248 = new int[][] { new int[] { 885 } };
  public static readonly BitSet FOLLOW_885_in_grantStatementBody13250 = new BitSet(new ulong[]{0x2UL});
  public static readonly int[][] PHRASE_FOLLOW_885_in_grantStatementBody13250 = new int[][] { new int[] { 77, 92, 493, 540 } };

  /// <summary>
  /// Reads one fetch direction. It accepts token 825, 1032, 499, 740 or 134 alone; 119 or 1099
  /// followed by a required fetchNumber; a bare fetchNumber when the lookahead is 9, 76 or 78; or
  /// 514 or 195 followed by an optional fetchNumber or token 134. The first switch only peeks at
  /// LA(1) to set alt196 and the second switch consumes, so no token is read until the choice is
  /// made.
  /// </summary>
  public void fetchDirection() {
    try  {
      int alt196 = MonetaryValue;
      // Emanates the decision's arrays before any token is consumed. With suppressEmanateTokens
      // set, both arrays are passed as null.
      EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_749, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
      switch ( input.LA(1) ) {
      case 825:
        {
        alt196 = 1;
        }
        break;
      case 1032:
        {
        alt196 = 2;
        }
        break;
      case 499:
        {
        alt196 = 3;
        }
        break;
      case 740:
        {
        alt196 = 4;
        }
        break;
      case 119:
        {
        alt196 = 5;
        }
        break;
      case 1099:
        {
        alt196 = 6;
        }
        break;
      // Any of the three number-start tokens selects the bare fetchNumber alternative, which reads
      // the optional sign itself.
      case 9:
      case 76:
      case 78:
        {
        alt196 = 7;
        }
        break;
      case 134:
        {
        alt196 = 8;
        }
        break;
      case 514:
        {
        alt196 = 9;
        }
        break;
      case 195:
        {
        // This alternative is dispatched by the second switch's case 10.
        alt196 = 10;
        }
        break;
      default:
        {
          // No alternative starts with this token. The look-ahead is confirmed with false, the
          // error goes to ProcessSyntaxError, and the method returns without consuming anything or
          // throwing.
          NoViableAltException nvae = new NoViableAltException("", 514, 0, input);
          ConfirmLookAheadTokens(-1, false);
          ProcessSyntaxError(nvae);
          return ;
        }
      }

      switch (alt196) {
      case 1:
        {
        // Each Match is followed by a failed check, so a failed match stops the rule before
        // anything further is read.
        Match(input,825,FOLLOW_825_in_fetchDirection13076, PHRASE_FOLLOW_825_in_fetchDirection13076);
        if (failed) return ;
        }
        break;
      case 2:
        {
        Match(input,1032,FOLLOW_1032_in_fetchDirection13081, PHRASE_FOLLOW_1032_in_fetchDirection13081);
        if (failed) return ;
        }
        break;
      case 3:
        {
        Match(input,499,FOLLOW_499_in_fetchDirection13086, PHRASE_FOLLOW_499_in_fetchDirection13086);
        if (failed) return ;
        }
        break;
      case 4:
        {
        Match(input,740,FOLLOW_740_in_fetchDirection13091, PHRASE_FOLLOW_740_in_fetchDirection13091);
        if (failed) return ;
        }
        break;
      case 5:
        {
        Match(input,119,FOLLOW_119_in_fetchDirection13096, PHRASE_FOLLOW_119_in_fetchDirection13096);
        if (failed) return ;
        // PushFollow before the sub-rule and the decrement of followingStackPointer_ after it must
        // stay paired. The decrement runs before the failed check, so the follow stack is popped
        // even when fetchNumber failed.
        PushFollow(FOLLOW_fetchNumber_in_fetchDirection13098);
        fetchNumber();
        // EmanateFollowTokens runs after fetchNumber returns but while its follow entry is still
        // pushed.
        EmanateFollowTokens(-1, FOLLOW_fetchNumber_in_fetchDirection13098, PHRASE_FOLLOW_fetchNumber_in_fetchDirection13098);
        followingStackPointer_--;
        if (failed) return ;
        }
        break;
      case 6:
        {
        Match(input,1099,FOLLOW_1099_in_fetchDirection13103, PHRASE_FOLLOW_1099_in_fetchDirection13103);
        if (failed) return ;
        PushFollow(FOLLOW_fetchNumber_in_fetchDirection13105);
        fetchNumber();
        EmanateFollowTokens(-1, FOLLOW_fetchNumber_in_fetchDirection13105, PHRASE_FOLLOW_fetchNumber_in_fetchDirection13105);
        followingStackPointer_--;
        if (failed) return ;
        }
        break;
      case 7:
        {
        PushFollow(FOLLOW_fetchNumber_in_fetchDirection13110);
        fetchNumber();
        EmanateFollowTokens(-1, FOLLOW_fetchNumber_in_fetchDirection13110, PHRASE_FOLLOW_fetchNumber_in_fetchDirection13110);
        followingStackPointer_--;
        if (failed) return ;
        }
        break;
      case 8:
        {
        Match(input,134,FOLLOW_134_in_fetchDirection13115, PHRASE_FOLLOW_134_in_fetchDirection13115);
        if (failed) return ;
        }
        break;
      case 9:
        {
        Match(input,514,FOLLOW_514_in_fetchDirection13120, PHRASE_FOLLOW_514_in_fetchDirection13120);
        if (failed) return ;
        // alt194 starts at 3, which no case handles. When the token after 514 is neither a number
        // start nor 134, the optional part is skipped. For input 514 134, LA(1) is 134, alt194
        // becomes 2, and 134 is matched.
        int alt194 = 3;
        int LA194_1 = input.LA(1);
        // The lookahead is stored in LA194_1 before emanating, and the switch tests that stored
        // value.
        EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_750, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
        switch ( LA194_1 ) {
        case 9:
        case 76:
        case 78:
          {
          alt194 = 1;
          }
          break;
        case 134:
          {
          alt194 = 2;
          }
          break;
        default:
          // There is no optional part here. In SingleTokenStopOrPhrase recovery the look-ahead is
          // confirmed with true; otherwise nothing happens and the rule ends after 514.
          if (recoveryMode == SyntaxErrorRecoveryMode.SingleTokenStopOrPhrase) ConfirmLookAheadTokens(-1, true);
          break;
        }

        switch (alt194) {
        case 1:
          {
          PushFollow(FOLLOW_fetchNumber_in_fetchDirection13123);
          fetchNumber();
          EmanateFollowTokens(-1, FOLLOW_fetchNumber_in_fetchDirection13123, PHRASE_FOLLOW_fetchNumber_in_fetchDirection13123);
          followingStackPointer_--;
          if (failed) return ;
          }
          break;
        case 2:
          {
          Match(input,134,FOLLOW_134_in_fetchDirection13127, PHRASE_FOLLOW_134_in_fetchDirection13127);
          if (failed) return ;
          }
          break;
        }
        }
        break;
      case 10:
        {
        // Same shape as the 514 branch, but with its own follow sets and CHECK_ARRAY_751.
        Match(input,195,FOLLOW_195_in_fetchDirection13134, PHRASE_FOLLOW_195_in_fetchDirection13134);
        if (failed) return ;
        int alt195 = 3;
        int LA195_1 = input.LA(1);
        EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_751, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
        switch ( LA195_1 ) {
        case 9:
        case 76:
        case 78:
          {
          alt195 = 1;
          }
          break;
        case 134:
          {
          alt195 = 2;
          }
          break;
        default:
          if (recoveryMode == SyntaxErrorRecoveryMode.SingleTokenStopOrPhrase) ConfirmLookAheadTokens(-1, true);
          break;
        }

        switch (alt195) {
        case 1:
          {
          PushFollow(FOLLOW_fetchNumber_in_fetchDirection13137);
          fetchNumber();
          EmanateFollowTokens(-1, FOLLOW_fetchNumber_in_fetchDirection13137, PHRASE_FOLLOW_fetchNumber_in_fetchDirection13137);
          followingStackPointer_--;
          if (failed) return ;
          }
          break;
        case 2:
          {
          Match(input,134,FOLLOW_134_in_fetchDirection13141, PHRASE_FOLLOW_134_in_fetchDirection13141);
          if (failed) return ;
          }
          break;
        }
        }
        break;
      default:
      break;
      }
    }
    catch (RecognitionException ex) {
      // A RecognitionException from Match or a sub-rule is reported first, and then Recover
      // resynchronises the input, so the caller carries on instead of seeing the exception.
      ReportError(ex);
      Recover(input, ex);
    }
    finally {
      // Runs on every exit, including the early returns. At backtracking level 0 in
      // SingleTokenStopOrPhrase mode, the synpredHelper state for that level is cleared.
      if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.SingleTokenStopOrPhrase) synpredHelper.Clear(backtracking);
    }
    return ;
  }

  /// <summary>
  /// Reads an optional sign, 76 or 78, followed by the required token 9. For input 78 9, alt198
  /// becomes 1, fetchNumberSign consumes 78, and Match takes 9. For input 9 alone, alt198 stays 2
  /// and only 9 is matched.
  /// </summary>
  public void fetchNumber() {
    try  {
      int alt198 = 2;
      int LA198_0 = input.LA(1);
      EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_752, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
      // Only a sign token enters the sign branch; token 9 alone goes straight to the number.
      if (LA198_0 == 76 || LA198_0 == 78) {
        alt198 = 1;
      }
      else if (recoveryMode == SyntaxErrorRecoveryMode.SingleTokenStopOrPhrase) ConfirmLookAheadTokens(-1, true);
      switch (alt198) {
      case 1:
        {
        PushFollow(FOLLOW_fetchNumberSign_in_fetchNumber13154);
        fetchNumberSign();
        EmanateFollowTokens(-1, FOLLOW_fetchNumberSign_in_fetchNumber13154, PHRASE_FOLLOW_fetchNumberSign_in_fetchNumber13154);
        followingStackPointer_--;
        if (failed) return ;
        }
        break;
      }
      // The number is required on both paths; a missing 9 is left to Match, and the failed check
      // then stops the rule.
      Match(input,9,FOLLOW_IntegerDecimalNumber_in_fetchNumber13157, PHRASE_FOLLOW_IntegerDecimalNumber_in_fetchNumber13157);
      if (failed) return ;
    }
    catch (RecognitionException exc) {
      ReportError(exc);
      Recover(input, exc);
    }
    finally {
      if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.SingleTokenStopOrPhrase) synpredHelper.Clear(backtracking);
    }
    return ;
  }

  /// <summary>
  /// Consumes one token from the set {76, 78}, emanating its follow before consuming. On any other
  /// token, a MismatchedSetException goes to ProcessSyntaxError and the method returns without
  /// consuming.
  /// </summary>
  public void fetchNumberSign() {
    try  {
      if (input.LA(1) == 76 || input.LA(1) == 78) {
        EmanateFollowTokens(1, FOLLOW_set_in_fetchNumberSign0, PHRASE_FOLLOW_set_in_fetchNumberSign0);
      // After a successful consume, both errorRecovery and failed are cleared, so the caller's
      // failed check passes.
      NextToken(CHECK_ARRAY_753);
      errorRecovery = false;failed = false;
      }
      else {
        MismatchedSetException mse = new MismatchedSetException(null, input);
        ProcessSyntaxError(mse);
      return ;
      }
      // NoWS runs only when not backtracking, and only after a sign was consumed, since the else
      // branch has already returned.
      if (backtracking == 0) NoWS();
    }
    catch (RecognitionException exc) {
      ReportError(exc);
      Recover(input, exc);
    }
    finally {
      if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.SingleTokenStopOrPhrase) synpredHelper.Clear(backtracking);
    }
    return ;
  }

  /// <summary>
  /// Reads token 537 followed by grantStatementBody inside a node opened by CreateNode. CloseNode
  /// sits in finally, so the node is closed on every exit, including early returns on failed and
  /// caught recognition errors.
  /// </summary>
  public void grantStatement() {
    CreateNode(2, false, Devart.DbForge.VisibilityState.Unintrusive, Array.Empty<int>());
    try  {
      // If 537 does not match and failed is set, the return still passes through finally and
      // closes the node.
      Match(input,537,FOLLOW_537_in_grantStatement13196, PHRASE_FOLLOW_537_in_grantStatement13196);
      if (failed) return ;
      PushFollow(FOLLOW_grantStatementBody_in_grantStatement13198);
      grantStatementBody();
      EmanateFollowTokens(-1, FOLLOW_grantStatementBody_in_grantStatement13198, PHRASE_FOLLOW_grantStatementBody_in_grantStatement13198);
      followingStackPointer_--;
      if (failed) return ;
    }
    catch (RecognitionException exc) {
      ReportError(exc);
      Recover(input, exc);
    }
    finally {
      if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.SingleTokenStopOrPhrase) synpredHelper.Clear(backtracking);
      // CloseNode runs after the synpredHelper clear, so the open/close pairing holds whatever
      // path left the try block.
      CloseNode(false);
    }
    return ;
  }

  /// <summary>
  /// Chooses between two forms by LA(1). The first is grantOption, 1278, one or more grantees
  /// separated by 77, and an optional 1403 537 885 tail. The second is identifierList, 1278,
  /// identifierList, and an optional 1403 127 885 tail. The second form is chosen only when the
  /// lookahead equals the value returned by MetaIdentifier(1, CHECK_ARRAY_755); anything else is a
  /// syntax error.
  /// </summary>
  public void grantStatementBody() {
    try  {
      int alt202 = 2;
      int LA202_0 = input.LA(1);
      EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_754, true, suppressEmanateTokens ? null : PHRASE_ARRAY_293);
      // These token values go straight to the grantOption form without calling MetaIdentifier.
      switch ( LA202_0 ) {
      case 134:
      case 287:
      case 313:
      case 376:
      case 451:
      case 605:
      case 1071:
      case 1155:
      case 1259:
      case 1261:
      case 1303:
      case 1311:
      case 1363:
      case 1368:
        {
        alt202 = 1;
        }
        break;
      default:
        // MetaIdentifier is consulted only for tokens outside the case list, so a token listed
        // above never selects the identifierList form.
        if (LA202_0 == MetaIdentifier(1, CHECK_ARRAY_755)) {
          alt202 = 2;
        }
        else {
          // Neither form matches, so the error is processed and the method returns before
          // consuming anything.
          NoViableAltException nvae = new NoViableAltException("", 519, 0, input);
          ConfirmLookAheadTokens(-1, false);
          ProcessSyntaxError(nvae);
          return ;
        }
      break;
      }

      switch (alt202) {
      case 1:
        {
        PushFollow(FOLLOW_grantOption_in_grantStatementBody13214);
        grantOption();
        EmanateFollowTokens(-1, FOLLOW_grantOption_in_grantStatementBody13214, PHRASE_FOLLOW_grantOption_in_grantStatementBody13214);
        followingStackPointer_--;
        if (failed) return ;
        Match(input,1278,FOLLOW_1278_in_grantStatementBody13216, PHRASE_FOLLOW_1278_in_grantStatementBody13216);
        if (failed) return ;
        PushFollow(FOLLOW_grantee_in_grantStatementBody13218);
        grantee();
        EmanateFollowTokens(-1, FOLLOW_grantee_in_grantStatementBody13218, PHRASE_FOLLOW_grantee_in_grantStatementBody13218);
        followingStackPointer_--;
        if (failed) return ;
      // Runs once per 77. For grantees a 77 b 77 c, the body runs twice, reading b and c; the
      // third check sees a token other than 77 and breaks.
      do  {
        int alt198 = 2;
        int LA198_3 = input.LA(1);
        EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_756, true, suppressEmanateTokens ? null : PHRASE_ARRAY_294);
        if (LA198_3 == 77) {
          alt198 = 1;
        }
        else if (recoveryMode == SyntaxErrorRecoveryMode.SingleTokenStopOrPhrase) ConfirmLookAheadTokens(-1, true);
        // This break is the loop's only normal exit; a failed check inside returns from the whole
        // method.
        if (alt198 != 1) break;
        Match(input,77,FOLLOW_77_in_grantStatementBody13221, PHRASE_FOLLOW_77_in_grantStatementBody13221);
        if (failed) return ;
        PushFollow(FOLLOW_grantee_in_grantStatementBody13223);
        grantee();
        EmanateFollowTokens(-1, FOLLOW_grantee_in_grantStatementBody13223, PHRASE_FOLLOW_grantee_in_grantStatementBody13223);
        followingStackPointer_--;
        if (failed) return ;
      } while (true);
        // The 1403 tail is optional: when LA(1) is not 1403, alt201 stays 2 and nothing is
        // matched.
        int alt201 = 2;
        int LA201_1 = input.LA(1);
        EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_757, true, suppressEmanateTokens ? null : PHRASE_ARRAY_295);
        if (LA201_1 == 1403) {
          alt201 = 1;
        }
        else if (recoveryMode == SyntaxErrorRecoveryMode.SingleTokenStopOrPhrase) ConfirmLookAheadTokens(-1, true);
        switch (alt201) {
          case 1:
            {
            // Once 1403 is matched, 537 and then 885 are required in that order.
            Match(input,1403,FOLLOW_1403_in_grantStatementBody13228, PHRASE_FOLLOW_1403_in_grantStatementBody13228);
            if (failed) return ;
            Match(input,537,FOLLOW_537_in_grantStatementBody13230, PHRASE_FOLLOW_537_in_grantStatementBody13230);
            if (failed) return ;
            Match(input,885,FOLLOW_885_in_grantStatementBody13232, PHRASE_FOLLOW_885_in_grantStatementBody13232);
            if (failed) return ;
            }
            break;
        }
        }
        break;
      case 2:
        {
        // The two identifierList calls use separate follow sets, so each pushes its own follow
        // entry.
        PushFollow(FOLLOW_identifierList_in_grantStatementBody13239);
        identifierList();
        EmanateFollowTokens(-1, FOLLOW_identifierList_in_grantStatementBody13239, PHRASE_FOLLOW_identifierList_in_grantStatementBody13239);
        followingStackPointer_--;
        if (failed) return ;
        Match(input,1278,FOLLOW_1278_in_grantStatementBody13241, PHRASE_FOLLOW_1278_in_grantStatementBody13241);
        if (failed) return ;
        PushFollow(FOLLOW_identifierList_in_grantStatementBody13243);
        identifierList();
        EmanateFollowTokens(-1, FOLLOW_identifierList_in_grantStatementBody13243, PHRASE_FOLLOW_identifierList_in_grantStatementBody13243);
        followingStackPointer_--;
        if (failed) return ;
        // Same optional tail pattern as the grantee form, but with 127 as the middle token.
        int alt199 = 2;
        int LA199_1 = input.LA(1);
        EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_758, true, suppressEmanateTokens ? null : PHRASE_ARRAY_296);
        if (LA199_1 == 1403) {
          alt199 = 1;
        }
        else if (recoveryMode == SyntaxErrorRecoveryMode.SingleTokenStopOrPhrase) ConfirmLookAheadTokens(-1, true);
        switch (alt199) {
        case 1:
          {
          Match(input,1403,FOLLOW_1403_in_grantStatementBody13246, PHRASE_FOLLOW_1403_in_grantStatementBody13246);
          if (failed) return ;
          Match(input,127,FOLLOW_127_in_grantStatementBody13248, PHRASE_FOLLOW_127_in_grantStatementBody13248);
          if (failed) return ;
          Match(input,885,FOLLOW_885_in_grantStatementBody13250, PHRASE_FOLLOW_885_in_grantStatementBody13250);
          if (failed) return ;
          }
          break;
        }
        }
        break;
      default:
      break;
      }
    }
    catch (RecognitionException e) {
      // Errors from any point in this rule, including the grantee loop, are reported and recovered
      // here.
      ReportError(e);
      Recover(input, e);
    }
    finally {
      if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.SingleTokenStopOrPhrase) synpredHelper.Clear(backtracking);
    }
    return ;
  }

}
