using System.Linq;
using Devart.DbForge;
using Devart.DbForge.DeclarationRepository;
using Devart.Shell;
using Xunit;

namespace TestsCompletion
{
    public class ServerScopeTests : IClassFixture<PgFixture>
    {
        private static IIocContainer PgContainer()
        {
            ServiceManager.Reset();
            ServiceManager.RegisterParts(new[] { typeof(IScopeProviderFactory).Assembly, typeof(Devart.DbForge.DeclarationRepository.PostgreSql.PgSqlServerScopeDescriber).Assembly,
                typeof(Devart.DbForge.DbObjectModels.PostgreSql.IocModuleRegistration).Assembly });
            IIocContainer container = ServiceManager.GetContainer(Constants.PgSqlProviderId);
            // Part 016's registration (its project does not build yet) gives the provider's name converter.
            ((IIocContainerBuilder)container).Register<Devart.DbForge.PostgreSql.PgSqlSchemaObjectNameConverter, ISchemaObjectNameConverter>();
            return container;
        }

        private static ICompositeDeclaration Member(ICompositeDeclaration owner, string name) => (ICompositeDeclaration)owner.Members.First(d => d.Name == name);

        [Fact]
        public void ServerScopeReadsTheCatalog()
        {
            IIocContainer container = PgContainer();
            var factory = container.Resolve<IScopeProviderFactory>();
            IDataConnectionSupport connection = PgFixture.ConnectionSupport(PgFixture.Database);
            var settings = new ScopeSettings(new Location(LocationType.Server, "test", Constants.PgSqlProviderId)) { ConnectionSupport = connection };
            ScopeProvider scope = factory.CreateServerScope(settings);
            scope.Load();

            var database = (ICompositeDeclaration)scope.Declarations.Single(d => d.Name == PgFixture.Database);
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
