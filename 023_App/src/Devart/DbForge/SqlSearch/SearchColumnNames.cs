/*
 * Provides display names read from resources, and the resource keys for the search result columns.
 * ResourceDisplayNameAttribute looks up a static property by name on a given type each time
 * DisplayName is read.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using Devart.Shell;
using Devart.Shell.UI;
using Devart.DbForge.Utils;

namespace Devart.DbForge.SqlSearch
{
    internal class ResourceDisplayNameAttribute : DisplayNameAttribute
	{
		public ResourceDisplayNameAttribute(Type resourceFinder, string resourceName)
		{
			ResourceFinder = resourceFinder;
			ResourceName = resourceName;
		}

		public override string DisplayName
		{
			// The property must be public and static, because it is found by name with default
			// binding and read with a null instance. A name that matches no property fails here.
			get { return (string)(ResourceFinder.GetProperty(ResourceName).GetValue(null, null)); }
		}

		protected string ResourceName { get; private set; }

		protected Type ResourceFinder { get; private set; }
	}

	public class SearchColumnNames
	{
		public const string Database = "SqlSearchColumnDatabase";
		public const string Databases = "SqlSearchColumnDatabases";
		public const string Schema = "SqlSearchColumnSchema";
		public const string OwnerName = "SqlSearchOwnerName";
		public const string Name = "SqlSearchColumnName";
		public const string ObjectType = "SqlSearchColumnObjectType";
		public const string FoundIn = "SqlSearchColumnFoundIn";
		public const string MatchesCount = "SqlSearchColumnMatchesCount";
	}
}
