using System.Data;
using Devart.Data.PostgreSql;
using Xunit;

namespace Provider.Tests
{
  public class DataTableTests
  {
    [Fact]
    public void DataTableFillsAndWritesChangesBack()
    {
      using (PgSqlConnection connection = Pg.Open())
      {
        Pg.Exec(connection, "CREATE TABLE public.h006_edit(id int PRIMARY KEY, name text)");
        try
        {
          Pg.Exec(connection, "INSERT INTO public.h006_edit VALUES (1, 'one'), (2, 'two')");
          PgSqlDataTable table = new PgSqlDataTable();
          table.SelectCommand = new PgSqlCommand("SELECT id, name FROM public.h006_edit ORDER BY id", connection);
          table.Quoted = true;
          int updating = 0;
          table.RowUpdating += (sender, e) => updating++;
          Assert.Equal(2, table.Fill());
          table.Rows[0]["name"] = "uno";
          table.Rows[1].Delete();
          table.Rows.Add(3, "three");
          Assert.Equal(3, table.Update());
          Assert.Equal(3, updating);
          Assert.Equal("uno", Pg.Scalar(connection, "SELECT name FROM public.h006_edit WHERE id = 1"));
          Assert.Equal(2L, Pg.Scalar(connection, "SELECT count(*) FROM public.h006_edit"));
          Assert.Equal("three", Pg.Scalar(connection, "SELECT name FROM public.h006_edit WHERE id = 3"));
        }
        finally
        {
          Pg.Exec(connection, "DROP TABLE public.h006_edit");
        }
      }
    }

    [Fact]
    public void BatchedUpdateReportsTheRowsOfEveryCommand()
    {
      using (PgSqlConnection connection = Pg.Open())
      {
        Pg.Exec(connection, "CREATE TABLE public.h006_batch(id int PRIMARY KEY, name text)");
        try
        {
          Pg.Exec(connection, "INSERT INTO public.h006_batch VALUES (1, 'one'), (2, 'two')");
          PgSqlDataAdapter adapter = new PgSqlDataAdapter("SELECT id, name FROM public.h006_batch ORDER BY id", connection);
          new PgSqlCommandBuilder(adapter);
          adapter.UpdateBatchSize = 2;
          DataTable table = new DataTable();
          adapter.Fill(table);
          table.Rows[0]["name"] = "uno";
          table.Rows[1]["name"] = "dos";
          int reported = 0;
          adapter.RowUpdated += (sender, e) => reported += e.RecordsAffected;
          adapter.Update(table);
          Assert.Equal(2, reported);
        }
        finally
        {
          Pg.Exec(connection, "DROP TABLE public.h006_batch");
        }
      }
    }
  }
}
