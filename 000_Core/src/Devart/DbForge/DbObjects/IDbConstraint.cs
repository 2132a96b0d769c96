namespace Devart.DbForge.DbObjects
{
    public interface IDbConstraint : IDbObject
    {
        /// <summary>The model the constraint was made from.</summary>
        IDbObjectModel ModelInfo { get; }

        /// <summary>The kind of the constraint ("Primary", "UniqueKey", "ForeignKey"...).</summary>
        string Type { get; }

        IDbObjectCollection Columns { get; }
    }
}
