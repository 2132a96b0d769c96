/*
 * Parses, as part of the RedShiftPlParser partial class, several expression pieces. There are two
 * single-token operator sets. There is a case construct: token 239, an optional operand, one or
 * more caseOption calls, an optional 421-plus-expression tail and a closing 428. There is also an
 * array constructor: token 152, then 114, then an optional comma-style element list, then 115.
 * Each FOLLOW bitset at the top always travels with its PHRASE twin into Match, PushFollow or
 * EmanateFollowTokens, while the CHECK arrays feed NextToken, MetaIdentifier and lookahead
 * EmanateFollowTokens calls. Every method shares the parser's failed, backtracking, recoveryMode
 * and follow-stack state, and each ends with the same report, recover and synpredHelper-clearing
 * pattern.
 */
using System.Collections.Generic;
using Devart.DbForge;
using Devart.DbForge.LanguageService.SqlObjectModel;
using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;
using Stack 		= Antlr.Runtime.Collections.StackList;

using Devart.DbForge.LanguageService.Intellisense;
using Devart.DbForge.LanguageService.PathResolving;
using Devart.DbForge.LanguageService.PgSql;

public partial class RedShiftPlParser : PgSqlParserBase {
    /// <summary>
    /// Single-entry check array that unaryOperatorBase_PlPgSql hands to NextToken when it consumes
    /// its operator token.
    /// </summary>
    public static readonly int[] CHECK_ARRAY_2497 = new int[] {39};
    /// <summary>
    /// Single-entry check array that geometryUnaryOperator_PlPgSql hands to NextToken when it
    /// consumes its operator token.
    /// </summary>
    public static readonly int[] CHECK_ARRAY_2498 = new int[] {47};
    /// <summary>
    /// Token list passed to EmanateFollowTokens just before caseOperation_PlPgSql decides whether
    /// an operand expression follows token 239. It is swapped for null whenever
    /// suppressEmanateTokens is set.
    /// </summary>
    public static readonly int[] CHECK_ARRAY_2499 = new int[] {9, SingleQuotedString, CustomQuotedString, Parameter, PostgreCustomOperator, 57, 61, 73, 76, 78, 84, 105, 107, 109, 110, 112, 152, 153, 192, 202, 206, 207, 209, 211, 212, 213, 239, 241, 249, 251, 265, 269, 304, 309, 310, 311, 320, 322, 324, 326, 327, 330, 331, 332, 367, 380, 445, 452, 461, 462, 500, 501, 538, 609, 616, 623, 736, 741, 746, 749, 750, 759, 760, 784, 796, 819, 821, 845, 855, 856, 857, 861, 863, 883, 898, 914, 1022, 1060, 1065, 1086, 1087, 1088, 1089, 1090, 1091, 1092, 1093, 1094, 1123, 1130, 1132, 1166, 1187, 1217, 1218, 1219, 1223, 1232, 1238, 1268, 1270, 1307, 1309, 1371, 1380, 1381, 1383, 1386, 1416, 1419, 1420, 1421, 1422, 1423, 1424, 1425, 1426, 1438, 1441, 1442};
    /// <summary>
    /// Passed to MetaIdentifier(1, ...) inside the caseOperation_PlPgSql lookahead test. The
    /// returned value is compared with LA(1) as one more accepted token type.
    /// </summary>
    public static readonly int[] CHECK_ARRAY_2500 = new int[] {6, 7, 8, 9};
    /// <summary>
    /// Lookahead list for the caseOption loop in caseOperation_PlPgSql, where only token 1395
    /// starts another iteration.
    /// </summary>
    public static readonly int[] CHECK_ARRAY_2501 = new int[] {1395};
    /// <summary>
    /// Lookahead list for the optional tail of caseOperation_PlPgSql, which is entered only when
    /// LA(1) is 421.
    /// </summary>
    public static readonly int[] CHECK_ARRAY_2502 = new int[] {421};
    /// <summary>
    /// Token list emanated at the start of arrayConstructorArgs_PlPgSql. Unlike CHECK_ARRAY_2499 it
    /// also contains 114, and that method's lookahead test accepts 114 as well.
    /// </summary>
    public static readonly int[] CHECK_ARRAY_2503 = new int[] {112, 152, SingleQuotedString, CustomQuotedString, Parameter, PostgreCustomOperator, 6, 7, 8, 9, 57, 61, 73, 76, 78, 84, 105, 107, 109, 110, 114, 153, 192, 202, 206, 207, 209, 211, 212, 213, 239, 241, 249, 251, 265, 269, 304, 309, 310, 311, 320, 322, 324, 326, 327, 330, 331, 332, 367, 380, 445, 452, 461, 462, 500, 501, 538, 609, 616, 623, 736, 741, 746, 749, 750, 759, 760, 784, 796, 819, 821, 845, 855, 856, 857, 861, 863, 883, 898, 914, 1022, 1060, 1065, 1086, 1087, 1088, 1089, 1090, 1091, 1092, 1093, 1094, 1123, 1130, 1132, 1166, 1187, 1217, 1218, 1219, 1223, 1232, 1238, 1268, 1270, 1307, 1309, 1371, 1380, 1381, 1383, 1386, 1416, 1419, 1420, 1421, 1422, 1423, 1424, 1425, 1426, 1438, 1441, 1442};
    /// <summary>
    /// Passed to MetaIdentifier(1, ...) in the arrayConstructorArgs_PlPgSql lookahead test, as
    /// CHECK_ARRAY_2500 is in caseOperation_PlPgSql.
    /// </summary>
    public static readonly int[] CHECK_ARRAY_2504 = new int[] {6, 7, 8, 9};
    /// <summary>
    /// Lookahead list for the separator loop in arrayElements_PlPgSql, where only token 77
    /// continues the list.
    /// </summary>
    public static readonly int[] CHECK_ARRAY_2505 = new int[] {77};
    /// <summary>
    /// Empty phrase list paired with the single-token check arrays in the caseOption loop, the 421
    /// tail test and the element loop.
    /// </summary>
    public static readonly int[][] PHRASE_ARRAY_EMPTY = new int[][] {};
    /// <summary>
    /// Phrase list paired with CHECK_ARRAY_2499 in the operand lookahead of caseOperation_PlPgSql,
    /// and likewise nulled under suppressEmanateTokens.
    /// </summary>
    public static readonly int[][] PHRASE_ARRAY_887 = new int[][] {
new int[] {0, 41},
new int[] {854, 857},
new int[] {909, 912},
new int[] {854, 857},
new int[] {909, 912},
new int[] {854, 857},
new int[] {909, 912},
new int[] {854, 857},
new int[] {909, 912}};
    /// <summary>
    /// Phrase list paired with CHECK_ARRAY_2503 in the lookahead of arrayConstructorArgs_PlPgSql.
    /// </summary>
    public static readonly int[][] PHRASE_ARRAY_888 = new int[][] {
new int[] {-1, 0},
new int[] {-1, -1}};
    /// <summary>
    /// Follow set emanated once the operator-set test in unaryOperatorBase_PlPgSql has succeeded,
    /// just before the token is consumed.
    /// </summary>
    public static readonly Antlr.Runtime.BitSet FOLLOW_set_in_unaryOperatorBase_PlPgSql0 = new Antlr.Runtime.BitSet(new ulong[]{762204759106UL, 71777277173815296UL});
    /// <summary>
    /// Row list that always accompanies FOLLOW_set_in_unaryOperatorBase_PlPgSql0. Its rows match
    /// those of the geometry operator's twin list.
    /// </summary>
    public static readonly int[][] PHRASE_FOLLOW_set_in_unaryOperatorBase_PlPgSql0 = new int[][] {
new int[] {880, -1},
new int[] {882, -1},
new int[] {891, -1},
new int[] {899, -1},
new int[] {912, -1},
new int[] {913, -1},
new int[] {915, -1},
new int[] {924, -1},
new int[] {929, -1},
new int[] {-1, 0},
new int[] {-1, -1}};
    /// <summary>
    /// Follow set emanated once the operator-set test in geometryUnaryOperator_PlPgSql has
    /// succeeded, just before the token is consumed.
    /// </summary>
    public static readonly Antlr.Runtime.BitSet FOLLOW_set_in_geometryUnaryOperator_PlPgSql0 = new Antlr.Runtime.BitSet(new ulong[]{4899916394648576UL, 4096UL});
    public static readonly int[][] PHRASE_FOLLOW_set_in_geometryUnaryOperator_PlPgSql0 = new int[][] {
new int[] {880, -1},
new int[] {882, -1},
new int[] {891, -1},
new int[] {899, -1},
new int[] {912, -1},
new int[] {913, -1},
new int[] {915, -1},
new int[] {924, -1},
new int[] {929, -1},
new int[] {-1, 0},
new int[] {-1, -1}};
    /// <summary>
    /// Follow set given to Match for the opening token 239 of caseOperation_PlPgSql, together with
    /// the phrase list below.
    /// </summary>
    public static readonly Antlr.Runtime.BitSet FOLLOW_239_in_caseOperation_PlPgSql45844 = new Antlr.Runtime.BitSet(new ulong[]{2281714695476898UL, 9177040092768776271UL, 2UL});
    public static readonly int[][] PHRASE_FOLLOW_239_in_caseOperation_PlPgSql45844 = new int[][] {
new int[] {-1, 0},
new int[] {426, -1},
new int[] {880, -1},
new int[] {882, -1},
new int[] {891, -1},
new int[] {899, -1},
new int[] {912, -1},
new int[] {913, -1},
new int[] {915, -1},
new int[] {924, -1},
new int[] {929, -1},
new int[] {-1, -1}};
    /// <summary>
    /// Follow set pushed before the optional operand expression in caseOperation_PlPgSql, then
    /// re-emanated after that call returns.
    /// </summary>
    public static readonly Antlr.Runtime.BitSet FOLLOW_expression_in_caseOperation_PlPgSql45846 = new Antlr.Runtime.BitSet(new ulong[]{2281715032292898UL, 9177040097166511568UL, 2097154UL});
    public static readonly int[][] PHRASE_FOLLOW_expression_in_caseOperation_PlPgSql45846 = new int[][] {
new int[] {-1, 0},
new int[] {390, -1},
new int[] {420, -1},
new int[] {426, -1},
new int[] {427, -1},
new int[] {441, -1},
new int[] {660, -1},
new int[] {830, -1},
new int[] {831, -1},
new int[] {836, -1},
new int[] {862, -1},
new int[] {880, -1},
new int[] {882, -1},
new int[] {891, -1},
new int[] {899, -1},
new int[] {900, -1},
new int[] {904, -1},
new int[] {912, -1},
new int[] {913, -1},
new int[] {915, -1},
new int[] {916, -1},
new int[] {924, -1},
new int[] {929, -1},
new int[] {-1, -1}};
    /// <summary>
    /// Follow set pushed before every caseOption call in the loop, so it is used once per
    /// iteration.
    /// </summary>
    public static readonly Antlr.Runtime.BitSet FOLLOW_caseOption_in_caseOperation_PlPgSql45849 = new Antlr.Runtime.BitSet(new ulong[]{2UL, 4611686018427387904UL});
    public static readonly int[][] PHRASE_FOLLOW_caseOption_in_caseOperation_PlPgSql45849 = new int[][] {
new int[] {-1, 0},
new int[] {390, -1},
new int[] {420, -1},
new int[] {426, -1},
new int[] {427, -1},
new int[] {428, -1},
new int[] {441, -1},
new int[] {660, -1},
new int[] {830, -1},
new int[] {831, -1},
new int[] {836, -1},
new int[] {862, -1},
new int[] {880, -1},
new int[] {882, -1},
new int[] {891, -1},
new int[] {899, -1},
new int[] {900, -1},
new int[] {904, -1},
new int[] {912, -1},
new int[] {913, -1},
new int[] {915, -1},
new int[] {916, -1},
new int[] {924, -1},
new int[] {929, -1},
new int[] {1395, -1},
new int[] {-1, -1}};
    /// <summary>
    /// Follow set given to Match for token 421 in the optional tail of caseOperation_PlPgSql.
    /// </summary>
    public static readonly Antlr.Runtime.BitSet FOLLOW_421_in_caseOperation_PlPgSql45853 = new Antlr.Runtime.BitSet(new ulong[]{2281715032292898UL, 9177040097166511568UL, 2097154UL});
    public static readonly int[][] PHRASE_FOLLOW_421_in_caseOperation_PlPgSql45853 = new int[][] {
new int[] {-1, 0},
new int[] {426, -1},
new int[] {660, -1},
new int[] {830, -1},
new int[] {831, -1},
new int[] {836, -1},
new int[] {862, -1},
new int[] {880, -1},
new int[] {882, -1},
new int[] {891, -1},
new int[] {899, -1},
new int[] {900, -1},
new int[] {904, -1},
new int[] {912, -1},
new int[] {913, -1},
new int[] {915, -1},
new int[] {916, -1},
new int[] {924, -1},
new int[] {929, -1},
new int[] {-1, -1}};
    /// <summary>
    /// Follow set pushed around the expression that follows token 421.
    /// </summary>
    public static readonly Antlr.Runtime.BitSet FOLLOW_expression_in_caseOperation_PlPgSql45855 = new Antlr.Runtime.BitSet(new ulong[]{268435456UL, 4611686018427461632UL});
    public static readonly int[][] PHRASE_FOLLOW_expression_in_caseOperation_PlPgSql45855 = new int[][] {
new int[] {-1, 0},
new int[] {390, -1},
new int[] {420, -1},
new int[] {426, -1},
new int[] {427, -1},
new int[] {428, -1},
new int[] {441, -1},
new int[] {660, -1},
new int[] {830, -1},
new int[] {831, -1},
new int[] {836, -1},
new int[] {862, -1},
new int[] {880, -1},
new int[] {882, -1},
new int[] {891, -1},
new int[] {899, -1},
new int[] {900, -1},
new int[] {904, -1},
new int[] {912, -1},
new int[] {913, -1},
new int[] {915, -1},
new int[] {916, -1},
new int[] {924, -1},
new int[] {929, -1},
new int[] {-1, -1}};
    /// <summary>
    /// Follow set given to Match for the closing token 428 of caseOperation_PlPgSql.
    /// </summary>
    public static readonly Antlr.Runtime.BitSet FOLLOW_428_in_caseOperation_PlPgSql45859 = new Antlr.Runtime.BitSet(new ulong[]{2UL, 0UL, 1UL});
    public static readonly int[][] PHRASE_FOLLOW_428_in_caseOperation_PlPgSql45859 = new int[][] {
new int[] {-1, 0},
new int[] {390, -1},
new int[] {420, -1},
new int[] {426, -1},
new int[] {427, -1},
new int[] {428, -1},
new int[] {441, -1},
new int[] {660, -1},
new int[] {830, -1},
new int[] {831, -1},
new int[] {836, -1},
new int[] {862, -1},
new int[] {880, -1},
new int[] {882, -1},
new int[] {891, -1},
new int[] {899, -1},
new int[] {900, -1},
new int[] {904, -1},
new int[] {912, -1},
new int[] {913, -1},
new int[] {915, -1},
new int[] {916, -1},
new int[] {924, -1},
new int[] {929, -1},
new int[] {-1, -1}};
    /// <summary>
    /// Follow set given to Match for the leading token 1395 of caseOption_PlPgSql.
    /// </summary>
    public static readonly Antlr.Runtime.BitSet FOLLOW_1395_in_caseOption_PlPgSql45870 = new Antlr.Runtime.BitSet(new ulong[]{2281715032292898UL, 9177040097166511568UL, 2097154UL});
    public static readonly int[][] PHRASE_FOLLOW_1395_in_caseOption_PlPgSql45870 = new int[][] {
new int[] {-1, 0},
new int[] {390, -1},
new int[] {420, -1},
new int[] {426, -1},
new int[] {427, -1},
new int[] {441, -1},
new int[] {660, -1},
new int[] {830, -1},
new int[] {831, -1},
new int[] {836, -1},
new int[] {862, -1},
new int[] {880, -1},
new int[] {882, -1},
new int[] {891, -1},
new int[] {899, -1},
new int[] {900, -1},
new int[] {904, -1},
new int[] {912, -1},
new int[] {913, -1},
new int[] {915, -1},
new int[] {916, -1},
new int[] {924, -1},
new int[] {929, -1},
new int[] {-1, -1}};
    /// <summary>
    /// Follow set pushed around the first expression of caseOption_PlPgSql, the one between 1395
    /// and 1266.
    /// </summary>
    public static readonly Antlr.Runtime.BitSet FOLLOW_expression_in_caseOption_PlPgSql45872 = new Antlr.Runtime.BitSet(new ulong[]{0UL, 268435456UL});
    public static readonly int[][] PHRASE_FOLLOW_expression_in_caseOption_PlPgSql45872 = new int[][] {
new int[] {-1, 0},
new int[] {390, -1},
new int[] {420, -1},
new int[] {426, -1},
new int[] {427, -1},
new int[] {428, -1},
new int[] {441, -1},
new int[] {660, -1},
new int[] {830, -1},
new int[] {831, -1},
new int[] {836, -1},
new int[] {862, -1},
new int[] {880, -1},
new int[] {882, -1},
new int[] {891, -1},
new int[] {899, -1},
new int[] {900, -1},
new int[] {904, -1},
new int[] {912, -1},
new int[] {913, -1},
new int[] {915, -1},
new int[] {916, -1},
new int[] {924, -1},
new int[] {929, -1},
new int[] {-1, -1}};
    /// <summary>
    /// Follow set given to Match for token 1266 in caseOption_PlPgSql.
    /// </summary>
    public static readonly Antlr.Runtime.BitSet FOLLOW_1266_in_caseOption_PlPgSql45874 = new Antlr.Runtime.BitSet(new ulong[]{2281715032292898UL, 9177040097166511568UL, 2097154UL});
    public static readonly int[][] PHRASE_FOLLOW_1266_in_caseOption_PlPgSql45874 = new int[][] {
new int[] {-1, 0},
new int[] {390, -1},
new int[] {420, -1},
new int[] {426, -1},
new int[] {427, -1},
new int[] {441, -1},
new int[] {660, -1},
new int[] {830, -1},
new int[] {831, -1},
new int[] {836, -1},
new int[] {862, -1},
new int[] {880, -1},
new int[] {882, -1},
new int[] {891, -1},
new int[] {899, -1},
new int[] {900, -1},
new int[] {904, -1},
new int[] {912, -1},
new int[] {913, -1},
new int[] {915, -1},
new int[] {916, -1},
new int[] {924, -1},
new int[] {929, -1},
new int[] {-1, -1}};
    /// <summary>
    /// Follow set pushed around the second expression of caseOption_PlPgSql. Its phrase list
    /// includes 1395, so another option can follow it.
    /// </summary>
    public static readonly Antlr.Runtime.BitSet FOLLOW_expression_in_caseOption_PlPgSql45876 = new Antlr.Runtime.BitSet(new ulong[]{2UL, 4611686018427387904UL});
    public static readonly int[][] PHRASE_FOLLOW_expression_in_caseOption_PlPgSql45876 = new int[][] {
new int[] {-1, 0},
new int[] {390, -1},
new int[] {420, -1},
new int[] {426, -1},
new int[] {427, -1},
new int[] {428, -1},
new int[] {441, -1},
new int[] {660, -1},
new int[] {830, -1},
new int[] {831, -1},
new int[] {836, -1},
new int[] {862, -1},
new int[] {880, -1},
new int[] {882, -1},
new int[] {891, -1},
new int[] {899, -1},
new int[] {900, -1},
new int[] {904, -1},
new int[] {912, -1},
new int[] {913, -1},
new int[] {915, -1},
new int[] {916, -1},
new int[] {924, -1},
new int[] {929, -1},
new int[] {1395, -1},
new int[] {-1, -1}};
    /// <summary>
    /// Follow set given to Match for token 152, which opens arrayConstructor_PlPgSql.
    /// </summary>
    public static readonly Antlr.Runtime.BitSet FOLLOW_152_in_arrayConstructor_PlPgSql45893 = new Antlr.Runtime.BitSet(new ulong[]{0UL, 4UL});
    public static readonly int[][] PHRASE_FOLLOW_152_in_arrayConstructor_PlPgSql45893 = new int[][] {
new int[] {-1, 0},
new int[] {114, -1},
new int[] {-1, -1}};
    /// <summary>
    /// Follow set given to Match for token 114, which opens the argument list of the array
    /// constructor.
    /// </summary>
    public static readonly Antlr.Runtime.BitSet FOLLOW_114_in_arrayConstructor_PlPgSql45897 = new Antlr.Runtime.BitSet(new ulong[]{2281715032292898UL, 9177040162590526160UL, 3UL});
    public static readonly int[][] PHRASE_FOLLOW_114_in_arrayConstructor_PlPgSql45897 = new int[][] {
new int[] {-1, 0},
new int[] {115, -1},
new int[] {390, -1},
new int[] {420, -1},
new int[] {426, -1},
new int[] {427, -1},
new int[] {441, -1},
new int[] {660, -1},
new int[] {830, -1},
new int[] {831, -1},
new int[] {836, -1},
new int[] {862, -1},
new int[] {880, -1},
new int[] {882, -1},
new int[] {891, -1},
new int[] {899, -1},
new int[] {900, -1},
new int[] {904, -1},
new int[] {912, -1},
new int[] {915, -1},
new int[] {916, -1},
new int[] {924, -1},
new int[] {-1, -1}};
    /// <summary>
    /// Follow set pushed around the arrayConstructorArgs call between tokens 114 and 115.
    /// </summary>
    public static readonly Antlr.Runtime.BitSet FOLLOW_arrayConstructorArgs_in_arrayConstructor_PlPgSql45899 = new Antlr.Runtime.BitSet(new ulong[]{2UL, 4294967296UL});
    public static readonly int[][] PHRASE_FOLLOW_arrayConstructorArgs_in_arrayConstructor_PlPgSql45899 = new int[][] {
new int[] {-1, 0},
new int[] {115, -1},
new int[] {390, -1},
new int[] {420, -1},
new int[] {426, -1},
new int[] {427, -1},
new int[] {441, -1},
new int[] {660, -1},
new int[] {830, -1},
new int[] {831, -1},
new int[] {836, -1},
new int[] {862, -1},
new int[] {880, -1},
new int[] {882, -1},
new int[] {891, -1},
new int[] {899, -1},
new int[] {900, -1},
new int[] {904, -1},
new int[] {912, -1},
new int[] {915, -1},
new int[] {916, -1},
new int[] {924, -1},
new int[] {-1, -1}};
    /// <summary>
    /// Follow set given to Match for the closing token 115 of the array constructor.
    /// </summary>
    public static readonly Antlr.Runtime.BitSet FOLLOW_115_in_arrayConstructor_PlPgSql45901 = new Antlr.Runtime.BitSet(new ulong[]{2UL, 0UL, 1UL});
    public static readonly int[][] PHRASE_FOLLOW_115_in_arrayConstructor_PlPgSql45901 = new int[][] {
new int[] {-1, 0},
new int[] {390, -1},
new int[] {420, -1},
new int[] {426, -1},
new int[] {427, -1},
new int[] {428, -1},
new int[] {441, -1},
new int[] {660, -1},
new int[] {830, -1},
new int[] {831, -1},
new int[] {836, -1},
new int[] {862, -1},
new int[] {880, -1},
new int[] {882, -1},
new int[] {891, -1},
new int[] {899, -1},
new int[] {900, -1},
new int[] {904, -1},
new int[] {912, -1},
new int[] {913, -1},
new int[] {915, -1},
new int[] {916, -1},
new int[] {924, -1},
new int[] {929, -1},
new int[] {-1, -1}};
    /// <summary>
    /// Follow set pushed around the optional arrayElements call in arrayConstructorArgs_PlPgSql.
    /// </summary>
    public static readonly Antlr.Runtime.BitSet FOLLOW_arrayElements_in_arrayConstructorArgs_PlPgSql45924 = new Antlr.Runtime.BitSet(new ulong[]{2UL, 9176666038297272320UL, 2097154UL});
    public static readonly int[][] PHRASE_FOLLOW_arrayElements_in_arrayConstructorArgs_PlPgSql45924 = new int[][] {
new int[] {-1, 0},
new int[] {390, -1},
new int[] {420, -1},
new int[] {426, -1},
new int[] {427, -1},
new int[] {441, -1},
new int[] {660, -1},
new int[] {830, -1},
new int[] {831, -1},
new int[] {836, -1},
new int[] {862, -1},
new int[] {880, -1},
new int[] {882, -1},
new int[] {891, -1},
new int[] {899, -1},
new int[] {900, -1},
new int[] {904, -1},
new int[] {912, -1},
new int[] {913, -1},
new int[] {915, -1},
new int[] {916, -1},
new int[] {924, -1},
new int[] {929, -1},
new int[] {-1, -1}};
    /// <summary>
    /// Follow set pushed around the first arrayElement call. It holds the same bitset as
    /// FOLLOW_arrayElement_in_arrayElements_PlPgSql45941, which is used for later elements.
    /// </summary>
    public static readonly Antlr.Runtime.BitSet FOLLOW_arrayElement_in_arrayElements_PlPgSql45936 = new Antlr.Runtime.BitSet(new ulong[]{2UL, 1UL});
    public static readonly int[][] PHRASE_FOLLOW_arrayElement_in_arrayElements_PlPgSql45936 = new int[][] {
new int[] {-1, 0},
new int[] {390, -1},
new int[] {420, -1},
new int[] {426, -1},
new int[] {427, -1},
new int[] {441, -1},
new int[] {660, -1},
new int[] {830, -1},
new int[] {831, -1},
new int[] {836, -1},
new int[] {862, -1},
new int[] {880, -1},
new int[] {882, -1},
new int[] {891, -1},
new int[] {899, -1},
new int[] {900, -1},
new int[] {904, -1},
new int[] {912, -1},
new int[] {915, -1},
new int[] {916, -1},
new int[] {924, -1},
new int[] {-1, -1}};
    /// <summary>
    /// Follow set given to Match for each separator token 77 inside the element loop.
    /// </summary>
    public static readonly Antlr.Runtime.BitSet FOLLOW_77_in_arrayElements_PlPgSql45939 = new Antlr.Runtime.BitSet(new ulong[]{2281715032292898UL, 9177040097166511568UL, 2097154UL});
    public static readonly int[][] PHRASE_FOLLOW_77_in_arrayElements_PlPgSql45939 = new int[][] {
new int[] {-1, 0},
new int[] {390, -1},
new int[] {420, -1},
new int[] {426, -1},
new int[] {427, -1},
new int[] {441, -1},
new int[] {660, -1},
new int[] {830, -1},
new int[] {831, -1},
new int[] {836, -1},
new int[] {862, -1},
new int[] {880, -1},
new int[] {882, -1},
new int[] {891, -1},
new int[] {899, -1},
new int[] {900, -1},
new int[] {904, -1},
new int[] {912, -1},
new int[] {913, -1},
new int[] {915, -1},
new int[] {916, -1},
new int[] {924, -1},
new int[] {929, -1},
new int[] {-1, -1}};
    /// <summary>
    /// Follow set pushed around every arrayElement call that comes after a 77 separator.
    /// </summary>
    public static readonly Antlr.Runtime.BitSet FOLLOW_arrayElement_in_arrayElements_PlPgSql45941 = new Antlr.Runtime.BitSet(new ulong[]{2UL, 1UL});
    public static readonly int[][] PHRASE_FOLLOW_arrayElement_in_arrayElements_PlPgSql45941 = new int[][] {
new int[] {-1, 0},
new int[] {390, -1},
new int[] {420, -1},
new int[] {426, -1},
new int[] {427, -1},
new int[] {441, -1},
new int[] {660, -1},
new int[] {830, -1},
new int[] {831, -1},
new int[] {836, -1},
new int[] {862, -1},
new int[] {880, -1},
new int[] {882, -1},
new int[] {891, -1},
new int[] {899, -1},
new int[] {900, -1},
new int[] {904, -1},
new int[] {912, -1},
new int[] {915, -1},
new int[] {916, -1},
new int[] {924, -1},
new int[] {-1, -1}};
	// $ANTLR start "unaryOperatorBase_PlPgSql"
	public void unaryOperatorBase_PlPgSql() {
		// Accepts exactly one token whose type is 57, 76, 78, 109, 1438, 1441 or 1442. Outside
		// backtracking it then calls NoWS. Any other token is reported as a mismatched set and the
		// method returns early.
		try {
			// Tests the set with a single LA(1) peek. For example, token 1440 fails this test,
			// because the range check only admits 1441 and 1442.
			if ((input.LA(1)==57||input.LA(1)==76||input.LA(1)==78||input.LA(1)==109||input.LA(1)==1438||(input.LA(1)>=1441 && input.LA(1)<=1442)) )
			{
				// Emanates the follow information before NextToken moves past the operator, while
				// LA(1) still points at it.
				EmanateFollowTokens(1, FOLLOW_set_in_unaryOperatorBase_PlPgSql0, PHRASE_FOLLOW_set_in_unaryOperatorBase_PlPgSql0);
				NextToken(CHECK_ARRAY_2497);
				// Clears both flags after a successful consume, so that callers checking failed
				// see success even if an earlier speculative step had set it.
				errorRecovery=false;failed=false;
			}
			else
			{
				// A token outside the set creates a MismatchedSetException and hands it to
				// ProcessSyntaxError. The early return then skips the NoWS formatting step.
				MismatchedSetException mse = new MismatchedSetException(null,input);
				ProcessSyntaxError(mse);
				return ;
			}

			// NoWS is a side effect, so it runs only when backtracking is zero. A speculative
			// parse must not trigger it.
			if ( backtracking==0 )
			{
			       	NoWS(); 
			}
		}
		catch (RecognitionException re) 
		{
			// Any RecognitionException thrown by the calls above is reported first and then passed
			// to Recover with the same input stream.
			ReportError(re);
			Recover(input,re);
		}
		finally 
		{
			// When not backtracking and recovery mode is Full, the synpredHelper entries for level
			// zero are cleared on every exit path, including the early returns.
			if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Full )
				synpredHelper.Clear(backtracking);
		}
		return ;
	}
	// $ANTLR end "unaryOperatorBase_PlPgSql"

	// $ANTLR start "geometryUnaryOperator_PlPgSql"
	public void geometryUnaryOperator_PlPgSql() {
		// Accepts one token of type 61, 105, 107, 110 or 112, then calls NoWS outside
		// backtracking. The mismatch, error and cleanup paths match unaryOperatorBase_PlPgSql.
		try {
			// For example, token 106 falls between 105 and 107 but is not listed, so it takes the
			// mismatch branch.
			if ((input.LA(1)==61||input.LA(1)==105||input.LA(1)==107||input.LA(1)==110||input.LA(1)==112) )
			{
				// Emanates the follow set while the operator token is still current, then
				// NextToken consumes it.
				EmanateFollowTokens(1, FOLLOW_set_in_geometryUnaryOperator_PlPgSql0, PHRASE_FOLLOW_set_in_geometryUnaryOperator_PlPgSql0);
				NextToken(CHECK_ARRAY_2498);
				errorRecovery=false;failed=false;
			}
			else
			{
				// On a mismatch the method returns after ProcessSyntaxError, without calling NoWS.
				MismatchedSetException mse = new MismatchedSetException(null,input);
				ProcessSyntaxError(mse);
				return ;
			}

			// NoWS runs only outside backtracking, as in the unary operator method.
			if ( backtracking==0 )
			{
			              	NoWS(); 
			}
		}
		catch (RecognitionException re) 
		{
			// Reports and recovers from any recognition error raised during the match or the NoWS
			// call.
			ReportError(re);
			Recover(input,re);
		}
		finally 
		{
			// Clears level-zero synpredHelper state under Full recovery, whichever path left the
			// try block.
			if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Full )
				synpredHelper.Clear(backtracking);
		}
		return ;
	}
	// $ANTLR end "geometryUnaryOperator_PlPgSql"

	// $ANTLR start "caseOperation_PlPgSql"
	public void caseOperation_PlPgSql() 
		{
		    // Before parsing anything, and only when not backtracking and a select-list scope
		    // exists, sets suppressExpandAsterisk on the innermost scope returned by Peek. Without
		    // a scope the flag step is skipped.
		    if ( backtracking == 0 && SelectListScope_stack.Count > 0 ) 
		     	((SelectListScope_scope)SelectListScope_stack.Peek()).suppressExpandAsterisk = true;
		                 
		                 
		try {
			{
			// The construct must begin with token 239. If Match sets failed, the method returns at
			// once and the rest of the rule is not attempted.
			Match(input,239,FOLLOW_239_in_caseOperation_PlPgSql45844, PHRASE_FOLLOW_239_in_caseOperation_PlPgSql45844); if (failed) return ;

			// Defaults to alternative 2, which means no operand. Only a recognised start token
			// switches it to 1.
			int alt2527 = 2;
			int LA2527_0 = input.LA(1);
			// Emanates the candidate operand tokens before the decision. A null array is passed in
			// place of each list when suppressEmanateTokens is set.
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2499, true, suppressEmanateTokens ? null : PHRASE_ARRAY_887);

			// The operand is parsed only when LA(1) is one of the listed token types or equals the
			// MetaIdentifier result. For example, if LA(1) is 1395, the test fails and parsing
			// moves straight to the option loop.
			if ( (LA2527_0>=6 && LA2527_0<=9)||LA2527_0==MetaIdentifier(1, CHECK_ARRAY_2500)||LA2527_0==SingleQuotedString||LA2527_0==CustomQuotedString||LA2527_0==Parameter||LA2527_0==PostgreCustomOperator||
			     LA2527_0==57||LA2527_0==61||LA2527_0==73||LA2527_0==76||LA2527_0==78||LA2527_0==84||LA2527_0==105||LA2527_0==107||(LA2527_0>=109 && LA2527_0<=110)||LA2527_0==112||(LA2527_0>=152 && LA2527_0<=153)||
			     LA2527_0==192||LA2527_0==202||(LA2527_0>=206 && LA2527_0<=207)||LA2527_0==209||(LA2527_0>=211 && LA2527_0<=213)||LA2527_0==239||LA2527_0==241||LA2527_0==249||LA2527_0==251||LA2527_0==265||LA2527_0==269||LA2527_0==304||
			     (LA2527_0>=309 && LA2527_0<=311)||LA2527_0==320||LA2527_0==322||LA2527_0==324||(LA2527_0>=326 && LA2527_0<=327)||(LA2527_0>=330 && LA2527_0<=332)||LA2527_0==367||LA2527_0==380||LA2527_0==445||LA2527_0==452||
			     (LA2527_0>=461 && LA2527_0<=462)||(LA2527_0>=500 && LA2527_0<=501)||LA2527_0==538||LA2527_0==609||LA2527_0==616||LA2527_0==623||LA2527_0==736||LA2527_0==741||LA2527_0==746||(LA2527_0>=749 && LA2527_0<=750)||
			     (LA2527_0>=759 && LA2527_0<=760)||LA2527_0==784||LA2527_0==796||LA2527_0==819||LA2527_0==821||LA2527_0==845||(LA2527_0>=855 && LA2527_0<=857)||LA2527_0==861||LA2527_0==863||LA2527_0==883||LA2527_0==898||LA2527_0==914||
			     LA2527_0==1022||LA2527_0==1060||LA2527_0==1065||(LA2527_0>=1086 && LA2527_0<=1094)||LA2527_0==1123||LA2527_0==1130||LA2527_0==1132||LA2527_0==1166||LA2527_0==1187||(LA2527_0>=1217 && LA2527_0<=1219)||
			     LA2527_0==1223||LA2527_0==1232||LA2527_0==1238||LA2527_0==1268||LA2527_0==1270||LA2527_0==1307||LA2527_0==1309||LA2527_0==1371||(LA2527_0>=1380 && LA2527_0<=1381)||LA2527_0==1383||LA2527_0==1386||LA2527_0==1416||
			     (LA2527_0>=1419 && LA2527_0<=1426)||LA2527_0==1438||(LA2527_0>=1441 && LA2527_0<=1442) ) 
			{
			    alt2527 = 1;
			}
			else if ( recoveryMode == SyntaxErrorRecoveryMode.Full )
			{
			    // When the operand is skipped under Full recovery, the lookahead tokens are
			    // confirmed instead of being left pending.
			    ConfirmLookAheadTokens(-1, true);
			}
			switch (alt2527) 
			{
			    case 1 :
			        {
			        // PushFollow and the decrement of followingStackPointer_ after the call must
			        // stay paired. A missing decrement would leave a stale follow entry for every
			        // later rule.
			        PushFollow(FOLLOW_expression_in_caseOperation_PlPgSql45846);
			        // Calls expression(), not a _PlPgSql-named method.
			        expression();
			        EmanateFollowTokens(-1, FOLLOW_expression_in_caseOperation_PlPgSql45846, PHRASE_FOLLOW_expression_in_caseOperation_PlPgSql45846);
			        followingStackPointer_--;
			        // The pointer is decremented before the failed check, so the follow stack
			        // stays balanced even when the operand fails.
			        if (failed) return ;

			        }
			        break;

			}

			// Counts the caseOption calls made so far. The rule needs at least one, so the count
			// decides between a normal loop end and an early-exit error.
			int cnt2528 = 0;
			do 
			{
			    int alt2528 = 2;
			    int LA2528_0 = input.LA(1);
			    // Emanates token 1395 as the only continuation before each iteration's decision.
			    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2501, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

			    if ( (LA2528_0==1395) ) 
			    {
			        alt2528 = 1;
			    }
			    else if ( recoveryMode == SyntaxErrorRecoveryMode.Full )
			    {
			        ConfirmLookAheadTokens(-1, true);
			    }


			    // Any token other than 1395 ends the loop. For example, the stream 239 1395 … 1395
			    // … 421 runs two iterations, cnt2528 reaches 2, and the loop breaks when LA(1) is
			    // 421.
			    if (alt2528 != 1)
				{
				    if ( cnt2528 >= 1 ) break;

				    // With zero options while backtracking, the method just sets failed and
				    // returns, so the speculative path is abandoned without reporting anything.
				    if ( backtracking > 0 ) { failed = true; return ; }
				    // With zero options outside backtracking, an EarlyExitException with decision
				    // number 1670 is reported through ProcessSyntaxError and the method returns
				    // without matching 428.
				    EarlyExitException eee2528 =
				        new EarlyExitException(1670, input);
				    ProcessSyntaxError(eee2528);
				    return ;
				}
				PushFollow(FOLLOW_caseOption_in_caseOperation_PlPgSql45849);
				// Calls caseOption() for each 1395 found, between PushFollow and the
				// follow-pointer decrement.
				caseOption();
				EmanateFollowTokens(-1, FOLLOW_caseOption_in_caseOperation_PlPgSql45849, PHRASE_FOLLOW_caseOption_in_caseOperation_PlPgSql45849);
				followingStackPointer_--;
				if (failed) return ;
				// Incremented only after a successful option, so a failing option returns before
				// it counts.
				cnt2528++;
			} while (true);

			int alt2529 = 2;
			int LA2529_0 = input.LA(1);
			// Emanates token 421 as the only start of the optional tail, with an empty phrase
			// list.
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2502, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

			// The tail is taken only when LA(1) is 421. Otherwise the method goes directly to the
			// closing match.
			if ( (LA2529_0==421) ) 
			{
			    alt2529 = 1;
			}
			else if ( recoveryMode == SyntaxErrorRecoveryMode.Full )
			{
			    ConfirmLookAheadTokens(-1, true);
			}
			switch (alt2529) 
			{
			    case 1 :
			        {
			        // Inside the tail, token 421 and one expression are both required. A failure
			        // in either returns without reaching 428.
			        Match(input,421,FOLLOW_421_in_caseOperation_PlPgSql45853, PHRASE_FOLLOW_421_in_caseOperation_PlPgSql45853); if (failed) return ;
			        PushFollow(FOLLOW_expression_in_caseOperation_PlPgSql45855);
			        expression();
			        EmanateFollowTokens(-1, FOLLOW_expression_in_caseOperation_PlPgSql45855, PHRASE_FOLLOW_expression_in_caseOperation_PlPgSql45855);
			        followingStackPointer_--;
			        if (failed) return ;

			        }
			        break;

			}

			// Token 428 is required in every successful parse, whether or not the operand and the
			// tail were present.
			Match(input,428,FOLLOW_428_in_caseOperation_PlPgSql45859, PHRASE_FOLLOW_428_in_caseOperation_PlPgSql45859); if (failed) return ;

			}

		      
		}
		catch (RecognitionException re) 
		{
			// Recognition errors from any nested call land here, are reported and are recovered
			// from on the same input.
			ReportError(re);
			Recover(input,re);
		}
		finally 
		{
			// Clears level-zero synpredHelper state under Full recovery on every exit path.
			if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Full )
				synpredHelper.Clear(backtracking);
		}
		return ;
	}
	// $ANTLR end "caseOperation_PlPgSql"

	// $ANTLR start "caseOption_PlPgSql"
	public void caseOption_PlPgSql() 
		{
		// Parses a fixed sequence with no lookahead decisions: token 1395, an expression, token
		// 1266, then another expression. The first failure returns at once, so later parts are
		// skipped.
		try {
			{
			// Unlike caseOperation_PlPgSql, this method touches no select-list scope; its first
			// step is the match of 1395.
			Match(input,1395,FOLLOW_1395_in_caseOption_PlPgSql45870, PHRASE_FOLLOW_1395_in_caseOption_PlPgSql45870); if (failed) return ;
			PushFollow(FOLLOW_expression_in_caseOption_PlPgSql45872);
			// First expression() call, wrapped in the push and decrement of its own follow set.
			expression();
			EmanateFollowTokens(-1, FOLLOW_expression_in_caseOption_PlPgSql45872, PHRASE_FOLLOW_expression_in_caseOption_PlPgSql45872);
			followingStackPointer_--;
			if (failed) return ;

			// Token 1266 must sit between the two expressions. If it is missing, failed stops the
			// method before the second expression.
			Match(input,1266,FOLLOW_1266_in_caseOption_PlPgSql45874, PHRASE_FOLLOW_1266_in_caseOption_PlPgSql45874); if (failed) return ;
			PushFollow(FOLLOW_expression_in_caseOption_PlPgSql45876);
			// The second expression is also required. Its follow set lists 1395 so that the
			// caller's loop can continue.
			expression();
			EmanateFollowTokens(-1, FOLLOW_expression_in_caseOption_PlPgSql45876, PHRASE_FOLLOW_expression_in_caseOption_PlPgSql45876);
			followingStackPointer_--;
			if (failed) return ;

			}

		      
		}
		catch (RecognitionException re) 
		{
			// Reports and recovers from recognition errors raised in either expression or either
			// match.
			ReportError(re);
			Recover(input,re);
		}
		finally 
		{
			// Clears level-zero synpredHelper state under Full recovery on every exit path.
			if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Full )
				synpredHelper.Clear(backtracking);
		}
		return ;
	}
	// $ANTLR end "caseOption_PlPgSql"

	// $ANTLR start "arrayConstructor_PlPgSql"
	public void arrayConstructor_PlPgSql() 
		{
		    // As in caseOperation_PlPgSql, sets suppressExpandAsterisk on the innermost
		    // select-list scope, but only outside backtracking and only when the stack is not
		    // empty.
		    if ( backtracking == 0 && SelectListScope_stack.Count > 0 ) 
		     	((SelectListScope_scope)SelectListScope_stack.Peek()).suppressExpandAsterisk = true;
		                 
		                 
		try {
			{
			// Token 152 must come first, and a failed match returns before any formatting hook
			// runs.
			Match(input,152,FOLLOW_152_in_arrayConstructor_PlPgSql45893, PHRASE_FOLLOW_152_in_arrayConstructor_PlPgSql45893); if (failed) return ;
			// InsertSpaceBeforeArgumentList runs between tokens 152 and 114, and only when not
			// backtracking.
			if ( backtracking==0 )
			{
			                     InsertSpaceBeforeArgumentList(); 
			}
			// Token 114 is required right after 152. No other lookahead alternative exists here.
			Match(input,114,FOLLOW_114_in_arrayConstructor_PlPgSql45897, PHRASE_FOLLOW_114_in_arrayConstructor_PlPgSql45897); if (failed) return ;
			PushFollow(FOLLOW_arrayConstructorArgs_in_arrayConstructor_PlPgSql45899);
			// Calls arrayConstructorArgs(), inside the push and decrement of its follow set, to
			// parse what lies between 114 and 115.
			arrayConstructorArgs();
			EmanateFollowTokens(-1, FOLLOW_arrayConstructorArgs_in_arrayConstructor_PlPgSql45899, PHRASE_FOLLOW_arrayConstructorArgs_in_arrayConstructor_PlPgSql45899);
			followingStackPointer_--;
			if (failed) return ;

			// The closing token 115 is required. For an empty list the stream 152 114 115 reaches
			// this match straight after the argument call.
			Match(input,115,FOLLOW_115_in_arrayConstructor_PlPgSql45901, PHRASE_FOLLOW_115_in_arrayConstructor_PlPgSql45901); if (failed) return ;

			}

		      
		}
		catch (RecognitionException re) 
		{
			// Reports and recovers from any recognition error raised inside the constructor.
			ReportError(re);
			Recover(input,re);
		}
		finally 
		{
			// Clears level-zero synpredHelper state under Full recovery on every exit path.
			if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Full )
				synpredHelper.Clear(backtracking);
		}
		return ;
	}
	// $ANTLR end "arrayConstructor_PlPgSql"

	// $ANTLR start "arrayConstructorArgs_PlPgSql"
	public void arrayConstructorArgs_PlPgSql() 
		{
		        // This first InsertSpacesWithinArgumentsListBraces call, with arguments true, 0
		        // and 115, runs on entry whether or not the parser is backtracking. The closing
		        // call near the end is gated.
		        InsertSpacesWithinArgumentsListBraces(true, 0, 115); 
		                 
		try {
			{
			int alt2530 = 2;
			// Reads LA(1) once, and the test below uses that stored value for its decision.
			int LA2530_0 = input.LA(1);
			// Emanates the candidate element start tokens, or null under suppressEmanateTokens,
			// before deciding.
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2503, true, suppressEmanateTokens ? null : PHRASE_ARRAY_888);

			// The element list is parsed only when LA(1) is a listed start token or the
			// MetaIdentifier result. For example, with LA(1) equal to 115 the test fails, alt2530
			// stays 2, and the arguments are left empty.
			if ( (LA2530_0>=6 && LA2530_0<=9)||LA2530_0==MetaIdentifier(1, CHECK_ARRAY_2504)||LA2530_0==SingleQuotedString||LA2530_0==CustomQuotedString||LA2530_0==Parameter||LA2530_0==PostgreCustomOperator||
			     LA2530_0==57||LA2530_0==61||LA2530_0==73||LA2530_0==76||LA2530_0==78||LA2530_0==84||LA2530_0==105||LA2530_0==107||(LA2530_0>=109 && LA2530_0<=110)||LA2530_0==112||LA2530_0==114||(LA2530_0>=152 && LA2530_0<=153)||
			     LA2530_0==192||LA2530_0==202||(LA2530_0>=206 && LA2530_0<=207)||LA2530_0==209||(LA2530_0>=211 && LA2530_0<=213)||LA2530_0==239||LA2530_0==241||LA2530_0==249||LA2530_0==251||LA2530_0==265||LA2530_0==269||LA2530_0==304||
			     (LA2530_0>=309 && LA2530_0<=311)||LA2530_0==320||LA2530_0==322||LA2530_0==324||(LA2530_0>=326 && LA2530_0<=327)||(LA2530_0>=330 && LA2530_0<=332)||LA2530_0==367||LA2530_0==380||LA2530_0==445||LA2530_0==452||
			     (LA2530_0>=461 && LA2530_0<=462)||(LA2530_0>=500 && LA2530_0<=501)||LA2530_0==538||LA2530_0==609||LA2530_0==616||LA2530_0==623||LA2530_0==736||LA2530_0==741||LA2530_0==746||(LA2530_0>=749 && LA2530_0<=750)||
			     (LA2530_0>=759 && LA2530_0<=760)||LA2530_0==784||LA2530_0==796||LA2530_0==819||LA2530_0==821||LA2530_0==845||(LA2530_0>=855 && LA2530_0<=857)||LA2530_0==861||LA2530_0==863||LA2530_0==883||LA2530_0==898||LA2530_0==914||
			     LA2530_0==1022||LA2530_0==1060||LA2530_0==1065||(LA2530_0>=1086 && LA2530_0<=1094)||LA2530_0==1123||LA2530_0==1130||LA2530_0==1132||LA2530_0==1166||LA2530_0==1187||(LA2530_0>=1217 && LA2530_0<=1219)||
			     LA2530_0==1223||LA2530_0==1232||LA2530_0==1238||LA2530_0==1268||LA2530_0==1270||LA2530_0==1307||LA2530_0==1309||LA2530_0==1371||(LA2530_0>=1380 && LA2530_0<=1381)||LA2530_0==1383||LA2530_0==1386||LA2530_0==1416||
			     (LA2530_0>=1419 && LA2530_0<=1426)||LA2530_0==1438||(LA2530_0>=1441 && LA2530_0<=1442) ) 
			{
			    alt2530 = 1;
			}
			else if ( recoveryMode == SyntaxErrorRecoveryMode.Full )
			{
			    // When no element list is taken, Full recovery confirms the lookahead tokens.
			    ConfirmLookAheadTokens(-1, true);
			}
			switch (alt2530) 
			{
			    case 1 :
			        {
			        PushFollow(FOLLOW_arrayElements_in_arrayConstructorArgs_PlPgSql45924);
			        // Calls arrayElements(), with the follow pointer decremented afterwards
			        // whether or not it failed.
			        arrayElements();
			        EmanateFollowTokens(-1, FOLLOW_arrayElements_in_arrayConstructorArgs_PlPgSql45924, PHRASE_FOLLOW_arrayElements_in_arrayConstructorArgs_PlPgSql45924);
			        followingStackPointer_--;
			        // A failed element list returns before the closing formatting call below.
			        if (failed) return ;

			        }
			        break;

			}


			}

			// The second InsertSpacesWithinArgumentsListBraces call, with arguments false, 114 and
			// 115, runs only outside backtracking and only after the optional elements have
			// parsed.
			if ( backtracking==0 )
			{
			                            InsertSpacesWithinArgumentsListBraces(false, 114, 115); 
			}
		}
		catch (RecognitionException re) 
		{
			// Reports and recovers from recognition errors raised by the element list or the
			// formatting calls.
			ReportError(re);
			Recover(input,re);
		}
		finally 
		{
			// Clears level-zero synpredHelper state under Full recovery on every exit path.
			if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Full )
				synpredHelper.Clear(backtracking);
		}
		return ;
	}
	// $ANTLR end "arrayConstructorArgs_PlPgSql"

	// $ANTLR start "arrayElements_PlPgSql"
	public void arrayElements_PlPgSql() 
		{
		// Parses one arrayElement, then any number of pairs made of token 77 and another
		// arrayElement. For example, a 77 b 77 c makes three arrayElement calls and stops when
		// LA(1) is not 77.
		try {
			{
			// The first element is required and uses its own follow set. A failure returns before
			// the loop starts.
			PushFollow(FOLLOW_arrayElement_in_arrayElements_PlPgSql45936);
			arrayElement();
			EmanateFollowTokens(-1, FOLLOW_arrayElement_in_arrayElements_PlPgSql45936, PHRASE_FOLLOW_arrayElement_in_arrayElements_PlPgSql45936);
			followingStackPointer_--;
			if (failed) return ;

			// Unlike the caseOption loop this one keeps no counter, because the required element
			// before it already guarantees one item.
			do 
			{
			    int alt2531 = 2;
			    int LA2531_0 = input.LA(1);
			    // Emanates token 77 as the only continuation before each iteration.
			    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2505, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

			    if ( (LA2531_0==77) ) 
			    {
			        alt2531 = 1;
			    }
			    else if ( recoveryMode == SyntaxErrorRecoveryMode.Full )
			    {
			        // When the loop is about to end, Full recovery confirms the lookahead tokens.
			        ConfirmLookAheadTokens(-1, true);
			    }


			    // Any token other than 77 ends the list normally, with no error.
			    if (alt2531 != 1) break;

				// Each 77 must be followed by an element. A trailing 77 such as a 77 115 sends the
				// following arrayElement call into its own error handling.
				Match(input,77,FOLLOW_77_in_arrayElements_PlPgSql45939, PHRASE_FOLLOW_77_in_arrayElements_PlPgSql45939); if (failed) return ;
				PushFollow(FOLLOW_arrayElement_in_arrayElements_PlPgSql45941);
				arrayElement();
				EmanateFollowTokens(-1, FOLLOW_arrayElement_in_arrayElements_PlPgSql45941, PHRASE_FOLLOW_arrayElement_in_arrayElements_PlPgSql45941);
				followingStackPointer_--;
				// Stops the loop at the first failed element, after the follow pointer has already
				// been restored.
				if (failed) return ;
			} while (true);


			}

		      
		}
		catch (RecognitionException re) 
		{
			// Reports and recovers from recognition errors raised anywhere in the list.
			ReportError(re);
			Recover(input,re);
		}
		finally 
		{
			// Clears level-zero synpredHelper state under Full recovery on every exit path.
			if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Full )
				synpredHelper.Clear(backtracking);
		}
		return ;
	}
	// $ANTLR end "arrayElements_PlPgSql"

}
