/*
 * Editable, cloneable constraint settings: deferral flags, target index, definition text and a
 * read-only column list.
 */
using System.Collections.Generic;

namespace Devart.SytaTor.DbObjectModels.PostgreSql
{
	public interface IPgSqlConstraintPropertyProvider : IDbObjectModel, System.ICloneable
	{
		bool Deferrable { get; set; }

		bool Deferred { get; set; }

		IDbObjectReference TargetIndex { get; set; }

		IEnumerable<IDbObjectReference> Columns { get; }

		string DefinitionText { get; set; }
	}
}
