namespace Devart.DbForge.Repository
{
    /// <summary>A model whose members of a kind are to be loaded later.</summary>
    public class ModelLoadUpInfo
    {
        public ModelLoadUpInfo(IDbObjectModel model, DbObjectType type)
        {
            Model = model;
            Type = type;
        }

        public IDbObjectModel Model { get; }

        public DbObjectType Type { get; }
    }
}
