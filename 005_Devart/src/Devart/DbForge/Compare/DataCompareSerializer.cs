using System.Xml;

namespace Devart.DbForge.Compare
{
    /// <summary>Writes and reads a data comparison document's sides (.dcomp): the connection and database of each.</summary>
    public abstract class DataCompareSerializer
    {
        public abstract DatabaseMetadataProvider CreateDatabaseProvider(string schemaName, IDataConnectionSupport connectionSupport);

        public void WriteProvider(XmlWriter writer, string elementName, DatabaseMetadataProvider provider)
        {
            writer.WriteStartElement(elementName);
            writer.WriteAttributeString("Database", provider.SchemaName);
            writer.WriteAttributeString("Connection", provider.ConnectionSupport?.Name ?? string.Empty);
            writer.WriteEndElement();
        }
    }
}
