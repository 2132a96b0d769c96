namespace Devart.DbForge
{
    /// <summary>The qualified name of a model: ordered parts ("Database", "Schema", "Table", ...).</summary>
    public interface IObjectModelName
    {
        Devart.DbForge.DbObjectModels.ObjectModelNameParts Parts { get; }

        /// <summary>The last part, quoted where needed.</summary>
        string ValidName { get; }

        /// <summary>schema.name, quoted where needed.</summary>
        string ValidFullName { get; }

        /// <summary>The identity of the parts but the last.</summary>
        string ParentUID { get; }

        void Reset();
    }
}
