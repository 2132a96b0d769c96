namespace Devart.DbForge
{
    /// <summary>A named link from a model to another object; <see cref="Object"/> is set once it is resolved.</summary>
    public interface IDbObjectReference
    {
        string Name { get; set; }

        DbObjectType Type { get; set; }

        /// <summary>The role of the reference in its owner ("TargetColumns", "DataType", ...).</summary>
        string Description { get; set; }

        IDbObjectReference Parent { get; set; }

        ILocation Location { get; set; }

        IDbObjectModel Object { get; set; }

        /// <summary>Extra data of the reader (an attnum, type parameters, an oid).</summary>
        object Data { get; set; }
    }
}
