using System;
using System.Collections.Generic;
using System.Linq;
using Devart.DbForge;
using Devart.DbForge.LanguageService;
using Devart.DbForge.LanguageService.Lexer;
using Devart.DbForge.LanguageService.PgSql;
using Devart.Shell;
using Xunit;

namespace Tests015
{
    public class LanguageServiceTests
    {
        private static IIocContainer PgContainer()
        {
            // As the host does at start: the parts' registrations, then the provider's container.
            ServiceManager.Reset();
            ServiceManager.RegisterParts(new[] { typeof(PgSqlSyntaxSchema).Assembly });
            return ServiceManager.GetContainer(Constants.PgSqlProviderId);
        }

        private static string Dump(ISqlTokenSource tokens)
        {
            return string.Join("|", tokens.Select(t => t.Type + ":" + t.Text));
        }

        [Fact]
        public void TokenSourceSplitsPostgreSqlText()
        {
            var provider = PgContainer().Resolve<ITokenSourceProvider>();
            string text = "Create \"My Tab\" x_1 ( 'it''s' E'a\\'b' $f$ do; $f$ --c\n/* a /* b */ c */1.5e3>=$1::int);";
            Assert.Equal("313:Create|13: |18:\"My Tab\"|13: |15:x_1|13: |73:(|13: |17:'it''s'|13: |17:E'a\\'b'|13: |19:$f$ do; $f$|13: |11:--c|13:\n" +
                "|11:/* a /* b */ c */|6:1.5e3|98:>=|27:$1|85:::|609:int|74:)|25:;", Dump(provider.GetTokens(text, false)));

            // 017 reads the first words, 008 the list items: no white space or comments then.
            ISqlTokenSource words = provider.GetTokens(" -- plan\n create  materialized view v", true);
            Assert.True(words.NextToken());
            Assert.Equal("create", words.CurrentToken.Text);
            Assert.True(words.NextToken());
            Assert.Equal("MATERIALIZED", words.CurrentToken.Text.ToUpper());

            // Unclosed strings and comments run to the end of the text.
            Assert.Equal("15:x|13: |17:'a; b", Dump(provider.GetTokens("x 'a; b", false)));
            Assert.Equal("15:x|13: |11:/* a /* b */", Dump(provider.GetTokens("x /* a /* b */", false)));
        }

        [Fact]
        public void SyntaxSchemaAnswersTokenRoles()
        {
            var schema = PgContainer().Resolve<ISyntaxSchema>();
            Assert.Equal(77, schema.GetTokenNumber(",", 0));
            Assert.Equal(-1, schema.GetTokenNumber("no_such_word", 0));
            var elements = (ISyntaxElements)schema;
            Assert.Equal(schema.GetTokenNumber("BEGIN", 0), elements.BeginToken);
            Assert.Equal(schema.GetTokenNumber("end", 0), elements.EndToken);
            var pg = (PgSqlSyntaxSchema)schema;
            Assert.True(pg.IsSelectStatement(schema.GetTokenNumber("select", 0)));
            Assert.True(pg.IsDdlStatement(schema.GetTokenNumber("drop", 0)));
            Assert.True(pg.CanGroupNodes(schema.GetTokenNumber("insert", 0)));
            Assert.Equal("TildeEqual", pg.AntlrTokenNames[schema.GetTokenNumber("~=", 0)]);
        }

        private class Options : Dictionary<string, object>, IOptionGroup
        {
            public bool IsOptionSupported(string name) => ContainsKey(name);
            public object GetValue(string name) => this[name];
            public T GetValue<T>(string name) => (T)this[name];
            public void SetValue(string name, object value) => this[name] = value;
            public void SetDefaults() => Clear();
        }

        private class Settings : ICompareSettings
        {
            public IOptionGroup Options { get; set; }
        }

        [Fact]
        public void SourceComparerIgnoresWhatItsOptionsSay()
        {
            var comparer = PgContainer().Resolve<ISourceHelper>();
            string source = "select a, \"b\" from t -- all\n where c = 'x';";
            string target = "SELECT a,b\n\tFROM t WHERE /* c */ c='x';";
            Assert.True(comparer.AreEquivalent(source, target));
            Assert.False(comparer.AreEquivalent(source, target.Replace("'x'", "'y'")));

            var options = new Options { ["IgnoreCase"] = true, ["IgnoreComments"] = true, ["IgnoreWhiteSpace"] = true };
            var settings = new Settings { Options = options };
            Assert.True(comparer.Compare(source, target, settings));
            options["IgnoreCase"] = false;
            Assert.False(comparer.Compare(source, target, settings));
            options["IgnoreCase"] = true;
            options["IgnoreComments"] = false;
            Assert.False(comparer.Compare(source, target, settings));
            options["IgnoreComments"] = true;
            options["IgnoreWhiteSpace"] = false;
            Assert.False(comparer.Compare("select a", "select  a", settings));
            // Options the settings do not support are not ignored.
            Assert.False(comparer.Compare("select a", "SELECT a", new Settings { Options = new Options() }));
        }

        [Fact]
        public void FormatterFormatsDdl()
        {
            var formatter = PgContainer().Resolve<ICodeFormatter>();
            string ddl = "drop table if exists public.t;\ncreate table if not exists public.t(id integer not null ,\n      name varchar(10) default 'a  b',constraint pk primary key (id))\nwith (fillfactor = 70)\n    tablespace pg_default;\n\n\n\ncomment on table public.t is 'x';";
            Assert.Equal(
                "drop table if exists public.t;\r\n" +
                "create table if not exists public.t (\r\n" +
                "  id integer not null,\r\n" +
                "  name varchar(10) default 'a  b',\r\n" +
                "  constraint pk primary key (id)\r\n" +
                ")\r\n" +
                "with (fillfactor = 70)\r\n" +
                "tablespace pg_default;\r\n" +
                "\r\n" +
                "comment on table public.t is 'x';",
                formatter.FormatText(ddl).Replace(Environment.NewLine, "\r\n"));

            var upper = new PgSqlCodeFormatter(new PgSqlFormatProfile { TextCase_Keywords = TextCase.Upper });
            Assert.Equal("SELECT a.\"b\" FROM t", upper.FormatText("select a.\"b\" from t"));
            // A line comment keeps its line end; a dollar-quoted body stays as written.
            Assert.Equal("SELECT 1 -- one\nFROM f($b$ x  \n y $b$)", upper.FormatText("select  1 -- one\n   from f( $b$ x  \n y $b$ )").Replace(Environment.NewLine, "\n"));
        }
    }
}
