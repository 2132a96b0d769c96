/*
 * String templates for table DDL statements: adding to a table, dropping constraints, triggers,
 * indexes and rules, and enabling or disabling triggers. The {0} and {1} slots are
 * composite-format placeholders.
 */
namespace Devart.DbForge.DbObjectModels.Controllers
{
    public static class DdlScriptConstants
    {
        #region Alter

        public const string AlterTableAdd = "ALTER TABLE {0}\r\n   ADD {1}";

        #endregion

        #region Drop

        public const string DropConstraint = "ALTER TABLE {0}\r\n  DROP CONSTRAINT {1}";

        public const string DropTrigger = "DROP TRIGGER {0}";

        #endregion

        #region Disable/Enable

        public const string DisableTrigger = "ALTER TABLE {0}\r\n  DISABLE TRIGGER {1}";

        public const string EnableTrigger = "ALTER TABLE {0}\r\n  ENABLE TRIGGER {1}";

        /// <summary>
        /// Put in place of {1} in DisableTrigger or EnableTrigger, this gives "ALTER TABLE t
        /// DISABLE TRIGGER ALL" instead of naming one trigger.
        /// </summary>
        public const string All = "ALL";

        #endregion


        public const string DropIndex = "DROP INDEX {0}";

        public const string DropRule = "DROP RULE {0} ON {1}";
    }
}
