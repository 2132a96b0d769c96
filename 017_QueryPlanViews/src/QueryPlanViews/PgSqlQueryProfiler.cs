/*
 * Profiles PostgreSQL statements by running EXPLAIN and wrapping the returned XML plan in a
 * PlanNode. GetProfilerInfo hands ExplainScript to the base runner. ExplainQuery runs the EXPLAIN
 * between BEGIN and ROLLBACK, so an ANALYZE run leaves no changes, and CreateElements then builds
 * one Params root with four view children over that plan. ReadPlan rebuilds the same structure for
 * each PlanItem in a saved plan file. The inherited queryText field is shared state: ReadPlan or
 * the base class sets it, and CreateElements and BuildExplainCommand read it.
 */
using Devart.DbForge.Data;
using Devart.DbForge.QueryProfiler;
using Devart.DbForge.QueryProfiler.PostgreSql;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml;
using Devart.Data.PostgreSql;
using Devart.DbForge;
using Devart.DbForge.Documents.ParametersEditor;
using Devart.Shell;

namespace QueryPlanViews
{
	internal class PgSqlQueryProfiler : Devart.DbForge.QueryProfiler.SqlProfiler
	{
		private readonly IDynamicSqlParameterManager parameterManager;

		public PgSqlQueryProfiler() : base()
		{
			// Parameter substitution is resolved from the PostgreSQL provider's container, and
			// registering the description provider here lets property grids describe PlanNode
			// objects.
			this.parameterManager = ServiceManager.GetContainer(Constants.PgSqlProviderId).Resolve<IDynamicSqlParameterManager>(new object[0]);
			PlanDescriptionProvider.RegisterComponent<PlanNode>();
		}

		public override IEnumerable<IQueryProfilerElement> ReadPlan(string fileName)
		{
			List<ProfilerElement> list = new List<ProfilerElement>();
			using (XmlTextReader xmlTextReader = new XmlTextReader(new FileStream(fileName, FileMode.Open)))
			{
				// With no resolver, external entities and DTDs referenced by the file are not
				// fetched.
				xmlTextReader.XmlResolver = null;
				this.queryText = null;
				PlanNode planNode = null;
				// The expected layout is PlanItem elements, each holding PlanSql and PlanXml, as
				// SavePlanAction writes them; a PlanItem start clears the previous values and its
				// end adds one history entry.
				while (xmlTextReader.Read())
				{
					if (xmlTextReader.NodeType == XmlNodeType.Element)
					{
						if (xmlTextReader.Name == "PlanSql")
						{
							this.queryText = (string)xmlTextReader.ReadElementContentAs(typeof(string), null);
						}
						else if (xmlTextReader.Name == "PlanXml")
						{
							planNode = new PlanNode(xmlTextReader.ReadInnerXml());
						}
						else if (xmlTextReader.Name == "PlanItem")
						{
							this.queryText = null;
							planNode = null;
						}
					}
					else if (xmlTextReader.NodeType == XmlNodeType.EndElement && xmlTextReader.Name == "PlanItem")
					{
						planNode.StatementText = this.queryText;
						// A loaded entry gets the load time, 0, and the SQL text in the slot where
						// a live run passes the properties table.
						list.Add(new ProfilerHistoryElement(this.queryText, DateTime.Now, 0f, (object)this.queryText, this.CreateElements(planNode)));
					}
				}
			}

			return list;
		}

		protected override bool CheckStatementForProfiling(ISqlStatement statement)
		{
			// Every statement is accepted; any error surfaces from the EXPLAIN itself.
			return true;
		}

		protected override ProfilerHistoryElement GetProfilerInfo()
		{
			PlanNode planNode = base.GetProfilerResults<PlanNode>(new Func<CancelableCommand, IDbScript, PlanNode>(this.ExplainScript));
			return new ProfilerHistoryElement(this.queryText, DateTime.Now, 0f, base.GetPropertiesTable(), this.CreateElements(planNode));
		}

		protected override IQueryProfilingParameters UpdateParameters(IQueryProfilingParameters parameters)
		{
			// Keeps the option flags the user already chose when new parameters arrive; if the
			// current parameters are not the PostgreSQL type, the incoming ones are left as they
			// are.
			var currentParameters = base.Parameters as PgSqlProfilingParameters;
			if (currentParameters != null)
			{
				((PgSqlProfilingParameters)parameters).Options = currentParameters.Options;
			}
			return base.UpdateParameters(parameters);
		}

		private void ExecuteCommand(CancelableCommand command, string commandText)
		{
			command.CommandText = commandText;
			command.ExecuteNonQuery();
		}

		private string BuildExplainCommand()
		{
			PgSqlProfilingParameters parameters = (PgSqlProfilingParameters)base.Parameters;
			// Each set flag becomes its upper-case name, and FORMAT XML is always appended; Costs
			// and Verbose, for example, give an option list of COSTS, VERBOSE, FORMAT XML, with
			// the flags in the order GetFlags returns them.
			string options = string.Join(", ", EnumExtensions.GetFlags<ProfilingOption>(parameters.Options).Select((ProfilingOption option) => option.ToString().ToUpper()).Concat(new[] { "FORMAT XML" }));
			// The parameter manager merges the query parameters into the SQL text rather than
			// binding them on the command.
			return string.Format(CultureInfo.InvariantCulture, "EXPLAIN ({0}) {1}", options, this.parameterManager.ApplyParameters(this.queryText, parameters.QueryParameters));
		}

		private IEnumerable<ProfilerElement> CreateElements(PlanNode planNode)
		{
			// All four children and the root share one PlanNode, so every view shows the same
			// plan.
			List<ProfilerElement> list = new List<ProfilerElement>(4)
			{
				new ProfilerElement(ProfilerElementType.PlanTree, planNode),
				new ProfilerElement(ProfilerElementType.PlanDiagram, planNode),
				new ProfilerElement(ProfilerElementType.TopOperations, planNode),
				new ProfilerElement(ProfilerElementType.PlanXml, planNode)
			};
			ProfilerElement rootElement = new ProfilerElement(ProfilerElementType.Params, planNode, list)
			{
				Name = this.queryText
			};
			return new List<ProfilerElement>(1) { rootElement };
		}

		private PlanNode ExplainQuery(CancelableCommand command)
		{
			// The transaction lets EXPLAIN ANALYZE really execute the statement, while the
			// ROLLBACK in finally discards its effects on success, on error or on cancellation.
			this.ExecuteCommand(command, "BEGIN");
			try
			{
				command.CommandText = this.BuildExplainCommand();
				// Only the first column of the first row is read; no rows gives a null plan.
				// The reader is closed before the ROLLBACK in finally runs on the same connection.
				using (IDataReader dataReader = command.ExecuteReader())
				{
					PlanNode planNode;
					if (!dataReader.Read())
					{
						planNode = null;
					}
					else
					{
						planNode = new PlanNode(dataReader.GetString(0));
						planNode.StatementText = this.queryText;
					}

					return planNode;
				}
			}
			catch (PgSqlException ex)
			{
				// A database error is reported with the not-profilable message and turned into a
				// cancellation.
				base.ReportError(ProviderSR.NotProfilable + ": " + ex.Message);
				throw new OperationCanceledException();
			}
			finally
			{
				this.ExecuteCommand(command, "ROLLBACK");
			}
		}

		private PlanNode ExplainScript(CancelableCommand command, IDbScript script)
		{
			// The script argument is ignored; the statement comes from queryText.
			return this.ExplainQuery(command);
		}
	}
}
