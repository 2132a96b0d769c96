using System.IO;
using System.IO.Compression;
using System.Linq;
using Devart.DbForge;
using Devart.DbForge.Compare;
using Devart.Shell;
using Xunit;

namespace Tests005
{
    [Collection("host")]
    public class DataCompareTests
    {
        // A parent/child pair, arrays, char(n), bit(n), time and range columns, a CHECK, a UNIQUE key and a trigger that
        // marks every row it writes (so a synchronization that leaves it enabled does not match the source).
        private const string Table = "CREATE TABLE public.parent (id integer PRIMARY KEY, name varchar(20));" +
            "CREATE TABLE public.item (id integer PRIMARY KEY, name varchar(20), amount numeric(10,2) CHECK (amount >= 0), created timestamp," +
            " parent_id integer REFERENCES public.parent, tags text[], code char(3) UNIQUE, flags bit(4), at time, nums int[], span int4range);";

        private const string Trigger = "CREATE FUNCTION public.mark() RETURNS trigger LANGUAGE plpgsql AS $$BEGIN NEW.name := NEW.name || '*'; RETURN NEW; END$$;" +
            "CREATE TRIGGER item_mark BEFORE INSERT OR UPDATE ON public.item FOR EACH ROW EXECUTE FUNCTION public.mark();";

        /// <summary>Runs the datacompare verb on the two databases; the console output is the message when the exit code differs.</summary>
        private static string Compare(int expected, string source, string target, params string[] options)
        {
            int code = Host.Run(out string output, new[] { "/datacompare", "/source:" + Db.Side(source), "/target:" + Db.Side(target) }.Concat(options).ToArray());
            Assert.True(expected == code, code + ": " + output);
            return output;
        }

        [Fact]
        public void CommandLineUsageErrors()
        {
            Host.Start();
            Assert.Equal(10, Host.Run(out string output, "/datacompare", "/source:" + Db.Side("a") + ";port=54a", "/target:" + Db.Side("b")));
            Assert.Contains("port", output);
            Assert.Equal(10, Host.Run(out output, "/datacompare", "/source:" + Db.Side("same"), "/target:" + Db.Side("same")));
            Assert.Contains(Devart.DbForge.CompareSR.CmdLineSameConnection, output);
            Assert.Equal(10, Host.Run(out output, "/datacompare", "/source:" + Db.Side("a")));
        }

        [Fact]
        public void DataCompareReportsScriptAndDirectSynchronization()
        {
            Host.Start();
            string source = Db.Create("h005src"), target = Db.Create("h005tgt");
            string folder = Path.Combine(Path.GetTempPath(), source);
            Directory.CreateDirectory(folder);
            try
            {
                Db.Execute(source, Table + "INSERT INTO public.parent VALUES (1, 'p1'), (2, 'p2');" +
                    "INSERT INTO public.item VALUES (1, 'one', 1.50, '2024-01-01 10:00', 1, '{a,b}', 'abc', B'1010', '10:00', '{1,2}', '[1,5)')," +
                    " (2, 'two', 2.00, NULL, 2, '{\"c d\",NULL}', 'de', B'0001', '11:30', '{3}', '[2,3)'), (3, 'back\\slash', 3.25, '2024-03-03', 2, NULL, NULL, NULL, NULL, NULL, NULL);" + Trigger);
                Db.Execute(target, Table + "INSERT INTO public.parent VALUES (1, 'p1'), (3, 'p3');" +
                    "INSERT INTO public.item VALUES (1, 'one', 1.50, '2024-01-01 10:00', 1, '{a,b}', 'abc', B'1010', '10:00', '{1,2}', '[1,5)')," +
                    " (2, 'TWO', 2.00, NULL, 1, '{x}', 'xy', B'0000', NULL, NULL, NULL), (4, 'four', 4.00, NULL, 3, NULL, NULL, NULL, NULL, NULL, NULL);" + Trigger);
                string html = Path.Combine(folder, "report.html"), csv = Path.Combine(folder, "report.csv"), xlsx = Path.Combine(folder, "report.xlsx"), script = Path.Combine(folder, "sync.sql"), log = Path.Combine(folder, "log.txt");

                string output = Compare(100, source, target, "/report:" + html, "/reportformat:html", "/log:" + log, "/norules:yes");
                Assert.Contains("/norules is ignored", output);
                Assert.Contains("public.item", output);
                Assert.Contains("public.item: Differences found: 1 different, 1 only in source, 1 only in target", output);
                Assert.Contains("Database = " + source, output);
                Assert.EndsWith(File.ReadAllText(log).Trim(), output.Trim());
                string report = File.ReadAllText(html);
                Assert.Contains("<html>", report);
                Assert.Contains("TWO", report);
                Assert.Contains("back", report);

                // The workbook is Office Open XML: a zip with the content types, the workbook, its relations and the sheets.
                Compare(100, source, target, "/report:" + xlsx, "/reportformat:xlsx");
                using (ZipArchive zip = ZipFile.OpenRead(xlsx))
                {
                    foreach (string part in new[] { "[Content_Types].xml", "_rels/.rels", "xl/workbook.xml", "xl/_rels/workbook.xml.rels" })
                        Assert.NotNull(zip.GetEntry(part));
                    Assert.Contains(zip.Entries, e => e.FullName.StartsWith("xl/worksheets/sheet") && new StreamReader(e.Open()).ReadToEnd().Contains("public.item"));
                }

                // Triggers, foreign keys, checks and keys are taken off around the rows and put back; one transaction.
                Compare(100, source, target, "/report:" + csv, "/reportformat:csv", "/sync:" + script,
                    "/nodmltr:yes", "/nofk:yes", "/nocheck:yes", "/dropkeys:yes", "/tran:yes");
                Assert.Contains("public.item,Different,1,1,1,1", File.ReadAllText(csv));
                string sql = File.ReadAllText(script);
                Assert.Matches(@"(?s)^\s*BEGIN;.*DISABLE TRIGGER.*DROP CONSTRAINT.*ENABLE TRIGGER.*COMMIT;\s*$", sql);
                Assert.Contains("CHECK ((amount >= (0)::numeric))", sql, System.StringComparison.OrdinalIgnoreCase);
                Db.RunScript(target, script);
                Compare(0, source, target);
                Assert.Equal(4L, Db.Scalar(target, "SELECT count(*) FROM pg_constraint WHERE conrelid = 'public.item'::regclass"));
                Assert.Equal("O", Db.Scalar(target, "SELECT tgenabled::text FROM pg_trigger WHERE tgname = 'item_mark'"));

                // Direct synchronization with the foreign key in place: the child is deleted before its parent, the parent
                // inserted before its children; a successful synchronization exits 0.
                Db.Execute(target, "INSERT INTO public.parent VALUES (3, 'p3'); INSERT INTO public.item (id, parent_id) VALUES (4, 3);" +
                    "DELETE FROM public.item WHERE id IN (2, 3); DELETE FROM public.parent WHERE id = 2; UPDATE public.item SET amount = 9 WHERE id = 1;");
                Compare(0, source, target, "/sync", "/nodmltr:yes");
                Compare(0, source, target);
            }
            finally
            {
                Db.Drop(source);
                Db.Drop(target);
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void RangeKeysOneInsideAnotherAreMatched()
        {
            // Each key lies inside the one before it; [2,6) is on both sides with different names.
            Host.Start();
            string source = Db.Create("h005src"), target = Db.Create("h005tgt");
            try
            {
                const string Spans = "CREATE TABLE public.spans (span int4range PRIMARY KEY, name text);";
                Db.Execute(source, Spans + "INSERT INTO public.spans VALUES ('[1,11)', 'a'), ('[2,6)', 'b'), ('[3,4)', 'c');");
                Db.Execute(target, Spans + "INSERT INTO public.spans VALUES ('[2,6)', 'B');");
                Assert.Equal("public.spans: Differences found: 1 different, 2 only in source, 0 only in target.",
                    Compare(100, source, target).Split('\n').Select(l => l.Trim()).Single(l => l.StartsWith("public.spans:")));
            }
            finally
            {
                Db.Drop(source);
                Db.Drop(target);
            }
        }

        [Fact]
        public void SerialColumnIsAutoIncrement()
        {
            Host.Start();
            string source = Db.Create("h005src"), target = Db.Create("h005tgt");
            try
            {
                const string Counter = "CREATE TABLE public.counter (id serial PRIMARY KEY, n integer);";
                Db.Execute(source, Counter);
                Db.Execute(target, Counter);
                var comparison = (DataComparison)ServiceManager.GetContainer(Constants.PgSqlProviderId).Resolve<IComparisonService>().Container.Resolve<IDataComparison>();
                comparison.SourceProvider = Host.Provider(source);
                comparison.TargetProvider = Host.Provider(target);
                comparison.Compare();
                IDbTable table = Assert.Single(comparison.Result.Objects).Source;
                Assert.True(table.Columns["id"].IsAutoIncrement);
                Assert.False(table.Columns["n"].IsAutoIncrement);
                comparison.SourceProvider.Close();
                comparison.TargetProvider.Close();
            }
            finally
            {
                Db.Drop(source);
                Db.Drop(target);
            }
        }

        [Fact]
        public void NumericWhoseScaleEqualsItsPrecisionIsSynchronized()
        {
            Host.Start();
            string source = Db.Create("h005src"), target = Db.Create("h005tgt");
            try
            {
                const string Shares = "CREATE TABLE public.shares (id integer PRIMARY KEY, share numeric(3,3));";
                Db.Execute(source, Shares + "INSERT INTO public.shares VALUES (1, 0.125);");
                Db.Execute(target, Shares + "INSERT INTO public.shares VALUES (1, 0.5);");
                Compare(0, source, target, "/sync");
                Assert.Equal(0.125m, Db.Scalar(target, "SELECT share FROM public.shares"));
            }
            finally
            {
                Db.Drop(source);
                Db.Drop(target);
            }
        }
    }
}
