/*
 * Builds the column descriptor that the PostgreSQL DML generator formats values from. The name is
 * validated, and the column type text comes from the source or the target column depending on
 * forSource. The convert type, with its length, precision and scale, comes from FormColumnType
 * applied to both data types.
 */
#region Using Directives

using System.Collections;
using Devart.DbForge.DbObjectModels.PostgreSql;
using Devart.Shell;
using Devart.Shell.Common;
using IIocContainer = Devart.Shell.IIocContainer;
using DbObject = Devart.DbForge.DbObjects.DbObject;
using DbColumn = Devart.DbForge.DbObjects.DbColumn;
using DbColumnType = Devart.DbForge.DbObjects.DbColumnType;

#endregion

namespace Devart.DbForge.DbObjectControllers.PostgreSql
{
	public class PgSqlDmlGeneratorHelper : DmlGeneratorHelper
	{
		public PgSqlDmlGeneratorHelper(IIocContainer container)
			: base(container)
		{
		}

		protected override DmlColumnInfo CreateDmlColumnInfo(bool forSource, DbColumn sourceColumn, DbColumn targetColumn, IList values, bool isConditional,
		                                                     bool isOrderable, bool isSelectable, IOptionGroup options)
		{
			// The precision and scale copied from this type are what FormColumnName in the
			// generator uses to write numeric(p,s) in rounding casts.
			DbColumnType type = (DbColumnType)FormColumnType(forSource, true, sourceColumn.DataType, targetColumn.DataType, options);

			var result = new DmlColumnInfo(NameConverter.Validate(sourceColumn.Name, ValidateOptions.ExtensionsIgnoreFunc),
			                               forSource ? sourceColumn.DataType.ToString() : targetColumn.DataType.ToString(),
			                               type.ToString(), values)
			             {
				             IsConditional = isConditional,
				             IsOrderable = isOrderable,
				             IsSelectable = isSelectable,
				             ColumnLength = type.Length,
				             ColumnPrecision = type.Precision,
				             ColumnScale = type.Scale
			             };

			return result;
		}
	}
}
