using System.Collections.Generic;
using Devart.DbForge.DeclarationRepository;

namespace Devart.DbForge.SqlComplete.Core.Features.Common.Interfaces
{
    /// <summary>The order of the suggested declarations in a context.</summary>
    public interface IDeclarationsPriorityManager
    {
        IList<IDeclaration> Sort(CodeContexts context, IEnumerable<IDeclaration> declarations);
    }
}
