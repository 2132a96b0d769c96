using System;

namespace Devart.DbForge.Repository
{
    /// <summary>The models one reader made of a kind, for the readers that follow.</summary>
    public interface IDescribeModelCollection
    {
        int Count { get; }

        void Add(IDbObjectModel model);

        IDbObjectModel Get<T>(T key) where T : IConvertible;
    }
}
