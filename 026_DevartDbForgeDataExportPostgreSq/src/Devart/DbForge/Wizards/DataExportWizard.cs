using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Devart.Shell;

namespace Devart.DbForge.Wizards
{
    /// <summary>
    /// Exports the rows of a table or view to a delimited text file (UTF-8, a header row, values quoted where they hold
    /// the delimiter, a quote or a line break). Pages: the source (connection and table), the output file, and the
    /// finish page that runs the export. Where the edition grants only DataExportLimitedRows, at most
    /// <see cref="LimitedRowCount"/> rows are written.
    /// </summary>
    public class DataExportWizard : DbForgeWizard
    {
        /// <summary>The rows an edition with DataExportLimitedRows may export.</summary>
        public const int LimitedRowCount = 1000;

        public DataExportWizard(IIocContainer container)
            : base(container)
        {
            Provider = Constants.PgSqlProviderId;
            Text = "Data Export";
            ConnectionSupport = ServiceManager.TryGetService<IDataConnectionService>()?.GetDefaultConnection(Provider)?.ConnectionSupport;
        }

        public string SchemaName { get; set; }

        public string TableName { get; set; }

        public string FileName { get; set; }

        public string Delimiter { get; set; } = ",";

        /// <summary>The rows the last export wrote.</summary>
        public int ExportedRows { get; private set; }

        protected override void RegisterPages()
        {
            RegisterPage(typeof(DataExportSourcePage), "Source", "Source", "Choose the connection and the table or view to export.", null);
            RegisterPage(typeof(DataExportOutputPage), "Output", "Output", "Choose the file the rows are written to.", null);
            RegisterPage(typeof(DataExportFinishPage), "Finish", "Export", "Press Finish to export the data.", null);
        }

        protected override bool IsWizardValid() =>
            ConnectionSupport != null && !string.IsNullOrEmpty(TableName) && !string.IsNullOrEmpty(FileName);

        protected override void OnFinish()
        {
            try
            {
                Export();
                ServiceManager.Messages.ShowMessage(this, string.Format(CultureInfo.CurrentCulture, "{0} row(s) exported to {1}.", ExportedRows, FileName),
                    Text, new[] { GlossaryRes.OkButton }, 0, 0, MessageIcon.Information);
            }
            catch (Exception e)
            {
                ServiceManager.Messages.ShowError(this, e.Message);
            }
        }

        /// <summary>The tables and views of the connection's current database, as (schema, name).</summary>
        public IList<Tuple<string, string>> GetTables()
        {
            var tables = new List<Tuple<string, string>>();
            ConnectionSupport.Open();
            IDbConnection connection = ConnectionSupport.LockIDbConnection(null);
            try
            {
                IDbCommand command = ConnectionSupport.CreateCommand(
                    "SELECT table_schema, table_name FROM information_schema.tables " +
                    "WHERE table_schema NOT IN ('pg_catalog', 'information_schema') ORDER BY table_schema, table_name");
                command.Connection = connection;
                using (IDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                        tables.Add(Tuple.Create(reader.GetString(0), reader.GetString(1)));
                }
            }
            finally
            {
                ConnectionSupport.UnlockIDbConnection(connection, true, false);
            }
            return tables;
        }

        /// <summary>Writes the rows of the table to the file; returns how many rows were written.</summary>
        public int Export()
        {
            var converter = Container.Resolve<ISchemaObjectNameConverter>();
            string sql = "SELECT * FROM " + converter.Build(SchemaObjectNameFormat.FullName, SchemaName, TableName);
            int limit = ServiceManager.Features.IsAvailable("DataExportLimitedRows") ? LimitedRowCount : int.MaxValue;
            ExportedRows = 0;
            ConnectionSupport.Open();
            IDbConnection connection = ConnectionSupport.LockIDbConnection(null);
            try
            {
                IDbCommand command = ConnectionSupport.CreateCommand(sql);
                command.Connection = connection;
                using (IDataReader reader = command.ExecuteReader())
                using (var writer = new StreamWriter(FileName, false, new UTF8Encoding(false)))
                {
                    writer.WriteLine(string.Join(Delimiter, Enumerable.Range(0, reader.FieldCount).Select(i => Quote(reader.GetName(i)))));
                    var values = new object[reader.FieldCount];
                    while (ExportedRows < limit && reader.Read())
                    {
                        reader.GetValues(values);
                        writer.WriteLine(string.Join(Delimiter, values.Select(v => Quote(Format(v)))));
                        ExportedRows++;
                    }
                }
            }
            finally
            {
                ConnectionSupport.UnlockIDbConnection(connection, true, false);
            }
            return ExportedRows;
        }

        private static string Format(object value)
        {
            switch (value)
            {
                case null:
                case DBNull _:
                    return string.Empty;
                case DateTime date:
                    return date.ToString(date.TimeOfDay == TimeSpan.Zero ? "yyyy-MM-dd" : "yyyy-MM-dd HH:mm:ss.FFFFFFF", CultureInfo.InvariantCulture);
                case byte[] bytes:
                    return "\\x" + BitConverter.ToString(bytes).Replace("-", string.Empty).ToLowerInvariant();
                case bool flag:
                    return flag ? "true" : "false";
                default:
                    return Convert.ToString(value, CultureInfo.InvariantCulture);
            }
        }

        private string Quote(string text)
        {
            if (text.IndexOf('"') < 0 && text.IndexOf(Delimiter, StringComparison.Ordinal) < 0 && text.IndexOf('\n') < 0 && text.IndexOf('\r') < 0)
                return text;
            return "\"" + text.Replace("\"", "\"\"") + "\"";
        }
    }
}
