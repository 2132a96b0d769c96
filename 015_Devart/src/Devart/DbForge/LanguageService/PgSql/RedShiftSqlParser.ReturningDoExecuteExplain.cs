/*
 * Parses five pieces of the RedShift dialect: RETURNING item lists, an optional AS alias, DO
 * blocks, EXECUTE calls and EXPLAIN statements, each as a recursive-descent rule method on the
 * partial parser. Rules that must pick an alternative first peek at the next token with input.LA,
 * report the candidate tokens through EmanateFollowTokens using the static CHECK_ARRAY and
 * PHRASE_ARRAY tables, and then choose a branch. Each sub-rule call sits between PushFollow and a
 * decrement of state.followingStackPointer, and the shared failed flag is checked after every step
 * so a failure unwinds at once. RecognitionException is reported and recovered, and finally blocks
 * clear synpredHelper outside backtracking in Loose mode and close any format node the rule
 * opened.
 */
using System.Text.RegularExpressions;

namespace Devart.DbForge.LanguageService.PgSql
{
	using System;
	using System.Collections.Generic;
	using Antlr.Runtime;
	using Stack = Antlr.Runtime.Collections.StackList;
	
	using IList = System.Collections.IList;
	using ArrayList = System.Collections.ArrayList;

#pragma warning disable 168, 219

	public partial class RedShiftSqlParser : PgSqlParserBase
	{
		/// <summary>
		/// Token-type lists handed to EmanateFollowTokens at a decision point, before the branch is
		/// chosen; each array ends with -1. The decisions use them as follows: 721 for the first
		/// choice in returningItems, 723 for its comma loop, 724 in alias, 725 in doStatement, 726
		/// in doCodeBlock, 727 in executeStatement, 728 and 729 for the first and second lookahead
		/// tokens in explainStatement, and 730, 731 and 732 in explainOptions. All are passed as
		/// null when suppressEmanateTokens is set.
		/// </summary>
		public static readonly int[] CHECK_ARRAY_721 = new int[]{75,82,80,58,72,45,255,122,196,1212,147,81,7,76,78,1358,119,389,20,6,1141,128,8,9,218,792,109,133,134,1362,120,237,1167,107,389,-1};		public static readonly int[] CHECK_ARRAY_722 = new int[]{400,124,120,254,116,1369,2209,165,1168,224,190,102,1406,220,62,255,1284,2297,1215,1060,1439,81,1415,1305,84,191,1227,152,57,2215,2216,45,255,122,458,255,1141,2217,70,63,256,823,1339,1057,48,135,1309,49,1227,1328,55,849,322,754,2220,1061,1062,390,1257,399,234,306,1325,1054,97,225,1227,229,1217,1313,768,820,360,2227,1202,156,793,1390,994,1123,134,85,214,1059,297,677,1217,775,352,199,1294,2290,2291,118,101,1035,995,1241,1379,2292,403,79,784,1167,284,42,786,71,389,-1};		public static readonly int[] CHECK_ARRAY_723 = new int[]{440,72,289,400,120,254,116,1369,2209,165,1168,224,190,1406,220,1415,155,1502,2216,45,255,122,458,255,1141,132,207,13,25,16,62,234,306,255,1284,1215,1060,1439,28,308,793,1500,42,991,638,191,2226,1325,1054,96,95,97,225,1227,229,1217,1313,768,820,360,1202,156,1390,994,1123,134,85,1164,214,1059,297,677,1227,161,3,1217,775,352,199,1294,446,810,50,144,445,719,1501,29,15,228,268,211,203,793,765,62,1444,397,988,750,417,956,802,848,78,138,139,306,55,63,256,823,1339,1057,48,135,1309,49,1227,1328,55,849,322,754,2223,2224,600,600,1061,1062,132,359,560,1257,399,234,851,925,1325,1054,96,97,225,1227,229,1217,1313,768,820,360,1202,156,1390,994,1123,134,85,1329,214,1059,297,677,1227,161,3,1217,775,352,199,1294,1501,94,602,-1};		public static readonly int[] CHECK_ARRAY_724 = new int[]{75,82,80,292,-1};		public static readonly int[] CHECK_ARRAY_725 = new int[]{400,737,1227,-1};		public static readonly int[] CHECK_ARRAY_726 = new int[]{48,17,19,-1};		public static readonly int[] CHECK_ARRAY_727 = new int[]{73,400,124,120,254,116,1369,2209,165,1168,224,190,1406,220,191,1227,152,62,255,1284,2297,1215,1060,1439,1227,155,1502,2216,45,255,122,458,255,1141,2217,70,13,25,16,255,826,32,119,389,132,63,256,823,1339,1057,48,135,1309,49,1227,1328,55,849,322,754,2220,390,10,30,51,138,139,447,75,131,262,71,499,2,3,793,17,19,20,21,23,24,32,10,30,51,138,139,447,131,262,71,85,214,1059,297,677,117,1227,161,3,1217,775,352,199,1294,662,75,84,43,81,28,67,66,430,544,1137,2231,510,2232,132,233,343,1217,775,352,199,1294,132,563,1164,214,1059,297,677,-1};		public static readonly int[] CHECK_ARRAY_728 = new int[]{400,440,148,759,401,156,56,504,203,1502,2216,45,255,122,458,255,1141,132,207,13,25,16,2295,1215,1060,1439,28,308,793,1500,42,991,638,225,1227,229,1217,1313,768,820,360,1202,156,1215,1060,1439,72,289,2226,1028,28,308,1500,2227,2228,17,19,311,137,255,848,78,138,139,2225,746,928,255,56,234,306,255,117,343,1217,775,352,199,1294,509,29,15,228,268,211,1501,70,255,848,85,214,1059,297,677,1227,161,3,1217,775,352,199,1294,898,792,2229,2241,2897,2236,1752,255,56,234,306,255,56,510,2897,2897,2292,1914,1787,420,1808,2229,2901,885,1311,910,805,855,1533,823,1217,3,1217,775,352,199,1294,132,39,943,943,2241,506,941,786,941,941,225,1227,229,1217,1313,768,820,360,1202,156,1390,1388,994,81,1325,134,85,1026,1232,1060,1439,72,289,2226,255,1322,829,474,1232,1060,1439,1238,829,474,474,29,15,228,268,211,1501,70,255,848,85,214,1059,297,677,1227,161,3,1217,775,352,199,1294,506,1773,1232,1060,1439,72,289,2226,255,1322,829,474,1232,1060,1439,1238,256,148,94,29,15,228,268,211,1501,70,255,848,85,214,1059,297,677,1227,161,3,1217,775,352,199,1294,1937,1525,2021,2296,2292,506,1835,1833,1232,1060,1439,72,289,2226,219,1833,256,148,2299,1438,1220,1217,775,352,199,1294,1206,1232,1060,1439,72,289,2226,219,1833,256,148,162,2301,246,2303,1217,775,352,199,1294,1035,954,786,954,954,255,56,234,306,255,848,78,138,139,255,1322,1654,255,56,234,306,255,56,986,1206,1232,1060,1439,1238,256,148,162,2301,246,2303,1217,775,352,199,1294,768,1835,860,860,506,2263,861,1214,1862,1862,1163,1793,860,860,2258,861,1214,1862,1862,1166,860,860,161,3,1217,775,352,199,1294,1043,1008,788,788,768,256,428,1016,116,38,227,26,18,46,403,793,509,66,67,476,1227,161,3,1217,775,352,199,1294,29,15,228,268,211,1501,1465,1438,1238,161,3,1217,775,352,199,1294,1217,775,352,199,1294,900,529,911,911,2241,643,896,1313,931,931,1217,775,352,199,1294,1174,882,882,983,879,879,1156,132,1180,1180,744,1180,1180,2286,745,754,1180,1180,2437,1844,1847,825,884,881,881,2287,133,378,151,1247,2295,1215,1060,1439,72,289,2226,255,835,76,373,1022,403,793,443,499,135,851,925,1325,1054,96,97,225,1227,229,1217,1313,768,820,360,1202,156,1390,994,1123,134,85,1164,214,1059,297,677,1227,161,3,1217,775,352,199,1294,1413,1325,1054,97,225,1227,229,1217,1313,768,820,360,1202,156,1390,994,1123,134,85,1164,214,1059,297,677,1227,161,3,1217,775,352,199,1294,132,66,520,76,795,1321,1217,775,352,199,1294,149,1227,161,3,1217,775,352,199,1294,818,31,308,1164,2324,1020,2150,64,1793,793,509,499,132,65,85,214,1059,297,677,2296,450,969,969,451,751,2292,-1};		public static readonly int[] CHECK_ARRAY_729 = new int[]{143,223,307,512,1175,1239,1276,1388,400,120,254,116,1369,2209,165,1168,224,190,1406,220,191,1227,152,62,255,1284,2297,1215,1060,1439,1227,155,1502,2216,45,255,122,458,255,1141,2217,70,13,25,16,255,826,32,119,389,132,207,13,25,16,256,148,234,306,255,1284,1215,1060,1439,28,308,793,1500,42,991,638,75,97,822,790,2859,1314,186,569,1325,1054,96,95,97,225,1227,229,1217,1313,768,820,360,1202,156,1390,994,1123,134,85,1164,214,1059,297,677,1227,161,3,1217,775,352,199,1294,89,807,900,529,911,911,88,155,1502,2216,45,255,122,458,255,1141,77,882,882,983,879,879,2287,133,89,64,64,51,64,1447,37,64,64,1537,1563,1559,1555,2074,64,1852,64,2877,1863,1864,766,740,737,-1};		public static readonly int[] CHECK_ARRAY_730 = new int[]{73,143,1388,400,737,1227,-1};		public static readonly int[] CHECK_ARRAY_731 = new int[]{77,400,73,143,1388,400,737,1227,-1};		public static readonly int[] CHECK_ARRAY_732 = new int[]{1388,400,737,1227,-1};
		/// <summary>
		/// Single-row phrase table holding only -1, passed at decisions that have no phrase data of
		/// their own.
		/// </summary>
		public static readonly int[][] PHRASE_ARRAY_EMPTY = new int[][]{   new int[]{ -1 } };
		/// <summary>
		/// Phrase table paired with CHECK_ARRAY_721 at the opening decision of returningItems; row
		/// 0 holds only -1, like the other phrase tables here.
		/// </summary>
		public static readonly int[][] PHRASE_ARRAY_287 = new int[][]{   new int[]{ -1 },   new int[]{ 400, 120, 254, 116, 1369, 2209, 165, 1168, 224, 190, 1406, 220 }, new int[]{ 1227 }, new int[]{ 2295, 1215, 1060, 1439 }, new int[]{ 62, 2297, 1284, 1215, 1060, 1439, 1227, 400, 2216, 45, 458, 122, 255, 1141, 255 }, new int[]{ 79 }, new int[]{ 784 }, new int[]{ 367 } };
		/// <summary>
		/// Phrase table paired with CHECK_ARRAY_728 for the first-token decision in
		/// explainStatement.
		/// </summary>
		public static readonly int[][] PHRASE_ARRAY_288 = new int[][]{   new int[]{ -1 },   new int[]{ 784 }, new int[]{ 120, 254, 116, 1369, 2209, 165 }, new int[]{ 432 } };
		/// <summary>
		/// Phrase table paired with CHECK_ARRAY_729, emitted with offset 1 when explainStatement
		/// looks at its second token.
		/// </summary>
		public static readonly int[][] PHRASE_ARRAY_289 = new int[][]{   new int[]{ -1 },   new int[]{ 120, 254, 116, 1369, 2209, 165, 1168, 224, 190, 1406, 220, 58, 191, 289, 133, 156, 355, 337, 8, 1227, 62, 2215, 2216, 45, 458, 122, 255, 1141, 255, 401, 308, 106, 255, 56, 16, 796, 793, 885, 387, 1379, 385, 72, 2213, 2214, 861, 1071, 379, 369, 766, 55, 401, 1313, 425, 1008, 1028, 1500, 732, 961, 1014, 47, 2898, 22, 304, 1084, 1189, 1239, 306, 1437, 52, 728, 255, 498, 385, 1376, 901, 50, 1304, 225, 1227, 229, 1217, 1313, 768, 820, 360, 1202, 156, 79, 219, 886, 1123, 134, 85, 214, 1059, 297, 677, 1227, 161, 3, 1217, 775, 352, 199, 1294, 899, 792, 1215, 1060, 1439, 1284, 898, 792 }, new int[]{ 1388 } };

		/// <summary>
		/// Each FOLLOW_x_in_ruleNNN BitSet is the follow set used where rule or token x appears
		/// inside that rule. It is either pushed by PushFollow before a sub-rule call or passed to
		/// Match for a token, and its PHRASE_FOLLOW twin travels with it. In an ANTLR BitSet, word
		/// k of the ulong array covers token types 64k to 64k+63.
		/// </summary>
		public static readonly BitSet FOLLOW_returningAllItem_in_returningItems12643 = new BitSet(new ulong[]{0x0UL});
		public static readonly int[][] PHRASE_FOLLOW_returningAllItem_in_returningItems12643 = new int[][]{   new int[]{ -1 } };
		public static readonly BitSet FOLLOW_commonSelectListItem_in_returningItems12648 = new BitSet(new ulong[]{0x2000UL});
		public static readonly int[][] PHRASE_FOLLOW_commonSelectListItem_in_returningItems12648 = new int[][]{   new int[]{ -1 } };
		/// <summary>
		/// Follow set after the comma in returningItems; it is wide because any token that can
		/// start another select-list item may follow.
		/// </summary>
		public static readonly BitSet FOLLOW_77_in_returningItems12652 = new BitSet(new ulong[]{0x3F2A1051520E00UL,0x8000100C00BF4800UL,0x33FC7A12E06C2180UL,0x1B9F1B01440400UL});
		public static readonly int[][] PHRASE_FOLLOW_77_in_returningItems12652 = new int[][]{   new int[]{ -1 } };
		public static readonly BitSet FOLLOW_commonSelectListItem_in_returningItems12654 = new BitSet(new ulong[]{0x2000UL});
		public static readonly int[][] PHRASE_FOLLOW_commonSelectListItem_in_returningItems12654 = new int[][]{   new int[]{ -1 } };
		public static readonly BitSet FOLLOW_75_in_returningAllItem12678 = new BitSet(new ulong[]{0x200UL});
		public static readonly int[][] PHRASE_FOLLOW_75_in_returningAllItem12678 = new int[][]{   new int[]{ -1 } };
		public static readonly BitSet FOLLOW_166_in_alias12699 = new BitSet(new ulong[]{0x10000UL});
		public static readonly int[][] PHRASE_FOLLOW_166_in_alias12699 = new int[][]{   new int[]{ -1, 120, 254, 116, 1369, 2209, 165, 1168, 224, 190, 1406, 220, 58, 254, 116, 1369, 2209, 165, 1168, 224, 190, 1406, 220, 62, 2297, 1284, 1215, 1060, 1439, 1227, 400, 2216, 45, 458, 122, 255, 1141, 255 } };
		public static readonly BitSet FOLLOW_Declaration_in_alias12708 = new BitSet(new ulong[]{0x2UL});
		public static readonly int[][] PHRASE_FOLLOW_Declaration_in_alias12708 = new int[][]{   new int[]{ -1 } };
		/// <summary>
		/// The two FOLLOW_401 fields, like the FOLLOW_73 and FOLLOW_77 fields of explainOptions,
		/// carry two-row phrase tables whose rows hold the same value; they are passed to Match
		/// unchanged.
		/// </summary>
		public static readonly BitSet FOLLOW_401_in_doStatement12725 = new BitSet(new ulong[]{0x12004L,0x20000000000000L});
		public static readonly int[][] PHRASE_FOLLOW_401_in_doStatement12725 = new int[][]{   new int[]{ 65553 }, new int[]{ 65553 } };
		public static readonly BitSet FOLLOW_codeBlockLanguage_in_doStatement12727 = new BitSet(new ulong[]{0x20000L});
		public static readonly int[][] PHRASE_FOLLOW_codeBlockLanguage_in_doStatement12727 = new int[][]{   new int[]{ -1 } };
		public static readonly BitSet FOLLOW_doCodeBlock_in_doStatement12730 = new BitSet(new ulong[]{0x2UL});
		public static readonly int[][] PHRASE_FOLLOW_doCodeBlock_in_doStatement12730 = new int[][]{   new int[]{ -1 } };
		public static readonly BitSet FOLLOW_injectedCodeBlock_in_doCodeBlock12746 = new BitSet(new ulong[]{0x2UL});
		public static readonly int[][] PHRASE_FOLLOW_injectedCodeBlock_in_doCodeBlock12746 = new int[][]{   new int[]{ -1 } };
		public static readonly BitSet FOLLOW_stringConstant_in_doCodeBlock12751 = new BitSet(new ulong[]{0x2UL});
		public static readonly int[][] PHRASE_FOLLOW_stringConstant_in_doCodeBlock12751 = new int[][]{   new int[]{ -1 } };
		public static readonly BitSet FOLLOW_451_in_executeStatement12768 = new BitSet(new ulong[]{0x12000L,0x20000000000000L});
		public static readonly int[][] PHRASE_FOLLOW_451_in_executeStatement12768 = new int[][]{   new int[]{ 131072 }, new int[]{ 131072 }, new int[]{ 131072 } };
		public static readonly BitSet FOLLOW_schemaObjectName_in_executeStatement12770 = new BitSet(new ulong[]{0x1200000200000002L});
		public static readonly int[][] PHRASE_FOLLOW_schemaObjectName_in_executeStatement12770 = new int[][]{   new int[]{ -1 } };
		/// <summary>
		/// Follow set after '(' in executeStatement, covering tokens that can start the expression
		/// list.
		/// </summary>
		public static readonly BitSet FOLLOW_73_in_executeStatement12773 = new BitSet(new ulong[]{0x3E2A1051520E00UL,0x8000100C00BF4800UL,0x33FC7A10E04C2180UL,0x1B9F1B01440400UL});
		public static readonly int[][] PHRASE_FOLLOW_73_in_executeStatement12773 = new int[][]{   new int[]{ -1 }, new int[]{ 400, 737, 120, 254, 116, 1369, 2209, 165, 1168, 224, 190, 1406, 220, 191, 1227, 152, 57, 62, 255, 1284, 2297, 1215, 1060, 1439, 1227, 400, 2216, 45, 458, 122, 255, 1141, 2217, 70, 255, 49, 1544, 757, 389, 255, 310, 379, 255, 825, 255 } };
		public static readonly BitSet FOLLOW_expressionList_in_executeStatement12775 = new BitSet(new ulong[]{0x8000000000000UL});
		public static readonly int[][] PHRASE_FOLLOW_expressionList_in_executeStatement12775 = new int[][]{   new int[]{ -1 } };
		public static readonly BitSet FOLLOW_74_in_executeStatement12777 = new BitSet(new ulong[]{0x2UL});
		public static readonly int[][] PHRASE_FOLLOW_74_in_executeStatement12777 = new int[][]{   new int[]{ -1 } };
		/// <summary>
		/// Follow set after EXPLAIN; it is shared with FOLLOW_explainOptions below, because the
		/// statement to explain may come straight after the keyword or after the options.
		/// </summary>
		public static readonly BitSet FOLLOW_455_in_explainStatement12801 = new BitSet(new ulong[]{0x8000002000000000L,0x8000000000000UL});
		public static readonly int[][] PHRASE_FOLLOW_455_in_explainStatement12801 = new int[][]{   new int[]{ -1, 784, 913, 580, 1152, 79, 120, 254, 116, 1369, 2209, 165, 1168, 224, 190, 1406, 220, 57, 83, 144, 153, 55, 320, 49, 1544, 757, 290, 289, 133, 156, 355, 337, 8, 1227, 432, 107, 62, 255, 1284, 2297, 1215, 1060, 1439, 1227, 259, 255, 56, 16, 796, 793, 885, 387, 551, 851, 2215, 2216, 45, 458, 122, 255, 1141, 255, 1379, 385, 72, 2213, 2214, 861, 1071, 379, 369, 766, 55, 401, 1313, 425, 1008, 1028, 1500, 732, 961, 1014, 47, 2898, 22, 304, 1084, 1189, 1239, 306, 1437, 52, 728, 255, 498, 385, 1376, 901, 50, 1304, 225, 1227, 229, 1217, 1313, 768, 820, 360, 1202, 156, 79, 219, 886, 1123, 134, 85, 214, 1059, 297, 677, 1227, 161, 3, 1217, 775, 352, 199, 1294, 899, 792, 1215, 1060, 1439, 1284, 898, 792 } };
		public static readonly BitSet FOLLOW_explainOptions_in_explainStatement12803 = new BitSet(new ulong[]{0x8000002000000000L,0x8000000000000UL});
		public static readonly int[][] PHRASE_FOLLOW_explainOptions_in_explainStatement12803 = new int[][]{   new int[]{ -1, 784, 913, 580, 1152, 79, 120, 254, 116, 1369, 2209, 165, 1168, 224, 190, 1406, 220, 57, 83, 144, 153, 55, 320, 49, 1544, 757, 133, 156, 355, 337, 8, 1227, 401, 308, 106, 255, 56, 16, 796, 793, 885, 387, 1379, 385, 72, 2213, 2214, 861, 1071, 379, 369, 766, 55, 401, 1313, 425, 1008, 1028, 1500, 732, 961, 1014, 47, 2898, 22, 304, 1084, 1189, 1239, 306, 1437, 52, 728, 255, 498, 385, 1376, 901, 50, 1304, 62, 255, 1284, 2297, 1215, 1060, 1439, 1227, 259, 255, 56, 16, 796, 793, 885, 387, 551, 851, 2215, 2216, 1415, 45, 458, 122, 255, 1141, 255, 1379, 385, 72, 2213, 2214, 1453, 395, 861, 1071, 379, 369, 766, 55, 401, 1313, 425, 1008, 1028, 1500, 732, 961, 1014, 47, 2898, 22, 304, 1084, 1189, 1239, 306, 1437, 52, 728, 255, 498, 385, 1376, 901, 50, 1304, 225, 1227, 229, 1217, 1313, 768, 820, 360, 1202, 156, 1146, 79, 219, 886, 1123, 134, 85, 1325, 214, 1059, 297, 677, 1227, 161, 3, 1217, 775, 352, 199, 1294, 1260, 25, 463, 784, 399, 1217, 775, 352, 199, 1294, 1215, 1060, 1439, 1284, 225, 1227, 229, 1217, 1313, 768, 820, 360, 1202, 156 } };
		public static readonly BitSet FOLLOW_statementToExplain_in_explainStatement12806 = new BitSet(new ulong[]{0x2UL});
		public static readonly int[][] PHRASE_FOLLOW_statementToExplain_in_explainStatement12806 = new int[][]{   new int[]{ -1 } };
		public static readonly BitSet FOLLOW_73_in_explainOptions12822 = new BitSet(new ulong[]{0x12004L,0x20000000000000L});
		public static readonly int[][] PHRASE_FOLLOW_73_in_explainOptions12822 = new int[][]{   new int[]{ 65553 }, new int[]{ 65553 } };
		public static readonly BitSet FOLLOW_explainOption_in_explainOptions12824 = new BitSet(new ulong[]{0x8000000000000UL,0x1000UL});
		public static readonly int[][] PHRASE_FOLLOW_explainOption_in_explainOptions12824 = new int[][]{   new int[]{ -1 } };
		public static readonly BitSet FOLLOW_77_in_explainOptions12827 = new BitSet(new ulong[]{0x12004L,0x20000000000000L});
		public static readonly int[][] PHRASE_FOLLOW_77_in_explainOptions12827 = new int[][]{   new int[]{ 65553 }, new int[]{ 65553 } };
		public static readonly BitSet FOLLOW_explainOption_in_explainOptions12829 = new BitSet(new ulong[]{0x8000000000000UL,0x1000UL});
		public static readonly int[][] PHRASE_FOLLOW_explainOption_in_explainOptions12829 = new int[][]{   new int[]{ -1 } };
		/// <summary>
		/// Follow set after the closing ')' of the option list; control then returns to
		/// explainStatement, which parses the statement to explain.
		/// </summary>
		public static readonly BitSet FOLLOW_74_in_explainOptions12833 = new BitSet(new ulong[]{0x8000400000000000L,0x400UL});
		public static readonly int[][] PHRASE_FOLLOW_74_in_explainOptions12833 = new int[][]{   new int[]{ -1 }, new int[]{ -1, 784, 913, 580, 1152, 120, 254, 116, 1369, 2209, 165, 1168, 224, 190, 1406, 220, 57, 83, 144, 153, 55, 320, 49, 1544, 757, 497, 132, 207, 13, 25, 16 } };
		public static readonly BitSet FOLLOW_143_in_explainOptions12838 = new BitSet(new ulong[]{0x8000000000000UL});
		public static readonly int[][] PHRASE_FOLLOW_143_in_explainOptions12838 = new int[][]{   new int[]{ -1 }, new int[]{ -1, 784, 913, 580, 1152, 79, 173, 120, 254, 116, 1369, 2209, 165, 1168, 224, 190, 1406, 220, 57, 83, 144, 153, 55, 320, 49, 1544, 757, 133, 156, 355, 337, 8, 1227, 432, 107, 401, 308, 106, 255, 56, 16, 796, 793, 885, 387, 1379, 385, 72, 2213, 2214, 861, 1071, 379, 369, 766, 55, 401, 1313, 425, 1008, 1028, 1500, 732, 961, 1014, 47, 2898, 22, 304, 1084, 1189, 1239, 306, 1437, 52, 728, 255, 498, 385, 1376, 901, 50, 1304, 62, 255, 1284, 2297, 1215, 1060, 1439, 1227, 259, 255, 56, 16, 796, 793, 885, 387, 551, 851, 2215, 2216, 45, 458, 122, 255, 1141, 255, 1379, 385, 72, 2213, 2214, 861, 1071, 379, 369, 766, 55, 401, 1313, 425, 1008, 1028, 1500, 732, 961, 1014, 47, 2898, 22, 304, 1084, 1189, 1239, 306, 1437, 52, 728, 255, 498, 385, 1376, 901, 50, 1304, 225, 1227, 229, 1217, 1313, 768, 820, 360, 1202, 156, 245, 79, 219, 886, 1123, 134, 85, 1325, 214, 1059, 297, 677, 1227, 161, 3, 1217, 775, 352, 199, 1294, 189, 882, 882, 983, 879, 879, 1156, 132 } };
		/// <summary>
		/// Two follow sets exist for VERBOSE: this one is for VERBOSE after ANALYZE, and
		/// FOLLOW_1388_in_explainOptions12846 is for VERBOSE on its own.
		/// </summary>
		public static readonly BitSet FOLLOW_1388_in_explainOptions12840 = new BitSet(new ulong[]{0x8000000000000UL});
		public static readonly int[][] PHRASE_FOLLOW_1388_in_explainOptions12840 = new int[][]{   new int[]{ -1 }, new int[]{ -1, 784, 913, 580, 1152, 120, 254, 116, 1369, 2209, 165, 1168, 224, 190, 1406, 220, 57, 83, 144, 153, 55, 320, 49, 1544, 757, 497, 132, 207, 13, 25, 16 } };
		public static readonly BitSet FOLLOW_1388_in_explainOptions12846 = new BitSet(new ulong[]{0x2UL});
		public static readonly int[][] PHRASE_FOLLOW_1388_in_explainOptions12846 = new int[][]{   new int[]{ -1 } };
		/// <summary>
		/// Parses a RETURNING list: either a single '*' (token 75) or one or more select-list items
		/// separated by commas (token 77). The choice is made from one lookahead token. Formatting
		/// is bracketed by StartFormatReturningList and EndFormatReturningList, so the list is
		/// formatted as one unit even when parsing stops early.
		/// </summary>
		public void returningItems() {
			// The flag is kept so the finally block can hand it back to EndFormatReturningList on
			// every exit path.
			bool hasQueryStarted = StartFormatReturningList();
			try
			{
				// Input/RedShiftSqlParser.g:998:5: ( returningAllItem | commonSelectListItem ( ',' commonSelectListItem )* )
				int alt263 = 2;
				// LA(1) only peeks at the token type; nothing is consumed until Match or a
				// sub-rule runs.
				int LA263_0 = input.LA(1);

				// Reports the expected tokens before deciding, so completion data is available
				// even when the next token fits no branch.
				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_721, true, suppressEmanateTokens ? null : PHRASE_ARRAY_287);
				// Token 75 alone selects the '*' branch. For example, input "* ;" gives LA263_0 ==
				// 75 and alt263 = 1.
				if ( (LA263_0 == 75) ) {
					alt263 = 1;
				}
				else if ( ((LA263_0 >= 6 && LA263_0 <= 9) || LA263_0 == MetaIdentifier || LA263_0 == SingleQuotedString || LA263_0 == CustomQuotedString || LA263_0 == Parameter || LA263_0 == PostgreCustomOperator || LA263_0 == 57 || LA263_0 == 61 || LA263_0 == 73 || LA263_0 == 76 || LA263_0 == 78 || LA263_0 == 84 || LA263_0 == 105 || LA263_0 == 107 || (LA263_0 >= 109 && LA263_0 <= 110) || LA263_0 == 112 || (LA263_0 >= 152 && LA263_0 <= 153) || LA263_0 == 192 || LA263_0 == 202 || (LA263_0 >= 206 && LA263_0 <= 207) || LA263_0 == 209 || (LA263_0 >= 211 && LA263_0 <= 213) || LA263_0 == 239 || LA263_0 == 241 || LA263_0 == 249 || LA263_0 == 251 || LA263_0 == 265 || LA263_0 == 269 || LA263_0 == 304 || (LA263_0 >= 309 && LA263_0 <= 311) || LA263_0 == 320 || LA263_0 == 322 || LA263_0 == 324 || (LA263_0 >= 326 && LA263_0 <= 327) || (LA263_0 >= 330 && LA263_0 <= 332) || LA263_0 == 367 || LA263_0 == 380 || LA263_0 == 445 || LA263_0 == 452 || (LA263_0 >= 461 && LA263_0 <= 462) || (LA263_0 >= 500 && LA263_0 <= 501) || LA263_0 == 538 || LA263_0 == 609 || LA263_0 == 616 || LA263_0 == 623 || LA263_0 == 736 || LA263_0 == 741 || LA263_0 == 746 || (LA263_0 >= 749 && LA263_0 <= 750) || (LA263_0 >= 759 && LA263_0 <= 760) || LA263_0 == 784 || LA263_0 == 796 || LA263_0 == 819 || LA263_0 == 821 || LA263_0 == 845 || (LA263_0 >= 855 && LA263_0 <= 857) || LA263_0 == 861 || LA263_0 == 863 || LA263_0 == 883 || LA263_0 == 898 || LA263_0 == 914 || LA263_0 == 1022 || LA263_0 == 1060 || LA263_0 == 1065 || (LA263_0 >= 1086 && LA263_0 <= 1094) || LA263_0 == 1123 || LA263_0 == 1130 || LA263_0 == 1132 || LA263_0 == 1166 || LA263_0 == 1187 || (LA263_0 >= 1217 && LA263_0 <= 1219) || LA263_0 == 1223 || LA263_0 == 1232 || LA263_0 == 1238 || LA263_0 == 1268 || LA263_0 == 1270 || LA263_0 == 1307 || LA263_0 == 1309 || LA263_0 == 1371 || (LA263_0 >= 1380 && LA263_0 <= 1381) || LA263_0 == 1383 || LA263_0 == 1386 || LA263_0 == 1416 || (LA263_0 >= 1419 && LA263_0 <= 1426) || LA263_0 == 1438 || (LA263_0 >= 1441 && LA263_0 <= 1442)) ) {
					// The long test above lists every token type that may begin a select-list
					// item; any of them selects the comma-separated branch.
					alt263 = 2;
				}
				else
				{
				    // The exception is built but never thrown. ProcessSyntaxError handles it, and
				    // the plain return skips the catch block while the finally block still closes
				    // the formatting.
				    NoViableAltException nvae =
				        new NoViableAltException("", 489, 0, input);

					// Passes false where the optional-branch decisions pass true, which marks this
					// as a hard failure with no branch taken.
					ConfirmLookAheadTokens(-1, false);

					ProcessSyntaxError(nvae); return ;
				}
				switch (alt263) 
				{
				case 1 :
					// Input/RedShiftSqlParser.g:999:7: returningAllItem
					{
					// The pattern of push follow set, call the sub-rule, emanate its follow
					// tokens, pop the stack is used for every sub-rule call in this file. The pop
					// comes before the failed check, so the follow stack stays balanced even on
					// failure.
					PushFollow(FOLLOW_returningAllItem_in_returningItems12643);
					returningAllItem();
					EmanateFollowTokens(-1, FOLLOW_returningAllItem_in_returningItems12643, PHRASE_FOLLOW_returningAllItem_in_returningItems12643);
					// Pops the follow set pushed just above; without the pop, every later error
					// recovery would consult a stale follow set.
					state.followingStackPointer--;
					// failed is shared parser state; once a sub-rule sets it, each caller returns
					// immediately instead of going on.
					if (failed) return ;

					}
					break;
				case 2 :
					// Input/RedShiftSqlParser.g:1000:7: commonSelectListItem ( ',' commonSelectListItem )*
					{
					// The first item is required; the loop below parses any further items.
					PushFollow(FOLLOW_commonSelectListItem_in_returningItems12648);
					commonSelectListItem();
					EmanateFollowTokens(-1, FOLLOW_commonSelectListItem_in_returningItems12648, PHRASE_FOLLOW_commonSelectListItem_in_returningItems12648);
					state.followingStackPointer--;
					if (failed) return ;
					// Input/RedShiftSqlParser.g:1000:28: ( ',' commonSelectListItem )*
					do 
					{
						// Loop decision for the items after the first: a comma (77) continues the
						// loop, and any other token ends it. For example, "a, b;" runs the loop
						// once, and the ';' then ends it.
						int alt259 = 2;
						int LA259_0 = input.LA(1);

						// Uses CHECK_ARRAY_723 because both a comma and the tokens that may follow
						// the whole list are valid here.
						EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_723, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
						if ( (LA259_0 == 77) ) {
							alt259 = 1;
						} else if (recoveryMode == SyntaxErrorRecoveryMode.Loose) {
							// In Loose recovery mode, the look-ahead token is confirmed even
							// though the loop is about to end, so what was offered as completion
							// stays consistent.
							ConfirmLookAheadTokens(-1, true);
						}


						if (alt259 != 1)
							break;

						// Input/RedShiftSqlParser.g:1000:29: ',' commonSelectListItem
						{
						// Records a new list item for formatting only when not backtracking;
						// speculative parses must leave no trace.
						if ( backtracking == 0) AddStackItem();
						// Consumes the comma; if failed is set afterwards, the rule stops without
						// parsing another item.
						Match(input,77,FOLLOW_77_in_returningItems12652, PHRASE_FOLLOW_77_in_returningItems12652); if (failed) return ;
						PushFollow(FOLLOW_commonSelectListItem_in_returningItems12654);
						commonSelectListItem();
						EmanateFollowTokens(-1, FOLLOW_commonSelectListItem_in_returningItems12654, PHRASE_FOLLOW_commonSelectListItem_in_returningItems12654);
						state.followingStackPointer--;
						if (failed) return ;

						}
					} while (true);

					}
					break;

				}

			}

			catch (RecognitionException ex)
			{
				// Reports the error first, then Recover resynchronises the input so the caller can
				// go on parsing.
				ReportError(ex);
				this.Recover(input, ex);
			}

			finally 
			{
				// Clears predicate helper state only on the real (non-speculative) pass in Loose
				// mode.
				if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Loose)
					synpredHelper.Clear(backtracking);

			// Runs on every exit, including error returns. The lambda passes a way to re-run this
			// rule along with the start flag.
			EndFormatReturningList(hasQueryStarted, () => returningItems());
			}
		}

		/// <summary>
		/// Parses the '*' form of a RETURNING list. Outside backtracking, it then calls Do with the
		/// action code 262192U and three arguments: an empty name, the MultiColumn declaration type
		/// and the span of the token just matched (GetTokenSpan(-1)).
		/// </summary>
		public void returningAllItem() {
			try
			{
				// Input/RedShiftSqlParser.g:1003:5: ( '*' )
				// Input/RedShiftSqlParser.g:1004:7: '*'
				{
				// Token 75 is the only token this rule accepts; returningItems calls it only after
				// checking that LA(1) is 75.
				Match(input,75,FOLLOW_75_in_returningAllItem12678, PHRASE_FOLLOW_75_in_returningAllItem12678); if (failed) return ;
				// The declaration action is skipped during backtracking, so a speculative parse
				// records nothing.
				if (backtracking == 0)
				{
				 Do(262192U, new object[]{String.Empty, DeclarationRepository.DeclarationType.MultiColumn, GetTokenSpan(-1)}); 
				}

				}

			}

			catch (RecognitionException ex)
			{
				ReportError(ex);
				this.Recover(input, ex);
			}

			finally 
			{
				if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Loose)
					synpredHelper.Clear(backtracking);

			}
		}
		/// <summary>
		/// Parses an alias: an optional AS (token 166) followed by a Declaration token. It returns
		/// a value with Start and Stop tokens plus the alias name and span. The early returns after
		/// a failed match hand back retval as it stands, with Start set but Stop, name and span
		/// left unset.
		/// </summary>
		public RedShiftSqlParser.alias_return alias() {
			RedShiftSqlParser.alias_return retval = new RedShiftSqlParser.alias_return();
			// Start is captured before anything is consumed, so it points at the AS keyword when
			// there is one, or otherwise at the Declaration token.
			retval.Start = input.LT(1);

			Antlr.Runtime.IToken n = null;

			try
			{
				// Input/RedShiftSqlParser.g:1008:5: ( ( 'AS' )? n= Declaration )
				// Input/RedShiftSqlParser.g:1009:6: ( 'AS' )? n= Declaration
				{
				// Input/RedShiftSqlParser.g:1009:6: ( 'AS' )?
				int alt264 = 2;
				int LA264_0 = input.LA(1);

				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_724, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
				// Only token 166 takes the optional AS branch; with any other token, alt264 stays
				// 2 and the switch does nothing.
				if ( (LA264_0 == 166) ) {
					alt264 = 1;
				} else if (recoveryMode == SyntaxErrorRecoveryMode.Loose) {
					ConfirmLookAheadTokens(-1, true);
				}
				switch (alt264) 
				{
				case 1 :
					// Input/RedShiftSqlParser.g:1010:7: 'AS'
					{
					Match(input,166,FOLLOW_166_in_alias12699, PHRASE_FOLLOW_166_in_alias12699); if (failed) return retval;
					}
					break;

				}

				// AddAlias runs whether or not AS was present, and before the Declaration token is
				// matched, so it sees the parser position at the alias name.
				if ( backtracking == 0)
				{
				 AddAlias(); 
				}
				// n is read before Match consumes the token, so it refers to the Declaration token
				// itself.
				n=input.LT(1);
				Match(input,Declaration,FOLLOW_Declaration_in_alias12708, PHRASE_FOLLOW_Declaration_in_alias12708); if (failed) return retval;
				// LT(-1) is the last consumed token, which after a successful match is the
				// Declaration token.
				retval.Stop = input.LT(-1);
				// Name and span are filled only on the real pass; the null check covers a missing
				// token.
				if ( backtracking == 0 )
				{
				  retval.name =  (n!=null?n.Text:null) ;
				            retval.span =  GetTokenSpan(n) ;
				}

				}

			}

			catch (RecognitionException ex)
			{
				ReportError(ex);
				this.Recover(input, ex);
			}

			finally 
			{
				if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Loose)
					synpredHelper.Clear(backtracking);

			}
			return retval;
		}
		/// <summary>
		/// Parses DO (token 401), an optional code-block language (taken when the next token is
		/// 737) and then the code block. The statement is wrapped in a Statement format node that
		/// the finally block closes on every exit.
		/// </summary>
		public void doStatement() {
			// Opened before the try, so the matching CloseNode in the finally block always pairs
			// with it, even when Match fails and the rule returns early.
			CreateNode(FormatNodeType.Statement);
			try
			{
				// Input/RedShiftSqlParser.g:1033:5: ( 'DO' ( codeBlockLanguage )? doCodeBlock )
				// Input/RedShiftSqlParser.g:1034:6: 'DO' ( codeBlockLanguage )? doCodeBlock
				{
				Match(input,401,FOLLOW_401_in_doStatement12725, PHRASE_FOLLOW_401_in_doStatement12725); if (failed) return ;
				// Input/RedShiftSqlParser.g:1035:6: ( codeBlockLanguage )?
				int alt265 = 2;
				int LA265_0 = input.LA(1);

				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_725, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
				// Only token 737 starts the optional language clause. For example, "DO 737-token
				// '...'" takes it, while "DO '...'" skips straight to doCodeBlock.
				if ( (LA265_0 == 737) ) {
					alt265 = 1;
				} else if (recoveryMode == SyntaxErrorRecoveryMode.Loose) {
					ConfirmLookAheadTokens(-1, true);
				}
				switch (alt265) 
				{
				case 1 :
					// Input/RedShiftSqlParser.g:1035:7: codeBlockLanguage
					{
					PushFollow(FOLLOW_codeBlockLanguage_in_doStatement12727);
					codeBlockLanguage();
					EmanateFollowTokens(-1, FOLLOW_codeBlockLanguage_in_doStatement12727, PHRASE_FOLLOW_codeBlockLanguage_in_doStatement12727);
					state.followingStackPointer--;
					if (failed) return ;

					}
					break;

				}

				// The code block is required on both paths, whether or not a language clause was
				// parsed.
				PushFollow(FOLLOW_doCodeBlock_in_doStatement12730);
				doCodeBlock();
				EmanateFollowTokens(-1, FOLLOW_doCodeBlock_in_doStatement12730, PHRASE_FOLLOW_doCodeBlock_in_doStatement12730);
				state.followingStackPointer--;
				if (failed) return ;

				}

			}

			catch (RecognitionException ex)
			{
				ReportError(ex);
				this.Recover(input, ex);
			}

			finally 
			{
				if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Loose)
					synpredHelper.Clear(backtracking);

			// Closing in the finally block keeps format nodes balanced on failure, error recovery
			// and success alike.
			CloseNode(false);
			}
		}

		/// <summary>
		/// Chooses the body of a DO statement. An InjectionMarker token leads to injectedCodeBlock,
		/// and a single-quoted or custom-quoted string leads to stringConstant. Any other token
		/// goes to ProcessSyntaxError with decision 492, and nothing is consumed.
		/// </summary>
		public void doCodeBlock() {
			try
			{
				// Input/RedShiftSqlParser.g:1038:5: ( injectedCodeBlock | stringConstant )
				int alt266 = 2;
				int LA266_0 = input.LA(1);

				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_726, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
				// Checked first, so injected code is recognised before the string form.
				if ( (LA266_0 == InjectionMarker) ) {
					alt266 = 1;
				}
				else if ( (LA266_0 == SingleQuotedString || LA266_0 == CustomQuotedString) ) {
					alt266 = 2;
				}
				else
				{
				    // As in returningItems, the exception is handled rather than thrown, so the
				    // catch block does not run for this case.
				    NoViableAltException nvae =
				        new NoViableAltException("", 492, 0, input);

					ConfirmLookAheadTokens(-1, false);

					ProcessSyntaxError(nvae); return ;
				}
				switch (alt266) 
				{
				case 1 :
					// Input/RedShiftSqlParser.g:1039:6: injectedCodeBlock
					{
					PushFollow(FOLLOW_injectedCodeBlock_in_doCodeBlock12746);
					injectedCodeBlock();
					EmanateFollowTokens(-1, FOLLOW_injectedCodeBlock_in_doCodeBlock12746, PHRASE_FOLLOW_injectedCodeBlock_in_doCodeBlock12746);
					state.followingStackPointer--;
					if (failed) return ;

					}
					break;
				case 2 :
					// Input/RedShiftSqlParser.g:1040:6: stringConstant
					{
					PushFollow(FOLLOW_stringConstant_in_doCodeBlock12751);
					stringConstant();
					EmanateFollowTokens(-1, FOLLOW_stringConstant_in_doCodeBlock12751, PHRASE_FOLLOW_stringConstant_in_doCodeBlock12751);
					state.followingStackPointer--;
					if (failed) return ;

					}
					break;

				}

			}

			catch (RecognitionException ex)
			{
				ReportError(ex);
				this.Recover(input, ex);
			}

			finally 
			{
				if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Loose)
					synpredHelper.Clear(backtracking);

			}
		}
		/// <summary>
		/// Parses EXECUTE (token 451), a schema-qualified object name and an optional parenthesised
		/// expression list. The statement is wrapped in a Statement format node.
		/// </summary>
		public void executeStatement() {
			// Input/RedShiftSqlParser.g:1042:5: ( 'EXECUTE' schemaObjectName ( '(' expressionList ')' )? )
			// Input/RedShiftSqlParser.g:1043:6: 'EXECUTE' schemaObjectName ( '(' expressionList ')' )?
			{
			// Set before the node is created and outside the try, so EditionLimits is false from
			// this point on, even if the rest of the statement fails to parse.
			EditionLimits = false;
			// Paired with the CloseNode in the finally block below.
			CreateNode(FormatNodeType.Statement);
			try
			{
				// The keyword and the object name are both required; each failure check returns
				// straight away, and the finally block still closes the node.
				Match(input,451,FOLLOW_451_in_executeStatement12768, PHRASE_FOLLOW_451_in_executeStatement12768); if (failed) return ;
				PushFollow(FOLLOW_schemaObjectName_in_executeStatement12770);
				schemaObjectName();
				EmanateFollowTokens(-1, FOLLOW_schemaObjectName_in_executeStatement12770, PHRASE_FOLLOW_schemaObjectName_in_executeStatement12770);
				state.followingStackPointer--;
				if (failed) return ;
				// Input/RedShiftSqlParser.g:1045:6: ( '(' expressionList ')' )?
				int alt267 = 2;
				int LA267_0 = input.LA(1);

				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_727, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
				// Only '(' (token 73) right after the name opens the argument list; otherwise the
				// statement ends after the name.
				if ( (LA267_0 == 73) ) {
					alt267 = 1;
				} else if (recoveryMode == SyntaxErrorRecoveryMode.Loose) {
					ConfirmLookAheadTokens(-1, true);
				}
				switch (alt267) 
				{
				case 1 :
					// Input/RedShiftSqlParser.g:1045:7: '(' expressionList ')'
					{
					// The opening '(', the expression list and the closing ')' (token 74) must all
					// be present once the branch is taken; a missing ')' stops the rule through
					// the failed check.
					Match(input,73,FOLLOW_73_in_executeStatement12773, PHRASE_FOLLOW_73_in_executeStatement12773); if (failed) return ;
					PushFollow(FOLLOW_expressionList_in_executeStatement12775);
					expressionList();
					EmanateFollowTokens(-1, FOLLOW_expressionList_in_executeStatement12775, PHRASE_FOLLOW_expressionList_in_executeStatement12775);
					state.followingStackPointer--;
					if (failed) return ;
					Match(input,74,FOLLOW_74_in_executeStatement12777, PHRASE_FOLLOW_74_in_executeStatement12777); if (failed) return ;

					}
					break;

				}


			}

			catch (RecognitionException ex)
			{
				ReportError(ex);
				this.Recover(input, ex);
			}

			finally 
			{
				if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Loose)
					synpredHelper.Clear(backtracking);

			CloseNode(false);
			}
			}
		}
		/// <summary>
		/// Parses EXPLAIN (token 455), optional explain options and then the statement being
		/// explained, all inside a Statement format node. Whether options are present is decided
		/// with up to two lookahead tokens, because token 73 alone does not settle it.
		/// </summary>
		public void explainStatement() {
			CreateNode(FormatNodeType.Statement);
			try
			{
				// Input/RedShiftSqlParser.g:1048:5: ( 'EXPLAIN' ( explainOptions )? statementToExplain )
				// Input/RedShiftSqlParser.g:1049:6: 'EXPLAIN' ( explainOptions )? statementToExplain
				{
				// After the keyword, the next one or two tokens decide whether options follow.
				Match(input,455,FOLLOW_455_in_explainStatement12801, PHRASE_FOLLOW_455_in_explainStatement12801); if (failed) return ;
				// Input/RedShiftSqlParser.g:1050:6: ( explainOptions )?
				int alt268 = 2;
				int LA268_0 = input.LA(1);

				// Reports candidates for the first token after EXPLAIN before any decision is
				// made.
				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_728, true, suppressEmanateTokens ? null : PHRASE_ARRAY_288);
				// Token 73 alone is not enough here: the second token must also be checked.
				if ( (LA268_0 == 73) ) {
					// LA(2) peeks one token further without consuming anything.
					int LA268_1 = input.LA(2);

					// The offset 1 ties these candidates to the second lookahead token rather than
					// the first.
					EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_729, true, suppressEmanateTokens ? null : PHRASE_ARRAY_289);
					// Options are taken only when the second token is one of these eight types.
					// For example, 73 followed by 143 gives alt268 = 1, while 73 followed by a
					// token outside the list leaves alt268 at 2, and statementToExplain then
					// receives the 73.
					if ( (LA268_1 == 143 || LA268_1 == 223 || LA268_1 == 307 || LA268_1 == 512 || LA268_1 == 1175 || LA268_1 == 1239 || LA268_1 == 1276 || LA268_1 == 1388) ) {
						alt268 = 1;
					} else if (recoveryMode == SyntaxErrorRecoveryMode.Loose) {
						// Offset 1 confirms the second lookahead token, matching the offset used
						// by EmanateFollowTokens above.
						ConfirmLookAheadTokens(1, true);
					}
				}
				else if ( (LA268_0 == 143 || LA268_0 == 1388) ) {
					// Tokens 143 and 1388 can begin only the options, so one token decides it.
					alt268 = 1;
				} else if (recoveryMode == SyntaxErrorRecoveryMode.Loose) {
					ConfirmLookAheadTokens(-1, true);
				}
				switch (alt268) 
				{
				case 1 :
					// Input/RedShiftSqlParser.g:1050:7: explainOptions
					{
					PushFollow(FOLLOW_explainOptions_in_explainStatement12803);
					explainOptions();
					EmanateFollowTokens(-1, FOLLOW_explainOptions_in_explainStatement12803, PHRASE_FOLLOW_explainOptions_in_explainStatement12803);
					state.followingStackPointer--;
					if (failed) return ;

					}
					break;

				}

				// Parsed whether or not options were present.
				PushFollow(FOLLOW_statementToExplain_in_explainStatement12806);
				statementToExplain();
				EmanateFollowTokens(-1, FOLLOW_statementToExplain_in_explainStatement12806, PHRASE_FOLLOW_statementToExplain_in_explainStatement12806);
				state.followingStackPointer--;
				if (failed) return ;

				}

			}

			catch (RecognitionException ex)
			{
				ReportError(ex);
				this.Recover(input, ex);
			}

			finally 
			{
				if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Loose)
					synpredHelper.Clear(backtracking);

			// Balances the CreateNode at the top of the method on every exit.
			CloseNode(false);
			}
		}

		/// <summary>
		/// Parses explain options in one of three forms, chosen by the first token. Token 73 starts
		/// a parenthesised, comma-separated list of explainOption closed by 74. Token 143 may be
		/// followed by an optional 1388. Token 1388 can also stand alone. Any other token is passed
		/// to ProcessSyntaxError with decision 497.
		/// </summary>
		public void explainOptions() {
			try
			{
				// Input/RedShiftSqlParser.g:1053:5: ( '(' explainOption ( ',' explainOption )* ')' | 'ANALYZE' ( 'VERBOSE' )? | 'VERBOSE' )
				int alt271 = 3;

				// Candidates are reported before the switch, so they are available even when the
				// default branch rejects the token.
				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_730, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
				// The initial value of alt271 never matters: every case sets it, and the default
				// returns, so value 3 comes only from case 1388.
				switch (input.LA(1)) 
				{
				case 73:
					{
					alt271 = 1;
					}
					break;
				case 143:
					{
					alt271 = 2;
					}
					break;
				case 1388:
					{
					alt271 = 3;
					}
					break;
				default:
					{
					    NoViableAltException nvae =
					        new NoViableAltException("", 497, 0, input);

						ConfirmLookAheadTokens(-1, false);

						// Returns without consuming anything; explainStatement checks failed next,
						// and otherwise goes on with statementToExplain.
						ProcessSyntaxError(nvae); return ;
					}
				}

				switch (alt271) 
				{
				case 1 :
					// Input/RedShiftSqlParser.g:1054:6: '(' explainOption ( ',' explainOption )* ')'
					{
					// Opening '(' of the option list; at least one explainOption must follow it.
					Match(input,73,FOLLOW_73_in_explainOptions12822, PHRASE_FOLLOW_73_in_explainOptions12822); if (failed) return ;
					PushFollow(FOLLOW_explainOption_in_explainOptions12824);
					explainOption();
					EmanateFollowTokens(-1, FOLLOW_explainOption_in_explainOptions12824, PHRASE_FOLLOW_explainOption_in_explainOptions12824);
					state.followingStackPointer--;
					if (failed) return ;
					// Input/RedShiftSqlParser.g:1055:6: ( ',' explainOption )*
					do 
					{
						// Loop decision: a comma (77) after an option continues the list, and any
						// other token leaves it. For example, "(A, B)" runs the loop once and
						// leaves it on ')'.
						int alt269 = 2;
						int LA269_0 = input.LA(1);

						// CHECK_ARRAY_731 covers both a comma and whatever may come after the
						// current option.
						EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_731, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
						if ( (LA269_0 == 77) ) {
							alt269 = 1;
						} else if (recoveryMode == SyntaxErrorRecoveryMode.Loose) {
							ConfirmLookAheadTokens(-1, true);
						}


						if (alt269 != 1)
							break;

						// Input/RedShiftSqlParser.g:1055:7: ',' explainOption
						{
						// Consumes the comma; the option after it is required.
						Match(input,77,FOLLOW_77_in_explainOptions12827, PHRASE_FOLLOW_77_in_explainOptions12827); if (failed) return ;
						PushFollow(FOLLOW_explainOption_in_explainOptions12829);
						explainOption();
						EmanateFollowTokens(-1, FOLLOW_explainOption_in_explainOptions12829, PHRASE_FOLLOW_explainOption_in_explainOptions12829);
						state.followingStackPointer--;
						if (failed) return ;

						}
					} while (true);

					// The closing ')' (token 74) is required once the loop ends; any other token
					// here stops the rule through the failed check.
					Match(input,74,FOLLOW_74_in_explainOptions12833, PHRASE_FOLLOW_74_in_explainOptions12833); if (failed) return ;

					}
					break;
				case 2 :
					// Input/RedShiftSqlParser.g:1057:6: 'ANALYZE' ( 'VERBOSE' )?
					{
					// ANALYZE (token 143); whether VERBOSE follows is decided by the next token
					// alone.
					Match(input,143,FOLLOW_143_in_explainOptions12838, PHRASE_FOLLOW_143_in_explainOptions12838); if (failed) return ;
					// Input/RedShiftSqlParser.g:1058:6: ( 'VERBOSE' )?
					int alt270 = 2;
					int LA270_0 = input.LA(1);

					EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_732, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
					// Only token 1388 right after ANALYZE is taken as its VERBOSE; any other token
					// ends the options.
					if ( (LA270_0 == 1388) ) {
						alt270 = 1;
					} else if (recoveryMode == SyntaxErrorRecoveryMode.Loose) {
						ConfirmLookAheadTokens(-1, true);
					}
					switch (alt270) 
					{
					case 1 :
						// Input/RedShiftSqlParser.g:1058:7: 'VERBOSE'
						{
						// This VERBOSE uses follow set 12840, which differs from the follow set
						// used for VERBOSE on its own.
						Match(input,1388,FOLLOW_1388_in_explainOptions12840, PHRASE_FOLLOW_1388_in_explainOptions12840); if (failed) return ;
						}
						break;

					}


					}
					break;
				case 3 :
					// Input/RedShiftSqlParser.g:1059:8: 'VERBOSE'
					{
					// VERBOSE with no ANALYZE before it; its follow set is
					// FOLLOW_1388_in_explainOptions12846.
					Match(input,1388,FOLLOW_1388_in_explainOptions12846, PHRASE_FOLLOW_1388_in_explainOptions12846); if (failed) return ;
					}
					break;

				}

			}

			catch (RecognitionException ex)
			{
				// Reports the error and resynchronises the input; explainStatement then carries on
				// with statementToExplain.
				ReportError(ex);
				this.Recover(input, ex);
			}

			finally 
			{
				// Same cleanup as the other rules: predicate helper state is cleared only on the
				// real pass in Loose mode.
				if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Loose)
					synpredHelper.Clear(backtracking);

			}
		}
	}
}
