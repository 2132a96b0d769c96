/*
 * Parses case expressions and array constructors, following the grammar lines in the method
 * comments, as recursive-descent rule methods that share the parser's state. Each method reads the
 * next token type with input.LA(1) and tests it against fixed token lists to choose an
 * alternative. It consumes fixed tokens with Match and calls sub-rules between PushFollow and a
 * decrement of followingStackPointer_. caseOperation calls expression and loops over caseOption.
 * arrayConstructor calls arrayConstructorArgs, which reaches arrayElement through arrayElements,
 * and arrayElement calls arrayConstructorArgs again for each nested bracket pair. Every step
 * checks the shared failed flag and returns at once, and the static arrays and BitSets serve as
 * per-call data for Match, PushFollow, MetaIdentifier and EmanateFollowTokens.
 */
#pragma warning disable 168, 219
#pragma warning disable 162

using Antlr.Runtime;
using Devart.DbForge;
using Devart.DbForge.LanguageService.PgSql;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;
using Stack 		= Antlr.Runtime.Collections.StackList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;


public partial class RedShiftPlParser : PgSqlParserBase
{
    /// <summary>
    /// Token types passed to EmanateFollowTokens at caseOperation's optional-operand decision, and
    /// only when suppressEmanateTokens is false; otherwise null is passed. CHECK_ARRAY_1117 holds
    /// the same 44 values, and CHECK_ARRAY_1114 holds them with 94 and 109 in front. They are
    /// separate array instances, so editing one changes only the decision that uses it.
    /// </summary>
    public static readonly int[] CHECK_ARRAY_1110 = new int[44] {114,152,199,209,239,249,265,367,538,609,616,736,746,759,784,796,855,856,857,863,1060,1094,1134,1166,1187,1219,1221,1232,1238,1269,1270,1274,1276,1285,1322,1371,1380,1381,1383,1384,1386,1438,1441,1442};
    /// <summary>
    /// Second argument to MetaIdentifier in caseOperation's operand test, which compares the call's
    /// result with the next token type. CHECK_ARRAY_1115 and CHECK_ARRAY_1118 hold the same eight
    /// values for the matching tests in arrayConstructorArgs and arrayElement.
    /// </summary>
    public static readonly int[] CHECK_ARRAY_1111 = new int[8] {57,61,73,76,78,105,107,112};
    /// <summary>
    /// One-entry set given to EmanateFollowTokens at the top of every pass of caseOperation's
    /// clause loop; 1395 is also the only type that loop accepts as the start of another
    /// caseOption.
    /// </summary>
    public static readonly int[] CHECK_ARRAY_1112 = new int[1] {1395};
    /// <summary>
    /// One-entry set for the optional else branch of caseOperation; 421 is the type the branch
    /// tests for and then matches.
    /// </summary>
    public static readonly int[] CHECK_ARRAY_1113 = new int[1] {421};
    /// <summary>
    /// Used at arrayConstructorArgs' empty-or-elements decision, together with PHRASE_ARRAY_406; it
    /// is CHECK_ARRAY_1110's list with 94 and 109 added at the front.
    /// </summary>
    public static readonly int[] CHECK_ARRAY_1114 = new int[46] {94,109,114,152,199,209,239,249,265,367,538,609,616,736,746,759,784,796,855,856,857,863,1060,1094,1134,1166,1187,1219,1221,1232,1238,1269,1270,1274,1276,1285,1322,1371,1380,1381,1383,1384,1386,1438,1441,1442};
    /// <summary>
    /// MetaIdentifier argument for arrayConstructorArgs' decision; equal in content to
    /// CHECK_ARRAY_1111, so a change meant for all three token tests has to be repeated in each
    /// copy.
    /// </summary>
    public static readonly int[] CHECK_ARRAY_1115 = new int[8] {57,61,73,76,78,105,107,112};
    /// <summary>
    /// One-entry set for the separator loop in arrayElements; 77 is the type tested before each
    /// further element.
    /// </summary>
    public static readonly int[] CHECK_ARRAY_1116 = new int[1] {77};
    /// <summary>
    /// Used by arrayElement's two-way choice alongside PHRASE_ARRAY_407; same values as
    /// CHECK_ARRAY_1110.
    /// </summary>
    public static readonly int[] CHECK_ARRAY_1117 = new int[44] {114,152,199,209,239,249,265,367,538,609,616,736,746,759,784,796,855,856,857,863,1060,1094,1134,1166,1187,1219,1221,1232,1238,1269,1270,1274,1276,1285,1322,1371,1380,1381,1383,1384,1386,1438,1441,1442};
    /// <summary>
    /// MetaIdentifier argument for arrayElement's expression test; same eight values as
    /// CHECK_ARRAY_1111 and CHECK_ARRAY_1115.
    /// </summary>
    public static readonly int[] CHECK_ARRAY_1118 = new int[8] {57,61,73,76,78,105,107,112};
    /// <summary>
    /// Zero-length jagged array shared by the three single-token decisions: the caseOption loop,
    /// the else branch and the comma loop. Because the one static instance serves all three, giving
    /// it rows would change every one of those decisions at once.
    /// </summary>
    public static readonly int[][] PHRASE_ARRAY_EMPTY = new int[][] {};
    /// <summary>
    /// Phrase rows for caseOperation's optional-operand decision, passed with CHECK_ARRAY_1110
    /// unless suppressEmanateTokens is set. Five long rows come first, then single-value rows:
    /// {-1}, {1}, a long run of {2}, then {3}, and four rows that start with 4. The values are only
    /// passed along to EmanateFollowTokens, which reads them; nothing in this class interprets
    /// them.
    /// </summary>
    public static readonly int[][] PHRASE_ARRAY_405 = new int[][] {(new  int[] {114, 73, 240, 80, 6, 77, 84, 86, 84, 7, 61, 8, 105, 8, 109, 8, 112, 8, 152, 8, 192, 8, 202, 8, 206, 8, 209, 8, 239, 8, 241, 8, 249, 8, 265, 8, 269, 8, 320, 8, 322, 8, 324, 8, 327, 8, 367, 8, 445, 8, 500, 8, 749, 8, 920, 8, 927, 8, 1055, 8, 1086, 8, 1088, 8, 1262, 8, 1307, 8, 1309, 8, 1371, 8, 61, 9, 1419, 9}), (new  int[] {114, 73, 240, 80, 6, 77, 84, 86, 84, 7, 57, 8, 61, 8, 76, 8, 105, 8, 107, 8, 112, 8, 152, 8, 239, 8, 241, 8, 249, 8, 251, 8, 265, 8, 269, 8, 304, 8, 320, 8, 322, 8, 324, 8, 327, 8, 330, 8, 367, 8, 445, 8, 452, 8, 500, 8, 538, 8, 609, 8, 616, 8, 623, 8, 736, 8, 741, 8, 746, 8, 749, 8, 759, 8, 784, 8, 796, 8, 819, 8, 821, 8, 845, 8, 920, 9, 927, 9, 1055, 9, 1086, 9, 1088, 9, 1123, 9, 1130, 9, 1132, 9, 1187, 9, 1262, 9, 1307, 9, 1309, 9, 1371, 9, 1419, 9, 1438, 9}), (new  int[] {114, 73, 240, 77, 6, 77, 84, 88, 89, 6, 57, 74, 61, 74, 76, 74, 105, 74, 107, 74, 112, 74, 152, 74, 239, 74, 241, 74, 249, 74, 251, 74, 265, 74, 269, 74, 304, 74, 320, 74, 322, 74, 324, 74, 327, 74, 330, 74, 367, 74, 445, 74, 452, 74, 500, 74, 538, 74, 609, 74, 616, 74, 623, 74, 736, 74, 741, 74, 746, 74, 749, 74, 759, 74, 784, 74, 796, 74, 819, 74, 821, 74, 845, 74, 920, 79, 927, 79, 1055, 79, 1086, 79, 1088, 79, 1123, 79, 1130, 79, 1132, 79, 1187, 79, 1262, 79, 1307, 79, 1309, 79, 1371, 79, 1419, 79, 1438, 79}), (new  int[] {114, 73, 240, 77, 6, 77, 84, 88, 89, 6, 73, 74, 421, 75}), (new  int[] {114, 73, 240, 77, 6, 77, 84, 88, 89, 6, 78, 74, 428, 76}), (new  int[] {-1}), (new  int[] {1}),
        (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}),
        (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}),
        (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}),
        (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}),
        (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}),
        (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}),
        (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}),
        (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}),
        (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}),
        (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}),
        (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}),
        (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}),
        (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}),
        (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}),
        (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}),
        (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}),
        (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}),
        (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}),
        (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}),
        (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}),
        (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}),
        (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}),
        (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}),
        (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}),
        (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}),
        (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}),
        (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}),
        (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}),
        (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}),
        (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}),
        (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}),
        (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}),
        (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}),
        (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}),
        (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}),
        (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}),
        (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}),
        (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}),
        (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}),
        (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}),
        (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}),
        (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}),
        (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}),
        (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}),
        (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}),
        (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}),
        (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}),
        (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}),
        (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}),
        (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}),
        (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}),
        (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}),
        (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}),
        (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}),
        (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}),
        (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}),
        (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}),
        (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}),
        (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}),
        (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}),
        (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}),
        (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}),
        (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}),
        (new  int[] {3}), (new  int[] {4, 48, 5, 6, 224, 7, 234, 9, 376, 10, 378, 10, 379, 11}), (new  int[] {4, 48, 5, 6, 207, 21, 224, 7, 234, 9, 376, 10, 378, 10, 379, 11}), (new  int[] {4, 48, 5, 6, 212, 26, 224, 7, 234, 9, 376, 10, 378, 10, 379, 11}), (new  int[] {4, 48, 5, 6, 209, 11, 224, 7, 234, 9, 376, 10, 378, 10, 379, 11})}
    ;
    /// <summary>
    /// Phrase rows for arrayConstructorArgs' decision, paired with CHECK_ARRAY_1114. The layout is
    /// like PHRASE_ARRAY_405: long rows, {-1}, several {3} rows, more long rows, {1}, a run of {2},
    /// and the same closing {3} plus four rows beginning with 4, with different values in the last
    /// three.
    /// </summary>
    public static readonly int[][] PHRASE_ARRAY_406 = new int[][] {(new  int[] {1, 73, 241, 54, 6, 77, 86, 56, 7, 57, 8, 61, 8, 76, 8, 77, 8, 105, 8, 107, 8, 112, 8, 114, 8, 250, 55, 94, 9, 109, 9, 114, 9, 142, 55, 152, 9, 170, 55, 192, 9, 199, 55, 202, 9, 209, 9, 228, 55, 239, 9, 241, 9, 246, 55, 249, 9, 265, 9, 269, 9, 304, 9, 320, 9, 322, 9, 324, 9, 327, 9, 330, 9, 356, 55, 364, 55, 367, 9, 445, 9, 452, 9, 500, 9, 553, 55, 609, 9, 616, 9, 623, 9, 672, 55, 707, 55, 733, 55, 736, 9, 746, 9, 749, 9, 759, 9, 784, 9, 796, 9, 819, 9, 821, 9, 845, 9, 896, 55, 1045, 55, 1061, 55, 1086, 55, 1088, 55, 1123, 55, 1134, 55, 1158, 55, 1166, 55, 1187, 55, 1220, 55, 1262, 55, 1307, 55, 1309, 55, 1311, 55, 1371, 55, 1419, 55, 1438, 55, 1443, 55, 1466, 55, 1493, 55}), (new  int[] {1, 73, 241, 54, 6, 77, 86, 56, 7, 57, 8, 61, 8, 76, 8, 105, 8, 107, 8, 112, 8, 152, 8, 239, 8, 241, 8, 250, 55, 251, 8, 265, 8, 269, 8, 304, 8, 320, 8, 322, 8, 324, 8, 327, 8, 330, 8, 356, 55, 364, 55, 367, 8, 445, 8, 452, 8, 500, 8, 538, 8, 553, 55, 609, 8, 616, 8, 623, 8, 672, 55, 707, 55, 733, 55, 736, 8, 741, 8, 746, 8, 749, 8, 759, 8, 784, 8, 796, 8, 819, 8, 821, 8, 845, 8, 896, 55, 1045, 55, 1061, 55, 1086, 55, 1088, 55, 1123, 55, 1130, 8, 1132, 8, 1158, 55, 1166, 55, 1187, 55, 1220, 55, 1262, 55, 1307, 55, 1309, 55, 1311, 55, 1371, 55, 1419, 55, 1438, 55, 1443, 55, 1466, 55, 1493, 55}), (new  int[] {1, 152, 77, 56, 7, 152, 8}), (new  int[] {1, 153, 78, 56, 7, 153, 8}), (new  int[] {-1}), (new  int[] {3}), (new  int[] {3}), (new  int[] {3}), (new  int[] {3}), (new  int[] {3}), (new  int[] {3}), (new  int[] {3}), (new  int[] {3}), (new  int[] {3}), (new  int[] {3}), (new  int[] {3}), (new  int[] {4, 48, 5, 6, 224, 7, 234, 9, 376, 10, 378, 10, 379, 11}), (new  int[] {4, 241, 124, 48, 7, 238, 8, 240, 8, 243, 8, 262, 8, 339, 8, 367, 8, 385, 8, 547, 8, 609, 8, 656, 8, 1003, 8, 1151, 8, 1185, 8, 1503, 8, 19, 9, 236, 9, 239, 9, 246, 9, 248, 9, 559, 32, 714, 65, 957, 65, 1217, 65, 1219, 65, 1424, 65, 1482, 65}), (new  int[] {5, 48, 6, 224, 7, 234, 9, 376, 10, 378, 10, 379, 11}), (new  int[] {238, 109, 239, 109, 240, 109, 241, 110, 243, 110, 246, 110, 264, 109, 367, 107, 559, 58, 609, 108, 656, 108, 774, 112, 1000, 63, 1122, 63, 1185, 108, 1187, 108, 1424, 58, 1462, 58}), (new  int[] {238, 111, 239, 111, 240, 111, 241, 111, 243, 111, 246, 111, 264, 111, 367, 111, 609, 59, 656, 59, 1185, 59, 1187, 59}), (new  int[] {1}),
        (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}),
        (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}),
        (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}),
        (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}),
        (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}),
        (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}),
        (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}),
        (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}),
        (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}),
        (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}),
        (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}),
        (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}),
        (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}),
        (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}),
        (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}),
        (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}),
        (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}),
        (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}),
        (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}),
        (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}),
        (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}),
        (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}),
        (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}),
        (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}),
        (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}),
        (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}),
        (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}),
        (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}),
        (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}),
        (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}),
        (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}),
        (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}),
        (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}),
        (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}),
        (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}),
        (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}),
        (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}),
        (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}),
        (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}),
        (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}),
        (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}),
        (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}),
        (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}),
        (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}),
        (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}),
        (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}),
        (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}),
        (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}),
        (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}),
        (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}),
        (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}),
        (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}),
        (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}),
        (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}),
        (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}),
        (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}),
        (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}),
        (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}),
        (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}),
        (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}),
        (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}),
        (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}),
        (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}),
        (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}), (new  int[] {2}),
        (new  int[] {3}), (new  int[] {4, 48, 5, 6, 224, 7, 234, 9, 376, 10, 378, 10, 379, 11}), (new  int[] {4, 48, 5, 6, 207, 22, 224, 7, 234, 9, 376, 10, 378, 10, 379, 11}), (new  int[] {4, 48, 5, 6, 212, 27, 224, 7, 234, 9, 376, 10, 378, 10, 379, 11}), (new  int[] {4, 48, 5, 6, 209, 12, 224, 7, 234, 9, 376, 10, 378, 10, 379, 11})}
    ;
    /// <summary>
    /// Phrase rows for arrayElement's choice between an expression and a nested bracket list,
    /// paired with CHECK_ARRAY_1117. There are only four long rows, with no {-1}, {2} or {3}
    /// entries.
    /// </summary>
    public static readonly int[][] PHRASE_ARRAY_407 = new int[][] {(new  int[] {4, 73, 241, 56, 6, 77, 86, 56, 7, 57, 8, 61, 8, 76, 8, 105, 8, 107, 8, 112, 8, 114, 8, 152, 8, 239, 8, 241, 8, 250, 55, 251, 8, 265, 8, 269, 8, 304, 8, 320, 8, 322, 8, 324, 8, 327, 8, 330, 8, 356, 55, 364, 55, 367, 8, 445, 8, 452, 8, 500, 8, 538, 8, 553, 55, 609, 8, 616, 8, 623, 8, 672, 55, 707, 55, 733, 55, 736, 8, 741, 8, 746, 8, 749, 8, 759, 8, 784, 8, 796, 8, 819, 8, 821, 8, 845, 8, 896, 55, 1045, 55, 1061, 55, 1086, 55, 1088, 55, 1123, 55, 1130, 8, 1132, 8, 1158, 55, 1166, 55, 1187, 55, 1220, 55, 1262, 55, 1307, 55, 1309, 55, 1311, 55, 1371, 55, 1419, 55, 1438, 55, 1443, 55, 1466, 55, 1493, 55, 1494, 56}), (new  int[] {4, 73, 241, 56, 6, 77, 86, 56, 7, 57, 8, 61, 8, 76, 8, 105, 8, 107, 8, 112, 8, 152, 8, 239, 8, 241, 8, 250, 55, 251, 8, 265, 8, 269, 8, 304, 8, 320, 8, 322, 8, 324, 8, 327, 8, 330, 8, 356, 55, 364, 55, 367, 8, 445, 8, 452, 8, 500, 8, 538, 8, 553, 55, 609, 8, 616, 8, 623, 8, 672, 55, 707, 55, 733, 55, 736, 8, 741, 8, 746, 8, 749, 8, 759, 8, 784, 8, 796, 8, 819, 8, 821, 8, 845, 8, 896, 55, 1045, 55, 1061, 55, 1086, 55, 1088, 55, 1123, 55, 1130, 8, 1132, 8, 1158, 55, 1166, 55, 1187, 55, 1220, 55, 1262, 55, 1307, 55, 1309, 55, 1311, 55, 1371, 55, 1419, 55, 1438, 55, 1443, 55, 1466, 55, 1493, 55, 1494, 56}), (new  int[] {1, 77, 92, 56, 7, 57, 8, 61, 8, 76, 8, 77, 8, 105, 8, 107, 8, 112, 8, 114, 8, 152, 8, 192, 8, 199, 8, 202, 8, 209, 8, 228, 8, 239, 8, 241, 8, 246, 8, 250, 55, 249, 8, 265, 8, 269, 8, 304, 8, 320, 8, 322, 8, 324, 8, 327, 8, 330, 8, 356, 55, 364, 55, 367, 8, 445, 8, 452, 8, 500, 8, 538, 8, 553, 55, 609, 8, 616, 8, 623, 8, 672, 55, 707, 55, 733, 55, 736, 8, 741, 8, 746, 8, 749, 8, 759, 8, 784, 8, 796, 8, 819, 8, 821, 8, 845, 8, 896, 55, 1045, 55, 1061, 55, 1086, 55, 1088, 55, 1123, 55, 1130, 8, 1132, 8, 1158, 55, 1166, 55, 1187, 55, 1220, 55, 1262, 55, 1307, 55, 1309, 55, 1311, 55, 1371, 55, 1419, 55, 1438, 55, 1443, 55, 1466, 55, 1493, 55}), (new  int[] {1, 77, 92, 56, 7, 57, 8, 61, 8, 76, 8, 105, 8, 107, 8, 112, 8, 152, 8, 239, 8, 241, 8, 250, 55, 251, 8, 265, 8, 269, 8, 304, 8, 320, 8, 322, 8, 324, 8, 327, 8, 330, 8, 356, 55, 364, 55, 367, 8, 445, 8, 452, 8, 500, 8, 538, 8, 553, 55, 609, 8, 616, 8, 623, 8, 672, 55, 707, 55, 733, 55, 736, 8, 741, 8, 746, 8, 749, 8, 759, 8, 784, 8, 796, 8, 819, 8, 821, 8, 845, 8, 896, 55, 1045, 55, 1061, 55, 1086, 55, 1088, 55, 1123, 55, 1130, 8, 1132, 8, 1158, 55, 1166, 55, 1187, 55, 1220, 55, 1262, 55, 1307, 55, 1309, 55, 1311, 55, 1371, 55, 1419, 55, 1438, 55, 1443, 55, 1466, 55, 1493, 55})}
    ;
    /// <summary>
    /// FOLLOW_ fields are ANTLR BitSets built from ulong words, each word covering 64 bit
    /// positions; Match and PushFollow take them so error recovery knows what may come next. This
    /// set is identical to those after 421, 1395 and 1266, the four points in these rules where an
    /// expression comes next, optional only after 239.
    /// </summary>
    public static readonly BitSet FOLLOW_239_in_caseOperation18640 = new BitSet(new ulong[]{0x4000000004090800UL, 0xc000200000557A00UL, 0x214004000000A40UL, 0x440C000100040000UL, 0x440C000000000800UL, 0x34000000UL, 0x7D00000UL, 0x5D40000000200008UL, 0x819000000050010UL, 0x40909UL});
    /// <summary>
    /// Companion phrase data for the same Match; every PHRASE_FOLLOW_ field here is two rows, the
    /// second always {-1}.
    /// </summary>
    public static readonly int[][] PHRASE_FOLLOW_239_in_caseOperation18640 = new int[][] {(new  int[] {239, 74, 421, 74, 428, 74}), new int[] {-1}};
    /// <summary>
    /// Pushed while the optional operand is parsed; it equals the set after a caseOption call plus
    /// one more bit in the fourth word.
    /// </summary>
    public static readonly BitSet FOLLOW_expression_in_caseOperation18642 = new BitSet(new ulong[]{0x0UL, 0x0UL, 0x0UL, 0x40000000UL, 0x0UL, 0x0UL, 0x0UL, 0x8000UL});
    public static readonly int[][] PHRASE_FOLLOW_expression_in_caseOperation18642 = new int[][] {(new  int[] {239, 76}), new int[] {-1}};
    /// <summary>
    /// Pushed around each caseOption call; its phrase row is the same as the one for the operand
    /// expression.
    /// </summary>
    public static readonly BitSet FOLLOW_caseOption_in_caseOperation18645 = new BitSet(new ulong[]{0x0UL, 0x0UL, 0x0UL, 0x0UL, 0x0UL, 0x0UL, 0x0UL, 0x8000UL});
    public static readonly int[][] PHRASE_FOLLOW_caseOption_in_caseOperation18645 = new int[][] {(new  int[] {239, 76}), new int[] {-1}};
    /// <summary>
    /// Passed to the Match of 421; the bits match the set after 239, but the phrase row lists 421
    /// and 428 with different second values.
    /// </summary>
    public static readonly BitSet FOLLOW_421_in_caseOperation18649 = new BitSet(new ulong[]{0x4000000004090800UL, 0xc000200000557A00UL, 0x214004000000A40UL, 0x440C000100040000UL, 0x440C000000000800UL, 0x34000000UL, 0x7D00000UL, 0x5D40000000200008UL, 0x819000000050010UL, 0x40909UL});
    public static readonly int[][] PHRASE_FOLLOW_421_in_caseOperation18649 = new int[][] {(new  int[] {239, 76, 421, 75, 428, 75}), new int[] {-1}};
    /// <summary>
    /// Pushed around the else expression; the same single bit as
    /// FOLLOW_caseOption_in_caseOperation18645.
    /// </summary>
    public static readonly BitSet FOLLOW_expression_in_caseOperation18651 = new BitSet(new ulong[]{0x0UL, 0x0UL, 0x0UL, 0x0UL, 0x0UL, 0x0UL, 0x0UL, 0x8000UL});
    public static readonly int[][] PHRASE_FOLLOW_expression_in_caseOperation18651 = new int[][] {(new  int[] {239, 76}), new int[] {-1}};
    /// <summary>
    /// A set holding only 0x2UL in one word is what each rule passes at its last step: after 428
    /// here, and likewise after caseOption's second expression, arrayConstructor's 115,
    /// arrayConstructorArgs' elements, arrayElement's expression and arrayElement's 115.
    /// </summary>
    public static readonly BitSet FOLLOW_428_in_caseOperation18655 = new BitSet(new ulong[]{0x2UL});
    public static readonly int[][] PHRASE_FOLLOW_428_in_caseOperation18655 = new int[][] {(new  int[] {239, 76, 428, 76}), new int[] {-1}};
    /// <summary>
    /// Passed to caseOption's first Match; the same bits as the other four sets that come before an
    /// expression.
    /// </summary>
    public static readonly BitSet FOLLOW_1395_in_caseOption18666 = new BitSet(new ulong[]{0x4000000004090800UL, 0xc000200000557A00UL, 0x214004000000A40UL, 0x440C000100040000UL, 0x440C000000000800UL, 0x34000000UL, 0x7D00000UL, 0x5D40000000200008UL, 0x819000000050010UL, 0x40909UL});
    public static readonly int[][] PHRASE_FOLLOW_1395_in_caseOption18666 = new int[][] {(new  int[] {152, 76, 1395, 79}), new int[] {-1}};
    /// <summary>
    /// Pushed while the condition expression is parsed; its only set bit, in the eighth word,
    /// differs from the ending set because 1266 must still follow.
    /// </summary>
    public static readonly BitSet FOLLOW_expression_in_caseOption18668 = new BitSet(new ulong[]{0x0UL, 0x0UL, 0x0UL, 0x0UL, 0x0UL, 0x0UL, 0x0UL, 0x20000000000UL});
    public static readonly int[][] PHRASE_FOLLOW_expression_in_caseOption18668 = new int[][] {(new  int[] {152, 76, 1395, 79}), new int[] {-1}};
    /// <summary>
    /// Passed to the Match of 1266; shares the expression-start bits, and its phrase row adds 1266
    /// to the condition's row.
    /// </summary>
    public static readonly BitSet FOLLOW_1266_in_caseOption18670 = new BitSet(new ulong[]{0x4000000004090800UL, 0xc000200000557A00UL, 0x214004000000A40UL, 0x440C000100040000UL, 0x440C000000000800UL, 0x34000000UL, 0x7D00000UL, 0x5D40000000200008UL, 0x819000000050010UL, 0x40909UL});
    public static readonly int[][] PHRASE_FOLLOW_1266_in_caseOption18670 = new int[][] {(new  int[] {152, 76, 1395, 79, 1266, 80}), new int[] {-1}};
    /// <summary>
    /// Pushed around the result expression, the last step of caseOption, hence the ending value
    /// 0x2UL.
    /// </summary>
    public static readonly BitSet FOLLOW_expression_in_caseOption18672 = new BitSet(new ulong[]{0x2UL});
    public static readonly int[][] PHRASE_FOLLOW_expression_in_caseOption18672 = new int[][] {(new  int[] {152, 76, 1395, 79, 1266, 81}), new int[] {-1}};
    /// <summary>
    /// Passed when 152 is matched; one bit in the first word, the only set of this shape in this
    /// class.
    /// </summary>
    public static readonly BitSet FOLLOW_152_in_arrayConstructor18689 = new BitSet(new ulong[]{0x20UL});
    public static readonly int[][] PHRASE_FOLLOW_152_in_arrayConstructor18689 = new int[][] {(new  int[] {152, 75, 714, 75, 957, 75, 1217, 75, 1219, 75, 1424, 75, 1482, 75}), new int[] {-1}};
    /// <summary>
    /// Passed to the Match of the opening 114; it has many more bits than the expression-start set
    /// above, and it is identical to FOLLOW_114_in_arrayElement18755, since both precede
    /// arrayConstructorArgs.
    /// </summary>
    public static readonly BitSet FOLLOW_114_in_arrayConstructor18693 = new BitSet(new ulong[]{0x7F1B3043FC1F0C80UL, 0x3F3828335DFD0CECUL, 0x11000408000F7040UL, 0x3F9BBB0470A40879UL, 0x27CAC3693FA8301BUL, 0xED1FC02005C89010UL, 0x1B48FF7021F7F006UL, 0x7FFE00E077F3081FUL, 0x30FFFD77F0A0025FUL, 0x41FE000000010909UL});
    public static readonly int[][] PHRASE_FOLLOW_114_in_arrayConstructor18693 = new int[][] {(new  int[] {152, 76, 714, 76, 957, 76, 1217, 76, 1219, 76, 1424, 76, 1482, 76}), new int[] {-1}};
    /// <summary>
    /// Pushed around arrayConstructorArgs; the same 0x8000UL as
    /// FOLLOW_arrayConstructorArgs_in_arrayElement18757, since in both places the list is followed
    /// by 115.
    /// </summary>
    public static readonly BitSet FOLLOW_arrayConstructorArgs_in_arrayConstructor18695 = new BitSet(new ulong[]{0x8000UL});
    public static readonly int[][] PHRASE_FOLLOW_arrayConstructorArgs_in_arrayConstructor18695 = new int[][] {(new  int[] {152, 76, 714, 76, 957, 76, 1217, 76, 1219, 76, 1424, 76, 1482, 76}), new int[] {-1}};
    /// <summary>
    /// Passed for the closing 115; the ending set, with a phrase row that adds the pair 1504, 85.
    /// </summary>
    public static readonly BitSet FOLLOW_115_in_arrayConstructor18697 = new BitSet(new ulong[]{0x2UL});
    public static readonly int[][] PHRASE_FOLLOW_115_in_arrayConstructor18697 = new int[][] {(new  int[] {152, 76, 714, 76, 957, 76, 1217, 76, 1219, 76, 1424, 76, 1482, 76, 1504, 85}), new int[] {-1}};
    /// <summary>
    /// Pushed around arrayElements, the only step of the non-empty branch, so it is the ending set.
    /// </summary>
    public static readonly BitSet FOLLOW_arrayElements_in_arrayConstructorArgs18720 = new BitSet(new ulong[]{0x2UL});
    public static readonly int[][] PHRASE_FOLLOW_arrayElements_in_arrayConstructorArgs18720 = new int[][] {(new  int[] {114, 76, 1504, 87}), new int[] {-1}};
    /// <summary>
    /// Pushed around the first element; set bits lie in the fifth and tenth words only, and it is
    /// identical to the set for later elements.
    /// </summary>
    public static readonly BitSet FOLLOW_arrayElement_in_arrayElements18732 = new BitSet(new ulong[]{0x0UL, 0x0UL, 0x0UL, 0x0UL, 0x2000UL, 0x0UL, 0x0UL, 0x0UL, 0x0UL, 0x400000000000000UL});
    public static readonly int[][] PHRASE_FOLLOW_arrayElement_in_arrayElements18732 = new int[][] {(new  int[] {114, 76, 77, 93, 1504, 87}), new int[] {-1}};
    /// <summary>
    /// Passed to the Match of 77; close to, but not the same as, the set after 114, and it is the
    /// set recovery uses right after a separator.
    /// </summary>
    public static readonly BitSet FOLLOW_77_in_arrayElements18735 = new BitSet(new ulong[]{0x7F1B3043C01F0C80UL, 0x3F3C283357FD0C6CUL, 0x11000508000F7040UL, 0x3F9CBB0450A4087DUL, 0x27CAC36B3F283019UL, 0xED7FC03005C89010UL, 0x1BC8FF7021F7F006UL, 0x7FFE00E077F3081FUL, 0x30FFFD77F0A0025FUL, 0x41FE0000000509CDUL});
    public static readonly int[][] PHRASE_FOLLOW_77_in_arrayElements18735 = new int[][] {(new  int[] {114, 76, 77, 93, 1504, 87}), new int[] {-1}};
    /// <summary>
    /// Pushed around each element after a separator; same bits and phrase row as for the first
    /// element.
    /// </summary>
    public static readonly BitSet FOLLOW_arrayElement_in_arrayElements18737 = new BitSet(new ulong[]{0x0UL, 0x0UL, 0x0UL, 0x0UL, 0x2000UL, 0x0UL, 0x0UL, 0x0UL, 0x0UL, 0x400000000000000UL});
    public static readonly int[][] PHRASE_FOLLOW_arrayElement_in_arrayElements18737 = new int[][] {(new  int[] {114, 76, 77, 93, 1504, 87}), new int[] {-1}};
    /// <summary>
    /// Pushed around arrayElement's expression branch; ending set, since the element is complete
    /// after it.
    /// </summary>
    public static readonly BitSet FOLLOW_expression_in_arrayElement18750 = new BitSet(new ulong[]{0x2UL});
    public static readonly int[][] PHRASE_FOLLOW_expression_in_arrayElement18750 = new int[][] {(new  int[] {114, 76, 77, 95, 1504, 86, 1504, 87}), new int[] {-1}};
    /// <summary>
    /// Passed to the Match of 114 in a nested element; identical bits to
    /// FOLLOW_114_in_arrayConstructor18693.
    /// </summary>
    public static readonly BitSet FOLLOW_114_in_arrayElement18755 = new BitSet(new ulong[]{0x7F1B3043FC1F0C80UL, 0x3F3828335DFD0CECUL, 0x11000408000F7040UL, 0x3F9BBB0470A40879UL, 0x27CAC3693FA8301BUL, 0xED1FC02005C89010UL, 0x1B48FF7021F7F006UL, 0x7FFE00E077F3081FUL, 0x30FFFD77F0A0025FUL, 0x41FE000000010909UL});
    public static readonly int[][] PHRASE_FOLLOW_114_in_arrayElement18755 = new int[][] {(new  int[] {114, 76, 77, 95, 1504, 86, 1504, 87}), new int[] {-1}};
    /// <summary>
    /// Pushed around the nested arrayConstructorArgs; 0x8000UL as in arrayConstructor.
    /// </summary>
    public static readonly BitSet FOLLOW_arrayConstructorArgs_in_arrayElement18757 = new BitSet(new ulong[]{0x8000UL});
    public static readonly int[][] PHRASE_FOLLOW_arrayConstructorArgs_in_arrayElement18757 = new int[][] {(new  int[] {114, 76, 77, 95, 1504, 86, 1504, 87}), new int[] {-1}};
    /// <summary>
    /// Passed for a nested element's closing 115; ending set, and the phrase row is the longest of
    /// these, with two extra 1504 pairs.
    /// </summary>
    public static readonly BitSet FOLLOW_115_in_arrayElement18759 = new BitSet(new ulong[]{0x2UL});
    public static readonly int[][] PHRASE_FOLLOW_115_in_arrayElement18759 = new int[][] {(new  int[] {114, 76, 77, 95, 1504, 86, 1504, 87, 1504, 88, 1504, 88}), new int[] {-1}};

#region Rule Methods
    // $ANTLR start "caseOperation"
    // caseOperation : 'case' ( expression | ) ( caseOption )+ ( 'else' expression | ) 'end' ;
    public void caseOperation() 	{
    	// Parses 'case', an optional operand, one or more caseOption clauses, an optional else
    	// branch and 'end'. Before any token is consumed, the innermost SelectListScope gets
    	// suppressExpandAsterisk set to true. This happens only when not backtracking and when the
    	// stack holds at least one scope: the Count check keeps Peek off an empty stack, and the
    	// backtracking check keeps speculative parses from changing the scope. The flag is never
    	// reset here, so it stays set after the rule returns.
    	if (backtracking == 0 && ( ( (System.Collections.ArrayList)((Stack)SelectListScope_stack) ).Count > 0 ))
    	{
    			((SelectListScope_scope)SelectListScope_stack.Peek()).suppressExpandAsterisk = true;
    	}
		// Every step runs inside this try. Early returns on failed still pass through the finally
		// below, so the synpredHelper cleanup runs on each exit. Errors handed to
		// ProcessSyntaxError are not thrown, so they return without reaching the catch.
		try 
    	{
    	    {
    	    	// The leading token must be 239; if Match flags a failure, the check below stops
    	    	// the rule before any lookahead is done.
    	    	Match(input,239,FOLLOW_239_in_caseOperation18640,PHRASE_FOLLOW_239_in_caseOperation18640);
if (failed)
    return ;
    	    	// alt1425 starts at 2, the empty alternative, and becomes 1 only if the next token
    	    	// is in the expression-start list.
    	    	int alt1425 = 2;
    	    	// Only one token of lookahead decides this choice; no backtracking is attempted
    	    	// for it.
    	    	int LA1425_0 = input.LA(1);
    	    	
    	    	// EmanateFollowTokens is called before the test, whatever its result. The test
    	    	// accepts fixed types and ranges, plus whatever type MetaIdentifier(1,
    	    	// CHECK_ARRAY_1111) returns. For 'case when ...' the next token is 1395, which is
    	    	// not listed, so no operand is parsed. For 'case case ...' it is 239, which is
    	    	// listed, so the operand is itself a case. Type 152 is also listed, so an array
    	    	// constructor can be an operand.
    	    	EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1110, true, suppressEmanateTokens ? null : PHRASE_ARRAY_405);if ( (LA1425_0 >= 6 && LA1425_0 <= 9) || LA1425_0 == MetaIdentifier(1, CHECK_ARRAY_1111) || LA1425_0 == SingleQuotedString || LA1425_0 == CustomQuotedString || LA1425_0 == Parameter || LA1425_0 == PostgreCustomOperator || LA1425_0 == 57 || LA1425_0 == 61 || LA1425_0 == 73 || LA1425_0 == 76 || LA1425_0 == 78 || LA1425_0 == 84 || LA1425_0 == 105 || LA1425_0 == 107 || (LA1425_0 >= 109 && LA1425_0 <= 110) || LA1425_0 == 112 || (LA1425_0 >= 152 && LA1425_0 <= 153) || LA1425_0 == 192 || LA1425_0 == 202 || (LA1425_0 >= 206 && LA1425_0 <= 207) || LA1425_0 == 209 || (LA1425_0 >= 211 && LA1425_0 <= 213) || LA1425_0 == 239 || LA1425_0 == 241 || LA1425_0 == 249 || LA1425_0 == 251 || LA1425_0 == 265 || LA1425_0 == 269 || LA1425_0 == 304 || (LA1425_0 >= 309 && LA1425_0 <= 311) || LA1425_0 == 320 || LA1425_0 == 322 || LA1425_0 == 324 || (LA1425_0 >= 326 && LA1425_0 <= 327) || (LA1425_0 >= 330 && LA1425_0 <= 332) || LA1425_0 == 367 || LA1425_0 == 380 || LA1425_0 == 445 || LA1425_0 == 452 || (LA1425_0 >= 461 && LA1425_0 <= 462) || (LA1425_0 >= 500 && LA1425_0 <= 501) || LA1425_0 == 538 || LA1425_0 == 609 || LA1425_0 == 616 || LA1425_0 == 623 || LA1425_0 == 736 || LA1425_0 == 741 || LA1425_0 == 746 || (LA1425_0 >= 749 && LA1425_0 <= 750) || (LA1425_0 >= 759 && LA1425_0 <= 760) || LA1425_0 == 784 || LA1425_0 == 796 || LA1425_0 == 819 || LA1425_0 == 821 || LA1425_0 == 845 || (LA1425_0 >= 855 && LA1425_0 <= 857) || LA1425_0 == 861 || LA1425_0 == 863 || LA1425_0 == 883 || LA1425_0 == 898 || LA1425_0 == 914 || LA1425_0 == 1022 || LA1425_0 == 1060 || LA1425_0 == 1065 || (LA1425_0 >= 1086 && LA1425_0 <= 1094) || LA1425_0 == 1123 || LA1425_0 == 1130 || LA1425_0 == 1132 || LA1425_0 == 1166 || LA1425_0 == 1187 || (LA1425_0 >= 1217 && LA1425_0 <= 1219) || LA1425_0 == 1223 || LA1425_0 == 1232 || LA1425_0 == 1238 || LA1425_0 == 1268 || LA1425_0 == 1270 || LA1425_0 == 1307 || LA1425_0 == 1309 || LA1425_0 == 1371 || (LA1425_0 >= 1380 && LA1425_0 <= 1381) || LA1425_0 == 1383 || LA1425_0 == 1386 || LA1425_0 == 1416 || (LA1425_0 >= 1419 && LA1425_0 <= 1426) || LA1425_0 == 1438 || (LA1425_0 >= 1441 && LA1425_0 <= 1442) ) {
    	    		// An operand is present and expression will parse it.
    	    		alt1425 = 1;
    	    	}
    	    	else {
    	    		// Only in SMART_BACKTRACKING mode does the empty branch call
    	    		// ConfirmLookAheadTokens(-1, true); in other modes nothing happens before the
    	    		// switch.
    	    		if ( recoveryMode == SyntaxErrorRecoveryMode.SMART_BACKTRACKING )
    	    		{
    	    		    ConfirmLookAheadTokens(-1, true);
    	    		}}
    	    	// alt 1 parses the operand and alt 2 consumes nothing.
    	    	switch (alt1425) 
    	    	{
    	    	    case 1 :
    	    	        {
    	    	        	// PushFollow records what may follow the operand so recovery inside
    	    	        	// expression can resynchronise. The decrement of
    	    	        	// followingStackPointer_ comes before the failed check, so the entry
    	    	        	// is popped on failure too and the follow stack stays balanced.
    	    	        	PushFollow(FOLLOW_expression_in_caseOperation18642);
    	    	        	expression();
    	    	        	// After the sub-rule, EmanateFollowTokens gets this call site's own
    	    	        	// FOLLOW set and phrase rows, not the CHECK arrays, so
    	    	        	// suppressEmanateTokens does not change its arguments.
    	    	        	EmanateFollowTokens(-1, FOLLOW_expression_in_caseOperation18642, PHRASE_FOLLOW_expression_in_caseOperation18642);
    	    	        	followingStackPointer_--;
// A failed operand ends caseOperation without looking for clauses.
if (failed)
    return ;
    	    	        }
    	    	        break;
    	    	    case 2 :
    	    	        {
    	    	        }
    	    	        break;
    	    	
    	    	}
    	    	
    	    	// cnt1426 counts the parsed caseOption clauses, so the loop can tell a missing
    	    	// first clause, which is an error, from the normal end of the list.
    	    	int cnt1426 = 0;
    	    	do 
    	    	{
    	    	    // Fresh decision variable for each pass; it defaults to 2, meaning no further
    	    	    // clause.
    	    	    int alt1426 = 2;
    	    	    int LA1426_0 = input.LA(1);
    	    	    
    	    	    // Each pass checks only whether the next token is 1395, the type caseOption
    	    	    // matches first; the CHECK set is passed unless suppressEmanateTokens is set.
    	    	    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1112, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);if ( (LA1426_0 == 1395) )
    	    	    {
    	    	        alt1426 = 1;
    	    	    }
    	    	    else {
    	    	    	// With no clause here, SMART_BACKTRACKING mode confirms the lookahead
    	    	    	// before the loop decides whether to stop or report an error.
    	    	    	if ( recoveryMode == SyntaxErrorRecoveryMode.SMART_BACKTRACKING )
    	    	    	{
    	    	    	    ConfirmLookAheadTokens(-1, true);
    	    	    	}}
    	    	    
    	    	
    	    	    // Another clause starts here, so caseOption parses it with its own follow set
    	    	    // pushed.
    	    	    if (alt1426 == 1) 
    	    		{
    	    			    	PushFollow(FOLLOW_caseOption_in_caseOperation18645);
    	    			    	caseOption();
    	    			    	EmanateFollowTokens(-1, FOLLOW_caseOption_in_caseOperation18645, PHRASE_FOLLOW_caseOption_in_caseOperation18645);
    	    			    	followingStackPointer_--;
// A failed clause ends caseOperation, so the else and end tokens are not tried.
if (failed)
    return ;
    	    		}
    	    		else
    	    		{
    	    			    // Once at least one clause is parsed, a non-1395 token ends the loop.
    	    			    // For 'case when a then b when c then d end' there are two passes; on
    	    			    // the third the next token is 428, and with cnt1426 = 2 the loop
    	    			    // breaks.
    	    			    if (cnt1426 >= 1) break;
// With zero clauses, a speculative parse only sets failed and returns, so the caller can try
// another alternative. In a real parse an EarlyExitException is built and given to
// ProcessSyntaxError rather than thrown, so the catch below never sees it and the rest of the rule
// is skipped. For 'case x else 1 end' the first pass sees 421 and takes this path.
if (backtracking > 0) {failed = true; return ;}
    	    		    EarlyExitException eee =
    	    		        new EarlyExitException(752, input);
    	    		    ProcessSyntaxError(eee);
return ;
    	    	    }
    	    	    // Counted only after a clause has been parsed without failure.
    	    	    cnt1426++;
    	    	} while (true);

    	    	// The optional else branch is taken only when the next token is 421; otherwise the
    	    	// rule goes straight to the closing token.
    	    	int alt1427 = 2;
    	    	int LA1427_0 = input.LA(1);
    	    	
    	    	EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1113, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);if ( (LA1427_0 == 421) )
    	    	{
    	    	    alt1427 = 1;
    	    	}
    	    	else {
    	    		// As with the operand, only SMART_BACKTRACKING mode confirms the lookahead
    	    		// when the branch is skipped.
    	    		if ( recoveryMode == SyntaxErrorRecoveryMode.SMART_BACKTRACKING )
    	    		{
    	    		    ConfirmLookAheadTokens(-1, true);
    	    		}}
    	    	switch (alt1427) 
    	    	{
    	    	    case 1 :
    	    	        {
    	    	        	// 421 is consumed before its expression; the phrase row marks both 421
    	    	        	// and 428.
    	    	        	Match(input,421,FOLLOW_421_in_caseOperation18649,PHRASE_FOLLOW_421_in_caseOperation18649);
if (failed)
    return ;
    	    	        	// The else expression gets its own follow set, the same bits as after
    	    	        	// a caseOption.
    	    	        	PushFollow(FOLLOW_expression_in_caseOperation18651);
    	    	        	expression();
    	    	        	EmanateFollowTokens(-1, FOLLOW_expression_in_caseOperation18651, PHRASE_FOLLOW_expression_in_caseOperation18651);
    	    	        	followingStackPointer_--;
if (failed)
    return ;
    	    	        }
    	    	        break;
    	    	    case 2 :
    	    	        {
    	    	        }
    	    	        break;
    	    	
    	    	}
    	    	

    	    	// The closing 428 is required on every path: no alternative skips it, whether or
    	    	// not the operand or else parts were present.
    	    	Match(input,428,FOLLOW_428_in_caseOperation18655,PHRASE_FOLLOW_428_in_caseOperation18655);
if (failed)
    return ;
    	    }

    	}
		catch (RecognitionException re) 
    	{
    	    // Errors thrown as RecognitionException are reported first. Recover then
    	    // resynchronises the input, and the method returns normally, so callers carry on after
    	    // the damaged case expression.
    	    ReportError(re);
    	    Recover(input,re);
    	}
    	finally 
    	{
            // The synpredHelper entry is cleared only at the outermost level (backtracking == 0)
            // in SMART_BACKTRACKING mode, so nested speculative calls leave it for the top-level
            // parse to clear.
            if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.SMART_BACKTRACKING)
            {
        synpredHelper.Clear(backtracking);
            }
        }
        return ;
    }
    // $ANTLR end "caseOperation"

    // $ANTLR start "caseOption"
    // caseOption : 'when' expression 'then' expression ;
    public void caseOption() 	
    {
		// Parses 'when' expression 'then' expression as a fixed sequence with no decisions.
		// caseOperation calls it only after seeing 1395 as the next token. Unlike caseOperation,
		// it does not touch SelectListScope_stack, so a clause changes no scope flags. It uses the
		// same catch and finally handling as the other rules here.
		try 
    	{
    	    {
    	    	// The leading 1395 is the same token caseOperation's loop tested; a failure here
    	    	// leaves failed set for the loop to act on.
    	    	Match(input,1395,FOLLOW_1395_in_caseOption18666,PHRASE_FOLLOW_1395_in_caseOption18666);
if (failed)
    return ;
    	    	// The condition expression is parsed with a follow set that still expects 1266, so
    	    	// recovery inside it can stop at the 'then' token.
    	    	PushFollow(FOLLOW_expression_in_caseOption18668);
    	    	expression();
    	    	EmanateFollowTokens(-1, FOLLOW_expression_in_caseOption18668, PHRASE_FOLLOW_expression_in_caseOption18668);
    	    	followingStackPointer_--;
// A failed condition stops the clause before 1266 is matched.
if (failed)
    return ;

    	    	// 1266 separates the condition from the result and cannot be omitted.
    	    	Match(input,1266,FOLLOW_1266_in_caseOption18670,PHRASE_FOLLOW_1266_in_caseOption18670);
if (failed)
    return ;
    	    	// The result expression is the last step, so its follow set is the ending value
    	    	// 0x2UL.
    	    	PushFollow(FOLLOW_expression_in_caseOption18672);
    	    	expression();
    	    	EmanateFollowTokens(-1, FOLLOW_expression_in_caseOption18672, PHRASE_FOLLOW_expression_in_caseOption18672);
    	    	followingStackPointer_--;
if (failed)
    return ;

    	    }

    	}
		catch (RecognitionException re) 
    	{
    	    // Recovery is local to this clause; after Recover, caseOperation's loop looks at the
    	    // next token again to decide whether another clause follows.
    	    ReportError(re);
    	    Recover(input,re);
    	}
    	finally 
    	{
            // Same top-level-only cleanup as the other rules, tied to SMART_BACKTRACKING mode.
            if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.SMART_BACKTRACKING)
            {
        synpredHelper.Clear(backtracking);
            }
        }
        return ;
    }
    // $ANTLR end "caseOption"

    // $ANTLR start "arrayConstructor"
    // arrayConstructor : 'array' '[' arrayConstructorArgs ']' ;
    public void arrayConstructor() 	{
    	// Parses 'array' '[' arrayConstructorArgs ']'. When not backtracking and a SelectListScope
    	// is on the stack, it first sets suppressExpandAsterisk on the innermost scope, as
    	// caseOperation does. The four parts are then consumed in order; an empty list between the
    	// brackets is handled by arrayConstructorArgs, not here.
    	if (backtracking == 0 && ( ( (System.Collections.ArrayList)((Stack)SelectListScope_stack) ).Count > 0 ))
    	{
    			((SelectListScope_scope)SelectListScope_stack.Peek()).suppressExpandAsterisk = true;
    	}
		try 
    	{
    	    {
    	    	// 152 must come first; callers reach this rule only after the next token has shown
    	    	// it.
    	    	Match(input,152,FOLLOW_152_in_arrayConstructor18689,PHRASE_FOLLOW_152_in_arrayConstructor18689);
if (failed)
    return ;
    	    	// InsertSpaceBeforeArgumentList is called between matching 152 and 114, and only
    	    	// in a non-speculative parse, so lookahead attempts never trigger it and each real
    	    	// parse calls it once.
    	    	if ( backtracking == 0 )
    	    	{
    	    		InsertSpaceBeforeArgumentList();
    	    	}
    	    	// The opening 114 is required right after 152; its follow set is the wide one that
    	    	// allows either an element or an empty list.
    	    	Match(input,114,FOLLOW_114_in_arrayConstructor18693,PHRASE_FOLLOW_114_in_arrayConstructor18693);
if (failed)
    return ;
    	    	// The element list, possibly empty, is parsed with a follow set that expects 115
    	    	// next.
    	    	PushFollow(FOLLOW_arrayConstructorArgs_in_arrayConstructor18695);
    	    	arrayConstructorArgs();
    	    	EmanateFollowTokens(-1, FOLLOW_arrayConstructorArgs_in_arrayConstructor18695, PHRASE_FOLLOW_arrayConstructorArgs_in_arrayConstructor18695);
    	    	followingStackPointer_--;
// A failed list stops the rule before the closing bracket is matched.
if (failed)
    return ;
    	    	// The closing 115 ends the rule; its follow set is the ending value.
    	    	Match(input,115,FOLLOW_115_in_arrayConstructor18697,PHRASE_FOLLOW_115_in_arrayConstructor18697);
if (failed)
    return ;
    	    }

    	}
		catch (RecognitionException re) 
    	{
    	    // Reports and recovers as the case rules do, returning normally to the enclosing
    	    // expression.
    	    ReportError(re);
    	    Recover(input,re);
    	}
    	finally 
    	{
            // Clears synpredHelper at level 0 only in SMART_BACKTRACKING mode.
            if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.SMART_BACKTRACKING)
            {
        synpredHelper.Clear(backtracking);
            }
        }
        return ;
    }
    // $ANTLR end "arrayConstructor"

    // $ANTLR start "arrayConstructorArgs"
    // arrayConstructorArgs : ( arrayElements | ) ;
    public void arrayConstructorArgs() 	
    {
    	// Parses an element list that may be empty, for arrayConstructor and for nested brackets
    	// in arrayElement. InsertSpacesWithinArgumentsListBraces is first called with true, 0 and
    	// 115, before the try and without a backtracking check. It is called again with false, 114
    	// and 115 at the end, but only when not backtracking and only if no failure return came
    	// first.
    	InsertSpacesWithinArgumentsListBraces(true, 0, 115);     
		try 
    	{
    	    {
    	    	// alt1428 defaults to 2, an empty list, and becomes 1 only when the next token can
    	    	// start an element.
    	    	int alt1428 = 2;
    	    	int LA1428_0 = input.LA(1);
    	    	
    	    	// The list is caseOperation's operand list plus 114, since an element may itself
    	    	// open a nested bracket. For 'array[]' the next token is 115, which is not listed,
    	    	// so nothing is parsed. For 'array[[1]]' it is 114, so arrayElements is called and
    	    	// arrayElement takes its bracket branch.
    	    	EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1114, true, suppressEmanateTokens ? null : PHRASE_ARRAY_406);if ( (LA1428_0 >= 6 && LA1428_0 <= 9) || LA1428_0 == MetaIdentifier(1, CHECK_ARRAY_1115) || LA1428_0 == SingleQuotedString || LA1428_0 == CustomQuotedString || LA1428_0 == Parameter || LA1428_0 == PostgreCustomOperator || LA1428_0 == 57 || LA1428_0 == 61 || LA1428_0 == 73 || LA1428_0 == 76 || LA1428_0 == 78 || LA1428_0 == 84 || LA1428_0 == 105 || LA1428_0 == 107 || (LA1428_0 >= 109 && LA1428_0 <= 110) || LA1428_0 == 112 || LA1428_0 == 114 || (LA1428_0 >= 152 && LA1428_0 <= 153) || LA1428_0 == 192 || LA1428_0 == 202 || (LA1428_0 >= 206 && LA1428_0 <= 207) || LA1428_0 == 209 || (LA1428_0 >= 211 && LA1428_0 <= 213) || LA1428_0 == 239 || LA1428_0 == 241 || LA1428_0 == 249 || LA1428_0 == 251 || LA1428_0 == 265 || LA1428_0 == 269 || LA1428_0 == 304 || (LA1428_0 >= 309 && LA1428_0 <= 311) || LA1428_0 == 320 || LA1428_0 == 322 || LA1428_0 == 324 || (LA1428_0 >= 326 && LA1428_0 <= 327) || (LA1428_0 >= 330 && LA1428_0 <= 332) || LA1428_0 == 367 || LA1428_0 == 380 || LA1428_0 == 445 || LA1428_0 == 452 || (LA1428_0 >= 461 && LA1428_0 <= 462) || (LA1428_0 >= 500 && LA1428_0 <= 501) || LA1428_0 == 538 || LA1428_0 == 609 || LA1428_0 == 616 || LA1428_0 == 623 || LA1428_0 == 736 || LA1428_0 == 741 || LA1428_0 == 746 || (LA1428_0 >= 749 && LA1428_0 <= 750) || (LA1428_0 >= 759 && LA1428_0 <= 760) || LA1428_0 == 784 || LA1428_0 == 796 || LA1428_0 == 819 || LA1428_0 == 821 || LA1428_0 == 845 || (LA1428_0 >= 855 && LA1428_0 <= 857) || LA1428_0 == 861 || LA1428_0 == 863 || LA1428_0 == 883 || LA1428_0 == 898 || LA1428_0 == 914 || LA1428_0 == 1022 || LA1428_0 == 1060 || LA1428_0 == 1065 || (LA1428_0 >= 1086 && LA1428_0 <= 1094) || LA1428_0 == 1123 || LA1428_0 == 1130 || LA1428_0 == 1132 || LA1428_0 == 1166 || LA1428_0 == 1187 || (LA1428_0 >= 1217 && LA1428_0 <= 1219) || LA1428_0 == 1223 || LA1428_0 == 1232 || LA1428_0 == 1238 || LA1428_0 == 1268 || LA1428_0 == 1270 || LA1428_0 == 1307 || LA1428_0 == 1309 || LA1428_0 == 1371 || (LA1428_0 >= 1380 && LA1428_0 <= 1381) || LA1428_0 == 1383 || LA1428_0 == 1386 || LA1428_0 == 1416 || (LA1428_0 >= 1419 && LA1428_0 <= 1426) || LA1428_0 == 1438 || (LA1428_0 >= 1441 && LA1428_0 <= 1442) ) {
    	    		alt1428 = 1;
    	    	}
    	    	else {
    	    		// An empty list confirms the lookahead in SMART_BACKTRACKING mode only.
    	    		if ( recoveryMode == SyntaxErrorRecoveryMode.SMART_BACKTRACKING )
    	    		{
    	    		    ConfirmLookAheadTokens(-1, true);
    	    		}}
    	    	switch (alt1428) 
    	    	{
    	    	    case 1 :
    	    	        {
    	    	        	// The element list is the only step of the non-empty branch, so it is
    	    	        	// pushed with the ending follow set.
    	    	        	PushFollow(FOLLOW_arrayElements_in_arrayConstructorArgs18720);
    	    	        	arrayElements();
    	    	        	EmanateFollowTokens(-1, FOLLOW_arrayElements_in_arrayConstructorArgs18720, PHRASE_FOLLOW_arrayElements_in_arrayConstructorArgs18720);
    	    	        	followingStackPointer_--;
// On failure the closing InsertSpacesWithinArgumentsListBraces call below is skipped, because the
// method returns first.
if (failed)
    return ;
    	    	        }
    	    	        break;
    	    	    case 2 :
    	    	        {
    	    	        }
    	    	        break;
    	    	
    	    	}
    	    	
    	    	// The closing call runs after either branch, so it runs for an empty list too; it
    	    	// passes false, 114 and 115 where the opening call passed true, 0 and 115.
    	    	if ( backtracking == 0 ) { InsertSpacesWithinArgumentsListBraces(false, 114, 115); }

    	    }

    	}
		catch (RecognitionException re) 
    	{
    	    // Reports and recovers, then returns normally to arrayConstructor or arrayElement,
    	    // whichever matches the closing bracket next.
    	    ReportError(re);
    	    Recover(input,re);
    	}
    	finally 
    	{
            // Top-level-only synpredHelper cleanup in SMART_BACKTRACKING mode, as in the other
            // rules.
            if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.SMART_BACKTRACKING)
            {
        synpredHelper.Clear(backtracking);
            }
        }
        return ;
    }
    // $ANTLR end "arrayConstructorArgs"

    // $ANTLR start "arrayElements"
    // arrayElements : arrayElement ( ',' arrayElement )* ;
    public void arrayElements() 	{
		// Parses one arrayElement, then any number of 77-separated ones. For '1, 2, 3',
		// arrayElement runs three times; after 3 the next token is 115, not 77, so the loop ends.
		// For '1,' the 77 is matched and arrayElement is still called, so it must find an element
		// or report that there is none.
		try 
    	{
    	    {
    	    	// The first element is required; arrayConstructorArgs calls this rule only after
    	    	// the next token has passed its start-of-element test.
    	    	PushFollow(FOLLOW_arrayElement_in_arrayElements18732);
    	    	arrayElement();
    	    	EmanateFollowTokens(-1, FOLLOW_arrayElement_in_arrayElements18732, PHRASE_FOLLOW_arrayElement_in_arrayElements18732);
    	    	followingStackPointer_--;
// A failed first element skips the loop entirely.
if (failed)
    return ;
    	    	// The loop has no counter, because the first element has already been parsed
    	    	// outside it; it runs zero or more times.
    	    	do 
    	    	{
    	    	    int alt1429 = 2;
    	    	    int LA1429_0 = input.LA(1);
    	    	    
    	    	    // Each pass checks only for 77; the shared empty phrase table is passed unless
    	    	    // suppressEmanateTokens is set.
    	    	    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1116, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);if ( (LA1429_0 == 77) )
    	    	    {
    	    	        alt1429 = 1;
    	    	    }
    	    	    else {
    	    	    	// When no separator follows, SMART_BACKTRACKING mode confirms the
    	    	    	// lookahead before the loop exits.
    	    	    	if ( recoveryMode == SyntaxErrorRecoveryMode.SMART_BACKTRACKING )
    	    	    	{
    	    	    	    ConfirmLookAheadTokens(-1, true);
    	    	    	}}
    	    	    
    	    	
    	    	    // Any token other than 77 ends the list normally; the enclosing rule then
    	    	    // expects 115.
    	    	    if (alt1429 != 1)
    	    	        break;
    	    			    	// The separator is consumed before the next element, and a failure
    	    			    	// here returns at once.
    	    			    	Match(input,77,FOLLOW_77_in_arrayElements18735,PHRASE_FOLLOW_77_in_arrayElements18735);
if (failed)
    return ;
    	    			    	// Each later element gets its own pushed follow set, with the same
    	    			    	// bits as for the first.
    	    			    	PushFollow(FOLLOW_arrayElement_in_arrayElements18737);
    	    			    	arrayElement();
    	    			    	EmanateFollowTokens(-1, FOLLOW_arrayElement_in_arrayElements18737, PHRASE_FOLLOW_arrayElement_in_arrayElements18737);
    	    			    	// No failed check follows this pop. Instead the loop condition
    	    			    	// while (!failed) ends the loop, and the method then returns
    	    			    	// through finally with failed still set for its caller.
    	    			    	followingStackPointer_--;
    	    	} while (!failed);

    	    }

    	}
		catch (RecognitionException re) 
    	{
    	    // Errors from any element are handled here; after Recover the method returns normally,
    	    // and arrayConstructorArgs continues with its closing call.
    	    ReportError(re);
    	    Recover(input,re);
    	}
    	finally 
    	{
            // Same level-0 SMART_BACKTRACKING cleanup.
            if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.SMART_BACKTRACKING)
            {
        synpredHelper.Clear(backtracking);
            }
        }
        return ;
    }
    // $ANTLR end "arrayElements"

    // $ANTLR start "arrayElement"
    // arrayElement : ( expression | '[' arrayConstructorArgs ']' );
    public void arrayElement() 	
    {
		// Chooses between a plain expression and a nested bracket list. The expression list omits
		// 114, so a leading 114 always takes alt 2. Nested lists such as [[1,2],[3]] therefore
		// recurse through arrayConstructorArgs and arrayElements, one level per bracket pair, each
		// level pushing and popping its own follow sets.
		try 
    	{
    	    // alt1430 has no empty choice: a token matching neither test is an error, not an empty
    	    // element.
    	    int alt1430 = 2;
    	    int LA1430_0 = input.LA(1);
    	    
    	    // This is the same test list as caseOperation's operand, including the MetaIdentifier
    	    // type; both 152 and 239 are listed, so array constructors and case expressions are
    	    // accepted as elements.
    	    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1117, true, suppressEmanateTokens ? null : PHRASE_ARRAY_407);if ( (LA1430_0 >= 6 && LA1430_0 <= 9) || LA1430_0 == MetaIdentifier(1, CHECK_ARRAY_1118) || LA1430_0 == SingleQuotedString || LA1430_0 == CustomQuotedString || LA1430_0 == Parameter || LA1430_0 == PostgreCustomOperator || LA1430_0 == 57 || LA1430_0 == 61 || LA1430_0 == 73 || LA1430_0 == 76 || LA1430_0 == 78 || LA1430_0 == 84 || LA1430_0 == 105 || LA1430_0 == 107 || (LA1430_0 >= 109 && LA1430_0 <= 110) || LA1430_0 == 112 || (LA1430_0 >= 152 && LA1430_0 <= 153) || LA1430_0 == 192 || LA1430_0 == 202 || (LA1430_0 >= 206 && LA1430_0 <= 207) || LA1430_0 == 209 || (LA1430_0 >= 211 && LA1430_0 <= 213) || LA1430_0 == 239 || LA1430_0 == 241 || LA1430_0 == 249 || LA1430_0 == 251 || LA1430_0 == 265 || LA1430_0 == 269 || LA1430_0 == 304 || (LA1430_0 >= 309 && LA1430_0 <= 311) || LA1430_0 == 320 || LA1430_0 == 322 || LA1430_0 == 324 || (LA1430_0 >= 326 && LA1430_0 <= 327) || (LA1430_0 >= 330 && LA1430_0 <= 332) || LA1430_0 == 367 || LA1430_0 == 380 || LA1430_0 == 445 || LA1430_0 == 452 || (LA1430_0 >= 461 && LA1430_0 <= 462) || (LA1430_0 >= 500 && LA1430_0 <= 501) || LA1430_0 == 538 || LA1430_0 == 609 || LA1430_0 == 616 || LA1430_0 == 623 || LA1430_0 == 736 || LA1430_0 == 741 || LA1430_0 == 746 || (LA1430_0 >= 749 && LA1430_0 <= 750) || (LA1430_0 >= 759 && LA1430_0 <= 760) || LA1430_0 == 784 || LA1430_0 == 796 || LA1430_0 == 819 || LA1430_0 == 821 || LA1430_0 == 845 || (LA1430_0 >= 855 && LA1430_0 <= 857) || LA1430_0 == 861 || LA1430_0 == 863 || LA1430_0 == 883 || LA1430_0 == 898 || LA1430_0 == 914 || LA1430_0 == 1022 || LA1430_0 == 1060 || LA1430_0 == 1065 || (LA1430_0 >= 1086 && LA1430_0 <= 1094) || LA1430_0 == 1123 || LA1430_0 == 1130 || LA1430_0 == 1132 || LA1430_0 == 1166 || LA1430_0 == 1187 || (LA1430_0 >= 1217 && LA1430_0 <= 1219) || LA1430_0 == 1223 || LA1430_0 == 1232 || LA1430_0 == 1238 || LA1430_0 == 1268 || LA1430_0 == 1270 || LA1430_0 == 1307 || LA1430_0 == 1309 || LA1430_0 == 1371 || (LA1430_0 >= 1380 && LA1430_0 <= 1381) || LA1430_0 == 1383 || LA1430_0 == 1386 || LA1430_0 == 1416 || (LA1430_0 >= 1419 && LA1430_0 <= 1426) || LA1430_0 == 1438 || (LA1430_0 >= 1441 && LA1430_0 <= 1442) ) {
    	        alt1430 = 1;
    	    }
    	    else if ( (LA1430_0 == 114) ) {
    	        alt1430 = 2;
    	    }
    	    else {
    	        // A speculative parse just sets failed and returns, so backtracking can try
    	        // another path without an error being reported.
    	        if (backtracking > 0) {failed = true; return ;}
    	        // In a real parse a NoViableAltException is created with the next-token input and
    	        // is not thrown.
    	        NoViableAltException nvae_d1430 =
    	            new NoViableAltException("", 756, 0, input);
    	        	
    	    	// This is the only ConfirmLookAheadTokens call in this class with false as its
    	    	// second argument, and it always runs here, whatever recoveryMode is, before the
    	    	// error is processed.
    	    	ConfirmLookAheadTokens(-1, false);
    	        ProcessSyntaxError(nvae_d1430);
    	        	
    	        // The rule ends without consuming a token; recovery is left to ProcessSyntaxError
    	        // and the callers.
    	        return ;
    	    }
    	    switch (alt1430) 
    	    {
    	        case 1 :
    	            {
    	            	// The expression branch is the whole element, so its follow set is the
    	            	// ending value.
    	            	PushFollow(FOLLOW_expression_in_arrayElement18750);
    	            	expression();
    	            	EmanateFollowTokens(-1, FOLLOW_expression_in_arrayElement18750, PHRASE_FOLLOW_expression_in_arrayElement18750);
    	            	followingStackPointer_--;
if (failed)
    return ;
    	            }
    	            break;
    	        case 2 :
    	            {
    	            	// The nested opening 114 is consumed here, not by arrayConstructorArgs,
    	            	// which starts straight on the elements.
    	            	Match(input,114,FOLLOW_114_in_arrayElement18755,PHRASE_FOLLOW_114_in_arrayElement18755);
if (failed)
    return ;
    	            	// Recursion point: the nested list may itself be empty, as in [[]], or
    	            	// hold further nested lists.
    	            	PushFollow(FOLLOW_arrayConstructorArgs_in_arrayElement18757);
    	            	arrayConstructorArgs();
    	            	EmanateFollowTokens(-1, FOLLOW_arrayConstructorArgs_in_arrayElement18757, PHRASE_FOLLOW_arrayConstructorArgs_in_arrayElement18757);
    	            	followingStackPointer_--;
if (failed)
    return ;
    	            	// Each nested list must close with its own 115; the outer list's 115 is
    	            	// matched separately by the caller.
    	            	Match(input,115,FOLLOW_115_in_arrayElement18759,PHRASE_FOLLOW_115_in_arrayElement18759);
if (failed)
    return ;
    	            }
    	            break;
    	    
    	    }
    	}
		catch (RecognitionException re) 
    	{
    	    // Errors inside one element are reported and recovered here, so the surrounding list
    	    // can go on to the next 77 or 115.
    	    ReportError(re);
    	    Recover(input,re);
    	}
    	finally 
    	{
            // Level-0 synpredHelper cleanup in SMART_BACKTRACKING mode, on every exit path
            // including the early returns above.
            if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.SMART_BACKTRACKING)
            {
        synpredHelper.Clear(backtracking);
            }
        }
        return ;
    }
    // $ANTLR end "arrayElement"
#endregion
}
