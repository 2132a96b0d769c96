/*
 * Pairs an object name with its schema name as two mutable fields.
 */
namespace DependencyOrdering
{
	internal class QualifiedName
	{
		public string Name;
		public string SchemaName;
		public QualifiedName(string name, string schemaName)
		{
			Name = name;
			SchemaName = schemaName;
		}
	}
}
