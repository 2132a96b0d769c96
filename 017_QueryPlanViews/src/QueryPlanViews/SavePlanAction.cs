/*
 * Saves the plans selected in the profiler control to a file the user picks. Each plan becomes a
 * PlanItem that holds its statement text as PlanSql and its raw EXPLAIN XML as PlanXml. All items
 * sit under a PlanItems root in a UTF-16 document, the layout that PgSqlQueryProfiler.ReadPlan
 * reads back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Devart.DbForge;
using Devart.DbForge.QueryProfiler;
using Devart.Diagram;
using Devart.Shell;
using Action = Devart.Diagram.Action;

namespace QueryPlanViews
{
	internal class SavePlanAction : Action
	{
		private readonly PgSqlProfilerControl profilerControl;

		public SavePlanAction(ControllerService controllerService) : base(controllerService)
		{
			this.profilerControl = controllerService.GetService<PgSqlProfilerControl>();
		}

		public override string Name => ProviderSR.SaveExecutionPlanCmdText;

		public override bool Enabled => true;

		public override bool Visible => true;

		protected override bool InternalExecute()
		{
			IEnumerable<PlanNode> enumerable = this.profilerControl.GetSelectedPlans();
			string fileName;
			using (SaveFileDialog saveFileDialog = new SaveFileDialog())
			{
				saveFileDialog.Filter = "|*.sqlplan";
				saveFileDialog.FileName = "Plan";
				// A cancelled dialog ends the action with false, and nothing is written.
				if (saveFileDialog.ShowDialog() != DialogResult.OK)
				{
					return false;
				}

				fileName = saveFileDialog.FileName;
			}

			try
			{
				XmlDocument xmlDocument = new XmlDocument();
				XmlDeclaration newChild = xmlDocument.CreateXmlDeclaration("1.0", "UTF-16", null);
				XmlNode xmlNode = xmlDocument.CreateNode(XmlNodeType.Element, "PlanItems", null);
				// Plans are written in the reverse of the order in which GetSelectedPlans returns
				// them.
				using (IEnumerator<PlanNode> enumerator = enumerable.Reverse<PlanNode>().GetEnumerator())
				{
					while (enumerator.MoveNext())
					{
						PlanNode planNode = enumerator.Current;
						XmlNode xmlNode2 = xmlDocument.CreateNode(XmlNodeType.Element, "PlanItem", null);
						XmlNode xmlNode3 = xmlDocument.CreateNode(XmlNodeType.Element, "PlanSql", null);
						xmlNode3.InnerText = planNode.StatementText;
						xmlNode2.AppendChild(xmlNode3);
						XmlNode xmlNode4 = xmlDocument.CreateNode(XmlNodeType.Element, "PlanXml", null);
						// Assigning InnerXml parses the plan text, so malformed plan XML throws
						// here and is handled by the catch.
						xmlNode4.InnerXml = planNode.SourceXml;
						xmlNode2.AppendChild(xmlNode4);
						xmlNode.AppendChild(xmlNode2);
					}
				}

				// The declaration is appended before the root because it must be the document's
				// first node.
				xmlDocument.AppendChild(newChild);
				xmlDocument.AppendChild(xmlNode);
				xmlDocument.Save(fileName);
			}
			catch (Exception ex)
			{
				// Any failure while building or writing the file is shown to the user, and the
				// action returns false.
				ServiceManager.Messages.ShowError(null, ex);
				return false;
			}

			return true;
		}
	}
}
