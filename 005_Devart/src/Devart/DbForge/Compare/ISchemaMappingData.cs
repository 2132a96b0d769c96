using System;
using System.Collections.Generic;

namespace Devart.DbForge.Compare
{
    /// <summary>The schemas of both sides and how they are paired (source schema -> its mapping).</summary>
    public interface ISchemaMappingData : ICloneable
    {
        IDictionary<string, IList<SchemaMappingObject>> SchemasMap { get; }

        IList<string> SourceSchemas { get; }

        IList<string> TargetSchemas { get; }

        void CopyTo(ISchemaMappingData data);
    }
}
