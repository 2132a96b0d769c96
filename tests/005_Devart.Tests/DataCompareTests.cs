using System.IO;
using Xunit;

namespace Tests005
{
    [Collection("host")]
    public class DataCompareTests
    {
        private const string Table = "CREATE TABLE public.item (id integer PRIMARY KEY, name varchar(20), amount numeric(10,2), created timestamp);";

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
                Db.Execute(source, Table + "INSERT INTO public.item VALUES (1, 'one', 1.50, '2024-01-01 10:00'), (2, 'two', 2.00, NULL), (3, 'three', 3.25, '2024-03-03');");
                Db.Execute(target, Table + "INSERT INTO public.item VALUES (1, 'one', 1.50, '2024-01-01 10:00'), (2, 'TWO', 2.00, NULL), (4, 'four', 4.00, NULL);");
                string html = Path.Combine(folder, "report.html"), csv = Path.Combine(folder, "report.csv"), script = Path.Combine(folder, "sync.sql"), log = Path.Combine(folder, "log.txt");

                Assert.Equal(100, Host.Run(out string output, "/datacompare", "/source:" + Db.Side(source), "/target:" + Db.Side(target), "/report:" + html, "/reportformat:html", "/log:" + log, "/norules:yes"));
                Assert.Contains("/norules is ignored", output);
                Assert.Contains("public.item", output);
                Assert.Contains("1 different, 1 only in source, 1 only in target", output);
                Assert.Contains("Database = " + source, output);
                Assert.EndsWith(File.ReadAllText(log).Trim(), output.Trim());
                string report = File.ReadAllText(html);
                Assert.Contains("<html>", report);
                Assert.Contains("TWO", report);
                Assert.Contains("three", report);

                Assert.Equal(100, Host.Run(out output, "/datacompare", "/source:" + Db.Side(source), "/target:" + Db.Side(target), "/report:" + csv, "/reportformat:csv", "/sync:" + script));
                Assert.Contains("public.item,Different,1,1,1,1", File.ReadAllText(csv));
                Db.RunScript(target, script);
                Assert.Equal(0, Host.Run(out output, "/datacompare", "/source:" + Db.Side(source), "/target:" + Db.Side(target)));

                Db.Execute(target, "DELETE FROM public.item WHERE id = 3; UPDATE public.item SET amount = 9 WHERE id = 1;");
                Assert.Equal(100, Host.Run(out output, "/datacompare", "/source:" + Db.Side(source), "/target:" + Db.Side(target), "/sync"));
                Assert.Equal(0, Host.Run(out output, "/datacompare", "/source:" + Db.Side(source), "/target:" + Db.Side(target)));
            }
            finally
            {
                Db.Drop(source);
                Db.Drop(target);
                Directory.Delete(folder, true);
            }
        }
    }
}
