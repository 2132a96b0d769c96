using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using Devart.Shell;

namespace Devart.DbForge.Compare
{
    /// <summary>
    /// Lists the schemas of both sides (through ISchemaMetadataProvider) and pairs each source schema with the target
    /// schema of the same name; pairs set by hand are kept unless the mapping is reset.
    /// </summary>
    public class SchemaMapping<T> : ISchemaMapping where T : IComparisonObject
    {
        private ISchemaMappingData mappingData;

        public SchemaMapping(IIocContainer container)
        {
            Container = container;
        }

        protected IIocContainer Container { get; }

        public DatabaseComparison<T> DatabaseComparison { get; set; }

        public ISchemaMappingData MappingData => mappingData ?? (mappingData = CreateSchemaMappingData());

        public event EventHandler<EventArgs> MappingChanged;

        public event EventHandler<EventArgs> Reset;

        protected virtual ISchemaMappingData CreateSchemaMappingData()
        {
            throw new NotSupportedException();
        }

        protected virtual StringComparison NameComparisonCaseType => StringComparison.OrdinalIgnoreCase;

        public void DescribeSchemas(bool forceUpdate)
        {
            Fill(MappingData.SourceSchemas, DatabaseComparison?.SourceProvider as ISchemaMetadataProvider, forceUpdate);
            Fill(MappingData.TargetSchemas, DatabaseComparison?.TargetProvider as ISchemaMetadataProvider, forceUpdate);
        }

        private static void Fill(IList<string> schemas, ISchemaMetadataProvider provider, bool forceUpdate)
        {
            schemas.Clear();
            IDictionary<string, string> found = provider?.GetSchemas(forceUpdate);
            if (found != null)
                foreach (string schema in found.Keys)
                    schemas.Add(schema);
        }

        public void MapSchemas(bool reset)
        {
            if (reset)
                MappingData.SchemasMap.Clear();
            foreach (string source in MappingData.SourceSchemas)
            {
                if (MappingData.SchemasMap.ContainsKey(source) || SelectedOnly)
                    continue;
                string target = MappingData.TargetSchemas.FirstOrDefault(t => string.Equals(t, source, NameComparisonCaseType));
                MappingData.SchemasMap[source] = new List<SchemaMappingObject> { new SchemaMappingObject(source, target, target != null) };
            }
            if (reset)
                Reset?.Invoke(this, EventArgs.Empty);
        }

        public void SetMapping(string sourceSchema, string targetSchema)
        {
            MappingData.SchemasMap[sourceSchema] = new List<SchemaMappingObject> { new SchemaMappingObject(sourceSchema, targetSchema, targetSchema != null) };
            MappingChanged?.Invoke(this, EventArgs.Empty);
        }

        public bool SelectedOnly { get; set; }

        public void Clear()
        {
            MappingData.SchemasMap.Clear();
            MappingData.SourceSchemas.Clear();
            MappingData.TargetSchemas.Clear();
        }

        public void CopyTo(SchemaMapping<T> other)
        {
            MappingData.CopyTo(other.MappingData);
        }

        public void SaveMapping(XmlTextWriter writer)
        {
            writer.WriteStartElement("SchemaMapping");
            foreach (IList<SchemaMappingObject> list in MappingData.SchemasMap.Values)
            {
                writer.WriteStartElement("Schema");
                writer.WriteAttributeString("Source", list[0].SourceSchema);
                if (list[0].TargetSchema != null)
                    writer.WriteAttributeString("Target", list[0].TargetSchema);
                writer.WriteAttributeString("Included", list[0].Included ? "true" : "false");
                writer.WriteEndElement();
            }
            writer.WriteEndElement();
        }

        public void LoadMapping(XmlReader reader)
        {
            MappingData.SchemasMap.Clear();
            if (!reader.IsStartElement("SchemaMapping"))
                return;
            if (reader.IsEmptyElement)
            {
                reader.Read();
                return;
            }
            reader.ReadStartElement("SchemaMapping");
            while (reader.IsStartElement("Schema"))
            {
                string source = reader.GetAttribute("Source");
                MappingData.SchemasMap[source] = new List<SchemaMappingObject>
                {
                    new SchemaMappingObject(source, reader.GetAttribute("Target"), reader.GetAttribute("Included") == "true")
                };
                reader.Skip();
            }
            reader.ReadEndElement();
        }
    }
}
