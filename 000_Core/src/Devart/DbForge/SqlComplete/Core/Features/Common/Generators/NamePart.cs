using Devart.DbForge.DeclarationRepository;

namespace Devart.DbForge.SqlComplete.Core.Features.Common.Generators
{
    /// <summary>A part of a generated name: a declaration's name.</summary>
    public class NamePart
    {
        public NamePart(IDeclaration declaration)
        {
            Declaration = declaration;
        }

        public IDeclaration Declaration { get; }

        public string Text => Declaration?.Name;
    }
}
