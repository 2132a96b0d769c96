using System.Collections.Generic;
using Devart.DbForge.DeclarationRepository;
using Devart.Shell;

namespace Devart.DbForge.SqlComplete.Core.Features.Common.Generators
{
    /// <summary>
    /// The text inserted for a declaration: its name, quoted where needed, with as many owners as the
    /// qualification asks (<see cref="GetDatabasePartsCount"/>).
    /// </summary>
    public class NameGenerator
    {
        /// <summary>The completion options of the provider (the group its completion module names).</summary>
        protected IOptionGroup options;

        protected ISchemaObjectNameConverter nameConverter;

        public NameGenerator(IIocContainer container)
        {
            nameConverter = container.Resolve<ISchemaObjectNameConverter>();
            options = SqlCompleteBaseModule.GetOptionGroup(container);
        }

        public string GenerateDeclaration(IDeclaration declaration, GenerationSettings settings)
        {
            return GenerateDeclarationInternal(declaration, settings);
        }

        /// <summary>A name without typed qualifiers must carry its own owners.</summary>
        protected bool NeedFullName(GenerationSettings settings)
        {
            var criteria = settings.GetValueOrDefault<List<CriteriaInfo>>("SearchCriteria");
            return settings.Qualification != QualificationType.None || criteria == null || criteria.Count == 0;
        }

        protected virtual string GenerateDeclarationInternal(IDeclaration declaration, GenerationSettings settings)
        {
            int count = GetDatabasePartsCount(declaration, settings.Qualification);
            var parts = new List<string>();
            for (IDeclaration part = declaration; part != null && parts.Count < count; part = part.Parent)
                parts.Insert(0, Generate(settings, GetValidateOptionsByDeclaration(part), new NamePart(part)));
            return string.Join(".", parts);
        }

        protected virtual int GetDatabasePartsCount(IDeclaration declaration, QualificationType qualification)
        {
            return qualification == QualificationType.None ? 1 : 3;
        }

        protected virtual ValidateOptions GetValidateOptionsByDeclaration(IDeclaration declaration)
        {
            return ValidateOptions.QuoteIfNeeded;
        }

        protected string Generate(GenerationSettings settings, ValidateOptions validateOptions, NamePart part)
        {
            return nameConverter.Validate(part.Text, validateOptions);
        }
    }
}
