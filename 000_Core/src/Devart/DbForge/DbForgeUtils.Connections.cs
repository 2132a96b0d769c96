using System;
using System.Globalization;
using System.Linq;
using System.Text;
using Devart.Shell;

namespace Devart.DbForge
{
    public static partial class DbForgeUtils
    {
        /// <summary>The name, or the name with " (n)" added, so that no other saved connection has it.</summary>
        public static string MakeUniqueName(IDataConnection connection, string name)
        {
            var service = ServiceManager.TryGetService<IDataConnectionService>();
            if (service == null)
                return name;
            var taken = service.Connections.Where(c => c != connection).Select(c => c.Name).ToList();
            string result = name;
            for (int i = 1; taken.Any(n => string.Equals(n, result, StringComparison.OrdinalIgnoreCase)); i++)
                result = string.Format(CultureInfo.InvariantCulture, "{0} ({1})", name, i);
            return result;
        }

        /// <summary>The comment lines that head a generated script: when, on which server and database (and that it is a refactoring script).</summary>
        public static string GenerateScriptHeader(IDataConnectionSupport connectionSupport, bool useDbRefactoring)
        {
            var header = new StringBuilder();
            header.AppendLine("--");
            header.AppendFormat(CultureInfo.InvariantCulture, "-- Script date {0:yyyy-MM-dd HH:mm:ss}", DateTime.Now).AppendLine();
            if (connectionSupport != null)
            {
                header.AppendFormat(CultureInfo.InvariantCulture, "-- Server version: {0}", connectionSupport.ServerInformation?.ServerVersion).AppendLine();
                header.AppendFormat(CultureInfo.InvariantCulture, "-- Database: {0}", connectionSupport.Database).AppendLine();
            }
            if (useDbRefactoring)
                header.AppendLine("-- Refactoring script: renames objects and the objects that refer to them");
            header.Append("--");
            return header.ToString();
        }

        /// <summary>Writes what is done to an object to the SQL log of the Output window.</summary>
        public static void AddSqlToOutput(IDataConnectionSupport connectionSupport, IDbObject dbObject, string sql, bool activate)
        {
            string text = dbObject == null ? sql : string.IsNullOrEmpty(sql) ? dbObject.FullName : dbObject.FullName + ": " + sql;
            ServiceManager.Output?.OutputString("SqlLog", text, activate);
        }
    }
}
