/*
 * Resolves the references of a column model. Data type references get special handling: the data
 * type object is built from the reference's data, and an interval name with qualifiers falls back
 * to plain interval.
 */
using Devart.DbForge.DbObjectModels.PostgreSql;
using Devart.Shell;
using System;

namespace Devart.DbForge.Repository.PostgreSql.Resolvers
{
	internal class PgSqlColumnModelResolver : PgObjectResolver
	{
		private readonly PgSqlDataTypeHelper dataTypeHelper;

		public PgSqlColumnModelResolver(IIocContainer container, IObjectRepository repository)
			: base(container, repository)
		{
			this.dataTypeHelper = (PgSqlDataTypeHelper)container.Resolve<IDataTypeHelper>();
		}

		public override DbObjectType ModelType
		{
			get
			{
				return DbObjectType.Column;
			}
		}

		protected override bool ResolveReference(BinderModelInfo modelInfo, IDbObjectReference reference)
		{
			// A reference that already has an object counts as resolved, so no type is built a
			// second time.
			if (reference.Object != null)
			{
				return true;
			}

			if (reference.Type.Contains(DbObjectType.SystemDataType) ||
				reference.Type.Contains(DbObjectType.UserDataType) ||
				reference.Type == DbObjectType.Unknown)
			{
				if (base.ResolveReference(modelInfo, reference))
				{
					if (reference.Data != null)
					{
						// The data type is created from the reference's data once, and clearing
						// the data marks that this was done.
						reference.Object = dataTypeHelper.CreateDataType(reference);
						reference.Data = null;
					}
					return true;
				}
				else
				{
					// Names like "interval day" fail to resolve as written, so the name is cut to
					// "interval" and resolution runs again.
					if (reference.Type == DbObjectType.SystemDataType && reference.Name.StartsWith("interval", StringComparison.OrdinalIgnoreCase) &&
						!string.Equals(reference.Name, "interval", StringComparison.OrdinalIgnoreCase))
					{
						reference.Name = "interval";
						this.ResolveReference(modelInfo, reference);
					}
					return false;
				}
			}
			else
			{
				return base.ResolveReference(modelInfo, reference);
			}
		}
	}
}
