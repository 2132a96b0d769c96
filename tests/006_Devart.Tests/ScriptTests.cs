using System.Collections.Generic;
using Devart.Data.PostgreSql;
using Devart.DbForge.Data;
using Xunit;

namespace Provider.Tests
{
  public class ScriptTests
  {
    private const string Script = @"CREATE TEMP TABLE s1(v text);
-- a comment; with a semicolon
INSERT INTO s1 VALUES ('a;b');
CREATE FUNCTION pg_temp.s_f() RETURNS int AS $$ BEGIN RETURN 1; END $$ LANGUAGE plpgsql;
INSERT INTO s1 VALUES (nosuchcolumn);
INSERT INTO s1 VALUES ('{""k"": 1}'::jsonb ? 'k' || ':x')";

    [Fact]
    public void ScriptRunsItsStatementsInOrder()
    {
      using (PgSqlConnection connection = Pg.Open())
      {
        IDbScript script = new PgSqlScript(Script, null) { BatchSize = 5 * 1024 * 1024 };
        script.Connection = connection;
        List<int> failedLines = new List<int>();
        ((PgSqlScript)script).Error += (sender, e) => { failedLines.Add(e.LineNumber); e.Ignore = true; };
        script.Execute();
        Assert.Equal(new[] { 5 }, failedLines);
        Assert.Equal(2L, Pg.Scalar(connection, "SELECT count(*) FROM s1"));
        Assert.Equal("a;b", Pg.Scalar(connection, "SELECT min(v) FROM s1"));
        Assert.Equal(5, new PgSqlScript(Script).GetStatements().Count);
      }
    }

    [Fact]
    public void FailingStatementStopsTheScriptWithoutAHandler()
    {
      using (PgSqlConnection connection = Pg.Open())
        Assert.Throws<PgSqlException>(() => new PgSqlScript("SELECT 1; SELECT nosuch", connection).Execute());
    }
  }
}
