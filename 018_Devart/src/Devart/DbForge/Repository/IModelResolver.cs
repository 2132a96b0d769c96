namespace Devart.DbForge.Repository
{
    /// <summary>Resolves the references of the models of one kind.</summary>
    public interface IModelResolver
    {
        DbObjectType ModelType { get; }

        void Resolve(BinderModelInfo modelInfo);
    }
}
