/*
 * Defines the Advanced page under the Completion category for PostgreSQL, with labels taken from
 * resource classes.
 */
using Devart.DbForge;
using Devart.DbForge.CommonServices;
using Devart.Shell;

using AdvancedOption = Devart.DbForge.SqlCompleteSR;

namespace SqlCompleteOptions
{
    [OptionPage(Name = nameof(AdvancedOption.SqlCompleteAdvancedPage), Resource = typeof(AdvancedOption), Id = "Advanced", Category = "Completion", Order = 10)]
    [OptionPageCategory("Completion", Name = nameof(CommonServicesSR.OptionsForm_Completion), Resource = typeof(CommonServicesSR), Parent = "TextEditor", Order = 40)]
    internal class PgSqlAdvancedOptionPage : Devart.DbForge.SqlComplete.AdvancedOptionPage
    {
        /// <summary>
        /// The group name passed here matches the OptionGroup name on PgSqlCompleteOptionGroup.
        /// </summary>
        public PgSqlAdvancedOptionPage()
            : base("SqlCompletePgSql")
        {
        }
        /// <summary>
        /// Supplies the label text for the include-schema setting from the resource for the default
        /// schema.
        /// </summary>
        protected override string GetIncludeSchemaText()
        {
            return AdvancedOption.SqlCompleteAdvancedPage_IncludeDefaultSchema;
        }
    }
}
