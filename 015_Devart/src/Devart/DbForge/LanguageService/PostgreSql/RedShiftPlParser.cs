/*
 * Parses a RedShift procedural script by recursive descent over an ANTLR token stream, with one
 * void method per grammar rule. Each rule peeks at the next token with input.LA(1), compares it
 * against numeric token types to pick a branch, consumes terminals with Match and enters sub-rules
 * through a fixed PushFollow, call, EmanateFollowTokens, pop sequence. Failures travel through the
 * shared failed flag, which every caller checks after each step so it can return early. Side
 * effects such as Do and AddStackColumn run only when backtracking is zero, so speculative parsing
 * leaves no trace. Entry points are chosen through GetParseRule.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using Antlr.Runtime;
using Antlr.Runtime.Collections;
using Devart.DbForge;

using Devart.DbForge.LanguageService;
using Devart.DbForge.LanguageService.PgSql;

using Devart.DbForge.DeclarationRepository;

namespace  Devart.DbForge.LanguageService.PostgreSql 
{

public partial class RedShiftPlParser : Devart.DbForge.LanguageService.PgSql.PgSqlParserBase 
{
	#region TokenNames
	/// <summary>
	/// Token types shared with the lexer; EOF is -1 as in ANTLR. The Match calls below use literal
	/// token numbers far above this range for the other tokens.
	/// </summary>
	public const int EOF=-1;
	public const int UnknownToken=4;
	public const int BackSlash=5;
	public const int DecimalNumber=6;
	public const int HexadecimalNumber=7;
	public const int BinaryNumber=8;
	public const int IntegerDecimalNumber=9;
	public const int MonetaryValue=10;
	public const int Comment=11;
	public const int BlockComment=12;
	public const int Whitespace=13;
	public const int NationalString=14;
	public const int Identifier=15;
	public const int Delimiter=16;
	public const int SingleQuotedString=17;
	public const int DoubleQuotedString=18;
	public const int CustomQuotedString=19;
	public const int AtIdentifier=20;
	public const int DoubleAtIdentifier=21;
	public const int ProgramLabel=22;
	public const int RegionStart=23;
	public const int RegionEnd=24;
	public const int StatementDelimiter=25;
	public const int ProgramDelimiter=26;
	public const int Parameter=27;
	public const int MemoryCapacity=28;
	public const int EOL=29;
	public const int OraProgramLabelBegin=30;
	public const int OraProgramLabelEnd=31;
	public const int OraInquiryDirective=32;
	public const int OraWrapped=33;
	public const int OraPrecompileDirective=34;
	public const int OraRemark=35;
	public const int MySqlControlCommentBegin=36;
	public const int MySqlControlCommentEnd=37;
	public const int MySqlHintCommentBegin=38;
	public const int MySqlHintCommentEnd=39;
	public const int MySqlCharsetIntroducer=40;
	public const int MySqlIdentifierQuotedAtIdentifier=41;
	public const int MySqlSingleQuotedAtIdentifier=42;
	public const int MySqlDoubleQuotedAtIdentifier=43;
	public const int MySqlSetCustomDelimiterCommand=44;
	public const int SqlServerCmdVariable=45;
	public const int Sql92MultiLineTokenPart=46;
	public const int PostgreCustomOperator=47;
	public const int InjectionMarker=48;
	public const int Keyword=49;
	public const int Function=50;
	public const int DataType=51;
	public const int Declaration=52;
	public const int TodoInLine=53;
	public const int TodoMultiLine=54;
	public const int Count=55;
	#endregion

	/// <summary>
	/// Overrides the base-class flag so that it always reports true for this parser.
	/// </summary>
	protected override Boolean DefaultAnchored { get { return true; } }
	/// <summary>
	/// Turns each supported start rule into a delegate over the matching rule method. Any start
	/// rule not listed returns null, so a caller must handle a missing entry point.
	/// </summary>
	protected override Action GetParseRule(StartParseRule startRule)
	{
		switch (startRule)
		{
			case StartParseRule.ParseScript: return parseScript;
			case StartParseRule.ScriptItem: return scriptItem;
			case StartParseRule.Expression: return expression;
			case StartParseRule.StyleWord: return Sw;
			case StartParseRule.InsertColumnsDeclare: return insertColumns;
			case StartParseRule.ParameterStatement: return F2;
			default: return null;
		}
	}

	protected StackList SelectListScope_stack = new StackList();
    public RedShiftPlParser(ITokenStream input) : base(input)
    {
		DoNothing();
		// ANTLR keeps one memo dictionary per rule index in ruleMemo, so the array needs 6767
		// slots for the highest index, 6766, to be valid.
		this.ruleMemo = new System.Collections.IDictionary[6766 + 1];
    }
	public override string[] TokenNames { get { return tokenNames; } }
	public override string GrammarFileName { get { return ".\\GeneratedGrammar\\RedShiftPl.g"; } }

	/// <summary>
	/// Recovery after an SQL-level error resyncs on the follow set of variableConflictDirective
	/// inside parseScript; the phrase variant supplies the multi-token form of the same point.
	/// </summary>
	protected override BitSet SqlRecoverySet { get {  return FOLLOW_variableConflictDirective_in_parseScript296; } }
	protected override Int32[][] SqlRecoveryPhraseSet { get {  return PHRASE_FOLLOW_variableConflictDirective_in_parseScript296; } }

	/// <summary>
	/// Procedural-block recovery resyncs on whatever may follow a scriptItem inside codeBlock.
	/// </summary>
	protected override BitSet PlRecoverySet { get {  return FOLLOW_scriptItem_in_codeBlock26541; } }



	// $ANTLR start "parseScript"
	// .\\GeneratedGrammar\\RedShiftPl.g:498:1: public parseScript : ( variableConflictDirective )? ( namedRootBlock | unnamedBlock ) statementDelimiter ;
	public void parseScript() 
	{
		// Top-level rule: an optional directive, then one named or unnamed block, then a required
		// statement delimiter. Any early return from a failed step still runs the finally block.
		try 
		{
			// .\\GeneratedGrammar\\RedShiftPl.g:498:20: ( ( variableConflictDirective )? ( namedRootBlock | unnamedBlock ) statementDelimiter )
			// .\\GeneratedGrammar\\RedShiftPl.g:500:4: ( variableConflictDirective )? ( namedRootBlock | unnamedBlock ) statementDelimiter
			{
			// .\\GeneratedGrammar\\RedShiftPl.g:500:4: ( variableConflictDirective )?
			int alt1=2;
			// The token is peeked before anything is consumed. EmanateFollowTokens then receives
			// the tokens that are acceptable here, or nulls when suppressEmanateTokens is set.
			int LA1_0 = input.LA(1);
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
			// Only token 66 enters the optional directive. On any other token alt1 stays 2 and the
			// directive is skipped. In detection mode the skip is first confirmed through
			// ConfirmLookAheadTokens.
			if ((LA1_0==66))
			{
				alt1 = 1;
			}
			else if ( (recoveryMode == SyntaxErrorRecoveryMode.SyntaxErrorDetection))
			{
				ConfirmLookAheadTokens(-1, true);
			}
			switch (alt1) 
			{
				case 1:
					// .\\GeneratedGrammar\\RedShiftPl.g:500:4: variableConflictDirective
					{
					// The follow set is pushed before the call so that recovery inside the
					// sub-rule can resync on tokens valid after it. The decrement below pops it
					// again, and it must stay paired with every PushFollow.
					PushFollow(FOLLOW_variableConflictDirective_in_parseScript296);
					variableConflictDirective();
					EmanateFollowTokens(-1, FOLLOW_variableConflictDirective_in_parseScript296, PHRASE_FOLLOW_variableConflictDirective_in_parseScript296);

					followingStackPointer_--;
					// A failed sub-rule leaves failed set, and returning at once keeps this rule
					// from consuming tokens that belong to an error path.
					if (failed) return ;

					}
					break;

			}

			// .\\GeneratedGrammar\\RedShiftPl.g:501:3: ( namedRootBlock | unnamedBlock )
			int alt2=2;
			int LA2_0 = input.LA(1);
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
			// Unlike the optional directive, this choice is required: 89 selects namedRootBlock,
			// 200 or 368 select unnamedBlock, and any other token is a syntax error.
			if ((LA2_0==89))
			{
				alt2 = 1;
			}
			else if ((LA2_0==200||LA2_0==368))
			{
				alt2 = 2;
			}
			else 
			{
				// The exception is reported through ProcessSyntaxError rather than thrown, so the
				// catch block below does not run. The method returns without consuming the
				// offending token.
				NoViableAltException nvae = new NoViableAltException("", 2, 0, input);
				ConfirmLookAheadTokens(-1, false);
				ProcessSyntaxError(nvae);
				return ;
			}

			switch (alt2) 
			{
				case 1:
					// .\\GeneratedGrammar\\RedShiftPl.g:503:5: namedRootBlock
					{
					PushFollow(FOLLOW_namedRootBlock_in_parseScript300);
					namedRootBlock();
					EmanateFollowTokens(-1, FOLLOW_namedRootBlock_in_parseScript300, PHRASE_FOLLOW_namedRootBlock_in_parseScript300);

					followingStackPointer_--;
					if (failed) return ;

					}
					break;
				case 2:
					// .\\GeneratedGrammar\\RedShiftPl.g:505:5: unnamedBlock
					{
					PushFollow(FOLLOW_unnamedBlock_in_parseScript304);
					unnamedBlock();
					EmanateFollowTokens(-1, FOLLOW_unnamedBlock_in_parseScript304, PHRASE_FOLLOW_unnamedBlock_in_parseScript304);

					followingStackPointer_--;
					if (failed) return ;

					}
					break;

			}

			// The delimiter is parsed only after a block has been parsed without failure.
			PushFollow(FOLLOW_statementDelimiter_in_parseScript307);
			statementDelimiter();
			EmanateFollowTokens(-1, FOLLOW_statementDelimiter_in_parseScript307, PHRASE_FOLLOW_statementDelimiter_in_parseScript307);

			followingStackPointer_--;
			if (failed) return ;

			}
				}
		catch ( RecognitionException re )
		{
			// A thrown RecognitionException is logged first, and Recover then skips input until a
			// token in the current follow sets is found.
			ReportError(re);
			Recover( input, re );
		}
		finally 
		{
			// The synpred cache is cleared only at the outermost, non-speculative level in
			// detection mode. ClearVariables runs on every exit from parseScript, including early
			// returns.
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.SyntaxErrorDetection){ this.synpredHelper.Clear(backtracking);
					}ClearVariables(); 
		}
		return ;
	}


	// $ANTLR start "scriptStatements"
	// .\\GeneratedGrammar\\RedShiftPl.g:509:1: public scriptStatements : scriptStatements_PlPgSql ;
	public void scriptStatements() 
	{
		// Delegates to scriptStatements_PlPgSql with its own follow set. Unlike parseScript, it
		// does not call ClearVariables on exit.
		try 
		{
			// .\\GeneratedGrammar\\RedShiftPl.g:509:25: ( scriptStatements_PlPgSql )
			// .\\GeneratedGrammar\\RedShiftPl.g:511:4: scriptStatements_PlPgSql
			{
			PushFollow(FOLLOW_scriptStatements_PlPgSql_in_scriptStatements323);
			scriptStatements_PlPgSql();
			EmanateFollowTokens(-1, FOLLOW_scriptStatements_PlPgSql_in_scriptStatements323, PHRASE_FOLLOW_scriptStatements_PlPgSql_in_scriptStatements323);

			followingStackPointer_--;
			if (failed) return ;

			}
				}
		catch ( RecognitionException re )
		{
			ReportError(re);
			Recover( input, re );
		}
		finally 
		{
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.SyntaxErrorDetection){ this.synpredHelper.Clear(backtracking);
					}}
		return ;
	}


	// $ANTLR start "alterRoleStatement"
	public void alterRoleStatement() 
	{
		// Holds the role-name token so its text can be passed to Do after the rest of the
		// statement has been consumed.
		IToken Identifier55 = null;

		try 
		{
			{
			// Token 1371 must open the statement. The next token is captured with LT(1) before
			// Match consumes it as the Identifier.
			Match(input,1371,FOLLOW_1371_in_alterRoleStatement340,PHRASE_FOLLOW_1371_in_alterRoleStatement340); if (failed) return ;
			Identifier55=(IToken)input.LT(1);
			Match(input,Identifier,FOLLOW_Identifier_in_alterRoleStatement346,PHRASE_FOLLOW_Identifier_in_alterRoleStatement346); if (failed) return ;
			// ( alterRoleAction | renameAction )
			int alt3=2;
			int LA3_0 = input.LA(1);
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_3, true, suppressEmanateTokens ? null : PHRASE_ARRAY_1);
			// The first set of alterRoleAction includes 1111 and 1167, which that rule sends to
			// its parameters branch. Token 1104 alone selects renameAction.
			if ((LA3_0==288||LA3_0==314||LA3_0==316||LA3_0==834||LA3_0==836||LA3_0==911||LA3_0==1111||LA3_0==1167||LA3_0==1246||LA3_0==1376||LA3_0==1403))
			{
				alt3 = 1;
			}
			else if ((LA3_0==1104))
			{
				alt3 = 2;
			}
			else 
			{
				NoViableAltException nvae = new NoViableAltException("", 3, 0, input);
				ConfirmLookAheadTokens(-1, false);
				ProcessSyntaxError(nvae);
				return ;
			}
			switch (alt3) 
			{
				case 1:
					// .\\GeneratedGrammar\\RedShiftPl.g:624:9: alterRoleAction
					{
					PushFollow(FOLLOW_alterRoleAction_in_alterRoleStatement349);
					alterRoleAction();
					EmanateFollowTokens(-1, FOLLOW_alterRoleAction_in_alterRoleStatement349, PHRASE_FOLLOW_alterRoleAction_in_alterRoleStatement349);

					followingStackPointer_--;
					if (failed) return ;

					}
					break;
				case 2:
					// .\\GeneratedGrammar\\RedShiftPl.g:625:9: renameAction
					{
					PushFollow(FOLLOW_renameAction_in_alterRoleStatement353);
					renameAction();
					EmanateFollowTokens(-1, FOLLOW_renameAction_in_alterRoleStatement353, PHRASE_FOLLOW_renameAction_in_alterRoleStatement353);

					followingStackPointer_--;
					if (failed) return ;

					}
					break;

			}
			// The role is recorded only when the whole statement has parsed and no speculation is
			// active. Any earlier failed return skips this call. The text is null if the name
			// token was never read.
			if ( (backtracking==0) )
			{
			   Do(458761u, Identifier55 != null ? Identifier55.Text : null, DeclarationType.Role, DdlAction.ALTER);
			}

			}
				}
		catch ( RecognitionException re )
		{
			ReportError(re);
			Recover( input, re );
		}
		finally 
		{
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.SyntaxErrorDetection){ this.synpredHelper.Clear(backtracking);
					}}
		return ;
	}


	// $ANTLR start "alterRoleAction"
	public void alterRoleAction() 
	{
		try 
		{
			// Tokens 1111 and 1167 lead to alterRoleParametersAction. The other nine lead to an
			// option list that may start with an optional 1403.
			int alt6=2;
			int LA6_0 = input.LA(1);
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_4, true, suppressEmanateTokens ? null : PHRASE_ARRAY_2);
			if ((LA6_0==288||LA6_0==314||LA6_0==316||LA6_0==834||LA6_0==836||LA6_0==911||LA6_0==1246||LA6_0==1376||LA6_0==1403))
			{
				alt6 = 1;
			}
			else if ((LA6_0==1111||LA6_0==1167))
			{
				alt6 = 2;
			}
			else 
			{
				NoViableAltException nvae = new NoViableAltException("", 6, 0, input);
				ConfirmLookAheadTokens(-1, false);
				ProcessSyntaxError(nvae);
				return ;
			}
			switch (alt6) 
			{
				case 1:
					{
					int alt4=2;
					int LA4_0 = input.LA(1);
					EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_5, true, suppressEmanateTokens ? null : PHRASE_ARRAY_3);
					// Token 1403 is an optional prefix, consumed at most once.
					if ((LA4_0==1403))
					{
						alt4 = 1;
					}
					else if ( (recoveryMode == SyntaxErrorRecoveryMode.SyntaxErrorDetection))
					{
						ConfirmLookAheadTokens(-1, true);
					}
					switch (alt4) 
					{
						case 1:
							{
							Match(input,1403,FOLLOW_1403_in_alterRoleAction365,PHRASE_FOLLOW_1403_in_alterRoleAction365); if (failed) return ;
							}
							break;

					}

					// The loop requires one or more role options. cnt5 counts how many have been
					// parsed so that the loop can tell a normal end from an empty list.
					int cnt5=0;
					for (;;) 
					{
						int alt5=2;
						int LA5_0 = input.LA(1);
						EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_6, true, suppressEmanateTokens ? null : PHRASE_ARRAY_4);
						// This set is the option set without 1403, so a second 1403 after the
						// prefix ends the loop instead of repeating it.
						if ((LA5_0==288||LA5_0==314||LA5_0==316||LA5_0==834||LA5_0==836||LA5_0==911||LA5_0==1246||LA5_0==1376))
						{
							alt5 = 1;
						}
						else if ( (recoveryMode == SyntaxErrorRecoveryMode.SyntaxErrorDetection))
						{
							ConfirmLookAheadTokens(-1, true);
						}
						if (alt5 == 1) 
						{
							PushFollow(FOLLOW_roleOptionBase_in_alterRoleAction368);
							roleOptionBase();
							EmanateFollowTokens(-1, FOLLOW_roleOptionBase_in_alterRoleAction368, PHRASE_FOLLOW_roleOptionBase_in_alterRoleAction368);

							followingStackPointer_--;
							if (failed) return ;
						}
						else
						{
							// Example: for 1403 288 314 X, the options 288 and 314 bring cnt5 to
							// 2, and X ends the loop. For 1403 X, cnt5 is 0. While backtracking,
							// that only sets failed so the speculating caller can try another
							// path; otherwise an EarlyExitException is reported.
							if (cnt5 >= 1) break;
							if ( backtracking>0 ) {failed = true; return ;}
							EarlyExitException eee = new EarlyExitException(5, input);
							ProcessSyntaxError(eee);
							return ;
						}
						cnt5++;
					}

					}
					break;
				case 2:
					// .\\GeneratedGrammar\\RedShiftPl.g:636:8: alterRoleParametersAction
					{
					PushFollow(FOLLOW_alterRoleParametersAction_in_alterRoleAction374);
					alterRoleParametersAction();
					EmanateFollowTokens(-1, FOLLOW_alterRoleParametersAction_in_alterRoleAction374, PHRASE_FOLLOW_alterRoleParametersAction_in_alterRoleAction374);

					followingStackPointer_--;
					if (failed) return ;

					}
					break;

			}
				}
		catch ( RecognitionException re )
		{
			ReportError(re);
			Recover( input, re );
		}
		finally 
		{
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.SyntaxErrorDetection){ this.synpredHelper.Clear(backtracking);
					}}
		return ;
	}


	// $ANTLR start "creatingTableType"
	public void creatingTableType() 
	{
		try 
		{
			{
			// Token 758 is an optional prefix. temporaryObject is required whether or not the
			// prefix is present.
			int alt24=2;
			int LA24_0 = input.LA(1);
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_7, true, suppressEmanateTokens ? null : PHRASE_ARRAY_5);
			if ((LA24_0==758))
			{
				alt24 = 1;
			}
			else if ( (recoveryMode == SyntaxErrorRecoveryMode.SyntaxErrorDetection))
			{
				ConfirmLookAheadTokens(-1, true);
			}
			switch (alt24) 
			{
				case 1:
					{
					Match(input,758,FOLLOW_758_in_creatingTableType385,PHRASE_FOLLOW_758_in_creatingTableType385); if (failed) return ;
					}
					break;

			}

			PushFollow(FOLLOW_temporaryObject_in_creatingTableType388);
			temporaryObject();
			EmanateFollowTokens(-1, FOLLOW_temporaryObject_in_creatingTableType388, PHRASE_FOLLOW_temporaryObject_in_creatingTableType388);

			followingStackPointer_--;
			if (failed) return ;

			}
				}
		catch ( RecognitionException re )
		{
			ReportError(re);
			Recover( input, re );
		}
		finally 
		{
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.SyntaxErrorDetection){ this.synpredHelper.Clear(backtracking);
					}}
		return ;
	}

	// $ANTLR start "columnDefinition"
	// columnDefinition : Declaration dataType ( columnAttributes )* ;
	public void columnDefinition() 
	{
		try 
		{
			{
			Match(input,Declaration,FOLLOW_Declaration_in_columnDefinition399,PHRASE_FOLLOW_Declaration_in_columnDefinition399); if (failed) return ;
			// AddStackColumn is called once after the declaration token and once after the data
			// type, each time only outside backtracking.
			if ( (backtracking==0) ) AddStackColumn();
			PushFollow(FOLLOW_dataType_in_columnDefinition403);
			dataType();
			EmanateFollowTokens(-1, FOLLOW_dataType_in_columnDefinition403, PHRASE_FOLLOW_dataType_in_columnDefinition403);

			followingStackPointer_--;
			if (failed) return ;
			if ( (backtracking==0) ) AddStackColumn();
			// ( columnAttributes )*
			do
			{
				// Zero or more attributes follow. These eleven token types are exactly the ones
				// that columnAttributes dispatches on, so the loop stops on any other token.
				int alt29=2;
				int LA29_0 = input.LA(1);
				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_8, true, suppressEmanateTokens ? null : PHRASE_ARRAY_6);
				if ((LA29_0==370||LA29_0==396||LA29_0==425||LA29_0==526||LA29_0==567||LA29_0==845||LA29_0==857||LA29_0==1031||LA29_0==1071||LA29_0==1192||LA29_0==1352))
				{
					alt29 = 1;
				}
				else if ( (recoveryMode == SyntaxErrorRecoveryMode.SyntaxErrorDetection))
				{
					ConfirmLookAheadTokens(-1, true);
				}
				if (alt29 != 1) break;

				PushFollow(FOLLOW_columnAttributes_in_columnDefinition407);
				columnAttributes();
				EmanateFollowTokens(-1, FOLLOW_columnAttributes_in_columnDefinition407, PHRASE_FOLLOW_columnAttributes_in_columnDefinition407);

				// The do-while condition checks failed after each attribute, so a failed attribute
				// stops the loop without another lookahead.
				followingStackPointer_--;
			} while (!failed);

			}
				}
		catch ( RecognitionException re )
		{
			ReportError(re);
			Recover( input, re );
		}
		finally 
		{
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.SyntaxErrorDetection){ this.synpredHelper.Clear(backtracking);
					}}
		return ;
	}


	// $ANTLR start "columnAttributes"
	public void columnAttributes() 
	{
		try 
		{
			// alt36 is overwritten or the method returns in every case of the switch, so its
			// initial value is never used.
			int alt36=9;
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_9, true, suppressEmanateTokens ? null : PHRASE_ARRAY_7);
			switch (input.LA(1)) 
			{
			// 845 and 857 share a branch because 845 is only an optional prefix before the
			// required 857.
			case 845:
			case 857:
				alt36 = 1;
				break;
			case 370:
				alt36 = 2;
				break;
			case 1352:
				alt36 = 3;
				break;
			case 1031:
				alt36 = 4;
				break;
			// 526 and 567 share a branch: 526 opens an optional four-token prefix, and
			// columnIdentity itself must begin with 567.
			case 526:
			case 567:
				alt36 = 5;
				break;
			case 425:
				alt36 = 6;
				break;
			case 396:
				alt36 = 7;
				break;
			case 1192:
				alt36 = 8;
				break;
			case 1071:
				alt36 = 9;
				break;
			default:
				NoViableAltException nvae = new NoViableAltException("", 11, 0, input);
				ConfirmLookAheadTokens(-1, false);
				ProcessSyntaxError(nvae);
				return ;
			}

			switch (alt36) 
			{
				case 1:
					{
					int alt30=2;
					int LA30_0 = input.LA(1);
					EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_10, true, suppressEmanateTokens ? null : PHRASE_ARRAY_8);
					if ((LA30_0==845))
					{
						alt30 = 1;
					}
					else if ( (recoveryMode == SyntaxErrorRecoveryMode.SyntaxErrorDetection))
					{
						ConfirmLookAheadTokens(-1, true);
					}
					switch (alt30) 
					{
						case 1:
							{
							Match(input,845,FOLLOW_845_in_columnAttributes419,PHRASE_FOLLOW_845_in_columnAttributes419); if (failed) return ;
							}
							break;

					}

					Match(input,857,FOLLOW_857_in_columnAttributes422,PHRASE_FOLLOW_857_in_columnAttributes422); if (failed) return ;
					}
					break;
				case 2:
					{
					// Token 370 is followed by a full expression.
					Match(input,370,FOLLOW_370_in_columnAttributes427,PHRASE_FOLLOW_370_in_columnAttributes427); if (failed) return ;
					PushFollow(FOLLOW_expression_in_columnAttributes429);
					expression();
					EmanateFollowTokens(-1, FOLLOW_expression_in_columnAttributes429, PHRASE_FOLLOW_expression_in_columnAttributes429);

					followingStackPointer_--;
					if (failed) return ;
					}
					break;
				case 3:
					{
					Match(input,1352,FOLLOW_1352_in_columnAttributes434,PHRASE_FOLLOW_1352_in_columnAttributes434); if (failed) return ;
					}
					break;
				case 4:
					{
					// This attribute is the fixed two-token pair 1031 735.
					Match(input,1031,FOLLOW_1031_in_columnAttributes439,PHRASE_FOLLOW_1031_in_columnAttributes439); if (failed) return ;
					Match(input,735,FOLLOW_735_in_columnAttributes441,PHRASE_FOLLOW_735_in_columnAttributes441); if (failed) return ;
					}
					break;
				case 5:
					{
					int alt32=2;
					int LA32_0 = input.LA(1);
					EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_11, true, suppressEmanateTokens ? null : PHRASE_ARRAY_9);
					if ((LA32_0==526))
					{
						alt32 = 1;
					}
					else if ( (recoveryMode == SyntaxErrorRecoveryMode.SyntaxErrorDetection))
					{
						ConfirmLookAheadTokens(-1, true);
					}
					switch (alt32) 
					{
						case 1:
							{
							// Once 526 is seen, all four tokens 526 224 370 166 are required, and
							// any mismatch stops the attribute at the failing Match.
							Match(input,526,FOLLOW_526_in_columnAttributes447,PHRASE_FOLLOW_526_in_columnAttributes447); if (failed) return ;
							Match(input,224,FOLLOW_224_in_columnAttributes449,PHRASE_FOLLOW_224_in_columnAttributes449); if (failed) return ;
							Match(input,370,FOLLOW_370_in_columnAttributes451,PHRASE_FOLLOW_370_in_columnAttributes451); if (failed) return ;
							Match(input,166,FOLLOW_166_in_columnAttributes453,PHRASE_FOLLOW_166_in_columnAttributes453); if (failed) return ;
							}
							break;

					}

					PushFollow(FOLLOW_columnIdentity_in_columnAttributes457);
					columnIdentity();
					EmanateFollowTokens(-1, FOLLOW_columnIdentity_in_columnAttributes457, PHRASE_FOLLOW_columnIdentity_in_columnAttributes457);

					followingStackPointer_--;
					if (failed) return ;
					}
					break;
				case 6:
					{
					Match(input,425,FOLLOW_425_in_columnAttributes462,PHRASE_FOLLOW_425_in_columnAttributes462); if (failed) return ;
					PushFollow(FOLLOW_encode_in_columnAttributes464);
					encode();
					EmanateFollowTokens(-1, FOLLOW_encode_in_columnAttributes464, PHRASE_FOLLOW_encode_in_columnAttributes464);

					followingStackPointer_--;
					if (failed) return ;
					}
					break;
				case 7:
					{
					Match(input,396,FOLLOW_396_in_columnAttributes469,PHRASE_FOLLOW_396_in_columnAttributes469); if (failed) return ;
					}
					break;
				case 8:
					{
					Match(input,1192,FOLLOW_1192_in_columnAttributes474,PHRASE_FOLLOW_1192_in_columnAttributes474); if (failed) return ;
					}
					break;
				case 9:
					// foreignKey
					{
					// Token 1071 is not consumed here. The dispatch passes it on to foreignKey,
					// which must start with that token.
					PushFollow(FOLLOW_foreignKey_in_columnAttributes479);
					foreignKey();
					EmanateFollowTokens(-1, FOLLOW_foreignKey_in_columnAttributes479, PHRASE_FOLLOW_foreignKey_in_columnAttributes479);

					followingStackPointer_--;
					if (failed) return ;
					}
					break;

			}
				}
		catch ( RecognitionException re )
		{
			ReportError(re);
			Recover( input, re );
		}
		finally 
		{
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.SyntaxErrorDetection){ this.synpredHelper.Clear(backtracking);
					}}
		return ;
	}


	// $ANTLR start "columnIdentity"
	public void columnIdentity() 
	{
		try 
		{
			{
			// Fixed sequence: 567, 73, an integer, 77, a second integer, 74. If any token is
			// missing, Match sets failed and the method returns, leaving the rest of the input
			// unconsumed for the caller's recovery.
			Match(input,567,FOLLOW_567_in_columnIdentity490,PHRASE_FOLLOW_567_in_columnIdentity490); if (failed) return ;
			Match(input,73,FOLLOW_73_in_columnIdentity492,PHRASE_FOLLOW_73_in_columnIdentity492); if (failed) return ;
			PushFollow(FOLLOW_integerValue_in_columnIdentity494);
			integerValue();
			EmanateFollowTokens(-1, FOLLOW_integerValue_in_columnIdentity494, PHRASE_FOLLOW_integerValue_in_columnIdentity494);

			followingStackPointer_--;
			if (failed) return ;
			Match(input,77,FOLLOW_77_in_columnIdentity496,PHRASE_FOLLOW_77_in_columnIdentity496); if (failed) return ;
			PushFollow(FOLLOW_integerValue_in_columnIdentity498);
			integerValue();
			EmanateFollowTokens(-1, FOLLOW_integerValue_in_columnIdentity498, PHRASE_FOLLOW_integerValue_in_columnIdentity498);

			followingStackPointer_--;
			if (failed) return ;
			Match(input,74,FOLLOW_74_in_columnIdentity500,PHRASE_FOLLOW_74_in_columnIdentity500); if (failed) return ;
			}
				}
		catch ( RecognitionException re )
		{
			ReportError(re);
			Recover( input, re );
		}
		finally 
		{
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.SyntaxErrorDetection){ this.synpredHelper.Clear(backtracking);
					}}
		return ;
	}
}
}
