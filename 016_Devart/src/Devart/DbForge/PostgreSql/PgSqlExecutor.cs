/*
 * Executes PostgreSQL scripts for the SQL editor on top of SqlExecutor. A
 * DynamicSqlParameterManager finds the parameters in the command text and edits them. When
 * ParameterCheck is on, it also writes their values into the query text. The UnpreparedExecute
 * setting is kept in a field and copied onto the command both when it is set and in TuneCommand.
 * PostgreSQL error positions are turned into line and column for the error list.
 */
using System;
using System.Collections;
using System.Data;

using System.Drawing;

using System.Reflection;
using Devart.Common;
using Devart.Data.PostgreSql;
using Devart.DbForge.Data;
using Devart.DbForge.Documents.ParametersEditor;
using Devart.Shell;
using Devart.Shell.Common;

namespace Devart.DbForge.PostgreSql
{
	public class PgSqlExecutor : SqlExecutor
	{
		private readonly IDynamicSqlParameterManager sqlParameterManager;
		private bool unpreparedExecute;

		protected override void CreateCommandParameters(IDbCommandExtension command)
		{
			command.ParameterPrefixes = PgSqlDataConnectionSupport.AllowedParameterPrefixes;

			// A null connectionSupport passes null server information to the manager; each
			// parameter found in the text is added by its Value.
			foreach (var dynamicParameter in sqlParameterManager.GetParameters(command.CommandText, connectionSupport?.ServerInformation))
				command.Parameters.Add(dynamicParameter.Value);
		}

		protected override bool EditParameters(IDataParameterCollection parameters, IDbConnection connection, ref bool parametersModified)
		{
			var parametersEdited = sqlParameterManager.EditParameters(parameters);

			parametersModified = parametersEdited.parametersModified;

			return parametersEdited.isResultOk;
		}

		protected override string GetQueryToExecute(string query)
		{
			// With ParameterCheck off the base query is used; otherwise the manager substitutes
			// the current execute parameters into the text.
			return !ParameterCheck ? base.GetQueryToExecute(query) : sqlParameterManager.ApplyParameters(query, executeParameters);
		}

		protected override void RestoreParametersValues(ArrayList storedParameters)
		{
			foreach (IDynamicSqlParameter storedParameter in storedParameters)
			{
				// Stored values are matched to the current parameters by name; a name no longer
				// present is skipped, and only Text is copied back.
				var index = paramCommand.Parameters.IndexOf(storedParameter.Name);
				var cramCmdParam = index >= 0 ? (IDynamicSqlParameter)paramCommand.Parameters[index] : null;
				if (cramCmdParam != null)
					cramCmdParam.Text = storedParameter.Text;
			}
		}

		protected override void TuneParameters(IDataParameterCollection parameters) { }

		public PgSqlExecutor()
			: base()
		{
			paramCommand = new PgSqlCommand { ParameterPrefixes = PgSqlDataConnectionSupport.AllowedParameterPrefixes };
			StatementInfo.DistinctDmlStatus = false;
			NavigateToError = true;
			sqlParameterManager = new DynamicSqlParameterManager(ServiceManager.GetContainer(Constants.PgSqlProviderId));
		}

		protected override Guid EditorFactoryId => Constants.PgSqlProviderId;

		public override bool IsPropertySupported(string propertyName)
		{
			return propertyName == "UnpreparedExecute" || base.IsPropertySupported(propertyName);
		}

		public override void SetProperty(string propertyName, object value)
		{
			// value is unboxed to bool, so null or a non-bool value throws.
			if (propertyName == "UnpreparedExecute")
			{
				UnpreparedExecute((bool)value);
			}
			else
				base.SetProperty(propertyName, value);
		}

		public override object GetProperty(string propertyName)
		{
			if (propertyName == "UnpreparedExecute")
			{
				return unpreparedExecute;
			}

			return base.GetProperty(propertyName);
		}

		protected override void TuneCommand(IDbCommandExtension command)
		{
			base.TuneCommand(command);
			var pgSqlCommand = (PgSqlCommand)command;
			// FetchAll is turned off with a fetch size of 10, and the stored UnpreparedExecute
			// choice is reapplied to every command tuned here.
			pgSqlCommand.FetchAll = false;
			pgSqlCommand.FetchSize = 10;
            pgSqlCommand.UnpreparedExecute = this.unpreparedExecute;
			command.ParameterPrefixes = PgSqlDataConnectionSupport.AllowedParameterPrefixes;
		}

		protected override void DoCancel()
		{
			// The command cancel is only attempted on an open connection with a command bound to
			// it; base.DoCancel runs in every case.
			if (ConnectionSupport.IsOpen)
			{
				if (command.Connection != null)
				{
					command.Cancel();
				}
			}
			base.DoCancel();
		}

		protected override Lexer GetLexer(string text)
		{
			return new Lexer(text, ConnectionSettings.PgSqlLexerTables.Keywords, ConnectionSettings.PgSqlLexerTables.TokenClasses, LexerBehavior.UseBackslash);
		}

		protected override IList ProcessErrorParsing(StatementInfo statementInfo, string exceptionMessage, Exception e)
		{
			var pgException = e as PgSqlException;
			if (pgException != null)
			{
				var correctedPoint = CalculatePosition(statementInfo, pgException.Position);
				var lineNumber = correctedPoint.Y;
				var position = correctedPoint.X;

				ErrorLineCorrection(ref lineNumber, ref position, statementInfo, e is System.Data.Common.DbException);

				// A null result from AddError yields an empty list rather than a list holding
				// null; non-PostgreSQL exceptions go to the base parser.
				var error = AddError(infoMessageType, exceptionMessage, Moniker, lineNumber, position, ErrorProvider, connectionSupport);
				if (error == null)
					return new ArrayList(0);

				return new ArrayList { error };
			}

			return base.ProcessErrorParsing(statementInfo, exceptionMessage, e);
		}

		private Point CalculatePosition(StatementInfo statementInfo, int inputPosition)
		{
			var line = 0;
			var start = 0;
			var script = statementInfo.StatementText;

			for (var i = 0; i < inputPosition && i < script.Length; i++)
			{
				if (script[i] == '\n')
				{
					line++;
					start = i + 1;
				}
			}

			return new Point(Math.Max(inputPosition - start - 1, 0), line);
		}

		protected override void SetupParameterSettings(IDataParameter parameter, IDataParameter cacheParameter)
		{
			// Nothing is copied unless both parameters are present; both must be PgSqlParameter,
			// and type, size and value come from the cached one.
			if (parameter == null || cacheParameter == null)
				return;

			var refParam = (PgSqlParameter)parameter;
			var cacheParam = (PgSqlParameter)cacheParameter;

			refParam.PgSqlType = cacheParam.PgSqlType;
			refParam.Size = cacheParam.Size;
			refParam.Value = cacheParameter.Value;
		}

		private void UnpreparedExecute(bool value)
		{
			unpreparedExecute = value;
            var pgSqlCommand = (PgSqlCommand)command;
            pgSqlCommand.UnpreparedExecute = this.unpreparedExecute;
		}
    }
}
