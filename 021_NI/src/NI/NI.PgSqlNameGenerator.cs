/*
 * Builds the text inserted for a PostgreSQL declaration. For objects in a schema it may emit a
 * schema-qualified two-part name. It drops the schema when that schema is a default owner and
 * IncludeDefaultSchema is off, unless the last search criterion names the object's database.
 * Everything else falls back to the base generator. It also sets name validation options for
 * aliases and container declarations, and maps qualification kinds to database part counts.
 */
using System;
using System.Collections.Generic;
using Devart.DbForge;
using Devart.DbForge.DeclarationRepository;
using Devart.DbForge.SqlComplete;
using Devart.DbForge.SqlComplete.Core;
using Devart.DbForge.SqlComplete.Core.Features.Common.Generators;
using Devart.DbForge.SqlComplete.Core.Features.Common.Options;
using Devart.DbForge.SqlComplete.Core.PostgreSql.Features.Common;
using Devart.Shell;
using Devart.DbForge.SqlComplete.Core.Features.Common.Generators;
using Devart.DbForge.SqlComplete;
using Devart.DbForge.DeclarationRepository;
using Devart.DbForge.SqlComplete.Core.Features.Common.Options;

namespace NI
{
    internal class PgSqlNameGenerator : NameGenerator
    {
        public PgSqlNameGenerator(Devart.Shell.IIocContainer ioc)
            : base(ioc)
        {
        }

        protected override string GenerateDeclarationInternal(IDeclaration declaration, GenerationSettings settings)
        {
            string fullName = string.Empty;
            if (declaration.Parent != null && declaration.Parent.Type == DeclarationType.Schema)
            {
                // A qualified name is tried when the settings ask for full names or the object's
                // database was named in the search criteria.
                if (base.NeedFullName(settings) || this.IsQualifiedByDatabase(declaration, settings))
                    fullName = this.GenerateQualifiedName(declaration, settings);
            }

            // Also reached when GenerateQualifiedName returned an empty string.
            if (string.IsNullOrEmpty(fullName))
                fullName = base.GenerateDeclarationInternal(declaration, settings);

            return fullName;
        }

        protected override int GetDatabasePartsCount(IDeclaration declaration, QualificationType qualification)
        {
            int res = 1;
            // Example: AllParts gives 3, FullPath gives 4, and any other qualification gives 1.
            if (qualification == QualificationType.AllParts)
                res = 3;
            else if (qualification == QualificationType.FullPath)
                res = 4;

            return res;
        }

        protected override ValidateOptions GetValidateOptionsByDeclaration(IDeclaration declaration)
        {
            ValidateOptions res;

            // Aliases and container declarations skip the square-bracket and reserved-word checks,
            // and quoted ones are further limited to literal style.
            if (declaration.Type == DeclarationType.Alias || this.IsContainerDeclaration(declaration))
            {
                res = ValidateOptions.IgnoreSquareBrackets |
                         ValidateOptions.IgnoreReservedWords;

                // Only declarations that support the IsQuoted property and have it set to true get
                // UseLiteralStyleOnly.
                if (declaration.Properties != null)
                    if (declaration.Properties.IsPropertySupported("IsQuoted") &&
                        declaration.Properties.GetProperty<bool>("IsQuoted"))
                    {
                        if ((res & ValidateOptions.UseLiteralStyleOnly) == ValidateOptions.None)
                            res = res | ValidateOptions.UseLiteralStyleOnly;                       
                    }

                return res;
            }

            return base.GetValidateOptionsByDeclaration(declaration);
        }

        private string GenerateQualifiedName(IDeclaration declaration, GenerationSettings settings)
        {
            string fullName;
            PgSqlCompleteOptionGroup options;
            IDefaultNameMap defaultNameMap;

            // Relies on the injected options being a PgSqlCompleteOptionGroup, as the cast
            // requires.
            options = (PgSqlCompleteOptionGroup)this.options;
            defaultNameMap = settings.GetValue<IDefaultNameMap>("DefaultOwners");

            // Example: with the option off, parent schema S among the default owners and no
            // database named in the search criteria, table t is generated as just t. Otherwise the
            // schema and the table are each generated with their own validate options and joined
            // by nameConverter as a two-part name.
            if (!options.IncludeDefaultSchema && defaultNameMap != null &&
                defaultNameMap.IsDefaultOwner(DeclarationType.Schema, declaration.Parent.Name) && !IsQualifiedByDatabase(declaration, settings))
            {
                fullName = Generate(settings, GetValidateOptionsByDeclaration(declaration), new NamePart(declaration));
                return fullName;
            }

            string fullNameOwner;
            string fullNameDeclaration;

            fullNameOwner = Generate(settings, this.GetValidateOptionsByDeclaration(declaration.Parent), 
                new NamePart(declaration.Parent));

            fullNameDeclaration = Generate(settings, this.GetValidateOptionsByDeclaration(declaration), 
                new NamePart(declaration));

            fullName = nameConverter.Build(SchemaObjectNameFormat.TwoPart, fullNameOwner, fullNameDeclaration);

            return fullName;
        }

        /// <summary>
        /// Returns the SearchCriteria value from the settings, or the type's default when it is
        /// absent.
        /// </summary>
        private List<CriteriaInfo> GetSearchCriteria(GenerationSettings settings)
        {
            return settings.GetValueOrDefault<List<CriteriaInfo>>("SearchCriteria");
        }

        private bool IsContainerDeclaration(IDeclaration declaration)
        {
            return declaration.Location.Type == LocationType.Container;
        }

        /// <summary>
        /// True only for a declaration in a schema whose parent is a database named, ignoring case,
        /// by the last search criterion. Example: criteria ending in MYDB match database mydb,
        /// while an empty list, a schema with no database parent, or a different name gives false.
        /// </summary>
        private bool IsQualifiedByDatabase(IDeclaration declaration, GenerationSettings settings)
        {
            bool canBeQualified = false;

            if (declaration.Parent != null && declaration.Parent.Type == DeclarationType.Schema)
            {
                List<CriteriaInfo> searchCriteria = this.GetSearchCriteria(settings);
                if (searchCriteria != null && searchCriteria.Count > 0)
                {
                    IDeclaration database = declaration.Parent?.Parent;
                    if (searchCriteria.Count >= 1)
                        canBeQualified = database != null && database.Type == DeclarationType.Database &&
                            string.Equals(searchCriteria[searchCriteria.Count - 1].Text, database.Name, StringComparison.OrdinalIgnoreCase);
                }
            }

            return canBeQualified;
        }
    }
}
