namespace Devart.DbForge.DbObjects
{
    public interface IDbConstraint : IDbObject
    {
        /// <summary>The model the constraint was made from.</summary>
        IDbObjectModel ModelInfo { get; }
    }
}
