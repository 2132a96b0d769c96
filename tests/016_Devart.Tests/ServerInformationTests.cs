using Devart.DbForge;
using Xunit;

public class ServerInformationTests
{
    [Fact]
    public void PostgreSql15IsDescribedAndLiesPastTheSupportedVersions()
    {
        using (var host = new PgHost())
        {
            var support = host.Connect("postgres");
            IServerInformation info = support.ServerInformation;
            Assert.StartsWith("PostgreSQL 15", info.ServerVersion);
            Assert.InRange(info.ServerVersionNumber, 15000000, 15999999);
            Assert.Equal("public", info.GetProperty("DefaultSchema"));
            Assert.Equal(PgHost.Env("PGUSER", "postgres"), info.GetProperty("CurrentUser"));
            Assert.False(info.IsPropertySupported("SupportPgSqlServer"));

            // The copy the container gives for IServerInformation reads the same server.
            var fromContainer = host.Container.Resolve<IServerInformation>(support);
            var connection = support.LockIDbConnection(null);
            try
            {
                fromContainer.Refresh(connection);
            }
            finally
            {
                support.UnlockIDbConnection(connection, true, false);
            }
            Assert.Equal(info.ServerVersionNumber, fromContainer.ServerVersionNumber);
        }
    }

    [Fact]
    public void ServerInformationNotYetReadFromTheServerStillReportsAnsiQuotes()
    {
        using (var host = new PgHost())
        {
            var support = new Devart.DbForge.PostgreSql.PgSqlDataConnectionSupport { ConnectionString = PgHost.ConnectionString("postgres") };
            Assert.Equal(true, support.ServerInformation.GetProperty("AnsiQuotes"));
            Assert.Equal(true, host.Container.Resolve<IServerInformation>(support).GetProperty("AnsiQuotes"));
        }
    }
}
