using System.Collections.Generic;
using System.IO;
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
                var support = (IDataConnectionSupport)((IFactory)ServiceManager.GetService<IDatabaseProviderService>()[Constants.PgSqlProviderId]).CreateObject("DataConnectionSupport");
                support.ConnectionString = Db.ConnectionString(database);
                var provider = new PgSqlDatabaseMetadataProvider(database, support);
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
                Db.Execute(source, @"CREATE TABLE public.customer (id integer PRIMARY KEY, name varchar(50) NOT NULL, city text, CONSTRAINT customer_name_check CHECK (name <> ''));
CREATE INDEX customer_city_idx ON public.customer (city);
CREATE TABLE public.orders (id integer PRIMARY KEY, customer_id integer REFERENCES public.customer (id), total numeric(10,2));
CREATE VIEW public.big_orders AS SELECT id, total FROM public.orders WHERE total > 100;
CREATE FUNCTION public.order_count() RETURNS bigint LANGUAGE sql AS 'SELECT count(*) FROM public.orders';");
                Db.Execute(target, @"CREATE TABLE public.customer (id integer PRIMARY KEY, name varchar(20));
CREATE INDEX customer_name_idx ON public.customer (name);
CREATE TABLE public.obsolete (id integer);
CREATE FUNCTION public.order_count() RETURNS bigint LANGUAGE sql AS 'SELECT 0::bigint';");

                Assert.Equal(100, Host.Run(out string output, "/schemacompare", "/source:" + Db.Side(source), "/target:" + Db.Side(target), "/sync:" + script));
                Assert.Contains("Table public.customer: Different", output);
                Assert.Contains("Table public.orders: Only in source", output);
                Assert.Contains("Table public.obsolete: Only in target", output);
                Assert.Contains("View public.big_orders: Only in source", output);
                Assert.Contains("Function public.order_count(): Different", output);
                Db.RunScript(target, script);
                Assert.Equal(0, Host.Run(out output, "/schemacompare", "/source:" + Db.Side(source), "/target:" + Db.Side(target)));
            }
            finally
            {
                Db.Drop(source);
                Db.Drop(target);
                File.Delete(script);
            }
        }
    }
}
