/*
 * Declares the PostgreSQL-specific data comparison options and maps option names to its
 * properties. IgnoreBlobColumns and IgnoreSerialColumns are persisted and shown under mapping
 * options. IsOptionSupported, SetValue and GetValue answer by option name for the names handled
 * here and pass every other name to the base group.
 */
using System.ComponentModel;
using Devart.DbForge.PostgreSql;
using Devart.Shell;

namespace Devart.DbForge.Compare.PostgreSql {
	[OptionGroup(Name = "PgSqlDataComparison")]
	[OptionGroupController(typeof(PgSqlDataComparisonOptionGroupController))]
	sealed class PgSqlDataComparisonOptionGroup : DataComparisonOptionGroup {

		[Persistent,
		 SortOrder(5),
		 Category("MappingOptions"),
		 Name(typeof(PgSqlCompareSR), "DataComparisonOption_IgnoreBlobColumns"),
		 FullDescription(typeof(PgSqlCompareSR), "DataComparisonOptionDesc_IgnoreBlobColumns"),
		 DefaultValue(false)]
		public override bool IgnoreBlobColumns { get; set; }

		/// <summary>
		/// A PostgreSQL-only switch: GetValue and SetValue reach it by its name, and
		/// IsOptionSupported reports it as supported.
		/// </summary>
		[Persistent,
		 Category("MappingOptions"),
		 DefaultValue(false),
		 Name(typeof(PgSqlCompareSR), "DataComparisonOption_IgnoreSerialColumns"),
		 SortOrder(6),
		 FullDescription(typeof(PgSqlCompareSR), "DataComparisonOptionDesc_IgnoreSerialColumns")]
		public bool IgnoreSerialColumns { get; set; }

		/// <summary>
		/// Computed columns are reported as unsupported here, even though GetValue returns true for
		/// that name.
		/// </summary>
		public override bool IsOptionSupported(string optionName) {
			switch (optionName) {
				case "IgnoreSerialColumns":
					return true;
				case "IgnoreComputedColumns":
					return false;
			}
			return base.IsOptionSupported(optionName);
		}

		public override bool Equals(object obj) {
			return base.Equals(obj);
		}

		public override void SetValue(string optionName, object value) {
			switch (optionName) {
				// Writes to HideSystemSchemas are dropped without reaching the base group, so the
				// property keeps its current value.
				case "HideSystemSchemas":
					break;
				case "IgnoreSerialColumns":
					this.IgnoreSerialColumns = (bool)value;
					break;
				default:
					base.SetValue(optionName, value);
					break;
			}
		}

		public override object GetValue(string optionName) {
			switch (optionName) {
				case "HideSystemSchemas":
					return this.HideSystemSchemas;
				case "IgnoreSerialColumns":
					return this.IgnoreSerialColumns;
				// A fixed true is returned and the base group is never asked.
				case "IgnoreComputedColumns":
					return true;
			}
			return base.GetValue(optionName);
		}
	}
}
