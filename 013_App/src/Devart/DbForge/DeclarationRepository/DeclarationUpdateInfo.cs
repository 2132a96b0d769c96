using System.Collections.Generic;
using System.Linq;
using Devart.Shell.Common;

namespace Devart.DbForge.DeclarationRepository
{
    /// <summary>What a describe reads: the member kinds of a parent declaration (no parent: the server).</summary>
    public class DeclarationUpdateInfo
    {
        public DeclarationUpdateInfo(ICompositeDeclaration parent, IEnumerable<BitSet> memberTypes)
        {
            Parent = parent;
            MemberTypes = memberTypes.ToList();
        }

        public ICompositeDeclaration Parent { get; }

        public BitSet ParentType => Parent == null ? DeclarationType.Server : Parent.Type;

        public IList<BitSet> MemberTypes { get; }

        public DeclarationUpdateInfo Clone() => new DeclarationUpdateInfo(Parent, MemberTypes);
    }
}
