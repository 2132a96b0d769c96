/*
 * Holds the GUID of the PostgreSQL data editor module, for Solution Explorer projects, in the
 * internal shell namespace.
 */
using System;

namespace Devart.Shell
{
	internal static class Constants
	{
		#region Identifiers

		#region Module Identifiers

		#region Solution Explorer Projects

		// Data Editor
		public static readonly Guid ModuleIdDataEditorPgSql = new Guid("{EECD22A7-2577-4E63-A193-D4ACD15C258B}");

		#endregion // Solution Explorer Projects

		#endregion // Module Identifiers

		#endregion // Identifiers

	}
}
