using Devart.Shell;

namespace Devart.DbForge.DbObjects
{
	/// <summary>The Database Explorer tree of the connections, as the objects' editors see it.</summary>
	public interface IDataConnectionHierarchy : IHierarchy
	{
	}
}
