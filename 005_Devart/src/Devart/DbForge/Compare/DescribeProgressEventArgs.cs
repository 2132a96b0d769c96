using System;

namespace Devart.DbForge.Compare
{
    /// <summary>Progress of describing a comparison side: percentage, and the database, schema and object at work.</summary>
    public class DescribeProgressEventArgs : EventArgs
    {
        public DescribeProgressEventArgs(int percentage, string database, string schema, string objectName, string objectType, int processed, int total)
        {
            Percentage = percentage;
            Database = database;
            Schema = schema;
            ObjectName = objectName;
            ObjectType = objectType;
            Processed = processed;
            Total = total;
        }

        public int Percentage { get; }

        public string Database { get; }

        public string Schema { get; }

        public string ObjectName { get; }

        public string ObjectType { get; }

        public int Processed { get; }

        public int Total { get; }
    }
}
