/*
 * Holds one dependency between two database objects: the owner and the object it references, each
 * with its own schema QualifiedName, plus the dependency kind.
 */
using Devart.DbForge;

namespace DependencyOrdering
{
	internal class DependencyLink
	{
		public QualifiedName Owner;
		public QualifiedName OwnerSchema;
		public QualifiedName Referenced;
		public QualifiedName ReferencedSchema;
		public DependencyType Kind;
		public DependencyLink(QualifiedName owner, QualifiedName ownerSchema, QualifiedName referenced, QualifiedName referencedSchema, DependencyType kind)
		{
			Owner = owner;
			OwnerSchema = ownerSchema;
			Referenced = referenced;
			ReferencedSchema = referencedSchema;
			Kind = kind;
		}
	}
}
