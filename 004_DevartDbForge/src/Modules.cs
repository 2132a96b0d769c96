/*
 * Module IDs for the PostgreSQL provider, comparison, schema comparison and object UI.
 */
using System;

namespace Devart.DbForge
{
	public class Modules : CommonModules
	{
		/// <summary>
		/// Equals the text of Constants.PgSqlProviderModuleId, written as numeric fields.
		/// </summary>
		public static readonly Guid PgSqlProviderGuid = new Guid(0xeb7f6353, 0xc333, 0x4356, 0xa7, 0xce, 0xea, 0xeb, 0x92, 0xd8, 0x70, 0xd6);

		public const string PgSqlCompare = "21691AF9-E8BD-4730-9EE0-DA0390148D15";
		public const string PgSqlSchemaCompare = "7B24CE8E-B112-426D-9546-326E46E4A790";
		public const string PgSqlDbObjectUI = "0FE68CFC-1502-46E6-8809-C047F1CD0896";
	}
}
