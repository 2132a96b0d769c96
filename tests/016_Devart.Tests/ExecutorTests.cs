using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using Devart.DbForge;
using Devart.DbForge.PostgreSql;
using Devart.Shell;
using Xunit;

public class ExecutorTests
{
    private static PgSqlExecutor NewExecutor(PgHost host, IDataConnectionSupport support)
    {
        var executor = (PgSqlExecutor)host.Container.Resolve<ISqlExecutor>();
        executor.ConnectionSupport = support;
        return executor;
    }

    [Fact]
    public void AScriptOfSeveralStatementsRunsAndTheLastResultHasTheRows()
    {
        using (var host = new PgHost())
        {
            var support = host.Connect(host.CreateDatabase());
            var executor = NewExecutor(host, support);
            var results = new List<SqlStatementExecutedEventArgs>();
            executor.StatementExecuted += (sender, e) => results.Add(e);
            bool done = executor.Execute("CREATE TABLE t (a int, b text);\nINSERT INTO t VALUES (1, 'x;y'), (2, 'z');\n-- a comment; not a statement\nSELECT a, b FROM t ORDER BY a;");
            Assert.True(done);
            Assert.Equal(3, results.Count);
            Assert.Equal(2, results[1].RecordsAffected);
            DataTable rows = results[2].Result;
            Assert.Equal(new object[] { 1, "x;y" }, rows.Rows[0].ItemArray);
            Assert.Equal(2, rows.Rows.Count);
            Assert.Equal(3, results[2].StartLine);
        }
    }

    [Fact]
    public void AnErrorGivesItsLineAndPositionInTheScriptAndStopsTheRun()
    {
        using (var host = new PgHost())
        {
            var support = host.Connect("postgres");
            var executor = NewExecutor(host, support);
            bool done = executor.Execute("SELECT 1;\n\nSELECT * FROM no_such_table;\nSELECT 2;");
            Assert.False(done);
            var error = (IError)executor.Errors.Cast<object>().Single();
            Assert.Contains("no_such_table", error.Description);
            var span = (TextSpan)error.Value;
            Assert.Equal(2, span.Top);
            Assert.Equal(14, span.Left);
        }
    }

    [Fact]
    public void CancelStopsALongStatementOnTheServer()
    {
        using (var host = new PgHost())
        {
            var support = host.Connect("postgres");
            var executor = NewExecutor(host, support);
            executor.Sql = "SELECT pg_sleep(30)";
            var watch = Stopwatch.StartNew();
            executor.Start(false);
            System.Threading.Thread.Sleep(1500);
            executor.Cancel();
            executor.Wait();
            Assert.True(watch.Elapsed < TimeSpan.FromSeconds(15), "the statement ran on after Cancel");
            Assert.True(executor.CancelRequested);
        }
    }
}
