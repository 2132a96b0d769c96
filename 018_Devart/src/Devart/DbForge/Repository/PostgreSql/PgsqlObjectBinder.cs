/*
 * Binds PostgreSQL object models to their references. Each listed object kind gets its own
 * resolver, and any other kind goes to a general PostgreSQL resolver. Columns whose user-defined
 * data type could not be resolved get extra handling: the type model is looked up or created under
 * its parent, and the column is attached to it when both share the same parent identity.
 */
using System;
using System.Linq;
using Devart.Shell;
using Devart.DbForge;
using Devart.DbForge.Repository.PostgreSql.Resolvers;
using Devart.DbForge.DbObjectModels;
using Devart.DbForge.DbObjectModels.PostgreSql;

namespace Devart.DbForge.Repository.PostgreSql
{
	public class PgSqlObjectBinder : DbObjectBinder
	{
		public PgSqlObjectBinder(IIocContainer container, IObjectRepository repository, IDbObjectModel initialServer) : base (container, repository, initialServer)
		{
			// Each resolver reports the object type it handles, so the base binder can route
			// models of that type to it.
			RegisterModelResolvers(new PgSqlColumnModelResolver(container, repository),
				new PgSqlTriggerModelResolver(container, repository),
				new PgSqlRuleModelResolver(container, repository),
				new PgSqlIndexModelResolver(container, repository),
				new PgSqlUniqueKeyModelResolver(container, repository),
				new PgSqlForeignKeyModelResolver(container, repository),
				new PgSqlExclusionConstraintModelResolver(container, repository),
				new PgSqlCheckConstraintModelResolver(container, repository));
		}

		public override bool IsRoot(DbObjectType type)
		{
			// Schemas count as roots here, on top of whatever the base binder already treats as a
			// root.
			return base.IsRoot(type) || type == DbObjectType.Schema;
		}

		protected override IModelResolver CreateDefaultResolver()
		{
			return new PgObjectResolver(Container, Repository);
		}

		protected override void ProcessUnresolvedReferences(BinderModelInfo modelInfo)
		{
			var model = modelInfo.Model;
				if (model.Type == DbObjectType.Column)
			{
				// Only the first user data type reference is used, and models other than columns
				// are left untouched.
				var reference = modelInfo.References.Where(r => r.Type == DbObjectType.UserDataType).FirstOrDefault();
				
				if (reference != null)
				{
					// A type model can only be created or found when its parent object, usually a
					// schema, exists in the repository.
					var typeParentObject = this.Repository.Resolve(reference.Parent);

					if (typeParentObject != null)
					{
						PgSqlDataTypeModel typeModel;
						if (reference.Object == null)
						{
							// For a type that has never been seen, the model is created and added
							// to the parent, so later columns of the same type find it through the
							// reference.
							typeModel = new PgSqlDataTypeModel(CreateDataTypeModelName(reference), reference.Type, reference.Location);
							typeParentObject.Members.Add(typeModel);
						}
						else
						{
							typeModel = (PgSqlDataTypeModel)reference.Object;
						}

						// The column is attached only when its parent reference has the same
						// database and schema parent as the type model.
						if (CheckReferenceIntegrity(modelInfo.ParentReference, typeModel))
						{
							modelInfo.ParentReference.Object = typeModel;
							typeModel.Members.Add(modelInfo.Model);
							modelInfo.Status |= BindStatus.Bound;
						}

						// The column resolver runs whether or not the type binding succeeded, so
						// its other references still get resolved.
						GetResolver(DbObjectType.Column).Resolve(modelInfo);
					}
				}
			}
		}

		private bool CheckReferenceIntegrity(IDbObjectReference columnReference, PgSqlDataTypeModel dataTypeModel)
		{
			if (columnReference == null)
			{
				return false;
			}

			// Null yields false. Otherwise parent identities are compared case-sensitively, after
			// the name is built from the reference's ancestor chain.
			return string.Equals(CreateDataTypeModelName(columnReference).ParentUID, dataTypeModel.ParentUID, StringComparison.Ordinal);
		}

		private ObjectModelName CreateDataTypeModelName(IDbObjectReference columnReference)
		{
			var name = new ObjectModelName(Container.Resolve<ISchemaObjectNameConverter>());

			// The search starts at the parent and takes the nearest Database ancestor. For mytype
			// under schema public in database db, the name becomes Database=db, Schema=public,
			// Name=mytype.
			var currentRef = columnReference.Parent;
			while (currentRef != null)
			{
				if (currentRef.Type == DbObjectType.Database)
				{
					name.Parts.Add("Database", currentRef.Name);
					break;
				}
				currentRef = currentRef.Parent;
			}

			// A second walk finds the nearest Schema. If no such ancestor exists, that part is
			// simply omitted.
			currentRef = columnReference.Parent;
			while (currentRef != null)
			{
				if (currentRef.Type == DbObjectType.Schema)
				{
					name.Parts.Add("Schema", currentRef.Name);
					break;
				}
				currentRef = currentRef.Parent;
			}

			name.Parts.Add("Name", columnReference.Name);


			return name;
		}
	}
}
