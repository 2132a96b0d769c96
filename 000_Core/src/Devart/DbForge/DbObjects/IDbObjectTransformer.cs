using Devart.Shell;

namespace Devart.DbForge.DbObjects
{
    /// <summary>Turns object models into Database Explorer objects and back.</summary>
    public interface IDbObjectTransformer
    {
        IDbObject ToDbObjectFromModel(IIocContainer container, IDbObjectModel model, IServerInformation serverInformation);

        IDbObject ToDbObjectFromModel(IIocContainer container, IDbObject dbObject, IDbObjectModel model);

        IDbObjectModel ToModelFromDbObject(IIocContainer container, IDbObject dbObject);
    }
}
