/*
 * Recursive-descent rules of the PL/pgSQL parser that read type names: reserved built-in types,
 * numeric types, the array type keywords and array dimension suffixes. Each rule looks at the next
 * token with input.LA(1), reports the expected tokens through EmanateFollowTokens with one of the
 * static CHECK and PHRASE arrays, then matches tokens or calls sub-rules, pushing a FOLLOW bitset
 * before each call and popping it after. The string-returning rules build their result from the
 * matched tokens only when backtracking is 0, while arrayDefinition and arraySize record dimension
 * values with AddTypeProperty instead. All rules share the inherited input stream and the failed,
 * backtracking, recoveryMode and followingStackPointer_ state: after every step a set failed flag
 * makes the rule return at once, and no-viable-alternative and mismatched-set errors are handed to
 * ProcessSyntaxError rather than thrown.
 */
using Antlr.Runtime;
using Devart.DbForge.Context;
using Devart.DbForge;
using Devart.DbForge.Diagnostics;
using Devart.DbForge.Formatting;
using Devart.DbForge.Intellisense;
using Devart.DbForge.Intellisense.Context;
using Devart.DbForge.Intellisense.Context.PostgreSql;


using Antlr.Runtime.Tree;

#pragma warning disable 149, 168, 219, 252, 253, 472, 642, 652, 659, 660, 3001


using IToken = Antlr.Runtime.IToken;

namespace  Devart.DbForge.LanguageService.PgSql 
{

using Devart.DbForge.LanguageService;

/// <summary>
/// A class that implements parser for 'PlPgSql' dialect.
/// </summary>
public partial class PlPgSqlParser : Devart.DbForge.LanguageService.PgSql.PgSqlParserBase 
{
    /// <summary>
    /// Expected-token list passed to EmanateFollowTokens at the decision in builtInTypesReserved,
    /// together with PHRASE_ARRAY_460, unless suppressEmanateTokens is set, in which case null is
    /// passed for both.
    /// </summary>
    public static readonly int[] CHECK_ARRAY_1295 = new int[] {1, 2, 29, 50, 52, 75, 83, 97, 106, 120, 123, 157, 158, 168, 193, 202, 211, 217, 227, 229, 233, 235, 236, 240, 243, 249, 251, 258, 266, 267, 268, 271, 272, 274, 275, 286, 292, 303, 304, 307, 308, 309, 313, 323, 325, 350, 354, 367, 388, 389, 393, 394, 414, 423, 424, 441, 443, 460, 468, 470, 471, 472, 477, 481, 482, 491, 499, 501, 502, 505, 527, 530, 531, 533, 551, 557, 559, 561, 564, 565, 566, 577, 586, 588, 589, 594, 602, 609, 616, 618, 623, 634, 635, 640, 643, 644, 663, 665, 666, 667, 675, 699, 711, 712, 717, 722, 731, 733, 737, 738, 740, 743, 745, 747, 752, 753, 756, 760, 761, 764, 783, 786, 794, 796, 803, 815, 819, 821, 829, 840, 844, 863, 864, 897, 912, 916, 923, 925, 929, 935, 936, 938, 942, 952, 960, 963, 966, 970, 979, 980, 985, 999, 1016, 1017, 1021, 1023, 1024, 1041, 1056, 1060, 1061, 1062, 1065, 1080, 1087, 1090, 1106, 1113, 1114, 1119, 1128, 1134, 1135, 1137, 1143, 1160, 1167, 1168, 1178, 1179, 1180, 1181, 1182, 1189, 1190, 1191, 1193, 1206, 1208, 1227, 1230, 1232, 1240, 1247, 1248, 1256, 1263, 1268, 1270, 1274, 1277, 1290, 1293, 1308, 1312, 1325, 1329, 1341, 1344, 1346, 1351, 1353, 1360, 1362, 1367, 1377, 1383, 1387, 1388, 1389, 1392, 1394, 1395, 1398, 1409, 1424};

    /// <summary>
    /// Passed at the decision on the optional KW_VARYING in the BIT form of builtInTypesReserved.
    /// </summary>
    public static readonly int[] CHECK_ARRAY_1296 = new int[] {1391, 1392, 1395};

    /// <summary>
    /// Passed at the decision on the optional typeLength that closes the BIT form of
    /// builtInTypesReserved.
    /// </summary>
    public static readonly int[] CHECK_ARRAY_1297 = new int[] {1, 2, 17, 29, 30, 31, 34, 37, 38, 42, 43, 44, 48, 50, 51, 52, 53, 56, 61, 64, 71, 72, 75, 76, 77, 79, 80, 81, 82, 83, 86, 88, 94, 95, 97, 100, 101, 104, 106, 113, 118, 120, 123, 147, 149, 150, 151, 153, 157, 158, 159, 161, 165, 168, 169, 171, 179, 180, 186, 193, 202, 205, 207, 208, 209, 211, 213, 214, 217, 220, 227, 229, 231, 233, 235, 236, 237, 238, 239, 240, 243, 248, 249, 251, 257, 258, 265, 267, 271, 272, 274, 275, 278, 279, 282, 286, 288, 289, 290, 292, 298, 301, 302, 303, 304, 307, 308, 309, 313, 315, 321, 323, 325, 347, 350, 353, 354, 356, 359, 361, 363, 367, 370, 388, 393, 394, 398, 401, 403, 405, 408, 414, 420, 421, 422, 423, 424, 429, 431, 432, 440, 441, 448, 449, 468, 470, 472, 473, 477, 481, 482, 485, 488, 489, 491, 499, 501, 502, 503, 508, 526, 527, 529, 530, 531, 532, 535, 539, 540, 543, 548, 556, 557, 559, 562, 563, 564, 565, 566, 567, 568, 571, 573, 574, 575, 577, 579, 580, 582, 584, 586, 588, 594, 595, 602, 609, 612, 614, 616, 618, 619, 620, 622, 623, 634, 635, 640, 651, 652, 653, 657, 658, 660, 666, 682, 690, 692, 695, 697, 698, 710, 712, 719, 722, 725, 732, 733, 736, 737, 738, 739, 740, 747, 749, 756, 757, 759, 761, 762, 765, 775, 778, 782, 783, 784, 785, 786, 789, 792, 796, 797, 798, 803, 804, 806, 807, 809, 810, 816, 819, 821, 822, 824, 833, 836, 840, 841, 845, 851, 854, 857, 860, 862, 863, 864, 869, 871, 874, 883, 886, 891, 892, 897, 900, 901, 912, 914, 916, 917, 920, 921, 926, 929, 930, 936, 942, 943, 944, 949, 953, 952, 960, 961, 963, 965, 966, 969, 970, 980, 984, 985, 987, 988, 999, 1000, 1004, 1005, 1006, 1009, 1016, 1020, 1021, 1024, 1027, 1035, 1039, 1041, 1048, 1049, 1050, 1054, 1055, 1056, 1060, 1062, 1065, 1067, 1081, 1083, 1092, 1097, 1101, 1104, 1110, 1117, 1119, 1129, 1130, 1133, 1134, 1135, 1142, 1143, 1146, 1147, 1158, 1160, 1161, 1163, 1186, 1187, 1188, 1189, 1191, 1193, 1200, 1202, 1205, 1208, 1209, 1211, 1212, 1214, 1216, 1217, 1224, 1226, 1230, 1238, 1240, 1251, 1256, 1262, 1263, 1267, 1268, 1270, 1274, 1277, 1281, 1282, 1292, 1300, 1303, 1304, 1311, 1312, 1318, 1325, 1333, 1341, 1342, 1344, 1351, 1367, 1382, 1383, 1387, 1389, 1390, 1395, 1396, 1402, 1406, 1409, 1410, 1411, 1415, 1416, 1417, 1418, 1419, 1420};

    /// <summary>
    /// Holds exactly 114 and 152, the two tokens on which arrayDefinition chooses its form.
    /// </summary>
    public static readonly int[] CHECK_ARRAY_1298 = new int[] {114, 152};

    /// <summary>
    /// Same two values, passed again on every pass of arrayDefinition's bracket loop, which can
    /// only continue on 114.
    /// </summary>
    public static readonly int[] CHECK_ARRAY_1299 = new int[] {114, 152};

    /// <summary>
    /// Holds exactly 9 and 115, the two tokens arraySize can accept right after '[': the integer
    /// size or the closing bracket.
    /// </summary>
    public static readonly int[] CHECK_ARRAY_1300 = new int[] {9, 115};

    /// <summary>
    /// Repeats the list of CHECK_ARRAY_1295 and appends 611 and 876, the two tokens arrayTypes
    /// accepts; it is handed to NextToken when that token is consumed.
    /// </summary>
    public static readonly int[] CHECK_ARRAY_1301 = new int[] {1, 2, 29, 50, 52, 75, 83, 97, 106, 120, 123, 157, 158, 168, 193, 202, 211, 217, 227, 229, 233, 235, 236, 240, 243, 249, 251, 258, 266, 267, 268, 271, 272, 274, 275, 286, 292, 303, 304, 307, 308, 309, 313, 323, 325, 350, 354, 367, 388, 389, 393, 394, 414, 423, 424, 441, 443, 460, 468, 470, 471, 472, 477, 481, 482, 491, 499, 501, 502, 505, 527, 530, 531, 533, 551, 557, 559, 561, 564, 565, 566, 577, 586, 588, 589, 594, 602, 609, 616, 618, 623, 634, 635, 640, 643, 644, 663, 665, 666, 667, 675, 699, 711, 712, 717, 722, 731, 733, 737, 738, 740, 743, 745, 747, 752, 753, 756, 760, 761, 764, 783, 786, 794, 796, 803, 815, 819, 821, 829, 840, 844, 863, 864, 897, 912, 916, 923, 925, 929, 935, 936, 938, 942, 952, 960, 963, 966, 970, 979, 980, 985, 999, 1016, 1017, 1021, 1023, 1024, 1041, 1056, 1060, 1061, 1062, 1065, 1080, 1087, 1090, 1106, 1113, 1114, 1119, 1128, 1134, 1135, 1137, 1143, 1160, 1167, 1168, 1178, 1179, 1180, 1181, 1182, 1189, 1190, 1191, 1193, 1206, 1208, 1227, 1230, 1232, 1240, 1247, 1248, 1256, 1263, 1268, 1270, 1274, 1277, 1290, 1293, 1308, 1312, 1325, 1329, 1341, 1344, 1346, 1351, 1353, 1360, 1362, 1367, 1377, 1383, 1387, 1388, 1389, 1392, 1394, 1395, 1398, 1409, 1424, 611, 876};

    /// <summary>
    /// Passed with PHRASE_ARRAY_461 at the ten-way decision in numericTypes.
    /// </summary>
    public static readonly int[] CHECK_ARRAY_1302 = new int[] {202, 367, 501, 609, 610, 612, 614, 616, 863, 874, 1065, 1160, 1187};

    /// <summary>
    /// Holds exactly the eight tokens numericTypesReserved's switch accepts, which are also the
    /// eight that send builtInTypesReserved to its first alternative.
    /// </summary>
    public static readonly int[] CHECK_ARRAY_1303 = new int[] {202, 367, 501, 609, 616, 863, 1065, 1187};

    /// <summary>
    /// Same contents as CHECK_ARRAY_1301; handed to NextToken when numericTypesReserved consumes
    /// 367, 501 or 863.
    /// </summary>
    public static readonly int[] CHECK_ARRAY_1304 = new int[] {1, 2, 29, 50, 52, 75, 83, 97, 106, 120, 123, 157, 158, 168, 193, 202, 211, 217, 227, 229, 233, 235, 236, 240, 243, 249, 251, 258, 266, 267, 268, 271, 272, 274, 275, 286, 292, 303, 304, 307, 308, 309, 313, 323, 325, 350, 354, 367, 388, 389, 393, 394, 414, 423, 424, 441, 443, 460, 468, 470, 471, 472, 477, 481, 482, 491, 499, 501, 502, 505, 527, 530, 531, 533, 551, 557, 559, 561, 564, 565, 566, 577, 586, 588, 589, 594, 602, 609, 616, 618, 623, 634, 635, 640, 643, 644, 663, 665, 666, 667, 675, 699, 711, 712, 717, 722, 731, 733, 737, 738, 740, 743, 745, 747, 752, 753, 756, 760, 761, 764, 783, 786, 794, 796, 803, 815, 819, 821, 829, 840, 844, 863, 864, 897, 912, 916, 923, 925, 929, 935, 936, 938, 942, 952, 960, 963, 966, 970, 979, 980, 985, 999, 1016, 1017, 1021, 1023, 1024, 1041, 1056, 1060, 1061, 1062, 1065, 1080, 1087, 1090, 1106, 1113, 1114, 1119, 1128, 1134, 1135, 1137, 1143, 1160, 1167, 1168, 1178, 1179, 1180, 1181, 1182, 1189, 1190, 1191, 1193, 1206, 1208, 1227, 1230, 1232, 1240, 1247, 1248, 1256, 1263, 1268, 1270, 1274, 1277, 1290, 1293, 1308, 1312, 1325, 1329, 1341, 1344, 1346, 1351, 1353, 1360, 1362, 1367, 1377, 1383, 1387, 1388, 1389, 1392, 1394, 1395, 1398, 1409, 1424, 611, 876};

    /// <summary>
    /// Passed at the decision on the optional typeSize after the word in numericTypesReserved's
    /// sixth alternative.
    /// </summary>
    public static readonly int[] CHECK_ARRAY_1305 = new int[] {29, 52, 71, 72, 75, 77, 94, 95, 97, 123, 149, 150, 151, 157, 158, 161, 168, 186, 202, 205, 207, 208, 227, 229, 233, 235, 236, 238, 239, 240, 249, 251, 275, 282, 304, 307, 313, 350, 354, 367, 388, 393, 394, 414, 421, 423, 424, 432, 433, 434, 441, 477, 482, 485, 491, 492, 493, 509, 527, 529, 530, 531, 532, 533, 535, 539, 557, 565, 571, 573, 574, 575, 582, 586, 588, 602, 618, 634, 636, 637, 662, 663, 665, 666, 696, 698, 712, 744, 745, 747, 752, 753, 760, 761, 784, 786, 796, 802, 803, 844, 845, 864, 894, 896, 897, 920, 921, 923, 924, 929, 936, 938, 940, 942, 960, 963, 966, 970, 980, 984, 999, 1009, 1016, 1017, 1021, 1023, 1024, 1035, 1048, 1049, 1050, 1054, 1055, 1056, 1062, 1081, 1087, 1090, 1097, 1101, 1119, 1134, 1135, 1160, 1163, 1205, 1209, 1211, 1212, 1230, 1240, 1262, 1263, 1268, 1270, 1281, 1282, 1292, 1312, 1318, 1325, 1341, 1342, 1344, 1351, 1367, 1387, 1409, 1417, 1418, 1419};

    /// <summary>
    /// Zero-row phrase list, passed at every decision here that has no phrase data of its own.
    /// </summary>
    public static readonly int[][] PHRASE_ARRAY_EMPTY = new int[][] {};

    /// <summary>
    /// Three-row phrase list passed only at builtInTypesReserved's first decision.
    /// </summary>
    public static readonly int[][] PHRASE_ARRAY_460 = new int[][] {new int[] {226, 235, 236, 1016, 398, 401, 403, 405, 408, 531}, new int[] {964, 965, 966}, new int[] {1421, 1422, 1423}};

    /// <summary>
    /// Three-row phrase list passed only at numericTypes' first decision.
    /// </summary>
    public static readonly int[][] PHRASE_ARRAY_461 = new int[][] {new int[] {941, 942, 943}, new int[] {609, 611}, new int[] {1397, 1398, 1399}};

    /// <summary>
    /// This seven-word follow set is shared, value for value, by every step of builtInTypesReserved
    /// and by the set and typeSize steps of numericTypesReserved; each copy is paired with a
    /// PHRASE_FOLLOW array holding the single row 1426, 1431.
    /// </summary>
    public static readonly Antlr.Runtime.BitSet FOLLOW_numericTypesReserved_in_builtInTypesReserved22912 = new Antlr.Runtime.BitSet(new ulong[]{0x8243800041200412UL,0x401001009200020UL,0x2000000800000UL,0x0UL,0x20040000000000UL,0x0UL,0x10100000000UL});

    public static readonly int[][] PHRASE_FOLLOW_numericTypesReserved_in_builtInTypesReserved22912 = new int[][] {new int[] {1426, 1431}};

    public static readonly Antlr.Runtime.BitSet FOLLOW_characterTypesReserved_in_builtInTypesReserved22921 = new Antlr.Runtime.BitSet(new ulong[]{0x8243800041200412UL,0x401001009200020UL,0x2000000800000UL,0x0UL,0x20040000000000UL,0x0UL,0x10100000000UL});

    public static readonly int[][] PHRASE_FOLLOW_characterTypesReserved_in_builtInTypesReserved22921 = new int[][] {new int[] {1426, 1431}};

    public static readonly Antlr.Runtime.BitSet FOLLOW_dateTimeTypesReserved_in_builtInTypesReserved22930 = new Antlr.Runtime.BitSet(new ulong[]{0x8243800041200412UL,0x401001009200020UL,0x2000000800000UL,0x0UL,0x20040000000000UL,0x0UL,0x10100000000UL});

    public static readonly int[][] PHRASE_FOLLOW_dateTimeTypesReserved_in_builtInTypesReserved22930 = new int[][] {new int[] {1426, 1431}};

    public static readonly Antlr.Runtime.BitSet FOLLOW_206_in_builtInTypesReserved22939 = new Antlr.Runtime.BitSet(new ulong[]{0x8243800041200412UL,0x401001009200020UL,0x2000000800000UL,0x0UL,0x20040000000000UL,0x0UL,0x10100000000UL});

    public static readonly int[][] PHRASE_FOLLOW_206_in_builtInTypesReserved22939 = new int[][] {new int[] {1426, 1431}};

    public static readonly Antlr.Runtime.BitSet FOLLOW_1387_in_builtInTypesReserved22945 = new Antlr.Runtime.BitSet(new ulong[]{0x8243800041200412UL,0x401001009200020UL,0x2000000800000UL,0x0UL,0x20040000000000UL,0x0UL,0x10100000000UL});

    public static readonly int[][] PHRASE_FOLLOW_1387_in_builtInTypesReserved22945 = new int[][] {new int[] {1426, 1431}};

    public static readonly Antlr.Runtime.BitSet FOLLOW_typeLength_in_builtInTypesReserved22948 = new Antlr.Runtime.BitSet(new ulong[]{0x8243800041200412UL,0x401001009200020UL,0x2000000800000UL,0x0UL,0x20040000000000UL,0x0UL,0x10100000000UL});

    public static readonly int[][] PHRASE_FOLLOW_typeLength_in_builtInTypesReserved22948 = new int[][] {new int[] {1426, 1431}};

    public static readonly Antlr.Runtime.BitSet FOLLOW_213_in_builtInTypesReserved22958 = new Antlr.Runtime.BitSet(new ulong[]{0x8243800041200412UL,0x401001009200020UL,0x2000000800000UL,0x0UL,0x20040000000000UL,0x0UL,0x10100000000UL});

    public static readonly int[][] PHRASE_FOLLOW_213_in_builtInTypesReserved22958 = new int[][] {new int[] {1426, 1431}};

    /// <summary>
    /// Follow set used when Match consumes KW_ARRAY; every step of arrayDefinition and arraySize
    /// pairs its set with the single-row phrase list of -4.
    /// </summary>
    public static readonly Antlr.Runtime.BitSet FOLLOW_152_in_arrayDefinition22975 = new Antlr.Runtime.BitSet(new ulong[]{0x0UL,0x0UL,0x0UL,0x4000000000UL});

    public static readonly int[][] PHRASE_FOLLOW_152_in_arrayDefinition22975 = new int[][] {new int[] {-4}};

    /// <summary>
    /// The value used after '[' here is shared with the ']' step and the arraySize call of
    /// arrayDefinition and with the ']' step of arraySize.
    /// </summary>
    public static readonly Antlr.Runtime.BitSet FOLLOW_114_in_arrayDefinition22979 = new Antlr.Runtime.BitSet(new ulong[]{0x0UL,0x4000200000000000UL});

    public static readonly int[][] PHRASE_FOLLOW_114_in_arrayDefinition22979 = new int[][] {new int[] {-4}};

    public static readonly Antlr.Runtime.BitSet FOLLOW_IntegerDecimalNumber_in_arrayDefinition22987 = new Antlr.Runtime.BitSet(new ulong[]{0x8000000000000UL});

    public static readonly int[][] PHRASE_FOLLOW_IntegerDecimalNumber_in_arrayDefinition22987 = new int[][] {new int[] {-4}};

    public static readonly Antlr.Runtime.BitSet FOLLOW_115_in_arrayDefinition22991 = new Antlr.Runtime.BitSet(new ulong[]{0x0UL,0x4000200000000000UL});

    public static readonly int[][] PHRASE_FOLLOW_115_in_arrayDefinition22991 = new int[][] {new int[] {-4}};

    public static readonly Antlr.Runtime.BitSet FOLLOW_arraySize_in_arrayDefinition22996 = new Antlr.Runtime.BitSet(new ulong[]{0x0UL,0x4000200000000000UL});

    public static readonly int[][] PHRASE_FOLLOW_arraySize_in_arrayDefinition22996 = new int[][] {new int[] {-4}};

    public static readonly Antlr.Runtime.BitSet FOLLOW_114_in_arraySize23014 = new Antlr.Runtime.BitSet(new ulong[]{0x8000000000000UL,0x4000000000000000UL});

    public static readonly int[][] PHRASE_FOLLOW_114_in_arraySize23014 = new int[][] {new int[] {-4}};

    public static readonly Antlr.Runtime.BitSet FOLLOW_IntegerDecimalNumber_in_arraySize23022 = new Antlr.Runtime.BitSet(new ulong[]{0x0UL,0x4000000000000000UL});

    public static readonly int[][] PHRASE_FOLLOW_IntegerDecimalNumber_in_arraySize23022 = new int[][] {new int[] {-4}};

    public static readonly Antlr.Runtime.BitSet FOLLOW_115_in_arraySize23027 = new Antlr.Runtime.BitSet(new ulong[]{0x0UL,0x4000200000000000UL});

    public static readonly int[][] PHRASE_FOLLOW_115_in_arraySize23027 = new int[][] {new int[] {-4}};

    /// <summary>
    /// Single-word follow set 0x2 shared by every step that ends its rule: the arrayTypes set
    /// match, all single-token numericTypes steps, the 1027 step, and numericTypesReserved's first
    /// five alternatives.
    /// </summary>
    public static readonly Antlr.Runtime.BitSet FOLLOW_set_in_arrayTypes0 = new Antlr.Runtime.BitSet(new ulong[]{0x2UL});

    public static readonly int[][] PHRASE_FOLLOW_set_in_arrayTypes0 = new int[][] {new int[] {-4}};

    public static readonly Antlr.Runtime.BitSet FOLLOW_610_in_numericTypes23074 = new Antlr.Runtime.BitSet(new ulong[]{0x2UL});

    public static readonly int[][] PHRASE_FOLLOW_610_in_numericTypes23074 = new int[][] {new int[] {-4}};

    public static readonly Antlr.Runtime.BitSet FOLLOW_612_in_numericTypes23079 = new Antlr.Runtime.BitSet(new ulong[]{0x2UL});

    public static readonly int[][] PHRASE_FOLLOW_612_in_numericTypes23079 = new int[][] {new int[] {-4}};

    public static readonly Antlr.Runtime.BitSet FOLLOW_614_in_numericTypes23084 = new Antlr.Runtime.BitSet(new ulong[]{0x2UL});

    public static readonly int[][] PHRASE_FOLLOW_614_in_numericTypes23084 = new int[][] {new int[] {-4}};

    public static readonly Antlr.Runtime.BitSet FOLLOW_502_in_numericTypes23089 = new Antlr.Runtime.BitSet(new ulong[]{0x2UL});

    public static readonly int[][] PHRASE_FOLLOW_502_in_numericTypes23089 = new int[][] {new int[] {-4}};

    public static readonly Antlr.Runtime.BitSet FOLLOW_503_in_numericTypes23094 = new Antlr.Runtime.BitSet(new ulong[]{0x2UL});

    public static readonly int[][] PHRASE_FOLLOW_503_in_numericTypes23094 = new int[][] {new int[] {-4}};

    /// <summary>
    /// The one numericTypes step not last in its rule, since token 1027 must still follow, and the
    /// only one with a different set.
    /// </summary>
    public static readonly Antlr.Runtime.BitSet FOLLOW_404_in_numericTypes23103 = new Antlr.Runtime.BitSet(new ulong[]{0x8000000000000000UL});

    public static readonly int[][] PHRASE_FOLLOW_404_in_numericTypes23103 = new int[][] {new int[] {-4}};

    public static readonly Antlr.Runtime.BitSet FOLLOW_1027_in_numericTypes23109 = new Antlr.Runtime.BitSet(new ulong[]{0x2UL});

    public static readonly int[][] PHRASE_FOLLOW_1027_in_numericTypes23109 = new int[][] {new int[] {-4}};

    public static readonly Antlr.Runtime.BitSet FOLLOW_874_in_numericTypes23114 = new Antlr.Runtime.BitSet(new ulong[]{0x2UL});

    public static readonly int[][] PHRASE_FOLLOW_874_in_numericTypes23114 = new int[][] {new int[] {-4}};

    public static readonly Antlr.Runtime.BitSet FOLLOW_1160_in_numericTypes23119 = new Antlr.Runtime.BitSet(new ulong[]{0x2UL});

    public static readonly int[][] PHRASE_FOLLOW_1160_in_numericTypes23119 = new int[][] {new int[] {-4}};

    public static readonly Antlr.Runtime.BitSet FOLLOW_203_in_numericTypes23124 = new Antlr.Runtime.BitSet(new ulong[]{0x2UL});

    public static readonly int[][] PHRASE_FOLLOW_203_in_numericTypes23124 = new int[][] {new int[] {-4}};

    public static readonly Antlr.Runtime.BitSet FOLLOW_1188_in_numericTypes23129 = new Antlr.Runtime.BitSet(new ulong[]{0x2UL});

    public static readonly int[][] PHRASE_FOLLOW_1188_in_numericTypes23129 = new int[][] {new int[] {-4}};

    public static readonly Antlr.Runtime.BitSet FOLLOW_202_in_numericTypesReserved23150 = new Antlr.Runtime.BitSet(new ulong[]{0x2UL});

    public static readonly int[][] PHRASE_FOLLOW_202_in_numericTypesReserved23150 = new int[][] {new int[] {-4}};

    public static readonly Antlr.Runtime.BitSet FOLLOW_609_in_numericTypesReserved23155 = new Antlr.Runtime.BitSet(new ulong[]{0x2UL});

    public static readonly int[][] PHRASE_FOLLOW_609_in_numericTypesReserved23155 = new int[][] {new int[] {-4}};

    public static readonly Antlr.Runtime.BitSet FOLLOW_616_in_numericTypesReserved23160 = new Antlr.Runtime.BitSet(new ulong[]{0x2UL});

    public static readonly int[][] PHRASE_FOLLOW_616_in_numericTypesReserved23160 = new int[][] {new int[] {-4}};

    public static readonly Antlr.Runtime.BitSet FOLLOW_1065_in_numericTypesReserved23165 = new Antlr.Runtime.BitSet(new ulong[]{0x2UL});

    public static readonly int[][] PHRASE_FOLLOW_1065_in_numericTypesReserved23165 = new int[][] {new int[] {-4}};

    public static readonly Antlr.Runtime.BitSet FOLLOW_1187_in_numericTypesReserved23170 = new Antlr.Runtime.BitSet(new ulong[]{0x2UL});

    public static readonly int[][] PHRASE_FOLLOW_1187_in_numericTypesReserved23170 = new int[][] {new int[] {-4}};

    /// <summary>
    /// Used when numericTypesReserved matches 367, 501 or 863 by hand, before the optional
    /// typeSize.
    /// </summary>
    public static readonly Antlr.Runtime.BitSet FOLLOW_set_in_numericTypesReserved23179 = new Antlr.Runtime.BitSet(new ulong[]{0x8243800041200412UL,0x401001009200020UL,0x2000000800000UL,0x0UL,0x20040000000000UL,0x0UL,0x10100000000UL});

    public static readonly int[][] PHRASE_FOLLOW_set_in_numericTypesReserved23179 = new int[][] {new int[] {1426, 1431}};

    public static readonly Antlr.Runtime.BitSet FOLLOW_typeSize_in_numericTypesReserved23191 = new Antlr.Runtime.BitSet(new ulong[]{0x8243800041200412UL,0x401001009200020UL,0x2000000800000UL,0x0UL,0x20040000000000UL,0x0UL,0x10100000000UL});

    public static readonly int[][] PHRASE_FOLLOW_typeSize_in_numericTypesReserved23191 = new int[][] {new int[] {1426, 1431}};

    
    /// <summary>
    /// Parses one reserved built-in type name and returns its text, or null when no alternative
    /// fits or a step fails. The next token picks one of five forms: a numeric, character or
    /// date/time type handled by a sub-rule whose string becomes the result, BIT with optional
    /// VARYING and optional typeLength, or VARBIT. The text is built only when backtracking is 0,
    /// so a speculative pass returns null even when it succeeds.
    /// </summary>
    public string builtInTypesReserved() {
        string value = null;
        
        // KW_BIT holds the BIT token in the fourth form and the VARBIT token in the fifth;
        // KW_VARYING stays null unless VARYING was actually matched.
        IToken KW_BIT = null;
        IToken KW_VARYING = null;
        // s receives the sub-rule result in forms 1 to 3 and stays null in forms 4 and 5, which is
        // how the final step tells the two groups apart.
        string s = null;

        
        try {
          // Overwritten by every case of the switch below; the default case returns before it is
          // read.
          int alt847 = 5;
          
          	EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1295, true, suppressEmanateTokens ? null : PHRASE_ARRAY_460);
          // One token of lookahead decides: the eight tokens of case 1 match numericTypesReserved,
          // token 206 is KW_BIT and token 213 is KW_VARBIT, as the grammar comments below show.
          switch (input.LA(1)) {
          case 202:
          case 367:
          case 501:
          case 609:
          case 616:
          case 863:
          case 1065:
          case 1187:
            {
            alt847 = 1;
            }
            break;
          case 249:
          case 251:
          case 819:
          case 821:
          case 1383:
            {
            alt847 = 2;
            }
            break;
          case 623:
          case 1268:
          case 1270:
            {
            alt847 = 3;
            }
            break;
          case 206:
            {
            alt847 = 4;
            }
            break;
          case 213:
            {
            alt847 = 5;
            }
            break;
          
            default:
          	  // An unexpected token is not thrown: after the lookahead is marked unconfirmed the
          	  // NoViableAltException goes to ProcessSyntaxError and the method returns null
          	  // without consuming anything.
          	  NoViableAltException nvae =
          	      new NoViableAltException("", 846, 0, input);
          	      ConfirmLookAheadTokens(-1, false);
          	  ProcessSyntaxError(nvae);
              return value;
          }
 
          switch (alt847) 
          {
              case 1 :
                // PlPgSql.g:8:9: s= numericTypesReserved
                  {
                  	// Each sub-rule call sits between PushFollow and the decrement of
                  	// followingStackPointer_, and the decrement runs before the failed check, so
                  	// the follow stack stays balanced even when the sub-rule fails.
                  	PushFollow(FOLLOW_numericTypesReserved_in_builtInTypesReserved22912);
                  	s = numericTypesReserved();
                  	EmanateFollowTokens(-1, FOLLOW_numericTypesReserved_in_builtInTypesReserved22912, PHRASE_FOLLOW_numericTypesReserved_in_builtInTypesReserved22912);
                  	followingStackPointer_--;
                  	if (failed) 
                  		return value;

                  }
                  break;
              case 2 :
                // PlPgSql.g:9:9: s= characterTypesReserved
                  {
                  	PushFollow(FOLLOW_characterTypesReserved_in_builtInTypesReserved22921);
                  	s = characterTypesReserved();
                  	EmanateFollowTokens(-1, FOLLOW_characterTypesReserved_in_builtInTypesReserved22921, PHRASE_FOLLOW_characterTypesReserved_in_builtInTypesReserved22921);
                  	followingStackPointer_--;
                  	if (failed) 
                  		return value;

                  }
                  break;
              case 3 :
                // PlPgSql.g:10:9: s= dateTimeTypesReserved
                  {
                  	PushFollow(FOLLOW_dateTimeTypesReserved_in_builtInTypesReserved22930);
                  	s = dateTimeTypesReserved();
                  	EmanateFollowTokens(-1, FOLLOW_dateTimeTypesReserved_in_builtInTypesReserved22930, PHRASE_FOLLOW_dateTimeTypesReserved_in_builtInTypesReserved22930);
                  	followingStackPointer_--;
                  	if (failed) 
                  		return value;

                  }
                  break;
              case 4 :
                // PlPgSql.g:11:11: KW_BIT (KW_VARYING )? ( typeLength )?
                  {
                  	KW_BIT=(IToken)input.LT(1);
                  	// BIT is consumed here; if this leaves failed set, the method returns null at
                  	// once and the optional parts are never examined.
                  	Match(input,206,FOLLOW_206_in_builtInTypesReserved22939,PHRASE_FOLLOW_206_in_builtInTypesReserved22939); 
                  	if (failed) 
                  		return value;
                  	// PlPgSql.g:12:11: ( KW_VARYING )?
                  	int alt844 = 2;
                  	int LA844_0 = input.LA(1);
                  	
                  	  	EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1296, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

                  	// VARYING (1387) is taken only when it is the very next token; otherwise, in
                  	// the default recovery mode, the lookahead is confirmed and the optional part
                  	// is skipped. The ConfirmLookAheadTokens call belongs to the else-if branch
                  	// even though it is indented like a separate statement.
                  	if ( (LA844_0 == 1387) )
                  	{
                  	    alt844 = 1;
                  	}
                  	else if (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.RecognizerDefault) 
                  	ConfirmLookAheadTokens(-1, true);
                  	switch (alt844) 
                  	{
                  	    case 1 :
                  	        // PlPgSql.g:12:12: KW_VARYING
                  	        {
                  	        	KW_VARYING=(IToken)input.LT(1);
                  	        	Match(input,1387,FOLLOW_1387_in_builtInTypesReserved22945,PHRASE_FOLLOW_1387_in_builtInTypesReserved22945); 
                  	        	if (failed) 
                  	        		return value;
                  	        }
                  	        break;
                  	
                  	}

                  	// PlPgSql.g:13:11: ( typeLength )?
                  	int alt845 = 2;
                  	int LA845_0 = input.LA(1);
                  	
                  	  	EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1297, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

                  	// typeLength is entered only when the next token is 73; its return value is
                  	// discarded, so a length never becomes part of the returned text.
                  	if ( (LA845_0 == 73) )
                  	{
                  	    alt845 = 1;
                  	}
                  	else if (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.RecognizerDefault) 
                  	ConfirmLookAheadTokens(-1, true);
                  	switch (alt845) 
                  	{
                  	    case 1 :
                  	        // PlPgSql.g:13:12: typeLength
                  	        {
                  	        	PushFollow(FOLLOW_typeLength_in_builtInTypesReserved22948);
                  	        	typeLength();
                  	        	EmanateFollowTokens(-1, FOLLOW_typeLength_in_builtInTypesReserved22948, PHRASE_FOLLOW_typeLength_in_builtInTypesReserved22948);
                  	        	followingStackPointer_--;
                  	        	if (failed) 
                  	        		return value;
                  	        }
                  	        break;
                  	
                  	}

                  }
                  break;
              case 5 :
                // PlPgSql.g:14:11: KW_VARBIT
                  {
                  	// The VARBIT token is stored in KW_BIT so the shared join below covers this
                  	// form too; KW_VARYING is still null here.
                  	KW_BIT=(IToken)input.LT(1);
                  	Match(input,213,FOLLOW_213_in_builtInTypesReserved22958,PHRASE_FOLLOW_213_in_builtInTypesReserved22958); 
                  	if (failed) 
                  		return value;
                  }
                  break;
          
          }
 
          	// Example: for BIT VARYING followed by a length, s is null, so value comes from
          	// SqlParser.Join with a single space as separator over the BIT and VARYING tokens; for
          	// a type taken from case 1, s is already set and is returned unchanged.
          	if (backtracking == 0)
          	{
          	  	value = s ?? SqlParser.Join(" ", KW_BIT, KW_VARYING);
          	}
          
        }
        

          
        catch (RecognitionException e) 
        {
          // Recognition errors thrown by Match or a sub-rule are reported and recovered here;
          // value keeps what it held, which is null unless the final assignment had already run.
          ReportError(e);
          Recover(input,e);
        }
        finally 
    	{
    	    // Runs on every exit, early returns included, but clears the synpredHelper cache only
    	    // at the outermost level (backtracking 0) and in the default recovery mode.
    	    if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.RecognizerDefault)
            {
    	        synpredHelper.Clear(backtracking);
    	    }
        }
        return value;
        
        
    }



    /// <summary>
    /// Parses an array suffix on a type and records its dimensions through AddTypeProperty. Either
    /// KW_ARRAY followed by a bracketed integer, or one or more bracket groups, each parsed by
    /// arraySize, which records its own dimension. Nothing is returned; syntax errors go to
    /// ProcessSyntaxError or the catch block.
    /// </summary>
    public void arrayDefinition() {
        
        // Set only by the KW_ARRAY form; in the bracket-list form it is still null when passed to
        // AddTypeProperty at the end.
        IToken len = null;

        
        try {
          int alt850 = 2;
          int LA850_0 = input.LA(1);
          
          	EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1298, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

          // 152 selects the KW_ARRAY form and 114 ('[') the bracket-list form; any other token is
          // reported as a syntax error without being consumed.
          if ( (LA850_0 == 152) )
          {
              alt850 = 1;
          }
          else if ( (LA850_0 == 114) )
          {
              alt850 = 2;
          }
          else 
          {
              NoViableAltException nvae =
                  new NoViableAltException("", 848, 0, input);
                  ConfirmLookAheadTokens(-1, false);
              ProcessSyntaxError(nvae);

              return ;
          }
          switch (alt850) 
          {
              case 1 :
                // PlPgSql.g:17:9: KW_ARRAY '[' len= IntegerDecimalNumber ']'
                  {
                  	Match(input,152,FOLLOW_152_in_arrayDefinition22975,PHRASE_FOLLOW_152_in_arrayDefinition22975); 
                  	if (failed) 
                  		return ;
                  	// WS and NoWS, like every action here, run only when backtracking is 0, so a
                  	// speculative pass leaves no such calls behind; WS follows KW_ARRAY, and NoWS
                  	// follows '[' and the number.
                  	if (backtracking == 0)
                  	{
                  	   	WS((string)null); 
                  	}
                  	Match(input,114,FOLLOW_114_in_arrayDefinition22979,PHRASE_FOLLOW_114_in_arrayDefinition22979); 
                  	if (failed) 
                  		return ;
                  	if (backtracking == 0)
                  	{
                  	   	NoWS(); 
                  	}
                  	// len is read from LT(1) before Match consumes it, so it refers to the number
                  	// token itself; token type 9 is IntegerDecimalNumber, as the grammar comment
                  	// above shows.
                  	len=(IToken)input.LT(1);
                  	Match(input,9,FOLLOW_IntegerDecimalNumber_in_arrayDefinition22987,PHRASE_FOLLOW_IntegerDecimalNumber_in_arrayDefinition22987); 
                  	if (failed) 
                  		return ;
                  	if (backtracking == 0)
                  	{
                  	   	NoWS(); 
                  	}
                  	Match(input,115,FOLLOW_115_in_arrayDefinition22991,PHRASE_FOLLOW_115_in_arrayDefinition22991); 
                  	if (failed) 
                  		return ;

                  }
                  break;
              case 2 :
                // PlPgSql.g:19:9: ( arraySize )+
                  {
                  	// Counts bracket groups parsed; the loop ends at the first token that is not
                  	// '[' once at least one group exists.
                  	int cnt849 = 0;
                  	while (true) 
                  	{
                  	    int alt849 = 2;
                  	    int LA849_0 = input.LA(1);
                  	    
                  	    	EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1299, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

                  	    // Each pass looks at one token, and only '[' (114) starts another
                  	    // arraySize, so input such as [3][] runs the loop body twice and then
                  	    // stops.
                  	    if ( (LA849_0 == 114) )
                  	    {
                  	        alt849 = 1;
                  	    }
                  	    else if (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.RecognizerDefault) 
                  	    ConfirmLookAheadTokens(-1, true);

                  	    if (alt849 == 1) 
                  		{
                  			    PushFollow(FOLLOW_arraySize_in_arrayDefinition22996);
                  			    arraySize();
                  			    EmanateFollowTokens(-1, FOLLOW_arraySize_in_arrayDefinition22996, PHRASE_FOLLOW_arraySize_in_arrayDefinition22996);
                  			    followingStackPointer_--;
                  			    if (failed) 
                  			    	return ;
                  		}
                  		else
                  		{
                  			    // With no group parsed yet, a speculative pass only sets failed,
                  			    // while a normal pass reports an EarlyExitException through
                  			    // ProcessSyntaxError and returns.
                  			    if ( cnt849 >= 1 ) break;
                  			    if (backtracking > 0) {failed = true; return ;}
                  		        EarlyExitException eee =
                  		            new EarlyExitException(847, input);
                  		    ProcessSyntaxError(eee);

                  		        return ;
                  	    }
                  	    cnt849++;
                  	}

                  }
                  break;
          
          }
 
          	if (backtracking == 0)
          	{
          	    // Runs after either form: for ARRAY[4] it passes the token holding 4, and for the
          	    // bracket-list form it passes the null len, the dimensions having already been
          	    // added once per arraySize call.
          	    AddTypeProperty(DataTypeModelProperty.Dimensions, len);
          	}
          
        }
        

          
        catch (RecognitionException re) 
        {
          ReportError(re);
          Recover(input,re);
        }
        finally 
    	{
    	    if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.RecognizerDefault)
            {
    	        synpredHelper.Clear(backtracking);
    	    }
        }
        return ;
        
    }

    /// <summary>
    /// Parses one bracket group, '[' then an optional integer then ']', and records its size as a
    /// Dimensions type property. arrayDefinition calls it once per group, so the properties are
    /// added in source order.
    /// </summary>
    public void arraySize() {
        
        // Stays null for an empty group, which the final step turns into "0".
        IToken len = null;

        
        try {
          	Match(input,114,FOLLOW_114_in_arraySize23014,PHRASE_FOLLOW_114_in_arraySize23014); 
          	if (failed) 
          		return ;
          	if (backtracking == 0)
          	{
          	   	// NoWS is called right after '[' here and again before ']' below, both only when
          	   	// not backtracking.
          	   	NoWS(); 
          	}
          	// PlPgSql.g:24:10: ( IntegerDecimalNumber )?
          	int alt851 = 2;
          	int LA851_0 = input.LA(1);
          	
          	  	EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1300, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

          	// Only token 9 (IntegerDecimalNumber) is taken as a size; any other token leaves len
          	// null and, in the default recovery mode, confirms the lookahead before ']' is
          	// expected.
          	if ( (LA851_0 == 9) )
          	{
          	    alt851 = 1;
          	}
          	else if (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.RecognizerDefault) 
          	ConfirmLookAheadTokens(-1, true);
          	switch (alt851) 
          	{
          	    case 1 :
          	        // PlPgSql.g:24:11: len= IntegerDecimalNumber
          	        {
          	        	len=(IToken)input.LT(1);
          	        	Match(input,9,FOLLOW_IntegerDecimalNumber_in_arraySize23022,PHRASE_FOLLOW_IntegerDecimalNumber_in_arraySize23022); 
          	        	if (failed) 
          	        		return ;
          	        }
          	        break;
          	
          	}

          	if (backtracking == 0)
          	{
          	   	NoWS(); 
          	}
          	// If ']' does not follow, failed makes the method return before any dimension is
          	// recorded.
          	Match(input,115,FOLLOW_115_in_arraySize23027,PHRASE_FOLLOW_115_in_arraySize23027); 
          	if (failed) 
          		return ;
          	if (backtracking == 0)
          	{
          	  	
          	  	// Example: [10] records "10", while [] records "0" because len is null and the
          	  	// null-coalescing fallback applies. The text is passed as a string here, whereas
          	  	// arrayDefinition passes the token itself.
          	  	AddTypeProperty(DataTypeModelProperty.Dimensions, (len != null ? len.Text : null) ?? "0");
          	  
          	}
          
        }
        

          
        catch (RecognitionException ex) 
        {
          ReportError(ex);
          Recover(input,ex);
        }
        finally 
    	{
    	    if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.RecognizerDefault)
            {
    	        synpredHelper.Clear(backtracking);
    	    }
        }
        return ;
        
        
    }



    /// <summary>
    /// Matches one token from the set 611 or 876 and returns its text; the result is null on a
    /// mismatch or while backtracking.
    /// </summary>
    public string arrayTypes() {
        string value = null;
        
        try {
          	// The set is tested by hand: on a match EmanateFollowTokens is called with count 1,
          	// NextToken consumes the token with CHECK_ARRAY_1301, and errorRecovery and failed are
          	// both reset.
          	if ( input.LA(1) == 611 || input.LA(1) == 876 ) 
          	{
          	    EmanateFollowTokens(1, FOLLOW_set_in_arrayTypes0, PHRASE_FOLLOW_set_in_arrayTypes0);
          	    	NextToken(CHECK_ARRAY_1301);
          	    errorRecovery = false;failed = false;
          	}
          	else 
          	{
          	    // A mismatch is reported through ProcessSyntaxError rather than thrown, and
          	    // nothing is consumed.
          	    MismatchedSetException mse = new MismatchedSetException(null, input);
          	    ProcessSyntaxError(mse);
          
          	    return value;
          	}

          	if (backtracking == 0)
          	{
          	  	// TT is called after the token was consumed, so offset -1 refers to the token just
          	  	// matched.
          	  	value = TT(-1);
          	}
          
        }
        

          
        catch (RecognitionException e) 
        {
          ReportError(e);
          Recover(input,e);
        }
        finally 
    	{
    	    if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.RecognizerDefault)
            {
    	        synpredHelper.Clear(backtracking);
    	    }
        }
        return value;
        
        
    }



    /// <summary>
    /// Parses a numeric type name given as one token, or as token 404 followed by token 1027, and
    /// returns its text. One token of lookahead picks among ten alternatives; only the two-token
    /// form keeps its tokens in locals, so that both words can be joined.
    /// </summary>
    public string numericTypes() {
        string value = null;
        
        // sign and time are set only in alternative 6, and sign being non-null is what marks that
        // form in the final step.
        IToken sign = null;
        IToken time = null;

        
        try {
          // alt853 starts at MonetaryValue, and token 1188 sets it to MonetaryValue again; the
          // switch below matches token 1188 under case 10.
          int alt853 = MonetaryValue;
          
          	// Passes CHECK_ARRAY_1302 and PHRASE_ARRAY_461 at this decision unless
          	// suppressEmanateTokens is set.
          	EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1302, true, suppressEmanateTokens ? null : PHRASE_ARRAY_461);
          switch (input.LA(1)) {
          case 610:
            {
            alt853 = 1;
            }
            break;
          case 612:
            {
            alt853 = 2;
            }
            break;
          case 614:
            {
            alt853 = 3;
            }
            break;
          case 502:
            {
            alt853 = 4;
            }
            break;
          case 503:
            {
            alt853 = 5;
            }
            break;
          case 404:
            {
            alt853 = 6;
            }
            break;
          case 874:
            {
            alt853 = 7;
            }
            break;
          case 1160:
            {
            alt853 = 8;
            }
            break;
          case 203:
            {
            alt853 = 9;
            }
            break;
          case 1188:
            {
            alt853 = MonetaryValue;
            }
            break;
          
            default:
          	  // An unexpected first token is reported as a NoViableAltException and the method
          	  // returns null without consuming anything.
          	  NoViableAltException nvae =
          	      new NoViableAltException("", 850, 0, input);
          	      ConfirmLookAheadTokens(-1, false);
          	  ProcessSyntaxError(nvae);
              return value;
          }
 
          switch (alt853) 
          {
              case 1 :
                  {
                  	Match(input,610,FOLLOW_610_in_numericTypes23074,PHRASE_FOLLOW_610_in_numericTypes23074); 
                  	if (failed) 
                  		return value;

                  }
                  break;
              case 2 :
                  {
                  	Match(input,612,FOLLOW_612_in_numericTypes23079,PHRASE_FOLLOW_612_in_numericTypes23079); 
                  	if (failed) 
                  		return value;

                  }
                  break;
              case 3 :
                  {
                  	Match(input,614,FOLLOW_614_in_numericTypes23084,PHRASE_FOLLOW_614_in_numericTypes23084); 
                  	if (failed) 
                  		return value;

                  }
                  break;
              case 4 :
                  {
                  	Match(input,502,FOLLOW_502_in_numericTypes23089,PHRASE_FOLLOW_502_in_numericTypes23089); 
                  	if (failed) 
                  		return value;

                  }
                  break;
              case 5 :
                  {
                  	Match(input,503,FOLLOW_503_in_numericTypes23094,PHRASE_FOLLOW_503_in_numericTypes23094); 
                  	if (failed) 
                  		return value;

                  }
                  break;
              case 6 :
                  {
                  	// Both tokens are captured from LT(1) before their Match calls; if 1027 does
                  	// not follow 404, failed ends the method with null.
                  	sign=(IToken)input.LT(1);
                  	Match(input,404,FOLLOW_404_in_numericTypes23103,PHRASE_FOLLOW_404_in_numericTypes23103); 
                  	if (failed) 
                  		return value;
                  	time=(IToken)input.LT(1);
                  	Match(input,1027,FOLLOW_1027_in_numericTypes23109,PHRASE_FOLLOW_1027_in_numericTypes23109); 
                  	if (failed) 
                  		return value;

                  }
                  break;
              case 7 :
                  {
                  	Match(input,874,FOLLOW_874_in_numericTypes23114,PHRASE_FOLLOW_874_in_numericTypes23114); 
                  	if (failed) 
                  		return value;

                  }
                  break;
              case 8 :
                  {
                  	Match(input,1160,FOLLOW_1160_in_numericTypes23119,PHRASE_FOLLOW_1160_in_numericTypes23119); 
                  	if (failed) 
                  		return value;

                  }
                  break;
              case 9 :
                  {
                  	Match(input,203,FOLLOW_203_in_numericTypes23124,PHRASE_FOLLOW_203_in_numericTypes23124); 
                  	if (failed) 
                  		return value;

                  }
                  break;
              case 10 :
                  {
                  	Match(input,1188,FOLLOW_1188_in_numericTypes23129,PHRASE_FOLLOW_1188_in_numericTypes23129); 
                  	if (failed) 
                  		return value;

                  }
                  break;
          
          }
 
          	if (backtracking == 0)
          	{
          	  	// Example: for the pair 404 1027, value is SqlParser.Join with a space separator
          	  	// over both tokens; for any single-token form sign is null and TT(-1) gives the
          	  	// one token just consumed.
          	  	value = (sign != null)
          	  	    ? SqlParser.Join(" ", sign, time)
          	  	    : TT(-1);
          	}
          
        }
        

          
        catch (RecognitionException ex) 
        {
          // A RecognitionException thrown by Match is reported and recovered here; value stays
          // null because it is assigned only after the switch.
          ReportError(ex);
          Recover(input,ex);
        }
        finally 
    	{
    	    if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.RecognizerDefault)
            {
    	        synpredHelper.Clear(backtracking);
    	    }
        }
        return value;
        
        
    }



    /// <summary>
    /// Parses a reserved numeric type name and returns its word. Five alternatives are single
    /// tokens; the sixth accepts 367, 501 or 863 followed by an optional typeSize.
    /// builtInTypesReserved calls this rule for the same eight leading tokens.
    /// </summary>
    public string numericTypesReserved() {
        string value = null;
        
        // Set only in alternative 6, so the final step can return the type word instead of the
        // last token consumed by typeSize.
        IToken wordName = null;

        
        try {
          int alt858 = 6;
          
          	// CHECK_ARRAY_1303 passed here holds exactly the eight tokens this switch accepts.
          	EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1303, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
          switch (input.LA(1)) {
          case 202:
            {
            alt858 = 1;
            }
            break;
          case 609:
            {
            alt858 = 2;
            }
            break;
          case 616:
            {
            alt858 = 3;
            }
            break;
          case 1065:
            {
            alt858 = 4;
            }
            break;
          case 1187:
            {
            alt858 = 5;
            }
            break;
          case 367:
          case 501:
          case 863:
            {
            alt858 = 6;
            }
            break;
          
            default:
          	  // Any other token is reported as a NoViableAltException without consuming input, and
          	  // the method returns null.
          	  NoViableAltException nvae =
          	      new NoViableAltException("", 852, 0, input);
          	      ConfirmLookAheadTokens(-1, false);
          	  ProcessSyntaxError(nvae);
              return value;
          }
 
          switch (alt858) 
          {
              case 1 :
                  {
                  	Match(input,202,FOLLOW_202_in_numericTypesReserved23150,PHRASE_FOLLOW_202_in_numericTypesReserved23150); 
                  	if (failed) 
                  		return value;

                  }
                  break;
              case 2 :
                  {
                  	Match(input,609,FOLLOW_609_in_numericTypesReserved23155,PHRASE_FOLLOW_609_in_numericTypesReserved23155); 
                  	if (failed) 
                  		return value;

                  }
                  break;
              case 3 :
                  {
                  	Match(input,616,FOLLOW_616_in_numericTypesReserved23160,PHRASE_FOLLOW_616_in_numericTypesReserved23160); 
                  	if (failed) 
                  		return value;

                  }
                  break;
              case 4 :
                  {
                  	Match(input,1065,FOLLOW_1065_in_numericTypesReserved23165,PHRASE_FOLLOW_1065_in_numericTypesReserved23165); 
                  	if (failed) 
                  		return value;

                  }
                  break;
              case 5 :
                  {
                  	Match(input,1187,FOLLOW_1187_in_numericTypesReserved23170,PHRASE_FOLLOW_1187_in_numericTypesReserved23170); 
                  	if (failed) 
                  		return value;

                  }
                  break;
              case 6 :
                  {
                  	// wordName is taken from LT(1) before the set check, so it is assigned even if
                  	// the check then fails and the method returns null.
                  	wordName=(IToken)input.LT(1);
                  	// The three-token set is matched by hand: EmanateFollowTokens with count 1,
                  	// NextToken with CHECK_ARRAY_1304, then errorRecovery and failed are reset.
                  	if ( input.LA(1) == 367 || input.LA(1) == 501 || input.LA(1) == 863 ) 
                  	{
                  	    EmanateFollowTokens(1, FOLLOW_set_in_numericTypesReserved23179, PHRASE_FOLLOW_set_in_numericTypesReserved23179);
                  	    	NextToken(CHECK_ARRAY_1304);
                  	    errorRecovery = false;failed = false;
                  	}
                  	else 
                  	{
                  	    MismatchedSetException mse = new MismatchedSetException(null, input);
                  	    ProcessSyntaxError(mse);
                  
                  	    return value;
                  	}
                  	// ( typeSize )?
                  	int alt857 = 2;
                  	int LA857_0 = input.LA(1);
                  	
                  	  	EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1305, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

                  	// typeSize is entered only when the next token is 73; otherwise, in the
                  	// default recovery mode, the lookahead is confirmed and the word alone forms
                  	// the type.
                  	if ( (LA857_0 == 73) )
                  	{
                  	    alt857 = 1;
                  	}
                  	else if (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.RecognizerDefault) 
                  	ConfirmLookAheadTokens(-1, true);
                  	switch (alt857) 
                  	{
                  	    case 1 :
                  	        {
                  	        	PushFollow(FOLLOW_typeSize_in_numericTypesReserved23191);
                  	        	// The return value of typeSize is discarded, so any size it parses
                  	        	// is not part of the returned text.
                  	        	typeSize();
                  	        	EmanateFollowTokens(-1, FOLLOW_typeSize_in_numericTypesReserved23191, PHRASE_FOLLOW_typeSize_in_numericTypesReserved23191);
                  	        	followingStackPointer_--;
                  	        	if (failed) 
                  	        		return value;
                  	        }
                  	        break;
                  	
                  	}

                  }
                  break;
          
          }
 
          	if (backtracking == 0)
          	{
          	  	
          		// Example: a 501 token followed by a typeSize returns the text of the 501 token
          		// through wordName, because LT(-1) would now be the last token of typeSize; in
          		// alternatives 1 to 5 wordName is null and LT(-1) is the single matched token.
          		value = (wordName ?? input.LT(-1)).Text;
          	  
          	}
          
        }
        

          
        catch (RecognitionException re) 
        {
          // Recognition errors thrown while matching are reported and recovered here; value is
          // then still null, since it is set only after the switch completes.
          ReportError(re);
          Recover(input,re);
        }
        finally 
    	{
    	    if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.RecognizerDefault)
            {
    	        synpredHelper.Clear(backtracking);
    	    }
        }
        return value;
        
    }


 


}
}
