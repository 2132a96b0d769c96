/*
 * Supplies the hand-written actions that generated PL/pgSQL parsers call from their grammar rules,
 * on top of the general SqlParser. One group inspects or retypes upcoming tokens: data types,
 * dynamic parameters and program labels. It also adjusts error recovery and records select-list
 * declarations during semantics-only parses. The largest group is paired Start/End formatting
 * helpers, each opening named line-break, indent, stack, wrapping or single-line regions that its
 * End partner closes by the same names in reverse order. Start helpers that return a bool pass on
 * the result of the Begin call, and their End partners forward a preprocess flag and an action to
 * EndStack, EndWrapping or EndSingleLine. Shared state is limited to the recovery sets, the
 * captured insert follow set and an optional statement start position; many helpers do nothing
 * while backtracking is non-zero or CanFormat is false.
 */
using System;
using System.Drawing;
using Antlr.Runtime;
using App.Markers;
using Devart.DbForge.DeclarationRepository;
using Devart.DbForge.SqlComplete;
using Devart.DbForge;
using Devart.Shell;

namespace Devart.DbForge.LanguageService.PgSql
{
    /// <summary>
    /// Represents the base class for generated PL/pgSQL parsers.
    /// </summary>
    public abstract class PgSqlParserBase : SqlParser
    {
        /// <summary>
        /// Represents the PgSql language name.
        /// </summary>
        public const string PgSqlLanguageName = "sql";

        /// <summary>
        /// Represents the PlPgSql language name.
        /// </summary>
        public const string PlPgSqlLanguageName = "plpgsql";

        /// <summary>
        /// A BitSet built from a zero-length word array, so it holds no token types; a single
        /// readonly instance is kept rather than building a new empty set each time.
        /// </summary>
        protected readonly BitSet emptySet = new BitSet(new ulong[0]);
        /// <summary>
        /// Holds exactly one token type, 517, as a one-element range.
        /// </summary>
        protected readonly int[] selectListRecoveryRange = new int[] { 517 };
        /// <summary>
        /// Captured by InitInsertValuesTokenSet and read by NeedToSkipValues; while it is null,
        /// NeedToSkipValues never skips.
        /// </summary>
        private BitSet insertValuesFollowSet;
        /// <summary>
        /// While null, ProcessSyntaxError always defers to the base handling; when set, it is
        /// compared with the current input index to detect an error at the very start of a
        /// statement.
        /// </summary>
        protected int? statementStartPosition = null;

        /// <summary>
        /// Initializes a new instance of the <see cref="PgSqlParserBase" /> class using the specified token stream.
        /// </summary>
        protected PgSqlParserBase(ITokenStream input) : base(input)
        {
        }

        /// <summary>
        /// Ties every parser derived from this class to the PostgreSQL provider identifier held in
        /// the shared Constants class.
        /// </summary>
        public override Guid ProviderId
        {
            get
            {
                return Constants.PgSqlProviderId;
            }
        }

        /// <summary>
        /// Strips all leading and trailing '$' characters from the string returned by TT(-1) and
        /// lowercases it culture-invariantly; e.g. "$PlPgSql$" becomes "plpgsql", matching
        /// PlPgSqlLanguageName, while inner '$' characters are kept ("$a$b$" gives "a$b").
        /// </summary>
        protected override string GetInjectionLanguage()
        {
            return TT(-1).Trim('$').ToLowerInvariant();
        }

        /// <summary>
        /// Chooses the context used by the parameterless StartDataTypeContext: false here selects
        /// CodeContexts.Type1, and a derived parser overriding it to true selects
        /// CodeContexts.Type.
        /// </summary>
        protected virtual bool DefaultAnchored
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Retypes the next token only when two conditions hold together: the schema classifies its
        /// type as a data type, and the token after it has type 17 or 19. The token is then changed
        /// to type 51 through ChangeTokenType(tok, 51, 1); in every other case the stream is left
        /// untouched.
        /// </summary>
        protected void TrySetDataTypeToken()
        {
            var tok = (SqlToken)tokenStream.LT(1);
            if (syntaxSchema.IsDataType(tok.Type))
            {
                var lookAheadType = tokenStream.LA(2);
                if (lookAheadType == 17 || lookAheadType == 19)
                    ChangeTokenType(tok, 51, 1);
            }
        }

        /// <summary>
        /// Succeeds only if the Point from TS(2) and the Point from TE(1) agree in both X and Y;
        /// any difference sets failed. Because the result is !failed, a failed flag already set
        /// earlier makes this return false even when the points match.
        /// </summary>
        protected bool CheckDynamicParameter()
        {
            Point startExecuteStatementPos = TS(2);
            Point endDynamicParameterPos = TE(1);
            if (startExecuteStatementPos.X != endDynamicParameterPos.X || startExecuteStatementPos.Y != endDynamicParameterPos.Y)
                failed = true;

            return !failed;
        }

        /// <summary>
        /// Builds a fresh TextCheckStrategy on each call from the given text and the parser's
        /// nameConverter.
        /// </summary>
        protected override BuiltInCheckStrategy GetBuiltInCheckStrategy(string text)
        {
            return new TextCheckStrategy(text, nameConverter);
        }

        /// <summary>
        /// base.Initialize must run first so sqlRecoverySet is populated before token type 73 is
        /// removed from it.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();

            sqlRecoverySet.Remove(73);
            // The clone is taken after the removal, so sqlValidTokens also excludes token type 73.
            sqlValidTokens = (BitSet)sqlRecoverySet.Clone();
        }

        /// <summary>
        /// Reads the follow set one slot above followingStackPointer_. The ?? keeps whatever was
        /// captured first, so later calls never replace a non-null set; it must run before
        /// NeedToSkipValues can take effect.
        /// </summary>
        protected void InitInsertValuesTokenSet()
        {
            insertValuesFollowSet = insertValuesFollowSet ?? following[followingStackPointer_ + 1];
        }

        /// <summary>
        /// Consumes the next token only if it is a validated identifier or a keyword; otherwise
        /// nothing is consumed and no error is raised.
        /// </summary>
        protected void MatchDynamicParameter()
        {
            var tokenForReview = input.LT(1) as SqlToken;
            if (syntaxSchema.IsIdentifier(tokenForReview.Type, needValidate: true) || syntaxSchema.IsKeyword(tokenForReview.Type))
            {
                // The token reference was taken before NextToken, so the RealType of 27 set on the
                // next line lands on the token just consumed, not on the new lookahead.
                NextToken();
                tokenForReview.RealType = 27;
            }
        }

        /// <summary>
        /// Handles an optional or required label. The expectedTokens list names token types that
        /// may legitimately stand where the label would be.
        /// </summary>
        protected void MatchProgramLabel(bool required, params int[] expectedTokens)
        {
            var tokenForReview = input.LT(1) as SqlToken;

            // Optional label absent: when the current token is one of the expected types, return
            // without consuming, so e.g. required=false with the current type listed leaves the
            // stream unchanged.
            if (!required && expectedTokens != null && Array.IndexOf(expectedTokens, tokenForReview.Type) >= 0)
                return;

            // Any validated identifier or keyword is accepted as the label, consumed, and marked
            // with RealType 22.
            if (syntaxSchema.IsIdentifier(tokenForReview.Type, needValidate: true) || syntaxSchema.IsKeyword(tokenForReview.Type))
            {
                NextToken();
                tokenForReview.RealType = 22;
            }
            else
            {
                // Falls back to Match for token type 15 only when the token is not among the
                // expected types. So a required label whose position holds an expected
                // non-identifier token consumes nothing and reports nothing.
                if (expectedTokens == null || Array.IndexOf(expectedTokens, tokenForReview.Type) < 0)
                    Match(input, 15, null);
            }
        }

        protected bool NeedToSkipValues()
        {
            // All four conditions must hold: a semantics-only request, a next token of type 73, a
            // captured follow set, and a second token that is not a member of that set.
            var doSkip = parseOptions.Request == ParseRequest.OnlySemantics && input.LA(1) == 73 &&
                insertValuesFollowSet != null && !insertValuesFollowSet.Member(input.LA(2));

            if (doSkip)
            {
                // Skips ahead until token type 25 and marks the parse as failed, so the caller
                // sees both a true result and the failed flag.
                ConsumeUntil(input, new[] { 25 });
                failed = true;
            }

            return doSkip;
        }

        /// <summary>
        /// We can't collect SelectListItem completely on OnlySemantics Parsing, but we can find certain SelectListItems.
        /// This methods checks if there is a name defined and sets a select list item definition
        /// wit a name and/or an alias.
        /// </summary>
        /// <param name="name">Name in SelectListItem</param>
        /// <param name="alias">Selectlist Alias</param>
        /// <param name="span">Span of name definition</param>
        /// <param name="aliasSpan">Span of alias definition</param>
        protected void ProcessSelectListItem(string name, string alias, TextSpan span, TextSpan aliasSpan)
        {
            // Declarations are recorded here only for semantics-only parses; other request kinds
            // return immediately.
            if (parseOptions.Request != ParseRequest.OnlySemantics)
                return;

            // LA(-1) looks at the token just before the current position; when that token has type
            // 75, nothing is recorded.
            int lookAheadType = input.LA(-1);
            if (lookAheadType != 75)
            {
                // With an alias, the call passes both the alias (as ColumnAlias) and the name (as
                // Column) together with aliasSpan; without one, only the name and its span are
                // passed.
                if (alias != null)
                    Do(262153, alias, DeclarationType.ColumnAlias, name, DeclarationType.Column, aliasSpan);
                else
                    Do(262192, name, DeclarationType.Column, span);
            }
        }

        protected override void ProcessSyntaxError(RecognitionException re)
        {
            // Special recovery applies only when three things hold: the start position is set, it
            // equals the current index, and no alternative was viable. The parser then skips to
            // token type 25 instead of running the base recovery; any other error goes to the base
            // handler.
            if (statementStartPosition.HasValue && statementStartPosition.Value == input.Index() && re is NoViableAltException)
                ConsumeUntil(input, new[] { 25 });
            else
                base.ProcessSyntaxError(re);
        }

        /// <summary>
        /// Emits nothing when CanFormat is false. The option names carry a Delete_ prefix, and
        /// EndFormatReturningClause closes the indent opened here by the same name.
        /// </summary>
        protected void StartFormatReturningClause()
        {
            if (!CanFormat)
                return;

            NL("Delete_ReturningClause_LineBreakBeforeReturning", FormatActionPriority.Default);
            BeginIndent("Delete_ReturningClause_IndentReturning");
        }

        protected void EndFormatReturningClause()
        {
            EndIndent("Delete_ReturningClause_IndentReturning");
        }

        /// <summary>
        /// Returns false without opening anything when formatting is off. Otherwise it opens a
        /// column-alias region, a line break, an indent and a comma-separated stack, and returns
        /// BeginStack's result.
        /// </summary>
        protected bool StartFormatReturningList()
        {
            if (!CanFormat)
                return false;

            BeginColumnAlias();

            NL("Delete_ReturningClause_LineBreakAfterReturning", FormatActionPriority.Default);
            BeginIndent("Delete_ReturningClause_IndentReturningColumns");

            return BeginStack("Delete_ReturningClause_StackExpressionList", "Delete_ReturningClause_StackExpressionListMode",
                syntaxSchema.CommaToken);
        }

        protected void EndFormatReturningList(bool preprocess, Action action)
        {
            if (!CanFormat)
                return;

            // Closes in reverse of StartFormatReturningList: column alias, then the columns
            // indent, then the stack with the caller's preprocess flag and action.
            EndColumnAlias();

            EndIndent("Delete_ReturningClause_IndentReturningColumns");
            EndStack(preprocess, action);
        }

        /// <summary>
        /// Delegates with DefaultAnchored, so a derived parser can change the chosen context by
        /// overriding that one property.
        /// </summary>
        protected void StartDataTypeContext()
        {
            StartDataTypeContext(DefaultAnchored);
        }

        protected void StartDataTypeContext(bool anchored)
        {
            // anchored selects CodeContexts.Type, otherwise CodeContexts.Type1; the call also
            // passes the value of TE(-1).
            Do(131075u, anchored ? CodeContexts.Type : CodeContexts.Type1, TE(-1));
        }

        /// <summary>
        /// Decides the empty-line option by the first token and a scan of tokens 2 to 10.
        /// </summary>
        protected override string GetEmptyLineAroundOption()
        {
            var firstType = input.LA(1);
            var type = firstType;

            // When LA(1) is EOF the loop never runs and the base result is returned. The scan also
            // stops after reading an EOF token or at position 10.
            for (var i = 2; i <= 10 && type != Token.EOF; i++)
            {
                type = input.LA(i);
                string option;
                // Only first tokens 137 and 313 are scanned. Any other first token returns null on
                // the first pass, bypassing the base method entirely.
                if (firstType == 137)
                    option = GetEmptyLineAroundOption_Sequence(type);
                else if (firstType == 313)
                    option = GetEmptyLineAroundOption_Materialized(type);
                else
                    return null;
                // The first mapped token wins; e.g. LA(1)=313 and LA(2)=1249 returns
                // "CreateTable_AddEmptyLinesAroundStatement" at i=2 without reading further.
                if (option != null)
                    return option;
            }

            // Reached when the first token is 137 or 313 but none of the scanned tokens maps to an
            // option, or when LA(1) is EOF.
            return base.GetEmptyLineAroundOption();
        }

        /// <summary>
        /// After a first token of 137, only type 1157 yields an option; null keeps the scan going.
        /// </summary>
        private string GetEmptyLineAroundOption_Sequence(int type)
        {
            if (type == 1157)
                return "Sequence_AddEmptyLinesAroundStatement";

            return null;
        }

        /// <summary>
        /// Maps the token found after a first token of 313. Types 521 and 1037 share the
        /// procedure/function option, and any unlisted type returns null so the scan continues.
        /// </summary>
        private string GetEmptyLineAroundOption_Materialized(int type)
        {
            switch (type)
            {
                case 583:
                    return "CreateIndex_AddEmptyLinesAroundStatement";
                case 521:
                case 1037:
                    return "ProcedureFunction_AddEmptyLinesAroundStatement";
                case 783:
                    return "MaterializedView_AddEmptyLinesAroundStatement";
                case 1157:
                    return "Sequence_AddEmptyLinesAroundStatement";
                case 1249:
                    return "CreateTable_AddEmptyLinesAroundStatement";
                case 1303:
                    return "Trigger_AddEmptyLinesAroundStatement";
                case 1390:
                    return "View_AddEmptyLinesAroundStatement";
                default:
                    return null;
            }
        }

        /// <summary>
        /// Uses High priority, unlike most line breaks in this class which use Default;
        /// StartFormatHandlers relies on it as well.
        /// </summary>
        protected void PlaceOnSeparateLine()
        {
            NL("Code_PlaceEachStatementOnASeparateLine", FormatActionPriority.High);
        }

        /// <summary>
        /// onStart chooses which pair is opened: the clause-level break and indent, or the break
        /// before the open brace with the list indent. EndFormatInheritsClause closes both indent
        /// names regardless of which branch ran, and the Partitions, AccessMethod,
        /// StorageParameters, OnCommit, Tablespace and ViewOptions helpers follow the same pattern.
        /// </summary>
        protected void StartFormatInheritsClause(bool onStart)
        {
            if (onStart)
            {
                NL("CreateTable_Inherits_LineBreakBeforeClause", FormatActionPriority.Default);
                BeginIndent("CreateTable_Inherits_IndentClause");
            }
            else
            {
                NL("CreateTable_Inherits_LineBreakBeforeOpenBrace", FormatActionPriority.Default);
                BeginIndent("CreateTable_Inherits_IndentList");
            }
        }

        protected void EndFormatInheritsClause()
        {
            EndIndent("CreateTable_Inherits_IndentList");
            EndIndent("CreateTable_Inherits_IndentClause");
        }

        /// <summary>
        /// Returns false and opens nothing while backtracking. Otherwise it adds spacing inside the
        /// braces, a line break and an indent, then begins a comma-separated stack whose result is
        /// returned.
        /// </summary>
        protected bool StartFormatParentTables()
        {
            if (backtracking != 0)
                return false;

            WS("CreateTable_Inherits_InsertSpacesWithinTablesListBraces");

            NL("CreateTable_Inherits_LineBreakBeforeParentTables", FormatActionPriority.Default);
            BeginIndent("CreateTable_Inherits_IndentParentTables");
            return BeginStack("CreateTable_Inherits_Stack", "CreateTable_Inherits_StackMode", syntaxSchema.CommaToken);
        }

        protected void EndFormatParentTables(bool preprocess, Action action)
        {
            // Mirrors the backtracking check in StartFormatParentTables, so both sides skip
            // together under the same backtracking level. Closing order is indent, inner spacing,
            // trailing line break, then the stack.
            if (backtracking != 0)
                return;

            EndIndent("CreateTable_Inherits_IndentParentTables");

            WS("CreateTable_Inherits_InsertSpacesWithinTablesListBraces");

            NL("CreateTable_Inherits_LineBreakAfterParentTables", FormatActionPriority.Default);

            EndStack(preprocess, action);
        }

        protected void StartFormatPartitionsClause(bool onStart)
        {
            if (onStart)
            {
                NL("CreateTable_Partition_LineBreakBeforeClause", FormatActionPriority.Default);
                BeginIndent("CreateTable_Partition_IndentClause");
            }
            else
            {
                NL("CreateTable_Partition_LineBreakBeforeOpenBrace", FormatActionPriority.Default);
                BeginIndent("CreateTable_Partition_IndentList");
            }
        }

        protected void EndFormatPartitionsClause()
        {
            EndIndent("CreateTable_Partition_IndentList");
            EndIndent("CreateTable_Partition_IndentClause");
        }

        /// <summary>
        /// Follows the StartFormatParentTables shape with the partition option names: nothing while
        /// backtracking, otherwise spacing, break, indent and a comma stack.
        /// </summary>
        protected bool StartFormatPartitions()
        {
            if (backtracking != 0)
                return false;

            WS("CreateTable_Partition_InsertSpacesWithinPartitionsListBraces");

            NL("CreateTable_Partition_LineBreakBeforePartitions", FormatActionPriority.Default);
            BeginIndent("CreateTable_Partition_IndentPartitions");
            return BeginStack("CreateTable_Partition_Stack", "CreateTable_Partition_StackMode", syntaxSchema.CommaToken);
        }

        /// <summary>
        /// Closes StartFormatPartitions in the same order used for parent tables.
        /// </summary>
        protected void EndFormatPartitions(bool preprocess, Action action)
        {
            if (backtracking != 0)
                return;

            EndIndent("CreateTable_Partition_IndentPartitions");

            WS("CreateTable_Partition_InsertSpacesWithinPartitionsListBraces");

            NL("CreateTable_Partition_LineBreakAfterPartitions", FormatActionPriority.Default);

            EndStack(preprocess, action);
        }

        protected void StartFormatAccessMethod(bool onStart)
        {
            if (onStart)
            {
                NL("CreateTable_AccessMethod_LineBreakBeforeClause", FormatActionPriority.Default);
                BeginIndent("CreateTable_AccessMethod_IndentClause");
            }
            else
            {
                NL("CreateTable_AccessMethod_LineBreakBeforeAccessMethod", FormatActionPriority.Default);
                BeginIndent("CreateTable_AccessMethod_IndentAccessMethod");
            }
        }

        protected void EndFormatAccessMethod()
        {
            EndIndent("CreateTable_AccessMethod_IndentAccessMethod");
            EndIndent("CreateTable_AccessMethod_IndentClause");
        }

        protected void StartFormatStorageParametersClause(bool onStart)
        {
            if (onStart)
            {
                NL("CreateTable_StorageParameters_LineBreakBeforeClause", FormatActionPriority.Default);
                BeginIndent("CreateTable_StorageParameters_IndentClause");
            }
            else
            {
                NL("CreateTable_StorageParameters_LineBreakBeforeOpenBrace", FormatActionPriority.Default);
                BeginIndent("CreateTable_StorageParameters_IndentParametersList");
            }
        }

        protected void EndFormatStorageParametersClause()
        {
            EndIndent("CreateTable_StorageParameters_IndentParametersList");
            EndIndent("CreateTable_StorageParameters_IndentClause");
        }

        /// <summary>
        /// Same gated spacing/break/indent/stack sequence as the other parenthesized lists, applied
        /// to storage parameters.
        /// </summary>
        protected bool StartFormatStorageParameters()
        {
            if (backtracking != 0)
                return false;

            WS("CreateTable_StorageParameters_InsertSpacesWithinParametersListBraces");

            NL("CreateTable_StorageParameters_LineBreakBeforeParameters", FormatActionPriority.Default);
            BeginIndent("CreateTable_StorageParameters_IndentParameters");
            return BeginStack("CreateTable_StorageParameters_Stack", "CreateTable_StorageParameters_StackMode", syntaxSchema.CommaToken);
        }

        /// <summary>
        /// Closes StartFormatStorageParameters; it skips under backtracking just as the start does.
        /// </summary>
        protected void EndFormatStorageParameters(bool preprocess, Action action)
        {
            if (backtracking != 0)
                return;

            EndIndent("CreateTable_StorageParameters_IndentParameters");

            WS("CreateTable_StorageParameters_InsertSpacesWithinParametersListBraces");

            NL("CreateTable_StorageParameters_LineBreakAfterParameters", FormatActionPriority.Default);

            EndStack(preprocess, action);
        }

        protected void StartFormatOnCommit(bool onStart)
        {
            if (onStart)
            {
                NL("CreateTable_OnCommit_LineBreakBeforeClause", FormatActionPriority.Default);
                BeginIndent("CreateTable_OnCommit_IndentClause");
            }
            else
            {
                NL("CreateTable_OnCommit_LineBreakBeforeCommitAction", FormatActionPriority.Default);
                BeginIndent("CreateTable_OnCommit_IndentCommitAction");
            }
        }

        protected void EndFormatOnCommit()
        {
            EndIndent("CreateTable_OnCommit_IndentCommitAction");
            EndIndent("CreateTable_OnCommit_IndentClause");
        }

        protected void StartFormatTablespace(bool onStart)
        {
            if (onStart)
            {
                NL("CreateTable_Tablespace_LineBreakBeforeClause", FormatActionPriority.Default);
                BeginIndent("CreateTable_Tablespace_IndentClause");
            }
            else
            {
                NL("CreateTable_Tablespace_LineBreakBeforeTablespace", FormatActionPriority.Default);
                BeginIndent("CreateTable_Tablespace_IndentTablespace");
            }
        }

        protected void EndFormatTablespace()
        {
            EndIndent("CreateTable_Tablespace_IndentTablespace");
            EndIndent("CreateTable_Tablespace_IndentClause");
        }

        protected void StartFormatViewOptionsClause(bool onStart)
        {
            if (onStart)
            {
                NL("View_ViewOptions_LineBreakBeforeClause", FormatActionPriority.Default);
                BeginIndent("View_ViewOptions_IndentClause");
            }
            else
            {
                NL("View_ViewOptions_LineBreakBeforeOpenBrace", FormatActionPriority.Default);
                BeginIndent("View_ViewOptions_IndentOptionsList");
            }
        }

        protected void EndFormatViewOptionsClause()
        {
            EndIndent("View_ViewOptions_IndentOptionsList");
            EndIndent("View_ViewOptions_IndentClause");
        }

        /// <summary>
        /// Same gated sequence for the view options list; the result of BeginStack is returned.
        /// </summary>
        protected bool StartFormatViewOptions()
        {
            if (backtracking != 0)
                return false;

            WS("View_ViewOptions_InsertSpacesWithinOptionsListBraces");

            NL("View_ViewOptions_LineBreakBeforeOptions", FormatActionPriority.Default);
            BeginIndent("View_ViewOptions_IndentOptions");
            return BeginStack("View_ViewOptions_Stack", "View_ViewOptions_StackMode", syntaxSchema.CommaToken);
        }

        /// <summary>
        /// Closes StartFormatViewOptions in reverse, with the stack ended last.
        /// </summary>
        protected void EndFormatViewOptions(bool preprocess, Action action)
        {
            if (backtracking != 0)
                return;

            EndIndent("View_ViewOptions_IndentOptions");

            WS("View_ViewOptions_InsertSpacesWithinOptionsListBraces");
            NL("View_ViewOptions_LineBreakAfterOptions", FormatActionPriority.Default);

            EndStack(preprocess, action);
        }

        /// <summary>
        /// Opens the RETURNS column list with spacing inside the braces, a break after the open
        /// brace, an indent and a comma stack; returns false while backtracking.
        /// </summary>
        protected bool StartFormatReturnsColumnList()
        {
            if (backtracking != 0)
                return false;

            WS("ProcedureFunction_Returns_InsertSpacesWithinColumnsListBraces");

            NL("ProcedureFunction_Returns_LineBreakAfterOpenBrace", FormatActionPriority.Default);
            BeginIndent("ProcedureFunction_Returns_IndentColumnList");
            return BeginStack("ProcedureFunction_Returns_StackColumnsList",
                "ProcedureFunction_Returns_StackColumnsListMode", syntaxSchema.CommaToken);
        }

        /// <summary>
        /// Closing mirrors the start, with the break placed before the closing brace.
        /// </summary>
        protected void EndFormatReturnsColumnList(bool preprocess, Action action)
        {
            if (backtracking != 0)
                return;

            EndIndent("ProcedureFunction_Returns_IndentColumnList");

            WS("ProcedureFunction_Returns_InsertSpacesWithinColumnsListBraces");

            NL("ProcedureFunction_Returns_LineBreakBeforeClosingBrace", FormatActionPriority.Default);

            EndStack(preprocess, action);
        }

        /// <summary>
        /// Has no gate; EndFormatReturnsTable closes the braces indent opened here.
        /// </summary>
        protected void StartFormatReturnsTable()
        {
            WS("ProcedureFunction_Returns_InsertSpaceBeforeColumnsList");
            NL("ProcedureFunction_Returns_LineBreakBeforeOpenBrace", FormatActionPriority.Default);
            BeginIndent("ProcedureFunction_Returns_IndentColumnListBraces");
        }

        protected void EndFormatReturnsTable()
        {
            EndIndent("ProcedureFunction_Returns_IndentColumnListBraces");
        }

        /// <summary>
        /// Picks the empty-line option for a code block from the upcoming tokens, requests it
        /// through EL, and returns the chosen name.
        /// </summary>
        protected string AddEmptyLineAroundCodeBlock()
        {
            var type = input.LA(1);

            // When the first token is type 89, the decision is based on the fourth token instead;
            // e.g. LA(1)=89 and LA(4)=368 selects the nested-block option.
            if (type == 89)
                type = input.LA(4);

            // Types 368 and 200 count as nested blocks; every other type, including anything
            // unrecognized, falls through to the loop option.
            string name = type == 368 || type == 200 ? "Code_PlPgSql_AddEmptyLinesAroundNestedBlock" : "Code_PlPgSql_Loop_AddEmptyLinesAround";
            EL(name);
            return name;
        }

        /// <summary>
        /// Opens the condition indent before wrapping begins. The nested-operations option name is
        /// passed twice, in the second and fifth positions, and BeginWrapping's result is returned.
        /// </summary>
        protected bool StartIfCondition()
        {
            BeginIndent("Code_PlPgSql_If_IndentCondition");
            return BeginWrapping(new WrappingOptions("Code_PlPgSql_If_WrapConditionMode", "Code_PlPgSql_If_IndentWrapConditionNestedOperations",
                "Code_PlPgSql_If_WrapAfterOperatorMode", "Code_PlPgSql_If_WrapBeforeOperatorMode",
                "Code_PlPgSql_If_IndentWrapConditionNestedOperations"));
        }

        protected void EndIfCondition(bool preprocess, Action action)
        {
            EndIndent("Code_PlPgSql_If_IndentCondition");
            // The indent is closed before the format action is ended, the reverse of the order in
            // which StartIfCondition opened them.
            EndFormatAction(327718u, preprocess, action);
        }

        /// <summary>
        /// The format point is opened before the line break and indent, and EndFormatBranchCode
        /// closes the indent before the point, keeping them nested.
        /// </summary>
        protected void StartFormatBranchCode()
        {
            StartFormatPoint(32);
            NL("Code_PlPgSql_If_LineBreakAfterThen", FormatActionPriority.Default);
            BeginIndent("Code_PlPgSql_If_IndentThenBlock");
        }

        protected void EndFormatBranchCode()
        {
            EndIndent("Code_PlPgSql_If_IndentThenBlock");
            EndFormatPoint();
        }

        /// <summary>
        /// Format point 14 is opened first, then the handlers go on their own line at High priority
        /// and are indented; EndFormatHandlers unwinds in reverse.
        /// </summary>
        protected void StartFormatHandlers()
        {
            StartFormatPoint(14);
            PlaceOnSeparateLine();
            BeginIndent("Code_PlPgSql_Exception_IndentException");
        }

        protected void EndFormatHandlers()
        {
            EndIndent("Code_PlPgSql_Exception_IndentException");
            EndFormatPoint();
        }

        /// <summary>
        /// Wrapping uses a single option name, and EndFormatExceptionList ends wrapping by that
        /// same name after closing the indent.
        /// </summary>
        protected bool StartFormatExceptionList()
        {
            NL("Code_PlPgSql_Exception_LineBreakAfterWhen", FormatActionPriority.Default);
            BeginIndent("Code_PlPgSql_Exception_IndentExceptions");

            return BeginWrapping(new WrappingOptions("Code_PlPgSql_Exception_WrapExceptions"));
        }

        protected void EndFormatExceptionList(bool preprocess, Action action)
        {
            EndIndent("Code_PlPgSql_Exception_IndentExceptions");
            EndWrapping("Code_PlPgSql_Exception_WrapExceptions", preprocess, action);
        }

        protected void StartFormatLoopExpression()
        {
            NL("Code_PlPgSql_Loop_LineBreakAfterLoops", FormatActionPriority.Default);
            BeginIndent("Code_PlPgSql_Loop_IndentExpression");
        }

        /// <summary>
        /// The indent is closed before the break in front of the closing keyword is requested, so
        /// that break is not placed inside the expression indent.
        /// </summary>
        protected void EndFormatLoopExpression()
        {
            EndIndent("Code_PlPgSql_Loop_IndentExpression");
            NL("Code_PlPgSql_Loop_LineBreakBeforeLoop", FormatActionPriority.Default);
        }

        /// <summary>
        /// Breaks after the keyword, indents the subquery, and tries to keep it on one line
        /// according to four alternative single-line options; returns BeginSingleLine's result.
        /// </summary>
        protected bool StartFormatLoopQuery()
        {
            NL("Code_PlPgSql_Loop_Subquery_LineBreakAfterIn", FormatActionPriority.Default);
            BeginIndent("Code_PlPgSql_Loop_Subquery_IndentSubquery");

            var singleLineOptions = new SingleLineOptions(
                "Code_PlPgSql_Loop_Subquery_SingleLine_AnyQuery",
                "Code_PlPgSql_Loop_Subquery_SingleLine_WhenRightMarginIsNotExceeded",
                "Code_PlPgSql_Loop_Subquery_SingleLine_WhenQueryIsShorterThanXCharacters",
                "Code_PlPgSql_Loop_Subquery_SingleLine_WhenQueryContainsLessThanXWords");

            return BeginSingleLine(singleLineOptions);
        }

        /// <summary>
        /// Closes the indent before ending the single-line region, reversing StartFormatLoopQuery.
        /// </summary>
        protected void EndFormatLoopQuery(bool preprocess, Action ruleAction)
        {
            EndIndent("Code_PlPgSql_Loop_Subquery_IndentSubquery");
            EndSingleLine(preprocess, ruleAction);
        }

        /// <summary>
        /// Emits nothing when CanFormat is false.
        /// </summary>
        protected void FormatAfterValuesKeyword()
        {
            if (CanFormat)
            {
                WS("Values_InsertSpaceAfterValuesKeyword");
                NL("Values_LineBreakAfterValues", FormatActionPriority.Default);
            }
        }

        protected void StartFormatValuesRow()
        {
            BeginIndent("Values_IndentValuesExpressionsListBraces");
        }

        protected void EndFormatValuesRow()
        {
            EndIndent("Values_IndentValuesExpressionsListBraces");
        }

        /// <summary>
        /// Returns false and opens nothing when CanFormat is false. Otherwise it opens a break,
        /// inner spacing, an indent and a comma stack, returning BeginStack's result.
        /// </summary>
        protected bool StartFormatValuesColumns()
        {
            if (CanFormat)
            {
                NL("Values_LineBreakAfterOpenBrace", FormatActionPriority.Default);
                WS("Values_InsertSpacesWithinValuesExpressionsListBraces");
                BeginIndent("Values_IndentValuesExpressionsList");
                return BeginStack("Values_StackValuesExpressionsList", "Values_StackValuesExpressionsListMode", syntaxSchema.CommaToken);
            }

            return false;
        }

        /// <summary>
        /// Guarded by the same CanFormat check as StartFormatValuesColumns, so both sides skip
        /// together.
        /// </summary>
        protected void EndFormatValuesColumns(bool preprocess, Action action)
        {
            if (CanFormat)
            {
                EndIndent("Values_IndentValuesExpressionsList");
                WS("Values_InsertSpacesWithinValuesExpressionsListBraces");
                NL("Values_LineBreakBeforeClosingBrace", FormatActionPriority.Default);
                EndStack(preprocess, action);
            }
        }

        /// <summary>
        /// The &amp;&amp; short-circuits, so BeginStack is not called at all when CanFormat is
        /// false.
        /// </summary>
        protected bool StartFormatValuesRows()
        {
            return CanFormat && BeginStack("Values_StackValuesExpressionsRowsList",
                "Values_StackValuesExpressionsRowsListMode", syntaxSchema.CommaToken);
        }

        protected void EndFormatValuesRows(bool preprocess, Action action)
        {
            EndStack(preprocess, action);
        }

        /// <summary>
        /// Returns (singleLine, query). Both are false when formatting is off, and singleLine is
        /// also false on the VALUES-clause branch.
        /// </summary>
        protected (bool, bool) StartFormatInsertValues()
        {
            if (!CanFormat)
                return (false, false);

            var nextToken = tokenStream.LA(1);
            // Any next token other than types 370 and 1379 is treated as a subquery.
            var query = nextToken != 370 && nextToken != 1379;
            var singleLine = false;
            if (query)
            {
                NL("Insert_Subquery_LineBreakBeforeSubquery", FormatActionPriority.Default);
                BeginIndent("Insert_Subquery_IndentSubquery");
                singleLine = BeginSingleLine(GetSingleLineOptions(SingleLineOptionsOwner.Subquery));
            }
            else
                StartFormatValuesClause();

            return (singleLine, query);
        }

        /// <summary>
        /// subquery must be the second item returned by StartFormatInsertValues, so that the branch
        /// it opened is the one closed here.
        /// </summary>
        protected void EndFormatInsertValues(bool preprocess, bool subquery, Action action)
        {
            if (!CanFormat)
                return;

            if (subquery)
            {
                EndIndent("Insert_Subquery_IndentSubquery");
                EndSingleLine(preprocess, action);
            }
            else
                EndFormatValuesClause();
        }

        /// <summary>
        /// Opens the stack only if the base method succeeded. Its separator is token type 887
        /// rather than syntaxSchema.CommaToken.
        /// </summary>
        protected override bool StartFormatEventList()
        {
            if (!base.StartFormatEventList())
                return false;

            return BeginStack("Trigger_Events_StackEventsList",
                 "Trigger_Events_StackEventsListMode", 887);
        }

        /// <summary>
        /// Skips everything while backtracking; otherwise the base end runs first and then the
        /// stack is ended, both with the same preprocess flag and action.
        /// </summary>
        protected override void EndFormatEventList(bool preprocess, Action action)
        {
            if (backtracking != 0)
                return;

            base.EndFormatEventList(preprocess, action);
            EndStack(preprocess, action);
        }

        /// <summary>
        /// isAfterFrom chooses between breaking after FROM with the referenced-table indent and
        /// breaking before FROM with the keyword indent. EndFormatTriggerFromClause closes both
        /// indent names.
        /// </summary>
        protected void StartFormatTriggerFromClause(bool isAfterFrom)
        {
            if (!CanFormat)
                return;

            NL(isAfterFrom ? "Trigger_From_LineBreakAfter" : "Trigger_From_LineBreakBefore", FormatActionPriority.Default);
            BeginIndent(isAfterFrom ? "Trigger_From_IndentReferencedTable" : "Trigger_From_IndentFromKeyword");
        }

        protected void EndFormatTriggerFromClause()
        {
            EndIndent("Trigger_From_IndentReferencedTable");
            EndIndent("Trigger_From_IndentFromKeyword");
        }

        protected void StartFormatDeferrableClause()
        {
            NL("Trigger_Deferrable_LineBreakBefore", FormatActionPriority.Default);
            BeginIndent("Trigger_Deferrable_Indent");
        }

        protected void StartFormatTriggerReferencing()
        {
            NL("Trigger_Referencing_LineBreakBefore", FormatActionPriority.Default);
            BeginIndent("Trigger_Referencing_IndentClause");
        }

        protected void EndFormatTriggerReferencing()
        {
            EndIndent("Trigger_Referencing_IndentClause");
        }

        /// <summary>
        /// Returns false and opens nothing while backtracking. The stack is begun with 0 as its
        /// separator argument.
        /// </summary>
        protected bool StartFormatTriggerTransitions()
        {
            if (backtracking != 0)
                return false;

            NL("Trigger_Referencing_LineBreakAfterReferencing", FormatActionPriority.Default);
            BeginIndent("Trigger_Referencing_IndentTransitions");
            return BeginStack("Trigger_Referencing_StackTransitions", "Trigger_Referencing_StackTransitionsMode", 0);
        }

        protected void EndFormatTriggerTransitions(bool preprocess, Action action)
        {
            EndIndent("Trigger_Referencing_IndentTransitions");
            EndStack(preprocess, action);
        }

        /// <summary>
        /// Only the condition branch can start wrapping: when condition is false the &amp;&amp;
        /// short-circuits, BeginWrapping is skipped and false is returned after the keyword indent
        /// is opened.
        /// </summary>
        protected bool StartFormatTriggerWhen(bool condition)
        {
            if (!CanFormat)
                return false;

            if (condition)
            {
                NL("Trigger_When_LineBreakAfterWhen", FormatActionPriority.Default);
                BeginIndent("Trigger_When_IndentWhenCondition");
            }
            else
            {
                NL("Trigger_When_LineBreakBeforeWhen", FormatActionPriority.Default);
                BeginIndent("Trigger_When_IndentWhenKeyword");
            }

            var options = new WrappingOptions(
                "Trigger_When_WrapConditionMode",
                "Trigger_When_IndentWrapConditionNestedOperations",
                "Trigger_When_WrapAfterOperatorMode",
                "Trigger_When_WrapBeforeOperatorMode",
                "Trigger_When_IndentWrapConditionNestedOperations");

            return condition && BeginWrapping(options);
        }

        /// <summary>
        /// Rebuilds the wrapping options with the same five names used in StartFormatTriggerWhen,
        /// so EndWrapping matches the region that was opened.
        /// </summary>
        protected void EndFormatTriggerWhen(bool preprocess, Action action)
        {
            if (CanFormat)
            {
                EndIndent("Trigger_When_IndentWhenCondition");

                var options = new WrappingOptions(
                    "Trigger_When_WrapConditionMode",
                    "Trigger_When_IndentWrapConditionNestedOperations",
                    "Trigger_When_WrapAfterOperatorMode",
                    "Trigger_When_WrapBeforeOperatorMode",
                    "Trigger_When_IndentWrapConditionNestedOperations");

                EndWrapping(options, preprocess, action);
            }
        }

        /// <summary>
        /// isBeforeRoutine chooses the break after EXECUTE with the routine indent, or the break
        /// before the clause with the clause indent; EndFormatTriggerRoutine closes both names.
        /// </summary>
        protected void StartFormatTriggerRoutine(bool isBeforeRoutine)
        {
            if (!CanFormat)
                return;

            NL(isBeforeRoutine ? "Trigger_Execute_LineBreakAfter" : "Trigger_Execute_LineBreakBefore", FormatActionPriority.Default);
            BeginIndent(isBeforeRoutine ? "Trigger_Execute_IndentRoutine" : "Trigger_Execute_IndentClause");
        }

        protected void EndFormatTriggerRoutine()
        {
            EndIndent("Trigger_Execute_IndentRoutine");
            EndIndent("Trigger_Execute_IndentClause");
        }

        /// <summary>
        /// beforeTable chooses the break after ON with the table indent, or the break before ON
        /// with the keyword indent.
        /// </summary>
        protected void StartFormatIndexTable(bool beforeTable)
        {
            if (beforeTable)
            {
                NL("CreateIndex_OnClause_LineBreakAfterOn", FormatActionPriority.Default);
                BeginIndent("CreateIndex_OnClause_IndentTable");
            }
            else
            {
                NL("CreateIndex_OnClause_LineBreakBeforeOn", FormatActionPriority.Default);
                BeginIndent("CreateIndex_OnClause_IndentOnKeyword");
            }
        }

        protected void EndFormatIndexTable()
        {
            EndIndent("CreateIndex_OnClause_IndentTable");
            EndIndent("CreateIndex_OnClause_IndentOnKeyword");
        }

        /// <summary>
        /// beforeMethod chooses between the same two placements for USING and the index method.
        /// </summary>
        protected void StartFormatIndexMethod(bool beforeMethod)
        {
            if (beforeMethod)
            {
                NL("CreateIndex_OnClause_LineBreakAfterUsing", FormatActionPriority.Default);
                BeginIndent("CreateIndex_OnClause_IndentIndexMethod");
            }
            else
            {
                NL("CreateIndex_OnClause_LineBreakBeforeUsing", FormatActionPriority.Default);
                BeginIndent("CreateIndex_OnClause_IndentUsingKeyword");
            }
        }

        protected void EndFormatIndexMethod()
        {
            EndIndent("CreateIndex_OnClause_IndentIndexMethod");
            EndIndent("CreateIndex_OnClause_IndentUsingKeyword");
        }

        protected void StartFormatIndexColumnList()
        {
            NL("CreateIndex_OnClause_LineBreakBeforeColumnList", FormatActionPriority.Default);
            BeginIndent("CreateIndex_OnClause_IndentColumnList");
        }

        protected void EndFormatIndexColumnList()
        {
            EndIndent("CreateIndex_OnClause_IndentColumnList");
        }

        /// <summary>
        /// Has no backtracking or CanFormat check; it adds spacing inside the braces, a break, an
        /// indent and a comma stack, returning BeginStack's result.
        /// </summary>
        protected bool StartFormatIndexColumns()
        {
            WS("CreateIndex_OnClause_InsertSpacesWithinListBraces");

            NL("CreateIndex_OnClause_LineBreakBeforeColumns", FormatActionPriority.Default);
            BeginIndent("CreateIndex_OnClause_IndentColumns");
            return BeginStack("CreateIndex_OnClause_StackColumnsList", "CreateIndex_OnClause_StackColumnsListMode",
                syntaxSchema.CommaToken);
        }

        /// <summary>
        /// Here the trailing break is requested before the columns indent is closed, and the stack
        /// is ended last.
        /// </summary>
        protected void EndFormatIndexColumns(bool preprocess, Action action)
        {
            WS("CreateIndex_OnClause_InsertSpacesWithinListBraces");

            NL("CreateIndex_OnClause_LineBreakAfterColumns", FormatActionPriority.Default);
            EndIndent("CreateIndex_OnClause_IndentColumns");

            EndStack(preprocess, action);
        }

        /// <summary>
        /// beforeInclude chooses between the clause-level break and indent and the open-brace break
        /// with the list indent; EndFormatIncludeClause closes both names.
        /// </summary>
        protected void StartFormatIncludeClause(bool beforeInclude)
        {
            if (beforeInclude)
            {
                NL("CreateIndex_IncludeColumns_LineBreakBeforeClause", FormatActionPriority.Default);
                BeginIndent("CreateIndex_IncludeColumns_IndentClause");
            }
            else
            {
                NL("CreateIndex_IncludeColumns_LineBreakBeforeOpenBrace", FormatActionPriority.Default);
                BeginIndent("CreateIndex_IncludeColumns_IndentList");
            }
        }

        protected void EndFormatIncludeClause()
        {
            EndIndent("CreateIndex_IncludeColumns_IndentList");
            EndIndent("CreateIndex_IncludeColumns_IndentClause");
        }

        /// <summary>
        /// Same ungated spacing/break/indent/stack sequence as StartFormatIndexColumns, using the
        /// include-columns option names.
        /// </summary>
        protected bool StartFormatIncludedColumns()
        {
            WS("CreateIndex_IncludeColumns_InsertSpacesWithinListBraces");

            NL("CreateIndex_IncludeColumns_LineBreakBeforeColumns", FormatActionPriority.Default);
            BeginIndent("CreateIndex_IncludeColumns_IndentColumns");
            return BeginStack("CreateIndex_IncludeColumns_Stack", "CreateIndex_IncludeColumns_StackMode",
                syntaxSchema.CommaToken);
        }

        /// <summary>
        /// Closes StartFormatIncludedColumns in the order used for index columns: spacing, trailing
        /// break, indent, then the stack.
        /// </summary>
        protected void EndFormatIncludedColumns(bool preprocess, Action action)
        {
            WS("CreateIndex_IncludeColumns_InsertSpacesWithinListBraces");

            NL("CreateIndex_IncludeColumns_LineBreakAfterColumns", FormatActionPriority.Default);
            EndIndent("CreateIndex_IncludeColumns_IndentColumns");

            EndStack(preprocess, action);
        }
    }
}
