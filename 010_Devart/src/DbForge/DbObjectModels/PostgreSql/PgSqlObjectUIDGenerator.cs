/*
 * Adjusts the base UID token for PostgreSQL objects. Functions, procedures, table-valued
 * functions, operators and operator classes get a numeric suffix read from property 2. Indexes,
 * exclusion constraints, foreign keys and unique keys get their type name appended. Every other
 * type keeps the base token unchanged.
 */
using System;

namespace Devart.DbForge.DbObjectModels.PostgreSql
{
    internal class PgSqlObjectUIDGenerator : Devart.DbForge.DbObjectModels.DbObjectUIDGenerator
    {
        protected override string GenerateBaseToken(Devart.DbForge.IDbObjectModel iDbObjectModel)
        {
            // PostgreSQL allows functions and operators to be overloaded under one name, so a
            // name-based token alone would not tell them apart; the id suffix does.
            if (iDbObjectModel.Type == Devart.DbForge.DbObjectType.Function ||
                iDbObjectModel.Type == Devart.DbForge.DbObjectType.Procedure ||
                iDbObjectModel.Type == Devart.DbForge.DbObjectType.TableValuedFunction ||
                iDbObjectModel.Type == Devart.DbForge.DbObjectType.Operator ||
                iDbObjectModel.Type == Devart.DbForge.DbObjectType.OperatorClass)
            {
                return FunctionGenerateBaseToken(iDbObjectModel);
            }

            if (iDbObjectModel.Type == Devart.DbForge.DbObjectType.Index ||
                iDbObjectModel.Type == Devart.DbForge.DbObjectType.ExclusionConstraint ||
                iDbObjectModel.Type == Devart.DbForge.DbObjectType.ForeignKey ||
                iDbObjectModel.Type == Devart.DbForge.DbObjectType.UniqueKey)
            {
                // Appending the type string gives distinct UIDs to these object kinds when their
                // base tokens match. The token becomes base + ":" + type string.
                return base.GenerateBaseToken(iDbObjectModel) + ":" +
                       Devart.DbForge.DbObjectType.ToString(iDbObjectModel.Type, true);
            }

            return base.GenerateBaseToken(iDbObjectModel);
        }

        private string FunctionGenerateBaseToken(Devart.DbForge.IDbObjectModel iDbObjectModel)
        {
            // Reads property key 2 as a long. For example, a base token X with id 16384 yields
            // X_16384.
            var id = iDbObjectModel.Properties.GetProperty<long>((byte)2);

            return string.Format("{0}_{1}", base.GenerateBaseToken(iDbObjectModel), id);
        }
    }
}
