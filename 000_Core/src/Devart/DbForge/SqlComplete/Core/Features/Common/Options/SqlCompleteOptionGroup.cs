using System.ComponentModel;
using Devart.Shell;

namespace Devart.DbForge.SqlComplete.Core.Features.Common.Options
{
    /// <summary>The completion options shared by the providers (General and List Members pages).</summary>
    public class SqlCompleteOptionGroup : OptionGroup
    {
        /// <summary>Completion works in the SQL editors.</summary>
        [Persistent]
        [DefaultValue(true)]
        public bool EnableSqlComplete = true;

        /// <summary>The suggestion list opens by itself after a dot and after FROM/JOIN.</summary>
        [Persistent]
        [DefaultValue(true)]
        public bool AutoShowMemberList = true;

        public SqlCompleteOptionGroup(IIocContainer container)
        {
        }
    }
}
