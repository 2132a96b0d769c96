using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using Devart.DbForge.Compare.PostgreSql;
using Devart.DbForge;
using Devart.Shell;
using Xunit;

namespace Tests005
{
    [Collection("host")]
    public class SchemaTests
    {
        [Fact]
        public void SchemaListOfConnectionForSchemaMapping()
        {
            Host.Start();
            string database = Db.Create("h005schemas");
            try
            {
                Db.Execute(database, "CREATE SCHEMA sales; CREATE SCHEMA \"Mixed Case\";");
                var provider = Host.Provider(database);
                IDictionary<string, string> schemas = provider.GetSchemas(false);
                Assert.Contains("public", schemas.Keys);
                Assert.Contains("sales", schemas.Keys);
                Assert.Contains("Mixed Case", schemas.Keys);
                Assert.DoesNotContain("pg_catalog", schemas.Keys);
                provider.Close();
            }
            finally
            {
                Db.Drop(database);
            }
        }

        [Fact]
        public void SchemaCompareAndSynchronizationScript()
        {
            Host.Start();
            string source = Db.Create("h005ssrc"), target = Db.Create("h005stgt");
            string script = Path.Combine(Path.GetTempPath(), source + ".sql");
            try
            {
                const string Range = "CREATE TYPE public.floatrange AS RANGE (subtype = float8);";
                // A sequence and a function that an unchanged table uses, changed in the source: altered in place.
                const string Ledger = @"CREATE SEQUENCE public.ledger_seq{0}; CREATE FUNCTION public.bonus() RETURNS integer LANGUAGE sql IMMUTABLE AS 'SELECT {1}';
CREATE TABLE public.ledger (id integer PRIMARY KEY DEFAULT nextval('public.ledger_seq'), x integer DEFAULT public.bonus() CHECK (x < 100 + public.bonus()));";
                Db.Execute(source, string.Format(Ledger, " INCREMENT 3", 2) + Range + @"CREATE TABLE public.orders (id integer PRIMARY KEY, customer_id integer, total numeric(10,2), ticket bigint, span public.floatrange, code integer);
CREATE TABLE public.customer (id integer PRIMARY KEY, name varchar(50) NOT NULL, city text, CONSTRAINT customer_name_check CHECK (name <> ''));
CREATE INDEX customer_city_idx ON public.customer (city);
CREATE VIEW public.customer_names AS SELECT id, name FROM public.customer;
CREATE TABLE public.vip (level integer) INHERITS (public.customer);
ALTER TABLE public.orders ADD FOREIGN KEY (customer_id) REFERENCES public.customer (id);
CREATE SEQUENCE public.ticket_seq;
ALTER TABLE public.orders ALTER ticket SET DEFAULT nextval('public.ticket_seq');
CREATE FUNCTION public.next_code() RETURNS integer LANGUAGE sql AS 'SELECT 1';
ALTER TABLE public.orders ALTER code SET DEFAULT public.next_code();
CREATE TABLE public.special_orders (note text) INHERITS (public.orders);
CREATE TABLE public.events (id integer, at date NOT NULL) PARTITION BY RANGE (at);
CREATE TABLE public.events_2024 PARTITION OF public.events FOR VALUES FROM ('2024-01-01') TO ('2025-01-01');
CREATE MATERIALIZED VIEW public.order_totals AS SELECT customer_id, sum(total) AS total FROM public.orders GROUP BY customer_id;
CREATE INDEX order_totals_idx ON public.order_totals (customer_id);
CREATE VIEW public.big_orders AS SELECT id, total FROM public.orders WHERE total > 100;
CREATE FUNCTION public.order_count() RETURNS bigint LANGUAGE sql AS 'SELECT count(*) FROM public.orders';");
                Db.Execute(target, string.Format(Ledger, "", 1) + Range + @"INSERT INTO public.ledger (x) VALUES (5);
CREATE TABLE public.customer (id integer PRIMARY KEY, name varchar(20));
CREATE INDEX customer_name_idx ON public.customer (name);
CREATE VIEW public.customer_names AS SELECT id, name FROM public.customer;
CREATE TABLE public.vip (level integer) INHERITS (public.customer);
INSERT INTO public.customer VALUES (1, 'a'); INSERT INTO public.vip VALUES (2, 'b', 1);
CREATE TABLE public.obsolete (id integer);
CREATE TABLE public.old_child (id integer, parent_id integer);
CREATE TABLE public.old_parent (id integer PRIMARY KEY);
ALTER TABLE public.old_child ADD FOREIGN KEY (parent_id) REFERENCES public.old_parent (id);
CREATE TABLE public.old_derived (id integer, note text);
CREATE TABLE public.old_base (id integer);
ALTER TABLE public.old_derived INHERIT public.old_base;
CREATE FUNCTION public.order_count() RETURNS bigint LANGUAGE sql AS 'SELECT 0::bigint';");

                Assert.Equal(100, Host.Run(out string output, "/schemacompare", "/source:" + Db.Side(source), "/target:" + Db.Side(target), "/sync:" + script));
                Assert.Contains("Table public.customer: Different", output);
                Assert.Contains("Table public.orders: Only in source", output);
                Assert.Contains("Table public.obsolete: Only in target", output);
                Assert.Contains("View public.big_orders: Only in source", output);
                Assert.Contains("Function public.order_count(): Different", output);
                Assert.Contains("Table public.events: Only in source", output);
                Assert.Contains("Table public.events_2024: Only in source", output);
                Assert.DoesNotContain("floatrange(", output);
                Db.RunScript(target, script);
                Assert.Equal(1L, Db.Scalar(target, "SELECT count(*) FROM pg_indexes WHERE indexname = 'order_totals_idx'"));
                // The table was altered in place (its rows and its child stay); the view on it was dropped and created again.
                Assert.Equal(2L, Db.Scalar(target, "SELECT count(*) FROM public.customer_names"));
                Assert.Equal(42, Db.Scalar(target, "INSERT INTO public.ledger DEFAULT VALUES RETURNING id * 10 + x"));
                foreach (string format in new[] { "html", "csv", "xlsx" })
                {
                    string report = Path.ChangeExtension(script, format);
                    Assert.Equal(0, Host.Run(out output, "/schemacompare", "/source:" + Db.Side(source), "/target:" + Db.Side(target), "/report:" + report, "/reportformat:" + format));
                    if (format == "xlsx")
                        using (ZipArchive zip = ZipFile.OpenRead(report))
                            Assert.Contains(zip.Entries, e => e.FullName.StartsWith("xl/worksheets/") && new StreamReader(e.Open()).ReadToEnd().Contains("Table public.events_2024: Identical"));
                    else
                        Assert.Contains(format == "html" ? "<tr><td>Table public.events_2024: Identical</td></tr>" : "\nTable public.events_2024: Identical\n", File.ReadAllText(report).Replace("\r", ""));
                    File.Delete(report);
                }
            }
            finally
            {
                Db.Drop(source);
                Db.Drop(target);
                File.Delete(script);
            }
        }

        [Fact]
        public void DirectSynchronizationHonoursTransaction()
        {
            Host.Start();
            string source = Db.Create("h005stsrc"), target = Db.Create("h005sttgt");
            try
            {
                // Types are not compared: the table's creation fails on the target after the obsolete table was dropped.
                Db.Execute(source, "CREATE TYPE public.mood AS ENUM ('ok'); CREATE TABLE public.diary (m public.mood);");
                Db.Execute(target, "CREATE TABLE public.obsolete (id integer);");
                const string Exists = "SELECT count(*) FROM pg_class WHERE relname = 'obsolete'";
                Assert.Equal(1, Host.Run(out string output, "/schemacompare", "/source:" + Db.Side(source), "/target:" + Db.Side(target), "/sync"));
                Assert.Equal(1L, Db.Scalar(target, Exists));
                Assert.Equal(1, Host.Run(out output, "/schemacompare", "/source:" + Db.Side(source), "/target:" + Db.Side(target), "/sync", "/tran:no"));
                Assert.Equal(0L, Db.Scalar(target, Exists));

                Db.Execute(target, "CREATE TYPE public.mood AS ENUM ('ok');");
                Assert.Equal(0, Host.Run(out output, "/schemacompare", "/source:" + Db.Side(source), "/target:" + Db.Side(target), "/sync"));
                Assert.Equal(0, Host.Run(out output, "/schemacompare", "/source:" + Db.Side(source), "/target:" + Db.Side(target)));
            }
            finally
            {
                Db.Drop(source);
                Db.Drop(target);
            }
        }
    }
}
