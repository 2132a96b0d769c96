using System.IO;
using System.Linq;
using System.Text;
using Devart.DbForge.PostgreSql;
using Devart.DbForge.QueryProfiler;
using Devart.Shell;
using Xunit;

public class PlanTests
{
    [Fact]
    public void ThePlanCommandHandsTheStatementToTheProfiler()
    {
        using (var host = new PgHost("QueryProfilerModule"))
        {
            string view = null;
            var document = (PgSqlDocument)new ConnectionSettings.PgSqlDocumentFactory().CreateDocument(null, ref view, true, null, null, null);
            document.ConnectionSupport = host.Connect("postgres");
            document.Sql = "SELECT relname FROM pg_class WHERE relkind = 'r'";
            Assert.Equal(CommandStatus.Enabled, document.InvokeCommand(new Command("ExecPlanFast", "Document"), null));
            var profiler = (SqlProfilerControl)document.ProfilerControl.ProfilerControl;
            Assert.Single(profiler.History);
            Assert.Empty(host.Messages.Errors);

            // A statement the server refuses gives no plan; the server's message shows in the document's messages.
            document.Sql = "SELECT * FROM no_such_table";
            document.InvokeCommand(new Command("ExecPlanFast", "Document"), null);
            Assert.Single(profiler.History);
            Assert.Contains(document.Messages, m => m.Contains("\"no_such_table\" does not exist"));
        }
    }

    [Fact]
    public void ASqlPlanFileOpensAsAReadOnlyPlanDocument()
    {
        using (var host = new PgHost("QueryProfilerModule"))
        {
            string planXml;
            var support = host.Connect("postgres");
            var connection = support.LockIDbConnection(null);
            try
            {
                var command = support.CreateCommand("EXPLAIN (FORMAT XML) SELECT 1");
                command.Connection = connection;
                planXml = (string)command.ExecuteScalar();
            }
            finally
            {
                support.UnlockIDbConnection(connection, true, false);
            }
            string file = Path.Combine(Path.GetTempPath(), "h016_" + System.Guid.NewGuid().ToString("N") + ".sqlplan");
            var xml = new System.Xml.Linq.XElement("PlanItems", new System.Xml.Linq.XElement("PlanItem",
                new System.Xml.Linq.XElement("PlanSql", "SELECT 1"), new System.Xml.Linq.XElement("PlanXml", System.Xml.Linq.XElement.Parse(planXml))));
            File.WriteAllText(file, xml.ToString(), Encoding.Unicode);
            try
            {
                string view = null;
                var document = (PgSqlDocument)new ConnectionSettings.PgSqlProfilerDocumentFactory().CreateDocument(file, ref view, false, null, null, null);
                Assert.Equal("Profiler", view);
                Assert.True(document.ReadOnly);
                Assert.False(document.Modified);
                Assert.Equal("SELECT 1", document.Sql);
                Assert.Single(((SqlProfilerControl)document.ProfilerControl.ProfilerControl).History);
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
