using System;
using Devart.Shell;

namespace Devart.DbForge.SqlComplete
{
    /// <summary>The values of snippet variables ($CurrentUser$, $Server$, $Database$) for an editor's connection.</summary>
    public class SnippetGenerator
    {
        public SnippetGenerator(IIocContainer container)
        {
            Container = container;
        }

        protected IIocContainer Container { get; }

        /// <summary>The value of <paramref name="variable"/>; "" for a variable it does not know.</summary>
        public string GetVariableValue(string variable, ISqlCompleteEnvironmentDescriptor context)
        {
            switch (variable)
            {
                case "CurrentUser":
                    return GetCurrentUser(context) ?? string.Empty;
                case "Server":
                    return GetServer(context) ?? string.Empty;
                case "Database":
                    return GetConnectionSupport(context)?.Database ?? string.Empty;
                default:
                    return string.Empty;
            }
        }

        protected virtual string GetCurrentUser(ISqlCompleteEnvironmentDescriptor context) => Environment.UserName;

        protected virtual string GetServer(ISqlCompleteEnvironmentDescriptor context) => GetConnectionSupport(context)?.Name ?? string.Empty;

        protected IDataConnectionSupport GetConnectionSupport(ISqlCompleteEnvironmentDescriptor context) => context?.ConnectionSupport;

        /// <summary>A property of the connection's server information as text; "" without a connection or value.</summary>
        protected string GetConnectionProperty(ISqlCompleteEnvironmentDescriptor context, string propertyName)
        {
            IServerInformation information = GetConnectionSupport(context)?.ServerInformation;
            if (information == null || !information.IsPropertySupported(propertyName))
                return string.Empty;
            return information.GetProperty(propertyName)?.ToString() ?? string.Empty;
        }
    }
}
