using System;
using System.Xml;

namespace Devart.DbForge.Compare
{
    /// <summary>The schema mapping of a comparison.</summary>
    public interface ISchemaMapping
    {
        ISchemaMappingData MappingData { get; }

        event EventHandler<EventArgs> MappingChanged;

        event EventHandler<EventArgs> Reset;

        void DescribeSchemas(bool forceUpdate);

        void MapSchemas(bool reset);

        void Clear();

        /// <summary>Pairs a source schema with a target schema (null target: not compared).</summary>
        void SetMapping(string sourceSchema, string targetSchema);

        /// <summary>Only the schema pairs set by SetMapping are compared (the others are not mapped by name).</summary>
        bool SelectedOnly { get; set; }

        void SaveMapping(XmlTextWriter writer);

        void LoadMapping(XmlReader reader);
    }

    /// <summary>A comparison whose objects are paired within schema pairs.</summary>
    public interface ISchemaMappingProvider
    {
        ISchemaMapping SchemaMapping { get; set; }
    }
}
