using System;
using System.Collections.Generic;
using System.Globalization;
using Devart.DbForge.Utils;

namespace Devart.DbForge.Compare
{
    /// <summary>Checks a row filter by running the provider's probe queries (table name {0}, filter {1}) on the server.</summary>
    public class WhereExpressionValidator
    {
        protected IList<string> QueryTemplates { get; } = new List<string>();

        /// <summary>Null when the filter runs; else the server's error.</summary>
        public string Validate(IDataConnectionSupport connectionSupport, string database, string tableName, string filter)
        {
            try
            {
                foreach (string template in QueryTemplates)
                    QueryHelper.ExecuteReader(connectionSupport, string.Format(CultureInfo.InvariantCulture, template, tableName, filter), reader => { }, database);
                return null;
            }
            catch (Exception e)
            {
                return e.Message;
            }
        }
    }
}
