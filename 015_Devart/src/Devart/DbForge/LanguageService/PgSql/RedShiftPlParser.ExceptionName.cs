/*
 * Parses one exception name in the RedShift PL grammar by reading a single lookahead token and
 * choosing among 237 alternatives. It first reports the expected tokens through
 * EmanateFollowTokens. A switch on input.LA(1) then turns the token type into an alternative
 * number, and a second switch on that number calls Match for the same token type. Only the
 * T_ATTACHED alternative goes further, parsing a stringConstant subrule between PushFollow and a
 * pop of the follow stack. An unlisted token becomes a NoViableAltException passed to
 * ProcessSyntaxError, a thrown RecognitionException is reported and recovered, and the finally
 * block clears synpredHelper at backtracking level zero in one recovery mode.
 */
namespace Devart.DbForge.LanguageService.PgSql
{
    #region Using Directives

    
    using Antlr.Runtime;
    using Antlr.Runtime.Tree;
    using Devart.DbForge.LanguageService;
    
    #endregion Using Directives
    
    #pragma warning disable 168, 219
    #pragma warning disable 162
    
public partial class RedShiftPlParser : PgSqlParserBase
{
	
	
	// $ANTLR start "exception"
	public void exception()
	{   
	    // The try covers both the lookahead decision and the matching. A RecognitionException
	    // thrown by Match or by stringConConstant therefore lands in the catch below, and every
	    // exit passes through the finally block, including the early returns on failed and the
	    // return from the default branch.
	    try
        {
    	    // Holds the alternative chosen by the first switch, and the second switch reads it.
    	    // The two switches must stay paired: case n of the first names the token type that
    	    // case n of the second matches. Inserting or removing a token means editing both
    	    // switches so the numbers still line up.
    	    int alt237 = 237;

		    // Runs before any token is examined, with -1 as the first argument, the same value
		    // later passed to ConfirmLookAheadTokens and to the follow-token call after
		    // stringConstant. When suppressEmanateTokens is true, both array arguments become null
		    // in place of CHECK_ARRAY_1418 and PHRASE_ARRAY_EMPTY. The third argument is true
		    // here, while the later call after stringConstant takes only three arguments.
		    EmanateFollowTokens(unchecked(
		 - 1), suppressEmanateTokens ? null : CHECK_ARRAY_1418, true, suppressEmanateTokens ? null: PHRASE_ARRAY_EMPTY);
	        // One token of lookahead decides the whole rule. input.LA(1) reads the type of the
	        // next token without consuming it, so that token is still in place when the second
	        // switch calls Match. For example, if the next token is T_CURSOR, this switch sets
	        // alt237 to 4 and case 4 below consumes it.
	        switch ( input.LA(1) ) 
	        {
	        // T_ATTACHED maps to alternative 1, the only alternative that continues past its own
	        // token: the second switch follows it with a stringConstant subrule. Every other
	        // alternative below matches exactly one token and ends the rule, so T_ATTACHED is the
	        // one name in this rule that spans more than one token.
	        case T_ATTACHED:
	            alt237 = 1;
	            break;
	        // T_DETACH takes alternative 2. Its case below is a lone Match and break, unlike the
	        // T_ATTACHED case just above, so nothing after this token is parsed inside this rule.
	        case T_DETACH:
	            alt237 = 2;
	            break;
	        case T_NAME_HANDLER:
	            alt237 = 3;
	            break;
	        case T_CURSOR:
	            alt237 = 4;
	            break;
	        case T_IMMEDIATE:
	            alt237 = 5;
	            break;
	        case T_DESC:
	            alt237 = 6;
	            break;
	        // T_NO and T_NOT are separate token types with alternatives 7 and 8. The decision
	        // compares whole token types and never token text, so each type needs its own case
	        // label in both switches even where the types look related.
	        case T_NO:
	            alt237 = 7;
	            break;
	        case T_NOT:
	            alt237 = 8;
	            break;
	        case T_ON:
	            alt237 = 9;
	            break;
	        // The rule checks only a token's type and never its text. A MONETARY_VALUE token,
	        // alternative 10, is therefore accepted as the name on type alone, as is
	        // MEMORY_CAPACITY at 28 further down.
	        case MONETARY_VALUE:
	            alt237 = 10;
	            break;
	        // COMMENT is handled like every other listed type. When it is the next token, alt237
	        // becomes 11 and case 11 consumes it as the name. BLOCK_COMMENT, WHITESPACE and EOL
	        // behave the same way at alternatives 12, 13 and 29, so none of them reaches the
	        // default branch.
	        case COMMENT:
	            alt237 = 11;
	            break;
	        case BLOCK_COMMENT:
	            alt237 = 12;
	            break;
	        case WHITESPACE:
	            alt237 = 13;
	            break;
	        // NATIONAL_STRING takes alternative 14. The quoted-string types at 17, 18 and 19 are
	        // single-token alternatives too, each consumed by a plain Match. Only alternative 1
	        // calls the stringConstant subrule, and it does so only after a T_ATTACHED token.
	        case NATIONAL_STRING:
	            alt237 = 14;
	            break;
	        // IDENTIFIER takes alternative 15, and IDENT further down takes 189. They are distinct
	        // token types with distinct cases and distinct follow sets. Removing one of them from
	        // this decision does not make the other cover its tokens.
	        case IDENTIFIER:
	            alt237 = 15;
	            break;
	        case DELIMITER:
	            alt237 = 16;
	            break;
	        case SINGLE_QUOTED_STRING:
	            alt237 = 17;
	            break;
	        case DOUBLE_QUOTED_STRING:
	            alt237 = 18;
	            break;
	        case CUSTOM_QUOTED_STRING:
	            alt237 = 19;
	            break;
	        case AT_IDENTIFIER:
	            alt237 = 20;
	            break;
	        case DOUBLE_AT_IDENTIFIER:
	            alt237 = 21;
	            break;
	        // Alternatives 22 to 26 cover PROGRAM_LABEL, REGION_START, REGION_END,
	        // STATEMENT_DELIMITER and PROGRAM_DELIMITER. A STATEMENT_DELIMITER as the next token
	        // therefore sets alt237 to 25 and is consumed as the name rather than rejected by the
	        // default branch.
	        case PROGRAM_LABEL:
	            alt237 = 22;
	            break;
	        case REGION_START:
	            alt237 = 23;
	            break;
	        case REGION_END:
	            alt237 = 24;
	            break;
	        case STATEMENT_DELIMITER:
	            alt237 = 25;
	            break;
	        case PROGRAM_DELIMITER:
	            alt237 = 26;
	            break;
	        case T_PARAMETER:
	            alt237 = 27;
	            break;
	        case MEMORY_CAPACITY:
	            alt237 = 28;
	            break;
	        case EOL:
	            alt237 = 29;
	            break;
	        // T_BEGIN and T_END take alternatives 30 and 31. Deleting either means removing its
	        // case here and case 30 or 31 below together. Deleting only one side would send the
	        // token to a different Match, or to no case at all.
	        case T_BEGIN:
	            alt237 = 30;
	            break;
	        case T_END:
	            alt237 = 31;
	            break;
	        case T_DOLLAR:
	            alt237 = 32;
	            break;
	        case T_HASHTAG:
	            alt237 = 33;
	            break;
	        case T_PRAGMA:
	            alt237 = 34;
	            break;
	        case T_REMARK:
	            alt237 = 35;
	            break;
	        // Alternatives 36 to 44 are the nine T_MYSQL token types, and 45 is T_MSSQLCMDVAR.
	        // Each is matched as one token, like the rest of the list.
	        case T_MYSQLKEYWORD:
	            alt237 = 36;
	            break;
	        case T_MYSQLENDKEYWORD:
	            alt237 = 37;
	            break;
	        case T_MYSQLHINT:
	            alt237 = 38;
	            break;
	        case T_MYSQLENDHINT:
	            alt237 = 39;
	            break;
	        case T_MYSQLCOSET:
	            alt237 = 40;
	            break;
	        case T_MYSQLQUOTED_IDENTIFIER:
	            alt237 = 41;
	            break;
	        case T_MYSQLQUOTED_STRING:
	            alt237 = 42;
	            break;
	        case T_MYSQLQUOTED_RESULT:
	            alt237 = 43;
	            break;
	        case T_MYSQLCOMMANDDELIMITER:
	            alt237 = 44;
	            break;
	        case T_MSSQLCMDVAR:
	            alt237 = 45;
	            break;
	        case T_MULTI_LINE_TOKEN_PART:
	            alt237 = 46;
	            break;
	        case T_POSTGRECUSTOMOPERATOR:
	            alt237 = 47;
	            break;
	        case T_TODOTAG:
	            alt237 = 48;
	            break;
	        // KEYWORD, FUNCTION, T_DATATYPE and DECLARATION take alternatives 49 to 52. They are
	        // accepted whole, as single tokens, the same as identifiers.
	        case KEYWORD:
	            alt237 = 49;
	            break;
	        case FUNCTION:
	            alt237 = 50;
	            break;
	        case T_DATATYPE:
	            alt237 = 51;
	            break;
	        case DECLARATION:
	            alt237 = 52;
	            break;
	        case PROGRAM_TODO_IN_LINE:
	            alt237 = 53;
	            break;
	        case PROGRAM_TODO_MULTI_LINE:
	            alt237 = 54;
	            break;
	        case IDE_ACTIVE_OBJECT:
	            alt237 = 55;
	            break;
	        case T_ADDCONTEXT:
	            alt237 = 56;
	            break;
	        case T_ADDCONSTRAINT:
	            alt237 = 57;
	            break;
	        case T_ADDEXCEPTION:
	            alt237 = 58;
	            break;
	        case T_BODY:
	            alt237 = 59;
	            break;
	        case T_BREAK:
	            alt237 = 60;
	            break;
	        case T_BY:
	            alt237 = 61;
	            break;
	        case T_BYTE:
	            alt237 = 62;
	            break;
	        case T_CONTINUE:
	            alt237 = 63;
	            break;
	        case T_CHR:
	            alt237 = 64;
	            break;
	        case T_CHARSET:
	            alt237 = 65;
	            break;
	        case T_COLLATE:
	            alt237 = 66;
	            break;
	        case T_DEFAULT:
	            alt237 = 67;
	            break;
	        case T_ELSIF:
	            alt237 = 68;
	            break;
	        // T_EXCEPTION maps to alternative 69. Traced through: the next token is T_EXCEPTION,
	        // alt237 becomes 69, case 69 calls Match with T_EXCEPTION and its own follow sets,
	        // failed stays false, and the rule ends at the break.
	        case T_EXCEPTION:
	            alt237 = 69;
	            break;
	        case T_EXISTS:
	            alt237 = 70;
	            break;
	        case T_EXPRPROJECT:
	            alt237 = 71;
	            break;
	        case T_FOR:
	            alt237 = 72;
	            break;
	        case T_IF:
	            alt237 = 73;
	            break;
	        case T_INVOKER:
	            alt237 = 74;
	            break;
	        case T_IS:
	            alt237 = 75;
	            break;
	        case T_KEEP:
	            alt237 = 76;
	            break;
	        case T_LASTVAL:
	            alt237 = 77;
	            break;
	        case T_LEAKPROOF:
	            alt237 = 78;
	            break;
	        case T_LEFT:
	            alt237 = 79;
	            break;
	        case T_LOCAL:
	            alt237 = 80;
	            break;
	        case T_LOCATION:
	            alt237 = 81;
	            break;
	        case T_MERGE:
	            alt237 = 82;
	            break;
	        case T_MODIFY:
	            alt237 = 83;
	            break;
	        case T_NAME:
	            alt237 = 84;
	            break;
	        case T_NEW:
	            alt237 = 85;
	            break;
	        case T_PIPE:
	            alt237 = 86;
	            break;
	        case T_PLUGGABLE:
	            alt237 = 87;
	            break;
	        case T_PROFILE:
	            alt237 = 88;
	            break;
	        case T_QUERY:
	            alt237 = 89;
	            break;
	        case T_REF:
	            alt237 = 90;
	            break;
	        case T_RETURN:
	            alt237 = 91;
	            break;
	        case T_RIGHT:
	            alt237 = 92;
	            break;
	        case T_ROW:
	            alt237 = 93;
	            break;
	        case T_ROWTYPE:
	            alt237 = 94;
	            break;
	        case T_ROWVAR:
	            alt237 = 95;
	            break;
	        case T_SAVE:
	            alt237 = 96;
	            break;
	        case T_SEQUENCE:
	            alt237 = 97;
	            break;
	        case T_TABLE:
	            alt237 = 98;
	            break;
	        case T_TABLESPACE:
	            alt237 = 99;
	            break;
	        case T_THEN:
	            alt237 = 100;
	            break;
	        case T_TYPE:
	            alt237 = 101;
	            break;
	        case T_UID:
	            alt237 = 102;
	            break;
	        case T_UNLOAD:
	            alt237 = 103;
	            break;
	        case T_USE:
	            alt237 = 104;
	            break;
	        case T_VALUE:
	            alt237 = 105;
	            break;
	        case T_USER:
	            alt237 = 106;
	            break;
	        case T_VIEW:
	            alt237 = 107;
	            break;
	        // USING has no T_ prefix but is handled like the prefixed types. The case label is the
	        // token-type constant itself, so the prefix has no effect on the decision, and
	        // alternative 108 matches USING below.
	        case USING:
	            alt237 = 108;
	            break;
	        case T_SYSDATE:
	            alt237 = 109;
	            break;
	        case T_GROUP:
	            alt237 = 110;
	            break;
	        case T_SYSTEM:
	            alt237 = 111;
	            break;
	        case T_TINYINT:
	            alt237 = 112;
	            break;
	        case T_TRIGGER:
	            alt237 = 113;
	            break;
	        case T_APPLY:
	            alt237 = 114;
	            break;
	        case T_BLOB:
	            alt237 = 115;
	            break;
	        case T_CASE:
	            alt237 = 116;
	            break;
	        case T_CLOB:
	            alt237 = 117;
	            break;
	        case T_DELETE:
	            alt237 = 118;
	            break;
	        case T_UNBOUNDED:
	            alt237 = 119;
	            break;
	        case T_NULL:
	            alt237 = 120;
	            break;
	        case T_ALL:
	            alt237 = 121;
	            break;
	        case T_NEXTVAL:
	            alt237 = 122;
	            break;
	        case T_PRIOR:
	            alt237 = 123;
	            break;
	        case T_FORMAT:
	            alt237 = 124;
	            break;
	        case T_QUIT:
	            alt237 = 125;
	            break;
	        case T_EXTEND:
	            alt237 = 126;
	            break;
	        case T_FROM:
	            alt237 = 127;
	            break;
	        case T_NOCOPY:
	            alt237 = 128;
	            break;
	        case T_PACKAGE:
	            alt237 = 129;
	            break;
	        case T_CALL:
	            alt237 = 130;
	            break;
	        case T_FOUND:
	            alt237 = 131;
	            break;
	        case T_GOTO:
	            alt237 = 132;
	            break;
	        case T_INTO:
	            alt237 = 133;
	            break;
	        case T_LOOP:
	            alt237 = 134;
	            break;
	        case T_OPEN:
	            alt237 = 135;
	            break;
	        case T_RESOURCE:
	            alt237 = 136;
	            break;
	        case T_SELF:
	            alt237 = 137;
	            break;
	        case T_SIGN:
	            alt237 = 138;
	            break;
	        case T_TIME:
	            alt237 = 139;
	            break;
	        case T_TEMP:
	            alt237 = 140;
	            break;
	        case T_OPTION:
	            alt237 = 141;
	            break;
	        case T_SQL:
	            alt237 = 142;
	            break;
	        case T_ABS:
	            alt237 = 143;
	            break;
	        case T_ABSENT:
	            alt237 = 144;
	            break;
	        case T_ABORT:
	            alt237 = 145;
	            break;
	        case T_ACCESS:
	            alt237 = 146;
	            break;
	        case T_ADD:
	            alt237 = 147;
	            break;
	        case T_ADMIN:
	            alt237 = 148;
	            break;
	        case T_AFTER:
	            alt237 = 149;
	            break;
	        case T_AGGREGATE:
	            alt237 = 150;
	            break;
	        case T_ALLOCATE:
	            alt237 = 151;
	            break;
	        case T_ALTER:
	            alt237 = 152;
	            break;
	        case T_ALWAYS:
	            alt237 = 153;
	            break;
	        case T_AUTONOMOUS:
	            alt237 = 154;
	            break;
	        case T_ANALYZE:
	            alt237 = 155;
	            break;
	        case T_ARRAY:
	            alt237 = 156;
	            break;
	        case T_ASSERT:
	            alt237 = 157;
	            break;
	        case T_ASSIGN:
	            alt237 = 158;
	            break;
	        case T_ASSOCIATE:
	            alt237 = 159;
	            break;
	        case T_ARGNAME:
	            alt237 = 160;
	            break;
	        case T_ATA:
	            alt237 = 161;
	            break;
	        case T_ATTELEM:
	            alt237 = 162;
	            break;
	        case T_AUTO:
	            alt237 = 163;
	            break;
	        case T_AUTHID:
	            alt237 = 164;
	            break;
	        case T_ATOMIC:
	            alt237 = 165;
	            break;
	        // The T_KW_ token types occupy alternatives 166 to 186, 21 in all. Several of them sit
	        // beside a like-named T_ type: T_KW_TINYINT (166) and T_TINYINT (112), T_KW_GROUP
	        // (181) and T_GROUP (110), T_KW_NULL (182) and T_NULL (120). Each pair is two separate
	        // types with two separate cases.
	        case T_KW_TINYINT:
	            alt237 = 166;
	            break;
	        case T_KW_SMALLINT:
	            alt237 = 167;
	            break;
	        case T_KW_INTEGER:
	            alt237 = 168;
	            break;
	        case T_KW_BIGINT:
	            alt237 = 169;
	            break;
	        case T_KW_FLOAT:
	            alt237 = 170;
	            break;
	        case T_KW_REAL:
	            alt237 = 171;
	            break;
	        case T_KW_DOUBLE:
	            alt237 = 172;
	            break;
	        case T_KW_DECIMAL:
	            alt237 = 173;
	            break;
	        case T_KW_CHAR:
	            alt237 = 174;
	            break;
	        case T_KW_VARCHAR:
	            alt237 = 175;
	            break;
	        case T_KW_DATE:
	            alt237 = 176;
	            break;
	        case T_KW_OR:
	            alt237 = 177;
	            break;
	        case T_KW_ADD:
	            alt237 = 178;
	            break;
	        case T_KW_AND:
	            alt237 = 179;
	            break;
	        case T_KW_AS:
	            alt237 = 180;
	            break;
	        case T_KW_GROUP:
	            alt237 = 181;
	            break;
	        case T_KW_NULL:
	            alt237 = 182;
	            break;
	        case T_KW_VIEW:
	            alt237 = 183;
	            break;
	        case T_KW_ALL:
	            alt237 = 184;
	            break;
	        case T_KW_ANY:
	            alt237 = 185;
	            break;
	        case T_KW_AT:
	            alt237 = 186;
	            break;
	        case T_AVG:
	            alt237 = 187;
	            break;
	        case T_TIES:
	            alt237 = 188;
	            break;
	        // IDENT takes alternative 189, separate from IDENTIFIER at 15. It is matched below
	        // with its own FOLLOW_IDENT and PHRASE_FOLLOW_IDENT sets.
	        case IDENT:
	            alt237 = 189;
	            break;
	        case T_SUPPRESS_LOGGING:
	            alt237 = 190;
	            break;
	        case T_BACKUP:
	            alt237 = 191;
	            break;
	        case T_FAILED:
	            alt237 = 192;
	            break;
	        case T_FILE:
	            alt237 = 193;
	            break;
	        case T_NIL:
	            alt237 = 194;
	            break;
	        case T_RESOLVER:
	            alt237 = 195;
	            break;
	        case T_NAN:
	            alt237 = 196;
	            break;
	        case T_RENAME:
	            alt237 = 197;
	            break;
	        case T_ARRAY_CONTAINS:
	            alt237 = 198;
	            break;
	        case T_MINUS:
	            alt237 = 199;
	            break;
	        case T_ZONE:
	            alt237 = 200;
	            break;
	        case T_TIMEZONE:
	            alt237 = 201;
	            break;
	        case T_ANYDATA:
	            alt237 = 202;
	            break;
	        case T_ANYTYPE:
	            alt237 = 203;
	            break;
	        case T_ANYDATASET:
	            alt237 = 204;
	            break;
	        case T_ARRAY_AGG:
	            alt237 = 205;
	            break;
	        case T_BETA:
	            alt237 = 206;
	            break;
	        case T_BFILE:
	            alt237 = 207;
	            break;
	        case T_BINARY_DOUBLE:
	            alt237 = 208;
	            break;
	        case T_BINARY_FLOAT:
	            alt237 = 209;
	            break;
	        case T_BIT:
	            alt237 = 210;
	            break;
	        case T_BITAND:
	            alt237 = 211;
	            break;
	        case T_BITMAP:
	            alt237 = 212;
	            break;
	        case T_BITMAP_MERGE:
	            alt237 = 213;
	            break;
	        case T_BITMAP_MERGE_FRAGMENT:
	            alt237 = 214;
	            break;
	        case T_BITOR:
	            alt237 = 215;
	            break;
	        case T_BITXOR:
	            alt237 = 216;
	            break;
	        case T_BLOCK:
	            alt237 = 217;
	            break;
	        case T_BROKEN:
	            alt237 = 218;
	            break;
	        case T_BSON:
	            alt237 = 219;
	            break;
	        case T_BYTEINT:
	            alt237 = 220;
	            break;
	        case T_CAST:
	            alt237 = 221;
	            break;
	        case T_CHARTOROWID:
	            alt237 = 222;
	            break;
	        case T_CHECK:
	            alt237 = 223;
	            break;
	        case T_CONSTRAINT:
	            alt237 = 224;
	            break;
	        case T_COMMIT:
	            alt237 = 225;
	            break;
	        case T_CONVERT:
	            alt237 = 226;
	            break;
	        case T_CORRUPT_XID:
	            alt237 = 227;
	            break;
	        case T_COST:
	            alt237 = 228;
	            break;
	        case T_CREATE:
	            alt237 = 229;
	            break;
	        case T_CROSS:
	            alt237 = 230;
	            break;
	        case T_DATABASE:
	            alt237 = 231;
	            break;
	        case T_DECREMENT:
	            alt237 = 232;
	            break;
	        case T_DEVICE:
	            alt237 = 233;
	            break;
	        case T_DRAW:
	            alt237 = 234;
	            break;
	        case T_ELEMENT:
	            alt237 = 235;
	            break;
	        // T_OTHERS takes alternative 236 and is consumed as a single token, exactly like the
	        // other one-token alternatives.
	        case T_OTHERS:
	            alt237 = 236;
	            break;
	        // SELECT is the last listed type. Its alternative, 237, is the highest, so the
	        // alternatives run from 1 to 237 with no gaps, one per case label in this switch.
	        case SELECT:
	            alt237 = 237;
	            break;
	        // Any token type not named above comes here. The rule then neither assigns alt237 nor
	        // reaches the second switch, so no Match call consumes input on this path.
	        default:
	            // The exception is built with an empty description, the numbers 936 and 0, and the
	            // input stream. Because it carries the stream, the error refers to the token that
	            // failed the decision.
	            NoViableAltException nvae = new NoViableAltException("", 936, 0, input);
				// Called with the same -1 first argument as the EmanateFollowTokens call at the
				// top, and with false. It runs before the syntax error is processed.
				ConfirmLookAheadTokens(unchecked(
			 - 1), false);
	            // The exception goes to ProcessSyntaxError rather than being thrown. This method's
	            // own catch block is therefore not the path that handles an unlisted token; that
	            // block handles only exceptions thrown inside the try.
	            ProcessSyntaxError((RecognitionException)nvae);
	            // Leaves the rule without calling Match, so this method itself consumes nothing on
	            // this path. The finally block still runs before control returns to the caller.
	            return ;
	        }
	    	// Each alternative consumes the token that selected it. The lookahead and the Match
	    	// always refer to the same token, because nothing between the two switches moves the
	    	// input.
	    	switch (alt237) 
	    	{

				// The only two-step alternative: T_ATTACHED and then a string constant. The order
				// matters. Match must consume T_ATTACHED first so that the next token is the one
				// stringConstant sees.
				case 1 :
					// Match receives the expected type together with the follow set and phrase
					// follow set for this position. Each Match call in this switch names its own
					// pair of sets.
					Match(input,T_ATTACHED,FOLLOW_T_ATTACHED_in_exception26638, PHRASE_FOLLOW_T_ATTACHED_in_exception26638);
					// If Match left failed set, the rule stops at once. stringConstant must not
					// run when T_ATTACHED itself did not match.
					if (failed) return ;

					// Pushes the follow set for the subrule call, so that the follow stack holds
					// what may come after stringConstant while it runs. The decrement of
					// followingStackPointer_ after the call balances this push.
					PushFollow(FOLLOW_stringConstant_in_exception26640);

					// Parses the string constant that must follow T_ATTACHED. Any tokens it reads
					// are consumed by the subrule, not by this method.
					stringConstant();

					// Reports the same follow set that was pushed for stringConstant, with its
					// phrase counterpart, after the subrule returns. It uses -1 as the first
					// argument, like the earlier calls.
					EmanateFollowTokens(unchecked(
			 - 1), FOLLOW_stringConstant_in_exception26640, PHRASE_FOLLOW_stringConstant_in_exception26640);
					// Pops the follow-set entry pushed before stringConstant. This happens before
					// the failed check below, so the stack stays balanced even when the subrule
					// failed. Moving the pop after that return would leave a stale entry whenever
					// stringConstant failed.
					followingStackPointer_--;

					// Stops the rule if stringConstant set failed. The pop has already run, so an
					// early return here leaves the follow stack as it was before the call.
					if (failed) return ;

					// With T_ATTACHED and its string constant both consumed, the rule is done and
					// goes to the finally block.
					break;
				// From here on, each alternative is a lone Match. Alternative 2 is traced as an
				// example: the lookahead was T_DETACH, and this case consumes that token and
				// breaks.
				case 2 :
					Match(input,T_DETACH,FOLLOW_T_DETACH_in_exception26645, PHRASE_FOLLOW_T_DETACH_in_exception26645);
					// The same failed check follows every Match. It makes the rule return without
					// doing anything further when matching did not succeed.
					if (failed) return ;

					break;
				case 3 :
					Match(input,T_NAME_HANDLER,FOLLOW_T_NAME_HANDLER_in_exception26650, PHRASE_FOLLOW_T_NAME_HANDLER_in_exception26650);
					if (failed) return ;

					break;
				case 4 :
					Match(input,T_CURSOR,FOLLOW_T_CURSOR_in_exception26655, PHRASE_FOLLOW_T_CURSOR_in_exception26655);
					if (failed) return ;

					break;
				case 5 :
					Match(input,T_IMMEDIATE,FOLLOW_T_IMMEDIATE_in_exception26660, PHRASE_FOLLOW_T_IMMEDIATE_in_exception26660);
					if (failed) return ;

					break;
				case 6 :
					Match(input,T_DESC,FOLLOW_T_DESC_in_exception26665, PHRASE_FOLLOW_T_DESC_in_exception26665);
					if (failed) return ;

					break;
				case 7 :
					Match(input,T_NO,FOLLOW_T_NO_in_exception26670, PHRASE_FOLLOW_T_NO_in_exception26670);
					if (failed) return ;

					break;
				case 8 :
					Match(input,T_NOT,FOLLOW_T_NOT_in_exception26675, PHRASE_FOLLOW_T_NOT_in_exception26675);
					if (failed) return ;

					break;
				case 9 :
					Match(input,T_ON,FOLLOW_T_ON_in_exception26680, PHRASE_FOLLOW_T_ON_in_exception26680);
					if (failed) return ;

					break;
				case 10 :
					Match(input,MONETARY_VALUE,FOLLOW_MONETARY_VALUE_in_exception26685, PHRASE_FOLLOW_MONETARY_VALUE_in_exception26685);
					if (failed) return ;

					break;
				case 11 :
					Match(input,COMMENT,FOLLOW_COMMENT_in_exception26690, PHRASE_FOLLOW_COMMENT_in_exception26690);
					if (failed) return ;

					break;
				case 12 :
					Match(input,BLOCK_COMMENT,FOLLOW_BLOCK_COMMENT_in_exception26695, PHRASE_FOLLOW_BLOCK_COMMENT_in_exception26695);
					if (failed) return ;

					break;
				case 13 :
					Match(input,WHITESPACE,FOLLOW_WHITESPACE_in_exception26700, PHRASE_FOLLOW_WHITESPACE_in_exception26700);
					if (failed) return ;

					break;
				case 14 :
					Match(input,NATIONAL_STRING,FOLLOW_NATIONAL_STRING_in_exception26705, PHRASE_FOLLOW_NATIONAL_STRING_in_exception26705);
					if (failed) return ;

					break;
				case 15 :
					Match(input,IDENTIFIER,FOLLOW_IDENTIFIER_in_exception26710, PHRASE_FOLLOW_IDENTIFIER_in_exception26710);
					if (failed) return ;

					break;
				case 16 :
					Match(input,DELIMITER,FOLLOW_DELIMITER_in_exception26715, PHRASE_FOLLOW_DELIMITER_in_exception26715);
					if (failed) return ;

					break;
				case 17 :
					Match(input,SINGLE_QUOTED_STRING,FOLLOW_SINGLE_QUOTED_STRING_in_exception26720, PHRASE_FOLLOW_SINGLE_QUOTED_STRING_in_exception26720);
					if (failed) return ;

					break;
				case 18 :
					Match(input,DOUBLE_QUOTED_STRING,FOLLOW_DOUBLE_QUOTED_STRING_in_exception26725, PHRASE_FOLLOW_DOUBLE_QUOTED_STRING_in_exception26725);
					if (failed) return ;

					break;
				case 19 :
					Match(input,CUSTOM_QUOTED_STRING,FOLLOW_CUSTOM_QUOTED_STRING_in_exception26730, PHRASE_FOLLOW_CUSTOM_QUOTED_STRING_in_exception26730);
					if (failed) return ;

					break;
				case 20 :
					Match(input,AT_IDENTIFIER,FOLLOW_AT_IDENTIFIER_in_exception26735, PHRASE_FOLLOW_AT_IDENTIFIER_in_exception26735);
					if (failed) return ;

					break;
				case 21 :
					Match(input,DOUBLE_AT_IDENTIFIER,FOLLOW_DOUBLE_AT_IDENTIFIER_in_exception26740, PHRASE_FOLLOW_DOUBLE_AT_IDENTIFIER_in_exception26740);
					if (failed) return ;

					break;
				case 22 :
					Match(input,PROGRAM_LABEL,FOLLOW_PROGRAM_LABEL_in_exception26745, PHRASE_FOLLOW_PROGRAM_LABEL_in_exception26745);
					if (failed) return ;

					break;
				case 23 :
					Match(input,REGION_START,FOLLOW_REGION_START_in_exception26750, PHRASE_FOLLOW_REGION_START_in_exception26750);
					if (failed) return ;

					break;
				case 24 :
					Match(input,REGION_END,FOLLOW_REGION_END_in_exception26755, PHRASE_FOLLOW_REGION_END_in_exception26755);
					if (failed) return ;

					break;
				case 25 :
					Match(input,STATEMENT_DELIMITER,FOLLOW_STATEMENT_DELIMITER_in_exception26760, PHRASE_FOLLOW_STATEMENT_DELIMITER_in_exception26760);
					if (failed) return ;

					break;
				case 26 :
					Match(input,PROGRAM_DELIMITER,FOLLOW_PROGRAM_DELIMITER_in_exception26765, PHRASE_FOLLOW_PROGRAM_DELIMITER_in_exception26765);
					if (failed) return ;

					break;
				case 27 :
					Match(input,T_PARAMETER,FOLLOW_T_PARAMETER_in_exception26770, PHRASE_FOLLOW_T_PARAMETER_in_exception26770);
					if (failed) return ;

					break;
				case 28 :
					Match(input,MEMORY_CAPACITY,FOLLOW_MEMORY_CAPACITY_in_exception26775, PHRASE_FOLLOW_MEMORY_CAPACITY_in_exception26775);
					if (failed) return ;

					break;
				case 29 :
					Match(input,EOL,FOLLOW_EOL_in_exception26780, PHRASE_FOLLOW_EOL_in_exception26780);
					if (failed) return ;

					break;
				case 30 :
					Match(input,T_BEGIN,FOLLOW_T_BEGIN_in_exception26785, PHRASE_FOLLOW_T_BEGIN_in_exception26785);
					if (failed) return ;

					break;
				case 31 :
					Match(input,T_END,FOLLOW_T_END_in_exception26790, PHRASE_FOLLOW_T_END_in_exception26790);
					if (failed) return ;

					break;
				case 32 :
					Match(input,T_DOLLAR,FOLLOW_T_DOLLAR_in_exception26795, PHRASE_FOLLOW_T_DOLLAR_in_exception26795);
					if (failed) return ;

					break;
				case 33 :
					Match(input,T_HASHTAG,FOLLOW_T_HASHTAG_in_exception26800, PHRASE_FOLLOW_T_HASHTAG_in_exception26800);
					if (failed) return ;

					break;
				case 34 :
					Match(input,T_PRAGMA,FOLLOW_T_PRAGMA_in_exception26805, PHRASE_FOLLOW_T_PRAGMA_in_exception26805);
					if (failed) return ;

					break;
				case 35 :
					Match(input,T_REMARK,FOLLOW_T_REMARK_in_exception26810, PHRASE_FOLLOW_T_REMARK_in_exception26810);
					if (failed) return ;

					break;
				case 36 :
					Match(input,T_MYSQLKEYWORD,FOLLOW_T_MYSQLKEYWORD_in_exception26815, PHRASE_FOLLOW_T_MYSQLKEYWORD_in_exception26815);
					if (failed) return ;

					break;
				case 37 :
					Match(input,T_MYSQLENDKEYWORD,FOLLOW_T_MYSQLENDKEYWORD_in_exception26820, PHRASE_FOLLOW_T_MYSQLENDKEYWORD_in_exception26820);
					if (failed) return ;

					break;
				case 38 :
					Match(input,T_MYSQLHINT,FOLLOW_T_MYSQLHINT_in_exception26825, PHRASE_FOLLOW_T_MYSQLHINT_in_exception26825);
					if (failed) return ;

					break;
				case 39 :
					Match(input,T_MYSQLENDHINT,FOLLOW_T_MYSQLENDHINT_in_exception26830, PHRASE_FOLLOW_T_MYSQLENDHINT_in_exception26830);
					if (failed) return ;

					break;
				case 40 :
					Match(input,T_MYSQLCOSET,FOLLOW_T_MYSQLCOSET_in_exception26835, PHRASE_FOLLOW_T_MYSQLCOSET_in_exception26835);
					if (failed) return ;

					break;
				case 41 :
					Match(input,T_MYSQLQUOTED_IDENTIFIER,FOLLOW_T_MYSQLQUOTED_IDENTIFIER_in_exception26840, PHRASE_FOLLOW_T_MYSQLQUOTED_IDENTIFIER_in_exception26840);
					if (failed) return ;

					break;
				case 42 :
					Match(input,T_MYSQLQUOTED_STRING,FOLLOW_T_MYSQLQUOTED_STRING_in_exception26845, PHRASE_FOLLOW_T_MYSQLQUOTED_STRING_in_exception26845);
					if (failed) return ;

					break;
				case 43 :
					Match(input,T_MYSQLQUOTED_RESULT,FOLLOW_T_MYSQLQUOTED_RESULT_in_exception26850, PHRASE_FOLLOW_T_MYSQLQUOTED_RESULT_in_exception26850);
					if (failed) return ;

					break;
				case 44 :
					Match(input,T_MYSQLCOMMANDDELIMITER,FOLLOW_T_MYSQLCOMMANDDELIMITER_in_exception26855, PHRASE_FOLLOW_T_MYSQLCOMMANDDELIMITER_in_exception26855);
					if (failed) return ;

					break;
				case 45 :
					Match(input,T_MSSQLCMDVAR,FOLLOW_T_MSSQLCMDVAR_in_exception26860, PHRASE_FOLLOW_T_MSSQLCMDVAR_in_exception26860);
					if (failed) return ;

					break;
				case 46 :
					Match(input,T_MULTI_LINE_TOKEN_PART,FOLLOW_T_MULTI_LINE_TOKEN_PART_in_exception26865, PHRASE_FOLLOW_T_MULTI_LINE_TOKEN_PART_in_exception26865);
					if (failed) return ;

					break;
				case 47 :
					Match(input,T_POSTGRECUSTOMOPERATOR,FOLLOW_T_POSTGRECUSTOMOPERATOR_in_exception26870, PHRASE_FOLLOW_T_POSTGRECUSTOMOPERATOR_in_exception26870);
					if (failed) return ;

					break;
				case 48 :
					Match(input,T_TODOTAG,FOLLOW_T_TODOTAG_in_exception26875, PHRASE_FOLLOW_T_TODOTAG_in_exception26875);
					if (failed) return ;

					break;
				case 49 :
					Match(input,KEYWORD,FOLLOW_KEYWORD_in_exception26880, PHRASE_FOLLOW_KEYWORD_in_exception26880);
					if (failed) return ;

					break;
				case 50 :
					Match(input,FUNCTION,FOLLOW_FUNCTION_in_exception26885, PHRASE_FOLLOW_FUNCTION_in_exception26885);
					if (failed) return ;

					break;
				case 51 :
					Match(input,T_DATATYPE,FOLLOW_T_DATATYPE_in_exception26890, PHRASE_FOLLOW_T_DATATYPE_in_exception26890);
					if (failed) return ;

					break;
				case 52 :
					Match(input,DECLARATION,FOLLOW_DECLARATION_in_exception26895, PHRASE_FOLLOW_DECLARATION_in_exception26895);
					if (failed) return ;

					break;
				case 53 :
					Match(input,PROGRAM_TODO_IN_LINE,FOLLOW_PROGRAM_TODO_IN_LINE_in_exception26900, PHRASE_FOLLOW_PROGRAM_TODO_IN_LINE_in_exception26900);
					if (failed) return ;

					break;
				case 54 :
					Match(input,PROGRAM_TODO_MULTI_LINE,FOLLOW_PROGRAM_TODO_MULTI_LINE_in_exception26905, PHRASE_FOLLOW_PROGRAM_TODO_MULTI_LINE_in_exception26905);
					if (failed) return ;

					break;
				case 55 :
					Match(input,IDE_ACTIVE_OBJECT,FOLLOW_IDE_ACTIVE_OBJECT_in_exception26910, PHRASE_FOLLOW_IDE_ACTIVE_OBJECT_in_exception26910);
					if (failed) return ;

					break;
				case 56 :
					Match(input,T_ADDCONTEXT,FOLLOW_T_ADDCONTEXT_in_exception26915, PHRASE_FOLLOW_T_ADDCONTEXT_in_exception26915);
					if (failed) return ;

					break;
				case 57 :
					Match(input,T_ADDCONSTRAINT,FOLLOW_T_ADDCONSTRAINT_in_exception26920, PHRASE_FOLLOW_T_ADDCONSTRAINT_in_exception26920);
					if (failed) return ;

					break;
				case 58 :
					Match(input,T_ADDEXCEPTION,FOLLOW_T_ADDEXCEPTION_in_exception26925, PHRASE_FOLLOW_T_ADDEXCEPTION_in_exception26925);
					if (failed) return ;

					break;
				case 59 :
					Match(input,T_BODY,FOLLOW_T_BODY_in_exception26930, PHRASE_FOLLOW_T_BODY_in_exception26930);
					if (failed) return ;

					break;
				case 60 :
					Match(input,T_BREAK,FOLLOW_T_BREAK_in_exception26935, PHRASE_FOLLOW_T_BREAK_in_exception26935);
					if (failed) return ;

					break;
				case 61 :
					Match(input,T_BY,FOLLOW_T_BY_in_exception26940, PHRASE_FOLLOW_T_BY_in_exception26940);
					if (failed) return ;

					break;
				case 62 :
					Match(input,T_BYTE,FOLLOW_T_BYTE_in_exception26945, PHRASE_FOLLOW_T_BYTE_in_exception26945);
					if (failed) return ;

					break;
				case 63 :
					Match(input,T_CONTINUE,FOLLOW_T_CONTINUE_in_exception26950, PHRASE_FOLLOW_T_CONTINUE_in_exception26950);
					if (failed) return ;

					break;
				case 64 :
					Match(input,T_CHR,FOLLOW_T_CHR_in_exception26955, PHRASE_FOLLOW_T_CHR_in_exception26955);
					if (failed) return ;

					break;
				case 65 :
					Match(input,T_CHARSET,FOLLOW_T_CHARSET_in_exception26960, PHRASE_FOLLOW_T_CHARSET_in_exception26960);
					if (failed) return ;

					break;
				case 66 :
					Match(input,T_COLLATE,FOLLOW_T_COLLATE_in_exception26965, PHRASE_FOLLOW_T_COLLATE_in_exception26965);
					if (failed) return ;

					break;
				case 67 :
					Match(input,T_DEFAULT,FOLLOW_T_DEFAULT_in_exception26970, PHRASE_FOLLOW_T_DEFAULT_in_exception26970);
					if (failed) return ;

					break;
				case 68 :
					Match(input,T_ELSIF,FOLLOW_T_ELSIF_in_exception26975, PHRASE_FOLLOW_T_ELSIF_in_exception26975);
					if (failed) return ;

					break;
				case 69 :
					// Alternative 69 consumes T_EXCEPTION. Its follow sets are the
					// FOLLOW_T_EXCEPTION pair for this position and are separate from the sets of
					// every other case.
					Match(input,T_EXCEPTION,FOLLOW_T_EXCEPTION_in_exception26980, PHRASE_FOLLOW_T_EXCEPTION_in_exception26980);
					if (failed) return ;

					break;
				case 70 :
					Match(input,T_EXISTS,FOLLOW_T_EXISTS_in_exception26985, PHRASE_FOLLOW_T_EXISTS_in_exception26985);
					if (failed) return ;

					break;
				case 71 :
					Match(input,T_EXPRPROJECT,FOLLOW_T_EXPRPROJECT_in_exception26990, PHRASE_FOLLOW_T_EXPRPROJECT_in_exception26990);
					if (failed) return ;

					break;
				case 72 :
					Match(input,T_FOR,FOLLOW_T_FOR_in_exception26995, PHRASE_FOLLOW_T_FOR_in_exception26995);
					if (failed) return ;

					break;
				case 73 :
					Match(input,T_IF,FOLLOW_T_IF_in_exception27000, PHRASE_FOLLOW_T_IF_in_exception27000);
					if (failed) return ;

					break;
				case 74 :
					Match(input,T_INVOKER,FOLLOW_T_INVOKER_in_exception27005, PHRASE_FOLLOW_T_INVOKER_in_exception27005);
					if (failed) return ;

					break;
				case 75 :
					Match(input,T_IS,FOLLOW_T_IS_in_exception27010, PHRASE_FOLLOW_T_IS_in_exception27010);
					if (failed) return ;

					break;
				case 76 :
					Match(input,T_KEEP,FOLLOW_T_KEEP_in_exception27015, PHRASE_FOLLOW_T_KEEP_in_exception27015);
					if (failed) return ;

					break;
				case 77 :
					Match(input,T_LASTVAL,FOLLOW_T_LASTVAL_in_exception27020, PHRASE_FOLLOW_T_LASTVAL_in_exception27020);
					if (failed) return ;

					break;
				case 78 :
					Match(input,T_LEAKPROOF,FOLLOW_T_LEAKPROOF_in_exception27025, PHRASE_FOLLOW_T_LEAKPROOF_in_exception27025);
					if (failed) return ;

					break;
				case 79 :
					Match(input,T_LEFT,FOLLOW_T_LEFT_in_exception27030, PHRASE_FOLLOW_T_LEFT_in_exception27030);
					if (failed) return ;

					break;
				case 80 :
					Match(input,T_LOCAL,FOLLOW_T_LOCAL_in_exception27035, PHRASE_FOLLOW_T_LOCAL_in_exception27035);
					if (failed) return ;

					break;
				case 81 :
					Match(input,T_LOCATION,FOLLOW_T_LOCATION_in_exception27040, PHRASE_FOLLOW_T_LOCATION_in_exception27040);
					if (failed) return ;

					break;
				case 82 :
					Match(input,T_MERGE,FOLLOW_T_MERGE_in_exception27045, PHRASE_FOLLOW_T_MERGE_in_exception27045);
					if (failed) return ;

					break;
				case 83 :
					Match(input,T_MODIFY,FOLLOW_T_MODIFY_in_exception27050, PHRASE_FOLLOW_T_MODIFY_in_exception27050);
					if (failed) return ;

					break;
				case 84 :
					Match(input,T_NAME,FOLLOW_T_NAME_in_exception27055, PHRASE_FOLLOW_T_NAME_in_exception27055);
					if (failed) return ;

					break;
				case 85 :
					Match(input,T_NEW,FOLLOW_T_NEW_in_exception27060, PHRASE_FOLLOW_T_NEW_in_exception27060);
					if (failed) return ;

					break;
				case 86 :
					Match(input,T_PIPE,FOLLOW_T_PIPE_in_exception27065, PHRASE_FOLLOW_T_PIPE_in_exception27065);
					if (failed) return ;

					break;
				case 87 :
					Match(input,T_PLUGGABLE,FOLLOW_T_PLUGGABLE_in_exception27070, PHRASE_FOLLOW_T_PLUGGABLE_in_exception27070);
					if (failed) return ;

					break;
				case 88 :
					Match(input,T_PROFILE,FOLLOW_T_PROFILE_in_exception27075, PHRASE_FOLLOW_T_PROFILE_in_exception27075);
					if (failed) return ;

					break;
				case 89 :
					Match(input,T_QUERY,FOLLOW_T_QUERY_in_exception27080, PHRASE_FOLLOW_T_QUERY_in_exception27080);
					if (failed) return ;

					break;
				case 90 :
					Match(input,T_REF,FOLLOW_T_REF_in_exception27085, PHRASE_FOLLOW_T_REF_in_exception27085);
					if (failed) return ;

					break;
				case 91 :
					Match(input,T_RETURN,FOLLOW_T_RETURN_in_exception27090, PHRASE_FOLLOW_T_RETURN_in_exception27090);
					if (failed) return ;

					break;
				case 92 :
					Match(input,T_RIGHT,FOLLOW_T_RIGHT_in_exception27095, PHRASE_FOLLOW_T_RIGHT_in_exception27095);
					if (failed) return ;

					break;
				case 93 :
					Match(input,T_ROW,FOLLOW_T_ROW_in_exception27100, PHRASE_FOLLOW_T_ROW_in_exception27100);
					if (failed) return ;

					break;
				case 94 :
					Match(input,T_ROWTYPE,FOLLOW_T_ROWTYPE_in_exception27105, PHRASE_FOLLOW_T_ROWTYPE_in_exception27105);
					if (failed) return ;

					break;
				case 95 :
					Match(input,T_ROWVAR,FOLLOW_T_ROWVAR_in_exception27110, PHRASE_FOLLOW_T_ROWVAR_in_exception27110);
					if (failed) return ;

					break;
				case 96 :
					Match(input,T_SAVE,FOLLOW_T_SAVE_in_exception27115, PHRASE_FOLLOW_T_SAVE_in_exception27115);
					if (failed) return ;

					break;
				case 97 :
					Match(input,T_SEQUENCE,FOLLOW_T_SEQUENCE_in_exception27120, PHRASE_FOLLOW_T_SEQUENCE_in_exception27120);
					if (failed) return ;

					break;
				case 98 :
					Match(input,T_TABLE,FOLLOW_T_TABLE_in_exception27125, PHRASE_FOLLOW_T_TABLE_in_exception27125);
					if (failed) return ;

					break;
				case 99 :
					Match(input,T_TABLESPACE,FOLLOW_T_TABLESPACE_in_exception27130, PHRASE_FOLLOW_T_TABLESPACE_in_exception27130);
					if (failed) return ;

					break;
				case 100 :
					Match(input,T_THEN,FOLLOW_T_THEN_in_exception27135, PHRASE_FOLLOW_T_THEN_in_exception27135);
					if (failed) return ;

					break;
				case 101 :
					Match(input,T_TYPE,FOLLOW_T_TYPE_in_exception27140, PHRASE_FOLLOW_T_TYPE_in_exception27140);
					if (failed) return ;

					break;
				case 102 :
					Match(input,T_UID,FOLLOW_T_UID_in_exception27145, PHRASE_FOLLOW_T_UID_in_exception27145);
					if (failed) return ;

					break;
				case 103 :
					Match(input,T_UNLOAD,FOLLOW_T_UNLOAD_in_exception27150, PHRASE_FOLLOW_T_UNLOAD_in_exception27150);
					if (failed) return ;

					break;
				case 104 :
					Match(input,T_USE,FOLLOW_T_USE_in_exception27155, PHRASE_FOLLOW_T_USE_in_exception27155);
					if (failed) return ;

					break;
				case 105 :
					Match(input,T_VALUE,FOLLOW_T_VALUE_in_exception27160, PHRASE_FOLLOW_T_VALUE_in_exception27160);
					if (failed) return ;

					break;
				case 106 :
					Match(input,T_USER,FOLLOW_T_USER_in_exception27165, PHRASE_FOLLOW_T_USER_in_exception27165);
					if (failed) return ;

					break;
				case 107 :
					Match(input,T_VIEW,FOLLOW_T_VIEW_in_exception27170, PHRASE_FOLLOW_T_VIEW_in_exception27170);
					if (failed) return ;

					break;
				case 108 :
					// Alternative 108 matches USING, pairing with the unprefixed USING label in
					// the first switch. A renamed token constant would have to change in both
					// places.
					Match(input,USING,FOLLOW_USING_in_exception27175, PHRASE_FOLLOW_USING_in_exception27175);
					if (failed) return ;

					break;
				case 109 :
					Match(input,T_SYSDATE,FOLLOW_T_SYSDATE_in_exception27180, PHRASE_FOLLOW_T_SYSDATE_in_exception27180);
					if (failed) return ;

					break;
				case 110 :
					Match(input,T_GROUP,FOLLOW_T_GROUP_in_exception27185, PHRASE_FOLLOW_T_GROUP_in_exception27185);
					if (failed) return ;

					break;
				case 111 :
					Match(input,T_SYSTEM,FOLLOW_T_SYSTEM_in_exception27190, PHRASE_FOLLOW_T_SYSTEM_in_exception27190);
					if (failed) return ;

					break;
				case 112 :
					Match(input,T_TINYINT,FOLLOW_T_TINYINT_in_exception27195, PHRASE_FOLLOW_T_TINYINT_in_exception27195);
					if (failed) return ;

					break;
				case 113 :
					Match(input,T_TRIGGER,FOLLOW_T_TRIGGER_in_exception27200, PHRASE_FOLLOW_T_TRIGGER_in_exception27200);
					if (failed) return ;

					break;
				case 114 :
					Match(input,T_APPLY,FOLLOW_T_APPLY_in_exception27205, PHRASE_FOLLOW_T_APPLY_in_exception27205);
					if (failed) return ;

					break;
				case 115 :
					Match(input,T_BLOB,FOLLOW_T_BLOB_in_exception27210, PHRASE_FOLLOW_T_BLOB_in_exception27210);
					if (failed) return ;

					break;
				case 116 :
					Match(input,T_CASE,FOLLOW_T_CASE_in_exception27215, PHRASE_FOLLOW_T_CASE_in_exception27215);
					if (failed) return ;

					break;
				case 117 :
					Match(input,T_CLOB,FOLLOW_T_CLOB_in_exception27220, PHRASE_FOLLOW_T_CLOB_in_exception27220);
					if (failed) return ;

					break;
				case 118 :
					Match(input,T_DELETE,FOLLOW_T_DELETE_in_exception27225, PHRASE_FOLLOW_T_DELETE_in_exception27225);
					if (failed) return ;

					break;
				case 119 :
					Match(input,T_UNBOUNDED,FOLLOW_T_UNBOUNDED_in_exception27230, PHRASE_FOLLOW_T_UNBOUNDED_in_exception27230);
					if (failed) return ;

					break;
				case 120 :
					Match(input,T_NULL,FOLLOW_T_NULL_in_exception27235, PHRASE_FOLLOW_T_NULL_in_exception27235);
					if (failed) return ;

					break;
				case 121 :
					Match(input,T_ALL,FOLLOW_T_ALL_in_exception27240, PHRASE_FOLLOW_T_ALL_in_exception27240);
					if (failed) return ;

					break;
				case 122 :
					Match(input,T_NEXTVAL,FOLLOW_T_NEXTVAL_in_exception27245, PHRASE_FOLLOW_T_NEXTVAL_in_exception27245);
					if (failed) return ;

					break;
				case 123 :
					Match(input,T_PRIOR,FOLLOW_T_PRIOR_in_exception27250, PHRASE_FOLLOW_T_PRIOR_in_exception27250);
					if (failed) return ;

					break;
				case 124 :
					Match(input,T_FORMAT,FOLLOW_T_FORMAT_in_exception27255, PHRASE_FOLLOW_T_FORMAT_in_exception27255);
					if (failed) return ;

					break;
				case 125 :
					Match(input,T_QUIT,FOLLOW_T_QUIT_in_exception27260, PHRASE_FOLLOW_T_QUIT_in_exception27260);
					if (failed) return ;

					break;
				case 126 :
					Match(input,T_EXTEND,FOLLOW_T_EXTEND_in_exception27265, PHRASE_FOLLOW_T_EXTEND_in_exception27265);
					if (failed) return ;

					break;
				case 127 :
					Match(input,T_FROM,FOLLOW_T_FROM_in_exception27270, PHRASE_FOLLOW_T_FROM_in_exception27270);
					if (failed) return ;

					break;
				case 128 :
					Match(input,T_NOCOPY,FOLLOW_T_NOCOPY_in_exception27275, PHRASE_FOLLOW_T_NOCOPY_in_exception27275);
					if (failed) return ;

					break;
				case 129 :
					Match(input,T_PACKAGE,FOLLOW_T_PACKAGE_in_exception27280, PHRASE_FOLLOW_T_PACKAGE_in_exception27280);
					if (failed) return ;

					break;
				case 130 :
					Match(input,T_CALL,FOLLOW_T_CALL_in_exception27285, PHRASE_FOLLOW_T_CALL_in_exception27285);
					if (failed) return ;

					break;
				case 131 :
					Match(input,T_FOUND,FOLLOW_T_FOUND_in_exception27290, PHRASE_FOLLOW_T_FOUND_in_exception27290);
					if (failed) return ;

					break;
				case 132 :
					Match(input,T_GOTO,FOLLOW_T_GOTO_in_exception27295, PHRASE_FOLLOW_T_GOTO_in_exception27295);
					if (failed) return ;

					break;
				case 133 :
					Match(input,T_INTO,FOLLOW_T_INTO_in_exception27300, PHRASE_FOLLOW_T_INTO_in_exception27300);
					if (failed) return ;

					break;
				case 134 :
					Match(input,T_LOOP,FOLLOW_T_LOOP_in_exception27305, PHRASE_FOLLOW_T_LOOP_in_exception27305);
					if (failed) return ;

					break;
				case 135 :
					Match(input,T_OPEN,FOLLOW_T_OPEN_in_exception27310, PHRASE_FOLLOW_T_OPEN_in_exception27310);
					if (failed) return ;

					break;
				case 136 :
					Match(input,T_RESOURCE,FOLLOW_T_RESOURCE_in_exception27315, PHRASE_FOLLOW_T_RESOURCE_in_exception27315);
					if (failed) return ;

					break;
				case 137 :
					Match(input,T_SELF,FOLLOW_T_SELF_in_exception27320, PHRASE_FOLLOW_T_SELF_in_exception27320);
					if (failed) return ;

					break;
				case 138 :
					Match(input,T_SIGN,FOLLOW_T_SIGN_in_exception27325, PHRASE_FOLLOW_T_SIGN_in_exception27325);
					if (failed) return ;

					break;
				case 139 :
					Match(input,T_TIME,FOLLOW_T_TIME_in_exception27330, PHRASE_FOLLOW_T_TIME_in_exception27330);
					if (failed) return ;

					break;
				case 140 :
					Match(input,T_TEMP,FOLLOW_T_TEMP_in_exception27335, PHRASE_FOLLOW_T_TEMP_in_exception27335);
					if (failed) return ;

					break;
				case 141 :
					Match(input,T_OPTION,FOLLOW_T_OPTION_in_exception27340, PHRASE_FOLLOW_T_OPTION_in_exception27340);
					if (failed) return ;

					break;
				case 142 :
					Match(input,T_SQL,FOLLOW_T_SQL_in_exception27345, PHRASE_FOLLOW_T_SQL_in_exception27345);
					if (failed) return ;

					break;
				case 143 :
					Match(input,T_ABS,FOLLOW_T_ABS_in_exception27350, PHRASE_FOLLOW_T_ABS_in_exception27350);
					if (failed) return ;

					break;
				case 144 :
					Match(input,T_ABSENT,FOLLOW_T_ABSENT_in_exception27355, PHRASE_FOLLOW_T_ABSENT_in_exception27355);
					if (failed) return ;

					break;
				case 145 :
					Match(input,T_ABORT,FOLLOW_T_ABORT_in_exception27360, PHRASE_FOLLOW_T_ABORT_in_exception27360);
					if (failed) return ;

					break;
				case 146 :
					Match(input,T_ACCESS,FOLLOW_T_ACCESS_in_exception27365, PHRASE_FOLLOW_T_ACCESS_in_exception27365);
					if (failed) return ;

					break;
				case 147 :
					Match(input,T_ADD,FOLLOW_T_ADD_in_exception27370, PHRASE_FOLLOW_T_ADD_in_exception27370);
					if (failed) return ;

					break;
				case 148 :
					Match(input,T_ADMIN,FOLLOW_T_ADMIN_in_exception27375, PHRASE_FOLLOW_T_ADMIN_in_exception27375);
					if (failed) return ;

					break;
				case 149 :
					Match(input,T_AFTER,FOLLOW_T_AFTER_in_exception27380, PHRASE_FOLLOW_T_AFTER_in_exception27380);
					if (failed) return ;

					break;
				case 150 :
					Match(input,T_AGGREGATE,FOLLOW_T_AGGREGATE_in_exception27385, PHRASE_FOLLOW_T_AGGREGATE_in_exception27385);
					if (failed) return ;

					break;
				case 151 :
					Match(input,T_ALLOCATE,FOLLOW_T_ALLOCATE_in_exception27390, PHRASE_FOLLOW_T_ALLOCATE_in_exception27390);
					if (failed) return ;

					break;
				case 152 :
					Match(input,T_ALTER,FOLLOW_T_ALTER_in_exception27395, PHRASE_FOLLOW_T_ALTER_in_exception27395);
					if (failed) return ;

					break;
				case 153 :
					Match(input,T_ALWAYS,FOLLOW_T_ALWAYS_in_exception27400, PHRASE_FOLLOW_T_ALWAYS_in_exception27400);
					if (failed) return ;

					break;
				case 154 :
					Match(input,T_AUTONOMOUS,FOLLOW_T_AUTONOMOUS_in_exception27405, PHRASE_FOLLOW_T_AUTONOMOUS_in_exception27405);
					if (failed) return ;

					break;
				case 155 :
					Match(input,T_ANALYZE,FOLLOW_T_ANALYZE_in_exception27410, PHRASE_FOLLOW_T_ANALYZE_in_exception27410);
					if (failed) return ;

					break;
				case 156 :
					Match(input,T_ARRAY,FOLLOW_T_ARRAY_in_exception27415, PHRASE_FOLLOW_T_ARRAY_in_exception27415);
					if (failed) return ;

					break;
				case 157 :
					Match(input,T_ASSERT,FOLLOW_T_ASSERT_in_exception27420, PHRASE_FOLLOW_T_ASSERT_in_exception27420);
					if (failed) return ;

					break;
				case 158 :
					Match(input,T_ASSIGN,FOLLOW_T_ASSIGN_in_exception27425, PHRASE_FOLLOW_T_ASSIGN_in_exception27425);
					if (failed) return ;

					break;
				case 159 :
					Match(input,T_ASSOCIATE,FOLLOW_T_ASSOCIATE_in_exception27430, PHRASE_FOLLOW_T_ASSOCIATE_in_exception27430);
					if (failed) return ;

					break;
				case 160 :
					Match(input,T_ARGNAME,FOLLOW_T_ARGNAME_in_exception27435, PHRASE_FOLLOW_T_ARGNAME_in_exception27435);
					if (failed) return ;

					break;
				case 161 :
					Match(input,T_ATA,FOLLOW_T_ATA_in_exception27440, PHRASE_FOLLOW_T_ATA_in_exception27440);
					if (failed) return ;

					break;
				case 162 :
					Match(input,T_ATTELEM,FOLLOW_T_ATTELEM_in_exception27445, PHRASE_FOLLOW_T_ATTELEM_in_exception27445);
					if (failed) return ;

					break;
				case 163 :
					Match(input,T_AUTO,FOLLOW_T_AUTO_in_exception27450, PHRASE_FOLLOW_T_AUTO_in_exception27450);
					if (failed) return ;

					break;
				case 164 :
					Match(input,T_AUTHID,FOLLOW_T_AUTHID_in_exception27455, PHRASE_FOLLOW_T_AUTHID_in_exception27455);
					if (failed) return ;

					break;
				case 165 :
					Match(input,T_ATOMIC,FOLLOW_T_ATOMIC_in_exception27460, PHRASE_FOLLOW_T_ATOMIC_in_exception27460);
					if (failed) return ;

					break;
				case 166 :
					// Alternative 166 matches T_KW_TINYINT, not T_TINYINT, which is alternative
					// 112. Mixing up the two here would make Match expect a type different from
					// the one the lookahead saw.
					Match(input,T_KW_TINYINT,FOLLOW_T_KW_TINYINT_in_exception27465, PHRASE_FOLLOW_T_KW_TINYINT_in_exception27465);
					if (failed) return ;

					break;
				case 167 :
					Match(input,T_KW_SMALLINT,FOLLOW_T_KW_SMALLINT_in_exception27470, PHRASE_FOLLOW_T_KW_SMALLINT_in_exception27470);
					if (failed) return ;

					break;
				case 168 :
					Match(input,T_KW_INTEGER,FOLLOW_T_KW_INTEGER_in_exception27475, PHRASE_FOLLOW_T_KW_INTEGER_in_exception27475);
					if (failed) return ;

					break;
				case 169 :
					Match(input,T_KW_BIGINT,FOLLOW_T_KW_BIGINT_in_exception27480, PHRASE_FOLLOW_T_KW_BIGINT_in_exception27480);
					if (failed) return ;

					break;
				case 170 :
					Match(input,T_KW_FLOAT,FOLLOW_T_KW_FLOAT_in_exception27485, PHRASE_FOLLOW_T_KW_FLOAT_in_exception27485);
					if (failed) return ;

					break;
				case 171 :
					Match(input,T_KW_REAL,FOLLOW_T_KW_REAL_in_exception27490, PHRASE_FOLLOW_T_KW_REAL_in_exception27490);
					if (failed) return ;

					break;
				case 172 :
					Match(input,T_KW_DOUBLE,FOLLOW_T_KW_DOUBLE_in_exception27495, PHRASE_FOLLOW_T_KW_DOUBLE_in_exception27495);
					if (failed) return ;

					break;
				case 173 :
					Match(input,T_KW_DECIMAL,FOLLOW_T_KW_DECIMAL_in_exception27500, PHRASE_FOLLOW_T_KW_DECIMAL_in_exception27500);
					if (failed) return ;

					break;
				case 174 :
					Match(input,T_KW_CHAR,FOLLOW_T_KW_CHAR_in_exception27505, PHRASE_FOLLOW_T_KW_CHAR_in_exception27505);
					if (failed) return ;

					break;
				case 175 :
					Match(input,T_KW_VARCHAR,FOLLOW_T_KW_VARCHAR_in_exception27510, PHRASE_FOLLOW_T_KW_VARCHAR_in_exception27510);
					if (failed) return ;

					break;
				case 176 :
					Match(input,T_KW_DATE,FOLLOW_T_KW_DATE_in_exception27515, PHRASE_FOLLOW_T_KW_DATE_in_exception27515);
					if (failed) return ;

					break;
				case 177 :
					Match(input,T_KW_OR,FOLLOW_T_KW_OR_in_exception27520, PHRASE_FOLLOW_T_KW_OR_in_exception27520);
					if (failed) return ;

					break;
				case 178 :
					Match(input,T_KW_ADD,FOLLOW_T_KW_ADD_in_exception27525, PHRASE_FOLLOW_T_KW_ADD_in_exception27525);
					if (failed) return ;

					break;
				case 179 :
					Match(input,T_KW_AND,FOLLOW_T_KW_AND_in_exception27530, PHRASE_FOLLOW_T_KW_AND_in_exception27530);
					if (failed) return ;

					break;
				case 180 :
					Match(input,T_KW_AS,FOLLOW_T_KW_AS_in_exception27535, PHRASE_FOLLOW_T_KW_AS_in_exception27535);
					if (failed) return ;

					break;
				case 181 :
					Match(input,T_KW_GROUP,FOLLOW_T_KW_GROUP_in_exception27540, PHRASE_FOLLOW_T_KW_GROUP_in_exception27540);
					if (failed) return ;

					break;
				case 182 :
					Match(input,T_KW_NULL,FOLLOW_T_KW_NULL_in_exception27545, PHRASE_FOLLOW_T_KW_NULL_in_exception27545);
					if (failed) return ;

					break;
				case 183 :
					Match(input,T_KW_VIEW,FOLLOW_T_KW_VIEW_in_exception27550, PHRASE_FOLLOW_T_KW_VIEW_in_exception27550);
					if (failed) return ;

					break;
				case 184 :
					Match(input,T_KW_ALL,FOLLOW_T_KW_ALL_in_exception27555, PHRASE_FOLLOW_T_KW_ALL_in_exception27555);
					if (failed) return ;

					break;
				case 185 :
					Match(input,T_KW_ANY,FOLLOW_T_KW_ANY_in_exception27560, PHRASE_FOLLOW_T_KW_ANY_in_exception27560);
					if (failed) return ;

					break;
				case 186 :
					Match(input,T_KW_AT,FOLLOW_T_KW_AT_in_exception27565, PHRASE_FOLLOW_T_KW_AT_in_exception27565);
					if (failed) return ;

					break;
				case 187 :
					Match(input,T_AVG,FOLLOW_T_AVG_in_exception27570, PHRASE_FOLLOW_T_AVG_in_exception27570);
					if (failed) return ;

					break;
				case 188 :
					Match(input,T_TIES,FOLLOW_T_TIES_in_exception27575, PHRASE_FOLLOW_T_TIES_in_exception27575);
					if (failed) return ;

					break;
				case 189 :
					// Alternative 189 consumes IDENT. It is a single-token alternative, like 15
					// for IDENTIFIER.
					Match(input,IDENT,FOLLOW_IDENT_in_exception27580, PHRASE_FOLLOW_IDENT_in_exception27580);
					if (failed) return ;

					break;
				case 190 :
					Match(input,T_SUPPRESS_LOGGING,FOLLOW_T_SUPPRESS_LOGGING_in_exception27585, PHRASE_FOLLOW_T_SUPPRESS_LOGGING_in_exception27585);
					if (failed) return ;

					break;
				case 191 :
					Match(input,T_BACKUP,FOLLOW_T_BACKUP_in_exception27590, PHRASE_FOLLOW_T_BACKUP_in_exception27590);
					if (failed) return ;

					break;
				case 192 :
					Match(input,T_FAILED,FOLLOW_T_FAILED_in_exception27595, PHRASE_FOLLOW_T_FAILED_in_exception27595);
					if (failed) return ;

					break;
				case 193 :
					Match(input,T_FILE,FOLLOW_T_FILE_in_exception27600, PHRASE_FOLLOW_T_FILE_in_exception27600);
					if (failed) return ;

					break;
				case 194 :
					Match(input,T_NIL,FOLLOW_T_NIL_in_exception27605, PHRASE_FOLLOW_T_NIL_in_exception27605);
					if (failed) return ;

					break;
				case 195 :
					Match(input,T_RESOLVER,FOLLOW_T_RESOLVER_in_exception27610, PHRASE_FOLLOW_T_RESOLVER_in_exception27610);
					if (failed) return ;

					break;
				case 196 :
					Match(input,T_NAN,FOLLOW_T_NAN_in_exception27615, PHRASE_FOLLOW_T_NAN_in_exception27615);
					if (failed) return ;

					break;
				case 197 :
					Match(input,T_RENAME,FOLLOW_T_RENAME_in_exception27620, PHRASE_FOLLOW_T_RENAME_in_exception27620);
					if (failed) return ;

					break;
				case 198 :
					Match(input,T_ARRAY_CONTAINS,FOLLOW_T_ARRAY_CONTAINS_in_exception27625, PHRASE_FOLLOW_T_ARRAY_CONTAINS_in_exception27625);
					if (failed) return ;

					break;
				case 199 :
					Match(input,T_MINUS,FOLLOW_T_MINUS_in_exception27630, PHRASE_FOLLOW_T_MINUS_in_exception27630);
					if (failed) return ;

					break;
				case 200 :
					Match(input,T_ZONE,FOLLOW_T_ZONE_in_exception27635, PHRASE_FOLLOW_T_ZONE_in_exception27635);
					if (failed) return ;

					break;
				case 201 :
					Match(input,T_TIMEZONE,FOLLOW_T_TIMEZONE_in_exception27640, PHRASE_FOLLOW_T_TIMEZONE_in_exception27640);
					if (failed) return ;

					break;
				case 202 :
					Match(input,T_ANYDATA,FOLLOW_T_ANYDATA_in_exception27645, PHRASE_FOLLOW_T_ANYDATA_in_exception27645);
					if (failed) return ;

					break;
				case 203 :
					Match(input,T_ANYTYPE,FOLLOW_T_ANYTYPE_in_exception27650, PHRASE_FOLLOW_T_ANYTYPE_in_exception27650);
					if (failed) return ;

					break;
				case 204 :
					Match(input,T_ANYDATASET,FOLLOW_T_ANYDATASET_in_exception27655, PHRASE_FOLLOW_T_ANYDATASET_in_exception27655);
					if (failed) return ;

					break;
				case 205 :
					Match(input,T_ARRAY_AGG,FOLLOW_T_ARRAY_AGG_in_exception27660, PHRASE_FOLLOW_T_ARRAY_AGG_in_exception27660);
					if (failed) return ;

					break;
				case 206 :
					Match(input,T_BETA,FOLLOW_T_BETA_in_exception27665, PHRASE_FOLLOW_T_BETA_in_exception27665);
					if (failed) return ;

					break;
				case 207 :
					Match(input,T_BFILE,FOLLOW_T_BFILE_in_exception27670, PHRASE_FOLLOW_T_BFILE_in_exception27670);
					if (failed) return ;

					break;
				case 208 :
					Match(input,T_BINARY_DOUBLE,FOLLOW_T_BINARY_DOUBLE_in_exception27675, PHRASE_FOLLOW_T_BINARY_DOUBLE_in_exception27675);
					if (failed) return ;

					break;
				case 209 :
					Match(input,T_BINARY_FLOAT,FOLLOW_T_BINARY_FLOAT_in_exception27680, PHRASE_FOLLOW_T_BINARY_FLOAT_in_exception27680);
					if (failed) return ;

					break;
				case 210 :
					Match(input,T_BIT,FOLLOW_T_BIT_in_exception27685, PHRASE_FOLLOW_T_BIT_in_exception27685);
					if (failed) return ;

					break;
				case 211 :
					Match(input,T_BITAND,FOLLOW_T_BITAND_in_exception27690, PHRASE_FOLLOW_T_BITAND_in_exception27690);
					if (failed) return ;

					break;
				case 212 :
					Match(input,T_BITMAP,FOLLOW_T_BITMAP_in_exception27695, PHRASE_FOLLOW_T_BITMAP_in_exception27695);
					if (failed) return ;

					break;
				case 213 :
					Match(input,T_BITMAP_MERGE,FOLLOW_T_BITMAP_MERGE_in_exception27700, PHRASE_FOLLOW_T_BITMAP_MERGE_in_exception27700);
					if (failed) return ;

					break;
				case 214 :
					Match(input,T_BITMAP_MERGE_FRAGMENT,FOLLOW_T_BITMAP_MERGE_FRAGMENT_in_exception27705, PHRASE_FOLLOW_T_BITMAP_MERGE_FRAGMENT_in_exception27705);
					if (failed) return ;

					break;
				case 215 :
					Match(input,T_BITOR,FOLLOW_T_BITOR_in_exception27710, PHRASE_FOLLOW_T_BITOR_in_exception27710);
					if (failed) return ;

					break;
				case 216 :
					Match(input,T_BITXOR,FOLLOW_T_BITXOR_in_exception27715, PHRASE_FOLLOW_T_BITXOR_in_exception27715);
					if (failed) return ;

					break;
				case 217 :
					Match(input,T_BLOCK,FOLLOW_T_BLOCK_in_exception27720, PHRASE_FOLLOW_T_BLOCK_in_exception27720);
					if (failed) return ;

					break;
				case 218 :
					Match(input,T_BROKEN,FOLLOW_T_BROKEN_in_exception27725, PHRASE_FOLLOW_T_BROKEN_in_exception27725);
					if (failed) return ;

					break;
				case 219 :
					Match(input,T_BSON,FOLLOW_T_BSON_in_exception27730, PHRASE_FOLLOW_T_BSON_in_exception27730);
					if (failed) return ;

					break;
				case 220 :
					Match(input,T_BYTEINT,FOLLOW_T_BYTEINT_in_exception27735, PHRASE_FOLLOW_T_BYTEINT_in_exception27735);
					if (failed) return ;

					break;
				case 221 :
					Match(input,T_CAST,FOLLOW_T_CAST_in_exception27740, PHRASE_FOLLOW_T_CAST_in_exception27740);
					if (failed) return ;

					break;
				case 222 :
					Match(input,T_CHARTOROWID,FOLLOW_T_CHARTOROWID_in_exception27745, PHRASE_FOLLOW_T_CHARTOROWID_in_exception27745);
					if (failed) return ;

					break;
				case 223 :
					Match(input,T_CHECK,FOLLOW_T_CHECK_in_exception27750, PHRASE_FOLLOW_T_CHECK_in_exception27750);
					if (failed) return ;

					break;
				case 224 :
					Match(input,T_CONSTRAINT,FOLLOW_T_CONSTRAINT_in_exception27755, PHRASE_FOLLOW_T_CONSTRAINT_in_exception27755);
					if (failed) return ;

					break;
				case 225 :
					Match(input,T_COMMIT,FOLLOW_T_COMMIT_in_exception27760, PHRASE_FOLLOW_T_COMMIT_in_exception27760);
					if (failed) return ;

					break;
				case 226 :
					Match(input,T_CONVERT,FOLLOW_T_CONVERT_in_exception27765, PHRASE_FOLLOW_T_CONVERT_in_exception27765);
					if (failed) return ;

					break;
				case 227 :
					Match(input,T_CORRUPT_XID,FOLLOW_T_CORRUPT_XID_in_exception27770, PHRASE_FOLLOW_T_CORRUPT_XID_in_exception27770);
					if (failed) return ;

					break;
				case 228 :
					Match(input,T_COST,FOLLOW_T_COST_in_exception27775, PHRASE_FOLLOW_T_COST_in_exception27775);
					if (failed) return ;

					break;
				case 229 :
					Match(input,T_CREATE,FOLLOW_T_CREATE_in_exception27780, PHRASE_FOLLOW_T_CREATE_in_exception27780);
					if (failed) return ;

					break;
				case 230 :
					Match(input,T_CROSS,FOLLOW_T_CROSS_in_exception27785, PHRASE_FOLLOW_T_CROSS_in_exception27785);
					if (failed) return ;

					break;
				case 231 :
					Match(input,T_DATABASE,FOLLOW_T_DATABASE_in_exception27790, PHRASE_FOLLOW_T_DATABASE_in_exception27790);
					if (failed) return ;

					break;
				case 232 :
					Match(input,T_DECREMENT,FOLLOW_T_DECREMENT_in_exception27795, PHRASE_FOLLOW_T_DECREMENT_in_exception27795);
					if (failed) return ;

					break;
				case 233 :
					Match(input,T_DEVICE,FOLLOW_T_DEVICE_in_exception27800, PHRASE_FOLLOW_T_DEVICE_in_exception27800);
					if (failed) return ;

					break;
				case 234 :
					Match(input,T_DRAW,FOLLOW_T_DRAW_in_exception27805, PHRASE_FOLLOW_T_DRAW_in_exception27805);
					if (failed) return ;

					break;
				case 235 :
					Match(input,T_ELEMENT,FOLLOW_T_ELEMENT_in_exception27810, PHRASE_FOLLOW_T_ELEMENT_in_exception27810);
					if (failed) return ;

					break;
				case 236 :
					// Alternative 236 consumes T_OTHERS with its own follow sets and ends the
					// rule.
					Match(input,T_OTHERS,FOLLOW_T_OTHERS_in_exception27815, PHRASE_FOLLOW_T_OTHERS_in_exception27815);
					if (failed) return ;

					break;
				case 237 :
					// Alternative 237, the highest, consumes SELECT. It is the last case, and no
					// default is needed here because alt237 only arrives with a value from 1 to
					// 237 set by the first switch.
					Match(input,SELECT,FOLLOW_SELECT_in_exception27820, PHRASE_FOLLOW_SELECT_in_exception27820);
					// As in every case, a failed match returns at once; the finally block still
					// runs afterwards.
					if (failed) return ;

					break;

	    	}	
		}
	    
										catch ( RecognitionException re )
						{
							// Records a RecognitionException raised by Match or by stringConstant
							// inside the try. Reporting comes before Recover so the error is
							// logged at the point where it happened.
							ReportError(re);
							// Hands the input stream and the exception to Recover after reporting.
							// The method then falls through to the finally block and returns
							// normally instead of rethrowing.
							Recover(input, re); 
						}
		
	                    finally
		    {
	        // Runs on every exit, including the early returns. The clearing happens only when
	        // backtracking is zero, meaning the parser is not inside a speculative predicate
	        // evaluation, and only in the SafeQuerySyntaxAndSemanticsWalking recovery mode. In any
	        // other mode, or while backtracking is above zero, nothing is cleared.
	        if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.SafeQuerySyntaxAndSemanticsWalking)
	        {
		        // The argument is always 0 here, because the condition just required backtracking
		        // to equal zero.
		        synpredHelper.Clear(backtracking);
	        } 
		    }	

		// Reached after a case breaks from the second switch or after the catch handles an
		// exception. The rule returns no value, so callers learn of problems only through failed,
		// the reported errors and the parser state.
		return ;
	}

	
}
}
