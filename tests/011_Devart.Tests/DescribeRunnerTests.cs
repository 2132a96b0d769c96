using System.Collections.Generic;
using Devart.DbForge;
using Devart.DbForge.DbObjectModels.Describe;
using Devart.DbForge.DbObjectModels.PostgreSql.Describe;
using Devart.DbForge.Repository;
using Xunit;

/// <summary>The older describe runner (part 010) over a list of two queries, with either executor.</summary>
public class DescribeRunnerTests : IClassFixture<PgFixture>
{
    private readonly PgFixture fixture;

    public DescribeRunnerTests(PgFixture fixture)
    {
        this.fixture = fixture;
    }

    /// <summary>The base executor: one script, one result set per query.</summary>
    private sealed class ScriptExecutor : DescribeQueryExecutor
    {
        public ScriptExecutor(IList<DescribeObjectsQuery> queries, IDataConnectionSupport connectionSupport)
            : base(queries, connectionSupport, null)
        {
        }
    }

    private sealed class TwoQueries : PgSqlServerObjectsMapper
    {
        public readonly List<int> Values = new List<int>();

        public bool SingleScript;

        protected override DescribeQueryExecutor CreateExecutor(IList<DescribeObjectsQuery> queries, IDataConnectionSupport connectionSupport) =>
            SingleScript ? new ScriptExecutor(queries, connectionSupport) : base.CreateExecutor(queries, connectionSupport);

        protected override IList<DescribeObjectsQuery> GetQueries(IServerInformation serverInformation) => new[]
        {
            new DescribeObjectsQuery("SELECT 1;", (reader, info) => Values.Add(reader.GetInt32(0))),
            new DescribeObjectsQuery("SELECT 2;", (reader, info) => Values.Add(reader.GetInt32(0))),
        };
    }

    [Fact]
    public void EveryQueryOfTheListIsReadWithEitherExecutor()
    {
        string db = fixture.CreateDatabase(null);
        // The combined script needs the simple protocol, which this connection option selects.
        var connection = new Devart.DbForge.PostgreSql.PgSqlDataConnectionSupport { ConnectionString = PgFixture.ConnectionString(db) + ";Unprepared Execute=true" };
        connection.Open();
        foreach (bool singleScript in new[] { false, true })
        {
            var describer = new TwoQueries { SingleScript = singleScript };
            describer.Load(null, new RepositoryOptions(new ServerObjectSourceConnection(connection, db)), null);
            Assert.Equal(new[] { 1, 2 }, describer.Values);
        }
    }
}
