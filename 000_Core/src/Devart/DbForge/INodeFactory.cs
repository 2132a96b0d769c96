using Devart.Shell;

namespace Devart.DbForge
{
    /// <summary>Makes the Database Explorer node of a database object by its object type (a provider registers one).</summary>
    public interface INodeFactory
    {
        /// <summary>The node of the object; null when the provider has no node for the type.</summary>
        INode CreateNode(string objectType, object nodeObject);
    }
}
