using System.IO;
using Devart.DbForge.Wizards;
using Devart.Shell;
using Xunit;

public class DataExportTests
{
    private static string Export(PgHost host, string database, string table)
    {
        var wizard = (DataExportWizard)host.Container.Resolve<IWizard>("DataExportWizard");
        wizard.ConnectionSupport = host.Connect(database);
        wizard.SchemaName = "public";
        wizard.TableName = table;
        wizard.FileName = Path.Combine(Path.GetTempPath(), "h016_export_" + System.Guid.NewGuid().ToString("N") + ".csv");
        wizard.Export();
        return wizard.FileName;
    }

    [Fact]
    public void TheRowsOfATableGoToADelimitedTextFile()
    {
        using (var host = new PgHost("DataExport"))
        {
            string db = host.CreateDatabase("CREATE TABLE items (id int, name text, note text)",
                "INSERT INTO items VALUES (1, 'plain', NULL), (2, 'a,b', 'say \"hi\"')");
            string file = Export(host, db, "items");
            try
            {
                Assert.Equal(new[] { "id,name,note", "1,plain,", "2,\"a,b\",\"say \"\"hi\"\"\"" }, File.ReadAllLines(file));
            }
            finally
            {
                File.Delete(file);
            }
        }
    }

    [Fact]
    public void ExpressCapsTheExportedRows()
    {
        using (var host = new PgHost("DataExport", "DataExportLimitedRows"))
        {
            string db = host.CreateDatabase("CREATE TABLE many AS SELECT g AS n FROM generate_series(1, 1005) g");
            string file = Export(host, db, "many");
            try
            {
                Assert.Equal(DataExportWizard.LimitedRowCount + 1, File.ReadAllLines(file).Length);
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
