using System.Linq;
using Devart.DbForge;
using Devart.DbForge.PostgreSql;
using Devart.Shell;
using Xunit;

public class SqlDocumentTests
{
    [Fact]
    public void ADocumentRunsItsScriptShowsTheRowsAndTheErrorLine()
    {
        using (var host = new PgHost())
        {
            string view = null;
            var document = (PgSqlDocument)new ConnectionSettings.PgSqlDocumentFactory().CreateDocument(null, ref view, true, null, null, null);
            Assert.Equal("Code", view);
            document.ConnectionSupport = host.Connect("postgres");
            document.Sql = "SELECT 1 AS one;\nSELECT g FROM generate_series(1, 3) g;";
            document.ExecuteAsync().Wait();
            document.RefreshView();
            Assert.Equal(3, document.LastResult.Rows.Count);
            Assert.Contains(document.Messages, m => m.Contains("3 row(s)"));

            // A run that stops on a failing statement is an error run (not a canceled one).
            var statuses = new System.Collections.Generic.List<ExecutionStatus>();
            ServiceManager.Events.GetEvent<QueryExecutedEvent>().Subscribe(e => statuses.Add(e.Status));
            document.Sql = "SELECT 1;\nSELEC 2;";
            document.ExecuteAsync().Wait();
            TextSpan span = (TextSpan)document.Errors.Single().Value;
            Assert.Equal(1, span.Top);
            Assert.Contains(document.Messages, m => m.Contains("line 2"));
            Assert.Equal(ExecutionStatus.Error, statuses.Single());
            Assert.DoesNotContain(document.Messages, m => m.Contains("stopped"));
        }
    }
}
