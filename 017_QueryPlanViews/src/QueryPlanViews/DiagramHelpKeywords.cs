/*
 * Holds five help keyword strings and registers them with CommonHelpKeywords. This happens once,
 * in the static constructor, the first time the class is used. Registration runs only when there
 * is no shell or the shell's IDE type is Default. In that case three keywords get numeric entries
 * and all five get web page names.
 */
using Devart.Shell;
using Devart.Shell.Common;
using Devart.Shell.Documents;
using System.Collections;
using System.Collections.Generic;

namespace QueryPlanViews
{
	internal class DiagramHelpKeywords
	{
		public static readonly string PageOptionsKeyword;

		public static readonly string PrintOptionsKeyword;

		public static readonly string ExportDiagramKeyword;

		public static readonly string VirtualRelationManagerKeyword;

		public static readonly string DiagramOverviewKeyword;

		static DiagramHelpKeywords()
		{
			DiagramHelpKeywords.PageOptionsKeyword = "Devart.DbForge.Options.DatabaseDiagram.Page";
			DiagramHelpKeywords.PrintOptionsKeyword = "Devart.DbForge.Options.DatabaseDiagram.Print";
			DiagramHelpKeywords.ExportDiagramKeyword = "Devart.DbForge.ExportDiagram";
			DiagramHelpKeywords.VirtualRelationManagerKeyword = "Devart.DbForge.DatabaseDiagram.VirtualRelationManager";
			DiagramHelpKeywords.DiagramOverviewKeyword = "Devart.DbForge.Diagram.DiagramOverview";
			// For any other IDE type the fields are still assigned but neither table is added; a
			// null shell is treated like Default.
			if (ServiceManager.Shell != null && ServiceManager.Shell.IdeType != IdeType.Default)
			{
				return;
			}
			// The page and print option keywords have no numeric entry and appear only in the web
			// table below.
			CommonHelpKeywords.AddKeywordTable(new Hashtable()
			{
				{ DiagramHelpKeywords.ExportDiagramKeyword, 462 },
				{ DiagramHelpKeywords.VirtualRelationManagerKeyword, 484 },
				{ DiagramHelpKeywords.DiagramOverviewKeyword, 488 }
			});
			DiagramHelpKeywords.AddWebKeywords();
		}

		private static void AddWebKeywords()
		{
			CommonHelpKeywords.AddWebKeywordTable(new Dictionary<string, string>()
			{
				{ DiagramHelpKeywords.PageOptionsKeyword, "Page_Database_Diagram_Options_Dialog_Box" },
				{ DiagramHelpKeywords.PrintOptionsKeyword, "Print_Database_Diagram_Options_Dialog_Box" },
				{ DiagramHelpKeywords.ExportDiagramKeyword, "NoWebPageFound:keyword=Devart.DbForge.ExportDiagram" },
				{ DiagramHelpKeywords.VirtualRelationManagerKeyword, "Virtual_Relation_Manager_Window" },
				{ DiagramHelpKeywords.DiagramOverviewKeyword, "Diagram_Overview_Window" }
			});
		}
	}
}
