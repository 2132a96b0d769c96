using Devart.Shell;

namespace Devart.DbForge
{
    /// <summary>
    /// The base of a provider's Database Explorer node factory: it makes the node of an object by its type; the
    /// provider's factory says which node each type gets.
    /// </summary>
    public class DbObjectNodeFactory : INodeFactory
    {
        protected IDataConnectionSupport connectionSupport;

        public DbObjectNodeFactory(IDataConnectionSupport connectionSupport)
        {
            this.connectionSupport = connectionSupport;
        }

        public INode CreateNode(string objectType, object nodeObject) => CreateNodeByObjectType(objectType, nodeObject);

        /// <summary>The node of the object; null for a type the provider has no node for.</summary>
        protected virtual INode CreateNodeByObjectType(string objectType, object nodeObject) => null;

        /// <summary>The product image id of an object type's node, -1 when the type has none.</summary>
        protected virtual int GetImageId(string objectType) => -1;

        /// <summary>The index in the host's image list of the image of an object type's node, -1 when it has none.</summary>
        public int GetNodeImageIndex(string objectType)
        {
            int imageId = GetImageId(objectType);
            return imageId < 0 ? -1 : ServiceManager.Images.GetImageIndex(imageId);
        }
    }
}
