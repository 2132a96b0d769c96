namespace Devart.DbForge
{
	/// <summary>
	/// The kind of a dependency between two objects (DependencyLink.Kind). The code names none of its values.
	/// </summary>
	internal enum DependencyType
	{
	}
}
