/*
 * Extends the SQL document for PostgreSQL query profiling. When the QueryProfilerModule feature is
 * available, Load sends .sqlplan files to LoadProfilerDocument; other files use the ordinary SQL
 * load. LoadProfilerDocument fills a profiler view with the plan elements and opens the plan's
 * query text read-only. Profiling runs use PostgreSQL parameters with JSON output, and two
 * plan-only commands pick the fast or full preset.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Devart.DbForge.QueryProfiler;
using Devart.Shell;
using Devart.Shell.Common.Utils;

namespace Devart.DbForge.PostgreSql
{
	public class PgSqlDocument : SqlDocument
	{
		public PgSqlDocument(IIocContainer container, string fileName, string initialView, Encoding encoding, IHierarchy hierarchy, INode item)
			: base(container, fileName, initialView, encoding, hierarchy, item)
		{
		}

		public override void Load(string moniker)
		{
			var extension = Path.GetExtension(moniker);

			// The extension check ignores case, so "plan.SQLPLAN" also loads as a plan; with the
			// feature off, a .sqlplan file goes through the ordinary load.
			if (ServiceManager.Features.IsAvailable("QueryProfilerModule") && string.Equals(extension, ".sqlplan", StringComparison.InvariantCultureIgnoreCase))
			{
				LoadProfilerDocument(moniker);
			}
			else
				base.Load(moniker);
		}

		protected override void RegisterCommandHandlers()
		{
			base.RegisterCommandHandlers();
			if (IsQueryProfilerEnabled)
			{
				RegisterCommandHandlers("ExecPlanFast", "Document", OnExecuteEstimatedProfiling, null);
				RegisterCommandHandlers("ExecPlanFull", "Document", OnExecuteEstimatedProfiling, null);
			}
		}

		protected override void InitProfilerControl(SqlProfilerDocumentViewControl profilerControl)
		{
			profilerControl.OptionGroupId = "PostgreSqlProfiler";
		}

        protected override DbForge.QueryProfiler.IQueryProfilingParameters GetProfilingParameters(bool planOnly)
        {
            var p = QueryProfiler.PostgreSql.PgSqlProfilingParameters.Full;
            p.Format = DbForge.QueryProfiler.PostgreSql.ProfilingFormat.Json;
            p.PlanOnly = planOnly;
            return p;
        }

		private IEnumerable<IQueryProfilerElement> ReadDocument(string moniker)
		{
			CreateProfiler();
			return this.Profiler.ReadPlan(moniker);
		}

		private void LoadProfilerDocument(string moniker)
		{
			LoadingDocument = true;
			try
			{
				var query = string.Empty;

				var control = CreateProfilerControl();
				control.BeginUpdate();
				try
				{
					foreach (var element in ReadDocument(moniker))
					{
						control.AddItem(element);
						// Each element overwrites query, so the editor text comes from the last
						// element's Data, or stays empty when the plan has no elements.
						query = element.Data?.ToString() ?? string.Empty;
					}
				}
				finally
				{
					control.EndUpdate();
				}

				// The text is encoded with the file's detected encoding, while the length passed
				// is the character count of query.
				using (var stream = new MemoryStream(FileUtils.GetFileEncoding(moniker).GetBytes(query)))
					LoadSqlCode(moniker, stream, query.Length);

				ReadOnly = true;
				IsNew = false;
				SetModified(false);
			}
			finally
			{
				LoadingDocument = false;
			}
		}

		private void OnExecuteEstimatedProfiling(ICommand cmd, ref CommandStatus state, object arg)
		{
			var parameters = cmd.Name == "ExecPlanFast" ? QueryProfiler.PostgreSql.PgSqlProfilingParameters.Fast : QueryProfiler.PostgreSql.PgSqlProfilingParameters.Full;
			parameters.PlanOnly = true;
			InvokeProfiling(parameters);
		}
	}
}
