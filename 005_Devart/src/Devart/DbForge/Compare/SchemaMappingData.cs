using System.Collections.Generic;

namespace Devart.DbForge.Compare
{
    /// <summary>The schema pairs of a data comparison and the schemas of each side.</summary>
    public abstract class SchemaMappingData : ISchemaMappingData
    {
        private IDictionary<string, IList<SchemaMappingObject>> schemasMap;

        public IDictionary<string, IList<SchemaMappingObject>> SchemasMap => schemasMap ?? (schemasMap = CreateSchemasMap());

        public IList<string> SourceSchemas { get; } = new List<string>();

        public IList<string> TargetSchemas { get; } = new List<string>();

        protected virtual Dictionary<string, IList<SchemaMappingObject>> CreateSchemasMap()
        {
            return new Dictionary<string, IList<SchemaMappingObject>>();
        }

        public virtual void CopyTo(ISchemaMappingData data)
        {
            data.SchemasMap.Clear();
            foreach (KeyValuePair<string, IList<SchemaMappingObject>> item in SchemasMap)
            {
                var list = new List<SchemaMappingObject>();
                foreach (SchemaMappingObject mapping in item.Value)
                    list.Add(new SchemaMappingObject(mapping));
                data.SchemasMap[item.Key] = list;
            }
            data.SourceSchemas.Clear();
            foreach (string schema in SourceSchemas)
                data.SourceSchemas.Add(schema);
            data.TargetSchemas.Clear();
            foreach (string schema in TargetSchemas)
                data.TargetSchemas.Add(schema);
        }

        public abstract object Clone();
    }
}
