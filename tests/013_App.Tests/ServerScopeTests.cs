using System.Linq;
using Devart.DbForge;
using Devart.DbForge.DeclarationRepository;
using Devart.Shell;
using Xunit;

namespace TestsCompletion
{
    public class ServerScopeTests
    {
        private static ICompositeDeclaration Member(ICompositeDeclaration owner, string name) => (ICompositeDeclaration)owner.Members.First(d => d.Name == name);

        [Fact]
        public void ServerScopeReadsTheCatalog()
        {
            using (var host = new PgHost())
            {
                string db = host.CreateDatabase("CREATE SCHEMA s2", "CREATE TABLE public.t1 (id int PRIMARY KEY, dropme int, name varchar(20), code int, UNIQUE (code, name))",
                    "ALTER TABLE public.t1 DROP COLUMN dropme", "CREATE TABLE s2.t2 (id int CONSTRAINT pk2 PRIMARY KEY, t1_id int CONSTRAINT fk_t1 REFERENCES public.t1 (id), tags text[])",
                    "CREATE VIEW v1 AS SELECT id FROM t1", "CREATE MATERIALIZED VIEW mv1 AS SELECT id FROM t1", "CREATE SEQUENCE seq1", "CREATE TYPE addr AS (street text, no int)",
                    "CREATE DOMAIN posint AS int CHECK (VALUE > 0)", "CREATE FUNCTION f1(a int) RETURNS int AS 'select a' LANGUAGE sql",
                    "CREATE FUNCTION f1(a text) RETURNS text AS 'select a' LANGUAGE sql", "CREATE PROCEDURE p1(x int) LANGUAGE sql AS 'select 1'",
                    "CREATE FUNCTION trg() RETURNS trigger AS 'begin return new; end' LANGUAGE plpgsql");
                var factory = host.Container.Resolve<IScopeProviderFactory>();
                IDataConnectionSupport connection = host.Connect(db);
                var settings = new ScopeSettings(new Location(LocationType.Server, "test", Constants.PgSqlProviderId)) { ConnectionSupport = connection };
                ScopeProvider scope = factory.CreateServerScope(settings);
                scope.Load();

                var database = (ICompositeDeclaration)scope.Declarations.Single(d => d.Name == db);
                Assert.Contains(scope.Declarations, d => d.Name == "postgres");
                scope.LoadMembers(database);
                ICompositeDeclaration pub = Member(database, "public");
                Assert.Equal(DeclarationPriority.VeryHigh, pub.Priority);
                Assert.Equal(DeclarationPriority.Low, Member(database, "pg_catalog").Priority);
                ICompositeDeclaration s2 = Member(database, "s2");

                Assert.Equal(DeclarationType.Table, Member(pub, "t1").Type);
                Assert.Equal(DeclarationType.View, Member(pub, "v1").Type);
                Assert.Equal(DeclarationType.MaterializedView, Member(pub, "mv1").Type);
                Assert.Equal(DeclarationType.Sequence, Member(pub, "seq1").Type);
                Assert.Equal(DeclarationType.UserTableType, Member(pub, "addr").Type);
                Assert.Equal(DeclarationType.UserDataType, pub.Members.Single(d => d.Name == "posint").Type);
                Assert.Equal(DeclarationType.Procedure, Member(pub, "p1").Type);
                Assert.Equal(DeclarationType.TriggerFunction, Member(pub, "trg").Type);
                // The two f1 are one entry with both overloads as members.
                ICompositeDeclaration f1 = Member(pub, "f1");
                Assert.Equal(2, f1.Members.Count(d => d.Type == DeclarationType.Function));

                // Columns, keys (the dropped column shifts no key) and foreign keys, read on demand.
                ICompositeDeclaration t1 = Member(pub, "t1");
                scope.LoadMembers(t1);
                Assert.Equal(new[] { "id", "name", "code" }, t1.Members.Where(d => d.Type == DeclarationType.Column && d.Id > 0).Select(d => d.Name));
                var keys = t1.Members.OfType<IndexDeclaration>().ToList();
                Assert.Equal(new[] { "id" }, keys.Single(k => k.IsPrimaryKey).Columns);
                Assert.Equal(new[] { "code", "name" }, keys.Single(k => k.IsUniqueConstraint).Columns);
                ICompositeDeclaration t2 = Member(s2, "t2");
                var fk = t2.Members.OfType<ForeignKeyDeclaration>().Single();
                Assert.Equal("fk_t1", fk.Name);
                Assert.Equal(new[] { "t1_id" }, fk.Columns);
                Assert.Equal(new[] { "id" }, fk.ReferencedColumns);
                scope.LoadMembers(t2);
                var tags = (TypedDeclaration)t2.Members.Single(d => d.Name == "tags");
                Assert.Equal("text[ ]", tags.DataTypeInfo.GetTypeString(null));
                Assert.Equal("text[ ]", ((DataTypeInfo)tags.DataTypeInfo.Clone()).GetTypeString(null));

                // J4: the cache moniker of the connection.
                Assert.Equal(string.Format("DataSource:{0}/User:{1}:{2}", System.Environment.GetEnvironmentVariable("PGHOST") ?? "127.0.0.1",
                    System.Environment.GetEnvironmentVariable("PGUSER") ?? "postgres", System.Environment.GetEnvironmentVariable("PGPORT") ?? "5432"),
                    factory.GetCacheMoniker(connection));
            }
        }
    }
}
