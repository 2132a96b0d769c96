/*
 * Chooses which of three forms a binary operation takes in the RedShift grammar, then parses that
 * form through the shared PostgreSQL parser base. binaryOperation peeks ahead up to five tokens
 * without consuming any of them and sets alt809. Alternative 1 is binaryOperationBase. Alternative
 * 2 is comparisonOperator followed by expressionBase. Alternative 3 is comparisonOperation,
 * optionally followed by logicalOperation. While it decides, it reports the expected-token arrays
 * for each lookahead depth through EmanateFollowTokens. When no alternative fits, it hands a
 * NoViableAltException to ProcessSyntaxError and returns instead of throwing.
 */
using Antlr.Runtime;
using Devart.DbForge.LanguageService.PgSql;

namespace Devart.DbForge.LanguageService.RedShift;
public partial class RedShiftSqlParser : PgSqlParserBase {
	/// <summary>
	/// Parses one binary operation at the current input position. It has no return value: success
	/// shows as consumed tokens, and failure shows through the failed flag, ProcessSyntaxError or
	/// the catch block. The decision phase only calls LA, so no token is consumed until the second
	/// switch calls a sub-rule.
	/// </summary>
	public void binaryOperation() {
		// The enclosing select-list scope is marked only on a real parse (backtracking == 0), and
		// only when such a scope exists, so a binary operation inside a select item turns off
		// asterisk expansion for that item. This runs before any lookahead, so it happens even if
		// the decision below ends in a syntax error.
		if (backtracking == 0 && SelectListScope_stack.Count > 0) {
			((SelectListScope_scope)SelectListScope_stack.Peek()).suppressExpandAsterisk = true;
		}
		// Sub-rules can throw RecognitionException; the catch below reports it and recovers. The
		// finally block runs on every exit, including the early returns after ProcessSyntaxError.
		try {
		// Every path through the decision switch that reaches the dispatch switch assigns alt809
		// explicitly, or else returns early, so this starting value of 3 is not what picks the
		// branch.
		int alt809 = 3;
		// Offset -1 is used for decisions on LA(1); deeper checks below pass the depth minus one
		// (1 for LA(2), up to 4 for LA(5)). When suppressEmanateTokens is set, null is passed in
		// place of both arrays, and only the offset and the true flag are still supplied.
		EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1136, true, suppressEmanateTokens ? null : PHRASE_ARRAY_420);
		// LA(1) only peeks at the token type; the input position is not moved.
		int LA809_0 = ((Antlr.Runtime.IIntStream)((Antlr.Runtime.Parser)this).input).LA(1);
		switch (LA809_0) {
		// Any of these first tokens settles the choice at once on alternative 1
		// (binaryOperationBase), with no further lookahead.
		case 47:
		case 56:
		case 61:
		case 62:
		case 63:
		case 64:
		case 65:
		case 67:
		case 68:
		case 69:
		case 75:
		case 76:
		case 78:
		case 79:
		case 80:
		case 83:
		case 85:
		case 88:
		case 89:
		case 99:
		case 116:
		case 144:
		case 173:
		case 268:
		case 883:
		case 887:
		case 1436:
		case 1440:
			alt809 = 1;
			break;
		// Token 97 alone cannot decide, so the second token selects among the alternatives. The
		// same three-way test repeats for most first tokens below, each with its own check arrays.
		case 97:
			// LA(2) is read before EmanateFollowTokens is called at offset 1, so the reported
			// arrays belong to the second position.
			int LA809_2 = ((Antlr.Runtime.IIntStream)((Antlr.Runtime.Parser)this).input).LA(2);
			EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_1137, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
			// This break leaves the outer switch on LA809_0 directly and skips the inner switch.
			// Example: tokens 97 then 7 give alternative 2, because 7 lies in the range 6..9.
			// MetaIdentifier(2, ...) is compared as a token type for position 2.
			if ((LA809_2 >= 6 && LA809_2 <= 9) || LA809_2 == MetaIdentifier(2, CHECK_ARRAY_1138)) {
				alt809 = 2;
				break;
			}
			// Second tokens in this set lead to comparisonOperator plus expressionBase. The three
			// types 134, 145 and 1191 lead to comparisonOperation instead.
			switch (LA809_2) {
			case SingleQuotedString:
			case CustomQuotedString:
			case Parameter:
			case PostgreCustomOperator:
			case 57:
			case 61:
			case 73:
			case 76:
			case 78:
			case 84:
			case 105:
			case 107:
			case 109:
			case 110:
			case 112:
			case 152:
			case 153:
			case 192:
			case 202:
			case 206:
			case 207:
			case 209:
			case 211:
			case 212:
			case 213:
			case 239:
			case 241:
			case 249:
			case 251:
			case 265:
			case 269:
			case 304:
			case 309:
			case 310:
			case 311:
			case 320:
			case 322:
			case 324:
			case 326:
			case 327:
			case 330:
			case 331:
			case 332:
			case 367:
			case 380:
			case 445:
			case 461:
			case 462:
			case 500:
			case 501:
			case 538:
			case 609:
			case 616:
			case 623:
			case 736:
			case 741:
			case 746:
			case 749:
			case 750:
			case 759:
			case 760:
			case 784:
			case 796:
			case 819:
			case 821:
			case 845:
			case 855:
			case 856:
			case 857:
			case 861:
			case 863:
			case 883:
			case 898:
			case 914:
			case 1022:
			case 1060:
			case 1065:
			case 1086:
			case 1087:
			case 1088:
			case 1089:
			case 1090:
			case 1091:
			case 1092:
			case 1093:
			case 1094:
			case 1123:
			case 1130:
			case 1132:
			case 1166:
			case 1187:
			case 1217:
			case 1218:
			case 1219:
			case 1223:
			case 1232:
			case 1238:
			case 1268:
			case 1270:
			case 1307:
			case 1309:
			case 1371:
			case 1380:
			case 1381:
			case 1383:
			case 1386:
			case 1416:
			case 1419:
			case 1420:
			case 1421:
			case 1422:
			case 1423:
			case 1424:
			case 1425:
			case 1426:
			case 1438:
			case 1441:
			case 1442:
				alt809 = 2;
				break;
			// Second token 134, 145 or 1191 after 97 selects alternative 3.
			case 134:
			case 145:
			case 1191:
				alt809 = 3;
				break;
			// No alternative matches the second token. The error goes through ProcessSyntaxError
			// rather than a throw, so the catch block below is not involved.
			default:
				// The exception carries decision number 767, a state argument and the input
				// stream, so the syntax error can be placed at the current token.
				NoViableAltException nvae_d809s2 = new NoViableAltException("", 767, 2, (Antlr.Runtime.IIntStream)((Antlr.Runtime.Parser)this).input);
				// ConfirmLookAheadTokens(1, false) is called at the depth where the decision
				// failed, one less than the LA index, just as for EmanateFollowTokens.
				ConfirmLookAheadTokens(1, false);
				ProcessSyntaxError((Antlr.Runtime.RecognitionException)nvae_d809s2);
				// Returning here skips the dispatch switch, so no tokens are consumed. The finally
				// block still runs.
				return;
			}
			// This break ends the case for 97 once the inner switch has set alt809.
			break;
		// First token 87 is decided exactly like 97, but with its own pair of check arrays for
		// EmanateFollowTokens and MetaIdentifier.
		case 87:
			int LA809_3 = ((Antlr.Runtime.IIntStream)((Antlr.Runtime.Parser)this).input).LA(2);
			EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_1139, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
			if ((LA809_3 >= 6 && LA809_3 <= 9) || LA809_3 == MetaIdentifier(2, CHECK_ARRAY_1140)) {
				alt809 = 2;
				break;
			}
			switch (LA809_3) {
			case SingleQuotedString:
			case CustomQuotedString:
			case Parameter:
			case PostgreCustomOperator:
			case 57:
			case 61:
			case 73:
			case 76:
			case 78:
			case 84:
			case 105:
			case 107:
			case 109:
			case 110:
			case 112:
			case 152:
			case 153:
			case 192:
			case 202:
			case 206:
			case 207:
			case 209:
			case 211:
			case 212:
			case 213:
			case 239:
			case 241:
			case 249:
			case 251:
			case 265:
			case 269:
			case 304:
			case 309:
			case 310:
			case 311:
			case 320:
			case 322:
			case 324:
			case 326:
			case 327:
			case 330:
			case 331:
			case 332:
			case 367:
			case 380:
			case 445:
			case 461:
			case 462:
			case 500:
			case 501:
			case 538:
			case 609:
			case 616:
			case 623:
			case 736:
			case 741:
			case 746:
			case 749:
			case 750:
			case 759:
			case 760:
			case 784:
			case 796:
			case 819:
			case 821:
			case 845:
			case 855:
			case 856:
			case 857:
			case 861:
			case 863:
			case 883:
			case 898:
			case 914:
			case 1022:
			case 1060:
			case 1065:
			case 1086:
			case 1087:
			case 1088:
			case 1089:
			case 1090:
			case 1091:
			case 1092:
			case 1093:
			case 1094:
			case 1123:
			case 1130:
			case 1132:
			case 1166:
			case 1187:
			case 1217:
			case 1218:
			case 1219:
			case 1223:
			case 1232:
			case 1238:
			case 1268:
			case 1270:
			case 1307:
			case 1309:
			case 1371:
			case 1380:
			case 1381:
			case 1383:
			case 1386:
			case 1416:
			case 1419:
			case 1420:
			case 1421:
			case 1422:
			case 1423:
			case 1424:
			case 1425:
			case 1426:
			case 1438:
			case 1441:
			case 1442:
				alt809 = 2;
				break;
			case 134:
			case 145:
			case 1191:
				alt809 = 3;
				break;
			default:
				NoViableAltException nvae_d809s3 = new NoViableAltException("", 767, 3, (Antlr.Runtime.IIntStream)((Antlr.Runtime.Parser)this).input);
				ConfirmLookAheadTokens(1, false);
				ProcessSyntaxError((Antlr.Runtime.RecognitionException)nvae_d809s3);
				return;
			}
			break;
		// For first token 92, the test for 134, 145 and 1191 runs before the range and
		// MetaIdentifier test. So if MetaIdentifier(2, ...) returned one of those three types,
		// alternative 3 would still win here. The branches for 97, 87, 98, 96, 93, 102/104,
		// 112/113 and the group at 70 run the range test first.
		case 92:
			int LA809_4 = ((Antlr.Runtime.IIntStream)((Antlr.Runtime.Parser)this).input).LA(2);
			EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_1141, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
			// Example: tokens 92 then 145 pick alternative 3 at this point, before MetaIdentifier
			// is ever called.
			if (LA809_4 == 134 || LA809_4 == 145 || LA809_4 == 1191) {
				alt809 = 3;
				break;
			}
			if ((LA809_4 >= 6 && LA809_4 <= 9) || LA809_4 == MetaIdentifier(2, CHECK_ARRAY_1142)) {
				alt809 = 2;
				break;
			}
			// The 134, 145 and 1191 case is left out of this switch because the earlier test has
			// already handled those values.
			switch (LA809_4) {
			case SingleQuotedString:
			case CustomQuotedString:
			case Parameter:
			case PostgreCustomOperator:
			case 57:
			case 61:
			case 73:
			case 76:
			case 78:
			case 84:
			case 105:
			case 107:
			case 109:
			case 110:
			case 112:
			case 152:
			case 153:
			case 192:
			case 202:
			case 206:
			case 207:
			case 209:
			case 211:
			case 212:
			case 213:
			case 239:
			case 241:
			case 249:
			case 251:
			case 265:
			case 269:
			case 304:
			case 309:
			case 310:
			case 311:
			case 320:
			case 322:
			case 324:
			case 326:
			case 327:
			case 330:
			case 331:
			case 332:
			case 367:
			case 380:
			case 445:
			case 461:
			case 462:
			case 500:
			case 501:
			case 538:
			case 609:
			case 616:
			case 623:
			case 736:
			case 741:
			case 746:
			case 749:
			case 750:
			case 759:
			case 760:
			case 784:
			case 796:
			case 819:
			case 821:
			case 845:
			case 855:
			case 856:
			case 857:
			case 861:
			case 863:
			case 883:
			case 898:
			case 914:
			case 1022:
			case 1060:
			case 1065:
			case 1086:
			case 1087:
			case 1088:
			case 1089:
			case 1090:
			case 1091:
			case 1092:
			case 1093:
			case 1094:
			case 1123:
			case 1130:
			case 1132:
			case 1166:
			case 1187:
			case 1217:
			case 1218:
			case 1219:
			case 1223:
			case 1232:
			case 1238:
			case 1268:
			case 1270:
			case 1307:
			case 1309:
			case 1371:
			case 1380:
			case 1381:
			case 1383:
			case 1386:
			case 1416:
			case 1419:
			case 1420:
			case 1421:
			case 1422:
			case 1423:
			case 1424:
			case 1425:
			case 1426:
			case 1438:
			case 1441:
			case 1442:
				alt809 = 2;
				break;
			// Here every second token other than 134, 145, 1191, 6..9, the MetaIdentifier match
			// and the listed set is a syntax error.
			default:
				NoViableAltException nvae_d809s4 = new NoViableAltException("", 767, 4, (Antlr.Runtime.IIntStream)((Antlr.Runtime.Parser)this).input);
				ConfirmLookAheadTokens(1, false);
				ProcessSyntaxError((Antlr.Runtime.RecognitionException)nvae_d809s4);
				return;
			}
			break;
		// First token 98 follows the same pattern as 97: range or MetaIdentifier first, then the
		// set, then the alternative-3 types.
		case 98:
			int LA809_5 = ((Antlr.Runtime.IIntStream)((Antlr.Runtime.Parser)this).input).LA(2);
			EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_1143, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
			if ((LA809_5 >= 6 && LA809_5 <= 9) || LA809_5 == MetaIdentifier(2, CHECK_ARRAY_1144)) {
				alt809 = 2;
				break;
			}
			switch (LA809_5) {
			case SingleQuotedString:
			case CustomQuotedString:
			case Parameter:
			case PostgreCustomOperator:
			case 57:
			case 61:
			case 73:
			case 76:
			case 78:
			case 84:
			case 105:
			case 107:
			case 109:
			case 110:
			case 112:
			case 152:
			case 153:
			case 192:
			case 202:
			case 206:
			case 207:
			case 209:
			case 211:
			case 212:
			case 213:
			case 239:
			case 241:
			case 249:
			case 251:
			case 265:
			case 269:
			case 304:
			case 309:
			case 310:
			case 311:
			case 320:
			case 322:
			case 324:
			case 326:
			case 327:
			case 330:
			case 331:
			case 332:
			case 367:
			case 380:
			case 445:
			case 461:
			case 462:
			case 500:
			case 501:
			case 538:
			case 609:
			case 616:
			case 623:
			case 736:
			case 741:
			case 746:
			case 749:
			case 750:
			case 759:
			case 760:
			case 784:
			case 796:
			case 819:
			case 821:
			case 845:
			case 855:
			case 856:
			case 857:
			case 861:
			case 863:
			case 883:
			case 898:
			case 914:
			case 1022:
			case 1060:
			case 1065:
			case 1086:
			case 1087:
			case 1088:
			case 1089:
			case 1090:
			case 1091:
			case 1092:
			case 1093:
			case 1094:
			case 1123:
			case 1130:
			case 1132:
			case 1166:
			case 1187:
			case 1217:
			case 1218:
			case 1219:
			case 1223:
			case 1232:
			case 1238:
			case 1268:
			case 1270:
			case 1307:
			case 1309:
			case 1371:
			case 1380:
			case 1381:
			case 1383:
			case 1386:
			case 1416:
			case 1419:
			case 1420:
			case 1421:
			case 1422:
			case 1423:
			case 1424:
			case 1425:
			case 1426:
			case 1438:
			case 1441:
			case 1442:
				alt809 = 2;
				break;
			case 134:
			case 145:
			case 1191:
				alt809 = 3;
				break;
			default:
				NoViableAltException nvae_d809s5 = new NoViableAltException("", 767, 5, (Antlr.Runtime.IIntStream)((Antlr.Runtime.Parser)this).input);
				ConfirmLookAheadTokens(1, false);
				ProcessSyntaxError((Antlr.Runtime.RecognitionException)nvae_d809s5);
				return;
			}
			break;
		// First token 96 follows the same pattern as 97, with CHECK_ARRAY_1145 and
		// CHECK_ARRAY_1146.
		case 96:
			int LA809_6 = ((Antlr.Runtime.IIntStream)((Antlr.Runtime.Parser)this).input).LA(2);
			EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_1145, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
			if ((LA809_6 >= 6 && LA809_6 <= 9) || LA809_6 == MetaIdentifier(2, CHECK_ARRAY_1146)) {
				alt809 = 2;
				break;
			}
			switch (LA809_6) {
			case SingleQuotedString:
			case CustomQuotedString:
			case Parameter:
			case PostgreCustomOperator:
			case 57:
			case 61:
			case 73:
			case 76:
			case 78:
			case 84:
			case 105:
			case 107:
			case 109:
			case 110:
			case 112:
			case 152:
			case 153:
			case 192:
			case 202:
			case 206:
			case 207:
			case 209:
			case 211:
			case 212:
			case 213:
			case 239:
			case 241:
			case 249:
			case 251:
			case 265:
			case 269:
			case 304:
			case 309:
			case 310:
			case 311:
			case 320:
			case 322:
			case 324:
			case 326:
			case 327:
			case 330:
			case 331:
			case 332:
			case 367:
			case 380:
			case 445:
			case 461:
			case 462:
			case 500:
			case 501:
			case 538:
			case 609:
			case 616:
			case 623:
			case 736:
			case 741:
			case 746:
			case 749:
			case 750:
			case 759:
			case 760:
			case 784:
			case 796:
			case 819:
			case 821:
			case 845:
			case 855:
			case 856:
			case 857:
			case 861:
			case 863:
			case 883:
			case 898:
			case 914:
			case 1022:
			case 1060:
			case 1065:
			case 1086:
			case 1087:
			case 1088:
			case 1089:
			case 1090:
			case 1091:
			case 1092:
			case 1093:
			case 1094:
			case 1123:
			case 1130:
			case 1132:
			case 1166:
			case 1187:
			case 1217:
			case 1218:
			case 1219:
			case 1223:
			case 1232:
			case 1238:
			case 1268:
			case 1270:
			case 1307:
			case 1309:
			case 1371:
			case 1380:
			case 1381:
			case 1383:
			case 1386:
			case 1416:
			case 1419:
			case 1420:
			case 1421:
			case 1422:
			case 1423:
			case 1424:
			case 1425:
			case 1426:
			case 1438:
			case 1441:
			case 1442:
				alt809 = 2;
				break;
			case 134:
			case 145:
			case 1191:
				alt809 = 3;
				break;
			default:
				NoViableAltException nvae_d809s6 = new NoViableAltException("", 767, 6, (Antlr.Runtime.IIntStream)((Antlr.Runtime.Parser)this).input);
				ConfirmLookAheadTokens(1, false);
				ProcessSyntaxError((Antlr.Runtime.RecognitionException)nvae_d809s6);
				return;
			}
			break;
		// First token 93 follows the same pattern as 97, with CHECK_ARRAY_1147 and
		// CHECK_ARRAY_1148.
		case 93:
			int LA809_7 = ((Antlr.Runtime.IIntStream)((Antlr.Runtime.Parser)this).input).LA(2);
			EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_1147, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
			if ((LA809_7 >= 6 && LA809_7 <= 9) || LA809_7 == MetaIdentifier(2, CHECK_ARRAY_1148)) {
				alt809 = 2;
				break;
			}
			switch (LA809_7) {
			case SingleQuotedString:
			case CustomQuotedString:
			case Parameter:
			case PostgreCustomOperator:
			case 57:
			case 61:
			case 73:
			case 76:
			case 78:
			case 84:
			case 105:
			case 107:
			case 109:
			case 110:
			case 112:
			case 152:
			case 153:
			case 192:
			case 202:
			case 206:
			case 207:
			case 209:
			case 211:
			case 212:
			case 213:
			case 239:
			case 241:
			case 249:
			case 251:
			case 265:
			case 269:
			case 304:
			case 309:
			case 310:
			case 311:
			case 320:
			case 322:
			case 324:
			case 326:
			case 327:
			case 330:
			case 331:
			case 332:
			case 367:
			case 380:
			case 445:
			case 461:
			case 462:
			case 500:
			case 501:
			case 538:
			case 609:
			case 616:
			case 623:
			case 736:
			case 741:
			case 746:
			case 749:
			case 750:
			case 759:
			case 760:
			case 784:
			case 796:
			case 819:
			case 821:
			case 845:
			case 855:
			case 856:
			case 857:
			case 861:
			case 863:
			case 883:
			case 898:
			case 914:
			case 1022:
			case 1060:
			case 1065:
			case 1086:
			case 1087:
			case 1088:
			case 1089:
			case 1090:
			case 1091:
			case 1092:
			case 1093:
			case 1094:
			case 1123:
			case 1130:
			case 1132:
			case 1166:
			case 1187:
			case 1217:
			case 1218:
			case 1219:
			case 1223:
			case 1232:
			case 1238:
			case 1268:
			case 1270:
			case 1307:
			case 1309:
			case 1371:
			case 1380:
			case 1381:
			case 1383:
			case 1386:
			case 1416:
			case 1419:
			case 1420:
			case 1421:
			case 1422:
			case 1423:
			case 1424:
			case 1425:
			case 1426:
			case 1438:
			case 1441:
			case 1442:
				alt809 = 2;
				break;
			case 134:
			case 145:
			case 1191:
				alt809 = 3;
				break;
			default:
				NoViableAltException nvae_d809s7 = new NoViableAltException("", 767, 7, (Antlr.Runtime.IIntStream)((Antlr.Runtime.Parser)this).input);
				ConfirmLookAheadTokens(1, false);
				ProcessSyntaxError((Antlr.Runtime.RecognitionException)nvae_d809s7);
				return;
			}
			break;
		// First token 58 checks the alternative-3 types before the range test, like 92. That is
		// why its inner switch has no case for alternative 3.
		case 58:
			int LA809_8 = ((Antlr.Runtime.IIntStream)((Antlr.Runtime.Parser)this).input).LA(2);
			EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_1149, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
			// Example: 58 followed by 1191 gives alternative 3, and nothing further is examined.
			if (LA809_8 == 134 || LA809_8 == 145 || LA809_8 == 1191) {
				alt809 = 3;
				break;
			}
			if ((LA809_8 >= 6 && LA809_8 <= 9) || LA809_8 == MetaIdentifier(2, CHECK_ARRAY_1150)) {
				alt809 = 2;
				break;
			}
			switch (LA809_8) {
			case SingleQuotedString:
			case CustomQuotedString:
			case Parameter:
			case PostgreCustomOperator:
			case 57:
			case 61:
			case 73:
			case 76:
			case 78:
			case 84:
			case 105:
			case 107:
			case 109:
			case 110:
			case 112:
			case 152:
			case 153:
			case 192:
			case 202:
			case 206:
			case 207:
			case 209:
			case 211:
			case 212:
			case 213:
			case 239:
			case 241:
			case 249:
			case 251:
			case 265:
			case 269:
			case 304:
			case 309:
			case 310:
			case 311:
			case 320:
			case 322:
			case 324:
			case 326:
			case 327:
			case 330:
			case 331:
			case 332:
			case 367:
			case 380:
			case 445:
			case 461:
			case 462:
			case 500:
			case 501:
			case 538:
			case 609:
			case 616:
			case 623:
			case 736:
			case 741:
			case 746:
			case 749:
			case 750:
			case 759:
			case 760:
			case 784:
			case 796:
			case 819:
			case 821:
			case 845:
			case 855:
			case 856:
			case 857:
			case 861:
			case 863:
			case 883:
			case 898:
			case 914:
			case 1022:
			case 1060:
			case 1065:
			case 1086:
			case 1087:
			case 1088:
			case 1089:
			case 1090:
			case 1091:
			case 1092:
			case 1093:
			case 1094:
			case 1123:
			case 1130:
			case 1132:
			case 1166:
			case 1187:
			case 1217:
			case 1218:
			case 1219:
			case 1223:
			case 1232:
			case 1238:
			case 1268:
			case 1270:
			case 1307:
			case 1309:
			case 1371:
			case 1380:
			case 1381:
			case 1383:
			case 1386:
			case 1416:
			case 1419:
			case 1420:
			case 1421:
			case 1422:
			case 1423:
			case 1424:
			case 1425:
			case 1426:
			case 1438:
			case 1441:
			case 1442:
				alt809 = 2;
				break;
			default:
				NoViableAltException nvae_d809s8 = new NoViableAltException("", 767, 8, (Antlr.Runtime.IIntStream)((Antlr.Runtime.Parser)this).input);
				ConfirmLookAheadTokens(1, false);
				ProcessSyntaxError((Antlr.Runtime.RecognitionException)nvae_d809s8);
				return;
			}
			break;
		// Four first tokens share one decision, with the alternative-3 test placed first. Token
		// 1442 is a first token here, and it also appears in the second-token sets that lead to
		// alternative 2.
		case 59:
		case 60:
		case 1442:
		case 1443:
			int LA809_9 = ((Antlr.Runtime.IIntStream)((Antlr.Runtime.Parser)this).input).LA(2);
			EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_1151, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
			// Checked before the range and MetaIdentifier comparison. A match goes straight to
			// comparisonOperation.
			if (LA809_9 == 134 || LA809_9 == 145 || LA809_9 == 1191) {
				alt809 = 3;
				break;
			}
			if ((LA809_9 >= 6 && LA809_9 <= 9) || LA809_9 == MetaIdentifier(2, CHECK_ARRAY_1152)) {
				alt809 = 2;
				break;
			}
			switch (LA809_9) {
			case SingleQuotedString:
			case CustomQuotedString:
			case Parameter:
			case PostgreCustomOperator:
			case 57:
			case 61:
			case 73:
			case 76:
			case 78:
			case 84:
			case 105:
			case 107:
			case 109:
			case 110:
			case 112:
			case 152:
			case 153:
			case 192:
			case 202:
			case 206:
			case 207:
			case 209:
			case 211:
			case 212:
			case 213:
			case 239:
			case 241:
			case 249:
			case 251:
			case 265:
			case 269:
			case 304:
			case 309:
			case 310:
			case 311:
			case 320:
			case 322:
			case 324:
			case 326:
			case 327:
			case 330:
			case 331:
			case 332:
			case 367:
			case 380:
			case 445:
			case 461:
			case 462:
			case 500:
			case 501:
			case 538:
			case 609:
			case 616:
			case 623:
			case 736:
			case 741:
			case 746:
			case 749:
			case 750:
			case 759:
			case 760:
			case 784:
			case 796:
			case 819:
			case 821:
			case 845:
			case 855:
			case 856:
			case 857:
			case 861:
			case 863:
			case 883:
			case 898:
			case 914:
			case 1022:
			case 1060:
			case 1065:
			case 1086:
			case 1087:
			case 1088:
			case 1089:
			case 1090:
			case 1091:
			case 1092:
			case 1093:
			case 1094:
			case 1123:
			case 1130:
			case 1132:
			case 1166:
			case 1187:
			case 1217:
			case 1218:
			case 1219:
			case 1223:
			case 1232:
			case 1238:
			case 1268:
			case 1270:
			case 1307:
			case 1309:
			case 1371:
			case 1380:
			case 1381:
			case 1383:
			case 1386:
			case 1416:
			case 1419:
			case 1420:
			case 1421:
			case 1422:
			case 1423:
			case 1424:
			case 1425:
			case 1426:
			case 1438:
			case 1441:
			case 1442:
				alt809 = 2;
				break;
			default:
				NoViableAltException nvae_d809s9 = new NoViableAltException("", 767, 9, (Antlr.Runtime.IIntStream)((Antlr.Runtime.Parser)this).input);
				ConfirmLookAheadTokens(1, false);
				ProcessSyntaxError((Antlr.Runtime.RecognitionException)nvae_d809s9);
				return;
			}
			break;
		// Sixteen first tokens share one second-token decision, with the range test first and the
		// alternative-3 types inside the switch.
		case 70:
		case 71:
		case 72:
		case 91:
		case 94:
		case 95:
		case 101:
		case 103:
		case 105:
		case 106:
		case 107:
		case 108:
		case 111:
		case 1437:
		case 1439:
		case 1444:
			int LA809_10 = ((Antlr.Runtime.IIntStream)((Antlr.Runtime.Parser)this).input).LA(2);
			// All sixteen first tokens report CHECK_ARRAY_1153 at offset 1, because the decision
			// does not depend on which of them came first.
			EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_1153, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
			if ((LA809_10 >= 6 && LA809_10 <= 9) || LA809_10 == MetaIdentifier(2, CHECK_ARRAY_1154)) {
				alt809 = 2;
				break;
			}
			switch (LA809_10) {
			case SingleQuotedString:
			case CustomQuotedString:
			case Parameter:
			case PostgreCustomOperator:
			case 57:
			case 61:
			case 73:
			case 76:
			case 78:
			case 84:
			case 105:
			case 107:
			case 109:
			case 110:
			case 112:
			case 152:
			case 153:
			case 192:
			case 202:
			case 206:
			case 207:
			case 209:
			case 211:
			case 212:
			case 213:
			case 239:
			case 241:
			case 249:
			case 251:
			case 265:
			case 269:
			case 304:
			case 309:
			case 310:
			case 311:
			case 320:
			case 322:
			case 324:
			case 326:
			case 327:
			case 330:
			case 331:
			case 332:
			case 367:
			case 380:
			case 445:
			case 461:
			case 462:
			case 500:
			case 501:
			case 538:
			case 609:
			case 616:
			case 623:
			case 736:
			case 741:
			case 746:
			case 749:
			case 750:
			case 759:
			case 760:
			case 784:
			case 796:
			case 819:
			case 821:
			case 845:
			case 855:
			case 856:
			case 857:
			case 861:
			case 863:
			case 883:
			case 898:
			case 914:
			case 1022:
			case 1060:
			case 1065:
			case 1086:
			case 1087:
			case 1088:
			case 1089:
			case 1090:
			case 1091:
			case 1092:
			case 1093:
			case 1094:
			case 1123:
			case 1130:
			case 1132:
			case 1166:
			case 1187:
			case 1217:
			case 1218:
			case 1219:
			case 1223:
			case 1232:
			case 1238:
			case 1268:
			case 1270:
			case 1307:
			case 1309:
			case 1371:
			case 1380:
			case 1381:
			case 1383:
			case 1386:
			case 1416:
			case 1419:
			case 1420:
			case 1421:
			case 1422:
			case 1423:
			case 1424:
			case 1425:
			case 1426:
			case 1438:
			case 1441:
			case 1442:
				alt809 = 2;
				break;
			case 134:
			case 145:
			case 1191:
				alt809 = 3;
				break;
			default:
				NoViableAltException nvae_d809s10 = new NoViableAltException("", 767, MonetaryValue, (Antlr.Runtime.IIntStream)((Antlr.Runtime.Parser)this).input);
				ConfirmLookAheadTokens(1, false);
				ProcessSyntaxError((Antlr.Runtime.RecognitionException)nvae_d809s10);
				return;
			}
			break;
		// First tokens 90 and 100 test the alternative-3 types first, like 92 and 58.
		case 90:
		case 100:
			int LA809_11 = ((Antlr.Runtime.IIntStream)((Antlr.Runtime.Parser)this).input).LA(2);
			EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_1155, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
			if (LA809_11 == 134 || LA809_11 == 145 || LA809_11 == 1191) {
				alt809 = 3;
				break;
			}
			if ((LA809_11 >= 6 && LA809_11 <= 9) || LA809_11 == MetaIdentifier(2, CHECK_ARRAY_1156)) {
				alt809 = 2;
				break;
			}
			switch (LA809_11) {
			case SingleQuotedString:
			case CustomQuotedString:
			case Parameter:
			case PostgreCustomOperator:
			case 57:
			case 61:
			case 73:
			case 76:
			case 78:
			case 84:
			case 105:
			case 107:
			case 109:
			case 110:
			case 112:
			case 152:
			case 153:
			case 192:
			case 202:
			case 206:
			case 207:
			case 209:
			case 211:
			case 212:
			case 213:
			case 239:
			case 241:
			case 249:
			case 251:
			case 265:
			case 269:
			case 304:
			case 309:
			case 310:
			case 311:
			case 320:
			case 322:
			case 324:
			case 326:
			case 327:
			case 330:
			case 331:
			case 332:
			case 367:
			case 380:
			case 445:
			case 461:
			case 462:
			case 500:
			case 501:
			case 538:
			case 609:
			case 616:
			case 623:
			case 736:
			case 741:
			case 746:
			case 749:
			case 750:
			case 759:
			case 760:
			case 784:
			case 796:
			case 819:
			case 821:
			case 845:
			case 855:
			case 856:
			case 857:
			case 861:
			case 863:
			case 883:
			case 898:
			case 914:
			case 1022:
			case 1060:
			case 1065:
			case 1086:
			case 1087:
			case 1088:
			case 1089:
			case 1090:
			case 1091:
			case 1092:
			case 1093:
			case 1094:
			case 1123:
			case 1130:
			case 1132:
			case 1166:
			case 1187:
			case 1217:
			case 1218:
			case 1219:
			case 1223:
			case 1232:
			case 1238:
			case 1268:
			case 1270:
			case 1307:
			case 1309:
			case 1371:
			case 1380:
			case 1381:
			case 1383:
			case 1386:
			case 1416:
			case 1419:
			case 1420:
			case 1421:
			case 1422:
			case 1423:
			case 1424:
			case 1425:
			case 1426:
			case 1438:
			case 1441:
			case 1442:
				alt809 = 2;
				break;
			default:
				NoViableAltException nvae_d809s11 = new NoViableAltException("", 767, Comment, (Antlr.Runtime.IIntStream)((Antlr.Runtime.Parser)this).input);
				ConfirmLookAheadTokens(1, false);
				ProcessSyntaxError((Antlr.Runtime.RecognitionException)nvae_d809s11);
				return;
			}
			break;
		// First tokens 102 and 104 share a decision with the range test first, like 97.
		case 102:
		case 104:
			int LA809_12 = ((Antlr.Runtime.IIntStream)((Antlr.Runtime.Parser)this).input).LA(2);
			EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_1157, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
			if ((LA809_12 >= 6 && LA809_12 <= 9) || LA809_12 == MetaIdentifier(2, CHECK_ARRAY_1158)) {
				alt809 = 2;
				break;
			}
			switch (LA809_12) {
			case SingleQuotedString:
			case CustomQuotedString:
			case Parameter:
			case PostgreCustomOperator:
			case 57:
			case 61:
			case 73:
			case 76:
			case 78:
			case 84:
			case 105:
			case 107:
			case 109:
			case 110:
			case 112:
			case 152:
			case 153:
			case 192:
			case 202:
			case 206:
			case 207:
			case 209:
			case 211:
			case 212:
			case 213:
			case 239:
			case 241:
			case 249:
			case 251:
			case 265:
			case 269:
			case 304:
			case 309:
			case 310:
			case 311:
			case 320:
			case 322:
			case 324:
			case 326:
			case 327:
			case 330:
			case 331:
			case 332:
			case 367:
			case 380:
			case 445:
			case 461:
			case 462:
			case 500:
			case 501:
			case 538:
			case 609:
			case 616:
			case 623:
			case 736:
			case 741:
			case 746:
			case 749:
			case 750:
			case 759:
			case 760:
			case 784:
			case 796:
			case 819:
			case 821:
			case 845:
			case 855:
			case 856:
			case 857:
			case 861:
			case 863:
			case 883:
			case 898:
			case 914:
			case 1022:
			case 1060:
			case 1065:
			case 1086:
			case 1087:
			case 1088:
			case 1089:
			case 1090:
			case 1091:
			case 1092:
			case 1093:
			case 1094:
			case 1123:
			case 1130:
			case 1132:
			case 1166:
			case 1187:
			case 1217:
			case 1218:
			case 1219:
			case 1223:
			case 1232:
			case 1238:
			case 1268:
			case 1270:
			case 1307:
			case 1309:
			case 1371:
			case 1380:
			case 1381:
			case 1383:
			case 1386:
			case 1416:
			case 1419:
			case 1420:
			case 1421:
			case 1422:
			case 1423:
			case 1424:
			case 1425:
			case 1426:
			case 1438:
			case 1441:
			case 1442:
				alt809 = 2;
				break;
			case 134:
			case 145:
			case 1191:
				alt809 = 3;
				break;
			default:
				NoViableAltException nvae_d809s12 = new NoViableAltException("", 767, BlockComment, (Antlr.Runtime.IIntStream)((Antlr.Runtime.Parser)this).input);
				ConfirmLookAheadTokens(1, false);
				ProcessSyntaxError((Antlr.Runtime.RecognitionException)nvae_d809s12);
				return;
			}
			break;
		// First tokens 112 and 113 share a decision with the range test first, like 97.
		case 112:
		case 113:
			int LA809_13 = ((Antlr.Runtime.IIntStream)((Antlr.Runtime.Parser)this).input).LA(2);
			EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_1159, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
			if ((LA809_13 >= 6 && LA809_13 <= 9) || LA809_13 == MetaIdentifier(2, CHECK_ARRAY_1160)) {
				alt809 = 2;
				break;
			}
			switch (LA809_13) {
			case SingleQuotedString:
			case CustomQuotedString:
			case Parameter:
			case PostgreCustomOperator:
			case 57:
			case 61:
			case 73:
			case 76:
			case 78:
			case 84:
			case 105:
			case 107:
			case 109:
			case 110:
			case 112:
			case 152:
			case 153:
			case 192:
			case 202:
			case 206:
			case 207:
			case 209:
			case 211:
			case 212:
			case 213:
			case 239:
			case 241:
			case 249:
			case 251:
			case 265:
			case 269:
			case 304:
			case 309:
			case 310:
			case 311:
			case 320:
			case 322:
			case 324:
			case 326:
			case 327:
			case 330:
			case 331:
			case 332:
			case 367:
			case 380:
			case 445:
			case 461:
			case 462:
			case 500:
			case 501:
			case 538:
			case 609:
			case 616:
			case 623:
			case 736:
			case 741:
			case 746:
			case 749:
			case 750:
			case 759:
			case 760:
			case 784:
			case 796:
			case 819:
			case 821:
			case 845:
			case 855:
			case 856:
			case 857:
			case 861:
			case 863:
			case 883:
			case 898:
			case 914:
			case 1022:
			case 1060:
			case 1065:
			case 1086:
			case 1087:
			case 1088:
			case 1089:
			case 1090:
			case 1091:
			case 1092:
			case 1093:
			case 1094:
			case 1123:
			case 1130:
			case 1132:
			case 1166:
			case 1187:
			case 1217:
			case 1218:
			case 1219:
			case 1223:
			case 1232:
			case 1238:
			case 1268:
			case 1270:
			case 1307:
			case 1309:
			case 1371:
			case 1380:
			case 1381:
			case 1383:
			case 1386:
			case 1416:
			case 1419:
			case 1420:
			case 1421:
			case 1422:
			case 1423:
			case 1424:
			case 1425:
			case 1426:
			case 1438:
			case 1441:
			case 1442:
				alt809 = 2;
				break;
			case 134:
			case 145:
			case 1191:
				alt809 = 3;
				break;
			default:
				NoViableAltException nvae_d809s13 = new NoViableAltException("", 767, Whitespace, (Antlr.Runtime.IIntStream)((Antlr.Runtime.Parser)this).input);
				ConfirmLookAheadTokens(1, false);
				ProcessSyntaxError((Antlr.Runtime.RecognitionException)nvae_d809s13);
				return;
			}
			break;
		// First token 681 needs up to five tokens of lookahead. Its valid sequences are 681 845
		// 395 517 X, 681 395 517 X, 681 followed by one of 402/462/857/1309/1354, and 681 845
		// followed by one of those five.
		case 681:
			// Unlike the other branches, EmanateFollowTokens at offset 1 is called here before
			// LA(2) is read. It still reports the arrays for the second position.
			EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_1161, true, suppressEmanateTokens ? null : PHRASE_ARRAY_421);
			int LA809_14 = ((Antlr.Runtime.IIntStream)((Antlr.Runtime.Parser)this).input).LA(2);
			switch (LA809_14) {
			// Second token 845 leads either to the longer 395 517 path or to the short
			// alternative-3 set at the third position.
			case 845:
				int LA809_368 = ((Antlr.Runtime.IIntStream)((Antlr.Runtime.Parser)this).input).LA(3);
				// This is the only inner report at offset 2 that uses a non-empty phrase array.
				EmanateFollowTokens(2, suppressEmanateTokens ? null : CHECK_ARRAY_1162, true, suppressEmanateTokens ? null : PHRASE_ARRAY_422);
				// Third token 395 commits to the path that needs 517 next. Any other third token
				// goes to the switch on LA809_368 below.
				if (LA809_368 == 395) {
					int LA809_464 = ((Antlr.Runtime.IIntStream)((Antlr.Runtime.Parser)this).input).LA(4);
					EmanateFollowTokens(3, suppressEmanateTokens ? null : CHECK_ARRAY_1163, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
					// Only 517 can follow 395. Otherwise control falls through to the error after
					// this if.
					if (LA809_464 == 517) {
						int LA809_555 = ((Antlr.Runtime.IIntStream)((Antlr.Runtime.Parser)this).input).LA(5);
						EmanateFollowTokens(4, suppressEmanateTokens ? null : CHECK_ARRAY_1164, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
						// Example: 681 845 395 517 134 gives alternative 3. This break leaves the
						// switch on LA809_14, and the break after that switch then leaves the
						// outer switch.
						if (LA809_555 == 134 || LA809_555 == 145 || LA809_555 == 1191) {
							alt809 = 3;
							break;
						}
						// At this depth MetaIdentifier is asked about position 5, matching the
						// LA(5) just read.
						if ((LA809_555 >= 6 && LA809_555 <= 9) || LA809_555 == MetaIdentifier(5, CHECK_ARRAY_1165)) {
							alt809 = 2;
							break;
						}
						// The fifth-token set is the same one used at the second position in the
						// shorter branches, so it leads to alternative 2.
						switch (LA809_555) {
						case SingleQuotedString:
						case CustomQuotedString:
						case Parameter:
						case PostgreCustomOperator:
						case 57:
						case 61:
						case 73:
						case 76:
						case 78:
						case 84:
						case 105:
						case 107:
						case 109:
						case 110:
						case 112:
						case 152:
						case 153:
						case 192:
						case 202:
						case 206:
						case 207:
						case 209:
						case 211:
						case 212:
						case 213:
						case 239:
						case 241:
						case 249:
						case 251:
						case 265:
						case 269:
						case 304:
						case 309:
						case 310:
						case 311:
						case 320:
						case 322:
						case 324:
						case 326:
						case 327:
						case 330:
						case 331:
						case 332:
						case 367:
						case 380:
						case 445:
						case 461:
						case 462:
						case 500:
						case 501:
						case 538:
						case 609:
						case 616:
						case 623:
						case 736:
						case 741:
						case 746:
						case 749:
						case 750:
						case 759:
						case 760:
						case 784:
						case 796:
						case 819:
						case 821:
						case 845:
						case 855:
						case 856:
						case 857:
						case 861:
						case 863:
						case 883:
						case 898:
						case 914:
						case 1022:
						case 1060:
						case 1065:
						case 1086:
						case 1087:
						case 1088:
						case 1089:
						case 1090:
						case 1091:
						case 1092:
						case 1093:
						case 1094:
						case 1123:
						case 1130:
						case 1132:
						case 1166:
						case 1187:
						case 1217:
						case 1218:
						case 1219:
						case 1223:
						case 1232:
						case 1238:
						case 1268:
						case 1270:
						case 1307:
						case 1309:
						case 1371:
						case 1380:
						case 1381:
						case 1383:
						case 1386:
						case 1416:
						case 1419:
						case 1420:
						case 1421:
						case 1422:
						case 1423:
						case 1424:
						case 1425:
						case 1426:
						case 1438:
						case 1441:
						case 1442:
							alt809 = 2;
							break;
						default:
							// The error is confirmed at depth 4, one less than the LA(5) that
							// failed to match.
							NoViableAltException nvae_d809s555 = new NoViableAltException("", 767, CustomQuotedString, (Antlr.Runtime.IIntStream)((Antlr.Runtime.Parser)this).input);
							ConfirmLookAheadTokens(4, false);
							ProcessSyntaxError((Antlr.Runtime.RecognitionException)nvae_d809s555);
							return;
						}
						// Leaves the switch on LA809_14 after the fifth-token switch has set
						// alt809.
						break;
					}
					// Reached when 681 845 395 is followed by anything other than 517. The error
					// is confirmed at depth 3.
					NoViableAltException nvae_d809s464 = new NoViableAltException("", 767, DoubleQuotedString, (Antlr.Runtime.IIntStream)((Antlr.Runtime.Parser)this).input);
					ConfirmLookAheadTokens(3, false);
					ProcessSyntaxError((Antlr.Runtime.RecognitionException)nvae_d809s464);
					return;
				}
				// Third-token choices after 681 845 when the third token is not 395. Only these
				// five types are valid, and they pick comparisonOperation.
				switch (LA809_368) {
				case 402:
				case 462:
				case 857:
				case 1309:
				case 1354:
					alt809 = 3;
					break;
				// Any other third token after 681 845 is a syntax error at depth 2.
				default:
					NoViableAltException nvae_d809s368 = new NoViableAltException("", 767, SingleQuotedString, (Antlr.Runtime.IIntStream)((Antlr.Runtime.Parser)this).input);
					ConfirmLookAheadTokens(2, false);
					ProcessSyntaxError((Antlr.Runtime.RecognitionException)nvae_d809s368);
					return;
				}
				// Ends the case for 845 in the switch on LA809_14. The break after that switch
				// then leaves the outer switch.
				break;
			// Second token 395 after 681 must be followed by 517. Then the fourth token decides,
			// the same way the fifth token does on the longer path.
			case 395:
				int LA809_369 = ((Antlr.Runtime.IIntStream)((Antlr.Runtime.Parser)this).input).LA(3);
				EmanateFollowTokens(2, suppressEmanateTokens ? null : CHECK_ARRAY_1166, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
				// Example: 681 395 517 then a type in 6..9 gives alternative 2 through the range
				// test below.
				if (LA809_369 == 517) {
					int LA809_466 = ((Antlr.Runtime.IIntStream)((Antlr.Runtime.Parser)this).input).LA(4);
					EmanateFollowTokens(3, suppressEmanateTokens ? null : CHECK_ARRAY_1167, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
					// The alternative-3 types are checked first at position 4, just as in the
					// branches for 92 and 58.
					if (LA809_466 == 134 || LA809_466 == 145 || LA809_466 == 1191) {
						alt809 = 3;
						break;
					}
					// MetaIdentifier is asked about position 4 here, because this path is one
					// token shorter than the path through 845.
					if ((LA809_466 >= 6 && LA809_466 <= 9) || LA809_466 == MetaIdentifier(4, CHECK_ARRAY_1168)) {
						alt809 = 2;
						break;
					}
					switch (LA809_466) {
					case SingleQuotedString:
					case CustomQuotedString:
					case Parameter:
					case PostgreCustomOperator:
					case 57:
					case 61:
					case 73:
					case 76:
					case 78:
					case 84:
					case 105:
					case 107:
					case 109:
					case 110:
					case 112:
					case 152:
					case 153:
					case 192:
					case 202:
					case 206:
					case 207:
					case 209:
					case 211:
					case 212:
					case 213:
					case 239:
					case 241:
					case 249:
					case 251:
					case 265:
					case 269:
					case 304:
					case 309:
					case 310:
					case 311:
					case 320:
					case 322:
					case 324:
					case 326:
					case 327:
					case 330:
					case 331:
					case 332:
					case 367:
					case 380:
					case 445:
					case 461:
					case 462:
					case 500:
					case 501:
					case 538:
					case 609:
					case 616:
					case 623:
					case 736:
					case 741:
					case 746:
					case 749:
					case 750:
					case 759:
					case 760:
					case 784:
					case 796:
					case 819:
					case 821:
					case 845:
					case 855:
					case 856:
					case 857:
					case 861:
					case 863:
					case 883:
					case 898:
					case 914:
					case 1022:
					case 1060:
					case 1065:
					case 1086:
					case 1087:
					case 1088:
					case 1089:
					case 1090:
					case 1091:
					case 1092:
					case 1093:
					case 1094:
					case 1123:
					case 1130:
					case 1132:
					case 1166:
					case 1187:
					case 1217:
					case 1218:
					case 1219:
					case 1223:
					case 1232:
					case 1238:
					case 1268:
					case 1270:
					case 1307:
					case 1309:
					case 1371:
					case 1380:
					case 1381:
					case 1383:
					case 1386:
					case 1416:
					case 1419:
					case 1420:
					case 1421:
					case 1422:
					case 1423:
					case 1424:
					case 1425:
					case 1426:
					case 1438:
					case 1441:
					case 1442:
						alt809 = 2;
						break;
					default:
						NoViableAltException nvae_d809s466 = new NoViableAltException("", 767, CustomQuotedString, (Antlr.Runtime.IIntStream)((Antlr.Runtime.Parser)this).input);
						// The error is confirmed at depth 3, one less than the LA(4) that failed
						// to match.
						ConfirmLookAheadTokens(3, false);
						ProcessSyntaxError((Antlr.Runtime.RecognitionException)nvae_d809s466);
						return;
					}
					// Leaves the switch on LA809_14. The code below it runs only when the third
					// token was not 517.
					break;
				}
				// Reached for 681 395 followed by anything other than 517. This case ends in
				// return and never breaks out, so it does not fall through to the next case label.
				NoViableAltException nvae_d809s369 = new NoViableAltException("", 767, DoubleQuotedString, (Antlr.Runtime.IIntStream)((Antlr.Runtime.Parser)this).input);
				ConfirmLookAheadTokens(2, false);
				ProcessSyntaxError((Antlr.Runtime.RecognitionException)nvae_d809s369);
				return;
			// 681 followed directly by one of these five types is also alternative 3, the same set
			// that is valid after 681 845.
			case 402:
			case 462:
			case 857:
			case 1309:
			case 1354:
				alt809 = 3;
				break;
			// No other second token is valid after 681.
			default:
				NoViableAltException nvae_d809s14 = new NoViableAltException("", 767, NationalString, (Antlr.Runtime.IIntStream)((Antlr.Runtime.Parser)this).input);
				ConfirmLookAheadTokens(1, false);
				ProcessSyntaxError((Antlr.Runtime.RecognitionException)nvae_d809s14);
				return;
			}
			break;
		// These first tokens start comparisonOperation directly. That includes 845, which as a
		// second token after 681 needs more lookahead.
		case 201:
		case 570:
		case 574:
		case 687:
		case 753:
		case 845:
		case 851:
		case 897:
		case 1182:
			alt809 = 3;
			break;
		// A first token outside every case above is a syntax error. It is confirmed at offset -1,
		// matching the top-level EmanateFollowTokens call.
		default:
			NoViableAltException nvae_d809s0 = new NoViableAltException("", 767, 0, (Antlr.Runtime.IIntStream)((Antlr.Runtime.Parser)this).input);
			ConfirmLookAheadTokens(-1, false);
			ProcessSyntaxError((Antlr.Runtime.RecognitionException)nvae_d809s0);
			return;
		}
		// Only now are tokens consumed, by the sub-rule for the chosen alternative.
		switch (alt809) {
		case 1:
			// Each sub-rule call is wrapped the same way: PushFollow adds the rule's follow set,
			// the rule runs, EmanateFollowTokens reports the follow and phrase arrays at offset
			// -1, and the pointer decrement removes the pushed set.
			PushFollow(FOLLOW_binaryOperationBase_in_binaryOperation18899);
			binaryOperationBase();
			EmanateFollowTokens(-1, FOLLOW_binaryOperationBase_in_binaryOperation18899, PHRASE_FOLLOW_binaryOperationBase_in_binaryOperation18899);
			// The decrement comes before the failed check, so the follow stack stays balanced even
			// when the sub-rule fails.
			followingStackPointer_--;
			// The failed flag set by a sub-rule stops this rule at once, without consuming further
			// tokens here.
			if (failed)
				return;
			break;
		// Alternative 2 parses two sub-rules in order. If comparisonOperator sets failed,
		// expressionBase is never attempted.
		case 2:
			PushFollow(FOLLOW_comparisonOperator_in_binaryOperation18904);
			comparisonOperator();
			EmanateFollowTokens(-1, FOLLOW_comparisonOperator_in_binaryOperation18904, PHRASE_FOLLOW_comparisonOperator_in_binaryOperation18904);
			followingStackPointer_--;
			if (failed)
				return;
			// expressionBase gets its own follow set, pushed and popped the same way as the one
			// for comparisonOperator.
			PushFollow(FOLLOW_expressionBase_in_binaryOperation18906);
			expressionBase();
			EmanateFollowTokens(-1, FOLLOW_expressionBase_in_binaryOperation18906, PHRASE_FOLLOW_expressionBase_in_binaryOperation18906);
			followingStackPointer_--;
			if (failed)
				return;
			break;
		// Alternative 3 parses a comparison and then an optional logical continuation.
		case 3:
			PushFollow(FOLLOW_comparisonOperation_in_binaryOperation18911);
			comparisonOperation();
			EmanateFollowTokens(-1, FOLLOW_comparisonOperation_in_binaryOperation18911, PHRASE_FOLLOW_comparisonOperation_in_binaryOperation18911);
			followingStackPointer_--;
			if (failed)
				return;
			// alt808 defaults to 2, which has no case in the switch below. So logicalOperation is
			// skipped unless the next token matches.
			int alt808 = 2;
			// This LA(1) is the token after comparisonOperation, because that rule has already
			// consumed its input.
			int LA808_0 = ((Antlr.Runtime.IIntStream)((Antlr.Runtime.Parser)this).input).LA(1);
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1169, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
			// Only 144 or 887 start the optional logicalOperation. Example: if 887 follows the
			// comparison, alt808 becomes 1 and logicalOperation runs.
			if (LA808_0 == 144 || LA808_0 == 887) {
				alt808 = 1;
			} else if (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Unset) {
				// When the optional part is absent and recoveryMode is Unset, the skipped
				// lookahead is confirmed with true, unlike the false used on error paths.
				ConfirmLookAheadTokens(-1, true);
			}
			// Only case 1 is handled. For alt808 == 2 nothing happens and the rule ends.
			switch (alt808) {
			case 1:
				// logicalOperation uses the same push, call, report and pop pattern as the other
				// sub-rules.
				PushFollow(FOLLOW_logicalOperation_in_binaryOperation18913);
				logicalOperation();
				EmanateFollowTokens(-1, FOLLOW_logicalOperation_in_binaryOperation18913, PHRASE_FOLLOW_logicalOperation_in_binaryOperation18913);
				followingStackPointer_--;
				if (failed)
					return;
				break;
			}
			break;
		}
		}
		catch (Antlr.Runtime.RecognitionException re) {
			// A RecognitionException thrown by a sub-rule is reported first, and only then
			// recovered from. The decision-phase errors above never reach this block, because they
			// return instead of throwing.
			ReportError( re );
			// Recover is given the parser's own input stream and the exception, so it can resume
			// from the token where the error occurred.
			Recover( ((Antlr.Runtime.Parser)this).input, re);
		}
		finally {
			// The helper is cleared only at backtracking level 0, so speculative parses keep their
			// state. This happens on every exit path, including the early returns.
			if (backtracking == 0) {
				if (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Unset) {
					// Since backtracking is 0 inside this branch, Clear always receives 0 here. It
					// is skipped whenever a recovery mode other than Unset is in effect.
					synpredHelper.Clear(backtracking);
				}
			}
		}
	}
}
