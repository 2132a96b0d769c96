using System;

namespace Devart.DbForge.DeclarationRepository
{
    /// <summary>Declarations a reader publishes in the describing context for the readers after it.</summary>
    public interface IDescribeCollection
    {
        int Count { get; }

        void Add(IDeclaration declaration);

        void Clear();

        IDeclaration Get<T>(T key) where T : IConvertible;
    }
}
