using System.Collections.Generic;
using Devart.DbForge.DeclarationRepository;
using Devart.DbForge.SqlComplete.Core.ContextDetection;
using Devart.DbForge.SqlComplete.Core.Contexts;

namespace Devart.DbForge.SqlComplete.Core.Search
{
    /// <summary>Finds the declarations a context offers for the typed name.</summary>
    public interface IDeclarationResolver
    {
        IList<IDeclaration> Resolve(ICodeContext context, DetectedContext syntax, ScopeProvider scope, IDefaultNameMap defaultOwners);
    }
}
