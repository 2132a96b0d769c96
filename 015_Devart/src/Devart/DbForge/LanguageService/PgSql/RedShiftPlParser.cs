/*
 * Parses several statement rules as a recursive-descent parser on the ANTLR 3 runtime: a start
 * rule with an optional keyword and an optional list of transaction modes, plus a procedure call,
 * a cursor close and a comment statement. The mode and isolation-level rules sit beneath the start
 * rule. Where a rule has a choice, it decides from one token of lookahead (input.LA(1)), consumes
 * tokens through Match or NextToken, and calls sub-rules between PushFollow and a decrement of
 * followingStackPointer_. At each decision and after each sub-rule it calls EmanateFollowTokens
 * with a static CHECK_ARRAY_n list or FOLLOW_ BitSet and a matching PHRASE_ array, and null
 * replaces the decision arrays when suppressEmanateTokens is set. Statement rules open a node with
 * CreateNode before their try block and close it in finally, while the shared flags failed,
 * errorRecovery and backtracking steer the early returns and the cleanup.
 */
namespace Devart.DbForge.LanguageService.PgSql
{
	using System;
	using Devart.DbForge.LanguageService;
	using Devart.DbForge.SqlComplete;
	using Antlr.Runtime;

	public partial class RedShiftPlParser : PgSqlParserBase
		#line 1 "GeneratedParserUserCodeSection.cs"
		#line 7 "PgSqlParser.g"

		#line 14 "RedShiftPlParser.cs"
{
		#line default
    #region Static data
	#region CHECK_ARRAY
    #region CHECK_ARRAY_33
    /// <summary>
    /// Emanate tokens array CHECK_ARRAY_33.
    /// </summary>
    public static readonly int[] CHECK_ARRAY_33 = new int[]{200, 151, 228, 1733, 1295, 1296, 1406};
    #endregion
    #region CHECK_ARRAY_34
    /// <summary>
    /// Emanate tokens array CHECK_ARRAY_34.
    /// </summary>
    public static readonly int[] CHECK_ARRAY_34 = new int[]{200, 151, 228, 1733};
    #endregion
    #region CHECK_ARRAY_35
    /// <summary>
    /// Emanate tokens array CHECK_ARRAY_35.
    /// </summary>
    public static readonly int[] CHECK_ARRAY_35 = new int[]{11, 15, 35, 65, 231, 239, 246, 253, 274, 304, 306, 372, 491, 524, 623, 684, 696, 704, 705, 743, 770, 845, 858, 954, 1000, 1010, 1016, 1021, 1022, 1040, 1049, 1062, 1071, 1105, 1137, 1162, 1197, 1212, 1239, 1290, 1314, 1322, 1331, 1339, 1383, 1413, 1438, 1443, 1446, 1447, 1455, 1458, 1460, 1516, 1519, 1751, 1784};
    #endregion
    #region CHECK_ARRAY_36
    /// <summary>
    /// Emanate tokens array CHECK_ARRAY_36.
    /// </summary>
    public static readonly int[] CHECK_ARRAY_36 = new int[]{77};
    #endregion
    #region CHECK_ARRAY_37
    /// <summary>
    /// Emanate tokens array CHECK_ARRAY_37.
    /// </summary>
    public static readonly int[] CHECK_ARRAY_37 = new int[]{45, 229};
    #endregion
    #region CHECK_ARRAY_38
    /// <summary>
    /// Emanate tokens array CHECK_ARRAY_38.
    /// </summary>
    public static readonly int[] CHECK_ARRAY_38 = new int[]{45, 229};
    #endregion
    #region CHECK_ARRAY_39
    /// <summary>
    /// Emanate tokens array CHECK_ARRAY_39.
    /// </summary>
    public static readonly int[] CHECK_ARRAY_39 = new int[]{11, 372, 419, 427, 647, 845, 1216};
    #endregion
    #region CHECK_ARRAY_40
    /// <summary>
    /// Emanate tokens array CHECK_ARRAY_40.
    /// </summary>
    public static readonly int[] CHECK_ARRAY_40 = new int[]{350, 628, 629, 724, 725, 727, 819, 907, 946, 947, 956, 1062, 1104, 1107, 1108, 1130, 1148, 1157, 1162, 1197, 1206, 1322, 1493, 1550, 1600, 1601, 1602, 1621, 1756, 1809, 1900, 1918};
    #endregion
    #region CHECK_ARRAY_41
    /// <summary>
    /// Emanate tokens array CHECK_ARRAY_41.
    /// </summary>
    public static readonly int[] CHECK_ARRAY_41 = new int[]{350, 659, 843, 874, 892, 893, 1062, 1108, 1135, 1401, 1422, 1424, 1428, 1439, 1470, 1519, 1915};
    #endregion
    #endregion
    #region PHRASE_ARRAY
    #region PHRASE_ARRAY_EMPTY
    /// <summary>
    /// Array of syntax phrases EMPTY.
    /// </summary>
    public static readonly int[][] PHRASE_ARRAY_EMPTY = new int[][]{};
    #endregion
    #region PHRASE_ARRAY_22
    /// <summary>
    /// Array of syntax phrases 22.
    /// </summary>
    public static readonly int[][] PHRASE_ARRAY_22 = new int[][]{new int[]{135074}, new int[]{135061, 65, 1295}, new int[]{135061, 65, 1406}};
    #endregion
    #region PHRASE_ARRAY_23
    /// <summary>
    /// Array of syntax phrases 23.
    /// </summary>
    public static readonly int[][] PHRASE_ARRAY_23 = new int[][]{new int[]{135074}, new int[]{135002}, new int[]{135003}, new int[]{135004}, new int[]{135005}, new int[]{135061, 65, 1062}};
    #endregion
    #region PHRASE_ARRAY_24
    /// <summary>
    /// Array of syntax phrases 24.
    /// </summary>
    public static readonly int[][] PHRASE_ARRAY_24 = new int[][]{new int[]{135002}, new int[]{135062, 65, 1062}, new int[]{135003}, new int[]{135004}, new int[]{135005}};
    #endregion
    #region PHRASE_ARRAY_25
    /// <summary>
    /// Array of syntax phrases 25.
    /// </summary>
    public static readonly int[][] PHRASE_ARRAY_25 = new int[][]{new int[]{135074}, new int[]{135003}, new int[]{135004}, new int[]{135005}, new int[]{135061, 65, 845}};
    #endregion
    #region PHRASE_ARRAY_26
    /// <summary>
    /// Array of syntax phrases 26.
    /// </summary>
    public static readonly int[][] PHRASE_ARRAY_26 = new int[][]{new int[]{135074}, new int[]{135062, 65, 1062, 236, 350, 659, 843, 874, 892, 893, 1062, 1108, 1135, 1401, 1422, 1424, 1428, 1439, 1470, 1519, 1915}, new int[]{135061, 65, 1106}, new int[]{135061, 65, 1162}};
    #endregion
    #region PHRASE_FOLLOW_200_in_beginStatement1075
    /// <summary>
    /// Follow phrases 200_in_beginStatement1075.
    /// </summary>
    public static readonly int[][] PHRASE_FOLLOW_200_in_beginStatement1075 = new int[][]{new int[]{131163, 2, 200, 1}};
    #endregion
    #region PHRASE_FOLLOW_set_in_beginStatement1077
    /// <summary>
    /// Follow phrases set_in_beginStatement1077.
    /// </summary>
    public static readonly int[][] PHRASE_FOLLOW_set_in_beginStatement1077 = new int[][]{new int[]{131165, 2, 151, 1, 472, 147456, 0, 1, 963, 356, 396}, new int[]{131165, 2, 151, 1, 1, 470, 356}};
    #endregion
    #region PHRASE_FOLLOW_transactionModes_in_beginStatement1086
    /// <summary>
    /// Follow phrases transactionModes_in_beginStatement1086.
    /// </summary>
    public static readonly int[][] PHRASE_FOLLOW_transactionModes_in_beginStatement1086 = new int[][]{new int[]{131163, 2, 200, 3}};
    #endregion
    #region PHRASE_FOLLOW_transactionMode_in_transactionModes1103
    /// <summary>
    /// Follow phrases transactionMode_in_transactionModes1103.
    /// </summary>
    public static readonly int[][] PHRASE_FOLLOW_transactionMode_in_transactionModes1103 = new int[][]{new int[]{135066, 77}};
    #endregion
    #region PHRASE_FOLLOW_77_in_transactionModes1106
    /// <summary>
    /// Follow phrases 77_in_transactionModes1106.
    /// </summary>
    public static readonly int[][] PHRASE_FOLLOW_77_in_transactionModes1106 = new int[][]{new int[]{131164, 2, 45, 1, 471, 479, 1040, 1062, 1071}, new int[]{131164, 2, 45, 1, 471, 479, 751}, new int[]{131164, 2, 229, 1, 471, 479, 1040, 1062}, new int[]{131164, 2, 229, 1, 471, 479, 751}};
    #endregion
    #region PHRASE_FOLLOW_transactionMode_in_transactionModes1108
    /// <summary>
    /// Follow phrases transactionMode_in_transactionModes1108.
    /// </summary>
    public static readonly int[][] PHRASE_FOLLOW_transactionMode_in_transactionModes1108 = new int[][]{new int[]{135066, 77}, new int[]{135066, 305}};
    #endregion
    #region PHRASE_FOLLOW_691_in_transactionMode1121
    /// <summary>
    /// Follow phrases 691_in_transactionMode1121.
    /// </summary>
    public static readonly int[][] PHRASE_FOLLOW_691_in_transactionMode1121 = new int[][]{new int[]{131164, 2, 229, 3}};
    #endregion
    #region PHRASE_FOLLOW_752_in_transactionMode1123
    /// <summary>
    /// Follow phrases 752_in_transactionMode1123.
    /// </summary>
    public static readonly int[][] PHRASE_FOLLOW_752_in_transactionMode1123 = new int[][]{new int[]{131164, 2, 350, 3, 1062, 3}};
    #endregion
    #region PHRASE_FOLLOW_isolationLevel_in_transactionMode1125
    /// <summary>
    /// Follow phrases isolationLevel_in_transactionMode1125.
    /// </summary>
    public static readonly int[][] PHRASE_FOLLOW_isolationLevel_in_transactionMode1125 = new int[][]{new int[]{135066, 77}, new int[]{135066, 305}};
    #endregion
    #region PHRASE_FOLLOW_1062_in_transactionMode1130
    /// <summary>
    /// Follow phrases 1062_in_transactionMode1130.
    /// </summary>
    public static readonly int[][] PHRASE_FOLLOW_1062_in_transactionMode1130 = new int[][]{new int[]{131163, 2, 305, 3}};
    #endregion
    #region PHRASE_FOLLOW_set_in_transactionMode1132
    /// <summary>
    /// Follow phrases set_in_transactionMode1132.
    /// </summary>
    public static readonly int[][] PHRASE_FOLLOW_set_in_transactionMode1132 = new int[][]{new int[]{135066, 77}, new int[]{135066, 305}};
    #endregion
    #region PHRASE_FOLLOW_845_in_transactionMode1143
    /// <summary>
    /// Follow phrases 845_in_transactionMode1143.
    /// </summary>
    public static readonly int[][] PHRASE_FOLLOW_845_in_transactionMode1143 = new int[][]{new int[]{131163, 2, 372, 3}};
    #endregion
    #region PHRASE_FOLLOW_372_in_transactionMode1146
    /// <summary>
    /// Follow phrases 372_in_transactionMode1146.
    /// </summary>
    public static readonly int[][] PHRASE_FOLLOW_372_in_transactionMode1146 = new int[][]{new int[]{131164, 2, 458, 3}, new int[]{131164, 2, 1108, 3}};
    #endregion
    #region PHRASE_FOLLOW_1162_in_isolationLevel1157
    /// <summary>
    /// Follow phrases 1162_in_isolationLevel1157.
    /// </summary>
    public static readonly int[][] PHRASE_FOLLOW_1162_in_isolationLevel1157 = new int[][]{new int[]{131163, 2, 1062, 3}};
    #endregion
    #region PHRASE_FOLLOW_1106_in_isolationLevel1162
    /// <summary>
    /// Follow phrases 1106_in_isolationLevel1162.
    /// </summary>
    public static readonly int[][] PHRASE_FOLLOW_1106_in_isolationLevel1162 = new int[][]{new int[]{131163, 2, 874, 3}};
    #endregion
    #region PHRASE_FOLLOW_1062_in_isolationLevel1164
    /// <summary>
    /// Follow phrases 1062_in_isolationLevel1164.
    /// </summary>
    public static readonly int[][] PHRASE_FOLLOW_1062_in_isolationLevel1164 = new int[][]{new int[]{131163, 2, 350, 3, 1062, 3}};
    #endregion
    #region PHRASE_FOLLOW_1062_in_isolationLevel1169
    /// <summary>
    /// Follow phrases 1062_in_isolationLevel1169.
    /// </summary>
    public static readonly int[][] PHRASE_FOLLOW_1062_in_isolationLevel1169 = new int[][]{new int[]{131164, 2, 892, 3}};
    #endregion
    #region PHRASE_FOLLOW_set_in_isolationLevel1171
    /// <summary>
    /// Follow phrases set_in_isolationLevel1171.
    /// </summary>
    public static readonly int[][] PHRASE_FOLLOW_set_in_isolationLevel1171 = new int[][]{new int[]{135066, 77}, new int[]{135066, 305}, new int[]{147458, 0, 47, 2, 350, 2, 4, 0, 8, 1147, 4, 1, 492, 2, 350, 3, 189, 1043, 2, 350, 3, 914, 992, 296, 892, 893}, new int[]{147464, 0, 50, 2, 350, 2, 4, 0, 8, 1147, 2, 1147, 2, 350, 3, 355, 379, 3, 2, 350, 3, 892, 893, 4, 0, 201, 781, 3, 348, 4, 1, 438, 886, 2, 350, 3, 355, 379, 3, 892, 893, 3, 289, 4, 1, 32, 258, 2, 350, 3, 347, 2, 350, 3, 348, 4, 1, 22, 358, 136, 1147, 4, 1, 132, 601, 1107, 973, 1147, 4, 1, 265, 793, 1106, 452, 1363, 4, 1, 288, 915, 1162, 1401, 1422, 4, 1, 1108, 1147, 4, 1, 1108, 65, 350, 2, 350, 3, 892, 893, 2, 1062, 189, 1043, 2, 350, 3, 914, 992, 296, 892, 893}, new int[]{131163, 2, 155, 1, 1108, 1147}, new int[]{131164, 2, 211, 1, 1043, 2, 350, 2, 4, 0, 8, 1147}, new int[]{131164, 2, 509, 1, 1043, 2, 350, 2, 4, 0, 8, 1147}, new int[]{131164, 2, 782, 1, 1043, 2, 350, 2, 4, 0, 8, 1147}, new int[]{131163, 2, 782, 1, 1108, 1147}, new int[]{131164, 2, 817, 1, 1043, 2, 350, 2, 4, 0, 8, 1147}, new int[]{131164, 2, 914, 1, 1147}, new int[]{131164, 2, 1025, 1, 1043, 2, 350, 2, 4, 0, 8, 1147}, new int[]{131164, 2, 1108, 1, 1147}, new int[]{131163, 2, 1108, 1, 1147}, new int[]{131164, 2, 1108, 1, 65, 350, 2, 350, 3, 892, 893}};
    #endregion
    #region PHRASE_FOLLOW_230_in_callStatement1194
    /// <summary>
    /// Follow phrases 230_in_callStatement1194.
    /// </summary>
    public static readonly int[][] PHRASE_FOLLOW_230_in_callStatement1194 = new int[][]{new int[]{131164, 2, 350, 3, 1060, 3}};
    #endregion
    #region PHRASE_FOLLOW_compositeName_in_callStatement1198
    /// <summary>
    /// Follow phrases compositeName_in_callStatement1198.
    /// </summary>
    public static readonly int[][] PHRASE_FOLLOW_compositeName_in_callStatement1198 = new int[][]{new int[]{135066, 892, 885, 133155, 1, 15, 2, 189, 1043, 2, 350, 3, 892, 893, 355, 379, 3, 2, 350, 3, 892, 893, 3, 348, 4, 1, 438, 886, 2, 350, 3, 355, 379, 3, 892, 893, 3, 2, 1062, 347, 2, 350, 3, 348, 4, 1, 288, 915, 1162, 1401, 1422, 3}};
    #endregion
    #region PHRASE_FOLLOW_arguments_in_callStatement1200
    /// <summary>
    /// Follow phrases arguments_in_callStatement1200.
    /// </summary>
    public static readonly int[][] PHRASE_FOLLOW_arguments_in_callStatement1200 = new int[][]{new int[]{131163, 2, 200, 1}};
    #endregion
    #region PHRASE_FOLLOW_263_in_closeStatement1222
    /// <summary>
    /// Follow phrases 263_in_closeStatement1222.
    /// </summary>
    public static readonly int[][] PHRASE_FOLLOW_263_in_closeStatement1222 = new int[][]{new int[]{135058, 15}, new int[]{131163, 2, 350, 3, 892, 893}, new int[]{131163, 2, 1135, 3}}, PHRASE_FOLLOW_Identifier_in_cursorToClose1240 = new int[][]{new int[]{131163, 2, 200, 1}};
    #endregion
    #region PHRASE_FOLLOW_cursorToClose_in_closeStatement1224
    /// <summary>
    /// Follow phrases cursorToClose_in_closeStatement1224.
    /// </summary>
    public static readonly int[][] PHRASE_FOLLOW_cursorToClose_in_closeStatement1224 = new int[][]{new int[]{131163, 2, 200, 1}};
    #endregion
    #region PHRASE_FOLLOW_274_in_commentStatement1257
    /// <summary>
    /// Follow phrases 274_in_commentStatement1257.
    /// </summary>
    public static readonly int[][] PHRASE_FOLLOW_274_in_commentStatement1257 = new int[][]{new int[]{131164, 2, 114, 1, 878, 1070}, new int[]{131164, 2, 386, 1, 878, 1070}}, PHRASE_FOLLOW_878_in_commentStatement1259 = new int[][]{new int[]{131164, 2, 157, 2, 1601, 2, 692, 2, 1918, 2, 1456, 2, 182, 2, 1585, 2, 245, 2, 35, 2, 797, 2, 163, 2, 350, 4, 909, 1474, 915, 822, 1175, 2, 350, 4, 350, 2, 898, 2, 1062, 2, 1108, 19}}, PHRASE_FOLLOW_commentTarget_in_commentStatement1261 = new int[][]{new int[]{131164, 2, 331, 2, 628, 2, 629, 2, 725, 2, 727, 2, 874, 2, 1062, 2, 1104, 2, 1107, 2, 724, 3, 350, 2, 659, 2, 1621, 2, 1197, 2, 956, 2, 946, 2, 893, 2, 947, 3, 1206, 2, 1190, 2, 843, 2, 350, 3, 1093, 1148, 2, 947, 2, 1322, 2, 819, 2, 1756, 2, 1135, 2, 1600, 2, 951, 19}}, PHRASE_FOLLOW_681_in_commentStatement1263 = new int[][]{new int[]{131163, 2, 200, 1}}, PHRASE_FOLLOW_stringConstant_in_commentStatement1265 = new int[][]{new int[]{131163, 2, 200, 1}};
    #endregion
    #endregion
    #region FOLLOW_200_in_beginStatement1075
    /// <summary>
    /// Follow 200_in_beginStatement1075.
    /// </summary>
    public static readonly BitSet FOLLOW_200_in_beginStatement1075 = new BitSet(new ulong[]{0x8UL});
    #endregion
    #region FOLLOW_set_in_beginStatement1077
    /// <summary>
    /// Follow set_in_beginStatement1077.
    /// </summary>
    public static readonly BitSet FOLLOW_set_in_beginStatement1077 = new BitSet(new ulong[]{0xd2a7c9824UL});
    #endregion
    #region FOLLOW_transactionModes_in_beginStatement1086
    /// <summary>
    /// Follow transactionModes_in_beginStatement1086.
    /// </summary>
    public static readonly BitSet FOLLOW_transactionModes_in_beginStatement1086 = new BitSet(new ulong[]{0x8UL});
    #endregion
    #region FOLLOW_transactionMode_in_transactionModes1103
    /// <summary>
    /// Follow transactionMode_in_transactionModes1103.
    /// </summary>
    public static readonly BitSet FOLLOW_transactionMode_in_transactionModes1103 = new BitSet(new ulong[]{0x2000UL});
    #endregion
    #region FOLLOW_77_in_transactionModes1106
    /// <summary>
    /// Follow 77_in_transactionModes1106.
    /// </summary>
    public static readonly BitSet FOLLOW_77_in_transactionModes1106 = new BitSet(new ulong[]{0x8000002000UL});
    #endregion
    #region FOLLOW_transactionMode_in_transactionModes1108
    /// <summary>
    /// Follow transactionMode_in_transactionModes1108.
    /// </summary>
    public static readonly BitSet FOLLOW_transactionMode_in_transactionModes1108 = new BitSet(new ulong[]{0x2000UL});
    #endregion
    #region FOLLOW_691_in_transactionMode1121
    /// <summary>
    /// Follow 691_in_transactionMode1121.
    /// </summary>
    public static readonly BitSet FOLLOW_691_in_transactionMode1121 = new BitSet(new ulong[]{0x8000000000UL});
    #endregion
    #region FOLLOW_752_in_transactionMode1123
    /// <summary>
    /// Follow 752_in_transactionMode1123.
    /// </summary>
    public static readonly BitSet FOLLOW_752_in_transactionMode1123 = new BitSet(new ulong[]{0x10000000400UL});
    #endregion
    #region FOLLOW_isolationLevel_in_transactionMode1125
    /// <summary>
    /// Follow isolationLevel_in_transactionMode1125.
    /// </summary>
    public static readonly BitSet FOLLOW_isolationLevel_in_transactionMode1125 = new BitSet(new ulong[]{0x2000UL});
    #endregion
    #region FOLLOW_1062_in_transactionMode1130
    /// <summary>
    /// Follow 1062_in_transactionMode1130.
    /// </summary>
    public static readonly BitSet FOLLOW_1062_in_transactionMode1130 = new BitSet(new ulong[]{0x8000000000UL});
    #endregion
    #region FOLLOW_set_in_transactionMode1132
    /// <summary>
    /// Follow set_in_transactionMode1132.
    /// </summary>
    public static readonly BitSet FOLLOW_set_in_transactionMode1132 = new BitSet(new ulong[]{0x2000UL});
    #endregion
    #region FOLLOW_845_in_transactionMode1143
    /// <summary>
    /// Follow 845_in_transactionMode1143.
    /// </summary>
    public static readonly BitSet FOLLOW_845_in_transactionMode1143 = new BitSet(new ulong[]{0x8000000000UL});
    #endregion
    #region FOLLOW_372_in_transactionMode1146
    /// <summary>
    /// Follow 372_in_transactionMode1146.
    /// </summary>
    public static readonly BitSet FOLLOW_372_in_transactionMode1146 = new BitSet(new ulong[]{0x400UL});
    #endregion
    #region FOLLOW_1162_in_isolationLevel1157
    /// <summary>
    /// Follow 1162_in_isolationLevel1157.
    /// </summary>
    public static readonly BitSet FOLLOW_1162_in_isolationLevel1157 = new BitSet(new ulong[]{0x8000000000UL});
    #endregion
    #region FOLLOW_1106_in_isolationLevel1162
    /// <summary>
    /// Follow 1106_in_isolationLevel1162.
    /// </summary>
    public static readonly BitSet FOLLOW_1106_in_isolationLevel1162 = new BitSet(new ulong[]{0x8000000000UL});
    #endregion
    #region FOLLOW_1062_in_isolationLevel1164
    /// <summary>
    /// Follow 1062_in_isolationLevel1164.
    /// </summary>
    public static readonly BitSet FOLLOW_1062_in_isolationLevel1164 = new BitSet(new ulong[]{0x10000000400UL});
    #endregion
    #region FOLLOW_1062_in_isolationLevel1169
    /// <summary>
    /// Follow 1062_in_isolationLevel1169.
    /// </summary>
    public static readonly BitSet FOLLOW_1062_in_isolationLevel1169 = new BitSet(new ulong[]{0x8080UL});
    #endregion
    #region FOLLOW_set_in_isolationLevel1171
    /// <summary>
    /// Follow set_in_isolationLevel1171.
    /// </summary>
    public static readonly BitSet FOLLOW_set_in_isolationLevel1171 = new BitSet(new ulong[]{0x8000UL});
    #endregion
    #region FOLLOW_230_in_callStatement1194
    /// <summary>
    /// Follow 230_in_callStatement1194.
    /// </summary>
    public static readonly BitSet FOLLOW_230_in_callStatement1194 = new BitSet(new ulong[]{0x10000000400UL});
    #endregion
    #region FOLLOW_compositeName_in_callStatement1198
    /// <summary>
    /// Follow compositeName_in_callStatement1198.
    /// </summary>
    public static readonly BitSet FOLLOW_compositeName_in_callStatement1198 = new BitSet(new ulong[]{0x8000UL});
    #endregion
    #region FOLLOW_arguments_in_callStatement1200
    /// <summary>
    /// Follow arguments_in_callStatement1200.
    /// </summary>
    public static readonly BitSet FOLLOW_arguments_in_callStatement1200 = new BitSet(new ulong[]{0x8UL});
    #endregion
    #region FOLLOW_263_in_closeStatement1222
    /// <summary>
    /// Follow 263_in_closeStatement1222.
    /// </summary>
    public static readonly BitSet FOLLOW_263_in_closeStatement1222 = new BitSet(new ulong[]{0x8000UL});
    #endregion
    #region FOLLOW_cursorToClose_in_closeStatement1224
    /// <summary>
    /// Follow cursorToClose_in_closeStatement1224.
    /// </summary>
    public static readonly BitSet FOLLOW_cursorToClose_in_closeStatement1224 = new BitSet(new ulong[]{0x8UL});
    #endregion
    #region FOLLOW_Identifier_in_cursorToClose1240
    /// <summary>
    /// Follow Identifier.
    /// </summary>
    public static readonly BitSet FOLLOW_Identifier_in_cursorToClose1240 = new BitSet(new ulong[]{0x8UL});
    #endregion
    #region FOLLOW_274_in_commentStatement1257
    /// <summary>
    /// Follow 274_in_commentStatement1257.
    /// </summary>
    public static readonly BitSet FOLLOW_274_in_commentStatement1257 = new BitSet(new ulong[]{0x10000000400UL});
    #endregion
    #region FOLLOW_878_in_commentStatement1259
    /// <summary>
    /// Follow 878_in_commentStatement1259.
    /// </summary>
    public static readonly BitSet FOLLOW_878_in_commentStatement1259 = new BitSet(new ulong[]{0x8000000000UL});
    #endregion
    #region FOLLOW_commentTarget_in_commentStatement1261
    /// <summary>
    /// Follow commentTarget_in_commentStatement1261.
    /// </summary>
    public static readonly BitSet FOLLOW_commentTarget_in_commentStatement1261 = new BitSet(new ulong[]{0x10000000400UL});
    #endregion
    #region FOLLOW_681_in_commentStatement1263
    /// <summary>
    /// Follow 681_in_commentStatement1263.
    /// </summary>
    public static readonly BitSet FOLLOW_681_in_commentStatement1263 = new BitSet(new ulong[]{0x4000000000000UL});
    #endregion
    #region FOLLOW_stringConstant_in_commentStatement1265
    /// <summary>
    /// Follow stringConstant_in_commentStatement1265.
    /// </summary>
    public static readonly BitSet FOLLOW_stringConstant_in_commentStatement1265 = new BitSet(new ulong[]{0x8UL});
    #endregion
    
	#endregion
	
    #region Rule methods
	
	// $ANTLR start "beginStatement"
	// D:\\DV\\17.0\\sandbox\\Antlr\\grammar\\PgSqlParser.g:142:1: beginStatement : 'BEGIN' ( 'TRANSACTION' | 'WORK' )? ( transactionModes )? ;
	public void beginStatement()
	{ // $ANTLR start "beginStatement"
		// Opens the statement node before the try block, so the CloseNode call in finally pairs
		// with it on every path out of the try, including each early return after a failed match.
		CreateNode((int)(GrammarTypes.SqlStatement), false, (VisibilityState)(1), new int[] {});
		// Any RecognitionException from this rule or the rules it calls is caught below, and the
		// finally block runs whether the rule completes, returns early or throws.
		try
		{ // $ANTLR start "start-beginStatement"
			#line 187 "RedShiftPlParser.cs"
			// Matches the rule's required leading token, 200. When Match sets failed, the method
			// returns at once and the finally block still closes the node.
			Match((IIntStream)input,200,FOLLOW_200_in_beginStatement1075, PHRASE_FOLLOW_200_in_beginStatement1075); if (failed) return ;
			
			// D:\\DV\\17.0\\sandbox\\Antlr\\grammar\\PgSqlParser.g:143:3: ( 'TRANSACTION' | 'WORK' )?
			int alt2 = 2;
			// One token of lookahead decides whether the optional set token is present. alt2 stays
			// at 2, which means skip, unless the switch below sets it to 1.
			int LA2_0 = input.LA(1);
			#region CheckForErrors2
			#line 143 "D:\\DV\\17.0\\sandbox\\Antlr\\grammar\\PgSqlParser.g"
			// Reports the tokens acceptable at this point, CHECK_ARRAY_33 with the phrases in
			// PHRASE_ARRAY_22, before the decision is taken. When suppressEmanateTokens is true,
			// null is passed for both lists.
			EmanateFollowTokens(-1, (suppressEmanateTokens ? null : CHECK_ARRAY_33), true, (suppressEmanateTokens ? null : PHRASE_ARRAY_22));
			switch (LA2_0)
			{
			// Token types 1295 and 1406 are the two members of the optional set. The same pair is
			// tested again inside alternative 1, so the two places must be kept in step.
			case 1295:
			case 1406:
				{
					alt2 = 1;
				}
				break;
			// Any other token means the optional part is absent, which is not an error here. In
			// standard recovery mode the lookahead is still confirmed with true as the second
			// argument, whereas the required decisions in transactionMode and isolationLevel pass
			// false.
			default:
				if (recoveryMode == SyntaxErrorRecoveryMode.StandardRecoveryMode)
					ConfirmLookAheadTokens(-1, true);
				break;
			}
			#endregion CheckForErrors2
			// alt2 is either 1 (consume the set token) or 2 (no case, fall through to the mode
			// list).
			switch (alt2)
			{
			case 1:
				#line 143 "D:\\DV\\17.0\\sandbox\\Antlr\\grammar\\PgSqlParser.g"
				{
					// Tests the lookahead against the set again before consuming it. The else
					// branch turns a token outside the set into a syntax error.
					if (input.LA(1) == 1295 || input.LA(1) == 1406)
					{
						// Emits follow information with 1 as the first argument, unlike the -1
						// used after sub-rules. NextToken then consumes the set token and receives
						// CHECK_ARRAY_34.
						EmanateFollowTokens(1, FOLLOW_set_in_beginStatement1077, PHRASE_FOLLOW_set_in_beginStatement1077);
						NextToken((CHECK_ARRAY_34));
						// Consuming the set token clears both errorRecovery and failed, so a
						// successful match here ends any error state left by earlier tokens.
						errorRecovery = false;
						failed = false;
					}
					else
					{
						// A token outside the set becomes a MismatchedSetException that goes
						// straight to ProcessSyntaxError instead of through the catch block. The
						// method then returns, and finally still closes the node.
						MismatchedSetException mse_5 = new MismatchedSetException(null, input);

						ProcessSyntaxError(mse_5);
						return ;
					}

				}
				break;
			}

			// The second optional part: the transaction mode list is entered only when the
			// lookahead can begin a transactionMode.
			int alt3 = 2;
			int LA3_0 = input.LA(1);
			#region CheckForErrors3
			#line 143 "D:\\DV\\17.0\\sandbox\\Antlr\\grammar\\PgSqlParser.g"
			// CHECK_ARRAY_35 and PHRASE_ARRAY_23 describe what may appear at this position, after
			// the optional set token or in its place.
			EmanateFollowTokens(-1, (suppressEmanateTokens ? null : CHECK_ARRAY_35), true, (suppressEmanateTokens ? null : PHRASE_ARRAY_23));
			switch (LA3_0)
			{
			// These four token types (372, 691, 845, 1062) are exactly the ones that
			// transactionMode's switch accepts. If an alternative is added there, its first token
			// must be added here as well, or the list is skipped for that token. For example,
			// LA(1) = 1062 sets alt3 = 1, and any token outside the four ends the statement.
			case 372:
			case 691:
			case 845:
			case 1062:
				{
					alt3 = 1;
				}
				break;
			// When no mode follows, beginStatement finishes after token 200 and the optional set
			// token, and the statement is still complete.
			default:
				if (recoveryMode == SyntaxErrorRecoveryMode.StandardRecoveryMode)
					ConfirmLookAheadTokens(-1, true);
				break;
			}
			#endregion CheckForErrors3
			// alt3 = 1 runs transactionModes. For alt3 = 2 there is no case, and control falls to
			// the end of the try block.
			switch (alt3)
			{
			case 1:
				#line 143 "D:\\DV\\17.0\\sandbox\\Antlr\\grammar\\PgSqlParser.g"
				{
					// PushFollow records the follow set for the sub-rule call, and decrementing
					// followingStackPointer_ afterwards pops it. The two must stay paired, and the
					// pop runs before the failed check, so the stack is balanced even on failure.
					PushFollow(FOLLOW_transactionModes_in_beginStatement1086);
					transactionModes();
					// Follow information for the position after transactionModes is emitted before
					// the follow stack is popped.
					EmanateFollowTokens(-1, FOLLOW_transactionModes_in_beginStatement1086, PHRASE_FOLLOW_transactionModes_in_beginStatement1086);

					followingStackPointer_--;
					if (failed) return ;

				}
				break;
			}

			// $ANTLR end "beginStatement"
			#line 201 "RedShiftPlParser.cs"
		}
		catch (RecognitionException re)
		{
			// A RecognitionException raised in any nested call is reported and then passed to
			// Recover with the input stream, instead of propagating to the caller.
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			// synpredHelper is cleared only when not backtracking and only in standard recovery
			// mode. During a speculative parse (backtracking greater than 0) it is left alone.
			if ( backtracking == 0 ) {
				if (recoveryMode == SyntaxErrorRecoveryMode.StandardRecoveryMode)
					synpredHelper.Clear(backtracking);
			}
			// Pairs with the CreateNode call at the top of the method and runs on every exit,
			// including returns taken after failed is set.
			CloseNode(false);
		}
		return ;
	}
	// $ANTLR end "beginStatement"
	
	// $ANTLR start "transactionModes"
	// D:\\DV\\17.0\\sandbox\\Antlr\\grammar\\PgSqlParser.g:146:1: transactionModes : transactionMode ( ',' transactionMode )* ;
	public void transactionModes()
	{ // $ANTLR start "transactionModes"
		// Unlike the statement rules, transactionModes opens no node, so its finally block has no
		// CloseNode.
		try
		{ // $ANTLR start "start-transactionModes"
			#line 239 "RedShiftPlParser.cs"
			// The first transactionMode is required. The loop below handles only the further
			// modes, each introduced by token 77.
			PushFollow(FOLLOW_transactionMode_in_transactionModes1103);
			transactionMode();
			EmanateFollowTokens(-1, FOLLOW_transactionMode_in_transactionModes1103, PHRASE_FOLLOW_transactionMode_in_transactionModes1103);

			followingStackPointer_--;
			if (failed) return ;
			// The loop never ends through its condition. It leaves through the return in the
			// default branch, because a break there would only exit the switch. For example, input
			// mode 77 mode 77 mode parses the first mode here, runs the loop body twice, and
			// returns on the third pass when the lookahead is not 77.
			do 
			{
				int alt4 = 2;
				int LA4_0 = input.LA(1);
				#region CheckForErrors4
				#line 148 "D:\\DV\\17.0\\sandbox\\Antlr\\grammar\\PgSqlParser.g"
				// CHECK_ARRAY_36 holds only 77, and PHRASE_ARRAY_EMPTY contains no phrases, so
				// only the separator is reported at this point.
				EmanateFollowTokens(-1, (suppressEmanateTokens ? null : CHECK_ARRAY_36), true, (suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY));
				// Only token 77 continues the list. Any other token leaves alt4 at 2 after the
				// optional confirmation in standard recovery mode.
				switch (LA4_0)
				{
				case 77:
					{
						alt4 = 1;
					}
					break;
				default:
					if (recoveryMode == SyntaxErrorRecoveryMode.StandardRecoveryMode)
						ConfirmLookAheadTokens(-1, true);
					break;
				}
				#endregion CheckForErrors4
				switch (alt4)
				{
				case 1:
					#line 148 "D:\\DV\\17.0\\sandbox\\Antlr\\grammar\\PgSqlParser.g"
					{
						// Separator 77 must be followed by another mode. A trailing 77 sends
						// transactionMode into its no-viable-alternative path.
						Match((IIntStream)input,77,FOLLOW_77_in_transactionModes1106, PHRASE_FOLLOW_77_in_transactionModes1106); if (failed) return ;
						PushFollow(FOLLOW_transactionMode_in_transactionModes1108);
						transactionMode();
						EmanateFollowTokens(-1, FOLLOW_transactionMode_in_transactionModes1108, PHRASE_FOLLOW_transactionMode_in_transactionModes1108);

						followingStackPointer_--;
						if (failed) return ;
					}
					break;

				default:
					{
						return ;
					}
				}
			} while (true);
		
			// $ANTLR end "transactionModes"
			#line 308 "RedShiftPlParser.cs"
		}
		catch (RecognitionException re)
		{
			// Errors thrown here are reported and recovered without closing any node, because this
			// rule never opened one.
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			// Same cleanup condition as the other rules: synpredHelper is cleared only outside
			// backtracking and in standard recovery mode.
			if ( backtracking == 0 ) {
				if (recoveryMode == SyntaxErrorRecoveryMode.StandardRecoveryMode)
					synpredHelper.Clear(backtracking);
			}
		}
		return ;
	}
	// $ANTLR end "transactionModes"
	
	// $ANTLR start "transactionMode"
	// D:\\DV\\17.0\\sandbox\\Antlr\\grammar\\PgSqlParser.g:151:1: transactionMode : ( 'ISOLATION' 'LEVEL' isolationLevel | 'READ' ( 'WRITE' | 'ONLY' ) | ( 'NOT' )? 'DEFERRABLE' );
	public void transactionMode()
	{ // $ANTLR start "transactionMode"
		try
		{ // $ANTLR start "start-transactionMode"
			// alt5 starts at 3, but every case of the switch below either assigns it or returns,
			// so the starting value is never the one used.
			int alt5 = 3;
			#line 151 "D:\\DV\\17.0\\sandbox\\Antlr\\grammar\\PgSqlParser.g"
			// Reports the expected tokens, CHECK_ARRAY_37 with PHRASE_ARRAY_24, before the
			// required choice of mode.
			EmanateFollowTokens(-1, (suppressEmanateTokens ? null : CHECK_ARRAY_37), true, (suppressEmanateTokens ? null : PHRASE_ARRAY_24));
			// LA(1) = 691 selects alternative 1, 1062 selects 2, and 372 or 845 selects 3. Any
			// other token is an error, because a mode is required here, unlike the optional parts
			// of beginStatement.
			switch ( input.LA(1) ) 
			{
			case 691:
				alt5 = 1;
				break;
			case 1062:
				alt5 = 2;
				break;
			case 372:
			case 845:
				alt5 = 3;
				break;
			default:
				// The no-viable-alternative error is handed to ProcessSyntaxError after
				// ConfirmLookAheadTokens(-1, false), and the method returns without entering any
				// alternative.
				NoViableAltException nvae_d5s0 =
					new NoViableAltException("", OraInquiryDirective, 0, input);

				ConfirmLookAheadTokens(-1, false);
				ProcessSyntaxError(nvae_d5s0);
				return ;
			}
			// Each alternative consumes its own fixed token sequence. Any failed Match returns
			// from the method, and the finally block then runs.
			switch (alt5) 
			{
			case 1:
				// D:\\DV\\17.0\\sandbox\\Antlr\\grammar\\PgSqlParser.g:152:4: 'ISOLATION' 'LEVEL' isolationLevel
				#line 152 "D:\\DV\\17.0\\sandbox\\Antlr\\grammar\\PgSqlParser.g"
				{
					// Two fixed tokens, 691 and then 752, come before isolationLevel. Each Match
					// returns on failure before the next one runs.
					Match((IIntStream)input,691,FOLLOW_691_in_transactionMode1121, PHRASE_FOLLOW_691_in_transactionMode1121); if (failed) return ;
					Match((IIntStream)input,752,FOLLOW_752_in_transactionMode1123, PHRASE_FOLLOW_752_in_transactionMode1123); if (failed) return ;
					PushFollow(FOLLOW_isolationLevel_in_transactionMode1125);
					isolationLevel();
					EmanateFollowTokens(-1, FOLLOW_isolationLevel_in_transactionMode1125, PHRASE_FOLLOW_isolationLevel_in_transactionMode1125);

					followingStackPointer_--;
					if (failed) return ;

				}
				break;
			case 2:
				// D:\\DV\\17.0\\sandbox\\Antlr\\grammar\\PgSqlParser.g:153:4: 'READ' ( 'WRITE' | 'ONLY' )
				#line 153 "D:\\DV\\17.0\\sandbox\\Antlr\\grammar\\PgSqlParser.g"
				{
					// Token 1062 must be followed by 879 or 1408. That pair is checked directly
					// rather than through a lookahead decision, so a wrong second token is
					// reported as a MismatchedSetException.
					Match((IIntStream)input,1062,FOLLOW_1062_in_transactionMode1130, PHRASE_FOLLOW_1062_in_transactionMode1130); if (failed) return ;
					if ( input.LA(1)==879||input.LA(1)==1408 ) 
					{
						// As in beginStatement, follow information is emitted with 1 before the
						// set token is consumed, and NextToken receives CHECK_ARRAY_38.
						EmanateFollowTokens(1, FOLLOW_set_in_transactionMode1132, PHRASE_FOLLOW_set_in_transactionMode1132);
						NextToken((CHECK_ARRAY_38));
						errorRecovery = false;
						failed = false;
					}
					else 
					{
						MismatchedSetException mse_12 = new MismatchedSetException(null, input);

						ProcessSyntaxError(mse_12);
						return ;
					}

				}
				break;
			case 3:
				// D:\\DV\\17.0\\sandbox\\Antlr\\grammar\\PgSqlParser.g:154:4: ( 'NOT' )? 'DEFERRABLE'
				#line 154 "D:\\DV\\17.0\\sandbox\\Antlr\\grammar\\PgSqlParser.g"
				{
					// D:\\DV\\17.0\\sandbox\\Antlr\\grammar\\PgSqlParser.g:154:4: ( 'NOT' )?
					int alt6 = 2;
					// Token 845 is optional before 372. For example, 845 then 372 gives alt6 = 1
					// and two matches, while 372 alone keeps alt6 = 2 and goes straight to the
					// final Match.
					int LA6_0 = input.LA(1);
					#region CheckForErrors6
					#line 154 "D:\\DV\\17.0\\sandbox\\Antlr\\grammar\\PgSqlParser.g"
					// CHECK_ARRAY_39 and PHRASE_ARRAY_25 report the tokens possible where the
					// optional 845 may stand.
					EmanateFollowTokens(-1, (suppressEmanateTokens ? null : CHECK_ARRAY_39), true, (suppressEmanateTokens ? null : PHRASE_ARRAY_25));
					switch (LA6_0)
					{
					case 845:
						{
							alt6 = 1;
						}
						break;
					default:
						if (recoveryMode == SyntaxErrorRecoveryMode.StandardRecoveryMode)
							ConfirmLookAheadTokens(-1, true);
						break;
					}
					#endregion CheckForErrors6
					switch (alt6)
					{
					case 1:
						#line 154 "D:\\DV\\17.0\\sandbox\\Antlr\\grammar\\PgSqlParser.g"
						{
							Match((IIntStream)input,845,FOLLOW_845_in_transactionMode1143, PHRASE_FOLLOW_845_in_transactionMode1143); if (failed) return ;
						}
						break;
					}

					// 372 is matched unconditionally, so 845 followed by anything else fails at
					// this Match.
					Match((IIntStream)input,372,FOLLOW_372_in_transactionMode1146, PHRASE_FOLLOW_372_in_transactionMode1146); if (failed) return ;
				}
				break;
			}

			// $ANTLR end "transactionMode"
			#line 398 "RedShiftPlParser.cs"
		}
		catch (RecognitionException re)
		{
			// Recovery here leaves the follow stack as it was pushed by the caller, and the caller
			// then pops it after the call returns.
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			if ( backtracking == 0 ) {
				if (recoveryMode == SyntaxErrorRecoveryMode.StandardRecoveryMode)
					synpredHelper.Clear(backtracking);
			}
		}
		return ;
	}
	// $ANTLR end "transactionMode"
	
	// $ANTLR start "isolationLevel"
	// D:\\DV\\17.0\\sandbox\\Antlr\\grammar\\PgSqlParser.g:156:1: isolationLevel : ( 'SERIALIZABLE' | 'REPEATABLE' 'READ' | 'READ' ( 'COMMITTED' | 'UNCOMMITTED' ) );
	public void isolationLevel()
	{ // $ANTLR start "isolationLevel"
		try
		{ // $ANTLR start "start-isolationLevel"
			// The switch cases are not in the order of the alternative numbers: 1106 gives
			// alternative 2, 1062 gives 3, and 1162 gives 1.
			int alt7 = 3;
			#line 156 "D:\\DV\\17.0\\sandbox\\Antlr\\grammar\\PgSqlParser.g"
			// CHECK_ARRAY_40 and PHRASE_ARRAY_26 report the tokens possible at the start of an
			// isolation level.
			EmanateFollowTokens(-1, (suppressEmanateTokens ? null : CHECK_ARRAY_40), true, (suppressEmanateTokens ? null : PHRASE_ARRAY_26));
			// nvae_d7s0 is declared before the switch and assigned only in the default case, where
			// the lookahead matches none of the three alternatives.
			Antlr.Runtime.NoViableAltException nvae_d7s0;
			switch ( input.LA(1) ) 
			{
			case 1106:
				alt7 = 2;
				break;
			case 1062:
				alt7 = 3;
				break;
			case 1162:
				alt7 = 1;
				break;
			default:
				nvae_d7s0 =
					new NoViableAltException("", OraWrapped, 0, input);

				ConfirmLookAheadTokens(-1, false);
				ProcessSyntaxError(nvae_d7s0);
				return ;
			}
			switch (alt7) 
			{
			case 1:
				// D:\\DV\\17.0\\sandbox\\Antlr\\grammar\\PgSqlParser.g:157:4: 'SERIALIZABLE'
				#line 157 "D:\\DV\\17.0\\sandbox\\Antlr\\grammar\\PgSqlParser.g"
				{
					// Alternative 1 is a single token, 1162.
					Match((IIntStream)input,1162,FOLLOW_1162_in_isolationLevel1157, PHRASE_FOLLOW_1162_in_isolationLevel1157); if (failed) return ;
				}
				break;
			case 2:
				// D:\\DV\\17.0\\sandbox\\Antlr\\grammar\\PgSqlParser.g:158:4: 'REPEATABLE' 'READ'
				#line 158 "D:\\DV\\17.0\\sandbox\\Antlr\\grammar\\PgSqlParser.g"
				{
					// Alternative 2 needs two tokens in a row, 1106 and then 1062. A missing 1062
					// fails at the second Match.
					Match((IIntStream)input,1106,FOLLOW_1106_in_isolationLevel1162, PHRASE_FOLLOW_1106_in_isolationLevel1162); if (failed) return ;
					Match((IIntStream)input,1062,FOLLOW_1062_in_isolationLevel1164, PHRASE_FOLLOW_1062_in_isolationLevel1164); if (failed) return ;
				}
				break;
			case 3:
				// D:\\DV\\17.0\\sandbox\\Antlr\\grammar\\PgSqlParser.g:159:4: 'READ' ( 'COMMITTED' | 'UNCOMMITTED' )
				#line 159 "D:\\DV\\17.0\\sandbox\\Antlr\\grammar\\PgSqlParser.g"
				{
					// 1062 both starts alternative 3 and is the second token of alternative 2. One
					// token of lookahead still suffices, because alternative 2 always begins with
					// 1106.
					Match((IIntStream)input,1062,FOLLOW_1062_in_isolationLevel1169, PHRASE_FOLLOW_1062_in_isolationLevel1169); if (failed) return ;
					// After 1062, only 278 or 1343 is accepted. NextToken consumes it and receives
					// CHECK_ARRAY_41, and any other token becomes a MismatchedSetException.
					if ( input.LA(1)==278||input.LA(1)==1343 ) 
					{
						EmanateFollowTokens(1, FOLLOW_set_in_isolationLevel1171, PHRASE_FOLLOW_set_in_isolationLevel1171);
						NextToken((CHECK_ARRAY_41));
						errorRecovery = false;
						failed = false;
					}
					else 
					{
						MismatchedSetException mse_17 = new MismatchedSetException(null, input);

						ProcessSyntaxError(mse_17);
						return ;
					}

				}
				break;
			}
		
		}
		// $ANTLR end "isolationLevel"
		#line 485 "RedShiftPlParser.cs"
		catch (RecognitionException re)
		{
			// Errors raised while matching an isolation level are reported and recovered here, and
			// control returns to transactionMode, which then pops its follow entry.
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			if ( backtracking == 0 ) {
				if (recoveryMode == SyntaxErrorRecoveryMode.StandardRecoveryMode)
					synpredHelper.Clear(backtracking);
			}
		}
		return ;
	}
	// $ANTLR end "isolationLevel"
	
	// $ANTLR start "callStatement"
	// D:\\DV\\17.0\\sandbox\\Antlr\\grammar\\PgSqlParser.g:278:1: callStatement : 'CALL' compositeName arguments ;
	public void callStatement()
	{
		// Runs before CreateNode and outside the try block, so it is called with
		// "CreateProcedureStatementSupport" on every entry, before any token is matched.
		CheckClauseSupport("CreateProcedureStatementSupport");
		// The node is opened after the support check and closed in finally, with the same pairing
		// as the other statement rules.
		CreateNode((int)(GrammarTypes.SqlStatement), false, (VisibilityState)(1), new int[] {});
		try
		{ // $ANTLR start "start-callStatement"
			#line 520 "RedShiftPlParser.cs"
			// Token 230 is required first. A failure returns at once and skips the reference
			// registration below.
			Match((IIntStream)input,230,FOLLOW_230_in_callStatement1194, PHRASE_FOLLOW_230_in_callStatement1194); if (failed) return ;
			#line 281 "D:\\DV\\17.0\\sandbox\\Antlr\\grammar\\PgSqlParser.g"
			// The AddProcedureCallRef operation runs only when not backtracking, so a speculative
			// parse during a predicate records nothing.
			if (backtracking == 0)
			{
				// Runs the operation right after token 230 and before compositeName is parsed,
				// passing a CodeContexts value and TE(1).
				Do((uint)(Operations.AddProcedureCallRef), new object[]{(CodeContexts)(MySqlControlCommentEnd), TE(1)});
			}
			
			#line 291 "D:\\DV\\17.0\\sandbox\\Antlr\\grammar\\PgSqlParser.g"
			PushFollow(FOLLOW_compositeName_in_callStatement1198);
			// compositeName and then arguments are each bracketed by PushFollow and a pop of the
			// follow stack. A failure in the name returns before arguments is called.
			compositeName();
			EmanateFollowTokens(-1, FOLLOW_compositeName_in_callStatement1198, PHRASE_FOLLOW_compositeName_in_callStatement1198);

			followingStackPointer_--;
			if (failed) return ;
			PushFollow(FOLLOW_arguments_in_callStatement1200);
			// arguments runs only after compositeName has succeeded, and its follow information is
			// emitted before the stack pop.
			arguments();
			EmanateFollowTokens(-1, FOLLOW_arguments_in_callStatement1200, PHRASE_FOLLOW_arguments_in_callStatement1200);

			followingStackPointer_--;
			if (failed) return ;

			// $ANTLR end "callStatement"
			#line 553 "RedShiftPlParser.cs"
		}
		catch (RecognitionException re)
		{
			// The catch and finally blocks match beginStatement's, so the statement node is closed
			// even after a RecognitionException.
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			if ( backtracking == 0 ) {
				if (recoveryMode == SyntaxErrorRecoveryMode.StandardRecoveryMode)
					synpredHelper.Clear(backtracking);
			}
			CloseNode(false);
		}
		return ;
	}
	// $ANTLR end "callStatement"
	
	// $ANTLR start "closeStatement"
	// D:\\DV\\17.0\\sandbox\\Antlr\\grammar\\PgSqlParser.g:285:1: closeStatement : 'CLOSE' cursorToClose ;
	public void closeStatement()
	{ // $ANTLR start "closeStatement"
		// The statement node is opened before the try block and closed in finally, as in
		// beginStatement.
		CreateNode((int)(GrammarTypes.SqlStatement), false, (VisibilityState)(1), new int[] {});
		try
		{ // $ANTLR start "start-closeStatement"
			// Token 263 is required first, and on failure the method returns before cursorToClose
			// is called.
			Match((IIntStream)input,263,FOLLOW_263_in_closeStatement1222, PHRASE_FOLLOW_263_in_closeStatement1222); if (failed) return ;
			PushFollow(FOLLOW_cursorToClose_in_closeStatement1224);
			// cursorToClose itself opens no node, and its only token is matched inside this
			// statement's node.
			cursorToClose();
			EmanateFollowTokens(-1, FOLLOW_cursorToClose_in_closeStatement1224, PHRASE_FOLLOW_cursorToClose_in_closeStatement1224);

			followingStackPointer_--;
			if (failed) return ;

			// $ANTLR end "closeStatement"
			#line 588 "RedShiftPlParser.cs"
		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			if ( backtracking == 0 ) {
				if (recoveryMode == SyntaxErrorRecoveryMode.StandardRecoveryMode)
					synpredHelper.Clear(backtracking);
			}
			// Closes the node opened at the top of closeStatement on every exit path.
			CloseNode(false);
		}
		return ;
	}
	// $ANTLR end "closeStatement"
	
	// $ANTLR start "cursorToClose"
	// D:\\DV\\17.0\\sandbox\\Antlr\\grammar\\PgSqlParser.g:289:1: cursorToClose : Identifier ;
	public void cursorToClose()
	{ // $ANTLR start "cursorToClose"
		try
		{ // $ANTLR start "start-cursorToClose"
			// Uses the named constant Identifier instead of a numeric token type. On failure,
			// Match sets failed and the method returns.
			Match((IIntStream)input,Identifier,FOLLOW_Identifier_in_cursorToClose1240, PHRASE_FOLLOW_Identifier_in_cursorToClose1240); if (failed) return ;

			// $ANTLR end "cursorToClose"
			#line 612 "RedShiftPlParser.cs"
		}
		catch (RecognitionException re)
		{
			// Errors in the single Match are handled here, and control returns to closeStatement,
			// which pops its follow entry.
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			if ( backtracking == 0 ) {
				if (recoveryMode == SyntaxErrorRecoveryMode.StandardRecoveryMode)
					synpredHelper.Clear(backtracking);
			}
		}
		return ;
	}
	// $ANTLR end "cursorToClose"
	
	// $ANTLR start "commentStatement"
	// D:\\DV\\17.0\\sandbox\\Antlr\\grammar\\PgSqlParser.g:323:1: commentStatement : 'COMMENT' 'ON' commentTarget 'IS' stringConstant ;
	public void commentStatement()
	{ // $ANTLR start "commentStatement"
		// The node pairs with CloseNode in finally, so a comment statement that stops part way is
		// still closed.
		CreateNode((int)(GrammarTypes.SqlStatement), false, (VisibilityState)(1), new int[] {});
		try
		{ // $ANTLR start "start-commentStatement"
			// The sequence is fixed: 274, 878, commentTarget, 681, stringConstant. Each step
			// returns on failure, so a statement missing its string still leaves the node closed.
			Match((IIntStream)input,274,FOLLOW_274_in_commentStatement1257, PHRASE_FOLLOW_274_in_commentStatement1257); if (failed) return ;
			Match((IIntStream)input,878,FOLLOW_878_in_commentStatement1259, PHRASE_FOLLOW_878_in_commentStatement1259); if (failed) return ;
			PushFollow(FOLLOW_commentTarget_in_commentStatement1261);
			// commentTarget is bracketed by PushFollow and the pop of followingStackPointer_. Its
			// follow information is emitted before the pop.
			commentTarget();
			EmanateFollowTokens(-1, FOLLOW_commentTarget_in_commentStatement1261, PHRASE_FOLLOW_commentTarget_in_commentStatement1261);

			followingStackPointer_--;
			if (failed) return ;
			// Token 681 must appear between the target and the string constant. A missing 681
			// returns before stringConstant is called.
			Match((IIntStream)input,681,FOLLOW_681_in_commentStatement1263, PHRASE_FOLLOW_681_in_commentStatement1263); if (failed) return ;
			PushFollow(FOLLOW_stringConstant_in_commentStatement1265);
			// stringConstant is the last part of the statement. After the pop and the failed
			// check, control reaches the end of the try block.
			stringConstant();
			EmanateFollowTokens(-1, FOLLOW_stringConstant_in_commentStatement1265, PHRASE_FOLLOW_stringConstant_in_commentStatement1265);

			followingStackPointer_--;
			if (failed) return ;

			// $ANTLR end "commentStatement"
			#line 655 "RedShiftPlParser.cs"
		}
		catch (RecognitionException re)
		{
			// Errors in any of the four parts are reported and recovered here, and the node is
			// still closed in finally.
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			if ( backtracking == 0 ) {
				if (recoveryMode == SyntaxErrorRecoveryMode.StandardRecoveryMode)
					synpredHelper.Clear(backtracking);
			}
			// Closes the node opened for the comment statement. It runs after any synpredHelper
			// cleanup, as in the other statement rules.
			CloseNode(false);
		}
		return ;
	}
	// $ANTLR end "commentStatement"
	
	// $ANTLR end "rule"
	
	#endregion Rule methods
	} // class RedShiftPlParser
} // namespace
