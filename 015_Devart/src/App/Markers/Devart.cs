/*
 * Compares two SQL texts token by token, describes the PostgreSQL syntax by fixed token numbers,
 * and registers a formatting profile page. Compare builds CompareOptions from the given settings
 * or from defaults. It then resolves a token provider from the stored container, tokenizes both
 * texts and drops ignored token types. The two filtered lists must match in length and then pair
 * by pair. PgSqlSyntaxSchema loads its token tables from PgSqlTokens and its schema from an
 * embedded XML resource, and PgSqlFormattingOptionPage hands its base a container looked up by the
 * PostgreSQL provider id.
 */
namespace App.Markers {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Devart.DbForge;
    using Devart.DbForge.LanguageService;
    using Devart.DbForge.LanguageService.Lexer;
    using Devart.Shell;
    internal class SourceComparer : ISourceHelper {
        private Devart.Shell.IIocContainer container;
        /// <summary>
        /// The container is kept so that Compare can resolve a token provider on every call.
        /// </summary>
        public SourceComparer(Devart.Shell.IIocContainer container) {
            this.container = container;
        }
        /// <summary>
        /// Passing null settings makes Compare use the defaults, so case, type 11 and type 13
        /// tokens are all ignored.
        /// </summary>
        public bool AreEquivalent(string source, string target) {
            return Compare(source, target, null);
        }
        public bool Compare(string source, string target, Devart.DbForge.ICompareSettings settings) {
            CompareOptions options = new CompareOptions();
            // Supplied options start from the bool field default of false, so any option the
            // settings don't support is treated as not ignored, unlike the defaults, which set all
            // three to true.
            if (settings == null || (settings.Options == null)) {
                options.ApplyDefaults();
            }
            else {
                if (settings.Options.IsOptionSupported("IgnoreCase")) {
                    options.IgnoreCase = (bool)settings.Options.GetValue("IgnoreCase");
                }

                if (settings.Options.IsOptionSupported("IgnoreComments")) {
                    options.IgnoreComments = (bool)settings.Options.GetValue("IgnoreComments");
                }

                if (settings.Options.IsOptionSupported("IgnoreWhiteSpace")) {
                    options.IgnoreWhiteSpace = (bool)settings.Options.GetValue("IgnoreWhiteSpace");
                }
            }

            // This is set after both branches so that defaults and custom settings alike choose
            // between Ordinal and OrdinalIgnoreCase.
            options.Comparison = options.IgnoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal;
            // The provider is resolved on every call rather than cached.
            ITokenSourceProvider tokenProvider = container.Resolve<ITokenSourceProvider>();
            IList<SqlToken> sourceTokens = GetFilteredTokens(tokenProvider, source, options);
            IList<SqlToken> targetTokens = GetFilteredTokens(tokenProvider, target, options);
            // A count mismatch ends the comparison before any pairwise check; otherwise the loop
            // stops at the first pair that differs.
            bool result = sourceTokens.Count == targetTokens.Count;
            if (result) {
                for (int index = 0; index < sourceTokens.Count; index++) {
                    if (!TokensMatch(sourceTokens[index], targetTokens[index], options)) {
                        result = false;
                        break;
                    }
                }
            }

            return result;
        }

        public string SimplifyExpression(string expression, bool first, bool second) {
            return expression;
        }

        private bool IsIgnored(int tokenType, CompareOptions options) {
            // With IgnoreComments set, tokens of type 11 are dropped, and with IgnoreWhiteSpace
            // set, tokens of type 13 are dropped; other types are always kept.
            return ((options.IgnoreComments) && (tokenType == 11)) || ((options.IgnoreWhiteSpace) && (tokenType == 13));
        }

        private static bool TokensMatch(SqlToken first, SqlToken second, CompareOptions options) {
            // Mixed pairs drawn from type 15, type 18 and string types compare by text with double
            // quotes removed, so texts "\"ab\"" and "ab" of types 15 and 18 match. Pairs of the
            // same type skip this branch.
            if (((first.Type == 15) && (second.Type == 18)) || ((first.Type == 18) && (second.Type == 15)) || ((first.Type == 15) && TokenInfo.IsString(second.Type)) || (TokenInfo.IsString(first.Type) && (second.Type == 15)) || ((first.Type == 18) && TokenInfo.IsString(second.Type)) || TokenInfo.IsString(first.Type) && (second.Type == 18)) {
                string firstText = first.Text.Replace("\"", string.Empty);
                string secondText = second.Text.Replace("\"", string.Empty);
                return string.Equals(firstText, secondText, options.Comparison);
            }

            // Any other type mismatch fails, even when the texts are equal.
            if (first.Type != second.Type) {
                return false;
            }

            return string.Equals(first.Text, second.Text, options.Comparison);
        }

        private IList<SqlToken> GetFilteredTokens(ITokenSourceProvider provider, string text, CompareOptions options) {
            // ToList gives the indexable list that Compare walks by position, and Cast throws
            // InvalidCastException if the provider yields a token that is not a SqlToken.
            return provider.GetTokens(text, false).AsEnumerable().Where(token => !IsIgnored(token.Type, options)).Cast<SqlToken>().ToList();
        }

        public IEnumerable<PropertyOffset> GetSourceOffsets(DbObjectType objectType, string source) {
            throw new NotSupportedException();
        }

        public int[] GetSourceOffsets(string source, string target) {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Holds per-call settings for one Compare run. Comparison is filled in by Compare after
        /// the flags are known.
        /// </summary>
        private class CompareOptions {
            public bool IgnoreComments;
            public bool IgnoreWhiteSpace;
            public bool IgnoreCase;
            public bool IsCustomized;
            public StringComparison Comparison;
            public void ApplyDefaults() {
                IgnoreComments = true;
                IgnoreWhiteSpace = true;
                IgnoreCase = true;
                IsCustomized = false;
            }
        }
    }
}
namespace Devart.DbForge.LanguageService.PgSql {
    using System;
    using System.Collections.Generic;
    using System.IO;
    /// <summary>
    /// The constructor copies the shared token and category tables from PgSqlTokens into the base
    /// fields, and the overrides below map syntax roles to fixed token numbers.
    /// </summary>
    public class PgSqlSyntaxSchema : SqlSyntaxSchema {
        public PgSqlSyntaxSchema() {
            tokens = PgSqlTokens.Tokens;
            categories = PgSqlTokens.Categories;
        }

        public override bool AnsiQuotesSupported {
            get {
                return false;
            }
        }

        public override string[] AntlrTokenNames {
            get {
                return PgSqlTokens.TokenNames;
            }
        }

        public override int AsToken {
            get {
                return 166;
            }
        }

        /// <summary>
        /// This is the same number that IsCompoundStatement accepts.
        /// </summary>
        public override int BeginToken {
            get {
                return 200;
            }
        }

        public override int CaseToken {
            get {
                return 239;
            }
        }

        public override int CommaToken {
            get {
                return 77;
            }
        }

        public override int DotToken {
            get {
                return 81;
            }
        }

        public override int EndToken {
            get {
                return 428;
            }
        }

        public override int FromToken {
            get {
                return 517;
            }
        }

        public override int LeftParenthesisToken {
            get {
                return 73;
            }
        }

        public override int RightParenthesisToken {
            get {
                return 74;
            }
        }

        public override int UsingToken {
            get {
                return 1373;
            }
        }

        /// <summary>
        /// Both tokens that allow grouping are also in the DML set below.
        /// </summary>
        public override bool CanGroupNodes(int startToken) {
            return (((startToken == 605) || (startToken == 1363)));
        }

        public override bool IsAlterStatement(int token) {
            return token == 137;
        }

        public override bool IsCompoundStatement(int token) {
            return token == 200;
        }

        public override bool IsCreateStatement(int token) {
            return token == 313;
        }

        /// <summary>
        /// The DDL set contains the alter and create tokens plus 407.
        /// </summary>
        public override bool IsDdlStatement(int token) {
            switch (token) {
                case 137:
                case 313:
                case 407:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// The DML set contains both tokens accepted by IsSelectStatement, plus 376, 605 and 1363.
        /// </summary>
        public override bool IsDmlStatement(int token) {
            switch (token) {
                case 376:
                case 605:
                case 1155:
                case 1363:
                case 1403:
                    return true;
                default:
                    return false;
            }
        }

        public override bool IsSelectStatement(int token) {
            return (((token == 1155) || (token == 1403)));
        }

        /// <summary>
        /// GetManifestResourceStream returns null if no resource has this exact name.
        /// </summary>
        protected override Stream GetSchemaStream() {
            return GetType().Assembly.GetManifestResourceStream("Devart.DbForge.LanguageService.PgSql.PgSqlSchema.xml");
        }
    }
}
namespace App.Markers {
    using Devart.DbForge;
    using Devart.Shell;
    [TextEditorOptionPageCategory]
    [OptionPage(Id = "PageFormattingProfile", Order = 30, Category = "Formatting", Name = "Profiles", Resource = typeof(GlossaryRes), Feature = "FormattingPageStandalone")]
    [FormattingOptionPageCategory]
    sealed class PgSqlFormattingOptionPage : FormattingProfileOptionPage {
        /// <summary>
        /// The base page receives the container registered under the PostgreSQL provider id, not a
        /// general one.
        /// </summary>
        public PgSqlFormattingOptionPage() : base(Devart.Shell.ServiceManager.GetContainer(Devart.DbForge.Constants.PgSqlProviderId)) {
        }
    }
}
