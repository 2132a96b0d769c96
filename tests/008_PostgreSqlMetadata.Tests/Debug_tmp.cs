using System;
using System.Collections;
using System.Linq;
using Devart.DbForge;
using Devart.DbForge.DbObjects.PostgreSql;
using Devart.Shell;
using Xunit;
public class DebugTmp : IClassFixture<PgFixture>
{
    private readonly PgFixture f;
    public DebugTmp(PgFixture f) { this.f = f; }
    [Fact]
    public void Dbg()
    {
        var conn = f.Connect("postgres");
        var db = conn.FindDatabase("postgres", null);
        string info = "db=" + (db == null ? "null" : db.GetType().Name + ":" + db.Name);
        var l = new ArrayList();
        try { ((PgSqlDatabase)db).GetObjectCollection("Schema").CreateChildren(l, null, false, SchemaType.DataSource, null); } catch (Exception e) { info += " EX " + e; }
        var coll = ((PgSqlDatabase)db).GetObjectCollection("Schema");
        info += " filled=" + coll.Filled + " count=" + coll.Count + " dbCs=" + (((Devart.DbForge.DbObjects.DbObject)db).ConnectionSupport == null);
        try {
          var cmd = conn.CreateCommand("SELECT oid, nspname FROM pg_namespace");
          cmd.Connection = conn.LockIDbConnection("postgres");
          using (var r = cmd.ExecuteReader()) { int n = 0; while (r.Read()) n++; info += " rows=" + n; }
        } catch (Exception e) { info += " EX2 " + e.Message; }
        info += " schemas=" + string.Join(",", l.Cast<object>().Select(o => o.GetType().Name + ":" + o));
        Assert.True(false, info);
    }
}
