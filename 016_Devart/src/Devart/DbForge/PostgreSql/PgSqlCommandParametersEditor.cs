/*
 * Supplies the PostgreSQL-specific parts of the command parameters editor. The constructor maps
 * each PgSqlType to a grid editor kind and a starting value, and the overrides create, read and
 * set PgSqlParameter objects for the base CommandParametersControl. Before execution,
 * CheckParametersValid pushes pending grid edits into the parameters. It then asks each input
 * parameter for its converted value, stopping at the first one that cannot be converted. Every
 * parameter handled here must be a PgSqlParameter, because the type accessors cast without
 * checking.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Devart.DbForge;
using Devart.DbForge.PostgreSql;
using Devart.Shell;
using Devart.Shell.Common.Utils;
using DevExpress.XtraEditors.Repository;

namespace Devart.DbForge.PostgreSql
{
    public class PgSqlCommandParametersEditor : CommandParametersControl
    {
        public PgSqlCommandParametersEditor(IIocContainer container)
            : base(container)
        {
            // A plain text editor is registered under the name "TimeRepository" ahead of the Time
            // and TimeTz mappings, which refer to it by that name and start as "00:00:00".
            RegisterRepositoryItem("TimeRepository", (RepositoryItem)iocContainer.Resolve<IRepositoryItemFactory>().CreateRepositoryEditor(RepositoryEditorType.Text, null), true);
            // Bool starts as false and the text-like types start empty. ByteA, LargeObject, OID,
            // Name and Cidr start as DBNull.
            RegisterDbType(PgSqlType.Bool, RepositoryEditorType.CheckEdit, false, true);
            RegisterDbType(PgSqlType.Char, RepositoryEditorType.Text, string.Empty, true);
            RegisterDbType(PgSqlType.VarChar, RepositoryEditorType.Text, string.Empty, true);
            RegisterDbType(PgSqlType.Text, RepositoryEditorType.Text, string.Empty, true);
            RegisterDbType(PgSqlType.XML, RepositoryEditorType.TextEditorPopup, string.Empty, true);
            RegisterDbType(PgSqlType.Json, RepositoryEditorType.Text, string.Empty, true);
            RegisterDbType(PgSqlType.JsonB, RepositoryEditorType.Text, string.Empty, true);
            RegisterDbType(PgSqlType.UUID, RepositoryEditorType.Text, string.Empty, true);
            RegisterDbType(PgSqlType.Point, RepositoryEditorType.Text, string.Empty, true);
            RegisterDbType(PgSqlType.Line, RepositoryEditorType.Text, string.Empty, true);
            RegisterDbType(PgSqlType.LSeg, RepositoryEditorType.Text, string.Empty, true);
            RegisterDbType(PgSqlType.Box, RepositoryEditorType.Text, string.Empty, true);
            RegisterDbType(PgSqlType.Path, RepositoryEditorType.Text, string.Empty, true);
            RegisterDbType(PgSqlType.Polygon, RepositoryEditorType.Text, string.Empty, true);
            RegisterDbType(PgSqlType.Circle, RepositoryEditorType.Text, string.Empty, true);
            RegisterDbType(PgSqlType.MacAddr, RepositoryEditorType.Text, string.Empty, true);
            RegisterDbType(PgSqlType.MacAddr8, RepositoryEditorType.Text, string.Empty, true);
            RegisterDbType(PgSqlType.Inet, RepositoryEditorType.Text, string.Empty, true);
            RegisterDbType(PgSqlType.Bit, RepositoryEditorType.CheckEdit, string.Empty, true);
            RegisterDbType(PgSqlType.VarBit, RepositoryEditorType.CheckEdit, string.Empty, true);
            RegisterDbType(PgSqlType.ByteA, RepositoryEditorType.LargeValue, DBNull.Value, true);
            RegisterDbType(PgSqlType.LargeObject, RepositoryEditorType.Integer, DBNull.Value, true);
            RegisterDbType(PgSqlType.OID, RepositoryEditorType.LargeValue, DBNull.Value, true);
            RegisterDbType(PgSqlType.Name, RepositoryEditorType.LargeValue, DBNull.Value, true);
            RegisterDbType(PgSqlType.Cidr, RepositoryEditorType.LargeValue, DBNull.Value, true);
            // DateTime.Today and DateTime.Now are evaluated once, when this editor is constructed,
            // so new date and timestamp parameters default to that moment, not to the time they
            // are added.
            RegisterDbType(PgSqlType.Date, RepositoryEditorType.DatTim, DateTime.Today, true);
            RegisterDbType(PgSqlType.TimeStamp, RepositoryEditorType.DatTimHHmmss, DateTime.Now, true);
            RegisterDbType(PgSqlType.TimeStampTz, RepositoryEditorType.DatTimHHmmss, DateTime.Now, true);
            RegisterDbType(PgSqlType.Time, "TimeRepository", "00:00:00", true);
            RegisterDbType(PgSqlType.TimeTz, "TimeRepository", "00:00:00", true);
            RegisterDbType(PgSqlType.TsRange, RepositoryEditorType.DatTimHHmmss, DBNull.Value, true);
            RegisterDbType(PgSqlType.TsTzRange, RepositoryEditorType.DatTimHHmmss, DBNull.Value, true);
            RegisterDbType(PgSqlType.DateRange, RepositoryEditorType.DatTimHHmmss, DBNull.Value, true);
            RegisterDbType(PgSqlType.Interval, RepositoryEditorType.DatTimHHmmss, 0, true);
            RegisterDbType(PgSqlType.NumRange, RepositoryEditorType.Value4Dec, 0, true);
            RegisterDbType(PgSqlType.IntRange, RepositoryEditorType.Value4Dec, 0, true);
            RegisterDbType(PgSqlType.BigIntRange, RepositoryEditorType.Value4Dec, 0, true);
            RegisterDbType(PgSqlType.Int2, RepositoryEditorType.Value4Dec, 0, true);
            RegisterDbType(PgSqlType.Int4, RepositoryEditorType.Value4Dec, 0, true);
            RegisterDbType(PgSqlType.Int8, RepositoryEditorType.Value4Dec, 0, true);
            RegisterDbType(PgSqlType.Float4, RepositoryEditorType.Value4Dec, 0, true);
            RegisterDbType(PgSqlType.Float8, RepositoryEditorType.Value4Dec, 0, true);
            RegisterDbType(PgSqlType.Numeric, RepositoryEditorType.Value4Dec, 0, true);
            RegisterDbType(PgSqlType.Money, RepositoryEditorType.Value4Dec, 0, true);
        }

        protected override IDataParameter CreateParameter()
        {
            return new PgSqlParameter();
        }

        protected override Array GetDbTypeValues()
        {
            // Lists every PgSqlType value ordered by its name with the default string comparison,
            // so the list is alphabetical rather than in enum value order; for example Bool comes
            // before Char whatever their numeric values.
            return Enum.GetValues(typeof(PgSqlType)).Cast<PgSqlType>().OrderBy(value => value.ToString()).ToArray();
        }

        /// <summary>
        /// Casts without checking: a parameter that is not a PgSqlParameter throws
        /// InvalidCastException here and in GetDbType.
        /// </summary>
        protected override void SetDbType(IDataParameter parameter, Enum dbType)
        {
            ((PgSqlParameter)parameter).PgSqlType = (PgSqlType)dbType;
        }

        protected override Enum GetDbType(IDataParameter parameter)
        {
            return ((PgSqlParameter)parameter).PgSqlType;
        }

        public override bool CheckParametersValid()
        {
            // Grid edits are applied first, so the checks below see the values the user typed.
            ApplyChanges(true);

            foreach (DataRow row in tableParameters.Rows)
            {
                // Column 3 of each row holds the parameter object itself.
                PgSqlParameter parameter = (PgSqlParameter)row[3];
                // Output and ReturnValue parameters are skipped; Input and InputOutput parameters
                // are checked.
                if (parameter.Direction != ParameterDirection.Output && parameter.Direction != ParameterDirection.ReturnValue)
                {
                    try
                    {
                        // Reading PgSqlValue performs the conversion to the parameter's PgSqlType,
                        // and only InvalidCastException is caught. The first failing parameter
                        // ends the check with false after the error names its type, and an empty
                        // table passes.
                        var val = parameter.PgSqlValue;
                    }
                    catch (InvalidCastException)
                    {
                        ServiceManager.Messages.ShowError(this, PgSqlSR.CannotConvertParameterValueToType, parameter.PgSqlType);
                        return false;
                    }
                }
            }

            return true;
        }
    }
}
