using System;
using System.Globalization;
using Devart.Diagram;

namespace Devart.DbForge.Diagramming
{
	public static class Utils
	{
		/// <summary>
		/// Resolves the page macros of a printed diagram: PageNumber, PageCount, Date, Time and
		/// DiagramName.
		/// </summary>
		public static void PrintServicePageMacroResolve(object sender, global::Devart.Diagram.Diagram diagram, PageMacroResolveEventArgs e)
		{
			switch (e.Macro)
			{
				case "PageNumber":
					e.Value = e.PageNumber.ToString(CultureInfo.CurrentCulture);
					break;
				case "PageCount":
					e.Value = e.PageCount.ToString(CultureInfo.CurrentCulture);
					break;
				case "Date":
					e.Value = DateTime.Now.ToShortDateString();
					break;
				case "Time":
					e.Value = DateTime.Now.ToShortTimeString();
					break;
				case "DiagramName":
					e.Value = diagram.Name;
					break;
			}
		}
	}
}
