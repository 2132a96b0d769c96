/*
 * Holds the settings for one EXPLAIN run: the output format, the EXPLAIN option flags, a plan-only
 * switch and the query's parameter values. The two presets differ in whether PostgreSQL executes
 * the statement: Fast asks only for estimated costs, while Full adds ANALYZE and BUFFERS.
 */
using System.Data;
using System.Data.Common;

namespace Devart.DbForge.QueryProfiler.PostgreSql
{
	public class PgSqlProfilingParameters : IQueryProfilingParameters
	{
		private ProfilingFormat format;
		private ProfilingOption options;
		private bool planOnly;
		private IDataParameterCollection queryParameters;

		/// <summary>
		/// Each read builds a new instance, so a caller may change the result without affecting
		/// anyone else.
		/// </summary>
		public static PgSqlProfilingParameters Fast
		{
			get
			{
				var parameters = new PgSqlProfilingParameters();
				parameters.Format = ProfilingFormat.Xml;
				parameters.Options = ProfilingOption.Costs | ProfilingOption.Verbose;
				return parameters;
			}
		}

		public static PgSqlProfilingParameters Full
		{
			get
			{
				var parameters = new PgSqlProfilingParameters();
				parameters.Format = ProfilingFormat.Xml;
				// ANALYZE makes PostgreSQL really run the statement to collect actual timings; the
				// profiler wraps that run in a transaction that is rolled back.
				parameters.Options = ProfilingOption.Analyze | ProfilingOption.Buffers | ProfilingOption.Verbose;
				return parameters;
			}
		}

		public ProfilingFormat Format
		{
			get => this.format;
			set => this.format = value;
		}

		public ProfilingOption Options
		{
			get => this.options;
			set => this.options = value;
		}

		public bool PlanOnly
		{
			get => this.planOnly;
			set => this.planOnly = value;
		}

		public IDataParameterCollection QueryParameters
		{
			get => this.queryParameters;
			set => this.queryParameters = value;
		}
	}
}
