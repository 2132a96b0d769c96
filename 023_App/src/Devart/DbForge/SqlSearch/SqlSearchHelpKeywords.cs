/*
 * Defines help keyword ids for the object search, custom auto-filter and filter editor windows,
 * and registers each one with its web help topic name.
 */
using System.Collections.Generic;


using Devart.Shell;
using Devart.Shell.Common;
using Devart.Shell.Common.Utils;

namespace Devart.DbForge.SqlSearch
{
	public class SqlSearchHelpKeywords
	{
		public static readonly string DbForgeObjectSearchWindow = "Devart.DbForge.ObjectSearch.Window";
		public static readonly string CustomAutoFilterWindow = "Devart.DbForge.Custom.AutoFilter.Window";
		public static readonly string FilterEditorWindow = "Devart.DbForge.FilterEditor.Window";

		public static void Register()
		{
			RegisterHelpKeywords();
		}

		static void RegisterHelpKeywords()
		{
			// Register must run before these keywords are looked up, because this is the only
			// place the table is added.
			CommonHelpKeywords.AddWebKeywordTable(
				new Dictionary<string, string>
				{
					{ DbForgeObjectSearchWindow, "DbForge_Search_Window" },
					{ CustomAutoFilterWindow, "Custom_AutoFilter_Window" },
					{ FilterEditorWindow, "Filter_Editor_Window" }
				});
		}
	}
}
